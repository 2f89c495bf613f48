/*
 * Loads a level's scene in one call. GamePlayUcitaj first runs six preparation helpers. It then
 * clones each template (the mustra fields) with Instantiate and stores every clone in a field or
 * array of the partial class, where the rest of Level19 can move, show or hide it. Many screen
 * elements get a second clone for the hidden background area, shifted right by
 * POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU and offset in y by subtracting
 * KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, or placed at literal x values. Existing text and toggle
 * objects are not cloned; only their position, scale, text or state is set. Every array written
 * here must already be allocated at least as long as its loop bound, or the assignment throws
 * IndexOutOfRangeException.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

public partial class Level19 : MonoBehaviour
{
    //--------------------INSTANCIRANJE OBJEKATA NA POCETKU LEVEL-a[UCITAVANJE LEVELA]---------------------------------------------
    public void GamePlayUcitaj()
    { 
        // These six calls run before any clone is made. The loops below read arrays such as
        // scaleIspisaPredmeta, pozicijaZivotinjeX/Y and pozicijaBrodaX/Y, so whatever these
        // helpers prepare has to be ready first; keep them ahead of the Instantiate calls.
        PreuzmiPocetnePozicijePredmeta();
        PostaviSkaliranjeIspisaPredmeta();
        UzmiPozicijeZivotinja();
        UzmiImenaZivotinja();
        UzmiPozicijeBrodova();
        UzmiImenaBrodova();

        //--------------------MAPA--------------------------------------------------------
        pozadina = Instantiate(mustraPozadina, new Vector3(0.0f, 0.0f, 0.0f), Quaternion.identity);
        // Each Instantiate call clones a template at a fixed point with no rotation and keeps the
        // clone in a field. The hint backing, the hint button and slikaZaHint (moved further down)
        // all share (-923, -486), so they stack in one corner.
        podlogaZaHint = Instantiate(mustraPodlogaZaHint, new Vector3(-923.0f, -486.0f, 0.0f), Quaternion.identity);
        hintHint = Instantiate(mustraHint[0], new Vector3(-923.0f, -486.0f, 0.0f), Quaternion.identity);
        podlogaZaImenaPredmeta = Instantiate(mustraPodlogaZaImenaPredmeta, new Vector3(0.0f, -483.0f, 0.0f), Quaternion.identity);
        zoomIn = Instantiate(mustraZoomIn[0], new Vector3(928.0f, -460.0f, 0.0f), Quaternion.identity);
        // Both zoom buttons come from the same template at the same point (928, -460); unlike most
        // hidden-location copies, zoomInSkrivenaLokacija gets no offset here.
        zoomInSkrivenaLokacija = Instantiate(mustraZoomIn[0], new Vector3(928.0f, -460.0f, 0.0f), Quaternion.identity);
        backToMainMenu = Instantiate(mustraBackToMainMenu[0], new Vector3(928.0f, -531.0f, 0.0f), Quaternion.identity);
        // The animal album button shares x -735 with the nine animal clones made further down.
        albumZivotinja = Instantiate(mustraAlbumZivotinja[0], new Vector3(-735.0f, ALBUM_ZIVOTINJA_KOORDINATA_Y, 0.0f), Quaternion.identity);
        albumBrodova = Instantiate(mustraAlbumBrodova[0], new Vector3(ALBUM_BROD_KOORDINATA_X, ALBUM_BROD_KOORDINATA_Y, 0.0f), Quaternion.identity);
        score = Instantiate(mustraScore, new Vector3(POCETNA_POZICIJA_ZVEZDICE_IZ_SCORE_KOORDINATA_X, 544.0f, 0.0f), Quaternion.identity);
        // textScore and textTime are existing objects, not clones: only their positions are set
        // here, and their text is assigned further down.
        textScore.transform.localPosition = new Vector3(-887.0f, 491.0f, 0.0f);
        time = Instantiate(mustraTime, new Vector3(697.0f, 544.0f, 0.0f), Quaternion.identity);
        textTime.transform.localPosition = new Vector3(587.0f, 491.0f, 0.0f);
        // The port, its click circle and both star arrays below all start at the same port
        // coordinates.
        portDoSkrivenePozadine = Instantiate(mustraPortDoSkrivenePozadine[0], new Vector3(PORT_DO_SKRIVENE_POZADINE_KOORDINATA_X, PORT_DO_SKRIVENE_POZADINE_KOORDINATA_Y, 0.0f), Quaternion.identity);
        krugZaVaranjePortaSkrivenePozadine = Instantiate(mustraKrugZaVaranje, new Vector3(PORT_DO_SKRIVENE_POZADINE_KOORDINATA_X, PORT_DO_SKRIVENE_POZADINE_KOORDINATA_Y, 0.0f), Quaternion.identity);
        // The hidden background and its frame sit at x = POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, y
        // = 0. That x is the offset added to the objects meant for the hidden area below.
        skrivenaPozadina = Instantiate(mustraSkrivenaPozadina, new Vector3(POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, 0.0f, 0.0f), Quaternion.identity);
        okvirSkrivenePozadine = Instantiate(mustraOkvirSkrivenePozadine, new Vector3(POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, 0.0f, 0.0f), Quaternion.identity);

        for (int i = 0; i < 30; i++) {
            // Thirty star clones start stacked on the port; the next loop adds ten more from the
            // same template into a separate array, so the arrays need at least 30 and 10 slots.
            zvezdiceZaPortDoSkrivenePozadine[i] = Instantiate(mustraZvezdiceZaPortDoSkrivenePozadine, new Vector3(PORT_DO_SKRIVENE_POZADINE_KOORDINATA_X, PORT_DO_SKRIVENE_POZADINE_KOORDINATA_Y, 0.0f), Quaternion.identity);
        }//klonira specificnu muster(kao mustra drveta)

        for (int i = 0; i < 10; i++) {
            ppZvezdiceZaPortDoSkrivenePozadine[i] = Instantiate(mustraZvezdiceZaPortDoSkrivenePozadine, new Vector3(PORT_DO_SKRIVENE_POZADINE_KOORDINATA_X, PORT_DO_SKRIVENE_POZADINE_KOORDINATA_Y, 0.0f), Quaternion.identity);
        }
        //-----------------predmeti-------------------------

        for (int i = 0; i < 30; i++) {
            // Items 0–29 belong to the main map. Each index gets two clones from two template
            // arrays at the same point. PREDMET_KOORDINATA_X/Y, mustraPredmeti and
            // mustraPredmetiCeli must cover index 39 as well, for the next loop.
            predmeti[i] = Instantiate(mustraPredmeti[i], new Vector3(PREDMET_KOORDINATA_X[i], PREDMET_KOORDINATA_Y[i], 0.0f), Quaternion.identity);
            predmetiCeli[i] = Instantiate(mustraPredmetiCeli[i], new Vector3(PREDMET_KOORDINATA_X[i], PREDMET_KOORDINATA_Y[i], 0.0f), Quaternion.identity);
        }//klonira specificnu muster(kao mustra drveta)

        for (int i = 30; i < 40; i++) {
            // Items 30–39 share the coordinate tables but are shifted right by the
            // hidden-background x, so their table values are relative to that background. For
            // example, a table x of 100 lands at POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU + 100.
            // Unlike the point displays and dialogs below, no y offset is applied.
            predmeti[i] = Instantiate(mustraPredmeti[i],new Vector3(PREDMET_KOORDINATA_X[i] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, PREDMET_KOORDINATA_Y[i], 0.0f), Quaternion.identity);
            predmetiCeli[i] = Instantiate(mustraPredmetiCeli[i],new Vector3(PREDMET_KOORDINATA_X[i] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, PREDMET_KOORDINATA_Y[i], 0.0f), Quaternion.identity);
        }//klonira specificnu muster(kao mustra drveta)

        for (int i = 0; i < 30; i++) {
            // One circle per main-map item at the item's unshifted position. Because this loop
            // stops at 29, the i >= 30 test never holds here and every circle gets "New Layer 2".
            krugZaVaranje[i] = Instantiate(mustraKrugZaVaranje,new Vector3(PREDMET_KOORDINATA_X[i], PREDMET_KOORDINATA_Y[i], 0.0f), Quaternion.identity);
            if(i >= 30) {
                krugZaVaranje[i].GetComponent<Renderer>().sortingLayerName = "New Layer 4";
            }
            else{
                krugZaVaranje[i].GetComponent<Renderer>().sortingLayerName = "New Layer 2";
            }
        }//klonira specificnu muster(kao mustra drveta)

        for (int i = 30; i < 40; i++) {
            // Circles for items 30–39 take the same shift as their items. Here i is at least 30
            // throughout, so all ten get "New Layer 4" and the else branch is never taken.
            krugZaVaranje[i] = Instantiate(mustraKrugZaVaranje,new Vector3(PREDMET_KOORDINATA_X[i] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, PREDMET_KOORDINATA_Y[i], 0.0f), Quaternion.identity);
            if(i >= 30) {
                krugZaVaranje[i].GetComponent<Renderer>().sortingLayerName = "New Layer 4";
            }
            else{
                krugZaVaranje[i].GetComponent<Renderer>().sortingLayerName = "New Layer 2";
            }
        }//klonira specificnu muster(kao mustra drveta)

        //-----------------srce-------------------------
        for (int i = 0; i < 3; i++) {
            // Three hearts and three anchors each get a circle at their own coordinate tables.
            // These are the same points where srce and sidro are cloned later.
            krugZaVaranjeSrce[i] = Instantiate(mustraKrugZaVaranjeSrce,new Vector3(SRCE_KOORDINATA_X[i], SRCE_KOORDINATA_Y[i], 0.0f), Quaternion.identity);
        }//klonira specificnu muster(kao mustra drveta)

        //-----------------sidro-------------------------
        for (int i = 0; i < 3; i++) {
            krugZaVaranjeSidro[i] = Instantiate(mustraKrugZaVaranjeSidro,new Vector3(SIDRO_KOORDINATA_X[i], SIDRO_KOORDINATA_Y[i], 0.0f), Quaternion.identity);
        }//klonira specificnu muster(kao mustra drveta)

        for (int i = 0; i < 6; i++) {
            // Six plates, one per visible item name, at the name positions offset in y by
            // POMERAJ_Y_TABLE_ZA_PRIKAZ_PREDMETA.
            podlogaZaPrikazPredmeta[i] = Instantiate(mustraPodlogaZaPrikazPredmeta,new Vector3(TEXT_PREDMETA_KOORDINATA_X[i], TEXT_PREDMETA_KOORDINATA_Y[i] + POMERAJ_Y_TABLE_ZA_PRIKAZ_PREDMETA, 0.0f), Quaternion.identity);    
        }

        for(int i = 0; i < 6; i++){
            // Only the first six entries of imenaSvihPredmeta are shown at start, index for index.
            // Only the x scale comes from scaleIspisaPredmeta; y and z stay 1.
            ispisPredmeta[i].text = imenaSvihPredmeta[i];
            ispisPredmeta[i].transform.localPosition = new Vector3(TEXT_PREDMETA_KOORDINATA_X[i], TEXT_PREDMETA_KOORDINATA_Y[i], 0.0f);
            ispisPredmeta[i].transform.localScale = new Vector3(scaleIspisaPredmeta[i], 1.0f, 1.0f);
        }

        // Counters 0 and 3 start as "0", then the separator string, then the literal 3. Counter 2
        // uses UKUPAN_BROJ_PREDMETA_KOJI_SE_TRAZE as its total, and counter 1 holds the
        // stringITEMS label. All four are narrowed to 0.9 in x.
        ispisPreostalogBrojaPredmeta[0].text = "0" + stringZaLokalizacijuPrikazaKoseCrteZaBrojPredmeta + Convert.ToString(3);
        ispisPreostalogBrojaPredmeta[0].transform.localPosition = new Vector3(TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_X[0], TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_Y[0], 0.0f);
        ispisPreostalogBrojaPredmeta[0].transform.localScale = new Vector3(0.9f, 1.0f, 1.0f);

        ispisPreostalogBrojaPredmeta[1].text = stringITEMS;
        ispisPreostalogBrojaPredmeta[1].transform.localPosition = new Vector3(TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_X[1], TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_Y[1], 0.0f);
        ispisPreostalogBrojaPredmeta[1].transform.localScale = new Vector3(0.9f, 1.0f, 1.0f);

        ispisPreostalogBrojaPredmeta[2].text = "0" + stringZaLokalizacijuPrikazaKoseCrteZaBrojPredmeta + Convert.ToString(UKUPAN_BROJ_PREDMETA_KOJI_SE_TRAZE);
        ispisPreostalogBrojaPredmeta[2].transform.localPosition = new Vector3(TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_X[2], TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_Y[2], 0.0f);
        ispisPreostalogBrojaPredmeta[2].transform.localScale = new Vector3(0.9f, 1.0f, 1.0f);

        ispisPreostalogBrojaPredmeta[3].text = "0" + stringZaLokalizacijuPrikazaKoseCrteZaBrojPredmeta + Convert.ToString(3);
        ispisPreostalogBrojaPredmeta[3].transform.localPosition = new Vector3(TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_X[3], TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_Y[3], 0.0f);
        ispisPreostalogBrojaPredmeta[3].transform.localScale = new Vector3(0.9f, 1.0f, 1.0f);

        // The score text starts empty, and the time text starts with only the stringTimeDveTacke
        // value.
        textScore.text = "";
        textTime.text = stringTimeDveTacke;

        // Moves the existing hint image onto the same corner as the hint backing and button.
        slikaZaHint.transform.localPosition = new Vector3(-923.0f,-486.0f,0.0f);

        for (int i = 0; i < 8; i++) {
            // Eight hint stars per area. Each main star is scaled by vrednostZumiranja *
            // sizeZvezdiceZaHint[i]; for example, 2 and 0.5 give 1 in x and y. The z scale is set
            // to 0.
            zvezdicaZaHint[i] = Instantiate(mustraZvezdicaZaHint, new Vector3(-923.0f,-486.0f,0.0f), Quaternion.identity);
            zvezdicaZaHint[i].transform.localScale = new Vector3(vrednostZumiranja * sizeZvezdiceZaHint[i], vrednostZumiranja * sizeZvezdiceZaHint[i], 0.0f); //HINT
            // The hidden copies use a literal x of 9077, which is the main hint x of -923 plus
            // 10000, and the y offset by KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE. Their scale uses
            // vrednostZumiranjaSkrivenaLokacija instead. The same +10000 pattern recurs in later
            // literals (687 → 10687, 597 → 10597); these literals do not follow
            // POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU if it changes.
            zvezdicaZaHintSkriveneLokacije[i] = Instantiate(mustraZvezdicaZaHint, new Vector3(9077.0f, -486.0f - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0.0f), Quaternion.identity);
            zvezdicaZaHintSkriveneLokacije[i].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija * sizeZvezdiceZaHint[i], vrednostZumiranjaSkrivenaLokacija * sizeZvezdiceZaHint[i], 0.0f); //HINT
        }

        for (int i = 0; i < 40; i++) {
            // Picks the points template by value: 100 → 0, 150 → 1, 250 → 2. Any other value keeps
            // the default 0, so 200 would show template 0. The three checks are separate ifs, but
            // the values exclude each other, so at most one matches.
            int indexMustrePrikazPoena = 0;
            if(brojPoenaPredmeta[i] == 100){
                indexMustrePrikazPoena = 0;
            }
            if(brojPoenaPredmeta[i] == 150){
                indexMustrePrikazPoena = 1;
            }
            if(brojPoenaPredmeta[i] == 250){
                indexMustrePrikazPoena = 2;
            }
            // Each of the 40 items gets a points display at POEN_KOORDINATA and a second one
            // shifted by the hidden-background x and by subtracting
            // KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE. Both arrays therefore need 40 slots.
            prikazPoena[i] = Instantiate(mustraPrikazPoena[indexMustrePrikazPoena], new Vector3(POEN_KOORDINATA_X[i], POEN_KOORDINATA_Y[i],0.0f), Quaternion.identity);
            prikazPoenaSkrivenaLokacija[i] = Instantiate(mustraPrikazPoena[indexMustrePrikazPoena], new Vector3(POEN_KOORDINATA_X[i] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, POEN_KOORDINATA_Y[i] - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE,0.0f), Quaternion.identity);
        }//klonira specificnu muster(kao mustra drveta)

        for (int i = 0; i < BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU; i++) {
            // Pool size is BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU star clones per area, all
            // parked at the origin with z = 1. Hearts and anchors get fixed pools of 600 further
            // down.
            prikazZvezdicaPoen[i] = Instantiate(mustraZvezdicaPoen, new Vector3(0.0f, 0.0f, 1.0f), Quaternion.identity);
            prikazZvezdicaPoenSkrivenaLokacija[i] = Instantiate(mustraZvezdicaPoen, new Vector3(0.0f, 0.0f, 1.0f), Quaternion.identity);
        }//klonira specificnu muster(kao mustra drveta)

        for (int i = 0; i < 3; i++) {
            // Per heart, two clones from parallel template arrays at the same point. The anchor
            // loop adds a third clone, prikazSidraZaBrodove, at its own coordinates.
            srce[i] = Instantiate(mustraSrce[i], new Vector3(SRCE_KOORDINATA_X[i], SRCE_KOORDINATA_Y[i],0.0f), Quaternion.identity);
            srceCelo[i] = Instantiate(mustraSrceCelo[i], new Vector3(SRCE_KOORDINATA_X[i], SRCE_KOORDINATA_Y[i],0.0f), Quaternion.identity);
        }//klonira specificnu muster(kao mustra drveta)

         for (int i = 0; i < 3; i++) {
            sidro[i] = Instantiate(mustraSidro[i], new Vector3(SIDRO_KOORDINATA_X[i], SIDRO_KOORDINATA_Y[i],0.0f), Quaternion.identity);
            sidroCelo[i] = Instantiate(mustraSidroCelo[i], new Vector3(SIDRO_KOORDINATA_X[i], SIDRO_KOORDINATA_Y[i],0.0f), Quaternion.identity);
            prikazSidraZaBrodove[i] = Instantiate(mustraPrikazSidraZaBrodove[i], new Vector3(PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X[i], PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[i], 0.0f), Quaternion.identity);
        }//klonira specificnu muster(kao mustra drveta)

        for (int i = 0; i < 9; i++) {
            // Nine animal clones and three ship clones start at y -500, each group stacked on a
            // single x.
            zivotinje[i] = Instantiate(mustraZivotinje[i],new Vector3(-735.0f, -500, 0.0f), Quaternion.identity);
        }

        for (int i = 0; i < 3; i++) {
            brodovi[i] = Instantiate(mustraBrodovi[i],new Vector3(BROD_KOORDINATA_X, -500, 0.0f), Quaternion.identity);
        }

        for (int i = 0; i < 3; i++) {
            // Same 100/150/250 → 0/1/2 mapping as the item loop, with the same default of 0,
            // applied to the three heart point values; the anchor loop below repeats it.
            int indexMustrePrikazPoena = 0;
            if(brojPoenaPredmetaSrce[i] == 100){
                indexMustrePrikazPoena = 0;
            }
            if(brojPoenaPredmetaSrce[i] == 150){
                indexMustrePrikazPoena = 1;
            }
            if(brojPoenaPredmetaSrce[i] == 250){
                indexMustrePrikazPoena = 2;
            }

            prikazPoenaSrce[i] = Instantiate(mustraPrikazPoena[indexMustrePrikazPoena], new Vector3(POEN_SRCE_KOORDINATA_X[i], POEN_SRCE_KOORDINATA_Y[i],0.0f), Quaternion.identity);
        }

        for (int i = 0; i < 600; i++) {
            // Fixed pool of 600 star clones for hearts, parked at the origin with z = 1. The
            // anchor pool below has the same size, so both arrays need 600 slots.
            prikazZvezdicaPoenSrce[i] = Instantiate(mustraZvezdicaPoen, new Vector3(0.0f, 0.0f, 1.0f), Quaternion.identity);
        }

        for (int i = 0; i < 3; i++) {
            int indexMustrePrikazPoena = 0;
            if(brojPoenaPredmetaSidro[i] == 100){
                indexMustrePrikazPoena = 0;
            }
            if(brojPoenaPredmetaSidro[i] == 150){
                indexMustrePrikazPoena = 1;
            }
            if(brojPoenaPredmetaSidro[i] == 250){
                indexMustrePrikazPoena = 2;
            }

            prikazPoenaSidro[i] = Instantiate(mustraPrikazPoena[indexMustrePrikazPoena], new Vector3(POEN_SIDRO_KOORDINATA_X[i], POEN_SIDRO_KOORDINATA_Y[i],0.0f), Quaternion.identity);
        }

        for (int i = 0; i < 600; i++) {
            prikazZvezdicaPoenSidro[i] = Instantiate(mustraZvezdicaPoen, new Vector3(0.0f, 0.0f, 1.0f), Quaternion.identity);
        }

        //--------------------Leave current level--------------------------------------------------------

        leaveCurrentLevelPozadina = Instantiate(mustraLeaveCurrentLevelPozadina, new Vector3(0.0f, 0.0f, 0.0f), Quaternion.identity);
        // The main dialog sits at the origin; the hidden copy sits at the hidden-background x with
        // y offset by KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE. The hidden Yes and No copies use
        // literal x values 9865 and 10135 instead of adding the constant to their main x.
        leaveCurrentLevelPozadinaSkrivenaLokacija = Instantiate(mustraLeaveCurrentLevelPozadina, new Vector3(POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU,0.0f-KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE,0.0f), Quaternion.identity);
        leaveCurrentLevelYes = Instantiate(mustraLeaveCurrentLevelYes[0], new Vector3(LEAVE_CURRENT_LEVEL_YES_KOORDINATA_X, -160.0f, 0.0f), Quaternion.identity);
        leaveCurrentLevelYesSkrivenaLokacija = Instantiate(mustraLeaveCurrentLevelYes[0], new Vector3(9865.0f,-160.0f-KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE,0.0f), Quaternion.identity);
        leaveCurrentLevelNo = Instantiate(mustraLeaveCurrentLevelNo[0], new Vector3(LEAVE_CURRENT_LEVEL_NO_KOORDINATA_X, -160.0f, 0.0f), Quaternion.identity);
        leaveCurrentLevelNoSkrivenaLokacija = Instantiate(mustraLeaveCurrentLevelNo[0], new Vector3(10135.0f, -160.0f-KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0.0f), Quaternion.identity);

        //--------------------Times up i try again---------------------------------------------------
        timesUpPozadina = Instantiate(mustraTimesUpPozadina, new Vector3(0.0f, 0.0f, 0.0f), Quaternion.identity);
        // Same main and hidden pairing as above, but here both hidden positions are derived from
        // the constants.
        timesUpPozadinaSkrivenaLokacija = Instantiate(mustraTimesUpPozadina, new Vector3(POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, 0.0f - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0.0f), Quaternion.identity);
        timesUpTryAgain = Instantiate(mustraTimesUpTryAgain[0], new Vector3(0.0f, TIMES_UP_TRY_AGAIN_KOORDINATA_Y, 0.0f), Quaternion.identity);
        timesUpTryAgainSkrivenaLokacija = Instantiate(mustraTimesUpTryAgain[0], new Vector3(POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, TIMES_UP_TRY_AGAIN_KOORDINATA_Y - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0.0f), Quaternion.identity);
        
        //-----------------Level finished(instanciranje new level dugmeta, pozadine u game playu, ostalih zvezdica)---------------------------------------
        levelFinishedPozadina = Instantiate(mustraLevelFinishedPozadina, new Vector3(0.0f, 0.0f,0.0f), Quaternion.identity);
        // The three ghost stars all come from template 0. The earned stars come from templates 1,
        // 2 and 3 and sit exactly on them at the item x, 0 and 100, all at y -75. This screen gets
        // no hidden-location copies.
        levelFinishedZvezdicaPredmetiGhost = Instantiate(mustraLevelFinishedZvezdica[0], new Vector3(LEVEL_FINISHED_ZVEZDICA_PREDMETI_KOORDINATA_X, -75.0f, 0.0f), Quaternion.identity);
        levelFinishedZvezdicaSrceGhost = Instantiate(mustraLevelFinishedZvezdica[0], new Vector3(0.0f, -75.0f, 0.0f), Quaternion.identity);
        levelFinishedZvezdicaSidroGhost = Instantiate(mustraLevelFinishedZvezdica[0], new Vector3(100.0f, -75.0f, 0.0f), Quaternion.identity);
        levelFinishedZvezdicaPredmeti = Instantiate(mustraLevelFinishedZvezdica[1], new Vector3(LEVEL_FINISHED_ZVEZDICA_PREDMETI_KOORDINATA_X, -75.0f, 0.0f), Quaternion.identity);
        levelFinishedZvezdicaSrce = Instantiate(mustraLevelFinishedZvezdica[2], new Vector3(0.0f, -75.0f, 0.0f), Quaternion.identity);
        levelFinishedZvezdicaSidro = Instantiate(mustraLevelFinishedZvezdica[3], new Vector3(100.0f, -75.0f, 0.0f), Quaternion.identity);
        // The continue button is centred below the stars at (0, -200).
        levelFinishedContinue = Instantiate(mustraLevelFinishedContinue[0], new Vector3(0.0f, -200.0f, 0.0f), Quaternion.identity);


        //--------------------Watch Out---------------------------------------------------


        watchOutPozadina = Instantiate(mustraWatchOutPozadina, new Vector3(687.0f, 50.0f, 0.0f), Quaternion.identity);
        // The hidden Watch Out copies use literal x values 10000 above the main ones (687 → 10687,
        // 697 → 10697) and subtract KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE from y.
        watchOutPozadinaSkrivenaLokacija = Instantiate(mustraWatchOutPozadina, new Vector3(10687.0f, 50.0f - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE , 0.0f), Quaternion.identity);
        watchOutOK = Instantiate(mustraWatchOutOK[0], new Vector3(687.0f, WATCH_OUT_OK_KOORDINATA_Y, 0.0f), Quaternion.identity);
        watchOutOKSkrivenaLokacija = Instantiate(mustraWatchOutOK[0], new Vector3(10687.0f, WATCH_OUT_OK_KOORDINATA_Y - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0.0f), Quaternion.identity);
        watchOutStrelica = Instantiate(mustraWatchOutStrelica, new Vector3(697.0f, 420.0f, 0.0f), Quaternion.identity);
        // Both arrows are turned 180° about z after cloning, because Instantiate was given
        // Quaternion.identity; the hidden copy needs its own rotation line.
        watchOutStrelica.transform.localEulerAngles = new Vector3(0.0f, 0.0f, 180.0f);
        watchOutStrelicaSkrivenaLokacija = Instantiate(mustraWatchOutStrelica, new Vector3(10697.0f, 420.0f - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0.0f), Quaternion.identity);
        watchOutStrelicaSkrivenaLokacija.transform.localEulerAngles = new Vector3(0.0f, 0.0f, 180.0f);

        // Relaxed-mode panel and OK button, with hidden copies built on the same +10000 literal x
        // pattern and the y offset.
        relaxedModePozadina = Instantiate(mustraRelaxedModePozadina, new Vector3(597.0f, 50.0f, 0.0f), Quaternion.identity);
        relaxedModePozadinaSkrivenaLokacija = Instantiate(mustraRelaxedModePozadina, new Vector3(10597.0f, 50.0f - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE , 0.0f), Quaternion.identity);
        relaxedModeOK = Instantiate(mustraRelaxedModeOK[0], new Vector3(597.0f, -210.0f, 0.0f), Quaternion.identity);
        relaxedModeOKSkrivenaLokacija = Instantiate(mustraRelaxedModeOK[0], new Vector3(10597.0f, -210.0f - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0.0f), Quaternion.identity);

        // The hidden toggle is a sprite clone placed 42 units above the shifted toggle y. The main
        // toggle is an existing UI Toggle that is only moved.
        relaxedModeToggleSkrivenaLokacija = Instantiate(mustraRelaxedModeToggleSkrivenaLokacija[0], new Vector3(10357.0f, RELAXED_MODE_TOGLE_KOORDINATA_Y - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE + 42.0f, 0.0f), Quaternion.identity);
        levelTimedRelaxedModeToggle.transform.localPosition = new Vector3(RELAXED_MODE_TOGLE_KOORDINATA_X,RELAXED_MODE_TOGLE_KOORDINATA_Y,0.0f);
        // A mode of 0 turns the UI Toggle off and gives the hidden clone template 0's sprite. Any
        // other value turns the Toggle on and uses template 1's sprite, which keeps the two
        // matching. Assigning isOn fires the Toggle's onValueChanged when the value changes, so
        // its listeners run during loading.
        if(currentPlayerTimedRelaxedMode == 0){
            levelTimedRelaxedModeToggle.isOn = false;
            relaxedModeToggleSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraRelaxedModeToggleSkrivenaLokacija[0].GetComponent<SpriteRenderer>().sprite;
        }else{
            levelTimedRelaxedModeToggle.isOn = true;
            relaxedModeToggleSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraRelaxedModeToggleSkrivenaLokacija[1].GetComponent<SpriteRenderer>().sprite;
        }//nemoj for petlju za ispis zvezdica ukljucivati u ovaj if

        //------------------NOVE I REPLACE STARIH ZVEZDICA KRAJ LEVEL COMPLETED---------------------------
        for (int i = 0; i < MAX_BROJ_ZVEZDICA_IZ_SCORE_LEVEL_COMPLETED; i++) {
            // Pools for the end-of-level stars, sized by the MAX_BROJ constants and stacked on the
            // score and time icons (their x values and y 544).
            zvezdicaScore[i] = Instantiate(mustraZvezdicaScore, new Vector3(POCETNA_POZICIJA_ZVEZDICE_IZ_SCORE_KOORDINATA_X, 544.0f, 0.0f), Quaternion.identity);
        }//klonira specificnu muster(kao mustra drveta)
        for (int i = 0; i < MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED; i++) {
            zvezdicaTime[i] = Instantiate(mustraZvezdicaTime, new Vector3(697.0f, 544.0f, 0.0f), Quaternion.identity);
        }//klonira specificnu muster(kao mustra drveta)

        // Completed-screen rows are 60 units apart (y 125, 65, 5). Labels sit at x -200, the heart
        // and anchor counts at x 255, and points at TEXT_LEVEL_COMPLETED_POINTS_KOORDINATA_X.
        textLevelCompletedPoints.transform.localPosition = new Vector3(TEXT_LEVEL_COMPLETED_POINTS_KOORDINATA_X, 125.0f, 0.0f);
        textLevelCompletedTextPoints.transform.localPosition = new Vector3(-200.0f,125.0f, 0.0f);
        textLevelCompletedBrojNadjenihSrcaText.transform.localPosition = new Vector3(-200.0f, 65.0f, 0.0f);
        textLevelCompletedBrojNadjenihSrcaBroj.transform.localPosition = new Vector3(255.0f, 65.0f, 0.0f);
        textLevelCompletedBrojNadjenihSidraText.transform.localPosition = new Vector3(-200.0f,  5.0f, 0.0f);
        textLevelCompletedBrojNadjenihSidraBroj.transform.localPosition = new Vector3(255.0f, 5.0f, 0.0f);

        //-----------------------------------klikUPrazno------------------------------------

        klikUPrazno = Instantiate(mustraKlikUPrazno, new Vector3(klikUPraznoKoordinataX, klikUPraznoKoordinataY, 0.0f), Quaternion.identity);
        // Two click-catcher clones, one per area, placed from coordinate fields rather than
        // constants.
        klikUPraznoSkriveneLokacije = Instantiate(mustraKlikUPrazno, new Vector3(klikUPraznoSkriveneLokacijeKoordinataX, klikUPraznoSkriveneLokacijeKoordinataY, 0.0f), Quaternion.identity);
    
        //--------------------------------------ALBUM ZIVOTINJA---------------------------------
        podlogaZaPrikazZivotinja = Instantiate(mustraPodlogaZaPrikazZivotinja, new Vector3(15.0f, 0.0f, 0.0f), Quaternion.identity);
        // Album navigation puts the previous and next arrows at x ±870 and the back button at (-5,
        // -500). The ship album below mirrors this.
        zivotinjeStrelicaPrevious = Instantiate(mustraZivotinjeStrelicaPrevious[0], new Vector3(-870.0f, 0.0f, 0.0f), Quaternion.identity);
        zivotinjeStrelicaNext = Instantiate(mustraZivotinjeStrelicaNext[0], new Vector3(870.0f, 0.0f, 0.0f), Quaternion.identity);
        zivotinjeBack = Instantiate(mustraZivotinjeBack[0], new Vector3(-5.0f, -500.0f, 0.0f), Quaternion.identity);
        for (int i = 0; i < UKUPAN_BROJ_SVIH_ZIVOTINJA; i++) {
            // Each animal gets a colour clone and a silhouette clone at the same point.
            // pozicijaZivotinjeX/Y and both template arrays need UKUPAN_BROJ_SVIH_ZIVOTINJA
            // entries.
            zivotinjeAlbum[i] = Instantiate(mustraZivotinjeAlbum[i], new Vector3(pozicijaZivotinjeX[i], pozicijaZivotinjeY[i],0.0f), Quaternion.identity);
            zivotinjeAlbumSilueta[i] = Instantiate(mustraZivotinjeAlbumSilueta[i], new Vector3(pozicijaZivotinjeX[i], pozicijaZivotinjeY[i],0.0f), Quaternion.identity);
        }//klonira specificnu muster(kao mustra drveta)

        for (int i = 0; i < BROJ_ZIVOTINJA_PO_STRANICI; i++) {
            // Only BROJ_ZIVOTINJA_PO_STRANICI name labels are positioned, at the first positions
            // raised by POMERAJ_IMENA_ZIVOTINJE_Y.
            ispisImenaZivotinja[i].transform.localPosition = new Vector3(pozicijaZivotinjeX[i], pozicijaZivotinjeY[i] + POMERAJ_IMENA_ZIVOTINJE_Y, 0.0f);
        }//klonira specificnu muster(kao mustra drveta)

        for (int i = 0; i < UKUPAN_BROJ_SVIH_ZIVOTINJA; i++) {
            // Scale is set back to 1 on every album clone and silhouette after creation.
            zivotinjeAlbum[i].transform.localScale = new Vector3(1.0f, 1.0f, 1.0f);
            zivotinjeAlbumSilueta[i].transform.localScale = new Vector3(1.0f, 1.0f, 1.0f);
        }//klonira specificnu muster(kao mustra drveta)

        //--------------------------------------ALBUM BRODOVA---------------------------------
        podlogaZaPrikazBrodova = Instantiate(mustraPodlogaZaPrikazBrodova, new Vector3(15.0f,0.0f,0.0f), Quaternion.identity);
        brodoviStrelicaPrevious = Instantiate(mustraBrodoviStrelicaPrevious[0], new Vector3(-870.0f,0.0f,0.0f), Quaternion.identity);
        brodoviStrelicaNext = Instantiate(mustraBrodoviStrelicaNext[0], new Vector3(870.0f,0.0f,0.0f), Quaternion.identity);
        brodoviBack = Instantiate(mustraBrodoviBack[0], new Vector3(-5.0f,-500.0f,0.0f), Quaternion.identity);
        
        // The ship album uses the literal 60 for the clone count and 12 for the labels.
        // pozicijaBrodaX/Y and both template arrays therefore need at least 60 entries, and
        // ispisImenaBrodova at least 12.
        for (int i = 0; i < 60; i++) {
            brodoviAlbum[i] = Instantiate(mustraBrodoviAlbum[i], new Vector3(pozicijaBrodaX[i], pozicijaBrodaY[i],0.0f), Quaternion.identity);
            brodoviAlbumSilueta[i] = Instantiate(mustraBrodoviAlbumSilueta[i], new Vector3(pozicijaBrodaX[i], pozicijaBrodaY[i],0.0f), Quaternion.identity);
        }//klonira specificnu muster(kao mustra drveta)

        for (int i = 0; i < 12; i++) {
            ispisImenaBrodova[i].transform.localPosition = new Vector3(pozicijaBrodaX[i], pozicijaBrodaY[i] + POMERAJ_IMENA_BRODOVA_Y, 0.0f);
        }//klonira specificnu muster(kao mustra drveta)

        for (int i = 0; i < 60; i++) {
            brodoviAlbum[i].transform.localScale = new Vector3(1.0f, 1.0f, 1.0f);
            brodoviAlbumSilueta[i].transform.localScale = new Vector3(1.0f, 1.0f, 1.0f);
        }//klonira specificnu muster(kao mustra drveta)

        //----------------------------------LEVEL FINISHED DOBIJENA SLIKA-------------------------------
        levelFinishedDobijenaSlikaPozadina = Instantiate(mustraLevelFinishedDobijenaSlikaPozadina[0],  new Vector3(0.0f, 60.0f, 0.0f), Quaternion.identity);
        // The OK button and the picture text share y -178 and differ only in their x constants.
        levelFinishedDobijenaSlikaOK = Instantiate(mustraLevelFinishedDobijenaSlikaOK[0], new Vector3(LEVEL_FINISHED_DOBIJENA_SLIKA_OK_KOORDINATA_X, -178.0f, 0.0f), Quaternion.identity);
        levelFinishedIspisTextaYouGotAPicture.transform.localPosition = new Vector3(LEVEL_FINISHED_DOBIJENA_SLIKA_TEXT_KOORDINATA_X, -178.0f, 0.0f);
    }
}
