/*
 * Builds the whole Level20 scene in one pass: GamePlayUcitaj first runs six setup calls, then
 * instantiates each prefab held in a mustra field and stores the clone in a matching field or
 * array. Each clone is placed by a literal, a constant or a coordinate table. Many objects exist
 * twice: a main copy and a SkrivenaLokacija copy shifted by POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU
 * on x and, for many of them, by KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE on y. Some text and toggle
 * fields are not created here, only moved and filled. No array index is checked, so every array
 * written must be at least as long as its loop bound.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

public partial class Level20 : MonoBehaviour
{

	/// <summary>
	/// Has no guard against a second call, so running it again creates a full second set of clones
	/// and overwrites every field, while the first set stays in the scene. No Instantiate call here
	/// passes a parent, so each clone sits at the scene root and its localPosition equals its world
	/// position. That is why most lines spawn at the origin and then set localPosition.
	/// </summary>
	public void GamePlayUcitaj()
	{
        // All six calls run before the first clone is made. The loops below read tables such as
        // scaleIspisaPredmeta, pozicijaZivotinjeX and pozicijaBrodaX, so any code that fills those
        // tables must stay ahead of this point.
        PreuzmiPocetnePozicijePredmeta();
        PostaviSkaliranjeIspisaPredmeta();
        UzmiPozicijeZivotinja();
        UzmiImenaZivotinja();
        UzmiPozicijeBrodova();
        UzmiImenaBrodova();

        // A clone spawned with a position and given no later localPosition call, like this one,
        // stays exactly at its spawn point.
        pozadina = GameObject.Instantiate(mustraPozadina, new Vector3(0, 0, 0), Quaternion.identity) as GameObject;

        // hintHint, slikaZaHint and the eight zvezdicaZaHint clones further down all use (-923,
        // -486), so they stack on this object.
        podlogaZaHint = GameObject.Instantiate(mustraPodlogaZaHint, new Vector3(0, 0, 0), Quaternion.identity) as GameObject;
        podlogaZaHint.transform.localPosition = new Vector3(-923, -486, 0);
        hintHint = GameObject.Instantiate(mustraHint[0], new Vector3(0, 0, 0), Quaternion.identity) as GameObject;
        hintHint.transform.localPosition = new Vector3(-923, -486, 0);
        podlogaZaImenaPredmeta = GameObject.Instantiate(mustraPodlogaZaImenaPredmeta, new Vector3(0, 0, 0), Quaternion.identity) as GameObject;
        podlogaZaImenaPredmeta.transform.localPosition = new Vector3(0, -483, 0);
        zoomIn = GameObject.Instantiate(mustraZoomIn[0], new Vector3(0, 0, 0), Quaternion.identity) as GameObject;
        zoomIn.transform.localPosition = new Vector3(928, -460, 0);
        // Same prefab and same point (928, -460) as zoomIn, so two overlapping clones exist from
        // the start and only their fields tell them apart.
        zoomInSkrivenaLokacija = GameObject.Instantiate(mustraZoomIn[0], new Vector3(0, 0, 0), Quaternion.identity) as GameObject;
        zoomInSkrivenaLokacija.transform.localPosition = new Vector3(928, -460, 0);
        backToMainMenu = GameObject.Instantiate(mustraBackToMainMenu[0], new Vector3(0, 0, 0), Quaternion.identity) as GameObject;
        backToMainMenu.transform.localPosition = new Vector3(928, -531, 0);
        // The nine zivotinje clones created further down use this same x of -735.
        albumZivotinja = GameObject.Instantiate(mustraAlbumZivotinja[0], new Vector3(0, 0, 0), Quaternion.identity) as GameObject;
        albumZivotinja.transform.localPosition = new Vector3(-735, ALBUM_ZIVOTINJA_KOORDINATA_Y, 0);
        albumBrodova = GameObject.Instantiate(mustraAlbumBrodova[0], new Vector3(0, 0, 0), Quaternion.identity) as GameObject;
        albumBrodova.transform.localPosition = new Vector3(ALBUM_BROD_KOORDINATA_X, ALBUM_BROD_KOORDINATA_Y, 0);
        // score and every later zvezdicaScore clone start at x
        // POCETNA_POZICIJA_ZVEZDICE_IZ_SCORE_KOORDINATA_X and y 544, so those clones begin stacked
        // on this one.
        score = GameObject.Instantiate(mustraScore, new Vector3(0, 0, 0), Quaternion.identity) as GameObject;
        score.transform.localPosition = new Vector3(POCETNA_POZICIJA_ZVEZDICE_IZ_SCORE_KOORDINATA_X, 544, 0);
        // textScore is only moved, not instantiated, so it must already reference an object, or
        // this line throws NullReferenceException. textTime, ispisPredmeta, the textLevelCompleted
        // fields and levelTimedRelaxedModeToggle below follow the same rule.
        textScore.transform.localPosition = new Vector3(-887, 491, 0);
        // time sits at (697, 544), the point where every zvezdicaTime clone is later placed.
        time = GameObject.Instantiate(mustraTime, new Vector3(0, 0, 0), Quaternion.identity) as GameObject;
        time.transform.localPosition = new Vector3(697, 544, 0);
        textTime.transform.localPosition = new Vector3(587, 491, 0);
        portDoSkrivenePozadine = GameObject.Instantiate(mustraPortDoSkrivenePozadine[0], new Vector3(0, 0, 0), Quaternion.identity) as GameObject;
        portDoSkrivenePozadine.transform.localPosition = new Vector3(PORT_DO_SKRIVENE_POZADINE_KOORDINATA_X, PORT_DO_SKRIVENE_POZADINE_KOORDINATA_Y, 0);
        // This clone shares the prefab used for krugZaVaranje, but unlike those clones it gets no
        // sortingLayerName.
        krugZaVaranjePortaSkrivenePozadine = GameObject.Instantiate(mustraKrugZaVaranje, new Vector3(0, 0, 0), Quaternion.identity) as GameObject;
        krugZaVaranjePortaSkrivenePozadine.transform.localPosition = new Vector3(PORT_DO_SKRIVENE_POZADINE_KOORDINATA_X, PORT_DO_SKRIVENE_POZADINE_KOORDINATA_Y, 0);
        skrivenaPozadina = GameObject.Instantiate(mustraSkrivenaPozadina, new Vector3(0, 0, 0), Quaternion.identity) as GameObject;
        skrivenaPozadina.transform.localPosition = new Vector3(POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, 0, 0);
        okvirSkrivenePozadine = GameObject.Instantiate(mustraOkvirSkrivenePozadine, new Vector3(0, 0, 0), Quaternion.identity) as GameObject;
        okvirSkrivenePozadine.transform.localPosition = new Vector3(POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, 0, 0);
        // Thirty clones here and ten more in the next loop come from the same prefab and are all
        // placed on the PORT_DO_SKRIVENE_POZADINE point. The two arrays must hold at least 30 and
        // 10 entries, or the loops throw IndexOutOfRangeException.
        for (int i = 0; i < 30; i++)
        {
            zvezdiceZaPortDoSkrivenePozadine[i] = GameObject.Instantiate(mustraZvezdiceZaPortDoSkrivenePozadine, new Vector3(0, 0, 0), Quaternion.identity) as GameObject;
            zvezdiceZaPortDoSkrivenePozadine[i].transform.localPosition = new Vector3(PORT_DO_SKRIVENE_POZADINE_KOORDINATA_X, PORT_DO_SKRIVENE_POZADINE_KOORDINATA_Y, 0);
        }
        for (int i = 0; i < 10; i++)
        {
            ppZvezdiceZaPortDoSkrivenePozadine[i] = GameObject.Instantiate(mustraZvezdiceZaPortDoSkrivenePozadine, new Vector3(0, 0, 0), Quaternion.identity) as GameObject;
            ppZvezdiceZaPortDoSkrivenePozadine[i].transform.localPosition = new Vector3(PORT_DO_SKRIVENE_POZADINE_KOORDINATA_X, PORT_DO_SKRIVENE_POZADINE_KOORDINATA_Y, 0);
        }
        // Entries 0 to 29 use the coordinate tables as they are. Entries 30 to 39 in the next loop
        // add POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU to x and leave y unchanged, unlike the
        // SkrivenaLokacija prikazPoena clones, which also subtract
        // KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE. So predmeti, predmetiCeli, both prefab arrays and
        // both coordinate tables need 40 entries.
        for (int i = 0; i < 30; i++)
        {

            predmeti[i] = GameObject.Instantiate(mustraPredmeti[i], new Vector3(0, 0, 0), Quaternion.identity) as GameObject;
            predmeti[i].transform.localPosition = new Vector3(PREDMET_KOORDINATA_X[i], PREDMET_KOORDINATA_Y[i], 0);
            predmetiCeli[i] = GameObject.Instantiate(mustraPredmetiCeli[i], new Vector3(0, 0, 0), Quaternion.identity) as GameObject;
            predmetiCeli[i].transform.localPosition = new Vector3(PREDMET_KOORDINATA_X[i], PREDMET_KOORDINATA_Y[i], 0);
        }
        for (int i = 30; i < 40; i++)
        {

            predmeti[i] = GameObject.Instantiate(mustraPredmeti[i], new Vector3(0, 0, 0), Quaternion.identity) as GameObject;
            // For example, a table x of 120 at index 35 ends up at 120 plus
            // POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, with the table y kept.
            predmeti[i].transform.localPosition = new Vector3(PREDMET_KOORDINATA_X[i] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, PREDMET_KOORDINATA_Y[i], 0);
            predmetiCeli[i] = GameObject.Instantiate(mustraPredmetiCeli[i], new Vector3(0, 0, 0), Quaternion.identity) as GameObject;
            predmetiCeli[i].transform.localPosition = new Vector3(PREDMET_KOORDINATA_X[i] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, PREDMET_KOORDINATA_Y[i], 0);
        }
        for (int i = 0; i < 30; i++)
        {
            krugZaVaranje[i] = GameObject.Instantiate(mustraKrugZaVaranje, new Vector3(0, 0, 0), Quaternion.identity) as GameObject;
            krugZaVaranje[i].transform.localPosition = new Vector3(PREDMET_KOORDINATA_X[i], PREDMET_KOORDINATA_Y[i], 0);
            // Here i only runs from 0 to 29, so this branch is never taken and every clone in this
            // loop gets New Layer 2.
            if (i >= 30)
            {
                krugZaVaranje[i].GetComponent<Renderer>().sortingLayerName = "New Layer 4";
            }
            else
            {
                krugZaVaranje[i].GetComponent<Renderer>().sortingLayerName = "New Layer 2";
            }
        }
        // Here i runs from 30 to 39, so every clone takes New Layer 4 and the else branch is never
        // reached. The x shift matches the one used for predmeti 30 to 39, so each krugZaVaranje
        // sits on its predmeti clone.
        for (int i = 30; i < 40; i++)
        {
            krugZaVaranje[i] = GameObject.Instantiate(mustraKrugZaVaranje, new Vector3(0, 0, 0), Quaternion.identity) as GameObject;
            krugZaVaranje[i].transform.localPosition = new Vector3(PREDMET_KOORDINATA_X[i] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, PREDMET_KOORDINATA_Y[i], 0);
            if (i >= 30)
            {
                krugZaVaranje[i].GetComponent<Renderer>().sortingLayerName = "New Layer 4";
            }
            else
            {
                krugZaVaranje[i].GetComponent<Renderer>().sortingLayerName = "New Layer 2";
            }
        }
        // One shared prefab serves all three krugZaVaranjeSrce clones. srce and srceCelo later use
        // the same SRCE coordinates, so three clones share each point. None of these gets a
        // sortingLayerName.
        for (int i = 0; i < 3; i++)
        {
            krugZaVaranjeSrce[i] = GameObject.Instantiate(mustraKrugZaVaranjeSrce, new Vector3(0, 0, 0), Quaternion.identity) as GameObject;
            krugZaVaranjeSrce[i].transform.localPosition = new Vector3(SRCE_KOORDINATA_X[i], SRCE_KOORDINATA_Y[i], 0);
        }
        // Same pattern as the loop above: sidro and sidroCelo later reuse SIDRO_KOORDINATA_X and
        // SIDRO_KOORDINATA_Y.
        for (int i = 0; i < 3; i++)
        {
            krugZaVaranjeSidro[i] = GameObject.Instantiate(mustraKrugZaVaranjeSidro, new Vector3(0, 0, 0), Quaternion.identity) as GameObject;
            krugZaVaranjeSidro[i].transform.localPosition = new Vector3(SIDRO_KOORDINATA_X[i], SIDRO_KOORDINATA_Y[i], 0);
        }
        // Each of the six boards is placed at its text point moved by
        // POMERAJ_Y_TABLE_ZA_PRIKAZ_PREDMETA on y, so it lines up with the ispisPredmeta entry
        // that the next loop puts at the unshifted point.
        for (int i = 0; i < 6; i++)
        {
            podlogaZaPrikazPredmeta[i] = GameObject.Instantiate(mustraPodlogaZaPrikazPredmeta, new Vector3(0, 0, 0), Quaternion.identity) as GameObject;
            podlogaZaPrikazPredmeta[i].transform.localPosition = new Vector3(TEXT_PREDMETA_KOORDINATA_X[i], TEXT_PREDMETA_KOORDINATA_Y[i] + POMERAJ_Y_TABLE_ZA_PRIKAZ_PREDMETA, 0);
        }
        for (int i = 0; i < 6; i++)
        {
            // Only entries 0 to 5 of imenaSvihPredmeta are written at this stage.
            ispisPredmeta[i].text = imenaSvihPredmeta[i];
            ispisPredmeta[i].transform.localPosition = new Vector3(TEXT_PREDMETA_KOORDINATA_X[i], TEXT_PREDMETA_KOORDINATA_Y[i], 0);
            // Scale changes x only. For example, scaleIspisaPredmeta[2] = 0.8 makes the third text
            // 80% as wide at full height.
            ispisPredmeta[i].transform.localScale = new Vector3(scaleIspisaPredmeta[i], 1, 1);
        }
        // Each counter text is "0", then stringZaLokalizacijuPrikazaKoseCrteZaBrojPredmeta, then a
        // total. Entries 0 and 3 use the literal total 3, entry 2 uses
        // UKUPAN_BROJ_PREDMETA_KOJI_SE_TRAZE, and entry 1 holds only stringITEMS. The four entries
        // set here are all narrowed to 0.9 on x.
        ispisPreostalogBrojaPredmeta[0].text = "0" + stringZaLokalizacijuPrikazaKoseCrteZaBrojPredmeta + (Convert.ToString(3));
        ispisPreostalogBrojaPredmeta[0].transform.localPosition = new Vector3(
            TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_X[0], TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_Y[0], 0);
        ispisPreostalogBrojaPredmeta[0].transform.localScale = new Vector3(0.9f, 1, 1);
        ispisPreostalogBrojaPredmeta[1].text = stringITEMS;
        ispisPreostalogBrojaPredmeta[1].transform.localPosition = new Vector3(
            TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_X[1], TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_Y[1], 0);
        ispisPreostalogBrojaPredmeta[1].transform.localScale = new Vector3(0.9f, 1, 1);
        ispisPreostalogBrojaPredmeta[2].text = "0" + stringZaLokalizacijuPrikazaKoseCrteZaBrojPredmeta + (Convert.ToString(UKUPAN_BROJ_PREDMETA_KOJI_SE_TRAZE));
        ispisPreostalogBrojaPredmeta[2].transform.localPosition = new Vector3(
            TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_X[2], TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_Y[2], 0);
        ispisPreostalogBrojaPredmeta[2].transform.localScale = new Vector3(0.9f, 1, 1);
        ispisPreostalogBrojaPredmeta[3].text = "0" + stringZaLokalizacijuPrikazaKoseCrteZaBrojPredmeta + (Convert.ToString(3));
        ispisPreostalogBrojaPredmeta[3].transform.localPosition = new Vector3(
            TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_X[3], TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_Y[3], 0);
        ispisPreostalogBrojaPredmeta[3].transform.localScale = new Vector3(0.9f, 1, 1);

        // No number is written here: textScore is cleared and textTime holds only
        // stringTimeDveTacke.
        textScore.text = string.Empty;
        textTime.text = stringTimeDveTacke;
        slikaZaHint.transform.localPosition = new Vector3(-923, -486, 0);
        for (int i = 0; i < 8; i++)
        {
            // Each pair of clones spawns at its final point with no localPosition call. Scale is
            // the zoom value times sizeZvezdiceZaHint[i], with z set to 0. For example,
            // vrednostZumiranja 1.5 and a size of 0.4 give 0.6 on x and y.
            zvezdicaZaHint[i] = GameObject.Instantiate(mustraZvezdicaZaHint, new Vector3(-923, -486, 0), Quaternion.identity) as GameObject;
            zvezdicaZaHint[i].transform.localScale = new Vector3(vrednostZumiranja * sizeZvezdiceZaHint[i], vrednostZumiranja * sizeZvezdiceZaHint[i], 0);
            // x 9077 is a literal, not derived from POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, so
            // changing that constant does not move these clones. Their scale uses
            // vrednostZumiranjaSkrivenaLokacija instead.
            zvezdicaZaHintSkriveneLokacije[i] = GameObject.Instantiate(mustraZvezdicaZaHint, new Vector3(9077, -486 - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0), Quaternion.identity) as GameObject;
            zvezdicaZaHintSkriveneLokacije[i].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija * sizeZvezdiceZaHint[i], vrednostZumiranjaSkrivenaLokacija * sizeZvezdiceZaHint[i], 0);
        }
        // Each of the 40 indexes gets two prikazPoena clones from the same prefab choice.
        // brojPoenaPredmeta, POEN_KOORDINATA_X and POEN_KOORDINATA_Y therefore need 40 entries.
        for (int i = 0; i < 40; i++)
        {
            int indexMustrePrikazPoena = 0;
            // The point value picks the prefab: 100 uses mustraPrikazPoena[0], 150 uses [1] and
            // 250 uses [2]. Any other value leaves indexMustrePrikazPoena at 0, so an unlisted
            // value shows the 100-point look without warning. The heart and anchor loops below use
            // the same mapping.
            if (brojPoenaPredmeta[i] == 100)
            {
                indexMustrePrikazPoena = 0;
            }
            if (brojPoenaPredmeta[i] == 150)
            {
                indexMustrePrikazPoena = 1;
            }
            if (brojPoenaPredmeta[i] == 250)
            {
                indexMustrePrikazPoena = 2;
            }

            prikazPoena[i] = GameObject.Instantiate(mustraPrikazPoena[indexMustrePrikazPoena], new Vector3(POEN_KOORDINATA_X[i], POEN_KOORDINATA_Y[i], 0), Quaternion.identity) as GameObject;
            prikazPoena[i].transform.localPosition = new Vector3(POEN_KOORDINATA_X[i], POEN_KOORDINATA_Y[i], 0);

            //SKRIVENA LOKACIJA
            prikazPoenaSkrivenaLokacija[i] = GameObject.Instantiate(mustraPrikazPoena[indexMustrePrikazPoena], new Vector3(POEN_KOORDINATA_X[i] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, POEN_KOORDINATA_Y[i] - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0), Quaternion.identity) as GameObject;
            prikazPoenaSkrivenaLokacija[i].transform.localPosition = new Vector3(POEN_KOORDINATA_X[i] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, POEN_KOORDINATA_Y[i] - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0);
        }
        // The loop bound is BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU, so both arrays must be at
        // least that long. These clones spawn at z 1, one unit past the other clones, and get no
        // localPosition.
        for (int i = 0; i < BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU; i++)
        {
            prikazZvezdicaPoen[i] = GameObject.Instantiate(mustraZvezdicaPoen, new Vector3(0, 0, 1), Quaternion.identity) as GameObject;
            //skrivenaLokacija
            prikazZvezdicaPoenSkrivenaLokacija[i] = GameObject.Instantiate(mustraZvezdicaPoen, new Vector3(0, 0, 1), Quaternion.identity) as GameObject;
        }
        for (int i = 0; i < 3; i++)
        {
            // Unlike krugZaVaranjeSrce, which shares one prefab, each index here has its own
            // mustraSrce and mustraSrceCelo prefab. Both clones sit on the same point.
            srce[i] = GameObject.Instantiate(mustraSrce[i], new Vector3(0, 0, 0), Quaternion.identity) as GameObject;
            srce[i].transform.localPosition = new Vector3(SRCE_KOORDINATA_X[i], SRCE_KOORDINATA_Y[i], 0);
            srceCelo[i] = GameObject.Instantiate(mustraSrceCelo[i], new Vector3(0, 0, 0), Quaternion.identity) as GameObject;
            srceCelo[i].transform.localPosition = new Vector3(SRCE_KOORDINATA_X[i], SRCE_KOORDINATA_Y[i], 0);
        }
        for (int i = 0; i < 3; i++)
        {
            sidro[i] = GameObject.Instantiate(mustraSidro[i], new Vector3(0, 0, 0), Quaternion.identity) as GameObject;
            sidro[i].transform.localPosition = new Vector3(SIDRO_KOORDINATA_X[i], SIDRO_KOORDINATA_Y[i], 0);
            sidroCelo[i] = GameObject.Instantiate(mustraSidroCelo[i], new Vector3(0, 0, 0), Quaternion.identity) as GameObject;
            sidroCelo[i].transform.localPosition = new Vector3(SIDRO_KOORDINATA_X[i], SIDRO_KOORDINATA_Y[i], 0);
            // prikazSidraZaBrodove has its own coordinate tables, so it is not placed on the SIDRO
            // point.
            prikazSidraZaBrodove[i] = GameObject.Instantiate(mustraPrikazSidraZaBrodove[i], new Vector3(0, 0, 0), Quaternion.identity) as GameObject;
            prikazSidraZaBrodove[i].transform.localPosition = new Vector3(PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X[i], PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[i], 0);
        }
        
        // All nine clones start stacked at (-735, -500), so mustraZivotinje and zivotinje need
        // nine entries.
        for (int i = 0; i < 9; i++)
        {
            zivotinje[i] = GameObject.Instantiate(mustraZivotinje[i], new Vector3(0, 0, 0), Quaternion.identity) as GameObject;
            zivotinje[i].transform.localPosition = new Vector3(-735, -500, 0);
        }

        // The three brodovi clones also stack, at BROD_KOORDINATA_X and y -500.
        for (int i = 0; i < 3; i++)
        {
            brodovi[i] = GameObject.Instantiate(mustraBrodovi[i], new Vector3(0, 0, 0), Quaternion.identity) as GameObject;
            brodovi[i].transform.localPosition = new Vector3(BROD_KOORDINATA_X, -500, 0);
        }

        // prikazPoenaSrce and prikazPoenaSidro get one clone per index, with no SkrivenaLokacija
        // copy.
        for (int i = 0; i < 3; i++)
        {
            int indexMustrePrikazPoena = 0;
            if (brojPoenaPredmetaSrce[i] == 100)
            {
                indexMustrePrikazPoena = 0;
            }
            if (brojPoenaPredmetaSrce[i] == 150)
            {
                indexMustrePrikazPoena = 1;
            }
            if (brojPoenaPredmetaSrce[i] == 250)
            {
                indexMustrePrikazPoena = 2;
            }
            prikazPoenaSrce[i] = GameObject.Instantiate(mustraPrikazPoena[indexMustrePrikazPoena], new Vector3(POEN_SRCE_KOORDINATA_X[i], POEN_SRCE_KOORDINATA_Y[i], 0), Quaternion.identity) as GameObject;
            prikazPoenaSrce[i].transform.localPosition = new Vector3(POEN_SRCE_KOORDINATA_X[i], POEN_SRCE_KOORDINATA_Y[i], 0);
        }
        // 600 is a literal, not tied to BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU. This loop and
        // the sidro loop below each create 600 clones at (0, 0, 1), 1200 in total, so both arrays
        // need 600 slots.
        for (int i = 0; i < 600; i++)
        {
            prikazZvezdicaPoenSrce[i] = GameObject.Instantiate(mustraZvezdicaPoen, new Vector3(0, 0, 1), Quaternion.identity) as GameObject;
        }

        for (int i = 0; i < 3; i++)
        {
            int indexMustrePrikazPoena = 0;
            if (brojPoenaPredmetaSidro[i] == 100)
            {
                indexMustrePrikazPoena = 0;
            }
            if (brojPoenaPredmetaSidro[i] == 150)
            {
                indexMustrePrikazPoena = 1;
            }
            if (brojPoenaPredmetaSidro[i] == 250)
            {
                indexMustrePrikazPoena = 2;
            }
            prikazPoenaSidro[i] = GameObject.Instantiate(mustraPrikazPoena[indexMustrePrikazPoena], new Vector3(POEN_SIDRO_KOORDINATA_X[i], POEN_SIDRO_KOORDINATA_Y[i], 0), Quaternion.identity) as GameObject;
            prikazPoenaSidro[i].transform.localPosition = new Vector3(POEN_SIDRO_KOORDINATA_X[i], POEN_SIDRO_KOORDINATA_Y[i], 0);
        }
        for (int i = 0; i < 600; i++)
        {
            prikazZvezdicaPoenSidro[i] = GameObject.Instantiate(mustraZvezdicaPoen, new Vector3(0, 0, 1), Quaternion.identity) as GameObject;
        }

        // Each Pozadina object here has a main clone at the origin and a SkrivenaLokacija clone at
        // x POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU and y 0 minus
        // KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE. The buttons keep their own y and subtract the same
        // amount.
        leaveCurrentLevelPozadina = GameObject.Instantiate(mustraLeaveCurrentLevelPozadina, new Vector3(0, 0, 0), Quaternion.identity) as GameObject;
        leaveCurrentLevelPozadina.transform.localPosition = new Vector3(0, 0, 0);
        leaveCurrentLevelPozadinaSkrivenaLokacija = GameObject.Instantiate(mustraLeaveCurrentLevelPozadina, new Vector3(0, 0, 0), Quaternion.identity) as GameObject;
        leaveCurrentLevelPozadinaSkrivenaLokacija.transform.localPosition = new Vector3(POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, 0 - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0);

        leaveCurrentLevelYes = GameObject.Instantiate(mustraLeaveCurrentLevelYes[0], new Vector3(0, 0, 0), Quaternion.identity) as GameObject;
        leaveCurrentLevelYes.transform.localPosition = new Vector3(LEAVE_CURRENT_LEVEL_YES_KOORDINATA_X, -160, 0);

        // This clone gets no localPosition call, so its spawn point is final: literal x 9865, y
        // -160 minus KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE. The No clone below uses literal x 10135
        // the same way.
        leaveCurrentLevelYesSkrivenaLokacija = GameObject.Instantiate(mustraLeaveCurrentLevelYes[0], new Vector3(9865, -160 - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0), Quaternion.identity) as GameObject;

        leaveCurrentLevelNo = GameObject.Instantiate(mustraLeaveCurrentLevelNo[0], new Vector3(LEAVE_CURRENT_LEVEL_NO_KOORDINATA_X, -160, 0), Quaternion.identity) as GameObject;
        leaveCurrentLevelNo.transform.localPosition = new Vector3(LEAVE_CURRENT_LEVEL_NO_KOORDINATA_X, -160, 0);

        leaveCurrentLevelNoSkrivenaLokacija = GameObject.Instantiate(mustraLeaveCurrentLevelNo[0], new Vector3(10135, -160 - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0), Quaternion.identity) as GameObject;

        timesUpPozadina = GameObject.Instantiate(mustraTimesUpPozadina, new Vector3(0, 0, 0), Quaternion.identity) as GameObject;
        timesUpPozadina.transform.localPosition = new Vector3(0, 0, 0);

        timesUpPozadinaSkrivenaLokacija = GameObject.Instantiate(mustraTimesUpPozadina, new Vector3(0, 0, 0), Quaternion.identity) as GameObject;
        timesUpPozadinaSkrivenaLokacija.transform.localPosition = new Vector3(POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, 0 - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0);

        timesUpTryAgain = GameObject.Instantiate(mustraTimesUpTryAgain[0], new Vector3(0, 0, 0), Quaternion.identity) as GameObject;
        timesUpTryAgain.transform.localPosition = new Vector3(0, TIMES_UP_TRY_AGAIN_KOORDINATA_Y, 0);

        // This clone is placed only by its spawn point, derived from both constants rather than
        // from a literal.
        timesUpTryAgainSkrivenaLokacija = GameObject.Instantiate(mustraTimesUpTryAgain[0], new Vector3(POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, TIMES_UP_TRY_AGAIN_KOORDINATA_Y - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0), Quaternion.identity) as GameObject;

        levelFinishedPozadina = GameObject.Instantiate(mustraLevelFinishedPozadina, new Vector3(0, 0, 0), Quaternion.identity) as GameObject;
        levelFinishedPozadina.transform.localPosition = new Vector3(0, 0, 0);

        // The three Ghost clones all come from prefab 0 and sit at y -75, at x
        // LEVEL_FINISHED_ZVEZDICA_PREDMETI_KOORDINATA_X, 0 and 100. The next three come from
        // prefabs 1, 2 and 3 and are placed on exactly the same points, so
        // mustraLevelFinishedZvezdica needs four entries.
        levelFinishedZvezdicaPredmetiGhost = GameObject.Instantiate(mustraLevelFinishedZvezdica[0], new Vector3(0, 0, 0), Quaternion.identity) as GameObject;
        levelFinishedZvezdicaPredmetiGhost.transform.localPosition = new Vector3(LEVEL_FINISHED_ZVEZDICA_PREDMETI_KOORDINATA_X, -75, 0);

        levelFinishedZvezdicaSrceGhost = GameObject.Instantiate(mustraLevelFinishedZvezdica[0], new Vector3(0, 0, 0), Quaternion.identity) as GameObject;
        levelFinishedZvezdicaSrceGhost.transform.localPosition = new Vector3(0, -75, 0);

        levelFinishedZvezdicaSidroGhost = GameObject.Instantiate(mustraLevelFinishedZvezdica[0], new Vector3(0, 0, 0), Quaternion.identity) as GameObject;
        levelFinishedZvezdicaSidroGhost.transform.localPosition = new Vector3(100, -75, 0);

        levelFinishedZvezdicaPredmeti = GameObject.Instantiate(mustraLevelFinishedZvezdica[1], new Vector3(0, 0, 0), Quaternion.identity) as GameObject;
        levelFinishedZvezdicaPredmeti.transform.localPosition = new Vector3(LEVEL_FINISHED_ZVEZDICA_PREDMETI_KOORDINATA_X, -75, 0);

        levelFinishedZvezdicaSrce = GameObject.Instantiate(mustraLevelFinishedZvezdica[2], new Vector3(0, 0, 0), Quaternion.identity) as GameObject;
        levelFinishedZvezdicaSrce.transform.localPosition = new Vector3(0, -75, 0);

        levelFinishedZvezdicaSidro = GameObject.Instantiate(mustraLevelFinishedZvezdica[3], new Vector3(0, 0, 0), Quaternion.identity) as GameObject;
        levelFinishedZvezdicaSidro.transform.localPosition = new Vector3(100, -75, 0);

        levelFinishedContinue = GameObject.Instantiate(mustraLevelFinishedContinue[0], new Vector3(0, 0, 0), Quaternion.identity) as GameObject;
        levelFinishedContinue.transform.localPosition = new Vector3(0, -200, 0);

        watchOutPozadina = GameObject.Instantiate(mustraWatchOutPozadina, new Vector3(0, 0, 0), Quaternion.identity) as GameObject;
        watchOutPozadina.transform.localPosition = new Vector3(687, 50, 0);

        // The spawn point is replaced at once by the next line, so only the literal x 10687 and
        // the shifted y count.
        watchOutPozadinaSkrivenaLokacija = GameObject.Instantiate(mustraWatchOutPozadina, new Vector3(POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, 0, 0), Quaternion.identity) as GameObject;
        watchOutPozadinaSkrivenaLokacija.transform.localPosition = new Vector3(10687, 50 - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0);

        watchOutOK = GameObject.Instantiate(mustraWatchOutOK[0], new Vector3(0, 0, 0), Quaternion.identity) as GameObject;
        watchOutOK.transform.localPosition = new Vector3(687, WATCH_OUT_OK_KOORDINATA_Y, 0);

        watchOutOKSkrivenaLokacija = GameObject.Instantiate(mustraWatchOutOK[0], new Vector3(0, 0, 0), Quaternion.identity) as GameObject;
        watchOutOKSkrivenaLokacija.transform.localPosition = new Vector3(10687, WATCH_OUT_OK_KOORDINATA_Y - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0);

        // The arrow sits 10 right of and 370 above the watchOutPozadina point (687, 50), giving
        // (697, 420), and is turned 180 degrees around z. Its SkrivenaLokacija clone uses literal
        // x 10697 and the same turn.
        watchOutStrelica = GameObject.Instantiate(mustraWatchOutStrelica, new Vector3(0, 0, 0), Quaternion.identity) as GameObject;
        watchOutStrelica.transform.localPosition = new Vector3(687 + 10, 50 + 370, 0);
        watchOutStrelica.transform.localEulerAngles = new Vector3(0, 0, 180);
        watchOutStrelicaSkrivenaLokacija = GameObject.Instantiate(mustraWatchOutStrelica, new Vector3(0, 0, 0), Quaternion.identity) as GameObject;
        watchOutStrelicaSkrivenaLokacija.transform.localPosition = new Vector3(10697, 50 + 370 - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0);
        watchOutStrelicaSkrivenaLokacija.transform.localEulerAngles = new Vector3(0, 0, 180);

        relaxedModePozadina = GameObject.Instantiate(mustraRelaxedModePozadina, new Vector3(0, 0, 0), Quaternion.identity) as GameObject;
        relaxedModePozadina.transform.localPosition = new Vector3(587 + 10, 50, 0);
        relaxedModePozadinaSkrivenaLokacija = GameObject.Instantiate(mustraRelaxedModePozadina, new Vector3(0, 0, 0), Quaternion.identity) as GameObject;
        relaxedModePozadinaSkrivenaLokacija.transform.localPosition = new Vector3(10597, 50 - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0);

        relaxedModeOK = GameObject.Instantiate(mustraRelaxedModeOK[0], new Vector3(0, 0, 0), Quaternion.identity) as GameObject;
        relaxedModeOK.transform.localPosition = new Vector3(587 + 10, -210, 0);
        relaxedModeOKSkrivenaLokacija = GameObject.Instantiate(mustraRelaxedModeOK[0], new Vector3(0, 0, 0), Quaternion.identity) as GameObject;
        relaxedModeOKSkrivenaLokacija.transform.localPosition = new Vector3(10597, -210 - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0);

        relaxedModeToggleSkrivenaLokacija = GameObject.Instantiate(mustraRelaxedModeToggleSkrivenaLokacija[0], new Vector3(0, 0, 0), Quaternion.identity) as GameObject;
        // Placed at literal x 10357 and y RELAXED_MODE_TOGLE_KOORDINATA_Y minus
        // KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE plus 42.
        relaxedModeToggleSkrivenaLokacija.transform.localPosition = new Vector3(10357, RELAXED_MODE_TOGLE_KOORDINATA_Y - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE + 42, 0);
        levelTimedRelaxedModeToggle.transform.localPosition = new Vector3(RELAXED_MODE_TOGLE_KOORDINATA_X, RELAXED_MODE_TOGLE_KOORDINATA_Y, 0);
        // Only 0 means off. Any other value, not just 1, turns the toggle on and picks sprite 1.
        // Setting Toggle.isOn raises onValueChanged when the value changes, so any listener on it
        // runs during this loading.
        if (currentPlayerTimedRelaxedMode == 0)
        {
            levelTimedRelaxedModeToggle.isOn = false;
            // Only the sprite is taken from the prefab's SpriteRenderer. The clone keeps its own
            // position and other renderer settings.
            relaxedModeToggleSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraRelaxedModeToggleSkrivenaLokacija[0].GetComponent<SpriteRenderer>().sprite;
        }
        else
        {
            levelTimedRelaxedModeToggle.isOn = true;
            relaxedModeToggleSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraRelaxedModeToggleSkrivenaLokacija[1].GetComponent<SpriteRenderer>().sprite;
        }
        // The arrays must hold MAX_BROJ_ZVEZDICA_IZ_SCORE_LEVEL_COMPLETED and
        // MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED entries. Each clone starts on its score or
        // time object at y 544.
        for (int i = 0; i < MAX_BROJ_ZVEZDICA_IZ_SCORE_LEVEL_COMPLETED; i++)
        {
            zvezdicaScore[i] = GameObject.Instantiate(mustraZvezdicaScore, new Vector3(0, 0, 0), Quaternion.identity) as GameObject;
            zvezdicaScore[i].transform.localPosition = new Vector3(POCETNA_POZICIJA_ZVEZDICE_IZ_SCORE_KOORDINATA_X, 544, 0);
        }

        for (int i = 0; i < MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED; i++)
        {
            zvezdicaTime[i] = GameObject.Instantiate(mustraZvezdicaTime, new Vector3(0, 0, 0), Quaternion.identity) as GameObject;
            zvezdicaTime[i].transform.localPosition = new Vector3(697, 544, 0);
        }
        // The rows step down by 60: Points at y 125, Srca at 65, Sidra at 5. Labels sit at x -200
        // and the Broj texts at 255.
        textLevelCompletedPoints.transform.localPosition = new Vector3(TEXT_LEVEL_COMPLETED_POINTS_KOORDINATA_X, 125, 0);
        textLevelCompletedTextPoints.transform.localPosition = new Vector3(-200, 125, 0);
        textLevelCompletedBrojNadjenihSrcaText.transform.localPosition = new Vector3(-200, 65, 0);
        textLevelCompletedBrojNadjenihSrcaBroj.transform.localPosition = new Vector3(255, 65, 0);
        textLevelCompletedBrojNadjenihSidraText.transform.localPosition = new Vector3(-200, 5, 0);
        textLevelCompletedBrojNadjenihSidraBroj.transform.localPosition = new Vector3(255, 5, 0);
        // Both klikUPrazno clones take their points from fields rather than literals and get no
        // localPosition call.
        klikUPrazno = GameObject.Instantiate(mustraKlikUPrazno, new Vector3(klikUPraznoKoordinataX, klikUPraznoKoordinataY, 0), Quaternion.identity) as GameObject;
        klikUPraznoSkriveneLokacije = GameObject.Instantiate(mustraKlikUPrazno, new Vector3(klikUPraznoSkriveneLokacijeKoordinataX, klikUPraznoSkriveneLokacijeKoordinataY, 0), Quaternion.identity) as GameObject;

        podlogaZaPrikazZivotinja = GameObject.Instantiate(mustraPodlogaZaPrikazZivotinja, new Vector3(0, 0, 0), Quaternion.identity) as GameObject;
        podlogaZaPrikazZivotinja.transform.localPosition = new Vector3(15, 0, 0);
        zivotinjeStrelicaPrevious = GameObject.Instantiate(mustraZivotinjeStrelicaPrevious[0], new Vector3(0, 0, 0), Quaternion.identity) as GameObject;
        zivotinjeStrelicaPrevious.transform.localPosition = new Vector3(-870, 0, 0);
        zivotinjeStrelicaNext = GameObject.Instantiate(mustraZivotinjeStrelicaNext[0], new Vector3(0, 0, 0), Quaternion.identity) as GameObject;
        zivotinjeStrelicaNext.transform.localPosition = new Vector3(870, 0, 0);
        zivotinjeBack = GameObject.Instantiate(mustraZivotinjeBack[0], new Vector3(0, 0, 0), Quaternion.identity) as GameObject;
        zivotinjeBack.transform.localPosition = new Vector3(-5, -500, 0);
        // Each index gets a zivotinjeAlbum clone and a Silueta clone from separate prefabs on the
        // same point. pozicijaZivotinjeX, pozicijaZivotinjeY and both prefab arrays therefore need
        // UKUPAN_BROJ_SVIH_ZIVOTINJA entries.
        for (int i = 0; i < UKUPAN_BROJ_SVIH_ZIVOTINJA; i++)
        {
            zivotinjeAlbum[i] = GameObject.Instantiate(mustraZivotinjeAlbum[i], new Vector3(0, 0, 0), Quaternion.identity) as GameObject;
            zivotinjeAlbum[i].transform.localPosition = new Vector3(pozicijaZivotinjeX[i], pozicijaZivotinjeY[i], 0);
            zivotinjeAlbumSilueta[i] = GameObject.Instantiate(mustraZivotinjeAlbumSilueta[i], new Vector3(0, 0, 0), Quaternion.identity) as GameObject;
            zivotinjeAlbumSilueta[i].transform.localPosition = new Vector3(pozicijaZivotinjeX[i], pozicijaZivotinjeY[i], 0);
        }
        // Only BROJ_ZIVOTINJA_PO_STRANICI name texts are placed, at the points of the first that
        // many entries shifted by POMERAJ_IMENA_ZIVOTINJE_Y. The count must not exceed
        // UKUPAN_BROJ_SVIH_ZIVOTINJA or the length of ispisImenaZivotinja.
        for (int i = 0; i < BROJ_ZIVOTINJA_PO_STRANICI; i++)
        {
            ispisImenaZivotinja[i].transform.localPosition = new Vector3(pozicijaZivotinjeX[i], pozicijaZivotinjeY[i] + POMERAJ_IMENA_ZIVOTINJE_Y, 0);
        }
        // Scale is reset to 1 after creation, so any scale stored on these prefabs is overridden.
        for (int i = 0; i < UKUPAN_BROJ_SVIH_ZIVOTINJA; i++)
        {
            zivotinjeAlbum[i].transform.localScale = new Vector3(1, 1, 1);
            zivotinjeAlbumSilueta[i].transform.localScale = new Vector3(1, 1, 1);
        }

        podlogaZaPrikazBrodova = GameObject.Instantiate(mustraPodlogaZaPrikazBrodova, new Vector3(0, 0, 0), Quaternion.identity) as GameObject;
        podlogaZaPrikazBrodova.transform.localPosition = new Vector3(15, 0, 0);
        brodoviStrelicaPrevious = GameObject.Instantiate(mustraBrodoviStrelicaPrevious[0], new Vector3(0, 0, 0), Quaternion.identity) as GameObject;
        brodoviStrelicaPrevious.transform.localPosition = new Vector3(-870, 0, 0);
        brodoviStrelicaNext = GameObject.Instantiate(mustraBrodoviStrelicaNext[0], new Vector3(0, 0, 0), Quaternion.identity) as GameObject;
        brodoviStrelicaNext.transform.localPosition = new Vector3(870, 0, 0);
        brodoviBack = GameObject.Instantiate(mustraBrodoviBack[0], new Vector3(0, 0, 0), Quaternion.identity) as GameObject;
        brodoviBack.transform.localPosition = new Vector3(-5, -500, 0);
        // This loop uses the literal 60 instead of a constant, so pozicijaBrodaX, pozicijaBrodaY
        // and both prefab arrays need 60 entries.
        for (int i = 0; i < 60; i++)
        {
            brodoviAlbum[i] = GameObject.Instantiate(mustraBrodoviAlbum[i], new Vector3(0, 0, 0), Quaternion.identity) as GameObject;
            brodoviAlbum[i].transform.localPosition = new Vector3(pozicijaBrodaX[i], pozicijaBrodaY[i], 0);
            brodoviAlbumSilueta[i] = GameObject.Instantiate(mustraBrodoviAlbumSilueta[i], new Vector3(0, 0, 0), Quaternion.identity) as GameObject;
            brodoviAlbumSilueta[i].transform.localPosition = new Vector3(pozicijaBrodaX[i], pozicijaBrodaY[i], 0);
        }
        // Twelve name texts take the points of brodoviAlbum 0 to 11, moved by
        // POMERAJ_IMENA_BRODOVA_Y on y.
        for (int i = 0; i < 12; i++)
        {
            ispisImenaBrodova[i].transform.localPosition = new Vector3(pozicijaBrodaX[i], pozicijaBrodaY[i] + POMERAJ_IMENA_BRODOVA_Y, 0);
        }
        for (int i = 0; i < 60; i++)
        {
            brodoviAlbum[i].transform.localScale = new Vector3(1, 1, 1);
            brodoviAlbumSilueta[i].transform.localScale = new Vector3(1, 1, 1);
        }

        // The background sits at (0, 60). The OK clone and the ispis text share y -178 and differ
        // only by their x constants.
        levelFinishedDobijenaSlikaPozadina = GameObject.Instantiate(mustraLevelFinishedDobijenaSlikaPozadina[0], new Vector3(0, 0, 0), Quaternion.identity) as GameObject;
        levelFinishedDobijenaSlikaPozadina.transform.localPosition = new Vector3(0, 60, 0);
        levelFinishedDobijenaSlikaOK = GameObject.Instantiate(mustraLevelFinishedDobijenaSlikaOK[0], new Vector3(0, 0, 0), Quaternion.identity) as GameObject;
        levelFinishedDobijenaSlikaOK.transform.localPosition = new Vector3(LEVEL_FINISHED_DOBIJENA_SLIKA_OK_KOORDINATA_X, -178, 0);
        levelFinishedIspisTextaYouGotAPicture.transform.localPosition = new Vector3(LEVEL_FINISHED_DOBIJENA_SLIKA_TEXT_KOORDINATA_X, -178, 0);

    }
}
