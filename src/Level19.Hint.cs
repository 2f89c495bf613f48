/*
 * Drives a level's feedback effects: found-item, heart, anchor, animal and ship animations, point
 * and star pop-ups, a pulsing score label, a countdown clock, a recharging hint button, and an
 * eight-star hint that flies to a searched item. AnimirajScore, SmanjujVreme, PuniHint and
 * AnimirajHint each advance their own timers by Time.deltaTime, so they are written to run once
 * per frame. PostaviPocenteVrednostiZaHint chooses a target and arms the star phases. AnimirajHint
 * then moves the stars while hintUToku is true, and NasilnoOkoncajHint cancels them. All state
 * lives in fields of the partial class, and LevelCompleted is read by the clock to stop counting.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
public partial class Level19 : MonoBehaviour
{
    /// <summary>
    /// Stops every running animation at once and returns its objects to their resting state. Items,
    /// hearts and anchors go back to vrednostZumiranja scale, and animals and the current ship drop
    /// to zero scale. Point and star pop-ups are reactivated at base scale, star emission counters
    /// are cleared, and the score font returns to 40. Fixed loop bounds of 40 items, 3 hearts, 3
    /// anchors and 9 animals require those arrays to be at least that long, or an
    /// IndexOutOfRangeException is thrown.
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
            // Both the cut-out and the whole version of each item are reset, so neither is left
            // mid-zoom.
            predmeti[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
            predmetiCeli[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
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
            srce[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
            srceCelo[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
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
            sidro[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
            sidroCelo[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
        }
        for (int i = 0; i < 9; i++)
        {
            animacija1ZivotinjaUToku[i] = false;
            animacija2ZivotinjaUToku[i] = false;
            animacija3ZivotinjaUToku[i] = false;
            timeOfAnimation1Zivotinja[i] = 0.0f;
            timeOfAnimation2Zivotinja[i] = 0.0f;
            timeOfAnimation3Zivotinja[i] = 0.0f;
            // Animals rest at zero scale, unlike items, hearts and anchors, so they are hidden
            // until their own animation grows them.
            zivotinje[i].transform.localScale = new Vector3(0, 0, 1);
        }
        animacija1BrodovaUToku = false;
        animacija2BrodovaUToku = false;
        animacija3BrodovaUToku = false;
        timeOfAnimation1Brodova = 0.0f;
        timeOfAnimation2Brodova = 0.0f;
        timeOfAnimation3Brodova = 0.0f;
        // Only the ship for the current appearance is reset. tekucePojavljivanjeNivoa is counted
        // from 1, so a value of 1 resets brodovi[0], and a value of 0 would index -1 and throw.
        brodovi[tekucePojavljivanjeNivoa - 1].transform.localScale = new Vector3(0, 0, 1);
        animiranjePoena = false;
        for (int i = 0; i < 40; i++)
        {
            animacijaUTokuPoeni[i] = false;
            timeOfAnimationPoeni[i] = 0.0f;
            // Point pop-ups are left active at their base scale rather than hidden.
            prikazPoena[i].SetActive(true);
            prikazPoena[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
            // The hidden-location copy uses vrednostZumiranjaSkrivenaLokacija, the separate zoom
            // of that view, instead of vrednostZumiranja.
            prikazPoenaSkrivenaLokacija[i].SetActive(true);
            prikazPoenaSkrivenaLokacija[i].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1);
        }
        for(int i = 0; i < 3; i++)
        {
            animacijaUTokuPoeniSrce[i] = false;
            timeOfAnimationPoeniSrce[i] = 0.0f;
            prikazPoenaSrce[i].SetActive(true);
            prikazPoenaSrce[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
        }
        for (int i = 0; i < 3; i++)
        {
            animacijaUTokuPoeniSidro[i] = false;
            timeOfAnimationPoeniSidro[i] = 0.0f;
            prikazPoenaSidro[i].SetActive(true);
            prikazPoenaSidro[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
        }
        animiranjeZvezdicaPoen = false;
        // These arrays must be at least BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU long. The heart
        // and anchor arrays below must be at least 300 long.
        for (int i = 0; i < BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU; i++)
        {
            timeOfAnimationZvezdicaPoen[i] = 0.0f;
            animacijaUTokuZvezdicaPoen[i] = false;
            prikazZvezdicaPoen[i].SetActive(true);
            prikazZvezdicaPoen[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
            prikazZvezdicaPoenSkrivenaLokacija[i].SetActive(true);
            prikazZvezdicaPoenSkrivenaLokacija[i].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1);
        }
        for (int i = 0; i < 300; i++)
        {
            timeOfAnimationZvezdicaPoenSrce[i] = 0.0f;
            animacijaUTokuZvezdicaPoenSrce[i] = false;
            prikazZvezdicaPoenSrce[i].SetActive(true);
            prikazZvezdicaPoenSrce[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
        }
        for (int i = 0; i < 300; i++)
        {
            timeOfAnimationZvezdicaPoenSidro[i] = 0.0f;
            animacijaUTokuZvezdicaPoenSidro[i] = false;
            prikazZvezdicaPoenSidro[i].SetActive(true);
            prikazZvezdicaPoenSidro[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
        }
        // Per-source emission counters: time since the previous star, time until the next one, and
        // which star is next. There are 40 slots for items and 3 each for hearts and anchors.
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
        // Ends any score pulse so that AnimirajScore does nothing until
        // PostaviParametreZaPocetakAnimacijeScore is called again.
        animiranjeScore = false;
        timeOfAnimationScore = 0;
        // Clears the point pop-up flags and timers again and puts the score label at its 40-point
        // resting size, the base that AnimirajScore scales from.
        for(int i = 0; i < 40; i++)
        {
            animacijaUTokuPoeni[i] = false;
            timeOfAnimationPoeni[i] = 0.0f;
            textScore.fontSize = 40;
        }
    }
    /// <summary>
    /// Starts the score pulse from time zero. Calling it while a pulse is running restarts that
    /// pulse from the beginning.
    /// </summary>
    public void PostaviParametreZaPocetakAnimacijeScore()
    {
        animiranjeScore = true;
        timeOfAnimationScore = 0.0f;
    }
    /// <summary>
    /// Grows and shrinks the score font over half a second along half a sine wave: size = 40 * (1 +
    /// 0.5 * sin(3.14 * t / 0.5)). At t = 0.25 the factor is just under 1.5, so the size is just
    /// under 60, and the int cast truncates it to 59. At t = 0.5 the size is back to about 40.
    /// </summary>
    public void AnimirajScore()
    {
        if (animiranjeScore == true)
        {
            timeOfAnimationScore = timeOfAnimationScore + Time.deltaTime;
            // Past half a second the pulse ends, and the size is set to exactly 40 so that
            // truncation in the last frame cannot leave a slightly wrong size.
            if (timeOfAnimationScore > 0.5f)
            {
                timeOfAnimationScore = 0.0f;
                animiranjeScore = false;
                textScore.fontSize = 40;
            }
            else
            {
                float skala = 1 + 0.5f * Mathf.Sin(3.14f * timeOfAnimationScore / 0.5f);
                textScore.fontSize = (int)(skala * 40);
            }
        }
    }
    /// <summary>
    /// Counts down the remaining time and shows it as a prefix followed by MM:SS.
    /// </summary>
    public void SmanjujVreme()
    {
        if(currentPlayerTimedRelaxedMode == 1) //relaxed mode
        {
            textTime.text = stringRELAXED;
        }
        else if(LevelCompleted() == false)
        {
            // The float keeps the fractional part between frames, while
            // currentPlayerPreostaloVreme and the display hold whole seconds truncated toward
            // zero.
            currentPlayerFloatPreostaloVreme = currentPlayerFloatPreostaloVreme - Time.deltaTime;
            currentPlayerPreostaloVreme = (int)currentPlayerFloatPreostaloVreme;
            // Splits the seconds into two minute digits and two second digits. For example, 125.7
            // s truncates to 125, giving min 2 and sek 5, so the text ends in "02:05".
            int min = currentPlayerPreostaloVreme / 60;
            int sek = currentPlayerPreostaloVreme - min * 60;
            int s1 = sek % 10;
            int s2 = sek / 10;
            int m1 = min % 10;
            int m2 = min / 10;
            textTime.text = stringTimeDveTacke + System.Convert.ToString(m2) + System.Convert.ToString(m1) + ":" + System.Convert.ToString(s2) + System.Convert.ToString(s1);
        }
    }
    /// <summary>
    /// Fills the hint charge by Time.deltaTime each frame. The button's fill is the ratio of the
    /// charge to UKUPNO_VREME_PUNJENJA_HINT, and the hintHint indicator shows only once the charge
    /// has reached the full value.
    /// </summary>
    public void PuniHint()
    {
        trenutnoVremePunjenjaHint = trenutnoVremePunjenjaHint + Time.deltaTime;
        if(trenutnoVremePunjenjaHint < UKUPNO_VREME_PUNJENJA_HINT)
        {
            hintHint.SetActive(false);
        }
        else
        {
            hintHint.SetActive(true);
        }
        // Snaps the charge to the full value once it passes 99 percent, so the fill reads exactly
        // 1 and the charge stops growing. The visibility check runs first, so on the frame of the
        // snap the indicator stays hidden and appears on the next frame. If the total were 30, the
        // snap would happen above 29.7.
        if(trenutnoVremePunjenjaHint > 0.99f * UKUPNO_VREME_PUNJENJA_HINT)
        {
            trenutnoVremePunjenjaHint = UKUPNO_VREME_PUNJENJA_HINT;
        }
        buttonZaHint.image.fillAmount = trenutnoVremePunjenjaHint / UKUPNO_VREME_PUNJENJA_HINT;
    }
    /// <summary>
    /// Advances each of the eight hint stars through three phases: a delayed flight toward the
    /// target, five seconds of circling it, then a two-second fade while still circling. Every star
    /// is also drawn in the hidden-location view.
    /// </summary>
    public void AnimirajHint()
    {
        if(hintUToku == true)
        {
            timeOfAnimationHintTotal = timeOfAnimationHintTotal + Time.deltaTime;
            // The target is recomputed every frame from the current positions, so the stars follow
            // an item or background that moves. A value of 100 aims at the entrance to the hidden
            // background. Indices of 30 or above are offset by the hidden background's position,
            // and lower indices use the item's own position.
            if(redniBrojPredmetaNaKojiPokazujeHint != 100)
            {
                if(redniBrojPredmetaNaKojiPokazujeHint >= 30)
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
            for(int i = 0; i < 8; i++)
            {
                if(animacija1HintUToku[i] == true)
                {
                    // Star i waits i * KASNJENJE_ZVEZDICE seconds before it appears, which spreads
                    // the stars out into a trail.
                    if(timeOfAnimationHint1[i] >= i * KASNJENJE_ZVEZDICE)
                    {
                        // Over two seconds the star moves in a straight line from the start point
                        // toward the target, with a wobble of 50 * vrednostZumiranja. The wobble
                        // argument is 3 * PI * t, so it makes three full swings and is back at
                        // zero when t = 2.
                        trenutnaPozicijaXZvezdiceZaHint[i] = pocetnaPozicijaXHint + (krajnjaPozicijaXHint - pocetnaPozicijaXHint) * ((timeOfAnimationHint1[i] - i * KASNJENJE_ZVEZDICE) / 2) + vrednostZumiranja * 50 * Mathf.Sin(6 * Mathf.PI * (timeOfAnimationHint1[i] - i * KASNJENJE_ZVEZDICE) / 2);
                        // The straight-line part in y aims 50 units below the target, so the
                        // flight ends where phase 2's circle begins (directly below the target)
                        // whenever vrednostZumiranja is 1.
                        trenutnaPozicijaYZvezdiceZaHint[i] = pocetnaPozicijaYHint + (krajnjaPozicijaYHint - pocetnaPozicijaYHint - 50) * ((timeOfAnimationHint1[i] - i * KASNJENJE_ZVEZDICE) / 2) + vrednostZumiranja * 50 * Mathf.Sin(6 * Mathf.PI * (timeOfAnimationHint1[i] - i * KASNJENJE_ZVEZDICE) / 2);
                        // Flickers the star's alpha between 70 and 100 percent of its own base
                        // alpha.
                        float alpha = alphaZvezdiceZaHint[i] * (0.7f + Mathf.Abs(0.3f * Mathf.Cos(5 * timeOfAnimationHint1[i] + i * KASNJENJE_ZVEZDICE)));
                        zvezdicaZaHint[i].SetActive(true);
                        zvezdicaZaHint[i].transform.localPosition = new Vector3(trenutnaPozicijaXZvezdiceZaHint[i], trenutnaPozicijaYZvezdiceZaHint[i], 0);
                        zvezdicaZaHint[i].transform.localScale = new Vector3(vrednostZumiranja * sizeZvezdiceZaHint[i], vrednostZumiranja * sizeZvezdiceZaHint[i], 0);
                        // Rotation uses the shared total time, so all stars spin together at
                        // BRZINA_OKRETANJA_ZVEZDICE.
                        zvezdicaZaHint[i].transform.localEulerAngles = new Vector3(0, 0, -BRZINA_OKRETANJA_ZVEZDICE * timeOfAnimationHintTotal);
                        zvezdicaZaHint[i].GetComponent<Renderer>().material.color = new Color(1, 1, 1, alpha);

                        // The copy for the hidden-location view follows the same path, shifted by
                        // the camera x offset and the hidden background's final y.
                        zvezdicaZaHintSkriveneLokacije[i].SetActive(true);
                        zvezdicaZaHintSkriveneLokacije[i].transform.localPosition = new Vector3(trenutnaPozicijaXZvezdiceZaHint[i] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, trenutnaPozicijaYZvezdiceZaHint[i] - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0);
                        zvezdicaZaHintSkriveneLokacije[i].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija * sizeZvezdiceZaHint[i], vrednostZumiranjaSkrivenaLokacija * sizeZvezdiceZaHint[i], 0);
                        zvezdicaZaHintSkriveneLokacije[i].transform.localEulerAngles = new Vector3(0, 0, -BRZINA_OKRETANJA_ZVEZDICE * timeOfAnimationHintTotal);
                        zvezdicaZaHintSkriveneLokacije[i].GetComponent<Renderer>().material.color = new Color(1, 1, 1, alpha);
                    }
                    timeOfAnimationHint1[i] = timeOfAnimationHint1[i] + Time.deltaTime;

                    // At the end of phase 1, the time past the limit carries into phase 2 so that
                    // no motion is skipped. If KASNJENJE_ZVEZDICE were 0.1, star 3 would leave
                    // phase 1 once its timer passed 2.3; a timer of 2.32 would start phase 2 at
                    // 0.02.
                    if (timeOfAnimationHint1[i] > 2 + i * KASNJENJE_ZVEZDICE)
                    {
                        animacija1HintUToku[i] = false;
                        animacija2HintUToku[i] = true;
                        timeOfAnimationHint2[i] = timeOfAnimationHint1[i] - 2 - i * KASNJENJE_ZVEZDICE;
                        timeOfAnimationHint1[i] = 0.0f;
                    }
                    // After the hand-off, the phase 1 timer is 0, which fails the strict
                    // greater-than test, so phase 1 is not re-armed.
                    if (timeOfAnimationHint1[i] > i * KASNJENJE_ZVEZDICE && timeOfAnimationHint1[i] <= 2 + i * KASNJENJE_ZVEZDICE)
                    {
                        animacija1HintUToku[i] = true;
                    }
                }
                else if (animacija2HintUToku[i] == true)
                {
                    // Circles the target at a radius of 50 * vrednostZumiranja. The angle is 2t /
                    // VREME_OKRETANJA_ZVEZDICE_HINT2 radians, starting directly below the target,
                    // so one turn takes PI * VREME_OKRETANJA_ZVEZDICE_HINT2 seconds.
                    trenutnaPozicijaXZvezdiceZaHint[i] = krajnjaPozicijaXHint - vrednostZumiranja * 50 * Mathf.Sin(2 * timeOfAnimationHint2[i] / VREME_OKRETANJA_ZVEZDICE_HINT2);
                    trenutnaPozicijaYZvezdiceZaHint[i] = krajnjaPozicijaYHint - vrednostZumiranja * 50 * Mathf.Cos(2 * timeOfAnimationHint2[i] / VREME_OKRETANJA_ZVEZDICE_HINT2);
                    float alpha = alphaZvezdiceZaHint[i] * (0.7f + Mathf.Abs(0.3f * Mathf.Cos(5 * timeOfAnimationHint1[i] + i * KASNJENJE_ZVEZDICE)));
                    zvezdicaZaHint[i].SetActive(true);
                    zvezdicaZaHint[i].transform.localPosition = new Vector3(trenutnaPozicijaXZvezdiceZaHint[i], trenutnaPozicijaYZvezdiceZaHint[i], 0);
                    zvezdicaZaHint[i].transform.localScale = new Vector3(vrednostZumiranja * sizeZvezdiceZaHint[i], vrednostZumiranja * sizeZvezdiceZaHint[i], 0);
                    zvezdicaZaHint[i].transform.localEulerAngles = new Vector3(0, 0, -BRZINA_OKRETANJA_ZVEZDICE * timeOfAnimationHintTotal);
                    zvezdicaZaHint[i].GetComponent<Renderer>().material.color = new Color(1, 1, 1, alpha);

                    zvezdicaZaHintSkriveneLokacije[i].SetActive(true);
                    zvezdicaZaHintSkriveneLokacije[i].transform.localPosition = new Vector3(trenutnaPozicijaXZvezdiceZaHint[i] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, trenutnaPozicijaYZvezdiceZaHint[i] - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0);
                    zvezdicaZaHintSkriveneLokacije[i].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija * sizeZvezdiceZaHint[i], vrednostZumiranjaSkrivenaLokacija * sizeZvezdiceZaHint[i], 0);
                    zvezdicaZaHintSkriveneLokacije[i].transform.localEulerAngles = new Vector3(0, 0, -BRZINA_OKRETANJA_ZVEZDICE * timeOfAnimationHintTotal);
                    zvezdicaZaHintSkriveneLokacije[i].GetComponent<Renderer>().material.color = new Color(1, 1, 1, alpha);

                    timeOfAnimationHint2[i] = timeOfAnimationHint2[i] + Time.deltaTime;
                    // After five seconds of circling, the whole phase 2 time (already above 5)
                    // moves into phase 3, because phase 3's fade and end test are measured from
                    // that value.
                    if (timeOfAnimationHint2[i] > 5)
                    {
                        animacija2HintUToku[i] = false;
                        animacija3HintUToku[i] = true;
                        timeOfAnimationHint3[i] = timeOfAnimationHint2[i];
                        timeOfAnimationHint2[i] = 0.0f;
                    }
                }
                else if (animacija3HintUToku[i] == true)
                {
                    trenutnaPozicijaXZvezdiceZaHint[i] = krajnjaPozicijaXHint - vrednostZumiranja * 50 * Mathf.Sin(2 * timeOfAnimationHint3[i] / VREME_OKRETANJA_ZVEZDICE_HINT2);
                    trenutnaPozicijaYZvezdiceZaHint[i] = krajnjaPozicijaYHint - vrednostZumiranja * 50 * Mathf.Cos(2 * timeOfAnimationHint3[i] / VREME_OKRETANJA_ZVEZDICE_HINT2);
                    // Fades at 0.5 alpha per second from the star's base alpha, clamped at 0. With
                    // a base of 1, alpha reaches 0 exactly at t = 7, when the star is removed.
                    float alpha = (alphaZvezdiceZaHint[i] - (timeOfAnimationHint3[i] - 5) / 2);
                    if(alpha <= 0)
                    {
                        alpha = 0;
                    }
                    // Phase 3 does not call SetActive(true), so the star keeps the active state it
                    // had at the end of phase 2.
                    zvezdicaZaHint[i].transform.localPosition = new Vector3(trenutnaPozicijaXZvezdiceZaHint[i], trenutnaPozicijaYZvezdiceZaHint[i], 0);
                    zvezdicaZaHint[i].transform.localScale = new Vector3(vrednostZumiranja * sizeZvezdiceZaHint[i], vrednostZumiranja * sizeZvezdiceZaHint[i], 0);
                    zvezdicaZaHint[i].transform.localEulerAngles = new Vector3(0, 0, -BRZINA_OKRETANJA_ZVEZDICE * timeOfAnimationHintTotal);
                    zvezdicaZaHint[i].GetComponent<Renderer>().material.color = new Color(1, 1, 1, alpha); ;


                    zvezdicaZaHintSkriveneLokacije[i].transform.localPosition = new Vector3(trenutnaPozicijaXZvezdiceZaHint[i] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, trenutnaPozicijaYZvezdiceZaHint[i] - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0);
                    zvezdicaZaHintSkriveneLokacije[i].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija * sizeZvezdiceZaHint[i], vrednostZumiranjaSkrivenaLokacija * sizeZvezdiceZaHint[i], 0);
                    zvezdicaZaHintSkriveneLokacije[i].transform.localEulerAngles = new Vector3(0, 0, -BRZINA_OKRETANJA_ZVEZDICE * timeOfAnimationHintTotal);
                    zvezdicaZaHintSkriveneLokacije[i].GetComponent<Renderer>().material.color = new Color(1, 1, 1, alpha);

                    timeOfAnimationHint3[i] = timeOfAnimationHint3[i] + Time.deltaTime;
                    // At seven seconds the star and its hidden-location copy are deactivated, and
                    // the star drops out of all three phases.
                    if (timeOfAnimationHint3[i] >= 7f)
                    {
                        zvezdicaZaHint[i].SetActive(false);
                        zvezdicaZaHintSkriveneLokacije[i].SetActive(false);
                        // The hint counts as finished only when star 7 ends. Star 7 has the
                        // longest start delay and the same phase lengths as the others, so it is
                        // the last to finish.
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
    /// Returns true when at least one of the six search-list slots holds something other than 999;
    /// a slot holding 999 is not counted.
    /// </summary>
    public bool DaLiPostojiHintUProstoriji()
    {
        bool retVal = false;
        int count = 0;
        for(int i = 0; i < 6; i++)
        {
            if(nizIndexaDaLiSeTraziDatiPredmet[i] != 999)
            {
                count++;
            }
        }
        if(count > 0)
        {
            retVal = true;
        }
        return retVal;
    }
    /// <summary>
    /// Like DaLiPostojiHintUProstoriji, but counts only slots holding an index of 30 or above, the
    /// range that AnimirajHint places relative to the hidden background.
    /// </summary>
    public bool DaLiPostojiSkriveniPredmetUSkrivenojPozadini()
    {
        bool retVal = false;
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
            retVal = true;
        }
        return retVal;
    }
    /// <summary>
    /// Arms all eight stars in phase 1 and picks a random target from the search list. When
    /// brojPozadine is 0, any listed slot can be picked; otherwise only indices of 30 or above can.
    /// It also empties the hint charge. When nothing is listed, it only clears the phases and
    /// timers.
    /// </summary>
    public void PostaviPocenteVrednostiZaHint(int brojPozadine)
    {
        if (DaLiPostojiHintUProstoriji() == true)
        {
            // Every star starts in phase 1 with the other two phases cleared. The per-star delay
            // in AnimirajHint, not these flags, spreads the stars out.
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
            // These are the fixed start coordinates that NasilnoOkoncajHint also restores.
            pocetnaPozicijaXHint = -923f;
            pocetnaPozicijaYHint = -486f;
            if (brojPozadine == 0)
            {
                int count = 0;
                int index = 0;
                // Holds the listed indices packed to the front. It needs at least six entries, the
                // number of slots scanned.
                int[] indices = new int[UKUPAN_BROJ_PREDMETA_KOJI_SE_TRAZE];
                for (int i = 0; i < 6; i++)
                {
                    if (nizIndexaDaLiSeTraziDatiPredmet[i] != 999)
                    {
                        indices[index] = nizIndexaDaLiSeTraziDatiPredmet[i];
                        index++;
                        count++;
                    }
                }
                // Random.Range with int arguments excludes the upper bound, so uzmi falls in
                // 0..count-1. For slots {5, 999, 31, 999, 12, 999}, indices begins {5, 31, 12} and
                // count is 3. Picking 31 aims at the hidden background's entrance and stores 100,
                // while picking 5 or 12 aims at that item.
                int uzmi = UnityEngine.Random.Range(0, count);
                if (indices[uzmi] < 30)
                {
                    krajnjaPozicijaXHint = aktuelnaPozicijaXPredmeta[indices[uzmi]];
                    krajnjaPozicijaYHint = aktuelnaPozicijaYPredmeta[indices[uzmi]];
                    redniBrojPredmetaNaKojiPokazujeHint = indices[uzmi];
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
                int count = 0;
                int index = 0;
                int[] indices = new int[UKUPAN_BROJ_PREDMETA_KOJI_SE_TRAZE];
                for (int i = 0; i < 6; i++)
                {
                    if (nizIndexaDaLiSeTraziDatiPredmet[i] >= 30 && nizIndexaDaLiSeTraziDatiPredmet[i] != 999)
                    {
                        indices[index] = nizIndexaDaLiSeTraziDatiPredmet[i];
                        index++;
                        count++;
                    }
                }
                // If no slot holds 30 or above, count is 0, Random.Range(0, 0) returns 0, and
                // indices[0] is still its default 0, so item 0's offset position is targeted.
                int uzmi = UnityEngine.Random.Range(0, count);
                // A hidden item's coordinates are relative to the hidden background, so that
                // background's current position is added, the same rule AnimirajHint applies every
                // frame.
                krajnjaPozicijaXHint = aktuelnaPozicijaXSkrivenePozadine + aktuelnaPozicijaXPredmeta[indices[uzmi]];
                krajnjaPozicijaYHint = aktuelnaPozicijaYSkrivenePozadine + aktuelnaPozicijaYPredmeta[indices[uzmi]];
                redniBrojPredmetaNaKojiPokazujeHint = indices[uzmi];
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
            // Using a hint resets the charge, so PuniHint starts refilling from zero and hides the
            // ready indicator.
            trenutnoVremePunjenjaHint = 0.0f;
            zvezdicaZaHint[0].SetActive(true);
            zvezdicaZaHintSkriveneLokacije[0].SetActive(true);
            for(int i = 0; i < 8; i++)
            {
                zvezdicaZaHint[i].SetActive(true);
                // The sorting order goes from 100 for star 0 down to 93 for star 7, so the leading
                // star is drawn on top of the trail.
                zvezdicaZaHint[i].GetComponent<Renderer>().sortingOrder = 100 - i;
                zvezdicaZaHintSkriveneLokacije[i].SetActive(true);
                zvezdicaZaHintSkriveneLokacije[i].GetComponent<Renderer>().sortingOrder = 100 - i;
            }
        }
        else
        {
            // With nothing listed, all phases are cleared, so AnimirajHint draws nothing even if
            // hintUToku is set.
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
    /// Cancels a running hint at once. Each star is moved back to the start point, its base alpha
    /// is restored, and it is deactivated in both views. The hint charge timer is left as it is.
    /// </summary>
    public void NasilnoOkoncajHint()
    {
        hintUToku = false;
        // -100 is neither 100 nor a valid index. AnimirajHint does not read it while hintUToku is
        // false.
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
            trenutnaPozicijaXZvezdiceZaHint[i] = pocetnaPozicijaXHint;
            trenutnaPozicijaYZvezdiceZaHint[i] = pocetnaPozicijaYHint;
            zvezdicaZaHint[i].transform.localPosition = new Vector3(trenutnaPozicijaXZvezdiceZaHint[i], trenutnaPozicijaYZvezdiceZaHint[i], 0);
            zvezdicaZaHint[i].GetComponent<Renderer>().material.color = new Color(1, 1, 1, alphaZvezdiceZaHint[i]);
            zvezdicaZaHint[i].SetActive(false);
            zvezdicaZaHintSkriveneLokacije[i].transform.localPosition = new Vector3(trenutnaPozicijaXZvezdiceZaHint[i] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, trenutnaPozicijaYZvezdiceZaHint[i] - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0);
            zvezdicaZaHintSkriveneLokacije[i].GetComponent<Renderer>().material.color = new Color(1, 1, 1, alphaZvezdiceZaHint[i]);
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
    /// Checks all 40 items with no early exit. The level counts as complete when every item flagged
    /// as searched (value 1) has a found flag other than 0. If no item is flagged as searched, it
    /// returns true.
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
