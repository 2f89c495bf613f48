/*
 * Builds the gameplay screen of this level by placing every sprite, button, dialog and counter it
 * needs, and runs once from GamePlayUcitaj. The helper calls at the top run before any object is
 * created. After that, each prefab whose field name starts with "mustra" is instantiated at fixed
 * or table-driven coordinates, and the instance is stored in a matching field or array of the
 * partial class for later code to show, hide or move. Anything that also appears in the hidden
 * area gets a second copy shifted right by POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU and, for most
 * dialogs, down by KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE. UI Text and Toggle objects already exist
 * in the scene, so here they only get positions, text and scale.
 */
using UnityEngine;
using UnityEngine.UI;
using System;
using UnityEngine.SceneManagement;

// GAME PLAY
public partial class Level07 : MonoBehaviour
{
    public void GamePlayUcitaj() // GAMEPLAY
    {
        // These helper calls come first so that anything they prepare is ready before the
        // instantiation and text code below uses it.
        PreuzmiPocetnePozicijePredmeta();
        PostaviSkaliranjeIspisaPredmeta();

        UzmiPozicijeZivotinja();
        UzmiImenaZivotinja();

        UzmiPozicijeBrodova();
        UzmiImenaBrodova();

        // The plain "as GameObject" cast yields null rather than throwing if a prefab field holds
        // some other kind of Object, so each prefab field must reference a GameObject.
        pozadina = Instantiate(mustraPozadina, new Vector3(0, 0, 0), Quaternion.identity) as GameObject;
        podlogaZaHint = Instantiate(mustraPodlogaZaHint, new Vector3(-923, -486, 0), Quaternion.identity) as GameObject;
        // The hint icon is created at the same point as its backing board, so the board shows
        // behind it wherever sorting puts it lower.
        hintHint = Instantiate(mustraHint[0], new Vector3(-923, -486, 0), Quaternion.identity) as GameObject;

        podlogaZaImenaPredmeta = Instantiate(mustraPodlogaZaImenaPredmeta, new Vector3(0, -483, 0), Quaternion.identity) as GameObject;

        zoomIn = Instantiate(mustraZoomIn[0], new Vector3(928, -460, 0), Quaternion.identity) as GameObject;
        // Two zoom buttons from the same prefab sit at the same spot, one for the main picture and
        // one for the hidden location.
        zoomInSkrivenaLokacija = Instantiate(mustraZoomIn[0], new Vector3(928, -460, 0), Quaternion.identity) as GameObject;

        backToMainMenu = Instantiate(mustraBackToMainMenu[0], new Vector3(928, -531, 0), Quaternion.identity) as GameObject;

        albumZivotinja = Instantiate(mustraAlbumZivotinja[0], new Vector3(-735, ALBUM_ZIVOTINJA_KOORDINATA_Y, 0), Quaternion.identity) as GameObject;

        albumBrodova = Instantiate(mustraAlbumBrodova[0], new Vector3(ALBUM_BROD_KOORDINATA_X, ALBUM_BROD_KOORDINATA_Y, 0), Quaternion.identity) as GameObject;

        // Score and time sprites are world objects placed by Instantiate, while their Text labels
        // are UI children moved through localPosition, so the two coordinate sets differ.
        score = Instantiate(mustraScore, new Vector3(POCETNA_POZICIJA_ZVEZDICE_IZ_SCORE_KOORDINATA_X, 544, 0), Quaternion.identity) as GameObject;
        textScore.transform.localPosition = new Vector3(-887, 491, 0);

        time = Instantiate(mustraTime, new Vector3(697, 544, 0), Quaternion.identity) as GameObject;
        textTime.transform.localPosition = new Vector3(587, 491, 0);

        // The port, its tap circle and all 40 port stars below share the port coordinates, so
        // moving the port means changing only those two constants.
        portDoSkrivenePozadine = Instantiate(mustraPortDoSkrivenePozadine[0], new Vector3(PORT_DO_SKRIVENE_POZADINE_KOORDINATA_X, PORT_DO_SKRIVENE_POZADINE_KOORDINATA_Y, 0), Quaternion.identity) as GameObject;

        krugZaVaranjePortaSkrivenePozadine = Instantiate(mustraKrugZaVaranje, new Vector3(PORT_DO_SKRIVENE_POZADINE_KOORDINATA_X, PORT_DO_SKRIVENE_POZADINE_KOORDINATA_Y, 0), Quaternion.identity) as GameObject;

        // The hidden background and its frame are placed at the camera X used for the hidden area,
        // so the camera only has to jump sideways to show them.
        skrivenaPozadina = Instantiate(mustraSkrivenaPozadina, new Vector3(POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, 0, 0), Quaternion.identity) as GameObject;
        okvirSkrivenePozadine = Instantiate(mustraOkvirSkrivenePozadine, new Vector3(POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, 0, 0), Quaternion.identity) as GameObject;

        // Thirty stars are made here and ten more below, all stacked on the port; the two arrays
        // must hold at least 30 and 10 slots.
        for (int i = 0; i < 30; i++)
        {
            zvezdiceZaPortDoSkrivenePozadine[i] = Instantiate(mustraZvezdiceZaPortDoSkrivenePozadine, new Vector3(PORT_DO_SKRIVENE_POZADINE_KOORDINATA_X, PORT_DO_SKRIVENE_POZADINE_KOORDINATA_Y, 0), Quaternion.identity) as GameObject;
        }
        for (int i = 0; i < 10; i++)
        {
            ppZvezdiceZaPortDoSkrivenePozadine[i] = Instantiate(mustraZvezdiceZaPortDoSkrivenePozadine, new Vector3(PORT_DO_SKRIVENE_POZADINE_KOORDINATA_X, PORT_DO_SKRIVENE_POZADINE_KOORDINATA_Y, 0), Quaternion.identity) as GameObject;
        }
        // Items 0 to UKUPAN_BROJ_PREDMETA_KOJI_SE_NALAZE_U_GLAVNOJ_SLICI - 1 belong to the main
        // scene and use their stored coordinates as they are. The predmeti, predmetiCeli and
        // coordinate arrays must hold UKUPAN_BROJ_PREDMETA entries.
        for (int i = 0; i < UKUPAN_BROJ_PREDMETA_KOJI_SE_NALAZE_U_GLAVNOJ_SLICI; i++)
        {
            // The prefab index equals the item index, so mustraPredmeti and mustraPredmetiCeli
            // must list items in the same order as the coordinate tables.
            predmeti[i] = Instantiate(mustraPredmeti[i], new Vector3(PREDMET_KOORDINATA_X[i], PREDMET_KOORDINATA_Y[i], 0), Quaternion.identity) as GameObject;
            predmetiCeli[i] = Instantiate(mustraPredmetiCeli[i], new Vector3(PREDMET_KOORDINATA_X[i], PREDMET_KOORDINATA_Y[i], 0), Quaternion.identity) as GameObject;
        }
        for (int i = UKUPAN_BROJ_PREDMETA_KOJI_SE_NALAZE_U_GLAVNOJ_SLICI; i < UKUPAN_BROJ_PREDMETA; i++)
        {
            // Only X is shifted for hidden-area items; an item stored at X 120 is placed at 120 +
            // POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU with its Y unchanged.
            predmeti[i] = Instantiate(mustraPredmeti[i], new Vector3(PREDMET_KOORDINATA_X[i] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, PREDMET_KOORDINATA_Y[i], 0), Quaternion.identity) as GameObject;
            predmetiCeli[i] = Instantiate(mustraPredmetiCeli[i], new Vector3(PREDMET_KOORDINATA_X[i] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, PREDMET_KOORDINATA_Y[i], 0), Quaternion.identity) as GameObject;
        }
        for (int i = 0; i < UKUPAN_BROJ_PREDMETA_KOJI_SE_NALAZE_U_GLAVNOJ_SLICI; i++)
        {
            // Each item gets one tap circle at the item's own coordinates, so krugZaVaranje shares
            // its index with predmeti.
            krugZaVaranje[i] = Instantiate(mustraKrugZaVaranje, new Vector3(PREDMET_KOORDINATA_X[i], PREDMET_KOORDINATA_Y[i], 0), Quaternion.identity) as GameObject;
            // In this loop i stays below UKUPAN_BROJ_PREDMETA_KOJI_SE_NALAZE_U_GLAVNOJ_SLICI, so
            // main-scene circles end up on "New Layer 2".
            if (i >= UKUPAN_BROJ_PREDMETA_KOJI_SE_NALAZE_U_GLAVNOJ_SLICI)
            {
                krugZaVaranje[i].GetComponent<Renderer>().sortingLayerName = "New Layer 4";
            }
            else
            {
                krugZaVaranje[i].GetComponent<Renderer>().sortingLayerName = "New Layer 2";
            }
        }
        for (int i = UKUPAN_BROJ_PREDMETA_KOJI_SE_NALAZE_U_GLAVNOJ_SLICI; i < UKUPAN_BROJ_PREDMETA; i++)
        {
            // Hidden-area circles get the same X shift as the hidden-area items, keeping each
            // circle over its item.
            krugZaVaranje[i] = Instantiate(mustraKrugZaVaranje, new Vector3(PREDMET_KOORDINATA_X[i] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, PREDMET_KOORDINATA_Y[i], 0), Quaternion.identity) as GameObject;
            // In this loop i starts at UKUPAN_BROJ_PREDMETA_KOJI_SE_NALAZE_U_GLAVNOJ_SLICI, so
            // hidden-area circles end up on "New Layer 4".
            if (i >= UKUPAN_BROJ_PREDMETA_KOJI_SE_NALAZE_U_GLAVNOJ_SLICI)
            {
                krugZaVaranje[i].GetComponent<Renderer>().sortingLayerName = "New Layer 4";
            }
            else
            {
                krugZaVaranje[i].GetComponent<Renderer>().sortingLayerName = "New Layer 2";
            }
        }
        for (int i = 0; i < 3; i++)
        {
            // The three heart circles use the same coordinate tables as the hearts created further
            // down, so each circle sits on its heart.
            krugZaVaranjeSrce[i] = Instantiate(mustraKrugZaVaranjeSrce, new Vector3(SRCE_KOORDINATA_X[i], SRCE_KOORDINATA_Y[i], 0), Quaternion.identity) as GameObject;
        }
        for (int i = 0; i < 3; i++)
        {
            krugZaVaranjeSidro[i] = Instantiate(mustraKrugZaVaranjeSidro, new Vector3(SIDRO_KOORDINATA_X[i], SIDRO_KOORDINATA_Y[i], 0), Quaternion.identity) as GameObject;
        }


        for (int i = 0; i < 6; i++)
        {
            // Each board is raised by POMERAJ_Y_TABLE_ZA_PRIKAZ_PREDMETA relative to the label
            // placed at the same index below, so board and label share X.
            podlogaZaPrikazPredmeta[i] = Instantiate(mustraPodlogaZaPrikazPredmeta, new Vector3(TEXT_PREDMETA_KOORDINATA_X[i], TEXT_PREDMETA_KOORDINATA_Y[i] + POMERAJ_Y_TABLE_ZA_PRIKAZ_PREDMETA, 0), Quaternion.identity) as GameObject;
        }

        for (int i = 0; i < 6; i++)
        {
            // Only the first six names are shown at start, so imenaSvihPredmeta, ispisPredmeta and
            // scaleIspisaPredmeta need at least six entries.
            ispisPredmeta[i].text = imenaSvihPredmeta[i];
            ispisPredmeta[i].transform.localPosition = new Vector3(TEXT_PREDMETA_KOORDINATA_X[i], TEXT_PREDMETA_KOORDINATA_Y[i], 0);
            // Scaling only X widens or narrows a name to fit its board without changing the text
            // height.
            ispisPredmeta[i].transform.localScale = new Vector3(scaleIspisaPredmeta[i], 1, 1);
        }

        // Counters start at zero and read "0" plus the separator plus the total, so a separator of
        // "/" gives "0/3"; slots 0 and 3 use a total of 3.
        ispisPreostalogBrojaPredmeta[0].text = "0" + stringZaLokalizacijuPrikazaKoseCrteZaBrojPredmeta + Convert.ToString(3);
        ispisPreostalogBrojaPredmeta[0].transform.localPosition = new Vector3(TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_X[0], TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_Y[0], 0);
        ispisPreostalogBrojaPredmeta[0].transform.localScale = new Vector3(0.9f, 1, 1);

        // Slot 1 holds the label text instead of a count.
        ispisPreostalogBrojaPredmeta[1].text = stringITEMS;
        ispisPreostalogBrojaPredmeta[1].transform.localPosition = new Vector3(TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_X[1], TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_Y[1], 0);
        ispisPreostalogBrojaPredmeta[1].transform.localScale = new Vector3(0.9f, 1, 1);

        // This counter's total is UKUPAN_BROJ_PREDMETA_KOJI_SE_TRAZE, so a level searching for 15
        // items starts at "0" + separator + "15".
        ispisPreostalogBrojaPredmeta[2].text = "0" + stringZaLokalizacijuPrikazaKoseCrteZaBrojPredmeta + Convert.ToString(UKUPAN_BROJ_PREDMETA_KOJI_SE_TRAZE);
        ispisPreostalogBrojaPredmeta[2].transform.localPosition = new Vector3(TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_X[2], TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_Y[2], 0);
        ispisPreostalogBrojaPredmeta[2].transform.localScale = new Vector3(0.9f, 1, 1);

        ispisPreostalogBrojaPredmeta[3].text = "0" + stringZaLokalizacijuPrikazaKoseCrteZaBrojPredmeta + Convert.ToString(3);
        ispisPreostalogBrojaPredmeta[3].transform.localPosition = new Vector3(TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_X[3], TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_Y[3], 0);
        ispisPreostalogBrojaPredmeta[3].transform.localScale = new Vector3(0.9f, 1, 1);



        // The score label starts empty and the time label starts with only its prefix, to be
        // filled in later.
        textScore.text = string.Empty;
        textTime.text = stringTimeDveTacke;

        slikaZaHint.transform.localPosition = new Vector3(-923, -486, 0);

        for (int i = 0; i < 8; i++)
        {
            zvezdicaZaHint[i] = Instantiate(mustraZvezdicaZaHint, new Vector3(-923, -486, 0), Quaternion.identity) as GameObject;
            // Each hint star's size is the zoom factor times its own base size, so a zoom of 2
            // with a base of 0.5 gives scale 1; Z scale 0 is harmless for flat sprites.
            zvezdicaZaHint[i].transform.localScale = new Vector3(vrednostZumiranja * sizeZvezdiceZaHint[i], vrednostZumiranja * sizeZvezdiceZaHint[i], 0);

            // The hidden-location copy uses its own zoom factor and is lowered by
            // KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE like the other hidden dialogs.
            zvezdicaZaHintSkriveneLokacije[i] = Instantiate(mustraZvezdicaZaHint, new Vector3(9077, -486 - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0), Quaternion.identity) as GameObject;
            zvezdicaZaHintSkriveneLokacije[i].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija * sizeZvezdiceZaHint[i], vrednostZumiranjaSkrivenaLokacija * sizeZvezdiceZaHint[i], 0);
        }
        // Forty point pop-ups are made, so brojPoenaPredmeta, POEN_KOORDINATA_X/Y and both pop-up
        // arrays need at least 40 entries.
        for (int i = 0; i < 40; i++)
        {
            // The prefab is picked by point value: 100 gives index 0, 150 gives 1 and 250 gives 2;
            // any other value keeps 0, so it shows the 100-point prefab.
            int indeksZaPrikazPoenaIzNiza = 0;

            if (brojPoenaPredmeta[i] == 100)
            {
                indeksZaPrikazPoenaIzNiza = 0;
            }
            if (brojPoenaPredmeta[i] == 150)
            {
                indeksZaPrikazPoenaIzNiza = 1;
            }
            if (brojPoenaPredmeta[i] == 250)
            {
                indeksZaPrikazPoenaIzNiza = 2;
            }

            prikazPoena[i] = Instantiate(mustraPrikazPoena[indeksZaPrikazPoenaIzNiza], new Vector3(POEN_KOORDINATA_X[i], POEN_KOORDINATA_Y[i], 0), Quaternion.identity) as GameObject;
            // The hidden copy moves on both axes: right by the hidden camera X and down by
            // KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE.
            prikazPoenaSkrivenaLokacija[i] = Instantiate(mustraPrikazPoena[indeksZaPrikazPoenaIzNiza], new Vector3(POEN_KOORDINATA_X[i] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, POEN_KOORDINATA_Y[i] - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0), Quaternion.identity) as GameObject;
        }

        // The number of star sprites here equals BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU, and
        // both arrays need that many slots; they start at the origin with Z 1 until other code
        // moves them.
        for (int i = 0; i < BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU; i++)
        {
            prikazZvezdicaPoen[i] = Instantiate(mustraZvezdicaPoen, new Vector3(0, 0, 1), Quaternion.identity) as GameObject;
            prikazZvezdicaPoenSkrivenaLokacija[i] = Instantiate(mustraZvezdicaPoen, new Vector3(0, 0, 1), Quaternion.identity) as GameObject;
        }

        for (int i = 0; i < 3; i++)
        {
            // Each heart index has its own prefab pair, and both instances share one spot so that
            // either can be shown in the same place.
            srce[i] = Instantiate(mustraSrce[i], new Vector3(SRCE_KOORDINATA_X[i], SRCE_KOORDINATA_Y[i], 0), Quaternion.identity) as GameObject;
            srceCelo[i] = Instantiate(mustraSrceCelo[i], new Vector3(SRCE_KOORDINATA_X[i], SRCE_KOORDINATA_Y[i], 0), Quaternion.identity) as GameObject;
        }
        for (int i = 0; i < 3; i++)
        {
            sidro[i] = Instantiate(mustraSidro[i], new Vector3(SIDRO_KOORDINATA_X[i], SIDRO_KOORDINATA_Y[i], 0), Quaternion.identity) as GameObject;
            sidroCelo[i] = Instantiate(mustraSidroCelo[i], new Vector3(SIDRO_KOORDINATA_X[i], SIDRO_KOORDINATA_Y[i], 0), Quaternion.identity) as GameObject;

            // The anchor previews for the ship album get their own coordinate table rather than
            // the anchor positions.
            prikazSidraZaBrodove[i] = Instantiate(mustraPrikazSidraZaBrodove[i], new Vector3(PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X[i], PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[i], 0), Quaternion.identity) as GameObject;
        }
        for (int i = 0; i < 9; i++)
        {
            // All nine animals start stacked at the animal album X and Y -500, so later code must
            // move or show them one at a time.
            zivotinje[i] = Instantiate(mustraZivotinje[i], new Vector3(-735, -500, 0), Quaternion.identity) as GameObject;

        }
        for (int i = 0; i < 3; i++)
        {
            // The three ships are likewise stacked at BROD_KOORDINATA_X.
            brodovi[i] = Instantiate(mustraBrodovi[i], new Vector3(BROD_KOORDINATA_X, -500, 0), Quaternion.identity) as GameObject;

        }

        for (int i = 0; i < 3; i++)
        {
            // Same value-to-prefab mapping as the item pop-ups, applied to the three heart values.
            int indeksZaPrikazPoenaIzNiza = 0;

            if (brojPoenaPredmetaSrce[i] == 100)
            {
                indeksZaPrikazPoenaIzNiza = 0;
            }
            if (brojPoenaPredmetaSrce[i] == 150)
            {
                indeksZaPrikazPoenaIzNiza = 1;
            }
            if (brojPoenaPredmetaSrce[i] == 250)
            {
                indeksZaPrikazPoenaIzNiza = 2;
            }

            prikazPoenaSrce[i] = Instantiate(mustraPrikazPoena[indeksZaPrikazPoenaIzNiza], new Vector3(POEN_SRCE_KOORDINATA_X[i], POEN_SRCE_KOORDINATA_Y[i], 0), Quaternion.identity) as GameObject;
        }
        for (int i = 0; i < 600; i++)
        {
            // Six hundred star sprites are pooled for heart scoring; the array must hold at least
            // 600.
            prikazZvezdicaPoenSrce[i] = Instantiate(mustraZvezdicaPoen, new Vector3(0, 0, 1), Quaternion.identity) as GameObject;
        }

        for (int i = 0; i < 3; i++)
        {
            // Same value-to-prefab mapping, applied to the three anchor values.
            int indeksZaPrikazPoenaIzNiza = 0;

            if (brojPoenaPredmetaSidro[i] == 100)
            {
                indeksZaPrikazPoenaIzNiza = 0;
            }
            if (brojPoenaPredmetaSidro[i] == 150)
            {
                indeksZaPrikazPoenaIzNiza = 1;
            }
            if (brojPoenaPredmetaSidro[i] == 250)
            {
                indeksZaPrikazPoenaIzNiza = 2;
            }

            prikazPoenaSidro[i] = Instantiate(mustraPrikazPoena[indeksZaPrikazPoenaIzNiza], new Vector3(POEN_SIDRO_KOORDINATA_X[i], POEN_SIDRO_KOORDINATA_Y[i], 0), Quaternion.identity) as GameObject;
        }
        for (int i = 0; i < 600; i++)
        {
            // Another pool of 600 star sprites, this time for anchor scoring.
            prikazZvezdicaPoenSidro[i] = Instantiate(mustraZvezdicaPoen, new Vector3(0, 0, 1), Quaternion.identity) as GameObject;
        }

        // The leave-level dialog exists twice, at the origin for the main picture and shifted for
        // the hidden location, so the open view always has one in frame.
        leaveCurrentLevelPozadina = Instantiate(mustraLeaveCurrentLevelPozadina, new Vector3(0, 0, 0), Quaternion.identity) as GameObject;
        leaveCurrentLevelPozadinaSkrivenaLokacija = Instantiate(mustraLeaveCurrentLevelPozadina, new Vector3(POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, 0 - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0), Quaternion.identity) as GameObject;

        leaveCurrentLevelYes = Instantiate(mustraLeaveCurrentLevelYes[0], new Vector3(LEAVE_CURRENT_LEVEL_YES_KOORDINATA_X, -160, 0), Quaternion.identity) as GameObject;
        // The hidden Yes and No buttons use fixed X values instead of the constants used by the
        // main-picture buttons, so moving one pair does not move the other.
        leaveCurrentLevelYesSkrivenaLokacija = Instantiate(mustraLeaveCurrentLevelYes[0], new Vector3(9865, -160 - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0), Quaternion.identity) as GameObject;

        leaveCurrentLevelNo = Instantiate(mustraLeaveCurrentLevelNo[0], new Vector3(LEAVE_CURRENT_LEVEL_NO_KOORDINATA_X, -160, 0), Quaternion.identity) as GameObject;
        leaveCurrentLevelNoSkrivenaLokacija = Instantiate(mustraLeaveCurrentLevelNo[0], new Vector3(10135, -160 - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0), Quaternion.identity) as GameObject;

        timesUpPozadina = Instantiate(mustraTimesUpPozadina, new Vector3(0, 0, 0), Quaternion.identity) as GameObject;
        // The time's-up dialog follows the same pattern of a main copy and a shifted, lowered
        // hidden copy.
        timesUpPozadinaSkrivenaLokacija = Instantiate(mustraTimesUpPozadina, new Vector3(POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, 0 - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0), Quaternion.identity) as GameObject;

        timesUpTryAgain = Instantiate(mustraTimesUpTryAgain[0], new Vector3(0, TIMES_UP_TRY_AGAIN_KOORDINATA_Y, 0), Quaternion.identity) as GameObject;
        timesUpTryAgainSkrivenaLokacija = Instantiate(mustraTimesUpTryAgain[0], new Vector3(POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, TIMES_UP_TRY_AGAIN_KOORDINATA_Y - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0), Quaternion.identity) as GameObject;

        levelFinishedPozadina = Instantiate(mustraLevelFinishedPozadina, new Vector3(0, 0, 0), Quaternion.identity) as GameObject;
        // Each result star has a ghost from prefab 0 and a filled version from prefabs 1, 2 and 3
        // at the same X, so showing the filled one covers its ghost.
        levelFinishedZvezdicaPredmetiGhost = Instantiate(mustraLevelFinishedZvezdica[0], new Vector3(LEVEL_FINISHED_ZVEZDICA_PREDMETI_KOORDINATA_X, -75, 0), Quaternion.identity) as GameObject;
        levelFinishedZvezdicaSrceGhost = Instantiate(mustraLevelFinishedZvezdica[0], new Vector3(0, -75, 0), Quaternion.identity) as GameObject;
        levelFinishedZvezdicaSidroGhost = Instantiate(mustraLevelFinishedZvezdica[0], new Vector3(100, -75, 0), Quaternion.identity) as GameObject;
        levelFinishedZvezdicaPredmeti = Instantiate(mustraLevelFinishedZvezdica[1], new Vector3(LEVEL_FINISHED_ZVEZDICA_PREDMETI_KOORDINATA_X, -75, 0), Quaternion.identity) as GameObject;
        levelFinishedZvezdicaSrce = Instantiate(mustraLevelFinishedZvezdica[2], new Vector3(0, -75, 0), Quaternion.identity) as GameObject;
        levelFinishedZvezdicaSidro = Instantiate(mustraLevelFinishedZvezdica[3], new Vector3(100, -75, 0), Quaternion.identity) as GameObject;
        // The level-finished screen has no hidden-location copy, unlike the other dialogs here.
        levelFinishedContinue = Instantiate(mustraLevelFinishedContinue[0], new Vector3(0, -200, 0), Quaternion.identity) as GameObject;

        watchOutPozadina = Instantiate(mustraWatchOutPozadina, new Vector3(687, 50, 0), Quaternion.identity) as GameObject;
        watchOutPozadinaSkrivenaLokacija = Instantiate(mustraWatchOutPozadina, new Vector3(10687, 50 - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0), Quaternion.identity) as GameObject;

        watchOutOK = Instantiate(mustraWatchOutOK[0], new Vector3(687, WATCH_OUT_OK_KOORDINATA_Y, 0), Quaternion.identity) as GameObject;
        watchOutOKSkrivenaLokacija = Instantiate(mustraWatchOutOK[0], new Vector3(10687, WATCH_OUT_OK_KOORDINATA_Y - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0), Quaternion.identity) as GameObject;

        watchOutStrelica = Instantiate(mustraWatchOutStrelica, new Vector3(697, 420, 0), Quaternion.identity) as GameObject;
        // Turning 180 degrees about Z flips the arrow to point the other way; the hidden copy gets
        // the same turn.
        watchOutStrelica.transform.localEulerAngles = new Vector3(0, 0, 180);
        watchOutStrelicaSkrivenaLokacija = Instantiate(mustraWatchOutStrelica, new Vector3(10697, 420 - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0), Quaternion.identity) as GameObject;
        watchOutStrelicaSkrivenaLokacija.transform.localEulerAngles = new Vector3(0, 0, 180);

        // The relaxed-mode dialog and its OK button are built in the same main and hidden pairs.
        relaxedModePozadina = Instantiate(mustraRelaxedModePozadina, new Vector3(597, 50, 0), Quaternion.identity) as GameObject;
        relaxedModePozadinaSkrivenaLokacija = Instantiate(mustraRelaxedModePozadina, new Vector3(10597, 50 - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0), Quaternion.identity) as GameObject;

        relaxedModeOK = Instantiate(mustraRelaxedModeOK[0], new Vector3(597, -210, 0), Quaternion.identity) as GameObject;
        relaxedModeOKSkrivenaLokacija = Instantiate(mustraRelaxedModeOK[0], new Vector3(10597, -210 - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0), Quaternion.identity) as GameObject;

        // The hidden toggle is a sprite, not a UI Toggle, and it sits 42 units higher than the
        // lowered toggle Y would give.
        relaxedModeToggleSkrivenaLokacija = Instantiate(mustraRelaxedModeToggleSkrivenaLokacija[0], new Vector3(10357, RELAXED_MODE_TOGLE_KOORDINATA_Y - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE + 42, 0), Quaternion.identity) as GameObject;

        levelTimedRelaxedModeToggle.transform.localPosition = new Vector3(RELAXED_MODE_TOGLE_KOORDINATA_X, RELAXED_MODE_TOGLE_KOORDINATA_Y, 0); ;
        // A stored mode of 0 turns the toggle off and uses sprite 0; any other value turns it on
        // and uses sprite 1, so the sprite copy in the hidden location matches the UI Toggle.
        if (currentPlayerTimedRelaxedMode == 0)
        {
            levelTimedRelaxedModeToggle.isOn = false;
            // The sprite is copied from the prefab's SpriteRenderer because the instance can only
            // change its look by taking another sprite.
            relaxedModeToggleSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraRelaxedModeToggleSkrivenaLokacija[0].GetComponent<SpriteRenderer>().sprite;

        }
        else
        {
            levelTimedRelaxedModeToggle.isOn = true;
            relaxedModeToggleSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraRelaxedModeToggleSkrivenaLokacija[1].GetComponent<SpriteRenderer>().sprite;
        }


        // Score and time stars start stacked on their counters, with one instance per possible
        // star up to each MAX constant.
        for (int i = 0; i < MAX_BROJ_ZVEZDICA_IZ_SCORE_LEVEL_COMPLETED; i++)
        {
            zvezdicaScore[i] = Instantiate(mustraZvezdicaScore, new Vector3(POCETNA_POZICIJA_ZVEZDICE_IZ_SCORE_KOORDINATA_X, 544, 0), Quaternion.identity) as GameObject;
        }
        for (int i = 0; i < MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED; i++)
        {
            zvezdicaTime[i] = Instantiate(mustraZvezdicaTime, new Vector3(697, 544, 0), Quaternion.identity) as GameObject;
        }
        // The level-completed labels form three rows 60 units apart (Y 125, 65, 5), with captions
        // at X -200 and numbers at X 255.
        textLevelCompletedPoints.transform.localPosition = new Vector3(TEXT_LEVEL_COMPLETED_POINTS_KOORDINATA_X, 125, 0);

        textLevelCompletedTextPoints.transform.localPosition = new Vector3(-200, 125, 0);

        textLevelCompletedBrojNadjenihSrcaText.transform.localPosition = new Vector3(-200, 65, 0);

        textLevelCompletedBrojNadjenihSrcaBroj.transform.localPosition = new Vector3(255, 65, 0);

        textLevelCompletedBrojNadjenihSidraText.transform.localPosition = new Vector3(-200, 5, 0);

        textLevelCompletedBrojNadjenihSidraBroj.transform.localPosition = new Vector3(255, 5, 0);


        // Both blank-tap catchers take their coordinates from fields, not constants, so those
        // fields must be set before this method runs.
        klikUPrazno = Instantiate(mustraKlikUPrazno, new Vector3(klikUPraznoKoordinataX, klikUPraznoKoordinataY, 0), Quaternion.identity) as GameObject;

        klikUPraznoSkriveneLokacije = Instantiate(mustraKlikUPrazno, new Vector3(klikUPraznoSkriveneLokacijeKoordinataX, klikUPraznoSkriveneLokacijeKoordinataY, 0), Quaternion.identity) as GameObject;

        podlogaZaPrikazZivotinja = Instantiate(mustraPodlogaZaPrikazZivotinja, new Vector3(15, 0, 0), Quaternion.identity) as GameObject;

        zivotinjeStrelicaPrevious = Instantiate(mustraZivotinjeStrelicaPrevious[0], new Vector3(-870, 0, 0), Quaternion.identity) as GameObject;
        zivotinjeStrelicaNext = Instantiate(mustraZivotinjeStrelicaNext[0], new Vector3(870, 0, 0), Quaternion.identity) as GameObject;
        zivotinjeBack = Instantiate(mustraZivotinjeBack[0], new Vector3(-5, -500, 0), Quaternion.identity) as GameObject;

        for (int i = 0; i < UKUPAN_BROJ_SVIH_ZIVOTINJA; i++)
        {
            // Every animal gets a picture and a silhouette at the same spot, and later code can
            // show either one; the prefab and position arrays need UKUPAN_BROJ_SVIH_ZIVOTINJA
            // entries.
            zivotinjeAlbum[i] = Instantiate(mustraZivotinjeAlbum[i], new Vector3(pozicijaZivotinjeX[i], pozicijaZivotinjeY[i], 0), Quaternion.identity) as GameObject;
            zivotinjeAlbumSilueta[i] = Instantiate(mustraZivotinjeAlbumSilueta[i], new Vector3(pozicijaZivotinjeX[i], pozicijaZivotinjeY[i], 0), Quaternion.identity) as GameObject;
        }

        for (int i = 0; i < BROJ_ZIVOTINJA_PO_STRANICI; i++)
        {
            // Only one page of name labels exists, each 140 units below its picture slot, so a
            // slot at Y 200 has its label at Y 60.
            ispisImenaZivotinja[i].transform.localPosition = new Vector3(pozicijaZivotinjeX[i], pozicijaZivotinjeY[i] + -140, 0);
        }

        for (int i = 0; i < UKUPAN_BROJ_SVIH_ZIVOTINJA; i++)
        {
            // Scales are set back to 1 after creation, so every album picture and silhouette
            // starts at the size of its prefab art.
            zivotinjeAlbum[i].transform.localScale = new Vector3(1, 1, 1);
            zivotinjeAlbumSilueta[i].transform.localScale = new Vector3(1, 1, 1);
        }



        podlogaZaPrikazBrodova = Instantiate(mustraPodlogaZaPrikazBrodova, new Vector3(15, 0, 0), Quaternion.identity) as GameObject;

        brodoviStrelicaPrevious = Instantiate(mustraBrodoviStrelicaPrevious[0], new Vector3(-870, 0, 0), Quaternion.identity) as GameObject;
        brodoviStrelicaNext = Instantiate(mustraBrodoviStrelicaNext[0], new Vector3(870, 0, 0), Quaternion.identity) as GameObject;
        brodoviBack = Instantiate(mustraBrodoviBack[0], new Vector3(-5, -500, 0), Quaternion.identity) as GameObject;

        // The ship album has 60 pictures and 60 silhouettes, so every prefab and position array
        // used here needs 60 entries.
        for (int i = 0; i < 60; i++)
        {
            brodoviAlbum[i] = Instantiate(mustraBrodoviAlbum[i], new Vector3(pozicijaBrodaX[i], pozicijaBrodaY[i], 0), Quaternion.identity) as GameObject;
            brodoviAlbumSilueta[i] = Instantiate(mustraBrodoviAlbumSilueta[i], new Vector3(pozicijaBrodaX[i], pozicijaBrodaY[i], 0), Quaternion.identity) as GameObject;
        }

        for (int i = 0; i < 12; i++)
        {
            // Twelve ship name labels are positioned like the animal labels, 140 units below the
            // first twelve ship positions.
            ispisImenaBrodova[i].transform.localPosition = new Vector3(pozicijaBrodaX[i], pozicijaBrodaY[i] + -140, 0);
        }

        for (int i = 0; i < 60; i++)
        {
            brodoviAlbum[i].transform.localScale = new Vector3(1, 1, 1);
            brodoviAlbumSilueta[i].transform.localScale = new Vector3(1, 1, 1);
        }

        // The picture-reward dialog and its OK button are placed here, and the matching UI text is
        // lined up with the button at Y -178.
        levelFinishedDobijenaSlikaPozadina = Instantiate(mustraLevelFinishedDobijenaSlikaPozadina[0], new Vector3(0, 60, 0), Quaternion.identity) as GameObject;
        levelFinishedDobijenaSlikaOK = Instantiate(mustraLevelFinishedDobijenaSlikaOK[0], new Vector3(LEVEL_FINISHED_DOBIJENA_SLIKA_OK_KOORDINATA_X, -178, 0), Quaternion.identity) as GameObject;

        levelFinishedIspisTextaYouGotAPicture.transform.localPosition = new Vector3(LEVEL_FINISHED_DOBIJENA_SLIKA_TEXT_KOORDINATA_X, -178, 0);
    }
}
