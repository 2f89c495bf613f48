/*
 * Builds every object that the level's gameplay scene needs. It runs six preparation calls, then
 * clones each prefab field (named mustra…) with Instantiate at fixed coordinates and stores each
 * clone in the matching field or array, which the rest of the partial class reads. It also places
 * the scene's existing UI Text and Toggle elements by localPosition and gives them their starting
 * text. Many objects are built twice. The second copy, named …SkrivenaLokacija, is shifted right
 * by POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU and, for pop-up panels, down by
 * KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, so it sits in the hidden area. Call it once per load,
 * because each call adds new clones and overwrites the stored references.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public partial class Level11: MonoBehaviour
{
    /// <summary>
    /// Every array written here must already be allocated with at least the length its loop uses:
    /// 40 for predmeti, predmetiCeli, krugZaVaranje and prikazPoena, 600 for both star pools of
    /// hearts and anchors, and 60 for the ship album. Otherwise Instantiate's result cannot be
    /// stored and the index throws.
    /// </summary>
    public void GamePlayUcitaj()
    {
        // These six calls come before any Instantiate. Later loops read scaleIspisaPredmeta,
        // imenaSvihPredmeta, pozicijaZivotinjeX/Y and pozicijaBrodaX/Y, so whatever fills those
        // arrays must have run by then.
        PreuzmiPocetnePozicijePredmeta();
        PostaviSkaliranjeIspisaPredmeta();
        UzmiPozicijeZivotinja();
        UzmiImenaZivotinja();
        UzmiPozicijeBrodova();
        UzmiImenaBrodova();

        // Instantiate is given a world position and Quaternion.identity, so each clone starts
        // unrotated at exactly the coordinates written in the call.
        pozadina = Instantiate(mustraPozadina, new Vector3(0f, 0f, 0f), Quaternion.identity);
        // The hint plate, the first hint sprite, slikaZaHint and the eight hint stars all share
        // the point (-923, -486), so they stack on one spot in the lower-left corner.
        podlogaZaHint = Instantiate(mustraPodlogaZaHint, new Vector3(-923f, -486f, 0f), Quaternion.identity);
        hintHint = Instantiate(mustraHint[0], new Vector3(-923f, -486f, 0f), Quaternion.identity);
        podlogaZaImenaPredmeta = Instantiate(mustraPodlogaZaImenaPredmeta, new Vector3(0f, -483f, 0f), Quaternion.identity);
        
        // Two clones of the same zoom prefab are placed on the same spot. One serves the main
        // scene and the other the hidden location, so each can be changed separately.
        zoomIn = Instantiate(mustraZoomIn[0], new Vector3(928f, -460f, 0f), Quaternion.identity);
        zoomInSkrivenaLokacija = Instantiate(mustraZoomIn[0], new Vector3(928f, -460f, 0f), Quaternion.identity);

        // The back button sits 71 units below the zoom button at the same X of 928.
        backToMainMenu = Instantiate(mustraBackToMainMenu[0], new Vector3(928f, -531f, 0), Quaternion.identity);
        albumZivotinja = Instantiate(mustraAlbumZivotinja[0], new Vector3(-735f, ALBUM_ZIVOTINJA_KOORDINATA_Y, 0f), Quaternion.identity);
        albumBrodova = Instantiate(mustraAlbumBrodova[0], new Vector3(ALBUM_BROD_KOORDINATA_X, ALBUM_BROD_KOORDINATA_Y, 0f), Quaternion.identity);
        // The score and time sprites are clones placed in world space. Their Text labels are
        // existing UI objects, so they are moved with localPosition relative to their parent
        // instead.
        score = Instantiate(mustraScore, new Vector3(POCETNA_POZICIJA_ZVEZDICE_IZ_SCORE_KOORDINATA_X, 544f, 0f), Quaternion.identity);
        this.textScore.transform.localPosition = new Vector3(-887f, 491f, 0f);
        time = Instantiate(mustraTime, new Vector3(697f, 544f, 0f), Quaternion.identity);
        this.textTime.transform.localPosition = new Vector3(587f, 491f, 0f);
        // The port button, its tap circle and all 40 port stars start on the same point,
        // (PORT_DO_SKRIVENE_POZADINE_KOORDINATA_X, PORT_DO_SKRIVENE_POZADINE_KOORDINATA_Y).
        portDoSkrivenePozadine = Instantiate(mustraPortDoSkrivenePozadine[0], new Vector3(PORT_DO_SKRIVENE_POZADINE_KOORDINATA_X,
        PORT_DO_SKRIVENE_POZADINE_KOORDINATA_Y, 0f), Quaternion.identity);

        krugZaVaranjePortaSkrivenePozadine = Instantiate(mustraKrugZaVaranje, new Vector3(PORT_DO_SKRIVENE_POZADINE_KOORDINATA_X,
        PORT_DO_SKRIVENE_POZADINE_KOORDINATA_Y, 0f), Quaternion.identity);

        // The hidden background and its frame are centred at X =
        // POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU and Y = 0. The same X offset is added to
        // everything that belongs to that area.
        skrivenaPozadina = Instantiate(mustraSkrivenaPozadina, new Vector3(POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, 0f, 0f), Quaternion.identity);
        okvirSkrivenePozadine = Instantiate(mustraOkvirSkrivenePozadine, new Vector3(POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, 0f, 0f), Quaternion.identity);

        // This builds a pool of 30 stars, all cloned from one prefab and stacked on the port.
        for (int i = 0; i < 30; ++i)
        {
            zvezdiceZaPortDoSkrivenePozadine[i] = Instantiate(mustraZvezdiceZaPortDoSkrivenePozadine, new Vector3(
            PORT_DO_SKRIVENE_POZADINE_KOORDINATA_X, PORT_DO_SKRIVENE_POZADINE_KOORDINATA_Y, 0f), Quaternion.identity);
        }
        // A second pool of 10 stars comes from the same prefab and sits at the same point. It is
        // stored in its own array, separate from the 30 above.
        for (int i = 0; i < 10; ++i)
        {
            ppZvezdiceZaPortDoSkrivenePozadine[i] = Instantiate(mustraZvezdiceZaPortDoSkrivenePozadine, new Vector3(
            PORT_DO_SKRIVENE_POZADINE_KOORDINATA_X, PORT_DO_SKRIVENE_POZADINE_KOORDINATA_Y, 0f), Quaternion.identity);
        }

        // Items 0 to 29 belong to the main background. Each one gets a plain clone and a full
        // clone (predmetiCeli) placed at the same coordinates, so both stay aligned.
        for (int i = 0; i < 30; ++i)
        {
            predmeti[i] = Instantiate(mustraPredmeti[i], new Vector3(PREDMET_KOORDINATA_X[i], PREDMET_KOORDINATA_Y[i], 0f), Quaternion.identity);
            predmetiCeli[i] = Instantiate(mustraPredmetiCeli[i], new Vector3(PREDMET_KOORDINATA_X[i], PREDMET_KOORDINATA_Y[i], 0f), Quaternion.identity);
        }
        // Items 30 to 39 use the same coordinate tables as the first 30, plus the
        // hidden-background X offset. For example, an entry with PREDMET_KOORDINATA_X of 100 lands
        // at 100 + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU.
        for (int i = 30; i < 40; ++i)
        {
            predmeti[i] = Instantiate(mustraPredmeti[i], new Vector3(PREDMET_KOORDINATA_X[i] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, PREDMET_KOORDINATA_Y[i], 0f), Quaternion.identity);
            predmetiCeli[i] = Instantiate(mustraPredmetiCeli[i], new Vector3(PREDMET_KOORDINATA_X[i] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, PREDMET_KOORDINATA_Y[i], 0f), Quaternion.identity);
        }


        // Each item gets an invisible-looking tap circle from mustraKrugZaVaranje, placed on the
        // item's coordinates. It gets a sorting layer by name, which must exist in the project's
        // sorting layers.
        for (int i = 0; i < 30; ++i)
        {
            krugZaVaranje[i] = Instantiate(mustraKrugZaVaranje, new Vector3(PREDMET_KOORDINATA_X[i], PREDMET_KOORDINATA_Y[i], 0), Quaternion.identity);

            if (i >= 30)
            {
                krugZaVaranje[i].GetComponent<Renderer>().sortingLayerName = "New Layer 4";
            }
            else
            {
                krugZaVaranje[i].GetComponent<Renderer>().sortingLayerName = "New Layer 2";
            }
        }
        // The tap circles for items 30 to 39 take the same X shift as those items, so each circle
        // stays over its object in the hidden area.
        for (int i = 30; i < 40; ++i)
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

        // Each of the three hearts and three anchors gets its own tap circle. They read the same
        // SRCE_ and SIDRO_ coordinate tables that place the hearts and anchors further down.
        for (int i = 0; i < 3; ++i)
        {
            krugZaVaranjeSrce[i] = Instantiate(mustraKrugZaVaranjeSrce, new Vector3(SRCE_KOORDINATA_X[i], SRCE_KOORDINATA_Y[i], 0), Quaternion.identity);
        }
        for (int i = 0; i < 3; ++i)
        {
            krugZaVaranjeSidro[i] = Instantiate(mustraKrugZaVaranjeSidro, new Vector3(SIDRO_KOORDINATA_X[i], SIDRO_KOORDINATA_Y[i], 0), Quaternion.identity);
        }

        // The six item-name plates are raised by POMERAJ_Y_TABLE_ZA_PRIKAZ_PREDMETA relative to
        // the text rows they back.
        for (int i = 0; i < 6; ++i)
        {
            podlogaZaPrikazPredmeta[i] = Instantiate(mustraPodlogaZaPrikazPredmeta, new Vector3(TEXT_PREDMETA_KOORDINATA_X[i], TEXT_PREDMETA_KOORDINATA_Y[i] + POMERAJ_Y_TABLE_ZA_PRIKAZ_PREDMETA, 0f), Quaternion.identity);
        }

        for (int i = 0; i < 6; ++i)
        {
            // Only the first six names are written here, one per visible slot. The slots need
            // ispisPredmeta to hold at least six Text elements and imenaSvihPredmeta to hold at
            // least six strings.
            ispisPredmeta[i].text = imenaSvihPredmeta[i];
            ispisPredmeta[i].transform.localPosition = new Vector3(TEXT_PREDMETA_KOORDINATA_X[i],
            TEXT_PREDMETA_KOORDINATA_Y[i], 0f);
            // Only X is scaled, by scaleIspisaPredmeta[i], which narrows or widens a name to fit
            // its slot. Y and Z stay at 1.
            ispisPredmeta[i].transform.localScale = new Vector3(scaleIspisaPredmeta[i], 1f, 1f);
        }

        // Counters start at zero. Entries 0 and 3 count out of UKUPAN_BROJ_SRCA and
        // UKUPAN_BROJ_SIDRA, and entry 2 counts out of UKUPAN_BROJ_PREDMETA_KOJI_SE_TRAZE. The
        // separator comes from the localized string, not a literal slash.
        ispisPreostalogBrojaPredmeta[0].text = "0" + stringZaLokalizacijuPrikazaKoseCrteZaBrojPredmeta + System.Convert.ToString(UKUPAN_BROJ_SRCA);
        this.ispisPreostalogBrojaPredmeta[0].transform.localPosition = new Vector3(TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_X[0],
        TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_Y[0], 0f);
        this.ispisPreostalogBrojaPredmeta[0].transform.localScale = new Vector3(0.9f, 1f, 1f);

        // Entry 1 holds the localized items label instead of a counter. All four entries are
        // squeezed to 0.9 on X.
        this.ispisPreostalogBrojaPredmeta[1].text = stringITEMS;
        this.ispisPreostalogBrojaPredmeta[1].transform.localPosition = new Vector3(TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_X[1],
        TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_Y[1], 0f);
        this.ispisPreostalogBrojaPredmeta[1].transform.localScale = new Vector3(0.9f, 1f, 1f);

        this.ispisPreostalogBrojaPredmeta[2].text = "0" + stringZaLokalizacijuPrikazaKoseCrteZaBrojPredmeta + System.Convert.ToString(UKUPAN_BROJ_PREDMETA_KOJI_SE_TRAZE);
        this.ispisPreostalogBrojaPredmeta[2].transform.localPosition = new Vector3(TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_X[2],
        TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_Y[2], 0f);
        this.ispisPreostalogBrojaPredmeta[2].transform.localScale = new Vector3(0.9f, 1f, 1f);

        this.ispisPreostalogBrojaPredmeta[3].text = "0" + stringZaLokalizacijuPrikazaKoseCrteZaBrojPredmeta + System.Convert.ToString(UKUPAN_BROJ_SIDRA);
        this.ispisPreostalogBrojaPredmeta[3].transform.localPosition = new Vector3(TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_X[3],
        TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_Y[3], 0f);
        this.ispisPreostalogBrojaPredmeta[3].transform.localScale = new Vector3(0.9f, 1f, 1f);

        // The score text starts empty. The time text shows only the localized "time:" label until
        // a value is added elsewhere.
        this.textScore.text = string.Empty;
        this.textTime.text = stringTimeDveTacke;
        slikaZaHint.transform.localPosition = new Vector3(-923f, -486f, 0);

        // This builds eight hint stars per location, all from one prefab.
        for (int i = 0; i < 8; ++i)
        {
            zvezdicaZaHint[i] = Instantiate(mustraZvezdicaZaHint, new Vector3(-923f, -486f, 0f), Quaternion.identity);
            // Each star's width and height are its own size multiplied by the current zoom. For
            // example, with a zoom of 2 and a size of 0.5 the scale is (1, 1, 0). Z is set to 0.
            zvezdicaZaHint[i].transform.localScale = new Vector3(vrednostZumiranja * sizeZvezdiceZaHint[i], vrednostZumiranja
            * sizeZvezdiceZaHint[i], 0f);

            // The hidden-location hint star sits at X 9077, which is the main hint's -923 moved
            // right by 10000, and at Y = -486 minus KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE. It is
            // scaled by the zoom value for the hidden location instead.
            zvezdicaZaHintSkriveneLokacije[i] = Instantiate(mustraZvezdicaZaHint, new Vector3(9077, -486f - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE,
            0f), Quaternion.identity);
            zvezdicaZaHintSkriveneLokacije[i].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija * sizeZvezdiceZaHint[i], vrednostZumiranjaSkrivenaLokacija
            * sizeZvezdiceZaHint[i], 0f);
        }

        // Each of the 40 items gets a points pop-up whose prefab is chosen by the item's point
        // value. The same pop-up is also cloned for the hidden location.
        for (int i = 0; i < 40; ++i)
        {
            int indexMustre = 0;
            // Only the values 100, 150 and 250 are mapped, to indexes 0, 1 and 2. For example, 150
            // picks mustraPrikazPoena[1]. Any other value keeps the default of 0 and shows the
            // 100-point prefab.
            if (brojPoenaPredmeta[i] == 100)
            {
                indexMustre = 0;
            }
            if (brojPoenaPredmeta[i] == 150)
            {
                indexMustre = 1;
            }
            if (brojPoenaPredmeta[i] == 250)
            {
                indexMustre = 2;
            }

            prikazPoena[i] = Instantiate(mustraPrikazPoena[indexMustre], new Vector3(
            POEN_KOORDINATA_X[i], POEN_KOORDINATA_Y[i], 0f), Quaternion.identity);

            // The hidden copy of each points pop-up is shifted right by the camera offset and down
            // by KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, using the same POEN_ tables as the main
            // copy.
            prikazPoenaSkrivenaLokacija[i] = Instantiate(mustraPrikazPoena[indexMustre], new Vector3(
            POEN_KOORDINATA_X[i] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, POEN_KOORDINATA_Y[i] - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0f), Quaternion.identity);
        }

        // One star is pooled per point taken off each second, for each location. All of them start
        // at the origin with Z = 1.
        for (int i = 0; i < BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU; ++i)
        {
            prikazZvezdicaPoen[i] = Instantiate(mustraZvezdicaPoen, new Vector3(0, 0, 1), Quaternion.identity);
            prikazZvezdicaPoenSkrivenaLokacija[i] = Instantiate(mustraZvezdicaPoen, new Vector3(0, 0, 1), Quaternion.identity);
        }

        // Every heart and anchor gets a broken and a whole (Celo) clone at the same point, so the
        // two images stay aligned.
        for (int i = 0; i < 3; ++i)
        {
            srce[i] = Instantiate(mustraSrce[i], new Vector3(SRCE_KOORDINATA_X[i], SRCE_KOORDINATA_Y[i], 0), Quaternion.identity);
            srceCelo[i] = Instantiate(mustraSrceCelo[i], new Vector3(SRCE_KOORDINATA_X[i], SRCE_KOORDINATA_Y[i], 0), Quaternion.identity);
        }

        for (int i = 0; i < 3; ++i)
        {
            sidro[i] = Instantiate(mustraSidro[i], new Vector3(SIDRO_KOORDINATA_X[i], SIDRO_KOORDINATA_Y[i], 0), Quaternion.identity);
            sidroCelo[i] = Instantiate(mustraSidroCelo[i], new Vector3(SIDRO_KOORDINATA_X[i], SIDRO_KOORDINATA_Y[i], 0), Quaternion.identity);
            // The anchor markers for the ship panel use their own coordinate tables, separate from
            // the anchors hidden in the scene.
            prikazSidraZaBrodove[i] = Instantiate(mustraPrikazSidraZaBrodove[i], new Vector3(PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X[i],
            PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[i], 0f), Quaternion.identity);
        }

        // Nine animal sprites are stacked at (-735, -500), the same X as the animal album button.
        for (int i = 0; i < 9; ++i)
        {
            zivotinje[i] = Instantiate(mustraZivotinje[i], new Vector3(-735f, -500f, 0f), Quaternion.identity);
        }

        // Three ship sprites are stacked at BROD_KOORDINATA_X, Y -500.
        for (int i = 0; i < 3; ++i)
        {
            brodovi[i] = Instantiate(mustraBrodovi[i], new Vector3(BROD_KOORDINATA_X, -500f, 0f), Quaternion.identity);
        }

        // Hearts pick their points prefab with the same mapping as the items: 100, 150 and 250 go
        // to 0, 1 and 2, and anything else goes to 0.
        for (int i = 0; i < 3; ++i)
        {
            int indexMustre = 0;
            if (brojPoenaPredmetaSrce[i] == 100)
            {
                indexMustre = 0;
            }
            if (brojPoenaPredmetaSrce[i] == 150)
            {
                indexMustre = 1;
            }
            if (brojPoenaPredmetaSrce[i] == 250)
            {
                indexMustre = 2;
            }

            prikazPoenaSrce[i] = Instantiate(mustraPrikazPoena[indexMustre], new Vector3(POEN_SRCE_KOORDINATA_X[i], POEN_SRCE_KOORDINATA_Y[i], 0), Quaternion.identity);
        }

        // A fixed pool of 600 point stars is kept for hearts. A second pool of the same size below
        // is kept for anchors.
        for (int i = 0; i < 600; ++i)
        {
            prikazZvezdicaPoenSrce[i] = Instantiate(mustraZvezdicaPoen, new Vector3(0, 0, 1), Quaternion.identity);
        }

        // Anchors use the same mapping as the items and hearts, here applied to
        // brojPoenaPredmetaSidro.
        for (int i = 0; i < 3; ++i)
        {
            int indexMustre = 0;
            if (brojPoenaPredmetaSidro[i] == 100)
            {
                indexMustre = 0;
            }
            if (brojPoenaPredmetaSidro[i] == 150)
            {
                indexMustre = 1;
            }
            if (brojPoenaPredmetaSidro[i] == 250)
            {
                indexMustre = 2;
            }

            prikazPoenaSidro[i] = Instantiate(mustraPrikazPoena[indexMustre], new Vector3(POEN_SIDRO_KOORDINATA_X[i], POEN_SIDRO_KOORDINATA_Y[i], 0), Quaternion.identity);
        }

        for (int i = 0; i < 600; ++i)
        {
            prikazZvezdicaPoenSidro[i] = Instantiate(mustraZvezdicaPoen, new Vector3(0, 0, 1), Quaternion.identity);
        }

        // The leave-level dialog exists twice. The copy at the hidden location is centred at the
        // camera offset and moved down by KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE.
        leaveCurrentLevelPozadina = Instantiate(mustraLeaveCurrentLevelPozadina, new Vector3(0f, 0f, 0f), Quaternion.identity);
        leaveCurrentLevelPozadinaSkrivenaLokacija = Instantiate(mustraLeaveCurrentLevelPozadina, new Vector3(POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, 0 - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0), Quaternion.identity);

        leaveCurrentLevelYes = Instantiate(mustraLeaveCurrentLevelYes[0], new Vector3(LEAVE_CURRENT_LEVEL_YES_KOORDINATA_X, -160f, 0f), Quaternion.identity);
        // The literal X values 9865 and 10135 place the hidden copies of the Yes and No buttons on
        // either side of the hidden dialog. Their Y is -160 minus the hidden Y offset.
        leaveCurrentLevelYesSkrivenaLokacija = Instantiate(mustraLeaveCurrentLevelYes[0], new Vector3(9865, -160f - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0), Quaternion.identity);
        leaveCurrentLevelNo = Instantiate(mustraLeaveCurrentLevelNo[0], new Vector3(LEAVE_CURRENT_LEVEL_NO_KOORDINATA_X, -160f, 0f), Quaternion.identity);
        leaveCurrentLevelNoSkrivenaLokacija = Instantiate(mustraLeaveCurrentLevelNo[0], new Vector3(10135, -160f - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0f), Quaternion.identity);

        timesUpPozadina = Instantiate(mustraTimesUpPozadina, new Vector3(0f, 0f, 0f), Quaternion.identity);
        timesUpPozadinaSkrivenaLokacija = Instantiate(mustraTimesUpPozadina, new Vector3(POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, 0 - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0), Quaternion.identity);
        // The try-again button keeps X 0 in the main scene, and in the hidden copy it takes the
        // camera offset. Both use TIMES_UP_TRY_AGAIN_KOORDINATA_Y.
        timesUpTryAgain = Instantiate(mustraTimesUpTryAgain[0], new Vector3(0f, TIMES_UP_TRY_AGAIN_KOORDINATA_Y, 0f), Quaternion.identity);
        timesUpTryAgainSkrivenaLokacija = Instantiate(mustraTimesUpTryAgain[0], new Vector3(POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, TIMES_UP_TRY_AGAIN_KOORDINATA_Y - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0f), Quaternion.identity);
        levelFinishedPozadina = Instantiate(mustraLevelFinishedPozadina, new Vector3(0f, 0f, 0f), Quaternion.identity);

        // The three ghost stars all use prefab 0 and sit at the same positions as the three real
        // stars, which use prefabs 1, 2 and 3. Each real star covers its ghost.
        levelFinishedZvezdicaPredmetiGhost = Instantiate(mustraLevelFinishedZvezdica[0], new Vector3(LEVEL_FINISHED_ZVEZDICA_PREDMETI_KOORDINATA_X, -75f, 0f), Quaternion.identity);
        levelFinishedZvezdicaSrceGhost = Instantiate(mustraLevelFinishedZvezdica[0], new Vector3(0f, -75f, 0f), Quaternion.identity);
        levelFinishedZvezdicaSidroGhost = Instantiate(mustraLevelFinishedZvezdica[0], new Vector3(100f, -75f, 0f), Quaternion.identity);

        levelFinishedZvezdicaPredmeti = Instantiate(mustraLevelFinishedZvezdica[1], new Vector3(LEVEL_FINISHED_ZVEZDICA_PREDMETI_KOORDINATA_X, -75f, 0f), Quaternion.identity);
        levelFinishedZvezdicaSrce = Instantiate(mustraLevelFinishedZvezdica[2], new Vector3(0f, -75f, 0f), Quaternion.identity);
        levelFinishedZvezdicaSidro = Instantiate(mustraLevelFinishedZvezdica[3], new Vector3(100f, -75f, 0f), Quaternion.identity);
        levelFinishedContinue = Instantiate(mustraLevelFinishedContinue[0], new Vector3(0f, -200f, 0f), Quaternion.identity);
        // The watch-out panel, its OK button and its arrow use X 687 and 697 in the main scene. In
        // the hidden copy they use those X values plus 10000, at the same Y minus the hidden
        // offset.
        watchOutPozadina = Instantiate(mustraWatchOutPozadina, new Vector3(687f, 50f, 0f), Quaternion.identity);
        watchOutPozadinaSkrivenaLokacija = Instantiate(mustraWatchOutPozadina, new Vector3(10687f, 50f - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0f), Quaternion.identity);
        watchOutOK = Instantiate(mustraWatchOutOK[0], new Vector3(687f, WATCH_OUT_OK_KOORDINATA_Y, 0f), Quaternion.identity);
        watchOutOKSkrivenaLokacija = Instantiate(mustraWatchOutOK[0], new Vector3(10687f, WATCH_OUT_OK_KOORDINATA_Y - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0f), Quaternion.identity);
        watchOutStrelica = Instantiate(mustraWatchOutStrelica, new Vector3(697f, 420f, 0f), Quaternion.identity);
        // The arrow is turned 180 degrees about Z, and this must happen after the clone is made,
        // because Instantiate was given the identity rotation.
        watchOutStrelica.transform.localEulerAngles = new Vector3(0, 0, 180);
        watchOutStrelicaSkrivenaLokacija = Instantiate(mustraWatchOutStrelica, new Vector3(10697, 420f - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0f), Quaternion.identity);
        watchOutStrelicaSkrivenaLokacija.transform.localEulerAngles = new Vector3(0, 0, 180);
        relaxedModePozadina = Instantiate(mustraRelaxedModePozadina, new Vector3(597f, 50f, 0f), Quaternion.identity);
        relaxedModePozadinaSkrivenaLokacija = Instantiate(mustraRelaxedModePozadina, new Vector3(10597, 50f - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0f), Quaternion.identity);
        relaxedModeOK = Instantiate(mustraRelaxedModeOK[0], new Vector3(597f, -210f, 0f), Quaternion.identity);
        relaxedModeOKSkrivenaLokacija = Instantiate(mustraRelaxedModeOK[0], new Vector3(10597, -210f - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0f), Quaternion.identity);

        // The hidden-area relaxed-mode control is a sprite, not a UI Toggle. It sits 42 units
        // above the shifted toggle row.
        relaxedModeToggleSkrivenaLokacija = Instantiate(mustraRelaxedModeToggleSkrivenaLokacija[0], new Vector3(10357f, RELAXED_MODE_TOGLE_KOORDINATA_Y - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE
         + 42f, 0f), Quaternion.identity);

        this.levelTimedRelaxedModeToggle.transform.localPosition = new Vector3(RELAXED_MODE_TOGLE_KOORDINATA_X, RELAXED_MODE_TOGLE_KOORDINATA_Y, 0f);
        // A currentPlayerTimedRelaxedMode of 0 turns the toggle off and shows sprite 0, and any
        // other value turns it on and shows sprite 1. Setting isOn raises the toggle's
        // onValueChanged when the value actually changes.
        if (currentPlayerTimedRelaxedMode == 0) 
        {
            levelTimedRelaxedModeToggle.isOn = false;
            relaxedModeToggleSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite =
            mustraRelaxedModeToggleSkrivenaLokacija[0].GetComponent<SpriteRenderer>().sprite;
        }
        else 
        {
            levelTimedRelaxedModeToggle.isOn = true;
            relaxedModeToggleSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite =
            mustraRelaxedModeToggleSkrivenaLokacija[1].GetComponent<SpriteRenderer>().sprite;
        }

        // These score and time stars are stacked on the score and time sprites, with one star for
        // each star the completed level can award.
        for (int i = 0; i < MAX_BROJ_ZVEZDICA_IZ_SCORE_LEVEL_COMPLETED; ++i)
        {
            zvezdicaScore[i] = Instantiate(mustraZvezdicaScore, new Vector3(POCETNA_POZICIJA_ZVEZDICE_IZ_SCORE_KOORDINATA_X, 544f, 0f), Quaternion.identity);
        }

        for (int i = 0; i < MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED; ++i)
        {
            zvezdicaTime[i] = Instantiate(mustraZvezdicaTime, new Vector3(697f, 544f, 0f), Quaternion.identity);
        }

        // The level-complete rows are spaced 60 units apart at Y 125, 65 and 5. The labels sit at
        // X -200 and the numbers at X 255, with the points number using its own X constant.
        this.textLevelCompletedPoints.transform.localPosition = new Vector3(
        TEXT_LEVEL_COMPLETED_POINTS_KOORDINATA_X, 125f, 0f);
        this.textLevelCompletedTextPoints.transform.localPosition = new Vector3(-200f, 125f, 0f);
        this.textLevelCompletedBrojNadjenihSrcaText.transform.localPosition = new Vector3(-200f, 65f, 0f);
        this.textLevelCompletedBrojNadjenihSrcaBroj.transform.localPosition = new Vector3(255f, 65f, 0f);
        this.textLevelCompletedBrojNadjenihSidraText.transform.localPosition = new Vector3(-200f, 5f, 0f);
        this.textLevelCompletedBrojNadjenihSidraBroj.transform.localPosition = new Vector3(255f, 5f, 0f);

        // There are two empty-click catchers, one for each location, and each has its own
        // coordinates.
        klikUPrazno = Instantiate(mustraKlikUPrazno, new Vector3(klikUPraznoKoordinataX, klikUPraznoKoordinataY,
        0f), Quaternion.identity);
        klikUPraznoSkriveneLokacije = Instantiate(mustraKlikUPrazno, new Vector3(klikUPraznoSkriveneLokacijeKoordinataX,
        klikUPraznoSkriveneLokacijeKoordinataY, 0f), Quaternion.identity);

        podlogaZaPrikazZivotinja = Instantiate(mustraPodlogaZaPrikazZivotinja, new Vector3(15f, 0f, 0f), Quaternion.identity);
        zivotinjeStrelicaPrevious = Instantiate(mustraZivotinjeStrelicaPrevious[0], new Vector3(-870f, 0, 0f), Quaternion.identity);
        zivotinjeStrelicaNext = Instantiate(mustraZivotinjeStrelicaNext[0], new Vector3(870f, 0f, 0f), Quaternion.identity);
        zivotinjeBack = Instantiate(mustraZivotinjeBack[0], new Vector3(-5f, -500f, 0f), Quaternion.identity);

        // Every animal in the album gets a picture and a silhouette at the same spot, so showing
        // either one gives the same layout.
        for (int i = 0; i < UKUPAN_BROJ_SVIH_ZIVOTINJA; ++i)
        {
            zivotinjeAlbum[i] = Instantiate(mustraZivotinjeAlbum[i], new Vector3(pozicijaZivotinjeX[i], pozicijaZivotinjeY[i], 0f), Quaternion.identity);
            zivotinjeAlbumSilueta[i] = Instantiate(mustraZivotinjeAlbumSilueta[i], new Vector3(pozicijaZivotinjeX[i], pozicijaZivotinjeY[i], 0f), Quaternion.identity);
        }

        // Only one page of name labels exists, BROJ_ZIVOTINJA_PO_STRANICI of them. Each is placed
        // 140 units below the matching first-page picture position.
        for (int i = 0; i < BROJ_ZIVOTINJA_PO_STRANICI; ++i)
        {
            ispisImenaZivotinja[i].transform.localPosition = new Vector3(pozicijaZivotinjeX[i],
            pozicijaZivotinjeY[i] - 140, 0f);
        }

        // The scale is reset to 1 after cloning, so each album picture uses its prefab's size
        // exactly at scale 1.
        for (int i = 0; i < UKUPAN_BROJ_SVIH_ZIVOTINJA; ++i)
        {
            zivotinjeAlbum[i].transform.localScale = new Vector3(1.0f, 1.0f, 1.0f);
            zivotinjeAlbumSilueta[i].transform.localScale = new Vector3(1.0f, 1.0f, 1.0f);
        }

        // The ship album repeats the animal album's layout: the same plate centre, arrow X of ±870
        // and back button at (-5, -500).
        podlogaZaPrikazBrodova = Instantiate(mustraPodlogaZaPrikazBrodova, new Vector3(15f, 0f, 0f), Quaternion.identity);
        brodoviStrelicaPrevious = Instantiate(mustraBrodoviStrelicaPrevious[0], new Vector3(-870f, 0, 0f), Quaternion.identity);
        brodoviStrelicaNext = Instantiate(mustraBrodoviStrelicaNext[0], new Vector3(870f, 0f, 0f), Quaternion.identity);
        brodoviBack = Instantiate(mustraBrodoviBack[0], new Vector3(-5f, -500f, 0f), Quaternion.identity);

        // The ship album is fixed at 60 pictures and 60 silhouettes. pozicijaBrodaX and
        // pozicijaBrodaY must hold at least 60 entries.
        for (int i = 0; i < 60; ++i)
        {
            brodoviAlbum[i] = Instantiate(mustraBrodoviAlbum[i], new Vector3(pozicijaBrodaX[i], pozicijaBrodaY[i], 0f), Quaternion.identity);
            brodoviAlbumSilueta[i] = Instantiate(mustraBrodoviAlbumSilueta[i], new Vector3(pozicijaBrodaX[i], pozicijaBrodaY[i], 0f), Quaternion.identity);
        }

        // Twelve ship name labels are placed 140 units below the first twelve ship positions.
        for (int i = 0; i < 12; ++i)
        {
            ispisImenaBrodova[i].transform.localPosition = new Vector3(pozicijaBrodaX[i],
            pozicijaBrodaY[i] - 140, 0f);
        }

        for (int i = 0; i < 60; ++i)
        {
            brodoviAlbum[i].transform.localScale = new Vector3(1.0f, 1.0f, 1.0f);
            brodoviAlbumSilueta[i].transform.localScale = new Vector3(1.0f, 1.0f, 1.0f);
        }

        // The picture-reward panel and its OK button are cloned, and the "you got a picture" text
        // sits on the same row as the button, at Y -178.
        levelFinishedDobijenaSlikaPozadina = Instantiate(mustraLevelFinishedDobijenaSlikaPozadina[0], new Vector3(0f, 60f, 0f), Quaternion.identity);
        levelFinishedDobijenaSlikaOK = Instantiate(mustraLevelFinishedDobijenaSlikaOK[0], new Vector3(LEVEL_FINISHED_DOBIJENA_SLIKA_OK_KOORDINATA_X, -178f, 0f), Quaternion.identity);
        levelFinishedIspisTextaYouGotAPicture.transform.localPosition = new Vector3
        (LEVEL_FINISHED_DOBIJENA_SLIKA_TEXT_KOORDINATA_X, -178f, 0f);
    }

}
