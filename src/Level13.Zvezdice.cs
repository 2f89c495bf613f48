/*
 * Each frame, this code periodically sends a burst of up to ten fading star sprites out around the
 * portal to the hidden background. It also has helpers that write scores with a thousands
 * separator and that fill per-page animal positions and names. The star routine keeps per-star
 * arrays (delay, elapsed time, position, drift, alpha, scale) that persist across calls, so it
 * must run every frame for its timers to advance. Each star position is mirrored into two
 * coordinate arrays, one normal and one enlarged, and vrednostZumiranja decides how they are
 * derived. The score helpers only change the text when the value exceeds 999, and the two fill
 * routines write into arrays that must already be allocated.
 */
using UnityEngine;

using System;

public partial class Level13 : MonoBehaviour 
{
	// FUNKCIJA KOJA POSLE 20 SEKUNDI POKRECE ANIMACIJU ZVEZDICA PORTA DO SKRIVENE POZADINE
	public void AnimirajZvezdiceSkrivenePozadinePovremenoBezObziraGdeJeMis()
	{
		// The same frame delta advances the cycle timer, the start delays and each star's elapsed
		// time, so all three move in step.
		float dt = Time.deltaTime;
		
		// The cycle timer only grows while a hidden item is present; otherwise it holds its value
		// and no new burst starts, though stars already started keep animating below.
		if(DaLiPostojiSkriveniPredmetUSkrivenojPozadini() == true)
			ppProtekloVremeOdPocetkaPrethodnogPrikazivanjaSkrivenePozadine += dt;
		
		// The comparison is strictly greater than: once the accumulated time passes the threshold,
		// a burst starts and the timer restarts from zero, so bursts recur every threshold seconds
		// of presence time.
		if(ppProtekloVremeOdPocetkaPrethodnogPrikazivanjaSkrivenePozadine > PP_VREME_NAKON_KOGA_POKAZUJEMO_SKRIVENU_POZADINU)
		{
			ppProtekloVremeOdPocetkaPrethodnogPrikazivanjaSkrivenePozadine = 0.0f;
			
			// Marks the burst as running, so the staggered-start block below also runs in this
			// same call.
			ppAnimacijaUTokuBarJedneZvezdiceSkrivenePozadine = true;
			
			ppAnimiranjeUTokuZvezdiceSkrivenePozadine[0] = true;
			ppVremeAnimiranjaZvezdiceSkrivenePozadine[0] = 0.0f;
			
			// Each star lands up to 5 units either way from the portal's current position, so it
			// appears inside a 10 by 10 square around it.
			ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[0] = aktuelnaPozicijaXPortaDoSkrivenePozadine + UnityEngine.Random.Range(-5.0f, 5.0f);
			ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[0] = aktuelnaPozicijaYPortaDoSkrivenePozadine + UnityEngine.Random.Range(-5.0f, 5.0f);

			// This is an exact float comparison against 1, and any other zoom value takes the
			// zoomed branch.
			if(vrednostZumiranja == 1.0f)
			{
				PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[0] = ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[0];
				PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[0] = ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[0];
				
				// At zoom 1 the enlarged coordinate is twice the normal one, e.g. a star at (100,
				// -40) is stored as (200, -80) for the enlarged view.
				PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[0] = 2.0f * PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[0];
				PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[0] = 2.0f * PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[0];
			}
			else
			{
				float centarXOsa = pozadinaCentarXOsa;
				float centarYOsa = pozadinaCentarYOsa;
				
				PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[0] = ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[0];
				PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[0] = ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[0];
				
				// When zoomed, the current position already is the enlarged coordinate, and the
				// normal one comes from subtracting the background center and halving; with center
				// (60, 0), a star at (160, 20) maps to (50, 10).
				PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[0] = 0.5f * (ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[0] - centarXOsa);
				PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[0] = 0.5f * (ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[0] - centarYOsa);
			}
			
			// This drift is applied every frame, scaled by 30 times the frame delta in the
			// animation loop below.
			ppPomerajXZvezdiceSkrivenePozadine[0] = UnityEngine.Random.Range(-2.0f, 2.0f);
			ppPomerajYZvezdiceSkrivenePozadine[0] = UnityEngine.Random.Range(-2.0f, 2.0f);
			
			// The first star starts invisible and fades in through the alpha curve below.
			ppAlphaZvezdiceSkrivenePozadine[0] = 0.0f;
			ppScaleZvezdiceSkrivenePozadine[0] = UnityEngine.Random.Range(MIN_SCALE_ZVEZDICE_SKRIVENE_POZADINE, MAX_SCALE_ZVEZDICE_SKRIVENE_POZADINE);
			
			ppAnimiranjeUTokuZvezdiceSkrivenePozadine[0] = true;
			
			ppZvezdiceZaPortDoSkrivenePozadine[0].SetActive(true);
			
			ppZvezdiceZaPortDoSkrivenePozadine[0].transform.localPosition = new Vector3(ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[0], ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[0], 0.0f);
			ppZvezdiceZaPortDoSkrivenePozadine[0].GetComponent<Renderer> ().material.color = new Color(1.0f, 1.0f, 1.0f, ppAlphaZvezdiceSkrivenePozadine[0]);
			// Scale is multiplied by vrednostZumiranja, so stars grow with the zoom level.
			ppZvezdiceZaPortDoSkrivenePozadine[0].transform.localScale = new Vector3(vrednostZumiranja * ppScaleZvezdiceSkrivenePozadine[0], vrednostZumiranja * ppScaleZvezdiceSkrivenePozadine[0], 1.0f);
			
			int i = 0;
			for(i = 0; i < 10; i++)
			{
				// Negative delays stagger the starts: star i waits i times 10 times
				// PP_VREME_CEKANJA_DO_NAREDNE_ZVEZDICE seconds, e.g. star 3 waits 30 of those
				// steps; the counters only advance while at least one star is animating.
				ppVremeDoPocetkaAnimiranjaZvezdiceSkrivenePozadine[i] = - i * 10 * PP_VREME_CEKANJA_DO_NAREDNE_ZVEZDICE;
			}
		}
		
		if(ppAnimacijaUTokuBarJedneZvezdiceSkrivenePozadine == true)
		{
			int i = 0;
			for(i = 0; i < 10; i++)
			{	
				// A delay turns positive once enough frame time has been added, and that starts
				// the star.
				ppVremeDoPocetkaAnimiranjaZvezdiceSkrivenePozadine[i] += dt;
				
				if(ppVremeDoPocetkaAnimiranjaZvezdiceSkrivenePozadine[i] > 0.0f)
				{
					ppAnimiranjeUTokuZvezdiceSkrivenePozadine[i] = true;
					ppVremeAnimiranjaZvezdiceSkrivenePozadine[i] = 0.0f;
					
					ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[i] = aktuelnaPozicijaXPortaDoSkrivenePozadine + UnityEngine.Random.Range(-5.0f, 5.0f);
					ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[i] = aktuelnaPozicijaYPortaDoSkrivenePozadine + UnityEngine.Random.Range(-5.0f, 5.0f);
					
					if(vrednostZumiranja == 1.0f)
					{
						PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[i] = ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[i];
						PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[i] = ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[i];
						
						PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[i] = 2.0f * PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[i];
						PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[i] = 2.0f * PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[i];
					}
					else
					{
						float centarXOsa = pozadinaCentarXOsa;
						float centarYOsa = pozadinaCentarYOsa;
						
						PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[i] = ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[i];
						PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[i] = ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[i];
						
						PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[i] = 0.5f * (ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[i] - centarXOsa);
						PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[i] = 0.5f * (ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[i] - centarYOsa);
					}
					
					ppPomerajXZvezdiceSkrivenePozadine[i] = UnityEngine.Random.Range(-2.0f, 2.0f);
					ppPomerajYZvezdiceSkrivenePozadine[i] = UnityEngine.Random.Range(-2.0f, 2.0f);
						
					// This opaque value is replaced within this same call, because the loop below
					// recomputes alpha from the star's elapsed time.
					ppAlphaZvezdiceSkrivenePozadine[i] = 1.0f;
					ppScaleZvezdiceSkrivenePozadine[i] = UnityEngine.Random.Range(MIN_SCALE_ZVEZDICE_SKRIVENE_POZADINE, MAX_SCALE_ZVEZDICE_SKRIVENE_POZADINE);
						
					ppAnimiranjeUTokuZvezdiceSkrivenePozadine[i] = true;
						
					ppZvezdiceZaPortDoSkrivenePozadine[i].SetActive(true);
						
					ppZvezdiceZaPortDoSkrivenePozadine[i].transform.localPosition = new Vector3(ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[i], ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[i], 0.0f);
					ppZvezdiceZaPortDoSkrivenePozadine[i].GetComponent<Renderer> ().material.color = new Color(1.0f, 1.0f, 1.0f, ppAlphaZvezdiceSkrivenePozadine[i]);
					ppZvezdiceZaPortDoSkrivenePozadine[i].transform.localScale = new Vector3(vrednostZumiranja * ppScaleZvezdiceSkrivenePozadine[i], vrednostZumiranja * ppScaleZvezdiceSkrivenePozadine[i], 1.0f);
					
					// Pushes the delay far below zero so the star is not started again on later
					// frames; the next burst rewrites every delay.
					ppVremeDoPocetkaAnimiranjaZvezdiceSkrivenePozadine[i] = -1000.0f;
				}					
			}
			
			for(i = 0; i < 10; i++)
			{			
				// Only started stars advance, and their elapsed time drives both the lifetime
				// check and the alpha curve.
				if(ppAnimiranjeUTokuZvezdiceSkrivenePozadine[i] == true)
				{					
					ppVremeAnimiranjaZvezdiceSkrivenePozadine[i] += dt;
					
					// After 1.5 seconds every per-star value is cleared and the sprite is hidden.
					if(ppVremeAnimiranjaZvezdiceSkrivenePozadine[i] > 1.5f) // 1.5f = KOLIKO TRAJE ANIMIRANJE I JEDNE ZVEZDICE PORTA KA SKRIVENOJ POZADINI
					{
						PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[i] = 0.0f;
						PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[i] = 0.0f;
						
						PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[i] = 0.0f;
						PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[i] = 0.0f;
						
						ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[i] = 0.0f;
						ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[i] = 0.0f;
						
						ppPomerajXZvezdiceSkrivenePozadine[i] = 0.0f;
						ppPomerajYZvezdiceSkrivenePozadine[i] = 0.0f;
							
						ppVremeAnimiranjaZvezdiceSkrivenePozadine[i] = 0.0f;
							
						ppAlphaZvezdiceSkrivenePozadine[i] = 0.0f;
						ppScaleZvezdiceSkrivenePozadine[i] = 0.0f;
						
						// A negative delay keeps the start loop above from restarting this star
						// until a new burst assigns fresh delays.
						ppVremeDoPocetkaAnimiranjaZvezdiceSkrivenePozadine[i] = -100f;
						ppAnimiranjeUTokuZvezdiceSkrivenePozadine[i] = false;
						
						// Deactivating the object hides the star until it is started again, when
						// SetActive(true) shows it.
						ppZvezdiceZaPortDoSkrivenePozadine[i].SetActive(false);
					}
					else
					{
						// Drift is scaled by 30 per second: at 60 frames per second dt2 is 0.5, so
						// a drift of 2 moves the star 1 unit per frame, about 60 units per second.
						float dt2 = Time.deltaTime * 30.0f; // OVO JE SAMO VREDNOST BRZINE `IZ NIKAQUE GLAVE` - ALI JE LEPO IZGLEDALO PRI POSTAVLJENIM PARAMETRIMA
						
						PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[i] += dt2 * ppPomerajXZvezdiceSkrivenePozadine[i];
						PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[i] += dt2 * ppPomerajYZvezdiceSkrivenePozadine[i];
						
						// The enlarged coordinates move twice as far, which keeps the 2 to 1
						// relation between the two coordinate sets.
						PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[i] += 2.0f * dt2 * ppPomerajXZvezdiceSkrivenePozadine[i];
						PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[i] += 2.0f * dt2 * ppPomerajYZvezdiceSkrivenePozadine[i];
						
						ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[i] += dt2 * ppPomerajXZvezdiceSkrivenePozadine[i];
						ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[i] += dt2 * ppPomerajYZvezdiceSkrivenePozadine[i];
						
						// Alpha rises as 5 times the elapsed time and is clamped to 1, so the star
						// is fully visible from 0.2 s; after 1 s it falls linearly to 0 at 1.5 s,
						// e.g. 0.5 at 1.25 s.
						if(ppVremeAnimiranjaZvezdiceSkrivenePozadine[i] <= 1.0f)
						{
							ppAlphaZvezdiceSkrivenePozadine[i] = 5.0f * ppVremeAnimiranjaZvezdiceSkrivenePozadine[i];
							
							if(ppAlphaZvezdiceSkrivenePozadine[i] > 1.0f)
								ppAlphaZvezdiceSkrivenePozadine[i] = 1.0f;
						}
						else
						{
							ppAlphaZvezdiceSkrivenePozadine[i] = 1.0f - (ppVremeAnimiranjaZvezdiceSkrivenePozadine[i] - 1.0f) / 0.5f;
						}
						
						ppZvezdiceZaPortDoSkrivenePozadine[i].transform.localPosition = new Vector3(ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[i], ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[i], 0.0f);
						ppZvezdiceZaPortDoSkrivenePozadine[i].GetComponent<Renderer> ().material.color = new Color(1.0f, 1.0f, 1.0f, ppAlphaZvezdiceSkrivenePozadine[i]);
						ppZvezdiceZaPortDoSkrivenePozadine[i].transform.localScale = new Vector3(vrednostZumiranja * ppScaleZvezdiceSkrivenePozadine[i], vrednostZumiranja * ppScaleZvezdiceSkrivenePozadine[i], 1.0f);
					}
				}
			}
		}
		
		// The flag is rebuilt from the per-star states, so it stays true while any star is
		// animating and becomes false once all have finished, which also stops the delay counters
		// above.
		ppAnimacijaUTokuBarJedneZvezdiceSkrivenePozadine = false;
		int j = 0;
		for(j = 0; j < 10; j++)
		{
			if(ppAnimiranjeUTokuZvezdiceSkrivenePozadine[j] == true)
			{
				ppAnimacijaUTokuBarJedneZvezdiceSkrivenePozadine = true;
				break;
			}
		}
	}
	
	// FUNKCIJA KOJA ISPISUJE POENE SA LOKALIZOVANIM SEPARATOROM AKO SU HILJADE ILI VISE
	public void LokalizujPrikazTextScore(int brojPoena)
	{
		// Values of 999 or less return without touching textScore, so the caller must set that
		// text itself.
		if(brojPoena > 999)
		{
			// The thousands part is written as one number, so only one separator is inserted; e.g.
			// 1234567 gives 1234, separator, 567.
			int brojHiljada = brojPoena / 1000;
			brojPoena %= 1000;
			
			// Digits below the thousands are written one by one, which keeps leading zeros: 12045
			// becomes 12, separator, 045.
			int brojStotina = brojPoena / 100;
			brojPoena %= 100;
			
			int brojDesetica = brojPoena / 10;
			brojPoena %= 10;
			
			int brojJedinica = brojPoena;
			
			textScore.text = Convert.ToString(brojHiljada) + stringZaLokalizacijuHiljada + Convert.ToString(brojStotina) + Convert.ToString(brojDesetica) + Convert.ToString(brojJedinica);
		}
	}
	
	// FUNKCIJA KOJA ISPISUJE POENE SA LOKALIZOVANIM SEPARATOROM AKO SU HILJADE ILI VISE U ZAVRSNOM EKRANU
	public void LokalizujPrikazTextLevelCompleted(int brojPoena)
	{
		// This uses the same splitting as LokalizujPrikazTextScore but writes into the
		// level-completed points text; values of 999 or less leave that text unchanged.
		if(brojPoena > 999)
		{
			int brojHiljada = brojPoena / 1000;
			brojPoena %= 1000;
			
			int brojStotina = brojPoena / 100;
			brojPoena %= 100;
			
			int brojDesetica = brojPoena / 10;
			brojPoena %= 10;
			
			int brojJedinica = brojPoena;
			
			textLevelCompletedPoints.text = Convert.ToString(brojHiljada) + stringZaLokalizacijuHiljada + Convert.ToString(brojStotina) + Convert.ToString(brojDesetica) + Convert.ToString(brojJedinica);
		}
	}
	
	public void InicijalizujPodatkePomocneKamere()
	{	
	}

	/// <summary>
	/// Sets the same slot layout on each of 10 pages, where slot k of page i is index k plus i
	/// times BROJ_ZIVOTINJA_PO_STRANICI. Slots 0 to 8 form a 3 by 3 grid at x -700, -450 and -200,
	/// and slots 9 to 17 a second grid at x 190, 440 and 690. Both grids have rows at y 340, 40 and
	/// -260, filled left to right and then top to bottom.
	/// </summary>
	public void UzmiPozicijeZivotinja()
	{		
		int i = 0;
		// The position arrays need room for index 17 plus 9 times BROJ_ZIVOTINJA_PO_STRANICI, or
		// this loop throws.
		for(i = 0; i < 10; i++)
		{
			pozicijaZivotinjeX[1 + i * BROJ_ZIVOTINJA_PO_STRANICI] = -450;
			pozicijaZivotinjeY[1 + i * BROJ_ZIVOTINJA_PO_STRANICI] = 340;
			
			pozicijaZivotinjeX[2 + i * BROJ_ZIVOTINJA_PO_STRANICI] = -200;
			pozicijaZivotinjeY[2 + i * BROJ_ZIVOTINJA_PO_STRANICI] = 340;
			
			pozicijaZivotinjeX[4 + i * BROJ_ZIVOTINJA_PO_STRANICI] = -450;
			pozicijaZivotinjeY[4 + i * BROJ_ZIVOTINJA_PO_STRANICI] = 40;
			
			pozicijaZivotinjeX[5 + i * BROJ_ZIVOTINJA_PO_STRANICI] = -200;
			pozicijaZivotinjeY[5 + i * BROJ_ZIVOTINJA_PO_STRANICI] = 40;
			
			pozicijaZivotinjeX[7 + i * BROJ_ZIVOTINJA_PO_STRANICI] = -450;
			pozicijaZivotinjeY[7 + i * BROJ_ZIVOTINJA_PO_STRANICI] = -260;
			
			pozicijaZivotinjeX[8 + i * BROJ_ZIVOTINJA_PO_STRANICI] = -200;
			pozicijaZivotinjeY[8 + i * BROJ_ZIVOTINJA_PO_STRANICI] = -260;
			
			pozicijaZivotinjeX[10 + i * BROJ_ZIVOTINJA_PO_STRANICI] = 440;
			pozicijaZivotinjeY[10 + i * BROJ_ZIVOTINJA_PO_STRANICI] = 340;
			
			pozicijaZivotinjeX[11 + i * BROJ_ZIVOTINJA_PO_STRANICI] = 690;
			pozicijaZivotinjeY[11 + i * BROJ_ZIVOTINJA_PO_STRANICI] = 340;
			
			pozicijaZivotinjeX[12 + i * BROJ_ZIVOTINJA_PO_STRANICI] = 190;
			pozicijaZivotinjeY[12 + i * BROJ_ZIVOTINJA_PO_STRANICI] = 40;
			
			pozicijaZivotinjeX[13 + i * BROJ_ZIVOTINJA_PO_STRANICI] = 440;
			pozicijaZivotinjeY[13 + i * BROJ_ZIVOTINJA_PO_STRANICI] = 40;
			
			pozicijaZivotinjeX[14 + i * BROJ_ZIVOTINJA_PO_STRANICI] = 690;
			pozicijaZivotinjeY[14 + i * BROJ_ZIVOTINJA_PO_STRANICI] = 40;
			
			pozicijaZivotinjeX[16 + i * BROJ_ZIVOTINJA_PO_STRANICI] = 440;
			pozicijaZivotinjeY[16 + i * BROJ_ZIVOTINJA_PO_STRANICI] = -260;
			
			pozicijaZivotinjeX[17 + i * BROJ_ZIVOTINJA_PO_STRANICI] = 690;
			pozicijaZivotinjeY[17 + i * BROJ_ZIVOTINJA_PO_STRANICI] = -260;
			
			// Slots 0, 3, 6, 9 and 15 are set after the others, and the order does not matter
			// because each slot is written exactly once per page.
			pozicijaZivotinjeX[0 + i * BROJ_ZIVOTINJA_PO_STRANICI] = -700;
			pozicijaZivotinjeY[0 + i * BROJ_ZIVOTINJA_PO_STRANICI] = 340;
			
			pozicijaZivotinjeX[3 + i * BROJ_ZIVOTINJA_PO_STRANICI] = -700;
			pozicijaZivotinjeY[3 + i * BROJ_ZIVOTINJA_PO_STRANICI] = 40;
			
			pozicijaZivotinjeX[6 + i * BROJ_ZIVOTINJA_PO_STRANICI] = -700;
			pozicijaZivotinjeY[6 + i * BROJ_ZIVOTINJA_PO_STRANICI] = -260;
			
			pozicijaZivotinjeX[9 + i * BROJ_ZIVOTINJA_PO_STRANICI] = 190;
			pozicijaZivotinjeY[9 + i * BROJ_ZIVOTINJA_PO_STRANICI] = 340;
			
			pozicijaZivotinjeX[15 + i * BROJ_ZIVOTINJA_PO_STRANICI] = 190;
			pozicijaZivotinjeY[15 + i * BROJ_ZIVOTINJA_PO_STRANICI] = -260;
		}
	}
	
	// IMENA ZIVOTINJA REDOM PO STRANICAMA
	public void UzmiImenaZivotinja()
	{
		// Holds 180 names, listed in groups of 18 per page across 10 pages; repeated names such as
		// Tropical Fish are separate entries.
		string[] imena = new string[]
		{
			"Tropical Fish", "Red-whisked Bulbul", "Indian Sea Star", "Tropical Fish", "Cockle Seashell", "White-throated Kingfisher",
			"Coahuilan Box Turtle", "Old World Swallowtail", "Killer Whale", "Red-headed Trogon", "Tropical Fish", "Brown-spotted Sea Star",
			"Silver-breasted Broadbill", "Tropical Fish", "Tropical Fish", "Chestnut-bellied Rockthrush", "Scallop Seashell", "Tropical Fish",
			
			"Tropical Fish", "Bluethroat", "Horned Sea Star", "Tropical Fish", "Atlantic Puffin", "Green-banned Urania",
			"Crested Lark", "Tropical Fish", "Mammoth African Land Snail", "Storm Petrel", "Tropical Fish", "Thorny Sea Star",
			"Tropical Fish", "Painted Turtle", "Cockle Seashell", "Tropical Fish", "Banded Kingfisher", "Conch Seashell",
			
			"Tropical Fish", "Brahminy Starling", "Starry Night Cracker", "Tropical Fish", "Texas Map Turtle", "Common Kingfisher",
			"Tropical Fish", "Friant's Sea Star", "Great Tit", "Tropical Fish", "Conch Seashell", "Tropical Fish",
			"Cushion Sea Star", "Balearica Crane", "Tropical Fish", "White Wagtail", "Eastern Box Turtle", "Barn Owl",
			
			"Black-headed Bulbul", "Tropical Fish", "Mississippi Map Turtle", "Cockle Seashell", "Blue-and-white Flycatcher", "Tropical Fish",
			"Blue Jay", "Turquoise Emperor", "Tropical Fish", "Tropical Fish", "Striped Dolphin", "Comet Sea Star",
			"Ruddy Kingfisher", "Tropical Fish", "Bohemian Waxwing", "Wood Turtle", "Tropical Fish", "Tropical Fish",
			
			"Tropical Fish", "Common Snapping Turtle", "Goldfinch", "Tropical Fish", "Conch Seashell", "Tropical Fish",
			"Red Knob Sea Star", "Snowy-browed Flycatcher", "Manx Shearwater", "Tropical Fish", "Siskin", "Spiny Sea Star",
			"Painted Bunting", "Striped Mud Turtle", "Tropical Fish", "Cormorant", "Cockle Seashell", "Tropical Fish",
			
			"Eurasian Hoopoe", "Pink Belly Sideneck Turtle", "Corn Bunting", "Granular Sea Star", "Tropical Fish", "Doris Longwing",
			"Tropical Fish", "Tropical Fish", "Little Bittern (female)", "Coal Tit", "Tropical Fish", "West African Sideneck Turtle",
			"Scallop Seashell", "Tropical Fish", "Dalmatinian Pelican", "Tropical Fish", "Toucan", "Conch Seashell",
			
			"French Partridge", "Scallop Seashell", "Red Ear Slider Turtle", "Cushion Sea Star", "Tropical Fish", "Orange-bellied Flowerpecker",
			"Tropical Fish", "Tropical Fish", "Blue Whale", "Tropical Fish", "Bright Crimson Northern Cardinal", "Mourning Cloak",
			"Roman Snail", "Tropical Fish", "Black-spotted Sea Star", "Cockle Seashell", "Java Sparrow", "Tropical Fish",
			
			"Tropical Fish", "Avocet", "Tropical Fish", "Reeves Turtle", "Tropical Fish", "Golden Oriole",
			"Beluga Whale", "Common Caribean Starfish", "European Starling", "Tropical Fish", "Pearl-bordered Fritillary", "Greater Racket-tailed Drongo",
			"Scallop Seashell", "Tropical Fish", "Eurasian Blackbird", "Tropical Fish", "Common Chaffinch (male)", "Tropical Fish",
			
			"White Stork", "Tropical Fish", "Conch Seashell", "Tropical Fish", "Yellow Weaver", "Tropical Fish",
			"European Crested Tit", "Cushion Sea Star", "Whale Shark", "Scallop Seashell", "Menelaus Blue Morpho", "Tropical Fish",
			"Carolina Diamondback Terrapin Turtle", "Tropical Fish", "Tropical Fish", "Ruby-throated Hummingbird", "Tropical Fish", "Black-naped Monarch",
			
			"Southern Festoon", "Tropical Fish", "Yellow Hammer", "Ultramarine Flycatcher", "Bat Sea Star", "Cockle Seashell",
			"Black Breasted Leaf Turtle", "Linnet", "Tropical Fish", "Garden Snail", "Tropical Fish", "Black and red Broadbill",
			"Mute Swan", "Copper Butterfly", "Blackcap", "Nilgiri Trush", "Conch Seashell", "Ornate Wood Turtle"
		};
		
		int i = 0;
		// Names go to consecutive indices 0 to 179 with no per-page stride, and imenaZivotinja
		// must hold at least that many entries or the copy throws IndexOutOfRangeException.
		for(i = 0; i < imena.Length; i++)
		{
			imenaZivotinja[i] = imena[i];
		}
	}
}
