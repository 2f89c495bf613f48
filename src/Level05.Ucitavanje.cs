/*
 * Builds the whole Level05 scene in one pass by instantiating every prefab ("mustra…") the level
 * uses and placing the existing UI texts and toggle. First, helper calls prepare data that later
 * loops read. Then it creates the HUD, the main and hidden backgrounds, the searchable items with
 * their click circles and point labels, and pools of star effects. After that come the pause,
 * time-up, level-finished and mode dialogs, and the animal and ship albums. Most objects on the
 * main background have a twin on the hidden background, shifted by
 * POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU in x and usually by KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE
 * downward in y. Every target array must already be allocated at least as long as its loop, or
 * Instantiate assignments throw IndexOutOfRangeException.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

public partial class Level05 : MonoBehaviour
{
	/// <summary>
	/// Creates objects and sets positions only; it does not check for or destroy objects from an
	/// earlier call, so calling it twice leaves two full copies of the scene.
	/// </summary>
	public void GamePlayUcitaj()
	{
		// These helpers run before any Instantiate call, so whatever they set is in place when the
		// loops below read scaleIspisaPredmeta, pozicijaZivotinjeX/Y and pozicijaBrodaX/Y.
		PreuzmiPocetnePozicijePredmeta();
		PostaviSkaliranjeIspisaPredmeta();
		UzmiPozicijeZivotinja();
		UzmiImenaZivotinja();
		UzmiPozicijeBrodova();
		UzmiImenaBrodova();

		pozadina = Instantiate(mustraPozadina, new Vector3(0, 0, 0), Quaternion.identity);

		// The hint backing, the hint button and, further down, slikaZaHint and all eight hint
		// stars share the point (-923, -486), so they stack into one hint control.
		podlogaZaHint = Instantiate(mustraPodlogaZaHint, new Vector3(-923, -486, 0), Quaternion.identity);
		hintHint = Instantiate(mustraHint[0], new Vector3(-923, -486, 0), Quaternion.identity);
		podlogaZaImenaPredmeta = Instantiate(mustraPodlogaZaImenaPredmeta, new Vector3(0, -483, 0), Quaternion.identity);
		
		
		zoomIn = Instantiate(mustraZoomIn[0], new Vector3(928, -460, 0), Quaternion.identity);
		// A second zoom button at exactly the same spot as zoomIn, kept as a separate object for
		// the hidden location.
		zoomInSkrivenaLokacija = Instantiate(mustraZoomIn[0], new Vector3(928, -460, 0), Quaternion.identity);
		backToMainMenu = Instantiate(mustraBackToMainMenu[0], new Vector3(928, -531, 0), Quaternion.identity);
		albumZivotinja = Instantiate(mustraAlbumZivotinja[0], new Vector3(-735, ALBUM_ZIVOTINJA_KOORDINATA_Y, 0), Quaternion.identity);
		albumBrodova = Instantiate(mustraAlbumBrodova[0], new Vector3(ALBUM_BROD_KOORDINATA_X, ALBUM_BROD_KOORDINATA_Y, 0), Quaternion.identity);
		// The score sprite sits at y 544 while its text is moved to y 491, 53 units lower; the
		// time sprite and text below use the same 53-unit gap.
		score = Instantiate(mustraScore, new Vector3(POCETNA_POZICIJA_ZVEZDICE_IZ_SCORE_KOORDINATA_X, 544, 0), Quaternion.identity);
		textScore.transform.localPosition = new Vector3(-887, 491, 0);
		time = Instantiate(mustraTime, new Vector3(697, 544, 0), Quaternion.identity);
		textTime.transform.localPosition = new Vector3(587, 491, 0);


		portDoSkrivenePozadine = Instantiate(mustraPortDoSkrivenePozadine[0], new Vector3(PORT_DO_SKRIVENE_POZADINE_KOORDINATA_X, PORT_DO_SKRIVENE_POZADINE_KOORDINATA_Y, 0f), Quaternion.identity);
		// The click circle for the portal is created at the portal's own coordinates, so it
		// overlaps the portal sprite exactly.
		krugZaVaranjePortaSkrivenePozadine = Instantiate(mustraKrugZaVaranje, new Vector3(PORT_DO_SKRIVENE_POZADINE_KOORDINATA_X, PORT_DO_SKRIVENE_POZADINE_KOORDINATA_Y, 0f), Quaternion.identity);
		// The hidden background and its frame are placed at the hidden-scene x offset with y 0;
		// only the dialogs and hint stars for that scene also subtract
		// KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE.
		skrivenaPozadina = Instantiate(mustraSkrivenaPozadina, new Vector3(POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, 0f, 0f), Quaternion.identity);
		okvirSkrivenePozadine = Instantiate(mustraOkvirSkrivenePozadine, new Vector3(POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, 0f, 0f), Quaternion.identity);

		// Thirty stars plus ten more in a second array, all from the same prefab and all spawned
		// on the portal, so both sets start stacked on it.
		for (int i = 0; i < 30; i++)
		{
			zvezdiceZaPortDoSkrivenePozadine[i] = Instantiate(mustraZvezdiceZaPortDoSkrivenePozadine, new Vector3(PORT_DO_SKRIVENE_POZADINE_KOORDINATA_X, PORT_DO_SKRIVENE_POZADINE_KOORDINATA_Y, 0f), Quaternion.identity);
		}
		for (int i = 0; i < 10; i++)
		{
			ppZvezdiceZaPortDoSkrivenePozadine[i] = Instantiate(mustraZvezdiceZaPortDoSkrivenePozadine, new Vector3(PORT_DO_SKRIVENE_POZADINE_KOORDINATA_X, PORT_DO_SKRIVENE_POZADINE_KOORDINATA_Y, 0f), Quaternion.identity);
		}


		// Items 0 to 29 belong to the main background and use their coordinates as given; each
		// gets a partial sprite and a whole sprite at the same spot.
		for (int i = 0; i < 30; i++)
		{
			predmeti[i] = Instantiate(mustraPredmeti[i], new Vector3(PREDMET_KOORDINATA_X[i], PREDMET_KOORDINATA_Y[i], 0f), Quaternion.identity);
			predmetiCeli[i] = Instantiate(mustraPredmetiCeli[i], new Vector3(PREDMET_KOORDINATA_X[i], PREDMET_KOORDINATA_Y[i], 0f), Quaternion.identity);
		}
		// Items 30 to 39 are shifted right by the hidden-scene x offset only; their y is used
		// unchanged.
		for (int i = 30; i < 40; i++)
		{
			predmeti[i] = Instantiate(mustraPredmeti[i], new Vector3(PREDMET_KOORDINATA_X[i] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, PREDMET_KOORDINATA_Y[i], 0f), Quaternion.identity);
			predmetiCeli[i] = Instantiate(mustraPredmetiCeli[i], new Vector3(PREDMET_KOORDINATA_X[i] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, PREDMET_KOORDINATA_Y[i], 0f), Quaternion.identity);
		}

		// Every circle in this loop has i below 30, so each one gets the else branch and the "New
		// Layer 2" sorting layer.
		for (int i = 0; i < 30; i++)
		{
			krugZaVaranje[i] = Instantiate(mustraKrugZaVaranje, new Vector3(PREDMET_KOORDINATA_X[i], PREDMET_KOORDINATA_Y[i], 0), Quaternion.identity);
			if (i >= 30)
			{
				krugZaVaranje[i].GetComponent<Renderer>().sortingLayerName = "New Layer 4";
			}
			else
			{
				krugZaVaranje[i].GetComponent<Renderer>().sortingLayerName = "New Layer 2";
			}
		}
		// Here i is always 30 or more, so each circle gets "New Layer 4", and the x shift matches
		// the items it covers.
		for (int i = 30; i < 40; i++)
		{
			krugZaVaranje[i] = Instantiate(mustraKrugZaVaranje, new Vector3(PREDMET_KOORDINATA_X[i] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, PREDMET_KOORDINATA_Y[i], 0), Quaternion.identity);
			if (i >= 30)
			{
				krugZaVaranje[i].GetComponent<Renderer>().sortingLayerName = "New Layer 4";
			}
			else
			{
				krugZaVaranje[i].GetComponent<Renderer>().sortingLayerName = "New Layer 2";
			}
		}

		// Click circles for the three hearts and three anchors use the same coordinate arrays as
		// the heart and anchor sprites created further down, so each circle lines up with its
		// target.
		for (int i = 0; i < 3; i++)
		{
			krugZaVaranjeSrce[i] = Instantiate(mustraKrugZaVaranjeSrce, new Vector3(SRCE_KOORDINATA_X[i], SRCE_KOORDINATA_Y[i], 0), Quaternion.identity);
		}

		for (int i = 0; i < 3; i++)
		{
			krugZaVaranjeSidro[i] = Instantiate(mustraKrugZaVaranjeSidro, new Vector3(SIDRO_KOORDINATA_X[i], SIDRO_KOORDINATA_Y[i], 0), Quaternion.identity);
		}


		// The label backings sit POMERAJ_Y_TABLE_ZA_PRIKAZ_PREDMETA away in y from the label
		// positions used for the item names just below.
		for (int i = 0; i < 6; i++)
		{
			podlogaZaPrikazPredmeta[i] = Instantiate(mustraPodlogaZaPrikazPredmeta, new Vector3(TEXT_PREDMETA_KOORDINATA_X[i], TEXT_PREDMETA_KOORDINATA_Y[i]+POMERAJ_Y_TABLE_ZA_PRIKAZ_PREDMETA, 0),Quaternion.identity);
		}
		// Only the first six entries of imenaSvihPredmeta are shown here, and each label gets its
		// own x scale with y and z kept at 1.
		for (int i = 0; i < 6; i++)
		{
			ispisPredmeta[i].text = imenaSvihPredmeta[i];
			ispisPredmeta[i].transform.localPosition = new Vector3(TEXT_PREDMETA_KOORDINATA_X[i], TEXT_PREDMETA_KOORDINATA_Y[i], 0);
			ispisPredmeta[i].transform.localScale = new Vector3(scaleIspisaPredmeta[i],1f,1f);
		}

		// Counter texts start at zero: "0", then the separator string, then the total. For
		// example, entry 0 becomes "0", the separator and "3".
		ispisPreostalogBrojaPredmeta[0].text = "0" + stringZaLokalizacijuPrikazaKoseCrteZaBrojPredmeta + Convert.ToString(3);
		ispisPreostalogBrojaPredmeta[0].transform.localPosition = new Vector3(TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_X[0], TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_Y[0], 0);
		ispisPreostalogBrojaPredmeta[0].transform.localScale = new Vector3(0.9f, 1f, 1f);


		// Entry 1 holds the stringITEMS caption instead of a count, but it uses the same
		// positioning and 0.9 x scale as the counters.
		ispisPreostalogBrojaPredmeta[1].text = stringITEMS;
		ispisPreostalogBrojaPredmeta[1].transform.localPosition = new Vector3(TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_X[1], TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_Y[1], 0);
		ispisPreostalogBrojaPredmeta[1].transform.localScale = new Vector3(0.9f, 1f, 1f);

		// Entry 2 counts toward UKUPAN_BROJ_PREDMETA_KOJI_SE_TRAZE rather than a fixed 3.
		ispisPreostalogBrojaPredmeta[2].text = "0" + stringZaLokalizacijuPrikazaKoseCrteZaBrojPredmeta + Convert.ToString(UKUPAN_BROJ_PREDMETA_KOJI_SE_TRAZE);
		ispisPreostalogBrojaPredmeta[2].transform.localPosition = new Vector3(TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_X[2], TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_Y[2], 0);
		ispisPreostalogBrojaPredmeta[2].transform.localScale = new Vector3(0.9f, 1f, 1f);

		ispisPreostalogBrojaPredmeta[3].text = "0" + stringZaLokalizacijuPrikazaKoseCrteZaBrojPredmeta + Convert.ToString(3);
		ispisPreostalogBrojaPredmeta[3].transform.localPosition = new Vector3(TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_X[3], TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_Y[3], 0);
		ispisPreostalogBrojaPredmeta[3].transform.localScale = new Vector3(0.9f, 1f, 1f);

		// The score text starts empty, and the time text shows only the stringTimeDveTacke prefix
		// until something else fills it.
		textScore.text = string.Empty;
		textTime.text = stringTimeDveTacke;

		slikaZaHint.transform.localPosition = new Vector3(-923, -486, 0);

		for (int i = 0; i < 8; i++)
		{
			zvezdicaZaHint[i] = Instantiate(mustraZvezdicaZaHint, new Vector3(-923, -486, 0), Quaternion.identity);
			// Star size equals the zoom value times the per-star size, on both x and y. For
			// example, a zoom of 2 and a size of 0.5 give a scale of 1. The z scale is set to 0.
			zvezdicaZaHint[i].transform.localScale = new Vector3(vrednostZumiranja * sizeZvezdiceZaHint[i], vrednostZumiranja * sizeZvezdiceZaHint[i], 0f);

			// The hidden-location hint stars use a literal x of 9077 rather than the offset
			// constant, and they are lowered by KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE; they scale
			// with vrednostZumiranjaSkrivenaLokacija.
			zvezdicaZaHintSkriveneLokacije[i] = Instantiate(mustraZvezdicaZaHint, new Vector3(9077, -486 - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0), Quaternion.identity);
			zvezdicaZaHintSkriveneLokacije[i].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija * sizeZvezdiceZaHint[i], vrednostZumiranjaSkrivenaLokacija * sizeZvezdiceZaHint[i], 0f);
		}

		//PREDMETI
		for (int i = 0; i < 40; i++)
		{
			// The points value picks the label prefab: 100 selects index 0, 150 selects 1 and 250
			// selects 2. Any other value keeps the default 0, so 200, for instance, gets the
			// 100-point look. The three ifs are independent, so at most one can match.
			int brojBojePrikazaPoena = 0;
			if (brojPoenaPredmeta[i] == 100)
			{
				brojBojePrikazaPoena = 0;
			}
			if (brojPoenaPredmeta[i] == 150)
			{
				brojBojePrikazaPoena = 1;
			}
			if (brojPoenaPredmeta[i] == 250)
			{
				brojBojePrikazaPoena = 2;
			}

			prikazPoena[i] = Instantiate(mustraPrikazPoena[brojBojePrikazaPoena], new Vector3(POEN_KOORDINATA_X[i], POEN_KOORDINATA_Y[i], 0), Quaternion.identity);
			// Each of the 40 items also gets a second label, shifted by the hidden-scene offsets
			// in both x and y, even though only items 30 to 39 were placed in the hidden scene.
			prikazPoenaSkrivenaLokacija[i] = Instantiate(mustraPrikazPoena[brojBojePrikazaPoena], new Vector3(POEN_KOORDINATA_X[i] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, POEN_KOORDINATA_Y[i] - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0), Quaternion.identity);
		}

		// The stars start at z 1.
		for (int i = 0; i < 4000; i++)
		{
			// Two pools of 4000 stars each are created at the origin. This method moves none of
			// them, so any placement happens elsewhere.
			prikazZvezdicaPoen[i] = Instantiate(mustraZvezdicaPoen, new Vector3(0f , 0f , 1f), Quaternion.identity);
			prikazZvezdicaPoenSkrivenaLokacija[i] = Instantiate(mustraZvezdicaPoen, new Vector3(0f, 0f, 1f), Quaternion.identity);
		}

		for (int i = 0; i < 3; i++)
		{
			// Heart and anchor prefabs are indexed per slot, so each of the three can have its own
			// sprite; partial and whole versions overlap as with the items.
			srce[i] = Instantiate(mustraSrce[i], new Vector3(SRCE_KOORDINATA_X[i], SRCE_KOORDINATA_Y[i], 0), Quaternion.identity);
			srceCelo[i] = Instantiate(mustraSrceCelo[i], new Vector3(SRCE_KOORDINATA_X[i], SRCE_KOORDINATA_Y[i], 0), Quaternion.identity);
		}

		for (int i = 0; i < 3; i++)
		{
			sidro[i] = Instantiate(mustraSidro[i], new Vector3(SIDRO_KOORDINATA_X[i], SIDRO_KOORDINATA_Y[i], 0), Quaternion.identity);
			sidroCelo[i] = Instantiate(mustraSidroCelo[i], new Vector3(SIDRO_KOORDINATA_X[i], SIDRO_KOORDINATA_Y[i], 0), Quaternion.identity);

			// The anchor tally icons for the ship display have their own coordinate arrays,
			// separate from the anchor positions in the scene.
			prikazSidraZaBrodove[i] = Instantiate(mustraPrikazSidraZaBrodove[i], new Vector3(PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X[i], PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[i], 0), Quaternion.identity);
		}

		for (int i = 0; i < 9; i++)
		{
			// All nine animals and all three ships are stacked at one spot near the bottom (y
			// -500), animals at x -735 beside albumZivotinja and ships at BROD_KOORDINATA_X.
			zivotinje[i] = Instantiate(mustraZivotinje[i], new Vector3(-735, -500, 0), Quaternion.identity);
		}

		for (int i = 0; i < 3; i++)
		{
			brodovi[i] = Instantiate(mustraBrodovi[i], new Vector3(BROD_KOORDINATA_X, -500, 0), Quaternion.identity);
		}


		//SRCE
		for (int i = 0; i < 3; i++)
		{
			// This uses the same points-to-prefab mapping as for the items: 100, 150 and 250
			// select indices 0, 1 and 2, and anything else gives 0.
			int brojBojePrikazaPoena = 0;
			if (brojPoenaPredmetaSrce[i] == 100)
			{
				brojBojePrikazaPoena = 0;
			}
			if (brojPoenaPredmetaSrce[i] == 150)
			{
				brojBojePrikazaPoena = 1;
			}
			if (brojPoenaPredmetaSrce[i] == 250)
			{
				brojBojePrikazaPoena = 2;
			}

			prikazPoenaSrce[i] = Instantiate(mustraPrikazPoena[brojBojePrikazaPoena], new Vector3(POEN_SRCE_KOORDINATA_X[i], POEN_SRCE_KOORDINATA_Y[i], 0), Quaternion.identity);
		}

		for (int i = 0; i < 600; i++)
		{
			// The heart and anchor star pools hold 600 each, created like the item pools at the
			// origin with z 1.
			prikazZvezdicaPoenSrce[i] = Instantiate(mustraZvezdicaPoen, new Vector3(0f, 0f, 1f), Quaternion.identity);
		}


		//SIDRO
		for (int i = 0; i < 3; i++)
		{
			int brojBojePrikazaPoena = 0;
			if (brojPoenaPredmetaSidro[i] == 100)
			{
				brojBojePrikazaPoena = 0;
			}
			if (brojPoenaPredmetaSidro[i] == 150)
			{
				brojBojePrikazaPoena = 1;
			}
			if (brojPoenaPredmetaSidro[i] == 250)
			{
				brojBojePrikazaPoena = 2;
			}

			prikazPoenaSidro[i] = Instantiate(mustraPrikazPoena[brojBojePrikazaPoena], new Vector3(POEN_SIDRO_KOORDINATA_X[i], POEN_SIDRO_KOORDINATA_Y[i], 0), Quaternion.identity);
		}

		for (int i = 0; i < 600; i++)
		{
			prikazZvezdicaPoenSidro[i] = Instantiate(mustraZvezdicaPoen, new Vector3(0f, 0f, 1f), Quaternion.identity);
		}

		leaveCurrentLevelPozadina = Instantiate(mustraLeaveCurrentLevelPozadina, new Vector3(0, 0, 0), Quaternion.identity);
		// Dialog twins for the hidden location use the offset constants for the background and
		// literal x values (9865, 10135) for the buttons, each lowered by
		// KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE.
		leaveCurrentLevelPozadinaSkrivenaLokacija = Instantiate(mustraLeaveCurrentLevelPozadina, new Vector3(POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, 0 - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0), Quaternion.identity);
		leaveCurrentLevelYes = Instantiate(mustraLeaveCurrentLevelYes[0], new Vector3(LEAVE_CURRENT_LEVEL_YES_KOORDINATA_X, -160, 0), Quaternion.identity);
		leaveCurrentLevelYesSkrivenaLokacija = Instantiate(mustraLeaveCurrentLevelYes[0], new Vector3(9865, -160 - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0), Quaternion.identity);
		leaveCurrentLevelNo = Instantiate(mustraLeaveCurrentLevelNo[0], new Vector3(LEAVE_CURRENT_LEVEL_NO_KOORDINATA_X, -160, 0), Quaternion.identity);
		leaveCurrentLevelNoSkrivenaLokacija = Instantiate(mustraLeaveCurrentLevelNo[0], new Vector3(10135, -160 - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0), Quaternion.identity);


		timesUpPozadina = Instantiate(mustraTimesUpPozadina, new Vector3(0, 0, 0), Quaternion.identity);
		timesUpPozadinaSkrivenaLokacija = Instantiate(mustraTimesUpPozadina, new Vector3(POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, 0 - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0), Quaternion.identity);
		// The try-again button is centered at x 0 and its twin at the hidden-scene x offset, both
		// at TIMES_UP_TRY_AGAIN_KOORDINATA_Y, with the twin lowered the same way.
		timesUpTryAgain = Instantiate(mustraTimesUpTryAgain[0], new Vector3(0, TIMES_UP_TRY_AGAIN_KOORDINATA_Y, 0), Quaternion.identity);
		timesUpTryAgainSkrivenaLokacija = Instantiate(mustraTimesUpTryAgain[0], new Vector3(POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, TIMES_UP_TRY_AGAIN_KOORDINATA_Y - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0), Quaternion.identity);


		//LEVELFINISHED
		levelFinishedPozadina = Instantiate(mustraLevelFinishedPozadina, new Vector3(0, 0, 0), Quaternion.identity);
		// The three "ghost" stars all use prefab 0 and sit at the same spots as the earned stars
		// from prefabs 1 to 3, so each earned star covers its ghost when both are visible.
		levelFinishedZvezdicaPredmetiGhost = Instantiate(mustraLevelFinishedZvezdica[0], new Vector3(LEVEL_FINISHED_ZVEZDICA_PREDMETI_KOORDINATA_X, -75, 0), Quaternion.identity);
		levelFinishedZvezdicaSrceGhost = Instantiate(mustraLevelFinishedZvezdica[0], new Vector3(0, -75, 0), Quaternion.identity);
		levelFinishedZvezdicaSidroGhost = Instantiate(mustraLevelFinishedZvezdica[0], new Vector3(100, -75, 0), Quaternion.identity);

		levelFinishedZvezdicaPredmeti = Instantiate(mustraLevelFinishedZvezdica[1], new Vector3(LEVEL_FINISHED_ZVEZDICA_PREDMETI_KOORDINATA_X, -75, 0), Quaternion.identity);
		levelFinishedZvezdicaSrce = Instantiate(mustraLevelFinishedZvezdica[2], new Vector3(0, -75, 0), Quaternion.identity);
		levelFinishedZvezdicaSidro = Instantiate(mustraLevelFinishedZvezdica[3], new Vector3(100, -75, 0), Quaternion.identity);

		// This continue button has no hidden-location twin; unlike the two dialogs above, the
		// level-finished objects exist only once.
		levelFinishedContinue = Instantiate(mustraLevelFinishedContinue[0], new Vector3(0, -200, 0), Quaternion.identity);


		//4SKRIVAM
		watchOutPozadina = Instantiate(mustraWatchOutPozadina, new Vector3(687, 50, 0), Quaternion.identity);
		// The hidden-location popups use literal x values (10687, 10697, 10597) and subtract
		// KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE from the main popups' y values.
		watchOutPozadinaSkrivenaLokacija = Instantiate(mustraWatchOutPozadina, new Vector3(10687, 50 - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0), Quaternion.identity);
		watchOutOK = Instantiate(mustraWatchOutOK[0], new Vector3(687, WATCH_OUT_OK_KOORDINATA_Y, 0), Quaternion.identity);
		watchOutOKSkrivenaLokacija = Instantiate(mustraWatchOutOK[0], new Vector3(10687, WATCH_OUT_OK_KOORDINATA_Y - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0), Quaternion.identity);
		watchOutStrelica = Instantiate(mustraWatchOutStrelica, new Vector3(697, 420, 0), Quaternion.identity);
		// The arrow is rotated 180 degrees about z after creation. The hidden twin gets the same
		// rotation on its own, because Instantiate was given Quaternion.identity.
		watchOutStrelica.transform.localEulerAngles = new Vector3(0f, 0f, 180f);
		watchOutStrelicaSkrivenaLokacija = Instantiate(mustraWatchOutStrelica, new Vector3(10697, 420 - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0), Quaternion.identity);
		watchOutStrelicaSkrivenaLokacija.transform.localEulerAngles = new Vector3(0f, 0f, 180f);

		relaxedModePozadina = Instantiate(mustraRelaxedModePozadina, new Vector3(597, 50, 0), Quaternion.identity);
		relaxedModePozadinaSkrivenaLokacija = Instantiate(mustraRelaxedModePozadina, new Vector3(10597, 50 - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0), Quaternion.identity);
		relaxedModeOK = Instantiate(mustraRelaxedModeOK[0], new Vector3(597, -210, 0), Quaternion.identity);
		relaxedModeOKSkrivenaLokacija = Instantiate(mustraRelaxedModeOK[0], new Vector3(10597, -210 - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0), Quaternion.identity);

		// The hidden toggle has no main-scene sprite twin; its y is the toggle's y, lowered by the
		// hidden offset, plus 42.
		relaxedModeToggleSkrivenaLokacija = Instantiate(mustraRelaxedModeToggleSkrivenaLokacija[0], new Vector3(10357, RELAXED_MODE_TOGLE_KOORDINATA_Y - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE + 42, 0), Quaternion.identity);

		levelTimedRelaxedModeToggle.transform.localPosition = new Vector3(RELAXED_MODE_TOGLE_KOORDINATA_X, RELAXED_MODE_TOGLE_KOORDINATA_Y, 0);
		// The saved mode drives two things together: 0 turns the UI toggle off and gives the
		// hidden toggle sprite 0, and any other value turns it on and gives sprite 1. The two stay
		// consistent only if both are set from the same value.
		if (currentPlayerTimedRelaxedMode == 0)
		{
			//WATCH OUT!
			levelTimedRelaxedModeToggle.isOn = false;
			// This copies only the sprite from the prefab's SpriteRenderer onto the instance;
			// other renderer settings stay as they were.
			relaxedModeToggleSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraRelaxedModeToggleSkrivenaLokacija[0].GetComponent<SpriteRenderer>().sprite;
		}
		else
		{
			//RELAXED MODE
			levelTimedRelaxedModeToggle.isOn = true;
			relaxedModeToggleSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraRelaxedModeToggleSkrivenaLokacija[1].GetComponent<SpriteRenderer>().sprite;
		}


		//ZVEZDA SCORE
		for (int i = 0; i < MAX_BROJ_ZVEZDICA_IZ_SCORE_LEVEL_COMPLETED; i++)
		{
			// Score stars start at the score sprite's position, and time stars below start at the
			// time sprite's (697, 544), so each set spawns on its HUD element.
			zvezdicaScore[i] = Instantiate(mustraZvezdicaScore, new Vector3(POCETNA_POZICIJA_ZVEZDICE_IZ_SCORE_KOORDINATA_X, 544, 0), Quaternion.identity);
		}

		//ZVEZDA TIME
		for (int i = 0; i < MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED; i++)
		{
			zvezdicaTime[i] = Instantiate(mustraZvezdicaTime, new Vector3(697, 544, 0), Quaternion.identity);
		}


		//LEVEL COMPLETED TEXTS
		textLevelCompletedPoints.transform.localPosition = new Vector3(TEXT_LEVEL_COMPLETED_POINTS_KOORDINATA_X, 125, 0);
		textLevelCompletedTextPoints.transform.localPosition = new Vector3(-200, 125, 0);

		textLevelCompletedBrojNadjenihSrcaText.transform.localPosition = new Vector3(-200, 65, 0);
		textLevelCompletedBrojNadjenihSrcaBroj.transform.localPosition = new Vector3(255, 65, 0);
		textLevelCompletedBrojNadjenihSidraText.transform.localPosition = new Vector3(-200, 5, 0);
		textLevelCompletedBrojNadjenihSidraBroj.transform.localPosition = new Vector3(255, 5, 0);


		// Two separate empty-click catchers are made, one per location, each with its own stored
		// coordinates.
		klikUPrazno = Instantiate(mustraKlikUPrazno, new Vector3(klikUPraznoKoordinataX, klikUPraznoKoordinataY, 0), Quaternion.identity);
		klikUPraznoSkriveneLokacije = Instantiate(mustraKlikUPrazno, new Vector3(klikUPraznoSkriveneLokacijeKoordinataX, klikUPraznoSkriveneLokacijeKoordinataY, 0), Quaternion.identity);


		//ZIVOTINJE
		podlogaZaPrikazZivotinja = Instantiate(mustraPodlogaZaPrikazZivotinja, new Vector3(15, 0, 0), Quaternion.identity);

		zivotinjeStrelicaPrevious = Instantiate(mustraZivotinjeStrelicaPrevious[0], new Vector3(-870, 0, 0), Quaternion.identity);
		zivotinjeStrelicaNext = Instantiate(mustraZivotinjeStrelicaNext[0], new Vector3(870, 0, 0), Quaternion.identity);
		zivotinjeBack = Instantiate(mustraZivotinjeBack[0], new Vector3(-5, -500, 0), Quaternion.identity);

		// Each album entry gets a full picture and a silhouette at the same grid spot, covering
		// all UKUPAN_BROJ_SVIH_ZIVOTINJA entries.
		for (int i = 0; i < UKUPAN_BROJ_SVIH_ZIVOTINJA; i++)
		{
			zivotinjeAlbum[i] = Instantiate(mustraZivotinjeAlbum[i], new Vector3(pozicijaZivotinjeX[i], pozicijaZivotinjeY[i], 0), Quaternion.identity);
			zivotinjeAlbumSilueta[i] = Instantiate(mustraZivotinjeAlbumSilueta[i], new Vector3(pozicijaZivotinjeX[i], pozicijaZivotinjeY[i], 0), Quaternion.identity);
		}

		// Only one page of name labels exists; it takes the first page's positions and is placed
		// 140 units below each picture.
		for (int i = 0; i < BROJ_ZIVOTINJA_PO_STRANICI; i++)
		{
			ispisImenaZivotinja[i].transform.localPosition = new Vector3(pozicijaZivotinjeX[i], pozicijaZivotinjeY[i] - 140, 0);
		}
		// The scale is reset to 1 on every album picture and silhouette after creation.
		for (int i = 0; i < UKUPAN_BROJ_SVIH_ZIVOTINJA; i++)
		{
			zivotinjeAlbum[i].transform.localScale = new Vector3(1f, 1f, 1f);
			zivotinjeAlbumSilueta[i].transform.localScale = new Vector3(1f, 1f, 1f);
		}



		//BRODOVI
		podlogaZaPrikazBrodova = Instantiate(mustraPodlogaZaPrikazBrodova, new Vector3(15, 0, 0), Quaternion.identity);

		// The ship album repeats the animal album layout: the same backing, arrows at ±870, the
		// back button at (-5, -500), and labels 140 below.
		brodoviStrelicaPrevious = Instantiate(mustraBrodoviStrelicaPrevious[0], new Vector3(-870, 0, 0), Quaternion.identity);
		brodoviStrelicaNext = Instantiate(mustraBrodoviStrelicaNext[0], new Vector3(870, 0, 0), Quaternion.identity);
		brodoviBack = Instantiate(mustraBrodoviBack[0], new Vector3(-5, -500, 0), Quaternion.identity);

		// There are 60 ship entries but only 12 name labels, one page's worth, positioned from
		// entries 0 to 11.
		for (int i = 0; i < 60; i++)
		{
			brodoviAlbum[i] = Instantiate(mustraBrodoviAlbum[i], new Vector3(pozicijaBrodaX[i], pozicijaBrodaY[i], 0), Quaternion.identity);
			brodoviAlbumSilueta[i] = Instantiate(mustraBrodoviAlbumSilueta[i], new Vector3(pozicijaBrodaX[i], pozicijaBrodaY[i], 0), Quaternion.identity);
		}

		for (int i = 0; i < 12; i++)
		{
			ispisImenaBrodova[i].transform.localPosition = new Vector3(pozicijaBrodaX[i], pozicijaBrodaY[i] - 140, 0);
		}


		for (int i = 0; i < 60; i++)
		{
			brodoviAlbum[i].transform.localScale = new Vector3(1f, 1f, 1f);
			brodoviAlbumSilueta[i].transform.localScale = new Vector3(1f, 1f, 1f);
		}






		// The reward-picture popup is created with no hidden-location twin; its OK button and the
		// caption text share y -178.
		levelFinishedDobijenaSlikaPozadina = Instantiate(mustraLevelFinishedDobijenaSlikaPozadina[0], new Vector3(0, 60, 0), Quaternion.identity);
		levelFinishedDobijenaSlikaOK = Instantiate(mustraLevelFinishedDobijenaSlikaOK[0], new Vector3(LEVEL_FINISHED_DOBIJENA_SLIKA_OK_KOORDINATA_X, -178, 0), Quaternion.identity);
		levelFinishedIspisTextaYouGotAPicture.transform.localPosition = new Vector3(LEVEL_FINISHED_DOBIJENA_SLIKA_TEXT_KOORDINATA_X, -178, 0);
	}
}
