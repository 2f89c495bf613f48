/*
 * Animates up to ten short-lived star sprites around the port to the hidden background, formats
 * point totals with a thousands separator, and fills fixed tables of animal positions and animal
 * names. The star animation keeps all of its state in per-star arrays on the shared Level05
 * object. It advances its timers by Time.deltaTime, so it only keeps correct time when it runs
 * once per frame. A burst starts every 20 seconds of counted time, and each star then follows a
 * 1.5 second life: fade in, drift, fade out, deactivate. The other methods do plain digit
 * arithmetic or write constant values into arrays indexed from zero.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class Level05 : MonoBehaviour
{
    // ANIMACIJA ZVEZDICA PORTA DO SKRIVENE POZADINE
    public void AnimirajZvezdiceSkrivenePozadinePovremenoBezObziraGdeJeMis()
    {
        // The method runs in three phases. First it counts time and arms a new burst when 20
        // seconds have passed. Next, while any star is active, it spawns stars whose delays have
        // run out and moves or retires the live ones. Last, it recomputes the flag that gates the
        // second phase.
        float frametime = Time.deltaTime;

        // The timer only advances while a hidden object exists. Otherwise it holds its value, so
        // the 20 second wait pauses rather than restarts.
        if (DaLiPostojiSkriveniPredmetUSkrivenojPozadini())
            ppProtekloVremeOdPocetkaPrethodnogPrikazivanjaSkrivenePozadine += frametime;

        // Resetting the timer to zero here means the next burst comes after another 20 seconds of
        // counted time. For example, at 60 fps the threshold is crossed on roughly frame 1201
        // after the last reset.
        if (ppProtekloVremeOdPocetkaPrethodnogPrikazivanjaSkrivenePozadine > 20.0f) // 20 sekundi od poslednjeg otkrivanja skrivene pozadine
        {
            ppProtekloVremeOdPocetkaPrethodnogPrikazivanjaSkrivenePozadine = 0.0f;
            ppAnimacijaUTokuBarJedneZvezdiceSkrivenePozadine = true;
            
            // Star 0 starts at once with alpha 0, so it is invisible until the fade-in raises its
            // alpha.
            ppAnimiranjeUTokuZvezdiceSkrivenePozadine[0] = true;
            ppVremeAnimiranjaZvezdiceSkrivenePozadine[0] = 0.0f;
            // The star appears at a random offset of up to 5 units on each axis from the port's
            // current position.
            ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[0] = aktuelnaPozicijaXPortaDoSkrivenePozadine + UnityEngine.Random.Range(-5.0f, 5.0f);
            ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[0] = aktuelnaPozicijaYPortaDoSkrivenePozadine + UnityEngine.Random.Range(-5.0f, 5.0f);

            // This is an exact float comparison, so any zoom other than exactly 1.0 takes the
            // second branch. In both branches the plain and enlarged coordinates differ by a
            // factor of 2 around the background centre. At zoom 1 the current position is the
            // plain coordinate. Otherwise it is the enlarged one.
            if (vrednostZumiranja == 1.0f)
            {
                PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[0] = ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[0];
                PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[0] = ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[0];

                PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[0] = 2.0f * PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[0];
                PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[0] = 2.0f * PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[0];
            }
            else
            {
                float x_centar = pozadinaCentarXOsa;
                float y_centar = pozadinaCentarYOsa;

                PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[0] = ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[0];
                PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[0] = ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[0];

                // For example, a current X of 100 with a centre X of 20 gives a plain coordinate
                // of (100 - 20) / 2 = 40.
                PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[0] = (1.0f / 2.0f) * (ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[0] - x_centar);
                PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[0] = (1.0f / 2.0f) * (ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[0] - y_centar);
            }

            // Drift per axis is drawn from -2 to 2. Multiplied by the factor of 30 applied during
            // movement, this gives up to 60 units per second on each axis.
            ppPomerajXZvezdiceSkrivenePozadine[0] = UnityEngine.Random.Range(-2.0f, 2.0f);
            ppPomerajYZvezdiceSkrivenePozadine[0] = UnityEngine.Random.Range(-2.0f, 2.0f);

            ppAlphaZvezdiceSkrivenePozadine[0] = 0.0f;

            // Each star gets its own random base scale. The displayed size is this value times the
            // current zoom.
            ppScaleZvezdiceSkrivenePozadine[0] = UnityEngine.Random.Range(MIN_SCALE_ZVEZDICE_SKRIVENE_POZADINE, MAX_SCALE_ZVEZDICE_SKRIVENE_POZADINE);

            ppAnimiranjeUTokuZvezdiceSkrivenePozadine[0] = true;

            ppZvezdiceZaPortDoSkrivenePozadine[0].SetActive(true);

            ppZvezdiceZaPortDoSkrivenePozadine[0].transform.localPosition = new Vector3(ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[0], ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[0], 0.0f);

            ppZvezdiceZaPortDoSkrivenePozadine[0].GetComponent<Renderer>().material.color = new Color(1.0f, 1.0f, 1.0f, ppAlphaZvezdiceSkrivenePozadine[0]);

            // Scale is multiplied by vrednostZumiranja, so stars grow and shrink with the zoom. Z
            // stays at 1.
            ppZvezdiceZaPortDoSkrivenePozadine[0].transform.localScale = new Vector3(vrednostZumiranja * ppScaleZvezdiceSkrivenePozadine[0], vrednostZumiranja * ppScaleZvezdiceSkrivenePozadine[0], 1.0f);

            // Star i waits i * 10 * PP_VREME_CEKANJA_DO_NAREDNE_ZVEZDICE seconds before it spawns.
            // Star 0 gets a delay of 0, so the spawn loop below, which runs in this same call,
            // re-initialises it as soon as deltaTime is positive.
            for (int i = 0; i < 10; i++)
                ppVremeDoPocetkaAnimiranjaZvezdiceSkrivenePozadine[i] = -1.0f * i * 10 * PP_VREME_CEKANJA_DO_NAREDNE_ZVEZDICE;
        }

        // ANIMACIJA ZVEZDICA - PORTA ZA HIBERNIRAJUCU POZADINU
        if (ppAnimacijaUTokuBarJedneZvezdiceSkrivenePozadine)
        {
            // Every pending delay counts up by the frame time. A star spawns on the first frame
            // its delay rises above zero.
            for (int i = 0; i < 10; i++)
            {
                ppVremeDoPocetkaAnimiranjaZvezdiceSkrivenePozadine[i] = ppVremeDoPocetkaAnimiranjaZvezdiceSkrivenePozadine[i] + frametime;

                // Strictly greater than zero is required, so a delay of exactly 0 waits one frame.
                if (ppVremeDoPocetkaAnimiranjaZvezdiceSkrivenePozadine[i] > 0.0f)
                {
                    ppAnimiranjeUTokuZvezdiceSkrivenePozadine[i] = true;
                    ppVremeAnimiranjaZvezdiceSkrivenePozadine[i] = 0.0f;
                    ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[i] = aktuelnaPozicijaXPortaDoSkrivenePozadine + UnityEngine.Random.Range(-5.0f, 5.0f);
                    ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[i] = aktuelnaPozicijaYPortaDoSkrivenePozadine + UnityEngine.Random.Range(-5.0f, 5.0f);

                    if (vrednostZumiranja == 1.0f)
                    {
                        PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[i] = ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[i];
                        PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[i] = ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[i];

                        PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[i] = 2.0f * PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[i];
                        PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[i] = 2.0f * PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[i];
                    }
                    else
                    {
                        float x_centar = pozadinaCentarXOsa;
                        float y_centar = pozadinaCentarYOsa;

                        PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[i] = ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[i];
                        PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[i] = ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[i];

                        PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[i] = (1.0f / 2.0f) * (ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[i] - x_centar);
                        PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[i] = (1.0f / 2.0f) * (ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[i] - y_centar);
                    }

                    ppPomerajXZvezdiceSkrivenePozadine[i] = UnityEngine.Random.Range(-2.0f, 2.0f);
                    ppPomerajYZvezdiceSkrivenePozadine[i] = UnityEngine.Random.Range(-2.0f, 2.0f);

                    // The star is written here with full opacity. The animation loop below runs in
                    // the same call and overwrites alpha with 5 times the elapsed time, so the
                    // fade-in still starts near zero.
                    ppAlphaZvezdiceSkrivenePozadine[i] = 1.0f;

                    ppScaleZvezdiceSkrivenePozadine[i] = UnityEngine.Random.Range(MIN_SCALE_ZVEZDICE_SKRIVENE_POZADINE, MAX_SCALE_ZVEZDICE_SKRIVENE_POZADINE);

                    ppAnimiranjeUTokuZvezdiceSkrivenePozadine[i] = true;

                    ppZvezdiceZaPortDoSkrivenePozadine[i].SetActive(true);

                    ppZvezdiceZaPortDoSkrivenePozadine[i].transform.localPosition = new Vector3(ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[i], ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[i], 0.0f);

                    ppZvezdiceZaPortDoSkrivenePozadine[i].GetComponent<Renderer>().material.color = new Color(1.0f, 1.0f, 1.0f, ppAlphaZvezdiceSkrivenePozadine[i]);

                    ppZvezdiceZaPortDoSkrivenePozadine[i].transform.localScale = new Vector3(vrednostZumiranja * ppScaleZvezdiceSkrivenePozadine[i], vrednostZumiranja * ppScaleZvezdiceSkrivenePozadine[i], 1.0f);

                    // A delay of -1000 keeps this star from spawning again. Delays still grow by
                    // the frame time while the flag is set, so it would need 1000 more seconds,
                    // and the next burst overwrites all delays first.
                    ppVremeDoPocetkaAnimiranjaZvezdiceSkrivenePozadine[i] = -1000.0f;
                }
            }

            // This loop advances every live star, including any spawned a moment ago in the loop
            // above.
            for (int i = 0; i < 10; i++)
            {
                if (ppAnimiranjeUTokuZvezdiceSkrivenePozadine[i])
                {
                    ppVremeAnimiranjaZvezdiceSkrivenePozadine[i] = ppVremeAnimiranjaZvezdiceSkrivenePozadine[i] + frametime;

                    // Each star lives for 1.5 seconds. After that, every per-star value is zeroed
                    // and the object is deactivated, so a later spawn starts from a clean state.
                    if (ppVremeAnimiranjaZvezdiceSkrivenePozadine[i] > 1.5f)
                    {
                        PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[i] = 0.0f;
                        PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[i] = 0.0f;

                        PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[i] = 0.0f;
                        PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[i] = 0.0f;

                        ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[i] = 0.0f;
                        ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[i] = 0.0f;

                        ppPomerajXZvezdiceSkrivenePozadine[i] = 0.0f;
                        ppPomerajYZvezdiceSkrivenePozadine[i] = 0.0f;

                        ppVremeAnimiranjaZvezdiceSkrivenePozadine[i] = 0.0f;

                        ppAlphaZvezdiceSkrivenePozadine[i] = 0.0f;

                        ppScaleZvezdiceSkrivenePozadine[i] = 0.0f;

                        // -100 parks the delay well below zero so the countdown loop does not
                        // respawn the star in the remaining frames of this burst.
                        ppVremeDoPocetkaAnimiranjaZvezdiceSkrivenePozadine[i] = -100.0f;
                        ppAnimiranjeUTokuZvezdiceSkrivenePozadine[i] = false;
                        ppZvezdiceZaPortDoSkrivenePozadine[i].SetActive(false);
                    }
                    else
                    {
                        // Movement is 30 units per second times the star's drift. For example, a
                        // drift of 1.5 at 0.02 seconds per frame moves 0.9 units that frame.
                        float pomeranje = Time.deltaTime * 30.0f;

                        PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[i] += pomeranje * ppPomerajXZvezdiceSkrivenePozadine[i];
                        PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[i] += pomeranje * ppPomerajYZvezdiceSkrivenePozadine[i];

                        // The enlarged coordinates move twice as far as the plain ones. This keeps
                        // the enlarged value minus twice the plain value constant, whichever zoom
                        // branch set them up.
                        PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[i] += 2.0f * pomeranje * ppPomerajXZvezdiceSkrivenePozadine[i];
                        PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[i] += 2.0f * pomeranje * ppPomerajYZvezdiceSkrivenePozadine[i];

                        ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[i] += pomeranje * ppPomerajXZvezdiceSkrivenePozadine[i];
                        ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[i] += pomeranje * ppPomerajYZvezdiceSkrivenePozadine[i];

                        // Alpha ramps up as 5 times the elapsed time and is capped at 1, so a star
                        // is fully opaque from 0.2 seconds until 1.0 second.
                        if (ppVremeAnimiranjaZvezdiceSkrivenePozadine[i] <= 1.0f)
                        {

                            ppAlphaZvezdiceSkrivenePozadine[i] = 5.0f * ppVremeAnimiranjaZvezdiceSkrivenePozadine[i];
                            if (ppAlphaZvezdiceSkrivenePozadine[i] > 1.0f) ppAlphaZvezdiceSkrivenePozadine[i] = 1.0f;

                        }
                        else
                        {
                            // The fade-out falls linearly from 1 at 1.0 seconds to 0 at 1.5
                            // seconds. For example, at 1.25 seconds alpha is 1 - 0.25 / 0.5 = 0.5.
                            ppAlphaZvezdiceSkrivenePozadine[i] = 1.0f - (ppVremeAnimiranjaZvezdiceSkrivenePozadine[i] - 1.0f) / 0.5f;
                        }

                        ppZvezdiceZaPortDoSkrivenePozadine[i].transform.localPosition = new Vector3(ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[i], ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[i], 0.0f);

                        ppZvezdiceZaPortDoSkrivenePozadine[i].GetComponent<Renderer>().material.color = new Color(1.0f, 1.0f, 1.0f, ppAlphaZvezdiceSkrivenePozadine[i]);

                        ppZvezdiceZaPortDoSkrivenePozadine[i].transform.localScale = new Vector3(vrednostZumiranja * ppScaleZvezdiceSkrivenePozadine[i], vrednostZumiranja * ppScaleZvezdiceSkrivenePozadine[i], 1.0f);
                    }

                } // LOOP IF KOJI RUKOVODI ANIMACIJOM
            } // LOOP ITERIRANJA KROZ 10 ZVEZDICA

        } // IF KOJI PROVERAVA DA LI TRENUTNO POSTOJE U TOKU ZVEZDICE HIBERNIRAJUCE POZADINE

        // postavljamo da je animacija zavrsena
        ppAnimacijaUTokuBarJedneZvezdiceSkrivenePozadine = false;
        // The flag ends true only if at least one star is still animating. Once all have retired,
        // the second phase is skipped until the next 20 second burst sets the flag again.
        for (int i = 0; i < 10; i++)
        {
            if (ppAnimiranjeUTokuZvezdiceSkrivenePozadine[i])
            {
                ppAnimacijaUTokuBarJedneZvezdiceSkrivenePozadine = true;
            }
        }

    }

    /*
     *  Popunjavanje teksta brojevima preko indeksa, bez automatskih funkcija jezika
     */
    public void LokalizujPrikazTextScore(int brojPoena)
    {
        // Only totals of 1000 or more are rewritten. For 999 or less, including negative totals,
        // textScore keeps whatever text it already had.
        if (brojPoena > 999)
        {
            // Worked through for 12345: hiljada = 12, the remainder 345 gives stotine 3, desetice
            // 4 and jedinice 5. The result is "12" followed by the separator string and then
            // "345".
            int hiljada = brojPoena / 1000;
            brojPoena = brojPoena % 1000;
            int stotine = brojPoena / 100;
            brojPoena = brojPoena % 100;
            int desetice = brojPoena / 10;
            brojPoena = brojPoena % 10;
            int jedinice = brojPoena;

            // The last three digits are written one by one, so zeros are kept. For example, 1005
            // becomes "1", the separator, then "005". Only one separator is inserted, so 1234567
            // becomes "1234", the separator, then "567".
            textScore.text = System.Convert.ToString(hiljada) + stringZaLokalizacijuHiljada + System.Convert.ToString(stotine) + System.Convert.ToString(desetice) + System.Convert.ToString(jedinice);
        }
    }

    /*
     *  Popunjavanje teksta brojevima preko indeksa, bez automatskih funkcija jezika ( level completed )
     */
    public void LokalizujPrikazTextLevelCompleted(int brojPoena)
    {
        // This uses the same digit split and the same 999 threshold as LokalizujPrikazTextScore,
        // but writes to textLevelCompletedPoints instead of textScore.
        if (brojPoena > 999)
        {
            int hiljada = brojPoena / 1000;
            brojPoena = brojPoena % 1000;
            int stotine = brojPoena / 100;
            brojPoena = brojPoena % 100;
            int desetice = brojPoena / 10;
            brojPoena = brojPoena % 10;
            int jedinice = brojPoena;

            textLevelCompletedPoints.text = System.Convert.ToString(hiljada) + stringZaLokalizacijuHiljada + System.Convert.ToString(stotine) + System.Convert.ToString(desetice) + System.Convert.ToString(jedinice);
        }
    }

    public void InicijalizujPodatkePomocneKamere()
    {
    }

    public void UzmiPozicijeZivotinja() 
    {  
        // Each of the 10 pages starts at index i * BROJ_ZIVOTINJA_PO_STRANICI and writes offsets 0
        // through 17. The arrays therefore need at least 9 * BROJ_ZIVOTINJA_PO_STRANICI + 18
        // entries. Every page gets the identical layout.
        for (int i = 0; i < 10; ++i)
        {
            // Offsets 0 to 8 form a 3 by 3 grid, filled row by row. The columns are at X -700,
            // -450 and -200, and the rows are at Y 340, 40 and -260, from top to bottom.
            pozicijaZivotinjeX[i * BROJ_ZIVOTINJA_PO_STRANICI] = -700;
            pozicijaZivotinjeY[i * BROJ_ZIVOTINJA_PO_STRANICI] = 340;
            pozicijaZivotinjeX[(i * BROJ_ZIVOTINJA_PO_STRANICI) + 1] = -450;
            pozicijaZivotinjeY[(i * BROJ_ZIVOTINJA_PO_STRANICI) + 1] = 340;
            pozicijaZivotinjeX[(i * BROJ_ZIVOTINJA_PO_STRANICI) + 2] = -200;
            pozicijaZivotinjeY[(i * BROJ_ZIVOTINJA_PO_STRANICI) + 2] = 340;
            pozicijaZivotinjeX[(i * BROJ_ZIVOTINJA_PO_STRANICI) + 3] = -700;
            pozicijaZivotinjeY[(i * BROJ_ZIVOTINJA_PO_STRANICI) + 3] = 40;
            pozicijaZivotinjeX[(i * BROJ_ZIVOTINJA_PO_STRANICI) + 4] = -450;
            pozicijaZivotinjeY[(i * BROJ_ZIVOTINJA_PO_STRANICI) + 4] = 40;
            pozicijaZivotinjeX[(i * BROJ_ZIVOTINJA_PO_STRANICI) + 5] = -200;
            pozicijaZivotinjeY[(i * BROJ_ZIVOTINJA_PO_STRANICI) + 5] = 40;
            pozicijaZivotinjeX[(i * BROJ_ZIVOTINJA_PO_STRANICI) + 6] = -700;
            pozicijaZivotinjeY[(i * BROJ_ZIVOTINJA_PO_STRANICI) + 6] = -260;
            pozicijaZivotinjeX[(i * BROJ_ZIVOTINJA_PO_STRANICI) + 7] = -450;
            pozicijaZivotinjeY[(i * BROJ_ZIVOTINJA_PO_STRANICI) + 7] = -260;
            pozicijaZivotinjeX[(i * BROJ_ZIVOTINJA_PO_STRANICI) + 8] = -200;
            pozicijaZivotinjeY[(i * BROJ_ZIVOTINJA_PO_STRANICI) + 8] = -260;
            // Offsets 9 to 17 form a second 3 by 3 grid at X 190, 440 and 690, using the same
            // three rows as the first grid.
            pozicijaZivotinjeX[(i * BROJ_ZIVOTINJA_PO_STRANICI) + 9] = 190;
            pozicijaZivotinjeY[(i * BROJ_ZIVOTINJA_PO_STRANICI) + 9] = 340;
            pozicijaZivotinjeX[(i * BROJ_ZIVOTINJA_PO_STRANICI) + 10] = 440;
            pozicijaZivotinjeY[(i * BROJ_ZIVOTINJA_PO_STRANICI) + 10] = 340;
            pozicijaZivotinjeX[(i * BROJ_ZIVOTINJA_PO_STRANICI) + 11] = 690;
            pozicijaZivotinjeY[(i * BROJ_ZIVOTINJA_PO_STRANICI) + 11] = 340;
            pozicijaZivotinjeX[(i * BROJ_ZIVOTINJA_PO_STRANICI) + 12] = 190;
            pozicijaZivotinjeY[(i * BROJ_ZIVOTINJA_PO_STRANICI) + 12] = 40;
            pozicijaZivotinjeX[(i * BROJ_ZIVOTINJA_PO_STRANICI) + 13] = 440;
            pozicijaZivotinjeY[(i * BROJ_ZIVOTINJA_PO_STRANICI) + 13] = 40;
            pozicijaZivotinjeX[(i * BROJ_ZIVOTINJA_PO_STRANICI) + 14] = 690;
            pozicijaZivotinjeY[(i * BROJ_ZIVOTINJA_PO_STRANICI) + 14] = 40;
            // This is the same index formula as the neighbouring lines, written with the offset
            // first.
            pozicijaZivotinjeX[15 + i * BROJ_ZIVOTINJA_PO_STRANICI] = 190;
            pozicijaZivotinjeY[15 + i * BROJ_ZIVOTINJA_PO_STRANICI] = -260;
            pozicijaZivotinjeX[(i * BROJ_ZIVOTINJA_PO_STRANICI) + 16] = 440;
            pozicijaZivotinjeY[(i * BROJ_ZIVOTINJA_PO_STRANICI) + 16] = -260;
            pozicijaZivotinjeX[(i * BROJ_ZIVOTINJA_PO_STRANICI) + 17] = 690;
            pozicijaZivotinjeY[(i * BROJ_ZIVOTINJA_PO_STRANICI) + 17] = -260;
        }
    } // uzmiPozicijeZivotinja


    /// <summary>
    /// Fills 180 entries, indices 0 to 179, which equals the 10 page iterations times the 18
    /// offsets written by UzmiPozicijeZivotinja. Many names repeat, such as "Tropical Fish", so the
    /// array index rather than the text must be used to tell entries apart.
    /// </summary>
    public void UzmiImenaZivotinja()
    {
        imenaZivotinja[0] = "Tropical Fish";
        imenaZivotinja[1] = "Red-whisked Bulbul";
        imenaZivotinja[2] = "Indian Sea Star";
        imenaZivotinja[3] = "Tropical Fish";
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
        // Some names carry a sex qualifier in parentheses. It is part of the stored string, so any
        // comparison against these names must include it.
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
        imenaZivotinja[179] = "Ornate Wood Turtle";
    } // uzmiImenaZivotinja

} // Level05
