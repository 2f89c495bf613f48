/*
 * Drives two end-of-level and in-level displays for the mini game. The first is a tally that
 * drains the shown score into a level-completed total while small stars fly toward it; in mode 0
 * the remaining time is drained the same way. The second is a pair of overlay panels that fade in
 * and out over a shared set of menu text rows. The tally is reset by
 * PostaviPocetneVrednostiPromenljivihZaAnimiranjeLevelFinished and
 * SetNaInicijalnoParametreVelikihZvezdica, then LevelFinishedAnimirajPrebacivanjePoena is polled
 * until it returns true, advancing by Time.deltaTime per call. Each overlay is shown by its
 * Aktiviraj method, its timer is zeroed, and its fade method is polled until it returns true.
 * Hover and press methods compare a given object against that panel's OK button.
 */
using UnityEngine;
using System;
using UnityEngine.UI;

public partial class MiniGame07 : MonoBehaviour {

	/// <summary>
	/// Resets all tally state. Score points come from currentPlayerBrojPoena, and only when
	/// currentPlayerTimedRelaxedMode is 0 are the remaining seconds counted as extra points. Star 0
	/// is launched here, so the per-step launcher pre-increments the score-star index and continues
	/// from star 1.
	/// </summary>
	public void PostaviPocetneVrednostiPromenljivihZaAnimiranjeLevelFinished( ){

		animiranjeUTokuIzScore = true;
		animiranjeUTokuIzTime = false;
		ukupnoProtekloVremeOdPrethodnogPrebacivanjaPoena = 0f;
		brojPoenaKojiSePrikazujuUScore = currentPlayerBrojPoena;
		vremeKojeSePrikazujeUTime = currentPlayerPreostaloVreme;
		brojPoenaIgracaLevelCompleted = 0;

		// The two components are summed at the end of the tally into the final total, e.g. 1200
		// points with 45 seconds left in mode 0 gives 1245.
		brojPoenaIgracaLevelCompletedIzRelaxedMode = currentPlayerBrojPoena;
		brojPoenaIgracaLevelCompletedIzTimedMode = 0;

		if( currentPlayerTimedRelaxedMode == 0 ){
			brojPoenaIgracaLevelCompletedIzTimedMode = currentPlayerPreostaloVreme;
		}


		ukupanPrebaceniBrojPoena = 0;
		indexZaCekanje = 0;
		indexPoslednjeIspusteneZvezdiceScore = 0;
		indexPoslednjeIspusteneZvezdiceTime = 0;

		// Clears the delay slots that hold point chunks between leaving the score and being added
		// to the level-completed counter.
		for(int i=0; i<MAX_BROJ_FREJMOVA_ZA_CEKANJE; i++){
			vremeCekanjaZaPrikazPoena[i] = 0f;
			uTokuVremeZaCekanjeZaPrikazPoena[i] = false;
			brojPoenaKojiPrebacujemoUFrame[i] = 0;
		}


		// Score stars start at the fixed score x position and y 544, with full alpha and zero
		// flight time.
		for(int i=0; i<MAX_BROJ_ZVEZDICA_IZ_SCORE_LEVEL_COMPLETED; i++){
			animacijaUTokuScoreLevelCompleted[i] = false;
			alphaZvezdiceIzScore[i] = 1;
			timeOfAnimationZvezdicaIzScore[i] = 0f;
			trenutnaPozicijaZvezdiceIzScoreKoordinataX[i] = POCETNA_POZICIJA_ZVEZDICE_IZ_SCORE_KOORDINATA_X;
			trenutnaPozicijaZvezdiceIzScoreKoordinataY[i] = 544;
		}
		zvezdicaScore[0].SetActive(true);
		animacijaUTokuScoreLevelCompleted[0] = true;
		// The next star launch comes 0.1 s after the tally starts.
		preostaloVremeDoIzpustanjaSledeceZvezdiceTime = 0.1f;

		krajnjaPozicijaZvezdiceIzScoreKoordinataX[0] = 200f;
		krajnjaPozicijaZvezdiceIzScoreKoordinataY[0] = 115f;


		// Time stars start at (889, 544).
		for(int i=0; i<MAX_BROJ_ZVEZDICA_IZ_SCORE_LEVEL_COMPLETED; i++){
			animacijaUTokuTimeLevelCompleted[i] = false;
			alphaZvezdiceIzTime[i] = 1;
			timeOfAnimationZvezdicaIzTime[i] = 0f;
			trenutnaPozicijaZvezdiceIzTimeKoordinataX[i] = 889f;
			trenutnaPozicijaZvezdiceIzTimeKoordinataY[i] = 544;
		}
	}



	/// <summary>
	/// One step of the tally. Returns true only on the step where the score has drained, every
	/// delayed chunk has landed, no small star is flying and the big star has finished fading in.
	/// Elapsed time accumulates across calls and work runs only once
	/// MIN_PROTEKLO_VREME_ZA_NOVU_FRAME_OBRADU_PREBACIVANJA_POENA is reached, so each step uses the
	/// time since the previous step.
	/// </summary>
	public bool LevelFinishedAnimirajPrebacivanjePoena( ){
		
		bool animationFinished = false;
		
		ukupnoProtekloVremeOdPrethodnogPrebacivanjaPoena += Time.deltaTime;
		
		if(ukupnoProtekloVremeOdPrethodnogPrebacivanjaPoena >= MIN_PROTEKLO_VREME_ZA_NOVU_FRAME_OBRADU_PREBACIVANJA_POENA){


			// Score drains at 4000 points per second of elapsed time, clamped to what is left:
			// 0.05 s gives 200 points, and with 150 left only 150 move.
			int brojPoenaKojiSePPrebacujemoUOvomFrame = (int)(4000f*ukupnoProtekloVremeOdPrethodnogPrebacivanjaPoena);
			if( brojPoenaKojiSePPrebacujemoUOvomFrame > brojPoenaKojiSePrikazujuUScore ){
				brojPoenaKojiSePPrebacujemoUOvomFrame = brojPoenaKojiSePrikazujuUScore;
			}
			brojPoenaKojiSePrikazujuUScore = brojPoenaKojiSePrikazujuUScore - brojPoenaKojiSePPrebacujemoUOvomFrame;
			ukupanPrebaceniBrojPoena = ukupanPrebaceniBrojPoena + brojPoenaKojiSePPrebacujemoUOvomFrame;


			if( brojPoenaKojiSePPrebacujemoUOvomFrame > 0 ){
				// The delay is 1.5 s plus this step's elapsed time because the loop below
				// subtracts that same elapsed time in this step, leaving a net 1.5 s. Each step
				// that moves points takes a new slot, and indexZaCekanje only grows during a
				// tally.
				vremeCekanjaZaPrikazPoena[indexZaCekanje] = 1.5f + ukupnoProtekloVremeOdPrethodnogPrebacivanjaPoena;
				brojPoenaKojiPrebacujemoUFrame[indexZaCekanje] = brojPoenaKojiSePPrebacujemoUOvomFrame;
				uTokuVremeZaCekanjeZaPrikazPoena[indexZaCekanje] = true;
				indexZaCekanje++;
			}else if( currentPlayerTimedRelaxedMode == 0 ){
				vremeCekanjaZaPrikazPoena[indexZaCekanje] = 1.5f + ukupnoProtekloVremeOdPrethodnogPrebacivanjaPoena;

				int brojSekundiKojeUmanjujemoUOvomFrame = (int)(400f*ukupnoProtekloVremeOdPrethodnogPrebacivanjaPoena);
				if( brojSekundiKojeUmanjujemoUOvomFrame > vremeKojeSePrikazujeUTime ){
					brojSekundiKojeUmanjujemoUOvomFrame = vremeKojeSePrikazujeUTime;
				}

				vremeKojeSePrikazujeUTime = vremeKojeSePrikazujeUTime - brojSekundiKojeUmanjujemoUOvomFrame;

				// A chunk is queued only while time remains after subtracting, so the chunk that
				// empties the timer is not queued; the final total below still counts every second
				// through brojPoenaIgracaLevelCompletedIzTimedMode.
				if( vremeKojeSePrikazujeUTime > 0 ){
					brojPoenaKojiSePPrebacujemoUOvomFrame = brojSekundiKojeUmanjujemoUOvomFrame;
					ukupanPrebaceniBrojPoena = ukupanPrebaceniBrojPoena + brojPoenaKojiSePPrebacujemoUOvomFrame;
					brojPoenaKojiPrebacujemoUFrame[indexZaCekanje] = brojPoenaKojiSePPrebacujemoUOvomFrame;
					uTokuVremeZaCekanjeZaPrikazPoena[indexZaCekanje] = true;
					indexZaCekanje++;
				}
			}



			// Counts down every queued chunk; when its delay drops below zero its points are added
			// to the shown level-completed count and the slot is freed.
			for(int i=0; i<MAX_BROJ_FREJMOVA_ZA_CEKANJE; i++){
				if( uTokuVremeZaCekanjeZaPrikazPoena[i] == true ){
					vremeCekanjaZaPrikazPoena[i] = vremeCekanjaZaPrikazPoena[i] - ukupnoProtekloVremeOdPrethodnogPrebacivanjaPoena;
					if( vremeCekanjaZaPrikazPoena[i] < 0f ){
						vremeCekanjaZaPrikazPoena[i] = 0f;
						uTokuVremeZaCekanjeZaPrikazPoena[i] = false;
						brojPoenaIgracaLevelCompleted = brojPoenaIgracaLevelCompleted + brojPoenaKojiPrebacujemoUFrame[i];

						brojPoenaKojiPrebacujemoUFrame[i] = 0;
					}
				}
			}



			// Launches one star every 0.1 s: score stars while score remains, otherwise time stars
			// in mode 0 while time remains. The score index is pre-incremented because star 0 was
			// launched at reset; the time index is post-incremented and starts at 0. Both kinds
			// fly to (200, 115).
			preostaloVremeDoIzpustanjaSledeceZvezdiceTime = preostaloVremeDoIzpustanjaSledeceZvezdiceTime - ukupnoProtekloVremeOdPrethodnogPrebacivanjaPoena;
			if( brojPoenaKojiSePrikazujuUScore > 0 ){
				if( preostaloVremeDoIzpustanjaSledeceZvezdiceTime <= 0){
					preostaloVremeDoIzpustanjaSledeceZvezdiceTime = 0.1f;
					indexPoslednjeIspusteneZvezdiceScore++;
					animacijaUTokuScoreLevelCompleted[indexPoslednjeIspusteneZvezdiceScore] = true;
					zvezdicaScore[indexPoslednjeIspusteneZvezdiceScore].SetActive(true);
					krajnjaPozicijaZvezdiceIzScoreKoordinataX[indexPoslednjeIspusteneZvezdiceScore] = 200f;
					krajnjaPozicijaZvezdiceIzScoreKoordinataY[indexPoslednjeIspusteneZvezdiceScore] = 115f;
				}
			}else if( currentPlayerTimedRelaxedMode == 0 && vremeKojeSePrikazujeUTime > 0 && preostaloVremeDoIzpustanjaSledeceZvezdiceTime <= 0){
				preostaloVremeDoIzpustanjaSledeceZvezdiceTime = 0.1f;
				animacijaUTokuTimeLevelCompleted[indexPoslednjeIspusteneZvezdiceTime] = true;
				zvezdicaTime[indexPoslednjeIspusteneZvezdiceTime].SetActive(true);
				krajnjaPozicijaZvezdiceIzTimeKoordinataX[indexPoslednjeIspusteneZvezdiceTime] = 200f;
				krajnjaPozicijaZvezdiceIzTimeKoordinataY[indexPoslednjeIspusteneZvezdiceTime] = 115f;
				indexPoslednjeIspusteneZvezdiceTime++;
			}




			//animiramo Aktivne zvezdice
			for( int i= 0; i<MAX_BROJ_ZVEZDICA_IZ_SCORE_LEVEL_COMPLETED; i++){
				if( animacijaUTokuScoreLevelCompleted[i] == true ){

					// Each star flies for 1.5 s, then is hidden and its flight time reset.
					timeOfAnimationZvezdicaIzScore[i] = timeOfAnimationZvezdicaIzScore[i] + ukupnoProtekloVremeOdPrethodnogPrebacivanjaPoena;
					if( timeOfAnimationZvezdicaIzScore[i]  > 1.5f ){
						animacijaUTokuScoreLevelCompleted[i] = false;
						timeOfAnimationZvezdicaIzScore[i]  = 0;
						zvezdicaScore[i].SetActive(false);
					}else{
						// The sideways bulge is the amplitude times sin(pi·t/1.5): zero at launch
						// and landing, largest at 0.75 s. It is scaled by progress t/1.5 along
						// with the straight move, so at t = 0.75 the star is halfway along the
						// line and shifted by half the amplitude. Score stars bend by minus the
						// offset, time stars by plus.
						float offsetX = AMPLITUDA_PUTANJE_ZVEZDICE_SCORE_TIME*Mathf.Sin(3.14f*timeOfAnimationZvezdicaIzScore[i] / 1.5f);

						trenutnaPozicijaZvezdiceIzScoreKoordinataX[i] = POCETNA_POZICIJA_ZVEZDICE_IZ_SCORE_KOORDINATA_X + (-offsetX + krajnjaPozicijaZvezdiceIzScoreKoordinataX[i] - POCETNA_POZICIJA_ZVEZDICE_IZ_SCORE_KOORDINATA_X)*timeOfAnimationZvezdicaIzScore[i]/1.5f;
						trenutnaPozicijaZvezdiceIzScoreKoordinataY[i] = 544f + (krajnjaPozicijaZvezdiceIzScoreKoordinataY[i] - 544f)*timeOfAnimationZvezdicaIzScore[i]/1.5f;

						zvezdicaScore[i].transform.localPosition = new Vector3(trenutnaPozicijaZvezdiceIzScoreKoordinataX[i], trenutnaPozicijaZvezdiceIzScoreKoordinataY[i], 0f);

						// Alpha falls linearly from 1 to 0.5 over the flight, so the clamp at 0 is
						// not reached within 1.5 s.
						alphaZvezdiceIzScore[i]= 1-0.5f*timeOfAnimationZvezdicaIzScore[i]/1.5f;
						if( alphaZvezdiceIzScore[i]<0 ){
							alphaZvezdiceIzScore[i]=0;
						}
						zvezdicaScore[i].GetComponent<Renderer>().material.color = new Color(1f,1f,1f,alphaZvezdiceIzScore[i]);  
					}
				}
			}



			for( int i= 0; i<MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED; i++){
				if( animacijaUTokuTimeLevelCompleted[i] == true ){
					
					timeOfAnimationZvezdicaIzTime[i] = timeOfAnimationZvezdicaIzTime[i] + ukupnoProtekloVremeOdPrethodnogPrebacivanjaPoena;
					if( timeOfAnimationZvezdicaIzTime[i]  > 1.5f ){
						animacijaUTokuTimeLevelCompleted[i] = false;
						timeOfAnimationZvezdicaIzTime[i]  = 0;
						zvezdicaTime[i].SetActive(false);
					}else{
						float offsetX = AMPLITUDA_PUTANJE_ZVEZDICE_SCORE_TIME*Mathf.Sin(3.14f*timeOfAnimationZvezdicaIzTime[i] / 1.5f);

						// Same path as the score stars but from (889, 544), with the bulge in the
						// opposite x direction.
						trenutnaPozicijaZvezdiceIzTimeKoordinataX[i] = 889f + (offsetX + krajnjaPozicijaZvezdiceIzTimeKoordinataX[i] - 889f)*timeOfAnimationZvezdicaIzTime[i]/1.5f;
						trenutnaPozicijaZvezdiceIzTimeKoordinataY[i] = 544f + (krajnjaPozicijaZvezdiceIzTimeKoordinataY[i] - 544f)*timeOfAnimationZvezdicaIzTime[i]/1.5f;
						
						zvezdicaTime[i].transform.localPosition = new Vector3(trenutnaPozicijaZvezdiceIzTimeKoordinataX[i], trenutnaPozicijaZvezdiceIzTimeKoordinataY[i], 0f);
						
						alphaZvezdiceIzTime[i]= 1-0.5f*timeOfAnimationZvezdicaIzTime[i]/1.5f;
						if( alphaZvezdiceIzTime[i]<0 ){
							alphaZvezdiceIzTime[i]=0;
						}
						zvezdicaTime[i].GetComponent<Renderer>().material.color = new Color(1f,1f,1f,alphaZvezdiceIzTime[i]);  
					}
				}
			}



			// True while any delayed chunk has not yet landed.
			cekamoPrikazPoena = false;
			for( int i=0; i<MAX_BROJ_FREJMOVA_ZA_CEKANJE; i++){
				if( uTokuVremeZaCekanjeZaPrikazPoena[i] == true ){
					cekamoPrikazPoena = true;
				}
			}




			// Once no chunk is waiting, the shown total is overwritten with the sum of both
			// components and the big star starts at alpha 0.5; this can begin while small stars
			// are still flying.
			if( cekamoPrikazPoena == false && animiranjeZvezdice1UToku == false ){
				brojPoenaIgracaLevelCompleted = brojPoenaIgracaLevelCompletedIzRelaxedMode + brojPoenaIgracaLevelCompletedIzTimedMode;


				animiranjeZvezdice1UToku = true;
				zvezdica1Velika.SetActive(true);
				timeOfAnimationZvezdica1= 0f;
				sizeZvezdice1 = 0f;
				alphaZvezdice1 = 0.5f;
				animiranjeZvezdice1UToku = true;
			}



			// The big star fades in over 0.5 s. Its scale is set to 1 in the same step it starts,
			// so only alpha changes, e.g. 0.25 s gives alpha 0.5. If postavljenaZvezdica1 is
			// already true, the flag set above is never cleared and the method keeps returning
			// false.
			if( postavljenaZvezdica1 == false && animiranjeZvezdice1UToku == true ){   

				timeOfAnimationZvezdica1 = timeOfAnimationZvezdica1 + ukupnoProtekloVremeOdPrethodnogPrebacivanjaPoena;
				if( timeOfAnimationZvezdica1  <= 0.5f ){

					sizeZvezdice1 = 1f;
					if( sizeZvezdice1 > 1f){
						sizeZvezdice1 = 1f;
					}

					alphaZvezdice1 = timeOfAnimationZvezdica1/0.5f;
					if( alphaZvezdice1 > 1f){
						alphaZvezdice1 = 1f;
					}
				}else{
					postavljenaZvezdica1 = true;
					sizeZvezdice1 = 1f;
					alphaZvezdice1 = 1f;
					animiranjeZvezdice1UToku = false;
				}

				zvezdica1Velika.GetComponent<Renderer>().material.color = new Color(1f,1f,1f,alphaZvezdice1);  
				zvezdica1Velika.transform.localScale = new Vector3(sizeZvezdice1, sizeZvezdice1, 1f);
			}





			// These flags record whether any small star is still flying and feed the finish test
			// below.
			animiranjeUTokuIzScore = false;
			for( int i= 0; i<MAX_BROJ_ZVEZDICA_IZ_SCORE_LEVEL_COMPLETED; i++){
				if( animacijaUTokuScoreLevelCompleted[i] == true ){
					animiranjeUTokuIzScore = true;
				}
			}
			
			animiranjeUTokuIzTime = false;
			for( int i= 0; i<MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED; i++){
				if( animacijaUTokuTimeLevelCompleted[i] == true ){
					animiranjeUTokuIzTime = true;
				}
			}






			textScore.text = Convert.ToString (brojPoenaKojiSePrikazujuUScore);
			LokalizujPrikazTextScore(brojPoenaKojiSePrikazujuUScore);
			textLevelCompletedPoints.text = Convert.ToString (brojPoenaIgracaLevelCompleted);
			LokalizujPrikazTextLevelCompleted(brojPoenaIgracaLevelCompleted);

			// The time is shown after the stringTimeDveTacke prefix as two-digit minutes and
			// seconds, only in mode 0, e.g. 125 gives 02:05. The minute tens are not limited to
			// one digit.
			int brSekundiTime = vremeKojeSePrikazujeUTime;
			int brMinutaTime = brSekundiTime / 60;
			int brSekundiTime2 = brSekundiTime % 60;
			
			int sekunde_na_jedinice = brSekundiTime2 % 10;
			int sekunde_na_desetice = brSekundiTime2 / 10;
			int minuta_na_jedinice = brMinutaTime % 10;
			int minuta_na_desetice = brMinutaTime / 10;
			
			if( currentPlayerTimedRelaxedMode == 0 ){
				textTime.text = stringTimeDveTacke + Convert.ToString(minuta_na_desetice)+Convert.ToString(minuta_na_jedinice)+":"+Convert.ToString(sekunde_na_desetice)+Convert.ToString(sekunde_na_jedinice);    
			}



			// On finish, the player's score becomes the level-completed total, which is the sum of
			// both components.
			if( animiranjeUTokuIzScore == false && animiranjeUTokuIzTime == false && cekamoPrikazPoena == false && animiranjeZvezdice1UToku == false ){
				animationFinished = true;

				currentPlayerBrojPoena = brojPoenaIgracaLevelCompleted;
			}else{
				animationFinished = false;
			}
			 
			// Zeroed only inside this branch, so calls below the threshold keep accumulating.
			ukupnoProtekloVremeOdPrethodnogPrebacivanjaPoena = 0f;
		}

		return animationFinished;
	}


	/// <summary>
	/// Must run before a tally, because LevelFinishedAnimirajPrebacivanjePoena finishes the big
	/// star only while postavljenaZvezdica1 is false.
	/// </summary>
	public void SetNaInicijalnoParametreVelikihZvezdica( ){
		postavljenaZvezdica1 = false;
		animiranjeZvezdice1UToku = false;
		timeOfAnimationZvezdica1 = 0f;
		sizeZvezdice1 = 1f;
		alphaZvezdice1 = 1f;
	}



	public bool MouseOverWatchOut (GameObject xxx){

		bool mouseOver = false;
		
		// Shows the hover sprite from mustraWatchOutOK[1] and returns true only when the hovered
		// object is the OK button itself.
		if( watchOutOK == xxx){
			watchOutOK.GetComponent<SpriteRenderer>().sprite = mustraWatchOutOK[1].GetComponent<SpriteRenderer>().sprite;
			mouseOver = true;
		}
		
		return mouseOver;
	}

	public void MouseNotOverWatchOut ( ){
		// Restores the normal sprite from mustraWatchOutOK[0].
		watchOutOK.GetComponent<SpriteRenderer>().sprite = mustraWatchOutOK[0].GetComponent<SpriteRenderer>().sprite;
	}

	public int PritisnutoDugmeWatchOut (GameObject xxx){
		
		int pritisnutiElement = 0;
		
		// Returns 1 when the pressed object is the OK button, otherwise 0.
		if( watchOutOK == xxx){
			pritisnutiElement = 1;
			
		}
		

		return pritisnutiElement;
	}

	public void SetTimeOfAnimationWatchOutToZero( ){
		// Fade-in and fade-out share timeOfAnimationWatchOut, so it is zeroed before each fade.
		// The arrow timer is separate and is only reset by SetTimeOfAnimationStrelicaToZero.
		timeOfAnimationWatchOut = 0;
	}

	public void SetTimeOfAnimationStrelicaToZero( ){
		timeOfAnimationStrelica= 0;
	}


	/// <summary>
	/// Fades the panel, OK button and arrow from transparent black to full over 0.25 s, using one
	/// factor for RGB and alpha, e.g. 0.1 s gives 0.4. Returns true on the first call past 0.25 s,
	/// and that call already draws at factor 1.
	/// </summary>
	public bool LevelFadeInWatchOut(Color zavrsniColorNaslov, Color zavrsniKolorText){

		bool animationFinished = false;
		
		timeOfAnimationWatchOut = timeOfAnimationWatchOut + Time.deltaTime;
		timeOfAnimationStrelica = timeOfAnimationStrelica + Time.deltaTime;

		float kolor = timeOfAnimationWatchOut/0.25f;
		
		if( kolor > 1){
			kolor = 1;
		}
		
		float alphaWatchOut = kolor;
		
		
		if( timeOfAnimationWatchOut > 0.25f ){
			animationFinished = true;
		}
		
		watchOutPozadina.GetComponent<Renderer>().material.color = new Color(kolor,kolor,kolor,alphaWatchOut);
		watchOutOK.GetComponent<Renderer>().material.color = new Color(kolor,kolor,kolor,alphaWatchOut);
		watchOutStrelica.GetComponent<Renderer>().material.color = new Color(kolor,kolor,kolor,alphaWatchOut);

		trenutnaPozicijaXWatchOutStrelica = 889f;
		// The arrow bobs 20 units around WATCH_OUT_STRELICA_KOORDINATA_Y with a period of about
		// 0.63 s, independent of the fade.
		trenutnaPozicijaYWatchOutStrelica = WATCH_OUT_STRELICA_KOORDINATA_Y + 20f*Mathf.Sin(10f*timeOfAnimationStrelica);
		watchOutStrelica.transform.localPosition = new Vector3(trenutnaPozicijaXWatchOutStrelica, trenutnaPozicijaYWatchOutStrelica, 1f);



		// Row 0 is the title, tinted by zavrsniColorNaslov; rows 1 to 9 use zavrsniKolorText. All
		// rows are scaled by the fade factor.
		float colorR = zavrsniColorNaslov.r*kolor;
		float colorG = zavrsniColorNaslov.g*kolor;
		float colorB = zavrsniColorNaslov.b*kolor;
		float colorAlpha = zavrsniColorNaslov.a*alphaWatchOut;
		textUMeniju[0].color = new Color(colorR,colorG,colorB,colorAlpha);

		for( int i=1; i<10; i++){
			colorR = zavrsniKolorText.r*kolor;
			colorG = zavrsniKolorText.g*kolor;
			colorB = zavrsniKolorText.b*kolor;
			colorAlpha = zavrsniKolorText.a*alphaWatchOut;
			textUMeniju[i].color = new Color (colorR,colorG,colorB,colorAlpha);
		}



		return animationFinished;
	}

	/// <summary>
	/// Mirrors the fade-in: the factor runs from 1 down to 0 over 0.25 s and is clamped at 0, e.g.
	/// 0.1 s gives 0.6.
	/// </summary>
	public bool LevelFadeOutWatchOut(Color zavrsniColorNaslov, Color zavrsniKolorText){

		bool animationFinished = false;
		
		timeOfAnimationWatchOut = timeOfAnimationWatchOut + Time.deltaTime;
		timeOfAnimationStrelica = timeOfAnimationStrelica + Time.deltaTime;
		
		float kolor = 1-timeOfAnimationWatchOut/0.25f;
		
		if( kolor < 0){
			kolor = 0;
		}
		
		float alphaWatchOut = kolor;
		
		
		if( timeOfAnimationWatchOut > 0.25f ){
			animationFinished = true;
		}
		
		watchOutPozadina.GetComponent<Renderer>().material.color = new Color(kolor,kolor,kolor,alphaWatchOut);
		watchOutOK.GetComponent<Renderer>().material.color = new Color(kolor,kolor,kolor,alphaWatchOut);
		watchOutStrelica.GetComponent<Renderer>().material.color = new Color(kolor,kolor,kolor,alphaWatchOut);


		
		trenutnaPozicijaXWatchOutStrelica = 889f;
		trenutnaPozicijaYWatchOutStrelica = WATCH_OUT_STRELICA_KOORDINATA_Y + 20f*Mathf.Sin(10f*timeOfAnimationStrelica);
		watchOutStrelica.transform.localPosition = new Vector3(trenutnaPozicijaXWatchOutStrelica, trenutnaPozicijaYWatchOutStrelica, 1f);




		float colorR = zavrsniColorNaslov.r*kolor;
		float colorG = zavrsniColorNaslov.g*kolor;
		float colorB = zavrsniColorNaslov.b*kolor;
		float colorAlpha = zavrsniColorNaslov.a*alphaWatchOut;
		textUMeniju[0].color = new Color(colorR,colorG,colorB,colorAlpha);
		
		for( int i=1; i<10; i++){
			colorR = zavrsniKolorText.r*kolor;
			colorG = zavrsniKolorText.g*kolor;
			colorB = zavrsniKolorText.b*kolor;
			colorAlpha = zavrsniKolorText.a*alphaWatchOut;
			textUMeniju[i].color = new Color (colorR,colorG,colorB,colorAlpha);
		}
		
		
		
		return animationFinished;
	}

	/// <summary>
	/// Shows the panel and writes ten strings into textUMeniju, so both arrays need at least ten
	/// entries; row 0 gets the title font size.
	/// </summary>
	public void AktivirajWatchOut ( string[] stringoviZaWatchOut, int fontSizeNaslov, int fontSizeText){
		watchOutPozadina.SetActive(true);
		watchOutOK.SetActive(true);
		watchOutStrelica.SetActive(true);
		slikaZaMenijeULevelu.SetActive(true);


		for( int i=0; i<10; i++){
			textUMeniju[i].text = stringoviZaWatchOut[i];
			
			if( i == 0){
				textUMeniju[i].fontSize = fontSizeNaslov;
			}else{
				textUMeniju[i].fontSize = fontSizeText;
			}
		}


		// Rows 0 to 3 are stacked at x 657; rows 4 to 9 are parked at the origin.
		textUMeniju[0].transform.localPosition = new Vector3(657f, WATCH_OUT_NASLOV_KOORDINATA_Y, 1f);
		textUMeniju[1].transform.localPosition = new Vector3(657f, 140f, 1f);
		textUMeniju[2].transform.localPosition = new Vector3(657f, 60f, 1f);
		textUMeniju[3].transform.localPosition = new Vector3(657f, 0f, 1f);
		textUMeniju[4].transform.localPosition = new Vector3(0, 0, 1f);
		textUMeniju[5].transform.localPosition = new Vector3(0, 0, 1f);
		textUMeniju[6].transform.localPosition = new Vector3(0, 0, 1f);
		textUMeniju[7].transform.localPosition = new Vector3(0, 0, 1f);
		textUMeniju[8].transform.localPosition = new Vector3(0, 0, 1f);
		textUMeniju[9].transform.localPosition = new Vector3(0, 0, 1f);
	}

	public void DeaktivirajWatchOut(){
		watchOutPozadina.SetActive(false);
		watchOutOK.SetActive(false);
		watchOutStrelica.SetActive(false);
		slikaZaMenijeULevelu.SetActive(false);
	}

	public void ZatamniWatchOut(){
		// Sets every panel part and text row to the fully transparent black state that a fade-in
		// starts from.
		watchOutPozadina.GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f, 0f);
		watchOutOK.GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f, 0f);
		watchOutStrelica.GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f, 0f);
		
		for( int i=0; i<10; i++){
			textUMeniju[i].color = new Color (0f, 0f, 0f, 0f);
		}
	}

	public void AnimirajStrelicuWatchOut( ){
		// Keeps the arrow bobbing between fades without touching colors.
		timeOfAnimationStrelica = timeOfAnimationStrelica + Time.deltaTime;
		trenutnaPozicijaXWatchOutStrelica = 889f;
		trenutnaPozicijaYWatchOutStrelica = WATCH_OUT_STRELICA_KOORDINATA_Y + 20f*Mathf.Sin(10f*timeOfAnimationStrelica);
		watchOutStrelica.transform.localPosition = new Vector3(trenutnaPozicijaXWatchOutStrelica, trenutnaPozicijaYWatchOutStrelica, 1f);
	}


	// RELAXED ili TIMED MODE METODE  ++++++++++++++++
	public bool MouseOverRelaxedMode (GameObject xxx){
		
		bool mouseOver = false;
		
		// Same hover check as the warning panel, against relaxedModeOK and mustraRelaxedModeOK.
		if( relaxedModeOK == xxx){
			relaxedModeOK.GetComponent<SpriteRenderer>().sprite = mustraRelaxedModeOK[1].GetComponent<SpriteRenderer>().sprite;
			mouseOver = true;
		}
		
		return mouseOver;
	}
	
	public void MouseNotOverRelaxedMode ( ){
		relaxedModeOK.GetComponent<SpriteRenderer>().sprite = mustraRelaxedModeOK[0].GetComponent<SpriteRenderer>().sprite;
	}
	
	public int PritisnutoDugmeRelaxedMode (GameObject xxx){
		
		int pritisnutiElement = 0;
		
		if( relaxedModeOK == xxx){
			pritisnutiElement = 1;
			
		}
		
		
		return pritisnutiElement;
	}

	public void SetTimeOfAnimationRelaxedModeToZero( ){
		// Both relaxed-mode fades share this timer, so it is zeroed before each fade.
		timeOfAnimationRelaxedMode = 0;
	}

	/// <summary>
	/// Same 0.25 s fade as the warning panel, without the arrow, and also applied to every Image
	/// under slikaZaLevelTimedRelaxedMode.
	/// </summary>
	public bool LevelFadeInRelaxedMode(Color zavrsniColorNaslov, Color zavrsniKolorText){
		
		bool animationFinished = false;
		
		timeOfAnimationRelaxedMode = timeOfAnimationRelaxedMode + Time.deltaTime;
		
		float kolor = timeOfAnimationRelaxedMode/0.25f;
		
		if( kolor > 1){
			kolor = 1;
		}
		
		float alphaRelaxedMode = kolor;

		
		if( timeOfAnimationRelaxedMode > 0.25f ){
			animationFinished = true;
		}
		
		relaxedModePozadina.GetComponent<Renderer>().material.color = new Color(kolor,kolor,kolor,alphaRelaxedMode);
		relaxedModeOK.GetComponent<Renderer>().material.color = new Color(kolor,kolor,kolor,alphaRelaxedMode);
		
		
		// The image list is fetched again on each call and kept in images. GetComponentsInChildren
		// skips inactive objects by default, so the group must be active, as AktivirajRelaxedMode
		// makes it.
		images = slikaZaLevelTimedRelaxedMode.GetComponentsInChildren<Image>();
		foreach (Image img in images) {
			img.color = new Color (kolor,kolor,kolor,alphaRelaxedMode);
		}
		
		
		
		float colorR = zavrsniColorNaslov.r*kolor;
		float colorG = zavrsniColorNaslov.g*kolor;
		float colorB = zavrsniColorNaslov.b*kolor;
		float colorAlpha = zavrsniColorNaslov.a*alphaRelaxedMode;
		textUMeniju[0].color = new Color(colorR,colorG,colorB,colorAlpha);
		
		for( int i=1; i<10; i++){
			colorR = zavrsniKolorText.r*kolor;
			colorG = zavrsniKolorText.g*kolor;
			colorB = zavrsniKolorText.b*kolor;
			colorAlpha = zavrsniKolorText.a*alphaRelaxedMode;
			textUMeniju[i].color = new Color (colorR,colorG,colorB,colorAlpha);
		}
		
		return animationFinished;
	}
	
	/// <summary>
	/// Fades the relaxed-mode panel out from 1 to 0 over 0.25 s, with the same images and text
	/// rows.
	/// </summary>
	public bool LevelFadeOutRelaxedMode(Color zavrsniColorNaslov, Color zavrsniKolorText){
		
		bool animationFinished = false;
		
		timeOfAnimationRelaxedMode = timeOfAnimationRelaxedMode + Time.deltaTime;
		
		float kolor = 1-timeOfAnimationRelaxedMode/0.25f;
		
		if( kolor < 0){
			kolor = 0;
		}
		
		float alphaRelaxedMode = kolor;
		
		
		if( timeOfAnimationRelaxedMode > 0.25f ){
			animationFinished = true;
		}
		
		relaxedModePozadina.GetComponent<Renderer>().material.color = new Color(kolor,kolor,kolor,alphaRelaxedMode);
		relaxedModeOK.GetComponent<Renderer>().material.color = new Color(kolor,kolor,kolor,alphaRelaxedMode);
		
		images = slikaZaLevelTimedRelaxedMode.GetComponentsInChildren<Image>();
		foreach (Image img in images) {
			img.color = new Color (kolor,kolor,kolor,alphaRelaxedMode);
		}
		
		float colorR = zavrsniColorNaslov.r*kolor;
		float colorG = zavrsniColorNaslov.g*kolor;
		float colorB = zavrsniColorNaslov.b*kolor;
		float colorAlpha = zavrsniColorNaslov.a*alphaRelaxedMode;
		textUMeniju[0].color = new Color(colorR,colorG,colorB,colorAlpha);
		
		for( int i=1; i<10; i++){
			colorR = zavrsniKolorText.r*kolor;
			colorG = zavrsniKolorText.g*kolor;
			colorB = zavrsniKolorText.b*kolor;
			colorAlpha = zavrsniKolorText.a*alphaRelaxedMode;
			textUMeniju[i].color = new Color (colorR,colorG,colorB,colorAlpha);
		}
		
		
		
		return animationFinished;
	}
	
	/// <summary>
	/// Works like AktivirajWatchOut and also needs at least ten strings. Rows 0 to 4 sit at x 587,
	/// row 5 at its own coordinates, and rows 6 to 9 at the origin.
	/// </summary>
	public void AktivirajRelaxedMode ( string[] stringoviRelaxedMode, int fontSizeNaslov, int fontSizeText){
		relaxedModePozadina.SetActive(true);
		relaxedModeOK.SetActive(true);
		slikaZaLevelTimedRelaxedMode.SetActive(true);
		slikaZaMenijeULevelu.SetActive(true);


		for( int i=0; i<10; i++){
			textUMeniju[i].text = stringoviRelaxedMode[i];
			
			if( i == 0){
				textUMeniju[i].fontSize = fontSizeNaslov;
			}else{
				textUMeniju[i].fontSize = fontSizeText;
			}
		}
		
		
		textUMeniju[0].transform.localPosition = new Vector3(587f, RELAXED_MODE_NASLOV_KOORDINATA_Y, 1f);
		textUMeniju[1].transform.localPosition = new Vector3(587f, 200f, 1f);
		textUMeniju[2].transform.localPosition = new Vector3(587f, 140f, 1f);
		textUMeniju[3].transform.localPosition = new Vector3(587f, 60f, 1f);
		textUMeniju[4].transform.localPosition = new Vector3(587f, 0f, 1f);
		textUMeniju[5].transform.localPosition = new Vector3(RELAXED_MODE_PETI_RED_KOORDINATA_X, RELAXED_MODE_PETI_RED_KOORDINATA_Y, 1f);
		textUMeniju[6].transform.localPosition = new Vector3(0, 0, 1f);
		textUMeniju[7].transform.localPosition = new Vector3(0, 0, 1f);
		textUMeniju[8].transform.localPosition = new Vector3(0, 0, 1f);
		textUMeniju[9].transform.localPosition = new Vector3(0, 0, 1f);
	}
	
	public void DeaktivirajRelaxedMode(){
		// Hides the relaxed-mode panel, its image group and the shared menu background.
		relaxedModePozadina.SetActive(false);
		relaxedModeOK.SetActive(false);
		slikaZaLevelTimedRelaxedMode.SetActive(false);
		slikaZaMenijeULevelu.SetActive(false);
	}
	// RELAXED ili TIMED MODE METODE  ------------------

}
