/*
 * Shows, hides and fades the scene objects of this level, and sets up the state that its zoom
 * animations read. PostaviSkaliranjeIspisaPredmeta works out a width and scale for each item name.
 * The zoom start methods reset the shared timeOfAnimationZoomIn and raise a flag. The zoom end
 * methods copy the current positions into the UVECAN arrays, zero the background centre and lower
 * the flag. LevelAktiviraj turns on the parts of the level that the player's saved found/sought
 * flags call for and fills in the found/total counters. LevelDeaktiviraj turns every object off,
 * and LevelZatamni sets all their colours to transparent black.
 */
using System;
using UnityEngine;
using UnityEngine.UI;


public partial class Level09 : MonoBehaviour {


	/// <summary>
	/// Estimates each name's width as its character count times PROSECNA_SIRINA_SLOVA; no glyphs
	/// are measured. For example, with an average width of 20 and a 30-character name, the width is
	/// 600, which is capped to 420 with a scale of 420/600 = 0.7. An empty name gives width 0 and
	/// scale 1.
	/// </summary>
	public void PostaviSkaliranjeIspisaPredmeta() {
		for(int i = 0; i < UKUPAN_BROJ_PREDMETA; i++) {
			float ukupnaSirinaPredmetaUPikselima = 0f;
			string ispis = imenaSvihPredmeta[i];
			// Only the number of characters counts here, so the sum equals ispis.Length *
			// PROSECNA_SIRINA_SLOVA.
			foreach(char c in ispis) {
				ukupnaSirinaPredmetaUPikselima += PROSECNA_SIRINA_SLOVA;
			}
			// 420 is the widest a name may be drawn. A longer name keeps width 420 and gets a
			// scale below 1, so that width times scale stays at 420.
			if(ukupnaSirinaPredmetaUPikselima > 420f) {
				sirinaIspisaPredmetaUPixelima[i] = 420f;
				scaleIspisaPredmeta[i] = 420f/ukupnaSirinaPredmetaUPikselima;
			}
			else {
				sirinaIspisaPredmetaUPixelima[i] = ukupnaSirinaPredmetaUPikselima;
				scaleIspisaPredmeta[i] = 1f;
			}		
		}
	}
	
	/// <summary>
	/// Only resets the timer and raises the flag. timeOfAnimationZoomIn is shared with the
	/// hidden-location zoom and with both end methods, so starting either zoom restarts the same
	/// timer.
	/// </summary>
	public void PostaviPocetnuPozicjiuElemenataZumiranja() {
		timeOfAnimationZoomIn = 0f;
		zumiranjeUkljuceno = true;
	}
	
	/// <summary>
	/// Captures the positions things have reached as the UVECAN values. Only item indices below
	/// UKUPAN_BROJ_PREDMETA_KOJI_SE_TRAZE_I_KOJI_SE_VIDE_PRE_ZUMIRANJA are copied here; the items
	/// that follow them are copied by PostaviKrajnjuPozicjiuElemenataZumiranjaSkrivenaLokacija.
	/// </summary>
	public void PostaviKrajnjuPozicjiuElemenataZumiranja() {	
		timeOfAnimationZoomIn = 0f;
		for(int i = 0; i < UKUPAN_BROJ_PREDMETA_KOJI_SE_TRAZE_I_KOJI_SE_VIDE_PRE_ZUMIRANJA; i++) {
			PREDMET_UVECAN_KOORDINATA_X[i] = aktuelnaPozicijaXPredmeta[i];
			PREDMET_UVECAN_KOORDINATA_Y[i] = aktuelnaPozicijaYPredmeta[i];
			POEN_UVECAN_KOORDINATA_X[i] = aktuelnaPozicijaXPoen[i];
			POEN_UVECAN_KOORDINATA_Y[i] = aktuelnaPozicijaYPoen[i];
		}
		PORT_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X = aktuelnaPozicijaXPortaDoSkrivenePozadine;
		PORT_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y = aktuelnaPozicijaYPortaDoSkrivenePozadine;
		// The fixed counts 30, 10, 3 and 600 must not exceed the lengths of the paired arrays.
		// LevelDeaktiviraj uses the same counts for the matching star objects.
		for(int i = 0; i < 30; i++) {
			ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[i] = trenutnaPozicijaXZvezdiceSkrivenePozadine[i];
			ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[i] = trenutnaPozicijaYZvezdiceSkrivenePozadine[i];			
		}
		for(int i = 0; i < 10; i++) {
			PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[i] = ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[i];
			PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[i] = ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[i];			
		}
		// The point stars use BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU as their count, both here
		// and in LevelDeaktiviraj.
		for(int i = 0; i < BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU; i++) {
			ZVEZDICA_POEN_UVECAN_KOORDINATA_X[i] = aktuelnaPozicijaXZvezdicaPoen[i];
			ZVEZDICA_POEN_UVECAN_KOORDINATA_Y[i] = aktuelnaPozicijaYZvezdicaPoen[i];
		}
		for(int i = 0; i < 3; i++) {
			SRCE_UVECAN_KOORDINATA_X[i] = aktuelnaPozicijaXSrca[i];
			SRCE_UVECAN_KOORDINATA_Y[i] = aktuelnaPozicijaYSrca[i];
			POEN_SRCE_UVECAN_KOORDINATA_X[i] = aktuelnaPozicijaXPoenSrce[i];
			POEN_SRCE_UVECAN_KOORDINATA_Y[i] = aktuelnaPozicijaYPoenSrce[i];
		}
		for(int i = 0; i < 600; i++) {
			ZVEZDICA_POEN_SRCE_UVECAN_KOORDINATA_X[i] = aktuelnaPozicijaXZvezdicaPoenSrce[i];
			ZVEZDICA_POEN_SRCE_UVECAN_KOORDINATA_Y[i] = aktuelnaPozicijaYZvezdicaPoenSrce[i];
		}
		for(int i = 0; i < 3; i++) {
			SIDRO_UVECAN_KOORDINATA_X[i] = aktuelnaPozicijaXSidra[i];
			SIDRO_UVECAN_KOORDINATA_Y[i] = aktuelnaPozicijaYSidra[i];
			POEN_SIDRO_UVECAN_KOORDINATA_X[i] = aktuelnaPozicijaXPoenSidro[i];
			POEN_SIDRO_UVECAN_KOORDINATA_Y[i] = aktuelnaPozicijaYPoenSidro[i];
		}
		for(int i = 0; i < 600; i++) {
			ZVEZDICA_POEN_SIDRO_UVECAN_KOORDINATA_X[i] = aktuelnaPozicijaXZvezdicaPoenSidro[i];
			ZVEZDICA_POEN_SIDRO_UVECAN_KOORDINATA_Y[i] = aktuelnaPozicijaYZvezdicaPoenSidro[i];
		}
		// The centre is copied before it is zeroed. If the two steps were swapped, the UVECAN
		// value would always be 0.
		pozadinaCentarXOsaUvecan = pozadinaCentarXOsa;
		pozadinaCentarYOsaUvecan = pozadinaCentarYOsa;
		pozadinaCentarXOsa = 0f; 
		pozadinaCentarYOsa = 0f;
		// Lowering the flag marks the zoom on the main background as finished; the start method
		// raised it.
		zumiranjeUkljuceno = false;
	}
	
	public void PostaviPocetnuPozicjiuElemenataZumiranjaSkrivenaLokacija() {
		timeOfAnimationZoomIn = 0f;
		zumiranjeUkljucenoSkrivenaLokacija = true;
	}
	
	/// <summary>
	/// Covers the index range right after the one the main-background end method copies. For
	/// example, with 10 items visible before zooming and 5 in the hidden location, it copies
	/// indices 10 through 14. The combined count must fit in every item position array.
	/// </summary>
	public void PostaviKrajnjuPozicjiuElemenataZumiranjaSkrivenaLokacija() {	
		timeOfAnimationZoomIn = 0f;
		for(int i = UKUPAN_BROJ_PREDMETA_KOJI_SE_TRAZE_I_KOJI_SE_VIDE_PRE_ZUMIRANJA; i < (UKUPAN_BROJ_PREDMETA_KOJI_SE_TRAZE_I_KOJI_SE_VIDE_PRE_ZUMIRANJA + UKUPAN_BROJ_PREDMETA_U_SKRIVENOJ_LOKACIJI); i++) {
			PREDMET_UVECAN_KOORDINATA_X[i] = aktuelnaPozicijaXPredmeta[i];
			PREDMET_UVECAN_KOORDINATA_Y[i] = aktuelnaPozicijaYPredmeta[i];
			POEN_UVECAN_KOORDINATA_X[i] = aktuelnaPozicijaXPoen[i];
			POEN_UVECAN_KOORDINATA_Y[i] = aktuelnaPozicijaYPoen[i];
		}
		// Same order as the main background: save the hidden background's centre, then zero it.
		skrivenaPozadinaCentarXOsaUvecan = skrivenaPozadinaCentarXOsa;
		skrivenaPozadinaCentarYOsaUvecan = skrivenaPozadinaCentarYOsa;
		skrivenaPozadinaCentarXOsa = 0f; 
		skrivenaPozadinaCentarYOsa = 0f;
		zumiranjeUkljucenoSkrivenaLokacija = false;
	}
		
		
	/// <summary>
	/// cheatOn decides whether the cheat circles on items, hearts and anchors can appear. The
	/// port's cheat circle also needs cheatOnSwitch to be at least 2.
	/// </summary>
	public void LevelAktiviraj(bool cheatOn, int cheatOnSwitch) {
		
		// Places the score and time texts at fixed local positions each time the level is turned
		// on.
		textScore.transform.localPosition = new Vector3(-887f, 491f, 0f);
		textTime.transform.localPosition = new Vector3(587f, 491f, 0f);
		pozadina.SetActive(true);
		// The port to the hidden background is shown only while
		// DaLiPostojiSkriveniPredmetUSkrivenojPozadini returns true.
		if(DaLiPostojiSkriveniPredmetUSkrivenojPozadini()) {
			portDoSkrivenePozadine.SetActive(true);
		}
		else {
			portDoSkrivenePozadine.SetActive(false);
		}
		if(cheatOn && cheatOnSwitch >= 2) {
			krugZaVaranjePortaSkrivenePozadine.SetActive(true);
		}
		else {
			krugZaVaranjePortaSkrivenePozadine.SetActive(false);
		}
		podlogaZaHint.SetActive(true);
		slikaZaHint.SetActive(true);
		podlogaZaImenaPredmeta.SetActive(true);
		zoomIn.SetActive(true);
		zoomInSkrivenaLokacija.SetActive(false);
		backToMainMenu.SetActive(true);
		albumZivotinja.SetActive(true);
		albumBrodova.SetActive(true);
		score.SetActive(true);
		time.SetActive(true);
		// A found item (flag 1) has both of its objects hidden. An unfound item shows predmeti,
		// while predmetiCeli stays off either way. Every cheat circle is switched off first, so it
		// is on only when the condition below holds.
		for(int i = 0; i < 30; i++) {
			if(currentPlayerDaLiJeNadjenDatiPredmet[i] == 1) {
				predmeti[i].SetActive(false);
				predmetiCeli[i].SetActive(false);
			}
			else {
				predmeti[i].SetActive(true);
				predmetiCeli[i].SetActive(false);
			}
			krugZaVaranje[i].SetActive(false);
			// A cheat circle needs cheats on, and the item must be sought, still unfound and
			// listed among the first 6 entries of nizIndexaDaLiSeTraziDatiPredmet. If an index
			// appears more than once, it only sets the same object active again.
			if(cheatOn && currentPlayerDaLiSeTraziDatiPredmet[i] == 1 && currentPlayerDaLiJeNadjenDatiPredmet[i] == 0) {
				for(int j = 0; j < 6;j++) {
					if(nizIndexaDaLiSeTraziDatiPredmet[j] == i) {
						krugZaVaranje[i].SetActive(true);
					}
				}
			}
		}
		// Anchor cheat circles are set here and again in the same way further down, so the second
		// pass decides the final state.
		for(int i = 0; i < 3;i++) {
			krugZaVaranjeSidro[i].SetActive(false);
			if(cheatOn && currentPlayerDaLiJeNadjenoDatoSidro[i] == 0) {
				krugZaVaranjeSidro[i].SetActive(true);
			}
		}
		// Only unfound hearts are switched on here; a found heart's objects are left as they are.
		// The anchor loop below works the same way.
		for(int i = 0; i < 3; i++) {
			if(currentPlayerDaLiJeNadjenoDatoSrce[i] == 0) {
				srce[i].SetActive(true);
				srceCelo[i].SetActive(false);
			}
		}
		for(int i = 0; i < 3;i++) {
			krugZaVaranjeSrce[i].SetActive(false);
			if(cheatOn && currentPlayerDaLiJeNadjenoDatoSrce[i] == 0) {
				krugZaVaranjeSrce[i].SetActive(true);
			}
		}
		for(int i = 0; i < 3; i++) {
			if(currentPlayerDaLiJeNadjenoDatoSidro[i] == 0) {
				sidro[i].SetActive(true);
				sidroCelo[i].SetActive(false);
			}
		}
		for(int i = 0; i < 3;i++) {
			krugZaVaranjeSidro[i].SetActive(false);
			if(cheatOn && currentPlayerDaLiJeNadjenoDatoSidro[i] == 0) {
				krugZaVaranjeSidro[i].SetActive(true);
			}
		}
		// The hint indicator is lit only once the charge time has reached
		// UKUPNO_VREME_PUNJENJA_HINT.
		if(trenutnoVremePunjenjaHint >= UKUPNO_VREME_PUNJENJA_HINT) {
			hintHint.SetActive(true);
		}
		else {
			hintHint.SetActive(false);
		}
		
		slikaZaIspisPredmeta.SetActive(true);
		slikaZaIspisPredmetaKadaPadaju.SetActive(true);
		slikaZaIspisPreostalogBrojaPredmeta.SetActive(true);
		slikaZaOstaleTextoveULevelu.SetActive(true);
		int indexZvezdiceZaHint = 0;
		// Hides all 8 hint stars for both the main and the hidden location.
		for(indexZvezdiceZaHint = 0; indexZvezdiceZaHint < 8; indexZvezdiceZaHint++) {
			zvezdicaZaHint[indexZvezdiceZaHint].SetActive(false);
			zvezdicaZaHintSkriveneLokacije[indexZvezdiceZaHint].SetActive(false);
		}
		// Found items are counted over all UKUPAN_BROJ_PREDMETA, but the counter shows
		// UKUPAN_BROJ_PREDMETA_KOJI_SE_TRAZE as its total.
		int brojNadjenihPredmeta = 0;
		for(int i = 0; i < UKUPAN_BROJ_PREDMETA; i++) {
			if(currentPlayerDaLiJeNadjenDatiPredmet[i] == 1) {
				brojNadjenihPredmeta++;
			}
		}
		brojNadjenihPredmetaUOvomLevelu = brojNadjenihPredmeta;
		// Counter text is found/total with a localised separator. For example, 4 found of 15
		// sought with a separator of "/" reads "4/15". Index 2 holds items, 0 holds hearts and 3
		// holds anchors.
		ispisPreostalogBrojaPredmeta[2].text = Convert.ToString(brojNadjenihPredmetaUOvomLevelu) + stringZaLokalizacijuPrikazaKoseCrteZaBrojPredmeta + Convert.ToString(UKUPAN_BROJ_PREDMETA_KOJI_SE_TRAZE);
		
		int brojNadjenihSrca = 0;
		for(int i = 0; i < 3; i++) {
			if(currentPlayerDaLiJeNadjenoDatoSrce[i] == 1) {
				brojNadjenihSrca++;
			}
		}
		brojNadjenihSrcaUOvomLevelu = brojNadjenihSrca;
		// The number of animated animals starts out equal to the number of hearts found.
		brojAnimiranihZivotinjaUOvomLevelu = brojNadjenihSrcaUOvomLevelu;
		ispisPreostalogBrojaPredmeta[0].text = Convert.ToString(brojNadjenihSrcaUOvomLevelu) + stringZaLokalizacijuPrikazaKoseCrteZaBrojPredmeta + Convert.ToString(3);
		
		int brojNadjenihSidra = 0;
		for(int i = 0; i < 3; i++) {
			if(currentPlayerDaLiJeNadjenoDatoSidro[i] == 1) {
				brojNadjenihSidra++;
			}
		}
		brojNadjenihSidraUOvomLevelu = brojNadjenihSidra;
		ispisPreostalogBrojaPredmeta[3].text = Convert.ToString(brojNadjenihSidraUOvomLevelu) + stringZaLokalizacijuPrikazaKoseCrteZaBrojPredmeta + Convert.ToString(3);
		
		// Shows one anchor marker for each anchor found. For example, 2 found anchors turn on
		// markers 0 and 1. Markers beyond that count are not turned off here; LevelDeaktiviraj
		// turns them all off.
		for(int i = 0; i < 3; i++) {
			if(brojNadjenihSidraUOvomLevelu > i) {
				prikazSidraZaBrodove[i].SetActive(true);
			}
		}	
		watchOutJeAktiviran = false;		

	}
	
	/// <summary>
	/// A new game starts with the hint fully charged. A continued game keeps the charge it already
	/// had.
	/// </summary>
	public void PostaviTrenutnoVremePunjenjaHint(bool nastavljaSePrethodnaIgra) {
		if(!nastavljaSePrethodnaIgra) {
			trenutnoVremePunjenjaHint = UKUPNO_VREME_PUNJENJA_HINT;
		}
	}
	
	/// <summary>
	/// Turns off every object of the level, including the menus, dialogs and albums. It also sets
	/// the sorting order of items, hint stars and point displays back to 1, whatever order they had
	/// reached.
	/// </summary>
	public void LevelDeaktiviraj() {
		pozadina.SetActive(false);
		podlogaZaHint.SetActive(false);
		hintHint.SetActive(false);
		podlogaZaImenaPredmeta.SetActive(false);	
		zoomIn.SetActive(false);
		zoomInSkrivenaLokacija.SetActive(false);
		backToMainMenu.SetActive(false);
		albumZivotinja.SetActive(false);
		albumBrodova.SetActive(false);
		score.SetActive(false);
		time.SetActive(false);
		portDoSkrivenePozadine.SetActive(false);
		krugZaVaranjePortaSkrivenePozadine.SetActive(false);
		skrivenaPozadina.SetActive(false);
		okvirSkrivenePozadine.SetActive(false);
		for(int i = 0; i < 30; i++) {
			zvezdiceZaPortDoSkrivenePozadine[i].SetActive(false);
		}
		for(int i = 0; i < 10; i++) {
			ppZvezdiceZaPortDoSkrivenePozadine[i].SetActive(false);
		}
		
		// Items and their cheat circles are looped up to UKUPAN_BROJ_PREDMETA, while
		// LevelAktiviraj and LevelZatamni use a fixed 30.
		for(int i = 0; i < UKUPAN_BROJ_PREDMETA; i++) {
			predmeti[i].SetActive(false);
			predmeti[i].GetComponent<Renderer>().sortingOrder = 1;
			predmetiCeli[i].SetActive(false);
			predmetiCeli[i].GetComponent<Renderer>().sortingOrder = 1;
		}
		for(int i = 0; i < UKUPAN_BROJ_PREDMETA; i++) {
			krugZaVaranje[i].SetActive(false);
		}
		for(int i = 0; i < 3; i++) {
			srce[i].SetActive(false);
			srceCelo[i].SetActive(false);
		}
		for(int i = 0; i < 3; i++) {
			krugZaVaranjeSrce[i].SetActive(false);
		}
		for(int i = 0; i < 9; i++) {
			zivotinje[i].SetActive(false);
		}
		for(int i = 0; i < 3; i++) {
			sidro[i].SetActive(false);
			sidroCelo[i].SetActive(false);
			prikazSidraZaBrodove[i].SetActive(false);
		}
		for(int i = 0; i < 3; i++) {
			krugZaVaranjeSidro[i].SetActive(false);
		}
		for(int i = 0; i < 3; i++) {
			brodovi[i].SetActive(false);
		}
		for(int i = 0; i < 6; i++) {
			podlogaZaPrikazPredmeta[i].SetActive(false);
		}
		slikaZaIspisPredmeta.SetActive(false);
		slikaZaIspisPredmetaKadaPadaju.SetActive(false);
		slikaZaIspisPreostalogBrojaPredmeta.SetActive(false);
		slikaZaOstaleTextoveULevelu.SetActive(false);
		slikaZaHint.SetActive(false);
		for(int i = 0; i < 8; i++) {
			zvezdicaZaHint[i].SetActive(false);
			zvezdicaZaHint[i].GetComponent<Renderer>().sortingOrder = 1;
			zvezdicaZaHintSkriveneLokacije[i].SetActive(false);
			zvezdicaZaHintSkriveneLokacije[i].GetComponent<Renderer>().sortingOrder = 1;
		}
		// Each of the 40 point displays is turned off in both the main and the hidden location,
		// and its sorting order is set back to 1.
		for(int i = 0; i < 40; i++) {
			prikazPoena[i].SetActive(false);
			prikazPoenaSkrivenaLokacija[i].SetActive(false);
			prikazPoena[i].GetComponent<Renderer>().sortingOrder = 1;
			prikazPoenaSkrivenaLokacija[i].GetComponent<Renderer>().sortingOrder = 1;
		}
		for(int i = 0; i < 3; i++) {
			prikazPoenaSrce[i].SetActive(false);
			prikazPoenaSrce[i].GetComponent<Renderer>().sortingOrder = 1;
		}
		for(int i = 0; i < 3; i++){
			prikazPoenaSidro[i].SetActive(false);
			prikazPoenaSidro[i].GetComponent<Renderer>().sortingOrder = 1;
		}
		for(int i = 0; i < BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU; i++) {
			prikazZvezdicaPoen[i].SetActive(false);
			prikazZvezdicaPoenSkrivenaLokacija[i].SetActive(false);
		}
		for(int i = 0; i < 600; i++) {
			prikazZvezdicaPoenSrce[i].SetActive(false);
		}
		for(int i = 0; i < 600; i++) {
			prikazZvezdicaPoenSidro[i].SetActive(false);
		}
		leaveCurrentLevelPozadina.SetActive(false);
		leaveCurrentLevelPozadinaSkrivenaLokacija.SetActive(false);
		leaveCurrentLevelYes.SetActive(false);
		leaveCurrentLevelYesSkrivenaLokacija.SetActive(false);
		leaveCurrentLevelNo.SetActive(false);
		leaveCurrentLevelNoSkrivenaLokacija.SetActive(false);
		timesUpPozadina.SetActive(false);
		timesUpPozadinaSkrivenaLokacija.SetActive(false);
		timesUpTryAgain.SetActive(false);
		timesUpTryAgainSkrivenaLokacija.SetActive(false);
		
		levelFinishedPozadina.SetActive(false);
		levelFinishedZvezdicaPredmetiGhost.SetActive(false);
		levelFinishedZvezdicaSrceGhost.SetActive(false);
		levelFinishedZvezdicaSidroGhost.SetActive(false);
		levelFinishedZvezdicaPredmeti.SetActive(false);
		levelFinishedZvezdicaSrce.SetActive(false);
		levelFinishedZvezdicaSidro.SetActive(false);
		levelFinishedContinue.SetActive(false);
		
		watchOutPozadina.SetActive(false);
		watchOutPozadinaSkrivenaLokacija.SetActive(false);
		watchOutOK.SetActive(false);
		watchOutOKSkrivenaLokacija.SetActive(false);
		watchOutStrelica.SetActive(false);
		watchOutStrelicaSkrivenaLokacija.SetActive(false);
		relaxedModePozadina.SetActive(false);
		relaxedModePozadinaSkrivenaLokacija.SetActive(false);
		relaxedModeOK.SetActive(false);
		relaxedModeOKSkrivenaLokacija.SetActive(false);
		relaxedModeToggleSkrivenaLokacija.SetActive(false);
		slikaZaLevelTimedRelaxedMode.SetActive(false);
		
		// The star counts come from the MAX_BROJ_ZVEZDICA constants, so both loops depend on those
		// arrays being at least that long.
		for(int i = 0; i < MAX_BROJ_ZVEZDICA_IZ_SCORE_LEVEL_COMPLETED; i++) {
			zvezdicaScore[i].SetActive(false);
		}
		for(int i = 0; i < MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED; i++) {
			zvezdicaTime[i].SetActive(false);
		}
		// The level-completed texts are emptied as well as hidden, so no result from an earlier
		// run stays in them.
		textLevelCompletedPoints.text = string.Empty;
		textLevelCompletedBrojNadjenihSrcaText.text = string.Empty;
		textLevelCompletedBrojNadjenihSrcaBroj.text = string.Empty;
		textLevelCompletedBrojNadjenihSidraText.text = string.Empty;
		textLevelCompletedBrojNadjenihSidraBroj.text = string.Empty;
		slikaZaTextLevelCompleted.SetActive(false);
		slikaZaMenijeULevelu.SetActive(false);
		slikaZaMenijeULeveluSkrivenaLokacija.SetActive(false);
		klikUPrazno.SetActive(false);
		klikUPraznoSkriveneLokacije.SetActive(false);
		podlogaZaPrikazZivotinja.SetActive(false);
		zivotinjeStrelicaPrevious.SetActive(false);
		zivotinjeStrelicaNext.SetActive(false);
		zivotinjeBack.SetActive(false);
		slikaZaIspisImenaZivotinja.SetActive(false);
		for(int i = 0; i < UKUPAN_BROJ_SVIH_ZIVOTINJA; i++) {
			zivotinjeAlbum[i].SetActive(false);
			zivotinjeAlbumSilueta[i].SetActive(false);
		}
		podlogaZaPrikazBrodova.SetActive(false);
		brodoviStrelicaPrevious.SetActive(false);
		brodoviStrelicaNext.SetActive(false);
		brodoviBack.SetActive(false);
		slikaZaIspisImenaBrodova.SetActive(false);
		for(int i = 0; i < 60; i++) {
			brodoviAlbum[i].SetActive(false);
			brodoviAlbumSilueta[i].SetActive(false);
		}
		levelFinishedDobijenaSlikaPozadina.SetActive(false);
		levelFinishedDobijenaSlikaOK.SetActive(false);
		levelFinishedSlikaZaPrikazSlike.SetActive(false);
	}
	
	/// <summary>
	/// Restarts the fade-in timer; LevelZatamni does not reset it itself.
	/// </summary>
	public void SetTimeOfAnimationFadeInToZero() {
		timeOfAnimationFadeIn = 0f;
	}
	
	/// <summary>
	/// Sets each listed renderer's material colour, each UI Image under slikaZaHint, and each text
	/// to (0,0,0,0), so all are fully transparent. It does not change whether they are active.
	/// </summary>
	public void LevelZatamni() {
		pozadina.GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f, 0f);
		podlogaZaHint.GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f, 0f);
		hintHint.GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f, 0f);
		podlogaZaImenaPredmeta.GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f, 0f);
		zoomIn.GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f, 0f);
		zoomInSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f, 0f);
		backToMainMenu.GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f, 0f);
		albumZivotinja.GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f, 0f);
		albumBrodova.GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f, 0f);
		score.GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f, 0f);
		time.GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f, 0f);
		portDoSkrivenePozadine.GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f, 0f);
		krugZaVaranjePortaSkrivenePozadine.GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f, 0f);
		skrivenaPozadina.GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f, 0f);
		okvirSkrivenePozadine.GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f, 0f);
		for(int i = 0; i < 30; i++) {
			zvezdiceZaPortDoSkrivenePozadine[i].GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f, 0f);
		}
		for(int i = 0; i < 10; i++) {
			ppZvezdiceZaPortDoSkrivenePozadine[i].GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f, 0f);
		}
		// The Image components under slikaZaHint are fetched again on each call and stored in the
		// images field, replacing the earlier array.
		images = slikaZaHint.GetComponentsInChildren<Image>();
		foreach(Image image in images) {
			image.color = new Color(0f, 0f, 0f, 0f); 
		}
		for(int i = 0; i < 30; i++) {
			predmeti[i].GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f, 0f);
			predmetiCeli[i].GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f, 0f);
		}
		for(int i = 0; i < 30; i++) {
			krugZaVaranje[i].GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f, 0f);
		}
		for(int i = 0; i < 3; i++) {
			krugZaVaranjeSrce[i].GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f, 0f);
		}
		for(int i = 0; i < 3; i++) {
			krugZaVaranjeSidro[i].GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f, 0f);
		}
		// Fades the six item-name texts with their backgrounds, and the four counter texts at
		// indices 0 to 3.
		for(int i = 0; i < 6; i++) {
			ispisPredmeta[i].color = new Color(0f, 0f, 0f, 0f);
			podlogaZaPrikazPredmeta[i].GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f, 0f);
		}
		for(int i = 0; i < 4; i++) {
			ispisPreostalogBrojaPredmeta[i].color = new Color(0f, 0f, 0f, 0f);
		}
		for(int i = 0; i < 3; i++) {
			srce[i].GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f, 0f);
			srceCelo[i].GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f, 0f);
		}
		for(int i = 0; i < 3; i++) {
			sidro[i].GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f, 0f);
			sidroCelo[i].GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f, 0f);
			prikazSidraZaBrodove[i].GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f, 0f);
		}
		for(int i = 0; i < 9; i++) {
			zivotinje[i].GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f, 0f);
		}
		for(int i = 0; i < 3; i++) {
			brodovi[i].GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f, 0f);
		}
		for(int i = 0; i < 8; i++) {
			zvezdicaZaHint[i].GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f, 0f);
			zvezdicaZaHintSkriveneLokacije[i].GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f, 0f);
		}
		// The score and time texts are faded too, after the counters.
		textScore.color = new Color(0f, 0f, 0f, 0f);
		textTime.color = new Color(0f, 0f, 0f, 0f);
	}
}
