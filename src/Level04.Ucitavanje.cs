/*
 * Builds the whole scene of this level when it loads. It creates every prefab instance from the
 * mustra fields at fixed world coordinates and places the UI texts and toggle that already exist.
 * Almost every element comes in two copies. One sits in the main view. The other sits in the
 * hidden location, shifted right by POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU and often down by
 * KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE. Several pools of star objects are also created up front
 * and parked, so later code can reuse them instead of instantiating during play.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
using Object = UnityEngine.Object;

public partial class Level04: MonoBehaviour 
{
    /// <summary>
    /// Everything here is created with Quaternion.identity and placed by absolute position, with no
    /// parenting. Calling it a second time therefore creates a second full set of objects and
    /// overwrites the references to the first set.
    /// </summary>
    public void GamePlayUcitaj()
    {
        // Keep these six calls ahead of all instantiation. Later steps read position, scale and
        // name arrays (PREDMET_KOORDINATA, scaleIspisaPredmeta, imenaSvihPredmeta,
        // pozicijaZivotinja, pozicijaBroda) that this method never writes.
        PreuzmiPocetnePozicijePredmeta();

        PostaviSkaliranjeIspisaPredmeta();

        UzmiPozicijeZivotinja();

        UzmiImenaZivotinja();

        UzmiPozicijeBrodova();

        UzmiImenaBrodova();

        pozadina = Object.Instantiate(mustraPozadina, new Vector3(0f,0f,0), Quaternion.identity);
        // The hint pad, the hint button and slikaZaHint (moved further down) all share the point
        // (-923,-486), so they stack in one spot.
        podlogaZaHint = Object.Instantiate(mustraPodlogaZaHint, new Vector3(-923f,-486f,0), Quaternion.identity);

        hintHint = Object.Instantiate(mustraHint[0], new Vector3(-923f,-486f,0), Quaternion.identity);

        podlogaZaImenaPredmeta = Object.Instantiate(mustraPodlogaZaImenaPredmeta, new Vector3(0f,-483f,0), Quaternion.identity);
        zoomIn = Object.Instantiate(mustraZoomIn[0], new Vector3(928f,-460f,0), Quaternion.identity);
        // The main zoom button and its hidden-location twin come from the same prefab at the same
        // point. Both exist from the start.
        zoomInSkrivenaLokacija = Object.Instantiate(mustraZoomIn[0], new Vector3(928f,-460f,0), Quaternion.identity);
        backToMainMenu = Object.Instantiate(mustraBackToMainMenu[0], new Vector3(928f,-531f,0), Quaternion.identity);
        albumZivotinja = Object.Instantiate(mustraAlbumZivotinja[0], new Vector3(-735f,ALBUM_ZIVOTINJA_KOORDINATA_Y,0), Quaternion.identity);
        albumBrodova = Object.Instantiate(mustraAlbumBrodova[0], new Vector3(ALBUM_BROD_KOORDINATA_X,ALBUM_BROD_KOORDINATA_Y,0), Quaternion.identity);
        // The score anchor starts at POCETNA_POZICIJA_ZVEZDICE_IZ_SCORE_KOORDINATA_X. The
        // zvezdicaScore pool, created later, spawns at that same X and y 544. textScore and
        // textTime are only moved, not created.
        score = Object.Instantiate(mustraScore,new Vector3(POCETNA_POZICIJA_ZVEZDICE_IZ_SCORE_KOORDINATA_X,544f,0), Quaternion.identity);
        textScore.transform.localPosition = new Vector3(-887,491,0);
        time = Object.Instantiate(mustraTime,new Vector3(697f,544f,0), Quaternion.identity);
        textTime.transform.localPosition = new Vector3(587f,491,0);
        // The port, its krugZaVaranje circle and both port star pools all use the port
        // coordinates, so they start on top of each other.
        portDoSkrivenePozadine = Object.Instantiate(mustraPortDoSkrivenePozadine[0],new Vector3(PORT_DO_SKRIVENE_POZADINE_KOORDINATA_X,PORT_DO_SKRIVENE_POZADINE_KOORDINATA_Y,0), Quaternion.identity);
        krugZaVaranjePortaSkrivenePozadine = Object.Instantiate(mustraKrugZaVaranje, new Vector3(PORT_DO_SKRIVENE_POZADINE_KOORDINATA_X,PORT_DO_SKRIVENE_POZADINE_KOORDINATA_Y,0), Quaternion.identity);
        skrivenaPozadina = Object.Instantiate(mustraSkrivenaPozadina, new Vector3(POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU,0,0), Quaternion.identity);
        okvirSkrivenePozadine = Object.Instantiate(mustraOkvirSkrivenePozadine, new Vector3(POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU,0,0), Quaternion.identity);
       
        // Two separate pools of 30 and 10 stars are made from one prefab. The target arrays must
        // hold at least that many entries.
        for(int i=0; i<30; i++)
        {
            zvezdiceZaPortDoSkrivenePozadine[i] = Object.Instantiate(mustraZvezdiceZaPortDoSkrivenePozadine, new Vector3(PORT_DO_SKRIVENE_POZADINE_KOORDINATA_X,PORT_DO_SKRIVENE_POZADINE_KOORDINATA_Y,0), Quaternion.identity);
        }
        for(int i=0; i<10; i++)
        {
            ppZvezdiceZaPortDoSkrivenePozadine[i] = Object.Instantiate(mustraZvezdiceZaPortDoSkrivenePozadine, new Vector3(PORT_DO_SKRIVENE_POZADINE_KOORDINATA_X,PORT_DO_SKRIVENE_POZADINE_KOORDINATA_Y,0), Quaternion.identity);
        }

        // Items 0–29 go into the main scene at their table coordinates. Items 30–39 are shifted
        // right by the hidden-location camera X. For example, a table X of 100 becomes 100 +
        // POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, with Y left unchanged. predmeti[i] and
        // predmetiCeli[i] always share a position.
        for(int i=0; i<30; i++)
        {
            predmeti[i]= Object.Instantiate(mustraPredmeti[i], new Vector3(PREDMET_KOORDINATA_X[i],PREDMET_KOORDINATA_Y[i],0), Quaternion.identity);
            predmetiCeli[i]= Object.Instantiate(mustraPredmetiCeli[i], new Vector3(PREDMET_KOORDINATA_X[i],PREDMET_KOORDINATA_Y[i],0), Quaternion.identity);
        }
        for(int i=30; i<40; i++)
        {
            predmeti[i]= Object.Instantiate(mustraPredmeti[i], new Vector3(PREDMET_KOORDINATA_X[i]+POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU,PREDMET_KOORDINATA_Y[i],0), Quaternion.identity);
            predmetiCeli[i]= Object.Instantiate(mustraPredmetiCeli[i], new Vector3(PREDMET_KOORDINATA_X[i]+POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU,PREDMET_KOORDINATA_Y[i],0), Quaternion.identity);
        }
 

        // Inside this loop i never reaches 30, so every main-scene circle gets "New Layer 2". In
        // the next loop i is always 30 or more, so every hidden-location circle gets "New Layer
        // 4". The circles reuse the item coordinates, so circle i sits over item i.
        for(int i=0; i<30; i++)
        {
            krugZaVaranje[i] = Object.Instantiate(mustraKrugZaVaranje, new Vector3(PREDMET_KOORDINATA_X[i],PREDMET_KOORDINATA_Y[i],0), Quaternion.identity);
            if(i>=30)
                krugZaVaranje[i].GetComponent<Renderer>().sortingLayerName = "New Layer 4";
            else
                krugZaVaranje[i].GetComponent<Renderer>().sortingLayerName = "New Layer 2";
        }
        for(int i=30; i<40; i++)
        {
            krugZaVaranje[i] = Object.Instantiate(mustraKrugZaVaranje, new Vector3(PREDMET_KOORDINATA_X[i]+POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU,PREDMET_KOORDINATA_Y[i],0), Quaternion.identity);
            if(i>=30)
                krugZaVaranje[i].GetComponent<Renderer>().sortingLayerName = "New Layer 4";
            else
                krugZaVaranje[i].GetComponent<Renderer>().sortingLayerName = "New Layer 2";
        }

        // There are three circles each for hearts and anchors. They sit on the same SRCE and SIDRO
        // coordinates used for the heart and anchor objects created further down.
        for(int i=0; i<3; i++)
        {
            krugZaVaranjeSrce[i] = Object.Instantiate(mustraKrugZaVaranjeSrce,new Vector3(SRCE_KOORDINATA_X[i],SRCE_KOORDINATA_Y[i],0), Quaternion.identity);
        }
        for(int i=0; i<3; i++)
        {
            krugZaVaranjeSidro[i] = Object.Instantiate(mustraKrugZaVaranjeSidro,new Vector3(SIDRO_KOORDINATA_X[i],SIDRO_KOORDINATA_Y[i],0), Quaternion.identity);
        }

        // Six name slots are created. Each background pad sits at its label's coordinates, offset
        // vertically by POMERAJ_Y_TABLE_ZA_PRIKAZ_PREDMETA.
        for(int i=0; i<6; i++)
        {
            podlogaZaPrikazPredmeta[i] = Object.Instantiate(mustraPodlogaZaPrikazPredmeta,new Vector3(TEXT_PREDMETA_KOORDINATA_X[i],TEXT_PREDMETA_KOORDINATA_Y[i]+POMERAJ_Y_TABLE_ZA_PRIKAZ_PREDMETA,0), Quaternion.identity);
        }

        // The first six entries of imenaSvihPredmeta are shown. Only X is scaled, per label, from
        // scaleIspisaPredmeta; Y and Z stay at 1.
        for(int i=0; i<6; i++)
        {
            ispisPredmeta[i].text = imenaSvihPredmeta[i];
            ispisPredmeta[i].transform.localPosition = new Vector3(TEXT_PREDMETA_KOORDINATA_X[i],TEXT_PREDMETA_KOORDINATA_Y[i],0);
            ispisPredmeta[i].transform.localScale = new Vector3(scaleIspisaPredmeta[i],1f,1f);
        }
        // Counters 0 and 3 read "0", then the separator string, then 3. Counter 2 uses
        // UKUPAN_BROJ_PREDMETA_KOJI_SE_TRAZE as the total. Counter 1 holds only stringITEMS. With
        // a separator of "/", counter 0 would read "0/3". All four are narrowed to 0.9 in X.
        ispisPreostalogBrojaPredmeta[0].text = "0"+stringZaLokalizacijuPrikazaKoseCrteZaBrojPredmeta + Convert.ToString(3);
        ispisPreostalogBrojaPredmeta[0].transform.localPosition = new Vector3(TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_X[0],TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_Y[0],0);
        ispisPreostalogBrojaPredmeta[0].transform.localScale = new Vector3(0.9f,1f,1f);
        ispisPreostalogBrojaPredmeta[1].text = stringITEMS;
        ispisPreostalogBrojaPredmeta[1].transform.localPosition = new Vector3(TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_X[1],TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_Y[1],0);
        ispisPreostalogBrojaPredmeta[1].transform.localScale = new Vector3(0.9f,1f,1f);
        ispisPreostalogBrojaPredmeta[2].text = "0"+stringZaLokalizacijuPrikazaKoseCrteZaBrojPredmeta + Convert.ToString(UKUPAN_BROJ_PREDMETA_KOJI_SE_TRAZE);
        ispisPreostalogBrojaPredmeta[2].transform.localPosition = new Vector3(TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_X[2],TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_Y[2],0);
        ispisPreostalogBrojaPredmeta[2].transform.localScale = new Vector3(0.9f,1f,1f);
        ispisPreostalogBrojaPredmeta[3].text = "0"+ stringZaLokalizacijuPrikazaKoseCrteZaBrojPredmeta + Convert.ToString(3);
        ispisPreostalogBrojaPredmeta[3].transform.localPosition = new Vector3(TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_X[3],TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_Y[3],0);
        ispisPreostalogBrojaPredmeta[3].transform.localScale = new Vector3(0.9f,1f,1f);
        // The score text starts empty. The time text starts as stringTimeDveTacke alone, with no
        // value appended here.
        textScore.text = string.Empty;
        textTime.text = stringTimeDveTacke;
        slikaZaHint.transform.localPosition = new Vector3(-923f,-486f,0f);

        // Eight hint stars are made for each location. The scale is the zoom value times the
        // star's own size, so a zoom of 2 and a size of 0.5 gives 1. Z scale is set to 0.
        // sizeZvezdiceZaHint needs at least 8 entries. The hidden-location stars sit at x 9077,
        // lowered by the hidden-background offset.
        for(int i=0; i<8; i++)
        {
            zvezdicaZaHint[i] = Object.Instantiate(mustraZvezdicaZaHint, new Vector3(-923f,-486f,0), Quaternion.identity);
            zvezdicaZaHint[i].transform.localScale = new Vector3(vrednostZumiranja*sizeZvezdiceZaHint[i],vrednostZumiranja*sizeZvezdiceZaHint[i],0);

            zvezdicaZaHintSkriveneLokacije[i] = Object.Instantiate(mustraZvezdicaZaHint, new Vector3(9077f,-486f-KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE,0), Quaternion.identity);
            zvezdicaZaHintSkriveneLokacije[i].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija*sizeZvezdiceZaHint[i],vrednostZumiranjaSkrivenaLokacija*sizeZvezdiceZaHint[i],0);
        }
            
        // The point prefab is chosen by each item's value: 100 gives index 0, 150 gives 1 and 250
        // gives 2. Any other value stays at 0, so 200 would show the 100 prefab. Each of the 40
        // items gets a main-scene label and a hidden-location label, moved by the camera X and
        // down by KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE.
        for(int i=0; i<40; i++)
        {
            int index = 0;
            if(brojPoenaPredmeta[i]==100)
                index = 0;
            if(brojPoenaPredmeta[i]==150)
                index = 1;
            if(brojPoenaPredmeta[i]==250)
                index = 2;
            prikazPoena[i]= Object.Instantiate(mustraPrikazPoena[index], new Vector3(POEN_KOORDINATA_X[i],POEN_KOORDINATA_Y[i],0), Quaternion.identity);
            prikazPoenaSkrivenaLokacija[i]= Object.Instantiate(mustraPrikazPoena[index], new Vector3(POEN_KOORDINATA_X[i]+POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU,POEN_KOORDINATA_Y[i]-KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE,0), Quaternion.identity);
        }

        // Both star pools start at the origin with z = 1 and are moved when used.
        for(int i=0; i<4000; i++)
        {
            // Each pass adds two objects, so these two pools alone create 8000 instances during
            // loading. Both arrays must hold at least 4000 entries.
            prikazZvezdicaPoen[i]= Object.Instantiate(mustraZvezdicaPoen, new Vector3(0,0,1), Quaternion.identity);
            prikazZvezdicaPoenSkrivenaLokacija[i]= Object.Instantiate(mustraZvezdicaPoen, new Vector3(0,0,1), Quaternion.identity);
        }

        for(int i=0; i<3; i++)
        {            
            // Each heart uses its own prefab pair by index, and both copies share the heart's
            // coordinates.
            srce[i] = Object.Instantiate(mustraSrce[i], new Vector3(SRCE_KOORDINATA_X[i],SRCE_KOORDINATA_Y[i],0), Quaternion.identity);
            srceCelo[i] = Object.Instantiate(mustraSrceCelo[i], new Vector3(SRCE_KOORDINATA_X[i],SRCE_KOORDINATA_Y[i],0), Quaternion.identity);
        }
        for(int i=0; i<3; i++)
        {
            sidro[i] = Object.Instantiate(mustraSidro[i], new Vector3(SIDRO_KOORDINATA_X[i],SIDRO_KOORDINATA_Y[i],0), Quaternion.identity);
            sidroCelo[i] = Object.Instantiate(mustraSidroCelo[i], new Vector3(SIDRO_KOORDINATA_X[i],SIDRO_KOORDINATA_Y[i],0), Quaternion.identity);

            // The anchor markers for ships use their own coordinate tables, separate from the
            // anchor positions.
            prikazSidraZaBrodove[i] = Object.Instantiate(mustraPrikazSidraZaBrodove[i], new Vector3(PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X[i],PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[i],0), Quaternion.identity);
        }

        for(int i=0; i<9; i++)
        {
            // All nine animals start stacked at (-735,-500), the same X as the animal album
            // button. All three ships start stacked at BROD_KOORDINATA_X.
            zivotinje[i] = Object.Instantiate(mustraZivotinje[i], new Vector3(-735f,-500f,0), Quaternion.identity); 
        }
        for(int i=0; i<3; i++)
        {
            brodovi[i] = Object.Instantiate(mustraBrodovi[i], new Vector3(BROD_KOORDINATA_X,-500f,0), Quaternion.identity);   
        }

        for(int i=0; i<3; i++)
        {
            // This uses the same value-to-prefab rule as the items: 100, 150 and 250 map to
            // indexes 0, 1 and 2, and anything else maps to 0. The hearts have a pool of 600
            // stars.
            int index = 0;
            if(brojPoenaPredmetaSrce[i]==100)
                index = 0;
            if(brojPoenaPredmetaSrce[i]==150)
                index = 1;
            if(brojPoenaPredmetaSrce[i]==250)
                index = 2;
            prikazPoenaSrce[i]= Object.Instantiate(mustraPrikazPoena[index], new Vector3(POEN_SRCE_KOORDINATA_X[i],POEN_SRCE_KOORDINATA_Y[i],0), Quaternion.identity);
        }
        for (int i = 0; i < 600; i++)
        {
            prikazZvezdicaPoenSrce[i] = Object.Instantiate(mustraZvezdicaPoen, new Vector3(0, 0, 1), Quaternion.identity);
        }

        for(int i=0; i<3; i++)
        {
            // The anchor point labels follow the same mapping and get their own 600-star pool.
            int index = 0;
            if(brojPoenaPredmetaSidro[i]==100)
                index = 0;
            if(brojPoenaPredmetaSidro[i]==150)
                index = 1;
            if(brojPoenaPredmetaSidro[i]==250)
                index = 2;
            prikazPoenaSidro[i]= Object.Instantiate(mustraPrikazPoena[index], new Vector3(POEN_SIDRO_KOORDINATA_X[i],POEN_SIDRO_KOORDINATA_Y[i],0), Quaternion.identity);
        }
        for (int i = 0; i < 600; i++)
        {
            prikazZvezdicaPoenSidro[i] = Object.Instantiate(mustraZvezdicaPoen, new Vector3(0, 0, 1), Quaternion.identity);
        }
        
        // Each dialog has a hidden-location twin. Some twins take their X from
        // POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU and others from literal values such as 9865 or
        // 10135. Their Y is always lowered by KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE.
        leaveCurrentLevelPozadina = Object.Instantiate(mustraLeaveCurrentLevelPozadina, new Vector3(0f,0f,0), Quaternion.identity);
        leaveCurrentLevelPozadinaSkrivenaLokacija = Object.Instantiate(mustraLeaveCurrentLevelPozadina, new Vector3(POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU,0-KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE,0), Quaternion.identity);
        leaveCurrentLevelYes = Object.Instantiate(mustraLeaveCurrentLevelYes[0], new Vector3(LEAVE_CURRENT_LEVEL_YES_KOORDINATA_X,-160f,0), Quaternion.identity);
        leaveCurrentLevelYesSkrivenaLokacija = Object.Instantiate(mustraLeaveCurrentLevelYes[0], new Vector3(9865f,-160f-KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE,0), Quaternion.identity);
        leaveCurrentLevelNo = Object.Instantiate(mustraLeaveCurrentLevelNo[0], new Vector3(LEAVE_CURRENT_LEVEL_NO_KOORDINATA_X,-160f,0), Quaternion.identity);
        leaveCurrentLevelNoSkrivenaLokacija = Object.Instantiate(mustraLeaveCurrentLevelNo[0], new Vector3(10135f,-160f-KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE,0), Quaternion.identity);
        timesUpPozadina = Object.Instantiate(mustraTimesUpPozadina, new Vector3(0f,0f,0), Quaternion.identity);
        timesUpPozadinaSkrivenaLokacija = Object.Instantiate(mustraTimesUpPozadina, new Vector3(POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU,0-KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE,0), Quaternion.identity);
        timesUpTryAgain = Object.Instantiate(mustraTimesUpTryAgain[0], new Vector3(0f,TIMES_UP_TRY_AGAIN_KOORDINATA_Y,0), Quaternion.identity);
        timesUpTryAgainSkrivenaLokacija = Object.Instantiate(mustraTimesUpTryAgain[0], new Vector3(POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU,TIMES_UP_TRY_AGAIN_KOORDINATA_Y-KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE,0), Quaternion.identity);
        levelFinishedPozadina = Object.Instantiate(mustraLevelFinishedPozadina, new Vector3(0f,0f,0), Quaternion.identity);
        // The three Ghost stars all use prefab 0. The three real stars use prefabs 1, 2 and 3 at
        // the same three positions, so each real star coincides with its ghost.
        levelFinishedZvezdicaPredmetiGhost = Object.Instantiate(mustraLevelFinishedZvezdica[0], new Vector3(LEVEL_FINISHED_ZVEZDICA_PREDMETI_KOORDINATA_X,-75f,0), Quaternion.identity);
        levelFinishedZvezdicaSrceGhost = Object.Instantiate(mustraLevelFinishedZvezdica[0], new Vector3(0f,-75f,0), Quaternion.identity);
        levelFinishedZvezdicaSidroGhost = Object.Instantiate(mustraLevelFinishedZvezdica[0], new Vector3(100f,-75f,0), Quaternion.identity);
        levelFinishedZvezdicaPredmeti = Object.Instantiate(mustraLevelFinishedZvezdica[1], new Vector3(LEVEL_FINISHED_ZVEZDICA_PREDMETI_KOORDINATA_X,-75f,0), Quaternion.identity);
        levelFinishedZvezdicaSrce = Object.Instantiate(mustraLevelFinishedZvezdica[2], new Vector3(0f,-75f,0), Quaternion.identity);
        levelFinishedZvezdicaSidro = Object.Instantiate(mustraLevelFinishedZvezdica[3], new Vector3(100f,-75f,0), Quaternion.identity);
        levelFinishedContinue = Object.Instantiate(mustraLevelFinishedContinue[0], new Vector3(0f,-200f,0), Quaternion.identity);
        watchOutPozadina = Object.Instantiate(mustraWatchOutPozadina, new Vector3(687f,50f,0), Quaternion.identity);
        watchOutPozadinaSkrivenaLokacija = Object.Instantiate(mustraWatchOutPozadina, new Vector3(10687f,50f-KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE,0), Quaternion.identity);
        watchOutOK = Object.Instantiate(mustraWatchOutOK[0], new Vector3(687f,WATCH_OUT_OK_KOORDINATA_Y,0), Quaternion.identity);
        watchOutOKSkrivenaLokacija = Object.Instantiate(mustraWatchOutOK[0], new Vector3(10687f,WATCH_OUT_OK_KOORDINATA_Y-KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE,0), Quaternion.identity);

        watchOutStrelica = Object.Instantiate(mustraWatchOutStrelica, new Vector3(697f,420f,0), Quaternion.identity);
        // The arrow is rotated 180° about Z after it is created, because Instantiate placed it
        // unrotated. Its hidden-location twin gets the same rotation.
        watchOutStrelica.transform.localEulerAngles = new Vector3(0,0,180);
        watchOutStrelicaSkrivenaLokacija = Object.Instantiate(mustraWatchOutStrelica, new Vector3(10697f,420f-KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE,0), Quaternion.identity);
        watchOutStrelicaSkrivenaLokacija.transform.localEulerAngles = new Vector3(0, 0, 180);

        relaxedModePozadina = Object.Instantiate(mustraRelaxedModePozadina, new Vector3(597f,50f,0), Quaternion.identity);
        relaxedModePozadinaSkrivenaLokacija = Object.Instantiate(mustraRelaxedModePozadina, new Vector3(10597,50f-KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE,0), Quaternion.identity);
        relaxedModeOK = Object.Instantiate(mustraRelaxedModeOK[0], new Vector3(597f,-210f,0), Quaternion.identity);
        relaxedModeOKSkrivenaLokacija = Object.Instantiate(mustraRelaxedModeOK[0], new Vector3(10597,-210f-KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE,0), Quaternion.identity);
        // The hidden-location toggle is a sprite object, not a UI Toggle. It sits 42 units above
        // the UI toggle's Y after that Y is lowered by the hidden-background offset.
        relaxedModeToggleSkrivenaLokacija = Object.Instantiate(mustraRelaxedModeToggleSkrivenaLokacija[0], new Vector3(10357f,RELAXED_MODE_TOGLE_KOORDINATA_Y-KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE + 42f,0), Quaternion.identity);

        levelTimedRelaxedModeToggle.transform.localPosition = new Vector3(RELAXED_MODE_TOGLE_KOORDINATA_X,RELAXED_MODE_TOGLE_KOORDINATA_Y,0);
        // A mode of 0 turns the UI toggle off and copies sprite 0 onto the hidden toggle. Any
        // other value turns the toggle on and uses sprite 1, so the two toggles always start in
        // matching states.
        if(currentPlayerTimedRelaxedMode==0)
        {
            levelTimedRelaxedModeToggle.isOn = false;
            relaxedModeToggleSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraRelaxedModeToggleSkrivenaLokacija[0].GetComponent<SpriteRenderer>().sprite;
        }
        else
        {
            levelTimedRelaxedModeToggle.isOn = true;
            relaxedModeToggleSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraRelaxedModeToggleSkrivenaLokacija[1].GetComponent<SpriteRenderer>().sprite;
        }
       
        
        // The score and time star pools are sized by the MAX constants and wait at their anchor
        // positions at y 544.
        for(int i=0; i<MAX_BROJ_ZVEZDICA_IZ_SCORE_LEVEL_COMPLETED; ++i)
        {
            zvezdicaScore[i] = Object.Instantiate(mustraZvezdicaScore, new Vector3(POCETNA_POZICIJA_ZVEZDICE_IZ_SCORE_KOORDINATA_X,544f,0), Quaternion.identity);
        }
        for(int i=0; i<MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED; ++i)
        {
            zvezdicaTime[i] = Object.Instantiate(mustraZvezdicaTime, new Vector3(697f,544f,0), Quaternion.identity);
        }
        // The result rows sit 60 units apart: points at y 125, hearts at 65 and anchors at 5.
        // Captions are at x -200 and the heart and anchor counts at x 255.
        textLevelCompletedPoints.transform.localPosition = new Vector3(TEXT_LEVEL_COMPLETED_POINTS_KOORDINATA_X,125f,0);
        textLevelCompletedTextPoints.transform.localPosition = new Vector3(-200f,125f,0);
        textLevelCompletedBrojNadjenihSrcaText.transform.localPosition = new Vector3(-200f,65f,0);
        textLevelCompletedBrojNadjenihSrcaBroj.transform.localPosition = new Vector3(255f,65f,0);
        textLevelCompletedBrojNadjenihSidraText.transform.localPosition = new Vector3(-200f,5f,0);
        textLevelCompletedBrojNadjenihSidraBroj.transform.localPosition = new Vector3(255f,5f,0);

       
        // Unlike most positions here, the two klikUPrazno objects take their coordinates from
        // fields rather than constants or literals.
        klikUPrazno = Object.Instantiate(mustraKlikUPrazno, new Vector3(klikUPraznoKoordinataX, klikUPraznoKoordinataY,0), Quaternion.identity);

        klikUPraznoSkriveneLokacije = Object.Instantiate(mustraKlikUPrazno, new Vector3(klikUPraznoSkriveneLokacijeKoordinataX, klikUPraznoSkriveneLokacijeKoordinataY, 0), Quaternion.identity);

        // The album page places previous and next arrows at x ±870 and the back button at y -500.
        // Every animal gets a picture and a silhouette at the same point.
        podlogaZaPrikazZivotinja = Object.Instantiate(mustraPodlogaZaPrikazZivotinja, new Vector3(15f,0f,0), Quaternion.identity);
        zivotinjeStrelicaPrevious = Object.Instantiate(mustraZivotinjeStrelicaPrevious[0], new Vector3(-870f,0f,0), Quaternion.identity);
        zivotinjeStrelicaNext = Object.Instantiate(mustraZivotinjeStrelicaNext[0], new Vector3(870f,0f,0), Quaternion.identity);
        zivotinjeBack = Object.Instantiate(mustraZivotinjeBack[0], new Vector3(-5f,-500f,0), Quaternion.identity);
        for(int i=0; i<UKUPAN_BROJ_SVIH_ZIVOTINJA; i++)
        {
            zivotinjeAlbum[i] = Object.Instantiate(mustraZivotinjeAlbum[i], new Vector3(pozicijaZivotinjeX[i],pozicijaZivotinjeY[i],0), Quaternion.identity);
            zivotinjeAlbumSilueta[i] = Object.Instantiate(mustraZivotinjeAlbumSilueta[i], new Vector3(pozicijaZivotinjeX[i],pozicijaZivotinjeY[i],0), Quaternion.identity);
        }

        // Only BROJ_ZIVOTINJA_PO_STRANICI labels exist. They are placed from the first entries of
        // the position table, 140 units below each picture, so a picture at y 200 gets its label
        // at y 60.
        for(int i=0; i<BROJ_ZIVOTINJA_PO_STRANICI; i++)
        {
            ispisImenaZivotinja[i].transform.localPosition = new Vector3(pozicijaZivotinjeX[i],pozicijaZivotinjeY[i] + -140,0);
        }

        for(int i=0; i<UKUPAN_BROJ_SVIH_ZIVOTINJA; i++)
        {
            // Scale is set to exactly 1 on both the picture and the silhouette, whatever scale the
            // prefab had.
            zivotinjeAlbum[i].transform.localScale = new Vector3(1,1,1);
            zivotinjeAlbumSilueta[i].transform.localScale = new Vector3(1,1,1);
        }
        
        podlogaZaPrikazBrodova = Object.Instantiate(mustraPodlogaZaPrikazBrodova, new Vector3(15f,0f,0), Quaternion.identity);
        brodoviStrelicaPrevious = Object.Instantiate(mustraBrodoviStrelicaPrevious[0], new Vector3(-870f,0f,0), Quaternion.identity);
        brodoviStrelicaNext = Object.Instantiate(mustraBrodoviStrelicaNext[0], new Vector3(870f,0f,0), Quaternion.identity);
        brodoviBack = Object.Instantiate(mustraBrodoviBack[0], new Vector3(-5f,-500f,0), Quaternion.identity);
        // The ship album uses a literal count of 60 ships and 12 name labels. The ship arrays and
        // position tables must hold at least those counts.
        for(int i=0; i<60; i++)
        {
            brodoviAlbum[i] = Object.Instantiate(mustraBrodoviAlbum[i], new Vector3(pozicijaBrodaX[i],pozicijaBrodaY[i],0), Quaternion.identity);
            brodoviAlbumSilueta[i] = Object.Instantiate(mustraBrodoviAlbumSilueta[i], new Vector3(pozicijaBrodaX[i],pozicijaBrodaY[i],0), Quaternion.identity);
        } 

        for(int i=0; i<12; i++)
        {
            // As with the animals, each label sits 140 units below the matching picture from the
            // first twelve positions.
            ispisImenaBrodova[i].transform.localPosition = new Vector3(pozicijaBrodaX[i],pozicijaBrodaY[i] + -140,0);
        }

        for(int i=0; i<60; i++)
        {
            brodoviAlbum[i].transform.localScale = new Vector3(1,1,1);
            brodoviAlbumSilueta[i].transform.localScale = new Vector3(1,1,1);
        }


        // The picture-reward panel is centred at y 60, with its OK button and its text on a shared
        // row at y -178.
        levelFinishedDobijenaSlikaPozadina = Object.Instantiate(mustraLevelFinishedDobijenaSlikaPozadina[0], new Vector3(0f,60f,0), Quaternion.identity);
        levelFinishedDobijenaSlikaOK = Object.Instantiate(mustraLevelFinishedDobijenaSlikaOK[0], new Vector3(LEVEL_FINISHED_DOBIJENA_SLIKA_OK_KOORDINATA_X,-178f,0), Quaternion.identity);
        levelFinishedIspisTextaYouGotAPicture.transform.localPosition = new Vector3(LEVEL_FINISHED_DOBIJENA_SLIKA_TEXT_KOORDINATA_X,-178f,0);
    }


}
