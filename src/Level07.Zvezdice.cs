/*
 * Animates ten sparkle objects near the entry point to a hidden background, writes scores with a
 * thousands separator, and fills per-slot animal positions and names. The star method advances a
 * burst timer by frame time, but only while DaLiPostojiSkriveniPredmetUSkrivenojPozadini returns
 * true. Every 20 s of counted time it starts a burst in which star i launches after a staggered
 * delay, drifts, fades in and out over 1.5 s, and is then hidden. Every star keeps a current
 * position plus natural and magnified coordinates in shared arrays, kept in step with
 * vrednostZumiranja. The two score methods share one digit split, and the position and name tables
 * are indexed by slot plus page times BROJ_ZIVOTINJA_PO_STRANICI.
 */
using UnityEngine;
using UnityEngine.UI;

// Level07
public partial class Level07 : MonoBehaviour
{
    /// <summary>	Metoda za animiranje zvezdica skrivene pozadine, sa posebnim parametrima u zavisnosti od toga da li je pozadina pokazana u svom prirodnom stanju ili je uvecana. </summary>
    public void AnimirajZvezdiceSkrivenePozadinePovremenoBezObziraGdeJeMis()
    {
        // All timers below advance by this frame time, so the method expects one call per frame; a
        // zero deltaTime freezes both the burst countdown and every star.
        float protekloVreme = Time.deltaTime;

        // The burst countdown runs only while this check returns true; when it turns false no new
        // burst starts, but stars already launched still finish their 1.5 s.
        if (DaLiPostojiSkriveniPredmetUSkrivenojPozadini())
        {
            ppProtekloVremeOdPocetkaPrethodnogPrikazivanjaSkrivenePozadine += protekloVreme;
        }

        // Nakon isteka vremena za pocetak novog prikazivanja skrivene pozadine, startuj emitovanje zvezdica oko nedostajuceg predmeta
        if (ppProtekloVremeOdPocetkaPrethodnogPrikazivanjaSkrivenePozadine > 20f)
        {
            // Resetting to 0 rather than subtracting 20 drops the overshoot of the frame that
            // crossed the limit, so bursts are at least 20 s of counted time apart.
            ppProtekloVremeOdPocetkaPrethodnogPrikazivanjaSkrivenePozadine = 0f;

            // Raising the flag here lets the launch and update loops below run in this same frame.
            ppAnimacijaUTokuBarJedneZvezdiceSkrivenePozadine = true;
            ppAnimiranjeUTokuZvezdiceSkrivenePozadine[0] = true;
            ppVremeAnimiranjaZvezdiceSkrivenePozadine[0] = 0;
            // The star appears within ±5 units of the port's current position on each axis, using
            // whichever zoom state is active.
            ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[0] = aktuelnaPozicijaXPortaDoSkrivenePozadine + Random.Range(-5f, 5f);
            ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[0] = aktuelnaPozicijaYPortaDoSkrivenePozadine + Random.Range(-5f, 5f);

            // At natural zoom the current position is the natural coordinate and the magnified
            // copy is double it; for example, x = 120 gives a magnified x of 240.
            if (vrednostZumiranja == 1)
            {
                PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[0] = ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[0];
                PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[0] = ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[0];
                PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[0] = 2 * PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[0];
                PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[0] = 2 * PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[0];
            }
            else
            {
                // When zoomed, the current position is taken as the magnified coordinate and the
                // natural one is half its offset from the centre; for example, x = 300 with centre
                // 100 gives a natural x of 0.5 × (300 − 100) = 100.
                float centarXOsa = pozadinaCentarXOsa;
                float centarYOsa = pozadinaCentarYOsa;

                PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[0] = ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[0];
                PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[0] = ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[0];
                PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[0] = 0.5f * (ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[0] - centarXOsa);
                PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[0] = 0.5f * (ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[0] - centarYOsa);
            }

            // The drift factor per axis lies in [−2, 2] and is later multiplied by 30 × deltaTime,
            // so a star moves at most 60 units per second on each axis.
            ppPomerajXZvezdiceSkrivenePozadine[0] = Random.Range(-2f, 2f);
            ppPomerajYZvezdiceSkrivenePozadine[0] = Random.Range(-2f, 2f);
            ppAlphaZvezdiceSkrivenePozadine[0] = 0f;
            ppScaleZvezdiceSkrivenePozadine[0] = Random.Range(MIN_SCALE_ZVEZDICE_SKRIVENE_POZADINE, MAX_SCALE_ZVEZDICE_SKRIVENE_POZADINE);
            ppAnimiranjeUTokuZvezdiceSkrivenePozadine[0] = true;
            ppZvezdiceZaPortDoSkrivenePozadine[0].SetActive(true);
            ppZvezdiceZaPortDoSkrivenePozadine[0].transform.localPosition = new Vector3(ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[0], ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[0], 0f);
            ppZvezdiceZaPortDoSkrivenePozadine[0].GetComponent<Renderer>().material.color = new Color(1f, 1f, 1f, ppAlphaZvezdiceSkrivenePozadine[0]);
            // The random scale is multiplied by the zoom value, so a drawn scale s shows as 2s at
            // zoom 2.
            ppZvezdiceZaPortDoSkrivenePozadine[0].transform.localScale = new Vector3(vrednostZumiranja * ppScaleZvezdiceSkrivenePozadine[0], vrednostZumiranja * ppScaleZvezdiceSkrivenePozadine[0], 1);

            // Star i waits i × 10 × PP_VREME_CEKANJA_DO_NAREDNE_ZVEZDICE seconds of advanced time;
            // for example, star 3 waits 30 times that constant. Star 0 gets 0, so its delay turns
            // positive on its first advance below.
            for (int i = 0; i < 10; i++)
                ppVremeDoPocetkaAnimiranjaZvezdiceSkrivenePozadine[i] = -i * 10 * PP_VREME_CEKANJA_DO_NAREDNE_ZVEZDICE;
        }

        // Delays and animations advance only inside this block, which runs only while the flag is
        // set, so on frames with no star animating the waiting delays stand still.
        if (ppAnimacijaUTokuBarJedneZvezdiceSkrivenePozadine)
        {
            for (int i = 0; i < 10; i++) // pokretanje zvezdica kojima je isteklo vreme cekanja
            {
                ppVremeDoPocetkaAnimiranjaZvezdiceSkrivenePozadine[i] += protekloVreme;

                // A star launches on the first frame its delay turns positive and goes through the
                // same setup as star 0 above.
                if (ppVremeDoPocetkaAnimiranjaZvezdiceSkrivenePozadine[i] > 0f)
                {
                    ppAnimiranjeUTokuZvezdiceSkrivenePozadine[i] = true;
                    ppVremeAnimiranjaZvezdiceSkrivenePozadine[i] = 0;
                    ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[i] = aktuelnaPozicijaXPortaDoSkrivenePozadine + Random.Range(-5f, 5f);
                    ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[i] = aktuelnaPozicijaYPortaDoSkrivenePozadine + Random.Range(-5f, 5f);

                    if (vrednostZumiranja == 1)
                    {
                        PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[i] = ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[i];
                        PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[i] = ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[i];
                        PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[i] = 2 * PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[i];
                        PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[i] = 2 * PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[i];
                    }
                    else
                    {
                        float centarXOsa = pozadinaCentarXOsa;
                        float centarYOsa = pozadinaCentarYOsa;

                        PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[i] = ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[i];
                        PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[i] = ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[i];
                        PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[i] = 0.5f * (ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[i] - centarXOsa);
                        PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[i] = 0.5f * (ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[i] - centarYOsa);
                    }

                    ppPomerajXZvezdiceSkrivenePozadine[i] = Random.Range(-2f, 2f);
                    ppPomerajYZvezdiceSkrivenePozadine[i] = Random.Range(-2f, 2f);
                    // Launched stars start at full alpha, but the update loop below recomputes
                    // alpha in this same frame as 5 times the elapsed time.
                    ppAlphaZvezdiceSkrivenePozadine[i] = 1f;
                    ppScaleZvezdiceSkrivenePozadine[i] = Random.Range(MIN_SCALE_ZVEZDICE_SKRIVENE_POZADINE, MAX_SCALE_ZVEZDICE_SKRIVENE_POZADINE);
                    ppAnimiranjeUTokuZvezdiceSkrivenePozadine[i] = true;
                    ppZvezdiceZaPortDoSkrivenePozadine[i].SetActive(true);
                    ppZvezdiceZaPortDoSkrivenePozadine[i].transform.localPosition = new Vector3(ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[i], ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[i], 0f);
                    ppZvezdiceZaPortDoSkrivenePozadine[i].GetComponent<Renderer>().material.color = new Color(1f, 1f, 1f, ppAlphaZvezdiceSkrivenePozadine[i]);
                    ppZvezdiceZaPortDoSkrivenePozadine[i].transform.localScale = new Vector3(vrednostZumiranja * ppScaleZvezdiceSkrivenePozadine[i], vrednostZumiranja * ppScaleZvezdiceSkrivenePozadine[i], 1);
                    // Setting −1000 puts the delay far below zero, so the star cannot pass the
                    // launch check again until 1000 s of advanced time or until a burst rewrites
                    // the delays.
                    ppVremeDoPocetkaAnimiranjaZvezdiceSkrivenePozadine[i] = -1000;
                }
            }

            for (int i = 0; i < 10; i++) // update pozicije za zvezdice koje se animiraju u toku
            {
                if (ppAnimiranjeUTokuZvezdiceSkrivenePozadine[i])
                {
                    // The lifetime clock starts at 0 on launch and ends the star once it exceeds
                    // 1.5 s.
                    ppVremeAnimiranjaZvezdiceSkrivenePozadine[i] += protekloVreme;

                    // A finished star has all its fields zeroed and is hidden. Its delay of −100
                    // needs 100 s of advanced time before it turns positive again.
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
                        ppVremeAnimiranjaZvezdiceSkrivenePozadine[i] = 0;
                        ppAlphaZvezdiceSkrivenePozadine[i] = 0;
                        ppScaleZvezdiceSkrivenePozadine[i] = 0;
                        ppVremeDoPocetkaAnimiranjaZvezdiceSkrivenePozadine[i] = -100;
                        ppAnimiranjeUTokuZvezdiceSkrivenePozadine[i] = false;
                        ppZvezdiceZaPortDoSkrivenePozadine[i].SetActive(false);
                    }
                    else
                    {
                        // One step is shared by all stars. For example, deltaTime 0.02 gives a
                        // step of 0.6, and with a drift of 1.5 the star moves 0.9 units that
                        // frame.
                        float pomeraj = Time.deltaTime * 30;

                        PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[i] += pomeraj * ppPomerajXZvezdiceSkrivenePozadine[i];
                        PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[i] += pomeraj * ppPomerajYZvezdiceSkrivenePozadine[i];
                        // Magnified coordinates move twice as far, so a pair that started with
                        // magnified = 2 × natural stays in that ratio.
                        PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[i] += +2 * pomeraj * ppPomerajXZvezdiceSkrivenePozadine[i];
                        PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[i] += 2 * pomeraj * ppPomerajYZvezdiceSkrivenePozadine[i];

                        // The displayed position moves by the unscaled step in both zoom states.
                        ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[i] += pomeraj * ppPomerajXZvezdiceSkrivenePozadine[i];
                        ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[i] += pomeraj * ppPomerajYZvezdiceSkrivenePozadine[i];

                        // Alpha is 5t capped at 1 during the first second, so a star is fully
                        // opaque after 0.2 s. After that it falls linearly from 1 at t = 1 to 0 at
                        // t = 1.5; for example, t = 0.1 gives 0.5 and t = 1.25 gives 0.5.
                        if (ppVremeAnimiranjaZvezdiceSkrivenePozadine[i] <= 1f)
                        {
                            ppAlphaZvezdiceSkrivenePozadine[i] = 5f * ppVremeAnimiranjaZvezdiceSkrivenePozadine[i];

                            if (ppAlphaZvezdiceSkrivenePozadine[i] > 1f)
                                ppAlphaZvezdiceSkrivenePozadine[i] = 1f;
                        }
                        else
                            ppAlphaZvezdiceSkrivenePozadine[i] = 1f - (ppVremeAnimiranjaZvezdiceSkrivenePozadine[i] - 1f) / 0.5f;

                        // Renderer.material gives each renderer its own material instance, so
                        // setting alpha here changes only this star.
                        ppZvezdiceZaPortDoSkrivenePozadine[i].transform.localPosition = new Vector3(ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[i], ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[i], 0f);
                        ppZvezdiceZaPortDoSkrivenePozadine[i].GetComponent<Renderer>().material.color = new Color(1f, 1f, 1f, ppAlphaZvezdiceSkrivenePozadine[i]);
                        ppZvezdiceZaPortDoSkrivenePozadine[i].transform.localScale = new Vector3(vrednostZumiranja * ppScaleZvezdiceSkrivenePozadine[i], vrednostZumiranja * ppScaleZvezdiceSkrivenePozadine[i], 1);
                    }
                }
            }
        }

        // The flag is rebuilt from the per-star flags on every call, so the block above runs next
        // frame only if at least one of the ten stars is still animating.
        ppAnimacijaUTokuBarJedneZvezdiceSkrivenePozadine = false;
        for (int i = 0; i < 10; i++)
        {
            if (ppAnimiranjeUTokuZvezdiceSkrivenePozadine[i])
                ppAnimacijaUTokuBarJedneZvezdiceSkrivenePozadine = true;
        }
    }
    /// <summary>	Localize prikaz score. </summary>
    /// <param name="brojPoena">	The broj poena. </param>
    public void LokalizujPrikazTextScore(int brojPoena)
    {
        // Only values of 1000 and above are rewritten; for 999 or less, including negatives, the
        // text keeps whatever it already showed.
        if (brojPoena > 999) // ako ima hiljada
        {
            int brojHiljada; int brojStotina; int brojDesetica; int brojJedinica;

            // The part before the separator is the quotient by 1000. The hundreds, tens and units
            // are then taken from the remainder.
            brojHiljada = brojPoena / 1000; brojPoena = brojPoena % 1000;
            // Hundreds, tens and units are each written as a single digit, so inner zeros are
            // kept. For example, 12045 becomes "12", the separator, then "0", "4", "5".
            brojStotina = brojPoena / 100; brojPoena = brojPoena % 100;
            brojDesetica = brojPoena / 10; brojPoena = brojPoena % 10;
            brojJedinica = brojPoena;

            // Only one separator is inserted, so 1234567 shows as "1234", the separator, then
            // "567".
            textScore.text = System.Convert.ToString(brojHiljada) + stringZaLokalizacijuHiljada + System.Convert.ToString(brojStotina) + System.Convert.ToString(brojDesetica) + System.Convert.ToString(brojJedinica);
        }
    }
    /// <summary>	Localize prikaz text level completed. </summary>
    /// <param name="brojPoena">	The broj poena. </param>
    public void LokalizujPrikazTextLevelCompleted(int brojPoena)
    {
        // This uses the same digit split as the score method but writes to the level-completed
        // points text; values below 1000 leave that text unchanged.
        if (brojPoena > 999) // ako ima hiljada
        {
            int brojHiljada; int brojStotina; int brojDesetica; int brojJedinica;

            brojHiljada = brojPoena / 1000; brojPoena = brojPoena % 1000;
            brojStotina = brojPoena / 100; brojPoena = brojPoena % 100;
            brojDesetica = brojPoena / 10; brojPoena = brojPoena % 10;
            brojJedinica = brojPoena;

            // For example, 3005 becomes "3", the separator, then "005", because each lower digit
            // is converted on its own.
            textLevelCompletedPoints.text = System.Convert.ToString(brojHiljada) + stringZaLokalizacijuHiljada + System.Convert.ToString(brojStotina) + System.Convert.ToString(brojDesetica) + System.Convert.ToString(brojJedinica);
        }
    }


    public void InicijalizujPodatkePomocneKamere()
    {
    }

    /// <summary>	Postavlja pozicije zivotinja. </summary>
    public void UzmiPozicijeZivotinja()
    {
        // All ten pages get the same layout. Page i uses indices i × BROJ_ZIVOTINJA_PO_STRANICI up
        // to that plus 17, so a per-page count below 18 makes page blocks overlap and later pages
        // overwrite earlier ones.
        for (int i = 0; i < 10; ++i)
        {
            // Slots 0–8 form the left 3×3 grid, filled row by row. Its columns are at x −700, −450
            // and −200, 250 apart, and its rows are at y 340, 40 and −260, 300 apart.
            pozicijaZivotinjeX[0 + i * BROJ_ZIVOTINJA_PO_STRANICI] = -700;
            pozicijaZivotinjeY[0 + i * BROJ_ZIVOTINJA_PO_STRANICI] = 340;
            pozicijaZivotinjeX[1 + i * BROJ_ZIVOTINJA_PO_STRANICI] = -450;
            pozicijaZivotinjeY[1 + i * BROJ_ZIVOTINJA_PO_STRANICI] = 340;
            pozicijaZivotinjeX[2 + i * BROJ_ZIVOTINJA_PO_STRANICI] = -200;
            pozicijaZivotinjeY[2 + i * BROJ_ZIVOTINJA_PO_STRANICI] = 340;
            pozicijaZivotinjeX[3 + i * BROJ_ZIVOTINJA_PO_STRANICI] = -700;
            pozicijaZivotinjeY[3 + i * BROJ_ZIVOTINJA_PO_STRANICI] = 40;
            pozicijaZivotinjeX[4 + i * BROJ_ZIVOTINJA_PO_STRANICI] = -450;
            pozicijaZivotinjeY[4 + i * BROJ_ZIVOTINJA_PO_STRANICI] = 40;
            pozicijaZivotinjeX[5 + i * BROJ_ZIVOTINJA_PO_STRANICI] = -200;
            pozicijaZivotinjeY[5 + i * BROJ_ZIVOTINJA_PO_STRANICI] = 40;
            pozicijaZivotinjeX[6 + i * BROJ_ZIVOTINJA_PO_STRANICI] = -700;
            pozicijaZivotinjeY[6 + i * BROJ_ZIVOTINJA_PO_STRANICI] = -260;
            pozicijaZivotinjeX[7 + i * BROJ_ZIVOTINJA_PO_STRANICI] = -450;
            pozicijaZivotinjeY[7 + i * BROJ_ZIVOTINJA_PO_STRANICI] = -260;
            pozicijaZivotinjeX[8 + i * BROJ_ZIVOTINJA_PO_STRANICI] = -200;
            pozicijaZivotinjeY[8 + i * BROJ_ZIVOTINJA_PO_STRANICI] = -260;

            // Slots 9–17 form the right grid, with columns at x 190, 440 and 690 on the same rows.
            // For example, slot 13 on any page gets (440, 40).
            pozicijaZivotinjeX[9 + i * BROJ_ZIVOTINJA_PO_STRANICI] = 190;
            pozicijaZivotinjeY[9 + i * BROJ_ZIVOTINJA_PO_STRANICI] = 340;
            pozicijaZivotinjeX[10 + i * BROJ_ZIVOTINJA_PO_STRANICI] = 440;
            pozicijaZivotinjeY[10 + i * BROJ_ZIVOTINJA_PO_STRANICI] = 340;
            pozicijaZivotinjeX[11 + i * BROJ_ZIVOTINJA_PO_STRANICI] = 690;
            pozicijaZivotinjeY[11 + i * BROJ_ZIVOTINJA_PO_STRANICI] = 340;
            pozicijaZivotinjeX[12 + i * BROJ_ZIVOTINJA_PO_STRANICI] = 190;
            pozicijaZivotinjeY[12 + i * BROJ_ZIVOTINJA_PO_STRANICI] = 40;
            pozicijaZivotinjeX[13 + i * BROJ_ZIVOTINJA_PO_STRANICI] = 440;
            pozicijaZivotinjeY[13 + i * BROJ_ZIVOTINJA_PO_STRANICI] = 40;
            pozicijaZivotinjeX[14 + i * BROJ_ZIVOTINJA_PO_STRANICI] = 690;
            pozicijaZivotinjeY[14 + i * BROJ_ZIVOTINJA_PO_STRANICI] = 40;
            pozicijaZivotinjeX[15 + i * BROJ_ZIVOTINJA_PO_STRANICI] = 190;
            pozicijaZivotinjeY[15 + i * BROJ_ZIVOTINJA_PO_STRANICI] = -260;
            pozicijaZivotinjeX[16 + i * BROJ_ZIVOTINJA_PO_STRANICI] = 440;
            pozicijaZivotinjeY[16 + i * BROJ_ZIVOTINJA_PO_STRANICI] = -260;
            pozicijaZivotinjeX[17 + i * BROJ_ZIVOTINJA_PO_STRANICI] = 690;
            pozicijaZivotinjeY[17 + i * BROJ_ZIVOTINJA_PO_STRANICI] = -260;
        }
    }


    /// <summary>	Postavlja imena zivotinja. </summary>
    public void UzmiImenaZivotinja()
    {
        // Names are written straight to indices 0–179 in groups of three, one group per grid row.
        // Entries repeat, such as "Tropical Fish", so a name alone does not identify a slot.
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

        // The last group ends at index 179, so the array needs at least 180 elements. That is as
        // many as the 10 × 18 position slots only when BROJ_ZIVOTINJA_PO_STRANICI is 18.
        imenaZivotinja[177] = "Nilgiri Trush";
        imenaZivotinja[178] = "Conch Seashell";
        imenaZivotinja[179] = "Ornate Wood Turtle";
    }

}
