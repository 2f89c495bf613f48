using UnityEngine;
using UnityEngine.UI;
 using UnityEngine.EventSystems;

public partial class Level17 : MonoBehaviour {

	
    public void PostaviSkaliranjeIspisaPredmeta()
    {
        // Estimates each item label's width from its character count and derives a text scale so
        // that no label is wider than SIRINA_ISPISA_PREDMETA_MAX. The name, width and scale arrays
        // must each hold at least UKUPAN_BROJ_SVIH_PREDMETA entries.
        for (int i = 0; i < UKUPAN_BROJ_SVIH_PREDMETA; i = i + 1)
        {
            // Izracunavanje sirine ispisa predmeta u pixelima, svako slovo zauzima prosecnu sirinu slova
            float sirinaSlovaUPixelima = 0; 
            // Every character counts the same, spaces included, so the estimate is Length times
            // PROSECNA_SIRINA_SLOVA. A 15-letter name at an average of 20 gives 300. An empty name
            // gives 0 and falls through to the 1:1 branch.
            foreach (char slovo in imenaSvihPredmeta[i])
            {
                sirinaSlovaUPixelima = sirinaSlovaUPixelima + PROSECNA_SIRINA_SLOVA;
            }

            // Maksimalna sirina ispisa predmeta je 420 pixela
            if (sirinaSlovaUPixelima > SIRINA_ISPISA_PREDMETA_MAX)
            {
                // Kod predmeta ciji je ispis veci od 420 pixela izracunavamo skaliranje da ispis predmeta stane na 420 pixela:
                sirinaIspisaPredmetaUPixelima[i] = SIRINA_ISPISA_PREDMETA_MAX;
                // Division happens only when the estimate is above the maximum, so the divisor is
                // never zero. Example: a maximum of 420 and an estimate of 600 give a scale of
                // 0.7, which shrinks the label back to 420.
                scaleIspisaPredmeta[i] = SIRINA_ISPISA_PREDMETA_MAX / sirinaSlovaUPixelima;
            }
            else
            {
                // Za predmet cija sirina ispisa nije veca od 420 pixela postavljamo skaliranje ispisa 1:1
                sirinaIspisaPredmetaUPixelima[i] = sirinaSlovaUPixelima;
                scaleIspisaPredmeta[i] = UOBICAJENO_SKALIRANJE_1_1_PREDMETA;
            }
        }
    }



    /// <summary>
    /// Resets the zoom timer and sets the flag that runs the main-location zoom.
    /// </summary>
    public void PostaviPocetnuPozicjiuElemenataZumiranja()
    {

        timeOfAnimationZoomIn = 0;
        zumiranjeUkljuceno = true; // Ovim smo ukljucili animaciju Zoom in i Zoom out

    } // PostaviPocetnuPozicjiuElemenataZumiranja() metoda


     /// <summary>
     /// Snapshots the current positions into the UVECAN arrays and ends the main-location zoom.
     /// Indices 0..29 are main-location items. 30..39 are handled by the hidden-location variant,
     /// so the two methods never overwrite each other's slots.
     /// </summary>
     public void PostaviKrajnjuPozicjiuElemenataZumiranja()
    {

        

        timeOfAnimationZoomIn = 0;

        // Predmeti
        for (int broj_predmeta = 0; broj_predmeta < 30; broj_predmeta = broj_predmeta + 1)
        {
            PREDMET_UVECAN_KOORDINATA_X[broj_predmeta] = aktuelnaPozicijaXPredmeta[broj_predmeta];
            PREDMET_UVECAN_KOORDINATA_Y[broj_predmeta] = aktuelnaPozicijaYPredmeta[broj_predmeta];
            POEN_UVECAN_KOORDINATA_X[broj_predmeta] = aktuelnaPozicijaXPoen[broj_predmeta];
            POEN_UVECAN_KOORDINATA_Y[broj_predmeta] = aktuelnaPozicijaYPoen[broj_predmeta];
        }



        PORT_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X = aktuelnaPozicijaXPortaDoSkrivenePozadine;
        PORT_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y = aktuelnaPozicijaYPortaDoSkrivenePozadine;

        for (int broj_zvezdice = 0; broj_zvezdice < 30; broj_zvezdice = broj_zvezdice + 1)
        {
            ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[broj_zvezdice] = trenutnaPozicijaXZvezdiceSkrivenePozadine[broj_zvezdice];
            ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[broj_zvezdice] = trenutnaPozicijaYZvezdiceSkrivenePozadine[broj_zvezdice];
        }

        for (int broj_pp_zvezdice = 0; broj_pp_zvezdice < 10; broj_pp_zvezdice = broj_pp_zvezdice + 1)
        {
            PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[broj_pp_zvezdice] = ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[broj_pp_zvezdice];
            PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[broj_pp_zvezdice] = ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[broj_pp_zvezdice];
        }

        for (int broj_zvezdice = 0; broj_zvezdice < BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU; broj_zvezdice = broj_zvezdice + 1)
        {
            ZVEZDICA_POEN_UVECAN_KOORDINATA_X[broj_zvezdice] = aktuelnaPozicijaXZvezdicaPoen[broj_zvezdice];
            ZVEZDICA_POEN_UVECAN_KOORDINATA_Y[broj_zvezdice] = aktuelnaPozicijaYZvezdicaPoen[broj_zvezdice];
        }

        // Srca
        for (int i = 0; i < UKUPAN_BROJ_SRCA_KOJI_SE_TRAZE_U_LEVELU; i = i + 1)
        {
            // Srca
            SRCE_UVECAN_KOORDINATA_X[i] = aktuelnaPozicijaXSrca[i];
            SRCE_UVECAN_KOORDINATA_Y[i] = aktuelnaPozicijaYSrca[i];
            POEN_SRCE_UVECAN_KOORDINATA_X[i] = aktuelnaPozicijaXPoenSrce[i];
            POEN_SRCE_UVECAN_KOORDINATA_Y[i] = aktuelnaPozicijaYPoenSrce[i];
        }

        // Fixed at 600, so both arrays need at least 600 entries. LevelDeaktiviraj hides the same
        // 600 heart point stars.
        for (int broj_zvezdice = 0; broj_zvezdice < 600; broj_zvezdice = broj_zvezdice + 1)
        {
            ZVEZDICA_POEN_SRCE_UVECAN_KOORDINATA_X[broj_zvezdice] = aktuelnaPozicijaXZvezdicaPoenSrce[broj_zvezdice];
            ZVEZDICA_POEN_SRCE_UVECAN_KOORDINATA_Y[broj_zvezdice] = aktuelnaPozicijaYZvezdicaPoenSrce[broj_zvezdice];
        }

        // Sidra
        for (int i = 0; i < UKUPAN_BROJ_SIDRA_KOJI_SE_TRAZE_U_LEVELU; i = i + 1)
        {
            // Sidra
            SIDRO_UVECAN_KOORDINATA_X[i] = aktuelnaPozicijaXSidra[i];
            SIDRO_UVECAN_KOORDINATA_Y[i] = aktuelnaPozicijaYSidra[i];
            POEN_SIDRO_UVECAN_KOORDINATA_X[i] = aktuelnaPozicijaXPoenSidro[i];
            POEN_SIDRO_UVECAN_KOORDINATA_Y[i] = aktuelnaPozicijaYPoenSidro[i];
        }

        // Fixed at 600 like the heart stars, and matching the 600 anchor point stars hidden in
        // LevelDeaktiviraj.
        for (int broj_zvezdice = 0; broj_zvezdice < 600; broj_zvezdice = broj_zvezdice + 1)
        {
            ZVEZDICA_POEN_SIDRO_UVECAN_KOORDINATA_X[broj_zvezdice] = aktuelnaPozicijaXZvezdicaPoenSidro[broj_zvezdice];
            ZVEZDICA_POEN_SIDRO_UVECAN_KOORDINATA_Y[broj_zvezdice] = aktuelnaPozicijaYZvezdicaPoenSidro[broj_zvezdice];
        }

        // The zoomed centre has to be stored before the centre is zeroed below. Swapping these
        // steps would save 0 instead of the real offset.
        pozadinaCentarXOsaUvecan = pozadinaCentarXOsa;
        pozadinaCentarYOsaUvecan = pozadinaCentarYOsa;

        // Sluzi da se lokacija pozadina vrati na pocetnu
        pozadinaCentarXOsa = 0;
        pozadinaCentarYOsa = 0;

        // Clearing the flag ends the zoom that PostaviPocetnuPozicjiuElemenataZumiranja started.
        // timeOfAnimationZoomIn was reset to 0 above, so the next zoom starts from zero again.
        zumiranjeUkljuceno = false; // Unistavamo uslov

    } // PostaviKrajnjuPozicjiuElemenataZumiranja() metoda


    /// <summary>
    /// Same as the main-location start, but sets the hidden-location zoom flag.
    /// </summary>
    public void PostaviPocetnuPozicjiuElemenataZumiranjaSkrivenaLokacija()
    {

        timeOfAnimationZoomIn = 0;
        zumiranjeUkljucenoSkrivenaLokacija = true; // Ovim smo ukljucili animaciju Zoom in i Zoom out

    } // PostaviPocetnuPozicjiuElemenataZumiranjaSkrivenaLokacija() metoda



    /// <summary>
    /// Hidden-location counterpart. It copies only items 30..39 and the hidden background centre
    /// and leaves the main-location stars and positions untouched.
    /// </summary>
    public void PostaviKrajnjuPozicjiuElemenataZumiranjaSkrivenaLokacija()
    {

        timeOfAnimationZoomIn = 0;

        // Predmeti
        for (int broj_predmeta = 30; broj_predmeta < 40; broj_predmeta = broj_predmeta + 1)
        {
            PREDMET_UVECAN_KOORDINATA_X[broj_predmeta] = aktuelnaPozicijaXPredmeta[broj_predmeta];
            PREDMET_UVECAN_KOORDINATA_Y[broj_predmeta] = aktuelnaPozicijaYPredmeta[broj_predmeta];
            POEN_UVECAN_KOORDINATA_X[broj_predmeta] = aktuelnaPozicijaXPoen[broj_predmeta];
            POEN_UVECAN_KOORDINATA_Y[broj_predmeta] = aktuelnaPozicijaYPoen[broj_predmeta];
        }


        // Saved before skrivenaPozadinaCentar*Osa is zeroed, for the same reason as in the
        // main-location method.
        skrivenaPozadinaCentarXOsaUvecan = skrivenaPozadinaCentarXOsa;
        skrivenaPozadinaCentarYOsaUvecan = skrivenaPozadinaCentarYOsa;

        // Sluzi da se lokacija pozadina vrati na pocetnu
        skrivenaPozadinaCentarXOsa = 0;
        skrivenaPozadinaCentarYOsa = 0;

        zumiranjeUkljucenoSkrivenaLokacija = false; // Unistavamo uslov

    } // PostaviKrajnjuPozicjiuElemenataZumiranjaSkrivenaLokacija() metoda



    /// <summary>
    /// Builds the visible state of the level from the found and sought flags. A flag of 1 means
    /// found and 0 means not found. Any other value matches neither branch in the heart and anchor
    /// loops.
    /// </summary>
    public void LevelAktiviraj (bool cheatOn, int cheatOnSwitch)
	{

        // Postavljamo poziciju ispisa score-a i timer-a
        textScore.transform.localPosition = new Vector3(-887f, 491f, 0f);
        textTime.transform.localPosition = new Vector3(587f, 491f, 0f);

        // Promeljive za funkciju Cheat On
        bool cheatOn_cheatFunkcija = cheatOn;
        int cheatOnSwitch_cheatFunkcija = cheatOnSwitch;



        // U ODNOSU NA PROMENLJIVU cheatOn_cheatFunkcija PRIKAZUJEMO KRUGOVE ZA VARANJE OKO SAKRIVENIH PREDMETA 
        // PODRAZUMEVA SE DA SE SAMO PREDMETI KOJI SE TRAZE OTKRIVAJU, ALI NE I KOJI SE NE TRAZE


        pozadina.SetActive (true);
        // The port to the hidden background is shown only while the hidden background still holds
        // a hidden item.
        if (DaLiPostojiSkriveniPredmetUSkrivenojPozadini())
        {
            portDoSkrivenePozadine.SetActive(true);
        }
        else
        {
            portDoSkrivenePozadine.SetActive(false);
        }
        
        // The port's cheat circle needs both cheat mode and a switch value of at least 2. Cheat
        // mode alone is not enough.
        if (cheatOn_cheatFunkcija == true && cheatOnSwitch_cheatFunkcija >= 2)
        {
            krugZaVaranjePortaSkrivenePozadine.SetActive(true); // Krajnje postavljanje krug za varanje porta u skrivenu pozadinu
        }
        else
        {
            krugZaVaranjePortaSkrivenePozadine.SetActive(false); // Krajnje postavljanje krug za varanje porta u skrivenu pozadinu
        }
        podlogaZaHint.SetActive(true);
        slikaZaHint.SetActive(true);
        podlogaZaImenaPredmeta.SetActive(true);
        zoomIn.SetActive(true);
        zoomInSkrivenaLokacija.SetActive(false);
        backToMainMenu.SetActive(true);


        albumZivotinja.SetActive(true);
        albumBrodova.SetActive(true);
        score.SetActive(true);
        time.SetActive(true);

        

        // Da li se konkretni predmet trazi, da li se konkretni predmet pronasao i prikazuje put do pronadjenog predmeta
        for (int i = 0; i < 30; i = i + 1)
        {
            // Only the main-location items 0..29 are set up here. The whole (Celi) version always
            // starts hidden, whether or not the item has been found.
            if (currentPlayerDaLiJeNadjenDatiPredmet[i] == 1)
            {
                predmeti[i].SetActive (false);
                predmetiCeli[i].SetActive (false);
            }
            else
            {
                predmeti[i].SetActive (true);
                predmetiCeli[i].SetActive (false);
            }

            krugZaVaranje[i].SetActive (false); // Krajnje postavljanje krug za varanje predmeta
            // A circle appears only for an item that is sought and still unfound and that also
            // occurs among the six entries of nizIndexaDaLiSeTraziDatiPredmet.
            if ((cheatOn_cheatFunkcija == true) && (currentPlayerDaLiSeTraziDatiPredmet[i] == 1)  && (currentPlayerDaLiJeNadjenDatiPredmet[i] == 0)) // Ako je data igrica u Cheat modu, ako se dati predmet trazi i ako se jos nije nasao postavljamo za prikaz krug za varnje za dati predmet
            {
                // Exactly six entries are scanned, so nizIndexaDaLiSeTraziDatiPredmet must hold at
                // least six.
                for (int j=0; j<6; j=j+1)
                {                    
                    {
                        if (nizIndexaDaLiSeTraziDatiPredmet[j] == i) // Krajnje postavljanje krug za varanje predmeta, pronalazimo kog trazenog predmeta cijii je index u nizu jednak indexu predmeta
                        {
                            krugZaVaranje[i].SetActive(true); // Krajnje postavljanje krug za varanje predmeta, pronalazimo kog trazenog predmeta cijii je index u nizu jednak indexu predmeta
                        }
                    }
                    
                }
            }
        }

        for (int i = 0; i < UKUPAN_BROJ_SIDRA_KOJI_SE_TRAZE_U_LEVELU; i = i + 1)
        {
            krugZaVaranjeSidro[i].SetActive(false); // Krajnje postavljanje krug za varanje sidra
            // Anchors have no "sought" flag, so in cheat mode every unfound anchor gets a circle.
            if ((cheatOn_cheatFunkcija == true) && (currentPlayerDaLiJeNadjenoDatoSidro[i] == 0)) // Ako je data igrica u Cheat modu i ako se dato sidro jos nije naslo postavljamo za prikaz krug za varnje
            {
                krugZaVaranjeSidro[i].SetActive(true); // Krajnje postavljanje krug za varanje sidra
            }
        }

        // Prikaz srca koja jos nisu pronadjena
        for (int i = 0; i < UKUPAN_BROJ_SRCA_KOJI_SE_TRAZE_U_LEVELU; i = i + 1)
        {
            // Only unfound hearts are switched on. Found hearts keep whatever active state they
            // already have, and LevelDeaktiviraj hides all of them.
            if (currentPlayerDaLiJeNadjenoDatoSrce[i] == 0)
            {
                srce[i].SetActive(true);
                srceCelo[i].SetActive(false);
            }
        }

        for (int i = 0; i < UKUPAN_BROJ_SRCA_KOJI_SE_TRAZE_U_LEVELU; i = i + 1)
        { 
            krugZaVaranjeSrce[i].SetActive(false); // Krajnje postavljanje krug za varanje srca
            if ((cheatOn_cheatFunkcija == true) && (currentPlayerDaLiJeNadjenoDatoSrce[i] == 0)) // Ako je data igrica u Cheat modu i ako se dato srce jos nije naslo postavljamo za prikaz krug za varnje
            {
                krugZaVaranjeSrce[i].SetActive(true); // Krajnje postavljanje krug za varanje srca
            }
        }

        // Prikaz sidra koja jos nisu pronadjena
        for (int i = 0; i < UKUPAN_BROJ_SIDRA_KOJI_SE_TRAZE_U_LEVELU; i = i + 1)
        {
            if (currentPlayerDaLiJeNadjenoDatoSidro[i] == 0)
            {
                sidro[i].SetActive(true);
                sidroCelo[i].SetActive(false);
            }
        }

        

        for (int i = 0; i < UKUPAN_BROJ_SIDRA_KOJI_SE_TRAZE_U_LEVELU; i = i + 1)
        {
            krugZaVaranjeSidro[i].SetActive(false); // Krajnje postavljanje krug za varanje sidra
            if ((cheatOn_cheatFunkcija == true) && (currentPlayerDaLiJeNadjenoDatoSidro[i] == 0)) // Ako je data igrica u Cheat modu i ako se dato sidro jos nije naslo postavljamo za prikaz krug za varnje
            {
                krugZaVaranjeSidro[i].SetActive(true); // Krajnje postavljanje krug za varanje sidra
            }
        }

        // HINT SLOT
        if( trenutnoVremePunjenjaHint >= UKUPNO_VREME_PUNJENJA_HINT )
        {
            hintHint.SetActive(true);
        } else
        {
            hintHint.SetActive(false);
        }

        slikaZaIspisPredmeta.SetActive(true); // Aktiviranje slike za ispis predmeta
        slikaZaIspisPredmetaKadaPadaju.SetActive(true);
        slikaZaIspisPreostalogBrojaPredmeta.SetActive(true); // Aktiviranje slike za ispis preostalog broja predmeta
        slikaZaOstaleTextoveULevelu.SetActive(true);


        // Sakrivanje svih zvezdica za hint
        for (int i=0; i<8; i=i+1)
        {
            zvezdicaZaHint[i].SetActive(false);
            zvezdicaZaHintSkriveneLokacije[i].SetActive(false); // Za skrivenu lokaciju je isto
        }

        // Inicijalizovanje broja nadjenih predmeta u ovom momentu u ovom level-u
        int brojNadjenihPredmeta_u_ovomLevelu_privremena_promeljiva = 0;
        // Counts over all items, hidden location included. It is then shown against
        // UKUPAN_BROJ_PREDMETA_KOJI_SE_TRAZE, not against UKUPAN_BROJ_SVIH_PREDMETA.
        for (int i=0; i<UKUPAN_BROJ_SVIH_PREDMETA; i=i+1)
        {            
            {
                if ((currentPlayerDaLiJeNadjenDatiPredmet[i] == 1) ) // Brojimo koliko ima predmeta koji je nadjen
                {
                    brojNadjenihPredmeta_u_ovomLevelu_privremena_promeljiva = brojNadjenihPredmeta_u_ovomLevelu_privremena_promeljiva + 1;
                }
            }
        }

        // Ispisujemo trenutni broj pronadjenih predmeta od broja predmeta koji se pronalaze za dati level
        brojNadjenihPredmetaUOvomLevelu = brojNadjenihPredmeta_u_ovomLevelu_privremena_promeljiva;
        // Slot 2 is the item counter, 0 the heart counter and 3 the anchor counter. Slot 1 is not
        // written here. For example, 3 found of 6 shows "3", then the localized separator, then
        // "6".
        ispisPreostalogBrojaPredmeta[2].text = System.Convert.ToString(brojNadjenihPredmetaUOvomLevelu) + stringZaLokalizacijuPrikazaKoseCrteZaBrojPredmeta + System.Convert.ToString(UKUPAN_BROJ_PREDMETA_KOJI_SE_TRAZE);

        // Inicijalizovanje broja nadjenih srca u ovom momentu u ovom level-u
        int brojNadjenihSrca_u_ovomLevelu_privremena_promeljiva = 0;
        for (int i = 0; i<UKUPAN_BROJ_SRCA_KOJI_SE_TRAZE_U_LEVELU; i=i+1)
        {            
            {
                if ((currentPlayerDaLiJeNadjenoDatoSrce[i] == 1) ) // Brojimo koliko ima srca koja su nadjena
                {
                    brojNadjenihSrca_u_ovomLevelu_privremena_promeljiva = brojNadjenihSrca_u_ovomLevelu_privremena_promeljiva + 1;
                }
            }
        }

        // Ispisujemo trenutni broj pronadjenih srca od broja srca koji se pronalaze za dati level

        brojNadjenihSrcaUOvomLevelu = brojNadjenihSrca_u_ovomLevelu_privremena_promeljiva;
        // Promeljiva koja sadzi broj srca koja se renderuju u zivotinjama
        brojAnimiranihZivotinjaUOvomLevelu = brojNadjenihSrcaUOvomLevelu; // Na pocetku funkcije postavljamo broj animiranih zivotinja

        ispisPreostalogBrojaPredmeta[0].text = System.Convert.ToString(brojNadjenihSrcaUOvomLevelu) + stringZaLokalizacijuPrikazaKoseCrteZaBrojPredmeta + System.Convert.ToString(UKUPAN_BROJ_SRCA_KOJI_SE_TRAZE_U_LEVELU);

        // Inicijalizovanje broja nadjenih sidra u ovom momentu u ovom level-u
        int brojNadjenihSidra_u_ovomLevelu_privremena_promeljiva = 0;
        for (int i = 0; i<UKUPAN_BROJ_SIDRA_KOJI_SE_TRAZE_U_LEVELU; i=i+1)
        {            
            {
                if ((currentPlayerDaLiJeNadjenoDatoSidro[i] == 1) ) // Brojimo koliko ima sidra koja su nadjena
                {
                    brojNadjenihSidra_u_ovomLevelu_privremena_promeljiva = brojNadjenihSidra_u_ovomLevelu_privremena_promeljiva + 1;
                }
            }
        }

        // Ispisujemo trenutni broj pronadjenih sidra od broja sidra koji se pronalaze za dati level

        brojNadjenihSidraUOvomLevelu = brojNadjenihSidra_u_ovomLevelu_privremena_promeljiva;

        ispisPreostalogBrojaPredmeta[3].text = System.Convert.ToString(brojNadjenihSidraUOvomLevelu) + stringZaLokalizacijuPrikazaKoseCrteZaBrojPredmeta + System.Convert.ToString(UKUPAN_BROJ_SIDRA_KOJI_SE_TRAZE_U_LEVELU);


        // Promeljive za funkciju Watch Out
        watchOutJeAktiviran = false;

        // Aktivacja sidra za brodove u donjem levom uglu
        for (int i = 0; i < UKUPAN_BROJ_SIDRA_KOJI_SE_TRAZE_U_LEVELU; i = i + 1)
        {
            // Shows the first N anchor icons, where N is the number of found anchors. With 2
            // found, icons 0 and 1 appear. Icons beyond N are not hidden here, only in
            // LevelDeaktiviraj.
            if (brojNadjenihSidraUOvomLevelu > i)
            {
                prikazSidraZaBrodove[i].SetActive(true);
            }
        }

        

    } // LevelAktiviraj metoda


    public void PostaviTrenutnoVremePunjenjaHint(bool nastavljaSePrethodnaIgra)
    {
        // A new game starts with the hint fully charged. A continued game keeps the stored charge
        // time.
        if (nastavljaSePrethodnaIgra == false)
        {
            trenutnoVremePunjenjaHint = UKUPNO_VREME_PUNJENJA_HINT;
        }
    }



    /// <summary>
    /// Hides every object of the level, across both locations. It covers 40 items, while activation
    /// touches only 30.
    /// </summary>
    public void LevelDeaktiviraj ()
	{

        pozadina.SetActive (false);
        podlogaZaHint.SetActive (false);
        hintHint.SetActive (false);
        podlogaZaImenaPredmeta.SetActive (false);
        zoomIn.SetActive (false);
        zoomInSkrivenaLokacija.SetActive (false);
        backToMainMenu.SetActive (false);

        albumZivotinja.SetActive (false);
        albumBrodova.SetActive (false);
        score.SetActive (false);
        time.SetActive (false);

        portDoSkrivenePozadine.SetActive(false);
        krugZaVaranjePortaSkrivenePozadine.SetActive(false); // Krajnje postavljanje krug za varanje porta u skrivenu pozadinu
        skrivenaPozadina.SetActive(false);
        okvirSkrivenePozadine.SetActive(false);
        for (int i = 0; i < BROJ_ZVEZDICA_IZ_PORTA_DO_SKRIVENE_POZADINE; i = i + 1)
        {
            zvezdiceZaPortDoSkrivenePozadine[i].SetActive(false);
        }
        for (int i = 0; i < BROJ_ZVEZDICA_IZ_PP_PORTA_DO_SKRIVENE_POZADINE; i = i + 1)
        {
            ppZvezdiceZaPortDoSkrivenePozadine[i].SetActive(false);
        }

        // Predmeti
        for (int i=0; i<40; i=i+1)
        {
            predmeti[i].SetActive (false);
            // sortingOrder goes back to 1 so that a layer raised during play does not carry over
            // into the next activation.
            predmeti[i].GetComponent<Renderer>().sortingOrder = 1; // Vracamo sortingOrder na 1
            predmetiCeli[i].SetActive (false);
            predmetiCeli[i].GetComponent<Renderer>().sortingOrder = 1; // Vracamo sortingOrder na 1
        }
        for (int i=0; i<40; i=i+1)
        { 
            krugZaVaranje[i].SetActive (false); // Krajnje postavljanje krug za varanje predmeta
        }
        for (int i=0; i<3; i=i+1)
        {
            srce [i].SetActive (false);
            srceCelo [i].SetActive (false);
        }
        for (int i=0; i<3; i=i+1)
        { 
            krugZaVaranjeSrce[i].SetActive (false); // Krajnje postavljanje krug za varanje srca
        }

        for (int i=0; i<9; i=i+1)
        {
            zivotinje [i].SetActive (false);
        }

        for (int i=0; i<3; i=i+1)
        {
            sidro [i].SetActive (false);
            sidroCelo [i].SetActive (false);
            prikazSidraZaBrodove[i].SetActive(false);
        }
        for (int i=0; i<3; i=i+1)
        { 
            krugZaVaranjeSidro[i].SetActive (false); // Krajnje postavljanje krug za varanje sidra
        }
        for (int i=0; i<3; i=i+1)
        {
            brodovi [i].SetActive (false);
        }

        for (int i=0; i<6; i=i+1)
        {
            podlogaZaPrikazPredmeta [i].SetActive (false);
        }

        slikaZaIspisPredmeta.SetActive (false);
        slikaZaIspisPredmetaKadaPadaju.SetActive(false);
        slikaZaIspisPreostalogBrojaPredmeta.SetActive (false);
        slikaZaOstaleTextoveULevelu.SetActive (false);


        slikaZaHint.SetActive (false);
        // Sakrivanje svih zvezdica za hint
        for (int i=0; i<8; i=i+1)
        {
            zvezdicaZaHint[i].SetActive(false);
            // The hint stars also get their base sortingOrder back, for both locations.
            zvezdicaZaHint[i].GetComponent<Renderer>().sortingOrder = 1;
            zvezdicaZaHintSkriveneLokacije[i].SetActive(false); // Za skrivenu lokaciju je isto
            zvezdicaZaHintSkriveneLokacije[i].GetComponent<Renderer>().sortingOrder = 1;
        }


        for (int i=0; i<UKUPAN_BROJ_SVIH_PREDMETA; i=i+1)
        {
            prikazPoena[i].SetActive (false);
            prikazPoenaSkrivenaLokacija[i].SetActive(false);
            // The point displays of both locations are reset to the base layer as well.
            prikazPoena[i].GetComponent<Renderer>().sortingOrder = 1;
            prikazPoenaSkrivenaLokacija[i].GetComponent<Renderer>().sortingOrder = 1;
        }

        // Srca
        for (int i=0; i<UKUPAN_BROJ_SRCA_KOJI_SE_TRAZE_U_LEVELU; i=i+1)
        {
            prikazPoenaSrce [i].SetActive (false);
            prikazPoenaSrce[i].GetComponent<Renderer>().sortingOrder = 1;
        }

        // Sidra
        for (int i=0; i<UKUPAN_BROJ_SIDRA_KOJI_SE_TRAZE_U_LEVELU; i=i+1)
        {
            prikazPoenaSidro [i].SetActive (false);
            prikazPoenaSidro[i].GetComponent<Renderer>().sortingOrder = 1;
        }

        // Povecanje score-a zvezdicama za predmete
        for (int i=0; i<BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU; i=i+1)
        {
            prikazZvezdicaPoen [i].SetActive (false);
            prikazZvezdicaPoenSkrivenaLokacija[i].SetActive(false);
        }

        // Povecanje score-a zvezdicama za srca
        for (int i=0; i<600; i=i+1)
        {
            prikazZvezdicaPoenSrce [i].SetActive (false);
        }

        // Povecanje score-a zvezdicama za sidra
        for (int i=0; i<600; i=i+1)
        {
            prikazZvezdicaPoenSidro [i].SetActive (false);
        }




        leaveCurrentLevelPozadina.SetActive (false);
        leaveCurrentLevelPozadinaSkrivenaLokacija.SetActive (false);
        leaveCurrentLevelYes.SetActive (false);
        leaveCurrentLevelYesSkrivenaLokacija.SetActive(false);
        leaveCurrentLevelNo.SetActive (false);
        leaveCurrentLevelNoSkrivenaLokacija.SetActive(false);

        timesUpPozadina.SetActive (false);
        timesUpPozadinaSkrivenaLokacija.SetActive(false);
        timesUpTryAgain.SetActive (false);
        timesUpTryAgainSkrivenaLokacija.SetActive(false);



        levelFinishedPozadina.SetActive (false);

        levelFinishedZvezdicaPredmetiGhost.SetActive (false);
        levelFinishedZvezdicaSrceGhost.SetActive (false);
        levelFinishedZvezdicaSidroGhost.SetActive (false);

        levelFinishedZvezdicaPredmeti.SetActive (false);
        levelFinishedZvezdicaSrce.SetActive (false);
        levelFinishedZvezdicaSidro.SetActive (false);

        levelFinishedContinue.SetActive (false);

        watchOutPozadina.SetActive (false);
        watchOutPozadinaSkrivenaLokacija.SetActive(false);
        watchOutOK.SetActive (false);
        watchOutOKSkrivenaLokacija.SetActive(false);
        watchOutStrelica.SetActive (false);
        watchOutStrelicaSkrivenaLokacija.SetActive(false);


        relaxedModePozadina.SetActive (false);
        relaxedModePozadinaSkrivenaLokacija.SetActive (false);
        relaxedModeOK.SetActive (false);
        relaxedModeOKSkrivenaLokacija.SetActive (false);

        relaxedModeToggleSkrivenaLokacija.SetActive(false);

        slikaZaLevelTimedRelaxedMode.SetActive(false);

        for (int i=0; i<MAX_BROJ_ZVEZDICA_IZ_SCORE_LEVEL_COMPLETED; i=i+1)
        {
            zvezdicaScore[i].SetActive (false);
        }

        for (int i=0; i<MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED; i=i+1)
        {
            zvezdicaTime[i].SetActive (false);
        }

        // Clearing the level-complete texts prevents the previous result from showing the next
        // time that screen opens.
        textLevelCompletedPoints.text = string.Empty;
        textLevelCompletedBrojNadjenihSrcaText.text = string.Empty;
        textLevelCompletedBrojNadjenihSrcaBroj.text = string.Empty;
        textLevelCompletedBrojNadjenihSidraText.text = string.Empty;
        textLevelCompletedBrojNadjenihSidraBroj.text = string.Empty;

        slikaZaTextLevelCompleted.SetActive (false);
        slikaZaMenijeULevelu.SetActive (false);
        slikaZaMenijeULeveluSkrivenaLokacija.SetActive(false);
        klikUPrazno.SetActive (false);
        klikUPraznoSkriveneLokacije.SetActive(false);

        podlogaZaPrikazZivotinja.SetActive (false);
        zivotinjeStrelicaPrevious.SetActive (false);
        zivotinjeStrelicaNext.SetActive (false);
        zivotinjeBack.SetActive (false);
        slikaZaIspisImenaZivotinja.SetActive (false);
        for (int i=0; i<UKUPAN_BROJ_SVIH_ZIVOTINJA; i=i+1)
        {
            zivotinjeAlbum [i].SetActive (false);
            zivotinjeAlbumSilueta [i].SetActive (false);
        }

        podlogaZaPrikazBrodova.SetActive (false);
        brodoviStrelicaPrevious.SetActive (false);
        brodoviStrelicaNext.SetActive (false);
        brodoviBack.SetActive (false);
        slikaZaIspisImenaBrodova.SetActive (false);
        // Exactly 60 ship album entries and their silhouettes are hidden, so both arrays need at
        // least 60.
        for (int i=0; i<60; i=i+1)
        {
            brodoviAlbum [i].SetActive (false);
            brodoviAlbumSilueta [i].SetActive (false);
        }


        // Postavljanje skrivanje slike na kraju igraice
        levelFinishedDobijenaSlikaPozadina.SetActive(false);
        levelFinishedDobijenaSlikaOK.SetActive(false);
        levelFinishedSlikaZaPrikazSlike.SetActive(false);


    }



    /// <summary>
    /// Restarts the fade-in animation from time zero.
    /// </summary>
    public void SetTimeOfAnimationFadeInToZero()
    {
        timeOfAnimationFadeIn = 0;
    }


    /// <summary>
    /// Sets every level object to colour (0,0,0,0), which is black at alpha 0. Renderer.material
    /// returns a per-renderer material instance, so other objects that share the asset keep their
    /// colour.
    /// </summary>
    public void LevelZatamni ()
	{

        pozadina.GetComponent<Renderer>().material.color = new Color (0, 0, 0, 0);
        podlogaZaHint.GetComponent<Renderer>().material.color = new Color (0, 0, 0, 0);
        hintHint.GetComponent<Renderer>().material.color = new Color(0, 0, 0, 0);
        podlogaZaImenaPredmeta.GetComponent<Renderer>().material.color = new Color (0, 0, 0, 0);
        zoomIn.GetComponent<Renderer>().material.color = new Color (0, 0, 0, 0);
        zoomInSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color (0, 0, 0, 0);
        backToMainMenu.GetComponent<Renderer>().material.color = new Color (0, 0, 0, 0);

        albumZivotinja.GetComponent<Renderer>().material.color = new Color (0, 0, 0, 0);
        albumBrodova.GetComponent<Renderer>().material.color = new Color (0, 0, 0, 0);
        score.GetComponent<Renderer>().material.color = new Color (0, 0, 0, 0);
        time.GetComponent<Renderer>().material.color = new Color (0, 0, 0, 0);

        portDoSkrivenePozadine.GetComponent<Renderer>().material.color = new Color(0, 0, 0, 0);
        krugZaVaranjePortaSkrivenePozadine.GetComponent<Renderer>().material.color = new Color(0, 0, 0, 0); // Krajnje postavljanje krug za varanje porta u skrivenu pozadinu
        skrivenaPozadina.GetComponent<Renderer>().material.color = new Color(0, 0, 0, 0);
        okvirSkrivenePozadine.GetComponent<Renderer>().material.color = new Color(0, 0, 0, 0);
        for (int i=0; i<BROJ_ZVEZDICA_IZ_PORTA_DO_SKRIVENE_POZADINE; i=i+1)
        {
            zvezdiceZaPortDoSkrivenePozadine[i].GetComponent<Renderer>().material.color = new Color(0, 0, 0, 0);
        }
        for (int i = 0; i < BROJ_ZVEZDICA_IZ_PP_PORTA_DO_SKRIVENE_POZADINE; i = i + 1)
        {
            ppZvezdiceZaPortDoSkrivenePozadine[i].GetComponent<Renderer>().material.color = new Color(0, 0, 0, 0);
        }


        // The Image children found here are kept in the images field, not in a local variable.
        images = slikaZaHint.GetComponentsInChildren<Image>();
        // UI Images are coloured through Image.color because they have no Renderer.
        foreach (Image image in images)
        {
            image.color = new Color (0,0,0,0);
        }

        // Predmeti
        for (int i=0; i<30; i=i+1)
        {
            predmeti [i].GetComponent<Renderer>().material.color = new Color (0, 0, 0, 0);
            predmetiCeli [i].GetComponent<Renderer>().material.color = new Color (0, 0, 0, 0);
        }
        for (int i=0; i<30; i=i+1)
        { 
            krugZaVaranje [i].GetComponent<Renderer>().material.color = new Color (0, 0, 0, 0); // Krajnje postavljanje krug za varanje predmeta
        }
        for (int i=0; i<3; i=i+1)
        {
            krugZaVaranjeSrce [i].GetComponent<Renderer>().material.color = new Color(0, 0, 0, 0); // Krajnje postavljanje krug za varanje srca
        }
        for (int i=0; i<3; i=i+1)
        {
            krugZaVaranjeSidro [i].GetComponent<Renderer>().material.color = new Color(0, 0, 0, 0); // Krajnje postavljanje krug za varanje sidra
        }




        for (int i=0; i<6; i=i+1)
        {
            ispisPredmeta[i].color = new Color (0, 0, 0, 0);
            podlogaZaPrikazPredmeta [i].GetComponent<Renderer>().material.color = new Color (0, 0, 0, 0);
        }

        for (int i=0; i<4; i=i+1) // Svi ispisi preostalog broja predmeta
        {
            ispisPreostalogBrojaPredmeta [i].color = new Color (0, 0, 0, 0);
        }

        // Srca
        for (int i=0; i<3; i=i+1)
        {
            srce [i].GetComponent<Renderer>().material.color = new Color (0, 0, 0, 0);
        }
        for (int i=0; i<3; i=i+1)
        {
            srceCelo [i].GetComponent<Renderer>().material.color = new Color (0, 0, 0, 0);
        }

        // Sidra
        for (int i=0; i<3; i=i+1)
        {
            sidro [i].GetComponent<Renderer>().material.color = new Color (0, 0, 0, 0);
            sidroCelo [i].GetComponent<Renderer>().material.color = new Color (0, 0, 0, 0);
            prikazSidraZaBrodove [i].GetComponent<Renderer>().material.color = new Color (0, 0, 0, 0); // Prikaz sidra u donjem levom uglu
        }

        // Zivotinje
        for (int i=0; i<9; i=i+1)
        {
            zivotinje [i].GetComponent<Renderer>().material.color = new Color (0, 0, 0, 0);
        }

        // Brodovi
        for (int i=0; i<3; i=i+1)
        {
            brodovi [i].GetComponent<Renderer>().material.color = new Color (0, 0, 0, 0);
        }

        // Zvezdice za hint
        for (int i=0; i<8; i=i+1)
        {
            zvezdicaZaHint[i].GetComponent<Renderer>().material.color = new Color(0, 0, 0, 0);
            zvezdicaZaHintSkriveneLokacije[i].GetComponent<Renderer>().material.color = new Color(0, 0, 0, 0);
        }

        // Score and time are UI Text, so their colour is set directly.
        textScore.color = new Color (0, 0, 0, 0);
        textTime.color = new Color (0, 0, 0, 0);

    }


} // public partial class Level17 : MonoBehaviour
