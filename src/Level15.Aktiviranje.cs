/*
 * Manages the scene objects of this level's screen: it turns them on or off, makes them
 * transparent, sizes item-name labels and saves zoom positions. LevelAktiviraj turns on the
 * background and interface, then shows each item, heart and anchor by its found flag and, when
 * cheating is on, the matching hint circles. It also recounts the found items, hearts and anchors
 * into the "found / total" labels. LevelDeaktiviraj turns all of these off again and puts renderer
 * sorting orders back to 1, and LevelZatamni sets their colours to fully transparent black. The
 * zoom methods come in start/end pairs for the main scene and the hidden location, and all four
 * share the timeOfAnimationZoomIn timer.
 */
using UnityEngine;
using UnityEngine.UI;
using System;

public partial class Level15 : MonoBehaviour {

	//-------------------------------------------------------------------
	//Naredne funkcije su bitne zbog Zumiranja slike
	//-------------------------------------------------------------------
	public void PostaviSkaliranjeIspisaPredmeta() {
		// Estimates each item name's label width from its character count alone and works out a
		// scale factor that keeps the label at most 420 wide. For example, with an average letter
		// width of 20, a 30-character name sums to 600, so its width is stored as 420 and its
		// scale as 420/600 = 0.7.
		int i;
		// Covers all 40 names, including the indices used by the hidden location, so
		// imenaSvihPredmeta and both output arrays need at least 40 entries.
		for (i = 0; i < 40; i++) {
			float sumSirine = 0.0f;
			string pomocniString = imenaSvihPredmeta[i];
			
			// Every character adds the same amount, spaces included, so an empty name gives width
			// 0 and scale 1.
			foreach(char karakter in pomocniString) {
				sumSirine = sumSirine + PROSECNA_SIRINA_SLOVA;
			}
			
			// A sum of exactly 420 falls into the else branch and keeps scale 1; only longer names
			// are shrunk.
			if (sumSirine>420.0f) {
				sirinaIspisaPredmetaUPixelima[i] = 420.0f;
				scaleIspisaPredmeta[i] = 420.0f/sumSirine;
			}
			else {
				sirinaIspisaPredmetaUPixelima[i] = sumSirine;
				scaleIspisaPredmeta[i] = 1.0f;
			}
		}
	}
	public void PostaviPocetnuPozicjiuElemenataZumiranja() {
		// Restarts the zoom timer shared with the hidden-location zoom, so starting one zoom also
		// resets the timing of the other.
		timeOfAnimationZoomIn = 0.0f;
		zumiranjeUkljuceno = true;
	}
	public void PostaviKrajnjuPozicjiuElemenataZumiranja() {
		// Ends the main-scene zoom by saving every element's current position into the UVECAN
		// arrays, then clears the zoom flag.
		timeOfAnimationZoomIn = 0.0f;
		int i;
		// Only items 0–29 are saved here; items 30–39 belong to the hidden location and are saved
		// by PostaviKrajnjuPozicjiuElemenataZumiranjaSkrivenaLokacija.
		for (i = 0; i < 30; i++) {
			PREDMET_UVECAN_KOORDINATA_X[i] = aktuelnaPozicijaXPredmeta[i];
			PREDMET_UVECAN_KOORDINATA_Y[i] = aktuelnaPozicijaYPredmeta[i];
			POEN_UVECAN_KOORDINATA_X[i] = aktuelnaPozicijaXPoen[i];
			POEN_UVECAN_KOORDINATA_Y[i] = aktuelnaPozicijaYPoen[i];
		}
		PORT_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X = aktuelnaPozicijaXPortaDoSkrivenePozadine;
		PORT_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y = aktuelnaPozicijaYPortaDoSkrivenePozadine;
		
		for (i = 0; i < 30; i++) {
			ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[i] = trenutnaPozicijaXZvezdiceSkrivenePozadine[i];
			ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[i] = trenutnaPozicijaYZvezdiceSkrivenePozadine[i];	
		}
		for (i = 0; i < 10; i++) {
			PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[i] = ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[i];
			PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[i] = ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[i];		
		}
		// The number of point stars saved follows BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU, so
		// both position arrays must be at least that long.
		for (i = 0; i < BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU; i++) {
			ZVEZDICA_POEN_UVECAN_KOORDINATA_X[i] = aktuelnaPozicijaXZvezdicaPoen[i];
			ZVEZDICA_POEN_UVECAN_KOORDINATA_Y[i] = aktuelnaPozicijaYZvezdicaPoen[i];		
		}
		for (i = 0; i < 3; i++) {
			SRCE_UVECAN_KOORDINATA_X[i] = aktuelnaPozicijaXSrca[i];
			SRCE_UVECAN_KOORDINATA_Y[i] = aktuelnaPozicijaYSrca[i];
			POEN_SRCE_UVECAN_KOORDINATA_X[i] = aktuelnaPozicijaXPoenSrce[i];
			POEN_SRCE_UVECAN_KOORDINATA_Y[i] = aktuelnaPozicijaYPoenSrce[i];
		}
		// Heart and anchor point stars each use 600 slots, and every slot is copied whether or not
		// it is currently shown.
		for (i = 0; i < 600; i++) {
			ZVEZDICA_POEN_SRCE_UVECAN_KOORDINATA_X[i] = aktuelnaPozicijaXZvezdicaPoenSrce[i];
			ZVEZDICA_POEN_SRCE_UVECAN_KOORDINATA_Y[i] = aktuelnaPozicijaYZvezdicaPoenSrce[i];
		}
		for (i = 0; i < 3; i++) {
			SIDRO_UVECAN_KOORDINATA_X[i] = aktuelnaPozicijaXSidra[i];
			SIDRO_UVECAN_KOORDINATA_Y[i] = aktuelnaPozicijaYSidra[i];
			POEN_SIDRO_UVECAN_KOORDINATA_X[i] = aktuelnaPozicijaXPoenSidro[i];
			POEN_SIDRO_UVECAN_KOORDINATA_Y[i] = aktuelnaPozicijaYPoenSidro[i];
		}	
		for (i = 0; i < 600; i++) {
			ZVEZDICA_POEN_SIDRO_UVECAN_KOORDINATA_X[i] = aktuelnaPozicijaXZvezdicaPoenSidro[i];
			ZVEZDICA_POEN_SIDRO_UVECAN_KOORDINATA_Y[i] = aktuelnaPozicijaYZvezdicaPoenSidro[i];
		}
		// The centre is copied into the Uvecan fields before being zeroed; swapping these steps
		// would lose the saved centre.
		pozadinaCentarXOsaUvecan = pozadinaCentarXOsa;
		pozadinaCentarYOsaUvecan = pozadinaCentarYOsa;
		pozadinaCentarXOsa = 0.0f;
		pozadinaCentarYOsa = 0.0f;
		
		// Clearing the flag last marks the zoom as finished only after all positions have been
		// saved.
		zumiranjeUkljuceno = false;
	}
	public void PostaviPocetnuPozicjiuElemenataZumiranjaSkrivenaLokacija() {
		// Starts the hidden-location zoom using the same timer as the main-scene zoom, but a
		// separate on/off flag.
		timeOfAnimationZoomIn = 0.0f;
		zumiranjeUkljucenoSkrivenaLokacija = true;	
	}
	public void PostaviKrajnjuPozicjiuElemenataZumiranjaSkrivenaLokacija() {
		// Saves only items 30–39 and the hidden background centre, the part of the state the
		// main-scene version leaves alone.
		timeOfAnimationZoomIn = 0.0f;
		int i;
		for (i = 30; i < 40; i++) {
			PREDMET_UVECAN_KOORDINATA_X[i] = aktuelnaPozicijaXPredmeta[i];
			PREDMET_UVECAN_KOORDINATA_Y[i] = aktuelnaPozicijaYPredmeta[i];
			POEN_UVECAN_KOORDINATA_X[i] = aktuelnaPozicijaXPoen[i];
			POEN_UVECAN_KOORDINATA_Y[i] = aktuelnaPozicijaYPoen[i];
		}
		skrivenaPozadinaCentarXOsaUvecan = skrivenaPozadinaCentarXOsa;
		skrivenaPozadinaCentarYOsaUvecan = skrivenaPozadinaCentarYOsa;
		skrivenaPozadinaCentarXOsa = 0.0f;
		skrivenaPozadinaCentarYOsa = 0.0f;
		
		zumiranjeUkljucenoSkrivenaLokacija = false;
	}
	
	public void LevelAktiviraj(bool cheatOn, int cheatOnSwitch) {
		
		// Moves the score and time texts to fixed local positions every time the level is
		// activated.
		textScore.transform.localPosition = new Vector3(-887,491,0);
		textTime.transform.localPosition = new Vector3(587,491,0);
		
		pozadina.SetActive(true);
		// The port to the hidden background appears only while
		// DaLiPostojiSkriveniPredmetUSkrivenojPozadini reports an item still to be found there.
		if (DaLiPostojiSkriveniPredmetUSkrivenojPozadini()) portDoSkrivenePozadine.SetActive(true);
		else portDoSkrivenePozadine.SetActive(false);
		
		// The port's cheat circle needs both cheating on and a cheatOnSwitch value of at least 2;
		// any other case hides it.
		if (cheatOn && (cheatOnSwitch>=2)) krugZaVaranjePortaSkrivenePozadine.SetActive(true);
		else krugZaVaranjePortaSkrivenePozadine.SetActive(false);
		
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
		
		int i,j;
		// Only the 30 main-scene items are handled here. Found items are hidden and unfound ones
		// shown, while predmetiCeli always starts inactive.
		for (i=0;i<30;i++) {
			if (currentPlayerDaLiJeNadjenDatiPredmet[i] == 1) {
				predmeti[i].SetActive(false);
				predmetiCeli[i].SetActive(false);
			}
			else {
				predmeti[i].SetActive(true);
				predmetiCeli[i].SetActive(false);
			}
			krugZaVaranje[i].SetActive(false);
			// A cheat circle is shown only for an unfound item that is flagged as searched and
			// whose index appears among the six entries of nizIndexaDaLiSeTraziDatiPredmet.
			if (cheatOn && (currentPlayerDaLiSeTraziDatiPredmet[i]==1) && (currentPlayerDaLiJeNadjenDatiPredmet[i]==0)) {
				for (j=0;j<6;j++) {
					if (nizIndexaDaLiSeTraziDatiPredmet[j]==i) krugZaVaranje[i].SetActive(true);
				}
			}
		}
		
		for (i=0;i<3;i++) {
			krugZaVaranjeSidro[i].SetActive(false);
			// With cheating on, every anchor not yet found gets its circle, whether or not it is
			// currently visible.
			if (cheatOn && (currentPlayerDaLiJeNadjenoDatoSidro[i]==0)) {
				krugZaVaranjeSidro[i].SetActive(true);
			}
		}
		
		for (i=0;i<3;i++) {
			// Only unfound hearts are turned on here; found hearts keep whatever state they
			// already had, which LevelDeaktiviraj sets to off.
			if (currentPlayerDaLiJeNadjenoDatoSrce[i] == 0) {
				srce[i].SetActive(true);
				srceCelo[i].SetActive(false);
			}
		}
		for (i=0;i<3;i++) {
			krugZaVaranjeSrce[i].SetActive(false);
			if (cheatOn && (currentPlayerDaLiJeNadjenoDatoSrce[i]==0)) {
				krugZaVaranjeSrce[i].SetActive(true);
			}
		}
		for (i=0;i<3;i++) {
			if (currentPlayerDaLiJeNadjenoDatoSidro[i] == 0) {
				sidro[i].SetActive(true);
				sidroCelo[i].SetActive(false);
			}
		}
		for (i=0;i<3;i++) {
			krugZaVaranjeSidro[i].SetActive(false);
			if (cheatOn && (currentPlayerDaLiJeNadjenoDatoSidro[i]==0)) {
				krugZaVaranjeSidro[i].SetActive(true);
			}
		}
		//-------------------------------------------------------
		
		if (trenutnoVremePunjenjaHint>=UKUPNO_VREME_PUNJENJA_HINT) hintHint.SetActive(true);
		else hintHint.SetActive(false);
		
		
		slikaZaIspisPredmeta.SetActive(true);
		slikaZaIspisPredmetaKadaPadaju.SetActive(true);
		slikaZaIspisPreostalogBrojaPredmeta.SetActive(true);
		slikaZaOstaleTextoveULevelu.SetActive(true);
		
		// Hint stars for both the main scene and the hidden location always start hidden.
		for (i=0;i<8;i++) {
			zvezdicaZaHint[i].SetActive(false);
		}
		for (i=0;i<8;i++) {
			zvezdicaZaHintSkriveneLokacije[i].SetActive(false);
		}
		int privremeniBrojNadjenihPredmetaUOvomLevelu = 0;
		// Unlike the visibility loop above, this count covers all 40 items, so items found in the
		// hidden location count toward the total.
		for (i=0;i<40;i++) {
			if (currentPlayerDaLiJeNadjenDatiPredmet[i] == 1) {
				privremeniBrojNadjenihPredmetaUOvomLevelu++;
			}	
		}
		brojNadjenihPredmetaUOvomLevelu = privremeniBrojNadjenihPredmetaUOvomLevelu;
		// Label 2 shows found items over the total. For example, 5 found with a total of 12 and a
		// "/" separator reads "5/12".
		ispisPreostalogBrojaPredmeta[2].text = Convert.ToString(brojNadjenihPredmetaUOvomLevelu) + stringZaLokalizacijuPrikazaKoseCrteZaBrojPredmeta +
			Convert.ToString(UKUPAN_BROJ_PREDMETA_KOJI_SE_TRAZE);
		int brojNadjenihSrcaDooOvomLevelu = 0;
		for (i=0;i<3;i++) {
			if (currentPlayerDaLiJeNadjenoDatoSrce[i]==1) {
				brojNadjenihSrcaDooOvomLevelu++;
			}
		}
		brojNadjenihSrcaUOvomLevelu = brojNadjenihSrcaDooOvomLevelu;
		// The number of animals already animated starts equal to the number of hearts found.
		brojAnimiranihZivotinjaUOvomLevelu = brojNadjenihSrcaUOvomLevelu;
		// Label 0 shows hearts found out of a fixed 3, and label 3 below does the same for
		// anchors.
		ispisPreostalogBrojaPredmeta[0].text = Convert.ToString(brojNadjenihSrcaUOvomLevelu) + stringZaLokalizacijuPrikazaKoseCrteZaBrojPredmeta + Convert.ToString(3);
		int brojNadjenihSidraDooOvomLevelu = 0;
		for (i=0;i<3;i++) {
			if (currentPlayerDaLiJeNadjenoDatoSidro[i]==1) {
				brojNadjenihSidraDooOvomLevelu++;
			}
		}
		brojNadjenihSidraUOvomLevelu = brojNadjenihSidraDooOvomLevelu;
		ispisPreostalogBrojaPredmeta[3].text = Convert.ToString(brojNadjenihSidraUOvomLevelu) + stringZaLokalizacijuPrikazaKoseCrteZaBrojPredmeta + Convert.ToString(3);
		// Shows the first n ship anchor markers, where n is the number of anchors found; with 2
		// found, markers 0 and 1 turn on. The rest are not turned off here.
		for (i=0;i<3;i++) {
			if (brojNadjenihSidraUOvomLevelu > i) prikazSidraZaBrodove[i].SetActive(true);
		}
		// The watch-out prompt is marked as not shown each time the level is activated.
		watchOutJeAktiviran = false;
		//-------------------------------------------------------
	}
	
	public void PostaviTrenutnoVremePunjenjaHint(bool nastavljaSePrethodnaIgra) {
		// A new game starts with the hint fully charged; a continued game keeps the charge time it
		// already had.
		if (!nastavljaSePrethodnaIgra) trenutnoVremePunjenjaHint = UKUPNO_VREME_PUNJENJA_HINT;
	}
	
	public void LevelDeaktiviraj() {
		// Turns off every object the level uses, including the hidden location, the menus, the
		// albums and the level-finished panels, so nothing stays on screen after leaving.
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
		
		
		int i;
		for (i=0;i<30;i++) {
			zvezdiceZaPortDoSkrivenePozadine[i].SetActive(false);
		}
		for (i=0;i<10;i++) {
			ppZvezdiceZaPortDoSkrivenePozadine[i].SetActive(false);
		}
		// All 40 items are reset here, unlike the 30 handled in LevelAktiviraj. Sorting orders go
		// back to 1 so each activation starts from the same layer.
		for (i=0;i<40;i++) {
			predmeti[i].SetActive(false);
			predmeti[i].GetComponent<Renderer>().sortingOrder = 1;	
			predmetiCeli[i].SetActive(false);
			predmetiCeli[i].GetComponent<Renderer>().sortingOrder = 1;
		}
		for (i=0;i<40;i++) {
			krugZaVaranje[i].SetActive(false);
		}
		for (i=0;i<3;i++) {
			srce[i].SetActive(false);
			srceCelo[i].SetActive(false);
		}
		for (i=0;i<3;i++) {
			krugZaVaranjeSrce[i].SetActive(false);
		}
		for (i=0;i<9;i++) {
			zivotinje[i].SetActive(false);
		}
		for (i=0;i<3;i++) {
			sidro[i].SetActive(false);
			sidroCelo[i].SetActive(false);
			prikazSidraZaBrodove[i].SetActive(false);
		}
		for (i=0;i<3;i++) {
			krugZaVaranjeSidro[i].SetActive(false);
		}
		for (i=0;i<3;i++) {
			brodovi[i].SetActive(false);
		}
		for (i=0;i<6;i++) {
		podlogaZaPrikazPredmeta[i].SetActive(false);
		}
		slikaZaIspisPredmeta.SetActive(false);
		slikaZaIspisPredmetaKadaPadaju.SetActive(false);
		slikaZaIspisPreostalogBrojaPredmeta.SetActive(false);
		slikaZaOstaleTextoveULevelu.SetActive(false);
		slikaZaHint.SetActive(false);
		// Hint stars, like items and point markers, also have their sorting order reset to 1 when
		// hidden.
		for (i=0;i<8;i++) {
			zvezdicaZaHint[i].SetActive(false);
			zvezdicaZaHint[i].GetComponent<Renderer>().sortingOrder = 1;
		}
		for (i=0;i<8;i++) {
			zvezdicaZaHintSkriveneLokacije[i].SetActive(false);
			zvezdicaZaHintSkriveneLokacije[i].GetComponent<Renderer>().sortingOrder = 1;	
		}
		for (i=0;i<40;i++) {
			prikazPoena[i].SetActive(false);
			prikazPoenaSkrivenaLokacija[i].SetActive(false);
			prikazPoena[i].GetComponent<Renderer>().sortingOrder = 1;
			prikazPoenaSkrivenaLokacija[i].GetComponent<Renderer>().sortingOrder = 1;
		}
		for (i=0;i<3;i++) {
			prikazPoenaSrce[i].SetActive(false);
			prikazPoenaSrce[i].GetComponent<Renderer>().sortingOrder = 1;

		}
		for (i=0;i<3;i++) {
			prikazPoenaSidro[i].SetActive(false);
			prikazPoenaSidro[i].GetComponent<Renderer>().sortingOrder = 1;
		}
		// The point-star loop bound matches the one used when saving zoom positions, so both
		// arrays must be at least that long.
		for (i=0;i<BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU;i++) {
			prikazZvezdicaPoen[i].SetActive(false);
			prikazZvezdicaPoenSkrivenaLokacija[i].SetActive(false);
		}
		for (i=0;i<600;i++) {
			prikazZvezdicaPoenSrce[i].SetActive(false);
		}
		for (i=0;i<600;i++) {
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
		int k;
		// The star counts for score and time are loop bounds taken from the MAX_BROJ constants, so
		// zvezdicaScore and zvezdicaTime need at least that many entries.
		for(k=0;k<MAX_BROJ_ZVEZDICA_IZ_SCORE_LEVEL_COMPLETED;k++) {
			zvezdicaScore[k].SetActive(false);
		}
		for(k=0;k<MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED;k++) {
			zvezdicaTime[k].SetActive(false);
		}
		// The level-completed texts are cleared rather than only hidden, so old results do not
		// show up in the next session.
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
		// The animal album loop runs to UKUPAN_BROJ_SVIH_ZIVOTINJA, while the ship album uses a
		// fixed 60 entries.
		for (i=0;i<UKUPAN_BROJ_SVIH_ZIVOTINJA;i++) {
			zivotinjeAlbum[i].SetActive(false);
			zivotinjeAlbumSilueta[i].SetActive(false);
		}
		
		podlogaZaPrikazBrodova.SetActive(false);
		brodoviStrelicaPrevious.SetActive(false);
		brodoviStrelicaNext.SetActive(false);
		brodoviBack.SetActive(false);
		slikaZaIspisImenaBrodova.SetActive(false);
		for (i=0;i<60;i++) {
			brodoviAlbum[i].SetActive(false);
			brodoviAlbumSilueta[i].SetActive(false);
		}
		
		//--------------------------------------
		levelFinishedDobijenaSlikaPozadina.SetActive(false);
		levelFinishedDobijenaSlikaOK.SetActive(false);
		levelFinishedSlikaZaPrikazSlike.SetActive(false);
		//--------------------------------------
	}
	
	public void SetTimeOfAnimationFadeInToZero() {
		// Resets the fade timer on its own; it does not touch any colours.
		timeOfAnimationFadeIn = 0.0f;
	}
	
	
	public void LevelZatamni() {
		// Sets each element's material colour to black with alpha 0, making it invisible while
		// still active.
		pozadina.GetComponent<Renderer>().material.color = new Color(0.0f,0.0f,0.0f,0.0f);
		
		podlogaZaHint.GetComponent<Renderer>().material.color = new Color(0.0f,0.0f,0.0f,0.0f);
		hintHint.GetComponent<Renderer>().material.color = new Color(0.0f,0.0f,0.0f,0.0f);
		podlogaZaImenaPredmeta.GetComponent<Renderer>().material.color = new Color(0.0f,0.0f,0.0f,0.0f);
		zoomIn.GetComponent<Renderer>().material.color = new Color(0.0f,0.0f,0.0f,0.0f);
		zoomInSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(0.0f,0.0f,0.0f,0.0f);
		backToMainMenu.GetComponent<Renderer>().material.color = new Color(0.0f,0.0f,0.0f,0.0f);
		albumZivotinja.GetComponent<Renderer>().material.color = new Color(0.0f,0.0f,0.0f,0.0f);
		albumBrodova.GetComponent<Renderer>().material.color = new Color(0.0f,0.0f,0.0f,0.0f);
		score.GetComponent<Renderer>().material.color = new Color(0.0f,0.0f,0.0f,0.0f);
		time.GetComponent<Renderer>().material.color = new Color(0.0f,0.0f,0.0f,0.0f);
		portDoSkrivenePozadine.GetComponent<Renderer>().material.color = new Color(0.0f,0.0f,0.0f,0.0f);
		krugZaVaranjePortaSkrivenePozadine.GetComponent<Renderer>().material.color = new Color(0.0f,0.0f,0.0f,0.0f);
		skrivenaPozadina.GetComponent<Renderer>().material.color = new Color(0.0f,0.0f,0.0f,0.0f);
		okvirSkrivenePozadine.GetComponent<Renderer>().material.color = new Color(0.0f,0.0f,0.0f,0.0f);
		
		int i;
		for (i=0;i<30;i++) {
			zvezdiceZaPortDoSkrivenePozadine[i].GetComponent<Renderer>().material.color = new Color(0.0f,0.0f,0.0f,0.0f);
		}
		for (i=0;i<10;i++) {
			ppZvezdiceZaPortDoSkrivenePozadine[i].GetComponent<Renderer>().material.color = new Color(0.0f,0.0f,0.0f,0.0f);
		}
		// The UI Images under slikaZaHint are collected into the field images and made transparent
		// one by one, since they use Image colours rather than renderers.
		images = slikaZaHint.GetComponentsInChildren<Image>();
		foreach(Image image in images) {
			image.color = new Color(0.0f,0.0f,0.0f,0.0f);
		}
		// Only the 30 main-scene items and their cheat circles are made transparent; items 30–39
		// are left as they are.
		for (i=0;i<30;i++) {
			predmeti[i].GetComponent<Renderer>().material.color = new Color(0.0f,0.0f,0.0f,0.0f);
			predmetiCeli[i].GetComponent<Renderer>().material.color = new Color(0.0f,0.0f,0.0f,0.0f);
		}
		for (i=0;i<30;i++) {
			krugZaVaranje[i].GetComponent<Renderer>().material.color = new Color(0.0f,0.0f,0.0f,0.0f);
		}
		for (i=0;i<3;i++) {
			krugZaVaranjeSrce[i].GetComponent<Renderer>().material.color = new Color(0.0f,0.0f,0.0f,0.0f);
		}
		for (i=0;i<3;i++) {
			krugZaVaranjeSidro[i].GetComponent<Renderer>().material.color = new Color(0.0f,0.0f,0.0f,0.0f);
		}
		for (i=0;i<6;i++) {
			// The six name texts and their backing panels are made transparent in the same pass.
			ispisPredmeta[i].color = new Color(0.0f,0.0f,0.0f,0.0f);
			podlogaZaPrikazPredmeta[i].GetComponent<Renderer>().material.color = new Color(0.0f,0.0f,0.0f,0.0f);
		}
		// Covers all four count labels, including indices 0, 2 and 3 that LevelAktiviraj fills.
		for (i=0;i<4;i++) {
			ispisPreostalogBrojaPredmeta[i].color = new Color(0.0f,0.0f,0.0f,0.0f);
		}
		for (i=0;i<3;i++) {
			srce[i].GetComponent<Renderer>().material.color = new Color(0.0f,0.0f,0.0f,0.0f);
			srceCelo[i].GetComponent<Renderer>().material.color = new Color(0.0f,0.0f,0.0f,0.0f);
		}
		for (i=0;i<3;i++) {
			sidro[i].GetComponent<Renderer>().material.color = new Color(0.0f,0.0f,0.0f,0.0f);
			sidroCelo[i].GetComponent<Renderer>().material.color = new Color(0.0f,0.0f,0.0f,0.0f);
			prikazSidraZaBrodove[i].GetComponent<Renderer>().material.color = new Color(0.0f,0.0f,0.0f,0.0f);
		}
		for (i=0;i<9;i++) {
			zivotinje[i].GetComponent<Renderer>().material.color = new Color(0.0f,0.0f,0.0f,0.0f);
		}
		for (i=0;i<3;i++) {
			brodovi[i].GetComponent<Renderer>().material.color = new Color(0.0f,0.0f,0.0f,0.0f);
		}
		for (i=0;i<8;i++) {
			zvezdicaZaHint[i].GetComponent<Renderer>().material.color = new Color(0.0f,0.0f,0.0f,0.0f);
			zvezdicaZaHintSkriveneLokacije[i].GetComponent<Renderer>().material.color = new Color(0.0f,0.0f,0.0f,0.0f);
		}
		
		// The score and time texts are UI text, so their colour is set directly instead of through
		// a renderer.
		textScore.color = new Color(0.0f,0.0f,0.0f,0.0f);
		textTime.color = new Color(0.0f,0.0f,0.0f,0.0f);
	}
}
