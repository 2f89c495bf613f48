using System;
using UnityEngine;
using UnityEngine.UI;

public partial class Level12 : MonoBehaviour
{
	//Ovde je funkcija za ucitavanje u samoj gejmplej sekvenci
	public void GamePlayUcitaj()
	{
		// Runs before any Instantiate call, so whatever these six calls fill is ready before the
		// loops below read positions, names and text scales. Moving them further down would leave
		// those loops reading unset values.
		PreuzmiPocetnePozicijePredmeta(); //U ovoj funkciji se vaditi po캜etne pozicije svih predmeta iz niza pozicijaSvihPredmeta
		PostaviSkaliranjeIspisaPredmeta(); //U ovoj funkciji se vrsi ocitavanje po캜etnih vrednosti za scale ispisa predmeta
		UzmiPozicijeZivotinja(); //U ovoj funkciji se 캜itaju pozicije svih 쬴votinja iz niza pozicijaSvihZivotinja
		UzmiImenaZivotinja();
		UzmiPozicijeBrodova(); //U ovoj funkciji se 캜itaju pozicije svih brodova iz niza pozicijaSvihBrodova
		UzmiImenaBrodova(); //U ovoj funkciji se 캜itaju imena svih brodova

		//Instantiranje pozadine
		pozadina = (GameObject)Instantiate (mustraPozadina, new Vector3 (0f, 0f, 0f), Quaternion.identity);

		//Instantiranje podloge za hint
		podlogaZaHint = (GameObject)Instantiate (mustraPodlogaZaHint, new Vector3 (-923f, -486f, 0f), Quaternion.identity);

		//Instantiranje hint-a
		hintHint = (GameObject)Instantiate (mustraHint[0], new Vector3 (-923f, -486f, 0f), Quaternion.identity);

		//Instantiranje podloge za imena predemataju koji se nalaze ispod igralne table
		podlogaZaImenaPredmeta = (GameObject)Instantiate (mustraPodlogaZaImenaPredmeta, new Vector3 (0f, -483f, 0f), Quaternion.identity);

		//Instantiranje dugme zoom in
		zoomIn = (GameObject)Instantiate (mustraZoomIn[0], new Vector3 (928f, -460f, 0f), Quaternion.identity);

		//Instantiranje dugme zoom in koordinate gde se nalazi skrivena lokacija
		zoomInSkrivenaLokacija = (GameObject)Instantiate (mustraZoomIn[0], new Vector3 (928f, -460f, 0f), Quaternion.identity);

		//Instantiranje dugme back to main menu
		backToMainMenu = (GameObject)Instantiate (mustraBackToMainMenu[0], new Vector3 (928f, -531f, 0f), Quaternion.identity);

		//Instantiranje albuma za 쬴votinje
		albumZivotinja = (GameObject)Instantiate(mustraAlbumZivotinja[0], new Vector3(-735f, ALBUM_ZIVOTINJA_KOORDINATA_Y, 0f), Quaternion.identity); 

		//Instantiranje albuma za brodove
		albumBrodova = (GameObject)Instantiate(mustraAlbumBrodova[0], new Vector3(ALBUM_BROD_KOORDINATA_X, ALBUM_BROD_KOORDINATA_Y, 0f), Quaternion.identity); 

		//Instantiranjezvezdice score
		score = (GameObject)Instantiate(mustraScore, new Vector3(POCETNA_POZICIJA_ZVEZDICE_IZ_SCORE_KOORDINATA_X, 544f, 0f), Quaternion.identity); 

		//Postavljanje lokacije teksta za score
		textScore.transform.localPosition = new Vector3(-887f, 491f, 0f);

		//Instantiranje zvezdica time
		time = (GameObject)Instantiate(mustraTime, new Vector3(697f, 544f, 0f), Quaternion.identity); 

		//Postavljanje lokacije teksta za time
		textTime.transform.localPosition = new Vector3(587f, 491f, 0f);

		//Instantiranje porta do skrivene pozadine
		portDoSkrivenePozadine = (GameObject)Instantiate (mustraPortDoSkrivenePozadine[0], new Vector3 (PORT_DO_SKRIVENE_POZADINE_KOORDINATA_X, PORT_DO_SKRIVENE_POZADINE_KOORDINATA_Y, 0f), Quaternion.identity);

		//Instantiranje kruga za varanje porta do skrivene pozadine
		krugZaVaranjePortaSkrivenePozadine = (GameObject)Instantiate(mustraKrugZaVaranje, new Vector3(PORT_DO_SKRIVENE_POZADINE_KOORDINATA_X, PORT_DO_SKRIVENE_POZADINE_KOORDINATA_Y, 0f), Quaternion.identity); 

		//Instantiranje skrivene pozadine
		skrivenaPozadina = (GameObject)Instantiate(mustraSkrivenaPozadina, new Vector3(POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, 0f, 0f), Quaternion.identity); 

		//Instantiranje okvira skrivene pozadine
		okvirSkrivenePozadine = (GameObject)Instantiate(mustraOkvirSkrivenePozadine, new Vector3(POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, 0f, 0f), Quaternion.identity); 

		//Instantiranje zvezdica za krug za varanje porta do skrivene pozadine
		for (int i = 0; i < 30; i++)
		{
			// Makes 30 small stars, all stacked on the port to the hidden area.
			zvezdiceZaPortDoSkrivenePozadine[i] = (GameObject)Instantiate(mustraZvezdiceZaPortDoSkrivenePozadine, new Vector3(PORT_DO_SKRIVENE_POZADINE_KOORDINATA_X, PORT_DO_SKRIVENE_POZADINE_KOORDINATA_Y, 0f), Quaternion.identity); 
		}

		//Instantiranje zvezdica velike za krug za varanje porta do skrivene pozadine
		for (int i = 0; i < 10; i++)
		{
			// The 10 large stars use the same prefab and position as the small ones, so anything
			// that tells them apart is set elsewhere.
			ppZvezdiceZaPortDoSkrivenePozadine[i] = (GameObject)Instantiate(mustraZvezdiceZaPortDoSkrivenePozadine, new Vector3(PORT_DO_SKRIVENE_POZADINE_KOORDINATA_X, PORT_DO_SKRIVENE_POZADINE_KOORDINATA_Y, 0f), Quaternion.identity); 
		}

		for (int i = 0; i < 30; i++)
		{
			//Instantiranje predmeta na nivou
			predmeti[i] = (GameObject)Instantiate (mustraPredmeti[i], new Vector3 (PREDMET_KOORDINATA_X[i], PREDMET_KOORDINATA_Y[i], 0f), Quaternion.identity);

			//Instantiranje predmetaCeli na nivou
			predmetiCeli[i] = (GameObject)Instantiate (mustraPredmetiCeli[i], new Vector3 (PREDMET_KOORDINATA_X[i], PREDMET_KOORDINATA_Y[i], 0f), Quaternion.identity);
		}

		// Items 30–39 belong to the hidden area. Their stored coordinates are shifted right by
		// POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, so PREDMET_KOORDINATA_X holds them relative to
		// that area. For example, a stored x of 100 ends up at 100 plus the camera offset.
		for (int i = 30; i < 40; i++)
		{
			//Instantiranje predmeta na nivou
			predmeti[i] = (GameObject)Instantiate (mustraPredmeti[i], new Vector3 (PREDMET_KOORDINATA_X[i] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, PREDMET_KOORDINATA_Y[i], 0f), Quaternion.identity);

			//Instantiranje predmetaCeli na nivou
			predmetiCeli[i] = (GameObject)Instantiate (mustraPredmetiCeli[i], new Vector3 (PREDMET_KOORDINATA_X[i] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, PREDMET_KOORDINATA_Y[i], 0f), Quaternion.identity);
		}

		//Instantiranje kruga za varanje
		for (int i = 0; i < 30; i++)
		{
			//Instatiranje kruga za varanje
			krugZaVaranje[i] = (GameObject)Instantiate (mustraKrugZaVaranje, new Vector3 (PREDMET_KOORDINATA_X[i], PREDMET_KOORDINATA_Y[i], 0f), Quaternion.identity);

			if (i >= 30)
			{
				krugZaVaranje[i].GetComponent<Renderer> ().sortingLayerName = "New Layer 4"; 
			}
			else
			{
				// For indices 0–29 this branch always runs, so every circle on the main background
				// goes on New Layer 2.
				krugZaVaranje[i].GetComponent<Renderer> ().sortingLayerName = "New Layer 2"; 
			}
		}

		//Instantiranje kruga za varanje za skrivene predmete
		for (int i = 30; i < 40; i++)
		{
			//Instatiranje kruga za varanje
			krugZaVaranje[i] = (GameObject)Instantiate (mustraKrugZaVaranje, new Vector3 (PREDMET_KOORDINATA_X[i] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, PREDMET_KOORDINATA_Y[i], 0f), Quaternion.identity);

			if (i >= 30)
			{
				// Indices 30–39 always take this branch, so the circles in the hidden area go on
				// New Layer 4, apart from the main ones.
				krugZaVaranje[i].GetComponent<Renderer> ().sortingLayerName = "New Layer 4"; 
			}
			else
			{
				krugZaVaranje[i].GetComponent<Renderer> ().sortingLayerName = "New Layer 2"; 
			}
		}

		//Instantiranje kruga za srce
		for (int i = 0; i < 3; i++)
		{
			// Placed at the same SRCE coordinates as the hearts made further down.
			krugZaVaranjeSrce[i] = (GameObject)Instantiate (mustraKrugZaVaranjeSrce, new Vector3 (SRCE_KOORDINATA_X[i], SRCE_KOORDINATA_Y[i], 0f), Quaternion.identity);
		}

		//Instantiranje kruga za sidro
		for (int i = 0; i < 3; i++)
		{
			// Placed at the same SIDRO coordinates as the anchors made further down.
			krugZaVaranjeSidro[i] = (GameObject)Instantiate (mustraKrugZaVaranjeSidro, new Vector3 (SIDRO_KOORDINATA_X[i], SIDRO_KOORDINATA_Y[i], 0f), Quaternion.identity);
		}

		// The 6 plates sit POMERAJ_Y_TABLE_ZA_PRIKAZ_PREDMETA off from the item texts that share
		// their x and y.
		for (int i = 0; i < 6; i++)
		{
			//Instantiranje podloge za prikaz predmeta i broja predmeta
			podlogaZaPrikazPredmeta[i] = (GameObject)Instantiate (mustraPodlogaZaPrikazPredmeta, new Vector3 (TEXT_PREDMETA_KOORDINATA_X[i], TEXT_PREDMETA_KOORDINATA_Y[i] + POMERAJ_Y_TABLE_ZA_PRIKAZ_PREDMETA, 0f), Quaternion.identity);
		}

		// Only the first 6 item names are shown. imenaSvihPredmeta, scaleIspisaPredmeta and the
		// text coordinate arrays each need at least 6 entries.
		for (int i = 0; i < 6; i++)
		{
			//Ispis imena predmeta na nivou u text polje u UI u Unity-u
			ispisPredmeta[i].text = imenaSvihPredmeta[i];

			//Smestanje na pravo mesto 
			ispisPredmeta[i].transform.localPosition = new Vector3 (TEXT_PREDMETA_KOORDINATA_X[i], TEXT_PREDMETA_KOORDINATA_Y[i], 0f);

			//Postavljanje vrednosti za scale ispisa predmeta
			ispisPredmeta[i].transform.localScale = new Vector3 (scaleIspisaPredmeta[i], 1f, 1f);
		}

		//Ispis preostalog broja predmeta na nivou u text polje u UI u Unity-u
		ispisPreostalogBrojaPredmeta[0].text = "0" + stringZaLokalizacijuPrikazaKoseCrteZaBrojPredmeta + Convert.ToString (UKUPAN_BROJ_SRCA);

		//Smestanje na pravo mesto 
		ispisPreostalogBrojaPredmeta[0].transform.localPosition = new Vector3 (TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_X[0], TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_Y[0], 0f);

		//Postavljanje vrednosti za scale ispisa preostalog broja predmeta 
		ispisPreostalogBrojaPredmeta[0].transform.localScale = new Vector3 (0.9f, 1f, 1f);

		//Ispis preostalog broja predmeta na nivou u text polje u UI u Unity-u
		ispisPreostalogBrojaPredmeta[1].text = stringITEMS;

		//Smestanje na pravo mesto 
		ispisPreostalogBrojaPredmeta[1].transform.localPosition = new Vector3 (TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_X[1], TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_Y[1], 0f);

		//Postavljanje vrednosti za scale ispisa preostalog broja predmeta 
		ispisPreostalogBrojaPredmeta[1].transform.localScale = new Vector3 (0.9f, 1f, 1f);

		//Ispis preostalog broja predmeta na nivou u text polje u UI u Unity-u
		ispisPreostalogBrojaPredmeta[2].text = "0" + stringZaLokalizacijuPrikazaKoseCrteZaBrojPredmeta + Convert.ToString (UKUPAN_BROJ_PREDMETA_KOJI_SE_TRAZE);

		//Smestanje na pravo mesto 
		ispisPreostalogBrojaPredmeta[2].transform.localPosition = new Vector3 (TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_X[2], TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_Y[2], 0f);

		//Postavljanje vrednosti za scale ispisa preostalog broja predmeta 
		ispisPreostalogBrojaPredmeta[2].transform.localScale = new Vector3 (0.9f, 1f, 1f);

		//Ispis preostalog broja predmeta na nivou u text polje u UI u Unity-u
		ispisPreostalogBrojaPredmeta[3].text = "0" + stringZaLokalizacijuPrikazaKoseCrteZaBrojPredmeta + Convert.ToString (UKUPAN_BROJ_SIDRA);

		//Smestanje na pravo mesto 
		ispisPreostalogBrojaPredmeta[3].transform.localPosition = new Vector3 (TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_X[3], TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_Y[3], 0f);

		//Postavljanje vrednosti za scale ispisa preostalog broja predmeta 
		ispisPreostalogBrojaPredmeta[3].transform.localScale = new Vector3 (0.9f, 1f, 1f);

		//Ispraznjavanje teksta za score
		textScore.text = string.Empty; 

		//Ispis simbola za time (da se vidi na svakom nivou) 
		textTime.text = stringTimeDveTacke;

		//Postavljanje slike za hint
		slikaZaHint.transform.localPosition = new Vector3 (-923f, -486f, 0f);

		// Makes 8 hint stars twice, once for the main view and once for the hidden area. Each
		// scale is the star's own size times the zoom for that view. For example, a size of 0.5 at
		// a zoom of 2 gives a scale of 1. The z scale is 0.
		for (int i = 0; i < 8; i++)
		{
			//Instantiranje zvezdica za hint
			zvezdicaZaHint[i] = (GameObject)Instantiate(mustraZvezdicaZaHint, new Vector3(-923f, -486f, 0f), Quaternion.identity); 

			//Postavljanje veli캜ine zvezdica
			zvezdicaZaHint[i].transform.localScale = new Vector3(vrednostZumiranja * sizeZvezdiceZaHint[i], vrednostZumiranja * sizeZvezdiceZaHint[i], 0f);

			//Instantiranje zvezdica za hint za skrivene lokacije
			zvezdicaZaHintSkriveneLokacije[i] = (GameObject)Instantiate(mustraZvezdicaZaHint, new Vector3(9077f, -486f - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0f), Quaternion.identity); 

			//Postavljanje veli캜ine zvezdica
			zvezdicaZaHintSkriveneLokacije[i].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija * sizeZvezdiceZaHint[i], vrednostZumiranjaSkrivenaLokacija * sizeZvezdiceZaHint[i], 0f);
		}

		//Instantiranje prikaza poena i pre toga odredivanje kog sam de tipa prikaz poena
		for (int i = 0; i < 40; i++)
		{
			// The default of 0 means any point value other than 100, 150 or 250 falls back to the
			// small-points prefab. mustraPrikazPoena needs at least three entries.
			int indexMustre = 0;

			if (brojPoenaPredmeta[i] == 100)
			{
				//Malo poena
				indexMustre = 0;
			}

			if (brojPoenaPredmeta[i] == 150)
			{
				//Srednje poena
				indexMustre = 1;
			}

			if (brojPoenaPredmeta[i] == 250)
			{
				//Puno poena
				indexMustre = 2;
			}

			//Ovde se instantira poen
			prikazPoena[i] = (GameObject)Instantiate(mustraPrikazPoena[indexMustre], new Vector3(POEN_KOORDINATA_X[i], POEN_KOORDINATA_Y[i], 0f), Quaternion.identity);
			// Each of the 40 items gets a second point effect, including items 0–29. It is moved
			// right by the camera offset and down by KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, so an
			// effect also shows when the camera is in the hidden area.
			prikazPoenaSkrivenaLokacija[i] = (GameObject)Instantiate(mustraPrikazPoena[indexMustre], new Vector3(POEN_KOORDINATA_X[i] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, POEN_KOORDINATA_Y[i] - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0f), Quaternion.identity);
						
		}

		// The count is BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU, so both prikazZvezdicaPoen arrays
		// must hold at least that many slots. All stars start at the origin with z set to 1.
		for (int i = 0; i < BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU; i++)
		{
			//Instantiranje zvezdice poen
			prikazZvezdicaPoen[i] = (GameObject)Instantiate(mustraZvezdicaPoen, new Vector3(0f, 0f, 1f), Quaternion.identity); 

			//Instantiranje zvezdice poen
			prikazZvezdicaPoenSkrivenaLokacija[i] = (GameObject)Instantiate(mustraZvezdicaPoen, new Vector3(0f, 0f, 1f), Quaternion.identity); 
		}

		//Instantiranje srca
		for (int i = 0; i < 3; i++)
		{
			//Instantiranje srca
			srce[i] = (GameObject)Instantiate(mustraSrce[i], new Vector3(SRCE_KOORDINATA_X[i], SRCE_KOORDINATA_Y[i], 0f), Quaternion.identity); 
			// The heart and its full version share one position, as the item pairs do.
			srceCelo[i] = (GameObject)Instantiate(mustraSrceCelo[i], new Vector3(SRCE_KOORDINATA_X[i], SRCE_KOORDINATA_Y[i], 0f), Quaternion.identity); 
		}

		//Instantiranje sidra
		for (int i = 0; i < 3; i++)
		{
			//Instantiranje sidra
			sidro[i] = (GameObject)Instantiate(mustraSidro[i], new Vector3(SIDRO_KOORDINATA_X[i], SIDRO_KOORDINATA_Y[i], 0f), Quaternion.identity); 
			// The anchor and its full version share one position. The anchor display for ships
			// uses its own coordinates.
			sidroCelo[i] = (GameObject)Instantiate(mustraSidroCelo[i], new Vector3(SIDRO_KOORDINATA_X[i], SIDRO_KOORDINATA_Y[i], 0f), Quaternion.identity); 

			//Instantiranje prikaza sidra za brodove
			prikazSidraZaBrodove[i] = (GameObject)Instantiate (mustraPrikazSidraZaBrodove[i], new Vector3 (PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X[i], PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[i], 0f), Quaternion.identity);
		} 

		//Instantiranje 쬴votinja
		for (int i = 0; i < 9; i++)
		{
			// All 9 animals start at the same spot, with the same x of -735 as the animal album.
			zivotinje[i] = (GameObject)Instantiate (mustraZivotinje[i], new Vector3 (-735f, -500f, 0f), Quaternion.identity);
		}

		//Instantiranje brodova
		for (int i = 0; i < 3; i++)
		{
			// All 3 ships start at one shared spot below the board.
			brodovi[i] = (GameObject)Instantiate (mustraBrodovi[i], new Vector3 (BROD_KOORDINATA_X, -500f, 0f), Quaternion.identity);
		}

		// Hearts use the same mapping from points to prefab as items do, with 0 as the default.
		for (int i = 0; i < 3; i++)
		{
			int indexMustre = 0;

			if (brojPoenaPredmetaSrce[i] == 100)
			{
				//Malo poena
				indexMustre = 0;
			}

			if (brojPoenaPredmetaSrce[i] == 150)
			{
				//Srednje poena
				indexMustre = 1;
			}

			if (brojPoenaPredmetaSrce[i] == 250)
			{
				//Puno poena
				indexMustre = 2;
			}

			//Ovde se instantira poen
			prikazPoenaSrce[i] = (GameObject)Instantiate(mustraPrikazPoena[indexMustre], new Vector3(POEN_SRCE_KOORDINATA_X[i], POEN_SRCE_KOORDINATA_Y[i], 0f), Quaternion.identity); 
		}

		// Makes 600 star effects for hearts. prikazZvezdicaPoenSrce must have at least 600 slots,
		// or the loop throws IndexOutOfRangeException.
		for (int i = 0; i < 600; i++)
		{
			//Instantiranje zvezdice poen
			prikazZvezdicaPoenSrce[i] = (GameObject)Instantiate(mustraZvezdicaPoen, new Vector3(0f, 0f, 1f), Quaternion.identity); 
		}

		// Anchors use the same mapping from points to prefab, again falling back to 0.
		for (int i = 0; i < 3; i++)
		{
			int indexMustre = 0;

			if (brojPoenaPredmetaSidro[i] == 100)
			{
				//Malo poena
				indexMustre = 0;
			}

			if (brojPoenaPredmetaSidro[i] == 150)
			{
				//Srednje poena
				indexMustre = 1;
			}

			if (brojPoenaPredmetaSidro[i] == 250)
			{
				//Puno poena
				indexMustre = 2;
			}

			//Ovde se instantira poen
			prikazPoenaSidro[i] = (GameObject)Instantiate(mustraPrikazPoena[indexMustre], new Vector3(POEN_SIDRO_KOORDINATA_X[i], POEN_SIDRO_KOORDINATA_Y[i], 0f), Quaternion.identity); 
		}

		// Makes 600 star effects for anchors. prikazZvezdicaPoenSidro has the same size rule as
		// the heart array.
		for (int i = 0; i < 600; i++)
		{
			//Instantiranje zvezdice poen
			prikazZvezdicaPoenSidro[i] = (GameObject)Instantiate(mustraZvezdicaPoen, new Vector3(0f, 0f, 1f), Quaternion.identity); 
		}

		//Instantiranje leave current level
		leaveCurrentLevelPozadina = (GameObject)Instantiate(mustraLeaveCurrentLevelPozadina, new Vector3(0f, 0f, 0f), Quaternion.identity); 
		// Every dialog below gets a hidden-area copy at the same spot relative to that area. It is
		// moved right by the camera offset and down by KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE.
		leaveCurrentLevelPozadinaSkrivenaLokacija = (GameObject)Instantiate(mustraLeaveCurrentLevelPozadina, new Vector3(POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, 0f - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0f), Quaternion.identity); 
		leaveCurrentLevelYes = (GameObject)Instantiate(mustraLeaveCurrentLevelYes[0], new Vector3(LEAVE_CURRENT_LEVEL_YES_KOORDINATA_X, -160f, 0f), Quaternion.identity); 
		// 9865 and 10135 are written as literals. The main-view buttons use the
		// LEAVE_CURRENT_LEVEL constants, so changing those constants does not move these copies.
		leaveCurrentLevelYesSkrivenaLokacija = (GameObject)Instantiate(mustraLeaveCurrentLevelYes[0], new Vector3(9865f, -160f - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0f), Quaternion.identity); 
		leaveCurrentLevelNo = (GameObject)Instantiate(mustraLeaveCurrentLevelNo[0], new Vector3(LEAVE_CURRENT_LEVEL_NO_KOORDINATA_X, -160f, 0f), Quaternion.identity); 
		leaveCurrentLevelNoSkrivenaLokacija = (GameObject)Instantiate(mustraLeaveCurrentLevelNo[0], new Vector3(10135f, -160f - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0f), Quaternion.identity); 

		//Instantiranje times up
		timesUpPozadina = (GameObject)Instantiate(mustraTimesUpPozadina, new Vector3(0f, 0f, 0f), Quaternion.identity); 
		timesUpPozadinaSkrivenaLokacija = (GameObject)Instantiate(mustraTimesUpPozadina, new Vector3(POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, 0f - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0f), Quaternion.identity); 
		timesUpTryAgain = (GameObject)Instantiate(mustraTimesUpTryAgain[0], new Vector3(0f, TIMES_UP_TRY_AGAIN_KOORDINATA_Y, 0f), Quaternion.identity); 
		// The try-again button keeps the same vertical offset for its hidden copy.
		timesUpTryAgainSkrivenaLokacija = (GameObject)Instantiate(mustraTimesUpTryAgain[0], new Vector3(POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, TIMES_UP_TRY_AGAIN_KOORDINATA_Y - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0f), Quaternion.identity); 

		//Instantiranje level finished
		levelFinishedPozadina = (GameObject)Instantiate(mustraLevelFinishedPozadina, new Vector3(0f, 0f, 0f), Quaternion.identity);
		// The three ghost stars, prefab 0, sit exactly where the filled stars from prefabs 1–3 go.
		// Their x values are the points constant, 0 and 100, all at y -75.
		levelFinishedZvezdicaPredmetiGhost = (GameObject)Instantiate(mustraLevelFinishedZvezdica[0], new Vector3(LEVEL_FINISHED_ZVEZDICA_PREDMETI_KOORDINATA_X, -75f, 0f), Quaternion.identity);
		levelFinishedZvezdicaSrceGhost = (GameObject)Instantiate(mustraLevelFinishedZvezdica[0], new Vector3(0f, -75f, 0f), Quaternion.identity);
		levelFinishedZvezdicaSidroGhost = (GameObject)Instantiate(mustraLevelFinishedZvezdica[0], new Vector3(100f, -75f, 0f), Quaternion.identity);
		levelFinishedZvezdicaPredmeti = (GameObject)Instantiate(mustraLevelFinishedZvezdica[1], new Vector3(LEVEL_FINISHED_ZVEZDICA_PREDMETI_KOORDINATA_X, -75f, 0f), Quaternion.identity);
		levelFinishedZvezdicaSrce = (GameObject)Instantiate(mustraLevelFinishedZvezdica[2], new Vector3(0f, -75f, 0f), Quaternion.identity);
		levelFinishedZvezdicaSidro = (GameObject)Instantiate(mustraLevelFinishedZvezdica[3], new Vector3(100f, -75f, 0f), Quaternion.identity);
		levelFinishedContinue = (GameObject)Instantiate(mustraLevelFinishedContinue[0], new Vector3(0f, -200f, 0f), Quaternion.identity); 

		//Instantiranje watch out
		watchOutPozadina = (GameObject)Instantiate(mustraWatchOutPozadina, new Vector3(687f, 50f, 0f), Quaternion.identity); 
		// The x values here are the main ones plus 10000: 687 becomes 10687, and the 697 of the
		// arrow becomes 10697. The relaxed-mode copies follow the same 10000 shift.
		watchOutPozadinaSkrivenaLokacija = (GameObject)Instantiate(mustraWatchOutPozadina, new Vector3(10687f, 50f - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0f), Quaternion.identity); 
		watchOutOK = (GameObject)Instantiate(mustraWatchOutOK[0], new Vector3(687f, WATCH_OUT_OK_KOORDINATA_Y, 0f), Quaternion.identity);
		watchOutOKSkrivenaLokacija = (GameObject)Instantiate(mustraWatchOutOK[0], new Vector3(10687f, WATCH_OUT_OK_KOORDINATA_Y - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0f), Quaternion.identity);
		watchOutStrelica = (GameObject)Instantiate(mustraWatchOutStrelica, new Vector3(697f, 420f, 0f), Quaternion.identity); 
		// A rotation of 180 about z turns the arrow upside down. Its hidden copy gets the same
		// rotation.
		watchOutStrelica.transform.localEulerAngles = new Vector3(0f, 0f, 180f); //Rotacija za 180 stepeni
		watchOutStrelicaSkrivenaLokacija = (GameObject)Instantiate(mustraWatchOutStrelica, new Vector3(10697f, 420f - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0f), Quaternion.identity); 
		watchOutStrelicaSkrivenaLokacija.transform.localEulerAngles = new Vector3(0f, 0f, 180f); //Rotacija za 180 stepeni

		//Instantiranje relaxed mode 
		relaxedModePozadina = (GameObject)Instantiate(mustraRelaxedModePozadina, new Vector3(597f, 50f, 0f), Quaternion.identity); 
		relaxedModePozadinaSkrivenaLokacija = (GameObject)Instantiate(mustraRelaxedModePozadina, new Vector3(10597f, 50f - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0f), Quaternion.identity); 
		relaxedModeOK = (GameObject)Instantiate(mustraRelaxedModeOK[0], new Vector3(597f, -210f, 0f), Quaternion.identity); 
		relaxedModeOKSkrivenaLokacija = (GameObject)Instantiate(mustraRelaxedModeOK[0], new Vector3(10597f, -210f - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0f), Quaternion.identity); 
		// Sits 42 units above where the toggle's y would land in the hidden area.
		relaxedModeToggleSkrivenaLokacija = (GameObject)Instantiate(mustraRelaxedModeToggleSkrivenaLokacija[0], new Vector3(10357f, RELAXED_MODE_TOGLE_KOORDINATA_Y - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE + 42f, 0f), Quaternion.identity); 

		//Posle svih instantiranja postavi se pozicija toggle-a
		levelTimedRelaxedModeToggle.transform.localPosition = new Vector3 (RELAXED_MODE_TOGLE_KOORDINATA_X, RELAXED_MODE_TOGLE_KOORDINATA_Y, 0f);

		//Postavljanje toggle-a prema trenutnom modu igraca
		if (currentPlayerTimedRelaxedMode == 0)
		{
			//Off je na pocetku 
			levelTimedRelaxedModeToggle.isOn = false;

			// Sprite index 0 of the prefab is the off look. Only a mode of exactly 0 counts as
			// off.
			relaxedModeToggleSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraRelaxedModeToggleSkrivenaLokacija[0].GetComponent<SpriteRenderer>().sprite; //Off je na pocetku
		}
		else
		{
			//On je na pocetku 
			levelTimedRelaxedModeToggle.isOn = true;

			// Any nonzero mode shows the on sprite, index 1, and sets the UI toggle on.
			relaxedModeToggleSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraRelaxedModeToggleSkrivenaLokacija[1].GetComponent<SpriteRenderer>().sprite; //On je na pocetku
		}

		//Ovde cu instantirati zvezdice sa level finished
		//Instantiranje zvezdica score
		for (int i = 0; i < MAX_BROJ_ZVEZDICA_IZ_SCORE_LEVEL_COMPLETED; i++)
		{
			// Every score star starts on the score star at
			// (POCETNA_POZICIJA_ZVEZDICE_IZ_SCORE_KOORDINATA_X, 544).
			zvezdicaScore[i] = (GameObject)Instantiate(mustraZvezdicaScore, new Vector3(POCETNA_POZICIJA_ZVEZDICE_IZ_SCORE_KOORDINATA_X, 544f, 0f), Quaternion.identity); 
		}

		//Instantiranje zvezdica time
		for (int i = 0; i < MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED; i++)
		{
			// Every time star starts on the time star at (697, 544).
			zvezdicaTime[i] = (GameObject)Instantiate(mustraZvezdicaTime, new Vector3(697f, 544f, 0f), Quaternion.identity); 
		}

		//Instantiranje elemenata iz level completed score koji nisu stvari iznad igralne table
		textLevelCompletedPoints.transform.localPosition = new Vector3(TEXT_LEVEL_COMPLETED_POINTS_KOORDINATA_X, 125f, 0f);
		// The rows step down by 60: points at 125, hearts at 65, anchors at 5. Labels sit at x
		// -200 and numbers at x 255.
		textLevelCompletedTextPoints.transform.localPosition = new Vector3(-200f, 125f, 0f);
		textLevelCompletedBrojNadjenihSrcaText.transform.localPosition = new Vector3(-200f, 65f, 0f);
		textLevelCompletedBrojNadjenihSrcaBroj.transform.localPosition = new Vector3(255f, 65f, 0f);
		textLevelCompletedBrojNadjenihSidraText.transform.localPosition = new Vector3(-200f, 5f, 0f);
		textLevelCompletedBrojNadjenihSidraBroj.transform.localPosition = new Vector3(255f, 5f, 0f);

		//Instantiranje objekta za varanje osvetljavanja mesta na kom se kliknulo kad se klikne na prazno mesto
		klikUPrazno = (GameObject)Instantiate(mustraKlikUPrazno, new Vector3(klikUPraznoKoordinataX, klikUPraznoKoordinataY, 0f), Quaternion.identity); 
		// The hidden-area highlight has its own coordinate pair and does not reuse the main one.
		klikUPraznoSkriveneLokacije = (GameObject)Instantiate(mustraKlikUPrazno, new Vector3(klikUPraznoSkriveneLokacijeKoordinataX, klikUPraznoSkriveneLokacijeKoordinataY, 0f), Quaternion.identity); //Prvo gde se nalazi skrivena lokacija

		//Instantiranje zivotinje
		podlogaZaPrikazZivotinja = (GameObject)Instantiate(mustraPodlogaZaPrikazZivotinja, new Vector3(15f, 0f, 0f), Quaternion.identity); 
		// Previous and next sit symmetrically at x -870 and 870, and back sits at y -500. The ship
		// album below uses the same layout.
		zivotinjeStrelicaPrevious = (GameObject)Instantiate(mustraZivotinjeStrelicaPrevious[0], new Vector3(-870f, 0f, 0f), Quaternion.identity); 
		zivotinjeStrelicaNext = (GameObject)Instantiate(mustraZivotinjeStrelicaNext[0], new Vector3(870f, 0f, 0f), Quaternion.identity); 
		zivotinjeBack = (GameObject)Instantiate(mustraZivotinjeBack[0], new Vector3(-5f, -500f, 0f), Quaternion.identity); 

		//Instantiranje zivotinja albuma
		for (int i = 0; i < UKUPAN_BROJ_SVIH_ZIVOTINJA; i++)
		{
			// The picture and its silhouette share one position, so the two overlap exactly.
			zivotinjeAlbum[i] = (GameObject)Instantiate(mustraZivotinjeAlbum[i], new Vector3(pozicijaZivotinjeX[i], pozicijaZivotinjeY[i], 0f), Quaternion.identity); 
			zivotinjeAlbumSilueta[i] = (GameObject)Instantiate(mustraZivotinjeAlbumSilueta[i], new Vector3(pozicijaZivotinjeX[i], pozicijaZivotinjeY[i], 0f), Quaternion.identity); 
		}

		//Instantiranje imena svih 쬴votinja u jednom redu
		for (int i = 0; i < BROJ_ZIVOTINJA_PO_STRANICI; i++)
		{
			// Only the first page of labels is placed, using the first BROJ_ZIVOTINJA_PO_STRANICI
			// picture positions. Each label sits 140 below its picture, so a picture at y 200 gets
			// its label at 60.
			ispisImenaZivotinja[i].transform.localPosition = new Vector3 (pozicijaZivotinjeX[i], pozicijaZivotinjeY[i] - 140, 0f);
		}

		//Postavi scale za zivotinje
		for (int i = 0; i < UKUPAN_BROJ_SVIH_ZIVOTINJA; i++)
		{
			// Sets the scale to 1 after instantiating, so a different scale on the prefab has no
			// effect.
			zivotinjeAlbum[i].transform.localScale = new Vector3 (1f, 1f, 1f); 
			zivotinjeAlbumSilueta[i].transform.localScale = new Vector3 (1f, 1f, 1f);
		}

		//Instantiranje brodova
		podlogaZaPrikazBrodova = (GameObject)Instantiate(mustraPodlogaZaPrikazBrodova, new Vector3(15f, 0f, 0f), Quaternion.identity); 
		brodoviStrelicaPrevious = (GameObject)Instantiate(mustraBrodoviStrelicaPrevious[0], new Vector3(-870f, 0f, 0f), Quaternion.identity); 
		brodoviStrelicaNext = (GameObject)Instantiate(mustraBrodoviStrelicaNext[0], new Vector3(870f, 0f, 0f), Quaternion.identity); 
		brodoviBack = (GameObject)Instantiate(mustraBrodoviBack[0], new Vector3(-5f, -500f, 0f), Quaternion.identity); 

		//Instantiranje brodova albuma
		for (int i = 0; i < 60; i++)
		{
			// 60 ships are made, so every array used here must hold at least 60 entries.
			brodoviAlbum[i] = (GameObject)Instantiate(mustraBrodoviAlbum[i], new Vector3(pozicijaBrodaX[i], pozicijaBrodaY[i], 0f), Quaternion.identity); 
			brodoviAlbumSilueta[i] = (GameObject)Instantiate(mustraBrodoviAlbumSilueta[i], new Vector3(pozicijaBrodaX[i], pozicijaBrodaY[i], 0f), Quaternion.identity); 
		}

		//Instantiranje imena svih brodova u jednom redu
		for (int i = 0; i < 12; i++)
		{
			// 12 labels are placed from the first 12 ship positions, 140 below each picture, while
			// 60 ship pictures exist.
			ispisImenaBrodova[i].transform.localPosition = new Vector3 (pozicijaBrodaX[i], pozicijaBrodaY[i] - 140, 0f);
		}

		//Postavi scale za brodove
		for (int i = 0; i < 60; i++)
		{
			// Ship pictures and silhouettes are likewise forced to a scale of 1.
			brodoviAlbum[i].transform.localScale = new Vector3 (1f, 1f, 1f); 
			brodoviAlbumSilueta[i].transform.localScale = new Vector3 (1f, 1f, 1f);
		}

		// Instantiranje level finished novog ekrana za dobijanje slike
		levelFinishedDobijenaSlikaPozadina = (GameObject)Instantiate(mustraLevelFinishedDobijenaSlikaPozadina[0], new Vector3(0f, 60f, 0f), Quaternion.identity);
		// The OK button and the "got a picture" text share y -178.
		levelFinishedDobijenaSlikaOK = (GameObject)Instantiate(mustraLevelFinishedDobijenaSlikaOK[0], new Vector3(LEVEL_FINISHED_DOBIJENA_SLIKA_OK_KOORDINATA_X, -178f, 0f), Quaternion.identity);
		levelFinishedIspisTextaYouGotAPicture.transform.localPosition = new Vector3(LEVEL_FINISHED_DOBIJENA_SLIKA_TEXT_KOORDINATA_X, -178f, 0f);
	}
}
