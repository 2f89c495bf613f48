/*
 * Resets the level's zoomed view and runs two in-level dialogs: a leave-level confirmation with
 * Yes/No buttons and a times-up panel with one retry button. Each visual element has a main copy
 * and a copy for the hidden location, and every method updates both together. The hidden-location
 * copies are moved by POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU on X, and some are also lowered by
 * KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE. Fades read and add to a timer field, so the matching
 * SetTimeOfAnimation...ToZero must run before each fade; the fade is then called repeatedly until
 * it returns true. Both dialogs write to the same textUMeniju and textUMenijuSkrivenaLokacija text
 * slots.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class Level03 : MonoBehaviour{
	
	/// <summary>
	/// Puts the whole scene back to its unzoomed layout: both zoom factors become 1, both zoom
	/// flags are cleared, and every tracked object is moved back to its base coordinates at scale
	/// 1. The hidden camera is switched off as the last step.
	/// </summary>
	public void IskljuciZumiranje() {
		// These two values are the scale for every object reset below, so setting them to 1 first
		// is what makes each localScale come out as (1,1,1).
		vrednostZumiranja = 1.0f; 
		vrednostZumiranjaSkrivenaLokacija = 1.0f;
		
		zumiranjeUkljuceno = false;
		zumiranjeUkljucenoSkrivenaLokacija = false;

		// These are locals, not fields, so they only choose frame 0 of mustraZoomIn for the two
		// zoom indicators and leave no stored frame counter behind.
		int brojFrejmaZoomIn=0;
		int brojFrejmaZoomInSkrivenaLokacija=0;
		
		InicijalizujPromenljiveZaAnimaciju ();
		InicijalizujPromenljiveZaPoene ();
		
		PreuzmiPocetnePozicijePredmeta ();
		PostaviSkaliranjeIspisaPredmeta ();
		// The hidden background's centre is zeroed as well; its actual X comes from adding the
		// hidden-camera offset on the line that places it.
		pozadinaCentarXOsa = 0f; 
		pozadinaCentarYOsa = 0f;
		skrivenaPozadinaCentarXOsa = 0f; 
		skrivenaPozadinaCentarYOsa = 0f;

		// Every object in this method keeps z = 1, so only X, Y and scale change.
		pozadina.transform.localPosition = new Vector3 (pozadinaCentarXOsa, pozadinaCentarYOsa, 1f);
		pozadina.transform.localScale = new Vector3 (vrednostZumiranja, vrednostZumiranja, 1f);
		
		skrivenaPozadina.transform.localPosition = new Vector3 (skrivenaPozadinaCentarXOsa + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, skrivenaPozadinaCentarYOsa, 1f);
		skrivenaPozadina.transform.localScale = new Vector3 (vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1f);
		
		//ispisi
		
		zoomIn.GetComponent<SpriteRenderer> ().sprite = mustraZoomIn [brojFrejmaZoomIn].GetComponent<SpriteRenderer> ().sprite;
		zoomInSkrivenaLokacija.GetComponent<SpriteRenderer> ().sprite = mustraZoomIn [brojFrejmaZoomInSkrivenaLokacija].GetComponent<SpriteRenderer> ().sprite;
		
		//pozicija ispisa vrednosti 

		for (int i = 0; i < 30; i++) {
			// Indices 0 to 29 are the main-background items, placed at their base coordinates with
			// no offset.
			predmeti [i].transform.localPosition = new Vector3 (PREDMET_KOORDINATA_X [i], PREDMET_KOORDINATA_Y [i], 1f);
			predmeti [i].transform.localScale = new Vector3 (vrednostZumiranja, vrednostZumiranja, 1f);
			
			predmetiCeli [i].transform.localPosition = new Vector3 (PREDMET_KOORDINATA_X[i], PREDMET_KOORDINATA_Y[i], 1f);
			predmetiCeli [i].transform.localScale = new Vector3 (vrednostZumiranja, vrednostZumiranja, 1f);
		}
		// Indices 30 to 39 belong to the hidden location and shift only on X by the camera offset.
		// predmeti, predmetiCeli and both PREDMET_KOORDINATA arrays therefore need at least 40
		// entries, or this loop throws.
		for (int i = 30; i < 40; i++) {
			predmeti [i].transform.localPosition = new Vector3 (PREDMET_KOORDINATA_X [i]+POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, PREDMET_KOORDINATA_Y [i], 1f);
			predmeti [i].transform.localScale = new Vector3 (vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1f);
			
			predmetiCeli [i].transform.localPosition = new Vector3 (PREDMET_KOORDINATA_X[i]+POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, PREDMET_KOORDINATA_Y[i], 1f);
			predmetiCeli [i].transform.localScale = new Vector3 (vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1f);
		}
		
		for (int i = 0; i < 3; i++) {
			// Three hearts and three anchors, each with a whole version, go back to their fixed
			// coordinates. The SRCE and SIDRO coordinate arrays need at least three entries.
			srce [i].transform.localPosition = new Vector3 (SRCE_KOORDINATA_X [i], SRCE_KOORDINATA_Y [i], 1f);
			srce [i].transform.localScale = new Vector3 (vrednostZumiranja, vrednostZumiranja, 1f);
			
			srceCelo [i].transform.localPosition = new Vector3 (SRCE_KOORDINATA_X [i], SRCE_KOORDINATA_Y [i], 1f);
			srceCelo [i].transform.localScale = new Vector3 (vrednostZumiranja, vrednostZumiranja, 1f);
		}
		for (int i = 0; i < 3; i++) {
			sidro [i].transform.localPosition = new Vector3 (SIDRO_KOORDINATA_X [i], SIDRO_KOORDINATA_Y [i], 1f);
			sidro [i].transform.localScale = new Vector3 (vrednostZumiranja, vrednostZumiranja, 1f);

			sidroCelo [i].transform.localPosition = new Vector3 (SIDRO_KOORDINATA_X [i], SIDRO_KOORDINATA_Y [i], 1f);
			sidroCelo [i].transform.localScale = new Vector3 (vrednostZumiranja, vrednostZumiranja, 1f);
		}

		// The port and its cheat circle get the same coordinates, so the circle sits exactly on
		// the port.
		portDoSkrivenePozadine.transform.localPosition=new Vector3 (PORT_DO_SKRIVENE_POZADINE_KOORDINATA_X, PORT_DO_SKRIVENE_POZADINE_KOORDINATA_Y, 1f);
		portDoSkrivenePozadine.transform.localScale = new Vector3 (vrednostZumiranja, vrednostZumiranja, 1f);

		krugZaVaranjePortaSkrivenePozadine.transform.localPosition=new Vector3 (PORT_DO_SKRIVENE_POZADINE_KOORDINATA_X, PORT_DO_SKRIVENE_POZADINE_KOORDINATA_Y, 1f);
		krugZaVaranjePortaSkrivenePozadine.transform.localScale = new Vector3 (vrednostZumiranja, vrednostZumiranja, 1f);

		for (int i = 0; i < 30; i++) {
			// The cheat circles follow the item coordinates with the same split at index 30. The
			// hidden-location ones get the X offset.
			krugZaVaranje[i].transform.localPosition = new Vector3 (PREDMET_KOORDINATA_X[i], PREDMET_KOORDINATA_Y[i], 1f);
			krugZaVaranje[i].transform.localScale = new Vector3 (vrednostZumiranja, vrednostZumiranja, 1f);
		}
		for (int i = 30; i < 40; i++) {
			krugZaVaranje[i].transform.localPosition = new Vector3 (PREDMET_KOORDINATA_X[i]+POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, PREDMET_KOORDINATA_Y[i], 1f);
			krugZaVaranje[i].transform.localScale = new Vector3 (vrednostZumiranja, vrednostZumiranja, 1f);
		}

		for (int i=0; i<8; i++){
			// All eight hint stars of each set are stacked at one fixed point. The hidden-location
			// set is lowered by the same Y amount used for the hidden point displays.
			zvezdicaZaHint [i].transform.localPosition = new Vector3 (-923f, -486f, 1f);
			zvezdicaZaHint [i].transform.localScale = new Vector3 (vrednostZumiranja, vrednostZumiranja, 1f);

			zvezdicaZaHintSkriveneLokacije [i].transform.localPosition = new Vector3 (9077f, -486f-KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1f);
			zvezdicaZaHintSkriveneLokacije [i].transform.localScale = new Vector3 (vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1f);
		}
		
		for (int i = 0; i < 40; i++) {
			// All 40 point displays are reset. Unlike items 30 to 39, the hidden-location copies
			// here are shifted on both X and Y.
			prikazPoena [i].transform.localPosition = new Vector3 (POEN_KOORDINATA_X[i], POEN_KOORDINATA_Y[i], 1f);
			prikazPoena [i].transform.localScale = new Vector3 (vrednostZumiranja, vrednostZumiranja, 1f);
			
			prikazPoenaSkrivenaLokacija [i].transform.localPosition = new Vector3 (POEN_KOORDINATA_X[i]+POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, POEN_KOORDINATA_Y[i]-KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1f);
			prikazPoenaSkrivenaLokacija [i].transform.localScale = new Vector3 (vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1f);
		}
		for (int i = 0; i < 3; i++) {
			prikazPoenaSrce [i].transform.localPosition = new Vector3 (POEN_SRCE_KOORDINATA_X[i], POEN_SRCE_KOORDINATA_Y[i], 1f);
			prikazPoenaSrce [i].transform.localScale = new Vector3 (vrednostZumiranja, vrednostZumiranja, 1f);

			// Only the position of the heart and anchor cheat circles is reset; their scale is
			// left as it was.
			krugZaVaranjeSrce[i].transform.localPosition = new Vector3 (SRCE_KOORDINATA_X[i], SRCE_KOORDINATA_Y[i], 1f);
		}
		for (int i = 0; i < 3; i++) {
			prikazPoenaSidro [i].transform.localPosition = new Vector3 (POEN_SIDRO_KOORDINATA_X[i], POEN_SIDRO_KOORDINATA_Y[i], 1f);
			prikazPoenaSidro [i].transform.localScale = new Vector3 (vrednostZumiranja, vrednostZumiranja, 1f);

			krugZaVaranjeSidro[i].transform.localPosition = new Vector3 (SIDRO_KOORDINATA_X[i], SIDRO_KOORDINATA_Y[i], 1f);
		}
		// The loop bound is BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU, so both star-point arrays
		// need at least that many elements. Main copies stack at the origin, and hidden copies
		// stack at the hidden camera's shifted origin.
		for (int i = 0; i < BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU; i++) {
			prikazZvezdicaPoen [i].transform.localPosition = new Vector3 (0f, 0f, 1f);
			prikazZvezdicaPoen [i].transform.localScale = new Vector3 (vrednostZumiranja, vrednostZumiranja, 1f);
			
			prikazZvezdicaPoenSkrivenaLokacija [i].transform.localPosition = new Vector3 (POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, 0f-KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1f);
			prikazZvezdicaPoenSkrivenaLokacija [i].transform.localScale = new Vector3 (vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1f);
		}
		// The heart and anchor star-point pools are indexed up to 599, so each array needs 600
		// entries.
		for (int i = 0; i < 600; i++) {
			prikazZvezdicaPoenSrce [i].transform.localPosition = new Vector3 (0f, 0f, 1f);
			prikazZvezdicaPoenSrce [i].transform.localScale = new Vector3 (vrednostZumiranja, vrednostZumiranja, 1f);
		}
		for (int i = 0; i < 600; i++) {
			prikazZvezdicaPoenSidro [i].transform.localPosition = new Vector3 (0f, 0f, 1f);
			prikazZvezdicaPoenSidro [i].transform.localScale = new Vector3 (vrednostZumiranja, vrednostZumiranja, 1f);
		}
		
		// Runs only after every position and scale is reset.
		UgasiSkrivenuKameru ();
	}
	
	/// <summary>
	/// Hover handler for the leave-level dialog. The object under the pointer may be either the
	/// main or the hidden-location copy of a button. Both copies are always updated together, so
	/// the highlight matches whichever camera is showing.
	/// </summary>
	public bool MouseOverLeaveCurrentLevel(GameObject xxx){
		
		bool resultLeaveCurrentLevel = false;
		
		// Frame 1 of the pattern marks the hovered button and frame 0 the other. For example,
		// hovering Yes shows Yes at frame 1 and No at frame 0, so only one button is ever
		// highlighted.
		if (leaveCurrentLevelYes == xxx || leaveCurrentLevelYesSkrivenaLokacija == xxx) {
			
			leaveCurrentLevelYes.GetComponent<SpriteRenderer> ().sprite = mustraLeaveCurrentLevelYes [1].GetComponent<SpriteRenderer> ().sprite;
			leaveCurrentLevelYesSkrivenaLokacija.GetComponent<SpriteRenderer> ().sprite = mustraLeaveCurrentLevelYes [1].GetComponent<SpriteRenderer> ().sprite;
			
			leaveCurrentLevelNo.GetComponent<SpriteRenderer> ().sprite = mustraLeaveCurrentLevelNo [0].GetComponent<SpriteRenderer> ().sprite;
			leaveCurrentLevelNoSkrivenaLokacija.GetComponent<SpriteRenderer> ().sprite = mustraLeaveCurrentLevelNo [0].GetComponent<SpriteRenderer> ().sprite;
			
			resultLeaveCurrentLevel=true;
		}
		
		if (leaveCurrentLevelNo == xxx || leaveCurrentLevelNoSkrivenaLokacija == xxx) {
			
			leaveCurrentLevelNo.GetComponent<SpriteRenderer> ().sprite = mustraLeaveCurrentLevelNo [1].GetComponent<SpriteRenderer> ().sprite;
			leaveCurrentLevelNoSkrivenaLokacija.GetComponent<SpriteRenderer> ().sprite = mustraLeaveCurrentLevelNo [1].GetComponent<SpriteRenderer> ().sprite;
			
			leaveCurrentLevelYes.GetComponent<SpriteRenderer> ().sprite = mustraLeaveCurrentLevelYes [0].GetComponent<SpriteRenderer> ().sprite;
			leaveCurrentLevelYesSkrivenaLokacija.GetComponent<SpriteRenderer> ().sprite = mustraLeaveCurrentLevelYes [0].GetComponent<SpriteRenderer> ().sprite;
			
			resultLeaveCurrentLevel=true;
		}
		
		// True only when xxx is one of the four button objects. Any other object, and null while
		// the fields are assigned, gives false, and then no sprite is changed.
		return resultLeaveCurrentLevel;
	}
	/// <summary>
	/// Puts both buttons, in both copies, back to frame 0. Use it when MouseOverLeaveCurrentLevel
	/// returns false so a stale highlight does not remain.
	/// </summary>
	public void MouseNotOverLeaveCurrentLevel(){
		
		leaveCurrentLevelYes.GetComponent<SpriteRenderer> ().sprite = mustraLeaveCurrentLevelYes [0].GetComponent<SpriteRenderer> ().sprite;
		leaveCurrentLevelYesSkrivenaLokacija.GetComponent<SpriteRenderer> ().sprite = mustraLeaveCurrentLevelYes [0].GetComponent<SpriteRenderer> ().sprite;
		
		leaveCurrentLevelNo.GetComponent<SpriteRenderer> ().sprite = mustraLeaveCurrentLevelNo [0].GetComponent<SpriteRenderer> ().sprite;
		leaveCurrentLevelNoSkrivenaLokacija.GetComponent<SpriteRenderer> ().sprite = mustraLeaveCurrentLevelNo [0].GetComponent<SpriteRenderer> ().sprite;
	}
	
	public int PritisnutoDugmeLeaveCurrentLevel(GameObject xxx){
		
		//0 ne pipamo
		//1 izlazimo
		//2 ostajemo
		
		int result = 0;
		
		// Uses the same copy matching as the hover handler, so a click on the hidden-location copy
		// counts the same as one on the main copy. The No check runs second, so it decides the
		// result if both checks match.
		if (leaveCurrentLevelYes == xxx || leaveCurrentLevelYesSkrivenaLokacija == xxx) {
			result=1;
		}
		
		if (leaveCurrentLevelNo == xxx || leaveCurrentLevelNoSkrivenaLokacija == xxx) {
			result=2;
		}
		
		return result;
	}
	
	/// <summary>
	/// Both leave-level fades add to this one field. Without a reset, a new fade would start from
	/// where the last one stopped and could finish on its first call.
	/// </summary>
	public void SetTimeOfAnimationLeaveCurrentLevelToZero(){
		timeOfAnimationLeaveCurrentLevel = 0f;
	}
	
	/// <summary>
	/// Fades the leave-level dialog in over 0.25 seconds by scaling every colour with a factor that
	/// rises from 0 to 1.
	/// </summary>
	public bool LevelFadeInLeaveCurrentLevel(Color zavrsniColorNaslov, Color zavrsniKolorText){
		
		//ako je vracena false nije jos zavrseno, cekaj i pozovi opet
		//true znaci zavrsilo se
		
		bool result = false;
		
		// The time grows by the frame's delta, so the length of the fade follows elapsed time
		// rather than the number of calls.
		timeOfAnimationLeaveCurrentLevel += Time.deltaTime;
		
		// For example, after calls with deltas of 0.1, 0.1 and 0.1, the time is 0.3. The factor
		// goes 0.4, then 0.8, then 1.2, which is clamped to 1.
		float redukcijaPrekoJedan = timeOfAnimationLeaveCurrentLevel / 0.25f;
		float redukcijaPrekoJedanAlfa = timeOfAnimationLeaveCurrentLevel / 0.25f;
		
		if (redukcijaPrekoJedan > 1f) {
			redukcijaPrekoJedan=1f;
		}
		if (redukcijaPrekoJedanAlfa > 1f) {
			redukcijaPrekoJedanAlfa=1f;
		}
		
		float trenutniKoeficijent = redukcijaPrekoJedan;
		float trenutniKoeficijentA = redukcijaPrekoJedanAlfa;
		
		// The test is strict, so a call that lands exactly on 0.25 draws full colour but still
		// returns false, and one more call is needed.
		if (timeOfAnimationLeaveCurrentLevel > 0.25f) {
			result = true;
		}
		
		// Backgrounds and buttons get grey level and alpha equal to the factor, so they go from
		// (0,0,0,0) to (1,1,1,1). Reading material gives each renderer its own material instance.
		leaveCurrentLevelPozadina.GetComponent<Renderer> ().material.color = new Color (trenutniKoeficijent, trenutniKoeficijent, trenutniKoeficijent, trenutniKoeficijentA);
		leaveCurrentLevelPozadinaSkrivenaLokacija.GetComponent<Renderer> ().material.color = new Color (trenutniKoeficijent, trenutniKoeficijent, trenutniKoeficijent, trenutniKoeficijentA);
		leaveCurrentLevelYes.GetComponent<Renderer> ().material.color = new Color (trenutniKoeficijent, trenutniKoeficijent, trenutniKoeficijent, trenutniKoeficijentA);
		leaveCurrentLevelYesSkrivenaLokacija.GetComponent<Renderer> ().material.color = new Color (trenutniKoeficijent, trenutniKoeficijent, trenutniKoeficijent, trenutniKoeficijentA);
		leaveCurrentLevelNo.GetComponent<Renderer> ().material.color = new Color (trenutniKoeficijent, trenutniKoeficijent, trenutniKoeficijent, trenutniKoeficijentA);
		leaveCurrentLevelNoSkrivenaLokacija.GetComponent<Renderer> ().material.color = new Color (trenutniKoeficijent, trenutniKoeficijent, trenutniKoeficijent, trenutniKoeficijentA);
		
		// Slot 0 is the title and is scaled from the title colour. Slots 1 to 9 are scaled from
		// the body colour, so textUMeniju and its hidden copy need 10 entries.
		float R = zavrsniColorNaslov.r * trenutniKoeficijent;
		float G = zavrsniColorNaslov.g * trenutniKoeficijent;
		float B = zavrsniColorNaslov.b * trenutniKoeficijent;
		float A = zavrsniColorNaslov.a * trenutniKoeficijentA;
		
		textUMeniju [0].color = new Color (R, G, B, A);
		textUMenijuSkrivenaLokacija [0].color = new Color (R, G, B, A);
		
		for (int index = 1; index < 10; index++) {
			
			R = zavrsniKolorText.r * trenutniKoeficijent;
			G = zavrsniKolorText.g * trenutniKoeficijent;
			B = zavrsniKolorText.b * trenutniKoeficijent;
			A = zavrsniKolorText.a * trenutniKoeficijentA;
			
			textUMeniju [index].color = new Color (R, G, B, A);
			
			textUMenijuSkrivenaLokacija [index].color = new Color (R, G, B, A);
		}
		
		return result;
	}
	
	/// <summary>
	/// Mirror of the fade-in: the factor is 1 minus time/0.25, clamped at 0. For example, time 0.1
	/// gives 0.6, and time 0.3 gives -0.2, which is clamped to 0, and the call returns true. It
	/// uses the same timer as the fade-in, so reset it between the two.
	/// </summary>
	public bool LevelFadeOutLeaveCurrentLevel(Color zavrsniColorNaslov, Color zavrsniKolorText){
		
		//ako je vracena false nije jos zavrseno, cekaj i pozovi opet
		//true znaci zavrsilo se
		
		bool result = false;
		
		timeOfAnimationLeaveCurrentLevel += Time.deltaTime;
		
		float redukcijaPrekoJedan = 1f - timeOfAnimationLeaveCurrentLevel / 0.25f;
		float redukcijaPrekoJedanAlfa = 1f - timeOfAnimationLeaveCurrentLevel / 0.25f;
		
		if (redukcijaPrekoJedan < 0f) {
			redukcijaPrekoJedan=0f;
		}
		if (redukcijaPrekoJedanAlfa < 0f) {
			redukcijaPrekoJedanAlfa=0f;
		}
		
		float trenutniKoeficijent = redukcijaPrekoJedan;
		float trenutniKoeficijentA = redukcijaPrekoJedanAlfa;
		
		if (timeOfAnimationLeaveCurrentLevel > 0.25f) {
			result = true;
		}
		
		leaveCurrentLevelPozadina.GetComponent<Renderer> ().material.color = new Color (trenutniKoeficijent, trenutniKoeficijent, trenutniKoeficijent, trenutniKoeficijentA);
		leaveCurrentLevelPozadinaSkrivenaLokacija.GetComponent<Renderer> ().material.color = new Color (trenutniKoeficijent, trenutniKoeficijent, trenutniKoeficijent, trenutniKoeficijentA);
		leaveCurrentLevelYes.GetComponent<Renderer> ().material.color = new Color (trenutniKoeficijent, trenutniKoeficijent, trenutniKoeficijent, trenutniKoeficijentA);
		leaveCurrentLevelYesSkrivenaLokacija.GetComponent<Renderer> ().material.color = new Color (trenutniKoeficijent, trenutniKoeficijent, trenutniKoeficijent, trenutniKoeficijentA);
		leaveCurrentLevelNo.GetComponent<Renderer> ().material.color = new Color (trenutniKoeficijent, trenutniKoeficijent, trenutniKoeficijent, trenutniKoeficijentA);
		leaveCurrentLevelNoSkrivenaLokacija.GetComponent<Renderer> ().material.color = new Color (trenutniKoeficijent, trenutniKoeficijent, trenutniKoeficijent, trenutniKoeficijentA);
		
		float R = zavrsniColorNaslov.r * trenutniKoeficijent;
		float G = zavrsniColorNaslov.g * trenutniKoeficijent;
		float B = zavrsniColorNaslov.b * trenutniKoeficijent;
		// The text alpha here uses trenutniKoeficijent. It holds the same value as
		// trenutniKoeficijentA, so the result matches the fade-in.
		float A = zavrsniColorNaslov.a * trenutniKoeficijent;
		
		textUMeniju [0].color = new Color (R, G, B, A);
		textUMenijuSkrivenaLokacija [0].color = new Color (R, G, B, A);
		
		for (int index = 1; index < 10; index++) {
			
			R = zavrsniKolorText.r * trenutniKoeficijent;
			G = zavrsniKolorText.g * trenutniKoeficijent;
			B = zavrsniKolorText.b * trenutniKoeficijent;
			A = zavrsniKolorText.a * trenutniKoeficijent;
			
			textUMeniju [index].color = new Color (R, G, B, A);
			
			textUMenijuSkrivenaLokacija [index].color = new Color (R, G, B, A);
		}
		
		return result;
	}

	/// <summary>
	/// Shows the leave-level dialog in both copies and loads ten strings into the text slots.
	/// stringoviZaLeaveCurrentLevel needs at least 10 elements. Colours are not set here, so the
	/// dialog appears with whatever colours were last applied, for example by
	/// ZatamniLeaveCurrentLevel.
	/// </summary>
	public void AktivirajLeaveCurrentLevel(string[] stringoviZaLeaveCurrentLevel, int fontSizeNaslov, int fontSizeText){
		leaveCurrentLevelPozadina.SetActive(true);
		leaveCurrentLevelPozadinaSkrivenaLokacija.SetActive(true);
		leaveCurrentLevelYes.SetActive(true);
		leaveCurrentLevelYesSkrivenaLokacija.SetActive(true);
		leaveCurrentLevelNo.SetActive(true);
		leaveCurrentLevelNoSkrivenaLokacija.SetActive(true);
		
		slikaZaMenijeULevelu.SetActive (true);
		slikaZaMenijeULeveluSkrivenaLokacija.SetActive (true);
		
		for (int i = 0; i < 10; i++) {
			textUMeniju [i].text = stringoviZaLeaveCurrentLevel[i];
			textUMenijuSkrivenaLokacija [i].text = stringoviZaLeaveCurrentLevel [i];
			// Only slot 0 gets the title font size; slots 1 to 9 all get the body size.
			if (i == 0){
				textUMeniju [i].fontSize = fontSizeNaslov;
				textUMenijuSkrivenaLokacija [i].fontSize = fontSizeNaslov;
			}
			else{
				textUMeniju [i].fontSize = fontSizeText;
				textUMenijuSkrivenaLokacija [i].fontSize = fontSizeText;
			}
		}

		// Only the first three rows get a layout: the title at y 150, row 1 at y 30 and row 2 at a
		// named constant. Slots 3 to 9 are all put at (0,0).
		textUMeniju [0].gameObject.transform.localPosition=new Vector3 (0,150f,1f);
		textUMeniju [1].gameObject.transform.localPosition=new Vector3 (0,30f,1f);
		textUMeniju [2].gameObject.transform.localPosition=new Vector3 (0,LEAVE_CURRENT_LEVEL_MENI_DRUGI_RED_KOORDINATA_Y,1f);
		textUMeniju [3].gameObject.transform.localPosition=new Vector3 (0,0,1f);
		textUMeniju [4].gameObject.transform.localPosition=new Vector3 (0,0,1f);
		textUMeniju [5].gameObject.transform.localPosition=new Vector3 (0,0,1f);
		textUMeniju [6].gameObject.transform.localPosition=new Vector3 (0,0,1f);
		textUMeniju [7].gameObject.transform.localPosition=new Vector3 (0,0,1f);
		textUMeniju [8].gameObject.transform.localPosition=new Vector3 (0,0,1f);
		textUMeniju [9].gameObject.transform.localPosition=new Vector3 (0,0,1f);

		// The hidden-location rows 0 to 2 use the main rows' Y values lowered by
		// KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE and shifted on X by the hidden camera offset. Its
		// slots 3 to 9 are set to (0,0) with no shift.
		textUMenijuSkrivenaLokacija [0].gameObject.transform.localPosition=new Vector3 (POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU,150f-KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE,1f);
		textUMenijuSkrivenaLokacija [1].gameObject.transform.localPosition=new Vector3 (POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU,30f-KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE,1f);
		textUMenijuSkrivenaLokacija [2].gameObject.transform.localPosition=new Vector3 (POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU,LEAVE_CURRENT_LEVEL_MENI_DRUGI_RED_KOORDINATA_Y-KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE,1f);
		textUMenijuSkrivenaLokacija [3].gameObject.transform.localPosition=new Vector3 (0,0,1f);
		textUMenijuSkrivenaLokacija [4].gameObject.transform.localPosition=new Vector3 (0,0,1f);
		textUMenijuSkrivenaLokacija [5].gameObject.transform.localPosition=new Vector3 (0,0,1f);
		textUMenijuSkrivenaLokacija [6].gameObject.transform.localPosition=new Vector3 (0,0,1f);
		textUMenijuSkrivenaLokacija [7].gameObject.transform.localPosition=new Vector3 (0,0,1f);
		textUMenijuSkrivenaLokacija [8].gameObject.transform.localPosition=new Vector3 (0,0,1f);
		textUMenijuSkrivenaLokacija [9].gameObject.transform.localPosition=new Vector3 (0,0,1f);
	}
	
	/// <summary>
	/// Hides the same objects that AktivirajLeaveCurrentLevel showed. Text slots and colours are
	/// left as they are.
	/// </summary>
	public void DeaktivirajLeaveCurrentLevel (){
		leaveCurrentLevelPozadina.SetActive(false);
		leaveCurrentLevelPozadinaSkrivenaLokacija.SetActive(false);
		leaveCurrentLevelYes.SetActive(false);
		leaveCurrentLevelYesSkrivenaLokacija.SetActive(false);
		leaveCurrentLevelNo.SetActive(false);
		leaveCurrentLevelNoSkrivenaLokacija.SetActive(false);
		
		slikaZaMenijeULevelu.SetActive (false);
		slikaZaMenijeULeveluSkrivenaLokacija.SetActive (false);
	}

	/// <summary>
	/// Sets the dialog's sprites and all ten text slots in both copies to fully transparent black,
	/// which is the state the fade-in starts from at factor 0. Calling it before activation keeps
	/// old colours from showing before the first fade frame.
	/// </summary>
	public void ZatamniLeaveCurrentLevel() {
		
		leaveCurrentLevelPozadina.GetComponent<Renderer> ().material.color =new Color (0f,0f,0f,0f);
		leaveCurrentLevelPozadinaSkrivenaLokacija.GetComponent<Renderer> ().material.color =new Color (0f,0f,0f,0f);
		leaveCurrentLevelYes.GetComponent<Renderer> ().material.color =new Color (0f,0f,0f,0f);
		leaveCurrentLevelYesSkrivenaLokacija.GetComponent<Renderer> ().material.color =new Color (0f,0f,0f,0f);
		leaveCurrentLevelNo.GetComponent<Renderer> ().material.color =new Color (0f,0f,0f,0f);
		leaveCurrentLevelNoSkrivenaLokacija.GetComponent<Renderer> ().material.color =new Color (0f,0f,0f,0f);
		
		// The text slots are shared with the times-up dialog, so this also blanks any times-up
		// text.
		for (int i=0; i<10; i++){
			textUMeniju [i].color=new Color(0f,0f,0f,0f);
			textUMenijuSkrivenaLokacija [i].color=new Color(0f,0f,0f,0f);
		}
	}
	
	
	//timesUp
	
	public bool MouseOverTimesUp(GameObject xxx){
		
		//TryAgain
		bool resultTimesUp = false;
		
		// The times-up panel has a single retry button, so hovering either copy sets both to frame
		// 1 and returns true. There is no second button to reset.
		if (timesUpTryAgain == xxx || timesUpTryAgainSkrivenaLokacija == xxx) {
			timesUpTryAgain.GetComponent<SpriteRenderer> ().sprite = mustraTimesUpTryAgain [1].GetComponent<SpriteRenderer> ().sprite;
			timesUpTryAgainSkrivenaLokacija.GetComponent<SpriteRenderer> ().sprite = mustraTimesUpTryAgain [1].GetComponent<SpriteRenderer> ().sprite;
			resultTimesUp=true;
		}
		
		return resultTimesUp;
	}
	
	/// <summary>
	/// Returns both retry copies to frame 0.
	/// </summary>
	public void MouseNotOverTimesUp(){
		timesUpTryAgain.GetComponent<SpriteRenderer> ().sprite = mustraTimesUpTryAgain [0].GetComponent<SpriteRenderer> ().sprite;
		timesUpTryAgainSkrivenaLokacija.GetComponent<SpriteRenderer> ().sprite = mustraTimesUpTryAgain [0].GetComponent<SpriteRenderer> ().sprite;
	}
	
	/// <summary>
	/// Returns 1 when the retry button is clicked in either copy. Any other object gives 0.
	/// </summary>
	public int PritisnutoDugmeTimesUp(GameObject xxx){
		
		//0 ne pipamo
		//1 retry
		
		int result = 0;
		
		if (timesUpTryAgain == xxx || timesUpTryAgainSkrivenaLokacija == xxx) {
			result=1;
		}
		
		return result;
	}
	
	/// <summary>
	/// The times-up panel has its own timer, separate from the leave-level one, so the two fades
	/// never disturb each other.
	/// </summary>
	public void SetTimeOfAnimationTimesUpToZero(){
		timeOfAnimationTimesUp = 0f;
	}
	
	/// <summary>
	/// Same 0.25-second ramp as LevelFadeInLeaveCurrentLevel, with the same strict end test. It
	/// tints only the times-up background and retry button, and fades the shared text slots with
	/// the given title and body colours.
	/// </summary>
	public bool LevelFadeInTimesUp(Color zavrsniColorNaslov, Color zavrsniKolorText){
		
		//ako je vracena false nije jos zavrseno, cekaj i pozovi opet
		//true znaci zavrsilo se
		
		bool result = false;
		
		timeOfAnimationTimesUp += Time.deltaTime;
		
		float redukcijaPrekoJedan = timeOfAnimationTimesUp / 0.25f;
		float redukcijaPrekoJedanAlfa = timeOfAnimationTimesUp / 0.25f;
		
		if (redukcijaPrekoJedan > 1f) {
			redukcijaPrekoJedan=1f;
		}
		if (redukcijaPrekoJedanAlfa > 1f) {
			redukcijaPrekoJedanAlfa=1f;
		}
		
		float trenutniKoeficijent = redukcijaPrekoJedan;
		float trenutniKoeficijentA = redukcijaPrekoJedanAlfa;
		
		if (timeOfAnimationTimesUp > 0.25f) {
			result = true;
		}
		
		timesUpPozadina.GetComponent<Renderer> ().material.color = new Color (trenutniKoeficijent, trenutniKoeficijent, trenutniKoeficijent, trenutniKoeficijentA);
		timesUpPozadinaSkrivenaLokacija.GetComponent<Renderer> ().material.color = new Color (trenutniKoeficijent, trenutniKoeficijent, trenutniKoeficijent, trenutniKoeficijentA);
		timesUpTryAgain.GetComponent<Renderer> ().material.color = new Color (trenutniKoeficijent, trenutniKoeficijent, trenutniKoeficijent, trenutniKoeficijentA);
		timesUpTryAgainSkrivenaLokacija.GetComponent<Renderer> ().material.color = new Color (trenutniKoeficijent, trenutniKoeficijent, trenutniKoeficijent, trenutniKoeficijentA);
		
		float R = zavrsniColorNaslov.r * trenutniKoeficijent;
		float G = zavrsniColorNaslov.g * trenutniKoeficijent;
		float B = zavrsniColorNaslov.b * trenutniKoeficijent;
		// The text alpha here is scaled by trenutniKoeficijent, which equals trenutniKoeficijentA.
		float A = zavrsniColorNaslov.a * trenutniKoeficijent;
		
		textUMeniju [0].color = new Color (R, G, B, A);
		textUMenijuSkrivenaLokacija [0].color = new Color (R, G, B, A);
		
		for (int index = 1; index < 10; index++) {
			
			R = zavrsniKolorText.r * trenutniKoeficijent;
			G = zavrsniKolorText.g * trenutniKoeficijent;
			B = zavrsniKolorText.b * trenutniKoeficijent;
			A = zavrsniKolorText.a * trenutniKoeficijent;
			
			textUMeniju [index].color = new Color (R, G, B, A);
			
			textUMenijuSkrivenaLokacija [index].color = new Color (R, G, B, A);
		}
		
		return result;
	}
	

}
