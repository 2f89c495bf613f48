/*
 * Runs two paged album overlays on the Level09 map: one for animals and one for ships. Each
 * overlay has a backdrop, previous/next/back buttons, and a grid of album sprites with matching
 * silhouettes; the animal album also has name labels. Opening an album reads the selected player's
 * save file to mark which items are found. It then shows the first page, with the sprite for each
 * found item and the silhouette for each unfound one. Showing and hiding use a 0.25 s cross-fade:
 * reset the shared timer, then call the fade step each frame until it returns true, while the main
 * screen's zoom and menu buttons fade the opposite way. Hover and click handlers turn a hit object
 * into sprite swaps or a button code.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class Level09 : MonoBehaviour
{
	// zivotinje

	// PrikazZivotinjaMouseOver
	// <summary>
	/// Prikaz zivotinja -> mouse over. 
	/// </summary>
	public bool PrikazZivotinjaMouseOver (GameObject xxx)
	{
		// ! napomena ! mora da ostane ovaj bool povratnog tipa -> x2 YES
		bool aktiviranoDugme = false;
		// Each check compares object identity with one album button. On a match, that button gets
		// sprite index 1 from its pattern array and the other two go back to index 0, so only one
		// button looks hovered at a time.
		if (zivotinjeStrelicaPrevious == xxx) {
			zivotinjeStrelicaPrevious.GetComponent<SpriteRenderer> ().sprite = mustraZivotinjeStrelicaPrevious [1].GetComponent<SpriteRenderer> ().sprite;
			zivotinjeStrelicaNext.GetComponent<SpriteRenderer> ().sprite = mustraZivotinjeStrelicaNext [0].GetComponent<SpriteRenderer> ().sprite;
			zivotinjeBack.GetComponent<SpriteRenderer> ().sprite = mustraZivotinjeBack [0].GetComponent<SpriteRenderer> ().sprite;
			aktiviranoDugme = true;
		}
		if (zivotinjeStrelicaNext == xxx) {	
			zivotinjeStrelicaNext.GetComponent<SpriteRenderer> ().sprite = mustraZivotinjeStrelicaNext [1].GetComponent<SpriteRenderer> ().sprite;
			zivotinjeStrelicaPrevious.GetComponent<SpriteRenderer> ().sprite = mustraZivotinjeStrelicaPrevious [0].GetComponent<SpriteRenderer> ().sprite;
			zivotinjeBack.GetComponent<SpriteRenderer> ().sprite = mustraZivotinjeBack [0].GetComponent<SpriteRenderer> ().sprite;
			aktiviranoDugme = true;
		}
		if (zivotinjeBack == xxx) {
			zivotinjeBack.GetComponent<SpriteRenderer> ().sprite = mustraZivotinjeBack [1].GetComponent<SpriteRenderer> ().sprite;
			zivotinjeStrelicaPrevious.GetComponent<SpriteRenderer> ().sprite = mustraZivotinjeStrelicaPrevious [0].GetComponent<SpriteRenderer> ().sprite;
			zivotinjeStrelicaNext.GetComponent<SpriteRenderer> ().sprite = mustraZivotinjeStrelicaNext [0].GetComponent<SpriteRenderer> ().sprite;
			aktiviranoDugme = true;
		}
			

		// True means the pointer is over one of the three animal album buttons. False leaves every
		// sprite as it was, so the caller can restore them with PrikazZivotinjaMouseNotOver.
		return aktiviranoDugme;
	}

	// PrikazZivotinjaMouseNotOver
	// <summary>
	/// Prikaz zivotinja mouse not over.
	/// </summary>
	public void PrikazZivotinjaMouseNotOver ()
	{
		// Puts all three buttons back on their index 0 sprite, undoing any hover state that
		// PrikazZivotinjaMouseOver set.
		zivotinjeStrelicaPrevious.GetComponent<SpriteRenderer> ().sprite = mustraZivotinjeStrelicaPrevious [0].GetComponent<SpriteRenderer> ().sprite;
		zivotinjeStrelicaNext.GetComponent<SpriteRenderer> ().sprite = mustraZivotinjeStrelicaNext [0].GetComponent<SpriteRenderer> ().sprite;
		zivotinjeBack.GetComponent<SpriteRenderer> ().sprite = mustraZivotinjeBack [0].GetComponent<SpriteRenderer> ().sprite;
	}

	// PrikazZivotinjaPritisnutoDugme
	// <summary>
	/// Prikaz zivotinja dodirnuto dugme.
	/// </summary>
	public int PrikazZivotinjaPritisnutoDugme (GameObject xxx)
	{
		// -10 is returned when xxx is none of the album buttons. Otherwise the result is 1 for
		// zivotinjeStrelicaPrevious, 2 for zivotinjeStrelicaNext and 3 for zivotinjeBack.
		int pritisnutoDugme = -10;

		if (zivotinjeStrelicaPrevious == xxx) {
			pritisnutoDugme = 1;
		}
		if (zivotinjeStrelicaNext == xxx) {	
			pritisnutoDugme = 2;
		}
		if (zivotinjeBack == xxx) {
			pritisnutoDugme = 3;
		}

		return pritisnutoDugme;
	}

	// MapaSetTimeOfAnimationPrikazZivotinjaToZero
	// <summary>
	/// Mapa postavi vreme animacije prikaz zivotinja na nulu.
	/// </summary>
	public void MapaSetTimeOfAnimationPrikazZivotinjaToZero ()
	{
		// The fade-in and fade-out steps both add to this one timer and finish once it passes
		// 0.25. It has to be reset here before either fade starts; otherwise the first step
		// already returns true with fully clamped colours.
		timeOfAnimationPrikazZivotinja = 0f;
	}

	// MapaZatamniPrikazZivotinja
	// <summary>
	/// Mapa zatamni prikaz zivotinja.
	/// </summary>
	public void MapaZatamniPrikazZivotinja ()
	{
		// Sets every animal album element to transparent black, which is the starting look for a
		// fade-in. It does not change which objects are active.
		podlogaZaPrikazZivotinja.GetComponent<Renderer> ().material.color = new Color (0f, 0f, 0f, 0f);
		this.zivotinjeStrelicaPrevious.GetComponent<Renderer> ().material.color = new Color (0f, 0f, 0f, 0f);
		this.zivotinjeStrelicaNext.GetComponent<Renderer> ().material.color = new Color (0f, 0f, 0f, 0f);
		this.zivotinjeBack.GetComponent<Renderer> ().material.color = new Color (0f, 0f, 0f, 0f);	

		// Colours the sprites and silhouettes of every page, not just the visible one, so a later
		// page switch shows items in the same colour.
		for (int i = 0; i < UKUPAN_BROJ_SVIH_ZIVOTINJA; i++) {
			this.zivotinjeAlbum [i].GetComponent<Renderer> ().material.color = new Color (0f, 0f, 0f, 0f);
			this.zivotinjeAlbumSilueta [i].GetComponent<Renderer> ().material.color = new Color (0f, 0f, 0f, 0f);
		}

		// The Image list is looked up again on each call and stored in the shared images field,
		// which the ship methods also overwrite.
		this.images = this.slikaZaIspisImenaZivotinja.GetComponentsInChildren<Image> ();
		foreach (Image image in images) {
			image.color = new Color (0f, 0f, 0f, 0f);
		}
		// Name labels keep a fixed 0.3 grey; only their alpha is set to 0 here, and the fade steps
		// raise it later.
		for (int i = 0; i < BROJ_ZIVOTINJA_PO_STRANICI; i++) {
			float r, g, b, a;
			r = 0.3f;
			g = 0.3f;
			b = 0.3f;
			a = 0f;
			this.ispisImenaZivotinja[i].color = new Color(r, g, b, a);
		}

	}

	// PrikazZivotinjaAnimirajFadeInElemenata
	// <summary>
	/// Prikaz zivotinja animiraj fade in elemenata.
	/// </summary>
	public bool PrikazZivotinjaAnimirajFadeInElemenata ()
	{
		bool vratiDaLiJeKraj = false;

		// Adding Time.deltaTime ties the fade to game time, so it takes 0.25 s whatever the frame
		// rate.
		timeOfAnimationPrikazZivotinja += Time.deltaTime;

		// fade in
		float color = 1 * (timeOfAnimationPrikazZivotinja / 0.25f);
		if (color > 1) {
			color = 1;
		}
		float alphaValue = color;

		// fade out
		float colorS = 1 - 1 * (timeOfAnimationPrikazZivotinja / 0.25f);
		if (colorS < 0) {
			colorS = 0;
		}
		float alphaValueS = colorS;


		// Completion is reported on the first frame past 0.25 s. That frame still writes the
		// clamped final colours below, so the last step leaves everything fully at its end state.
		if (timeOfAnimationPrikazZivotinja > 0.25f) {
			vratiDaLiJeKraj = true;
		}



		podlogaZaPrikazZivotinja.GetComponent<Renderer> ().material.color = new Color (color, color, color, alphaValue);
		this.zivotinjeStrelicaPrevious.GetComponent<Renderer> ().material.color = new Color (color, color, color, alphaValue);
		this.zivotinjeStrelicaNext.GetComponent<Renderer> ().material.color = new Color (color, color, color, alphaValue);
		this.zivotinjeBack.GetComponent<Renderer> ().material.color = new Color (color, color, color, alphaValue);
		// All items are coloured regardless of page, matching MapaZatamniPrikazZivotinja.
		for (int i = 0; i < UKUPAN_BROJ_SVIH_ZIVOTINJA; i++) {
			this.zivotinjeAlbum [i].GetComponent<Renderer> ().material.color = new Color (color, color, color, alphaValue);
			this.zivotinjeAlbumSilueta [i].GetComponent<Renderer> ().material.color = new Color (color, color, color, alphaValue);
		}

		this.images = this.slikaZaIspisImenaZivotinja.GetComponentsInChildren<Image> ();
		foreach (Image image in images) {
			image.color = new Color (color, color, color, alphaValue);
		}

		// Labels stay grey at 0.3 and only take the alpha ramp, so their text fades in without
		// changing colour.
		for (int i = 0; i < BROJ_ZIVOTINJA_PO_STRANICI; i++) {
			float r, g, b, a;
			r = 0.3f;
			g = 0.3f;
			b = 0.3f;
			a = alphaValue;
			this.ispisImenaZivotinja[i].color = new Color(r, g, b, a);
		}


		// Passes the inverse ramp to the main-screen buttons, so the two layers cross-fade.
		ZatamniStaTrebaUGlavnomEkranu (colorS, alphaValueS);

		return vratiDaLiJeKraj;
	}

	// PrikazZivotinjaAnimirajFadeOutElemenata
	// <summary>
	/// Prikaz zivotinja animiraj fade out elemenata.
	/// </summary>
	public bool PrikazZivotinjaAnimirajFadeOutElemenata ()
	{
		bool vratiDaLiJeKraj = false;

		// Uses the same timer as the fade-in, so MapaSetTimeOfAnimationPrikazZivotinjaToZero has
		// to run between the two fades.
		timeOfAnimationPrikazZivotinja += Time.deltaTime;

		// fade out
		float color = 1 - 1 * (timeOfAnimationPrikazZivotinja / 0.25f);
		if (color < 0) {
			color = 0;
		}
		float alphaValue = color;


		// fade in
		float colorS = 0 + (timeOfAnimationPrikazZivotinja / 0.25f);
		if (colorS > 1) {
			colorS = 1;
		}
		float alphaValueS = colorS;


		// Returning true does not deactivate anything; MapaDeaktivirajPrikazZivotinja is what
		// hides the objects.
		if (timeOfAnimationPrikazZivotinja > 0.25f) {
			vratiDaLiJeKraj = true;
		}



		podlogaZaPrikazZivotinja.GetComponent<Renderer> ().material.color = new Color (color, color, color, alphaValue);
		this.zivotinjeStrelicaPrevious.GetComponent<Renderer> ().material.color = new Color (color, color, color, alphaValue);
		this.zivotinjeStrelicaNext.GetComponent<Renderer> ().material.color = new Color (color, color, color, alphaValue);
		this.zivotinjeBack.GetComponent<Renderer> ().material.color = new Color (color, color, color, alphaValue);	
		for (int i = 0; i < UKUPAN_BROJ_SVIH_ZIVOTINJA; i++) {
			this.zivotinjeAlbum [i].GetComponent<Renderer> ().material.color = new Color (color, color, color, alphaValue);
			this.zivotinjeAlbumSilueta [i].GetComponent<Renderer> ().material.color = new Color (color, color, color, alphaValue);
		}
	
		this.images = this.slikaZaIspisImenaZivotinja.GetComponentsInChildren<Image> ();
		foreach (Image image in images) {
			image.color = new Color (color, color, color, alphaValue);
		}

		for (int i = 0; i < BROJ_ZIVOTINJA_PO_STRANICI; i++) {
			float r, g, b, a;
			r = 0.3f;
			g = 0.3f;
			b = 0.3f;
			a = alphaValue;
			this.ispisImenaZivotinja[i].color = new Color(r, g, b, a);
		}

		// Brings the main-screen buttons back up as the album fades away.
		ZatamniStaTrebaUGlavnomEkranu (colorS, alphaValueS);

		return vratiDaLiJeKraj;
	}

	// MapaAktivirajPrikazZivotinja
	// <summary>
	/// Mapa aktiviraj prikaz zivotinja.
	/// indexAktivnogIgraca -> indexSelektovanogIgraca
	/// </summary>
	public  void MapaAktivirajPrikazZivotinja (int indexAktivnogIgraca)
	{
		// Opening always starts at page 0, so the checks below hide the previous arrow and show
		// the next arrow.
		aktivnaStranicaZivotinje = 0;
		// Found flags have to be loaded first, because PostaviImenaZivotinja reads them to decide
		// whether each label gets a name or stays empty.
		PostaviKojeSuZivotinjeNadjene (indexAktivnogIgraca);
		PostaviImenaZivotinja ();

		podlogaZaPrikazZivotinja.SetActive (true);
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
		zivotinjeBack.SetActive (true);

		slikaZaIspisImenaZivotinja.SetActive (true);

		// Page p covers indices p*BROJ_ZIVOTINJA_PO_STRANICI up to
		// (p+1)*BROJ_ZIVOTINJA_PO_STRANICI - 1. In that range a found animal shows its album
		// sprite and an unfound one its silhouette; everything outside the range is hidden.
		for (int i = 0; i < UKUPAN_BROJ_SVIH_ZIVOTINJA; i++) {
			if (i >= (aktivnaStranicaZivotinje * BROJ_ZIVOTINJA_PO_STRANICI) && i < ((aktivnaStranicaZivotinje + 1) * BROJ_ZIVOTINJA_PO_STRANICI)) {
				// neka se aktivira ovaj objekat koji je u ovom opsegu
				if (zivotinjaJeNadjena [i] == true) {
					zivotinjeAlbum [i].SetActive (true);
					zivotinjeAlbumSilueta [i].SetActive (false);
				} else {
					zivotinjeAlbum [i].SetActive (false);
					zivotinjeAlbumSilueta [i].SetActive (true);
				}
			} else {
				zivotinjeAlbum [i].SetActive (false);
				zivotinjeAlbumSilueta [i].SetActive (false);
			}
		}
	}

	// MapaDeaktivirajPrikazZivotinja
	// <summary>
	/// Mapa deaktiviraj prikaz zivotinja.
	/// </summary>
	public void MapaDeaktivirajPrikazZivotinja ()
	{
		// Hides the backdrop, buttons, labels and every page's sprites and silhouettes; colours
		// are left as they are.
		podlogaZaPrikazZivotinja.SetActive (false);

		zivotinjeStrelicaPrevious.SetActive (false);
		zivotinjeStrelicaNext.SetActive (false);
		zivotinjeBack.SetActive (false);

		slikaZaIspisImenaZivotinja.SetActive (false);

		for (int i = 0; i < UKUPAN_BROJ_SVIH_ZIVOTINJA; i++) {
			zivotinjeAlbum [i].SetActive (false);
			zivotinjeAlbumSilueta [i].SetActive (false);
		}
	}

	// PostaviKojeSuZivotinjeNadjene
	// <summary>
	/// Postavi koje su zivotinje nadjene.
	/// </summary>
	public void PostaviKojeSuZivotinjeNadjene (int activePlayerIndex)
	{
		// activePlayerIndex -> selected player index

		docpath = Application.persistentDataPath;
		// The file name uses the 1-based player number, so index 0 reads Player1.text under
		// Application.persistentDataPath. File.ReadAllText throws if the file is missing, and the
		// indexing below needs the text to be long enough.
		string text = System.IO.File.ReadAllText (docpath + "/Player" + System.Convert.ToString (activePlayerIndex + 1) + ".text");

		// i steps by 2, so each pass handles one group g = i/2 of three animals (indices 3g to
		// 3g+2). It reads one character at 202 + 3i, which is every sixth character; for example i
		// = 4 gives g = 2 and reads text[214].
		for (int i = 0; i < UKUPAN_BROJ_NIVOA; i += 2) {
			// Subtracting 48 turns an ASCII digit character into its value, so '2' becomes 2.
			int brojNadjenihZivotinja = text [202 + 3 * i] - 48;
			int grupaZivotinja = i / 2;

			// obradi za nulu
			if (brojNadjenihZivotinja == 0) {
				zivotinjaJeNadjena [3 * grupaZivotinja] = false;
				zivotinjaJeNadjena [3 * grupaZivotinja + 1] = false;
				zivotinjaJeNadjena [3 * grupaZivotinja + 2] = false;
			}
			// obradi za jedan
			if (brojNadjenihZivotinja == 1) {
				zivotinjaJeNadjena [3 * grupaZivotinja] = true;
				zivotinjaJeNadjena [3 * grupaZivotinja + 1] = false;
				zivotinjaJeNadjena [3 * grupaZivotinja + 2] = false;
			}
			// obradi za dva
			if (brojNadjenihZivotinja == 2) {
				zivotinjaJeNadjena [3 * grupaZivotinja] = true;
				zivotinjaJeNadjena [3 * grupaZivotinja + 1] = true;
				zivotinjaJeNadjena [3 * grupaZivotinja + 2] = false;
			}
			// obradi za tri
			if (brojNadjenihZivotinja == 3) {
				zivotinjaJeNadjena [3 * grupaZivotinja] = true;
				zivotinjaJeNadjena [3 * grupaZivotinja + 1] = true;
				zivotinjaJeNadjena [3 * grupaZivotinja + 2] = true;
			}
		}
	}

	// PostaviImenaZivotinja
	// <summary>
	/// Postavi imena zivotinja na odgovarajucu lokaciju u slikamaZaIspisImenaZivotinja.
	/// Menjaju se samo Texti i njihova sirina, pozicija ostaje ista.
	/// </summary>
	public void PostaviImenaZivotinja ()
	{
		// Fills the labels of the current page: label i shows animal
		// aktivnaStranicaZivotinje*BROJ_ZIVOTINJA_PO_STRANICI + i.
		for (int i = 0; i < BROJ_ZIVOTINJA_PO_STRANICI; i++) {

			// The width scale comes from the name even when the label will be empty, so a label
			// keeps the horizontal scale of its hidden name.
			float scaleForWidth = VratiSirinuSlovaZivotinja (imenaZivotinja [aktivnaStranicaZivotinje * BROJ_ZIVOTINJA_PO_STRANICI + i]);

			if (zivotinjaJeNadjena [aktivnaStranicaZivotinje * BROJ_ZIVOTINJA_PO_STRANICI + i] == true) {
				ispisImenaZivotinja [i].text = imenaZivotinja [aktivnaStranicaZivotinje * BROJ_ZIVOTINJA_PO_STRANICI + i];
				ispisImenaZivotinja [i].transform.localScale = new Vector3 (scaleForWidth, 1f, 1f); 
			} else {
				// Unfound animals get an empty label, so their names do not show until found.
				ispisImenaZivotinja [i].text = string.Empty;
				ispisImenaZivotinja [i].transform.localScale = new Vector3 (scaleForWidth, 1f, 1f); 
			}
		}
	}

	// VratiSirinuSlovaZivotinja
	// <summary>
	/// Vrati sirinu slova zivotinja.
	/// </summary>
	public float VratiSirinuSlovaZivotinja (string ime)
	{
		// The estimated width is the character count times PROSECNA_SIRINA_SLOVA; the characters
		// themselves do not matter.
		float scale = 1f;
		float popunjenaDuzina = 0f;
		foreach (char c in ime) {
			popunjenaDuzina += PROSECNA_SIRINA_SLOVA;
		}
		// A name estimated wider than SIRINA_ZA_ISPIS_IMENA_ZIVOTINJE is squeezed to fit exactly;
		// a name estimated at twice the space gets 0.5. A name that fits gets a fixed 0.9.
		if (popunjenaDuzina > SIRINA_ZA_ISPIS_IMENA_ZIVOTINJE) {
			scale = SIRINA_ZA_ISPIS_IMENA_ZIVOTINJE / popunjenaDuzina;
		} else {
			scale = 1f * 0.9f;
		}


		return scale;
	}

	// PrikazZivotinjaPrevious
	// <summary>
	/// Prikaz zivotinje previous.
	/// </summary>
	public void PrikazZivotinjaPrevious ()
	{
		// Going back stops at page 0; a call on page 0 keeps the page and only refreshes the
		// display.
		if (aktivnaStranicaZivotinje > 0) {
			aktivnaStranicaZivotinje--;
		}

		// Arrow visibility follows the new page: previous is hidden on page 0, and next is hidden
		// on page 9, the last page these methods reach.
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

		// Names are refreshed after the page change, because they are read from
		// aktivnaStranicaZivotinje.
		PostaviImenaZivotinja ();

		// Uses the same page-range rule as MapaAktivirajPrikazZivotinja, so the previous page's
		// objects are hidden and the new page's are shown.
		for (int i = 0; i < UKUPAN_BROJ_SVIH_ZIVOTINJA; i++) {
			if (i >= (aktivnaStranicaZivotinje * BROJ_ZIVOTINJA_PO_STRANICI) && i < ((aktivnaStranicaZivotinje + 1) * BROJ_ZIVOTINJA_PO_STRANICI)) {
				// neka se aktivira ovaj objekat koji je u ovom opsegu
				if (zivotinjaJeNadjena [i] == true) {
					zivotinjeAlbum [i].SetActive (true);
					zivotinjeAlbumSilueta [i].SetActive (false);
				} else {
					zivotinjeAlbum [i].SetActive (false);
					zivotinjeAlbumSilueta [i].SetActive (true);
				}
			} else {
				zivotinjeAlbum [i].SetActive (false);
				zivotinjeAlbumSilueta [i].SetActive (false);
			}
		}
	}

	// PrikazZivotinjaNext
	// <summary>
	/// Prikaz zivotinje next.
	/// </summary>
	public void PrikazZivotinjaNext ()
	{
		// Going forward stops at page 9; a call there only refreshes the display.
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

		// Called after the page counter moves, so labels match the newly shown page.
		PostaviImenaZivotinja ();

		for (int i = 0; i < UKUPAN_BROJ_SVIH_ZIVOTINJA; i++) {
			if (i >= (aktivnaStranicaZivotinje * BROJ_ZIVOTINJA_PO_STRANICI) && i < ((aktivnaStranicaZivotinje + 1) * BROJ_ZIVOTINJA_PO_STRANICI)) {
				// neka se aktivira ovaj objekat koji je u ovom opsegu
				if (zivotinjaJeNadjena [i] == true) {
					zivotinjeAlbum [i].SetActive (true);
					zivotinjeAlbumSilueta [i].SetActive (false);
				} else {
					zivotinjeAlbum [i].SetActive (false);
					zivotinjeAlbumSilueta [i].SetActive (true);
				}
			} else {
				zivotinjeAlbum [i].SetActive (false);
				zivotinjeAlbumSilueta [i].SetActive (false);
			}
		}
	}

	// ZatamniStaTrebaUGlavnomEkranu
	// <summary>
	/// Zatamni sta treba u glavnom ekranu.
	/// </summary>
	public void ZatamniStaTrebaUGlavnomEkranu (float color, float alpha)
	{
		// Applies one grey level and alpha to the zoom buttons and the back-to-main-menu button.
		// The fade steps pass the inverse of the album's values here.
		float c = color;
		float a = alpha;
		zoomIn.GetComponent<Renderer> ().material.color = new Color (c, c, c, a);
		zoomInSkrivenaLokacija.GetComponent<Renderer> ().material.color = new Color (c, c, c, a);
		backToMainMenu.GetComponent<Renderer> ().material.color = new Color (c, c, c, a);
	}

	//************************************************************************//

	// brodovi

	// UzmiPozicijeBrodova
	// <summary>
	/// Uzmi pozicije brodova.
	/// </summary>
	public void  UzmiPozicijeBrodova ()
	{
		// Fills 60 slots, five pages of 12. On each page, slots 0-5 form a two-column block at x
		// -650 and -250, and slots 6-11 form a second block at x 240 and 640, each with rows at y
		// 330, 30 and -270. For example, slot 15 is page 1 slot 3, at (-250, 30).
		for (int i = 0; i < 5; i++) {
			pozicijaBrodaX [0 + i * 12] = -650;
			pozicijaBrodaY [0 + i * 12] = 330;
			pozicijaBrodaX [1 + i * 12] = -250;
			pozicijaBrodaY [1 + i * 12] = 330;
			pozicijaBrodaX [2 + i * 12] = -650;
			pozicijaBrodaY [2 + i * 12] = 30;
			pozicijaBrodaX [3 + i * 12] = -250;
			pozicijaBrodaY [3 + i * 12] = 30;
			pozicijaBrodaX [4 + i * 12] = -650;
			pozicijaBrodaY [4 + i * 12] = -270;
			pozicijaBrodaX [5 + i * 12] = -250;
			pozicijaBrodaY [5 + i * 12] = -270;
			pozicijaBrodaX [6 + i * 12] = 240;
			pozicijaBrodaY [6 + i * 12] = 330;
			pozicijaBrodaX [7 + i * 12] = 640;
			pozicijaBrodaY [7 + i * 12] = 330;
			pozicijaBrodaX [8 + i * 12] = 240;
			pozicijaBrodaY [8 + i * 12] = 30;
			pozicijaBrodaX [9 + i * 12] = 640;
			pozicijaBrodaY [9 + i * 12] = 30;
			pozicijaBrodaX [10 + i * 12] = 240;
			pozicijaBrodaY [10 + i * 12] = -270;
			pozicijaBrodaX [11 + i * 12] = 640;
			pozicijaBrodaY [11 + i * 12] = -270;
		}
	}

	// UzmiImenaBrodova
	// <summary>
	/// Uzmi imena brodova.
	/// </summary>
	public void UzmiImenaBrodova ()
	{
		// All 60 ship names are set to a single space.
		for (int i = 0; i < 60; i++) {
			imenaBrodova [i] = " ";
		}
	}

	// PrikazBrodovaMouseOver
	// <summary>
	/// Prikaz brodova mouse over.
	/// </summary>
	public bool PrikazBrodovaMouseOver (GameObject xxx)
	{
		// ! napomena ! mora da ostane ovaj bool povratnog tipa -> x2 YES
		bool aktiviranoDugme = false;
		// Uses the same hover rule as the animal album: sprite index 1 for the matched button,
		// index 0 for the other two, false if nothing matches.
		if (brodoviStrelicaPrevious == xxx) {
			brodoviStrelicaPrevious.GetComponent<SpriteRenderer> ().sprite = mustraBrodoviStrelicaPrevious [1].GetComponent<SpriteRenderer> ().sprite;
			brodoviStrelicaNext.GetComponent<SpriteRenderer> ().sprite = mustraBrodoviStrelicaNext [0].GetComponent<SpriteRenderer> ().sprite;
			brodoviBack.GetComponent<SpriteRenderer> ().sprite = mustraBrodoviBack [0].GetComponent<SpriteRenderer> ().sprite;
			aktiviranoDugme = true;
		}
		if (brodoviStrelicaNext == xxx) {	
			brodoviStrelicaNext.GetComponent<SpriteRenderer> ().sprite = mustraBrodoviStrelicaNext [1].GetComponent<SpriteRenderer> ().sprite;
			brodoviStrelicaPrevious.GetComponent<SpriteRenderer> ().sprite = mustraBrodoviStrelicaPrevious [0].GetComponent<SpriteRenderer> ().sprite;
			brodoviBack.GetComponent<SpriteRenderer> ().sprite = mustraBrodoviBack [0].GetComponent<SpriteRenderer> ().sprite;
			aktiviranoDugme = true;
		}
		if (brodoviBack == xxx) {
			brodoviBack.GetComponent<SpriteRenderer> ().sprite = mustraBrodoviBack [1].GetComponent<SpriteRenderer> ().sprite;
			brodoviStrelicaPrevious.GetComponent<SpriteRenderer> ().sprite = mustraBrodoviStrelicaPrevious [0].GetComponent<SpriteRenderer> ().sprite;
			brodoviStrelicaNext.GetComponent<SpriteRenderer> ().sprite = mustraBrodoviStrelicaNext [0].GetComponent<SpriteRenderer> ().sprite;
			aktiviranoDugme = true;
		}


		return aktiviranoDugme;
	}

	// PrikazBrodovaMouseNotOver
	// <summary>
	/// Prikaz brodova mouse not over.
	/// </summary>
	public void PrikazBrodovaMouseNotOver ()
	{
		// Restores all three ship buttons to their index 0 sprite.
		brodoviStrelicaPrevious.GetComponent<SpriteRenderer> ().sprite = mustraBrodoviStrelicaPrevious [0].GetComponent<SpriteRenderer> ().sprite;
		brodoviStrelicaNext.GetComponent<SpriteRenderer> ().sprite = mustraBrodoviStrelicaNext [0].GetComponent<SpriteRenderer> ().sprite;
		brodoviBack.GetComponent<SpriteRenderer> ().sprite = mustraBrodoviBack [0].GetComponent<SpriteRenderer> ().sprite;
	}

	// PrikazBrodovaPritisnutoDugme
	// <summary>
	/// Prikaz brodova dodirnuto dugme.
	/// </summary>
	public int PrikazBrodovaPritisnutoDugme (GameObject xxx)
	{
		// Codes match the animal album: -10 for no button, 1 for previous, 2 for next and 3 for
		// back.
		int pritisnutoDugme = -10;

		if (brodoviStrelicaPrevious == xxx) {
			pritisnutoDugme = 1;
		}
		if (brodoviStrelicaNext == xxx) {	
			pritisnutoDugme = 2;
		}
		if (brodoviBack == xxx) {
			pritisnutoDugme = 3;
		}

		return pritisnutoDugme;
	}

	// MapaSetTimeOfAnimationPrikazBrodovaToZero
	// <summary>
	/// Mapa postavi vreme animacije prikaz brodova na nulu.
	/// </summary>
	public void MapaSetTimeOfAnimationPrikazBrodovaToZero ()
	{
		// Shared by the ship fade-in and fade-out, so it has to be reset before each of them.
		timeOfAnimationPrikazBrodova = 0f;
	}

	// MapaZatamniPrikazBrodova
	// <summary>
	/// Mapa zatamni prikaz brodova.
	/// </summary>
	public void MapaZatamniPrikazBrodova ()
	{
		// Sets the ship album to transparent black as the starting look for a fade-in; active
		// state is untouched.
		podlogaZaPrikazBrodova.GetComponent<Renderer> ().material.color = new Color (0f, 0f, 0f, 0f);
		this.brodoviStrelicaPrevious.GetComponent<Renderer> ().material.color = new Color (0f, 0f, 0f, 0f);
		this.brodoviStrelicaNext.GetComponent<Renderer> ().material.color = new Color (0f, 0f, 0f, 0f);
		this.brodoviBack.GetComponent<Renderer> ().material.color = new Color (0f, 0f, 0f, 0f);	

		// The ship album has a fixed 60 entries, matching five pages of 12.
		for (int i = 0; i < 60; i++) {
			this.brodoviAlbum [i].GetComponent<Renderer> ().material.color = new Color (0f, 0f, 0f, 0f);
			this.brodoviAlbumSilueta [i].GetComponent<Renderer> ().material.color = new Color (0f, 0f, 0f, 0f);
		}

		this.images = this.slikaZaIspisImenaBrodova.GetComponentsInChildren<Image> ();
		foreach (Image image in images) {
			image.color = new Color (0f, 0f, 0f, 0f);
		}

		// The 12 ship labels stay grey at 0.3, with alpha set to 0.
		for (int i = 0; i < 12; i++) {
			float r, g, b, a;
			r = 0.3f;
			g = 0.3f;
			b = 0.3f;
			a = 0f;
			this.ispisImenaBrodova[i].color = new Color(r, g, b, a);
		}


	}

	// PrikazBrodovaAnimirajFadeInElemenata
	// <summary>
	/// Prikaz brodova animiraj fade in elemenata.
	/// </summary>
	public bool PrikazBrodovaAnimirajFadeInElemenata ()
	{
		bool vratiDaLiJeKraj = false;

		// Accumulates game time exactly as the animal fade does.
		timeOfAnimationPrikazBrodova += Time.deltaTime;

		// fade in
		float color = 1 * (timeOfAnimationPrikazBrodova / 0.25f);
		if (color > 1) {
			color = 1;
		}
		float alphaValue = color;

		// fade out
		float colorS = 1 - 1 * (timeOfAnimationPrikazBrodova / 0.25f);
		if (colorS < 0) {
			colorS = 0;
		}
		float alphaValueS = colorS;


		// Reported on the first frame past 0.25 s, after which this frame still writes the final
		// clamped colours.
		if (timeOfAnimationPrikazBrodova > 0.25f) {
			vratiDaLiJeKraj = true;
		}



		podlogaZaPrikazBrodova.GetComponent<Renderer> ().material.color = new Color (color, color, color, alphaValue);
		this.brodoviStrelicaPrevious.GetComponent<Renderer> ().material.color = new Color (color, color, color, alphaValue);
		this.brodoviStrelicaNext.GetComponent<Renderer> ().material.color = new Color (color, color, color, alphaValue);
		this.brodoviBack.GetComponent<Renderer> ().material.color = new Color (color, color, color, alphaValue);

		for (int i = 0; i < 60; i++) {
			this.brodoviAlbum [i].GetComponent<Renderer> ().material.color = new Color (color, color, color, alphaValue);
			this.brodoviAlbumSilueta [i].GetComponent<Renderer> ().material.color = new Color (color, color, color, alphaValue);
		}

		this.images = this.slikaZaIspisImenaBrodova.GetComponentsInChildren<Image> ();
		foreach (Image image in images) {
			image.color = new Color (color, color, color, alphaValue);
		}

		for (int i = 0; i < 12; i++) {
			float r, g, b, a;
			r = 0.3f;
			g = 0.3f;
			b = 0.3f;
			a = alphaValue;
			this.ispisImenaBrodova[i].color = new Color(r, g, b, a);
		}

		// Fades the main-screen buttons out while the ship album fades in.
		ZatamniStaTrebaUGlavnomEkranu (colorS, alphaValueS);

		return vratiDaLiJeKraj;
	}

	// PrikazBrodovaAnimirajFadeOutElemenata
	// <summary>
	/// Prikaz brodova animiraj fade out elemenata.
	/// </summary>
	public bool PrikazBrodovaAnimirajFadeOutElemenata ()
	{
		bool vratiDaLiJeKraj = false;

		timeOfAnimationPrikazBrodova += Time.deltaTime;

		// fade out
		float color = 1 - 1 * (timeOfAnimationPrikazBrodova / 0.25f);
		if (color < 0) {
			color = 0;
		}
		float alphaValue = color;


		// fade in
		float colorS = 0 + (timeOfAnimationPrikazBrodova / 0.25f);
		if (colorS > 1) {
			colorS = 1;
		}
		float alphaValueS = colorS;


		// Returning true leaves the objects active; MapaDeaktivirajPrikazBrodova hides them.
		if (timeOfAnimationPrikazBrodova > 0.25f) {
			vratiDaLiJeKraj = true;
		}



		podlogaZaPrikazBrodova.GetComponent<Renderer> ().material.color = new Color (color, color, color, alphaValue);
		this.brodoviStrelicaPrevious.GetComponent<Renderer> ().material.color = new Color (color, color, color, alphaValue);
		this.brodoviStrelicaNext.GetComponent<Renderer> ().material.color = new Color (color, color, color, alphaValue);
		this.brodoviBack.GetComponent<Renderer> ().material.color = new Color (color, color, color, alphaValue);	

		for (int i = 0; i < 60; i++) {
			this.brodoviAlbum [i].GetComponent<Renderer> ().material.color = new Color (color, color, color, alphaValue);
			this.brodoviAlbumSilueta [i].GetComponent<Renderer> ().material.color = new Color (color, color, color, alphaValue);
		}

		this.images = this.slikaZaIspisImenaBrodova.GetComponentsInChildren<Image> ();
		foreach (Image image in images) {
			image.color = new Color (color, color, color, alphaValue);
		}

		for (int i = 0; i < 12; i++) {
			float r, g, b, a;
			r = 0.3f;
			g = 0.3f;
			b = 0.3f;
			a = alphaValue;
			this.ispisImenaBrodova[i].color = new Color(r, g, b, a);
		}

		// Brings the main-screen buttons back as the ship album fades out.
		ZatamniStaTrebaUGlavnomEkranu (colorS, alphaValueS);

		return vratiDaLiJeKraj;
	}

	// MapaAktivirajPrikazBrodova
	// <summary>
	/// Mapa aktiviraj prikaz brodova.
	/// indexAktivnogIgraca -> indexSelektovanogIgraca
	/// </summary>
	public void MapaAktivirajPrikazBrodova (int indexAktivnogIgraca)
	{
		// Opening starts at page 0, so the previous arrow is hidden and the next arrow is shown,
		// since 0 < 4. Ship pages run from 0 to 4.
		aktivnaStranicaBrodova = 0;
		// Loads the found flags before the page is drawn, because the loop below reads
		// brodJeNadjen.
		PostaviKojiSuBrodoviNadjeni (indexAktivnogIgraca);
		PostaviImenaBrodova ();

		podlogaZaPrikazBrodova.SetActive (true);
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
		brodoviBack.SetActive (true);

		slikaZaIspisImenaBrodova.SetActive (true);

		// Page p shows ships 12p to 12p+11; for example page 1 shows 12 to 23. A found ship shows
		// its sprite, an unfound one its silhouette, and other pages are hidden.
		for (int i = 0; i < 60; i++) {
			if (i >= (aktivnaStranicaBrodova * 12) && i < ((aktivnaStranicaBrodova + 1) * 12)) {
				// neka se aktivira ovaj objekat koji je u ovom opsegu
				if (brodJeNadjen [i] == true) {
					brodoviAlbum [i].SetActive (true);
					brodoviAlbumSilueta [i].SetActive (false);
				} else {
					brodoviAlbum [i].SetActive (false);
					brodoviAlbumSilueta [i].SetActive (true);
				}
			} else {
				brodoviAlbum [i].SetActive (false);
				brodoviAlbumSilueta [i].SetActive (false);
			}
		}

	}

	// MapaDeaktivirajPrikazBrodova
	// <summary>
	/// Mapa deaktiviraj prikaz brodova.
	/// </summary>
	public void MapaDeaktivirajPrikazBrodova ()
	{
		// Hides the whole ship album, every page included.
		podlogaZaPrikazBrodova.SetActive (false);

		brodoviStrelicaPrevious.SetActive (false);
		brodoviStrelicaNext.SetActive (false);
		brodoviBack.SetActive (false);

		slikaZaIspisImenaBrodova.SetActive (false);

		for (int i = 0; i < 60; i++) {
			brodoviAlbum [i].SetActive (false);
			brodoviAlbumSilueta [i].SetActive (false);
		}
	}

	// PostaviKojiSuBrodoviNadjeni
	// <summary>
	/// Postavi koji su brodovi nadjeni.
	/// </summary>
	public void PostaviKojiSuBrodoviNadjeni (int activePlayerIndex)
	{
		// activePlayerIndex -> selected player index

		docpath = Application.persistentDataPath;
		// Reads the same per-player save file as PostaviKojeSuZivotinjeNadjene, with the same
		// 1-based file number.
		string text = System.IO.File.ReadAllText (docpath + "/Player" + System.Convert.ToString (activePlayerIndex + 1) + ".text");

		// Each pass reads one character at 201 + 3i, one position before the animal digit for the
		// same i, and sets ship i/2. For example, i = 2 sets ship 1 from text[207]. Only indices
		// below half of UKUPAN_BROJ_NIVOA, rounded up, are set here.
		for (int i = 0; i < UKUPAN_BROJ_NIVOA; i += 2) {
			int brojBrodova = text [201 + 3 * i] - 48;
			int indexBroda = i / 2;

			// obradi za nulu
			if (brojBrodova == 0) {
				brodJeNadjen [indexBroda] = false;
			}

			// obradi za ostale vrednosti
			if (brojBrodova != 0) {
				brodJeNadjen [indexBroda] = true;
			}
		}
	}

}
