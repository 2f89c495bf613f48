/*
 * Runs two paged collection albums on the map, one of animals and one of ships, each with
 * previous, next and back buttons, showing a full image for found items and a silhouette for the
 * rest. Opening an album resets its page to 0, reads the active player's save file from the
 * persistent data path to set the found flags, fills the page's name labels and shows only the
 * current page's items. The hover and click methods take the GameObject under the pointer, swap
 * button sprites and map it to a code that a caller acts on. Fades run one frame per call on a
 * per-album timer that must be reset first, returning true once 0.25 seconds have passed, while
 * the main-screen controls fade the opposite way through ZatamniStaTrebaUGlavnomEkranu.
 */
using UnityEngine;
using UnityEngine.UI;
using System.IO;
using System;

public partial class Level11 : MonoBehaviour {



	/// <summary>
	/// Hover for the animal album: when xxx is one of the three buttons, that button gets its
	/// second pattern sprite (index 1) and the other two get index 0, so at most one button looks
	/// highlighted. Returns true only on a match; for any other object no sprite is touched and
	/// false comes back, so a caller can fall back to PrikazZivotinjaMouseNotOver.
	/// </summary>
	public bool PrikazZivotinjaMouseOver(GameObject xxx){
		bool returnValue = false;
		if ( zivotinjeStrelicaPrevious == xxx) {
			zivotinjeStrelicaPrevious.GetComponent<SpriteRenderer> ().sprite = mustraZivotinjeStrelicaPrevious [1].GetComponent<SpriteRenderer> ().sprite;
			zivotinjeStrelicaNext.GetComponent<SpriteRenderer> ().sprite = mustraZivotinjeStrelicaNext [0].GetComponent<SpriteRenderer> ().sprite;
			zivotinjeBack.GetComponent<SpriteRenderer> ().sprite = mustraZivotinjeBack [0].GetComponent<SpriteRenderer> ().sprite;
			returnValue = true;
		}
		if (zivotinjeStrelicaNext == xxx) {
			zivotinjeStrelicaNext.GetComponent<SpriteRenderer> ().sprite = mustraZivotinjeStrelicaNext [1].GetComponent<SpriteRenderer> ().sprite;
			zivotinjeStrelicaPrevious.GetComponent<SpriteRenderer> ().sprite = mustraZivotinjeStrelicaPrevious [0].GetComponent<SpriteRenderer> ().sprite;
			zivotinjeBack.GetComponent<SpriteRenderer> ().sprite = mustraZivotinjeBack [0].GetComponent<SpriteRenderer> ().sprite;
			returnValue = true;
		}
		if (zivotinjeBack == xxx) {
			zivotinjeBack.GetComponent<SpriteRenderer> ().sprite = mustraZivotinjeBack [1].GetComponent<SpriteRenderer> ().sprite;
			zivotinjeStrelicaPrevious.GetComponent<SpriteRenderer> ().sprite = mustraZivotinjeStrelicaPrevious [0].GetComponent<SpriteRenderer> ().sprite;
			zivotinjeStrelicaNext.GetComponent<SpriteRenderer> ().sprite = mustraZivotinjeStrelicaNext [0].GetComponent<SpriteRenderer> ().sprite;
			returnValue = true;
		}
		return returnValue;
	}

	/// <summary>
	/// Puts all three animal-album buttons back to their index 0 sprite, undoing any highlight left
	/// by PrikazZivotinjaMouseOver.
	/// </summary>
	public void PrikazZivotinjaMouseNotOver(){
		
			zivotinjeStrelicaPrevious.GetComponent<SpriteRenderer> ().sprite = mustraZivotinjeStrelicaPrevious [0].GetComponent<SpriteRenderer> ().sprite;
			zivotinjeStrelicaNext.GetComponent<SpriteRenderer> ().sprite = mustraZivotinjeStrelicaNext [0].GetComponent<SpriteRenderer> ().sprite;
			zivotinjeBack.GetComponent<SpriteRenderer> ().sprite = mustraZivotinjeBack [0].GetComponent<SpriteRenderer> ().sprite;
		
		}

	/// <summary>
	/// Maps a clicked object to a button code: 1 for previous, 2 for next, 3 for back, and -10 when
	/// xxx is none of them.
	/// </summary>
	public int PrikazZivotinjaPritisnutoDugme(GameObject xxx){
		int returnValue= -10;
		if (zivotinjeStrelicaPrevious == xxx) {
			returnValue = 1;
		}
		if (zivotinjeStrelicaNext == xxx) {
			returnValue = 2;
		}
		if (zivotinjeBack == xxx) {
			returnValue = 3;
		}

		return returnValue;
	}





	/// <summary>
	/// Restarts the timer that both animal fade methods add deltaTime to; without this, a new fade
	/// would continue from the previous fade's elapsed time and report completion on its first
	/// frame.
	/// </summary>
	public void MapaSetTimeOfAnimationPrikazZivotinjaToZero(){
		timeOfAnimationPrikazZivotinja = 0;
	}

	/// <summary>
	/// Sets every animal-album element to colour and alpha 0, the same values fade-in produces at
	/// time zero.
	/// </summary>
	public void MapaZatamniPrikazZivotinja(){
		podlogaZaPrikazZivotinja.GetComponent<Renderer> ().material.color = new Color (0, 0, 0, 0);
		zivotinjeStrelicaPrevious.GetComponent<Renderer> ().material.color = new Color (0, 0, 0,0);
		zivotinjeStrelicaNext.GetComponent<Renderer> ().material.color = new Color (0, 0, 0, 0);
		zivotinjeBack.GetComponent<Renderer> ().material.color = new Color (0, 0, 0, 0);
		for (int i = 0; i < UKUPAN_BROJ_SVIH_ZIVOTINJA; i++) {
			zivotinjeAlbum [i].GetComponent<Renderer> ().material.color = new Color (0, 0, 0, 0);
			zivotinjeAlbumSilueta [i].GetComponent<Renderer> ().material.color = new Color (0, 0, 0, 0);
		}
		// images is a shared field, overwritten here and in every fade;
		// GetComponentsInChildren<Image>() without arguments skips inactive children, so only
		// Images active at this moment are recoloured.
		images = slikaZaIspisImenaZivotinja.GetComponentsInChildren<Image> ();
		foreach (Image i in images) {
			i.color = new Color (0, 0, 0, 0);
		}
		// Name labels keep a fixed 0.3 grey; only their alpha is changed here and in both fades.
		for (int i = 0; i < BROJ_ZIVOTINJA_PO_STRANICI; i++) {
			ispisImenaZivotinja [i].color = new Color (0.3f, 0.3f, 0.3f,0f);
		}
	}

	/// <summary>
	/// One frame of the animal fade-in: progress is elapsed time / 0.25, clamped to 1, and becomes
	/// both grey and alpha of the album, while the main screen gets 1 - progress clamped to 0.
	/// Example: after 0.1 s the album is at 0.4 and the main screen at 0.6; after 0.3 s they are at
	/// 1 and 0 and true is returned. The timer is never reset here, so every later call also
	/// returns true.
	/// </summary>
	public bool PrikazZivotinjaAnimirajFadeInElemenata(){
		bool returnValue = false;
		timeOfAnimationPrikazZivotinja += Time.deltaTime;
		float colorTemp = 1 * (timeOfAnimationPrikazZivotinja / 0.25f);

		if (colorTemp > 1) {
			colorTemp = 1;
		}
		float alphaTemp = colorTemp;
		// alphaTemp2 and alphaTemp3 hold the same value and are passed as both grey and alpha of
		// the main-screen controls.
		float alphaTemp2 = 1 - 1 * (timeOfAnimationPrikazZivotinja / 0.25f);
		if (alphaTemp2 < 0) {
			alphaTemp2 = 0;
		}
		float alphaTemp3 = alphaTemp2;

		// The test is strict, so a frame landing exactly on 0.25 still returns false and one more
		// call is needed.
		if (timeOfAnimationPrikazZivotinja > 0.25f) {
			returnValue = true;
		}
		podlogaZaPrikazZivotinja.GetComponent<Renderer> ().material.color = new Color (colorTemp, colorTemp, colorTemp, alphaTemp);
		zivotinjeStrelicaPrevious.GetComponent<Renderer> ().material.color = new Color (colorTemp, colorTemp, colorTemp, alphaTemp);
		zivotinjeStrelicaNext.GetComponent<Renderer> ().material.color = new Color (colorTemp, colorTemp, colorTemp, alphaTemp);
		zivotinjeBack.GetComponent<Renderer> ().material.color = new Color (colorTemp, colorTemp, colorTemp, alphaTemp);
		// All animals are recoloured, not only the current page, so items on other pages show the
		// same fade level when a page change activates them.
		for (int i = 0; i < UKUPAN_BROJ_SVIH_ZIVOTINJA; i++) {
			zivotinjeAlbum [i].GetComponent<Renderer> ().material.color = new Color (colorTemp, colorTemp, colorTemp, alphaTemp);
			zivotinjeAlbumSilueta [i].GetComponent<Renderer> ().material.color = new Color (colorTemp, colorTemp, colorTemp, alphaTemp);
		}
		images = slikaZaIspisImenaZivotinja.GetComponentsInChildren<Image> ();
		foreach (Image i in images) {
			i.color = new Color (colorTemp, colorTemp, colorTemp, alphaTemp);
		}
		for (int i = 0; i < BROJ_ZIVOTINJA_PO_STRANICI; i++) {
			ispisImenaZivotinja [i].color = new Color (0.3f, 0.3f, 0.3f,alphaTemp);
		}
		ZatamniStaTrebaUGlavnomEkranu (alphaTemp2, alphaTemp3);
		return returnValue;
	}

	/// <summary>
	/// Mirror of the fade-in: the album goes to 1 - progress clamped at 0, the main screen to
	/// progress clamped at 1. Example: after 0.1 s the album is at 0.6 and the main screen at 0.4.
	/// </summary>
	public bool PrikazZivotinjaAnimirajFadeOutElemenata(){
		bool returnValue = false;
		timeOfAnimationPrikazZivotinja += Time.deltaTime;
		float colorTemp = 1 - 1 * (timeOfAnimationPrikazZivotinja / 0.25f);

		if (colorTemp < 0) {
			colorTemp = 0;
		}
		float alphaTemp = colorTemp;
		float alphaTemp2 = 1 * (timeOfAnimationPrikazZivotinja / 0.25f);
		if (alphaTemp2 > 1) {
			alphaTemp2 = 1;
		}
		float alphaTemp3 = alphaTemp2;

		if (timeOfAnimationPrikazZivotinja > 0.25f) {
			returnValue = true;
		}
		podlogaZaPrikazZivotinja.GetComponent<Renderer> ().material.color = new Color (colorTemp, colorTemp, colorTemp, alphaTemp);
		zivotinjeStrelicaPrevious.GetComponent<Renderer> ().material.color = new Color (colorTemp, colorTemp, colorTemp, alphaTemp);
		zivotinjeStrelicaNext.GetComponent<Renderer> ().material.color = new Color (colorTemp, colorTemp, colorTemp, alphaTemp);
		zivotinjeBack.GetComponent<Renderer> ().material.color = new Color (colorTemp, colorTemp, colorTemp, alphaTemp);
		for (int i = 0; i < UKUPAN_BROJ_SVIH_ZIVOTINJA; i++) {
			zivotinjeAlbum [i].GetComponent<Renderer> ().material.color = new Color (colorTemp, colorTemp, colorTemp, alphaTemp);
			zivotinjeAlbumSilueta [i].GetComponent<Renderer> ().material.color = new Color (colorTemp, colorTemp, colorTemp, alphaTemp);
		}
		images = slikaZaIspisImenaZivotinja.GetComponentsInChildren<Image> ();
		foreach (Image i in images) {
			i.color = new Color (colorTemp, colorTemp, colorTemp, alphaTemp);
		}
		for (int i = 0; i < BROJ_ZIVOTINJA_PO_STRANICI; i++) {
			ispisImenaZivotinja [i].color = new Color (0.3f, 0.3f, 0.3f,alphaTemp);
		}
		ZatamniStaTrebaUGlavnomEkranu (alphaTemp2, alphaTemp3);
		return returnValue;
	}

	/// <summary>
	/// Found flags must be read before PostaviImenaZivotinja, because names of animals not found
	/// are blanked from those flags.
	/// </summary>
	public void MapaAktivirajPrikazZivotinja(int indexAktivnogIgraca){
		aktivnaStranicaZivotinje = 0;// UVEK krecem od prve strane!

		PostaviKojeSuZivotinjeNadjene (indexAktivnogIgraca);
		PostaviImenaZivotinja ();

		podlogaZaPrikazZivotinja.SetActive (true);
		// The page was just set to 0 and the two calls above do not change it, so Previous is
		// always hidden and Next always shown here.
		if (aktivnaStranicaZivotinje > 0) {
			zivotinjeStrelicaPrevious.SetActive (true);
		} else {
			zivotinjeStrelicaPrevious.SetActive (false);
		}
		// Page 9 is the last animal page, the same limit PrikazZivotinjaNext stops at.
		if (aktivnaStranicaZivotinje < 9) {
			zivotinjeStrelicaNext.SetActive (true);
		} else {
			zivotinjeStrelicaNext.SetActive (false);
		}
		zivotinjeBack.SetActive (true);
		slikaZaIspisImenaZivotinja.SetActive (true);
		// The current page covers indices page*BROJ_ZIVOTINJA_PO_STRANICI up to
		// (page+1)*BROJ_ZIVOTINJA_PO_STRANICI - 1; found items there show the album image, others
		// the silhouette, and every other page has both hidden. Previous and Next repeat this
		// loop.
		for (int i = 0; i < UKUPAN_BROJ_SVIH_ZIVOTINJA; i++) {
			if (i >= aktivnaStranicaZivotinje * BROJ_ZIVOTINJA_PO_STRANICI && i < (aktivnaStranicaZivotinje + 1) * BROJ_ZIVOTINJA_PO_STRANICI) {
				if (zivotinjaJeNadjena [i]) {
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

	/// <summary>
	/// Hides all animal-album objects without touching page, flags or colours; reopening reads the
	/// save file again anyway.
	/// </summary>
	public void MapaDeaktivirajPrikazZivotinja(){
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

	/// <summary>
	/// The file name uses index + 1, so player index 0 reads Player1.text. File.ReadAllText throws
	/// when the file is missing, and a file too short for the offsets below throws
	/// IndexOutOfRangeException.
	/// </summary>
	public void PostaviKojeSuZivotinjeNadjene(int activePlayerIndex){
		docpath = Application.persistentDataPath;
		string data = File.ReadAllText(docpath + "/Player" + Convert.ToString(activePlayerIndex+1) + ".text");

		// Every second level index is visited; location i/2 owns animal slots 3*location to
		// 3*location + 2 and its count digit sits at 202 + 3*i. Example: i = 4 reads index 214 for
		// location 2, slots 6 to 8, and a '2' there sets 6 and 7 true and 8 false.
		for (int i = 0; i < UKUPAN_BROJ_NIVOA; i+=2) {
			int lokacijaIzData = i/2;
			// Subtracting 48, the code of '0', turns an ASCII digit into its value; a character
			// other than '0' to '3' matches none of the branches below and leaves that location's
			// three flags as they were.
			int brojNadjenihZivotinja = data [202 + 3 * i] - 48;//1ci karakter predstavlja koja zivotinja da se prikaze 2ci izgled te zivotinje
			// Each branch marks the first count slots of the location found and the remaining ones
			// not found.
			if (brojNadjenihZivotinja == 0) {
				zivotinjaJeNadjena [3 * lokacijaIzData] = false;
				zivotinjaJeNadjena [3 * lokacijaIzData + 1] = false;
				zivotinjaJeNadjena [3 * lokacijaIzData + 2] = false;
				} 
			if (brojNadjenihZivotinja == 1) {
				zivotinjaJeNadjena [3 * lokacijaIzData] = true;
				zivotinjaJeNadjena [3 * lokacijaIzData + 1] = false;
				zivotinjaJeNadjena [3 * lokacijaIzData + 2] = false;
			} 
			if (brojNadjenihZivotinja == 2) {
				zivotinjaJeNadjena [3 * lokacijaIzData] = true;
				zivotinjaJeNadjena [3 * lokacijaIzData + 1] = true;
				zivotinjaJeNadjena [3 * lokacijaIzData + 2] = false;
			} 
			if (brojNadjenihZivotinja == 3) {
				zivotinjaJeNadjena [3 * lokacijaIzData] = true;
				zivotinjaJeNadjena [3 * lokacijaIzData + 1] = true;
				zivotinjaJeNadjena [3 * lokacijaIzData + 2] = true;
			} //do 3 posto slika predstavlja(sprite-a) svaku zivotinju  

		}
	}

	/// <summary>
	/// Label i shows the name of animal page*BROJ_ZIVOTINJA_PO_STRANICI + i when it is found and an
	/// empty text otherwise; the width scale is computed and applied in both cases.
	/// </summary>
	public void PostaviImenaZivotinja(){
		for (int i = 0; i < BROJ_ZIVOTINJA_PO_STRANICI; i++) {
			float scaleXTemp = VratiSirinuSlovaZivotinja (imenaZivotinja[aktivnaStranicaZivotinje*BROJ_ZIVOTINJA_PO_STRANICI + i ] );
			if (zivotinjaJeNadjena [aktivnaStranicaZivotinje * BROJ_ZIVOTINJA_PO_STRANICI + i]) {
				ispisImenaZivotinja [i].text = imenaZivotinja [aktivnaStranicaZivotinje * BROJ_ZIVOTINJA_PO_STRANICI + i];
				ispisImenaZivotinja [i].transform.localScale = new Vector3 (scaleXTemp, 1, 1);
			} else {
				ispisImenaZivotinja [i].text = string.Empty;
				ispisImenaZivotinja [i].transform.localScale = new Vector3 (scaleXTemp, 1, 1);
			}
		}
	}

	/// <summary>
	/// Estimates the text width as character count times PROSECNA_SIRINA_SLOVA. When that exceeds
	/// SIRINA_ZA_ISPIS_IMENA_ZIVOTINJE the returned x scale shrinks the estimate to exactly that
	/// width, otherwise a fixed 0.9 is used. Example with an average of 10 and a limit of 100: a
	/// 20-letter name estimates 200 and gets 0.5, an 8-letter name estimates 80 and gets 0.9.
	/// </summary>
	public float VratiSirinuSlovaZivotinja(string ime){
		float scaleIspisaImena = 1;
		float ukupnaSirina = 0;
		foreach (char slovo in ime.ToCharArray()) {
			ukupnaSirina += PROSECNA_SIRINA_SLOVA;
		}
		if (ukupnaSirina > SIRINA_ZA_ISPIS_IMENA_ZIVOTINJE) {
			scaleIspisaImena = SIRINA_ZA_ISPIS_IMENA_ZIVOTINJE / ukupnaSirina;
		} else {
			scaleIspisaImena = 0.9F;
		}

		return scaleIspisaImena;
	}

	/// <summary>
	/// Steps back one page, never below 0; on page 0 nothing moves but arrows, names and items are
	/// still refreshed.
	/// </summary>
	public void PrikazZivotinjaPrevious(){
		if (aktivnaStranicaZivotinje > 0) {
			aktivnaStranicaZivotinje--;
		}
		// Previous is hidden exactly on the first page and Next exactly on page 9, the same rule
		// PrikazZivotinjaNext applies.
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
		// Labels are refilled before the items are switched, using the new page for both.
		PostaviImenaZivotinja ();
		for (int i = 0; i < UKUPAN_BROJ_SVIH_ZIVOTINJA; i++) {
			if (i >= aktivnaStranicaZivotinje * BROJ_ZIVOTINJA_PO_STRANICI && i < (aktivnaStranicaZivotinje + 1) * BROJ_ZIVOTINJA_PO_STRANICI) {
				if (zivotinjaJeNadjena [i]) {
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

	/// <summary>
	/// Steps forward one page, never past 9, then refreshes arrows, names and items like
	/// PrikazZivotinjaPrevious.
	/// </summary>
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

		PostaviImenaZivotinja ();
		for (int i = 0; i < UKUPAN_BROJ_SVIH_ZIVOTINJA; i++) {
			if (i >= aktivnaStranicaZivotinje * BROJ_ZIVOTINJA_PO_STRANICI && i < (aktivnaStranicaZivotinje + 1) * BROJ_ZIVOTINJA_PO_STRANICI) {
				if (zivotinjaJeNadjena [i]) {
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

	/// <summary>
	/// The same grey level and alpha go to the three main-screen objects, so at 0 they are transparent
	/// black.
	/// </summary>
	public void ZatamniStaTrebaUGlavnomEkranu(float color, float alpha){
		// Fade-in passes a falling value and fade-out a rising one, so the main-screen controls
		// always move opposite to whichever album is fading.
		float colorTemp = color;
		float alphaTemp = alpha;
		zoomIn.GetComponent<Renderer> ().material.color = new Color (colorTemp, colorTemp, colorTemp, alphaTemp);
		zoomInSkrivenaLokacija.GetComponent<Renderer> ().material.color = new Color (colorTemp, colorTemp, colorTemp, alphaTemp);
		backToMainMenu.GetComponent<Renderer> ().material.color = new Color (colorTemp, colorTemp, colorTemp, alphaTemp);
}

	/// <summary>
	/// Fills 60 ship positions as 5 pages of 12 slots, index = page*12 + k, with every page using
	/// the same grid: slots 0 to 5 sit at x -650 and -250, slots 6 to 11 at x 240 and 640, in row
	/// pairs at y 330, 30 and -270. Example: index 21 is page 1, k = 9, giving (640, 30).
	/// </summary>
	public void UzmiPozicijeBrodova(){
		for (int i = 0; i < 5; i++) {
			pozicijaBrodaX [(i) * 12] = -650;
			pozicijaBrodaY [(i) * 12] = 330;
			
			pozicijaBrodaX [1 + (i) * 12] = -250;
			pozicijaBrodaY [1 + (i) * 12] = 330;
			
			pozicijaBrodaX [2 + (i) * 12] = -650;
			pozicijaBrodaY [2 + (i) * 12] = 30;
			
			pozicijaBrodaX [3 + (i) * 12] = -250;
			pozicijaBrodaY [3 + (i) * 12] = 30;
			
			
			pozicijaBrodaX [4 + (i) * 12] = -650;
			pozicijaBrodaY [4 + (i) * 12] = -270;
			
			pozicijaBrodaX [5 + (i) * 12] = -250;
			pozicijaBrodaY [5 + (i) * 12] = -270;
			
			
			pozicijaBrodaX [6 + (i) * 12] = 240;
			pozicijaBrodaY [6 + (i) * 12] = 330;
			
			pozicijaBrodaX [7 + (i) * 12] = 640;
			pozicijaBrodaY [7 + (i) * 12] = 330;
			
			
			pozicijaBrodaX [8 + (i) * 12] = 240;
			pozicijaBrodaY [8 + (i) * 12] = 30;
			
			pozicijaBrodaX [9 + (i) * 12] = 640;
			pozicijaBrodaY [9 + (i) * 12] = 30;
			
			
			pozicijaBrodaX [10 + (i) * 12] = 240;
			pozicijaBrodaY [10 + (i) * 12] = -270;
			
			pozicijaBrodaX [11 + (i) * 12] = 640;
			pozicijaBrodaY [11 + (i) * 12] = -270;
		}
	}

	/// <summary>
	/// Sets all 60 ship names to a single space.
	/// </summary>
	public void UzmiImenaBrodova(){

		for (int i = 0; i < 60; i++) {
			imenaBrodova[i] = " ";
		}
	}



	/// <summary>
	/// Ship-album counterpart of PrikazZivotinjaMouseOver, with the same highlight rule and the
	/// same true or false result.
	/// </summary>
	public bool PrikazBrodovaMouseOver(GameObject xxx){
		bool returnValue = false;
		if ( brodoviStrelicaPrevious == xxx) {
			brodoviStrelicaPrevious.GetComponent<SpriteRenderer> ().sprite = mustraBrodoviStrelicaPrevious [1].GetComponent<SpriteRenderer> ().sprite;
			brodoviStrelicaNext.GetComponent<SpriteRenderer> ().sprite = mustraBrodoviStrelicaNext [0].GetComponent<SpriteRenderer> ().sprite;
			brodoviBack.GetComponent<SpriteRenderer> ().sprite = mustraBrodoviBack [0].GetComponent<SpriteRenderer> ().sprite;
			returnValue = true;
		}
		if (brodoviStrelicaNext == xxx) {
			brodoviStrelicaNext.GetComponent<SpriteRenderer> ().sprite = mustraBrodoviStrelicaNext [1].GetComponent<SpriteRenderer> ().sprite;
			brodoviStrelicaPrevious.GetComponent<SpriteRenderer> ().sprite = mustraBrodoviStrelicaPrevious [0].GetComponent<SpriteRenderer> ().sprite;
			brodoviBack.GetComponent<SpriteRenderer> ().sprite = mustraBrodoviBack [0].GetComponent<SpriteRenderer> ().sprite;
			returnValue = true;
		}
		if (brodoviBack == xxx) {
			brodoviBack.GetComponent<SpriteRenderer> ().sprite = mustraBrodoviBack [1].GetComponent<SpriteRenderer> ().sprite;
			brodoviStrelicaPrevious.GetComponent<SpriteRenderer> ().sprite = mustraBrodoviStrelicaPrevious [0].GetComponent<SpriteRenderer> ().sprite;
			brodoviStrelicaNext.GetComponent<SpriteRenderer> ().sprite = mustraBrodoviStrelicaNext [0].GetComponent<SpriteRenderer> ().sprite;
			returnValue = true;
		}
		return returnValue;
	}

	/// <summary>
	/// Puts all three ship-album buttons back to their index 0 sprite.
	/// </summary>
	public void PrikazBrodovaMouseNotOver(){
		
		brodoviStrelicaPrevious.GetComponent<SpriteRenderer> ().sprite = mustraBrodoviStrelicaPrevious [0].GetComponent<SpriteRenderer> ().sprite;
		brodoviStrelicaNext.GetComponent<SpriteRenderer> ().sprite = mustraBrodoviStrelicaNext [0].GetComponent<SpriteRenderer> ().sprite;
		brodoviBack.GetComponent<SpriteRenderer> ().sprite = mustraBrodoviBack [0].GetComponent<SpriteRenderer> ().sprite;
		
	}
	
	/// <summary>
	/// Same codes as the animal album: 1 previous, 2 next, 3 back, -10 for anything else.
	/// </summary>
	public int PrikazBrodovaPritisnutoDugme(GameObject xxx){
		int returnValue= -10;
		if (brodoviStrelicaPrevious == xxx) {
			returnValue = 1;
		}
		if (brodoviStrelicaNext == xxx) {
			returnValue = 2;
		}
		if (brodoviBack == xxx) {
			returnValue = 3;
		}
		
		return returnValue;
	}





	/// <summary>
	/// Restarts the ship-fade timer, kept apart from the animal one.
	/// </summary>
	public void MapaSetTimeOfAnimationPrikazBrodovaToZero(){
		timeOfAnimationPrikazBrodova = 0;
	}
	
	/// <summary>
	/// Same transparent start state as MapaZatamniPrikazZivotinja, with the counts fixed at 60
	/// ships and 12 labels instead of the animal constants.
	/// </summary>
	public void MapaZatamniPrikazBrodova(){
		podlogaZaPrikazBrodova.GetComponent<Renderer> ().material.color = new Color (0, 0, 0, 0);
		brodoviStrelicaPrevious.GetComponent<Renderer> ().material.color = new Color (0, 0, 0,0);
		brodoviStrelicaNext.GetComponent<Renderer> ().material.color = new Color (0, 0, 0, 0);
		brodoviBack.GetComponent<Renderer> ().material.color = new Color (0, 0, 0, 0);
		for (int i = 0; i < 60; i++) {
			brodoviAlbum [i].GetComponent<Renderer> ().material.color = new Color (0, 0, 0, 0);
			brodoviAlbumSilueta [i].GetComponent<Renderer> ().material.color = new Color (0, 0, 0, 0);
		}
		images = slikaZaIspisImenaBrodova.GetComponentsInChildren<Image> ();
		foreach (Image i in images) {
			i.color = new Color (0, 0, 0, 0);
		}
		for (int i = 0; i < 12; i++) {
			ispisImenaBrodova [i].color = new Color (0.3f, 0.3f, 0.3f,0f);
		}
	}
	
	/// <summary>
	/// Ship fade-in with the same 0.25 s curves as the animal one but its own timer; it shares the
	/// images field and ZatamniStaTrebaUGlavnomEkranu with the animal fades.
	/// </summary>
	public bool PrikazBrodovaAnimirajFadeInElemenata(){
		bool returnValue = false;
		timeOfAnimationPrikazBrodova += Time.deltaTime;
		float colorTemp = 1 * (timeOfAnimationPrikazBrodova / 0.25f);
		
		if (colorTemp > 1) {
			colorTemp = 1;
		}
		float alphaTemp = colorTemp;
		float alphaTemp2 = 1 - 1 * (timeOfAnimationPrikazBrodova / 0.25f);
		if (alphaTemp2 < 0) {
			alphaTemp2 = 0;
		}
		float alphaTemp3 = alphaTemp2;
		
		if (timeOfAnimationPrikazBrodova > 0.25f) {
			returnValue = true;
		}
		podlogaZaPrikazBrodova.GetComponent<Renderer> ().material.color = new Color (colorTemp, colorTemp, colorTemp, alphaTemp);
		brodoviStrelicaPrevious.GetComponent<Renderer> ().material.color = new Color (colorTemp, colorTemp, colorTemp, alphaTemp);
		brodoviStrelicaNext.GetComponent<Renderer> ().material.color = new Color (colorTemp, colorTemp, colorTemp, alphaTemp);
		brodoviBack.GetComponent<Renderer> ().material.color = new Color (colorTemp, colorTemp, colorTemp, alphaTemp);
		for (int i = 0; i < 60; i++) {
			brodoviAlbum [i].GetComponent<Renderer> ().material.color = new Color (colorTemp, colorTemp, colorTemp, alphaTemp);
			brodoviAlbumSilueta [i].GetComponent<Renderer> ().material.color = new Color (colorTemp, colorTemp, colorTemp, alphaTemp);
		}
		images = slikaZaIspisImenaBrodova.GetComponentsInChildren<Image> ();
		foreach (Image i in images) {
			i.color = new Color (colorTemp, colorTemp, colorTemp, alphaTemp);
		}
		for (int i = 0; i < 12; i++) {
			ispisImenaBrodova [i].color = new Color (0.3f, 0.3f, 0.3f,alphaTemp);
		}
		ZatamniStaTrebaUGlavnomEkranu (alphaTemp2, alphaTemp3);
		return returnValue;
	}
	
	/// <summary>
	/// Ship fade-out: album 1 - progress clamped at 0, main screen progress clamped at 1, true once
	/// more than 0.25 s have elapsed.
	/// </summary>
	public bool PrikazBrodovaAnimirajFadeOutElemenata(){
		bool returnValue = false;
		timeOfAnimationPrikazBrodova += Time.deltaTime;
		float colorTemp = 1 - 1 * (timeOfAnimationPrikazBrodova / 0.25f);
		
		if (colorTemp < 0) {
			colorTemp = 0;
		}
		float alphaTemp = colorTemp;
		float alphaTemp2 = 1 * (timeOfAnimationPrikazBrodova / 0.25f);
		if (alphaTemp2 > 1) {
			alphaTemp2 = 1;
		}
		float alphaTemp3 = alphaTemp2;
		
		if (timeOfAnimationPrikazBrodova > 0.25f) {
			returnValue = true;
		}
		podlogaZaPrikazBrodova.GetComponent<Renderer> ().material.color = new Color (colorTemp, colorTemp, colorTemp, alphaTemp);
		brodoviStrelicaPrevious.GetComponent<Renderer> ().material.color = new Color (colorTemp, colorTemp, colorTemp, alphaTemp);
		brodoviStrelicaNext.GetComponent<Renderer> ().material.color = new Color (colorTemp, colorTemp, colorTemp, alphaTemp);
		brodoviBack.GetComponent<Renderer> ().material.color = new Color (colorTemp, colorTemp, colorTemp, alphaTemp);
		for (int i = 0; i < 60; i++) {
			brodoviAlbum [i].GetComponent<Renderer> ().material.color = new Color (colorTemp, colorTemp, colorTemp, alphaTemp);
			brodoviAlbumSilueta [i].GetComponent<Renderer> ().material.color = new Color (colorTemp, colorTemp, colorTemp, alphaTemp);
		}
		images = slikaZaIspisImenaBrodova.GetComponentsInChildren<Image> ();
		foreach (Image i in images) {
			i.color = new Color (colorTemp, colorTemp, colorTemp, alphaTemp);
		}
		for (int i = 0; i < 12; i++) {
			ispisImenaBrodova [i].color = new Color (0.3f, 0.3f, 0.3f,alphaTemp);
		}
		ZatamniStaTrebaUGlavnomEkranu (alphaTemp2, alphaTemp3);
		return returnValue;
	}
	
	/// <summary>
	/// Flags must be read before PostaviImenaBrodova runs. Twelve ships per page and a last page of
	/// 4 give pages 0 to 4 for the 60 ships.
	/// </summary>
	public void MapaAktivirajPrikazBrodova(int indexAktivnogIgraca){
		aktivnaStranicaBrodova = 0;// UVEK krecem od prve strane!
		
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
		for (int i = 0; i < 60; i++) {
			// The current page covers ships page*12 to page*12 + 11; page 0 shows ships 0 to 11
			// and hides all the rest.
			if (i >= aktivnaStranicaBrodova * 12 && i < (aktivnaStranicaBrodova + 1) * 12) {
				if (brodJeNadjen [i]) {//aktivna stranica puta 12 - za memorisanje jer jedna pravi 12 brodova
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
	
	/// <summary>
	/// Hides all ship-album objects without touching page, flags or colours.
	/// </summary>
	public void MapaDeaktivirajPrikazBrodova(){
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
	
	/// <summary>
	/// Reads the same Player file as the animal flags, with the same failures on a missing or short
	/// file. Ship i/2 takes the character at 201 + 3*i, one before the animal count digit of that
	/// location; any value other than '0' counts as found. Example: i = 2 reads index 207 for ship
	/// 1. Ships beyond the locations visited keep their previous flag.
	/// </summary>
	public void PostaviKojiSuBrodoviNadjeni(int activePlayerIndex){
		docpath = Application.persistentDataPath;
		string data = File.ReadAllText(docpath + "/Player" + Convert.ToString(activePlayerIndex+1) + ".text");
		
		for (int i = 0; i < UKUPAN_BROJ_NIVOA; i+=2) {
			int cifraBroda = data [201 + 3 * i] - 48;
			int lokacijaIzData = i/2;
			if (cifraBroda == 0) {
				brodJeNadjen [lokacijaIzData] = false;
			} else {
				brodJeNadjen [lokacijaIzData] = true;
			}
		}
	}
}
