/*
 * Builds every scene object for one level at startup by cloning prefab fields (the ones named with
 * the mustra prefix) with Instantiate and storing each clone in a field or array that other parts
 * of the class read. GamePlayUcitaj first runs six helper calls, then creates the main field and
 * its hidden background. It then creates per-object markers, point displays, pools of star
 * sprites, dialogs, the animal and ship albums, and level-finished panels. Many objects get a twin
 * for the hidden location, shifted right by POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU and often down
 * by KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE. The method also places existing UI Text and Toggle
 * components by setting their localPosition.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

public partial class Level09 : MonoBehaviour
{
  /// <summary>
  /// Instantiates and positions everything in one pass and returns nothing. Every array it fills is
  /// indexed directly, so each one and each prefab array must already hold at least as many slots
  /// as the loop bounds below use, such as 40 objects, 600 star sprites and 60 ships. Otherwise
  /// Instantiate indexing throws IndexOutOfRangeException partway through and leaves the scene half
  /// built.
  /// </summary>
  public void GamePlayUcitaj()
    {
        // These helpers run before any Instantiate call. The loops below read arrays such as
        // scaleIspisaPredmeta, pozicijaZivotinjeX and pozicijaBrodaX, so anything these calls
        // prepare must be in place first.
        PreuzmiPocetnePozicijePredmeta();
        PostaviSkaliranjeIspisaPredmeta();

        UzmiPozicijeZivotinja();
        UzmiImenaZivotinja();

        UzmiPozicijeBrodova();
        UzmiImenaBrodova();

        // Each Instantiate result is cast to GameObject because the prefab fields are passed as
        // they are and the clone is kept for later lookups.
        pozadina = (GameObject)Instantiate(mustraPozadina, new Vector3(0f, 0f, 0f), Quaternion.identity);

        // The hint pad, the hint sprite, slikaZaHint and the eight hint stars all share the point
        // (-923, -486), so they stack on one spot.
        podlogaZaHint = (GameObject)Instantiate(mustraPodlogaZaHint, new Vector3(-923f, -486f, 0), Quaternion.identity);

        hintHint = (GameObject)Instantiate(mustraHint[0], new Vector3(-923f, -486f, 0), Quaternion.identity);

        podlogaZaImenaPredmeta = (GameObject)Instantiate(mustraPodlogaZaImenaPredmeta, new Vector3(0f, -483f, 0), Quaternion.identity);

        // Two clones of the same zoom-in prefab sit at the same point. The second one is kept
        // separately for the hidden location.
        zoomIn = (GameObject)Instantiate(mustraZoomIn[0], new Vector3(928f, -460f, 0), Quaternion.identity);
        zoomInSkrivenaLokacija = (GameObject)Instantiate(mustraZoomIn[0], new Vector3(928f, -460f, 0), Quaternion.identity);

        backToMainMenu = (GameObject)Instantiate(mustraBackToMainMenu[0], new Vector3(928f, -531f, 0), Quaternion.identity);

        albumZivotinja = (GameObject)Instantiate(mustraAlbumZivotinja[0], new Vector3(-735f, ALBUM_ZIVOTINJA_KOORDINATA_Y, 0f), Quaternion.identity);
        albumBrodova = (GameObject)Instantiate(mustraAlbumBrodova[0], new Vector3(ALBUM_BROD_KOORDINATA_X, ALBUM_BROD_KOORDINATA_Y, 0f), Quaternion.identity);

        // Only the score and time backgrounds are cloned here. textScore and textTime are existing
        // components that are just moved to fixed local positions next to them.
        score = (GameObject)Instantiate(mustraScore, new Vector3(POCETNA_POZICIJA_ZVEZDICE_IZ_SCORE_KOORDINATA_X, 544f, 0f), Quaternion.identity);
        textScore.transform.localPosition = new Vector3(-887f, 491f, 0);
        time = (GameObject)Instantiate(mustraTime, new Vector3(697f, 544f, 0f), Quaternion.identity);
        textTime.transform.localPosition = new Vector3(587f, 491f, 0);

        // The port and its cheat circle share the port coordinates, so the circle overlays the
        // port exactly.
        portDoSkrivenePozadine = (GameObject)Instantiate(mustraPortDoSkrivenePozadine[0], new Vector3(PORT_DO_SKRIVENE_POZADINE_KOORDINATA_X, PORT_DO_SKRIVENE_POZADINE_KOORDINATA_Y, 0f), Quaternion.identity);
        krugZaVaranjePortaSkrivenePozadine = (GameObject)Instantiate(mustraKrugZaVaranje, new Vector3(PORT_DO_SKRIVENE_POZADINE_KOORDINATA_X, PORT_DO_SKRIVENE_POZADINE_KOORDINATA_Y, 0f), Quaternion.identity);
        
        // The hidden background and its frame are centred horizontally on the hidden-background
        // camera X, at Y zero.
        skrivenaPozadina = (GameObject)Instantiate(mustraSkrivenaPozadina, new Vector3(POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, 0, 0), Quaternion.identity);
        okvirSkrivenePozadine = (GameObject)Instantiate(mustraOkvirSkrivenePozadine, new Vector3(POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, 0, 0), Quaternion.identity);

        // Creates a pool of 30 star objects, all starting on the port position.
        for (int i=0; i < 30; i++)
        {
            zvezdiceZaPortDoSkrivenePozadine[i] = (GameObject)Instantiate(mustraZvezdiceZaPortDoSkrivenePozadine, new Vector3(PORT_DO_SKRIVENE_POZADINE_KOORDINATA_X, PORT_DO_SKRIVENE_POZADINE_KOORDINATA_Y, 0f), Quaternion.identity);

        }

        // Creates a second, separate pool of 10 stars from the same prefab, also on the port.
        for (int i = 0; i < 10; i++)
        {
            ppZvezdiceZaPortDoSkrivenePozadine[i] = (GameObject)Instantiate(mustraZvezdiceZaPortDoSkrivenePozadine, new Vector3(PORT_DO_SKRIVENE_POZADINE_KOORDINATA_X, PORT_DO_SKRIVENE_POZADINE_KOORDINATA_Y, 0f), Quaternion.identity);

        }


        // Objects 0 to 29 belong to the main field and use their coordinates unchanged. Each gets
        // two clones at the same spot, one from mustraPredmeti and one from mustraPredmetiCeli.
        for (int i = 0; i < 30; i++)
        {
            predmeti[i] = (GameObject)Instantiate(mustraPredmeti[i], new Vector3(PREDMET_KOORDINATA_X[i], PREDMET_KOORDINATA_Y[i], 0f), Quaternion.identity);
            predmetiCeli[i] = (GameObject)Instantiate(mustraPredmetiCeli[i], new Vector3(PREDMET_KOORDINATA_X[i], PREDMET_KOORDINATA_Y[i], 0f), Quaternion.identity);
        }

        // Objects 30 to 39 sit on the hidden background, so only their X is shifted by the camera
        // X. Unlike the dialog copies further down, their Y is left unshifted.
        for (int i = 30; i < 40; i++)
        {
            predmeti[i] = (GameObject)Instantiate(mustraPredmeti[i], new Vector3(PREDMET_KOORDINATA_X[i] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, PREDMET_KOORDINATA_Y[i], 0f), Quaternion.identity);
            predmetiCeli[i] = (GameObject)Instantiate(mustraPredmetiCeli[i], new Vector3(PREDMET_KOORDINATA_X[i] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, PREDMET_KOORDINATA_Y[i], 0f), Quaternion.identity);
        }

        // Creates circles for objects 0 to 29 at the unshifted positions. The loop bound keeps i
        // below 30, so every circle here ends up on sorting layer "New Layer 2".
        for (int i=0; i < 30; i++)
        {
            krugZaVaranje[i] = (GameObject)Instantiate(mustraKrugZaVaranje, new Vector3(PREDMET_KOORDINATA_X[i], PREDMET_KOORDINATA_Y[i], 0f), Quaternion.identity);
            if (i >= 30)
            {
                krugZaVaranje[i].GetComponent<Renderer>().sortingLayerName = "New Layer 4";
            }
            else
            {
                krugZaVaranje[i].GetComponent<Renderer>().sortingLayerName = "New Layer 2";
            }
        }

        // Creates circles for hidden objects 30 to 39, shifted by the camera X like the objects
        // themselves. The loop starts at 30, so each of these gets "New Layer 4".
        for (int i = 30; i < 40; i++)
        {
            krugZaVaranje[i] = (GameObject)Instantiate(mustraKrugZaVaranje, new Vector3(PREDMET_KOORDINATA_X[i] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, PREDMET_KOORDINATA_Y[i], 0f), Quaternion.identity);
            if (i >= 30)
            {
                krugZaVaranje[i].GetComponent<Renderer>().sortingLayerName = "New Layer 4";
            }
            else
            {
                krugZaVaranje[i].GetComponent<Renderer>().sortingLayerName = "New Layer 2";
            }
        }

        // Three heart circles use the same coordinates as the heart sprites created later, so each
        // circle lines up with its heart.
        for (int i = 0; i < 3; i++)
        {
            krugZaVaranjeSrce[i] = (GameObject)Instantiate(mustraKrugZaVaranjeSrce, new Vector3(SRCE_KOORDINATA_X[i], SRCE_KOORDINATA_Y[i], 0f), Quaternion.identity);
        }

        // Three anchor circles likewise match the anchor sprite coordinates.
        for (int i = 0; i < 3; i++)
        {
            krugZaVaranjeSidro[i] = (GameObject)Instantiate(mustraKrugZaVaranjeSidro, new Vector3(SIDRO_KOORDINATA_X[i], SIDRO_KOORDINATA_Y[i], 0f), Quaternion.identity);
        }

        // Six name plates are placed at the label coordinates plus
        // POMERAJ_Y_TABLE_ZA_PRIKAZ_PREDMETA, so each plate sits offset vertically from its text.
        for (int i = 0; i < 6; i++)
        {
            podlogaZaPrikazPredmeta[i] = (GameObject)Instantiate(mustraPodlogaZaPrikazPredmeta, new Vector3(TEXT_PREDMETA_KOORDINATA_X[i], TEXT_PREDMETA_KOORDINATA_Y[i] + POMERAJ_Y_TABLE_ZA_PRIKAZ_PREDMETA, 0f), Quaternion.identity);
        }

        // Only the first six entries of imenaSvihPredmeta are shown. Each label gets its own
        // horizontal scale from scaleIspisaPredmeta, while Y and Z stay at 1.
        for (int i = 0; i < 6; i++)
        {
            ispisPredmeta[i].text = imenaSvihPredmeta[i];
            ispisPredmeta[i].transform.localPosition = new Vector3(TEXT_PREDMETA_KOORDINATA_X[i], TEXT_PREDMETA_KOORDINATA_Y[i], 0f);
            ispisPredmeta[i].transform.localScale = new Vector3(scaleIspisaPredmeta[i], 1, 1);
        }

        // Counters 0 and 3 start as "0", then the localized separator, then 3. Counter 2 uses
        // UKUPAN_BROJ_PREDMETA_KOJI_SE_TRAZE as the total; if that were 30, it would read 0,
        // separator, 30. Counter 1 holds the stringITEMS label. All four are squeezed to 0.9 in X.
        ispisPreostalogBrojaPredmeta[0].text = "0" + stringZaLokalizacijuPrikazaKoseCrteZaBrojPredmeta + Convert.ToString(3);
        ispisPreostalogBrojaPredmeta[0].transform.localPosition = new Vector3(TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_X[0], TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_Y[0], 0f);
        ispisPreostalogBrojaPredmeta[0].transform.localScale = new Vector3(0.9f, 1.0f, 1.0f);
        ispisPreostalogBrojaPredmeta[1].text = stringITEMS;
        ispisPreostalogBrojaPredmeta[1].transform.localPosition = new Vector3(TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_X[1], TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_Y[1], 0f);
        ispisPreostalogBrojaPredmeta[1].transform.localScale = new Vector3(0.9f, 1.0f, 1.0f);
        ispisPreostalogBrojaPredmeta[2].text = "0" + stringZaLokalizacijuPrikazaKoseCrteZaBrojPredmeta + Convert.ToString(UKUPAN_BROJ_PREDMETA_KOJI_SE_TRAZE);
        ispisPreostalogBrojaPredmeta[2].transform.localPosition = new Vector3(TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_X[2], TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_Y[2], 0f);
        ispisPreostalogBrojaPredmeta[2].transform.localScale = new Vector3(0.9f, 1.0f, 1.0f);
        ispisPreostalogBrojaPredmeta[3].text = "0" + stringZaLokalizacijuPrikazaKoseCrteZaBrojPredmeta + Convert.ToString(3);
        ispisPreostalogBrojaPredmeta[3].transform.localPosition = new Vector3(TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_X[3], TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_Y[3], 0f);
        ispisPreostalogBrojaPredmeta[3].transform.localScale = new Vector3(0.9f, 1.0f, 1.0f);

        // The score text starts empty, and the time text starts with only stringTimeDveTacke and
        // no digits.
        textScore.text = string.Empty;

        textTime.text = stringTimeDveTacke;

        slikaZaHint.transform.localPosition = new Vector3(-923f, -486f, 0);
        // Each hint star's X and Y scale is the zoom value times its own size. For example, a zoom
        // of 2 and a size of 0.5 give a scale of 1. The Z scale is set to 0.
        for (int i = 0; i < 8; i++)
        {
            zvezdicaZaHint[i] = (GameObject)Instantiate(mustraZvezdicaZaHint, new Vector3(-923f, -486f, 0), Quaternion.identity);
            zvezdicaZaHint[i].transform.localScale = new Vector3((vrednostZumiranja * sizeZvezdiceZaHint[i]), (vrednostZumiranja * sizeZvezdiceZaHint[i]), 0f);
            // The hidden-location hint stars use a fixed X literal and the shifted Y. They are
            // scaled by vrednostZumiranjaSkrivenaLokacija instead of the main zoom value.
            zvezdicaZaHintSkriveneLokacije[i] = (GameObject)Instantiate(mustraZvezdicaZaHint, new Vector3(9077f, -486f - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0f), Quaternion.identity);
            zvezdicaZaHintSkriveneLokacije[i].transform.localScale = new Vector3((vrednostZumiranjaSkrivenaLokacija * sizeZvezdiceZaHint[i]), (vrednostZumiranjaSkrivenaLokacija * sizeZvezdiceZaHint[i]), 0f);
        }

        // Chooses the points prefab from each object's value: 100 selects index 0, 150 selects 1
        // and 250 selects 2. Any other value keeps the default 0, so it shows like 100.
        for (int i = 0; i < 40; i++)
        {
            int indeksMustra = 0;
            if (brojPoenaPredmeta[i] == 100) { indeksMustra = 0; }
            if (brojPoenaPredmeta[i] == 150) { indeksMustra = 1; }
            if (brojPoenaPredmeta[i] == 250) { indeksMustra = 2; }

            prikazPoena[i] = (GameObject)Instantiate(mustraPrikazPoena[indeksMustra], new Vector3(POEN_KOORDINATA_X[i], POEN_KOORDINATA_Y[i], 0f), Quaternion.identity);
            // The hidden twin is shifted right by the camera X and down by
            // KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, unlike the hidden objects themselves.
            prikazPoenaSkrivenaLokacija[i] = (GameObject)Instantiate(mustraPrikazPoena[indeksMustra], new Vector3(POEN_KOORDINATA_X[i] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, POEN_KOORDINATA_Y[i] - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0f), Quaternion.identity);
        }

        // The size of both star pools is BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU. Every star
        // starts at the origin with Z set to 1.
        for(int i=0; i< BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU; i++)
        {
            prikazZvezdicaPoen[i] = (GameObject)Instantiate(mustraZvezdicaPoen, new Vector3(0f, 0f, 1f), Quaternion.identity);
            prikazZvezdicaPoenSkrivenaLokacija[i] = (GameObject)Instantiate(mustraZvezdicaPoen, new Vector3(0f, 0f, 1f), Quaternion.identity);
        }

        // Each heart slot gets two clones at the same spot, one from mustraSrce and one from
        // mustraSrceCelo, taken from separate prefab arrays by index.
        for (int i = 0; i < 3; i++)
        {
            srce[i] = (GameObject)Instantiate(mustraSrce[i], new Vector3(SRCE_KOORDINATA_X[i], SRCE_KOORDINATA_Y[i], 0f), Quaternion.identity);
            srceCelo[i] = (GameObject)Instantiate(mustraSrceCelo[i], new Vector3(SRCE_KOORDINATA_X[i], SRCE_KOORDINATA_Y[i], 0f), Quaternion.identity);
        }

        // Anchors follow the heart pattern and add a third clone per index at the separate
        // PRIKAZ_SIDRA_ZA_BRODOVE coordinates.
        for (int i = 0; i < 3; i++)
        {
            sidro[i] = (GameObject)Instantiate(mustraSidro[i], new Vector3(SIDRO_KOORDINATA_X[i], SIDRO_KOORDINATA_Y[i], 0f), Quaternion.identity);
            sidroCelo[i] = (GameObject)Instantiate(mustraSidroCelo[i], new Vector3(SIDRO_KOORDINATA_X[i], SIDRO_KOORDINATA_Y[i], 0f), Quaternion.identity);
            prikazSidraZaBrodove[i] = (GameObject)Instantiate(mustraPrikazSidraZaBrodove[i], new Vector3(PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X[i], PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[i], 0f), Quaternion.identity);
        }

        // All nine animal sprites are stacked at one point, which has the same X as the animal
        // album button.
        for (int i = 0; i < 9; i++)
        {
            zivotinje[i] = (GameObject)Instantiate(mustraZivotinje[i], new Vector3(-735f, -500f, 0f), Quaternion.identity);
        }

        // The three ship sprites are stacked at BROD_KOORDINATA_X, at the same Y of -500 as the
        // animals.
        for (int i = 0; i < 3; i++)
        {
            brodovi[i] = (GameObject)Instantiate(mustraBrodovi[i], new Vector3(BROD_KOORDINATA_X, -500f, 0f), Quaternion.identity);
        }

        // Uses the same 100, 150 and 250 to prefab-index mapping as the objects, but for hearts
        // only at main-field coordinates, with no hidden twin.
        for (int i = 0; i < 3; i++)
        {
            int indeksMustra = 0;
            if (brojPoenaPredmetaSrce[i] == 100) { indeksMustra = 0; }
            if (brojPoenaPredmetaSrce[i] == 150) { indeksMustra = 1; }
            if (brojPoenaPredmetaSrce[i] == 250) { indeksMustra = 2; }

            prikazPoenaSrce[i] = (GameObject)Instantiate(mustraPrikazPoena[indeksMustra], new Vector3(POEN_SRCE_KOORDINATA_X[i], POEN_SRCE_KOORDINATA_Y[i], 0f), Quaternion.identity);
        }

        // Creates a fixed pool of 600 star sprites for heart points, all at the origin with Z set
        // to 1.
        for (int i=0; i < 600; i++)
        {
            prikazZvezdicaPoenSrce[i] = (GameObject)Instantiate(mustraZvezdicaPoen, new Vector3(0f, 0f, 1f), Quaternion.identity);
        }


        // Uses the same points-prefab mapping for the three anchors.
        for (int i = 0; i < 3; i++)
        {
            int indeksMustra = 0;
            if (brojPoenaPredmetaSidro[i] == 100) { indeksMustra = 0; }
            if (brojPoenaPredmetaSidro[i] == 150) { indeksMustra = 1; }
            if (brojPoenaPredmetaSidro[i] == 250) { indeksMustra = 2; }

            prikazPoenaSidro[i] = (GameObject)Instantiate(mustraPrikazPoena[indeksMustra], new Vector3(POEN_SIDRO_KOORDINATA_X[i], POEN_SIDRO_KOORDINATA_Y[i], 0f), Quaternion.identity);
        }

        // Creates a second fixed pool of 600 stars, kept separate from the heart pool.
        for (int i = 0; i < 600; i++)
        {
            prikazZvezdicaPoenSidro[i] = (GameObject)Instantiate(mustraZvezdicaPoen, new Vector3(0f, 0f, 1f), Quaternion.identity);
        }

        // The leave-level dialog is created twice: once centred at the origin, and once at the
        // camera X with Y lowered by KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE.
        leaveCurrentLevelPozadina = (GameObject)Instantiate(mustraLeaveCurrentLevelPozadina, new Vector3(0f, 0f, 0f), Quaternion.identity);
        leaveCurrentLevelPozadinaSkrivenaLokacija = (GameObject)Instantiate(mustraLeaveCurrentLevelPozadina, new Vector3(POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, 0f - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0f), Quaternion.identity);

        // The main Yes and No buttons use the coordinate constants, while their hidden twins use
        // fixed X literals with the same shifted Y of -160.
        leaveCurrentLevelYes = (GameObject)Instantiate(mustraLeaveCurrentLevelYes[0], new Vector3(LEAVE_CURRENT_LEVEL_YES_KOORDINATA_X, -160, 0f), Quaternion.identity);
        
        leaveCurrentLevelYesSkrivenaLokacija = (GameObject)Instantiate(mustraLeaveCurrentLevelYes[0], new Vector3(9865f, -160f - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0f), Quaternion.identity);
        
        leaveCurrentLevelNo = (GameObject)Instantiate(mustraLeaveCurrentLevelNo[0], new Vector3(LEAVE_CURRENT_LEVEL_NO_KOORDINATA_X, -160, 0f), Quaternion.identity);
        leaveCurrentLevelNoSkrivenaLokacija = (GameObject)Instantiate(mustraLeaveCurrentLevelNo[0], new Vector3(10135f, -160f - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0f), Quaternion.identity);

        // The times-up background and Try Again button follow the same main-and-hidden pairing,
        // both shifted by the camera X and the Y constant.
        timesUpPozadina = (GameObject)Instantiate(mustraTimesUpPozadina, new Vector3(0f, 0f, 0f), Quaternion.identity);
        timesUpPozadinaSkrivenaLokacija = (GameObject)Instantiate(mustraTimesUpPozadina, new Vector3(POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, 0f - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0f), Quaternion.identity);
        timesUpTryAgain = (GameObject)Instantiate(mustraTimesUpTryAgain[0], new Vector3(0f, TIMES_UP_TRY_AGAIN_KOORDINATA_Y, 0f), Quaternion.identity);
        timesUpTryAgainSkrivenaLokacija = (GameObject)Instantiate(mustraTimesUpTryAgain[0], new Vector3(POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, TIMES_UP_TRY_AGAIN_KOORDINATA_Y - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0f), Quaternion.identity);

        // The level-finished panel exists only at the main location. Each of the three star slots
        // gets a clone of prefab 0 and a clone of its own prefab (1, 2 or 3) at the same point.
        levelFinishedPozadina = (GameObject)Instantiate(mustraLevelFinishedPozadina, new Vector3(0f, 0f, 0f), Quaternion.identity);
        levelFinishedZvezdicaPredmetiGhost = (GameObject)Instantiate(mustraLevelFinishedZvezdica[0], new Vector3(LEVEL_FINISHED_ZVEZDICA_PREDMETI_KOORDINATA_X, -75f, 0f), Quaternion.identity);
        levelFinishedZvezdicaSrceGhost = (GameObject)Instantiate(mustraLevelFinishedZvezdica[0], new Vector3(0f, -75f, 0f), Quaternion.identity);
        levelFinishedZvezdicaSidroGhost = (GameObject)Instantiate(mustraLevelFinishedZvezdica[0], new Vector3(100f, -75f, 0f), Quaternion.identity);
        levelFinishedZvezdicaPredmeti = (GameObject)Instantiate(mustraLevelFinishedZvezdica[1], new Vector3(LEVEL_FINISHED_ZVEZDICA_PREDMETI_KOORDINATA_X, -75f, 0f), Quaternion.identity);
        levelFinishedZvezdicaSrce = (GameObject)Instantiate(mustraLevelFinishedZvezdica[2], new Vector3(0f, -75f, 0f), Quaternion.identity);
        levelFinishedZvezdicaSidro = (GameObject)Instantiate(mustraLevelFinishedZvezdica[3], new Vector3(100f, -75f, 0f), Quaternion.identity);
        levelFinishedContinue = (GameObject)Instantiate(mustraLevelFinishedContinue[0], new Vector3(0f, -200f, 0f), Quaternion.identity);

        // The watch-out panel, OK button and arrow each get a main copy and a hidden copy at fixed
        // X literals with the shifted Y.
        watchOutPozadina = (GameObject)Instantiate(mustraWatchOutPozadina, new Vector3(687f, 50f, 0f), Quaternion.identity);
        watchOutPozadinaSkrivenaLokacija = (GameObject)Instantiate(mustraWatchOutPozadina, new Vector3(10687f, 50f - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0f), Quaternion.identity);

        watchOutOK = (GameObject)Instantiate(mustraWatchOutOK[0], new Vector3(687f, WATCH_OUT_OK_KOORDINATA_Y, 0f), Quaternion.identity);
        watchOutOKSkrivenaLokacija = (GameObject)Instantiate(mustraWatchOutOK[0], new Vector3(10687f, WATCH_OUT_OK_KOORDINATA_Y - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0f), Quaternion.identity);

        watchOutStrelica = (GameObject)Instantiate(mustraWatchOutStrelica, new Vector3(697f, 420f, 0f), Quaternion.identity);
        // Both arrows are rotated 180 degrees about Z after creation, because Instantiate was
        // given the identity rotation.
        watchOutStrelica.transform.localEulerAngles = new Vector3(0f, 0f, 180f);
        watchOutStrelicaSkrivenaLokacija = (GameObject)Instantiate(mustraWatchOutStrelica, new Vector3(10697f, 420f - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0f), Quaternion.identity);
        watchOutStrelicaSkrivenaLokacija.transform.localEulerAngles = new Vector3(0f, 0f, 180f);

        relaxedModePozadina = (GameObject)Instantiate(mustraRelaxedModePozadina, new Vector3(597f, 50f, 0f), Quaternion.identity);
        relaxedModePozadinaSkrivenaLokacija = (GameObject)Instantiate(mustraRelaxedModePozadina, new Vector3(10597f, 50f - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0f), Quaternion.identity);

        relaxedModeOK = (GameObject)Instantiate(mustraRelaxedModeOK[0], new Vector3(597f, -210f, 0f), Quaternion.identity);
        relaxedModeOKSkrivenaLokacija = (GameObject)Instantiate(mustraRelaxedModeOK[0], new Vector3(10597f, -210f - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0f), Quaternion.identity);

        // The hidden toggle sprite is placed 42 units above the shifted toggle Y. The real UI
        // Toggle is positioned with the unshifted constants.
        relaxedModeToggleSkrivenaLokacija = (GameObject)Instantiate(mustraRelaxedModeToggleSkrivenaLokacija[0], new Vector3(10357f, RELAXED_MODE_TOGLE_KOORDINATA_Y - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE + 42f, 0f), Quaternion.identity);
        levelTimedRelaxedModeToggle.transform.localPosition = new Vector3(RELAXED_MODE_TOGLE_KOORDINATA_X, RELAXED_MODE_TOGLE_KOORDINATA_Y, 0f);
        // A stored mode of 0 turns the toggle off and shows sprite 0. Any other value turns it on
        // and shows sprite 1, so the UI toggle and the hidden sprite always start in agreement.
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

        // Fills the score-star pool up to MAX_BROJ_ZVEZDICA_IZ_SCORE_LEVEL_COMPLETED, with every
        // star starting at the score background position.
        for (int i = 0; i < MAX_BROJ_ZVEZDICA_IZ_SCORE_LEVEL_COMPLETED; i++)
        {
            zvezdicaScore[i] = (GameObject)Instantiate(mustraZvezdicaScore, new Vector3(POCETNA_POZICIJA_ZVEZDICE_IZ_SCORE_KOORDINATA_X, 544f, 0f), Quaternion.identity);
        }

        // Fills the time-star pool up to its own maximum, with every star at the time background
        // position.
        for (int i = 0; i < MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED; i++)
        {
            zvezdicaTime[i] = (GameObject)Instantiate(mustraZvezdicaTime, new Vector3(697f, 544f, 0f), Quaternion.identity);
        }

        // The completed-level rows are stacked 60 units apart at Y values of 125, 65 and 5, with
        // labels at X -200 and heart and anchor counts at X 255.
        textLevelCompletedPoints.transform.localPosition = new Vector3(TEXT_LEVEL_COMPLETED_POINTS_KOORDINATA_X, 125f, 0f);
        textLevelCompletedTextPoints.transform.localPosition = new Vector3(-200f, 125f, 0f);

        textLevelCompletedBrojNadjenihSrcaText.transform.localPosition = new Vector3(-200f, 65f, 0f);
        textLevelCompletedBrojNadjenihSrcaBroj.transform.localPosition = new Vector3(255f, 65f, 0f);

        textLevelCompletedBrojNadjenihSidraText.transform.localPosition = new Vector3(-200f, 5f, 0f);
        textLevelCompletedBrojNadjenihSidraBroj.transform.localPosition = new Vector3(255f, 5f, 0f);

        // Two empty-click objects are created, one for the main field and one for the hidden
        // location, using coordinate fields instead of constants.
        klikUPrazno = (GameObject)Instantiate(mustraKlikUPrazno, new Vector3(klikUPraznoKoordinataX, klikUPraznoKoordinataY, 0.0f), Quaternion.identity);
        klikUPraznoSkriveneLokacije = (GameObject)Instantiate(mustraKlikUPrazno, new Vector3(klikUPraznoSkriveneLokacijeKoordinataX, klikUPraznoSkriveneLokacijeKoordinataY, 0.0f), Quaternion.identity);

        // The animal album page, with Previous, Next and Back buttons, is placed symmetrically
        // around X 0.
        podlogaZaPrikazZivotinja = (GameObject)Instantiate(mustraPodlogaZaPrikazZivotinja, new Vector3(15f, 0f, 0), Quaternion.identity);

        zivotinjeStrelicaPrevious = (GameObject)Instantiate(mustraZivotinjeStrelicaPrevious[0], new Vector3(-870f, 0f, 0), Quaternion.identity);
        zivotinjeStrelicaNext = (GameObject)Instantiate(mustraZivotinjeStrelicaNext[0], new Vector3(870f, 0f, 0), Quaternion.identity);
        zivotinjeBack = (GameObject)Instantiate(mustraZivotinjeBack[0], new Vector3(-5f, -500f, 0), Quaternion.identity);

        // Creates an album image and a silhouette at the same position for every animal, from two
        // prefab arrays indexed together.
        for (int i = 0; i < UKUPAN_BROJ_SVIH_ZIVOTINJA; i++)
        {
            zivotinjeAlbum[i] = (GameObject)Instantiate(mustraZivotinjeAlbum[i], new Vector3(pozicijaZivotinjeX[i], pozicijaZivotinjeY[i], 0f), Quaternion.identity);
            zivotinjeAlbumSilueta[i] = (GameObject)Instantiate(mustraZivotinjeAlbumSilueta[i], new Vector3(pozicijaZivotinjeX[i], pozicijaZivotinjeY[i], 0f), Quaternion.identity);
        }

        // Only BROJ_ZIVOTINJA_PO_STRANICI name labels exist. Each sits 140 units below the
        // position of the matching first-page animal.
        for (int i = 0; i < BROJ_ZIVOTINJA_PO_STRANICI; i++)
        {
            ispisImenaZivotinja[i].transform.localPosition = new Vector3(pozicijaZivotinjeX[i], pozicijaZivotinjeY[i] + (-140), 0f);
        }


        // Forces every album image and silhouette to unit scale, whatever the prefab's own scale
        // was.
        for (int i = 0; i < UKUPAN_BROJ_SVIH_ZIVOTINJA; i++)
        {
            zivotinjeAlbum[i].transform.localScale = new Vector3(1, 1, 1);
            zivotinjeAlbumSilueta[i].transform.localScale = new Vector3(1, 1, 1);
        }





        // The ship album repeats the animal album layout with ship prefabs and positions.
        podlogaZaPrikazBrodova = (GameObject)Instantiate(mustraPodlogaZaPrikazBrodova, new Vector3(15f, 0f, 0), Quaternion.identity);

        brodoviStrelicaPrevious = (GameObject)Instantiate(mustraBrodoviStrelicaPrevious[0], new Vector3(-870f, 0f, 0), Quaternion.identity);
        brodoviStrelicaNext = (GameObject)Instantiate(mustraBrodoviStrelicaNext[0], new Vector3(870f, 0f, 0), Quaternion.identity);
        brodoviBack = (GameObject)Instantiate(mustraBrodoviBack[0], new Vector3(-5f, -500f, 0), Quaternion.identity);
        // The loop bound 60 is a literal, so mustraBrodoviAlbum, mustraBrodoviAlbumSilueta and
        // both position arrays must each hold at least 60 entries.
        for (int i = 0; i < 60; i++)
        {
            brodoviAlbum[i] = (GameObject)Instantiate(mustraBrodoviAlbum[i], new Vector3(pozicijaBrodaX[i], pozicijaBrodaY[i], 0f), Quaternion.identity);
            brodoviAlbumSilueta[i] = (GameObject)Instantiate(mustraBrodoviAlbumSilueta[i], new Vector3(pozicijaBrodaX[i], pozicijaBrodaY[i], 0f), Quaternion.identity);
        }
        
        // Twelve ship name labels are placed 140 units below the first twelve ship positions.
        for (int i = 0; i < 12; i++)
        {
            ispisImenaBrodova[i].transform.localPosition = new Vector3(pozicijaBrodaX[i], pozicijaBrodaY[i] + (-140), 0f);
        }

        for (int i = 0; i < 60; i++)
        {
            brodoviAlbum[i].transform.localScale = new Vector3(1, 1, 1);
            brodoviAlbumSilueta[i].transform.localScale = new Vector3(1, 1, 1);
        }

        // Creates the reward-picture popup and its OK button. The "you got a picture" text is
        // aligned on the same Y of -178 as the button.
        levelFinishedDobijenaSlikaPozadina = (GameObject)Instantiate(mustraLevelFinishedDobijenaSlikaPozadina[0], new Vector3(0f, 60f, 0f), Quaternion.identity);
        levelFinishedDobijenaSlikaOK = (GameObject)Instantiate(mustraLevelFinishedDobijenaSlikaOK[0], new Vector3(LEVEL_FINISHED_DOBIJENA_SLIKA_OK_KOORDINATA_X, -178f, 0f), Quaternion.identity);
        levelFinishedIspisTextaYouGotAPicture.transform.localPosition = new Vector3 (LEVEL_FINISHED_DOBIJENA_SLIKA_TEXT_KOORDINATA_X, -178f, 0f);
    }




}
