/*
 * Builds the whole Level02 play screen in one pass. It instantiates prefabs from the mustra fields
 * into the matching scene fields and moves existing UI text objects into place. It first runs the
 * position and name loader calls, then creates the background, HUD, hidden objects, point popups,
 * dialogs, and the animal and ship albums. Many objects come in pairs: one at main-scene
 * coordinates, and a SkrivenaLokacija copy shifted right by POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU
 * and usually down by KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE. Every target array must already be
 * allocated to at least the lengths indexed here, or the loops throw.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

public partial class Level02 : MonoBehaviour
{
    /// <summary>
    /// Nothing created earlier is destroyed, so each call adds a fresh set of instances on top of
    /// any that already exist. Every Instantiate uses Quaternion.identity, so only the few explicit
    /// rotations below tilt anything.
    /// </summary>
    public void GamePlayUcitaj()
    {
        // These loader calls run before any instantiation. The later loops read
        // pozicijaZivotinjeX/Y, pozicijaBrodaX/Y and scaleIspisaPredmeta, so whatever these calls
        // set must be in place first.
        PreuzmiPocetnePozicijePredmeta();
        PostaviSkaliranjeIspisaPredmeta();

        UzmiPozicijeZivotinja();
        UzmiImenaZivotinja();

        UzmiPozicijeBrodova();
        UzmiImenaBrodova();

        // The main background sits at the world origin, and the dialog backgrounds further down
        // are centred on the same point.
        pozadina = Instantiate(mustraPozadina, new Vector3(0, 0, 0), Quaternion.identity);

        // The hint pad, the hint button, slikaZaHint and the eight hint stars all share the point
        // (-923, -486), so they stack in the bottom-left corner.
        podlogaZaHint = Instantiate(mustraPodlogaZaHint, new Vector3(-923, -486, 0), Quaternion.identity);

        hintHint = Instantiate(mustraHint[0], new Vector3(-923, -486, 0), Quaternion.identity);

        podlogaZaImenaPredmeta = Instantiate(mustraPodlogaZaImenaPredmeta, new Vector3(0, -483, 0), Quaternion.identity);

        // Two zoom buttons are created from the same prefab at the same spot, one for the main
        // scene and one for the hidden location.
        zoomIn = Instantiate(mustraZoomIn[0], new Vector3(928, -460, 0), Quaternion.identity);
        zoomInSkrivenaLokacija = Instantiate(mustraZoomIn[0], new Vector3(928, -460, 0), Quaternion.identity);
        backToMainMenu = Instantiate(mustraBackToMainMenu[0], new Vector3(928, -531, 0), Quaternion.identity);

        // The animal album button uses a literal X with a constant Y, while the ship album button
        // takes both coordinates from constants.
        albumZivotinja = Instantiate(mustraAlbumZivotinja[0], new Vector3(-735, ALBUM_ZIVOTINJA_KOORDINATA_Y, 0), Quaternion.identity);
        albumBrodova = Instantiate(mustraAlbumBrodova[0], new Vector3(ALBUM_BROD_KOORDINATA_X, ALBUM_BROD_KOORDINATA_Y, 0), Quaternion.identity);

        score = Instantiate(mustraScore, new Vector3(POCETNA_POZICIJA_ZVEZDICE_IZ_SCORE_KOORDINATA_X, 544, 0), Quaternion.identity);
        // The score and time labels are existing text objects, so they are only repositioned
        // through localPosition, relative to their parent, instead of being instantiated.
        textScore.transform.localPosition = new Vector3(-887, 491, 0);
        time = Instantiate(mustraTime, new Vector3(697, 544, 0), Quaternion.identity);
        textTime.transform.localPosition = new Vector3(587, 491, 0);

        // The port, its hit circle and all forty port stars start at the same port coordinates.
        // The hidden background and its frame are placed at the camera X used for the hidden
        // location.
        portDoSkrivenePozadine = Instantiate(mustraPortDoSkrivenePozadine[0], new Vector3(PORT_DO_SKRIVENE_POZADINE_KOORDINATA_X, PORT_DO_SKRIVENE_POZADINE_KOORDINATA_Y, 0), Quaternion.identity);
        krugZaVaranjePortaSkrivenePozadine = Instantiate(mustraKrugZaVaranje, new Vector3(PORT_DO_SKRIVENE_POZADINE_KOORDINATA_X, PORT_DO_SKRIVENE_POZADINE_KOORDINATA_Y, 0), Quaternion.identity);
        skrivenaPozadina = Instantiate(mustraSkrivenaPozadina, new Vector3(POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, 0, 0), Quaternion.identity);
        okvirSkrivenePozadine = Instantiate(mustraOkvirSkrivenePozadine, new Vector3(POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, 0, 0), Quaternion.identity);
        // Two separate pools are built from one prefab: 30 stars in
        // zvezdiceZaPortDoSkrivenePozadine and 10 in ppZvezdiceZaPortDoSkrivenePozadine.
        for (int i = 0; i < 30; i++)
        {
            zvezdiceZaPortDoSkrivenePozadine[i] = Instantiate(mustraZvezdiceZaPortDoSkrivenePozadine, new Vector3(PORT_DO_SKRIVENE_POZADINE_KOORDINATA_X, PORT_DO_SKRIVENE_POZADINE_KOORDINATA_Y, 0), Quaternion.identity);
        }
        for (int i = 0; i < 10; i++)
        {
            ppZvezdiceZaPortDoSkrivenePozadine[i] = Instantiate(mustraZvezdiceZaPortDoSkrivenePozadine, new Vector3(PORT_DO_SKRIVENE_POZADINE_KOORDINATA_X, PORT_DO_SKRIVENE_POZADINE_KOORDINATA_Y, 0), Quaternion.identity);
        }

        // Each hidden object gets two instances at the same spot, one from mustraPredmeti and one
        // from mustraPredmetiCeli. Indexes 0 to 29 use the main-scene coordinates as given.
        for (int i = 0; i < 30; i++)
        {
            predmeti[i] = Instantiate(mustraPredmeti[i], new Vector3(PREDMET_KOORDINATA_X[i], PREDMET_KOORDINATA_Y[i], 0), Quaternion.identity);
            predmetiCeli[i] = Instantiate(mustraPredmetiCeli[i], new Vector3(PREDMET_KOORDINATA_X[i], PREDMET_KOORDINATA_Y[i], 0), Quaternion.identity);
        }

        // Objects 30 to 39 belong to the hidden location, so only their X is shifted by the camera
        // offset and their Y is kept. For example, index 30 lands at PREDMET_KOORDINATA_X[30] +
        // POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU.
        for (int i = 30; i < 40; i++)
        {
            predmeti[i] = Instantiate(mustraPredmeti[i], new Vector3(PREDMET_KOORDINATA_X[i] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, PREDMET_KOORDINATA_Y[i], 0), Quaternion.identity);
            predmetiCeli[i] = Instantiate(mustraPredmetiCeli[i], new Vector3(PREDMET_KOORDINATA_X[i] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, PREDMET_KOORDINATA_Y[i], 0), Quaternion.identity);
        }

        // In this loop i stays below 30, so the first branch is never taken and every main-scene
        // circle gets sorting layer "New Layer 2".
        for (int i = 0; i < 30; i++)
        {
            krugZaVaranje[i] = Instantiate(mustraKrugZaVaranje, new Vector3(PREDMET_KOORDINATA_X[i], PREDMET_KOORDINATA_Y[i], 0), Quaternion.identity);

            if (i >= 30)
            {
                krugZaVaranje[i].GetComponent<Renderer>().sortingLayerName = "New Layer 4";
            } else
            {
                krugZaVaranje[i].GetComponent<Renderer>().sortingLayerName = "New Layer 2";
            }
        }

        // Here i runs from 30 to 39, so every hidden-location circle takes the first branch and
        // gets "New Layer 4". Like the objects, the circles are shifted only in X.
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

        // Hearts and anchors have three slots each. Their hit circles use the same SRCE and SIDRO
        // coordinates as the heart and anchor sprites created later.
        for (int i = 0; i < 3; i++)
        {
            krugZaVaranjeSrce[i] = Instantiate(mustraKrugZaVaranjeSrce, new Vector3(SRCE_KOORDINATA_X[i], SRCE_KOORDINATA_Y[i], 0), Quaternion.identity);
        }

        for (int i = 0; i < 3; i++)
        {
            krugZaVaranjeSidro[i] = Instantiate(mustraKrugZaVaranjeSidro, new Vector3(SIDRO_KOORDINATA_X[i], SIDRO_KOORDINATA_Y[i], 0), Quaternion.identity);
        }

        // Only six name slots are laid out. Each pad sits POMERAJ_Y_TABLE_ZA_PRIKAZ_PREDMETA away
        // from its text in Y.
        for (int i = 0; i < 6; i++)
        {
            podlogaZaPrikazPredmeta[i] = Instantiate(mustraPodlogaZaPrikazPredmeta, new Vector3(TEXT_PREDMETA_KOORDINATA_X[i], TEXT_PREDMETA_KOORDINATA_Y[i] + POMERAJ_Y_TABLE_ZA_PRIKAZ_PREDMETA, 0), Quaternion.identity);
        }
        // The six texts show the first six entries of imenaSvihPredmeta. Each one is stretched
        // only in X by its scaleIspisaPredmeta entry, so a value of 0.8 narrows it to 80 percent
        // width at full height.
        for (int i = 0; i < 6; i++)
        {
            ispisPredmeta[i].text = imenaSvihPredmeta[i];
            ispisPredmeta[i].transform.localPosition = new Vector3(TEXT_PREDMETA_KOORDINATA_X[i], TEXT_PREDMETA_KOORDINATA_Y[i], 0);
            ispisPredmeta[i].transform.localScale = new Vector3(scaleIspisaPredmeta[i], 1, 1);
        }
        // Slots 0 and 3 start as zero out of a literal 3. With "/" as the localized separator,
        // slot 0 would read "0/3".
        ispisPreostalogBrojaPredmeta[0].text = "0" + stringZaLokalizacijuPrikazaKoseCrteZaBrojPredmeta + Convert.ToString(3);
        ispisPreostalogBrojaPredmeta[0].transform.localPosition = new Vector3(TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_X[0], TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_Y[0], 0);
        ispisPreostalogBrojaPredmeta[0].transform.localScale = new Vector3(0.9f, 1, 1);
        // Slot 1 holds only the stringITEMS label and no count. All four slots are narrowed to 0.9
        // in X.
        ispisPreostalogBrojaPredmeta[1].text = stringITEMS;
        ispisPreostalogBrojaPredmeta[1].transform.localPosition = new Vector3(TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_X[1], TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_Y[1], 0);
        ispisPreostalogBrojaPredmeta[1].transform.localScale = new Vector3(0.9f, 1, 1);
        // Slot 2 shows the total of objects to find, so it reads "0/15".
        ispisPreostalogBrojaPredmeta[2].text = "0" + stringZaLokalizacijuPrikazaKoseCrteZaBrojPredmeta + Convert.ToString(UKUPAN_BROJ_PREDMETA_KOJI_SE_TRAZE);
        ispisPreostalogBrojaPredmeta[2].transform.localPosition = new Vector3(TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_X[2], TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_Y[2], 0);
        ispisPreostalogBrojaPredmeta[2].transform.localScale = new Vector3(0.9f, 1, 1);
        ispisPreostalogBrojaPredmeta[3].text = "0" + stringZaLokalizacijuPrikazaKoseCrteZaBrojPredmeta + Convert.ToString(3);
        ispisPreostalogBrojaPredmeta[3].transform.localPosition = new Vector3(TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_X[3], TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_Y[3], 0);
        ispisPreostalogBrojaPredmeta[3].transform.localScale = new Vector3(0.9f, 1, 1);

        // The score text starts empty, and the time text starts with just the stringTimeDveTacke
        // label.
        textScore.text = "";

        textTime.text = stringTimeDveTacke;

        // slikaZaHint is an existing object moved onto the hint point, so it lines up with the
        // instantiated hint pieces.
        slikaZaHint.transform.localPosition = new Vector3(-923, -486, 0);
        for (int i = 0; i < 8; i++)
        {
            zvezdicaZaHint[i] = Instantiate(mustraZvezdicaZaHint, new Vector3(-923, -486, 0), Quaternion.identity);
            // Star i is scaled by the zoom factor times sizeZvezdiceZaHint[i] in X and Y, with Z
            // scale 0. With zoom 2 and size 0.5, the star comes out at 1 by 1.
            zvezdicaZaHint[i].transform.localScale = new Vector3(vrednostZumiranja * sizeZvezdiceZaHint[i], vrednostZumiranja * sizeZvezdiceZaHint[i], 0);

            // The hidden-location hint stars use a literal X of 9077 rather than the camera
            // constant, so they do not move if POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU changes.
            // They scale by the hidden location's own zoom factor.
            zvezdicaZaHintSkriveneLokacije[i] = Instantiate(mustraZvezdicaZaHint, new Vector3(9077, -486 - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0), Quaternion.identity);
            zvezdicaZaHintSkriveneLokacije[i].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija * sizeZvezdiceZaHint[i], vrednostZumiranjaSkrivenaLokacija * sizeZvezdiceZaHint[i], 0);
        }

        // Each of the 40 objects picks a points popup by its score: 100 gives prefab 0, 150 gives
        // prefab 1, 250 gives prefab 2, and any other value keeps the default 0. For example, an
        // object worth 150 gets mustraPrikazPoena[1].
        for (int i = 0; i < 40; i++)
        {
            int indexPrikazaPoenaZaPredmete = 0;
            if (brojPoenaPredmeta[i] == 100)
            {
                indexPrikazaPoenaZaPredmete = 0;
            }
            if (brojPoenaPredmeta[i] == 150)
            {
                indexPrikazaPoenaZaPredmete = 1;
            }
            if (brojPoenaPredmeta[i] == 250)
            {
                indexPrikazaPoenaZaPredmete = 2;
            }
            prikazPoena[i] = Instantiate(mustraPrikazPoena[indexPrikazaPoenaZaPredmete], new Vector3(POEN_KOORDINATA_X[i], POEN_KOORDINATA_Y[i], 0), Quaternion.identity);
            // The hidden-location popup is shifted by both the camera X and the hidden Y offset,
            // unlike the hidden objects themselves, which move only in X.
            prikazPoenaSkrivenaLokacija[i] = Instantiate(mustraPrikazPoena[indexPrikazaPoenaZaPredmete], new Vector3(POEN_KOORDINATA_X[i] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, POEN_KOORDINATA_Y[i] - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0), Quaternion.identity);
        }
        // The number of point stars per pool comes from BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU.
        // All of them are parked at (0, 0, 1) until used.
        for (int i = 0; i < BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU; i++)
        {
            prikazZvezdicaPoen[i] = Instantiate(mustraZvezdicaPoen, new Vector3(0, 0, 1), Quaternion.identity);

            prikazZvezdicaPoenSkrivenaLokacija[i] = Instantiate(mustraZvezdicaPoen, new Vector3(0, 0, 1), Quaternion.identity);
        }

        // Each heart and anchor index gets two instances at the same spot, and each index uses its
        // own prefab.
        for (int i = 0; i < 3; i++)
        {
            srce[i] = Instantiate(mustraSrce[i], new Vector3(SRCE_KOORDINATA_X[i], SRCE_KOORDINATA_Y[i], 0), Quaternion.identity);
            srceCelo[i] = Instantiate(mustraSrceCelo[i], new Vector3(SRCE_KOORDINATA_X[i], SRCE_KOORDINATA_Y[i], 0), Quaternion.identity);
        }

        for (int i = 0; i < 3; i++)
        {
            sidro[i] = Instantiate(mustraSidro[i], new Vector3(SIDRO_KOORDINATA_X[i], SIDRO_KOORDINATA_Y[i], 0), Quaternion.identity);
            sidroCelo[i] = Instantiate(mustraSidroCelo[i], new Vector3(SIDRO_KOORDINATA_X[i], SIDRO_KOORDINATA_Y[i], 0), Quaternion.identity);

            // The three anchor indicators for the ship collection are placed by their own
            // coordinate tables, separate from the anchors hidden in the scene.
            prikazSidraZaBrodove[i] = Instantiate(mustraPrikazSidraZaBrodove[i], new Vector3(PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X[i], PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[i], 0), Quaternion.identity);
        }

        // All nine animal pictures and three ship pictures start at the same point near the bottom
        // of the screen (Y -500). The animals share X -735 and the ships share BROD_KOORDINATA_X.
        for (int i = 0; i < 9; i++)
        {
            zivotinje[i] = Instantiate(mustraZivotinje[i], new Vector3(-735, -500, 0), Quaternion.identity);
        }

        for (int i = 0; i < 3; i++)
        {
            brodovi[i] = Instantiate(mustraBrodovi[i], new Vector3(BROD_KOORDINATA_X, -500, 0), Quaternion.identity);
        }

        // Hearts use the same 100/150/250 mapping to prefabs 0/1/2 as the objects, with the
        // default 0 for any other value. The heart and anchor point-star pools hold a literal 600
        // stars each, independent of BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU.
        for (int i = 0; i < 3; i++)
        {
            int indexPrikazaPoenaZaPredmete = 0;
            if (brojPoenaPredmetaSrce[i] == 100)
            {
                indexPrikazaPoenaZaPredmete = 0;
            }
            if (brojPoenaPredmetaSrce[i] == 150)
            {
                indexPrikazaPoenaZaPredmete = 1;
            }
            if (brojPoenaPredmetaSrce[i] == 250)
            {
                indexPrikazaPoenaZaPredmete = 2;
            }
            prikazPoenaSrce[i] = Instantiate(mustraPrikazPoena[indexPrikazaPoenaZaPredmete], new Vector3(POEN_SRCE_KOORDINATA_X[i], POEN_SRCE_KOORDINATA_Y[i], 0), Quaternion.identity);
        }
        for (int i = 0; i < 600; i++)
        {
            prikazZvezdicaPoenSrce[i] = Instantiate(mustraZvezdicaPoen, new Vector3(0, 0, 1), Quaternion.identity);
        }

        // Anchors pick their popup prefab the same way, using brojPoenaPredmetaSidro.
        for (int i = 0; i < 3; i++)
        {
            int indexPrikazaPoenaZaPredmete = 0;
            if (brojPoenaPredmetaSidro[i] == 100)
            {
                indexPrikazaPoenaZaPredmete = 0;
            }
            if (brojPoenaPredmetaSidro[i] == 150)
            {
                indexPrikazaPoenaZaPredmete = 1;
            }
            if (brojPoenaPredmetaSidro[i] == 250)
            {
                indexPrikazaPoenaZaPredmete = 2;
            }
            prikazPoenaSidro[i] = Instantiate(mustraPrikazPoena[indexPrikazaPoenaZaPredmete], new Vector3(POEN_SIDRO_KOORDINATA_X[i], POEN_SIDRO_KOORDINATA_Y[i], 0), Quaternion.identity);
        }
        for (int i = 0; i < 600; i++)
        {
            prikazZvezdicaPoenSidro[i] = Instantiate(mustraZvezdicaPoen, new Vector3(0, 0, 1), Quaternion.identity);
        }

        // Each dialog has a main copy and a hidden-location copy, shifted by the camera X and down
        // by KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE.
        leaveCurrentLevelPozadina = Instantiate(mustraLeaveCurrentLevelPozadina, new Vector3(0, 0, 0), Quaternion.identity);
        leaveCurrentLevelPozadinaSkrivenaLokacija = Instantiate(mustraLeaveCurrentLevelPozadina, new Vector3(POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, 0 - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0), Quaternion.identity);

        // The hidden-location Yes and No buttons use literal X values of 9865 and 10135, and the
        // main ones use constants, so the two pairs are positioned independently.
        leaveCurrentLevelYes = Instantiate(mustraLeaveCurrentLevelYes[0], new Vector3(LEAVE_CURRENT_LEVEL_YES_KOORDINATA_X, -160, 0), Quaternion.identity);
        leaveCurrentLevelYesSkrivenaLokacija = Instantiate(mustraLeaveCurrentLevelYes[0], new Vector3(9865, -160 - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0), Quaternion.identity);
        leaveCurrentLevelNo = Instantiate(mustraLeaveCurrentLevelNo[0], new Vector3(LEAVE_CURRENT_LEVEL_NO_KOORDINATA_X, -160, 0), Quaternion.identity);
        leaveCurrentLevelNoSkrivenaLokacija = Instantiate(mustraLeaveCurrentLevelNo[0], new Vector3(10135, -160 - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0), Quaternion.identity);

        // The time's-up background and its try-again button follow the same pattern: a main copy
        // at the origin and a copy shifted by both hidden-location offsets.
        timesUpPozadina = Instantiate(mustraTimesUpPozadina, new Vector3(0, 0, 0), Quaternion.identity);
        timesUpPozadinaSkrivenaLokacija = Instantiate(mustraTimesUpPozadina, new Vector3(POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, 0 - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0), Quaternion.identity);

        timesUpTryAgain = Instantiate(mustraTimesUpTryAgain[0], new Vector3(0, TIMES_UP_TRY_AGAIN_KOORDINATA_Y, 0), Quaternion.identity);
        timesUpTryAgainSkrivenaLokacija = Instantiate(mustraTimesUpTryAgain[0], new Vector3(POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, TIMES_UP_TRY_AGAIN_KOORDINATA_Y - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0), Quaternion.identity);

        // Each finish star slot holds two instances at the same spot: a ghost from prefab 0, plus
        // a filled star from prefab 1, 2 or 3 for objects, hearts and anchors.
        levelFinishedPozadina = Instantiate(mustraLevelFinishedPozadina, new Vector3(0, 0, 0), Quaternion.identity);
        levelFinishedZvezdicaPredmetiGhost = Instantiate(mustraLevelFinishedZvezdica[0], new Vector3(LEVEL_FINISHED_ZVEZDICA_PREDMETI_KOORDINATA_X, -75, 0), Quaternion.identity);
        levelFinishedZvezdicaSrceGhost = Instantiate(mustraLevelFinishedZvezdica[0], new Vector3(0, -75, 0), Quaternion.identity);
        levelFinishedZvezdicaSidroGhost = Instantiate(mustraLevelFinishedZvezdica[0], new Vector3(100, -75, 0), Quaternion.identity);
        levelFinishedZvezdicaPredmeti = Instantiate(mustraLevelFinishedZvezdica[1], new Vector3(LEVEL_FINISHED_ZVEZDICA_PREDMETI_KOORDINATA_X, -75, 0), Quaternion.identity);
        levelFinishedZvezdicaSrce = Instantiate(mustraLevelFinishedZvezdica[2], new Vector3(0, -75, 0), Quaternion.identity);
        levelFinishedZvezdicaSidro = Instantiate(mustraLevelFinishedZvezdica[3], new Vector3(100, -75, 0), Quaternion.identity);
        levelFinishedContinue = Instantiate(mustraLevelFinishedContinue[0], new Vector3(0, -200, 0), Quaternion.identity);

        // The watch-out and relaxed-mode dialogs put their hidden copies at literal X values
        // (10687, 10697, 10597, 10357), not at the camera constant plus the main X.
        watchOutPozadina = Instantiate(mustraWatchOutPozadina, new Vector3(687, 50, 0), Quaternion.identity);
        watchOutPozadinaSkrivenaLokacija = Instantiate(mustraWatchOutPozadina, new Vector3(10687, 50 - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0), Quaternion.identity);
        watchOutOK = Instantiate(mustraWatchOutOK[0], new Vector3(687, WATCH_OUT_OK_KOORDINATA_Y, 0), Quaternion.identity);
        watchOutOKSkrivenaLokacija = Instantiate(mustraWatchOutOK[0], new Vector3(10687, WATCH_OUT_OK_KOORDINATA_Y - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0), Quaternion.identity);
        watchOutStrelica = Instantiate(mustraWatchOutStrelica, new Vector3(697, 420, 0), Quaternion.identity);
        // Both arrows are turned 180 degrees around Z after creation, because Instantiate gave
        // them no rotation.
        watchOutStrelica.transform.localEulerAngles = new Vector3(0, 0, 180);
        watchOutStrelicaSkrivenaLokacija = Instantiate(mustraWatchOutStrelica, new Vector3(10697, 420 - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0), Quaternion.identity);
        watchOutStrelicaSkrivenaLokacija.transform.localEulerAngles = new Vector3(0, 0, 180);

        relaxedModePozadina = Instantiate(mustraRelaxedModePozadina, new Vector3(597, 50, 0), Quaternion.identity);
        relaxedModePozadinaSkrivenaLokacija = Instantiate(mustraRelaxedModePozadina, new Vector3(10597, 50 - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0), Quaternion.identity);
        relaxedModeOK = Instantiate(mustraRelaxedModeOK[0], new Vector3(597, -210, 0), Quaternion.identity);
        relaxedModeOKSkrivenaLokacija = Instantiate(mustraRelaxedModeOK[0], new Vector3(10597, -210 - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0), Quaternion.identity);
        // The hidden-location toggle is a sprite, not a UI Toggle. It sits 42 units higher than
        // the toggle Y minus the hidden offset.
        relaxedModeToggleSkrivenaLokacija = Instantiate(mustraRelaxedModeToggleSkrivenaLokacija[0], new Vector3(10357, RELAXED_MODE_TOGLE_KOORDINATA_Y - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE + 42, 0), Quaternion.identity);

        levelTimedRelaxedModeToggle.transform.localPosition = new Vector3(RELAXED_MODE_TOGLE_KOORDINATA_X, RELAXED_MODE_TOGLE_KOORDINATA_Y, 0);
        // A mode of 0 turns the UI toggle off and gives the sprite the prefab 0 look. Any other
        // value turns it on and uses prefab 1, so both toggles always show the same state.
        if (currentPlayerTimedRelaxedMode == 0)
        {
            levelTimedRelaxedModeToggle.isOn = false;
            relaxedModeToggleSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraRelaxedModeToggleSkrivenaLokacija[0].GetComponent<SpriteRenderer>().sprite;
        }
        else
        {
            levelTimedRelaxedModeToggle.isOn = true;
            relaxedModeToggleSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraRelaxedModeToggleSkrivenaLokacija[1].GetComponent<SpriteRenderer>().sprite;
        }

        // Every score star starts at the score badge position and every time star at the time
        // badge. Their counts come from the MAX_BROJ constants.
        for (int i = 0; i < MAX_BROJ_ZVEZDICA_IZ_SCORE_LEVEL_COMPLETED; i++)
        {
            zvezdicaScore[i] = Instantiate(mustraZvezdicaScore, new Vector3(POCETNA_POZICIJA_ZVEZDICE_IZ_SCORE_KOORDINATA_X, 544, 0), Quaternion.identity);
        }
        for (int i = 0; i < MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED; i++)
        {
            zvezdicaTime[i] = Instantiate(mustraZvezdicaTime, new Vector3(697, 544, 0), Quaternion.identity);
        }
        // The completion texts form a grid: labels at X -200 and counts at X 255, in rows at Y
        // 125, 65 and 5.
        textLevelCompletedPoints.transform.localPosition = new Vector3(TEXT_LEVEL_COMPLETED_POINTS_KOORDINATA_X, 125, 0);
        textLevelCompletedTextPoints.transform.localPosition = new Vector3(-200, 125, 0);
        textLevelCompletedBrojNadjenihSrcaText.transform.localPosition = new Vector3(-200, 65, 0);
        textLevelCompletedBrojNadjenihSrcaBroj.transform.localPosition = new Vector3(255, 65, 0);
        textLevelCompletedBrojNadjenihSidraText.transform.localPosition = new Vector3(-200, 5, 0);
        textLevelCompletedBrojNadjenihSidraBroj.transform.localPosition = new Vector3(255, 5, 0);


        // The empty-click catchers take their positions from fields rather than constants, one for
        // the main scene and one for the hidden location.
        klikUPrazno = Instantiate(mustraKlikUPrazno, new Vector3(klikUPraznoKoordinataX, klikUPraznoKoordinataY, 0), Quaternion.identity);
        klikUPraznoSkriveneLokacije = Instantiate(mustraKlikUPrazno, new Vector3(klikUPraznoSkriveneLokacijeKoordinataX, klikUPraznoSkriveneLokacijeKoordinataY, 0), Quaternion.identity);
        
        podlogaZaPrikazZivotinja = Instantiate(mustraPodlogaZaPrikazZivotinja, new Vector3(15, 0, 0), Quaternion.identity);

        zivotinjeStrelicaPrevious = Instantiate(mustraZivotinjeStrelicaPrevious[0], new Vector3(-870, 0, 0), Quaternion.identity);
        zivotinjeStrelicaNext = Instantiate(mustraZivotinjeStrelicaNext[0], new Vector3(870, 0, 0), Quaternion.identity);
        zivotinjeBack = Instantiate(mustraZivotinjeBack[0], new Vector3(-5, -500, 0), Quaternion.identity);
        // Every animal gets an album picture and a silhouette at the same spot, taken from
        // pozicijaZivotinjeX/Y. Both arrays must hold UKUPAN_BROJ_SVIH_ZIVOTINJA entries.
        for (int i = 0; i < UKUPAN_BROJ_SVIH_ZIVOTINJA; i++)
        {
            zivotinjeAlbum[i] = Instantiate(mustraZivotinjeAlbum[i], new Vector3(pozicijaZivotinjeX[i], pozicijaZivotinjeY[i], 0), Quaternion.identity);
            zivotinjeAlbumSilueta[i] = Instantiate(mustraZivotinjeAlbumSilueta[i], new Vector3(pozicijaZivotinjeX[i], pozicijaZivotinjeY[i], 0), Quaternion.identity);
        }

        // Only one page of name labels exists. Each label sits 140 units below its slot, using the
        // first page's positions.
        for (int i = 0; i < BROJ_ZIVOTINJA_PO_STRANICI; i++)
        {
            ispisImenaZivotinja[i].transform.localPosition = new Vector3(pozicijaZivotinjeX[i], pozicijaZivotinjeY[i] - 140, 0);
        }

        // The scale is reset to 1 on every picture and silhouette, whatever scale the prefab
        // carries.
        for (int i = 0; i < UKUPAN_BROJ_SVIH_ZIVOTINJA; i++)
        {
            zivotinjeAlbum[i].transform.localScale = new Vector3(1, 1, 1);
            zivotinjeAlbumSilueta[i].transform.localScale = new Vector3(1, 1, 1);
        }

        podlogaZaPrikazBrodova = Instantiate(mustraPodlogaZaPrikazBrodova, new Vector3(15, 0, 0), Quaternion.identity);

        brodoviStrelicaPrevious = Instantiate(mustraBrodoviStrelicaPrevious[0], new Vector3(-870, 0, 0), Quaternion.identity);
        brodoviStrelicaNext = Instantiate(mustraBrodoviStrelicaNext[0], new Vector3(870, 0, 0), Quaternion.identity);
        brodoviBack = Instantiate(mustraBrodoviBack[0], new Vector3(-5, -500, 0), Quaternion.identity);
        // The ship album uses literal counts: 60 pictures with silhouettes, and 12 name labels
        // placed 140 units below the first 12 slots.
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
            brodoviAlbum[i].transform.localScale = new Vector3(1, 1, 1);
            brodoviAlbumSilueta[i].transform.localScale = new Vector3(1, 1, 1);
        }

        // The reward picture panel, its OK button and the text share Y -178 for the button row.
        // The text is an existing object moved into place.
        levelFinishedDobijenaSlikaPozadina = Instantiate(mustraLevelFinishedDobijenaSlikaPozadina[0], new Vector3(0, 60, 0), Quaternion.identity);
        levelFinishedDobijenaSlikaOK = Instantiate(mustraLevelFinishedDobijenaSlikaOK[0], new Vector3(LEVEL_FINISHED_DOBIJENA_SLIKA_OK_KOORDINATA_X, -178, 0), Quaternion.identity);
        levelFinishedIspisTextaYouGotAPicture.transform.localPosition = new Vector3(LEVEL_FINISHED_DOBIJENA_SLIKA_TEXT_KOORDINATA_X, -178, 0);

    }
}
