/*
 * Sizes the item-name labels, saves the on-screen positions at the end of each zoom, and switches
 * the level's scene objects on, off or to full transparency. PostaviSkaliranjeIspisaPredmeta gives
 * each of the 40 names a display width and a scale. Each zoom has a start method and an end
 * method. The start method resets timeOfAnimationZoomIn and raises a flag. The end method resets
 * the timer again, copies the current positions into the *_UVECAN_* arrays, moves the background
 * centre into its Uvecan field, zeroes the centre and lowers the flag. LevelAktiviraj shows the
 * level from the found, searched and cheat state and rebuilds the counters; LevelDeaktiviraj hides
 * the same objects and resets their sorting orders; LevelZatamni makes their colours transparent.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

public partial class Level02 : MonoBehaviour
{
    /// <summary>
    /// Estimates each name's width as its character count times PROSECNA_SIRINA_SLOVA, clamps it to
    /// 420 and keeps a scale that shrinks the label to fit. Example: if the constant were 20, a
    /// 30-character name gives 600, so the stored width is 420 and the scale is 420 / 600 = 0.7.
    /// </summary>
    public void PostaviSkaliranjeIspisaPredmeta()
    {
        // Fixed at 40 entries, so imenaSvihPredmeta, sirinaIspisaPredmetaUPixelima and
        // scaleIspisaPredmeta must each hold at least 40 elements.
        for (int i = 0; i < 40; i++)
        {
            float sirinaPredmetaUnitsZaIme = 0f;
            // Only the character count matters, not which letters. An empty name gives width 0 and
            // scale 1, and a null entry makes the foreach throw.
            foreach (char c in imenaSvihPredmeta[i])
            {
                sirinaPredmetaUnitsZaIme += PROSECNA_SIRINA_SLOVA;
            }
            // The test is strictly greater, so a width of exactly 420 takes the else branch with
            // scale 1; both branches give the same result at that point.
            if (sirinaPredmetaUnitsZaIme > 420.0f)
            {
                sirinaIspisaPredmetaUPixelima[i] = 420.0f;
                // Width times scale always comes back to 420 here, so a long name is drawn at the
                // same width as the clamp.
                scaleIspisaPredmeta[i] = 420.0f / sirinaPredmetaUnitsZaIme;
            }
            else
            {
                sirinaIspisaPredmetaUPixelima[i] = sirinaPredmetaUnitsZaIme;
                scaleIspisaPredmeta[i] = 1f;
            }
        }
    }

    /// <summary>
    /// Only resets the shared animation timer and sets the flag; no positions are saved until
    /// PostaviKrajnjuPozicjiuElemenataZumiranja runs.
    /// </summary>
    public void PostaviPocetnuPozicjiuElemenataZumiranja()
    {
        timeOfAnimationZoomIn = 0.0f;
        zumiranjeUkljuceno = true;
    }

    /// <summary>
    /// Finishes a main-background zoom by copying every current position into the matching
    /// *_UVECAN_* array, so the zoomed layout can be returned to later.
    /// </summary>
    public void PostaviKrajnjuPozicjiuElemenataZumiranja()
    {   
        timeOfAnimationZoomIn = 0.0f;

        // Indices 0 to 29 belong to the main background; indices 30 to 39 are saved by the
        // hidden-location version further down.
        for (int i = 0; i < 30; i++)
        {
            PREDMET_UVECAN_KOORDINATA_X[i] = aktuelnaPozicijaXPredmeta[i];
            PREDMET_UVECAN_KOORDINATA_Y[i] = aktuelnaPozicijaYPredmeta[i]; 
            POEN_UVECAN_KOORDINATA_X[i] = aktuelnaPozicijaXPoen[i];
            POEN_UVECAN_KOORDINATA_Y[i] = aktuelnaPozicijaYPoen[i];
        }

        PORT_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X = aktuelnaPozicijaXPortaDoSkrivenePozadine;
        PORT_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y = aktuelnaPozicijaYPortaDoSkrivenePozadine;

        for (int i = 0; i < 30; i++)
        {
            ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[i] = trenutnaPozicijaXZvezdiceSkrivenePozadine[i];
            ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[i] = trenutnaPozicijaYZvezdiceSkrivenePozadine[i];
        }
        for (int i = 0; i < 10; i++)
        {
            PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[i] = ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[i];
            PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[i] = ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[i];
        }

        // The loop length comes from BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU, the same bound
        // LevelDeaktiviraj uses for prikazZvezdicaPoen, so both source arrays need that many
        // entries.
        for (int i = 0; i < BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU; i++)
        {
            ZVEZDICA_POEN_UVECAN_KOORDINATA_X[i] = aktuelnaPozicijaXZvezdicaPoen[i];
            ZVEZDICA_POEN_UVECAN_KOORDINATA_Y[i] = aktuelnaPozicijaYZvezdicaPoen[i];
        }

        for (int i = 0; i < 3; i++)
        {
            SRCE_UVECAN_KOORDINATA_X[i] = aktuelnaPozicijaXSrca[i];
            SRCE_UVECAN_KOORDINATA_Y[i] = aktuelnaPozicijaYSrca[i]; 
            POEN_SRCE_UVECAN_KOORDINATA_X[i] = aktuelnaPozicijaXPoenSrce[i];
            POEN_SRCE_UVECAN_KOORDINATA_Y[i] = aktuelnaPozicijaYPoenSrce[i];
        }

        // 600 entries, the same count LevelDeaktiviraj hides in prikazZvezdicaPoenSrce.
        for (int i = 0; i < 600; i++)
        {
            ZVEZDICA_POEN_SRCE_UVECAN_KOORDINATA_X[i] = aktuelnaPozicijaXZvezdicaPoenSrce[i];
            ZVEZDICA_POEN_SRCE_UVECAN_KOORDINATA_Y[i] = aktuelnaPozicijaYZvezdicaPoenSrce[i];
        }

        for (int i = 0; i < 3; i++)
        {
            SIDRO_UVECAN_KOORDINATA_X[i] = aktuelnaPozicijaXSidra[i];
            SIDRO_UVECAN_KOORDINATA_Y[i] = aktuelnaPozicijaYSidra[i]; 
            POEN_SIDRO_UVECAN_KOORDINATA_X[i] = aktuelnaPozicijaXPoenSidro[i];
            POEN_SIDRO_UVECAN_KOORDINATA_Y[i] = aktuelnaPozicijaYPoenSidro[i];
        } 

        for (int i = 0; i < 600; i++)
        {
            ZVEZDICA_POEN_SIDRO_UVECAN_KOORDINATA_X[i] = aktuelnaPozicijaXZvezdicaPoenSidro[i];
            ZVEZDICA_POEN_SIDRO_UVECAN_KOORDINATA_Y[i] = aktuelnaPozicijaYZvezdicaPoenSidro[i];
        }

        // The current centre must be copied before it is zeroed; with the two steps swapped, the
        // Uvecan fields would hold 0.
        pozadinaCentarXOsaUvecan = pozadinaCentarXOsa;
        pozadinaCentarYOsaUvecan = pozadinaCentarYOsa;
        pozadinaCentarXOsa = 0.0f;
        pozadinaCentarYOsa = 0.0f;
        
        // The flag is cleared only after every position has been saved.
        zumiranjeUkljuceno = false;
    }

    /// <summary>
    /// Uses the same timeOfAnimationZoomIn as the main zoom, so starting one zoom restarts the
    /// timer for the other.
    /// </summary>
    public void PostaviPocetnuPozicjiuElemenataZumiranjaSkrivenaLokacija()
    {
        timeOfAnimationZoomIn = 0.0f;
        zumiranjeUkljucenoSkrivenaLokacija = true;
    }

    /// <summary>
    /// Same steps as the main end-of-zoom method, applied only to the hidden location's items and
    /// background centre.
    /// </summary>
    public void PostaviKrajnjuPozicjiuElemenataZumiranjaSkrivenaLokacija()
    {   
        timeOfAnimationZoomIn = 0.0f;

        // Only items 30 to 39, which the main end-of-zoom method leaves alone.
        for (int i = 30; i < 40; i++)
        {
            PREDMET_UVECAN_KOORDINATA_X[i] = aktuelnaPozicijaXPredmeta[i];
            PREDMET_UVECAN_KOORDINATA_Y[i] = aktuelnaPozicijaYPredmeta[i]; 
            POEN_UVECAN_KOORDINATA_X[i] = aktuelnaPozicijaXPoen[i];
            POEN_UVECAN_KOORDINATA_Y[i] = aktuelnaPozicijaYPoen[i];
        }

        // Same order as the main version: save the centre first, then zero it.
        skrivenaPozadinaCentarXOsaUvecan = skrivenaPozadinaCentarXOsa;
        skrivenaPozadinaCentarYOsaUvecan = skrivenaPozadinaCentarYOsa;
        skrivenaPozadinaCentarXOsa = 0.0f;
        skrivenaPozadinaCentarYOsa = 0.0f;

        zumiranjeUkljucenoSkrivenaLokacija = false;
    }    

    /// <summary>
    /// cheatOn controls every cheat circle; the port circle also needs cheatOnSwitch to be at least
    /// 2.
    /// </summary>
    public void LevelAktiviraj(Boolean cheatOn, int cheatOnSwitch)
    {
        textScore.transform.localPosition = new Vector3(-887f, 491f, 0f);
        textTime.transform.localPosition = new Vector3(587f, 491f, 0f);

        pozadina.SetActive(true);

        // The port object is shown only while DaLiPostojiSkriveniPredmetUSkrivenojPozadini returns
        // true, so it disappears once that check fails.
        if (DaLiPostojiSkriveniPredmetUSkrivenojPozadini() == true)
        {
            portDoSkrivenePozadine.SetActive(true);
        }
        else
        {
            portDoSkrivenePozadine.SetActive(false);
        }

        // Example: cheatOn true with cheatOnSwitch 1 hides the port circle, while the item, heart
        // and anchor circles can still appear.
        if (cheatOn == true && cheatOnSwitch >= 2)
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

        // The level opens on the main background, so only the main zoom control is active.
        zoomIn.SetActive(true);
        zoomInSkrivenaLokacija.SetActive(false);

        backToMainMenu.SetActive(true);

        albumZivotinja.SetActive(true);

        albumBrodova.SetActive(true);

        score.SetActive(true);

        time.SetActive(true);

        // Only the first 30 items are shown or hidden here; this method does not change the state
        // of items 30 to 39.
        for (int i = 0; i < 30; i++)
        {
            // currentPlayerDaLiJeNadjenDatiPredmet[] ima vrednosti 1 ukoliko je dati predmet nadjen
            if (currentPlayerDaLiJeNadjenDatiPredmet[i] == 1)
            {
                predmeti[i].SetActive(false); // ovaj predmet je nadjen i ne prikazuje se u Zumiranja srednjoj sceni levela
                predmetiCeli[i].SetActive(false); // ovaj predmet je nadjen i ne prikazuje se u prvoj sceni levela
            }
            else
            {
                predmeti[i].SetActive(true); // ovaj predmet nije nadjen i prikazuje se u Zumiranja srednjoj sceni levela
                // predmetiCeli is hidden whether or not the item was found; only predmeti is shown
                // for unfound items.
                predmetiCeli[i].SetActive(false);
            }

            // Hidden first, so a circle left on from an earlier activation is switched off unless
            // the check below switches it back on.
            krugZaVaranje[i].SetActive(false);

            // A circle needs cheat mode, an item that is searched for and not found, and the
            // item's index among the first six entries of nizIndexaDaLiSeTraziDatiPredmet.
            // Example: item 12 is searched and unfound, and nizIndexaDaLiSeTraziDatiPredmet[3] is
            // 12, so its circle shows; a repeated index just sets it active again.
            if ( cheatOn == true && currentPlayerDaLiSeTraziDatiPredmet[i] == 1 && currentPlayerDaLiJeNadjenDatiPredmet[i] == 0 )
            {
                for (int j = 0; j < 6; j++)
                {
                    if ( nizIndexaDaLiSeTraziDatiPredmet[j] == i )
                    {
                        krugZaVaranje[i].SetActive(true);
                    }
                }
            }
        }

        // Each anchor's circle is switched off, then switched back on only for an unfound anchor
        // while cheatOn is true.
        for (int i = 0; i < 3; i++)
        {
            krugZaVaranjeSidro[i].SetActive(false);

            if ( cheatOn == true && currentPlayerDaLiJeNadjenoDatoSidro[i] == 0 )
            {
                krugZaVaranjeSidro[i].SetActive(true);
            }
        }

        // Only unfound hearts are activated; found hearts keep their current state, which
        // LevelDeaktiviraj sets to hidden.
        for (int i = 0; i < 3; i++)
        {
            if ( currentPlayerDaLiJeNadjenoDatoSrce[i] == 0 )
            {
                srce[i].SetActive(true); // i obicno i zumirano
                srceCelo[i].SetActive(false);
            }
        }   

        for (int i = 0; i < 3; i++)
        {
            krugZaVaranjeSrce[i].SetActive(false);

            if ( cheatOn == true && currentPlayerDaLiJeNadjenoDatoSrce[i] == 0 )
            {
                krugZaVaranjeSrce[i].SetActive(true);
            }
        }

        for (int i = 0; i < 3; i++)
        {
            if ( currentPlayerDaLiJeNadjenoDatoSidro[i] == 0 )
            {
                sidro[i].SetActive(true); // i obicno i zumirano
                sidroCelo[i].SetActive(false);
            }
        }

        for (int i = 0; i < 3; i++)
        {
            krugZaVaranjeSidro[i].SetActive(false);

            if ( cheatOn == true && currentPlayerDaLiJeNadjenoDatoSidro[i] == 0 )
            {
                krugZaVaranjeSidro[i].SetActive(true);
            }
        }
      
        // The hint indicator shows only when the charge time has reached the total. After
        // PostaviTrenutnoVremePunjenjaHint(false) the charge is full, so the indicator shows at
        // the start of a new game.
        if (trenutnoVremePunjenjaHint >= UKUPNO_VREME_PUNJENJA_HINT)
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

        // All eight hint stars, for both locations, start hidden.
        for (int i = 0; i < 8; i++)
        {
            zvezdicaZaHint[i].SetActive(false);
            zvezdicaZaHintSkriveneLokacije[i].SetActive(false);
        }

        // Counts found items over all 40 slots, hidden-location items included, unlike the 30-item
        // visibility loop above.
        int brojNadjenihPredmetaUOvomLevelutemp = 0;
        for (int i = 0; i < 40; i++)
        {
            if ( currentPlayerDaLiJeNadjenDatiPredmet[i] == 1 )
            {
                brojNadjenihPredmetaUOvomLevelutemp++;
            }
        }
        brojNadjenihPredmetaUOvomLevelu = brojNadjenihPredmetaUOvomLevelutemp;
        // Label 2 reads found count, then the separator string, then the total. Example: 7 found
        // gives "7", the separator, and the value of UKUPAN_BROJ_PREDMETA_KOJI_SE_TRAZE.
        ispisPreostalogBrojaPredmeta[2].text = Convert.ToString(brojNadjenihPredmetaUOvomLevelu) + stringZaLokalizacijuPrikazaKoseCrteZaBrojPredmeta +  Convert.ToString(UKUPAN_BROJ_PREDMETA_KOJI_SE_TRAZE);

        int brojNadjenihSrcaUOvomLeveluTemp = 0;
        for (int i = 0; i < 3; i++)
        {
            if ( currentPlayerDaLiJeNadjenoDatoSrce[i] == 1 )
            {
                brojNadjenihSrcaUOvomLeveluTemp++;
            }
        }
        brojNadjenihSrcaUOvomLevelu = brojNadjenihSrcaUOvomLeveluTemp;
        // The animated-animal count is set equal to the number of hearts found.
        brojAnimiranihZivotinjaUOvomLevelu = brojNadjenihSrcaUOvomLevelu;
        // Label 0 shows hearts against a fixed total of 3. Example: 2 found gives "2", the
        // separator, then "3".
        ispisPreostalogBrojaPredmeta[0].text = Convert.ToString(brojNadjenihSrcaUOvomLevelu) + stringZaLokalizacijuPrikazaKoseCrteZaBrojPredmeta + Convert.ToString(3);

        int brojNadjenihSidraUOvomLeveluTemp = 0;
        for (int i = 0; i < 3; i++)
        {
            if ( currentPlayerDaLiJeNadjenoDatoSidro[i] == 1 )
            {
                brojNadjenihSidraUOvomLeveluTemp++;
            }
        }
        brojNadjenihSidraUOvomLevelu = brojNadjenihSidraUOvomLeveluTemp;
        // Label 3 shows anchors in the same way; label 1 is not written in this method.
        ispisPreostalogBrojaPredmeta[3].text = Convert.ToString(brojNadjenihSidraUOvomLevelu) + stringZaLokalizacijuPrikazaKoseCrteZaBrojPredmeta + Convert.ToString(3);
        
        // Shows as many ship-anchor markers as anchors found, in index order. Example: 2 found
        // shows markers 0 and 1 and leaves marker 2 in its current state.
        for (int i = 0; i < 3; i++)
        {
            if ( brojNadjenihSidraUOvomLevelu > i )
            {
                prikazSidraZaBrodove[i].SetActive(true);
            }
        }

        watchOutJeAktiviran = false;
    }

    /// <summary>
    /// A continued game leaves trenutnoVremePunjenjaHint unchanged, so the saved charge carries
    /// over.
    /// </summary>
    public void PostaviTrenutnoVremePunjenjaHint(bool nastavljaSePrethodnaIgra)
    {
        if ( nastavljaSePrethodnaIgra == false ) // nova igra
        {
            trenutnoVremePunjenjaHint = UKUPNO_VREME_PUNJENJA_HINT; // u slucaju nove igre puni se hint do pocetka levela
        }
    }

    /// <summary>
    /// Hides every level object, overlay, album entry and result display, and resets sorting orders
    /// and result texts, so nothing raised or filled in during play carries over to the next
    /// activation.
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

        // All 40 items are covered here, including the hidden-location ones that LevelAktiviraj
        // does not touch.
        for (int i = 0; i < 40; i++)
        {
            predmeti[i].SetActive(false);
            // The sorting order goes back to 1. GetComponent returns null when there is no
            // Renderer, so each of these objects needs one or this line throws.
            predmeti[i].GetComponent<Renderer>().sortingOrder = 1;
            predmetiCeli[i].SetActive(false);
            predmetiCeli[i].GetComponent<Renderer>().sortingOrder = 1;
        }

        for (int i = 0; i < 40; i++)
        {
            krugZaVaranje[i].SetActive(false);
        }

        for (int i = 0; i < 3; i++)
        {
            srce[i].SetActive(false);
            srceCelo[i].SetActive(false);
        }

        for (int i = 0; i < 3; i++)
        {
            krugZaVaranjeSrce[i].SetActive(false);   
        }

        for (int i = 0; i < 9; i++)
        {
            zivotinje[i].SetActive(false);
        }

        for (int i = 0; i < 3; i++)
        {
            sidro[i].SetActive(false);
            sidroCelo[i].SetActive(false);
            prikazSidraZaBrodove[i].SetActive(false);
        }

        for (int i = 0; i < 3; i++)
        {
            krugZaVaranjeSidro[i].SetActive(false);   
        }

        for (int i = 0; i < 3; i++)
        {
            brodovi[i].SetActive(false);
        }

        for (int i = 0; i < 6; ++i)
        {
            podlogaZaPrikazPredmeta[i].SetActive(false);
        }

        slikaZaIspisPredmeta.SetActive(false);

        slikaZaIspisPredmetaKadaPadaju.SetActive(false);

        slikaZaIspisPreostalogBrojaPredmeta.SetActive(false);

        slikaZaOstaleTextoveULevelu.SetActive(false);

        slikaZaHint.SetActive(false);
        // Hint stars for both locations are hidden and their sorting order is set back to 1.
        for (int i = 0; i < 8; i++)
        {
            zvezdicaZaHint[i].SetActive(false);
            zvezdicaZaHint[i].GetComponent<Renderer>().sortingOrder = 1;
            zvezdicaZaHintSkriveneLokacije[i].SetActive(false);
            zvezdicaZaHintSkriveneLokacije[i].GetComponent<Renderer>().sortingOrder = 1;
        }

        // Point displays for all 40 items, on both the main and the hidden location, are hidden
        // and their sorting orders reset.
        for (int i = 0; i < 40; i++)
        {
            prikazPoena[i].SetActive(false);
            prikazPoenaSkrivenaLokacija[i].SetActive(false);
            prikazPoena[i].GetComponent<Renderer>().sortingOrder = 1;
            prikazPoenaSkrivenaLokacija[i].GetComponent<Renderer>().sortingOrder = 1;
        }

        for (int i = 0; i < 3; i++)
        {
            prikazPoenaSrce[i].SetActive(false);
            prikazPoenaSrce[i].GetComponent<Renderer>().sortingOrder = 1;
        }
        for (int i = 0; i < 3; i++)
        {
            prikazPoenaSidro[i].SetActive(false);
            prikazPoenaSidro[i].GetComponent<Renderer>().sortingOrder = 1;
        }

        // Uses the same bound as the end-of-zoom method, so the two point-star arrays need that
        // many entries.
        for (int i = 0; i < BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU; i++)
        {
            prikazZvezdicaPoen[i].SetActive(false);
            prikazZvezdicaPoenSkrivenaLokacija[i].SetActive(false);
        }

        for (int i = 0; i < 600; i++)
        {
            prikazZvezdicaPoenSrce[i].SetActive(false);
        }

        for (int i = 0; i < 600; i++)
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

        // Ova dva loop-a su brisanja zvezdica iz scena od svakog levela.
        for (int i = 0; i < MAX_BROJ_ZVEZDICA_IZ_SCORE_LEVEL_COMPLETED; i++)
        {
            zvezdicaScore[i].SetActive(false);
        }
        for (int i = 0; i < MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED; i++)
        {
            zvezdicaTime[i].SetActive(false);
        }

        // The level-completed texts are emptied so old results do not show before new ones are
        // written.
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

        // The album loop is bounded by UKUPAN_BROJ_SVIH_ZIVOTINJA, so both animal arrays must have
        // that length.
        for (int i = 0; i < UKUPAN_BROJ_SVIH_ZIVOTINJA; i++)
        {
            zivotinjeAlbum[i].SetActive(false);
            zivotinjeAlbumSilueta[i].SetActive(false);
        }

        podlogaZaPrikazBrodova.SetActive(false);

        brodoviStrelicaPrevious.SetActive(false);
        brodoviStrelicaNext.SetActive(false);
        brodoviBack.SetActive(false);

        slikaZaIspisImenaBrodova.SetActive(false);

        // 60 ship album entries and their silhouettes are hidden.
        for (int i = 0; i < 60; i++)
        {
            brodoviAlbum[i].SetActive(false);
            brodoviAlbumSilueta[i].SetActive(false);
        }

        levelFinishedDobijenaSlikaPozadina.SetActive(false);
        levelFinishedDobijenaSlikaOK.SetActive(false);
        levelFinishedSlikaZaPrikazSlike.SetActive(false);
    }

    /// <summary>
    /// Only resets the fade timer; LevelZatamni does not touch it, so the two are called
    /// separately.
    /// </summary>
    public void SetTimeOfAnimationFadeInToZero()
    {
        timeOfAnimationFadeIn = 0.0f;
    }
    
    /// <summary>
    /// Sets colours to (0,0,0,0), black with zero alpha, so objects stay active but show nothing.
    /// Reading Renderer.material in Unity gives each renderer its own material instance, so this
    /// fades objects one at a time, not through a shared material.
    /// </summary>
    public void LevelZatamni()
    {
        pozadina.GetComponent<Renderer>().material.color = new Color(0,0,0,0);

        podlogaZaHint.GetComponent<Renderer>().material.color = new Color(0,0,0,0);

        hintHint.GetComponent<Renderer>().material.color = new Color(0,0,0,0);

        podlogaZaImenaPredmeta.GetComponent<Renderer>().material.color = new Color(0,0,0,0);
        
        zoomIn.GetComponent<Renderer>().material.color = new Color(0,0,0,0);
        zoomInSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(0,0,0,0);
        
        backToMainMenu.GetComponent<Renderer>().material.color = new Color(0,0,0,0);
        
        albumZivotinja.GetComponent<Renderer>().material.color = new Color(0,0,0,0);

        albumBrodova.GetComponent<Renderer>().material.color = new Color(0,0,0,0);
        
        score.GetComponent<Renderer>().material.color = new Color(0,0,0,0);

        time.GetComponent<Renderer>().material.color = new Color(0,0,0,0);

        portDoSkrivenePozadine.GetComponent<Renderer>().material.color = new Color(0,0,0,0);
        krugZaVaranjePortaSkrivenePozadine.GetComponent<Renderer>().material.color = new Color(0,0,0,0);

        skrivenaPozadina.GetComponent<Renderer>().material.color = new Color(0,0,0,0);
        okvirSkrivenePozadine.GetComponent<Renderer>().material.color = new Color(0,0,0,0);
        for(int i = 0; i < 30; i++)
        {
            zvezdiceZaPortDoSkrivenePozadine[i].GetComponent<Renderer>().material.color = new Color(0,0,0,0);
        }
        for(int i = 0; i < 10; i++)
        {
            ppZvezdiceZaPortDoSkrivenePozadine[i].GetComponent<Renderer>().material.color = new Color(0,0,0,0);
        }

        // The result is stored in the images field; these UI Image children take the colour
        // directly instead of through a material.
        images = slikaZaHint.GetComponentsInChildren<Image>();
        foreach(Image img in images)
        {
            img.color = new Color(0,0,0,0);
        }

        // Only the first 30 items and their circles are made transparent here.
        for (int i = 0; i < 30; i++)
        {
            predmeti[i].GetComponent<Renderer>().material.color = new Color(0,0,0,0);
            predmetiCeli[i].GetComponent<Renderer>().material.color = new Color(0,0,0,0);
        }

        for (int i = 0; i < 30; i++)
       {
            krugZaVaranje[i].GetComponent<Renderer>().material.color = new Color(0,0,0,0);
        }

        for (int i = 0; i < 3; i++)
       {
            krugZaVaranjeSrce[i].GetComponent<Renderer>().material.color = new Color(0,0,0,0);
        }

        for (int i = 0; i < 3; i++)
       {
            krugZaVaranjeSidro[i].GetComponent<Renderer>().material.color = new Color(0,0,0,0);
        }

        // Six label texts and their backgrounds are made transparent together.
        for (int i = 0; i < 6; i++)
        {
            ispisPredmeta[i].color = new Color(0,0,0,0);
            podlogaZaPrikazPredmeta[i].GetComponent<Renderer>().material.color = new Color(0,0,0,0);
        }

        // All four count labels are made transparent, including index 1, which LevelAktiviraj does
        // not write.
        for (int i = 0; i < 4; i++)
        {
            ispisPreostalogBrojaPredmeta[i].color = new Color(0,0,0,0);
        }

        for (int i = 0; i < 3; i++)
        {
            srce[i].GetComponent<Renderer>().material.color = new Color(0,0,0,0);
            srceCelo[i].GetComponent<Renderer>().material.color = new Color(0,0,0,0);
        }

        for (int i = 0; i < 3; i++)
        {
            sidro[i].GetComponent<Renderer>().material.color = new Color(0,0,0,0);
            sidroCelo[i].GetComponent<Renderer>().material.color = new Color(0,0,0,0);
            prikazSidraZaBrodove[i].GetComponent<Renderer>().material.color = new Color(0,0,0,0);
        }

        for (int i = 0; i < 9; i++)
        {
            zivotinje[i].GetComponent<Renderer>().material.color = new Color(0,0,0,0);
        }

        for (int i = 0; i < 3; i++)
        {
            brodovi[i].GetComponent<Renderer>().material.color = new Color(0,0,0,0);
        }

        for (int i = 0; i < 8; i++)
        {
            zvezdicaZaHint[i].GetComponent<Renderer>().material.color = new Color(0,0,0,0);
            zvezdicaZaHintSkriveneLokacije[i].GetComponent<Renderer>().material.color = new Color(0,0,0,0);
        }

        // The score and time texts are made transparent through their text colour, not a renderer
        // material.
        textScore.color = new Color(0,0,0,0);

        textTime.color = new Color(0,0,0,0);
    }
}
