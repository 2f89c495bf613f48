/*
 * Shows, hides and darkens the objects of Level12 and records positions for its two zoom
 * animations. LevelAktiviraj turns objects on from the per-item found and searched flags and the
 * cheat setting, then writes the found/total counters. LevelDeaktiviraj turns everything off,
 * resets sorting orders to 1 and clears the result texts. LevelZatamni sets the listed renderers
 * and UI elements to transparent black, and SetTimeOfAnimationFadeInToZero resets the fade timer.
 * The zoom methods come in start/end pairs for the main and hidden location, and all four share
 * timeOfAnimationZoomIn; each end method copies current positions into the *_UVECAN_* arrays,
 * moves the background centre into its Uvecan field and then clears its flag.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

public partial class Level12 : MonoBehaviour 
{
    /// <summary>
    /// Estimates the width of each of the 40 item names as character count times
    /// PROSECNA_SIRINA_SLOVA and caps it at SIRINA_ZA_ISPIS_IMENA_PREDMETA. Example: with an
    /// average of 10 and a limit of 200, a 25-character name gives 250, so the stored width is 200
    /// and the scale is 200/250 = 0.8. A 12-character name gives 120 and scale 1. An empty name
    /// gives width 0 and scale 1. imenaSvihPredmeta and both output arrays need at least 40
    /// entries.
    /// </summary>
    public void PostaviSkaliranjeIspisaPredmeta()
    {
        for(int i = 0; i < 40; i++)
        {
            float sirinaIspisa = 0f;
            string strIme = imenaSvihPredmeta[i];
            // Every character adds the same amount, so the sum equals strIme.Length *
            // PROSECNA_SIRINA_SLOVA; the real glyph shapes play no part.
            foreach(char c in strIme)
            {
                sirinaIspisa += PROSECNA_SIRINA_SLOVA;
            }
            if(sirinaIspisa > SIRINA_ZA_ISPIS_IMENA_PREDMETA)
            {
                sirinaIspisaPredmetaUPixelima[i] = SIRINA_ZA_ISPIS_IMENA_PREDMETA;
                // This branch runs only when sirinaIspisa is larger than the limit, so the scale
                // is below 1. Multiplying the estimated width by it gives exactly the limit.
                scaleIspisaPredmeta[i] = SIRINA_ZA_ISPIS_IMENA_PREDMETA / sirinaIspisa;
            }
            else
            {
                sirinaIspisaPredmetaUPixelima[i] = sirinaIspisa;
                scaleIspisaPredmeta[i] = 1f;
            }
        }
    }

    /// <summary>
    /// Touches no positions. It only restarts the shared zoom timer and raises zumiranjeUkljuceno,
    /// which PostaviKrajnjuPozicjiuElemenataZumiranja clears again.
    /// </summary>
    public void PostaviPocetnuPozicjiuElemenataZumiranja()
    {
        timeOfAnimationZoomIn = 0f;

        zumiranjeUkljuceno = true;
    }

    /// <summary>
    /// Ends the main-location zoom by taking a snapshot of the current positions as the zoomed-in
    /// ones. Items and points use indices 0 to 29 here, and the hidden-location variant handles 30
    /// to 39.
    /// </summary>
    public void PostaviKrajnjuPozicjiuElemenataZumiranja()
    {
        timeOfAnimationZoomIn = 0f;

        for(int i = 0; i < 30; i++)
        {
            // Copies element by element into the existing *_UVECAN_* arrays, so the arrays
            // themselves are not exchanged.
            PREDMET_UVECAN_KOORDINATA_X[i] = aktuelnaPozicijaXPredmeta[i];
            PREDMET_UVECAN_KOORDINATA_Y[i] = aktuelnaPozicijaYPredmeta[i];

            POEN_UVECAN_KOORDINATA_X[i] = aktuelnaPozicijaXPoen[i];
            POEN_UVECAN_KOORDINATA_Y[i] = aktuelnaPozicijaYPoen[i];
        }

        PORT_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X = aktuelnaPozicijaXPortaDoSkrivenePozadine;
        PORT_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y = aktuelnaPozicijaYPortaDoSkrivenePozadine;

        // Covers 30 star positions for the port to the hidden background, matching the 30
        // zvezdiceZaPortDoSkrivenePozadine objects hidden in LevelDeaktiviraj.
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

        // The bound is BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU and not a fixed number, so both
        // ZVEZDICA_POEN arrays and both aktuelna arrays need at least that many entries.
        for(int i = 0; i < BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU; i++)
        {
            ZVEZDICA_POEN_UVECAN_KOORDINATA_X[i] = aktuelnaPozicijaXZvezdicaPoen[i];
            ZVEZDICA_POEN_UVECAN_KOORDINATA_Y[i] = aktuelnaPozicijaYZvezdicaPoen[i];
        }

        for(int i = 0; i < 3; i++)
        {
            SRCE_UVECAN_KOORDINATA_X[i] = aktuelnaPozicijaXSrca[i];
            SRCE_UVECAN_KOORDINATA_Y[i] = aktuelnaPozicijaYSrca[i];

            POEN_SRCE_UVECAN_KOORDINATA_X[i] = aktuelnaPozicijaXPoenSrce[i];
            POEN_SRCE_UVECAN_KOORDINATA_Y[i] = aktuelnaPozicijaYPoenSrce[i];
        }

        // 600 star positions each are kept for the srce points here and for the sidro points
        // below, the same count LevelDeaktiviraj hides.
        for(int i = 0; i < 600; i++)
        {
            ZVEZDICA_POEN_SRCE_UVECAN_KOORDINATA_X[i] = aktuelnaPozicijaXZvezdicaPoenSrce[i];
            ZVEZDICA_POEN_SRCE_UVECAN_KOORDINATA_Y[i] = aktuelnaPozicijaYZvezdicaPoenSrce[i];
        }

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

        // The order matters: the centre goes into the Uvecan field before it is zeroed. If the two
        // steps were swapped, the stored zoomed centre would be 0.
        pozadinaCentarXOsaUvecan = pozadinaCentarXOsa;
        pozadinaCentarYOsaUvecan = pozadinaCentarYOsa;
        pozadinaCentarXOsa = 0f;
        pozadinaCentarYOsa = 0f;

        // The flag is cleared only after every position has been stored.
        zumiranjeUkljuceno = false;
    }



    /// <summary>
    /// Counterpart for the hidden location. It uses the same timeOfAnimationZoomIn as the main
    /// zoom, so starting either one restarts the timer for both.
    /// </summary>
    public void PostaviPocetnuPozicjiuElemenataZumiranjaSkrivenaLokacija()
    {
        timeOfAnimationZoomIn = 0f;

        zumiranjeUkljucenoSkrivenaLokacija = true;
    }

    public void PostaviKrajnjuPozicjiuElemenataZumiranjaSkrivenaLokacija()
    {
        timeOfAnimationZoomIn = 0f;

        // Only indices 30 to 39 are copied. Together with the 0 to 29 range of the main end
        // method, this covers all 40 item and point slots.
        for(int i = 30; i < 40; i++)
        {
            PREDMET_UVECAN_KOORDINATA_X[i] = aktuelnaPozicijaXPredmeta[i];
            PREDMET_UVECAN_KOORDINATA_Y[i] = aktuelnaPozicijaYPredmeta[i];

            POEN_UVECAN_KOORDINATA_X[i] = aktuelnaPozicijaXPoen[i];
            POEN_UVECAN_KOORDINATA_Y[i] = aktuelnaPozicijaYPoen[i];
        }

        // The same rule as the main location applies: copy the centre first, then zero it.
        skrivenaPozadinaCentarXOsaUvecan = skrivenaPozadinaCentarXOsa;
        skrivenaPozadinaCentarYOsaUvecan = skrivenaPozadinaCentarYOsa;
        skrivenaPozadinaCentarXOsa = 0f;
        skrivenaPozadinaCentarYOsa = 0f;

        zumiranjeUkljucenoSkrivenaLokacija = false;
    }



    /// <summary>
    /// Makes the level visible. cheatOn controls the cheat circles for unfound items, srce and
    /// sidro, and cheatOnSwitch matters only for the port circle.
    /// </summary>
    public void LevelAktiviraj(bool cheatOn, int cheatOnSwitch)
    {
        // Places the score and time texts at fixed local positions on each activation.
        textScore.transform.localPosition = new Vector3(-887f,491f,0f);
        textTime.transform.localPosition = new Vector3(587f,491f,0f);

        bool cheatActivated = cheatOn;
        int cheatSwitch = cheatOnSwitch;


        pozadina.SetActive(true);

        // The port to the hidden background is shown only while
        // DaLiPostojiSkriveniPredmetUSkrivenojPozadini returns true, and it is hidden otherwise.
        if(DaLiPostojiSkriveniPredmetUSkrivenojPozadini())
        {
            portDoSkrivenePozadine.SetActive(true);
        }
        else
        {
            portDoSkrivenePozadine.SetActive(false);
        }

        // Example: with cheatOn true and cheatOnSwitch 1, the other cheat circles can appear but
        // the port circle stays hidden. A value of 2 or more shows it.
        if(cheatOn && cheatSwitch >= 2)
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
        // The hidden-location zoom button is always off here and the main one is on, so activation
        // starts on the main location.
        zoomInSkrivenaLokacija.SetActive(false);
        backToMainMenu.SetActive(true);
        albumZivotinja.SetActive(true);
        albumBrodova.SetActive(true);
        score.SetActive(true);
        time.SetActive(true);

        // Only items 0 to 29 are shown or hidden here. Found items (flag 1) are hidden, the rest
        // are shown, and every predmetiCeli entry in this range starts hidden.
        for(int i = 0; i < 30; i++)
        {
            if(currentPlayerDaLiJeNadjenDatiPredmet[i] == 1)
            {
                predmeti[i].SetActive(false);
                predmetiCeli[i].SetActive(false);
            }
            else
            {
                predmeti[i].SetActive(true);
                predmetiCeli[i].SetActive(false);
            }

            // The circle is switched off first so that it stays off unless the condition below
            // turns it on again.
            krugZaVaranje[i].SetActive(false);
            // A circle appears only when the cheat is on, the item is searched and not found, and
            // its index is among the first 6 entries of nizIndexaDaLiSeTraziDatiPredmet.
            if(cheatActivated && currentPlayerDaLiSeTraziDatiPredmet[i] == 1 && currentPlayerDaLiJeNadjenDatiPredmet[i] == 0)
            {
                for(int k = 0; k < 6; k++)
                {
                    if(nizIndexaDaLiSeTraziDatiPredmet[k] == i)
                    {
                        krugZaVaranje[i].SetActive(true);
                    }
                }
            }
        }


        for(int i = 0; i < 3; i++)
        {
            krugZaVaranjeSidro[i].SetActive(false);
            // The sidro cheat circle depends only on cheatOn and the found flag; cheatOnSwitch is
            // not checked.
            if(cheatActivated && currentPlayerDaLiJeNadjenoDatoSidro[i] == 0)
            {
                krugZaVaranjeSidro[i].SetActive(true);
            }
        }

        for(int i = 0; i < 3; i++)
        {
            // Only unfound srce are switched on. Found ones are not hidden here and keep whatever
            // active state they already had.
            if(currentPlayerDaLiJeNadjenoDatoSrce[i] == 0)
            {
                srce[i].SetActive(true);
                srceCelo[i].SetActive(false);
            }
        }

        for(int i = 0; i < 3; i++)
        {
            krugZaVaranjeSrce[i].SetActive(false);
            if(cheatActivated && currentPlayerDaLiJeNadjenoDatoSrce[i] == 0)
            {
                krugZaVaranjeSrce[i].SetActive(true);
            }
        }

        for(int i = 0; i < 3; i++)
        {
            // Same rule for sidro: unfound ones are shown, and found ones are left as they are.
            if(currentPlayerDaLiJeNadjenoDatoSidro[i] == 0)
            {
                sidro[i].SetActive(true);
                sidroCelo[i].SetActive(false);
            }
        }

        for(int i = 0; i < 3; i++)
        {
            krugZaVaranjeSidro[i].SetActive(false);
            if(cheatActivated && currentPlayerDaLiJeNadjenoDatoSidro[i] == 0)
            {
                krugZaVaranjeSidro[i].SetActive(true);
            }
        }


        // The hint indicator is visible only when the charge has reached
        // UKUPNO_VREME_PUNJENJA_HINT. PostaviTrenutnoVremePunjenjaHint(false) fills the charge to
        // exactly that value.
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
        // All 8 hint stars of both locations start hidden.
        for(int i = 0; i < 8; i++)
        {
            zvezdicaZaHint[i].SetActive(false);
            zvezdicaZaHintSkriveneLokacije[i].SetActive(false);
        }

        // Counts found flags over all 40 items, including 30 to 39, even though the display loop
        // above covers only 30.
        int brojNadjenihPredmetaUOvomLevelu = 0;
        for(int i = 0; i < 40; i++)
        {
            if(currentPlayerDaLiJeNadjenDatiPredmet[i] == 1)
            {
                brojNadjenihPredmetaUOvomLevelu++;
            }
        }
        this.brojNadjenihPredmetaUOvomLevelu = brojNadjenihPredmetaUOvomLevelu;
        // Example: with 5 found and a total of 20, slot 2 reads "5", then the localized separator,
        // then "20".
        ispisPreostalogBrojaPredmeta[2].text = Convert.ToString(this.brojNadjenihPredmetaUOvomLevelu) + stringZaLokalizacijuPrikazaKoseCrteZaBrojPredmeta + Convert.ToString(UKUPAN_BROJ_PREDMETA_KOJI_SE_TRAZE);

        int brojNadjenihSrcaUOvomLevelu = 0;
        for(int i = 0; i < 3; i++)
        {
            if(currentPlayerDaLiJeNadjenoDatoSrce[i] == 1)
            {
                brojNadjenihSrcaUOvomLevelu++;
            }
        }
        this.brojNadjenihSrcaUOvomLevelu = brojNadjenihSrcaUOvomLevelu;
        // Starts the animated count equal to the number of srce already found.
        this.brojAnimiranihZivotinjaUOvomLevelu = this.brojNadjenihSrcaUOvomLevelu;

        // Counter slots are 0 for srce, 2 for items and 3 for sidro. Slot 1 is not written in this
        // method.
        ispisPreostalogBrojaPredmeta[0].text = Convert.ToString(this.brojNadjenihSrcaUOvomLevelu) + stringZaLokalizacijuPrikazaKoseCrteZaBrojPredmeta + Convert.ToString(UKUPAN_BROJ_SRCA);

        int brojNadjenihSidraUOvomLevelu = 0;
        for(int i = 0; i < 3; i++)
        {
            if(currentPlayerDaLiJeNadjenoDatoSidro[i] == 1)
            {
                brojNadjenihSidraUOvomLevelu++;
            }
        }
        this.brojNadjenihSidraUOvomLevelu = brojNadjenihSidraUOvomLevelu;
        ispisPreostalogBrojaPredmeta[3].text = Convert.ToString(this.brojNadjenihSidraUOvomLevelu) + stringZaLokalizacijuPrikazaKoseCrteZaBrojPredmeta + Convert.ToString(UKUPAN_BROJ_SIDRA);

        // Shows one prikazSidraZaBrodove per found sidro. Example: with 2 found, indices 0 and 1
        // are switched on and index 2 is not touched.
        for(int i = 0; i < 3; i++)
        {
            if(this.brojNadjenihSidraUOvomLevelu > i)
            {
                prikazSidraZaBrodove[i].SetActive(true);
            }
        }

        // Reset on every activation.
        watchOutJeAktiviran = false;
    }

    /// <summary>
    /// A new game fills the hint charge to full. A continued game keeps the stored value, so the
    /// indicator in LevelAktiviraj reflects the earlier progress.
    /// </summary>
    public void PostaviTrenutnoVremePunjenjaHint(bool nastavljaSePrethodnaIgra)
    {
        if(!nastavljaSePrethodnaIgra)
        {
            trenutnoVremePunjenjaHint = UKUPNO_VREME_PUNJENJA_HINT;
        }
    }


    /// <summary>
    /// Switches off every level object, including the full 40-entry item, circle and point arrays.
    /// It returns sorting orders to 1 and empties the level-completed texts.
    /// </summary>
    public void LevelDeaktiviraj()
    {
        pozadina.SetActive(false);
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

        for(int i = 0; i < 40; i++)
        {
            predmeti[i].SetActive(false);
            // sortingOrder goes back to 1 whatever value it had, for both the item and its
            // predmetiCeli partner.
            predmeti[i].GetComponent<Renderer>().sortingOrder = 1;
            predmetiCeli[i].SetActive(false);
            predmetiCeli[i].GetComponent<Renderer>().sortingOrder = 1;
        }

        // Covers all 40 circles, while LevelAktiviraj only sets the first 30.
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

        for(int i = 0; i < 6; i++)
        {
            podlogaZaPrikazPredmeta[i].SetActive(false);
        }

        slikaZaIspisPredmeta.SetActive(false);
        slikaZaIspisPredmetaKadaPadaju.SetActive(false);
        slikaZaIspisPreostalogBrojaPredmeta.SetActive(false);
        slikaZaOstaleTextoveULevelu.SetActive(false);
        slikaZaHint.SetActive(false);

        for(int i = 0; i < 8; i++)
        {
            zvezdicaZaHint[i].SetActive(false);
            // Hint stars of both locations also get sortingOrder 1 back along with being hidden.
            zvezdicaZaHint[i].GetComponent<Renderer>().sortingOrder = 1;
            zvezdicaZaHintSkriveneLokacije[i].SetActive(false);
            zvezdicaZaHintSkriveneLokacije[i].GetComponent<Renderer>().sortingOrder = 1;
        }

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
        }

        for(int i = 0; i < 3; i++)
        {
            prikazPoenaSidro[i].SetActive(false);
            prikazPoenaSidro[i].GetComponent<Renderer>().sortingOrder = 1;
        }


        // Uses the same BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU bound as the zoom snapshot, for
        // both the main and hidden-location point stars.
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


        leaveCurrentLevelPozadina.SetActive(false);
        leaveCurrentLevelPozadinaSkrivenaLokacija.SetActive(false);
        leaveCurrentLevelYes.SetActive(false);
        leaveCurrentLevelYesSkrivenaLokacija.SetActive(false);
        leaveCurrentLevelNo.SetActive(false);
        leaveCurrentLevelNoSkrivenaLokacija.SetActive(false);

        timesUpPozadina.SetActive(false);
        timesUpPozadinaSkrivenaLokacija.SetActive(false);
        timesUpTryAgain.SetActive(false);
        timesUpTryAgainSkrivenaLokacija.SetActive(false);

        levelFinishedPozadina.SetActive(false);
        levelFinishedZvezdicaPredmetiGhost.SetActive(false);
        levelFinishedZvezdicaSrceGhost.SetActive(false);
        levelFinishedZvezdicaSidroGhost.SetActive(false);
        levelFinishedZvezdicaPredmeti.SetActive(false);
        levelFinishedZvezdicaSrce.SetActive(false);
        levelFinishedZvezdicaSidro.SetActive(false);
        levelFinishedContinue.SetActive(false);

        watchOutPozadina.SetActive(false);
        watchOutPozadinaSkrivenaLokacija.SetActive(false);
        watchOutOK.SetActive(false);
        watchOutOKSkrivenaLokacija.SetActive(false);
        watchOutStrelica.SetActive(false);
        watchOutStrelicaSkrivenaLokacija.SetActive(false);

        relaxedModePozadina.SetActive(false);
        relaxedModePozadinaSkrivenaLokacija.SetActive(false);
        relaxedModeOK.SetActive(false);
        relaxedModeOKSkrivenaLokacija.SetActive(false);
        relaxedModeToggleSkrivenaLokacija.SetActive(false);

        slikaZaLevelTimedRelaxedMode.SetActive(false);

        // The score and time star counts come from their own maximum constants, so each array must
        // be at least that long.
        for(int i = 0; i < MAX_BROJ_ZVEZDICA_IZ_SCORE_LEVEL_COMPLETED; i++)
        {
            zvezdicaScore[i].SetActive(false);
        }
        for(int i = 0; i < MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED; i++)
        {
            zvezdicaTime[i].SetActive(false);
        }

        // Empties the level-completed texts rather than hiding them.
        textLevelCompletedPoints.text = string.Empty;
        textLevelCompletedBrojNadjenihSrcaText.text = string.Empty;
        textLevelCompletedBrojNadjenihSrcaBroj.text = string.Empty;
        textLevelCompletedBrojNadjenihSidraText.text = string.Empty;
        textLevelCompletedBrojNadjenihSidraBroj.text = string.Empty;

        slikaZaTextLevelCompleted.SetActive(false);
        slikaZaMenijeULevelu.SetActive(false);
        slikaZaMenijeULeveluSkrivenaLokacija.SetActive(false);
        klikUPrazno.SetActive(false);
        klikUPraznoSkriveneLokacije.SetActive(false);
        podlogaZaPrikazZivotinja.SetActive(false);
        zivotinjeStrelicaPrevious.SetActive(false);
        zivotinjeStrelicaNext.SetActive(false);
        zivotinjeBack.SetActive(false);
        slikaZaIspisImenaZivotinja.SetActive(false);

        // UKUPAN_BROJ_SVIH_ZIVOTINJA sets the bound for both the album entries and their
        // silhouettes.
        for(int i = 0; i < UKUPAN_BROJ_SVIH_ZIVOTINJA; i++)
        {
            zivotinjeAlbum[i].SetActive(false);
            zivotinjeAlbumSilueta[i].SetActive(false);
        }

        podlogaZaPrikazBrodova.SetActive(false);
        brodoviStrelicaPrevious.SetActive(false);
        brodoviStrelicaNext.SetActive(false);
        brodoviBack.SetActive(false);
        slikaZaIspisImenaBrodova.SetActive(false);

        // 60 entries each for the ship album and its silhouettes.
        for(int i = 0; i < 60; i++)
        {
            brodoviAlbum[i].SetActive(false);
            brodoviAlbumSilueta[i].SetActive(false);
        }
        

        levelFinishedDobijenaSlikaPozadina.SetActive(false);
        levelFinishedDobijenaSlikaOK.SetActive(false);
        levelFinishedSlikaZaPrikazSlike.SetActive(false);
    }

    /// <summary>
    /// Only restarts the fade timer. It does not change any colour.
    /// </summary>
    public void SetTimeOfAnimationFadeInToZero()
    {
        timeOfAnimationFadeIn = 0f;
    }

    /// <summary>
    /// Sets each listed object to colour (0,0,0,0), which is black with zero alpha, so the objects
    /// are invisible while staying active. In Unity, reading Renderer.material gives each object
    /// its own material instance, so these writes affect only that object.
    /// </summary>
    public void LevelZatamni()
    {
        pozadina.GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f, 0f);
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

        // The result is stored in the images field. GetComponentsInChildren includes an Image on
        // slikaZaHint itself, and by default it skips inactive children.
        images = slikaZaHint.GetComponentsInChildren<Image>();
        foreach(Image img in images)
        {
            img.color = new Color(0f, 0f, 0f, 0f);
        }

        // Only items 0 to 29 and their predmetiCeli are darkened, the same range LevelAktiviraj
        // shows.
        for(int i = 0; i < 30; i++)
        {
            predmeti[i].GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f, 0f);
            predmetiCeli[i].GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f, 0f);
        }

        for(int i = 0; i < 30; i++)
        {
            krugZaVaranje[i].GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f, 0f);
        }

        for(int i = 0; i < 3; i++)
        {
            krugZaVaranjeSrce[i].GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f, 0f);
        }

        for(int i = 0; i < 3; i++)
        {
            krugZaVaranjeSidro[i].GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f, 0f);
        }


        // All 6 item-name texts and their 6 backgrounds are darkened together.
        for(int i = 0; i < 6; i++)
        {
            ispisPredmeta[i].color = new Color(0f, 0f, 0f, 0f);
            podlogaZaPrikazPredmeta[i].GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f, 0f);
        }

        // All 4 counter texts are darkened, including slot 1, which LevelAktiviraj does not write.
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
            // The ship indicators for found sidro are darkened with the sidro themselves.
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

        // The score and time texts are darkened through their text colour, not through a renderer
        // material.
        textScore.color = new Color(0f, 0f, 0f, 0f);
        textTime.color = new Color(0f, 0f, 0f, 0f);
    }

}
