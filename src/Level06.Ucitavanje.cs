/*
 * Builds the whole scene for this level in one pass. It clones prefabs from the mustra fields into
 * matching instance fields and arrays, and repositions text objects that already exist in the
 * scene. Several of the screens and markers are cloned twice: one copy sits at the normal
 * coordinates, and the other is moved right by POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU and usually
 * down by KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE. Every array written here must already be allocated
 * with at least as many slots as its loop count, or the assignment throws
 * IndexOutOfRangeException.
 */
using UnityEngine;
using UnityEngine.UI;
using System;

public partial class Level06 : MonoBehaviour
{
    /// <summary>
    /// Runs the lookup helpers first, then fills every instance field and array in a fixed order.
    /// Each Instantiate call creates a new object, so running this a second time leaves the earlier
    /// clones in the scene and overwrites only the references to them. Each result is cast with as,
    /// which yields null instead of throwing when the clone is not a GameObject.
    /// </summary>
    public void GamePlayUcitaj()
    {
        // The position and name helpers run before any Instantiate call. The album loops further
        // down read pozicijaZivotinjeX/Y and pozicijaBrodaX/Y, and the label loop reads
        // scaleIspisaPredmeta, so any values these calls supply must be in place before those
        // loops run.
        PreuzmiPocetnePozicijePredmeta();
        PostaviSkaliranjeIspisaPredmeta();

        UzmiPozicijeZivotinja();
        UzmiImenaZivotinja();

        UzmiPozicijeBrodova();
        UzmiImenaBrodova();

        // The two-argument Vector3 constructor sets z to 0, so the background sits at the world
        // origin like the other objects placed at z 0.
        pozadina = Instantiate(mustraPozadina, new Vector3(0, 0), Quaternion.identity) as GameObject;

        // The hint backing and the hint icon share the point (-923, -486). Later in this method,
        // slikaZaHint and all eight zvezdicaZaHint stars are placed at that same point as well.
        podlogaZaHint = Instantiate(mustraPodlogaZaHint, new Vector3(-923, -486, 0), Quaternion.identity) as GameObject;
        hintHint = Instantiate(mustraHint[0], new Vector3(-923, -486, 0), Quaternion.identity) as GameObject;
        podlogaZaImenaPredmeta = Instantiate(mustraPodlogaZaImenaPredmeta, new Vector3(0, -483, 0), Quaternion.identity) as GameObject;
        // Two separate clones of mustraZoomIn[0] are made at the same spot. One is kept in zoomIn
        // and the other in zoomInSkrivenaLokacija.
        zoomIn = Instantiate(mustraZoomIn[0], new Vector3(928, -460, 0), Quaternion.identity) as GameObject;
        zoomInSkrivenaLokacija = Instantiate(mustraZoomIn[0], new Vector3(928, -460, 0), Quaternion.identity) as GameObject;
        backToMainMenu = Instantiate(mustraBackToMainMenu[0], new Vector3(928, -531, 0), Quaternion.identity) as GameObject;

        // The animal album x is the literal -735, while its y and the ship album's x and y come
        // from constants.
        albumZivotinja = Instantiate(mustraAlbumZivotinja[0], new Vector3(-735, ALBUM_ZIVOTINJA_KOORDINATA_Y, 0), Quaternion.identity) as GameObject;
        albumBrodova = Instantiate(mustraAlbumBrodova[0], new Vector3(ALBUM_BROD_KOORDINATA_X, ALBUM_BROD_KOORDINATA_Y, 0), Quaternion.identity) as GameObject;

        // The score clone takes its x from POCETNA_POZICIJA_ZVEZDICE_IZ_SCORE_KOORDINATA_X, the
        // same x used for every zvezdicaScore star below, so those stars start stacked on it.
        score = Instantiate(mustraScore, new Vector3(POCETNA_POZICIJA_ZVEZDICE_IZ_SCORE_KOORDINATA_X, 544, 0), Quaternion.identity) as GameObject;
        // textScore and textTime are not cloned; they are existing scene objects that are only
        // moved. Each label sits 53 units below its image (544 versus 491).
        textScore.transform.localPosition = new Vector3(-887, 491, 0);
        time = Instantiate(mustraTime, new Vector3(697, 544, 0), Quaternion.identity) as GameObject;
        textTime.transform.localPosition = new Vector3(587, 491, 0);

        // The port object and its circle share the port coordinates.
        portDoSkrivenePozadine = Instantiate(mustraPortDoSkrivenePozadine[0], new Vector3(PORT_DO_SKRIVENE_POZADINE_KOORDINATA_X, PORT_DO_SKRIVENE_POZADINE_KOORDINATA_Y, 0), Quaternion.identity) as GameObject;
        krugZaVaranjePortaSkrivenePozadine = Instantiate(mustraKrugZaVaranje, new Vector3(PORT_DO_SKRIVENE_POZADINE_KOORDINATA_X, PORT_DO_SKRIVENE_POZADINE_KOORDINATA_Y, 0), Quaternion.identity) as GameObject;
        skrivenaPozadina = Instantiate(mustraSkrivenaPozadina, new Vector3(POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, 0, 0), Quaternion.identity) as GameObject;
        okvirSkrivenePozadine = Instantiate(mustraOkvirSkrivenePozadine, new Vector3(POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, 0, 0), Quaternion.identity) as GameObject;



        // Thirty star clones fill zvezdiceZaPortDoSkrivenePozadine[0..29], and ten more fill
        // ppZvezdiceZaPortDoSkrivenePozadine[0..9]. All forty come from one prefab and start at
        // the port coordinates, so they overlap until something else moves them.
        for (int iterator = 0; iterator < 30; iterator++)
        {
            zvezdiceZaPortDoSkrivenePozadine[iterator] = Instantiate(mustraZvezdiceZaPortDoSkrivenePozadine, new Vector3(PORT_DO_SKRIVENE_POZADINE_KOORDINATA_X, PORT_DO_SKRIVENE_POZADINE_KOORDINATA_Y, 0), Quaternion.identity) as GameObject;
        }
        for (int iterator = 0; iterator < 10; iterator++)
        {
            ppZvezdiceZaPortDoSkrivenePozadine[iterator] = Instantiate(mustraZvezdiceZaPortDoSkrivenePozadine, new Vector3(PORT_DO_SKRIVENE_POZADINE_KOORDINATA_X, PORT_DO_SKRIVENE_POZADINE_KOORDINATA_Y, 0), Quaternion.identity) as GameObject;
        }

        // Entries 0 to 29 of predmeti and predmetiCeli are placed at their listed coordinates
        // unchanged. Each entry is cloned from the prefab with the same index, so mustraPredmeti
        // and mustraPredmetiCeli need at least 40 entries to cover the next loop too.
        for (int iterator = 0; iterator < 30; iterator++)
        {
            predmeti[iterator] = Instantiate(mustraPredmeti[iterator], new Vector3(PREDMET_KOORDINATA_X[iterator], PREDMET_KOORDINATA_Y[iterator], 0), Quaternion.identity) as GameObject;
            predmetiCeli[iterator] = Instantiate(mustraPredmetiCeli[iterator], new Vector3(PREDMET_KOORDINATA_X[iterator], PREDMET_KOORDINATA_Y[iterator], 0), Quaternion.identity) as GameObject;
        }
        // Entries 30 to 39 use the same coordinate tables but are shifted right by
        // POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU. For example, a listed x of 120 becomes 120 plus
        // that offset, while y stays unchanged.
        for (int iterator = 30; iterator < 40; iterator++)
        {
            predmeti[iterator] = Instantiate(mustraPredmeti[iterator], new Vector3(PREDMET_KOORDINATA_X[iterator] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, PREDMET_KOORDINATA_Y[iterator], 0), Quaternion.identity) as GameObject;
            predmetiCeli[iterator] = Instantiate(mustraPredmetiCeli[iterator], new Vector3(PREDMET_KOORDINATA_X[iterator] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, PREDMET_KOORDINATA_Y[iterator], 0), Quaternion.identity) as GameObject;
        }
        // One krugZaVaranje clone is made per object at the same position as that object. In this
        // loop iterator stays below 30, so each of these circles takes the else branch and gets
        // the "New Layer 2" sorting layer.
        for (int iterator = 0; iterator < 30; iterator++)
        {
            krugZaVaranje[iterator] = Instantiate(mustraKrugZaVaranje, new Vector3(PREDMET_KOORDINATA_X[iterator], PREDMET_KOORDINATA_Y[iterator], 0), Quaternion.identity) as GameObject;
            if (iterator >= 30)
            {
                krugZaVaranje[iterator].GetComponent<Renderer>().sortingLayerName = "New Layer 4";
            }
            else
            {
                krugZaVaranje[iterator].GetComponent<Renderer>().sortingLayerName = "New Layer 2";
            }
        }
        // Here iterator runs from 30 to 39, so each circle takes the first branch and gets "New
        // Layer 4". Each circle also gets the same x shift as entries 30 to 39 of predmeti.
        for (int iterator = 30; iterator < 40; iterator++)
        {
            krugZaVaranje[iterator] = Instantiate(mustraKrugZaVaranje, new Vector3(PREDMET_KOORDINATA_X[iterator] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, PREDMET_KOORDINATA_Y[iterator], 0), Quaternion.identity) as GameObject;
            if (iterator >= 30)
            {
                krugZaVaranje[iterator].GetComponent<Renderer>().sortingLayerName = "New Layer 4";
            }
            else
            {
                krugZaVaranje[iterator].GetComponent<Renderer>().sortingLayerName = "New Layer 2";
            }
        }



        // A circle is cloned at each of the three SRCE coordinates and each of the three SIDRO
        // coordinates. These are the same points where srce and sidro are cloned further down.
        for (int iterator = 0; iterator < 3; iterator++)
        {
            krugZaVaranjeSrce[iterator] = Instantiate(mustraKrugZaVaranjeSrce, new Vector3(SRCE_KOORDINATA_X[iterator], SRCE_KOORDINATA_Y[iterator], 0), Quaternion.identity) as GameObject;
        }
        for (int iterator = 0; iterator < 3; iterator++)
        {
            krugZaVaranjeSidro[iterator] = Instantiate(mustraKrugZaVaranjeSidro, new Vector3(SIDRO_KOORDINATA_X[iterator], SIDRO_KOORDINATA_Y[iterator], 0), Quaternion.identity) as GameObject;
        }




        // Six backing panels are placed at the six label positions, each moved vertically by
        // POMERAJ_Y_TABLE_ZA_PRIKAZ_PREDMETA relative to its label.
        for (int iterator = 0; iterator < 6; iterator++)
        {
            podlogaZaPrikazPredmeta[iterator] = Instantiate(mustraPodlogaZaPrikazPredmeta, new Vector3(TEXT_PREDMETA_KOORDINATA_X[iterator], TEXT_PREDMETA_KOORDINATA_Y[iterator] + POMERAJ_Y_TABLE_ZA_PRIKAZ_PREDMETA, 0), Quaternion.identity) as GameObject;
        }

        for (int iterator = 0; iterator < 6; iterator++)
        {
            // Labels 0 to 5 take the first six names from imenaSvihPredmeta. Only the x scale
            // comes from scaleIspisaPredmeta; y and z stay at 1.
            ispisPredmeta[iterator].text = imenaSvihPredmeta[iterator];
            (ispisPredmeta[iterator]).transform.localPosition = new Vector3(TEXT_PREDMETA_KOORDINATA_X[iterator], TEXT_PREDMETA_KOORDINATA_Y[iterator], 0);
            (ispisPredmeta[iterator]).transform.localScale = new Vector3(scaleIspisaPredmeta[iterator], 1f, 1f);
        }

        // Adding the int 0 to a string turns it into "0", so this text is "0", then the separator
        // string, then "3". Slots 0 and 3 both end in 3, slot 2 ends in
        // UKUPAN_BROJ_PREDMETA_KOJI_SE_TRAZE, and slot 1 holds stringITEMS. All four texts are
        // squeezed to 0.9 of their width.
        ispisPreostalogBrojaPredmeta[0].text = (0) + stringZaLokalizacijuPrikazaKoseCrteZaBrojPredmeta + Convert.ToString(3);
        (ispisPreostalogBrojaPredmeta[0]).transform.localPosition = new Vector3(TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_X[0], TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_Y[0], 0);
        (ispisPreostalogBrojaPredmeta[0]).transform.localScale = new Vector3(0.9f, 1f, 1f);
        ispisPreostalogBrojaPredmeta[1].text = stringITEMS;
        (ispisPreostalogBrojaPredmeta[1]).transform.localPosition = new Vector3(TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_X[1], TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_Y[1], 0);
        (ispisPreostalogBrojaPredmeta[1]).transform.localScale = new Vector3(0.9f, 1f, 1f);
        ispisPreostalogBrojaPredmeta[2].text = (0) + stringZaLokalizacijuPrikazaKoseCrteZaBrojPredmeta + Convert.ToString(UKUPAN_BROJ_PREDMETA_KOJI_SE_TRAZE);
        (ispisPreostalogBrojaPredmeta[2]).transform.localPosition = new Vector3(TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_X[2], TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_Y[2], 0);
        (ispisPreostalogBrojaPredmeta[2]).transform.localScale = new Vector3(0.9f, 1f, 1f);

        ispisPreostalogBrojaPredmeta[3].text = (0) + stringZaLokalizacijuPrikazaKoseCrteZaBrojPredmeta + Convert.ToString(3);
        (ispisPreostalogBrojaPredmeta[3]).transform.localPosition = new Vector3(TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_X[3], TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_Y[3], 0);
        (ispisPreostalogBrojaPredmeta[3]).transform.localScale = new Vector3(0.9f, 1f, 1f);



        // The score text starts empty, and the time text starts as stringTimeDveTacke with no
        // value after it.
        textScore.text = string.Empty;
        textTime.text = stringTimeDveTacke;

        (slikaZaHint).transform.localPosition = new Vector3(-923, -486, 0);
        // Eight hint stars are made in pairs. The first copy of each pair sits on the hint icon
        // and is scaled by vrednostZumiranja. For example, a zoom value of 2 and a size of 0.3
        // give x and y scales of 0.6. The second copy sits at x 9077 and is lowered by
        // KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE.
        for (int iterator = 0; iterator < 8; iterator++)
        {
            zvezdicaZaHint[iterator] = Instantiate(mustraZvezdicaZaHint, new Vector3(-923, -486, 0), Quaternion.identity) as GameObject;
            // The z scale is set to 0 on both copies, which has no visible effect on a flat
            // sprite.
            zvezdicaZaHint[iterator].transform.localScale = new Vector3(vrednostZumiranja * sizeZvezdiceZaHint[iterator], vrednostZumiranja * sizeZvezdiceZaHint[iterator], 0);

            // The x for this copy is the literal 9077, not a value computed from
            // POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU.
            zvezdicaZaHintSkriveneLokacije[iterator] = Instantiate(mustraZvezdicaZaHint, new Vector3(9077, -486 - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0), Quaternion.identity) as GameObject;
            zvezdicaZaHintSkriveneLokacije[iterator].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija * sizeZvezdiceZaHint[iterator], vrednostZumiranjaSkrivenaLokacija * sizeZvezdiceZaHint[iterator], 0);

        }

        // Each object's point value picks the marker prefab: 100 → index 0, 150 → 1, 250 → 2. Any
        // other value leaves index at 0 and shows the 100 marker.
        for (int iterator = 0; iterator < 40; iterator++)
        {
            // Each of the 40 objects gets two point markers. The second copy is moved right by
            // POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU and down by
            // KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE. Because index only ever takes the values 0, 1
            // or 2, mustraPrikazPoena needs at least three entries.
            int index = 0;
            if (brojPoenaPredmeta[iterator] == 100)
            {
                index = 0;
            }
            if (brojPoenaPredmeta[iterator] == 150)
            {
                index = 1;
            }
            if (brojPoenaPredmeta[iterator] == 250)
            {
                index = 2;
            }
            prikazPoena[iterator] = Instantiate(mustraPrikazPoena[index], new Vector3(POEN_KOORDINATA_X[iterator], POEN_KOORDINATA_Y[iterator], 0), Quaternion.identity) as GameObject;
            prikazPoenaSkrivenaLokacija[iterator] = Instantiate(mustraPrikazPoena[index], new Vector3(POEN_KOORDINATA_X[iterator] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, POEN_KOORDINATA_Y[iterator] - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0), Quaternion.identity) as GameObject;
        }

        // All stars start at the origin with z = 1.
        for (int iterator = 0; iterator < 4000; iterator++)
        {
            // Each iteration makes two clones, so this loop alone adds 8000 objects. Both
            // prikazZvezdicaPoen arrays need at least 4000 slots.
            prikazZvezdicaPoen[iterator] = Instantiate(mustraZvezdicaPoen, new Vector3(0f, 0f, 1f), Quaternion.identity) as GameObject;
            prikazZvezdicaPoenSkrivenaLokacija[iterator] = Instantiate(mustraZvezdicaPoen, new Vector3(0f, 0f, 1f), Quaternion.identity) as GameObject;
        }

        // Each of the three slots takes its own prefab from mustraSrce and from mustraSrceCelo.
        // Both copies sit at the same SRCE coordinate.
        for (int iterator = 0; iterator < 3; iterator++)
        {
            srce[iterator] = Instantiate(mustraSrce[iterator], new Vector3(SRCE_KOORDINATA_X[iterator], SRCE_KOORDINATA_Y[iterator], 0), Quaternion.identity) as GameObject;
            srceCelo[iterator] = Instantiate(mustraSrceCelo[iterator], new Vector3(SRCE_KOORDINATA_X[iterator], SRCE_KOORDINATA_Y[iterator], 0f), Quaternion.identity) as GameObject;
        }
        for (int iterator = 0; iterator < 3; iterator++)
        {
            // The sidro and sidroCelo clones share each SIDRO coordinate. prikazSidraZaBrodove is
            // placed separately, using its own coordinate tables.
            sidro[iterator] = Instantiate(mustraSidro[iterator], new Vector3(SIDRO_KOORDINATA_X[iterator], SIDRO_KOORDINATA_Y[iterator], 0), Quaternion.identity) as GameObject;
            sidroCelo[iterator] = Instantiate(mustraSidroCelo[iterator], new Vector3(SIDRO_KOORDINATA_X[iterator], SIDRO_KOORDINATA_Y[iterator], 0), Quaternion.identity) as GameObject;
            prikazSidraZaBrodove[iterator] = Instantiate(mustraPrikazSidraZaBrodove[iterator], new Vector3(PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X[iterator], PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[iterator], 0), Quaternion.identity) as GameObject;
        }

        for (int iterator = 0; iterator < 9; iterator++)
        {
            // All nine animal clones start on the same point, (-735, -500), so they overlap at
            // first.
            zivotinje[iterator] = Instantiate(mustraZivotinje[iterator], new Vector3(-735f, -500f, 0), Quaternion.identity) as GameObject;
        }
        for (int iterator = 0; iterator < 3; iterator++)
        {
            // The three ship clones likewise share one x, BROD_KOORDINATA_X, and the y value -500.
            brodovi[iterator] = Instantiate(mustraBrodovi[iterator], new Vector3(BROD_KOORDINATA_X, -500f, 0), Quaternion.identity) as GameObject;
        }

        // This uses the same 100/150/250 to index 0/1/2 mapping as the object markers, applied to
        // the three values in brojPoenaPredmetaSrce. Any other value falls back to index 0.
        for (int iterator = 0; iterator < 3; iterator++)
        {
            int index = 0;
            if (brojPoenaPredmetaSrce[iterator] == 100)
            {
                index = 0;
            }
            if (brojPoenaPredmetaSrce[iterator] == 150)
            {
                index = 1;
            }
            if (brojPoenaPredmetaSrce[iterator] == 250)
            {
                index = 2;
            }
            prikazPoenaSrce[iterator] = Instantiate(mustraPrikazPoena[index], new Vector3(POEN_SRCE_KOORDINATA_X[iterator], POEN_SRCE_KOORDINATA_Y[iterator], 0), Quaternion.identity) as GameObject;
        }
        // The loop makes 2 × 300 = 600 star clones, so prikazZvezdicaPoenSrce needs at least 600
        // slots. Each star starts at (0, 0, 1).
        for (int iterator = 0; iterator < (2 * 300); iterator++)
        {
            prikazZvezdicaPoenSrce[iterator] = Instantiate(mustraZvezdicaPoen, new Vector3(0f, 0f, 1f), Quaternion.identity) as GameObject;
        }

        // The three anchor markers use the same point-value mapping, applied to
        // brojPoenaPredmetaSidro.
        for (int iterator = 0; iterator < 3; iterator++)
        {
            int index = 0;
            if (brojPoenaPredmetaSidro[iterator] == 100)
            {
                index = 0;
            }
            if (brojPoenaPredmetaSidro[iterator] == 150)
            {
                index = 1;
            }
            if (brojPoenaPredmetaSidro[iterator] == 250)
            {
                index = 2;
            }
            prikazPoenaSidro[iterator] = Instantiate(mustraPrikazPoena[index], new Vector3(POEN_SIDRO_KOORDINATA_X[iterator], POEN_SIDRO_KOORDINATA_Y[iterator], 0), Quaternion.identity) as GameObject;
        }
        // Another 600 stars fill prikazZvezdicaPoenSidro, under the same slot requirement as the
        // heart stars.
        for (int iterator = 0; iterator < (2 * 300); iterator++)
        {
            prikazZvezdicaPoenSidro[iterator] = Instantiate(mustraZvezdicaPoen, new Vector3(0f, 0f, 1f), Quaternion.identity) as GameObject;
        }


        // Each dialog part is cloned twice. The second copy of the backgrounds and the try-again
        // button uses the x offset and the lowered y.
        leaveCurrentLevelPozadina = Instantiate(mustraLeaveCurrentLevelPozadina, new Vector3(0, 0, 0), Quaternion.identity) as GameObject;
        leaveCurrentLevelPozadinaSkrivenaLokacija = Instantiate(mustraLeaveCurrentLevelPozadina, new Vector3(POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, -KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0), Quaternion.identity) as GameObject;
        leaveCurrentLevelYes = Instantiate(mustraLeaveCurrentLevelYes[0], new Vector3(LEAVE_CURRENT_LEVEL_YES_KOORDINATA_X, -160, 0), Quaternion.identity) as GameObject;
        // The Yes and No copies use the literal x values 9865 and 10135 and keep the y value -160,
        // lowered by KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE.
        leaveCurrentLevelYesSkrivenaLokacija = Instantiate(mustraLeaveCurrentLevelYes[0], new Vector3(9865, -160 - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0), Quaternion.identity) as GameObject;
        leaveCurrentLevelNo = Instantiate(mustraLeaveCurrentLevelNo[0], new Vector3(LEAVE_CURRENT_LEVEL_NO_KOORDINATA_X, -160, 0), Quaternion.identity) as GameObject;
        leaveCurrentLevelNoSkrivenaLokacija = Instantiate(mustraLeaveCurrentLevelNo[0], new Vector3(10135, -160 - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0), Quaternion.identity) as GameObject;
        timesUpPozadina = Instantiate(mustraTimesUpPozadina, new Vector3(0, 0, 0), Quaternion.identity) as GameObject;
        timesUpPozadinaSkrivenaLokacija = Instantiate(mustraTimesUpPozadina, new Vector3(POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, -KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0), Quaternion.identity) as GameObject;
        timesUpTryAgain = Instantiate(mustraTimesUpTryAgain[0], new Vector3(0, TIMES_UP_TRY_AGAIN_KOORDINATA_Y, 0), Quaternion.identity) as GameObject;
        timesUpTryAgainSkrivenaLokacija = Instantiate(mustraTimesUpTryAgain[0], new Vector3(POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, TIMES_UP_TRY_AGAIN_KOORDINATA_Y - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0), Quaternion.identity) as GameObject;


        levelFinishedPozadina = Instantiate(mustraLevelFinishedPozadina, new Vector3(0, 0, 0), Quaternion.identity) as GameObject;
        // The three ghost stars are all cloned from prefab 0 and sit at the points where the stars
        // from prefabs 1, 2 and 3 are cloned next. The ghosts are instantiated first.
        levelFinishedZvezdicaPredmetiGhost = Instantiate(mustraLevelFinishedZvezdica[0], new Vector3(LEVEL_FINISHED_ZVEZDICA_PREDMETI_KOORDINATA_X, -75, 0), Quaternion.identity) as GameObject;
        levelFinishedZvezdicaSrceGhost = Instantiate(mustraLevelFinishedZvezdica[0], new Vector3(0, -75, 0), Quaternion.identity) as GameObject;
        levelFinishedZvezdicaSidroGhost = Instantiate(mustraLevelFinishedZvezdica[0], new Vector3(100, -75, 0), Quaternion.identity) as GameObject;
        levelFinishedZvezdicaPredmeti = Instantiate(mustraLevelFinishedZvezdica[1], new Vector3(LEVEL_FINISHED_ZVEZDICA_PREDMETI_KOORDINATA_X, -75, 0), Quaternion.identity) as GameObject;
        levelFinishedZvezdicaSrce = Instantiate(mustraLevelFinishedZvezdica[2], new Vector3(0, -75, 0), Quaternion.identity) as GameObject;
        levelFinishedZvezdicaSidro = Instantiate(mustraLevelFinishedZvezdica[3], new Vector3(100, -75, 0), Quaternion.identity) as GameObject;
        // The continue button sits on the centre line, 125 units below the star row at y -75.
        levelFinishedContinue = Instantiate(mustraLevelFinishedContinue[0], new Vector3(0, -200, 0), Quaternion.identity) as GameObject;

        // The second copies of the watch-out parts are placed 10000 units to the right and lowered
        // by KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE. For example, x 687 becomes 10687 and y 50
        // becomes 50 minus that value.
        watchOutPozadina = Instantiate(mustraWatchOutPozadina, new Vector3(687, 50, 0), Quaternion.identity) as GameObject;
        watchOutPozadinaSkrivenaLokacija = Instantiate(mustraWatchOutPozadina, new Vector3(10687, 50 - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0), Quaternion.identity) as GameObject;
        watchOutOK = Instantiate(mustraWatchOutOK[0], new Vector3(687, WATCH_OUT_OK_KOORDINATA_Y, 0), Quaternion.identity) as GameObject;
        watchOutOKSkrivenaLokacija = Instantiate(mustraWatchOutOK[0], new Vector3(10687, WATCH_OUT_OK_KOORDINATA_Y - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0), Quaternion.identity) as GameObject;
        watchOutStrelica = Instantiate(mustraWatchOutStrelica, new Vector3(697, 420, 0), Quaternion.identity) as GameObject;
        // Setting the z Euler angle to 180 turns each arrow upside down in the 2D view. The
        // rotation is applied to both copies after they are cloned.
        watchOutStrelica.transform.localEulerAngles = new Vector3(0, 0, 180);
        watchOutStrelicaSkrivenaLokacija = Instantiate(mustraWatchOutStrelica, new Vector3(10697, 420 - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0), Quaternion.identity) as GameObject;
        watchOutStrelicaSkrivenaLokacija.transform.localEulerAngles = new Vector3(0, 0, 180);

        // The relaxed-mode panel and OK button follow the same pattern: each second copy is 10000
        // units to the right and lowered.
        relaxedModePozadina = Instantiate(mustraRelaxedModePozadina, new Vector3(597, 50, 0), Quaternion.identity) as GameObject;
        relaxedModePozadinaSkrivenaLokacija = Instantiate(mustraRelaxedModePozadina, new Vector3(10597, 50 - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0), Quaternion.identity) as GameObject;
        relaxedModeOK = Instantiate(mustraRelaxedModeOK[0], new Vector3(597, -210, 0), Quaternion.identity) as GameObject;
        relaxedModeOKSkrivenaLokacija = Instantiate(mustraRelaxedModeOK[0], new Vector3(10597, -210 - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0), Quaternion.identity) as GameObject;
        // The y of this copy is RELAXED_MODE_TOGLE_KOORDINATA_Y, lowered by
        // KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, then raised by 42.
        relaxedModeToggleSkrivenaLokacija = Instantiate(mustraRelaxedModeToggleSkrivenaLokacija[0], new Vector3(10357, RELAXED_MODE_TOGLE_KOORDINATA_Y - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE + 42, 0), Quaternion.identity) as GameObject;
        // levelTimedRelaxedModeToggle is an existing scene object and is only moved, not cloned.
        levelTimedRelaxedModeToggle.transform.localPosition = new Vector3(RELAXED_MODE_TOGLE_KOORDINATA_X, RELAXED_MODE_TOGLE_KOORDINATA_Y, 0);

        if (currentPlayerTimedRelaxedMode == 0)
        {
            // On a Unity UI Toggle, setting isOn calls the onValueChanged listeners when the value
            // actually changes. Any listener already attached will therefore run here.
            levelTimedRelaxedModeToggle.isOn = false;
            relaxedModeToggleSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraRelaxedModeToggleSkrivenaLokacija[0].GetComponent<SpriteRenderer>().sprite;
        }
        else
        {
            levelTimedRelaxedModeToggle.isOn = true;
            relaxedModeToggleSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraRelaxedModeToggleSkrivenaLokacija[1].GetComponent<SpriteRenderer>().sprite;
        }


        // All score stars start stacked on the score object and all time stars on the time object.
        // Their counts come from the two MAX_BROJ constants, which set how large each array must
        // be.
        for (int iterator = 0; iterator < MAX_BROJ_ZVEZDICA_IZ_SCORE_LEVEL_COMPLETED; iterator++)
        {
            zvezdicaScore[iterator] = Instantiate(mustraZvezdicaScore, new Vector3(POCETNA_POZICIJA_ZVEZDICE_IZ_SCORE_KOORDINATA_X, 544, 0), Quaternion.identity) as GameObject;
        }
        for (int iterator = 0; iterator < MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED; iterator++)
        {
            zvezdicaTime[iterator] = Instantiate(mustraZvezdicaTime, new Vector3(697, 544, 0), Quaternion.identity) as GameObject;
        }


        // The level-complete texts form rows at y 125, 65 and 5, which are 60 units apart. Each
        // row's caption sits at x -200, and the heart and anchor numbers sit at x 255.
        textLevelCompletedPoints.transform.localPosition = new Vector3(TEXT_LEVEL_COMPLETED_POINTS_KOORDINATA_X, 125f, 0);
        textLevelCompletedTextPoints.transform.localPosition = new Vector3(-200f, 125f, 0);
        textLevelCompletedBrojNadjenihSrcaText.transform.localPosition = new Vector3(-200f, 65f, 0);
        textLevelCompletedBrojNadjenihSrcaBroj.transform.localPosition = new Vector3(255f, 65f, 0);
        textLevelCompletedBrojNadjenihSidraText.transform.localPosition = new Vector3(-200f, 5f, 0);
        textLevelCompletedBrojNadjenihSidraBroj.transform.localPosition = new Vector3(255f, 5f, 0);


        // The two klikUPrazno clones take their positions from fields rather than literals. Those
        // fields must be set before this line runs.
        klikUPrazno = Instantiate(mustraKlikUPrazno, new Vector3(klikUPraznoKoordinataX, klikUPraznoKoordinataY, 0), Quaternion.identity) as GameObject;
        klikUPraznoSkriveneLokacije = Instantiate(mustraKlikUPrazno, new Vector3(klikUPraznoSkriveneLokacijeKoordinataX, klikUPraznoSkriveneLokacijeKoordinataY, 0), Quaternion.identity) as GameObject;

        //Prikaz zivostinja i brodova

        podlogaZaPrikazZivotinja = Instantiate(mustraPodlogaZaPrikazZivotinja, new Vector3(15, 0), Quaternion.identity) as GameObject;
        // The previous and next arrows sit at x -870 and 870, symmetric about 0. The back button
        // sits at (-5, -500).
        zivotinjeStrelicaPrevious = Instantiate(mustraZivotinjeStrelicaPrevious[0], new Vector3(-870, 0, 0), Quaternion.identity) as GameObject;
        zivotinjeStrelicaNext = Instantiate(mustraZivotinjeStrelicaNext[0], new Vector3(870, 0, 0), Quaternion.identity) as GameObject;
        zivotinjeBack = Instantiate(mustraZivotinjeBack[0], new Vector3(-5f, -500f, 0), Quaternion.identity) as GameObject;
        // Every animal gets a picture and a silhouette at the same coordinate. Both are cloned
        // from the prefab arrays at the same index, so each mustra array needs
        // UKUPAN_BROJ_SVIH_ZIVOTINJA entries.
        for (int iterator = 0; iterator < UKUPAN_BROJ_SVIH_ZIVOTINJA; iterator++)
        {
            zivotinjeAlbum[iterator] = Instantiate(mustraZivotinjeAlbum[iterator], new Vector3(pozicijaZivotinjeX[iterator], pozicijaZivotinjeY[iterator], 0), Quaternion.identity) as GameObject;
            zivotinjeAlbumSilueta[iterator] = Instantiate(mustraZivotinjeAlbumSilueta[iterator], new Vector3(pozicijaZivotinjeX[iterator], pozicijaZivotinjeY[iterator], 0), Quaternion.identity) as GameObject;
        }
        // Only the first BROJ_ZIVOTINJA_PO_STRANICI name labels are placed. Each label goes 140
        // units below the matching picture position, so a picture at y 200 gets its label at y 60.
        for (int iterator = 0; iterator < BROJ_ZIVOTINJA_PO_STRANICI; iterator++)
        {
            (ispisImenaZivotinja[iterator]).transform.localPosition = new Vector3(pozicijaZivotinjeX[iterator], (pozicijaZivotinjeY[iterator] + (-140)), 0);
        }
        // Pictures and silhouettes both get an explicit scale of 1 on every axis.
        for (int iterator = 0; iterator < UKUPAN_BROJ_SVIH_ZIVOTINJA; iterator++)
        {
            zivotinjeAlbum[iterator].transform.localScale = new Vector3(1f, 1f, 1f);
            zivotinjeAlbumSilueta[iterator].transform.localScale = new Vector3(1f, 1f, 1f);
        }


        // The ship album copies the animal album layout: the same background point, arrow x values
        // and back-button point.
        podlogaZaPrikazBrodova = Instantiate(mustraPodlogaZaPrikazBrodova, new Vector3(15, 0, 0), Quaternion.identity) as GameObject;
        brodoviStrelicaPrevious = Instantiate(mustraBrodoviStrelicaPrevious[0], new Vector3(-870, 0, 0), Quaternion.identity) as GameObject;
        brodoviStrelicaNext = Instantiate(mustraBrodoviStrelicaNext[0], new Vector3(870, 0, 0), Quaternion.identity) as GameObject;
        brodoviBack = Instantiate(mustraBrodoviBack[0], new Vector3(-5f, -500f, 0), Quaternion.identity) as GameObject;
        // The ship loops use literal counts: 60 pictures and silhouettes, and 12 name labels. The
        // position tables and prefab arrays need at least 60 entries.
        for (int iterator = 0; iterator < 60; iterator++)
        {
            brodoviAlbum[iterator] = Instantiate(mustraBrodoviAlbum[iterator], new Vector3(pozicijaBrodaX[iterator], pozicijaBrodaY[iterator], 0), Quaternion.identity) as GameObject;
            brodoviAlbumSilueta[iterator] = Instantiate(mustraBrodoviAlbumSilueta[iterator], new Vector3(pozicijaBrodaX[iterator], pozicijaBrodaY[iterator], 0), Quaternion.identity) as GameObject;
        }
        // As with the animals, each ship label goes 140 units below the matching picture position.
        for (int iterator = 0; iterator < 12; iterator++)
        {
            (ispisImenaBrodova[iterator]).transform.localPosition = new Vector3(pozicijaBrodaX[iterator], (pozicijaBrodaY[iterator] + (-140)), 0);
        }
        for (int iterator = 0; iterator < 60; iterator++)
        {
            brodoviAlbum[iterator].transform.localScale = new Vector3(1f, 1f, 1f);
            brodoviAlbumSilueta[iterator].transform.localScale = new Vector3(1f, 1f, 1f);
        }


        // The picture panel sits at y 60. The OK button and the text label share y -178, each
        // taking its own x constant.
        levelFinishedDobijenaSlikaPozadina = Instantiate(mustraLevelFinishedDobijenaSlikaPozadina[0], new Vector3(0f, 60f, 0), Quaternion.identity) as GameObject;
        levelFinishedDobijenaSlikaOK = Instantiate(mustraLevelFinishedDobijenaSlikaOK[0], new Vector3(LEVEL_FINISHED_DOBIJENA_SLIKA_OK_KOORDINATA_X, -178f, 0), Quaternion.identity) as GameObject;
        levelFinishedIspisTextaYouGotAPicture.transform.localPosition = new Vector3(LEVEL_FINISHED_DOBIJENA_SLIKA_TEXT_KOORDINATA_X, -178f, 0);

    }
}
