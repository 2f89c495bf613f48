/*
 * Drives a looping sparkle effect of up to ten star objects around the portal to the hidden
 * background, formats point totals with a thousands separator, and fills the inventory tables with
 * fixed slot positions and item names. The sparkle method reads Time.deltaTime, so its timers
 * advance correctly only when it is called once per frame. All of its state lives in parallel
 * per-star arrays indexed 0 to 9, so each of those arrays and the star object array must hold at
 * least ten entries, and each star object needs a Renderer. The position and name tables are plain
 * arrays indexed by slot number.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class Level20 : MonoBehaviour { 

	
	/// <summary>
	/// Animiraj zvezdice2: zvezdice koje cvrcu oko skrivene pozadine
	/// </summary>
	
	public void AnimirajZvezdiceSkrivenePozadinePovremenoBezObziraGdeJeMis() {
		// The frame time is read once and drives the cycle timer, the launch delays and each
		// star's lifetime, so all of them advance by the same amount in this call.
		float deltaVreme = Time.deltaTime;
		
		
		// The cycle timer advances only while a hidden item is still in the hidden background.
		// Once none remains, no new burst starts, but stars already animating still run to the end
		// below.
		if (DaLiPostojiSkriveniPredmetUSkrivenojPozadini() == true)
			ppProtekloVremeOdPocetkaPrethodnogPrikazivanjaSkrivenePozadine+=deltaVreme;
		
		// A new burst starts after more than 20 seconds of accumulated time. The timer resets to
		// zero instead of subtracting 20, so any overshoot is dropped.
		if (ppProtekloVremeOdPocetkaPrethodnogPrikazivanjaSkrivenePozadine>20.0f)
		{
			ppProtekloVremeOdPocetkaPrethodnogPrikazivanjaSkrivenePozadine = 0.0f;
			
			// Setting this flag here lets the launch and animation loops further down run in this
			// same call.
			ppAnimacijaUTokuBarJedneZvezdiceSkrivenePozadine = true;
			
			ppAnimiranjeUTokuZvezdiceSkrivenePozadine[0] = true;
			
			ppVremeAnimiranjaZvezdiceSkrivenePozadine[0] = 0.0f;
			
			
			// The spawn point is the portal position plus a random offset of up to 5 units on each
			// axis.
			ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[0] = aktuelnaPozicijaXPortaDoSkrivenePozadine + Random.Range (-5.0f, 5.0f);
			ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[0] = aktuelnaPozicijaYPortaDoSkrivenePozadine + Random.Range (-5.0f, 5.0f);
			
			// The zoom value is compared exactly with 1.0, so any other value, even one very close
			// to 1, takes the else branch.
			if (vrednostZumiranja==1.0f)
			{
				PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[0] = ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[0];
				PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[0] = ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[0];
				// At zoom 1, the zoomed coordinates are twice the plain ones, so a spawn x of 100
				// gives a zoomed x of 200.
				PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[0] = 2.0f*PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[0];
				PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[0] = 2.0f*PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[0];
			}
			else
			{
				float CentarSkaliranjaX = pozadinaCentarXOsa;
				float CentarSkaliranjaY = pozadinaCentarYOsa;
				
				PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[0] = ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[0];
				PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[0] = ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[0];
				
				
				// When zoomed, the current position counts as the zoomed coordinate, and the plain
				// one is half the distance from the background centre. For example, current x 100
				// with centre 40 gives 0.5 × (100 − 40) = 30.
				PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[0] = 0.5f*(ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[0]-CentarSkaliranjaX);
				PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[0] = 0.5f*(ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[0]-CentarSkaliranjaY);
			}
			
			// The random drift per axis lies between −2 and 2. It is later multiplied by 30 ×
			// frame time to move the star.
			ppPomerajXZvezdiceSkrivenePozadine[0] = Random.Range (-2.0f, 2.0f);
			ppPomerajYZvezdiceSkrivenePozadine[0] = Random.Range (-2.0f, 2.0f);
			
			ppAlphaZvezdiceSkrivenePozadine[0] = 0.0f;
			ppScaleZvezdiceSkrivenePozadine[0] = Random.Range (MIN_SCALE_ZVEZDICE_SKRIVENE_POZADINE, MAX_SCALE_ZVEZDICE_SKRIVENE_POZADINE);
			
			ppAnimiranjeUTokuZvezdiceSkrivenePozadine[0] = true;
			
			ppZvezdiceZaPortDoSkrivenePozadine[0].SetActive(true);
			ppZvezdiceZaPortDoSkrivenePozadine[0].transform.localPosition = new Vector3(ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[0], ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[0], 0.0f);
			ppZvezdiceZaPortDoSkrivenePozadine[0].GetComponent<Renderer>().material.color = new Color(1.0f, 1.0f, 1.0f, ppAlphaZvezdiceSkrivenePozadine[0]);
			// The star's scale is multiplied by the current zoom, so its on-screen size follows
			// the zoom level.
			ppZvezdiceZaPortDoSkrivenePozadine[0].transform.localScale = new Vector3 (vrednostZumiranja * ppScaleZvezdiceSkrivenePozadine[0], vrednostZumiranja * ppScaleZvezdiceSkrivenePozadine[0], 1.0f);
			
			// Star i is given a delay of −i × 10 × PP_VREME_CEKANJA_DO_NAREDNE_ZVEZDICE, so it
			// launches after that many seconds of flagged time. Star 0 gets zero, so once
			// deltaVreme is positive the launch loop below relaunches it in this same call. That
			// relaunch replaces the setup above with new random values.
			for (int i=0; i<10; i++)
			{
				ppVremeDoPocetkaAnimiranjaZvezdiceSkrivenePozadine[i] = -i*10*PP_VREME_CEKANJA_DO_NAREDNE_ZVEZDICE;
			}
		}
		
		if (ppAnimacijaUTokuBarJedneZvezdiceSkrivenePozadine==true)
		{
			// The launch delays advance only while the flag is set, which means only while at
			// least one star is animating (see the recount at the end).
			for (int i = 0; i < 10; i++)
			{
				ppVremeDoPocetkaAnimiranjaZvezdiceSkrivenePozadine[i] += deltaVreme;
				
				// A delay must be strictly positive before the star launches. A star whose delay
				// sits exactly at zero waits one more frame.
				if (ppVremeDoPocetkaAnimiranjaZvezdiceSkrivenePozadine[i]>0.0f)
				{
					ppAnimiranjeUTokuZvezdiceSkrivenePozadine[i] = true;
					
					ppVremeAnimiranjaZvezdiceSkrivenePozadine[i] = 0.0f;
					
					
					// Each launch draws a new spawn point, drift and scale, so a relaunched star
					// does not reuse its previous path.
					ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[i] = aktuelnaPozicijaXPortaDoSkrivenePozadine + Random.Range (-5.0f, 5.0f);
					ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[i] = aktuelnaPozicijaYPortaDoSkrivenePozadine + Random.Range (-5.0f, 5.0f);
					
					if (vrednostZumiranja==1.0f)
					{
						PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[i] = ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[i];
						PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[i] = ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[i];
						PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[i] = 2.0f*PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[i];
						PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[i] = 2.0f*PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[i];
					}
					else
					{
						float CentarSkaliranjaX = pozadinaCentarXOsa;
						float CentarSkaliranjaY = pozadinaCentarYOsa;
						
						PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[i] = ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[i];
						PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[i] = ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[i];
						
						
						PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[i] = 0.5f*(ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[i]-CentarSkaliranjaX);
						PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[i] = 0.5f*(ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[i]-CentarSkaliranjaY);
					}
					
					ppPomerajXZvezdiceSkrivenePozadine[i] = Random.Range (-2.0f, 2.0f);
					ppPomerajYZvezdiceSkrivenePozadine[i] = Random.Range (-2.0f, 2.0f);
					
					// Alpha is set to 1 here, but the animation loop below recomputes it as 5 ×
					// elapsed time in this same call.
					ppAlphaZvezdiceSkrivenePozadine[i] = 1.0f;
					ppScaleZvezdiceSkrivenePozadine[i] = Random.Range (MIN_SCALE_ZVEZDICE_SKRIVENE_POZADINE, MAX_SCALE_ZVEZDICE_SKRIVENE_POZADINE);
					
					ppAnimiranjeUTokuZvezdiceSkrivenePozadine[i] = true;
					
					ppZvezdiceZaPortDoSkrivenePozadine[i].SetActive(true);
					ppZvezdiceZaPortDoSkrivenePozadine[i].transform.localPosition = new Vector3(ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[i], ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[i], 0.0f);
					ppZvezdiceZaPortDoSkrivenePozadine[i].GetComponent<Renderer>().material.color = new Color(1.0f, 1.0f, 1.0f, ppAlphaZvezdiceSkrivenePozadine[i]);
					ppZvezdiceZaPortDoSkrivenePozadine[i].transform.localScale = new Vector3 (vrednostZumiranja * ppScaleZvezdiceSkrivenePozadine[i], vrednostZumiranja * ppScaleZvezdiceSkrivenePozadine[i], 1.0f);
					
					// Setting the delay to −1000 means the star would need 1000 more seconds of
					// flagged time to trigger again, so it launches once per burst.
					ppVremeDoPocetkaAnimiranjaZvezdiceSkrivenePozadine[i]= -1000.0f;
				}
			}
			
			// This loop moves and fades every active star, including any launched earlier in this
			// call.
			for (int i=0; i<10; i++)
			{
				if (ppAnimiranjeUTokuZvezdiceSkrivenePozadine[i]==true)
				{
					ppVremeAnimiranjaZvezdiceSkrivenePozadine[i]+=deltaVreme;
					// Each star lives 1.5 seconds. After that, all of its per-star values are
					// zeroed and it is hidden, which frees the slot for the next burst.
					if (ppVremeAnimiranjaZvezdiceSkrivenePozadine[i]>1.5f)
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
						
						ppAlphaZvezdiceSkrivenePozadine[i]  = 0.0f;
						ppScaleZvezdiceSkrivenePozadine[i]  = 0.0f;
						
						
						// A finished star's delay is set to −100. The next 20‑second cycle
						// overwrites it with its staggered value.
						ppVremeDoPocetkaAnimiranjaZvezdiceSkrivenePozadine[i] = -100;
						ppAnimiranjeUTokuZvezdiceSkrivenePozadine[i] = false;
						
						// Deactivating the star object hides it until the next launch calls
						// SetActive(true) on it.
						ppZvezdiceZaPortDoSkrivenePozadine[i].SetActive(false);
					}
					else
					{
						// Movement is scaled by 30 × frame time. At a 0.02 s frame, dt is 0.6, so
						// a drift of 2 moves the star 1.2 units, up to 60 units per second. The
						// zoomed coordinates move at twice that rate.
						float dt = Time.deltaTime*30.0f;
						PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[i]+=dt*ppPomerajXZvezdiceSkrivenePozadine[i];
						PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[i]+=dt*ppPomerajYZvezdiceSkrivenePozadine[i];
						
						PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[i]+=2.0f*dt*ppPomerajXZvezdiceSkrivenePozadine[i];
						PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[i]+=2.0f*dt*ppPomerajYZvezdiceSkrivenePozadine[i];
						
						// Only the current position is applied to the transform. The plain and
						// zoomed coordinates are updated alongside it but are not used for drawing
						// here.
						ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[i]+=dt*ppPomerajXZvezdiceSkrivenePozadine[i];
						ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[i]+=dt*ppPomerajYZvezdiceSkrivenePozadine[i];
						
						// For the first second, alpha rises as 5 × t and is capped at 1, so at t =
						// 0.1 it is 0.5 and it is fully opaque from 0.2 s. After one second it
						// falls linearly as 1 − (t − 1) / 0.5, so it is 0.5 at t = 1.25 and
						// reaches 0 at 1.5, when the star is reset.
						if (ppVremeAnimiranjaZvezdiceSkrivenePozadine[i] <= 1.0f)
						{
							ppAlphaZvezdiceSkrivenePozadine[i]  = 5.0f*ppVremeAnimiranjaZvezdiceSkrivenePozadine[i] ;
							
							if (ppAlphaZvezdiceSkrivenePozadine[i] > 1.0f)
								ppAlphaZvezdiceSkrivenePozadine[i]  = 1.0f;
						}
						else
							ppAlphaZvezdiceSkrivenePozadine[i]  = 1.0f - (ppVremeAnimiranjaZvezdiceSkrivenePozadine[i]  - 1.0f)/0.5f;
						
						// Position, colour and scale are written every frame. A zoom change made
						// mid-flight therefore resizes the star on the next call.
						ppZvezdiceZaPortDoSkrivenePozadine[i].transform.localPosition = new Vector3(ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[i], ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[i], 0.0f);
						ppZvezdiceZaPortDoSkrivenePozadine[i].GetComponent<Renderer>().material.color = new Color(1.0f, 1.0f, 1.0f, ppAlphaZvezdiceSkrivenePozadine[i]);
						ppZvezdiceZaPortDoSkrivenePozadine[i].transform.localScale = new Vector3 (vrednostZumiranja * ppScaleZvezdiceSkrivenePozadine[i], vrednostZumiranja * ppScaleZvezdiceSkrivenePozadine[i], 1.0f);
						
					}
				}
			}
			
		}
		
		
		// The flag is recomputed as the OR of all per-star flags. Once every star has finished it
		// turns false, and pending launch delays stop advancing until the next 20‑second cycle
		// resets them.
		ppAnimacijaUTokuBarJedneZvezdiceSkrivenePozadine = false;
		for (int i = 0; i < 10; i++)
		{
			if (ppAnimiranjeUTokuZvezdiceSkrivenePozadine[i]==true)
			{
				ppAnimacijaUTokuBarJedneZvezdiceSkrivenePozadine = true;
			}
		}
		
		
	}

	/// <summary>
	/// Prikaz texta tj zvezdica (score)
	/// </summary>
	
	public void LokalizujPrikazTextScore(int brojPoena)
	{
		// Only totals above 999 are formatted. For values of 999 or less, including negatives, the
		// text is left unchanged, so the caller must set it some other way.
		if (brojPoena>999)
		{
			// Repeated division and remainder split off the thousands and then three single
			// digits. For example, 12345 gives 12, then 3, 4 and 5.
			int brojHiljada = brojPoena/1000;
			brojPoena = brojPoena%1000;
			int brojStotina = brojPoena/100;
			brojPoena = brojPoena%100;
			int brojDesetica = brojPoena/10;
			brojPoena = brojPoena%10;
			int brojJedinica = brojPoena;
			
			// The separator string goes between the thousands and the last three digits, and each
			// of those digits is written on its own, so zeros are kept. For example, 1005 becomes
			// "1", separator, "005". Only one separator is inserted, so 1234567 becomes "1234",
			// separator, "567".
			textScore.text = System.Convert.ToString(brojHiljada)+stringZaLokalizacijuHiljada+System.Convert.ToString(brojStotina)+System.Convert.ToString(brojDesetica)+System.Convert.ToString(brojJedinica);
			
		}
		
	}

	/// <summary>
	/// Prikaz texta tj broja poena prilikom zavrsetka nivoa.
	/// </summary>
	
	public void LokalizujPrikazTextLevelCompleted(int brojPoena)
	{
		// This is the same split as for the score text, but the result goes to the level-completed
		// label. As there, totals of 999 or less leave the label unchanged.
		if (brojPoena>999)
		{
			int brojHiljada = brojPoena/1000;
			brojPoena = brojPoena%1000;
			int brojStotina = brojPoena/100;
			brojPoena = brojPoena%100;
			int brojDesetica = brojPoena/10;
			brojPoena = brojPoena%10;
			int brojJedinica = brojPoena;
			
			// As with the score, a total such as 2040 becomes "2", separator, "040", keeping the
			// inner zero.
			textLevelCompletedPoints.text = System.Convert.ToString(brojHiljada)+stringZaLokalizacijuHiljada+System.Convert.ToString(brojStotina)+System.Convert.ToString(brojDesetica)+System.Convert.ToString(brojJedinica);
			
		}
		
	}
	


	/// <summary>
	/// Inicijalizuj podatke pomocne kamere
	/// </summary>
	
	
	public void InicijalizujPodatkePomocneKamere()
	{
	}
	
	
	/// <summary>
	/// Registruje poziciju svake zivotinje ili predmeta u inventaru, pre pocetka igranja nivoa.
	/// </summary>
	
	
	public void UzmiPozicijeZivotinja()
	{
		// Ten pages are filled. Slot s on page i is stored at s + i × BROJ_ZIVOTINJA_PO_STRANICI,
		// and the pages do not overlap only when that constant is at least 18. For example, page
		// 2, slot 4 is written to index 4 + 2 × BROJ_ZIVOTINJA_PO_STRANICI with position (−450,
		// 40).
		for (int i=0; i<10; i++)
		{
			// Slots 0 to 8 form the left 3 × 3 grid. Its columns are at x −700, −450 and −200, 250
			// apart, and its rows are at y 340, 40 and −260, 300 apart.
			pozicijaZivotinjeX[0+i*BROJ_ZIVOTINJA_PO_STRANICI] = -700;
			pozicijaZivotinjeY[0+i*BROJ_ZIVOTINJA_PO_STRANICI] = 340;
			
			pozicijaZivotinjeX[1+i*BROJ_ZIVOTINJA_PO_STRANICI] = -450;
			pozicijaZivotinjeY[1+i*BROJ_ZIVOTINJA_PO_STRANICI] = 340;
			
			pozicijaZivotinjeX[2+i*BROJ_ZIVOTINJA_PO_STRANICI] = -200;
			pozicijaZivotinjeY[2+i*BROJ_ZIVOTINJA_PO_STRANICI] = 340;
			
			pozicijaZivotinjeX[3+i*BROJ_ZIVOTINJA_PO_STRANICI] = -700;
			pozicijaZivotinjeY[3+i*BROJ_ZIVOTINJA_PO_STRANICI] = 40;
			
			pozicijaZivotinjeX[4+i*BROJ_ZIVOTINJA_PO_STRANICI] = -450;
			pozicijaZivotinjeY[4+i*BROJ_ZIVOTINJA_PO_STRANICI] = 40;
			
			pozicijaZivotinjeX[5+i*BROJ_ZIVOTINJA_PO_STRANICI] = -200;
			pozicijaZivotinjeY[5+i*BROJ_ZIVOTINJA_PO_STRANICI] = 40;
			
			pozicijaZivotinjeX[6+i*BROJ_ZIVOTINJA_PO_STRANICI] = -700;
			pozicijaZivotinjeY[6+i*BROJ_ZIVOTINJA_PO_STRANICI] = -260;
			
			pozicijaZivotinjeX[7+i*BROJ_ZIVOTINJA_PO_STRANICI] =-450;
			pozicijaZivotinjeY[7+i*BROJ_ZIVOTINJA_PO_STRANICI] = -260;
			
			pozicijaZivotinjeX[8+i*BROJ_ZIVOTINJA_PO_STRANICI] = -200;
			pozicijaZivotinjeY[8+i*BROJ_ZIVOTINJA_PO_STRANICI] = -260;
			
			
			// Slots 9 to 17 form the right 3 × 3 grid. It uses the same rows, with columns at x
			// 190, 440 and 690.
			pozicijaZivotinjeX[9+i*BROJ_ZIVOTINJA_PO_STRANICI] = 190;
			pozicijaZivotinjeY[9+i*BROJ_ZIVOTINJA_PO_STRANICI] = 340;

			pozicijaZivotinjeX[10+i*BROJ_ZIVOTINJA_PO_STRANICI] = 440;
			pozicijaZivotinjeY[10+i*BROJ_ZIVOTINJA_PO_STRANICI] = 340;
			
			pozicijaZivotinjeX[11+i*BROJ_ZIVOTINJA_PO_STRANICI] = 690;
			pozicijaZivotinjeY[11+i*BROJ_ZIVOTINJA_PO_STRANICI] = 340;
			
			pozicijaZivotinjeX[12+i*BROJ_ZIVOTINJA_PO_STRANICI] = 190;
			pozicijaZivotinjeY[12+i*BROJ_ZIVOTINJA_PO_STRANICI] = 40;
			
			pozicijaZivotinjeX[13+i*BROJ_ZIVOTINJA_PO_STRANICI] = 440;
			pozicijaZivotinjeY[13+i*BROJ_ZIVOTINJA_PO_STRANICI] = 40;
			
			pozicijaZivotinjeX[14+i*BROJ_ZIVOTINJA_PO_STRANICI] = 690;
			pozicijaZivotinjeY[14+i*BROJ_ZIVOTINJA_PO_STRANICI] = 40;
			
			pozicijaZivotinjeX[15+i*BROJ_ZIVOTINJA_PO_STRANICI] = 190;
			pozicijaZivotinjeY[15+i*BROJ_ZIVOTINJA_PO_STRANICI] = -260;
			
			pozicijaZivotinjeX[16+i*BROJ_ZIVOTINJA_PO_STRANICI] = 440;
			pozicijaZivotinjeY[16+i*BROJ_ZIVOTINJA_PO_STRANICI] = -260;
			
			pozicijaZivotinjeX[17+i*BROJ_ZIVOTINJA_PO_STRANICI] =690;
			pozicijaZivotinjeY[17+i*BROJ_ZIVOTINJA_PO_STRANICI] = -260;
		}
	}

	/// <summary>
	/// Registruje ime svake zivotinje ili predmeta u inventaru, pre pocetka igranja nivoa.
	/// </summary>
	
	
	public void UzmiImenaZivotinja()
	{
		// Names are written directly into indices 0 to 179, so the array needs at least 180
		// entries. That count equals 10 pages × 18 slots when BROJ_ZIVOTINJA_PO_STRANICI is 18.
		imenaZivotinja[0] = "Tropical Fish";
		imenaZivotinja[1] = "Red-whisked Bulbul";
		imenaZivotinja[2] = "Indian Sea Star";
		// Names repeat, as "Tropical Fish" does at indices 0 and 3, so only the index tells two
		// entries with the same name apart.
		imenaZivotinja[3] = "Tropical Fish";
		imenaZivotinja[4] = "Cockle Seashell";
		
		imenaZivotinja[5] = "White-throated Kingfisher";
		imenaZivotinja[6] = "Coahuilan Box Turtle";
		imenaZivotinja[7] = "Old World Swallowtail";
		imenaZivotinja[8] = "Killer Whale";
		imenaZivotinja[9] = "Red-headed Trogon";
		
		imenaZivotinja[10] = "Tropical Fish";
		imenaZivotinja[11] = "Brown-spotted Sea Star";
		imenaZivotinja[12] = "Silver-breasted Broadbill";
		imenaZivotinja[13] = "Tropical Fish";
		imenaZivotinja[14] = "Tropical Fish";
		
		imenaZivotinja[15] = "Chestnut-bellied Rockthrush";
		imenaZivotinja[16] = "Scallop Seashell";
		imenaZivotinja[17] = "Tropical Fish";
		imenaZivotinja[18] = "Tropical Fish";
		imenaZivotinja[19] = "Bluethroat";
		
		imenaZivotinja[20] = "Horned Sea Star";
		imenaZivotinja[21] = "Tropical Fish";
		imenaZivotinja[22] = "Atlantic Puffin";
		imenaZivotinja[23] = "Green-banned Urania";
		imenaZivotinja[24] = "Crested Lark";
		
		imenaZivotinja[25] = "Tropical Fish";
		imenaZivotinja[26] = "Mammoth African Land Snail";
		imenaZivotinja[27] = "Storm Petrel";
		imenaZivotinja[28] = "Tropical Fish";
		imenaZivotinja[29] = "Thorny Sea Star";
		
		imenaZivotinja[30] = "Tropical Fish";
		imenaZivotinja[31] = "Painted Turtle";
		imenaZivotinja[32] = "Cockle Seashell";
		imenaZivotinja[33] = "Tropical Fish";
		imenaZivotinja[34] = "Banded Kingfisher";
		
		imenaZivotinja[35] = "Conch Seashell";
		imenaZivotinja[36] = "Tropical Fish";
		imenaZivotinja[37] = "Brahminy Starling";
		imenaZivotinja[38] = "Starry Night Cracker";
		imenaZivotinja[39] = "Tropical Fish";
		
		imenaZivotinja[40] = "Texas Map Turtle";
		imenaZivotinja[41] = "Common Kingfisher";
		imenaZivotinja[42] = "Tropical Fish";
		imenaZivotinja[43] = "Friant's Sea Star";
		imenaZivotinja[44] = "Great Tit";
		
		imenaZivotinja[45] = "Tropical Fish";
		imenaZivotinja[46] = "Conch Seashell";
		imenaZivotinja[47] = "Tropical Fish";
		imenaZivotinja[48] = "Cushion Sea Star";
		imenaZivotinja[49]= "Balearica Crane";
		
		// Every slot gets a name; none is left unset here, even where the same name recurs many
		// times.
		imenaZivotinja[50] = "Tropical Fish";
		imenaZivotinja[51] = "White Wagtail";
		imenaZivotinja[52] = "Eastern Box Turtle";
		imenaZivotinja[53] = "Barn Owl";
		imenaZivotinja[54]="Black-headed Bulbul";
		
		imenaZivotinja[55] = "Tropical Fish";
		imenaZivotinja[56] = "Mississippi Map Turtle";
		imenaZivotinja[57] = "Cockle Seashell";
		imenaZivotinja[58] = "Blue-and-white Flycatcher";
		imenaZivotinja[59] = "Tropical Fish";
		
		imenaZivotinja[60] = "Blue Jay";
		imenaZivotinja[61] = "Turquoise Emperor";
		imenaZivotinja[62] = "Tropical Fish";
		imenaZivotinja[63] = "Tropical Fish";
		imenaZivotinja[64] = "Striped Dolphin";
		
		imenaZivotinja[65] = "Comet Sea Star";
		imenaZivotinja[66] = "Ruddy Kingfisher";
		imenaZivotinja[67] = "Tropical Fish";
		imenaZivotinja[68] = "Bohemian Waxwing";
		imenaZivotinja[69] = "Wood Turtle";
		
		imenaZivotinja[70] = "Tropical Fish";
		imenaZivotinja[71] = "Tropical Fish";
		imenaZivotinja[72] = "Tropical Fish";
		imenaZivotinja[73] = "Common Snapping Turtle";
		imenaZivotinja[74] = "Goldfinch";
		
		imenaZivotinja[75] = "Tropical Fish";
		imenaZivotinja[76] = "Conch Seashell";
		imenaZivotinja[77] = "Tropical Fish";
		imenaZivotinja[78] = "Red Knob Sea Star";
		imenaZivotinja[79] = "Snowy-browed Flycatcher";
		
		imenaZivotinja[80] = "Manx Shearwater";
		imenaZivotinja[81] = "Tropical Fish";
		imenaZivotinja[82] = "Siskin";
		imenaZivotinja[83] = "Spiny Sea Star";
		imenaZivotinja[84] = "Painted Bunting";
		
		imenaZivotinja[85] = "Striped Mud Turtle";
		imenaZivotinja[86] = "Tropical Fish";
		imenaZivotinja[87] = "Cormorant";
		imenaZivotinja[88] = "Cockle Seashell";
		imenaZivotinja[89] = "Tropical Fish";
		
		imenaZivotinja[90] = "Eurasian Hoopoe";
		imenaZivotinja[91] = "Pink Belly Sideneck Turtle";
		imenaZivotinja[92] = "Corn Bunting";
		imenaZivotinja[93] = "Granular Sea Star";
		imenaZivotinja[94] = "Tropical Fish";
		
		imenaZivotinja[95] = "Doris Longwing";
		imenaZivotinja[96] = "Tropical Fish";
		imenaZivotinja[97] = "Tropical Fish";
		imenaZivotinja[98] = "Little Bittern (female)";
		imenaZivotinja[99] = "Coal Tit";
		
		imenaZivotinja[100] = "Tropical Fish";
		imenaZivotinja[101] = "West African Sideneck Turtle";
		imenaZivotinja[102] = "Scallop Seashell";
		imenaZivotinja[103] = "Tropical Fish";
		imenaZivotinja[104] = "Dalmatinian Pelican";
		
		imenaZivotinja[105] = "Tropical Fish";
		imenaZivotinja[106] = "Toucan";
		imenaZivotinja[107] = "Conch Seashell";
		imenaZivotinja[108] = "French Partridge";
		imenaZivotinja[109] = "Scallop Seashell";
		
		imenaZivotinja[110] = "Red Ear Slider Turtle";
		imenaZivotinja[111] = "Cushion Sea Star";
		imenaZivotinja[112] = "Tropical Fish";
		imenaZivotinja[113] = "Orange-bellied Flowerpecker";
		imenaZivotinja[114] = "Tropical Fish";
		
		imenaZivotinja[115] = "Tropical Fish";
		imenaZivotinja[116] = "Blue Whale";
		imenaZivotinja[117] = "Tropical Fish";
		imenaZivotinja[118] = "Bright Crimson Northern Cardinal";
		imenaZivotinja[119] = "Mourning Cloak";
		
		imenaZivotinja[120] = "Roman Snail";
		imenaZivotinja[121] = "Tropical Fish";
		imenaZivotinja[122] = "Black-spotted Sea Star";
		imenaZivotinja[123] = "Cockle Seashell";
		imenaZivotinja[124] = "Java Sparrow";
		
		imenaZivotinja[125] = "Tropical Fish";
		imenaZivotinja[126] = "Tropical Fish";
		imenaZivotinja[127] = "Avocet";
		imenaZivotinja[128] = "Tropical Fish";
		imenaZivotinja[129] = "Reeves Turtle";
		
		imenaZivotinja[130] = "Tropical Fish";
		imenaZivotinja[131] = "Golden Oriole";
		imenaZivotinja[132] = "Beluga Whale";
		imenaZivotinja[133] = "Common Caribean Starfish";
		imenaZivotinja[134] = "European Starling";
		
		imenaZivotinja[135] = "Tropical Fish";
		imenaZivotinja[136] = "Pearl-bordered Fritillary";
		imenaZivotinja[137] = "Greater Racket-tailed Drongo";
		imenaZivotinja[138] = "Scallop Seashell";
		imenaZivotinja[139] = "Tropical Fish";
		
		imenaZivotinja[140] = "Eurasian Blackbird";
		imenaZivotinja[141] = "Tropical Fish";
		imenaZivotinja[142] = "Common Chaffinch (male)";
		imenaZivotinja[143] = "Tropical Fish";
		imenaZivotinja[144] = "White Stork";
		
		imenaZivotinja[145] = "Tropical Fish";
		imenaZivotinja[146] = "Conch Seashell";
		imenaZivotinja[147] = "Tropical Fish";
		imenaZivotinja[148] = "Yellow Weaver";
		imenaZivotinja[149] = "Tropical Fish";
		
		imenaZivotinja[150] = "European Crested Tit";
		imenaZivotinja[151] = "Cushion Sea Star";
		imenaZivotinja[152] = "Whale Shark";
		imenaZivotinja[153] = "Scallop Seashell";
		imenaZivotinja[154] = "Menelaus Blue Morpho";
		
		imenaZivotinja[155] = "Tropical Fish";
		imenaZivotinja[156] = "Carolina Diamondback Terrapin Turtle";
		imenaZivotinja[157] = "Tropical Fish";
		imenaZivotinja[158] = "Tropical Fish";
		imenaZivotinja[159] = "Ruby-throated Hummingbird";
		
		imenaZivotinja[160] = "Tropical Fish";
		imenaZivotinja[161] = "Black-naped Monarch";
		imenaZivotinja[162] = "Southern Festoon";
		imenaZivotinja[163] = "Tropical Fish";
		imenaZivotinja[164] = "Yellow Hammer";
		
		imenaZivotinja[165] = "Ultramarine Flycatcher";
		imenaZivotinja[166] = "Bat Sea Star";
		imenaZivotinja[167] = "Cockle Seashell";
		imenaZivotinja[168] = "Black Breasted Leaf Turtle";
		imenaZivotinja[169] = "Linnet";
		
		imenaZivotinja[170] = "Tropical Fish";
		imenaZivotinja[171] = "Garden Snail";
		imenaZivotinja[172] = "Tropical Fish";
		imenaZivotinja[173] = "Black and red Broadbill";
		imenaZivotinja[174] = "Mute Swan";
		
		imenaZivotinja[175] = "Copper Butterfly";
		imenaZivotinja[176] = "Blackcap";
		imenaZivotinja[177] = "Nilgiri Trush";
		imenaZivotinja[178] = "Conch Seashell";
		// Index 179 is the last entry written, so any slot index read from this table must stay
		// below 180.
		imenaZivotinja[179] = "Ornate Wood Turtle";
	}
}
