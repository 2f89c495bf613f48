/*
 * Shows, hides and resets the on-screen parts of this level, and stores the positions that the
 * zoom animations use. LevelAktiviraj turns on the level UI from the current player's
 * found/searched flags, fills the "found / total" counters and decides where cheat circles appear.
 * LevelDeaktiviraj turns off every level object and resets sorting orders, and LevelZatamni sets
 * the shared visuals to fully transparent black so a fade can start from zero alpha. Zoom start
 * and end come in pairs that share the timeOfAnimationZoomIn timer: slots 0–29 belong to the main
 * background and slots 30–39 to the hidden location.
 */
using UnityEngine;
using System;
using System.IO.Compression;
using UnityEngine.UI;
using System.Xml.Serialization;

public partial class Level13 : MonoBehaviour {

	/// <summary>
	/// Fits each of the 40 item names into the name panel by estimating its width as character
	/// count times PROSECNA_SIRINA_SLOVA. If the estimate is too wide, the width is clamped to
	/// SIRINA_ZA_ISPIS_IMENA_PREDMETA and a shrink factor is stored. For example, a 20-character
	/// name at 10 per character gives 200; against a limit of 150 that becomes width 150 and scale
	/// 0.75. An empty name gives width 0 and scale 1.
	/// </summary>
	public void PostaviSkaliranjeIspisaPredmeta () {
		for (int i = 0; i < 40; i = i + 1) {
			float duzinaImenaPredmeta = 0f;
			string imePredmeta = imenaSvihPredmeta [i];

			foreach (char slovo in imePredmeta) {
				// The estimate uses an average letter width, so narrow and wide characters count
				// the same.
				duzinaImenaPredmeta = duzinaImenaPredmeta + PROSECNA_SIRINA_SLOVA;
			}

			if (duzinaImenaPredmeta > SIRINA_ZA_ISPIS_IMENA_PREDMETA) {
				sirinaIspisaPredmetaUPixelima [i] = SIRINA_ZA_ISPIS_IMENA_PREDMETA;
				// The ratio is below 1 only in this branch, so text is shrunk and never enlarged.
				scaleIspisaPredmeta [i] = SIRINA_ZA_ISPIS_IMENA_PREDMETA / duzinaImenaPredmeta;
			} else {
				sirinaIspisaPredmetaUPixelima [i] = duzinaImenaPredmeta;
				scaleIspisaPredmeta [i] = 1f;
			}

		}
	}

	/// <summary>
	/// Starts a main-background zoom. The shared timer restarts at zero, and the flag marks the
	/// zoom as running for code that reads it.
	/// </summary>
	public void PostaviPocetnuPozicjiuElemenataZumiranja () {
		timeOfAnimationZoomIn = 0f;
		zumiranjeUkljuceno = true;
	}


	/// <summary>
	/// Ends a main-background zoom. The current positions of items, points, hearts, anchors, stars
	/// and the port are saved into the *_UVECAN_ arrays as their zoomed positions. The timer
	/// restarts so the next animation begins from zero.
	/// </summary>
	public void PostaviKrajnjuPozicjiuElemenataZumiranja () {
		timeOfAnimationZoomIn = 0f;
		// Covers only slots 0–29, the main background; slots 30–39 are saved by the
		// hidden-location variant below.
		for (int i = 0; i < 30; i = i + 1) {
			PREDMET_UVECAN_KOORDINATA_X [i] = aktuelnaPozicijaXPredmeta [i];
			PREDMET_UVECAN_KOORDINATA_Y [i] = aktuelnaPozicijaYPredmeta [i];
			POEN_UVECAN_KOORDINATA_X [i] = aktuelnaPozicijaXPoen [i];
			POEN_UVECAN_KOORDINATA_Y [i] = aktuelnaPozicijaYPoen [i];
		}
		PORT_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X = aktuelnaPozicijaXPortaDoSkrivenePozadine;
		PORT_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y = aktuelnaPozicijaYPortaDoSkrivenePozadine;
		for (int i = 0; i < 30; i = i + 1) {
			ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X [i] = trenutnaPozicijaXZvezdiceSkrivenePozadine [i];
			ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y [i] = trenutnaPozicijaYZvezdiceSkrivenePozadine [i];
		}
		for (int i = 0; i < 10; i = i + 1) {
			PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X [i] = ppTrenutnaPozicijaXZvezdiceSkrivenePozadine [i];
			PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y [i] = ppTrenutnaPozicijaYZvezdiceSkrivenePozadine [i];
		}
		// The number of point-star slots comes from BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU, the
		// same bound LevelDeaktiviraj uses when hiding these stars.
		for (int i = 0; i < BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU; i++) {
			ZVEZDICA_POEN_UVECAN_KOORDINATA_X[i] = aktuelnaPozicijaXZvezdicaPoen [i];
			ZVEZDICA_POEN_UVECAN_KOORDINATA_Y[i] = aktuelnaPozicijaYZvezdicaPoen [i];
		}
		for (int i = 0; i < 3; i = i + 1) {
			SRCE_UVECAN_KOORDINATA_X [i] = aktuelnaPozicijaXSrca [i];
			SRCE_UVECAN_KOORDINATA_Y [i] = aktuelnaPozicijaYSrca [i];
			POEN_SRCE_UVECAN_KOORDINATA_X [i] = aktuelnaPozicijaXPoenSrce [i];
			POEN_SRCE_UVECAN_KOORDINATA_Y [i] = aktuelnaPozicijaYPoenSrce [i];
		}
		for (int i = 0; i < 600; i = i + 1) {
			ZVEZDICA_POEN_SRCE_UVECAN_KOORDINATA_X [i] = aktuelnaPozicijaXZvezdicaPoenSrce [i];
			ZVEZDICA_POEN_SRCE_UVECAN_KOORDINATA_Y [i] = aktuelnaPozicijaYZvezdicaPoenSrce [i];
		}	
		for (int i = 0; i < 3; i = i + 1) {
			SIDRO_UVECAN_KOORDINATA_X [i] = aktuelnaPozicijaXSidra [i];
			SIDRO_UVECAN_KOORDINATA_Y [i] = aktuelnaPozicijaYSidra [i];
			POEN_SIDRO_UVECAN_KOORDINATA_X [i] = aktuelnaPozicijaXPoenSidro [i];
			POEN_SIDRO_UVECAN_KOORDINATA_Y [i] = aktuelnaPozicijaYPoenSidro [i];
		}
		for (int i = 0; i < 600; i = i + 1) {
			ZVEZDICA_POEN_SIDRO_UVECAN_KOORDINATA_X [i] = aktuelnaPozicijaXZvezdicaPoenSidro [i];
			ZVEZDICA_POEN_SIDRO_UVECAN_KOORDINATA_Y [i] = aktuelnaPozicijaYZvezdicaPoenSidro [i];
		}	
		// The background centre is saved as the zoomed centre first, because the next two lines
		// reset it to 0 and the value would otherwise be lost.
		pozadinaCentarXOsaUvecan = pozadinaCentarXOsa;
		pozadinaCentarYOsaUvecan = pozadinaCentarYOsa;
		pozadinaCentarXOsa = 0f;
		pozadinaCentarYOsa = 0f;
		zumiranjeUkljuceno = false;
	}

	/// <summary>
	/// Hidden-location counterpart of the zoom start. It reuses timeOfAnimationZoomIn, so a main
	/// zoom and a hidden zoom running together would share one timer.
	/// </summary>
	public void PostaviPocetnuPozicjiuElemenataZumiranjaSkrivenaLokacija () {
		timeOfAnimationZoomIn = 0f;
		zumiranjeUkljucenoSkrivenaLokacija = true;
	}


	/// <summary>
	/// Saves only item and point positions for slots 30–39, plus the hidden background centre,
	/// which is then reset to 0.
	/// </summary>
	public void PostaviKrajnjuPozicjiuElemenataZumiranjaSkrivenaLokacija () {
		timeOfAnimationZoomIn = 0f;
		for (int i = 30; i < 40; i = i + 1) {
			PREDMET_UVECAN_KOORDINATA_X [i] = aktuelnaPozicijaXPredmeta [i];
			PREDMET_UVECAN_KOORDINATA_Y [i] = aktuelnaPozicijaYPredmeta [i];
			POEN_UVECAN_KOORDINATA_X [i] = aktuelnaPozicijaXPoen [i];
			POEN_UVECAN_KOORDINATA_Y [i] = aktuelnaPozicijaYPoen [i];
		}
		skrivenaPozadinaCentarXOsaUvecan = skrivenaPozadinaCentarXOsa;
		skrivenaPozadinaCentarYOsaUvecan = skrivenaPozadinaCentarYOsa;
		skrivenaPozadinaCentarXOsa = 0f;
		skrivenaPozadinaCentarYOsa = 0f;
		zumiranjeUkljucenoSkrivenaLokacija = false;
	}

	/// <summary>
	/// Builds the level screen for the current player. Found items stay hidden and missing ones are
	/// shown. Cheat circles are placed only on unfound targets, and the item, heart and anchor
	/// counters are filled from the stored 0/1 flags.
	/// </summary>
	public void LevelAktiviraj (bool cheatOn, int cheatOnSwitch) {
		textScore.transform.localPosition = new Vector3 (-887f, 491f, 0f);
		textTime.transform.localPosition = new Vector3 (587f, 491f, 0f);
		// Working copies of the cheat parameters; later checks mix the copies and the originals,
		// and they hold the same values.
		bool cheatOnA = cheatOn;
		int cheatOnSwitchA = cheatOnSwitch;
		pozadina.SetActive (true);
		// The port into the hidden background appears only when
		// DaLiPostojiSkriveniPredmetUSkrivenojPozadini reports an item there.
		if (DaLiPostojiSkriveniPredmetUSkrivenojPozadini ()) {
			portDoSkrivenePozadine.SetActive (true);
		} else {
			portDoSkrivenePozadine.SetActive (false);
		}
		// The port's cheat circle needs cheats on and a switch value of at least 2, a stricter
		// condition than the per-item circles.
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

		int i, j;
		// Only slots 0–29, the main background, are set up here; hidden-location items are not
		// shown by this method. predmetiCeli are always switched off at this point.
		for (i = 0; i < 30; i++) {
			if (currentPlayerDaLiJeNadjenDatiPredmet [i] == 1) {
				predmeti [i].SetActive (false); 
				predmetiCeli [i].SetActive (false); 
			} else {
				predmeti [i].SetActive (true); 
				predmetiCeli [i].SetActive (false); 
			}
			krugZaVaranje [i].SetActive (false);
			// A cheat circle is shown only for an item that is both searched for and not yet
			// found, and whose index appears among the first 6 entries of
			// nizIndexaDaLiSeTraziDatiPredmet. For example, item 12 gets a circle only if one of
			// those 6 entries equals 12.
			if ((cheatOnA == true) && (currentPlayerDaLiSeTraziDatiPredmet [i] == 1) && (currentPlayerDaLiJeNadjenDatiPredmet [i] == 0)) {
				for (j = 0; j < 6; j++) {
					if (nizIndexaDaLiSeTraziDatiPredmet [j] == i) {
						krugZaVaranje [i].SetActive (true);
					}
				}
			}
		}

		for (i = 0; i < 3; i++) {
			krugZaVaranjeSidro [i].SetActive (false);
			if ((cheatOnA == true) && (currentPlayerDaLiJeNadjenoDatoSidro [i] == 0)) {
				krugZaVaranjeSidro [i].SetActive (true);
			}
		}

		for (i = 0; i < 3; i++) {
			// Only hearts not yet found are turned on. Found hearts keep their current state,
			// which is off after LevelDeaktiviraj.
			if (currentPlayerDaLiJeNadjenoDatoSrce [i] == 0) {
				srce [i].SetActive (true); 
				srceCelo [i].SetActive (false);
			}
		}

		for (i = 0; i < 3; i++) {
			krugZaVaranjeSrce [i].SetActive (false);
			if ((cheatOnA == true) && (currentPlayerDaLiJeNadjenoDatoSrce [i] == 0)) {
				krugZaVaranjeSrce [i].SetActive (true);
			}
		}

		for (i = 0; i < 3; i++) {
			if (currentPlayerDaLiJeNadjenoDatoSidro [i] == 0) {
				sidro [i].SetActive (true); 
				sidroCelo [i].SetActive (false);
			}
		}

		// Recomputes the anchor cheat circles with the same rule as the loop above, so the result
		// is unchanged.
		for (i = 0; i < 3; i++) {
			krugZaVaranjeSidro [i].SetActive (false);
			if ((cheatOnA == true) && (currentPlayerDaLiJeNadjenoDatoSidro [i] == 0)) {
				krugZaVaranjeSidro [i].SetActive (true);
			}
		}

		// The hint glow shows only once the charge time has reached the full charge time.
		if (trenutnoVremePunjenjaHint >= UKUPNO_VREME_PUNJENJA_HINT) {
			hintHint.SetActive (true);
		} else {
			hintHint.SetActive (false);
		}
		slikaZaIspisPredmeta.SetActive (true);
		slikaZaIspisPredmetaKadaPadaju.SetActive(true);
		slikaZaIspisPreostalogBrojaPredmeta.SetActive (true);
		slikaZaOstaleTextoveULevelu.SetActive (true);

		// Hint stars for both locations start hidden whenever the level is activated.
		for (i = 0; i < 8; i++) {
			zvezdicaZaHint [i].SetActive (false);
			zvezdicaZaHintSkriveneLokacije [i].SetActive (false);
		}



		int brojac = 0;
		// Found items are counted over all 40 slots, so items found in the hidden location count
		// toward the total.
		for (i = 0; i < 40; i++) {
			if (currentPlayerDaLiJeNadjenDatiPredmet [i] == 1) {
				brojac++;	
			}
		}
		brojNadjenihPredmetaUOvomLevelu = brojac;
		// Slot 2 of the counter texts shows items as "found" + separator + total; the separator
		// string comes from a field so the display can be localized.
		ispisPreostalogBrojaPredmeta [2].text = Convert.ToString (brojNadjenihPredmetaUOvomLevelu) + stringZaLokalizacijuPrikazaKoseCrteZaBrojPredmeta + Convert.ToString (UKUPAN_BROJ_PREDMETA_KOJI_SE_TRAZE);

		brojac = 0;
		for (i = 0; i < 3; i++) {
			if (currentPlayerDaLiJeNadjenoDatoSrce [i] == 1) {
				brojac++;
			}
		}
		brojNadjenihSrcaUOvomLevelu = brojac;
		// The number of animated animals is taken directly from the number of hearts found.
		brojAnimiranihZivotinjaUOvomLevelu = brojNadjenihSrcaUOvomLevelu;
		// Slot 0 shows the heart count and slot 3 below shows the anchor count.
		ispisPreostalogBrojaPredmeta [0].text = Convert.ToString (brojNadjenihSrcaUOvomLevelu) + stringZaLokalizacijuPrikazaKoseCrteZaBrojPredmeta + Convert.ToString (UKUPAN_BROJ_SRCA);

		brojac = 0;
		for (i = 0; i < 3; i++) {
			if (currentPlayerDaLiJeNadjenoDatoSidro [i] == 1) {
				brojac++;
			}
		}
		brojNadjenihSidraUOvomLevelu = brojac;
		ispisPreostalogBrojaPredmeta [3].text = Convert.ToString (brojNadjenihSidraUOvomLevelu) + stringZaLokalizacijuPrikazaKoseCrteZaBrojPredmeta + Convert.ToString (UKUPAN_BROJ_SIDRA);

		// Ship anchor icons are switched on in order. With 2 anchors found, icons 0 and 1 become
		// active, and icon 2 is left as it was.
		for (i = 0; i < 3; i++) {
			if (brojNadjenihSidraUOvomLevelu > i) {
				prikazSidraZaBrodove [i].SetActive (true);
			}
		}

		// Clears the warning flag so a warning left from an earlier session does not carry into
		// this activation.
		watchOutJeAktiviran = false;
	}

	/// <summary>
	/// A new game starts with the hint fully charged. When a previous game continues, the stored
	/// charge is kept unchanged.
	/// </summary>
	public void PostaviTrenutnoVremePunjenjaHint (bool nastavljaSePrethodnaIgra) {
		if (nastavljaSePrethodnaIgra == false) {
			trenutnoVremePunjenjaHint = UKUPNO_VREME_PUNJENJA_HINT;
		}
	}

	/// <summary>
	/// Hides every level object, including hidden-location, dialog, album and level-finished parts,
	/// and resets cleared texts. It also sets sortingOrder back to 1 on items, hint stars and point
	/// popups so layer changes from earlier play do not carry over.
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
		for (int i = 0; i < 30; i++) {
			zvezdiceZaPortDoSkrivenePozadine [i].SetActive (false);
		}
		for (int i = 0; i < 10; i++) {
			ppZvezdiceZaPortDoSkrivenePozadine [i].SetActive (false);
		}
		// Unlike LevelAktiviraj, all 40 item slots are processed here, so hidden-location items
		// are also reset.
		for (int i = 0; i < 40; i++) {
			predmeti [i].SetActive (false); 
			predmeti [i].GetComponent<Renderer> ().sortingOrder = 1;
			predmetiCeli [i].SetActive (false); 
			predmetiCeli [i].GetComponent<Renderer> ().sortingOrder = 1;
		}
		for (int i = 0; i < 40; i++) {
			krugZaVaranje [i].SetActive (false); 
		}
		for (int i = 0; i < 3; i++) {
			srce [i].SetActive (false);
			srceCelo [i].SetActive (false);
		}
		for (int i = 0; i < 3; i++) {
			krugZaVaranjeSrce [i].SetActive (false);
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
			krugZaVaranjeSidro [i].SetActive (false);
		}
		for (int i = 0; i < 3; i++) {
			brodovi [i].SetActive (false);
		}
		for (int i = 0; i < 6; i++) {
			podlogaZaPrikazPredmeta[i].SetActive (false);
		}
		slikaZaIspisPredmeta.SetActive (false);
		slikaZaIspisPredmetaKadaPadaju.SetActive(false);
		slikaZaIspisPreostalogBrojaPredmeta.SetActive (false);
		slikaZaOstaleTextoveULevelu.SetActive (false);
		slikaZaHint.SetActive (false);
		for (int i = 0; i < 8; i++) {
			zvezdicaZaHint [i].SetActive (false);
			zvezdicaZaHint [i].GetComponent<Renderer> ().sortingOrder = 1;
			zvezdicaZaHintSkriveneLokacije [i].SetActive (false);
			zvezdicaZaHintSkriveneLokacije [i].GetComponent<Renderer> ().sortingOrder = 1;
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
		// The point-star counts must match the array sizes used when these stars are positioned;
		// the loop bounds 600 and BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU are repeated from the
		// zoom code.
		for (int i = 0; i < BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU; i++) {
			prikazZvezdicaPoen [i].SetActive (false);
			prikazZvezdicaPoenSkrivenaLokacija [i].SetActive (false);
		}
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
		// Level-completed texts are emptied rather than hidden, so old numbers cannot show on the
		// next completion screen.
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
		// The animal album loop is bounded by UKUPAN_BROJ_SVIH_ZIVOTINJA, while the ship album
		// below uses a fixed 60.
		for (int i = 0; i < UKUPAN_BROJ_SVIH_ZIVOTINJA; i++) {
			zivotinjeAlbum [i].SetActive (false);
			zivotinjeAlbumSilueta [i].SetActive (false);
		}
		podlogaZaPrikazBrodova.SetActive (false);
		brodoviStrelicaPrevious.SetActive (false);
		brodoviStrelicaNext.SetActive (false);
		brodoviBack.SetActive (false);
		slikaZaIspisImenaBrodova.SetActive (false);
		for (int i = 0; i < 60; i++) {
			brodoviAlbum [i].SetActive (false);
			brodoviAlbumSilueta [i].SetActive (false);
		}
		levelFinishedDobijenaSlikaPozadina.SetActive (false);
		levelFinishedDobijenaSlikaOK.SetActive (false);
		levelFinishedSlikaZaPrikazSlike.SetActive (false);
	}

	/// <summary>
	/// Restarts the fade-in timer; it is paired with LevelZatamni, which sets the starting alpha to
	/// zero.
	/// </summary>
	public void SetTimeOfAnimationFadeInToZero () {
		timeOfAnimationFadeIn = 0f;
	}

	/// <summary>
	/// Sets the level visuals to black with alpha 0 so a fade-in can raise them from fully
	/// transparent. Objects not listed here, such as points, dialogs and hidden-location items
	/// 30–39, keep their current colors.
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
		for (int i = 0; i < 30; i++) {
			zvezdiceZaPortDoSkrivenePozadine [i].GetComponent<Renderer> ().material.color = new Color (0f, 0f, 0f, 0f);
		}
		for (int i = 0; i < 10; i++) {
			ppZvezdiceZaPortDoSkrivenePozadine [i].GetComponent<Renderer> ().material.color = new Color (0f, 0f, 0f, 0f);
		}
		// The hint panel is made of UI Image components rather than Renderers, so its children are
		// collected and darkened one by one; the result is kept in the images field.
		images = slikaZaHint.GetComponentsInChildren<Image> ();
		foreach (Image image in images) {
			image.color = new Color (0f, 0f, 0f, 0f);
		}
		for (int i = 0; i < 30; i++) {
			predmeti [i].GetComponent<Renderer> ().material.color = new Color (0f, 0f, 0f, 0f);
			predmetiCeli [i].GetComponent<Renderer> ().material.color = new Color (0f, 0f, 0f, 0f);
		}
		for (int i = 0; i < 30; i++) {
			krugZaVaranje [i].GetComponent<Renderer> ().material.color = new Color (0f, 0f, 0f, 0f);
		}
		for (int i = 0; i < 3; i++) {
			krugZaVaranjeSrce [i].GetComponent<Renderer> ().material.color = new Color (0f, 0f, 0f, 0f);
		}
		for (int i = 0; i < 3; i++) {
			krugZaVaranjeSidro [i].GetComponent<Renderer> ().material.color = new Color (0f, 0f, 0f, 0f);
		}
		// The 6 item-name texts and their backing panels are darkened together.
		for (int i = 0; i < 6; i++) {
			ispisPredmeta [i].color = new Color (0f, 0f, 0f, 0f);
			podlogaZaPrikazPredmeta [i].GetComponent<Renderer> ().material.color = new Color (0f, 0f, 0f, 0f);
		}
		// All 4 counter texts are darkened, including slot 1, which LevelAktiviraj does not fill.
		for (int i = 0; i < 4; i++) {
			ispisPreostalogBrojaPredmeta [i].color = new Color (0f, 0f, 0f, 0f);
		}
		for (int i = 0; i < 3; i++) {
			srce [i].GetComponent<Renderer> ().material.color = new Color (0f, 0f, 0f, 0f); 
			srceCelo [i].GetComponent<Renderer> ().material.color = new Color (0f, 0f, 0f, 0f);
		}
		for (int i = 0; i < 3; i++) {
			sidro [i].GetComponent<Renderer> ().material.color = new Color (0f, 0f, 0f, 0f); 
			sidroCelo [i].GetComponent<Renderer> ().material.color = new Color (0f, 0f, 0f, 0f);
			prikazSidraZaBrodove [i].GetComponent<Renderer> ().material.color = new Color (0f, 0f, 0f, 0f);
		}
		for (int i = 0; i < 9; i++) {
			zivotinje [i].GetComponent<Renderer> ().material.color = new Color (0f, 0f, 0f, 0f);
		}
		for (int i = 0; i < 3; i++) {
			brodovi [i].GetComponent<Renderer> ().material.color = new Color (0f, 0f, 0f, 0f);
		}

		for (int i = 0; i < 8; i++) {
			zvezdicaZaHint [i].GetComponent<Renderer> ().material.color = new Color (0f, 0f, 0f, 0f);
			zvezdicaZaHintSkriveneLokacije [i].GetComponent<Renderer> ().material.color = new Color (0f, 0f, 0f, 0f);
		}
		// The score and time texts are darkened last, with the same transparent black as the
		// sprites.
		textScore.color = new Color (0f, 0f, 0f, 0f);
		textTime.color = new Color (0f, 0f, 0f, 0f);
	}

}
