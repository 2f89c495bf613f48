/*
 * Resets the level's zoom and drives two in-level dialogs, a leave-level Yes/No prompt and a
 * times-up Try Again prompt. Every visible element exists twice, once for the main location and
 * once for the hidden location, which sits at an x offset of
 * POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU (and for most UI also a y offset of minus
 * KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE), so every change is written to both copies. Hover handlers
 * swap sprites taken from the mustra arrays, where index 0 is the normal look and index 1 the
 * highlighted one, and press handlers return numeric codes. Each fade method is called once per
 * frame: it adds Time.deltaTime to its dialog's timer and returns true once the timer passes 0.25
 * seconds, so the matching SetTimeOfAnimation...ToZero must be called before a fade starts. Both
 * dialogs write into the same textUMeniju and textUMenijuSkrivenaLokacija text arrays.
 */
using UnityEngine;
using UnityEngine.UI;


public partial class Level15 : MonoBehaviour {



	/// <summary>
	/// Turns zoom off for both locations and puts every zoomable object back at its stored base
	/// coordinates with scale 1. It ends by switching the hidden camera off, so after this call the
	/// view is the unzoomed main location.
	/// </summary>
	public void IskljuciZumiranje(){

		// Both factors are set first because every localScale written below reads them, so all
		// objects end up at uniform scale 1.
		vrednostZumiranja = 1f;
		vrednostZumiranjaSkrivenaLokacija = 1f;

		zumiranjeUkljuceno = false;
		zumiranjeUkljucenoSkrivenaLokacija = false;

		// Local sprite indices: index 0 of mustraZoomIn is applied to both the main and the hidden
		// zoom icon below.
		int slicicaIskljuciZoom = 0;
		int slicicaIskljuciZoomSkrivena = 0;

		// These helpers run before any transform is written here, so whatever they set up is in
		// place before the positions are reset.
		InicijalizujPromenljiveZaAnimaciju ();
		InicijalizujPromenljiveZaPoene ();
		PreuzmiPocetnePozicijePredmeta ();
		PostaviSkaliranjeIspisaPredmeta ();

		// Zeroing the centers returns the main background to its local origin; the hidden
		// background gets the same zero center plus its fixed x offset.
		pozadinaCentarXOsa = 0f;
		pozadinaCentarYOsa = 0f;

		skrivenaPozadinaCentarXOsa = 0f;
		skrivenaPozadinaCentarYOsa = 0f;

		pozadina.transform.localPosition = new Vector3 (pozadinaCentarXOsa, pozadinaCentarYOsa, 1f);
		pozadina.transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1f);

		// With the center at 0 the hidden background's x is exactly
		// POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, and its y is 0; unlike the UI elements further
		// down, no y offset is applied here.
		skrivenaPozadina.transform.localPosition = new Vector3 (skrivenaPozadinaCentarXOsa + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, skrivenaPozadinaCentarYOsa, 1f);
		skrivenaPozadina.transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1f);

		zoomIn.GetComponent<SpriteRenderer>().sprite = mustraZoomIn [slicicaIskljuciZoom].GetComponent<SpriteRenderer> ().sprite;
		zoomInSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraZoomIn [slicicaIskljuciZoomSkrivena].GetComponent<SpriteRenderer> ().sprite;

		// Items 0–29 belong to the main location. Each item and its predmetiCeli counterpart share
		// the same stored coordinate and scale, so the two stay aligned.
		for (int rb = 0; rb < 30; rb++) {

			predmeti [rb].transform.localPosition = new Vector3(PREDMET_KOORDINATA_X[rb], PREDMET_KOORDINATA_Y[rb], 1f);
			predmeti [rb].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1f);

			predmetiCeli [rb].transform.localPosition = new Vector3(PREDMET_KOORDINATA_X[rb], PREDMET_KOORDINATA_Y[rb], 1f);
			predmetiCeli [rb].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1f);

		} //Kraj for(int rb=0;rb<30;rb++))

		// Items 30–39 belong to the hidden location: x is shifted by the camera offset, y is used
		// unchanged, and scale comes from the hidden zoom factor. The coordinate arrays therefore
		// need at least 40 entries.
		for (int rb = 30; rb < 40; rb++) {

			predmeti [rb].transform.localPosition = new Vector3(PREDMET_KOORDINATA_X[rb] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, PREDMET_KOORDINATA_Y[rb], 1f);
			predmeti [rb].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1f);

			predmetiCeli [rb].transform.localPosition = new Vector3(PREDMET_KOORDINATA_X[rb] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, PREDMET_KOORDINATA_Y[rb], 1f);
			predmetiCeli [rb].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1f);

		} //Kraj for(int rb=30;rb<40;rb++)


		// Three hearts, each placed together with its whole version at the same stored heart
		// coordinate.
		for (int rb = 0; rb < 3; rb++) {
		
			srce [rb].transform.localPosition = new Vector3 (SRCE_KOORDINATA_X[rb], SRCE_KOORDINATA_Y[rb], 1f);
			srce [rb].transform.localScale = new Vector3 (vrednostZumiranja, vrednostZumiranja, 1f);

			srceCelo [rb].transform.localPosition = new Vector3 (SRCE_KOORDINATA_X[rb], SRCE_KOORDINATA_Y[rb], 1f);
			srceCelo [rb].transform.localScale = new Vector3 (vrednostZumiranja, vrednostZumiranja, 1f);
		
		} //Kraj for(int rb=0;rb<3;rb++)

		// Three anchors, placed the same way as the hearts, from their own coordinate arrays.
		for (int rb = 0; rb < 3; rb++) {
		
			sidro [rb].transform.localPosition = new Vector3 (SIDRO_KOORDINATA_X[rb], SIDRO_KOORDINATA_Y[rb], 1f);
			sidro [rb].transform.localScale = new Vector3 (vrednostZumiranja, vrednostZumiranja, 1f);

			sidroCelo [rb].transform.localPosition = new Vector3 (SIDRO_KOORDINATA_X[rb], SIDRO_KOORDINATA_Y[rb], 1f);
			sidroCelo [rb].transform.localScale = new Vector3 (vrednostZumiranja, vrednostZumiranja, 1f);
		
		} //Kraj for(int rb=0;rb<3;rb++)

		// The port into the hidden background and its cheat circle use the same coordinates, so
		// the circle sits exactly over the port.
		portDoSkrivenePozadine.transform.localPosition = new Vector3 (PORT_DO_SKRIVENE_POZADINE_KOORDINATA_X, PORT_DO_SKRIVENE_POZADINE_KOORDINATA_Y, 1f);
		portDoSkrivenePozadine.transform.localScale = new Vector3 (vrednostZumiranja, vrednostZumiranja, 1f);

		krugZaVaranjePortaSkrivenePozadine.transform.localPosition = new Vector3 (PORT_DO_SKRIVENE_POZADINE_KOORDINATA_X, PORT_DO_SKRIVENE_POZADINE_KOORDINATA_Y, 1f);
		krugZaVaranjePortaSkrivenePozadine.transform.localScale = new Vector3 (vrednostZumiranja, vrednostZumiranja, 1f);

		// Cheat circles follow the same split as the items: indices 0–29 go at unshifted item
		// coordinates in the main location.
		for (int rb = 0; rb < 30; rb++) {
		
			krugZaVaranje [rb].transform.localPosition = new Vector3(PREDMET_KOORDINATA_X[rb], PREDMET_KOORDINATA_Y[rb], 1f);
			krugZaVaranje [rb].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1f);
		
		} //Kraj for(int rb=0;rb<30;rb++)

		// Indices 30–39 get the same x shift as items 30–39, so each circle stays over its hidden
		// item; their scale is taken from vrednostZumiranja, which is 1 at this point just like
		// the hidden factor.
		for (int rb = 30; rb < 40; rb++) {
		
			krugZaVaranje [rb].transform.localPosition = new Vector3(PREDMET_KOORDINATA_X[rb] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, PREDMET_KOORDINATA_Y[rb], 1f);
			krugZaVaranje [rb].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1f);
		
		} //Kraj for(int rb=30;rb<40;rb++)

		// All eight hint stars are parked at one fixed point per location. The hidden copies go to
		// x 9077 with y moved down by KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE.
		for (int rb = 0; rb < 8; rb++)
		{

			zvezdicaZaHint [rb].transform.localPosition = new Vector3 (-923f, -486f, 1f);
			zvezdicaZaHint [rb].transform.localScale = new Vector3 (vrednostZumiranja, vrednostZumiranja, 1f);

			zvezdicaZaHintSkriveneLokacije [rb].transform.localPosition = new Vector3 (9077f, -486f - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1f);
			zvezdicaZaHintSkriveneLokacije [rb].transform.localScale = new Vector3 (vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1f);

		} //Kraj for(int rb=0;rb<8;rb++)

		// Forty point labels, one per item index. Each hidden copy is shifted in both x and y,
		// unlike the hidden items, which are shifted in x only.
		for (int rb = 0; rb < 40; rb++) {
		
			prikazPoena [rb].transform.localPosition = new Vector3 (POEN_KOORDINATA_X[rb], POEN_KOORDINATA_Y[rb], 1f);
			prikazPoena [rb].transform.localScale = new Vector3 (vrednostZumiranja, vrednostZumiranja, 1f);

			prikazPoenaSkrivenaLokacija [rb].transform.localPosition = new Vector3 (POEN_KOORDINATA_X[rb] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, POEN_KOORDINATA_Y[rb] - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1f);
			prikazPoenaSkrivenaLokacija [rb].transform.localScale = new Vector3 (vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1f);

		} //Kraj for(int rb=0;rb<40;rb++)

		// Heart point labels get position and scale. The heart cheat circles get a position only,
		// so their scale is left as it was.
		for (int rb = 0; rb < 3; rb++) {
		
			prikazPoenaSrce [rb].transform.localPosition = new Vector3 (POEN_SRCE_KOORDINATA_X [rb], POEN_SRCE_KOORDINATA_Y [rb], 1f);
			prikazPoenaSrce [rb].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1f);
		
			krugZaVaranjeSrce [rb].transform.localPosition = new Vector3 (SRCE_KOORDINATA_X[rb], SRCE_KOORDINATA_Y[rb], 1f);
		
		} //Kraj for(int rb=0;rb<3;rb++)

		// Same handling for the three anchor point labels and anchor cheat circles.
		for (int rb = 0; rb < 3; rb++) {
		
			prikazPoenaSidro [rb].transform.localPosition = new Vector3 (POEN_SIDRO_KOORDINATA_X [rb], POEN_SIDRO_KOORDINATA_Y [rb], 1f);
			prikazPoenaSidro [rb].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1f);
		
			krugZaVaranjeSidro [rb].transform.localPosition = new Vector3 (SIDRO_KOORDINATA_X[rb], SIDRO_KOORDINATA_Y[rb], 1f);
		
		} //Kraj for(int rb=0;rb<3;rb++)

		// The loop bound is BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU, so both star arrays must
		// hold at least that many entries. Main stars go to the origin; hidden ones go to the
		// hidden location's shifted origin.
		for (int rb = 0; rb < BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU; rb++) {
		
			prikazZvezdicaPoen [rb].transform.localPosition = new Vector3 (0f, 0f, 1f);
			prikazZvezdicaPoen [rb].transform.localScale = new Vector3 (vrednostZumiranja, vrednostZumiranja, 1f);

			prikazZvezdicaPoenSkrivenaLokacija [rb].transform.localPosition = new Vector3 (POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, 0f - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1f);
			prikazZvezdicaPoenSkrivenaLokacija [rb].transform.localScale = new Vector3 (vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1f);

		} //Kraj for(int rb=0;rb<BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU;rb++)

		// Six hundred heart point stars reset to the origin. Heart stars have no hidden copy.
		for (int rb = 0; rb < 600; rb++) {
		
			prikazZvezdicaPoenSrce [rb].transform.localPosition = new Vector3 (0f, 0f, 1f);
			prikazZvezdicaPoenSrce [rb].transform.localScale = new Vector3 (vrednostZumiranja, vrednostZumiranja, 1f);
		
		} //Kraj for(int rb=0;rb<600;rb++)

		// Six hundred anchor point stars, handled the same way as the heart stars.
		for (int rb = 0; rb < 600; rb++) {
			
			prikazZvezdicaPoenSidro [rb].transform.localPosition = new Vector3 (0f, 0f, 1f);
			prikazZvezdicaPoenSidro [rb].transform.localScale = new Vector3 (vrednostZumiranja, vrednostZumiranja, 1f);
			
		} //Kraj for(int rb=0;rb<600;rb++)
			
	
		// The hidden camera is switched off only after every object has been repositioned.
		UgasiSkrivenuKameru ();
	}


	/// <summary>
	/// Hover handler for the leave dialog; xxx is the object under the pointer. Either location's
	/// copy of a button counts as that button. Example: hovering the hidden No sets both No sprites
	/// to index 1, both Yes sprites to index 0, and returns true.
	/// </summary>
	public bool MouseOverLeaveCurrentLevel(GameObject xxx){
		bool MouseOverLeaveCurrentLevel_PROVERA = false;

		if ((leaveCurrentLevelYes == xxx) || (leaveCurrentLevelYesSkrivenaLokacija == xxx)) {

			// Both copies are always written together so the two locations look the same whichever
			// camera is active.
			leaveCurrentLevelYes.GetComponent<SpriteRenderer> ().sprite = mustraLeaveCurrentLevelYes [1].GetComponent<SpriteRenderer> ().sprite;
			leaveCurrentLevelYesSkrivenaLokacija.GetComponent<SpriteRenderer> ().sprite = mustraLeaveCurrentLevelYes [1].GetComponent<SpriteRenderer> ().sprite;

			leaveCurrentLevelNo.GetComponent<SpriteRenderer> ().sprite = mustraLeaveCurrentLevelNo [0].GetComponent<SpriteRenderer> ().sprite;
			leaveCurrentLevelNoSkrivenaLokacija.GetComponent<SpriteRenderer> ().sprite = mustraLeaveCurrentLevelNo [0].GetComponent<SpriteRenderer> ().sprite;

			MouseOverLeaveCurrentLevel_PROVERA = true;

		} //Kraj if((leaveCurrentLevelYes == xxx) || (leaveCurrentLevelYesSkrivenaLokacija == xxx))

		// This is a separate if rather than an else; the four button objects are distinct, so at
		// most one branch runs.
		if ((leaveCurrentLevelNo == xxx) || (leaveCurrentLevelNoSkrivenaLokacija == xxx)) {
			
			leaveCurrentLevelNo.GetComponent<SpriteRenderer> ().sprite = mustraLeaveCurrentLevelNo [1].GetComponent<SpriteRenderer> ().sprite;
			leaveCurrentLevelNoSkrivenaLokacija.GetComponent<SpriteRenderer> ().sprite = mustraLeaveCurrentLevelNo [1].GetComponent<SpriteRenderer> ().sprite;

			leaveCurrentLevelYes.GetComponent<SpriteRenderer> ().sprite = mustraLeaveCurrentLevelYes [0].GetComponent<SpriteRenderer> ().sprite;
			leaveCurrentLevelYesSkrivenaLokacija.GetComponent<SpriteRenderer> ().sprite = mustraLeaveCurrentLevelYes [0].GetComponent<SpriteRenderer> ().sprite;

			MouseOverLeaveCurrentLevel_PROVERA = true;

		} //Kraj if((leaveCurrentLevelNo == xxx) || (leaveCurrentLevelNoSkrivenaLokacija == xxx))

		// False means xxx is none of the four buttons; MouseNotOverLeaveCurrentLevel is the method
		// that restores both buttons to normal.
		return MouseOverLeaveCurrentLevel_PROVERA;
	} //Kraj MouseOverLeaveCurrentLevel()


	/// <summary>
	/// Puts both buttons in both locations back to sprite index 0.
	/// </summary>
	public void MouseNotOverLeaveCurrentLevel(){

		leaveCurrentLevelYes.GetComponent<SpriteRenderer> ().sprite = mustraLeaveCurrentLevelYes [0].GetComponent<SpriteRenderer> ().sprite;
		leaveCurrentLevelYesSkrivenaLokacija.GetComponent<SpriteRenderer> ().sprite = mustraLeaveCurrentLevelYes [0].GetComponent<SpriteRenderer> ().sprite;

		leaveCurrentLevelNo.GetComponent<SpriteRenderer> ().sprite = mustraLeaveCurrentLevelNo [0].GetComponent<SpriteRenderer> ().sprite;
		leaveCurrentLevelNoSkrivenaLokacija.GetComponent<SpriteRenderer> ().sprite = mustraLeaveCurrentLevelNo [0].GetComponent<SpriteRenderer> ().sprite;
	} //Kraj MouseNotOverLeaveCurrentLevel()

	/// <summary>
	/// Returns 0 if xxx is not a dialog button, 1 for Yes and 2 for No, with either location's copy
	/// accepted.
	/// </summary>
	public int PritisnutoDugmeLeaveCurrentLevel(GameObject xxx){

		int PritisnutoDugmeLeaveCurrentLevel_PROVERA = 0;

		if ((leaveCurrentLevelYes == xxx) || (leaveCurrentLevelYesSkrivenaLokacija == xxx)) {

			PritisnutoDugmeLeaveCurrentLevel_PROVERA = 1;

		} //Kraj if((leaveCurrentLevelYes == xxx) || (leaveCurrentLevelYesSkrivenaLokacija == xxx))

		if ((leaveCurrentLevelNo == xxx) || (leaveCurrentLevelNoSkrivenaLokacija == xxx)) {

			PritisnutoDugmeLeaveCurrentLevel_PROVERA = 2;

		} //Kraj if((leaveCurrentLevelNo == xxx) || (leaveCurrentLevelNoSkrivenaLokacija == xxx))

		return PritisnutoDugmeLeaveCurrentLevel_PROVERA;
	} //Kraj PritisnutoDugmeLeaveCurrentLevel()
		
	/// <summary>
	/// The leave dialog's fade-in and fade-out both add to this one timer, so it must be zeroed
	/// before each fade starts.
	/// </summary>
	public void SetTimeOfAnimationLeaveCurrentLevelToZero(){
		timeOfAnimationLeaveCurrentLevel = 0f;
	} //Kraj SetTimeOfAnimationLeaveCurrentLevelToZero();

	/// <summary>
	/// One fade-in step per call. Example with 0.1 s frames: the timer goes 0.1, 0.2, 0.3, giving
	/// modifiers 0.4, 0.8 and then 1 after clamping, and only the third call returns true. At
	/// exactly 0.25 s the modifier is already 1, but true comes one frame later.
	/// </summary>
	public bool LevelFadeInLeaveCurrentLevel(Color zavrsniColorNaslov, Color zavrsniKolorText){

		bool LevelFadeInLeaveCurrentLevel_PROVERA = false;

		timeOfAnimationLeaveCurrentLevel += Time.deltaTime;

		// The same modifier drives both the grey level of the sprite tint and its alpha, so
		// sprites go from transparent black to opaque white.
		float fadeInModifikatorIntenzivnostiSvetla = timeOfAnimationLeaveCurrentLevel / 0.25f;

		if (fadeInModifikatorIntenzivnostiSvetla > 1f) {fadeInModifikatorIntenzivnostiSvetla = 1f;}

		float fadeInProvidnost = fadeInModifikatorIntenzivnostiSvetla;

		if (timeOfAnimationLeaveCurrentLevel > 0.25f) {LevelFadeInLeaveCurrentLevel_PROVERA = true;}

		leaveCurrentLevelPozadina.GetComponent<Renderer> ().material.color = new Color(fadeInModifikatorIntenzivnostiSvetla, fadeInModifikatorIntenzivnostiSvetla, fadeInModifikatorIntenzivnostiSvetla, fadeInProvidnost);
		leaveCurrentLevelPozadinaSkrivenaLokacija.GetComponent<Renderer> ().material.color = new Color(fadeInModifikatorIntenzivnostiSvetla, fadeInModifikatorIntenzivnostiSvetla, fadeInModifikatorIntenzivnostiSvetla, fadeInProvidnost);

		leaveCurrentLevelYes.GetComponent<Renderer> ().material.color = new Color(fadeInModifikatorIntenzivnostiSvetla, fadeInModifikatorIntenzivnostiSvetla, fadeInModifikatorIntenzivnostiSvetla, fadeInProvidnost);
		leaveCurrentLevelYesSkrivenaLokacija.GetComponent<Renderer> ().material.color = new Color(fadeInModifikatorIntenzivnostiSvetla, fadeInModifikatorIntenzivnostiSvetla, fadeInModifikatorIntenzivnostiSvetla, fadeInProvidnost);

		leaveCurrentLevelNo.GetComponent<Renderer> ().material.color = new Color(fadeInModifikatorIntenzivnostiSvetla, fadeInModifikatorIntenzivnostiSvetla, fadeInModifikatorIntenzivnostiSvetla, fadeInProvidnost);
		leaveCurrentLevelNoSkrivenaLokacija.GetComponent<Renderer> ().material.color = new Color(fadeInModifikatorIntenzivnostiSvetla, fadeInModifikatorIntenzivnostiSvetla, fadeInModifikatorIntenzivnostiSvetla, fadeInProvidnost);
		
		// The title color is scaled on all four channels, fading from transparent black to the
		// final color; at modifier 0.5 a title color of (1, 0.6, 0, 1) becomes (0.5, 0.3, 0, 0.5).
		float crvenaBoja = zavrsniColorNaslov.r * fadeInModifikatorIntenzivnostiSvetla;
		float zelenaBoja = zavrsniColorNaslov.g * fadeInModifikatorIntenzivnostiSvetla;
		float plavaBoja = zavrsniColorNaslov.b * fadeInModifikatorIntenzivnostiSvetla;
		float alpha = zavrsniColorNaslov.a * fadeInProvidnost;
		
		textUMeniju [0].color = new Color(crvenaBoja, zelenaBoja, plavaBoja, alpha);
		textUMenijuSkrivenaLokacija [0].color = new Color(crvenaBoja, zelenaBoja, plavaBoja, alpha);
		
		// Rows 1–9 all get the body text color. The values are the same on every pass because they
		// depend only on the arguments and the modifier.
		for(int rb=1;rb<10;rb++){
			
			crvenaBoja = zavrsniKolorText.r * fadeInModifikatorIntenzivnostiSvetla;
			zelenaBoja = zavrsniKolorText.g * fadeInModifikatorIntenzivnostiSvetla;
			plavaBoja = zavrsniKolorText.b * fadeInModifikatorIntenzivnostiSvetla;
			alpha = zavrsniKolorText.a * fadeInProvidnost;

			textUMeniju[rb].color = new Color(crvenaBoja, zelenaBoja, plavaBoja, alpha);
			textUMenijuSkrivenaLokacija[rb].color = new Color(crvenaBoja, zelenaBoja, plavaBoja, alpha);

		} //Kraj for(int rb=1;rb<10;rb++)
		
		return LevelFadeInLeaveCurrentLevel_PROVERA;
	} //Kraj LevelFadeInLeaveCurrentLevel()

	/// <summary>
	/// Mirror of the fade-in: the modifier is 1 − t/0.25, clamped at 0. Example: at t = 0.125 every
	/// channel is scaled by 0.5, and true is returned once t passes 0.25, by which point the
	/// modifier is 0.
	/// </summary>
	public bool LevelFadeOutLeaveCurrentLevel(Color zavrsniColorNaslov, Color zavrsniKolorText){

		bool LevelFadeOutLeaveCurrentLevel_PROVERA = false;
		
		timeOfAnimationLeaveCurrentLevel += Time.deltaTime;
		
		float fadeOutModifikatorIntenzivnostiSvetla = 1f - timeOfAnimationLeaveCurrentLevel / 0.25f;

		if (fadeOutModifikatorIntenzivnostiSvetla < 0f) {fadeOutModifikatorIntenzivnostiSvetla = 0f;}

		float fadeOutProvidnost = fadeOutModifikatorIntenzivnostiSvetla;

		if (timeOfAnimationLeaveCurrentLevel > 0.25f) {LevelFadeOutLeaveCurrentLevel_PROVERA = true;}

		leaveCurrentLevelPozadina.GetComponent<Renderer> ().material.color = new Color (fadeOutModifikatorIntenzivnostiSvetla, fadeOutModifikatorIntenzivnostiSvetla, fadeOutModifikatorIntenzivnostiSvetla, fadeOutProvidnost);
		leaveCurrentLevelPozadinaSkrivenaLokacija.GetComponent<Renderer> ().material.color = new Color (fadeOutModifikatorIntenzivnostiSvetla, fadeOutModifikatorIntenzivnostiSvetla, fadeOutModifikatorIntenzivnostiSvetla, fadeOutProvidnost);

		leaveCurrentLevelYes.GetComponent<Renderer> ().material.color = new Color (fadeOutModifikatorIntenzivnostiSvetla, fadeOutModifikatorIntenzivnostiSvetla, fadeOutModifikatorIntenzivnostiSvetla, fadeOutProvidnost);
		leaveCurrentLevelYesSkrivenaLokacija.GetComponent<Renderer> ().material.color = new Color (fadeOutModifikatorIntenzivnostiSvetla, fadeOutModifikatorIntenzivnostiSvetla, fadeOutModifikatorIntenzivnostiSvetla, fadeOutProvidnost);

		leaveCurrentLevelNo.GetComponent<Renderer> ().material.color = new Color (fadeOutModifikatorIntenzivnostiSvetla, fadeOutModifikatorIntenzivnostiSvetla, fadeOutModifikatorIntenzivnostiSvetla, fadeOutProvidnost);
		leaveCurrentLevelNoSkrivenaLokacija.GetComponent<Renderer> ().material.color = new Color (fadeOutModifikatorIntenzivnostiSvetla, fadeOutModifikatorIntenzivnostiSvetla, fadeOutModifikatorIntenzivnostiSvetla, fadeOutProvidnost);
		
		float crvenaBoja = zavrsniColorNaslov.r * fadeOutModifikatorIntenzivnostiSvetla;
		float zelenaBoja = zavrsniColorNaslov.g * fadeOutModifikatorIntenzivnostiSvetla;
		float plavaBoja = zavrsniColorNaslov.b * fadeOutModifikatorIntenzivnostiSvetla;
		// The alpha here uses the modifier directly, which equals fadeOutProvidnost because both
		// come from the same clamped value.
		float alpha = zavrsniColorNaslov.a * fadeOutModifikatorIntenzivnostiSvetla;
		
		textUMeniju [0].color = new Color(crvenaBoja, zelenaBoja, plavaBoja, alpha);
		textUMenijuSkrivenaLokacija [0].color = new Color(crvenaBoja, zelenaBoja, plavaBoja, alpha);
		
		for(int rb=1;rb<10;rb++){
			
			crvenaBoja = zavrsniKolorText.r * fadeOutModifikatorIntenzivnostiSvetla;
			zelenaBoja = zavrsniKolorText.g * fadeOutModifikatorIntenzivnostiSvetla;
			plavaBoja = zavrsniKolorText.b * fadeOutModifikatorIntenzivnostiSvetla;
			alpha = zavrsniKolorText.a * fadeOutModifikatorIntenzivnostiSvetla;

			textUMeniju[rb].color = new Color(crvenaBoja, zelenaBoja, plavaBoja, alpha);
			textUMenijuSkrivenaLokacija[rb].color = new Color(crvenaBoja, zelenaBoja, plavaBoja, alpha);

		} //Kraj for(int rb=1;rb<10;rb++)
		
		return LevelFadeOutLeaveCurrentLevel_PROVERA;
	} //Kraj LevelFadeOutLeaveCurrentLevel()

	/// <summary>
	/// Shows the leave dialog in both locations and fills the ten shared text rows.
	/// stringoviZaLeaveCurrentLevel needs at least 10 entries. Row 0 is the title and gets
	/// fontSizeNaslov; rows 1–9 get fontSizeText.
	/// </summary>
	public void AktivirajLeaveCurrentLevel(string[] stringoviZaLeaveCurrentLevel, int fontSizeNaslov, int fontSizeText){

		leaveCurrentLevelPozadina.SetActive(true);
		leaveCurrentLevelPozadinaSkrivenaLokacija.SetActive(true);

		leaveCurrentLevelYes.SetActive(true);
		leaveCurrentLevelYesSkrivenaLokacija.SetActive(true);

		leaveCurrentLevelNo.SetActive(true);
		leaveCurrentLevelNoSkrivenaLokacija.SetActive(true);


		slikaZaMenijeULevelu.SetActive(true);
		slikaZaMenijeULeveluSkrivenaLokacija.SetActive(true);


		for (int i=0; i < 10; i++) {
		
			textUMeniju[i].text = stringoviZaLeaveCurrentLevel[i];
			textUMenijuSkrivenaLokacija[i].text = stringoviZaLeaveCurrentLevel[i];
		
		
			if(i==0){
				textUMeniju[i].fontSize = fontSizeNaslov;
				textUMenijuSkrivenaLokacija[i].fontSize = fontSizeNaslov;
			}
			else{
				textUMeniju[i].fontSize = fontSizeText;
				textUMenijuSkrivenaLokacija[i].fontSize = fontSizeText;
			}

			
		} //Kraj for (int i=0; i < 10; i++)

		// Only rows 0–2 are given a layout: title at y 150, first line at y 30, second line at
		// LEAVE_CURRENT_LEVEL_MENI_DRUGI_RED_KOORDINATA_Y. Rows 3–9 are placed at the local
		// origin.
		textUMeniju[0].transform.localPosition = new Vector3(0f, 150f, 1f);

		textUMeniju[1].transform.localPosition = new Vector3(0f, 30f, 1f);
		textUMeniju[2].transform.localPosition = new Vector3(0f, LEAVE_CURRENT_LEVEL_MENI_DRUGI_RED_KOORDINATA_Y, 1f);

		textUMeniju[3].transform.localPosition = new Vector3(0f, 0f, 1f);
		textUMeniju[4].transform.localPosition = new Vector3(0f, 0f, 1f);
		textUMeniju[5].transform.localPosition = new Vector3(0f, 0f, 1f);
		textUMeniju[6].transform.localPosition = new Vector3(0f, 0f, 1f);
		textUMeniju[7].transform.localPosition = new Vector3(0f, 0f, 1f);
		textUMeniju[8].transform.localPosition = new Vector3(0f, 0f, 1f);
		textUMeniju[9].transform.localPosition = new Vector3(0f, 0f, 1f);


		// Hidden copies of rows 0–2 use the same y values, shifted by the camera x offset and
		// moved down by KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE. Hidden rows 3–9 go to the unshifted
		// origin.
		textUMenijuSkrivenaLokacija[0].transform.localPosition = new Vector3(POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, 150f-KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1f);

		textUMenijuSkrivenaLokacija[1].transform.localPosition = new Vector3(POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, 30f-KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1f);
		textUMenijuSkrivenaLokacija[2].transform.localPosition = new Vector3(POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, LEAVE_CURRENT_LEVEL_MENI_DRUGI_RED_KOORDINATA_Y-KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1f);

		textUMenijuSkrivenaLokacija[3].transform.localPosition = new Vector3(0f, 0f, 1f);
		textUMenijuSkrivenaLokacija[4].transform.localPosition = new Vector3(0f, 0f, 1f);
		textUMenijuSkrivenaLokacija[5].transform.localPosition = new Vector3(0f, 0f, 1f);
		textUMenijuSkrivenaLokacija[6].transform.localPosition = new Vector3(0f, 0f, 1f);
		textUMenijuSkrivenaLokacija[7].transform.localPosition = new Vector3(0f, 0f, 1f);
		textUMenijuSkrivenaLokacija[8].transform.localPosition = new Vector3(0f, 0f, 1f);
		textUMenijuSkrivenaLokacija[9].transform.localPosition = new Vector3(0f, 0f, 1f);

	} //Kraj AktivirajLeaveCurrentLevel(...)
	
	/// <summary>
	/// Hides the background, both buttons and the menu image in both locations. The text rows are
	/// not deactivated here.
	/// </summary>
	public void DeaktivirajLeaveCurrentLevel(){

		leaveCurrentLevelPozadina.SetActive(false);
		leaveCurrentLevelPozadinaSkrivenaLokacija.SetActive(false);

		leaveCurrentLevelYes.SetActive(false);
		leaveCurrentLevelYesSkrivenaLokacija.SetActive(false);

		leaveCurrentLevelNo.SetActive(false);
		leaveCurrentLevelNoSkrivenaLokacija.SetActive(false);

		slikaZaMenijeULevelu.SetActive(false);
		slikaZaMenijeULeveluSkrivenaLokacija.SetActive(false);

	} //Kraj DeaktivirajLeaveCurrentLevel()
	
	/// <summary>
	/// Sets every dialog sprite and all ten text rows in both locations to fully transparent black,
	/// the same colors a fade-in produces at time zero.
	/// </summary>
	public void ZatamniLeaveCurrentLevel()
	{

		leaveCurrentLevelPozadina.GetComponent<Renderer> ().material.color = new Color(0f, 0f, 0f, 0f);
		leaveCurrentLevelPozadinaSkrivenaLokacija.GetComponent<Renderer> ().material.color = new Color(0f, 0f, 0f, 0f);

		leaveCurrentLevelYes.GetComponent<Renderer> ().material.color = new Color(0f, 0f, 0f, 0f);
		leaveCurrentLevelYesSkrivenaLokacija.GetComponent<Renderer> ().material.color = new Color(0f, 0f, 0f, 0f);

		leaveCurrentLevelNo.GetComponent<Renderer> ().material.color = new Color(0f, 0f, 0f, 0f);
		leaveCurrentLevelNoSkrivenaLokacija.GetComponent<Renderer> ().material.color = new Color(0f, 0f, 0f, 0f);

		for (int i = 0; i < 10; i++) {
		
			textUMeniju[i].color = new Color(0f, 0f, 0f, 0f);
			textUMenijuSkrivenaLokacija[i].color = new Color(0f, 0f, 0f, 0f);

		} //Kraj for(int i=0;i<10;i++)

	} //Kraj ZatamniLeaveCurrentLevel()

	/// <summary>
	/// Hover handler for the times-up dialog. It has a single button, so only that button's two
	/// copies are highlighted, and it returns true when xxx is either copy.
	/// </summary>
	public bool MouseOverTimesUp(GameObject xxx){
		bool MouseOverTimesUp_PROVERA = false;
		
		if ((timesUpTryAgain == xxx) || (timesUpTryAgainSkrivenaLokacija == xxx)) {
			
			timesUpTryAgain.GetComponent<SpriteRenderer> ().sprite = mustraTimesUpTryAgain [1].GetComponent<SpriteRenderer> ().sprite;
			timesUpTryAgainSkrivenaLokacija.GetComponent<SpriteRenderer> ().sprite = mustraTimesUpTryAgain [1].GetComponent<SpriteRenderer> ().sprite;
			
			MouseOverTimesUp_PROVERA = true;
			
		} //Kraj if((timesUpTryAgain == xxx) || (timesUpTryAgainSkrivenaLokacija == xxx))

		return MouseOverTimesUp_PROVERA;
	} //Kraj MouseOverTimesUp()
	
	
	/// <summary>
	/// Restores both Try Again copies to sprite index 0.
	/// </summary>
	public void MouseNotOverTimesUp(){
		
		timesUpTryAgain.GetComponent<SpriteRenderer> ().sprite = mustraTimesUpTryAgain [0].GetComponent<SpriteRenderer> ().sprite;
		timesUpTryAgainSkrivenaLokacija.GetComponent<SpriteRenderer> ().sprite = mustraTimesUpTryAgain [0].GetComponent<SpriteRenderer> ().sprite;

	} //Kraj MouseNotOverTimesUp()
	
	/// <summary>
	/// Returns 1 when xxx is either Try Again copy, otherwise 0.
	/// </summary>
	public int PritisnutoDugmeTimesUp(GameObject xxx){
		
		int PritisnutoDugmeTimesUp_PROVERA = 0;
		
		if ((timesUpTryAgain == xxx) || (timesUpTryAgainSkrivenaLokacija==xxx)) {
			
			PritisnutoDugmeTimesUp_PROVERA = 1;
			
		} //Kraj if((timesUpTryAgain == xxx) || (timesUpTryAgainSkrivenaLokacija == xxx))
		
		return PritisnutoDugmeTimesUp_PROVERA;
	} //Kraj PritisnutoDugmeTimesUp()
	
	/// <summary>
	/// The times-up dialog has its own timer, separate from the leave dialog's, and it must be
	/// zeroed before LevelFadeInTimesUp starts.
	/// </summary>
	public void SetTimeOfAnimationTimesUpToZero(){
		timeOfAnimationTimesUp = 0f;
	} //Kraj SetTimeOfAnimationTimesUpToZero();
	
	/// <summary>
	/// Same 0.25 s fade curve as the leave dialog's fade-in, applied to the times-up background and
	/// button. It also recolors the shared text rows, so it affects whatever strings were last
	/// placed in them.
	/// </summary>
	public bool LevelFadeInTimesUp(Color zavrsniColorNaslov, Color zavrsniKolorText){
		
		bool LevelFadeInTimesUp_PROVERA = false;
		
		timeOfAnimationTimesUp += Time.deltaTime;
		
		float fadeInModifikatorIntenzivnostiSvetla = timeOfAnimationTimesUp / 0.25f;
		
		if (fadeInModifikatorIntenzivnostiSvetla > 1f) {fadeInModifikatorIntenzivnostiSvetla = 1f;}

		float fadeInProvidnost = fadeInModifikatorIntenzivnostiSvetla;
		
		if (timeOfAnimationTimesUp > 0.25f) {LevelFadeInTimesUp_PROVERA = true;}
		
		timesUpPozadina.GetComponent<Renderer> ().material.color = new Color(fadeInModifikatorIntenzivnostiSvetla, fadeInModifikatorIntenzivnostiSvetla, fadeInModifikatorIntenzivnostiSvetla, fadeInProvidnost);
		timesUpPozadinaSkrivenaLokacija.GetComponent<Renderer> ().material.color = new Color(fadeInModifikatorIntenzivnostiSvetla, fadeInModifikatorIntenzivnostiSvetla, fadeInModifikatorIntenzivnostiSvetla, fadeInProvidnost);
		
		timesUpTryAgain.GetComponent<Renderer> ().material.color = new Color(fadeInModifikatorIntenzivnostiSvetla, fadeInModifikatorIntenzivnostiSvetla, fadeInModifikatorIntenzivnostiSvetla, fadeInProvidnost);
		timesUpTryAgainSkrivenaLokacija.GetComponent<Renderer> ().material.color = new Color(fadeInModifikatorIntenzivnostiSvetla, fadeInModifikatorIntenzivnostiSvetla, fadeInModifikatorIntenzivnostiSvetla, fadeInProvidnost);
		
		// Title alpha is scaled by the modifier directly, which here equals fadeInProvidnost.
		float crvenaBoja = zavrsniColorNaslov.r * fadeInModifikatorIntenzivnostiSvetla;
		float zelenaBoja = zavrsniColorNaslov.g * fadeInModifikatorIntenzivnostiSvetla;
		float plavaBoja = zavrsniColorNaslov.b * fadeInModifikatorIntenzivnostiSvetla;
		float alpha = zavrsniColorNaslov.a * fadeInModifikatorIntenzivnostiSvetla;
		
		textUMeniju [0].color = new Color(crvenaBoja, zelenaBoja, plavaBoja, alpha);
		textUMenijuSkrivenaLokacija [0].color = new Color(crvenaBoja, zelenaBoja, plavaBoja, alpha);
		
		// Rows 1–9 get the body color scaled by the same modifier as the title.
		for(int rb=1;rb<10;rb++){
			
			crvenaBoja = zavrsniKolorText.r * fadeInModifikatorIntenzivnostiSvetla;
			zelenaBoja = zavrsniKolorText.g * fadeInModifikatorIntenzivnostiSvetla;
			plavaBoja = zavrsniKolorText.b * fadeInModifikatorIntenzivnostiSvetla;
			alpha = zavrsniKolorText.a * fadeInModifikatorIntenzivnostiSvetla;
			
			textUMeniju[rb].color = new Color(crvenaBoja, zelenaBoja, plavaBoja, alpha);
			textUMenijuSkrivenaLokacija[rb].color = new Color(crvenaBoja, zelenaBoja, plavaBoja, alpha);
			
		} //Kraj for(int rb=1;rb<10;rb++)
		
		return LevelFadeInTimesUp_PROVERA;
	} //Kraj LevelFadeInTimesUp()

} //Kraj class Level15
