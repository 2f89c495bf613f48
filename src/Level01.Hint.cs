/*
 * Drives the per-frame and reset logic of a hidden-object level: the score pulse, the countdown
 * clock, the hint charge and star flight, the level-completed test, label scaling, and showing or
 * hiding the level. Per-frame methods (AnimirajScore, SmanjujVreme, PuniHint, AnimirajHint)
 * advance their own timer by Time.deltaTime and act only while their flag is set. Set-up methods
 * (PostaviParametreZaPocetakAnimacijeScore, PostaviPocenteVrednostiZaHint) arm that state, and the
 * Nasilno methods zero it. Items 30 and above sit in the hidden background, so hint targets for
 * them add that background's current offset. Star and point objects come in pairs, one for the
 * main view and one shifted copy for the hidden background view.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public partial class Level01 : MonoBehaviour {
	/// <summary>
	/// Stops every found-item animation at once. It clears the in-progress flags and timers for the
	/// 40 items, 3 hearts, 3 anchors, 9 animals and the ship, and sets their objects back to the
	/// zoom scale. Animals and the ship are scaled to zero instead, which keeps them invisible
	/// while staying active. Point and star pop-ups are re-enabled at normal scale so they can be
	/// reused, and the score text goes back to its 40-point base size. The ship index is
	/// tekucePojavljivanjeNivoa-1, so that field must be at least 1 when this runs.
	/// </summary>
	public void NasilnoPrekinutaAnimacijaNadjenogPredmetaPoenaZvezdicaPoenScorePostaviPocetneVrednosti(bool cheatOn) {
		animiranjeNadjenogPredmeta = false;
		// Za predmete koji ne odu u bilo koju evidenciju
		for(int i = 0; i < 40; i++) {
			animacija0UToku[i] = false;
			animacija1UToku[i] = false;
			animacija2UToku[i] = false;
			// The timers are zeroed together with the flags, so a restarted animation begins from
			// its first frame instead of resuming partway through.
			timeOfAnimation0[i] = 0f;
			timeOfAnimation1[i] = 0f;
			timeOfAnimation2[i] = 0f;
			alphaAnimation0[i] = 0f;
			predmeti[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1f);
			predmetiCeli[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1f);
		}
		// Za srca
		for(int i = 0; i < 3; i++) {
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
		// Za sidra
		for(int i = 0; i < 3; i++) {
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
		// Za znacajne predmete (ptice, jelen, brodovi)
		// Prvo za ptice
		for(int i = 0; i < 9; i++) {
			animacija1ZivotinjaUToku[i] = false;
			animacija2ZivotinjaUToku[i] = false;
			animacija3ZivotinjaUToku[i] = false;
			timeOfAnimation1Zivotinja[i] = 0f;
			timeOfAnimation2Zivotinja[i] = 0f;
			timeOfAnimation3Zivotinja[i] = 0f;
			// Zero x and y scale hides the animal without deactivating it; its reveal animation
			// grows it from this size.
			zivotinje[i].transform.localScale = new Vector3(0f, 0f, 1f);
		}
		// Zatim za brodove
		animacija1BrodovaUToku = false;
		animacija2BrodovaUToku = false;
		animacija3BrodovaUToku = false;
		timeOfAnimation1Brodova = 0f;
		timeOfAnimation2Brodova = 0f;
		timeOfAnimation3Brodova = 0f;
		brodovi[tekucePojavljivanjeNivoa-1].transform.localScale = new Vector3(0f, 0f, 1f);
		// Za poene koji se pridodaju kada se nadje predmet
		animiranjePoena = false;
		for(int i = 0; i < 40; i++) {
			animacijaUTokuPoeni[i] = false;
			timeOfAnimationPoeni[i] = 0f;
			// Point pop-ups stay active here. Resetting only their scale and flags leaves them
			// ready for the next find, while LevelDeaktiviraj is what actually hides them.
			prikazPoena[i].SetActive(true);
			prikazPoena[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1f);
			prikazPoenaSkrivenaLokacija[i].SetActive(true);
			prikazPoenaSkrivenaLokacija[i].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1f);
		}
		// Za poene koji se pridodaju iz srca
		for(int i = 0; i < 3; i++) {
			animacijaUTokuPoeniSrce[i] = false;
			timeOfAnimationPoeniSrce[i] = 0f;
			prikazPoenaSrce[i].SetActive(true);
			prikazPoenaSrce[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1f);
		}	
		// Za poene koji se pridodaju iz sidra
		for(int i = 0; i < 3; i++) {
			animacijaUTokuPoeniSidro[i] = false;
			timeOfAnimationPoeniSidro[i] = 0f;
			prikazPoenaSidro[i].SetActive(true);
			prikazPoenaSidro[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1f);
		}		
		// Za zvezdice koje nastaju kada predmet koji je nadjen svojim izgledom okonca trening
		animiranjeZvezdicaPoen = false;
		// The star pools have their own sizes (BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU and
		// MAX_BROJ_ZVEZDICA_IZ_SCORE_LEVEL_COMPLETED), so these loops use those limits and not the
		// item count.
		for(int i = 0; i < BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU; i++) {
			timeOfAnimationZvezdicaPoen[i] = 0f;
			animacijaUTokuZvezdicaPoen[i] = false;
			prikazZvezdicaPoen[i].SetActive(true);
			prikazZvezdicaPoen[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1f);
			prikazZvezdicaPoenSkrivenaLokacija[i].SetActive(true);
			prikazZvezdicaPoenSkrivenaLokacija[i].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1f);
		}		
		// Za zvezdice koje nastaju iz srca
		for (int i = 0; i < MAX_BROJ_ZVEZDICA_IZ_SCORE_LEVEL_COMPLETED; i++) {
			timeOfAnimationZvezdicaPoenSrce[i] = 0f;
			animacijaUTokuZvezdicaPoenSrce[i] = false;
			prikazZvezdicaPoenSrce[i].SetActive(true);
			prikazZvezdicaPoenSrce[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1f);
		}	
		// Za zvezdice koje nastaju iz sidra
		for (int i = 0; i < MAX_BROJ_ZVEZDICA_IZ_SCORE_LEVEL_COMPLETED; i++) {
			timeOfAnimationZvezdicaPoenSidro[i] = 0f;
			animacijaUTokuZvezdicaPoenSidro[i] = false;
			prikazZvezdicaPoenSidro[i].SetActive(true);
			prikazZvezdicaPoenSidro[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1f);
		}			
		for(int i = 0; i < 40; i++) {
			// These per-item emitter timers and star counters control how often the next star is
			// released, so they must start again from zero.
			timeOfAnimationZvezdicaPoenProtekloVremeOdIspustanjaPrethodneZvezdice[i] = 0f;
			timeOfAnimationZvezdicaPoenVremeDoSledeceZvezdice[i] = 0f;
			indexRednogBrojaZvezdice[i] = 0;
		}		
		for(int i = 0; i < 3; i++) {
			timeOfAnimationZvezdicaPoenSrceProtekloVremeOdIspustanjaPrethodneZvezdice[i] = 0f;
			timeOfAnimationZvezdicaPoenSrceVremeDoSledeceZvezdice[i] = 0f;
			indexRednogBrojaZvezdiceSrce[i] = 0;
		}			
		for(int i = 0; i < 3; i++) {
			timeOfAnimationZvezdicaPoenSidroProtekloVremeOdIspustanjaPrethodneZvezdice[i] = 0f;
			timeOfAnimationZvezdicaPoenSidroVremeDoSledeceZvezdice[i] = 0f;
			indexRednogBrojaZvezdiceSidro[i] = 0;
		}	
		// Za score poene
		animiranjeScore = false;
		timeOfAnimationScore = 0f;
		for(int i = 0; i < 40; i++) {
			animacijaUTokuPoeni[i] = false;
			timeOfAnimationPoeni[i] = 0f;
			textScore.fontSize = 40;
		}	
	}

	/// <summary>
	/// Arms the score pulse. AnimirajScore then runs it over the next 0.5 s, and calling this again
	/// during a pulse restarts it from zero.
	/// </summary>
	public void PostaviParametreZaPocetakAnimacijeScore() {
		animiranjeScore = true;
		timeOfAnimationScore = 0f;
	}
	
	/// <summary>
	/// Enlarges the score font along half a sine wave over 0.5 s and then sets it back to 40. For
	/// example, at t = 0.25 s the factor is 1 + 0.5·sin(π/2) = 1.5, so the font size is 60; at the
	/// start and end it is 40.
	/// </summary>
	public void AnimirajScore() {
		if(animiranjeScore) {
			timeOfAnimationScore += Time.deltaTime;
			if (timeOfAnimationScore > 0.5f) {
				timeOfAnimationScore = 0f;
				animiranjeScore = false;
				textScore.fontSize = 40;
			} else {
				float uvecanjeScore = 1f + 0.5f * Mathf.Sin(3.14f * timeOfAnimationScore / 0.5f);
				textScore.fontSize = (int)(uvecanjeScore * 40);
			}
		}
	}
	
	/// <summary>
	/// In relaxed mode (value 1) only the label is shown and no time is consumed. Otherwise the
	/// clock runs down until LevelCompleted returns true, which freezes the displayed time.
	/// </summary>
	public void SmanjujVreme() {
		if(currentPlayerTimedRelaxedMode == 1) {
			textTime.text = stringRELAXED;
		} else if (!LevelCompleted()) {
			// The float keeps fractions of a second across frames, and the int copy truncates it
			// for display. For example, 125.7 s gives 125, which is 2 minutes and 5 seconds, shown
			// as "02:05".
			currentPlayerFloatPreostaloVreme -= Time.deltaTime;
			currentPlayerPreostaloVreme = (int)currentPlayerFloatPreostaloVreme;
			int brojacSekundi = currentPlayerPreostaloVreme % 60;
			int brojacMinuta = currentPlayerPreostaloVreme / 60;
			int sek1 = brojacSekundi % 10;
			int sek10 = brojacSekundi / 10;
			int min1 = brojacMinuta % 10;
			int min10 = brojacMinuta / 10;
			textTime.text = stringTimeDveTacke + System.Convert.ToString(min10) + System.Convert.ToString(min1) + ":" + System.Convert.ToString(sek10) + System.Convert.ToString(sek1);
		}
	}
	
	// *************** Za animaciju leptira ***************
	
	// Funkcija koja postavlja pocetne vrednosti

	public void PostaviPocetneVrednostiZaZanimacijuLeptir() {
	}
	
	// Funckija koja se poziva kada treba da se animira u toku punjenja

	public void PuniZanimacijuLeptir() {
	}
	
	// Funckija koja se poziva kada treba da se animira    
	  
	public void AnimirajZanimacijuLeptir() {
	}
	
	// Nasilno okoncavanje

	public void NasilnoOkoncajZanimacijuLeptir() {
	}
	
	// *************** Za animaciju hint-a ***************
	
	// Funckija koja se poziva kada treba da se animira u toku punjenja

	public void PuniHint() {
		// Charges the hint button. The fill image shows the fraction charged, and the hintHint
		// object appears only once the charge reaches the full time. Past 99% the value is snapped
		// to exactly the full time, so the fill ends at 1 and the charge stops growing.
		trenutnoVremePunjenjaHint += Time.deltaTime;
		if(trenutnoVremePunjenjaHint < UKUPNO_VREME_PUNJENJA_HINT) {
			hintHint.SetActive(false);
		} else {
			hintHint.SetActive(true);
		}
		if(trenutnoVremePunjenjaHint > 0.99f * UKUPNO_VREME_PUNJENJA_HINT) {
			trenutnoVremePunjenjaHint = UKUPNO_VREME_PUNJENJA_HINT;
		}
		buttonZaHint.image.fillAmount = trenutnoVremePunjenjaHint/UKUPNO_VREME_PUNJENJA_HINT;
	}
	
	// Funckija koja se poziva kada treba da se animira
	public void AnimirajHint() {
		// Flies eight stars from the fixed start point to the hint target in three phases per
		// star. Phase 1 lasts 2 s and begins after a delay of i·KASNJENJE_ZVEZDICE, so the stars
		// follow one another. Phase 2 circles the target for 5 s. Phase 3 keeps circling while the
		// star fades out by 7 s. The hint ends when star 7, which has the longest delay, finishes.
		// All stars share one rotation driven by timeOfAnimationHintTotal.
		if(hintUToku) {
			timeOfAnimationHintTotal += Time.deltaTime;
			// The target is worked out again every frame, so the stars follow an item or the port
			// if its position changes. Items 30 and above are stored relative to the hidden
			// background, so its offset is added. The value 100 marks the port into the hidden
			// background.
			if(redniBrojPredmetaNaKojiPokazujeHint != 100) {
				if(redniBrojPredmetaNaKojiPokazujeHint >= 30) {
					krajnjaPozicijaXHint = aktuelnaPozicijaXSkrivenePozadine + aktuelnaPozicijaXPredmeta[redniBrojPredmetaNaKojiPokazujeHint];
					krajnjaPozicijaYHint = aktuelnaPozicijaYSkrivenePozadine + aktuelnaPozicijaYPredmeta[redniBrojPredmetaNaKojiPokazujeHint];
				} else {
					krajnjaPozicijaXHint = aktuelnaPozicijaXPredmeta[redniBrojPredmetaNaKojiPokazujeHint];
					krajnjaPozicijaYHint = aktuelnaPozicijaYPredmeta[redniBrojPredmetaNaKojiPokazujeHint];				
				}
			} else {
				krajnjaPozicijaXHint = aktuelnaPozicijaXPortaDoSkrivenePozadine;
				krajnjaPozicijaYHint = aktuelnaPozicijaYPortaDoSkrivenePozadine;				
			}
			for(int i = 0; i < 8; i++) {
				if(animacija1HintUToku[i]) {
					// Before its own delay has passed, a star is not moved or drawn; only its
					// timer advances.
					if(timeOfAnimationHint1[i] >= i * KASNJENJE_ZVEZDICE) {
						// u = (t − i·delay)/2 goes from 0 to 1 over the 2 s flight, so the star
						// moves linearly from start to target. sin(6π·u) adds three full wobbles
						// of amplitude 50·zoom, and the y end point sits 50 below the target.
						trenutnaPozicijaXZvezdiceZaHint[i] = pocetnaPozicijaXHint + (krajnjaPozicijaXHint - pocetnaPozicijaXHint) * ( (timeOfAnimationHint1[i] - i * KASNJENJE_ZVEZDICE)/2f ) + vrednostZumiranja * 50f * Mathf.Sin(6*3.141592f *(timeOfAnimationHint1[i] - i * KASNJENJE_ZVEZDICE)/2f);
						trenutnaPozicijaYZvezdiceZaHint[i] = pocetnaPozicijaYHint + (krajnjaPozicijaYHint - pocetnaPozicijaYHint - 50f) * ((timeOfAnimationHint1[i] - i * KASNJENJE_ZVEZDICE)/2f) + vrednostZumiranja * 50f * Mathf.Sin(6*3.141592f *(timeOfAnimationHint1[i] - i * KASNJENJE_ZVEZDICE)/2f);
						// The alpha pulses between 70% and 100% of the star's base alpha.
						float alpha = alphaZvezdiceZaHint[i] * (0.7f + Mathf.Abs(0.3f*Mathf.Cos(5f*timeOfAnimationHint1[i] + i * KASNJENJE_ZVEZDICE)));
						zvezdicaZaHint[i].SetActive(true);
						zvezdicaZaHint[i].transform.localPosition = new Vector3(trenutnaPozicijaXZvezdiceZaHint[i], trenutnaPozicijaYZvezdiceZaHint[i], 0f);
						zvezdicaZaHint[i].transform.localScale = new Vector3(vrednostZumiranja * sizeZvezdiceZaHint[i], vrednostZumiranja * sizeZvezdiceZaHint[i], 0f);
						zvezdicaZaHint[i].transform.localEulerAngles = new Vector3(0f, 0f, - BRZINA_OKRETANJA_ZVEZDICE*timeOfAnimationHintTotal);
						zvezdicaZaHint[i].GetComponent<Renderer>().material.color = new Color (1f, 1f, 1f, alpha);
						zvezdicaZaHintSkriveneLokacije[i].SetActive(true);
						// The hidden-background copy follows the same path, shifted by the camera
						// offsets of that view, so the hint also shows while the player is looking
						// at the hidden background.
						zvezdicaZaHintSkriveneLokacije[i].transform.localPosition = new Vector3(trenutnaPozicijaXZvezdiceZaHint[i] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, trenutnaPozicijaYZvezdiceZaHint[i] - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0f);
						zvezdicaZaHintSkriveneLokacije[i].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija * sizeZvezdiceZaHint[i], vrednostZumiranjaSkrivenaLokacija * sizeZvezdiceZaHint[i], 0f);
						zvezdicaZaHintSkriveneLokacije[i].transform.localEulerAngles = new Vector3(0f, 0f, - BRZINA_OKRETANJA_ZVEZDICE*timeOfAnimationHintTotal);
						zvezdicaZaHintSkriveneLokacije[i].GetComponent<Renderer>().material.color = new Color (1f, 1f, 1f, alpha);
					}
					timeOfAnimationHint1[i] += Time.deltaTime;
					if(timeOfAnimationHint1[i] > 2f + i * KASNJENJE_ZVEZDICE) {
						animacija1HintUToku[i] = false;
						animacija2HintUToku[i] = true;
						// Time beyond the end of phase 1 is carried into phase 2, so no frame is
						// lost in the hand-off. For example, with i = 2, a delay of 0.1 and t1 =
						// 2.23, phase 2 starts at 0.03.
						timeOfAnimationHint2[i] = timeOfAnimationHint1[i] - 2f - i * KASNJENJE_ZVEZDICE;
						timeOfAnimationHint1[i] = 0f;
					}
					// After a hand-off t1 is 0, so this condition is false and phase 1 stays off
					// for that star.
					if(timeOfAnimationHint1[i] > i * KASNJENJE_ZVEZDICE && timeOfAnimationHint1[i] <= 2f + i * KASNJENJE_ZVEZDICE) {
						animacija1HintUToku[i] = true;
					}
				} else if(animacija2HintUToku[i]) {
					// The star circles the target at radius 50·zoom; sine on x and cosine on y
					// give the circular path.
					trenutnaPozicijaXZvezdiceZaHint[i] = krajnjaPozicijaXHint - vrednostZumiranja * 50f*Mathf.Sin(2f*timeOfAnimationHint2[i]/VREME_OKRETANJA_ZVEZDICE_HINT2);
					trenutnaPozicijaYZvezdiceZaHint[i] = krajnjaPozicijaYHint - vrednostZumiranja * 50f*Mathf.Cos(2f*timeOfAnimationHint2[i]/VREME_OKRETANJA_ZVEZDICE_HINT2);
					float alpha = alphaZvezdiceZaHint[i] * (0.7f + Mathf.Abs(0.3f*Mathf.Cos(5f*timeOfAnimationHint1[i] + i * KASNJENJE_ZVEZDICE)));
					zvezdicaZaHint[i].SetActive(true);
					zvezdicaZaHint[i].transform.localPosition = new Vector3(trenutnaPozicijaXZvezdiceZaHint[i], trenutnaPozicijaYZvezdiceZaHint[i], 0f);
					zvezdicaZaHint[i].transform.localScale = new Vector3(vrednostZumiranja * sizeZvezdiceZaHint[i], vrednostZumiranja * sizeZvezdiceZaHint[i], 0f);
					zvezdicaZaHint[i].transform.localEulerAngles = new Vector3(0f, 0f, - BRZINA_OKRETANJA_ZVEZDICE*timeOfAnimationHintTotal);
					zvezdicaZaHint[i].GetComponent<Renderer>().material.color = new Color (1f, 1f, 1f, alpha);
					zvezdicaZaHintSkriveneLokacije[i].SetActive(true);
					zvezdicaZaHintSkriveneLokacije[i].transform.localPosition = new Vector3(trenutnaPozicijaXZvezdiceZaHint[i] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, trenutnaPozicijaYZvezdiceZaHint[i] - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0f);
					zvezdicaZaHintSkriveneLokacije[i].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija * sizeZvezdiceZaHint[i], vrednostZumiranjaSkrivenaLokacija * sizeZvezdiceZaHint[i], 0f);
					zvezdicaZaHintSkriveneLokacije[i].transform.localEulerAngles = new Vector3(0f, 0f, - BRZINA_OKRETANJA_ZVEZDICE*timeOfAnimationHintTotal);
					zvezdicaZaHintSkriveneLokacije[i].GetComponent<Renderer>().material.color = new Color (1f, 1f, 1f, alpha);
					timeOfAnimationHint2[i] += Time.deltaTime;
					if(timeOfAnimationHint2[i] > 5f) {
						animacija2HintUToku[i] = false;
						animacija3HintUToku[i] = true;
						// Phase 3 keeps the time already above 5 s, so the fade formula below
						// starts at full base alpha. For example, with t3 = 6 the alpha is the
						// base value minus 0.5.
						timeOfAnimationHint3[i] = timeOfAnimationHint2[i];
						timeOfAnimationHint2[i] = 0f;
					}
				} else if(animacija3HintUToku[i]) {
					trenutnaPozicijaXZvezdiceZaHint[i] = krajnjaPozicijaXHint - vrednostZumiranja * 50f*Mathf.Sin(2f*timeOfAnimationHint3[i]/VREME_OKRETANJA_ZVEZDICE_HINT2);
					trenutnaPozicijaYZvezdiceZaHint[i] = krajnjaPozicijaYHint - vrednostZumiranja * 50f*Mathf.Cos(2f*timeOfAnimationHint3[i]/VREME_OKRETANJA_ZVEZDICE_HINT2);
					float alpha = alphaZvezdiceZaHint[i] - (timeOfAnimationHint3[i] - 5f)/2f;
					// The alpha is clamped at 0, since the fade would go negative before t3
					// reaches 7.
					if(alpha <= 0f) {
						alpha = 0f;
					}
					zvezdicaZaHint[i].transform.localPosition = new Vector3(trenutnaPozicijaXZvezdiceZaHint[i], trenutnaPozicijaYZvezdiceZaHint[i], 0f);
					zvezdicaZaHint[i].transform.localScale = new Vector3(vrednostZumiranja * sizeZvezdiceZaHint[i], vrednostZumiranja * sizeZvezdiceZaHint[i], 0f);
					zvezdicaZaHint[i].transform.localEulerAngles = new Vector3(0f, 0f, - BRZINA_OKRETANJA_ZVEZDICE*timeOfAnimationHintTotal);
					zvezdicaZaHint[i].GetComponent<Renderer>().material.color = new Color (1f, 1f, 1f, alpha);
					zvezdicaZaHintSkriveneLokacije[i].transform.localPosition = new Vector3(trenutnaPozicijaXZvezdiceZaHint[i] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, trenutnaPozicijaYZvezdiceZaHint[i] - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0f);
					zvezdicaZaHintSkriveneLokacije[i].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija * sizeZvezdiceZaHint[i], vrednostZumiranjaSkrivenaLokacija * sizeZvezdiceZaHint[i], 0f);
					zvezdicaZaHintSkriveneLokacije[i].transform.localEulerAngles = new Vector3(0f, 0f, - BRZINA_OKRETANJA_ZVEZDICE*timeOfAnimationHintTotal);
					zvezdicaZaHintSkriveneLokacije[i].GetComponent<Renderer>().material.color = new Color (1f, 1f, 1f, alpha);					
					timeOfAnimationHint3[i] += Time.deltaTime;
					if(timeOfAnimationHint3[i] >= 7f) {
						zvezdicaZaHint[i].SetActive(false);
						zvezdicaZaHintSkriveneLokacije[i].SetActive(false);
						// Only star 7 ends the whole hint, because its delay makes it the last
						// star to finish.
						if(i == 7) {
							hintUToku = false;
						}
						animacija3HintUToku[i] = false;
					}
				}
			}		
		}
	}
	
	/// <summary>
	/// Returns true when any of the six slots in nizIndexaDaLiSeTraziDatiPredmet holds a value
	/// other than 999. PostaviPocenteVrednostiZaHint uses it to decide whether to start the stars.
	/// </summary>
	public bool DaLiPostojiHintUProstoriji() {
		bool daLiPostoji = false;
		int brojUVektoru = 0;
		for(int i = 0; i < 6; i++) {
			if(nizIndexaDaLiSeTraziDatiPredmet[i] != 999) {
				brojUVektoru += 1;
			}
		}
		if(brojUVektoru > 0) {
			daLiPostoji = true;
		}
		return daLiPostoji;
	}
	
	/// <summary>
	/// Like DaLiPostojiHintUProstoriji, but it counts only slots holding an item index of 30 or
	/// more. LevelAktiviraj uses it to decide whether the port into the hidden background is shown.
	/// </summary>
	public bool DaLiPostojiSkriveniPredmetUSkrivenojPozadini() {
		bool daLiPostoji = false;
		int brojUVektoru = 0;
		for(int i = 0; i < 6; i++) {
			if(nizIndexaDaLiSeTraziDatiPredmet[i] >= 30 && nizIndexaDaLiSeTraziDatiPredmet[i] != 999) {
				brojUVektoru += 1;
			}
		}
		if(brojUVektoru > 0) {
			daLiPostoji = true;
		}
		return daLiPostoji;
	}
	
	/// <summary>
	/// Prepares a hint when some sought item exists. It arms phase 1 for all eight stars, chooses a
	/// target, puts the stars at the start point, resets the timers and the button charge, and sets
	/// the stars' draw order. With brojPozadine 0 (the main view), a random sought item is picked.
	/// If that item is below 30 the stars go to it; otherwise they go to the port (code 100). In
	/// any other view, only items 30 and above are candidates, and their position gets the hidden
	/// background's offset. AnimirajHint runs only when hintUToku is set, and this method does not
	/// set it.
	/// </summary>
	public void PostaviPocenteVrednostiZaHint(int brojPozadine) {
		int currentPozadina = brojPozadine;
		if(DaLiPostojiHintUProstoriji()) {
			for(int i = 0; i < 8; i++) {
				if(i == 0) {
					animacija1HintUToku[i] = true;
				} else {
					animacija1HintUToku[i] = true;
				}
				animacija2HintUToku[i] = false;
				animacija3HintUToku[i] = false;
			}	
			pocetnaPozicijaXHint = -923f;
			pocetnaPozicijaYHint = -486f;
			if(currentPozadina == 0) {
				int brojacZaNizToPokazuj = 0;
				int indeksZaNizToPokazuj = 0;
				int[] nizToPokazuj = new int[UKUPAN_BROJ_PREDMETA_KOJI_SE_TRAZE];
				for (int i = 0; i < 6; i++) {
					if(nizIndexaDaLiSeTraziDatiPredmet[i] != 999) {
						nizToPokazuj[indeksZaNizToPokazuj] = nizIndexaDaLiSeTraziDatiPredmet[i];
						indeksZaNizToPokazuj += 1;
						brojacZaNizToPokazuj += 1;
					}
				}
				// Random.Range with int bounds excludes the upper bound, so the index falls within
				// the filled part of nizToPokazuj.
				int random = UnityEngine.Random.Range(0, brojacZaNizToPokazuj);
				if(nizToPokazuj[random] < 30) {
					krajnjaPozicijaXHint = aktuelnaPozicijaXPredmeta[nizToPokazuj[random]];
					krajnjaPozicijaYHint = aktuelnaPozicijaYPredmeta[nizToPokazuj[random]];
					redniBrojPredmetaNaKojiPokazujeHint = nizToPokazuj[random];
				} else {
					krajnjaPozicijaXHint = aktuelnaPozicijaXPortaDoSkrivenePozadine;
					krajnjaPozicijaYHint = aktuelnaPozicijaYPortaDoSkrivenePozadine;
					redniBrojPredmetaNaKojiPokazujeHint = 100;
				}
			} else {
				int brojacZaNizToPokazuj = 0;
				int indeksZaNizToPokazuj = 0;
				int[] nizToPokazuj = new int[UKUPAN_BROJ_PREDMETA_KOJI_SE_TRAZE];
				for (int i = 0; i < 6; i++) {
					if(nizIndexaDaLiSeTraziDatiPredmet[i] >= 30 && nizIndexaDaLiSeTraziDatiPredmet[i] != 999) {
						nizToPokazuj[indeksZaNizToPokazuj] = nizIndexaDaLiSeTraziDatiPredmet[i];
						indeksZaNizToPokazuj += 1;
						brojacZaNizToPokazuj += 1;
					}
				}
				int random = UnityEngine.Random.Range(0, brojacZaNizToPokazuj);
				krajnjaPozicijaXHint = aktuelnaPozicijaXSkrivenePozadine + aktuelnaPozicijaXPredmeta[nizToPokazuj[random]];
				krajnjaPozicijaYHint = aktuelnaPozicijaYSkrivenePozadine + aktuelnaPozicijaYPredmeta[nizToPokazuj[random]];
				redniBrojPredmetaNaKojiPokazujeHint = nizToPokazuj[random];
			}
			for(int i = 0; i < 8; i++) {
				trenutnaPozicijaXZvezdiceZaHint[i] = pocetnaPozicijaXHint;
				trenutnaPozicijaYZvezdiceZaHint[i] = pocetnaPozicijaYHint;
			}
			for(int i = 0; i < 8; i++) {
				timeOfAnimationHint1[i] = 0f;
				timeOfAnimationHint2[i] = 0f;
				timeOfAnimationHint3[i] = 0f;
			}
			timeOfAnimationHintTotal = 0f;
			// Using a hint empties the charge, so PuniHint starts filling the button again from
			// zero.
			trenutnoVremePunjenjaHint = 0f;
			zvezdicaZaHint[0].SetActive(true);
			zvezdicaZaHintSkriveneLokacije[0].SetActive(true);
			for(int i = 0; i < 8; i++) {
				zvezdicaZaHint[i].SetActive(true);
				// sortingOrder 100 − i draws star 0, which leaves first, on top of the ones behind
				// it.
				zvezdicaZaHint[i].GetComponent<Renderer>().sortingOrder = 100 - i;
				zvezdicaZaHintSkriveneLokacije[i].SetActive(true);
				zvezdicaZaHintSkriveneLokacije[i].GetComponent<Renderer>().sortingOrder = 100 - i;
			}
		} else {
			// With nothing to point at, all phases stay off and the timers are zeroed, so
			// AnimirajHint draws nothing even if hintUToku is set.
			for(int i = 0; i < 8; i++) {
				if(i == 0) {
					animacija1HintUToku[i] = false;
				} else {
					animacija1HintUToku[i] = false;
				}
				animacija2HintUToku[i] = false;
				animacija3HintUToku[i] = false;
			}	
			for(int i = 0; i < 8; i++) {
				timeOfAnimationHint1[i] = 0f;
				timeOfAnimationHint2[i] = 0f;
				timeOfAnimationHint3[i] = 0f;
			}
			timeOfAnimationHintTotal = 0f;
		}
	}
	
	/// <summary>
	/// Cancels a running hint right away. It clears hintUToku and every phase flag, sets the target
	/// index to −100 (neither an item nor the port code 100), returns both star sets to the start
	/// point at full base alpha, hides them, and zeroes all timers. After this, a new hint must go
	/// through PostaviPocenteVrednostiZaHint again.
	/// </summary>
	public void NasilnoOkoncajHint() {
		hintUToku = false;
		redniBrojPredmetaNaKojiPokazujeHint = -100;
		for(int i = 0; i < 8; i++) {
			animacija1HintUToku[i] = false;
			animacija2HintUToku[i] = false;
			animacija3HintUToku[i] = false;
		}	
		pocetnaPozicijaXHint = -923f;
		pocetnaPozicijaYHint = -486f;
		for(int i = 0; i < 8; i++) {
			trenutnaPozicijaXZvezdiceZaHint[i] = -923f;
			trenutnaPozicijaYZvezdiceZaHint[i] = -486f;
			zvezdicaZaHint[i].transform.localPosition = new Vector3(trenutnaPozicijaXZvezdiceZaHint[i], trenutnaPozicijaYZvezdiceZaHint[i], 0f);
			zvezdicaZaHint[i].GetComponent<Renderer>().material.color = new Color (1f, 1f, 1f, alphaZvezdiceZaHint[i]);
			zvezdicaZaHint[i].SetActive(false);
			zvezdicaZaHintSkriveneLokacije[i].transform.localPosition = new Vector3(trenutnaPozicijaXZvezdiceZaHint[i] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, trenutnaPozicijaYZvezdiceZaHint[i] - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0f);
			zvezdicaZaHintSkriveneLokacije[i].GetComponent<Renderer>().material.color = new Color (1f, 1f, 1f, alphaZvezdiceZaHint[i]);
			zvezdicaZaHintSkriveneLokacije[i].SetActive(false);
		}
		for(int i = 0; i < 8; i++) {
			timeOfAnimationHint1[i] = 0f;
			timeOfAnimationHint2[i] = 0f;
			timeOfAnimationHint3[i] = 0f;
		}
		timeOfAnimationHintTotal = 0f;
	}
	
	/// <summary>
	/// Returns false as soon as any of the 40 items is marked as sought (1) but not found (0). If
	/// no item is sought, it returns true. SmanjujVreme uses it to stop the clock.
	/// </summary>
	public bool LevelCompleted() {
		bool daLiSuSviNadjeni = true;
		for(int i = 0; i < 40; i++) {
			if(currentPlayerDaLiSeTraziDatiPredmet[i] == 1 && currentPlayerDaLiJeNadjenDatiPredmet[i] == 0) {
				daLiSuSviNadjeni = false;
			}
		}
		return daLiSuSviNadjeni;
	}

	/// <summary>
	/// Fits each item name into the label width. The name's width is estimated as its character
	/// count times PROSECNA_SIRINA_SLOVA. If that exceeds SIRINA_ZA_ISPIS_IMENA_PREDMETA, the width
	/// is capped and the scale shrinks in proportion. For example, with 10 per letter and a limit
	/// of 150, a 20-character name gives 200, so the width is 150 and the scale 0.75. Shorter names
	/// keep their estimated width and the standard scale.
	/// </summary>
	public void PostaviSkaliranjeIspisaPredmeta() {
		for(int i = 0; i < 40; i++) {
			float sirinaPredmetaUPixelimaUCelomIspisu = 0f;
			foreach(char c in imenaSvihPredmeta[i]) {
				sirinaPredmetaUPixelimaUCelomIspisu += PROSECNA_SIRINA_SLOVA;
			}
			if(sirinaPredmetaUPixelimaUCelomIspisu > SIRINA_ZA_ISPIS_IMENA_PREDMETA) {
				sirinaIspisaPredmetaUPixelima[i] = SIRINA_ZA_ISPIS_IMENA_PREDMETA;
				scaleIspisaPredmeta[i] = SIRINA_ZA_ISPIS_IMENA_PREDMETA / sirinaPredmetaUPixelimaUCelomIspisu;
			} else {
				sirinaIspisaPredmetaUPixelima[i] = sirinaPredmetaUPixelimaUCelomIspisu;
				scaleIspisaPredmeta[i] = STANDARDNA_SIRINA_ZA_ISPIS_PREDMETA;
			}
		}
	}

	// Prikazuje glavnu scenu levela (predmeti 0-29, srca, sidra, port do skrivene pozadine dok se trazi njen predmet, hint, score, time i dugmici).
	public void LevelAktiviraj() {
		// The score and time labels are put back in their corner positions every time the level is
		// shown.
		textScore.transform.localPosition = new Vector3(-887f, 491f, 0f);
		textTime.transform.localPosition = new Vector3(587f, 491f, 0f);
		pozadina.SetActive(true);
		podlogaZaHint.SetActive(true);
		slikaZaHint.SetActive(true);
		podlogaZaImenaPredmeta.SetActive(true);
		zoomIn.SetActive(true);
		backToMainMenu.SetActive(true);
		albumZivotinja.SetActive(true);
		albumBrodova.SetActive(true);
		score.SetActive(true);
		time.SetActive(true);
		// Only items 0–29 are shown here, because items 30 and above belong to the hidden
		// background. Found items stay hidden, and the whole-item versions are always hidden at
		// this point.
		for(int i = 0; i < 30; i++) {
			if(currentPlayerDaLiJeNadjenDatiPredmet[i] == 1) {
				predmeti[i].SetActive(false);
			} else {
				predmeti[i].SetActive(true);
			}
			predmetiCeli[i].SetActive(false);
		}
		portDoSkrivenePozadine.SetActive(DaLiPostojiSkriveniPredmetUSkrivenojPozadini());
		// Only hearts and anchors not yet found are shown again. Found ones keep whatever state
		// they already had.
		for(int i = 0; i < 3; i++) {
			if(currentPlayerDaLiJeNadjenoDatoSrce[i] == 0) {
				srce[i].SetActive(true);
				srceCelo[i].SetActive(false);
			}
			if(currentPlayerDaLiJeNadjenoDatoSidro[i] == 0) {
				sidro[i].SetActive(true);
				sidroCelo[i].SetActive(false);
			}
		}
		// The hint indicator reflects the stored charge, so a continued game shows the charge it
		// had before.
		if(trenutnoVremePunjenjaHint >= UKUPNO_VREME_PUNJENJA_HINT) {
			hintHint.SetActive(true);
		} else {
			hintHint.SetActive(false);
		}
		slikaZaIspisPredmeta.SetActive(true);
		slikaZaIspisPredmetaKadaPadaju.SetActive(true);
		slikaZaIspisPreostalogBrojaPredmeta.SetActive(true);
		slikaZaOstaleTextoveULevelu.SetActive(true);
		// Hint stars start hidden until a hint is requested.
		for(int i = 0; i < 8; i++) {
			zvezdicaZaHint[i].SetActive(false);
			zvezdicaZaHintSkriveneLokacije[i].SetActive(false);
		}
		brojNadjenihPredmetaUOvomLevelu = 0;
		// The found counts are recomputed from the player's flags across all 40 items, including
		// the hidden background's, so the "found / total" labels match saved progress.
		for(int i = 0; i < 40; i++) {
			if(currentPlayerDaLiJeNadjenDatiPredmet[i] == 1) {
				brojNadjenihPredmetaUOvomLevelu++;
			}
		}
		ispisPreostalogBrojaPredmeta[2].text = System.Convert.ToString(brojNadjenihPredmetaUOvomLevelu) + stringZaLokalizacijuPrikazaKoseCrteZaBrojPredmeta + System.Convert.ToString(UKUPAN_BROJ_PREDMETA_KOJI_SE_TRAZE);
		brojNadjenihSrcaUOvomLevelu = 0;
		brojNadjenihSidraUOvomLevelu = 0;
		for(int i = 0; i < 3; i++) {
			if(currentPlayerDaLiJeNadjenoDatoSrce[i] == 1) {
				brojNadjenihSrcaUOvomLevelu++;
			}
			if(currentPlayerDaLiJeNadjenoDatoSidro[i] == 1) {
				brojNadjenihSidraUOvomLevelu++;
			}
		}
		// The animated-animal count is set equal to the number of hearts found.
		brojAnimiranihZivotinjaUOvomLevelu = brojNadjenihSrcaUOvomLevelu;
		ispisPreostalogBrojaPredmeta[0].text = System.Convert.ToString(brojNadjenihSrcaUOvomLevelu) + stringZaLokalizacijuPrikazaKoseCrteZaBrojPredmeta + System.Convert.ToString(UKUPAN_BROJ_SRCA);
		ispisPreostalogBrojaPredmeta[3].text = System.Convert.ToString(brojNadjenihSidraUOvomLevelu) + stringZaLokalizacijuPrikazaKoseCrteZaBrojPredmeta + System.Convert.ToString(UKUPAN_BROJ_SIDRA);
		// One ship anchor marker is shown for each anchor found, starting from index 0.
		for(int i = 0; i < 3; i++) {
			if(brojNadjenihSidraUOvomLevelu > i) {
				prikazSidraZaBrodove[i].SetActive(true);
			}
		}
		// The watch-out dialog is marked as not active, so it can be triggered again in this
		// session.
		watchOutJeAktiviran = false;
	}

	public void PostaviTrenutnoVremePunjenjaHint(bool nastavljaSePrethodnaIgra) {
		// nova igra pocinje sa punim hintom
		if(nastavljaSePrethodnaIgra == false) {
			// A continued game keeps its stored charge; only a new game starts with the hint fully
			// charged.
			trenutnoVremePunjenjaHint = UKUPNO_VREME_PUNJENJA_HINT;
		}
	}

	// Sakriva sve objekte levela (i skrivenu pozadinu, dijaloge, albume i objasnjenje prvog nivoa).
	public void LevelDeaktiviraj() {
		// Hides every object the level uses, including the hidden background, its port effects,
		// dialogs, albums, level-completed screens and the first-level explanation. Sorting orders
		// are reset to 1, so layering changes made while the level was running do not carry over
		// to the next activation. The level-completed texts are cleared so old results do not show
		// later.
		pozadina.SetActive(false);
		podlogaZaHint.SetActive(false);
		hintHint.SetActive(false);
		podlogaZaImenaPredmeta.SetActive(false);
		zoomIn.SetActive(false);
		zoomInSkrivenaLokacija.SetActive(false);
		backToMainMenu.SetActive(false);
		albumZivotinja.SetActive(false);
		albumBrodova.SetActive(false);
		score.SetActive(false);
		time.SetActive(false);
		portDoSkrivenePozadine.SetActive(false);
		krugZaVaranjePortaSkrivenePozadine.SetActive(false);
		skrivenaPozadina.SetActive(false);
		okvirSkrivenePozadine.SetActive(false);
		for(int i = 0; i < 30; i++) {
			zvezdiceZaPortDoSkrivenePozadine[i].SetActive(false);
		}
		for(int i = 0; i < 10; i++) {
			ppZvezdiceZaPortDoSkrivenePozadine[i].SetActive(false);
		}
		for(int i = 0; i < 40; i++) {
			predmeti[i].SetActive(false);
			// Items, points and stars get their sorting order reset here because other code raises
			// it while they are animated.
			predmeti[i].GetComponent<Renderer>().sortingOrder = 1;
			predmetiCeli[i].SetActive(false);
			predmetiCeli[i].GetComponent<Renderer>().sortingOrder = 1;
			krugZaVaranje[i].SetActive(false);
			prikazPoena[i].SetActive(false);
			prikazPoena[i].GetComponent<Renderer>().sortingOrder = 1;
			prikazPoenaSkrivenaLokacija[i].SetActive(false);
			prikazPoenaSkrivenaLokacija[i].GetComponent<Renderer>().sortingOrder = 1;
		}
		for(int i = 0; i < 3; i++) {
			srce[i].SetActive(false);
			srceCelo[i].SetActive(false);
			krugZaVaranjeSrce[i].SetActive(false);
			sidro[i].SetActive(false);
			sidroCelo[i].SetActive(false);
			krugZaVaranjeSidro[i].SetActive(false);
			prikazSidraZaBrodove[i].SetActive(false);
			brodovi[i].SetActive(false);
			prikazPoenaSrce[i].SetActive(false);
			prikazPoenaSrce[i].GetComponent<Renderer>().sortingOrder = 1;
			prikazPoenaSidro[i].SetActive(false);
			prikazPoenaSidro[i].GetComponent<Renderer>().sortingOrder = 1;
		}
		for(int i = 0; i < 9; i++) {
			zivotinje[i].SetActive(false);
		}
		for(int i = 0; i < 6; i++) {
			podlogaZaPrikazPredmeta[i].SetActive(false);
		}
		slikaZaIspisPredmeta.SetActive(false);
		slikaZaIspisPredmetaKadaPadaju.SetActive(false);
		slikaZaIspisPreostalogBrojaPredmeta.SetActive(false);
		slikaZaOstaleTextoveULevelu.SetActive(false);
		slikaZaHint.SetActive(false);
		for(int i = 0; i < 8; i++) {
			zvezdicaZaHint[i].SetActive(false);
			zvezdicaZaHint[i].GetComponent<Renderer>().sortingOrder = 1;
			zvezdicaZaHintSkriveneLokacije[i].SetActive(false);
			zvezdicaZaHintSkriveneLokacije[i].GetComponent<Renderer>().sortingOrder = 1;
		}
		for(int i = 0; i < BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU; i++) {
			prikazZvezdicaPoen[i].SetActive(false);
			prikazZvezdicaPoenSkrivenaLokacija[i].SetActive(false);
		}
		for(int i = 0; i < 600; i++) {
			prikazZvezdicaPoenSrce[i].SetActive(false);
			prikazZvezdicaPoenSidro[i].SetActive(false);
		}
		leaveCurrentLevelPozadina.SetActive(false);
		leaveCurrentLevelPozadinaSkrivenaLokacija.SetActive(false);
		leaveCurrentLevelYes.SetActive(false);
		leaveCurrentLevelYesSkrivenaLokacija.SetActive(false);
		leaveCurrentLevelNo.SetActive(false);
		leaveCurrentLevelNoSkrivenaLokacija.SetActive(false);
		timesUpPozadina.SetActive(false);
		timesUpPozadinaSkrivenaLokacija.SetActive(false);
		timesUpTryAgain.SetActive(false);
		timesUpTryAgainSkrivenaLokacija.SetActive(false);
		levelFinishedPozadina.SetActive(false);
		levelFinishedZvezdicaPredmetiGhost.SetActive(false);
		levelFinishedZvezdicaSrceGhost.SetActive(false);
		levelFinishedZvezdicaSidroGhost.SetActive(false);
		levelFinishedZvezdicaPredmeti.SetActive(false);
		levelFinishedZvezdicaSrce.SetActive(false);
		levelFinishedZvezdicaSidro.SetActive(false);
		levelFinishedContinue.SetActive(false);
		watchOutPozadina.SetActive(false);
		watchOutPozadinaSkrivenaLokacija.SetActive(false);
		watchOutOK.SetActive(false);
		watchOutOKSkrivenaLokacija.SetActive(false);
		watchOutStrelica.SetActive(false);
		watchOutStrelicaSkrivenaLokacija.SetActive(false);
		relaxedModePozadina.SetActive(false);
		relaxedModePozadinaSkrivenaLokacija.SetActive(false);
		relaxedModeOK.SetActive(false);
		relaxedModeOKSkrivenaLokacija.SetActive(false);
		relaxedModeToggleSkrivenaLokacija.SetActive(false);
		slikaZaLevelTimedRelaxedMode.SetActive(false);
		objasnjenjePrviNivoPozadina.SetActive(false);
		objasnjenjePrviNivoOK.SetActive(false);
		objasnjenjePrviNivoStrelica.SetActive(false);
		for(int i = 0; i < MAX_BROJ_ZVEZDICA_IZ_SCORE_LEVEL_COMPLETED; i++) {
			zvezdicaScore[i].SetActive(false);
		}
		for(int i = 0; i < MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED; i++) {
			zvezdicaTime[i].SetActive(false);
		}
		// Clearing the texts as well as hiding their container means stale numbers cannot show
		// when the level-completed screen opens again.
		textLevelCompletedPoints.text = string.Empty;
		textLevelCompletedBrojNadjenihSrcaText.text = string.Empty;
		textLevelCompletedBrojNadjenihSrcaBroj.text = string.Empty;
		textLevelCompletedBrojNadjenihSidraText.text = string.Empty;
		textLevelCompletedBrojNadjenihSidraBroj.text = string.Empty;
		slikaZaTextLevelCompleted.SetActive(false);
		slikaZaMenijeULevelu.SetActive(false);
		slikaZaMenijeULeveluSkrivenaLokacija.SetActive(false);
		klikUPrazno.SetActive(false);
		klikUPraznoSkriveneLokacije.SetActive(false);
		podlogaZaPrikazZivotinja.SetActive(false);
		zivotinjeStrelicaPrevious.SetActive(false);
		zivotinjeStrelicaNext.SetActive(false);
		zivotinjeBack.SetActive(false);
		slikaZaIspisImenaZivotinja.SetActive(false);
		// The album loops use the album sizes UKUPAN_BROJ_SVIH_ZIVOTINJA and
		// UKUPAN_BROJ_SVIH_BRODOVA, not the nine animals and three ships of this level.
		for(int i = 0; i < UKUPAN_BROJ_SVIH_ZIVOTINJA; i++) {
			zivotinjeAlbum[i].SetActive(false);
			zivotinjeAlbumSilueta[i].SetActive(false);
		}
		podlogaZaPrikazBrodova.SetActive(false);
		brodoviStrelicaPrevious.SetActive(false);
		brodoviStrelicaNext.SetActive(false);
		brodoviBack.SetActive(false);
		slikaZaIspisImenaBrodova.SetActive(false);
		for(int i = 0; i < UKUPAN_BROJ_SVIH_BRODOVA; i++) {
			brodoviAlbum[i].SetActive(false);
			brodoviAlbumSilueta[i].SetActive(false);
		}
		levelFinishedDobijenaSlikaPozadina.SetActive(false);
		levelFinishedDobijenaSlikaOK.SetActive(false);
		levelFinishedSlikaZaPrikazSlike.SetActive(false);
	}
}
