/*
 * Shows, hides and prepares the on-screen objects of level seven, and keeps the zoom and text-size
 * bookkeeping that the rest of the partial class reads. LevelAktiviraj turns objects on from the
 * current player's found and searched flags, counts found items, hearts and anchors into the HUD
 * texts, and decides which cheat circles appear. LevelDeaktiviraj turns the level's objects off
 * for both locations and resets sorting orders and result texts. LevelZatamni gives every listed
 * renderer, image and text a fully transparent colour, and SetTimeOfAnimationFadeInToZero resets
 * the fade timer. Each zoom pair first raises a flag and restarts the shared zoom timer, then
 * later copies current positions and background centres into the enlarged-view fields and lowers
 * the flag.
 */
using System;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public partial class Level07 : MonoBehaviour
{
    //++++ METODE KOJE NISU CORE ++++

    public void PostaviSkaliranjeIspisaPredmeta()
    {
        // Covers all 40 names, including indices 30 to 39 that the hidden location uses. The width
        // is only an estimate: every character adds the same PROSECNA_SIRINA_SLOVA, so real glyph
        // shapes play no part.
        for (int i = 0; i < 40; ++i)
        {

            float ukupnaSirina = 0.0f;

            // Every entry of imenaSvihPredmeta must be non-null, since a foreach over a null
            // string throws.
            var trenutniString = imenaSvihPredmeta[i];
            foreach (var karakter in trenutniString)
            {
                ukupnaSirina = ukupnaSirina + PROSECNA_SIRINA_SLOVA;
            }

            // Names estimated wider than 420 pixels are shrunk to fit: the stored width is capped
            // at 420 and the scale is the ratio that brings the estimate down to it. For example,
            // with a per-letter width of 20, a 30-character name sums to 600, so the width becomes
            // 420 and the scale 420 / 600 = 0.7; a 10-character name sums to 200 and keeps scale
            // 1.
            if (ukupnaSirina > 420.0f)
            {
                sirinaIspisaPredmetaUPixelima[i] = 420.0f;
                scaleIspisaPredmeta[i] = 420.0f / ukupnaSirina;
            }
            else
            {
                sirinaIspisaPredmetaUPixelima[i] = ukupnaSirina;
                scaleIspisaPredmeta[i] = 1.0f;
            }
        }
    }

    /// <summary>
    /// Starts a zoom on the main background: the shared zoom timer restarts from zero and
    /// zumiranjeUkljuceno marks the zoom as running. Nothing is copied here; positions are taken
    /// later by PostaviKrajnjuPozicjiuElemenataZumiranja.
    /// </summary>
    public void PostaviPocetnuPozicjiuElemenataZumiranja()
    {
        timeOfAnimationZoomIn = 0.0f;
        zumiranjeUkljuceno = true;
    }

    /// <summary>
    /// Ends the main-background zoom by snapshotting where each zoomable element currently sits
    /// into the UVECAN fields, then lowering the flag that PostaviPocetnuPozicjiuElemenataZumiranja
    /// raised. The timer is restarted here too, so both ends of the zoom leave it at zero.
    /// </summary>
    public void PostaviKrajnjuPozicjiuElemenataZumiranja()
    {
        timeOfAnimationZoomIn = 0.0f;

        //osvezavamo pozicije u elementima koji ce se prikazati uvecano prilikom zumiranja
        for (int i = 0; i < 30; ++i)//ovde da se nalazi sve osim ono sto za eobom i for petljama su zasebne pozicije elemenata
        {
            // Only items 0 to 29 are copied; items 30 to 39 belong to the hidden location and are
            // copied by the SkrivenaLokacija variant.
            PREDMET_UVECAN_KOORDINATA_X[i] = aktuelnaPozicijaXPredmeta[i];
            PREDMET_UVECAN_KOORDINATA_Y[i] = aktuelnaPozicijaYPredmeta[i];

            POEN_UVECAN_KOORDINATA_X[i] = aktuelnaPozicijaXPoen[i];
            POEN_UVECAN_KOORDINATA_Y[i] = aktuelnaPozicijaYPoen[i];

        }

        PORT_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X = aktuelnaPozicijaXPortaDoSkrivenePozadine;
        PORT_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y = aktuelnaPozicijaYPortaDoSkrivenePozadine;

        // The loop bounds of 30 port stars and 10 pp stars are the same counts LevelDeaktiviraj
        // uses when hiding these stars.
        for (int i = 0; i < 30; ++i)
        {
            ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[i] = trenutnaPozicijaXZvezdiceSkrivenePozadine[i];
            ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[i] = trenutnaPozicijaYZvezdiceSkrivenePozadine[i];
        }

        for (int i = 0; i < 10; ++i)
        {
            PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[i] = ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[i];
            PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[i] = ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[i];
        }

        // Point stars run to BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU, the same bound
        // LevelDeaktiviraj uses for prikazZvezdicaPoen.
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

        // 600 entries for the heart point stars, matching the 600-long loop over
        // prikazZvezdicaPoenSrce in LevelDeaktiviraj; the anchor stars below use the same count.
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


        // The current background centre is saved as the enlarged centre first and only then
        // zeroed; doing the two steps the other way round would store zero and lose the offset.
        pozadinaCentarXOsaUvecan = pozadinaCentarXOsa;
        pozadinaCentarYOsaUvecan = pozadinaCentarYOsa;

        pozadinaCentarXOsa = 0f;
        pozadinaCentarYOsa = 0f;


        // Lowered last, once every snapshot above has been written.
        zumiranjeUkljuceno = false;
    }

    /// <summary>
    /// Hidden-location counterpart of PostaviPocetnuPozicjiuElemenataZumiranja: it shares
    /// timeOfAnimationZoomIn with the main zoom but raises its own flag,
    /// zumiranjeUkljucenoSkrivenaLokacija.
    /// </summary>
    public void PostaviPocetnuPozicjiuElemenataZumiranjaSkrivenaLokacija()
    {
        timeOfAnimationZoomIn = 0.0f;
        zumiranjeUkljucenoSkrivenaLokacija = true;
    }

    /// <summary>
    /// Hidden-location counterpart of the main snapshot, limited to items 30 to 39 and the hidden
    /// background centre; stars, hearts and anchors are not copied by this method.
    /// </summary>
    public void PostaviKrajnjuPozicjiuElemenataZumiranjaSkrivenaLokacija()
    {
        timeOfAnimationZoomIn = 0.0f;

        //osvezavamo pozicije u elementima koji ce se prikazati uvecano prilikom zumiranja
        for (int i = 30; i < 40; ++i)//ovde da se nalazi sve osim ono sto za eobom i for petljama su zasebne pozicije elemenata
        {
            PREDMET_UVECAN_KOORDINATA_X[i] = aktuelnaPozicijaXPredmeta[i];
            PREDMET_UVECAN_KOORDINATA_Y[i] = aktuelnaPozicijaYPredmeta[i];

            POEN_UVECAN_KOORDINATA_X[i] = aktuelnaPozicijaXPoen[i];
            POEN_UVECAN_KOORDINATA_Y[i] = aktuelnaPozicijaYPoen[i];
        }


        // Same save-then-zero order as the main zoom, applied to the skrivenaPozadinaCentar
        // values.
        skrivenaPozadinaCentarXOsaUvecan = skrivenaPozadinaCentarXOsa;
        skrivenaPozadinaCentarYOsaUvecan = skrivenaPozadinaCentarYOsa;


        skrivenaPozadinaCentarXOsa = 0.0f;
        skrivenaPozadinaCentarYOsa = 0.0f;

        zumiranjeUkljucenoSkrivenaLokacija = false;
    }

    /// <summary>
    /// Builds the level's starting screen from saved player progress. cheatOn enables cheat circles
    /// for unfound searched items, hearts and anchors, while the circle on the hidden-background
    /// port also needs cheatOnSwitch of at least 2. Found hearts and anchors are not switched off
    /// here, so their state comes from whatever ran before, such as LevelDeaktiviraj.
    /// </summary>
    public void LevelAktiviraj(bool cheatOn, int cheatOnSwitch)
    {
        //za brojeve u skorovima i ispisu vremena u levelu

        textScore.transform.localPosition = new Vector3(-887.0f, 491.0f, 0.0f);
        // Score and time texts are placed at fixed local coordinates on every activation; the time
        // x is written as 540 + 47 = 587.
        textTime.transform.localPosition = new Vector3(540.0f + 47.0f, 491.0f, 0.0f);

        bool cheat = cheatOn;
        int cheatSwitch = cheatOnSwitch;
        pozadina.SetActive(true);

        // The port to the hidden background appears only while
        // DaLiPostojiSkriveniPredmetUSkrivenojPozadini reports true.
        if (DaLiPostojiSkriveniPredmetUSkrivenojPozadini())
            portDoSkrivenePozadine.SetActive(true);
        else
            portDoSkrivenePozadine.SetActive(false);

        // For example, cheatOn true with a switch of 1 keeps the port circle hidden, while a
        // switch of 2 or more shows it; cheatOn false always hides it.
        if ((cheatOn) && (cheatSwitch >= 2))
            krugZaVaranjePortaSkrivenePozadine.SetActive(true);
        else
            krugZaVaranjePortaSkrivenePozadine.SetActive(false);

        podlogaZaHint.SetActive(true);
        slikaZaHint.SetActive(true);
        podlogaZaImenaPredmeta.SetActive(true);
        zoomIn.SetActive(true);
        // The hidden-location zoom button starts off; only the main zoom button is shown on entry.
        zoomInSkrivenaLokacija.SetActive(false);
        backToMainMenu.SetActive(true);
        albumZivotinja.SetActive(true);
        albumBrodova.SetActive(true);
        score.SetActive(true);
        time.SetActive(true);

        // Only the 30 main-location items are set up here; items 30 to 39 are left untouched on
        // activation. predmetiCeli is hidden for every item, found or not.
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

            // Each circle is reset to hidden first, so only the test below can turn it on.
            krugZaVaranje[i].SetActive(false);

            // A cheat circle needs cheating on, the item flagged as searched and not yet found,
            // and then its index among the six entries of nizIndexaDaLiSeTraziDatiPredmet. For
            // example, item 12 searched and unfound but absent from those six slots keeps its
            // circle off.
            if ((cheat) && (currentPlayerDaLiSeTraziDatiPredmet[i] == 1) && (currentPlayerDaLiJeNadjenDatiPredmet[i] == 0))
            {
                for (int j = 0; j < 6; ++j)
                    if (nizIndexaDaLiSeTraziDatiPredmet[j] == i)
                    {
                        krugZaVaranje[i].SetActive(true);
                    }
            }
        }

        // Anchor cheat circles start hidden and are shown for each anchor not yet found while
        // cheating.
        for (int i = 0; i < 3; ++i)
        {
            krugZaVaranjeSidro[i].SetActive(false);

            if ((cheat) && (currentPlayerDaLiJeNadjenoDatoSidro[i] == 0))
            {
                krugZaVaranjeSidro[i].SetActive(true);
            }
        }

        // Only unfound hearts are switched on, with their whole version hidden; a found heart
        // keeps the active state it already had.
        for (int i = 0; i < 3; ++i)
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

            if ((cheat) && (currentPlayerDaLiJeNadjenoDatoSrce[i] == 0))
            {
                krugZaVaranjeSrce[i].SetActive(true);
            }

        }

        // Same rule for anchors: unfound ones are shown, found ones are left as they were.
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

            if ((cheat) && (currentPlayerDaLiJeNadjenoDatoSidro[i] == 0))
            {
                krugZaVaranjeSidro[i].SetActive(true);
            }
        }


        //da li je hint mozda vec pri samom ulazu u level spreman za koriscenje
        if (trenutnoVremePunjenjaHint >= UKUPNO_VREME_PUNJENJA_HINT)
        {
            // The hint marker shows at once when the hint's charge time has already reached
            // UKUPNO_VREME_PUNJENJA_HINT, for example after
            // PostaviTrenutnoVremePunjenjaHint(false) filled it.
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

        //za zvezdice koje se menjaju u hintu
        for (int i = 0; i < 8; ++i)
        {
            // All eight hint stars of both locations start hidden.
            zvezdicaZaHint[i].SetActive(false);
            zvezdicaZaHintSkriveneLokacije[i].SetActive(false);
        }


        //racunanje preostalog broja traganja za predmetima u scri
        int brojNadjenihPredmeta = 0;
        // The count spans all 40 items, hidden location included, even though only 30 are shown
        // above. It is written as found, separator, total: 7 found gives "7", then
        // stringZaLokalizacijuPrikazaKoseCrteZaBrojPredmeta, then
        // UKUPAN_BROJ_PREDMETA_KOJI_SE_TRAZE.
        for (int i = 0; i < 40; ++i)
        {
            if (currentPlayerDaLiJeNadjenDatiPredmet[i] == 1)
            {
                brojNadjenihPredmeta++;
            }
        }
        brojNadjenihPredmetaUOvomLevelu = brojNadjenihPredmeta;
        // Slot 2 holds the item counter, slot 0 the hearts and slot 3 the anchors; slot 1 is not
        // written by this method.
        ispisPreostalogBrojaPredmeta[2].text = Convert.ToString(brojNadjenihPredmetaUOvomLevelu) + stringZaLokalizacijuPrikazaKoseCrteZaBrojPredmeta + Convert.ToString(UKUPAN_BROJ_PREDMETA_KOJI_SE_TRAZE);

        //racunanje preostalog broja traganja za srcima u scri
        int brojNadjenihSrca = 0;
        for (int i = 0; i < 3; ++i)
        {
            if (currentPlayerDaLiJeNadjenoDatoSrce[i] == 1)
            {
                brojNadjenihSrca++;
            }
        }
        brojNadjenihSrcaUOvomLevelu = brojNadjenihSrca;
        // The number of animated animals is set equal to the number of hearts already found.
        brojAnimiranihZivotinjaUOvomLevelu = brojNadjenihSrcaUOvomLevelu;
        // Hearts are shown out of a fixed 3, matching the three heart flags counted above.
        ispisPreostalogBrojaPredmeta[0].text = Convert.ToString(brojNadjenihSrcaUOvomLevelu) + stringZaLokalizacijuPrikazaKoseCrteZaBrojPredmeta + Convert.ToString(3);

        //racunanje preostalog broja traganja za sidrima u scri
        int brojNadjenihSidra = 0;
        for (int i = 0; i < 3; ++i)
        {
            if (currentPlayerDaLiJeNadjenoDatoSidro[i] == 1)
            {
                brojNadjenihSidra++;
            }
        }
        brojNadjenihSidraUOvomLevelu = brojNadjenihSidra;
        ispisPreostalogBrojaPredmeta[3].text = Convert.ToString(brojNadjenihSidraUOvomLevelu) + stringZaLokalizacijuPrikazaKoseCrteZaBrojPredmeta + Convert.ToString(3);

        for (int i = 0; i < 3; ++i)
        {
            // Shows one ship-anchor marker per anchor found: with 2 anchors found, indices 0 and 1
            // are switched on and index 2 is left as it was.
            if (brojNadjenihSidraUOvomLevelu > i)
            {
                prikazSidraZaBrodove[i].SetActive(true);
            }
        }

        // watchOutJeAktiviran starts false on every activation.
        watchOutJeAktiviran = false;
    }

    /// <summary>
    /// When a previous game is not being continued, the hint charge is set full so the hint is
    /// ready immediately; when continuing, the stored charge is kept. The value is read by the hint
    /// check in LevelAktiviraj, so it matters whether this runs before that call.
    /// </summary>
    public void PostaviTrenutnoVremePunjenjaHint(bool nastavljaSePrethodnaIgra)
    {
        if (!nastavljaSePrethodnaIgra)
        {
            trenutnoVremePunjenjaHint = UKUPNO_VREME_PUNJENJA_HINT;
        }
    }

    /// <summary>
    /// Turns off the level's objects for both locations, including dialogs, albums and result
    /// screens, and puts sorting orders back to 1 so a later activation starts from default
    /// layering.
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

        // Covers all 40 items, so the hidden location's items 30 to 39 are turned off here and
        // their sorting order reset, even though LevelAktiviraj only sets up 0 to 29.
        for (int i = 0; i < 40; ++i)
        {
            predmeti[i].SetActive(false);
            predmeti[i].GetComponent<Renderer>().sortingOrder = 1;
            predmetiCeli[i].SetActive(false);
            predmetiCeli[i].GetComponent<Renderer>().sortingOrder = 1;

        }

        // All 40 cheat circles are hidden, while LevelAktiviraj only manages the first 30.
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

        // Hint stars of both locations are hidden and their sorting order reset to 1.
        for (int i = 0; i < 8; ++i)
        {
            zvezdicaZaHint[i].SetActive(false);
            zvezdicaZaHint[i].GetComponent<Renderer>().sortingOrder = 1;
            zvezdicaZaHintSkriveneLokacije[i].SetActive(false);
            zvezdicaZaHintSkriveneLokacije[i].GetComponent<Renderer>().sortingOrder = 1;
        }

        // Point displays for all 40 items, in both the main and hidden-location versions, are
        // hidden and reset to sorting order 1.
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

        // Uses the same bounds as the zoom snapshot: BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU for
        // point stars and 600 each for heart and anchor stars.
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

        // Every dialog exists in a main and a SkrivenaLokacija copy, and both copies are hidden.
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

        // The level-completed texts are cleared to empty strings, so old numbers do not carry over
        // into the next result screen.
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

        // Album loops use UKUPAN_BROJ_SVIH_ZIVOTINJA for animals and a fixed 60 for ships, hiding
        // both the picture and its silhouette.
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
    /// Only restarts the fade-in timer; the colours it would raise are zeroed by LevelZatamni.
    /// </summary>
    public void SetTimeOfAnimationFadeInToZero()
    {
        timeOfAnimationFadeIn = 0.0f;
    }

    /// <summary>
    /// Makes the level invisible without deactivating anything: listed renderer materials, the
    /// Images under slikaZaHint, the item and counter texts and the HUD texts all get Color(0, 0,
    /// 0, 0), black with zero alpha, so they draw nothing until their colour is raised again.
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

        // The shared images field is refilled on each call. GetComponentsInChildren without
        // includeInactive skips inactive children, so only Images active at this moment are
        // darkened.
        images = slikaZaHint.GetComponentsInChildren<Image>();
        foreach (Image image in images)
            image.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);

        // Only main-location items 0 to 29 and their cheat circles are darkened here.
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

        // The six item-name texts and their six backing plates are darkened together.
        for (int i = 0; i < 6; ++i)
        {
            ispisPredmeta[i].color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
            podlogaZaPrikazPredmeta[i].GetComponent<Renderer>().material.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
        }

        // All four counter texts are darkened, including slot 1, which LevelAktiviraj does not
        // write.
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

        // Score and time texts are darkened as well; their positions are set in LevelAktiviraj.
        textScore.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
        textTime.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
    }
}
