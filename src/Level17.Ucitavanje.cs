/*
 * Builds the whole playable scene for this level in one pass. It first runs six helper calls, then
 * clones prefab templates (the mustra* fields) into scene objects at fixed or table-driven
 * coordinates and stores each clone in a field or array. Then it sets the text, position and scale
 * of UI labels that already exist. Many objects are made twice: once for the main view and once
 * for the hidden location, which is shifted right by POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU and
 * usually down by KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE. Every array written here must already be
 * allocated at least as long as its loop bound.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using System;

public partial class Level17 : MonoBehaviour {
	/// <summary>
	/// Creates every gameplay object once, with no check for clones made earlier. Calling it a
	/// second time without destroying the previous objects would leave two copies of each in the
	/// scene.
	/// </summary>
	public void GamePlayUcitaj(){
		//-----
		PreuzmiPocetnePozicijePredmeta ();
		// The six helper calls run before any Instantiate call and before the item, animal and
		// ship arrays are read further down. Whatever they prepare is therefore in place when
		// those arrays are used.
		PostaviSkaliranjeIspisaPredmeta ();
		//-----
		UzmiPozicijeZivotinja ();
		UzmiImenaZivotinja ();
		//------
		UzmiPozicijeBrodova ();
		UzmiImenaBrodova ();
		//----
		pozadina=GameObject.Instantiate(mustraPozadina,new Vector3(0,0,0), Quaternion.identity);
		//-----
		podlogaZaHint=GameObject.Instantiate(mustraPodlogaZaHint,new Vector3(-923,-486,0), Quaternion.identity);
		//-----
		hintHint=GameObject.Instantiate(mustraHint[0],new Vector3(-923,-486,0), Quaternion.identity);
		//-----
		podlogaZaImenaPredmeta=GameObject.Instantiate(mustraPodlogaZaImenaPredmeta,new Vector3(0,-483,0), Quaternion.identity);
		//-----
		zoomIn=GameObject.Instantiate(mustraZoomIn[0],new Vector3(928,-460,0), Quaternion.identity);
		// Two zoom buttons come from the same prefab at the same spot (928,-460). One is for the
		// main view and one for the hidden location, so they overlap exactly until other code
		// moves or hides one of them.
		zoomInSkrivenaLokacija=GameObject.Instantiate(mustraZoomIn[0],new Vector3(928,-460,0), Quaternion.identity);
		//----
		backToMainMenu=GameObject.Instantiate(mustraBackToMainMenu[0],new Vector3(928,-531,0), Quaternion.identity);
		//---
		albumZivotinja=GameObject.Instantiate(mustraAlbumZivotinja[0],new Vector3(-735,ALBUM_ZIVOTINJA_KOORDINATA_Y,0), Quaternion.identity);
		//---
		albumBrodova=GameObject.Instantiate(mustraAlbumBrodova[0],new Vector3(ALBUM_BROD_KOORDINATA_X,ALBUM_BROD_KOORDINATA_Y,0), Quaternion.identity);
		//---
		score = GameObject.Instantiate (mustraScore,new Vector3(POCETNA_POZICIJA_ZVEZDICE_IZ_SCORE_KOORDINATA_X,544,0),Quaternion.identity);
		// score is cloned at world coordinates, but textScore is an existing UI element that is
		// only moved, through localPosition relative to its parent. The clone and its label
		// therefore sit in different coordinate spaces.
		textScore.transform.localPosition = new Vector3 (-887, 491, 0);
		//---
		time = GameObject.Instantiate (mustraTime,new Vector3(697,544,0),Quaternion.identity);
		textTime.transform.localPosition = new Vector3 (587, 491, 0);
		//---
		portDoSkrivenePozadine=GameObject.Instantiate(mustraPortDoSkrivenePozadine[0],new Vector3(PORT_DO_SKRIVENE_POZADINE_KOORDINATA_X,PORT_DO_SKRIVENE_POZADINE_KOORDINATA_Y,0), Quaternion.identity);
		//---
		krugZaVaranjePortaSkrivenePozadine=GameObject.Instantiate(mustraKrugZaVaranje,new Vector3(PORT_DO_SKRIVENE_POZADINE_KOORDINATA_X,PORT_DO_SKRIVENE_POZADINE_KOORDINATA_Y,0), Quaternion.identity);
		//---
		skrivenaPozadina=GameObject.Instantiate(mustraSkrivenaPozadina,new Vector3(POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU,0,0), Quaternion.identity);
		// The hidden background and its frame both sit at Y 0 and at the hidden location's X. The
		// frame shares the same centre as the picture it surrounds.
		okvirSkrivenePozadine=GameObject.Instantiate(mustraOkvirSkrivenePozadine,new Vector3(POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU,0,0), Quaternion.identity);
		//---
		for (int i = 0; i < 30; i++) {
			// Thirty star effects are stacked exactly on the portal to the hidden background.
			// zvezdiceZaPortDoSkrivenePozadine needs at least 30 slots, or the loop throws
			// IndexOutOfRangeException.
			zvezdiceZaPortDoSkrivenePozadine[i]=GameObject.Instantiate(mustraZvezdiceZaPortDoSkrivenePozadine,new Vector3(PORT_DO_SKRIVENE_POZADINE_KOORDINATA_X,PORT_DO_SKRIVENE_POZADINE_KOORDINATA_Y,0), Quaternion.identity);
		}
		for (int i = 0; i < 10; i++) {
			// A second, separate pool of ten stars is built from the same prefab at the same
			// point. ppZvezdiceZaPortDoSkrivenePozadine needs at least 10 slots.
			ppZvezdiceZaPortDoSkrivenePozadine[i]=GameObject.Instantiate(mustraZvezdiceZaPortDoSkrivenePozadine,new Vector3(PORT_DO_SKRIVENE_POZADINE_KOORDINATA_X,PORT_DO_SKRIVENE_POZADINE_KOORDINATA_Y,0), Quaternion.identity);
		}
		//-----
		//-----
		for(int i=0;i<30;i++){
			// Indices 0 to 29 are the items on the main background. Each item gets two clones at
			// the same coordinates: one from mustraPredmeti and one from mustraPredmetiCeli.
			predmeti[i]=GameObject.Instantiate(mustraPredmeti[i],new Vector3(PREDMET_KOORDINATA_X[i],PREDMET_KOORDINATA_Y[i],0), Quaternion.identity);
			predmetiCeli[i]=GameObject.Instantiate(mustraPredmetiCeli[i],new Vector3(PREDMET_KOORDINATA_X[i],PREDMET_KOORDINATA_Y[i],0), Quaternion.identity);
		}
		for(int i=30;i<40;i++){
			// Indices 30 to 39 belong to the hidden background. Their table X is relative, so
			// POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU is added. For example, a table X of 120 lands
			// at 120 plus that offset, while Y is used unchanged. predmeti and predmetiCeli
			// therefore need 40 slots.
			predmeti[i]=GameObject.Instantiate(mustraPredmeti[i],new Vector3((PREDMET_KOORDINATA_X [i]+POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU),PREDMET_KOORDINATA_Y[i],0), Quaternion.identity);
			predmetiCeli[i]=GameObject.Instantiate(mustraPredmetiCeli[i],new Vector3((PREDMET_KOORDINATA_X [i]+POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU),PREDMET_KOORDINATA_Y[i],0), Quaternion.identity);
		}
		//-----
		for(int i=0;i<30;i++){
			krugZaVaranje[i]=GameObject.Instantiate(mustraKrugZaVaranje,new Vector3(PREDMET_KOORDINATA_X[i],PREDMET_KOORDINATA_Y[i],0), Quaternion.identity);
			// Each item gets its own krugZaVaranje clone at the item's position. The first 30 are
			// put on sorting layer "New Layer 2", which controls how they draw relative to sprites
			// on other layers.
			krugZaVaranje[i].GetComponent<Renderer>().sortingLayerName="New Layer 2";
		}
		for(int i=30;i<40;i++){
			krugZaVaranje[i]=GameObject.Instantiate(mustraKrugZaVaranje,new Vector3((PREDMET_KOORDINATA_X[i]+POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU),PREDMET_KOORDINATA_Y[i],0), Quaternion.identity);
			// The ten hidden-location circles use the same X offset as their items and go on "New
			// Layer 4" instead of "New Layer 2".
			krugZaVaranje[i].GetComponent<Renderer>().sortingLayerName="New Layer 4";
		}
		//-----
		for (int i = 0; i < 3; i++) {
			// One circle is placed on each of the three heart positions, and the anchor loop below
			// does the same for the three anchor positions. Both read index 0 to 2 of their
			// coordinate tables.
			krugZaVaranjeSrce[i]=GameObject.Instantiate(mustraKrugZaVaranjeSrce,new Vector3(SRCE_KOORDINATA_X[i],SRCE_KOORDINATA_Y[i],0), Quaternion.identity);
		}
		for (int i = 0; i < 3; i++) {
			krugZaVaranjeSidro[i]=GameObject.Instantiate(mustraKrugZaVaranjeSidro,new Vector3(SIDRO_KOORDINATA_X[i],SIDRO_KOORDINATA_Y[i],0), Quaternion.identity);
		}
		//-----
		for (int i = 0; i < 6; i++) {
			// Six name plates are placed at the six text positions, each raised or lowered by
			// POMERAJ_Y_TABLE_ZA_PRIKAZ_PREDMETA, so the plate sits offset from its label.
			podlogaZaPrikazPredmeta[i]=GameObject.Instantiate(mustraPodlogaZaPrikazPredmeta,new Vector3(TEXT_PREDMETA_KOORDINATA_X[i],TEXT_PREDMETA_KOORDINATA_Y[i]+POMERAJ_Y_TABLE_ZA_PRIKAZ_PREDMETA,0), Quaternion.identity);
		}
		//-----
		for (int i = 0; i < 6; i++) {
			// Only the first six names from imenaSvihPredmeta are written. Each label is moved to
			// its text position and stretched horizontally by scaleIspisaPredmeta[i], with Y and Z
			// scale left at 1.
			ispisPredmeta [i].text = imenaSvihPredmeta [i];
			ispisPredmeta [i].transform.localPosition = new Vector3 (TEXT_PREDMETA_KOORDINATA_X [i], TEXT_PREDMETA_KOORDINATA_Y [i], 0);
			ispisPredmeta [i].transform.localScale = new Vector3 (scaleIspisaPredmeta [i], 1, 1);
		}
		//-----
		ispisPreostalogBrojaPredmeta [0].text ="0"+stringZaLokalizacijuPrikazaKoseCrteZaBrojPredmeta+System.Convert.ToString(3);
		// Counter 0 starts as the string "0", then the separator string, then 3. Counters 0 and 3
		// use a fixed total of 3. All four counters get X scale 0.9, which narrows the text by ten
		// percent.
		ispisPreostalogBrojaPredmeta [0].transform.localPosition = new Vector3 (TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_X [0], TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_Y [0], 0);
		ispisPreostalogBrojaPredmeta [0].transform.localScale = new Vector3 (0.9f, 1, 1);
		//-----
		ispisPreostalogBrojaPredmeta [1].text =stringITEMS;
		// Counter 1 holds no number: it shows the stringITEMS label.
		ispisPreostalogBrojaPredmeta [1].transform.localPosition = new Vector3 (TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_X [1], TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_Y [1], 0);
		ispisPreostalogBrojaPredmeta [1].transform.localScale = new Vector3 (0.9f, 1, 1);
		//-----
		ispisPreostalogBrojaPredmeta [2].text ="0"+stringZaLokalizacijuPrikazaKoseCrteZaBrojPredmeta+System.Convert.ToString(UKUPAN_BROJ_PREDMETA_KOJI_SE_TRAZE);
		// Counter 2 uses UKUPAN_BROJ_PREDMETA_KOJI_SE_TRAZE as its total. If that constant is 12,
		// the text is "0", the separator, then "12".
		ispisPreostalogBrojaPredmeta [2].transform.localPosition = new Vector3 (TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_X [2], TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_Y [2], 0);
		ispisPreostalogBrojaPredmeta [2].transform.localScale = new Vector3 (0.9f, 1, 1);
		//-----
		ispisPreostalogBrojaPredmeta [3].text ="0"+stringZaLokalizacijuPrikazaKoseCrteZaBrojPredmeta+System.Convert.ToString(3);
		ispisPreostalogBrojaPredmeta [3].transform.localPosition = new Vector3 (TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_X [3], TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_Y [3], 0);
		ispisPreostalogBrojaPredmeta [3].transform.localScale = new Vector3 (0.9f, 1, 1);
		//-----
		textScore.text = string.Empty;
		// The score text starts empty and the time text starts with only stringTimeDveTacke. Both
		// are presumably filled in later, while the level runs.
		textTime.text = stringTimeDveTacke;
		//----
		slikaZaHint.transform.localPosition=new Vector3(-923,-486,0);
		//----
		for (int i = 0; i < 8; i++) {
			zvezdicaZaHint[i]=GameObject.Instantiate(mustraZvezdicaZaHint,new Vector3(-923,-486,0), Quaternion.identity);
			// Each of the eight hint stars is scaled by the zoom value times its own size, with Z
			// scale 0. For example, a zoom of 2 and a size of 0.5 give a scale of 1 on X and Y.
			zvezdicaZaHint[i].transform.localScale = new Vector3 (vrednostZumiranja*sizeZvezdiceZaHint[i], vrednostZumiranja*sizeZvezdiceZaHint[i] , 0);

			// The hidden-location copy sits at X 9077 and at Y -486 shifted down by
			// KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE. It is scaled with
			// vrednostZumiranjaSkrivenaLokacija instead of vrednostZumiranja.
			zvezdicaZaHintSkriveneLokacije [i] = GameObject.Instantiate (mustraZvezdicaZaHint, new Vector3 (9077, -486-KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0), Quaternion.identity);
			zvezdicaZaHintSkriveneLokacije [i].transform.localScale = new Vector3 (vrednostZumiranjaSkrivenaLokacija*sizeZvezdiceZaHint[i], vrednostZumiranjaSkrivenaLokacija*sizeZvezdiceZaHint[i], 0);
		}
		//-----
		for(int i=0;i<40;i++){
			int flag;
			flag=0;

			// The item's point value picks a score-popup prefab: 100 gives index 0, 150 gives
			// index 1 and 250 gives index 2. Any other value keeps the default 0, so it shows the
			// 100-point popup.
			if(brojPoenaPredmeta[i]==100){
				flag=0;
			}
			if(brojPoenaPredmeta[i]==150){
				flag=1;
			}
			if(brojPoenaPredmeta[i]==250){
				flag=2;
			}


			// The popup loop covers all 40 items, so prikazPoena, prikazPoenaSkrivenaLokacija,
			// brojPoenaPredmeta and the POEN tables all need 40 entries.
			prikazPoena[i]=GameObject.Instantiate(mustraPrikazPoena[flag],new Vector3(POEN_KOORDINATA_X[i],POEN_KOORDINATA_Y[i],0), Quaternion.identity);
			// Every item, including the main-view ones, also gets a popup at the hidden location:
			// X shifted right by the camera offset and Y shifted down by
			// KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE.
			prikazPoenaSkrivenaLokacija[i]=GameObject.Instantiate(mustraPrikazPoena[flag],new Vector3( (POEN_KOORDINATA_X[i]+POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU),(POEN_KOORDINATA_Y[i]-KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE),0), Quaternion.identity);

		}
		for (int i = 0; i < BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU; i++) {
			// One point-star per point taken away for a second is pooled. The stars are parked at
			// the origin with Z 1, behind objects at Z 0, so they can be moved into place later.
			prikazZvezdicaPoen[i]=GameObject.Instantiate(mustraZvezdicaPoen,new Vector3( 0, 0 , 1),Quaternion.identity);
			prikazZvezdicaPoenSkrivenaLokacija[i]=GameObject.Instantiate(mustraZvezdicaPoen,new Vector3( 0, 0 , 1),Quaternion.identity);
		}
		//-----
		for (int i = 0; i < 3; i++) {
			// Each of the three hearts gets two clones at the same spot, one from mustraSrce and
			// one from mustraSrceCelo, just as the items do.
			srce[i]=GameObject.Instantiate(mustraSrce[i],new Vector3(SRCE_KOORDINATA_X[i],SRCE_KOORDINATA_Y[i],0), Quaternion.identity);
			srceCelo[i]=GameObject.Instantiate(mustraSrceCelo[i],new Vector3(SRCE_KOORDINATA_X[i],SRCE_KOORDINATA_Y[i],0), Quaternion.identity);
		}
		//----
		for (int i = 0; i < 3; i++) {
			sidro[i]=GameObject.Instantiate(mustraSidro[i],new Vector3(SIDRO_KOORDINATA_X[i],SIDRO_KOORDINATA_Y[i],0), Quaternion.identity);
			sidroCelo[i]=GameObject.Instantiate(mustraSidroCelo[i],new Vector3(SIDRO_KOORDINATA_X[i],SIDRO_KOORDINATA_Y[i],0), Quaternion.identity);

			// Each anchor also gets a separate indicator at its own PRIKAZ_SIDRA_ZA_BRODOVE
			// coordinates, apart from the anchor in the scene.
			prikazSidraZaBrodove[i]=GameObject.Instantiate(mustraPrikazSidraZaBrodove[i],new Vector3(PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X[i],PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[i],0), Quaternion.identity);

		}
		for(int i=0;i<9;i++){
			// All nine animals are created on top of each other at (-735,-500), the same X as the
			// animal album button.
			zivotinje[i]=GameObject.Instantiate(mustraZivotinje[i],new Vector3(-735,-500,0), Quaternion.identity);
		}
		for(int i=0;i<3;i++){
			// All three ships are created at the same point, (BROD_KOORDINATA_X,-500).
			brodovi[i]=GameObject.Instantiate(mustraBrodovi[i],new Vector3(BROD_KOORDINATA_X,-500,0), Quaternion.identity);
		}
		//-----
		for(int i=0;i<3;i++){
			int flag;
			flag=0;

			// Heart popups use the same 100/150/250 to index 0/1/2 rule as the items, falling back
			// to index 0. Unlike the items, hearts get no hidden-location copy.
			if(brojPoenaPredmetaSrce[i]==100){
				flag=0;
			}
			if(brojPoenaPredmetaSrce[i]==150){
				flag=1;
			}
			if(brojPoenaPredmetaSrce[i]==250){
				flag=2;
			}


			prikazPoenaSrce[i]=GameObject.Instantiate(mustraPrikazPoena[flag],new Vector3(POEN_SRCE_KOORDINATA_X[i],POEN_SRCE_KOORDINATA_Y[i],0), Quaternion.identity);


		}
		//-----
		for(int i=0;i<600;i++){
			// A pool of 600 point-stars is set aside for the hearts, parked at the origin behind
			// the scene at Z 1. prikazZvezdicaPoenSrce needs at least 600 slots.
			prikazZvezdicaPoenSrce[i]=GameObject.Instantiate(mustraZvezdicaPoen,new Vector3( 0, 0 , 1),Quaternion.identity);
		}
		//-----
		for(int i=0;i<3;i++){
			int flag;
			flag=0;

			// The anchor popups repeat the heart logic, including the fallback to index 0. The
			// anchor star pool below also needs 600 slots.
			if(brojPoenaPredmetaSidro[i]==100){
				flag=0;
			}
			if(brojPoenaPredmetaSidro[i]==150){
				flag=1;
			}
			if(brojPoenaPredmetaSidro[i]==250){
				flag=2;
			}


			prikazPoenaSidro[i]=GameObject.Instantiate(mustraPrikazPoena[flag],new Vector3(POEN_SIDRO_KOORDINATA_X[i],POEN_SIDRO_KOORDINATA_Y[i],0), Quaternion.identity);


		}
		//-----
		for(int i=0;i<600;i++){
			prikazZvezdicaPoenSidro[i]=GameObject.Instantiate(mustraZvezdicaPoen,new Vector3( 0, 0 , 1),Quaternion.identity);
		}
		//---
		leaveCurrentLevelPozadina=GameObject.Instantiate(mustraLeaveCurrentLevelPozadina,new Vector3(0,0,0), Quaternion.identity);
		// The hidden copy of the leave-level dialog background keeps Y 0 relative to the hidden
		// view. That means Y is exactly minus KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE.
		leaveCurrentLevelPozadinaSkrivenaLokacija=GameObject.Instantiate(mustraLeaveCurrentLevelPozadina,new Vector3(POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU,0-KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE,0), Quaternion.identity);
		//---
		leaveCurrentLevelYes=GameObject.Instantiate(mustraLeaveCurrentLevelYes[0],new Vector3(LEAVE_CURRENT_LEVEL_YES_KOORDINATA_X,-160,0), Quaternion.identity);
		//--
		leaveCurrentLevelYesSkrivenaLokacija=GameObject.Instantiate(mustraLeaveCurrentLevelYes[0],new Vector3(9865,-160-KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE,0), Quaternion.identity);
		//---
		leaveCurrentLevelNo=GameObject.Instantiate(mustraLeaveCurrentLevelNo[0],new Vector3(LEAVE_CURRENT_LEVEL_NO_KOORDINATA_X,-160,0), Quaternion.identity);
		//--
		leaveCurrentLevelNoSkrivenaLokacija=GameObject.Instantiate(mustraLeaveCurrentLevelNo[0],new Vector3(10135,-160-KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE,0), Quaternion.identity);
		//---
		timesUpPozadina=GameObject.Instantiate(mustraTimesUpPozadina,new Vector3(0,0,0), Quaternion.identity);
		//--
		timesUpPozadinaSkrivenaLokacija=GameObject.Instantiate(mustraTimesUpPozadina,new Vector3(POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU,0-KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE,0), Quaternion.identity);
		//---
		timesUpTryAgain=GameObject.Instantiate(mustraTimesUpTryAgain[0],new Vector3(0,TIMES_UP_TRY_AGAIN_KOORDINATA_Y,0), Quaternion.identity);
		//--
		timesUpTryAgainSkrivenaLokacija=GameObject.Instantiate(mustraTimesUpTryAgain[0],new Vector3(POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU,TIMES_UP_TRY_AGAIN_KOORDINATA_Y-KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE,0), Quaternion.identity);
		//---
		//---
		levelFinishedPozadina=GameObject.Instantiate(mustraLevelFinishedPozadina,new Vector3(0,0,0), Quaternion.identity);
		//--
		levelFinishedZvezdicaPredmetiGhost=GameObject.Instantiate(mustraLevelFinishedZvezdica[0],new Vector3(LEVEL_FINISHED_ZVEZDICA_PREDMETI_KOORDINATA_X,-75,0), Quaternion.identity);
		// The three outline stars use prefab index 0 and sit in a row at Y -75. Their X values are
		// LEVEL_FINISHED_ZVEZDICA_PREDMETI_KOORDINATA_X, 0 and 100.
		levelFinishedZvezdicaSrceGhost=GameObject.Instantiate(mustraLevelFinishedZvezdica[0],new Vector3(0,-75,0), Quaternion.identity);
		levelFinishedZvezdicaSidroGhost=GameObject.Instantiate(mustraLevelFinishedZvezdica[0],new Vector3(100,-75,0), Quaternion.identity);
		//--
		levelFinishedZvezdicaPredmeti=GameObject.Instantiate(mustraLevelFinishedZvezdica[1],new Vector3(LEVEL_FINISHED_ZVEZDICA_PREDMETI_KOORDINATA_X,-75,0), Quaternion.identity);
		// The filled stars sit on top of the outlines at the same three points. They use prefab
		// indices 1, 2 and 3 for items, hearts and anchors.
		levelFinishedZvezdicaSrce=GameObject.Instantiate(mustraLevelFinishedZvezdica[2],new Vector3(0,-75,0), Quaternion.identity);
		levelFinishedZvezdicaSidro=GameObject.Instantiate(mustraLevelFinishedZvezdica[3],new Vector3(100,-75,0), Quaternion.identity);
		//--
		levelFinishedContinue=GameObject.Instantiate(mustraLevelFinishedContinue[0],new Vector3(0,-200,0), Quaternion.identity);
		//--
		watchOutPozadina=GameObject.Instantiate(mustraWatchOutPozadina,new Vector3( 687 ,50  ,0), Quaternion.identity);
		//--
		watchOutPozadinaSkrivenaLokacija=GameObject.Instantiate(mustraWatchOutPozadina,new Vector3( 10687 ,50-KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE  ,0), Quaternion.identity);
		//--
		watchOutOK=GameObject.Instantiate(mustraWatchOutOK[0],new Vector3( 687 ,WATCH_OUT_OK_KOORDINATA_Y ,0), Quaternion.identity);
		//--
		watchOutOKSkrivenaLokacija=GameObject.Instantiate(mustraWatchOutOK[0],new Vector3( 10687 ,WATCH_OUT_OK_KOORDINATA_Y-KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE ,0), Quaternion.identity);
		//--
		watchOutStrelica=GameObject.Instantiate(mustraWatchOutStrelica,new Vector3( 697  ,420  ,0), Quaternion.identity);
		// The warning arrow is turned 180 degrees around Z, so it points the opposite way from the
		// prefab.
		watchOutStrelica.transform.localEulerAngles = new Vector3 (0, 0, 180);
		//--
		watchOutStrelicaSkrivenaLokacija=GameObject.Instantiate(mustraWatchOutStrelica,new Vector3( 10697  ,420-KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE  ,0), Quaternion.identity);
		watchOutStrelicaSkrivenaLokacija.transform.localEulerAngles = new Vector3 (0, 0, 180);
		//--
		relaxedModePozadina=GameObject.Instantiate(mustraRelaxedModePozadina,new Vector3( 597 ,50  ,0), Quaternion.identity);
		//-
		relaxedModePozadinaSkrivenaLokacija=GameObject.Instantiate(mustraRelaxedModePozadina,new Vector3( 10597 ,50-KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE  ,0), Quaternion.identity);
		//-
		relaxedModeOK=GameObject.Instantiate(mustraRelaxedModeOK[0],new Vector3( 597 ,-210 ,0), Quaternion.identity);
		//-
		relaxedModeOKSkrivenaLokacija=GameObject.Instantiate(mustraRelaxedModeOK[0],new Vector3( 10597 ,-210-KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE ,0), Quaternion.identity);
		//-
		relaxedModeToggleSkrivenaLokacija=GameObject.Instantiate(mustraRelaxedModeToggleSkrivenaLokacija[0],new Vector3( 10357 ,  RELAXED_MODE_TOGLE_KOORDINATA_Y-KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE+42 ,0), Quaternion.identity);
		// Both offset terms are multiplied by 0, so the toggle lands exactly at
		// (RELAXED_MODE_TOGLE_KOORDINATA_X, RELAXED_MODE_TOGLE_KOORDINATA_Y) in local space.
		levelTimedRelaxedModeToggle.transform.localPosition = new Vector3 (0*POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU+RELAXED_MODE_TOGLE_KOORDINATA_X , 0*POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU+RELAXED_MODE_TOGLE_KOORDINATA_Y , 0);
		// The saved mode flag sets both controls together. A value of 0 turns the toggle off and
		// shows sprite 0 at the hidden location. Any other value turns it on and shows sprite 1.
		if(currentPlayerTimedRelaxedMode==0){
			levelTimedRelaxedModeToggle.isOn=false;
			relaxedModeToggleSkrivenaLokacija.GetComponent<SpriteRenderer> ().sprite = mustraRelaxedModeToggleSkrivenaLokacija [0].GetComponent<SpriteRenderer> ().sprite;
		}
		else{
			levelTimedRelaxedModeToggle.isOn=true;
			// The hidden location shows its toggle as a plain sprite, not a UI Toggle, so its
			// state is shown by copying the sprite from template 1.
			relaxedModeToggleSkrivenaLokacija.GetComponent<SpriteRenderer> ().sprite = mustraRelaxedModeToggleSkrivenaLokacija[1].GetComponent<SpriteRenderer> ().sprite;
		}
		//---
		for(int i=0;i<MAX_BROJ_ZVEZDICA_IZ_SCORE_LEVEL_COMPLETED;i++){
			// Score stars start stacked at the score icon's position,
			// (POCETNA_POZICIJA_ZVEZDICE_IZ_SCORE_KOORDINATA_X,544).
			zvezdicaScore[i]=GameObject.Instantiate(mustraZvezdicaScore,new Vector3(POCETNA_POZICIJA_ZVEZDICE_IZ_SCORE_KOORDINATA_X,544,0),Quaternion.identity);
		}
		//---
		for(int i=0;i<MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED;i++){
			// Time stars start at the time icon's position, (697,544).
			zvezdicaTime[i]=GameObject.Instantiate(mustraZvezdicaTime,new Vector3(697,544,0),Quaternion.identity);
		}
		//---
		textLevelCompletedPoints.transform.localPosition = new Vector3 (TEXT_LEVEL_COMPLETED_POINTS_KOORDINATA_X, 125, 0);
		// The level-complete labels form two columns, with text at X -200 and numbers at X 255.
		// Rows are spaced 60 units apart, from Y 125 down to 5.
		textLevelCompletedTextPoints.transform.localPosition = new Vector3 (-200, 125, 0);
		textLevelCompletedBrojNadjenihSrcaText.transform.localPosition = new Vector3 (-200, 65, 0);
		textLevelCompletedBrojNadjenihSrcaBroj.transform.localPosition = new Vector3 (255, 65, 0);
		textLevelCompletedBrojNadjenihSidraText.transform.localPosition = new Vector3 (-200, 5, 0);
		textLevelCompletedBrojNadjenihSidraBroj.transform.localPosition = new Vector3 (255, 5, 0);
		//---
		klikUPrazno = GameObject.Instantiate(mustraKlikUPrazno,new Vector3(klikUPraznoKoordinataX,klikUPraznoKoordinataY,0),Quaternion.identity);
		//---
		klikUPraznoSkriveneLokacije = GameObject.Instantiate(mustraKlikUPrazno,new Vector3(klikUPraznoSkriveneLokacijeKoordinataX, klikUPraznoSkriveneLokacijeKoordinataY,0),Quaternion.identity);
		//---
		podlogaZaPrikazZivotinja=GameObject.Instantiate(mustraPodlogaZaPrikazZivotinja,new Vector3(15,0,0), Quaternion.identity);
		//---
		zivotinjeStrelicaPrevious=GameObject.Instantiate(mustraZivotinjeStrelicaPrevious[0],new Vector3(-870,0,0), Quaternion.identity);
		//---
		zivotinjeStrelicaNext=GameObject.Instantiate(mustraZivotinjeStrelicaNext[0],new Vector3(870,0,0), Quaternion.identity);
		//----
		zivotinjeBack=GameObject.Instantiate(mustraZivotinjeBack[0],new Vector3(-5,-500,0), Quaternion.identity);
		//---
		//---
		//---
		for (int i = 0; i < UKUPAN_BROJ_SVIH_ZIVOTINJA; i++) {
			// Each album animal gets a picture and a silhouette at the same position from
			// pozicijaZivotinjeX/Y. Both arrays and both template lists need
			// UKUPAN_BROJ_SVIH_ZIVOTINJA entries.
			zivotinjeAlbum [i] = GameObject.Instantiate (mustraZivotinjeAlbum [i], new Vector3 (pozicijaZivotinjeX [i], pozicijaZivotinjeY [i], 0), Quaternion.identity);
			zivotinjeAlbumSilueta [i] = GameObject.Instantiate (mustraZivotinjeAlbumSilueta [i], new Vector3 (pozicijaZivotinjeX [i], pozicijaZivotinjeY [i], 0), Quaternion.identity);
		}
		for (int i = 0; i < BROJ_ZIVOTINJA_PO_STRANICI; i++) {
			// Only one page of name labels exists, BROJ_ZIVOTINJA_PO_STRANICI of them. Each is
			// placed 140 units below the matching picture slot of the first page.
			ispisImenaZivotinja [i].transform.localPosition = new Vector3 (pozicijaZivotinjeX [i], (pozicijaZivotinjeY [i] - 140), 0);
		}
		for (int i = 0; i < UKUPAN_BROJ_SVIH_ZIVOTINJA; i++) {
			// After cloning, every picture and silhouette is reset to unit scale, overriding
			// whatever scale the templates carry.
			zivotinjeAlbum [i].transform.localScale = new Vector3 (1, 1, 1);
			zivotinjeAlbumSilueta [i].transform.localScale = new Vector3 (1, 1, 1);
		}
		//----
		podlogaZaPrikazBrodova=GameObject.Instantiate(mustraPodlogaZaPrikazBrodova,new Vector3(15,0,0), Quaternion.identity);
		//---
		brodoviStrelicaPrevious=GameObject.Instantiate(mustraBrodoviStrelicaPrevious[0],new Vector3(-870,0,0), Quaternion.identity);
		//---
		brodoviStrelicaNext=GameObject.Instantiate(mustraBrodoviStrelicaNext[0],new Vector3(870,0,0), Quaternion.identity);
		//---
		brodoviBack=GameObject.Instantiate(mustraBrodoviBack[0],new Vector3(-5,-500,0), Quaternion.identity);
		//---
		//---
		//---
		for (int i = 0; i < 60; i++) {
			// The ship album always clones 60 pictures and 60 silhouettes from pozicijaBrodaX/Y.
			// Those tables and the templates need at least 60 entries.
			brodoviAlbum [i] = GameObject.Instantiate (mustraBrodoviAlbum [i], new Vector3 (pozicijaBrodaX [i], pozicijaBrodaY [i], 0), Quaternion.identity);
			brodoviAlbumSilueta [i] = GameObject.Instantiate (mustraBrodoviAlbumSilueta [i], new Vector3 (pozicijaBrodaX [i], pozicijaBrodaY [i], 0), Quaternion.identity);
		}
		for (int i = 0; i < 12; i++) {
			// Only twelve ship name labels are positioned, each 140 units below its picture slot,
			// so a page holds twelve ships.
			ispisImenaBrodova [i].transform.localPosition = new Vector3 (pozicijaBrodaX [i], (pozicijaBrodaY [i] - 140), 0);
		}
		for (int i = 0; i < 60; i++) {
			// Ship pictures and silhouettes are reset to unit scale in the same way as the
			// animals.
			brodoviAlbum [i].transform.localScale = new Vector3 (1, 1, 1);
			brodoviAlbumSilueta [i].transform.localScale = new Vector3 (1, 1, 1);
		}
		//--
		levelFinishedDobijenaSlikaPozadina=GameObject.Instantiate(mustraLevelFinishedDobijenaSlikaPozadina[0],new Vector3(0,60,0), Quaternion.identity);
		//--
		levelFinishedDobijenaSlikaOK=GameObject.Instantiate(mustraLevelFinishedDobijenaSlikaOK[0],new Vector3(LEVEL_FINISHED_DOBIJENA_SLIKA_OK_KOORDINATA_X,-178,0), Quaternion.identity);
		//---
		levelFinishedIspisTextaYouGotAPicture.transform.localPosition = new Vector3 (LEVEL_FINISHED_DOBIJENA_SLIKA_TEXT_KOORDINATA_X, -178, 0);
	}
}
