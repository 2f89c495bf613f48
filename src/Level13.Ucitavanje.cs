/*
 * Builds the level's whole scene in one pass. GamePlayUcitaj first runs six helper methods, then
 * makes copies of the mustra* prefabs with Instantiate at fixed coordinates and stores each copy
 * in a field or array slot. It also moves, fills and scales UI Text and Toggle objects that
 * already exist. Many objects are made twice: once at main-view coordinates, and once moved right
 * by POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU and, for several, down by
 * KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE. No array is created here, so every target array must
 * already hold as many slots as its loop reaches.
 */
using System;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public partial class Level13 : MonoBehaviour {
	/// <summary>
	/// Each call makes a fresh full set of copies and overwrites the fields and slots, since
	/// nothing is destroyed or reused first.
	/// </summary>
	public void GamePlayUcitaj(){	
		// These six calls run before any Instantiate, so whatever they fill is ready before the
		// loops below read coordinate, scale and name arrays.
		PreuzmiPocetnePozicijePredmeta();
		PostaviSkaliranjeIspisaPredmeta();
		UzmiPozicijeZivotinja();
		UzmiImenaZivotinja();
		UzmiPozicijeBrodova();
		UzmiImenaBrodova();
		
		pozadina = Instantiate(mustraPozadina, new Vector3(0, 0, 0), Quaternion.identity) as GameObject;

		podlogaZaHint = Instantiate(mustraPodlogaZaHint, new Vector3(-923, -486, 0), Quaternion.identity) as GameObject;
		// The hint image and its backdrop share (-923, -486); slikaZaHint and the eight main hint
		// star copies further down are moved to the same point, so they stack there.
		hintHint = Instantiate(mustraHint[0], new Vector3(-923, -486, 0), Quaternion.identity) as GameObject;
		podlogaZaImenaPredmeta = Instantiate(mustraPodlogaZaImenaPredmeta, new Vector3(0, -483, 0), Quaternion.identity) as GameObject;

		zoomIn = Instantiate(mustraZoomIn[0], new Vector3(928, -460, 0), Quaternion.identity) as GameObject;
		// Both zoom objects come from prefab slot 0 at the same spot but are separate objects, so
		// one can be changed or moved without touching the other.
		zoomInSkrivenaLokacija = Instantiate(mustraZoomIn[0], new Vector3(928, -460, 0), Quaternion.identity) as GameObject;

		backToMainMenu = Instantiate(mustraBackToMainMenu[0], new Vector3(928, -531, 0), Quaternion.identity) as GameObject;
		albumZivotinja = Instantiate(mustraAlbumZivotinja[0], new Vector3(-735, ALBUM_ZIVOTINJA_KOORDINATA_Y, 0), Quaternion.identity) as GameObject;
		albumBrodova = Instantiate(mustraAlbumBrodova[0], new Vector3(ALBUM_BROD_KOORDINATA_X, ALBUM_BROD_KOORDINATA_Y, 0), Quaternion.identity) as GameObject;
		// Score is created at the same point later used for every zvezdicaScore copy, and time at
		// (697, 544) matches every zvezdicaTime copy.
		score = Instantiate(mustraScore, new Vector3(POCETNA_POZICIJA_ZVEZDICE_IZ_SCORE_KOORDINATA_X, 544, 0), Quaternion.identity) as GameObject;	
		time = Instantiate(mustraTime, new Vector3(697, 544, 0), Quaternion.identity) as GameObject;	
		
		// These Text objects already exist and are only moved; textTime ends 110 units left of and
		// 53 below the time object at (697, 544).
		textScore.transform.localPosition = new Vector3(-887, 491, 0);
		textTime.transform.localPosition = new Vector3(587, 491, 0);

		// The port, its krugZaVaranje copy and all 40 star copies made in the next two loops start
		// on one point.
		portDoSkrivenePozadine = Instantiate(mustraPortDoSkrivenePozadine[0], new Vector3(PORT_DO_SKRIVENE_POZADINE_KOORDINATA_X, PORT_DO_SKRIVENE_POZADINE_KOORDINATA_Y, 0), Quaternion.identity) as GameObject;
		krugZaVaranjePortaSkrivenePozadine = Instantiate(mustraKrugZaVaranje, new Vector3(PORT_DO_SKRIVENE_POZADINE_KOORDINATA_X, PORT_DO_SKRIVENE_POZADINE_KOORDINATA_Y, 0), Quaternion.identity) as GameObject;
		// skrivenaPozadina and its frame sit at x = POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, y 0;
		// any copy below that adds this constant to x lands over that area.
		skrivenaPozadina = Instantiate(mustraSkrivenaPozadina, new Vector3(POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, 0, 0), Quaternion.identity) as GameObject;
		okvirSkrivenePozadine = Instantiate(mustraOkvirSkrivenePozadine, new Vector3(POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, 0, 0), Quaternion.identity) as GameObject;
		// Thirty star copies fill zvezdiceZaPortDoSkrivenePozadine and ten more fill
		// ppZvezdiceZaPortDoSkrivenePozadine, all from one prefab, so those arrays need at least
		// 30 and 10 slots.
		for (int i = 0; i < 30; i++) {  
			zvezdiceZaPortDoSkrivenePozadine[i] = Instantiate(mustraZvezdiceZaPortDoSkrivenePozadine, new Vector3(PORT_DO_SKRIVENE_POZADINE_KOORDINATA_X, PORT_DO_SKRIVENE_POZADINE_KOORDINATA_Y, 0), Quaternion.identity) as GameObject;
		}

		for (int i = 0; i < 10; i++) {  
			ppZvezdiceZaPortDoSkrivenePozadine[i] = Instantiate(mustraZvezdiceZaPortDoSkrivenePozadine, new Vector3(PORT_DO_SKRIVENE_POZADINE_KOORDINATA_X, PORT_DO_SKRIVENE_POZADINE_KOORDINATA_Y, 0), Quaternion.identity) as GameObject;
		}
		
		// Slots 0–29 use the item coordinate tables as they are; each slot gets two copies at one
		// spot, from mustraPredmeti and mustraPredmetiCeli, so both prefab arrays need 40 entries
		// in matching order.
		for (int i = 0; i < 30; i++) {  
			predmeti[i] = Instantiate(mustraPredmeti[i], new Vector3(PREDMET_KOORDINATA_X[i], PREDMET_KOORDINATA_Y[i], 0), Quaternion.identity) as GameObject;
			predmetiCeli[i] = Instantiate(mustraPredmetiCeli[i], new Vector3(PREDMET_KOORDINATA_X[i], PREDMET_KOORDINATA_Y[i], 0), Quaternion.identity) as GameObject;
		}
		
		// Slots 30–39 read the same tables but add POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU to x, so
		// their stored x is relative to that area: a stored 200 ends at 200 plus the offset. Y is
		// not shifted.
		for (int i = 30; i < 40; i++) {  
			predmeti[i] = Instantiate(mustraPredmeti[i], new Vector3(PREDMET_KOORDINATA_X[i] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, PREDMET_KOORDINATA_Y[i], 0), Quaternion.identity) as GameObject;
			predmetiCeli[i] = Instantiate(mustraPredmetiCeli[i], new Vector3(PREDMET_KOORDINATA_X[i] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, PREDMET_KOORDINATA_Y[i], 0), Quaternion.identity) as GameObject;
		}

		// Each of the 30 main items gets a krugZaVaranje copy on its spot, and all of them end on
		// sorting layer "New Layer 2". The prefab must carry a Renderer, because GetComponent's
		// result is used without a check.
		for (int i = 0; i < 30; i++) { 
			krugZaVaranje[i] = Instantiate(mustraKrugZaVaranje, new Vector3(PREDMET_KOORDINATA_X[i], PREDMET_KOORDINATA_Y[i], 0), Quaternion.identity) as GameObject;
			if (i >= 30) {
				krugZaVaranje[i].GetComponent<Renderer>().sortingLayerName = "New Layer 4";
			} else{
				krugZaVaranje[i].GetComponent<Renderer>().sortingLayerName = "New Layer 2";
			}
		}
		// Slots 30–39 get their copies with the same x offset, and all of them end on "New Layer
		// 4", so they sort apart from the main-view copies.
		for (int i = 30; i < 40; i++) {  
			krugZaVaranje[i] = Instantiate(mustraKrugZaVaranje, new Vector3(PREDMET_KOORDINATA_X[i] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, PREDMET_KOORDINATA_Y[i], 0), Quaternion.identity) as GameObject;
			if (i >= 30) {
				krugZaVaranje[i].GetComponent<Renderer>().sortingLayerName = "New Layer 4";
			} else{
				krugZaVaranje[i].GetComponent<Renderer>().sortingLayerName = "New Layer 2";
			}
		}

		// Three copies each go to the SRCE and SIDRO coordinates, the same points that the srce
		// and sidro copies use further down.
		for (int i = 0; i < 3; i++) {  
			krugZaVaranjeSrce[i] = Instantiate(mustraKrugZaVaranjeSrce, new Vector3(SRCE_KOORDINATA_X[i], SRCE_KOORDINATA_Y[i], 0), Quaternion.identity) as GameObject;
		}

		for (int i = 0; i < 3; i++) {  
			krugZaVaranjeSidro[i] = Instantiate(mustraKrugZaVaranjeSidro, new Vector3(SIDRO_KOORDINATA_X[i], SIDRO_KOORDINATA_Y[i], 0), Quaternion.identity) as GameObject;
		}

		// Six backdrops sit POMERAJ_Y_TABLE_ZA_PRIKAZ_PREDMETA away in y from the six text slots
		// they back.
		for (int i = 0; i < 6; i++) {  
			podlogaZaPrikazPredmeta[i] = Instantiate(mustraPodlogaZaPrikazPredmeta, new Vector3(TEXT_PREDMETA_KOORDINATA_X[i], TEXT_PREDMETA_KOORDINATA_Y[i] + POMERAJ_Y_TABLE_ZA_PRIKAZ_PREDMETA, 0), Quaternion.identity) as GameObject;
		}

		// The six existing text slots show imenaSvihPredmeta[0..5] and are scaled only in x by
		// scaleIspisaPredmeta[i]; a value of 0.8 makes a name 80% as wide, at full height.
		for (int i = 0; i < 6; i++) {  
			ispisPredmeta[i].text = imenaSvihPredmeta[i];
			ispisPredmeta[i].transform.localPosition = new Vector3(TEXT_PREDMETA_KOORDINATA_X[i], TEXT_PREDMETA_KOORDINATA_Y[i], 0);
			ispisPredmeta[i].transform.localScale = new Vector3(scaleIspisaPredmeta[i], 1, 1);
		}

		//Ovde manual preostali broj predemeta - nece se ispunjavati iz dole
		//ispisPreostalogBrojaPredmeta[i] - trebaju mi u spravnom redosledu
		ispisPreostalogBrojaPredmeta[0].text = "0" + stringZaLokalizacijuPrikazaKoseCrteZaBrojPredmeta +  Convert.ToString(UKUPAN_BROJ_SRCA);
		// All four counter slots take their positions from the matching index of the
		// TEXT_PREOSTALOG_BROJA_PREDMETA tables, and each gets the same 0.9 x-scale.
		ispisPreostalogBrojaPredmeta[0].transform.localPosition = new Vector3(TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_X[0], TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_Y[0], 0);
		ispisPreostalogBrojaPredmeta[0].transform.localScale = new Vector3(0.9f, 1, 1);
		// Slot 1 holds only the stringITEMS label, while slots 0, 2 and 3 start at zero. Each of
		// those is "0", then the separator string, then its total, so a separator of "/" with
		// UKUPAN_BROJ_SIDRA of 3 makes slot 3 read "0/3".
		ispisPreostalogBrojaPredmeta[1].text = stringITEMS;
		ispisPreostalogBrojaPredmeta[1].transform.localPosition = new Vector3(TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_X[1], TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_Y[1], 0);
		ispisPreostalogBrojaPredmeta[1].transform.localScale = new Vector3(0.9f, 1, 1);
		ispisPreostalogBrojaPredmeta[2].text = "0" + stringZaLokalizacijuPrikazaKoseCrteZaBrojPredmeta + Convert.ToString(UKUPAN_BROJ_PREDMETA_KOJI_SE_TRAZE);
		ispisPreostalogBrojaPredmeta[2].transform.localPosition = new Vector3(TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_X[2], TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_Y[2], 0);
		ispisPreostalogBrojaPredmeta[2].transform.localScale = new Vector3(0.9f, 1, 1);
		ispisPreostalogBrojaPredmeta[3].text = "0" + stringZaLokalizacijuPrikazaKoseCrteZaBrojPredmeta + Convert.ToString(UKUPAN_BROJ_SIDRA);
		ispisPreostalogBrojaPredmeta[3].transform.localPosition = new Vector3(TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_X[3], TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_Y[3], 0);
		ispisPreostalogBrojaPredmeta[3].transform.localScale = new Vector3(0.9f, 1, 1);

		// The score text starts empty and the time text shows only its label; no number is written
		// here.
		textScore.text = string.Empty;
		textTime.text = stringTimeDveTacke;

		slikaZaHint.transform.localPosition = new Vector3(-923, -486, 0);
		// Eight star pairs come from one prefab. A main copy is scaled in x and y by
		// vrednostZumiranja * sizeZvezdiceZaHint[i], so 2 × 0.25 gives 0.5, and its z scale is 0;
		// the second copy uses vrednostZumiranjaSkrivenaLokacija instead.
		for (int i = 0; i < 8; i++) {
			zvezdicaZaHint[i] = Instantiate(mustraZvezdicaZaHint, new Vector3(-923, -486, 0), Quaternion.identity) as GameObject;
			zvezdicaZaHint[i].transform.localScale = new Vector3(vrednostZumiranja * sizeZvezdiceZaHint[i], vrednostZumiranja * sizeZvezdiceZaHint[i], 0);

			// The literal 9077 lies 10000 right of the main copy's -923, the same gap as 10687
			// against 687 and 10597 against 597 further down. Y is lowered by
			// KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE.
			zvezdicaZaHintSkriveneLokacije[i] = Instantiate(mustraZvezdicaZaHint, new Vector3(9077, -486 - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0), Quaternion.identity) as GameObject;
			zvezdicaZaHintSkriveneLokacije[i].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija * sizeZvezdiceZaHint[i], vrednostZumiranjaSkrivenaLokacija * sizeZvezdiceZaHint[i], 0);
		}
				
		// Each of the 40 items picks a point-display prefab from brojPoenaPredmeta[i]: 100 gives
		// slot 0, 150 gives slot 1 and 250 gives slot 2. Any other value, such as 200, keeps the
		// default 0 and gets the same prefab as 100.
		for (int i = 0; i < 40; i++) {
			int BROJ_POENA_PREDMETA_KOJI_NAM_TREBA = 0;
			if(brojPoenaPredmeta[i] == 100) BROJ_POENA_PREDMETA_KOJI_NAM_TREBA = 0;
			if(brojPoenaPredmeta[i] == 150) BROJ_POENA_PREDMETA_KOJI_NAM_TREBA = 1;
			if(brojPoenaPredmeta[i] == 250) BROJ_POENA_PREDMETA_KOJI_NAM_TREBA = 2;
			prikazPoena[i] = Instantiate(mustraPrikazPoena[BROJ_POENA_PREDMETA_KOJI_NAM_TREBA], new Vector3(POEN_KOORDINATA_X[i], POEN_KOORDINATA_Y[i], 0), Quaternion.identity) as GameObject;
			// The second copy adds the x offset and subtracts the y offset for all 40 slots. The
			// main copy of slots 30–39 uses POEN_KOORDINATA unshifted.
			prikazPoenaSkrivenaLokacija[i] = Instantiate(mustraPrikazPoena[BROJ_POENA_PREDMETA_KOJI_NAM_TREBA], new Vector3(POEN_KOORDINATA_X[i] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, POEN_KOORDINATA_Y[i] - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0), Quaternion.identity) as GameObject;
		}

		// The loop count is BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU, so both star arrays need at
		// least that many slots; all copies start stacked at the origin with z 1.
		for (int i = 0; i < BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU; i++) {
			prikazZvezdicaPoen[i] = Instantiate(mustraZvezdicaPoen, new Vector3(0, 0, 1), Quaternion.identity) as GameObject;
			prikazZvezdicaPoenSkrivenaLokacija[i] = Instantiate(mustraZvezdicaPoen, new Vector3(0, 0, 1), Quaternion.identity) as GameObject;
		}

		// Each SRCE point gets a srce and a srceCelo copy from index-matched prefab arrays, paired
		// the same way as predmeti and predmetiCeli.
		for (int i = 0; i < 3; i++) {  
			srce[i] = Instantiate(mustraSrce[i], new Vector3(SRCE_KOORDINATA_X[i], SRCE_KOORDINATA_Y[i], 0), Quaternion.identity) as GameObject;
			srceCelo[i] = Instantiate(mustraSrceCelo[i], new Vector3(SRCE_KOORDINATA_X[i], SRCE_KOORDINATA_Y[i], 0), Quaternion.identity) as GameObject;
		}

		for (int i = 0; i < 3; i++) {  
			// The sidro copies pair the same way; prikazSidraZaBrodove[i] uses its own coordinate
			// tables instead.
			sidro[i] = Instantiate(mustraSidro[i], new Vector3(SIDRO_KOORDINATA_X[i], SIDRO_KOORDINATA_Y[i], 0), Quaternion.identity) as GameObject;
			sidroCelo[i] = Instantiate(mustraSidroCelo[i], new Vector3(SIDRO_KOORDINATA_X[i], SIDRO_KOORDINATA_Y[i], 0), Quaternion.identity) as GameObject;
			prikazSidraZaBrodove[i] = Instantiate(mustraPrikazSidraZaBrodove[i], new Vector3(PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X[i], PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[i], 0), Quaternion.identity) as GameObject;
		}

		for (int i = 0; i < 9; i++) { 
			// All nine zivotinje copies start stacked at (-735, -500), the same x as
			// albumZivotinja.
			zivotinje[i] = Instantiate(mustraZivotinje[i], new Vector3(-735, -500, 0), Quaternion.identity) as GameObject;
		}

		for (int i = 0; i < 3; i++) { 
			brodovi[i] = Instantiate(mustraBrodovi[i], new Vector3(BROD_KOORDINATA_X, -500, 0), Quaternion.identity) as GameObject;
		}

		// The three srce point displays use the same mapping: 100 gives 0, 150 gives 1, 250 gives
		// 2, and anything else gives 0.
		for (int i = 0; i < 3; i++) { 
			int BROJ_POENA_PREDMETA_KOJI_NAM_TREBA_SRCE = 0;
			if(brojPoenaPredmetaSrce[i] == 100) BROJ_POENA_PREDMETA_KOJI_NAM_TREBA_SRCE = 0;
			if(brojPoenaPredmetaSrce[i] == 150) BROJ_POENA_PREDMETA_KOJI_NAM_TREBA_SRCE = 1;
			if(brojPoenaPredmetaSrce[i] == 250) BROJ_POENA_PREDMETA_KOJI_NAM_TREBA_SRCE = 2;
			prikazPoenaSrce[i] = Instantiate(mustraPrikazPoena[BROJ_POENA_PREDMETA_KOJI_NAM_TREBA_SRCE], new Vector3(POEN_SRCE_KOORDINATA_X[i], POEN_SRCE_KOORDINATA_Y[i], 0), Quaternion.identity) as GameObject;
		}

		for (int i = 0; i < 600; i++) {
			// Six hundred star copies are made here and 600 more in the matching sidro loop, all
			// at the origin with z 1, so each of those two arrays needs 600 slots.
			prikazZvezdicaPoenSrce[i] = Instantiate(mustraZvezdicaPoen, new Vector3(0, 0, 1), Quaternion.identity) as GameObject;
		}

		// The sidro point displays use the same value-to-prefab mapping as the loop above.
		for (int i = 0; i < 3; i++) { 
			int BROJ_POENA_PREDMETA_KOJI_NAM_TREBA_SIDRO = 0;
			if(brojPoenaPredmetaSidro[i] == 100) BROJ_POENA_PREDMETA_KOJI_NAM_TREBA_SIDRO = 0;
			if(brojPoenaPredmetaSidro[i] == 150) BROJ_POENA_PREDMETA_KOJI_NAM_TREBA_SIDRO = 1;
			if(brojPoenaPredmetaSidro[i] == 250) BROJ_POENA_PREDMETA_KOJI_NAM_TREBA_SIDRO = 2;
			prikazPoenaSidro[i] = Instantiate(mustraPrikazPoena[BROJ_POENA_PREDMETA_KOJI_NAM_TREBA_SIDRO], new Vector3(POEN_SIDRO_KOORDINATA_X[i], POEN_SIDRO_KOORDINATA_Y[i], 0), Quaternion.identity) as GameObject;
		}

		for (int i = 0; i < 600; i++) {
			prikazZvezdicaPoenSidro[i] = Instantiate(mustraZvezdicaPoen, new Vector3(0, 0, 1), Quaternion.identity) as GameObject;
		}

		leaveCurrentLevelPozadina = Instantiate(mustraLeaveCurrentLevelPozadina, new Vector3(0, 0, 0), Quaternion.identity) as GameObject;
		// Each dialog background has a second copy at the x offset and at minus the y offset, the
		// pattern that the following dialog pieces repeat.
		leaveCurrentLevelPozadinaSkrivenaLokacija = Instantiate(mustraLeaveCurrentLevelPozadina, new Vector3(POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0), Quaternion.identity) as GameObject;

		leaveCurrentLevelYes = Instantiate(mustraLeaveCurrentLevelYes[0], new Vector3(LEAVE_CURRENT_LEVEL_YES_KOORDINATA_X, -160, 0), Quaternion.identity) as GameObject;
		// The second copies of Yes and No sit at literal x values 9865 and 10135, 135 on either
		// side of 10000, at y -160 minus the y offset.
		leaveCurrentLevelYesSkrivenaLokacija = Instantiate(mustraLeaveCurrentLevelYes[0], new Vector3(9865, -160 - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0), Quaternion.identity) as GameObject;
		leaveCurrentLevelNo = Instantiate(mustraLeaveCurrentLevelNo[0], new Vector3(LEAVE_CURRENT_LEVEL_NO_KOORDINATA_X, -160, 0), Quaternion.identity) as GameObject;
		leaveCurrentLevelNoSkrivenaLokacija = Instantiate(mustraLeaveCurrentLevelNo[0], new Vector3(10135, -160 - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0), Quaternion.identity) as GameObject;
		
		timesUpPozadina = Instantiate(mustraTimesUpPozadina, new Vector3(0, 0, 0), Quaternion.identity) as GameObject;
		timesUpPozadinaSkrivenaLokacija = Instantiate(mustraTimesUpPozadina, new Vector3(POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0), Quaternion.identity) as GameObject;

		timesUpTryAgain = Instantiate(mustraTimesUpTryAgain[0], new Vector3(0, TIMES_UP_TRY_AGAIN_KOORDINATA_Y, 0), Quaternion.identity) as GameObject;
		timesUpTryAgainSkrivenaLokacija = Instantiate(mustraTimesUpTryAgain[0], new Vector3(POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, TIMES_UP_TRY_AGAIN_KOORDINATA_Y - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0), Quaternion.identity) as GameObject;

		// The finished background gets one copy, at the origin, with no second copy.
		levelFinishedPozadina = Instantiate(mustraLevelFinishedPozadina, new Vector3(0, 0, 0), Quaternion.identity) as GameObject;

		// Each of three spots at y -75 gets two overlapping copies: a Ghost one from prefab slot
		// 0, and one from slot 1, 2 or 3 in turn. So mustraLevelFinishedZvezdica needs four
		// entries.
		levelFinishedZvezdicaPredmetiGhost = Instantiate(mustraLevelFinishedZvezdica[0], new Vector3(LEVEL_FINISHED_ZVEZDICA_PREDMETI_KOORDINATA_X, -75, 0), Quaternion.identity) as GameObject;
		levelFinishedZvezdicaSrceGhost = Instantiate(mustraLevelFinishedZvezdica[0], new Vector3(0, -75, 0), Quaternion.identity) as GameObject;
		levelFinishedZvezdicaSidroGhost = Instantiate(mustraLevelFinishedZvezdica[0], new Vector3(100, -75, 0), Quaternion.identity) as GameObject;
		levelFinishedZvezdicaPredmeti = Instantiate(mustraLevelFinishedZvezdica[1], new Vector3(LEVEL_FINISHED_ZVEZDICA_PREDMETI_KOORDINATA_X, -75, 0), Quaternion.identity) as GameObject;
		levelFinishedZvezdicaSrce = Instantiate(mustraLevelFinishedZvezdica[2], new Vector3(0, -75, 0), Quaternion.identity) as GameObject;
		levelFinishedZvezdicaSidro = Instantiate(mustraLevelFinishedZvezdica[3], new Vector3(100, -75, 0), Quaternion.identity) as GameObject;

		levelFinishedContinue = Instantiate(mustraLevelFinishedContinue[0], new Vector3(0, -200, 0), Quaternion.identity) as GameObject;

		watchOutPozadina = Instantiate(mustraWatchOutPozadina, new Vector3(687, 50, 0), Quaternion.identity) as GameObject;
		watchOutPozadinaSkrivenaLokacija = Instantiate(mustraWatchOutPozadina, new Vector3(10687, 50 - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0), Quaternion.identity) as GameObject;
		watchOutOK = Instantiate(mustraWatchOutOK[0], new Vector3(687, WATCH_OUT_OK_KOORDINATA_Y, 0), Quaternion.identity) as GameObject;
		watchOutOKSkrivenaLokacija = Instantiate(mustraWatchOutOK[0], new Vector3(10687, WATCH_OUT_OK_KOORDINATA_Y - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0), Quaternion.identity) as GameObject;
		
		watchOutStrelica = Instantiate(mustraWatchOutStrelica, new Vector3(697, 420, 0), Quaternion.identity) as GameObject;
		// Instantiate uses identity rotation, so both arrows are turned 180° about z after
		// creation.
		watchOutStrelica.transform.localEulerAngles = new Vector3(0, 0, 180);
		watchOutStrelicaSkrivenaLokacija = Instantiate(mustraWatchOutStrelica, new Vector3(10697, 420 - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0), Quaternion.identity) as GameObject;
		watchOutStrelicaSkrivenaLokacija.transform.localEulerAngles = new Vector3(0, 0, 180);

		relaxedModePozadina = Instantiate(mustraRelaxedModePozadina, new Vector3(597, 50, 0), Quaternion.identity) as GameObject;
		relaxedModePozadinaSkrivenaLokacija = Instantiate(mustraRelaxedModePozadina, new Vector3(10597, 50 - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0), Quaternion.identity) as GameObject;
		relaxedModeOK = Instantiate(mustraRelaxedModeOK[0], new Vector3(597, -210, 0), Quaternion.identity) as GameObject;
		relaxedModeOKSkrivenaLokacija = Instantiate(mustraRelaxedModeOK[0], new Vector3(10597, -210 - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0), Quaternion.identity) as GameObject;
		
		// This second toggle is a sprite object at x 10357, set 42 above the lowered toggle y. The
		// main toggle is an existing UI Toggle that is only moved.
		relaxedModeToggleSkrivenaLokacija = Instantiate(mustraRelaxedModeToggleSkrivenaLokacija[0], new Vector3(10357, RELAXED_MODE_TOGLE_KOORDINATA_Y - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE + 42, 0), Quaternion.identity) as GameObject;
 	
		 levelTimedRelaxedModeToggle.transform.localPosition = new Vector3(RELAXED_MODE_TOGLE_KOORDINATA_X, RELAXED_MODE_TOGLE_KOORDINATA_Y, 0);

		 // A value of 0 turns the Toggle off and takes the sprite from prefab slot 0; any other
		 // value turns it on and takes slot 1's sprite. Only the sprite is copied, so both prefab
		 // slots need a SpriteRenderer. Setting isOn fires the Toggle's onValueChanged listeners
		 // when the value changes.
		 if(currentPlayerTimedRelaxedMode == 0){
			levelTimedRelaxedModeToggle.isOn = false;
			relaxedModeToggleSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraRelaxedModeToggleSkrivenaLokacija[0].GetComponent<SpriteRenderer>().sprite;
		 }else{
			 //Stanje promenimo tako da je vrednost za relaxed mode kruzic
			levelTimedRelaxedModeToggle.isOn = true;
			relaxedModeToggleSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraRelaxedModeToggleSkrivenaLokacija[1].GetComponent<SpriteRenderer>().sprite;
		 }

		// The score and time star arrays must hold MAX_BROJ_ZVEZDICA_IZ_SCORE_LEVEL_COMPLETED and
		// MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED slots; every copy starts on its parent's
		// point.
		for (int i = 0; i < MAX_BROJ_ZVEZDICA_IZ_SCORE_LEVEL_COMPLETED; i++) {
			zvezdicaScore[i] = Instantiate(mustraZvezdicaScore, new Vector3(POCETNA_POZICIJA_ZVEZDICE_IZ_SCORE_KOORDINATA_X, 544, 0), Quaternion.identity) as GameObject;
		}
		for (int i = 0; i < MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED; i++) {
			zvezdicaTime[i] = Instantiate(mustraZvezdicaTime, new Vector3(697, 544, 0), Quaternion.identity) as GameObject;
		}		
		
		// The result rows sit at y 125, 65 and 5, 60 apart. Labels go at x -200 and numbers at x
		// 255, except the points number, which uses TEXT_LEVEL_COMPLETED_POINTS_KOORDINATA_X.
		textLevelCompletedPoints.transform.localPosition = new Vector3(TEXT_LEVEL_COMPLETED_POINTS_KOORDINATA_X, 125f, 0);
		textLevelCompletedTextPoints.transform.localPosition = new Vector3(-200, 125, 0);
		textLevelCompletedBrojNadjenihSrcaText.transform.localPosition = new Vector3(-200, 65, 0);
		textLevelCompletedBrojNadjenihSrcaBroj.transform.localPosition = new Vector3(255f, 65f, 0);
		textLevelCompletedBrojNadjenihSidraText.transform.localPosition = new Vector3(-200, 5, 0);
		textLevelCompletedBrojNadjenihSidraBroj.transform.localPosition = new Vector3(255f, 5, 0);
				
		// Both click-catching copies take their coordinates from fields rather than constants, so
		// those fields must be set before this call.
		klikUPrazno = Instantiate(mustraKlikUPrazno, new Vector3(klikUPraznoKoordinataX, klikUPraznoKoordinataY, 0), Quaternion.identity) as GameObject;
		klikUPraznoSkriveneLokacije = Instantiate(mustraKlikUPrazno, new Vector3(klikUPraznoSkriveneLokacijeKoordinataX, klikUPraznoSkriveneLokacijeKoordinataY, 0), Quaternion.identity) as GameObject;
		// The album controls go at fixed points: backdrop at (15, 0), arrows at x ±870, back at
		// (-5, -500). The brodovi album further down reuses the same layout.
		podlogaZaPrikazZivotinja = Instantiate(mustraPodlogaZaPrikazZivotinja, new Vector3(15, 0, 0), Quaternion.identity) as GameObject;
		zivotinjeStrelicaPrevious = Instantiate(mustraZivotinjeStrelicaPrevious[0], new Vector3(-870, 0, 0), Quaternion.identity) as GameObject;
		zivotinjeStrelicaNext = Instantiate(mustraZivotinjeStrelicaNext[0], new Vector3(870, 0, 0), Quaternion.identity) as GameObject;
		zivotinjeBack = Instantiate(mustraZivotinjeBack[0], new Vector3(-5, -500, 0), Quaternion.identity) as GameObject;
		
		//Moram da razdvojim na view i na album silueta, jer ne moze da se izvrsi Instantiate da tagujem sa neke spor animacija. Ovo radi dobro
		for (int i = 0; i < UKUPAN_BROJ_SVIH_ZIVOTINJA; i++) {
			zivotinjeAlbum[i] = Instantiate(mustraZivotinjeAlbum[i], new Vector3(pozicijaZivotinjeX[i], pozicijaZivotinjeY[i], 0), Quaternion.identity) as GameObject;
			zivotinjeAlbumSilueta[i] = Instantiate(mustraZivotinjeAlbumSilueta[i], new Vector3(pozicijaZivotinjeX[i], pozicijaZivotinjeY[i], 0), Quaternion.identity) as GameObject;
		}

		// Only the first BROJ_ZIVOTINJA_PO_STRANICI label slots are moved, each 140 below the
		// matching entry of pozicijaZivotinjeX/Y, so an entry at y 100 gets its label at y -40.
		for (int i = 0; i < BROJ_ZIVOTINJA_PO_STRANICI; i++) {  
			ispisImenaZivotinja[i].transform.localPosition = new Vector3(pozicijaZivotinjeX[i], pozicijaZivotinjeY[i] - 140, 0);
		}

		// The scale of both copies is forced to 1, replacing whatever scale each prefab carried
		// into Instantiate.
		for (int i = 0; i < UKUPAN_BROJ_SVIH_ZIVOTINJA; i++) {
			zivotinjeAlbum[i].transform.localScale = new Vector3(1 ,1, 1);
			zivotinjeAlbumSilueta[i].transform.localScale = new Vector3(1 ,1, 1);
		}

		podlogaZaPrikazBrodova = Instantiate(mustraPodlogaZaPrikazBrodova, new Vector3(15, 0, 0), Quaternion.identity) as GameObject;
		brodoviStrelicaPrevious = Instantiate(mustraBrodoviStrelicaPrevious[0], new Vector3(-870, 0, 0), Quaternion.identity) as GameObject;
		brodoviStrelicaNext = Instantiate(mustraBrodoviStrelicaNext[0], new Vector3(870, 0, 0), Quaternion.identity) as GameObject;
		brodoviBack = Instantiate(mustraBrodoviBack[0], new Vector3(-5, -500, 0), Quaternion.identity) as GameObject;
		
		//Moram da razdvojim na view i na album silueta, jer ne moze da se izvrsi Instantiate da tagujem sa neke spor animacija. Ovo radi dobro
		for (int i = 0; i < 60; i++) {
			// Sixty entries are made, so both album arrays, both prefab arrays and both position
			// arrays need 60 slots.
			brodoviAlbum[i] = Instantiate(mustraBrodoviAlbum[i], new Vector3(pozicijaBrodaX[i], pozicijaBrodaY[i], 0), Quaternion.identity) as GameObject;
			brodoviAlbumSilueta[i] = Instantiate(mustraBrodoviAlbumSilueta[i], new Vector3(pozicijaBrodaX[i], pozicijaBrodaY[i], 0), Quaternion.identity) as GameObject;
		}

		for (int i = 0; i < 12; i++) {  
			// Only the first 12 labels are moved, 140 below the first 12 ship positions.
			ispisImenaBrodova[i].transform.localPosition = new Vector3(pozicijaBrodaX[i], pozicijaBrodaY[i] - 140, 0);
		}

		for (int i = 0; i < 60; i++) {
			brodoviAlbum[i].transform.localScale = new Vector3(1 ,1, 1);
			brodoviAlbumSilueta[i].transform.localScale = new Vector3(1 ,1, 1);
		}
		
		// The OK button and its text share y -178, but each takes its x from its own constant.
		levelFinishedDobijenaSlikaPozadina = Instantiate(mustraLevelFinishedDobijenaSlikaPozadina[0], new Vector3(0, 60, 0), Quaternion.identity) as GameObject;
		levelFinishedDobijenaSlikaOK = Instantiate(mustraLevelFinishedDobijenaSlikaOK[0], new Vector3(LEVEL_FINISHED_DOBIJENA_SLIKA_OK_KOORDINATA_X, -178, 0), Quaternion.identity) as GameObject;
		levelFinishedIspisTextaYouGotAPicture.transform.localPosition = new Vector3(LEVEL_FINISHED_DOBIJENA_SLIKA_TEXT_KOORDINATA_X, -178, 0);
	 }
}
