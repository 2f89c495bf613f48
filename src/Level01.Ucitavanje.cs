/*
 * Builds the whole play screen of this level in one pass: it runs six setup helpers, then clones
 * prefab templates (the fields named mustra...) into scene objects at fixed or table-driven
 * coordinates and stores each clone in a field or array of the partial class for later code to
 * show, hide or move. Most screen elements are cloned twice, once for the main view and once for
 * the hidden background, which sits at X = POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU and, for
 * overlays, lower by KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE. Existing UI objects such as score, time
 * and item-name texts are only moved and given their starting text. The saved relaxed-mode value
 * decides the starting state of both relaxed-mode toggles.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class Level01 : MonoBehaviour {

	/// <summary>
	/// Creates every object the level needs and gives each a starting position, text or sprite.
	/// Each call adds fresh clones, so a second call in the same scene leaves the earlier clones in
	/// place and only the array slots and fields are overwritten. Every array written here must
	/// already be allocated with at least as many slots as its loop bound, and every template array
	/// must hold as many entries as it is indexed with, or the loop throws IndexOutOfRangeException
	/// partway through.
	/// </summary>
	public void GamePlayUcitaj()
	{
		// The six helper calls run before any cloning, so whatever they set up is in place before
		// the coordinate, scale, name and position arrays below are read.
		PreuzmiPocetnePozicijePredmeta ();
		PostaviSkaliranjeIspisaPredmeta ();
		UzmiPozicijeZivotinja ();
		UzmiImenaZivotinja ();
		UzmiPozicijeBrodova ();
		UzmiImenaBrodova ();
		//-------------------------------- POZADINE: ---------------------------------------

		pozadina = Instantiate (mustraPozadina, new Vector3 (0f, 0f, 0f), Quaternion.identity);
		// The hint backing, the hint button and the hint stars further down all share the point
		// (-923, -486), so they stack on one spot at the lower left.
		podlogaZaHint = Instantiate (mustraPodlogaZaHint, new Vector3 (-923f, -486f, 0f), Quaternion.identity);
		hintHint = Instantiate (mustraHint[0], new Vector3 (-923f, -486f, 0f), Quaternion.identity);
		podlogaZaImenaPredmeta = Instantiate (mustraPodlogaZaImenaPredmeta, new Vector3 (0f, -483f, 0f), Quaternion.identity);

		//-------------------------------- ZOOM: ---------------------------------------

		zoomIn = Instantiate (mustraZoomIn[0], new Vector3 (928f, -460f, 0f), Quaternion.identity);
		// Two zoom buttons are cloned from the same template at the same position, one for the
		// main view and one for the hidden location.
		zoomInSkrivenaLokacija = Instantiate (mustraZoomIn[0], new Vector3 (928f, -460f, 0f), Quaternion.identity);

		//-------------------------------- BACK TO MAIN MENU: ---------------------------------------

		backToMainMenu = Instantiate (mustraBackToMainMenu[0], new Vector3 (928f, -531f, 0f), Quaternion.identity);

		//-------------------------------- ALBUM: ---------------------------------------

		albumZivotinja = Instantiate (mustraAlbumZivotinja [0], new Vector3 (-735f, ALBUM_ZIVOTINJA_KOORDINATA_Y, 0f), Quaternion.identity);
		// The animal album button uses a literal X, while the ship album button takes both
		// coordinates from constants.
		albumBrodova = Instantiate (mustraAlbumBrodova [0], new Vector3 (ALBUM_BROD_KOORDINATA_X, ALBUM_BROD_KOORDINATA_Y, 0f), Quaternion.identity);

		//-------------------------------- SCORE: ---------------------------------------

		score = Instantiate (mustraScore, new Vector3 (POCETNA_POZICIJA_ZVEZDICE_IZ_SCORE_KOORDINATA_X, 544f, 0f), Quaternion.identity);
		// textScore and textTime are existing UI objects, so they are only moved here and not
		// cloned.
		textScore.transform.localPosition = new Vector3 (-887f, 491f, 0f);

		//-------------------------------- TIME: ---------------------------------------

		time = Instantiate (mustraTime, new Vector3 (697f, 544f, 0f), Quaternion.identity);
		textTime.transform.localPosition = new Vector3 (587f, 491f, 0f);

		//-------------------------------- PORT DO SKRIVENE POZADINE: ---------------------------------------

		portDoSkrivenePozadine = Instantiate (mustraPortDoSkrivenePozadine [0], new Vector3 (PORT_DO_SKRIVENE_POZADINE_KOORDINATA_X, PORT_DO_SKRIVENE_POZADINE_KOORDINATA_Y, 0f), Quaternion.identity);

		// This circle is placed exactly on the port to the hidden background.
		krugZaVaranjePortaSkrivenePozadine = Instantiate (mustraKrugZaVaranje, new Vector3 (PORT_DO_SKRIVENE_POZADINE_KOORDINATA_X, PORT_DO_SKRIVENE_POZADINE_KOORDINATA_Y, 0f), Quaternion.identity);

		// The hidden background and its frame are placed at the camera X used for the hidden view,
		// on the same Y as the main background.
		skrivenaPozadina = Instantiate (mustraSkrivenaPozadina, new Vector3 (POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, 0f, 0f), Quaternion.identity);

		okvirSkrivenePozadine = Instantiate (mustraOkvirSkrivenePozadine, new Vector3 (POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, 0f, 0f), Quaternion.identity);

		// Forty star clones in two pools (30 and 10) all start on the port's position.
		for (int i = 0; i < 30; i++) {
			zvezdiceZaPortDoSkrivenePozadine [i] = Instantiate (mustraZvezdiceZaPortDoSkrivenePozadine, new Vector3 (PORT_DO_SKRIVENE_POZADINE_KOORDINATA_X, PORT_DO_SKRIVENE_POZADINE_KOORDINATA_Y, 0f), Quaternion.identity);
		}

		for (int i = 0; i < 10; i++) {
			ppZvezdiceZaPortDoSkrivenePozadine [i] = Instantiate (mustraZvezdiceZaPortDoSkrivenePozadine, new Vector3 (PORT_DO_SKRIVENE_POZADINE_KOORDINATA_X, PORT_DO_SKRIVENE_POZADINE_KOORDINATA_Y, 0f), Quaternion.identity);
		}

		//--------------------- PREDMETI: -------------------

		for (int i = 0; i < 30; i++) {
			// Items 0–29 sit at their table coordinates. Each item has a second clone from
			// mustraPredmetiCeli at the same point, so the two overlap exactly.
			predmeti [i] = Instantiate (mustraPredmeti [i], new Vector3 (PREDMET_KOORDINATA_X [i], PREDMET_KOORDINATA_Y [i], 0f), Quaternion.identity);
			predmetiCeli [i] = Instantiate (mustraPredmetiCeli [i], new Vector3 (PREDMET_KOORDINATA_X [i], PREDMET_KOORDINATA_Y [i], 0f), Quaternion.identity);
		}

		// Items 30–39 use the same coordinate tables but are shifted right by the
		// hidden-background camera X, which places them on the hidden background. For example, a
		// table X of 200 becomes 200 + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU.
		for (int i = 30; i < 40; i++) {
			predmeti [i] = Instantiate (mustraPredmeti [i], new Vector3 (PREDMET_KOORDINATA_X [i] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, PREDMET_KOORDINATA_Y [i], 0f), Quaternion.identity);
			predmetiCeli [i] = Instantiate (mustraPredmetiCeli [i], new Vector3 (PREDMET_KOORDINATA_X [i] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, PREDMET_KOORDINATA_Y [i], 0f), Quaternion.identity);
		}

		//--------------------- KRUGOVI ZA VARANJE PREDMETA: -------------------

		for (int i = 0; i < 30; i++) {
			// Each circle is placed on the item with the same index, so circle i and item i share
			// coordinates.
			krugZaVaranje [i] = Instantiate (mustraKrugZaVaranje, new Vector3 (PREDMET_KOORDINATA_X [i], PREDMET_KOORDINATA_Y [i], 0f), Quaternion.identity);

			// In this loop i stays below 30, so every one of these circles gets the "New Layer 2"
			// sorting layer.
			if (i >= 30) {
				krugZaVaranje [i].GetComponent<Renderer> ().sortingLayerName = "New Layer 4";
			} else {
				krugZaVaranje [i].GetComponent<Renderer> ().sortingLayerName = "New Layer 2";
			}
		}

		for (int i = 30; i < 40; i++) {
			// Circles 30–39 get the same shift as items 30–39, so they stay on top of their items
			// on the hidden background.
			krugZaVaranje [i] = Instantiate (mustraKrugZaVaranje, new Vector3 (PREDMET_KOORDINATA_X [i] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, PREDMET_KOORDINATA_Y [i], 0f), Quaternion.identity);

			// Here i is always 30 or more, so every one of these circles gets the "New Layer 4"
			// sorting layer.
			if (i >= 30) {
				krugZaVaranje [i].GetComponent<Renderer> ().sortingLayerName = "New Layer 4";
			} else {
				krugZaVaranje [i].GetComponent<Renderer> ().sortingLayerName = "New Layer 2";
			}
		}

		//--------------------- KRUGOVI ZA VARANJE SRCA I SIDRA: -------------------

		for (int i = 0; i < 3; i++) {
			// Three circles for hearts and three for anchors are placed on the same coordinates
			// used further down for the heart and anchor clones.
			krugZaVaranjeSrce [i] = Instantiate (mustraKrugZaVaranjeSrce, new Vector3 (SRCE_KOORDINATA_X [i], SRCE_KOORDINATA_Y [i], 0f), Quaternion.identity);
		}

		for (int i = 0; i < 3; i++) {
			krugZaVaranjeSidro [i] = Instantiate (mustraKrugZaVaranjeSidro, new Vector3 (SIDRO_KOORDINATA_X [i], SIDRO_KOORDINATA_Y [i], 0f), Quaternion.identity);
		}

		//--------------------- PRIKAZ PODLOGE PREDMETA: -------------------

		for (int i = 0; i < 6; i++) {
			// Six backing plates sit under the six item-name texts, each raised or lowered by
			// POMERAJ_Y_TABLE_ZA_PRIKAZ_PREDMETA from its text's Y.
			podlogaZaPrikazPredmeta [i] = Instantiate (mustraPodlogaZaPrikazPredmeta, new Vector3 (TEXT_PREDMETA_KOORDINATA_X [i], TEXT_PREDMETA_KOORDINATA_Y [i] + POMERAJ_Y_TABLE_ZA_PRIKAZ_PREDMETA, 0f), Quaternion.identity);
		}

		//--------------------- PRIKAZ IMENA PREDMETA KOJI SE TRAZE I BROJA NADJENIH PREDMETA: -------------------

		for (int i = 0; i < 6; i++) {
			// Only the first six names of imenaSvihPredmeta are shown at the start, one per text
			// slot.
			ispisPredmeta [i].text = imenaSvihPredmeta[i];
			ispisPredmeta [i].transform.localPosition = new Vector3 (TEXT_PREDMETA_KOORDINATA_X [i], TEXT_PREDMETA_KOORDINATA_Y [i], 0f);
			// Only the X scale comes from scaleIspisaPredmeta, so a value such as 0.8 narrows a
			// long name while its height stays the same.
			ispisPredmeta [i].transform.localScale = new Vector3 (scaleIspisaPredmeta[i], 1f, 1f);
		}

		// Counter slots 0 and 3 start as "0", the separator string and the fixed total 3. With "/"
		// as the separator this reads "0/3".
		ispisPreostalogBrojaPredmeta[0].text = "0"+ stringZaLokalizacijuPrikazaKoseCrteZaBrojPredmeta + System.Convert.ToString(3);
		ispisPreostalogBrojaPredmeta[0].transform.localPosition = new Vector3 (TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_X [0], TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_Y [0], 0f);
		// All four counter texts are squeezed to 90% width.
		ispisPreostalogBrojaPredmeta[0].transform.localScale = new Vector3 (0.9f, 1f, 1f);
		// Slot 1 holds a label string instead of a count.
		ispisPreostalogBrojaPredmeta[1].text = stringITEMS;
		ispisPreostalogBrojaPredmeta[1].transform.localPosition = new Vector3 (TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_X [1], TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_Y [1], 0f);
		ispisPreostalogBrojaPredmeta[1].transform.localScale = new Vector3 (0.9f, 1f, 1f);
		// This slot uses UKUPAN_BROJ_PREDMETA_KOJI_SE_TRAZE as the total, so it shows "0/15".
		ispisPreostalogBrojaPredmeta[2].text = "0"+ stringZaLokalizacijuPrikazaKoseCrteZaBrojPredmeta + System.Convert.ToString(UKUPAN_BROJ_PREDMETA_KOJI_SE_TRAZE);
		ispisPreostalogBrojaPredmeta[2].transform.localPosition = new Vector3 (TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_X [2], TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_Y [2], 0f);
		ispisPreostalogBrojaPredmeta[2].transform.localScale = new Vector3 (0.9f, 1f, 1f);
		ispisPreostalogBrojaPredmeta[3].text = "0"+ stringZaLokalizacijuPrikazaKoseCrteZaBrojPredmeta + System.Convert.ToString(3);
		ispisPreostalogBrojaPredmeta[3].transform.localPosition = new Vector3 (TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_X [3], TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_Y [3], 0f);
		ispisPreostalogBrojaPredmeta[3].transform.localScale = new Vector3 (0.9f, 1f, 1f);

		//--------------------- PRIKAZ SCORE-a: -------------------

		textScore.text = string.Empty;

		//--------------------- PRIKAZ TIME-a: -------------------

		textTime.text = stringTimeDveTacke;

		//--------------------- PUCANJE NA HINT: -------------------

		slikaZaHint.transform.localPosition = new Vector3 (-923f, -486f, 0f);

		//---------------------------------------

		for (int i = 0; i < 8; i++) {
			// Eight hint stars are sized by the main zoom value times their own size entry. With
			// vrednostZumiranja 2 and sizeZvezdiceZaHint[i] 0.5, star i gets X and Y scale 1. The
			// Z scale is 0.
			zvezdicaZaHint [i] = Instantiate (mustraZvezdicaZaHint, new Vector3 (-923f, -486f, 0f), Quaternion.identity);
			zvezdicaZaHint [i].transform.localScale = new Vector3 (vrednostZumiranja*sizeZvezdiceZaHint[i], vrednostZumiranja*sizeZvezdiceZaHint[i], 0f);

			// The hidden-location hint stars use a literal X of 9077 and the hint Y shifted down
			// by KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE. They are scaled by the hidden location's
			// own zoom value.
			zvezdicaZaHintSkriveneLokacije [i] = Instantiate (mustraZvezdicaZaHint, new Vector3 (9077f, -486f - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0f), Quaternion.identity);
			zvezdicaZaHintSkriveneLokacije [i].transform.localScale = new Vector3 (vrednostZumiranjaSkrivenaLokacija*sizeZvezdiceZaHint[i], vrednostZumiranjaSkrivenaLokacija*sizeZvezdiceZaHint[i], 0f);
		}

		//-------------

		for (int i = 0; i < 40; i++) {

			// Chooses which points template to clone for item i.
			int brojArraya = 0;

			// 100, 150 and 250 points pick templates 0, 1 and 2. Any other value keeps the default
			// 0, so a 200-point item would show the 100-point template.
			if (brojPoenaPredmeta[i] == 100) {brojArraya = 0;}
			if (brojPoenaPredmeta[i] == 150) {brojArraya = 1;}
			if (brojPoenaPredmeta[i] == 250) {brojArraya = 2;}

			// There are 40 point displays, one per item, placed by POEN_KOORDINATA tables and not
			// by the item tables.
			prikazPoena [i] = Instantiate (mustraPrikazPoena [brojArraya], new Vector3 (POEN_KOORDINATA_X [i], POEN_KOORDINATA_Y [i], 0f), Quaternion.identity);
			// Hidden-location copies keep the same X plus POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU
			// and the same Y minus KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE. With offsets of 10000 and
			// 64, a point at (120, 40) is copied to (10120, -24).
			prikazPoenaSkrivenaLokacija [i] = Instantiate (mustraPrikazPoena [brojArraya], new Vector3 (POEN_KOORDINATA_X [i] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, POEN_KOORDINATA_Y [i] - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0f), Quaternion.identity);
		}

		//-------------

		for (int i = 0; i < BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU; i++) {
			// BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU sets how many point stars exist in each of
			// the two pools. They all start at the origin with Z = 1.
			prikazZvezdicaPoen [i] = Instantiate (mustraZvezdicaPoen, new Vector3 (0f, 0f, 1f), Quaternion.identity);
			prikazZvezdicaPoenSkrivenaLokacija [i] = Instantiate (mustraZvezdicaPoen, new Vector3 (0f, 0f, 1f), Quaternion.identity);
		}

		//-------------

		for (int i = 0; i < 3; i++) {
			// Each heart and anchor gets two overlapping clones at one point, one from
			// mustraSrce/mustraSidro and one from the ...Celo template with the same index.
			srce [i] = Instantiate (mustraSrce [i], new Vector3 (SRCE_KOORDINATA_X [i], SRCE_KOORDINATA_Y [i], 0f), Quaternion.identity);
			srceCelo [i] = Instantiate (mustraSrceCelo [i], new Vector3 (SRCE_KOORDINATA_X [i], SRCE_KOORDINATA_Y [i], 0f), Quaternion.identity);
		}

		//----------------

		for (int i = 0; i < 3; i++) {
			sidro [i] = Instantiate (mustraSidro [i], new Vector3 (SIDRO_KOORDINATA_X [i], SIDRO_KOORDINATA_Y [i], 0f), Quaternion.identity);
			sidroCelo [i] = Instantiate (mustraSidroCelo [i], new Vector3 (SIDRO_KOORDINATA_X [i], SIDRO_KOORDINATA_Y [i], 0f), Quaternion.identity);
			// The anchor indicators for ships use their own coordinate tables, separate from the
			// anchor positions.
			prikazSidraZaBrodove [i] = Instantiate (mustraPrikazSidraZaBrodove[i], new Vector3 (PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X [i], PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[i], 0f), Quaternion.identity);
		}

		//--------------------- ALBUM: -------------------

		for (int i = 0; i < 9; i++) {
			// Nine animal clones are stacked at (-735, -500), the same X as the animal album
			// button.
			zivotinje[i] = Instantiate (mustraZivotinje[i], new Vector3 (-735f, -500f, 0f), Quaternion.identity);
		}

		for (int i = 0; i < 3; i++) {
			// Three ship clones are stacked at BROD_KOORDINATA_X, Y -500.
			brodovi[i] = Instantiate (mustraBrodovi[i], new Vector3 (BROD_KOORDINATA_X, -500f, 0f), Quaternion.identity);
		}

		//--------------------- LEVEL COMPLETED: -------------------

		for (int i = 0; i < 3; i++) {

			// The same 100/150/250 to template 0/1/2 mapping as for items, applied to the three
			// hearts and, in the next loop, the three anchors. Any other value falls back to
			// template 0.
			int brojArraya = 0;

			if (brojPoenaPredmetaSrce [i] == 100) {brojArraya = 0;}
			if (brojPoenaPredmetaSrce [i] == 150) {brojArraya = 1;}
			if (brojPoenaPredmetaSrce [i] == 250) {brojArraya = 2;}

			prikazPoenaSrce [i] = Instantiate (mustraPrikazPoena [brojArraya], new Vector3 (POEN_SRCE_KOORDINATA_X [i], POEN_SRCE_KOORDINATA_Y [i], 0f), Quaternion.identity);
		}

		//-------------

		for (int i = 0; i < 600; i++) {
			// A pool of 600 point stars for hearts and another 600 for anchors, all created at the
			// origin with Z = 1.
			prikazZvezdicaPoenSrce [i] = Instantiate (mustraZvezdicaPoen, new Vector3 (0f, 0f, 1f), Quaternion.identity);
		}

		//-------------

		for (int i = 0; i < 3; i++) {

			int brojArraya = 0;

			if (brojPoenaPredmetaSidro [i] == 100) {brojArraya = 0;}
			if (brojPoenaPredmetaSidro [i] == 150) {brojArraya = 1;}
			if (brojPoenaPredmetaSidro [i] == 250) {brojArraya = 2;}

			prikazPoenaSidro [i] = Instantiate (mustraPrikazPoena [brojArraya], new Vector3 (POEN_SIDRO_KOORDINATA_X [i], POEN_SIDRO_KOORDINATA_Y [i], 0f), Quaternion.identity);
		}

		//-------------

		for (int i = 0; i < 600; i++) {
			prikazZvezdicaPoenSidro [i] = Instantiate (mustraZvezdicaPoen, new Vector3 (0f, 0f, 1f), Quaternion.identity);
		}
			
		//--------------------- KLIK NA PITANJE DA LI ZELITE DA IZADJETE IZ NIVOA, 'TIMES UP', 'LEVEL COMPLETED', 'WATCH OUT!' I 'RELAXED MODE': -------------------

		leaveCurrentLevelPozadina = Instantiate (mustraLeaveCurrentLevelPozadina, new Vector3 (0f, 0f, 0f), Quaternion.identity);
		// The leave-level overlay is cloned twice. The hidden copy sits at the hidden camera X and
		// is lowered by KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE.
		leaveCurrentLevelPozadinaSkrivenaLokacija = Instantiate (mustraLeaveCurrentLevelPozadina, new Vector3 (POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, 0f - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0f), Quaternion.identity);

		// The main Yes and No buttons take X from constants, while their hidden copies use literal
		// X values 9865 and 10135. Changing the constants therefore moves only the main pair.
		leaveCurrentLevelYes = Instantiate (mustraLeaveCurrentLevelYes [0], new Vector3 (LEAVE_CURRENT_LEVEL_YES_KOORDINATA_X, -160f, 0f), Quaternion.identity);
		leaveCurrentLevelYesSkrivenaLokacija = Instantiate (mustraLeaveCurrentLevelYes [0], new Vector3 (9865f, -160f - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0f), Quaternion.identity);
		leaveCurrentLevelNo = Instantiate (mustraLeaveCurrentLevelNo [0], new Vector3 (LEAVE_CURRENT_LEVEL_NO_KOORDINATA_X, -160f, 0f), Quaternion.identity);
		leaveCurrentLevelNoSkrivenaLokacija = Instantiate (mustraLeaveCurrentLevelNo [0], new Vector3 (10135f, -160f - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0f), Quaternion.identity);

		//--------------------- 'TIMES UP': -------------------

		timesUpPozadina = Instantiate (mustraTimesUpPozadina, new Vector3 (0f, 0f, 0f), Quaternion.identity);
		// The times-up overlay and its try-again button are duplicated with the same X offset and
		// Y shift as the leave-level overlay.
		timesUpPozadinaSkrivenaLokacija = Instantiate (mustraTimesUpPozadina, new Vector3 (POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, 0f - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0f), Quaternion.identity);

		timesUpTryAgain = Instantiate (mustraTimesUpTryAgain [0], new Vector3 (0f, TIMES_UP_TRY_AGAIN_KOORDINATA_Y, 0f), Quaternion.identity);
		timesUpTryAgainSkrivenaLokacija = Instantiate (mustraTimesUpTryAgain [0], new Vector3 (POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, TIMES_UP_TRY_AGAIN_KOORDINATA_Y - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0f), Quaternion.identity);

		//--------------------- 'LEVEL COMPLETED': -------------------

		levelFinishedPozadina = Instantiate (mustraLevelFinishedPozadina, new Vector3 (0f, 0f, 0f), Quaternion.identity);

		// Template 0 makes three ghost stars. Each shares its spot with the matching filled star
		// from templates 1–3 below (items, heart, anchor), so each pair overlaps exactly.
		levelFinishedZvezdicaPredmetiGhost = Instantiate (mustraLevelFinishedZvezdica [0], new Vector3 (LEVEL_FINISHED_ZVEZDICA_PREDMETI_KOORDINATA_X, -75f, 0f), Quaternion.identity);
		levelFinishedZvezdicaSrceGhost = Instantiate (mustraLevelFinishedZvezdica [0], new Vector3 (0f, -75f, 0f), Quaternion.identity);
		levelFinishedZvezdicaSidroGhost = Instantiate (mustraLevelFinishedZvezdica [0], new Vector3 (100f, -75f, 0f), Quaternion.identity);

		levelFinishedZvezdicaPredmeti = Instantiate (mustraLevelFinishedZvezdica [1], new Vector3 (LEVEL_FINISHED_ZVEZDICA_PREDMETI_KOORDINATA_X, -75f, 0f), Quaternion.identity);
		levelFinishedZvezdicaSrce = Instantiate (mustraLevelFinishedZvezdica [2], new Vector3 (0f, -75f, 0f), Quaternion.identity);
		levelFinishedZvezdicaSidro = Instantiate (mustraLevelFinishedZvezdica [3], new Vector3 (100f, -75f, 0f), Quaternion.identity);

		// The level-completed continue button has no hidden-location copy, and neither do the
		// level-completed background and stars.
		levelFinishedContinue = Instantiate (mustraLevelFinishedContinue [0], new Vector3 (0f, -200f, 0f), Quaternion.identity);

		//--------------------- 'WATCH OUT!': -------------------

		watchOutPozadina = Instantiate (mustraWatchOutPozadina, new Vector3 (687f, 50f, 0f), Quaternion.identity);
		// The watch-out box, its OK button and its arrow use literal hidden-copy X values (10687,
		// 10697) instead of adding the camera constant to the main X.
		watchOutPozadinaSkrivenaLokacija = Instantiate (mustraWatchOutPozadina, new Vector3 (10687f, 50f - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0f), Quaternion.identity);

		watchOutOK = Instantiate (mustraWatchOutOK [0], new Vector3 (687f, WATCH_OUT_OK_KOORDINATA_Y, 0f), Quaternion.identity);
		watchOutOKSkrivenaLokacija = Instantiate (mustraWatchOutOK [0], new Vector3 (10687f, WATCH_OUT_OK_KOORDINATA_Y - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0f), Quaternion.identity);

		// The arrow is placed near the top right, close to the time display at X 697, and turned
		// 180° about Z. The hidden copy gets the same rotation.
		watchOutStrelica = Instantiate (mustraWatchOutStrelica, new Vector3 (697f, 420f, 0f), Quaternion.identity);
		watchOutStrelica.transform.localEulerAngles = new Vector3 (0f, 0f, 180f);

		watchOutStrelicaSkrivenaLokacija = Instantiate (mustraWatchOutStrelica, new Vector3 (10697f, 420f - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0f), Quaternion.identity);
		watchOutStrelicaSkrivenaLokacija.transform.localEulerAngles = new Vector3 (0f, 0f, 180f);

		//--------------------- 'RELAXED MODE': -------------------

		relaxedModePozadina = Instantiate (mustraRelaxedModePozadina, new Vector3 (597f, 50f, 0f), Quaternion.identity);
		// Relaxed-mode box and OK button follow the same pattern as watch-out, with literal hidden
		// X 10597.
		relaxedModePozadinaSkrivenaLokacija = Instantiate (mustraRelaxedModePozadina, new Vector3 (10597f, 50f - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0f), Quaternion.identity);

		relaxedModeOK = Instantiate (mustraRelaxedModeOK [0], new Vector3 (597f, -210f, 0f), Quaternion.identity);
		relaxedModeOKSkrivenaLokacija = Instantiate (mustraRelaxedModeOK [0], new Vector3 (10597f, -210f - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0f), Quaternion.identity);

		// Only the hidden location gets a sprite-based relaxed-mode toggle. Its Y is the UI
		// toggle's Y, lowered by the hidden shift and raised by 42.
		relaxedModeToggleSkrivenaLokacija = Instantiate (mustraRelaxedModeToggleSkrivenaLokacija [0], new Vector3 (10357f, RELAXED_MODE_TOGLE_KOORDINATA_Y - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE + 42f, 0f), Quaternion.identity);

		//--------------------- OBJASNJENJE PRVOG NIVOA: -------------------

		objasnjenjePrviNivoPozadina = Instantiate (mustraObjasnjenjePrviNivoPozadina, new Vector3 (0f, 130f, 0f), Quaternion.identity);
		// The first-level explanation box, OK button and arrow exist only in the main view.
		objasnjenjePrviNivoOK = Instantiate (mustraObjasnjenjePrviNivoOK [0], new Vector3 (0f, OBJASNJENJE_PRVI_NIVO_OK_KOORDINATA_Y, 0f), Quaternion.identity);

		objasnjenjePrviNivoStrelica = Instantiate (mustraObjasnjenjePrviNivoStrelica, new Vector3 (0f, OBJASNJENJE_PRVI_NIVO_STRELICA_KOORDINATA_Y, 0f), Quaternion.identity);
		// Sets the arrow's rotation to zero, unlike the watch-out arrows, which are turned 180°.
		objasnjenjePrviNivoStrelica.transform.localEulerAngles = new Vector3 (0f, 0f, 0f);

		//---------------------

		levelTimedRelaxedModeToggle.transform.localPosition = new Vector3 (RELAXED_MODE_TOGLE_KOORDINATA_X, RELAXED_MODE_TOGLE_KOORDINATA_Y, 0f);

		// A saved value of 0 starts relaxed mode off. Any other value, not only 1, turns it on.
		// Assigning isOn raises the Toggle's onValueChanged event when the value actually changes,
		// so any listener on it runs during loading.
		if (currentPlayerTimedRelaxedMode == 0) {
			levelTimedRelaxedModeToggle.isOn = false;
			// The hidden-location toggle copies its sprite from template 0 (off) or 1 (on), so its
			// look matches the UI toggle.
			relaxedModeToggleSkrivenaLokacija.GetComponent<SpriteRenderer> ().sprite = mustraRelaxedModeToggleSkrivenaLokacija [0].GetComponent<SpriteRenderer> ().sprite;
		} else {
			levelTimedRelaxedModeToggle.isOn = true;
			relaxedModeToggleSkrivenaLokacija.GetComponent<SpriteRenderer> ().sprite = mustraRelaxedModeToggleSkrivenaLokacija [1].GetComponent<SpriteRenderer> ().sprite;
		}

		//--------------------- LEVEL COMPLETED SCREEN: -------------------

		for (int i = 0; i < MAX_BROJ_ZVEZDICA_IZ_SCORE_LEVEL_COMPLETED; i++) {
			// The score stars start at the score counter's X, and the time stars start on the time
			// counter at (697, 544). The pool sizes come from the two MAX_BROJ_... constants.
			zvezdicaScore [i] = Instantiate (mustraZvezdicaScore, new Vector3 (POCETNA_POZICIJA_ZVEZDICE_IZ_SCORE_KOORDINATA_X, 544f, 0f), Quaternion.identity);
		}

		for (int i = 0; i < MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED; i++) {
			zvezdicaTime [i] = Instantiate (mustraZvezdicaTime, new Vector3 (697f, 544f, 0f), Quaternion.identity);
		}

		// The level-completed labels go in three rows at Y 125, 65 and 5. The row labels start at
		// X -200 and the heart and anchor counts sit at X 255.
		textLevelCompletedPoints.transform.localPosition = new Vector3 (TEXT_LEVEL_COMPLETED_POINTS_KOORDINATA_X, 125f, 0f);

		textLevelCompletedTextPoints.transform.localPosition = new Vector3 (-200f, 125f, 0f);

		textLevelCompletedBrojNadjenihSrcaText.transform.localPosition = new Vector3 (-200f, 65f, 0f);
		textLevelCompletedBrojNadjenihSrcaBroj.transform.localPosition = new Vector3 (255f, 65f, 0f);

		textLevelCompletedBrojNadjenihSidraText.transform.localPosition = new Vector3 (-200f, 5f, 0f);
		textLevelCompletedBrojNadjenihSidraBroj.transform.localPosition = new Vector3 (255f, 5f, 0f);

		//--------------------- KLIK NA PRAZNO MESTO -------------

		klikUPrazno = Instantiate (mustraKlikUPrazno, new Vector3 (klikUPraznoKoordinataX, klikUPraznoKoordinataY, 0f), Quaternion.identity);
		// Two click-on-empty-space catchers, one for the main view and one for the hidden
		// location. Their positions come from fields, not constants.
		klikUPraznoSkriveneLokacije = Instantiate (mustraKlikUPrazno, new Vector3 (klikUPraznoSkriveneLokacijeKoordinataX, klikUPraznoSkriveneLokacijeKoordinataY, 0f), Quaternion.identity);

		//--------------------- ALBUM: -------------------

		podlogaZaPrikazZivotinja = Instantiate (mustraPodlogaZaPrikazZivotinja, new Vector3 (15f, 0f, 0f), Quaternion.identity);

		// Both album screens (animals and ships) use the same layout: previous arrow at X -870,
		// next arrow at 870 and back button at (-5, -500).
		zivotinjeStrelicaPrevious = Instantiate (mustraZivotinjeStrelicaPrevious [0], new Vector3 (-870f, 0f, 0f), Quaternion.identity);
		zivotinjeStrelicaNext = Instantiate (mustraZivotinjeStrelicaNext [0], new Vector3 (870f, 0f, 0f), Quaternion.identity);
		zivotinjeBack = Instantiate (mustraZivotinjeBack [0], new Vector3 (-5f, -500f, 0f), Quaternion.identity);

		for (int i = 0; i < UKUPAN_BROJ_SVIH_ZIVOTINJA; i++) {
			// Every animal gets a full picture and a silhouette at the same point, so the two
			// overlap.
			zivotinjeAlbum[i] = Instantiate (mustraZivotinjeAlbum[i], new Vector3 ((float)pozicijaZivotinjeX[i], (float)pozicijaZivotinjeY[i], 0f), Quaternion.identity);
			zivotinjeAlbumSilueta[i] = Instantiate (mustraZivotinjeAlbumSilueta[i], new Vector3 ((float)pozicijaZivotinjeX[i], (float)pozicijaZivotinjeY[i], 0f), Quaternion.identity);
		}

		// Only BROJ_ZIVOTINJA_PO_STRANICI name texts exist. They take the positions of the first
		// page's animals and sit 140 units lower. An animal at Y 100 gets its name at Y -40.
		for (int i = 0; i < BROJ_ZIVOTINJA_PO_STRANICI; i++) {
			ispisImenaZivotinja[i].transform.localPosition = new Vector3 ((float)pozicijaZivotinjeX[i], (float)(pozicijaZivotinjeY[i] - 140), 0f);
		}

		// Resets every album clone to unit scale after cloning.
		for (int i = 0; i < UKUPAN_BROJ_SVIH_ZIVOTINJA; i++) {
			zivotinjeAlbum[i].transform.localScale = new Vector3 (1f, 1f, 1f);
			zivotinjeAlbumSilueta[i].transform.localScale = new Vector3 (1f, 1f, 1f);
		}

		//--------------------- ALBUM BRODOVA: -------------------

		podlogaZaPrikazBrodova = Instantiate (mustraPodlogaZaPrikazBrodova, new Vector3 (15f, 0f, 0f), Quaternion.identity);

		brodoviStrelicaPrevious = Instantiate (mustraBrodoviStrelicaPrevious [0], new Vector3 (-870f, 0f, 0f), Quaternion.identity);
		brodoviStrelicaNext = Instantiate (mustraBrodoviStrelicaNext [0], new Vector3 (870f, 0f, 0f), Quaternion.identity);
		brodoviBack = Instantiate (mustraBrodoviBack [0], new Vector3 (-5f, -500f, 0f), Quaternion.identity);

		// Sixty ships, each with a full picture and a silhouette at the same point, mirroring the
		// animal album.
		for (int i = 0; i < 60; i++) {
			brodoviAlbum[i] = Instantiate (mustraBrodoviAlbum[i], new Vector3 ((float)pozicijaBrodaX[i], (float)pozicijaBrodaY[i], 0f), Quaternion.identity);
			brodoviAlbumSilueta[i] = Instantiate (mustraBrodoviAlbumSilueta[i], new Vector3 ((float)pozicijaBrodaX[i], (float)pozicijaBrodaY[i], 0f), Quaternion.identity);
		}

		// Twelve ship name texts are placed 140 units below the first twelve ship positions.
		for (int i = 0; i < 12; i++) {
			ispisImenaBrodova[i].transform.localPosition = new Vector3 ((float)pozicijaBrodaX[i], (float)(pozicijaBrodaY[i] - 140), 0f);
		}

		// Resets all 60 ship pictures and silhouettes to unit scale, as with the animals.
		for (int i = 0; i < 60; i++) {
			brodoviAlbum[i].transform.localScale = new Vector3 (1f, 1f, 1f);
			brodoviAlbumSilueta[i].transform.localScale = new Vector3 (1f, 1f, 1f);
		}

		//--------------------- LEVEL FINISHED: -------------------
		//za slike:

		levelFinishedDobijenaSlikaPozadina = Instantiate (mustraLevelFinishedDobijenaSlikaPozadina [0], new Vector3 (0f, 60f, 0f), Quaternion.identity);

		// The OK button and the "you got a picture" text share Y -178 and differ only by their X
		// constants.
		levelFinishedDobijenaSlikaOK = Instantiate (mustraLevelFinishedDobijenaSlikaOK [0], new Vector3 (LEVEL_FINISHED_DOBIJENA_SLIKA_OK_KOORDINATA_X, -178f, 0f), Quaternion.identity);

		//---

		levelFinishedIspisTextaYouGotAPicture.transform.localPosition = new Vector3 (LEVEL_FINISHED_DOBIJENA_SLIKA_TEXT_KOORDINATA_X, -178f, 0f);
	}
}
