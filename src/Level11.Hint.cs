/*
 * Per-frame helpers of the level component: a reset that stops every found-item, point, star and
 * score animation, a score pulse, a countdown clock, a hint button that fills over time, and an
 * eight-star hint that flies to a sought item. AnimirajScore, SmanjujVreme, PuniHint and
 * AnimirajHint each advance their own timers by Time.deltaTime on every call, so they must run
 * once per frame to move at the intended speed. PostaviPocenteVrednostiZaHint prepares a hint by
 * picking a target from the six slots of nizIndexaDaLiSeTraziDatiPredmet and emptying the refill
 * timer. AnimirajHint then plays it while hintUToku is true, and NasilnoOkoncajHint can stop it at
 * any point. The clock in SmanjujVreme stops counting once LevelCompleted returns true.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class Level11 : MonoBehaviour
{
    /// <summary>
    /// Puts every animation handled here back at its start in one call: flags off, timers and fades
    /// at zero, and scales back to vrednostZumiranja, or to vrednostZumiranjaSkrivenaLokacija for
    /// the hidden-location copies. Each arrayed field must hold at least as many entries as the
    /// bound of the loop that walks it (40, 3, 3, 9 or the named constants), or the loop throws
    /// IndexOutOfRangeException.
    /// </summary>
    public void NasilnoPrekinutaAnimacijaNadjenogPredmetaPoenaZvezdicaPoenScorePostaviPocetneVrednosti(bool cheatOn)
    {
        animiranjeNadjenogPredmeta = false;
        for (int i = 0; i < 40; i++)
        {
            animacija0UToku[i] = false;
            animacija1UToku[i] = false;
            animacija2UToku[i] = false;
            timeOfAnimation0[i] = 0;
            timeOfAnimation1[i] = 0;
            timeOfAnimation2[i] = 0;
            alphaAnimation0[i] = 0;
            // Both the item and its whole version return to the current zoom scale, so an item
            // stopped mid-pulse does not keep an enlarged size.
            predmeti[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
            predmetiCeli[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
        }

        for (int i = 0; i < 3; i++)
        {
            animacija0SrceUToku[i] = false;
            animacija1SrceUToku[i] = false;
            animacija2SrceUToku[i] = false;
            timeOfAnimation0Srce[i] = 0;
            timeOfAnimation1Srce[i] = 0;
            timeOfAnimation2Srce[i] = 0;
            alphaAnimation0Srce[i] = 0;
            srce[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
            srceCelo[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
        }

        for (int i = 0; i < 3; i++)
        {
            animacija0SidraUToku[i] = false;
            animacija1SidraUToku[i] = false;
            animacija2SidraUToku[i] = false;
            timeOfAnimation0Sidra[i] = 0;
            timeOfAnimation1Sidra[i] = 0;
            timeOfAnimation2Sidra[i] = 0;
            alphaAnimation0Sidra[i] = 0;
            sidro[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
            sidroCelo[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
        }

        // Animals are reset to scale 0 rather than to the zoom value, which leaves them invisible
        // until an animation grows them again.
        for (int i = 0; i < 9; i++)
        {
            animacija1ZivotinjaUToku[i] = false;
            animacija2ZivotinjaUToku[i] = false;
            animacija3ZivotinjaUToku[i] = false;
            timeOfAnimation1Zivotinja[i] = 0;
            timeOfAnimation2Zivotinja[i] = 0;
            timeOfAnimation3Zivotinja[i] = 0;
            zivotinje[i].transform.localScale = new Vector3(0, 0, 1);
        }

        animacija1BrodovaUToku = false;
        animacija2BrodovaUToku = false;
        animacija3BrodovaUToku = false;
        timeOfAnimation1Brodova = 0;
        timeOfAnimation2Brodova = 0;
        timeOfAnimation3Brodova = 0;
        // Only the ship of the current appearance is shrunk. The index subtracts one, so
        // tekucePojavljivanjeNivoa must be at least 1 and no greater than the length of brodovi.
        brodovi[tekucePojavljivanjeNivoa - 1].transform.localScale = new Vector3(0, 0, 1);

        animiranjePoena = false;
        for (int i = 0; i < 40; i++)
        {
            animacijaUTokuPoeni[i] = false;
            timeOfAnimationPoeni[i] = 0;
            // Point displays are reactivated and rescaled, so they are ready to be shown again at
            // full size when the next item is found.
            prikazPoena[i].SetActive(true);
            prikazPoena[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
            prikazPoenaSkrivenaLokacija[i].SetActive(true);
            prikazPoenaSkrivenaLokacija[i].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1);
        }

        for (int i = 0; i < 3; i++)
        {
            animacijaUTokuPoeniSrce[i] = false;
            timeOfAnimationPoeniSrce[i] = 0;
            prikazPoenaSrce[i].SetActive(true);
            prikazPoenaSrce[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
        }

        for (int i = 0; i < 3; i++)
        {
            animacijaUTokuPoeniSidro[i] = false;
            timeOfAnimationPoeniSidro[i] = 0;
            prikazPoenaSidro[i].SetActive(true);
            prikazPoenaSidro[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
        }

        animiranjeZvezdicaPoen = false;
        // This loop runs BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU times, so the star-point arrays
        // need at least that many entries. The srce and sidro star arrays below are bounded by
        // MAX_BROJ_ZVEZDICA_IZ_SCORE_LEVEL_COMPLETED instead.
        for (int i = 0; i < BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU; i++)
        {
            timeOfAnimationZvezdicaPoen[i] = 0;
            animacijaUTokuZvezdicaPoen[i] = false;
            prikazZvezdicaPoen[i].SetActive(true);
            prikazZvezdicaPoen[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
            prikazZvezdicaPoenSkrivenaLokacija[i].SetActive(true);
            prikazZvezdicaPoenSkrivenaLokacija[i].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1);
        }

        for (int i = 0; i < MAX_BROJ_ZVEZDICA_IZ_SCORE_LEVEL_COMPLETED; i++)
        {
            timeOfAnimationZvezdicaPoenSrce[i] = 0;
            animacijaUTokuZvezdicaPoenSrce[i] = false;
            prikazZvezdicaPoenSrce[i].SetActive(true);
            prikazZvezdicaPoenSrce[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
        }

        for (int i = 0; i < MAX_BROJ_ZVEZDICA_IZ_SCORE_LEVEL_COMPLETED; i++)
        {
            timeOfAnimationZvezdicaPoenSidro[i] = 0;
            animacijaUTokuZvezdicaPoenSidro[i] = false;
            prikazZvezdicaPoenSidro[i].SetActive(true);
            prikazZvezdicaPoenSidro[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
        }

        // Clears the per-item timers and counters that space out successive stars, so a new
        // sequence starts again from its first star.
        for (int i = 0; i < 40; i++)
        {
            timeOfAnimationZvezdicaPoenProtekloVremeOdIspustanjaPrethodneZvezdice[i] = 0;
            timeOfAnimationZvezdicaPoenVremeDoSledeceZvezdice[i] = 0;
            indexRednogBrojaZvezdice[i] = 0;
        }

        for (int i = 0; i < 3; i++)
        {
            timeOfAnimationZvezdicaPoenSrceProtekloVremeOdIspustanjaPrethodneZvezdice[i] = 0;
            timeOfAnimationZvezdicaPoenSrceVremeDoSledeceZvezdice[i] = 0;
            indexRednogBrojaZvezdiceSrce[i] = 0;
        }

        for (int i = 0; i < 3; i++)
        {
            timeOfAnimationZvezdicaPoenSidroProtekloVremeOdIspustanjaPrethodneZvezdice[i] = 0;
            timeOfAnimationZvezdicaPoenSidroVremeDoSledeceZvezdice[i] = 0;
            indexRednogBrojaZvezdiceSidro[i] = 0;
        }

        // Ends any score pulse and restores the base font size of 40, the same size AnimirajScore
        // returns to.
        animiranjeScore = false;
        timeOfAnimationScore = 0;
        for (int i = 0; i < 40; i++)
        {
            animacijaUTokuPoeni[i] = false;
            timeOfAnimationPoeni[i] = 0;
            textScore.fontSize = 40;
        }
    }

    /// <summary>
    /// Starts a score pulse from time zero. Calling it again during a pulse restarts that pulse
    /// rather than adding a second one.
    /// </summary>
    public void PostaviParametreZaPocetakAnimacijeScore()
    {
        animiranjeScore = true;
        timeOfAnimationScore = 0;
    }

    /// <summary>
    /// Grows and then shrinks the score font over half a second along one half of a sine wave, then
    /// snaps it back to 40.
    /// </summary>
    public void AnimirajScore()
    {
        if (animiranjeScore)
        {
            timeOfAnimationScore = timeOfAnimationScore + Time.deltaTime;
            if (timeOfAnimationScore > 0.5f)
            {
                timeOfAnimationScore = 0;
                animiranjeScore = false;
                textScore.fontSize = 40;
            }
            else
            {
                // Example: at 0.25 s the sine is near 1, so the scalar is about 1.5 and the font
                // becomes 60. At 0 s and near 0.5 s the size is close to 40. The cast truncates,
                // so sizes are always whole points.
                float skalarZaPromenuVelicine = 1.0f + 0.5f * Mathf.Sin(3.14f * timeOfAnimationScore / 0.5f);
                textScore.fontSize = (int)(skalarZaPromenuVelicine * 40);
            }
        }
    }

    /// <summary>
    /// Counts the remaining time down by one frame and writes it as an mm:ss clock. In relaxed mode
    /// (value 1) the label shows stringRELAXED instead and no time is taken.
    /// </summary>
    public void SmanjujVreme()
    {
        if (currentPlayerTimedRelaxedMode == 1)
        {
            textTime.text = stringRELAXED;
        }
        else
        {
            // Once LevelCompleted returns true the clock stops and the text keeps its last value.
            if (!LevelCompleted())
            {
                currentPlayerFloatPreostaloVreme = currentPlayerFloatPreostaloVreme - Time.deltaTime;
                // The float keeps sub-second precision between frames, while the int copy,
                // truncated toward zero, drives the display. This method does not clamp the time
                // at zero.
                currentPlayerPreostaloVreme = (int)currentPlayerFloatPreostaloVreme;
                // Example: 125.7 s becomes 125, which gives 2 minutes and 5 seconds. The digits
                // are then 0, 2, 0 and 5, so the text ends in 02:05.
                int minuti = currentPlayerPreostaloVreme / 60;
                int sekunde = currentPlayerPreostaloVreme % 60;

                int cifraJedinicaSekundi = sekunde % 10;
                int cifraDeseticaSekundi = sekunde / 10;
                int cifraJedinicaMinuta = minuti % 10;
                // The tens digit of the minutes is not limited to a single digit, so 100 minutes
                // or more would print with three digits.
                int cifraDeseticaMinuta = minuti / 10;

                textTime.text = stringTimeDveTacke + System.Convert.ToString(cifraDeseticaMinuta) + System.Convert.ToString(cifraJedinicaMinuta) + ":" + System.Convert.ToString(cifraDeseticaSekundi) + System.Convert.ToString(cifraJedinicaSekundi);
            }
        }
    }

        /// <summary>
        /// Advances the hint refill timer every frame. It shows hintHint only once the timer
        /// reaches the full duration, and it shows progress as the fill amount of the hint button
        /// image.
        /// </summary>
        public void PuniHint()
        {
            trenutnoVremePunjenjaHint = trenutnoVremePunjenjaHint + Time.deltaTime;

            // The visibility check runs before the snap below. When the timer is snapped to
            // exactly full, the indicator appears only on the next frame, when deltaTime pushes
            // the timer past the limit.
            if (trenutnoVremePunjenjaHint < UKUPNO_VREME_PUNJENJA_HINT)
            {
                hintHint.SetActive(false);
            }
            else
            {
                hintHint.SetActive(true);
            }

            // Snaps the timer to full once 99% is passed, so the button reads as completely filled
            // and the timer stops growing while it waits. Example: with a total of 30 s, 29.8 s
            // becomes 30 and the fill amount becomes 1.
            if (trenutnoVremePunjenjaHint > 0.99f * UKUPNO_VREME_PUNJENJA_HINT)
            {
                trenutnoVremePunjenjaHint = UKUPNO_VREME_PUNJENJA_HINT;
            }

            float percentageHintTime = trenutnoVremePunjenjaHint / UKUPNO_VREME_PUNJENJA_HINT;
            buttonZaHint.image.fillAmount = percentageHintTime;
        }

        /// <summary>
        /// Moves the eight hint stars through three timed phases. First comes a 2-second flight
        /// from the start corner to the target, then a 5-second circle around the target, then a
        /// 2-second fade while the star keeps circling. Each star has its own phase flags and
        /// timers, and star i waits i * KASNJENJE_ZVEZDICE before it starts flying.
        /// </summary>
        public void AnimirajHint()
        {
            if (hintUToku)
            {
                // The total time is used only for the spin, so all stars turn at the same angle.
                timeOfAnimationHintTotal = timeOfAnimationHintTotal + Time.deltaTime;

                // The target is recomputed every frame from the current position fields, so the
                // stars follow the target when those fields change. The value 100 selects the port
                // to the hidden background. Indexes of 30 and above are offset by the hidden
                // background's position.
                if (redniBrojPredmetaNaKojiPokazujeHint != 100)
                {
                    if (redniBrojPredmetaNaKojiPokazujeHint >= 30)
                    {
                        krajnjaPozicijaXHint = aktuelnaPozicijaXSkrivenePozadine + aktuelnaPozicijaXPredmeta[redniBrojPredmetaNaKojiPokazujeHint];
                        krajnjaPozicijaYHint = aktuelnaPozicijaYSkrivenePozadine + aktuelnaPozicijaYPredmeta[redniBrojPredmetaNaKojiPokazujeHint];
                    }
                    else
                    {
                        krajnjaPozicijaXHint = aktuelnaPozicijaXPredmeta[redniBrojPredmetaNaKojiPokazujeHint];
                        krajnjaPozicijaYHint = aktuelnaPozicijaYPredmeta[redniBrojPredmetaNaKojiPokazujeHint];
                    }
                }
                else
                {
                    krajnjaPozicijaXHint = aktuelnaPozicijaXPortaDoSkrivenePozadine;
                    krajnjaPozicijaYHint = aktuelnaPozicijaYPortaDoSkrivenePozadine;
                }

                for (int i = 0; i < 8; i++)
                {
                    if (animacija1HintUToku[i])
                    {
                        // Until its delay has passed, a star is neither moved nor drawn, which
                        // makes the stars leave one after another.
                        if (timeOfAnimationHint1[i] >= i * KASNJENJE_ZVEZDICE)
                        {
                            // The progress value is the star's own time minus its delay, divided
                            // by 2, so it runs from 0 to 1 during the flight and carries the star
                            // linearly from the start to the target. A sine term scaled by 50 *
                            // vrednostZumiranja adds a wobble on both axes, and the Y target is
                            // lowered by 50 units.
                            trenutnaPozicijaXZvezdiceZaHint[i] = pocetnaPozicijaXHint + (krajnjaPozicijaXHint - pocetnaPozicijaXHint) * ((timeOfAnimationHint1[i] - i * KASNJENJE_ZVEZDICE) / 2) + vrednostZumiranja * 50 * Mathf.Sin(18.849552f * (timeOfAnimationHint1[i] - i * KASNJENJE_ZVEZDICE) / 2);
                            trenutnaPozicijaYZvezdiceZaHint[i] = pocetnaPozicijaYHint + (krajnjaPozicijaYHint - pocetnaPozicijaYHint - 50) * ((timeOfAnimationHint1[i] - i * KASNJENJE_ZVEZDICE) / 2) + vrednostZumiranja * 50 * Mathf.Sin(18.849552f * (timeOfAnimationHint1[i] - i * KASNJENJE_ZVEZDICE) / 2);

                            // The alpha flickers between 70% and 100% of the star's base alpha.
                            float alphaZvezdice = alphaZvezdiceZaHint[i] * (0.7f + Mathf.Abs(0.3f * Mathf.Cos(5 * timeOfAnimationHint1[i] + i * KASNJENJE_ZVEZDICE)));

                            zvezdicaZaHint[i].SetActive(true);
                            zvezdicaZaHint[i].transform.localPosition = new Vector3(trenutnaPozicijaXZvezdiceZaHint[i], trenutnaPozicijaYZvezdiceZaHint[i], 0);
                            zvezdicaZaHint[i].transform.localScale = new Vector3(vrednostZumiranja * sizeZvezdiceZaHint[i], vrednostZumiranja * sizeZvezdiceZaHint[i], 0);
                            zvezdicaZaHint[i].transform.localEulerAngles = new Vector3(0, 0, -BRZINA_OKRETANJA_ZVEZDICE * timeOfAnimationHintTotal);
                            zvezdicaZaHint[i].GetComponent<Renderer>().material.color = new Color(1, 1, 1, alphaZvezdice);

                            // Each star has a twin for the hidden location. The twin is shifted by
                            // the camera X constant and the hidden background Y constant and
                            // scaled by its own zoom, so the hint appears in both views.
                            zvezdicaZaHintSkriveneLokacije[i].SetActive(true);
                            zvezdicaZaHintSkriveneLokacije[i].transform.localPosition = new Vector3(trenutnaPozicijaXZvezdiceZaHint[i] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, trenutnaPozicijaYZvezdiceZaHint[i] - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0);
                            zvezdicaZaHintSkriveneLokacije[i].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija * sizeZvezdiceZaHint[i], vrednostZumiranjaSkrivenaLokacija * sizeZvezdiceZaHint[i], 0);
                            zvezdicaZaHintSkriveneLokacije[i].transform.localEulerAngles = new Vector3(0, 0, -BRZINA_OKRETANJA_ZVEZDICE * timeOfAnimationHintTotal);
                            zvezdicaZaHintSkriveneLokacije[i].GetComponent<Renderer>().material.color = new Color(1, 1, 1, alphaZvezdice);
                        }

                        timeOfAnimationHint1[i] = timeOfAnimationHint1[i] + Time.deltaTime;
                        // Example: with a delay of 0.1 s, star 3 starts at 0.3 s and leaves the
                        // flight once its timer passes 2.3 s. If the timer reads 2.32 s, the
                        // circle phase starts at 0.02 s, so the overshoot is carried over instead
                        // of lost.
                        if (timeOfAnimationHint1[i] > 2 + i * KASNJENJE_ZVEZDICE)
                        {
                            animacija1HintUToku[i] = false;
                            animacija2HintUToku[i] = true;
                            timeOfAnimationHint2[i] = timeOfAnimationHint1[i] - 2 - i * KASNJENJE_ZVEZDICE;
                            timeOfAnimationHint1[i] = 0;
                        }

                        if (timeOfAnimationHint1[i] > i * KASNJENJE_ZVEZDICE && timeOfAnimationHint1[i] <= 2 + i * KASNJENJE_ZVEZDICE)
                        {
                            animacija1HintUToku[i] = true;
                        }
                    }
                    else
                    {
                        if (animacija2HintUToku[i])
                        {
                            // In the circle phase the star moves on a circle of radius 50 *
                            // vrednostZumiranja centred on the target. Its angle comes from the
                            // phase time and VREME_OKRETANJA_ZVEZDICE_HINT2.
                            trenutnaPozicijaXZvezdiceZaHint[i] = krajnjaPozicijaXHint - vrednostZumiranja * 50 * Mathf.Sin(2 * timeOfAnimationHint2[i] / VREME_OKRETANJA_ZVEZDICE_HINT2);
                            trenutnaPozicijaYZvezdiceZaHint[i] = krajnjaPozicijaYHint - vrednostZumiranja * 50 * Mathf.Cos(2 * timeOfAnimationHint2[i] / VREME_OKRETANJA_ZVEZDICE_HINT2);

                            float alphaZvezdice = alphaZvezdiceZaHint[i] * (0.7f + Mathf.Abs(0.3f * Mathf.Cos(5 * timeOfAnimationHint1[i] + i * KASNJENJE_ZVEZDICE)));
                            zvezdicaZaHint[i].SetActive(true);
                            zvezdicaZaHint[i].transform.localPosition = new Vector3(trenutnaPozicijaXZvezdiceZaHint[i], trenutnaPozicijaYZvezdiceZaHint[i], 0);
                            zvezdicaZaHint[i].transform.localScale = new Vector3(vrednostZumiranja * sizeZvezdiceZaHint[i], vrednostZumiranja * sizeZvezdiceZaHint[i], 0);
                            zvezdicaZaHint[i].transform.localEulerAngles = new Vector3(0, 0, -BRZINA_OKRETANJA_ZVEZDICE * timeOfAnimationHintTotal);
                            zvezdicaZaHint[i].GetComponent<Renderer>().material.color = new Color(1, 1, 1, alphaZvezdice);

                            zvezdicaZaHintSkriveneLokacije[i].SetActive(true);
                            zvezdicaZaHintSkriveneLokacije[i].transform.localPosition = new Vector3(trenutnaPozicijaXZvezdiceZaHint[i] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, trenutnaPozicijaYZvezdiceZaHint[i] - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0);
                            zvezdicaZaHintSkriveneLokacije[i].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija * sizeZvezdiceZaHint[i], vrednostZumiranjaSkrivenaLokacija * sizeZvezdiceZaHint[i], 0);
                            zvezdicaZaHintSkriveneLokacije[i].transform.localEulerAngles = new Vector3(0, 0, -BRZINA_OKRETANJA_ZVEZDICE * timeOfAnimationHintTotal);
                            zvezdicaZaHintSkriveneLokacije[i].GetComponent<Renderer>().material.color = new Color(1, 1, 1, alphaZvezdice);

                            timeOfAnimationHint2[i] = timeOfAnimationHint2[i] + Time.deltaTime;
                            // After 5 s of circling the star enters the fade phase. Its timer is
                            // carried over unchanged, so the fade phase starts just above 5.
                            if (timeOfAnimationHint2[i] > 5)
                            {
                                animacija2HintUToku[i] = false;
                                animacija3HintUToku[i] = true;
                                timeOfAnimationHint3[i] = timeOfAnimationHint2[i];
                                timeOfAnimationHint2[i] = 0;
                            }
                        }
                        else
                        {
                            if (animacija3HintUToku[i])
                            {
                                trenutnaPozicijaXZvezdiceZaHint[i] = krajnjaPozicijaXHint - vrednostZumiranja * 50 * Mathf.Sin(2 * timeOfAnimationHint3[i] / VREME_OKRETANJA_ZVEZDICE_HINT2);
                                trenutnaPozicijaYZvezdiceZaHint[i] = krajnjaPozicijaYHint - vrednostZumiranja * 50 * Mathf.Cos(2 * timeOfAnimationHint3[i] / VREME_OKRETANJA_ZVEZDICE_HINT2);

                                // The alpha falls by 0.5 per second from the 5-second mark.
                                // Example: with a base alpha of 1, it is 0.5 at 6 s and reaches 0
                                // at 7 s, the point where the star is hidden. Values below zero
                                // are held at 0.
                                float alphaZvezdice = alphaZvezdiceZaHint[i] - (timeOfAnimationHint3[i] - 5) / 2;
                                if (alphaZvezdice <= 0)
                                {
                                    alphaZvezdice = 0;
                                }

                                zvezdicaZaHint[i].transform.localPosition = new Vector3(trenutnaPozicijaXZvezdiceZaHint[i], trenutnaPozicijaYZvezdiceZaHint[i], 0);
                                zvezdicaZaHint[i].transform.localScale = new Vector3(vrednostZumiranja * sizeZvezdiceZaHint[i], vrednostZumiranja * sizeZvezdiceZaHint[i], 0);
                                zvezdicaZaHint[i].transform.localEulerAngles = new Vector3(0, 0, -BRZINA_OKRETANJA_ZVEZDICE * timeOfAnimationHintTotal);
                                zvezdicaZaHint[i].GetComponent<Renderer>().material.color = new Color(1, 1, 1, alphaZvezdice);

                                zvezdicaZaHintSkriveneLokacije[i].transform.localPosition = new Vector3(trenutnaPozicijaXZvezdiceZaHint[i] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, trenutnaPozicijaYZvezdiceZaHint[i] - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0);
                                zvezdicaZaHintSkriveneLokacije[i].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija * sizeZvezdiceZaHint[i], vrednostZumiranjaSkrivenaLokacija * sizeZvezdiceZaHint[i], 0);
                                zvezdicaZaHintSkriveneLokacije[i].transform.localEulerAngles = new Vector3(0, 0, -BRZINA_OKRETANJA_ZVEZDICE * timeOfAnimationHintTotal);
                                zvezdicaZaHintSkriveneLokacije[i].GetComponent<Renderer>().material.color = new Color(1, 1, 1, alphaZvezdice);

                                timeOfAnimationHint3[i] = timeOfAnimationHint3[i] + Time.deltaTime;
                                // At 7 s both copies of the star are deactivated. Only the end of
                                // star 7 clears hintUToku, so the hint counts as running until
                                // that star finishes.
                                if (timeOfAnimationHint3[i] >= 7)
                                {
                                    zvezdicaZaHint[i].SetActive(false);
                                    zvezdicaZaHintSkriveneLokacije[i].SetActive(false);
                                    if (i == 7)
                                    {
                                        hintUToku = false;
                                    }
                                    animacija3HintUToku[i] = false;
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Returns true when at least one of the six slots of nizIndexaDaLiSeTraziDatiPredmet holds
        /// an index other than 999, the value these methods skip.
        /// </summary>
        public bool DaLiPostojiHintUProstoriji()
        {
            bool vrednost = false;
            int brojac = 0;
            for (int i = 0; i < 6; i++)
            {
                if (nizIndexaDaLiSeTraziDatiPredmet[i] != 999)
                {
                    brojac = brojac + 1;
                }
            }

            if (brojac > 0)
            {
                vrednost = true;
            }

            return vrednost;
        }

        /// <summary>
        /// Works like DaLiPostojiHintUProstoriji, but counts only slots with an index of 30 or
        /// more, the range that AnimirajHint offsets by the hidden background's position.
        /// </summary>
        public bool DaLiPostojiSkriveniPredmetUSkrivenojPozadini()
        {
            bool vrednost = false;
            int brojac = 0;
            for (int i = 0; i < 6; i++)
            {
                if (nizIndexaDaLiSeTraziDatiPredmet[i] >= 30 && nizIndexaDaLiSeTraziDatiPredmet[i] != 999)
                {
                    brojac = brojac + 1;
                }
            }

            if (brojac > 0)
            {
                vrednost = true;
            }

            return vrednost;
        }

        /// <summary>
        /// Prepares a hint. When any slot holds an index, it arms all eight stars, picks one target
        /// at random, and resets the timers, the spin, the refill timer and the draw order.
        /// Otherwise it only clears the flags and timers. It does not set hintUToku, so
        /// AnimirajHint plays nothing until that flag is true.
        /// </summary>
        public void PostaviPocenteVrednostiZaHint(int brojPozadine)
        {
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

                // All stars start from the same corner point, which NasilnoOkoncajHint also
                // restores.
                pocetnaPozicijaXHint = -923;
                pocetnaPozicijaYHint = -486;

                // With brojPozadine 0 any sought item may be chosen. For an item with an index of
                // 30 or more, the port to the hidden background becomes the target and the stored
                // index is 100.
                if (brojPozadine == 0)
                {
                    int brojacMogucihHintova = 0, brojacBrojMogucihHintova = 0;
                    int[] nizIndexaMogucihHintova = new int[UKUPAN_BROJ_PREDMETA_KOJI_SE_TRAZE];

                    // Only six slots are read, so at most six entries of the candidate array are
                    // filled. The two counters always hold the same value.
                    for (int i = 0; i < 6; i++)
                    {
                        if (nizIndexaDaLiSeTraziDatiPredmet[i] != 999)
                        {
                            nizIndexaMogucihHintova[brojacBrojMogucihHintova] = nizIndexaDaLiSeTraziDatiPredmet[i];
                            brojacBrojMogucihHintova = brojacBrojMogucihHintova + 1;
                            brojacMogucihHintova = brojacMogucihHintova + 1;
                        }
                    }
                    
                    // Random.Range with ints excludes the upper bound, so the pick is always one
                    // of the filled entries. Example: with candidates 4, 31 and 12, a roll of 1
                    // picks 31, and the hint points to the port.
                    int randomRed = Random.Range(0, brojacMogucihHintova);
                    if (nizIndexaMogucihHintova[randomRed] < 30)
                    {
                        krajnjaPozicijaXHint = aktuelnaPozicijaXPredmeta[nizIndexaMogucihHintova[randomRed]];
                        krajnjaPozicijaYHint = aktuelnaPozicijaYPredmeta[nizIndexaMogucihHintova[randomRed]];
                        redniBrojPredmetaNaKojiPokazujeHint = nizIndexaMogucihHintova[randomRed];
                    }
                    else
                    {
                        krajnjaPozicijaXHint = aktuelnaPozicijaXPortaDoSkrivenePozadine;
                        krajnjaPozicijaYHint = aktuelnaPozicijaYPortaDoSkrivenePozadine;
                        redniBrojPredmetaNaKojiPokazujeHint = 100;
                    }
                }
                else
                {
                    // In any other background only items with an index of 30 or more are
                    // candidates. The target is their position plus the hidden background's
                    // position, which matches how AnimirajHint recomputes it each frame.
                    int brojacMogucihHintova = 0, brojacBrojMogucihHintova = 0;
                    int[] nizIndexaMogucihHintova = new int[UKUPAN_BROJ_PREDMETA_KOJI_SE_TRAZE];
                    for (int i = 0; i < 6; i++)
                    {
                        if (nizIndexaDaLiSeTraziDatiPredmet[i] >= 30 && nizIndexaDaLiSeTraziDatiPredmet[i] != 999)
                        {
                            nizIndexaMogucihHintova[brojacBrojMogucihHintova] = nizIndexaDaLiSeTraziDatiPredmet[i];
                            brojacBrojMogucihHintova = brojacBrojMogucihHintova + 1;
                            brojacMogucihHintova = brojacMogucihHintova + 1;
                        }
                    }
                        
                    int randomRed = Random.Range(0, brojacMogucihHintova);

                    krajnjaPozicijaXHint = aktuelnaPozicijaXSkrivenePozadine + aktuelnaPozicijaXPredmeta[nizIndexaMogucihHintova[randomRed]];
                    krajnjaPozicijaYHint = aktuelnaPozicijaYSkrivenePozadine + aktuelnaPozicijaYPredmeta[nizIndexaMogucihHintova[randomRed]];
                    redniBrojPredmetaNaKojiPokazujeHint = nizIndexaMogucihHintova[randomRed];
                }

                for (int i = 0; i < 8; i++)
                {
                    trenutnaPozicijaXZvezdiceZaHint[i] = pocetnaPozicijaXHint;
                    trenutnaPozicijaYZvezdiceZaHint[i] = pocetnaPozicijaYHint;
                }

                for (int i = 0; i < 8; i++)
                {
                    timeOfAnimationHint1[i] = 0;
                    timeOfAnimationHint2[i] = 0;
                    timeOfAnimationHint3[i] = 0;
                }
                timeOfAnimationHintTotal = 0;

                // Using a hint empties the refill timer, so PuniHint starts filling the button
                // again from zero.
                trenutnoVremePunjenjaHint = 0;

                zvezdicaZaHint[0].SetActive(true);
                zvezdicaZaHintSkriveneLokacije[0].SetActive(true);

                for (int i = 0; i < 8; i++)
                {
                    zvezdicaZaHint[i].SetActive(true);
                    // Sorting order 100 - i draws star 0 on top and star 7 underneath, so the
                    // leading star is never covered by the trail.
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
                    timeOfAnimationHint1[i] = 0;
                    timeOfAnimationHint2[i] = 0;
                    timeOfAnimationHint3[i] = 0;
                }
                timeOfAnimationHintTotal = 0;
            }
        }

        /// <summary>
        /// Stops a hint at once. It clears every phase flag and hintUToku and sets the target index
        /// to -100, which is neither an item index nor the port value 100. It then moves both
        /// copies of each star back to the start corner, restores their base alpha, hides them and
        /// zeroes all timers.
        /// </summary>
        public void NasilnoOkoncajHint()
        {
            hintUToku = false;
            redniBrojPredmetaNaKojiPokazujeHint = -100;
            for (int i = 0; i < 8; i++)
            {
                animacija1HintUToku[i] = false;
                animacija2HintUToku[i] = false;
                animacija3HintUToku[i] = false;
            }

            pocetnaPozicijaXHint = -923;
            pocetnaPozicijaYHint = -486;

            for (int i = 0; i < 8; i++)
            {
                trenutnaPozicijaXZvezdiceZaHint[i] = -923;
                trenutnaPozicijaYZvezdiceZaHint[i] = -486;
                zvezdicaZaHint[i].transform.localPosition = new Vector3(trenutnaPozicijaXZvezdiceZaHint[i], trenutnaPozicijaYZvezdiceZaHint[i], 0);
                // Restoring the base alpha here keeps a star that faded in phase 3 from staying
                // transparent when a later hint shows it again.
                zvezdicaZaHint[i].GetComponent<Renderer>().material.color = new Color(1, 1, 1, alphaZvezdiceZaHint[i]);
                zvezdicaZaHint[i].SetActive(false);

                zvezdicaZaHintSkriveneLokacije[i].transform.localPosition = new Vector3(trenutnaPozicijaXZvezdiceZaHint[i] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, trenutnaPozicijaYZvezdiceZaHint[i] - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0);
                zvezdicaZaHintSkriveneLokacije[i].GetComponent<Renderer>().material.color = new Color(1, 1, 1, alphaZvezdiceZaHint[i]);
                zvezdicaZaHintSkriveneLokacije[i].SetActive(false);
            }

            for (int i = 0; i < 8; i++)
            {
                timeOfAnimationHint1[i] = 0;
                timeOfAnimationHint2[i] = 0;
                timeOfAnimationHint3[i] = 0;
            }
            timeOfAnimationHintTotal = 0;
        }

        /// <summary>
        /// Returns true when every one of the 40 items marked as sought (value 1) is also marked as
        /// found (not 0). With no sought items it returns true. The loop does not stop at the first
        /// missing item, so every call makes 40 checks.
        /// </summary>
        public bool LevelCompleted()
        {
            bool vrednost = true;

            for (int i = 0; i < 40; i++)
            {
                if (currentPlayerDaLiSeTraziDatiPredmet[i] == 1 && currentPlayerDaLiJeNadjenDatiPredmet[i] == 0)
                {
                    vrednost = false;
                }
            }

            return vrednost;
        }


}
