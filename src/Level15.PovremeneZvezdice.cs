/*
 * Runs a sparkle effect around the port to the hidden background, formats scores with a thousands
 * separator, and fills position and name tables for Level15.
 * AnimirajZvezdiceSkrivenePozadinePovremenoBezObziraGdeJeMis advances by Time.deltaTime, so each
 * call moves the effect on by one frame's time. While a hidden item exists it counts time, and
 * every 20 such seconds it starts a staggered burst of ten sparkles near the port position. It
 * then moves, fades and hides each sparkle, keeping parallel per-sparkle arrays for position,
 * drift, alpha, scale, start delay and elapsed time in step. The two Lokalizuj methods write a
 * score above 999 with stringZaLokalizacijuHiljada between the thousands and the last three
 * digits. UzmiPozicijeZivotinja and UzmiImenaZivotinja fill position and name tables by slot
 * index.
 */
using System;
using UnityEngine;
using UnityEngine.UI;    // omoguceno koriscenje UI za Text
using Random = UnityEngine.Random;


public partial class Level15 : MonoBehaviour 
{
    /// <summary>
    /// Works in four steps each call: a possible burst start, a delayed-start pass, an animation
    /// pass, then a recount of the shared flag. Each sparkle's position is kept in three forms: the
    /// local position of its object, a plain coordinate pair and a magnified coordinate pair.
    /// </summary>
    public void AnimirajZvezdiceSkrivenePozadinePovremenoBezObziraGdeJeMis () 
    {
        // Read once, so the burst timer, the start delays and the elapsed times all advance by the
        // same amount within one call.
        float vrednostPomerajaVremena = Time.deltaTime;    

        // The 20-second timer runs only while a hidden item is present. With none, it holds its
        // value and no new burst begins, though sparkles already running still finish below.
        if (DaLiPostojiSkriveniPredmetUSkrivenojPozadini())
        {
            // This is the only line that advances the burst timer.
            ppProtekloVremeOdPocetkaPrethodnogPrikazivanjaSkrivenePozadine += vrednostPomerajaVremena;
        }

        // Burst start. The timer is reset to 0 rather than reduced by 20, so any overshoot is
        // dropped: 20.01 s becomes 0, not 0.01.
        if (ppProtekloVremeOdPocetkaPrethodnogPrikazivanjaSkrivenePozadine > 20f)
        {
            ppProtekloVremeOdPocetkaPrethodnogPrikazivanjaSkrivenePozadine = 0;

            // Setting this flag makes the animation block below run in this same call.
            ppAnimacijaUTokuBarJedneZvezdiceSkrivenePozadine = true;

            // Sparkle 0 is marked running at once, with its elapsed time at 0.
            ppAnimiranjeUTokuZvezdiceSkrivenePozadine[0] = true;
            ppVremeAnimiranjaZvezdiceSkrivenePozadine[0] = 0;
            // The start point is the port position plus a random offset of up to 5 units on each
            // axis. A port at (300, -120) gives a point between (295, -125) and (305, -115).
            ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[0] = aktuelnaPozicijaXPortaDoSkrivenePozadine + Random.Range(-5.0f, 5.0f);
            ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[0] = aktuelnaPozicijaYPortaDoSkrivenePozadine + Random.Range(-5.0f, 5.0f);

            // This is an exact float comparison: only a zoom of exactly 1.0 takes this branch, and
            // any other value, however close, goes to the else branch.
            if (vrednostZumiranja == 1.0f)
            {
                // At zoom 1 the current position is the plain coordinate, and the magnified
                // coordinate is double it: x = 150 gives magnified x = 300.
                PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[0] = ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[0];
                PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[0] = ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[0];
                PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[0] = 2 * PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[0];
                PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[0] = 2 * PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[0];
            }
            else
            {
                // When zoomed, the current position is taken as the magnified coordinate, and the
                // plain one is half its distance from the background centre. x = 100 with centre x
                // = 20 gives plain x = 0.5 * (100 - 20) = 40.
                float koordinataCentraUvecaneZvezdiceX = pozadinaCentarXOsa;
                float koordinataCentraUvecaneZvezdiceY = pozadinaCentarYOsa;
                PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[0] = ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[0];      // uvecana koordinata zvezdice koja treba da bude vidna
                PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[0] = ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[0];      // uvecana koordinata zvezdice koja treba da bude vidna
                PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[0] = 0.5f * (ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[0] - koordinataCentraUvecaneZvezdiceX);      // odgovarajuca koordinata trenutno neuvecane zvezdice
                PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[0] = 0.5f * (ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[0] - koordinataCentraUvecaneZvezdiceY);      // odgovarajuca koordinata trenutno neuvecane zvezdice
            }  // else

            // Drift per step is between -2 and 2 on each axis. The animation pass scales it by 30
            // * deltaTime, so a sparkle moves at most 60 units per second on each axis.
            ppPomerajXZvezdiceSkrivenePozadine[0] = Random.Range(-2.0f, 2.0f);
            ppPomerajYZvezdiceSkrivenePozadine[0] = Random.Range(-2.0f, 2.0f);

            // Alpha starts at 0 here, but sparkle 0's delay is set to 0 below. When deltaTime is
            // positive, the start pass pushes that delay above 0 in this same call and
            // re-initialises sparkle 0 with new random values.
            ppAlphaZvezdiceSkrivenePozadine[0] = 0f;
            // The scale factor is drawn between the two scale constants. The object's size is this
            // factor times the zoom, so the sparkle grows with the zoom.
            ppScaleZvezdiceSkrivenePozadine[0] = Random.Range(MIN_SCALE_ZVEZDICE_SKRIVENE_POZADINE, MAX_SCALE_ZVEZDICE_SKRIVENE_POZADINE);

            ppAnimiranjeUTokuZvezdiceSkrivenePozadine[0] = true;

            // The object is shown and placed at once; its z position stays 0 and its scale's z
            // stays 1.
            ppZvezdiceZaPortDoSkrivenePozadine[0].SetActive(true);
            ppZvezdiceZaPortDoSkrivenePozadine[0].transform.localPosition = new Vector3(ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[0], ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[0], 0.0f);
            // In Unity, reading Renderer.material gives this renderer its own material instance,
            // so setting alpha here fades only this sparkle.
            ppZvezdiceZaPortDoSkrivenePozadine[0].GetComponent<Renderer>().material.color = new Color(1f, 1f, 1f, ppAlphaZvezdiceSkrivenePozadine[0]);
            ppZvezdiceZaPortDoSkrivenePozadine[0].transform.localScale = new Vector3(vrednostZumiranja * ppScaleZvezdiceSkrivenePozadine[0], vrednostZumiranja * ppScaleZvezdiceSkrivenePozadine[0], 1.0f);

            // This staggers the ten sparkles: sparkle k must accumulate k * 10 *
            // PP_VREME_CEKANJA_DO_NAREDNE_ZVEZDICE seconds before it starts. Sparkle 3 waits 30
            // times that constant, while sparkle 0 waits none.
            for (int kojaZvezdicaSkrivenePozadine = 0; kojaZvezdicaSkrivenePozadine < 10; kojaZvezdicaSkrivenePozadine++)
            {
                ppVremeDoPocetkaAnimiranjaZvezdiceSkrivenePozadine[kojaZvezdicaSkrivenePozadine] = -kojaZvezdicaSkrivenePozadine * 10 * PP_VREME_CEKANJA_DO_NAREDNE_ZVEZDICE;
            }

        }  // if (ppProtekloVremeOdPocetkaPrethodnogPrikazivanjaSkrivenePozadine > 20f)


        // Runs while at least one sparkle is animating or a burst has just begun. Start delays
        // advance only inside this block.
        if (ppAnimacijaUTokuBarJedneZvezdiceSkrivenePozadine)
        {
            // Start pass over the ten delays; these loops index ten entries in every per-sparkle
            // array.
            for (int kojaZvezdicaSkrivenePozadine = 0; kojaZvezdicaSkrivenePozadine < 10; kojaZvezdicaSkrivenePozadine++)
            {
                // Each call adds the frame time to every delay, and a sparkle starts on the first
                // call where its delay rises above 0.
                ppVremeDoPocetkaAnimiranjaZvezdiceSkrivenePozadine[kojaZvezdicaSkrivenePozadine] += vrednostPomerajaVremena;

                if (ppVremeDoPocetkaAnimiranjaZvezdiceSkrivenePozadine[kojaZvezdicaSkrivenePozadine] > 0)
                {
                    // Delayed start, with the same set-up as the burst start: a random point near
                    // the port, a zoom-dependent coordinate pair, drift and scale.
                    ppAnimiranjeUTokuZvezdiceSkrivenePozadine[kojaZvezdicaSkrivenePozadine] = true;
                    ppVremeAnimiranjaZvezdiceSkrivenePozadine[kojaZvezdicaSkrivenePozadine] = 0;
                    ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[kojaZvezdicaSkrivenePozadine] = aktuelnaPozicijaXPortaDoSkrivenePozadine + Random.Range(-5.0f, 5.0f);
                    ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[kojaZvezdicaSkrivenePozadine] = aktuelnaPozicijaYPortaDoSkrivenePozadine + Random.Range(-5.0f, 5.0f);

                    // Same exact zoom test and the same coordinate rules as in the burst start
                    // above.
                    if (vrednostZumiranja == 1.0f)
                    {
                        PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[kojaZvezdicaSkrivenePozadine] = ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[kojaZvezdicaSkrivenePozadine];
                        PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[kojaZvezdicaSkrivenePozadine] = ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[kojaZvezdicaSkrivenePozadine];
                        PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[kojaZvezdicaSkrivenePozadine] = 2 * PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[kojaZvezdicaSkrivenePozadine];
                        PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[kojaZvezdicaSkrivenePozadine] = 2 * PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[kojaZvezdicaSkrivenePozadine];
                    }
                    else
                    {
                        float koordinataCentraUvecaneZvezdicePoX = pozadinaCentarXOsa;
                        float koordinataCentraUvecaneZvezdicePoY = pozadinaCentarYOsa;
                        PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[kojaZvezdicaSkrivenePozadine] = ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[kojaZvezdicaSkrivenePozadine];      // uvecana koordinata zvezdice koja treba da bude vidna
                        PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[kojaZvezdicaSkrivenePozadine] = ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[kojaZvezdicaSkrivenePozadine];      // uvecana koordinata zvezdice koja treba da bude vidna
                        PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[kojaZvezdicaSkrivenePozadine] = 0.5f * (ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[kojaZvezdicaSkrivenePozadine] - koordinataCentraUvecaneZvezdicePoX);      // odgovarajuca koordinata trenutno neuvecane zvezdice
                        PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[kojaZvezdicaSkrivenePozadine] = 0.5f * (ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[kojaZvezdicaSkrivenePozadine] - koordinataCentraUvecaneZvezdicePoY);      // odgovarajuca koordinata trenutno neuvecane zvezdice
                    }

                    ppPomerajXZvezdiceSkrivenePozadine[kojaZvezdicaSkrivenePozadine] = Random.Range(-2.0f, 2.0f);
                    ppPomerajYZvezdiceSkrivenePozadine[kojaZvezdicaSkrivenePozadine] = Random.Range(-2.0f, 2.0f);

                    // Alpha 1 is set here, but the animation pass below sets alpha to 5 *
                    // deltaTime in this same call, so the sparkle still fades in from nearly
                    // transparent.
                    ppAlphaZvezdiceSkrivenePozadine[kojaZvezdicaSkrivenePozadine] = 1f;
                    ppScaleZvezdiceSkrivenePozadine[kojaZvezdicaSkrivenePozadine] = Random.Range(MIN_SCALE_ZVEZDICE_SKRIVENE_POZADINE, MAX_SCALE_ZVEZDICE_SKRIVENE_POZADINE);

                    ppAnimiranjeUTokuZvezdiceSkrivenePozadine[kojaZvezdicaSkrivenePozadine] = true;

                    ppZvezdiceZaPortDoSkrivenePozadine[kojaZvezdicaSkrivenePozadine].SetActive(true);
                    ppZvezdiceZaPortDoSkrivenePozadine[kojaZvezdicaSkrivenePozadine].transform.localPosition = new Vector3(ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[kojaZvezdicaSkrivenePozadine], ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[kojaZvezdicaSkrivenePozadine], 0.0f);
                    ppZvezdiceZaPortDoSkrivenePozadine[kojaZvezdicaSkrivenePozadine].GetComponent<Renderer>().material.color = new Color(1f, 1f, 1f, ppAlphaZvezdiceSkrivenePozadine[kojaZvezdicaSkrivenePozadine]);
                    ppZvezdiceZaPortDoSkrivenePozadine[kojaZvezdicaSkrivenePozadine].transform.localScale = new Vector3(vrednostZumiranja * ppScaleZvezdiceSkrivenePozadine[kojaZvezdicaSkrivenePozadine], vrednostZumiranja * ppScaleZvezdiceSkrivenePozadine[kojaZvezdicaSkrivenePozadine], 1.0f);

                    // Parked at -1000, the delay would need 1000 more seconds of counting to pass
                    // 0 again, so each sparkle starts once per burst. The next burst overwrites it
                    // with its staggered value.
                    ppVremeDoPocetkaAnimiranjaZvezdiceSkrivenePozadine[kojaZvezdicaSkrivenePozadine] = -1000;  // da bude dovoljno skloni poziciji na kojoj treba da se vise nece pojavljivati
                }

            }  //   for ...

            // Animation pass over every sparkle whose running flag is set, including those started
            // earlier in this call.
            for (int kojaZvezdicaSkrivenePozadine = 0; kojaZvezdicaSkrivenePozadine < 10; kojaZvezdicaSkrivenePozadine++)
            {
                if (ppAnimiranjeUTokuZvezdiceSkrivenePozadine[kojaZvezdicaSkrivenePozadine])
                {
                    // Elapsed time since the sparkle started; its life of 1.5 s is a fade-in, a
                    // hold and a fade-out.
                    ppVremeAnimiranjaZvezdiceSkrivenePozadine[kojaZvezdicaSkrivenePozadine] += vrednostPomerajaVremena;

                    // Past 1.5 s the sparkle is finished: all its per-sparkle values return to 0
                    // and its object is hidden.
                    if (ppVremeAnimiranjaZvezdiceSkrivenePozadine[kojaZvezdicaSkrivenePozadine] > 1.5f)
                    {
                        PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[kojaZvezdicaSkrivenePozadine] = 0;
                        PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[kojaZvezdicaSkrivenePozadine] = 0;
                        PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[kojaZvezdicaSkrivenePozadine] = 0;
                        PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[kojaZvezdicaSkrivenePozadine] = 0;
                        ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[kojaZvezdicaSkrivenePozadine] = 0;
                        ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[kojaZvezdicaSkrivenePozadine] = 0;
                        ppPomerajXZvezdiceSkrivenePozadine[kojaZvezdicaSkrivenePozadine] = 0;
                        ppPomerajYZvezdiceSkrivenePozadine[kojaZvezdicaSkrivenePozadine] = 0;
                        ppVremeAnimiranjaZvezdiceSkrivenePozadine[kojaZvezdicaSkrivenePozadine] = 0;

                        ppAlphaZvezdiceSkrivenePozadine[kojaZvezdicaSkrivenePozadine] = 0f;
                        ppScaleZvezdiceSkrivenePozadine[kojaZvezdicaSkrivenePozadine] = 0f;

                        // The start delay is parked at -100, far below 0, so the sparkle does not
                        // start again before the next burst.
                        ppVremeDoPocetkaAnimiranjaZvezdiceSkrivenePozadine[kojaZvezdicaSkrivenePozadine] = -100;

                        // Clearing the running flag lets the recount at the end of the method see
                        // whether any sparkle is still going.
                        ppAnimiranjeUTokuZvezdiceSkrivenePozadine[kojaZvezdicaSkrivenePozadine] = false;
                        // The hidden object stays inactive until a later start activates it again.
                        ppZvezdiceZaPortDoSkrivenePozadine[kojaZvezdicaSkrivenePozadine].SetActive(false);
                    }
                    else
                    {
                        // The step factor 30 * deltaTime ties movement to time rather than frames.
                        // At 60 fps it is 0.5, so a drift of 2 moves 1 unit per frame, or 60 units
                        // per second.
                        float korigovanaBrzinaAnimacijeZvezdiceSkrivenePozadine = Time.deltaTime * 30f;
                        PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[kojaZvezdicaSkrivenePozadine] += korigovanaBrzinaAnimacijeZvezdiceSkrivenePozadine * ppPomerajXZvezdiceSkrivenePozadine[kojaZvezdicaSkrivenePozadine];
                        PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[kojaZvezdicaSkrivenePozadine] += korigovanaBrzinaAnimacijeZvezdiceSkrivenePozadine * ppPomerajYZvezdiceSkrivenePozadine[kojaZvezdicaSkrivenePozadine];
                        // Magnified coordinates move by twice the plain step, keeping their motion
                        // at double scale.
                        PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[kojaZvezdicaSkrivenePozadine] += 2 * korigovanaBrzinaAnimacijeZvezdiceSkrivenePozadine * ppPomerajXZvezdiceSkrivenePozadine[kojaZvezdicaSkrivenePozadine];
                        PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[kojaZvezdicaSkrivenePozadine] += 2 * korigovanaBrzinaAnimacijeZvezdiceSkrivenePozadine * ppPomerajYZvezdiceSkrivenePozadine[kojaZvezdicaSkrivenePozadine];
                        // The position applied to the object moves by the plain step.
                        ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[kojaZvezdicaSkrivenePozadine] = ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[kojaZvezdicaSkrivenePozadine] + korigovanaBrzinaAnimacijeZvezdiceSkrivenePozadine * ppPomerajXZvezdiceSkrivenePozadine[kojaZvezdicaSkrivenePozadine];
                        ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[kojaZvezdicaSkrivenePozadine] = ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[kojaZvezdicaSkrivenePozadine] + korigovanaBrzinaAnimacijeZvezdiceSkrivenePozadine * ppPomerajYZvezdiceSkrivenePozadine[kojaZvezdicaSkrivenePozadine];

                        // Fade-in: alpha = 5 * t, capped at 1. t = 0.1 gives 0.5, and from t = 0.2
                        // to t = 1 alpha stays at 1.
                        if (ppVremeAnimiranjaZvezdiceSkrivenePozadine[kojaZvezdicaSkrivenePozadine] <= 1f)
                        {
                            ppAlphaZvezdiceSkrivenePozadine[kojaZvezdicaSkrivenePozadine] = 5f * ppVremeAnimiranjaZvezdiceSkrivenePozadine[kojaZvezdicaSkrivenePozadine];
                            if (ppAlphaZvezdiceSkrivenePozadine[kojaZvezdicaSkrivenePozadine] > 1f)
                            {
                                ppAlphaZvezdiceSkrivenePozadine[kojaZvezdicaSkrivenePozadine] = 1f;
                            }
                        }
                        else
                        {
                            // Fade-out over the last half second: alpha = 1 - (t - 1) / 0.5. t =
                            // 1.25 gives 0.5 and t = 1.5 gives 0; above 1.5 the branch above
                            // resets the sparkle instead.
                            ppAlphaZvezdiceSkrivenePozadine[kojaZvezdicaSkrivenePozadine] = 1f - (ppVremeAnimiranjaZvezdiceSkrivenePozadine[kojaZvezdicaSkrivenePozadine] - 1f) / 0.5f;
                        }   // else

                        // Position, alpha and zoom-scaled size are applied every call, so a zoom
                        // change while a sparkle is in flight resizes it at once.
                        ppZvezdiceZaPortDoSkrivenePozadine[kojaZvezdicaSkrivenePozadine].transform.localPosition = new Vector3(ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[kojaZvezdicaSkrivenePozadine], ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[kojaZvezdicaSkrivenePozadine], 0.0f);
                        ppZvezdiceZaPortDoSkrivenePozadine[kojaZvezdicaSkrivenePozadine].GetComponent<Renderer>().material.color = new Color(1f, 1f, 1f, ppAlphaZvezdiceSkrivenePozadine[kojaZvezdicaSkrivenePozadine]);
                        ppZvezdiceZaPortDoSkrivenePozadine[kojaZvezdicaSkrivenePozadine].transform.localScale = new Vector3(vrednostZumiranja * ppScaleZvezdiceSkrivenePozadine[kojaZvezdicaSkrivenePozadine], vrednostZumiranja * ppScaleZvezdiceSkrivenePozadine[kojaZvezdicaSkrivenePozadine], 1.0f);
                    }
                }  // if (ppAnimiranjeUTokuZvezdiceSkrivenePozadine ...

            }  // for  ...

        } // if (ppAnimacijaUTokuBarJedneZvezdiceSkrivenePozadine)


        // ovde treba da se postavi u false


        ppAnimacijaUTokuBarJedneZvezdiceSkrivenePozadine = false;

        // The flag ends true only when, after this call's updates, at least one sparkle's running
        // flag is still set; a sparkle waiting on its delay does not count.
        for (int kojaZvezdicaSkrivenePozadine = 0; kojaZvezdicaSkrivenePozadine < 10; kojaZvezdicaSkrivenePozadine++)
            if (ppAnimiranjeUTokuZvezdiceSkrivenePozadine[kojaZvezdicaSkrivenePozadine])
                ppAnimacijaUTokuBarJedneZvezdiceSkrivenePozadine = true;

    }   // void AnimirajZvezdiceSkrivenePozadinePovremenoBezObziraGdeJeMis ()




    /// <summary>
    /// Writes the score with a localised thousands separator. For 999 or less, including negative
    /// values, this method leaves textScore unchanged.
    /// </summary>
    public void LokalizujPrikazTextScore(int brojPoena)
    {
        if (brojPoena > 999)
        {
            // Splits off the thousands and the three lower digits. For 12045: thousands 12,
            // remainder 45, hundreds 0, tens 4, units 5.
            int brojHiljada = brojPoena / 1000;
            // Each %= keeps only the digits not yet taken, so each later division reads exactly
            // one digit.
            brojPoena %= 1000;
            int brojStotina = brojPoena / 100;
            brojPoena %= 100;

            int brojDesetica = brojPoena / 10;
            brojPoena %= 10;

            int brojJedinica = brojPoena;

            // The lower digits are joined one by one, so leading zeros survive: 12045 becomes "12"
            // + separator + "045". Only one separator is inserted, so 1234567 becomes "1234" +
            // separator + "567".
            textScore.text = Convert.ToString(brojHiljada) + stringZaLokalizacijuHiljada + Convert.ToString(brojStotina) + Convert.ToString(brojDesetica) + Convert.ToString(brojJedinica);

        }  // if (brojPoena > 999)
    }  // void LokalizujPrikazTextScore





    /// <summary>
    /// Same formatting as LokalizujPrikazTextScore, written to the level-completed points text:
    /// 3007 becomes "3" + separator + "007", and values up to 999 leave the text unchanged.
    /// </summary>
    public void LokalizujPrikazTextLevelCompleted(int brojPoena)
    {
        if (brojPoena > 999)
        {
            int brojHiljada = brojPoena / 1000;
            brojPoena %= 1000;
            int brojStotina = brojPoena / 100;
            brojPoena %= 100;

            int brojDesetica = brojPoena / 10;
            brojPoena %= 10;

            int brojJedinica = brojPoena;

            textLevelCompletedPoints.text = Convert.ToString(brojHiljada) + stringZaLokalizacijuHiljada + Convert.ToString(brojStotina) + Convert.ToString(brojDesetica) + Convert.ToString(brojJedinica);

        }  // if (brojPoena > 999)
    }  // void LokalizujPrikazTextLevelCompleted




    public void InicijalizujPodatkePomocneKamere()
    {



    }   // void InicijalizujPodatkePomocneKamere





    /// <summary>
    /// Fills the same 18-slot layout for each of 10 pages. Slot s of page p goes to index s + p *
    /// BROJ_ZIVOTINJA_PO_STRANICI, so the highest index written is 17 + 9 *
    /// BROJ_ZIVOTINJA_PO_STRANICI and both arrays need at least one more entry than that.
    /// </summary>
    public void UzmiPozicijeZivotinja()
    {
        // Every page gets identical coordinates and only the array offset differs. Page 2, slot 4
        // is index 4 + 2 * BROJ_ZIVOTINJA_PO_STRANICI at (-450, 40).
        for (int stranica = 0; stranica < 10; stranica ++)
        {
            // Slots 0 to 8 form a 3 by 3 grid on the left, filled row by row. Columns are at x
            // -700, -450 and -200, 250 apart; rows are at y 340, 40 and -260, 300 apart.
            pozicijaZivotinjeX[0 + stranica * BROJ_ZIVOTINJA_PO_STRANICI] = -700;
            pozicijaZivotinjeY[0 + stranica * BROJ_ZIVOTINJA_PO_STRANICI] = 340;

            pozicijaZivotinjeX[1 + stranica * BROJ_ZIVOTINJA_PO_STRANICI] = -450;
            pozicijaZivotinjeY[1 + stranica * BROJ_ZIVOTINJA_PO_STRANICI] = 340;

            pozicijaZivotinjeX[2 + stranica * BROJ_ZIVOTINJA_PO_STRANICI] = -200;
            pozicijaZivotinjeY[2 + stranica * BROJ_ZIVOTINJA_PO_STRANICI] = 340;

            pozicijaZivotinjeX[3 + stranica * BROJ_ZIVOTINJA_PO_STRANICI] = -700;
            pozicijaZivotinjeY[3 + stranica * BROJ_ZIVOTINJA_PO_STRANICI] = 40;

            pozicijaZivotinjeX[4 + stranica * BROJ_ZIVOTINJA_PO_STRANICI] = -450;
            pozicijaZivotinjeY[4 + stranica * BROJ_ZIVOTINJA_PO_STRANICI] = 40;

            pozicijaZivotinjeX[5 + stranica * BROJ_ZIVOTINJA_PO_STRANICI] = -200;
            pozicijaZivotinjeY[5 + stranica * BROJ_ZIVOTINJA_PO_STRANICI] = 40;

            pozicijaZivotinjeX[6 + stranica * BROJ_ZIVOTINJA_PO_STRANICI] = -700;
            pozicijaZivotinjeY[6 + stranica * BROJ_ZIVOTINJA_PO_STRANICI] = -260;

            pozicijaZivotinjeX[7 + stranica * BROJ_ZIVOTINJA_PO_STRANICI] = -450;
            pozicijaZivotinjeY[7 + stranica * BROJ_ZIVOTINJA_PO_STRANICI] = -260;

            pozicijaZivotinjeX[8 + stranica * BROJ_ZIVOTINJA_PO_STRANICI] = -200;
            pozicijaZivotinjeY[8 + stranica * BROJ_ZIVOTINJA_PO_STRANICI] = -260;


            // Slots 9 to 17 are the same grid moved right to x 190, 440 and 690, on the same three
            // rows.
            pozicijaZivotinjeX[9 + stranica * BROJ_ZIVOTINJA_PO_STRANICI] = 190;
            pozicijaZivotinjeY[9 + stranica * BROJ_ZIVOTINJA_PO_STRANICI] = 340;

            pozicijaZivotinjeX[10 + stranica * BROJ_ZIVOTINJA_PO_STRANICI] = 440;
            pozicijaZivotinjeY[10 + stranica * BROJ_ZIVOTINJA_PO_STRANICI] = 340;

            pozicijaZivotinjeX[11 + stranica * BROJ_ZIVOTINJA_PO_STRANICI] = 690;
            pozicijaZivotinjeY[11 + stranica * BROJ_ZIVOTINJA_PO_STRANICI] = 340;

            pozicijaZivotinjeX[12 + stranica * BROJ_ZIVOTINJA_PO_STRANICI] = 190;
            pozicijaZivotinjeY[12 + stranica * BROJ_ZIVOTINJA_PO_STRANICI] = 40;

            pozicijaZivotinjeX[13 + stranica * BROJ_ZIVOTINJA_PO_STRANICI] = 440;
            pozicijaZivotinjeY[13 + stranica * BROJ_ZIVOTINJA_PO_STRANICI] = 40;

            pozicijaZivotinjeX[14 + stranica * BROJ_ZIVOTINJA_PO_STRANICI] = 690;
            pozicijaZivotinjeY[14 + stranica * BROJ_ZIVOTINJA_PO_STRANICI] = 40;

            pozicijaZivotinjeX[15 + stranica * BROJ_ZIVOTINJA_PO_STRANICI] = 190;
            pozicijaZivotinjeY[15 + stranica * BROJ_ZIVOTINJA_PO_STRANICI] = -260;

            pozicijaZivotinjeX[16 + stranica * BROJ_ZIVOTINJA_PO_STRANICI] = 440;
            pozicijaZivotinjeY[16 + stranica * BROJ_ZIVOTINJA_PO_STRANICI] = -260;

            pozicijaZivotinjeX[17 + stranica * BROJ_ZIVOTINJA_PO_STRANICI] = 690;
            pozicijaZivotinjeY[17 + stranica * BROJ_ZIVOTINJA_PO_STRANICI] = -260;
        }        // for (int stranica; stranica < 10; stranica ++)

    }   // void UzmiPozicijeZivotinja








        /// <summary>
        /// Sets 180 display names at indexes 0 to 179, listed in groups of nine, the size of one 3
        /// by 3 grid in UzmiPozicijeZivotinja; 180 is also 10 pages times 18 slots. Names repeat,
        /// as with the many "Tropical Fish" entries, so an entry is identified by its index, not
        /// its text.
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


    }   // void UzmiImenaZivotinja










    }    // class Level15
