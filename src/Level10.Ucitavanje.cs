/*
 * Builds the whole scene for this level by cloning prefab templates (the "mustra..." fields) with
 * Instantiate, storing every clone in a field or array slot, and by placing and labelling UI text
 * and toggle components that already exist. Many screens are cloned twice: one copy sits in the
 * main view, and a twin goes to the hidden area, shifted right by
 * POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU and usually down by KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE,
 * so each view has its own set of overlays. Point values and the saved relaxed-mode flag decide
 * which prefab or sprite is used. Every target array must already be allocated at least as large
 * as the loop that fills it.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

public partial class Level10 : MonoBehaviour
{
    /// <summary>
    /// Each call creates a fresh set of clones and overwrites the references, so clones from any
    /// earlier call stay in the scene and are no longer reachable through these fields.
    /// </summary>
    public void GamePlayUcitaj()
	{
		// These four setup calls run before any cloning. By the time the loops below run, the
		// arrays they read (scaleIspisaPredmeta, pozicijaZivotinjeX/Y, pozicijaBrodaX/Y,
		// imenaSvihPredmeta) must hold their values.
		PreuzmiPocetnePozicijePredmeta();
		
		PostaviSkaliranjeIspisaPredmeta();
		
		// Uzimamo pozicije za zivotinje
		UzmiPozicijeZivotinja();
		
		// Uzimamo imena za zivotinje
		UzmiImenaZivotinja();
		
		// Uzimamo pozicije za brodove
		UzmiPozicijeBrodova();
		
		// Uzimamo imena za brodove
		UzmiImenaBrodova();
		
		pozadina = Instantiate(mustraPozadina, new Vector3(0.0f, 0.0f, 0.0f), Quaternion.identity) as GameObject;
		podlogaZaHint = Instantiate(mustraPodlogaZaHint, new Vector3(-923.0f, -486.0f, 0.0f), Quaternion.identity) as GameObject;
		// The hint backing, the hint button, slikaZaHint and the eight hint stars below all share
		// the point (-923, -486), so they stack on one spot.
		hintHint = Instantiate(mustraHint[0], new Vector3(-923.0f, -486.0f, 0.0f), Quaternion.identity) as GameObject;
		podlogaZaImenaPredmeta = Instantiate(mustraPodlogaZaImenaPredmeta, new Vector3(0.0f, -483.0f, 0.0f), Quaternion.identity) as GameObject;
		zoomIn = Instantiate(mustraZoomIn[0], new Vector3(928.0f, -460.0f, 0.0f), Quaternion.identity) as GameObject;
		// Two clones of the same zoom prefab are made at an identical position, one kept for the
		// main view and one for the hidden location.
		zoomInSkrivenaLokacija = Instantiate(mustraZoomIn[0], new Vector3(928.0f, -460.0f, 0.0f), Quaternion.identity) as GameObject;
		backToMainMenu = Instantiate(mustraBackToMainMenu[0], new Vector3(928.0f, -531.0f, 0.0f), Quaternion.identity) as GameObject;
		albumZivotinja = Instantiate(mustraAlbumZivotinja[0], new Vector3(-735.0f, ALBUM_ZIVOTINJA_KOORDINATA_Y, 0.0f), Quaternion.identity) as GameObject;
		albumBrodova = Instantiate(mustraAlbumBrodova[0], new Vector3(ALBUM_BROD_KOORDINATA_X, ALBUM_BROD_KOORDINATA_Y, 0.0f), Quaternion.identity) as GameObject;
		
		// The score panel starts at the same X that the score stars use later, so each star spawns
		// on top of the panel.
		score = Instantiate(mustraScore, new Vector3(POCETNA_POZICIJA_ZVEZDICE_IZ_SCORE_KOORDINATA_X, 544.0f, 0.0f), Quaternion.identity) as GameObject;		
		// textScore and textTime are not instantiated. They are existing objects that are only
		// moved, so their fields must be assigned before this runs.
		textScore.transform.localPosition = new Vector3(-887.0f, 491.0f, 0.0f);
		time = Instantiate(mustraTime, new Vector3(697.0f, 544.0f, 0.0f), Quaternion.identity) as GameObject;
		textTime.transform.localPosition = new Vector3(587.0f, 491.0f, 0.0f);
		
		portDoSkrivenePozadine = Instantiate(mustraPortDoSkrivenePozadine[0], new Vector3(PORT_DO_SKRIVENE_POZADINE_KOORDINATA_X, PORT_DO_SKRIVENE_POZADINE_KOORDINATA_Y, 0.0f), Quaternion.identity) as GameObject;
		krugZaVaranjePortaSkrivenePozadine = Instantiate(mustraKrugZaVaranje, new Vector3(PORT_DO_SKRIVENE_POZADINE_KOORDINATA_X, PORT_DO_SKRIVENE_POZADINE_KOORDINATA_Y, 0.0f), Quaternion.identity) as GameObject;
		skrivenaPozadina = Instantiate(mustraSkrivenaPozadina, new Vector3(POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, 0.0f, 0.0f), Quaternion.identity) as GameObject;
		okvirSkrivenePozadine = Instantiate(mustraOkvirSkrivenePozadine, new Vector3(POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, 0.0f, 0.0f), Quaternion.identity) as GameObject;
		
		// The 30 and 10 port stars all spawn on the port's own coordinates, the same point as the
		// port and its click circle.
		for(int i = 0; i < 30; i++)
		{
			zvezdiceZaPortDoSkrivenePozadine[i] = Instantiate(mustraZvezdiceZaPortDoSkrivenePozadine, new Vector3(PORT_DO_SKRIVENE_POZADINE_KOORDINATA_X, PORT_DO_SKRIVENE_POZADINE_KOORDINATA_Y, 0.0f), Quaternion.identity) as GameObject;
		}
		
		for(int i = 0; i < 10; i++)
		{
			ppZvezdiceZaPortDoSkrivenePozadine[i] = Instantiate(mustraZvezdiceZaPortDoSkrivenePozadine, new Vector3(PORT_DO_SKRIVENE_POZADINE_KOORDINATA_X, PORT_DO_SKRIVENE_POZADINE_KOORDINATA_Y, 0.0f), Quaternion.identity) as GameObject;
		}
		
		// Items 0 to 29 belong to the main background and use their table coordinates as they
		// stand. Each item gets two clones at the same point, one from mustraPredmeti and one from
		// mustraPredmetiCeli.
		for(int i = 0; i < 30; i++)
		{
			predmeti[i] = Instantiate(mustraPredmeti[i], new Vector3(PREDMET_KOORDINATA_X[i], PREDMET_KOORDINATA_Y[i], 0.0f), Quaternion.identity) as GameObject;
			predmetiCeli[i] = Instantiate(mustraPredmetiCeli[i], new Vector3(PREDMET_KOORDINATA_X[i], PREDMET_KOORDINATA_Y[i], 0.0f), Quaternion.identity) as GameObject;
		}
		// Items 30 to 39 belong to the hidden background, so their X is moved by the hidden-area
		// offset, for example PREDMET_KOORDINATA_X[30] plus
		// POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU. The prefab and coordinate arrays therefore need
		// at least 40 entries.
		for(int i = 30; i < 40; i++)
		{
			predmeti[i] = Instantiate(mustraPredmeti[i], new Vector3(PREDMET_KOORDINATA_X[i] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, PREDMET_KOORDINATA_Y[i], 0.0f), Quaternion.identity) as GameObject;
			predmetiCeli[i] = Instantiate(mustraPredmetiCeli[i], new Vector3(PREDMET_KOORDINATA_X[i] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, PREDMET_KOORDINATA_Y[i], 0.0f), Quaternion.identity) as GameObject;
		}
		
		// Click circles follow the same split as the items: 0 to 29 at plain coordinates, and 30
		// to 39 in the loop below at the hidden-area offset. The sorting layer name is chosen by
		// index.
		for(int i = 0; i < 30; i++)
		{
			krugZaVaranje[i] = Instantiate(mustraKrugZaVaranje, new Vector3(PREDMET_KOORDINATA_X[i], PREDMET_KOORDINATA_Y[i], 0.0f), Quaternion.identity) as GameObject;
			if (i >= 30)
			{
				krugZaVaranje [i].GetComponent<Renderer> ().sortingLayerName = "New Layer 4";
			}
			else
			{
				krugZaVaranje [i].GetComponent<Renderer> ().sortingLayerName = "New Layer 2";
			}
		}
		
		for(int i = 30; i < 40; i++)
		{
			krugZaVaranje[i] = Instantiate(mustraKrugZaVaranje, new Vector3(PREDMET_KOORDINATA_X[i] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, PREDMET_KOORDINATA_Y[i], 0.0f), Quaternion.identity) as GameObject;
			if (i >= 30)
			{
				krugZaVaranje [i].GetComponent<Renderer> ().sortingLayerName = "New Layer 4";
			}
			else
			{
				krugZaVaranje [i].GetComponent<Renderer> ().sortingLayerName = "New Layer 2";
			}
		}
		
		// Heart and anchor click circles use the same coordinate tables as the heart and anchor
		// sprites created further down, so each circle lies over its object.
		for(int i = 0; i < 3; i++)
		{
			krugZaVaranjeSrce[i] = Instantiate(mustraKrugZaVaranjeSrce, new Vector3(SRCE_KOORDINATA_X[i], SRCE_KOORDINATA_Y[i], 0.0f), Quaternion.identity) as GameObject;
		}
		
		for(int i = 0; i < 3; i++)
		{
			krugZaVaranjeSidro[i] = Instantiate(mustraKrugZaVaranjeSidro, new Vector3(SIDRO_KOORDINATA_X[i], SIDRO_KOORDINATA_Y[i], 0.0f), Quaternion.identity) as GameObject;
		}
		
		for(int i = 0; i < 6; i++)
		{
			// The six name plates sit POMERAJ_Y_TABLE_ZA_PRIKAZ_PREDMETA above or below their
			// text, which uses the same X/Y tables without that shift.
			podlogaZaPrikazPredmeta[i] = Instantiate(mustraPodlogaZaPrikazPredmeta, new Vector3(TEXT_PREDMETA_KOORDINATA_X[i], TEXT_PREDMETA_KOORDINATA_Y[i] + POMERAJ_Y_TABLE_ZA_PRIKAZ_PREDMETA, 0.0f), Quaternion.identity) as GameObject;
		}
		for (int i = 0; i < 6; i++)
		{
			// Only the first six names are shown at load. Each text is stretched on X alone, by
			// its own factor from scaleIspisaPredmeta.
			ispisPredmeta[i].text = imenaSvihPredmeta[i];
			ispisPredmeta[i].transform.localPosition = new Vector3(TEXT_PREDMETA_KOORDINATA_X[i], TEXT_PREDMETA_KOORDINATA_Y[i], 0.0f);
			ispisPredmeta[i].transform.localScale = new Vector3(scaleIspisaPredmeta[i], 1.0f, 1.0f);
		}
		
		
		// The counter starts at zero found, with the total fixed at 3. With "/" as the separator
		// it reads "0/3". Slot 3 below is built the same way.
		ispisPreostalogBrojaPredmeta[0].text = "0" + stringZaLokalizacijuPrikazaKoseCrteZaBrojPredmeta + Convert.ToString(3);
		ispisPreostalogBrojaPredmeta[0].transform.localPosition = new Vector3(TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_X[0], TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_Y[0], 0.0f);
		// The counters are narrowed to 0.9 on X only, so their height is unchanged.
		ispisPreostalogBrojaPredmeta[0].transform.localScale = new Vector3(0.9f, 1.0f, 1.0f);
		
		ispisPreostalogBrojaPredmeta[1].text = stringITEMS;
		ispisPreostalogBrojaPredmeta[1].transform.localPosition = new Vector3(TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_X[1], TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_Y[1], 0.0f);
		ispisPreostalogBrojaPredmeta[1].transform.localScale = new Vector3(0.9f, 1.0f, 1.0f);
		
		// The total comes from UKUPAN_BROJ_PREDMETA_KOJI_SE_TRAZE rather than a literal. With 15
		// items and "/" it reads "0/15".
		ispisPreostalogBrojaPredmeta[2].text = "0" + stringZaLokalizacijuPrikazaKoseCrteZaBrojPredmeta + Convert.ToString(UKUPAN_BROJ_PREDMETA_KOJI_SE_TRAZE);
		ispisPreostalogBrojaPredmeta[2].transform.localPosition = new Vector3(TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_X[2], TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_Y[2], 0.0f);
		ispisPreostalogBrojaPredmeta[2].transform.localScale = new Vector3(0.9f, 1.0f, 1.0f);
		
		ispisPreostalogBrojaPredmeta[3].text = "0" + stringZaLokalizacijuPrikazaKoseCrteZaBrojPredmeta + Convert.ToString(3);
		ispisPreostalogBrojaPredmeta[3].transform.localPosition = new Vector3(TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_X[3], TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_Y[3], 0.0f);
		ispisPreostalogBrojaPredmeta[3].transform.localScale = new Vector3(0.9f, 1.0f, 1.0f);
		
		
		textScore.text = stringScoreSetovanje;
		textTime.text = stringTimeDveTacke;
		
		slikaZaHint.transform.localPosition = new Vector3(-923.0f, -486.0f, 0.0f);
		
		for(int i = 0; i < 8; i++)
		{
			// Each star's scale is the zoom value times its own size entry. For example, a zoom of
			// 2 and a size of 0.5 give a scale of 1 on X and Y. The Z scale is set to 0.
			zvezdicaZaHint[i] = Instantiate(mustraZvezdicaZaHint, new Vector3(-923.0f, -486.0f, 0.0f), Quaternion.identity) as GameObject;
			zvezdicaZaHint[i].transform.localScale = new Vector3(vrednostZumiranja * sizeZvezdiceZaHint[i], vrednostZumiranja * sizeZvezdiceZaHint[i], 0.0f);
			
			// The hidden-location hint stars use a fixed X, not the hidden-area offset, and are
			// scaled with the hidden-location zoom value.
			zvezdicaZaHintSkriveneLokacije[i] = Instantiate(mustraZvezdicaZaHint, 
				new Vector3(9077.0f, -486.0f - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0.0f), 
				Quaternion.identity) as GameObject;
			zvezdicaZaHintSkriveneLokacije[i].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija * sizeZvezdiceZaHint[i], vrednostZumiranjaSkrivenaLokacija * sizeZvezdiceZaHint[i], 0.0f);
		}
		
		// The point value picks a badge prefab: 100 gives index 0, 150 gives 1 and 250 gives 2.
		// Any other value stays at 0, so 200 would show the 100 badge. brojPoenaPredmeta and the
		// POEN tables need 40 entries.
		for(int i = 0; i < 40; i++)
		{
			int broj = 0;
			if(brojPoenaPredmeta[i] == 100)
			{
				broj = 0;
			}
			
			if(brojPoenaPredmeta[i] == 150)
			{
				broj = 1;
			}
			
			if(brojPoenaPredmeta[i] == 250)
			{
				broj = 2;
			}
			
			prikazPoena[i] = Instantiate(mustraPrikazPoena[broj], new Vector3(POEN_KOORDINATA_X[i], POEN_KOORDINATA_Y[i], 0.0f), Quaternion.identity) as GameObject;
			// Each of the 40 items gets a second badge copy for the hidden view, shifted right by
			// the hidden-area X and down by KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE.
			prikazPoenaSkrivenaLokacija[i] = Instantiate(mustraPrikazPoena[broj], new Vector3(POEN_KOORDINATA_X[i] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, POEN_KOORDINATA_Y[i] - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0.0f), Quaternion.identity) as GameObject;
		}
		
		// One main-view and one hidden-location star is made per step up to
		// BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU. All of them start at the origin with Z set to
		// 1.
		for(int i = 0; i < BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU; i++)
		{
			prikazZvezdicaPoen[i] = Instantiate(mustraZvezdicaPoen, new Vector3(0.0f, 0.0f, 1.0f), Quaternion.identity) as GameObject;
			prikazZvezdicaPoenSkrivenaLokacija[i] = Instantiate(mustraZvezdicaPoen, new Vector3(0.0f, 0.0f, 1.0f), Quaternion.identity) as GameObject;
		}

		for(int i = 0; i < 3; i++)
		{
			// Each heart and anchor gets two clones at one spot, taken from a different prefab
			// array (mustraSrce versus mustraSrceCelo, mustraSidro versus mustraSidroCelo).
			srce[i] = Instantiate(mustraSrce[i], new Vector3(SRCE_KOORDINATA_X[i], SRCE_KOORDINATA_Y[i], 0.0f), Quaternion.identity) as GameObject;
			srceCelo[i] = Instantiate(mustraSrceCelo[i], new Vector3(SRCE_KOORDINATA_X[i], SRCE_KOORDINATA_Y[i], 0.0f), Quaternion.identity) as GameObject;
		}
		
		for(int i = 0; i < 3; i++)
		{
			sidro[i] = Instantiate(mustraSidro[i], new Vector3(SIDRO_KOORDINATA_X[i], SIDRO_KOORDINATA_Y[i], 0.0f), Quaternion.identity) as GameObject;
			sidroCelo[i] = Instantiate(mustraSidroCelo[i], new Vector3(SIDRO_KOORDINATA_X[i], SIDRO_KOORDINATA_Y[i], 0.0f), Quaternion.identity) as GameObject;
		
			prikazSidraZaBrodove[i] = Instantiate(mustraPrikazSidraZaBrodove[i], new Vector3(PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X[i], PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[i], 0.0f), Quaternion.identity) as GameObject;
		}
		
		for(int i = 0; i < 9; i++)
		{
			// All nine animal sprites start at the same point, (-735, -500). This is the X of the
			// animal album button made above.
			zivotinje[i] = Instantiate(mustraZivotinje[i], new Vector3(-735.0f, -500.0f, 0.0f), Quaternion.identity) as GameObject;
		}
		
		for(int i = 0; i < 3; i++)
		{
			// The three ships start at BROD_KOORDINATA_X with Y -500.
			brodovi[i] = Instantiate(mustraBrodovi[i], new Vector3(BROD_KOORDINATA_X, -500.0f, 0.0f), Quaternion.identity) as GameObject;
		}
		
		// Hearts use the same 100/150/250 to badge-index rule as the items. An unmatched value
		// falls back to index 0.
		for (int i = 0; i < 3; i++)
		{
			int broj = 0;
			if (brojPoenaPredmetaSrce[i] == 100)
			{
				broj = 0;
			}
			
			if (brojPoenaPredmetaSrce[i] == 150)  
			{
				broj = 1;
			}
			
			if (brojPoenaPredmetaSrce[i] == 250) 
			{
				broj = 2;
			}
			
			prikazPoenaSrce[i] = Instantiate(mustraPrikazPoena[broj], new Vector3(POEN_SRCE_KOORDINATA_X[i], POEN_SRCE_KOORDINATA_Y[i], 0.0f), Quaternion.identity) as GameObject;
		}
		// 600 point stars are made for hearts, and 600 more are made for anchors below, all at the
		// origin with Z set to 1. The target arrays must hold at least 600 slots.
		for(int i = 0; i < 600; i++)
		{
			prikazZvezdicaPoenSrce[i] = Instantiate(mustraZvezdicaPoen, new Vector3(0.0f, 0.0f, 1.0f), Quaternion.identity) as GameObject;
		}
		
		for (int i = 0; i < 3; i++)
		{
			int broj = 0;
			if (brojPoenaPredmetaSidro[i] == 100)
			{
				broj = 0;
			}
			
			if (brojPoenaPredmetaSidro[i] == 150)  
			{
				broj = 1;
			}
			
			if (brojPoenaPredmetaSidro[i] == 250) 
			{
				broj = 2;
			}
			
			prikazPoenaSidro[i] = Instantiate(mustraPrikazPoena[broj], new Vector3(POEN_SIDRO_KOORDINATA_X[i], POEN_SIDRO_KOORDINATA_Y[i], 0.0f), Quaternion.identity) as GameObject;
		}
		for(int i = 0; i < 600; i++)
		{
			prikazZvezdicaPoenSidro[i] = Instantiate(mustraZvezdicaPoen, new Vector3(0.0f, 0.0f, 1.0f), Quaternion.identity) as GameObject;
		}
		
		leaveCurrentLevelPozadina = Instantiate(mustraLeaveCurrentLevelPozadina, new Vector3(0.0f, 0.0f, 0.0f), Quaternion.identity) as GameObject;
		// The hidden-location copy of the leave dialog sits at the hidden-area X and is shifted
		// down. Its Yes and No buttons below use fixed X values instead of the offset.
		leaveCurrentLevelPozadinaSkrivenaLokacija = Instantiate(mustraLeaveCurrentLevelPozadina, new Vector3(POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, 0.0f - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0.0f), Quaternion.identity) as GameObject;
		
		leaveCurrentLevelYes = Instantiate(mustraLeaveCurrentLevelYes[0], new Vector3(LEAVE_CURRENT_LEVEL_YES_KOORDINATA_X, -160.0f, 0.0f), Quaternion.identity) as GameObject;
		leaveCurrentLevelYesSkrivenaLokacija = Instantiate(mustraLeaveCurrentLevelYes[0], 
			new Vector3(9865.0f, -160.0f - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0.0f), 
			Quaternion.identity) as GameObject;
		leaveCurrentLevelNo = Instantiate(mustraLeaveCurrentLevelNo[0], new Vector3(LEAVE_CURRENT_LEVEL_NO_KOORDINATA_X, -160.0f, 0.0f), Quaternion.identity) as GameObject;
		leaveCurrentLevelNoSkrivenaLokacija = Instantiate(mustraLeaveCurrentLevelNo[0], 
			new Vector3(10135.0f, -160.0f - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0.0f), 
			Quaternion.identity) as GameObject;
		
		timesUpPozadina = Instantiate(mustraTimesUpPozadina, new Vector3(0.0f, 0.0f, 0.0f), Quaternion.identity) as GameObject;
		timesUpPozadinaSkrivenaLokacija = Instantiate(mustraTimesUpPozadina, new Vector3(POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, 0.0f - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0.0f), Quaternion.identity) as GameObject;
		timesUpTryAgain = Instantiate(mustraTimesUpTryAgain[0], new Vector3(0.0f, TIMES_UP_TRY_AGAIN_KOORDINATA_Y, 0.0f), Quaternion.identity) as GameObject;
		timesUpTryAgainSkrivenaLokacija = Instantiate(mustraTimesUpTryAgain[0], new Vector3(POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, TIMES_UP_TRY_AGAIN_KOORDINATA_Y - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0.0f), Quaternion.identity) as GameObject;
		
		levelFinishedPozadina = Instantiate(mustraLevelFinishedPozadina, new Vector3(0.0f, 0.0f, 0.0f), Quaternion.identity) as GameObject;
		// Each result star has a "ghost" clone from prefab 0 and a filled clone from prefab 1, 2
		// or 3 at the same point. The ghost and the filled star for a category overlap exactly.
		levelFinishedZvezdicaPredmetiGhost = Instantiate(mustraLevelFinishedZvezdica[0], new Vector3(LEVEL_FINISHED_ZVEZDICA_PREDMETI_KOORDINATA_X, -75.0f, 0.0f), Quaternion.identity) as GameObject;
		levelFinishedZvezdicaSrceGhost = Instantiate(mustraLevelFinishedZvezdica[0], new Vector3(0.0f, -75.0f, 0.0f), Quaternion.identity) as GameObject;
		levelFinishedZvezdicaSidroGhost = Instantiate(mustraLevelFinishedZvezdica[0], new Vector3(100.0f, -75.0f, 0.0f), Quaternion.identity) as GameObject;
		levelFinishedZvezdicaPredmeti = Instantiate(mustraLevelFinishedZvezdica[1], new Vector3(LEVEL_FINISHED_ZVEZDICA_PREDMETI_KOORDINATA_X, -75.0f, 0.0f), Quaternion.identity) as GameObject;
		levelFinishedZvezdicaSrce = Instantiate(mustraLevelFinishedZvezdica[2], new Vector3(0.0f, -75.0f, 0.0f), Quaternion.identity) as GameObject;
		levelFinishedZvezdicaSidro = Instantiate(mustraLevelFinishedZvezdica[3], new Vector3(100.0f, -75.0f, 0.0f), Quaternion.identity) as GameObject;
		levelFinishedContinue = Instantiate(mustraLevelFinishedContinue[0], new Vector3(0.0f, -200.0f, 0.0f), Quaternion.identity) as GameObject;
		
		watchOutPozadina = Instantiate(mustraWatchOutPozadina, new Vector3(687.0f, 50.0f, 0.0f), Quaternion.identity) as GameObject;
		watchOutPozadinaSkrivenaLokacija = Instantiate(mustraWatchOutPozadina, new Vector3(10687.0f, 50.0f - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0.0f), Quaternion.identity) as GameObject;
		watchOutOK = Instantiate(mustraWatchOutOK[0], new Vector3(687.0f, WATCH_OUT_OK_KOORDINATA_Y, 0.0f), Quaternion.identity) as GameObject;
		watchOutOKSkrivenaLokacija = Instantiate(mustraWatchOutOK[0], new Vector3(10687.0f, WATCH_OUT_OK_KOORDINATA_Y - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0.0f), Quaternion.identity) as GameObject;
		watchOutStrelica = Instantiate(mustraWatchOutStrelica, new Vector3(697.0f, 420.0f, 0.0f), Quaternion.identity) as GameObject;
		// The warning arrow is turned 180 degrees around Z. Its hidden-location twin gets the same
		// rotation right after it is cloned.
		watchOutStrelica.transform.localEulerAngles = new Vector3(0.0f, 0.0f, 180.0f);
		watchOutStrelicaSkrivenaLokacija = Instantiate(mustraWatchOutStrelica, new Vector3(10697.0f, 420.0f - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0.0f), Quaternion.identity) as GameObject;
		watchOutStrelicaSkrivenaLokacija.transform.localEulerAngles = new Vector3(0.0f, 0.0f, 180.0f);
		
		relaxedModePozadina = Instantiate(mustraRelaxedModePozadina, new Vector3(597.0f, 50.0f, 0.0f), Quaternion.identity) as GameObject;
		relaxedModePozadinaSkrivenaLokacija = Instantiate(mustraRelaxedModePozadina, new Vector3(10597.0f, 50.0f - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0.0f), Quaternion.identity) as GameObject;
		relaxedModeOK = Instantiate(mustraRelaxedModeOK[0], new Vector3(597.0f, -210.0f, 0.0f), Quaternion.identity) as GameObject;
		relaxedModeOKSkrivenaLokacija = Instantiate(mustraRelaxedModeOK[0], new Vector3(10597.0f, -210.0f - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0.0f), Quaternion.identity) as GameObject;
		// The hidden-location toggle is a sprite clone, not a UI Toggle, so its look is set by
		// swapping sprites below. Its Y is the toggle's Y, shifted down, plus 42.
		relaxedModeToggleSkrivenaLokacija = Instantiate(mustraRelaxedModeToggleSkrivenaLokacija[0], new Vector3(10357.0f, RELAXED_MODE_TOGLE_KOORDINATA_Y - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE + 42.0f, 0.0f), Quaternion.identity) as GameObject;
		
		levelTimedRelaxedModeToggle.transform.localPosition = new Vector3(RELAXED_MODE_TOGLE_KOORDINATA_X, RELAXED_MODE_TOGLE_KOORDINATA_Y, 0.0f);
		
		// A stored value of 0 means off: the UI toggle is cleared and the sprite is taken from
		// template 0. Any other value turns the toggle on and uses template 1, so both toggles
		// start in the same state.
		if(currentPlayerTimedRelaxedMode == 0)
		{
			levelTimedRelaxedModeToggle.isOn = false;
			relaxedModeToggleSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraRelaxedModeToggleSkrivenaLokacija[0].GetComponent<SpriteRenderer>().sprite;
		}
		else
		{
			levelTimedRelaxedModeToggle.isOn = true;
			relaxedModeToggleSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraRelaxedModeToggleSkrivenaLokacija[1].GetComponent<SpriteRenderer>().sprite;
		}
		
		for(int i = 0; i < MAX_BROJ_ZVEZDICA_IZ_SCORE_LEVEL_COMPLETED; i++)
		{
			// Every score and time star starts stacked on its panel position. The counts come from
			// the two MAX_BROJ constants.
			zvezdicaScore[i] = Instantiate(mustraZvezdicaScore, new Vector3(POCETNA_POZICIJA_ZVEZDICE_IZ_SCORE_KOORDINATA_X, 544.0f, 0.0f), Quaternion.identity) as GameObject;
		}
		
		for(int i = 0; i < MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED; i++)
		{
			zvezdicaTime[i] = Instantiate(mustraZvezdicaTime, new Vector3(697.0f, 544.0f, 0.0f), Quaternion.identity) as GameObject;            
		}
		
		// The result rows are 60 units apart (Y 125, 65 and 5). Labels sit at X -200, and the
		// heart and anchor counts sit at X 255.
		textLevelCompletedPoints.transform.localPosition = new Vector3(TEXT_LEVEL_COMPLETED_POINTS_KOORDINATA_X, 125.0f, 0.0f);
		textLevelCompletedTextPoints.transform.localPosition = new Vector3(-200.0f, 125.0f, 0.0f);
		
		textLevelCompletedBrojNadjenihSrcaText.transform.localPosition = new Vector3(-200.0f, 65.0f, 0.0f);
		textLevelCompletedBrojNadjenihSrcaBroj.transform.localPosition = new Vector3(255.0f, 65.0f, 0.0f);
		
		textLevelCompletedBrojNadjenihSidraText.transform.localPosition = new Vector3(-200.0f, 5.0f, 0.0f);
		textLevelCompletedBrojNadjenihSidraBroj.transform.localPosition = new Vector3(255.0f, 5.0f, 0.0f);
		
		// Unlike most objects here, the two background-click catchers take their positions from
		// fields rather than from constants or literals.
		klikUPrazno = Instantiate(mustraKlikUPrazno, new Vector3(klikUPraznoKoordinataX, klikUPraznoKoordinataY, 0.0f), Quaternion.identity) as GameObject;
		klikUPraznoSkriveneLokacije = Instantiate(mustraKlikUPrazno, new Vector3(klikUPraznoSkriveneLokacijeKoordinataX, klikUPraznoSkriveneLokacijeKoordinataY, 0.0f), Quaternion.identity) as GameObject;
		
		
		podlogaZaPrikazZivotinja = Instantiate(mustraPodlogaZaPrikazZivotinja, new Vector3(15.0f, 0.0f, 0.0f), Quaternion.identity) as GameObject;
		zivotinjeStrelicaPrevious = Instantiate(mustraZivotinjeStrelicaPrevious[0], new Vector3(-870.0f, 0.0f, 0.0f), Quaternion.identity) as GameObject;
		zivotinjeStrelicaNext = Instantiate(mustraZivotinjeStrelicaNext[0], new Vector3(870.0f, 0.0f, 0.0f), Quaternion.identity) as GameObject;
		zivotinjeBack = Instantiate(mustraZivotinjeBack[0], new Vector3(-5.0f, -500.0f, 0.0f), Quaternion.identity) as GameObject;
		
		// Every animal gets a picture and a silhouette at the same point. Only the first
		// BROJ_ZIVOTINJA_PO_STRANICI name labels are placed, using the first page's positions.
		for(int i = 0; i < UKUPAN_BROJ_SVIH_ZIVOTINJA; i++) 
		{
			zivotinjeAlbum[i] = Instantiate(mustraZivotinjeAlbum[i], new Vector3(pozicijaZivotinjeX[i], pozicijaZivotinjeY[i], 0.0f), Quaternion.identity) as GameObject;
			zivotinjeAlbumSilueta[i] = Instantiate(mustraZivotinjeAlbumSilueta[i], new Vector3(pozicijaZivotinjeX[i], pozicijaZivotinjeY[i], 0.0f), Quaternion.identity) as GameObject;
		}
		
		for(int i = 0; i < BROJ_ZIVOTINJA_PO_STRANICI; i++)
		{
			// Each animal name sits 140 units below its picture.
			ispisImenaZivotinja[i].transform.localPosition = new Vector3(pozicijaZivotinjeX[i], pozicijaZivotinjeY[i] - 140, 0.0f);
		}
		
		for(int i = 0; i < UKUPAN_BROJ_SVIH_ZIVOTINJA; i++) 
		{
			// After cloning, the scale of every album picture and silhouette is set to exactly 1.
			zivotinjeAlbum[i].transform.localScale = new Vector3(1.0f, 1.0f, 1.0f);
			zivotinjeAlbumSilueta[i].transform.localScale = new Vector3(1.0f, 1.0f, 1.0f);
		}
		
		podlogaZaPrikazBrodova = Instantiate(mustraPodlogaZaPrikazBrodova, new Vector3(15.0f, 0.0f, 0.0f), Quaternion.identity) as GameObject;
		brodoviStrelicaPrevious = Instantiate(mustraBrodoviStrelicaPrevious[0], new Vector3(-870.0f, 0.0f, 0.0f), Quaternion.identity) as GameObject;
		brodoviStrelicaNext = Instantiate(mustraBrodoviStrelicaNext[0], new Vector3(870.0f, 0.0f, 0.0f), Quaternion.identity) as GameObject;
		brodoviBack = Instantiate(mustraBrodoviBack[0], new Vector3(-5.0f, -500.0f, 0.0f), Quaternion.identity) as GameObject;
		
		// The ship album follows the animal pattern with fixed counts: 60 pictures and
		// silhouettes, and 12 name labels placed 140 units below the first 12 positions.
		for(int i = 0; i < 60; i++) 
		{
			brodoviAlbum[i] = Instantiate(mustraBrodoviAlbum[i], new Vector3(pozicijaBrodaX[i], pozicijaBrodaY[i], 0.0f), Quaternion.identity) as GameObject;
			brodoviAlbumSilueta[i] = Instantiate(mustraBrodoviAlbumSilueta[i], new Vector3(pozicijaBrodaX[i], pozicijaBrodaY[i], 0.0f), Quaternion.identity) as GameObject;
		}
		
		for(int i = 0; i < 12; i++)
		{
			ispisImenaBrodova[i].transform.localPosition = new Vector3(pozicijaBrodaX[i], pozicijaBrodaY[i] - 140, 0.0f);
		}
		
		for(int i = 0; i < 60; i++) 
		{
			brodoviAlbum[i].transform.localScale = new Vector3(1.0f, 1.0f, 1.0f);
			brodoviAlbumSilueta[i].transform.localScale = new Vector3(1.0f, 1.0f, 1.0f);
		}
		
		// The reward panel and its OK button sit at Y 60 and -178. The reward text shares the
		// button's Y.
		levelFinishedDobijenaSlikaPozadina = Instantiate(mustraLevelFinishedDobijenaSlikaPozadina[0], new Vector3(0.0f, 60.0f, 0.0f), Quaternion.identity) as GameObject;
		levelFinishedDobijenaSlikaOK = Instantiate(mustraLevelFinishedDobijenaSlikaOK[0], new Vector3(LEVEL_FINISHED_DOBIJENA_SLIKA_OK_KOORDINATA_X, -178.0f, 0.0f), Quaternion.identity) as GameObject;
		
		levelFinishedIspisTextaYouGotAPicture.transform.localPosition = new Vector3(LEVEL_FINISHED_DOBIJENA_SLIKA_TEXT_KOORDINATA_X, -178.0f, 0.0f);
	}
}
