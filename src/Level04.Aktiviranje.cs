/*
 * Sets up, records and tears down the visible state of the Level04 scene, using arrays and flags
 * shared across the partial class. One step estimates how wide each item name will print and how
 * much to shrink it. Another pair of steps starts and finishes a zoom: the start resets the
 * animation timer and raises a flag, and the finish saves the current positions as the new
 * enlarged baseline. LevelAktiviraj shows the level's objects based on the current player's found
 * flags and the cheat settings, and fills in the found/total counters. LevelDeaktiviraj hides
 * everything and resets sorting orders, and LevelZatamni sets the level's colours to fully
 * transparent black, from where a fade can start.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public partial class Level04 : MonoBehaviour
{
    ////--------------------------- RAD SA SKALIRANJEM I ISPISOM PREDMETA

    ////---------------------- funkcije za skaliranje i ispis predmeta

    public void PostaviSkaliranjeIspisaPredmeta()                                                                                   // ova funkcija nece morati racunati za zoomInSkrivenaLokacija jer u svakom slucaju nema pomeranja slika jer je u pitanju samo jedan predeljak za iscrtavanje pa se ova funkcija zove samo u data.cs u PostaviVrednostiPreuzetogLevela
    {
        // Estimates a label width for each of the 40 item names as character count times
        // PROSECNA_SIRINA_SLOVA. Every character counts the same, whatever glyph it is. For
        // example, with an average of 20 px per letter, a 30-character name gives 600 px, which is
        // over the cap, so the width is stored as 420 and the scale as 420/600 = 0.7.
        for(int i = 0; i < 40; i++)
        {
            // Reset for every name so widths don't add up across items. An empty name leaves 0
            // here and ends with scale 1. A null entry in imenaSvihPredmeta would throw in the
            // foreach.
            float sirinaIspisa = 0f;
            foreach(char c in imenaSvihPredmeta[i])
            {
                sirinaIspisa += PROSECNA_SIRINA_SLOVA;
            }
            // The cap is strictly greater than 420, so a name measuring exactly 420 px keeps scale
            // 1. Above the cap, the stored width is clamped and the scale is the ratio that brings
            // the text back to 420.
            if(sirinaIspisa > 420f)
            {
                sirinaIspisaPredmetaUPixelima[i] = 420f;
                scaleIspisaPredmeta[i] = 420f/sirinaIspisa;
            }
            else
            {
                sirinaIspisaPredmetaUPixelima[i] = sirinaIspisa;
                scaleIspisaPredmeta[i] = 1f;
            }
        }
    }

    ////---------------------- pocetna i krajnja pozicija za animacije zoom in

    public void PostaviPocetnuPozicjiuElemenataZumiranja()                                                                          // ovu cu zvati iz Update-a ako je zoomInAktiviran == true, i ovde cu postaviti timeOfAnimationZoomIn opet na 0 i postaviti zumiranjeUkljuceno na true
    {
        // Starts the zoom on the main location by restarting the shared animation timer and
        // raising the flag that marks the zoom as running.
        timeOfAnimationZoomIn = 0f;
        zumiranjeUkljuceno = true;

    }

    /// <summary>
    /// Called when the main-location zoom ends. It restarts the timer and copies every current
    /// animated position into the *_UVECAN_* arrays, so those arrays hold the enlarged layout as
    /// the new reference.
    /// </summary>
    public void PostaviKrajnjuPozicjiuElemenataZumiranja()                                                                          // ovu cu zvati iz Update-a kad se zavrsi animacija na time of animation zoom in, i ovde cu postaviti timeOfAnimationZoomIn opet na 0
    {
        timeOfAnimationZoomIn = 0f;
        // Only item slots 0–29 are copied here. Slots 30–39 belong to the hidden location and are
        // handled by PostaviKrajnjuPozicjiuElemenataZumiranjaSkrivenaLokacija.
        for(int i = 0; i < 30; i++)
        {
            PREDMET_UVECAN_KOORDINATA_X[i] = aktuelnaPozicijaXPredmeta[i];
            PREDMET_UVECAN_KOORDINATA_Y[i] = aktuelnaPozicijaYPredmeta[i];
            POEN_UVECAN_KOORDINATA_X[i] = aktuelnaPozicijaXPoen[i];
            POEN_UVECAN_KOORDINATA_Y[i] = aktuelnaPozicijaYPoen[i];
        }
        // The port to the hidden background is a single object, so its position is copied without
        // a loop. Its 30 stars and the 10 pp stars follow.
        PORT_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X = aktuelnaPozicijaXPortaDoSkrivenePozadine;
        PORT_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y = aktuelnaPozicijaYPortaDoSkrivenePozadine;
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
        // All 4000 point-star slots are copied, whether or not they are currently in use.
        for(int i = 0; i < 4000; i++)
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
        // The background centre must be copied into the Uvecan fields before it is zeroed. If the
        // order were reversed, the saved enlarged centre would always be 0.
        pozadinaCentarXOsaUvecan = pozadinaCentarXOsa;
        pozadinaCentarYOsaUvecan = pozadinaCentarYOsa;
        pozadinaCentarXOsa = 0f;
        pozadinaCentarYOsa = 0f;
        // Lowering the flag marks the zoom as finished. The timer is already back at 0 for the
        // next zoom.
        zumiranjeUkljuceno = false;
    }

    /// <summary>
    /// Hidden-location counterpart of the zoom start. It shares timeOfAnimationZoomIn with the main
    /// zoom but raises its own flag.
    /// </summary>
    public void PostaviPocetnuPozicjiuElemenataZumiranjaSkrivenaLokacija()                                                          // ovu cu zvati iz Update-a ako je zoomInAktiviranSkrivenaLokacija == true, i ovde cu postaviti timeOfAnimationZoomIn opet na 0 i postaviti zumiranjeUkljucenoSkrivenaLokacija na true
    {
        timeOfAnimationZoomIn = 0f;
        zumiranjeUkljucenoSkrivenaLokacija = true;
    }

    /// <summary>
    /// Called when the hidden-location zoom ends. It restarts the shared timer and saves the
    /// enlarged layout only for the hidden location's elements.
    /// </summary>
    public void PostaviKrajnjuPozicjiuElemenataZumiranjaSkrivenaLokacija()                                                          // ovu cu zvati iz Update-a kad se zavrsi animacija na time of animation zoom in, i ovde cu postaviti timeOfAnimationZoomIn opet na 0
    {
        timeOfAnimationZoomIn = 0f;
        // Copies only item and point slots 30–39, the ones drawn in the hidden location.
        for(int i = 30; i < 40; i++)
        {
            PREDMET_UVECAN_KOORDINATA_X[i] = aktuelnaPozicijaXPredmeta[i];
            PREDMET_UVECAN_KOORDINATA_Y[i] = aktuelnaPozicijaYPredmeta[i];
            POEN_UVECAN_KOORDINATA_X[i] = aktuelnaPozicijaXPoen[i];
            POEN_UVECAN_KOORDINATA_Y[i] = aktuelnaPozicijaYPoen[i];
        }
        // ostale pozicije elemenata se nece pomerati
        skrivenaPozadinaCentarXOsaUvecan = skrivenaPozadinaCentarXOsa;
        // As in the main version, the hidden background centre is saved before it is reset to 0.
        skrivenaPozadinaCentarYOsaUvecan = skrivenaPozadinaCentarYOsa;
        skrivenaPozadinaCentarXOsa = 0f;
        skrivenaPozadinaCentarYOsa = 0f;
        // Clears the hidden-location zoom flag, leaving the main zoom flag unchanged.
        zumiranjeUkljucenoSkrivenaLokacija = false;
    }

    //---------------------- ukljuci sve predmete uz ova dopunska rasporedjivanja na pocetku

    public void LevelAktiviraj(bool cheatOn, int cheatOnSwitch)
    {
        // Pins the score and time texts to fixed local HUD positions each time the level is
        // activated.
        textScore.transform.localPosition = new Vector3(-887f, 491f, 0);
        textTime.transform.localPosition = new Vector3(587f, 491f, 0);
        // Local copies of the parameters. The port cheat check below reads cheatOn itself, which
        // has the same value.
        bool cheatOnPromenljivaLokalna = cheatOn;
        int cheatOnSwitchPromenljivaLokalna = cheatOnSwitch;
        pozadina.SetActive(true);
        // The port is shown only when DaLiPostojiSkriveniPredmetUSkrivenojPozadini returns true;
        // otherwise it is explicitly hidden.
        if(DaLiPostojiSkriveniPredmetUSkrivenojPozadini() == true)
        {
            portDoSkrivenePozadine.SetActive(true);
        }
        else
        {
            portDoSkrivenePozadine.SetActive(false);
        }
        // The port's cheat circle needs both cheat mode and a cheat switch level of at least 2.
        // Switch 1 shows only the item, heart and anchor circles.
        if(cheatOn == true && cheatOnSwitchPromenljivaLokalna >= 2)
        {
            krugZaVaranjePortaSkrivenePozadine.SetActive(true);
        }
        else
        {
            krugZaVaranjePortaSkrivenePozadine.SetActive(false);
        }
        podlogaZaHint.SetActive(true);
        slikaZaHint.SetActive(true);                                                                                        // mora i kad se nastavlja sa level not completed i sa relaxed mode iz izracunavanja distanci
        podlogaZaImenaPredmeta.SetActive(true);
        // On entry the main zoom button is shown and the hidden-location zoom button is hidden.
        zoomIn.SetActive(true);
        zoomInSkrivenaLokacija.SetActive(false);
        backToMainMenu.SetActive(true);
        albumZivotinja.SetActive(true);
        albumBrodova.SetActive(true);
        score.SetActive(true);
        time.SetActive(true);
        // Only the first 30 items, those of the main location, are activated here. Found items are
        // hidden, unfound ones are shown, and the whole-item version stays hidden in both cases.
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
            // Each cheat circle is turned off first, so a circle left on from an earlier state is
            // cleared unless the cheat conditions below hold again.
            krugZaVaranje[i].SetActive(false);
            // A circle appears only for an item that is being searched for and not yet found, and
            // only if its index is among the first 6 entries of nizIndexaDaLiSeTraziDatiPredmet.
            // For example, item 12 gets a circle in cheat mode only if one of entries 0–5 equals
            // 12. If the index appears twice, the circle is simply turned on again.
            if(cheatOnPromenljivaLokalna == true && currentPlayerDaLiSeTraziDatiPredmet[i] == 1 && currentPlayerDaLiJeNadjenDatiPredmet[i] == 0)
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
        // In cheat mode, each unfound anchor gets its circle. Circles of found anchors stay off.
        for(int i = 0; i < 3; i++)
        {
            krugZaVaranjeSidro[i].SetActive(false);
            if(cheatOnPromenljivaLokalna == true && currentPlayerDaLiJeNadjenoDatoSidro[i] == 0)
            {
                krugZaVaranjeSidro[i].SetActive(true);
            }
        }
        // Only unfound hearts are activated, with their whole version hidden. Found hearts are not
        // touched by this loop.
        for(int i = 0; i < 3; i++)
        {
            if(currentPlayerDaLiJeNadjenoDatoSrce[i] == 0)
            {
                srce[i].SetActive(true);
                srceCelo[i].SetActive(false);
            }
        }
        // Heart cheat circles follow the same rule as the anchor circles: on only in cheat mode
        // and only for unfound hearts.
        for(int i = 0; i < 3; i++)
        {
            krugZaVaranjeSrce[i].SetActive(false);
            if(cheatOnPromenljivaLokalna == true && currentPlayerDaLiJeNadjenoDatoSrce[i] == 0)
            {
                krugZaVaranjeSrce[i].SetActive(true);
            }
        }
        // Unfound anchors are shown and their whole versions hidden. Found anchors are left as
        // they are.
        for(int i = 0; i < 3; i++)
        {
            if(currentPlayerDaLiJeNadjenoDatoSidro[i] == 0)
            {
                sidro[i].SetActive(true);
                sidroCelo[i].SetActive(false);
            }
        }
        for(int i = 0; i < 3; i++)
        {
            krugZaVaranjeSidro[i].SetActive(false);
            if(cheatOnPromenljivaLokalna == true && currentPlayerDaLiJeNadjenoDatoSidro[i] == 0)
            {
                krugZaVaranjeSidro[i].SetActive(true);
            }
        }
        // The hint indicator is shown once the charge time has reached the full charge time. A
        // fresh game meets this condition through PostaviTrenutnoVremePunjenjaHint.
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
        // All 8 hint stars for both the main and the hidden location start hidden.
        for(int i = 0; i < 8; i++)
        {
            zvezdicaZaHint[i].SetActive(false);
            zvezdicaZaHintSkriveneLokacije[i].SetActive(false);
        }
        // This count covers all 40 slots, including the hidden location's 30–39, while the
        // activation loop above covers only 30.
        int brojNadjenihPredmeta = 0;
        for(int i = 0; i < 40; i++)
        {
            if(currentPlayerDaLiJeNadjenDatiPredmet[i] == 1)
            {
                brojNadjenihPredmeta++;
            }
        }
        // Stored in a field so the counter shown below and other code read the same found count.
        brojNadjenihPredmetaUOvomLevelu = brojNadjenihPredmeta;
        // The counter shows found, then the localized separator, then the total. For example, 5
        // found out of 15 gives "5", the separator and "15". Slot 2 holds items, 0 holds hearts
        // and 3 holds anchors. Slot 1 is not written here.
        ispisPreostalogBrojaPredmeta[2].text = System.Convert.ToString(brojNadjenihPredmetaUOvomLevelu) + stringZaLokalizacijuPrikazaKoseCrteZaBrojPredmeta + System.Convert.ToString(UKUPAN_BROJ_PREDMETA_KOJI_SE_TRAZE);
        // Counts found hearts out of the fixed 3.
        int brojNadjenihSrca = 0;
        for(int i = 0; i < 3; i++)
        {
            if(currentPlayerDaLiJeNadjenoDatoSrce[i] == 1)
            {
                brojNadjenihSrca++;
            }
        }
        brojNadjenihSrcaUOvomLevelu = brojNadjenihSrca;
        // The number of animated animals is set equal to the number of found hearts, so each found
        // heart stands for one animal.
        brojAnimiranihZivotinjaUOvomLevelu = brojNadjenihSrcaUOvomLevelu;
        // Heart counter, for example "2", the separator and "3" when two of the three hearts are
        // found.
        ispisPreostalogBrojaPredmeta[0].text = System.Convert.ToString(brojNadjenihSrcaUOvomLevelu) + stringZaLokalizacijuPrikazaKoseCrteZaBrojPredmeta + System.Convert.ToString(3);
        int brojNadjenihSidra = 0;
        for(int i = 0; i < 3; i++)
        {
            if(currentPlayerDaLiJeNadjenoDatoSidro[i] == 1)
            {
                brojNadjenihSidra++;
            }
        }
        brojNadjenihSidraUOvomLevelu = brojNadjenihSidra;
        // Anchor counter in slot 3, built the same way with a fixed total of 3.
        ispisPreostalogBrojaPredmeta[3].text = System.Convert.ToString(brojNadjenihSidraUOvomLevelu) + stringZaLokalizacijuPrikazaKoseCrteZaBrojPredmeta + System.Convert.ToString(3);
        // Shows one anchor icon per found anchor, starting from slot 0. With 2 anchors found,
        // icons 0 and 1 are activated and icon 2 is not touched.
        for(int i = 0; i < 3; i++)
        {
            if(brojNadjenihSidraUOvomLevelu > i)
            {
                prikazSidraZaBrodove[i].SetActive(true);
            }
        }

        // Clears the watch-out state so it does not carry over into the newly activated level.
        watchOutJeAktiviran = false;
    }

    //---------------------- postavi trenutno vreme punjenja hinta

    public void PostaviTrenutnoVremePunjenjaHint(bool nastavljaSePrethodnaIgra)
    {
        // A new game starts with the hint fully charged. A continued game keeps whatever charge
        // time is already stored.
        if(nastavljaSePrethodnaIgra == false)
        {
            trenutnoVremePunjenjaHint = UKUPNO_VREME_PUNJENJA_HINT;
        }
    }

    //---------------------- ugasi sve elemente level-a
    public void LevelDeaktiviraj()
    {
        // Hides every level object, including those of the hidden location and all pop-up menus,
        // so nothing from this level stays visible.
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
            // Hides all 30 stars and the 10 pp stars around the port to the hidden background.
            zvezdiceZaPortDoSkrivenePozadine[i].SetActive(false);
        }
        for(int i = 0; i < 10; i++)
        {
            ppZvezdiceZaPortDoSkrivenePozadine[i].SetActive(false);
        }
        for(int i = 0; i < 40; i++)                                                                                                                                                                                                                                                                                       // namestio order in layers na 1 kao default u slucaju ako je bio menjan zbog animacije padanja poena
        {
            predmeti[i].SetActive(false);                                                                                                                                                                                                                                                                                          // ovde cu cak gasiti i niz objekta koji nisu setovani u level controller
            // The sorting order is reset to 1 together with the deactivation, so an object raised
            // above others for the falling-points animation starts at the default layer next time.
            predmeti[i].GetComponent<Renderer>().sortingOrder = 1;
            predmetiCeli[i].SetActive(false);
            predmetiCeli[i].GetComponent<Renderer>().sortingOrder = 1;
        }
        // All 40 cheat circles are hidden here, although LevelAktiviraj handles only the first 30.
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
        // Hides the 9 animal objects and, below, the anchors, ship anchor icons, anchor circles
        // and the 3 ships.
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
        // Hides the 6 backgrounds for the item name labels.
        for(int i = 0; i < 6; i++)
        {
            podlogaZaPrikazPredmeta[i].SetActive(false);
        }
        slikaZaIspisPredmeta.SetActive(false);
        slikaZaIspisPredmetaKadaPadaju.SetActive(false);
        slikaZaIspisPreostalogBrojaPredmeta.SetActive(false);
        slikaZaOstaleTextoveULevelu.SetActive(false);
        slikaZaHint.SetActive(false);
        for(int i = 0; i < 8; i++)                                                              // namestio order in layers na 1 kao default u slucaju ako je bio menjan zbog animacije padanja poena
        {
            zvezdicaZaHint[i].SetActive(false);
            zvezdicaZaHint[i].GetComponent<Renderer>().sortingOrder = 1;
            zvezdicaZaHintSkriveneLokacije[i].SetActive(false);
            zvezdicaZaHintSkriveneLokacije[i].GetComponent<Renderer>().sortingOrder = 1;
        }
        for(int i = 0; i < 40; i++)                                                                                                                                                                                                                                                                       // namestio order in layers na 1 kao default u slucaju ako je bio menjan zbog animacije padanja poena
        {
            prikazPoena[i].SetActive(false);
            prikazPoenaSkrivenaLokacija[i].SetActive(false);
            // The point displays for both locations get their sorting order reset to 1, as the
            // items do.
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
        // All 4000 point-star slots for both locations are hidden, along with the 600 star slots
        // each for hearts and anchors.
        for(int i = 0; i < 4000; i++)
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
        // Hides every variant of the leave, time's up, level finished, watch out and relaxed mode
        // pop-ups, main and hidden-location versions alike.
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
        // These loop bounds come from constants rather than literals, so the score and time star
        // counts follow MAX_BROJ_ZVEZDICA_IZ_SCORE_LEVEL_COMPLETED and
        // MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED.
        for(int i = 0; i < MAX_BROJ_ZVEZDICA_IZ_SCORE_LEVEL_COMPLETED; i++)
        {
            zvezdicaScore[i].SetActive(false);
        }
        for(int i = 0; i < MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED; i++)
        {
            zvezdicaTime[i].SetActive(false);
        }
        // Empties the level-completed texts so the next result screen does not show old numbers.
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
        // Hides every animal in the album, both picture and silhouette, for all
        // UKUPAN_BROJ_SVIH_ZIVOTINJA entries. The ship album below does the same for 60 entries.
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
        for(int i = 0; i < 60; i++)
        {
            brodoviAlbum[i].SetActive(false);
            brodoviAlbumSilueta[i].SetActive(false);
        }
        // Closes the reward picture screen of the finished level.
        levelFinishedDobijenaSlikaPozadina.SetActive(false);
        levelFinishedDobijenaSlikaOK.SetActive(false);
        levelFinishedSlikaZaPrikazSlike.SetActive(false);
    }

    //---------------------- level aktiviranje, level zatamnjivanje i level deaktiviranje - promene alphe pozadina

    public void SetTimeOfAnimationFadeInToZero()
    {
        // Restarts the fade-in timer. It is kept separate from LevelZatamni so the timer can be
        // reset without touching any colours.
        timeOfAnimationFadeIn = 0f;
    }

    /// <summary>
    /// Sets every level renderer, UI image and text to black with alpha 0, so the level is fully
    /// transparent until something raises the colours again.
    /// </summary>
    public void LevelZatamni()
    {
        pozadina.GetComponent<Renderer>().material.color = new Color(0f,0f,0f,0f);
        podlogaZaHint.GetComponent<Renderer>().material.color = new Color(0f,0f,0f,0f);
        hintHint.GetComponent<Renderer>().material.color = new Color(0f,0f,0f,0f);
        podlogaZaImenaPredmeta.GetComponent<Renderer>().material.color = new Color(0f,0f,0f,0f);
        zoomIn.GetComponent<Renderer>().material.color = new Color(0f,0f,0f,0f);
        zoomInSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(0f,0f,0f,0f);
        backToMainMenu.GetComponent<Renderer>().material.color = new Color(0f,0f,0f,0f);
        albumZivotinja.GetComponent<Renderer>().material.color = new Color(0f,0f,0f,0f);
        albumBrodova.GetComponent<Renderer>().material.color = new Color(0f,0f,0f,0f);
        score.GetComponent<Renderer>().material.color = new Color(0f,0f,0f,0f);
        time.GetComponent<Renderer>().material.color = new Color(0f,0f,0f,0f);
        portDoSkrivenePozadine.GetComponent<Renderer>().material.color = new Color(0f,0f,0f,0f);
        krugZaVaranjePortaSkrivenePozadine.GetComponent<Renderer>().material.color = new Color(0f,0f,0f,0f);
        skrivenaPozadina.GetComponent<Renderer>().material.color = new Color(0f,0f,0f,0f);
        okvirSkrivenePozadine.GetComponent<Renderer>().material.color = new Color(0f,0f,0f,0f);
        for(int i = 0; i < 30; i++)
        {
            zvezdiceZaPortDoSkrivenePozadine[i].GetComponent<Renderer>().material.color = new Color(0f,0f,0f,0f);
        }
        for(int i = 0; i < 10; i++)
        {
            ppZvezdiceZaPortDoSkrivenePozadine[i].GetComponent<Renderer>().material.color = new Color(0f,0f,0f,0f);
        }
        // The images field is refilled from slikaZaHint on every call. GetComponentsInChildren
        // without arguments skips inactive children, so a child that is inactive at this moment
        // keeps its previous colour.
        images = slikaZaHint.GetComponentsInChildren<Image>();
        foreach(Image imageChild in images)
        {
            imageChild.color = new Color(0f,0f,0f,0f);
        }
        // Only the main location's 30 items and their whole versions are made transparent here.
        for(int i = 0; i < 30; i++)
        {
            predmeti[i].GetComponent<Renderer>().material.color = new Color(0f,0f,0f,0f);
            predmetiCeli[i].GetComponent<Renderer>().material.color = new Color(0f,0f,0f,0f);
        }
        // Only the first 30 item cheat circles are made transparent, matching the range
        // LevelAktiviraj handles.
        for(int i = 0; i < 30; i++)
        {
            krugZaVaranje[i].GetComponent<Renderer>().material.color = new Color(0f,0f,0f,0f);
        }
        for(int i = 0; i < 3; i++)
        {
            krugZaVaranjeSrce[i].GetComponent<Renderer>().material.color = new Color(0f,0f,0f,0f);
        }
        for(int i = 0; i < 3; i++)
        {
            krugZaVaranjeSidro[i].GetComponent<Renderer>().material.color = new Color(0f,0f,0f,0f);
        }
        // Makes the 6 item name texts and their backgrounds transparent.
        for(int i = 0; i < 6; i++)
        {
            ispisPredmeta[i].color = new Color(0f,0f,0f,0f);
            podlogaZaPrikazPredmeta[i].GetComponent<Renderer>().material.color = new Color(0f,0f,0f,0f);
        }
        // All four counter texts are made transparent, including slot 1, which LevelAktiviraj does
        // not write.
        for(int i = 0; i < 4; i++)
        {
            ispisPreostalogBrojaPredmeta[i].color = new Color(0f,0f,0f,0f);
        }
        for(int i = 0; i < 3; i++)
        {
            srce[i].GetComponent<Renderer>().material.color = new Color(0f,0f,0f,0f);
            srceCelo[i].GetComponent<Renderer>().material.color = new Color(0f,0f,0f,0f);
        }
        for(int i = 0; i < 3; i++)
        {
            sidro[i].GetComponent<Renderer>().material.color = new Color(0f,0f,0f,0f);
            sidroCelo[i].GetComponent<Renderer>().material.color = new Color(0f,0f,0f,0f);
            prikazSidraZaBrodove[i].GetComponent<Renderer>().material.color = new Color(0f,0f,0f,0f);
        }
        for(int i = 0; i < 9; i++)
        {
            zivotinje[i].GetComponent<Renderer>().material.color = new Color(0f,0f,0f,0f);
        }
        for(int i = 0; i < 3; i++)
        {
            brodovi[i].GetComponent<Renderer>().material.color = new Color(0f,0f,0f,0f);
        }
        for(int i = 0; i < 8; i++)
        {
            zvezdicaZaHint[i].GetComponent<Renderer>().material.color = new Color(0f,0f,0f,0f);
            zvezdicaZaHintSkriveneLokacije[i].GetComponent<Renderer>().material.color = new Color(0f,0f,0f,0f);
        }
        // The score and time texts are included as well, so the whole HUD is transparent together
        // with the scene.
        textScore.color = new Color(0f,0f,0f,0f);
        textTime.color = new Color(0f,0f,0f,0f);
    }
}
