/*
 * Plays a recurring burst of up to ten fading star sprites around the port position, writes large
 * point totals with a localized thousands separator into two text fields, and fills fixed
 * slot-position and name tables. The star routine is meant to run once per frame. It reads
 * Time.deltaTime and keeps all its state in parallel per-star arrays indexed 0 to 9, which it
 * shares with the rest of the class. Each star's GameObject is switched on at launch and off when
 * its 1.5-second life ends. The two score formatters write only when the value exceeds 999. The
 * table setters need their target arrays to be allocated beforehand.
 */
using UnityEngine;
using System;
using UnityEngine.UI;
using Random = UnityEngine.Random;

public partial class Level18 : MonoBehaviour
{
	/// <summary>
	/// Runs once per frame. It advances a 20-second restart timer and, when the timer runs out,
	/// schedules ten staggered stars; it then launches, moves, fades and retires those stars. The
	/// timer grows only while DaLiPostojiSkriveniPredmetUSkrivenojPozadini() returns true, so
	/// without a hidden item no new burst starts, although stars already running still finish.
	/// </summary>
	public void AnimirajZvezdiceSkrivenePozadinePovremenoBezObziraGdeJeMis()
	{
		// Read once so that the restart timer, every launch delay and every star's age advance by
		// the same step in this frame.
		float DeltaAnimacijaSceneVremeIzmedjuFrejmova = Time.deltaTime;
		
		if (DaLiPostojiSkriveniPredmetUSkrivenojPozadini() == true)
		{
			ppProtekloVremeOdPocetkaPrethodnogPrikazivanjaSkrivenePozadine += DeltaAnimacijaSceneVremeIzmedjuFrejmova;
		}
		
		// The test is strictly greater than 20 s, and the timer restarts at 0, so any surplus past
		// 20 s in this frame is dropped rather than carried over.
		if (ppProtekloVremeOdPocetkaPrethodnogPrikazivanjaSkrivenePozadine > 20.0f)
		{
			ppProtekloVremeOdPocetkaPrethodnogPrikazivanjaSkrivenePozadine = 0.0f;
			// Set here so the launch loop below already runs in this same frame; it is recomputed
			// from the running stars at the end of the method.
			ppAnimacijaUTokuBarJedneZvezdiceSkrivenePozadine = true;
			
			// Star 0 is prepared at once with alpha 0. Its delay is then set to 0 below and grows
			// by this frame's delta, so the launch loop relaunches it in this same frame with new
			// random values whenever delta is positive.
			ppAnimiranjeUTokuZvezdiceSkrivenePozadine[0] = true;
			ppVremeAnimiranjaZvezdiceSkrivenePozadine[0] = 0.0f;
			// The spawn point is the port's current position, jittered by up to 5 units on each
			// axis.
			ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[0] = aktuelnaPozicijaXPortaDoSkrivenePozadine + Random.Range(-5.0f, 5.0f);
			ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[0] = aktuelnaPozicijaYPortaDoSkrivenePozadine + Random.Range(-5.0f, 5.0f);
			
			// Each star keeps two coordinate pairs related by a factor of 2. At exactly zoom 1,
			// the current position becomes the unzoomed pair and the zoomed pair is double it. At
			// any other zoom, the current position becomes the zoomed pair and the unzoomed pair
			// is half its offset from the background centre. Example: x 100 with centre x 20 gives
			// zoomed 100 and unzoomed 40.
			if (vrednostZumiranja == 1.0f)
			{
				PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[0] = ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[0];
				PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[0] = ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[0];
				PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[0] = 2.0f * PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[0];
				PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[0] = 2.0f * PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[0];
			}
			else
			{
				float CentarSkaliranjaX = pozadinaCentarXOsa;
				float CentarSkaliranjaY = pozadinaCentarYOsa;
				
				PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[0] = ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[0];
				PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[0] = ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[0];
				PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[0] = 0.5f * (ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[0] - CentarSkaliranjaX);
				PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[0] = 0.5f * (ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[0] - CentarSkaliranjaY);
			}
			
			// The drift per axis is drawn from [-2, 2] once per launch and is scaled by frame time
			// in the movement step below.
			ppPomerajXZvezdiceSkrivenePozadine[0] = Random.Range(-2.0f, 2.0f);
			ppPomerajYZvezdiceSkrivenePozadine[0] = Random.Range(-2.0f, 2.0f);
			ppAlphaZvezdiceSkrivenePozadine[0] = 0.0f;
			ppScaleZvezdiceSkrivenePozadine[0] = Random.Range (MIN_SCALE_ZVEZDICE_SKRIVENE_POZADINE, MAX_SCALE_ZVEZDICE_SKRIVENE_POZADINE);
			
			ppAnimiranjeUTokuZvezdiceSkrivenePozadine[0] = true;
			ppZvezdiceZaPortDoSkrivenePozadine[0].SetActive(true);
			ppZvezdiceZaPortDoSkrivenePozadine[0].transform.localPosition = new Vector3(ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[0], ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[0], 0.0f);
			ppZvezdiceZaPortDoSkrivenePozadine[0].GetComponent<Renderer>().material.color = new Color(1.0f, 1.0f, 1.0f, ppAlphaZvezdiceSkrivenePozadine[0]);
			// The transform scale is the current zoom times the base scale picked at launch, with
			// z fixed at 1. It is rewritten every frame, so a zoom change shows up on the next
			// frame.
			ppZvezdiceZaPortDoSkrivenePozadine[0].transform.localScale = new Vector3(vrednostZumiranja * ppScaleZvezdiceSkrivenePozadine[0], vrednostZumiranja * ppScaleZvezdiceSkrivenePozadine[0], 1.0f);
			
			int BrojZvezdice;
			for(BrojZvezdice=0; BrojZvezdice<10; BrojZvezdice++)
			{
				// Star i starts at minus 10 * i * PP_VREME_CEKANJA_DO_NAREDNE_ZVEZDICE and counts
				// up to zero. Star 0 therefore starts at 0 and launches this frame, while each
				// later star waits ten constant-steps longer than the one before.
				ppVremeDoPocetkaAnimiranjaZvezdiceSkrivenePozadine[BrojZvezdice] = (-BrojZvezdice * 10) * PP_VREME_CEKANJA_DO_NAREDNE_ZVEZDICE;
			}
		}
		
		// Pending delays and running stars advance only while this flag is true, and the flag is
		// recomputed at the end from running stars alone. A star whose delay is still negative
		// when every running star has expired therefore stays pending until the next 20-second
		// restart rewrites its delay.
		if (ppAnimacijaUTokuBarJedneZvezdiceSkrivenePozadine == true)
		{
			int BrojZvezdice;
			for(BrojZvezdice=0; BrojZvezdice<10; BrojZvezdice++)
			{
				ppVremeDoPocetkaAnimiranjaZvezdiceSkrivenePozadine[BrojZvezdice] += DeltaAnimacijaSceneVremeIzmedjuFrejmova;
				
				// Once a delay passes zero, the star launches with the same setup as star 0 above,
				// except that alpha is set to 1. The fade-in step below overwrites that alpha in
				// the same frame with 5 times the first delta.
				if (ppVremeDoPocetkaAnimiranjaZvezdiceSkrivenePozadine[BrojZvezdice] > 0.0f)
				{
					ppAnimiranjeUTokuZvezdiceSkrivenePozadine[BrojZvezdice] = true;
					ppVremeAnimiranjaZvezdiceSkrivenePozadine[BrojZvezdice] = 0.0f;
					// The jitter is taken around the port's position at the moment of each launch,
					// so later stars follow the port if it moves between launches.
					ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[BrojZvezdice] = aktuelnaPozicijaXPortaDoSkrivenePozadine + Random.Range(-5.0f, 5.0f);
					ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[BrojZvezdice] = aktuelnaPozicijaYPortaDoSkrivenePozadine + Random.Range(-5.0f, 5.0f);
					
					if (vrednostZumiranja == 1.0f)
					{
						PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[BrojZvezdice] = ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[BrojZvezdice];
						PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[BrojZvezdice] = ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[BrojZvezdice];
						PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[BrojZvezdice] = 2.0f * PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[BrojZvezdice];
						PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[BrojZvezdice] = 2.0f * PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[BrojZvezdice];
					}
					else
					{
						float CentarSkaliranjaX = pozadinaCentarXOsa;
						float CentarSkaliranjaY = pozadinaCentarYOsa;
						
						PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[BrojZvezdice] = ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[BrojZvezdice];
						PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[BrojZvezdice] = ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[BrojZvezdice];
						PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[BrojZvezdice] = 0.5f * (ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[BrojZvezdice] - CentarSkaliranjaX);
						PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[BrojZvezdice] = 0.5f * (ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[BrojZvezdice] - CentarSkaliranjaY);
					}
					
					ppPomerajXZvezdiceSkrivenePozadine[BrojZvezdice] = Random.Range(-2.0f, 2.0f);
					ppPomerajYZvezdiceSkrivenePozadine[BrojZvezdice] = Random.Range(-2.0f, 2.0f);
					ppAlphaZvezdiceSkrivenePozadine[BrojZvezdice] = 1.0f;
					ppScaleZvezdiceSkrivenePozadine[BrojZvezdice] = Random.Range (MIN_SCALE_ZVEZDICE_SKRIVENE_POZADINE, MAX_SCALE_ZVEZDICE_SKRIVENE_POZADINE);
					
					ppAnimiranjeUTokuZvezdiceSkrivenePozadine[BrojZvezdice] = true;
					ppZvezdiceZaPortDoSkrivenePozadine[BrojZvezdice].SetActive(true);
					ppZvezdiceZaPortDoSkrivenePozadine[BrojZvezdice].transform.localPosition = new Vector3(ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[BrojZvezdice], ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[BrojZvezdice], 0.0f);
					ppZvezdiceZaPortDoSkrivenePozadine[BrojZvezdice].GetComponent<Renderer>().material.color = new Color (1.0f, 1.0f, 1.0f, ppAlphaZvezdiceSkrivenePozadine[BrojZvezdice]);
					ppZvezdiceZaPortDoSkrivenePozadine[BrojZvezdice].transform.localScale = new Vector3(vrednostZumiranja * ppScaleZvezdiceSkrivenePozadine[BrojZvezdice], vrednostZumiranja * ppScaleZvezdiceSkrivenePozadine[BrojZvezdice], 1.0f);
					
					// A delay of -1000 keeps the star from relaunching: it would need 1000 s of
					// flagged frames to reach zero again, and a restart overwrites it first.
					ppVremeDoPocetkaAnimiranjaZvezdiceSkrivenePozadine[BrojZvezdice] = (-1000.0f);
				}
			}
			for(BrojZvezdice=0; BrojZvezdice<10; BrojZvezdice++)
			{
				// A star launched above in this frame is aged here too, so the first frame it is
				// drawn in already has an age of one delta.
				if (ppAnimiranjeUTokuZvezdiceSkrivenePozadine[BrojZvezdice] == true)
				{
					ppVremeAnimiranjaZvezdiceSkrivenePozadine[BrojZvezdice] += DeltaAnimacijaSceneVremeIzmedjuFrejmova;
					// The lifetime is 1.5 s, checked after this frame's increment. On the frame
					// that passes it, every per-star value is zeroed and the object is hidden
					// instead of drawn.
					if (ppVremeAnimiranjaZvezdiceSkrivenePozadine[BrojZvezdice] > 1.50f)
					{
						PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[BrojZvezdice] = 0.0f;
						PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[BrojZvezdice] = 0.0f;
						PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[BrojZvezdice] = 0.0f;
						PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[BrojZvezdice] = 0.0f;
						ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[BrojZvezdice] = 0.0f;
						ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[BrojZvezdice] = 0.0f;
						ppPomerajXZvezdiceSkrivenePozadine[BrojZvezdice] = 0.0f;
						ppPomerajYZvezdiceSkrivenePozadine[BrojZvezdice] = 0.0f;
						ppVremeAnimiranjaZvezdiceSkrivenePozadine[BrojZvezdice] = 0.0f;
						ppAlphaZvezdiceSkrivenePozadine[BrojZvezdice] = 0.0f;
						ppScaleZvezdiceSkrivenePozadine[BrojZvezdice] = 0.0f;
						// This -100 differs from the -1000 used at launch. In both cases the star
						// stays idle until a restart rewrites the delay, unless flagged frames add
						// up to 100 s first.
						ppVremeDoPocetkaAnimiranjaZvezdiceSkrivenePozadine[BrojZvezdice] = -100;
						ppAnimiranjeUTokuZvezdiceSkrivenePozadine[BrojZvezdice] = false;
						ppZvezdiceZaPortDoSkrivenePozadine[BrojZvezdice].SetActive(false);
					}
					else
					{
						// Movement is 30 units per second for each unit of drift, so a drift of 2
						// moves 60 units per second. The current position and the unzoomed pair
						// take that step, and the zoomed pair takes twice the step, which keeps
						// the factor of 2 between the two pairs.
						float deltaAnimSceneVremeIzmedjuFrejmova_influence = (Time.deltaTime) * 30.0f;
						
						PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[BrojZvezdice] += deltaAnimSceneVremeIzmedjuFrejmova_influence * ppPomerajXZvezdiceSkrivenePozadine[BrojZvezdice];
						PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[BrojZvezdice] += deltaAnimSceneVremeIzmedjuFrejmova_influence * ppPomerajYZvezdiceSkrivenePozadine[BrojZvezdice];
						PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[BrojZvezdice] += 2.0f * deltaAnimSceneVremeIzmedjuFrejmova_influence * ppPomerajXZvezdiceSkrivenePozadine[BrojZvezdice];
						PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[BrojZvezdice] += 2.0f * deltaAnimSceneVremeIzmedjuFrejmova_influence * ppPomerajYZvezdiceSkrivenePozadine[BrojZvezdice];
						ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[BrojZvezdice] += deltaAnimSceneVremeIzmedjuFrejmova_influence * ppPomerajXZvezdiceSkrivenePozadine[BrojZvezdice];
						ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[BrojZvezdice] += deltaAnimSceneVremeIzmedjuFrejmova_influence * ppPomerajYZvezdiceSkrivenePozadine[BrojZvezdice];
						
						// Fade-in sets alpha to 5 times the age, clamped at 1, so full opacity
						// arrives at 0.2 s and holds until 1 s. Example: an age of 0.1 gives 0.5.
						if (ppVremeAnimiranjaZvezdiceSkrivenePozadine[BrojZvezdice] <= 1.00f)
						{
							ppAlphaZvezdiceSkrivenePozadine[BrojZvezdice] = 5.0f * ppVremeAnimiranjaZvezdiceSkrivenePozadine[BrojZvezdice];
							if (ppAlphaZvezdiceSkrivenePozadine[BrojZvezdice] > 1.00f)
							{
								ppAlphaZvezdiceSkrivenePozadine[BrojZvezdice] = 1.00f;
							}
						}
						else
						{
							// Fade-out runs over the last 0.5 s. An age of 1.25 gives 1 - 0.25 /
							// 0.5 = 0.5, and alpha falls to 0 at 1.5 s.
							ppAlphaZvezdiceSkrivenePozadine[BrojZvezdice] = 1.0f - (ppVremeAnimiranjaZvezdiceSkrivenePozadine[BrojZvezdice] - 1.00f) / 0.50f;
						}
						// Only the current position reaches the transform; the two coordinate
						// pairs are updated but are not read anywhere in this method.
						ppZvezdiceZaPortDoSkrivenePozadine[BrojZvezdice].transform.localPosition = new Vector3(ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[BrojZvezdice], ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[BrojZvezdice], 0.0f);
						ppZvezdiceZaPortDoSkrivenePozadine[BrojZvezdice].GetComponent<Renderer>().material.color = new Color (1.0f, 1.0f, 1.0f, ppAlphaZvezdiceSkrivenePozadine[BrojZvezdice]);
						ppZvezdiceZaPortDoSkrivenePozadine[BrojZvezdice].transform.localScale = new Vector3(vrednostZumiranja * ppScaleZvezdiceSkrivenePozadine[BrojZvezdice], vrednostZumiranja * ppScaleZvezdiceSkrivenePozadine[BrojZvezdice], 1.0f);
					}
				}
			}
		}
		// Cleared and then set again only if some star is still running, so stars that are merely
		// pending with negative delays do not keep the animation block active.
		ppAnimacijaUTokuBarJedneZvezdiceSkrivenePozadine = false;
		int BrojAktuelneZvezdiceU;
		for(BrojAktuelneZvezdiceU=0; BrojAktuelneZvezdiceU<10; BrojAktuelneZvezdiceU++)
		{
			if (ppAnimiranjeUTokuZvezdiceSkrivenePozadine[BrojAktuelneZvezdiceU] == true)
			{
				ppAnimacijaUTokuBarJedneZvezdiceSkrivenePozadine = true;
			}
		}
	}

	/// <summary>
	/// Writes the thousands, then the localized separator, then exactly three more digits, so zeros
	/// below the thousands are kept: 12045 becomes 12, the separator and 045. Only one separator is
	/// inserted, so 1234567 becomes 1234, the separator and 567. Values of 999 or less, negatives
	/// included, leave textScore unchanged.
	/// </summary>
	public void LokalizujPrikazTextScore(int brojPoena)
	{
		if (brojPoena > 999)
		{
			// Digits are peeled off by division and remainder, and brojPoena is reused to hold
			// what remains after each step.
			int brojHiljada = brojPoena / 1000;
			brojPoena = brojPoena % 1000;
			int brojStotina = brojPoena / 100;
			brojPoena = brojPoena % 100;
			int brojDesetica = brojPoena / 10;
			brojPoena = brojPoena % 10;
			int brojJedinica = brojPoena;
			
			textScore.text = Convert.ToString(brojHiljada) + stringZaLokalizacijuHiljada + Convert.ToString(brojStotina) + Convert.ToString(brojDesetica) + Convert.ToString(brojJedinica);
		}
	}
	
	/// <summary>
	/// Uses the same digit split and separator as LokalizujPrikazTextScore but writes to
	/// textLevelCompletedPoints; values of 999 or less leave that text unchanged.
	/// </summary>
	public void LokalizujPrikazTextLevelCompleted(int brojPoena)
	{
		if (brojPoena > 999)
		{
			int brojHiljada = brojPoena / 1000;
			brojPoena = brojPoena % 1000;
			int brojStotina = brojPoena / 100;
			brojPoena = brojPoena % 100;
			int brojDesetica = brojPoena / 10;
			brojPoena = brojPoena % 10;
			int brojJedinica = brojPoena;
			
			textLevelCompletedPoints.text = Convert.ToString(brojHiljada) + stringZaLokalizacijuHiljada + Convert.ToString(brojStotina) + Convert.ToString(brojDesetica) + Convert.ToString(brojJedinica);
		}
	}

	public void InicijalizujPodatkePomocneKamere()
	{
	}
	
	/// <summary>
	/// Every page gets the same 18 slot positions, laid out as two 3x3 grids. The left grid uses
	/// columns at x -700, -450 and -200, and the right grid uses columns at x 190, 440 and 690.
	/// Both grids use rows at y 340, 40 and -260.
	/// </summary>
	public void UzmiPozicijeZivotinja()
	{
		// The same layout is written for each of 10 pages, with a stride of
		// BROJ_ZIVOTINJA_PO_STRANICI between them. The position arrays must hold at least 17 + 9 *
		// BROJ_ZIVOTINJA_PO_STRANICI + 1 entries.
		for(int stranica=0;stranica<10;stranica++)
		{
			// Slots 0 to 8 fill the left grid row by row. If BROJ_ZIVOTINJA_PO_STRANICI is below
			// 18, consecutive pages overlap and the later page's writes win. If it is above 18,
			// the slots from 18 up to the stride are never written here.
			pozicijaZivotinjeX[0+stranica*BROJ_ZIVOTINJA_PO_STRANICI] = -700;
			pozicijaZivotinjeY[0+stranica*BROJ_ZIVOTINJA_PO_STRANICI] = 340;
			pozicijaZivotinjeX[1+stranica*BROJ_ZIVOTINJA_PO_STRANICI] = -450;
			pozicijaZivotinjeY[1+stranica*BROJ_ZIVOTINJA_PO_STRANICI] = 340;
			pozicijaZivotinjeX[2+stranica*BROJ_ZIVOTINJA_PO_STRANICI] = -200;
			pozicijaZivotinjeY[2+stranica*BROJ_ZIVOTINJA_PO_STRANICI] = 340;
			pozicijaZivotinjeX[3+stranica*BROJ_ZIVOTINJA_PO_STRANICI] = -700;
			pozicijaZivotinjeY[3+stranica*BROJ_ZIVOTINJA_PO_STRANICI] = 40;
			pozicijaZivotinjeX[4+stranica*BROJ_ZIVOTINJA_PO_STRANICI] = -450;
			pozicijaZivotinjeY[4+stranica*BROJ_ZIVOTINJA_PO_STRANICI] = 40;
			pozicijaZivotinjeX[5+stranica*BROJ_ZIVOTINJA_PO_STRANICI] = -200;
			pozicijaZivotinjeY[5+stranica*BROJ_ZIVOTINJA_PO_STRANICI] = 40;
			pozicijaZivotinjeX[6+stranica*BROJ_ZIVOTINJA_PO_STRANICI] = -700;
			pozicijaZivotinjeY[6+stranica*BROJ_ZIVOTINJA_PO_STRANICI] = -260;
			pozicijaZivotinjeX[7+stranica*BROJ_ZIVOTINJA_PO_STRANICI] = -450;
			pozicijaZivotinjeY[7+stranica*BROJ_ZIVOTINJA_PO_STRANICI] = -260;
			pozicijaZivotinjeX[8+stranica*BROJ_ZIVOTINJA_PO_STRANICI] = -200;
			pozicijaZivotinjeY[8+stranica*BROJ_ZIVOTINJA_PO_STRANICI] = -260;
			// Slots 9 to 17 repeat the left grid's order with x shifted by 890: -700 becomes 190,
			// -450 becomes 440 and -200 becomes 690.
			pozicijaZivotinjeX[9+stranica*BROJ_ZIVOTINJA_PO_STRANICI] = 190;
			pozicijaZivotinjeY[9+stranica*BROJ_ZIVOTINJA_PO_STRANICI] = 340;
			pozicijaZivotinjeX[10+stranica*BROJ_ZIVOTINJA_PO_STRANICI] = 440;
			pozicijaZivotinjeY[10+stranica*BROJ_ZIVOTINJA_PO_STRANICI] = 340;
			pozicijaZivotinjeX[11+stranica*BROJ_ZIVOTINJA_PO_STRANICI] = 690;
			pozicijaZivotinjeY[11+stranica*BROJ_ZIVOTINJA_PO_STRANICI] = 340;
			pozicijaZivotinjeX[12+stranica*BROJ_ZIVOTINJA_PO_STRANICI] = 190;
			pozicijaZivotinjeY[12+stranica*BROJ_ZIVOTINJA_PO_STRANICI] = 40;
			pozicijaZivotinjeX[13+stranica*BROJ_ZIVOTINJA_PO_STRANICI] = 440;
			pozicijaZivotinjeY[13+stranica*BROJ_ZIVOTINJA_PO_STRANICI] = 40;
			pozicijaZivotinjeX[14+stranica*BROJ_ZIVOTINJA_PO_STRANICI] = 690;
			pozicijaZivotinjeY[14+stranica*BROJ_ZIVOTINJA_PO_STRANICI] = 40;
			pozicijaZivotinjeX[15+stranica*BROJ_ZIVOTINJA_PO_STRANICI] = 190;
			pozicijaZivotinjeY[15+stranica*BROJ_ZIVOTINJA_PO_STRANICI] = -260;
			pozicijaZivotinjeX[16+stranica*BROJ_ZIVOTINJA_PO_STRANICI] = 440;
			pozicijaZivotinjeY[16+stranica*BROJ_ZIVOTINJA_PO_STRANICI] = -260;
			pozicijaZivotinjeX[17+stranica*BROJ_ZIVOTINJA_PO_STRANICI] = 690;
			pozicijaZivotinjeY[17+stranica*BROJ_ZIVOTINJA_PO_STRANICI] = -260;
		}
	}
	
	/// <summary>
	/// Fills indices 0 to 179 with fixed display names, so imenaZivotinja must hold at least 180
	/// entries. Many names repeat, Tropical Fish most often, so a name cannot be used to find its
	/// index.
	/// </summary>
	public void UzmiImenaZivotinja()
	{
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
		// Index 179 is the last one written; any higher entries keep whatever they held before
		// this call.
		imenaZivotinja[179]="Ornate Wood Turtle";
	}
}
