/*
 * Runs two paged album screens on the map, one for animals and one for ships, each with a
 * background, previous/next arrows, a back button, a picture and a silhouette per entry, and name
 * labels. An Aktiviraj method reads the active player's save file into found flags, starts at page
 * 0 and shows only that page's entries; Next and Previous move the page and repeat the same layout
 * from the flags already loaded. The fade methods add Time.deltaTime to a per-screen timer on
 * every call and tint the screen one way while ZatamniStaTrebaUGlavnomEkranu tints the main-map
 * controls the opposite way, so the timer must be reset first and the fade called each frame until
 * it returns true. The mouse-over and press methods map a hovered or clicked object to a hover
 * sprite or a button code.
 */
using UnityEngine;
using UnityEngine.UI;
using System.IO;

public partial class Level02 : MonoBehaviour {

	//======================================================
	public bool PrikazZivotinjaMouseOver(GameObject xxx){
		// Gives the hovered control its hover sprite (index 1 of its mustra array) and puts the
		// other two back to their default sprite (index 0). Returns true only when xxx is one of
		// the three controls, so the caller can tell whether the pointer is on this screen's
		// buttons; otherwise no sprite changes and false comes back.
		bool stiglo = false;
		if (zivotinjeStrelicaPrevious == xxx) {
			zivotinjeStrelicaPrevious.GetComponent<SpriteRenderer> ().sprite = mustraZivotinjeStrelicaPrevious [1].GetComponent<SpriteRenderer> ().sprite;
			zivotinjeStrelicaNext.GetComponent<SpriteRenderer> ().sprite = mustraZivotinjeStrelicaNext [0].GetComponent<SpriteRenderer> ().sprite;
			zivotinjeBack.GetComponent<SpriteRenderer> ().sprite = mustraZivotinjeBack [0].GetComponent<SpriteRenderer> ().sprite;
			stiglo = true;
		}
		if (zivotinjeStrelicaNext == xxx) {
			zivotinjeStrelicaNext.GetComponent<SpriteRenderer> ().sprite = mustraZivotinjeStrelicaNext [1].GetComponent<SpriteRenderer> ().sprite;
			zivotinjeStrelicaPrevious.GetComponent<SpriteRenderer> ().sprite = mustraZivotinjeStrelicaPrevious [0].GetComponent<SpriteRenderer> ().sprite;
			zivotinjeBack.GetComponent<SpriteRenderer> ().sprite = mustraZivotinjeBack [0].GetComponent<SpriteRenderer> ().sprite;
			stiglo = true;
		} if (zivotinjeBack == xxx) {
			zivotinjeBack.GetComponent<SpriteRenderer> ().sprite = mustraZivotinjeBack [1].GetComponent<SpriteRenderer> ().sprite;
			zivotinjeStrelicaPrevious.GetComponent<SpriteRenderer> ().sprite = mustraZivotinjeStrelicaPrevious [0].GetComponent<SpriteRenderer> ().sprite;
			zivotinjeStrelicaNext.GetComponent<SpriteRenderer> ().sprite = mustraZivotinjeStrelicaNext [0].GetComponent<SpriteRenderer> ().sprite;
			stiglo = true;
		}
		return stiglo;
	}
	/// <summary>
	/// Puts all three controls back to their default sprite (index 0), for when the pointer is over
	/// none of them.
	/// </summary>
	public void PrikazZivotinjaMouseNotOver(){
		zivotinjeStrelicaPrevious.GetComponent<SpriteRenderer> ().sprite = mustraZivotinjeStrelicaPrevious [0].GetComponent<SpriteRenderer> ().sprite;
		zivotinjeStrelicaNext.GetComponent<SpriteRenderer> ().sprite = mustraZivotinjeStrelicaNext [0].GetComponent<SpriteRenderer> ().sprite;
		zivotinjeBack.GetComponent<SpriteRenderer> ().sprite = mustraZivotinjeBack [0].GetComponent<SpriteRenderer> ().sprite;
	}
	public int PrikazZivotinjaPritisnutoDugme(GameObject xxx){
		// Maps the pressed object to a code: 1 for the previous arrow, 2 for next, 3 for back, and
		// -10 when it is none of them. The checks are separate ifs, so if one object were held in
		// two fields, the later check would win.
		int redniBroj = -10;
		if (zivotinjeStrelicaPrevious == xxx) {
			redniBroj = 1;
		}
		if (zivotinjeStrelicaNext == xxx) {
			redniBroj = 2;
		}
		if (zivotinjeBack == xxx) {
			redniBroj = 3;
		}
		return redniBroj;
	}
	/// <summary>
	/// Both fade methods only add to this timer, so it has to be reset here before each fade-in or
	/// fade-out sequence.
	/// </summary>
	public void MapaSetTimeOfAnimationPrikazZivotinjaToZero(){
		timeOfAnimationPrikazZivotinja = 0.0f;
	}
	/// <summary>
	/// Makes every element of the animal screen transparent black, so a fade-in that follows starts
	/// from invisible. The name labels keep their 0.3 grey and only their alpha drops to 0.
	/// </summary>
	public void MapaZatamniPrikazZivotinja(){
		//elementi podloge
		podlogaZaPrikazZivotinja.GetComponent<Renderer>().material.color = new Color(0.0f, 0.0f,0.0f, 0.0f);
		//strelice i back dugme scene baze
		zivotinjeStrelicaPrevious.GetComponent<Renderer>().material.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
		zivotinjeStrelicaNext.GetComponent<Renderer>().material.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
		zivotinjeBack.GetComponent<Renderer>().material.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
		//prikaz svih zivitinja
		for (int i = 0; i < UKUPAN_BROJ_SVIH_ZIVOTINJA; i++) {
			zivotinjeAlbum [i].GetComponent<Renderer> ().material.color = new Color (0.0f, 0.0f, 0.0f, 0.0f);
			zivotinjeAlbumSilueta [i].GetComponent<Renderer> ().material.color = new Color (0.0f, 0.0f, 0.0f, 0.0f);
		}
		// GetComponentsInChildren without arguments skips inactive objects, so only Images that
		// are active at this moment get tinted; the images field is reused as scratch by all the
		// fade methods.
		images = slikaZaIspisImenaZivotinja.GetComponentsInChildren<Image>();
		foreach (Image image in images){
			image.color = new Color(0.0F, 0.0f, 0.0f, 0.0f);
		}
		// There is one label per slot on a page, BROJ_ZIVOTINJA_PO_STRANICI of them, not one per
		// animal.
		for(int i = 0; i < BROJ_ZIVOTINJA_PO_STRANICI ; i++){
			ispisImenaZivotinja [i].color = new Color(0.3f, 0.3f, 0.3f, 0.0f);
		}
		
	}
	/// <summary>
	/// Call once per frame after the timer has been reset. br rises linearly from 0 to 1 over 0.25
	/// s and is used both as the grey level and as alpha, so elements go from transparent black to
	/// opaque and untinted. For example, after 0.1 s br = 0.4, giving Color(0.4, 0.4, 0.4, 0.4),
	/// and the main-map controls get 0.6.
	/// </summary>
	public bool PrikazZivotinjaAnimirajFadeInElemenata(){
		bool animacijaZavrsena = false;
		//0.25 jeste koliko oduzimis timeOfAnimationPrikazBaza na 1, to ti je vreme brzine fadein-a
		timeOfAnimationPrikazZivotinja += Time.deltaTime;
		float br = 1.0f * (timeOfAnimationPrikazZivotinja / 0.25f);
		if (br > 1.0f) {
			br = 1.0f;
		}
		// This is the complement of br, clamped at 0, so the main-map controls dim while this
		// screen brightens; b carries the same value and is used as their alpha.
		float brBetween0And1 = 1.0f - 1.0f * (timeOfAnimationPrikazZivotinja / 0.25f);
		if (brBetween0And1 < 0.0f) {
			brBetween0And1 = 0.0f;
		}
		float pomocni = br;
		float b = brBetween0And1;
		//kada se animacija zavrsi
		if (timeOfAnimationPrikazZivotinja > 0.25f) {
			animacijaZavrsena = true;

		}

		//elementi podloge
		podlogaZaPrikazZivotinja.GetComponent<Renderer>().material.color = new Color(br, br, br, pomocni);
		//strelice i back dugme scene baze
		zivotinjeStrelicaPrevious.GetComponent<Renderer>().material.color = new Color(br, br, br, pomocni);
		zivotinjeStrelicaNext.GetComponent<Renderer>().material.color = new Color(br, br, br, pomocni);
		zivotinjeBack.GetComponent<Renderer>().material.color = new Color(br, br, br, pomocni);
		//prikaz svih zivotinja
		for (int i = 0; i < UKUPAN_BROJ_SVIH_ZIVOTINJA; i++) {
			zivotinjeAlbum [i].GetComponent<Renderer>().material.color = new Color(br, br, br, pomocni);
			zivotinjeAlbumSilueta [i].GetComponent<Renderer>().material.color = new Color(br, br, br, pomocni);
		}
		images = slikaZaIspisImenaZivotinja.GetComponentsInChildren<Image>();
		foreach (Image image in images){
			image.color = new Color(br, br, br, pomocni);
		}
		for(int i = 0; i < BROJ_ZIVOTINJA_PO_STRANICI ; i++){
			// The labels keep a fixed 0.3 grey; only their alpha follows the fade.
			ispisImenaZivotinja [i].color = new Color(0.3f, 0.3f, 0.3f, pomocni);
		}
		// The main-map zoom icons and back button get the inverse value as both colour and alpha.
		ZatamniStaTrebaUGlavnomEkranu (brBetween0And1, b);

		return animacijaZavrsena;
	}
	/// <summary>
	/// Mirrors the fade-in: br falls from 1 to 0 over 0.25 s while the main-map controls rise from
	/// 0 to 1. At 0.2 s, for example, br = 0.2 and the main controls get 0.8. If the timer was not
	/// reset, a value already past 0.25 returns true on the first call with everything at 0.
	/// </summary>
	public bool PrikazZivotinjaAnimirajFadeOutElemenata(){
		bool animacijaZavrsena = false;
		//0.25 jeste koliko oduzimis timeOfAnimationPrikazBaza na 1, to ti je vreme brzine fadein-a
		timeOfAnimationPrikazZivotinja += Time.deltaTime;
		float br = 1.0f - 1.0f * (timeOfAnimationPrikazZivotinja / 0.25f);
		if (br < 0.0f) {
			br = 0.0f;
		}
		float pomocni = br;
		float brBetween0And1 = 1.0f * (timeOfAnimationPrikazZivotinja / 0.25f);
		if (brBetween0And1 > 1.0f) {
			brBetween0And1 = 1.0f;
		}
		float b = brBetween0And1;
		//kada se animacija zavrsi
		if (timeOfAnimationPrikazZivotinja > 0.25f) {
			animacijaZavrsena = true;
		}

		//elementi podloge
		podlogaZaPrikazZivotinja.GetComponent<Renderer>().material.color = new Color(br, br, br, pomocni);
		//strelice i back dugme scene baze
		zivotinjeStrelicaPrevious.GetComponent<Renderer>().material.color = new Color(br, br, br, pomocni);
		zivotinjeStrelicaNext.GetComponent<Renderer>().material.color = new Color(br, br, br, pomocni);
		zivotinjeBack.GetComponent<Renderer>().material.color = new Color(br, br, br, pomocni);
		//prikaz svih zivotinja
		for (int i = 0; i < UKUPAN_BROJ_SVIH_ZIVOTINJA; i++) {
			zivotinjeAlbum [i].GetComponent<Renderer>().material.color = new Color(br, br, br, pomocni);
			zivotinjeAlbumSilueta [i].GetComponent<Renderer>().material.color = new Color(br, br, br, pomocni);
		}
		images = slikaZaIspisImenaZivotinja.GetComponentsInChildren<Image>();
		foreach (Image image in images){
			image.color = new Color(br, br, br, pomocni);
		}
		for(int i = 0; i < BROJ_ZIVOTINJA_PO_STRANICI ; i++){
			ispisImenaZivotinja [i].color = new Color(0.3f, 0.3f, 0.3f, pomocni);
		}

		ZatamniStaTrebaUGlavnomEkranu (brBetween0And1, b);

		return animacijaZavrsena;
	}
	/// <summary>
	/// Always opens at page 0. indexAktivnogIgraca is zero-based and selects the save file
	/// Player{index+1}.text. The found flags are loaded first because both the name labels and the
	/// picture/silhouette choice depend on them.
	/// </summary>
	public void MapaAktivirajPrikazZivotinja(int indexAktivnogIgraca){
		//za pocetak prvo cu da stavim odakle pocinje ispis
		aktivnaStranicaZivotinje = 0;
		//postavim da li su zivotinje nadjene
		PostaviKojeSuZivotinjeNadjene(indexAktivnogIgraca);
		//postavljam imena na nivo
		PostaviImenaZivotinja();
		podlogaZaPrikazZivotinja.SetActive (true);
		//strelice i back dugme scene baze
		if (aktivnaStranicaZivotinje > 0) {
			zivotinjeStrelicaPrevious.SetActive (true);
		} else {
			zivotinjeStrelicaPrevious.SetActive (false);
		}
		if (aktivnaStranicaZivotinje < 9) {
			zivotinjeStrelicaNext.SetActive (true);
		} else {
			zivotinjeStrelicaNext.SetActive (false);
		}
		zivotinjeBack.SetActive(true);
		//aktiviram prikaz imena i prikaza imena fone
		slikaZaIspisImenaZivotinja.SetActive(true);
		//prikaz svih nivoa one zivotinje koja se prikazuje u jedan datd privat
		for (int i = 0; i < UKUPAN_BROJ_SVIH_ZIVOTINJA; i++) {
			//ovde sam uradio za onu kad igrac uzima zivotinju
			if (i >= aktivnaStranicaZivotinje * BROJ_ZIVOTINJA_PO_STRANICI && i < ((aktivnaStranicaZivotinje + 1) * BROJ_ZIVOTINJA_PO_STRANICI)) {
				if (zivotinjaJeNadjena [i] == true) {
					zivotinjeAlbum [i].SetActive (true);
					zivotinjeAlbumSilueta [i].SetActive (false);
				} else {
					zivotinjeAlbum [i].SetActive (false);
					zivotinjeAlbumSilueta [i].SetActive (true);
				}
			} else {
				zivotinjeAlbum[i].SetActive (false);
				zivotinjeAlbumSilueta [i].SetActive (false);
			}
		}
	}
	/// <summary>
	/// Hides the whole animal screen, including every picture and silhouette on all pages, so the
	/// next activation starts from nothing shown.
	/// </summary>
	public void MapaDeaktivirajPrikazZivotinja(){
		//deaktiviram podlogu
		podlogaZaPrikazZivotinja.SetActive (false);
		//deaktiviram strelice i back dugme
		zivotinjeStrelicaPrevious.SetActive (false);
		zivotinjeStrelicaNext.SetActive (false);
		zivotinjeBack.SetActive(false);
		//deaktiviram svu grupu za prikaz imena
		slikaZaIspisImenaZivotinja.SetActive(false);
		//prikaz svih nivoa
		for (int i = 0; i < UKUPAN_BROJ_SVIH_ZIVOTINJA; i++) {
			zivotinjeAlbum [i].SetActive (false);
			zivotinjeAlbumSilueta [i].SetActive (false);
		}
	}
	/// <summary>
	/// Reads the whole save file as one string. For every second level i (0, 2, 4, …) it takes one
	/// digit, the number of pairs found from 0 to 3, and marks that many of the three animals
	/// starting at index 3*(i/2) as found. The file must exist and be long enough to reach the
	/// highest offset read.
	/// </summary>
	public void PostaviKojeSuZivotinjeNadjene(int activePlayerIndex){
		//prvo sa fileta uzimam sva imena zato sto cu odavde da pokupim jel pojedini broj parova od svih 60 nadjen
		docpath = Application.persistentDataPath;
		string sa_fileta_prvi_red=File.ReadAllText(docpath + "/Player" + System.Convert.ToString(activePlayerIndex + 1) + ".text");
		//pokupim da li je nadjen par 
		for(int i = 0; i < UKUPAN_BROJ_NIVOA; i+=2) {
			int p = i / 2;//jer svake druge pozicije u nizu nadje par
			// Subtracting '0' turns the digit character into its integer value. The offset is 202
			// + 3*i, so successive levels read are 6 characters apart. For example, i = 4 gives p
			// = 2 and offset 214, and a '2' there marks animals 6 and 7 found and 8 not found.
			int numberOfPairForLevel = sa_fileta_prvi_red[202 + 3 * i] - '0';
			// A value outside 0–3 matches no branch and leaves the three flags as they were
			// before.
			if (numberOfPairForLevel == 0) {
				zivotinjaJeNadjena [3 * p] = false;
				zivotinjaJeNadjena [3 * p + 1] = false;
				zivotinjaJeNadjena [3 * p + 2] = false;
			}
			if (numberOfPairForLevel == 1) {
				zivotinjaJeNadjena [3 * p] = true;
				zivotinjaJeNadjena [3 * p + 1] = false;
				zivotinjaJeNadjena [3 * p + 2] = false;
			}
			if (numberOfPairForLevel == 2) {
				zivotinjaJeNadjena [3 * p] = true;
				zivotinjaJeNadjena [3 * p + 1] = true;
				zivotinjaJeNadjena [3 * p + 2] = false;
			}
			if (numberOfPairForLevel == 3) {
				zivotinjaJeNadjena [3 * p] = true;
				zivotinjaJeNadjena [3 * p + 1] = true;
				zivotinjaJeNadjena [3 * p + 2] = true;
			}
		}
	}
	/// <summary>
	/// For each slot j on the page it looks up animal page*N + j. A found animal's name is shown;
	/// an unfound one gets empty text. The scale from VratiSirinuSlovaZivotinja is computed from
	/// the name and applied in both branches. The found flags must already be filled.
	/// </summary>
	public void PostaviImenaZivotinja(){
		for (int j = 0; j < BROJ_ZIVOTINJA_PO_STRANICI; j++) {
			float rezultat = 1.0f;
			rezultat = VratiSirinuSlovaZivotinja (imenaZivotinja[aktivnaStranicaZivotinje * BROJ_ZIVOTINJA_PO_STRANICI + j]);
			if (zivotinjaJeNadjena[aktivnaStranicaZivotinje * BROJ_ZIVOTINJA_PO_STRANICI + j] == true) {
				ispisImenaZivotinja [j].text = imenaZivotinja[aktivnaStranicaZivotinje * BROJ_ZIVOTINJA_PO_STRANICI + j];
				ispisImenaZivotinja [j].transform.localScale = new Vector3 (rezultat, 1.0f, 1.0f);
			} else {
				ispisImenaZivotinja [j].text = string.Empty;
				ispisImenaZivotinja [j].transform.localScale = new Vector3 (rezultat, 1.0f, 1.0f);
			}
		}
	}
	/// <summary>
	/// Estimates the printed width as the number of characters times PROSECNA_SIRINA_SLOVA. If that
	/// exceeds SIRINA_ZA_ISPIS_IMENA_ZIVOTINJE, it returns the ratio that shrinks the name to fit;
	/// otherwise it returns a fixed 0.9. For example, with an average width of 20 and room for 200,
	/// a 12-character name is 240 wide and gets 200/240 ≈ 0.83, while a 5-character name gets 0.9.
	/// </summary>
	public float VratiSirinuSlovaZivotinja(string ime){
		float rezultat = 1.0f;
		float sirinaString = 0.0f;
		// Only the number of characters counts, not which ones. An empty name gives width 0 and
		// scale 0.9.
		foreach (char karakter in ime) {
			sirinaString += PROSECNA_SIRINA_SLOVA;
		}
		if (sirinaString > SIRINA_ZA_ISPIS_IMENA_ZIVOTINJE) {
			rezultat = SIRINA_ZA_ISPIS_IMENA_ZIVOTINJE / sirinaString;
		} else {
			rezultat = 0.9f;
		}
		return rezultat;
	}
	/// <summary>
	/// Steps back one page but never below 0. It then hides the previous arrow on page 0 and the
	/// next arrow on page 9, refreshes the labels, and reapplies picture/silhouette visibility
	/// using the flags loaded when the screen was opened.
	/// </summary>
	public void PrikazZivotinjaPrevious(){
		if (aktivnaStranicaZivotinje > 0) {
			aktivnaStranicaZivotinje--;
		}
		if (aktivnaStranicaZivotinje == 0) {
			zivotinjeStrelicaPrevious.SetActive (false);
		} else {
			zivotinjeStrelicaPrevious.SetActive (true);
		}
		if (aktivnaStranicaZivotinje == 9) {
			zivotinjeStrelicaNext.SetActive (false);
		} else {
			zivotinjeStrelicaNext.SetActive (true);
		}
		PostaviImenaZivotinja();
		//prikaz svih nivoa one zivotinje koja se prikazuje u jedan datd privat
		for (int i = 0; i < UKUPAN_BROJ_SVIH_ZIVOTINJA; i++) {
			//ovde sam promenuo da se prikazuju zivotinje koje su nadjene
			if (i >= aktivnaStranicaZivotinje * BROJ_ZIVOTINJA_PO_STRANICI && i < ((aktivnaStranicaZivotinje + 1) * BROJ_ZIVOTINJA_PO_STRANICI)) {
				if (zivotinjaJeNadjena [i] == true) {
					zivotinjeAlbum [i].SetActive (true);
					zivotinjeAlbumSilueta [i].SetActive (false);
				} else {
					zivotinjeAlbum [i].SetActive (false);
					zivotinjeAlbumSilueta [i].SetActive (true);
				}
			} else {
				zivotinjeAlbum[i].SetActive (false);
				zivotinjeAlbumSilueta [i].SetActive (false);
			}
		}
	}
	//******************
	//ovaj deo je kad se menja stranica koje zivotinje se prikazuju
	public void PrikazZivotinjaNext(){
		if (aktivnaStranicaZivotinje < 9) {
			aktivnaStranicaZivotinje++;
		}
		if (aktivnaStranicaZivotinje == 9) {
			zivotinjeStrelicaNext.SetActive (false);
		} else {
			zivotinjeStrelicaNext.SetActive (true);
		}
		if (aktivnaStranicaZivotinje == 0) {
			zivotinjeStrelicaPrevious.SetActive (false);
		} else {
			zivotinjeStrelicaPrevious.SetActive (true);
		}
		PostaviImenaZivotinja();
		for (int i = 0; i < UKUPAN_BROJ_SVIH_ZIVOTINJA; i++) {
			if (i >= aktivnaStranicaZivotinje * BROJ_ZIVOTINJA_PO_STRANICI && i < ((aktivnaStranicaZivotinje + 1) * BROJ_ZIVOTINJA_PO_STRANICI)) {
				if (zivotinjaJeNadjena [i] == true) {
					zivotinjeAlbum [i].SetActive (true);
					zivotinjeAlbumSilueta [i].SetActive (false);
				} else {
					zivotinjeAlbum [i].SetActive (false);
					zivotinjeAlbumSilueta [i].SetActive (true);
				}
			} else {
				zivotinjeAlbum[i].SetActive (false);
				zivotinjeAlbumSilueta [i].SetActive (false);
			}
		}
	}
	/// <summary>
	/// Tints the main-map zoom icons and the back-to-menu button, with color as the RGB level and
	/// alpha as the transparency. Every fade method passes the same value for both, so these
	/// controls go from invisible black to opaque white or back.
	/// </summary>
	public void ZatamniStaTrebaUGlavnomEkranu(float color, float alpha){
		float cur_color = color;
		float cur_alpha = alpha;
		//zatamnim tu ikonicu za zoom in
		zoomIn.GetComponent<Renderer>().material.color = new Color(cur_color, cur_color, cur_color, cur_alpha);
		zoomInSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(cur_color, cur_color, cur_color, cur_alpha);
		//zatamnim back to main menu
		backToMainMenu.GetComponent<Renderer>().material.color = new Color(cur_color, cur_color, cur_color, cur_alpha);
	}




	//======================================================
	public void UzmiPozicijeBrodova(){
		// Fills 60 ship positions as 5 pages of 12. On each page, slots 0–5 form a left 2×3 grid
		// (x −650 or −250) and slots 6–11 a right grid (x 240 or 640), with rows at y 330, 30 and
		// −270. Every page repeats the same layout; index 19, page 1 slot 7, lands at (640, 330).
		for (int i=0; i<5; i++) {
			pozicijaBrodaX [0 + i * 12] = -650; pozicijaBrodaY [0 + i * 12] = 330;
			pozicijaBrodaX [1 + i * 12] = -250; pozicijaBrodaY [1 + i * 12] = 330;
			pozicijaBrodaX [2 + i * 12] = -650; pozicijaBrodaY [2 + i * 12] = 30;
			pozicijaBrodaX [3 + i * 12] = -250; pozicijaBrodaY [3 + i * 12] = 30;
			pozicijaBrodaX [4 + i * 12] = -650; pozicijaBrodaY [4 + i * 12] = -270;
			pozicijaBrodaX [5 + i * 12] = -250; pozicijaBrodaY [5 + i * 12] = -270;
			pozicijaBrodaX [6 + i * 12] =  240; pozicijaBrodaY [6 + i * 12] = 330;
			pozicijaBrodaX [7 + i * 12] =  640; pozicijaBrodaY [7 + i * 12] = 330;
			pozicijaBrodaX [8 + i * 12] =  240; pozicijaBrodaY [8 + i * 12] = 30;
			pozicijaBrodaX [9 + i * 12] =  640; pozicijaBrodaY [9 + i * 12] = 30;
			pozicijaBrodaX [10 + i * 12] = 240; pozicijaBrodaY [10 + i * 12] = -270;
			pozicijaBrodaX [11 + i * 12] = 640; pozicijaBrodaY [11 + i * 12] = -270;
		}
	}
	public void UzmiImenaBrodova(){
		//inicijalizujem imena brodova
		for (int i = 0; i < 60; i++) {
			imenaBrodova [i] = " ";
		}
	}


	/// <summary>
	/// Same hover logic as the animal screen: the hovered control gets sprite index 1, the other
	/// two get index 0, and true is returned only when xxx is one of the three ship controls.
	/// </summary>
	public bool PrikazBrodovaMouseOver(GameObject xxx){
		bool stiglo = false;
		if (brodoviStrelicaPrevious == xxx) {
			brodoviStrelicaPrevious.GetComponent<SpriteRenderer> ().sprite = mustraBrodoviStrelicaPrevious [1].GetComponent<SpriteRenderer> ().sprite;
			brodoviStrelicaNext.GetComponent<SpriteRenderer> ().sprite = mustraBrodoviStrelicaNext [0].GetComponent<SpriteRenderer> ().sprite;
			brodoviBack.GetComponent<SpriteRenderer> ().sprite = mustraBrodoviBack [0].GetComponent<SpriteRenderer> ().sprite;
			stiglo = true;
		}
		if (brodoviStrelicaNext == xxx) {
			brodoviStrelicaNext.GetComponent<SpriteRenderer> ().sprite = mustraBrodoviStrelicaNext [1].GetComponent<SpriteRenderer> ().sprite;
			brodoviStrelicaPrevious.GetComponent<SpriteRenderer> ().sprite = mustraBrodoviStrelicaPrevious [0].GetComponent<SpriteRenderer> ().sprite;
			brodoviBack.GetComponent<SpriteRenderer> ().sprite = mustraBrodoviBack [0].GetComponent<SpriteRenderer> ().sprite;
			stiglo = true;
		} if (brodoviBack == xxx) {
			brodoviBack.GetComponent<SpriteRenderer> ().sprite = mustraBrodoviBack [1].GetComponent<SpriteRenderer> ().sprite;
			brodoviStrelicaPrevious.GetComponent<SpriteRenderer> ().sprite = mustraBrodoviStrelicaPrevious [0].GetComponent<SpriteRenderer> ().sprite;
			brodoviStrelicaNext.GetComponent<SpriteRenderer> ().sprite = mustraBrodoviStrelicaNext [0].GetComponent<SpriteRenderer> ().sprite;
			stiglo = true;
		}
		return stiglo;
	}
	/// <summary>
	/// Puts all three ship controls back to their default sprite (index 0).
	/// </summary>
	public void PrikazBrodovaMouseNotOver(){
		brodoviStrelicaPrevious.GetComponent<SpriteRenderer> ().sprite = mustraBrodoviStrelicaPrevious [0].GetComponent<SpriteRenderer> ().sprite;
		brodoviStrelicaNext.GetComponent<SpriteRenderer> ().sprite = mustraBrodoviStrelicaNext [0].GetComponent<SpriteRenderer> ().sprite;
		brodoviBack.GetComponent<SpriteRenderer> ().sprite = mustraBrodoviBack [0].GetComponent<SpriteRenderer> ().sprite;
	}

	/// <summary>
	/// Same codes as the animal screen: 1 previous, 2 next, 3 back, -10 for none.
	/// </summary>
	public int PrikazBrodovaPritisnutoDugme(GameObject xxx){
		int redniBroj = -10;
		if (brodoviStrelicaPrevious == xxx) {
			redniBroj = 1;
		}
		if (brodoviStrelicaNext == xxx) {
			redniBroj = 2;
		}
		if (brodoviBack == xxx) {
			redniBroj = 3;
		}
		return redniBroj;
	}
	/// <summary>
	/// Ships have their own timer, so the two screens' fades do not share progress.
	/// </summary>
	public void MapaSetTimeOfAnimationPrikazBrodovaToZero(){
		timeOfAnimationPrikazBrodova = 0.0f;
	}
	/// <summary>
	/// The ship screen uses literal counts of 60 entries and 12 labels per page instead of the
	/// animal constants.
	/// </summary>
	public void MapaZatamniPrikazBrodova(){
		//elementi podloge
		podlogaZaPrikazBrodova.GetComponent<Renderer>().material.color = new Color(0.0f, 0.0f,0.0f, 0.0f);
		//strelice i back dugme scene baze
		brodoviStrelicaPrevious.GetComponent<Renderer>().material.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
		brodoviStrelicaNext.GetComponent<Renderer>().material.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
		brodoviBack.GetComponent<Renderer>().material.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
		//prikaz svih brodova
		for (int i = 0; i < 60; i++) {
			brodoviAlbum [i].GetComponent<Renderer> ().material.color = new Color (0.0f, 0.0f, 0.0f, 0.0f);
			brodoviAlbumSilueta [i].GetComponent<Renderer> ().material.color = new Color (0.0f, 0.0f, 0.0f, 0.0f);
		}
		images = slikaZaIspisImenaBrodova.GetComponentsInChildren<Image>();
		foreach (Image image in images){
			image.color = new Color(0.0F, 0.0f, 0.0f, 0.0f);
		}
		for(int i = 0; i < 12 ; i++){
			ispisImenaBrodova [i].color = new Color(0.3f, 0.3f, 0.3f, 0.0f);
		}

	}
	/// <summary>
	/// Same 0.25 s linear ramp as the animal fade-in, driven by timeOfAnimationPrikazBrodova; it
	/// returns true once that timer passes 0.25 s.
	/// </summary>
	public bool PrikazBrodovaAnimirajFadeInElemenata(){
		bool animacijaZavrsena = false;
		//0.25 jeste koliko oduzimis timeOfAnimationPrikazBaza na 1, to ti je vreme brzine fadein-a
		timeOfAnimationPrikazBrodova += Time.deltaTime;
		float br = 1.0f * (timeOfAnimationPrikazBrodova / 0.25f);
		if (br > 1.0f) {
			br = 1.0f;
		}
		float brBetween0And1 = 1.0f - 1.0f * (timeOfAnimationPrikazBrodova / 0.25f);
		if (brBetween0And1 < 0.0f) {
			brBetween0And1 = 0.0f;
		}
		float pomocni = br;
		float b = brBetween0And1;
		//kada se animacija zavrsi
		if (timeOfAnimationPrikazBrodova > 0.25f) {
			animacijaZavrsena = true;

		}

		//elementi podloge
		podlogaZaPrikazBrodova.GetComponent<Renderer>().material.color = new Color(br, br, br, pomocni);
		//strelice i back dugme scene baze
		brodoviStrelicaPrevious.GetComponent<Renderer>().material.color = new Color(br, br, br, pomocni);
		brodoviStrelicaNext.GetComponent<Renderer>().material.color = new Color(br, br, br, pomocni);
		brodoviBack.GetComponent<Renderer>().material.color = new Color(br, br, br, pomocni);
		//prikaz svih brodova
		for (int i = 0; i < 60; i++) {
			brodoviAlbum [i].GetComponent<Renderer>().material.color = new Color(br, br, br, pomocni);
			brodoviAlbumSilueta [i].GetComponent<Renderer>().material.color = new Color(br, br, br, pomocni);
		}
		images = slikaZaIspisImenaBrodova.GetComponentsInChildren<Image>();
		foreach (Image image in images){
			image.color = new Color(br, br, br, pomocni);
		}
		for(int i = 0; i < 12 ; i++){
			ispisImenaBrodova [i].color = new Color(0.3f, 0.3f, 0.3f, pomocni);
		}
		ZatamniStaTrebaUGlavnomEkranu (brBetween0And1, b);

		return animacijaZavrsena;
	}
	/// <summary>
	/// Same 0.25 s ramp down as the animal fade-out. The ship screen goes to 0 while the main-map
	/// controls come back to 1.
	/// </summary>
	public bool PrikazBrodovaAnimirajFadeOutElemenata(){
		bool animacijaZavrsena = false;
		//0.25 jeste koliko oduzimis timeOfAnimationPrikazBaza na 1, to ti je vreme brzine fadein-a
		timeOfAnimationPrikazBrodova += Time.deltaTime;
		float br = 1.0f - 1.0f * (timeOfAnimationPrikazBrodova / 0.25f);
		if (br < 0.0f) {
			br = 0.0f;
		}
		float pomocni = br;
		float brBetween0And1 = 1.0f * (timeOfAnimationPrikazBrodova / 0.25f);
		if (brBetween0And1 > 1.0f) {
			brBetween0And1 = 1.0f;
		}
		float b = brBetween0And1;

		//kada se animacija zavrsi
		if (timeOfAnimationPrikazBrodova > 0.25f) {
			animacijaZavrsena = true;
		}

		//elementi podloge
		podlogaZaPrikazBrodova.GetComponent<Renderer>().material.color = new Color(br, br, br, pomocni);
		//strelice i back dugme scene baze
		brodoviStrelicaPrevious.GetComponent<Renderer>().material.color = new Color(br, br, br, pomocni);
		brodoviStrelicaNext.GetComponent<Renderer>().material.color = new Color(br, br, br, pomocni);
		brodoviBack.GetComponent<Renderer>().material.color = new Color(br, br, br, pomocni);
		//prikaz svih brodova
		for (int i = 0; i < 60; i++) {
			brodoviAlbum [i].GetComponent<Renderer>().material.color = new Color(br, br, br, pomocni);
			brodoviAlbumSilueta [i].GetComponent<Renderer>().material.color = new Color(br, br, br, pomocni);
		}
		images = slikaZaIspisImenaBrodova.GetComponentsInChildren<Image>();
		foreach (Image image in images){
			image.color = new Color(br, br, br, pomocni);
		}
		for(int i = 0; i < 12 ; i++){
			ispisImenaBrodova [i].color = new Color(0.3f, 0.3f, 0.3f, pomocni);
		}
		ZatamniStaTrebaUGlavnomEkranu (brBetween0And1, b);

		return animacijaZavrsena;
	}
	/// <summary>
	/// Opens at page 0, loads the found flags from the same per-player save file, fills the labels,
	/// then shows the controls. Pages run 0 to 4 (5 pages of 12 make 60), so the next arrow is
	/// hidden only on page 4.
	/// </summary>
	public void MapaAktivirajPrikazBrodova(int indexAktivnogIgraca){
		//za pocetak prvo cu da stavim odakle pocinje ispis
		aktivnaStranicaBrodova = 0;
		//postavim da li su ikona brodova nadjene
		PostaviKojiSuBrodoviNadjeni(indexAktivnogIgraca);
		//postavljam imena na nivo
		PostaviImenaBrodova();
		podlogaZaPrikazBrodova.SetActive (true);
		//strelice i back dugme scene baze
		if (aktivnaStranicaBrodova > 0) {
			brodoviStrelicaPrevious.SetActive (true);
		} else {
			brodoviStrelicaPrevious.SetActive (false);
		}
		if (aktivnaStranicaBrodova < 4) {
			brodoviStrelicaNext.SetActive (true);
		} else {
			brodoviStrelicaNext.SetActive (false);
		}
		brodoviBack.SetActive(true);
		//aktiviram prikaz imena i prikaza imena fone
		slikaZaIspisImenaBrodova.SetActive(true);
		//prikaz brodova na aktivnoj stranici
		for (int i = 0; i < 60; i++) {
			// Shows only the 12 ships of the active page, so page 1 covers indices 12–23; a found
			// ship shows its picture and an unfound one its silhouette.
			if(i >= aktivnaStranicaBrodova * 12 && i <  ((aktivnaStranicaBrodova + 1) * 12)){
				if (brodJeNadjen[i] == true) {
					brodoviAlbum [i].SetActive (true);
					brodoviAlbumSilueta [i].SetActive (false);
				} else {
					brodoviAlbum [i].SetActive (false);
					brodoviAlbumSilueta [i].SetActive (true);
				}
			} else {
				brodoviAlbum[i].SetActive (false);
				brodoviAlbumSilueta [i].SetActive (false);
			}
		}
	}
	/// <summary>
	/// Hides every ship-screen object, including all 60 pictures and silhouettes.
	/// </summary>
	public void MapaDeaktivirajPrikazBrodova(){
		//deaktiviram podlogu
		podlogaZaPrikazBrodova.SetActive (false);
		//deaktiviram strelice i back dugme
		brodoviStrelicaPrevious.SetActive (false);
		brodoviStrelicaNext.SetActive (false);
		brodoviBack.SetActive(false);
		//deaktiviram svu grupu za prikaz imena
		slikaZaIspisImenaBrodova.SetActive(false);
		//prikaz svih nivoa
		for (int i = 0; i < 60; i++) {
			brodoviAlbum [i].SetActive (false);
			brodoviAlbumSilueta [i].SetActive (false);
		}
	}
	/// <summary>
	/// Reads the same save file as the animal flags. For every second level i it reads one
	/// character and sets ship i/2, so there is one ship per level read, unlike the three animals
	/// per level.
	/// </summary>
	public void PostaviKojiSuBrodoviNadjeni(int activePlayerIndex){
		//prvo sa fileta uzimam sva imena zato sto cu odavde da pokupim jel pojedini broj parova od svih 60 nadjen
		docpath = Application.persistentDataPath;
		string sa_fileta_prvi_red=File.ReadAllText(docpath + "/Player" + System.Convert.ToString(activePlayerIndex + 1) + ".text");
		//pokupim da li su brodovi nadjeni 
		for(int i = 0; i < UKUPAN_BROJ_NIVOA; i+=2) {
			// The offset 201 + 3*i is one character before the one the animal flags read for the
			// same level. For example, i = 4 reads offset 213 for ship 2.
			int numberOfPairForLevel = sa_fileta_prvi_red[201 + 3 * i] - '0';
			int p = i / 2;//jer svake druge pozicije u nizu nadje par
			// Only the character '0' gives false. Any other character, digit or not, marks the
			// ship as found.
			if (numberOfPairForLevel == 0) {
				brodJeNadjen [p] = false;
			} else {
				brodJeNadjen [p] = true;
			}
		}
	}
}
