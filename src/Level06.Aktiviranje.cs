/*
 * Prepares the level's objects for play and takes them down again. It sizes the item-name labels,
 * saves positions when a zoom ends and turns objects on to match the player's progress. It also
 * sets the on-screen found counters, hides every level object and resets its draw order, and makes
 * the level fully transparent. LevelAktiviraj reads the currentPlayer progress arrays and writes
 * the found counts shown by the ispisPreostalogBrojaPredmeta texts. The zoom methods come in
 * pairs: the Pocetna call raises a flag and the Krajnja call saves current positions into the
 * *_UVECAN_* fields, then clears that flag.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
using Random = UnityEngine.Random;

public partial class Level06 : MonoBehaviour {

	/// <summary>
	/// Estimates each of the 40 item names' on-screen width as character count times
	/// PROSECNA_SIRINA_SLOVA, capping it at 420 pixels with a matching scale. For example, if
	/// PROSECNA_SIRINA_SLOVA were 20, a 30-character name gives 600, so the width is stored as 420
	/// and the scale as 0.7. An empty name gives width 0 and scale 1.
	/// </summary>
	public void PostaviSkaliranjeIspisaPredmeta() {
		for(int i = 0; i < 40; i++) {
			float sirinaIspisa = 0;
			foreach (char c in imenaSvihPredmeta[i]) {
				sirinaIspisa = sirinaIspisa + PROSECNA_SIRINA_SLOVA;
			}
			// A width of exactly 420 takes the else branch, which gives the same result as the
			// cap: width 420, scale 1.
			if (sirinaIspisa > 420) {
				sirinaIspisaPredmetaUPixelima[i] = 420;
				scaleIspisaPredmeta[i] = 420 / sirinaIspisa;
			} else {
				sirinaIspisaPredmetaUPixelima[i] = sirinaIspisa;
				scaleIspisaPredmeta[i] = 1;
			}
		}
	}
	/// <summary>
	/// Starts a zoom of the main location by zeroing the shared animation timer and raising
	/// zumiranjeUkljuceno; PostaviKrajnjuPozicjiuElemenataZumiranja clears the flag again.
	/// </summary>
	public void PostaviPocetnuPozicjiuElemenataZumiranja() {
	    timeOfAnimationZoomIn = 0;
		//vrv nem preterane potrebe za ovim
		zumiranjeUkljuceno = true;
	}
	/// <summary>
	/// Ends a main-location zoom by copying the current positions of every zoomable element into
	/// the matching *_UVECAN_* fields. Only items and points 0–29 are copied here; indices 30–39
	/// are handled by the hidden-location variant below.
	/// </summary>
	public void PostaviKrajnjuPozicjiuElemenataZumiranja() {
	    timeOfAnimationZoomIn = 0;
		for (int i = 0; i < 30; i++) {
			PREDMET_UVECAN_KOORDINATA_X[i] = aktuelnaPozicijaXPredmeta[i];//niz koji oznacava uvecanje datog predmeta
			PREDMET_UVECAN_KOORDINATA_Y[i] = aktuelnaPozicijaYPredmeta[i];//niz koji oznacava uvecanje datog predmeta
			POEN_UVECAN_KOORDINATA_X[i] = aktuelnaPozicijaXPoen[i];//niz koji oznacava uvecanje datog poena
			POEN_UVECAN_KOORDINATA_Y[i] = aktuelnaPozicijaYPoen[i];//niz koji oznacava uvecanje datog poena
		}
		// The port to the hidden background is a single object, so its position is copied as plain
		// values rather than through a loop.
		PORT_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X = aktuelnaPozicijaXPortaDoSkrivenePozadine;
		PORT_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y = aktuelnaPozicijaYPortaDoSkrivenePozadine;
		for (int i = 0; i < 30; i++) {
			ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[i] = trenutnaPozicijaXZvezdiceSkrivenePozadine[i];
			ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[i] = trenutnaPozicijaYZvezdiceSkrivenePozadine[i];
		}
		// The pp stars of the port have their own set of 10 positions, separate from the 30 stars
		// copied just above.
		for (int i = 0; i < 10; i++) {
			PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[i] = ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[i];
			PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[i] = ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[i];
		}
		// 4000 slots, matching the 4000 prikazZvezdicaPoen objects that LevelDeaktiviraj hides.
		for (int i = 0; i < 4000; i++) {//uvecanje toka score poena
			ZVEZDICA_POEN_UVECAN_KOORDINATA_X[i] = aktuelnaPozicijaXZvezdicaPoen[i];
			ZVEZDICA_POEN_UVECAN_KOORDINATA_Y[i] = aktuelnaPozicijaYZvezdicaPoen[i];
		}
		for (int i = 0; i < 3; i++) {//uvecanje srca
			SRCE_UVECAN_KOORDINATA_X[i] = aktuelnaPozicijaXSrca[i];
			SRCE_UVECAN_KOORDINATA_Y[i] = aktuelnaPozicijaYSrca[i];
			POEN_SRCE_UVECAN_KOORDINATA_X[i] = aktuelnaPozicijaXPoenSrce[i];//niz koji oznacava uvecanje datog poena
			POEN_SRCE_UVECAN_KOORDINATA_Y[i] = aktuelnaPozicijaYPoenSrce[i];//niz koji oznacava uvecanje datog poena
		}
		// The heart and anchor point trails each have 600 slots, matching prikazZvezdicaPoenSrce
		// and prikazZvezdicaPoenSidro.
		for (int i = 0; i < 600; i++) {//uvecanje toka srca poena
			ZVEZDICA_POEN_SRCE_UVECAN_KOORDINATA_X[i] = aktuelnaPozicijaXZvezdicaPoenSrce[i];
			ZVEZDICA_POEN_SRCE_UVECAN_KOORDINATA_Y[i] = aktuelnaPozicijaYZvezdicaPoenSrce[i];
		}
		for (int i = 0; i < 3; i++) {//uvecanje sidra
			SIDRO_UVECAN_KOORDINATA_X[i] = aktuelnaPozicijaXSidra[i];
			SIDRO_UVECAN_KOORDINATA_Y[i] = aktuelnaPozicijaYSidra[i];
			POEN_SIDRO_UVECAN_KOORDINATA_X[i] = aktuelnaPozicijaXPoenSidro[i];//niz koji oznacava uvecanje datog poena
			POEN_SIDRO_UVECAN_KOORDINATA_Y[i] = aktuelnaPozicijaYPoenSidro[i];//niz koji oznacava uvecanje datog poena
		}
		for (int i = 0; i < 600; i++) {//uvecanje toka sidra poena
			ZVEZDICA_POEN_SIDRO_UVECAN_KOORDINATA_X[i] = aktuelnaPozicijaXZvezdicaPoenSidro[i];
			ZVEZDICA_POEN_SIDRO_UVECAN_KOORDINATA_Y[i] = aktuelnaPozicijaYZvezdicaPoenSidro[i];
		}
		// The center must be saved into the Uvecan fields before it is zeroed below; swapping the
		// two steps would store 0 as the zoomed center.
		pozadinaCentarXOsaUvecan = pozadinaCentarXOsa;
		pozadinaCentarYOsaUvecan = pozadinaCentarYOsa;
		pozadinaCentarXOsa = 0;
		pozadinaCentarYOsa = 0;
		//elementi koji nisu vezani za skrivenu lokaciju se stavljaju u krajnju poziciju
		zumiranjeUkljuceno = false;
	}


	/// <summary>
	/// Hidden-location counterpart of PostaviPocetnuPozicjiuElemenataZumiranja; it shares
	/// timeOfAnimationZoomIn with the main location but raises its own flag.
	/// </summary>
	public void PostaviPocetnuPozicjiuElemenataZumiranjaSkrivenaLokacija() {
	    timeOfAnimationZoomIn = 0;
		//vrv nem preterane potrebe za ovim
		zumiranjeUkljucenoSkrivenaLokacija = true;
	}
	/// <summary>
	/// Saves only items and points 30–39 and the hidden background's center, using the same
	/// save-then-zero order as the main variant. Stars, hearts and anchors are not touched here.
	/// </summary>
	public void PostaviKrajnjuPozicjiuElemenataZumiranjaSkrivenaLokacija() {
	    timeOfAnimationZoomIn = 0;
		for (int i = 30; i < 40; i++) {
			PREDMET_UVECAN_KOORDINATA_X[i] = aktuelnaPozicijaXPredmeta[i];//niz koji oznacava uvecanje datog predmeta
			PREDMET_UVECAN_KOORDINATA_Y[i] = aktuelnaPozicijaYPredmeta[i];//niz koji oznacava uvecanje datog predmeta
			POEN_UVECAN_KOORDINATA_X[i] = aktuelnaPozicijaXPoen[i];//niz koji oznacava uvecanje datog poena
			POEN_UVECAN_KOORDINATA_Y[i] = aktuelnaPozicijaYPoen[i];//niz koji oznacava uvecanje datog poena
		}
		skrivenaPozadinaCentarXOsaUvecan = skrivenaPozadinaCentarXOsa;
		skrivenaPozadinaCentarYOsaUvecan = skrivenaPozadinaCentarYOsa;
		skrivenaPozadinaCentarXOsa = 0;
		skrivenaPozadinaCentarYOsa = 0;
		zumiranjeUkljucenoSkrivenaLokacija = false;
	}

	/// <summary>
	/// Shows the level for play. cheatOn turns on the circles around sought but unfound items,
	/// hearts and anchors, and cheatOnSwitch of 2 or more also shows the circle around the
	/// hidden-background port.
	/// </summary>
	public void LevelAktiviraj(bool cheatOn, int cheatOnSwitch) {
		//ispisPreostalogBrojaPredmeta i score zelimo uvek da se pomeraju sa desna na levo, ali ovim spustamo na ispravnu startnu poziciju, jer level tranzicija levela samo translira po x osi
		textScore.transform.localPosition = new Vector3(-887f, 491f, 0f);
		textTime.transform.localPosition = new Vector3(587f, 491f, 0f);
		bool internalCheatOn = cheatOn;
		int internalCheatOnSwitch = cheatOnSwitch;
		pozadina.SetActive(true);
		// The port to the hidden background appears only while
		// DaLiPostojiSkriveniPredmetUSkrivenojPozadini reports an item there.
		if (DaLiPostojiSkriveniPredmetUSkrivenojPozadini()) {
			portDoSkrivenePozadine.SetActive(true);
		} else {
			portDoSkrivenePozadine.SetActive(false);
		}
		if (cheatOn && (cheatOnSwitch >= 2)) {
			krugZaVaranjePortaSkrivenePozadine.SetActive(true);
		} else {
			krugZaVaranjePortaSkrivenePozadine.SetActive(false);
		}
		podlogaZaHint.SetActive(true);
		slikaZaHint.SetActive(true);
		podlogaZaImenaPredmeta.SetActive(true);
		zoomIn.SetActive(true);
		// The zoom button for the hidden location starts off; only the main-location zoom button
		// is shown on activation.
		zoomInSkrivenaLokacija.SetActive(false);
		backToMainMenu.SetActive(true);
		albumZivotinja.SetActive(true);
		albumBrodova.SetActive(true);
		score.SetActive(true);
		time.SetActive(true);
		int i;
		int j;
		// Items 0–29 are the main-location items: found ones stay hidden, unfound ones are shown,
		// and the whole-item version (predmetiCeli) starts hidden either way.
		for (i = 0; i < 30; i++) {
			if (currentPlayerDaLiJeNadjenDatiPredmet[i] == 1) {
				predmeti[i].SetActive(false);
				predmetiCeli[i].SetActive(false);
			} else {
				predmeti[i].SetActive(true);
				predmetiCeli[i].SetActive(false);
			}
			krugZaVaranje[i].SetActive(false);
			if (internalCheatOn == true) {
				// A cheat circle needs three things: the item is sought, it is unfound, and its
				// index sits in one of the 6 slots of nizIndexaDaLiSeTraziDatiPredmet. For
				// example, with i = 12 sought and unfound, the circle turns on only if some slot j
				// in 0–5 holds 12.
				if ((currentPlayerDaLiSeTraziDatiPredmet[i] == 1) && (currentPlayerDaLiJeNadjenDatiPredmet[i] == 0)) {
					for (j = 0; j < 6; j++) {
						if (nizIndexaDaLiSeTraziDatiPredmet[j] == i) {
							krugZaVaranje[i].SetActive(true);
						}
					}
				}
			}
		}
		for (i = 0; i < 3; i++) {
			krugZaVaranjeSidro[i].SetActive(false);
			if (internalCheatOn == true) {
				if (currentPlayerDaLiJeNadjenoDatoSidro[i] == 0) {
					krugZaVaranjeSidro[i].SetActive(true);
				}
			}
		}
		// Only unfound hearts are switched on here. Found hearts are left as they are;
		// LevelDeaktiviraj is what hides them.
		for (i = 0; i < 3; i++) {
			if (currentPlayerDaLiJeNadjenoDatoSrce[i] == 0) {
				srce[i].SetActive(true);
				srceCelo[i].SetActive(false);
			}
		}
		for (i = 0; i < 3; i++) {
			krugZaVaranjeSrce[i].SetActive(false);
			if (internalCheatOn == true) {
				if (currentPlayerDaLiJeNadjenoDatoSrce[i] == 0) {
					krugZaVaranjeSrce[i].SetActive(true);
				}
			}
		}
		for (i = 0; i < 3; i++) {
			if (currentPlayerDaLiJeNadjenoDatoSidro[i] == 0) {
				sidro[i].SetActive(true);
				sidroCelo[i].SetActive(false);
			}
		}
		for (i = 0; i < 3; i++) {
			krugZaVaranjeSidro[i].SetActive(false);
			if (internalCheatOn == true) {
				if (currentPlayerDaLiJeNadjenoDatoSidro[i] == 0) {
					krugZaVaranjeSidro[i].SetActive(true);
				}
			}
		}
		// The hint indicator appears only when the hint charge has reached its full time.
		if (trenutnoVremePunjenjaHint >= UKUPNO_VREME_PUNJENJA_HINT) {
			hintHint.SetActive(true);
		} else {
			hintHint.SetActive(false);
		}
		slikaZaIspisPredmeta.SetActive(true);
		slikaZaIspisPredmetaKadaPadaju.SetActive(true);
		slikaZaIspisPreostalogBrojaPredmeta.SetActive(true);
		slikaZaOstaleTextoveULevelu.SetActive(true);
		// All 8 hint stars for both locations start hidden.
		for (i = 0; i < 8; i++) {
			zvezdicaZaHint[i].SetActive(false);
			zvezdicaZaHintSkriveneLokacije[i].SetActive(false);
		}
		int brojNadjenihPredmetaUOvomLeveluInternal = 0;
		// Counts found items over all 40, hidden location included, although the visibility loop
		// above handled only 0–29.
		for (i = 0; i < 40; i++) {
			if (currentPlayerDaLiJeNadjenDatiPredmet[i] == 1) {
				brojNadjenihPredmetaUOvomLeveluInternal = brojNadjenihPredmetaUOvomLeveluInternal + 1;
			}
		}
		brojNadjenihPredmetaUOvomLevelu = brojNadjenihPredmetaUOvomLeveluInternal;
		// Slot 2 shows found items against the total as "found, localized separator, total"; with
		// 7 found this reads 7, then the separator, then UKUPAN_BROJ_PREDMETA_KOJI_SE_TRAZE.
		ispisPreostalogBrojaPredmeta[2].text = Convert.ToString(brojNadjenihPredmetaUOvomLevelu) + stringZaLokalizacijuPrikazaKoseCrteZaBrojPredmeta + Convert.ToString(UKUPAN_BROJ_PREDMETA_KOJI_SE_TRAZE);
		int brojNadjenihSrcaUOvomLeveluInternal = 0;
		for (i = 0; i < 3; i++) {
			if (currentPlayerDaLiJeNadjenoDatoSrce[i] == 1) {
				brojNadjenihSrcaUOvomLeveluInternal = brojNadjenihSrcaUOvomLeveluInternal + 1;
			}
		}
		brojNadjenihSrcaUOvomLevelu = brojNadjenihSrcaUOvomLeveluInternal;
		brojAnimiranihZivotinjaUOvomLevelu = brojNadjenihSrcaUOvomLevelu;//jer animirano srce je isto sto i animirana zivotinja u istoj lokaciji
		// Slot 0 shows hearts and slot 3 anchors, each out of a fixed 3. Slot 1 is not written by
		// this method.
		ispisPreostalogBrojaPredmeta[0].text = Convert.ToString(brojNadjenihSrcaUOvomLevelu) + stringZaLokalizacijuPrikazaKoseCrteZaBrojPredmeta + Convert.ToString(3);
		int brojNadjenihSidraUOvomLeveluInternal = 0;
		for (i = 0; i < 3; i++) {
			if (currentPlayerDaLiJeNadjenoDatoSidro[i] == 1) {
				brojNadjenihSidraUOvomLeveluInternal = brojNadjenihSidraUOvomLeveluInternal + 1;
			}
		}
		brojNadjenihSidraUOvomLevelu = brojNadjenihSidraUOvomLeveluInternal;
		ispisPreostalogBrojaPredmeta[3].text = Convert.ToString(brojNadjenihSidraUOvomLevelu) + stringZaLokalizacijuPrikazaKoseCrteZaBrojPredmeta + Convert.ToString(3);
		// Shows one ship anchor marker per found anchor; with 2 found, markers 0 and 1 turn on and
		// marker 2 keeps its current state.
		for (i = 0; i < 3; i++) {
			if (brojNadjenihSidraUOvomLevelu > i) {
				prikazSidraZaBrodove[i].SetActive(true);
			}
		}
		// The watch-out flag is reset on every activation.
		watchOutJeAktiviran = false;
		//watchOut se ucitava u funkciji koja ucitava level
	}


	/// <summary>
	/// Only a new game refills the hint to full, so LevelAktiviraj will then show the hint
	/// indicator. A continued game keeps the charge it already had.
	/// </summary>
	public void PostaviTrenutnoVremePunjenjaHint(bool nastavljaSePrethodnaIgra) {
		if (nastavljaSePrethodnaIgra == false) {
			trenutnoVremePunjenjaHint = UKUPNO_VREME_PUNJENJA_HINT;
		}
	}

	/// <summary>
	/// Hides every level object, covering all 40 items including the hidden location, plus
	/// overlays, dialogs and both albums. It also sets sortingOrder back to 1 on items, hint stars
	/// and point displays, so the next activation starts from the base draw order.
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
		for (int i = 0; i < 30; i++) {
			zvezdiceZaPortDoSkrivenePozadine[i].SetActive(false);
		}
		for (int i = 0; i < 10; i++) {
			ppZvezdiceZaPortDoSkrivenePozadine[i].SetActive(false);
		}
		for (int i = 0; i < 40; i++) {
			predmeti[i].SetActive(false);
			// The draw order is reset while the object is inactive, so the change takes effect the
			// next time it is shown.
			predmeti[i].GetComponent<Renderer>().sortingOrder = 1;
			predmetiCeli[i].SetActive(false);
			predmetiCeli[i].GetComponent<Renderer>().sortingOrder = 1;
		}
		for (int i = 0; i < 40; i++) {
			krugZaVaranje[i].SetActive(false);
		}
		for (int i = 0; i < 3; i++) {
			srce[i].SetActive(false);
			srceCelo[i].SetActive(false);
		}
		for (int i = 0; i < 3; i++) {
			krugZaVaranjeSrce[i].SetActive(false);
		}
		for (int i = 0; i < 9; i++) {
			zivotinje[i].SetActive(false);
		}
		for (int i = 0; i < 3; i++) {
			sidro[i].SetActive(false);
			sidroCelo[i].SetActive(false);
			prikazSidraZaBrodove[i].SetActive(false);
		}
		for (int i = 0; i < 3; i++) {
			krugZaVaranjeSidro[i].SetActive(false);
		}
		for (int i = 0; i < 3; i++) {
			brodovi[i].SetActive(false);
		}
		for (int i = 0; i < 6; i++) {
			podlogaZaPrikazPredmeta[i].SetActive(false);
		}
		slikaZaIspisPredmeta.SetActive(false);
		slikaZaIspisPredmetaKadaPadaju.SetActive(false);
		slikaZaIspisPreostalogBrojaPredmeta.SetActive(false);
		slikaZaOstaleTextoveULevelu.SetActive(false);
		slikaZaHint.SetActive(false);
		for (int i = 0; i < 8; i++) {
			zvezdicaZaHint[i].SetActive(false);
			zvezdicaZaHint[i].GetComponent<Renderer>().sortingOrder = 1;
			zvezdicaZaHintSkriveneLokacije[i].SetActive(false);
			zvezdicaZaHintSkriveneLokacije[i].GetComponent<Renderer>().sortingOrder = 1;
		}
		for (int i = 0; i < 40; i++) {
			prikazPoena[i].SetActive(false);
			prikazPoenaSkrivenaLokacija[i].SetActive(false);
			prikazPoena[i].GetComponent<Renderer>().sortingOrder = 1;
			prikazPoenaSkrivenaLokacija[i].GetComponent<Renderer>().sortingOrder = 1;
		}
		for (int i = 0; i < 3; i++) {
			prikazPoenaSrce[i].SetActive(false);
			prikazPoenaSrce[i].GetComponent<Renderer>().sortingOrder = 1;
		}
		for (int i = 0; i < 3; i++) {
			prikazPoenaSidro[i].SetActive(false);
			prikazPoenaSidro[i].GetComponent<Renderer>().sortingOrder = 1;
		}
		// The star trails for main and hidden-location points are hidden together over the same
		// 4000 indices.
		for (int i = 0; i < 4000; i++) {
			prikazZvezdicaPoen[i].SetActive(false);
			prikazZvezdicaPoenSkrivenaLokacija[i].SetActive(false);
		}
		for (int i = 0; i < 600; i++) {
			prikazZvezdicaPoenSrce[i].SetActive(false);
		}
		for (int i = 0; i < 600; i++) {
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
		//zvezdice imaju unapred postavljene pozicije
		for (int i = 0; i < MAX_BROJ_ZVEZDICA_IZ_SCORE_LEVEL_COMPLETED; i++) {
			zvezdicaScore[i].SetActive(false);
		}
		for (int i = 0; i < MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED; i++) {
			zvezdicaTime[i].SetActive(false);
		}
		// The level-completed texts are emptied rather than hidden, so their objects stay as they
		// are.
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
		for (int i = 0; i < UKUPAN_BROJ_SVIH_ZIVOTINJA; i++) {
			zivotinjeAlbum[i].SetActive(false);
			zivotinjeAlbumSilueta[i].SetActive(false);
		}
		podlogaZaPrikazBrodova.SetActive(false);
		brodoviStrelicaPrevious.SetActive(false);
		brodoviStrelicaNext.SetActive(false);
		brodoviBack.SetActive(false);
		slikaZaIspisImenaBrodova.SetActive(false);
		// 60 ship entries in the album, each with a picture and a silhouette, are hidden.
		for (int i = 0; i < 60; i++) {
			brodoviAlbum[i].SetActive(false);
			brodoviAlbumSilueta[i].SetActive(false);
		}
		levelFinishedDobijenaSlikaPozadina.SetActive(false);
		levelFinishedDobijenaSlikaOK.SetActive(false);
		levelFinishedSlikaZaPrikazSlike.SetActive(false);
	}

	/// <summary>
	/// Resets the fade-in timer that the fade-in animation counts from.
	/// </summary>
	public void SetTimeOfAnimationFadeInToZero() {
	    timeOfAnimationFadeIn = 0;
	}

	/// <summary>
	/// Sets the color of the level's renderers, UI images and texts to (0, 0, 0, 0), which is black
	/// with zero alpha, so they render invisible until something raises the alpha. Reading
	/// Renderer.material gives each renderer its own material instance, so only that object
	/// changes. Items and their cheat circles are covered for indices 0–29 only.
	/// </summary>
	public void LevelZatamni() {
		pozadina.GetComponent<Renderer>().material.color = new Color (0f, 0f, 0f, 0f);
		podlogaZaHint.GetComponent<Renderer>().material.color = new Color (0f, 0f, 0f, 0f);
		hintHint.GetComponent<Renderer>().material.color = new Color (0f, 0f, 0f, 0f);
		podlogaZaImenaPredmeta.GetComponent<Renderer>().material.color = new Color (0f, 0f, 0f, 0f);
		zoomIn.GetComponent<Renderer>().material.color = new Color (0f, 0f, 0f, 0f);
		zoomInSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color (0f, 0f, 0f, 0f);
		backToMainMenu.GetComponent<Renderer>().material.color = new Color (0f, 0f, 0f, 0f);
		albumZivotinja.GetComponent<Renderer>().material.color = new Color (0f, 0f, 0f, 0f);
		albumBrodova.GetComponent<Renderer>().material.color = new Color (0f, 0f, 0f, 0f);
		score.GetComponent<Renderer>().material.color = new Color (0f, 0f, 0f, 0f);
		time.GetComponent<Renderer>().material.color = new Color (0f, 0f, 0f, 0f);
		portDoSkrivenePozadine.GetComponent<Renderer>().material.color = new Color (0f, 0f, 0f, 0f);
		krugZaVaranjePortaSkrivenePozadine.GetComponent<Renderer>().material.color = new Color (0f, 0f, 0f, 0f);
		skrivenaPozadina.GetComponent<Renderer>().material.color = new Color (0f, 0f, 0f, 0f);
		okvirSkrivenePozadine.GetComponent<Renderer>().material.color = new Color (0f, 0f, 0f, 0f);
		for (int i = 0; i < 30; i++) {
			zvezdiceZaPortDoSkrivenePozadine[i].GetComponent<Renderer>().material.color = new Color (0f, 0f, 0f, 0f);
		}
		for (int i = 0; i < 10; i++) {
			ppZvezdiceZaPortDoSkrivenePozadine[i].GetComponent<Renderer>().material.color = new Color (0f, 0f, 0f, 0f);
		}
		// GetComponentsInChildren<Image>() with no argument returns only active Image components,
		// on slikaZaHint itself and its children. The result is kept in the images field.
		images = slikaZaHint.GetComponentsInChildren<Image>();
		foreach (Image image in images) {
			image.color = new Color (0f, 0f, 0f, 0f);
		}
		for (int i = 0; i < 30; i++) {
			predmeti[i].GetComponent<Renderer>().material.color = new Color (0f, 0f, 0f, 0f);
			predmetiCeli[i].GetComponent<Renderer>().material.color = new Color (0f, 0f, 0f, 0f);
		}
		for (int i = 0; i < 30; i++) {
			krugZaVaranje[i].GetComponent<Renderer>().material.color = new Color (0f, 0f, 0f, 0f);
		}
		for (int i = 0; i < 3; i++) {
			krugZaVaranjeSrce[i].GetComponent<Renderer>().material.color = new Color (0f, 0f, 0f, 0f);
		}
		for (int i = 0; i < 3; i++) {
			krugZaVaranjeSidro[i].GetComponent<Renderer>().material.color = new Color (0f, 0f, 0f, 0f);
		}
		// The 6 item-name texts and their background plates are made transparent together.
		for (int i = 0; i < 6; i++) {
			ispisPredmeta[i].color = new Color (0f, 0f, 0f, 0f);
			podlogaZaPrikazPredmeta[i].GetComponent<Renderer>().material.color = new Color (0f, 0f, 0f, 0f);
		}
		for (int i = 0; i < 4; i++) {
			ispisPreostalogBrojaPredmeta[i].color = new Color (0f, 0f, 0f, 0f);
		}
		for (int i = 0; i < 3; i++) {
			srce[i].GetComponent<Renderer>().material.color = new Color (0f, 0f, 0f, 0f);
			srceCelo[i].GetComponent<Renderer>().material.color = new Color (0f, 0f, 0f, 0f);
		}
		for (int i = 0; i < 3; i++) {
			sidro[i].GetComponent<Renderer>().material.color = new Color (0f, 0f, 0f, 0f);
			sidroCelo[i].GetComponent<Renderer>().material.color = new Color (0f, 0f, 0f, 0f);
			prikazSidraZaBrodove[i].GetComponent<Renderer>().material.color = new Color (0f, 0f, 0f, 0f);
		}
		for (int i = 0; i < 9; i++) {
			zivotinje[i].GetComponent<Renderer>().material.color = new Color (0f, 0f, 0f, 0f);
		}
		for (int i = 0; i < 3; i++) {
			brodovi[i].GetComponent<Renderer>().material.color = new Color (0f, 0f, 0f, 0f);
		}
		for (int i = 0; i < 8; i++) {
			zvezdicaZaHint[i].GetComponent<Renderer>().material.color = new Color (0f, 0f, 0f, 0f);
			zvezdicaZaHintSkriveneLokacije[i].GetComponent<Renderer>().material.color = new Color (0f, 0f, 0f, 0f);
		}
		// The score and time texts are UI text colors, not renderer materials, so they are set
		// directly.
		textScore.color = new Color (0f, 0f, 0f, 0f);
		textTime.color = new Color (0f, 0f, 0f, 0f);
	}
}
