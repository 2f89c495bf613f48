/*
 * Drives the level's on-screen state: it estimates how far each item name must be scaled to fit,
 * and starts and ends the zoom animations for the main and hidden backgrounds. It also switches
 * the level's objects on at start and off at exit, and makes its renderers fully transparent
 * before a fade-in. Each zoom start method zeroes timeOfAnimationZoomIn and raises a flag; the
 * matching end method copies the current positions into the UVECAN arrays, saves and zeroes the
 * background centre, and lowers that flag. LevelAktiviraj reads the current player's found and
 * sought arrays to choose which items, hearts, anchors and cheat circles appear, then writes the
 * found counts into the counter texts.
 */
using UnityEngine;
using UnityEngine.UI;



public partial class Level20 : MonoBehaviour {



	/// <summary>
	/// Estimates each of the 40 name widths as character count times PROSECNA_SIRINA_SLOVA and
	/// clamps it to SIRINA_ZA_ISPIS_IMENA_PREDMETA, storing the clamped width and a shrink factor
	/// per index. For example, with a limit of 420 and a letter width of 20, a 30-character name
	/// estimates 600, so its width becomes 420 and its scale 420/600 = 0.7.
	/// </summary>
	public void PostaviSkaliranjeIspisaPredmeta () {
		for (int i = 0; i < 40; i++) {
			float duzinaIspisa = 0f; //u pixelima
			string izraz = imenaSvihPredmeta[i];
			// The loop only counts characters, so the estimate equals the name length times the
			// average width; an empty name gives 0, which takes the else branch with scale 1.
			foreach (char slovo in izraz)
			duzinaIspisa += PROSECNA_SIRINA_SLOVA;
			if (duzinaIspisa > SIRINA_ZA_ISPIS_IMENA_PREDMETA) { //Maksimalna duzina string-a je 420
				sirinaIspisaPredmetaUPixelima[i] = SIRINA_ZA_ISPIS_IMENA_PREDMETA; 
				// The ratio is below 1 here because the estimate exceeded the limit, so the name
				// is shrunk just enough for its scaled width to equal the limit.
				scaleIspisaPredmeta[i] = SIRINA_ZA_ISPIS_IMENA_PREDMETA/duzinaIspisa; }  
			else { 
				sirinaIspisaPredmetaUPixelima[i] = duzinaIspisa; 
				scaleIspisaPredmeta[i] = 1; }
		}
	}

	/// <summary>
	/// Starts the main-location zoom. The timer restarts from 0, and zumiranjeUkljuceno stays true
	/// until PostaviKrajnjuPozicjiuElemenataZumiranja clears it.
	/// </summary>
	public void PostaviPocetnuPozicjiuElemenataZumiranja () {
		timeOfAnimationZoomIn = 0; //pocetak animacije
		zumiranjeUkljuceno = true; //aktivirano zumiranje
		
	}
	/// <summary>
	/// Ends the main-location zoom by snapshotting every current position into its UVECAN
	/// counterpart, so those arrays hold where each element was left. Items and points cover only
	/// indexes 0–29 here; indexes 30–39 belong to the hidden location and are copied by the
	/// SkrivenaLokacija variant.
	/// </summary>
	public void PostaviKrajnjuPozicjiuElemenataZumiranja () {  
		timeOfAnimationZoomIn = 0;
		for (int i = 0; i < 30; i++) { //za normalnu lokaciju postavljamo prvih 30 koordinata.
			PREDMET_UVECAN_KOORDINATA_X[i] = aktuelnaPozicijaXPredmeta[i];
			PREDMET_UVECAN_KOORDINATA_Y[i] = aktuelnaPozicijaYPredmeta[i];
			POEN_UVECAN_KOORDINATA_X[i] = aktuelnaPozicijaXPoen[i];
			POEN_UVECAN_KOORDINATA_Y[i] = aktuelnaPozicijaYPoen[i];
		}
		PORT_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X = aktuelnaPozicijaXPortaDoSkrivenePozadine;
		PORT_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y = aktuelnaPozicijaYPortaDoSkrivenePozadine;
		for (int i = 0; i < 30; i++) {
			ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X [i] = trenutnaPozicijaXZvezdiceSkrivenePozadine[i];
			ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y [i] = trenutnaPozicijaYZvezdiceSkrivenePozadine[i];
		}
		for (int i = 0; i < 10; i++) {
			PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X [i] = ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[i];
			PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y [i] = ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[i];
		}
		// The count comes from BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU, so both star-point arrays
		// must be at least that long.
		for (int i = 0; i < BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU; i++) {
			ZVEZDICA_POEN_UVECAN_KOORDINATA_X[i] = aktuelnaPozicijaXZvezdicaPoen [i];
			ZVEZDICA_POEN_UVECAN_KOORDINATA_Y[i] = aktuelnaPozicijaYZvezdicaPoen [i];
		}
		for (int i = 0; i < 3; i++) {
			SRCE_UVECAN_KOORDINATA_X [i] = aktuelnaPozicijaXSrca [i]; 
			SRCE_UVECAN_KOORDINATA_Y [i] = aktuelnaPozicijaYSrca [i];
			POEN_SRCE_UVECAN_KOORDINATA_X [i] = aktuelnaPozicijaXPoenSrce [i];
			POEN_SRCE_UVECAN_KOORDINATA_Y [i] = aktuelnaPozicijaYPoenSrce [i];
		}
		// Heart point stars use a fixed 600 slots, matching the 600-entry loop for anchor point
		// stars below.
		for (int i = 0; i < 600; i++) {
			ZVEZDICA_POEN_SRCE_UVECAN_KOORDINATA_X [i] = aktuelnaPozicijaXZvezdicaPoenSrce [i];
			ZVEZDICA_POEN_SRCE_UVECAN_KOORDINATA_Y [i] = aktuelnaPozicijaYZvezdicaPoenSrce [i];
		}
		for (int i = 0; i < 3; i++) { //isto ovo sve za Sidro
			SIDRO_UVECAN_KOORDINATA_X [i] = aktuelnaPozicijaXSidra [i];
			SIDRO_UVECAN_KOORDINATA_Y [i] = aktuelnaPozicijaYSidra [i];
			POEN_SIDRO_UVECAN_KOORDINATA_X [i] = aktuelnaPozicijaXPoenSidro [i];
			POEN_SIDRO_UVECAN_KOORDINATA_Y [i] = aktuelnaPozicijaYPoenSidro [i];
		}
		for (int i = 0; i < 600; i++) {  
			ZVEZDICA_POEN_SIDRO_UVECAN_KOORDINATA_X [i] = aktuelnaPozicijaXZvezdicaPoenSidro [i];
			ZVEZDICA_POEN_SIDRO_UVECAN_KOORDINATA_Y [i] = aktuelnaPozicijaYZvezdicaPoenSidro [i];
		}
		// The centre is saved into the Uvecan fields before being zeroed; reversing these steps
		// would store 0 instead of the zoomed centre.
		pozadinaCentarXOsaUvecan = pozadinaCentarXOsa;
		pozadinaCentarYOsaUvecan = pozadinaCentarYOsa;
		pozadinaCentarXOsa = 0;
		pozadinaCentarYOsa = 0;
		
		zumiranjeUkljuceno = false;
	}

	/// <summary>
	/// Same start step as the main zoom, but it raises the separate hidden-location flag, so the
	/// two zooms are tracked independently.
	/// </summary>
	public void PostaviPocetnuPozicjiuElemenataZumiranjaSkrivenaLokacija () {
		timeOfAnimationZoomIn = 0; //pocetak animacije
		zumiranjeUkljucenoSkrivenaLokacija = true; //aktivirano zumiranje
		
	}
	/// <summary>
	/// Ends the hidden-location zoom; it touches only item and point indexes 30–39 and the hidden
	/// background centre.
	/// </summary>
	public void PostaviKrajnjuPozicjiuElemenataZumiranjaSkrivenaLokacija () {  
		timeOfAnimationZoomIn = 0;
		
		//Skrivena lokacija
		for (int i = 30; i < 40; i++) {
			PREDMET_UVECAN_KOORDINATA_X[i] = aktuelnaPozicijaXPredmeta[i];
			PREDMET_UVECAN_KOORDINATA_Y[i] = aktuelnaPozicijaYPredmeta[i];
			POEN_UVECAN_KOORDINATA_X[i] = aktuelnaPozicijaXPoen[i];
			POEN_UVECAN_KOORDINATA_Y[i] = aktuelnaPozicijaYPoen[i];
		}
		// As in the main variant, the centre is copied first and then reset to 0.
		skrivenaPozadinaCentarXOsaUvecan = skrivenaPozadinaCentarXOsa;
		skrivenaPozadinaCentarYOsaUvecan = skrivenaPozadinaCentarYOsa;
		skrivenaPozadinaCentarXOsa = 0;
		skrivenaPozadinaCentarYOsa = 0;
		
		zumiranjeUkljucenoSkrivenaLokacija = false;
	}


	/// <summary>
	/// Shows the level HUD and the objects the current player still has to find. cheatOn enables
	/// the highlight circles, and the port circle additionally needs cheatOnSwitch of at least 2.
	/// </summary>
	public void LevelAktiviraj (bool cheatOn, int cheatOnSwitch) {

		// Score and time texts are placed at fixed local positions every time the level is
		// activated.
		textScore.transform.localPosition = new Vector3 (-887f, 491f, 0); //postavljamo pocetnu poziciju teksta za score
		textTime.transform.localPosition = new Vector3 (587f, 491f, 0);

		pozadina.SetActive (true);
		// The port to the hidden background appears only when
		// DaLiPostojiSkriveniPredmetUSkrivenojPozadini returns true; otherwise it is explicitly
		// hidden.
		if (DaLiPostojiSkriveniPredmetUSkrivenojPozadini())
		portDoSkrivenePozadine.SetActive (true);
		else
		portDoSkrivenePozadine.SetActive (false);
		if (cheatOn && cheatOnSwitch >= 2)
		krugZaVaranjePortaSkrivenePozadine.SetActive (true);
		else
		krugZaVaranjePortaSkrivenePozadine.SetActive (false);
		podlogaZaHint.SetActive (true);
		slikaZaHint.SetActive (true);
		podlogaZaImenaPredmeta.SetActive (true);
		zoomIn.SetActive (true);
		// The level opens on the main background, so only the main zoom button is shown.
		zoomInSkrivenaLokacija.SetActive (false);
		backToMainMenu.SetActive (true);
		albumZivotinja.SetActive (true);
		albumBrodova.SetActive (true);
		score.SetActive (true);
		time.SetActive (true);
		int i;
		for (i = 0; i<30; i++)
		{
			// A value of 1 means found: found items stay hidden, unfound ones are shown, and the
			// full version (predmetiCeli) starts off either way. Only main-location indexes 0–29
			// are handled here.
			if (currentPlayerDaLiJeNadjenDatiPredmet[i] == 1) {
				predmeti [i].SetActive (false);
				predmetiCeli [i].SetActive (false); 
			} 
			else { 
				predmeti [i].SetActive (true);
				predmetiCeli [i].SetActive (false); 
			}
			
			// Each circle is first switched off so a circle from an earlier activation does not
			// linger.
			krugZaVaranje [i].SetActive (false); 
			// A circle lights only if cheats are on, the item is sought (1) and unfound (0), and
			// its index is among the six in nizIndexaDaLiSeTraziDatiPredmet. For example, sought
			// item 12 with list {3,7,12,…} gets a circle; if 12 is absent it stays off.
			if (cheatOn && currentPlayerDaLiSeTraziDatiPredmet [i] == 1 && currentPlayerDaLiJeNadjenDatiPredmet [i] == 0) {
				for (int j = 0; j < 6; j++) {
					if (nizIndexaDaLiSeTraziDatiPredmet[j] == i) {
						krugZaVaranje [i].SetActive (true);
					}
				}
			}
		}
		// Anchor circles are reset to off and then lit for each anchor whose found flag is 0 while
		// cheats are on.
		for (i = 0; i < 3; i++) {
			krugZaVaranjeSidro [i].SetActive (false);
			if (cheatOn && currentPlayerDaLiJeNadjenoDatoSidro [i] == 0)
				krugZaVaranjeSidro [i].SetActive (true); 
		}
		for (i = 0; i < 3; i++) {
			// Only unfound hearts are switched on; found hearts are left in whatever state they
			// already have, which LevelDeaktiviraj sets to off.
			if (currentPlayerDaLiJeNadjenoDatoSrce [i] == 0) {
				srce [i].SetActive (true); 
				srceCelo [i].SetActive (false); 
			}
		}
		for (i = 0; i < 3; i++) {
			krugZaVaranjeSrce [i].SetActive (false);
			if (cheatOn && currentPlayerDaLiJeNadjenoDatoSrce [i] == 0)
				krugZaVaranjeSrce [i].SetActive (true); 
		}
		for (i = 0; i < 3; i++) { 
			if (currentPlayerDaLiJeNadjenoDatoSidro [i] == 0) {
				sidro [i].SetActive (true); 
				sidroCelo [i].SetActive (false); 
			}
		}
		for (i = 0; i < 3; i++) {
			krugZaVaranjeSidro [i].SetActive (false);
			if (cheatOn && currentPlayerDaLiJeNadjenoDatoSidro [i] == 0)
				krugZaVaranjeSidro [i].SetActive (true); 
		}



		// The hint indicator shows only once the charging time has reached the full
		// UKUPNO_VREME_PUNJENJA_HINT.
		if (trenutnoVremePunjenjaHint >= UKUPNO_VREME_PUNJENJA_HINT)
			hintHint.SetActive(true);
		else
			hintHint.SetActive(false);

		slikaZaIspisPredmeta.SetActive (true);
		slikaZaIspisPredmetaKadaPadaju.SetActive (true);
		slikaZaIspisPreostalogBrojaPredmeta.SetActive (true);
		slikaZaOstaleTextoveULevelu.SetActive (true);


		// All 8 hint stars for both locations start hidden.
		for (i=0; i<8; i++) {
			zvezdicaZaHint [i].SetActive (false); 
			zvezdicaZaHintSkriveneLokacije [i].SetActive (false);
		}

		//Ovde setuj txt 
		int brojac = 0;
		// The count runs over all 40 items, hidden-location ones included. The text joins found
		// count, separator and total; with "/" as separator, 5 found of 20 reads "5/20".
		for (int j = 0; j<40; j++) {
			if (currentPlayerDaLiJeNadjenDatiPredmet [j] == 1)
				brojac += 1;
		}
		brojNadjenihPredmetaUOvomLevelu = brojac;
		ispisPreostalogBrojaPredmeta [2].text = "" + brojNadjenihPredmetaUOvomLevelu + stringZaLokalizacijuPrikazaKoseCrteZaBrojPredmeta + UKUPAN_BROJ_PREDMETA_KOJI_SE_TRAZE; 
		brojac = 0;
		for (int j = 0; j<3; j++) {
			if (currentPlayerDaLiJeNadjenoDatoSrce [j] == 1)
				brojac += 1;
		}
		brojNadjenihSrcaUOvomLevelu = brojac;
		// The number of animated animals is tied directly to the number of hearts found.
		brojAnimiranihZivotinjaUOvomLevelu = brojNadjenihSrcaUOvomLevelu;
		// Counter text slots: 0 holds hearts, 2 holds items and 3 holds anchors; slot 1 is not
		// written here.
		ispisPreostalogBrojaPredmeta [0].text = "" + brojNadjenihSrcaUOvomLevelu + stringZaLokalizacijuPrikazaKoseCrteZaBrojPredmeta + 3;
		brojac = 0;
		for (int j = 0; j<3; j++) {
			if (currentPlayerDaLiJeNadjenoDatoSidro [j] == 1)
				brojac += 1;
		}
		brojNadjenihSidraUOvomLevelu = brojac;
		ispisPreostalogBrojaPredmeta [3].text = "" + brojNadjenihSidraUOvomLevelu + stringZaLokalizacijuPrikazaKoseCrteZaBrojPredmeta + 3; 
		//Izracunaj koja su aktivirana (samo 3 sidra)
		for (int j = 0; j<3; j++) {
			// With k anchors found, the first k ship-anchor displays are switched on; for example,
			// 2 found lights indexes 0 and 1. Higher indexes are not switched off here.
			if (brojNadjenihSidraUOvomLevelu > j)
				prikazSidraZaBrodove [j].SetActive (true);
		}

		watchOutJeAktiviran = false;
	}

	/// <summary>
	/// A new game starts with the hint fully charged; a continued game keeps its current charge
	/// value.
	/// </summary>
	public void PostaviTrenutnoVremePunjenjaHint (bool nastavljaSePrethodnaIgra) {
		if (!nastavljaSePrethodnaIgra)
			trenutnoVremePunjenjaHint = UKUPNO_VREME_PUNJENJA_HINT;
	}

	/// <summary>
	/// Switches off every level object, including both locations, the popups and the albums. It
	/// resets sortingOrder to 1 on items, hint stars and point displays, and empties the
	/// level-completed texts.
	/// </summary>
	public void LevelDeaktiviraj () { //Level je deaktiviran

		pozadina.SetActive (false);
		podlogaZaHint.SetActive (false);
		hintHint.SetActive (false);
		podlogaZaImenaPredmeta.SetActive (false);
		zoomIn.SetActive (false);
		zoomInSkrivenaLokacija.SetActive (false);
		backToMainMenu.SetActive (false);
		albumZivotinja.SetActive (false); 
		albumBrodova.SetActive (false);
		score.SetActive (false);
		time.SetActive (false); 

		portDoSkrivenePozadine.SetActive (false);
		krugZaVaranjePortaSkrivenePozadine.SetActive (false);
		skrivenaPozadina.SetActive (false);
		okvirSkrivenePozadine.SetActive (false);
		for (int j = 0; j < 30; j++) {
			zvezdiceZaPortDoSkrivenePozadine[j].SetActive (false);
		}
		for (int j = 0; j < 10; j++) {
			ppZvezdiceZaPortDoSkrivenePozadine[j].SetActive (false);
		}

		// Unlike activation, this covers all 40 items, so hidden-location items are hidden too.
		for (int i = 0; i < 40; i++) {
			predmeti [i].SetActive (false);
			// sortingOrder goes back to 1 so any item raised in draw order starts at the base
			// layer next time.
			predmeti [i].GetComponent <Renderer> ().sortingOrder = 1; 
			
			predmetiCeli [i].SetActive (false);
			predmetiCeli [i].GetComponent <Renderer> ().sortingOrder = 1;


		}

		for (int i = 0; i < 40; i++) {
			krugZaVaranje[i].SetActive (false);
		}

		for (int i = 0; i < 3; i++) {
			srce [i].SetActive (false);
			srceCelo [i].SetActive (false);
		}
		for (int i = 0; i < 3; i++) {
			krugZaVaranjeSrce[i].SetActive (false);
		}
		for (int i = 0; i < 9; i++) {
			zivotinje [i].SetActive (false);
		}

		for (int i = 0; i < 3; i++) {
			sidro [i].SetActive (false);
			sidroCelo [i].SetActive (false);
			prikazSidraZaBrodove [i].SetActive (false);
		}
		for (int i = 0; i < 3; i++) {
			krugZaVaranjeSidro[i].SetActive (false);
		}
		for (int i = 0; i < 3; i++) {
			brodovi [i].SetActive (false);
		}
		for (int i = 0; i < 6; i++) {
			podlogaZaPrikazPredmeta[i].SetActive (false);
		}


		slikaZaIspisPredmeta.SetActive (false);
		slikaZaIspisPredmetaKadaPadaju.SetActive (false);
		slikaZaIspisPreostalogBrojaPredmeta.SetActive (false);
		slikaZaOstaleTextoveULevelu.SetActive (false);

		slikaZaHint.SetActive (false);

		
		
		for (int i = 0; i < 8; i++) {
			zvezdicaZaHint [i].SetActive (false);
			zvezdicaZaHint [i].GetComponent <Renderer> ().sortingOrder = 1; 
			zvezdicaZaHintSkriveneLokacije [i].SetActive (false);
			zvezdicaZaHintSkriveneLokacije [i].GetComponent <Renderer> ().sortingOrder = 1;
		}

		for (int i = 0; i < 40; i++) {
			prikazPoena[i].SetActive (false);
			prikazPoenaSkrivenaLokacija[i].SetActive (false);
			prikazPoena [i].GetComponent <Renderer> ().sortingOrder = 1;
			prikazPoenaSkrivenaLokacija [i].GetComponent <Renderer> ().sortingOrder = 1;
		}
		for (int i = 0; i < 3; i++) {
			prikazPoenaSrce[i].SetActive (false);
			prikazPoenaSrce [i].GetComponent <Renderer> ().sortingOrder = 1;
		}
		for (int i = 0; i < 3; i++) {
			prikazPoenaSidro[i].SetActive (false);
			prikazPoenaSidro [i].GetComponent <Renderer> ().sortingOrder = 1;
		}
		// Uses the same bound as the star-point loop in PostaviKrajnjuPozicjiuElemenataZumiranja.
		for (int i = 0; i < BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU; i++) {
			prikazZvezdicaPoen[i].SetActive (false);
			prikazZvezdicaPoenSkrivenaLokacija[i].SetActive (false);
		}
		for (int i = 0; i < 600; i++) {
			prikazZvezdicaPoenSrce[i].SetActive (false);
		}
		for (int i = 0; i < 600; i++) {
			prikazZvezdicaPoenSidro[i].SetActive (false);
		}


		leaveCurrentLevelPozadina.SetActive (false);
		leaveCurrentLevelPozadinaSkrivenaLokacija.SetActive (false);
		leaveCurrentLevelYes.SetActive (false);
		leaveCurrentLevelYesSkrivenaLokacija.SetActive (false);
		leaveCurrentLevelNo.SetActive (false);
		leaveCurrentLevelNoSkrivenaLokacija.SetActive (false);
		timesUpPozadina.SetActive (false);
		timesUpPozadinaSkrivenaLokacija.SetActive (false);
		timesUpTryAgain.SetActive (false);
		timesUpTryAgainSkrivenaLokacija.SetActive (false);

		levelFinishedPozadina.SetActive (false);
		levelFinishedZvezdicaPredmetiGhost.SetActive (false);
		levelFinishedZvezdicaSrceGhost.SetActive (false);
		levelFinishedZvezdicaSidroGhost.SetActive (false);
		levelFinishedZvezdicaPredmeti.SetActive (false);
		levelFinishedZvezdicaSrce.SetActive (false);
		levelFinishedZvezdicaSidro.SetActive (false);
		levelFinishedContinue.SetActive (false);

		watchOutPozadina.SetActive (false);
		watchOutPozadinaSkrivenaLokacija.SetActive (false);
		watchOutOK.SetActive (false);
		watchOutOKSkrivenaLokacija.SetActive (false);
		watchOutStrelica.SetActive (false);
		watchOutStrelicaSkrivenaLokacija.SetActive (false);

		relaxedModePozadina.SetActive (false);
		relaxedModePozadinaSkrivenaLokacija.SetActive (false);
		relaxedModeOK.SetActive (false);
		relaxedModeOKSkrivenaLokacija.SetActive (false);
		relaxedModeToggleSkrivenaLokacija.SetActive (false);
		slikaZaLevelTimedRelaxedMode.SetActive (false);
		for (int i = 0; i < MAX_BROJ_ZVEZDICA_IZ_SCORE_LEVEL_COMPLETED; i++)
			zvezdicaScore[i].SetActive (false);
		for (int i = 0; i < MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED; i++)
			zvezdicaTime[i].SetActive (false);
		// Texts are cleared rather than deactivated, so the result screen starts blank on its next
		// use.
		textLevelCompletedPoints.text = string.Empty;
		textLevelCompletedBrojNadjenihSrcaText.text = string.Empty;
		textLevelCompletedBrojNadjenihSrcaBroj.text = string.Empty;
		textLevelCompletedBrojNadjenihSidraText.text = string.Empty;
		textLevelCompletedBrojNadjenihSidraBroj.text = string.Empty;
		slikaZaTextLevelCompleted.SetActive (false);
		slikaZaMenijeULevelu.SetActive (false);
		slikaZaMenijeULeveluSkrivenaLokacija.SetActive (false);
		klikUPrazno.SetActive (false);
		klikUPraznoSkriveneLokacije.SetActive (false);

		podlogaZaPrikazZivotinja.SetActive (false); 
		zivotinjeStrelicaPrevious.SetActive (false);
		zivotinjeStrelicaNext.SetActive (false);
		zivotinjeBack.SetActive (false);
		slikaZaIspisImenaZivotinja.SetActive (false);
		for (int i = 0; i < UKUPAN_BROJ_SVIH_ZIVOTINJA; i++) {
			zivotinjeAlbum [i].SetActive (false);
			zivotinjeAlbumSilueta [i].SetActive (false);
		}
		podlogaZaPrikazBrodova.SetActive (false); 
		brodoviStrelicaPrevious.SetActive (false);
		brodoviStrelicaNext.SetActive (false);
		brodoviBack.SetActive (false);
		slikaZaIspisImenaBrodova.SetActive (false);
		// The ship album has a fixed 60 entries, while the animal album uses
		// UKUPAN_BROJ_SVIH_ZIVOTINJA.
		for (int i = 0; i < 60; i++) {
			brodoviAlbum [i].SetActive (false);
			brodoviAlbumSilueta [i].SetActive (false);
		} 


		levelFinishedDobijenaSlikaPozadina.SetActive (false);
		levelFinishedDobijenaSlikaOK.SetActive (false);
		levelFinishedSlikaZaPrikazSlike.SetActive (false);
	}

	/// <summary>
	/// Restarts the fade-in timer from 0.
	/// </summary>
	public void SetTimeOfAnimationFadeInToZero () {
		timeOfAnimationFadeIn = 0;
	}

	/// <summary>
	/// Sets the colour of each listed renderer and UI element to transparent black (all components
	/// 0), so objects stay active but invisible until a fade raises their colour. In Unity, reading
	/// Renderer.material gives each renderer its own material instance, so these changes affect
	/// only that object.
	/// </summary>
	public void LevelZatamni () {
		pozadina.GetComponent <Renderer> ().material.color = new Color(0,0,0,0);
		podlogaZaHint.GetComponent <Renderer> ().material.color = new Color(0,0,0,0);
		hintHint.GetComponent <Renderer> ().material.color = new Color(0,0,0,0);
		podlogaZaImenaPredmeta.GetComponent <Renderer> ().material.color = new Color(0,0,0,0);
		zoomIn.GetComponent <Renderer> ().material.color = new Color(0,0,0,0);
		zoomInSkrivenaLokacija.GetComponent <Renderer> ().material.color = new Color(0,0,0,0);
		backToMainMenu.GetComponent <Renderer> ().material.color = new Color(0,0,0,0);
		albumZivotinja.GetComponent <Renderer> ().material.color = new Color(0,0,0,0);
		albumBrodova.GetComponent <Renderer> ().material.color = new Color(0,0,0,0);
		score.GetComponent <Renderer> ().material.color = new Color(0,0,0,0);
		time.GetComponent <Renderer> ().material.color = new Color(0,0,0,0);

		portDoSkrivenePozadine.GetComponent <Renderer> ().material.color = new Color(0,0,0,0);
		krugZaVaranjePortaSkrivenePozadine.GetComponent <Renderer> ().material.color = new Color(0,0,0,0);
		skrivenaPozadina.GetComponent <Renderer> ().material.color = new Color(0,0,0,0);
		okvirSkrivenePozadine.GetComponent <Renderer> ().material.color = new Color(0,0,0,0);
		for (int j = 0; j < 30; j++) { 
			zvezdiceZaPortDoSkrivenePozadine[j].GetComponent <Renderer> ().material.color = new Color(0,0,0,0);
		}
		for (int j = 0; j < 10; j++) { 
			ppZvezdiceZaPortDoSkrivenePozadine[j].GetComponent <Renderer> ().material.color = new Color(0,0,0,0);
		}

		 
		// The Image list is stored in the images field. GetComponentsInChildren without the
		// includeInactive argument skips inactive children, so those keep their colour.
		images = slikaZaHint.GetComponentsInChildren<Image>();
		foreach (Image image in images)
			image.color = new Color(0,0,0,0);
		// Only main-location items 0–29 are darkened here.
		for (int i = 0; i < 30; i++) { 
			 predmeti [i].GetComponent <Renderer> ().material.color = new Color(0,0,0,0);
			predmetiCeli [i].GetComponent <Renderer> ().material.color = new Color(0,0,0,0);
		} 
		for (int i = 0; i < 30; i++) { 
			krugZaVaranje[i].GetComponent <Renderer> ().material.color = new Color(0,0,0,0);
		}
		for (int i = 0; i < 3; i++) {
			krugZaVaranjeSrce[i].GetComponent <Renderer> ().material.color = new Color(0,0,0,0);
		}
		for (int i = 0; i < 3; i++) {
			krugZaVaranjeSidro[i].GetComponent <Renderer> ().material.color = new Color(0,0,0,0);
		}
		// Darkens the six item-name texts and their backing plates.
		for (int i = 0; i < 6; i++) {
			ispisPredmeta[i].color = new Color(0,0,0,0);
			podlogaZaPrikazPredmeta[i].GetComponent <Renderer> ().material.color = new Color(0,0,0,0);
		}
		// The four counter texts, including slot 1, which LevelAktiviraj does not write.
		for (int i = 0; i < 4; i++) {
			ispisPreostalogBrojaPredmeta[i].color = new Color(0,0,0,0);
		}



		for (int i = 0; i < 3; i++) {
			srce [i].GetComponent <Renderer> ().material.color = new Color(0,0,0,0);
			srceCelo [i].GetComponent <Renderer> ().material.color = new Color(0,0,0,0);
		}
		for (int i = 0; i < 3; i++) {
			sidro [i].GetComponent <Renderer> ().material.color = new Color(0,0,0,0);
			sidroCelo [i].GetComponent <Renderer> ().material.color = new Color(0,0,0,0);
			prikazSidraZaBrodove[i].GetComponent <Renderer> ().material.color = new Color(0,0,0,0);
		}
		for (int i = 0; i < 9; i++) {
			zivotinje [i].GetComponent <Renderer> ().material.color = new Color(0,0,0,0);
		}
		for (int i = 0; i < 3; i++) {
			brodovi [i].GetComponent <Renderer> ().material.color = new Color(0,0,0,0);
		}


		for (int i=0;i<8;i++) {
			zvezdicaZaHint[i].GetComponent <Renderer> ().material.color = new Color(0,0,0,0);
			zvezdicaZaHintSkriveneLokacije[i].GetComponent <Renderer> ().material.color = new Color(0,0,0,0);
		}
		// Score and time texts are made transparent along with the scene.
		textScore.color = new Color(0,0,0,0);
		textTime.color = new Color(0,0,0,0);
	}

}//class
