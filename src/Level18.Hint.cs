/*
 * Drives the per-frame feedback of a hidden-object level: the score text pulse, the countdown
 * clock, the hint button refill and the eight-star hint animation. It also provides a bulk reset
 * of every found-item, point and star animation. PuniHint, AnimirajHint, AnimirajScore and
 * SmanjujVreme advance by Time.deltaTime, so each is meant to be called once per frame.
 * PostaviPocenteVrednostiZaHint picks a target from nizIndexaDaLiSeTraziDatiPredmet, aims the
 * stars at it and restarts the refill timer; AnimirajHint then moves the stars while hintUToku is
 * true, and NasilnoOkoncajHint stops them at once. Sought item indices of 30 and above are
 * positioned relative to the hidden background, lower ones directly.
 */
using UnityEngine;
using UnityEngine.UI;


public partial class Level18 : MonoBehaviour {





	/// <summary>
	/// Stops every running animation and returns its objects to their resting state: flags false,
	/// timers zero, item, heart and anchor sprites at the zoom scale, animals and the current ship
	/// shrunk to zero, and every point and star popup active again at full scale. The fixed loop
	/// bounds (40 items, 3 hearts, 3 anchors, 9 animals) must not exceed the lengths of the arrays
	/// they index, or an index exception is thrown.
	/// </summary>
	public void NasilnoPrekinutaAnimacijaNadjenogPredmetaPoenaZvezdicaPoenScorePostaviPocetneVrednosti(bool cheatOn) {

		animiranjeNadjenogPredmeta=false;
		for(int i=0; i<40; i++) {
			animacija0UToku[i]=false;
			animacija1UToku[i]=false;
			animacija2UToku[i]=false;
			
			timeOfAnimation0[i]=0.0f;
			timeOfAnimation1[i]=0.0f;
			timeOfAnimation2[i]=0.0f;
			
			alphaAnimation0[i]=0.0f;

			// Both the item sprite and its whole version go back to vrednostZumiranja rather than
			// 1, so the resting size follows the current zoom.
			predmeti[i].transform.localScale=new Vector3(vrednostZumiranja, vrednostZumiranja, 1.0f);
			predmetiCeli[i].transform.localScale=new Vector3(vrednostZumiranja, vrednostZumiranja, 1.0f);
		}
		
		
		
		for(int i=0; i<3; i++) {
			animacija0SrceUToku[i]=false;
			animacija1SrceUToku[i]=false;
			animacija2SrceUToku[i]=false;
			
			timeOfAnimation0Srce[i]=0.0f;
			timeOfAnimation1Srce[i]=0.0f;
			timeOfAnimation2Srce[i]=0.0f;
			
			alphaAnimation0Srce[i]=0.0f;
			
			srce[i].transform.localScale=new Vector3(vrednostZumiranja, vrednostZumiranja, 1.0f);
			srceCelo[i].transform.localScale=new Vector3(vrednostZumiranja, vrednostZumiranja, 1.0f);
		}
		
		for(int i=0; i<3; i++) {
			animacija0SidraUToku[i]=false;
			animacija1SidraUToku[i]=false;
			animacija2SidraUToku[i]=false;
			
			timeOfAnimation0Sidra[i]=0.0f;
			timeOfAnimation1Sidra[i]=0.0f;
			timeOfAnimation2Sidra[i]=0.0f;
			
			alphaAnimation0Sidra[i]=0.0f;
			
			sidro[i].transform.localScale=new Vector3(vrednostZumiranja, vrednostZumiranja, 1.0f);
			sidroCelo[i].transform.localScale=new Vector3(vrednostZumiranja, vrednostZumiranja, 1.0f);
		}

		
		for(int i=0; i<9; i++) {
			animacija1ZivotinjaUToku[i]=false;
			animacija2ZivotinjaUToku[i]=false;
			animacija3ZivotinjaUToku[i]=false;
			
			timeOfAnimation1Zivotinja[i]=0.0f;
			timeOfAnimation2Zivotinja[i]=0.0f;
			timeOfAnimation3Zivotinja[i]=0.0f;

			// Animals are reset to zero scale, unlike items, hearts and anchors, so they stay
			// invisible until their own animation scales them up again.
			zivotinje[i].transform.localScale=new Vector3(0.0f, 0.0f, 1.0f);
		}

		animacija1BrodovaUToku=false;
		animacija2BrodovaUToku=false;
		animacija3BrodovaUToku=false;

		timeOfAnimation1Brodova=0.0f;
		timeOfAnimation2Brodova=0.0f;
		timeOfAnimation3Brodova=0.0f;

		// Only the ship for the current appearance is reset; the index is tekucePojavljivanjeNivoa
		// minus one, so that value must be at least 1 and no larger than the length of brodovi.
		brodovi[tekucePojavljivanjeNivoa-1].transform.localScale=new Vector3(0.0f, 0.0f, 1.0f);
		
		
		
		animiranjePoena=false;
		for(int i=0; i<40; i++) {
			animacijaUTokuPoeni[i]=false;
			
			timeOfAnimationPoeni[i]=0.0f;
			
			// Popups are made active again here, so any that were hidden reappear at the zoom
			// scale.
			prikazPoena[i].SetActive(true);
			prikazPoena[i].transform.localScale=new Vector3(vrednostZumiranja, vrednostZumiranja, 1.0f);
			
			prikazPoenaSkrivenaLokacija[i].SetActive(true);
			// Copies shown in the hidden location use their own zoom value rather than
			// vrednostZumiranja.
			prikazPoenaSkrivenaLokacija[i].transform.localScale=new Vector3(vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1.0f);
		}
		
		for(int i=0; i<3; i++) {
			animacijaUTokuPoeniSrce[i]=false;
			
			timeOfAnimationPoeniSrce[i]=0.0f;
			
			prikazPoenaSrce[i].SetActive(true);
			prikazPoenaSrce[i].transform.localScale=new Vector3(vrednostZumiranja, vrednostZumiranja, 1.0f);
		}
		
		for(int i=0; i<3; i++) {
			animacijaUTokuPoeniSidro[i]=false;
			
			timeOfAnimationPoeniSidro[i]=0.0f;
			
			prikazPoenaSidro[i].SetActive(true);
			prikazPoenaSidro[i].transform.localScale=new Vector3(vrednostZumiranja, vrednostZumiranja, 1.0f);
		}
		

		animiranjeZvezdicaPoen=false;
		// This loop is bounded by the per-second point deduction constant, so prikazZvezdicaPoen,
		// its hidden-location copies and its timers must have at least that many elements.
		for(int i=0; i<BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU; i++) {
			timeOfAnimationZvezdicaPoen[i]=0.0f;
			animacijaUTokuZvezdicaPoen[i]=false;
			
			prikazZvezdicaPoen[i].SetActive(true);
			prikazZvezdicaPoen[i].transform.localScale=new Vector3(vrednostZumiranja, vrednostZumiranja, 1.0f);
			
			prikazZvezdicaPoenSkrivenaLokacija[i].SetActive(true);
			prikazZvezdicaPoenSkrivenaLokacija[i].transform.localScale=new Vector3(vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1.0f);
		}
		
		for(int i=0; i<MAX_BROJ_ZVEZDICA_IZ_SCORE_LEVEL_COMPLETED; i++) {
			timeOfAnimationZvezdicaPoenSrce[i]=0.0f;
			animacijaUTokuZvezdicaPoenSrce[i]=false;
			
			prikazZvezdicaPoenSrce[i].SetActive(true);
			prikazZvezdicaPoenSrce[i].transform.localScale=new Vector3(vrednostZumiranja, vrednostZumiranja, 1.0f);
		}
		
		for(int i=0; i<MAX_BROJ_ZVEZDICA_IZ_SCORE_LEVEL_COMPLETED; i++) {
			timeOfAnimationZvezdicaPoenSidro[i]=0.0f;
			animacijaUTokuZvezdicaPoenSidro[i]=false;
			
			prikazZvezdicaPoenSidro[i].SetActive(true);
			prikazZvezdicaPoenSidro[i].transform.localScale=new Vector3(vrednostZumiranja, vrednostZumiranja, 1.0f);
		}
		
		// Spawn timing and the next-star indices are cleared too, so a restarted star effect
		// begins again from its first star.
		for(int i=0; i<40; i++) {
			timeOfAnimationZvezdicaPoenProtekloVremeOdIspustanjaPrethodneZvezdice[i]=0.0f;
			timeOfAnimationZvezdicaPoenVremeDoSledeceZvezdice[i]=0.0f;
		}
		
		for(int i=0; i<3; i++) {
			timeOfAnimationZvezdicaPoenSrceProtekloVremeOdIspustanjaPrethodneZvezdice[i]=0.0f;
			timeOfAnimationZvezdicaPoenSrceVremeDoSledeceZvezdice[i]=0.0f;
		}
		
		for(int i=0; i<3; i++) {
			timeOfAnimationZvezdicaPoenSidroProtekloVremeOdIspustanjaPrethodneZvezdice[i]=0.0f;
			timeOfAnimationZvezdicaPoenSidroVremeDoSledeceZvezdice[i]=0.0f;
		}
		
		
		for(int i=0; i<40; i++) {
			indexRednogBrojaZvezdice[i]=0;
		}
		
		for(int i=0; i<3; i++) {
			indexRednogBrojaZvezdiceSrce[i]=0;
		}
		
		for(int i=0; i<3; i++) {
			indexRednogBrojaZvezdiceSidro[i]=0;
		}
		

		// Ends the score pulse and returns the score text to its base size of 40, the same size
		// AnimirajScore restores when a pulse ends.
		animiranjeScore=false;
		timeOfAnimationScore=0.0f;
		for(int i=0; i<40; i++) {
			animacijaUTokuPoeni[i]=false;
			timeOfAnimationPoeni[i]=0.0f;
			
			textScore.fontSize=40;
		}
	}





	/// <summary>
	/// Starts a score pulse from time zero; calling it during a pulse restarts that pulse rather
	/// than stacking a second one.
	/// </summary>
	public void PostaviParametreZaPocetakAnimacijeScore() {
		animiranjeScore=true;
		timeOfAnimationScore=0.0f;

	}
	
	/// <summary>
	/// While a pulse runs, each frame sets the font size to 40*(1+0.5*sin(pi*t/0.5)). It grows from
	/// 40 to about 60 at t=0.25 s and falls back toward 40 at 0.5 s. Past 0.5 s the size is set to
	/// exactly 40 and the pulse ends.
	/// </summary>
	public void AnimirajScore() {
		if(animiranjeScore) {
			timeOfAnimationScore+=Time.deltaTime;
			if(timeOfAnimationScore>0.5f) {
				timeOfAnimationScore=0.0f;
				animiranjeScore=false;
				
				textScore.fontSize=40;
			}
			else {
				// 3.14 approximates pi, so the sine covers one half-period over 0.5 s and stays
				// non-negative; the text therefore only grows, never shrinks below 40.
				float sinusFunkcija=1.0f+0.5f*Mathf.Sin(3.14f*timeOfAnimationScore/0.5f);
				textScore.fontSize=(int)(sinusFunkcija*40);
			}
		}
	}
	





	
	/// <summary>
	/// Counts down and shows the remaining time. When currentPlayerTimedRelaxedMode is 1, the text
	/// is set to stringRELAXED and no time is subtracted. The clock freezes as soon as
	/// LevelCompleted returns true.
	/// </summary>
	public void SmanjujVreme() {
		if(currentPlayerTimedRelaxedMode==1) {
			textTime.text=stringRELAXED;
		}
		else {
			if(!LevelCompleted()) {
				currentPlayerFloatPreostaloVreme-=Time.deltaTime;
				
				// The float is truncated toward zero, so 83.7 s shows as 83 s: 83/60 gives 1
				// minute and 83%60 gives 23 seconds. The text is stringTimeDveTacke followed by
				// 01:23.
				currentPlayerPreostaloVreme=(int)currentPlayerFloatPreostaloVreme;
				
				int preostaloVremeMin=currentPlayerPreostaloVreme/60;
				int preostaloVremeSek=currentPlayerPreostaloVreme%60;
				
				
				// Each field is split into tens and units so it always prints two digits; a minute
				// count of 100 or more would produce a tens digit above 9.
				int preostaloVremeSek2=(preostaloVremeSek)%10;
				int preostaloVremeSek1=(preostaloVremeSek)/10;
				
				int preostaloVremeMin2=(preostaloVremeMin)%10;
				int preostaloVremeMin1=(preostaloVremeMin)/10;
				
				textTime.text=stringTimeDveTacke+System.Convert.ToString(preostaloVremeMin1)+System.Convert.ToString(preostaloVremeMin2)+":"+System.Convert.ToString(preostaloVremeSek1)+System.Convert.ToString(preostaloVremeSek2);
				
			}
		}
	}





	
	/// <summary>
	/// Refills the hint button over UKUPNO_VREME_PUNJENJA_HINT seconds, using elapsed time divided
	/// by that total as the button image fillAmount. hintHint is shown only once the elapsed time
	/// has reached the total.
	/// </summary>
	public void PuniHint() {
		trenutnoVremePunjenjaHint+=Time.deltaTime;
		
		if(trenutnoVremePunjenjaHint<UKUPNO_VREME_PUNJENJA_HINT) {
			hintHint.SetActive(false);
		}
		else {
			hintHint.SetActive(true);
		}
		
		// The check comes after the show/hide test, so with a total of 10 s a frame at 9.95 s
		// keeps hintHint hidden but clamps the timer to 10 and fills the button completely. The
		// next frame reads about 10.02, shows hintHint and clamps back to 10, so the timer never
		// grows past the total.
		if(trenutnoVremePunjenjaHint>0.99f*UKUPNO_VREME_PUNJENJA_HINT) {
			trenutnoVremePunjenjaHint=UKUPNO_VREME_PUNJENJA_HINT;
		}
		
		float kofPunjenja=trenutnoVremePunjenjaHint/UKUPNO_VREME_PUNJENJA_HINT;
		
		buttonZaHint.image.fillAmount=kofPunjenja;
	}


	



	/// <summary>
	/// Moves the eight hint stars through three phases each. In phase 1 a star flies from the start
	/// point to the target over 2 s, with star i held back by i*KASNJENJE_ZVEZDICE seconds. In
	/// phase 2 it circles the target until its timer passes 5 s. In phase 3 it keeps circling while
	/// fading, then is hidden. The target is recomputed every frame from the current item or portal
	/// position, so the stars follow it if that position moves.
	/// </summary>
	public void AnimirajHint() {
		if(hintUToku) {
			timeOfAnimationHintTotal+=Time.deltaTime;
			
			
			// The value 100, set by PostaviPocenteVrednostiZaHint, sends the stars to the hidden
			// background's portal instead of to an item.
			if(redniBrojPredmetaNaKojiPokazujeHint!=100) {
				// Indices of 30 and above are stored relative to the hidden background, so its
				// current offset is added to the item position.
				if(redniBrojPredmetaNaKojiPokazujeHint>=30) {
					
					krajnjaPozicijaXHint=aktuelnaPozicijaXSkrivenePozadine+aktuelnaPozicijaXPredmeta[redniBrojPredmetaNaKojiPokazujeHint];
					krajnjaPozicijaYHint=aktuelnaPozicijaYSkrivenePozadine+aktuelnaPozicijaYPredmeta[redniBrojPredmetaNaKojiPokazujeHint];
					
				}
				else {
					
					krajnjaPozicijaXHint=aktuelnaPozicijaXPredmeta[redniBrojPredmetaNaKojiPokazujeHint];
					krajnjaPozicijaYHint=aktuelnaPozicijaYPredmeta[redniBrojPredmetaNaKojiPokazujeHint];
					
				}
			}
			else {
				
				krajnjaPozicijaXHint=aktuelnaPozicijaXPortaDoSkrivenePozadine;
				krajnjaPozicijaYHint=aktuelnaPozicijaYPortaDoSkrivenePozadine;

			}

			
			for(int i=0; i<8; i++) {
				if(animacija1HintUToku[i]) {
					
					// Until its delay has passed, a star is neither drawn nor moved, but its timer
					// still advances below.
					if(timeOfAnimationHint1[i]>=i*KASNJENJE_ZVEZDICE) {
						
						// With local time u = t - i*delay, the straight-line part covers u/2 of
						// the path, so the star arrives at u = 2. The sine adds a wobble of up to
						// 50 scaled units, three full cycles over those 2 s, applied equally to x
						// and y. The Y path ends 50 units below the target, which is where phase 2
						// begins when vrednostZumiranja is 1.
						trenutnaPozicijaXZvezdiceZaHint[i]=pocetnaPozicijaXHint+(krajnjaPozicijaXHint-pocetnaPozicijaXHint)*((timeOfAnimationHint1[i]-i*KASNJENJE_ZVEZDICE)/2.0f)+vrednostZumiranja*50.0f*Mathf.Sin(6.0f*3.141592f*(timeOfAnimationHint1[i]-i*KASNJENJE_ZVEZDICE)/2.0f);
						trenutnaPozicijaYZvezdiceZaHint[i]=pocetnaPozicijaYHint+(krajnjaPozicijaYHint-pocetnaPozicijaYHint-50.0f)*((timeOfAnimationHint1[i]-i*KASNJENJE_ZVEZDICE)/2.0f)+vrednostZumiranja*50.0f*Mathf.Sin(6.0f*3.141592f*(timeOfAnimationHint1[i]-i*KASNJENJE_ZVEZDICE)/2.0f);
						
						// The alpha flickers between 70% and 100% of the star's own alpha through
						// the absolute cosine.
						float alphaZvezdice=alphaZvezdiceZaHint[i]*(0.7f+Mathf.Abs(0.3f*Mathf.Cos(5.0f*timeOfAnimationHint1[i]+i*KASNJENJE_ZVEZDICE)));
						
						zvezdicaZaHint[i].SetActive(true);
						zvezdicaZaHint[i].transform.localPosition=new Vector3(trenutnaPozicijaXZvezdiceZaHint[i], trenutnaPozicijaYZvezdiceZaHint[i], 0.0f);
						zvezdicaZaHint[i].transform.localScale=new Vector3(vrednostZumiranja*sizeZvezdiceZaHint[i], vrednostZumiranja*sizeZvezdiceZaHint[i], 0.0f);
						zvezdicaZaHint[i].transform.localEulerAngles=new Vector3(0.0f, 0.0f, -BRZINA_OKRETANJA_ZVEZDICE*timeOfAnimationHintTotal);
						zvezdicaZaHint[i].GetComponent<Renderer>().material.color=new Color(1.0f, 1.0f, 1.0f, alphaZvezdice);
						
						
						zvezdicaZaHintSkriveneLokacije[i].SetActive(true);
						// The twin star in the hidden location is offset by the hidden-background
						// camera X and shifted down by the hidden background's end Y, so it traces
						// the same path in that view.
						zvezdicaZaHintSkriveneLokacije[i].transform.localPosition=new Vector3(trenutnaPozicijaXZvezdiceZaHint[i]+POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, trenutnaPozicijaYZvezdiceZaHint[i]-KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0.0f);
						zvezdicaZaHintSkriveneLokacije[i].transform.localScale=new Vector3(vrednostZumiranjaSkrivenaLokacija*sizeZvezdiceZaHint[i], vrednostZumiranjaSkrivenaLokacija*sizeZvezdiceZaHint[i], 0.0f);
						zvezdicaZaHintSkriveneLokacije[i].transform.localEulerAngles=new Vector3(0.0f, 0.0f, -BRZINA_OKRETANJA_ZVEZDICE*timeOfAnimationHintTotal);
						zvezdicaZaHintSkriveneLokacije[i].GetComponent<Renderer>().material.color=new Color(1.0f, 1.0f, 1.0f, alphaZvezdice);
						
					}
					
					timeOfAnimationHint1[i]+=Time.deltaTime;
					// On leaving phase 1, the time beyond 2 s plus the delay is carried into phase
					// 2's timer, so no time is lost between phases.
					if(timeOfAnimationHint1[i]>2.0f+i*KASNJENJE_ZVEZDICE) {
						animacija1HintUToku[i]=false;
						animacija2HintUToku[i]=true;
						timeOfAnimationHint2[i]=timeOfAnimationHint1[i]-2.0f-i*KASNJENJE_ZVEZDICE;
						timeOfAnimationHint1[i]=0.0f;
					}
					if(timeOfAnimationHint1[i]>i*KASNJENJE_ZVEZDICE && timeOfAnimationHint1[i]<=2.0f+i*KASNJENJE_ZVEZDICE) {
						animacija1HintUToku[i]=true;
					}
				}
				
				else if(animacija2HintUToku[i]) {
					
					// Phase 2 circles the target on a radius of 50 scaled units. It starts
					// directly below the target (sine 0, cosine 1) and turns through
					// 2/VREME_OKRETANJA_ZVEZDICE_HINT2 radians per second.
					trenutnaPozicijaXZvezdiceZaHint[i]=krajnjaPozicijaXHint-vrednostZumiranja*50.0f*Mathf.Sin(2.0f*timeOfAnimationHint2[i]/VREME_OKRETANJA_ZVEZDICE_HINT2);
					trenutnaPozicijaYZvezdiceZaHint[i]=krajnjaPozicijaYHint-vrednostZumiranja*50.0f*Mathf.Cos(2.0f*timeOfAnimationHint2[i]/VREME_OKRETANJA_ZVEZDICE_HINT2);
					
					float alphaZvezdice=alphaZvezdiceZaHint[i]*(0.7f+Mathf.Abs(0.3f*Mathf.Cos(5.0f*timeOfAnimationHint1[i]+i*KASNJENJE_ZVEZDICE)));
					
					zvezdicaZaHint[i].SetActive(true);
					zvezdicaZaHint[i].transform.localPosition=new Vector3(trenutnaPozicijaXZvezdiceZaHint[i], trenutnaPozicijaYZvezdiceZaHint[i], 0.0f);
					zvezdicaZaHint[i].transform.localScale=new Vector3(vrednostZumiranja*sizeZvezdiceZaHint[i], vrednostZumiranja*sizeZvezdiceZaHint[i], 0.0f);
					zvezdicaZaHint[i].transform.localEulerAngles=new Vector3(0.0f, 0.0f, -BRZINA_OKRETANJA_ZVEZDICE*timeOfAnimationHintTotal);
					zvezdicaZaHint[i].GetComponent<Renderer>().material.color=new Color(1.0f, 1.0f, 1.0f, alphaZvezdice);
					
					zvezdicaZaHintSkriveneLokacije[i].SetActive(true);
					zvezdicaZaHintSkriveneLokacije[i].transform.localPosition=new Vector3(trenutnaPozicijaXZvezdiceZaHint[i]+POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, trenutnaPozicijaYZvezdiceZaHint[i]-KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0.0f);
					zvezdicaZaHintSkriveneLokacije[i].transform.localScale=new Vector3(vrednostZumiranjaSkrivenaLokacija*sizeZvezdiceZaHint[i], vrednostZumiranjaSkrivenaLokacija*sizeZvezdiceZaHint[i], 0.0f);
					zvezdicaZaHintSkriveneLokacije[i].transform.localEulerAngles=new Vector3(0.0f, 0.0f, -BRZINA_OKRETANJA_ZVEZDICE*timeOfAnimationHintTotal);
					zvezdicaZaHintSkriveneLokacije[i].GetComponent<Renderer>().material.color=new Color(1.0f, 1.0f, 1.0f, alphaZvezdice);
					
					timeOfAnimationHint2[i]+=Time.deltaTime;
					// After 5 s the timer value is carried over unchanged, so phase 3 starts at
					// just over 5 and its fade and 7 s end are measured on the same clock.
					if(timeOfAnimationHint2[i]>5.0f) {
						animacija2HintUToku[i]=false;
						animacija3HintUToku[i]=true;
						timeOfAnimationHint3[i]=timeOfAnimationHint2[i];
						timeOfAnimationHint2[i]=0.0f;
					}
				}
				
				else if(animacija3HintUToku[i]) {
					
					trenutnaPozicijaXZvezdiceZaHint[i]=krajnjaPozicijaXHint-vrednostZumiranja*50.0f*Mathf.Sin(2.0f*timeOfAnimationHint3[i]/VREME_OKRETANJA_ZVEZDICE_HINT2);
					trenutnaPozicijaYZvezdiceZaHint[i]=krajnjaPozicijaYHint-vrednostZumiranja*50.0f*Mathf.Cos(2.0f*timeOfAnimationHint3[i]/VREME_OKRETANJA_ZVEZDICE_HINT2);
					
					// Alpha falls linearly from the star's own alpha, starting at the 5 s mark.
					// For an alpha of 1 it is 0.5 at 6 s and is clamped to 0 from 7 s on.
					float alphaZvezdice=alphaZvezdiceZaHint[i]-(timeOfAnimationHint3[i]-5.0f)/2.0f;
					
					if(alphaZvezdice<=0.0f) {
						alphaZvezdice=0.0f;
					}
					
					zvezdicaZaHint[i].transform.localPosition=new Vector3(trenutnaPozicijaXZvezdiceZaHint[i], trenutnaPozicijaYZvezdiceZaHint[i], 0.0f);
					zvezdicaZaHint[i].transform.localScale=new Vector3(vrednostZumiranja*sizeZvezdiceZaHint[i], vrednostZumiranja*sizeZvezdiceZaHint[i], 0.0f);
					zvezdicaZaHint[i].transform.localEulerAngles=new Vector3(0.0f, 0.0f, -BRZINA_OKRETANJA_ZVEZDICE*timeOfAnimationHintTotal);
					zvezdicaZaHint[i].GetComponent<Renderer>().material.color=new Color(1.0f, 1.0f, 1.0f, alphaZvezdice);
					
					zvezdicaZaHintSkriveneLokacije[i].transform.localPosition=new Vector3(trenutnaPozicijaXZvezdiceZaHint[i]+POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, trenutnaPozicijaYZvezdiceZaHint[i]-KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0.0f);
					zvezdicaZaHintSkriveneLokacije[i].transform.localScale=new Vector3(vrednostZumiranjaSkrivenaLokacija*sizeZvezdiceZaHint[i], vrednostZumiranjaSkrivenaLokacija*sizeZvezdiceZaHint[i], 0.0f);
					zvezdicaZaHintSkriveneLokacije[i].transform.localEulerAngles=new Vector3(0.0f, 0.0f, -BRZINA_OKRETANJA_ZVEZDICE*timeOfAnimationHintTotal);
					zvezdicaZaHintSkriveneLokacije[i].GetComponent<Renderer>().material.color=new Color(1.0f, 1.0f, 1.0f, alphaZvezdice);
					
					timeOfAnimationHint3[i]+=Time.deltaTime;
					// At 7 s the star and its twin are hidden and drop out of all three phases, so
					// they receive no further updates.
					if(timeOfAnimationHint3[i]>=7.0f) {
						
						zvezdicaZaHint[i].SetActive(false);
						zvezdicaZaHintSkriveneLokacije[i].SetActive(false);
						
						// Only star 7 clears hintUToku. With a non-negative delay it is the last
						// to start and therefore the last to finish, so its end closes the whole
						// hint.
						if(i==7) {
							hintUToku=false;
						}
						
						animacija3HintUToku[i]=false;
					}
				}
			}
			
		}
	}





	/// <summary>
	/// Returns true when at least one of the six slots of nizIndexaDaLiSeTraziDatiPredmet holds a
	/// value other than 999; when all six equal 999 it returns false.
	/// </summary>
	public bool DaLiPostojiHintUProstoriji() {
		bool daLiPostojiHintUProstoriji=false;
		
		int brojacPredmetaDostupnihZaHint=0;
		
		for(int i=0; i<6; i++) {
			
			if(nizIndexaDaLiSeTraziDatiPredmet[i]!=999) {
				
				brojacPredmetaDostupnihZaHint++;
			}
		}
		
		
		if(brojacPredmetaDostupnihZaHint>0) {
			daLiPostojiHintUProstoriji=true;
		}
		
		return daLiPostojiHintUProstoriji;
	}





	/// <summary>
	/// Runs the same scan as DaLiPostojiHintUProstoriji but counts only slots holding 30 or more
	/// (and not 999), the indices positioned relative to the hidden background.
	/// </summary>
	public bool DaLiPostojiSkriveniPredmetUSkrivenojPozadini() {
		bool daLiPostojiSkriveniPredmetUSkrivenojPozadini=false;
		
		int brojacSkrivenihPredmeta=0;
		
		for(int i=0; i<6; i++) {
			
			if(nizIndexaDaLiSeTraziDatiPredmet[i]>=30 && nizIndexaDaLiSeTraziDatiPredmet[i]!=999) {
				
				brojacSkrivenihPredmeta++;
			}
		}
		
		
		if(brojacSkrivenihPredmeta>0) {
			daLiPostojiSkriveniPredmetUSkrivenojPozadini=true;
		}
		
		return daLiPostojiSkriveniPredmetUSkrivenojPozadini;
	}





	/// <summary>
	/// When any sought item exists, this resets all eight stars to phase 1 at the fixed start point
	/// (-923, -486), picks a random target and restarts the refill timer that PuniHint reads.
	/// Otherwise it only clears star flags and timers, leaving the refill timer and star visibility
	/// untouched. A brojPozadine of 0 picks from every non-999 slot; any other value picks only
	/// from slots of 30 and above.
	/// </summary>
	public void PostaviPocenteVrednostiZaHint(int brojPozadine) {
		int indexPozadine=brojPozadine;
		
		if(DaLiPostojiHintUProstoriji()) {
		
			for(int i=0; i<8; i++) {
				if(i==0) {
					animacija1HintUToku[i]=true;
				}
				else {
					animacija1HintUToku[i]=true;
				}
				
				animacija2HintUToku[i]=false;
				animacija3HintUToku[i]=false;
			}
			
			pocetnaPozicijaXHint=-923.0f;
			pocetnaPozicijaYHint=-486.0f;
			
			if(indexPozadine==0) {
				
				//Prvo trazimo koliko ima trazenih predmeta u trenutnoj prostoiji
				
				int brojTrazenihPredmetaUProstorijiHint=0; int indexTrenutnogElementaHint=0;
				// Candidates are packed to the front of this buffer, so its size
				// UKUPAN_BROJ_PREDMETA_KOJI_SE_TRAZE must be at least the number of qualifying
				// slots, which is at most six.
				int[] nizTrazenihPredmetaUProstorijiHint=new int[UKUPAN_BROJ_PREDMETA_KOJI_SE_TRAZE];
				for(int i=0; i<6; i++) {
					
					if(nizIndexaDaLiSeTraziDatiPredmet[i]!=999) {
						
						
						nizTrazenihPredmetaUProstorijiHint[indexTrenutnogElementaHint]=nizIndexaDaLiSeTraziDatiPredmet[i];
						indexTrenutnogElementaHint++;
						brojTrazenihPredmetaUProstorijiHint++;
						
					}
				}
				
				
				//Zatim biramo jedan od tih trazenih predmeta nasumicno
				int indexTrazenogPredmetaUProstorijiHint=Random.Range(0, brojTrazenihPredmetaUProstorijiHint);
				
				// Random.Range with int arguments excludes the upper bound, so three candidates
				// give a pick of 0, 1 or 2. A pick below 30 targets the item directly. A pick of
				// 30 or more targets the portal instead and records 100, so AnimirajHint keeps
				// aiming at the portal.
				if(nizTrazenihPredmetaUProstorijiHint[indexTrazenogPredmetaUProstorijiHint]<30) {
					
					krajnjaPozicijaXHint=this.aktuelnaPozicijaXPredmeta[nizTrazenihPredmetaUProstorijiHint[indexTrazenogPredmetaUProstorijiHint]];
					krajnjaPozicijaYHint=this.aktuelnaPozicijaYPredmeta[nizTrazenihPredmetaUProstorijiHint[indexTrazenogPredmetaUProstorijiHint]];
					redniBrojPredmetaNaKojiPokazujeHint=nizTrazenihPredmetaUProstorijiHint[indexTrazenogPredmetaUProstorijiHint];
					
				}
				else {
					
					krajnjaPozicijaXHint=this.aktuelnaPozicijaXPortaDoSkrivenePozadine;
					krajnjaPozicijaYHint=this.aktuelnaPozicijaYPortaDoSkrivenePozadine;
					
					redniBrojPredmetaNaKojiPokazujeHint=100;
				}
			}
			
			
			
			
			else {
				
				
				//Prvo trazimo koliko ima trazenih predmeta u trenutnoj prostoiji
				
				int brojTrazenihPredmetaUProstorijiHint=0; int indexTrenutnogElementaHint=0;
				int[] nizTrazenihPredmetaUProstorijiHint=new int[UKUPAN_BROJ_PREDMETA_KOJI_SE_TRAZE];
				for(int i=0; i<6; i++) {
					
					if(nizIndexaDaLiSeTraziDatiPredmet[i]>=30 && nizIndexaDaLiSeTraziDatiPredmet[i]!=999) {
						
						
						nizTrazenihPredmetaUProstorijiHint[indexTrenutnogElementaHint]=nizIndexaDaLiSeTraziDatiPredmet[i];
						indexTrenutnogElementaHint++;
						brojTrazenihPredmetaUProstorijiHint++;
						
					}
				}

				
				//Zatim biramo jedan od tih trazenih predmeta nasumicno
				int indexTrazenogPredmetaUProstorijiHint=Random.Range(0, brojTrazenihPredmetaUProstorijiHint);
				

				// From any other background only hidden-background items are candidates, so the
				// target is the item position plus the hidden background's offset.
				krajnjaPozicijaXHint=this.aktuelnaPozicijaXSkrivenePozadine+this.aktuelnaPozicijaXPredmeta[nizTrazenihPredmetaUProstorijiHint[indexTrazenogPredmetaUProstorijiHint]];
				krajnjaPozicijaYHint=this.aktuelnaPozicijaYSkrivenePozadine+this.aktuelnaPozicijaYPredmeta[nizTrazenihPredmetaUProstorijiHint[indexTrazenogPredmetaUProstorijiHint]];
				
				redniBrojPredmetaNaKojiPokazujeHint=nizTrazenihPredmetaUProstorijiHint[indexTrazenogPredmetaUProstorijiHint];
				
			}
			
			
			for(int i=0; i<8; i++) {
				// All eight stars start stacked on the start point; their staggered delays in
				// AnimirajHint are what spread them out.
				trenutnaPozicijaXZvezdiceZaHint[i]=pocetnaPozicijaXHint;
				trenutnaPozicijaYZvezdiceZaHint[i]=pocetnaPozicijaYHint;
				
			}
			
			for(int i=0; i<8; i++) {
				
				timeOfAnimationHint1[i]=0.0f;
				timeOfAnimationHint2[i]=0.0f;
				timeOfAnimationHint3[i]=0.0f;
				
			}
			
			timeOfAnimationHintTotal=0.0f;
			
			// Zeroing the refill timer makes PuniHint empty the button and hide hintHint until it
			// has refilled.
			trenutnoVremePunjenjaHint=0.0f;
			
			zvezdicaZaHint[0].SetActive(true);
			zvezdicaZaHintSkriveneLokacije[0].SetActive(true);
			
			for(int i=0; i<8; i++) {
				
				zvezdicaZaHint[i].SetActive(true);
				// Sorting orders run from 100 down to 93, so star 0 is drawn on top of the stars
				// that follow it.
				zvezdicaZaHint[i].GetComponent<Renderer>().sortingOrder=100-i;
				
				zvezdicaZaHintSkriveneLokacije[i].SetActive(true);
				zvezdicaZaHintSkriveneLokacije[i].GetComponent<Renderer>().sortingOrder=100-i;
			}
			
		}
		else {
			
			//Ukoliko ne postoji predmet u trenutnoj prostoriji za koji bi se igrac hintovao
			for(int i=0; i<8; i++) {
				if(i==0) {
					animacija1HintUToku[i]=false;
				}
				else {
					animacija1HintUToku[i]=false;
				}
				
				animacija2HintUToku[i]=false;
				animacija3HintUToku[i]=false;
			}
			
			
			for(int i=0; i<8; i++) {
				timeOfAnimationHint1[i]=0.0f;
				timeOfAnimationHint2[i]=0.0f;
				timeOfAnimationHint3[i]=0.0f;
			}
			
			timeOfAnimationHintTotal=0.0f;
			
		}
		
	}





	/// <summary>
	/// Stops a hint at once by clearing hintUToku and every phase flag. It parks each star and its
	/// twin at the start point with its base alpha, hides them, and zeroes all hint timers, so the
	/// next PostaviPocenteVrednostiZaHint starts from rest. The refill timer used by PuniHint is
	/// left unchanged.
	/// </summary>
	public void NasilnoOkoncajHint() {
		hintUToku=false;
		
		redniBrojPredmetaNaKojiPokazujeHint=-100;
		
		for(int i=0; i<8; i++) {
			animacija1HintUToku[i]=false;
			animacija2HintUToku[i]=false;
			animacija3HintUToku[i]=false;
		}
		
		pocetnaPozicijaXHint=-923.0f;
		pocetnaPozicijaYHint=-486.0f;
		
		for(int i=0; i<8; i++) {
			trenutnaPozicijaXZvezdiceZaHint[i]=-923.0f;
			trenutnaPozicijaYZvezdiceZaHint[i]=-486.0f;
			
			zvezdicaZaHint[i].transform.localPosition=new Vector3(trenutnaPozicijaXZvezdiceZaHint[i], trenutnaPozicijaYZvezdiceZaHint[i], 0.0f);
			zvezdicaZaHint[i].GetComponent<Renderer>().material.color=new Color(1.0f, 1.0f, 1.0f, alphaZvezdiceZaHint[i]);
			zvezdicaZaHint[i].SetActive(false);
			
			zvezdicaZaHintSkriveneLokacije[i].transform.localPosition=new Vector3(trenutnaPozicijaXZvezdiceZaHint[i]+POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, trenutnaPozicijaYZvezdiceZaHint[i]-KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0.0f);
			zvezdicaZaHintSkriveneLokacije[i].GetComponent<Renderer>().material.color=new Color(1.0f, 1.0f, 1.0f, alphaZvezdiceZaHint[i]);
			zvezdicaZaHintSkriveneLokacije[i].SetActive(false);
		}
		
		for(int i=0; i<8; i++) {
			
			timeOfAnimationHint1[i]=0.0f;
			timeOfAnimationHint2[i]=0.0f;
			timeOfAnimationHint3[i]=0.0f;
			
		}
		
		timeOfAnimationHintTotal=0.0f;
	}





	
	/// <summary>
	/// Returns true only when none of the 40 items is both sought (flag 1) and not yet found (flag
	/// 0). Items with any other flag values do not block completion, and a level with nothing
	/// sought counts as complete.
	/// </summary>
	public bool LevelCompleted() {
		bool daLiJeKraj=true;
		
		for(int i=0; i<40; i++) {
			
			//Predmet se trazi na trenutnom nivou igranja i jos nije pronadjen
			if(currentPlayerDaLiSeTraziDatiPredmet[i]==1 && currentPlayerDaLiJeNadjenDatiPredmet[i]==0) {
				
				daLiJeKraj=false;
				
			}
		}
		
		return daLiJeKraj;
	}

	
}
