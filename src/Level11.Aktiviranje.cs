/*
 * Shows, hides and lays out the objects of one hidden-object level, and prepares the zoom and fade
 * animations. LevelAktiviraj turns on the level's scene from the current player's found and sought
 * flags, fills the found/total counters, and shows cheat circles when cheating is on.
 * LevelDeaktiviraj turns all of the level's objects and menus off and restores their sorting order
 * to 1. The zoom start methods reset the shared zoom timer and raise a flag, and the zoom end
 * methods copy the current positions into the zoomed coordinate arrays. LevelZatamni makes every
 * visual fully transparent black so that a fade-in driven by timeOfAnimationFadeIn can start from
 * nothing.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class Level11 : MonoBehaviour
{
    /// <summary>
    /// Works out, for each of the 40 item names, how wide its label may be drawn and how much it
    /// must shrink. The width is only an estimate: each character counts as PROSECNA_SIRINA_SLOVA
    /// pixels, whatever the letter. A null name would make the foreach throw, and an empty name
    /// gives width 0 and scale 1.
    /// </summary>
    public void PostaviSkaliranjeIspisaPredmeta()
    {
        for (int i = 0; i < 40; ++i)
        {
            float trenutnaSirinaIspisaPredmetaUPixelima = 0;
            string trenutniStringZaOdredjivanjeSirineSlova = imenaSvihPredmeta[i];
            foreach (char slovo in trenutniStringZaOdredjivanjeSirineSlova)
            {
                trenutnaSirinaIspisaPredmetaUPixelima += PROSECNA_SIRINA_SLOVA;
            }

            // Long names are capped at the available width and scaled down in proportion. For
            // example, if the average letter were 15 pixels and the limit 250, a 20-letter name
            // estimates 300 pixels, so it gets width 250 and scale 250 / 300 ≈ 0.83. A name that
            // fits keeps its estimated width and scale 1.
            if (trenutnaSirinaIspisaPredmetaUPixelima > SIRINA_ZA_ISPIS_IMENA_PREDMETA)
            {
                sirinaIspisaPredmetaUPixelima[i] = SIRINA_ZA_ISPIS_IMENA_PREDMETA;
                scaleIspisaPredmeta[i] = SIRINA_ZA_ISPIS_IMENA_PREDMETA / trenutnaSirinaIspisaPredmetaUPixelima;
            }
            else
            {
                sirinaIspisaPredmetaUPixelima[i] = trenutnaSirinaIspisaPredmetaUPixelima;
                scaleIspisaPredmeta[i] = 1.0f;
            }
        }
    }

    /// <summary>
    /// Starts zooming in the main scene: the shared zoom timer is reset so the animation runs from
    /// time zero, and the flag tells the animation code that zooming is in progress.
    /// </summary>
    public void PostaviPocetnuPozicjiuElemenataZumiranja()
    {
        timeOfAnimationZoomIn = 0;
        zumiranjeUkljuceno = true;
    }

    /// <summary>
    /// Finishes the main-scene zoom. Every current position is frozen into its zoomed coordinate
    /// array, the background centre is saved as the zoomed centre, the live centre is reset to 0,
    /// and the zoom flag is cleared.
    /// </summary>
    public void PostaviKrajnjuPozicjiuElemenataZumiranja()
    {
        timeOfAnimationZoomIn = 0;

        // Only items and points 0–29 belong to the main scene. The hidden location's 30–39 are
        // handled by PostaviKrajnjuPozicjiuElemenataZumiranjaSkrivenaLokacija.
        for (int i = 0; i < 30; ++i)
        {
            PREDMET_UVECAN_KOORDINATA_X[i] = aktuelnaPozicijaXPredmeta[i];
            PREDMET_UVECAN_KOORDINATA_Y[i] = aktuelnaPozicijaYPredmeta[i];
            POEN_UVECAN_KOORDINATA_X[i] = aktuelnaPozicijaXPoen[i];
            POEN_UVECAN_KOORDINATA_Y[i] = aktuelnaPozicijaYPoen[i];
        }

        PORT_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X = aktuelnaPozicijaXPortaDoSkrivenePozadine;
        PORT_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y = aktuelnaPozicijaYPortaDoSkrivenePozadine;

        for (int i = 0; i < 30; ++i)
        {
            ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[i] = trenutnaPozicijaXZvezdiceSkrivenePozadine[i];
            ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[i] = trenutnaPozicijaYZvezdiceSkrivenePozadine[i];
        }

        for (int i = 0; i < 10; ++i)
        {
            PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[i] =
            ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[i];
            PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[i] =
            ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[i];
        }

        // The point-star arrays are sized by BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU, so this
        // loop copies exactly that many entries.
        for (int i = 0; i < BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU; ++i)
        {
            ZVEZDICA_POEN_UVECAN_KOORDINATA_X[i] = aktuelnaPozicijaXZvezdicaPoen[i];
            ZVEZDICA_POEN_UVECAN_KOORDINATA_Y[i] = aktuelnaPozicijaYZvezdicaPoen[i];
        }

        for (int i = 0; i < 3; ++i)
        {
            SRCE_UVECAN_KOORDINATA_X[i] = aktuelnaPozicijaXSrca[i];
            SRCE_UVECAN_KOORDINATA_Y[i] = aktuelnaPozicijaYSrca[i];
            POEN_SRCE_UVECAN_KOORDINATA_X[i] = aktuelnaPozicijaXPoenSrce[i];
            POEN_SRCE_UVECAN_KOORDINATA_Y[i] = aktuelnaPozicijaYPoenSrce[i];
        }

        for (int i = 0; i < 600; ++i)
        {
            ZVEZDICA_POEN_SRCE_UVECAN_KOORDINATA_X[i] = aktuelnaPozicijaXZvezdicaPoenSrce[i];
            ZVEZDICA_POEN_SRCE_UVECAN_KOORDINATA_Y[i] = aktuelnaPozicijaYZvezdicaPoenSrce[i];
        }

        for (int i = 0; i < 3; ++i)
        {
            SIDRO_UVECAN_KOORDINATA_X[i] = aktuelnaPozicijaXSidra[i];
            SIDRO_UVECAN_KOORDINATA_Y[i] = aktuelnaPozicijaYSidra[i];
            POEN_SIDRO_UVECAN_KOORDINATA_X[i] = aktuelnaPozicijaXPoenSidro[i];
            POEN_SIDRO_UVECAN_KOORDINATA_Y[i] = aktuelnaPozicijaYPoenSidro[i];
        }

        for (int i = 0; i < 600; ++i)
        {
            ZVEZDICA_POEN_SIDRO_UVECAN_KOORDINATA_X[i] = aktuelnaPozicijaXZvezdicaPoenSidro[i];
            ZVEZDICA_POEN_SIDRO_UVECAN_KOORDINATA_Y[i] = aktuelnaPozicijaYZvezdicaPoenSidro[i];
        }

        // The centre is saved before it is zeroed. Reversing these two steps would store 0 as the
        // zoomed centre.
        pozadinaCentarXOsaUvecan = pozadinaCentarXOsa;
        pozadinaCentarYOsaUvecan = pozadinaCentarYOsa;

        pozadinaCentarXOsa = 0;
        pozadinaCentarYOsa = 0;

        zumiranjeUkljuceno = false;
    }

    /// <summary>
    /// Hidden-location version of the zoom start. It shares timeOfAnimationZoomIn with the main
    /// scene but raises its own flag.
    /// </summary>
    public void PostaviPocetnuPozicjiuElemenataZumiranjaSkrivenaLokacija()
    {
        timeOfAnimationZoomIn = 0;
        zumiranjeUkljucenoSkrivenaLokacija = true;
    }

    /// <summary>
    /// Hidden-location version of the zoom end. It freezes only items and points 30–39 and the
    /// hidden background centre, then clears the hidden-location zoom flag.
    /// </summary>
    public void PostaviKrajnjuPozicjiuElemenataZumiranjaSkrivenaLokacija()
    {
        timeOfAnimationZoomIn = 0;

        for (int i = 30; i < 40; ++i)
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
    /// Shows the level for the current player. cheatOn enables the cheat circles, and cheatOnSwitch
    /// must also be at least 2 for the hidden-background port's circle. Found/sought flags are read
    /// as 1 or 0, and the counters are rewritten from them, so calling this again after progress
    /// refreshes the display.
    /// </summary>
    public void LevelAktiviraj(bool cheatOn, int cheatOnSwitch)
    {
        textScore.transform.localPosition = new Vector3(-887.0f, 491.0f, 0.0f); // Pomeramo levo zbog odmicanja od zvezdice pause dugmeta, a visine od ivice za 17 piksela
        textTime.transform.localPosition = new Vector3(587.0f, 491.0f, 0.0f); // Pomeramo desno zbog odmicanja od zvezdice hint dugmeta, a visine od ivice za 17 piksela

        bool cheatOnTemp = cheatOn;
        int cheatOnSwitchTemp = cheatOnSwitch;

        pozadina.SetActive(true);

        // The port to the hidden background only appears while
        // DaLiPostojiSkriveniPredmetUSkrivenojPozadini reports true.
        if (DaLiPostojiSkriveniPredmetUSkrivenojPozadini() == true)
        {
            portDoSkrivenePozadine.SetActive(true); // aktiviramo port do skrivene pozadine
        }
        else
        {
            portDoSkrivenePozadine.SetActive(false); // deaktiviramo port do skrivene pozadine
        }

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
        zoomIn.SetActive(true);
        // Only the main-scene zoom button is shown on entry. The hidden-location zoom button stays
        // off.
        zoomInSkrivenaLokacija.SetActive(false);
        backToMainMenu.SetActive(true);
        albumZivotinja.SetActive(true);
        albumBrodova.SetActive(true);
        score.SetActive(true);
        time.SetActive(true);

        // Only items 0–29 are set up here. A found item is hidden, an unfound one is shown, and
        // the whole (predmetiCeli) version starts hidden in both cases.
        for (int i = 0; i < 30; ++i)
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
            
            krugZaVaranje[i].SetActive(false);
            // A cheat circle appears only when cheating is on and the item is sought but not yet
            // found. It also needs its index in one of the first six slots of
            // nizIndexaDaLiSeTraziDatiPredmet. For example, item 12 gets a circle only if one of
            // slots 0–5 holds 12.
            if (cheatOnTemp == true && currentPlayerDaLiSeTraziDatiPredmet[i] == 1 && currentPlayerDaLiJeNadjenDatiPredmet[i] == 0)
            {
                for (int j = 0; j < 6; ++j)
                {
                    if (nizIndexaDaLiSeTraziDatiPredmet[j] == i)
                    {
                        krugZaVaranje[i].SetActive(true);
                    }
                }
            }
        }

        for (int i = 0; i < 3; ++i)
        {
            krugZaVaranjeSidro[i].SetActive(false);
            if (cheatOnTemp == true && currentPlayerDaLiJeNadjenoDatoSidro[i] == 0)
            {
                krugZaVaranjeSidro[i].SetActive(true);
            }
        }

        // Unfound hearts are shown with their whole version hidden. Found hearts are not touched
        // here, so they keep whatever state they already have.
        for (int i = 0; i < 3; ++i) // svih 3 srca
        {
            if (currentPlayerDaLiJeNadjenoDatoSrce[i] == 0)
            {
                srce[i].SetActive(true);
                srceCelo[i].SetActive(false);
            }
        }

        for (int i = 0; i < 3; ++i)
        {
            krugZaVaranjeSrce[i].SetActive(false);
            if (cheatOnTemp == true && currentPlayerDaLiJeNadjenoDatoSrce[i] == 0)
            {
                krugZaVaranjeSrce[i].SetActive(true);
            }
        }

        // Anchors follow the same rule as hearts: unfound ones are shown and found ones are left
        // as they are.
        for (int i = 0; i < 3; ++i)
        {
            if (currentPlayerDaLiJeNadjenoDatoSidro[i] == 0)
            {
                sidro[i].SetActive(true);
                sidroCelo[i].SetActive(false);
            }
        }

        for (int i = 0; i < 3; ++i)
        {
            krugZaVaranjeSidro[i].SetActive(false);
            if (cheatOnTemp == true && currentPlayerDaLiJeNadjenoDatoSidro[i] == 0)
            {
                krugZaVaranjeSidro[i].SetActive(true);
            }
        }


        // The hint button is shown only once the hint charge has reached its full time.
        // PostaviTrenutnoVremePunjenjaHint sets it to full for a new game.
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

        for (int i = 0; i < 8; ++i)
        {
            zvezdicaZaHint[i].SetActive(false);
            zvezdicaZaHintSkriveneLokacije[i].SetActive(false);
        }

        // Counts all 40 items, hidden-location ones included, and writes found/total into counter
        // slot 2 with the localised separator. For example, 7 found of 20 shows as 7, the
        // separator, then 20.
        int brojNadjenihPredmetaUOvomLevelu = 0;
        for (int i = 0; i < 40; ++i)
        {
            if (currentPlayerDaLiJeNadjenDatiPredmet[i] == 1)
            {
                brojNadjenihPredmetaUOvomLevelu += 1;
            }
        }
        this.brojNadjenihPredmetaUOvomLevelu = brojNadjenihPredmetaUOvomLevelu;
        ispisPreostalogBrojaPredmeta[2].text = System.Convert.ToString(this.brojNadjenihPredmetaUOvomLevelu) + stringZaLokalizacijuPrikazaKoseCrteZaBrojPredmeta + System.Convert.ToString(UKUPAN_BROJ_PREDMETA_KOJI_SE_TRAZE);


        int brojNadjenihSrcaUOvomLevelu = 0;
        for (int i = 0; i < 3; ++i)
        {
            if (currentPlayerDaLiJeNadjenoDatoSrce[i] == 1)
            {
                brojNadjenihSrcaUOvomLevelu += 1;
            }
        }
        this.brojNadjenihSrcaUOvomLevelu = brojNadjenihSrcaUOvomLevelu;
        // The number of animated animals is set equal to the number of hearts found.
        this.brojAnimiranihZivotinjaUOvomLevelu = this.brojNadjenihSrcaUOvomLevelu;
        ispisPreostalogBrojaPredmeta[0].text = System.Convert.ToString(this.brojNadjenihSrcaUOvomLevelu) + stringZaLokalizacijuPrikazaKoseCrteZaBrojPredmeta + System.Convert.ToString(UKUPAN_BROJ_SRCA);


        int brojNadjenihSidraUOvomLevelu = 0;
        for (int i = 0; i < 3; ++i)
        {
            if (currentPlayerDaLiJeNadjenoDatoSidro[i] == 1)
            {
                brojNadjenihSidraUOvomLevelu += 1;
            }
        }
        this.brojNadjenihSidraUOvomLevelu = brojNadjenihSidraUOvomLevelu;
        ispisPreostalogBrojaPredmeta[3].text = System.Convert.ToString(this.brojNadjenihSidraUOvomLevelu) + stringZaLokalizacijuPrikazaKoseCrteZaBrojPredmeta + System.Convert.ToString(UKUPAN_BROJ_SIDRA);

        // Shows one ship-anchor icon for each anchor found. With 2 anchors found, icons 0 and 1
        // are turned on, and icon 2 is left in its current state.
        for (int i = 0; i < 3; ++i)
        {
            if(brojNadjenihSidraUOvomLevelu > i)
            {
                prikazSidraZaBrodove[i].SetActive(true);
            }
        }

        watchOutJeAktiviran = false;
    }

    /// <summary>
    /// For a new game the hint charge starts full, so the hint is available at once. For a
    /// continued game the stored charge is kept as it is.
    /// </summary>
    public void PostaviTrenutnoVremePunjenjaHint(bool nastavljaSePrethodnaIgra)
    {
        if (nastavljaSePrethodnaIgra == false)
        {
            trenutnoVremePunjenjaHint = UKUPNO_VREME_PUNJENJA_HINT;
        }
    }

    /// <summary>
    /// Hides every object, menu and album the level uses, in both the main scene and the hidden
    /// location. Renderers whose sorting order may have been raised are reset to 1, so the next
    /// activation starts from a known order.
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

        for (int i = 0; i < 30; ++i)
        {
            zvezdiceZaPortDoSkrivenePozadine[i].SetActive(false);
        }

        for (int i = 0; i < 10; ++i)
        {
            ppZvezdiceZaPortDoSkrivenePozadine[i].SetActive(false);
        }

        // All 40 items are hidden here, covering the 30–39 range that LevelAktiviraj does not set
        // up.
        for (int i = 0; i < 40; ++i)
        {
            predmeti[i].SetActive(false);
            predmeti[i].GetComponent<Renderer>().sortingOrder = 1;
            predmetiCeli[i].SetActive(false);
            predmetiCeli[i].GetComponent<Renderer>().sortingOrder = 1;
        }

        for (int i = 0; i < 40; ++i)
        {
            krugZaVaranje[i].SetActive(false);
        }

        for (int i = 0; i < 3; ++i)
        {
            srce[i].SetActive(false);
            srceCelo[i].SetActive(false);
        }

        for (int i = 0; i < 3; ++i)
        {
            krugZaVaranjeSrce[i].SetActive(false);
        }

        for (int i = 0; i < 9; ++i)
        {
            zivotinje[i].SetActive(false);
        }

        for (int i = 0; i < 3; ++i)
        {
            sidro[i].SetActive(false);
            sidroCelo[i].SetActive(false);
            prikazSidraZaBrodove[i].SetActive(false);
        }

        for (int i = 0; i < 3; ++i)
        {
            krugZaVaranjeSidro[i].SetActive(false);
        }

        for (int i = 0; i < 3; ++i)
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
        // Hint stars for both locations are hidden and returned to sorting order 1.
        for (int i = 0; i < 8; ++i)
        {
            zvezdicaZaHint[i].SetActive(false);
            zvezdicaZaHint[i].GetComponent<Renderer>().sortingOrder = 1;
            zvezdicaZaHintSkriveneLokacije[i].SetActive(false);
            zvezdicaZaHintSkriveneLokacije[i].GetComponent<Renderer>().sortingOrder = 1;
        }

        // Point displays for all 40 items, in both locations, are hidden and returned to sorting
        // order 1.
        for (int i = 0; i < 40; ++i)
        {
            prikazPoena[i].SetActive(false);
            prikazPoenaSkrivenaLokacija[i].SetActive(false);
            prikazPoena[i].GetComponent<Renderer>().sortingOrder = 1;
            prikazPoenaSkrivenaLokacija[i].GetComponent<Renderer>().sortingOrder = 1;
        }

        for (int i = 0; i < 3; ++i)
        {
            prikazPoenaSrce[i].SetActive(false);
            prikazPoenaSrce[i].GetComponent<Renderer>().sortingOrder = 1;
        }

        for (int i = 0; i < 3; ++i)
        {
            prikazPoenaSidro[i].SetActive(false);
            prikazPoenaSidro[i].GetComponent<Renderer>().sortingOrder = 1;
        }

        // The point-star loop uses the same BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU bound that
        // sizes the zoom copy arrays.
        for (int i = 0; i < BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU; ++i)
        {
            prikazZvezdicaPoen[i].SetActive(false);
            prikazZvezdicaPoenSkrivenaLokacija[i].SetActive(false);
        }

        for (int i = 0; i < 600; ++i)
        {
            prikazZvezdicaPoenSrce[i].SetActive(false);
        }

        for (int i = 0; i < 600; ++i)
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

        for (int i = 0; i < MAX_BROJ_ZVEZDICA_IZ_SCORE_LEVEL_COMPLETED; ++i)
        {
            zvezdicaScore[i].SetActive(false);
        }

        for (int i = 0; i < MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED; ++i)
        {
            zvezdicaTime[i].SetActive(false);
        }
        // The level-completed texts are emptied so that values from a previous completion do not
        // show on the next one.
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

        // The animal album is sized by UKUPAN_BROJ_SVIH_ZIVOTINJA, while the ship album below uses
        // a fixed 60 entries.
        for (int i = 0; i < UKUPAN_BROJ_SVIH_ZIVOTINJA; ++i)
        {
            zivotinjeAlbum[i].SetActive(false);
            zivotinjeAlbumSilueta[i].SetActive(false);
        }

        podlogaZaPrikazBrodova.SetActive(false);
        brodoviStrelicaPrevious.SetActive(false);
        brodoviStrelicaNext.SetActive(false);
        brodoviBack.SetActive(false);
        slikaZaIspisImenaBrodova.SetActive(false);

        for (int i = 0; i < 60; ++i)
        {
            brodoviAlbum[i].SetActive(false);
            brodoviAlbumSilueta[i].SetActive(false);
        }

        levelFinishedDobijenaSlikaPozadina.SetActive(false);
        levelFinishedDobijenaSlikaOK.SetActive(false);
        levelFinishedSlikaZaPrikazSlike.SetActive(false);
    }

    /// <summary>
    /// Restarts the fade-in timer. It is meant to be used together with LevelZatamni, so the fade
    /// starts from transparent at time zero.
    /// </summary>
    public void SetTimeOfAnimationFadeInToZero()
    {
        timeOfAnimationFadeIn = 0;
    }

    /// <summary>
    /// Sets every level visual to transparent black (all components 0), so a following fade-in can
    /// raise colour and alpha from zero. Sprites are changed through their renderer's material, UI
    /// Image children of slikaZaHint through Image.color, and Text elements through their own
    /// color.
    /// </summary>
    public void LevelZatamni()
    {
        pozadina.GetComponent<Renderer>().material.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
        podlogaZaHint.GetComponent<Renderer>().material.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
        hintHint.GetComponent<Renderer>().material.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
        podlogaZaImenaPredmeta.GetComponent<Renderer>().material.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
        zoomIn.GetComponent<Renderer>().material.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
        zoomInSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
        backToMainMenu.GetComponent<Renderer>().material.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
        albumZivotinja.GetComponent<Renderer>().material.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
        albumBrodova.GetComponent<Renderer>().material.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
        score.GetComponent<Renderer>().material.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
        time.GetComponent<Renderer>().material.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);

        portDoSkrivenePozadine.GetComponent<Renderer>().material.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
        krugZaVaranjePortaSkrivenePozadine.GetComponent<Renderer>().material.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);

        skrivenaPozadina.GetComponent<Renderer>().material.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
        okvirSkrivenePozadine.GetComponent<Renderer>().material.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
        for (int i = 0; i < 30; ++i)
        {
            zvezdiceZaPortDoSkrivenePozadine[i].GetComponent<Renderer>().material.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
        }
        for (int i = 0; i < 10; ++i)
        {
            ppZvezdiceZaPortDoSkrivenePozadine[i].GetComponent<Renderer>().material.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
        }
        // The children are gathered into the images field and not into a local variable, so the
        // array stays available after this method returns.
        images = slikaZaHint.GetComponentsInChildren<Image>();
        foreach (Image image in images)
        {
            image.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
        }

        // Only items 0–29 and their cheat circles are blacked out here, matching the range that
        // LevelAktiviraj shows.
        for (int i = 0; i < 30; ++i)
        {
            predmeti[i].GetComponent<Renderer>().material.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
            predmetiCeli[i].GetComponent<Renderer>().material.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
        }

        for (int i = 0; i < 30; ++i)
        {
            krugZaVaranje[i].GetComponent<Renderer>().material.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
        }

        for (int i = 0; i < 3; ++i)
        {
            krugZaVaranjeSrce[i].GetComponent<Renderer>().material.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
        }

        for (int i = 0; i < 3; ++i)
        {
            krugZaVaranjeSidro[i].GetComponent<Renderer>().material.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
        }


        // Six item-name labels and their backing panels, and four counter texts, are blacked out.
        // The counter slots 0, 2 and 3 written by LevelAktiviraj fall within these four.
        for (int i = 0; i < 6; ++i)
        {
            ispisPredmeta[i].color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
            podlogaZaPrikazPredmeta[i].GetComponent<Renderer>().material.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
        }

        for (int i = 0; i < 4; ++i)
        {
            ispisPreostalogBrojaPredmeta[i].color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
        }

        for (int i = 0; i < 3; ++i)
        {
            srce[i].GetComponent<Renderer>().material.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
            srceCelo[i].GetComponent<Renderer>().material.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
        }

        for (int i = 0; i < 3; ++i)
        {
            sidro[i].GetComponent<Renderer>().material.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
            sidroCelo[i].GetComponent<Renderer>().material.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
            prikazSidraZaBrodove[i].GetComponent<Renderer>().material.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
        }

        for (int i = 0; i < 9; ++i)
        {
            zivotinje[i].GetComponent<Renderer>().material.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
        }

        for (int i = 0; i < 3; ++i)
        {
            brodovi[i].GetComponent<Renderer>().material.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
        }

        for (int i = 0; i < 8; ++i)
        {
            zvezdicaZaHint[i].GetComponent<Renderer>().material.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
            zvezdicaZaHintSkriveneLokacije[i].GetComponent<Renderer>().material.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
        }

        // The score and time texts positioned in LevelAktiviraj are made transparent as well, so
        // they fade in with the rest of the level.
        textScore.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
        textTime.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
    }
}
