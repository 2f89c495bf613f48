/*
 * Runs three jobs for the Level17 class: a recurring burst of up to ten fading, drifting star
 * sprites around the port to the hidden background, thousands grouping of large scores for two
 * text fields, and filling of fixed tables of animal slot positions and names. The star method
 * reads Time.deltaTime, so it advances only by being called once per frame. It keeps its burst
 * timer, its per-star arrays and a shared "any star running" flag in class fields between calls.
 * Those arrays need at least ten entries, and ppZvezdiceZaPortDoSkrivenePozadine needs ten objects
 * that each have a Renderer. The two table fillers only write into arrays, which must already be
 * allocated large enough for the indices they use.
 */
using UnityEngine;
using UnityEngine.UI;
using System;
using UnityEngine.SceneManagement;

public partial class Level17 : MonoBehaviour {
    /// <summary>
    /// Per-frame driver of the star burst: it counts time toward the next burst, starts each star
    /// when its staggered delay crosses zero, then moves, fades and finally hides every running
    /// star, and last recomputes whether any star is still running. Each star lives 1.5 seconds;
    /// starting and animating happen in the same call, in that order.
    /// </summary>
    public void AnimirajZvezdiceSkrivenePozadinePovremenoBezObziraGdeJeMis() {
        float lokalDeltaTime = Time.deltaTime;

        // The burst timer grows only while a hidden object exists, so without one no new burst
        // begins, but stars already running still finish their animation below.
        if (DaLiPostojiSkriveniPredmetUSkrivenojPozadini() == true) {
            ppProtekloVremeOdPocetkaPrethodnogPrikazivanjaSkrivenePozadine = ppProtekloVremeOdPocetkaPrethodnogPrikazivanjaSkrivenePozadine + lokalDeltaTime;
        }

        // Every 20 accumulated seconds a burst starts. The timer is reset to 0 rather than reduced
        // by 20, so any overshoot is dropped: 20.03 becomes 0, not 0.03.
        if (ppProtekloVremeOdPocetkaPrethodnogPrikazivanjaSkrivenePozadine > 20f) {
            ppProtekloVremeOdPocetkaPrethodnogPrikazivanjaSkrivenePozadine = 0f;

            // This flag gates the staggered-start and animation loops below; it is recomputed at
            // the end of the method.
            ppAnimacijaUTokuBarJedneZvezdiceSkrivenePozadine = true;

            ppAnimiranjeUTokuZvezdiceSkrivenePozadine [0] = true;
            ppVremeAnimiranjaZvezdiceSkrivenePozadine [0] = 0f;
            // Each star appears at a random spot within 5 units of the port's current position on
            // each axis: a port at x = 100 gives x between 95 and 105.
            ppTrenutnaPozicijaXZvezdiceSkrivenePozadine [0] = aktuelnaPozicijaXPortaDoSkrivenePozadine + UnityEngine.Random.Range (-5f, 5f);
            ppTrenutnaPozicijaYZvezdiceSkrivenePozadine [0] = aktuelnaPozicijaYPortaDoSkrivenePozadine + UnityEngine.Random.Range (-5f, 5f);
            // Exact float comparison. At zoom exactly 1 the drawn position becomes the base
            // coordinate and the enlarged coordinate is its double; at any other zoom the drawn
            // position is taken as the enlarged coordinate and the base one is derived from it.
            if (vrednostZumiranja == 1f) {
                PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X [0] = ppTrenutnaPozicijaXZvezdiceSkrivenePozadine [0];
                PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y [0] = ppTrenutnaPozicijaYZvezdiceSkrivenePozadine [0];
                PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X [0] = 2f * PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X [0];
                PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y [0] = 2f * PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y [0];
            }
            else {
                float lokalX0 = pozadinaCentarXOsa;
                float lokalY0 = pozadinaCentarYOsa;
                PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X [0] = ppTrenutnaPozicijaXZvezdiceSkrivenePozadine [0];
                PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y [0] = ppTrenutnaPozicijaYZvezdiceSkrivenePozadine [0];
                // The base coordinate is half the offset from the background center: position 110
                // with center 10 gives 0.5 * 100 = 50.
                PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X [0] = 0.5f * (ppTrenutnaPozicijaXZvezdiceSkrivenePozadine [0] - lokalX0);
                PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y [0] = 0.5f * (ppTrenutnaPozicijaYZvezdiceSkrivenePozadine [0] - lokalY0);
            }
            // Drift per axis is between -2 and 2; it is later scaled by deltaTime * 30, so a star
            // can move up to 60 units per second on each axis.
            ppPomerajXZvezdiceSkrivenePozadine [0] = UnityEngine.Random.Range (-2f, 2f);
            ppPomerajYZvezdiceSkrivenePozadine [0] = UnityEngine.Random.Range (-2f, 2f);

            // Star 0 is set up invisible here, while stars started by the staggered loop get alpha
            // 1; in both cases the animation loop recomputes alpha from elapsed time before the
            // star is drawn.
            ppAlphaZvezdiceSkrivenePozadine [0] = 0f;

            ppScaleZvezdiceSkrivenePozadine [0] = UnityEngine.Random.Range (MIN_SCALE_ZVEZDICE_SKRIVENE_POZADINE, MAX_SCALE_ZVEZDICE_SKRIVENE_POZADINE);

            ppAnimiranjeUTokuZvezdiceSkrivenePozadine [0] = true;

            ppZvezdiceZaPortDoSkrivenePozadine [0].SetActive (true);
            ppZvezdiceZaPortDoSkrivenePozadine [0].transform.localPosition = new Vector3 (ppTrenutnaPozicijaXZvezdiceSkrivenePozadine [0], ppTrenutnaPozicijaYZvezdiceSkrivenePozadine [0], 0f);
            ppZvezdiceZaPortDoSkrivenePozadine [0].GetComponent<Renderer> ().material.color = new Color (1f, 1f, 1f, ppAlphaZvezdiceSkrivenePozadine [0]);
            // Sprite scale is the star's random scale times the current zoom, with z kept at 1.
            ppZvezdiceZaPortDoSkrivenePozadine [0].transform.localScale = new Vector3 (vrednostZumiranja * ppScaleZvezdiceSkrivenePozadine [0], vrednostZumiranja * ppScaleZvezdiceSkrivenePozadine [0], 1f);

            // Star i waits i * 10 * PP_VREME_CEKANJA_DO_NAREDNE_ZVEZDICE seconds: with a wait of
            // 0.1, star 3 would start 3 seconds into the burst. Star 0 gets a delay of 0.
            for (int i = 0; i < 10; i++) {
                ppVremeDoPocetkaAnimiranjaZvezdiceSkrivenePozadine [i] = -1f * i * (10 * PP_VREME_CEKANJA_DO_NAREDNE_ZVEZDICE);
            }
        }

        // Delays advance only while this flag is set; once every star has finished, the flag
        // clears at the end of the method and any delay still below zero stops counting.
        if (ppAnimacijaUTokuBarJedneZvezdiceSkrivenePozadine == true) {
            for (int i = 0; i < 10; i++) {
                ppVremeDoPocetkaAnimiranjaZvezdiceSkrivenePozadine [i] = ppVremeDoPocetkaAnimiranjaZvezdiceSkrivenePozadine [i] + lokalDeltaTime;

                // A delay crossing zero starts that star. Star 0, with a delay of 0, crosses on
                // the first call with a positive deltaTime, which includes the call that just
                // started the burst.
                if (ppVremeDoPocetkaAnimiranjaZvezdiceSkrivenePozadine [i] > 0f) {
                    ppAnimiranjeUTokuZvezdiceSkrivenePozadine [i] = true;
                    ppVremeAnimiranjaZvezdiceSkrivenePozadine [i] = 0f;
                    // The position is sampled from the port's position at the moment this star
                    // starts, so a moving port leaves a trail of stars behind it.
                    ppTrenutnaPozicijaXZvezdiceSkrivenePozadine [i] = aktuelnaPozicijaXPortaDoSkrivenePozadine + UnityEngine.Random.Range (-5f, 5f);
                    ppTrenutnaPozicijaYZvezdiceSkrivenePozadine [i] = aktuelnaPozicijaYPortaDoSkrivenePozadine + UnityEngine.Random.Range (-5f, 5f);
                    if (vrednostZumiranja == 1f) {
                        PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X [i] = ppTrenutnaPozicijaXZvezdiceSkrivenePozadine [i];
                        PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y [i] = ppTrenutnaPozicijaYZvezdiceSkrivenePozadine [i];
                        PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X [i] = 2f * PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X [i];
                        PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y [i] = 2f * PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y [i];
                    }
                    else {
                        float lokalX0 = pozadinaCentarXOsa;
                        float lokalY0 = pozadinaCentarYOsa;
                        PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X [i] = ppTrenutnaPozicijaXZvezdiceSkrivenePozadine [i];
                        PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y [i] = ppTrenutnaPozicijaYZvezdiceSkrivenePozadine [i];
                        PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X [i] = 0.5f * (ppTrenutnaPozicijaXZvezdiceSkrivenePozadine [i] - lokalX0);
                        PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y [i] = 0.5f * (ppTrenutnaPozicijaYZvezdiceSkrivenePozadine [i] - lokalY0);
                    }
                    ppPomerajXZvezdiceSkrivenePozadine [i] = UnityEngine.Random.Range (-2f, 2f);
                    ppPomerajYZvezdiceSkrivenePozadine [i] = UnityEngine.Random.Range (-2f, 2f);

                    ppAlphaZvezdiceSkrivenePozadine [i] = 1f;

                    ppScaleZvezdiceSkrivenePozadine [i] = UnityEngine.Random.Range (MIN_SCALE_ZVEZDICE_SKRIVENE_POZADINE, MAX_SCALE_ZVEZDICE_SKRIVENE_POZADINE);

                    ppAnimiranjeUTokuZvezdiceSkrivenePozadine [i] = true;

                    ppZvezdiceZaPortDoSkrivenePozadine [i].SetActive (true);
                    ppZvezdiceZaPortDoSkrivenePozadine [i].transform.localPosition = new Vector3 (ppTrenutnaPozicijaXZvezdiceSkrivenePozadine [i], ppTrenutnaPozicijaYZvezdiceSkrivenePozadine [i], 0f);
                    ppZvezdiceZaPortDoSkrivenePozadine [i].GetComponent<Renderer> ().material.color = new Color (1f, 1f, 1f, ppAlphaZvezdiceSkrivenePozadine [i]);
                    ppZvezdiceZaPortDoSkrivenePozadine [i].transform.localScale = new Vector3 (vrednostZumiranja * ppScaleZvezdiceSkrivenePozadine [i], vrednostZumiranja * ppScaleZvezdiceSkrivenePozadine [i], 1f);
                    // The delay is parked at -1000 so this star does not restart during the burst;
                    // the running flag would have to stay set for 1000 seconds before it crossed
                    // zero again.
                    ppVremeDoPocetkaAnimiranjaZvezdiceSkrivenePozadine [i] = -1000f;
                }
            }

            // This loop runs after the starts above, so a star started in this call already gets
            // its first time step, movement and alpha here.
            for (int i = 0; i < 10; i++) {
                if (ppAnimiranjeUTokuZvezdiceSkrivenePozadine [i] == true) {
                    ppVremeAnimiranjaZvezdiceSkrivenePozadine [i] = ppVremeAnimiranjaZvezdiceSkrivenePozadine [i] + lokalDeltaTime;
                    // After 1.5 seconds every per-star value is zeroed and the object is hidden,
                    // ready for the next burst.
                    if (ppVremeAnimiranjaZvezdiceSkrivenePozadine [i] > 1.5f) {
                        PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X [i] = 0f;
                        PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y [i] = 0f;
                        PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X [i] = 0f;
                        PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y [i] = 0f;
                        ppTrenutnaPozicijaXZvezdiceSkrivenePozadine [i] = 0f;
                        ppTrenutnaPozicijaYZvezdiceSkrivenePozadine [i] = 0f;
                        ppPomerajXZvezdiceSkrivenePozadine [i] = 0f;
                        ppPomerajYZvezdiceSkrivenePozadine [i] = 0f;
                        ppVremeAnimiranjaZvezdiceSkrivenePozadine [i] = 0f;
                        ppAlphaZvezdiceSkrivenePozadine [i] = 0f;
                        ppScaleZvezdiceSkrivenePozadine [i] = 0f;
                        // The finished star's delay is parked at -100, far below zero, so it does
                        // not fire again before the next burst.
                        ppVremeDoPocetkaAnimiranjaZvezdiceSkrivenePozadine [i] = -100f;
                        ppAnimiranjeUTokuZvezdiceSkrivenePozadine [i] = false;
                        ppZvezdiceZaPortDoSkrivenePozadine [i].SetActive (false);
                    }
                    else {
                        // Movement per call is proportional to frame time: at about 60 frames per
                        // second deltaTime is roughly 0.0167, which gives 0.5, so a drift of 2
                        // moves the star about 1 unit per frame.
                        float koeficijentKretanja = Time.deltaTime * 30f;
                        PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X [i] = PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X [i] + koeficijentKretanja * ppPomerajXZvezdiceSkrivenePozadine [i];
                        PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y [i] = PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y [i] + koeficijentKretanja * ppPomerajYZvezdiceSkrivenePozadine [i];
                        // Enlarged coordinates move by twice the base step, so that their change
                        // stays in the same 2:1 ratio as when they were set up.
                        PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X [i] = PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X [i] + 2f * koeficijentKretanja * ppPomerajXZvezdiceSkrivenePozadine [i];
                        PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y [i] = PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y [i] + 2f * koeficijentKretanja * ppPomerajYZvezdiceSkrivenePozadine [i];
                        // The drawn position moves at the base rate, the same step that is applied
                        // to the base coordinates.
                        ppTrenutnaPozicijaXZvezdiceSkrivenePozadine [i] = ppTrenutnaPozicijaXZvezdiceSkrivenePozadine [i] + koeficijentKretanja * ppPomerajXZvezdiceSkrivenePozadine [i];
                        ppTrenutnaPozicijaYZvezdiceSkrivenePozadine [i] = ppTrenutnaPozicijaYZvezdiceSkrivenePozadine [i] + koeficijentKretanja * ppPomerajYZvezdiceSkrivenePozadine [i];
                        // Fade-in: alpha is 5 times elapsed time, capped at 1, so a star is fully
                        // opaque after 0.2 seconds; at t = 0.1 alpha is 0.5.
                        if (ppVremeAnimiranjaZvezdiceSkrivenePozadine [i] <= 1f) {
                            ppAlphaZvezdiceSkrivenePozadine [i] = 5f * ppVremeAnimiranjaZvezdiceSkrivenePozadine [i];
                            if (ppAlphaZvezdiceSkrivenePozadine [i] > 1f) {
                                ppAlphaZvezdiceSkrivenePozadine [i] = 1f;
                            }
                        }
                        else {
                            // Fade-out: alpha drops linearly from 1 at t = 1 to 0 at t = 1.5; at t
                            // = 1.25 it is 1 - 0.25 / 0.5 = 0.5.
                            ppAlphaZvezdiceSkrivenePozadine [i] = 1f - (ppVremeAnimiranjaZvezdiceSkrivenePozadine [i] - 1f) / 0.5f;
                        }
                        ppZvezdiceZaPortDoSkrivenePozadine [i].transform.localPosition = new Vector3 (ppTrenutnaPozicijaXZvezdiceSkrivenePozadine [i], ppTrenutnaPozicijaYZvezdiceSkrivenePozadine [i], 0f);
                        ppZvezdiceZaPortDoSkrivenePozadine [i].GetComponent<Renderer> ().material.color = new Color (1f, 1f, 1f, ppAlphaZvezdiceSkrivenePozadine [i]);
                        // Scale is multiplied by the current zoom on every call, so a zoom change
                        // during a star's life takes effect at once.
                        ppZvezdiceZaPortDoSkrivenePozadine [i].transform.localScale = new Vector3 (vrednostZumiranja * ppScaleZvezdiceSkrivenePozadine [i], vrednostZumiranja * ppScaleZvezdiceSkrivenePozadine [i], 1f);
                    }    
                }  
            }        
        }
        // provera da li je sve zavrseno
        ppAnimacijaUTokuBarJedneZvezdiceSkrivenePozadine = false;
        // The flag stays true while any of the ten stars is active, which keeps the delays above
        // counting down.
        for (int i = 0; i < 10; i++) {
            if (ppAnimiranjeUTokuZvezdiceSkrivenePozadine [i] == true) {
                ppAnimacijaUTokuBarJedneZvezdiceSkrivenePozadine = true;
            }
        }
    }
    /// <summary>
    /// Only scores above 999 are written; for 999 or less, including negative values, textScore
    /// keeps whatever text it had. Only one separator is ever inserted, so 1234567 becomes "1234" +
    /// separator + "567".
    /// </summary>
    public void LokalizujPrikazTextScore(int brojPoena) {
        if (brojPoena > 999) {
            // Splits the score into the thousands and three trailing digits, then inserts
            // stringZaLokalizacijuHiljada between them: 12345 gives 12, then 345 split into 3, 4
            // and 5.
            int brojHiljada = brojPoena / 1000;
            brojPoena = brojPoena % 1000;
            // The hundreds, tens and units are each printed as one digit, so zeros inside the
            // number survive: 1005 becomes "1" + separator + "005".
            int brojStotina = brojPoena / 100;
            brojPoena = brojPoena % 100;
            int brojDesetica = brojPoena / 10;
            brojPoena = brojPoena % 10;
            int brojJedinica = brojPoena;
            textScore.text = Convert.ToString(brojHiljada) + stringZaLokalizacijuHiljada + Convert.ToString(brojStotina) + Convert.ToString(brojDesetica) + Convert.ToString(brojJedinica);
        }
    }

    /// <summary>
    /// Same digit grouping as LokalizujPrikazTextScore, applied to textLevelCompletedPoints: 20050
    /// becomes "20" + separator + "050". For scores of 999 or less the text is left as it was.
    /// </summary>
    public void LokalizujPrikazTextLevelCompleted(int brojPoena) {
        if (brojPoena > 999) {
            int brojHiljada = brojPoena / 1000;
            brojPoena = brojPoena % 1000;
            int brojStotina = brojPoena / 100;
            brojPoena = brojPoena % 100;
            int brojDesetica = brojPoena / 10;
            brojPoena = brojPoena % 10;
            int brojJedinica = brojPoena;
            textLevelCompletedPoints.text = Convert.ToString(brojHiljada) + stringZaLokalizacijuHiljada + Convert.ToString(brojStotina) + Convert.ToString(brojDesetica) + Convert.ToString(brojJedinica);
        }
    }

    /// <summary>
    /// The body is empty, so calling it changes no state.
    /// </summary>
    public void InicijalizujPodatkePomocneKamere() {
    }
    
    /// <summary>
    /// Fills ten pages of 18 animal slots with the same layout: two 3 by 3 grids, 250 units apart
    /// across and 300 apart down, stored row by row. Slot s on page i goes to index s + i *
    /// BROJ_ZIVOTINJA_PO_STRANICI, so the highest index written is 17 + 9 *
    /// BROJ_ZIVOTINJA_PO_STRANICI.
    /// </summary>
    public void UzmiPozicijeZivotinja() {
        for (int i = 0; i < 10; i++) {
            // Slots 0 to 8 form the left grid, with columns at x = -700, -450 and -200 and rows at
            // y = 340, 40 and -260; slot 4 on any page is its center, at (-450, 40).
            pozicijaZivotinjeX [0 + i * BROJ_ZIVOTINJA_PO_STRANICI] = -700;
            pozicijaZivotinjeY [0 + i * BROJ_ZIVOTINJA_PO_STRANICI] = 340;
            pozicijaZivotinjeX [1 + i * BROJ_ZIVOTINJA_PO_STRANICI] = -450;
            pozicijaZivotinjeY [1 + i * BROJ_ZIVOTINJA_PO_STRANICI] = 340;
            pozicijaZivotinjeX [2 + i * BROJ_ZIVOTINJA_PO_STRANICI] = -200;
            pozicijaZivotinjeY [2 + i * BROJ_ZIVOTINJA_PO_STRANICI] = 340;
            pozicijaZivotinjeX [3 + i * BROJ_ZIVOTINJA_PO_STRANICI] = -700;
            pozicijaZivotinjeY [3 + i * BROJ_ZIVOTINJA_PO_STRANICI] = 40;
            pozicijaZivotinjeX [4 + i * BROJ_ZIVOTINJA_PO_STRANICI] = -450;
            pozicijaZivotinjeY [4 + i * BROJ_ZIVOTINJA_PO_STRANICI] = 40;
            pozicijaZivotinjeX [5 + i * BROJ_ZIVOTINJA_PO_STRANICI] = -200;
            pozicijaZivotinjeY [5 + i * BROJ_ZIVOTINJA_PO_STRANICI] = 40;
            pozicijaZivotinjeX [6 + i * BROJ_ZIVOTINJA_PO_STRANICI] = -700;
            pozicijaZivotinjeY [6 + i * BROJ_ZIVOTINJA_PO_STRANICI] = -260;
            pozicijaZivotinjeX [7 + i * BROJ_ZIVOTINJA_PO_STRANICI] = -450;
            pozicijaZivotinjeY [7 + i * BROJ_ZIVOTINJA_PO_STRANICI] = -260;
            pozicijaZivotinjeX [8 + i * BROJ_ZIVOTINJA_PO_STRANICI] = -200;
            pozicijaZivotinjeY [8 + i * BROJ_ZIVOTINJA_PO_STRANICI] = -260;
            // Slots 9 to 17 form the right grid, with columns at x = 190, 440 and 690 and the same
            // three rows as the left grid.
            pozicijaZivotinjeX [9 + i * BROJ_ZIVOTINJA_PO_STRANICI] = 190;
            pozicijaZivotinjeY [9 + i * BROJ_ZIVOTINJA_PO_STRANICI] = 340;
            pozicijaZivotinjeX [10 + i * BROJ_ZIVOTINJA_PO_STRANICI] = 440;
            pozicijaZivotinjeY [10 + i * BROJ_ZIVOTINJA_PO_STRANICI] = 340;
            pozicijaZivotinjeX [11 + i * BROJ_ZIVOTINJA_PO_STRANICI] = 690;
            pozicijaZivotinjeY [11 + i * BROJ_ZIVOTINJA_PO_STRANICI] = 340;
            pozicijaZivotinjeX [12 + i * BROJ_ZIVOTINJA_PO_STRANICI] = 190;
            pozicijaZivotinjeY [12 + i * BROJ_ZIVOTINJA_PO_STRANICI] = 40;
            pozicijaZivotinjeX [13 + i * BROJ_ZIVOTINJA_PO_STRANICI] = 440;
            pozicijaZivotinjeY [13 + i * BROJ_ZIVOTINJA_PO_STRANICI] = 40;
            pozicijaZivotinjeX [14 + i * BROJ_ZIVOTINJA_PO_STRANICI] = 690;
            pozicijaZivotinjeY [14 + i * BROJ_ZIVOTINJA_PO_STRANICI] = 40;
            pozicijaZivotinjeX [15 + i * BROJ_ZIVOTINJA_PO_STRANICI] = 190;
            pozicijaZivotinjeY [15 + i * BROJ_ZIVOTINJA_PO_STRANICI] = -260;
            pozicijaZivotinjeX [16 + i * BROJ_ZIVOTINJA_PO_STRANICI] = 440;
            pozicijaZivotinjeY [16 + i * BROJ_ZIVOTINJA_PO_STRANICI] = -260;
            pozicijaZivotinjeX [17 + i * BROJ_ZIVOTINJA_PO_STRANICI] = 690;
            pozicijaZivotinjeY [17 + i * BROJ_ZIVOTINJA_PO_STRANICI] = -260;
        }
    }

    /// <summary>
    /// Writes 180 fixed English display names into indices 0 to 179 of imenaZivotinja, which must
    /// hold at least that many entries. Many names repeat, "Tropical Fish" most of all, so a name
    /// does not identify a single index.
    /// </summary>
    public void UzmiImenaZivotinja() {
        imenaZivotinja [0] = "Tropical Fish";
        imenaZivotinja [1] = "Red-whisked Bulbul";
        imenaZivotinja [2] = "Indian Sea Star";
        imenaZivotinja [3] = "Tropical Fish";
        imenaZivotinja [4] = "Cockle Seashell";
        imenaZivotinja [5] = "White-throated Kingfisher";
        imenaZivotinja [6] = "Coahuilan Box Turtle";
        imenaZivotinja [7] = "Old World Swallowtail";

        imenaZivotinja [8] = "Killer Whale";
        imenaZivotinja [9] = "Red-headed Trogon";
        imenaZivotinja [10] = "Tropical Fish";
        imenaZivotinja [11] = "Brown-spotted Sea Star";
        imenaZivotinja [12] = "Silver-breasted Broadbill";
        imenaZivotinja [13] = "Tropical Fish";
        imenaZivotinja [14] = "Tropical Fish";
        imenaZivotinja [15] = "Chestnut-bellied Rockthrush";
        imenaZivotinja [16] = "Scallop Seashell";
        imenaZivotinja [17] = "Tropical Fish";

        imenaZivotinja [18] = "Tropical Fish";
        imenaZivotinja [19] = "Bluethroat";
        imenaZivotinja [20] = "Horned Sea Star";
        imenaZivotinja [21] = "Tropical Fish";
        imenaZivotinja [22] = "Atlantic Puffin";
        imenaZivotinja [23] = "Green-banned Urania";
        imenaZivotinja [24] = "Crested Lark";
        imenaZivotinja [25] = "Tropical Fish";
        imenaZivotinja [26] = "Mammoth African Land Snail";
        imenaZivotinja [27] = "Storm Petrel";

        imenaZivotinja [28] = "Tropical Fish";
        imenaZivotinja [29] = "Thorny Sea Star";
        imenaZivotinja [30] = "Tropical Fish";
        imenaZivotinja [31] = "Painted Turtle";
        imenaZivotinja [32] = "Cockle Seashell";
        imenaZivotinja [33] = "Tropical Fish";
        imenaZivotinja [34] = "Banded Kingfisher";
        imenaZivotinja [35] = "Conch Seashell";
        imenaZivotinja [36] = "Tropical Fish";
        imenaZivotinja [37] = "Brahminy Starling";

        imenaZivotinja [38] = "Starry Night Cracker";
        imenaZivotinja [39] = "Tropical Fish";
        imenaZivotinja [40] = "Texas Map Turtle";
        imenaZivotinja [41] = "Common Kingfisher";
        imenaZivotinja [42] = "Tropical Fish";
        imenaZivotinja [43] = "Friant's Sea Star";
        imenaZivotinja [44] = "Great Tit";
        imenaZivotinja [45] = "Tropical Fish";
        imenaZivotinja [46] = "Conch Seashell";
        imenaZivotinja [47] = "Tropical Fish";

        imenaZivotinja [48] = "Cushion Sea Star";
        imenaZivotinja [49] = "Balearica Crane";
        imenaZivotinja [50] = "Tropical Fish";
        imenaZivotinja [51] = "White Wagtail";
        imenaZivotinja [52] = "Eastern Box Turtle";
        imenaZivotinja [53] = "Barn Owl";
        imenaZivotinja [54] = "Black-headed Bulbul";
        imenaZivotinja [55] = "Tropical Fish";
        imenaZivotinja [56] = "Mississippi Map Turtle";
        imenaZivotinja [57] = "Cockle Seashell";

        imenaZivotinja [58] = "Blue-and-white Flycatcher";
        imenaZivotinja [59] = "Tropical Fish";
        imenaZivotinja [60] = "Blue Jay";
        imenaZivotinja [61] = "Turquoise Emperor";
        imenaZivotinja [62] = "Tropical Fish";
        imenaZivotinja [63] = "Tropical Fish";
        imenaZivotinja [64] = "Striped Dolphin";
        imenaZivotinja [65] = "Comet Sea Star";
        imenaZivotinja [66] = "Ruddy Kingfisher";
        imenaZivotinja [67] = "Tropical Fish";

        imenaZivotinja [68] = "Bohemian Waxwing";
        imenaZivotinja [69] = "Wood Turtle";
        imenaZivotinja [70] = "Tropical Fish";
        imenaZivotinja [71] = "Tropical Fish";
        imenaZivotinja [72] = "Tropical Fish";
        imenaZivotinja [73] = "Common Snapping Turtle";
        imenaZivotinja [74] = "Goldfinch";
        imenaZivotinja [75] = "Tropical Fish";
        imenaZivotinja [76] = "Conch Seashell";
        imenaZivotinja [77] = "Tropical Fish";

        imenaZivotinja [78] = "Red Knob Sea Star";
        imenaZivotinja [79] = "Snowy-browed Flycatcher";
        imenaZivotinja [80] = "Manx Shearwater";
        imenaZivotinja [81] = "Tropical Fish";
        imenaZivotinja [82] = "Siskin";
        imenaZivotinja [83] = "Spiny Sea Star";
        imenaZivotinja [84] = "Painted Bunting";
        imenaZivotinja [85] = "Striped Mud Turtle";
        imenaZivotinja [86] = "Tropical Fish";
        imenaZivotinja [87] = "Cormorant";

        imenaZivotinja [88] = "Cockle Seashell";
        imenaZivotinja [89] = "Tropical Fish";
        imenaZivotinja [90] = "Eurasian Hoopoe";
        imenaZivotinja [91] = "Pink Belly Sideneck Turtle";
        imenaZivotinja [92] = "Corn Bunting";
        imenaZivotinja [93] = "Granular Sea Star";
        imenaZivotinja [94] = "Tropical Fish";
        imenaZivotinja [95] = "Doris Longwing";
        imenaZivotinja [96] = "Tropical Fish";
        imenaZivotinja [97] = "Tropical Fish";

        imenaZivotinja [98] = "Little Bittern (female)";
        imenaZivotinja [99] = "Coal Tit";
        imenaZivotinja [100] = "Tropical Fish";
        imenaZivotinja [101] = "West African Sideneck Turtle";
        imenaZivotinja [102] = "Scallop Seashell";
        imenaZivotinja [103] = "Tropical Fish";
        imenaZivotinja [104] = "Dalmatinian Pelican";
        imenaZivotinja [105] = "Tropical Fish";
        imenaZivotinja [106] = "Toucan";
        imenaZivotinja [107] = "Conch Seashell";

        imenaZivotinja [108] = "French Partridge";
        imenaZivotinja [109] = "Scallop Seashell";
        imenaZivotinja [110] = "Red Ear Slider Turtle";
        imenaZivotinja [111] = "Cushion Sea Star";
        imenaZivotinja [112] = "Tropical Fish";
        imenaZivotinja [113] = "Orange-bellied Flowerpecker";
        imenaZivotinja [114] = "Tropical Fish";
        imenaZivotinja [115] = "Tropical Fish";
        imenaZivotinja [116] = "Blue Whale";
        imenaZivotinja [117] = "Tropical Fish";

        imenaZivotinja [118] = "Bright Crimson Northern Cardinal";
        imenaZivotinja [119] = "Mourning Cloak";
        imenaZivotinja [120] = "Roman Snail";
        imenaZivotinja [121] = "Tropical Fish";
        imenaZivotinja [122] = "Black-spotted Sea Star";
        imenaZivotinja [123] = "Cockle Seashell";
        imenaZivotinja [124] = "Java Sparrow";
        imenaZivotinja [125] = "Tropical Fish";
        imenaZivotinja [126] = "Tropical Fish";
        imenaZivotinja [127] = "Avocet";

        imenaZivotinja [128] = "Tropical Fish";
        imenaZivotinja [129] = "Reeves Turtle";
        imenaZivotinja [130] = "Tropical Fish";
        imenaZivotinja [131] = "Golden Oriole";
        imenaZivotinja [132] = "Beluga Whale";
        imenaZivotinja [133] = "Common Caribean Starfish";
        imenaZivotinja [134] = "European Starling";
        imenaZivotinja [135] = "Tropical Fish";
        imenaZivotinja [136] = "Pearl-bordered Fritillary";
        imenaZivotinja [137] = "Greater Racket-tailed Drongo";

        imenaZivotinja [138] = "Scallop Seashell";
        imenaZivotinja [139] = "Tropical Fish";
        imenaZivotinja [140] = "Eurasian Blackbird";
        imenaZivotinja [141] = "Tropical Fish";
        imenaZivotinja [142] = "Common Chaffinch (male)";
        imenaZivotinja [143] = "Tropical Fish";
        imenaZivotinja [144] = "White Stork";
        imenaZivotinja [145] = "Tropical Fish";
        imenaZivotinja [146] = "Conch Seashell";
        imenaZivotinja [147] = "Tropical Fish";

        imenaZivotinja [148] = "Yellow Weaver";
        imenaZivotinja [149] = "Tropical Fish";
        imenaZivotinja [150] = "European Crested Tit";
        imenaZivotinja [151] = "Cushion Sea Star";
        imenaZivotinja [152] = "Whale Shark";
        imenaZivotinja [153] = "Scallop Seashell";
        imenaZivotinja [154] = "Menelaus Blue Morpho";
        imenaZivotinja [155] = "Tropical Fish";
        imenaZivotinja [156] = "Carolina Diamondback Terrapin Turtle";
        imenaZivotinja [157] = "Tropical Fish";

        imenaZivotinja [158] = "Tropical Fish";
        imenaZivotinja [159] = "Ruby-throated Hummingbird";
        imenaZivotinja [160] = "Tropical Fish";
        imenaZivotinja [161] = "Black-naped Monarch";
        imenaZivotinja [162] = "Southern Festoon";
        imenaZivotinja [163] = "Tropical Fish";
        imenaZivotinja [164] = "Yellow Hammer";
        imenaZivotinja [165] = "Ultramarine Flycatcher";
        imenaZivotinja [166] = "Bat Sea Star";
        imenaZivotinja [167] = "Cockle Seashell";

        imenaZivotinja [168] = "Black Breasted Leaf Turtle";
        imenaZivotinja [169] = "Linnet";
        imenaZivotinja [170] = "Tropical Fish";
        imenaZivotinja [171] = "Garden Snail";
        imenaZivotinja [172] = "Tropical Fish";
        imenaZivotinja [173] = "Black and red Broadbill";
        imenaZivotinja [174] = "Mute Swan";
        imenaZivotinja [175] = "Copper Butterfly";
        imenaZivotinja [176] = "Blackcap";
        imenaZivotinja [177] = "Nilgiri Trush";

        imenaZivotinja [178] = "Conch Seashell";
        imenaZivotinja [179] = "Ornate Wood Turtle";
    }

}
