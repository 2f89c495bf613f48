/*
 * Shows and hides a hidden background inside a second camera viewport, handles hover and click on
 * buttons and items while it is visible, and runs a short-lived star effect around the mouse.
 * SkrivenaPozadinaUvecavaj and SkrivenaPozadinaUmanjuj are called once per frame and share the
 * timer timeOfAnimationFadeInSkrivenaPozadina. Neither method resets that timer, so it must be
 * zero before a run for the animation to start at its beginning. Star slots are cleared by
 * InicijalizujPromenljiveZaZvezdicePortaSkrivenePozadine, filled by
 * AktivirajAnimiranjeZvezdicaSkrivenePozadine and moved, faded and freed by
 * AnimirajZvezdiceSkrivenePozadine.
 */
using UnityEngine;
using System;

public partial class Level20 : MonoBehaviour {
	#region Metode za skrivenu pozadinu
	
	/// <summary>
	/// Grows the hidden-background viewport over 0.25 s, one step per call. It returns true on the
	/// frame the timer passes 0.25. For example, with deltaTime 0.1, skala is 0.2 after two calls;
	/// on the third call the timer reaches 0.3, skala is clamped to 1 and the method returns true.
	/// </summary>
	public bool SkrivenaPozadinaUvecavaj() {
		bool ZavrsioSeFadeIn = false;
		float skala = 0f;
		
		timeOfAnimationFadeInSkrivenaPozadina += Time.deltaTime;
		skala = timeOfAnimationFadeInSkrivenaPozadina/0.25f;
		
		// Linear move of the viewport position from the start values to the KRAJNJA values. Past
		// 0.25 s this would overshoot, which is why the branch below pins the end values.
		aktuelnaPozicijaXSkrivenePozadine = pocetnaPozicijaXSkrivenePozadine + (KRAJNJA_POZICIJA_X_SKRIVENE_POZADINE - pocetnaPozicijaXSkrivenePozadine)*timeOfAnimationFadeInSkrivenaPozadina/0.25f;
		aktuelnaPozicijaYSkrivenePozadine = pocetnaPozicijaYSkrivenePozadine + (KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE - pocetnaPozicijaYSkrivenePozadine)*timeOfAnimationFadeInSkrivenaPozadina/0.25f;
		
		if (timeOfAnimationFadeInSkrivenaPozadina > 0.25f) {
			skala = 1f;
			ZavrsioSeFadeIn = true;
			
			aktuelnaPozicijaXSkrivenePozadine = KRAJNJA_POZICIJA_X_SKRIVENE_POZADINE;
			aktuelnaPozicijaYSkrivenePozadine = KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE;
		}
		
		// The camera's local position is fixed on every call; only its viewport rect animates.
		kameraZaSkrivenuPozadinu.transform.localPosition = new Vector3(POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, 0f, -10f);
		
		// sirina kamere
		float sirinaKamere = skala*SIRINA_SKRIVENE_POZADINE/SIRINA_EKRANA;
		// visina kamere
		float visinaKamere = skala*VISINA_SKRIVENE_POZADINE/VISINA_EKRANA;
		// pozicija po x osi
		float pozX = (-0.5f)*sirinaKamere + (aktuelnaPozicijaXSkrivenePozadine + SIRINA_SKRIVENE_POZADINE)/SIRINA_EKRANA;
		// pozicija po y osi
		float pozY = (-0.5f)*visinaKamere + (aktuelnaPozicijaYSkrivenePozadine + 576f)/VISINA_EKRANA;
		
		// Rect values are normalized viewport coordinates. The rect is centred on the point
		// (aktuelnaPozicija + offset)/screen size, so it grows around a centre that moves with the
		// position. For example, with a background 512 wide on a 1024-wide screen and skala 0.5,
		// the width is 0.25 and pozX sits 0.125 left of that centre.
		kameraZaSkrivenuPozadinu.rect = new Rect(pozX, pozY, sirinaKamere, visinaKamere);
		
		return ZavrsioSeFadeIn;
	}
	
	/// <summary>
	/// Reverse of SkrivenaPozadinaUvecavaj: skala falls from 1 to 0 over 0.25 s while the position
	/// moves from the KRAJNJA values back toward the start values. When it returns true, skala is
	/// 0, so the rect has zero width and height.
	/// </summary>
	public bool SkrivenaPozadinaUmanjuj() {
		bool ZavrsioSeFadeIn = false;
		float skala = 0f;
		
		timeOfAnimationFadeInSkrivenaPozadina += Time.deltaTime;
		skala = 1f - timeOfAnimationFadeInSkrivenaPozadina/0.25f;
		
		// The interpolation runs the other way, starting at the KRAJNJA values at time 0.
		aktuelnaPozicijaXSkrivenePozadine = KRAJNJA_POZICIJA_X_SKRIVENE_POZADINE + (pocetnaPozicijaXSkrivenePozadine - KRAJNJA_POZICIJA_X_SKRIVENE_POZADINE)*timeOfAnimationFadeInSkrivenaPozadina/0.25f;
		aktuelnaPozicijaYSkrivenePozadine = KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE + (pocetnaPozicijaYSkrivenePozadine - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE)*timeOfAnimationFadeInSkrivenaPozadina/0.25f;
		
		if (timeOfAnimationFadeInSkrivenaPozadina > 0.25f) {
			skala = 0f;
			ZavrsioSeFadeIn = true;
			
			aktuelnaPozicijaXSkrivenePozadine = KRAJNJA_POZICIJA_X_SKRIVENE_POZADINE;
			aktuelnaPozicijaYSkrivenePozadine = KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE;
		}
		
		kameraZaSkrivenuPozadinu.transform.localPosition = new Vector3(POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, 0f, -10f);
		
		// sirina kamere
		float sirinaKamere = skala*SIRINA_SKRIVENE_POZADINE/SIRINA_EKRANA;
		// visina kamere
		float visinaKamere = skala*VISINA_SKRIVENE_POZADINE/VISINA_EKRANA;
		// pozicija po x osi
		float pozX = (-0.5f)*sirinaKamere + (aktuelnaPozicijaXSkrivenePozadine + SIRINA_SKRIVENE_POZADINE)/SIRINA_EKRANA;
		// pozicija po y osi
		float pozY = (-0.5f)*visinaKamere + (aktuelnaPozicijaYSkrivenePozadine + 576f)/VISINA_EKRANA;
		
		kameraZaSkrivenuPozadinu.rect = new Rect(pozX, pozY, sirinaKamere, visinaKamere);
		
		return ZavrsioSeFadeIn;
	}
	
	/// <summary>
	/// Returns true when xxx is a sought, still unfound item in slots 30–39 or one of the buttons.
	/// It also swaps sprites so that only the hovered button shows its index-1 pattern and the rest
	/// show their normal pattern.
	/// </summary>
	public bool MouseOverSkrivenaPozadina(GameObject xxx) {
		int indikatorMustre = 0;
		
		// With zoom on, the zoom button uses the second sprite pair (2 normal, 3 hovered) instead
		// of 0 and 1.
		if (zumiranjeUkljucenoSkrivenaLokacija == true) {
			indikatorMustre = 2;
		}
		
		bool OverObjekat = false;
		
		// Slots 30 to 39 of predmeti are the items checked here. An item counts only while its
		// sought flag is 1 and its found flag is 0.
		for (int i = 30; i < 40; i++) {
			if (predmeti[i] == xxx && currentPlayerDaLiSeTraziDatiPredmet[i] == 1 && currentPlayerDaLiJeNadjenDatiPredmet[i] == 0) {
				OverObjekat = true;
			}
		}
		
		if (backToMainMenu == xxx) {
			backToMainMenu.GetComponent<SpriteRenderer>().sprite = mustraBackToMainMenu[1].GetComponent<SpriteRenderer>().sprite;
			albumZivotinja.GetComponent<SpriteRenderer>().sprite = mustraAlbumZivotinja[0].GetComponent<SpriteRenderer>().sprite;
			albumBrodova.GetComponent<SpriteRenderer>().sprite = mustraAlbumBrodova[0].GetComponent<SpriteRenderer>().sprite;
			hintHint.GetComponent<SpriteRenderer>().sprite = mustraHint[0].GetComponent<SpriteRenderer>().sprite;
			zoomInSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraZoomIn[indikatorMustre].GetComponent<SpriteRenderer>().sprite;
			
			for (int i = 0; i < 3; i++) {
				prikazSidraZaBrodove[i].transform.localPosition = new Vector3(PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X[i], PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[i], 0f);
			}
			
			OverObjekat = true;
		}
		
		if (albumZivotinja == xxx) {
			albumZivotinja.GetComponent<SpriteRenderer>().sprite = mustraAlbumZivotinja[1].GetComponent<SpriteRenderer>().sprite;
			backToMainMenu.GetComponent<SpriteRenderer>().sprite = mustraBackToMainMenu[0].GetComponent<SpriteRenderer>().sprite;
			albumBrodova.GetComponent<SpriteRenderer>().sprite = mustraAlbumBrodova[0].GetComponent<SpriteRenderer>().sprite;
			hintHint.GetComponent<SpriteRenderer>().sprite = mustraHint[0].GetComponent<SpriteRenderer>().sprite;
			
			for (int i = 0; i < 3; i++) {
				prikazSidraZaBrodove[i].transform.localPosition = new Vector3(PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X[i], PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[i], 0f);
			}
			
			zoomInSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraZoomIn[indikatorMustre].GetComponent<SpriteRenderer>().sprite;
			
			OverObjekat = true;
		}
		
		if (albumBrodova == xxx) {
			albumBrodova.GetComponent<SpriteRenderer>().sprite = mustraAlbumBrodova[1].GetComponent<SpriteRenderer>().sprite;
			backToMainMenu.GetComponent<SpriteRenderer>().sprite = mustraBackToMainMenu[0].GetComponent<SpriteRenderer>().sprite;
			albumZivotinja.GetComponent<SpriteRenderer>().sprite = mustraAlbumZivotinja[0].GetComponent<SpriteRenderer>().sprite;
			hintHint.GetComponent<SpriteRenderer>().sprite = mustraHint[0].GetComponent<SpriteRenderer>().sprite;
			zoomInSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraZoomIn[indikatorMustre].GetComponent<SpriteRenderer>().sprite;
			
			for (int i = 0; i < 3; i++) {
				// When the ship album is hovered, the three anchor markers are lifted 6 units in
				// Y; every other branch puts them back at their base coordinates.
				prikazSidraZaBrodove[i].transform.localPosition = new Vector3(PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X[i], PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[i] + 6f, 0f);
			}
			
			OverObjekat = true;
		}
		
		if (zoomInSkrivenaLokacija == xxx) {
			zoomInSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraZoomIn[indikatorMustre+1].GetComponent<SpriteRenderer>().sprite;
			backToMainMenu.GetComponent<SpriteRenderer>().sprite = mustraBackToMainMenu[0].GetComponent<SpriteRenderer>().sprite;
			albumZivotinja.GetComponent<SpriteRenderer>().sprite = mustraAlbumZivotinja[0].GetComponent<SpriteRenderer>().sprite;
			albumBrodova.GetComponent<SpriteRenderer>().sprite = mustraAlbumBrodova[0].GetComponent<SpriteRenderer>().sprite;
			hintHint.GetComponent<SpriteRenderer>().sprite = mustraHint[0].GetComponent<SpriteRenderer>().sprite;
			
			for (int i = 0; i < 3; i++) {
				prikazSidraZaBrodove[i].transform.localPosition = new Vector3(PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X[i], PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[i], 0f);
			}
			
			OverObjekat = true;
		}
		
		// The hint reacts only if a hint exists in the room and a hidden item remains in this
		// background.
		if (hintHint == xxx && DaLiPostojiHintUProstoriji() == true && DaLiPostojiSkriveniPredmetUSkrivenojPozadini() == true) {
			// The hint is highlighted and reported as hovered only once its charge time has
			// reached the full value. Before that, the other buttons are still reset, but the hint
			// sprite is left unchanged and the hint alone does not make the method return true.
			if (trenutnoVremePunjenjaHint >= UKUPNO_VREME_PUNJENJA_HINT) {
				hintHint.GetComponent<SpriteRenderer>().sprite = mustraHint[1].GetComponent<SpriteRenderer>().sprite;
				
				OverObjekat = true;
			}
			
			backToMainMenu.GetComponent<SpriteRenderer>().sprite = mustraBackToMainMenu[0].GetComponent<SpriteRenderer>().sprite;
			albumZivotinja.GetComponent<SpriteRenderer>().sprite = mustraAlbumZivotinja[0].GetComponent<SpriteRenderer>().sprite;
			albumBrodova.GetComponent<SpriteRenderer>().sprite = mustraAlbumBrodova[0].GetComponent<SpriteRenderer>().sprite;
			zoomInSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraZoomIn[indikatorMustre].GetComponent<SpriteRenderer>().sprite;
			
			for (int i = 0; i < 3; i++) {
				prikazSidraZaBrodove[i].transform.localPosition = new Vector3(PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X[i], PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[i], 0f);
			}
		}
		
		return OverObjekat;
	}
	
	/// <summary>
	/// Puts every button back to its normal sprite and the anchors back to their base positions. It
	/// keeps the zoom sprite choice that matches the current zoom state.
	/// </summary>
	public void MouseNotOverSkrivenaPozadina() {
		int indikatorMustre = 0;
		
		if (zumiranjeUkljucenoSkrivenaLokacija == true) {
			indikatorMustre = 2;
		}
		
		backToMainMenu.GetComponent<SpriteRenderer>().sprite = mustraBackToMainMenu[0].GetComponent<SpriteRenderer>().sprite;
		albumZivotinja.GetComponent<SpriteRenderer>().sprite = mustraAlbumZivotinja[0].GetComponent<SpriteRenderer>().sprite;
		albumBrodova.GetComponent<SpriteRenderer>().sprite = mustraAlbumBrodova[0].GetComponent<SpriteRenderer>().sprite;
		zoomInSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraZoomIn[indikatorMustre].GetComponent<SpriteRenderer>().sprite;
		hintHint.GetComponent<SpriteRenderer>().sprite = mustraHint[0].GetComponent<SpriteRenderer>().sprite;
		
		for (int i = 0; i < 3; i++) {
			prikazSidraZaBrodove[i].transform.localPosition = new Vector3(PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X[i], PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[i], 0f);
		}
	}
	
	/// <summary>
	/// Maps a clicked object to an action code: 101 hint, 102 zoom, 103 animal album, 104 ship
	/// album, 109 back to menu, or -10 for anything else. Unlike the hover check, the hint code
	/// does not depend on charge time or on remaining hidden items, only on a hint existing in the
	/// room.
	/// </summary>
	public int PritisnutoDugmeSkrivenaPozadina(GameObject xxx) {
		int redniBrojPritisnutogDugmeta = -10;
		
		if (hintHint == xxx && DaLiPostojiHintUProstoriji() == true) {
			redniBrojPritisnutogDugmeta = 101;
		}
		
		if (zoomInSkrivenaLokacija == xxx) {
			redniBrojPritisnutogDugmeta = 102;
		}
		
		if (backToMainMenu == xxx) {
			redniBrojPritisnutogDugmeta = 109;
		}
		
		if (albumZivotinja == xxx) {
			redniBrojPritisnutogDugmeta = 103;
		}
		
		if (albumBrodova == xxx) {
			redniBrojPritisnutogDugmeta = 104;
		}
		
		return redniBrojPritisnutogDugmeta;
	}
	
	/// <summary>
	/// Returns the slot index (30–39) of a clicked item that is sought and not yet found, or -10.
	/// If the same object filled several matching slots, the last one would win.
	/// </summary>
	public int PritisnutoDugmeSkrivenaPozadinaIznadPredmeta(GameObject xxx) {
		int redniBrojPredmeta = -10;
		
		for (int i = 30; i < 40; i++) {
			if (predmeti[i] == xxx && currentPlayerDaLiSeTraziDatiPredmet[i] == 1 && currentPlayerDaLiJeNadjenDatiPredmet[i] == 0) {
				redniBrojPredmeta = i;
			}
		}
		
		return redniBrojPredmeta;
	}
	
	/// <summary>
	/// Swaps which zoom button is active: the hidden-location zoom replaces the main one here, and
	/// the method below restores it.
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
	/// Clears all 30 star slots and all 10 slots of the pp set, marking them free and not
	/// animating. The wait time vremeCekanjaDoNaredneZvezdice is not touched here.
	/// </summary>
	public void InicijalizujPromenljiveZaZvezdicePortaSkrivenePozadine() {
		animacijaUTokuBarJedneZvezdiceSkrivenePozadine = false;
		protekloVremeOdPrethodneIspusteneZvezdice = 0f;
		
		for (int i = 0; i < 30; i++) {
			ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[i] = 0f;
			ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[i] = 0f;
			ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[i] = 0f;
			ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[i] = 0f;
			
			trenutnaPozicijaXZvezdiceSkrivenePozadine[i] = 0f;
			trenutnaPozicijaYZvezdiceSkrivenePozadine[i] = 0f;
			pomerajXZvezdiceSkrivenePozadine[i] = 0f;
			pomerajYZvezdiceSkrivenePozadine[i] = 0f;
			vremeAnimiranjaZvezdiceSkrivenePozadine[i] = 0f;
			alphaZvezdiceSkrivenePozadine[i] = 0f;
			scaleZvezdiceSkrivenePozadine[i] = 0f;
			animiranjeUTokuZvezdiceSkrivenePozadine[i] = false;
		}
		
		ppAnimacijaUTokuBarJedneZvezdiceSkrivenePozadine = false;
		ppProtekloVremeOdPocetkaPrethodnogPrikazivanjaSkrivenePozadine = 0f;
		
		for (int i = 0; i < 10; i++) {
			PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[i] = 0f;
			PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[i] = 0f;
			PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[i] = 0f;
			PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[i] = 0f;
			
			ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[i] = 0f;
			ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[i] = 0f;
			ppPomerajXZvezdiceSkrivenePozadine[i] = 0f;
			ppPomerajYZvezdiceSkrivenePozadine[i] = 0f;
			ppVremeAnimiranjaZvezdiceSkrivenePozadine[i] = 0f;
			ppAlphaZvezdiceSkrivenePozadine[i] = 0f;
			ppScaleZvezdiceSkrivenePozadine[i] = 0f;
			ppAnimiranjeUTokuZvezdiceSkrivenePozadine[i] = false;
			
			// Each pp slot starts with a start delay of -100 rather than 0.
			ppVremeDoPocetkaAnimiranjaZvezdiceSkrivenePozadine[i] = -100;
		}
	}
	
	/// <summary>
	/// Resets fall and fade-in state for the 6 signs and sets their current size to 1.
	/// </summary>
	public void InicijalizujPromenljiveZaTabluSaNatipsom() {
		for (int i = 0; i < 6; i++) {
			animiranjePadaTableSaNatpisom[i] = false;
			timeOfAnimationPadaTableSaNatpisom[i] = 0f;
			ugaoAnimiranjaPadaTableSaNatpisom[i] = 0f;
			
			animiranjeFadeInTableSaNatpisom[i] = false;
			timeOfAnimationFadeInTableSaNatpisom[i] = 0f;
			sizeTablaSaNatpisom[i] = 0f;
			trenutnaVelicinaTableSaNatpisom[i] = 1f;
			// Reads sizeTablaSaNatpisom through the index stored in
			// nizIndexaDaLiSeTraziDatiPredmet[i], so that index must be valid for the array. The
			// value read is zero only where this loop has already cleared that position.
			trenutnaVelicinaSlova[i] = sizeTablaSaNatpisom[nizIndexaDaLiSeTraziDatiPredmet[i]];
		}
	}
	
	/// <summary>
	/// Called per frame to spawn stars near the mouse. A star is added only after the elapsed time
	/// exceeds a random wait, and only if a slot is free.
	/// </summary>
	public void AktivirajAnimiranjeZvezdicaSkrivenePozadine() {
		Vector3 pozicijaMisa = Camera.main.ScreenToWorldPoint(Input.mousePosition);
		float pozicijaMisaX = pozicijaMisa.x;
		float pozicijaMisaY = pozicijaMisa.y;
		
		protekloVremeOdPrethodneIspusteneZvezdice += Time.deltaTime;
		
		// If all 30 slots are busy, the elapsed time keeps growing, so a star spawns on the first
		// frame a slot frees up.
		if (protekloVremeOdPrethodneIspusteneZvezdice > vremeCekanjaDoNaredneZvezdice) {
			bool ispustiZvezdicu = false;
			int indeksZvezdice = 0;
			
			// The ispustiZvezdicu guard keeps the first free slot found, which means the lowest
			// free index.
			for (int i = 0; i < 30; i++) {
				if (ispustiZvezdicu == false && animiranjeUTokuZvezdiceSkrivenePozadine[i] == false) {
					ispustiZvezdicu = true;
					indeksZvezdice = i;
				}
			}
			
			if (ispustiZvezdicu == true) {
				animacijaUTokuBarJedneZvezdiceSkrivenePozadine = true;
				protekloVremeOdPrethodneIspusteneZvezdice = 0f;
				
				// Chooses the next random wait and places the star within ±5 units of the mouse on
				// each axis.
				vremeCekanjaDoNaredneZvezdice = UnityEngine.Random.Range(MIN_CEKANJE_NA_SLEDECU_ZVEZDICU_SKRIVENE_POZADINE, MAX_CEKANJE_NA_SLEDECU_ZVEZDICU_SKRIVENE_POZADINE);
				
				trenutnaPozicijaXZvezdiceSkrivenePozadine[indeksZvezdice] = pozicijaMisaX + UnityEngine.Random.Range(-5f, 5f);
				trenutnaPozicijaYZvezdiceSkrivenePozadine[indeksZvezdice] = pozicijaMisaY + UnityEngine.Random.Range(-5f, 5f);
				
				// Each star keeps an unzoomed and a zoomed coordinate pair. At zoom 1 the spawn
				// point is the unzoomed pair and the zoomed pair is double it. Otherwise the spawn
				// point is the zoomed pair and the unzoomed pair is half its offset from the
				// background centre. For example, x = 30 with a centre at 10 gives 10.
				if (vrednostZumiranja == 1f) {
					ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[indeksZvezdice] = trenutnaPozicijaXZvezdiceSkrivenePozadine[indeksZvezdice];
					ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[indeksZvezdice] = trenutnaPozicijaYZvezdiceSkrivenePozadine[indeksZvezdice];
					ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[indeksZvezdice] = 2f*ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[indeksZvezdice];
					ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[indeksZvezdice] = 2f*ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[indeksZvezdice];
				} else {
					float kordXcentraPozadine = pozadinaCentarXOsa;
					float kordYcentraPozadine = pozadinaCentarYOsa;
					
					ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[indeksZvezdice] = trenutnaPozicijaXZvezdiceSkrivenePozadine[indeksZvezdice];
					ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[indeksZvezdice] = trenutnaPozicijaYZvezdiceSkrivenePozadine[indeksZvezdice];
					ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[indeksZvezdice] = 0.5f*(trenutnaPozicijaXZvezdiceSkrivenePozadine[indeksZvezdice] - kordXcentraPozadine);
					ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[indeksZvezdice] = 0.5f*(trenutnaPozicijaYZvezdiceSkrivenePozadine[indeksZvezdice] - kordYcentraPozadine);
				}
				
				// Random drift per axis in [-2, 2], later multiplied by 30 per second, so up to 60
				// units per second.
				pomerajXZvezdiceSkrivenePozadine[indeksZvezdice] = UnityEngine.Random.Range(-2f, 2f);
				pomerajYZvezdiceSkrivenePozadine[indeksZvezdice] = UnityEngine.Random.Range(-2f, 2f);
				alphaZvezdiceSkrivenePozadine[indeksZvezdice] = 1f;
				scaleZvezdiceSkrivenePozadine[indeksZvezdice] = UnityEngine.Random.Range(MIN_SCALE_ZVEZDICE_SKRIVENE_POZADINE, MAX_SCALE_ZVEZDICE_SKRIVENE_POZADINE);
				animiranjeUTokuZvezdiceSkrivenePozadine[indeksZvezdice] = true;
				
				zvezdiceZaPortDoSkrivenePozadine[indeksZvezdice].SetActive(true);
				zvezdiceZaPortDoSkrivenePozadine[indeksZvezdice].transform.localPosition = new Vector3(trenutnaPozicijaXZvezdiceSkrivenePozadine[indeksZvezdice], trenutnaPozicijaYZvezdiceSkrivenePozadine[indeksZvezdice], 0f);
				zvezdiceZaPortDoSkrivenePozadine[indeksZvezdice].GetComponent<Renderer>().material.color = new Color(1f, 1f, 1f, alphaZvezdiceSkrivenePozadine[indeksZvezdice]);
				// Sprite scale follows the current zoom value times the star's own random scale.
				zvezdiceZaPortDoSkrivenePozadine[indeksZvezdice].transform.localScale = new Vector3(vrednostZumiranja*scaleZvezdiceSkrivenePozadine[indeksZvezdice], vrednostZumiranja*scaleZvezdiceSkrivenePozadine[indeksZvezdice], 1f);
			}
		}
	}
	
	/// <summary>
	/// Advances every active star each frame. A star lives 1.5 s: it drifts, holds full alpha for
	/// the first second, then fades out. When it expires, its slot is cleared and its object
	/// deactivated, so AktivirajAnimiranjeZvezdicaSkrivenePozadine can reuse it.
	/// </summary>
	public void AnimirajZvezdiceSkrivenePozadine() {
		float delta = Time.deltaTime;
		
		if (animacijaUTokuBarJedneZvezdiceSkrivenePozadine == true) {
			for (int i = 0; i < 30; i++) {
				if (animiranjeUTokuZvezdiceSkrivenePozadine[i] == true) {
					vremeAnimiranjaZvezdiceSkrivenePozadine[i] += delta;
					
					// Expiry uses the same reset values as the initialiser, so a freed slot looks
					// like an unused one.
					if (vremeAnimiranjaZvezdiceSkrivenePozadine[i] > 1.5f) {
						ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[i] = 0f;
						ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[i] = 0f;
						ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[i] = 0f;
						ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[i] = 0f;
						
						trenutnaPozicijaXZvezdiceSkrivenePozadine[i] = 0f;
						trenutnaPozicijaYZvezdiceSkrivenePozadine[i] = 0f;
						pomerajXZvezdiceSkrivenePozadine[i] = 0f;
						pomerajYZvezdiceSkrivenePozadine[i] = 0f;
						vremeAnimiranjaZvezdiceSkrivenePozadine[i] = 0f;
						alphaZvezdiceSkrivenePozadine[i] = 0f;
						scaleZvezdiceSkrivenePozadine[i] = 0f;
						animiranjeUTokuZvezdiceSkrivenePozadine[i] = false;
						
						zvezdiceZaPortDoSkrivenePozadine[i].SetActive(false);
					} else {
						// Time.deltaTime is the same value as delta within one frame.
						float kolikoTreba = Time.deltaTime*30f;
						
						ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[i] += kolikoTreba*pomerajXZvezdiceSkrivenePozadine[i];
						ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[i] += kolikoTreba*pomerajYZvezdiceSkrivenePozadine[i];
						// The zoomed pair moves twice as far, which keeps it at the 2x relation to
						// the unzoomed pair set at spawn.
						ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[i] += 2f*kolikoTreba*pomerajXZvezdiceSkrivenePozadine[i];
						ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[i] += 2f*kolikoTreba*pomerajYZvezdiceSkrivenePozadine[i];
						
						trenutnaPozicijaXZvezdiceSkrivenePozadine[i] += kolikoTreba*pomerajXZvezdiceSkrivenePozadine[i];
						trenutnaPozicijaYZvezdiceSkrivenePozadine[i] += kolikoTreba*pomerajYZvezdiceSkrivenePozadine[i];
						
						// alpha
						if (vremeAnimiranjaZvezdiceSkrivenePozadine[i] <= 1f) {
							alphaZvezdiceSkrivenePozadine[i] = 1f;
						} else {
							// poslednjih 0.5f vreme je animacije, tj. alpha treba da se umanjuje od 1 do 0
							float kolikoTrebaDaMiUmanjimOdJedan = (vremeAnimiranjaZvezdiceSkrivenePozadine[i] - 1f)/0.5f;
							// Fade example: at 1.25 s the factor is (1.25 − 1)/0.5 = 0.5, so alpha
							// is 0.5, reaching 0 at 1.5 s.
							alphaZvezdiceSkrivenePozadine[i] = 1f - kolikoTrebaDaMiUmanjimOdJedan;
						}
						
						zvezdiceZaPortDoSkrivenePozadine[i].transform.localPosition = new Vector3(trenutnaPozicijaXZvezdiceSkrivenePozadine[i], trenutnaPozicijaYZvezdiceSkrivenePozadine[i], 0f);
						zvezdiceZaPortDoSkrivenePozadine[i].GetComponent<Renderer>().material.color = new Color(1f, 1f, 1f, alphaZvezdiceSkrivenePozadine[i]);
						zvezdiceZaPortDoSkrivenePozadine[i].transform.localScale = new Vector3(vrednostZumiranja*scaleZvezdiceSkrivenePozadine[i], vrednostZumiranja*scaleZvezdiceSkrivenePozadine[i], 1f);
					}
				}
			}
		}
		
		// The flag is rebuilt from the slot states after every call. It becomes false once the
		// last star expires, and the loop above is then skipped until a new star spawns.
		animacijaUTokuBarJedneZvezdiceSkrivenePozadine = false;
		
		for (int i = 0; i < 30; i++) {
			if (animiranjeUTokuZvezdiceSkrivenePozadine[i] == true) {
				animacijaUTokuBarJedneZvezdiceSkrivenePozadine = true;
			}
		}
	}
	
	#endregion
}
