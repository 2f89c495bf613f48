/*
 * Per-frame helpers of Level10 for the score pulse, the countdown clock, the hint recharge and the
 * flight of the hint stars, plus reset routines that stop these animations midway. The Animiraj,
 * Puni and Smanjuj methods advance their own timers by Time.deltaTime, so their timing assumes one
 * call per frame, while the Postavi methods arm state that those per-frame methods then use. A
 * hint is eight stars, each passing through three phases: fly to a target, circle it, fade out.
 * PostaviPocenteVrednostiZaHint picks the target from the nizIndexaDaLiSeTraziDatiPredmet slots,
 * and NasilnoOkoncajHint cancels a running hint. LevelCompleted compares the sought and found
 * flags and also stops the countdown.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

public partial class Level10 : MonoBehaviour
{
	/// <summary>
	/// Returns every found-object, points, star and score animation to idle by clearing in-progress
	/// flags and timers and restoring each display's scale. Copies at the hidden location use
	/// vrednostZumiranjaSkrivenaLokacija. The loop bounds are fixed at 40 predmeti, 3 srce, 3 sidro
	/// and 9 zivotinje, so those arrays must be at least that long.
	/// </summary>
	public void NasilnoPrekinutaAnimacijaNadjenogPredmetaPoenaZvezdicaPoenScorePostaviPocetneVrednosti(bool cheatOn)
	{
		animiranjeNadjenogPredmeta = false;

		for(int i = 0; i < 40; i++)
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

		for(int i = 0; i < 3; i++)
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

		for(int i = 0; i < 3; i++)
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

		for(int i = 0; i < 9; i++)
		{
			animacija1ZivotinjaUToku[i] = false;
			animacija2ZivotinjaUToku[i] = false;
			animacija3ZivotinjaUToku[i] = false;
			timeOfAnimation1Zivotinja[i] = 0f;
			timeOfAnimation2Zivotinja[i] = 0f;
			timeOfAnimation3Zivotinja[i] = 0f;
			// Zivotinje are reset to zero scale, not to vrednostZumiranja like the other displays.
			zivotinje[i].transform.localScale = new Vector3(0, 0, 1f);
		}

		animacija1BrodovaUToku = false;
		animacija2BrodovaUToku = false;
		animacija3BrodovaUToku = false;
		timeOfAnimation1Brodova = 0f;
		timeOfAnimation2Brodova = 0f;
		timeOfAnimation3Brodova = 0f;
		// Only the brodovi entry for the current appearance is reset, indexed from one, so
		// tekucePojavljivanjeNivoa must be at least 1 here.
		brodovi[tekucePojavljivanjeNivoa-1].transform.localScale = new Vector3(0, 0, 1f);

		animiranjePoena = false;

		for(int i = 0; i < 40; i++)
		{
			animacijaUTokuPoeni[i] = false;
			timeOfAnimationPoeni[i] = 0f;
			// Points displays are re-enabled and rescaled, so an animation cut off partway leaves
			// them visible at normal size.
			prikazPoena[i].SetActive(true);
			prikazPoena[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1f);
			prikazPoenaSkrivenaLokacija[i].SetActive(true);
			prikazPoenaSkrivenaLokacija[i].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1f);
		}

		for(int i = 0; i < 3; i++)
		{
			animacijaUTokuPoeniSrce[i] = false;
			timeOfAnimationPoeniSrce[i] = 0f;
			prikazPoenaSrce[i].SetActive(true);
			prikazPoenaSrce[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1f);
		}

		for(int i = 0; i < 3; i++)
		{
			animacijaUTokuPoeniSidro[i] = false;
			timeOfAnimationPoeniSidro[i] = 0f;
			prikazPoenaSidro[i].SetActive(true);
			prikazPoenaSidro[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1f);
		}

		animiranjeZvezdicaPoen = false;

		// This loop runs to BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU and the next two to
		// MAX_BROJ_ZVEZDICA_IZ_SCORE_LEVEL_COMPLETED, so the star display arrays must be at least
		// that long.
		for(int i = 0; i < BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU; i++)
		{
			timeOfAnimationZvezdicaPoen[i] = 0f;
			animacijaUTokuZvezdicaPoen[i] = false;
			prikazZvezdicaPoen[i].SetActive(true);
			prikazZvezdicaPoen[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1f);
			prikazZvezdicaPoenSkrivenaLokacija[i].SetActive(true);
			prikazZvezdicaPoenSkrivenaLokacija[i].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1f);
		}

		for(int i = 0; i < MAX_BROJ_ZVEZDICA_IZ_SCORE_LEVEL_COMPLETED; i++)
		{
			timeOfAnimationZvezdicaPoenSrce[i] = 0f;
			animacijaUTokuZvezdicaPoenSrce[i] = false;
			prikazZvezdicaPoenSrce[i].SetActive(true);
			prikazZvezdicaPoenSrce[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1f);
		}

		for(int i = 0; i < MAX_BROJ_ZVEZDICA_IZ_SCORE_LEVEL_COMPLETED; i++)
		{
			timeOfAnimationZvezdicaPoenSidro[i] = 0f;
			animacijaUTokuZvezdicaPoenSidro[i] = false;
			prikazZvezdicaPoenSidro[i].SetActive(true);
			prikazZvezdicaPoenSidro[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1f);
		}

		// Per-object star timing (time since the previous star, time to the next one, and the star
		// sequence index) restarts from zero.
		for(int i = 0; i < 40; i++)
		{
			timeOfAnimationZvezdicaPoenProtekloVremeOdIspustanjaPrethodneZvezdice[i] = 0f;
			timeOfAnimationZvezdicaPoenVremeDoSledeceZvezdice[i] = 0f;
			indexRednogBrojaZvezdice[i] = 0;
		}

		for(int i = 0; i < 3; i++)
		{
			timeOfAnimationZvezdicaPoenSrceProtekloVremeOdIspustanjaPrethodneZvezdice[i] = 0f;
			timeOfAnimationZvezdicaPoenSrceVremeDoSledeceZvezdice[i] = 0f;
			indexRednogBrojaZvezdiceSrce[i] = 0;
		}

		for(int i = 0; i < 3; i++)
		{
			timeOfAnimationZvezdicaPoenSidroProtekloVremeOdIspustanjaPrethodneZvezdice[i] = 0f;
			timeOfAnimationZvezdicaPoenSidroVremeDoSledeceZvezdice[i] = 0f;
			indexRednogBrojaZvezdiceSidro[i] = 0;
		}

		// Stops the score pulse and returns the font to 40, the same base size AnimirajScore ends
		// on.
		animiranjeScore = false;
		timeOfAnimationScore = 0f;

		for(int i = 0; i < 40; i++)
		{
			animacijaUTokuPoeni[i] = false;
			timeOfAnimationPoeni[i] = 0f;
			textScore.fontSize = 40;
		}
	}

	/// <summary>
	/// Arms the score pulse for AnimirajScore. Calling it again during a pulse restarts the pulse
	/// from zero.
	/// </summary>
	public void PostaviParametreZaPocetakAnimacijeScore()
	{
		animiranjeScore = true;
		timeOfAnimationScore = 0f;
	}

	public void AnimirajScore()
	{
		// Does nothing until PostaviParametreZaPocetakAnimacijeScore has set the flag.
		if(animiranjeScore)
		{
			timeOfAnimationScore += Time.deltaTime;

			if(timeOfAnimationScore > 0.5f)
			{
				timeOfAnimationScore = 0f;
				animiranjeScore = false;
				textScore.fontSize = 40;
			}
			else
			{
				// Scale rises from 1 to 1.5 and back to 1 over 0.5 s, since the sine argument runs
				// from 0 to about π. For example, at t = 0.25 s the scale is 1.5, so the font is
				// 1.5 times 40. After 0.5 s the size snaps back to 40.
				float razmeraAnimacije = 1f + 0.5f*Mathf.Sin(3.14f*timeOfAnimationScore/0.5f);
				textScore.fontSize = (int)(razmeraAnimacije*40);
			}
		}
	}

	public void SmanjujVreme()
	{
		// Mode 1 shows the fixed relaxed label and never counts down.
		if(currentPlayerTimedRelaxedMode == 1)
		{
			textTime.text = stringRELAXED;
		}
		else if(!LevelCompleted()) // ukupno_preostalo vreme, da smanjuje vreme samo kad se ne zavrsi level, kad se zavrsi staje.
		{
			// The float keeps fractional seconds between frames, and truncation is only for
			// display. Example: 125.7 s becomes 125, giving 2 minutes and 5 seconds, so the digits
			// 0, 2, 0 and 5 are shown after stringTimeDveTacke as 02:05.
			currentPlayerFloatPreostaloVreme = currentPlayerFloatPreostaloVreme - Time.deltaTime;
			currentPlayerPreostaloVreme = (int)currentPlayerFloatPreostaloVreme;
			int minuti = currentPlayerPreostaloVreme/60;
			int sekunde = currentPlayerPreostaloVreme%60;
			int cifraS1 = sekunde%10;
			int cifraS2 = sekunde/10;
			int cifraM1 = minuti%10;
			int cifraM2 = minuti/10;
			textTime.text = stringTimeDveTacke + Convert.ToString(cifraM2) + Convert.ToString(cifraM1) + ":" + Convert.ToString(cifraS2) + Convert.ToString(cifraS1);
		}
	}

	/// <summary>
	/// Recharges the hint button over UKUPNO_VREME_PUNJENJA_HINT seconds and shows hintHint only
	/// once the charge is full.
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

		// Above 99% the timer snaps to full, so the fill reaches exactly 1. For example, with a 10
		// s total, 9.95 s becomes 10. The visibility check above ran before the snap, so hintHint
		// appears on the next frame.
		if(trenutnoVremePunjenjaHint > 0.99f*UKUPNO_VREME_PUNJENJA_HINT)
		{
			trenutnoVremePunjenjaHint = UKUPNO_VREME_PUNJENJA_HINT;
		}

		// The fill ratio stays in 0 to 1. PostaviPocenteVrednostiZaHint zeroes the timer when a
		// hint is placed, so the fill restarts from empty.
		float fillAmountHint = trenutnoVremePunjenjaHint/UKUPNO_VREME_PUNJENJA_HINT;
		buttonZaHint.image.fillAmount = fillAmountHint;
	}

	/// <summary>
	/// Runs the three-phase state machine of each star while hintUToku is set. Each star has a
	/// phase flag and a timer per phase, and a finishing phase hands its leftover time to the next
	/// one.
	/// </summary>
	public void AnimirajHint()
	{
		if(hintUToku)
		{
			timeOfAnimationHintTotal = timeOfAnimationHintTotal + Time.deltaTime;

			// The target is recomputed every frame, so the stars follow objects that move. The
			// value 100 means the portal to the hidden background. An index of 30 or more means an
			// object inside the hidden background, whose position is relative to
			// aktuelnaPozicijaX/YSkrivenePozadine.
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
				if(animacija1HintUToku[i])
				{
					// Star i stays where it is until its timer passes i*KASNJENJE_ZVEZDICE, which
					// staggers the launches.
					if(timeOfAnimationHint1[i] >= i*KASNJENJE_ZVEZDICE)
					{
						// The fraction (t - i*K)/2 runs from 0 to 1 over two seconds, moving the
						// star in a line from start to target. The sine term adds a wobble of
						// amplitude 50*vrednostZumiranja. Its argument ends at 18.849552, about
						// 6π, so the wobble completes three cycles and ends near zero.
						trenutnaPozicijaXZvezdiceZaHint[i] = pocetnaPozicijaXHint + (krajnjaPozicijaXHint-pocetnaPozicijaXHint)*((timeOfAnimationHint1[i]-i*KASNJENJE_ZVEZDICE)/2f) + vrednostZumiranja*50f*Mathf.Sin(18.849552f*(timeOfAnimationHint1[i]-i*KASNJENJE_ZVEZDICE)/2f);
						// Y aims 50 below the target. Phase 2 starts its circle at target Y minus
						// 50*vrednostZumiranja, so the path joins up when vrednostZumiranja is 1.
						trenutnaPozicijaYZvezdiceZaHint[i] = pocetnaPozicijaYHint + (krajnjaPozicijaYHint-pocetnaPozicijaYHint-50)*((timeOfAnimationHint1[i]-i*KASNJENJE_ZVEZDICE)/2f) + vrednostZumiranja*50f*Mathf.Sin(18.849552f*(timeOfAnimationHint1[i]-i*KASNJENJE_ZVEZDICE)/2f);
						// Alpha flickers between 0.7 and 1.0 times the star's base alpha.
						float alphaHint = alphaZvezdiceZaHint[i]*(0.7f+Mathf.Abs(0.3f*Mathf.Cos(5*timeOfAnimationHint1[i]+i*KASNJENJE_ZVEZDICE)));
						zvezdicaZaHint[i].SetActive(true);
						zvezdicaZaHint[i].transform.localPosition = new Vector3(trenutnaPozicijaXZvezdiceZaHint[i],trenutnaPozicijaYZvezdiceZaHint[i],0);
						zvezdicaZaHint[i].transform.localScale = new Vector3(vrednostZumiranja*sizeZvezdiceZaHint[i],vrednostZumiranja*sizeZvezdiceZaHint[i],0);
						// Every star rotates at the same rate from the shared total timer, so
						// rotation does not reset between phases.
						zvezdicaZaHint[i].transform.localEulerAngles = new Vector3(0,0,-BRZINA_OKRETANJA_ZVEZDICE*timeOfAnimationHintTotal);
						zvezdicaZaHint[i].GetComponent<Renderer>().material.color = new Color(1f,1f,1f,alphaHint);
						zvezdicaZaHintSkriveneLokacije[i].SetActive(true);
						// A second copy of each star is drawn at the hidden location, offset by
						// POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU and
						// KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, and scaled with
						// vrednostZumiranjaSkrivenaLokacija.
						zvezdicaZaHintSkriveneLokacije[i].transform.localPosition = new Vector3(trenutnaPozicijaXZvezdiceZaHint[i]+POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU,trenutnaPozicijaYZvezdiceZaHint[i]-KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE,0);
						zvezdicaZaHintSkriveneLokacije[i].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija*sizeZvezdiceZaHint[i],vrednostZumiranjaSkrivenaLokacija*sizeZvezdiceZaHint[i],0);
						zvezdicaZaHintSkriveneLokacije[i].transform.localEulerAngles = new Vector3(0,0,-BRZINA_OKRETANJA_ZVEZDICE*timeOfAnimationHintTotal);
						zvezdicaZaHintSkriveneLokacije[i].GetComponent<Renderer>().material.color = new Color(1f,1f,1f,alphaHint);
					}

					timeOfAnimationHint1[i] = timeOfAnimationHint1[i] + Time.deltaTime;

					// After 2 s of flight the star switches to phase 2 and carries over the
					// overflow. Example: with i*K = 0.3 and t = 2.32, phase 2 starts at 0.02.
					if(timeOfAnimationHint1[i] > 2f+i*KASNJENJE_ZVEZDICE)
					{
						animacija1HintUToku[i] = false;
						animacija2HintUToku[i] = true;
						timeOfAnimationHint2[i] = timeOfAnimationHint1[i] - 2f-i*KASNJENJE_ZVEZDICE;
						timeOfAnimationHint1[i] = 0f;
					}

					if(timeOfAnimationHint1[i] > i*KASNJENJE_ZVEZDICE && timeOfAnimationHint1[i] <= 2f+i*KASNJENJE_ZVEZDICE)
					{
						animacija1HintUToku[i] = true;
					}
				}
				else if(animacija2HintUToku[i])
				{
					// Circles the target at radius 50*vrednostZumiranja, with an angle of
					// 2t/VREME_OKRETANJA_ZVEZDICE_HINT2 radians.
					trenutnaPozicijaXZvezdiceZaHint[i] = krajnjaPozicijaXHint - vrednostZumiranja*50f*Mathf.Sin(2*timeOfAnimationHint2[i]/VREME_OKRETANJA_ZVEZDICE_HINT2);
					trenutnaPozicijaYZvezdiceZaHint[i] = krajnjaPozicijaYHint - vrednostZumiranja*50f*Mathf.Cos(2*timeOfAnimationHint2[i]/VREME_OKRETANJA_ZVEZDICE_HINT2);
					// timeOfAnimationHint1 was zeroed on entry, so this alpha holds steady
					// throughout the phase.
					float alphaHint = alphaZvezdiceZaHint[i]*(0.7f+Mathf.Abs(0.3f*Mathf.Cos(5*timeOfAnimationHint1[i]+i*KASNJENJE_ZVEZDICE)));
					zvezdicaZaHint[i].SetActive(true);
					zvezdicaZaHint[i].transform.localPosition = new Vector3(trenutnaPozicijaXZvezdiceZaHint[i],trenutnaPozicijaYZvezdiceZaHint[i],0);
					zvezdicaZaHint[i].transform.localScale = new Vector3(vrednostZumiranja*sizeZvezdiceZaHint[i],vrednostZumiranja*sizeZvezdiceZaHint[i],0);
					zvezdicaZaHint[i].transform.localEulerAngles = new Vector3(0,0,-BRZINA_OKRETANJA_ZVEZDICE*timeOfAnimationHintTotal);
					zvezdicaZaHint[i].GetComponent<Renderer>().material.color = new Color(1f,1f,1f,alphaHint);
					zvezdicaZaHintSkriveneLokacije[i].SetActive(true);
					zvezdicaZaHintSkriveneLokacije[i].transform.localPosition = new Vector3(trenutnaPozicijaXZvezdiceZaHint[i]+POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU,trenutnaPozicijaYZvezdiceZaHint[i]-KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE,0);
					zvezdicaZaHintSkriveneLokacije[i].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija*sizeZvezdiceZaHint[i],vrednostZumiranjaSkrivenaLokacija*sizeZvezdiceZaHint[i],0);
					zvezdicaZaHintSkriveneLokacije[i].transform.localEulerAngles = new Vector3(0,0,-BRZINA_OKRETANJA_ZVEZDICE*timeOfAnimationHintTotal);
					zvezdicaZaHintSkriveneLokacije[i].GetComponent<Renderer>().material.color = new Color(1f,1f,1f,alphaHint);

					timeOfAnimationHint2[i] = timeOfAnimationHint2[i] + Time.deltaTime;

					// Phase 3 inherits the time, so it starts just above 5 s.
					if(timeOfAnimationHint2[i] > 5f)
					{
						animacija2HintUToku[i] = false;
						animacija3HintUToku[i] = true;
						timeOfAnimationHint3[i] = timeOfAnimationHint2[i];
						timeOfAnimationHint2[i] = 0f;
					}
				}
				else if(animacija3HintUToku[i])
				{
					trenutnaPozicijaXZvezdiceZaHint[i] = krajnjaPozicijaXHint - vrednostZumiranja*50f*Mathf.Sin(2*timeOfAnimationHint3[i]/VREME_OKRETANJA_ZVEZDICE_HINT2);
					trenutnaPozicijaYZvezdiceZaHint[i] = krajnjaPozicijaYHint - vrednostZumiranja*50f*Mathf.Cos(2*timeOfAnimationHint3[i]/VREME_OKRETANJA_ZVEZDICE_HINT2);
					// A linear fade from base alpha. With base 1, the alpha is 0.5 at 6 s and 0 at
					// 7 s, which is when the star is switched off. The clamp keeps lower bases
					// from going negative.
					float alphaHint = alphaZvezdiceZaHint[i] - (timeOfAnimationHint3[i]-5f)/2f;

					if(alphaHint <= 0)
					{
						alphaHint = 0;
					}

					zvezdicaZaHint[i].transform.localPosition = new Vector3(trenutnaPozicijaXZvezdiceZaHint[i],trenutnaPozicijaYZvezdiceZaHint[i],0);
					zvezdicaZaHint[i].transform.localScale = new Vector3(vrednostZumiranja*sizeZvezdiceZaHint[i],vrednostZumiranja*sizeZvezdiceZaHint[i],0);
					zvezdicaZaHint[i].transform.localEulerAngles = new Vector3(0,0,-BRZINA_OKRETANJA_ZVEZDICE*timeOfAnimationHintTotal);
					zvezdicaZaHint[i].GetComponent<Renderer>().material.color = new Color(1f,1f,1f,alphaHint);
					zvezdicaZaHintSkriveneLokacije[i].transform.localPosition = new Vector3(trenutnaPozicijaXZvezdiceZaHint[i]+POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU,trenutnaPozicijaYZvezdiceZaHint[i]-KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE,0);
					zvezdicaZaHintSkriveneLokacije[i].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija*sizeZvezdiceZaHint[i],vrednostZumiranjaSkrivenaLokacija*sizeZvezdiceZaHint[i],0);
					zvezdicaZaHintSkriveneLokacije[i].transform.localEulerAngles = new Vector3(0,0,-BRZINA_OKRETANJA_ZVEZDICE*timeOfAnimationHintTotal);
					zvezdicaZaHintSkriveneLokacije[i].GetComponent<Renderer>().material.color = new Color(1f,1f,1f,alphaHint);
					
					timeOfAnimationHint3[i] = timeOfAnimationHint3[i] + Time.deltaTime;

					if(timeOfAnimationHint3[i] >= 7f)
					{
						zvezdicaZaHint[i].SetActive(false);
						zvezdicaZaHintSkriveneLokacije[i].SetActive(false);

						// Star 7 has the largest launch delay, so its end clears hintUToku for the
						// whole hint.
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
	/// The six slots hold sought object indices, with 999 marking an empty slot. The method returns
	/// true if any slot is filled.
	/// </summary>
	public bool DaLiPostojiHintUProstoriji()
	{
		bool daLiPostojiHint = false;
		int brojacPostojiLiHint = 0;

		for(int i = 0; i < 6; i++)
		{
			if(nizIndexaDaLiSeTraziDatiPredmet[i] != 999)
			{
				brojacPostojiLiHint++;
			}
		}

		if (brojacPostojiLiHint > 0)
		{
			daLiPostojiHint = true;
		}

		return daLiPostojiHint;
	}

	public bool DaLiPostojiSkriveniPredmetUSkrivenojPozadini()
	{
		bool daLiPostojiHint = false;
		int brojacPostojiLiSkriveniPredmetUSkrivenojPozadini = 0;

		for(int i = 0; i < 6; i++)
		{
			// Counts only filled slots with an index of 30 or more, meaning objects placed in the
			// hidden background.
			if(nizIndexaDaLiSeTraziDatiPredmet[i] >= 30 && nizIndexaDaLiSeTraziDatiPredmet[i] != 999)
			{
				brojacPostojiLiSkriveniPredmetUSkrivenojPozadini++;
			}
		}

		if (brojacPostojiLiSkriveniPredmetUSkrivenojPozadini > 0)
		{
			daLiPostojiHint = true;
		}

		return daLiPostojiHint;
	}

	/// <summary>
	/// Chooses the hint target for the background given (0 is the main one, anything else the
	/// hidden one), then resets all eight stars to phase 1 at a fixed start point with zeroed
	/// timers. If no slot is filled, it only clears flags and timers.
	/// </summary>
	public void PostaviPocenteVrednostiZaHint(int brojPozadine)
	{
		int pozadinaNaKojojJe = brojPozadine;

		if(DaLiPostojiHintUProstoriji())
		{
			for(int i = 0; i < 8; i++)
			{
				if(i == 0)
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

			pocetnaPozicijaXHint = -923f;
			pocetnaPozicijaYHint = -486f;

			if(pozadinaNaKojojJe == 0) // hint je u glavnoj (ne u skrivenoj) pozadini
			{
				int brojac = 0;
				int brojacSkladistenje = 0;
				// Holds at most six entries, so UKUPAN_BROJ_PREDMETA_KOJI_SE_TRAZE must be at
				// least the number of filled slots.
				int[] skladistenjeNizaIndexa = new int[UKUPAN_BROJ_PREDMETA_KOJI_SE_TRAZE];

				for(int i = 0; i < 6; i++)
				{
					if(nizIndexaDaLiSeTraziDatiPredmet[i] != 999)
					{
						skladistenjeNizaIndexa[brojacSkladistenje] = nizIndexaDaLiSeTraziDatiPredmet[i];
						brojacSkladistenje++;
						brojac++;
					}
				}

				// Random.Range with ints excludes the maximum. Example: slots 5, 999, 33, 999,
				// 999, 12 collect 5, 33 and 12, and a pick of 1 selects 33, which sends the hint
				// to the portal.
				int indexZaHintIzNizaNadjenihIndexaPredmetaKojiSeTraze = UnityEngine.Random.Range(0,brojac);

				if(skladistenjeNizaIndexa[indexZaHintIzNizaNadjenihIndexaPredmetaKojiSeTraze] < 30) // predmet je u glavnoj pozadini a ne u skrivenoj
				{
					krajnjaPozicijaXHint = aktuelnaPozicijaXPredmeta[skladistenjeNizaIndexa[indexZaHintIzNizaNadjenihIndexaPredmetaKojiSeTraze]];
					krajnjaPozicijaYHint = aktuelnaPozicijaYPredmeta[skladistenjeNizaIndexa[indexZaHintIzNizaNadjenihIndexaPredmetaKojiSeTraze]];
					redniBrojPredmetaNaKojiPokazujeHint = skladistenjeNizaIndexa[indexZaHintIzNizaNadjenihIndexaPredmetaKojiSeTraze];
				}
				else // ako je index predmeta veci od ili jednak 30 to znaci da je predmet u skrivenoj pozadini pa ide hint na taj prelaz
				{
					// From the main background, an object hidden elsewhere is reached through the
					// portal, marked by index 100 so AnimirajHint keeps tracking the portal.
					krajnjaPozicijaXHint = aktuelnaPozicijaXPortaDoSkrivenePozadine;
					krajnjaPozicijaYHint = aktuelnaPozicijaYPortaDoSkrivenePozadine;
					redniBrojPredmetaNaKojiPokazujeHint = 100;
				}
			}
			else // hint je u skrivenoj pozadini
			{
				int brojac = 0;
				int brojacSkladistenje = 0;
				int[] skladistenjeNizaIndexa = new int[UKUPAN_BROJ_PREDMETA_KOJI_SE_TRAZE];

				for(int i = 0; i < 6; i++)
				{
					if(nizIndexaDaLiSeTraziDatiPredmet[i] >= 30 && nizIndexaDaLiSeTraziDatiPredmet[i] != 999)
					{
						skladistenjeNizaIndexa[brojacSkladistenje] = nizIndexaDaLiSeTraziDatiPredmet[i];
						brojacSkladistenje++;
						brojac++;
					}
				}

				int indexZaHintIzNizaNadjenihIndexaPredmetaKojiSeTraze = UnityEngine.Random.Range(0,brojac);

				// Hidden-background objects are positioned relative to that background, so its
				// current offset is added.
				krajnjaPozicijaXHint = aktuelnaPozicijaXSkrivenePozadine + aktuelnaPozicijaXPredmeta[skladistenjeNizaIndexa[indexZaHintIzNizaNadjenihIndexaPredmetaKojiSeTraze]];
				krajnjaPozicijaYHint = aktuelnaPozicijaYSkrivenePozadine + aktuelnaPozicijaYPredmeta[skladistenjeNizaIndexa[indexZaHintIzNizaNadjenihIndexaPredmetaKojiSeTraze]];
				redniBrojPredmetaNaKojiPokazujeHint = skladistenjeNizaIndexa[indexZaHintIzNizaNadjenihIndexaPredmetaKojiSeTraze];
			}

			for(int i = 0; i < 8; i++)
			{
				trenutnaPozicijaXZvezdiceZaHint[i] = pocetnaPozicijaXHint;
				trenutnaPozicijaYZvezdiceZaHint[i] = pocetnaPozicijaYHint;
			}
			
			for(int i = 0; i < 8; i++)
			{
				timeOfAnimationHint1[i] = 0f;
				timeOfAnimationHint2[i] = 0f;
				timeOfAnimationHint3[i] = 0f;
			}

			timeOfAnimationHintTotal = 0f;
			trenutnoVremePunjenjaHint = 0; // posle stavljanja hinta da se napuni opet

			zvezdicaZaHint[0].SetActive(true);
			zvezdicaZaHintSkriveneLokacije[0].SetActive(true);

			for(int i = 0; i < 8; i++)
			{
				zvezdicaZaHint[i].SetActive(true);
				// Lower-numbered stars get a higher sortingOrder, so star 0 draws in front of the
				// stars following it.
				zvezdicaZaHint[i].GetComponent<Renderer>().sortingOrder	= 100-i;
				zvezdicaZaHintSkriveneLokacije[i].SetActive(true);
				zvezdicaZaHintSkriveneLokacije[i].GetComponent<Renderer>().sortingOrder	= 100-i;
			}
		}
		else
		{
			// With nothing to hint, all phase flags are cleared, so AnimirajHint moves no star
			// even if hintUToku is set.
			for(int i = 0; i < 8; i++)
			{
				if(i == 0)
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
			
			for(int i = 0; i < 8; i++)
			{
				timeOfAnimationHint1[i] = 0f;
				timeOfAnimationHint2[i] = 0f;
				timeOfAnimationHint3[i] = 0f;
			}
			
			timeOfAnimationHintTotal = 0f;
		}
	}

	public void NasilnoOkoncajHint() // posto hint pali kroz vise sekundi znaci kad traje hintUToku  na novom nivou koji je kreiran da isto potrajava, i dalje je aktivan. Zato moram to da prekidam svaki put
	{
		hintUToku = false;
		// Sets a sentinel that differs from 100 (the portal) and from every valid object index.
		redniBrojPredmetaNaKojiPokazujeHint = -100;
		
		for(int i = 0; i < 8; i++)
		{
			animacija1HintUToku[i] = false;
			animacija2HintUToku[i] = false;
			animacija3HintUToku[i] = false;
		}
		
		pocetnaPozicijaXHint = -923f;
		pocetnaPozicijaYHint = -486f;
		
		for(int i = 0; i < 8; i++)
		{
			trenutnaPozicijaXZvezdiceZaHint[i] = pocetnaPozicijaXHint;
			trenutnaPozicijaYZvezdiceZaHint[i] = pocetnaPozicijaYHint;
			zvezdicaZaHint[i].transform.localPosition = new Vector3(trenutnaPozicijaXZvezdiceZaHint[i],trenutnaPozicijaYZvezdiceZaHint[i],0f);
			// Restores each star's base alpha, because phase 3 may have faded the material to zero
			// before the stars were hidden.
			zvezdicaZaHint[i].GetComponent<Renderer>().material.color = new Color(1f,1f,1f,alphaZvezdiceZaHint[i]);
			zvezdicaZaHint[i].SetActive(false);
			zvezdicaZaHintSkriveneLokacije[i].transform.localPosition = new Vector3(trenutnaPozicijaXZvezdiceZaHint[i]+POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU,trenutnaPozicijaYZvezdiceZaHint[i]-KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE,0f);
			zvezdicaZaHintSkriveneLokacije[i].GetComponent<Renderer>().material.color = new Color(1f,1f,1f,alphaZvezdiceZaHint[i]);
			zvezdicaZaHintSkriveneLokacije[i].SetActive(false);
		}
		
		for(int i = 0; i < 8; i++)
		{
			timeOfAnimationHint1[i] = 0f;
			timeOfAnimationHint2[i] = 0f;
			timeOfAnimationHint3[i] = 0f;
		}
		
		timeOfAnimationHintTotal = 0f;
	}

	/// <summary>
	/// Returns true unless some object among the 40 is sought (flag 1) but not yet found (flag 0).
	/// If no object is sought at all, it returns true.
	/// </summary>
	public bool LevelCompleted()
	{
		// predmeti
		bool daLiJeLevelZavrsen = true;

		for(int i = 0; i < 40; i++)
		{
			if(currentPlayerDaLiSeTraziDatiPredmet[i] == 1 && currentPlayerDaLiJeNadjenDatiPredmet[i] == 0)
			{
				daLiJeLevelZavrsen = false;
			}
		}

		return daLiJeLevelZavrsen;
	}
}
