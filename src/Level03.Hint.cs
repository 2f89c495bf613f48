	/*
	 * Resets and drives the per-frame UI effects of a hidden-object level: the found-item, points,
	 * star and score pulses, the countdown clock, the hint recharge button, and a group of eight
	 * hint stars that fly to a sought item. The per-frame methods advance their own timers with
	 * Time.deltaTime and run only while their flags are set. PostaviPocenteVrednostiZaHint picks a
	 * target and arms the stars. AnimirajHint then takes each star through flight, orbit and fade,
	 * and clears hintUToku when star 7 finishes. In the sought-item slots, 999 marks an empty slot
	 * and indices of 30 and above are positioned relative to the hidden background; a hint target
	 * of 100 means the portal to that background.
	 */
	using UnityEngine;
	using UnityEngine.UI;  
	using System.Xml.Serialization;
	       
    public partial class Level03 : MonoBehaviour {


		// NASILNO PREKIDANJE ANIMACIJE NADJENOG PREDMETA --------------------------------------------------------------------------
		public void NasilnoPrekinutaAnimacijaNadjenogPredmetaPoenaZvezdicaPoenScorePostaviPocetneVrednosti(bool cheatOn)
		{
			// animacija NADJENOG PREDMETA -------------
			animiranjeNadjenogPredmeta = false;
			// One pass for each of the 40 item slots; the whole item and its partial image both go
			// back to the zoom scale.
			for (int i = 0; i < 40; i++)   
			{
				animacija0UToku[i] = false;
				animacija1UToku[i] = false;
				animacija2UToku[i] = false;
				
				timeOfAnimation0[i] = 0;
				timeOfAnimation1[i] = 0;
				timeOfAnimation2[i] = 0;  
				
				alphaAnimation0[i] = 0;
				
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

				timeOfAnimation1Zivotinja[i] = 0f;
				timeOfAnimation2Zivotinja[i] = 0f;
				timeOfAnimation3Zivotinja[i] = 0f;

				// Animals are hidden by a zero scale rather than by being deactivated.
				zivotinje[i].transform.localScale = new Vector3(0, 0, 1f);
			}
			animacija1BrodovaUToku = false;
			animacija2BrodovaUToku = false;
			animacija3BrodovaUToku = false;	
			
			timeOfAnimation1Brodova = 0f;
			timeOfAnimation2Brodova = 0f;
			timeOfAnimation3Brodova = 0f;
			
			// Only the ship for the current appearance is reset, and it is hidden with a zero
			// scale. Because of the minus one, tekucePojavljivanjeNivoa must be at least 1.
			brodovi[tekucePojavljivanjeNivoa - 1].transform.localScale = new Vector3(0, 0, 1);
			
			// animacija POENA NADJENOG PREDMETA -------------
			animiranjePoena = false;
			for (int i = 0; i < 40; i++)  
			{
				animacijaUTokuPoeni[i] = false;
				timeOfAnimationPoeni[i] = 0;
				// Each points display is reactivated and rescaled, with a separate zoom value for
				// the copy shown at the hidden location.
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
			
			// animacije ZVEZDICA POENA --------------------------------------------------------------------
			animiranjeZvezdicaPoen = false;
			// The loop bound is this constant, so each of the three star arrays must hold at least
			// that many elements.
			for (int i = 0; i < BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU; i++)   
			{
				timeOfAnimationZvezdicaPoen[i] = 0;
				animacijaUTokuZvezdicaPoen[i] = false;
				prikazZvezdicaPoen[i].SetActive(true);
				prikazZvezdicaPoen[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);	
                prikazZvezdicaPoenSkrivenaLokacija[i].SetActive(true);
                prikazZvezdicaPoenSkrivenaLokacija[i].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1);
            }
			
			for (int i = 0; i < MAX_BROJ_ZVEZDICA_IZ_SCORE_LEVEL_COMPLETED; i++)  
			{
				timeOfAnimationZvezdicaPoenSrce[i] = 0;
				animacijaUTokuZvezdicaPoenSrce[i] = false;
				prikazZvezdicaPoenSrce[i].SetActive(true);
				prikazZvezdicaPoenSrce[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);	
			}
			
			for (int i = 0; i < MAX_BROJ_ZVEZDICA_IZ_SCORE_LEVEL_COMPLETED; i++)  
			{
				timeOfAnimationZvezdicaPoenSidro[i] = 0;
				animacijaUTokuZvezdicaPoenSidro[i] = false;
				prikazZvezdicaPoenSidro[i].SetActive(true);
				prikazZvezdicaPoenSidro[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);	
			}
			
			// Clears the state that spaces out the release of points stars for each of the 40
			// items: the time since the last star, the wait for the next one, and the index of the
			// next star.
			for (int i = 0; i < 40; i++)   
			{
				// samo za skupljanje zvezdica poena
				timeOfAnimationZvezdicaPoenProtekloVremeOdIspustanjaPrethodneZvezdice[i] = 0;
				timeOfAnimationZvezdicaPoenVremeDoSledeceZvezdice[i] = 0;
				indexRednogBrojaZvezdice[i] = 0;
			}
			
			for (int i = 0; i < 3; i++)  
			{
				// samo za skupljanje zvezdica poena
				timeOfAnimationZvezdicaPoenSrceProtekloVremeOdIspustanjaPrethodneZvezdice[i] = 0;
				timeOfAnimationZvezdicaPoenSrceVremeDoSledeceZvezdice[i] = 0;
				indexRednogBrojaZvezdiceSrce[i] = 0;
			}
			
			for (int i = 0; i < 3; i++)  
			{
				// samo za skupljanje zvezdica poena
				timeOfAnimationZvezdicaPoenSidroProtekloVremeOdIspustanjaPrethodneZvezdice[i] = 0;
				timeOfAnimationZvezdicaPoenSidroVremeDoSledeceZvezdice[i] = 0;
				indexRednogBrojaZvezdiceSidro[i] = 0;
			}
			
			// animacija SCORE-A --------------------------------------------------------------------
			animiranjeScore = false;
			timeOfAnimationScore = 0;
			for (int i = 0; i < 40; i++)  
			{
				// textScore is put back to its resting font size of 40.
				animacijaUTokuPoeni[i] = false;
				timeOfAnimationPoeni[i] = 0;
				textScore.fontSize = 40;
			}
		}
		
		/// <summary>
		/// Arms the score pulse; AnimirajScore does the work frame by frame.
		/// </summary>
		public void PostaviParametreZaPocetakAnimacijeScore() 
		{
			animiranjeScore = true;
			timeOfAnimationScore = 0;
		}
		
		/// <summary>
		/// Pulses the score text for half a second and then settles it back at size 40.
		/// </summary>
		public void AnimirajScore()
		{
			if (animiranjeScore == true)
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
					// One half-sine hump over 0.5 s, with 3.140 used as pi. At t = 0.25 the sine
					// is about 1, so the factor is 1.5 and the size is 60. At t = 0 the size is
					// 40.
					float sizeFont = 1f + .5f * Mathf.Sin(3.140f * timeOfAnimationScore / 0.5f); 
					textScore.fontSize = (int)(sizeFont * 40);
				}					
			}
		}
		
		/// <summary>
		/// Updates the clock text once per frame; the clock stops once LevelCompleted reports every
		/// sought item found.
		/// </summary>
		public void SmanjujVreme()
		{
			// In relaxed mode the clock shows a label and no time is taken off.
			if (currentPlayerTimedRelaxedMode == 1)
			{
				textTime.text = stringRELAXED; 
			}
			else if (!LevelCompleted())
			{
				// Fractions of a second build up in the float field, and the int copy truncates.
				// For example, 125.7 s becomes 125, which is 2 minutes and 5 seconds and shows as
				// 02:05.
				currentPlayerFloatPreostaloVreme -= Time.deltaTime;
				currentPlayerPreostaloVreme = (int)currentPlayerFloatPreostaloVreme; 
				int sekundeZaTimer = currentPlayerPreostaloVreme % 60;
				int minutiZaTimer = currentPlayerPreostaloVreme / 60;
				int jediniceSekundi = sekundeZaTimer % 10;
				int deseticeSekundi = sekundeZaTimer / 10;
				int jediniceMinuta = minutiZaTimer % 10;
				int deseticeMinuta = minutiZaTimer / 10;
				
				textTime.text = stringTimeDveTacke + System.Convert.ToString(deseticeMinuta) + System.Convert.ToString(jediniceMinuta) +  ":" + System.Convert.ToString(deseticeSekundi) + System.Convert.ToString(jediniceSekundi); 
			}
		}

		/// <summary>
		/// Recharges the hint button over UKUPNO_VREME_PUNJENJA_HINT seconds and shows the radial
		/// fill as the fraction elapsed.
		/// </summary>
		public void PuniHint()
		{			
			trenutnoVremePunjenjaHint += Time.deltaTime;
			
			// The hint indicator appears only after the charge time has fully passed.
			if (trenutnoVremePunjenjaHint < UKUPNO_VREME_PUNJENJA_HINT)
			{ 				
				hintHint.SetActive(false); 
			}
			else
			{
				hintHint.SetActive(true);  
			}
			
			// Within the last 1% the timer snaps to the full value, so the fill reaches exactly 1
			// and the timer stops growing. The snap comes after the visibility check, so the
			// indicator turns on during the next frame.
			if (trenutnoVremePunjenjaHint > .99f * UKUPNO_VREME_PUNJENJA_HINT)
			{
				trenutnoVremePunjenjaHint = UKUPNO_VREME_PUNJENJA_HINT;
			}
			
			 
			float procenatPunjenostiHint = trenutnoVremePunjenjaHint / UKUPNO_VREME_PUNJENJA_HINT; 
	        buttonZaHint.image.fillAmount = procenatPunjenostiHint; 
		}

		/// <summary>
		/// Moves the eight hint stars while hintUToku is set. Each star runs through three phases
		/// in turn: a 2 s flight from the start corner, a 5 s orbit around the target, and a 2 s
		/// fade that ends at a phase time of 7 s.
		/// </summary>
		public void AnimirajHint() 
		{
			if (hintUToku)
			{
				timeOfAnimationHintTotal += Time.deltaTime;

				// The target is worked out again every frame, so the stars follow the item or the
				// portal if it moves.
				if (redniBrojPredmetaNaKojiPokazujeHint != 100) 
				{
					// Items at index 30 and above are placed relative to the hidden background, so
					// that background's current offset is added.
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
					// Target 100 points the stars at the portal into the hidden background.
					krajnjaPozicijaXHint = aktuelnaPozicijaXPortaDoSkrivenePozadine; 
					krajnjaPozicijaYHint = aktuelnaPozicijaYPortaDoSkrivenePozadine;
				}
				
				
				// Star i starts i × KASNJENJE_ZVEZDICE seconds after star 0, which strings the
				// stars out along the path.
				for (int i = 0; i < 8; i++) 
				{
					if (animacija1HintUToku[i]) 
					{
						if (timeOfAnimationHint1[i] >= i * KASNJENJE_ZVEZDICE)
						{      
							// The star moves in a straight line over 2 s of local time, plus a
							// wobble of 50 × zoom that makes three full sine cycles over that
							// time. At local time 2 the sine is 0 and X is exactly the target X.
							// The Y path aims 50 units below the target, where the orbit phase
							// begins when the zoom is 1.
							trenutnaPozicijaXZvezdiceZaHint[i] = pocetnaPozicijaXHint + (krajnjaPozicijaXHint - pocetnaPozicijaXHint) * ((timeOfAnimationHint1[i] - i * KASNJENJE_ZVEZDICE) / 2f) + vrednostZumiranja * 50f * Mathf.Sin(6 * Mathf.PI * (timeOfAnimationHint1[i] - i * KASNJENJE_ZVEZDICE) / 2f);
							trenutnaPozicijaYZvezdiceZaHint[i] = pocetnaPozicijaYHint + (krajnjaPozicijaYHint - pocetnaPozicijaYHint - 50f) * ((timeOfAnimationHint1[i] - i * KASNJENJE_ZVEZDICE) / 2f) + vrednostZumiranja * 50f * Mathf.Sin(6 * Mathf.PI * (timeOfAnimationHint1[i] - i * KASNJENJE_ZVEZDICE) / 2f);
							
							// The alpha flickers between 70% and 100% of the star's base alpha.
							float vrednostAlphaPomocni = alphaZvezdiceZaHint[i] * (0.7f + Mathf.Abs(0.3f * Mathf.Cos(5 * timeOfAnimationHint1[i] + i * 			 KASNJENJE_ZVEZDICE)));
							
							zvezdicaZaHint[i].SetActive(true);
							zvezdicaZaHint[i].transform.localPosition = new Vector3(trenutnaPozicijaXZvezdiceZaHint[i], trenutnaPozicijaYZvezdiceZaHint[i], 0);
							zvezdicaZaHint[i].transform.localScale = new Vector3(vrednostZumiranja * sizeZvezdiceZaHint[i], vrednostZumiranja * sizeZvezdiceZaHint[i], 0);
							zvezdicaZaHint[i].transform.localEulerAngles = new Vector3(0, 0, -BRZINA_OKRETANJA_ZVEZDICE * timeOfAnimationHintTotal);  
							zvezdicaZaHint[i].GetComponent<Renderer>().material.color = new Color(1, 1, 1, vrednostAlphaPomocni);
                              
                            zvezdicaZaHintSkriveneLokacije[i].SetActive(true);
                            // A twin star for the hidden-location view is kept in step with it,
                            // shifted by the camera and background offsets.
                            zvezdicaZaHintSkriveneLokacije[i].transform.localPosition = new Vector3(trenutnaPozicijaXZvezdiceZaHint[i] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, trenutnaPozicijaYZvezdiceZaHint[i] - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0);
                            zvezdicaZaHintSkriveneLokacije[i].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija * sizeZvezdiceZaHint[i], vrednostZumiranjaSkrivenaLokacija * sizeZvezdiceZaHint[i], 0);
                            zvezdicaZaHintSkriveneLokacije[i].transform.localEulerAngles = new Vector3(0, 0, -BRZINA_OKRETANJA_ZVEZDICE * timeOfAnimationHintTotal);  
                            zvezdicaZaHintSkriveneLokacije[i].GetComponent<Renderer>().material.color = new Color(1, 1, 1, vrednostAlphaPomocni);
						} 
						
						timeOfAnimationHint1[i] += Time.deltaTime;
						// Phase 1 ends once the star's own 2 s flight, counted after its delay, is
						// over.
						if (timeOfAnimationHint1[i] > i * KASNJENJE_ZVEZDICE + 2f)
						{
							animacija1HintUToku[i] = false;
							animacija2HintUToku[i] = true;
							// The overshoot past the 2 s flight is carried into phase 2, so no
							// frame of time is lost. For example, i = 3 (delay 0.36) and local time
							// 2.38 give phase 2 a start of 0.02.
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
						// The star circles the target with radius 50 × zoom, at 2 /
						// VREME_OKRETANJA_ZVEZDICE_HINT2 radians per second. At phase time 0 it
						// sits 50 × zoom below the target, where the flight ended.
						trenutnaPozicijaXZvezdiceZaHint[i] = krajnjaPozicijaXHint - vrednostZumiranja * 50f * Mathf.Sin(2 * timeOfAnimationHint2[i] / VREME_OKRETANJA_ZVEZDICE_HINT2);
						trenutnaPozicijaYZvezdiceZaHint[i] = krajnjaPozicijaYHint - vrednostZumiranja * 50f * Mathf.Cos(2 * timeOfAnimationHint2[i] / VREME_OKRETANJA_ZVEZDICE_HINT2);	
						
						
						float vrednostAlphaPomocni = alphaZvezdiceZaHint[i] * (0.7f + Mathf.Abs(0.3f * Mathf.Cos(5 * timeOfAnimationHint1[i] + i * KASNJENJE_ZVEZDICE)));
						
						zvezdicaZaHint[i].SetActive(true); 
						zvezdicaZaHint[i].transform.localPosition = new Vector3(trenutnaPozicijaXZvezdiceZaHint[i], trenutnaPozicijaYZvezdiceZaHint[i], 0);
						zvezdicaZaHint[i].transform.localScale = new Vector3(vrednostZumiranja * sizeZvezdiceZaHint[i], vrednostZumiranja * sizeZvezdiceZaHint[i], 0);
						zvezdicaZaHint[i].transform.localEulerAngles = new Vector3(0, 0, -BRZINA_OKRETANJA_ZVEZDICE * timeOfAnimationHintTotal);  
						zvezdicaZaHint[i].GetComponent<Renderer>().material.color = new Color(1, 1, 1, vrednostAlphaPomocni); 
						
						zvezdicaZaHintSkriveneLokacije[i].SetActive(true);
						zvezdicaZaHintSkriveneLokacije[i].transform.localPosition = new Vector3(trenutnaPozicijaXZvezdiceZaHint[i] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, trenutnaPozicijaYZvezdiceZaHint[i] - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0);
						zvezdicaZaHintSkriveneLokacije[i].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija * sizeZvezdiceZaHint[i], vrednostZumiranjaSkrivenaLokacija * sizeZvezdiceZaHint[i], 0);
						zvezdicaZaHintSkriveneLokacije[i].transform.localEulerAngles = new Vector3(0, 0, -BRZINA_OKRETANJA_ZVEZDICE * timeOfAnimationHintTotal);  
						zvezdicaZaHintSkriveneLokacije[i].GetComponent<Renderer>().material.color = new Color(1, 1, 1, vrednostAlphaPomocni);
                              

						timeOfAnimationHint2[i] += Time.deltaTime;
						// After 5 s of orbit the phase time is carried into phase 3 rather than
						// reset, so the fade formula starts from about 5.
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
						trenutnaPozicijaXZvezdiceZaHint[i] = krajnjaPozicijaXHint - vrednostZumiranja * 50f * Mathf.Sin(2 * timeOfAnimationHint3[i] / VREME_OKRETANJA_ZVEZDICE_HINT2);
						trenutnaPozicijaYZvezdiceZaHint[i] = krajnjaPozicijaYHint - vrednostZumiranja * 50f * Mathf.Cos(2 * timeOfAnimationHint3[i] / VREME_OKRETANJA_ZVEZDICE_HINT2);
						
						// The alpha falls linearly from the base value over 2 s and is held at 0.
						// With a base of 1, phase time 6 gives 0.5 and phase time 7 gives 0.
						float vrednostAlphaPomocni = alphaZvezdiceZaHint[i] - (timeOfAnimationHint3[i] - 5f)  / 2f;
						if (vrednostAlphaPomocni <= 0)
						{
							vrednostAlphaPomocni = 0;
						}
						
                        zvezdicaZaHint[i].transform.localPosition = new Vector3(trenutnaPozicijaXZvezdiceZaHint[i], trenutnaPozicijaYZvezdiceZaHint[i], 0);
                        zvezdicaZaHint[i].transform.localScale = new Vector3(vrednostZumiranja * sizeZvezdiceZaHint[i], vrednostZumiranja * sizeZvezdiceZaHint[i], 0);
                        zvezdicaZaHint[i].transform.localEulerAngles = new Vector3(0, 0, -BRZINA_OKRETANJA_ZVEZDICE * timeOfAnimationHintTotal);  
                        zvezdicaZaHint[i].GetComponent<Renderer>().material.color = new Color(1, 1, 1, vrednostAlphaPomocni);
                                  
                        zvezdicaZaHintSkriveneLokacije[i].transform.localPosition = new Vector3(trenutnaPozicijaXZvezdiceZaHint[i] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, trenutnaPozicijaYZvezdiceZaHint[i] - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0);
                        zvezdicaZaHintSkriveneLokacije[i].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija * sizeZvezdiceZaHint[i], vrednostZumiranjaSkrivenaLokacija * sizeZvezdiceZaHint[i], 0);
                        zvezdicaZaHintSkriveneLokacije[i].transform.localEulerAngles = new Vector3(0, 0, -BRZINA_OKRETANJA_ZVEZDICE * timeOfAnimationHintTotal);  
                        zvezdicaZaHintSkriveneLokacije[i].GetComponent<Renderer>().material.color = new Color(1, 1, 1, vrednostAlphaPomocni);
                              
						timeOfAnimationHint3[i] += Time.deltaTime;
		                if (timeOfAnimationHint3[i] >= 7f)
		                {
		                    zvezdicaZaHint[i].SetActive(false);
		                    zvezdicaZaHintSkriveneLokacije[i].SetActive(false); 
		                    // Every star has the same phase lengths after its delay, and star 7
		                    // has the longest delay, so star 7 finishing ends the whole hint.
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
		/// True when any of the six sought-item slots holds an index, meaning any slot that is not
		/// 999.
		/// </summary>
		public bool DaLiPostojiHintUProstoriji() 
		{
			bool retVal = false;
			
			int vrednostPomocna = 0;
			for (int i = 0; i < 6; i++)
			{
				if (nizIndexaDaLiSeTraziDatiPredmet[i] != 999)
				{
					vrednostPomocna++;
				}
			}
			
			if (vrednostPomocna > 0)
			{
				retVal = true;
			}
			
			return retVal;
		}

		/// <summary>
		/// True when any of the six slots holds an item index of 30 or above, that is, an item
		/// placed in the hidden background.
		/// </summary>
		public bool DaLiPostojiSkriveniPredmetUSkrivenojPozadini() 
		{
			bool retVal = false;
			
			int vrednostPomocna = 0;
			
			for (int i = 0; i < 6; i++)
			{
				if ((nizIndexaDaLiSeTraziDatiPredmet[i] >= 30) && (nizIndexaDaLiSeTraziDatiPredmet[i] != 999))
				{
					vrednostPomocna++;
				}
			}
			
			
			if (vrednostPomocna > 0)
			{
				retVal = true;
			}
			
			
			
			return retVal;
		}

		/// <summary>
		/// Chooses a hint target and readies all eight stars at the start corner (-923, -486), or
		/// clears the star state when no item is sought. brojPozadine 0 selects the main background
		/// and any other value the hidden one. hintUToku is not set here, so AnimirajHint stays
		/// idle until something else sets it.
		/// </summary>
		public void PostaviPocenteVrednostiZaHint(int brojPozadine)
		{
			int brojPozadinePomocna = brojPozadine;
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
                      
				pocetnaPozicijaXHint = - 923f;
				pocetnaPozicijaYHint = - 486f;

				// BIRANJE PREDMETA KOJI CE SE PRIKAZATI NA KOJI GLEDA HINT	-----------------------------------
				if (brojPozadinePomocna == 0)
				{
					// The non-empty slots are packed into a helper array, and Random.Range with an
					// int exclusive upper bound then picks one of them uniformly. For example,
					// slots {5, 999, 33, 999, 999, 999} give [5, 33] and an index of 0 or 1. The
					// helper array takes at most six entries.
					int indexDaLiValjaHint = 0;
					int brojElemenataNizaKoji = 0;
					int[] nizPomocniNizIndexaDaLiSeTraziDatiPredmet = new int[UKUPAN_BROJ_PREDMETA_KOJI_SE_TRAZE];
					for (int i = 0; i < 6; i++)
					{
						if (nizIndexaDaLiSeTraziDatiPredmet[i] != 999)
						{
							nizPomocniNizIndexaDaLiSeTraziDatiPredmet[brojElemenataNizaKoji] = nizIndexaDaLiSeTraziDatiPredmet[i];
							brojElemenataNizaKoji++;		
							indexDaLiValjaHint++;
						}
					}
					
					int indexHint = Random.Range(0, indexDaLiValjaHint);
					// An item below 30 is targeted directly. An item of 30 or above makes the
					// stars point at the portal, with target 100.
					if (nizPomocniNizIndexaDaLiSeTraziDatiPredmet[indexHint] < 30)
					{
						krajnjaPozicijaXHint = aktuelnaPozicijaXPredmeta[nizPomocniNizIndexaDaLiSeTraziDatiPredmet[indexHint]];
						krajnjaPozicijaYHint = aktuelnaPozicijaYPredmeta[nizPomocniNizIndexaDaLiSeTraziDatiPredmet[indexHint]];
						redniBrojPredmetaNaKojiPokazujeHint = nizPomocniNizIndexaDaLiSeTraziDatiPredmet[indexHint];
					} 
					else
					{
						krajnjaPozicijaXHint = aktuelnaPozicijaXPortaDoSkrivenePozadine; 
						krajnjaPozicijaYHint = aktuelnaPozicijaYPortaDoSkrivenePozadine;
						redniBrojPredmetaNaKojiPokazujeHint = 100;
					}
				}
				else  // else-ovi za SKRIVENU POZADINU 
				{
					// Only items at index 30 and above are considered here. If there are none,
					// Random.Range(0, 0) returns 0 and the helper array's default of 0 is used as
					// the item index.
					int indexDaLiValjaHint = 0;
					int brojElemenataNizaKoji = 0;
					int[] nizPomocniNizIndexaDaLiSeTraziDatiPredmet = new int[UKUPAN_BROJ_PREDMETA_KOJI_SE_TRAZE];
					for (int i = 0; i < 6; i++)
					{
						if ((nizIndexaDaLiSeTraziDatiPredmet[i] >= 30) && (nizIndexaDaLiSeTraziDatiPredmet[i] != 999))
						{
							nizPomocniNizIndexaDaLiSeTraziDatiPredmet[brojElemenataNizaKoji] = nizIndexaDaLiSeTraziDatiPredmet[i];
							brojElemenataNizaKoji++;		
							indexDaLiValjaHint++;
						}
					}
					
					int indexHint = Random.Range(0, indexDaLiValjaHint);
					krajnjaPozicijaXHint = aktuelnaPozicijaXSkrivenePozadine + aktuelnaPozicijaXPredmeta[nizPomocniNizIndexaDaLiSeTraziDatiPredmet[indexHint]];
					krajnjaPozicijaYHint = aktuelnaPozicijaYSkrivenePozadine + aktuelnaPozicijaYPredmeta[nizPomocniNizIndexaDaLiSeTraziDatiPredmet[indexHint]]; 
					redniBrojPredmetaNaKojiPokazujeHint = nizPomocniNizIndexaDaLiSeTraziDatiPredmet[indexHint]; 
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
				
				// Using a hint restarts the PuniHint recharge from empty.
				trenutnoVremePunjenjaHint = 0;
			
				
				zvezdicaZaHint[0].SetActive(true);  
				
				zvezdicaZaHintSkriveneLokacije[0].SetActive(true);
				
				for (int i = 0; i < 8; i++)
		        {
					zvezdicaZaHint[i].SetActive(true); 
					// Star 0 gets the highest sorting order, so the leading star is drawn on top
					// of the ones that follow it.
					zvezdicaZaHint[i].GetComponent<Renderer>().sortingOrder = 100 - i;   
				
					
				    zvezdicaZaHintSkriveneLokacije[i].SetActive(true);
				    zvezdicaZaHintSkriveneLokacije[i].GetComponent<Renderer>().sortingOrder = 100 - i;   
				}
			}
			else
			{
				// When nothing is sought, only the flags and timers are cleared; the star objects
				// keep their current state.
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
		/// Cuts a running hint short. It clears every phase, hides both sets of stars at the start
		/// corner, and restores each star's base alpha so the next hint does not begin with the
		/// faded value left by phase 3. A target of -100 marks that no target is set.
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
			
			pocetnaPozicijaXHint = - 923f;
			pocetnaPozicijaYHint = - 486f;

			for (int i = 0; i < 8; i++)
			{
				trenutnaPozicijaXZvezdiceZaHint[i] = pocetnaPozicijaXHint;
				trenutnaPozicijaYZvezdiceZaHint[i] = pocetnaPozicijaYHint;
								
				zvezdicaZaHint[i].transform.localPosition = new Vector3(trenutnaPozicijaXZvezdiceZaHint[i], trenutnaPozicijaYZvezdiceZaHint[i], 0);
				zvezdicaZaHint[i].GetComponent<Renderer>().material.color = new Color(1, 1, 1, alphaZvezdiceZaHint[i]);
				zvezdicaZaHint[i].SetActive(false);  
				
				zvezdicaZaHintSkriveneLokacije[i].transform.localPosition = new Vector3(trenutnaPozicijaXZvezdiceZaHint[i] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, trenutnaPozicijaYZvezdiceZaHint[i] -  KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0);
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
		/// Reports whether no sought item (marked 1) is still unfound (marked 0). It checks all 40
		/// slots without stopping early. If no item is sought at all, it returns true.
		/// </summary>
		public bool LevelCompleted() 
		{
			bool retVal = true; 
			
			for (int i = 0; i < 40; i++)
			{ 
				if ((currentPlayerDaLiSeTraziDatiPredmet[i] == 1) && (currentPlayerDaLiJeNadjenDatiPredmet[i] == 0))
				{
					retVal = false;
				}
			}
			
			return retVal;
		}
    }
