/*
 * Per-frame and reset routines for a hidden-object level: a pulsing score label, a countdown
 * clock, a charging hint button, and a flock of eight hint stars that fly to a sought object and
 * circle it. PostaviPocenteVrednostiZaHint picks the hint target, places the stars and restarts
 * the PuniHint charge. AnimirajHint then moves each star through flight, orbit and fade until star
 * 7 is done. NasilnoOkoncajHint aborts a hint at any point. Object indices below 30 are in the
 * main room and 30 or more are in the hidden background reached through a portal, and 999 marks an
 * empty slot in the six-slot list of sought objects.
 */
using System;
using UnityEngine;

public partial class Level02 : MonoBehaviour
{
    /// <summary>
    /// Stops every running animation at once: found objects, hearts, anchors, animals, ships,
    /// points, star points and the score. All phase flags and timers go to zero, found items return
    /// to the normal zoom scale, and the animals and current ship are scaled to zero so they are
    /// hidden. Each point display is switched back on at its resting scale.
    /// tekucePojavljivanjeNivoa must be at least 1 because it indexes brodovi from 1. The arrays
    /// walked by the named-constant loops must be at least that long.
    /// </summary>
    public void NasilnoPrekinutaAnimacijaNadjenogPredmetaPoenaZvezdicaPoenScorePostaviPocetneVrednosti(bool cheatOn)
    {
        animiranjeNadjenogPredmeta = false;
        for (int i = 0; i < 40; i++)
        {
            animacija0UToku[i] = false;
            animacija1UToku[i] = false;
            animacija2UToku[i] = false;
            timeOfAnimation0[i] = 0f;
            timeOfAnimation1[i] = 0f;
            timeOfAnimation2[i] = 0f;
            alphaAnimation0[i] = 0f;
            predmeti[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1f);
            predmetiCeli[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1f);
        }
        for (int i = 0; i < 3; i++)
        {
            animacija0SrceUToku[i] = false;
            animacija1SrceUToku[i] = false;
            animacija2SrceUToku[i] = false;
            timeOfAnimation0Srce[i] = 0f;
            timeOfAnimation1Srce[i] = 0f;
            timeOfAnimation2Srce[i] = 0f;
            alphaAnimation0Srce[i] = 0f;
            srce[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1f);
            srceCelo[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1f);
        }
        for (int i = 0; i < 3; i++)
        {
            animacija0SidraUToku[i] = false;
            animacija1SidraUToku[i] = false;
            animacija2SidraUToku[i] = false;
            timeOfAnimation0Sidra[i] = 0f;
            timeOfAnimation1Sidra[i] = 0f;
            timeOfAnimation2Sidra[i] = 0f;
            alphaAnimation0Sidra[i] = 0f;
            sidro[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1f);
            sidroCelo[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1f);
        }
        for (int i = 0; i < 9; i++)
        {
            animacija1ZivotinjaUToku[i] = false;
            animacija2ZivotinjaUToku[i] = false;
            animacija3ZivotinjaUToku[i] = false;
            timeOfAnimation1Zivotinja[i] = 0f;
            timeOfAnimation2Zivotinja[i] = 0f;
            timeOfAnimation3Zivotinja[i] = 0f;
            // Animals rest at scale zero, unlike the found objects above, so they stay invisible
            // until an animation grows them.
            zivotinje[i].transform.localScale = new Vector3(0f, 0f, 1f);
        }
        animacija1BrodovaUToku = false;
        animacija2BrodovaUToku = false;
        animacija3BrodovaUToku = false;
        timeOfAnimation1Brodova = 0f;
        timeOfAnimation2Brodova = 0f;
        timeOfAnimation3Brodova = 0f;
        // Only the ship for the current appearance of the level is reset.
        brodovi[tekucePojavljivanjeNivoa - 1].transform.localScale = new Vector3(0f, 0f, 1f);
        animiranjePoena = false;
        for (int i = 0; i < 40; i++)
        {
            animacijaUTokuPoeni[i] = false;
            timeOfAnimationPoeni[i] = 0f;
            prikazPoena[i].SetActive(true);
            prikazPoena[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1f);
            prikazPoenaSkrivenaLokacija[i].SetActive(true);
            prikazPoenaSkrivenaLokacija[i].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1f);
        }
        for (int i = 0; i < 3; i++)
        {
            animacijaUTokuPoeniSrce[i] = false;
            timeOfAnimationPoeniSrce[i] = 0f;
            prikazPoenaSrce[i].SetActive(true);
            prikazPoenaSrce[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1f);
        }
        for (int i = 0; i < 3; i++)
        {
            animacijaUTokuPoeniSidro[i] = false;
            timeOfAnimationPoeniSidro[i] = 0f;
            prikazPoenaSidro[i].SetActive(true);
            prikazPoenaSidro[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1f);
        }
        animiranjeZvezdicaPoen = false;
        // This bound is a named constant rather than 40, so prikazZvezdicaPoen and its companion
        // arrays must hold at least BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU entries.
        for (int i = 0; i < BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU; i++)
        {
            timeOfAnimationZvezdicaPoen[i] = 0f;
            animacijaUTokuZvezdicaPoen[i] = false;
            prikazZvezdicaPoen[i].SetActive(true);
            prikazZvezdicaPoen[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1f);
            prikazZvezdicaPoenSkrivenaLokacija[i].SetActive(true);
            prikazZvezdicaPoenSkrivenaLokacija[i].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1f);
        }
        for (int i = 0; i < MAX_BROJ_ZVEZDICA_IZ_SCORE_LEVEL_COMPLETED; i++)
        {
            timeOfAnimationZvezdicaPoenSrce[i] = 0f;
            animacijaUTokuZvezdicaPoenSrce[i] = false;
            prikazZvezdicaPoenSrce[i].SetActive(true);
            prikazZvezdicaPoenSrce[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1f);
        }
        for (int i = 0; i < MAX_BROJ_ZVEZDICA_IZ_SCORE_LEVEL_COMPLETED; i++)
        {
            timeOfAnimationZvezdicaPoenSidro[i] = 0f;
            animacijaUTokuZvezdicaPoenSidro[i] = false;
            prikazZvezdicaPoenSidro[i].SetActive(true);
            prikazZvezdicaPoenSidro[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1f);
        }
        for (int i = 0; i < 40; i++)
        {
            // These per-object counters pace how star-point sprites are dropped one after another,
            // so zeroing them makes the next drop sequence start from its first star.
            timeOfAnimationZvezdicaPoenProtekloVremeOdIspustanjaPrethodneZvezdice[i] = 0f;
            timeOfAnimationZvezdicaPoenVremeDoSledeceZvezdice[i] = 0f;
            indexRednogBrojaZvezdice[i] = 0;
        }
        for (int i = 0; i < 3; i++)
        {
            timeOfAnimationZvezdicaPoenSrceProtekloVremeOdIspustanjaPrethodneZvezdice[i] = 0f;
            timeOfAnimationZvezdicaPoenSrceVremeDoSledeceZvezdice[i] = 0f;
            indexRednogBrojaZvezdiceSrce[i] = 0;
        }
        for (int i = 0; i < 3; i++)
        {
            timeOfAnimationZvezdicaPoenSidroProtekloVremeOdIspustanjaPrethodneZvezdice[i] = 0f;
            timeOfAnimationZvezdicaPoenSidroVremeDoSledeceZvezdice[i] = 0f;
            indexRednogBrojaZvezdiceSidro[i] = 0;
        }
        animiranjeScore = false;
        timeOfAnimationScore = 0f;
        for (int i = 0; i < 40; i++)
        {
            animacijaUTokuPoeni[i] = false;
            timeOfAnimationPoeni[i] = 0f;
            // 40 is the resting font size that AnimirajScore returns to after a pulse.
            textScore.fontSize = 40;
        }
    }

    /// <summary>
    /// Starts a score pulse. AnimirajScore must be called each frame to play it, and calling this
    /// again while a pulse runs restarts it from size 40.
    /// </summary>
    public void PostaviParametreZaPocetakAnimacijeScore()
    {
        animiranjeScore = true;
        timeOfAnimationScore = 0f;
    }

    /// <summary>
    /// Plays one 0.5 s pulse of the score text. The scale follows 1 + 0.5·sin, rising from 1 to
    /// about 1.5 and back. At t = 0.25 s the sine is near 1, so the font size is (int)(1.5·40) =
    /// 60.
    /// </summary>
    public void AnimirajScore()
    {
        if (animiranjeScore)
        {
            timeOfAnimationScore += Time.deltaTime;
            // Past 0.5 s the pulse ends, and the size is set exactly to 40 so rounding of the last
            // frame does not leave it slightly off.
            if (timeOfAnimationScore > 0.5f)
            {
                timeOfAnimationScore = 0f;
                animiranjeScore = false;
                textScore.fontSize = 40;
            }
            else
            {
                float scale = 1f + 0.5f * Mathf.Sin(3.14f * timeOfAnimationScore / 0.5f);
                textScore.fontSize = (int)(scale * 40);
            }
        }
    }

    /// <summary>
    /// Counts down the player's remaining time while the level is unfinished and writes it as MM:SS
    /// after the stringTimeDveTacke prefix. Relaxed mode (value 1) shows stringRELAXED instead and
    /// does not touch the time.
    /// </summary>
    public void SmanjujVreme()
    {
        if (currentPlayerTimedRelaxedMode == 1)
        {
            textTime.text = stringRELAXED;
        }
        else if (!LevelCompleted())
        {
            // The float keeps the sub-second remainder between frames. The int copy is truncated
            // for display only.
            currentPlayerFloatPreostaloVreme -= Time.deltaTime;
            currentPlayerPreostaloVreme = (int)currentPlayerFloatPreostaloVreme;
            // Example: 125.7 s left truncates to 125, giving 2 minutes and 5 seconds, shown as
            // "02:05" after the prefix.
            int minutes = currentPlayerPreostaloVreme / 60;
            int seconds = currentPlayerPreostaloVreme % 60;
            int secondsOnes = seconds % 10;
            int secondsTens = seconds / 10;
            int minutesOnes = minutes % 10;
            int minutesTens = minutes / 10;
            textTime.text = stringTimeDveTacke + Convert.ToString(minutesTens) + Convert.ToString(minutesOnes) + ":" + Convert.ToString(secondsTens) + Convert.ToString(secondsOnes);
        }
    }

    /// <summary>
    /// Charges the hint button over UKUPNO_VREME_PUNJENJA_HINT seconds. The radial fill shows
    /// progress, and the hintHint object appears only once charging is complete.
    /// PostaviPocenteVrednostiZaHint resets the charge to zero.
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
        // Once past 99% the timer snaps to the full value, so the fill shows exactly 1. The timer
        // also stops growing after it is full. Example with a total of 10: at 9.95 hintHint is
        // still hidden this frame, but the timer snaps to 10 and the fill is 1.0. On the next call
        // the timer is at least 10, so hintHint is shown.
        if (trenutnoVremePunjenjaHint > 0.99f * UKUPNO_VREME_PUNJENJA_HINT)
        {
            trenutnoVremePunjenjaHint = UKUPNO_VREME_PUNJENJA_HINT;
        }
        float fillAmount = trenutnoVremePunjenjaHint / UKUPNO_VREME_PUNJENJA_HINT;
        buttonZaHint.image.fillAmount = fillAmount;
    }

    /// <summary>
    /// Advances the hint stars one frame while hintUToku is true. Each of the 8 stars runs its own
    /// three-phase state machine: phase 1 flies from the start point for 2 s after a delay of
    /// i·KASNJENJE_ZVEZDICE, phase 2 circles the target for 5 s, and phase 3 keeps circling while
    /// fading until its timer reaches 7. Every star has a twin in zvezdicaZaHintSkriveneLokacije,
    /// drawn with the same motion but offset and scaled for the hidden-background view.
    /// </summary>
    public void AnimirajHint()
    {
        if (hintUToku)
        {
            timeOfAnimationHintTotal += Time.deltaTime;
            // The target is recomputed every frame from the current object positions, so the stars
            // follow objects that move or scroll. 100 means the hint points at the portal to the
            // hidden background.
            if (redniBrojPredmetaNaKojiPokazujeHint != 100)
            {
                // Objects at index 30 or above sit inside the hidden background, so their stored
                // position is relative to it and the background's own position is added.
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
                    // Before its delay has passed, a star is not moved and keeps the start
                    // position set by PostaviPocenteVrednostiZaHint.
                    if (timeOfAnimationHint1[i] >= i * KASNJENJE_ZVEZDICE)
                    {
                        // The progress fraction (t − delay)/2 goes from 0 to 1 over the 2 s
                        // flight. The same sine wobble of amplitude vrednostZumiranja·50 is added
                        // to both X and Y, so the star weaves along a diagonal around its straight
                        // path.
                        trenutnaPozicijaXZvezdiceZaHint[i] = pocetnaPozicijaXHint + (krajnjaPozicijaXHint - pocetnaPozicijaXHint) * ((timeOfAnimationHint1[i] - i * KASNJENJE_ZVEZDICE) / 2f) + vrednostZumiranja * 50f * Mathf.Sin(18.849552f * (timeOfAnimationHint1[i] - i * KASNJENJE_ZVEZDICE) / 2f);
                        // The extra −50 means the straight part of the flight ends 50 units below
                        // the target. Phase 2 starts its circle at 50·vrednostZumiranja below the
                        // target.
                        trenutnaPozicijaYZvezdiceZaHint[i] = pocetnaPozicijaYHint + (krajnjaPozicijaYHint - pocetnaPozicijaYHint - 50f) * ((timeOfAnimationHint1[i] - i * KASNJENJE_ZVEZDICE) / 2f) + vrednostZumiranja * 50f * Mathf.Sin(18.849552f * (timeOfAnimationHint1[i] - i * KASNJENJE_ZVEZDICE) / 2f);
                        // The brightness flickers between 70% and 100% of the star's base alpha.
                        float alpha = alphaZvezdiceZaHint[i] * (0.7f + Mathf.Abs(0.3f * Mathf.Cos(5f * timeOfAnimationHint1[i] + i * KASNJENJE_ZVEZDICE)));
                        zvezdicaZaHint[i].SetActive(true);
                        zvezdicaZaHint[i].transform.localPosition = new Vector3(trenutnaPozicijaXZvezdiceZaHint[i], trenutnaPozicijaYZvezdiceZaHint[i], 0f);
                        zvezdicaZaHint[i].transform.localScale = new Vector3(vrednostZumiranja * sizeZvezdiceZaHint[i], vrednostZumiranja * sizeZvezdiceZaHint[i], 0f);
                        // All stars share one rotation angle driven by the total hint time, so
                        // they spin in step.
                        zvezdicaZaHint[i].transform.localEulerAngles = new Vector3(0f, 0f, -BRZINA_OKRETANJA_ZVEZDICE * timeOfAnimationHintTotal);
                        zvezdicaZaHint[i].GetComponent<Renderer>().material.color = new Color(1f, 1f, 1f, alpha);
                        zvezdicaZaHintSkriveneLokacije[i].SetActive(true);
                        zvezdicaZaHintSkriveneLokacije[i].transform.localPosition = new Vector3(trenutnaPozicijaXZvezdiceZaHint[i] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, trenutnaPozicijaYZvezdiceZaHint[i] - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0f);
                        zvezdicaZaHintSkriveneLokacije[i].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija * sizeZvezdiceZaHint[i], vrednostZumiranjaSkrivenaLokacija * sizeZvezdiceZaHint[i], 0f);
                        zvezdicaZaHintSkriveneLokacije[i].transform.localEulerAngles = new Vector3(0f, 0f, -BRZINA_OKRETANJA_ZVEZDICE * timeOfAnimationHintTotal);
                        zvezdicaZaHintSkriveneLokacije[i].GetComponent<Renderer>().material.color = new Color(1f, 1f, 1f, alpha);
                    }
                    timeOfAnimationHint1[i] += Time.deltaTime;
                    if (timeOfAnimationHint1[i] > 2f + i * KASNJENJE_ZVEZDICE)
                    {
                        animacija1HintUToku[i] = false;
                        animacija2HintUToku[i] = true;
                        // The time past the end of the flight carries into phase 2, so the orbit
                        // does not jump back to its starting angle.
                        timeOfAnimationHint2[i] = timeOfAnimationHint1[i] - 2f - i * KASNJENJE_ZVEZDICE;
                        timeOfAnimationHint1[i] = 0f;
                    }
                    if (timeOfAnimationHint1[i] > i * KASNJENJE_ZVEZDICE && timeOfAnimationHint1[i] <= 2f + i * KASNJENJE_ZVEZDICE)
                    {
                        animacija1HintUToku[i] = true;
                    }
                }
                else if (animacija2HintUToku[i])
                {
                    // This circles the target with radius vrednostZumiranja·50 at
                    // 2/VREME_OKRETANJA_ZVEZDICE_HINT2 radians per second. At t = 0, sin is 0 and
                    // cos is 1, so the star sits directly below the target.
                    trenutnaPozicijaXZvezdiceZaHint[i] = krajnjaPozicijaXHint - vrednostZumiranja * 50f * Mathf.Sin(2f * timeOfAnimationHint2[i] / VREME_OKRETANJA_ZVEZDICE_HINT2);
                    trenutnaPozicijaYZvezdiceZaHint[i] = krajnjaPozicijaYHint - vrednostZumiranja * 50f * Mathf.Cos(2f * timeOfAnimationHint2[i] / VREME_OKRETANJA_ZVEZDICE_HINT2);
                    float alpha = alphaZvezdiceZaHint[i] * (0.7f + Mathf.Abs(0.3f * Mathf.Cos(5f * timeOfAnimationHint1[i] + i * KASNJENJE_ZVEZDICE)));
                    zvezdicaZaHint[i].SetActive(true);
                    zvezdicaZaHint[i].transform.localPosition = new Vector3(trenutnaPozicijaXZvezdiceZaHint[i], trenutnaPozicijaYZvezdiceZaHint[i], 0f);
                    zvezdicaZaHint[i].transform.localScale = new Vector3(vrednostZumiranja * sizeZvezdiceZaHint[i], vrednostZumiranja * sizeZvezdiceZaHint[i], 0f);
                    zvezdicaZaHint[i].transform.localEulerAngles = new Vector3(0f, 0f, -BRZINA_OKRETANJA_ZVEZDICE * timeOfAnimationHintTotal);
                    zvezdicaZaHint[i].GetComponent<Renderer>().material.color = new Color(1f, 1f, 1f, alpha);
                    zvezdicaZaHintSkriveneLokacije[i].SetActive(true);
                    zvezdicaZaHintSkriveneLokacije[i].transform.localPosition = new Vector3(trenutnaPozicijaXZvezdiceZaHint[i] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, trenutnaPozicijaYZvezdiceZaHint[i] - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0f);
                    zvezdicaZaHintSkriveneLokacije[i].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija * sizeZvezdiceZaHint[i], vrednostZumiranjaSkrivenaLokacija * sizeZvezdiceZaHint[i], 0f);
                    zvezdicaZaHintSkriveneLokacije[i].transform.localEulerAngles = new Vector3(0f, 0f, -BRZINA_OKRETANJA_ZVEZDICE * timeOfAnimationHintTotal);
                    zvezdicaZaHintSkriveneLokacije[i].GetComponent<Renderer>().material.color = new Color(1f, 1f, 1f, alpha);
                    timeOfAnimationHint2[i] += Time.deltaTime;
                    if (timeOfAnimationHint2[i] > 5f)
                    {
                        animacija2HintUToku[i] = false;
                        animacija3HintUToku[i] = true;
                        // The phase 3 timer continues from the phase 2 value, which is just over
                        // 5, so the orbit angle stays continuous and the fade formula below starts
                        // from about full alpha.
                        timeOfAnimationHint3[i] = timeOfAnimationHint2[i];
                        timeOfAnimationHint2[i] = 0f;
                    }
                }
                else if (animacija3HintUToku[i])
                {
                    trenutnaPozicijaXZvezdiceZaHint[i] = krajnjaPozicijaXHint - vrednostZumiranja * 50f * Mathf.Sin(2f * timeOfAnimationHint3[i] / VREME_OKRETANJA_ZVEZDICE_HINT2);
                    trenutnaPozicijaYZvezdiceZaHint[i] = krajnjaPozicijaYHint - vrednostZumiranja * 50f * Mathf.Cos(2f * timeOfAnimationHint3[i] / VREME_OKRETANJA_ZVEZDICE_HINT2);
                    // The fade drops alpha by 0.5 per second from t = 5. Example: with a base
                    // alpha of 0.8, t = 6 gives 0.3, and from t = 6.6 the value is clamped to 0.
                    float alpha = alphaZvezdiceZaHint[i] - (timeOfAnimationHint3[i] - 5f) / 2f;
                    if (alpha <= 0f)
                    {
                        alpha = 0f;
                    }
                    zvezdicaZaHint[i].transform.localPosition = new Vector3(trenutnaPozicijaXZvezdiceZaHint[i], trenutnaPozicijaYZvezdiceZaHint[i], 0f);
                    zvezdicaZaHint[i].transform.localScale = new Vector3(vrednostZumiranja * sizeZvezdiceZaHint[i], vrednostZumiranja * sizeZvezdiceZaHint[i], 0f);
                    zvezdicaZaHint[i].transform.localEulerAngles = new Vector3(0f, 0f, -BRZINA_OKRETANJA_ZVEZDICE * timeOfAnimationHintTotal);
                    zvezdicaZaHint[i].GetComponent<Renderer>().material.color = new Color(1f, 1f, 1f, alpha);
                    zvezdicaZaHintSkriveneLokacije[i].transform.localPosition = new Vector3(trenutnaPozicijaXZvezdiceZaHint[i] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, trenutnaPozicijaYZvezdiceZaHint[i] - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0f);
                    zvezdicaZaHintSkriveneLokacije[i].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija * sizeZvezdiceZaHint[i], vrednostZumiranjaSkrivenaLokacija * sizeZvezdiceZaHint[i], 0f);
                    zvezdicaZaHintSkriveneLokacije[i].transform.localEulerAngles = new Vector3(0f, 0f, -BRZINA_OKRETANJA_ZVEZDICE * timeOfAnimationHintTotal);
                    zvezdicaZaHintSkriveneLokacije[i].GetComponent<Renderer>().material.color = new Color(1f, 1f, 1f, alpha);
                    timeOfAnimationHint3[i] += Time.deltaTime;
                    // A star finishes about 9 s plus its own delay after the hint starts. With a
                    // non-negative KASNJENJE_ZVEZDICE, star 7 is the last to finish, so its end
                    // also ends the whole hint.
                    if (timeOfAnimationHint3[i] >= 7f)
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

    /// <summary>
    /// Returns true when at least one of the six sought-object slots holds an object, meaning any
    /// slot not equal to 999.
    /// </summary>
    public bool DaLiPostojiHintUProstoriji()
    {
        bool result = false;
        int count = 0;
        for (int i = 0; i < 6; i++)
        {
            if (nizIndexaDaLiSeTraziDatiPredmet[i] != 999)
            {
                count++;
            }
        }
        if (count > 0)
        {
            result = true;
        }
        return result;
    }

    /// <summary>
    /// Returns true when any sought object lies in the hidden background, meaning its index is 30
    /// or more and is not 999.
    /// </summary>
    public bool DaLiPostojiSkriveniPredmetUSkrivenojPozadini()
    {
        bool result = false;
        int count = 0;
        for (int i = 0; i < 6; i++)
        {
            if (nizIndexaDaLiSeTraziDatiPredmet[i] >= 30 && nizIndexaDaLiSeTraziDatiPredmet[i] != 999)
            {
                count++;
            }
        }
        if (count > 0)
        {
            result = true;
        }
        return result;
    }

    /// <summary>
    /// Prepares a new hint when any object is still sought. It picks one sought object at random,
    /// sets the stars' target and start point, zeroes the phase timers, and restarts the hint
    /// charge. brojPozadine 0 means the main room. Any other value limits the choice to
    /// hidden-background objects. hintUToku is not set here, so AnimirajHint does nothing until the
    /// caller sets it.
    /// </summary>
    public void PostaviPocenteVrednostiZaHint(int brojPozadine)
    {
        int pozadina = brojPozadine;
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
            // All stars start from this fixed point, and NasilnoOkoncajHint parks them back at the
            // same point.
            pocetnaPozicijaXHint = -923f;
            pocetnaPozicijaYHint = -486f;
            if (pozadina == 0)
            {
                int candidateCount = 0;
                int candidateIndex = 0;
                // Up to six slots are copied in, so UKUPAN_BROJ_PREDMETA_KOJI_SE_TRAZE must be at
                // least the number of filled slots.
                int[] candidates = new int[UKUPAN_BROJ_PREDMETA_KOJI_SE_TRAZE];
                for (int i = 0; i < 6; i++)
                {
                    if (nizIndexaDaLiSeTraziDatiPredmet[i] != 999)
                    {
                        candidates[candidateIndex] = nizIndexaDaLiSeTraziDatiPredmet[i];
                        candidateIndex++;
                        candidateCount++;
                    }
                }
                // The integer Random.Range excludes its upper bound, so chosen falls in
                // 0..candidateCount−1. Example: slots {3, 999, 31, 999, 999, 999} give candidates
                // [3, 31]. Choosing 0 targets object 3. Choosing 1 gives 31, which is in the
                // hidden background, so the stars go to the portal instead.
                int chosen = UnityEngine.Random.Range(0, candidateCount);
                if (candidates[chosen] < 30)
                {
                    krajnjaPozicijaXHint = aktuelnaPozicijaXPredmeta[candidates[chosen]];
                    krajnjaPozicijaYHint = aktuelnaPozicijaYPredmeta[candidates[chosen]];
                    redniBrojPredmetaNaKojiPokazujeHint = candidates[chosen];
                }
                else
                {
                    krajnjaPozicijaXHint = aktuelnaPozicijaXPortaDoSkrivenePozadine;
                    krajnjaPozicijaYHint = aktuelnaPozicijaYPortaDoSkrivenePozadine;
                    // From the main room a hidden-background object cannot be pointed at directly,
                    // so the 100 sentinel makes AnimirajHint keep targeting the portal.
                    redniBrojPredmetaNaKojiPokazujeHint = 100;
                }
            }
            else
            {
                // This branch is guarded only by the any-slot check above. If no slot is 30 or
                // more, candidateCount is 0, Random.Range(0, 0) returns 0, and candidates[0] keeps
                // its default 0.
                int candidateCount = 0;
                int candidateIndex = 0;
                int[] candidates = new int[UKUPAN_BROJ_PREDMETA_KOJI_SE_TRAZE];
                for (int i = 0; i < 6; i++)
                {
                    if (nizIndexaDaLiSeTraziDatiPredmet[i] >= 30 && nizIndexaDaLiSeTraziDatiPredmet[i] != 999)
                    {
                        candidates[candidateIndex] = nizIndexaDaLiSeTraziDatiPredmet[i];
                        candidateIndex++;
                        candidateCount++;
                    }
                }
                int chosen = UnityEngine.Random.Range(0, candidateCount);
                // The hidden-background offset is added here in the same way AnimirajHint adds it
                // for indices of 30 or more.
                krajnjaPozicijaXHint = aktuelnaPozicijaXSkrivenePozadine + aktuelnaPozicijaXPredmeta[candidates[chosen]];
                krajnjaPozicijaYHint = aktuelnaPozicijaYSkrivenePozadine + aktuelnaPozicijaYPredmeta[candidates[chosen]];
                redniBrojPredmetaNaKojiPokazujeHint = candidates[chosen];
            }
            for (int i = 0; i < 8; i++)
            {
                trenutnaPozicijaXZvezdiceZaHint[i] = pocetnaPozicijaXHint;
                trenutnaPozicijaYZvezdiceZaHint[i] = pocetnaPozicijaYHint;
            }
            for (int i = 0; i < 8; i++)
            {
                timeOfAnimationHint1[i] = 0f;
                timeOfAnimationHint2[i] = 0f;
                timeOfAnimationHint3[i] = 0f;
            }
            timeOfAnimationHintTotal = 0f;
            // Using a hint empties the charge meter that PuniHint refills.
            trenutnoVremePunjenjaHint = 0f;
            zvezdicaZaHint[0].SetActive(true);
            zvezdicaZaHintSkriveneLokacije[0].SetActive(true);
            for (int i = 0; i < 8; i++)
            {
                zvezdicaZaHint[i].SetActive(true);
                // A lower i gets a higher sorting order, so star 0, which leaves first, draws on
                // top of the stars trailing it.
                zvezdicaZaHint[i].GetComponent<Renderer>().sortingOrder = 100 - i;
                zvezdicaZaHintSkriveneLokacije[i].SetActive(true);
                zvezdicaZaHintSkriveneLokacije[i].GetComponent<Renderer>().sortingOrder = 100 - i;
            }
        }
        else
        {
            // With nothing to point at, all phases are switched off and the timers are cleared.
            // The star objects and hintUToku are left as they are.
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
                timeOfAnimationHint1[i] = 0f;
                timeOfAnimationHint2[i] = 0f;
                timeOfAnimationHint3[i] = 0f;
            }
            timeOfAnimationHintTotal = 0f;
        }
    }

    /// <summary>
    /// Aborts a hint at any point: it clears all phase flags, parks both sets of stars at the start
    /// point with their base alpha, hides them, and zeroes the timers. The value −100 differs from
    /// both the 100 portal sentinel and every object index. AnimirajHint does not read it while
    /// hintUToku is false.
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
        pocetnaPozicijaXHint = -923f;
        pocetnaPozicijaYHint = -486f;
        for (int i = 0; i < 8; i++)
        {
            trenutnaPozicijaXZvezdiceZaHint[i] = -923f;
            trenutnaPozicijaYZvezdiceZaHint[i] = -486f;
            zvezdicaZaHint[i].transform.localPosition = new Vector3(trenutnaPozicijaXZvezdiceZaHint[i], trenutnaPozicijaYZvezdiceZaHint[i], 0f);
            zvezdicaZaHint[i].GetComponent<Renderer>().material.color = new Color(1f, 1f, 1f, alphaZvezdiceZaHint[i]);
            zvezdicaZaHint[i].SetActive(false);
            zvezdicaZaHintSkriveneLokacije[i].transform.localPosition = new Vector3(trenutnaPozicijaXZvezdiceZaHint[i] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, trenutnaPozicijaYZvezdiceZaHint[i] - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0f);
            zvezdicaZaHintSkriveneLokacije[i].GetComponent<Renderer>().material.color = new Color(1f, 1f, 1f, alphaZvezdiceZaHint[i]);
            zvezdicaZaHintSkriveneLokacije[i].SetActive(false);
        }
        for (int i = 0; i < 8; i++)
        {
            timeOfAnimationHint1[i] = 0f;
            timeOfAnimationHint2[i] = 0f;
            timeOfAnimationHint3[i] = 0f;
        }
        timeOfAnimationHintTotal = 0f;
    }

    /// <summary>
    /// Returns true when no object is both flagged as sought (1) and not yet found (0). All 40
    /// entries are scanned with no early exit. If nothing is sought, the level counts as completed,
    /// and SmanjujVreme then stops the clock.
    /// </summary>
    public bool LevelCompleted()
    {
        bool completed = true;
        for (int i = 0; i < 40; i++)
        {
            if (currentPlayerDaLiSeTraziDatiPredmet[i] == 1 && currentPlayerDaLiJeNadjenDatiPredmet[i] == 0)
            {
                completed = false;
            }
        }
        return completed;
    }
}
