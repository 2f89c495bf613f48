/*
 * Drives the per-frame visuals and timers of a hidden-object level: resetting every found-item,
 * point, star and score animation, pulsing the score text, counting down the clock, charging the
 * hint button and flying eight hint stars to an item still being sought.
 * PostaviPocenteVrednostiZaHint picks the hint target and arms the stars. AnimirajHint then moves
 * each star through a flight, orbit and fade phase on every frame while hintUToku is true, and
 * NasilnoOkoncajHint cancels the hint at any point. In nizIndexaDaLiSeTraziDatiPredmet, 999 marks
 * an empty slot and indices of 30 or more are items in the hidden background. A hint target of 100
 * means the portal to that background.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class Level09 : MonoBehaviour {

	/// <summary>
	/// Stops every running found-item, heart, anchor, animal, ship, point, star-point and score
	/// animation at once and puts each display back in its resting state. Item, heart and anchor
	/// sprites return to vrednostZumiranja scale, animals and the current ship collapse to zero
	/// scale, and point and star displays are reactivated at base scale.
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
			predmeti[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1.0f);
			predmetiCeli[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1.0f);
						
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
			srce[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1.0f);
			srceCelo[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1.0f);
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
			sidro[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1.0f);
			sidroCelo[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1.0f);
		}

		for (int i = 0; i < 9; i++)
		{			
			animacija1ZivotinjaUToku[i] = false;
			animacija2ZivotinjaUToku[i] = false;
			animacija3ZivotinjaUToku[i] = false;
			timeOfAnimation1Zivotinja[i] = 0.0f;
			timeOfAnimation2Zivotinja[i] = 0.0f;
			timeOfAnimation3Zivotinja[i] = 0.0f;
			zivotinje[i].transform.localScale = new Vector3(0.0f, 0.0f, 1.0f);		
		}

		animacija1BrodovaUToku = false;
		animacija2BrodovaUToku = false;
		animacija3BrodovaUToku = false;
		timeOfAnimation1Brodova = 0.0f;
		timeOfAnimation2Brodova = 0.0f;
		timeOfAnimation3Brodova = 0.0f;
		// Only the ship for the current appearance is collapsed, indexed from one, so
		// tekucePojavljivanjeNivoa must be at least 1 here.
		brodovi[tekucePojavljivanjeNivoa - 1].transform.localScale = new Vector3(0.0f, 0.0f, 1.0f);
		
		animiranjePoena = false;
		for (int i = 0; i < 40; i++)
		{
			animacijaUTokuPoeni[i] = false;
			timeOfAnimationPoeni[i] = 0.0f;
			prikazPoena[i].SetActive(true);
			prikazPoena[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1.0f);
			prikazPoenaSkrivenaLokacija[i].SetActive(true);
			prikazPoenaSkrivenaLokacija[i].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1.0f);
		}
		for (int i = 0; i < 3; i++)
		{
			animacijaUTokuPoeniSrce[i] = false;
			timeOfAnimationPoeniSrce[i] = 0.0f;
			prikazPoenaSrce[i].SetActive(true);
			prikazPoenaSrce[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1.0f);
		}
		for (int i = 0; i < 3; i++)
		{
			animacijaUTokuPoeniSidro[i] = false;
			timeOfAnimationPoeniSidro[i] = 0.0f;
			prikazPoenaSidro[i].SetActive(true);
			prikazPoenaSidro[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1.0f);
		}

		animiranjeZvezdicaPoen = false;
		// This loop and the two after it run to the named constants rather than to 40 or 3, so
		// those arrays must be at least that long.
		for (int i = 0; i < BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU; i++)
		{
			timeOfAnimationZvezdicaPoen[i] = 0.0f;
			animacijaUTokuZvezdicaPoen[i] = false;
			prikazZvezdicaPoen[i].SetActive(true);
			prikazZvezdicaPoen[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1.0f);
			prikazZvezdicaPoenSkrivenaLokacija[i].SetActive(true);
			prikazZvezdicaPoenSkrivenaLokacija[i].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1.0f);
		}

		for (int i = 0; i < MAX_BROJ_ZVEZDICA_IZ_SCORE_LEVEL_COMPLETED; i++)
		{
			timeOfAnimationZvezdicaPoenSrce[i] = 0.0f;
			animacijaUTokuZvezdicaPoenSrce[i] = false;
			prikazZvezdicaPoenSrce[i].SetActive(true);
			prikazZvezdicaPoenSrce[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1.0f);
		}

		for (int i = 0; i < MAX_BROJ_ZVEZDICA_IZ_SCORE_LEVEL_COMPLETED; i++)
		{
			timeOfAnimationZvezdicaPoenSidro[i] = 0.0f;
			animacijaUTokuZvezdicaPoenSidro[i] = false;
			prikazZvezdicaPoenSidro[i].SetActive(true);
			prikazZvezdicaPoenSidro[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1.0f);
		}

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

		animiranjeScore  = false;
		timeOfAnimationScore = 0.0f;
		for (int i = 0; i < 40; i++)
		{		
			animacijaUTokuPoeni[i] = false; 
			timeOfAnimationPoeni[i] = 0.0f;
			// 40 is the base font size that AnimirajScore scales from and returns to.
			textScore.fontSize = 40;
		}

	}

	/// <summary>
	/// Arms a single half-second pulse of the score text; AnimirajScore must be called every frame
	/// for it to play. Calling it again mid-pulse restarts the pulse from zero.
	/// </summary>
	public void PostaviParametreZaPocetakAnimacijeScore()
	{
		animiranjeScore = true;
		timeOfAnimationScore = 0.0f;
	}

	public void AnimirajScore()
	{
		if (animiranjeScore)
		{
			// The pulse is driven by accumulated frame time, so its length does not depend on
			// frame rate.
			timeOfAnimationScore = timeOfAnimationScore + Time.deltaTime;
			
			if (timeOfAnimationScore > 0.5f)
			{
				timeOfAnimationScore = 0.0f;
				animiranjeScore = false;
				textScore.fontSize = 40;
			}
			else
			{
				// The half sine grows the font from 1.0 to 1.5 times and back over 0.5 s. At t =
				// 0.25 s, sin(3.14 × 0.5) ≈ 1, so coefScore ≈ 1.5 and the font size is 60.
				float coefScore = 1.0f + 0.5f*Mathf.Sin(3.14f*timeOfAnimationScore/0.5f);
				textScore.fontSize = (int)(coefScore*40);		
			}		
		}
	}

	/// <summary>
	/// Counts the level clock down by frame time and shows it as a prefix followed by MM:SS.
	/// Relaxed mode (flag 1) shows a fixed label instead.
	/// </summary>
	public void SmanjujVreme()
	{
		if (currentPlayerTimedRelaxedMode == 1)
			textTime.text = stringRELAXED;		
		else
		{
			// Once every sought item has been found, the clock stops decreasing and the last text
			// shown stays on screen.
			if (LevelCompleted() == false)
			{
				currentPlayerFloatPreostaloVreme = currentPlayerFloatPreostaloVreme - Time.deltaTime;
				// Only whole seconds are shown. For example, 125.7 s truncates to 125, giving
				// minuti 2 and sekunde 5, which prints as 02:05 after stringTimeDveTacke.
				currentPlayerPreostaloVreme = (int)(currentPlayerFloatPreostaloVreme);
				int minuti = currentPlayerPreostaloVreme/60;
				int sekunde = currentPlayerPreostaloVreme%60;
				int cifraS1 = sekunde%10;
				int cifraS2 = sekunde/10;
				int cifraM1 = minuti%10;
				int cifraM2 = minuti/10;
				
				textTime.text = stringTimeDveTacke + System.Convert.ToString(cifraM2)+ System.Convert.ToString(cifraM1) + ":" + System.Convert.ToString(cifraS2) + System.Convert.ToString(cifraS1);	
			}
		}
	}


	/// <summary>
	/// Charges the hint button over UKUPNO_VREME_PUNJENJA_HINT seconds, one frame at a time. The
	/// radial fill shows the charge, and hintHint is shown only once the charge is full.
	/// </summary>
	public void PuniHint()
	{
		trenutnoVremePunjenjaHint = trenutnoVremePunjenjaHint + Time.deltaTime;

		// This test runs before the snap below, so hintHint turns on one frame after the charge
		// first reaches 99%.
		if (trenutnoVremePunjenjaHint < UKUPNO_VREME_PUNJENJA_HINT)
			hintHint.SetActive(false);
		else
			hintHint.SetActive(true);

		// Near-full charge snaps to exactly full and then stays clamped there. With a total of 30
		// s, a value of 29.8 exceeds 29.7 and becomes 30, so the fill reads 1.
		if (trenutnoVremePunjenjaHint > 0.99f*UKUPNO_VREME_PUNJENJA_HINT)
			trenutnoVremePunjenjaHint = UKUPNO_VREME_PUNJENJA_HINT;


		// fillAmount stays between 0 and 1 because the charge is clamped to the total just above.
		buttonZaHint.image.fillAmount = trenutnoVremePunjenjaHint/UKUPNO_VREME_PUNJENJA_HINT;
	}

	/// <summary>
	/// Advances all eight hint stars by one frame. Each star runs three phases: a 2-second flight
	/// from the start point, a 5-second orbit around the target, and a fade until its own clock
	/// reaches 7 s.
	/// </summary>
	public void AnimirajHint()
	{
		if (hintUToku == true)
		{
			timeOfAnimationHintTotal = timeOfAnimationHintTotal + Time.deltaTime;
			

			// The target is recomputed on every frame from the current positions, so the stars
			// follow the item or portal if those positions change while the hint plays.
			if (redniBrojPredmetaNaKojiPokazujeHint != 100)
			{
				// Items numbered 30 and above sit in the hidden background, so their position is
				// taken relative to that background's current position.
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

			// Star i starts its flight i × KASNJENJE_ZVEZDICE seconds after star 0, which spreads
			// the eight stars into a trail.
			for (int i = 0; i < 8; i ++)
			{
				if (animacija1HintUToku[i] == true)
				{
					// Before its delay has passed, a star is not moved or drawn; only its clock
					// advances.
					if (timeOfAnimationHint1[i] >= i*KASNJENJE_ZVEZDICE)
					{		
						// Progress runs linearly from 0 to 1 over the 2-second flight. The sine
						// adds a wobble of 50 × zoom, and 18.849552 is about 6π, so the star makes
						// three full wobbles across the flight.
						trenutnaPozicijaXZvezdiceZaHint[i] = pocetnaPozicijaXHint + (krajnjaPozicijaXHint - pocetnaPozicijaXHint)*((timeOfAnimationHint1[i] - i*KASNJENJE_ZVEZDICE)/2.0f) + vrednostZumiranja*50.0f*Mathf.Sin(18.849552f*(timeOfAnimationHint1[i] - i*KASNJENJE_ZVEZDICE)/2.0f);
						// The end point in Y is 50 units below the target, so the flight finishes
						// on the bottom of the 50-unit orbit used in the next phase (Cos of 0 is
						// 1).
						trenutnaPozicijaYZvezdiceZaHint[i] = pocetnaPozicijaYHint + (krajnjaPozicijaYHint - pocetnaPozicijaYHint - 50.0f)*((timeOfAnimationHint1[i] - i*KASNJENJE_ZVEZDICE)/2.0f) + vrednostZumiranja*50.0f*Mathf.Sin(18.849552f*(timeOfAnimationHint1[i] - i*KASNJENJE_ZVEZDICE)/2.0f);
						// The alpha twinkles between 70% and 100% of the star's base alpha.
						float trenutnaVrednostAlpha = alphaZvezdiceZaHint[i]*(0.7f + Mathf.Abs(0.3f*Mathf.Cos(5.0f*timeOfAnimationHint1[i] + i*KASNJENJE_ZVEZDICE)));

						zvezdicaZaHint[i].SetActive(true);
						zvezdicaZaHint[i].transform.localPosition = new Vector3(trenutnaPozicijaXZvezdiceZaHint[i], trenutnaPozicijaYZvezdiceZaHint[i], 0.0f);
						zvezdicaZaHint[i].transform.localScale = new Vector3(vrednostZumiranja*sizeZvezdiceZaHint[i], vrednostZumiranja*sizeZvezdiceZaHint[i], 0.0f);
						zvezdicaZaHint[i].transform.localEulerAngles = new Vector3(0.0f, 0.0f, -BRZINA_OKRETANJA_ZVEZDICE*timeOfAnimationHintTotal);
						zvezdicaZaHint[i].GetComponent<Renderer>().material.color = new Color(1.0f, 1.0f, 1.0f, trenutnaVrednostAlpha);

						zvezdicaZaHintSkriveneLokacije[i].SetActive(true);
						// A twin star on the hidden-location layer mirrors each star, shifted by
						// the hidden camera's X and the hidden background's Y, so the hint is also
						// visible there.
						zvezdicaZaHintSkriveneLokacije[i].transform.localPosition = new Vector3(trenutnaPozicijaXZvezdiceZaHint[i] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, trenutnaPozicijaYZvezdiceZaHint[i] - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0.0f);
						zvezdicaZaHintSkriveneLokacije[i].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija*sizeZvezdiceZaHint[i], vrednostZumiranjaSkrivenaLokacija*sizeZvezdiceZaHint[i], 0.0f);
						zvezdicaZaHintSkriveneLokacije[i].transform.localEulerAngles = new Vector3(0.0f, 0.0f, -BRZINA_OKRETANJA_ZVEZDICE*timeOfAnimationHintTotal);
						zvezdicaZaHintSkriveneLokacije[i].GetComponent<Renderer>().material.color = new Color(1.0f, 1.0f, 1.0f, trenutnaVrednostAlpha);
					}
						
					timeOfAnimationHint1[i] = timeOfAnimationHint1[i] + Time.deltaTime;
					
					// Time past the end of the flight is carried into the orbit clock, so the star
					// loses no motion at the hand-over.
					if (timeOfAnimationHint1[i] > 2.0f + i*KASNJENJE_ZVEZDICE)
					{
						animacija1HintUToku[i] = false;
						animacija2HintUToku[i] = true;
						timeOfAnimationHint2[i] = timeOfAnimationHint1[i] - 2.0f - i*KASNJENJE_ZVEZDICE;
						timeOfAnimationHint1[i] = 0.0f;
					}
					if ((timeOfAnimationHint1[i] > i*KASNJENJE_ZVEZDICE) && (timeOfAnimationHint1[i] <= 2.0f + i*KASNJENJE_ZVEZDICE))
					{
						animacija1HintUToku[i] = true;
					}			
				}
				else if (animacija2HintUToku[i] == true)
				{					
					// During the orbit, the star circles the target at a radius of 50 × zoom. The
					// angle advances at 2 / VREME_OKRETANJA_ZVEZDICE_HINT2 radians per second.
					trenutnaPozicijaXZvezdiceZaHint[i] = krajnjaPozicijaXHint - vrednostZumiranja*50.0f*Mathf.Sin(2.0f*timeOfAnimationHint2[i]/VREME_OKRETANJA_ZVEZDICE_HINT2);
					trenutnaPozicijaYZvezdiceZaHint[i] = krajnjaPozicijaYHint - vrednostZumiranja*50.0f*Mathf.Cos(2.0f*timeOfAnimationHint2[i]/VREME_OKRETANJA_ZVEZDICE_HINT2);
					float trenutnaVrednostAlpha = alphaZvezdiceZaHint[i]*(0.7f + Mathf.Abs(0.3f*Mathf.Cos(5.0f*timeOfAnimationHint1[i] + i*KASNJENJE_ZVEZDICE)));
					
					zvezdicaZaHint[i].SetActive(true);
					zvezdicaZaHint[i].transform.localPosition = new Vector3(trenutnaPozicijaXZvezdiceZaHint[i], trenutnaPozicijaYZvezdiceZaHint[i], 0.0f);
					zvezdicaZaHint[i].transform.localScale = new Vector3(vrednostZumiranja*sizeZvezdiceZaHint[i], vrednostZumiranja*sizeZvezdiceZaHint[i], 0.0f);
					zvezdicaZaHint[i].transform.localEulerAngles = new Vector3(0.0f, 0.0f, -BRZINA_OKRETANJA_ZVEZDICE*timeOfAnimationHintTotal);
					zvezdicaZaHint[i].GetComponent<Renderer>().material.color = new Color(1.0f, 1.0f, 1.0f, trenutnaVrednostAlpha);
					
					zvezdicaZaHintSkriveneLokacije[i].SetActive(true);
					zvezdicaZaHintSkriveneLokacije[i].transform.localPosition = new Vector3(trenutnaPozicijaXZvezdiceZaHint[i] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, trenutnaPozicijaYZvezdiceZaHint[i] - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0.0f);
					zvezdicaZaHintSkriveneLokacije[i].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija*sizeZvezdiceZaHint[i], vrednostZumiranjaSkrivenaLokacija*sizeZvezdiceZaHint[i], 0.0f);
					zvezdicaZaHintSkriveneLokacije[i].transform.localEulerAngles = new Vector3(0.0f, 0.0f, -BRZINA_OKRETANJA_ZVEZDICE*timeOfAnimationHintTotal);
					zvezdicaZaHintSkriveneLokacije[i].GetComponent<Renderer>().material.color = new Color(1.0f, 1.0f, 1.0f, trenutnaVrednostAlpha);
					
					timeOfAnimationHint2[i] = timeOfAnimationHint2[i] + Time.deltaTime;
				
					// After 5 s of orbiting, the star passes to the fade phase. The orbit time is
					// carried over as-is, so the fade clock starts just above 5.
					if (timeOfAnimationHint2[i] > 5.0f)
					{
						animacija2HintUToku[i] = false;
						animacija3HintUToku[i] = true;
						timeOfAnimationHint3[i] = timeOfAnimationHint2[i];
						timeOfAnimationHint2[i] = 0.0f;
					}	
				}
				else if (animacija3HintUToku[i] == true)
				{
					trenutnaPozicijaXZvezdiceZaHint[i] = krajnjaPozicijaXHint - vrednostZumiranja*50.0f*Mathf.Sin(2.0f*timeOfAnimationHint3[i]/VREME_OKRETANJA_ZVEZDICE_HINT2);
					trenutnaPozicijaYZvezdiceZaHint[i] = krajnjaPozicijaYHint - vrednostZumiranja*50.0f*Mathf.Cos(2.0f*timeOfAnimationHint3[i]/VREME_OKRETANJA_ZVEZDICE_HINT2);
					// The alpha falls by 0.5 per second from the base alpha at t = 5. With a base
					// of 1, it reaches 0 at t = 7, when the star is hidden; it is clamped so it
					// never goes negative.
					float trenutnaVrednostAlpha = alphaZvezdiceZaHint[i] - (timeOfAnimationHint3[i] - 5.0f)/2.0f;
					if (trenutnaVrednostAlpha <= 0.0f)
						trenutnaVrednostAlpha = 0.0f;

					zvezdicaZaHint[i].transform.localPosition = new Vector3(trenutnaPozicijaXZvezdiceZaHint[i], trenutnaPozicijaYZvezdiceZaHint[i], 0.0f);
					zvezdicaZaHint[i].transform.localScale = new Vector3(vrednostZumiranja*sizeZvezdiceZaHint[i], vrednostZumiranja*sizeZvezdiceZaHint[i], 0.0f);
					zvezdicaZaHint[i].transform.localEulerAngles = new Vector3(0.0f, 0.0f, -BRZINA_OKRETANJA_ZVEZDICE*timeOfAnimationHintTotal);
					zvezdicaZaHint[i].GetComponent<Renderer>().material.color = new Color(1.0f, 1.0f, 1.0f, trenutnaVrednostAlpha);
					
					zvezdicaZaHintSkriveneLokacije[i].transform.localPosition = new Vector3(trenutnaPozicijaXZvezdiceZaHint[i] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, trenutnaPozicijaYZvezdiceZaHint[i] - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0.0f);
					zvezdicaZaHintSkriveneLokacije[i].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija*sizeZvezdiceZaHint[i], vrednostZumiranjaSkrivenaLokacija*sizeZvezdiceZaHint[i], 0.0f);
					zvezdicaZaHintSkriveneLokacije[i].transform.localEulerAngles = new Vector3(0.0f, 0.0f, -BRZINA_OKRETANJA_ZVEZDICE*timeOfAnimationHintTotal);
					zvezdicaZaHintSkriveneLokacije[i].GetComponent<Renderer>().material.color = new Color(1.0f, 1.0f, 1.0f, trenutnaVrednostAlpha);
							
					timeOfAnimationHint3[i] = timeOfAnimationHint3[i] + Time.deltaTime;

					// Star 7 is the most delayed and runs the same phase lengths as the others, so
					// its end is taken as the end of the whole hint.
					if (timeOfAnimationHint3[i] >= 7.0f)
					{
						zvezdicaZaHint[i].SetActive(false);
						zvezdicaZaHintSkriveneLokacije[i].SetActive(false);
						if (i == 7)
							hintUToku = false;
												
						animacija3HintUToku[i] = false;
					}
				}
			}
		}
	}

	//0-ne postoji hint u pozadini
	//1-postoji hint u pozadini
	public bool DaLiPostojiHintUProstoriji()
	{
		// Returns true when any of the first six slots holds an item still being sought, meaning
		// any slot that does not hold 999.
		bool daLiPostojiHint = false;
		int brojac = 0;
		for (int i = 0; i < 6; i++)
		{
			if (nizIndexaDaLiSeTraziDatiPredmet[i] != 999)
				brojac++;
		}
		if (brojac > 0)
			daLiPostojiHint = true;

		return daLiPostojiHint;
	}

	//0-ne postoji hint u pozadini
	//1-postoji hint u pozadini
	public bool DaLiPostojiSkriveniPredmetUSkrivenojPozadini()
	{
		// Like DaLiPostojiHintUProstoriji, but counts only sought items in the hidden background
		// (index 30 or more). This is the condition the brojPozadine != 0 branch below needs.
		bool daLiPostojiHint = false;
		int brojac = 0;
		for (int i = 0; i < 6; i++)
		{
			if ((nizIndexaDaLiSeTraziDatiPredmet[i] >= 30) && (nizIndexaDaLiSeTraziDatiPredmet[i] != 999))
				brojac++;
		}
		if (brojac > 0)
			daLiPostojiHint = true;
		
		return daLiPostojiHint;
	}

	/// <summary>
	/// Chooses a random sought item as the hint target and resets all eight stars to the start
	/// point, ready for AnimirajHint. brojPozadine 0 means the main room; any other value means the
	/// hidden background.
	/// </summary>
	public void PostaviPocenteVrednostiZaHint(int brojPozadine)
	{
		int brojPocetnePozadine = brojPozadine;
		
		// With nothing left to seek, only the star state is cleared below and no target is chosen.
		if (DaLiPostojiHintUProstoriji() == true)
		{
			for (int i = 0; i < 8; i ++)
			{
				if (i == 0)
					animacija1HintUToku[i] = true;
				else
					animacija1HintUToku[i] = true;
				animacija2HintUToku[i] = false;
				animacija3HintUToku[i] = false;
			}
			// Every star starts from this fixed point, the same one NasilnoOkoncajHint parks the
			// stars at.
			pocetnaPozicijaXHint = -923.0f;
			pocetnaPozicijaYHint = -486.0f;

			if (brojPocetnePozadine == 0)
			{
				int brojacPreostalihPredmetaZaUtvrdjivanje = 0;
				int granicaSlucajnogBroja = 0;
				// Non-empty slots are packed to the front of a helper array so that
				// Random.Range(0, count) picks uniformly among them. For example, slots {5, 999,
				// 31, 999, 12, 999} give [5, 31, 12] and a random index from 0 to 2.
				int[] nizIndexaDaLiSeTraziDatiPredmetPomocniNiz = new int[UKUPAN_BROJ_PREDMETA_KOJI_SE_TRAZE];
				
				for (int i = 0; i < 6; i++)
				{			
					if (nizIndexaDaLiSeTraziDatiPredmet[i] != 999)
					{	
						nizIndexaDaLiSeTraziDatiPredmetPomocniNiz[granicaSlucajnogBroja] = nizIndexaDaLiSeTraziDatiPredmet[i];
						granicaSlucajnogBroja++;
						brojacPreostalihPredmetaZaUtvrdjivanje++;
					}
				}


				int rndBroj;
				// The integer overload of Random.Range excludes its upper bound, so rndBroj always
				// lands on a filled entry; the check above guarantees the count is at least 1.
				rndBroj = Random.Range(0, brojacPreostalihPredmetaZaUtvrdjivanje);
				// From the main room, an item in the hidden background cannot be pointed at
				// directly, so the hint goes to the portal, recorded as 100.
				if (nizIndexaDaLiSeTraziDatiPredmetPomocniNiz[rndBroj] < 30)
				{
					krajnjaPozicijaXHint = aktuelnaPozicijaXPredmeta[nizIndexaDaLiSeTraziDatiPredmetPomocniNiz[rndBroj]];
					krajnjaPozicijaYHint = aktuelnaPozicijaYPredmeta[nizIndexaDaLiSeTraziDatiPredmetPomocniNiz[rndBroj]];
					redniBrojPredmetaNaKojiPokazujeHint = nizIndexaDaLiSeTraziDatiPredmetPomocniNiz[rndBroj];
				}
				else //ako je to skrivena lokacija
				{
					krajnjaPozicijaXHint = aktuelnaPozicijaXPortaDoSkrivenePozadine;
					krajnjaPozicijaYHint = aktuelnaPozicijaYPortaDoSkrivenePozadine;
					redniBrojPredmetaNaKojiPokazujeHint = 100;
				}
			}
			else
			{
				int brojacPreostalihPredmetaZaUtvrdjivanjeSkrivenePozadine = 0;
				int granicaSlucajnogBroja = 0;
				int[] nizIndexaDaLiSeTraziDatiPredmetPomocniNizSkrivenaPozadina = new int[UKUPAN_BROJ_PREDMETA_KOJI_SE_TRAZE];
				
				for (int i = 0; i < 6; i++)
				{			
					if ((nizIndexaDaLiSeTraziDatiPredmet[i] >= 30) && (nizIndexaDaLiSeTraziDatiPredmet[i] != 999))
					{	
						nizIndexaDaLiSeTraziDatiPredmetPomocniNizSkrivenaPozadina[granicaSlucajnogBroja] = nizIndexaDaLiSeTraziDatiPredmet[i];
						granicaSlucajnogBroja++;
						brojacPreostalihPredmetaZaUtvrdjivanjeSkrivenePozadine++;
					}
				}

				int rndBroj;
				// This branch needs at least one item numbered 30 or more. With none, the count is
				// 0, Random.Range(0, 0) returns 0, and the helper array's default 0 is used as the
				// item.
				rndBroj = Random.Range(0, brojacPreostalihPredmetaZaUtvrdjivanjeSkrivenePozadine);

				// Hidden-background items are placed relative to the background, in the same way
				// AnimirajHint recomputes them on each frame.
				krajnjaPozicijaXHint = aktuelnaPozicijaXSkrivenePozadine + aktuelnaPozicijaXPredmeta[nizIndexaDaLiSeTraziDatiPredmetPomocniNizSkrivenaPozadina[rndBroj]];
				krajnjaPozicijaYHint = aktuelnaPozicijaYSkrivenePozadine + aktuelnaPozicijaYPredmeta[nizIndexaDaLiSeTraziDatiPredmetPomocniNizSkrivenaPozadina[rndBroj]];
				redniBrojPredmetaNaKojiPokazujeHint = nizIndexaDaLiSeTraziDatiPredmetPomocniNizSkrivenaPozadina[rndBroj];
			}

			for (int i = 0; i < 8; i ++)
			{
				trenutnaPozicijaXZvezdiceZaHint[i] = pocetnaPozicijaXHint;
				trenutnaPozicijaYZvezdiceZaHint[i] = pocetnaPozicijaYHint;
			}
			for (int i = 0; i < 8; i ++)
			{
				timeOfAnimationHint1[i] = 0.0f;
				timeOfAnimationHint2[i] = 0.0f;
				timeOfAnimationHint3[i] = 0.0f;
			}
			timeOfAnimationHintTotal = 0.0f;
			// Using a hint empties the charge, so PuniHint starts refilling the button from zero.
			trenutnoVremePunjenjaHint = 0.0f;
					
			zvezdicaZaHint[0].SetActive(true);
			zvezdicaZaHintSkriveneLokacije[0].SetActive(true);
			for (int i = 0; i < 8; i ++)
			{
				zvezdicaZaHint[i].SetActive(true);
				// Sorting order falls from 100 as i rises, so the leading star 0 is drawn above
				// the trail behind it.
				zvezdicaZaHint[i].GetComponent<Renderer>().sortingOrder = 100 - i;
				zvezdicaZaHintSkriveneLokacije[i].SetActive(true);	
				zvezdicaZaHintSkriveneLokacije[i].GetComponent<Renderer>().sortingOrder = 100 - i;

			}
		}
		else
		{
			// Without a target, all phase flags are cleared, so AnimirajHint moves no star even if
			// hintUToku is set.
			for (int i = 0; i < 8; i ++)
			{
				if (i == 0)
					animacija1HintUToku[i] = false;
				else
					animacija1HintUToku[i] = false;
				animacija2HintUToku[i] = false;
				animacija3HintUToku[i] = false;
			}
			for (int i = 0; i < 8; i ++)
			{
				timeOfAnimationHint1[i] = 0.0f;
				timeOfAnimationHint2[i] = 0.0f;
				timeOfAnimationHint3[i] = 0.0f;
			}
			timeOfAnimationHintTotal = 0.0f;
		}
	}

	/// <summary>
	/// Cancels a running hint immediately. It clears the flag and every phase, parks the stars at
	/// the start point and hides them.
	/// </summary>
	public void NasilnoOkoncajHint()
	{
		hintUToku = false;
		// -100 is kept apart from the portal marker 100. AnimirajHint does not read this value
		// while hintUToku is false.
		redniBrojPredmetaNaKojiPokazujeHint = -100;
		for (int i = 0; i < 8; i ++)
		{
			animacija1HintUToku[i] = false;
			animacija2HintUToku[i] = false;
			animacija3HintUToku[i] = false;
		}
		
		pocetnaPozicijaXHint = -923.0f;
		pocetnaPozicijaYHint = -486.0f;
		for (int i = 0; i < 8; i ++)
		{
			trenutnaPozicijaXZvezdiceZaHint[i] = pocetnaPozicijaXHint;
			trenutnaPozicijaYZvezdiceZaHint[i] = pocetnaPozicijaYHint;
			zvezdicaZaHint[i].transform.localPosition = new Vector3(trenutnaPozicijaXZvezdiceZaHint[i], trenutnaPozicijaYZvezdiceZaHint[i], 0.0f);
			// The base alpha is restored so that the next hint's stars begin fully visible instead
			// of at a faded value.
			zvezdicaZaHint[i].GetComponent<Renderer>().material.color = new Color(1.0f, 1.0f, 1.0f, alphaZvezdiceZaHint[i]);
			zvezdicaZaHint[i].SetActive(false);
			zvezdicaZaHintSkriveneLokacije[i].transform.localPosition = new Vector3(trenutnaPozicijaXZvezdiceZaHint[i] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, trenutnaPozicijaYZvezdiceZaHint[i] - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0.0f);
			zvezdicaZaHintSkriveneLokacije[i].GetComponent<Renderer>().material.color = new Color(1.0f, 1.0f, 1.0f, alphaZvezdiceZaHint[i]);
			zvezdicaZaHintSkriveneLokacije[i].SetActive(false);
		}
		for (int i = 0; i < 8; i ++)
		{
			timeOfAnimationHint1[i] = 0.0f;
			timeOfAnimationHint2[i] = 0.0f;
			timeOfAnimationHint3[i] = 0.0f;
		}
		timeOfAnimationHintTotal = 0.0f;
	}
	
	/// <summary>
	/// Returns false as soon as any of the 40 items is marked as sought (1) but not found (0).
	/// SmanjujVreme uses this to freeze the clock once the level is complete.
	/// </summary>
	public bool LevelCompleted()
	{
		bool daLiJeLevelZavrsen = true;
		// The loop scans all 40 items without stopping early. A level with no sought items counts
		// as completed.
		for (int i = 0; i < 40; i++)
		{
			if ((currentPlayerDaLiSeTraziDatiPredmet[i] == 1) && (currentPlayerDaLiJeNadjenDatiPredmet[i] == 0))
				daLiJeLevelZavrsen = false;
		}
		return daLiJeLevelZavrsen;
	}

}
