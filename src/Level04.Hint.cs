/*
 * Resets and drives the per-frame animations of the Level04 scene: score pulsing, the countdown
 * clock, hint recharging and the eight-star hint. A hint starts with
 * PostaviPocenteVrednostiZaHint, which picks a target and resets the stars. AnimirajHint then runs
 * each frame while hintUToku is true, moving every star through three timed phases until the last
 * star finishes. NasilnoOkoncajHint aborts a running hint at any moment. The methods share
 * nizIndexaDaLiSeTraziDatiPredmet, where 999 marks an empty slot and an index of 30 or more marks
 * an item that lives in the hidden background.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class Level04 : MonoBehaviour
{

    /// <summary>
    /// Puts every found-item, point, star-point, animal, ship and score animation back to its idle
    /// state: the running flags become false, the timers become 0 and each object returns to its
    /// resting scale. Items, hearts, anchors and point labels rest at vrednostZumiranja. Their
    /// hidden-location copies rest at vrednostZumiranjaSkrivenaLokacija. Animals and the ship rest
    /// at scale 0, so they stay invisible until animated again.
    /// </summary>
    public void NasilnoPrekinutaAnimacijaNadjenogPredmetaPoenaZvezdicaPoenScorePostaviPocetneVrednosti(bool cheatOn)
    {
        // Clearing the master flag first stops the found-item animation from resuming before the
        // per-slot state below is cleared.
        animiranjeNadjenogPredmeta = false;

        //PREDMETI
        for (int i = 0; i < 40; i++)
        {
            // Each of the 40 item slots has three animation phases, and every phase needs its
            // flag, its timer and the first phase's alpha cleared together.
            animacija0UToku[i] = false;
            animacija1UToku[i] = false;
            animacija2UToku[i] = false;

            timeOfAnimation0[i] = 0;
            timeOfAnimation1[i] = 0;
            timeOfAnimation2[i] = 0;

            alphaAnimation0[i] = 0;

            // Both the partial and the whole sprite of the item go back to the current zoom, so
            // they line up again.
            predmeti[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);

            predmetiCeli[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
        }
        //SRCA
        for (int i = 0; i < 3; i++)
        {
            animacija0SrceUToku[i] = false;
            animacija1SrceUToku[i] = false;
            animacija2SrceUToku[i] = false;

            timeOfAnimation0Srce[i] = 0;
            timeOfAnimation1Srce[i] = 0;
            timeOfAnimation2Srce[i] = 0;

            alphaAnimation0Srce[i] = 0;

            // Hearts use the same three-phase layout as items, over 3 slots.
            srce[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);

            srceCelo[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
        }
        //SIDRA
        for (int i = 0; i < 3; i++)
        {
            animacija0SidraUToku[i] = false;
            animacija1SidraUToku[i] = false;
            animacija2SidraUToku[i] = false;

            timeOfAnimation0Sidra[i] = 0;
            timeOfAnimation1Sidra[i] = 0;
            timeOfAnimation2Sidra[i] = 0;

            alphaAnimation0Sidra[i] = 0;

            // Anchors mirror hearts: 3 slots, three phases, and the same resting scale.
            sidro[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);

            sidroCelo[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
        }
        //ZIVOTINJE
        for (int i = 0; i < 9; i++)
        {
            // Animal phases are numbered 1 to 3, not 0 to 2 as on items, and animals have no alpha
            // array.
            animacija1ZivotinjaUToku[i] = false;
            animacija2ZivotinjaUToku[i] = false;
            animacija3ZivotinjaUToku[i] = false;

            timeOfAnimation1Zivotinja[i] = 0;
            timeOfAnimation2Zivotinja[i] = 0;
            timeOfAnimation3Zivotinja[i] = 0;

            // A zero scale hides the animal instead of deactivating it, so the object stays
            // active.
            zivotinje[i].transform.localScale = new Vector3(0, 0, 1);
        }
        //BRODOVI
        animacija1BrodovaUToku = false;
        // The ships share a single set of phase flags and timers instead of one per ship.
        animacija2BrodovaUToku = false;
        animacija3BrodovaUToku = false;

        timeOfAnimation1Brodova = 0;
        timeOfAnimation2Brodova = 0;
        timeOfAnimation3Brodova = 0;

        // tekucePojavljivanjeNivoa is 1-based here: an appearance value of 1 hides brodovi[0].
        brodovi[tekucePojavljivanjeNivoa - 1].transform.localScale = new Vector3(0, 0, 1);

        //POENI
        animiranjePoena = false;
        // Point labels are reactivated and rescaled, so a label hidden mid-animation shows again
        // at resting size.
        for (int i = 0; i < 40; i++)
        {
            animacijaUTokuPoeni[i] = false;

            timeOfAnimationPoeni[i] = 0;

            prikazPoena[i].SetActive(true);
            prikazPoena[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
            prikazPoenaSkrivenaLokacija[i].SetActive(true);
            // The hidden-location copy of each label uses its own zoom value, because it is drawn
            // in the hidden-background view.
            prikazPoenaSkrivenaLokacija[i].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1);
        }
        //POENI SRCE
        for (int i = 0; i < 3; i++)
        {
            animacijaUTokuPoeniSrce[i] = false;

            timeOfAnimationPoeniSrce[i] = 0;

            prikazPoenaSrce[i].SetActive(true);
            prikazPoenaSrce[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
        }
        //POENI SIDRO
        for (int i = 0; i < 3; i++)
        {
            animacijaUTokuPoeniSidro[i] = false;

            timeOfAnimationPoeniSidro[i] = 0;

            prikazPoenaSidro[i].SetActive(true);
            prikazPoenaSidro[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
        }

        //ZVEZDICA POEN

        animiranjeZvezdicaPoen = false;
        // The star-point pool holds 4000 entries, and every one of them is reactivated and
        // rescaled on each reset.
        for (int i = 0; i < 4000; i++)
        {

            timeOfAnimationZvezdicaPoen[i] = 0;

            animacijaUTokuZvezdicaPoen[i] = false;

            prikazZvezdicaPoen[i].SetActive(true);
            prikazZvezdicaPoen[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);

            prikazZvezdicaPoenSkrivenaLokacija[i].SetActive(true);
            prikazZvezdicaPoenSkrivenaLokacija[i].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1);
        }
        //ZVEZDICA POEN SRCE
        for (int i = 0; i < MAX_BROJ_ZVEZDICA_IZ_SCORE_LEVEL_COMPLETED; i++)
        {

            // The heart and anchor star pools hold MAX_BROJ_ZVEZDICA_IZ_SCORE_LEVEL_COMPLETED
            // entries instead of 4000.
            timeOfAnimationZvezdicaPoenSrce[i] = 0;

            animacijaUTokuZvezdicaPoenSrce[i] = false;

            prikazZvezdicaPoenSrce[i].SetActive(true);
            prikazZvezdicaPoenSrce[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
        }
        //ZVEZDICA POEN SIDRO
        for (int i = 0; i < MAX_BROJ_ZVEZDICA_IZ_SCORE_LEVEL_COMPLETED; i++)
        {

            timeOfAnimationZvezdicaPoenSidro[i] = 0;

            animacijaUTokuZvezdicaPoenSidro[i] = false;

            prikazZvezdicaPoenSidro[i].SetActive(true);
            prikazZvezdicaPoenSidro[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
        }

        //ZVEZDICE DA SKACU SIRUM BUDUCI PREDMET
        for (int i = 0; i < 40; i++)
        {

            // These per-item timers and counters control how stars are released around an item,
            // one after another; zeroing them restarts the sequence from the first star.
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

        //SCORE
        animiranjeScore = false;

        // 40 is the resting font size that AnimirajScore also falls back to when its pulse ends.
        timeOfAnimationScore = 0;

        for (int i = 0; i < 40; i++)
        {
            animacijaUTokuPoeni[i] = false;

            timeOfAnimationPoeni[i] = 0;

            textScore.fontSize = 40;
        }
    }

    /// <summary>
    /// Starts a score pulse from time 0. Calling it during a running pulse restarts that pulse
    /// rather than stacking a second one.
    /// </summary>
    public void PostaviParametreZaPocetakAnimacijeScore()
    {
        animiranjeScore = true;

        timeOfAnimationScore = 0;
    }

    /// <summary>
    /// Per-frame score pulse. The font grows along a half sine wave over 0.5 s and then snaps back
    /// to 40.
    /// </summary>
    public void AnimirajScore()
    {
        if (animiranjeScore)
        {
            timeOfAnimationScore += Time.deltaTime;

            // Once more than 0.5 s has passed, the pulse ends and the exact base size is restored,
            // so no rounding remainder is left behind.
            if (timeOfAnimationScore > 0.5f)
            {
                timeOfAnimationScore = 0;
                animiranjeScore = false;
                textScore.fontSize = 40;
            }
            else
            {
                // At t = 0.25 the sine argument is 3.14 * 0.5 ≈ 1.57, giving a factor of about 1.5
                // and a font size of 60. At t = 0 and t = 0.5 the factor is about 1, giving 40.
                float uvecanjeScore = (1 + 0.5f * Mathf.Sin(3.14f * timeOfAnimationScore / 0.5f));

                textScore.fontSize = (int)(uvecanjeScore * 40);
            }
        }
    }

    /// <summary>
    /// Per-frame countdown. In relaxed mode (value 1) it only shows stringRELAXED and time is never
    /// reduced. Once LevelCompleted returns true, the clock freezes and the text keeps its last
    /// value.
    /// </summary>
    public void SmanjujVreme()
    {
        if (currentPlayerTimedRelaxedMode == 1)
        {
            textTime.text = stringRELAXED;
        }
        else if (LevelCompleted() == false)
        {
            // The float keeps fractions of a second between frames, and the int copy is what gets
            // displayed.
            currentPlayerFloatPreostaloVreme -= Time.deltaTime;

            currentPlayerPreostaloVreme = (int)currentPlayerFloatPreostaloVreme;

            // Example: 125.7 s is truncated to 125, giving 2 minutes and 5 seconds. These split
            // into the digits 0, 2, 0, 5, so the text ends in "02:05".
            int tekucaMinutaVreme = currentPlayerPreostaloVreme / 60;
            int tekucaSekundaVreme = currentPlayerPreostaloVreme % 60;

            int tekucaCifraJedinicaVreme = tekucaSekundaVreme % 10;
            int tekucaCifraDesetica = tekucaSekundaVreme / 10;

            int tekucaCifraJedinicaVremeMinuta = tekucaMinutaVreme % 10;
            int tekucaCifraDeseticaVremeMinuta = tekucaMinutaVreme / 10;

            // Each digit is converted on its own, so minutes and seconds always show two digits
            // behind the stringTimeDveTacke prefix.
            textTime.text = stringTimeDveTacke + System.Convert.ToString(tekucaCifraDeseticaVremeMinuta) + System.Convert.ToString(tekucaCifraJedinicaVremeMinuta) + ":" + System.Convert.ToString(tekucaCifraDesetica) + System.Convert.ToString(tekucaCifraJedinicaVreme);
        }
    }

    /// <summary>
    /// Per-frame hint recharge. The button's radial fill tracks trenutnoVremePunjenjaHint /
    /// UKUPNO_VREME_PUNJENJA_HINT, and hintHint shows only once the charge is full.
    /// </summary>
    public void PuniHint()
    {
        trenutnoVremePunjenjaHint += Time.deltaTime;
        // Visibility is decided before the snap below. If the total is 10 and the charge reaches
        // 9.95, the charge is snapped to 10 but hintHint stays hidden until the next frame, when
        // the charge reaches at least 10.
        if (trenutnoVremePunjenjaHint < UKUPNO_VREME_PUNJENJA_HINT)
        {
            hintHint.SetActive(false);
        }
        else
        {
            hintHint.SetActive(true);
        }

        // Past 99% the charge is clamped to the total. This stops it from growing without bound
        // and keeps the fill at exactly 1.
        if (trenutnoVremePunjenjaHint > 0.99f * UKUPNO_VREME_PUNJENJA_HINT)
        {
            trenutnoVremePunjenjaHint = UKUPNO_VREME_PUNJENJA_HINT;
        }

        buttonZaHint.image.fillAmount = trenutnoVremePunjenjaHint / UKUPNO_VREME_PUNJENJA_HINT;
    }

    /// <summary>
    /// Moves the eight hint stars each frame while hintUToku is set. Star i waits i *
    /// KASNJENJE_ZVEZDICE, then flies to the target for 2 s, circles it until its phase time passes
    /// 5, and fades until 7. Each star is drawn twice, once in the main view and once, offset, in
    /// the hidden-location view.
    /// </summary>
    public void AnimirajHint()
    {
        if (hintUToku)
        {
            // The total time drives only the spin angle that all stars share.
            timeOfAnimationHintTotal += Time.deltaTime;

            // The target is worked out again every frame, so the stars follow an item or a
            // background that moves. The value 100 means the portal to the hidden background, not
            // an item.
            if (redniBrojPredmetaNaKojiPokazujeHint != 100)
            {
                // Item positions for indices of 30 or more are relative to the hidden background,
                // so that background's current offset is added to them.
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
                // Phase 1 is the flight. Its local time u = timeOfAnimationHint1 - i *
                // KASNJENJE_ZVEZDICE moves the star along a straight line by u/2, from 0 at the
                // start to 1 after 2 s.
                if (animacija1HintUToku[i])
                {
                    // Until its delay has passed, a star is not moved or shown, but its timer
                    // still advances below.
                    if (timeOfAnimationHint1[i] >= i * KASNJENJE_ZVEZDICE)
                    {
                        // A sine wobble of amplitude 50 * vrednostZumiranja is added to both axes
                        // with the same phase. The Y end point is 50 below the target, which
                        // matches where the phase 2 circle starts when vrednostZumiranja is 1.
                        trenutnaPozicijaXZvezdiceZaHint[i] = pocetnaPozicijaXHint + (krajnjaPozicijaXHint - pocetnaPozicijaXHint) * ((timeOfAnimationHint1[i] - i * KASNJENJE_ZVEZDICE) / 2) + vrednostZumiranja * 50 * Mathf.Sin(18.849552f * (timeOfAnimationHint1[i] - i * KASNJENJE_ZVEZDICE) / 2);
                        trenutnaPozicijaYZvezdiceZaHint[i] = pocetnaPozicijaYHint + (krajnjaPozicijaYHint - pocetnaPozicijaYHint - 50) * ((timeOfAnimationHint1[i] - i * KASNJENJE_ZVEZDICE) / 2) + vrednostZumiranja * 50 * Mathf.Sin(18.849552f * (timeOfAnimationHint1[i] - i * KASNJENJE_ZVEZDICE) / 2);

                        // Alpha flickers between 70% and 100% of the star's base alpha, with a
                        // phase shifted per star.
                        var alphaZvezdica = alphaZvezdiceZaHint[i] * (0.7f + Mathf.Abs(0.3f * Mathf.Cos(5 * timeOfAnimationHint1[i] + i * KASNJENJE_ZVEZDICE)));

                        zvezdicaZaHint[i].SetActive(true);
                        zvezdicaZaHint[i].transform.localPosition = new Vector3(trenutnaPozicijaXZvezdiceZaHint[i], trenutnaPozicijaYZvezdiceZaHint[i], 0);
                        zvezdicaZaHint[i].transform.localScale = new Vector3(vrednostZumiranja * sizeZvezdiceZaHint[i], vrednostZumiranja * sizeZvezdiceZaHint[i], 0);
                        zvezdicaZaHint[i].transform.localEulerAngles = new Vector3(0, 0, -BRZINA_OKRETANJA_ZVEZDICE * timeOfAnimationHintTotal);
                        zvezdicaZaHint[i].GetComponent<Renderer>().material.color = new Color(1, 1, 1, alphaZvezdica);

                        zvezdicaZaHintSkriveneLokacije[i].SetActive(true);
                        // The hidden-location copy takes the same position, shifted by the hidden
                        // camera's X and the hidden background's final Y, so it appears at the
                        // matching place in that view.
                        zvezdicaZaHintSkriveneLokacije[i].transform.localPosition = new Vector3(trenutnaPozicijaXZvezdiceZaHint[i] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, trenutnaPozicijaYZvezdiceZaHint[i] - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0);
                        zvezdicaZaHintSkriveneLokacije[i].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija * sizeZvezdiceZaHint[i], vrednostZumiranjaSkrivenaLokacija * sizeZvezdiceZaHint[i], 0);
                        zvezdicaZaHintSkriveneLokacije[i].transform.localEulerAngles = new Vector3(0, 0, -BRZINA_OKRETANJA_ZVEZDICE * timeOfAnimationHintTotal);
                        zvezdicaZaHintSkriveneLokacije[i].GetComponent<Renderer>().material.color = new Color(1, 1, 1, alphaZvezdica);
                    }

                    // The timer advances after drawing, so the first drawn frame of a phase uses
                    // the time reached at the end of the previous frame.
                    timeOfAnimationHint1[i] += Time.deltaTime;

                    // Any time beyond the 2 s flight is carried into phase 2. For example, a phase
                    // 1 time of 2.03 + i * KASNJENJE_ZVEZDICE starts phase 2 at 0.03.
                    if (timeOfAnimationHint1[i] > 2f + i * KASNJENJE_ZVEZDICE)
                    {
                        animacija1HintUToku[i] = false;
                        animacija2HintUToku[i] = true;
                        timeOfAnimationHint2[i] = timeOfAnimationHint1[i] - 2f - i * KASNJENJE_ZVEZDICE;
                        timeOfAnimationHint1[i] = 0;
                    }

                    if (timeOfAnimationHint1[i] > i * KASNJENJE_ZVEZDICE && timeOfAnimationHint1[i] <= 2f + i * KASNJENJE_ZVEZDICE)
                    {
                        animacija1HintUToku[i] = true;
                    }
                }
                else if (animacija2HintUToku[i])
                {
                    // Phase 2 circles the target at radius 50 * vrednostZumiranja. At time 0 the
                    // star sits directly below the target, where the flight ended.
                    trenutnaPozicijaXZvezdiceZaHint[i] = krajnjaPozicijaXHint - vrednostZumiranja * 50 * Mathf.Sin(2 * timeOfAnimationHint2[i] / VREME_OKRETANJA_ZVEZDICE_HINT2);
                    trenutnaPozicijaYZvezdiceZaHint[i] = krajnjaPozicijaYHint - vrednostZumiranja * 50 * Mathf.Cos(2 * timeOfAnimationHint2[i] / VREME_OKRETANJA_ZVEZDICE_HINT2);

                    var alphaZvezdica = alphaZvezdiceZaHint[i] * (0.7f + Mathf.Abs(0.3f * Mathf.Cos(5 * timeOfAnimationHint1[i] + i * KASNJENJE_ZVEZDICE)));

                    zvezdicaZaHint[i].SetActive(true);
                    zvezdicaZaHint[i].transform.localPosition = new Vector3(trenutnaPozicijaXZvezdiceZaHint[i], trenutnaPozicijaYZvezdiceZaHint[i], 0);
                    zvezdicaZaHint[i].transform.localScale = new Vector3(vrednostZumiranja * sizeZvezdiceZaHint[i], vrednostZumiranja * sizeZvezdiceZaHint[i], 0);
                    zvezdicaZaHint[i].transform.localEulerAngles = new Vector3(0, 0, -BRZINA_OKRETANJA_ZVEZDICE * timeOfAnimationHintTotal);
                    zvezdicaZaHint[i].GetComponent<Renderer>().material.color = new Color(1, 1, 1, alphaZvezdica);

                    zvezdicaZaHintSkriveneLokacije[i].SetActive(true);
                    zvezdicaZaHintSkriveneLokacije[i].transform.localPosition = new Vector3(trenutnaPozicijaXZvezdiceZaHint[i] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, trenutnaPozicijaYZvezdiceZaHint[i] - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0);
                    zvezdicaZaHintSkriveneLokacije[i].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija * sizeZvezdiceZaHint[i], vrednostZumiranjaSkrivenaLokacija * sizeZvezdiceZaHint[i], 0);
                    zvezdicaZaHintSkriveneLokacije[i].transform.localEulerAngles = new Vector3(0, 0, -BRZINA_OKRETANJA_ZVEZDICE * timeOfAnimationHintTotal);
                    zvezdicaZaHintSkriveneLokacije[i].GetComponent<Renderer>().material.color = new Color(1, 1, 1, alphaZvezdica);

                    timeOfAnimationHint2[i] += Time.deltaTime;

                    // After 5 s of circling, the same time value continues into phase 3, so the
                    // circle carries on without a jump.
                    if (timeOfAnimationHint2[i] > 5f)
                    {
                        animacija2HintUToku[i] = false;
                        animacija3HintUToku[i] = true;
                        timeOfAnimationHint3[i] = timeOfAnimationHint2[i];
                        timeOfAnimationHint2[i] = 0;
                    }
                }
                else if (animacija3HintUToku[i])
                {
                    trenutnaPozicijaXZvezdiceZaHint[i] = krajnjaPozicijaXHint - vrednostZumiranja * 50 * Mathf.Sin(2 * timeOfAnimationHint3[i] / VREME_OKRETANJA_ZVEZDICE_HINT2);
                    trenutnaPozicijaYZvezdiceZaHint[i] = krajnjaPozicijaYHint - vrednostZumiranja * 50 * Mathf.Cos(2 * timeOfAnimationHint3[i] / VREME_OKRETANJA_ZVEZDICE_HINT2);

                    // Alpha falls by 0.5 per second after time 5 and is floored at 0. With a base
                    // alpha of 1 it is 0.5 at time 6 and 0 at time 7.
                    float alphaZvezdica = alphaZvezdiceZaHint[i] - (timeOfAnimationHint3[i] - 5f) / 2;
                    if (alphaZvezdica <= 0)
                    {
                        alphaZvezdica = 0;
                    }

                    zvezdicaZaHint[i].transform.localPosition = new Vector3(trenutnaPozicijaXZvezdiceZaHint[i], trenutnaPozicijaYZvezdiceZaHint[i], 0);
                    zvezdicaZaHint[i].transform.localScale = new Vector3(vrednostZumiranja * sizeZvezdiceZaHint[i], vrednostZumiranja * sizeZvezdiceZaHint[i], 0);
                    zvezdicaZaHint[i].transform.localEulerAngles = new Vector3(0, 0, -BRZINA_OKRETANJA_ZVEZDICE * timeOfAnimationHintTotal);
                    zvezdicaZaHint[i].GetComponent<Renderer>().material.color = new Color(1, 1, 1, alphaZvezdica);

                    zvezdicaZaHintSkriveneLokacije[i].transform.localPosition = new Vector3(trenutnaPozicijaXZvezdiceZaHint[i] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, trenutnaPozicijaYZvezdiceZaHint[i] - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0);
                    zvezdicaZaHintSkriveneLokacije[i].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija * sizeZvezdiceZaHint[i], vrednostZumiranjaSkrivenaLokacija * sizeZvezdiceZaHint[i], 0);
                    zvezdicaZaHintSkriveneLokacije[i].transform.localEulerAngles = new Vector3(0, 0, -BRZINA_OKRETANJA_ZVEZDICE * timeOfAnimationHintTotal);
                    zvezdicaZaHintSkriveneLokacije[i].GetComponent<Renderer>().material.color = new Color(1, 1, 1, alphaZvezdica);

                    timeOfAnimationHint3[i] += Time.deltaTime;

                    // At time 7 both copies of the star are deactivated and its phase 3 flag is
                    // cleared.
                    if (timeOfAnimationHint3[i] >= 7f)
                    {
                        zvezdicaZaHint[i].SetActive(false);
                        zvezdicaZaHintSkriveneLokacije[i].SetActive(false);
                        // Only the last star, which starts latest, ends the whole hint. Stars 0 to
                        // 6 finishing earlier leave hintUToku set.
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
    /// Returns true when at least one of the six sought-item slots holds something other than the
    /// 999 empty marker.
    /// </summary>
    public bool DaLiPostojiHintUProstoriji()
    {
        bool ret = false;

        int brojacNeskrivenihPredmetaKojiSeTrazeUProstoriji = 0;

        for (int i = 0; i < 6; i++)
        {
            if (nizIndexaDaLiSeTraziDatiPredmet[i] != 999)
            {
                brojacNeskrivenihPredmetaKojiSeTrazeUProstoriji = brojacNeskrivenihPredmetaKojiSeTrazeUProstoriji + 1;
            }
        }
        if (brojacNeskrivenihPredmetaKojiSeTrazeUProstoriji > 0)
        {
            ret = true;
        }

        return ret;
    }

    /// <summary>
    /// Like DaLiPostojiHintUProstoriji, but counts only slots whose index is 30 or more, meaning
    /// items placed in the hidden background.
    /// </summary>
    public bool DaLiPostojiSkriveniPredmetUSkrivenojPozadini()
    {
        bool ret = false;

        int brojacSkrivenihPredmetaKojiSeTrazeUSkrivenojPozadini = 0;

        for (int i = 0; i < 6; i++)
        {
            if ((nizIndexaDaLiSeTraziDatiPredmet[i] >= 30) && (nizIndexaDaLiSeTraziDatiPredmet[i] != 999))
            {
                brojacSkrivenihPredmetaKojiSeTrazeUSkrivenojPozadini = brojacSkrivenihPredmetaKojiSeTrazeUSkrivenojPozadini + 1;
            }
        }
        if (brojacSkrivenihPredmetaKojiSeTrazeUSkrivenojPozadini > 0)
        {
            ret = true;
        }

        return ret;
    }

    /// <summary>
    /// Prepares a hint when any item is still sought. It picks a random sought item as the target,
    /// places all eight stars at the start corner, zeroes their timers and empties the recharge. If
    /// nothing is sought, it only idles the stars and zeroes the timers. hintUToku is not changed
    /// in either case.
    /// </summary>
    public void PostaviPocenteVrednostiZaHint(int brojPozadine)
    {
        // The comment on this line gives the meaning of the argument: 0 is the main room and 1 is
        // the hidden location. Any value other than 0 takes the hidden-location branch.
        int pozadina = brojPozadine; //0 - GLAVNA (UKUPAN BROJ PREDMETA)------ 1 - SKRIVENA (UKUPAN BROJ PREDMETA SKRIVENA LOKACIJA)

        // Every star is put into phase 1 at once. The per-star delay inside AnimirajHint is what
        // staggers them.
        if (DaLiPostojiHintUProstoriji() == true)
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

            // Both the start and the reset position use the same corner, (-923, -486).
            pocetnaPozicijaXHint = -923f;
            pocetnaPozicijaYHint = -486f;

            // In the main room any sought item can be picked, but an item from the hidden
            // background sends the stars to the portal instead.
            if (pozadina == 0)
            {
                int brojacNeskrivenihPredmetaKojiSeTrazeUProstoriji = 0;

                int brojacZaIspunjavanjeNizaRednibroviNeskrivenihPredmetaKojiSeTrazeUProstoriji = 0;

                // The candidate indices are packed to the front of this array. Only the first
                // count entries are meaningful.
                int[] nizRednibrojeviNeskrivenihPredmetaKojiSeTrazeUProstoriji = new int[UKUPAN_BROJ_PREDMETA_KOJI_SE_TRAZE];

                for (int i = 0; i < 6; i++)
                {
                    if (nizIndexaDaLiSeTraziDatiPredmet[i] != 999)
                    {
                        nizRednibrojeviNeskrivenihPredmetaKojiSeTrazeUProstoriji[brojacZaIspunjavanjeNizaRednibroviNeskrivenihPredmetaKojiSeTrazeUProstoriji] = nizIndexaDaLiSeTraziDatiPredmet[i];
                        brojacZaIspunjavanjeNizaRednibroviNeskrivenihPredmetaKojiSeTrazeUProstoriji = brojacZaIspunjavanjeNizaRednibroviNeskrivenihPredmetaKojiSeTrazeUProstoriji + 1;
                        brojacNeskrivenihPredmetaKojiSeTrazeUProstoriji = brojacNeskrivenihPredmetaKojiSeTrazeUProstoriji + 1;
                    }
                }

                // Random.Range with int arguments excludes the upper bound. With 3 candidates it
                // returns 0, 1 or 2.
                int brojRandomGenerisan = Random.Range(0, brojacNeskrivenihPredmetaKojiSeTrazeUProstoriji);

                if (nizRednibrojeviNeskrivenihPredmetaKojiSeTrazeUProstoriji[brojRandomGenerisan] < 30)
                {
                    krajnjaPozicijaXHint = aktuelnaPozicijaXPredmeta[nizRednibrojeviNeskrivenihPredmetaKojiSeTrazeUProstoriji[brojRandomGenerisan]];
                    krajnjaPozicijaYHint = aktuelnaPozicijaYPredmeta[nizRednibrojeviNeskrivenihPredmetaKojiSeTrazeUProstoriji[brojRandomGenerisan]];

                    redniBrojPredmetaNaKojiPokazujeHint = nizRednibrojeviNeskrivenihPredmetaKojiSeTrazeUProstoriji[brojRandomGenerisan];
                }
                else
                {
                    // An index of 30 or more can't be pointed at from the main room, so the stars
                    // aim at the portal. The value 100 tells AnimirajHint to keep tracking the
                    // portal.
                    krajnjaPozicijaXHint = aktuelnaPozicijaXPortaDoSkrivenePozadine;
                    krajnjaPozicijaYHint = aktuelnaPozicijaYPortaDoSkrivenePozadine;

                    redniBrojPredmetaNaKojiPokazujeHint = 100;
                }
            }
            else
            {
                // In the hidden location only items with index 30 or more are candidates, and
                // their positions are offset by the hidden background.
                int brojacSkrivenihPredmetaKojiSeTrazeUSkrivenojPozadini = 0;

                int brojacZaIspunjavanjeNizaRednibroviSkrivenihPredmetaKojiSeTrazeUSkrivenojPozadini = 0;

                int[] nizRednibrojeviSkrivenihPredmetaKojiSeTrazeUSkrivenojPozadini = new int[UKUPAN_BROJ_PREDMETA_KOJI_SE_TRAZE];

                for (int i = 0; i < 6; i++)
                {
                    if ((nizIndexaDaLiSeTraziDatiPredmet[i] >= 30) && (nizIndexaDaLiSeTraziDatiPredmet[i] != 999))
                    {
                        nizRednibrojeviSkrivenihPredmetaKojiSeTrazeUSkrivenojPozadini[brojacZaIspunjavanjeNizaRednibroviSkrivenihPredmetaKojiSeTrazeUSkrivenojPozadini] = nizIndexaDaLiSeTraziDatiPredmet[i];
                        brojacZaIspunjavanjeNizaRednibroviSkrivenihPredmetaKojiSeTrazeUSkrivenojPozadini = brojacZaIspunjavanjeNizaRednibroviSkrivenihPredmetaKojiSeTrazeUSkrivenojPozadini + 1;
                        brojacSkrivenihPredmetaKojiSeTrazeUSkrivenojPozadini = brojacSkrivenihPredmetaKojiSeTrazeUSkrivenojPozadini + 1;
                    }
                }

                // The pick is drawn from the packed candidates in the same way as in the main-room
                // branch.
                int brojRandomGenerisan = Random.Range(0, brojacSkrivenihPredmetaKojiSeTrazeUSkrivenojPozadini);

                krajnjaPozicijaXHint = aktuelnaPozicijaXSkrivenePozadine + aktuelnaPozicijaXPredmeta[nizRednibrojeviSkrivenihPredmetaKojiSeTrazeUSkrivenojPozadini[brojRandomGenerisan]];
                krajnjaPozicijaYHint = aktuelnaPozicijaYSkrivenePozadine + aktuelnaPozicijaYPredmeta[nizRednibrojeviSkrivenihPredmetaKojiSeTrazeUSkrivenojPozadini[brojRandomGenerisan]];

                redniBrojPredmetaNaKojiPokazujeHint = nizRednibrojeviSkrivenihPredmetaKojiSeTrazeUSkrivenojPozadini[brojRandomGenerisan];
            }

            // Every star starts from the same corner, so the staggered delays in phase 1 form a
            // trail.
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

            // Using a hint empties the charge, so PuniHint starts filling the button again from 0.
            trenutnoVremePunjenjaHint = 0;

            zvezdicaZaHint[0].SetActive(true);
            zvezdicaZaHintSkriveneLokacije[0].SetActive(true);

            // Sorting order 100 - i puts star 0 on top at 100 and star 7 lowest at 93, in both
            // views.
            for (int i = 0; i < 8; i++)
            {
                zvezdicaZaHint[i].SetActive(true);
                zvezdicaZaHint[i].GetComponent<Renderer>().sortingOrder = 100 - i;

                zvezdicaZaHintSkriveneLokacije[i].SetActive(true);
                zvezdicaZaHintSkriveneLokacije[i].GetComponent<Renderer>().sortingOrder = 100 - i;
            }


        }
        else
        {
            // With no sought items, the stars are left idle and their timers are zeroed, but the
            // star objects are not deactivated here.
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
    /// Stops a hint immediately. It clears all phase flags, returns the stars to the start corner,
    /// restores their base alpha, hides both copies and zeroes all timers, so the next
    /// PostaviPocenteVrednostiZaHint starts from a known state.
    /// </summary>
    public void NasilnoOkoncajHint()
    {
        hintUToku = false;

        // -100 differs from both item indices and the portal marker 100, so no stale target is
        // left behind.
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

            zvezdicaZaHint[i].transform.localPosition = new Vector3(trenutnaPozicijaXZvezdiceZaHint[i], trenutnaPozicijaYZvezdiceZaHint[i], 0);
            // The base alpha is restored so that a star hidden mid-fade is not still faded when it
            // is next shown.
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
    /// Returns true when every item marked as sought (value 1) is also marked as found (any value
    /// other than 0). If nothing is sought, the result is true.
    /// </summary>
    public bool LevelCompleted()
    {
        bool ret = true;

        // The loop checks all 40 slots without stopping early. One sought item that is not yet
        // found is enough to make the result false.
        for (int i = 0; i < 40; i++)
        {
            if (currentPlayerDaLiSeTraziDatiPredmet[i] == 1 && currentPlayerDaLiJeNadjenDatiPredmet[i] == 0)
            {
                ret = false;
            }
        }

        return ret;
    }
}
