/*
 * Each call advances, by Time.deltaTime, a periodic sparkle of ten stars placed around
 * aktuelnaPozicijaXPortaDoSkrivenePozadine and aktuelnaPozicijaYPortaDoSkrivenePozadine. The file
 * also holds helpers that write point totals with a thousands separator and fill fixed tables of
 * animal slot positions and names. For the stars, a timer grows only while
 * DaLiPostojiSkriveniPredmetUSkrivenojPozadini returns true, and after 20 seconds it fires a
 * burst. Each star then waits out its own delay, fades in, drifts, fades out over 1.5 seconds and
 * is deactivated. Star state lives in parallel field arrays indexed 0 to 9 that persist between
 * calls, and the two formatters write textScore and textLevelCompletedPoints.
 */
using UnityEngine;
using UnityEngine.UI;
using System;

public partial class Level16 : MonoBehaviour {

	/// <summary>
	/// Each call advances the burst timer, starts any star whose delay has passed and steps every
	/// running star, all by one frame's delta. The flag
	/// ppAnimacijaUTokuBarJedneZvezdiceSkrivenePozadine is recomputed at the end, so the next call
	/// only enters the per-star loops while some star is still running.
	/// </summary>
	public void AnimirajZvezdiceSkrivenePozadinePovremenoBezObziraGdeJeMis()
	{
		// One delta is read here and reused for the timer and the delays; the motion step below
		// reads Time.deltaTime again, which holds the same value within a frame.
		float vreme = Time.deltaTime;

		// With no hidden item the timer is frozen at its current value rather than reset, so
		// counting resumes from there once an item exists again.
		if (DaLiPostojiSkriveniPredmetUSkrivenojPozadini())
		{
			ppProtekloVremeOdPocetkaPrethodnogPrikazivanjaSkrivenePozadine += vreme;	
		}

		// Strict greater-than, so the burst fires on the first call that pushes the total past 20;
		// the overshoot is dropped because the timer is set to 0, not reduced by 20.
		if (ppProtekloVremeOdPocetkaPrethodnogPrikazivanjaSkrivenePozadine > 20.0f)
		{
			ppProtekloVremeOdPocetkaPrethodnogPrikazivanjaSkrivenePozadine = 0;

			// Raising the flag here lets the per-star block below run in this same call, which is
			// where the staggered stars start.
			ppAnimacijaUTokuBarJedneZvezdiceSkrivenePozadine = true;

			ppAnimiranjeUTokuZvezdiceSkrivenePozadine[0] = true;
			ppVremeAnimiranjaZvezdiceSkrivenePozadine[0] = 0;
			// Each star lands at a random offset of up to 5 units on each axis from the port
			// position; e.g. a port at (300, -120) with draws 2.5 and -4 gives (302.5, -124).
			ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[0] = aktuelnaPozicijaXPortaDoSkrivenePozadine +
														UnityEngine.Random.Range(-(5.0f), 5.0f);
			ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[0] = aktuelnaPozicijaYPortaDoSkrivenePozadine +
														UnityEngine.Random.Range(-(5.0f), 5.0f);

			// Exact float comparison, so any zoom other than exactly 1.0 takes the else branch; at
			// zoom 1 the enlarged coordinates are twice the plain ones, e.g. x 150 gives 300.
			if (vrednostZumiranja == 1.0f)
			{
				PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[0] = ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[0];
				PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[0] = ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[0];
				PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[0] = 
				2 * PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[0];
				PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[0] = 
				2 * PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[0];
			}
			else //Ako je zumiranje sa 2.0f, tada ove koordinate ipak moraju da se promene
			{
				float sredisteKameraXOsa = pozadinaCentarXOsa; //Ovo je sredina ekrana i od ovih koordinata se racuna i koordinata portala koji uzima predmete kroz cevi
				float sredisteKameraYOsa = pozadinaCentarYOsa;

				// Here the live position becomes the enlarged coordinate, and the plain one is
				// half its offset from the background centre; e.g. position 260 with centre 60
				// gives plain 100 and enlarged 260.
				PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[0] = ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[0] ;
				PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[0] = ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[0];
				PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[0] = 0.5f *
								( ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[0] - sredisteKameraXOsa );
				PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[0] = 0.5f *
								( ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[0] - sredisteKameraYOsa );
			}

			// Random drift in [-2, 2] per axis; the step below scales it by 30 per second, so a
			// star moves at most 60 units a second on each axis.
			ppPomerajXZvezdiceSkrivenePozadine[0] = UnityEngine.Random.Range(-2.0f, 2.0f);
			ppPomerajYZvezdiceSkrivenePozadine[0] = UnityEngine.Random.Range(-2.0f, 2.0f);
				// If Time.deltaTime is 0, star 0's delay stays at 0 and fails the strict > 0 test
				// below, so this alpha-0 setup is the one that remains.
				ppAlphaZvezdiceSkrivenePozadine[0] = 0.0f;
				// Scale is drawn once per start and multiplied by vrednostZumiranja when applied;
				// a draw of 0.4 at zoom 2 gives a local scale of 0.8 on x and y, with z fixed at
				// 1.
				ppScaleZvezdiceSkrivenePozadine[0] = UnityEngine.Random.Range(MIN_SCALE_ZVEZDICE_SKRIVENE_POZADINE, MAX_SCALE_ZVEZDICE_SKRIVENE_POZADINE) ;
				ppAnimiranjeUTokuZvezdiceSkrivenePozadine[0] = true;
				ppZvezdiceZaPortDoSkrivenePozadine[0].SetActive(true);

			ppZvezdiceZaPortDoSkrivenePozadine[0].transform.localPosition = new Vector3(ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[0],
			   ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[0], 0.0f);

			// Reading .material gives this renderer its own material instance, so the colour
			// change affects this star only.
			ppZvezdiceZaPortDoSkrivenePozadine[0].GetComponent<Renderer>().material.color = new Color(1.0f, 1.0f, 1.0f, ppAlphaZvezdiceSkrivenePozadine[0]);

				ppZvezdiceZaPortDoSkrivenePozadine[0].transform.localScale = new Vector3(vrednostZumiranja * ppScaleZvezdiceSkrivenePozadine[0],
																					vrednostZumiranja * ppScaleZvezdiceSkrivenePozadine[0], 1);

				// All ten delays are overwritten here, including those of stars still running from
				// an earlier burst; such a star keeps animating and is set up afresh when its new
				// delay passes zero.
				for (int i = 0; i < 10; i++)
				{
					// Staggered start delays: star i waits i * 10 *
					// PP_VREME_CEKANJA_DO_NAREDNE_ZVEZDICE seconds before the check below finds
					// its delay above zero. Star 0 gets a delay of 0, so the loop below sets it up
					// again in this same frame, with alpha 1.
					ppVremeDoPocetkaAnimiranjaZvezdiceSkrivenePozadine[i] = -i * 10 * PP_VREME_CEKANJA_DO_NAREDNE_ZVEZDICE;

				} //for od po desetku

		} //If za vreme od poslednjeg prikazivanja svekolikog

		// Pending delays only advance inside this block, so they pause on any call that begins
		// with no star running and no burst firing.
		if (ppAnimacijaUTokuBarJedneZvezdiceSkrivenePozadine == true)
		{
			for (int i = 0; i < 10; i++)
			{
				// Example: if PP_VREME_CEKANJA_DO_NAREDNE_ZVEZDICE were 0.01, star 3 would start
				// at -0.3 and begin on the first call that brings its running total above 0.
				ppVremeDoPocetkaAnimiranjaZvezdiceSkrivenePozadine[i] += vreme;

				if (ppVremeDoPocetkaAnimiranjaZvezdiceSkrivenePozadine[i] > 0)
				{
					// Setup matches the burst branch except that alpha is 1. The fade loop below
					// overwrites that alpha in this same call, because the star's time goes from 0
					// to one delta: a 0.016 s frame gives an alpha of 0.08.
					ppAnimiranjeUTokuZvezdiceSkrivenePozadine[i] = true;
					ppVremeAnimiranjaZvezdiceSkrivenePozadine[i] = 0;
					ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[i] = aktuelnaPozicijaXPortaDoSkrivenePozadine +
																UnityEngine.Random.Range(-(5.0f), 5.0f);
					ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[i] = aktuelnaPozicijaYPortaDoSkrivenePozadine +
																UnityEngine.Random.Range(-(5.0f), 5.0f);

					if (vrednostZumiranja == 1.0f)
					{
						PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[i] = ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[i];
						PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[i] = ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[i];
						PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[i] =
						2 * PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[i];
						PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[i] =
						2 * PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[i];
					}
					else //Ako je zumiranje sa 2.0f, tada ove koordinate ipak moraju da se promene
					{
						float sredisteKameraXOsa = pozadinaCentarXOsa; //Ovo je sredina ekrana i od ovih koordinata se racuna i koordinata portala koji uzima predmete kroz cevi
						float sredisteKameraYOsa = pozadinaCentarYOsa;

						PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[i] = ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[i];
						PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[i] = ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[i];
						PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[i] = 0.5f *
										(ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[i] - sredisteKameraXOsa);
						PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[i] = 0.5f *
										(ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[i] - sredisteKameraYOsa);
					}

					ppPomerajXZvezdiceSkrivenePozadine[i] = UnityEngine.Random.Range(-2.0f, 2.0f);
					ppPomerajYZvezdiceSkrivenePozadine[i] = UnityEngine.Random.Range(-2.0f, 2.0f);
					ppAlphaZvezdiceSkrivenePozadine[i] = 1.0f;
					ppScaleZvezdiceSkrivenePozadine[i] = UnityEngine.Random.Range(MIN_SCALE_ZVEZDICE_SKRIVENE_POZADINE, MAX_SCALE_ZVEZDICE_SKRIVENE_POZADINE) ;
					ppAnimiranjeUTokuZvezdiceSkrivenePozadine[i] = true;
					ppZvezdiceZaPortDoSkrivenePozadine[i].SetActive(true);

					ppZvezdiceZaPortDoSkrivenePozadine[i].transform.localPosition = new Vector3(ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[i],
						ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[i], 0.0f);
					ppZvezdiceZaPortDoSkrivenePozadine[i].GetComponent<Renderer>().material.color = new Color(1.0f, 1.0f, 1.0f, ppAlphaZvezdiceSkrivenePozadine[i]);
					ppZvezdiceZaPortDoSkrivenePozadine[i].transform.localScale = new Vector3(vrednostZumiranja * ppScaleZvezdiceSkrivenePozadine[i],
																						vrednostZumiranja * ppScaleZvezdiceSkrivenePozadine[i], 1);

					// -1000 keeps the delay far below zero for the whole 1.5 s run, so the star
					// cannot be set up again mid-animation; finishing replaces it with -100.
					ppVremeDoPocetkaAnimiranjaZvezdiceSkrivenePozadine[i] = -1000;

				} //If za vreme ispunjeno

			} //for od 10

			// Runs after the setup loop, so a star started in this call already gets its first
			// step, with its time equal to one delta.
			for (int i = 0; i < 10; i++)
			{
				if (ppAnimiranjeUTokuZvezdiceSkrivenePozadine[i] == true)
				{
					ppVremeAnimiranjaZvezdiceSkrivenePozadine[i] += vreme;

					// Lifetime is 1.5 s of accumulated deltas. On expiry every per-star value is
					// zeroed and the object is deactivated, so the next start begins from a
					// cleared slot.
					if (ppVremeAnimiranjaZvezdiceSkrivenePozadine[i] > 1.5f)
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
						ppAlphaZvezdiceSkrivenePozadine[i] = 0.0f;
						ppScaleZvezdiceSkrivenePozadine[i] = 0;
						// After its 1.5 s run, a star's delay is set to -100. The delay is only
						// raised again by the next 20 s burst.
						ppVremeDoPocetkaAnimiranjaZvezdiceSkrivenePozadine[i] = -100;
						ppAnimiranjeUTokuZvezdiceSkrivenePozadine[i] = false;
						ppZvezdiceZaPortDoSkrivenePozadine[i].SetActive(false);
					} //Ako je vreme animiranja istropravljeno
					else
					{
						// Displacement is proportional to frame time: a drift of 1.5 over a 0.02 s
						// frame moves the live position 0.9 units and the enlarged coordinate 1.8.
						float brzina = Time.deltaTime * 30.0f;
						PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[i] += brzina * ppPomerajXZvezdiceSkrivenePozadine[i];
						PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[i] += brzina * ppPomerajYZvezdiceSkrivenePozadine[i];
						// Doubling the step keeps the relation set at start. At zoom 1 enlarged
						// stays twice plain; otherwise plain stays half of enlarged minus the
						// centre, since both sides grow by the same amount.
						PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[i] += 2 * brzina * ppPomerajXZvezdiceSkrivenePozadine[i];
						PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[i] += 2 * brzina * ppPomerajYZvezdiceSkrivenePozadine[i];
						ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[i] += brzina * ppPomerajXZvezdiceSkrivenePozadine[i];
						ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[i] += brzina * ppPomerajYZvezdiceSkrivenePozadine[i];
						// Fade in at five per second, capped at 1: t = 0.1 gives 0.5, and full
						// opacity is reached at 0.2 s and held until 1 s.
						if (ppVremeAnimiranjaZvezdiceSkrivenePozadine[i] <= 1.0f)
						{
							ppAlphaZvezdiceSkrivenePozadine[i] = 5.0f * ppVremeAnimiranjaZvezdiceSkrivenePozadine[i];
							if (ppAlphaZvezdiceSkrivenePozadine[i] > 1.0f) ppAlphaZvezdiceSkrivenePozadine[i] = 1.0f;
						}
						else
						{
							// Linear fade out over the last half second: t = 1.25 gives 0.5, and
							// alpha reaches 0 as t reaches 1.5.
							ppAlphaZvezdiceSkrivenePozadine[i] = 1.0f - (ppVremeAnimiranjaZvezdiceSkrivenePozadine[i] - 1.0f) / 0.5f;
						}
						
						ppZvezdiceZaPortDoSkrivenePozadine[i].transform.localPosition = new Vector3(ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[i],
							ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[i], 0.0f);
						ppZvezdiceZaPortDoSkrivenePozadine[i].GetComponent<Renderer>().material.color = new Color(1.0f, 1.0f, 1.0f, ppAlphaZvezdiceSkrivenePozadine[i]);
						ppZvezdiceZaPortDoSkrivenePozadine[i].transform.localScale = new Vector3(vrednostZumiranja * ppScaleZvezdiceSkrivenePozadine[i],
																							vrednostZumiranja * ppScaleZvezdiceSkrivenePozadine[i], 1);

					} //Else od Ako je vreme animiranja istropravljeno

				} //If za proveru da li je animiranje u toku

			} //for da vidimo da li je u toku animiranje bilo koje skrivene pozadine

		} //If za proveru dalji animacije zvezdica skrivene pozadine

		// Cleared and rebuilt from the per-star flags on every call, so it ends true only if at
		// least one star is still running.
		ppAnimacijaUTokuBarJedneZvezdiceSkrivenePozadine = false;

		for (int i = 0; i < 10; i++)
		{
			if (ppAnimiranjeUTokuZvezdiceSkrivenePozadine[i] == true) ppAnimacijaUTokuBarJedneZvezdiceSkrivenePozadine = true;
		}

	} //Funkcija AnimirajZvezdiceSkrivenePozadinePovremeno

	/// <summary>
	/// Writes the score only for values above 999. Smaller values, including zero and negatives,
	/// leave textScore unchanged. The part before the separator is the quotient by 1000, and the
	/// last three digits follow it one by one: 12345 gives "12", the separator, then "345".
	/// </summary>
	public void LokalizujPrikazTextScore(int brojPoena)
	{
		if (brojPoena > 999)
		{
			int efektivanBrojPoena = brojPoena;
			// The quotient keeps all higher digits together with no further separators: 1234567
			// gives 1234, the separator, then 567.
			int brojHiljada = efektivanBrojPoena / 1000;
			efektivanBrojPoena %= 1000;
			// Each digit gets its own Convert.ToString, so leading zeros in the last three places
			// are kept: 1005 gives "1", the separator, then "005".
			int brojStotina = efektivanBrojPoena / 100;
			efektivanBrojPoena %= 100;
			int brojDesetica = efektivanBrojPoena / 10;
			efektivanBrojPoena %= 10;
			int brojJedinica = efektivanBrojPoena;

			// stringZaLokalizacijuHiljada is inserted as-is between the two parts, whatever its
			// length, including when it is empty.
			textScore.text = Convert.ToString(brojHiljada) + stringZaLokalizacijuHiljada +
				Convert.ToString(brojStotina) +
				Convert.ToString(brojDesetica) + Convert.ToString(brojJedinica);
		} //If za brojPoena veci od 999 da vidimo da li imamo trocifren broj najednom
	}

	/// <summary>
	/// Same digit split as LokalizujPrikazTextScore but writes textLevelCompletedPoints: 2050 gives
	/// 2, the separator, then 050, while 999 or less leaves the text unchanged.
	/// </summary>
	public void LokalizujPrikazTextLevelCompleted(int brojPoena)
	{
		if (brojPoena > 999)
		{
			int efektivanBrojPoena = brojPoena;
			int brojHiljada = efektivanBrojPoena / 1000;
			efektivanBrojPoena %= 1000;
			int brojStotina = efektivanBrojPoena / 100;
			efektivanBrojPoena %= 100;
			int brojDesetica = efektivanBrojPoena / 10;
			efektivanBrojPoena %= 10;
			int brojJedinica = efektivanBrojPoena;

			textLevelCompletedPoints.text = Convert.ToString(brojHiljada) + stringZaLokalizacijuHiljada +
				Convert.ToString(brojStotina) +
				Convert.ToString(brojDesetica) + Convert.ToString(brojJedinica);
		} //If za brojPoena veci od 999 da vidimo da li imamo trocifren broj najednom
	} //Funkcija LokalizujPrikazTextLevelCompleted

	public void InicijalizujPodatkePomocneKamere()
	{
	} //Funkcija InicijalizujPodatkePomocneKamere

	/// <summary>
	/// Fills ten pages of animal slots. Each page starts at i * BROJ_ZIVOTINJA_PO_STRANICI and
	/// uses offsets 0 to 17. The arrays must hold at least 9 * BROJ_ZIVOTINJA_PO_STRANICI + 18
	/// entries, or the last page throws.
	/// </summary>
	public void UzmiPozicijeZivotinja()
	{
		// Every page gets the same eighteen coordinates; only the base index i *
		// BROJ_ZIVOTINJA_PO_STRANICI differs. If that constant is below 18, pages share indexes
		// and the later page's value wins.
		for (int i = 0; i < 10; i++)
		{
			// Offsets 0 to 8 form a 3 by 3 grid on the left, filled row by row, with x at -700,
			// -450, -200 and y at 340, 40, -260, so cells are 250 apart across and 300 apart down.
			pozicijaZivotinjeX[i * BROJ_ZIVOTINJA_PO_STRANICI] = -700;
			pozicijaZivotinjeY[i * BROJ_ZIVOTINJA_PO_STRANICI] = 340;

			pozicijaZivotinjeX[1 + i * BROJ_ZIVOTINJA_PO_STRANICI] = -450;
			pozicijaZivotinjeY[1 + i * BROJ_ZIVOTINJA_PO_STRANICI] = 340;

			pozicijaZivotinjeX[2 + i * BROJ_ZIVOTINJA_PO_STRANICI] = -200;
			pozicijaZivotinjeY[2 + i * BROJ_ZIVOTINJA_PO_STRANICI] = 340;

			pozicijaZivotinjeX[3 + i * BROJ_ZIVOTINJA_PO_STRANICI] = -700;
			pozicijaZivotinjeY[3 + i * BROJ_ZIVOTINJA_PO_STRANICI] = 40;

			pozicijaZivotinjeX[4 + i * BROJ_ZIVOTINJA_PO_STRANICI] = -450;
			pozicijaZivotinjeY[4 + i * BROJ_ZIVOTINJA_PO_STRANICI] = 40;

			pozicijaZivotinjeX[5 + i * BROJ_ZIVOTINJA_PO_STRANICI] = -200;
			pozicijaZivotinjeY[5 + i * BROJ_ZIVOTINJA_PO_STRANICI] = 40;

			pozicijaZivotinjeX[6 + i * BROJ_ZIVOTINJA_PO_STRANICI] = -700;
			pozicijaZivotinjeY[6 + i * BROJ_ZIVOTINJA_PO_STRANICI] = -260;

			pozicijaZivotinjeX[7 + i * BROJ_ZIVOTINJA_PO_STRANICI] = -450;
			pozicijaZivotinjeY[7 + i * BROJ_ZIVOTINJA_PO_STRANICI] = -260;

			pozicijaZivotinjeX[8 + i * BROJ_ZIVOTINJA_PO_STRANICI] = -200;
			pozicijaZivotinjeY[8 + i * BROJ_ZIVOTINJA_PO_STRANICI] = -260;

			// Offsets 9 to 17 repeat the same three rows in a right-hand grid with x at 190, 440,
			// 690; e.g. offset 13 is the middle cell at (440, 40).
			pozicijaZivotinjeX[9 + i * BROJ_ZIVOTINJA_PO_STRANICI] = 190;
			pozicijaZivotinjeY[9 + i * BROJ_ZIVOTINJA_PO_STRANICI] = 340;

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

			pozicijaZivotinjeX[15 + i * BROJ_ZIVOTINJA_PO_STRANICI] = 190;
			pozicijaZivotinjeY[15 + i * BROJ_ZIVOTINJA_PO_STRANICI] = -260;

			pozicijaZivotinjeX[16 +  i * BROJ_ZIVOTINJA_PO_STRANICI] = 440;
			pozicijaZivotinjeY[16 + i * BROJ_ZIVOTINJA_PO_STRANICI] = -260;

			pozicijaZivotinjeX[17 + i * BROJ_ZIVOTINJA_PO_STRANICI] = 690;
			pozicijaZivotinjeY[17 + i * BROJ_ZIVOTINJA_PO_STRANICI] = -260;
		} //for petlja za strane 
		//Namenjeni su svakoj stranici u ovom slucaju za 18 originala u svakom od nivoa
	
	} //Funkcija UzmiPozicijeZivotinja

	/// <summary>
	/// Names by slot index across all pages. The same name may appear many times.
	/// </summary>
	public void UzmiImenaZivotinja()
	{
		// Only writes fixed strings to indexes 0 through 179 and reads nothing, so imenaZivotinja
		// must hold at least 180 entries or an index exception is thrown.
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
		// 179 is the highest index written; any entries above it keep whatever they held before
		// this call.
		imenaZivotinja[179] = "Ornate Wood Turtle";
	} //Funkcija UzmiImenaZivotinja
} //class Level16
