/*
 * Resets and drives the timed visuals of this level. A reset routine cancels every found-item,
 * heart, anchor, animal, ship, points, score-star and score-pulse animation and puts them back to
 * their starting scale. Each of the other animation methods advances by Time.deltaTime per call: a
 * score-text pulse, a countdown clock, a recharging hint button and an eight-star hint effect.
 * PostaviPocenteVrednostiZaHint picks the hint target and arms the stars before AnimirajHint moves
 * them, and NasilnoOkoncajHint cancels them. LevelCompleted reads the sought and found flags, and
 * SmanjujVreme uses it to stop the clock.
 */
using UnityEngine;
using UnityEngine.UI;
public partial class Level13 : MonoBehaviour
{ 
    //funkcija koja ce nasilno prekidati animaciju predmeta koji je potrebno naci svaki put kada se nadje neki predmet, izuzetak je poslednji predmet koji treba da se nadje na nivou
    //takodje cemo ovde da vracamo nazad sve parametre (pozicije predmeta, poena, zvezdica od score-a, svih promenljivih koje se koriste u animiranju svega ovog) na pocetne vrednosti
    public void NasilnoPrekinutaAnimacijaNadjenogPredmetaPoenaZvezdicaPoenScorePostaviPocetneVrednosti(bool cheatOn)
    {
        // The reset covers 40 item slots, 3 heart slots, 3 anchor slots and 9 animal slots. Items,
        // hearts and anchors, with their full versions, go back to vrednostZumiranja scale.
        // Animals and the ship are scaled to zero, which hides them without deactivating them.
        animiranjeNadjenogPredmeta = false;
        for (int i = 0; i < 40; i++)
        {
            animacija0UToku[i] = false;
            animacija1UToku[i] = false;
            animacija2UToku[i] = false;
            timeOfAnimation0[i] = 0;
            timeOfAnimation1[i] = 0;
            timeOfAnimation2[i] = 0;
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
        for(int i=0;i<3;i++)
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
            zivotinje[i].transform.localScale = new Vector3(0f, 0f, 1f);
        }
        animacija1BrodovaUToku = false;
        animacija2BrodovaUToku = false;
        animacija3BrodovaUToku = false;
        timeOfAnimation1Brodova = 0f;
        timeOfAnimation2Brodova = 0f;
        timeOfAnimation3Brodova = 0f;
        // Only the ship for the current appearance is reset, so tekucePojavljivanjeNivoa must be
        // at least 1 and no larger than the length of brodovi.
        brodovi[tekucePojavljivanjeNivoa - 1].transform.localScale = new Vector3(0f, 0f, 1f);
        //iz ovog dela se vracamo nazad na animiranje prikaza poena
        animiranjePoena = false;
        // Point displays are reactivated and rescaled. Copies shown on the hidden location use
        // vrednostZumiranjaSkrivenaLokacija instead of the normal zoom.
        for (int i = 0; i < 40; i++)
        {
            animacijaUTokuPoeni[i] = false;
            timeOfAnimationPoeni[i] = 0f;
            prikazPoena[i].SetActive(true);
            prikazPoena[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1f);
            prikazPoenaSkrivenaLokacija[i].SetActive(true);
            prikazPoenaSkrivenaLokacija[i].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1f);
        }
        for(int i=0;i<3;i++)
        {
            animacijaUTokuPoeniSrce[i] = false;
            timeOfAnimationPoeniSrce[i] = 0f;
            prikazPoenaSrce[i].SetActive(true);
            prikazPoenaSrce[i].transform.localScale= new Vector3(vrednostZumiranja, vrednostZumiranja, 1f);
        }
        for (int i = 0; i < 3; i++)
        {
            animacijaUTokuPoeniSidro[i] = false;
            timeOfAnimationPoeniSidro[i] = 0f;
            prikazPoenaSidro[i].SetActive(true);
            prikazPoenaSidro[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1f);
        }
        //iz ovog se vracamo nazad na animiranje zvezdice koja odlazi u score u PotvrdLevelCompleted ... to je jos jedan deo event all objects found sa vracanjem na pocetne vrednosti
        animiranjeZvezdicaPoen = false;
        // The star arrays for ordinary items are walked up to
        // BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU, so each of them must hold at least that many
        // elements.
        for (int i = 0; i < BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU; i++)
        {
            timeOfAnimationZvezdicaPoen[i] = 0f;
            animacijaUTokuZvezdicaPoen[i] = false;
            prikazZvezdicaPoen[i].SetActive(true);
            prikazZvezdicaPoen[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1f);
            prikazZvezdicaPoenSkrivenaLokacija[i].SetActive(true);
            prikazZvezdicaPoenSkrivenaLokacija[i].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1f);
        }
        // The heart and anchor star arrays are bounded by
        // MAX_BROJ_ZVEZDICA_IZ_SCORE_LEVEL_COMPLETED, not by the slot count of 3 used for the
        // other heart and anchor arrays.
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
        // Clearing the elapsed time, the time to the next star and the star index makes the next
        // staggered star release start again from its first star.
        for (int i = 0; i < 40; i++)
        {
            timeOfAnimationZvezdicaPoenProtekloVremeOdIspustanjaPrethodneZvezdice[i] = 0;
            timeOfAnimationZvezdicaPoenVremeDoSledeceZvezdice[i] = 0;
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
        //iz ovog dela se vracamo nazad na animiranje prikaza Score-a PotvrdLevelCompleted
        animiranjeScore = false;
        // The font goes back to 40, the same base size that AnimirajScore scales from and restores
        // when it finishes.
        timeOfAnimationScore = 0f;
        for (int i = 0; i < 40; i++)
        {
            animacijaUTokuPoeni[i] = false;
            timeOfAnimationPoeni[i] = 0f;
            textScore.fontSize = 40;
        }
    }
    //funkcija koja treba da u prvom framu panel za game completed animira tako sto prebacuje promenljive animirajScore na true i okida timeOfAnimationScore na nulu
    public void PostaviParametreZaPocetakAnimacijeScore()
    {
        // Arms the pulse only. AnimirajScore does the work and must keep being called for the
        // pulse to play and end.
        animiranjeScore = true;
        timeOfAnimationScore = 0f;
    }
    /// <summary>
    /// Pulses the score text once over half a second, growing and then shrinking, and does nothing
    /// while animiranjeScore is false.
    /// </summary>
    public void AnimirajScore()
    {
        if (animiranjeScore)
        {
            timeOfAnimationScore += Time.deltaTime;
            // Past 0.5 s the pulse ends: its timer and flag are cleared and the font snaps back to
            // exactly 40.
            if (timeOfAnimationScore > 0.5f)
            {
                timeOfAnimationScore = 0f;
                animiranjeScore = false;
                textScore.fontSize = 40;
            }
            else
            {
                // The sine makes half a period over 0.5 s. For example, at t = 0.25 the sine is
                // close to 1, the multiplier is about 1.5 and the font is 60. At t = 0 and near
                // 0.5 the font is 40. The int cast truncates the size.
                float multiplicator = 1 + 0.5f * Mathf.Sin(3.14f * timeOfAnimationScore / 0.5f);
                textScore.fontSize = (int)(multiplicator * 40);
            }
        }
    }
    //smanjivanje vremena u levelu u odeljku ispod koji se tice UI dela
    public void SmanjujVreme()
    {
        // In mode 1 the clock shows only the relaxed text and the remaining time is never reduced.
        if (currentPlayerTimedRelaxedMode == 1)
        {
            textTime.text = stringRELAXED;
        }
        else
        {
            //ovdje se sve smanjuje vreme u levelu
            if (!LevelCompleted())
            {
                currentPlayerFloatPreostaloVreme -= Time.deltaTime;
                // The float keeps sub-second precision while the int cast truncates for display.
                // For example, 125.7 becomes 125, which is 2 minutes and 5 seconds.
                currentPlayerPreostaloVreme = (int)currentPlayerFloatPreostaloVreme;
                int minuti = currentPlayerPreostaloVreme / 60;
                int preostaleSekunde = currentPlayerPreostaloVreme % 60;
                int izracunataJedinica = preostaleSekunde % 10;
                int izracunataDesetica = preostaleSekunde / 10;
                int izracunataJedinicaZaMinute = minuti % 10;
                int izracunataDeseticaZaMinute = minuti / 10;
                // Each field is built from two separately converted digits, so 2 minutes 5 seconds
                // prints as 02:05 after the stringTimeDveTacke prefix.
                textTime.text = stringTimeDveTacke + System.Convert.ToString(izracunataDeseticaZaMinute) + System.Convert.ToString(izracunataJedinicaZaMinute) + ":" + System.Convert.ToString(izracunataDesetica) + System.Convert.ToString(izracunataJedinica);
            }
        }
    }
    //funkcija koja ce da puni hint od tamnog do svetlog
    public void PuniHint()
    {
        // The charge grows by Time.deltaTime per call. The hintHint object stays hidden until the
        // charge reaches UKUPNO_VREME_PUNJENJA_HINT.
        trenutnoVremePunjenjaHint += Time.deltaTime;
        if (trenutnoVremePunjenjaHint < UKUPNO_VREME_PUNJENJA_HINT)
        {
            hintHint.SetActive(false);
        }
        else
        {
            hintHint.SetActive(true);
        }
        // The visibility check runs before this clamp. A charge snapped to exactly full therefore
        // shows hintHint on the following call, once it exceeds the full value again. The clamp
        // also stops the timer from growing without bound.
        if (trenutnoVremePunjenjaHint > 0.99f * UKUPNO_VREME_PUNJENJA_HINT)
        {
            trenutnoVremePunjenjaHint = UKUPNO_VREME_PUNJENJA_HINT;
        }
        // The button fill is the charge fraction. For example, with a total of 10 s and 4 s
        // charged the fill is 0.4, and from 9.9 s on it is snapped to 1.
        float procenatPunjenjaHint = trenutnoVremePunjenjaHint / UKUPNO_VREME_PUNJENJA_HINT;
        buttonZaHint.image.fillAmount = procenatPunjenjaHint;
    }
    //animiranje hinta sa par pali zvezdica od marker-a do dela koji je potrebno naci klikom na njega
    public void AnimirajHint()
    {
        // Nothing moves unless hintUToku is set. The shown code only ever clears it, at the end of
        // the last star or in NasilnoOkoncajHint.
        if (hintUToku)
        {
            timeOfAnimationHintTotal += Time.deltaTime;
            //odredjivanje krajnje pozicije za hint
            if (redniBrojPredmetaNaKojiPokazujeHint != 100)
            {
                if (redniBrojPredmetaNaKojiPokazujeHint >= 30)//skrivena lokacija
                {
                    krajnjaPozicijaXHint = aktuelnaPozicijaXSkrivenePozadine + aktuelnaPozicijaXPredmeta[redniBrojPredmetaNaKojiPokazujeHint];
                    krajnjaPozicijaYHint = aktuelnaPozicijaYSkrivenePozadine + aktuelnaPozicijaYPredmeta[redniBrojPredmetaNaKojiPokazujeHint];
                }
                else //obicna lokacija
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
            // Each of the eight stars moves on its own through three phases: flight to the target
            // (1), circling it (2) and fading out (3).
            for(int i=0;i<8;i++)
            {
                if (animacija1HintUToku[i])
                {
                    // Star i stays still until its timer passes i * KASNJENJE_ZVEZDICE. Its
                    // progress is then (elapsed minus delay) / 2, so every flight lasts 2 seconds.
                    // The sine adds a wobble of 50 * vrednostZumiranja that completes three
                    // periods per flight.
                    if (timeOfAnimationHint1[i] >= i * KASNJENJE_ZVEZDICE)
                    {
                        trenutnaPozicijaXZvezdiceZaHint[i] = pocetnaPozicijaXHint + (krajnjaPozicijaXHint - pocetnaPozicijaXHint) * ((timeOfAnimationHint1[i] - i * KASNJENJE_ZVEZDICE) / 2)
                        + vrednostZumiranja * 50 * Mathf.Sin(6 * 3.141592f * (timeOfAnimationHint1[i] - i * KASNJENJE_ZVEZDICE)/2);
                        // The Y path ends 50 units below the target. For example, a start of -486
                        // and a target of 114 give a Y of 64 at full progress.
                        trenutnaPozicijaYZvezdiceZaHint[i] = pocetnaPozicijaYHint + (krajnjaPozicijaYHint - pocetnaPozicijaYHint-50) * ((timeOfAnimationHint1[i] - i * KASNJENJE_ZVEZDICE) / 2)
                        + vrednostZumiranja * 50 * Mathf.Sin(6 * 3.141592f * (timeOfAnimationHint1[i] - i * KASNJENJE_ZVEZDICE) / 2);
                        // The alpha multiplier stays between 0.7 and 1.0 of the star's base alpha,
                        // which gives a flicker.
                        float alpha = alphaZvezdiceZaHint[i] * (0.7f + (Mathf.Abs(0.3f * Mathf.Cos(5 * (timeOfAnimationHint1[i])+i*KASNJENJE_ZVEZDICE)))); //sa ovim se formira efekat koji omogucava da se alpha oscilujuci menja sa frekvencijom ... malo ce se stalno menjati
                        zvezdicaZaHint[i].SetActive(true);
                        zvezdicaZaHint[i].transform.localPosition = new Vector3(trenutnaPozicijaXZvezdiceZaHint[i], trenutnaPozicijaYZvezdiceZaHint[i], 0);
                        zvezdicaZaHint[i].transform.localScale = new Vector3(vrednostZumiranja * sizeZvezdiceZaHint[i], vrednostZumiranja * sizeZvezdiceZaHint[i], 0f);
                        zvezdicaZaHint[i].transform.localEulerAngles= new Vector3(0.0f, 0.0f, -BRZINA_OKRETANJA_ZVEZDICE * timeOfAnimationHintTotal );
                        zvezdicaZaHint[i].GetComponent<Renderer>().material.color = new Color(1, 1, 1, alpha);
                        zvezdicaZaHintSkriveneLokacije[i].SetActive(true);
                        // The twin star on the hidden location repeats the same path, shifted by
                        // POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU in X and by
                        // KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE down in Y.
                        zvezdicaZaHintSkriveneLokacije[i].transform.localPosition = new Vector3(trenutnaPozicijaXZvezdiceZaHint[i]+ POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, trenutnaPozicijaYZvezdiceZaHint[i]- KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0);
                        zvezdicaZaHintSkriveneLokacije[i].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija * sizeZvezdiceZaHint[i], vrednostZumiranjaSkrivenaLokacija * sizeZvezdiceZaHint[i], 0f);
                        zvezdicaZaHintSkriveneLokacije[i].transform.localEulerAngles = new Vector3(0.0f, 0.0f, -BRZINA_OKRETANJA_ZVEZDICE * timeOfAnimationHintTotal);
                        zvezdicaZaHintSkriveneLokacije[i].GetComponent<Renderer>().material.color = new Color(1, 1, 1, alpha);
                    }
                    // The timer advances after the star is drawn, so the frame shows the position
                    // from the previous time.
                    timeOfAnimationHint1[i] += Time.deltaTime;
                    if (timeOfAnimationHint1[i] > 2.0f+i*KASNJENJE_ZVEZDICE)
                    {
                        animacija1HintUToku[i] = false;
                        animacija2HintUToku[i] = true;
                        // Time past the 2-second flight carries over into phase 2, so the circling
                        // starts where the overshoot left off rather than at zero.
                        timeOfAnimationHint2[i] = timeOfAnimationHint1[i] - 2.0f-i*KASNJENJE_ZVEZDICE;
                        timeOfAnimationHint1[i] = 0f;
                    }
                    // The phase-1 timer was just reset to 0, so this check cannot switch phase 1
                    // back on after the handoff above.
                    if (timeOfAnimationHint1[i] > i*KASNJENJE_ZVEZDICE && timeOfAnimationHint1[i] <= 2.0f + i * KASNJENJE_ZVEZDICE)
                    {
                        animacija1HintUToku[i] = true;
                    }
                }
                else if (animacija2HintUToku[i])
                {
                    // During phase 2 the star circles the target at radius 50 * vrednostZumiranja,
                    // with its angle advancing at 2 / VREME_OKRETANJA_ZVEZDICE_HINT2 radians per
                    // second.
                    trenutnaPozicijaXZvezdiceZaHint[i] = krajnjaPozicijaXHint - vrednostZumiranja* 50 * Mathf.Sin(2 * timeOfAnimationHint2[i] / VREME_OKRETANJA_ZVEZDICE_HINT2);
                    trenutnaPozicijaYZvezdiceZaHint[i] = krajnjaPozicijaYHint - vrednostZumiranja* 50 * Mathf.Cos(2 * timeOfAnimationHint2[i] / VREME_OKRETANJA_ZVEZDICE_HINT2);
                    float alpha = alphaZvezdiceZaHint[i] * (0.7f + (Mathf.Abs(0.3f * Mathf.Cos(5 * (timeOfAnimationHint1[i]) + i * KASNJENJE_ZVEZDICE))));
                    zvezdicaZaHint[i].SetActive(true);
                    zvezdicaZaHint[i].transform.localPosition = new Vector3(trenutnaPozicijaXZvezdiceZaHint[i], trenutnaPozicijaYZvezdiceZaHint[i], 0);
                    zvezdicaZaHint[i].transform.localScale = new Vector3(vrednostZumiranja * sizeZvezdiceZaHint[i], vrednostZumiranja * sizeZvezdiceZaHint[i], 0f);
                    zvezdicaZaHint[i].transform.localEulerAngles = new Vector3(0.0f, 0.0f, -BRZINA_OKRETANJA_ZVEZDICE * timeOfAnimationHintTotal);
                    zvezdicaZaHint[i].GetComponent<Renderer>().material.color = new Color(1, 1, 1, alpha);
                    zvezdicaZaHintSkriveneLokacije[i].SetActive(true);
                    zvezdicaZaHintSkriveneLokacije[i].transform.localPosition = new Vector3(trenutnaPozicijaXZvezdiceZaHint[i]+ POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, trenutnaPozicijaYZvezdiceZaHint[i]- KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0);
                    zvezdicaZaHintSkriveneLokacije[i].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija * sizeZvezdiceZaHint[i], vrednostZumiranjaSkrivenaLokacija * sizeZvezdiceZaHint[i], 0f);
                    zvezdicaZaHintSkriveneLokacije[i].transform.localEulerAngles = new Vector3(0.0f, 0.0f, -BRZINA_OKRETANJA_ZVEZDICE * timeOfAnimationHintTotal);
                    zvezdicaZaHintSkriveneLokacije[i].GetComponent<Renderer>().material.color = new Color(1, 1, 1, alpha);
                    timeOfAnimationHint2[i] += Time.deltaTime;
                    // After 5 s of circling the star moves to the fade phase. The phase-3 timer
                    // starts from the phase-2 time, a little over 5, which is why the fade formula
                    // subtracts 5.
                    if (timeOfAnimationHint2[i] > 5.0f)
                    {
                        animacija2HintUToku[i] = false;
                        animacija3HintUToku[i] = true;
                        timeOfAnimationHint3[i] = timeOfAnimationHint2[i];
                        timeOfAnimationHint2[i] = 0f;
                    }
                }
                else if(animacija3HintUToku[i])
                {
                    trenutnaPozicijaXZvezdiceZaHint[i] = krajnjaPozicijaXHint - vrednostZumiranja* 50 * Mathf.Sin(2 * timeOfAnimationHint3[i] / VREME_OKRETANJA_ZVEZDICE_HINT2);
                    trenutnaPozicijaYZvezdiceZaHint[i] = krajnjaPozicijaYHint - vrednostZumiranja* 50 * Mathf.Cos(2 * timeOfAnimationHint3[i] / VREME_OKRETANJA_ZVEZDICE_HINT2);
                    // Alpha drops by 0.5 per second from the base value. With base 1 it is 0.5 at
                    // t = 6 and reaches 0 at t = 7, and it is clamped so it never goes negative.
                    float alpha = alphaZvezdiceZaHint[i]-(timeOfAnimationHint3[i] - 5.0f) / 2;
                    if(alpha<=0.0f)
                    {
                        alpha = 0.0f;
                    }
                    // Unlike the first two phases, this phase does not re-activate the star and
                    // only updates it.
                    zvezdicaZaHint[i].transform.localPosition = new Vector3(trenutnaPozicijaXZvezdiceZaHint[i], trenutnaPozicijaYZvezdiceZaHint[i], 0);
                    zvezdicaZaHint[i].transform.localScale = new Vector3(vrednostZumiranja*sizeZvezdiceZaHint[i], vrednostZumiranja * sizeZvezdiceZaHint[i], 0f);
                    zvezdicaZaHint[i].transform.localEulerAngles = new Vector3(0.0f, 0.0f, -BRZINA_OKRETANJA_ZVEZDICE * timeOfAnimationHintTotal);
                    zvezdicaZaHint[i].GetComponent<Renderer>().material.color = new Color(1, 1, 1, alpha);
                    zvezdicaZaHintSkriveneLokacije[i].transform.localPosition = new Vector3(trenutnaPozicijaXZvezdiceZaHint[i]+ POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, trenutnaPozicijaYZvezdiceZaHint[i]- KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0);
                    zvezdicaZaHintSkriveneLokacije[i].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija * sizeZvezdiceZaHint[i], vrednostZumiranjaSkrivenaLokacija * sizeZvezdiceZaHint[i], 0f);
                    zvezdicaZaHintSkriveneLokacije[i].transform.localEulerAngles = new Vector3(0.0f, 0.0f, -BRZINA_OKRETANJA_ZVEZDICE * timeOfAnimationHintTotal);
                    zvezdicaZaHintSkriveneLokacije[i].GetComponent<Renderer>().material.color = new Color(1, 1, 1, alpha);
                    timeOfAnimationHint3[i] += Time.deltaTime;
                    // At 7 s both copies of the star are deactivated and its phase flags are all
                    // false, so the loop skips it from then on.
                    if (timeOfAnimationHint3[i] >= 7.0f)
                    {
                        zvezdicaZaHint[i].SetActive(false);
                        zvezdicaZaHintSkriveneLokacije[i].SetActive(false);
                        // hintUToku is cleared only when star 7, the last one released, finishes.
                        // The other stars have already had their flags cleared one by one.
                        if(i==7)
                        {
                            hintUToku = false;
                        }
                        animacija3HintUToku[i] = false;
                    }
                }
            }
        }
    }
    //funkcija koja vraca true false info o tome da li postoji sta da se uradi nad svetlucavim predmetima i zvezdicama koje se pale u obliku halabuke za prikaz dela koji se trazi
    public bool DaLiPostojiHintUProstoriji()
    {
        // The six-entry table holds the indices of the sought items, with 999 marking an empty
        // slot. The result is true when at least one slot is filled.
        bool daLi = false;
        int brojac = 0;
        for(int i=0;i<6;i++)
        {
            if(nizIndexaDaLiSeTraziDatiPredmet[i]!=999)
            {
                brojac++;
            }
        }
        if(brojac>0)
        {
            daLi = true;
        }
        return daLi;
    }
    //ovde smo stavili da se hint proverava samo za skrivenu prostoriju
    public bool DaLiPostojiSkriveniPredmetUSkrivenojPozadini()
    {
        bool daLi = false;
        int brojac = 0;
        for (int i = 0; i < 6; i++)
        {
            // Only entries of 30 or above, the items inside the hidden background, are counted.
            if (nizIndexaDaLiSeTraziDatiPredmet[i] >= 30 && nizIndexaDaLiSeTraziDatiPredmet[i] != 999)
            {
                brojac++;
            }
        }
        if (brojac > 0)
        {
            daLi = true;
        }
        return daLi;
    }
    //funkcija koja odredjuje krajnju poziciju za hint ... to radi na takav nacin sto nasumicno bira objekat za hint u slucaju da se pojavljuje hint
    public void PostaviPocenteVrednostiZaHint(int brojPozadine)
    {
        // With at least one sought item, all eight stars are armed in phase 1. Their staggered
        // delays in AnimirajHint make them set off one after another.
        if (DaLiPostojiHintUProstoriji())
        {
            for (int i = 0; i < 8; i++)//8 je broj zvezdica ... predefinisano 8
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
            // Every hint flight begins from this fixed start point, and NasilnoOkoncajHint parks
            // the stars at the same point.
            pocetnaPozicijaXHint = -923.0f;
            pocetnaPozicijaYHint = -486.0f;

            // In room 0 the pick covers all sought items. If the chosen item lies in the hidden
            // background, the hint points at the portal instead and stores the marker 100.
            if (brojPozadine == 0)//ako je u pitanju prva dnevna soba
            {
                int sumaPredmeta = 0;
                int brojac = 0;
                int[] nizIndexa = new int[UKUPAN_BROJ_PREDMETA_KOJI_SE_TRAZE];
                int i = 0;
                for (i = 0; i < 6; i++)
                {
                    if (nizIndexaDaLiSeTraziDatiPredmet[i] != 999)
                    {
                        nizIndexa[brojac] = nizIndexaDaLiSeTraziDatiPredmet[i];
                        brojac++;
                        sumaPredmeta++;
                    }
                }
                // Random.Range with int arguments excludes the upper bound. For example, entries
                // {4, 999, 31, 999, 999, 12} give nizIndexa {4, 31, 12} and a draw of 0 to 2. A
                // draw of 1 selects 31, so the hint goes to the portal.
                int izlazRandomga = Random.Range(0, sumaPredmeta);
                if (nizIndexa[izlazRandomga] < 30)//ciljamo obicni predmet
                {
                    krajnjaPozicijaXHint = aktuelnaPozicijaXPredmeta[nizIndexa[izlazRandomga]];
                    krajnjaPozicijaYHint = aktuelnaPozicijaYPredmeta[nizIndexa[izlazRandomga]];
                    redniBrojPredmetaNaKojiPokazujeHint = nizIndexa[izlazRandomga];
                }
                else//cilja se predmet na skrivenoj lokaciji
                {
                    krajnjaPozicijaXHint = aktuelnaPozicijaXPortaDoSkrivenePozadine;
                    krajnjaPozicijaYHint = aktuelnaPozicijaYPortaDoSkrivenePozadine;
                    redniBrojPredmetaNaKojiPokazujeHint = 100;//za portal
                }
            }
            else//nije prva dnevna soba
            {
                //u ovoj prostoriji uvek mora da postoji bar jedan predmet za prikaz ... logika pomocu koje se radi ovaj deo se nalazi u funkciji DaLiPostojiSkriveniPredmetUSkrivenojPozadini
                int sumaPredmeta = 0;
                // Only hidden-background items are candidates here. A non-empty pick relies on the
                // check in DaLiPostojiSkriveniPredmetUSkrivenojPozadini, as the comment above
                // states.
                int brojac = 0;
                int[] nizIndexa = new int[UKUPAN_BROJ_PREDMETA_KOJI_SE_TRAZE];
                int i = 0;
                for (i = 0; i < 6; i++)
                {
                    if (nizIndexaDaLiSeTraziDatiPredmet[i] >= 30 && nizIndexaDaLiSeTraziDatiPredmet[i] != 999)
                    {
                        nizIndexa[brojac] = nizIndexaDaLiSeTraziDatiPredmet[i];
                        brojac++;
                        sumaPredmeta++;
                    }
                }
                int izlazRandomga = Random.Range(0, sumaPredmeta);
                // The target is the item's position plus the hidden background's position, the
                // same sum AnimirajHint recomputes for indices of 30 and above.
                krajnjaPozicijaXHint = aktuelnaPozicijaXSkrivenePozadine+aktuelnaPozicijaXPredmeta[nizIndexa[izlazRandomga]];
                krajnjaPozicijaYHint = aktuelnaPozicijaYSkrivenePozadine+aktuelnaPozicijaYPredmeta[nizIndexa[izlazRandomga]];
                redniBrojPredmetaNaKojiPokazujeHint = nizIndexa[izlazRandomga];
            }
            // All stars start stacked at the start point, and all phase timers are cleared so the
            // delays count from zero.
            for (int i = 0; i < 8; i++)
            {
                trenutnaPozicijaXZvezdiceZaHint[i] = pocetnaPozicijaXHint;
                trenutnaPozicijaYZvezdiceZaHint[i] = pocetnaPozicijaYHint;
            }
            for (int i = 0; i < 8; i++)
            {
                timeOfAnimationHint1[i] = 0f; timeOfAnimationHint2[i] = 0f; timeOfAnimationHint3[i] = 0f;
            }
            timeOfAnimationHintTotal = 0f;
            // Using a hint empties the hint button's charge, so PuniHint starts refilling it from
            // zero.
            trenutnoVremePunjenjaHint = 0f;
            zvezdicaZaHint[0].SetActive(true);
            zvezdicaZaHintSkriveneLokacije[0].SetActive(true);
            //postavljanje material sortingOrdera

            for (int i = 0; i < 8; i++)
            {
                zvezdicaZaHint[i].SetActive(true);
                // The sorting order falls from 100 for star 0 to 93 for star 7, so earlier stars
                // are drawn over later ones.
                zvezdicaZaHint[i].GetComponent<UnityEngine.Renderer>().sortingOrder = 100 - i;
                zvezdicaZaHintSkriveneLokacije[i].SetActive(true);
                zvezdicaZaHintSkriveneLokacije[i].GetComponent<UnityEngine.Renderer>().sortingOrder = 100 - i;
            }
        }
        else
        {
            // With nothing to point at, all phases and timers are cleared without showing any
            // stars. hintUToku is left unchanged here.
            for (int i = 0; i < 8; i++)//8 je broj zvezdica ... predefinisano 8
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
                timeOfAnimationHint1[i] = 0f; timeOfAnimationHint2[i] = 0f; timeOfAnimationHint3[i] = 0f;
            }
            timeOfAnimationHintTotal = 0f;
        }
    }
    public void NasilnoOkoncajHint()
    {
        // The hint stops at once. The marker -100 matches neither an item slot nor the portal
        // marker 100.
        hintUToku = false;
        redniBrojPredmetaNaKojiPokazujeHint = -100;
        for(int i=0;i<8;i++)
        {
            animacija1HintUToku[i] = false;
            animacija2HintUToku[i] = false;
            animacija3HintUToku[i] = false;
        }
        pocetnaPozicijaXHint = -923.0f;
        pocetnaPozicijaYHint = -486.0f;
        for (int i = 0; i < 8; i++)
        {
            // Each star and its hidden-location twin are parked at the start point with their base
            // alpha restored and then deactivated, so a later hint starts from a clean state.
            trenutnaPozicijaXZvezdiceZaHint[i] = -923.0f;
            trenutnaPozicijaYZvezdiceZaHint[i] = -486.0f;
            //postavljanje svih prikaza na default parametre (izgled, skakutanje ikonica, ...)
            zvezdicaZaHint[i].transform.localPosition = new Vector3(trenutnaPozicijaXZvezdiceZaHint[i], trenutnaPozicijaYZvezdiceZaHint[i], 0);
            zvezdicaZaHint[i].GetComponent<Renderer>().material.color = new Color(1, 1, 1, alphaZvezdiceZaHint[i]);
            zvezdicaZaHint[i].SetActive(false);
            //skrivena pozadina
            zvezdicaZaHintSkriveneLokacije[i].transform.localPosition = new Vector3(trenutnaPozicijaXZvezdiceZaHint[i]+ POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, trenutnaPozicijaYZvezdiceZaHint[i]- KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0);
            zvezdicaZaHintSkriveneLokacije[i].GetComponent<Renderer>().material.color = new Color(1, 1, 1, alphaZvezdiceZaHint[i]);
            zvezdicaZaHintSkriveneLokacije[i].SetActive(false);
        }
        for (int i = 0; i < 8; i++)
        {
            timeOfAnimationHint1[i] = 0f; timeOfAnimationHint2[i] = 0f; timeOfAnimationHint3[i] = 0f;
        }
        timeOfAnimationHintTotal = 0f;
    }
    //funkcija koja proverava da li je level zavrsen ... mora da se resetuje svaki put posle jedne zavrsene prostorije ... ovo zato sto bi inace izbacivalo level complete odmah pre nego sto se resi sledeca prostorija
    public bool LevelCompleted()
    {
        // Returns false if any of the 40 slots is sought (flag 1) but not yet found (flag 0). If
        // no slot is sought, the result is true.
        bool daLi = true;
        for (int i = 0; i < 40; i++)
        {
            if (currentPlayerDaLiSeTraziDatiPredmet[i] == 1 && currentPlayerDaLiJeNadjenDatiPredmet[i] == 0)
            {
                daLi = false;
            }
        }
        return daLi;
    }
}
