/*
 * Drives two paged collection albums on the level map, one of animals and one of ships, each made
 * of a backdrop, previous, next and back buttons, a picture and a silhouette object per item, and
 * a strip of name labels. Opening an album reads the active player's save text from persistent
 * data to decide which items are found, then shows page 0; the animal album also has Previous and
 * Next methods that change the page. Hover and click helpers swap button sprites and turn a
 * clicked object into a code 1, 2 or 3. Each fade method adds Time.deltaTime to a shared timer, so
 * the timer must be zeroed before a fade starts; the same ratio drives the album one way and the
 * main screen buttons the other way. Ship positions and names are filled from fixed values.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using System;
using System.Xml.Serialization;
using System.IO;
using UnityEngine.UI;


public partial class Level13 : MonoBehaviour {

	
	



	/// <summary>
	/// Reports whether the hovered object is one of the animal album's three buttons and, if so,
	/// gives it its highlighted sprite (element 1 of its mustra array) while the other two get
	/// element 0. An object that matches none leaves every sprite as it was and returns false, so
	/// resetting the sprites is left to PrikazZivotinjaMouseNotOver.
	/// </summary>
	public bool PrikazZivotinjaMouseOver(GameObject xxx){

		bool rezultat = false;
		if (zivotinjeStrelicaPrevious == xxx){
			zivotinjeStrelicaPrevious.GetComponent<SpriteRenderer>().sprite = mustraZivotinjeStrelicaPrevious[1].GetComponent<SpriteRenderer>().sprite;
			zivotinjeStrelicaNext.GetComponent<SpriteRenderer>().sprite = mustraZivotinjeStrelicaNext[0].GetComponent<SpriteRenderer>().sprite;
			zivotinjeBack.GetComponent<SpriteRenderer>().sprite = mustraZivotinjeBack[0].GetComponent<SpriteRenderer>().sprite;
			rezultat = true;
		}
		if (zivotinjeStrelicaNext == xxx){
			zivotinjeStrelicaNext.GetComponent<SpriteRenderer>().sprite = mustraZivotinjeStrelicaNext[1].GetComponent<SpriteRenderer>().sprite;
			zivotinjeStrelicaPrevious.GetComponent<SpriteRenderer>().sprite = mustraZivotinjeStrelicaPrevious[0].GetComponent<SpriteRenderer>().sprite;
			zivotinjeBack.GetComponent<SpriteRenderer>().sprite = mustraZivotinjeBack[0].GetComponent<SpriteRenderer>().sprite;
			rezultat = true;
		}
		if (zivotinjeBack == xxx){
			zivotinjeBack.GetComponent<SpriteRenderer>().sprite = mustraZivotinjeBack[1].GetComponent<SpriteRenderer>().sprite;
			zivotinjeStrelicaPrevious.GetComponent<SpriteRenderer>().sprite = mustraZivotinjeStrelicaPrevious[0].GetComponent<SpriteRenderer>().sprite;
			zivotinjeStrelicaNext.GetComponent<SpriteRenderer>().sprite = mustraZivotinjeStrelicaNext[0].GetComponent<SpriteRenderer>().sprite;
			rezultat = true;
		}
		return rezultat;
	}

	/// <summary>
	/// Restores all three animal album buttons to their normal sprite, element 0 of each mustra
	/// array, whatever was hovered before.
	/// </summary>
	public void PrikazZivotinjaMouseNotOver(){
		
		zivotinjeStrelicaPrevious.GetComponent<SpriteRenderer>().sprite = mustraZivotinjeStrelicaPrevious[0].GetComponent<SpriteRenderer>().sprite;
		zivotinjeStrelicaNext.GetComponent<SpriteRenderer>().sprite = mustraZivotinjeStrelicaNext[0].GetComponent<SpriteRenderer>().sprite;
		zivotinjeBack.GetComponent<SpriteRenderer>().sprite = mustraZivotinjeBack[0].GetComponent<SpriteRenderer>().sprite;
	}

	/// <summary>
	/// Maps a clicked object to a button code: 1 for previous, 2 for next, 3 for back, and -10 when
	/// it is none of them; each test overwrites the result, so the last match wins.
	/// </summary>
	public int PrikazZivotinjaPritisnutoDugme(GameObject xxx){
		
		int rezultat = -10;
		if (zivotinjeStrelicaPrevious == xxx){
			rezultat = 1;
		}
		if (zivotinjeStrelicaNext == xxx){
			rezultat = 2;
		}
		if (zivotinjeBack == xxx){
			rezultat = 3;
		}
		return rezultat;
	}

	/// <summary>
	/// Each fade step adds Time.deltaTime to this timer, so it has to be zeroed before every fade
	/// in or fade out, or the fade starts part way through or finishes at once.
	/// </summary>
	public void MapaSetTimeOfAnimationPrikazZivotinjaToZero(){
		timeOfAnimationPrikazZivotinja = 0f;
	}

	/// <summary>
	/// Puts every album element at fully transparent black, the starting point of the fade in; the
	/// name labels keep their 0.3 gray and only lose alpha, which matches the color the fade
	/// methods give them.
	/// </summary>
	public void MapaZatamniPrikazZivotinja(){
		// Reading Renderer.material gives each object its own material instance, so the tint
		// applies to that object alone.
		podlogaZaPrikazZivotinja.GetComponent<Renderer>().material.color = new Color (0, 0, 0, 0);
		zivotinjeStrelicaPrevious.GetComponent<Renderer>().material.color = new Color (0, 0, 0, 0);
		zivotinjeStrelicaNext.GetComponent<Renderer>().material.color = new Color (0, 0, 0, 0);
		zivotinjeBack.GetComponent<Renderer>().material.color = new Color (0, 0, 0, 0);
		for (int i = 0; i < UKUPAN_BROJ_SVIH_ZIVOTINJA; i++){
			zivotinjeAlbum[i].GetComponent<Renderer>().material.color = new Color(0, 0, 0, 0);
			zivotinjeAlbumSilueta[i].GetComponent<Renderer>().material.color = new Color(0, 0, 0, 0);
		}
		// The Image list is fetched again on every call and kept in the shared images field, which
		// the fade methods also overwrite.
		images = slikaZaIspisImenaZivotinja.GetComponentsInChildren<Image>();
		foreach (Image image in images){
			image.color = new Color (0, 0, 0, 0);
		}

		for (int i = 0; i < BROJ_ZIVOTINJA_PO_STRANICI; i++){
			float x = 0.3f;
			float y = 0.3f;
			float z = 0.3f;
			float w = 0f;
			ispisImenaZivotinja[i].color = new Color(x, y, z, w);
		}
	}

	/// <summary>
	/// One frame of the animal album fade in over 0.25 seconds: the ratio t / 0.25, clamped to 1,
	/// is both the gray level and the alpha of the album, so it rises from transparent black to an
	/// opaque white tint. 1 minus that ratio, clamped to 0, dims the main screen buttons through
	/// ZatamniStaTrebaUGlavnomEkranu. For example, at t = 0.1 the album is at 0.4 and the main
	/// screen at 0.6.
	/// </summary>
	public  bool PrikazZivotinjaAnimirajFadeInElemenata(){

		bool rezultat = false;

		timeOfAnimationPrikazZivotinja += Time.deltaTime;
		float valueOfAlpha = 1f * (timeOfAnimationPrikazZivotinja / 0.25f);
		if (valueOfAlpha > 1f){
			valueOfAlpha = 1f;
		}

		float valueOfAlphq = valueOfAlpha;
		float valueOfColor = 1f - 1f * (timeOfAnimationPrikazZivotinja / 0.25f);
		if (valueOfColor < 0f){
			valueOfColor = 0f;
		}
		float valueOfColoe = valueOfColor;
		// The test is strictly greater, so a frame landing exactly on 0.25 draws the full value
		// but still returns false, and one more call is needed before true comes back.
		if (timeOfAnimationPrikazZivotinja > 0.25f){
			rezultat = true;
		}
		//************************************ za fade in cemo koristiti 0.25f
		//************************************ za fade out cemo koristiti 0.25f
		//************************************ ukupno ce to da bude 0.5f prelaz

		
		
		podlogaZaPrikazZivotinja.GetComponent<Renderer>().material.color = new Color (valueOfAlpha, valueOfAlpha, valueOfAlpha, valueOfAlphq);
		zivotinjeStrelicaPrevious.GetComponent<Renderer>().material.color = new Color (valueOfAlpha, valueOfAlpha, valueOfAlpha, valueOfAlphq);
		zivotinjeStrelicaNext.GetComponent<Renderer>().material.color = new Color (valueOfAlpha, valueOfAlpha, valueOfAlpha, valueOfAlphq);
		zivotinjeBack.GetComponent<Renderer>().material.color = new Color (valueOfAlpha, valueOfAlpha, valueOfAlpha, valueOfAlphq);
		for (int i = 0; i < UKUPAN_BROJ_SVIH_ZIVOTINJA; i++){
			zivotinjeAlbum[i].GetComponent<Renderer>().material.color = new Color(valueOfAlpha, valueOfAlpha, valueOfAlpha, valueOfAlphq);
			zivotinjeAlbumSilueta[i].GetComponent<Renderer>().material.color = new Color(valueOfAlpha, valueOfAlpha, valueOfAlpha, valueOfAlphq);
		}
		images = slikaZaIspisImenaZivotinja.GetComponentsInChildren<Image>();
		foreach (Image image in images){
			image.color = new Color (valueOfAlpha, valueOfAlpha, valueOfAlpha, valueOfAlphq);
		}

		// Name labels keep their fixed 0.3 gray and follow the fade only through alpha, so their
		// text never brightens to white.
		for (int i = 0; i < BROJ_ZIVOTINJA_PO_STRANICI; i++){
			float x = 0.3f;
			float y = 0.3f;
			float z = 0.3f;
			float w = valueOfAlphq;
			ispisImenaZivotinja[i].color = new Color(x, y, z, w);
		}

		ZatamniStaTrebaUGlavnomEkranu(valueOfColor, valueOfColoe);
		return rezultat;
	}

	/// <summary>
	/// Mirror of the fade in: the album's gray and alpha fall as 1 - t / 0.25, clamped at 0, while
	/// the main screen buttons rise as t / 0.25, clamped at 1. At t = 0.2 the album is at 0.2 and
	/// the main screen at 0.8; true is returned once the timer passes 0.25.
	/// </summary>
	public  bool PrikazZivotinjaAnimirajFadeOutElemenata(){
		
		bool rezultat = false;
		
		timeOfAnimationPrikazZivotinja += Time.deltaTime;
		float valueOfAlpha = 1f - 1f * (timeOfAnimationPrikazZivotinja / 0.25f);
		if (valueOfAlpha < 0f){
			valueOfAlpha = 0f;
		}
		float valueOfAlphq = valueOfAlpha;
		float valueOfColor = 1f * (timeOfAnimationPrikazZivotinja / 0.25f);
		if (valueOfColor > 1f){
			valueOfColor = 1f;
		}
		float valueOfColoe = valueOfColor;
		if (timeOfAnimationPrikazZivotinja > 0.25f){
			rezultat = true;
		}
		//************************************ za fade in cemo koristiti 0.25f
		//************************************ za fade out cemo koristiti 0.25f
		//************************************ ukupno ce to da bude 0.5f prelaz
		
		
		
		podlogaZaPrikazZivotinja.GetComponent<Renderer>().material.color = new Color (valueOfAlpha, valueOfAlpha, valueOfAlpha, valueOfAlphq);
		zivotinjeStrelicaPrevious.GetComponent<Renderer>().material.color = new Color (valueOfAlpha, valueOfAlpha, valueOfAlpha, valueOfAlphq);
		zivotinjeStrelicaNext.GetComponent<Renderer>().material.color = new Color (valueOfAlpha, valueOfAlpha, valueOfAlpha, valueOfAlphq);
		zivotinjeBack.GetComponent<Renderer>().material.color = new Color (valueOfAlpha, valueOfAlpha, valueOfAlpha, valueOfAlphq);
		for (int i = 0; i < UKUPAN_BROJ_SVIH_ZIVOTINJA; i++){
			zivotinjeAlbum[i].GetComponent<Renderer>().material.color = new Color(valueOfAlpha, valueOfAlpha, valueOfAlpha, valueOfAlphq);
			zivotinjeAlbumSilueta[i].GetComponent<Renderer>().material.color = new Color(valueOfAlpha, valueOfAlpha, valueOfAlpha, valueOfAlphq);
		}
		images = slikaZaIspisImenaZivotinja.GetComponentsInChildren<Image>();
		foreach (Image image in images){
			image.color = new Color (valueOfAlpha, valueOfAlpha, valueOfAlpha, valueOfAlphq);
		}

		for (int i = 0; i < BROJ_ZIVOTINJA_PO_STRANICI; i++){
		float x = 0.3f;
		float y = 0.3f;
		float z = 0.3f;
		float w = valueOfAlphq;
		ispisImenaZivotinja[i].color = new Color(x, y, z, w);
		}
		
		ZatamniStaTrebaUGlavnomEkranu(valueOfColor, valueOfColoe);
		return rezultat;
	}

	/// <summary>
	/// Opens the animal album on page 0 for the given player index. The found flags must be loaded
	/// before PostaviImenaZivotinja runs, since names are shown only for found animals. With the
	/// page reset to 0, the previous arrow ends hidden and the next arrow shown; the tests against
	/// 0 and 9 follow the same rules as Previous and Next, where 9 is the last page.
	/// </summary>
	public void MapaAktivirajPrikazZivotinja(int indexAktivnogIgraca){
		aktivnaStranicaZivotinje = 0;
		PostaviKojeSuZivotinjeNadjene(indexAktivnogIgraca);
		PostaviImenaZivotinja();
		
		podlogaZaPrikazZivotinja.SetActive(true);
		if (aktivnaStranicaZivotinje > 0){
			zivotinjeStrelicaPrevious.SetActive(true);
		}
		else {
			zivotinjeStrelicaPrevious.SetActive(false);
		}
		if (aktivnaStranicaZivotinje < 9){
			zivotinjeStrelicaNext.SetActive(true);
		}
		else {
			zivotinjeStrelicaNext.SetActive(false);
		}
		zivotinjeBack.SetActive(true);
		slikaZaIspisImenaZivotinja.SetActive(true);

		// Only indices in the current page window, from page * BROJ_ZIVOTINJA_PO_STRANICI up to
		// but not including (page + 1) * BROJ_ZIVOTINJA_PO_STRANICI, are shown: the picture when
		// the animal is found, the silhouette when it is not. Every other animal has both objects
		// hidden, so each visible slot has exactly one of the two active.
		for (int i = 0; i < UKUPAN_BROJ_SVIH_ZIVOTINJA; i++){
			if ( ((i >= aktivnaStranicaZivotinje * BROJ_ZIVOTINJA_PO_STRANICI) && (i < ((aktivnaStranicaZivotinje + 1) * BROJ_ZIVOTINJA_PO_STRANICI)) ) ){
				if (zivotinjaJeNadjena[i]){
					zivotinjeAlbum[i].SetActive(true);
					zivotinjeAlbumSilueta[i].SetActive(false);
				}
				else{
					zivotinjeAlbum[i].SetActive(false);
					zivotinjeAlbumSilueta[i].SetActive(true);
				}

			}
			else{
				zivotinjeAlbum[i].SetActive(false);
				zivotinjeAlbumSilueta[i].SetActive(false);
			}
		}
	}

	/// <summary>
	/// Hides the backdrop, the three buttons, the name strip and both objects of every animal,
	/// whatever page is active; the page number and the found flags stay as they are.
	/// </summary>
	public void MapaDeaktivirajPrikazZivotinja(){
		podlogaZaPrikazZivotinja.SetActive(false);
		zivotinjeStrelicaPrevious.SetActive(false);
		zivotinjeStrelicaNext.SetActive(false);
		zivotinjeBack.SetActive(false);
		slikaZaIspisImenaZivotinja.SetActive(false);
		for (int i = 0; i < UKUPAN_BROJ_SVIH_ZIVOTINJA; i++){
			zivotinjeAlbum[i].SetActive(false);
			zivotinjeAlbumSilueta[i].SetActive(false);
		}
	}

	/// <summary>
	/// Loads found animals from the player's save text in persistent data, in the file Player plus
	/// the 1-based player number plus .text, so index 0 reads Player1.text. Only even level indices
	/// i are read, each as one digit at character 202 + 3 * i. That digit counts how many of the
	/// three animals for level pair i / 2 are found, filled from the first slot. For example, i = 2
	/// reads character 208 and, if it is 2, marks animals 3 and 4 found and animal 5 not found.
	/// </summary>
	public void PostaviKojeSuZivotinjeNadjene(int activePlayerIndex){
		docpath = Application.persistentDataPath;
		string line = File.ReadAllText(docpath + "/Player" + Convert.ToString(activePlayerIndex + 1) + ".text");
		
		//********** jednocifren moze da bude broj koji predstavlja maksimalnu asocijaciju u jednom nivou [0, 1, 2, 3]
		//********** on ce da oznacava koje su to asocijacije nadjene
		//******* stavicemo da su one smestene jedna kraj druge 
		for (int i = 0; i < UKUPAN_BROJ_NIVOA; i += 2){
			
			int pos = i / 2;
			// A character outside 0 to 3 matches none of the branches, which leaves the three
			// flags for this pair as an earlier load set them; a text shorter than the highest
			// offset read makes the indexer throw.
			int isDone = line[202 + 3 * i] - '0';

			if (isDone == 0){
				zivotinjaJeNadjena[3 * pos + 0] = false;
				zivotinjaJeNadjena[3 * pos + 1] = false;
				zivotinjaJeNadjena[3 * pos + 2] = false;
			}
			if (isDone == 1){
				zivotinjaJeNadjena[3 * pos + 0] = true;
				zivotinjaJeNadjena[3 * pos + 1] = false;
				zivotinjaJeNadjena[3 * pos + 2] = false;
			}
			if (isDone == 2){
				zivotinjaJeNadjena[3 * pos + 0] = true;
				zivotinjaJeNadjena[3 * pos + 1] = true;
				zivotinjaJeNadjena[3 * pos + 2] = false;
			}
			if (isDone == 3){
				zivotinjaJeNadjena[3 * pos + 0] = true;
				zivotinjaJeNadjena[3 * pos + 1] = true;
				zivotinjaJeNadjena[3 * pos + 2] = true;
			}
		}

	}

	/// <summary>
	/// Fills the per-page name labels: label i shows the name of animal page *
	/// BROJ_ZIVOTINJA_PO_STRANICI + i if that animal is found and is blanked otherwise. The
	/// horizontal scale is computed from the name in both cases, so an unfound slot keeps the scale
	/// its name would need.
	/// </summary>
	public void PostaviImenaZivotinja(){
		for (int i = 0; i < BROJ_ZIVOTINJA_PO_STRANICI; i++)
		{
			float a = VratiSirinuSlovaZivotinja(imenaZivotinja[aktivnaStranicaZivotinje * BROJ_ZIVOTINJA_PO_STRANICI + i]);
			if (zivotinjaJeNadjena[aktivnaStranicaZivotinje * BROJ_ZIVOTINJA_PO_STRANICI + i])
			{
				ispisImenaZivotinja[i].text = imenaZivotinja[aktivnaStranicaZivotinje * BROJ_ZIVOTINJA_PO_STRANICI + i];
				ispisImenaZivotinja[i].transform.localScale = new Vector3 (a, 1f, 1f);
			}
			else
			{
				ispisImenaZivotinja[i].text = string.Empty;
				ispisImenaZivotinja[i].transform.localScale = new Vector3 (a, 1f, 1f);
			}
		}
	}

	/// <summary>
	/// Estimates a horizontal text scale for a name: its length times PROSECNA_SIRINA_SLOVA is the
	/// estimated width. When that exceeds SIRINA_ZA_ISPIS_IMENA_ZIVOTINJE, the scale is available
	/// width over estimated width; otherwise it is a fixed 0.9. With, say, a letter width of 10 and
	/// 100 available, a 15-letter name gives 150 and a scale of about 0.67, while an 8-letter name
	/// gives 80 and 0.9. An empty name also gets 0.9.
	/// </summary>
	public float VratiSirinuSlovaZivotinja(string ime){
		float a = 1f;
		float b = 0f;
		foreach (char i in ime){
			b = b + PROSECNA_SIRINA_SLOVA;
		}
		if (b > SIRINA_ZA_ISPIS_IMENA_ZIVOTINJE){
			a = SIRINA_ZA_ISPIS_IMENA_ZIVOTINJE / b;
		}
		else{
			a = 0.9f;
		}
		return a;
	}

	/// <summary>
	/// Moves the animal album back one page, never below 0, then sets the arrows for the new page:
	/// previous is hidden on page 0 and next on page 9. The names are rebuilt, and the same page
	/// window test as in MapaAktivirajPrikazZivotinja decides which pictures and silhouettes are
	/// active.
	/// </summary>
	public void PrikazZivotinjaPrevious(){
		
		if (aktivnaStranicaZivotinje > 0){
			aktivnaStranicaZivotinje--;
		}
		if (aktivnaStranicaZivotinje == 0){
			zivotinjeStrelicaPrevious.SetActive(false);
		}
		else{
			zivotinjeStrelicaPrevious.SetActive(true);
		}
		if (aktivnaStranicaZivotinje == 9){
			zivotinjeStrelicaNext.SetActive(false);
		}
		else{
			zivotinjeStrelicaNext.SetActive(true);
		}
		PostaviImenaZivotinja ();
		
		for (int i = 0; i < UKUPAN_BROJ_SVIH_ZIVOTINJA; i++){
			if ( ((i >= aktivnaStranicaZivotinje * BROJ_ZIVOTINJA_PO_STRANICI) && (i < ((aktivnaStranicaZivotinje + 1) * BROJ_ZIVOTINJA_PO_STRANICI)) ) ){
				if (zivotinjaJeNadjena[i]){
					zivotinjeAlbum[i].SetActive(true);
					zivotinjeAlbumSilueta[i].SetActive(false);
				}
				else{
					zivotinjeAlbum[i].SetActive(false);
					zivotinjeAlbumSilueta[i].SetActive(true);
				}
			}
			else{
				zivotinjeAlbum[i].SetActive(false);
				zivotinjeAlbumSilueta[i].SetActive(false);
			}
		}
	}

	/// <summary>
	/// Moves forward one page, stopping at 9, and otherwise does the same refresh as
	/// PrikazZivotinjaPrevious; for example, from page 8 it lands on 9 and hides the next arrow.
	/// </summary>
	public void PrikazZivotinjaNext(){
		if (aktivnaStranicaZivotinje < 9){
			aktivnaStranicaZivotinje++;
		}
		if (aktivnaStranicaZivotinje == 9){
			zivotinjeStrelicaNext.SetActive(false);
		}
		else{
			zivotinjeStrelicaNext.SetActive(true);
		}
		if (aktivnaStranicaZivotinje == 0){
			zivotinjeStrelicaPrevious.SetActive(false);
		}
		else{
			zivotinjeStrelicaPrevious.SetActive(true);
		}
		PostaviImenaZivotinja();
		
		for (int i = 0; i < UKUPAN_BROJ_SVIH_ZIVOTINJA; i++){
			if ( ((i >= aktivnaStranicaZivotinje * BROJ_ZIVOTINJA_PO_STRANICI) && (i < ((aktivnaStranicaZivotinje + 1) * BROJ_ZIVOTINJA_PO_STRANICI)) ) ){
				if (zivotinjaJeNadjena[i]){
					zivotinjeAlbum[i].SetActive(true);
					zivotinjeAlbumSilueta[i].SetActive(false);
				}
				else{
					zivotinjeAlbum[i].SetActive(false);
					zivotinjeAlbumSilueta[i].SetActive(true);
				}
			}
			else{
				zivotinjeAlbum[i].SetActive(false);
				zivotinjeAlbumSilueta[i].SetActive(false);
			}
		}
	}

	/// <summary>
	/// Tints the main map's two zoom objects and the back-to-menu object with one gray level and
	/// one alpha. Both albums' fades call it with the inverse of the album's own value, so the main
	/// screen dims while an album shows.
	/// </summary>
	public void ZatamniStaTrebaUGlavnomEkranu(float color, float alpha){
		var boja = color;
		var alfa = alpha;
		zoomIn.GetComponent<Renderer>().material.color = new Color(boja, boja, boja, alfa);
		zoomInSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(boja, boja, boja, alfa);
		backToMainMenu.GetComponent<Renderer>().material.color = new Color(boja, boja, boja, alfa);
	}








	/// <summary>
	/// Fills the screen positions of 60 ship slots as five pages of twelve, with the same layout on
	/// each page. On the left the columns are at x -650 and -250, on the right at 240 and 640, and
	/// the rows are at y 330, 30 and -270. Slots 0 to 5 fill the left half in reading order and
	/// slots 6 to 11 the right half. For example, ship 25 is page 2, slot 1, at (-250, 330).
	/// </summary>
	public void UzmiPozicijeBrodova(){
		for (int i = 0; i < 5; i++) {
			pozicijaBrodaX [i*12+0] = -650;
			pozicijaBrodaY [i*12+0] = 330;
			pozicijaBrodaX [i*12+1] = -250;
			pozicijaBrodaY [i*12+1] = 330;
			pozicijaBrodaX [i*12+2] = -650;
			pozicijaBrodaY [i*12+2] = 30;
			pozicijaBrodaX [i*12+3] = -250;
			pozicijaBrodaY [i*12+3] = 30;
			pozicijaBrodaX [i*12+4] = -650;
			pozicijaBrodaY [i*12+4] = -270;
			pozicijaBrodaX [i*12+5] = -250;
			pozicijaBrodaY [i*12+5] = -270;

			pozicijaBrodaX [i*12+6] = 240;
			pozicijaBrodaY [i*12+6] = 330;
			pozicijaBrodaX [i*12+7] = 640;
			pozicijaBrodaY [i*12+7] = 330;
			pozicijaBrodaX [i*12+8] = 240;
			pozicijaBrodaY [i*12+8] = 30;
			pozicijaBrodaX [i*12+9] = 640;
			pozicijaBrodaY [i*12+9] = 30;
			pozicijaBrodaX [i*12+10] = 240;
			pozicijaBrodaY [i*12+10] = -270;
			pozicijaBrodaX [i*12+11] = 640;
			pozicijaBrodaY [i*12+11] = -270;
		}

	}

	/// <summary>
	/// Sets all 60 ship names to a single space, so none of them is left null.
	/// </summary>
	public void UzmiImenaBrodova(){
		for (int i = 0; i < 60; i++) {
			imenaBrodova[i] = " ";
		}
	}

	/// <summary>
	/// Ship album counterpart of PrikazZivotinjaMouseOver with the same sprite rule: the hovered
	/// button takes element 1 of its mustra array, the other two take element 0, and false is
	/// returned when nothing matches.
	/// </summary>
	public bool PrikazBrodovaMouseOver(GameObject xxx){
		
		bool rezultat = false;
		if (brodoviStrelicaPrevious == xxx){
			brodoviStrelicaPrevious.GetComponent<SpriteRenderer>().sprite = mustraBrodoviStrelicaPrevious[1].GetComponent<SpriteRenderer>().sprite;
			brodoviStrelicaNext.GetComponent<SpriteRenderer>().sprite = mustraBrodoviStrelicaNext[0].GetComponent<SpriteRenderer>().sprite;
			brodoviBack.GetComponent<SpriteRenderer>().sprite = mustraBrodoviBack[0].GetComponent<SpriteRenderer>().sprite;
			rezultat = true;
		}
		if (brodoviStrelicaNext == xxx){
			brodoviStrelicaNext.GetComponent<SpriteRenderer>().sprite = mustraBrodoviStrelicaNext[1].GetComponent<SpriteRenderer>().sprite;
			brodoviStrelicaPrevious.GetComponent<SpriteRenderer>().sprite = mustraBrodoviStrelicaPrevious[0].GetComponent<SpriteRenderer>().sprite;
			brodoviBack.GetComponent<SpriteRenderer>().sprite = mustraBrodoviBack[0].GetComponent<SpriteRenderer>().sprite;
			rezultat = true;
		}
		if (brodoviBack == xxx){
			brodoviBack.GetComponent<SpriteRenderer>().sprite = mustraBrodoviBack[1].GetComponent<SpriteRenderer>().sprite;
			brodoviStrelicaPrevious.GetComponent<SpriteRenderer>().sprite = mustraBrodoviStrelicaPrevious[0].GetComponent<SpriteRenderer>().sprite;
			brodoviStrelicaNext.GetComponent<SpriteRenderer>().sprite = mustraBrodoviStrelicaNext[0].GetComponent<SpriteRenderer>().sprite;
			rezultat = true;
		}
		return rezultat;
	}
	
	/// <summary>
	/// Resets the three ship album buttons to their element 0 sprites.
	/// </summary>
	public void PrikazBrodovaMouseNotOver(){
		
		brodoviStrelicaPrevious.GetComponent<SpriteRenderer>().sprite = mustraBrodoviStrelicaPrevious[0].GetComponent<SpriteRenderer>().sprite;
		brodoviStrelicaNext.GetComponent<SpriteRenderer>().sprite = mustraBrodoviStrelicaNext[0].GetComponent<SpriteRenderer>().sprite;
		brodoviBack.GetComponent<SpriteRenderer>().sprite = mustraBrodoviBack[0].GetComponent<SpriteRenderer>().sprite;
	}
	
	/// <summary>
	/// Same codes as the animal album: 1 for previous, 2 for next, 3 for back, and -10 for anything
	/// else.
	/// </summary>
	public int PrikazBrodovaPritisnutoDugme(GameObject xxx){
		
		int rezultat = -10;
		if (brodoviStrelicaPrevious == xxx){
			rezultat = 1;
		}
		if (brodoviStrelicaNext == xxx){
			rezultat = 2;
		}
		if (brodoviBack == xxx){
			rezultat = 3;
		}
		return rezultat;
	}
	
	/// <summary>
	/// Zeroes the ship fade timer, which both ship fade methods add to, so it must run before each
	/// ship fade.
	/// </summary>
	public void MapaSetTimeOfAnimationPrikazBrodovaToZero(){
		timeOfAnimationPrikazBrodova = 0f;
	}
	
	/// <summary>
	/// Sets the ship album to transparent black before a fade in; the ship album uses fixed counts,
	/// 60 ship slots and 12 name labels, in place of the animal constants.
	/// </summary>
	public void MapaZatamniPrikazBrodova(){
		podlogaZaPrikazBrodova.GetComponent<Renderer>().material.color = new Color (0, 0, 0, 0);
		brodoviStrelicaPrevious.GetComponent<Renderer>().material.color = new Color (0, 0, 0, 0);
		brodoviStrelicaNext.GetComponent<Renderer>().material.color = new Color (0, 0, 0, 0);
		brodoviBack.GetComponent<Renderer>().material.color = new Color (0, 0, 0, 0);
		for (int i = 0; i < 60; i++){
			brodoviAlbum[i].GetComponent<Renderer>().material.color = new Color(0, 0, 0, 0);
			brodoviAlbumSilueta[i].GetComponent<Renderer>().material.color = new Color(0, 0, 0, 0);
		}
		images = slikaZaIspisImenaBrodova.GetComponentsInChildren<Image>();
		foreach (Image image in images){
			image.color = new Color (0, 0, 0, 0);
		}
		
		for (int i = 0; i < 12; i++) {
			float x = 0.3f;
			float y = 0.3f;
			float z = 0.3f;
			float w = 0f;
			ispisImenaBrodova[i].color = new Color(x, y, z, w);
		}
	}
	
	/// <summary>
	/// One frame of the ship album fade in, with the same 0.25 second ratio and inverse dimming of
	/// the main screen as the animal fade in, but on its own timer, timeOfAnimationPrikazBrodova,
	/// so the two albums' fades do not disturb each other.
	/// </summary>
	public  bool PrikazBrodovaAnimirajFadeInElemenata(){
		
		bool rezultat = false;
		
		timeOfAnimationPrikazBrodova += Time.deltaTime;
		float valueOfAlpha = 1f * (timeOfAnimationPrikazBrodova / 0.25f);
		if (valueOfAlpha > 1f){
			valueOfAlpha = 1f;
		}
		
		float valueOfAlphq = valueOfAlpha;
		float valueOfColor = 1f - 1f * (timeOfAnimationPrikazBrodova / 0.25f);
		if (valueOfColor < 0f){
			valueOfColor = 0f;
		}
		float valueOfColoe = valueOfColor;
		if (timeOfAnimationPrikazBrodova > 0.25f){
			rezultat = true;
		}
		//************************************ za fade in cemo koristiti 0.25f
		//************************************ za fade out cemo koristiti 0.25f
		//************************************ ukupno ce to da bude 0.5f prelaz
		

		
		podlogaZaPrikazBrodova.GetComponent<Renderer>().material.color = new Color (valueOfAlpha, valueOfAlpha, valueOfAlpha, valueOfAlphq);
		brodoviStrelicaPrevious.GetComponent<Renderer>().material.color = new Color (valueOfAlpha, valueOfAlpha, valueOfAlpha, valueOfAlphq);
		brodoviStrelicaNext.GetComponent<Renderer>().material.color = new Color (valueOfAlpha, valueOfAlpha, valueOfAlpha, valueOfAlphq);
		brodoviBack.GetComponent<Renderer>().material.color = new Color (valueOfAlpha, valueOfAlpha, valueOfAlpha, valueOfAlphq);
		for (int i = 0; i < 60; i++){
			brodoviAlbum[i].GetComponent<Renderer>().material.color = new Color(valueOfAlpha, valueOfAlpha, valueOfAlpha, valueOfAlphq);
			brodoviAlbumSilueta[i].GetComponent<Renderer>().material.color = new Color(valueOfAlpha, valueOfAlpha, valueOfAlpha, valueOfAlphq);
		}
		images = slikaZaIspisImenaBrodova.GetComponentsInChildren<Image>();
		foreach (Image image in images){
			image.color = new Color (valueOfAlpha, valueOfAlpha, valueOfAlpha, valueOfAlphq);
		}
		
		for (int i = 0; i < 12; i++) {
			float x = 0.3f;
			float y = 0.3f;
			float z = 0.3f;
			float w = valueOfAlphq;
			ispisImenaBrodova[i].color = new Color(x, y, z, w);
		}
		
		ZatamniStaTrebaUGlavnomEkranu(valueOfColor, valueOfColoe);
		return rezultat;
	}
	
	/// <summary>
	/// One frame of the ship album fade out: the album value is 1 - t / 0.25 clamped at 0, the main
	/// screen value is t / 0.25 clamped at 1, and true is returned once the ship timer passes 0.25.
	/// </summary>
	public  bool PrikazBrodovaAnimirajFadeOutElemenata(){
		
		bool rezultat = false;
		
		timeOfAnimationPrikazBrodova += Time.deltaTime;
		float valueOfAlpha = 1f - 1f * (timeOfAnimationPrikazBrodova / 0.25f);
		if (valueOfAlpha < 0f){
			valueOfAlpha = 0f;
		}
		float valueOfAlphq = valueOfAlpha;
		float valueOfColor = 1f * (timeOfAnimationPrikazBrodova / 0.25f);
		if (valueOfColor > 1f){
			valueOfColor = 1f;
		}
		float valueOfColoe = valueOfColor;
		if (timeOfAnimationPrikazBrodova > 0.25f){
			rezultat = true;
		}
		//************************************ za fade in cemo koristiti 0.25f
		//************************************ za fade out cemo koristiti 0.25f
		//************************************ ukupno ce to da bude 0.5f prelaz
		
		
		
		podlogaZaPrikazBrodova.GetComponent<Renderer>().material.color = new Color (valueOfAlpha, valueOfAlpha, valueOfAlpha, valueOfAlphq);
		brodoviStrelicaPrevious.GetComponent<Renderer>().material.color = new Color (valueOfAlpha, valueOfAlpha, valueOfAlpha, valueOfAlphq);
		brodoviStrelicaNext.GetComponent<Renderer>().material.color = new Color (valueOfAlpha, valueOfAlpha, valueOfAlpha, valueOfAlphq);
		brodoviBack.GetComponent<Renderer>().material.color = new Color (valueOfAlpha, valueOfAlpha, valueOfAlpha, valueOfAlphq);
		for (int i = 0; i < 60; i++){
			brodoviAlbum[i].GetComponent<Renderer>().material.color = new Color(valueOfAlpha, valueOfAlpha, valueOfAlpha, valueOfAlphq);
			brodoviAlbumSilueta[i].GetComponent<Renderer>().material.color = new Color(valueOfAlpha, valueOfAlpha, valueOfAlpha, valueOfAlphq);
		}
		images = slikaZaIspisImenaBrodova.GetComponentsInChildren<Image>();
		foreach (Image image in images){
			image.color = new Color (valueOfAlpha, valueOfAlpha, valueOfAlpha, valueOfAlphq);
		}
		
		for (int i = 0; i < 12; i++) {
			float x = 0.3f;
			float y = 0.3f;
			float z = 0.3f;
			float w = valueOfAlphq;
			ispisImenaBrodova[i].color = new Color(x, y, z, w);
		}
		
		ZatamniStaTrebaUGlavnomEkranu(valueOfColor, valueOfColoe);
		return rezultat;
	}
	
	/// <summary>
	/// Opens the ship album on page 0: the found flags are loaded from the save text before the
	/// names are set, and the arrows follow the same rules with 4 as the last of five pages. Ships
	/// in the page window 12 * page to 12 * page + 11 show their picture when found or their
	/// silhouette when not; all others are hidden.
	/// </summary>
	public void MapaAktivirajPrikazBrodova(int indexAktivnogIgraca){
		aktivnaStranicaBrodova = 0;
		PostaviKojiSuBrodoviNadjeni(indexAktivnogIgraca);
		PostaviImenaBrodova();
		
		podlogaZaPrikazBrodova.SetActive(true);
		if (aktivnaStranicaBrodova > 0){
			brodoviStrelicaPrevious.SetActive(true);
		}
		else {
			brodoviStrelicaPrevious.SetActive(false);
		}
		if (aktivnaStranicaBrodova < 4){
			brodoviStrelicaNext.SetActive(true);
		}
		else {
			brodoviStrelicaNext.SetActive(false);
		}
		brodoviBack.SetActive(true);
		slikaZaIspisImenaBrodova.SetActive(true);
		
		for (int i = 0; i < 60; i++){
			if ( ((i >= aktivnaStranicaBrodova * 12) && (i < ((aktivnaStranicaBrodova + 1) * 12)) ) ){
				if (brodJeNadjen[i]){
					brodoviAlbum[i].SetActive(true);
					brodoviAlbumSilueta[i].SetActive(false);
				}
				else{
					brodoviAlbum[i].SetActive(false);
					brodoviAlbumSilueta[i].SetActive(true);
				}
				
			}
			else{
				brodoviAlbum[i].SetActive(false);
				brodoviAlbumSilueta[i].SetActive(false);
			}
		}
	}
	
	/// <summary>
	/// Hides every ship album object, whatever page is active.
	/// </summary>
	public void MapaDeaktivirajPrikazBrodova(){
		podlogaZaPrikazBrodova.SetActive(false);
		brodoviStrelicaPrevious.SetActive(false);
		brodoviStrelicaNext.SetActive(false);
		brodoviBack.SetActive(false);
		slikaZaIspisImenaBrodova.SetActive(false);
		for (int i = 0; i < 60; i++){
			brodoviAlbum[i].SetActive(false);
			brodoviAlbumSilueta[i].SetActive(false);
		}
	}
	
	/// <summary>
	/// Reads the same Player file as the animal loader, one character before each animal digit. For
	/// each even level index i, character 201 + 3 * i marks ship i / 2 found for any value other
	/// than 0, so a non-digit character also counts as found. For example, i = 4 reads character
	/// 213 and decides ship 2.
	/// </summary>
	public void PostaviKojiSuBrodoviNadjeni(int activePlayerIndex){
		docpath = Application.persistentDataPath;
		string line = File.ReadAllText(docpath + "/Player" + Convert.ToString(activePlayerIndex + 1) + ".text");
		
		
		
		//******* stavicemo da su one smestene jedna kraj druge 
		for (int i = 0; i < UKUPAN_BROJ_NIVOA; i += 2){
			
			int isDone = line[201 + 3 * i] - '0';
			int pos = i / 2;
			
			if (isDone == 0){
				brodJeNadjen[pos] = false;
			}
			else{
				brodJeNadjen[pos] = true;
			}
		}
	}
	


}
