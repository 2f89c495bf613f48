/*
 * Runs a recurring sparkle effect of up to ten star objects around the portal to a hidden
 * background, formats point totals with a thousands separator, and fills tables of animal
 * positions and names indexed by slot. The star routine reads Time.deltaTime, so it advances
 * correctly only when called once per frame. It keeps countdowns, ages, positions, alphas and
 * scales in arrays shared with the rest of the class, and stars stay active or inactive between
 * calls. A burst begins after a timer passes 20 seconds; the timer is fed only while a hidden item
 * exists, and each star then lives 1.5 seconds while drifting and fading. The remaining methods
 * write only text fields or arrays, and each works independently of the others.
 */
using UnityEngine;
using UnityEngine.UI;
using System; 
public partial class Level08 : MonoBehaviour
{

	// Rutina za animiranje zvezdica skrivene pozadine povremeno bez obzira gde je mis, zbog pokazivanja da je gore kursor neko vreme
	// a ne samo kad je kursor gore
	public void AnimirajZvezdiceSkrivenePozadinePovremenoBezObziraGdeJeMis()
	{
		// The frame time is read once and feeds the burst timer, the start countdowns and each
		// star's age, so all three advance together.
		float protekloVreme = Time.deltaTime;

		// The burst timer grows only while the hidden background still holds a hidden item;
		// otherwise it keeps its value.
		if (DaLiPostojiSkriveniPredmetUSkrivenojPozadini())
		{
			ppProtekloVremeOdPocetkaPrethodnogPrikazivanjaSkrivenePozadine += protekloVreme;
		}

		// Bursts therefore come roughly every 20 seconds of hidden-item time, not of wall time,
		// because the timer is zeroed when a burst begins.
		if (ppProtekloVremeOdPocetkaPrethodnogPrikazivanjaSkrivenePozadine > 20f)
		{
			// Pocetak animacije jedne zvezdice
			ppProtekloVremeOdPocetkaPrethodnogPrikazivanjaSkrivenePozadine = 0f;
			// Setting this flag lets the countdown and animation loops below run on this same
			// call.
			ppAnimacijaUTokuBarJedneZvezdiceSkrivenePozadine = true;
			ppAnimiranjeUTokuZvezdiceSkrivenePozadine[0] = true;
			ppVremeAnimiranjaZvezdiceSkrivenePozadine[0] = 0f;
			// The star lands within 5 units of the portal on each axis; for a portal at (100, 40),
			// x falls in [95, 105] and y in [35, 45].
			ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[0] = aktuelnaPozicijaXPortaDoSkrivenePozadine + UnityEngine.Random.Range(-5f, 5f);
			ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[0] = aktuelnaPozicijaYPortaDoSkrivenePozadine + UnityEngine.Random.Range(-5f, 5f);

			// Each star keeps two coordinate pairs. Only an exact zoom of 1 takes this branch: the
			// current position becomes the base coordinate and the enlarged one is twice it, so x
			// 30 gives 60. Any other zoom treats the current position as the enlarged coordinate
			// and makes the base one half its offset from the background centre, so x 110 with
			// centre 10 gives 50.
			if (vrednostZumiranja == 1f)
			{
				PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[0] = ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[0];
				PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[0] = ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[0];
				PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[0] = 2f * PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[0];
				PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[0] = 2f * PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[0];
			}
			else
			{
				float pozicijaXCentraZumiranja = pozadinaCentarXOsa;
				float pozicijaYCentraZumiranja = pozadinaCentarYOsa;
				PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[0] = ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[0];
				PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[0] = ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[0];
				PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[0] = 0.5f * (ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[0] - pozicijaXCentraZumiranja);
				PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[0] = 0.5f * (ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[0] - pozicijaYCentraZumiranja);
			}

			// Drift is drawn once per star from [-2, 2] on each axis and kept for the star's whole
			// life, so each star moves in a fixed direction.
			ppPomerajXZvezdiceSkrivenePozadine[0] = UnityEngine.Random.Range(-2f, 2f);
			ppPomerajYZvezdiceSkrivenePozadine[0] = UnityEngine.Random.Range(-2f, 2f);

			// Star 0 starts fully transparent here; like the later stars, it takes its alpha from the
			// fade formula below.
			ppAlphaZvezdiceSkrivenePozadine[0] = 0f;
			// Scale is random between the class's min and max constants and is multiplied by the
			// zoom value each time it is applied to the transform.
			ppScaleZvezdiceSkrivenePozadine[0] = UnityEngine.Random.Range(MIN_SCALE_ZVEZDICE_SKRIVENE_POZADINE, MAX_SCALE_ZVEZDICE_SKRIVENE_POZADINE);

			ppAnimiranjeUTokuZvezdiceSkrivenePozadine[0] = true;

			ppZvezdiceZaPortDoSkrivenePozadine[0].SetActive(true);
			ppZvezdiceZaPortDoSkrivenePozadine[0].transform.localPosition = new Vector3(ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[0], ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[0], 0f);
			// Reading Renderer.material gives the object its own material instance, so changing
			// this alpha affects only this star.
			ppZvezdiceZaPortDoSkrivenePozadine[0].GetComponent<Renderer>().material.color = new Color(1f, 1f, 1f, ppAlphaZvezdiceSkrivenePozadine[0]);
			ppZvezdiceZaPortDoSkrivenePozadine[0].transform.localScale = new Vector3(vrednostZumiranja * ppScaleZvezdiceSkrivenePozadine[0], vrednostZumiranja * ppScaleZvezdiceSkrivenePozadine[0], 1.0f);

			for (int zvezdica = 0; zvezdica < 10; zvezdica++)
			{
				// Star k gets a countdown of -k * 10 * PP_VREME_CEKANJA_DO_NAREDNE_ZVEZDICE and
				// starts that many seconds later; star 3, for example, waits 30 times the
				// constant. Star 0 gets 0, so the start check below already passes for it on this
				// call whenever the frame time is positive.
				ppVremeDoPocetkaAnimiranjaZvezdiceSkrivenePozadine[zvezdica] = -zvezdica * 10 * PP_VREME_CEKANJA_DO_NAREDNE_ZVEZDICE;
			}
		}

		// Countdowns advance and stars move only while this flag is true. The flag is rebuilt at
		// the end of each call, so once no star is animating, stars still counting down stay
		// frozen until the next burst resets their countdowns.
		if (ppAnimacijaUTokuBarJedneZvezdiceSkrivenePozadine)
		{
			for (int zvezdica = 0; zvezdica < 10; zvezdica++)
			{
				ppVremeDoPocetkaAnimiranjaZvezdiceSkrivenePozadine[zvezdica] += protekloVreme;
				// A star starts on the first call where its countdown rises above 0; a countdown
				// of -0.5 needs more than 0.5 seconds of accumulated frame time.
				if (ppVremeDoPocetkaAnimiranjaZvezdiceSkrivenePozadine[zvezdica] > 0f)
				{
					// Pocetak animacije ove zvezdice
					ppAnimiranjeUTokuZvezdiceSkrivenePozadine[zvezdica] = true;
					ppVremeAnimiranjaZvezdiceSkrivenePozadine[zvezdica] = 0f;
					// Starting re-randomises position, drift and scale and resets age to 0, using
					// the same offset rule and zoom mapping as the first star of the burst.
					ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[zvezdica] = aktuelnaPozicijaXPortaDoSkrivenePozadine + UnityEngine.Random.Range(-5f, 5f);
					ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[zvezdica] = aktuelnaPozicijaYPortaDoSkrivenePozadine + UnityEngine.Random.Range(-5f, 5f);

					if (vrednostZumiranja == 1f)
					{
						PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[zvezdica] = ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[zvezdica];
						PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[zvezdica] = ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[zvezdica];
						PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[zvezdica] = 2f * PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[zvezdica];
						PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[zvezdica] = 2f * PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[zvezdica];
					}
					else
					{
						float pozicijaXCentraZumiranja = pozadinaCentarXOsa;
						float pozicijaYCentraZumiranja = pozadinaCentarYOsa;
						PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[zvezdica] = ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[zvezdica];
						PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[zvezdica] = ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[zvezdica];
						PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[zvezdica] = 0.5f * (ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[zvezdica] - pozicijaXCentraZumiranja);
						PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[zvezdica] = 0.5f * (ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[zvezdica] - pozicijaYCentraZumiranja);
					}

					ppPomerajXZvezdiceSkrivenePozadine[zvezdica] = UnityEngine.Random.Range(-2f, 2f);
					ppPomerajYZvezdiceSkrivenePozadine[zvezdica] = UnityEngine.Random.Range(-2f, 2f);

					// The fade formula in the loop below replaces this alpha on the same call,
					// because the age has already grown by the frame time; an age of 0.016 gives 5
					// * 0.016 = 0.08.
					ppAlphaZvezdiceSkrivenePozadine[zvezdica] = 1f;
					ppScaleZvezdiceSkrivenePozadine[zvezdica] = UnityEngine.Random.Range(MIN_SCALE_ZVEZDICE_SKRIVENE_POZADINE, MAX_SCALE_ZVEZDICE_SKRIVENE_POZADINE);

					ppAnimiranjeUTokuZvezdiceSkrivenePozadine[zvezdica] = true;

					ppZvezdiceZaPortDoSkrivenePozadine[zvezdica].SetActive(true);
					ppZvezdiceZaPortDoSkrivenePozadine[zvezdica].transform.localPosition = new Vector3(ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[zvezdica], ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[zvezdica], 0f);
					ppZvezdiceZaPortDoSkrivenePozadine[zvezdica].GetComponent<Renderer>().material.color = new Color(1f, 1f, 1f, ppAlphaZvezdiceSkrivenePozadine[zvezdica]);
					ppZvezdiceZaPortDoSkrivenePozadine[zvezdica].transform.localScale = new Vector3(vrednostZumiranja * ppScaleZvezdiceSkrivenePozadine[zvezdica], vrednostZumiranja * ppScaleZvezdiceSkrivenePozadine[zvezdica], 1.0f);

					// Parking the countdown at -1000 stops the star from restarting within this
					// burst, since over 1000 seconds would have to pass; the next burst overwrites
					// it.
					ppVremeDoPocetkaAnimiranjaZvezdiceSkrivenePozadine[zvezdica] = -1000f;
				}
			}

			for (int zvezdica = 0; zvezdica < 10; zvezdica++)
			{
				// Only flagged stars are aged, moved and faded; the others keep the zeroed state
				// the end branch left them in.
				if (ppAnimiranjeUTokuZvezdiceSkrivenePozadine[zvezdica])
				{
					// Pokracuje kretanje i animiranje ove zvezdice
					ppVremeAnimiranjaZvezdiceSkrivenePozadine[zvezdica] += protekloVreme;

					// A star lives 1.5 seconds of frame time. After that its values are zeroed,
					// its flag is cleared and its object is deactivated, so the check at the end
					// of the method counts it as finished.
					if (ppVremeAnimiranjaZvezdiceSkrivenePozadine[zvezdica] > 1.5f)
					{
						// Kraj animacije ove zvezdice
						PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[zvezdica] = 0f;
						PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[zvezdica] = 0f;
						PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[zvezdica] = 0f;
						PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[zvezdica] = 0f;
						ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[zvezdica] = 0f;
						ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[zvezdica] = 0f;
						ppPomerajXZvezdiceSkrivenePozadine[zvezdica] = 0f;
						ppPomerajYZvezdiceSkrivenePozadine[zvezdica] = 0f;
						ppVremeAnimiranjaZvezdiceSkrivenePozadine[zvezdica] = 0f;
						ppAlphaZvezdiceSkrivenePozadine[zvezdica] = 0f;
						ppScaleZvezdiceSkrivenePozadine[zvezdica] = 0f;
						// The countdown is parked at -100 instead of 0; the next burst overwrites it
						// anyway.
						ppVremeDoPocetkaAnimiranjaZvezdiceSkrivenePozadine[zvezdica] = -100;
						ppAnimiranjeUTokuZvezdiceSkrivenePozadine[zvezdica] = false;
						ppZvezdiceZaPortDoSkrivenePozadine[zvezdica].SetActive(false);
					}
					else
					{
						// Animiranje
						float brojPrekorakaKretanja = Time.deltaTime * 30f;
						PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[zvezdica] += brojPrekorakaKretanja * ppPomerajXZvezdiceSkrivenePozadine[zvezdica];
						PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[zvezdica] += brojPrekorakaKretanja * ppPomerajYZvezdiceSkrivenePozadine[zvezdica];
						// Enlarged coordinates move twice as far per step as the base coordinates
						// and the current position, and the current position is the one the
						// transform receives.
						PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[zvezdica] += 2f * brojPrekorakaKretanja * ppPomerajXZvezdiceSkrivenePozadine[zvezdica];
						PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[zvezdica] += 2f * brojPrekorakaKretanja * ppPomerajYZvezdiceSkrivenePozadine[zvezdica];
						ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[zvezdica] += brojPrekorakaKretanja * ppPomerajXZvezdiceSkrivenePozadine[zvezdica];
						ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[zvezdica] += brojPrekorakaKretanja * ppPomerajYZvezdiceSkrivenePozadine[zvezdica];

						// Alpha rises at 5 per second and is capped at 1, so a star is fully
						// visible after 0.2 seconds; age 0.1 gives 0.5. After age 1 it falls
						// linearly to 0 at 1.5; age 1.25 gives 1 - 0.25 / 0.5 = 0.5.
						if (ppVremeAnimiranjaZvezdiceSkrivenePozadine[zvezdica] <= 1f)
						{
							ppAlphaZvezdiceSkrivenePozadine[zvezdica] = 5f * ppVremeAnimiranjaZvezdiceSkrivenePozadine[zvezdica];
							if (ppAlphaZvezdiceSkrivenePozadine[zvezdica] > 1f)
							{
								ppAlphaZvezdiceSkrivenePozadine[zvezdica] = 1f;
							}
						}
						else
						{
							ppAlphaZvezdiceSkrivenePozadine[zvezdica] = 1f - (ppVremeAnimiranjaZvezdiceSkrivenePozadine[zvezdica] - 1f) / 0.5f;
						}

						// Position, colour and scale are pushed to the object every frame, so a
						// zoom change during the animation shows up in the scale at once.
						ppZvezdiceZaPortDoSkrivenePozadine[zvezdica].transform.localPosition = new Vector3(ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[zvezdica], ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[zvezdica], 0f);
						ppZvezdiceZaPortDoSkrivenePozadine[zvezdica].GetComponent<Renderer>().material.color = new Color(1f, 1f, 1f, ppAlphaZvezdiceSkrivenePozadine[zvezdica]);
						ppZvezdiceZaPortDoSkrivenePozadine[zvezdica].transform.localScale = new Vector3(vrednostZumiranja * ppScaleZvezdiceSkrivenePozadine[zvezdica], vrednostZumiranja * ppScaleZvezdiceSkrivenePozadine[zvezdica], 1.0f);
					}
				}
			}
		}


		// The flag ends up true exactly when at least one star is still animating, including one
		// started on this call.
		ppAnimacijaUTokuBarJedneZvezdiceSkrivenePozadine = false;
		for (int zvezdica = 0; zvezdica < 10; zvezdica++)
		{
			if (ppAnimiranjeUTokuZvezdiceSkrivenePozadine[zvezdica])
			{
				ppAnimacijaUTokuBarJedneZvezdiceSkrivenePozadine = true;
			}
		}
	}

	/// <summary>
	/// A total above 999 is split into its thousands and three lower digits, which go to the score
	/// text with the localised separator between them. Each lower digit is written on its own, so
	/// zeros are kept: 12045 splits into 12, 0, 4 and 5, giving "12" + separator + "045". Totals of
	/// 999 or less, negatives included, leave the text unchanged. Above 999999 the thousands part
	/// gets no further separator, so 1234567 gives "1234" + separator + "567".
	/// </summary>
	public void LokalizujPrikazTextScore(int brojPoena)
	{
		if (brojPoena > 999)
		{
			int brojHiljadi = brojPoena / 1000;
			brojPoena = brojPoena % 1000;
			int brojStotina = brojPoena / 100;
			brojPoena = brojPoena % 100;
			int brojDeseticaBroja = brojPoena / 10;
			brojPoena = brojPoena % 10;
			int brojJedinicaBroja = brojPoena;

			textScore.text = Convert.ToString(brojHiljadi) + stringZaLokalizacijuHiljada + Convert.ToString(brojStotina) + Convert.ToString(brojDeseticaBroja) + Convert.ToString(brojJedinicaBroja);
		}
	}

	/// <summary>
	/// The digit split matches the score method but writes to the level-completed points text; 1005
	/// becomes "1" + separator + "005".
	/// </summary>
	public void LokalizujPrikazTextLevelCompleted(int brojPoena)
	{
		if (brojPoena > 999)
		{
			int brojHiljadi = brojPoena / 1000;
			brojPoena = brojPoena % 1000;
			int brojStotina = brojPoena / 100;
			brojPoena = brojPoena % 100;
			int brojDeseticaBroja = brojPoena / 10;
			brojPoena = brojPoena % 10;
			int brojJedinicaBroja = brojPoena;

			textLevelCompletedPoints.text = Convert.ToString(brojHiljadi) + stringZaLokalizacijuHiljada + Convert.ToString(brojStotina) + Convert.ToString(brojDeseticaBroja) + Convert.ToString(brojJedinicaBroja);
		}
	}

	public void InicijalizujPodatkePomocneKamere()
	{
	}

	/// <summary>
	/// Every one of 10 pages gets the same layout of 18 slots, with slot s of page p stored at
	/// index s + BROJ_ZIVOTINJA_PO_STRANICI * p.
	/// </summary>
	public void UzmiPozicijeZivotinja()
	{
		// Slots 0 to 8 fill a 3x3 grid on the left, row by row, with y at 340, 40 and -260. Page
		// 2, slot 4 therefore lands at index 4 + 2 * BROJ_ZIVOTINJA_PO_STRANICI with position
		// (-450, 40). The highest index written is 17 + 9 * BROJ_ZIVOTINJA_PO_STRANICI, so both
		// arrays must be at least one longer than that.
		for (int stranica = 0; stranica < 10; stranica++)
		{
			pozicijaZivotinjeX[BROJ_ZIVOTINJA_PO_STRANICI * stranica] = -700;
			pozicijaZivotinjeY[BROJ_ZIVOTINJA_PO_STRANICI * stranica] = 340;

			pozicijaZivotinjeX[1 + BROJ_ZIVOTINJA_PO_STRANICI * stranica] = -450;
			pozicijaZivotinjeY[1 + BROJ_ZIVOTINJA_PO_STRANICI * stranica] = 340;

			pozicijaZivotinjeX[2 + BROJ_ZIVOTINJA_PO_STRANICI * stranica] = -200;
			pozicijaZivotinjeY[2 + BROJ_ZIVOTINJA_PO_STRANICI * stranica] = 340;

			pozicijaZivotinjeX[3 + BROJ_ZIVOTINJA_PO_STRANICI * stranica] = -700;
			pozicijaZivotinjeY[3 + BROJ_ZIVOTINJA_PO_STRANICI * stranica] = 40;

			pozicijaZivotinjeX[4 + BROJ_ZIVOTINJA_PO_STRANICI * stranica] = -450;
			pozicijaZivotinjeY[4 + BROJ_ZIVOTINJA_PO_STRANICI * stranica] = 40;

			pozicijaZivotinjeX[5 + BROJ_ZIVOTINJA_PO_STRANICI * stranica] = -200;
			pozicijaZivotinjeY[5 + BROJ_ZIVOTINJA_PO_STRANICI * stranica] = 40;

			pozicijaZivotinjeX[6 + BROJ_ZIVOTINJA_PO_STRANICI * stranica] = -700;
			pozicijaZivotinjeY[6 + BROJ_ZIVOTINJA_PO_STRANICI * stranica] = -260;

			pozicijaZivotinjeX[7 + BROJ_ZIVOTINJA_PO_STRANICI * stranica] = -450;
			pozicijaZivotinjeY[7 + BROJ_ZIVOTINJA_PO_STRANICI * stranica] = -260;

			pozicijaZivotinjeX[8 + BROJ_ZIVOTINJA_PO_STRANICI * stranica] = -200;
			pozicijaZivotinjeY[8 + BROJ_ZIVOTINJA_PO_STRANICI * stranica] = -260;

			// Slot 9 starts the right grid, which uses the same three rows as the left one with x
			// at 190, 440 and 690.
			pozicijaZivotinjeX[9 + BROJ_ZIVOTINJA_PO_STRANICI * stranica] = 190;
			pozicijaZivotinjeY[9 + BROJ_ZIVOTINJA_PO_STRANICI * stranica] = 340;

			pozicijaZivotinjeX[10 + BROJ_ZIVOTINJA_PO_STRANICI * stranica] = 440;
			pozicijaZivotinjeY[10 + BROJ_ZIVOTINJA_PO_STRANICI * stranica] = 340;

			pozicijaZivotinjeX[11 + BROJ_ZIVOTINJA_PO_STRANICI * stranica] = 690;
			pozicijaZivotinjeY[11 + BROJ_ZIVOTINJA_PO_STRANICI * stranica] = 340;

			pozicijaZivotinjeX[12 + BROJ_ZIVOTINJA_PO_STRANICI * stranica] = 190;
			pozicijaZivotinjeY[12 + BROJ_ZIVOTINJA_PO_STRANICI * stranica] = 40;

			pozicijaZivotinjeX[13 + BROJ_ZIVOTINJA_PO_STRANICI * stranica] = 440;
			pozicijaZivotinjeY[13 + BROJ_ZIVOTINJA_PO_STRANICI * stranica] = 40;

			pozicijaZivotinjeX[14 + BROJ_ZIVOTINJA_PO_STRANICI * stranica] = 690;
			pozicijaZivotinjeY[14 + BROJ_ZIVOTINJA_PO_STRANICI * stranica] = 40;

			pozicijaZivotinjeX[15 + BROJ_ZIVOTINJA_PO_STRANICI * stranica] = 190;
			pozicijaZivotinjeY[15 + BROJ_ZIVOTINJA_PO_STRANICI * stranica] = -260;

			pozicijaZivotinjeX[16 + BROJ_ZIVOTINJA_PO_STRANICI * stranica] = 440;
			pozicijaZivotinjeY[16 + BROJ_ZIVOTINJA_PO_STRANICI * stranica] = -260;

			pozicijaZivotinjeX[17 + BROJ_ZIVOTINJA_PO_STRANICI * stranica] = 690;
			pozicijaZivotinjeY[17 + BROJ_ZIVOTINJA_PO_STRANICI * stranica] = -260;
		}
	}

	/// <summary>
	/// Fixed display names go into indices 0 to 179, so the array needs at least 180 entries. Many
	/// names repeat, such as "Tropical Fish" and "Cockle Seashell", so a name alone does not
	/// identify one slot.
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
// Index 179 is the last entry written; any slots beyond it keep whatever they held before.
imenaZivotinja[179] = "Ornate Wood Turtle";
    }
}
