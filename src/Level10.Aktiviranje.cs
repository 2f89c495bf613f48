/*
 * Prepares, shows, hides and darkens the scene objects of this level, and records positions at the
 * end of each zoom. Label widths for the 40 item names are estimated from character counts and
 * capped, giving each label a scale factor. The zoom start methods only reset
 * timeOfAnimationZoomIn and raise a flag. The matching end methods copy the current positions into
 * the *_UVECAN_* arrays, save the background centre and then zero it; the main location covers
 * indices 0–29 and the hidden location 30–39. LevelAktiviraj shows objects according to the
 * player's found flags and the cheat arguments, and refreshes the counters. LevelDeaktiviraj hides
 * everything and resets sorting orders, and LevelZatamni sets colours to fully transparent black.
 */
using UnityEngine;
using UnityEngine.UI;
using System;

public partial class Level10: MonoBehaviour {

    /// <summary>
    /// Estimates each name's width as one PROSECNA_SIRINA_SLOVA per character and caps it at 420,
    /// storing the width and a scale factor for each of the 40 names. Example: an estimate of 600
    /// is stored as width 420 with scale 0.7 (420 / 600), while an estimate of 300 keeps width 300
    /// with scale 1. imenaSvihPredmeta, sirinaIspisaPredmetaUPixelima and scaleIspisaPredmeta need
    /// at least 40 entries.
    /// </summary>
    public void PostaviSkaliranjeIspisaPredmeta()
    {
        for ( int i = 0; i < 40; i++ )
        {
            // Reset for every name, so widths never carry over between items. An empty name stays
            // at 0 and gets scale 1.
            float trenutnaSirina = 0;
            string trenutnoIme = imenaSvihPredmeta[i];
            // Every character adds the same amount, spaces and punctuation included, so the
            // estimate is the length times the constant, summed as floats.
            foreach (char c in trenutnoIme)
            {
                trenutnaSirina += PROSECNA_SIRINA_SLOVA;
            }

            // The comparison is strict, so an estimate of exactly 420 keeps scale 1. Only longer
            // names are shrunk, and the stored width then never exceeds 420.
            if (trenutnaSirina > 420f)
            {
                sirinaIspisaPredmetaUPixelima[i] = 420f;
                // Dividing is safe in this branch because trenutnaSirina is above 420 and cannot
                // be zero. The result always falls between 0 and 1.
                scaleIspisaPredmeta[i] = 420f / trenutnaSirina;
            }
            else
            {
                sirinaIspisaPredmetaUPixelima[i] = trenutnaSirina;
                scaleIspisaPredmeta[i] = 1;
            }
        }

    }


    /// <summary>
    /// Starts a main-location zoom by resetting the shared timer and raising the flag. No positions
    /// are touched here; they are copied later by PostaviKrajnjuPozicjiuElemenataZumiranja.
    /// </summary>
    public void PostaviPocetnuPozicjiuElemenataZumiranja()
    {
        timeOfAnimationZoomIn = 0;
        zumiranjeUkljuceno = true;
    }

    /// <summary>
    /// Ends a main-location zoom. It copies every current position (items, points, port, stars,
    /// hearts, anchors and their point stars) into the matching *_UVECAN_* arrays, moves the
    /// background centre into the *Uvecan fields, zeroes the live centre and clears
    /// zumiranjeUkljuceno.
    /// </summary>
    public void PostaviKrajnjuPozicjiuElemenataZumiranja()
    {
        timeOfAnimationZoomIn = 0;

        // Only items 0–29 are copied here; indices 30–39 are handled by the hidden-location
        // variant below.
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

        // The bound is BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU rather than a literal, so both
        // point-star arrays must be at least that long.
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

        // The heart point-star arrays must hold at least 600 entries, and the same holds for the
        // anchor arrays in the next loop.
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

        // The centre must be saved before it is zeroed; doing the zeroing first would store 0 in
        // the *Uvecan fields.
        pozadinaCentarXOsaUvecan = pozadinaCentarXOsa;
        pozadinaCentarYOsaUvecan = pozadinaCentarYOsa;
        pozadinaCentarXOsa = 0;
        pozadinaCentarYOsa = 0;

        zumiranjeUkljuceno = false;
    }


    /// <summary>
    /// Hidden-location counterpart of the zoom start: it resets the same shared timer but raises
    /// zumiranjeUkljucenoSkrivenaLokacija.
    /// </summary>
    public void PostaviPocetnuPozicjiuElemenataZumiranjaSkrivenaLokacija()
    {
        timeOfAnimationZoomIn = 0;
        zumiranjeUkljucenoSkrivenaLokacija = true;
    }

    /// <summary>
    /// Ends a hidden-location zoom by copying only items and points 30–39, then saving and zeroing
    /// the hidden background centre. The same save-then-zero order applies as in the main-location
    /// version.
    /// </summary>
    public void PostaviKrajnjuPozicjiuElemenataZumiranjaSkrivenaLokacija()
    {
        timeOfAnimationZoomIn = 0;

        for (int i = 30; i < 40; i++)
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

    /// <summary>
    /// Shows the level for the current player. It places the score and time texts, shows the fixed
    /// interface objects and the items not yet found, and shows cheat circles when cheatOn is true.
    /// It then counts found items, hearts and anchors into the *UOvomLevelu fields and writes them
    /// into the counter texts.
    /// </summary>
    public void LevelAktiviraj(bool cheatOn, int cheatOnSwitch)
    {

        // HUD positions are reset on every activation, so any earlier movement of these texts does
        // not carry over.
        textScore.transform.localPosition = new Vector3(-887, 491, 0);
        textTime.transform.localPosition = new Vector3(587, 491, 0);

        bool cheatOnLocal = cheatOn;
        int cheatOnSwitchLocal = cheatOnSwitch;

        pozadina.SetActive(true);

        // The port to the hidden background appears only when
        // DaLiPostojiSkriveniPredmetUSkrivenojPozadini returns true; otherwise it is explicitly
        // hidden.
        if (DaLiPostojiSkriveniPredmetUSkrivenojPozadini())
        {
            portDoSkrivenePozadine.SetActive(true);
        }
        else
        {
            portDoSkrivenePozadine.SetActive(false);
        }

        // The port's cheat circle needs both cheatOn and a switch value of at least 2. For
        // example, a switch of 1 with cheats on still hides it.
        if ((cheatOn == true) && (cheatOnSwitchLocal >= 2))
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

        // Only main-location items 0–29 are set here. A found flag of 1 hides the item, and
        // predmetiCeli is hidden in both branches.
        for (int i = 0; i < 30; i++)
        {
            if (currentPlayerDaLiJeNadjenDatiPredmet[i] == 1)
            {
                predmeti[i].SetActive(false);
                predmetiCeli[i].SetActive(false);
            }
            else
            {
                predmeti[i].SetActive(true);
                predmetiCeli[i].SetActive(false);
            }

            // The circle is hidden first and then re-enabled only if every condition below holds.
            // This way a circle left on from an earlier activation is cleared.
            krugZaVaranje[i].SetActive(false);

            if (cheatOnLocal == true)
            {
                if (currentPlayerDaLiSeTraziDatiPredmet[i] == 1)
                {
                    if (currentPlayerDaLiJeNadjenDatiPredmet[i] == 0)
                    {
                        // An item gets a circle only if its index appears among the first six
                        // entries of nizIndexaDaLiSeTraziDatiPredmet, and only when it is also
                        // being searched for and not yet found. A repeated index just sets it
                        // active again.
                        for( int j = 0; j < 6; j++)
                        {
                            if(nizIndexaDaLiSeTraziDatiPredmet[j] == i)
                            {
                                krugZaVaranje[i].SetActive(true);
                            }
                        }
                    }
                }
            }
        }

        // With cheats on, each anchor whose found flag is 0 gets its circle; found anchors keep it
        // hidden.
        for (int i = 0; i < 3; i++)
        {
            krugZaVaranjeSidro[i].SetActive(false);

            if (cheatOnLocal == true)
            {
                if (currentPlayerDaLiJeNadjenoDatoSidro[i] == 0)
                {
                    krugZaVaranjeSidro[i].SetActive(true);
                }
            }
        }

        // Only hearts not yet found are shown. Found hearts are left in whatever state they
        // already had, which is hidden after LevelDeaktiviraj.
        for (int i = 0; i < 3; i++)
        {
            if (currentPlayerDaLiJeNadjenoDatoSrce[i] == 0)
            {
                srce[i].SetActive(true);
                srceCelo[i].SetActive(false);
            }
        }

        for (int i = 0; i < 3; i++)
        {
            krugZaVaranjeSrce[i].SetActive(false);

            if (cheatOnLocal == true)
            {
                if (currentPlayerDaLiJeNadjenoDatoSrce[i] == 0)
                {
                    krugZaVaranjeSrce[i].SetActive(true);
                }
            }
        }

        // Anchors follow the same rule as hearts: unfound ones are shown as the plain sprite, and
        // sidroCelo is hidden.
        for (int i = 0; i < 3; i++)
        {
            if (currentPlayerDaLiJeNadjenoDatoSidro[i] == 0)
            {
                sidro[i].SetActive(true);
                sidroCelo[i].SetActive(false);
            }
        }

        for (int i = 0; i < 3; i++)
        {
            krugZaVaranjeSidro[i].SetActive(false);

            if (cheatOnLocal == true)
            {
                if (currentPlayerDaLiJeNadjenoDatoSidro[i] == 0)
                {
                    krugZaVaranjeSidro[i].SetActive(true);
                }
            }
        }

        // The hint indicator is visible only once the charge time has reached its total.
        // PostaviTrenutnoVremePunjenjaHint sets that total for a new game.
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

        // Hint stars for both locations start hidden at every activation.
        for (int i = 0; i < 8; i++)
        {
            zvezdicaZaHint[i].SetActive(false);
            zvezdicaZaHintSkriveneLokacije[i].SetActive(false);
        }

        int brojNadjenihPredmeta = 0;

        // The count covers all 40 items, hidden-location indices 30–39 included, although the show
        // loop above covers only 0–29.
        for (int i = 0; i < 40; i++)
        {
            if (currentPlayerDaLiJeNadjenDatiPredmet[i] == 1)
            {
                brojNadjenihPredmeta++;
            }
        }

        brojNadjenihPredmetaUOvomLevelu = brojNadjenihPredmeta;

        // Builds "found" + localized separator + "total". For example, 7 found of 15 gives 7, the
        // separator, then 15.
        ispisPreostalogBrojaPredmeta[2].text = System.Convert.ToString(brojNadjenihPredmetaUOvomLevelu) + stringZaLokalizacijuPrikazaKoseCrteZaBrojPredmeta + System.Convert.ToString(UKUPAN_BROJ_PREDMETA_KOJI_SE_TRAZE);

        // Counts hearts with a found flag of 1. The total also becomes
        // brojAnimiranihZivotinjaUOvomLevelu, so both fields start equal.
        int brojNadjenihSrca = 0;
        for (int i = 0; i < 3; i++)
        {
            if (currentPlayerDaLiJeNadjenoDatoSrce[i] == 1)
            {
                brojNadjenihSrca++;
            }
        }
            
        brojNadjenihSrcaUOvomLevelu = brojNadjenihSrca;

        brojAnimiranihZivotinjaUOvomLevelu = brojNadjenihSrcaUOvomLevelu;
        
        // Counter slot 0 shows found hearts out of 3. For example, 2 found gives 2, the separator,
        // then 3. Slot 1 is not written in this method.
        ispisPreostalogBrojaPredmeta[0].text = System.Convert.ToString(brojNadjenihSrcaUOvomLevelu) + stringZaLokalizacijuPrikazaKoseCrteZaBrojPredmeta + System.Convert.ToString(3);

        int brojNadjenihSidra = 0;
        for (int i = 0; i < 3; i++)
        {
            if (currentPlayerDaLiJeNadjenoDatoSidro[i] == 1)
            {
                brojNadjenihSidra++;
            }
        }

        brojNadjenihSidraUOvomLevelu = brojNadjenihSidra;

        // Counter slot 3 shows found anchors out of the fixed total of 3, built the same way as
        // the heart counter.
        ispisPreostalogBrojaPredmeta[3].text = System.Convert.ToString(brojNadjenihSidraUOvomLevelu) + stringZaLokalizacijuPrikazaKoseCrteZaBrojPredmeta + System.Convert.ToString(3);

        // Turns on the first N ship-anchor markers, where N is the found anchor count. For
        // example, 2 found activates indices 0 and 1. Markers at higher indices are not hidden
        // here; LevelDeaktiviraj hides all three.
        for( int i = 0; i < 3; i++)
        {
            if(brojNadjenihSidraUOvomLevelu > i)
            {
                prikazSidraZaBrodove[i].SetActive(true);
            }
        }

        watchOutJeAktiviran = false;

    }

    /// <summary>
    /// Fills the hint charge to its total only for a new game. When a previous game continues, the
    /// stored charge is left untouched.
    /// </summary>
    public void PostaviTrenutnoVremePunjenjaHint(bool nastavljaSePrethodnaIgra)
    {

        if (nastavljaSePrethodnaIgra == false)
        {
            trenutnoVremePunjenjaHint = UKUPNO_VREME_PUNJENJA_HINT;
        }
    }

    /// <summary>
    /// Hides every level object, menu, dialog and album entry, and resets the sorting order to 1
    /// for items, hint stars and point displays. The next activation therefore starts from the base
    /// layering, and the level-completed texts are emptied.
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

        for (int i = 0; i < 30; i++)
        {
            zvezdiceZaPortDoSkrivenePozadine[i].SetActive(false);
        }

        for (int i = 0; i < 10; i++)
        {
            ppZvezdiceZaPortDoSkrivenePozadine[i].SetActive(false);
        }

        // Unlike LevelAktiviraj, this loop covers all 40 items, so hidden-location items are
        // hidden too.
        for (int i = 0; i < 40; i++)
        {
            predmeti[i].SetActive(false);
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

        for (int i = 0; i < 6; i++)
        {
            podlogaZaPrikazPredmeta[i].SetActive(false);
        }

        slikaZaIspisPredmeta.SetActive(false);

        slikaZaIspisPredmetaKadaPadaju.SetActive(false);

        slikaZaIspisPreostalogBrojaPredmeta.SetActive(false);

        slikaZaOstaleTextoveULevelu.SetActive(false);

        slikaZaHint.SetActive(false);

        for (int i = 0; i < 8; i++)
        {
            zvezdicaZaHint[i].SetActive(false);
            zvezdicaZaHint[i].GetComponent<Renderer>().sortingOrder = 1;
            zvezdicaZaHintSkriveneLokacije[i].SetActive(false);
            zvezdicaZaHintSkriveneLokacije[i].GetComponent<Renderer>().sortingOrder = 1;
        }

        for ( int i = 0; i < 40; i++)
        {
            prikazPoena[i].SetActive(false);
            prikazPoenaSkrivenaLokacija[i].SetActive(false);
            prikazPoena[i].GetComponent<Renderer>().sortingOrder = 1;
            prikazPoenaSkrivenaLokacija[i].GetComponent<Renderer>().sortingOrder = 1;
        }

        for ( int i = 0; i < 3; i++)
        {
            prikazPoenaSrce[i].SetActive(false);
            prikazPoenaSrce[i].GetComponent<Renderer>().sortingOrder = 1;
        }

        for ( int i = 0; i < 3; i++)
        {
            prikazPoenaSidro[i].SetActive(false);
            prikazPoenaSidro[i].GetComponent<Renderer>().sortingOrder = 1;
        }

        // Uses the same BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU bound as the zoom copy, for both
        // the main and hidden-location point stars.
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

        // The star loops use the MAX_BROJ_* constants, so the zvezdicaScore and zvezdicaTime
        // arrays must be at least that long.
        for (int i = 0; i < MAX_BROJ_ZVEZDICA_IZ_SCORE_LEVEL_COMPLETED; i++)
        {
            zvezdicaScore[i].SetActive(false);
        }

        for (int i = 0; i < MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED; i++)
        {
            zvezdicaTime[i].SetActive(false);
        }

        // Emptied so that a later level-completed screen never shows values from a previous run.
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

        // Album entries and silhouettes are hidden for every animal up to
        // UKUPAN_BROJ_SVIH_ZIVOTINJA; the ship album below uses a fixed 60.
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
    /// Resets timeOfAnimationFadeIn to 0; nothing else is changed.
    /// </summary>
    public void SetTimeOfAnimationFadeInToZero()
    {
        timeOfAnimationFadeIn = 0;
    }

    /// <summary>
    /// Sets the colour, including alpha, of the level's renderers and UI texts to zero without
    /// changing active states. Reading Renderer.material gives each renderer its own material
    /// instance, so the shared material assets are not changed.
    /// </summary>
    public void LevelZatamni()
    {
        pozadina.GetComponent<Renderer>().material.color = new Color(0, 0, 0, 0);

        podlogaZaHint.GetComponent<Renderer>().material.color = new Color(0, 0, 0, 0);

        hintHint.GetComponent<Renderer>().material.color = new Color(0, 0, 0, 0);

        podlogaZaImenaPredmeta.GetComponent<Renderer>().material.color = new Color(0, 0, 0, 0);

        zoomIn.GetComponent<Renderer>().material.color = new Color(0, 0, 0, 0);

        zoomInSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(0, 0, 0, 0);

        backToMainMenu.GetComponent<Renderer>().material.color = new Color(0, 0, 0, 0);

        albumZivotinja.GetComponent<Renderer>().material.color = new Color(0, 0, 0, 0);

        albumBrodova.GetComponent<Renderer>().material.color = new Color(0, 0, 0, 0);

        score.GetComponent<Renderer>().material.color = new Color(0, 0, 0, 0);

        time.GetComponent<Renderer>().material.color = new Color(0, 0, 0, 0);

        portDoSkrivenePozadine.GetComponent<Renderer>().material.color = new Color(0, 0, 0, 0);

        krugZaVaranjePortaSkrivenePozadine.GetComponent<Renderer>().material.color = new Color(0, 0, 0, 0);

        skrivenaPozadina.GetComponent<Renderer>().material.color = new Color(0, 0, 0, 0);

        okvirSkrivenePozadine.GetComponent<Renderer>().material.color = new Color(0, 0, 0, 0);

        for (int i = 0; i < 30; i++)
        {
            zvezdiceZaPortDoSkrivenePozadine[i].GetComponent<Renderer>().material.color = new Color(0, 0, 0, 0);
        }

        for (int i = 0; i < 10; i++)
        {
            ppZvezdiceZaPortDoSkrivenePozadine[i].GetComponent<Renderer>().material.color = new Color(0, 0, 0, 0);
        }

        // Replaces the images field with the Image components found on slikaZaHint and its
        // children. This overload skips inactive children, so they keep their current colour.
        images = slikaZaHint.GetComponentsInChildren<Image>();

        foreach( Image image in images )
        {
            image.color = new Color(0, 0, 0, 0);
        }

        // Only items and cheat circles 0–29 are darkened; hidden-location items 30–39 are not
        // changed by this method.
        for (int i = 0; i < 30; i++)
        {
            predmeti[i].GetComponent<Renderer>().material.color = new Color(0, 0, 0, 0);
            predmetiCeli[i].GetComponent<Renderer>().material.color = new Color(0, 0, 0, 0);
        }

        for (int i = 0; i < 30; i++)
        {
            krugZaVaranje[i].GetComponent<Renderer>().material.color = new Color(0, 0, 0, 0);
        }

        for (int i = 0; i < 3; i++)
        {
            krugZaVaranjeSrce[i].GetComponent<Renderer>().material.color = new Color(0, 0, 0, 0);
        }

        for (int i = 0; i < 3; i++)
        {
            krugZaVaranjeSidro[i].GetComponent<Renderer>().material.color = new Color(0, 0, 0, 0);
        }

        // Darkens the six name labels together with their background sprites, and the four counter
        // texts in the next loop.
        for (int i = 0; i < 6; i++)
        {
            ispisPredmeta[i].color = new Color(0, 0, 0, 0);
            podlogaZaPrikazPredmeta[i].GetComponent<Renderer>().material.color = new Color(0, 0, 0, 0);
        }

        for (int i = 0; i < 4; i++)
        {
            ispisPreostalogBrojaPredmeta[i].color = new Color(0, 0, 0, 0);
        }

        for (int i = 0; i < 3; i++)
        {
            srce[i].GetComponent<Renderer>().material.color = new Color(0, 0, 0, 0);
            srceCelo[i].GetComponent<Renderer>().material.color = new Color(0, 0, 0, 0);
        }

        for (int i = 0; i < 3; i++)
        {
            sidro[i].GetComponent<Renderer>().material.color = new Color(0, 0, 0, 0);
            sidroCelo[i].GetComponent<Renderer>().material.color = new Color(0, 0, 0, 0);
            prikazSidraZaBrodove[i].GetComponent<Renderer>().material.color = new Color(0, 0, 0, 0);
        }

        for (int i = 0; i < 9; i++)
        {
            zivotinje[i].GetComponent<Renderer>().material.color = new Color(0, 0, 0, 0);
        }

        for (int i = 0; i < 3; i++)
        {
            brodovi[i].GetComponent<Renderer>().material.color = new Color(0, 0, 0, 0);
        }

        for (int i = 0; i < 8; i++)
        {
            zvezdicaZaHint[i].GetComponent<Renderer>().material.color = new Color(0, 0, 0, 0);
            zvezdicaZaHintSkriveneLokacije[i].GetComponent<Renderer>().material.color = new Color(0, 0, 0, 0);
        }

        // The score and time texts are UI text colours rather than materials, so they are set
        // directly.
        textScore.color = new Color(0, 0, 0, 0);
        textTime.color = new Color(0, 0, 0, 0);

    }

}
