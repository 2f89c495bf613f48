/*
 * Drives the hint, score and clock visuals of Level17 and puts its found-item, points and star
 * animations back to rest. PostaviPocenteVrednostiZaHint picks a random sought item, or the portal
 * into the hidden background, and arms eight stars. AnimirajHint then advances those stars by
 * Time.deltaTime on each call, flying them to the target, circling it and fading them out, while
 * PuniHint recharges the hint button and NasilnoOkoncajHint cuts a hint short. The hint methods
 * share the six-slot array nizIndexaDaLiSeTraziDatiPredmet, where 999 marks an empty slot and
 * indices of 30 or more belong to the hidden background. SmanjujVreme counts the clock down until
 * LevelCompleted reports every sought item found, and AnimirajScore pulses the score text once
 * PostaviParametreZaPocetakAnimacijeScore arms it.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

public partial class Level17 : MonoBehaviour
{
    /// <summary>
    /// Stops every found-item, heart, anchor, animal, ship, points, star-points and score animation
    /// at once, so any later animation starts from zero time. Items, hearts and anchors return to
    /// scale vrednostZumiranja. Animals and the current ship return to scale zero on x and y, and
    /// the points popups are made active again at their zoom.
    /// </summary>
    public void NasilnoPrekinutaAnimacijaNadjenogPredmetaPoenaZvezdicaPoenScorePostaviPocetneVrednosti(bool cheatOn)
    {
        //ANIMACIJA NADJENOG PREDMETA
        animiranjeNadjenogPredmeta = false;
        // The 40 item slots match the 40 items that LevelCompleted checks.
        for (int i = 0; i < 40; i++)
        {
            animacija0UToku[i] = false;
            animacija1UToku[i] = false;
            animacija2UToku[i] = false;

            timeOfAnimation0[i] = 0;
            timeOfAnimation1[i] = 0;
            timeOfAnimation2[i] = 0;

            alphaAnimation0[i] = 0;

            // Both the item and its whole version go back to the current zoom on x and y, with z
            // kept at 1.
            predmeti[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
            predmetiCeli[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
        }

        //ANIMACIJA NADJENOG SRCA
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

        //ANIMACIJA NADJENOG SIDRA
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


        // ANIMACIJA ZIVOTINJA
        for (int i = 0; i < 9; i++)
        {
            animacija1ZivotinjaUToku[i] = false;
            animacija2ZivotinjaUToku[i] = false;
            animacija3ZivotinjaUToku[i] = false;

            timeOfAnimation1Zivotinja[i] = 0;
            timeOfAnimation2Zivotinja[i] = 0;
            timeOfAnimation3Zivotinja[i] = 0;

            // A scale of zero on x and y leaves animals invisible until their animation grows them
            // again.
            zivotinje[i].transform.localScale = new Vector3(0f, 0f, 1.0f);
        }

		animacija1BrodovaUToku = false;
		animacija2BrodovaUToku = false;
		animacija3BrodovaUToku = false;

		timeOfAnimation1Brodova = 0;
		timeOfAnimation2Brodova = 0;
		timeOfAnimation3Brodova = 0;
		// Only the ship of the current appearance is reset. tekucePojavljivanjeNivoa counts from
		// 1, so appearance 1 uses brodovi[0].
		brodovi [tekucePojavljivanjeNivoa - 1].transform.localScale = new Vector3 (0f, 0f, 1.0f);

        //ANIMACIJA POENA
        animiranjePoena = false;
		for (int i = 0; i < 40; i++) 
		{
			animacijaUTokuPoeni [i] = false;
			timeOfAnimationPoeni [i] = 0;

			// Popups are set active as well as rescaled, so they can be shown again whatever state
			// they were in.
			prikazPoena [i].SetActive (true);
			prikazPoena [i].transform.localScale = new Vector3 (vrednostZumiranja, vrednostZumiranja, 1);

            prikazPoenaSkrivenaLokacija[i].SetActive(true);
            // Copies in the hidden location use that view's own zoom,
            // vrednostZumiranjaSkrivenaLokacija, not vrednostZumiranja.
            prikazPoenaSkrivenaLokacija[i].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1);
		}

        //ANIMACIJA POENA SRCE
        for (int i = 0; i < 3; i++)
        {
            animacijaUTokuPoeniSrce[i] = false;
            timeOfAnimationPoeniSrce[i] = 0;

            prikazPoenaSrce[i].SetActive(true);
            prikazPoenaSrce[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
        }

        //ANIMACIJA POENA SIDRO
        for (int i = 0; i < 3; i++)
        {
            animacijaUTokuPoeniSidro[i] = false;
            timeOfAnimationPoeniSidro[i] = 0;

            prikazPoenaSidro[i].SetActive(true);
            prikazPoenaSidro[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
        }


        //ANIMIRANJE ZVEZDICA POENA

        animiranjeZvezdicaPoen = false;
		// The bound here is BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU, so both star-points arrays
		// and their timers must hold at least that many entries.
		for (int i = 0; i < BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU; i++) 
		{
			timeOfAnimationZvezdicaPoen [i] = 0;
            animacijaUTokuZvezdicaPoen[i] = false;

			prikazZvezdicaPoen [i].SetActive (true);
			prikazZvezdicaPoen [i].transform.localScale = new Vector3 (vrednostZumiranja, vrednostZumiranja, 1);

            prikazZvezdicaPoenSkrivenaLokacija[i].SetActive(true);
            prikazZvezdicaPoenSkrivenaLokacija[i].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1);
        }

        //ANIMIRANJE ZVEZDIICA POENA SRCA
        for (int i = 0; i < MAX_BROJ_ZVEZDICA_IZ_SCORE_LEVEL_COMPLETED; i++)
        {
            timeOfAnimationZvezdicaPoenSrce[i] = 0;
            animacijaUTokuZvezdicaPoenSrce[i] = false;

            prikazZvezdicaPoenSrce[i].SetActive(true);
            prikazZvezdicaPoenSrce[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
        }

        //ANIMIRANJE ZVEZDIICA POENA SIDRA
        for (int i = 0; i < MAX_BROJ_ZVEZDICA_IZ_SCORE_LEVEL_COMPLETED; i++)
        {
            timeOfAnimationZvezdicaPoenSidro[i] = 0;
            animacijaUTokuZvezdicaPoenSidro[i] = false;

            prikazZvezdicaPoenSidro[i].SetActive(true);
            prikazZvezdicaPoenSidro[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
        }


        // Clears the per-item star emission timers and counters for the 40 items. Hearts and
        // anchors have their own three-slot copies below.
        for (int i = 0; i < 40; i++) 
		{
			timeOfAnimationZvezdicaPoenProtekloVremeOdIspustanjaPrethodneZvezdice [i] = 0;
			timeOfAnimationZvezdicaPoenVremeDoSledeceZvezdice[i] = 0;
			indexRednogBrojaZvezdice [i] = 0;

		}

        //SRCA
        for (int i = 0; i < 3; i++)
        {
            timeOfAnimationZvezdicaPoenSrceProtekloVremeOdIspustanjaPrethodneZvezdice[i] = 0;
            timeOfAnimationZvezdicaPoenSrceVremeDoSledeceZvezdice[i] = 0;
            indexRednogBrojaZvezdiceSrce[i] = 0;
        }

        //SIDRA
        for (int i = 0; i < 3; i++)
        {
            timeOfAnimationZvezdicaPoenSidroProtekloVremeOdIspustanjaPrethodneZvezdice[i] = 0;
            timeOfAnimationZvezdicaPoenSidroVremeDoSledeceZvezdice[i] = 0;
            indexRednogBrojaZvezdiceSidro[i] = 0;
        }


        //ANIMIRANHJE SCORE
        animiranjeScore = false;
		timeOfAnimationScore = 0;

		for (int i = 0; i < 40; i++) 
		{
			animacijaUTokuPoeni [i] = false;
			timeOfAnimationPoeni [i] = 0;
		}

		// 40 is the resting font size, the same value AnimirajScore returns to.
		textScore.fontSize = 40;

	}

	/// <summary>
	/// Arms the score pulse, which later AnimirajScore calls then drive. Because time restarts from
	/// zero, calling this during a pulse starts that pulse over.
	/// </summary>
	public void PostaviParametreZaPocetakAnimacijeScore()
	{
		animiranjeScore = true;
		timeOfAnimationScore = 0;
	}

	public void AnimirajScore()
	{
		if (animiranjeScore)
		{
			timeOfAnimationScore = timeOfAnimationScore + Time.deltaTime;

			// After 0.5 s the pulse ends and the size snaps back to 40.
			if(timeOfAnimationScore > 0.5f)
			{
				timeOfAnimationScore = 0;
				animiranjeScore = false;
				textScore.fontSize = 40;
			}
			else
			{
				// The scale rises from 1 to about 1.5 at 0.25 s and falls back toward 1 at 0.5 s.
				// At t = 0.125 it is 1 + 0.5 × 0.707 ≈ 1.35, which gives font size 54.
				float sinusFunkcija = 1 + 0.5f * Mathf.Sin (3.14f * timeOfAnimationScore / 0.5f);
				// The font size is this scale times the resting size 40, truncated to int.
				textScore.fontSize = (int)(sinusFunkcija * 40);

			}
		}
	}

	/// <summary>
	/// Updates the clock text once per call. In relaxed mode (currentPlayerTimedRelaxedMode == 1)
	/// only the relaxed label is shown and no time passes. Otherwise the remaining time shrinks by
	/// the frame time until LevelCompleted is true, and from then on the clock freezes at its last
	/// value.
	/// </summary>
	public void SmanjujVreme()
	{
		if (currentPlayerTimedRelaxedMode == 1) {
			textTime.text = stringRELAXED;
		}
		else 
		{
			if (!LevelCompleted ()) 
			{
				// The float keeps the fractions of a second between calls. The int copy is
				// truncated from it for display.
				currentPlayerFloatPreostaloVreme = currentPlayerFloatPreostaloVreme - Time.deltaTime;
				currentPlayerPreostaloVreme = (int)currentPlayerFloatPreostaloVreme;
				// Example: 125.7 s truncates to 125, which is 2 minutes and 5 seconds, shown as
				// "02:05" after the stringTimeDveTacke prefix. Minutes and seconds are each split
				// into tens and units digits, so single digits get a leading zero.
				int brojMinuta = currentPlayerPreostaloVreme / 60;
				int brojSekundi = currentPlayerPreostaloVreme % 60;
                int brojSekundiX1 = brojSekundi % 10;
                int brojSekundiX10 = brojSekundi / 10;
				int brojMinutaX1 = brojMinuta % 10;
				int brojMinutaX10 = brojMinuta / 10;
				textTime.text = stringTimeDveTacke + Convert.ToString (brojMinutaX10) + Convert.ToString (brojMinutaX1) + ":" + Convert.ToString (brojSekundiX10)
					+ Convert.ToString (brojSekundiX1);
			}
		}
	}

	/// <summary>
	/// Charges the hint button by frame time. hintHint appears only once the charge reaches
	/// UKUPNO_VREME_PUNJENJA_HINT, and the button image fill shows the charged fraction from 0 to
	/// 1. PostaviPocenteVrednostiZaHint sets the charge back to 0 when a hint starts.
	/// </summary>
	public void PuniHint()
	{
		trenutnoVremePunjenjaHint = trenutnoVremePunjenjaHint + Time.deltaTime;

		// This visibility test runs before the clamp below. So hintHint appears one frame after
		// the clamp, when the stored full time plus the new frame time is no longer below the full
		// time.
		if (trenutnoVremePunjenjaHint < UKUPNO_VREME_PUNJENJA_HINT) 
		{
			hintHint.SetActive (false);
		} 
		else 
		{
			hintHint.SetActive (true);
		}

		// Past 99 % the charge snaps to full, so the fill reaches exactly 1 and stays there, since
		// every later call adds frame time and is clamped back. Example with a full time of 10 s:
		// 9.95 s is clamped to 10 and the fill becomes 1.0.
		if (trenutnoVremePunjenjaHint > ((99f/100f) * UKUPNO_VREME_PUNJENJA_HINT)) 
		{
			trenutnoVremePunjenjaHint = UKUPNO_VREME_PUNJENJA_HINT;
		}
			
		float procenatPunjenosti = trenutnoVremePunjenjaHint / UKUPNO_VREME_PUNJENJA_HINT;

		buttonZaHint.image.fillAmount = procenatPunjenosti;
	}


	/// <summary>
	/// Moves the eight hint stars while hintUToku is true. Star i waits i × KASNJENJE_ZVEZDICE,
	/// flies for 2 s from the start point to the target, circles the target until its phase time
	/// passes 5 s, then keeps circling and fades until the time reaches 7 s. Each star is drawn
	/// twice: once in the main view, and once in the hidden location, moved by
	/// POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU in X, by minus KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE
	/// in Y, and scaled with the hidden-location zoom.
	/// </summary>
	public void AnimirajHint()
	{
		if (hintUToku) {
			timeOfAnimationHintTotal = timeOfAnimationHintTotal + Time.deltaTime;

			// The target is recomputed every frame from current positions, so the stars follow it
			// if it moves. 100 means the portal into the hidden background. Indices of 30 or more
			// are items inside the hidden background, whose positions are relative to it and so
			// get its current position added.
			if (redniBrojPredmetaNaKojiPokazujeHint != 100)
			{
				if (redniBrojPredmetaNaKojiPokazujeHint >= 30) {
					krajnjaPozicijaXHint = aktuelnaPozicijaXSkrivenePozadine + aktuelnaPozicijaXPredmeta [redniBrojPredmetaNaKojiPokazujeHint];
					krajnjaPozicijaYHint = aktuelnaPozicijaYSkrivenePozadine + aktuelnaPozicijaYPredmeta [redniBrojPredmetaNaKojiPokazujeHint];
				} else {
					krajnjaPozicijaXHint = aktuelnaPozicijaXPredmeta [redniBrojPredmetaNaKojiPokazujeHint];
					krajnjaPozicijaYHint = aktuelnaPozicijaYPredmeta [redniBrojPredmetaNaKojiPokazujeHint];
				}
			}
			else
			{
				krajnjaPozicijaXHint = aktuelnaPozicijaXPortaDoSkrivenePozadine ;
				krajnjaPozicijaYHint = aktuelnaPozicijaYPortaDoSkrivenePozadine ;
			}

			for (int i = 0; i < 8; i++) {
				if (animacija1HintUToku [i]) 
				{
					// Until its delay has passed, a star is not moved or redrawn here, but its
					// timer still advances below.
					if (timeOfAnimationHint1 [i] >= i * KASNJENJE_ZVEZDICE) 
					{
						// Progress τ = (timer − delay) / 2 runs from 0 to 1 over the 2 s flight,
						// giving a straight line plus a sideways wobble of amplitude 50 × zoom.
						// The wobble's sine argument is 0 at the start and about 18.85 at arrival,
						// close to three full turns, so the wobble is nearly zero when the star
						// arrives.
						trenutnaPozicijaXZvezdiceZaHint [i] = pocetnaPozicijaXHint + (krajnjaPozicijaXHint - pocetnaPozicijaXHint) * ((timeOfAnimationHint1 [i] - i * KASNJENJE_ZVEZDICE) / 2) + vrednostZumiranja * 50f * Mathf.Sin (18.849552f * (timeOfAnimationHint1 [i] - i * KASNJENJE_ZVEZDICE) / 2);
						// The Y target is lowered by 50, so the flight ends 50 units below the
						// target. That is where the phase-2 circle of radius 50 × zoom begins when
						// the zoom is 1.
						trenutnaPozicijaYZvezdiceZaHint [i] = pocetnaPozicijaYHint + (krajnjaPozicijaYHint - pocetnaPozicijaYHint - 50f) * ((timeOfAnimationHint1 [i] - i * KASNJENJE_ZVEZDICE) / 2) + vrednostZumiranja * 50f * Mathf.Sin (18.849552f * (timeOfAnimationHint1 [i] - i * KASNJENJE_ZVEZDICE) / 2);
						// Opacity pulses between 70 % and 100 % of the star's base alpha.
						float alpha = (alphaZvezdiceZaHint [i]) * (0.7f + Mathf.Abs (0.3f * Mathf.Cos (5 * timeOfAnimationHint1 [i] + i * KASNJENJE_ZVEZDICE)));

						zvezdicaZaHint [i].SetActive(true);
						zvezdicaZaHint [i].transform.localPosition = new Vector3 (trenutnaPozicijaXZvezdiceZaHint [i], trenutnaPozicijaYZvezdiceZaHint [i], 0);
						zvezdicaZaHint [i].transform.localScale = new Vector3 (vrednostZumiranja * sizeZvezdiceZaHint [i], vrednostZumiranja * sizeZvezdiceZaHint [i], 0);
						// Rotation comes from the shared total hint time, so all stars spin in
						// step.
						zvezdicaZaHint [i].transform.localEulerAngles = new Vector3 (0f, 0f, -BRZINA_OKRETANJA_ZVEZDICE * timeOfAnimationHintTotal);
						zvezdicaZaHint [i].GetComponent<Renderer> ().material.color = new Color (1.0f, 1.0f, 1.0f, alpha);

                        zvezdicaZaHintSkriveneLokacije[i].SetActive(true);
                        zvezdicaZaHintSkriveneLokacije[i].transform.localPosition = new Vector3(trenutnaPozicijaXZvezdiceZaHint[i] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, trenutnaPozicijaYZvezdiceZaHint[i] - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0);
						zvezdicaZaHintSkriveneLokacije [i].transform.localScale = new Vector3 (vrednostZumiranjaSkrivenaLokacija * sizeZvezdiceZaHint [i], vrednostZumiranjaSkrivenaLokacija * sizeZvezdiceZaHint [i], 0);
						zvezdicaZaHintSkriveneLokacije [i].transform.localEulerAngles = new Vector3 (0f, 0f, -BRZINA_OKRETANJA_ZVEZDICE * timeOfAnimationHintTotal);
						zvezdicaZaHintSkriveneLokacije [i].GetComponent<Renderer> ().material.color = new Color (1.0f, 1.0f, 1.0f, alpha);
					}
					timeOfAnimationHint1 [i] = timeOfAnimationHint1 [i] + Time.deltaTime;

					// On leaving phase 1, the time past the 2 s flight carries into phase 2, so
					// the circle starts without a jump.
					if (timeOfAnimationHint1 [i] > (2f + i * KASNJENJE_ZVEZDICE)) 
					{
						animacija1HintUToku [i] = false;
						animacija2HintUToku [i] = true;
						timeOfAnimationHint2 [i] = timeOfAnimationHint1 [i] - 2f - i * KASNJENJE_ZVEZDICE;
						timeOfAnimationHint1 [i] = 0;
					}

					if (timeOfAnimationHint1 [i] > (i * KASNJENJE_ZVEZDICE) &&  timeOfAnimationHint1 [i] <= (2f + i * KASNJENJE_ZVEZDICE))
					{
						animacija1HintUToku [i] = true;
					}
				} 
				else if (animacija2HintUToku [i]) 
				{
					// At phase time 0 the star sits straight below the target at distance 50 ×
					// zoom and then moves around it. A full turn takes π ×
					// VREME_OKRETANJA_ZVEZDICE_HINT2 seconds.
					trenutnaPozicijaXZvezdiceZaHint [i] = krajnjaPozicijaXHint - vrednostZumiranja * 50f * Mathf.Sin (2 * timeOfAnimationHint2 [i] / VREME_OKRETANJA_ZVEZDICE_HINT2);
					trenutnaPozicijaYZvezdiceZaHint [i] = krajnjaPozicijaYHint - vrednostZumiranja * 50f * Mathf.Cos (2 * timeOfAnimationHint2 [i] / VREME_OKRETANJA_ZVEZDICE_HINT2);
					float alpha = (alphaZvezdiceZaHint[i]) * (0.7f + Mathf.Abs (0.3f * Mathf.Cos (5 * timeOfAnimationHint1 [i] + i * KASNJENJE_ZVEZDICE)));

					zvezdicaZaHint [i].SetActive(true);
					zvezdicaZaHint [i].transform.localPosition = new Vector3 (trenutnaPozicijaXZvezdiceZaHint [i], trenutnaPozicijaYZvezdiceZaHint [i], 0);
					zvezdicaZaHint [i].transform.localScale = new Vector3 (vrednostZumiranja * sizeZvezdiceZaHint [i], vrednostZumiranja * sizeZvezdiceZaHint [i], 0);
					zvezdicaZaHint [i].transform.localEulerAngles = new Vector3 (0f, 0f, -BRZINA_OKRETANJA_ZVEZDICE * timeOfAnimationHintTotal);
					zvezdicaZaHint [i].GetComponent<Renderer> ().material.color = new Color (1.0f, 1.0f, 1.0f, alpha);

                    zvezdicaZaHintSkriveneLokacije[i].SetActive(true);
                    zvezdicaZaHintSkriveneLokacije[i].transform.localPosition = new Vector3(trenutnaPozicijaXZvezdiceZaHint[i] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, trenutnaPozicijaYZvezdiceZaHint[i] - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0);
					zvezdicaZaHintSkriveneLokacije [i].transform.localScale = new Vector3 (vrednostZumiranjaSkrivenaLokacija * sizeZvezdiceZaHint [i], vrednostZumiranjaSkrivenaLokacija * sizeZvezdiceZaHint [i], 0);
					zvezdicaZaHintSkriveneLokacije [i].transform.localEulerAngles = new Vector3 (0f, 0f, -BRZINA_OKRETANJA_ZVEZDICE * timeOfAnimationHintTotal);
					zvezdicaZaHintSkriveneLokacije [i].GetComponent<Renderer> ().material.color = new Color (1.0f, 1.0f, 1.0f, alpha);

                    timeOfAnimationHint2[i] = timeOfAnimationHint2[i] + Time.deltaTime;

					if (timeOfAnimationHint2 [i] > 5f) {
						animacija2HintUToku [i] = false;
						animacija3HintUToku [i] = true;
						// Phase 3 keeps the phase-2 time (just above 5) instead of restarting it.
						// So the circle continues smoothly and the fade below starts from 5 s.
						timeOfAnimationHint3 [i] = timeOfAnimationHint2 [i];
						timeOfAnimationHint2 [i] = 0;
					}
				} 
				else if (animacija3HintUToku [i]) 
				{
					trenutnaPozicijaXZvezdiceZaHint [i] = krajnjaPozicijaXHint - vrednostZumiranja * 50f * Mathf.Sin (2 * timeOfAnimationHint3 [i] / VREME_OKRETANJA_ZVEZDICE_HINT2);
					trenutnaPozicijaYZvezdiceZaHint [i] = krajnjaPozicijaYHint - vrednostZumiranja * 50f * Mathf.Cos (2 * timeOfAnimationHint3 [i] / VREME_OKRETANJA_ZVEZDICE_HINT2);
					// At phase time 5 the alpha equals the base alpha and it drops by 0.5 per
					// second, so a base of 1 reaches 0 at 7 s. A smaller base reaches 0 earlier,
					// and the clamp holds it at 0 until the star is hidden.
					float alpha = alphaZvezdiceZaHint [i] - (timeOfAnimationHint3[i]-5f)/2f;

					if(alpha <= 0)
					{
						alpha = 0;
					}

					zvezdicaZaHint [i].transform.localPosition = new Vector3 (trenutnaPozicijaXZvezdiceZaHint [i], trenutnaPozicijaYZvezdiceZaHint [i], 0);
					zvezdicaZaHint [i].transform.localScale = new Vector3 (vrednostZumiranja * sizeZvezdiceZaHint [i], vrednostZumiranja * sizeZvezdiceZaHint [i], 0);
					zvezdicaZaHint [i].transform.localEulerAngles = new Vector3 (0f, 0f, -BRZINA_OKRETANJA_ZVEZDICE * timeOfAnimationHintTotal);
					zvezdicaZaHint [i].GetComponent<Renderer> ().material.color = new Color (1.0f, 1.0f, 1.0f, alpha);

                    zvezdicaZaHintSkriveneLokacije[i].transform.localPosition = new Vector3(trenutnaPozicijaXZvezdiceZaHint[i] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, trenutnaPozicijaYZvezdiceZaHint[i] - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0);
					zvezdicaZaHintSkriveneLokacije [i].transform.localScale = new Vector3 (vrednostZumiranjaSkrivenaLokacija * sizeZvezdiceZaHint [i], vrednostZumiranjaSkrivenaLokacija * sizeZvezdiceZaHint [i], 0);
					zvezdicaZaHintSkriveneLokacije [i].transform.localEulerAngles = new Vector3 (0f, 0f, -BRZINA_OKRETANJA_ZVEZDICE * timeOfAnimationHintTotal);
					zvezdicaZaHintSkriveneLokacije [i].GetComponent<Renderer> ().material.color = new Color (1.0f, 1.0f, 1.0f, alpha);

                    timeOfAnimationHint3[i] = timeOfAnimationHint3[i] + Time.deltaTime;

					// At 7 s both copies of the star are hidden and all its phase flags are false,
					// so later frames skip it.
					if (timeOfAnimationHint3 [i] >= 7f) 
					{
						zvezdicaZaHint [i].SetActive (false);
						zvezdicaZaHintSkriveneLokacije [i].SetActive (false);

						// Star 7 has the longest delay, and each star spends the same time in its
						// phases, so it finishes last. Only then is the whole hint over.
						if(i == 7)
						{
							hintUToku = false;
						}
						animacija3HintUToku [i] = false;
					}
				}
			}
		}
	}

	/// <summary>
	/// True when at least one of the six sought slots holds an item, meaning it is not the 999
	/// empty marker.
	/// </summary>
	public bool DaLiPostojiHintUProstoriji ()
	{
		bool daLiPostoji = false;
		int brojTrazenih = 0;
        for (int i = 0; i < 6; i++)
        {
            if (nizIndexaDaLiSeTraziDatiPredmet[i] != 999)
            {
                brojTrazenih = brojTrazenih + 1;
            }
        }
		if (brojTrazenih > 0) {
			daLiPostoji = true;
		}
		return daLiPostoji;
	}

	/// <summary>
	/// True when at least one sought slot holds an item of the hidden background, with an index of
	/// 30 or more other than 999.
	/// </summary>
	public bool DaLiPostojiSkriveniPredmetUSkrivenojPozadini ()
	{
		bool daLiPostoji = false;
		int brojTrazenih = 0;
        for (int i = 0; i < 6; i++)
        {
            if (nizIndexaDaLiSeTraziDatiPredmet[i] >= 30 && (nizIndexaDaLiSeTraziDatiPredmet[i] != 999))
            {
                brojTrazenih = brojTrazenih + 1;
            }
        }
		if (brojTrazenih > 0) {
			daLiPostoji = true;
		}
		return daLiPostoji;
	}

	/// <summary>
	/// Arms a new hint for the given background. If any item is sought, all eight stars enter phase
	/// 1 at the fixed start point (-923, -486), a target is chosen, timers and the hint charge are
	/// reset, and the stars are shown with sorting orders 100 down to 93. If nothing is sought,
	/// only the phases and timers are cleared. hintUToku is not set here, and AnimirajHint runs
	/// only while it is true.
	/// </summary>
	public void PostaviPocenteVrednostiZaHint(int brojPozadine)
	{
		int indexPozadine = brojPozadine;
		if (DaLiPostojiHintUProstoriji () == true) 
		{
		for (int i = 0; i < 8; i++) {
			if (i == 0) {
				animacija1HintUToku [i] = true;
			} else {
				animacija1HintUToku [i] = true;
			}
			animacija2HintUToku [i] = false;
			animacija3HintUToku [i] = false;
		}

		pocetnaPozicijaXHint = -923f;
		pocetnaPozicijaYHint = -486f;

		// Background 0 is the main room, where any sought item can be picked. An item of the
		// hidden background (index 30 or more) sends the hint to the portal instead, marked by
		// 100.
		if (indexPozadine == 0) {
			
				int brojKojiJosPostoje = 0;
				int indexKojiJosPostoje = 0;
				int[] indexiKojiJosPostoje = new int[UKUPAN_BROJ_PREDMETA_KOJI_SE_TRAZE];
				int i;
				for (i = 0; i < 6; i++) {
                    // 999 marks an empty slot. The sought indices are packed to the front of
                    // indexiKojiJosPostoje so a random pick lands only on real items.
                    if (nizIndexaDaLiSeTraziDatiPredmet[i] != 999)
                    {
                        indexiKojiJosPostoje[indexKojiJosPostoje] = nizIndexaDaLiSeTraziDatiPredmet[i];
                        indexKojiJosPostoje = indexKojiJosPostoje + 1;
                        brojKojiJosPostoje = brojKojiJosPostoje + 1;
                    }
                }
                //POSTAVLJA SE REDNI BROJ PREDMETA NA KOJI POKAZUJE HINT
                int randomIndex = UnityEngine.Random.Range(0, brojKojiJosPostoje);

				if(indexiKojiJosPostoje[randomIndex] < 30)
				{
				krajnjaPozicijaXHint = aktuelnaPozicijaXPredmeta [indexiKojiJosPostoje [randomIndex]];
				krajnjaPozicijaYHint = aktuelnaPozicijaYPredmeta [indexiKojiJosPostoje [randomIndex]];
				redniBrojPredmetaNaKojiPokazujeHint = indexiKojiJosPostoje[randomIndex];
				}
				else
				{
					krajnjaPozicijaXHint =  aktuelnaPozicijaXPortaDoSkrivenePozadine;									
					krajnjaPozicijaYHint =  aktuelnaPozicijaYPortaDoSkrivenePozadine;
					redniBrojPredmetaNaKojiPokazujeHint = 100;
			}

		} 
		else {
				// Any other background offers only items of the hidden background as candidates.
				// Their target is offset by the hidden background's current position, as in
				// AnimirajHint.
				int brojKojiJosPostoje = 0;
				int indexKojiJosPostoje = 0;
				int[] indexiKojiJosPostoje = new int[UKUPAN_BROJ_PREDMETA_KOJI_SE_TRAZE];
				int i;
				for (i = 0; i < 6; i++) {
                    if (nizIndexaDaLiSeTraziDatiPredmet[i] >= 30 && nizIndexaDaLiSeTraziDatiPredmet[i] != 999)
                    {
                        indexiKojiJosPostoje[indexKojiJosPostoje] = nizIndexaDaLiSeTraziDatiPredmet[i];
                        indexKojiJosPostoje = indexKojiJosPostoje + 1;
                        brojKojiJosPostoje = brojKojiJosPostoje + 1;
                    }
                }
                //POSTAVLJA SE REDNI BROJ PREDMETA NA KOJI POKAZUJE HINT
                int randomIndex = UnityEngine.Random.Range(0, brojKojiJosPostoje);
				krajnjaPozicijaXHint = aktuelnaPozicijaXSkrivenePozadine + aktuelnaPozicijaXPredmeta [indexiKojiJosPostoje [randomIndex]];
				krajnjaPozicijaYHint = aktuelnaPozicijaYSkrivenePozadine + aktuelnaPozicijaYPredmeta [indexiKojiJosPostoje [randomIndex]];
			redniBrojPredmetaNaKojiPokazujeHint = indexiKojiJosPostoje[randomIndex];
			}

		for(int i = 0; i < 8; i++)
		{
			trenutnaPozicijaXZvezdiceZaHint[i] = pocetnaPozicijaXHint;
			trenutnaPozicijaYZvezdiceZaHint[i] = pocetnaPozicijaYHint;
		}
		for (int i = 0; i < 8; i++) {
			timeOfAnimationHint1 [i] = 0;
			timeOfAnimationHint2 [i] = 0;
			timeOfAnimationHint3 [i] = 0;
		}

		timeOfAnimationHintTotal = 0;
		// Using a hint empties the charge, so PuniHint starts filling the button again from zero.
		trenutnoVremePunjenjaHint = 0;
		zvezdicaZaHint[0].SetActive (true);
			zvezdicaZaHintSkriveneLokacije[0].SetActive(true);
			for (int i = 0; i < 8; i++)
		{
			zvezdicaZaHint [i].SetActive (true);
			// A higher sorting order draws in front, so star 0 is on top and star 7 is at the
			// back.
			zvezdicaZaHint [i].GetComponent<Renderer> ().sortingOrder = 100 - i;
			zvezdicaZaHintSkriveneLokacije[i].SetActive(true); 
			zvezdicaZaHintSkriveneLokacije [i].GetComponent<Renderer> ().sortingOrder = 100 - i;
		}
	}
		else
		{
			// With nothing left to find, the stars are stopped and no new hint is armed.
			for (int i = 0; i < 8; i++)
			{
				if (i == 0) {
					animacija1HintUToku [i] = false;
				} else {
					animacija1HintUToku [i] = false;
				}
				animacija2HintUToku [i] = false;
				animacija3HintUToku [i] = false;
			}

			for (int i = 0; i < 8; i++) {
				timeOfAnimationHint1 [i] = 0;
				timeOfAnimationHint2 [i] = 0;
				timeOfAnimationHint3 [i] = 0;
			}
			timeOfAnimationHintTotal = 0;
		}
	
	}


	/// <summary>
	/// Cuts a running hint short. It stops all phases, moves both copies of every star back to the
	/// start point, restores their base alpha so a faded star starts visible next time, hides them
	/// and clears their timers.
	/// </summary>
	public void NasilnoOkoncajHint()
	{
			hintUToku = false;
			// -100 matches neither the portal marker 100 nor any item index.
			// PostaviPocenteVrednostiZaHint replaces it with a real target when the next hint
			// starts.
			redniBrojPredmetaNaKojiPokazujeHint = -100;
			for (int i = 0; i < 8; i++) {
				animacija1HintUToku [i] = false;
				animacija2HintUToku [i] = false;
				animacija3HintUToku [i] = false;
			}

			pocetnaPozicijaXHint = -923f;
			pocetnaPozicijaYHint = -486f;

			for (int i = 0; i < 8; i++) {
				trenutnaPozicijaXZvezdiceZaHint [i] = pocetnaPozicijaXHint;
				trenutnaPozicijaYZvezdiceZaHint [i] = pocetnaPozicijaYHint;
				zvezdicaZaHint [i].transform.localPosition = new Vector3 (trenutnaPozicijaXZvezdiceZaHint [i], trenutnaPozicijaYZvezdiceZaHint [i], 0);
				zvezdicaZaHint [i].GetComponent<Renderer> ().material.color = new Color (1.0f, 1.0f, 1.0f, alphaZvezdiceZaHint [i]);
				zvezdicaZaHint [i].SetActive (false);

				zvezdicaZaHintSkriveneLokacije [i].transform.localPosition = new Vector3 (trenutnaPozicijaXZvezdiceZaHint [i] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, trenutnaPozicijaYZvezdiceZaHint [i] - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0);
				zvezdicaZaHintSkriveneLokacije [i].GetComponent<Renderer> ().material.color = new Color (1.0f, 1.0f, 1.0f, alphaZvezdiceZaHint [i]);
				zvezdicaZaHintSkriveneLokacije [i].SetActive (false);

			}
			for (int i = 0; i < 8; i++) {
				timeOfAnimationHint1 [i] = 0;
				timeOfAnimationHint2 [i] = 0;
				timeOfAnimationHint3 [i] = 0;
			}
			timeOfAnimationHintTotal = 0;
	}


	/// <summary>
	/// True when every item flagged as sought (value 1) among the 40 is also found (value other
	/// than 0). Items that are not sought never block completion, and if nothing is sought the
	/// result is true. All 40 slots are checked even after a miss is found.
	/// </summary>
	public bool LevelCompleted ()
	{
	    bool levelCompleted = true;
		for (int i = 0; i < 40; i++) {
            if (currentPlayerDaLiSeTraziDatiPredmet[i] == 1 && currentPlayerDaLiJeNadjenDatiPredmet[i] == 0)
            {
                levelCompleted = false;
            }
		}
		return levelCompleted;
	}

	
}
