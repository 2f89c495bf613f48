/*
 * Drives a periodic sparkle effect of ten stars near the entry to the hidden background, formats
 * scores above 999 with a thousands separator for two labels, and fills fixed tables of item
 * positions and display names. The star method keeps per-star state in parallel arrays indexed 0
 * to 9. It must be called every frame, since it advances all its timers with Time.deltaTime. The
 * position and name setters only write into arrays, so those arrays must already be allocated with
 * enough slots before they run.
 */
using System;
using UnityEngine;

public partial class Level09 : MonoBehaviour
{
	/// <summary>
	/// Runs once per frame. About every 20 seconds it starts a burst of ten stars at the entry to
	/// the hidden background. Each star drifts, fades in and out over 1.5 seconds, then hides. The
	/// timer only advances while DaLiPostojiSkriveniPredmetUSkrivenojPozadini reports an item there, so
	/// with nothing hidden no new burst starts.
	/// </summary>
	public void AnimirajZvezdiceSkrivenePozadinePovremenoBezObziraGdeJeMis()
	{
		// deltaTime is read once, so the burst timer, each star's start delay and each star's
		// animation time all advance by the same step in this call.
		float deltaTime = Time.deltaTime;
		// The 20-second timer only accumulates while a hidden item exists. With none, it freezes
		// at its current value rather than resetting, so a burst can fire soon after an item
		// reappears.
		if (DaLiPostojiSkriveniPredmetUSkrivenojPozadini())
		{
			this.ppProtekloVremeOdPocetkaPrethodnogPrikazivanjaSkrivenePozadine += deltaTime;
		}
		// Crossing 20 seconds starts a new burst. The timer goes back to zero, and the shared flag
		// is raised so the per-star loops below run in this same call.
		if (this.ppProtekloVremeOdPocetkaPrethodnogPrikazivanjaSkrivenePozadine > 20f)
		{
			this.ppProtekloVremeOdPocetkaPrethodnogPrikazivanjaSkrivenePozadine = 0f;
			this.ppAnimacijaUTokuBarJedneZvezdiceSkrivenePozadine = true;
			this.ppAnimiranjeUTokuZvezdiceSkrivenePozadine[0] = true;
			this.ppVremeAnimiranjaZvezdiceSkrivenePozadine[0] = 0f;
			// Each star spawns within plus or minus 5 units of the entry on both axes.
			this.ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[0] = this.aktuelnaPozicijaXPortaDoSkrivenePozadine + UnityEngine.Random.Range(-5f, 5f);
			this.ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[0] = this.aktuelnaPozicijaYPortaDoSkrivenePozadine + UnityEngine.Random.Range(-5f, 5f);
			// This is an exact float comparison against 1; any other zoom value takes the else
			// branch.
			if (this.vrednostZumiranja == 1f)
			{
				// At zoom 1 the base coordinate is the spawn position itself, and the enlarged
				// coordinate is twice it.
				this.PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[0] = this.ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[0];
				this.PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[0] = this.ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[0];
				this.PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[0] = 2f * this.PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[0];
				this.PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[0] = 2f * this.PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[0];
			}
			else
			{
				float centarXOsa = this.pozadinaCentarXOsa;
				float centarYOsa = this.pozadinaCentarYOsa;
				// When zoomed, the spawn position is the enlarged coordinate, and the base is half
				// its distance from the background centre. For example, position 300 with centre
				// 100 gives base 100. In both branches the enlarged coordinate is twice the base,
				// measured from a reference point: the origin at zoom 1, the centre otherwise.
				this.PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[0] = this.ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[0];
				this.PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[0] = this.ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[0];
				this.PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[0] = 0.5f * (this.ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[0] - centarXOsa);
				this.PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[0] = 0.5f * (this.ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[0] - centarYOsa);
			}
			// The drift direction per axis is random in the range -2 to 2; it is scaled by frame
			// time in the animation loop.
			this.ppPomerajXZvezdiceSkrivenePozadine[0] = UnityEngine.Random.Range(-2f, 2f);
			this.ppPomerajYZvezdiceSkrivenePozadine[0] = UnityEngine.Random.Range(-2f, 2f);
			// Star 0 starts fully transparent here.
			this.ppAlphaZvezdiceSkrivenePozadine[0] = 0f;
			// Each star gets its own random size between the two class constants; it is multiplied
			// by the zoom value whenever scale is applied.
			this.ppScaleZvezdiceSkrivenePozadine[0] = UnityEngine.Random.Range(Level09.MIN_SCALE_ZVEZDICE_SKRIVENE_POZADINE, Level09.MAX_SCALE_ZVEZDICE_SKRIVENE_POZADINE);
			this.ppAnimiranjeUTokuZvezdiceSkrivenePozadine[0] = true;
			// The object is activated and given its position, colour and zoomed scale at once, so
			// it exists in the scene before its fade starts.
			this.ppZvezdiceZaPortDoSkrivenePozadine[0].SetActive(true);
			this.ppZvezdiceZaPortDoSkrivenePozadine[0].transform.localPosition = new Vector3(this.ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[0], this.ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[0], 0f);
			this.ppZvezdiceZaPortDoSkrivenePozadine[0].GetComponent<Renderer>().material.color = new Color(1f, 1f, 1f, this.ppAlphaZvezdiceSkrivenePozadine[0]);
			this.ppZvezdiceZaPortDoSkrivenePozadine[0].transform.localScale = new Vector3(this.vrednostZumiranja * this.ppScaleZvezdiceSkrivenePozadine[0], this.vrednostZumiranja * this.ppScaleZvezdiceSkrivenePozadine[0], 1f);
			// Star i must wait i × 10 × PP_VREME_CEKANJA_DO_NAREDNE_ZVEZDICE seconds. Star 0 waits
			// zero, so the loop below starts it again in this same call as soon as deltaTime
			// pushes its delay above zero.
			for (int i = 0; i < 10; i++)
			{
				this.ppVremeDoPocetkaAnimiranjaZvezdiceSkrivenePozadine[i] = -(float)i * 10f * Level09.PP_VREME_CEKANJA_DO_NAREDNE_ZVEZDICE;
			}
		}
		if (this.ppAnimacijaUTokuBarJedneZvezdiceSkrivenePozadine)
		{
			for (int i = 0; i < 10; i++)
			{
				this.ppVremeDoPocetkaAnimiranjaZvezdiceSkrivenePozadine[i] += deltaTime;
				// A delay above zero means this star's turn has come. It is set up afresh with the
				// same spawn rules used for star 0 above.
				if (this.ppVremeDoPocetkaAnimiranjaZvezdiceSkrivenePozadine[i] > 0f)
				{
					this.ppAnimiranjeUTokuZvezdiceSkrivenePozadine[i] = true;
					this.ppVremeAnimiranjaZvezdiceSkrivenePozadine[i] = 0f;
					this.ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[i] = this.aktuelnaPozicijaXPortaDoSkrivenePozadine + UnityEngine.Random.Range(-5f, 5f);
					this.ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[i] = this.aktuelnaPozicijaYPortaDoSkrivenePozadine + UnityEngine.Random.Range(-5f, 5f);
					if (this.vrednostZumiranja == 1f)
					{
						this.PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[i] = this.ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[i];
						this.PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[i] = this.ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[i];
						this.PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[i] = 2f * this.PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[i];
						this.PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[i] = 2f * this.PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[i];
					}
					else
					{
						float centarXOsa = this.pozadinaCentarXOsa;
						float centarYOsa = this.pozadinaCentarYOsa;
						this.PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[i] = this.ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[i];
						this.PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[i] = this.ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[i];
						this.PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[i] = 0.5f * (this.ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[i] - centarXOsa);
						this.PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[i] = 0.5f * (this.ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[i] - centarYOsa);
					}
					this.ppPomerajXZvezdiceSkrivenePozadine[i] = UnityEngine.Random.Range(-2f, 2f);
					this.ppPomerajYZvezdiceSkrivenePozadine[i] = UnityEngine.Random.Range(-2f, 2f);
					// This alpha of 1 is replaced in this same call by the animation loop below,
					// which either recomputes it from elapsed time or hides the star.
					this.ppAlphaZvezdiceSkrivenePozadine[i] = 1f;
					this.ppScaleZvezdiceSkrivenePozadine[i] = UnityEngine.Random.Range(Level09.MIN_SCALE_ZVEZDICE_SKRIVENE_POZADINE, Level09.MAX_SCALE_ZVEZDICE_SKRIVENE_POZADINE);
					this.ppAnimiranjeUTokuZvezdiceSkrivenePozadine[i] = true;
					this.ppZvezdiceZaPortDoSkrivenePozadine[i].SetActive(true);
					this.ppZvezdiceZaPortDoSkrivenePozadine[i].transform.localPosition = new Vector3(this.ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[i], this.ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[i], 0f);
					this.ppZvezdiceZaPortDoSkrivenePozadine[i].GetComponent<Renderer>().material.color = new Color(1f, 1f, 1f, this.ppAlphaZvezdiceSkrivenePozadine[i]);
					this.ppZvezdiceZaPortDoSkrivenePozadine[i].transform.localScale = new Vector3(this.vrednostZumiranja * this.ppScaleZvezdiceSkrivenePozadine[i], this.vrednostZumiranja * this.ppScaleZvezdiceSkrivenePozadine[i], 1f);
					// A delay of -1000 pushes the next start about 1000 seconds away, so a star
					// that has started is not set up again while the burst runs.
					this.ppVremeDoPocetkaAnimiranjaZvezdiceSkrivenePozadine[i] = -1000f;
				}
			}
			for (int i = 0; i < 10; i++)
			{
				if (this.ppAnimiranjeUTokuZvezdiceSkrivenePozadine[i])
				{
					this.ppVremeAnimiranjaZvezdiceSkrivenePozadine[i] += deltaTime;
					// After 1.5 seconds, every field of the star is zeroed and its object
					// deactivated. Its delay becomes -100, so it does not restart on the next
					// frame.
					if (this.ppVremeAnimiranjaZvezdiceSkrivenePozadine[i] > 1.5f)
					{
						this.PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[i] = 0f;
						this.PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[i] = 0f;
						this.PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[i] = 0f;
						this.PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[i] = 0f;
						this.ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[i] = 0f;
						this.ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[i] = 0f;
						this.ppPomerajXZvezdiceSkrivenePozadine[i] = 0f;
						this.ppPomerajYZvezdiceSkrivenePozadine[i] = 0f;
						this.ppVremeAnimiranjaZvezdiceSkrivenePozadine[i] = 0f;
						this.ppAlphaZvezdiceSkrivenePozadine[i] = 0f;
						this.ppScaleZvezdiceSkrivenePozadine[i] = 0f;
						this.ppVremeDoPocetkaAnimiranjaZvezdiceSkrivenePozadine[i] = -100f;
						this.ppAnimiranjeUTokuZvezdiceSkrivenePozadine[i] = false;
						this.ppZvezdiceZaPortDoSkrivenePozadine[i].SetActive(false);
					}
					else
					{
						// The drift step is 30 units per second times the star's direction, so at
						// most 60 units per second per axis. The enlarged coordinates move twice
						// as far, which keeps the two-to-one ratio set at spawn. Within one frame,
						// Time.deltaTime equals the cached deltaTime.
						float pomeraj = Time.deltaTime * 30f;
						this.PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[i] += pomeraj * this.ppPomerajXZvezdiceSkrivenePozadine[i];
						this.PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[i] += pomeraj * this.ppPomerajYZvezdiceSkrivenePozadine[i];
						this.PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[i] += 2f * pomeraj * this.ppPomerajXZvezdiceSkrivenePozadine[i];
						this.PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[i] += 2f * pomeraj * this.ppPomerajYZvezdiceSkrivenePozadine[i];
						this.ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[i] += pomeraj * this.ppPomerajXZvezdiceSkrivenePozadine[i];
						this.ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[i] += pomeraj * this.ppPomerajYZvezdiceSkrivenePozadine[i];
						// The star fades in over the first 0.2 seconds: alpha is 5t capped at 1,
						// so t = 0.1 gives 0.5. It then holds full opacity until t = 1.
						if (this.ppVremeAnimiranjaZvezdiceSkrivenePozadine[i] <= 1f)
						{
							this.ppAlphaZvezdiceSkrivenePozadine[i] = 5f * this.ppVremeAnimiranjaZvezdiceSkrivenePozadine[i];
							if (this.ppAlphaZvezdiceSkrivenePozadine[i] > 1f)
							{
								this.ppAlphaZvezdiceSkrivenePozadine[i] = 1f;
							}
						}
						else
						{
							// The star fades out linearly over the last half second: t = 1.25
							// gives 0.5, and alpha reaches 0 at 1.5.
							this.ppAlphaZvezdiceSkrivenePozadine[i] = 1f - (this.ppVremeAnimiranjaZvezdiceSkrivenePozadine[i] - 1f) / 0.5f;
						}
						// The object is drawn at its current position, and its scale is recomputed
						// from the zoom value every frame, so a zoom change mid-animation resizes
						// the star at once.
						this.ppZvezdiceZaPortDoSkrivenePozadine[i].transform.localPosition = new Vector3(this.ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[i], this.ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[i], 0f);
						this.ppZvezdiceZaPortDoSkrivenePozadine[i].GetComponent<Renderer>().material.color = new Color(1f, 1f, 1f, this.ppAlphaZvezdiceSkrivenePozadine[i]);
						this.ppZvezdiceZaPortDoSkrivenePozadine[i].transform.localScale = new Vector3(this.vrednostZumiranja * this.ppScaleZvezdiceSkrivenePozadine[i], this.vrednostZumiranja * this.ppScaleZvezdiceSkrivenePozadine[i], 1f);
					}
				}
			}
		}
		// The shared flag is recomputed from the per-star flags. It stays raised exactly while any
		// star animates, and the loops above are skipped once the burst has finished.
		this.ppAnimacijaUTokuBarJedneZvezdiceSkrivenePozadine = false;
		for (int i = 0; i < 10; i++)
		{
			if (this.ppAnimiranjeUTokuZvezdiceSkrivenePozadine[i])
			{
				this.ppAnimacijaUTokuBarJedneZvezdiceSkrivenePozadine = true;
			}
		}
	}

	/// <summary>
	/// Rewrites the score label only for values above 999; smaller values, including negatives,
	/// leave the label as it was. The number becomes a thousands part, the localised separator,
	/// then three single digits. So 12345 shows as 12, separator, 345, and 1005 keeps its zeros as
	/// 1, separator, 005. Values of a million or more get no second separator: 1234567 shows as
	/// 1234, separator, 567.
	/// </summary>
	public void LokalizujPrikazTextScore(int brojPoena)
	{
		if (brojPoena > 999)
		{
			// Integer division and remainder peel off one place at a time. For 4072: thousands 4,
			// remainder 72, hundreds 0, tens 7, units 2.
			int brojHiljada = brojPoena / 1000;
			brojPoena %= 1000;
			int brojStotina = brojPoena / 100;
			brojPoena %= 100;
			int brojDesetica = brojPoena / 10;
			brojPoena %= 10;
			int brojJedinica = brojPoena;
			this.textScore.text = Convert.ToString(brojHiljada) + this.stringZaLokalizacijuHiljada + Convert.ToString(brojStotina) + Convert.ToString(brojDesetica) + Convert.ToString(brojJedinica);
		}
	}

	/// <summary>
	/// Uses the same split as LokalizujPrikazTextScore, but writes to the level-completed points
	/// label. Values of 999 or less also leave this label unchanged.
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
			brojPoena %= 10;
			int brojJedinica = brojPoena;
			this.textLevelCompletedPoints.text = Convert.ToString(brojHiljada) + this.stringZaLokalizacijuHiljada + Convert.ToString(brojStotina) + Convert.ToString(brojDesetica) + Convert.ToString(brojJedinica);
		}
	}

	/// <summary>
	/// The body is empty, so calling it has no effect on any state.
	/// </summary>
	public void InicijalizujPodatkePomocneKamere()
	{
	}

	public void UzmiPozicijeZivotinja()
	{
		// Each of the 10 pages starts at i × BROJ_ZIVOTINJA_PO_STRANICI and gets identical offsets
		// 0 to 17, so every page shares one layout. The position arrays must reach at least offset
		// 17 of the last page.
		for (int i = 0; i < 10; i++)
		{
			// Slots 0 to 8 form a left three-by-three grid at X -700, -450 and -200. They are
			// filled row by row at Y 340, 40 and -260, with steps of 250 across and 300 down.
			this.pozicijaZivotinjeX[i * Level09.BROJ_ZIVOTINJA_PO_STRANICI] = -700;
			this.pozicijaZivotinjeY[i * Level09.BROJ_ZIVOTINJA_PO_STRANICI] = 340;
			this.pozicijaZivotinjeX[1 + i * Level09.BROJ_ZIVOTINJA_PO_STRANICI] = -450;
			this.pozicijaZivotinjeY[1 + i * Level09.BROJ_ZIVOTINJA_PO_STRANICI] = 340;
			this.pozicijaZivotinjeX[2 + i * Level09.BROJ_ZIVOTINJA_PO_STRANICI] = -200;
			this.pozicijaZivotinjeY[2 + i * Level09.BROJ_ZIVOTINJA_PO_STRANICI] = 340;
			this.pozicijaZivotinjeX[3 + i * Level09.BROJ_ZIVOTINJA_PO_STRANICI] = -700;
			this.pozicijaZivotinjeY[3 + i * Level09.BROJ_ZIVOTINJA_PO_STRANICI] = 40;
			this.pozicijaZivotinjeX[4 + i * Level09.BROJ_ZIVOTINJA_PO_STRANICI] = -450;
			this.pozicijaZivotinjeY[4 + i * Level09.BROJ_ZIVOTINJA_PO_STRANICI] = 40;
			this.pozicijaZivotinjeX[5 + i * Level09.BROJ_ZIVOTINJA_PO_STRANICI] = -200;
			this.pozicijaZivotinjeY[5 + i * Level09.BROJ_ZIVOTINJA_PO_STRANICI] = 40;
			this.pozicijaZivotinjeX[6 + i * Level09.BROJ_ZIVOTINJA_PO_STRANICI] = -700;
			this.pozicijaZivotinjeY[6 + i * Level09.BROJ_ZIVOTINJA_PO_STRANICI] = -260;
			this.pozicijaZivotinjeX[7 + i * Level09.BROJ_ZIVOTINJA_PO_STRANICI] = -450;
			this.pozicijaZivotinjeY[7 + i * Level09.BROJ_ZIVOTINJA_PO_STRANICI] = -260;
			this.pozicijaZivotinjeX[8 + i * Level09.BROJ_ZIVOTINJA_PO_STRANICI] = -200;
			this.pozicijaZivotinjeY[8 + i * Level09.BROJ_ZIVOTINJA_PO_STRANICI] = -260;
			// Slots 9 to 17 repeat that grid on the right at X 190, 440 and 690 with the same
			// rows. The gap between the inner columns of the two grids is 390 units.
			this.pozicijaZivotinjeX[9 + i * Level09.BROJ_ZIVOTINJA_PO_STRANICI] = 190;
			this.pozicijaZivotinjeY[9 + i * Level09.BROJ_ZIVOTINJA_PO_STRANICI] = 340;
			this.pozicijaZivotinjeX[10 + i * Level09.BROJ_ZIVOTINJA_PO_STRANICI] = 440;
			this.pozicijaZivotinjeY[10 + i * Level09.BROJ_ZIVOTINJA_PO_STRANICI] = 340;
			this.pozicijaZivotinjeX[11 + i * Level09.BROJ_ZIVOTINJA_PO_STRANICI] = 690;
			this.pozicijaZivotinjeY[11 + i * Level09.BROJ_ZIVOTINJA_PO_STRANICI] = 340;
			this.pozicijaZivotinjeX[12 + i * Level09.BROJ_ZIVOTINJA_PO_STRANICI] = 190;
			this.pozicijaZivotinjeY[12 + i * Level09.BROJ_ZIVOTINJA_PO_STRANICI] = 40;
			this.pozicijaZivotinjeX[13 + i * Level09.BROJ_ZIVOTINJA_PO_STRANICI] = 440;
			this.pozicijaZivotinjeY[13 + i * Level09.BROJ_ZIVOTINJA_PO_STRANICI] = 40;
			this.pozicijaZivotinjeX[14 + i * Level09.BROJ_ZIVOTINJA_PO_STRANICI] = 690;
			this.pozicijaZivotinjeY[14 + i * Level09.BROJ_ZIVOTINJA_PO_STRANICI] = 40;
			this.pozicijaZivotinjeX[15 + i * Level09.BROJ_ZIVOTINJA_PO_STRANICI] = 190;
			this.pozicijaZivotinjeY[15 + i * Level09.BROJ_ZIVOTINJA_PO_STRANICI] = -260;
			this.pozicijaZivotinjeX[16 + i * Level09.BROJ_ZIVOTINJA_PO_STRANICI] = 440;
			this.pozicijaZivotinjeY[16 + i * Level09.BROJ_ZIVOTINJA_PO_STRANICI] = -260;
			this.pozicijaZivotinjeX[17 + i * Level09.BROJ_ZIVOTINJA_PO_STRANICI] = 690;
			this.pozicijaZivotinjeY[17 + i * Level09.BROJ_ZIVOTINJA_PO_STRANICI] = -260;
		}
	}

	/// <summary>
	/// Fills 180 display names at indices 0 to 179 in order. Many entries repeat, Tropical Fish
	/// most of all, so a name cannot identify a single index. The count equals 10 pages of 18 slots
	/// as laid out by UzmiPozicijeZivotinja. The two tables line up index by index only when
	/// BROJ_ZIVOTINJA_PO_STRANICI is 18.
	/// </summary>
	public void UzmiImenaZivotinja()
	{
		// The array must hold at least 180 entries, or these assignments throw
		// IndexOutOfRangeException.
		this.imenaZivotinja[0] = "Tropical Fish";
		this.imenaZivotinja[1] = "Red-whisked Bulbul";
		this.imenaZivotinja[2] = "Indian Sea Star";
		this.imenaZivotinja[3] = "Tropical Fish";
		this.imenaZivotinja[4] = "Cockle Seashell";
		this.imenaZivotinja[5] = "White-throated Kingfisher";
		this.imenaZivotinja[6] = "Coahuilan Box Turtle";
		this.imenaZivotinja[7] = "Old World Swallowtail";
		this.imenaZivotinja[8] = "Killer Whale";
		this.imenaZivotinja[9] = "Red-headed Trogon";
		this.imenaZivotinja[10] = "Tropical Fish";
		this.imenaZivotinja[11] = "Brown-spotted Sea Star";
		this.imenaZivotinja[12] = "Silver-breasted Broadbill";
		this.imenaZivotinja[13] = "Tropical Fish";
		this.imenaZivotinja[14] = "Tropical Fish";
		this.imenaZivotinja[15] = "Chestnut-bellied Rockthrush";
		this.imenaZivotinja[16] = "Scallop Seashell";
		this.imenaZivotinja[17] = "Tropical Fish";
		this.imenaZivotinja[18] = "Tropical Fish";
		this.imenaZivotinja[19] = "Bluethroat";
		this.imenaZivotinja[20] = "Horned Sea Star";
		this.imenaZivotinja[21] = "Tropical Fish";
		this.imenaZivotinja[22] = "Atlantic Puffin";
		this.imenaZivotinja[23] = "Green-banned Urania";
		this.imenaZivotinja[24] = "Crested Lark";
		this.imenaZivotinja[25] = "Tropical Fish";
		this.imenaZivotinja[26] = "Mammoth African Land Snail";
		this.imenaZivotinja[27] = "Storm Petrel";
		this.imenaZivotinja[28] = "Tropical Fish";
		this.imenaZivotinja[29] = "Thorny Sea Star";
		this.imenaZivotinja[30] = "Tropical Fish";
		this.imenaZivotinja[31] = "Painted Turtle";
		this.imenaZivotinja[32] = "Cockle Seashell";
		this.imenaZivotinja[33] = "Tropical Fish";
		this.imenaZivotinja[34] = "Banded Kingfisher";
		this.imenaZivotinja[35] = "Conch Seashell";
		this.imenaZivotinja[36] = "Tropical Fish";
		this.imenaZivotinja[37] = "Brahminy Starling";
		this.imenaZivotinja[38] = "Starry Night Cracker";
		this.imenaZivotinja[39] = "Tropical Fish";
		this.imenaZivotinja[40] = "Texas Map Turtle";
		this.imenaZivotinja[41] = "Common Kingfisher";
		this.imenaZivotinja[42] = "Tropical Fish";
		this.imenaZivotinja[43] = "Friant's Sea Star";
		this.imenaZivotinja[44] = "Great Tit";
		this.imenaZivotinja[45] = "Tropical Fish";
		this.imenaZivotinja[46] = "Conch Seashell";
		this.imenaZivotinja[47] = "Tropical Fish";
		this.imenaZivotinja[48] = "Cushion Sea Star";
		this.imenaZivotinja[49] = "Balearica Crane";
		this.imenaZivotinja[50] = "Tropical Fish";
		this.imenaZivotinja[51] = "White Wagtail";
		this.imenaZivotinja[52] = "Eastern Box Turtle";
		this.imenaZivotinja[53] = "Barn Owl";
		this.imenaZivotinja[54] = "Black-headed Bulbul";
		this.imenaZivotinja[55] = "Tropical Fish";
		this.imenaZivotinja[56] = "Mississippi Map Turtle";
		this.imenaZivotinja[57] = "Cockle Seashell";
		this.imenaZivotinja[58] = "Blue-and-white Flycatcher";
		this.imenaZivotinja[59] = "Tropical Fish";
		this.imenaZivotinja[60] = "Blue Jay";
		this.imenaZivotinja[61] = "Turquoise Emperor";
		this.imenaZivotinja[62] = "Tropical Fish";
		this.imenaZivotinja[63] = "Tropical Fish";
		this.imenaZivotinja[64] = "Striped Dolphin";
		this.imenaZivotinja[65] = "Comet Sea Star";
		this.imenaZivotinja[66] = "Ruddy Kingfisher";
		this.imenaZivotinja[67] = "Tropical Fish";
		this.imenaZivotinja[68] = "Bohemian Waxwing";
		this.imenaZivotinja[69] = "Wood Turtle";
		this.imenaZivotinja[70] = "Tropical Fish";
		this.imenaZivotinja[71] = "Tropical Fish";
		this.imenaZivotinja[72] = "Tropical Fish";
		this.imenaZivotinja[73] = "Common Snapping Turtle";
		this.imenaZivotinja[74] = "Goldfinch";
		this.imenaZivotinja[75] = "Tropical Fish";
		this.imenaZivotinja[76] = "Conch Seashell";
		this.imenaZivotinja[77] = "Tropical Fish";
		this.imenaZivotinja[78] = "Red Knob Sea Star";
		this.imenaZivotinja[79] = "Snowy-browed Flycatcher";
		this.imenaZivotinja[80] = "Manx Shearwater";
		this.imenaZivotinja[81] = "Tropical Fish";
		this.imenaZivotinja[82] = "Siskin";
		this.imenaZivotinja[83] = "Spiny Sea Star";
		this.imenaZivotinja[84] = "Painted Bunting";
		this.imenaZivotinja[85] = "Striped Mud Turtle";
		this.imenaZivotinja[86] = "Tropical Fish";
		this.imenaZivotinja[87] = "Cormorant";
		this.imenaZivotinja[88] = "Cockle Seashell";
		this.imenaZivotinja[89] = "Tropical Fish";
		this.imenaZivotinja[90] = "Eurasian Hoopoe";
		this.imenaZivotinja[91] = "Pink Belly Sideneck Turtle";
		this.imenaZivotinja[92] = "Corn Bunting";
		this.imenaZivotinja[93] = "Granular Sea Star";
		this.imenaZivotinja[94] = "Tropical Fish";
		this.imenaZivotinja[95] = "Doris Longwing";
		this.imenaZivotinja[96] = "Tropical Fish";
		this.imenaZivotinja[97] = "Tropical Fish";
		this.imenaZivotinja[98] = "Little Bittern (female)";
		this.imenaZivotinja[99] = "Coal Tit";
		this.imenaZivotinja[100] = "Tropical Fish";
		this.imenaZivotinja[101] = "West African Sideneck Turtle";
		this.imenaZivotinja[102] = "Scallop Seashell";
		this.imenaZivotinja[103] = "Tropical Fish";
		this.imenaZivotinja[104] = "Dalmatinian Pelican";
		this.imenaZivotinja[105] = "Tropical Fish";
		this.imenaZivotinja[106] = "Toucan";
		this.imenaZivotinja[107] = "Conch Seashell";
		this.imenaZivotinja[108] = "French Partridge";
		this.imenaZivotinja[109] = "Scallop Seashell";
		this.imenaZivotinja[110] = "Red Ear Slider Turtle";
		this.imenaZivotinja[111] = "Cushion Sea Star";
		this.imenaZivotinja[112] = "Tropical Fish";
		this.imenaZivotinja[113] = "Orange-bellied Flowerpecker";
		this.imenaZivotinja[114] = "Tropical Fish";
		this.imenaZivotinja[115] = "Tropical Fish";
		this.imenaZivotinja[116] = "Blue Whale";
		this.imenaZivotinja[117] = "Tropical Fish";
		this.imenaZivotinja[118] = "Bright Crimson Northern Cardinal";
		this.imenaZivotinja[119] = "Mourning Cloak";
		this.imenaZivotinja[120] = "Roman Snail";
		this.imenaZivotinja[121] = "Tropical Fish";
		this.imenaZivotinja[122] = "Black-spotted Sea Star";
		this.imenaZivotinja[123] = "Cockle Seashell";
		this.imenaZivotinja[124] = "Java Sparrow";
		this.imenaZivotinja[125] = "Tropical Fish";
		this.imenaZivotinja[126] = "Tropical Fish";
		this.imenaZivotinja[127] = "Avocet";
		this.imenaZivotinja[128] = "Tropical Fish";
		this.imenaZivotinja[129] = "Reeves Turtle";
		this.imenaZivotinja[130] = "Tropical Fish";
		this.imenaZivotinja[131] = "Golden Oriole";
		this.imenaZivotinja[132] = "Beluga Whale";
		this.imenaZivotinja[133] = "Common Caribean Starfish";
		this.imenaZivotinja[134] = "European Starling";
		this.imenaZivotinja[135] = "Tropical Fish";
		this.imenaZivotinja[136] = "Pearl-bordered Fritillary";
		this.imenaZivotinja[137] = "Greater Racket-tailed Drongo";
		this.imenaZivotinja[138] = "Scallop Seashell";
		this.imenaZivotinja[139] = "Tropical Fish";
		this.imenaZivotinja[140] = "Eurasian Blackbird";
		this.imenaZivotinja[141] = "Tropical Fish";
		this.imenaZivotinja[142] = "Common Chaffinch (male)";
		this.imenaZivotinja[143] = "Tropical Fish";
		this.imenaZivotinja[144] = "White Stork";
		this.imenaZivotinja[145] = "Tropical Fish";
		this.imenaZivotinja[146] = "Conch Seashell";
		this.imenaZivotinja[147] = "Tropical Fish";
		this.imenaZivotinja[148] = "Yellow Weaver";
		this.imenaZivotinja[149] = "Tropical Fish";
		this.imenaZivotinja[150] = "European Crested Tit";
		this.imenaZivotinja[151] = "Cushion Sea Star";
		this.imenaZivotinja[152] = "Whale Shark";
		this.imenaZivotinja[153] = "Scallop Seashell";
		this.imenaZivotinja[154] = "Menelaus Blue Morpho";
		this.imenaZivotinja[155] = "Tropical Fish";
		this.imenaZivotinja[156] = "Carolina Diamondback Terrapin Turtle";
		this.imenaZivotinja[157] = "Tropical Fish";
		this.imenaZivotinja[158] = "Tropical Fish";
		this.imenaZivotinja[159] = "Ruby-throated Hummingbird";
		this.imenaZivotinja[160] = "Tropical Fish";
		this.imenaZivotinja[161] = "Black-naped Monarch";
		this.imenaZivotinja[162] = "Southern Festoon";
		this.imenaZivotinja[163] = "Tropical Fish";
		this.imenaZivotinja[164] = "Yellow Hammer";
		this.imenaZivotinja[165] = "Ultramarine Flycatcher";
		this.imenaZivotinja[166] = "Bat Sea Star";
		this.imenaZivotinja[167] = "Cockle Seashell";
		this.imenaZivotinja[168] = "Black Breasted Leaf Turtle";
		this.imenaZivotinja[169] = "Linnet";
		this.imenaZivotinja[170] = "Tropical Fish";
		this.imenaZivotinja[171] = "Garden Snail";
		this.imenaZivotinja[172] = "Tropical Fish";
		this.imenaZivotinja[173] = "Black and red Broadbill";
		this.imenaZivotinja[174] = "Mute Swan";
		this.imenaZivotinja[175] = "Copper Butterfly";
		this.imenaZivotinja[176] = "Blackcap";
		this.imenaZivotinja[177] = "Nilgiri Trush";
		this.imenaZivotinja[178] = "Conch Seashell";
		// Index 179 is the last slot written, the final slot of the tenth page when the per-page
		// stride is 18.
		this.imenaZivotinja[179] = "Ornate Wood Turtle";
	}
}
