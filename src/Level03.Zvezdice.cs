/*
 * Drives a cosmetic burst of up to ten star sprites around the hidden-background portal, and
 * supplies score formatting and per-page animal data. The star routine keeps per-star state in
 * parallel arrays indexed 0 to 9: position, drift, alpha, scale, elapsed time, start delay and the
 * base and enlarged coordinates. The shared flag ppAnimacijaUTokuBarJedneZvezdiceSkrivenePozadine
 * decides whether that state advances each frame. The two score methods rewrite a text field only
 * for values above 999, adding a separator before the last three digits. The last two methods fill
 * the animal position table for ten pages and the name table of 180 entries.
 */
using UnityEngine;
using UnityEngine.UI;
using System;

public partial class Level03 : MonoBehaviour 
{
	/// <summary>
	/// Expected to be called once per frame, since all timing comes from Time.deltaTime. A burst
	/// timer starts a wave of stars. Each star is then placed, drifted, faded in and out over 1.5
	/// seconds, and deactivated. Finally the shared flag is recomputed from the per-star states.
	/// </summary>
	public void AnimirajZvezdiceSkrivenePozadinePovremenoBezObziraGdeJeMis() 
	{		
		float deltaTime;
		
		// Read once so that the burst timer, the start delays and the star lifetimes all advance
		// by the same step in this call.
		deltaTime = Time.deltaTime;
		
		// The burst timer only accumulates while this check returns true. When it returns false
		// the timer pauses but keeps its value, so a burst can fire soon after the check becomes
		// true again.
		if( DaLiPostojiSkriveniPredmetUSkrivenojPozadini() )
		{			
			ppProtekloVremeOdPocetkaPrethodnogPrikazivanjaSkrivenePozadine += deltaTime;
		}
		
		// Strictly greater than 20 seconds of accumulated time. The timer resets to zero right
		// away, so bursts are at least 20 counted seconds apart.
		if( ppProtekloVremeOdPocetkaPrethodnogPrikazivanjaSkrivenePozadine > 20.0f )
		{			
			ppProtekloVremeOdPocetkaPrethodnogPrikazivanjaSkrivenePozadine = 0.0f;
			
			ppAnimacijaUTokuBarJedneZvezdiceSkrivenePozadine = true;
			
			// Star 0 is set up directly here. The other stars are only scheduled through the delay
			// array below.
			ppAnimiranjeUTokuZvezdiceSkrivenePozadine[0] = true;
			ppVremeAnimiranjaZvezdiceSkrivenePozadine[0] = 0.0f;
			// Random jitter of up to 5 units on each axis around the portal's current position, so
			// the stars do not all start on the same point.
			ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[0] = aktuelnaPozicijaXPortaDoSkrivenePozadine + UnityEngine.Random.Range(-5.0f, 5.0f);		
			ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[0] = aktuelnaPozicijaYPortaDoSkrivenePozadine + UnityEngine.Random.Range(-5.0f, 5.0f);	
			// An exact float comparison. At zoom 1 the current position is the base coordinate,
			// and the enlarged coordinate is twice that. At any other zoom the current position is
			// taken as the enlarged coordinate.
			if( vrednostZumiranja == 1.0f )
			{
				PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[0] = ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[0];
				PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[0] = ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[0];
				PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[0] = 2.0f * PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[0];
				PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[0] = 2.0f * PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[0];
			}
			else
			{
				float pozadinaCentarX, pozadinaCentarY;
				
				pozadinaCentarX = pozadinaCentarXOsa;
				pozadinaCentarY = pozadinaCentarYOsa;
				
				PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[0] = ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[0];
				PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[0] = ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[0];
				// Base coordinate is half the offset from the background centre. For example, a
				// position of 100 with a centre of 20 gives an enlarged value of 100 and a base
				// value of 40.
				PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[0] = 0.5f * ( ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[0] - pozadinaCentarX );
				PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[0] = 0.5f * ( ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[0] - pozadinaCentarY );
			}
			// Drift per axis lies in [-2, 2]. The update step multiplies it by 30 times the frame
			// time, so a star moves at most 60 units per second on each axis.
			ppPomerajXZvezdiceSkrivenePozadine[0] = UnityEngine.Random.Range(-2.0f, 2.0f);
			ppPomerajYZvezdiceSkrivenePozadine[0] = UnityEngine.Random.Range(-2.0f, 2.0f);
			// Star 0 starts invisible. The fade-in below raises its alpha from the elapsed time.
			ppAlphaZvezdiceSkrivenePozadine[0] = 0.0f;	
			ppScaleZvezdiceSkrivenePozadine[0] = UnityEngine.Random.Range(MIN_SCALE_ZVEZDICE_SKRIVENE_POZADINE, MAX_SCALE_ZVEZDICE_SKRIVENE_POZADINE);	
			
			ppAnimiranjeUTokuZvezdiceSkrivenePozadine[0] = true;						
			ppZvezdiceZaPortDoSkrivenePozadine[0].SetActive(true);
			ppZvezdiceZaPortDoSkrivenePozadine[0].transform.localPosition = new Vector3(ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[0], 
			                                                                            ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[0], 
			                                                                            0);
			ppZvezdiceZaPortDoSkrivenePozadine[0].GetComponent<Renderer>().material.color = new Color(1.0f, 1.0f, 1.0f, ppAlphaZvezdiceSkrivenePozadine[0]);
			// Visible scale is the random per-star scale times the current zoom value. Depth scale
			// stays at 1.
			ppZvezdiceZaPortDoSkrivenePozadine[0].transform.localScale = new Vector3(vrednostZumiranja * ppScaleZvezdiceSkrivenePozadine[0],
				 																	 vrednostZumiranja * ppScaleZvezdiceSkrivenePozadine[0],
				                                                                     1.0f);			
			// Start delays are negative countdowns. Star i begins once 10 * i *
			// PP_VREME_CEKANJA_DO_NAREDNE_ZVEZDICE seconds have been added. Star 0 gets 0, so any
			// positive frame time passes its check in this same call, and it is set up again with
			// new random values.
			for( int i = 0; i < 10; i++ )
			{
				ppVremeDoPocetkaAnimiranjaZvezdiceSkrivenePozadine[i] = -i * 10 * PP_VREME_CEKANJA_DO_NAREDNE_ZVEZDICE;
			}
		
		}
		
		// Delays and lifetimes advance only while this flag is true. It is set when a burst fires
		// and recomputed at the end of each call.
		if( ppAnimacijaUTokuBarJedneZvezdiceSkrivenePozadine )
		{
			for( int i = 0; i < 10; i++ )
			{
				ppVremeDoPocetkaAnimiranjaZvezdiceSkrivenePozadine[i] += deltaTime;
				// A star starts the first time its countdown goes above zero. It then gets the
				// same random setup as star 0 above.
				if( ppVremeDoPocetkaAnimiranjaZvezdiceSkrivenePozadine[i] > 0.0f ) 
				{
					ppAnimiranjeUTokuZvezdiceSkrivenePozadine[i] = true;
					ppVremeAnimiranjaZvezdiceSkrivenePozadine[i] = 0.0f;
					ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[i] = aktuelnaPozicijaXPortaDoSkrivenePozadine + UnityEngine.Random.Range(-5.0f, 5.0f);		
					ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[i] = aktuelnaPozicijaYPortaDoSkrivenePozadine + UnityEngine.Random.Range(-5.0f, 5.0f);						
					if( vrednostZumiranja == 1.0f )
					{
						PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[i] = ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[i];
						PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[i] = ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[i];
						PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[i] = 2.0f * PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[i];
						PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[i] = 2.0f * PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[i];
					}
					else
					{
						float pozadinaCentarX, pozadinaCentarY;
						
						pozadinaCentarX = pozadinaCentarXOsa;
						pozadinaCentarY = pozadinaCentarYOsa;
						
						PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[i] = ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[i];
						PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[i] = ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[i];
						PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[i] = 0.5f * ( ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[i] - pozadinaCentarX );
						PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[i] = 0.5f * ( ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[i] - pozadinaCentarY );
					}
					ppPomerajXZvezdiceSkrivenePozadine[i] = UnityEngine.Random.Range(-2.0f, 2.0f);
					ppPomerajYZvezdiceSkrivenePozadine[i] = UnityEngine.Random.Range(-2.0f, 2.0f);
					// This alpha of 1 does not reach the screen. The update loop below runs in the
					// same call and replaces it with 5 times one frame's time.
					ppAlphaZvezdiceSkrivenePozadine[i] = 1.0f;		
					ppScaleZvezdiceSkrivenePozadine[i] = UnityEngine.Random.Range(MIN_SCALE_ZVEZDICE_SKRIVENE_POZADINE, MAX_SCALE_ZVEZDICE_SKRIVENE_POZADINE);	
					
					ppAnimiranjeUTokuZvezdiceSkrivenePozadine[i] = true;						
					ppZvezdiceZaPortDoSkrivenePozadine[i].SetActive(true);
					ppZvezdiceZaPortDoSkrivenePozadine[i].transform.localPosition = new Vector3(ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[i], 
					                                                                            ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[i], 
					                                                                            0);
					ppZvezdiceZaPortDoSkrivenePozadine[i].GetComponent<Renderer>().material.color = new Color(1.0f, 1.0f, 1.0f, ppAlphaZvezdiceSkrivenePozadine[i]);
					ppZvezdiceZaPortDoSkrivenePozadine[i].transform.localScale = new Vector3(vrednostZumiranja * ppScaleZvezdiceSkrivenePozadine[i],
					                                                                         vrednostZumiranja * ppScaleZvezdiceSkrivenePozadine[i],
					                                                                         1.0f);	
					// Pushes the countdown far below zero so the star does not restart during this
					// burst. The next burst overwrites all delays again.
					ppVremeDoPocetkaAnimiranjaZvezdiceSkrivenePozadine[i] = -1000.0f;
				}
			}
			
			// Advances every active star, including those started earlier in this same call.
			for( int i = 0; i < 10; i++ )
			{
				if( ppAnimiranjeUTokuZvezdiceSkrivenePozadine[i] )
				{
					ppVremeAnimiranjaZvezdiceSkrivenePozadine[i] += deltaTime;
					// Lifetime is 1.5 seconds. After that, every per-star value is zeroed and the
					// object is hidden.
					if( ppVremeAnimiranjaZvezdiceSkrivenePozadine[i] > 1.5f )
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
						// Parks the countdown at -100 so a finished star is not restarted by the
						// delay loop. Only a new burst resets it.
						ppVremeDoPocetkaAnimiranjaZvezdiceSkrivenePozadine[i] = -100.0f;
						ppAnimiranjeUTokuZvezdiceSkrivenePozadine[i] = false;		
						ppZvezdiceZaPortDoSkrivenePozadine[i].SetActive(false);
					}
					else
					{
						float coef;
						
						// Movement is scaled by frame time so drift speed does not depend on frame
						// rate.
						coef	= 30.0f * Time.deltaTime;
						
						PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[i] += coef * ppPomerajXZvezdiceSkrivenePozadine[i];
						PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[i] += coef * ppPomerajYZvezdiceSkrivenePozadine[i];	
						// Enlarged coordinates move twice as far per step. This keeps them at the
						// 2:1 ratio set when the star started.
						PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[i] += 2.0f * coef * ppPomerajXZvezdiceSkrivenePozadine[i];
						PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[i] += 2.0f * coef * ppPomerajYZvezdiceSkrivenePozadine[i];				
				
						ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[i] += coef * ppPomerajXZvezdiceSkrivenePozadine[i];
						ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[i] += coef * ppPomerajYZvezdiceSkrivenePozadine[i];
						
						// Fade-in: alpha = 5t, capped at 1, so the star is fully opaque from 0.2
						// seconds until 1 second.
						if( ppVremeAnimiranjaZvezdiceSkrivenePozadine[i] <= 1.0f )
						{
							ppAlphaZvezdiceSkrivenePozadine[i] = 5.0f * ppVremeAnimiranjaZvezdiceSkrivenePozadine[i];
							if( ppAlphaZvezdiceSkrivenePozadine[i] > 1.0f )
							{
								ppAlphaZvezdiceSkrivenePozadine[i] = 1.0f;
							}
						}
						else
						{
							// Fade-out from 1 to 1.5 seconds. For example, t = 1.25 gives 1 - 0.25
							// / 0.5 = 0.5, and alpha reaches 0 at the end of the lifetime.
							ppAlphaZvezdiceSkrivenePozadine[i] = 1.0f - ( ppVremeAnimiranjaZvezdiceSkrivenePozadine[i] - 1.0f ) / 0.5f;
						}
				
						ppZvezdiceZaPortDoSkrivenePozadine[i].transform.localPosition = new Vector3(ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[i], 
						                                                                            ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[i], 
						                                                                            0);	
						ppZvezdiceZaPortDoSkrivenePozadine[i].GetComponent<Renderer>().material.color = new Color(1.0f, 1.0f, 1.0f, ppAlphaZvezdiceSkrivenePozadine[i]);
						ppZvezdiceZaPortDoSkrivenePozadine[i].transform.localScale = new Vector3(vrednostZumiranja * ppScaleZvezdiceSkrivenePozadine[i],
						                                                                         vrednostZumiranja * ppScaleZvezdiceSkrivenePozadine[i],
						                                                                         1.0f);	
					}
				}
			}
		}
		// Counts only stars that are currently animating, not ones still waiting. If every started
		// star finishes before the next one's delay elapses, the flag goes false, the delays stop
		// advancing, and the waiting stars stay idle until the next burst.
		ppAnimacijaUTokuBarJedneZvezdiceSkrivenePozadine = false;
		for( int i = 0; i < 10; i++ )
		{
			if( ppAnimiranjeUTokuZvezdiceSkrivenePozadine[i] )
			{
				ppAnimacijaUTokuBarJedneZvezdiceSkrivenePozadine = true;
			}
		}
    }
	
	/// <summary>
	/// Called with a point total. Totals of 999 or less leave textScore unchanged here, so that
	/// text must be set by other code.
	/// </summary>
	public void LokalizujPrikazTextScore(int brojPoena)
	{
		if( brojPoena > 999 )
		{
			int rezultat;
			int hiljade;
			int stotine, desetice, jedinice;           
			
			rezultat		= brojPoena;
			
			// The leading part comes from dividing by 1000. The remainder is then split
			// into hundreds, tens and units, and each is printed as one digit, so zeros are kept.
			// For example, a remainder of 7 prints as "007" after the separator.
			hiljade			= rezultat / 1000;	               	
			// Only one separator is ever inserted. For example, 1234567 gives a leading part of
			// 1234 and prints as 1234, the separator, then 567.
			rezultat 		%= 1000;
			stotine			= rezultat / 100;                       
			rezultat 		%= 100;
			desetice		= rezultat / 10;        
			rezultat 		%= 10;
			jedinice		= rezultat;       
			
			// The separator string is stringZaLokalizacijuHiljada. Each of the three lower digits
			// is converted on its own, so the part after the separator is always three characters.
			textScore.text = Convert.ToString(hiljade) + stringZaLokalizacijuHiljada + 
							 Convert.ToString(stotine) + Convert.ToString(desetice) + 
							 Convert.ToString(jedinice);
		}
	}
	
	/// <summary>
	/// The same digit split and formatting as LokalizujPrikazTextScore, but it writes
	/// textLevelCompletedPoints. It also leaves that text untouched for totals of 999 or less.
	/// </summary>
	public void LokalizujPrikazTextLevelCompleted(int brojPoena)
	{
		if( brojPoena > 999 )
		{
			int rezultat;
			int hiljade;
			int stotine, desetice, jedinice;           
			
			rezultat		= brojPoena;
			
			// For example, 5040 gives a leading part of 5, then digits 0, 4 and 0, printing as 5,
			// the separator, then 040.
			hiljade			= rezultat / 1000;	               	
			rezultat 		%= 1000;
			stotine			= rezultat / 100;                       
			rezultat 		%= 100;
			desetice		= rezultat / 10;        
			rezultat 		%= 10;
			jedinice		= rezultat;       
			
			textLevelCompletedPoints.text = Convert.ToString(hiljade) + stringZaLokalizacijuHiljada + 
											Convert.ToString(stotine) + Convert.ToString(desetice) + 
											Convert.ToString(jedinice);
		}
	}
	
	/// <summary>
	/// The body is empty, so calling this method has no effect.
	/// </summary>
	public void InicijalizujPodatkePomocneKamere()
	{
		// posto se u ovaj level ulazi preko preloadera, ovo ne treba da se koristi
	}
	
	/// <summary>
	/// Writes the same 18-slot layout onto each of ten pages. Page i starts at i *
	/// BROJ_ZIVOTINJA_PO_STRANICI, and each page sets slots 0 to 17 from that offset.
	/// </summary>
	public void UzmiPozicijeZivotinja() // stara lvl 3 i 4, sada lvl 4
	{
		// Layout per page: slots 0 to 8 fill a three-by-three grid on the left, with X at -700,
		// -450 and -200. Slots 9 to 17 fill a matching grid on the right, with X at 190, 440 and
		// 690. Within each grid, rows go top to bottom at Y = 340, 40 and -260.
		for(int i = 0; i < 10; i++)
		{
			// TROPICAL FISH
			pozicijaZivotinjeX[0 + (i * BROJ_ZIVOTINJA_PO_STRANICI)] 							= -700;
			pozicijaZivotinjeY[0 + (i * BROJ_ZIVOTINJA_PO_STRANICI)] 							= 340;
			
			// RED-WHISKED BULBUL
			pozicijaZivotinjeX[1 + (i * BROJ_ZIVOTINJA_PO_STRANICI)] 							= -450;
			pozicijaZivotinjeY[1 + (i * BROJ_ZIVOTINJA_PO_STRANICI)] 							= 340;
			
			// INDIAN SEA STAR
			pozicijaZivotinjeX[2 + (i * BROJ_ZIVOTINJA_PO_STRANICI)] 							= -200;
			pozicijaZivotinjeY[2 + (i * BROJ_ZIVOTINJA_PO_STRANICI)] 							= 340;
			
			// TROPICAL FISH
			pozicijaZivotinjeX[3 + (i * BROJ_ZIVOTINJA_PO_STRANICI)] 							= -700;
			pozicijaZivotinjeY[3 + (i * BROJ_ZIVOTINJA_PO_STRANICI)] 							= 40;
			
			// COCKLE SEASHELL
			pozicijaZivotinjeX[4 + (i * BROJ_ZIVOTINJA_PO_STRANICI)] 							= -450;
			pozicijaZivotinjeY[4 + (i * BROJ_ZIVOTINJA_PO_STRANICI)] 							= 40;
			
			// WHITE-THROATED KINGFISHER
			pozicijaZivotinjeX[5 + (i * BROJ_ZIVOTINJA_PO_STRANICI)] 							= -200;
			pozicijaZivotinjeY[5 + (i * BROJ_ZIVOTINJA_PO_STRANICI)] 							= 40;
			
			// COAHUILAN BOX TURTLE
			pozicijaZivotinjeX[6 + (i * BROJ_ZIVOTINJA_PO_STRANICI)] 				= -700;
			pozicijaZivotinjeY[6 + (i * BROJ_ZIVOTINJA_PO_STRANICI)] 				= -260;
			
			// OLD WORLD SWALLOWTAIL
			pozicijaZivotinjeX[7 + (i * BROJ_ZIVOTINJA_PO_STRANICI)] 				= -450;
			pozicijaZivotinjeY[7 + (i * BROJ_ZIVOTINJA_PO_STRANICI)] 				= -260;
			
			// KILLER WHALE
			pozicijaZivotinjeX[8 + (i * BROJ_ZIVOTINJA_PO_STRANICI)] 				= -200;
			pozicijaZivotinjeY[8 + (i * BROJ_ZIVOTINJA_PO_STRANICI)] 				= -260;
			
			// RED-HEADED TROGON
			pozicijaZivotinjeX[9 + (i * BROJ_ZIVOTINJA_PO_STRANICI)] 							= 190;
			pozicijaZivotinjeY[9 + (i * BROJ_ZIVOTINJA_PO_STRANICI)] 							= 340;
			
			// TROPICAL FISH
			pozicijaZivotinjeX[10 + (i * BROJ_ZIVOTINJA_PO_STRANICI)] 							= 440;
			pozicijaZivotinjeY[10 + (i * BROJ_ZIVOTINJA_PO_STRANICI)] 							= 340;
			
			// BROWN-SPOTTED SEA STAR
			pozicijaZivotinjeX[11 + (i * BROJ_ZIVOTINJA_PO_STRANICI)] 							= 690;
			pozicijaZivotinjeY[11 + (i * BROJ_ZIVOTINJA_PO_STRANICI)] 							= 340;
			
			// SILVER-BREASTED BROADBILL
			pozicijaZivotinjeX[12 + (i * BROJ_ZIVOTINJA_PO_STRANICI)] 							= 190;
			pozicijaZivotinjeY[12 + (i * BROJ_ZIVOTINJA_PO_STRANICI)] 							= 40;
			
			// TROPICAL FISH
			pozicijaZivotinjeX[13 + (i * BROJ_ZIVOTINJA_PO_STRANICI)] 							= 440;
			pozicijaZivotinjeY[13 + (i * BROJ_ZIVOTINJA_PO_STRANICI)] 							= 40;	
			
			// TROPICAL FISH
			pozicijaZivotinjeX[14 + (i * BROJ_ZIVOTINJA_PO_STRANICI)] 							= 690;
			pozicijaZivotinjeY[14 + (i * BROJ_ZIVOTINJA_PO_STRANICI)] 							= 40;			
				
			// CHESTNUT-BELLIED ROCKTHRUSH
			pozicijaZivotinjeX[15 + (i * BROJ_ZIVOTINJA_PO_STRANICI)] 				= 190;
			pozicijaZivotinjeY[15 + (i * BROJ_ZIVOTINJA_PO_STRANICI)] 				= -260;
			
			// SCALLOP SEASHELL
			pozicijaZivotinjeX[16 + (i * BROJ_ZIVOTINJA_PO_STRANICI)] 							= 440;
			pozicijaZivotinjeY[16 + (i * BROJ_ZIVOTINJA_PO_STRANICI)] 							= -260;
			
			// TROPICAL FISH
			pozicijaZivotinjeX[17 + (i * BROJ_ZIVOTINJA_PO_STRANICI)] 							= 690;
			pozicijaZivotinjeY[17 + (i * BROJ_ZIVOTINJA_PO_STRANICI)] 							= -260;
		}
	}
	
	/// <summary>
	/// Fills 180 names in ten groups of 18. The numbered header gives the group and the trailing
	/// comment gives the slot, so index = (group - 1) * 18 + slot. For example, group 3, slot 5 is
	/// index 41.
	/// </summary>
	public void UzmiImenaZivotinja() // stara lvl 3 i 4, sada lvl 4
	{
		
		// 1
		imenaZivotinja[0] = "Tropical Fish"; // 0
		imenaZivotinja[1] = "Red-whisked Bulbul"; // 1
		imenaZivotinja[2] = "Indian Sea Star"; // 2
		imenaZivotinja[3] = "Tropical Fish"; // 3
		imenaZivotinja[4] = "Cockle Seashell"; // 4
		imenaZivotinja[5] = "White-throated Kingfisher";	// 5
		imenaZivotinja[6] = "Coahuilan Box Turtle"; // 6
		imenaZivotinja[7] = "Old World Swallowtail"; // 7
		imenaZivotinja[8] = "Killer Whale"; // 8
		imenaZivotinja[9] = "Red-headed Trogon"; // 9
		imenaZivotinja[10] = "Tropical Fish"; // 10
		imenaZivotinja[11] = "Brown-spotted Sea Star"; // 11
		imenaZivotinja[12] = "Silver-breasted Broadbill"; // 12
		imenaZivotinja[13] = "Tropical Fish"; // 13
		imenaZivotinja[14] = "Tropical Fish"; // 14
		imenaZivotinja[15] = "Chestnut-bellied Rockthrush"; // 15
		imenaZivotinja[16] = "Scallop Seashell"; // 16
		imenaZivotinja[17] = "Tropical Fish"; // 17
		
		// 2
		imenaZivotinja[18] = "Tropical Fish"; // 0
		imenaZivotinja[19] = "Bluethroat"; // 1
		imenaZivotinja[20] = "Horned Sea Star"; // 2
		imenaZivotinja[21] = "Tropical Fish"; // 3
		imenaZivotinja[22] = "Atlantic Puffin"; // 4
		imenaZivotinja[23] = "Green-banned Urania";	// 5
		imenaZivotinja[24] = "Crested Lark"; // 6
		imenaZivotinja[25] = "Tropical Fish"; // 7
		imenaZivotinja[26] = "Mammoth African Land Snail"; // 8
		imenaZivotinja[27] = "Storm Petrel"; // 9
		imenaZivotinja[28] = "Tropical Fish"; // 10
		imenaZivotinja[29] = "Thorny Sea Star"; // 11
		imenaZivotinja[30] = "Tropical Fish"; // 12
		imenaZivotinja[31] = "Painted Turtle"; // 13
		imenaZivotinja[32] = "Cockle Seashell"; // 14
		imenaZivotinja[33] = "Tropical Fish"; // 15
		imenaZivotinja[34] = "Banded Kingfisher"; // 16
		imenaZivotinja[35] = "Conch Seashell"; // 17
		
		// 3
		imenaZivotinja[36] = "Tropical Fish"; // 0
		imenaZivotinja[37] = "Brahminy Starling"; // 1
		imenaZivotinja[38] = "Starry Night Cracker"; // 2
		imenaZivotinja[39] = "Tropical Fish"; // 3
		imenaZivotinja[40] = "Texas Map Turtle"; // 4
		imenaZivotinja[41] = "Common Kingfisher";	// 5
		imenaZivotinja[42] = "Tropical Fish"; // 6
		imenaZivotinja[43] = "Friant's Sea Star"; // 7
		imenaZivotinja[44] = "Great Tit"; // 8
		imenaZivotinja[45] = "Tropical Fish"; // 9
		imenaZivotinja[46] = "Conch Seashell"; // 10
		imenaZivotinja[47] = "Tropical Fish"; // 11
		imenaZivotinja[48] = "Cushion Sea Star"; // 12
		imenaZivotinja[49] = "Balearica Crane"; // 13
		imenaZivotinja[50] = "Tropical Fish"; // 14
		imenaZivotinja[51] = "White Wagtail"; // 15
		imenaZivotinja[52] = "Eastern Box Turtle"; // 16
		imenaZivotinja[53] = "Barn Owl"; // 17
		
		// 4
		imenaZivotinja[54] = "Black-headed Bulbul"; // 0
		imenaZivotinja[55] = "Tropical Fish"; // 1
		imenaZivotinja[56] = "Mississippi Map Turtle"; // 2
		imenaZivotinja[57] = "Cockle Seashell"; // 3
		imenaZivotinja[58] = "Blue-and-white Flycatcher";	// 4
		imenaZivotinja[59] = "Tropical Fish"; // 5
		imenaZivotinja[60] = "Blue Jay"; // 6
		imenaZivotinja[61] = "Turquoise Emperor"; // 7
		imenaZivotinja[62] = "Tropical Fish"; // 8
		imenaZivotinja[63] = "Tropical Fish"; // 9
		imenaZivotinja[64] = "Striped Dolphin"; // 10
		imenaZivotinja[65] = "Comet Sea Star"; // 11
		imenaZivotinja[66] = "Ruddy Kingfisher"; // 12
		imenaZivotinja[67] = "Tropical Fish"; // 13
		imenaZivotinja[68] = "Bohemian Waxwing"; // 14
		imenaZivotinja[69] = "Wood Turtle"; // 15
		imenaZivotinja[70] = "Tropical Fish"; // 16
		imenaZivotinja[71] = "Tropical Fish"; // 17
		
		// 5
		imenaZivotinja[72] = "Tropical Fish"; // 0
		imenaZivotinja[73] = "Common Snapping Turtle"; // 1
		imenaZivotinja[74] = "Goldfinch"; // 2
		imenaZivotinja[75] = "Tropical Fish"; // 3
		imenaZivotinja[76] = "Conch Seashell"; // 4
		imenaZivotinja[77] = "Tropical Fish";	// 5
		imenaZivotinja[78] = "Red Knob Sea Star"; // 6
		imenaZivotinja[79] = "Snowy-browed Flycatcher"; // 7
		imenaZivotinja[80] = "Manx Shearwater"; // 8
		imenaZivotinja[81] = "Tropical Fish"; // 9
		imenaZivotinja[82] = "Siskin"; // 10
		imenaZivotinja[83] = "Spiny Sea Star"; // 11
		imenaZivotinja[84] = "Painted Bunting"; // 12
		imenaZivotinja[85] = "Striped Mud Turtle"; // 13
		imenaZivotinja[86] = "Tropical Fish"; // 14
		imenaZivotinja[87] = "Cormorant"; // 15
		imenaZivotinja[88] = "Cockle Seashell"; // 16
		imenaZivotinja[89] = "Tropical Fish"; // 17
		
		// 6
		imenaZivotinja[90] = "Eurasian Hoopoe"; // 0
		imenaZivotinja[91] = "Pink Belly Sideneck Turtle"; // 1
		imenaZivotinja[92] = "Corn Bunting"; // 2
		imenaZivotinja[93] = "Granular Sea Star"; // 3
		imenaZivotinja[94] = "Tropical Fish"; // 4
		imenaZivotinja[95] = "Doris Longwing";	// 5
		imenaZivotinja[96] = "Tropical Fish"; // 6
		imenaZivotinja[97] = "Tropical Fish"; // 7
		imenaZivotinja[98] = "Little Bittern (female)"; // 8
		imenaZivotinja[99] = "Coal Tit"; // 9
		imenaZivotinja[100] = "Tropical Fish"; // 10
		imenaZivotinja[101] = "West African Sideneck Turtle"; // 11
		imenaZivotinja[102] = "Scallop Seashell"; // 12
		imenaZivotinja[103] = "Tropical Fish"; // 13
		imenaZivotinja[104] = "Dalmatinian Pelican"; // 14
		imenaZivotinja[105] = "Tropical Fish"; // 15
		imenaZivotinja[106] = "Toucan"; // 16
		imenaZivotinja[107] = "Conch Seashell"; // 17
		 
		// 7
		imenaZivotinja[108] = "French Partridge"; // 0
		imenaZivotinja[109] = "Scallop Seashell"; // 1
		imenaZivotinja[110] = "Red Ear Slider Turtle"; // 2
		imenaZivotinja[111] = "Cushion Sea Star"; // 3
		imenaZivotinja[112] = "Tropical Fish"; // 4
		imenaZivotinja[113] = "Orange-bellied Flowerpecker";	// 5
		imenaZivotinja[114] = "Tropical Fish"; // 6
		imenaZivotinja[115] = "Tropical Fish"; // 7
		imenaZivotinja[116] = "Blue Whale"; // 8
		imenaZivotinja[117] = "Tropical Fish"; // 9
		imenaZivotinja[118] = "Bright Crimson Northern Cardinal"; // 10
		imenaZivotinja[119] = "Mourning Cloak"; // 11
		imenaZivotinja[120] = "Roman Snail"; // 12
		imenaZivotinja[121] = "Tropical Fish"; // 13
		imenaZivotinja[122] = "Black-spotted Sea Star"; // 14
		imenaZivotinja[123] = "Cockle Seashell"; // 15
		imenaZivotinja[124] = "Java Sparrow"; // 16
		imenaZivotinja[125] = "Tropical Fish"; // 17
		 
		// 8
		imenaZivotinja[126] = "Tropical Fish"; // 0
		imenaZivotinja[127] = "Avocet"; // 1
		imenaZivotinja[128] = "Tropical Fish"; // 2
		imenaZivotinja[129] = "Reeves Turtle"; // 3
		imenaZivotinja[130] = "Tropical Fish"; // 4
		imenaZivotinja[131] = "Golden Oriole";	// 5
		imenaZivotinja[132] = "Beluga Whale"; // 6
		imenaZivotinja[133] = "Common Caribean Starfish"; // 7
		imenaZivotinja[134] = "European Starling"; // 8
		imenaZivotinja[135] = "Tropical Fish"; // 9
		imenaZivotinja[136] = "Pearl-bordered Fritillary"; // 10
		imenaZivotinja[137] = "Greater Racket-tailed Drongo"; // 11
		imenaZivotinja[138] = "Scallop Seashell"; // 12
		imenaZivotinja[139] = "Tropical Fish"; // 13
		imenaZivotinja[140] = "Eurasian Blackbird"; // 14
		imenaZivotinja[141] = "Tropical Fish"; // 15
		imenaZivotinja[142] = "Common Chaffinch (male)"; // 16
		imenaZivotinja[143] = "Tropical Fish"; // 17
		 
		// 9
		imenaZivotinja[144] = "White Stork"; // 0
		imenaZivotinja[145] = "Tropical Fish"; // 1
		imenaZivotinja[146] = "Conch Seashell"; // 2
		imenaZivotinja[147] = "Tropical Fish"; // 3
		imenaZivotinja[148] = "Yellow Weaver"; // 4
		imenaZivotinja[149] = "Tropical Fish";	// 5
		imenaZivotinja[150] = "European Crested Tit"; // 6
		imenaZivotinja[151] = "Cushion Sea Star"; // 7
		imenaZivotinja[152] = "Whale Shark"; // 8
		imenaZivotinja[153] = "Scallop Seashell"; // 9
		imenaZivotinja[154] = "Menelaus Blue Morpho"; // 10
		imenaZivotinja[155] = "Tropical Fish"; // 11
		imenaZivotinja[156] = "Carolina Diamondback Terrapin Turtle"; // 12
		imenaZivotinja[157] = "Tropical Fish"; // 13
		imenaZivotinja[158] = "Tropical Fish"; // 14
		imenaZivotinja[159] = "Ruby-throated Hummingbird"; // 15
		imenaZivotinja[160] = "Tropical Fish"; // 16
		imenaZivotinja[161] = "Black-naped Monarch"; // 17
		 
		// 10
		imenaZivotinja[162] = "Southern Festoon"; // 0
		imenaZivotinja[163] = "Tropical Fish";	// 1
		imenaZivotinja[164] = "Yellow Hammer"; // 2
		imenaZivotinja[165] = "Ultramarine Flycatcher"; // 3
		imenaZivotinja[166] = "Bat Sea Star"; // 4
		imenaZivotinja[167] = "Cockle Seashell"; // 5
		imenaZivotinja[168] = "Black Breasted Leaf Turtle";	// 6
		imenaZivotinja[169] = "Linnet"; // 7
		imenaZivotinja[170] = "Tropical Fish"; // 8
		imenaZivotinja[171] = "Garden Snail"; // 9
		imenaZivotinja[172] = "Tropical Fish"; // 10
		imenaZivotinja[173] = "Black and red Broadbill"; // 11
		imenaZivotinja[174] = "Mute Swan"; // 12
		imenaZivotinja[175] = "Copper Butterfly";	// 13
		imenaZivotinja[176] = "Blackcap";	// 14
		imenaZivotinja[177] = "Nilgiri Trush";	// 15
		imenaZivotinja[178] = "Conch Seashell";	// 16
		imenaZivotinja[179] = "Ornate Wood Turtle";	// 17
	}

}
