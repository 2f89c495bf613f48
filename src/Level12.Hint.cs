/*
 * Runs the per-frame visual effects of a hidden-object level and the checks they depend on. It
 * resets every found-item, point, star and score animation, pulses the score text, counts down the
 * timer, charges the hint button and moves eight hint stars to an item that is still being sought.
 * PostaviPocenteVrednostiZaHint picks a random target from nizIndexaDaLiSeTraziDatiPredmet, where
 * 999 marks an empty slot, and arms the stars. AnimirajHint then carries each star through three
 * timed phases (a delayed flight, circling the target, fading out) and mirrors it onto a second
 * copy shown in the hidden background. NasilnoOkoncajHint aborts a hint, and LevelCompleted stops
 * the countdown. The timed methods advance by Time.deltaTime, so they are meant to be called once
 * per frame.
 */
using UnityEngine;
using System;
using UnityEngine.UI;

public partial class Level12 : MonoBehaviour
{
    //Nisilno prekinuta animacija nadjenog predmeta.
    public void NasilnoPrekinutaAnimacijaNadjenogPredmetaPoenaZvezdicaPoenScorePostaviPocetneVrednosti(bool cheatOn)
    {
        //za datu animaciju nadjenog predmeta.
        animiranjeNadjenogPredmeta = false;
        // Clears every per-item found animation for the 40 item slots. Each item and its
        // full-image copy goes back to the current zoom scale, so an interrupted shrink or grow
        // leaves no odd size behind.
        for (int i = 0; i < 40; i = i + 1)
        {
            animacija0UToku[i] = false;
            animacija1UToku[i] = false;
            animacija2UToku[i] = false;
            timeOfAnimation0[i] = 0f;
            timeOfAnimation1[i] = 0f;
            timeOfAnimation2[i] = 0f;
            alphaAnimation0[i] = 0f;
            predmeti[i].transform.localScale =
            new Vector3(vrednostZumiranja, vrednostZumiranja, 1f);
            predmetiCeli[i].transform.localScale =
            new Vector3(vrednostZumiranja, vrednostZumiranja, 1f);
        }
        // Hearts and anchors (3 each) use the same three-phase flags, timers and alpha as the
        // items, so they are reset the same way.
        for (int i = 0; i < 3; i = i + 1)
        {
            animacija0SrceUToku[i] = false;
            animacija1SrceUToku[i] = false;
            animacija2SrceUToku[i] = false;
            timeOfAnimation0Srce[i] = 0f;
            timeOfAnimation1Srce[i] = 0f;
            timeOfAnimation2Srce[i] = 0f;
            alphaAnimation0Srce[i] = 0f;
            srce[i].transform.localScale =
            new Vector3(vrednostZumiranja, vrednostZumiranja, 1f);
            srceCelo[i].transform.localScale =
            new Vector3(vrednostZumiranja, vrednostZumiranja, 1f);
        }
        for (int i = 0; i < 3; i = i + 1)
        {
            animacija0SidraUToku[i] = false;
            animacija1SidraUToku[i] = false;
            animacija2SidraUToku[i] = false;
            timeOfAnimation0Sidra[i] = 0f;
            timeOfAnimation1Sidra[i] = 0f;
            timeOfAnimation2Sidra[i] = 0f;
            alphaAnimation0Sidra[i] = 0f;
            sidro[i].transform.localScale =
            new Vector3(vrednostZumiranja, vrednostZumiranja, 1f);
            sidroCelo[i].transform.localScale =
            new Vector3(vrednostZumiranja, vrednostZumiranja, 1f);
        }
        // The 9 animals are scaled to zero rather than to the zoom value, which hides them until
        // their animation runs again.
        for (int i = 0; i < 9; i = i + 1)
        {
            animacija1ZivotinjaUToku[i] = false;
            animacija2ZivotinjaUToku[i] = false;
            animacija3ZivotinjaUToku[i] = false;
            timeOfAnimation1Zivotinja[i] = 0f;
            timeOfAnimation2Zivotinja[i] = 0f;
            timeOfAnimation3Zivotinja[i] = 0f;
            zivotinje[i].transform.localScale =
            new Vector3(0f, 0f, 1f);
        }
        // Only one ship is reset: the one for the current appearance of the level.
        // tekucePojavljivanjeNivoa is used 1-based here, so a value of 1 addresses brodovi[0].
        animacija1BrodovaUToku = false;
        animacija2BrodovaUToku = false;
        animacija3BrodovaUToku = false;
        timeOfAnimation1Brodova = 0f;
        timeOfAnimation2Brodova = 0f;
        timeOfAnimation3Brodova = 0f;
        brodovi[tekucePojavljivanjeNivoa - 1].transform.localScale =
        new Vector3(0f, 0f, 1f);
        //za datu animaciju poena
        animiranjePoena = false;
        // Point popups are made active again and restored to full scale. The copies shown in the
        // hidden background use their own zoom value, vrednostZumiranjaSkrivenaLokacija.
        for (int i = 0; i < 40; i = i + 1)
        {
            animacijaUTokuPoeni[i] = false;
            timeOfAnimationPoeni[i] = 0f;
            prikazPoena[i].SetActive(true);
            prikazPoena[i].transform.localScale =
            new Vector3(vrednostZumiranja, vrednostZumiranja, 1f);
            prikazPoenaSkrivenaLokacija[i].SetActive(true);
            prikazPoenaSkrivenaLokacija[i].transform.localScale =
            new Vector3(vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1f);
        }
        for (int i = 0; i < 3; i = i + 1)
        {
            animacijaUTokuPoeniSrce[i] = false;
            timeOfAnimationPoeniSrce[i] = 0f;
            prikazPoenaSrce[i].SetActive(true);
            prikazPoenaSrce[i].transform.localScale =
            new Vector3(vrednostZumiranja, vrednostZumiranja, 1f);
        }
        for (int i = 0; i < 3; i = i + 1)
        {
            animacijaUTokuPoeniSidro[i] = false;
            timeOfAnimationPoeniSidro[i] = 0f;
            prikazPoenaSidro[i].SetActive(true);
            prikazPoenaSidro[i].transform.localScale =
            new Vector3(vrednostZumiranja, vrednostZumiranja, 1f);
        }
        //za datu animaciju poena zvezdice
        animiranjeZvezdicaPoen = false;
        // The star-point popups are bounded by BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU and
        // MAX_BROJ_ZVEZDICA_IZ_SCORE_LEVEL_COMPLETED rather than by the item counts, so the arrays
        // used here must be at least that long.
        for (int i = 0; i < BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU; i = i + 1)
        {
            timeOfAnimationZvezdicaPoen[i] = 0f;
            animacijaUTokuZvezdicaPoen[i] = false;
            prikazZvezdicaPoen[i].SetActive(true);
            prikazZvezdicaPoen[i].transform.localScale =
            new Vector3(vrednostZumiranja, vrednostZumiranja, 1f);
            prikazZvezdicaPoenSkrivenaLokacija[i].SetActive(true);
            prikazZvezdicaPoenSkrivenaLokacija[i].transform.localScale =
            new Vector3(vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1f);
        }
        for (int i = 0; i < MAX_BROJ_ZVEZDICA_IZ_SCORE_LEVEL_COMPLETED; i = i + 1)
        {
            timeOfAnimationZvezdicaPoenSrce[i] = 0f;
            animacijaUTokuZvezdicaPoenSrce[i] = false;
            prikazZvezdicaPoenSrce[i].SetActive(true);
            prikazZvezdicaPoenSrce[i].transform.localScale =
            new Vector3(vrednostZumiranja, vrednostZumiranja, 1f);
        }
        for (int i = 0; i < MAX_BROJ_ZVEZDICA_IZ_SCORE_LEVEL_COMPLETED; i = i + 1)
        {
            timeOfAnimationZvezdicaPoenSidro[i] = 0f;
            animacijaUTokuZvezdicaPoenSidro[i] = false;
            prikazZvezdicaPoenSidro[i].SetActive(true);
            prikazZvezdicaPoenSidro[i].transform.localScale =
            new Vector3(vrednostZumiranja, vrednostZumiranja, 1f);
        }
        // Zeroes the star-release timers and the star counters per item, heart and anchor, so that
        // the next star animation starts from its first star.
        for (int i = 0; i < 40; i = i + 1)
        {
            timeOfAnimationZvezdicaPoenProtekloVremeOdIspustanjaPrethodneZvezdice[i] = 0f;
            timeOfAnimationZvezdicaPoenVremeDoSledeceZvezdice[i] = 0f;
            indexRednogBrojaZvezdice[i] = 0;
        }
        for (int i = 0; i < 3; i = i + 1)
        {
            timeOfAnimationZvezdicaPoenSrceProtekloVremeOdIspustanjaPrethodneZvezdice[i] = 0f;
            timeOfAnimationZvezdicaPoenSrceVremeDoSledeceZvezdice[i] = 0f;
            indexRednogBrojaZvezdiceSrce[i] = 0;
        }
        for (int i = 0; i < 3; i = i + 1)
        {
            timeOfAnimationZvezdicaPoenSidroProtekloVremeOdIspustanjaPrethodneZvezdice[i] = 0f;
            timeOfAnimationZvezdicaPoenSidroVremeDoSledeceZvezdice[i] = 0f;
            indexRednogBrojaZvezdiceSidro[i] = 0;
        }
        //za datu animaciju score-a
        animiranjeScore = false;
        timeOfAnimationScore = 0f;
        // 40 is the resting font size of the score text. AnimirajScore scales around this same
        // base and returns to it.
        for (int i = 0; i < 40; i = i + 1)
        {
            animacijaUTokuPoeni[i] = false;
            timeOfAnimationPoeni[i] = 0f;
            textScore.fontSize = 40;
        }
    }
    //za na zahtev animaciju score-a
    public void PostaviParametreZaPocetakAnimacijeScore()
    {
        // Rearms the score pulse from time zero. Calling it while a pulse is running restarts that
        // pulse instead of stacking a second one.
        animiranjeScore = true;
        timeOfAnimationScore = 0f;
    }
    /// <summary>
    /// Pulses the score font over half a second. The scale is 1 + 0.5·sin(3.14·t/0.5), which rises
    /// to about 1.5 at t = 0.25 s (font about 60) and falls back to 1 at 0.5 s. After that the flag
    /// clears and the size is set back to exactly 40.
    /// </summary>
    public void AnimirajScore()
    {
        if (animiranjeScore)
        {
            timeOfAnimationScore = timeOfAnimationScore + Time.deltaTime;
            // The end check comes before the size update, so the last frame sets the size to 40
            // instead of to a value just past the peak.
            if (timeOfAnimationScore > 0.5f)
            {
                timeOfAnimationScore = 0f;
                animiranjeScore = false;
                textScore.fontSize = 40;
            }
            else
            {
                float skalaFonta = 1f + 0.5f * Mathf.Sin(3.14f * timeOfAnimationScore / 0.5f);
                // Casting to int truncates. For example, a scale of 1.2 gives a font size of 48.
                textScore.fontSize = (int)(skalaFonta * 40);
            }
        }
    }
    /// <summary>
    /// Shows either the relaxed-mode label or a countdown in MM:SS form. The float remaining time
    /// is the actual counter; the int copy only feeds the display.
    /// </summary>
    public void SmanjujVreme()
    {
        if (currentPlayerTimedRelaxedMode == 1)
        {
            textTime.text = stringRELAXED;
        }
        else
        {
            // The timer stops once every sought item is found, so the clock freezes at the moment
            // the level was completed.
            if (!LevelCompleted())
            {
                currentPlayerFloatPreostaloVreme =
                currentPlayerFloatPreostaloVreme - Time.deltaTime;
                // The cast truncates, so 125.9 s shows as 125 s. Below that, 125 splits into 2
                // minutes and 5 seconds, whose digits give "02:05".
                currentPlayerPreostaloVreme = (int)currentPlayerFloatPreostaloVreme;
                int sekundiUkupno = currentPlayerPreostaloVreme;
                int minuti = sekundiUkupno / 60;
                int sekundi = sekundiUkupno % 60;
                int cifraJedinicaSekundi = sekundi % 10;
                int cifraDeseticaSekundi = sekundi / 10;
                int cifraJedinicaMinuta = minuti % 10;
                int cifraDeseticaMinuta = minuti / 10;
                // Each digit is added separately so that minutes and seconds always show two
                // digits, for example 0 and 5 giving "05".
                textTime.text = stringTimeDveTacke + Convert.ToString(cifraDeseticaMinuta) + Convert.ToString(cifraJedinicaMinuta)
                + ":" + Convert.ToString(cifraDeseticaSekundi) + Convert.ToString(cifraJedinicaSekundi);
            }
        }
    }
    /// <summary>
    /// Charges the hint button each frame. The fill amount is elapsed charge divided by
    /// UKUPNO_VREME_PUNJENJA_HINT, and the hintHint object is shown once the charge has reached the
    /// full time.
    /// </summary>
    public void PuniHint()
    {
        trenutnoVremePunjenjaHint = trenutnoVremePunjenjaHint + Time.deltaTime;
        if (trenutnoVremePunjenjaHint < UKUPNO_VREME_PUNJENJA_HINT)
        {
            hintHint.SetActive(false);
        }
        else
        {
            hintHint.SetActive(true);
        }
        //zbog float konverzije dole je mala razlika izmedju njega i integera i redukujem dole
        if (trenutnoVremePunjenjaHint > 0.99f * UKUPNO_VREME_PUNJENJA_HINT)
        {
            // Snapping to the full value once past 99% makes the fill reach exactly 1 and stops
            // the charge from growing without bound. For example, with a total of 30 s, any value
            // above 29.7 becomes 30.
            trenutnoVremePunjenjaHint = UKUPNO_VREME_PUNJENJA_HINT;
        }
        float procenatPunjenjaHint = trenutnoVremePunjenjaHint / UKUPNO_VREME_PUNJENJA_HINT;
        // fillAmount expects a value from 0 to 1. The snap above keeps the ratio from going over
        // 1.
        buttonZaHint.image.fillAmount = procenatPunjenjaHint;
    }
    /// <summary>
    /// Moves the eight hint stars while hintUToku is set. The target is recomputed every frame from
    /// live positions, so the stars follow the item if the scene or the hidden background moves.
    /// hintUToku clears only when star 7 ends its fade.
    /// </summary>
    public void AnimirajHint()
    {
        if (hintUToku)
        {
            timeOfAnimationHintTotal = timeOfAnimationHintTotal + Time.deltaTime;
            //sracunavanje vrednosti krajnjaPozicijaHint iz kog cemo pustiti vezdice da se kace
            if (redniBrojPredmetaNaKojiPokazujeHint != 100)
            {
                // Indices of 30 and above are items inside the hidden background. Their stored
                // position is relative to that background, so the background offset is added to
                // it.
                if (redniBrojPredmetaNaKojiPokazujeHint >= 30)
                {
                    krajnjaPozicijaXHint = aktuelnaPozicijaXSkrivenePozadine
                    + aktuelnaPozicijaXPredmeta[redniBrojPredmetaNaKojiPokazujeHint];
                    krajnjaPozicijaYHint = aktuelnaPozicijaYSkrivenePozadine
                    + aktuelnaPozicijaYPredmeta[redniBrojPredmetaNaKojiPokazujeHint];
                }
                else
                {
                    krajnjaPozicijaXHint = aktuelnaPozicijaXPredmeta[redniBrojPredmetaNaKojiPokazujeHint];
                    krajnjaPozicijaYHint = aktuelnaPozicijaYPredmeta[redniBrojPredmetaNaKojiPokazujeHint];
                }
            }
            else
            {
                // The value 100 is the marker, set when the hint is chosen, for pointing at the
                // doorway to the hidden background instead of at an item.
                krajnjaPozicijaXHint = aktuelnaPozicijaXPortaDoSkrivenePozadine;
                krajnjaPozicijaYHint = aktuelnaPozicijaYPortaDoSkrivenePozadine;
            }

            // Each star runs through three phases in order, one at a time: flight (phase 1),
            // circling (phase 2) and fade (phase 3). A star with no phase flag set is skipped.
            for (int i = 0; i < 8; i = i + 1)
            {
                if (animacija1HintUToku[i])
                {
                    // Star i waits i·KASNJENJE_ZVEZDICE seconds before it appears, so the stars
                    // leave in a staggered trail.
                    if (timeOfAnimationHint1[i] >= ((float) i) * KASNJENJE_ZVEZDICE)
                    {
                        // The progress fraction (t − i·delay)/2 runs from 0 to 1 over 2 seconds,
                        // moving the star in a straight line from start to target. The sine adds a
                        // wiggle of up to 50·zoom. The factor 18.849552 is about 6π, which gives
                        // three full wiggles over the flight and ends with the wiggle back at
                        // zero.
                        trenutnaPozicijaXZvezdiceZaHint[i] = pocetnaPozicijaXHint
                        + (krajnjaPozicijaXHint - pocetnaPozicijaXHint) * ((timeOfAnimationHint1[i] - ((float) i) * KASNJENJE_ZVEZDICE) / 2f)
                        + vrednostZumiranja * 50f * Mathf.Sin(18.849552f
                        * (timeOfAnimationHint1[i] - ((float) i) * KASNJENJE_ZVEZDICE) / 2f);
                        // The extra −50 makes the flight end at the target's Y minus 50. That is
                        // where phase 2's circle starts (target minus 50·cos 0 when the zoom is
                        // 1), so the star does not jump between phases.
                        trenutnaPozicijaYZvezdiceZaHint[i] = pocetnaPozicijaYHint
                        + (krajnjaPozicijaYHint - pocetnaPozicijaYHint - 50f) * ((timeOfAnimationHint1[i] - ((float) i) * KASNJENJE_ZVEZDICE) / 2f)
                        + vrednostZumiranja * 50f * Mathf.Sin(18.849552f
                        * (timeOfAnimationHint1[i] - ((float) i) * KASNJENJE_ZVEZDICE) / 2f);
                        // The alpha flickers between 70% and 100% of the star's base alpha.
                        float alphaZaIspis = alphaZvezdiceZaHint[i]
                        * (0.7f + Mathf.Abs(0.3f * Mathf.Cos(5f * timeOfAnimationHint1[i]
                         + ((float) i) * KASNJENJE_ZVEZDICE)));
                        zvezdicaZaHint[i].SetActive(true);
                        zvezdicaZaHint[i].transform.localPosition =
                        new Vector3(trenutnaPozicijaXZvezdiceZaHint[i], trenutnaPozicijaYZvezdiceZaHint[i], 0f);
                        zvezdicaZaHint[i].transform.localScale =
                        new Vector3(vrednostZumiranja * sizeZvezdiceZaHint[i], vrednostZumiranja * sizeZvezdiceZaHint[i], 0f);
                        zvezdicaZaHint[i].transform.localEulerAngles =
                        new Vector3(0, 0, -BRZINA_OKRETANJA_ZVEZDICE * timeOfAnimationHintTotal);
                        zvezdicaZaHint[i].GetComponent<Renderer>().material.color =
                        new Color(1f, 1f, 1f, alphaZaIspis);
                        //skrivena lokacija
                        zvezdicaZaHintSkriveneLokacije[i].SetActive(true);
                        // The copy seen in the hidden background follows the same path, moved by
                        // the camera's X offset and the background's end Y, and scaled with that
                        // view's zoom.
                        zvezdicaZaHintSkriveneLokacije[i].transform.localPosition =
                        new Vector3(trenutnaPozicijaXZvezdiceZaHint[i] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU,
                        trenutnaPozicijaYZvezdiceZaHint[i] - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0f);
                        zvezdicaZaHintSkriveneLokacije[i].transform.localScale =
                        new Vector3(vrednostZumiranjaSkrivenaLokacija * sizeZvezdiceZaHint[i],
                        vrednostZumiranjaSkrivenaLokacija * sizeZvezdiceZaHint[i], 0f);
                        zvezdicaZaHintSkriveneLokacije[i].transform.localEulerAngles =
                        new Vector3(0, 0, -BRZINA_OKRETANJA_ZVEZDICE * timeOfAnimationHintTotal);
                        zvezdicaZaHintSkriveneLokacije[i].GetComponent<Renderer>().material.color =
                        new Color(1f, 1f, 1f, alphaZaIspis);
                    }
                    // The timer advances after drawing, so a star that has not yet passed its
                    // delay keeps counting up until it appears.
                    timeOfAnimationHint1[i] = timeOfAnimationHint1[i] + Time.deltaTime;
                    if (timeOfAnimationHint1[i] > 2f + ((float) i) * KASNJENJE_ZVEZDICE)
                    {
                        animacija1HintUToku[i] = false;
                        animacija2HintUToku[i] = true;
                        // Time past the end of the flight carries over into phase 2 so the circle
                        // begins at the right angle. For example, with a delay of 0.1 and i = 3
                        // the flight ends at 2.3 s; a timer at 2.32 s starts phase 2 at 0.02 s.
                        timeOfAnimationHint2[i] = timeOfAnimationHint1[i] - 2f - ((float) i) * KASNJENJE_ZVEZDICE;
                        timeOfAnimationHint1[i] = 0f;
                    }
                    // Keeps phase 1 set while the timer lies inside this star's 2-second flight
                    // window.
                    if (timeOfAnimationHint1[i] > ((float) i) * KASNJENJE_ZVEZDICE 
                        && timeOfAnimationHint1[i] <= 2f + ((float) i) * KASNJENJE_ZVEZDICE)
                    {
                        animacija1HintUToku[i] = true;
                    }

                }
                else if (animacija2HintUToku[i])
                {
                    // Circles the target at a radius of 50·zoom, with the angle growing as 2·t /
                    // VREME_OKRETANJA_ZVEZDICE_HINT2.
                    trenutnaPozicijaXZvezdiceZaHint[i] = krajnjaPozicijaXHint
                        - vrednostZumiranja * 50f * Mathf.Sin(
                            2f * timeOfAnimationHint2[i] / VREME_OKRETANJA_ZVEZDICE_HINT2);
                    trenutnaPozicijaYZvezdiceZaHint[i] = krajnjaPozicijaYHint
                        - vrednostZumiranja * 50f * Mathf.Cos(
                            2f * timeOfAnimationHint2[i] / VREME_OKRETANJA_ZVEZDICE_HINT2);
                    // The flicker reads the phase 1 timer, which was zeroed on leaving phase 1.
                    float alphaZaIspis = alphaZvezdiceZaHint[i]
                       * (0.7f + Mathf.Abs(0.3f * Mathf.Cos(5f * timeOfAnimationHint1[i] 
                       + ((float) i) * KASNJENJE_ZVEZDICE)));
                    zvezdicaZaHint[i].SetActive(true);
                    zvezdicaZaHint[i].transform.localPosition =
                        new Vector3(trenutnaPozicijaXZvezdiceZaHint[i], trenutnaPozicijaYZvezdiceZaHint[i], 0f);
                    zvezdicaZaHint[i].transform.localScale =
                        new Vector3(vrednostZumiranja * sizeZvezdiceZaHint[i], vrednostZumiranja * sizeZvezdiceZaHint[i], 0f);
                    zvezdicaZaHint[i].transform.localEulerAngles =
                        new Vector3(0, 0, -BRZINA_OKRETANJA_ZVEZDICE * timeOfAnimationHintTotal);
                    zvezdicaZaHint[i].GetComponent<Renderer>().material.color =
                        new Color(1f, 1f, 1f, alphaZaIspis);
                    //skrivena lokacija
                    zvezdicaZaHintSkriveneLokacije[i].SetActive(true);
                    zvezdicaZaHintSkriveneLokacije[i].transform.localPosition =
                        new Vector3(trenutnaPozicijaXZvezdiceZaHint[i] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU,
                        trenutnaPozicijaYZvezdiceZaHint[i] - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0f);
                    zvezdicaZaHintSkriveneLokacije[i].transform.localScale =
                        new Vector3(vrednostZumiranjaSkrivenaLokacija * sizeZvezdiceZaHint[i],
                        vrednostZumiranjaSkrivenaLokacija * sizeZvezdiceZaHint[i], 0f);
                    zvezdicaZaHintSkriveneLokacije[i].transform.localEulerAngles =
                        new Vector3(0, 0, -BRZINA_OKRETANJA_ZVEZDICE * timeOfAnimationHintTotal);
                    zvezdicaZaHintSkriveneLokacije[i].GetComponent<Renderer>().material.color =
                        new Color(1f, 1f, 1f, alphaZaIspis);
                    timeOfAnimationHint2[i] = timeOfAnimationHint2[i] + Time.deltaTime;
                    // After 5 s of circling the star moves to the fade phase. Phase 3 inherits the
                    // timer value (just over 5) instead of restarting at zero.
                    if (timeOfAnimationHint2[i] > 5f)
                    {
                        animacija2HintUToku[i] = false;
                        animacija3HintUToku[i] = true;
                        timeOfAnimationHint3[i] = timeOfAnimationHint2[i];
                        timeOfAnimationHint2[i] = 0f;
                    }
                }
                else if (animacija3HintUToku[i])
                {
                    trenutnaPozicijaXZvezdiceZaHint[i] = krajnjaPozicijaXHint
                       - vrednostZumiranja * 50f * Mathf.Sin(
                            2f * timeOfAnimationHint3[i] / VREME_OKRETANJA_ZVEZDICE_HINT2);
                    trenutnaPozicijaYZvezdiceZaHint[i] = krajnjaPozicijaYHint
                       - vrednostZumiranja * 50f * Mathf.Cos(
                            2f * timeOfAnimationHint3[i] / VREME_OKRETANJA_ZVEZDICE_HINT2);
                    // Because the phase 3 timer starts just past 5 s, the alpha falls linearly
                    // over the next 2 seconds. A base alpha of 1 gives 0.5 at 6 s and reaches 0 at
                    // 7 s, and the clamp below keeps it from going negative.
                    float alphaZaIspis = alphaZvezdiceZaHint[i] - (timeOfAnimationHint3[i] - 5f)
                        / 2f;
                    if (alphaZaIspis <= 0f)
                    {
                        alphaZaIspis = 0f;
                    }
                    // Phase 3 does not call SetActive, because the star is already active from
                    // phase 2. It goes on circling while it fades.
                    zvezdicaZaHint[i].transform.localPosition = new Vector3(trenutnaPozicijaXZvezdiceZaHint[i],
                        trenutnaPozicijaYZvezdiceZaHint[i], 0f);
                    zvezdicaZaHint[i].transform.localScale = new Vector3(vrednostZumiranja * sizeZvezdiceZaHint[i],
                        vrednostZumiranja * sizeZvezdiceZaHint[i], 0f);
                    zvezdicaZaHint[i].transform.localEulerAngles =
                        new Vector3(0, 0, -BRZINA_OKRETANJA_ZVEZDICE * timeOfAnimationHintTotal);
                    zvezdicaZaHint[i].GetComponent<Renderer>().material.color =
                        new Color(1f, 1f, 1f, alphaZaIspis);
                    //skrivena lokacija
                    zvezdicaZaHintSkriveneLokacije[i].transform.localPosition =
                    new Vector3(trenutnaPozicijaXZvezdiceZaHint[i] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU,
                    trenutnaPozicijaYZvezdiceZaHint[i] - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0f);
                    zvezdicaZaHintSkriveneLokacije[i].transform.localScale =
                    new Vector3(vrednostZumiranjaSkrivenaLokacija * sizeZvezdiceZaHint[i],
                    vrednostZumiranjaSkrivenaLokacija * sizeZvezdiceZaHint[i], 0f);
                    zvezdicaZaHintSkriveneLokacije[i].transform.localEulerAngles =
                    new Vector3(0, 0, -BRZINA_OKRETANJA_ZVEZDICE * timeOfAnimationHintTotal);
                    zvezdicaZaHintSkriveneLokacije[i].GetComponent<Renderer>().material.color =
                        new Color(1f, 1f, 1f, alphaZaIspis);
                    timeOfAnimationHint3[i] = timeOfAnimationHint3[i] + Time.deltaTime;
                    // At 7 s both copies of the star are hidden and the phase flag clears, so the
                    // loop skips this star from then on.
                    if (timeOfAnimationHint3[i] >= 7f)
                    {
                        zvezdicaZaHint[i].SetActive(false);
                        zvezdicaZaHintSkriveneLokacije[i].SetActive(false);
                        // The hint as a whole ends only when star 7, the last one to start,
                        // finishes.
                        if(i == 7)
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
    /// Returns true when any of the 6 sought-item slots holds a real index. 999 marks an empty
    /// slot, so six 999s give false.
    /// </summary>
    public bool DaLiPostojiHintUProstoriji()
    {
        bool postojiHint = false;
        int brojac = 0;
        for (int i = 0; i < 6; i = i + 1)
        {
            if (nizIndexaDaLiSeTraziDatiPredmet[i] != 999)
            {
                brojac = brojac + 1;
            }
        }
        if(brojac > 0)
        {
            postojiHint = true;
        }
        return postojiHint;
    }
    /// <summary>
    /// Like the check above, but it counts only indices of 30 and above, the items that the hint
    /// code places in the hidden background.
    /// </summary>
    public bool DaLiPostojiSkriveniPredmetUSkrivenojPozadini()
    {
        bool postojiSkriveniPredmet = false;
        int brojac = 0;
        for (int i = 0; i < 6; i = i + 1)
        {
            if (nizIndexaDaLiSeTraziDatiPredmet[i] >= 30 
                && nizIndexaDaLiSeTraziDatiPredmet[i] != 999)
            {
                brojac = brojac + 1;
            }
        }
        if (brojac > 0)
        {
            postojiSkriveniPredmet = true;
        }
        return postojiSkriveniPredmet;
    }
    /// <summary>
    /// Arms a new hint: every star goes to phase 1 from the fixed corner start, a target is chosen
    /// at random, and the button charge restarts. brojPozadine 0 is the main view; any other value
    /// means the hidden background is in view. If no slot is sought, all phases and timers are
    /// cleared instead.
    /// </summary>
    public void PostaviPocenteVrednostiZaHint(int brojPozadine)
    {
        //u funkciji pocetneVrednostiZaHint je i funkcija u kojoj biramo koji ce biti predmet naktivniji
        if (DaLiPostojiHintUProstoriji())
        {
            // Both branches set phase 1 for every star. The per-star delay in AnimirajHint is what
            // staggers them.
            for (int i = 0; i < 8; i = i + 1)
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
            // The start point is the same fixed corner that NasilnoOkoncajHint moves the stars
            // back to.
            pocetnaPozicijaXHint = -923f;
            pocetnaPozicijaYHint = -486f;
            if (brojPozadine == 0)
            {
                // From the main view, any sought item can be chosen. The two counters always rise
                // together; the count limits the random pick.
                int brojVecihOd100 = 0;
                int brojVecihOd100Jedan = 0;
                int[] pozicijaVecihOd100 = new int[UKUPAN_BROJ_PREDMETA_KOJI_SE_TRAZE];
                for (int i = 0; i < 6; i = i + 1)
                {
                    if (nizIndexaDaLiSeTraziDatiPredmet[i] != 999)
                    {
                        pozicijaVecihOd100[brojVecihOd100Jedan] = nizIndexaDaLiSeTraziDatiPredmet[i];
                        brojVecihOd100Jedan = brojVecihOd100Jedan + 1;
                        brojVecihOd100 = brojVecihOd100 + 1;
                    }
                }
                // Random.Range with int arguments excludes the upper bound, so with 4 sought items
                // it returns 0 to 3.
                int random = UnityEngine.Random.Range(0, brojVecihOd100);
                // A chosen item under 30 is visible in the main view, so the stars fly straight to
                // it.
                if (pozicijaVecihOd100[random] < 30)
                {
                    krajnjaPozicijaXHint = aktuelnaPozicijaXPredmeta[pozicijaVecihOd100[random]];
                    krajnjaPozicijaYHint = aktuelnaPozicijaYPredmeta[pozicijaVecihOd100[random]];
                    redniBrojPredmetaNaKojiPokazujeHint = pozicijaVecihOd100[random];
                }
                else
                {
                    // A chosen item in the hidden background cannot be reached from the main view,
                    // so the stars point at the doorway, marked by
                    // redniBrojPredmetaNaKojiPokazujeHint = 100.
                    krajnjaPozicijaXHint = aktuelnaPozicijaXPortaDoSkrivenePozadine;
                    krajnjaPozicijaYHint = aktuelnaPozicijaYPortaDoSkrivenePozadine;
                    redniBrojPredmetaNaKojiPokazujeHint = 100;
                }
            }
            else
            {
                // From the hidden background, only items of index 30 and above are candidates, and
                // their positions are offset by the background's current position.
                int brojVecihOd30 = 0;
                int brojVecihOd30Jedan = 0;
                int[] pozicijaVecihOd30 = new int[UKUPAN_BROJ_PREDMETA_KOJI_SE_TRAZE];
                for (int i = 0; i < 6; i = i + 1)
                {
                    if (nizIndexaDaLiSeTraziDatiPredmet[i] >= 30
                        && nizIndexaDaLiSeTraziDatiPredmet[i] != 999)
                    {
                        pozicijaVecihOd30[brojVecihOd30Jedan] = nizIndexaDaLiSeTraziDatiPredmet[i];
                        brojVecihOd30Jedan = brojVecihOd30Jedan + 1;
                        brojVecihOd30 = brojVecihOd30 + 1;
                    }
                }
                int random = UnityEngine.Random.Range(0, brojVecihOd30);
                krajnjaPozicijaXHint = aktuelnaPozicijaXSkrivenePozadine
                    + aktuelnaPozicijaXPredmeta[pozicijaVecihOd30[random]];
                krajnjaPozicijaYHint = aktuelnaPozicijaYSkrivenePozadine
                    + aktuelnaPozicijaYPredmeta[pozicijaVecihOd30[random]];
                redniBrojPredmetaNaKojiPokazujeHint= pozicijaVecihOd30[random];
            }
            //ostalet stvari
            for (int i = 0; i < 8; i = i + 1)
            {
                // All stars start stacked at the corner. Each one shows up there once its delay
                // has passed.
                trenutnaPozicijaXZvezdiceZaHint[i] = pocetnaPozicijaXHint;
                trenutnaPozicijaYZvezdiceZaHint[i] = pocetnaPozicijaYHint;
            }
            for (int i = 0; i < 8; i = i + 1)
            {
                timeOfAnimationHint1[i] = 0f;
                timeOfAnimationHint2[i] = 0f;
                timeOfAnimationHint3[i] = 0f;
            }
            timeOfAnimationHintTotal = 0f;
            // Using a hint empties the hint button, so PuniHint refills it from zero.
            trenutnoVremePunjenjaHint = 0f;
            zvezdicaZaHint[0].SetActive(true);
            zvezdicaZaHintSkriveneLokacije[0].SetActive(true);
            for (int i = 0; i < 8; i = i + 1)
            {
                zvezdicaZaHint[i].SetActive(true);
                // Lower-index stars get a higher sorting order, so star 0 is drawn in front of the
                // trail.
                zvezdicaZaHint[i].GetComponent<Renderer>().sortingOrder = 100 - i;
                zvezdicaZaHintSkriveneLokacije[i].SetActive(true);
                zvezdicaZaHintSkriveneLokacije[i].GetComponent<Renderer>().sortingOrder = 100 - i;
            }
        }
        else
        { 
            // With nothing left to seek, every phase flag is cleared, so AnimirajHint draws no
            // star even while hintUToku is set.
            for (int i = 0; i < 8; i = i + 1)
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
            for (int i = 0; i < 8; i = i + 1)
            {
                timeOfAnimationHint1[i] = 0f;
                timeOfAnimationHint2[i] = 0f;
                timeOfAnimationHint3[i] = 0f;
            }
            timeOfAnimationHintTotal = 0f;
        }
    }
    public void NasilnoOkoncajHint()
    {
        // Stops the hint at once. Clearing hintUToku makes AnimirajHint do nothing until a new
        // hint is armed.
        hintUToku = false;
        // −100 matches neither an item index nor the doorway marker 100.
        redniBrojPredmetaNaKojiPokazujeHint = -100;
        for (int i = 0; i < 8; i = i + 1)
        {
            animacija1HintUToku[i] = false;
            animacija2HintUToku[i] = false;
            animacija3HintUToku[i] = false;
        }
        // The stars go back to the same corner start that PostaviPocenteVrednostiZaHint uses.
        pocetnaPozicijaXHint = -923f;
        pocetnaPozicijaYHint = -486f;
        for (int i = 0; i < 8; i = i + 1)
        {
            trenutnaPozicijaXZvezdiceZaHint[i] = -923f;
            trenutnaPozicijaYZvezdiceZaHint[i] = -486f;
            zvezdicaZaHint[i].transform.localPosition =
            new Vector3(trenutnaPozicijaXZvezdiceZaHint[i], trenutnaPozicijaYZvezdiceZaHint[i], 0f);
            // The base alpha is restored, so any fade is undone before the star is hidden.
            zvezdicaZaHint[i].GetComponent<Renderer>().material.color =
            new Color(1f, 1f, 1f, alphaZvezdiceZaHint[i]);
            zvezdicaZaHint[i].SetActive(false);
            zvezdicaZaHintSkriveneLokacije[i].transform.localPosition =
            new Vector3(trenutnaPozicijaXZvezdiceZaHint[i] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU,
             trenutnaPozicijaYZvezdiceZaHint[i] - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0f);
            zvezdicaZaHintSkriveneLokacije[i].GetComponent<Renderer>().material.color =
            new Color(1f, 1f, 1f, alphaZvezdiceZaHint[i]);
            zvezdicaZaHintSkriveneLokacije[i].SetActive(false);
        }
        for (int i = 0; i < 8; i = i + 1)
        {
            timeOfAnimationHint1[i] = 0f;
            timeOfAnimationHint2[i] = 0f;
            timeOfAnimationHint3[i] = 0f;
        }
        timeOfAnimationHintTotal = 0f;
    }
    /// <summary>
    /// Returns true when no slot among the 40 is both sought (1) and not found (0). A level with
    /// nothing sought therefore counts as completed. The whole array is always scanned.
    /// </summary>
    public bool LevelCompleted()
    {
        bool levelCompleted;
        levelCompleted = true;
        for (int i = 0; i < 40; i = i + 1)
        {
            if (currentPlayerDaLiSeTraziDatiPredmet[i] == 1
                && currentPlayerDaLiJeNadjenDatiPredmet[i] == 0)
            {
                levelCompleted = false;
            }
        }
        return levelCompleted;
    }
}
