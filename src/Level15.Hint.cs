/*
 * Resets and drives the per-frame animations of this level: a forced reset of found-item, point,
 * star and score animations, a pulsing score text, a MM:SS countdown, a hint charge meter and an
 * eight-star hint swarm. PostaviPocenteVrednostiZaHint picks a target from the six-slot table
 * nizIndexaDaLiSeTraziDatiPredmet and arms the stars. AnimirajHint, run each frame while hintUToku
 * is true, moves each star through three timed phases: fly in, orbit, fade. In that table 999
 * marks an empty slot, and indices of 30 or more belong to the hidden background.
 * NasilnoOkoncajHint cancels a hint, and LevelCompleted stops the countdown.
 */
using UnityEngine;
using System;
using UnityEngine.UI;

public partial class Level15 : MonoBehaviour
{
	/// <summary>
	/// Stops every animation at once and puts objects back to rest: flags off, timers and alphas to
	/// zero, and scales back to vrednostZumiranja. It covers 40 items, 3 hearts (srce), 3 anchors
	/// (sidro), 9 animals, the current ship, and the point and star overlays. Nothing is left
	/// half-scaled or half-faded when the level-completed window opens.
	/// </summary>
	public void NasilnoPrekinutaAnimacijaNadjenogPredmetaPoenaZvezdicaPoenScorePostaviPocetneVrednosti(bool cheatOn) // ovu funkciju zovem iz Level15.cs kada se prelazi na level-completed prozor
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
			// Both the normal and the whole (Celi) sprite of each item get the base zoom scale, so
			// a cut-off animation leaves no item enlarged or shrunk.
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


		for (int i = 0; i < 9; i++)
		{
			animacija1ZivotinjaUToku[i] = false;
			animacija2ZivotinjaUToku[i] = false;
			animacija3ZivotinjaUToku[i] = false;
			timeOfAnimation1Zivotinja[i] = 0;
			timeOfAnimation2Zivotinja[i] = 0;
			timeOfAnimation3Zivotinja[i] = 0;
			// Animals and the ship go to scale zero, which hides them, rather than to the base
			// zoom used for items.
			zivotinje[i].transform.localScale = new Vector3(0, 0, 1);
		}

		animacija1BrodovaUToku = false;
		animacija2BrodovaUToku = false;
		animacija3BrodovaUToku = false;
		timeOfAnimation1Brodova = 0;
		timeOfAnimation2Brodova = 0;
		timeOfAnimation3Brodova = 0;
		// Only the ship for the current appearance is reset. tekucePojavljivanjeNivoa is used
		// 1-based here, so it must be at least 1.
		brodovi[tekucePojavljivanjeNivoa - 1].transform.localScale = new Vector3(0, 0, 1);




		animiranjePoena = false;
		for (int i = 0; i < 40; i++)
		{
			animacijaUTokuPoeni[i] = false;
			timeOfAnimationPoeni[i] = 0.0f;
			// Point displays are turned back on in both views. The hidden-location copy uses its
			// own zoom, vrednostZumiranjaSkrivenaLokacija.
			prikazPoena[i].SetActive(true);
			prikazPoena[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
			prikazPoenaSkrivenaLokacija[i].SetActive(true);
			prikazPoenaSkrivenaLokacija[i].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1);

		}

		for (int i = 0; i < 3; i++)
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
		// This loop is bounded by BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU, so the star-point
		// arrays must hold at least that many entries.
		for (int i = 0; i < BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU; i++)
		{
			timeOfAnimationZvezdicaPoen[i] = 0.0f;
			animacijaUTokuZvezdicaPoen[i] = false;
			prikazZvezdicaPoen[i].SetActive(true);
			prikazZvezdicaPoen[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
			prikazZvezdicaPoenSkrivenaLokacija[i].SetActive(true);
			prikazZvezdicaPoenSkrivenaLokacija[i].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1);
		}

		// The heart and anchor star arrays must hold at least
		// MAX_BROJ_ZVEZDICA_IZ_SCORE_LEVEL_COMPLETED entries each.
		for (int i = 0; i < MAX_BROJ_ZVEZDICA_IZ_SCORE_LEVEL_COMPLETED; i++)
		{
			timeOfAnimationZvezdicaPoenSrce[i] = 0.0f;
			animacijaUTokuZvezdicaPoenSrce[i] = false;
			prikazZvezdicaPoenSrce[i].SetActive(true);
			prikazZvezdicaPoenSrce[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
		}

		for (int i = 0; i < MAX_BROJ_ZVEZDICA_IZ_SCORE_LEVEL_COMPLETED; i++)
		{
			timeOfAnimationZvezdicaPoenSidro[i] = 0.0f;
			animacijaUTokuZvezdicaPoenSidro[i] = false;
			prikazZvezdicaPoenSidro[i].SetActive(true);
			prikazZvezdicaPoenSidro[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
		}

		// Zeroing the time since the last star, the time until the next star and the next star
		// number makes every item's star emission start again from its first star.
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

		// The score pulse is stopped and the font goes back to its base size of 40, which
		// AnimirajScore also treats as the resting size.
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
	/// Only arms the pulse. AnimirajScore must then be called every frame to play it.
	/// </summary>
	public void PostaviParametreZaPocetakAnimacijeScore() // ovu funkciju zovem iz Level15.cs kada se prelazi na level-completed prozor
	{
		animiranjeScore = true;
		timeOfAnimationScore = 0.0f;
	}

	public void AnimirajScore()
	{

		if (animiranjeScore)
		{
			timeOfAnimationScore = timeOfAnimationScore + Time.deltaTime;

			// After 0.5 s the font is set to exactly 40, so truncation on the last frame cannot
			// leave a slightly wrong size.
			if (timeOfAnimationScore > 0.5f)
			{
				timeOfAnimationScore = 0;
				animiranjeScore = false;
				textScore.fontSize = 40;
			}
			else
			{
				// Half a sine wave over 0.5 s, so the font swells and shrinks back. At t=0.25 the
				// factor is 1 + 0.5·sin(1.57) ≈ 1.5, giving size 60. Near t=0 and t=0.5 it is
				// about 1, giving 40. The cast to int truncates.
				float sinusFunkcija = 1.0f + 0.5f * Mathf.Sin((3.14f * timeOfAnimationScore) / 0.5f);
				textScore.fontSize = (int)(sinusFunkcija * 40);

			}

		}
	}


	public void SmanjujVreme()
	{
		// In relaxed mode the label is shown and no time is counted down.
		if (currentPlayerTimedRelaxedMode == 1)
		{
			textTime.text = stringRELAXED;
		}
		else
		{
			// Once every sought item is found the countdown freezes, so the last shown time stays
			// on screen.
			if (!LevelCompleted())
			{
				//  smanjujemo brojač u koji beležimo preostalo vreme
				currentPlayerFloatPreostaloVreme -= Time.deltaTime;
				// The float keeps the sub-second remainder between frames. The int is the whole
				// seconds used for display.
				currentPlayerPreostaloVreme = (int)currentPlayerFloatPreostaloVreme;

				// ovde radimo konverziju, da bi preostali minuti i sekunde prikazivali u formatu MM:SS
				int brojMinuta = currentPlayerPreostaloVreme / 60;
				int brojOstatakSekundi = currentPlayerPreostaloVreme % 60;
				int brojSekundiX1; int brojSekundiX10; int brojMinutaX1; int brojMinutaX10;

				brojSekundiX1 = brojOstatakSekundi % 10;
				brojSekundiX10 = brojOstatakSekundi / 10;
				brojMinutaX10 = brojMinuta / 10;
				brojMinutaX1 = brojMinuta % 10;

				textTime.text = stringTimeDveTacke + Convert.ToString(brojMinutaX10)
				   + Convert.ToString(brojMinutaX1) + ":" + Convert.ToString(brojSekundiX10)
				   + Convert.ToString(brojSekundiX1);

			}
		}
	}


	public void PuniHint()
	{
		// Called every frame to charge the hint button from elapsed time.
		trenutnoVremePunjenjaHint = trenutnoVremePunjenjaHint + Time.deltaTime;

		if (trenutnoVremePunjenjaHint < UKUPNO_VREME_PUNJENJA_HINT)
		{
			// The hint indicator appears only once the charge reaches UKUPNO_VREME_PUNJENJA_HINT.
			hintHint.SetActive(false);
		}
		else
		{
			hintHint.SetActive(true);
		}

		// Above 99% the charge snaps to full. This keeps the value from growing past the total and
		// makes the fill read exactly 1. Example: with a total of 10 s, 9.95 becomes 10.
		if (trenutnoVremePunjenjaHint > 0.99f * UKUPNO_VREME_PUNJENJA_HINT)
		{
			trenutnoVremePunjenjaHint = UKUPNO_VREME_PUNJENJA_HINT;
		}

		// The charge becomes a 0..1 fraction for the button image's fillAmount.
		float procenatPunjenosti = trenutnoVremePunjenjaHint / UKUPNO_VREME_PUNJENJA_HINT;

		buttonZaHint.image.fillAmount = procenatPunjenosti;
	}


	/// <summary>
	/// Plays the hint swarm each frame while hintUToku is true. Each of the eight stars has its own
	/// phase flags and timers, and the target is recomputed from live positions.
	/// </summary>
	public void AnimirajHint()
	{
		if (hintUToku)
		{
			timeOfAnimationHintTotal = timeOfAnimationHintTotal + Time.deltaTime;

			// The target is re-read every frame so the stars follow items as the view scrolls. The
			// value 100 means the port to the hidden background. Indices of 30 or more are
			// hidden-background items, whose position is relative to that background.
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

			// Each star runs its own phase machine. A star with no phase flag set is idle and
			// skipped.
			for (int i = 0; i < 8; i++)
			{

				if (animacija1HintUToku[i])
				{
					// Start is staggered: star i waits i*KASNJENJE_ZVEZDICE before it is
					// positioned, so the stars leave one after another.
					if (timeOfAnimationHint1[i] >= i * KASNJENJE_ZVEZDICE)
					{
						// The star moves linearly from start to target over 2 s of local time,
						// with a wobble of 50*zoom and period 2/3 s, so three wobbles in 2 s. The
						// same wobble is added to X and Y. The Y target is 50 lower. At local t=2,
						// sin(6π)=0, so the star ends exactly at (targetX, targetY-50).
						trenutnaPozicijaXZvezdiceZaHint[i] = pocetnaPozicijaXHint + ((krajnjaPozicijaXHint - pocetnaPozicijaXHint) * ((timeOfAnimationHint1[i] - i * KASNJENJE_ZVEZDICE) / 2) + vrednostZumiranja * 50 * Mathf.Sin(6 * 3.141592f * (timeOfAnimationHint1[i] - i * KASNJENJE_ZVEZDICE) / 2));
						trenutnaPozicijaYZvezdiceZaHint[i] = pocetnaPozicijaYHint + ((krajnjaPozicijaYHint - pocetnaPozicijaYHint - 50) * ((timeOfAnimationHint1[i] - i * KASNJENJE_ZVEZDICE) / 2) + vrednostZumiranja * 50 * Mathf.Sin(6 * 3.141592f * (timeOfAnimationHint1[i] - i * KASNJENJE_ZVEZDICE) / 2));

						// Alpha flickers between 70% and 100% of the star's base alpha.
						float alpha = alphaZvezdiceZaHint[i] * (0.7f + Mathf.Abs(0.3f * Mathf.Cos(5.0f * timeOfAnimationHint1[i] + i * KASNJENJE_ZVEZDICE)));
						zvezdicaZaHint[i].SetActive(true);
						zvezdicaZaHint[i].transform.localPosition = new Vector3(trenutnaPozicijaXZvezdiceZaHint[i], trenutnaPozicijaYZvezdiceZaHint[i], 0);
						zvezdicaZaHint[i].transform.localScale = new Vector3(vrednostZumiranja * sizeZvezdiceZaHint[i], vrednostZumiranja * sizeZvezdiceZaHint[i], 0);
						zvezdicaZaHint[i].transform.localEulerAngles = new Vector3(0, 0, -BRZINA_OKRETANJA_ZVEZDICE * timeOfAnimationHintTotal);
						zvezdicaZaHint[i].GetComponent<Renderer>().material.color = new Color(1.0f, 1.0f, 1.0f, alpha);

						zvezdicaZaHintSkriveneLokacije[i].SetActive(true);
						// A mirror star is drawn on the hidden-location layer, shifted by the
						// camera X and background Y constants, so the hint shows in both views.
						zvezdicaZaHintSkriveneLokacije[i].transform.localPosition = new Vector3(trenutnaPozicijaXZvezdiceZaHint[i] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, trenutnaPozicijaYZvezdiceZaHint[i] - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0);
						zvezdicaZaHintSkriveneLokacije[i].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija * sizeZvezdiceZaHint[i], vrednostZumiranjaSkrivenaLokacija * sizeZvezdiceZaHint[i], 0);
						zvezdicaZaHintSkriveneLokacije[i].transform.localEulerAngles = new Vector3(0, 0, -BRZINA_OKRETANJA_ZVEZDICE * timeOfAnimationHintTotal);
						zvezdicaZaHintSkriveneLokacije[i].GetComponent<Renderer>().material.color = new Color(1.0f, 1.0f, 1.0f, alpha);

					}

					timeOfAnimationHint1[i] = timeOfAnimationHint1[i] + Time.deltaTime;

					// Phase 1 lasts 2 s after the star's delay. Any overshoot is carried into
					// phase 2 so the motion has no jump.
					if (timeOfAnimationHint1[i] > 2 + i * KASNJENJE_ZVEZDICE)
					{
						animacija1HintUToku[i] = false;
						animacija2HintUToku[i] = true;

						timeOfAnimationHint2[i] = timeOfAnimationHint1[i] - 2 - i * KASNJENJE_ZVEZDICE; // za koji god više da je prešlo vreme, to vreme da se doda u Hint2 animaciju
						timeOfAnimationHint1[i] = 0.0f;
					}
					if (timeOfAnimationHint1[i] > (i * KASNJENJE_ZVEZDICE) && timeOfAnimationHint1[i] <= 2 + i * KASNJENJE_ZVEZDICE)
					{
						animacija1HintUToku[i] = true;
					}
				}
				else if (animacija2HintUToku[i])
				{
					// Phase 2 circles the target with radius 50*zoom. At time 0, sin=0 and cos=1,
					// so the star starts at (targetX, targetY-50). That is exactly where phase 1
					// ended.
					trenutnaPozicijaXZvezdiceZaHint[i] = krajnjaPozicijaXHint - vrednostZumiranja * 50 * Mathf.Sin(2 * (timeOfAnimationHint2[i]) / VREME_OKRETANJA_ZVEZDICE_HINT2);
					trenutnaPozicijaYZvezdiceZaHint[i] = krajnjaPozicijaYHint - vrednostZumiranja * 50 * Mathf.Cos(2 * (timeOfAnimationHint2[i]) / VREME_OKRETANJA_ZVEZDICE_HINT2); ;

					float alpha = alphaZvezdiceZaHint[i] * (0.7f + Mathf.Abs(0.3f * Mathf.Cos(5.0f * timeOfAnimationHint1[i] + i * KASNJENJE_ZVEZDICE)));
					zvezdicaZaHint[i].SetActive(true);
					zvezdicaZaHint[i].transform.localPosition = new Vector3(trenutnaPozicijaXZvezdiceZaHint[i], trenutnaPozicijaYZvezdiceZaHint[i], 0);
					zvezdicaZaHint[i].transform.localScale = new Vector3(vrednostZumiranja * sizeZvezdiceZaHint[i], vrednostZumiranja * sizeZvezdiceZaHint[i], 0);
					zvezdicaZaHint[i].transform.localEulerAngles = new Vector3(0, 0, -BRZINA_OKRETANJA_ZVEZDICE * timeOfAnimationHintTotal);
					zvezdicaZaHint[i].GetComponent<Renderer>().material.color = new Color(1.0f, 1.0f, 1.0f, alpha);

					zvezdicaZaHintSkriveneLokacije[i].SetActive(true);
					zvezdicaZaHintSkriveneLokacije[i].transform.localPosition = new Vector3(trenutnaPozicijaXZvezdiceZaHint[i] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, trenutnaPozicijaYZvezdiceZaHint[i] - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0);
					zvezdicaZaHintSkriveneLokacije[i].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija * sizeZvezdiceZaHint[i], vrednostZumiranjaSkrivenaLokacija * sizeZvezdiceZaHint[i], 0);
					zvezdicaZaHintSkriveneLokacije[i].transform.localEulerAngles = new Vector3(0, 0, -BRZINA_OKRETANJA_ZVEZDICE * timeOfAnimationHintTotal);
					zvezdicaZaHintSkriveneLokacije[i].GetComponent<Renderer>().material.color = new Color(1.0f, 1.0f, 1.0f, alpha);


					timeOfAnimationHint2[i] = timeOfAnimationHint2[i] + Time.deltaTime;

					// After 5 s of orbit the star moves to phase 3. Its time is carried over
					// unchanged, so the orbit angle continues smoothly while it fades.
					if (timeOfAnimationHint2[i] > 5)
					{
						animacija2HintUToku[i] = false;
						animacija3HintUToku[i] = true;

						timeOfAnimationHint3[i] = timeOfAnimationHint2[i];
						timeOfAnimationHint2[i] = 0.0f;
					}
				}
				else if (animacija3HintUToku[i])
				{
					trenutnaPozicijaXZvezdiceZaHint[i] = krajnjaPozicijaXHint - vrednostZumiranja * 50 * Mathf.Sin(2 * (timeOfAnimationHint3[i]) / VREME_OKRETANJA_ZVEZDICE_HINT2);
					trenutnaPozicijaYZvezdiceZaHint[i] = krajnjaPozicijaYHint - vrednostZumiranja * 50 * Mathf.Cos(2 * (timeOfAnimationHint3[i]) / VREME_OKRETANJA_ZVEZDICE_HINT2); ;

					// Example: with base alpha 1, a time of 6 gives 1 - (6-5)/2 = 0.5.
					float alpha = alphaZvezdiceZaHint[i] - (timeOfAnimationHint3[i] - 5) / 2; // timeOfAnimationHint3[i] je gde se zelezdica najprija pojavljuje i onda postepeno treba da ustedi do nule. Prvi broj 5 sa kojim oduzimamo je trajanje animacije 2i, drugim 2 dolazimo do alpha = 0 za 2 sekunde, pa ce biti isceznjavanje u drugom 2 sekundama. vrmene timeOfAnimationHint3[i] je ukupno 7sekundi, ali treba iscezavanjem da pocne posle 5!!!
					if (alpha <= 0.0f)
					{
						alpha = 0.0f;
					}

					zvezdicaZaHint[i].transform.localPosition = new Vector3(trenutnaPozicijaXZvezdiceZaHint[i], trenutnaPozicijaYZvezdiceZaHint[i], 0);
					zvezdicaZaHint[i].transform.localScale = new Vector3(vrednostZumiranja * sizeZvezdiceZaHint[i], vrednostZumiranja * sizeZvezdiceZaHint[i], 0);
					zvezdicaZaHint[i].transform.localEulerAngles = new Vector3(0, 0, -BRZINA_OKRETANJA_ZVEZDICE * timeOfAnimationHintTotal);
					zvezdicaZaHint[i].GetComponent<Renderer>().material.color = new Color(1.0f, 1.0f, 1.0f, alpha);

					zvezdicaZaHintSkriveneLokacije[i].transform.localPosition = new Vector3(trenutnaPozicijaXZvezdiceZaHint[i] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, trenutnaPozicijaYZvezdiceZaHint[i] - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0);
					zvezdicaZaHintSkriveneLokacije[i].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija * sizeZvezdiceZaHint[i], vrednostZumiranjaSkrivenaLokacija * sizeZvezdiceZaHint[i], 0);
					zvezdicaZaHintSkriveneLokacije[i].transform.localEulerAngles = new Vector3(0, 0, -BRZINA_OKRETANJA_ZVEZDICE * timeOfAnimationHintTotal);
					zvezdicaZaHintSkriveneLokacije[i].GetComponent<Renderer>().material.color = new Color(1.0f, 1.0f, 1.0f, alpha); ;

					timeOfAnimationHint3[i] = timeOfAnimationHint3[i] + Time.deltaTime;

					// At 7 s of phase-3 time the star is hidden in both views, and its phase flags
					// are cleared below.
					if (timeOfAnimationHint3[i] >= 7)
					{
						zvezdicaZaHint[i].SetActive(false);
						zvezdicaZaHintSkriveneLokacije[i].SetActive(false);

						// Star 7 has the largest start delay, so it finishes last, and its end
						// marks the end of the whole hint.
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
	/// True when at least one of the six sought slots holds an item, that is, not the 999 marker.
	/// </summary>
	public bool DaLiPostojiHintUProstoriji()
	{
		bool daLiPostoji = false;
		int daLiPostojiJedanIliViše = 0;
		for (int i = 0; i < 6; i++)
		{
			if (nizIndexaDaLiSeTraziDatiPredmet[i] != 999)
			{
				daLiPostojiJedanIliViše++;
			}
		}
		if (daLiPostojiJedanIliViše > 0)
		{
			daLiPostoji = true;
		}

		return daLiPostoji;
	}


	/// <summary>
	/// Like DaLiPostojiHintUProstoriji, but counts only hidden-background items, with index 30 or
	/// more.
	/// </summary>
	public bool DaLiPostojiSkriveniPredmetUSkrivenojPozadini()
	{
		bool daLiPostoji = false;
		int daLiPostojiJedanIliViše = 0;
		for (int i = 0; i < 6; i++)
		{
			if (nizIndexaDaLiSeTraziDatiPredmet[i] >= 30 && nizIndexaDaLiSeTraziDatiPredmet[i] != 999)
			{
				daLiPostojiJedanIliViše++;
			}
		}
		if (daLiPostojiJedanIliViše > 0)
		{
			daLiPostoji = true;
		}

		return daLiPostoji;
	}


	/// <summary>
	/// Arms a new hint. It checks that something is still sought, picks a random target, and puts
	/// all eight stars into phase 1 at the start point with zeroed timers. It also drains the hint
	/// charge. It does not set hintUToku itself. 0 means the main window; any other value means the
	/// hidden background.
	/// </summary>
	public void PostaviPocenteVrednostiZaHint(int brojPozadine)
	{
		int indexPozadine = brojPozadine; // brojPozadine->0 je prozor levela, ostalo je skrivena pozadina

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

			// Every hint starts from this fixed local point. NasilnoOkoncajHint also parks the
			// stars here.
			pocetnaPozicijaXHint = -923;
			pocetnaPozicijaYHint = -486;



			// In the main window any remaining item can be picked. If the pick is a
			// hidden-background item, the stars point at the port instead and the target is stored
			// as 100.
			if (indexPozadine == 0) // ako treba hint za predmet na levom delu game play-a
			{
				int daLiKojiJosPostoje = 0;
				int indexKojiJosPostoje = 0;
				// Collects the non-empty slots in order. Example: slots {3, 999, 31, 999, 999, 12}
				// give [3, 31, 12] with a count of 3. The array must hold at least six entries.
				int[] indexiKojiJosPostoje = new int[UKUPAN_BROJ_PREDMETA_KOJI_SE_TRAZE];
				for (int i = 0; i < 6; i++)
				{
					if (nizIndexaDaLiSeTraziDatiPredmet[i] != 999)
					{
						indexiKojiJosPostoje[indexKojiJosPostoje] = nizIndexaDaLiSeTraziDatiPredmet[i];
						indexKojiJosPostoje++;
						daLiKojiJosPostoje++;
					}
				}

				// The integer Range excludes its upper bound, so the pick is one of the collected
				// entries, 0..count-1.
				int randomIndex = UnityEngine.Random.Range(0, daLiKojiJosPostoje);

				if (indexiKojiJosPostoje[randomIndex] < 30)
				{
					krajnjaPozicijaXHint = aktuelnaPozicijaXPredmeta[indexiKojiJosPostoje[randomIndex]];
					krajnjaPozicijaYHint = aktuelnaPozicijaYPredmeta[indexiKojiJosPostoje[randomIndex]];
					redniBrojPredmetaNaKojiPokazujeHint = indexiKojiJosPostoje[randomIndex];
				}
				else
				{
					krajnjaPozicijaXHint = aktuelnaPozicijaXPortaDoSkrivenePozadine;
					krajnjaPozicijaYHint = aktuelnaPozicijaYPortaDoSkrivenePozadine;
					redniBrojPredmetaNaKojiPokazujeHint = 100;
				}
			}

			else // ako treba hint za predmet na desnom delu scrolleda game play-a
			{
				// In the hidden background only items of index 30 or more are candidates. Their
				// target is offset by the background's current position, as AnimirajHint does.
				int daLiKojiJosPostoje = 0;
				int indexKojiJosPostoje = 0;
				int[] indexiKojiJosPostoje = new int[UKUPAN_BROJ_PREDMETA_KOJI_SE_TRAZE];
				for (int i = 0; i < 6; i++)
				{
					if (nizIndexaDaLiSeTraziDatiPredmet[i] >= 30 && nizIndexaDaLiSeTraziDatiPredmet[i] != 999)
					{
						indexiKojiJosPostoje[indexKojiJosPostoje] = nizIndexaDaLiSeTraziDatiPredmet[i];
						indexKojiJosPostoje++;
						daLiKojiJosPostoje++;

					}

				}

				int randomIndex = UnityEngine.Random.Range(0, daLiKojiJosPostoje);

				krajnjaPozicijaXHint = aktuelnaPozicijaXSkrivenePozadine + aktuelnaPozicijaXPredmeta[indexiKojiJosPostoje[randomIndex]];
				krajnjaPozicijaYHint = aktuelnaPozicijaYSkrivenePozadine + aktuelnaPozicijaYPredmeta[indexiKojiJosPostoje[randomIndex]];
				redniBrojPredmetaNaKojiPokazujeHint = indexiKojiJosPostoje[randomIndex];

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

			// Using a hint empties the charge, so PuniHint refills it from zero.
			trenutnoVremePunjenjaHint = 0.0f;
			zvezdicaZaHint[0].SetActive(true);
			zvezdicaZaHintSkriveneLokacije[0].SetActive(true);
			#region podesavanje Z koordinate zbog slojeva na kojima se cudo nalazi

			for (int i = 0; i < 8; i++)
			{
				zvezdicaZaHint[i].SetActive(true);
				// Sorting order 100-i draws star 0 on top and each later star beneath the one
				// before.
				zvezdicaZaHint[i].GetComponent<Renderer>().sortingOrder = 100 - i;
				zvezdicaZaHintSkriveneLokacije[i].SetActive(true);
				zvezdicaZaHintSkriveneLokacije[i].GetComponent<Renderer>().sortingOrder = 100 - i;
			}
			#endregion
		}
		else // ovo je setovanje animacija u negativne vrednosti kada ne postoji vise trazena hint pozicija sa pozadinskim zadatkom
		{
			// With nothing left to find, all phases are switched off and timers cleared, so
			// AnimirajHint draws no stars.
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
	/// Cancels a running hint immediately. It hides every star in both views and parks them at the
	/// start point. It restores base alpha so a later hint does not begin faded. -100 matches
	/// neither an item index nor the port marker 100.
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
			trenutnaPozicijaXZvezdiceZaHint[i] = pocetnaPozicijaXHint;
			trenutnaPozicijaYZvezdiceZaHint[i] = pocetnaPozicijaYHint;
			zvezdicaZaHint[i].transform.localPosition = new Vector3(trenutnaPozicijaXZvezdiceZaHint[i], trenutnaPozicijaYZvezdiceZaHint[i], 0);
			zvezdicaZaHint[i].GetComponent<Renderer>().material.color = new Color(1.0f, 1.0f, 1.0f, alphaZvezdiceZaHint[i]);
			zvezdicaZaHint[i].SetActive(false);

			zvezdicaZaHintSkriveneLokacije[i].transform.localPosition = new Vector3(trenutnaPozicijaXZvezdiceZaHint[i] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, trenutnaPozicijaYZvezdiceZaHint[i] - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0);
			zvezdicaZaHintSkriveneLokacije[i].GetComponent<Renderer>().material.color = new Color(1.0f, 1.0f, 1.0f, alphaZvezdiceZaHint[i]);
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
	/// Returns false as soon as any of the 40 items is sought (1) but not found (0). If no item is
	/// sought, it returns true.
	/// </summary>
	public bool LevelCompleted()
	{
		bool levelCompleted = true;

		for (int i = 0; i < 40; i++)
		{
			if (currentPlayerDaLiSeTraziDatiPredmet[i] == 1 && currentPlayerDaLiJeNadjenDatiPredmet[i] == 0)
			{
				levelCompleted = false;
			}
		}

		return levelCompleted;
	}
}
