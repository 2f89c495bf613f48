 /*
  * Runs a short sparkle effect of up to ten star sprites around the port to the hidden background,
  * and also formats score text and fills per-animal position and name tables. The star method
  * reads Time.deltaTime, so each call advances the effect by one frame. It counts time only while
  * a hidden item exists, and on each interval it seeds star 0 and resets staggered start delays
  * for all ten stars. Each released star drifts for 1.5 seconds while fading in and out, then is
  * switched off. All star state lives in parallel per-index arrays, and a shared flag records
  * whether any star is still running, which gates the release and animation work.
  */
 using UnityEngine; 
 using UnityEngine.SceneManagement; 
 using UnityEngine.UI; 
 
 
 public partial class Level11 : MonoBehaviour    
 { 
 	/// <summary>
 	/// Works in three passes over the ten star slots: release stars whose start delay has passed,
 	/// animate the active ones, then recompute the any-star-running flag. The trigger block above
 	/// them only resets the schedule, so stars already in flight keep animating across a new
 	/// trigger.
 	/// </summary>
 	public void AnimirajZvezdiceSkrivenePozadinePovremenoBezObziraGdeJeMis()    
 	{ 
 		float deltaVremena = Time.deltaTime; 
 		// The interval timer grows only while a hidden item exists. Without one, no new cycle
 		// starts, but stars already released still finish their animation below.
 		if (DaLiPostojiSkriveniPredmetUSkrivenojPozadini()) 
 		{ 
 			ppProtekloVremeOdPocetkaPrethodnogPrikazivanjaSkrivenePozadine += deltaVremena; 
 		} 
 		// The comparison is strict and the timer restarts from zero, so a new cycle starts once
 		// per accumulated interval rather than once per frame.
 		if (ppProtekloVremeOdPocetkaPrethodnogPrikazivanjaSkrivenePozadine > PP_VREME_NAKON_KOGA_POKAZUJEMO_SKRIVENU_POZADINU) 
 		{ 
 			ppProtekloVremeOdPocetkaPrethodnogPrikazivanjaSkrivenePozadine = 0f; 
 			ppAnimacijaUTokuBarJedneZvezdiceSkrivenePozadine = true; 
 			ppAnimiranjeUTokuZvezdiceSkrivenePozadine[0] = true; 
 			ppVremeAnimiranjaZvezdiceSkrivenePozadine[0] = 0f; 
 			// Each star spawns within ±5 units of the port's current position on both axes.
 			ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[0] = aktuelnaPozicijaXPortaDoSkrivenePozadine + Random.Range(-5f, 5f); 
 			ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[0] = aktuelnaPozicijaYPortaDoSkrivenePozadine + Random.Range(-5f, 5f); 
 			// Exact float comparison: only a zoom of exactly 1 treats the spawn point as the base
 			// coordinate, and the enlarged pair is then twice it. For example, x = 40 gives a base
 			// of 40 and an enlarged value of 80.
 			if (vrednostZumiranja == 1f) 
 			{ 
 				PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[0] = ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[0]; 
 				PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[0] = ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[0]; 
 				PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[0] = 2f * PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[0]; 
 				PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[0] = 2f * PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[0]; 
 			} 
 			else 
 			{ 
 				// At any other zoom the spawn point is taken as the enlarged coordinate, and the
 				// base is half its offset from the background centre. For example, x = 300 with a
 				// centre of 100 gives an enlarged value of 300 and a base of 100.
 				float tmpPozadinaCentarXOsaPP = pozadinaCentarXOsa; 
 				float tmpPozadinaCentarYOsaPP = pozadinaCentarYOsa; 
 				PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[0] = ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[0]; 
 				PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[0] = ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[0]; 
 				PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[0] = 0.5f * (ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[0] - tmpPozadinaCentarXOsaPP); 
 				PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[0] = 0.5f * (ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[0] - tmpPozadinaCentarYOsaPP); 
 			} 
 			// The drift per 30 fps frame is drawn once per spawn from −2 to 2 on each axis, so a
 			// star moves in a straight line for its whole life.
 			ppPomerajXZvezdiceSkrivenePozadine[0] = Random.Range(-2f, 2f); 
 			ppPomerajYZvezdiceSkrivenePozadine[0] = Random.Range(-2f, 2f); 
 			// Star 0 starts invisible here; its colour and scale are written at once so the sprite
 			// never shows its previous values.
 			ppAlphaZvezdiceSkrivenePozadine[0] = 0f; 
 			ppScaleZvezdiceSkrivenePozadine[0] = Random.Range(MIN_SCALE_ZVEZDICE_SKRIVENE_POZADINE, MAX_SCALE_ZVEZDICE_SKRIVENE_POZADINE); 
 			ppAnimiranjeUTokuZvezdiceSkrivenePozadine[0] = true; 
 			ppZvezdiceZaPortDoSkrivenePozadine[0].SetActive(true); 
 			ppZvezdiceZaPortDoSkrivenePozadine[0].transform.localPosition = new Vector3(ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[0], ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[0], 0f); 
 			ppZvezdiceZaPortDoSkrivenePozadine[0].GetComponent<Renderer>().material.color = new Color(1f, 1f, 1f, ppAlphaZvezdiceSkrivenePozadine[0]); 
 			ppZvezdiceZaPortDoSkrivenePozadine[0].transform.localScale = new Vector3(vrednostZumiranja * ppScaleZvezdiceSkrivenePozadine[0], vrednostZumiranja * ppScaleZvezdiceSkrivenePozadine[0], 1f); 
 			// Star i waits i × 10 × PP_VREME_CEKANJA_DO_NAREDNE_ZVEZDICE seconds. With a wait of
 			// 0.05 s, star 3 starts 1.5 s after the trigger. Star 0 gets a delay of 0, so whenever
 			// deltaTime is positive it passes zero in the release loop this same frame and is
 			// seeded again with fresh random values.
 			for (int i = 0; i < 10; i++) 
 			{ 
 				ppVremeDoPocetkaAnimiranjaZvezdiceSkrivenePozadine[i] = -i * 10 * PP_VREME_CEKANJA_DO_NAREDNE_ZVEZDICE; 
 			} 
 		} 
 		// The release and animation passes run only while the flag says some star is active. That
 		// flag is set on a trigger and otherwise recomputed at the end of the previous call.
 		if (ppAnimacijaUTokuBarJedneZvezdiceSkrivenePozadine) 
 		{ 
 			for (int i = 0; i < 10; i++) 
 			{ 
 				ppVremeDoPocetkaAnimiranjaZvezdiceSkrivenePozadine[i] += deltaVremena; 
 				// A delay becomes positive only after enough frames have added their deltaTime to
 				// it, which produces the stagger between stars.
 				if (ppVremeDoPocetkaAnimiranjaZvezdiceSkrivenePozadine[i] > 0f) 
 				{ 
 					ppAnimiranjeUTokuZvezdiceSkrivenePozadine[i] = true; 
 					ppVremeAnimiranjaZvezdiceSkrivenePozadine[i] = 0f; 
 					ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[i] = aktuelnaPozicijaXPortaDoSkrivenePozadine + Random.Range(-5f, 5f); 
 					ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[i] = aktuelnaPozicijaYPortaDoSkrivenePozadine + Random.Range(-5f, 5f); 
 					if (vrednostZumiranja == 1f) 
 					{ 
 						PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[i] = ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[i]; 
 						PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[i] = ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[i]; 
 						PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[i] = 2f * PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[i]; 
 						PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[i] = 2f * PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[i]; 
 					} 
 					else 
 					{ 
 						float tmpPozadinaCentarXOsaPP = pozadinaCentarXOsa; 
 						float tmpPozadinaCentarYOsaPP = pozadinaCentarYOsa; 
 						PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[i] = ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[i]; 
 						PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[i] = ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[i]; 
 						PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[i] = 0.5f * (ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[i] - tmpPozadinaCentarXOsaPP); 
 						PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[i] = 0.5f * (ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[i] - tmpPozadinaCentarYOsaPP); 
 					} 
 					ppPomerajXZvezdiceSkrivenePozadine[i] = Random.Range(-2f, 2f); 
 					ppPomerajYZvezdiceSkrivenePozadine[i] = Random.Range(-2f, 2f); 
 					// Alpha is set to 1 here but is overwritten in the animation pass this same
 					// frame with 5 × deltaTime, so the fade-in still starts near zero.
 					ppAlphaZvezdiceSkrivenePozadine[i] = 1f; 
 					ppScaleZvezdiceSkrivenePozadine[i] = Random.Range(MIN_SCALE_ZVEZDICE_SKRIVENE_POZADINE, MAX_SCALE_ZVEZDICE_SKRIVENE_POZADINE); 
 					ppAnimiranjeUTokuZvezdiceSkrivenePozadine[i] = true; 
 					ppZvezdiceZaPortDoSkrivenePozadine[i].SetActive(true); 
 					ppZvezdiceZaPortDoSkrivenePozadine[i].transform.localPosition = new Vector3(ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[i], ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[i], 0f); 
 					ppZvezdiceZaPortDoSkrivenePozadine[i].GetComponent<Renderer>().material.color = new Color(1f, 1f, 1f, ppAlphaZvezdiceSkrivenePozadine[i]); 
 					ppZvezdiceZaPortDoSkrivenePozadine[i].transform.localScale = new Vector3(vrednostZumiranja * ppScaleZvezdiceSkrivenePozadine[i], vrednostZumiranja * ppScaleZvezdiceSkrivenePozadine[i], 1f); 
 					// A delay of −1000 keeps this star from being released again until a later
 					// trigger rewrites all ten delays.
 					ppVremeDoPocetkaAnimiranjaZvezdiceSkrivenePozadine[i] = -1000f; 
 				} 
 			} 
 			// Animates each active star. Inactive slots are skipped so their hidden sprites are
 			// not touched.
 			for (int i = 0; i < 10; i++) 
 			{ 
 				if (!ppAnimiranjeUTokuZvezdiceSkrivenePozadine[i]) 
 				{ 
 					continue; 
 				} 
 				ppVremeAnimiranjaZvezdiceSkrivenePozadine[i] += deltaVremena; 
 				// A star lives 1.5 seconds. After that every per-star value is zeroed and the
 				// sprite is deactivated, so the next release starts from a clean slot.
 				if (ppVremeAnimiranjaZvezdiceSkrivenePozadine[i] > 1.5f) 
 				{ 
 					PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[i] = 0f; 
 					PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[i] = 0f; 
 					PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[i] = 0f; 
 					PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[i] = 0f; 
 					ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[i] = 0f; 
 					ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[i] = 0f; 
 					ppPomerajXZvezdiceSkrivenePozadine[i] = 0f; 
 					ppPomerajYZvezdiceSkrivenePozadine[i] = 0f; 
 					ppVremeAnimiranjaZvezdiceSkrivenePozadine[i] = 0f; 
 					ppAlphaZvezdiceSkrivenePozadine[i] = 0f; 
 					ppScaleZvezdiceSkrivenePozadine[i] = 0f; 
 					// A delay of −100 means that, if the flag stayed true and no trigger reset the
 					// delays, this slot would be released again after 100 accumulated seconds.
 					ppVremeDoPocetkaAnimiranjaZvezdiceSkrivenePozadine[i] = -100f; 
 					ppAnimiranjeUTokuZvezdiceSkrivenePozadine[i] = false; 
 					ppZvezdiceZaPortDoSkrivenePozadine[i].SetActive(false); 
 					continue; 
 				} 
 				// The drift is scaled so that one unit of ppPomeraj means one step per thirtieth
 				// of a second. A drift of 2 therefore moves a star 60 units per second, whatever
 				// the frame rate.
 				float deltaTmpFrame = Time.deltaTime * 30f; 
 				PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[i] += deltaTmpFrame * ppPomerajXZvezdiceSkrivenePozadine[i]; 
 				PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[i] += deltaTmpFrame * ppPomerajYZvezdiceSkrivenePozadine[i]; 
 				// The enlarged coordinates move twice as far as the base ones, which keeps the
 				// factor of 2 between them that the spawn code set up. The displayed position
 				// moves by the base amount.
 				PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[i] += 2f * deltaTmpFrame * ppPomerajXZvezdiceSkrivenePozadine[i]; 
 				PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[i] += 2f * deltaTmpFrame * ppPomerajYZvezdiceSkrivenePozadine[i]; 
 				ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[i] += deltaTmpFrame * ppPomerajXZvezdiceSkrivenePozadine[i]; 
 				ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[i] += deltaTmpFrame * ppPomerajYZvezdiceSkrivenePozadine[i]; 
 				// Fade-in is 5 × t clamped to 1, so a star is fully opaque at 0.2 s and stays
 				// opaque until t = 1.
 				if (ppVremeAnimiranjaZvezdiceSkrivenePozadine[i] <= 1f) 
 				{ 
 					ppAlphaZvezdiceSkrivenePozadine[i] = 5f * ppVremeAnimiranjaZvezdiceSkrivenePozadine[i]; 
 					if (ppAlphaZvezdiceSkrivenePozadine[i] > 1f) 
 					{ 
 						ppAlphaZvezdiceSkrivenePozadine[i] = 1f; 
 					} 
 				} 
 				else 
 				{ 
 					// Linear fade-out over the last half second: t = 1.25 gives alpha 0.5, and t =
 					// 1.5 gives 0.
 					ppAlphaZvezdiceSkrivenePozadine[i] = 1f - (ppVremeAnimiranjaZvezdiceSkrivenePozadine[i] - 1f) / 0.5f; 
 				} 
 				ppZvezdiceZaPortDoSkrivenePozadine[i].transform.localPosition = new Vector3(ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[i], ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[i], 0f); 
 				// Renderer.material gives this renderer its own material instance, so changing
 				// alpha here affects only this star.
 				ppZvezdiceZaPortDoSkrivenePozadine[i].GetComponent<Renderer>().material.color = new Color(1f, 1f, 1f, ppAlphaZvezdiceSkrivenePozadine[i]); 
 				// The on-screen size is the random per-star scale times the current zoom,
 				// recomputed every frame so that zoom changes apply to running stars.
 				ppZvezdiceZaPortDoSkrivenePozadine[i].transform.localScale = new Vector3(vrednostZumiranja * ppScaleZvezdiceSkrivenePozadine[i], vrednostZumiranja * ppScaleZvezdiceSkrivenePozadine[i], 1f); 
 			} 
 		} 
 		// If every released star has finished while later ones are still waiting, the flag clears
 		// and their delays stop advancing until the next trigger rewrites them.
 		ppAnimacijaUTokuBarJedneZvezdiceSkrivenePozadine = false; 
 		for (int i = 0; i < 10; i++) 
 		{ 
 			if (ppAnimiranjeUTokuZvezdiceSkrivenePozadine[i]) 
 			{ 
 				ppAnimacijaUTokuBarJedneZvezdiceSkrivenePozadine = true; 
 				break; 
 			} 
 		} 
 	} 
 
 	/// <summary>
 	/// For scores above 999, writes the text as a leading part, the localized thousands separator
 	/// and three digits. The leading part is the score divided by 1000, and the remainder supplies
 	/// hundreds, tens and units. Scores of 999 or less leave the text unchanged.
 	/// </summary>
 	public void LokalizujPrikazTextScore(int brojPoena)    
 	{ 
 		// Each lower digit is converted separately, so zeros are kept. For example, 1005 becomes
 		// "1", the separator, then "005". The leading part is not split further: 1234567 gives
 		// "1234", the separator, then "567". Negative and small scores fail this test and leave
 		// the text unchanged.
 		if (brojPoena > 999) 
 		{ 
 			int brojHiljada = brojPoena / 1000; 
 			brojPoena %= 1000; 
 			int brojStotina = brojPoena / 100; 
 			brojPoena %= 100; 
 			int brojDesetica = brojPoena / 10; 
 			brojPoena %= 10; 
 			int brojJedinica = brojPoena; 
 			textScore.text = System.Convert.ToString(brojHiljada) + stringZaLokalizacijuHiljada + System.Convert.ToString(brojStotina) + System.Convert.ToString(brojDesetica) + System.Convert.ToString(brojJedinica); 
 		} 
 	} 
 
 	/// <summary>
 	/// Uses the same digit split as LokalizujPrikazTextScore but writes to the level-completed
 	/// points text. For example, 25070 becomes "25", the separator, then "070". Scores of 999 or
 	/// less leave that text as it was.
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
 			textLevelCompletedPoints.text = System.Convert.ToString(brojHiljada) + stringZaLokalizacijuHiljada + System.Convert.ToString(brojStotina) + System.Convert.ToString(brojDesetica) + System.Convert.ToString(brojJedinica); 
 		} 
 	} 
 
 	public void InicijalizujPodatkePomocneKamere()    
 	{ 
 	} 
 
 	/// <summary>
 	/// Fills ten page blocks, each starting at i × BROJ_ZIVOTINJA_PO_STRANICI. Slots 0 to 17 of a
 	/// block form two 3×3 grids: columns at x −700, −450 and −200 on the left and 190, 440 and 690
 	/// on the right, and rows at y 340, 40 and −260. Columns are 250 apart and rows 300 apart.
 	/// </summary>
 	public void UzmiPozicijeZivotinja()    
 	{ 
 		for (int i = 0; i < 10; i++) 
 		{ 
 			// Within each grid, slots go row by row, top to bottom. Slot 4 of any page is
 			// therefore the left grid's centre at (−450, 40). Both arrays need at least 9 ×
 			// BROJ_ZIVOTINJA_PO_STRANICI + 18 elements.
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
 			// Slots 9 to 17 repeat the left grid's row pattern on the right-hand columns, so slot
 			// k + 9 sits 890 units right of slot k.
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
 			pozicijaZivotinjeX[16 + i * BROJ_ZIVOTINJA_PO_STRANICI] = 440; 
 			pozicijaZivotinjeY[16 + i * BROJ_ZIVOTINJA_PO_STRANICI] = -260; 
 			pozicijaZivotinjeX[17 + i * BROJ_ZIVOTINJA_PO_STRANICI] = 690; 
 			pozicijaZivotinjeY[17 + i * BROJ_ZIVOTINJA_PO_STRANICI] = -260; 
 		} 
 	} 
 
 	/// <summary>
 	/// Fills 180 name entries, indices 0 to 179, so imenaZivotinja must hold at least 180 elements.
 	/// Each index is a fixed label that other code can look up by animal index.
 	/// </summary>
 	public void UzmiImenaZivotinja()    
 	{ 
 		// The same name may appear at many indices; entries are plain labels and nothing here
 		// requires them to be unique.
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
 		imenaZivotinja[179] = "Ornate Wood Turtle"; 
 	} 
 }
