/*
 * Runs a timed burst of ten sparkle objects around the portal to the hidden background, formats
 * point totals above 999 with a localized thousands separator, and fills the tables of animal
 * screen positions and animal names. The sparkle method reads Time.deltaTime, so it advances
 * correctly only when called once per frame. It counts time only while
 * DaLiPostojiSkriveniPredmetUSkrivenojPozadini returns true and starts a burst once that time
 * passes 20 seconds. Each sparkle then starts on its own countdown timer, drifts and fades, and is
 * hidden after 1.5 seconds. Sparkle state lives in parallel ten-entry arrays indexed by sparkle
 * number, shared across the partial class, and the burst flag is rebuilt from those arrays at the
 * end of every call. The two score methods write text only for values of 1000 or more, and the
 * position and name methods are plain fills with fixed values.
 */
using UnityEngine.UI;
using UnityEngine;
using System;

public partial class Level04 : MonoBehaviour {

	/// <summary>
	/// Works in three phases: possibly start a new burst, then launch any sparkle whose start timer
	/// has passed zero and advance or retire each running sparkle, then recompute whether any
	/// sparkle is still running. Start timers only move inside the burst branch, so waiting
	/// sparkles count down only while the burst flag is true.
	/// </summary>
	public void AnimirajZvezdiceSkrivenePozadinePovremenoBezObziraGdeJeMis() {
		float protekloVreme = Time.deltaTime;
		// The 20-second clock runs only while this check is true, so time without the hidden item
		// does not count toward the next burst; the counter is kept, not cleared, while the check
		// is false.
		if (DaLiPostojiSkriveniPredmetUSkrivenojPozadini ()) { 
			ppProtekloVremeOdPocetkaPrethodnogPrikazivanjaSkrivenePozadine += protekloVreme;
		} 
		// Fires once the counted time exceeds 20 seconds; zeroing the counter means the next burst
		// needs another full 20 seconds of counted time.
		if (ppProtekloVremeOdPocetkaPrethodnogPrikazivanjaSkrivenePozadine>20) {
			
			ppProtekloVremeOdPocetkaPrethodnogPrikazivanjaSkrivenePozadine = 0;
			ppAnimacijaUTokuBarJedneZvezdiceSkrivenePozadine = true;

											// Sparkle 0 is set up at once with alpha 0 and a
											// random spot within 5 units of the portal on each
											// axis. Its start timer is set to zero below, so the
											// launch loop later in this same call adds delta time,
											// sees a positive value and sets sparkle 0 up again
											// with new random values.
											ppAnimiranjeUTokuZvezdiceSkrivenePozadine[0] = true;
											ppVremeAnimiranjaZvezdiceSkrivenePozadine[0] = 0;
											ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[0] = aktuelnaPozicijaXPortaDoSkrivenePozadine+UnityEngine.Random.Range (-5f,+5f);
											ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[0] = aktuelnaPozicijaYPortaDoSkrivenePozadine+UnityEngine.Random.Range(-5f,+5f);		
					                        // Two coordinate sets are kept per sparkle, plain and
					                        // enlarged. At a zoom value of exactly 1 the current
					                        // position is the plain coordinate and the enlarged
					                        // one is its double, e.g. x = 30 gives enlarged 60.
					                        if (vrednostZumiranja==1) {
												PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X [0] = ppTrenutnaPozicijaXZvezdiceSkrivenePozadine [0];
												PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y [0] = ppTrenutnaPozicijaYZvezdiceSkrivenePozadine [0];
												PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X [0] = 2 * PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X [0];
												PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y [0] = 2 * PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y [0];
					                        } else {
					                            // When zoomed, the current position is taken as the
					                            // enlarged coordinate and the plain one is found by
					                            // removing the background centre and halving:
					                            // current x 100 with centre 40 gives plain (100 −
					                            // 40) / 2 = 30.
					                            float pomeraj_po_x=pozadinaCentarXOsa;
					                            float pomeraj_po_y=pozadinaCentarYOsa;
					                            
					                            PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X [0] = ppTrenutnaPozicijaXZvezdiceSkrivenePozadine [0];
					                            PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y [0] = ppTrenutnaPozicijaYZvezdiceSkrivenePozadine [0];
					                            PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X [0] = (1 / 2f) * (ppTrenutnaPozicijaXZvezdiceSkrivenePozadine [0] - pomeraj_po_x);
					                            PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y [0] = (1 / 2f) * (ppTrenutnaPozicijaYZvezdiceSkrivenePozadine [0] - pomeraj_po_y);					                            
					                        }
											ppPomerajXZvezdiceSkrivenePozadine[0]=UnityEngine.Random.Range(-2f,+2f);
											ppPomerajYZvezdiceSkrivenePozadine[0]=UnityEngine.Random.Range(-2f,+2f);
											ppAlphaZvezdiceSkrivenePozadine[0] = 0;
											// Scale is drawn between the MIN and MAX constants and
											// applied multiplied by the zoom value, so the
											// sparkle's size follows the view's zoom.
											ppScaleZvezdiceSkrivenePozadine[0] = UnityEngine.Random.Range(MIN_SCALE_ZVEZDICE_SKRIVENE_POZADINE,MAX_SCALE_ZVEZDICE_SKRIVENE_POZADINE);		
											ppAnimiranjeUTokuZvezdiceSkrivenePozadine[0] = true;
											// The object is activated and given position, colour
											// and scale right away, so it is placed from this
											// frame rather than waiting for the next animation
											// step.
											ppZvezdiceZaPortDoSkrivenePozadine[0].SetActive(true);
											ppZvezdiceZaPortDoSkrivenePozadine[0].transform.localPosition = new Vector3 (ppTrenutnaPozicijaXZvezdiceSkrivenePozadine [0], ppTrenutnaPozicijaYZvezdiceSkrivenePozadine [0], 0);
											ppZvezdiceZaPortDoSkrivenePozadine [0].GetComponent<Renderer> ().material.color = new Color (1, 1, 1, ppAlphaZvezdiceSkrivenePozadine [0]);
											ppZvezdiceZaPortDoSkrivenePozadine[0].transform.localScale = new Vector3 (vrednostZumiranja*ppScaleZvezdiceSkrivenePozadine [0], vrednostZumiranja*ppScaleZvezdiceSkrivenePozadine [0], 1);
											// Staggers the burst: sparkle i waits i × 10 ×
											// PP_VREME_CEKANJA_DO_NAREDNE_ZVEZDICE seconds before
											// launching. With a wait constant of 0.1, sparkle 3
											// starts 3 seconds after the burst begins.
											for (int i = 0; i < 10; i++) {
												ppVremeDoPocetkaAnimiranjaZvezdiceSkrivenePozadine [i] = -i*10*PP_VREME_CEKANJA_DO_NAREDNE_ZVEZDICE;
											}

		}
		// Timers advance only inside this branch, so they stay frozen between bursts.
		if (ppAnimacijaUTokuBarJedneZvezdiceSkrivenePozadine) {
			
			for (int i = 0; i < 10; i++) {
				ppVremeDoPocetkaAnimiranjaZvezdiceSkrivenePozadine [i] += protekloVreme;

				// The launch mirrors the burst-start setup but sets alpha 1; the fade-in step
				// below recomputes alpha from the sparkle's own clock in the same call, so the
				// shown alpha starts near zero.
				if (ppVremeDoPocetkaAnimiranjaZvezdiceSkrivenePozadine [i]>0) {
					ppAnimiranjeUTokuZvezdiceSkrivenePozadine [i] = true;
					ppVremeAnimiranjaZvezdiceSkrivenePozadine [i] = 0;
					// The jitter is taken around the portal's position at launch time, so a
					// sparkle that starts later follows wherever the portal is then.
					ppTrenutnaPozicijaXZvezdiceSkrivenePozadine [i] = aktuelnaPozicijaXPortaDoSkrivenePozadine+UnityEngine.Random.Range(-5f,+5f);
					ppTrenutnaPozicijaYZvezdiceSkrivenePozadine [i] = aktuelnaPozicijaYPortaDoSkrivenePozadine+UnityEngine.Random.Range(-5f,+5f);
					if (vrednostZumiranja==1) {
						PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X [i] = ppTrenutnaPozicijaXZvezdiceSkrivenePozadine [i];
						PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y [i] = ppTrenutnaPozicijaYZvezdiceSkrivenePozadine [i];
						PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X [i] = 2 * PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X [i];
						PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y [i] = 2 * PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y [i];	
					} else {
					                        float pomeraj_po_x=pozadinaCentarXOsa;
					                        float pomeraj_po_y=pozadinaCentarYOsa;

					                        
					                        PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X [i] = ppTrenutnaPozicijaXZvezdiceSkrivenePozadine [i];
					                        PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y [i] = ppTrenutnaPozicijaYZvezdiceSkrivenePozadine [i];
					                        PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X [i] = (1 / 2f) *(ppTrenutnaPozicijaXZvezdiceSkrivenePozadine [i] - pomeraj_po_x);
					                        PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y [i] = (1 / 2f) *(ppTrenutnaPozicijaYZvezdiceSkrivenePozadine [i] - pomeraj_po_y);
					                    }
					ppPomerajXZvezdiceSkrivenePozadine[i]=UnityEngine.Random.Range(-2f,+2f);
					ppPomerajYZvezdiceSkrivenePozadine[i]=UnityEngine.Random.Range(-2f,+2f);
					ppAlphaZvezdiceSkrivenePozadine[i] = 1f;
					ppScaleZvezdiceSkrivenePozadine[i] = UnityEngine.Random.Range(MIN_SCALE_ZVEZDICE_SKRIVENE_POZADINE,MAX_SCALE_ZVEZDICE_SKRIVENE_POZADINE);		
					ppAnimiranjeUTokuZvezdiceSkrivenePozadine[i] = true;
					ppZvezdiceZaPortDoSkrivenePozadine[i].SetActive(true);
					ppZvezdiceZaPortDoSkrivenePozadine[i].transform.localPosition = new Vector3 (ppTrenutnaPozicijaXZvezdiceSkrivenePozadine [i], ppTrenutnaPozicijaYZvezdiceSkrivenePozadine [i], 0);
					ppZvezdiceZaPortDoSkrivenePozadine [i].GetComponent<Renderer> ().material.color = new Color (1, 1, 1, ppAlphaZvezdiceSkrivenePozadine[i]);
					ppZvezdiceZaPortDoSkrivenePozadine[i].transform.localScale = new Vector3 (vrednostZumiranja*ppScaleZvezdiceSkrivenePozadine [i], vrednostZumiranja*ppScaleZvezdiceSkrivenePozadine [i], 1);
					// Pushes the start timer far below zero so this sparkle is not launched again
					// every frame while the burst runs. Only the reset when a new burst starts brings
					// it back.
					ppVremeDoPocetkaAnimiranjaZvezdiceSkrivenePozadine [i] = -1000;
				}

			}
			// Advances each running sparkle's own clock; sparkles that are not running, including
			// ones still waiting for their start timer, are skipped.
			for (int i = 0; i < 10; i++) {
				if (ppAnimiranjeUTokuZvezdiceSkrivenePozadine [i]) {
					ppVremeAnimiranjaZvezdiceSkrivenePozadine [i] += protekloVreme ;
				// Lifetime is 1.5 seconds; after that every per-sparkle value is cleared to zero
				// and the object is deactivated, so a later launch starts from a clean slate.
				if (ppVremeAnimiranjaZvezdiceSkrivenePozadine [i]>1.5f) {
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
					// A finished sparkle's start timer is set to -100 rather than to a positive
					// value, so the start check further up does not relaunch it on the next frame.
					// A new burst must rewrite the timer before the sparkle can run again.
					ppVremeDoPocetkaAnimiranjaZvezdiceSkrivenePozadine [i] = -100;
					ppAnimiranjeUTokuZvezdiceSkrivenePozadine [i] = false;
					ppZvezdiceZaPortDoSkrivenePozadine [i].SetActive (false);
				} else {
					// Each frame moves by 30 × delta time times the drift, so a drift in [−2, 2]
					// gives at most 60 units per second. The enlarged coordinates move twice as
					// far, which keeps the relation set at launch: enlarged = 2 × plain at zoom 1,
					// or 2 × plain + centre when zoomed.
					float faktorPomeranja=Time.deltaTime*30;
					PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X [i] += faktorPomeranja*ppPomerajXZvezdiceSkrivenePozadine [i];
					PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y [i] += faktorPomeranja*ppPomerajYZvezdiceSkrivenePozadine [i];
					PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X [i] += 2 * faktorPomeranja * ppPomerajXZvezdiceSkrivenePozadine [i];
					PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y [i] += 2 * faktorPomeranja * ppPomerajYZvezdiceSkrivenePozadine [i];
					ppTrenutnaPozicijaXZvezdiceSkrivenePozadine [i] += faktorPomeranja*ppPomerajXZvezdiceSkrivenePozadine [i];
					ppTrenutnaPozicijaYZvezdiceSkrivenePozadine [i] += faktorPomeranja*ppPomerajYZvezdiceSkrivenePozadine [i];
					// Alpha rises at five per second, reaches 1 at 0.2 seconds and holds until 1
					// second, then falls linearly to 0 at 1.5 seconds; at 1.25 seconds it is 1 −
					// 0.25 / 0.5 = 0.5.
					if (ppVremeAnimiranjaZvezdiceSkrivenePozadine [i]<=1) {
						ppAlphaZvezdiceSkrivenePozadine [i] = 5 * ppVremeAnimiranjaZvezdiceSkrivenePozadine [i];
						if (ppAlphaZvezdiceSkrivenePozadine [i]>1) {
							ppAlphaZvezdiceSkrivenePozadine [i] = 1;
						}							
					} else {
						ppAlphaZvezdiceSkrivenePozadine [i] = 1 - (ppVremeAnimiranjaZvezdiceSkrivenePozadine [i] - 1) / 0.5f;
					}

						// The rendered position follows the current coordinates; this method only
						// keeps the plain and enlarged coordinates in step and does not draw from
						// them.
						ppZvezdiceZaPortDoSkrivenePozadine [i].transform.localPosition = new Vector3 (ppTrenutnaPozicijaXZvezdiceSkrivenePozadine [i], ppTrenutnaPozicijaYZvezdiceSkrivenePozadine [i], 0);
						ppZvezdiceZaPortDoSkrivenePozadine [i].GetComponent<Renderer> ().material.color = new Color (1, 1, 1, ppAlphaZvezdiceSkrivenePozadine [i]);
						ppZvezdiceZaPortDoSkrivenePozadine [i].transform.localScale = new Vector3 (vrednostZumiranja*ppScaleZvezdiceSkrivenePozadine [i], vrednostZumiranja*ppScaleZvezdiceSkrivenePozadine [i], 1);
									
				}
				}
			}
		}
		// Rebuilt from the running flags on every call, so a burst ends as soon as no sparkle is
		// animating, and sparkles that had not started by then stay idle until the next burst
		// resets their timers.
		ppAnimacijaUTokuBarJedneZvezdiceSkrivenePozadine = false;
		for (int i = 0; i < 10; i++) {
			if (ppAnimiranjeUTokuZvezdiceSkrivenePozadine [i]) {
				ppAnimacijaUTokuBarJedneZvezdiceSkrivenePozadine = true;
			}
		}
	}

	/// <summary>
	/// Writes the score text only for values above 999 and leaves it untouched otherwise. The last
	/// three digits are printed one by one so zeros are kept, and only one separator is used, so
	/// 1234567 shows as "1234" + separator + "567".
	/// </summary>
	public void LokalizujPrikazTextScore(int brojPoena) {
		if (brojPoena>999) {
			// Each division peels off one place value: 12045 / 1000 = 12, then 45 / 100 = 0, 45 /
			// 10 = 4, leaving 5, so the text is "12" + separator + "045".
			int brojHiljada= brojPoena/1000;
			brojPoena=brojPoena%1000;
			int brojStotina= brojPoena/100;
			brojPoena=brojPoena%100;
			int brojDesetica= brojPoena/10;
			brojPoena=brojPoena%10;
			int brojJednica=brojPoena;
			textScore.text=Convert.ToString(brojHiljada)+stringZaLokalizacijuHiljada+Convert.ToString(brojStotina)
				+Convert.ToString(brojDesetica)+Convert.ToString(brojJednica);
		}
	}

	/// <summary>
	/// Same split as the score text but written to the level-completed points label; 5007 becomes
	/// "5" + separator + "007", and values of 999 or less leave the label unchanged.
	/// </summary>
	public void LokalizujPrikazTextLevelCompleted(int brojPoena) {
		if (brojPoena > 999) {
			int brojHiljada= brojPoena/1000;
			brojPoena=brojPoena%1000;
			int brojStotina= brojPoena/100;
			brojPoena=brojPoena%100;
			int brojDesetica= brojPoena/10;
			brojPoena=brojPoena%10;
			int brojJednica=brojPoena;
			textLevelCompletedPoints.text=Convert.ToString(brojHiljada)+stringZaLokalizacijuHiljada+Convert.ToString(brojStotina)
				+Convert.ToString(brojDesetica)+Convert.ToString(brojJednica);
		}
	}
	
	public void InicijalizujPodatkePomocneKamere()
	{
	
	}

	/// <summary>
	/// Gives ten pages of animal slots the same layout, at offsets 0–17 from each page start i ×
	/// BROJ_ZIVOTINJA_PO_STRANICI. Offsets 0–8 form a 3 × 3 grid on the left (x −700, −450, −200)
	/// and 9–17 one on the right (x 190, 440, 690), both on rows y 340, 40 and −260, 250 units
	/// apart across and 300 down. The arrays need at least 9 × BROJ_ZIVOTINJA_PO_STRANICI + 18
	/// entries.
	/// </summary>
	public void UzmiPozicijeZivotinja(){
		for (int i = 0; i < 10; i++) {
			pozicijaZivotinjeX [i*BROJ_ZIVOTINJA_PO_STRANICI] = -700 ;
			pozicijaZivotinjeY [i*BROJ_ZIVOTINJA_PO_STRANICI] = 340 ;
			pozicijaZivotinjeX [i*BROJ_ZIVOTINJA_PO_STRANICI + 1] = -450 ;
			pozicijaZivotinjeY [i*BROJ_ZIVOTINJA_PO_STRANICI + 1] = 340 ;
			pozicijaZivotinjeX [i*BROJ_ZIVOTINJA_PO_STRANICI + 2] = -200 ;
			pozicijaZivotinjeY [i*BROJ_ZIVOTINJA_PO_STRANICI + 2] = 340 ;
			pozicijaZivotinjeX [i*BROJ_ZIVOTINJA_PO_STRANICI + 3] = -700 ;
			pozicijaZivotinjeY [i*BROJ_ZIVOTINJA_PO_STRANICI + 3] = 40 ;
			pozicijaZivotinjeX [i*BROJ_ZIVOTINJA_PO_STRANICI + 4] = -450 ;
			pozicijaZivotinjeY [i*BROJ_ZIVOTINJA_PO_STRANICI + 4] = 40 ;
			pozicijaZivotinjeX [i*BROJ_ZIVOTINJA_PO_STRANICI + 5] = -200 ;
			pozicijaZivotinjeY [i*BROJ_ZIVOTINJA_PO_STRANICI + 5] = 40 ;
			pozicijaZivotinjeX [i*BROJ_ZIVOTINJA_PO_STRANICI + 6] = -700 ;
			pozicijaZivotinjeY [i*BROJ_ZIVOTINJA_PO_STRANICI + 6] = -260 ;
			pozicijaZivotinjeX [i*BROJ_ZIVOTINJA_PO_STRANICI + 7] = -450 ;
			pozicijaZivotinjeY [i*BROJ_ZIVOTINJA_PO_STRANICI + 7] = -260 ;
			pozicijaZivotinjeX [i*BROJ_ZIVOTINJA_PO_STRANICI + 8] = -200 ;
			pozicijaZivotinjeY [i*BROJ_ZIVOTINJA_PO_STRANICI + 8] = -260 ;
			pozicijaZivotinjeX [i*BROJ_ZIVOTINJA_PO_STRANICI + 9] = 190 ;
			pozicijaZivotinjeY [i*BROJ_ZIVOTINJA_PO_STRANICI + 9] = 340 ;
			pozicijaZivotinjeX [i*BROJ_ZIVOTINJA_PO_STRANICI + 10] = 440 ;
			pozicijaZivotinjeY [i*BROJ_ZIVOTINJA_PO_STRANICI + 10] = 340 ;
			pozicijaZivotinjeX [i*BROJ_ZIVOTINJA_PO_STRANICI + 11] = 690 ;
			pozicijaZivotinjeY [i*BROJ_ZIVOTINJA_PO_STRANICI + 11] = 340 ;
			pozicijaZivotinjeX [i*BROJ_ZIVOTINJA_PO_STRANICI + 12] = 190 ;
			pozicijaZivotinjeY [i*BROJ_ZIVOTINJA_PO_STRANICI + 12] = 40 ;
			pozicijaZivotinjeX [i*BROJ_ZIVOTINJA_PO_STRANICI + 13] = 440 ;
			pozicijaZivotinjeY [i*BROJ_ZIVOTINJA_PO_STRANICI + 13] = 40 ;
			pozicijaZivotinjeX [i*BROJ_ZIVOTINJA_PO_STRANICI + 14] = 690 ;
			pozicijaZivotinjeY [i*BROJ_ZIVOTINJA_PO_STRANICI + 14] = 40 ;
			pozicijaZivotinjeX [i*BROJ_ZIVOTINJA_PO_STRANICI + 15] = 190 ;
			pozicijaZivotinjeY [i*BROJ_ZIVOTINJA_PO_STRANICI + 15] = -260 ;
			pozicijaZivotinjeX [i*BROJ_ZIVOTINJA_PO_STRANICI + 16] = 440 ;
			pozicijaZivotinjeY [i*BROJ_ZIVOTINJA_PO_STRANICI + 16] = -260 ;
			pozicijaZivotinjeX [i*BROJ_ZIVOTINJA_PO_STRANICI + 17] = 690 ;
			pozicijaZivotinjeY [i*BROJ_ZIVOTINJA_PO_STRANICI + 17] = -260 ;

		}
	}

	/// <summary>
	/// Stores names by slot index 0–179; many slots share a name such as "Tropical Fish", so the
	/// text alone does not identify a slot, and the array needs at least 180 entries.
	/// </summary>
	public void UzmiImenaZivotinja(){
		imenaZivotinja[0]="Tropical Fish";
		imenaZivotinja[1]="Red-whisked Bulbul";
		imenaZivotinja[2]="Indian Sea Star";
		imenaZivotinja[3]="Tropical Fish";
		imenaZivotinja[4]="Cockle Seashell";
		imenaZivotinja[5]="White-throated Kingfisher";
		imenaZivotinja[6]="Coahuilan Box Turtle";
		imenaZivotinja[7]="Old World Swallowtail";
		imenaZivotinja[8]="Killer Whale";
		imenaZivotinja[9]="Red-headed Trogon";
		imenaZivotinja[10]="Tropical Fish";
		imenaZivotinja[11]="Brown-spotted Sea Star";
		imenaZivotinja[12]="Silver-breasted Broadbill";
		imenaZivotinja[13]="Tropical Fish";
		imenaZivotinja[14]="Tropical Fish";
		imenaZivotinja[15]="Chestnut-bellied Rockthrush";
		imenaZivotinja[16]="Scallop Seashell";
		imenaZivotinja[17]="Tropical Fish";
		imenaZivotinja[18]="Tropical Fish";
		imenaZivotinja[19]="Bluethroat";
		imenaZivotinja[20]="Horned Sea Star";
		imenaZivotinja[21]="Tropical Fish";
		imenaZivotinja[22]="Atlantic Puffin";
		imenaZivotinja[23]="Green-banned Urania";
		imenaZivotinja[24]="Crested Lark";
		imenaZivotinja[25]="Tropical Fish";
		imenaZivotinja[26]="Mammoth African Land Snail";
		imenaZivotinja[27]="Storm Petrel";
		imenaZivotinja[28]="Tropical Fish";
		imenaZivotinja[29]="Thorny Sea Star";
		imenaZivotinja[30]="Tropical Fish";
		imenaZivotinja[31]="Painted Turtle";
		imenaZivotinja[32]="Cockle Seashell";
		imenaZivotinja[33]="Tropical Fish";
		imenaZivotinja[34]="Banded Kingfisher";
		imenaZivotinja[35]="Conch Seashell";
		imenaZivotinja[36]="Tropical Fish";
		imenaZivotinja[37]="Brahminy Starling";
		imenaZivotinja[38]="Starry Night Cracker";
		imenaZivotinja[39]="Tropical Fish";
		imenaZivotinja[40]="Texas Map Turtle";
		imenaZivotinja[41]="Common Kingfisher";
		imenaZivotinja[42]="Tropical Fish";
		imenaZivotinja[43]="Friant's Sea Star";
		imenaZivotinja[44]="Great Tit";
		imenaZivotinja[45]="Tropical Fish";
		imenaZivotinja[46]="Conch Seashell";
		imenaZivotinja[47]="Tropical Fish";
		imenaZivotinja[48]="Cushion Sea Star";
		imenaZivotinja[49]="Balearica Crane";
		imenaZivotinja[50]="Tropical Fish";
		imenaZivotinja[51]="White Wagtail";
		imenaZivotinja[52]="Eastern Box Turtle";
		imenaZivotinja[53]="Barn Owl";
		imenaZivotinja[54]="Black-headed Bulbul";
		imenaZivotinja[55]="Tropical Fish";
		imenaZivotinja[56]="Mississippi Map Turtle";
		imenaZivotinja[57]="Cockle Seashell";
		imenaZivotinja[58]="Blue-and-white Flycatcher";
		imenaZivotinja[59]="Tropical Fish";
		imenaZivotinja[60]="Blue Jay";
		imenaZivotinja[61]="Turquoise Emperor";
		imenaZivotinja[62]="Tropical Fish";
		imenaZivotinja[63]="Tropical Fish";
		imenaZivotinja[64]="Striped Dolphin";
		imenaZivotinja[65]="Comet Sea Star";
		imenaZivotinja[66]="Ruddy Kingfisher";
		imenaZivotinja[67]="Tropical Fish";
		imenaZivotinja[68]="Bohemian Waxwing";
		imenaZivotinja[69]="Wood Turtle";
		imenaZivotinja[70]="Tropical Fish";
		imenaZivotinja[71]="Tropical Fish";
		imenaZivotinja[72]="Tropical Fish";
		imenaZivotinja[73]="Common Snapping Turtle";
		imenaZivotinja[74]="Goldfinch";
		imenaZivotinja[75]="Tropical Fish";
		imenaZivotinja[76]="Conch Seashell";
		imenaZivotinja[77]="Tropical Fish";
		imenaZivotinja[78]="Red Knob Sea Star";
		imenaZivotinja[79]="Snowy-browed Flycatcher";
		imenaZivotinja[80]="Manx Shearwater";
		imenaZivotinja[81]="Tropical Fish";
		imenaZivotinja[82]="Siskin";
		imenaZivotinja[83]="Spiny Sea Star";
		imenaZivotinja[84]="Painted Bunting";
		imenaZivotinja[85]="Striped Mud Turtle";
		imenaZivotinja[86]="Tropical Fish";
		imenaZivotinja[87]="Cormorant";
		imenaZivotinja[88]="Cockle Seashell";
		imenaZivotinja[89]="Tropical Fish";
		imenaZivotinja[90]="Eurasian Hoopoe";
		imenaZivotinja[91]="Pink Belly Sideneck Turtle";
		imenaZivotinja[92]="Corn Bunting";
		imenaZivotinja[93]="Granular Sea Star";
		imenaZivotinja[94]="Tropical Fish";
		imenaZivotinja[95]="Doris Longwing";
		imenaZivotinja[96]="Tropical Fish";
		imenaZivotinja[97]="Tropical Fish";
		imenaZivotinja[98]="Little Bittern (female)";
		imenaZivotinja[99]="Coal Tit";
		imenaZivotinja[100]="Tropical Fish";
		imenaZivotinja[101]="West African Sideneck Turtle";
		imenaZivotinja[102]="Scallop Seashell";
		imenaZivotinja[103]="Tropical Fish";
		imenaZivotinja[104]="Dalmatinian Pelican";
		imenaZivotinja[105]="Tropical Fish";
		imenaZivotinja[106]="Toucan";
		imenaZivotinja[107]="Conch Seashell";
		imenaZivotinja[108]="French Partridge";
		imenaZivotinja[109]="Scallop Seashell";
		imenaZivotinja[110]="Red Ear Slider Turtle";
		imenaZivotinja[111]="Cushion Sea Star";
		imenaZivotinja[112]="Tropical Fish";
		imenaZivotinja[113]="Orange-bellied Flowerpecker";
		imenaZivotinja[114]="Tropical Fish";
		imenaZivotinja[115]="Tropical Fish";
		imenaZivotinja[116]="Blue Whale";
		imenaZivotinja[117]="Tropical Fish";
		imenaZivotinja[118]="Bright Crimson Northern Cardinal";
		imenaZivotinja[119]="Mourning Cloak";
		imenaZivotinja[120]="Roman Snail";
		imenaZivotinja[121]="Tropical Fish";
		imenaZivotinja[122]="Black-spotted Sea Star";
		imenaZivotinja[123]="Cockle Seashell";
		imenaZivotinja[124]="Java Sparrow";
		imenaZivotinja[125]="Tropical Fish";
		imenaZivotinja[126]="Tropical Fish";
		imenaZivotinja[127]="Avocet";
		imenaZivotinja[128]="Tropical Fish";
		imenaZivotinja[129]="Reeves Turtle";
		imenaZivotinja[130]="Tropical Fish";
		imenaZivotinja[131]="Golden Oriole";
		imenaZivotinja[132]="Beluga Whale";
		imenaZivotinja[133]="Common Caribean Starfish";
		imenaZivotinja[134]="European Starling";
		imenaZivotinja[135]="Tropical Fish";
		imenaZivotinja[136]="Pearl-bordered Fritillary";
		imenaZivotinja[137]="Greater Racket-tailed Drongo";
		imenaZivotinja[138]="Scallop Seashell";
		imenaZivotinja[139]="Tropical Fish";
		imenaZivotinja[140]="Eurasian Blackbird";
		imenaZivotinja[141]="Tropical Fish";
		imenaZivotinja[142]="Common Chaffinch (male)";
		imenaZivotinja[143]="Tropical Fish";
		imenaZivotinja[144]="White Stork";
		imenaZivotinja[145]="Tropical Fish";
		imenaZivotinja[146]="Conch Seashell";
		imenaZivotinja[147]="Tropical Fish";
		imenaZivotinja[148]="Yellow Weaver";
		imenaZivotinja[149]="Tropical Fish";
		imenaZivotinja[150]="European Crested Tit";
		imenaZivotinja[151]="Cushion Sea Star";
		imenaZivotinja[152]="Whale Shark";
		imenaZivotinja[153]="Scallop Seashell";
		imenaZivotinja[154]="Menelaus Blue Morpho";
		imenaZivotinja[155]="Tropical Fish";
		imenaZivotinja[156]="Carolina Diamondback Terrapin Turtle";
		imenaZivotinja[157]="Tropical Fish";
		imenaZivotinja[158]="Tropical Fish";
		imenaZivotinja[159]="Ruby-throated Hummingbird";
		imenaZivotinja[160]="Tropical Fish";
		imenaZivotinja[161]="Black-naped Monarch";
		imenaZivotinja[162]="Southern Festoon";
		imenaZivotinja[163]="Tropical Fish";
		imenaZivotinja[164]="Yellow Hammer";
		imenaZivotinja[165]="Ultramarine Flycatcher";
		imenaZivotinja[166]="Bat Sea Star";
		imenaZivotinja[167]="Cockle Seashell";
		imenaZivotinja[168]="Black Breasted Leaf Turtle";
		imenaZivotinja[169]="Linnet";
		imenaZivotinja[170]="Tropical Fish";
		imenaZivotinja[171]="Garden Snail";
		imenaZivotinja[172]="Tropical Fish";
		imenaZivotinja[173]="Black and red Broadbill";
		imenaZivotinja[174]="Mute Swan";
		imenaZivotinja[175]="Copper Butterfly";
		imenaZivotinja[176]="Blackcap";
		imenaZivotinja[177]="Nilgiri Trush";
		imenaZivotinja[178]="Conch Seashell";
		imenaZivotinja[179]="Ornate Wood Turtle";
	}
}
