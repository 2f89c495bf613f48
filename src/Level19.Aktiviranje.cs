using UnityEngine;
using System;
using UnityEngine.UI;

public partial class Level19 : MonoBehaviour
{
    //metoda kojom podesavamo koliku sirinou ce se ispisati ime traznih predmeta, odnosno da li ce se morati suziti font-size u odnosu na podraziumevanu velicinu
    public void PostaviSkaliranjeIspisaPredmeta()
    {
        // Each name's width is estimated as its character count times PROSECNA_SIRINA_SLOVA. No
        // real glyph widths are measured, so wide letters and narrow letters count the same. All
        // 40 entries of imenaSvihPredmeta, sirinaIspisaPredmetaUPixelima and scaleIspisaPredmeta
        // are read or written, so each array must hold at least 40 entries.
        for(int i = 0; i < 40; i++)
        {
            var sirinaStringaTrenutnogTraznogPredmeta = 0.0f;
            var trenutnoImeTrazenogPredmeta = imenaSvihPredmeta[i];
            foreach(var trenutnoSlovoTrazenogPredmeta in trenutnoImeTrazenogPredmeta)
            {
                sirinaStringaTrenutnogTraznogPredmeta = sirinaStringaTrenutnogTraznogPredmeta + PROSECNA_SIRINA_SLOVA;
            }

            // 420 is the widest a name may be drawn. An estimate of 600 is stored as width 420
            // with scale 420/600 = 0.7. An estimate of 300 keeps width 300 with scale 1. The
            // division only runs when the estimate is above 420, so an empty name (estimate 0)
            // never divides by zero and gets scale 1.
            if(sirinaStringaTrenutnogTraznogPredmeta > SIRINA_ZA_ISPIS_IMENA_PREDMETA)
            {
                sirinaIspisaPredmetaUPixelima[i] = SIRINA_ZA_ISPIS_IMENA_PREDMETA;
                scaleIspisaPredmeta[i] = SIRINA_ZA_ISPIS_IMENA_PREDMETA / sirinaStringaTrenutnogTraznogPredmeta;
            }
            else
            {
                sirinaIspisaPredmetaUPixelima[i] = sirinaStringaTrenutnogTraznogPredmeta;
                scaleIspisaPredmeta[i] = 1.0f;
            }
        }
    }

    //metoda koja podesava pocetnu poziciju elemenata zumIn-a
    //aktuelna pozicija elemenata jeste V3(0, 0, 0) jer kada nije ukljucen zomIn elementi idu iza glavne ivice kamere
    //aktuelna pozicija se menja sa vrednusutima koje smo dobili za zumiranje kada se on ukljuci
    //i kada se pusti metoda za iskljucivanje zumiranja te se vrednosti sazumiraju i onda se ponovo svi elementi za zumiranje vracaju u inicijalnu poziciju V3(0, 0, 0) jer je koordinatni pocetak u centru elementa pozadine
    public void PostaviPocetnuPozicjiuElemenataZumiranja()
    {
        timeOfAnimationZoomIn = 0;
        zumiranjeUkljuceno = true;
    }

    //metoda koja podesava krajnju poziciju elemenata zumIn-a
    public void PostaviKrajnjuPozicjiuElemenataZumiranja()
    {
        // Resetting the timer restarts the zoom animation from its first frame each time zoom is
        // switched off.
        timeOfAnimationZoomIn = 0;

        //predmeti i poeni
        for(int i = 0; i < 30; i++)
        {
            PREDMET_UVECAN_KOORDINATA_X[i] = aktuelnaPozicijaXPredmeta[i];
            PREDMET_UVECAN_KOORDINATA_Y[i] = aktuelnaPozicijaYPredmeta[i];

            POEN_UVECAN_KOORDINATA_X[i] = aktuelnaPozicijaXPoen[i];
            POEN_UVECAN_KOORDINATA_Y[i] = aktuelnaPozicijaYPoen[i];
        }

        //port do skrivene pozadine
        PORT_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X = aktuelnaPozicijaXPortaDoSkrivenePozadine;
        PORT_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y = aktuelnaPozicijaYPortaDoSkrivenePozadine;

        //zvezdice za ports do skrivene pozadine
        for(int i = 0; i < 30; i++)
        {
            ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[i] = trenutnaPozicijaXZvezdiceSkrivenePozadine[i];
            ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[i] = trenutnaPozicijaYZvezdiceSkrivenePozadine[i];
        }

        for(int i = 0; i < 10; i++)
        {
            PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[i] = ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[i];
            PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[i] = ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[i];
        }

        //zvezdice za poene
        for(int i = 0; i < BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU; i++)
        {
            ZVEZDICA_POEN_UVECAN_KOORDINATA_X[i] = aktuelnaPozicijaXZvezdicaPoen[i];
            ZVEZDICA_POEN_UVECAN_KOORDINATA_Y[i] = aktuelnaPozicijaYZvezdicaPoen[i];
        }

        //za srce
        for(int i = 0; i < 3; i++)
        {
            SRCE_UVECAN_KOORDINATA_X[i] = aktuelnaPozicijaXSrca[i];
            SRCE_UVECAN_KOORDINATA_Y[i] = aktuelnaPozicijaYSrca[i];

            POEN_SRCE_UVECAN_KOORDINATA_X[i] = aktuelnaPozicijaXPoenSrce[i];
            POEN_SRCE_UVECAN_KOORDINATA_Y[i] = aktuelnaPozicijaYPoenSrce[i];
        }

        for(int i = 0; i < 600; i++)
        {
            ZVEZDICA_POEN_SRCE_UVECAN_KOORDINATA_X[i] = aktuelnaPozicijaXZvezdicaPoenSrce[i];
            ZVEZDICA_POEN_SRCE_UVECAN_KOORDINATA_Y[i] = aktuelnaPozicijaYZvezdicaPoenSrce[i];
        }

        //za sidro
        for(int i = 0; i < 3; i++)
        {
            SIDRO_UVECAN_KOORDINATA_X[i] = aktuelnaPozicijaXSidra[i];
            SIDRO_UVECAN_KOORDINATA_Y[i] = aktuelnaPozicijaYSidra[i];

            POEN_SIDRO_UVECAN_KOORDINATA_X[i] = aktuelnaPozicijaXPoenSidro[i];
            POEN_SIDRO_UVECAN_KOORDINATA_Y[i] = aktuelnaPozicijaYPoenSidro[i];
        }

        for(int i = 0; i < 600; i++)
        {
            ZVEZDICA_POEN_SIDRO_UVECAN_KOORDINATA_X[i] = aktuelnaPozicijaXZvezdicaPoenSidro[i];
            ZVEZDICA_POEN_SIDRO_UVECAN_KOORDINATA_Y[i] = aktuelnaPozicijaYZvezdicaPoenSidro[i];
        }

        //pozadina
        pozadinaCentarXOsaUvecan = pozadinaCentarXOsa;
        pozadinaCentarYOsaUvecan = pozadinaCentarYOsa;

        // The centre goes back to the origin because, when zoom is off, coordinates are measured
        // from the middle of the background.
        pozadinaCentarXOsa = 0;
        pozadinaCentarYOsa = 0;

        zumiranjeUkljuceno = false;
    }

    //metoda koja podesava pocetnu poziciju elemenata zumIn-a za predmete koji se nalaze u drugom delu pozadine tj. lokacija skrivene pozadine
    public void PostaviPocetnuPozicjiuElemenataZumiranjaSkrivenaLokacija()
    {
        timeOfAnimationZoomIn = 0;
        zumiranjeUkljucenoSkrivenaLokacija = true;
    }

    //metoda koja podesava krajnju poziciju elemenata zumIn-a za predmete koji se nalaze u drugom delu pozadine tj. lokacija skrivene pozadine
    public void PostaviKrajnjuPozicjiuElemenataZumiranjaSkrivenaLokacija()
    {
        timeOfAnimationZoomIn = 0;

        // Only items 30 to 39 are copied here. These are the items placed on the hidden
        // background. Items 0 to 29 are handled by PostaviKrajnjuPozicjiuElemenataZumiranja, so
        // the two methods together cover all 40.
        for(int i = 30; i < 40; i++)
        {
            PREDMET_UVECAN_KOORDINATA_X[i] = aktuelnaPozicijaXPredmeta[i];
            PREDMET_UVECAN_KOORDINATA_Y[i] = aktuelnaPozicijaYPredmeta[i];

            POEN_UVECAN_KOORDINATA_X[i] = aktuelnaPozicijaXPoen[i];
            POEN_UVECAN_KOORDINATA_Y[i] = aktuelnaPozicijaYPoen[i];
        }

        skrivenaPozadinaCentarXOsaUvecan = skrivenaPozadinaCentarXOsa;
        skrivenaPozadinaCentarYOsaUvecan = skrivenaPozadinaCentarYOsa;

        skrivenaPozadinaCentarXOsa = 0;
        skrivenaPozadinaCentarYOsa = 0;

        zumiranjeUkljucenoSkrivenaLokacija = false;
    }

    //medoda LevelAktiviraj()
    //u ovoj metodi se sva trenutna dostupna terminska podesavaju za prikazivanje na Canvasu
    public void LevelAktiviraj(bool cheatOn, int cheatOnSwitch)
    {
        // The score and time texts are put back at fixed positions every time the level is shown,
        // which undoes any earlier move.
        textScore.transform.localPosition = new Vector3(-887f, 491f, 0f);
        textTime.transform.localPosition = new Vector3(587f, 491f, 0f);

        var cheatOnLocal = cheatOn;
        var cheatOnSwitchLocal = cheatOnSwitch;
        //activate glavna pozadina
        pozadina.SetActive(true);

        //activate elemente stanja igre
        if(DaLiPostojiSkriveniPredmetUSkrivenojPozadini() == true)
        {
            portDoSkrivenePozadine.SetActive(true);
        }
        else
        {
            portDoSkrivenePozadine.SetActive(false);
        }
        // The port's cheat circle needs both the cheat flag and a switch value of 2 or more. The
        // item circles below need only the flag.
        if(cheatOn == true && cheatOnSwitchLocal >= 2)
        {
            krugZaVaranjePortaSkrivenePozadine.SetActive(true);
        }
        else
        {
            krugZaVaranjePortaSkrivenePozadine.SetActive(false);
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

        //activate i sve sto ide u interakciji sa predmetima
        for(int i = 0; i < 30; i++)
        {
            //predmeti
            if(currentPlayerDaLiJeNadjenDatiPredmet[i] == 1)
            {
                // A found item hides both its sought form and its whole form, predmetiCeli. An
                // unfound item shows only the sought form.
                predmeti[i].SetActive(false);
                predmetiCeli[i].SetActive(false);
            }
            else
            {
                predmeti[i].SetActive(true);
                predmetiCeli[i].SetActive(false);
            }

            //cheat sta se ispisuje
            krugZaVaranje[i].SetActive(false);

            // A circle is drawn only for an item that is sought, not yet found, and currently in
            // one of the 6 slots of nizIndexaDaLiSeTraziDatiPredmet. A sought item waiting outside
            // those 6 slots gets no circle.
            if(cheatOnLocal == true && currentPlayerDaLiSeTraziDatiPredmet[i] == 1 && currentPlayerDaLiJeNadjenDatiPredmet[i] == 0)
            {
                for(int j = 0; j < 6; j++)
                {
                    if(nizIndexaDaLiSeTraziDatiPredmet[j] == i)
                    {
                        krugZaVaranje[i].SetActive(true);
                    }
                }
            }
        }

        //za sidro
        for(int i = 0; i < 3; i++)
        {
            //cheat sta se ispisuje
            krugZaVaranjeSidro[i].SetActive(false);

            if(cheatOnLocal == true && currentPlayerDaLiJeNadjenoDatoSidro[i] == 0)
            {
                krugZaVaranjeSidro[i].SetActive(true);
            }
        }

        //za srce
        for(int i = 0; i < 3; i++)
        {
            // A heart already found is left in whatever state it had. After LevelDeaktiviraj that
            // state is inactive, so found hearts stay hidden.
            if(currentPlayerDaLiJeNadjenoDatoSrce[i] == 0)
            {
                srce[i].SetActive(true);
                srceCelo[i].SetActive(false);
            }
            else
            {
                //nece ni jedan za srce biti activated, pa se iz tog razloga i ne postavlja na deactivated
            }
        }

        //cheat za srce
        for(int i = 0; i < 3; i++)
        {
            //cheat sta se ispisuje
            krugZaVaranjeSrce[i].SetActive(false);

            if(cheatOnLocal == true && currentPlayerDaLiJeNadjenoDatoSrce[i] == 0)
            {
                krugZaVaranjeSrce[i].SetActive(true);
            }
        }

        //za sidro
        for(int i = 0; i < 3; i++)
        {
            if(currentPlayerDaLiJeNadjenoDatoSidro[i] == 0)
            {
                sidro[i].SetActive(true);
                sidroCelo[i].SetActive(false);
            }
            else
            {
                //nece ni jedan za sidro biti activated, pa se iz tog razloga i ne postavlja na deactivated
            }
        }

        //cheat za sidro
        for(int i = 0; i < 3; i++)
        {
            //cheat sta se ispisuje
            krugZaVaranjeSidro[i].SetActive(false);

            if(cheatOnLocal == true && currentPlayerDaLiJeNadjenoDatoSidro[i] == 0)
            {
                krugZaVaranjeSidro[i].SetActive(true);
            }
        }

        //hint se prikazuje samo kada je napunjen
        if(trenutnoVremePunjenjaHint >= UKUPNO_VREME_PUNJENJA_HINT)
        {
            hintHint.SetActive(true);
        }
        else
        {
            hintHint.SetActive(false);
        }

        slikaZaIspisPredmeta.SetActive(true);
        slikaZaIspisPredmetaKadaPadaju.SetActive(true);
        slikaZaIspisPreostalogBrojaPredmeta.SetActive(true);
        slikaZaOstaleTextoveULevelu.SetActive(true);

        //deaktiviranje zvezdica za hint
        for(int i = 0; i < 8; i++)
        {
            zvezdicaZaHint[i].SetActive(false);
            zvezdicaZaHintSkriveneLokacije[i].SetActive(false);
        }

        //podesavanje brojaca tj. teksta za prikaz trenutnog broja nadjenih predmeta
        var brojac = 0;
        // The count runs over all 40 items, so items found on the hidden background count too. It
        // assumes each flag is exactly 0 or 1.
        for(int i = 0; i < 40; i++)
        {
            if(currentPlayerDaLiJeNadjenDatiPredmet[i] == 1)
            {
                brojac++;
            }
            else
            {
                //jedinica ili nula ne moze sada biti, pa se iz tog razloga ovde uopste nista ne desava
            }
        }
        brojNadjenihPredmetaUOvomLevelu = brojac;

        // Slot 2 holds the item count, slot 0 the hearts and slot 3 the anchors. With 12 items
        // found, the text is "12", then the localised separator, then
        // UKUPAN_BROJ_PREDMETA_KOJI_SE_TRAZE.
        ispisPreostalogBrojaPredmeta[2].text = System.Convert.ToString(brojNadjenihPredmetaUOvomLevelu) + stringZaLokalizacijuPrikazaKoseCrteZaBrojPredmeta + System.Convert.ToString(UKUPAN_BROJ_PREDMETA_KOJI_SE_TRAZE);

        //podesavanje brojaca tj. teksta za prikaz trenutnog broja nadjenih srca
        brojac = 0;
        for(int i = 0; i < 3; i++)
        {
            if(currentPlayerDaLiJeNadjenoDatoSrce[i] == 1)
            {
                brojac++;
            }
            else
            {
                //jedinica ili nula ne moze sada biti, pa se iz tog razloga ovde uopste nista ne desava
            }
        }
        brojNadjenihSrcaUOvomLevelu = brojac;
        // The number of animated animals is tied to the number of hearts found, one for one.
        brojAnimiranihZivotinjaUOvomLevelu = brojNadjenihSrcaUOvomLevelu;

        ispisPreostalogBrojaPredmeta[0].text = System.Convert.ToString(brojNadjenihSrcaUOvomLevelu) + stringZaLokalizacijuPrikazaKoseCrteZaBrojPredmeta + System.Convert.ToString(3);

        //podesavanje brojaca tj. teksta za prikaz trenutnog broja nadjenih sidra
        brojac = 0;
        for(int i = 0; i < 3; i++)
        {
            if(currentPlayerDaLiJeNadjenoDatoSidro[i] == 1)
            {
                brojac++;
            }
            else
            {
                //jedinica ili nula ne moze sada biti, pa se iz tog razloga ovde uopste nista ne desava
            }
        }
        brojNadjenihSidraUOvomLevelu = brojac;

        ispisPreostalogBrojaPredmeta[3].text = System.Convert.ToString(brojNadjenihSidraUOvomLevelu) + stringZaLokalizacijuPrikazaKoseCrteZaBrojPredmeta + System.Convert.ToString(3);

        //podesavanje prikaza za brojNadjenihSidraUOvomLevelu za Brodove
        for(int i = 0; i < 3; i++)
        {
            // Only the first N ship anchor markers are switched on. With 2 anchors found, markers
            // 0 and 1 are shown. Markers never get switched off here, so they rely on
            // LevelDeaktiviraj having hidden all three beforehand.
            if(brojNadjenihSidraUOvomLevelu > i)
            {
                prikazSidraZaBrodove[i].SetActive(true);
            }
            else
            {
                //nece biti aktivirani ostali sem direktno ispod broja trenutno dostupnih
            }
        }

        //za watch-out
        watchOutJeAktiviran = false;
    }

    /// <summary>
    /// A new game starts with the hint fully charged and usable at once. A continued game keeps the
    /// charge time it already had.
    /// </summary>
    public void PostaviTrenutnoVremePunjenjaHint(bool nastavljaSePrethodnaIgra)
    {
        //postavljanje inicijalne vrednosti za trenutno vreme punjenja hinta
        if(nastavljaSePrethodnaIgra == false)
        {
            trenutnoVremePunjenjaHint = UKUPNO_VREME_PUNJENJA_HINT;
        }
        else
        {
            //nema potrebe nista raditi.
        }
    }

    //Medoda LevelDeaktiviraj()
    //u ovoj metodi se sva trenutna dostupna terminska vracaju na unutar Canvasa
    public void LevelDeaktiviraj()
    {
        //deactivate glavna pozadina
        pozadina.SetActive(false);

        //deactivate elemente stanja igre
        podlogaZaHint.SetActive(false);
        hintHint.SetActive(false);
        podlogaZaImenaPredmeta.SetActive(false);
        zoomIn.SetActive(false);
        zoomInSkrivenaLokacija.SetActive(false);
        backToMainMenu.SetActive(false);
        albumZivotinja.SetActive(false);
        albumBrodova.SetActive(false);
        score.SetActive(false);
        time.SetActive(false);
        portDoSkrivenePozadine.SetActive(false);
        krugZaVaranjePortaSkrivenePozadine.SetActive(false);
        skrivenaPozadina.SetActive(false);
        okvirSkrivenePozadine.SetActive(false);
        for(int i = 0; i < 30; i++)
        {
            zvezdiceZaPortDoSkrivenePozadine[i].SetActive(false);
        }
        for(int i = 0; i < 10; i++)
        {
            ppZvezdiceZaPortDoSkrivenePozadine[i].SetActive(false);
        }

        //deactivate i sve sto ide u interakciji sa predmetima
        for(int i = 0; i < 40; i++)
        {
            predmeti[i].SetActive(false);
            // Sorting order goes back to 1 so that any object raised above the others while the
            // level ran starts from the base order next time.
            predmeti[i].GetComponent<Renderer>().sortingOrder = 1;

            predmetiCeli[i].SetActive(false);
            predmetiCeli[i].GetComponent<Renderer>().sortingOrder = 1;
        }

        //deactivate cheat
        for(int i = 0; i < 40; i++)
        {
            krugZaVaranje[i].SetActive(false);
        }
        for(int i = 0; i < 3; i++)
        {
            srce[i].SetActive(false);
            srceCelo[i].SetActive(false);
        }
        for(int i = 0; i < 3; i++)
        {
            krugZaVaranjeSrce[i].SetActive(false);
        }
        for(int i = 0; i < 9; i++)
        {
            zivotinje[i].SetActive(false);
        }
        for(int i = 0; i < 3; i++)
        {
            sidro[i].SetActive(false);
            sidroCelo[i].SetActive(false);
            prikazSidraZaBrodove[i].SetActive(false);
        }
        for(int i = 0; i < 3; i++)
        {
            krugZaVaranjeSidro[i].SetActive(false);
        }
        for(int i = 0; i < 3; i++)
        {
            brodovi[i].SetActive(false);
        }

        //deactivate podloge za prikaz nadjenog predmeta i poena koji se dobijaju za njega
        for(int i = 0; i < 6; i++)
        {
            podlogaZaPrikazPredmeta[i].SetActive(false);
        }

        //deactivate svih slika i sta se sve ispisuje
        slikaZaIspisPredmeta.SetActive(false);
        slikaZaIspisPredmetaKadaPadaju.SetActive(false);
        slikaZaIspisPreostalogBrojaPredmeta.SetActive(false);
        slikaZaOstaleTextoveULevelu.SetActive(false);
        slikaZaHint.SetActive(false);
        for(int i = 0; i < 8; i++)
        {
            zvezdicaZaHint[i].SetActive(false);
            zvezdicaZaHint[i].GetComponent<Renderer>().sortingOrder = 1;

            zvezdicaZaHintSkriveneLokacije[i].SetActive(false);
            zvezdicaZaHintSkriveneLokacije[i].GetComponent<Renderer>().sortingOrder = 1;
        }

        //deactivate svih prikaza poena za nadjene predmete
        for(int i = 0; i < 40; i++)
        {
            prikazPoena[i].SetActive(false);
            prikazPoenaSkrivenaLokacija[i].SetActive(false);

            prikazPoena[i].GetComponent<Renderer>().sortingOrder = 1;
            prikazPoenaSkrivenaLokacija[i].GetComponent<Renderer>().sortingOrder = 1;
        }
        for(int i = 0; i < 3; i++)
        {
            prikazPoenaSrce[i].SetActive(false);
            prikazPoenaSrce[i].GetComponent<Renderer>().sortingOrder = 1;

            prikazPoenaSidro[i].SetActive(false);
            prikazPoenaSidro[i].GetComponent<Renderer>().sortingOrder = 1;
        }

        //deactivate za zvezdice
        for(int i = 0; i < BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU; i++)
        {
            prikazZvezdicaPoen[i].SetActive(false);
            prikazZvezdicaPoenSkrivenaLokacija[i].SetActive(false);
        }
        for(int i = 0; i < 600; i++)
        {
            prikazZvezdicaPoenSrce[i].SetActive(false);
        }
        for(int i = 0; i < 600; i++)
        {
            prikazZvezdicaPoenSidro[i].SetActive(false);
        }

        //deactivate za leaveCurrentLevelPozadina, leaveCurrentLevelYes, leaveCurrentLevelNo
        leaveCurrentLevelPozadina.SetActive(false);
        leaveCurrentLevelPozadinaSkrivenaLokacija.SetActive(false);
        leaveCurrentLevelYes.SetActive(false);
        leaveCurrentLevelYesSkrivenaLokacija.SetActive(false);
        leaveCurrentLevelNo.SetActive(false);
        leaveCurrentLevelNoSkrivenaLokacija.SetActive(false);

        //deactivate za timesUp
        timesUpPozadina.SetActive(false);
        timesUpPozadinaSkrivenaLokacija.SetActive(false);
        timesUpTryAgain.SetActive(false);
        timesUpTryAgainSkrivenaLokacija.SetActive(false);

        //deactivate za levelFinished
        levelFinishedPozadina.SetActive(false);
        levelFinishedZvezdicaPredmetiGhost.SetActive(false);
        levelFinishedZvezdicaSrceGhost.SetActive(false);
        levelFinishedZvezdicaSidroGhost.SetActive(false);
        levelFinishedZvezdicaPredmeti.SetActive(false);
        levelFinishedZvezdicaSrce.SetActive(false);
        levelFinishedZvezdicaSidro.SetActive(false);
        levelFinishedContinue.SetActive(false);

        //deactivate za watchOut
        watchOutPozadina.SetActive(false);
        watchOutPozadinaSkrivenaLokacija.SetActive(false);
        watchOutOK.SetActive(false);
        watchOutOKSkrivenaLokacija.SetActive(false);
        watchOutStrelica.SetActive(false);
        watchOutStrelicaSkrivenaLokacija.SetActive(false);

        //deactivate za relaxedMode
        relaxedModePozadina.SetActive(false);
        relaxedModePozadinaSkrivenaLokacija.SetActive(false);
        relaxedModeOK.SetActive(false);
        relaxedModeOKSkrivenaLokacija.SetActive(false);
        relaxedModeToggleSkrivenaLokacija.SetActive(false);

        slikaZaLevelTimedRelaxedMode.SetActive(false);

        //deactivate za scoreIspis i timeIspis za levelFinished
        for(int i = 0; i < MAX_BROJ_ZVEZDICA_IZ_SCORE_LEVEL_COMPLETED; i++)
        {
            zvezdicaScore[i].SetActive(false);
        }
        for(int i = 0; i < MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED; i++)
        {
            zvezdicaTime[i].SetActive(false);
        }

        //decativate za LevelCompletedPoints, LevelCompletedBrojNadjenihSrcaText i ...
        textLevelCompletedPoints.text = string.Empty;
        textLevelCompletedBrojNadjenihSrcaText.text = string.Empty;
        textLevelCompletedBrojNadjenihSrcaBroj.text = string.Empty;
        textLevelCompletedBrojNadjenihSidraText.text = string.Empty;
        textLevelCompletedBrojNadjenihSidraBroj.text = string.Empty;
        slikaZaTextLevelCompleted.SetActive(false);

        //deactivate za Menije u Levelu
        slikaZaMenijeULevelu.SetActive(false);
        slikaZaMenijeULeveluSkrivenaLokacija.SetActive(false);
        klikUPrazno.SetActive(false);
        klikUPraznoSkriveneLokacije.SetActive(false);

        //deactivate za Zivotinje
        podlogaZaPrikazZivotinja.SetActive(false);
        zivotinjeStrelicaPrevious.SetActive(false);
        zivotinjeStrelicaNext.SetActive(false);
        zivotinjeBack.SetActive(false);
        slikaZaIspisImenaZivotinja.SetActive(false);
        for(int i = 0; i < UKUPAN_BROJ_SVIH_ZIVOTINJA; i++)
        {
            zivotinjeAlbum[i].SetActive(false);
            zivotinjeAlbumSilueta[i].SetActive(false);
        }

        //deactivate za Brodove
        podlogaZaPrikazBrodova.SetActive(false);
        brodoviStrelicaPrevious.SetActive(false);
        brodoviStrelicaNext.SetActive(false);
        brodoviBack.SetActive(false);
        slikaZaIspisImenaBrodova.SetActive(false);
        for(int i = 0; i < 60; i++)
        {
            brodoviAlbum[i].SetActive(false);
            brodoviAlbumSilueta[i].SetActive(false);
        }

        //za prikaz dobijene slike
        levelFinishedDobijenaSlikaPozadina.SetActive(false);
        levelFinishedDobijenaSlikaOK.SetActive(false);
        levelFinishedSlikaZaPrikazSlike.SetActive(false);
    }

    /// <summary>
    /// Zeroing the timer restarts the fade-in from full transparency. Call it together with
    /// LevelZatamni so the colour and the timer start from the same point.
    /// </summary>
    public void SetTimeOfAnimationFadeInToZero()
    {
        timeOfAnimationFadeIn = 0.0f;
    }

    //metoda kojom svi elementi potrebni za prikaz na vavasu u Level-u imaju boju pretvorenu u rgba(0f, 0f, 0f, 0f)
    //cilj je da se postigne fadeIn efekat prelaska sa Main na Level kao i kada se ide na Leave/Restart/NewLevel tako da se namesti boja na rgba(0f, 0f, 0f, 0f), a zatim se bojom postepeno vraca vidljivost elemenata
    public void LevelZatamni()
    {
        //pozadina
        pozadina.GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f, 0f);

        //postavljanje vrednosi boja na nulu radi fadeIn efekta
        podlogaZaHint.GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f, 0f);
        hintHint.GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f, 0f);

        podlogaZaImenaPredmeta.GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f, 0f);
        zoomIn.GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f, 0f);
        zoomInSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f, 0f);
        backToMainMenu.GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f, 0f);
        albumZivotinja.GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f, 0f);
        albumBrodova.GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f, 0f);
        score.GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f, 0f);
        time.GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f, 0f);

        portDoSkrivenePozadine.GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f, 0f);
        krugZaVaranjePortaSkrivenePozadine.GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f, 0f);
        skrivenaPozadina.GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f, 0f);
        okvirSkrivenePozadine.GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f, 0f);
        for(int i = 0; i < 30; i++)
        {
            zvezdiceZaPortDoSkrivenePozadine[i].GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f, 0f);
        }

        for(int i = 0; i < 10; i++)
        {
            ppZvezdiceZaPortDoSkrivenePozadine[i].GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f, 0f);
        }

        // GetComponentsInChildren with no argument skips inactive children, so an Image that is
        // inactive at this moment is not darkened.
        images = slikaZaHint.GetComponentsInChildren<Image>();
        foreach (var image in images)
        {
            image.color = new Color(0f, 0f, 0f, 0f);
        }
        //predmeti i poeni
        for(int i = 0; i < 30; i++)
        {
            predmeti[i].GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f, 0f);
            predmetiCeli[i].GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f, 0f);
        }

        //cheat da se prikazu
        for(int i = 0; i < 30; i++)
        {
            krugZaVaranje[i].GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f, 0f);
        }

        //cheat za srce
        for(int i = 0; i < 3; i++)
        {
            krugZaVaranjeSrce[i].GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f, 0f);
        }

        //cheat za sidro
        for(int i = 0; i < 3; i++)
        {
            krugZaVaranjeSidro[i].GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f, 0f);
        }

        //ostalo.
        for(int i = 0; i < 6; i++)
        {
            // The six item-name texts and their backing panels are darkened together so they fade
            // in at the same rate.
            ispisPredmeta[i].color = new Color(0f, 0f, 0f, 0f);
            podlogaZaPrikazPredmeta[i].GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f, 0f);
        }

        // All four counter texts are darkened here, although LevelAktiviraj writes only slots 0, 2
        // and 3.
        for(int i = 0; i < 4; i++)
        {
            ispisPreostalogBrojaPredmeta[i].color = new Color(0f, 0f, 0f, 0f);
        }

        for(int i = 0; i < 3; i++)
        {
            srce[i].GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f, 0f);
            srceCelo[i].GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f, 0f);
        }
        for(int i = 0; i < 3; i++)
        {
            sidro[i].GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f, 0f);
            sidroCelo[i].GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f, 0f);
            prikazSidraZaBrodove[i].GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f, 0f);
        }

        for(int i = 0; i < 9; i++)
        {
            zivotinje[i].GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f, 0f);
        }
        for(int i = 0; i < 3; i++)
        {
            brodovi[i].GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f, 0f);
        }

        for(int i = 0; i < 8; i++)
        {
            zvezdicaZaHint[i].GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f, 0f);
            zvezdicaZaHintSkriveneLokacije[i].GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f, 0f);
        }

        // The score and time texts are UI text and fade through their own colour rather than
        // through a renderer material.
        textScore.color = new Color(0f, 0f, 0f, 0f);
        textTime.color = new Color(0f, 0f, 0f, 0f);
    }
}
