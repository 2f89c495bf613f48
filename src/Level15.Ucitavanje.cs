/*
 * Builds the whole starting scene for level 15. Every object is cloned with Instantiate from a
 * prefab field (the mustra* fields) at fixed coordinates, and the clones are stored in fields
 * shared with the rest of the partial Level15 class. Existing UI Text and Toggle objects are only
 * moved and filled in. Most popups are made twice: once for the main view, and once for the hidden
 * area, shifted right by POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU and down by
 * KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE. Each call creates a fresh set of objects and overwrites
 * the stored references, so none of the earlier clones are reused.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class Level15 : MonoBehaviour
{
	//FUNKCIJA ZA LADING GAME PLAYA
	public void GamePlayUcitaj() 
	{
		// These helper calls run before anything is instantiated, because the loops further down
		// read position and scale arrays such as PREDMET_KOORDINATA_X, scaleIspisaPredmeta,
		// pozicijaZivotinjeX and pozicijaBrodaX.
		PreuzmiPocetnePozicijePredmeta ();
		PostaviSkaliranjeIspisaPredmeta ();

		//UZIMAMO POZICIJE I IMENA ZIVOTINJA I BRODOVA
		UzmiPozicijeZivotinja ();
		UzmiImenaZivotinja ();
		UzmiPozicijeBrodova ();
		UzmiImenaBrodova ();

		//INICIJALIZUJEMO MUSTRE
		pozadina = Instantiate (mustraPozadina, new Vector3 (0f, 0f, 0f), Quaternion.identity) as GameObject;
		// The hint pad and the hint button share the point (-923, -486), so the button sits on top
		// of its pad.
		podlogaZaHint = Instantiate (mustraPodlogaZaHint, new Vector3 (-923f, -486f, 0f), Quaternion.identity) as GameObject;
		hintHint = Instantiate (mustraHint[0], new Vector3 (-923f, -486f, 0f), Quaternion.identity) as GameObject;
		podlogaZaImenaPredmeta = Instantiate (mustraPodlogaZaImenaPredmeta, new Vector3 (0f, -483f, 0f), Quaternion.identity) as GameObject;
		zoomIn = Instantiate (mustraZoomIn[0], new Vector3 (928f, -460f, 0f), Quaternion.identity) as GameObject;
		// Two zoom buttons are cloned from the same prefab at the same point: one for the main
		// view and one for the hidden location.
		zoomInSkrivenaLokacija = Instantiate (mustraZoomIn[0], new Vector3 (928f, -460f, 0f), Quaternion.identity) as GameObject;
		backToMainMenu = Instantiate (mustraBackToMainMenu[0], new Vector3 (928f, -531f, 0f), Quaternion.identity) as GameObject;
		albumZivotinja = Instantiate (mustraAlbumZivotinja[0], new Vector3 (-735f, ALBUM_ZIVOTINJA_KOORDINATA_Y, 0f), Quaternion.identity) as GameObject;
		albumBrodova = Instantiate (mustraAlbumBrodova[0], new Vector3 (ALBUM_BROD_KOORDINATA_X, ALBUM_BROD_KOORDINATA_Y, 0f), Quaternion.identity) as GameObject;
		score = Instantiate (mustraScore, new Vector3 (POCETNA_POZICIJA_ZVEZDICE_IZ_SCORE_KOORDINATA_X, 544f, 0f), Quaternion.identity) as GameObject;
		// textScore and textTime are not cloned; the existing text objects are only moved next to
		// the score and time graphics.
		textScore.transform.localPosition = new Vector3 (-887f, 491f, 0f);
		time = Instantiate (mustraTime, new Vector3 (697f, 544f, 0f), Quaternion.identity) as GameObject;
		textTime.transform.localPosition = new Vector3 (587f, 491f, 0f);
		// The port graphic, its click circle and all the port stars below share the same
		// coordinates, so together they form one spot on screen.
		portDoSkrivenePozadine = Instantiate (mustraPortDoSkrivenePozadine[0], new Vector3 (PORT_DO_SKRIVENE_POZADINE_KOORDINATA_X, PORT_DO_SKRIVENE_POZADINE_KOORDINATA_Y, 0f), Quaternion.identity) as GameObject;
		krugZaVaranjePortaSkrivenePozadine = Instantiate (mustraKrugZaVaranje, new Vector3 (PORT_DO_SKRIVENE_POZADINE_KOORDINATA_X, PORT_DO_SKRIVENE_POZADINE_KOORDINATA_Y, 0f), Quaternion.identity) as GameObject;
		// The hidden background and its frame are built now but placed at X =
		// POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, beside the main background at the origin.
		skrivenaPozadina = Instantiate (mustraSkrivenaPozadina, new Vector3 (POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, 0f, 0f), Quaternion.identity) as GameObject;
		okvirSkrivenePozadine = Instantiate (mustraOkvirSkrivenePozadine, new Vector3 (POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, 0f, 0f), Quaternion.identity) as GameObject;

		// 30 stars go into zvezdiceZaPortDoSkrivenePozadine and 10 into
		// ppZvezdiceZaPortDoSkrivenePozadine, so those arrays must hold at least that many
		// entries.
		for (int i = 0; i < 30; i++)
		{  
			zvezdiceZaPortDoSkrivenePozadine[i] = Instantiate (mustraZvezdiceZaPortDoSkrivenePozadine, new Vector3 (PORT_DO_SKRIVENE_POZADINE_KOORDINATA_X, PORT_DO_SKRIVENE_POZADINE_KOORDINATA_Y, 0f), Quaternion.identity) as GameObject;
		}

		for (int i = 0; i < 10; i++)
		{  
			ppZvezdiceZaPortDoSkrivenePozadine[i] = Instantiate (mustraZvezdiceZaPortDoSkrivenePozadine, new Vector3 (PORT_DO_SKRIVENE_POZADINE_KOORDINATA_X, PORT_DO_SKRIVENE_POZADINE_KOORDINATA_Y, 0f), Quaternion.identity) as GameObject;
		}

		// Items 0 to 29 belong to the main scene; each gets a predmeti clone and a predmetiCeli
		// clone at the same spot. mustraPredmeti and the coordinate arrays must therefore have at
		// least 40 entries for the next loop too.
		for (int i = 0; i < 30; i++) 
		{
			predmeti [i] = Instantiate (mustraPredmeti [i], new Vector3 (PREDMET_KOORDINATA_X [i], PREDMET_KOORDINATA_Y [i], 0f), Quaternion.identity) as GameObject;
			predmetiCeli [i] = Instantiate (mustraPredmetiCeli [i], new Vector3 (PREDMET_KOORDINATA_X [i], PREDMET_KOORDINATA_Y [i], 0f), Quaternion.identity) as GameObject;
		}

		// Items 30 to 39 sit in the hidden area: only X is shifted. For example, a stored X of 100
		// becomes 100 + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, while Y is used unchanged.
		for (int i = 30; i < 40; i++) 
		{
			predmeti [i] = Instantiate (mustraPredmeti [i], new Vector3 (PREDMET_KOORDINATA_X [i] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, PREDMET_KOORDINATA_Y [i], 0f), Quaternion.identity) as GameObject;
			predmetiCeli [i] = Instantiate (mustraPredmetiCeli [i], new Vector3 (PREDMET_KOORDINATA_X [i] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, PREDMET_KOORDINATA_Y [i], 0f), Quaternion.identity) as GameObject;
		}

		// Each main-scene item 0 to 29 gets a click circle at its own coordinates. All of these
		// circles end up on sorting layer "New Layer 2".
		for (int i = 0; i < 30; i++) 
		{
			krugZaVaranje [i] = Instantiate (mustraKrugZaVaranje, new Vector3 (PREDMET_KOORDINATA_X [i], PREDMET_KOORDINATA_Y [i], 0f), Quaternion.identity) as GameObject;

			if (i >= 30) 
			{
				krugZaVaranje [i].GetComponent <Renderer> ().sortingLayerName = "New Layer 4";
			} 
			else 
			{
				krugZaVaranje [i].GetComponent <Renderer> ().sortingLayerName = "New Layer 2";
			}
		}

		// The hidden items 30 to 39 get click circles with the same X shift as their items. All of
		// these circles end up on sorting layer "New Layer 4".
		for (int i = 30; i < 40; i++) 
		{
			krugZaVaranje [i] = Instantiate (mustraKrugZaVaranje, new Vector3 (PREDMET_KOORDINATA_X [i] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, PREDMET_KOORDINATA_Y [i], 0f), Quaternion.identity) as GameObject;

			if (i >= 30) 
			{
				krugZaVaranje [i].GetComponent <Renderer> ().sortingLayerName = "New Layer 4";
			} 
			else 
			{
				krugZaVaranje [i].GetComponent <Renderer> ().sortingLayerName = "New Layer 2";
			}
		}

		// Hearts and anchors each get three click circles at the same coordinates that the heart
		// and anchor graphics use further down.
		for (int i = 0; i < 3; i++)  
		{
			krugZaVaranjeSrce[i] = Instantiate (mustraKrugZaVaranjeSrce, new Vector3 (SRCE_KOORDINATA_X [i], SRCE_KOORDINATA_Y [i], 0f), Quaternion.identity) as GameObject;
		}

		for (int i = 0; i < 3; i++)  
		{
			krugZaVaranjeSidro [i] = Instantiate (mustraKrugZaVaranjeSidro, new Vector3 (SIDRO_KOORDINATA_X [i], SIDRO_KOORDINATA_Y [i], 0f), Quaternion.identity) as GameObject;
		}

		// Six name plates are laid out, one under each visible item name. Each plate is offset
		// vertically from its text by POMERAJ_Y_TABLE_ZA_PRIKAZ_PREDMETA.
		for (int i = 0; i < 6; i++) 
		{
			podlogaZaPrikazPredmeta [i] = Instantiate (mustraPodlogaZaPrikazPredmeta, new Vector3 (TEXT_PREDMETA_KOORDINATA_X [i], TEXT_PREDMETA_KOORDINATA_Y [i] + POMERAJ_Y_TABLE_ZA_PRIKAZ_PREDMETA, 0f), Quaternion.identity) as GameObject;
		}

		// The first six entries of imenaSvihPredmeta fill the six name slots. Only the X axis is
		// scaled, by scaleIspisaPredmeta, so a long name can be narrowed without changing its
		// height.
		for (int i = 0; i < 6; i++) 
		{
			ispisPredmeta [i].text = imenaSvihPredmeta[i];
			ispisPredmeta [i].transform.localPosition = new Vector3 (TEXT_PREDMETA_KOORDINATA_X [i], TEXT_PREDMETA_KOORDINATA_Y [i], 0f);
			ispisPredmeta [i].transform.localScale = new Vector3 (scaleIspisaPredmeta [i], 1f, 1f);
		}

		// Each counter starts at zero and is built as "0", then the separator string, then the
		// total. Slots 0 and 3 use a total of 3, and slot 2 uses
		// UKUPAN_BROJ_PREDMETA_KOJI_SE_TRAZE. Slot 1 holds the stringITEMS label, and all four are
		// narrowed to 0.9 on X.
		ispisPreostalogBrojaPredmeta[0].text = "0" + stringZaLokalizacijuPrikazaKoseCrteZaBrojPredmeta + System.Convert.ToString(3);
		ispisPreostalogBrojaPredmeta[0].transform.localPosition = new Vector3 (TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_X [0], TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_Y [0], 0f);
		ispisPreostalogBrojaPredmeta[0].transform.localScale = new Vector3 (0.9f, 1f, 1f);
		ispisPreostalogBrojaPredmeta[1].text = stringITEMS;
		ispisPreostalogBrojaPredmeta[1].transform.localPosition = new Vector3 (TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_X [1], TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_Y [1], 0f);
		ispisPreostalogBrojaPredmeta[1].transform.localScale = new Vector3 (0.9f, 1f, 1f);
		ispisPreostalogBrojaPredmeta[2].text = "0" + stringZaLokalizacijuPrikazaKoseCrteZaBrojPredmeta + System.Convert.ToString(UKUPAN_BROJ_PREDMETA_KOJI_SE_TRAZE);
		ispisPreostalogBrojaPredmeta[2].transform.localPosition = new Vector3 (TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_X [2], TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_Y [2], 0f);
		ispisPreostalogBrojaPredmeta[2].transform.localScale = new Vector3 (0.9f, 1f, 1f);
		ispisPreostalogBrojaPredmeta[3].text = "0" + stringZaLokalizacijuPrikazaKoseCrteZaBrojPredmeta + System.Convert.ToString(3);
		ispisPreostalogBrojaPredmeta[3].transform.localPosition = new Vector3 (TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_X [3], TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_Y [3], 0f);
		ispisPreostalogBrojaPredmeta[3].transform.localScale = new Vector3 (0.9f, 1f, 1f);


		// The score starts blank, and the time text starts as stringTimeDveTacke.
		textScore.text = string.Empty;
		textTime.text = stringTimeDveTacke;

		//SLIKAMO HINT NA POCETNU POZICIJU
		slikaZaHint.transform.localPosition = new Vector3 (-923f, -486f, 0f);

		// Eight hint stars are made for each view. Each star's size is vrednostZumiranja (or
		// vrednostZumiranjaSkrivenaLokacija) times sizeZvezdiceZaHint[i], used for both X and Y;
		// for example, 2 × 0.5 gives a scale of 1.
		for (int i = 0; i < 8; i++) 
		{
			zvezdicaZaHint[i] = Instantiate (mustraZvezdicaZaHint, new Vector3 (-923f, -486f, 0f), Quaternion.identity) as GameObject;
			zvezdicaZaHint[i].transform.localScale = new Vector3 (vrednostZumiranja * sizeZvezdiceZaHint [i], vrednostZumiranja * sizeZvezdiceZaHint [i], 0f);

			// The hidden-location hint stars use the fixed X 9077 and the hint's Y lowered by
			// KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE.
			zvezdicaZaHintSkriveneLokacije[i] = Instantiate (mustraZvezdicaZaHint, new Vector3 (9077f, -486f - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0f), Quaternion.identity) as GameObject;
			zvezdicaZaHintSkriveneLokacije[i].transform.localScale = new Vector3 (vrednostZumiranjaSkrivenaLokacija * sizeZvezdiceZaHint [i], vrednostZumiranjaSkrivenaLokacija * sizeZvezdiceZaHint [i], 0f);
		}

		// The item's point value chooses the popup prefab: 100 gives index 0, 150 gives 1 and 250
		// gives 2. Any other value keeps the default 0, so it shows the same graphic as 100.
		for (int i = 0; i < 40; i++) 
		{
			int cifra = 0;

			if (brojPoenaPredmeta [i] == 100) 
				cifra = 0;
			if (brojPoenaPredmeta [i] == 150) 
				cifra = 1;
			if (brojPoenaPredmeta [i] == 250) 
				cifra = 2;

			prikazPoena [i] = Instantiate (mustraPrikazPoena[cifra], new Vector3 (POEN_KOORDINATA_X [i], POEN_KOORDINATA_Y [i], 0f), Quaternion.identity) as GameObject;
			// Every one of the 40 items also gets a second popup shifted by both hidden-area
			// offsets, so each point popup exists in both views.
			prikazPoenaSkrivenaLokacija[i] = Instantiate (mustraPrikazPoena[cifra], new Vector3 (POEN_KOORDINATA_X [i] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, POEN_KOORDINATA_Y [i] - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0f), Quaternion.identity) as GameObject;
		}

		// The number of point stars for each view equals BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU.
		// They start at the origin with z = 1, and these arrays must be at least that long.
		for (int i = 0; i < BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU; i++) 
		{
			prikazZvezdicaPoen [i] = Instantiate (mustraZvezdicaPoen, new Vector3 (0f, 0f, 1f), Quaternion.identity) as GameObject;
			prikazZvezdicaPoenSkrivenaLokacija[i] = Instantiate (mustraZvezdicaPoen, new Vector3 (0f, 0f, 1f), Quaternion.identity) as GameObject;
		}

		// Each of the three hearts and three anchors gets two clones at the same spot: srce with
		// srceCelo, and sidro with sidroCelo. Anchors also get a display under the ship area at
		// its own coordinates.
		for (int i = 0; i < 3; i++) 
		{
			srce [i] = Instantiate (mustraSrce [i], new Vector3 (SRCE_KOORDINATA_X [i], SRCE_KOORDINATA_Y [i], 0f), Quaternion.identity) as GameObject;
			srceCelo [i] = Instantiate (mustraSrceCelo [i], new Vector3 (SRCE_KOORDINATA_X [i], SRCE_KOORDINATA_Y [i], 0f), Quaternion.identity) as GameObject;
		}

		for (int i = 0; i < 3; i++) 
		{
			sidro [i] = Instantiate (mustraSidro [i], new Vector3 (SIDRO_KOORDINATA_X [i], SIDRO_KOORDINATA_Y [i], 0f), Quaternion.identity) as GameObject;
			sidroCelo [i] = Instantiate (mustraSidroCelo [i], new Vector3 (SIDRO_KOORDINATA_X [i], SIDRO_KOORDINATA_Y [i], 0f), Quaternion.identity) as GameObject;
			prikazSidraZaBrodove [i] = Instantiate (mustraPrikazSidraZaBrodove [i], new Vector3 (PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X [i], PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y [i], 0f), Quaternion.identity) as GameObject;
		}

		// All nine animals start at (-735, -500), and the animal album button also uses X = -735.
		for (int i = 0; i < 9; i++) 
		{
			zivotinje [i] = Instantiate (mustraZivotinje [i], new Vector3 (-735f, -500f, 0f), Quaternion.identity) as GameObject;
		}

		// The three ships all start at BROD_KOORDINATA_X with Y = -500.
		for (int i = 0; i < 3; i++) 
		{
			brodovi [i] = Instantiate (mustraBrodovi [i], new Vector3 (BROD_KOORDINATA_X, -500f, 0f), Quaternion.identity) as GameObject;
		}

		// Heart and anchor popups pick their prefab with the same 100/150/250 rule used for items,
		// read from brojPoenaPredmetaSrce and brojPoenaPredmetaSidro.
		for (int i = 0; i < 3; i++) 
		{
			int cifra = 0;

			if (brojPoenaPredmetaSrce [i] == 100) 
				cifra = 0;
			if (brojPoenaPredmetaSrce [i] == 150) 
				cifra = 1;
			if (brojPoenaPredmetaSrce [i] == 250) 
				cifra = 2;

			prikazPoenaSrce [i] = Instantiate (mustraPrikazPoena[cifra], new Vector3 (POEN_SRCE_KOORDINATA_X [i], POEN_SRCE_KOORDINATA_Y [i], 0f), Quaternion.identity) as GameObject;
		}

		// 600 star objects are made for hearts and another 600 for anchors. prikazZvezdicaPoenSrce
		// and prikazZvezdicaPoenSidro must each hold at least 600 entries.
		for (int i = 0; i < 600; i++) 
		{
			prikazZvezdicaPoenSrce [i] = Instantiate (mustraZvezdicaPoen, new Vector3 (0f, 0f, 1f), Quaternion.identity) as GameObject;
		}

		for (int i = 0; i < 3; i++) 
		{
			int cifra = 0;

			if (brojPoenaPredmetaSidro [i] == 100) 
				cifra = 0;
			if (brojPoenaPredmetaSidro [i] == 150) 
				cifra = 1;
			if (brojPoenaPredmetaSidro [i] == 250) 
				cifra = 2;

			prikazPoenaSidro [i] = Instantiate (mustraPrikazPoena[cifra], new Vector3 (POEN_SIDRO_KOORDINATA_X [i], POEN_SIDRO_KOORDINATA_Y [i], 0f), Quaternion.identity) as GameObject;
		}

		for (int i = 0; i < 600; i++) 
		{
			prikazZvezdicaPoenSidro [i] = Instantiate (mustraZvezdicaPoen, new Vector3 (0f, 0f, 1f), Quaternion.identity) as GameObject;
		}

		// The leave-level dialog is made for both views. The hidden-view Yes and No buttons use
		// the fixed X values 9865 and 10135, with Y lowered by
		// KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE.
		leaveCurrentLevelPozadina = Instantiate (mustraLeaveCurrentLevelPozadina, new Vector3 (0f, 0f, 0f), Quaternion.identity) as GameObject;
		leaveCurrentLevelPozadinaSkrivenaLokacija = Instantiate (mustraLeaveCurrentLevelPozadina, new Vector3 (POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, 0f - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0f), Quaternion.identity) as GameObject;
		leaveCurrentLevelYes = Instantiate (mustraLeaveCurrentLevelYes[0], new Vector3 (LEAVE_CURRENT_LEVEL_YES_KOORDINATA_X, -160f, 0f), Quaternion.identity) as GameObject;
		leaveCurrentLevelYesSkrivenaLokacija = Instantiate (mustraLeaveCurrentLevelYes[0], new Vector3 (9865f, -160f - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0f), Quaternion.identity) as GameObject;
		leaveCurrentLevelNo = Instantiate (mustraLeaveCurrentLevelNo[0], new Vector3 (LEAVE_CURRENT_LEVEL_NO_KOORDINATA_X, -160f, 0f), Quaternion.identity) as GameObject;
		leaveCurrentLevelNoSkrivenaLokacija = Instantiate (mustraLeaveCurrentLevelNo[0], new Vector3 (10135f, -160f - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0f), Quaternion.identity) as GameObject;

		// The time's-up background and its try-again button are duplicated for the hidden view
		// using the two standard offsets.
		timesUpPozadina = Instantiate (mustraTimesUpPozadina, new Vector3 (0f, 0f, 0f), Quaternion.identity) as GameObject;
		timesUpPozadinaSkrivenaLokacija = Instantiate (mustraTimesUpPozadina, new Vector3 (POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, 0f - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0f), Quaternion.identity) as GameObject;
		timesUpTryAgain = Instantiate (mustraTimesUpTryAgain[0], new Vector3 (0f, TIMES_UP_TRY_AGAIN_KOORDINATA_Y, 0f), Quaternion.identity) as GameObject;
		timesUpTryAgainSkrivenaLokacija = Instantiate (mustraTimesUpTryAgain[0], new Vector3 (POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, TIMES_UP_TRY_AGAIN_KOORDINATA_Y - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0f), Quaternion.identity) as GameObject;

		levelFinishedPozadina = Instantiate (mustraLevelFinishedPozadina, new Vector3 (0f, 0f, 0f), Quaternion.identity) as GameObject;
		// Each finished-level star slot gets a ghost from prefab 0 and a real star from prefab 1,
		// 2 or 3 at the same spot: items at LEVEL_FINISHED_ZVEZDICA_PREDMETI_KOORDINATA_X, heart
		// at 0 and anchor at 100, all at Y -75.
		levelFinishedZvezdicaPredmetiGhost = Instantiate (mustraLevelFinishedZvezdica [0], new Vector3 (LEVEL_FINISHED_ZVEZDICA_PREDMETI_KOORDINATA_X, -75f, 0f), Quaternion.identity) as GameObject;
		levelFinishedZvezdicaSrceGhost = Instantiate (mustraLevelFinishedZvezdica [0], new Vector3 (0f, -75f, 0f), Quaternion.identity) as GameObject;
		levelFinishedZvezdicaSidroGhost = Instantiate (mustraLevelFinishedZvezdica [0], new Vector3 (100f, -75f, 0f), Quaternion.identity) as GameObject;
		levelFinishedZvezdicaPredmeti = Instantiate (mustraLevelFinishedZvezdica [1], new Vector3 (LEVEL_FINISHED_ZVEZDICA_PREDMETI_KOORDINATA_X, -75f, 0f), Quaternion.identity) as GameObject;
		levelFinishedZvezdicaSrce = Instantiate (mustraLevelFinishedZvezdica [2], new Vector3 (0f, -75f, 0f), Quaternion.identity) as GameObject;
		levelFinishedZvezdicaSidro = Instantiate (mustraLevelFinishedZvezdica [3], new Vector3 (100f, -75f, 0f), Quaternion.identity) as GameObject;
		levelFinishedContinue = Instantiate (mustraLevelFinishedContinue[0], new Vector3 (0f, -200f, 0f), Quaternion.identity) as GameObject;

		watchOutPozadina = Instantiate (mustraWatchOutPozadina, new Vector3 (687f, 50f, 0f), Quaternion.identity) as GameObject;
		watchOutPozadinaSkrivenaLokacija = Instantiate (mustraWatchOutPozadina, new Vector3 (10687f, 50f - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0f), Quaternion.identity) as GameObject;
		watchOutOK = Instantiate (mustraWatchOutOK[0], new Vector3 (687f, WATCH_OUT_OK_KOORDINATA_Y, 0f), Quaternion.identity) as GameObject;
		watchOutOKSkrivenaLokacija = Instantiate (mustraWatchOutOK[0], new Vector3 (10687f, WATCH_OUT_OK_KOORDINATA_Y - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0f), Quaternion.identity) as GameObject;
		watchOutStrelica = Instantiate (mustraWatchOutStrelica, new Vector3 (697f, 420f, 0f), Quaternion.identity) as GameObject;
		// The arrow is turned 180 degrees around Z. The hidden-view copy made next needs the same
		// rotation because Instantiate is given Quaternion.identity.
		watchOutStrelica.transform.localEulerAngles = new Vector3 (0f, 0f, 180f);
		watchOutStrelicaSkrivenaLokacija = Instantiate (mustraWatchOutStrelica, new Vector3 (10697f, 420f - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0f), Quaternion.identity) as GameObject;
		watchOutStrelicaSkrivenaLokacija.transform.localEulerAngles = new Vector3 (0f, 0f, 180f);

		relaxedModePozadina = Instantiate (mustraRelaxedModePozadina, new Vector3 (597f, 50f, 0f), Quaternion.identity) as GameObject;
		relaxedModePozadinaSkrivenaLokacija = Instantiate (mustraRelaxedModePozadina, new Vector3 (10597f, 50f - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0f), Quaternion.identity) as GameObject;
		relaxedModeOK = Instantiate (mustraRelaxedModeOK[0], new Vector3 (597f, -210f, 0f), Quaternion.identity) as GameObject;
		relaxedModeOKSkrivenaLokacija = Instantiate (mustraRelaxedModeOK[0], new Vector3 (10597f, -210f - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0f), Quaternion.identity) as GameObject;
		// The hidden-view toggle is a sprite, not a UI Toggle. It is placed at X 10357, and its Y
		// is RELAXED_MODE_TOGLE_KOORDINATA_Y lowered by KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE and
		// then raised by 42.
		relaxedModeToggleSkrivenaLokacija = Instantiate (mustraRelaxedModeToggleSkrivenaLokacija[0], new Vector3 (10357f, RELAXED_MODE_TOGLE_KOORDINATA_Y - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE + 42f, 0f), Quaternion.identity) as GameObject;
		levelTimedRelaxedModeToggle.transform.localPosition = new Vector3 (RELAXED_MODE_TOGLE_KOORDINATA_X, RELAXED_MODE_TOGLE_KOORDINATA_Y, 0f);

		// A stored mode of 0 turns the UI toggle off and shows sprite 0 on the hidden-view copy.
		// Any other value turns it on and shows sprite 1, so both views start out matching.
		if (currentPlayerTimedRelaxedMode == 0)
		{
			levelTimedRelaxedModeToggle.isOn = false;
			relaxedModeToggleSkrivenaLokacija.GetComponent <SpriteRenderer> ().sprite = mustraRelaxedModeToggleSkrivenaLokacija[0].GetComponent <SpriteRenderer> ().sprite;
		}
		else
		{
			levelTimedRelaxedModeToggle.isOn = true;
			relaxedModeToggleSkrivenaLokacija.GetComponent <SpriteRenderer> ().sprite = mustraRelaxedModeToggleSkrivenaLokacija[1].GetComponent <SpriteRenderer> ().sprite;
		}

		// All score stars start at the score graphic's X and Y, and all time stars start at the
		// time graphic's position (697, 544).
		for (int i = 0; i < MAX_BROJ_ZVEZDICA_IZ_SCORE_LEVEL_COMPLETED; i++) 
		{
			zvezdicaScore[i] = Instantiate (mustraZvezdicaScore, new Vector3 (POCETNA_POZICIJA_ZVEZDICE_IZ_SCORE_KOORDINATA_X, 544f, 0f), Quaternion.identity) as GameObject;
		}

		for (int i = 0; i < MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED; i++) 
		{
			zvezdicaTime[i] = Instantiate (mustraZvezdicaTime, new Vector3 (697f, 544f, 0f), Quaternion.identity) as GameObject;
		}

		// The finished-level texts are arranged as rows at Y 125, 65 and 5. Labels sit at X -200,
		// and the heart and anchor counts sit at X 255.
		textLevelCompletedPoints.transform.localPosition = new Vector3 (TEXT_LEVEL_COMPLETED_POINTS_KOORDINATA_X, 125f, 0f);
		textLevelCompletedTextPoints.transform.localPosition = new Vector3 (-200f, 125f, 0f);
		textLevelCompletedBrojNadjenihSrcaText.transform.localPosition = new Vector3 (-200f, 65f, 0f);
		textLevelCompletedBrojNadjenihSrcaBroj.transform.localPosition = new Vector3 (255f, 65f, 0f);
		textLevelCompletedBrojNadjenihSidraText.transform.localPosition = new Vector3 (-200f, 5f, 0f);
		textLevelCompletedBrojNadjenihSidraBroj.transform.localPosition = new Vector3 (255f, 5f, 0f);

		// Unlike most objects here, the two empty-click catchers take their positions from fields
		// rather than constants.
		klikUPrazno = Instantiate (mustraKlikUPrazno, new Vector3 (klikUPraznoKoordinataX, klikUPraznoKoordinataY, 0f), Quaternion.identity) as GameObject;
		klikUPraznoSkriveneLokacije = Instantiate (mustraKlikUPrazno, new Vector3 (klikUPraznoSkriveneLokacijeKoordinataX, klikUPraznoSkriveneLokacijeKoordinataY, 0f), Quaternion.identity) as GameObject;

		podlogaZaPrikazZivotinja = Instantiate (mustraPodlogaZaPrikazZivotinja, new Vector3 (15f, 0f, 0f), Quaternion.identity) as GameObject;
		zivotinjeStrelicaPrevious = Instantiate (mustraZivotinjeStrelicaPrevious [0], new Vector3 (-870f, 0f, 0f), Quaternion.identity) as GameObject;
		zivotinjeStrelicaNext = Instantiate (mustraZivotinjeStrelicaNext [0], new Vector3 (870f, 0f, 0f), Quaternion.identity) as GameObject;
		zivotinjeBack = Instantiate (mustraZivotinjeBack [0], new Vector3 (-5f, -500f, 0f), Quaternion.identity) as GameObject;

		// Every animal album entry gets a picture and a silhouette at the same point, read from
		// pozicijaZivotinjeX and pozicijaZivotinjeY.
		for (int i = 0; i < UKUPAN_BROJ_SVIH_ZIVOTINJA; i++) 
		{
			zivotinjeAlbum [i] = Instantiate (mustraZivotinjeAlbum [i], new Vector3 ((float)pozicijaZivotinjeX[i], (float)pozicijaZivotinjeY[i], 0f), Quaternion.identity) as GameObject;
			zivotinjeAlbumSilueta [i] = Instantiate (mustraZivotinjeAlbumSilueta [i], new Vector3 ((float)pozicijaZivotinjeX[i], (float)pozicijaZivotinjeY[i], 0f), Quaternion.identity) as GameObject;
		}

		// Only the first BROJ_ZIVOTINJA_PO_STRANICI slots get name labels, each placed 140 units
		// below its picture; for example, a picture at Y 100 puts its label at Y -40.
		for (int i = 0; i < BROJ_ZIVOTINJA_PO_STRANICI; i++) 
		{
			ispisImenaZivotinja [i].transform.localPosition = new Vector3 ((float)pozicijaZivotinjeX[i], (float)(pozicijaZivotinjeY[i] + -140), 0f);
		}

		for (int i = 0; i < UKUPAN_BROJ_SVIH_ZIVOTINJA; i++) 
		{
			zivotinjeAlbum [i].transform.localScale = new Vector3 (1f, 1f, 1f);
			zivotinjeAlbumSilueta [i].transform.localScale = new Vector3 (1f, 1f, 1f);
		}

		podlogaZaPrikazBrodova = Instantiate (mustraPodlogaZaPrikazBrodova, new Vector3 (15f, 0f, 0f), Quaternion.identity) as GameObject;
		brodoviStrelicaPrevious = Instantiate (mustraBrodoviStrelicaPrevious [0], new Vector3 (-870f, 0f, 0f), Quaternion.identity) as GameObject;
		brodoviStrelicaNext = Instantiate (mustraBrodoviStrelicaNext [0], new Vector3 (870f, 0f, 0f), Quaternion.identity) as GameObject;
		brodoviBack = Instantiate (mustraBrodoviBack [0], new Vector3 (-5f, -500f, 0f), Quaternion.identity) as GameObject;

		// The ship album works the same way as the animal album. It has 60 picture and silhouette
		// pairs but only 12 name labels, so pozicijaBrodaX and pozicijaBrodaY need at least 60
		// entries.
		for (int i = 0; i < 60; i++) 
		{
			brodoviAlbum [i] = Instantiate (mustraBrodoviAlbum [i], new Vector3 ((float)pozicijaBrodaX[i], (float)pozicijaBrodaY[i], 0f), Quaternion.identity) as GameObject;
			brodoviAlbumSilueta [i] = Instantiate (mustraBrodoviAlbumSilueta [i], new Vector3 ((float)pozicijaBrodaX[i], (float)pozicijaBrodaY[i], 0f), Quaternion.identity) as GameObject;
		}

		for (int i = 0; i < 12; i++) 
		{
			ispisImenaBrodova [i].transform.localPosition = new Vector3 ((float)pozicijaBrodaX[i], (float)(pozicijaBrodaY[i] + -140), 0f);
		}

		for (int i = 0; i < 60; i++) 
		{
			brodoviAlbum [i].transform.localScale = new Vector3 (1f, 1f, 1f);
			brodoviAlbumSilueta [i].transform.localScale = new Vector3 (1f, 1f, 1f);
		}

		// The reward-picture popup is placed with its OK button and its message text on the same
		// row at Y -178.
		levelFinishedDobijenaSlikaPozadina = Instantiate (mustraLevelFinishedDobijenaSlikaPozadina [0], new Vector3 (0f, 60f, 0f), Quaternion.identity) as GameObject;
		levelFinishedDobijenaSlikaOK = Instantiate (mustraLevelFinishedDobijenaSlikaOK[0], new Vector3 (LEVEL_FINISHED_DOBIJENA_SLIKA_OK_KOORDINATA_X, -178f, 0f), Quaternion.identity) as GameObject;
		levelFinishedIspisTextaYouGotAPicture.transform.localPosition = new Vector3 (LEVEL_FINISHED_DOBIJENA_SLIKA_TEXT_KOORDINATA_X, -178f, 0f);
	}
}
