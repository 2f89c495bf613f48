/*
 * Adds star effects, score formatting and fixed lookup tables to Level12. The star routine takes
 * its time steps from Time.deltaTime, so each call advances the effect by one frame. A shared
 * timer grows while a hidden item exists; when it crosses a threshold, a burst of up to ten stars
 * starts with staggered delays. Each star drifts from a spot near the port, fades in and out over
 * 1.5 s of its own clock, and is then hidden. Star state sits in parallel arrays indexed 0 to 9,
 * with a normal and an enlarged copy of each coordinate kept in step with the zoom value. The two
 * score methods rewrite their text only for values above 999, and the table methods fill position
 * and name arrays by index without reading any input.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class Level12 : MonoBehaviour {

	// Animira zvezdice skrivene pozadine povremeno bez obzira gde je misic...
	public void AnimirajZvezdiceSkrivenePozadinePovremenoBezObziraGdeJeMis(){
		
		// deltaTime is read once and used for the shared interval timer, the start timers and each
		// star's animation clock, so all of them advance by the same amount in one call.
		float deltaVremeMoj = Time.deltaTime;
		
		// The interval timer only grows while a hidden item is present. With none, no new burst
		// can start, but stars already in flight keep animating in the loops below.
		if(DaLiPostojiSkriveniPredmetUSkrivenojPozadini()){
			ppProtekloVremeOdPocetkaPrethodnogPrikazivanjaSkrivenePozadine += deltaVremeMoj;
		}
		
		// Strict greater-than, so a burst starts on the first call after the accumulated time
		// passes the threshold. The timer then restarts from zero and drops any overshoot.
		if(ppProtekloVremeOdPocetkaPrethodnogPrikazivanjaSkrivenePozadine > PP_VREME_NAKON_KOGA_POKAZUJEMO_SKRIVENU_POZADINU){
			
			// resetujemo vreme
			ppProtekloVremeOdPocetkaPrethodnogPrikazivanjaSkrivenePozadine = 0.0f;
			
			// podesavamo da je pocela animacija povremene zvezdice koja se javlja u sklopu de svih portova
			ppAnimacijaUTokuBarJedneZvezdiceSkrivenePozadine = true;
			
			// inicijalizujemo vrednosti parametara
			ppAnimiranjeUTokuZvezdiceSkrivenePozadine[0] = true;
			// Star 0 is started directly here, with alpha 0, rather than waiting on a start timer.
			ppVremeAnimiranjaZvezdiceSkrivenePozadine[0] = 0.0f;
			
			// The spawn point is a random offset of up to 5 units on each axis around the current
			// port position. The float overload of Random.Range can return either end of the
			// range.
			ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[0] = aktuelnaPozicijaXPortaDoSkrivenePozadine + Random.Range(-5.0f,5.0f);
			ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[0] = aktuelnaPozicijaYPortaDoSkrivenePozadine + Random.Range(-5.0f,5.0f);
			
			// This is an exact float comparison. Only a zoom value of exactly 1.0f takes this
			// branch, and every other value uses the else branch.
			if(vrednostZumiranja == 1.0f){
				PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[0] = ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[0];
				PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[0] = ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[0];
				
				// Unzoomed, the spawn point is the normal coordinate and the enlarged copy is
				// twice it. For example, spawn x 120 gives normal 120 and enlarged 240.
				PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[0] = 2 * PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[0];
				PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[0] = 2 * PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[0];
			}
			
			else{
				// Zoomed, the spawn point counts as the enlarged coordinate. The normal one is
				// recovered by subtracting the background centre and halving. For example, spawn x
				// 300 with centre x 100 gives normal x 100.
				float pomerajXkoordinateStamanogObjektaZvezdice = pozadinaCentarXOsa;
				float pomerajYkoordinateStamanogObjektaZvezdice = pozadinaCentarYOsa;
				PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[0] = ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[0];
				PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[0] = ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[0];
				
				PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[0] = 0.5f * (ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[0] - pomerajXkoordinateStamanogObjektaZvezdice);
				PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[0] = 0.5f * (ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[0] - pomerajYkoordinateStamanogObjektaZvezdice);
			}
			
			
			// This is the drift per 1/30 s step, up to 2 units on each axis. The animation loop
			// scales it by deltaTime*30, so a star moves at most 60 units per second per axis.
			ppPomerajXZvezdiceSkrivenePozadine[0] = Random.Range(-2.0f,2.0f);
			ppPomerajYZvezdiceSkrivenePozadine[0] = Random.Range(-2.0f,2.0f);
			
			ppAlphaZvezdiceSkrivenePozadine[0] = 0.0f;
			// This random scale is multiplied by vrednostZumiranja when applied to localScale, so
			// the star's size follows the zoom.
			ppScaleZvezdiceSkrivenePozadine[0] = Random.Range(MIN_SCALE_ZVEZDICE_SKRIVENE_POZADINE,MAX_SCALE_ZVEZDICE_SKRIVENE_POZADINE);
			
			ppAnimiranjeUTokuZvezdiceSkrivenePozadine[0] = true;
			
			ppZvezdiceZaPortDoSkrivenePozadine[0].SetActive(true);
			ppZvezdiceZaPortDoSkrivenePozadine[0].transform.localPosition = new Vector3(ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[0],ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[0],0);
			// Reading .material on a Renderer gives that renderer its own material instance in
			// Unity, so changing the colour here affects only this star.
			ppZvezdiceZaPortDoSkrivenePozadine[0].GetComponent<Renderer>().material.color = new Color(1,1,1,ppAlphaZvezdiceSkrivenePozadine[0]);
			ppZvezdiceZaPortDoSkrivenePozadine[0].transform.localScale = new Vector3(vrednostZumiranja*ppScaleZvezdiceSkrivenePozadine[0],vrednostZumiranja*ppScaleZvezdiceSkrivenePozadine[0],1.0f);
			
			// The start timers are staggered: star i waits
			// i*10*PP_VREME_CEKANJA_DO_NAREDNE_ZVEZDICE seconds. Star 0 gets 0, so once the start
			// loop below adds a positive deltaTime, star 0 is initialised again in this same call,
			// with a new random position, drift and scale.
			for(int i=0; i<10; i++){
	
				ppVremeDoPocetkaAnimiranjaZvezdiceSkrivenePozadine[i] = -i * 10 * PP_VREME_CEKANJA_DO_NAREDNE_ZVEZDICE;
			}
			
		}
		
		// Runs right after a burst starts, and afterwards for as long as the flag recomputed at
		// the end of the previous call says some star is still animating.
		if(ppAnimacijaUTokuBarJedneZvezdiceSkrivenePozadine){
			for(int i=0; i<10; i++){
				
				ppVremeDoPocetkaAnimiranjaZvezdiceSkrivenePozadine[i] += deltaVremeMoj;
				
				// A star starts on the first call in which its timer passes zero. The block ends
				// by pushing the timer far below zero, so the star does not start again during
				// this burst.
				if(ppVremeDoPocetkaAnimiranjaZvezdiceSkrivenePozadine[i] > 0.0f){
					
					// inicijalizujemo vrednosti parametara
					ppAnimiranjeUTokuZvezdiceSkrivenePozadine[i] = true;
					ppVremeAnimiranjaZvezdiceSkrivenePozadine[i] = 0.0f;
					
					ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[i] = aktuelnaPozicijaXPortaDoSkrivenePozadine + Random.Range(-5.0f,5.0f);
					ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[i] = aktuelnaPozicijaYPortaDoSkrivenePozadine + Random.Range(-5.0f,5.0f);
					
					if(vrednostZumiranja == 1.0f){
						PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[i] = ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[i];
						PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[i] = ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[i];
						
						PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[i] = 2 * PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[i];
						PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[i] = 2 * PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[i];
					}
					
					else{
						float pomerajXkoordinateStamanogObjektaZvezdice = pozadinaCentarXOsa;
						float pomerajYkoordinateStamanogObjektaZvezdice = pozadinaCentarYOsa;
						PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[i] = ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[i];
						PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[i] = ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[i];
						
						PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[i] = 0.5f * (ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[i] - pomerajXkoordinateStamanogObjektaZvezdice);
						PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[i] = 0.5f * (ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[i] - pomerajYkoordinateStamanogObjektaZvezdice);
					}
					
					
					ppPomerajXZvezdiceSkrivenePozadine[i] = Random.Range(-2.0f,2.0f);
					ppPomerajYZvezdiceSkrivenePozadine[i] = Random.Range(-2.0f,2.0f);
					
					// This alpha of 1 does not reach the screen. The animation loop below runs
					// next in the same call and replaces it with the fade curve, e.g. 5 * 0.016 =
					// 0.08 at about 60 fps.
					ppAlphaZvezdiceSkrivenePozadine[i] = 1.0f;
					ppScaleZvezdiceSkrivenePozadine[i] = Random.Range(MIN_SCALE_ZVEZDICE_SKRIVENE_POZADINE,MAX_SCALE_ZVEZDICE_SKRIVENE_POZADINE);
					
					ppAnimiranjeUTokuZvezdiceSkrivenePozadine[i] = true;
					
					ppZvezdiceZaPortDoSkrivenePozadine[i].SetActive(true);
					ppZvezdiceZaPortDoSkrivenePozadine[i].transform.localPosition = new Vector3(ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[i],ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[i],0);
					ppZvezdiceZaPortDoSkrivenePozadine[i].GetComponent<Renderer>().material.color = new Color(1,1,1,ppAlphaZvezdiceSkrivenePozadine[i]);
					ppZvezdiceZaPortDoSkrivenePozadine[i].transform.localScale = new Vector3(vrednostZumiranja*ppScaleZvezdiceSkrivenePozadine[i],vrednostZumiranja*ppScaleZvezdiceSkrivenePozadine[i],1.0f);
					
					// At -1000 the timer cannot reach zero again during this burst. Only the
					// stagger assignment at the next burst start puts it back in range.
					ppVremeDoPocetkaAnimiranjaZvezdiceSkrivenePozadine[i] = -1000.0f;
				}	
				
			}
			
			// sada animiramo one zvezdice koje su u procesu...
			for(int i=0; i<10; i++){
				
				// Only started stars advance their clocks. Stars still waiting on a start timer
				// are left untouched.
				if(ppAnimiranjeUTokuZvezdiceSkrivenePozadine[i]){
					ppVremeAnimiranjaZvezdiceSkrivenePozadine[i] += deltaVremeMoj;
					
					
					// Each star lives 1.5 s of its own clock. After that every per-star value is
					// zeroed and the object is hidden, so the slot is blank for its next start.
					if(ppVremeAnimiranjaZvezdiceSkrivenePozadine[i] > 1.5f){
						
						PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[i] = 0;
						PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[i] = 0;
						
						PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[i] = 0;
						PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[i] = 0;
						
						ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[i] = 0;
						ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[i] = 0;
						
						ppPomerajXZvezdiceSkrivenePozadine[i] = 0;
						ppPomerajYZvezdiceSkrivenePozadine[i] = 0;
						
						ppVremeAnimiranjaZvezdiceSkrivenePozadine[i] = 0.0f;
						
						ppAlphaZvezdiceSkrivenePozadine[i] = 0;
						ppScaleZvezdiceSkrivenePozadine[i] = 0;
						
						// Parks the start timer at -100. The next burst
						// overwrites it before it is read again.
						ppVremeDoPocetkaAnimiranjaZvezdiceSkrivenePozadine[i] = -100f;
						ppAnimiranjeUTokuZvezdiceSkrivenePozadine[i] = false;
						
						ppZvezdiceZaPortDoSkrivenePozadine[i].SetActive(false);
						
					}
					
					// u suprotnom vrsimo animaciju u toku
					// na svaki frejm (hard coded na 30 frejmova)
					else{
						// Converts this frame's time into steps of 1/30 s, which keeps drift per
						// second the same at any frame rate. For example, deltaTime 0.0167 gives
						// about half a step.
						float vremeProteklo003 = Time.deltaTime * 30;
						
						// azuriramo vrednosti koordinata
						PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[i] += vremeProteklo003 * ppPomerajXZvezdiceSkrivenePozadine[i];
						PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[i] += vremeProteklo003 * ppPomerajYZvezdiceSkrivenePozadine[i];
						
						// Moving the enlarged copy two units for each unit of the normal copy
						// keeps the relation set at spawn. Unzoomed, enlarged stays twice normal;
						// zoomed, normal stays half of enlarged minus the centre.
						PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[i] += 2 * vremeProteklo003 * ppPomerajXZvezdiceSkrivenePozadine[i];
						PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[i] += 2 * vremeProteklo003 * ppPomerajYZvezdiceSkrivenePozadine[i];
						
						ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[i] += vremeProteklo003 * ppPomerajXZvezdiceSkrivenePozadine[i];
						ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[i] += vremeProteklo003 * ppPomerajYZvezdiceSkrivenePozadine[i];
						
						// alpha prvo raste, a zatim opada
						if(ppVremeAnimiranjaZvezdiceSkrivenePozadine[i] <= 1.0f){
							ppAlphaZvezdiceSkrivenePozadine[i] = 5.0f * ppVremeAnimiranjaZvezdiceSkrivenePozadine[i];
							if(ppAlphaZvezdiceSkrivenePozadine[i] > 1.0f){
								ppAlphaZvezdiceSkrivenePozadine[i] = 1.0f;
							}
						}
						else{
							ppAlphaZvezdiceSkrivenePozadine[i] = 1.0f - (ppVremeAnimiranjaZvezdiceSkrivenePozadine[i] - 1.0f)/0.5f;
						}
						
						// pomeramo objekat
						ppZvezdiceZaPortDoSkrivenePozadine[i].transform.localPosition = new Vector3(ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[i],ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[i],0);
						// Position, colour and zoom-scaled size are re-applied on every step, so a
						// zoom change is reflected in the star's size on the next call.
						ppZvezdiceZaPortDoSkrivenePozadine[i].GetComponent<Renderer>().material.color = new Color(1,1,1,ppAlphaZvezdiceSkrivenePozadine[i]);
						ppZvezdiceZaPortDoSkrivenePozadine[i].transform.localScale = new Vector3(vrednostZumiranja*ppScaleZvezdiceSkrivenePozadine[i],vrednostZumiranja*ppScaleZvezdiceSkrivenePozadine[i],1.0f);
					}
				}
			}
			
		}
		
		
		// podesavamo da se zavrsile zvezdice za ovaj port...
		ppAnimacijaUTokuBarJedneZvezdiceSkrivenePozadine = false;
		
		// The flag is true only if some star is mid-animation; a star still waiting on its start
		// timer does not count. Because the start loop runs only while this flag is true, a
		// waiting star starts only if another star is still animating when its timer passes zero.
		for(int i=0; i<10; i++){
			if(ppAnimiranjeUTokuZvezdiceSkrivenePozadine[i]){
				ppAnimacijaUTokuBarJedneZvezdiceSkrivenePozadine = true;
			}
		}
	}
	
	
	/// <summary>
	/// Writes scores above 999 as the thousands, then stringZaLokalizacijuHiljada, then exactly
	/// three digits. For example, 12045 gives "12", the separator, "045", and 1234567 gives "1234",
	/// the separator, "567". Scores of 999 or less, including negatives, leave textScore unchanged.
	/// </summary>
	public void LokalizujPrikazTextScore(int brojPoena){
		// cilj pojednostavljenje, da se prikaze samo hiljada i broj
		
		if(brojPoena > 999){
			// prvo idu cifre iz hiljada
			int cifreHiljade = brojPoena / 1000;
			// brojPoena is reused to hold the remainder; after this line it holds only the last
			// three digits, e.g. 45 for 12045.
			brojPoena = brojPoena % 1000;
			
			// druge cifre
			int cifreStotine = brojPoena / 100;
			brojPoena = brojPoena % 100;
			
			// desetice
			int cifreDesetica = brojPoena / 10;
			brojPoena = brojPoena % 10;
			
			// jednice
			int cifreJednica = brojPoena;
			
			// The digits are converted one by one so leading zeros survive. Converting the
			// remainder 45 as a single number would give "45" instead of "045".
			textScore.text = System.Convert.ToString(cifreHiljade) + stringZaLokalizacijuHiljada + System.Convert.ToString(cifreStotine) + System.Convert.ToString(cifreDesetica) + System.Convert.ToString(cifreJednica);
		}
	}
	
	
	/// <summary>
	/// Uses the same digit split as LokalizujPrikazTextScore but writes to
	/// textLevelCompletedPoints. Values up to 999 leave that text as it was.
	/// </summary>
	public void LokalizujPrikazTextLevelCompleted(int brojPoena){
		// cilj pojednostavljenje, da se prikaze samo hiljada i broj
		
		if(brojPoena > 999){
			// prvo idu cifre iz hiljada
			int cifreHiljade = brojPoena / 1000;
			brojPoena = brojPoena % 1000;
			
			// druge cifre
			int cifreStotine = brojPoena / 100;
			brojPoena = brojPoena % 100;
			
			// desetice
			int cifreDesetica = brojPoena / 10;
			brojPoena = brojPoena % 10;
			
			// jednice
			int cifreJednica = brojPoena;
			
			textLevelCompletedPoints.text = System.Convert.ToString(cifreHiljade) + stringZaLokalizacijuHiljada + System.Convert.ToString(cifreStotine) + System.Convert.ToString(cifreDesetica) + System.Convert.ToString(cifreJednica);
		}
	}
	
	
	public void InicijalizujPodatkePomocneKamere(){
	}
	
	
	// uzimamo koordinate x,y svih zivotinja...
	public void UzmiPozicijeZivotinja(){
		// Fills 10 pages with the same 18 slots. Slots 0-8 form a 3x3 grid on the left (x -700,
		// -450, -200), and slots 9-17 form one on the right (x 190, 440, 690). The rows are y 340,
		// 40 and -260, top to bottom. Slot s of page p sits at p*BROJ_ZIVOTINJA_PO_STRANICI + s,
		// so pages overlap unless that stride is at least 18. Both arrays need 9*stride+18
		// elements.
		for(int i=0; i<10; i++){
			pozicijaZivotinjeX[i*BROJ_ZIVOTINJA_PO_STRANICI+0] = -700;
			pozicijaZivotinjeY[i*BROJ_ZIVOTINJA_PO_STRANICI+0] = 340;
			
			pozicijaZivotinjeX[i*BROJ_ZIVOTINJA_PO_STRANICI+1] = -450;
			pozicijaZivotinjeY[i*BROJ_ZIVOTINJA_PO_STRANICI+1] = 340;
			
			pozicijaZivotinjeX[i*BROJ_ZIVOTINJA_PO_STRANICI+2] = -200;
			pozicijaZivotinjeY[i*BROJ_ZIVOTINJA_PO_STRANICI+2] = 340;
			
			pozicijaZivotinjeX[i*BROJ_ZIVOTINJA_PO_STRANICI+3] = -700;
			pozicijaZivotinjeY[i*BROJ_ZIVOTINJA_PO_STRANICI+3] = 40;
			
			pozicijaZivotinjeX[i*BROJ_ZIVOTINJA_PO_STRANICI+4] = -450;
			pozicijaZivotinjeY[i*BROJ_ZIVOTINJA_PO_STRANICI+4] = 40;
			
			pozicijaZivotinjeX[i*BROJ_ZIVOTINJA_PO_STRANICI+5] = -200;
			pozicijaZivotinjeY[i*BROJ_ZIVOTINJA_PO_STRANICI+5] = 40;
			
			pozicijaZivotinjeX[i*BROJ_ZIVOTINJA_PO_STRANICI+6] = -700;
			pozicijaZivotinjeY[i*BROJ_ZIVOTINJA_PO_STRANICI+6] = -260;
			
			pozicijaZivotinjeX[i*BROJ_ZIVOTINJA_PO_STRANICI+7] = -450;
			pozicijaZivotinjeY[i*BROJ_ZIVOTINJA_PO_STRANICI+7] = -260;

			pozicijaZivotinjeX[i*BROJ_ZIVOTINJA_PO_STRANICI+8] = -200;
			pozicijaZivotinjeY[i*BROJ_ZIVOTINJA_PO_STRANICI+8] = -260;
			
			// The right-hand grid starts here, filled in the same row-by-row order as the left
			// one.
			pozicijaZivotinjeX[i*BROJ_ZIVOTINJA_PO_STRANICI+9] = 190;
			pozicijaZivotinjeY[i*BROJ_ZIVOTINJA_PO_STRANICI+9] = 340;
			
			pozicijaZivotinjeX[i*BROJ_ZIVOTINJA_PO_STRANICI+10] = 440;
			pozicijaZivotinjeY[i*BROJ_ZIVOTINJA_PO_STRANICI+10] = 340;
			
			pozicijaZivotinjeX[i*BROJ_ZIVOTINJA_PO_STRANICI+11] = 690;
			pozicijaZivotinjeY[i*BROJ_ZIVOTINJA_PO_STRANICI+11] = 340;
			
			pozicijaZivotinjeX[i*BROJ_ZIVOTINJA_PO_STRANICI+12] = 190;
			pozicijaZivotinjeY[i*BROJ_ZIVOTINJA_PO_STRANICI+12] = 40;
			
			pozicijaZivotinjeX[i*BROJ_ZIVOTINJA_PO_STRANICI+13] = 440;
			pozicijaZivotinjeY[i*BROJ_ZIVOTINJA_PO_STRANICI+13] = 40;
			
			pozicijaZivotinjeX[i*BROJ_ZIVOTINJA_PO_STRANICI+14] = 690;
			pozicijaZivotinjeY[i*BROJ_ZIVOTINJA_PO_STRANICI+14] = 40;
			
			pozicijaZivotinjeX[i*BROJ_ZIVOTINJA_PO_STRANICI+15] = 190;
			pozicijaZivotinjeY[i*BROJ_ZIVOTINJA_PO_STRANICI+15] = -260;
			
			pozicijaZivotinjeX[i*BROJ_ZIVOTINJA_PO_STRANICI+16] = 440;
			pozicijaZivotinjeY[i*BROJ_ZIVOTINJA_PO_STRANICI+16] = -260;

			pozicijaZivotinjeX[i*BROJ_ZIVOTINJA_PO_STRANICI+17] = 690;
			pozicijaZivotinjeY[i*BROJ_ZIVOTINJA_PO_STRANICI+17] = -260;
		}
	}
	
	
	/// <summary>
	/// Fills names at indices 0 to 179, the same count as 10 pages of 18 position slots. Many
	/// names, such as "Tropical Fish", repeat, so an entry is identified by its index and not by
	/// its text.
	/// </summary>
	public void UzmiImenaZivotinja(){
		imenaZivotinja[0] = "Tropical Fish";
		imenaZivotinja[1] = "Red-whisked Bulbul";
		imenaZivotinja[2] = "Indian Sea Star";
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
		imenaZivotinja[49] = "Balearica Crane";
		imenaZivotinja[50] = "Tropical Fish";
		imenaZivotinja[51] = "White Wagtail";
		imenaZivotinja[52] = "Eastern Box Turtle";
		imenaZivotinja[53] = "Barn Owl";
		imenaZivotinja[54] = "Black-headed Bulbul";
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
		// The highest index written is 179, so imenaZivotinja must hold at least 180 elements, or
		// this assignment throws IndexOutOfRangeException.
		imenaZivotinja[179] = "Ornate Wood Turtle";
	}

}
