/*
 * Opens and closes the hidden-background view, handles hover and clicks on its buttons and on item
 * slots 30–39, and runs a pool of 30 sparkle sprites that trail the mouse. The grow and shrink
 * methods move the viewport of kameraZaSkrivenuPozadinu forward by Time.deltaTime on each call and
 * return true once 0.25 s has passed. The hover, click and item-lookup methods compare the
 * GameObject passed in against the button fields and return a flag or an integer code. Star
 * spawning and star stepping share per-slot arrays and the
 * animacijaUTokuBarJedneZvezdiceSkrivenePozadine flag: spawning sets the flag, and stepping frees
 * slots after 1.5 s and recomputes the flag.
 */
using UnityEngine;
using System;
using UnityEngine.UI;

public partial class Level12 : MonoBehaviour {

	/// <summary>
	/// Advances the open animation by one frame. Progress is elapsed time divided by 0.25 s, and it
	/// scales the viewport from zero to full size while its centre moves from the pocetna* start
	/// point to KRAJNJA_*. Returns true on the first call after 0.25 s, when size and position snap
	/// to their final values. The timer field is shared with SkrivenaPozadinaUmanjuj and is only
	/// ever increased here, so it must be zeroed before each animation or the 0.25 s test passes at
	/// once.
	/// </summary>
	public bool SkrivenaPozadinaUvecavaj () {

		bool postignutFinalniProcenatUvecavanja = false;
		float uvecanjeBrojac = 0.0f;

		timeOfAnimationFadeInSkrivenaPozadina += Time.deltaTime;
		uvecanjeBrojac = timeOfAnimationFadeInSkrivenaPozadina / 0.25f;

		// Linear interpolation from start to end. For example, at 0.125 s the centre is exactly
		// halfway between the two points.
		aktuelnaPozicijaXSkrivenePozadine = pocetnaPozicijaXSkrivenePozadine + (KRAJNJA_POZICIJA_X_SKRIVENE_POZADINE - pocetnaPozicijaXSkrivenePozadine) * timeOfAnimationFadeInSkrivenaPozadina / 0.25f;
		aktuelnaPozicijaYSkrivenePozadine = pocetnaPozicijaYSkrivenePozadine + (KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE - pocetnaPozicijaYSkrivenePozadine) * timeOfAnimationFadeInSkrivenaPozadina / 0.25f;
		
		// The test is strictly greater, so on a frame landing exactly on 0.25 s the progress is
		// already 1 but the method still returns false and finishes on the next call.
		if (timeOfAnimationFadeInSkrivenaPozadina > 0.25f) {
			uvecanjeBrojac = 1.0f;
			postignutFinalniProcenatUvecavanja = true;
			aktuelnaPozicijaXSkrivenePozadine = KRAJNJA_POZICIJA_X_SKRIVENE_POZADINE;
			aktuelnaPozicijaYSkrivenePozadine = KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE;
		}

		// The camera is put back at the same fixed local position on every call; only its viewport
		// rect animates.
		kameraZaSkrivenuPozadinu.transform.localPosition = new Vector3 (POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, 0, -10);

		// Viewport rects use screen fractions from 0 to 1, so the background size is divided by
		// the screen size. For example, a background of 512 on a screen of 1024 at progress 0.5
		// gives a width of 0.25.
		float width = uvecanjeBrojac * SIRINA_SKRIVENE_POZADINE / SIRINA_EKRANA;
		float height = uvecanjeBrojac * VISINA_SKRIVENE_POZADINE / VISINA_EKRANA;
		// Subtracting half the width keeps the rect centred on (position +
		// SIRINA_SKRIVENE_POZADINE, position + 576) as it grows, so it expands outward from that
		// point and not from its lower-left corner.
		float rectX = -0.5f * width + (aktuelnaPozicijaXSkrivenePozadine + SIRINA_SKRIVENE_POZADINE) / SIRINA_EKRANA;
		float rectY = -0.5f * height + (aktuelnaPozicijaYSkrivenePozadine + 576f) / VISINA_EKRANA;
		kameraZaSkrivenuPozadinu.rect = new Rect (rectX, rectY, width, height);

		return postignutFinalniProcenatUvecavanja;
	}


	/// <summary>
	/// Reverse of SkrivenaPozadinaUvecavaj. Progress runs from 1 down to 0 over 0.25 s while the
	/// centre moves from KRAJNJA_* toward the start point. It uses the same shared timer, so that
	/// timer has to be reset between the two animations. Returns true once 0.25 s has passed,
	/// leaving a rect of zero size.
	/// </summary>
	public bool SkrivenaPozadinaUmanjuj () {

		bool postignutFinalniProcenatUmanjivanja = false;
		float uvecanjeBrojac = 0.0f;
		
		timeOfAnimationFadeInSkrivenaPozadina += Time.deltaTime;
		// For example, at 0.1 s the viewport is 1 - 0.4 = 0.6 of full size.
		uvecanjeBrojac = 1f - timeOfAnimationFadeInSkrivenaPozadina / 0.25f;

		aktuelnaPozicijaXSkrivenePozadine = KRAJNJA_POZICIJA_X_SKRIVENE_POZADINE + (pocetnaPozicijaXSkrivenePozadine - KRAJNJA_POZICIJA_X_SKRIVENE_POZADINE) * timeOfAnimationFadeInSkrivenaPozadina / 0.25f;
		aktuelnaPozicijaYSkrivenePozadine = KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE + (pocetnaPozicijaYSkrivenePozadine - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE) * timeOfAnimationFadeInSkrivenaPozadina / 0.25f;
		
		if (timeOfAnimationFadeInSkrivenaPozadina > 0.25f) {
			// Zero width and height make the camera's viewport empty.
			uvecanjeBrojac = 0.0f;
			postignutFinalniProcenatUmanjivanja = true;
			aktuelnaPozicijaXSkrivenePozadine = KRAJNJA_POZICIJA_X_SKRIVENE_POZADINE;
			aktuelnaPozicijaYSkrivenePozadine = KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE;
		}
		
		kameraZaSkrivenuPozadinu.transform.localPosition = new Vector3 (POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, 0, -10);
		
		float width = uvecanjeBrojac * SIRINA_SKRIVENE_POZADINE / SIRINA_EKRANA;
		float height = uvecanjeBrojac * VISINA_SKRIVENE_POZADINE / VISINA_EKRANA;
		float rectX = -0.5f * width + (aktuelnaPozicijaXSkrivenePozadine + SIRINA_SKRIVENE_POZADINE) / SIRINA_EKRANA;
		float rectY = -0.5f * height + (aktuelnaPozicijaYSkrivenePozadine + 576f) / VISINA_EKRANA;
		kameraZaSkrivenuPozadinu.rect = new Rect (rectX, rectY, width, height);

		
		return postignutFinalniProcenatUmanjivanja;
	}


	/// <summary>
	/// Hover handler. Returns true when pomGO is a slot from 30 to 39 that is still sought and not
	/// yet found, or a button that highlights. The hovered button gets frame 1 of its pattern array
	/// and every other button goes back to frame 0, so at most one button shows as highlighted.
	/// </summary>
	public bool MouseOverSkrivenaPozadina (GameObject pomGO) {
		// mustraZoomIn holds two pairs of frames: indices 0 and 1 are idle and hover while zoom is
		// off, and 2 and 3 are idle and hover while zoom is on. This picks the base of the pair.
		int indexZoomIn = 0;
		if (zumiranjeUkljucenoSkrivenaLokacija) {
			indexZoomIn = 2;
		}
		bool mouseIsOverObjectRoot = false;
		
		// Slots 30 to 39 hold the hidden-background items. An item counts only when its sought
		// flag is 1 and its found flag is 0.
		for (int i = 30; i < 40; i++) {
			if (predmeti[i] == pomGO && currentPlayerDaLiSeTraziDatiPredmet[i] == 1)
				if (currentPlayerDaLiJeNadjenDatiPredmet[i] == 0)
					mouseIsOverObjectRoot = true;
		}
		

		if (backToMainMenu == pomGO) {
			backToMainMenu.GetComponent<SpriteRenderer>().sprite = mustraBackToMainMenu[1].GetComponent<SpriteRenderer>().sprite;
			albumZivotinja.GetComponent<SpriteRenderer>().sprite = mustraAlbumZivotinja[0].GetComponent<SpriteRenderer>().sprite;
			albumBrodova.GetComponent<SpriteRenderer>().sprite = mustraAlbumBrodova[0].GetComponent<SpriteRenderer>().sprite;
			hintHint.GetComponent<SpriteRenderer>().sprite = mustraHint[0].GetComponent<SpriteRenderer>().sprite;
			zoomInSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraZoomIn[indexZoomIn].GetComponent<SpriteRenderer>().sprite;
			for (int i = 0; i < 3; i++) {
				prikazSidraZaBrodove[i].transform.localPosition = new Vector3 (PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X [i], PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y [i], 0);
			}
			mouseIsOverObjectRoot = true;
		}
		
		if (albumZivotinja == pomGO) {
			albumZivotinja.GetComponent<SpriteRenderer>().sprite = mustraAlbumZivotinja[1].GetComponent<SpriteRenderer>().sprite;
			backToMainMenu.GetComponent<SpriteRenderer>().sprite = mustraBackToMainMenu[0].GetComponent<SpriteRenderer>().sprite;
			albumBrodova.GetComponent<SpriteRenderer>().sprite = mustraAlbumBrodova[0].GetComponent<SpriteRenderer>().sprite;
			hintHint.GetComponent<SpriteRenderer>().sprite = mustraHint[0].GetComponent<SpriteRenderer>().sprite;
			for (int i = 0; i < 3; i++) {
				prikazSidraZaBrodove[i].transform.localPosition = new Vector3 (PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X [i], PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y [i], 0);
			}
			zoomInSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraZoomIn[indexZoomIn].GetComponent<SpriteRenderer>().sprite;
			mouseIsOverObjectRoot = true;
		}
		
		if (albumBrodova == pomGO) {
			albumBrodova.GetComponent<SpriteRenderer>().sprite = mustraAlbumBrodova[1].GetComponent<SpriteRenderer>().sprite;
			backToMainMenu.GetComponent<SpriteRenderer>().sprite = mustraBackToMainMenu[0].GetComponent<SpriteRenderer>().sprite;
			albumZivotinja.GetComponent<SpriteRenderer>().sprite = mustraAlbumZivotinja[0].GetComponent<SpriteRenderer>().sprite;
			hintHint.GetComponent<SpriteRenderer>().sprite = mustraHint[0].GetComponent<SpriteRenderer>().sprite;
			zoomInSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraZoomIn[indexZoomIn].GetComponent<SpriteRenderer>().sprite;
			for (int i = 0; i < 3; i++) {
				// Hovering the ship album lifts the three anchor markers 6 units in Y; every other
				// branch puts them back at their base positions.
				prikazSidraZaBrodove[i].transform.localPosition = new Vector3 (PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X [i], PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y [i] + 6, 0);
			}
			mouseIsOverObjectRoot = true;
		}
		
		if (zoomInSkrivenaLokacija == pomGO) {
			zoomInSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraZoomIn[indexZoomIn+1].GetComponent<SpriteRenderer>().sprite;
			backToMainMenu.GetComponent<SpriteRenderer>().sprite = mustraBackToMainMenu[0].GetComponent<SpriteRenderer>().sprite;
			albumZivotinja.GetComponent<SpriteRenderer>().sprite = mustraAlbumZivotinja[0].GetComponent<SpriteRenderer>().sprite;
			albumBrodova.GetComponent<SpriteRenderer>().sprite = mustraAlbumBrodova[0].GetComponent<SpriteRenderer>().sprite;
			hintHint.GetComponent<SpriteRenderer>().sprite = mustraHint[0].GetComponent<SpriteRenderer>().sprite;
			for (int i = 0; i < 3; i++) {
				prikazSidraZaBrodove[i].transform.localPosition = new Vector3 (PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X [i], PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y [i], 0);
			}
			mouseIsOverObjectRoot = true;
		}


		// The hint highlights only when a hint exists in the room, a hidden item lies in the
		// hidden background, and the charge timer has reached its full value. While the hint is
		// still charging, the other buttons still reset, but the hint is not reported as hovered.
		if (hintHint == pomGO) {
			bool postojiHint = DaLiPostojiHintUProstoriji ();
			if (postojiHint && DaLiPostojiSkriveniPredmetUSkrivenojPozadini ()) {
				if (trenutnoVremePunjenjaHint >= UKUPNO_VREME_PUNJENJA_HINT) {
					hintHint.GetComponent<SpriteRenderer>().sprite = mustraHint[1].GetComponent<SpriteRenderer>().sprite;
					mouseIsOverObjectRoot = true;
				}
				backToMainMenu.GetComponent<SpriteRenderer>().sprite = mustraBackToMainMenu[0].GetComponent<SpriteRenderer>().sprite;
				albumZivotinja.GetComponent<SpriteRenderer>().sprite = mustraAlbumZivotinja[0].GetComponent<SpriteRenderer>().sprite;
				albumBrodova.GetComponent<SpriteRenderer>().sprite = mustraAlbumBrodova[0].GetComponent<SpriteRenderer>().sprite;
				zoomInSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraZoomIn[indexZoomIn].GetComponent<SpriteRenderer>().sprite;
				for (int i = 0; i < 3; i++) {
					prikazSidraZaBrodove[i].transform.localPosition = new Vector3 (PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X [i], PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y [i], 0);
				}
			}
		}
		
		return mouseIsOverObjectRoot;
	}
	
	
	/// <summary>
	/// Returns every button to its idle frame and the anchors to their base positions, choosing the
	/// zoom frame pair the same way as the hover handler.
	/// </summary>
	public void MouseNotOverSkrivenaPozadina () {
		int indexZoomIn = 0;
		if (zumiranjeUkljucenoSkrivenaLokacija) {
			indexZoomIn = 2;
		}
		backToMainMenu.GetComponent<SpriteRenderer>().sprite = mustraBackToMainMenu[0].GetComponent<SpriteRenderer>().sprite;
		albumZivotinja.GetComponent<SpriteRenderer>().sprite = mustraAlbumZivotinja[0].GetComponent<SpriteRenderer>().sprite;
		albumBrodova.GetComponent<SpriteRenderer>().sprite = mustraAlbumBrodova[0].GetComponent<SpriteRenderer>().sprite;
		
		zoomInSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraZoomIn[indexZoomIn].GetComponent<SpriteRenderer>().sprite;
		
		hintHint.GetComponent<SpriteRenderer>().sprite = mustraHint[0].GetComponent<SpriteRenderer>().sprite;
		for (int i = 0; i < 3; i++) {
			prikazSidraZaBrodove[i].transform.localPosition = new Vector3 (PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X [i], PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y [i], 0);
		}
	}
	
	
	/// <summary>
	/// Maps a clicked object to an action code: 101 for hint, 102 for zoom, 109 for back to menu,
	/// 103 for animal album, 104 for ship album, and -10 for anything else. The hint click needs
	/// only DaLiPostojiHintUProstoriji to return true; unlike hover, it does not check the charge
	/// or the hidden-item condition.
	/// </summary>
	public int PritisnutoDugmeSkrivenaPozadina (GameObject pomGO) {
		int pritisnutoDugme = -10;
		
		if (hintHint == pomGO) {
			
			bool postojiHint = DaLiPostojiHintUProstoriji ();
			if (postojiHint) {
				pritisnutoDugme = 101;
			}
		}
		
		if (zoomInSkrivenaLokacija == pomGO) {
			
			pritisnutoDugme = 102;
		}
		
		if (backToMainMenu == pomGO) {
			
			pritisnutoDugme = 109;
		}
		
		if (albumZivotinja == pomGO) {
			pritisnutoDugme = 103;
		}
		
		if (albumBrodova == pomGO) {
			pritisnutoDugme = 104;
		}
		
		return pritisnutoDugme;
	}


	/// <summary>
	/// Returns the slot from 30 to 39 of a clicked item that is still sought and unfound, or -10
	/// when there is none. The loop does not stop at a match, so if one object sat in several
	/// matching slots, the highest index would win.
	/// </summary>
	public int PritisnutoDugmeSkrivenaPozadinaIznadPredmeta (GameObject pomGO) {
		int indexPredmeta = -10;

		for (int i = 30; i < 40; i++) {
			if (predmeti[i] == pomGO && currentPlayerDaLiSeTraziDatiPredmet[i] == 1)
				if (currentPlayerDaLiJeNadjenDatiPredmet[i] == 0) {
					indexPredmeta = i;
				}
		}
		
		return indexPredmeta;
	}
	
	
	/// <summary>
	/// Swaps the two zoom buttons so that exactly one of them is active; this call shows the
	/// hidden-location version.
	/// </summary>
	public void UkljuciZoomInSkrivenaLokacija () {
		zoomIn.SetActive(false);
		zoomInSkrivenaLokacija.SetActive(true);
	}

	public void IskljuciZoomInSkrivenaLokacija () {
		zoomIn.SetActive(true);
		zoomInSkrivenaLokacija.SetActive(false);
	}







	/// <summary>
	/// Puts all 30 mouse-trail star slots and the 10 pp slots back to idle, zeroing coordinates,
	/// drift, time, alpha and scale and clearing the animating flags. The pp start delay is set to
	/// -100 instead of zero. The star GameObjects themselves are not deactivated here.
	/// </summary>
	public void InicijalizujPromenljiveZaZvezdicePortaSkrivenePozadine() {
		animacijaUTokuBarJedneZvezdiceSkrivenePozadine = false;
		protekloVremeOdPrethodneIspusteneZvezdice = 0;
		for (int i = 0; i < 30; i++) {
			ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[i] = 0;
			ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[i] = 0;
			ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[i] = 0;
			ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[i] = 0;
			trenutnaPozicijaXZvezdiceSkrivenePozadine[i] = 0;
			trenutnaPozicijaYZvezdiceSkrivenePozadine[i] = 0;
			pomerajXZvezdiceSkrivenePozadine[i] = 0;
			pomerajYZvezdiceSkrivenePozadine[i] = 0;
			vremeAnimiranjaZvezdiceSkrivenePozadine[i] = 0;
			alphaZvezdiceSkrivenePozadine[i] = 0;
			scaleZvezdiceSkrivenePozadine[i] = 0;
			animiranjeUTokuZvezdiceSkrivenePozadine[i] = false;
		}

		ppAnimacijaUTokuBarJedneZvezdiceSkrivenePozadine = false;
		ppProtekloVremeOdPocetkaPrethodnogPrikazivanjaSkrivenePozadine = 0;
		for (int i = 0; i < 10; i++) {
			PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[i] = 0;
			PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[i] = 0;
			PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[i] = 0;
			PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[i] = 0;
			ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[i] = 0;
			ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[i] = 0;
			ppPomerajXZvezdiceSkrivenePozadine[i] = 0;
			ppPomerajYZvezdiceSkrivenePozadine[i] = 0;
			ppVremeAnimiranjaZvezdiceSkrivenePozadine[i] = 0;
			ppAlphaZvezdiceSkrivenePozadine[i] = 0;
			ppScaleZvezdiceSkrivenePozadine[i] = 0;
			ppAnimiranjeUTokuZvezdiceSkrivenePozadine[i] = false;
			ppVremeDoPocetkaAnimiranjaZvezdiceSkrivenePozadine[i] = -100f;
		}
	}

	/// <summary>
	/// Clears the fall and fade-in state for six sign slots and sets each one's current size to 1.
	/// </summary>
	public void InicijalizujPromenljiveZaTabluSaNatipsom() {
		for (int i = 0; i < 6; i++) {
			animiranjePadaTableSaNatpisom [i] = false;
			timeOfAnimationPadaTableSaNatpisom [i] = 0;
			ugaoAnimiranjaPadaTableSaNatpisom [i] = 0;
			
			animiranjeFadeInTableSaNatpisom [i] = false;
			timeOfAnimationFadeInTableSaNatpisom [i] = 0;
			
			sizeTablaSaNatpisom [i] = 0;
			trenutnaVelicinaTableSaNatpisom [i] = 1;
			
			// The size is read through nizIndexaDaLiSeTraziDatiPredmet, so its first six entries
			// must be valid indices into sizeTablaSaNatpisom. Entries with an index up to i have
			// already been zeroed by this point.
			trenutnaVelicinaSlova [i] = sizeTablaSaNatpisom [nizIndexaDaLiSeTraziDatiPredmet [i]];
		}
	}

	/// <summary>
	/// Spawns at most one sparkle near the mouse per call. Time accumulates until it exceeds a
	/// random wait between the MIN and MAX constants, and then the lowest free slot is taken. If
	/// all 30 slots are busy, nothing spawns and the timer is not reset, so the next call tries
	/// again at once.
	/// </summary>
	public void AktivirajAnimiranjeZvezdicaSkrivenePozadine() {

		// Camera.main converts the mouse position from screen to world coordinates.
		Vector3 pomocnaPozicija = Camera.main.ScreenToWorldPoint(Input.mousePosition);
		float vrednostX = pomocnaPozicija.x;
		float vrednostY = pomocnaPozicija.y;

		int aktuelnaZvezdica = 0;
		protekloVremeOdPrethodneIspusteneZvezdice += Time.deltaTime;
		if (protekloVremeOdPrethodneIspusteneZvezdice > vremeCekanjaDoNaredneZvezdice) {

			// trazi slobodnu zvezdicu tj. trazi zvezdicu koja se u datom momentu ne animira
			bool nasaoJednuSlobodnuZvezdicu = false;
			// Once the flag is set, later free slots are ignored, so the lowest free index is
			// used.
			for (int i = 0; i < 30; i++) {
				if (nasaoJednuSlobodnuZvezdicu == false) {
					if (animiranjeUTokuZvezdiceSkrivenePozadine[i] == false) {
						nasaoJednuSlobodnuZvezdicu = true;
						aktuelnaZvezdica = i;
					}
				}
			}

			if (nasaoJednuSlobodnuZvezdicu) { // ukoliko taj uslov ne bude ispunjen, u datom momentu su sve zvezdice porta do skrivene pozadine u animaciji, pa se ne radi nista

				animacijaUTokuBarJedneZvezdiceSkrivenePozadine = true;
				protekloVremeOdPrethodneIspusteneZvezdice = 0;

				vremeCekanjaDoNaredneZvezdice = UnityEngine.Random.Range (MIN_CEKANJE_NA_SLEDECU_ZVEZDICU_SKRIVENE_POZADINE, MAX_CEKANJE_NA_SLEDECU_ZVEZDICU_SKRIVENE_POZADINE);
				
				// A jitter of up to 5 units on each axis keeps consecutive stars from stacking on
				// the same point.
				trenutnaPozicijaXZvezdiceSkrivenePozadine[aktuelnaZvezdica] = vrednostX + UnityEngine.Random.Range (-5f, 5f);
				trenutnaPozicijaYZvezdiceSkrivenePozadine[aktuelnaZvezdica] = vrednostY + UnityEngine.Random.Range (-5f, 5f);
				
				// Each star keeps two coordinate pairs, an unzoomed one and a zoomed one at double
				// the value. At zoom 1 the spawn point becomes the unzoomed pair; for example, x
				// of 10 gives a zoomed x of 20.
				if (vrednostZumiranja == 1f) {
					ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[aktuelnaZvezdica] = trenutnaPozicijaXZvezdiceSkrivenePozadine[aktuelnaZvezdica];
					ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[aktuelnaZvezdica] = trenutnaPozicijaYZvezdiceSkrivenePozadine[aktuelnaZvezdica];
					ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[aktuelnaZvezdica] = 2 * ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[aktuelnaZvezdica];
					ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[aktuelnaZvezdica] = 2 * ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[aktuelnaZvezdica];
				}
				else {
					// When zoomed in, the spawn point becomes the zoomed pair, and the unzoomed
					// pair is half its offset from the background centre. For example, x of 30
					// with a centre of 10 gives an unzoomed x of 10.
					float xOs = pozadinaCentarXOsa;
					float yOs = pozadinaCentarYOsa;
					
					ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[aktuelnaZvezdica] = trenutnaPozicijaXZvezdiceSkrivenePozadine[aktuelnaZvezdica];
					ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[aktuelnaZvezdica] = trenutnaPozicijaYZvezdiceSkrivenePozadine[aktuelnaZvezdica];
					ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[aktuelnaZvezdica] = (1.0f / 2.0f) * (trenutnaPozicijaXZvezdiceSkrivenePozadine[aktuelnaZvezdica] - xOs);
					ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[aktuelnaZvezdica] = (1.0f / 2.0f) * (trenutnaPozicijaYZvezdiceSkrivenePozadine[aktuelnaZvezdica] - yOs);
				}
				
				// Drift is measured in units per 1/30 s and is applied by
				// AnimirajZvezdiceSkrivenePozadine.
				pomerajXZvezdiceSkrivenePozadine[aktuelnaZvezdica] = UnityEngine.Random.Range (-2f, 2f);
				pomerajYZvezdiceSkrivenePozadine[aktuelnaZvezdica] = UnityEngine.Random.Range (-2f, 2f);
				
				alphaZvezdiceSkrivenePozadine[aktuelnaZvezdica] = 1;
				scaleZvezdiceSkrivenePozadine[aktuelnaZvezdica] = UnityEngine.Random.Range (MIN_SCALE_ZVEZDICE_SKRIVENE_POZADINE, MAX_SCALE_ZVEZDICE_SKRIVENE_POZADINE);
				
				animiranjeUTokuZvezdiceSkrivenePozadine [aktuelnaZvezdica] = true;
				zvezdiceZaPortDoSkrivenePozadine[aktuelnaZvezdica].SetActive(true);
				zvezdiceZaPortDoSkrivenePozadine[aktuelnaZvezdica].transform.localPosition = new Vector3 (trenutnaPozicijaXZvezdiceSkrivenePozadine [aktuelnaZvezdica], trenutnaPozicijaYZvezdiceSkrivenePozadine [aktuelnaZvezdica], 0);
				zvezdiceZaPortDoSkrivenePozadine[aktuelnaZvezdica].GetComponent<Renderer>().material.color = new Color(1, 1, 1, alphaZvezdiceSkrivenePozadine [aktuelnaZvezdica]);
				// The sprite scale is multiplied by the zoom value so that stars keep their size
				// relative to the background.
				zvezdiceZaPortDoSkrivenePozadine [aktuelnaZvezdica].transform.localScale = new Vector3 (vrednostZumiranja * scaleZvezdiceSkrivenePozadine [aktuelnaZvezdica], vrednostZumiranja * scaleZvezdiceSkrivenePozadine [aktuelnaZvezdica], 1);
			}
		}
	}
	
	/// <summary>
	/// Steps every active star: moves it by its drift, fades it, and after 1.5 s frees its slot and
	/// hides its object. Afterwards the shared flag is recomputed from all 30 slots.
	/// </summary>
	public void AnimirajZvezdiceSkrivenePozadine() {

		float deltaVremena = Time.deltaTime;
		
		if (animacijaUTokuBarJedneZvezdiceSkrivenePozadine) {
			for (int i = 0; i < 30; i++) {
				if (animiranjeUTokuZvezdiceSkrivenePozadine [i]) {
					
					vremeAnimiranjaZvezdiceSkrivenePozadine [i] += deltaVremena;
					// Stars live for 1.5 s. On expiry every field is zeroed, matching the state
					// set by the init method, so the spawner can reuse the slot.
					if (vremeAnimiranjaZvezdiceSkrivenePozadine [i] > 1.5f) {
						ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X [i] = 0;
						ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y [i] = 0;
						ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X [i] = 0;
						ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y [i] = 0;
						trenutnaPozicijaXZvezdiceSkrivenePozadine [i] = 0;
						trenutnaPozicijaYZvezdiceSkrivenePozadine [i] = 0;
						pomerajXZvezdiceSkrivenePozadine [i] = 0;
						pomerajYZvezdiceSkrivenePozadine [i] = 0;
						vremeAnimiranjaZvezdiceSkrivenePozadine [i] = 0;
						alphaZvezdiceSkrivenePozadine [i] = 0;
						scaleZvezdiceSkrivenePozadine [i] = 0;
						animiranjeUTokuZvezdiceSkrivenePozadine [i] = false;
						zvezdiceZaPortDoSkrivenePozadine [i].SetActive (false);
					} else {
						// Multiplying Time.deltaTime by 30 makes drift independent of frame rate.
						// For example, a drift of 2 at 60 fps gives 0.5 × 2 = 1 unit per frame, or
						// 60 units per second.
						float deltaFrejma = Time.deltaTime * 30;
						
						ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X [i] += deltaFrejma * pomerajXZvezdiceSkrivenePozadine [i];
						ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y [i] += deltaFrejma * pomerajYZvezdiceSkrivenePozadine [i];
						// The zoomed coordinates move twice as far, which keeps their 2:1 ratio to
						// the unzoomed ones.
						ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X [i] += 2 * deltaFrejma * pomerajXZvezdiceSkrivenePozadine [i];
						ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y [i] += 2 * deltaFrejma * pomerajYZvezdiceSkrivenePozadine [i];
						
						trenutnaPozicijaXZvezdiceSkrivenePozadine [i] += deltaFrejma * pomerajXZvezdiceSkrivenePozadine [i];
						trenutnaPozicijaYZvezdiceSkrivenePozadine [i] += deltaFrejma * pomerajYZvezdiceSkrivenePozadine [i];
						
						
						// A star stays fully opaque for its first second, then fades linearly to 0
						// over the last half second. For example, at 1.25 s its alpha is 0.5.
						if (vremeAnimiranjaZvezdiceSkrivenePozadine [i] <= 1) {
							alphaZvezdiceSkrivenePozadine [i] = 1;
						} else {
							alphaZvezdiceSkrivenePozadine [i] = 1 - (vremeAnimiranjaZvezdiceSkrivenePozadine [i] - 1) / 0.5f;
						}
						
						zvezdiceZaPortDoSkrivenePozadine [i].transform.localPosition = new Vector3 (trenutnaPozicijaXZvezdiceSkrivenePozadine [i], trenutnaPozicijaYZvezdiceSkrivenePozadine [i], 0);
						zvezdiceZaPortDoSkrivenePozadine [i].GetComponent<Renderer>().material.color = new Color (1, 1, 1, alphaZvezdiceSkrivenePozadine [i]);
						zvezdiceZaPortDoSkrivenePozadine [i].transform.localScale = new Vector3 (vrednostZumiranja * scaleZvezdiceSkrivenePozadine [i], vrednostZumiranja * scaleZvezdiceSkrivenePozadine [i], 1);
					}
				}
			}
		}
		
		// The flag is recomputed after the loop so that it clears once the last star expires and
		// stays set while any star remains active; while it is false, the loop above skips every
		// star.
		animacijaUTokuBarJedneZvezdiceSkrivenePozadine = false;
		for (int i = 0; i < 30; i++) {
			if (animiranjeUTokuZvezdiceSkrivenePozadine [i]) {
				animacijaUTokuBarJedneZvezdiceSkrivenePozadine = true;
			}
		}
	}




}
