/*
 * Drives the per-frame effects of this partial class: the hint charge button, a flying-star hint,
 * the countdown clock and a score text pulse, plus a reset that returns every find, point and star
 * animation to rest. A hint starts when PostaviPocenteVrednostiZaHint picks a target from the six
 * sought-item slots. In those slots, 999 marks an empty slot and indexes 30 and up lie in the
 * hidden background. While hintUToku is true, AnimirajHint then moves eight stars through three
 * timed phases each frame. Every star is drawn twice, once in the main view and once shifted into
 * the hidden background's coordinates. NasilnoOkoncajHint aborts a hint at any phase, and
 * LevelCompleted gates the clock.
 */
using UnityEngine;

public partial class Level20 : MonoBehaviour
{
    /// <summary>
    /// Snaps every animation in progress to its resting state at once. Flags and timers go to zero,
    /// and item, heart and anchor sprites return to the current zoom scale. Animals and the current
    /// ship are scaled to zero, point and star displays are re-enabled at rest scale, and the score
    /// font returns to 40. The fixed bounds of 40, 3, 3 and 9 require the matching arrays to be at
    /// least that long.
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
            alphaAnimation0[i] = (float)0.0;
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
            alphaAnimation0Srce[i] = (float)0.0;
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
            alphaAnimation0Sidra[i] = (float)0.0;
            sidro[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
            sidroCelo[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
        }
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
        // Only the ship for the current appearance is hidden. The index is
        // tekucePojavljivanjeNivoa minus one, so that counter must be at least 1 here; a value of
        // 1 selects brodovi[0].
        brodovi[(tekucePojavljivanjeNivoa - 1)].transform.localScale = new Vector3(0, 0, 1);
        animiranjePoena = false;
        for (int i = 0; i < 40; i++)
        {
            animacijaUTokuPoeni[i] = false;
            timeOfAnimationPoeni[i] = 0;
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
        // These loops run to fixed bounds, so the star arrays must be at least that long.
        for (int i = 0; i < BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU; i++)
        {
            timeOfAnimationZvezdicaPoen[i] = 0;
            animacijaUTokuZvezdicaPoen[i] = false;
            prikazZvezdicaPoen[i].SetActive(true);
            prikazZvezdicaPoen[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
            prikazZvezdicaPoenSkrivenaLokacija[i].SetActive(true);
            prikazZvezdicaPoenSkrivenaLokacija[i].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1);
        }
        // Heart and anchor star displays use a fixed bound of 300 entries each, separate from
        // BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU.
        for (int i = 0; i < 300; i++)
        {
            timeOfAnimationZvezdicaPoenSrce[i] = 0;
            animacijaUTokuZvezdicaPoenSrce[i] = false;
            prikazZvezdicaPoenSrce[i].SetActive(true);
            prikazZvezdicaPoenSrce[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
        }
        for (int i = 0; i < 300; i++)
        {
            timeOfAnimationZvezdicaPoenSidro[i] = 0;
            animacijaUTokuZvezdicaPoenSidro[i] = false;
            prikazZvezdicaPoenSidro[i].SetActive(true);
            prikazZvezdicaPoenSidro[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
        }
        // Per-item emission timers and star counters are cleared so the next star stream for an
        // item starts from its first star.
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
        animiranjeScore = false;
        timeOfAnimationScore = 0;
        // Font size 40 is the rest size, the same value AnimirajScore returns to when its pulse
        // ends.
        for (int i = 0; i < 40; i++)
        {
            animacijaUTokuPoeni[i] = false;
            timeOfAnimationPoeni[i] = 0;
            textScore.fontSize = 40;
        }
    }
    
    /// <summary>
    /// Arms the score pulse from time zero; the pulse only advances while AnimirajScore is called
    /// each frame.
    /// </summary>
    public void PostaviParametreZaPocetakAnimacijeScore()
    {
        animiranjeScore = true;
        timeOfAnimationScore = 0;
    }

    /// <summary>
    /// Scales the score font along a half sine over 0.5 s. At t = 0.25 s the factor is 1 + 0.5 *
    /// sin(1.57), about 1.5, giving a size of about 60; near 0 and 0.5 s it is about 40. Past 0.5 s
    /// the flag clears and the font is set exactly to 40.
    /// </summary>
    public void AnimirajScore()
    {
        if (animiranjeScore)
        {
            timeOfAnimationScore += Time.deltaTime;
            if (timeOfAnimationScore > 0.5f)
            {
                timeOfAnimationScore = 0;
                animiranjeScore = false;
                textScore.fontSize = 40;
            }
            else
            {
                float vel = 1 + 0.5f * Mathf.Sin(3.14f * timeOfAnimationScore / 0.5f);
                textScore.fontSize = (int)(vel * 40);
            }
        }
    }
    
    /// <summary>
    /// Updates the clock text once per frame. In relaxed mode (value 1) it shows stringRELAXED and
    /// leaves the remaining time untouched. Otherwise time counts down only while LevelCompleted
    /// reports unfound items, so the clock freezes once all are found.
    /// </summary>
    public void SmanjujVreme()
    {
        if (currentPlayerTimedRelaxedMode == 1)
        {
            textTime.text = stringRELAXED;
        }
        else if (!LevelCompleted())
        {
            // The float holds the exact remaining time; the int copy truncates it to whole seconds
            // for display.
            currentPlayerFloatPreostaloVreme -= Time.deltaTime;
            currentPlayerPreostaloVreme = (int)currentPlayerFloatPreostaloVreme;
            // Worked example: 125.7 s truncates to 125, giving 5 s and 2 min, so the digits are 0,
            // 2 and 0, 5 and the text ends in 02:05 after the stringTimeDveTacke prefix. At 100
            // minutes or more the first minute term exceeds 9, and the minutes show three digits.
            int currentPlayerSec = currentPlayerPreostaloVreme % 60;
            int currentPlayerMin = currentPlayerPreostaloVreme / 60;
            int currentPlayerCurSec2 = currentPlayerSec % 10;
            int currentPlayerCurSec1 = (currentPlayerSec - currentPlayerCurSec2) / 10;
            int currentPlayerCurMin2 = currentPlayerMin % 10;
            int currentPlayerCurMin1 = (currentPlayerMin - currentPlayerCurMin2) / 10;
            textTime.text = stringTimeDveTacke + System.Convert.ToString(currentPlayerCurMin1) + System.Convert.ToString(currentPlayerCurMin2) + ":" + System.Convert.ToString(currentPlayerCurSec1) + System.Convert.ToString(currentPlayerCurSec2);
        }
    }

    /// <summary>
    /// Charges the hint button over UKUPNO_VREME_PUNJENJA_HINT seconds and shows the charge as the
    /// button image's fill, from 0 to 1. PostaviPocenteVrednostiZaHint sets the charge back to
    /// zero.
    /// </summary>
    public void PuniHint()
    {
        trenutnoVremePunjenjaHint += Time.deltaTime;
        // hintHint is shown only once the charge reaches the full time. Because this check runs
        // before the clamp below, it usually turns on the frame after the value is first snapped
        // to full.
        if (trenutnoVremePunjenjaHint < UKUPNO_VREME_PUNJENJA_HINT)
        {
            hintHint.SetActive(false);
        }
        else
        {
            hintHint.SetActive(true);
        }
        // Past 99 % the charge snaps to exactly full, so the fill reads 1 and the accumulator
        // stops growing. With a 30 s charge, 29.8 s is above 29.7 and becomes 30.
        if (trenutnoVremePunjenjaHint > (float)0.99 * UKUPNO_VREME_PUNJENJA_HINT)
        {
            trenutnoVremePunjenjaHint = UKUPNO_VREME_PUNJENJA_HINT;
        }
        buttonZaHint.image.fillAmount = trenutnoVremePunjenjaHint / UKUPNO_VREME_PUNJENJA_HINT;
    }

    /// <summary>
    /// Advances the running hint by one frame. The target is recomputed every frame from the live
    /// positions, so the stars follow an item or the portal while the scene moves. Each of the
    /// eight stars passes through phase 1 (flight), phase 2 (orbit) and phase 3 (orbit while
    /// fading).
    /// </summary>
    public void AnimirajHint()
    {
        if (hintUToku)
        {
            timeOfAnimationHintTotal += Time.deltaTime;
            // 100 is the sentinel for the portal to the hidden background. Indexes 30 and above
            // are items inside that background, whose stored positions are relative and need its
            // offset added.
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
            // Stars are staggered: star i waits i * KASNJENJE_ZVEZDICE seconds of its phase-1
            // clock before it appears and moves.
            for (int i = 0; i < 8; i++)
            {
                if (animacija1HintUToku[i])
                {
                    if (timeOfAnimationHint1[i] >= (i * KASNJENJE_ZVEZDICE))
                    {
                        // Progress is the time elapsed after the delay divided by 2, so the flight
                        // takes 2 s from start to target. Both x and y get a sine wobble of
                        // amplitude 50 * vrednostZumiranja, whose argument grows to about 18.85
                        // over the flight. The y target is aimed 50 units below the real one.
                        trenutnaPozicijaXZvezdiceZaHint[i] = pocetnaPozicijaXHint + (krajnjaPozicijaXHint - pocetnaPozicijaXHint) * ((timeOfAnimationHint1[i] - i * KASNJENJE_ZVEZDICE) / 2f)
                            + vrednostZumiranja * 50f * Mathf.Sin(18.849552f * (timeOfAnimationHint1[i] - i * KASNJENJE_ZVEZDICE) / 2f);
                        trenutnaPozicijaYZvezdiceZaHint[i] = pocetnaPozicijaYHint + ((krajnjaPozicijaYHint - pocetnaPozicijaYHint) - 50f) * ((timeOfAnimationHint1[i] - i * KASNJENJE_ZVEZDICE) / 2f)
                             + vrednostZumiranja * 50f * Mathf.Sin(18.849552f * (timeOfAnimationHint1[i] - i * KASNJENJE_ZVEZDICE) / 2f);
                        // The alpha pulses between 70 % and 100 % of the star's base alpha through
                        // 0.7 + 0.3 * |cos|.
                        float alpha = alphaZvezdiceZaHint[i] * (0.7f + 0.3f * Mathf.Abs(Mathf.Cos(5 * timeOfAnimationHint1[i] + i * KASNJENJE_ZVEZDICE)));
                        zvezdicaZaHint[i].SetActive(true);
                        zvezdicaZaHint[i].transform.localPosition = new Vector3(trenutnaPozicijaXZvezdiceZaHint[i], trenutnaPozicijaYZvezdiceZaHint[i], 0);
                        zvezdicaZaHint[i].transform.localScale = new Vector3(vrednostZumiranja * sizeZvezdiceZaHint[i], vrednostZumiranja * sizeZvezdiceZaHint[i], 0);
                        // Rotation uses the shared total hint time, so all stars turn together at
                        // BRZINA_OKRETANJA_ZVEZDICE degrees per second.
                        zvezdicaZaHint[i].transform.localEulerAngles = new Vector3(0, 0, -BRZINA_OKRETANJA_ZVEZDICE * timeOfAnimationHintTotal);
                        zvezdicaZaHint[i].GetComponent<Renderer>().material.color = new Color(1, 1, 1, alpha);

                        zvezdicaZaHintSkriveneLokacije[i].SetActive(true);
                        // The hidden-location copy is shifted by
                        // POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU in x and by minus
                        // KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE in y, and is scaled with that
                        // view's zoom, so the hint appears in both views.
                        zvezdicaZaHintSkriveneLokacije[i].transform.localPosition = new Vector3(trenutnaPozicijaXZvezdiceZaHint[i] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, trenutnaPozicijaYZvezdiceZaHint[i] - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0);
                        zvezdicaZaHintSkriveneLokacije[i].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija * sizeZvezdiceZaHint[i], vrednostZumiranjaSkrivenaLokacija * sizeZvezdiceZaHint[i], 0);
                        zvezdicaZaHintSkriveneLokacije[i].transform.localEulerAngles = new Vector3(0, 0, -BRZINA_OKRETANJA_ZVEZDICE * timeOfAnimationHintTotal);
                        zvezdicaZaHintSkriveneLokacije[i].GetComponent<Renderer>().material.color = new Color(1, 1, 1, alpha);
                    }
                    timeOfAnimationHint1[i] += Time.deltaTime;
                    // When the flight ends, the overshoot past 2 + i * KASNJENJE_ZVEZDICE carries
                    // into the phase-2 clock so no frame time is lost. For example, with a delay
                    // of 0.1 s, star 3 switching at 2.32 s starts phase 2 at 0.02 s.
                    if (timeOfAnimationHint1[i] > 2f + i * KASNJENJE_ZVEZDICE)
                    {
                        animacija1HintUToku[i] = false;
                        animacija2HintUToku[i] = true;
                        timeOfAnimationHint2[i] = timeOfAnimationHint1[i] - 2f - i * KASNJENJE_ZVEZDICE;
                        timeOfAnimationHint1[i] = 0;
                    }
                    // After a switch the phase-1 clock is 0, so this test fails and phase 1 stays
                    // off; for a star still in flight it just keeps the flag set.
                    if ((timeOfAnimationHint1[i] > i * KASNJENJE_ZVEZDICE) && (timeOfAnimationHint1[i] <= 2f + i * KASNJENJE_ZVEZDICE))
                    {
                        animacija1HintUToku[i] = true;
                    }
                }
                else if (animacija2HintUToku[i])
                {
                    // Phase 2 circles the target at radius 50 * vrednostZumiranja, with an angle
                    // of 2 * t / VREME_OKRETANJA_ZVEZDICE_HINT2 radians. It lasts 5 s of the
                    // phase-2 clock.
                    trenutnaPozicijaXZvezdiceZaHint[i] = krajnjaPozicijaXHint - vrednostZumiranja * 50f * Mathf.Sin(2 * timeOfAnimationHint2[i] / VREME_OKRETANJA_ZVEZDICE_HINT2);
                    trenutnaPozicijaYZvezdiceZaHint[i] = krajnjaPozicijaYHint - vrednostZumiranja * 50f * Mathf.Cos(2 * timeOfAnimationHint2[i] / VREME_OKRETANJA_ZVEZDICE_HINT2);
                    float alpha = alphaZvezdiceZaHint[i] * (0.7f + 0.3f * Mathf.Abs(Mathf.Cos(5 * timeOfAnimationHint1[i] + i * KASNJENJE_ZVEZDICE)));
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

                    timeOfAnimationHint2[i] += Time.deltaTime;
                    if (timeOfAnimationHint2[i] > 5f)
                    {
                        animacija2HintUToku[i] = false;
                        animacija3HintUToku[i] = true;
                        // The phase-3 clock inherits the phase-2 time, so it starts just above 5
                        // and the fade below is measured from 5.
                        timeOfAnimationHint3[i] = timeOfAnimationHint2[i];
                        timeOfAnimationHint2[i] = 0;
                    }
                }
                else if (animacija3HintUToku[i])
                {
                    trenutnaPozicijaXZvezdiceZaHint[i] = krajnjaPozicijaXHint - vrednostZumiranja * 50f * Mathf.Sin(2 * timeOfAnimationHint3[i] / VREME_OKRETANJA_ZVEZDICE_HINT2);
                    trenutnaPozicijaYZvezdiceZaHint[i] = krajnjaPozicijaYHint - vrednostZumiranja * 50f * Mathf.Cos(2 * timeOfAnimationHint3[i] / VREME_OKRETANJA_ZVEZDICE_HINT2);
                    // Alpha drops by 0.5 per second from the base alpha. With a base of 1 it is
                    // 0.5 at 6 s and 0 at 7 s, where the star is switched off; smaller bases reach
                    // 0 sooner and are held at 0.
                    float alpha = alphaZvezdiceZaHint[i] - ((timeOfAnimationHint3[i] - 5f) / 2);
                    if (alpha <= 0)
                    {
                        alpha = 0;
                    }
                    zvezdicaZaHint[i].transform.localPosition = new Vector3(trenutnaPozicijaXZvezdiceZaHint[i], trenutnaPozicijaYZvezdiceZaHint[i], 0);
                    zvezdicaZaHint[i].transform.localScale = new Vector3(vrednostZumiranja * sizeZvezdiceZaHint[i], vrednostZumiranja * sizeZvezdiceZaHint[i], 0);
                    zvezdicaZaHint[i].transform.localEulerAngles = new Vector3(0, 0, -BRZINA_OKRETANJA_ZVEZDICE * timeOfAnimationHintTotal);
                    zvezdicaZaHint[i].GetComponent<Renderer>().material.color = new Color(1, 1, 1, alpha);

                    zvezdicaZaHintSkriveneLokacije[i].transform.localPosition = new Vector3(trenutnaPozicijaXZvezdiceZaHint[i] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, trenutnaPozicijaYZvezdiceZaHint[i] - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0);
                    zvezdicaZaHintSkriveneLokacije[i].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija * sizeZvezdiceZaHint[i], vrednostZumiranjaSkrivenaLokacija * sizeZvezdiceZaHint[i], 0);
                    zvezdicaZaHintSkriveneLokacije[i].transform.localEulerAngles = new Vector3(0, 0, -BRZINA_OKRETANJA_ZVEZDICE * timeOfAnimationHintTotal);
                    zvezdicaZaHintSkriveneLokacije[i].GetComponent<Renderer>().material.color = new Color(1, 1, 1, alpha);
                    
                    timeOfAnimationHint3[i] += Time.deltaTime;
                    // Only star 7 clears hintUToku. When KASNJENJE_ZVEZDICE is positive, star 7
                    // carries the largest start delay and every phase has a fixed length, so it
                    // finishes last; earlier stars just drop their phase-3 flag.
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
    /// Reports whether any of the six sought-item slots is filled, with 999 marking an empty slot.
    /// PostaviPocenteVrednostiZaHint uses it to decide whether to prepare a hint at all.
    /// </summary>
    public bool DaLiPostojiHintUProstoriji()
    {
        bool daLiPostojiHint = false;
        int brojH = 0;
        for (int i = 0; i < 6; i++)
        {
            if (nizIndexaDaLiSeTraziDatiPredmet[i] != 999)
            {
                brojH++;
            }
        }
        if (brojH > 0)
        {
            daLiPostojiHint = true;
        }
        return daLiPostojiHint;
    }

    /// <summary>
    /// Same scan, but it counts only filled slots holding index 30 or more, the items placed in the
    /// hidden background.
    /// </summary>
    public bool DaLiPostojiSkriveniPredmetUSkrivenojPozadini()
    {
        bool daLiPostojiSkriveniPredmet = false;
        int brojH = 0;
        for (int i = 0; i < 6; i++)
        {
            if ((nizIndexaDaLiSeTraziDatiPredmet[i] >= 30) && (nizIndexaDaLiSeTraziDatiPredmet[i] != 999))
            {
                brojH++;
            }
        }
        if (brojH > 0)
        {
            daLiPostojiSkriveniPredmet = true;
        }
        return daLiPostojiSkriveniPredmet;
    }

    /// <summary>
    /// Prepares a hint: it picks a target, puts all eight stars into phase 1 at (-923, -486) and
    /// clears their clocks. hintUToku is left as it is, so AnimirajHint animates only while that
    /// flag is true. A brojPozadine of 0 means the main view; any other value means the hidden
    /// background.
    /// </summary>
    public void PostaviPocenteVrednostiZaHint(int brojPozadine)
    {
        if (DaLiPostojiHintUProstoriji())
        {
            for (int i = 0; i < 8; i++)
            {
                if (i == 0) { animacija1HintUToku[i] = true; }
                else { animacija1HintUToku[i] = true; }
                animacija2HintUToku[i] = false;
                animacija3HintUToku[i] = false;
            }
            pocetnaPozicijaXHint = -923;
            pocetnaPozicijaYHint = -486;
            if (brojPozadine == 0)
            {
                int idBrojH = 0;
                int idBrojI = 0;
                // Holds the picked indexes, so UKUPAN_BROJ_PREDMETA_KOJI_SE_TRAZE must be at least
                // the number of filled slots, up to six.
                int[] nizIndexaIHintaI = new int[UKUPAN_BROJ_PREDMETA_KOJI_SE_TRAZE];
                for (int i = 0; i < 6; i++)
                {
                    if (nizIndexaDaLiSeTraziDatiPredmet[i] != 999)
                    {
                        nizIndexaIHintaI[idBrojI] = nizIndexaDaLiSeTraziDatiPredmet[i];
                        idBrojI++;
                        idBrojH++;
                    }
                }
                // Random.Range with int bounds excludes the upper one, so with three filled slots
                // it returns 0, 1 or 2. The outer check guarantees at least one filled slot here.
                int nasumicniBroj = Random.Range(0, idBrojH);
                // An index of 30 or more sends the hint to the portal instead of the item, and the
                // target is stored as the sentinel 100.
                if (nizIndexaIHintaI[nasumicniBroj] < 30)
                {
                    krajnjaPozicijaXHint = aktuelnaPozicijaXPredmeta[nizIndexaIHintaI[nasumicniBroj]];
                    krajnjaPozicijaYHint = aktuelnaPozicijaYPredmeta[nizIndexaIHintaI[nasumicniBroj]];
                    redniBrojPredmetaNaKojiPokazujeHint = nizIndexaIHintaI[nasumicniBroj];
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
                int idBrojH = 0;
                int idBrojI = 0;
                int[] nizIndexaIHintaI = new int[UKUPAN_BROJ_PREDMETA_KOJI_SE_TRAZE];
                // Only hidden-background items qualify here, and their relative positions get the
                // background offset added. With none present the count is 0, Random.Range(0, 0)
                // returns 0, and the pick is the array's default entry 0.
                for (int i = 0; i < 6; i++)
                {
                    if ((nizIndexaDaLiSeTraziDatiPredmet[i] >= 30) && (nizIndexaDaLiSeTraziDatiPredmet[i] != 999))
                    {
                        nizIndexaIHintaI[idBrojI] = nizIndexaDaLiSeTraziDatiPredmet[i];
                        idBrojI++;
                        idBrojH++;
                    }
                }
                int nasumicniBroj = Random.Range(0, idBrojH);
                krajnjaPozicijaXHint = aktuelnaPozicijaXSkrivenePozadine + aktuelnaPozicijaXPredmeta[nizIndexaIHintaI[nasumicniBroj]];
                krajnjaPozicijaYHint = aktuelnaPozicijaYSkrivenePozadine + aktuelnaPozicijaYPredmeta[nizIndexaIHintaI[nasumicniBroj]];
                redniBrojPredmetaNaKojiPokazujeHint = nizIndexaIHintaI[nasumicniBroj];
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
            // Resetting the charge empties the hint button, so PuniHint starts refilling from
            // zero.
            trenutnoVremePunjenjaHint = 0;

            zvezdicaZaHint[0].SetActive(true);
            zvezdicaZaHintSkriveneLokacije[0].SetActive(true);
            for (int i = 0; i < 8; i++)
            {
                zvezdicaZaHint[i].SetActive(true);
                // Sorting order 100 - i draws star 0 above star 1, and so on down to star 7 at 93.
                zvezdicaZaHint[i].GetComponent<Renderer>().sortingOrder = 100 - i;
                zvezdicaZaHintSkriveneLokacije[i].SetActive(true);
                zvezdicaZaHintSkriveneLokacije[i].GetComponent<Renderer>().sortingOrder = 100 - i;
            }
        }
        else
        {
            // With nothing left to find, all phases are stopped and clocks cleared; the star
            // objects keep their current visibility.
            for (int i = 0; i < 8; i++)
            {
                if (i == 0) { animacija1HintUToku[i] = false; }
                else { animacija1HintUToku[i] = false; }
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
    /// Aborts a hint at any phase. Flags and clocks go to zero, and the target becomes -100, which
    /// is neither an item index nor the portal's 100. Each star pair is parked at the start point
    /// with its base alpha restored and then hidden, so a fade in progress does not carry into the
    /// next hint. The hint charge is not touched.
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
    /// Returns true when no slot among the 40 is both sought (1) and not yet found (0); with
    /// nothing sought it also returns true. Every slot is scanned, since the loop does not stop
    /// early.
    /// </summary>
    public bool LevelCompleted()
    {
     bool levelJeZavrsen = true;
     for (int i = 0; i < 40; i++)
     {
         if ((currentPlayerDaLiSeTraziDatiPredmet[i] == 1) && (currentPlayerDaLiJeNadjenDatiPredmet[i] == 0))
         {
             levelJeZavrsen = false;
         }
     }
     return levelJeZavrsen;
    }
}
