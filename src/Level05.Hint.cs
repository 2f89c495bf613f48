/*
 * Per-frame helpers for a level controller. They force-reset the found-item, points, star and
 * score animations, pulse the score text, count down the level clock and fill the hint button.
 * They also run a three-phase animation of eight hint stars. The hint flow works like this:
 * PostaviPocenteVrednostiZaHint picks a target from the six slots of
 * nizIndexaDaLiSeTraziDatiPredmet and arms the stars, AnimirajHint moves them on every call while
 * hintUToku is set, and NasilnoOkoncajHint parks and hides them. In those slots 999 marks an empty
 * slot and indices of 30 or more lie in the hidden background. The timed methods advance by
 * Time.deltaTime, so they expect one call per frame.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class Level05 : MonoBehaviour
{//------------------------------------
/// <summary>
/// Stops every running animation at once and puts its objects back to resting values, so a new
/// animation can start from a clean state. The groups are found items, srce, sidro, zivotinje, the
/// current ship, point popups, point stars and the score.
/// </summary>
public void NasilnoPrekinutaAnimacijaNadjenogPredmetaPoenaZvezdicaPoenScorePostaviPocetneVrednosti(bool cheatOn)
	{//-------------------------------------

		//""""""""""""""""""""""""""""""""""""""""""""""
		//START -- Animacija -- NASILNO PREKIDAMO SVE OSTALE ANIMACIJE KOJE SE TRENUTNO ODVIJAJU
		//""""""""""""""""""""""""""""""""""""""""""""""

		animiranjeNadjenogPredmeta = false;
		// Handles the 40 found-item slots. It clears all three phase flags, the timers and the
		// fade alpha, then returns both sprite versions to the current zoom scale.
		for (int i=0;i<40;i++)
		{
			animacija0UToku[i] = false;
			animacija1UToku[i] = false;
			animacija2UToku[i] = false;
			
			
			timeOfAnimation0[i] = 0f;
			timeOfAnimation1[i] = 0f;
			timeOfAnimation2[i] = 0f;
			
			alphaAnimation0[i] = 0f;
			
			predmeti[i].transform.localScale = new Vector3 (vrednostZumiranja, vrednostZumiranja, 1f);
			predmetiCeli[i].transform.localScale = new Vector3 (vrednostZumiranja, vrednostZumiranja, 1f);
		}
		
		// Gives the three srce slots the same reset as the found items.
		for (int i=0;i<3;i++)
		{
			animacija0SrceUToku[i] = false;
			animacija1SrceUToku[i] = false;
			animacija2SrceUToku[i] = false;
			
			
			timeOfAnimation0Srce[i] = 0f;
			timeOfAnimation1Srce[i] = 0f;
			timeOfAnimation2Srce[i] = 0f;
			
			alphaAnimation0Srce[i] = 0f;
			
			srce[i].transform.localScale = new Vector3 (vrednostZumiranja, vrednostZumiranja, 1f);
			srceCelo[i].transform.localScale = new Vector3 (vrednostZumiranja, vrednostZumiranja, 1f);
			
			}
		
		// Gives the three sidro slots the same reset.
		for (int i=0;i<3;i++)
		{
			animacija0SidraUToku[i] = false;
			animacija1SidraUToku[i] = false;
			animacija2SidraUToku[i] = false;
			
			
			timeOfAnimation0Sidra[i] = 0f;
			timeOfAnimation1Sidra[i] = 0f;
			timeOfAnimation2Sidra[i] = 0f;
			
			alphaAnimation0Sidra[i] = 0f;
			
			sidro[i].transform.localScale = new Vector3 (vrednostZumiranja, vrednostZumiranja, 1f);
			sidroCelo[i].transform.localScale = new Vector3 (vrednostZumiranja, vrednostZumiranja, 1f);
		}
		
		
		
		
		
		// Scales the nine zivotinje to zero on X and Y. This hides them until their animation
		// grows them again.
		for (int i=0;i<9;i++)
		{

			animacija1ZivotinjaUToku[i] = false;
			animacija2ZivotinjaUToku[i] = false;
			animacija3ZivotinjaUToku[i] = false;
			
			
			
			timeOfAnimation1Zivotinja[i] = 0f;
			timeOfAnimation2Zivotinja[i] = 0f;
			timeOfAnimation3Zivotinja[i] = 0f;
			
			
			
			zivotinje[i].transform.localScale = new Vector3 (0f, 0f, 1f);
			
		}
		
		animacija1BrodovaUToku = false;
		animacija2BrodovaUToku = false;
		animacija3BrodovaUToku = false;
		
		
		timeOfAnimation1Brodova = 0f;
		timeOfAnimation2Brodova = 0f;
		timeOfAnimation3Brodova = 0f;
		
		
		
		// Hides only the ship of the current appearance. The index is tekucePojavljivanjeNivoa
		// minus one, so that value must be at least 1 and within brodovi, for example 1 gives
		// brodovi[0].
		brodovi[tekucePojavljivanjeNivoa-1].transform.localScale = new Vector3 (0f, 0f, 1f);
		
		
		//""""""""""""""""""""""""""""""""""""""""""""""
		//END -- Animacija -- NASILNO PREKIDAMO SVE OSTALE ANIMACIJE KOJE SE TRENUTNO ODVIJAJU
		//""""""""""""""""""""""""""""""""""""""""""""""


		//""""""""""""""""""""""""""""""""""""""""""""""
		//START -- Poeni -- NASILNO PREKIDAMO SVE OSTALE ANIMACIJE KOJE SE TRENUTNO ODVIJAJU
		//""""""""""""""""""""""""""""""""""""""""""""""
		
		animiranjePoena = false;


		// Reactivates the point popups and rescales them. The hidden-location copy takes its own
		// zoom value, not vrednostZumiranja.
		for (int i=0;i<40;i++)
		{
			animacijaUTokuPoeni[i] = false;
			
			timeOfAnimationPoeni[i] = 0f;
			
			prikazPoena[i].SetActive (true);
			
			prikazPoena[i].transform.localScale = new Vector3 (vrednostZumiranja,vrednostZumiranja,1f);
			
			prikazPoenaSkrivenaLokacija[i].SetActive (true);
			
			prikazPoenaSkrivenaLokacija[i].transform.localScale = new Vector3 (vrednostZumiranjaSkrivenaLokacija,vrednostZumiranjaSkrivenaLokacija,1f);
			
			
		}
		
		for (int i=0;i<3;i++)
		{
			animacijaUTokuPoeniSrce[i] = false;
			
			timeOfAnimationPoeniSrce[i] = 0f;
			
			prikazPoenaSrce[i].SetActive (true);
			
			prikazPoenaSrce[i].transform.localScale = new Vector3 (vrednostZumiranja,vrednostZumiranja,1f);
			
				
		}
		
		for (int i=0;i<3;i++)
		{
			animacijaUTokuPoeniSidro[i] = false;
			
			timeOfAnimationPoeniSidro[i] = 0f;
			
			prikazPoenaSidro[i].SetActive (true);
			
			prikazPoenaSidro[i].transform.localScale = new Vector3 (vrednostZumiranja,vrednostZumiranja,1f);
			
			
			
		}
		
		
		//""""""""""""""""""""""""""""""""""""""""""""""
		//END -- Poeni -- NASILNO PREKIDAMO SVE OSTALE ANIMACIJE KOJE SE TRENUTNO ODVIJAJU
		//""""""""""""""""""""""""""""""""""""""""""""""
		
		
		//""""""""""""""""""""""""""""""""""""""""""""""
		//START -- Zvezdice za menjanje poena -- NASILNO PREKIDAMO SVE OSTALE ANIMACIJE KOJE SE TRENUTNO ODVIJAJU
		//""""""""""""""""""""""""""""""""""""""""""""""
		
		animiranjeZvezdicaPoen = false;
		
		// Returns all 4000 point-star objects to active, zoom-scaled and not animating, together
		// with their hidden-location copies.
		for (int i=0;i<4000;i++)
		{
			timeOfAnimationZvezdicaPoen[i] = 0f;
			
			animacijaUTokuZvezdicaPoen[i] = false;
			
			prikazZvezdicaPoen[i].SetActive (true);
			
			prikazZvezdicaPoen[i].transform.localScale = new Vector3 (vrednostZumiranja,vrednostZumiranja,1f);
			
			prikazZvezdicaPoenSkrivenaLokacija[i].SetActive (true);
			
			prikazZvezdicaPoenSkrivenaLokacija[i].transform.localScale = new Vector3 (vrednostZumiranjaSkrivenaLokacija,vrednostZumiranjaSkrivenaLokacija,1f);
			
		}
		
		// The srce and sidro star pools are walked up to
		// MAX_BROJ_ZVEZDICA_IZ_SCORE_LEVEL_COMPLETED, so each of their arrays must be at least
		// that long.
		for (int i=0;i<MAX_BROJ_ZVEZDICA_IZ_SCORE_LEVEL_COMPLETED;i++)
		{
			timeOfAnimationZvezdicaPoenSrce[i] = 0f;
			
			animacijaUTokuZvezdicaPoenSrce[i] = false;
			
			prikazZvezdicaPoenSrce[i].SetActive (true);
			
			prikazZvezdicaPoenSrce[i].transform.localScale = new Vector3 (vrednostZumiranja,vrednostZumiranja,1f);
			
		}
		
		for (int i=0;i<MAX_BROJ_ZVEZDICA_IZ_SCORE_LEVEL_COMPLETED;i++)
		{
			timeOfAnimationZvezdicaPoenSidro[i] = 0f;
			
			animacijaUTokuZvezdicaPoenSidro[i] = false;
			
			prikazZvezdicaPoenSidro[i].SetActive (true);
			
			prikazZvezdicaPoenSidro[i].transform.localScale = new Vector3 (vrednostZumiranja,vrednostZumiranja,1f);
			
		}
		
		// Restarts the per-item emission bookkeeping from zero: time since the last star, delay to
		// the next one and the ordinal of the next star. A later star sequence then begins with
		// its first star.
		for (int i=0;i<40;i++)
		{
			timeOfAnimationZvezdicaPoenProtekloVremeOdIspustanjaPrethodneZvezdice[i] = 0f;
			timeOfAnimationZvezdicaPoenVremeDoSledeceZvezdice[i] = 0f;
			
			indexRednogBrojaZvezdice[i] = 0;
		}
		
		for (int i=0;i<3;i++)
		{
			timeOfAnimationZvezdicaPoenSrceProtekloVremeOdIspustanjaPrethodneZvezdice[i] = 0f;
			timeOfAnimationZvezdicaPoenSrceVremeDoSledeceZvezdice[i] = 0f;
			
			indexRednogBrojaZvezdiceSrce[i] = 0;
		}
		
		for (int i=0;i<3;i++)
		{
			timeOfAnimationZvezdicaPoenSidroProtekloVremeOdIspustanjaPrethodneZvezdice[i] = 0f;
			timeOfAnimationZvezdicaPoenSidroVremeDoSledeceZvezdice[i] = 0f;
			
			indexRednogBrojaZvezdiceSidro[i] = 0;
		}
		
		
		//""""""""""""""""""""""""""""""""""""""""""""""
		//END -- Zvezdice za menjanje poena -- NASILNO PREKIDAMO SVE OSTALE ANIMACIJE KOJE SE TRENUTNO ODVIJAJU
		//""""""""""""""""""""""""""""""""""""""""""""""
		
		//""""""""""""""""""""""""""""""""""""""""""""""
		//START -- Score -- NASILNO PREKIDAMO SVE OSTALE ANIMACIJE KOJE SE TRENUTNO ODVIJAJU
		//""""""""""""""""""""""""""""""""""""""""""""""
		

		animiranjeScore = false;
		
		timeOfAnimationScore = 0f;
		
			// Clears the points timers once more and puts the score text at 40, the same resting
			// size AnimirajScore returns to.
			for (int i=0;i<40;i++)
			{
				animacijaUTokuPoeni[i] = false;
				
				timeOfAnimationPoeni[i] = 0f;

				textScore.fontSize = 40;
				
				
			}




	}//-------------------------------------
	
	//------------------------------------
public void PostaviParametreZaPocetakAnimacijeScore()
	{//---------------------------------
		
		// Arms the score pulse that AnimirajScore drives. Calling this during a pulse restarts it
		// from time zero.
		animiranjeScore = true;
		
		timeOfAnimationScore = 0f;
	}//---------------------------------
//------------------------------------
public void AnimirajScore()
	{//---------------------------------
		if (animiranjeScore)
		{
			
			timeOfAnimationScore = timeOfAnimationScore + Time.deltaTime;
			
			// The pulse lasts half a second. After that the flag drops and the text snaps back to
			// size 40.
			if (timeOfAnimationScore>0.5f)
			{
				timeOfAnimationScore = 0f;
				animiranjeScore = false;


				textScore.fontSize = 40;
				
				
			}
			
			else
			{
				// The sine goes from 0 up to about 1 and back over the half second. At t = 0.25
				// the scale is about 1.5, giving font size 60, and at both ends it is about 1. The
				// int cast truncates.
				float skalar = 1f+0.5f*Mathf.Sin(3.14f*timeOfAnimationScore/0.5f);

				textScore.fontSize = (int)(skalar * 40);
				


			}

			
		}
		
	}//---------------------------------
//""""""""""""""""""""""""""""""""""""""""""""""""
//""""""""""""""""""""""""""""""""""""""""""""""""
//:::::::::::::::::::START -- METODE
//""""""""""""""""""""""""""""""""""""""""""""""""
//""""""""""""""""""""""""""""""""""""""""""""""""

//------------------------------------
	public void SmanjujVreme()
	{//-------------------------------------
		// In relaxed mode (value 1) the label is shown and no time is taken off.
		if(currentPlayerTimedRelaxedMode==1)
		{
			textTime.text = stringRELAXED;
		}
		else
		{
			// The clock stops counting down once LevelCompleted returns true.
			if (!LevelCompleted()) 
			{
			// The float keeps the fractions of a second across frames. The int copy truncates
			// toward zero and feeds the display.
			currentPlayerFloatPreostaloVreme = currentPlayerFloatPreostaloVreme - Time.deltaTime;
			
			currentPlayerPreostaloVreme = (int) currentPlayerFloatPreostaloVreme;
			
			
			
			int minutiInt;
			int sekundiInt;
			
			int sekundiFirstDigit;
			int sekundiSecondDigit;
			int minutiFirstDigit;
			int minutiSecondDigit;
			
			
			// Example: 125.7 truncates to 125, giving minutes 2 and seconds 5. The digits then
			// read 0, 2, 5 and 0, 5, so the display ends in "02:05". At 100 minutes or more the
			// tens "digit" is itself 10 or larger, so the minute part gets three characters.
			minutiInt = currentPlayerPreostaloVreme/60;
			
			sekundiInt = currentPlayerPreostaloVreme%60;
			
			
			sekundiFirstDigit = sekundiInt%10;
			sekundiSecondDigit = sekundiInt/10;
			minutiFirstDigit = minutiInt%10;
			minutiSecondDigit = minutiInt/10;
			

				textTime.text = stringTimeDveTacke + System.Convert.ToString(minutiSecondDigit)+ System.Convert.ToString(minutiFirstDigit) + ":" + System.Convert.ToString(sekundiSecondDigit) + System.Convert.ToString(sekundiFirstDigit);


			}
			}
		}//-------------------------------------



//------------------------------------
	public void PuniHint()
	{//-------------------------------------

		// Builds up charge time for the hint button.
		trenutnoVremePunjenjaHint = trenutnoVremePunjenjaHint + Time.deltaTime;

		// The hint indicator is active only once the full charge time is reached.
		if(trenutnoVremePunjenjaHint<UKUPNO_VREME_PUNJENJA_HINT)
		{
			hintHint.SetActive (false);
		}
		else
		{
			hintHint.SetActive (true);
		}
		
		// Snaps the charge to the full time once it passes 99 percent, which keeps it capped at
		// UKUPNO_VREME_PUNJENJA_HINT. Example with a total of 20: a value of 19.85 becomes 20.
		// Because the SetActive check runs first, a call that crosses 99 percent but not 100
		// leaves the indicator off until the next call.
		if (trenutnoVremePunjenjaHint>0.99f*UKUPNO_VREME_PUNJENJA_HINT)
		{
			trenutnoVremePunjenjaHint = UKUPNO_VREME_PUNJENJA_HINT;
		}
		
		// The fill goes from 0 to 1. PostaviPocenteVrednostiZaHint sets the charge back to 0, so
		// the button empties each time a hint starts.
		buttonZaHint.image.fillAmount = trenutnoVremePunjenjaHint/UKUPNO_VREME_PUNJENJA_HINT;

	}//-------------------------------------
//------------------------------------
	public void AnimirajHint()
	{//-------------------------------------
		
		// All hint work is gated by hintUToku. It is cleared here when star 7 finishes, or by
		// NasilnoOkoncajHint.
		if(hintUToku)
		{
			timeOfAnimationHintTotal = timeOfAnimationHintTotal + Time.deltaTime;
			

			// The target is recomputed on every call from the current positions, so the stars
			// follow it if those positions change. The value 100 points at the door to the hidden
			// background. Indices of 30 or more add the hidden background's offset.
			if (redniBrojPredmetaNaKojiPokazujeHint!=100)
			{
				if (redniBrojPredmetaNaKojiPokazujeHint>=30)
				{
					krajnjaPozicijaXHint = aktuelnaPozicijaXSkrivenePozadine+ aktuelnaPozicijaXPredmeta[redniBrojPredmetaNaKojiPokazujeHint];
					krajnjaPozicijaYHint = aktuelnaPozicijaYSkrivenePozadine+ aktuelnaPozicijaYPredmeta[redniBrojPredmetaNaKojiPokazujeHint];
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
			
			
			// Each of the eight stars runs its own state machine: travel, circle, then fade. The
			// else-if chain keeps a star in only one phase per call.
			for (int i=0;i<8;i++)
			{
				
				if(animacija1HintUToku[i])
				{
					
					
					// Star i stays undrawn for its first i*KASNJENJE_ZVEZDICE seconds. Its timer
					// still advances further down, so it starts later than the stars before it.
					if(timeOfAnimationHint1[i]>=i*KASNJENJE_ZVEZDICE)
					{
						
						// Moves the star in a straight line from the start point to the target
						// over 2 seconds, plus a sine wobble of amplitude 50*zoom. At the end of
						// the leg the sine argument is 18.849552, whose sine is about zero, so the
						// star lands without wobble.
						trenutnaPozicijaXZvezdiceZaHint[i] = pocetnaPozicijaXHint+(krajnjaPozicijaXHint-pocetnaPozicijaXHint)*(((timeOfAnimationHint1[i]-i*KASNJENJE_ZVEZDICE))/2f) + vrednostZumiranja*50f*Mathf.Sin(18.849552f*(timeOfAnimationHint1[i]-i*KASNJENJE_ZVEZDICE)/2f);
						// The Y leg ends 50 units below the target. That matches where the phase-2
						// circle starts, at Y minus 50*vrednostZumiranja, when the zoom is 1.
						trenutnaPozicijaYZvezdiceZaHint[i] = pocetnaPozicijaYHint+(krajnjaPozicijaYHint-pocetnaPozicijaYHint-50f)*(((timeOfAnimationHint1[i]-i*KASNJENJE_ZVEZDICE))/2f) + vrednostZumiranja*50f*Mathf.Sin(18.849552f*(timeOfAnimationHint1[i]-i*KASNJENJE_ZVEZDICE)/2f);
						
						
						// Twinkle: the base alpha is multiplied by a factor between 0.7 and 1.0
						// that oscillates with the star's timer.
						float alphaParametarZaPromjenuBojeZbogOkretanja = alphaZvezdiceZaHint[i]*(0.7f + Mathf.Abs(0.3f*Mathf.Cos(5*timeOfAnimationHint1[i]+i*KASNJENJE_ZVEZDICE)));
						
						
						// I POKAZI
						
						
						zvezdicaZaHint[i].SetActive (true);
						
						
						
						zvezdicaZaHint[i].transform.localPosition = new Vector3 (trenutnaPozicijaXZvezdiceZaHint[i], trenutnaPozicijaYZvezdiceZaHint[i],0f);
						
						
						
						zvezdicaZaHint[i].transform.localScale = new Vector3 (vrednostZumiranja*sizeZvezdiceZaHint[i], vrednostZumiranja*sizeZvezdiceZaHint[i],0f);
						
						// The negative Z angle grows with the total hint time, so all stars spin
						// together at one rate whatever phase each is in.
						zvezdicaZaHint[i].transform.localEulerAngles = new Vector3 (0f, 0f, -BRZINA_OKRETANJA_ZVEZDICE*timeOfAnimationHintTotal);
						
						
						zvezdicaZaHint[i].GetComponent<Renderer>().material.color = new Color (1f,1f,1f,alphaParametarZaPromjenuBojeZbogOkretanja);
						
						
						// i za skrivenu pozadinu
						
						
						zvezdicaZaHintSkriveneLokacije[i].SetActive (true);
						
						
						
						// The copy drawn over the hidden background is shifted by the camera
						// offset in X and by the background's end position in Y, and uses that
						// view's zoom.
						zvezdicaZaHintSkriveneLokacije[i].transform.localPosition = new Vector3 (trenutnaPozicijaXZvezdiceZaHint[i]+POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, trenutnaPozicijaYZvezdiceZaHint[i]-KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE,0f);
						
						
						
						zvezdicaZaHintSkriveneLokacije[i].transform.localScale = new Vector3 (vrednostZumiranjaSkrivenaLokacija*sizeZvezdiceZaHint[i], vrednostZumiranjaSkrivenaLokacija*sizeZvezdiceZaHint[i],0f);
						
						zvezdicaZaHintSkriveneLokacije[i].transform.localEulerAngles = new Vector3 (0f, 0f, -BRZINA_OKRETANJA_ZVEZDICE*timeOfAnimationHintTotal);
						
						
						zvezdicaZaHintSkriveneLokacije[i].GetComponent<Renderer>().material.color = new Color (1f,1f,1f,alphaParametarZaPromjenuBojeZbogOkretanja);
						
					}
					
					timeOfAnimationHint1[i] = timeOfAnimationHint1[i] + Time.deltaTime;
					
					// When the travel leg ends, the time beyond 2+i*KASNJENJE_ZVEZDICE carries
					// into phase 2, so no frame time is lost.
					if (timeOfAnimationHint1[i]>(2f+i*KASNJENJE_ZVEZDICE))
					{
						
						animacija1HintUToku[i] = false;
						animacija2HintUToku[i] = true;
						
						
						
						timeOfAnimationHint2[i] = timeOfAnimationHint1[i] - (2f+i*KASNJENJE_ZVEZDICE);
						
						timeOfAnimationHint1[i] = 0;
						
					}
					
					if (timeOfAnimationHint1[i]>(i*KASNJENJE_ZVEZDICE)&&timeOfAnimationHint1[i]<=(2f+i*KASNJENJE_ZVEZDICE))
					{
						animacija1HintUToku[i] = true;
					}
				}
				else if (animacija2HintUToku[i])
				{
					
					// Circles the target with radius 50*vrednostZumiranja. It starts at angle 0,
					// directly below the target. One full turn takes
					// π*VREME_OKRETANJA_ZVEZDICE_HINT2 seconds.
					trenutnaPozicijaXZvezdiceZaHint[i] = krajnjaPozicijaXHint-vrednostZumiranja*50f*Mathf.Sin(2f*timeOfAnimationHint2[i]/VREME_OKRETANJA_ZVEZDICE_HINT2);
					trenutnaPozicijaYZvezdiceZaHint[i] = krajnjaPozicijaYHint-vrednostZumiranja*50f*Mathf.Cos(2f*timeOfAnimationHint2[i]/VREME_OKRETANJA_ZVEZDICE_HINT2);
					
					
					
					float alphaParametarZaPromjenuBojeZbogOkretanja = alphaZvezdiceZaHint[i]*(0.7f + Mathf.Abs(0.3f*Mathf.Cos(5*timeOfAnimationHint1[i]+i*KASNJENJE_ZVEZDICE)));
					
					// I POKAZI
					
					
					zvezdicaZaHint[i].SetActive (true);
					
					
					
					zvezdicaZaHint[i].transform.localPosition = new Vector3 (trenutnaPozicijaXZvezdiceZaHint[i], trenutnaPozicijaYZvezdiceZaHint[i],0f);
					
					
					
					zvezdicaZaHint[i].transform.localScale = new Vector3 (vrednostZumiranja*sizeZvezdiceZaHint[i], vrednostZumiranja*sizeZvezdiceZaHint[i],0f);
					
					zvezdicaZaHint[i].transform.localEulerAngles = new Vector3 (0f, 0f, -BRZINA_OKRETANJA_ZVEZDICE*timeOfAnimationHintTotal);
					
					
					zvezdicaZaHint[i].GetComponent<Renderer>().material.color = new Color (1f,1f,1f,alphaParametarZaPromjenuBojeZbogOkretanja);
					
					
					// i za skrivenu pozadinu
					
					
					zvezdicaZaHintSkriveneLokacije[i].SetActive (true);
					
					
					
					zvezdicaZaHintSkriveneLokacije[i].transform.localPosition = new Vector3 (trenutnaPozicijaXZvezdiceZaHint[i]+POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, trenutnaPozicijaYZvezdiceZaHint[i]-KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE,0f);
					
					
					
					zvezdicaZaHintSkriveneLokacije[i].transform.localScale = new Vector3 (vrednostZumiranjaSkrivenaLokacija*sizeZvezdiceZaHint[i], vrednostZumiranjaSkrivenaLokacija*sizeZvezdiceZaHint[i],0f);
					
					zvezdicaZaHintSkriveneLokacije[i].transform.localEulerAngles = new Vector3 (0f, 0f, -BRZINA_OKRETANJA_ZVEZDICE*timeOfAnimationHintTotal);
					
					
					zvezdicaZaHintSkriveneLokacije[i].GetComponent<Renderer>().material.color = new Color (1f,1f,1f,alphaParametarZaPromjenuBojeZbogOkretanja);
					
					
					
					timeOfAnimationHint2[i] = timeOfAnimationHint2[i] + Time.deltaTime;
					
					// After 5 seconds of circling the star moves to the fade phase. Its timer
					// carries over unchanged, so the circle continues without a jump.
					if (timeOfAnimationHint2[i]>5f)
					{
						
						
						animacija2HintUToku[i] = false;
						animacija3HintUToku[i] = true;
						
						timeOfAnimationHint3[i] = timeOfAnimationHint2[i];
						
						timeOfAnimationHint2[i] = 0;
						
					}
				}
				else if (animacija3HintUToku[i])
				{
					
					trenutnaPozicijaXZvezdiceZaHint[i] = krajnjaPozicijaXHint-vrednostZumiranja*50f*Mathf.Sin(2f*timeOfAnimationHint3[i]/VREME_OKRETANJA_ZVEZDICE_HINT2);
					trenutnaPozicijaYZvezdiceZaHint[i] = krajnjaPozicijaYHint-vrednostZumiranja*50f*Mathf.Cos(2f*timeOfAnimationHint3[i]/VREME_OKRETANJA_ZVEZDICE_HINT2);
					
					
					// The alpha falls by 1 over the 2 seconds from 5 to 7. Example: with base
					// alpha 1 at t = 6 it is 0.5. Below zero it is clamped.
					float alphaParametarZaPromjenuBojeZbogOkretanja = alphaZvezdiceZaHint[i]-((timeOfAnimationHint3[i]-5f))/2f;
					
					
					if (alphaParametarZaPromjenuBojeZbogOkretanja<=0)
					{
						alphaParametarZaPromjenuBojeZbogOkretanja = 0;
					}
					
					
					
					zvezdicaZaHint[i].transform.localPosition = new Vector3 (trenutnaPozicijaXZvezdiceZaHint[i], trenutnaPozicijaYZvezdiceZaHint[i],0f);
					
					
					
					zvezdicaZaHint[i].transform.localScale = new Vector3 (vrednostZumiranja*sizeZvezdiceZaHint[i], vrednostZumiranja*sizeZvezdiceZaHint[i],0f);
					
					zvezdicaZaHint[i].transform.localEulerAngles = new Vector3 (0f, 0f, -BRZINA_OKRETANJA_ZVEZDICE*timeOfAnimationHintTotal);
					
					
					zvezdicaZaHint[i].GetComponent<Renderer>().material.color = new Color (1f,1f,1f,alphaParametarZaPromjenuBojeZbogOkretanja);
					
					

					zvezdicaZaHintSkriveneLokacije[i].transform.localPosition = new Vector3 (trenutnaPozicijaXZvezdiceZaHint[i]+POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, trenutnaPozicijaYZvezdiceZaHint[i]-KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE,0f);
					
					
					
					zvezdicaZaHintSkriveneLokacije[i].transform.localScale = new Vector3 (vrednostZumiranjaSkrivenaLokacija*sizeZvezdiceZaHint[i], vrednostZumiranjaSkrivenaLokacija*sizeZvezdiceZaHint[i],0f);
					
					zvezdicaZaHintSkriveneLokacije[i].transform.localEulerAngles = new Vector3 (0f, 0f, -BRZINA_OKRETANJA_ZVEZDICE*timeOfAnimationHintTotal);
					
					
					zvezdicaZaHintSkriveneLokacije[i].GetComponent<Renderer>().material.color = new Color (1f,1f,1f,alphaParametarZaPromjenuBojeZbogOkretanja);
					
					
					
					timeOfAnimationHint3[i] = timeOfAnimationHint3[i] + Time.deltaTime;
					
					// At 7 seconds both copies of the star are hidden and the phase ends.
					if (timeOfAnimationHint3[i]>=7f)
					{
						zvezdicaZaHint[i].SetActive (false);
						zvezdicaZaHintSkriveneLokacije[i].SetActive (false);
						// Star 7 is the last index. When its fade ends, the whole hint stops.
						if (i==7)
						{
							hintUToku = false;
						}
						
						animacija3HintUToku[i] = false;
						
					}
				}
				
				
				
			}
			
			
			
			
			
		}

	}//-------------------------------------
//------------------------------------
public bool DaLiPostojiHintUProstoriji()
	{//-------------------------------------
		// Returns true when at least one of the six slots holds something other than the empty
		// marker 999.
		bool  postojiHint = false;




		int brojac = 0;
		for (int i=0;i<6;i++)
		{
			if (nizIndexaDaLiSeTraziDatiPredmet[i]!=999)
			{
				brojac++;
			}
		}
		
		if (brojac>0)
		{
			postojiHint = true;
		}
		
		return postojiHint;


	}//-------------------------------------
//------------------------------------
public bool DaLiPostojiSkriveniPredmetUSkrivenojPozadini()
	{//-------------------------------------
		bool  postojiHint = false;

		int brojac = 0;
		for (int i=0;i<6;i++)
		{
			// Counts only slots whose index is 30 or more, meaning items placed in the hidden
			// background.
			if( nizIndexaDaLiSeTraziDatiPredmet[i]>=30 && nizIndexaDaLiSeTraziDatiPredmet[i]!=999)
			{
				brojac++;
			}
		}
		
		if (brojac>0)
		{
			postojiHint = true;
		}
		
		return postojiHint;

	}//-------------------------------------
//------------------------------------
public void PostaviPocenteVrednostiZaHint(int brojPozadine)
	{//-------------------------------------
		// Arms a new hint for the view brojPozadine. With 0 the hint aims at a room item or the
		// door. Any other value aims it at an item in the hidden background.
		int brojPozadine1 = brojPozadine;
		
		// With nothing sought, only the phase flags and timers are cleared. No star object is
		// touched.
		if (DaLiPostojiHintUProstoriji())
		{
			
			// All eight stars enter phase 1 together. The staggered start comes from the per-star
			// delay in AnimirajHint.
			for (int i=0;i<8;i++)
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
			
			
			
			// The fixed start point, which NasilnoOkoncajHint also parks the stars at.
			pocetnaPozicijaXHint = -923f;
			pocetnaPozicijaYHint = -486f;

			// sta god da mu je Hint, ako je u skrivenoj pozadini da ide ka vratima, a ako je u prostoriji onda da ide tacno na predmet
			
			if(brojPozadine1 == 0)
			{
				
				// In the room view every sought index is packed to the front of the array.
				// Random.Range with ints excludes the upper bound, so 3 candidates give 0, 1 or 2.
				// If the pick is below 30 the stars aim at that item. Otherwise they aim at the
				// door and the marker 100 is stored.
				int brojHintovaUProstoriji = 0;
				int hintUProstoriji = 0;
				
				int[] nizHintovaZaProstoriju = new int[UKUPAN_BROJ_PREDMETA_KOJI_SE_TRAZE];
				
				for (int i=0;i<6;i++)
				{
					if (nizIndexaDaLiSeTraziDatiPredmet[i]!=999)
					{
						nizHintovaZaProstoriju[hintUProstoriji] = nizIndexaDaLiSeTraziDatiPredmet[i];
						
						hintUProstoriji++;
						
						brojHintovaUProstoriji++;
					}
				}
				
				int randomBrojHintaUProstoriji = Random.Range(0,brojHintovaUProstoriji);
				
				if (nizHintovaZaProstoriju[randomBrojHintaUProstoriji]<30)
				{
					krajnjaPozicijaXHint = aktuelnaPozicijaXPredmeta[nizHintovaZaProstoriju[randomBrojHintaUProstoriji]];
					krajnjaPozicijaYHint = aktuelnaPozicijaYPredmeta[nizHintovaZaProstoriju[randomBrojHintaUProstoriji]];
					
					redniBrojPredmetaNaKojiPokazujeHint = nizHintovaZaProstoriju[randomBrojHintaUProstoriji];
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
				// In the hidden background only indices of 30 or more are candidates. The target
				// adds the background's current offset to the item position, as AnimirajHint does.
				int brojHintovaUSkrivenojPozadini = 0;
				
				int hintUSkrivenojPozadini = 0;
				
				int[] nizHintovaZaSkrivenuPozadinu = new int[UKUPAN_BROJ_PREDMETA_KOJI_SE_TRAZE];
				
				for (int i=0;i<6;i++)
				{
					if (nizIndexaDaLiSeTraziDatiPredmet[i]>=30 && nizIndexaDaLiSeTraziDatiPredmet[i]!=999)
					{
						nizHintovaZaSkrivenuPozadinu[hintUSkrivenojPozadini] = nizIndexaDaLiSeTraziDatiPredmet[i];
						
						hintUSkrivenojPozadini++;
						
						brojHintovaUSkrivenojPozadini++;
					}
				}
				
				int randomBrojHintaUSkrivenojPozadini = Random.Range(0,brojHintovaUSkrivenojPozadini);
				
				krajnjaPozicijaXHint = aktuelnaPozicijaXSkrivenePozadine+ aktuelnaPozicijaXPredmeta[nizHintovaZaSkrivenuPozadinu[randomBrojHintaUSkrivenojPozadini]];
				krajnjaPozicijaYHint = aktuelnaPozicijaYSkrivenePozadine+ aktuelnaPozicijaYPredmeta[nizHintovaZaSkrivenuPozadinu[randomBrojHintaUSkrivenojPozadini]];
				
				redniBrojPredmetaNaKojiPokazujeHint = nizHintovaZaSkrivenuPozadinu[randomBrojHintaUSkrivenojPozadini];
			}
			
			// Every star begins its travel leg from the shared start point.
			for (int i=0;i<8;i++)
			{
				trenutnaPozicijaXZvezdiceZaHint[i] = pocetnaPozicijaXHint;
				trenutnaPozicijaYZvezdiceZaHint[i] = pocetnaPozicijaYHint;
				
			}
			
			for (int i=0;i<8;i++)
			{
				timeOfAnimationHint1[i] = 0f;
				
				timeOfAnimationHint2[i] = 0f;
				
				timeOfAnimationHint3[i] = 0f;
			}
			
				
			timeOfAnimationHintTotal = 0f;
			
			// Empties the hint charge, which PuniHint then refills.
			trenutnoVremePunjenjaHint = 0f;
			
			
			zvezdicaZaHint[0].SetActive (true);
			zvezdicaZaHintSkriveneLokacije[0].SetActive (true);
			
			for (int i=0;i<8;i++)
			{
				zvezdicaZaHint[i].SetActive (true);
				// Star 0 gets sortingOrder 100 and star 7 gets 93, so earlier stars are drawn over
				// later ones.
				zvezdicaZaHint[i].GetComponent<Renderer>().sortingOrder = 100-i;
				
				zvezdicaZaHintSkriveneLokacije[i].SetActive (true);
				zvezdicaZaHintSkriveneLokacije[i].GetComponent<Renderer>().sortingOrder = 100-i;
			}
			
		}
		
		
		else
		{
			for (int i=0;i<8;i++)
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
			
			for (int i=0;i<8;i++)
			{
				timeOfAnimationHint1[i] = 0f;
				
				timeOfAnimationHint2[i] = 0f;
				
				timeOfAnimationHint3[i] = 0f;
			}
			
			timeOfAnimationHintTotal = 0f;
			
		}
		
	}//-------------------------------------
//------------------------------------
public void NasilnoOkoncajHint()
	{//---------------------------------
		
		// Halts AnimirajHint immediately and stores -100 as the target marker.
		hintUToku = false;
		
		redniBrojPredmetaNaKojiPokazujeHint = -100;
		
		
		
			
			for (int i=0;i<8;i++)
			{
				
				animacija1HintUToku[i] = false;
				
				animacija2HintUToku[i] = false;
				
				animacija3HintUToku[i] = false;
			}
			
			pocetnaPozicijaXHint = -923f;
			pocetnaPozicijaYHint = -486f;
			
			
			
			
			for (int i=0;i<8;i++)
			{
				// Parks each star at the start point and restores its base alpha, so a later hint
				// does not begin faded from phase 3. Then it hides both copies.
				trenutnaPozicijaXZvezdiceZaHint[i] = -923f;
				trenutnaPozicijaYZvezdiceZaHint[i] = -486f;
				
				zvezdicaZaHint[i].transform.localPosition = new Vector3 (trenutnaPozicijaXZvezdiceZaHint[i], trenutnaPozicijaYZvezdiceZaHint[i],0f);
				
				zvezdicaZaHint[i].GetComponent<Renderer>().material.color = new Color (1f,1f,1f,alphaZvezdiceZaHint[i]);
				
				zvezdicaZaHint[i].SetActive (false);
				
				zvezdicaZaHintSkriveneLokacije[i].transform.localPosition = new Vector3 (trenutnaPozicijaXZvezdiceZaHint[i]+POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, trenutnaPozicijaYZvezdiceZaHint[i]-KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE,0f);
				
				zvezdicaZaHintSkriveneLokacije[i].GetComponent<Renderer>().material.color = new Color (1f,1f,1f,alphaZvezdiceZaHint[i]);
				
				zvezdicaZaHintSkriveneLokacije[i].SetActive (false);
			}
			


			
			for (int i=0;i<8;i++)
			{
				timeOfAnimationHint1[i] = 0f;
				
				timeOfAnimationHint2[i] = 0f;
				
				timeOfAnimationHint3[i] = 0f;
			}
			
			timeOfAnimationHintTotal = 0f;
			

	}//---------------------------------
//------------------------------------
public bool LevelCompleted()
	{//---------------------------------
		// Scans all 40 items.
		bool completed = true;

		for (int i = 0; i < 40; i++)
		{
			// Returns false if any item is sought (1) but not found (0). With no item sought it
			// returns true.
			if(currentPlayerDaLiSeTraziDatiPredmet[i]==1 && currentPlayerDaLiJeNadjenDatiPredmet[i]==0)
			{
				completed = false;
			}
		}

		return completed;

	}//---------------------------------



}
