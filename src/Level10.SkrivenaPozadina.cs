/*
 * Grows and shrinks a secondary camera's viewport that shows a hidden background, and handles
 * hover highlighting and click codes for the buttons and items while that view is open. It also
 * runs a pool of 30 star sprites spawned around the cursor. Uvecavaj and Umanjuj are called once
 * per frame and share timeOfAnimationFadeInSkrivenaPozadina, which neither of them resets, so it
 * must be zero when each animation starts. AktivirajAnimiranjeZvezdicaSkrivenePozadine spawns
 * stars, AnimirajZvezdiceSkrivenePozadine moves and retires them, and
 * InicijalizujPromenljiveZaZvezdicePortaSkrivenePozadine clears the pool.
 */
using UnityEngine;
using UnityEngine.UI;


public partial class Level10 : MonoBehaviour {

	// Methods for PROZORCE

	public bool SkrivenaPozadinaUvecavaj() {
		// Returns false while the grow animation runs and true on the first frame its elapsed time
		// passes 0.25 s, so a caller can poll it each frame until it finishes.
		bool rez = false;

		float vrednostZaUveacavanje = 0;

		// Elapsed time accumulates across calls and drives both the scale and the position.
		timeOfAnimationFadeInSkrivenaPozadina += Time.deltaTime;  

		// Scale and position are interpolated linearly over 0.25 s. For example, at 0.125 s the
		// scale is 0.5 and the position is halfway from the start to the end coordinates.
		vrednostZaUveacavanje = (timeOfAnimationFadeInSkrivenaPozadina / 0.25f);
		aktuelnaPozicijaXSkrivenePozadine = pocetnaPozicijaXSkrivenePozadine + (KRAJNJA_POZICIJA_X_SKRIVENE_POZADINE - pocetnaPozicijaXSkrivenePozadine) * timeOfAnimationFadeInSkrivenaPozadina / 0.25f;
		aktuelnaPozicijaYSkrivenePozadine = pocetnaPozicijaYSkrivenePozadine + (KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE - pocetnaPozicijaYSkrivenePozadine) * timeOfAnimationFadeInSkrivenaPozadina / 0.25f;

		// Clamps the last frame, which usually overshoots 0.25 s, so the viewport ends at exactly
		// full size and at the end position instead of slightly past them.
		if(timeOfAnimationFadeInSkrivenaPozadina > 0.25f) {
			vrednostZaUveacavanje = 1.0f;
			rez = true;
			aktuelnaPozicijaXSkrivenePozadine = KRAJNJA_POZICIJA_X_SKRIVENE_POZADINE;
			aktuelnaPozicijaYSkrivenePozadine = KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE;
		}

		kameraZaSkrivenuPozadinu.transform.localPosition = new Vector3(POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU,0,-10);

		// Viewport rect values are fractions of the screen, so the hidden background's pixel size
		// times the scale is divided by the screen size.
		float sirina = (vrednostZaUveacavanje*SIRINA_SKRIVENE_POZADINE) / SIRINA_EKRANA;
		float visina = (vrednostZaUveacavanje*VISINA_SKRIVENE_POZADINE) / VISINA_EKRANA;
		
		
		// Subtracting half the width and height keeps the rect's centre at a fixed point derived
		// from the current position, so the view grows from its centre rather than from a corner.
		float xpos = -0.5f * sirina + (aktuelnaPozicijaXSkrivenePozadine + SIRINA_SKRIVENE_POZADINE) / SIRINA_EKRANA;
		float ypos = -0.5f * visina + (aktuelnaPozicijaYSkrivenePozadine + 576) / VISINA_EKRANA;

		kameraZaSkrivenuPozadinu.rect = new Rect(xpos, ypos, sirina, visina);

		return rez;
	}


	/// <summary>
	/// Reverse of SkrivenaPozadinaUvecavaj: the scale runs from 1 to 0 over 0.25 s, and the method
	/// returns true once that time has passed.
	/// </summary>
	public bool SkrivenaPozadinaUmanjuj() {
		bool rez = false;

		float vrednostZaUveacavanje = 0;

		timeOfAnimationFadeInSkrivenaPozadina += Time.deltaTime; 

		vrednostZaUveacavanje = 1.0f - (timeOfAnimationFadeInSkrivenaPozadina / 0.25f);
		aktuelnaPozicijaXSkrivenePozadine = KRAJNJA_POZICIJA_X_SKRIVENE_POZADINE + (pocetnaPozicijaXSkrivenePozadine - KRAJNJA_POZICIJA_X_SKRIVENE_POZADINE) * timeOfAnimationFadeInSkrivenaPozadina / 0.25f;
		aktuelnaPozicijaYSkrivenePozadine = KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE + (pocetnaPozicijaYSkrivenePozadine - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE) * timeOfAnimationFadeInSkrivenaPozadina / 0.25f;
		
		// Past 0.25 s the scale is set to exactly 0, so the viewport collapses to zero size
		// instead of getting a negative width from the interpolation.
		if(timeOfAnimationFadeInSkrivenaPozadina > 0.25f) {
			vrednostZaUveacavanje = 0.0f;
			rez = true;
			aktuelnaPozicijaXSkrivenePozadine = KRAJNJA_POZICIJA_X_SKRIVENE_POZADINE;
			aktuelnaPozicijaYSkrivenePozadine = KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE;
		}


		// The rect is built by the same centred formula as in the grow animation, so both
		// animations pivot around the same point.
		kameraZaSkrivenuPozadinu.transform.localPosition = new Vector3(POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU,0,-10);
		
		float sirina = (vrednostZaUveacavanje*SIRINA_SKRIVENE_POZADINE) / SIRINA_EKRANA;
		float visina = (vrednostZaUveacavanje*VISINA_SKRIVENE_POZADINE) / VISINA_EKRANA;
		
		
		float xpos = -0.5f * sirina + (aktuelnaPozicijaXSkrivenePozadine + SIRINA_SKRIVENE_POZADINE) / SIRINA_EKRANA;
		float ypos = -0.5f * visina + (aktuelnaPozicijaYSkrivenePozadine + 576) / VISINA_EKRANA;

		kameraZaSkrivenuPozadinu.rect = new Rect(xpos, ypos, sirina, visina);

		return rez;
	}	
	
	/// <summary>
	/// Returns true if the cursor is over a button or over an item that can still be picked here.
	/// The hovered button shows its highlighted sprite (index 1), and every other button is reset
	/// to its normal sprite (index 0).
	/// </summary>
	public bool MouseOverSkrivenaPozadina( GameObject objektNadKojimSuMis ) {
	
		// The zoom button has two sprite pairs: indices 0 and 1 when zoom is off, and 2 and 3 when
		// it is on. The hovered sprite is this base index plus one.
		int indexZoomIn = 0;
		if(zumiranjeUkljucenoSkrivenaLokacija) {
			indexZoomIn = 2;
		}

		bool rez = false;

		// Only slots 30 through 39 of predmeti are checked. An item counts only while it is
		// flagged as searched for (1) and not yet found (0).
		for(int i = 30; i < 40; i++) {
			if(predmeti[i] == objektNadKojimSuMis) {
				if(currentPlayerDaLiSeTraziDatiPredmet[i] == 1 && currentPlayerDaLiJeNadjenDatiPredmet[i] == 0) {
					rez = true;
				}
			}
		}


		if(backToMainMenu == objektNadKojimSuMis) {
			backToMainMenu.GetComponent<SpriteRenderer>().sprite = mustraBackToMainMenu[1].GetComponent<SpriteRenderer>().sprite;

			albumZivotinja.GetComponent<SpriteRenderer>().sprite = mustraAlbumZivotinja[0].GetComponent<SpriteRenderer>().sprite;
			albumBrodova.GetComponent<SpriteRenderer>().sprite = mustraAlbumBrodova[0].GetComponent<SpriteRenderer>().sprite;
			hintHint.GetComponent<SpriteRenderer>().sprite = mustraHint[0].GetComponent<SpriteRenderer>().sprite;
			zoomInSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraZoomIn[indexZoomIn].GetComponent<SpriteRenderer>().sprite;
			for(int i = 0; i < 3; i++) {
				prikazSidraZaBrodove[i].transform.localPosition = new Vector3(PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X[i], PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[i], 0);
			}

			rez = true;
		}
		if(albumZivotinja == objektNadKojimSuMis) {
			albumZivotinja.GetComponent<SpriteRenderer>().sprite = mustraAlbumZivotinja[1].GetComponent<SpriteRenderer>().sprite;

			backToMainMenu.GetComponent<SpriteRenderer>().sprite = mustraBackToMainMenu[0].GetComponent<SpriteRenderer>().sprite;
			albumBrodova.GetComponent<SpriteRenderer>().sprite = mustraAlbumBrodova[0].GetComponent<SpriteRenderer>().sprite;
			hintHint.GetComponent<SpriteRenderer>().sprite = mustraHint[0].GetComponent<SpriteRenderer>().sprite;
			for(int i = 0; i < 3; i++) {
				prikazSidraZaBrodove[i].transform.localPosition = new Vector3(PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X[i], PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[i], 0);
			}
			zoomInSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraZoomIn[indexZoomIn].GetComponent<SpriteRenderer>().sprite;

			rez = true;
		}
		if(albumBrodova == objektNadKojimSuMis) {
			albumBrodova.GetComponent<SpriteRenderer>().sprite = mustraAlbumBrodova[1].GetComponent<SpriteRenderer>().sprite;

			backToMainMenu.GetComponent<SpriteRenderer>().sprite = mustraBackToMainMenu[0].GetComponent<SpriteRenderer>().sprite;
			albumZivotinja.GetComponent<SpriteRenderer>().sprite = mustraAlbumZivotinja[0].GetComponent<SpriteRenderer>().sprite;
			hintHint.GetComponent<SpriteRenderer>().sprite = mustraHint[0].GetComponent<SpriteRenderer>().sprite;
			zoomInSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraZoomIn[indexZoomIn].GetComponent<SpriteRenderer>().sprite;
			for(int i = 0; i < 3; i++) {
				// Hovering the ships album raises all three anchor displays by 6 units. Every
				// other branch puts them back at their base coordinates.
				prikazSidraZaBrodove[i].transform.localPosition = new Vector3(PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X[i], PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[i] + 6f, 0);
			}

			rez = true;
		}
		if(zoomInSkrivenaLokacija == objektNadKojimSuMis) {
			zoomInSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraZoomIn[indexZoomIn + 1].GetComponent<SpriteRenderer>().sprite;

			backToMainMenu.GetComponent<SpriteRenderer>().sprite = mustraBackToMainMenu[0].GetComponent<SpriteRenderer>().sprite;
			albumZivotinja.GetComponent<SpriteRenderer>().sprite = mustraAlbumZivotinja[0].GetComponent<SpriteRenderer>().sprite;
			albumBrodova.GetComponent<SpriteRenderer>().sprite = mustraAlbumBrodova[0].GetComponent<SpriteRenderer>().sprite;
			hintHint.GetComponent<SpriteRenderer>().sprite = mustraHint[0].GetComponent<SpriteRenderer>().sprite;
			for(int i = 0; i < 3; i++) {
				prikazSidraZaBrodove[i].transform.localPosition = new Vector3(PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X[i], PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[i], 0);
			}
			rez = true;
		}
		// The hint is handled only when the room has a hint and a hidden item remains in the
		// hidden background. Otherwise hovering it falls through and returns false.
		if(hintHint == objektNadKojimSuMis && DaLiPostojiHintUProstoriji() && DaLiPostojiSkriveniPredmetUSkrivenojPozadini()) {
			
			// The hint lights up and counts as hovered only when it is fully charged. While it is
			// charging, the other buttons are still reset but the result stays false.
			if(trenutnoVremePunjenjaHint >= UKUPNO_VREME_PUNJENJA_HINT) {
				hintHint.GetComponent<SpriteRenderer>().sprite = mustraHint[1].GetComponent<SpriteRenderer>().sprite;		
				rez = true;
			}

			backToMainMenu.GetComponent<SpriteRenderer>().sprite = mustraBackToMainMenu[0].GetComponent<SpriteRenderer>().sprite;
			albumZivotinja.GetComponent<SpriteRenderer>().sprite = mustraAlbumZivotinja[0].GetComponent<SpriteRenderer>().sprite;
			albumBrodova.GetComponent<SpriteRenderer>().sprite = mustraAlbumBrodova[0].GetComponent<SpriteRenderer>().sprite;
			zoomInSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraZoomIn[indexZoomIn].GetComponent<SpriteRenderer>().sprite;
			for(int i = 0; i < 3; i++) {
				prikazSidraZaBrodove[i].transform.localPosition = new Vector3(PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X[i], PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[i], 0);
			}
		}
		return rez;
	}

	/// <summary>
	/// Restores every button to its normal sprite and the anchors to their base positions. It keeps
	/// the same zoom-state sprite pair as the hover method.
	/// </summary>
	public void MouseNotOverSkrivenaPozadina() {

		int indexZoomIn = 0;
		if(zumiranjeUkljucenoSkrivenaLokacija) {
			indexZoomIn = 2;
		}

		backToMainMenu.GetComponent<SpriteRenderer>().sprite = mustraBackToMainMenu[0].GetComponent<SpriteRenderer>().sprite;

		albumZivotinja.GetComponent<SpriteRenderer>().sprite = mustraAlbumZivotinja[0].GetComponent<SpriteRenderer>().sprite;
		albumBrodova.GetComponent<SpriteRenderer>().sprite = mustraAlbumBrodova[0].GetComponent<SpriteRenderer>().sprite;
		zoomInSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraZoomIn[indexZoomIn].GetComponent<SpriteRenderer>().sprite;
		hintHint.GetComponent<SpriteRenderer>().sprite = mustraHint[0].GetComponent<SpriteRenderer>().sprite;

		for(int i = 0; i < 3; i++) {
			prikazSidraZaBrodove[i].transform.localPosition = new Vector3(PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X[i], PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[i], 0);
		}
	
	}

	
	/// <summary>
	/// Maps a clicked button to an action code: 101 hint (only if the room has one), 102 zoom, 109
	/// back to menu, 103 animal album, 104 ships album, and -10 for anything else.
	/// </summary>
	public int PritisnutoDugmeSkrivenaPozadina(  GameObject objektXxx  ) {
	
		int rez = -10;
	
		if(hintHint == objektXxx && DaLiPostojiHintUProstoriji()) {
			rez = 101;
		}
		if(zoomInSkrivenaLokacija == objektXxx) {
			rez = 102;
		}
		if(backToMainMenu == objektXxx) {
			rez = 109;
		}
		if(albumZivotinja == objektXxx) {
			rez = 103;
		}
		if(albumBrodova == objektXxx) {
			rez = 104;
		}
		

		return rez;
	}

	/// <summary>
	/// Returns the predmeti index (30 to 39) of a clicked item that is searched for and not yet
	/// found, or -10. These values do not overlap the button codes of
	/// PritisnutoDugmeSkrivenaPozadina.
	/// </summary>
	public int PritisnutoDugmeSkrivenaPozadinaIznadPredmeta(  GameObject objektXxx  ) {
	
		int rez = -10;
	
		for(int i = 30; i < 40; i++) {
			if(predmeti[i] == objektXxx) {
				if(currentPlayerDaLiSeTraziDatiPredmet[i] == 1 && currentPlayerDaLiJeNadjenDatiPredmet[i] == 0) {
					rez = i;
				}
			}
		}
		

		return rez;
	}

	/// <summary>
	/// Swaps which zoom button is active, so only the hidden-location one responds while this view
	/// is in use. IskljuciZoomInSkrivenaLokacija below swaps them back.
	/// </summary>
	public void UkljuciZoomInSkrivenaLokacija() {
		zoomIn.SetActive(false);
		zoomInSkrivenaLokacija.SetActive(true);
	}

	public void IskljuciZoomInSkrivenaLokacija() {
		zoomIn.SetActive(true);
		zoomInSkrivenaLokacija.SetActive(false);
	}

	/// <summary>
	/// Clears the 30-slot star pool and the 10-slot pp pool so no star is marked as animating.
	/// </summary>
	public void InicijalizujPromenljiveZaZvezdicePortaSkrivenePozadine() {

		animacijaUTokuBarJedneZvezdiceSkrivenePozadine = false;
		protekloVremeOdPrethodneIspusteneZvezdice = 0;
		for(int i = 0; i < 30; i++) {
			// PROMENLJIVE ZA ANIMACIJU ZVEZDICE							
			ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[i] = 0;
			ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[i] = 0;
			ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[i] = 0;
			ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[i] = 0;
			
			trenutnaPozicijaXZvezdiceSkrivenePozadine[i] = 0;
			trenutnaPozicijaYZvezdiceSkrivenePozadine[i] = 0;
			
			pomerajXZvezdiceSkrivenePozadine[i] =  0;
			pomerajYZvezdiceSkrivenePozadine[i] =  0;
			vremeAnimiranjaZvezdiceSkrivenePozadine[i] = 0;

			alphaZvezdiceSkrivenePozadine[i] = 0;
			scaleZvezdiceSkrivenePozadine[i] = 0;
			
			animiranjeUTokuZvezdiceSkrivenePozadine[i] = false;
		}


		ppAnimacijaUTokuBarJedneZvezdiceSkrivenePozadine = false;
		ppProtekloVremeOdPocetkaPrethodnogPrikazivanjaSkrivenePozadine = 0;

		for(int i = 0; i < 10; i++) {
			// PROMENLJIVE ZA ANIMACIJU ZVEZDICE							
			PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[i] = 0;
			PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[i] = 0;
			PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[i] = 0;
			PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[i] = 0;
			
			ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[i] = 0;
			ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[i] = 0;
			
			ppPomerajXZvezdiceSkrivenePozadine[i] =  0;
			ppPomerajYZvezdiceSkrivenePozadine[i] =  0;

			ppVremeAnimiranjaZvezdiceSkrivenePozadine[i] = 0;

			ppAlphaZvezdiceSkrivenePozadine[i] = 0;
			ppScaleZvezdiceSkrivenePozadine[i] = 0;
			
			ppAnimiranjeUTokuZvezdiceSkrivenePozadine[i] = false;

			// The pp start delay is reset to -100 rather than 0, unlike the other pp values.
			ppVremeDoPocetkaAnimiranjaZvezdiceSkrivenePozadine[i] = -100f;
		}
	}


	/// <summary>
	/// Resets the state of the six sign boards: fall and fade-in flags, timers, angle and size. The
	/// current size is set back to 1.
	/// </summary>
	public void InicijalizujPromenljiveZaTabluSaNatipsom() {

		//TABLA SA NATPISOM

		for(int i = 0; i < 6; i++) {
			animiranjePadaTableSaNatpisom[i] = false; 
			timeOfAnimationPadaTableSaNatpisom[i] = 0;
			ugaoAnimiranjaPadaTableSaNatpisom[i] = 0;
			animiranjeFadeInTableSaNatpisom[i] = false;
			timeOfAnimationFadeInTableSaNatpisom[i] = 0;
			sizeTablaSaNatpisom[i] = 0;
			trenutnaVelicinaTableSaNatpisom[i] = 1.0f;

			// Reads sizeTablaSaNatpisom through the index stored in
			// nizIndexaDaLiSeTraziDatiPredmet. An entry whose index is above i is read before this
			// loop has zeroed it in this call.
			trenutnaVelicinaSlova[i] = sizeTablaSaNatpisom[nizIndexaDaLiSeTraziDatiPredmet[i]];
		}
	}

	/// <summary>
	/// Call once per frame while stars should trail the cursor. It spawns at most one star per
	/// call, and only after the random wait since the last star has passed.
	/// </summary>
	public void AktivirajAnimiranjeZvezdicaSkrivenePozadine() {
		Vector3 pozicijaMisa;
		float cursorPosX, cursorPosY;
		int trenutni = 0;
	
	
		// The cursor is converted to world coordinates with the main camera, so star positions
		// share that camera's space.
		pozicijaMisa = Camera.main.ScreenToWorldPoint(Input.mousePosition);
		cursorPosX = pozicijaMisa.x;
		cursorPosY = pozicijaMisa.y;	
	
	
		protekloVremeOdPrethodneIspusteneZvezdice += Time.deltaTime;
	
		if(protekloVremeOdPrethodneIspusteneZvezdice > vremeCekanjaDoNaredneZvezdice) {
			
			bool nadjenaSlobodnaZvezdica = false;
			// Picks the lowest free slot. If all 30 are busy, nothing spawns and the timer keeps
			// growing, so a star spawns on the first call after a slot frees.
			for(int i = 0; i < 30; i++) {
				if(nadjenaSlobodnaZvezdica == false && animiranjeUTokuZvezdiceSkrivenePozadine[i] == false) {
					nadjenaSlobodnaZvezdica = true;
					trenutni = i;
				}
			}
			
			if(nadjenaSlobodnaZvezdica) {
				animacijaUTokuBarJedneZvezdiceSkrivenePozadine = true;
				
				protekloVremeOdPrethodneIspusteneZvezdice = 0;
				// The next wait is drawn between MIN_CEKANJE_NA_SLEDECU_ZVEZDICU_SKRIVENE_POZADINE
				// and 0.1 s.
				vremeCekanjaDoNaredneZvezdice = Random.Range(MIN_CEKANJE_NA_SLEDECU_ZVEZDICU_SKRIVENE_POZADINE, 0.1f);
				
				// Each star starts within 5 units of the cursor on each axis.
				trenutnaPozicijaXZvezdiceSkrivenePozadine[trenutni] = cursorPosX + Random.Range(-5f, 5f);
				trenutnaPozicijaYZvezdiceSkrivenePozadine[trenutni] = cursorPosY + Random.Range(-5f, 5f);
				
		
				// Two coordinate sets are kept, one for the normal view and one for the 2x zoomed
				// view. When not zoomed, the zoomed set is the position doubled.
				if(vrednostZumiranja == 1) {
					ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[trenutni] = trenutnaPozicijaXZvezdiceSkrivenePozadine[trenutni];
					ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[trenutni] = trenutnaPozicijaYZvezdiceSkrivenePozadine[trenutni];
		
					ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[trenutni] = 2f * ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[trenutni];
					ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[trenutni] = 2f * ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[trenutni];
				}
				else {
					// When zoomed, the position is the zoomed coordinate, and the normal
					// coordinate is half its offset from the background centre. For example,
					// position x 10 with centre 4 gives zoomed 10 and normal 3.
					float centarXOsa = pozadinaCentarXOsa;
					float centarYOsa = pozadinaCentarYOsa;
		
					ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[trenutni] = trenutnaPozicijaXZvezdiceSkrivenePozadine[trenutni];
					ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[trenutni] = trenutnaPozicijaYZvezdiceSkrivenePozadine[trenutni];
		
					ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[trenutni] = 0.5f * (trenutnaPozicijaXZvezdiceSkrivenePozadine[trenutni] - centarXOsa);
					ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[trenutni] = 0.5f * (trenutnaPozicijaYZvezdiceSkrivenePozadine[trenutni] - centarYOsa);
				}

				
				// The per-axis velocity is drawn in ±2 and is later multiplied by 30 times the
				// frame time.
				pomerajXZvezdiceSkrivenePozadine[trenutni] = Random.Range(-2f, 2f);
				pomerajYZvezdiceSkrivenePozadine[trenutni] = Random.Range(-2f, 2f);
				
				alphaZvezdiceSkrivenePozadine[trenutni] = 1.0f;
				// Scale is random per star and is multiplied by vrednostZumiranja whenever it is
				// applied to the transform.
				scaleZvezdiceSkrivenePozadine[trenutni] = Random.Range(MIN_SCALE_ZVEZDICE_SKRIVENE_POZADINE, MAX_SCALE_ZVEZDICE_SKRIVENE_POZADINE);
				
				animiranjeUTokuZvezdiceSkrivenePozadine[trenutni] = true;
				
				zvezdiceZaPortDoSkrivenePozadine[trenutni].SetActive(true);
				zvezdiceZaPortDoSkrivenePozadine[trenutni].transform.localPosition = new Vector3(trenutnaPozicijaXZvezdiceSkrivenePozadine[trenutni],trenutnaPozicijaYZvezdiceSkrivenePozadine[trenutni],0);
				zvezdiceZaPortDoSkrivenePozadine[trenutni].GetComponent<Renderer>().material.color = new Color(1f, 1f, 1f, alphaZvezdiceSkrivenePozadine[trenutni]);
				zvezdiceZaPortDoSkrivenePozadine[trenutni].transform.localScale = new Vector3(vrednostZumiranja*scaleZvezdiceSkrivenePozadine[trenutni],vrednostZumiranja*scaleZvezdiceSkrivenePozadine[trenutni],1);
				
			}
		}
	}


	/// <summary>
	/// Call every frame. It advances every active star, retires stars older than 1.5 s, and then
	/// recomputes whether any star is still alive.
	/// </summary>
	public void AnimirajZvezdiceSkrivenePozadine() {
		float promenaVremena = Time.deltaTime;	
		
		if(animacijaUTokuBarJedneZvezdiceSkrivenePozadine) {
			for(int i = 0; i < 30; i++) {
				if(animiranjeUTokuZvezdiceSkrivenePozadine[i]) {
						
					vremeAnimiranjaZvezdiceSkrivenePozadine[i] += promenaVremena;
		
					// After 1.5 s the slot is zeroed and its object deactivated, which makes it
					// free for AktivirajAnimiranjeZvezdicaSkrivenePozadine again.
					if(vremeAnimiranjaZvezdiceSkrivenePozadine[i] > 1.5f) {
						ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[i] = 0;
						ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[i] = 0;
						ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[i] = 0;
						ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[i] = 0;
						
						trenutnaPozicijaXZvezdiceSkrivenePozadine[i] = 0;
						trenutnaPozicijaYZvezdiceSkrivenePozadine[i] = 0;
						
						pomerajXZvezdiceSkrivenePozadine[i] =  0;
						pomerajYZvezdiceSkrivenePozadine[i] =  0;
						vremeAnimiranjaZvezdiceSkrivenePozadine[i] = 0;
						
						alphaZvezdiceSkrivenePozadine[i] = 0;
						scaleZvezdiceSkrivenePozadine[i] = 0;
						
						animiranjeUTokuZvezdiceSkrivenePozadine[i] = false;
						
						zvezdiceZaPortDoSkrivenePozadine[i].SetActive(false); 
					}
					else {
						// Scaling by 30 makes the speed independent of frame rate: a velocity of 2
						// moves the star 60 units per second.
						float promena  = promenaVremena*30f;
		
						
						
						// Kretanje zvezdice 
						ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[i] += promena*pomerajXZvezdiceSkrivenePozadine[i];
						ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[i] += promena*pomerajYZvezdiceSkrivenePozadine[i];
						
						// Zoomed coordinates move twice as far, matching their 2x relation to the
						// normal coordinates.
						ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[i] += 2f*promena*pomerajXZvezdiceSkrivenePozadine[i];
						ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[i] += 2f*promena*pomerajYZvezdiceSkrivenePozadine[i];
						
						trenutnaPozicijaXZvezdiceSkrivenePozadine[i] += promena*pomerajXZvezdiceSkrivenePozadine[i];
						trenutnaPozicijaYZvezdiceSkrivenePozadine[i] += promena*pomerajYZvezdiceSkrivenePozadine[i];

						// Alpha stays at 1 for the first second, then falls linearly to 0 over the
						// last half second. For example, at 1.25 s the alpha is 0.5.
						if(vremeAnimiranjaZvezdiceSkrivenePozadine[i] <= 1.0f) {
							alphaZvezdiceSkrivenePozadine[i] = 1.0f;
						}
						else {
							alphaZvezdiceSkrivenePozadine[i] = 1.0f - ( (vremeAnimiranjaZvezdiceSkrivenePozadine[i] - 1.0f) / 0.5f );
						}

						zvezdiceZaPortDoSkrivenePozadine[i].transform.localPosition = new Vector3(trenutnaPozicijaXZvezdiceSkrivenePozadine[i],trenutnaPozicijaYZvezdiceSkrivenePozadine[i],0);
						zvezdiceZaPortDoSkrivenePozadine[i].GetComponent<Renderer>().material.color = new Color(1f, 1f, 1f, alphaZvezdiceSkrivenePozadine[i]);
						zvezdiceZaPortDoSkrivenePozadine[i].transform.localScale = new Vector3(vrednostZumiranja*scaleZvezdiceSkrivenePozadine[i],vrednostZumiranja*scaleZvezdiceSkrivenePozadine[i],1);
						
					}
					
				}
			}
		}
		
		// The flag is rebuilt from all slots after the update, so it turns false on the frame the
		// last star retires.
		animacijaUTokuBarJedneZvezdiceSkrivenePozadine = false;
		for(int i = 0; i < 30; i++) {
			if(animiranjeUTokuZvezdiceSkrivenePozadine[i]) {
				animacijaUTokuBarJedneZvezdiceSkrivenePozadine = true;
			}
		}
	}


}
