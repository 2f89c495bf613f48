/*
 * Runs a periodic burst of up to ten star sprites that drift out of the portal to the hidden
 * background, fills the score texts with a thousands separator, and fills the fixed position and
 * name tables for animal slots. The star method must be called once per frame, because every timer
 * in it advances by Time.deltaTime. Its state lives in parallel per-star arrays indexed 0 to 9,
 * plus one shared flag that says whether any star is still animating. A burst sets a countdown for
 * every star. Each star then fires once, animates for 1.5 seconds and is switched off, after which
 * its slot waits for the next burst.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class Level19 : MonoBehaviour
{
    // Animiraj zvezdice skrivene pozadine povremeno
    public void AnimirajZvezdiceSkrivenePozadinePovremenoBezObziraGdeJeMis()
    {
        // One frame time drives the burst timer, the per-star countdowns and the per-star
        // lifetimes, so all three stay in step.
        float t = Time.deltaTime;
        // The burst timer advances only while a hidden item exists. Otherwise it keeps its value
        // and stays paused rather than being reset.
        if (DaLiPostojiSkriveniPredmetUSkrivenojPozadini())
        {
            ppProtekloVremeOdPocetkaPrethodnogPrikazivanjaSkrivenePozadine += t;
        }
        // A burst begins once more than 20 seconds of such time have built up; at 60 frames per
        // second that is about 1200 frames. Resetting the timer to zero sets up the next 20-second
        // wait.
        if (ppProtekloVremeOdPocetkaPrethodnogPrikazivanjaSkrivenePozadine > 20)
        {
            ppProtekloVremeOdPocetkaPrethodnogPrikazivanjaSkrivenePozadine = 0;
            // pocetak prikazivanja animacije zvezdica koje izlaze iz porta do skrivene pozadine
            ppAnimacijaUTokuBarJedneZvezdiceSkrivenePozadine = true;
            // pocetak animiranja prve zvezdice
            ppAnimiranjeUTokuZvezdiceSkrivenePozadine[0] = true;
            // Star 0 is set up here with a zero lifetime, so its 1.5-second clock counts from the
            // start of the burst.
            ppVremeAnimiranjaZvezdiceSkrivenePozadine[0] = 0.0f;
            // The start point is jittered within plus or minus 5 units of the portal on each axis,
            // so stars from one burst do not stack on one pixel.
            ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[0] = aktuelnaPozicijaXPortaDoSkrivenePozadine + Random.Range(-5.0f, 5.0f);
            ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[0] = aktuelnaPozicijaYPortaDoSkrivenePozadine + Random.Range(-5.0f, 5.0f);
            // inicijalizuj kordinate pocetka slanja zvezdice iz skrivene pozadine
            if (vrednostZumiranja == 1.0f)
            {
                // The check is an exact float comparison. Any zoom value that is not exactly 1.0
                // takes the else branch. At zoom 1 the enlarged coordinates are simply twice the
                // base ones.
                PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[0] = ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[0];
                PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[0] = ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[0];
                PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[0] = 2 * PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[0];
                PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[0] = 2 * PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[0];
            }
            else
            {
                // When zoomed, the enlarged coordinates take the on-screen position. The base
                // coordinates take half the offset from the background centre. Example: position
                // 100 with centre 40 gives base 30 and enlarged 100.
                float ppDodirCentarXOsa = pozadinaCentarXOsa;
                float ppDodirCentarYOsa = pozadinaCentarYOsa;
                PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[0] = ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[0];
                PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[0] = ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[0];
                PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[0] = 0.5f * (ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[0] - ppDodirCentarXOsa);
                PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[0] = 0.5f * (ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[0] - ppDodirCentarYOsa);
            }
            // The drift speed is random per axis in the range -2 to 2. The animation loop scales
            // it by deltaTime * 30, so the top speed is about 60 units per second on each axis.
            ppPomerajXZvezdiceSkrivenePozadine[0] = Random.Range(-2.0f, 2.0f);
            ppPomerajYZvezdiceSkrivenePozadine[0] = Random.Range(-2.0f, 2.0f);
            // Star 0 starts fully transparent here, unlike stars started in the activation loop,
            // which start at alpha 1.
            ppAlphaZvezdiceSkrivenePozadine[0] = 0.0f;
            ppScaleZvezdiceSkrivenePozadine[0] = Random.Range(MIN_SCALE_ZVEZDICE_SKRIVENE_POZADINE, MAX_SCALE_ZVEZDICE_SKRIVENE_POZADINE);
            ppAnimiranjeUTokuZvezdiceSkrivenePozadine[0] = true;
            ppZvezdiceZaPortDoSkrivenePozadine[0].SetActive(true);
            ppZvezdiceZaPortDoSkrivenePozadine[0].transform.localPosition = new Vector3(ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[0], ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[0], 0);
            // Renderer.material gives this renderer its own material instance, so setting the
            // color fades only this star.
            ppZvezdiceZaPortDoSkrivenePozadine[0].GetComponent<Renderer>().material.color = new Color(1.0f, 1.0f, 1.0f, ppAlphaZvezdiceSkrivenePozadine[0]);
            // The random scale is multiplied by the current zoom. Example: zoom 2 and scale 0.3
            // give a local scale of 0.6 on x and y, while z stays 1.
            ppZvezdiceZaPortDoSkrivenePozadine[0].transform.localScale = new Vector3(vrednostZumiranja * ppScaleZvezdiceSkrivenePozadine[0], vrednostZumiranja * ppScaleZvezdiceSkrivenePozadine[0], 1);
            // vremena do pocetka animiranja svih zvezdica
            for (int i = 0; i < 10; i++)
                ppVremeDoPocetkaAnimiranjaZvezdiceSkrivenePozadine[i] = -i * 10 * PP_VREME_CEKANJA_DO_NAREDNE_ZVEZDICE;
        }
        // aktiviranje pojedinacnih zvezdica
        if (ppAnimacijaUTokuBarJedneZvezdiceSkrivenePozadine)
        {
            // Both per-star loops are hard-coded to 10, so every per-star array must have at least
            // 10 entries.
            for (int i = 0; i < 10; i++)
            {
                // Each countdown starts negative when a burst begins, with star i at -i * 10 *
                // PP_VREME_CEKANJA_DO_NAREDNE_ZVEZDICE. Star i therefore fires after that many
                // seconds. Star 0 starts at zero, so it fires in the same call that began the
                // burst, as long as t is positive, and its fields are set again with alpha 1.
                // These countdowns advance only while the shared flag is true.
                ppVremeDoPocetkaAnimiranjaZvezdiceSkrivenePozadine[i] += t;
                // The condition is strictly greater than zero. A countdown that lands exactly on 0
                // fires on the next call.
                if (ppVremeDoPocetkaAnimiranjaZvezdiceSkrivenePozadine[i] > 0)
                {
                    ppAnimiranjeUTokuZvezdiceSkrivenePozadine[i] = true;
                    ppVremeAnimiranjaZvezdiceSkrivenePozadine[i] = 0.0f;
                    // The start point is taken from the portal's position at the moment this star
                    // fires, not when the burst began. Stars that fire later follow a portal that
                    // has moved.
                    ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[i] = aktuelnaPozicijaXPortaDoSkrivenePozadine + Random.Range(-5.0f, 5.0f);
                    ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[i] = aktuelnaPozicijaYPortaDoSkrivenePozadine + Random.Range(-5.0f, 5.0f);
                    // inicijalizuj kordinate pocetka slanja zvezdice iz skrivene pozadine
                    if (vrednostZumiranja == 1.0f)
                    {
                        // These are the same coordinate formulas as for star 0, repeated for star
                        // i.
                        PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[i] = ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[i];
                        PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[i] = ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[i];
                        PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[i] = 2 * PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[i];
                        PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[i] = 2 * PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[i];
                    }
                    else
                    {
                        float ppDodirCentarXOsa = pozadinaCentarXOsa;
                        float ppDodirCentarYOsa = pozadinaCentarYOsa;
                        // The background centre is read once, here. A later change to
                        // pozadinaCentarXOsa or pozadinaCentarYOsa does not move a star that is
                        // already flying.
                        PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[i] = ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[i];
                        PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[i] = ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[i];
                        PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[i] = 0.5f * (ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[i] - ppDodirCentarXOsa);
                        PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[i] = 0.5f * (ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[i] - ppDodirCentarYOsa);
                    }
                    ppPomerajXZvezdiceSkrivenePozadine[i] = Random.Range(-2.0f, 2.0f);
                    ppPomerajYZvezdiceSkrivenePozadine[i] = Random.Range(-2.0f, 2.0f);
                    // This alpha of 1 lasts only until the animation loop below, in the same call.
                    // That loop adds t to the lifetime and sets alpha to 5 * t.
                    ppAlphaZvezdiceSkrivenePozadine[i] = 1.0f;
                    ppScaleZvezdiceSkrivenePozadine[i] = Random.Range(MIN_SCALE_ZVEZDICE_SKRIVENE_POZADINE, MAX_SCALE_ZVEZDICE_SKRIVENE_POZADINE);
                    ppAnimiranjeUTokuZvezdiceSkrivenePozadine[i] = true;
                    ppZvezdiceZaPortDoSkrivenePozadine[i].SetActive(true);
                    ppZvezdiceZaPortDoSkrivenePozadine[i].transform.localPosition = new Vector3(ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[i], ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[i], 0);
                    ppZvezdiceZaPortDoSkrivenePozadine[i].GetComponent<Renderer>().material.color = new Color(1.0f, 1.0f, 1.0f, ppAlphaZvezdiceSkrivenePozadine[i]);
                    ppZvezdiceZaPortDoSkrivenePozadine[i].transform.localScale = new Vector3(vrednostZumiranja * ppScaleZvezdiceSkrivenePozadine[i], vrednostZumiranja * ppScaleZvezdiceSkrivenePozadine[i], 1);
                    // Pushing the countdown to -1000 keeps this star from firing again during the
                    // current burst. Only a new burst or the expiry reset at the end of its life
                    // changes it.
                    ppVremeDoPocetkaAnimiranjaZvezdiceSkrivenePozadine[i] = -1000.0f;
                }
            }
            // animiranje pojedinacnih zvezdica
            for (int i = 0; i < 10; i++)
            {
                // This loop also covers stars that fired a moment ago in the activation loop.
                // Their first move and fade step happen in the same call.
                if (ppAnimiranjeUTokuZvezdiceSkrivenePozadine[i])
                {
                    ppVremeAnimiranjaZvezdiceSkrivenePozadine[i] += t;
                    // Each star lives 1.5 seconds. After that every per-star value is cleared to
                    // zero and the GameObject is deactivated, so the slot is blank for reuse.
                    if (ppVremeAnimiranjaZvezdiceSkrivenePozadine[i] > 1.5f)
                    {
                        PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[i] = 0;
                        PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[i] = 0;
                        PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[i] = 0;
                        PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[i] = 0;
                        ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[i] = 0;
                        ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[i] = 0;
                        ppPomerajXZvezdiceSkrivenePozadine[i] = 0;
                        ppPomerajYZvezdiceSkrivenePozadine[i] = 0;
                        ppVremeAnimiranjaZvezdiceSkrivenePozadine[i] = 0.0f;
                        ppAlphaZvezdiceSkrivenePozadine[i] = 0.0f;
                        ppScaleZvezdiceSkrivenePozadine[i] = 0.0f;
                        // A countdown of -100 keeps an expired star from firing again unless the
                        // countdowns advance for another 100 seconds. The next burst overwrites
                        // the value anyway.
                        ppVremeDoPocetkaAnimiranjaZvezdiceSkrivenePozadine[i] = -100f;
                        ppAnimiranjeUTokuZvezdiceSkrivenePozadine[i] = false;
                        ppZvezdiceZaPortDoSkrivenePozadine[i].SetActive(false);
                    }
                    else
                    {
                        // This scales frame time so the random speed reads as units per 1/30
                        // second. Example: at 60 frames per second dt is 0.5, so speed 2 moves 1
                        // unit per frame.
                        float dt = Time.deltaTime * 30.0f;
                        PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[i] += dt * ppPomerajXZvezdiceSkrivenePozadine[i];
                        PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[i] += dt * ppPomerajYZvezdiceSkrivenePozadine[i];
                        // The enlarged coordinates move twice as fast as the base ones. This keeps
                        // the enlarged value equal to twice the base value, offset by the
                        // background centre when zoomed, for the whole flight.
                        PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[i] += 2 * dt * ppPomerajXZvezdiceSkrivenePozadine[i];
                        PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[i] += 2 * dt * ppPomerajYZvezdiceSkrivenePozadine[i];
                        // The drawn position moves at the base rate, and only this position is
                        // written to the transform below.
                        ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[i] += dt * ppPomerajXZvezdiceSkrivenePozadine[i];
                        ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[i] += dt * ppPomerajYZvezdiceSkrivenePozadine[i];
                        // Fade in: alpha is 5 times the lifetime, capped at 1, so a star is fully
                        // opaque after 0.2 seconds.
                        if (ppVremeAnimiranjaZvezdiceSkrivenePozadine[i] <= 1.0f)
                        {
                            ppAlphaZvezdiceSkrivenePozadine[i] = 5 * ppVremeAnimiranjaZvezdiceSkrivenePozadine[i];
                            if (ppAlphaZvezdiceSkrivenePozadine[i] > 1.0f)
                            {
                                ppAlphaZvezdiceSkrivenePozadine[i] = 1.0f;
                            }
                        }
                        else
                        {
                            // Fade out: alpha falls in a straight line from 1 at 1.0 seconds to 0
                            // at 1.5 seconds. Example: at 1.25 seconds alpha is 1 - 0.25 / 0.5 =
                            // 0.5.
                            ppAlphaZvezdiceSkrivenePozadine[i] = 1 - (ppVremeAnimiranjaZvezdiceSkrivenePozadine[i] - 1.0f) / 0.5f;
                        }

                        // The transform is rewritten every frame from the per-star arrays, so
                        // those arrays are the only source of the star's position, fade and size.
                        ppZvezdiceZaPortDoSkrivenePozadine[i].transform.localPosition = new Vector3(ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[i], ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[i], 0);
                        ppZvezdiceZaPortDoSkrivenePozadine[i].GetComponent<Renderer>().material.color = new Color(1.0f, 1.0f, 1.0f, ppAlphaZvezdiceSkrivenePozadine[i]);
                        ppZvezdiceZaPortDoSkrivenePozadine[i].transform.localScale = new Vector3(vrednostZumiranja * ppScaleZvezdiceSkrivenePozadine[i], vrednostZumiranja * ppScaleZvezdiceSkrivenePozadine[i], 1);
                    }
                }
            }
        }
        // The flag is rebuilt from the per-star flags at the end of every call. It stays true only
        // while at least one star is animating, and the countdowns above advance only while it is
        // true.
        ppAnimacijaUTokuBarJedneZvezdiceSkrivenePozadine = false;
        // provera da li je animacija aktivna
        for (int i = 0; i < 10; i++)
        {
            if (ppAnimiranjeUTokuZvezdiceSkrivenePozadine[i])
            {
                ppAnimacijaUTokuBarJedneZvezdiceSkrivenePozadine = true;
            }
        }
    }

    // lokalizuj prikazan rezultat u igrici
    public void LokalizujPrikazTextScore(int brojPoena)
    {
        // Only values of 1000 or more are rewritten. For smaller or negative values textScore
        // keeps whatever text it already had.
        if (brojPoena > 999)
        {
            // The value is split by integer division. Example: 12345 gives thousands 12, then 345,
            // then hundreds 3, tens 4 and units 5.
            int hiljade = brojPoena / 1000;
            brojPoena -= 1000 * hiljade;
            int stotine = brojPoena / 100;
            brojPoena -= 100 * stotine;
            int desetice = brojPoena / 10;
            brojPoena -= 10 * desetice;
            int jedinice = brojPoena;
            // Each lower digit is converted on its own, so zeros are kept. 1005 becomes "1" +
            // separator + "005". Only one separator is ever inserted, so 1234567 becomes "1234" +
            // separator + "567".
            textScore.text = System.Convert.ToString(hiljade) + stringZaLokalizacijuHiljada + System.Convert.ToString(stotine) + System.Convert.ToString(desetice) + System.Convert.ToString(jedinice);
        }
    }

    // lokalizuj prikazan rezultat na kraju nivoa
    public void LokalizujPrikazTextLevelCompleted(int brojPoena)
    {
        // Values up to 999 leave textLevelCompletedPoints unchanged, so the caller must already
        // have written plain text for them.
        if (brojPoena > 999)
        {
            // The leading part is the thousands, as in the in-game score, so both displays stay
            // the same.
            int hiljade = brojPoena / 1000;
            // This is the same digit split as the in-game score. For example, 2050 gives thousands
            // 2, hundreds 0, tens 5 and units 0.
            brojPoena -= 1000 * hiljade;
            int stotine = brojPoena / 100;
            brojPoena -= 100 * stotine;
            int desetice = brojPoena / 10;
            brojPoena -= 10 * desetice;
            int jedinice = brojPoena;
            // The result is "2" + separator + "050" for 2050, with the separator taken from
            // stringZaLokalizacijuHiljada.
            textLevelCompletedPoints.text = System.Convert.ToString(hiljade) + stringZaLokalizacijuHiljada + System.Convert.ToString(stotine) + System.Convert.ToString(desetice) + System.Convert.ToString(jedinice);
        }
    }

    // inicijalizuj podatke pomocne kamere
    public void InicijalizujPodatkePomocneKamere()
    {
    }

    // Uzmi pozicije zivotinja
    public void UzmiPozicijeZivotinja()
    {
        // Ten pages get identical layouts. Only the starting index changes from page to page.
        for (int stranica = 0; stranica < 10; stranica++)
        {
            // Page p writes slots p * BROJ_ZIVOTINJA_PO_STRANICI through that start plus 17. The
            // position arrays need at least 9 * BROJ_ZIVOTINJA_PO_STRANICI + 18 entries. When
            // BROJ_ZIVOTINJA_PO_STRANICI is 18, the pages fill slots 0 to 179 with no overlap.
            int pocetak = stranica * BROJ_ZIVOTINJA_PO_STRANICI;
            // leva polovina ekrana
            pozicijaZivotinjeX[pocetak] = -700;
            // The left half is a three-by-three grid, filled row by row from the top. The columns
            // are at x = -700, -450 and -200, and the rows at y = 340, 40 and -260.
            pozicijaZivotinjeY[pocetak] = 340;
            // Neighbouring columns in each grid are 250 units apart.
            pozicijaZivotinjeX[pocetak + 1] = -450;
            pozicijaZivotinjeY[pocetak + 1] = 340;
            pozicijaZivotinjeX[pocetak + 2] = -200;
            pozicijaZivotinjeY[pocetak + 2] = 340;
            // Offset 3 starts the second row, which is 300 units below the first. The third row,
            // at offset 6, is another 300 units lower.
            pozicijaZivotinjeX[pocetak + 3] = -700;
            pozicijaZivotinjeY[pocetak + 3] = 40;
            pozicijaZivotinjeX[pocetak + 4] = -450;
            pozicijaZivotinjeY[pocetak + 4] = 40;
            pozicijaZivotinjeX[pocetak + 5] = -200;
            pozicijaZivotinjeY[pocetak + 5] = 40;
            pozicijaZivotinjeX[pocetak + 6] = -700;
            pozicijaZivotinjeY[pocetak + 6] = -260;
            pozicijaZivotinjeX[pocetak + 7] = -450;
            pozicijaZivotinjeY[pocetak + 7] = -260;
            pozicijaZivotinjeX[pocetak + 8] = -200;
            pozicijaZivotinjeY[pocetak + 8] = -260;
            // desna polovina ekrana
            pozicijaZivotinjeX[pocetak + 9] = 190;
            // Offsets 9 to 17 form the right-half grid, with the same row heights and spacing. Its
            // columns are at x = 190, 440 and 690, so the two grids are 390 units apart in the
            // middle.
            pozicijaZivotinjeY[pocetak + 9] = 340;
            pozicijaZivotinjeX[pocetak + 10] = 440;
            pozicijaZivotinjeY[pocetak + 10] = 340;
            pozicijaZivotinjeX[pocetak + 11] = 690;
            pozicijaZivotinjeY[pocetak + 11] = 340;
            pozicijaZivotinjeX[pocetak + 12] = 190;
            pozicijaZivotinjeY[pocetak + 12] = 40;
            pozicijaZivotinjeX[pocetak + 13] = 440;
            pozicijaZivotinjeY[pocetak + 13] = 40;
            pozicijaZivotinjeX[pocetak + 14] = 690;
            pozicijaZivotinjeY[pocetak + 14] = 40;
            pozicijaZivotinjeX[pocetak + 15] = 190;
            pozicijaZivotinjeY[pocetak + 15] = -260;
            pozicijaZivotinjeX[pocetak + 16] = 440;
            pozicijaZivotinjeY[pocetak + 16] = -260;
            pozicijaZivotinjeX[pocetak + 17] = 690;
            pozicijaZivotinjeY[pocetak + 17] = -260;
        }
    }

    // Uzmi imena zivotinja
    public void UzmiImenaZivotinja()
    {
        // Fills a fixed table of display names in slots 0 to 179. Each slot is overwritten on
        // every call, so calling it again changes nothing.
        imenaZivotinja[0] = "Tropical Fish";
        imenaZivotinja[1] = "Red-whisked Bulbul";
        imenaZivotinja[2] = "Indian Sea Star";
        // Names repeat across slots. "Tropical Fish" appears here and at many later slots, so a
        // name cannot be used to find a single slot.
        imenaZivotinja[3] = "Tropical Fish";
        // "Cockle Seashell" also repeats, at slots 4, 32, 57, 88, 123 and 167.
        imenaZivotinja[4] = "Cockle Seashell";
        imenaZivotinja[5] = "White-throated Kingfisher";
        imenaZivotinja[6] = "Coahuilan Box Turtle";
        imenaZivotinja[7] = "Old World Swallowtail";
        imenaZivotinja[8] = "Killer Whale";
        imenaZivotinja[9] = "Red-headed Trogon";
        imenaZivotinja[10] = "Tropical Fish";
        imenaZivotinja[11] = "Brown-spotted Sea Star";
        imenaZivotinja[12] = "Silver-breasted Broadbill";
        imenaZivotinja[13] = "Tropical Fish";
        imenaZivotinja[14] = "Tropical Fish";
        imenaZivotinja[15] = "Chestnut-bellied Rockthrush";
        imenaZivotinja[16] = "Scallop Seashell";
        imenaZivotinja[17] = "Tropical Fish";
        imenaZivotinja[18] = "Tropical Fish";
        imenaZivotinja[19] = "Bluethroat";
        imenaZivotinja[20] = "Horned Sea Star";
        imenaZivotinja[21] = "Tropical Fish";
        imenaZivotinja[22] = "Atlantic Puffin";
        imenaZivotinja[23] = "Green-banned Urania";
        imenaZivotinja[24] = "Crested Lark";
        imenaZivotinja[25] = "Tropical Fish";
        imenaZivotinja[26] = "Mammoth African Land Snail";
        imenaZivotinja[27] = "Storm Petrel";
        imenaZivotinja[28] = "Tropical Fish";
        imenaZivotinja[29] = "Thorny Sea Star";
        imenaZivotinja[30] = "Tropical Fish";
        imenaZivotinja[31] = "Painted Turtle";
        imenaZivotinja[32] = "Cockle Seashell";
        imenaZivotinja[33] = "Tropical Fish";
        imenaZivotinja[34] = "Banded Kingfisher";
        imenaZivotinja[35] = "Conch Seashell";
        imenaZivotinja[36] = "Tropical Fish";
        imenaZivotinja[37] = "Brahminy Starling";
        imenaZivotinja[38] = "Starry Night Cracker";
        imenaZivotinja[39] = "Tropical Fish";
        imenaZivotinja[40] = "Texas Map Turtle";
        imenaZivotinja[41] = "Common Kingfisher";
        imenaZivotinja[42] = "Tropical Fish";
        imenaZivotinja[43] = "Friant's Sea Star";
        imenaZivotinja[44] = "Great Tit";
        imenaZivotinja[45] = "Tropical Fish";
        imenaZivotinja[46] = "Conch Seashell";
        imenaZivotinja[47] = "Tropical Fish";
        imenaZivotinja[48] = "Cushion Sea Star";
        imenaZivotinja[49] = "Balearica Crane";
        imenaZivotinja[50] = "Tropical Fish";
        imenaZivotinja[51] = "White Wagtail";
        imenaZivotinja[52] = "Eastern Box Turtle";
        imenaZivotinja[53] = "Barn Owl";
        imenaZivotinja[54] = "Black-headed Bulbul";
        imenaZivotinja[55] = "Tropical Fish";
        imenaZivotinja[56] = "Mississippi Map Turtle";
        imenaZivotinja[57] = "Cockle Seashell";
        imenaZivotinja[58] = "Blue-and-white Flycatcher";
        imenaZivotinja[59] = "Tropical Fish";
        imenaZivotinja[60] = "Blue Jay";
        imenaZivotinja[61] = "Turquoise Emperor";
        imenaZivotinja[62] = "Tropical Fish";
        imenaZivotinja[63] = "Tropical Fish";
        imenaZivotinja[64] = "Striped Dolphin";
        imenaZivotinja[65] = "Comet Sea Star";
        imenaZivotinja[66] = "Ruddy Kingfisher";
        imenaZivotinja[67] = "Tropical Fish";
        imenaZivotinja[68] = "Bohemian Waxwing";
        imenaZivotinja[69] = "Wood Turtle";
        imenaZivotinja[70] = "Tropical Fish";
        imenaZivotinja[71] = "Tropical Fish";
        imenaZivotinja[72] = "Tropical Fish";
        imenaZivotinja[73] = "Common Snapping Turtle";
        imenaZivotinja[74] = "Goldfinch";
        imenaZivotinja[75] = "Tropical Fish";
        imenaZivotinja[76] = "Conch Seashell";
        imenaZivotinja[77] = "Tropical Fish";
        imenaZivotinja[78] = "Red Knob Sea Star";
        imenaZivotinja[79] = "Snowy-browed Flycatcher";
        imenaZivotinja[80] = "Manx Shearwater";
        imenaZivotinja[81] = "Tropical Fish";
        imenaZivotinja[82] = "Siskin";
        imenaZivotinja[83] = "Spiny Sea Star";
        imenaZivotinja[84] = "Painted Bunting";
        imenaZivotinja[85] = "Striped Mud Turtle";
        imenaZivotinja[86] = "Tropical Fish";
        imenaZivotinja[87] = "Cormorant";
        imenaZivotinja[88] = "Cockle Seashell";
        imenaZivotinja[89] = "Tropical Fish";
        imenaZivotinja[90] = "Eurasian Hoopoe";
        imenaZivotinja[91] = "Pink Belly Sideneck Turtle";
        imenaZivotinja[92] = "Corn Bunting";
        imenaZivotinja[93] = "Granular Sea Star";
        imenaZivotinja[94] = "Tropical Fish";
        imenaZivotinja[95] = "Doris Longwing";
        imenaZivotinja[96] = "Tropical Fish";
        imenaZivotinja[97] = "Tropical Fish";
        // Some entries carry a qualifier in parentheses. It is part of the stored string and is
        // shown as written.
        imenaZivotinja[98] = "Little Bittern (female)";
        imenaZivotinja[99] = "Coal Tit";
        imenaZivotinja[100] = "Tropical Fish";
        imenaZivotinja[101] = "West African Sideneck Turtle";
        imenaZivotinja[102] = "Scallop Seashell";
        imenaZivotinja[103] = "Tropical Fish";
        imenaZivotinja[104] = "Dalmatinian Pelican";
        imenaZivotinja[105] = "Tropical Fish";
        imenaZivotinja[106] = "Toucan";
        imenaZivotinja[107] = "Conch Seashell";
        imenaZivotinja[108] = "French Partridge";
        imenaZivotinja[109] = "Scallop Seashell";
        imenaZivotinja[110] = "Red Ear Slider Turtle";
        imenaZivotinja[111] = "Cushion Sea Star";
        imenaZivotinja[112] = "Tropical Fish";
        imenaZivotinja[113] = "Orange-bellied Flowerpecker";
        imenaZivotinja[114] = "Tropical Fish";
        imenaZivotinja[115] = "Tropical Fish";
        imenaZivotinja[116] = "Blue Whale";
        imenaZivotinja[117] = "Tropical Fish";
        imenaZivotinja[118] = "Bright Crimson Northern Cardinal";
        imenaZivotinja[119] = "Mourning Cloak";
        imenaZivotinja[120] = "Roman Snail";
        imenaZivotinja[121] = "Tropical Fish";
        imenaZivotinja[122] = "Black-spotted Sea Star";
        imenaZivotinja[123] = "Cockle Seashell";
        imenaZivotinja[124] = "Java Sparrow";
        imenaZivotinja[125] = "Tropical Fish";
        imenaZivotinja[126] = "Tropical Fish";
        imenaZivotinja[127] = "Avocet";
        imenaZivotinja[128] = "Tropical Fish";
        imenaZivotinja[129] = "Reeves Turtle";
        imenaZivotinja[130] = "Tropical Fish";
        imenaZivotinja[131] = "Golden Oriole";
        imenaZivotinja[132] = "Beluga Whale";
        imenaZivotinja[133] = "Common Caribean Starfish";
        imenaZivotinja[134] = "European Starling";
        imenaZivotinja[135] = "Tropical Fish";
        imenaZivotinja[136] = "Pearl-bordered Fritillary";
        imenaZivotinja[137] = "Greater Racket-tailed Drongo";
        imenaZivotinja[138] = "Scallop Seashell";
        imenaZivotinja[139] = "Tropical Fish";
        imenaZivotinja[140] = "Eurasian Blackbird";
        imenaZivotinja[141] = "Tropical Fish";
        imenaZivotinja[142] = "Common Chaffinch (male)";
        imenaZivotinja[143] = "Tropical Fish";
        imenaZivotinja[144] = "White Stork";
        imenaZivotinja[145] = "Tropical Fish";
        imenaZivotinja[146] = "Conch Seashell";
        imenaZivotinja[147] = "Tropical Fish";
        imenaZivotinja[148] = "Yellow Weaver";
        imenaZivotinja[149] = "Tropical Fish";
        imenaZivotinja[150] = "European Crested Tit";
        imenaZivotinja[151] = "Cushion Sea Star";
        // The order in this table follows no alphabet or group. Each slot's text is fixed only by
        // its index.
        imenaZivotinja[152] = "Whale Shark";
        imenaZivotinja[153] = "Scallop Seashell";
        imenaZivotinja[154] = "Menelaus Blue Morpho";
        imenaZivotinja[155] = "Tropical Fish";
        imenaZivotinja[156] = "Carolina Diamondback Terrapin Turtle";
        imenaZivotinja[157] = "Tropical Fish";
        imenaZivotinja[158] = "Tropical Fish";
        imenaZivotinja[159] = "Ruby-throated Hummingbird";
        imenaZivotinja[160] = "Tropical Fish";
        imenaZivotinja[161] = "Black-naped Monarch";
        imenaZivotinja[162] = "Southern Festoon";
        imenaZivotinja[163] = "Tropical Fish";
        imenaZivotinja[164] = "Yellow Hammer";
        imenaZivotinja[165] = "Ultramarine Flycatcher";
        imenaZivotinja[166] = "Bat Sea Star";
        imenaZivotinja[167] = "Cockle Seashell";
        imenaZivotinja[168] = "Black Breasted Leaf Turtle";
        imenaZivotinja[169] = "Linnet";
        imenaZivotinja[170] = "Tropical Fish";
        imenaZivotinja[171] = "Garden Snail";
        imenaZivotinja[172] = "Tropical Fish";
        imenaZivotinja[173] = "Black and red Broadbill";
        imenaZivotinja[174] = "Mute Swan";
        imenaZivotinja[175] = "Copper Butterfly";
        imenaZivotinja[176] = "Blackcap";
        imenaZivotinja[177] = "Nilgiri Trush";
        imenaZivotinja[178] = "Conch Seashell";
        // The highest slot written is 179, so imenaZivotinja must hold at least 180 strings.
        imenaZivotinja[179] = "Ornate Wood Turtle";
    }
}
