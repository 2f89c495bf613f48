using UnityEngine;
using System;
using System.IO.Compression;
using UnityEngine.UI;
using System.Xml.Serialization;

public partial class Level13 : MonoBehaviour {

	/// <summary>
	/// Builds a display width and scale for each of the 40 item names. A name's width is estimated
	/// as its character count times PROSECNA_SIRINA_SLOVA; real glyph widths are not measured.
	/// imenaSvihPredmeta must hold at least 40 non-null names, or the loop throws.
	/// </summary>
	public void PostaviSkaliranjeIspisaPredmeta () {
		for (int broj = 0; broj < 40; broj = broj + 1) {
			float duzinaImenaPredmeta = 0f;
			string imePredmeta = imenaSvihPredmeta [broj];

			foreach (char slovo in imePredmeta) {
				duzinaImenaPredmeta = duzinaImenaPredmeta + PROSECNA_SIRINA_SLOVA;
			}

			// Names wider than 420 px are capped at 420 and shrunk to fit. If each letter counted
			// 20, a 30-letter name would give 600, so the width becomes 420 and the scale 420 /
			// 600 = 0.7. An empty name gives width 0 and scale 1.
			if (duzinaImenaPredmeta > 420f) {
				sirinaIspisaPredmetaUPixelima [broj] = 420f;
				scaleIspisaPredmeta [broj] = 420f / duzinaImenaPredmeta;
			} else {
				sirinaIspisaPredmetaUPixelima [broj] = duzinaImenaPredmeta;
				scaleIspisaPredmeta [broj] = 1f;
			}

		}
	}

	/// <summary>
	/// Starts a zoom of the main area. The timer restarts and the flag stays on until
	/// PostaviKrajnjuPozicjiuElemenataZumiranja clears it.
	/// </summary>
	public void PostaviPocetnuPozicjiuElemenataZumiranja () {
		timeOfAnimationZoomIn = 0f;
		zumiranjeUkljuceno = true;
	}


	/// <summary>
	/// Ends a zoom of the main area by storing every element's current position as its zoomed
	/// coordinate. Items 0–29 belong to the main area here; 30–39 are stored by the hidden-area
	/// variant.
	/// </summary>
	public void PostaviKrajnjuPozicjiuElemenataZumiranja () {
		timeOfAnimationZoomIn = 0f;
		for (int broj = 0; broj < 30; broj = broj + 1) {
			PREDMET_UVECAN_KOORDINATA_X [broj] = aktuelnaPozicijaXPredmeta [broj];
			PREDMET_UVECAN_KOORDINATA_Y [broj] = aktuelnaPozicijaYPredmeta [broj];
			POEN_UVECAN_KOORDINATA_X [broj] = aktuelnaPozicijaXPoen [broj];
			POEN_UVECAN_KOORDINATA_Y [broj] = aktuelnaPozicijaYPoen [broj];
		}
		PORT_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X = aktuelnaPozicijaXPortaDoSkrivenePozadine;
		PORT_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y = aktuelnaPozicijaYPortaDoSkrivenePozadine;
		for (int broj = 0; broj < 30; broj = broj + 1) {
			ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X [broj] = trenutnaPozicijaXZvezdiceSkrivenePozadine [broj];
			ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y [broj] = trenutnaPozicijaYZvezdiceSkrivenePozadine [broj];
		}
		for (int broj = 0; broj < 10; broj = broj + 1) {
			PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X [broj] = ppTrenutnaPozicijaXZvezdiceSkrivenePozadine [broj];
			PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y [broj] = ppTrenutnaPozicijaYZvezdiceSkrivenePozadine [broj];
		}
		// The star array length is tied to BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU, so both
		// arrays must be at least that long.
		for (int broj = 0; broj < BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU; broj++) {
			ZVEZDICA_POEN_UVECAN_KOORDINATA_X[broj] = aktuelnaPozicijaXZvezdicaPoen [broj];
			ZVEZDICA_POEN_UVECAN_KOORDINATA_Y[broj] = aktuelnaPozicijaYZvezdicaPoen [broj];
		}
		for (int broj = 0; broj < 3; broj = broj + 1) {
			SRCE_UVECAN_KOORDINATA_X [broj] = aktuelnaPozicijaXSrca [broj];
			SRCE_UVECAN_KOORDINATA_Y [broj] = aktuelnaPozicijaYSrca [broj];
			POEN_SRCE_UVECAN_KOORDINATA_X [broj] = aktuelnaPozicijaXPoenSrce [broj];
			POEN_SRCE_UVECAN_KOORDINATA_Y [broj] = aktuelnaPozicijaYPoenSrce [broj];
		}
		for (int broj = 0; broj < 600; broj = broj + 1) {
			ZVEZDICA_POEN_SRCE_UVECAN_KOORDINATA_X [broj] = aktuelnaPozicijaXZvezdicaPoenSrce [broj];
			ZVEZDICA_POEN_SRCE_UVECAN_KOORDINATA_Y [broj] = aktuelnaPozicijaYZvezdicaPoenSrce [broj];
		}	
		for (int broj = 0; broj < 3; broj = broj + 1) {
			SIDRO_UVECAN_KOORDINATA_X [broj] = aktuelnaPozicijaXSidra [broj];
			SIDRO_UVECAN_KOORDINATA_Y [broj] = aktuelnaPozicijaYSidra [broj];
			POEN_SIDRO_UVECAN_KOORDINATA_X [broj] = aktuelnaPozicijaXPoenSidro [broj];
			POEN_SIDRO_UVECAN_KOORDINATA_Y [broj] = aktuelnaPozicijaYPoenSidro [broj];
		}
		for (int broj = 0; broj < 600; broj = broj + 1) {
			ZVEZDICA_POEN_SIDRO_UVECAN_KOORDINATA_X [broj] = aktuelnaPozicijaXZvezdicaPoenSidro [broj];
			ZVEZDICA_POEN_SIDRO_UVECAN_KOORDINATA_Y [broj] = aktuelnaPozicijaYZvezdicaPoenSidro [broj];
		}	
		// The center must be copied into the zoomed field before it is zeroed, or the zoomed
		// center is lost.
		pozadinaCentarXOsaUvecan = pozadinaCentarXOsa;
		pozadinaCentarYOsaUvecan = pozadinaCentarYOsa;
		pozadinaCentarXOsa = 0f;
		pozadinaCentarYOsa = 0f;
		zumiranjeUkljuceno = false;
	}

	public void PostaviPocetnuPozicjiuElemenataZumiranjaSkrivenaLokacija () {
		timeOfAnimationZoomIn = 0f;
		zumiranjeUkljucenoSkrivenaLokacija = true;
	}


	/// <summary>
	/// Same as the main-area version, but it covers only items 30–39 and the hidden background
	/// center. Both versions share timeOfAnimationZoomIn.
	/// </summary>
	public void PostaviKrajnjuPozicjiuElemenataZumiranjaSkrivenaLokacija () {
		timeOfAnimationZoomIn = 0f;
		for (int broj = 30; broj < 40; broj = broj + 1) {
			PREDMET_UVECAN_KOORDINATA_X [broj] = aktuelnaPozicijaXPredmeta [broj];
			PREDMET_UVECAN_KOORDINATA_Y [broj] = aktuelnaPozicijaYPredmeta [broj];
			POEN_UVECAN_KOORDINATA_X [broj] = aktuelnaPozicijaXPoen [broj];
			POEN_UVECAN_KOORDINATA_Y [broj] = aktuelnaPozicijaYPoen [broj];
		}
		// Copy first, then zero, for the same reason as the main background center.
		skrivenaPozadinaCentarXOsaUvecan = skrivenaPozadinaCentarXOsa;
		skrivenaPozadinaCentarYOsaUvecan = skrivenaPozadinaCentarYOsa;
		skrivenaPozadinaCentarXOsa = 0f;
		skrivenaPozadinaCentarYOsa = 0f;
		zumiranjeUkljucenoSkrivenaLokacija = false;
	}

	/// <summary>
	/// Shows the level for the current player's progress. Only items 0–29 are toggled here, while
	/// found counts cover all 40.
	/// </summary>
	public void LevelAktiviraj (bool cheatOn, int cheatOnSwitch) {
		// Score and time texts are placed at fixed local positions every time the level is shown.
		textScore.transform.localPosition = new Vector3 (-887f, 491f, 0f);
		textTime.transform.localPosition = new Vector3 (587f, 491f, 0f);
		bool cheatOnA = cheatOn;
		int cheatOnSwitchA = cheatOnSwitch;
		pozadina.SetActive (true);
		// The port to the hidden area appears only while that area still has an item to find.
		if (DaLiPostojiSkriveniPredmetUSkrivenojPozadini ()) {
			portDoSkrivenePozadine.SetActive (true);
		} else {
			portDoSkrivenePozadine.SetActive (false);
		}
		// The port's cheat circle needs both cheatOn and a switch value of 2 or more.
		if ((cheatOn == true) && (cheatOnSwitchA >= 2)) {
			krugZaVaranjePortaSkrivenePozadine.SetActive (true);
		} else {
			krugZaVaranjePortaSkrivenePozadine.SetActive (false);
		}

		podlogaZaHint.SetActive (true);
		slikaZaHint.SetActive (true);
		podlogaZaImenaPredmeta.SetActive (true);
		zoomIn.SetActive (true);
		zoomInSkrivenaLokacija.SetActive (false);
		backToMainMenu.SetActive (true);
		albumZivotinja.SetActive (true);
		albumBrodova.SetActive (true);
		score.SetActive (true);
		time.SetActive (true);

		int ii, jj;
		for (ii = 0; ii < 30; ii++) {
			if (currentPlayerDaLiJeNadjenDatiPredmet [ii] == 1) {
				predmeti [ii].SetActive (false); 
				predmetiCeli [ii].SetActive (false); 
			} else {
				predmeti [ii].SetActive (true); 
				// The whole version stays hidden for both found and unfound items. Only the plain
				// item object depends on whether it was found.
				predmetiCeli [ii].SetActive (false); 
			}
			krugZaVaranje [ii].SetActive (false);
			// A cheat circle marks an item only if it is sought, not yet found, and among the
			// first six entries of nizIndexaDaLiSeTraziDatiPredmet.
			if ((cheatOnA == true) && (currentPlayerDaLiSeTraziDatiPredmet [ii] == 1) && (currentPlayerDaLiJeNadjenDatiPredmet [ii] == 0)) {
				for (jj = 0; jj < 6; jj++) {
					if (nizIndexaDaLiSeTraziDatiPredmet [jj] == ii) {
						krugZaVaranje [ii].SetActive (true);
					}
				}
			}
		}

		for (ii = 0; ii < 3; ii++) {
			krugZaVaranjeSidro [ii].SetActive (false);
			if ((cheatOnA == true) && (currentPlayerDaLiJeNadjenoDatoSidro [ii] == 0)) {
				krugZaVaranjeSidro [ii].SetActive (true);
			}
		}

		for (ii = 0; ii < 3; ii++) {
			// Only unfound hearts are switched on. Found hearts keep whatever state they had,
			// which is off after LevelDeaktiviraj.
			if (currentPlayerDaLiJeNadjenoDatoSrce [ii] == 0) {
				srce [ii].SetActive (true); 
				srceCelo [ii].SetActive (false);
			}
		}

		for (ii = 0; ii < 3; ii++) {
			krugZaVaranjeSrce [ii].SetActive (false);
			if ((cheatOnA == true) && (currentPlayerDaLiJeNadjenoDatoSrce [ii] == 0)) {
				krugZaVaranjeSrce [ii].SetActive (true);
			}
		}

		for (ii = 0; ii < 3; ii++) {
			// Same rule for anchors: found anchors are not reactivated.
			if (currentPlayerDaLiJeNadjenoDatoSidro [ii] == 0) {
				sidro [ii].SetActive (true); 
				sidroCelo [ii].SetActive (false);
			}
		}

		for (ii = 0; ii < 3; ii++) {
			krugZaVaranjeSidro [ii].SetActive (false);
			if ((cheatOnA == true) && (currentPlayerDaLiJeNadjenoDatoSidro [ii] == 0)) {
				krugZaVaranjeSidro [ii].SetActive (true);
			}
		}

		// The hint icon shows only once charging has reached the full time.
		if (trenutnoVremePunjenjaHint >= UKUPNO_VREME_PUNJENJA_HINT) {
			hintHint.SetActive (true);
		} else {
			hintHint.SetActive (false);
		}
		slikaZaIspisPredmeta.SetActive (true);
		slikaZaIspisPredmetaKadaPadaju.SetActive(true);
		slikaZaIspisPreostalogBrojaPredmeta.SetActive (true);
		slikaZaOstaleTextoveULevelu.SetActive (true);

		for (ii = 0; ii < 8; ii++) {
			zvezdicaZaHint [ii].SetActive (false);
			zvezdicaZaHintSkriveneLokacije [ii].SetActive (false);
		}



		int brojac = 0;
		// Counts across all 40 items, including the hidden area. The text reads found, then the
		// localized separator, then UKUPAN_BROJ_PREDMETA_KOJI_SE_TRAZE.
		for (ii = 0; ii < 40; ii++) {
			if (currentPlayerDaLiJeNadjenDatiPredmet [ii] == 1) {
				brojac++;	
			}
		}
		brojNadjenihPredmetaUOvomLevelu = brojac;
		ispisPreostalogBrojaPredmeta [2].text = Convert.ToString (brojNadjenihPredmetaUOvomLevelu) + stringZaLokalizacijuPrikazaKoseCrteZaBrojPredmeta + Convert.ToString (UKUPAN_BROJ_PREDMETA_KOJI_SE_TRAZE);

		brojac = 0;
		for (ii = 0; ii < 3; ii++) {
			if (currentPlayerDaLiJeNadjenoDatoSrce [ii] == 1) {
				brojac++;
			}
		}
		brojNadjenihSrcaUOvomLevelu = brojac;
		// The animal count is set equal to the number of found hearts.
		brojAnimiranihZivotinjaUOvomLevelu = brojNadjenihSrcaUOvomLevelu;
		// Slot 0 shows hearts, slot 2 items and slot 3 anchors. The heart and anchor totals are
		// fixed at 3.
		ispisPreostalogBrojaPredmeta [0].text = Convert.ToString (brojNadjenihSrcaUOvomLevelu) + stringZaLokalizacijuPrikazaKoseCrteZaBrojPredmeta + Convert.ToString (3);

		brojac = 0;
		for (ii = 0; ii < 3; ii++) {
			if (currentPlayerDaLiJeNadjenoDatoSidro [ii] == 1) {
				brojac++;
			}
		}
		brojNadjenihSidraUOvomLevelu = brojac;
		ispisPreostalogBrojaPredmeta [3].text = Convert.ToString (brojNadjenihSidraUOvomLevelu) + stringZaLokalizacijuPrikazaKoseCrteZaBrojPredmeta + Convert.ToString (3);

		// With N anchors found, indices 0 to N-1 are shown. With 2 found, indices 0 and 1 appear
		// and index 2 is left as it was.
		for (ii = 0; ii < 3; ii++) {
			if (brojNadjenihSidraUOvomLevelu > ii) {
				prikazSidraZaBrodove [ii].SetActive (true);
			}
		}

		watchOutJeAktiviran = false;
	}

	/// <summary>
	/// A new game starts with the hint fully charged. A continued game keeps its stored charge.
	/// </summary>
	public void PostaviTrenutnoVremePunjenjaHint (bool nastavljaSePrethodnaIgra) {
		if (nastavljaSePrethodnaIgra == false) {
			trenutnoVremePunjenjaHint = UKUPNO_VREME_PUNJENJA_HINT;
		}
	}

	/// <summary>
	/// Hides every level element, menu and dialog, including the hidden area and the albums. This
	/// loop covers all 40 items and cheat circles, unlike the 30 handled on activation.
	/// </summary>
	public void LevelDeaktiviraj () {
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
		for (int ii = 0; ii < 30; ii++) {
			zvezdiceZaPortDoSkrivenePozadine [ii].SetActive (false);
		}
		for (int ii = 0; ii < 10; ii++) {
			ppZvezdiceZaPortDoSkrivenePozadine [ii].SetActive (false);
		}
		for (int ii = 0; ii < 40; ii++) {
			predmeti [ii].SetActive (false); 
			// The sorting order goes back to 1 so that an order changed while the level ran does
			// not carry into the next showing.
			predmeti [ii].GetComponent<Renderer> ().sortingOrder = 1;
			predmetiCeli [ii].SetActive (false); 
			predmetiCeli [ii].GetComponent<Renderer> ().sortingOrder = 1;
		}
		for (int ii = 0; ii < 40; ii++) {
			krugZaVaranje [ii].SetActive (false); 
		}
		for (int ii = 0; ii < 3; ii++) {
			srce [ii].SetActive (false);
			srceCelo [ii].SetActive (false);
		}
		for (int ii = 0; ii < 3; ii++) {
			krugZaVaranjeSrce [ii].SetActive (false);
		}
		for (int ii = 0; ii < 9; ii++) {
			zivotinje [ii].SetActive (false);
		}
		for (int ii = 0; ii < 3; ii++) {
			sidro [ii].SetActive (false);
			sidroCelo [ii].SetActive (false);
			prikazSidraZaBrodove [ii].SetActive (false);
		}
		for (int ii = 0; ii < 3; ii++) {
			krugZaVaranjeSidro [ii].SetActive (false);
		}
		for (int ii = 0; ii < 3; ii++) {
			brodovi [ii].SetActive (false);
		}
		for (int ii = 0; ii < 6; ii++) {
			podlogaZaPrikazPredmeta[ii].SetActive (false);
		}
		slikaZaIspisPredmeta.SetActive (false);
		slikaZaIspisPredmetaKadaPadaju.SetActive(false);
		slikaZaIspisPreostalogBrojaPredmeta.SetActive (false);
		slikaZaOstaleTextoveULevelu.SetActive (false);
		slikaZaHint.SetActive (false);
		for (int ii = 0; ii < 8; ii++) {
			zvezdicaZaHint [ii].SetActive (false);
			zvezdicaZaHint [ii].GetComponent<Renderer> ().sortingOrder = 1;
			zvezdicaZaHintSkriveneLokacije [ii].SetActive (false);
			zvezdicaZaHintSkriveneLokacije [ii].GetComponent<Renderer> ().sortingOrder = 1;
		}

		for (int i = 0; i < 40; i++) {
			prikazPoena [i].SetActive (false);
			prikazPoenaSkrivenaLokacija [i].SetActive (false);
			prikazPoena [i].GetComponent<Renderer> ().sortingOrder = 1;
			prikazPoenaSkrivenaLokacija [i].GetComponent<Renderer> ().sortingOrder = 1;
		}
		for (int i = 0; i < 3; i++) {
			prikazPoenaSrce [i].SetActive (false);
			prikazPoenaSrce [i].GetComponent<Renderer> ().sortingOrder = 1;
		}
		for (int i = 0; i < 3; i++) {
			prikazPoenaSidro [i].SetActive (false);
			prikazPoenaSidro [i].GetComponent<Renderer> ().sortingOrder = 1;
		}
		for (int i = 0; i < BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU; i++) {
			prikazZvezdicaPoen [i].SetActive (false);
			prikazZvezdicaPoenSkrivenaLokacija [i].SetActive (false);
		}
		// Each of the heart and anchor star arrays must hold at least 600 entries.
		for (int i = 0; i < 600; i++) {
			prikazZvezdicaPoenSrce [i].SetActive (false);
		}
		for (int i = 0; i < 600; i++) {
			prikazZvezdicaPoenSidro [i].SetActive (false);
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
		for (int i = 0; i < MAX_BROJ_ZVEZDICA_IZ_SCORE_LEVEL_COMPLETED; i++) {
			zvezdicaScore [i].SetActive (false);
		}
		for (int i = 0; i < MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED; i++) {
			zvezdicaTime [i].SetActive (false);
		}
		// Level-completed texts are emptied so the next completion screen does not briefly show
		// old values.
		textLevelCompletedPoints.text = string.Empty;
		textLevelCompletedBrojNadjenihSrcaText.text = String.Empty;
		textLevelCompletedBrojNadjenihSrcaBroj.text = String.Empty;
		textLevelCompletedBrojNadjenihSidraText.text = String.Empty;
		textLevelCompletedBrojNadjenihSidraBroj.text = String.Empty;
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
		for (int ii = 0; ii < UKUPAN_BROJ_SVIH_ZIVOTINJA; ii++) {
			zivotinjeAlbum [ii].SetActive (false);
			zivotinjeAlbumSilueta [ii].SetActive (false);
		}
		podlogaZaPrikazBrodova.SetActive (false);
		brodoviStrelicaPrevious.SetActive (false);
		brodoviStrelicaNext.SetActive (false);
		brodoviBack.SetActive (false);
		slikaZaIspisImenaBrodova.SetActive (false);
		for (int ii = 0; ii < 60; ii++) {
			brodoviAlbum [ii].SetActive (false);
			brodoviAlbumSilueta [ii].SetActive (false);
		}
		levelFinishedDobijenaSlikaPozadina.SetActive (false);
		levelFinishedDobijenaSlikaOK.SetActive (false);
		levelFinishedSlikaZaPrikazSlike.SetActive (false);
	}

	/// <summary>
	/// Restarts fade-in timing. Call it together with LevelZatamni so the fade starts from the
	/// blacked-out state.
	/// </summary>
	public void SetTimeOfAnimationFadeInToZero () {
		timeOfAnimationFadeIn = 0f;
	}

	/// <summary>
	/// Sets every level visual to black with zero alpha, so a fade-in starts fully invisible.
	/// Writing through .material makes Unity use a per-renderer material instance, so other objects
	/// sharing the material are unaffected. Only items 0–29 and their cheat circles are included
	/// here.
	/// </summary>
	public void LevelZatamni () {
		pozadina.GetComponent<Renderer> ().material.color = new Color (0f, 0f, 0f, 0f);
		podlogaZaHint.GetComponent<Renderer> ().material.color = new Color (0f, 0f, 0f, 0f);
		hintHint.GetComponent<Renderer> ().material.color = new Color (0f, 0f, 0f, 0f);
		podlogaZaImenaPredmeta.GetComponent<Renderer> ().material.color = new Color (0f, 0f, 0f, 0f);
		zoomIn.GetComponent<Renderer> ().material.color = new Color (0f, 0f, 0f, 0f);
		zoomInSkrivenaLokacija.GetComponent<Renderer> ().material.color = new Color (0f, 0f, 0f, 0f);
		backToMainMenu.GetComponent<Renderer> ().material.color = new Color (0f, 0f, 0f, 0f);
		albumZivotinja.GetComponent<Renderer> ().material.color = new Color (0f, 0f, 0f, 0f);
		albumBrodova.GetComponent<Renderer> ().material.color = new Color (0f, 0f, 0f, 0f);
		score.GetComponent<Renderer> ().material.color = new Color (0f, 0f, 0f, 0f);
		time.GetComponent<Renderer> ().material.color = new Color (0f, 0f, 0f, 0f);
		portDoSkrivenePozadine.GetComponent<Renderer> ().material.color = new Color (0f, 0f, 0f, 0f);
		krugZaVaranjePortaSkrivenePozadine.GetComponent<Renderer> ().material.color = new Color (0f, 0f, 0f, 0f);
		skrivenaPozadina.GetComponent<Renderer> ().material.color = new Color (0f, 0f, 0f, 0f);
		okvirSkrivenePozadine.GetComponent<Renderer> ().material.color = new Color (0f, 0f, 0f, 0f);
		for (int ii = 0; ii < 30; ii++) {
			zvezdiceZaPortDoSkrivenePozadine [ii].GetComponent<Renderer> ().material.color = new Color (0f, 0f, 0f, 0f);
		}
		for (int ii = 0; ii < 10; ii++) {
			ppZvezdiceZaPortDoSkrivenePozadine [ii].GetComponent<Renderer> ().material.color = new Color (0f, 0f, 0f, 0f);
		}
		// UI Images under the hint panel are not Renderers, so they are reached through their
		// Image color instead.
		images = slikaZaHint.GetComponentsInChildren<Image> ();
		foreach (Image image in images) {
			image.color = new Color (0f, 0f, 0f, 0f);
		}
		for (int ii = 0; ii < 30; ii++) {
			predmeti [ii].GetComponent<Renderer> ().material.color = new Color (0f, 0f, 0f, 0f);
			predmetiCeli [ii].GetComponent<Renderer> ().material.color = new Color (0f, 0f, 0f, 0f);
		}
		for (int ii = 0; ii < 30; ii++) {
			krugZaVaranje [ii].GetComponent<Renderer> ().material.color = new Color (0f, 0f, 0f, 0f);
		}
		for (int ii = 0; ii < 3; ii++) {
			krugZaVaranjeSrce [ii].GetComponent<Renderer> ().material.color = new Color (0f, 0f, 0f, 0f);
		}
		for (int ii = 0; ii < 3; ii++) {
			krugZaVaranjeSidro [ii].GetComponent<Renderer> ().material.color = new Color (0f, 0f, 0f, 0f);
		}
		for (int ii = 0; ii < 6; ii++) {
			// Item name texts and remaining-count texts are UI text colors, so they are faded
			// separately from the renderers.
			ispisPredmeta [ii].color = new Color (0f, 0f, 0f, 0f);
			podlogaZaPrikazPredmeta [ii].GetComponent<Renderer> ().material.color = new Color (0f, 0f, 0f, 0f);
		}
		for (int ii = 0; ii < 4; ii++) {
			ispisPreostalogBrojaPredmeta [ii].color = new Color (0f, 0f, 0f, 0f);
		}
		for (int ii = 0; ii < 3; ii++) {
			srce [ii].GetComponent<Renderer> ().material.color = new Color (0f, 0f, 0f, 0f); 
			srceCelo [ii].GetComponent<Renderer> ().material.color = new Color (0f, 0f, 0f, 0f);
		}
		for (int ii = 0; ii < 3; ii++) {
			sidro [ii].GetComponent<Renderer> ().material.color = new Color (0f, 0f, 0f, 0f); 
			sidroCelo [ii].GetComponent<Renderer> ().material.color = new Color (0f, 0f, 0f, 0f);
			prikazSidraZaBrodove [ii].GetComponent<Renderer> ().material.color = new Color (0f, 0f, 0f, 0f);
		}
		for (int ii = 0; ii < 9; ii++) {
			zivotinje [ii].GetComponent<Renderer> ().material.color = new Color (0f, 0f, 0f, 0f);
		}
		for (int ii = 0; ii < 3; ii++) {
			brodovi [ii].GetComponent<Renderer> ().material.color = new Color (0f, 0f, 0f, 0f);
		}

		for (int ii = 0; ii < 8; ii++) {
			zvezdicaZaHint [ii].GetComponent<Renderer> ().material.color = new Color (0f, 0f, 0f, 0f);
			zvezdicaZaHintSkriveneLokacije [ii].GetComponent<Renderer> ().material.color = new Color (0f, 0f, 0f, 0f);
		}
		textScore.color = new Color (0f, 0f, 0f, 0f);
		textTime.color = new Color (0f, 0f, 0f, 0f);
	}

}
