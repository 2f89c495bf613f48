/*
 * Shows, hides and resets the scene objects of one level, and handles the bookkeeping for zooming
 * in on the main and hidden locations. Each zoom has a start method that resets
 * timeOfAnimationZoomIn and raises a flag, and an end method. The end method copies the current
 * positions into the UVECAN arrays, moves the background center into its Uvecan fields, zeroes the
 * center and clears the flag. LevelAktiviraj reads the currentPlayer found and sought flags to
 * choose which objects, cheat circles and counters appear. LevelDeaktiviraj hides the whole level
 * and restores default sorting orders. LevelZatamni sets every level graphic to a color whose
 * components are all zero.
 */
using System;
using UnityEngine;
using UnityEngine.UI;



public partial class Level05 : MonoBehaviour
{



	/// <summary>
	/// Function for setting scale of the name of remaining objects in the level
	/// </summary>
	public void PostaviSkaliranjeIspisaPredmeta()
	{
		// Works out a label width and scale for each of the 40 object names. The width is an
		// estimate from the character count, not a measurement of the rendered font.
		for (int i = 0; i < 40; i++)
		{
			float trenutnaSirinaIspisaPredmetaUPixelima = 0.0f;
			// Every character adds the same PROSECNA_SIRINA_SLOVA, so the width is simply name
			// length times that constant. An empty name gives width 0 and falls through to scale
			// 1.
			foreach (char charTrenutnogImenaIspisaPredmeta in imenaSvihPredmeta[i])
			{
				trenutnaSirinaIspisaPredmetaUPixelima += PROSECNA_SIRINA_SLOVA;
			}
			// Widths are capped at 420. For example, if the average width were 20 and the name had
			// 30 characters, the width would be 600, so the stored width becomes 420 and the scale
			// becomes 420 / 600 = 0.7.
			if (trenutnaSirinaIspisaPredmetaUPixelima > 420.0f)
			{
				sirinaIspisaPredmetaUPixelima[i] = 420.0f;
				// The width is over 420 in this branch, so the scale is always between 0 and 1 and
				// shrinks the label to fit the cap.
				scaleIspisaPredmeta[i] = 420.0f / trenutnaSirinaIspisaPredmetaUPixelima;
			}
			else
			{
				// A name that fits keeps its estimated width and is drawn at full scale.
				sirinaIspisaPredmetaUPixelima[i] = trenutnaSirinaIspisaPredmetaUPixelima;
				scaleIspisaPredmeta[i] = 1.0f;
			}
		}
	}



	/// <summary>
	/// Function for starting the zoom in of all the objects
	/// </summary>
	public void PostaviPocetnuPozicjiuElemenataZumiranja()
	{



		// Only the timer and the flag change here. No position is touched, and the end method
		// later snapshots whatever positions exist at that moment.
		timeOfAnimationZoomIn = 0.0f;
		zumiranjeUkljuceno = true;



	}



	/// <summary>
	/// Function for setting the final positions of all the objects for zoom in
	/// </summary>
	public void PostaviKrajnjuPozicjiuElemenataZumiranja()
	{


		// Restarts the timer so that the next zoom is timed from zero.
		timeOfAnimationZoomIn = 0.0f;

		// Covers only objects 0 to 29, which belong to the main location. Indices 30 to 39 are
		// copied by the hidden-location variant below.
		for (int i = 0; i < 30; i++)
		{
			// Stores each object's current position and its points label position as the zoomed-in
			// coordinates.
			PREDMET_UVECAN_KOORDINATA_X [i] = aktuelnaPozicijaXPredmeta [i];
			PREDMET_UVECAN_KOORDINATA_Y [i] = aktuelnaPozicijaYPredmeta [i];
			POEN_UVECAN_KOORDINATA_X [i] = aktuelnaPozicijaXPoen [i];
			POEN_UVECAN_KOORDINATA_Y [i] = aktuelnaPozicijaYPoen [i];
		}

		PORT_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X = aktuelnaPozicijaXPortaDoSkrivenePozadine;
		PORT_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y = aktuelnaPozicijaYPortaDoSkrivenePozadine;

		// Star positions for both port animations are saved, each with its own count constant.
		for (int i = 0; i < BROJ_ZVEZDICA_U_ANIMACIJI_PORTA_DO_SKRIVENE_POZADINE; i++)
		{
			ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X [i] = trenutnaPozicijaXZvezdiceSkrivenePozadine [i];
			ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y [i] = trenutnaPozicijaYZvezdiceSkrivenePozadine [i];
		}

		for (int i = 0; i < BROJ_ZVEZDICA_U_ANIMACIJI_PORTA_DO_SKRIVENE_POZADINE_POGODAK; i++)
		{
			PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X [i] = ppTrenutnaPozicijaXZvezdiceSkrivenePozadine [i];
			PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y [i] = ppTrenutnaPozicijaYZvezdiceSkrivenePozadine [i];
		}

		// The point-star arrays are walked with a fixed count of 4000. Both the source and target
		// arrays must hold at least that many entries.
		for (int i = 0; i < 4000; i++)
		{
			ZVEZDICA_POEN_UVECAN_KOORDINATA_X [i] = aktuelnaPozicijaXZvezdicaPoen [i];
			ZVEZDICA_POEN_UVECAN_KOORDINATA_Y [i] = aktuelnaPozicijaYZvezdicaPoen [i];
		}

		for (int i = 0; i < UKUPAN_BROJ_SRCA_U_MESTU; i++)
		{
			SRCE_UVECAN_KOORDINATA_X [i] = aktuelnaPozicijaXSrca [i];
			SRCE_UVECAN_KOORDINATA_Y [i] = aktuelnaPozicijaYSrca [i];
			POEN_SRCE_UVECAN_KOORDINATA_X [i] = aktuelnaPozicijaXPoenSrce [i];
			POEN_SRCE_UVECAN_KOORDINATA_Y [i] = aktuelnaPozicijaYPoenSrce [i];
		}
			
		// Hearts and anchors share one count constant for their point stars, so both star loops
		// run the same number of times.
		for (int i = 0; i < BROJ_ZVEZDICA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU_SRCE_SIDRO; i++)
		{
			ZVEZDICA_POEN_SRCE_UVECAN_KOORDINATA_X [i] = aktuelnaPozicijaXZvezdicaPoenSrce [i];
			ZVEZDICA_POEN_SRCE_UVECAN_KOORDINATA_Y [i] = aktuelnaPozicijaYZvezdicaPoenSrce [i];
		}	

		for (int i = 0; i < UKUPAN_BROJ_SIDRA_U_MESTU; i++)
		{
			SIDRO_UVECAN_KOORDINATA_X [i] = aktuelnaPozicijaXSidra [i];
			SIDRO_UVECAN_KOORDINATA_Y [i] = aktuelnaPozicijaYSidra [i];
			POEN_SIDRO_UVECAN_KOORDINATA_X [i] = aktuelnaPozicijaXPoenSidro [i];
			POEN_SIDRO_UVECAN_KOORDINATA_Y [i] = aktuelnaPozicijaYPoenSidro [i];
		}

		for (int i = 0; i < BROJ_ZVEZDICA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU_SRCE_SIDRO; i++)
		{
			ZVEZDICA_POEN_SIDRO_UVECAN_KOORDINATA_X [i] = aktuelnaPozicijaXZvezdicaPoenSidro [i];
			ZVEZDICA_POEN_SIDRO_UVECAN_KOORDINATA_Y [i] = aktuelnaPozicijaYZvezdicaPoenSidro [i];
		}

		// The center must be copied before it is zeroed. Reversing these lines would store 0 as
		// the zoomed-in center.
		pozadinaCentarXOsaUvecan = pozadinaCentarXOsa;
		pozadinaCentarYOsaUvecan = pozadinaCentarYOsa;
		pozadinaCentarXOsa = 0.0f;
		pozadinaCentarYOsa = 0.0f;



		// Clearing the flag marks the main-location zoom as finished.
		zumiranjeUkljuceno = false;



	}



	/// <summary>
	/// Function for starting the zoom in of all the objects in hidden location
	/// </summary>
	public void PostaviPocetnuPozicjiuElemenataZumiranjaSkrivenaLokacija()
	{



		// Mirrors the main-location start, but raises the hidden-location flag instead.
		timeOfAnimationZoomIn = 0.0f;
		zumiranjeUkljucenoSkrivenaLokacija = true;



	}



	/// <summary>
	/// Function for setting the final positions of all the objects in hidden location for zoom in
	/// </summary>
	public void PostaviKrajnjuPozicjiuElemenataZumiranjaSkrivenaLokacija()
	{



		timeOfAnimationZoomIn = 0.0f;



		// Handles only objects 30 to 39, the hidden-location slice of the 40-entry arrays. No
		// hearts, anchors or stars are copied here.
		for (int i = 30; i < 40; i++)
		{
			PREDMET_UVECAN_KOORDINATA_X [i] = aktuelnaPozicijaXPredmeta [i];
			PREDMET_UVECAN_KOORDINATA_Y [i] = aktuelnaPozicijaYPredmeta [i];
			POEN_UVECAN_KOORDINATA_X [i] = aktuelnaPozicijaXPoen [i];
			POEN_UVECAN_KOORDINATA_Y [i] = aktuelnaPozicijaYPoen [i];
		}

		// Same order as the main location: save the hidden background center first, then zero it.
		skrivenaPozadinaCentarXOsaUvecan = skrivenaPozadinaCentarXOsa;
		skrivenaPozadinaCentarYOsaUvecan = skrivenaPozadinaCentarYOsa;
		skrivenaPozadinaCentarXOsa = 0.0f;
		skrivenaPozadinaCentarYOsa = 0.0f;



		zumiranjeUkljucenoSkrivenaLokacija = false;



	}



	/// <summary>
	/// Function for enabling the level
	/// </summary>
	public void LevelAktiviraj(bool cheatOn, int cheatOnSwitch)
	{



		// Places the score and time texts at fixed local positions on every activation.
		textScore.transform.localPosition = new Vector3(-887.0f, 491.0f, 0.0f);
		textTime.transform.localPosition = new Vector3(587.0f, 491.0f, 0.0f);



		bool cheatOntemp = cheatOn;
		int cheatOnSwitchTemp = cheatOnSwitch;



		pozadina.SetActive(true);



		// The port to the hidden background appears only when
		// DaLiPostojiSkriveniPredmetUSkrivenojPozadini reports a hidden object. Otherwise it is
		// explicitly hidden, so a state left from an earlier activation does not carry over.
		if (DaLiPostojiSkriveniPredmetUSkrivenojPozadini())
		{
			portDoSkrivenePozadine.SetActive(true);
		}
		else
		{
			portDoSkrivenePozadine.SetActive(false);
		}

		// The port's cheat circle needs both cheatOn and a switch value of at least 2. For
		// example, cheatOn true with switch 1 leaves the circle off.
		if ((cheatOn == true) && (cheatOnSwitch >= 2))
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
		// The level always opens in the main location, so the main zoom button is shown and the
		// hidden-location one is hidden.
		zoomInSkrivenaLokacija.SetActive(false);
		backToMainMenu.SetActive(true);



		albumZivotinja.SetActive(true);
		albumBrodova.SetActive(true);



		score.SetActive(true);
		time.SetActive(true);



		// Only objects 0 to 29 are set here. A found object hides both of its sprites. An unfound
		// one shows predmeti and keeps predmetiCeli off.
		for (int i = 0; i < 30; i++)
		{



			if (currentPlayerDaLiJeNadjenDatiPredmet[i] == 1)
			{
				predmeti [i].SetActive(false);
				predmetiCeli [i].SetActive(false);
			}
			else
			{
				predmeti [i].SetActive(true);
				predmetiCeli [i].SetActive(false);
			}
			// The circle is switched off first and then lit only when all of these hold: cheating
			// is on, the object is sought and not found, and its index appears among the first
			// UKUPAN_BROJ_PREDMETA_KOJI_SE_TRAZE_U_JEDNOM_MESTU entries of
			// nizIndexaDaLiSeTraziDatiPredmet. For example, object 5 listed at j = 2 gets a
			// circle.
			krugZaVaranje [i].SetActive(false);
			if (cheatOn && (currentPlayerDaLiSeTraziDatiPredmet [i] == 1) && (currentPlayerDaLiJeNadjenDatiPredmet [i] == 0))
			{
				for (int j = 0; j < UKUPAN_BROJ_PREDMETA_KOJI_SE_TRAZE_U_JEDNOM_MESTU; j++)
				{
					if (nizIndexaDaLiSeTraziDatiPredmet [j] == i)
					{
						krugZaVaranje [i].SetActive(true);
					}
				}

			}

		}



		// When cheating is on, every unfound anchor gets a circle. Found anchors stay without one.
		for (int i = 0; i < UKUPAN_BROJ_SIDRA_U_MESTU; i++)
		{
			krugZaVaranjeSidro[i].SetActive(false);
			if (cheatOn && (currentPlayerDaLiJeNadjenoDatoSidro [i] == 0))
			{
				krugZaVaranjeSidro [i].SetActive(true);
			}
		}



		// Only unfound hearts are touched; they show the heart and hide srceCelo. The active state
		// of found hearts is left as it was.
		for (int i = 0; i < UKUPAN_BROJ_SRCA_U_MESTU; i++)
		{
			if (currentPlayerDaLiJeNadjenoDatoSrce [i] == 0)
			{
				srce [i].SetActive(true);
				srceCelo [i].SetActive(false);
			}
		}



		for (int i = 0; i < UKUPAN_BROJ_SRCA_U_MESTU; i++)
		{
			krugZaVaranjeSrce [i].SetActive(false);
			if (cheatOn && (currentPlayerDaLiJeNadjenoDatoSrce [i] == 0))
			{
				krugZaVaranjeSrce [i].SetActive(true);
			}
		}



		// Same rule for anchors: unfound ones are shown and their sidroCelo is hidden, while found
		// ones are left unchanged.
		for (int i = 0; i < UKUPAN_BROJ_SIDRA_U_MESTU; i++)
		{
			if (currentPlayerDaLiJeNadjenoDatoSidro [i] == 0)
			{
				sidro [i].SetActive(true);
				sidroCelo [i].SetActive(false);
			}
		}



		for (int i = 0; i < UKUPAN_BROJ_SIDRA_U_MESTU; i++)
		{
			krugZaVaranjeSidro[i].SetActive(false);
			if (cheatOn && (currentPlayerDaLiJeNadjenoDatoSidro [i] == 0))
			{
				krugZaVaranjeSidro [i].SetActive(true);
			}
		}




		// The hint icon appears only once trenutnoVremePunjenjaHint has reached
		// UKUPNO_VREME_PUNJENJA_HINT.
		if (trenutnoVremePunjenjaHint >= UKUPNO_VREME_PUNJENJA_HINT)
		{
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



		// Hint stars for both locations start hidden on activation.
		for (int i = 0; i < MAX_BROJ_ZVEZDICA_IZ_HINT; i++)
		{
			zvezdicaZaHint [i].SetActive(false);

			zvezdicaZaHintSkriveneLokacije [i].SetActive(false);
		}



		int brojNadjenihPredmeta = 0;
		// The found count spans all 40 objects, hidden-location ones included. The visibility loop
		// above covers only 30.
		for (int i = 0; i < 40; i++)
		{
			if (currentPlayerDaLiJeNadjenDatiPredmet [i] == 1)
			{
				brojNadjenihPredmeta++;
			}
		}
		brojNadjenihPredmetaUOvomLevelu = brojNadjenihPredmeta;
		// The counter reads found count, then the separator string, then the total. For example, 7
		// found of 15 gives "7", the separator and "15". Slot 2 holds objects, slot 0 hearts and
		// slot 3 anchors. This method does not set slot 1.
		ispisPreostalogBrojaPredmeta [2].text = Convert.ToString(brojNadjenihPredmetaUOvomLevelu) + stringZaLokalizacijuPrikazaKoseCrteZaBrojPredmeta + Convert.ToString(UKUPAN_BROJ_PREDMETA_KOJI_SE_TRAZE);



		int brojNadjenihSrca = 0;
		for (int i = 0; i < UKUPAN_BROJ_SRCA_U_MESTU; i++)
		{
			if (currentPlayerDaLiJeNadjenoDatoSrce [i] == 1)
			{
				brojNadjenihSrca++;
			}
		}
		brojNadjenihSrcaUOvomLevelu = brojNadjenihSrca;
		// The animated animal count is set to the number of hearts found.
		brojAnimiranihZivotinjaUOvomLevelu = brojNadjenihSrcaUOvomLevelu;
		ispisPreostalogBrojaPredmeta [0].text = Convert.ToString(brojNadjenihSrcaUOvomLevelu) + stringZaLokalizacijuPrikazaKoseCrteZaBrojPredmeta + Convert.ToString(UKUPAN_BROJ_SRCA_U_MESTU);



		int brojNadjenihSidra = 0;
		for (int i = 0; i < UKUPAN_BROJ_SIDRA_U_MESTU; i++)
		{
			if (currentPlayerDaLiJeNadjenoDatoSidro [i] == 1)
			{
				brojNadjenihSidra++;
			}
		}

		brojNadjenihSidraUOvomLevelu = brojNadjenihSidra;

		ispisPreostalogBrojaPredmeta [3].text = Convert.ToString(brojNadjenihSidraUOvomLevelu) + stringZaLokalizacijuPrikazaKoseCrteZaBrojPredmeta + Convert.ToString(UKUPAN_BROJ_SIDRA_U_MESTU);



		// Shows anchor displays for the first min(found, 3) slots. For example, 2 anchors found
		// turns on indices 0 and 1. Slots beyond that are not hidden here.
		for (int i = 0; i < 3; i++)
		{
			if (brojNadjenihSidraUOvomLevelu > i)
			{
				prikazSidraZaBrodove [i].SetActive(true);
			}
		}



		// Resets the watch-out state on every activation.
		watchOutJeAktiviran = false;

	}



	/// <summary>
	/// If we are not continue from some saved game, we set the remaining hint time to maximum, in a case when we continue from saved game, that var will be already set from file
	/// </summary>
	public void PostaviTrenutnoVremePunjenjaHint(bool nastavljaSePrethodnaIgra)
	{
		// A new game starts with the hint fully charged. A continued game keeps the value loaded
		// from the save.
		if (nastavljaSePrethodnaIgra == false)
		{
			trenutnoVremePunjenjaHint = UKUPNO_VREME_PUNJENJA_HINT;
		}
	}



	/// <summary>
	/// Function for disabling the level
	/// </summary>
	public void LevelDeaktiviraj()
	{



		// Hides everything unconditionally, whatever the found state. Unlike activation, this
		// covers all 40 objects.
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

		for (int i = 0; i < BROJ_ZVEZDICA_U_ANIMACIJI_PORTA_DO_SKRIVENE_POZADINE; i++)
		{
			zvezdiceZaPortDoSkrivenePozadine [i].SetActive(false);
		}

		for (int i = 0; i < BROJ_ZVEZDICA_U_ANIMACIJI_PORTA_DO_SKRIVENE_POZADINE_POGODAK; i++)
		{
			ppZvezdiceZaPortDoSkrivenePozadine [i].SetActive(false);
		}

		for (int i = 0; i < 40; i++)
		{
			predmeti [i].SetActive(false);
			// Restores the default sorting order so that layering changes made during play do not
			// carry into the next activation.
			predmeti [i].GetComponent<Renderer>().sortingOrder = DEFAULT_SORTING_ORDER_FOR_PREDMETI;
			predmetiCeli [i].SetActive(false);
			predmetiCeli [i].GetComponent<Renderer>().sortingOrder = DEFAULT_SORTING_ORDER_FOR_PREDMETI;
		}

		for (int i = 0; i < 40; i++)
		{
			krugZaVaranje [i].SetActive(false);
		}

		for (int i = 0; i < UKUPAN_BROJ_SRCA_U_MESTU; i++)
		{
			srce [i].SetActive(false);
			srceCelo [i].SetActive(false);
		}

		for (int i = 0; i < UKUPAN_BROJ_SRCA_U_MESTU; i++)
		{
			krugZaVaranjeSrce [i].SetActive(false);
		}

		for (int i = 0; i < UKUPAN_BROJ_ZIVOTINJA_U_MESTU; i++)
		{
			zivotinje [i].SetActive(false);
		}

		for (int i = 0; i < UKUPAN_BROJ_SIDRA_U_MESTU; i++)
		{
			sidro [i].SetActive(false);
			sidroCelo [i].SetActive(false);
			prikazSidraZaBrodove [i].SetActive(false);
		}
		for (int i = 0; i < UKUPAN_BROJ_SIDRA_U_MESTU; i++)
		{
			krugZaVaranjeSidro[i].SetActive(false);
		}

		for (int i = 0; i < UKUPAN_BROJ_BRODOVA_U_MESTU; i++)
		{
			brodovi [i].SetActive(false);
		}

		for (int i = 0; i < MAX_BROJ_PREDMETA_KOJI_SE_PRIKAZUJU_NA_EKRANU_ZA_ODREDJENI_LEVEL; i++)
		{
			podlogaZaPrikazPredmeta [i].SetActive(false);
		}

		slikaZaIspisPredmeta.SetActive(false);
		slikaZaIspisPredmetaKadaPadaju.SetActive(false);
		slikaZaIspisPreostalogBrojaPredmeta.SetActive(false);
		slikaZaOstaleTextoveULevelu.SetActive(false);
		slikaZaHint.SetActive(false);

		// Hint stars for both locations are hidden and returned to the default sprite order.
		for (int i = 0; i < MAX_BROJ_ZVEZDICA_IZ_HINT; i++)
		{
			zvezdicaZaHint [i].SetActive(false);
			zvezdicaZaHint [i].GetComponent<Renderer>().sortingOrder = DEFAULT_SORTING_ORDER_FOR_SPRITES;

			zvezdicaZaHintSkriveneLokacije [i].SetActive(false);
			zvezdicaZaHintSkriveneLokacije [i].GetComponent<Renderer>().sortingOrder = DEFAULT_SORTING_ORDER_FOR_SPRITES;
		}

		// Points labels for both locations return to the text sorting order.
		for (int i = 0; i < 40; i++)
		{
			prikazPoena [i].SetActive(false);
			prikazPoenaSkrivenaLokacija [i].SetActive(false);
			prikazPoena [i].GetComponent<Renderer>().sortingOrder = DEFAULT_SORTING_ORDER_FOR_TEXTOVA;
			prikazPoenaSkrivenaLokacija [i].GetComponent<Renderer>().sortingOrder = DEFAULT_SORTING_ORDER_FOR_TEXTOVA;
		}

		for (int i = 0; i < UKUPAN_BROJ_SRCA_U_MESTU; i++)
		{
			prikazPoenaSrce [i].SetActive(false);
			prikazPoenaSrce [i].GetComponent<Renderer>().sortingOrder = DEFAULT_SORTING_ORDER_FOR_TEXTOVA;
		}

		for (int i = 0; i < UKUPAN_BROJ_SIDRA_U_MESTU; i++)
		{
			prikazPoenaSidro [i].SetActive(false);
			prikazPoenaSidro [i].GetComponent<Renderer>().sortingOrder = DEFAULT_SORTING_ORDER_FOR_TEXTOVA;
		}

		// Uses the same fixed count of 4000 as the zoom snapshot for the point-star objects.
		for (int i = 0; i < 4000; i++)
		{
			prikazZvezdicaPoen [i].SetActive(false);
			prikazZvezdicaPoenSkrivenaLokacija [i].SetActive(false);
		}

		for (int i = 0; i < BROJ_ZVEZDICA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU_SRCE_SIDRO; i++)
		{
			prikazZvezdicaPoenSrce [i].SetActive(false);
		}

		for (int i = 0; i < BROJ_ZVEZDICA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU_SRCE_SIDRO; i++)
		{
			prikazZvezdicaPoenSidro [i].SetActive(false);
		}

		// Hides the leave, time-up, level-finished, watch-out and relaxed-mode dialogs in both
		// their main and hidden-location forms.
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

		for (int i = 0; i < MAX_BROJ_ZVEZDICA_IZ_SCORE_LEVEL_COMPLETED; i++)
		{
			zvezdicaScore [i].SetActive(false);
		}
		for (int i = 0; i < MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED; i++)
		{
			zvezdicaTime [i].SetActive(false);
		}
		// The level-completed texts are emptied rather than hidden, so no old values remain when
		// the panel is shown again.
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

		// Every album entry and silhouette is hidden for both animals and ships, using the totals
		// across all levels.
		for (int i = 0; i < UKUPAN_BROJ_SVIH_ZIVOTINJA; i++)
		{
			zivotinjeAlbum [i].SetActive(false);
			zivotinjeAlbumSilueta [i].SetActive(false);
		}

		podlogaZaPrikazBrodova.SetActive(false);
		brodoviStrelicaPrevious.SetActive(false);
		brodoviStrelicaNext.SetActive(false);
		brodoviBack.SetActive(false);
		slikaZaIspisImenaBrodova.SetActive(false);

		for (int i = 0; i < UKUPAN_BROJ_SVIH_BRODOVA; i++)
		{
			brodoviAlbum [i].SetActive(false);
			brodoviAlbumSilueta [i].SetActive(false);
		}

		levelFinishedDobijenaSlikaPozadina.SetActive(false);
		levelFinishedDobijenaSlikaOK.SetActive(false);
		levelFinishedSlikaZaPrikazSlike.SetActive(false);

	}



	/// <summary>
	/// Function for setting the variable timeOfAnimationFadeIn to zero, which will be executed when we go to the next level, so that animation always start from zero
	/// </summary>
	public void SetTimeOfAnimationFadeInToZero()
	{
			// Resets the fade-in timer so that the next fade begins from zero.
			timeOfAnimationFadeIn = 0.0f;
	}



	/// <summary>
	/// Function for darkening the level
	/// </summary>
	public void LevelZatamni()
	{



		// Each color has all four components at zero, meaning black with zero alpha. The color is
		// written into each object's renderer material.
		pozadina.GetComponent<Renderer>().material.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
		podlogaZaHint.GetComponent<Renderer>().material.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
		hintHint.GetComponent<Renderer>().material.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
		podlogaZaImenaPredmeta.GetComponent<Renderer>().material.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
		zoomIn.GetComponent<Renderer>().material.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
		zoomInSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
		backToMainMenu.GetComponent<Renderer>().material.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
		albumZivotinja.GetComponent<Renderer>().material.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
		albumBrodova.GetComponent<Renderer>().material.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
		score.GetComponent<Renderer>().material.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
		time.GetComponent<Renderer>().material.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
		portDoSkrivenePozadine.GetComponent<Renderer>().material.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
		krugZaVaranjePortaSkrivenePozadine.GetComponent<Renderer>().material.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
		skrivenaPozadina.GetComponent<Renderer>().material.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
		okvirSkrivenePozadine.GetComponent<Renderer>().material.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);

		for (int i = 0; i < BROJ_ZVEZDICA_U_ANIMACIJI_PORTA_DO_SKRIVENE_POZADINE; i++)
		{
			zvezdiceZaPortDoSkrivenePozadine [i].GetComponent<Renderer>().material.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
		}

		for (int i = 0; i < BROJ_ZVEZDICA_U_ANIMACIJI_PORTA_DO_SKRIVENE_POZADINE_POGODAK; i++)
		{
			ppZvezdiceZaPortDoSkrivenePozadine [i].GetComponent<Renderer>().material.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
		}

		// The UI Images under slikaZaHint are gathered into the shared images field, and each one
		// is set individually because they are UI elements, not renderers.
		images = slikaZaHint.GetComponentsInChildren<Image>();
		foreach (Image image in images)
		{
			image.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
		}

		// Only objects 0 to 29 are darkened here, matching the main-location range.
		for (int i = 0; i < 30; i++)
		{
			predmeti [i].GetComponent<Renderer>().material.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
			predmetiCeli [i].GetComponent<Renderer>().material.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
		}

		for (int i = 0; i < 30; i++)
		{
			krugZaVaranje [i].GetComponent<Renderer>().material.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
		}

		for (int i = 0; i < UKUPAN_BROJ_SRCA_U_MESTU; i++)
		{
			krugZaVaranjeSrce [i].GetComponent<Renderer>().material.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
		}

		for (int i = 0; i < UKUPAN_BROJ_SIDRA_U_MESTU; i++)
		{
			krugZaVaranjeSidro [i].GetComponent<Renderer>().material.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
		}

		for (int i = 0; i < MAX_BROJ_PREDMETA_KOJI_SE_PRIKAZUJU_NA_EKRANU_ZA_ODREDJENI_LEVEL; i++)
		{
			ispisPredmeta [i].color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
			podlogaZaPrikazPredmeta [i].GetComponent<Renderer>().material.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
		}

		// All four counter slots are darkened, including slot 1, which LevelAktiviraj does not
		// fill.
		for (int i = 0; i < 4; i++)
		{
			ispisPreostalogBrojaPredmeta [i].color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
		}

		for (int i = 0; i < UKUPAN_BROJ_SRCA_U_MESTU; i++)
		{
			srce [i].GetComponent<Renderer> ().material.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
			srceCelo [i].GetComponent<Renderer> ().material.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
		}

		for (int i = 0; i < UKUPAN_BROJ_SIDRA_U_MESTU; i++)
		{
			sidro [i].GetComponent<Renderer> ().material.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
			sidroCelo [i].GetComponent<Renderer> ().material.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
			prikazSidraZaBrodove [i].GetComponent<Renderer> ().material.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
		}

		for (int i = 0; i < UKUPAN_BROJ_ZIVOTINJA_U_MESTU; i++)
		{
			zivotinje [i].GetComponent<Renderer>().material.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
		}

		for (int i = 0; i < UKUPAN_BROJ_BRODOVA_U_MESTU; i++)
		{
			brodovi [i].GetComponent<Renderer>().material.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
		}

		for (int i = 0; i < MAX_BROJ_ZVEZDICA_IZ_HINT; i++)
		{
			zvezdicaZaHint [i].GetComponent<Renderer>().material.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
		}
		for (int i = 0; i < MAX_BROJ_ZVEZDICA_IZ_HINT; i++)
		{
			zvezdicaZaHintSkriveneLokacije [i].GetComponent<Renderer>().material.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
		}

		// The score and time texts are darkened last, with the same all-zero color.
		textScore.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
		textTime.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
	}



}
