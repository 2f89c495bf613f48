/*
 * Drives the level's timed UI effects: a reset of every found-object, points and star-point
 * animation, a pulse of the score text, the countdown clock, the hint button's refill, and an
 * eight-star hint that flies to a sought object and circles it. PostaviPocenteVrednostiZaHint
 * picks the hint target, arms all eight stars in phase 1 and empties the hint charge. AnimirajHint
 * then moves each star through flight, circling and fading. NasilnoOkoncajHint stops and hides the
 * stars at any point, and PuniHint refills the charge that PostaviPocenteVrednostiZaHint emptied.
 * The per-frame methods add Time.deltaTime to their timers, so they advance only when called once
 * per frame. LevelCompleted is shared with SmanjujVreme, which freezes the clock once the level is
 * done.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class Level06 : MonoBehaviour
{
    /// <summary>
    /// Stops every found-object, heart, anchor, animal, ship, points, star-point and score
    /// animation at once. It clears each running flag and zeroes each timer. Object copies go back
    /// to scale vrednostZumiranja, and hidden-location copies go back to
    /// vrednostZumiranjaSkrivenaLokacija. The loop bounds of 40, 3, 9 and 4000 index the arrays
    /// directly, so each array must be at least that long or an IndexOutOfRangeException is thrown.
    /// </summary>
    public void NasilnoPrekinutaAnimacijaNadjenogPredmetaPoenaZvezdicaPoenScorePostaviPocetneVrednosti(bool cheatOn)
    {
        animiranjeNadjenogPredmeta = false;
        for (int i = 0; i < 40; i++)
        {
            animacija0UToku[i] = false;
            animacija1UToku[i] = false;
            animacija2UToku[i] = false;
            timeOfAnimation0[i] = 0.0f;
            timeOfAnimation1[i] = 0.0f;
            timeOfAnimation2[i] = 0.0f;
            alphaAnimation0[i] = 0.0f;
            // The partial and whole sprite of each object get the same resting scale.
            predmeti[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1.0f);
            predmetiCeli[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1.0f);
        }

        for (int i = 0; i < 3; i++)
        {
            animacija0SrceUToku[i] = false;
            animacija1SrceUToku[i] = false;
            animacija2SrceUToku[i] = false;
            timeOfAnimation0Srce[i] = 0.0f;
            timeOfAnimation1Srce[i] = 0.0f;
            timeOfAnimation2Srce[i] = 0.0f;
            alphaAnimation0Srce[i] = 0.0f;
            srce[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1.0f);
            srceCelo[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1.0f);
        }

        for (int i = 0; i < 3; i++)
        {
            animacija0SidraUToku[i] = false;
            animacija1SidraUToku[i] = false;
            animacija2SidraUToku[i] = false;
            timeOfAnimation0Sidra[i] = 0.0f;
            timeOfAnimation1Sidra[i] = 0.0f;
            timeOfAnimation2Sidra[i] = 0.0f;
            alphaAnimation0Sidra[i] = 0.0f;
            sidro[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1.0f);
            sidroCelo[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1.0f);
        }

        for (int i = 0; i < 9; i++)
        {
            animacija1ZivotinjaUToku[i] = false;
            animacija2ZivotinjaUToku[i] = false;
            animacija3ZivotinjaUToku[i] = false;
            timeOfAnimation1Zivotinja[i] = 0.0f;
            timeOfAnimation2Zivotinja[i] = 0.0f;
            timeOfAnimation3Zivotinja[i] = 0.0f;
            // Animals are collapsed to zero scale rather than deactivated, so they stay active but
            // cannot be seen.
            zivotinje[i].transform.localScale = new Vector3(0.0f, 0.0f, 1.0f);
        }

        animacija1BrodovaUToku = false;
        animacija2BrodovaUToku = false;
        animacija3BrodovaUToku = false;
        timeOfAnimation1Brodova = 0.0f;
        timeOfAnimation2Brodova = 0.0f;
        timeOfAnimation3Brodova = 0.0f;
        // Only one ship is reset, picked by tekucePojavljivanjeNivoa minus one. A value of 1
        // touches brodovi[0], and a value of 0 would index -1 and throw.
        brodovi[tekucePojavljivanjeNivoa - 1].transform.localScale = new Vector3(0.0f, 0.0f, 1.0f);



        animiranjePoena = false;
        for (int i = 0; i < 40; i++)
        {
            animacijaUTokuPoeni[i] = false;
            timeOfAnimationPoeni[i] = 0.0f;
            // The point displays are switched back on, so the next points animation finds them
            // active at their resting scale.
            prikazPoena[i].SetActive(true);
            prikazPoena[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1.0f);
            prikazPoenaSkrivenaLokacija[i].SetActive(true);
            prikazPoenaSkrivenaLokacija[i].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1.0f);
        }

        for (int i = 0; i < 3; i++)
        {
            animacijaUTokuPoeniSrce[i] = false;
            timeOfAnimationPoeniSrce[i] = 0.0f;
            prikazPoenaSrce[i].SetActive(true);
            prikazPoenaSrce[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1.0f);
        }

        for (int i = 0; i < 3; i++)
        {
            animacijaUTokuPoeniSidro[i] = false;
            timeOfAnimationPoeniSidro[i] = 0.0f;
            prikazPoenaSidro[i].SetActive(true);
            prikazPoenaSidro[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1.0f);
        }

        animiranjeZvezdicaPoen = false;

        // The star-point pool has 4000 entries, and every call walks all of them, so the cost of
        // this reset grows with the pool size.
        for (int i = 0; i < 4000; i++)
        {
            timeOfAnimationZvezdicaPoen[i] = 0.0f;
            animacijaUTokuZvezdicaPoen[i] = false;
            prikazZvezdicaPoen[i].SetActive(true); 
            prikazZvezdicaPoen[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1.0f);
            prikazZvezdicaPoenSkrivenaLokacija[i].SetActive(true);
            prikazZvezdicaPoenSkrivenaLokacija[i].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1.0f);
        }

        // The heart and anchor star pools are bounded by
        // MAX_BROJ_ZVEZDICA_IZ_SCORE_LEVEL_COMPLETED, not by a literal like the main pool.
        for (int i = 0; i < MAX_BROJ_ZVEZDICA_IZ_SCORE_LEVEL_COMPLETED; i++)
        {
            timeOfAnimationZvezdicaPoenSrce[i] = 0.0f;
            animacijaUTokuZvezdicaPoenSrce[i] = false;
            prikazZvezdicaPoenSrce[i].SetActive(true);
            prikazZvezdicaPoenSrce[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1.0f);
        }

        for (int i = 0; i < MAX_BROJ_ZVEZDICA_IZ_SCORE_LEVEL_COMPLETED; i++)
        {
            timeOfAnimationZvezdicaPoenSidro[i] = 0.0f;
            animacijaUTokuZvezdicaPoenSidro[i] = false;
            prikazZvezdicaPoenSidro[i].SetActive(true);
            prikazZvezdicaPoenSidro[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1.0f);
        }

        // Zeroing the per-object drop timers and star counters makes the next star drop start
        // again from its first star.
        for (int i = 0; i < 40; i++)
        {
            timeOfAnimationZvezdicaPoenProtekloVremeOdIspustanjaPrethodneZvezdice[i] = 0.0f;
            timeOfAnimationZvezdicaPoenVremeDoSledeceZvezdice[i] = 0.0f;
            indexRednogBrojaZvezdice[i] = 0;
        }

        for (int i = 0; i < 3; i++)
        {
            timeOfAnimationZvezdicaPoenSrceProtekloVremeOdIspustanjaPrethodneZvezdice[i] = 0.0f;
            timeOfAnimationZvezdicaPoenSrceVremeDoSledeceZvezdice[i] = 0.0f;
            indexRednogBrojaZvezdiceSrce[i] = 0;
        }

        for (int i = 0; i < 3; i++)
        {
            timeOfAnimationZvezdicaPoenSidroProtekloVremeOdIspustanjaPrethodneZvezdice[i] = 0.0f;
            timeOfAnimationZvezdicaPoenSidroVremeDoSledeceZvezdice[i] = 0.0f;
            indexRednogBrojaZvezdiceSidro[i] = 0;
        }

        // Stops the score pulse and puts the font back at the base size of 40, the same value
        // AnimirajScore returns to when a pulse ends.
        animiranjeScore = false;
        timeOfAnimationScore = 0.0f;

        for (int i = 0; i < 40; i++)
        {
            animacijaUTokuPoeni[i] = false;
            timeOfAnimationPoeni[i] = 0.0f;
            textScore.fontSize = 40;
        }
    }

    /// <summary>
    /// Arms the score pulse. Calling it while a pulse is running restarts that pulse from time
    /// zero.
    /// </summary>
    public void PostaviParametreZaPocetakAnimacijeScore()
    {
        animiranjeScore = true;
        timeOfAnimationScore = 0.0f;
    }

    /// <summary>
    /// Called each frame. While a pulse is armed it advances the pulse timer, and after 0.5 s it
    /// clears the flag and sets the font back to exactly 40.
    /// </summary>
    public void AnimirajScore()
    {
        if (animiranjeScore)
        {
            timeOfAnimationScore += Time.deltaTime;

            if (timeOfAnimationScore > 0.5f)
            {
                timeOfAnimationScore = 0.0f;
                animiranjeScore = false;
                textScore.fontSize = 40;
            }
            else
            {
                // Font pulse over 0.5 s. The factor follows half a sine wave, running 1 → 1.5 → 1.
                // At t = 0.25 it is 1.5, so the size is 1.5 × 40.
                float uvecanjeScore = 1.0f + 0.5f * Mathf.Sin(3.14f * timeOfAnimationScore / 0.5f);
                // The cast truncates the size. For example, a factor of 1.3 gives 52, and 1.26
                // gives 50.4, which truncates to 50.
                textScore.fontSize = (int)(uvecanjeScore * 40);
            }
        }
    }

    /// <summary>
    /// Updates the clock text once per frame. The countdown runs only in timed mode and only while
    /// LevelCompleted is false, so the clock freezes on the frame the last sought object is found.
    /// </summary>
    public void SmanjujVreme()
    {
        if (currentPlayerTimedRelaxedMode == 1)      // currentPlayerTimedRelaxedMode je boolean koji sadrzi to da li je trenutni nivo TimedMode ili RelaxedMode //0 za Timed //1 za Relaxed
        {
            textTime.text = stringRELAXED;
        }
        else
        {
            if (!LevelCompleted())
            {
                // The float accumulator keeps the fractions of a second, and the integer copy is
                // truncated for display. For example, 125.7 becomes 125, which gives minutes 2 and
                // seconds 5, then digits 0, 2, 0 and 5, and the text "02:05" after the
                // stringTimeDveTacke prefix.
                currentPlayerFloatPreostaloVreme -= Time.deltaTime;
                currentPlayerPreostaloVreme = (int)currentPlayerFloatPreostaloVreme;
                int minutes = currentPlayerPreostaloVreme / 60;
                int seconds = currentPlayerPreostaloVreme % 60;
                int cifra1 = seconds % 10;
                int cifra2 = seconds / 10;
                int cifra3 = minutes % 10;
                int cifra4 = minutes / 10;
                
                textTime.text = stringTimeDveTacke + System.Convert.ToString(cifra4) + System.Convert.ToString(cifra3) + ":" + System.Convert.ToString(cifra2) + System.Convert.ToString(cifra1);
            }
        }
    }

    /// <summary>
    /// Accumulates hint charge each frame, shows hintHint only once the charge is full, and drives
    /// the button's radial fill from the charge ratio.
    /// </summary>
    public void PuniHint()
    {
        trenutnoVremePunjenjaHint += Time.deltaTime;
        if (trenutnoVremePunjenjaHint < UKUPNO_VREME_PUNJENJA_HINT)
        {
            hintHint.SetActive(false);
        }
        else
        {
            hintHint.SetActive(true);
        }

        // Snapping to full once the charge passes 99% keeps the fill at exactly 1 and stops the
        // value growing. With a total of 10, a charge of 9.95 snaps to 10. On that frame the
        // earlier test saw 9.95 < 10, so hintHint stays hidden until the next frame.
        if (trenutnoVremePunjenjaHint > 0.99f * UKUPNO_VREME_PUNJENJA_HINT)
        {
            trenutnoVremePunjenjaHint = UKUPNO_VREME_PUNJENJA_HINT;
        }

        // The fill runs from 0, right after PostaviPocenteVrednostiZaHint resets the charge, up to
        // 1.
        buttonZaHint.image.fillAmount = trenutnoVremePunjenjaHint / UKUPNO_VREME_PUNJENJA_HINT;
    }

    /// <summary>
    /// Does nothing unless hintUToku is true. The target is recomputed every frame from the current
    /// object and background positions, so the stars follow the target if it moves. Each of the
    /// eight stars runs on its own clock through phase 1 (flight), phase 2 (circling for 5 s) and
    /// phase 3 (circling while fading until 7 s), and is then hidden.
    /// </summary>
    public void AnimirajHint()
    {
        if (hintUToku)
        {
            timeOfAnimationHintTotal += Time.deltaTime;

            // The value 100 is the one PostaviPocenteVrednostiZaHint stores when the target is the
            // portal rather than an object, so it selects the portal position here.
            if (redniBrojPredmetaNaKojiPokazujeHint != 100)
            {
                if (redniBrojPredmetaNaKojiPokazujeHint >= 30)    // stvar ciji je na kom je redni broj >=30 je u skrivenoj pozadini
                {
                    krajnjaPozicijaXHint = aktuelnaPozicijaXSkrivenePozadine + aktuelnaPozicijaXPredmeta[redniBrojPredmetaNaKojiPokazujeHint];        // ovde se racuna krajnja pozicija strelice
                    krajnjaPozicijaYHint = aktuelnaPozicijaYSkrivenePozadine + aktuelnaPozicijaYPredmeta[redniBrojPredmetaNaKojiPokazujeHint];
                }
                else
                {
                    krajnjaPozicijaXHint = aktuelnaPozicijaXPredmeta[redniBrojPredmetaNaKojiPokazujeHint];        // ovde se racuna krajnja pozicija strelice
                    krajnjaPozicijaYHint = aktuelnaPozicijaYPredmeta[redniBrojPredmetaNaKojiPokazujeHint];
                }
            }
            else
            {
                krajnjaPozicijaXHint = aktuelnaPozicijaXPortaDoSkrivenePozadine;        // ovde se racuna krajnja pozicija strelice
                krajnjaPozicijaYHint = aktuelnaPozicijaYPortaDoSkrivenePozadine;
            }

            for (int i = 0; i < 8; i++)
            {
                if (animacija1HintUToku[i])
                {
                    // Before its delay has passed, a star is not drawn, but its clock still
                    // advances below.
                    if (timeOfAnimationHint1[i] >= i * KASNJENJE_ZVEZDICE)
                    {
                        // Phase 1 flight. Star i starts i*KASNJENJE_ZVEZDICE seconds late, then
                        // moves in a straight line from the start point to the target over 2 s. A
                        // side wobble of amplitude 50*vrednostZumiranja rides on that line.
                        // sin(6π·t/2) completes three full periods in 2 s and is 0 again at t = 2,
                        // so the wobble ends exactly on the straight path.
                        trenutnaPozicijaXZvezdiceZaHint[i] = pocetnaPozicijaXHint + (krajnjaPozicijaXHint - pocetnaPozicijaXHint) * ((timeOfAnimationHint1[i] - i * KASNJENJE_ZVEZDICE) / 2f) + vrednostZumiranja * 50.0f * Mathf.Sin(6 * 3.141592f * (timeOfAnimationHint1[i] - i * KASNJENJE_ZVEZDICE) / 2.0f);
                        // The vertical path aims 50 units below the target, so at t = 2 the star
                        // ends at the target's x and 50 units under it. When vrednostZumiranja is
                        // 1, this equals phase 2's starting point at angle zero, so the hand-off
                        // has no jump.
                        trenutnaPozicijaYZvezdiceZaHint[i] = pocetnaPozicijaYHint + (krajnjaPozicijaYHint - pocetnaPozicijaYHint - 50.0f) * ((timeOfAnimationHint1[i] - i * KASNJENJE_ZVEZDICE) / 2f) + vrednostZumiranja * 50.0f * Mathf.Sin(6 * 3.141592f * (timeOfAnimationHint1[i] - i * KASNJENJE_ZVEZDICE) / 2.0f);
                        // The alpha flickers between 0.7 and 1.0 times the star's base alpha. The
                        // cosine runs at 5 rad/s, and each star's phase is shifted by its own
                        // delay term.
                        float vrednostAlpha = alphaZvezdiceZaHint[i] * (0.7f + Mathf.Abs(0.3f * Mathf.Cos(5 * timeOfAnimationHint1[i] + i * KASNJENJE_ZVEZDICE)));

                        zvezdicaZaHint[i].SetActive(true);
                        zvezdicaZaHint[i].transform.localPosition = new Vector3(trenutnaPozicijaXZvezdiceZaHint[i], trenutnaPozicijaYZvezdiceZaHint[i], 0);
                        zvezdicaZaHint[i].transform.localScale = new Vector3(vrednostZumiranja * sizeZvezdiceZaHint[i], vrednostZumiranja * sizeZvezdiceZaHint[i], 0);
                        // All stars share timeOfAnimationHintTotal for their rotation, so they
                        // spin in step at BRZINA_OKRETANJA_ZVEZDICE degrees per second, with a
                        // negative Z angle.
                        zvezdicaZaHint[i].transform.localEulerAngles = new Vector3(0, 0, -BRZINA_OKRETANJA_ZVEZDICE * timeOfAnimationHintTotal);
                        zvezdicaZaHint[i].GetComponent<Renderer>().material.color = new Color(1f, 1f, 1f, vrednostAlpha);

                        // A second copy of each star is drawn for the hidden-location view. It is
                        // shifted by the two camera and background constants, scaled with
                        // vrednostZumiranjaSkrivenaLokacija, and given the same alpha.
                        zvezdicaZaHintSkriveneLokacije[i].SetActive(true);
                        zvezdicaZaHintSkriveneLokacije[i].transform.localPosition = new Vector3(trenutnaPozicijaXZvezdiceZaHint[i] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, trenutnaPozicijaYZvezdiceZaHint[i] - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0);
                        zvezdicaZaHintSkriveneLokacije[i].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija * sizeZvezdiceZaHint[i], vrednostZumiranjaSkrivenaLokacija * sizeZvezdiceZaHint[i], 0);
                        zvezdicaZaHintSkriveneLokacije[i].transform.localEulerAngles = new Vector3(0, 0, -BRZINA_OKRETANJA_ZVEZDICE * timeOfAnimationHintTotal);
                        zvezdicaZaHintSkriveneLokacije[i].GetComponent<Renderer>().material.color = new Color(1f, 1f, 1f, vrednostAlpha);
                    }

                    // The clock advances after drawing, so each frame draws the position from the
                    // time before this frame's step.
                    timeOfAnimationHint1[i] += Time.deltaTime;
                    // Phase 1 ends once the star's own flight time, meaning its clock minus its
                    // delay, exceeds 2 s.
                    if (timeOfAnimationHint1[i] > 2f + i * KASNJENJE_ZVEZDICE)
                    {
                        animacija1HintUToku[i] = false;
                        animacija2HintUToku[i] = true;
                        // The overshoot past the 2 s flight is carried into phase 2 instead of
                        // dropped, so no frame's time is lost. For example, with i = 3 (a delay of
                        // 0.36 s) and a clock of 2.38, phase 2 starts at 0.02.
                        timeOfAnimationHint2[i] = timeOfAnimationHint1[i] - 2f - i * KASNJENJE_ZVEZDICE;
                        timeOfAnimationHint1[i] = 0.0f;
                    }

                    // Right after the hand-off above, the clock is 0, so this test fails and the
                    // star stays in phase 2.
                    if (timeOfAnimationHint1[i] > i * KASNJENJE_ZVEZDICE && timeOfAnimationHint1[i] <= 2f + i * KASNJENJE_ZVEZDICE)
                        animacija1HintUToku[i] = true;

                }
                else if (animacija2HintUToku[i])
                {
                    // Phase 2 circles the target at radius 50·vrednostZumiranja. The angle is
                    // 2t/VREME_OKRETANJA_ZVEZDICE_HINT2, so one full turn takes
                    // π·VREME_OKRETANJA_ZVEZDICE_HINT2 seconds. At t = 0 the star sits directly
                    // below the target.
                    trenutnaPozicijaXZvezdiceZaHint[i] = krajnjaPozicijaXHint - vrednostZumiranja * 50.0f * Mathf.Sin(2 * timeOfAnimationHint2[i] / VREME_OKRETANJA_ZVEZDICE_HINT2);
                    trenutnaPozicijaYZvezdiceZaHint[i] = krajnjaPozicijaYHint - vrednostZumiranja * 50.0f * Mathf.Cos(2 * timeOfAnimationHint2[i] / VREME_OKRETANJA_ZVEZDICE_HINT2);

                    // timeOfAnimationHint1 has been set to zero by the time a star is in this
                    // phase, so the alpha here holds a fixed value per star instead of flickering.
                    float vrednostAlpha = alphaZvezdiceZaHint[i] * (0.7f + Mathf.Abs(0.3f * Mathf.Cos(5 * timeOfAnimationHint1[i] + i * KASNJENJE_ZVEZDICE)));

                    zvezdicaZaHint[i].SetActive(true);
                    zvezdicaZaHint[i].transform.localPosition = new Vector3(trenutnaPozicijaXZvezdiceZaHint[i], trenutnaPozicijaYZvezdiceZaHint[i], 0);
                    zvezdicaZaHint[i].transform.localScale = new Vector3(vrednostZumiranja * sizeZvezdiceZaHint[i], vrednostZumiranja * sizeZvezdiceZaHint[i], 0);
                    zvezdicaZaHint[i].transform.localEulerAngles = new Vector3(0, 0, -BRZINA_OKRETANJA_ZVEZDICE * timeOfAnimationHintTotal);
                    zvezdicaZaHint[i].GetComponent<Renderer>().material.color = new Color(1f, 1f, 1f, vrednostAlpha);

                    zvezdicaZaHintSkriveneLokacije[i].SetActive(true);
                    zvezdicaZaHintSkriveneLokacije[i].transform.localPosition = new Vector3(trenutnaPozicijaXZvezdiceZaHint[i] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, trenutnaPozicijaYZvezdiceZaHint[i] - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0);
                    zvezdicaZaHintSkriveneLokacije[i].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija * sizeZvezdiceZaHint[i], vrednostZumiranjaSkrivenaLokacija * sizeZvezdiceZaHint[i], 0);
                    zvezdicaZaHintSkriveneLokacije[i].transform.localEulerAngles = new Vector3(0, 0, -BRZINA_OKRETANJA_ZVEZDICE * timeOfAnimationHintTotal);
                    zvezdicaZaHintSkriveneLokacije[i].GetComponent<Renderer>().material.color = new Color(1f, 1f, 1f, vrednostAlpha);

                    timeOfAnimationHint2[i] += Time.deltaTime;
                    // The clock is carried into phase 3 without a reset. Phase 3 therefore
                    // continues the same circle from the same angle and starts just above 5 s.
                    if (timeOfAnimationHint2[i] > 5.0f)
                    {
                        animacija2HintUToku[i] = false;
                        animacija3HintUToku[i] = true;
                        timeOfAnimationHint3[i] = timeOfAnimationHint2[i];
                        timeOfAnimationHint2[i] = 0.0f;
                    }

                }
                else if (animacija3HintUToku[i])
                {
                    trenutnaPozicijaXZvezdiceZaHint[i] = krajnjaPozicijaXHint - vrednostZumiranja * 50.0f * Mathf.Sin(2 * timeOfAnimationHint3[i] / VREME_OKRETANJA_ZVEZDICE_HINT2);
                    trenutnaPozicijaYZvezdiceZaHint[i] = krajnjaPozicijaYHint - vrednostZumiranja * 50.0f * Mathf.Cos(2 * timeOfAnimationHint3[i] / VREME_OKRETANJA_ZVEZDICE_HINT2);
                    // The fade falls linearly from the base alpha over 2 s. With a base of 1, t =
                    // 6 gives 0.5 and t = 7 gives 0, and anything lower is clamped to 0.
                    float vrednostAlpha = alphaZvezdiceZaHint[i] - (timeOfAnimationHint3[i] - 5.0f) / 2.0f;
                    if (vrednostAlpha <= 0.0f)
                        vrednostAlpha = 0.0f;

                    zvezdicaZaHint[i].transform.localPosition = new Vector3(trenutnaPozicijaXZvezdiceZaHint[i], trenutnaPozicijaYZvezdiceZaHint[i], 0);
                    zvezdicaZaHint[i].transform.localScale = new Vector3(vrednostZumiranja * sizeZvezdiceZaHint[i], vrednostZumiranja * sizeZvezdiceZaHint[i], 0);
                    zvezdicaZaHint[i].transform.localEulerAngles = new Vector3(0, 0, -BRZINA_OKRETANJA_ZVEZDICE * timeOfAnimationHintTotal);
                    zvezdicaZaHint[i].GetComponent<Renderer>().material.color = new Color(1f, 1f, 1f, vrednostAlpha);

                    zvezdicaZaHintSkriveneLokacije[i].transform.localPosition = new Vector3(trenutnaPozicijaXZvezdiceZaHint[i] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, trenutnaPozicijaYZvezdiceZaHint[i] - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0);
                    zvezdicaZaHintSkriveneLokacije[i].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija * sizeZvezdiceZaHint[i], vrednostZumiranjaSkrivenaLokacija * sizeZvezdiceZaHint[i], 0);
                    zvezdicaZaHintSkriveneLokacije[i].transform.localEulerAngles = new Vector3(0, 0, -BRZINA_OKRETANJA_ZVEZDICE * timeOfAnimationHintTotal);
                    zvezdicaZaHintSkriveneLokacije[i].GetComponent<Renderer>().material.color = new Color(1f, 1f, 1f, vrednostAlpha);

                    timeOfAnimationHint3[i] += Time.deltaTime;
                    // At 7 s both copies of the star are deactivated, and the star leaves all
                    // three phases.
                    if (timeOfAnimationHint3[i] >= 7.0f)
                    {
                        zvezdicaZaHint[i].SetActive(false);
                        zvezdicaZaHintSkriveneLokacije[i].SetActive(false);

                        // Star 7 has the longest start delay, and phases 2 and 3 last the same for
                        // every star, so it finishes last. Its end is the one that clears
                        // hintUToku.
                        if (i == 7)
                            hintUToku = false;

                        animacija3HintUToku[i] = false;
                    }
                }
            }
        }
    }

    /// <summary>
    /// Returns true when at least one of the six sought-object slots holds a value other than 999.
    /// The count only matters as zero versus non-zero.
    /// </summary>
    public bool DaLiPostojiHintUProstoriji()
    {
        bool postojiHint = false;
        int brojLista = 0;
        for (int i = 0; i < 6; i++)
        {
            if (nizIndexaDaLiSeTraziDatiPredmet[i] != 999)
            {
                brojLista++;
            }
        }

        if (brojLista > 0)
        {
            postojiHint = true;
        }

        return postojiHint;

    }

    /// <summary>
    /// Same test as DaLiPostojiHintUProstoriji, but it counts only slots with an index of 30 or
    /// more, which AnimirajHint treats as objects in the hidden background.
    /// </summary>
    public bool DaLiPostojiSkriveniPredmetUSkrivenojPozadini()
    {
        bool postojiHintUSkrivenojPozadini = false;
        int brojLista = 0;
        for (int i = 0; i < 6; i++)
        {
            if ((nizIndexaDaLiSeTraziDatiPredmet[i] >= 30) && (nizIndexaDaLiSeTraziDatiPredmet[i] != 999)) 
            {
                brojLista++;
            }
        }

        if (brojLista > 0)
        {
            postojiHintUSkrivenojPozadini = true;
        }

        return postojiHintUSkrivenojPozadini;

    }

    /// <summary>
    /// Prepares a hint without setting hintUToku. If any object is sought, it picks a target, puts
    /// all eight stars into phase 1 at the fixed start point, zeroes their clocks and empties the
    /// hint charge. If nothing is sought, it only stops the stars and zeroes their clocks.
    /// </summary>
    public void PostaviPocenteVrednostiZaHint(int brojPozadine)
    {
        int trenutnaPozadina = brojPozadine;
        if (DaLiPostojiHintUProstoriji())
        {
            for (int i = 0; i < 8; i++)
            {
                if (i == 0)
                {
                    animacija1HintUToku[i] = true;
                }
                else
                {
                    animacija1HintUToku[i] = true;
                }
                animacija2HintUToku[i] = false;
                animacija3HintUToku[i] = false;
            }

            pocetnaPozicijaXHint = -923.0f;        // tacka iz koje krece animacija strelice za HINT
            pocetnaPozicijaYHint = -486.0f;



            // On the main background the pick is made among all sought objects. A pick of 30 or
            // more sends the stars to the portal instead of to the object.
            if (trenutnaPozadina == 0)        // znaci da je na slicici_base pozadine
            {
                int brojacLista = 0;
                int brojTrazenihPredmeta = 0;
                // The helper array receives at most six entries from the slots, so
                // UKUPAN_BROJ_PREDMETA_KOJI_SE_TRAZE must be at least the number of non-999 slots.
                int[] pomocniNizIndexa = new int[UKUPAN_BROJ_PREDMETA_KOJI_SE_TRAZE];
                for (int i = 0; i < 6; i++) 
                {
                    if (nizIndexaDaLiSeTraziDatiPredmet[i] != 999)
                    {
                        pomocniNizIndexa[brojacLista] = nizIndexaDaLiSeTraziDatiPredmet[i];        // na taj nacin se dobija pomocni niz u kome se nalaze samo
                                                                                                    // redni brojevi predmeta koji se traze na tom levelu
                        brojacLista++;
                        brojTrazenihPredmeta++;
                    }
                }

                // Random.Range with integers excludes the upper bound, so with 3 candidates it
                // returns 0, 1 or 2, always a filled entry of the helper array.
                int randomBroj = UnityEngine.Random.Range(0, brojacLista);    // ovde se generise random broj koji ce da pokazuje random predmet
                if (pomocniNizIndexa[randomBroj] < 30)               // vektor ciji je redniBroj <30 je u obicnoj pozadini
                {
                    krajnjaPozicijaXHint = aktuelnaPozicijaXPredmeta[pomocniNizIndexa[randomBroj]];        // ovde se racuna krajnja pozicija strelice
                    krajnjaPozicijaYHint = aktuelnaPozicijaYPredmeta[pomocniNizIndexa[randomBroj]];
                    redniBrojPredmetaNaKojiPokazujeHint = pomocniNizIndexa[randomBroj];                    // ovde cuvam redni broj vektora na koji pokazuje hint da bi mogao da se nasilno zaustavi
                }
                else      // tj. ako je na levelu bilo koji od predmeta koji se nalazi u skrivenoj pozadini (nizIndexaDaLiSeTraziDatiPredmet[i] >= 30)
                {
                    krajnjaPozicijaXHint = aktuelnaPozicijaXPortaDoSkrivenePozadine;        // ovde se racuna krajnja pozicija strelice
                    krajnjaPozicijaYHint = aktuelnaPozicijaYPortaDoSkrivenePozadine;
                    redniBrojPredmetaNaKojiPokazujeHint = 100;     // ovde cuvam redni broj vektora na koji pokazuje hint da bi mogao da se nasilno zaustavi
                }


            }
            else
            {
                // On any other background the pick is made only among sought objects of index 30
                // or more. Their positions are relative to the hidden background, so its current
                // offset is added.
                int brojacLista = 0;
                int brojTrazenihPredmeta = 0;
                int[] pomocniNizIndexa = new int[UKUPAN_BROJ_PREDMETA_KOJI_SE_TRAZE];
                for (int i = 0; i < 6; i++) 
                {
                    if ((nizIndexaDaLiSeTraziDatiPredmet[i] >= 30) && (nizIndexaDaLiSeTraziDatiPredmet[i] != 999)) {
                        pomocniNizIndexa[brojacLista] = nizIndexaDaLiSeTraziDatiPredmet[i];        // na taj nacin se dobija pomocni niz u kome se nalaze samo
                                                                                                    // redni brojevi predmeta koji se traze na tom levelu
                        brojacLista++;
                        brojTrazenihPredmeta++;
                    }
                }

                int randomBroj = UnityEngine.Random.Range(0, brojacLista);    // ovde se generise random broj koji ce da pokazuje random predmet
                krajnjaPozicijaXHint = aktuelnaPozicijaXSkrivenePozadine + aktuelnaPozicijaXPredmeta[pomocniNizIndexa[randomBroj]];        // ovde se racuna krajnja pozicija strelice
                krajnjaPozicijaYHint = aktuelnaPozicijaYSkrivenePozadine + aktuelnaPozicijaYPredmeta[pomocniNizIndexa[randomBroj]];
                redniBrojPredmetaNaKojiPokazujeHint = pomocniNizIndexa[randomBroj];        // ovde cuvam redni broj vektora na koji pokazuje hint da bi mogao da se nasilno zaustavi
            }

            for (int i = 0; i < 8; i++)
            {
                trenutnaPozicijaXZvezdiceZaHint[i] = pocetnaPozicijaXHint;
                trenutnaPozicijaYZvezdiceZaHint[i] = pocetnaPozicijaYHint;
            }

            for (int i = 0; i < 8; i++)
            {
                timeOfAnimationHint1[i] = 0.0f;
                timeOfAnimationHint2[i] = 0.0f;
                timeOfAnimationHint3[i] = 0.0f;
            }

            timeOfAnimationHintTotal = 0.0f;
            // Resetting the charge here empties the hint button, so PuniHint refills it from zero
            // after every hint.
            trenutnoVremePunjenjaHint = 0.0f;
            zvezdicaZaHint[0].SetActive(true);
            zvezdicaZaHintSkriveneLokacije[0].SetActive(true);
            for (int i = 0; i < 8; i++)
            {
                zvezdicaZaHint[i].SetActive(true);
                // A sorting order of 100 − i draws star 0 on top and star 7 underneath.
                zvezdicaZaHint[i].GetComponent<Renderer>().sortingOrder = 100 - i;
                zvezdicaZaHintSkriveneLokacije[i].SetActive(true);
                zvezdicaZaHintSkriveneLokacije[i].GetComponent<Renderer>().sortingOrder = 100 - i;
            }
        }
        else
        {
            for (int i = 0; i < 8; i++)
            {
                if (i == 0)
                {
                    animacija1HintUToku[i] = false;
                }
                else
                {
                    animacija1HintUToku[i] = false;
                }
                animacija2HintUToku[i] = false;
                animacija3HintUToku[i] = false;
            }

            for (int i = 0; i < 8; i++)
            {
                timeOfAnimationHint1[i] = 0.0f;
                timeOfAnimationHint2[i] = 0.0f;
                timeOfAnimationHint3[i] = 0.0f;
            }
            timeOfAnimationHintTotal = 0.0f;
        }

    }

    /// <summary>
    /// Stops the hint at once from any phase. It moves every star back to the start point, restores
    /// the base alpha, hides both copies and zeroes all clocks. The hint charge is left as it is.
    /// </summary>
    public void NasilnoOkoncajHint()
    {
        hintUToku = false;
        // -100 matches neither an object index nor the portal marker 100, so no target is
        // selected.
        redniBrojPredmetaNaKojiPokazujeHint = -100;  // tj. ne pokazuje na nista od predmeta koji se traze
        for (int i = 0; i < 8; i++)
        {
            animacija1HintUToku[i] = false;
            animacija2HintUToku[i] = false;
            animacija3HintUToku[i] = false;
        }

        pocetnaPozicijaXHint = -923.0f;        // tacka iz koje krece animacija strelice za HINT
        pocetnaPozicijaYHint = -486.0f;



        for (int i = 0; i < 8; i++)
        {
            trenutnaPozicijaXZvezdiceZaHint[i] = -923.0f;
            trenutnaPozicijaYZvezdiceZaHint[i] = -486.0f;
            zvezdicaZaHint[i].transform.localPosition = new Vector3(trenutnaPozicijaXZvezdiceZaHint[i], trenutnaPozicijaYZvezdiceZaHint[i], 0);
            zvezdicaZaHint[i].GetComponent<Renderer>().material.color = new Color(1f, 1f, 1f, alphaZvezdiceZaHint[i]);
            zvezdicaZaHint[i].SetActive(false);

            zvezdicaZaHintSkriveneLokacije[i].transform.localPosition = new Vector3(trenutnaPozicijaXZvezdiceZaHint[i] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, trenutnaPozicijaYZvezdiceZaHint[i] - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0);
            zvezdicaZaHintSkriveneLokacije[i].GetComponent<Renderer>().material.color = new Color(1f, 1f, 1f, alphaZvezdiceZaHint[i]);
            zvezdicaZaHintSkriveneLokacije[i].SetActive(false);
        }

        for (int i = 0; i < 8; i++)
        {
            timeOfAnimationHint1[i] = 0.0f;
            timeOfAnimationHint2[i] = 0.0f;
            timeOfAnimationHint3[i] = 0.0f;
        }
        timeOfAnimationHintTotal = 0.0f;


    }

    /// <summary>
    /// Returns false if any object flagged as sought (1) still has a found flag of 0. All 40
    /// entries are checked without stopping early, and when no object is sought the result is true.
    /// </summary>
    public bool LevelCompleted()
    {
        bool completed = true;

        for (int i = 0; i < 40; i++)
        {
            // linija ispod je pomocna, trazimo predmet->da li smo oznacili -> da li smo o tom kliku dobili poen
            if (currentPlayerDaLiSeTraziDatiPredmet[i] == 1 && currentPlayerDaLiJeNadjenDatiPredmet[i] == 0)
            {
                completed = false;
            }
        }

        return completed;
    }
}
