/*
 * Runs a recurring burst of up to ten drifting, fading star sprites around the port position. It
 * also formats scores above 999 with a thousands separator string and fills hard-coded per-page
 * tables of animal positions and names. The star method is meant to be called once per frame. It
 * accumulates Time.deltaTime while DaLiPostojiSkriveniPredmetUSkrivenojPozadini returns true, and
 * after more than 20 such seconds it restarts star 0 and staggers start delays for stars 1 to 9.
 * All star state lives in parallel arrays indexed 0 to 9 and shared with the rest of Level01, and
 * ppAnimacijaUTokuBarJedneZvezdiceSkrivenePozadine gates the per-frame update.
 */
using UnityEngine;

public partial class Level01 : MonoBehaviour { 

	public void AnimirajZvezdiceSkrivenePozadinePovremenoBezObziraGdeJeMis ()
	{
		// One frame's elapsed time is reused for the trigger timer, the start delays and the
		// lifetime counters, so all three advance by the same step in a given call.
		float protekloVreme = Time.deltaTime;

		// The trigger timer only advances while a hidden object exists. Otherwise it keeps its
		// value, so the wait resumes where it stopped instead of starting over.
		if (DaLiPostojiSkriveniPredmetUSkrivenojPozadini ()) {
			ppProtekloVremeOdPocetkaPrethodnogPrikazivanjaSkrivenePozadine += protekloVreme;
		}

		
		// More than 20 accumulated seconds starts a burst. The timer is zeroed first, so the next
		// burst needs another full 20 seconds of hidden-object time.
		if (ppProtekloVremeOdPocetkaPrethodnogPrikazivanjaSkrivenePozadine > 20) {

			ppProtekloVremeOdPocetkaPrethodnogPrikazivanjaSkrivenePozadine = 0;

			ppAnimacijaUTokuBarJedneZvezdiceSkrivenePozadine = true;
			ppAnimiranjeUTokuZvezdiceSkrivenePozadine [0] = true;
			
			ppVremeAnimiranjaZvezdiceSkrivenePozadine [0] = 0;
			// Each star starts within 5 units of the port on each axis. For example, a port x of
			// 100 gives a start x between 95 and 105.
			ppTrenutnaPozicijaXZvezdiceSkrivenePozadine [0] = aktuelnaPozicijaXPortaDoSkrivenePozadine + Random.Range (-5f, 5f);
			ppTrenutnaPozicijaYZvezdiceSkrivenePozadine [0] = aktuelnaPozicijaYPortaDoSkrivenePozadine + Random.Range (-5f, 5f);
			
			// With vrednostZumiranja equal to 1, the plain coordinates equal the position and the
			// UVECAN ones are doubled: x 300 gives 300 and 600. At any other zoom, the UVECAN
			// coordinates take the position and the plain ones are half its offset from the
			// background centre: x 300 with centre 100 gives 300 and 100.
			if (vrednostZumiranja == 1) {
				
				PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X [0] = ppTrenutnaPozicijaXZvezdiceSkrivenePozadine [0];
				PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y [0] = ppTrenutnaPozicijaYZvezdiceSkrivenePozadine [0];
				PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[0] = 2 * PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X [0];
				PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[0] = 2 * PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y [0];
				
			} else {
				float centarXOsa = pozadinaCentarXOsa;
				float centarYOsa = pozadinaCentarYOsa;
				
				PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X [0] = ppTrenutnaPozicijaXZvezdiceSkrivenePozadine [0];
				PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y [0] = ppTrenutnaPozicijaYZvezdiceSkrivenePozadine [0];
				PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X [0] = 0.5f * (ppTrenutnaPozicijaXZvezdiceSkrivenePozadine [0] - centarXOsa);
				PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y [0] = 0.5f * (ppTrenutnaPozicijaYZvezdiceSkrivenePozadine [0] - centarYOsa);
				
			}

			// Drift per axis is a random factor in [-2, 2], multiplied each frame by the
			// time-based step in the lifetime loop.
			ppPomerajXZvezdiceSkrivenePozadine [0] = Random.Range (-2f, 2f);
			ppPomerajYZvezdiceSkrivenePozadine [0] = Random.Range (-2f, 2f);
			
			// Star 0 is prepared here with alpha 0. Its start delay is then set to 0, so the start
			// branch of the next loop sees 0 + deltaTime > 0 in this same call and prepares it
			// again with new random values and alpha 1.
			ppAlphaZvezdiceSkrivenePozadine [0] = 0;
			ppScaleZvezdiceSkrivenePozadine [0] = Random.Range (MIN_SCALE_ZVEZDICE_SKRIVENE_POZADINE, MAX_SCALE_ZVEZDICE_SKRIVENE_POZADINE);
			
			ppAnimiranjeUTokuZvezdiceSkrivenePozadine [0] = true;
			ppZvezdiceZaPortDoSkrivenePozadine [0].SetActive (true);
			ppZvezdiceZaPortDoSkrivenePozadine [0].transform.localPosition = new Vector3 (ppTrenutnaPozicijaXZvezdiceSkrivenePozadine [0], ppTrenutnaPozicijaYZvezdiceSkrivenePozadine [0], 0);
			ppZvezdiceZaPortDoSkrivenePozadine [0].GetComponent<Renderer> ().material.color = new Color (1, 1, 1, ppAlphaZvezdiceSkrivenePozadine [0]);
			// Sprite size follows the zoom: a random scale of 0.6 at vrednostZumiranja 2 gives a
			// local scale of 1.2.
			ppZvezdiceZaPortDoSkrivenePozadine [0].transform.localScale = new Vector3 (vrednostZumiranja * ppScaleZvezdiceSkrivenePozadine [0], vrednostZumiranja * ppScaleZvezdiceSkrivenePozadine [0], 1);
			// Star i waits i * 10 * PP_VREME_CEKANJA_DO_NAREDNE_ZVEZDICE seconds before starting.
			// With a wait constant of 0.05, star 3 would start 1.5 s after the trigger.
			for(int i = 0; i < 10; i++)
			{
				ppVremeDoPocetkaAnimiranjaZvezdiceSkrivenePozadine[i] = -i * 10 * PP_VREME_CEKANJA_DO_NAREDNE_ZVEZDICE ;
			}	
		}
		
		// Start delays only advance inside this block. If every running star finishes while others
		// are still waiting, the final loop clears the flag, and the waiting stars stay idle until
		// the next trigger rewrites all delays.
		if (ppAnimacijaUTokuBarJedneZvezdiceSkrivenePozadine) {
			
			for (int i = 0; i < 10; i++) {
				ppVremeDoPocetkaAnimiranjaZvezdiceSkrivenePozadine [i] += protekloVreme;
				
				// A star whose delay has just passed zero gets a fresh random position, drift and
				// scale and is shown at full alpha right away, not faded in from zero.
				if (ppVremeDoPocetkaAnimiranjaZvezdiceSkrivenePozadine [i] > 0) {
					ppAnimiranjeUTokuZvezdiceSkrivenePozadine [i] = true;
					
					ppVremeAnimiranjaZvezdiceSkrivenePozadine [i] = 0;
					ppTrenutnaPozicijaXZvezdiceSkrivenePozadine [i] = aktuelnaPozicijaXPortaDoSkrivenePozadine + Random.Range (-5f, 5f);
					ppTrenutnaPozicijaYZvezdiceSkrivenePozadine [i] = aktuelnaPozicijaYPortaDoSkrivenePozadine + Random.Range (-5f, 5f);


					if (vrednostZumiranja == 1) {
						
						PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X [i] = ppTrenutnaPozicijaXZvezdiceSkrivenePozadine [i];
						PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y [i] = ppTrenutnaPozicijaYZvezdiceSkrivenePozadine [i];
						PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X [i] = 2 * PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X [i];
						PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y [i] = 2 * PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y [i];
						
					} else {
						float centarXOsa = pozadinaCentarXOsa;
						float centarYOsa = pozadinaCentarYOsa;
						
						PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X [i] = ppTrenutnaPozicijaXZvezdiceSkrivenePozadine [i];
						PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y [i] = ppTrenutnaPozicijaYZvezdiceSkrivenePozadine [i];
						PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X [i] = 0.5f * (ppTrenutnaPozicijaXZvezdiceSkrivenePozadine [i] - centarXOsa);
						PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y [i] = 0.5f * (ppTrenutnaPozicijaYZvezdiceSkrivenePozadine [i] - centarYOsa);
						
					}

					
					ppPomerajXZvezdiceSkrivenePozadine [i] = Random.Range (-2f, 2f);
					ppPomerajYZvezdiceSkrivenePozadine [i] = Random.Range (-2f, 2f);
					
					ppAlphaZvezdiceSkrivenePozadine [i] = 1;
					ppScaleZvezdiceSkrivenePozadine [i] = Random.Range (MIN_SCALE_ZVEZDICE_SKRIVENE_POZADINE, MAX_SCALE_ZVEZDICE_SKRIVENE_POZADINE);
					
					ppAnimiranjeUTokuZvezdiceSkrivenePozadine [i] = true;
					ppZvezdiceZaPortDoSkrivenePozadine [i].SetActive (true);
					ppZvezdiceZaPortDoSkrivenePozadine [i].transform.localPosition = new Vector3 (ppTrenutnaPozicijaXZvezdiceSkrivenePozadine [i], ppTrenutnaPozicijaYZvezdiceSkrivenePozadine [i], 0);
					ppZvezdiceZaPortDoSkrivenePozadine [i].GetComponent<Renderer> ().material.color = new Color (1, 1, 1, ppAlphaZvezdiceSkrivenePozadine [i]);
					ppZvezdiceZaPortDoSkrivenePozadine [i].transform.localScale = new Vector3 (vrednostZumiranja * ppScaleZvezdiceSkrivenePozadine [i], vrednostZumiranja * ppScaleZvezdiceSkrivenePozadine [i], 1);
					// A large negative delay keeps a started star out of this branch on the
					// following frames, however long it runs.
					ppVremeDoPocetkaAnimiranjaZvezdiceSkrivenePozadine[i] = -1000;
					
				}
				
			}
			
			// Advances every running star's lifetime and moves or retires it. A star started above
			// in this same call also gets its first step here.
			for (int i = 0; i < 10; i++) {
				
				if (ppAnimiranjeUTokuZvezdiceSkrivenePozadine [i]) {
					
					ppVremeAnimiranjaZvezdiceSkrivenePozadine [i] += protekloVreme;
					
					// A star lives 1.5 seconds. After that, all its values are zeroed, it is
					// marked idle and its object is hidden, so the next start branch begins from a
					// clean slot.
					if (ppVremeAnimiranjaZvezdiceSkrivenePozadine [i] > 1.5f) {

						PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X [i] = 0;
						PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y [i] = 0;
						PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X [i] = 0;
						PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y [i] = 0;

						ppTrenutnaPozicijaXZvezdiceSkrivenePozadine [i] = 0;
						ppTrenutnaPozicijaYZvezdiceSkrivenePozadine [i] = 0;
						ppPomerajXZvezdiceSkrivenePozadine [i] = 0;
						ppPomerajYZvezdiceSkrivenePozadine [i] = 0;
						ppVremeAnimiranjaZvezdiceSkrivenePozadine [i] = 0;
						ppAlphaZvezdiceSkrivenePozadine [i] = 0;
						ppScaleZvezdiceSkrivenePozadine [i] = 0;
						
						// A finished star gets a negative delay so it does not restart on the next
						// frame. The next trigger overwrites this delay with its staggered value.
						ppVremeDoPocetkaAnimiranjaZvezdiceSkrivenePozadine[i] = -100;
								
						
						ppAnimiranjeUTokuZvezdiceSkrivenePozadine [i] = false;
						
						ppZvezdiceZaPortDoSkrivenePozadine [i].SetActive (false);
						
						
					} else {
						
						// The step is 30 units per second per unit of drift. At 60 fps it is 0.5
						// per frame, so a drift of 2 moves the star 1 unit per frame.
						float tecnoPomeraj = Time.deltaTime * 30;
						PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X [i] += tecnoPomeraj * ppPomerajXZvezdiceSkrivenePozadine [i];

						PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y [i] += tecnoPomeraj * ppPomerajYZvezdiceSkrivenePozadine [i];
						// The UVECAN coordinates move twice as far as the plain ones, which keeps
						// the 2:1 relation set when vrednostZumiranja was 1.
						PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X [i] += 2 * tecnoPomeraj * ppPomerajXZvezdiceSkrivenePozadine [i];
						PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y [i] += 2 * tecnoPomeraj * ppPomerajYZvezdiceSkrivenePozadine [i];
						ppTrenutnaPozicijaXZvezdiceSkrivenePozadine [i] += tecnoPomeraj * ppPomerajXZvezdiceSkrivenePozadine [i];

						ppTrenutnaPozicijaYZvezdiceSkrivenePozadine [i] += tecnoPomeraj * ppPomerajYZvezdiceSkrivenePozadine [i];
						// Fade-in reaches full alpha at 0.2 s (5 × 0.2 = 1) and is clamped there
						// until 1 s.
						if (ppVremeAnimiranjaZvezdiceSkrivenePozadine [i] <= 1) {
							ppAlphaZvezdiceSkrivenePozadine [i] = 5 * ppVremeAnimiranjaZvezdiceSkrivenePozadine [i];
							if (ppAlphaZvezdiceSkrivenePozadine [i] > 1f) {
								ppAlphaZvezdiceSkrivenePozadine [i] = 1;
								
							}
							
						} else {
							
							// Fade-out runs linearly from 1 at 1 s to 0 at 1.5 s. For example, at
							// 1.25 s alpha is 1 − 0.25 / 0.5 = 0.5.
							ppAlphaZvezdiceSkrivenePozadine [i] = 1 - (ppVremeAnimiranjaZvezdiceSkrivenePozadine [i] - 1f) / 0.5f;
							
						}
						
						ppZvezdiceZaPortDoSkrivenePozadine [i].transform.localPosition = new Vector3 (ppTrenutnaPozicijaXZvezdiceSkrivenePozadine [i], ppTrenutnaPozicijaYZvezdiceSkrivenePozadine [i], 0);

						ppZvezdiceZaPortDoSkrivenePozadine [i].GetComponent<Renderer> ().material.color = new Color (1, 1, 1, ppAlphaZvezdiceSkrivenePozadine [i]);
						ppZvezdiceZaPortDoSkrivenePozadine [i].transform.localScale = new Vector3 (vrednostZumiranja * ppScaleZvezdiceSkrivenePozadine [i], vrednostZumiranja * ppScaleZvezdiceSkrivenePozadine [i], 1);
						
					}	
					
				}
				
			}
			
			
		}
		
		// The flag is recomputed from scratch each call, so it is true only if at least one star
		// is still animating after this frame.
		ppAnimacijaUTokuBarJedneZvezdiceSkrivenePozadine = false;

		for (int i = 0; i < 10; i++) {
			if (ppAnimiranjeUTokuZvezdiceSkrivenePozadine [i]) {
				ppAnimacijaUTokuBarJedneZvezdiceSkrivenePozadine = true;

			}	
		}
	}
	
	
	/// <summary>
	/// Rewrites textScore only for values above 999, and leaves the text untouched for 999 or less,
	/// including negatives. The last three digits are printed separately, so zeros are kept: 1005
	/// becomes "1", then stringZaLokalizacijuHiljada, then "005".
	/// </summary>
	public void LokalizujPrikazTextScore (int brojPoena)
	{
		
		if (brojPoena > 999) {
			
			// Integer division keeps every leading digit here. For example, 12345 gives 12 before
			// the separator and 345 after it.
			int cifraHiljada = brojPoena / 1000;
			brojPoena = brojPoena % 1000;
			
			int cifraStotina = brojPoena / 100;
			brojPoena = brojPoena % 100;
			
			int cifraDesetica = brojPoena / 10;
			brojPoena = brojPoena % 10;
			
			int cifraJedinica = brojPoena;
			textScore.text = System.Convert.ToString(cifraHiljada) + stringZaLokalizacijuHiljada +
				System.Convert.ToString(cifraStotina) + System.Convert.ToString(cifraDesetica) + System.Convert.ToString(cifraJedinica);
				
		}
		
		
	}
	
	/// <summary>
	/// Same digit split and separator as LokalizujPrikazTextScore, but it writes to
	/// textLevelCompletedPoints. It also leaves that text untouched for values of 999 or less.
	/// </summary>
	public void LokalizujPrikazTextLevelCompleted (int brojPoena)
	{
		
		if (brojPoena > 999) {
			
			int cifraHiljada = brojPoena / 1000;
			brojPoena = brojPoena % 1000;
			
			int cifraStotina = brojPoena / 100;
			brojPoena = brojPoena % 100;
			
			int cifraDesetica = brojPoena / 10;
			brojPoena = brojPoena % 10;
			
			int cifraJedinica = brojPoena;
			textLevelCompletedPoints.text = System.Convert.ToString(cifraHiljada) + stringZaLokalizacijuHiljada +
				System.Convert.ToString(cifraStotina) + System.Convert.ToString(cifraDesetica) + System.Convert.ToString(cifraJedinica);
				
		}
		
		
	}
	
	public void InicijalizujPodatkePomocneKamere() {
	
		
	}
	
	
	/// <summary>
	/// Writes the same 18-slot layout for each of 10 pages, each page starting at index i *
	/// BROJ_ZIVOTINJA_PO_STRANICI. The array must reach index 9 * BROJ_ZIVOTINJA_PO_STRANICI + 17.
	/// </summary>
	public void UzmiPozicijeZivotinja (){
		
		
		
		
		for (int i = 0; i < 10; i++)
		{
			// Slots 0 to 8 form a 3 × 3 grid on the left: columns at x −700, −450 and −200 (250
			// apart), and rows at y 340, 40 and −260 (300 apart). Each row is filled left to
			// right.
			pozicijaZivotinjeX[i*BROJ_ZIVOTINJA_PO_STRANICI + 0] = -700;
			pozicijaZivotinjeY[i*BROJ_ZIVOTINJA_PO_STRANICI + 0] = 340;

			pozicijaZivotinjeX[i*BROJ_ZIVOTINJA_PO_STRANICI + 1] = -450;
			pozicijaZivotinjeY[i*BROJ_ZIVOTINJA_PO_STRANICI + 1] = 340;

			pozicijaZivotinjeX[i*BROJ_ZIVOTINJA_PO_STRANICI + 2] = -200;
			pozicijaZivotinjeY[i*BROJ_ZIVOTINJA_PO_STRANICI + 2] = 340;

			pozicijaZivotinjeX[i*BROJ_ZIVOTINJA_PO_STRANICI + 3] = -700;
			pozicijaZivotinjeY[i*BROJ_ZIVOTINJA_PO_STRANICI + 3] = 40; 

			pozicijaZivotinjeX[i*BROJ_ZIVOTINJA_PO_STRANICI + 4] = -450; 
			pozicijaZivotinjeY[i*BROJ_ZIVOTINJA_PO_STRANICI + 4] = 40;

			pozicijaZivotinjeX[i*BROJ_ZIVOTINJA_PO_STRANICI + 5] = -200;
			pozicijaZivotinjeY[i*BROJ_ZIVOTINJA_PO_STRANICI + 5] = 40;

			pozicijaZivotinjeX[i*BROJ_ZIVOTINJA_PO_STRANICI + 6] = -700;
			pozicijaZivotinjeY[i*BROJ_ZIVOTINJA_PO_STRANICI + 6] = -260; 
			
			pozicijaZivotinjeX[i*BROJ_ZIVOTINJA_PO_STRANICI + 7] = -450; 
			pozicijaZivotinjeY[i*BROJ_ZIVOTINJA_PO_STRANICI + 7] = -260;

			pozicijaZivotinjeX[i*BROJ_ZIVOTINJA_PO_STRANICI + 8] = -200;
			pozicijaZivotinjeY[i*BROJ_ZIVOTINJA_PO_STRANICI + 8] = -260;
			
			
			
			
			// Slots 9 to 17 repeat the same row and column spacing on the right, with columns at x
			// 190, 440 and 690.
			pozicijaZivotinjeX[i*BROJ_ZIVOTINJA_PO_STRANICI + 9] =  190;
			pozicijaZivotinjeY[i*BROJ_ZIVOTINJA_PO_STRANICI + 9] = 340;

			pozicijaZivotinjeX[i*BROJ_ZIVOTINJA_PO_STRANICI + 10] =  440;
			pozicijaZivotinjeY[i*BROJ_ZIVOTINJA_PO_STRANICI + 10] = 340;

			pozicijaZivotinjeX[i*BROJ_ZIVOTINJA_PO_STRANICI + 11] = 690;
			pozicijaZivotinjeY[i*BROJ_ZIVOTINJA_PO_STRANICI + 11] = 340;

			pozicijaZivotinjeX[i*BROJ_ZIVOTINJA_PO_STRANICI + 12] = 190; 
			pozicijaZivotinjeY[i*BROJ_ZIVOTINJA_PO_STRANICI + 12] = 40;

			pozicijaZivotinjeX[i*BROJ_ZIVOTINJA_PO_STRANICI + 13] = 440;
			pozicijaZivotinjeY[i*BROJ_ZIVOTINJA_PO_STRANICI + 13] = 40;
			
			pozicijaZivotinjeX[i*BROJ_ZIVOTINJA_PO_STRANICI + 14] = 690; 
			pozicijaZivotinjeY[i*BROJ_ZIVOTINJA_PO_STRANICI + 14] = 40;

			pozicijaZivotinjeX[i*BROJ_ZIVOTINJA_PO_STRANICI + 15] = 190; 
			pozicijaZivotinjeY[i*BROJ_ZIVOTINJA_PO_STRANICI + 15] = -260; 
			
			pozicijaZivotinjeX[i*BROJ_ZIVOTINJA_PO_STRANICI + 16] = 440; 
			pozicijaZivotinjeY[i*BROJ_ZIVOTINJA_PO_STRANICI + 16] = -260; 

			pozicijaZivotinjeX[i*BROJ_ZIVOTINJA_PO_STRANICI + 17] = 690;
			pozicijaZivotinjeY[i*BROJ_ZIVOTINJA_PO_STRANICI + 17] = -260;
		
		}
		
	}
	
	
	/// <summary>
	/// Fills names at fixed indices 0 to 179, so the array must hold at least 180 entries. Names
	/// repeat freely, so a name identifies a slot only together with its index.
	/// </summary>
	public void UzmiImenaZivotinja() {
		
		// Entries are written in groups of three. The same name, such as "Tropical Fish", appears
		// at many indices.
		imenaZivotinja[0] ="Tropical Fish";
		imenaZivotinja[1] ="Red-whisked Bulbul";
		imenaZivotinja[2] ="Indian Sea Star";
		
		imenaZivotinja[3] ="Tropical Fish";
		imenaZivotinja[4] ="Cockle Seashell";
		imenaZivotinja[5] ="White-throated Kingfisher";
		
		imenaZivotinja[6] ="Coahuilan Box Turtle";
		imenaZivotinja[7] ="Old World Swallowtail";
		imenaZivotinja[8] ="Killer Whale";
		
		imenaZivotinja[9] ="Red-headed Trogon";
		imenaZivotinja[10] ="Tropical Fish";
		imenaZivotinja[11] ="Brown-spotted Sea Star";
		
		imenaZivotinja[12] ="Silver-breasted Broadbill";
		imenaZivotinja[13] ="Tropical Fish";
		imenaZivotinja[14] ="Tropical Fish";
		
		
		imenaZivotinja[15] ="Chestnut-bellied Rockthrush";
		imenaZivotinja[16] ="Scallop Seashell";
		imenaZivotinja[17] ="Tropical Fish";
		
		imenaZivotinja[18] ="Tropical Fish";
		imenaZivotinja[19] ="Bluethroat";
		imenaZivotinja[20] ="Horned Sea Star";
		
		imenaZivotinja[21] ="Tropical Fish";
		imenaZivotinja[22] ="Atlantic Puffin";
		imenaZivotinja[23] ="Green-banned Urania";
		
		imenaZivotinja[24] ="Crested Lark";
		imenaZivotinja[25] ="Tropical Fish";
		imenaZivotinja[26] ="Mammoth African Land Snail";
		
		imenaZivotinja[27] ="Storm Petrel";
		imenaZivotinja[28] ="Tropical Fish";
		imenaZivotinja[29] ="Thorny Sea Star";
		
		imenaZivotinja[30] ="Tropical Fish";
		imenaZivotinja[31] ="Painted Turtle";
		imenaZivotinja[32] ="Cockle Seashell";
		
		imenaZivotinja[33] ="Tropical Fish";
		imenaZivotinja[34] ="Banded Kingfisher";
		imenaZivotinja[35] ="Conch Seashell";
		
		imenaZivotinja[36] ="Tropical Fish";
		imenaZivotinja[37] ="Brahminy Starling";
		imenaZivotinja[38] ="Starry Night Cracker";
		
		
		imenaZivotinja[39] ="Tropical Fish";
		imenaZivotinja[40] ="Texas Map Turtle";
		imenaZivotinja[41] ="Common Kingfisher";
		
		imenaZivotinja[42] ="Tropical Fish";
		imenaZivotinja[43] ="Friant's Sea Star";
		imenaZivotinja[44] ="Great Tit";
		
		imenaZivotinja[45] ="Tropical Fish";
		imenaZivotinja[46] ="Conch Seashell";
		imenaZivotinja[47] ="Tropical Fish";

		imenaZivotinja[48] ="Cushion Sea Star";
		imenaZivotinja[49] ="Balearica Crane";
		imenaZivotinja[50] ="Tropical Fish";
		
		imenaZivotinja[51] ="White Wagtail";
		imenaZivotinja[52] ="Eastern Box Turtle";
		imenaZivotinja[53] ="Barn Owl";
		
		imenaZivotinja[54] ="Black-headed Bulbul";
		imenaZivotinja[55] ="Tropical Fish";
		imenaZivotinja[56] ="Mississippi Map Turtle";
		
		imenaZivotinja[57] ="Cockle Seashell";
		imenaZivotinja[58] ="Blue-and-white Flycatcher";
		imenaZivotinja[59] ="Tropical Fish";
		
		imenaZivotinja[60] ="Blue Jay";
		imenaZivotinja[61] ="Turquoise Emperor";
		imenaZivotinja[62] ="Tropical Fish";
		
		imenaZivotinja[63] ="Tropical Fish";
		imenaZivotinja[64] ="Striped Dolphin";
		imenaZivotinja[65] ="Comet Sea Star";
		
		imenaZivotinja[66] ="Ruddy Kingfisher";
		imenaZivotinja[67] ="Tropical Fish";
		imenaZivotinja[68] ="Bohemian Waxwing";
		
		imenaZivotinja[69] ="Wood Turtle";
		imenaZivotinja[70] ="Tropical Fish";
		imenaZivotinja[71] ="Tropical Fish";

		imenaZivotinja[72] ="Tropical Fish";
		imenaZivotinja[73] ="Common Snapping Turtle";
		imenaZivotinja[74] ="Goldfinch";
		
		imenaZivotinja[75] ="Tropical Fish";
		imenaZivotinja[76] ="Conch Seashell";
		imenaZivotinja[77] ="Tropical Fish";
		
		imenaZivotinja[78] ="Red Knob Sea Star";
		imenaZivotinja[79] ="Snowy-browed Flycatcher";
		imenaZivotinja[80] ="Manx Shearwater";
		
		imenaZivotinja[81] ="Tropical Fish";
		imenaZivotinja[82] ="Siskin";
		imenaZivotinja[83] ="Spiny Sea Star";
		
		imenaZivotinja[84] ="Painted Bunting";
		imenaZivotinja[85] ="Striped Mud Turtle";
		imenaZivotinja[86] ="Tropical Fish";
		
		imenaZivotinja[87] ="Cormorant";
		imenaZivotinja[88] ="Cockle Seashell";
		imenaZivotinja[89] ="Tropical Fish";
		
		imenaZivotinja[90] ="Eurasian Hoopoe";
		imenaZivotinja[91] ="Pink Belly Sideneck Turtle";
		imenaZivotinja[92] ="Corn Bunting";
		
		imenaZivotinja[93] ="Granular Sea Star";
		imenaZivotinja[94] ="Tropical Fish";
		imenaZivotinja[95] ="Doris Longwing";

		imenaZivotinja[96] ="Tropical Fish";
		imenaZivotinja[97] ="Tropical Fish";
		imenaZivotinja[98] ="Little Bittern (female)";
		
		imenaZivotinja[99] ="Coal Tit";
		imenaZivotinja[100] ="Tropical Fish";
		imenaZivotinja[101] ="West African Sideneck Turtle";
		
		imenaZivotinja[102] ="Scallop Seashell";
		imenaZivotinja[103] ="Tropical Fish";
		imenaZivotinja[104] ="Dalmatinian Pelican";
		
		imenaZivotinja[105] ="Tropical Fish";
		imenaZivotinja[106] ="Toucan";
		imenaZivotinja[107] ="Conch Seashell";
		
		imenaZivotinja[108] ="French Partridge";
		imenaZivotinja[109] ="Scallop Seashell";
		imenaZivotinja[110] ="Red Ear Slider Turtle";
		
		imenaZivotinja[111] ="Cushion Sea Star";
		imenaZivotinja[112] ="Tropical Fish";
		imenaZivotinja[113] ="Orange-bellied Flowerpecker";
		
		imenaZivotinja[114] ="Tropical Fish";
		imenaZivotinja[115] ="Tropical Fish";
		imenaZivotinja[116] ="Blue Whale";
		
		imenaZivotinja[117] ="Tropical Fish";
		imenaZivotinja[118] ="Bright Crimson Northern Cardinal";
		imenaZivotinja[119] ="Mourning Cloak";
		
		imenaZivotinja[120] ="Roman Snail";
		imenaZivotinja[121] ="Tropical Fish";
		imenaZivotinja[122] ="Black-spotted Sea Star";
		
		imenaZivotinja[123] ="Cockle Seashell";
		imenaZivotinja[124] ="Java Sparrow";
		imenaZivotinja[125] ="Tropical Fish";
		
		imenaZivotinja[126] ="Tropical Fish";
		imenaZivotinja[127] ="Avocet";
		imenaZivotinja[128] ="Tropical Fish";

		imenaZivotinja[129] ="Reeves Turtle";
		imenaZivotinja[130] ="Tropical Fish";
		imenaZivotinja[131] ="Golden Oriole";
		
		imenaZivotinja[132] ="Beluga Whale";
		imenaZivotinja[133] ="Common Caribean Starfish";
		imenaZivotinja[134] ="European Starling";
		
		imenaZivotinja[135] ="Tropical Fish";
		imenaZivotinja[136] ="Pearl-bordered Fritillary";
		imenaZivotinja[137] ="Greater Racket-tailed Drongo";
		
		imenaZivotinja[138] ="Scallop Seashell";
		imenaZivotinja[139] ="Tropical Fish";
		imenaZivotinja[140] ="Eurasian Blackbird";
		
		imenaZivotinja[141] ="Tropical Fish";
		imenaZivotinja[142] ="Common Chaffinch (male)";
		imenaZivotinja[143] ="Tropical Fish";
		
		imenaZivotinja[144] ="White Stork";
		imenaZivotinja[145] ="Tropical Fish";
		imenaZivotinja[146] ="Conch Seashell";
		
		imenaZivotinja[147] ="Tropical Fish";
		imenaZivotinja[148] ="Yellow Weaver";
		imenaZivotinja[149] ="Tropical Fish";
		
		imenaZivotinja[150] ="European Crested Tit";
		imenaZivotinja[151] ="Cushion Sea Star";
		imenaZivotinja[152] ="Whale Shark";
		
		imenaZivotinja[153] ="Scallop Seashell";
		imenaZivotinja[154] ="Menelaus Blue Morpho";
		imenaZivotinja[155] ="Tropical Fish";
		
		imenaZivotinja[156] ="Carolina Diamondback Terrapin Turtle";
		imenaZivotinja[157] ="Tropical Fish";
		imenaZivotinja[158] ="Tropical Fish";
		
		imenaZivotinja[159] ="Ruby-throated Hummingbird";
		imenaZivotinja[160] ="Tropical Fish";
		imenaZivotinja[161] ="Black-naped Monarch";
		
		imenaZivotinja[162] ="Southern Festoon";
		imenaZivotinja[163] ="Tropical Fish";
		imenaZivotinja[164] ="Yellow Hammer";
		
		imenaZivotinja[165] ="Ultramarine Flycatcher";
		imenaZivotinja[166] ="Bat Sea Star";
		imenaZivotinja[167] ="Cockle Seashell";
		
		imenaZivotinja[168] ="Black Breasted Leaf Turtle";
		imenaZivotinja[169] ="Linnet";
		imenaZivotinja[170] ="Tropical Fish";
		
		imenaZivotinja[171] ="Garden Snail";
		imenaZivotinja[172] ="Tropical Fish";
		imenaZivotinja[173] ="Black and red Broadbill";
		
		imenaZivotinja[174] ="Mute Swan";
		imenaZivotinja[175] ="Copper Butterfly";
		imenaZivotinja[176] ="Blackcap";
		
		// Index 179 is the last name written. Entries past it keep whatever value they had before
		// this call.
		imenaZivotinja[177] ="Nilgiri Trush";
		imenaZivotinja[178] ="Conch Seashell";
		imenaZivotinja[179] ="Ornate Wood Turtle";
		
		
		
		
	}
	
	
}
