/*
 * Drives a timed sparkle burst of ten star objects around the portal to the hidden background,
 * writes point totals above 999 with a thousands separator into two UI texts, and fills fixed
 * tables of animal positions and names. The star method reads Time.deltaTime, so each call
 * advances it by one frame's time. It keeps each star's position, drift, alpha, scale, timers and
 * active flag in parallel arrays indexed 0 to 9. A burst begins in a trigger block; a staggered
 * start loop then launches stars by their countdowns, and an update loop moves, fades and retires
 * them.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class Level14 : MonoBehaviour {
 /// <summary>
 /// Runs in three stages on each call. A 20-second trigger launches star 0 and writes start
 /// countdowns for all ten stars. A start stage launches each star whose countdown passes zero. An
 /// update stage drifts, fades and finally hides every active star. The closing loop recomputes the
 /// any-star-active flag, which decides whether the two later stages run on the next call.
 /// </summary>
 public void AnimirajZvezdiceSkrivenePozadinePovremenoBezObziraGdeJeMis() 
	{
		// Captured once so that the trigger timer, the countdowns and the animation times all
		// advance by the same frame time.
		float vremeOdProtekleNaredneIteracije = Time.deltaTime;
		// The burst timer accumulates only while this check returns true, so no new burst can
		// start otherwise, though stars already moving keep animating.
		if (DaLiPostojiSkriveniPredmetUSkrivenojPozadini()) 
		{
			ppProtekloVremeOdPocetkaPrethodnogPrikazivanjaSkrivenePozadine += vremeOdProtekleNaredneIteracije;
		}
		// A burst starts only after strictly more than 20 seconds have accumulated; any time past
		// 20 is dropped when the timer is reset to zero below.
		if ( ppProtekloVremeOdPocetkaPrethodnogPrikazivanjaSkrivenePozadine > 20.0f)
		{
			ppProtekloVremeOdPocetkaPrethodnogPrikazivanjaSkrivenePozadine = 0.0f;
			ppAnimacijaUTokuBarJedneZvezdiceSkrivenePozadine = true;
			ppAnimiranjeUTokuZvezdiceSkrivenePozadine[0] = true;
			ppVremeAnimiranjaZvezdiceSkrivenePozadine[0] = 0.0f;

			// Each star starts at a random point within 5 units of the portal on each axis, which
			// is a 10 by 10 square centred on it.
			ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[0] = aktuelnaPozicijaXPortaDoSkrivenePozadine + Random.Range(-5.0f, 5.0f);
			ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[0] = aktuelnaPozicijaYPortaDoSkrivenePozadine + Random.Range(-5.0f, 5.0f);
			// This is an exact float comparison, so only a zoom value of exactly 1.0 takes this
			// branch. Here the current position is the unzoomed coordinate and the zoomed copy is
			// twice it; for example, x 120 gives a zoomed x of 240.
			if (vrednostZumiranja == 1.0F)
			{
				PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[0] = ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[0];
				PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[0] = ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[0];
				PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[0] = 2.0F * PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[0];
				PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[0] = 2.0F * PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[0];
			}
			else
			{
				// Otherwise the current position counts as the zoomed coordinate, and the unzoomed
				// one is half its offset from the background centre; for x 300 and a centre of
				// 100, that gives 100.
				float centarUvecanogZumiranjaX = pozadinaCentarXOsa;
				float centarUvecanogZumiranjaY = pozadinaCentarYOsa;
				PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[0] = ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[0];
				PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[0] = ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[0];
				PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[0] = 0.5F * (ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[0] - centarUvecanogZumiranjaX);
				PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[0] = 0.5F * (ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[0] - centarUvecanogZumiranjaY);
			}

			// Drift on each axis is a random value between -2 and 2, later scaled by 30 times the
			// frame time in the update stage.
			ppPomerajXZvezdiceSkrivenePozadine[0] = Random.Range(-2.0f, 2.0f);
			ppPomerajYZvezdiceSkrivenePozadine[0] = Random.Range(-2.0f, 2.0f);
			// Star 0 begins fully transparent, and the update stage fades it in.
			ppAlphaZvezdiceSkrivenePozadine[0] = 0.0f;
			ppScaleZvezdiceSkrivenePozadine[0] = Random.Range(MIN_SCALE_ZVEZDICE_SKRIVENE_POZADINE, MAX_SCALE_ZVEZDICE_SKRIVENE_POZADINE);

			ppAnimiranjeUTokuZvezdiceSkrivenePozadine[0] = true;

			ppZvezdiceZaPortDoSkrivenePozadine[0].SetActive(true);
			ppZvezdiceZaPortDoSkrivenePozadine[0].transform.localPosition = new Vector3(ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[0], ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[0], 0.0f);
			ppZvezdiceZaPortDoSkrivenePozadine[0].GetComponent<Renderer>().material.color = new Color(1.0f,1.0f,1.0f,ppAlphaZvezdiceSkrivenePozadine[0]);
			// The random scale is multiplied by the zoom value on x and y, while z stays 1.
			ppZvezdiceZaPortDoSkrivenePozadine[0].transform.localScale = new Vector3(vrednostZumiranja * ppScaleZvezdiceSkrivenePozadine[0], vrednostZumiranja * ppScaleZvezdiceSkrivenePozadine[0],1.0f);


			// Writes a negative countdown for each star, so star i starts once i × 10 ×
			// PP_VREME_CEKANJA_DO_NAREDNE_ZVEZDICE seconds have accumulated. Star 0 is due at
			// once; with a wait of 0.1, star 3 follows after 3 seconds.
			for (int indeks = 0; indeks < 10; indeks++)
			{
				ppVremeDoPocetkaAnimiranjaZvezdiceSkrivenePozadine[indeks] = -indeks * 10 * PP_VREME_CEKANJA_DO_NAREDNE_ZVEZDICE; 
			}
		}
		// This stage is skipped entirely when no star is animating, which also stops the
		// countdowns from advancing.
		if (ppAnimacijaUTokuBarJedneZvezdiceSkrivenePozadine)
		{
			for (int indeks = 0; indeks < 10; indeks++)
			{
				// Every countdown advances here, including the countdowns of stars that have
				// already been launched.
				ppVremeDoPocetkaAnimiranjaZvezdiceSkrivenePozadine[indeks] += vremeOdProtekleNaredneIteracije;
				if (ppVremeDoPocetkaAnimiranjaZvezdiceSkrivenePozadine[indeks] > 0.0f)
				{
					ppAnimiranjeUTokuZvezdiceSkrivenePozadine[indeks] = true;
					ppVremeAnimiranjaZvezdiceSkrivenePozadine[indeks] = 0.0f;

					ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[indeks] = aktuelnaPozicijaXPortaDoSkrivenePozadine + Random.Range(-5.0f, 5.0f);
					ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[indeks] = aktuelnaPozicijaYPortaDoSkrivenePozadine + Random.Range(-5.0f, 5.0f);
					if (vrednostZumiranja == 1.0F)
					{
						PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[indeks] = ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[indeks];
						PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[indeks] = ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[indeks];
						PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[indeks] = 2.0F * PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[indeks];
						PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[indeks] = 2.0F * PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[indeks];
					}
					else
					{
						float centarUvecanogZumiranjaX = pozadinaCentarXOsa;
						float centarUvecanogZumiranjaY = pozadinaCentarYOsa;
						PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[indeks] = ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[indeks];
						PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[indeks] = ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[indeks];
						PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[indeks] = 0.5F * (ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[indeks] - centarUvecanogZumiranjaX);
						PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[indeks] = 0.5F * (ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[indeks] - centarUvecanogZumiranjaY);
					}
					ppPomerajXZvezdiceSkrivenePozadine[indeks] = Random.Range(-2.0f, 2.0f);
					ppPomerajYZvezdiceSkrivenePozadine[indeks] = Random.Range(-2.0f, 2.0f);
					// Launched stars are set opaque here, but the update stage below recomputes
					// alpha from their animation time in this same call, so they still start close
					// to transparent.
					ppAlphaZvezdiceSkrivenePozadine[indeks] = 1.0f;
					ppScaleZvezdiceSkrivenePozadine[indeks] = Random.Range(MIN_SCALE_ZVEZDICE_SKRIVENE_POZADINE, MAX_SCALE_ZVEZDICE_SKRIVENE_POZADINE);

					ppAnimiranjeUTokuZvezdiceSkrivenePozadine[indeks] = true;

					ppZvezdiceZaPortDoSkrivenePozadine[indeks].SetActive(true);
					ppZvezdiceZaPortDoSkrivenePozadine[indeks].transform.localPosition = new Vector3(ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[indeks], ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[indeks], 0.0f);
					ppZvezdiceZaPortDoSkrivenePozadine[indeks].GetComponent<Renderer>().material.color = new Color(1.0f,1.0f, 1.0f, ppAlphaZvezdiceSkrivenePozadine[indeks]);
					ppZvezdiceZaPortDoSkrivenePozadine[indeks].transform.localScale = new Vector3(vrednostZumiranja * ppScaleZvezdiceSkrivenePozadine[indeks], vrednostZumiranja * ppScaleZvezdiceSkrivenePozadine[indeks], 1.0f);
					// Pushes the countdown far below zero, so a launched star cannot pass zero
					// again until about 1000 more seconds have run or the next trigger rewrites
					// all ten countdowns.
					ppVremeDoPocetkaAnimiranjaZvezdiceSkrivenePozadine[indeks] = -1000.0f;
				}
			}
			// Advances each active star by the frame time; a star launched above gets its first
			// step in this same call.
			for (int indeks = 0; indeks < 10; indeks++)
			{
				if (ppAnimiranjeUTokuZvezdiceSkrivenePozadine[indeks])
				{
					ppVremeAnimiranjaZvezdiceSkrivenePozadine[indeks] += vremeOdProtekleNaredneIteracije;
					// A star lives just over 1.5 seconds. After that, all its values are zeroed,
					// its countdown is set to -100 and its object is deactivated, so it shows
					// again only after being launched anew.
					if (ppVremeAnimiranjaZvezdiceSkrivenePozadine[indeks] > 1.5f)
					{
						PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[indeks] = 0.0F;
						PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[indeks] = 0.0F;
						PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[indeks] = 0.0F;
						PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[indeks] = 0.0F;
						
						ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[indeks] = 0f;
						ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[indeks] = 0f;
						ppPomerajXZvezdiceSkrivenePozadine[indeks] = 0.0f;
						ppPomerajYZvezdiceSkrivenePozadine[indeks] = 0.0f;
						ppVremeAnimiranjaZvezdiceSkrivenePozadine[indeks] = 0.0f;
						ppAlphaZvezdiceSkrivenePozadine[indeks] = 0.0f;
						ppScaleZvezdiceSkrivenePozadine[indeks] = 0.0F;
						ppVremeDoPocetkaAnimiranjaZvezdiceSkrivenePozadine[indeks] = -100;

						ppAnimiranjeUTokuZvezdiceSkrivenePozadine[indeks] = false;

						ppZvezdiceZaPortDoSkrivenePozadine[indeks].SetActive(false);

					}
					else
					{
						// Drift speed is measured in units per thirtieth of a second. At 60 frames
						// per second dt is 0.5, so a drift of 2 moves the star 1 unit per frame,
						// or 60 units per second. The zoomed coordinate moves twice as far.
						float dt = Time.deltaTime * 30.0f;
						PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[indeks] += dt * ppPomerajXZvezdiceSkrivenePozadine[indeks];
						PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[indeks] += dt * ppPomerajYZvezdiceSkrivenePozadine[indeks];
						PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[indeks] += 2.0F * dt * ppPomerajXZvezdiceSkrivenePozadine[indeks];
						PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[indeks] += 2.0F * dt * ppPomerajYZvezdiceSkrivenePozadine[indeks];
						ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[indeks] += dt * ppPomerajXZvezdiceSkrivenePozadine[indeks];
						ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[indeks] += dt * ppPomerajYZvezdiceSkrivenePozadine[indeks];
						// Alpha rises as 5 × time and is capped at 1, so a star is fully opaque
						// after 0.2 seconds and stays that way until 1 second.
						if (ppVremeAnimiranjaZvezdiceSkrivenePozadine[indeks] <= 1.0f)
						{
							ppAlphaZvezdiceSkrivenePozadine[indeks] = 5.0f * ppVremeAnimiranjaZvezdiceSkrivenePozadine[indeks];
							if (ppAlphaZvezdiceSkrivenePozadine[indeks] > 1.0f)
							{
								ppAlphaZvezdiceSkrivenePozadine[indeks] = 1.0f;
							}
						}
						else
						{
							// From 1 to 1.5 seconds, alpha falls linearly from 1 to 0, for example
							// to 0.5 at 1.25 seconds; the star is retired before alpha can go
							// negative.
							ppAlphaZvezdiceSkrivenePozadine[indeks] = 1.0f - (ppVremeAnimiranjaZvezdiceSkrivenePozadine[indeks] - 1.0f)/0.5f ;
						}
						// The object is placed using the current position arrays; the coordinate
						// arrays are updated alongside them but are not used for placement here.
						ppZvezdiceZaPortDoSkrivenePozadine[indeks].transform.localPosition = new Vector3(ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[indeks], ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[indeks], 0.0f);
						ppZvezdiceZaPortDoSkrivenePozadine[indeks].GetComponent<Renderer>().material.color = new Color(1.0f,1.0f, 1.0f, ppAlphaZvezdiceSkrivenePozadine[indeks]);
						ppZvezdiceZaPortDoSkrivenePozadine[indeks].transform.localScale = new Vector3(vrednostZumiranja * ppScaleZvezdiceSkrivenePozadine[indeks], vrednostZumiranja * ppScaleZvezdiceSkrivenePozadine[indeks],1.0f);
					}
				}
			}
		}
		// Recomputed after all updates, so the flag is true only while at least one star is
		// active, and it decides whether the start and update stages run on the next call.
		ppAnimacijaUTokuBarJedneZvezdiceSkrivenePozadine = false;
		for (int indeks = 0; indeks < 10; indeks++)
		{
			if (ppAnimiranjeUTokuZvezdiceSkrivenePozadine[indeks])
			{
				ppAnimacijaUTokuBarJedneZvezdiceSkrivenePozadine = true;
			}
		}	
	}
	
   /// <summary>
   /// Rewrites the score text only for values of 1000 or more; smaller values leave the text
   /// unchanged. The three low digits are written including zeros, so 1005 becomes 1, the separator
   /// string, then 005, and 12345 becomes 12, the separator, then 345.
   /// </summary>
   public void LokalizujPrikazTextScore(int brojPoena)
	{
		if (brojPoena > 999)
		{
			int brojHiljada = brojPoena / 1000;
			brojPoena %= 1000;
			int brojStotina = brojPoena / 100;
			brojPoena %= 100;
			int brojDesetica = brojPoena / 10;
			// The compound assignment both reduces the local copy to its last digit and returns
			// that digit.
			int brojJedinica = brojPoena %= 10;

			// Thousands are not split any further, so 1234567 becomes 1234, the separator, then
			// 567.
			textScore.text = System.Convert.ToString(brojHiljada) + stringZaLokalizacijuHiljada + System.Convert.ToString(brojStotina) + System.Convert.ToString(brojDesetica) + System.Convert.ToString(brojJedinica);	
		}
	}
	
	/// <summary>
	/// Uses the same digit split and formatting as the score text, but writes to the
	/// level-completed points text; it likewise leaves the text as it is below 1000.
	/// </summary>
	public void LokalizujPrikazTextLevelCompleted(int brojPoena)
	{
		if (brojPoena > 999)
		{
			int brojHiljada = brojPoena / 1000;
			brojPoena %= 1000;
			int brojStotina = brojPoena / 100;
			brojPoena %= 100;
			int brojDesetica = brojPoena / 10;
			int brojJedinica = brojPoena %= 10;
			
			textLevelCompletedPoints.text = System.Convert.ToString(brojHiljada) + stringZaLokalizacijuHiljada + System.Convert.ToString(brojStotina) + System.Convert.ToString(brojDesetica) + System.Convert.ToString(brojJedinica);	
		}	
	}
	
	/// <summary>
	/// The body is empty, so a call has no effect.
	/// </summary>
	public void InicijalizujPodatkePomocneKamere()
	{
	}
	
	/// <summary>
	/// Gives all ten pages the same layout of 18 slots, where page indeks owns the slots starting
	/// at indeks × BROJ_ZIVOTINJA_PO_STRANICI, at offsets 0 to 17. Offsets 0 to 8 form a 3 by 3
	/// grid at x -700, -450 and -200, and offsets 9 to 17 form a second grid at x 190, 440 and 690.
	/// Both grids use rows at y 340, 40 and -260, so the columns are 250 apart and the rows 300
	/// apart.
	/// </summary>
	public void UzmiPozicijeZivotinja()
	{
		// With 18 animals per page, page 2 fills slots 36 to 53. The last write reaches 9 ×
		// BROJ_ZIVOTINJA_PO_STRANICI + 17, so both arrays need at least one more entry than that.
		for (int indeks = 0; indeks < 10; indeks++)
		{
			pozicijaZivotinjeX[0 + indeks * BROJ_ZIVOTINJA_PO_STRANICI] = -700;
			pozicijaZivotinjeY[0 + indeks * BROJ_ZIVOTINJA_PO_STRANICI] = 340;
			
			pozicijaZivotinjeX[1 + indeks * BROJ_ZIVOTINJA_PO_STRANICI] = -450;
			pozicijaZivotinjeY[1 + indeks * BROJ_ZIVOTINJA_PO_STRANICI] = 340;
			
			pozicijaZivotinjeX[2 + indeks * BROJ_ZIVOTINJA_PO_STRANICI] = -200;
			pozicijaZivotinjeY[2 + indeks * BROJ_ZIVOTINJA_PO_STRANICI] = 340;
			
			pozicijaZivotinjeX[3 + indeks * BROJ_ZIVOTINJA_PO_STRANICI] = -700;
			pozicijaZivotinjeY[3 + indeks * BROJ_ZIVOTINJA_PO_STRANICI] = 40;
			
			pozicijaZivotinjeX[4 + indeks * BROJ_ZIVOTINJA_PO_STRANICI] = -450;
			pozicijaZivotinjeY[4 + indeks * BROJ_ZIVOTINJA_PO_STRANICI] = 40;
			
			pozicijaZivotinjeX[5 + indeks * BROJ_ZIVOTINJA_PO_STRANICI] = -200;
			pozicijaZivotinjeY[5 + indeks * BROJ_ZIVOTINJA_PO_STRANICI] = 40;
			
			pozicijaZivotinjeX[6 + indeks * BROJ_ZIVOTINJA_PO_STRANICI] = -700;
			pozicijaZivotinjeY[6 + indeks * BROJ_ZIVOTINJA_PO_STRANICI] = -260;
			
			pozicijaZivotinjeX[7 + indeks * BROJ_ZIVOTINJA_PO_STRANICI] = -450;
			pozicijaZivotinjeY[7 + indeks * BROJ_ZIVOTINJA_PO_STRANICI] = -260;
			
			pozicijaZivotinjeX[8 + indeks * BROJ_ZIVOTINJA_PO_STRANICI] = -200;
			pozicijaZivotinjeY[8 + indeks * BROJ_ZIVOTINJA_PO_STRANICI] = -260;
			
			// Offset 9 starts the right-hand grid, 390 units to the right of the left grid's last
			// column.
			pozicijaZivotinjeX[9 + indeks * BROJ_ZIVOTINJA_PO_STRANICI] = 190;
			pozicijaZivotinjeY[9 + indeks * BROJ_ZIVOTINJA_PO_STRANICI] = 340;
			
			pozicijaZivotinjeX[10 + indeks * BROJ_ZIVOTINJA_PO_STRANICI] = 440;
			pozicijaZivotinjeY[10 + indeks * BROJ_ZIVOTINJA_PO_STRANICI] = 340;
			
			pozicijaZivotinjeX[11 + indeks * BROJ_ZIVOTINJA_PO_STRANICI] = 690;
			pozicijaZivotinjeY[11 + indeks * BROJ_ZIVOTINJA_PO_STRANICI] = 340;
			
			pozicijaZivotinjeX[12 + indeks * BROJ_ZIVOTINJA_PO_STRANICI] = 190;
			pozicijaZivotinjeY[12 + indeks * BROJ_ZIVOTINJA_PO_STRANICI] = 40;
			
			pozicijaZivotinjeX[13 + indeks * BROJ_ZIVOTINJA_PO_STRANICI] = 440;
			pozicijaZivotinjeY[13 + indeks * BROJ_ZIVOTINJA_PO_STRANICI] = 40;
			
			pozicijaZivotinjeX[14 + indeks * BROJ_ZIVOTINJA_PO_STRANICI] = 690;
			pozicijaZivotinjeY[14 + indeks * BROJ_ZIVOTINJA_PO_STRANICI] = 40;
			
			pozicijaZivotinjeX[15 + indeks * BROJ_ZIVOTINJA_PO_STRANICI] = 190;
			pozicijaZivotinjeY[15 + indeks * BROJ_ZIVOTINJA_PO_STRANICI] = -260;
			
			pozicijaZivotinjeX[16 + indeks * BROJ_ZIVOTINJA_PO_STRANICI] = 440;
			pozicijaZivotinjeY[16 + indeks * BROJ_ZIVOTINJA_PO_STRANICI] = -260;
			
			pozicijaZivotinjeX[17 + indeks * BROJ_ZIVOTINJA_PO_STRANICI] = 690;
			pozicijaZivotinjeY[17 + indeks * BROJ_ZIVOTINJA_PO_STRANICI] = -260;
		}	
	}
	
		/// <summary>
		/// Fills name slots 0 to 179 in groups of three and touches no other entries. Names repeat,
		/// so a name does not identify a single slot.
		/// </summary>
		public void UzmiImenaZivotinja()
	{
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
		
		imenaZivotinja[48] =  "Cushion Sea Star";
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
		
		imenaZivotinja[60] =  "Blue Jay";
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
		
		imenaZivotinja[84]= "Painted Bunting";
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
		
		// Index 179 is the last one written, so imenaZivotinja needs at least 180 entries.
		imenaZivotinja[177] = "Nilgiri Trush";
		imenaZivotinja[178] = "Conch Seashell";
		imenaZivotinja[179] = "Ornate Wood Turtle";
	}
	
}
