/*
 * Builds the whole play screen for this level in one pass by cloning prefab fields (the mustra*
 * fields) with Instantiate and storing each clone in a field of the partial class. It also moves
 * and fills UI text objects that already exist. Objects belonging to the second, hidden background
 * are mostly created twice: once at their plain coordinates and once shifted right by
 * POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, and often down by KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE.
 * Every call to GamePlayUcitaj instantiates a fresh full set and repoints all these fields to it.
 */
using UnityEngine;
using UnityEngine.UI;
using System;

public partial class Level03 : MonoBehaviour{

	/////////////////////////////////////////////////////////////////////////WIDGET ZA LOAD GAMEPLAY/////////////////////////////////////////////////////////////////////////

	public void GamePlayUcitaj(){
		// The six setup calls run before any Instantiate. Keep them first if they fill arrays that
		// the loops below read, such as item coordinates, scaleIspisaPredmeta, or animal and ship
		// positions and names.
		PreuzmiPocetnePozicijePredmeta();
		PostaviSkaliranjeIspisaPredmeta();
		UzmiPozicijeZivotinja();
		UzmiImenaZivotinja();
		UzmiPozicijeBrodova();
		UzmiImenaBrodova();

		pozadina = (GameObject)Instantiate(mustraPozadina, new Vector3(0 , 0, 0), Quaternion.identity);

		// The hint backing, the first hint sprite, slikaZaHint (moved further down) and all eight
		// hint stars share the point (-923, -486), so moving the hint means changing every one of
		// these literals.
		podlogaZaHint = (GameObject)Instantiate(mustraPodlogaZaHint, new Vector3(-923, -486, 0), Quaternion.identity);

		hintHint = (GameObject)Instantiate(mustraHint[0], new Vector3(-923, -486, 0), Quaternion.identity);

		podlogaZaImenaPredmeta = (GameObject)Instantiate(mustraPodlogaZaImenaPredmeta, new Vector3(0 , -483, 0), Quaternion.identity);

		// Both zoom objects use the same prefab and land at (928, -460). Unlike most
		// SkrivenaLokacija copies in this method, the second one gets no x or y offset.
		zoomIn = (GameObject)Instantiate(mustraZoomIn[0], new Vector3(920 + 8, -459.5f - 0.5f, 0), Quaternion.identity);
		zoomInSkrivenaLokacija = (GameObject)Instantiate(mustraZoomIn[0], new Vector3(920 + 8, -459.5f - 0.5f, 0), Quaternion.identity);

		// Sits 71 units under the zoom button: -459.5 - 71 - 0.5 = -531.
		backToMainMenu = (GameObject)Instantiate(mustraBackToMainMenu[0], new Vector3(920 + 8, -459.5f - 71 - 0.5f, 0), Quaternion.identity);


		albumZivotinja = (GameObject)Instantiate(mustraAlbumZivotinja[0], new Vector3(-735, ALBUM_ZIVOTINJA_KOORDINATA_Y, 0), Quaternion.identity);

		albumBrodova = (GameObject)Instantiate(mustraAlbumBrodova[0], new Vector3(ALBUM_BROD_KOORDINATA_X, ALBUM_BROD_KOORDINATA_Y, 0), Quaternion.identity);


		// The score widget and the first score stars (created near the end) start at the same x.
		// The 543.5f + 0.5f here gives y = 544, matching those stars.
		score = (GameObject)Instantiate(mustraScore, new Vector3(POCETNA_POZICIJA_ZVEZDICE_IZ_SCORE_KOORDINATA_X , 543.5f + 0.5f, 0), Quaternion.identity);
		// textScore is an existing object, so it is only moved, not cloned. 490.5 + 0.5 puts it at
		// y = 491, 53 units under the widget.
		textScore.transform.localPosition = new Vector3(-887, 490.5f + 0.5f, 0);

		// The time widget's x of 697 also serves the time stars and the watch-out arrow created
		// later.
		time = (GameObject)Instantiate(mustraTime, new Vector3(697, 543.5f + 0.5f, 0), Quaternion.identity);
		textTime.transform.localPosition = new Vector3(587, 490.5f + 0.5f, 0);


		// The port and its cheat circle share one coordinate pair, so they overlap exactly.
		portDoSkrivenePozadine = (GameObject)Instantiate(mustraPortDoSkrivenePozadine[0], new Vector3(PORT_DO_SKRIVENE_POZADINE_KOORDINATA_X, PORT_DO_SKRIVENE_POZADINE_KOORDINATA_Y, 0), Quaternion.identity);
		krugZaVaranjePortaSkrivenePozadine = (GameObject)Instantiate(mustraKrugZaVaranje, new Vector3(PORT_DO_SKRIVENE_POZADINE_KOORDINATA_X, PORT_DO_SKRIVENE_POZADINE_KOORDINATA_Y, 0), Quaternion.identity);
		skrivenaPozadina = (GameObject)Instantiate(mustraSkrivenaPozadina, new Vector3(POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU , 0, 0), Quaternion.identity); ///OBAVEZNO OSTAVITI ZA MAC BUILD, INACE CRASH
		okvirSkrivenePozadine = (GameObject)Instantiate(mustraOkvirSkrivenePozadine, new Vector3(POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU , 0, 0), Quaternion.identity);

		// All 30 port stars and the 10 pp stars are clones of one prefab, stacked on the port's
		// position. The arrays must hold at least 30 and 10 slots.
		for(int i = 0; i < 30; i++){
			zvezdiceZaPortDoSkrivenePozadine[i] = (GameObject)Instantiate(mustraZvezdiceZaPortDoSkrivenePozadine, new Vector3(PORT_DO_SKRIVENE_POZADINE_KOORDINATA_X, PORT_DO_SKRIVENE_POZADINE_KOORDINATA_Y, 0), Quaternion.identity);
		}

		for(int i = 0; i < 10; i++){
			ppZvezdiceZaPortDoSkrivenePozadine[i] = (GameObject)Instantiate(mustraZvezdiceZaPortDoSkrivenePozadine, new Vector3(PORT_DO_SKRIVENE_POZADINE_KOORDINATA_X, PORT_DO_SKRIVENE_POZADINE_KOORDINATA_Y, 0), Quaternion.identity);
		}

		// Items 0 to 29 sit on the main background. Each index gets two clones at the same
		// coordinate, one from mustraPredmeti and one from mustraPredmetiCeli.
		for(int i = 0; i < 30; i++){
			predmeti[i] = (GameObject)Instantiate(mustraPredmeti[i], new Vector3(PREDMET_KOORDINATA_X[i], PREDMET_KOORDINATA_Y[i], 0), Quaternion.identity);
			predmetiCeli[i] = (GameObject)Instantiate(mustraPredmetiCeli[i], new Vector3(PREDMET_KOORDINATA_X[i], PREDMET_KOORDINATA_Y[i], 0), Quaternion.identity);
		}
		// Items 30 to 39 keep coordinates relative to the hidden background and are shifted by the
		// camera x. The item and coordinate arrays therefore need at least 40 entries.
		for(int i = 30; i < 40; i++){
			predmeti[i] = (GameObject)Instantiate(mustraPredmeti[i], new Vector3(PREDMET_KOORDINATA_X[i] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, PREDMET_KOORDINATA_Y[i], 0), Quaternion.identity);
			predmetiCeli[i] = (GameObject)Instantiate(mustraPredmetiCeli[i], new Vector3(PREDMET_KOORDINATA_X[i] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, PREDMET_KOORDINATA_Y[i], 0), Quaternion.identity);
		}

		// One cheat circle per main-background item, placed on that item's coordinate.
		for(int i = 0; i < 30; i++){
			krugZaVaranje[i] = (GameObject)Instantiate(mustraKrugZaVaranje, new Vector3(PREDMET_KOORDINATA_X[i], PREDMET_KOORDINATA_Y[i], 0), Quaternion.identity);
		}
		// Here i stays below 30, so the first branch is never taken and circles 0 to 29 all get
		// sorting layer "New Layer 2".
		for(int i = 0; i < 30; i++){
			if(i >= 30){
				krugZaVaranje[i].GetComponent<Renderer> ().sortingLayerName = "New Layer 4";
			}
			else{
				krugZaVaranje[i].GetComponent<Renderer> ().sortingLayerName = "New Layer 2";
			}
		}
		// Here i starts at 30, so the check always holds and circles 30 to 39 get "New Layer 4".
		// Their x is shifted like items 30 to 39.
		for(int i = 30; i < 40; i++){
			krugZaVaranje[i] = (GameObject)Instantiate(mustraKrugZaVaranje, new Vector3(PREDMET_KOORDINATA_X[i] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, PREDMET_KOORDINATA_Y[i], 0), Quaternion.identity);
			if(i >= 30){
				krugZaVaranje[i].GetComponent<Renderer> ().sortingLayerName = "New Layer 4";
			}
			else{
				krugZaVaranje[i].GetComponent<Renderer> ().sortingLayerName = "New Layer 2";
			}
		}
		// The heart and anchor cheat circles use the same SRCE and SIDRO coordinates as the heart
		// and anchor objects created further down. Changing one array moves both.
		for(int i = 0; i < 3; i++){
			krugZaVaranjeSrce[i] = (GameObject)Instantiate(mustraKrugZaVaranjeSrce, new Vector3(SRCE_KOORDINATA_X[i], SRCE_KOORDINATA_Y[i], 0), Quaternion.identity);
		}
		for(int i = 0; i < 3; i++){
			krugZaVaranjeSidro[i] = (GameObject)Instantiate(mustraKrugZaVaranjeSidro, new Vector3(SIDRO_KOORDINATA_X[i], SIDRO_KOORDINATA_Y[i], 0), Quaternion.identity);
		}
		
		



		// Six item-name boards sit at the text positions, offset vertically by
		// POMERAJ_Y_TABLE_ZA_PRIKAZ_PREDMETA.
		for(int i = 0; i < 6; i++){
			podlogaZaPrikazPredmeta[i] = (GameObject)Instantiate(mustraPodlogaZaPrikazPredmeta, new Vector3(TEXT_PREDMETA_KOORDINATA_X[i], TEXT_PREDMETA_KOORDINATA_Y[i] + POMERAJ_Y_TABLE_ZA_PRIKAZ_PREDMETA, 0), Quaternion.identity);
		}
		// Only the first six names in imenaSvihPredmeta are shown at load. Each label is stretched
		// only along x by its scaleIspisaPredmeta entry.
		for(int i = 0; i < 6; i++){
			ispisPredmeta[i].text = imenaSvihPredmeta[i];
			ispisPredmeta[i].transform.localPosition = new Vector3(TEXT_PREDMETA_KOORDINATA_X[i], TEXT_PREDMETA_KOORDINATA_Y[i], 0);
			ispisPredmeta[i].transform.localScale = new Vector3(scaleIspisaPredmeta[i], 1.0f, 1.0f);
		}

		// Counters start at zero. With a separator of "/", slots 0 and 3 would read "0/3", and
		// slot 2 would show zero out of UKUPAN_BROJ_PREDMETA_KOJI_SE_TRAZE.
		ispisPreostalogBrojaPredmeta[0].text = "0" + stringZaLokalizacijuPrikazaKoseCrteZaBrojPredmeta + System.Convert.ToString(3);
		ispisPreostalogBrojaPredmeta[0].transform.localPosition = new Vector3(TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_X[0], TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_Y[0], 0);
		ispisPreostalogBrojaPredmeta[0].transform.localScale = new Vector3(0.9f, 1.0f, 1.0f);

		// Slot 1 holds the stringITEMS caption rather than a count. All four slots share the 0.9
		// horizontal scale.
		ispisPreostalogBrojaPredmeta[1].text = stringITEMS;
		ispisPreostalogBrojaPredmeta[1].transform.localPosition = new Vector3(TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_X[1], TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_Y[1], 0);
		ispisPreostalogBrojaPredmeta[1].transform.localScale = new Vector3(0.9f, 1.0f, 1.0f);

		ispisPreostalogBrojaPredmeta[2].text = "0" + stringZaLokalizacijuPrikazaKoseCrteZaBrojPredmeta + System.Convert.ToString(UKUPAN_BROJ_PREDMETA_KOJI_SE_TRAZE);
		ispisPreostalogBrojaPredmeta[2].transform.localPosition = new Vector3(TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_X[2], TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_Y[2], 0);
		ispisPreostalogBrojaPredmeta[2].transform.localScale = new Vector3(0.9f, 1.0f, 1.0f);

		ispisPreostalogBrojaPredmeta[3].text = "0" + stringZaLokalizacijuPrikazaKoseCrteZaBrojPredmeta + System.Convert.ToString(3);
		ispisPreostalogBrojaPredmeta[3].transform.localPosition = new Vector3(TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_X[3], TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_Y[3], 0);
		ispisPreostalogBrojaPredmeta[3].transform.localScale = new Vector3(0.9f, 1.0f, 1.0f);

		textScore.text = ""; //score nikada ne pocinje od 0
		textTime.text = stringTimeDveTacke; //vreme na pocetku

		// slikaZaHint is an existing object; it is placed on the same point as the hint backing.
		slikaZaHint.transform.localPosition = new Vector3(-923, -486, 0);


		// Both star sets share sizeZvezdiceZaHint but use different zoom factors. For example, a
		// zoom of 2 and a size of 0.5 give scale 1. The z scale is set to 0.
		for(int i = 0; i < 8; i++){
			zvezdicaZaHint[i] = (GameObject)Instantiate(mustraZvezdicaZaHint, new Vector3(-923, -486, 0), Quaternion.identity);
			zvezdicaZaHint[i].transform.localScale = new Vector3(vrednostZumiranja * sizeZvezdiceZaHint[i], vrednostZumiranja * sizeZvezdiceZaHint[i], 0);
		
			// The hidden-location x of 9077 is a literal. Changing
			// POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU does not move these stars. The same holds for
			// the 9865, 10135, 10357, 10597, 10687 and 10697 literals further down.
			zvezdicaZaHintSkriveneLokacije[i] = (GameObject)Instantiate(mustraZvezdicaZaHint, new Vector3(9077, -486 - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0), Quaternion.identity);
			zvezdicaZaHintSkriveneLokacije[i].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija * sizeZvezdiceZaHint[i], vrednostZumiranjaSkrivenaLokacija * sizeZvezdiceZaHint[i], 0);
		}


		///ovaj for kaze koju svaki predmet teba da prikaze, na koju poziciju
		for(int i = 0; i < 40; i++){
			// Maps an item's points to a prefab index: 100 gives 0, 150 gives 1, 250 gives 2. Any
			// other value keeps index 0, so it shows the 100-point sprite.
			int indexPrikazaPoena = 0;
			if(brojPoenaPredmeta[i] == 100){
				indexPrikazaPoena = 0;
			}
			if(brojPoenaPredmeta[i] == 150){
				indexPrikazaPoena = 1;
			}
			if(brojPoenaPredmeta[i] == 250){
				indexPrikazaPoena = 2;
			}
			// All 40 items get both a main and a hidden-location points label, whichever
			// background the item lives on. That makes 80 clones, and POEN_KOORDINATA_X and Y need
			// 40 entries.
			prikazPoena[i] = (GameObject)Instantiate(mustraPrikazPoena[indexPrikazaPoena], new Vector3(POEN_KOORDINATA_X[i] , POEN_KOORDINATA_Y[i], 0), Quaternion.identity);

			prikazPoenaSkrivenaLokacija[i] = (GameObject)Instantiate(mustraPrikazPoena[indexPrikazaPoena], new Vector3(POEN_KOORDINATA_X[i] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU , POEN_KOORDINATA_Y[i] - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0), Quaternion.identity);
		}


		// Main and hidden star arrays get the same count,
		// BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU, all at the origin with z = 1.
		for(int i = 0; i < BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU; i++){
			//kreira se prazna zvezda i svaki njen frejm se vidi na ekranu sa ispisom poena
			prikazZvezdicaPoen[i] = (GameObject)Instantiate(mustraZvezdicaPoen, new Vector3(0, 0, 1), Quaternion.identity);
			prikazZvezdicaPoenSkrivenaLokacija[i] = (GameObject)Instantiate(mustraZvezdicaPoen, new Vector3(0, 0, 1), Quaternion.identity);
		}


		// Each of the three hearts and anchors has its own prefab per index, in a cut and a whole
		// version at the same spot.
		for(int i = 0; i < 3; i++){
			srce[i] = (GameObject)Instantiate(mustraSrce[i], new Vector3(SRCE_KOORDINATA_X[i], SRCE_KOORDINATA_Y[i], 0), Quaternion.identity);
			srceCelo[i] = (GameObject)Instantiate(mustraSrceCelo[i], new Vector3(SRCE_KOORDINATA_X[i], SRCE_KOORDINATA_Y[i], 0), Quaternion.identity);
		}
		for(int i = 0; i < 3; i++){
			sidro[i] = (GameObject)Instantiate(mustraSidro[i], new Vector3(SIDRO_KOORDINATA_X[i], SIDRO_KOORDINATA_Y[i], 0), Quaternion.identity);
			sidroCelo[i] = (GameObject)Instantiate(mustraSidroCelo[i], new Vector3(SIDRO_KOORDINATA_X[i], SIDRO_KOORDINATA_Y[i], 0), Quaternion.identity);
			// The anchor markers for ships use their own coordinate arrays, separate from the
			// anchor positions.
			prikazSidraZaBrodove[i] = (GameObject)Instantiate(mustraPrikazSidraZaBrodove[i], new Vector3(PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X[i], PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[i], 0), Quaternion.identity);
		}


		for(int i = 0; i < 9; i++){
			// All nine animals start stacked at (-735, -500), the same x as the animal album
			// button.
			zivotinje[i] = (GameObject)Instantiate(mustraZivotinje[i], new Vector3(-735, -500, 0), Quaternion.identity);
		}
		for(int i = 0; i < 3; i++){
			// The three ships start stacked at BROD_KOORDINATA_X, y -500.
			brodovi[i] = (GameObject)Instantiate(mustraBrodovi[i], new Vector3(BROD_KOORDINATA_X, -500, 0), Quaternion.identity);
		}
		// Same 100/150/250 mapping as for items, applied to the three heart point values.
		for(int i = 0; i < 3; i++){
			int indexPrikazaPoena = 0;
			if(brojPoenaPredmetaSrce[i] == 100){
				indexPrikazaPoena = 0;
			}
			if(brojPoenaPredmetaSrce[i] == 150){
				indexPrikazaPoena = 1;
			}
			if(brojPoenaPredmetaSrce[i] == 250){
				indexPrikazaPoena = 2;
			}
			prikazPoenaSrce[i] = (GameObject)Instantiate(mustraPrikazPoena[indexPrikazaPoena], new Vector3(POEN_SRCE_KOORDINATA_X[i], POEN_SRCE_KOORDINATA_Y[i], 0), Quaternion.identity);
		}
		for(int i = 0; i < 600; i++){
			//kreira se prazna zvezda i svaki njen frejm se vidi na ekranu sa ispisom poena
			prikazZvezdicaPoenSrce[i] = (GameObject)Instantiate(mustraZvezdicaPoen, new Vector3(0, 0, 1), Quaternion.identity);
		}
		///600 je realna situacija. 500 je ok, 1000 je potpuno sigurno da se dole vidi sve.
		for(int i = 0; i < 3; i++){
			// Same mapping again for the three anchor point values. Each set of three feeds its
			// own 600-slot star array.
			int indexPrikazaPoena = 0;
			if(brojPoenaPredmetaSidro[i] == 100){
				indexPrikazaPoena = 0;
			}
			if(brojPoenaPredmetaSidro[i] == 150){
				indexPrikazaPoena = 1;
			}
			if(brojPoenaPredmetaSidro[i] == 250){
				indexPrikazaPoena = 2;
			}
			prikazPoenaSidro[i] = (GameObject)Instantiate(mustraPrikazPoena[indexPrikazaPoena], new Vector3(POEN_SIDRO_KOORDINATA_X[i], POEN_SIDRO_KOORDINATA_Y[i], 0), Quaternion.identity);
		}
		for(int i = 0; i < 600; i++){
			//kreira se prazna zvezda i svaki njen frejm se vidi na ekranu sa ispisom poena
			prikazZvezdicaPoenSidro[i] = (GameObject)Instantiate(mustraZvezdicaPoen, new Vector3(0, 0, 1), Quaternion.identity);
		}
		///600 je realna situacija. 500 je ok, 1000 je potpuno sigurno da se dole vidi sve.



		leaveCurrentLevelPozadina = (GameObject)Instantiate(mustraLeaveCurrentLevelPozadina, new Vector3(0 , 0, 0), Quaternion.identity);
		// The leave-level backing exists on both backgrounds. The hidden copy is moved by both
		// camera offsets so it appears where the hidden view shows it.
		leaveCurrentLevelPozadinaSkrivenaLokacija = (GameObject)Instantiate(mustraLeaveCurrentLevelPozadina, new Vector3(POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU , 0 - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0), Quaternion.identity);

		// Yes and No share y = -160. Their hidden copies use the literals 9865 and 10135 instead
		// of the constant-based x.
		leaveCurrentLevelYes = (GameObject)Instantiate(mustraLeaveCurrentLevelYes[0], new Vector3(LEAVE_CURRENT_LEVEL_YES_KOORDINATA_X , -160, 0), Quaternion.identity);
		leaveCurrentLevelYesSkrivenaLokacija = (GameObject)Instantiate(mustraLeaveCurrentLevelYes[0], new Vector3(9865 , -160 - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0), Quaternion.identity);

		leaveCurrentLevelNo = (GameObject)Instantiate(mustraLeaveCurrentLevelNo[0], new Vector3(LEAVE_CURRENT_LEVEL_NO_KOORDINATA_X , -160, 0), Quaternion.identity);
		leaveCurrentLevelNoSkrivenaLokacija = (GameObject)Instantiate(mustraLeaveCurrentLevelNo[0], new Vector3(10135 , -160 - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0), Quaternion.identity);

		timesUpPozadina = (GameObject)Instantiate(mustraTimesUpPozadina, new Vector3(0 , 0, 0), Quaternion.identity);
		timesUpPozadinaSkrivenaLokacija = (GameObject)Instantiate(mustraTimesUpPozadina, new Vector3(POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU , 0 - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0), Quaternion.identity);
		// The try-again button's hidden copy follows the same x and y shift as its backing.
		timesUpTryAgain = (GameObject)Instantiate(mustraTimesUpTryAgain[0], new Vector3(0 , TIMES_UP_TRY_AGAIN_KOORDINATA_Y, 0), Quaternion.identity);
		timesUpTryAgainSkrivenaLokacija = (GameObject)Instantiate(mustraTimesUpTryAgain[0], new Vector3(POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU , TIMES_UP_TRY_AGAIN_KOORDINATA_Y - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0), Quaternion.identity);
		
		// The level-finished screen has no hidden-location copy.
		levelFinishedPozadina = (GameObject)Instantiate(mustraLevelFinishedPozadina, new Vector3(0 , 0, 0), Quaternion.identity);

		// The three ghost stars come from frame 0. Each shares its position with a filled star
		// created next from frame 1, 2 or 3: items at
		// LEVEL_FINISHED_ZVEZDICA_PREDMETI_KOORDINATA_X, heart at 0, anchor at 100, all at y =
		// -75.
		levelFinishedZvezdicaPredmetiGhost = (GameObject)Instantiate(mustraLevelFinishedZvezdica[0], new Vector3(LEVEL_FINISHED_ZVEZDICA_PREDMETI_KOORDINATA_X , -75, 0), Quaternion.identity);
		levelFinishedZvezdicaSrceGhost = (GameObject)Instantiate(mustraLevelFinishedZvezdica[0], new Vector3(0 , -75, 0), Quaternion.identity);
		levelFinishedZvezdicaSidroGhost = (GameObject)Instantiate(mustraLevelFinishedZvezdica[0], new Vector3(100 , -75, 0), Quaternion.identity);
		levelFinishedZvezdicaPredmeti = (GameObject)Instantiate(mustraLevelFinishedZvezdica[1], new Vector3(LEVEL_FINISHED_ZVEZDICA_PREDMETI_KOORDINATA_X , -75, 0), Quaternion.identity);
		levelFinishedZvezdicaSrce = (GameObject)Instantiate(mustraLevelFinishedZvezdica[2], new Vector3(0 , -75, 0), Quaternion.identity);
		levelFinishedZvezdicaSidro = (GameObject)Instantiate(mustraLevelFinishedZvezdica[3], new Vector3(100 , -75, 0), Quaternion.identity);

		levelFinishedContinue = (GameObject)Instantiate(mustraLevelFinishedContinue[0], new Vector3(0 , -200, 0), Quaternion.identity);

		// The watch-out dialog sits at x 687. Its hidden copy is at the literal 10687, exactly
		// 10000 further right.
		watchOutPozadina = (GameObject)Instantiate(mustraWatchOutPozadina, new Vector3(687 , 50, 0), Quaternion.identity);
		watchOutPozadinaSkrivenaLokacija = (GameObject)Instantiate(mustraWatchOutPozadina, new Vector3(10687 , 50 - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0), Quaternion.identity);
		watchOutOK = (GameObject)Instantiate(mustraWatchOutOK[0], new Vector3(687 , WATCH_OUT_OK_KOORDINATA_Y, 0), Quaternion.identity);
		watchOutOKSkrivenaLokacija = (GameObject)Instantiate(mustraWatchOutOK[0], new Vector3(10687 , WATCH_OUT_OK_KOORDINATA_Y - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0), Quaternion.identity);
		watchOutStrelica = (GameObject)Instantiate(mustraWatchOutStrelica, new Vector3(697 , 420, 0), Quaternion.identity);
		// Rotating 180 degrees about z flips the arrow. The hidden copy gets the same rotation so
		// both point the same way.
		watchOutStrelica.transform.localEulerAngles = new Vector3(0, 0, 180);
		watchOutStrelicaSkrivenaLokacija = (GameObject)Instantiate(mustraWatchOutStrelica, new Vector3(10697 , 420 - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0), Quaternion.identity);
		watchOutStrelicaSkrivenaLokacija.transform.localEulerAngles = new Vector3(0, 0, 180);



		relaxedModePozadina = (GameObject)Instantiate(mustraRelaxedModePozadina, new Vector3(597 , 50, 0), Quaternion.identity);
		relaxedModePozadinaSkrivenaLokacija = (GameObject)Instantiate(mustraRelaxedModePozadina, new Vector3(10597 , 50 - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0), Quaternion.identity);
		relaxedModeOK = (GameObject)Instantiate(mustraRelaxedModeOK[0], new Vector3(597 , -210, 0), Quaternion.identity);
		relaxedModeOKSkrivenaLokacija = (GameObject)Instantiate(mustraRelaxedModeOK[0], new Vector3(10597 , -210 - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0), Quaternion.identity);
		// The hidden toggle's y is the UI toggle's y, moved by the hidden offset and raised 42
		// units.
		relaxedModeToggleSkrivenaLokacija = (GameObject)Instantiate(mustraRelaxedModeToggleSkrivenaLokacija[0], new Vector3(10357 , RELAXED_MODE_TOGLE_KOORDINATA_Y - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE + 42f, 0), Quaternion.identity);



		// The UI toggle and the sprite copy are kept in step. 0 in currentPlayerTimedRelaxedMode
		// means off with prefab 0's sprite; any other value means on with prefab 1's sprite.
		levelTimedRelaxedModeToggle.transform.localPosition = new Vector3(RELAXED_MODE_TOGLE_KOORDINATA_X, RELAXED_MODE_TOGLE_KOORDINATA_Y, 0);
		if(currentPlayerTimedRelaxedMode == 0){
			// Assigning isOn on a Unity Toggle invokes its onValueChanged listeners when the value
			// actually changes.
			levelTimedRelaxedModeToggle.isOn = false;
			// The hidden copy is a plain sprite, not a Toggle, so its state is shown by copying
			// the sprite from the matching prefab.
			relaxedModeToggleSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraRelaxedModeToggleSkrivenaLokacija[0].GetComponent<SpriteRenderer>().sprite;
		}
		else{
			levelTimedRelaxedModeToggle.isOn = true;
			relaxedModeToggleSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraRelaxedModeToggleSkrivenaLokacija[1].GetComponent<SpriteRenderer>().sprite;
		}


		// Score stars start at the score widget's x and time stars at the time widget's x, both at
		// y = 544. Their counts are the MAX_BROJ constants.
		for(int i = 0; i < MAX_BROJ_ZVEZDICA_IZ_SCORE_LEVEL_COMPLETED; i++){
			zvezdicaScore[i] = (GameObject)Instantiate(mustraZvezdicaScore, new Vector3(POCETNA_POZICIJA_ZVEZDICE_IZ_SCORE_KOORDINATA_X , 544, 0), Quaternion.identity);
		}
		for(int i = 0; i < MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED; i++){
			zvezdicaTime[i] = (GameObject)Instantiate(mustraZvezdicaTime, new Vector3(697 , 544, 0), Quaternion.identity);
		}
		// Level-completed rows are 60 units apart at y 125, 65 and 5. Captions sit at x -200 and
		// the heart and anchor counts at x 255.
		textLevelCompletedPoints.transform.localPosition = new Vector3(TEXT_LEVEL_COMPLETED_POINTS_KOORDINATA_X,  125, 0);



		textLevelCompletedTextPoints.transform.localPosition = new Vector3(-200, 125, 0); 
		textLevelCompletedBrojNadjenihSrcaText.transform.localPosition = new Vector3(-200, 65, 0); 

		textLevelCompletedBrojNadjenihSrcaBroj.transform.localPosition = new Vector3(255, 65, 0);
		textLevelCompletedBrojNadjenihSidraText.transform.localPosition = new Vector3(-200, 5, 0);
		textLevelCompletedBrojNadjenihSidraBroj.transform.localPosition = new Vector3(255, 5, 0);


		klikUPrazno = (GameObject)Instantiate(mustraKlikUPrazno, new Vector3(klikUPraznoKoordinataX , klikUPraznoKoordinataY, 0), Quaternion.identity); ///OBAVEZNO OSTAVITI ZA MAC BUILD, INACE CRASH
		klikUPraznoSkriveneLokacije = (GameObject)Instantiate(mustraKlikUPrazno, new Vector3(klikUPraznoSkriveneLokacijeKoordinataX , klikUPraznoSkriveneLokacijeKoordinataY, 0), Quaternion.identity); ///OBAVEZNO OSTAVITI ZA MAC BUILD, INACE CRASH




		///ZIVOTINJE

		podlogaZaPrikazZivotinja = (GameObject)Instantiate(mustraPodlogaZaPrikazZivotinja, new Vector3(15 , 0, 0), Quaternion.identity);
		// The album arrows sit symmetrically at x -870 and 870. The back button goes to (-5,
		// -500).
		zivotinjeStrelicaPrevious = (GameObject)Instantiate(mustraZivotinjeStrelicaPrevious[0], new Vector3(-870 , 0, 0), Quaternion.identity);
		zivotinjeStrelicaNext = (GameObject)Instantiate(mustraZivotinjeStrelicaNext[0], new Vector3(870 , 0, 0), Quaternion.identity);
		zivotinjeBack = (GameObject)Instantiate(mustraZivotinjeBack[0], new Vector3(-5 , -500, 0), Quaternion.identity);

		// Every animal gets a coloured and a silhouette clone at the same spot, so the album can
		// show either one.
		for(int i = 0; i < (UKUPAN_BROJ_SVIH_ZIVOTINJA); i++){
			zivotinjeAlbum[i] = (GameObject)Instantiate(mustraZivotinjeAlbum[i], new Vector3(pozicijaZivotinjeX[i], pozicijaZivotinjeY[i], 0), Quaternion.identity);
			zivotinjeAlbumSilueta[i] = (GameObject)Instantiate(mustraZivotinjeAlbumSilueta[i], new Vector3(pozicijaZivotinjeX[i], pozicijaZivotinjeY[i], 0), Quaternion.identity);
		}

		// Only BROJ_ZIVOTINJA_PO_STRANICI name labels exist. They take the first page's positions,
		// lowered 140 units; an animal at y 200 gets its label at y 60.
		for(int i = 0; i < BROJ_ZIVOTINJA_PO_STRANICI; i++){
			ispisImenaZivotinja[i].transform.localPosition = new Vector3(pozicijaZivotinjeX[i], pozicijaZivotinjeY[i] - 140, 0);
		}



		// Album clones are forced to scale 1 on all axes after creation.
		for(int i = 0; i < UKUPAN_BROJ_SVIH_ZIVOTINJA; i++){
			zivotinjeAlbum[i].transform.localScale = new Vector3(1.0f, 1.0f, 1.0f);
			zivotinjeAlbumSilueta[i].transform.localScale = new Vector3(1.0f, 1.0f, 1.0f);
		}


		///BRODOVI
		podlogaZaPrikazBrodova = (GameObject)Instantiate(mustraPodlogaZaPrikazBrodova, new Vector3(15 , 0, 0), Quaternion.identity);
		brodoviStrelicaPrevious = (GameObject)Instantiate(mustraBrodoviStrelicaPrevious[0], new Vector3(-870 , 0, 0), Quaternion.identity);
		brodoviStrelicaNext = (GameObject)Instantiate(mustraBrodoviStrelicaNext[0], new Vector3(870 , 0, 0), Quaternion.identity);
		brodoviBack = (GameObject)Instantiate(mustraBrodoviBack[0], new Vector3(-5, -500, 0), Quaternion.identity);

		// The ship album uses the literal counts 60 for entries and 12 for name labels, not named
		// constants. pozicijaBrodaX and Y need at least 60 entries.
		for(int i = 0; i < 60; i++){
			brodoviAlbum[i] = (GameObject)Instantiate(mustraBrodoviAlbum[i], new Vector3(pozicijaBrodaX[i], pozicijaBrodaY[i], 0), Quaternion.identity);
			brodoviAlbumSilueta[i] = (GameObject)Instantiate(mustraBrodoviAlbumSilueta[i], new Vector3(pozicijaBrodaX[i], pozicijaBrodaY[i], 0), Quaternion.identity);
		}
		for(int i = 0; i < 12; i++){
			// As with animals, labels go 140 units under the first 12 ship positions.
			ispisImenaBrodova[i].transform.localPosition = new Vector3(pozicijaBrodaX[i], pozicijaBrodaY[i] - 140, 0);
		}
		for(int i = 0; i < 60; i++){
			brodoviAlbum[i].transform.localScale = new Vector3(1.0f, 1.0f, 1.0f);
			brodoviAlbumSilueta[i].transform.localScale = new Vector3(1.0f, 1.0f, 1.0f);
		}
		



		// Picture-reward dialog: the background is at (0, 60), while the OK button and its text
		// share y = -178.
		levelFinishedDobijenaSlikaPozadina = (GameObject)Instantiate(mustraLevelFinishedDobijenaSlikaPozadina[0], new Vector3(0, 60, 0), Quaternion.identity);
		
		levelFinishedDobijenaSlikaOK = (GameObject)Instantiate(mustraLevelFinishedDobijenaSlikaOK[0], new Vector3(LEVEL_FINISHED_DOBIJENA_SLIKA_OK_KOORDINATA_X, -178, 0), Quaternion.identity);
		levelFinishedIspisTextaYouGotAPicture.transform.localPosition = new Vector3(LEVEL_FINISHED_DOBIJENA_SLIKA_TEXT_KOORDINATA_X, -178, 0);
	}
}
