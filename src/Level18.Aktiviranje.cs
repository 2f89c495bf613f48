/*
 * Shows and hides the objects of one hidden-object level and prepares their state: activation uses
 * the current player's found and sought flags, deactivation turns off everything the level can
 * show, and darkening sets colors to fully transparent black before a fade-in that is timed by
 * timeOfAnimationFadeIn. Two pairs of zoom methods share the timer timeOfAnimationZoomIn. Each
 * start method sets its zoom flag. Each end method copies the current positions into the *_UVECAN_
 * fields, moves the background center into the *Uvecan fields, zeroes the center and clears the
 * flag. In the 40-slot item arrays, slots 0–29 belong to the main background and slots 30–39 to
 * the hidden location.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class Level18 : MonoBehaviour
{
	/// <summary>
	/// Estimates each of the 40 item names' display width as character count times
	/// PROSECNA_SIRINA_SLOVA, capped at 420 pixels. The scale factor shrinks an over-long name to
	/// fit. For example, with an average width of 20, a 30-character name gives 600, so its width
	/// becomes 420 and its scale 420/600 = 0.7. A 10-character name gives 200, which keeps width
	/// 200 and scale 1.
	/// </summary>
	public void PostaviSkaliranjeIspisaPredmeta()
	{
		int brojac;
		float sirinaNazivaPredmeta;
		
		for (brojac = 0;brojac < 40; brojac++)
		{
			sirinaNazivaPredmeta = 0.0f;
			// Only the number of characters matters, so the estimate equals the name's length
			// times the constant, whatever the glyphs are. An empty name gives width 0 and scale
			// 1.
			foreach (char znak in imenaSvihPredmeta[brojac])
			{
				sirinaNazivaPredmeta += PROSECNA_SIRINA_SLOVA;
			}
			// At exactly 420 the else branch runs and the scale stays 1, so the division only
			// happens for widths above the cap.
			if (sirinaNazivaPredmeta > 420.0f)
			{
				sirinaIspisaPredmetaUPixelima[brojac] = 420.0f;
				scaleIspisaPredmeta[brojac] = 420.0f/sirinaNazivaPredmeta;
			}
			else
			{
				sirinaIspisaPredmetaUPixelima[brojac] = sirinaNazivaPredmeta;
				scaleIspisaPredmeta[brojac] = 1.0f;
			}
		}
	}
	
	/// <summary>
	/// Starts a main-background zoom by restarting the shared timer from 0 and raising the flag.
	/// The hidden-location zoom restarts this same timer, so the two zooms should not run at once.
	/// </summary>
	public void PostaviPocetnuPozicjiuElemenataZumiranja()
	{
		timeOfAnimationZoomIn =0.0f;
		zumiranjeUkljuceno = true;
	}
	
	/// <summary>
	/// Ends a main-background zoom. The current positions of items, point labels, port stars,
	/// hearts, anchors and their star effects become the stored zoomed coordinates, and the
	/// background center is handed over to the zoomed center fields.
	/// </summary>
	public void PostaviKrajnjuPozicjiuElemenataZumiranja()
	{
		int brojac;
		
		timeOfAnimationZoomIn =0.0f;
		
		for (brojac = 0; brojac < 30; brojac++)
		{
			// Only slots 0–29 are copied here. Slots 30–39 belong to the hidden location and are
			// copied by PostaviKrajnjuPozicjiuElemenataZumiranjaSkrivenaLokacija.
			PREDMET_UVECAN_KOORDINATA_X[brojac] = aktuelnaPozicijaXPredmeta[brojac];
			PREDMET_UVECAN_KOORDINATA_Y[brojac] = aktuelnaPozicijaYPredmeta[brojac];
			POEN_UVECAN_KOORDINATA_X[brojac] = aktuelnaPozicijaXPoen[brojac];
			POEN_UVECAN_KOORDINATA_Y[brojac] = aktuelnaPozicijaYPoen[brojac];
		}
		
		PORT_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X = aktuelnaPozicijaXPortaDoSkrivenePozadine;
		PORT_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y = aktuelnaPozicijaYPortaDoSkrivenePozadine;
		for (brojac = 0;brojac < 30; brojac++)
		{
			ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[brojac] = trenutnaPozicijaXZvezdiceSkrivenePozadine[brojac];
			ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[brojac] = trenutnaPozicijaYZvezdiceSkrivenePozadine[brojac];
		}
		for (brojac = 0;brojac < 10; brojac++)
		{
			PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[brojac] = ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[brojac];
			PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[brojac] = ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[brojac];
		}

		// The bound is BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU rather than a literal, and
		// LevelDeaktiviraj hides prikazZvezdicaPoen with the same bound. Both position arrays must
		// hold at least that many entries.
		for (brojac = 0; brojac < BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU; brojac++)
		{
			ZVEZDICA_POEN_UVECAN_KOORDINATA_X[brojac] = aktuelnaPozicijaXZvezdicaPoen[brojac];
			ZVEZDICA_POEN_UVECAN_KOORDINATA_Y[brojac] = aktuelnaPozicijaYZvezdicaPoen[brojac];
		}
		
		for (brojac = 0;brojac < 3; brojac++)
		{
			SRCE_UVECAN_KOORDINATA_X[brojac] = aktuelnaPozicijaXSrca[brojac];
			SRCE_UVECAN_KOORDINATA_Y[brojac] = aktuelnaPozicijaYSrca[brojac];
			
			POEN_SRCE_UVECAN_KOORDINATA_X[brojac] = aktuelnaPozicijaXPoenSrce[brojac];
			POEN_SRCE_UVECAN_KOORDINATA_Y[brojac] = aktuelnaPozicijaYPoenSrce[brojac];
		}
		// Fixed count of 600 heart star effects. Both the source and the destination arrays must
		// have at least 600 entries, or the loop throws.
		for (brojac = 0; brojac < 600; brojac++)
		{
			ZVEZDICA_POEN_SRCE_UVECAN_KOORDINATA_X[brojac] = aktuelnaPozicijaXZvezdicaPoenSrce[brojac];
			ZVEZDICA_POEN_SRCE_UVECAN_KOORDINATA_Y[brojac] = aktuelnaPozicijaYZvezdicaPoenSrce[brojac];
		}
		
		for (brojac = 0;brojac < 3; brojac++)
		{
			SIDRO_UVECAN_KOORDINATA_X[brojac] = aktuelnaPozicijaXSidra[brojac];
			SIDRO_UVECAN_KOORDINATA_Y[brojac] = aktuelnaPozicijaYSidra[brojac];
			
			POEN_SIDRO_UVECAN_KOORDINATA_X[brojac] = aktuelnaPozicijaXPoenSidro[brojac];
			POEN_SIDRO_UVECAN_KOORDINATA_Y[brojac] = aktuelnaPozicijaYPoenSidro[brojac];
		}
		for (brojac = 0; brojac < 600; brojac++)
		{
			ZVEZDICA_POEN_SIDRO_UVECAN_KOORDINATA_X[brojac] = aktuelnaPozicijaXZvezdicaPoenSidro[brojac];
			ZVEZDICA_POEN_SIDRO_UVECAN_KOORDINATA_Y[brojac] = aktuelnaPozicijaYZvezdicaPoenSidro[brojac];
		}
		
		
		// The copy must come before the zeroing below; reversed, the zoomed center would always be
		// stored as 0,0.
		pozadinaCentarXOsaUvecan = pozadinaCentarXOsa;
		pozadinaCentarYOsaUvecan = pozadinaCentarYOsa;
		
		pozadinaCentarXOsa = 0f;
		pozadinaCentarYOsa = 0f ;
		
		zumiranjeUkljuceno = false;
	}

	/// <summary>
	/// Starts a hidden-location zoom. It restarts the same timeOfAnimationZoomIn used by the main
	/// zoom but raises the separate hidden-location flag.
	/// </summary>
	public void PostaviPocetnuPozicjiuElemenataZumiranjaSkrivenaLokacija()
	{
		timeOfAnimationZoomIn =0.0f;
		zumiranjeUkljucenoSkrivenaLokacija = true;
	}
	
	public void PostaviKrajnjuPozicjiuElemenataZumiranjaSkrivenaLokacija()
	{
		int brojac;

		timeOfAnimationZoomIn =0.0f;
		
		// Only the hidden-location slots 30–39 are copied, so the main-background zoomed
		// coordinates from slots 0–29 are left as they were.
		for (brojac = 30; brojac < 40; brojac++)
		{
			PREDMET_UVECAN_KOORDINATA_X[brojac] = aktuelnaPozicijaXPredmeta[brojac];
			PREDMET_UVECAN_KOORDINATA_Y[brojac] = aktuelnaPozicijaYPredmeta[brojac];
			POEN_UVECAN_KOORDINATA_X[brojac] = aktuelnaPozicijaXPoen[brojac];
			POEN_UVECAN_KOORDINATA_Y[brojac] = aktuelnaPozicijaYPoen[brojac];
		}
		
		// Same copy-then-zero order as the main version, applied to the hidden background center.
		skrivenaPozadinaCentarXOsaUvecan = skrivenaPozadinaCentarXOsa;
		skrivenaPozadinaCentarYOsaUvecan = skrivenaPozadinaCentarYOsa;
		
		skrivenaPozadinaCentarXOsa = 0f;
		skrivenaPozadinaCentarYOsa = 0f ;
		
		zumiranjeUkljucenoSkrivenaLokacija = false;
	}

	//cheatOnSwitch: >=2 za porte do drugih lokacija
	public void LevelAktiviraj(bool cheatOn, int cheatOnSwitch)
	{
		//Podesavanje poena i vremena u uglovima SCREEN-a
		textScore.transform.localPosition = new Vector3(-887.0f, 491.0f, 0);
		textTime.transform.localPosition = new Vector3(587.0f, 491.0f, 0);
	
		// cheatOnSwitch is read only for the port circle below. The item, heart and anchor cheat
		// circles depend on cheatOn alone.
		bool cheatOnIPC = cheatOn;
		int cheatOnSwitchIPC = cheatOnSwitch;
		
		pozadina.SetActive(true);
		// The port to the hidden background is visible only when
		// DaLiPostojiSkriveniPredmetUSkrivenojPozadini reports an item there.
		if (DaLiPostojiSkriveniPredmetUSkrivenojPozadini())
		{
			portDoSkrivenePozadine.SetActive(true);
		}
		else
		{
			portDoSkrivenePozadine.SetActive(false);
		}
		// The cheat circle on the port needs both cheating turned on and a switch value of 2 or
		// more. For example, cheatOn with switch 1 keeps it hidden.
		if (cheatOn && cheatOnSwitchIPC >= 2)
		{
			krugZaVaranjePortaSkrivenePozadine.SetActive(true);
		}
		else
		{
			krugZaVaranjePortaSkrivenePozadine.SetActive(false);
		}
		podlogaZaHint.SetActive(true);
		slikaZaHint.SetActive(true);
		podlogaZaImenaPredmeta.SetActive(true);
		zoomIn.SetActive(true);
		// The level always opens on the main background, so the hidden-location zoom control
		// starts hidden.
		zoomInSkrivenaLokacija.SetActive(false);
		backToMainMenu.SetActive(true);
		albumZivotinja.SetActive(true);
		albumBrodova.SetActive(true);
		score.SetActive(true);
		time.SetActive(true);
		
		int brojac;
		// Goes through the 30 main-background items. A found item (flag 1) hides both its sprites.
		// Any other value shows the predmeti sprite. predmetiCeli stays off in both cases.
		for (brojac = 0; brojac < 30; brojac++)
		{
			if (currentPlayerDaLiJeNadjenDatiPredmet[brojac] == 1)
			{
				predmeti[brojac].SetActive(false);
				predmetiCeli[brojac].SetActive(false);
			}
			else
			{
				predmeti[brojac].SetActive(true);
				predmetiCeli[brojac].SetActive(false);
			}
			krugZaVaranje[brojac].SetActive(false);
			// A cheat circle appears only for a sought, unfound item whose index is among the 6
			// entries of nizIndexaDaLiSeTraziDatiPredmet. For example, if that array holds 12 and
			// item 12 is sought but not found, circle 12 is turned on.
			if (cheatOnIPC && currentPlayerDaLiSeTraziDatiPredmet[brojac] == 1 && currentPlayerDaLiJeNadjenDatiPredmet[brojac] == 0)
			{
				int brojac2;
				for (brojac2 = 0; brojac2 < 6; brojac2++)
				{
					if (nizIndexaDaLiSeTraziDatiPredmet[brojac2] == brojac)
					{
						krugZaVaranje[brojac].SetActive(true);
					}
				}
			}
		}
		
		// Each of the 3 anchors gets a cheat circle when cheating is on and that anchor is not yet
		// found.
		for (brojac = 0;brojac < 3; brojac++)
		{
			krugZaVaranjeSidro[brojac].SetActive(false);
			if (cheatOnIPC && currentPlayerDaLiJeNadjenoDatoSidro[brojac] == 0)
			{
				krugZaVaranjeSidro[brojac].SetActive(true);
			}
		}
		
		
		//srce
		for (brojac = 0;brojac < 3; brojac++)
		{
			// Only unfound hearts are switched on here. Found hearts are not touched, so they stay
			// off after LevelDeaktiviraj.
			if (currentPlayerDaLiJeNadjenoDatoSrce[brojac] == 0)
			{
				srce[brojac].SetActive(true);
				srceCelo[brojac].SetActive(false);
			}
		}
		
		for (brojac = 0;brojac < 3; brojac++)
		{
			krugZaVaranjeSrce[brojac].SetActive(false);
			if (cheatOnIPC && currentPlayerDaLiJeNadjenoDatoSrce[brojac] == 0)
			{
				krugZaVaranjeSrce[brojac].SetActive(true);
			}
		}
		
		//sidro
		for (brojac = 0;brojac < 3; brojac++)
		{
			if (currentPlayerDaLiJeNadjenoDatoSidro[brojac] == 0)
			{
				sidro[brojac].SetActive(true);
				sidroCelo[brojac].SetActive(false);
			}
		}
		// Sets the same anchor cheat circles again, by the same rule as before.
		for (brojac = 0;brojac < 3; brojac++)
		{
			krugZaVaranjeSidro[brojac].SetActive(false);
			if (cheatOnIPC && currentPlayerDaLiJeNadjenoDatoSidro[brojac] == 0)
			{
				krugZaVaranjeSidro[brojac].SetActive(true);
			}
		}
		
		
		//hintHint
		if (trenutnoVremePunjenjaHint >= UKUPNO_VREME_PUNJENJA_HINT)
		{
			// The hint indicator is on only when the hint charge has reached
			// UKUPNO_VREME_PUNJENJA_HINT. Calling PostaviTrenutnoVremePunjenjaHint(false) first
			// therefore shows it.
			hintHint.SetActive(true);
		}
		else
		{
			hintHint.SetActive(false);
		}
		
		slikaZaIspisPredmeta.SetActive(true);
		slikaZaIspisPredmetaKadaPadaju.SetActive(true);
		slikaZaIspisPreostalogBrojaPredmeta.SetActive(true);
		
		slikaZaOstaleTextoveULevelu.SetActive(true);

		// All 8 hint stars on both backgrounds start hidden, and the hint effect turns them on
		// later.
		for (brojac = 0;brojac < 8; brojac++)
		{
			zvezdicaZaHint[brojac].SetActive(false);
			zvezdicaZaHintSkriveneLokacije[brojac].SetActive(false);
		}
		
		// Counts found flags across all 40 slots, hidden-location items included. The total is
		// shown as "found/total". For example, 7 found with UKUPAN_BROJ_PREDMETA_KOJI_SE_TRAZE at
		// 10 gives 7, the localized separator, then 10.
		brojNadjenihPredmetaUOvomLevelu = 0;
		for (brojac = 0;brojac < 40; brojac++)
		{
			if (currentPlayerDaLiJeNadjenDatiPredmet[brojac] == 1)
			{
				brojNadjenihPredmetaUOvomLevelu += 1;
			}
		}
		
		//ispisPreostalogBrojaPredmeta[2]-->(nadjeni/svi_predmeti_koji_se_traze_u_levelu)
		ispisPreostalogBrojaPredmeta[2].text = System.Convert.ToString(brojNadjenihPredmetaUOvomLevelu) + stringZaLokalizacijuPrikazaKoseCrteZaBrojPredmeta + System.Convert.ToString(UKUPAN_BROJ_PREDMETA_KOJI_SE_TRAZE);
		
		// The found-heart count also seeds brojAnimiranihZivotinjaUOvomLevelu, so the two start
		// equal. Text slot 0 shows hearts out of 3.
		brojNadjenihSrcaUOvomLevelu = 0;
		for (brojac = 0; brojac < 3; brojac++ )
		{
			if (currentPlayerDaLiJeNadjenoDatoSrce[brojac] == 1)
			{
				brojNadjenihSrcaUOvomLevelu += 1;
			}
		}
		brojAnimiranihZivotinjaUOvomLevelu = brojNadjenihSrcaUOvomLevelu;
		
		ispisPreostalogBrojaPredmeta[0].text = System.Convert.ToString(brojNadjenihSrcaUOvomLevelu) + stringZaLokalizacijuPrikazaKoseCrteZaBrojPredmeta + System.Convert.ToString(3);
		
		brojNadjenihSidraUOvomLevelu = 0;
		for (brojac = 0; brojac < 3; brojac++ )
		{
			if (currentPlayerDaLiJeNadjenoDatoSidro[brojac] == 1)
			{
				brojNadjenihSidraUOvomLevelu += 1;
			}
		}

		// Text slot 3 shows anchors out of 3. Slot 1 is not written here.
		ispisPreostalogBrojaPredmeta[3].text = System.Convert.ToString(brojNadjenihSidraUOvomLevelu) + stringZaLokalizacijuPrikazaKoseCrteZaBrojPredmeta + System.Convert.ToString(3);


		// Activates the first n anchor indicators, where n is the number of found anchors,
		// whichever anchors those were. For example, finding only anchor 2 still lights indicator
		// 0. Indicators above n are not turned off here.
		for (brojac = 0;brojac < 3; brojac++)
		{
			if (brojNadjenihSidraUOvomLevelu > brojac)
			{
				prikazSidraZaBrodove[brojac].SetActive(true);
			}
		}
		
		watchOutJeAktiviran = false;
		
		return;
	}
	
	
	
	/// <summary>
	/// A new game starts with a full hint charge. A continued game keeps whatever value
	/// trenutnoVremePunjenjaHint already holds.
	/// </summary>
	public void PostaviTrenutnoVremePunjenjaHint(bool nastavljaSePrethodnaIgra)
	{
		if (!nastavljaSePrethodnaIgra)
		{
			trenutnoVremePunjenjaHint = UKUPNO_VREME_PUNJENJA_HINT;
		}
	}
	
	
	/// <summary>
	/// Turns off every object of the level on both backgrounds, including dialogs, albums and
	/// result screens. It also resets the sorting order of items, hint stars and point labels to 1,
	/// so a raised order from the previous play does not carry over into the next activation.
	/// </summary>
	public void LevelDeaktiviraj()
	{
		int brojac;
		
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
		for (brojac = 0; brojac < 30; brojac++)
		{
			zvezdiceZaPortDoSkrivenePozadine[brojac].SetActive(false);
		}
		for (brojac = 0;brojac < 10; brojac++)
		{
			ppZvezdiceZaPortDoSkrivenePozadine[brojac].SetActive(false);
		}
		// Covers all 40 slots, hidden-location items included, while LevelAktiviraj only sets
		// slots 0–29.
		for (brojac = 0; brojac < 40; brojac++)
		{
			predmeti[brojac].SetActive(false);
			predmeti[brojac].GetComponent<Renderer>().sortingOrder = 1;
			predmetiCeli[brojac].SetActive(false);
			predmetiCeli[brojac].GetComponent<Renderer>().sortingOrder = 1;
		}
		for (brojac = 0; brojac < 40; brojac++)
		{
			krugZaVaranje[brojac].SetActive(false);
		}		
		for (brojac = 0; brojac < 3; brojac++)
		{
			srce[brojac].SetActive(false);
			srceCelo[brojac].SetActive(false);
		}
		for (brojac = 0; brojac < 3; brojac++)
		{
			krugZaVaranjeSrce[brojac].SetActive(false);
		}
		for (brojac = 0; brojac < 9; brojac++)
		{
			zivotinje[brojac].SetActive(false);
		}
		for (brojac = 0; brojac < 3; brojac++)
		{
			sidro[brojac].SetActive(false);
			sidroCelo[brojac].SetActive(false);
			prikazSidraZaBrodove[brojac].SetActive(false);
		}
		for (brojac = 0; brojac < 3; brojac++)
		{
			krugZaVaranjeSidro[brojac].SetActive(false);
		}	
		for (brojac = 0;brojac < 3;brojac++)
		{
			brodovi[brojac].SetActive(false);
		}
		for (brojac = 0;brojac < 6;brojac++)
		{
			podlogaZaPrikazPredmeta[brojac].SetActive(false);
		}
		slikaZaIspisPredmeta.SetActive(false);
		slikaZaIspisPredmetaKadaPadaju.SetActive(false);
		slikaZaIspisPreostalogBrojaPredmeta.SetActive(false);
		slikaZaOstaleTextoveULevelu.SetActive(false);
		slikaZaHint.SetActive(false);
		
		for (brojac = 0; brojac<8; brojac++)
		{
			zvezdicaZaHint[brojac].SetActive(false);
			zvezdicaZaHint[brojac].GetComponent<Renderer>().sortingOrder = 1;
			zvezdicaZaHintSkriveneLokacije[brojac].SetActive(false);
			zvezdicaZaHintSkriveneLokacije[brojac].GetComponent<Renderer>().sortingOrder = 1;
		}
		
		for (brojac = 0; brojac < 40; brojac++)
		{
			prikazPoena[brojac].SetActive(false);
			prikazPoenaSkrivenaLokacija[brojac].SetActive(false);
			prikazPoena[brojac].GetComponent<Renderer>().sortingOrder = 1;
			prikazPoenaSkrivenaLokacija[brojac].GetComponent<Renderer>().sortingOrder = 1;
		}
		for (brojac = 0; brojac < 3; brojac++)
		{
			prikazPoenaSrce[brojac].SetActive(false);
			prikazPoenaSrce[brojac].GetComponent<Renderer>().sortingOrder = 1;
		}
		for (brojac = 0; brojac < 3; brojac++)
		{
			prikazPoenaSidro[brojac].SetActive(false);
			prikazPoenaSidro[brojac].GetComponent<Renderer>().sortingOrder = 1;
		}
		
		// Uses the same bound as the matching copy in PostaviKrajnjuPozicjiuElemenataZumiranja,
		// and hides both the main and hidden-location variants.
		for (brojac = 0; brojac < BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU; brojac++)
		{
			prikazZvezdicaPoen[brojac].SetActive(false);
			prikazZvezdicaPoenSkrivenaLokacija[brojac].SetActive(false);
		}
		for (brojac = 0; brojac < 600; brojac++)
		{
			prikazZvezdicaPoenSrce[brojac].SetActive(false);
		}
		for (brojac = 0; brojac < 600; brojac++)
		{
			prikazZvezdicaPoenSidro[brojac].SetActive(false);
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
		
		// The score and time result stars are hidden up to their maximum counts, so no star from a
		// previous result screen stays visible.
		for (brojac = 0; brojac < MAX_BROJ_ZVEZDICA_IZ_SCORE_LEVEL_COMPLETED; brojac++)
		{
			zvezdicaScore[brojac].SetActive(false);
		}
		for (brojac = 0; brojac < MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED; brojac++)
		{
			zvezdicaTime[brojac].SetActive(false);
		}
		
		// Empty strings clear the result texts so old numbers do not show before the next result
		// screen fills them.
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
		// The animal album covers UKUPAN_BROJ_SVIH_ZIVOTINJA entries, and the ship album below
		// uses a fixed 60. Both the picture and the silhouette of each entry are hidden.
		for (brojac = 0; brojac < UKUPAN_BROJ_SVIH_ZIVOTINJA; brojac++)
		{
			zivotinjeAlbum[brojac].SetActive(false);
			zivotinjeAlbumSilueta[brojac].SetActive(false);
		}
		
		podlogaZaPrikazBrodova.SetActive(false);
		brodoviStrelicaPrevious.SetActive(false);
		brodoviStrelicaNext.SetActive(false);
		brodoviBack.SetActive(false);
		slikaZaIspisImenaBrodova.SetActive(false);
		for (brojac = 0; brojac < 60; brojac++)
		{
			brodoviAlbum[brojac].SetActive(false);
			brodoviAlbumSilueta[brojac].SetActive(false);
		}
		
		levelFinishedDobijenaSlikaPozadina.SetActive(false);
		levelFinishedDobijenaSlikaOK.SetActive(false);
		levelFinishedSlikaZaPrikazSlike.SetActive(false);
		
		return;
	}
	
	
	/// <summary>
	/// Restarts the fade-in timer. Used together with LevelZatamni, which drops the colors to
	/// transparent black for the fade to start from.
	/// </summary>
	public void SetTimeOfAnimationFadeInToZero()
	{
		timeOfAnimationFadeIn = 0.0f;
	}
	
	
	/// <summary>
	/// Sets the level's visible elements to fully transparent black, with alpha 0, as the starting
	/// point for a fade-in. Reading Renderer.material gives each object its own material instance,
	/// so these color changes do not reach other objects that share the original material.
	/// </summary>
	public void LevelZatamni()
	{
		int brojac;
		
		pozadina.GetComponent<Renderer>().material.color = new Color(0, 0, 0, 0);
		podlogaZaHint.GetComponent<Renderer>().material.color = new Color(0, 0, 0, 0);
		hintHint.GetComponent<Renderer>().material.color = new Color(0, 0, 0, 0);
		podlogaZaImenaPredmeta.GetComponent<Renderer>().material.color = new Color(0, 0, 0, 0);
		zoomIn.GetComponent<Renderer>().material.color = new Color(0, 0, 0, 0);
		zoomInSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(0, 0, 0, 0);
		backToMainMenu.GetComponent<Renderer>().material.color = new Color(0, 0, 0, 0);
		albumZivotinja.GetComponent<Renderer>().material.color = new Color(0, 0, 0, 0);
		albumBrodova.GetComponent<Renderer>().material.color = new Color(0, 0, 0, 0);
		score.GetComponent<Renderer>().material.color = new Color(0, 0, 0, 0);
		time.GetComponent<Renderer>().material.color = new Color(0, 0, 0, 0);
		portDoSkrivenePozadine.GetComponent<Renderer>().material.color = new Color(0, 0, 0, 0);
		krugZaVaranjePortaSkrivenePozadine.GetComponent<Renderer>().material.color = new Color(0, 0, 0, 0);
		skrivenaPozadina.GetComponent<Renderer>().material.color = new Color(0, 0, 0, 0);
		okvirSkrivenePozadine.GetComponent<Renderer>().material.color = new Color(0, 0, 0, 0);
		for (brojac = 0; brojac < 30; brojac++)
		{
			zvezdiceZaPortDoSkrivenePozadine[brojac].GetComponent<Renderer>().material.color = new Color(0, 0, 0, 0);
		}
		for (brojac = 0;brojac < 10; brojac++)
		{
			ppZvezdiceZaPortDoSkrivenePozadine[brojac].GetComponent<Renderer>().material.color = new Color(0, 0, 0, 0);
		}
		// Stores the hint panel's child Image components in the images field and makes each one
		// transparent.
		images = slikaZaHint.GetComponentsInChildren<Image>();
		foreach(var slika in images)
		{
			slika.color = new Color(0.0f,0.0f,0.0f,0);
		}
		// Only the 30 main-background items are darkened. The hidden-location slots 30–39 keep
		// their colors.
		for (brojac = 0; brojac < 30; brojac++)
		{
			predmeti[brojac].GetComponent<Renderer>().material.color = new Color(0, 0, 0, 0);
			predmetiCeli[brojac].GetComponent<Renderer>().material.color = new Color(0, 0, 0, 0);
		}
		for (brojac = 0; brojac < 30; brojac++)
		{
			krugZaVaranje[brojac].GetComponent<Renderer>().material.color = new Color(0, 0, 0, 0);
		}		
		for (brojac = 0; brojac < 3; brojac++)
		{
			krugZaVaranjeSrce[brojac].GetComponent<Renderer>().material.color = new Color(0, 0, 0, 0);
		}		
		for (brojac = 0; brojac < 3; brojac++)
		{
			krugZaVaranjeSidro[brojac].GetComponent<Renderer>().material.color = new Color(0, 0, 0, 0);
		}
		// Covers the 6 item-name texts and their 6 backing panels, matching the 6 sought-item
		// slots used for the cheat circles.
		for (brojac = 0; brojac < 6; brojac++)
		{
			ispisPredmeta[brojac].color = new Color(0, 0, 0, 0);
			podlogaZaPrikazPredmeta[brojac].GetComponent<Renderer>().material.color = new Color(0, 0, 0, 0);
		}
		// All 4 count texts are darkened, including slot 1, which LevelAktiviraj does not write.
		for (brojac = 0; brojac < 4; brojac++)
		{
			ispisPreostalogBrojaPredmeta[brojac].color = new Color(0, 0, 0, 0);
		}
		for (brojac = 0; brojac < 3; brojac++)
		{
			srce[brojac].GetComponent<Renderer>().material.color = new Color(0, 0, 0, 0);
			srceCelo[brojac].GetComponent<Renderer>().material.color = new Color(0, 0, 0, 0);
		}
		for (brojac = 0; brojac < 3; brojac++)
		{
			sidro[brojac].GetComponent<Renderer>().material.color = new Color(0, 0, 0, 0);
			sidroCelo[brojac].GetComponent<Renderer>().material.color = new Color(0, 0, 0, 0);
			prikazSidraZaBrodove[brojac].GetComponent<Renderer>().material.color = new Color(0, 0, 0, 0);
		}
		for (brojac = 0; brojac < 9; brojac++)
		{
			zivotinje[brojac].GetComponent<Renderer>().material.color = new Color(0, 0, 0, 0);
		}	
		for (brojac = 0; brojac < 3; brojac++)
		{
			brodovi[brojac].GetComponent<Renderer>().material.color = new Color(0, 0, 0, 0);
		}
		for (brojac = 0;brojac < 8; brojac++)
		{
			zvezdicaZaHint[brojac].GetComponent<Renderer>().material.color = new Color(0, 0, 0, 0);
			zvezdicaZaHintSkriveneLokacije[brojac].GetComponent<Renderer>().material.color = new Color(0, 0, 0, 0);
		}
		
		
		// Score and time texts use the UI text color instead of a renderer material, so they are
		// set directly.
		textScore.color = new Color(0,0,0,0);
		textTime.color = new Color(0,0,0,0);
		
		return;
	}
	
}
