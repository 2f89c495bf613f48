/*
 * Runs a periodic sparkle effect around the hidden-background port, formats point totals with a
 * localized thousands separator, and fills fixed tables of animal positions and display names. The
 * sparkle method is called once per frame. It keeps a shared timer that runs only while a hidden
 * item remains in the hidden background, and every 20 seconds of such time it schedules a
 * staggered burst of ten sparkles. Each sparkle is then moved, faded and retired through per-index
 * arrays shared with the rest of the partial class. Each sparkle position is kept in base
 * coordinates and in doubled zoomed coordinates, so the current zoom state can use either one.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class Level10 : MonoBehaviour 
{
	//Function that animates sparkle stars which appear on hidden backgrounds every some period of time no matter where is the mouse
	public void AnimirajZvezdiceSkrivenePozadinePovremenoBezObziraGdeJeMis()
	{
		//Calculate delta time
		float delta = Time.deltaTime;
		
		//If there is hidden object in miniplay which has hidden background left
		if( DaLiPostojiSkriveniPredmetUSkrivenojPozadini() )
		{
			//Increment time from actual appearance of 'Hidden background'
			ppProtekloVremeOdPocetkaPrethodnogPrikazivanjaSkrivenePozadine = ppProtekloVremeOdPocetkaPrethodnogPrikazivanjaSkrivenePozadine + delta;
		}
		
		//Every 20 seconds
		if( ppProtekloVremeOdPocetkaPrethodnogPrikazivanjaSkrivenePozadine > 20 )
		{
			//Set time from 'Hidden background' appearance to zero
			ppProtekloVremeOdPocetkaPrethodnogPrikazivanjaSkrivenePozadine = 0;
			
			//Animation of sparkles started
			ppAnimacijaUTokuBarJedneZvezdiceSkrivenePozadine = true;
			
			//Set animating values sparkle for port to hidden background near jar
			ppAnimiranjeUTokuZvezdiceSkrivenePozadine[0]  = true;
			ppVremeAnimiranjaZvezdiceSkrivenePozadine[0] = 0;
			// Each sparkle starts at a random point up to 5 units away from the port on each axis.
			ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[0] = aktuelnaPozicijaXPortaDoSkrivenePozadine + Random.Range( -5f, 5f );
			ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[0] = aktuelnaPozicijaYPortaDoSkrivenePozadine + Random.Range( -5f, 5f );
			
			// The same start point is stored in both coordinate sets. At zoom 1 the current
			// position is the base coordinate and the zoomed one is twice it: a current x of 100
			// gives a base of 100 and a zoomed value of 200.
			if( vrednostZumiranja == 1 )
			{
				PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[0]			= ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[0];
				PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[0]			= ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[0];
				PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[0]	= 2 * PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[0];
				PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[0]	= 2 * PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[0];
			}
			else
			{
				// When zoomed, the current position is already the zoomed one, and the base is
				// half its offset from the background centre. For example, a current x of 100 with
				// a centre x of 40 gives a zoomed value of 100 and a base of 0.5 * (100 - 40) =
				// 30.
				float lokalnaKoordinataXCentraPozadine = pozadinaCentarXOsa;
				float lokalnaKoordinataYCentraPozadine = pozadinaCentarYOsa;
				PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[0]	= ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[0];
				PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[0]	= ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[0];
				PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[0]			= 0.5f * (ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[0] - lokalnaKoordinataXCentraPozadine);
				PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[0]			= 0.5f * (ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[0] - lokalnaKoordinataYCentraPozadine);
			}
			
			// The drift direction is random, from -2 to 2 per axis. It is later scaled by 30 times
			// the frame time.
			ppPomerajXZvezdiceSkrivenePozadine[0]	= Random.Range( -2f, 2f );
			ppPomerajYZvezdiceSkrivenePozadine[0]	= Random.Range( -2f, 2f );
			ppAlphaZvezdiceSkrivenePozadine[0]		= 0.0f;
			ppScaleZvezdiceSkrivenePozadine[0]		= Random.Range( MIN_SCALE_ZVEZDICE_SKRIVENE_POZADINE, MAX_SCALE_ZVEZDICE_SKRIVENE_POZADINE );
			ppAnimiranjeUTokuZvezdiceSkrivenePozadine[0] = true;
			
			// The sprite is shown and placed here, but its alpha stays at 0 until the update loop
			// below raises it.
			ppZvezdiceZaPortDoSkrivenePozadine[0].SetActive( true );
			ppZvezdiceZaPortDoSkrivenePozadine[0].transform.localPosition = new Vector3( ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[0], ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[0], 0 );
			ppZvezdiceZaPortDoSkrivenePozadine[0].GetComponent<Renderer>().material.color = new Color( 1f, 1f, 1f, ppAlphaZvezdiceSkrivenePozadine[0] );
			ppZvezdiceZaPortDoSkrivenePozadine[0].transform.localScale = new Vector3( vrednostZumiranja * ppScaleZvezdiceSkrivenePozadine[0], vrednostZumiranja * ppScaleZvezdiceSkrivenePozadine[0], 1 );
			
			//Setting delays for sparkles for port to hidden background arriving
			for( int i = 0; i < 10; i++ )
			{
				// Sparkle i waits 10 * i * PP_VREME_CEKANJA_DO_NAREDNE_ZVEZDICE seconds before it
				// starts, so the ten sparkles arrive one after another. Sparkle 0 gets a delay of
				// 0, so it passes the greater-than-zero check in this same call as soon as delta
				// is positive, and it is set up again there.
				ppVremeDoPocetkaAnimiranjaZvezdiceSkrivenePozadine[i] = -1 * i * 10 * PP_VREME_CEKANJA_DO_NAREDNE_ZVEZDICE;
			}
			
		}
		
		//If there is some sparkle animating
		if( ppAnimacijaUTokuBarJedneZvezdiceSkrivenePozadine )
		{
			//Animation of sparkles
			for( int i = 0; i < 10; i++ )
			{
					// Pending delays count up toward zero only while this block runs, which is
					// only while the at-least-one flag is true.
					ppVremeDoPocetkaAnimiranjaZvezdiceSkrivenePozadine[i] = ppVremeDoPocetkaAnimiranjaZvezdiceSkrivenePozadine[i] + delta;
					
					// A sparkle starts on the first frame its delay turns positive. This repeats
					// the set-up done for sparkle 0 above, including both coordinate sets.
					if( ppVremeDoPocetkaAnimiranjaZvezdiceSkrivenePozadine[i] > 0 )
					{
						//Set animating values sparkle for port to hidden background near jar
						ppAnimiranjeUTokuZvezdiceSkrivenePozadine[i]  = true;
						ppVremeAnimiranjaZvezdiceSkrivenePozadine[i] = 0;
						ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[i] = aktuelnaPozicijaXPortaDoSkrivenePozadine + Random.Range( -5f, 5f );
						ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[i] = aktuelnaPozicijaYPortaDoSkrivenePozadine + Random.Range( -5f, 5f );
						
						if( vrednostZumiranja == 1 )
						{
							PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[i]			= ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[i];
							PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[i]			= ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[i];
							PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[i]	= 2 * PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[i];
							PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[i]	= 2 * PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[i];
						}
						else
						{
							float lokalnaKoordinataXCentraPozadine = pozadinaCentarXOsa;
							float lokalnaKoordinataYCentraPozadine = pozadinaCentarYOsa;
							PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[i]	= ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[i];
							PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[i]	= ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[i];
							PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[i]			= 0.5f * (ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[i] - lokalnaKoordinataXCentraPozadine);
							PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[i]			= 0.5f * (ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[i] - lokalnaKoordinataYCentraPozadine);
						}
						
						ppPomerajXZvezdiceSkrivenePozadine[i]	= Random.Range( -2f, 2f );
						ppPomerajYZvezdiceSkrivenePozadine[i]	= Random.Range( -2f, 2f );
						// This alpha is overwritten in this same call: the update loop below adds
						// delta to the sparkle time and sets alpha to 5 times that time.
						ppAlphaZvezdiceSkrivenePozadine[i]		= 1.0f;
						ppScaleZvezdiceSkrivenePozadine[i]		= Random.Range( MIN_SCALE_ZVEZDICE_SKRIVENE_POZADINE, MAX_SCALE_ZVEZDICE_SKRIVENE_POZADINE );
						ppAnimiranjeUTokuZvezdiceSkrivenePozadine[i] = true;
						
						ppZvezdiceZaPortDoSkrivenePozadine[i].SetActive( true );
						ppZvezdiceZaPortDoSkrivenePozadine[i].transform.localPosition = new Vector3( ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[i], ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[i], 0 );
						ppZvezdiceZaPortDoSkrivenePozadine[i].GetComponent<Renderer>().material.color = new Color( 1f, 1f, 1f, ppAlphaZvezdiceSkrivenePozadine[i] );
						ppZvezdiceZaPortDoSkrivenePozadine[i].transform.localScale = new Vector3( vrednostZumiranja * ppScaleZvezdiceSkrivenePozadine[i], vrednostZumiranja * ppScaleZvezdiceSkrivenePozadine[i], 1 );
						// A large negative delay stops this sparkle from starting again during the
						// same burst, because only the next 20-second trigger resets the delays.
						ppVremeDoPocetkaAnimiranjaZvezdiceSkrivenePozadine[i] = -1000;
					}
			}
			
			//Animation of sparkles for port to hidden background to hidden back
			for( int i = 0; i < 10; i++ )
			{
				// Only sparkles marked as animating are updated. Pending sparkles keep their
				// sprite state until their delay turns positive.
				if( ppAnimiranjeUTokuZvezdiceSkrivenePozadine[i] )
				{
					ppVremeAnimiranjaZvezdiceSkrivenePozadine[i] = ppVremeAnimiranjaZvezdiceSkrivenePozadine[i] + delta;
					
					// Each sparkle lives for 1.5 seconds of accumulated frame time. After that,
					// every value for that sparkle is cleared and its sprite is hidden.
					if( ppVremeAnimiranjaZvezdiceSkrivenePozadine[i] > 1.5f )
					{
						PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[i] = 0;
						PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[i] = 0;
						PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[i] = 0;
						PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[i] = 0;
						ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[i] = 0;
						ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[i] = 0;
						ppPomerajXZvezdiceSkrivenePozadine[i] = 0;
						ppPomerajYZvezdiceSkrivenePozadine[i] = 0;
						ppVremeAnimiranjaZvezdiceSkrivenePozadine[i] = 0;
						ppAlphaZvezdiceSkrivenePozadine[i] = 0;
						ppScaleZvezdiceSkrivenePozadine[i] = 0;
						
						// Reset to a negative delay so the start loop above does not pick this
						// sparkle up again before the next burst sets new delays.
						ppVremeDoPocetkaAnimiranjaZvezdiceSkrivenePozadine[i] = -100f;
						ppAnimiranjeUTokuZvezdiceSkrivenePozadine[i] = false;
						
						ppZvezdiceZaPortDoSkrivenePozadine[i].SetActive( false );
					}
					else
					{
						// Drift speed is 30 units per second times the random offset. At 60 frames
						// per second, deltaTime is about 0.0167, so speedTime is about 0.5, and an
						// offset of 2 moves the sparkle 1 unit per frame. Over the full 1.5
						// seconds that adds up to at most 90 units per axis.
						float speedTime = Time.deltaTime * 30;
						PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[i] = PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[i] + speedTime * ppPomerajXZvezdiceSkrivenePozadine[i];
						PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[i] = PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[i] + speedTime * ppPomerajYZvezdiceSkrivenePozadine[i];
						// Zoomed coordinates move twice as far as base ones, which keeps the
						// zoomed value equal to twice the base value in the zoom-1 case.
						PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[i] = PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[i] + 2 * speedTime * ppPomerajXZvezdiceSkrivenePozadine[i];
						PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[i] = PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[i] + 2 * speedTime * ppPomerajYZvezdiceSkrivenePozadine[i];
						// The drawn position moves at the base rate whatever the zoom value is.
						ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[i] = ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[i] + speedTime * ppPomerajXZvezdiceSkrivenePozadine[i];
						ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[i] = ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[i] + speedTime * ppPomerajYZvezdiceSkrivenePozadine[i];
						if( ppVremeAnimiranjaZvezdiceSkrivenePozadine[i] <= 1 )
						{
							// Fade-in: alpha is 5 times the elapsed time, clamped to 1, so it is
							// 0.5 at 0.1 seconds and full from 0.2 seconds until 1 second.
							ppAlphaZvezdiceSkrivenePozadine[i] = 5 * ppVremeAnimiranjaZvezdiceSkrivenePozadine[i];
							if( ppAlphaZvezdiceSkrivenePozadine[i] > 1 )
							{
								ppAlphaZvezdiceSkrivenePozadine[i] = 1;
							}
						}
						else
						{
							// Fade-out over the last half second: at t = 1.25, alpha = 1 - 0.25 /
							// 0.5 = 0.5, and it reaches 0 at 1.5, where the sparkle is retired.
							ppAlphaZvezdiceSkrivenePozadine[i] = 1 - (ppVremeAnimiranjaZvezdiceSkrivenePozadine[i] - 1) / 0.5f;
						}
						
						ppZvezdiceZaPortDoSkrivenePozadine[i].transform.localPosition = new Vector3( ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[i], ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[i], 0 );
						ppZvezdiceZaPortDoSkrivenePozadine[i].GetComponent<Renderer>().material.color = new Color( 1f, 1f, 1f, ppAlphaZvezdiceSkrivenePozadine[i] );
						// The drawn size is the sparkle's own random scale multiplied by the
						// current zoom value, so size follows zoom changes while the sparkle is
						// alive.
						ppZvezdiceZaPortDoSkrivenePozadine[i].transform.localScale = new Vector3( vrednostZumiranja * ppScaleZvezdiceSkrivenePozadine[i], vrednostZumiranja * ppScaleZvezdiceSkrivenePozadine[i], 1 );
					}
				}
			}
		}
			
		// The at-least-one flag is rebuilt each frame from the per-sparkle flags. When no sparkle
		// is animating, pending delays stop counting in the block above until the next 20-second
		// trigger sets them again.
		ppAnimacijaUTokuBarJedneZvezdiceSkrivenePozadine = false;
		
		for( int i = 0; i < 10; i++ )
		{
			if( ppAnimiranjeUTokuZvezdiceSkrivenePozadine[i] )
			{
				ppAnimacijaUTokuBarJedneZvezdiceSkrivenePozadine = true;
			}
		}
	}
	
	public void LokalizujPrikazTextScore( int brojPoena )
	{
		// Only values above 999 are written; for 999 or less, and for negative values,
		// textScore.text is left unchanged.
		if( brojPoena > 999 )
		{
			// The value is split into thousands and three lower digits. For 12345 this gives 12,
			// then 3, 4 and 5, and the text becomes "12", the separator, then "345". For 1005 the
			// lower digits print as "005", so the zero padding is kept.
			int brojHiljada = brojPoena / 1000;
			brojPoena = brojPoena % 1000;
			
			int brojStotina = brojPoena / 100;
			brojPoena = brojPoena % 100;
			
			int brojDesetica = brojPoena / 10;
			brojPoena = brojPoena % 10;
			
			int brojJedinica = brojPoena;
			
			// Thousands are not grouped again, so 1234567 becomes "1234", the separator, then
			// "567".
			textScore.text = System.Convert.ToString( brojHiljada ) 
							+ stringZaLokalizacijuHiljada
							+ System.Convert.ToString( brojStotina )
							+ System.Convert.ToString( brojDesetica )
							+ System.Convert.ToString( brojJedinica );
		}
	}
	
	/// <summary>
	/// Uses the same digit split and separator as the score text, but writes to the level-completed
	/// points label. It also leaves the label unchanged for 999 or less.
	/// </summary>
	public void LokalizujPrikazTextLevelCompleted( int brojPoena )
	{
		if( brojPoena > 999 )
		{
			int brojHiljada = brojPoena / 1000;
			brojPoena = brojPoena % 1000;
			
			int brojStotina = brojPoena / 100;
			brojPoena = brojPoena % 100;
			
			int brojDesetica = brojPoena / 10;
			brojPoena = brojPoena % 10;
			
			int brojJedinica = brojPoena;
			
			textLevelCompletedPoints.text = System.Convert.ToString( brojHiljada ) 
											+ stringZaLokalizacijuHiljada
											+ System.Convert.ToString( brojStotina )
											+ System.Convert.ToString( brojDesetica )
											+ System.Convert.ToString( brojJedinica );
		}
	}
	
	public void InicijalizujPodatkePomocneKamere()
	{
	}
	
	/// <summary>
	/// Fills the same 18 slot positions for each of ten pages. Each page has two 3 by 3 grids: a
	/// left grid at x -700, -450 and -200, and a right grid at x 190, 440 and 690. Rows are at y
	/// 340, 40 and -260, so columns are 250 apart and rows 300 apart.
	/// </summary>
	public void UzmiPozicijeZivotinja()
	{
		for( int i = 0; i < 10; i++ )
		{
			// The array index is the slot number plus the page number times
			// BROJ_ZIVOTINJA_PO_STRANICI. The last write on the last page is 17 + 9 *
			// BROJ_ZIVOTINJA_PO_STRANICI, so both position arrays need at least that many entries
			// plus one.
			pozicijaZivotinjeX[ 0 + i * BROJ_ZIVOTINJA_PO_STRANICI ] = -700;
			pozicijaZivotinjeY[ 0 + i * BROJ_ZIVOTINJA_PO_STRANICI ] = 340;
			
			pozicijaZivotinjeX[ 1 + i * BROJ_ZIVOTINJA_PO_STRANICI ] = -450;
			pozicijaZivotinjeY[ 1 + i * BROJ_ZIVOTINJA_PO_STRANICI ] = 340;
			
			pozicijaZivotinjeX[ 2 + i * BROJ_ZIVOTINJA_PO_STRANICI] = -200;
			pozicijaZivotinjeY[ 2 + i * BROJ_ZIVOTINJA_PO_STRANICI ] = 340;
			
			
			
			// Slots 3 to 5 are the middle row of the left grid, with the same columns as slots 0
			// to 2.
			pozicijaZivotinjeX[ 3 + i * BROJ_ZIVOTINJA_PO_STRANICI ] = -700;
			pozicijaZivotinjeY[ 3 + i * BROJ_ZIVOTINJA_PO_STRANICI ] = 40;
			
			pozicijaZivotinjeX[ 4 + i * BROJ_ZIVOTINJA_PO_STRANICI ] = -450;
			pozicijaZivotinjeY[ 4 + i * BROJ_ZIVOTINJA_PO_STRANICI ] = 40;
			
			pozicijaZivotinjeX[ 5 + i * BROJ_ZIVOTINJA_PO_STRANICI ] = -200;
			pozicijaZivotinjeY[ 5 + i * BROJ_ZIVOTINJA_PO_STRANICI ] = 40;
			
			
			
			// Slots 6 to 8 are the bottom row of the left grid.
			pozicijaZivotinjeX[ 6 + i * BROJ_ZIVOTINJA_PO_STRANICI ] = -700;
			pozicijaZivotinjeY[ 6 + i * BROJ_ZIVOTINJA_PO_STRANICI ] = -260;
			
			pozicijaZivotinjeX[ 7 + i * BROJ_ZIVOTINJA_PO_STRANICI ] = -450;
			pozicijaZivotinjeY[ 7 + i * BROJ_ZIVOTINJA_PO_STRANICI ] = -260;
			
			pozicijaZivotinjeX[ 8 + i * BROJ_ZIVOTINJA_PO_STRANICI ] = -200;
			pozicijaZivotinjeY[ 8 + i * BROJ_ZIVOTINJA_PO_STRANICI ] = -260;
			
			
			
			// Slots 9 to 17 repeat the 3 by 3 layout on the right side, with the same rows.
			pozicijaZivotinjeX[ 9 + i * BROJ_ZIVOTINJA_PO_STRANICI ] = 190;
			pozicijaZivotinjeY[ 9 + i * BROJ_ZIVOTINJA_PO_STRANICI ] = 340;
			
			pozicijaZivotinjeX[ 10 + i * BROJ_ZIVOTINJA_PO_STRANICI ] = 440;
			pozicijaZivotinjeY[ 10 + i * BROJ_ZIVOTINJA_PO_STRANICI ] = 340;
			
			pozicijaZivotinjeX[ 11 + i * BROJ_ZIVOTINJA_PO_STRANICI ] = 690;
			pozicijaZivotinjeY[ 11 + i * BROJ_ZIVOTINJA_PO_STRANICI ] = 340;
			
			
			
			pozicijaZivotinjeX[ 12 + i * BROJ_ZIVOTINJA_PO_STRANICI ] = 190;
			pozicijaZivotinjeY[ 12 + i * BROJ_ZIVOTINJA_PO_STRANICI ] = 40;
			
			pozicijaZivotinjeX[ 13 + i * BROJ_ZIVOTINJA_PO_STRANICI ] = 440;
			pozicijaZivotinjeY[ 13 + i * BROJ_ZIVOTINJA_PO_STRANICI ] = 40;
			
			pozicijaZivotinjeX[ 14 + i * BROJ_ZIVOTINJA_PO_STRANICI ] = 690;
			pozicijaZivotinjeY[ 14 + i * BROJ_ZIVOTINJA_PO_STRANICI ] = 40;
			
			
			
			pozicijaZivotinjeX[ 15 + i * BROJ_ZIVOTINJA_PO_STRANICI ] = 190;
			pozicijaZivotinjeY[ 15 + i * BROJ_ZIVOTINJA_PO_STRANICI ] = -260;
			
			pozicijaZivotinjeX[ 16 + i * BROJ_ZIVOTINJA_PO_STRANICI ] = 440;
			pozicijaZivotinjeY[ 16 + i * BROJ_ZIVOTINJA_PO_STRANICI ] = -260;
			
			pozicijaZivotinjeX[ 17 + i * BROJ_ZIVOTINJA_PO_STRANICI ] = 690;
			pozicijaZivotinjeY[ 17 + i * BROJ_ZIVOTINJA_PO_STRANICI ] = -260;
		}
	}
	
	public void UzmiImenaZivotinja()
	{
		// Fills display names for indexes 0 to 179, so imenaZivotinja needs at least 180 entries.
		// The same name appears at many indexes, so a name alone does not identify one entry; code
		// that needs a particular entry must use its index.
		imenaZivotinja[ 0 ] = "Tropical Fish";
		imenaZivotinja[ 1 ] = "Red-whisked Bulbul";
		imenaZivotinja[ 2 ] = "Indian Sea Star";
		
		imenaZivotinja[ 3 ] = "Tropical Fish";
		imenaZivotinja[ 4 ] = "Cockle Seashell";
		imenaZivotinja[ 5 ] = "White-throated Kingfisher";
		
		imenaZivotinja[ 6 ] = "Coahuilan Box Turtle";
		imenaZivotinja[ 7 ] = "Old World Swallowtail";
		imenaZivotinja[ 8 ] = "Killer Whale";
		
		imenaZivotinja[ 9 ] = "Red-headed Trogon";
		imenaZivotinja[ 10 ] = "Tropical Fish";
		imenaZivotinja[ 11 ] = "Brown-spotted Sea Star";
		
		imenaZivotinja[ 12 ] = "Silver-breasted Broadbill";
		imenaZivotinja[ 13 ] = "Tropical Fish";
		imenaZivotinja[ 14 ] = "Tropical Fish";
		
		imenaZivotinja[ 15 ] = "Chestnut-bellied Rockthrush";
		imenaZivotinja[ 16 ] = "Scallop Seashell";
		imenaZivotinja[ 17 ] = "Tropical Fish";
		
		
		
		// Names continue in groups of three, one index after another, with no gaps up to 179.
		imenaZivotinja[ 18 ] = "Tropical Fish";
		imenaZivotinja[ 19 ] = "Bluethroat";
		imenaZivotinja[ 20 ] = "Horned Sea Star";
		
		imenaZivotinja[ 21 ] = "Tropical Fish";
		imenaZivotinja[ 22 ] = "Atlantic Puffin";
		imenaZivotinja[ 23 ] = "Green-banned Urania";
		
		imenaZivotinja[ 24 ] = "Crested Lark";
		imenaZivotinja[ 25 ] = "Tropical Fish";
		imenaZivotinja[ 26 ] = "Mammoth African Land Snail";
		
		imenaZivotinja[ 27 ] = "Storm Petrel";
		imenaZivotinja[ 28 ] = "Tropical Fish";
		imenaZivotinja[ 29 ] = "Thorny Sea Star";
		
		imenaZivotinja[ 30 ] = "Tropical Fish"; 
		imenaZivotinja[ 31 ] = "Painted Turtle";
		imenaZivotinja[ 32 ] = "Cockle Seashell";
		
		imenaZivotinja[ 33 ] = "Tropical Fish";
		imenaZivotinja[ 34 ] = "Banded Kingfisher";
		imenaZivotinja[ 35 ] = "Conch Seashell";
		
		imenaZivotinja[ 36 ] = "Tropical Fish";
		imenaZivotinja[ 37 ] = "Brahminy Starling";
		imenaZivotinja[ 38 ] = "Starry Night Cracker";
		
		imenaZivotinja[ 39 ] = "Tropical Fish"; 
		imenaZivotinja[ 40 ] = "Texas Map Turtle";
		imenaZivotinja[ 41 ] = "Common Kingfisher";
		
		imenaZivotinja[ 42 ] = "Tropical Fish";
		imenaZivotinja[ 43 ] = "Friant's Sea Star";
		imenaZivotinja[ 44 ] = "Great Tit";
		
		
		
		imenaZivotinja[ 45 ] = "Tropical Fish";
		imenaZivotinja[ 46 ] = "Conch Seashell";
		imenaZivotinja[ 47 ] = "Tropical Fish";
		
		imenaZivotinja[ 48 ] = "Cushion Sea Star";
		imenaZivotinja[ 49 ] = "Balearica Crane";
		imenaZivotinja[ 50 ] = "Tropical Fish";
		
		imenaZivotinja[ 51 ] = "White Wagtail";
		imenaZivotinja[ 52 ] = "Eastern Box Turtle";
		imenaZivotinja[ 53 ] = "Barn Owl";
		
		imenaZivotinja[ 54 ] = "Black-headed Bulbul";
		imenaZivotinja[ 55 ] = "Tropical Fish";
		imenaZivotinja[ 56 ] = "Mississippi Map Turtle";
		
		imenaZivotinja[ 57 ] = "Cockle Seashell";
		imenaZivotinja[ 58 ] = "Blue-and-white Flycatcher";
		imenaZivotinja[ 59 ] = "Tropical Fish";
		
		imenaZivotinja[ 60 ] = "Blue Jay";
		imenaZivotinja[ 61 ] = "Turquoise Emperor";
		imenaZivotinja[ 62 ] = "Tropical Fish";
		
		
		
		imenaZivotinja[ 63 ] = "Tropical Fish";
		imenaZivotinja[ 64 ] = "Striped Dolphin";
		imenaZivotinja[ 65 ] = "Comet Sea Star";
		
		imenaZivotinja[ 66 ] = "Ruddy Kingfisher";
		imenaZivotinja[ 67 ] = "Tropical Fish";
		imenaZivotinja[ 68 ] = "Bohemian Waxwing";
		
		imenaZivotinja[ 69 ] = "Wood Turtle";
		imenaZivotinja[ 70 ] = "Tropical Fish";
		imenaZivotinja[ 71 ] = "Tropical Fish";
		
		imenaZivotinja[ 72 ] = "Tropical Fish";
		imenaZivotinja[ 73 ] = "Common Snapping Turtle";
		imenaZivotinja[ 74 ] = "Goldfinch"; 
		
		imenaZivotinja[ 75 ] = "Tropical Fish";
		imenaZivotinja[ 76 ] = "Conch Seashell";
		imenaZivotinja[ 77 ] = "Tropical Fish";
		
		imenaZivotinja[ 78 ] = "Red Knob Sea Star";
		imenaZivotinja[ 79 ] = "Snowy-browed Flycatcher";
		imenaZivotinja[ 80 ] = "Manx Shearwater";
		
		imenaZivotinja[ 81 ] = "Tropical Fish";
		imenaZivotinja[ 82 ] = "Siskin";
		imenaZivotinja[ 83 ] = "Spiny Sea Star";
		
		
		
		imenaZivotinja[ 84 ] = "Painted Bunting";
		imenaZivotinja[ 85 ] = "Striped Mud Turtle";
		imenaZivotinja[ 86 ] = "Tropical Fish";
		
		imenaZivotinja[ 87 ] = "Cormorant";
		imenaZivotinja[ 88 ] = "Cockle Seashell";
		imenaZivotinja[ 89 ] = "Tropical Fish";
		
		imenaZivotinja[ 90 ] = "Eurasian Hoopoe";
		imenaZivotinja[ 91 ] = "Pink Belly Sideneck Turtle";
		imenaZivotinja[ 92 ] = "Corn Bunting";
		
		imenaZivotinja[ 93 ] = "Granular Sea Star";
		imenaZivotinja[ 94 ] = "Tropical Fish";
		imenaZivotinja[ 95 ] = "Doris Longwing";
		
		imenaZivotinja[ 96 ] = "Tropical Fish";
		imenaZivotinja[ 97 ] = "Tropical Fish";
		imenaZivotinja[ 98 ] = "Little Bittern (female)";
		
		imenaZivotinja[ 99 ] = "Coal Tit";
		imenaZivotinja[ 100 ] = "Tropical Fish";
		imenaZivotinja[ 101 ] = "West African Sideneck Turtle";
		
		imenaZivotinja[ 102 ] = "Scallop Seashell";
		imenaZivotinja[ 103 ] = "Tropical Fish";
		imenaZivotinja[ 104 ] = "Dalmatinian Pelican";
		
		imenaZivotinja[ 105 ] = "Tropical Fish";
		imenaZivotinja[ 106 ] = "Toucan";
		imenaZivotinja[ 107 ] = "Conch Seashell";
		
		imenaZivotinja[ 108 ] = "French Partridge";
		imenaZivotinja[ 109 ] = "Scallop Seashell";
		imenaZivotinja[ 110 ] = "Red Ear Slider Turtle";
		
		imenaZivotinja[ 111 ] = "Cushion Sea Star";
		imenaZivotinja[ 112 ] = "Tropical Fish";
		imenaZivotinja[ 113 ] = "Orange-bellied Flowerpecker";
		
		imenaZivotinja[ 114 ] = "Tropical Fish";
		imenaZivotinja[ 115 ] = "Tropical Fish";
		imenaZivotinja[ 116 ] = "Blue Whale";
		
		imenaZivotinja[ 117 ] = "Tropical Fish";
		imenaZivotinja[ 118 ] = "Bright Crimson Northern Cardinal";
		imenaZivotinja[ 119 ] = "Mourning Cloak";
		
		imenaZivotinja[ 120 ] = "Roman Snail";
		imenaZivotinja[ 121 ] = "Tropical Fish";
		imenaZivotinja[ 122 ] = "Black-spotted Sea Star";
		
		imenaZivotinja[ 123 ] = "Cockle Seashell";
		imenaZivotinja[ 124 ] = "Java Sparrow";
		imenaZivotinja[ 125 ] = "Tropical Fish";
		
		imenaZivotinja[ 126 ] = "Tropical Fish";
		imenaZivotinja[ 127 ] = "Avocet";
		imenaZivotinja[ 128 ] = "Tropical Fish";
		
		imenaZivotinja[ 129 ] = "Reeves Turtle";
		imenaZivotinja[ 130 ] = "Tropical Fish";
		imenaZivotinja[ 131 ] = "Golden Oriole";
		
		imenaZivotinja[ 132 ] = "Beluga Whale";
		imenaZivotinja[ 133 ] = "Common Caribean Starfish";
		imenaZivotinja[ 134 ] = "European Starling";
		
		imenaZivotinja[ 135 ] = "Tropical Fish";
		imenaZivotinja[ 136 ] = "Pearl-bordered Fritillary";
		imenaZivotinja[ 137 ] = "Greater Racket-tailed Drongo";
		
		imenaZivotinja[ 138 ] = "Scallop Seashell";
		imenaZivotinja[ 139 ] = "Tropical Fish";
		imenaZivotinja[ 140 ] = "Eurasian Blackbird";
		
		imenaZivotinja[ 141 ] = "Tropical Fish";
		imenaZivotinja[ 142 ] = "Common Chaffinch (male)";
		imenaZivotinja[ 143 ] = "Tropical Fish";
		
		imenaZivotinja[ 144 ] = "White Stork";
		imenaZivotinja[ 145 ] = "Tropical Fish";
		imenaZivotinja[ 146 ] = "Conch Seashell";
		
		imenaZivotinja[ 147 ] = "Tropical Fish";
		imenaZivotinja[ 148 ] = "Yellow Weaver";
		imenaZivotinja[ 149 ] = "Tropical Fish";
		
		imenaZivotinja[ 150 ] = "European Crested Tit";
		imenaZivotinja[ 151 ] = "Cushion Sea Star";
		imenaZivotinja[ 152 ] = "Whale Shark";
		
		imenaZivotinja[ 153 ] = "Scallop Seashell";
		imenaZivotinja[ 154 ] = "Menelaus Blue Morpho";
		imenaZivotinja[ 155 ] = "Tropical Fish";
		
		imenaZivotinja[ 156 ] = "Carolina Diamondback Terrapin Turtle";
		imenaZivotinja[ 157 ] = "Tropical Fish";
		imenaZivotinja[ 158 ] = "Tropical Fish";
		
		imenaZivotinja[ 159 ] = "Ruby-throated Hummingbird";
		imenaZivotinja[ 160 ] = "Tropical Fish";
		imenaZivotinja[ 161 ] = "Black-naped Monarch";
		
		imenaZivotinja[ 162 ] = "Southern Festoon";
		imenaZivotinja[ 163 ] = "Tropical Fish";
		imenaZivotinja[ 164 ] = "Yellow Hammer";
		
		imenaZivotinja[ 165 ] = "Ultramarine Flycatcher";
		imenaZivotinja[ 166 ] = "Bat Sea Star";
		imenaZivotinja[ 167 ] = "Cockle Seashell";
		
		imenaZivotinja[ 168 ] = "Black Breasted Leaf Turtle";
		imenaZivotinja[ 169 ] = "Linnet";
		imenaZivotinja[ 170 ] = "Tropical Fish";
		
		imenaZivotinja[ 171 ] = "Garden Snail" ;
		imenaZivotinja[ 172 ] = "Tropical Fish";
		imenaZivotinja[ 173 ] = "Black and red Broadbill";
		
		imenaZivotinja[ 174 ] = "Mute Swan";
		imenaZivotinja[ 175 ] = "Copper Butterfly";
		imenaZivotinja[ 176 ] = "Blackcap";
		
		imenaZivotinja[ 177 ] = "Nilgiri Trush";
		imenaZivotinja[ 178 ] = "Conch Seashell";
		imenaZivotinja[ 179 ] = "Ornate Wood Turtle";
	}
}
