/*
 * Animates a second camera's viewport growing or shrinking over 0.25 seconds, handles hover and
 * click on the toolbar buttons and on items in slots 30–39 while that view is shown, and runs a
 * pool of 30 star sprites that spawn near the mouse and fade out. The grow and shrink methods both
 * add frame time to the same timer, timeOfAnimationFadeInSkrivenaPozadina, and neither resets it,
 * so an animation runs its full length only if the timer is zero when it starts. The hover methods
 * swap each button between a normal and a highlighted sprite, and the click methods turn the
 * object under the cursor into a numeric code. AktivirajAnimiranjeZvezdicaSkrivenePozadine spawns
 * at most one star per call and AnimirajZvezdiceSkrivenePozadine moves, fades and recycles them.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class Level03 : MonoBehaviour {
	/// <summary>
	/// Called once per frame until it returns true. The fraction grown is the timer divided by
	/// 0.25, and the position moves linearly from pocetnaPozicija to KRAJNJA_POZICIJA, so after 0.1
	/// s it is 0.4 of the way there.
	/// </summary>
	public bool SkrivenaPozadinaUvecavaj() {
		bool lokacijaJeUvecana = false;
		float procenatVelicineSkrivenePozadine = 0f;

		timeOfAnimationFadeInSkrivenaPozadina += Time.deltaTime;
		
		procenatVelicineSkrivenePozadine			= timeOfAnimationFadeInSkrivenaPozadina /0.25f;
		aktuelnaPozicijaXSkrivenePozadine			= pocetnaPozicijaXSkrivenePozadine +(KRAJNJA_POZICIJA_X_SKRIVENE_POZADINE-pocetnaPozicijaXSkrivenePozadine)*timeOfAnimationFadeInSkrivenaPozadina/0.25f;
		aktuelnaPozicijaYSkrivenePozadine			= pocetnaPozicijaYSkrivenePozadine +(KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE-pocetnaPozicijaYSkrivenePozadine)*timeOfAnimationFadeInSkrivenaPozadina/0.25f;

		// Once the timer passes 0.25 the size and position are clamped to their final values, so a
		// long frame cannot overshoot.
		if (timeOfAnimationFadeInSkrivenaPozadina > 0.25f) {
			procenatVelicineSkrivenePozadine	= 1f;
			lokacijaJeUvecana					= true;

			aktuelnaPozicijaXSkrivenePozadine	= KRAJNJA_POZICIJA_X_SKRIVENE_POZADINE;
			aktuelnaPozicijaYSkrivenePozadine	= KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE;
		}

		// The camera is put back at the same fixed local position on every call, whatever the
		// fraction.
		kameraZaSkrivenuPozadinu.transform.localPosition	= new Vector3(POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU,0f,-10f);

		// Width and height are given as a fraction of the screen, as Camera.rect expects
		// normalized viewport units. At fraction 0.5 the rect is half of SIRINA_SKRIVENE_POZADINE
		// / SIRINA_EKRANA wide.
		float sirina	= procenatVelicineSkrivenePozadine*SIRINA_SKRIVENE_POZADINE/SIRINA_EKRANA;
		float visina	= procenatVelicineSkrivenePozadine*VISINA_SKRIVENE_POZADINE/VISINA_EKRANA;

		// Subtracting half the width keeps the rect centred on (position +
		// SIRINA_SKRIVENE_POZADINE) / SIRINA_EKRANA horizontally, and on (position + 576) /
		// VISINA_EKRANA vertically, so it grows outward from a fixed centre.
		float posX	=  -0.5f * sirina +  (aktuelnaPozicijaXSkrivenePozadine+SIRINA_SKRIVENE_POZADINE) / (SIRINA_EKRANA);
		float posY	=  -0.5f * visina +  (aktuelnaPozicijaYSkrivenePozadine+576f) / (VISINA_EKRANA);

		kameraZaSkrivenuPozadinu.rect	= new Rect(posX, posY, sirina, visina);

		return lokacijaJeUvecana;
	}
	/////////////////////////////////
	public bool SkrivenaPozadinaUmanjuj() {
		bool lokacijaJeUvecana = false;
		float procenatVelicineSkrivenePozadine = 0f;

		timeOfAnimationFadeInSkrivenaPozadina += Time.deltaTime;

		// At 0.1 s the fraction is 1 - 0.4 = 0.6. Past 0.25 s it would go negative, which is why
		// the branch below sets it to 0.
		procenatVelicineSkrivenePozadine			= 1f-timeOfAnimationFadeInSkrivenaPozadina /0.25f;
		aktuelnaPozicijaXSkrivenePozadine			= KRAJNJA_POZICIJA_X_SKRIVENE_POZADINE +(pocetnaPozicijaXSkrivenePozadine-KRAJNJA_POZICIJA_X_SKRIVENE_POZADINE)*timeOfAnimationFadeInSkrivenaPozadina/0.25f;
		aktuelnaPozicijaYSkrivenePozadine			= KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE +(pocetnaPozicijaYSkrivenePozadine-KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE)*timeOfAnimationFadeInSkrivenaPozadina/0.25f;

		if (timeOfAnimationFadeInSkrivenaPozadina > 0.25f) {
			procenatVelicineSkrivenePozadine	= 0f;
			lokacijaJeUvecana					= true;

			aktuelnaPozicijaXSkrivenePozadine	= KRAJNJA_POZICIJA_X_SKRIVENE_POZADINE;
			aktuelnaPozicijaYSkrivenePozadine	= KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE;
		}

		kameraZaSkrivenuPozadinu.transform.localPosition	= new Vector3(POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU,0f,-10f);

		float sirina	= procenatVelicineSkrivenePozadine*SIRINA_SKRIVENE_POZADINE/SIRINA_EKRANA;
		float visina	= procenatVelicineSkrivenePozadine*VISINA_SKRIVENE_POZADINE/VISINA_EKRANA;

		float posX	=  -0.5f * sirina +  (aktuelnaPozicijaXSkrivenePozadine+SIRINA_SKRIVENE_POZADINE) / (SIRINA_EKRANA);
		float posY	=  -0.5f * visina +  (aktuelnaPozicijaYSkrivenePozadine+576f) / (VISINA_EKRANA);

		kameraZaSkrivenuPozadinu.rect	= new Rect(posX, posY, sirina, visina);

		return lokacijaJeUvecana;
	}
	/////////////////////////////////
	public bool MouseOverSkrivenaPozadina(GameObject xxx) {
		// The zoom button sprites come in pairs: indices 0 and 1 when zoom is off, 2 and 3 when it
		// is on, with the even index normal and the odd one highlighted.
		int  zoomIndex = 0;

		if (zumiranjeUkljucenoSkrivenaLokacija) {
			zoomIndex = 2;
		}

		bool primeceno = false;

		// Items for this view sit in slots 30 to 39. An item counts as hovered only if its sought
		// flag is 1 and its found flag is 0, so hovering an item that is already found returns
		// false.
		for (int i=30;i < 40;i++) {
			if (predmeti[i] == xxx) {
				if (currentPlayerDaLiSeTraziDatiPredmet[i] == 1) {
					if (currentPlayerDaLiJeNadjenDatiPredmet[i] == 0) {
						primeceno = true;
					}
				}
			}
		}

		// QUIT
		if (backToMainMenu == xxx) {

			backToMainMenu.GetComponent<SpriteRenderer>().sprite = mustraBackToMainMenu       [1].GetComponent<SpriteRenderer>().sprite;
			albumZivotinja.GetComponent<SpriteRenderer>().sprite = mustraAlbumZivotinja       [0].GetComponent<SpriteRenderer>().sprite;
			albumBrodova.GetComponent<SpriteRenderer>().sprite = mustraAlbumBrodova[0].GetComponent<SpriteRenderer>().sprite;
			hintHint.GetComponent<SpriteRenderer>().sprite       = mustraHint                  [0].GetComponent<SpriteRenderer>().sprite;
			zoomInSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite       = mustraZoomIn                  [zoomIndex].GetComponent<SpriteRenderer>().sprite;

			//prikaz sidra za brodove
			for (int i = 0; i < 3; i++) {
				prikazSidraZaBrodove[i].transform.localPosition =  new Vector3(PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X[i],PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[i],0);
			}

			primeceno = true;
		}
		// Album zivotinja
		if (albumZivotinja == xxx) {

			albumZivotinja.GetComponent<SpriteRenderer>().sprite = mustraAlbumZivotinja       [1].GetComponent<SpriteRenderer>().sprite;
			backToMainMenu.GetComponent<SpriteRenderer>().sprite = mustraBackToMainMenu       [0].GetComponent<SpriteRenderer>().sprite;
			albumBrodova.GetComponent<SpriteRenderer>().sprite = mustraAlbumBrodova[0].GetComponent<SpriteRenderer>().sprite;
			hintHint.GetComponent<SpriteRenderer>().sprite       = mustraHint                  [0].GetComponent<SpriteRenderer>().sprite;
			//prikaz sidra za brodove
			for (int i = 0; i < 3; i++) {
				prikazSidraZaBrodove[i].transform.localPosition =  new Vector3(PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X[i],PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[i],0);
			}
			zoomInSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite       = mustraZoomIn                  [zoomIndex].GetComponent<SpriteRenderer>().sprite;
			primeceno = true;
		}
		// Album brodova
		if (albumBrodova == xxx) {
			
			albumBrodova.GetComponent<SpriteRenderer>().sprite = mustraAlbumBrodova       [1].GetComponent<SpriteRenderer>().sprite;
			backToMainMenu.GetComponent<SpriteRenderer>().sprite = mustraBackToMainMenu       [0].GetComponent<SpriteRenderer>().sprite;
			albumZivotinja.GetComponent<SpriteRenderer>().sprite = mustraAlbumZivotinja       [0].GetComponent<SpriteRenderer>().sprite;
			hintHint.GetComponent<SpriteRenderer>().sprite       = mustraHint                  [0].GetComponent<SpriteRenderer>().sprite;
			zoomInSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite       = mustraZoomIn                  [zoomIndex].GetComponent<SpriteRenderer>().sprite;
			//prikaz sidra za brodove
			for (int i = 0; i < 3; i++) {
				// Only while the ship album is hovered are the anchor markers raised by 6 units on
				// Y.
				prikazSidraZaBrodove[i].transform.localPosition =  new Vector3(PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X[i],PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[i]+6,0);
			}
			primeceno = true;
		}
		// Zoom in
		if (zoomInSkrivenaLokacija == xxx) {

			// zoomIndex+1 picks the highlighted sprite of the current pair, for example index 3
			// when zoom is on.
			zoomInSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraZoomIn   [zoomIndex+1].GetComponent<SpriteRenderer>().sprite;
			backToMainMenu.GetComponent<SpriteRenderer>().sprite = mustraBackToMainMenu       [0].GetComponent<SpriteRenderer>().sprite;
			albumZivotinja.GetComponent<SpriteRenderer>().sprite = mustraAlbumZivotinja       [0].GetComponent<SpriteRenderer>().sprite;
			albumBrodova.GetComponent<SpriteRenderer>().sprite = mustraAlbumBrodova[0].GetComponent<SpriteRenderer>().sprite;
			hintHint.GetComponent<SpriteRenderer>().sprite       = mustraHint                  [0].GetComponent<SpriteRenderer>().sprite;
			//prikaz sidra za brodove
			for (int i = 0; i < 3; i++) {
				prikazSidraZaBrodove[i].transform.localPosition =  new Vector3(PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X[i],PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[i],0);
			}
			primeceno = true;
		}
		if (hintHint == xxx) {
			// The hint button reacts only if a hint exists in the room and a hidden item remains
			// in this view. The other buttons are reset to normal in that case even when the hint
			// is still charging.
			if (DaLiPostojiHintUProstoriji() && DaLiPostojiSkriveniPredmetUSkrivenojPozadini()) {
				// The hint is highlighted, and counted as hovered, only when its charge time has
				// reached UKUPNO_VREME_PUNJENJA_HINT. While it is still charging the method can
				// return false even though the cursor is over the button.
				if (trenutnoVremePunjenjaHint >= UKUPNO_VREME_PUNJENJA_HINT) {
					hintHint.GetComponent<SpriteRenderer>().sprite       = mustraHint                  [1].GetComponent<SpriteRenderer>().sprite;
					primeceno = true;
				}
				backToMainMenu.GetComponent<SpriteRenderer>().sprite = mustraBackToMainMenu       [0].GetComponent<SpriteRenderer>().sprite;
				albumZivotinja.GetComponent<SpriteRenderer>().sprite = mustraAlbumZivotinja       [0].GetComponent<SpriteRenderer>().sprite;
				albumBrodova.GetComponent<SpriteRenderer>().sprite = mustraAlbumBrodova[0].GetComponent<SpriteRenderer>().sprite;
				zoomInSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite       = mustraZoomIn                  [zoomIndex].GetComponent<SpriteRenderer>().sprite;
				//prikaz sidra za brodove
				for (int i = 0; i < 3; i++) {
					prikazSidraZaBrodove[i].transform.localPosition =  new Vector3(PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X[i],PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[i],0);
				}
			}
		}
		return primeceno;
	}
	/////////////////////////////////
	public void MouseNotOverSkrivenaPozadina() {
		int  zoomIndex = 0;
		
		if (zumiranjeUkljucenoSkrivenaLokacija) {
			zoomIndex = 2;
		}
		backToMainMenu.GetComponent<SpriteRenderer>().sprite = mustraBackToMainMenu       [0].GetComponent<SpriteRenderer>().sprite;
		albumZivotinja.GetComponent<SpriteRenderer>().sprite = mustraAlbumZivotinja       [0].GetComponent<SpriteRenderer>().sprite;
		albumBrodova.GetComponent<SpriteRenderer>().sprite = mustraAlbumBrodova[0].GetComponent<SpriteRenderer>().sprite;
		zoomInSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite       = mustraZoomIn                  [zoomIndex].GetComponent<SpriteRenderer>().sprite;
		hintHint.GetComponent<SpriteRenderer>().sprite       = mustraHint                  [0].GetComponent<SpriteRenderer>().sprite;
		//prikaz sidra za brodove
		for (int i = 0; i < 3; i++) {
			prikazSidraZaBrodove[i].transform.localPosition =  new Vector3(PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X[i],PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[i],0);
		}
	}
	/////////////////////////////////
	public int PritisnutoDugmeSkrivenaPozadina(GameObject xxx) {
		int odgovor = -10;

		// Hint
		if (hintHint == xxx) {
			// Unlike the hover check, a click on the hint needs only DaLiPostojiHintUProstoriji.
			// The charge time is not checked here.
			if (DaLiPostojiHintUProstoriji()) {
				odgovor = 101;
			}
		}
		// Zoom in/out
		if (zoomInSkrivenaLokacija == xxx) {
			odgovor = 102;
		}
		// QUIT
		if (backToMainMenu == xxx) {
			odgovor = 109;
		}
		// Album zivotinja
		if (albumZivotinja == xxx) {
			odgovor = 103;
		}
		// Album brodova
		if (albumBrodova == xxx) {
			odgovor = 104;
		}

		return odgovor;
	}
	/////////////////////////////////
	public int PritisnutoDugmeSkrivenaPozadinaIznadPredmeta(GameObject xxx) {
		int odgovor = -10;
		
		for (int i=30;i < 40;i++) {
			if (predmeti[i] == xxx) {
				if (currentPlayerDaLiSeTraziDatiPredmet[i] == 1) {
					if (currentPlayerDaLiJeNadjenDatiPredmet[i] == 0) {
						odgovor = i;
					}
				}
			}
		}
		
		return odgovor;
	}
	/////////////////////////////////
	public void UkljuciZoomInSkrivenaLokacija() {
		// Exactly one of the two zoom buttons is active at a time. This view uses its own
		// zoomInSkrivenaLokacija button in place of zoomIn, and IskljuciZoomInSkrivenaLokacija
		// swaps them back.
		zoomIn.SetActive(false);
		zoomInSkrivenaLokacija.SetActive(true);
	}
	/////////////////////////////////
	public void IskljuciZoomInSkrivenaLokacija() {
		zoomIn.SetActive(true);
		zoomInSkrivenaLokacija.SetActive(false);
	}
	/////////////////////////////////
	public void InicijalizujPromenljiveZaZvezdicePortaSkrivenePozadine() {
		animacijaUTokuBarJedneZvezdiceSkrivenePozadine 	= false;

		protekloVremeOdPrethodneIspusteneZvezdice 		= 0;
		
		for (int i=0;i< 30;i++) {
			ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[i] = 0f;
			ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[i] = 0f;
			ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[i] = 0f;
			ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[i] = 0f;
			
			trenutnaPozicijaXZvezdiceSkrivenePozadine[i] 	= 0;
			trenutnaPozicijaYZvezdiceSkrivenePozadine[i] 	= 0;
			
			pomerajXZvezdiceSkrivenePozadine[i] 			= 0;
			pomerajYZvezdiceSkrivenePozadine[i] 			= 0;
			
			vremeAnimiranjaZvezdiceSkrivenePozadine[i]		= 0;
			alphaZvezdiceSkrivenePozadine[i]				= 0;
			scaleZvezdiceSkrivenePozadine[i]				= 0;
			animiranjeUTokuZvezdiceSkrivenePozadine[i]		= false;
		}
		ppAnimacijaUTokuBarJedneZvezdiceSkrivenePozadine 	= false;
		
		ppProtekloVremeOdPocetkaPrethodnogPrikazivanjaSkrivenePozadine 		= 0;
		
		for (int i=0;i< 10;i++) {
			PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[i] = 0f;
			PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[i] = 0f;
			PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[i] = 0f;
			PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[i] = 0f;

			ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[i] 	= 0;
			ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[i] 	= 0;
			
			ppPomerajXZvezdiceSkrivenePozadine[i] 			= 0;
			ppPomerajYZvezdiceSkrivenePozadine[i] 			= 0;
			
			ppVremeAnimiranjaZvezdiceSkrivenePozadine[i]	= 0;
			ppAlphaZvezdiceSkrivenePozadine[i]				= 0;
			ppScaleZvezdiceSkrivenePozadine[i]				= 0;
			ppAnimiranjeUTokuZvezdiceSkrivenePozadine[i]	= false;
			
			// A start delay of -100 marks a slot in the pp pool as having no pending start.
			ppVremeDoPocetkaAnimiranjaZvezdiceSkrivenePozadine[i]	= -100f;
		}
	}
	/////////////////////////////////
	public void InicijalizujPromenljiveZaTabluSaNatipsom() {
		// Resets the six sign slots: no fall or fade-in running, timers and angle at zero, and
		// size 1.
		for (int i=0;i< 6;i++) {
			animiranjePadaTableSaNatpisom[i]		= false;
			
			timeOfAnimationPadaTableSaNatpisom[i]	= 0;
			
			ugaoAnimiranjaPadaTableSaNatpisom[i]	= 0f;
			
			animiranjeFadeInTableSaNatpisom[i]		= false;
			
			timeOfAnimationFadeInTableSaNatpisom[i]	= 0;
			
			sizeTablaSaNatpisom[i]					= 0;
			
			trenutnaVelicinaTableSaNatpisom[i]		= 1;
			
			// trenutnaVelicinaSlova takes the sign size at the slot given by
			// nizIndexaDaLiSeTraziDatiPredmet[i]. That size is already 0 when the mapped index is
			// i or lower, because the loop has just written it, and still holds its earlier value
			// when the index is higher.
			trenutnaVelicinaSlova[i]				= sizeTablaSaNatpisom[nizIndexaDaLiSeTraziDatiPredmet[i]];
		}
	}
	/////////////////////////////////
	public void AktivirajAnimiranjeZvezdicaSkrivenePozadine() {
		Vector3 mpos = Camera.main.ScreenToWorldPoint(Input.mousePosition);
		float trenutnaPozicijaX = mpos.x;
		float trenutnaPozicijaY = mpos.y;
		
		int noviIndex = 0;
		
		protekloVremeOdPrethodneIspusteneZvezdice += Time.deltaTime;
		
		// If all 30 slots are busy, nothing spawns and the elapsed time keeps growing, so a star
		// appears on the first call after a slot is freed.
		if (protekloVremeOdPrethodneIspusteneZvezdice > vremeCekanjaDoNaredneZvezdice) {
			
			bool nadjenSlobodanIndex = false;
			
			// The flag stops the search from moving past the first free slot, so the lowest free
			// index is always used.
			for (int i=0;i<30;i++) {
				if (nadjenSlobodanIndex == false && animiranjeUTokuZvezdiceSkrivenePozadine[i] == false) {
					nadjenSlobodanIndex = true;
					
					noviIndex = i;
				}
			}
			
			if (nadjenSlobodanIndex) {
				animacijaUTokuBarJedneZvezdiceSkrivenePozadine = true;
				
				protekloVremeOdPrethodneIspusteneZvezdice = 0;
				
				// The next wait is drawn between MIN_CEKANJE_NA_SLEDECU_ZVEZDICU_SKRIVENE_POZADINE
				// and 0.1 seconds.
				vremeCekanjaDoNaredneZvezdice = Random.Range(MIN_CEKANJE_NA_SLEDECU_ZVEZDICU_SKRIVENE_POZADINE,0.1f);
				
				trenutnaPozicijaXZvezdiceSkrivenePozadine[noviIndex] = trenutnaPozicijaX + Random.Range(-5f,5f);
				trenutnaPozicijaYZvezdiceSkrivenePozadine[noviIndex] = trenutnaPozicijaY + Random.Range(-5f,5f);
				
				// Each star keeps two coordinate sets, one at normal zoom and one at double zoom.
				// At zoom 1 the spawn point becomes the normal coordinate and the zoomed one is
				// twice it, so a star at (10, 4) is stored as (20, 8) zoomed.
				if (vrednostZumiranja == 1) {
					ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[noviIndex] = trenutnaPozicijaXZvezdiceSkrivenePozadine[noviIndex];
					ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[noviIndex] = trenutnaPozicijaYZvezdiceSkrivenePozadine[noviIndex];
					ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[noviIndex] = 2f * ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[noviIndex];
					ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[noviIndex] = 2f * ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[noviIndex];
				}
				else {
					// When not at zoom 1, the spawn point is taken as the zoomed coordinate. The
					// normal coordinate is half its offset from the background centre, so with the
					// centre at (6, 0) a star at (10, 4) gets (2, 2).
					float pozadinaCentarX = pozadinaCentarXOsa;
					float pozadinaCentarY = pozadinaCentarYOsa;

					ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[noviIndex] = trenutnaPozicijaXZvezdiceSkrivenePozadine[noviIndex];
					ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[noviIndex] = trenutnaPozicijaYZvezdiceSkrivenePozadine[noviIndex];
					ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[noviIndex] = 0.5f * (trenutnaPozicijaXZvezdiceSkrivenePozadine[noviIndex]-pozadinaCentarX);
					ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[noviIndex] = 0.5f * (trenutnaPozicijaYZvezdiceSkrivenePozadine[noviIndex]-pozadinaCentarY);
				}
				
				// Each axis gets a random drift between -2 and 2. AnimirajZvezdiceSkrivenePozadine
				// multiplies it by 30 times the frame time.
				pomerajXZvezdiceSkrivenePozadine[noviIndex] = Random.Range(-2f,2f);
				pomerajYZvezdiceSkrivenePozadine[noviIndex] = Random.Range(-2f,2f);
				
				alphaZvezdiceSkrivenePozadine[noviIndex] = 1f;
				
				scaleZvezdiceSkrivenePozadine[noviIndex] = Random.Range(MIN_SCALE_ZVEZDICE_SKRIVENE_POZADINE,MAX_SCALE_ZVEZDICE_SKRIVENE_POZADINE);
				
				animiranjeUTokuZvezdiceSkrivenePozadine[noviIndex] = true;
				
				zvezdiceZaPortDoSkrivenePozadine[noviIndex].SetActive(true);
				zvezdiceZaPortDoSkrivenePozadine[noviIndex].transform.localPosition = new Vector3(trenutnaPozicijaXZvezdiceSkrivenePozadine[noviIndex],trenutnaPozicijaYZvezdiceSkrivenePozadine[noviIndex],0);
				
				zvezdiceZaPortDoSkrivenePozadine[noviIndex].GetComponent<Renderer>().material.color = new Color(1,1,1,alphaZvezdiceSkrivenePozadine[noviIndex]);
				// Scale is multiplied by the current zoom value, so stars look the same relative
				// size at either zoom level.
				zvezdiceZaPortDoSkrivenePozadine[noviIndex].transform.localScale = new Vector3(vrednostZumiranja*scaleZvezdiceSkrivenePozadine[noviIndex],vrednostZumiranja*scaleZvezdiceSkrivenePozadine[noviIndex],1);
			}
		}
	}
	/////////////////////////////////
	public void AnimirajZvezdiceSkrivenePozadine() {
		float deltaTime = Time.deltaTime;
		
		if (animacijaUTokuBarJedneZvezdiceSkrivenePozadine) {
			
			for (int i = 0; i < 30; i++) {
				if (animiranjeUTokuZvezdiceSkrivenePozadine[i]) {
					vremeAnimiranjaZvezdiceSkrivenePozadine[i] += deltaTime;
					
					if (vremeAnimiranjaZvezdiceSkrivenePozadine[i] > 1.5f) {
						ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[i] = 0f;
						ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[i] = 0f;
						ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[i] = 0f;
						ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[i] = 0f;

						trenutnaPozicijaXZvezdiceSkrivenePozadine[i] 	= 0;
						trenutnaPozicijaYZvezdiceSkrivenePozadine[i] 	= 0;
						
						pomerajXZvezdiceSkrivenePozadine[i] 			= 0;
						pomerajYZvezdiceSkrivenePozadine[i] 			= 0;
						
						vremeAnimiranjaZvezdiceSkrivenePozadine[i]		= 0;
						alphaZvezdiceSkrivenePozadine[i]				= 0;
						scaleZvezdiceSkrivenePozadine[i]				= 0;
						
						animiranjeUTokuZvezdiceSkrivenePozadine[i]		= false;
						
						zvezdiceZaPortDoSkrivenePozadine[i].SetActive(false);
					}
					else {
						// The drift is scaled by frame time times 30, so a drift of 2 moves 60
						// units per second whatever the frame rate.
						float brzina = Time.deltaTime * 30f;
						
						ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[i]			+= brzina * pomerajXZvezdiceSkrivenePozadine[i];
						ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[i]			+= brzina * pomerajYZvezdiceSkrivenePozadine[i];
						// The zoomed coordinates move twice as far, keeping the 2:1 ratio between
						// the two sets.
						ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[i]	+= 2f * brzina * pomerajXZvezdiceSkrivenePozadine[i];
						ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[i]	+= 2f * brzina * pomerajYZvezdiceSkrivenePozadine[i];

						trenutnaPozicijaXZvezdiceSkrivenePozadine[i] += brzina *pomerajXZvezdiceSkrivenePozadine[i];
						trenutnaPozicijaYZvezdiceSkrivenePozadine[i] += brzina *pomerajYZvezdiceSkrivenePozadine[i];
						
						// Alpha stays 1 for the first second, then falls by 2 per second: 0.5 at
						// 1.25 s and 0 at 1.5 s, when the star is removed.
						if (vremeAnimiranjaZvezdiceSkrivenePozadine[i] <= 1) {
							alphaZvezdiceSkrivenePozadine[i] = 1f;
						}
						else {
							alphaZvezdiceSkrivenePozadine[i] = 1f + (vremeAnimiranjaZvezdiceSkrivenePozadine[i]-1f)*(-2f);
						}
						
						zvezdiceZaPortDoSkrivenePozadine[i].transform.localPosition = new Vector3(trenutnaPozicijaXZvezdiceSkrivenePozadine[i],trenutnaPozicijaYZvezdiceSkrivenePozadine[i],0);
						
						zvezdiceZaPortDoSkrivenePozadine[i].GetComponent<Renderer>().material.color = new Color(1,1,1,alphaZvezdiceSkrivenePozadine[i]);
						zvezdiceZaPortDoSkrivenePozadine[i].transform.localScale = new Vector3(vrednostZumiranja*scaleZvezdiceSkrivenePozadine[i],vrednostZumiranja*scaleZvezdiceSkrivenePozadine[i],1);
					}
				}
			}
		}
		
		// The flag is recomputed after the loop, so it stays true only while at least one slot is
		// still animating. This lets the next call skip the loop when every star has expired.
		animacijaUTokuBarJedneZvezdiceSkrivenePozadine = false;
		
		for (int i = 0; i < 30; i++) {
			if (animiranjeUTokuZvezdiceSkrivenePozadine[i]) {
				animacijaUTokuBarJedneZvezdiceSkrivenePozadine = true;
			}
		}
	}
}
