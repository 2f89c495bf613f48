/*
 * Runs the per-frame score-popup and sparkle animations, and reads and rewrites the active
 * player's progress file, where every field sits at a fixed character position. AnimirajPoene
 * moves each active popup for one second and leaves sparkles along its path. When a popup lands,
 * it adds 25 points and starts the score animation, while AnimirajZvezdicePoena fades and sinks
 * those sparkles over two seconds. The two save methods read Player<n>.text, copy the unchanged
 * ranges character by character and splice in new decimal-digit fields, and
 * UzmiPodatkeOProgresuIgracaIzFajla parses those same positions back. ProslediIndexAktivnogIgraca
 * must run first, because every file method builds n from activePlayerIndex + 1.
 */
using UnityEngine;
using System;
using System.IO;
using UnityEngine.UI;

public partial class MiniGame07 : MonoBehaviour {

	/// <summary>
	/// Call once per frame. Each active popup i runs for exactly one second on its own timer, and a
	/// second per-popup timer decides when the next sparkle is dropped at the popup's current
	/// position.
	/// </summary>
	public void AnimirajPoene() {
		for (int i = 0; i < UKUPAN_BROJ_ELEMENATA; i++)
		{
			if (animacijaUTokuPoeni[i]== true) {

				timeOfAnimationPoeni[i] += Time.deltaTime;
				timeOfAnimationZvezdicaPoenProtekloVremeOdIspustanjaPrethodneZvezdice[i] += Time.deltaTime;

				// Once past one second, the popup is snapped to its end point, hidden and switched
				// off, and its 25 points are added, so 100 becomes 125.
				if (timeOfAnimationPoeni[i] > 1f) {
					trenutnaPozicijaXPoen[i] = krajnjaPozicijaXPoen[i];
					trenutnaPozicijaYPoen[i] = krajnjaPozicijaYPoen[i];

					animacijaUTokuPoeni[i] = false;
					timeOfAnimationPoeni[i] = 0f;

					prikazPoena[i].SetActive(false);

					currentPlayerBrojPoena += 25;
					textScore.text = Convert.ToString(currentPlayerBrojPoena);
					LokalizujPrikazTextScore(currentPlayerBrojPoena);

					// Each landing starts the score animation again.
					PostaviParametreZaPocetakAnimacijeScore();

				}
				else {
					// Linear interpolation with t as the elapsed fraction of the one-second run,
					// so a start of 0, an end of 200 and t = 0.25 give 50.
					trenutnaPozicijaXPoen[i] = pocetnaPozicijaXPoen[i] + (krajnjaPozicijaXPoen[i] - pocetnaPozicijaXPoen[i]) * timeOfAnimationPoeni[i] / 1f;
					trenutnaPozicijaYPoen[i] = pocetnaPozicijaYPoen[i] + (krajnjaPozicijaYPoen[i] - pocetnaPozicijaYPoen[i]) * timeOfAnimationPoeni[i] / 1f;

					float alpha = 1f - timeOfAnimationPoeni[i] / 1f;
					if (alpha < 0f) {
						alpha = 0f;
					}

					prikazPoena[i].transform.localPosition = new Vector3(trenutnaPozicijaXPoen[i], trenutnaPozicijaYPoen[i], 1f);

					// The gap before the next sparkle is drawn at random between
					// MINIMALNA_VREDNOST_PAUZA_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN and that value plus
					// DELTA_TIME_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN, so sparkles are spaced unevenly.
					if (timeOfAnimationZvezdicaPoenProtekloVremeOdIspustanjaPrethodneZvezdice[i] >= timeOfAnimationZvezdicaPoenVremeDoSledeceZvezdice[i]) {
						timeOfAnimationZvezdicaPoenProtekloVremeOdIspustanjaPrethodneZvezdice[i] = 0f;
						timeOfAnimationZvezdicaPoenVremeDoSledeceZvezdice[i] = UnityEngine.Random.Range(0f,DELTA_TIME_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN) + MINIMALNA_VREDNOST_PAUZA_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN;

						// Sparkles of popup i live in a flat block starting at
						// MAX_BROJ_ZVEZDICA_PO_POENU * i, and this counter picks the slot inside
						// it. Once the counter passes 99, no more sparkles are spawned for this
						// popup.
						indexRednogBrojaZvezdice[i] = indexRednogBrojaZvezdice[i] + 1;
						if (indexRednogBrojaZvezdice[i] > 99) {
							continue;
						}

						// The scale lands between MIN_SCALE_ZVEZDICA_POEN and twice that value.
						scaleZvezdicaPoen[MAX_BROJ_ZVEZDICA_PO_POENU * i + indexRednogBrojaZvezdice[i]] = MIN_SCALE_ZVEZDICA_POEN + UnityEngine.Random.Range(0f,MIN_SCALE_ZVEZDICA_POEN);

						animacijaUTokuZvezdicaPoen[MAX_BROJ_ZVEZDICA_PO_POENU * i + indexRednogBrojaZvezdice[i]] = true;
						// The sparkle appears within 20 units left or right of the popup and up to
						// 20 units below it, never above.
						aktuelnaPozicijaXZvezdicaPoen[MAX_BROJ_ZVEZDICA_PO_POENU * i + indexRednogBrojaZvezdice[i]] = trenutnaPozicijaXPoen[i] + UnityEngine.Random.Range(-20f,20f);
						aktuelnaPozicijaYZvezdicaPoen[MAX_BROJ_ZVEZDICA_PO_POENU * i + indexRednogBrojaZvezdice[i]] = trenutnaPozicijaYPoen[i] + UnityEngine.Random.Range(-20f,0f);

						// Full opacity is set here, and AnimirajZvezdicePoena then fades it from
						// this value.
						ZVEZDICA_POEN_ALPHA[MAX_BROJ_ZVEZDICA_PO_POENU * i + indexRednogBrojaZvezdice[i]] = 1f;

						prikazZvezdicaPoen[MAX_BROJ_ZVEZDICA_PO_POENU * i + indexRednogBrojaZvezdice[i]].SetActive(true);

						prikazZvezdicaPoen[MAX_BROJ_ZVEZDICA_PO_POENU * i + indexRednogBrojaZvezdice[i]].transform.localPosition = new Vector3(aktuelnaPozicijaXZvezdicaPoen[MAX_BROJ_ZVEZDICA_PO_POENU * i + indexRednogBrojaZvezdice[i]], aktuelnaPozicijaYZvezdicaPoen[MAX_BROJ_ZVEZDICA_PO_POENU * i + indexRednogBrojaZvezdice[i]], 1f);
						prikazZvezdicaPoen[MAX_BROJ_ZVEZDICA_PO_POENU * i + indexRednogBrojaZvezdice[i]].transform.localScale = new Vector3(scaleZvezdicaPoen[MAX_BROJ_ZVEZDICA_PO_POENU * i + indexRednogBrojaZvezdice[i]],scaleZvezdicaPoen[MAX_BROJ_ZVEZDICA_PO_POENU * i + indexRednogBrojaZvezdice[i]], 1f);

					}
				}
			}
		}

		// The flag is rebuilt from scratch after the pass, so it is true only while at least one
		// popup is still moving.
		animiranjePoena = false;
		for (int i = 0; i < UKUPAN_BROJ_ELEMENATA; i++)
		{
			if (animacijaUTokuPoeni[i]== true) {

				animiranjePoena = true;
			}
		}

	}

	/// <summary>
	/// Scans all 25600 sparkle slots. Each active sparkle lives two seconds, its alpha falling
	/// linearly from 1 to 0 while it sinks 10 units per second from its spawn point; at t = 0.5 the
	/// alpha is 0.75 and it sits 5 units lower.
	/// </summary>
	public void AnimirajZvezdicePoena() {
		for (int i = 0; i < 25600; i++)
		{
			if (animacijaUTokuZvezdicaPoen[i]== true) {

				timeOfAnimationZvezdicaPoen[i] += Time.deltaTime;

				if (timeOfAnimationZvezdicaPoen[i] > 2f) {
					timeOfAnimationZvezdicaPoen[i] = 0f;
					animacijaUTokuZvezdicaPoen[i] = false;
					prikazZvezdicaPoen[i].SetActive(false);
					// The alpha is restored so the slot starts opaque when reused.
					ZVEZDICA_POEN_ALPHA[i] = 1f;
				}
				else {

					ZVEZDICA_POEN_ALPHA[i] = 1f - timeOfAnimationZvezdicaPoen[i] / 2f;
					if (ZVEZDICA_POEN_ALPHA[i] < 0f) {
						ZVEZDICA_POEN_ALPHA[i] = 0f;
					}

					float trenutnaPozicijaXZvezdicaPoen = aktuelnaPozicijaXZvezdicaPoen[i];
					float trenutnaPozicijaYZvezdicaPoen = aktuelnaPozicijaYZvezdicaPoen[i] - 10f * timeOfAnimationZvezdicaPoen[i];

					prikazZvezdicaPoen[i].transform.localPosition = new Vector3(trenutnaPozicijaXZvezdicaPoen, trenutnaPozicijaYZvezdicaPoen, 1f);
					prikazZvezdicaPoen[i].transform.localScale = new Vector3(scaleZvezdicaPoen[i], scaleZvezdicaPoen[i], 1f);
					// Tints the sprite white, with only the alpha changing.
					prikazZvezdicaPoen[i].GetComponent<Renderer>().material.color = new Color(1f,1f,1f,ZVEZDICA_POEN_ALPHA[i]);

				}
			}

		}

		// Same rebuild as for the popups: the flag is true only if any sparkle slot is still
		// active.
		animiranjeZvezdicaPoen = false;
		for (int i = 0; i < 25600; i++)
		{
			if (animacijaUTokuZvezdicaPoen[i]== true) {

				animiranjeZvezdicaPoen = true;
			}
		}
	}

	/// <summary>
	/// Rebuilds the whole save string in file order. It writes "A2", copies 2–19, then writes the
	/// level at 20–22, 23–25, points at 26–32, time at 33–36, the mode digit at 37, copies 38–40,
	/// writes the level at 41–43, and copies 44–199. After that come the per-level triples from
	/// 200, a copy of 560–999, the ten-character records from 1000, a copy of 2200–2999, the
	/// per-element records, and a copy of the tail from 5048.
	/// </summary>
	public void UpdateFileOAktivnomIgracu(int index, int levelZavrsen) {
		/*
			levelZavrsen == 1 :: Timed mode
		*/

		int levelJeZavrsen = levelZavrsen;


		string stringTemp;

		string wordSavedInFile;

		docpath = Application.persistentDataPath;
		// Characters up to index 2999 are read directly, so the file must be at least that long or
		// indexing throws.
		wordSavedInFile = File.ReadAllText(docpath + "/Player" + Convert.ToString(activePlayerIndex + 1) + ".text");

		// stringTemp sluzi za sve podatke koji ostaju isti iz fajla za snimanje progresa igraca
		stringTemp = "A2";
		for (int i=2; i < 20; i++) {
			stringTemp += wordSavedInFile[i];
		}

		int len;
		int a;//stotine
		int b;//desetice
		int c;//jedinice

		int d;
		int e;
		int f;
		int g;

		int temp;

		len = brojLevela;
		// Splits brojLevela into three digits, so 47 gives 0, 4, 7 and is written as "047"; only
		// values 0–999 keep the field three characters wide.
		a = len / 100; // broj stotina
		len = len % 100;

		b = len / 10;
		len = len % 10;

		c = len; //broj jedinica


		if (levelJeZavrsen == 1) {//za TimedMode

			// Subtracting 48 turns an ASCII digit into its value, so "052" reads as 52.
			temp = 100 * (wordSavedInFile[20] - 48) + 10 * (wordSavedInFile[21] - 48) + (wordSavedInFile[22] - 48);

			// The larger of the stored and the current level is kept: stored 52 with level 47
			// keeps "052", while stored 47 writes the current level.
			if (temp > brojLevela) {

				stringTemp += wordSavedInFile[20];
				stringTemp += wordSavedInFile[21];
				stringTemp += wordSavedInFile[22];

			} else {
				stringTemp += (Convert.ToString(a));
				stringTemp += (Convert.ToString(b));
				stringTemp += (Convert.ToString(c));
			}

		} else {

			stringTemp += wordSavedInFile[20];
			stringTemp += wordSavedInFile[21];
			stringTemp += wordSavedInFile[22];
		}


		//sada se upisuju isti brojZvezdicaIPrikazanihTriZvezdice iz fajla ukoliko nije unesen novi rekord
		//i noveVrednosti u slucaju novog rekorda
		len = brojLevela;
		a = len / 100; // broj stotina
		len = len % 100;

		b = len / 10;
		len = len % 10;

		c = len; //broj jedinica

		// Characters 23–25 become "000" in timed mode; otherwise they hold the current level
		// number.
		if (levelJeZavrsen == 1) {//za TimedMode

			stringTemp += "0";
			stringTemp += "0";
			stringTemp += "0";

		} else {

			stringTemp += (Convert.ToString(a));
			stringTemp += (Convert.ToString(b));
			stringTemp += (Convert.ToString(c));

		}


		//za glavnu temu iz fajla se vraca i brojPoena
		int brojPreostalihTilesaUStanjuFalse = 0;
		// Points are recounted from the element data as 25 for each element whose first field is
		// 0, so 12 such elements give 300. This overwrites the running score.
		for (int i = 0; i < brojRazlicitihElemenataPoNivou*brojPojavljivanjaSvakogElementaPoNivou; i++) {
			if (sviPodaci[5*i + 0] == 0) {
				brojPreostalihTilesaUStanjuFalse = brojPreostalihTilesaUStanjuFalse + 1;
			}
		}
		currentPlayerBrojPoena = brojPreostalihTilesaUStanjuFalse * 25;


		//sada se upisuju isti poeni iz fajla ukoliko nije unesen novi rekord
		//i noveVrednosti u slucaju novog rekorda
		len = currentPlayerBrojPoena;

		// Seven digits, so 300 is written "0000300"; only values up to 9,999,999 fit the field.
		a = len / 1000000; //7
		len = len % 1000000;

		b = len / 100000; //6
		len = len % 100000;

		c = len / 10000; //5
		len = len % 10000;

		d = len / 1000; //4
		len = len % 1000;

		e = len / 100; //3
		len = len % 100;

		f = len / 10; //2
		len = len % 10;

		g = len; //1

		if (levelJeZavrsen==1) {//za TimedMode

			stringTemp += "0000000";

		} else {

			stringTemp += (Convert.ToString(a));
			stringTemp += (Convert.ToString(b));
			stringTemp += (Convert.ToString(c));
			stringTemp += (Convert.ToString(d));
			stringTemp += (Convert.ToString(e));
			stringTemp += (Convert.ToString(f));
			stringTemp += (Convert.ToString(g));

		}

		//da bi SKIP THIS LEVEL mogao da radi,sacuvan je trenutniPreostaloVremeTimedMode
		if (levelJeZavrsen==1) {

			// Timed mode stores the full timed duration instead of the time left.
			len = UKUPNO_VREME_IGRANJA_TIMED_MODE;

		} else {

			len = currentPlayerPreostaloVreme;

		}


		// Seconds become "mmss": 605 gives min 10 and sec 5, written "1005". Minutes must stay
		// below 100 to keep four characters.
		int sec = len % 60;
		len = len / 60;
		int min = len;

		a = min / 10; //10s
		min = min % 10;
		b = min; // 1s

		c = sec / 10; //6s sec
		sec = sec % 10;
		d = sec; //1s sec

		stringTemp += (Convert.ToString(a));
		stringTemp += (Convert.ToString(b));
		stringTemp += (Convert.ToString(c));
		stringTemp += (Convert.ToString(d));


		//upisalo se u fajl
		len = currentPlayerTimedRelaxedMode;
		// The mode value must be a single digit, since UzmiPodatkeOTimedRelaxedMode reads only
		// character 37.
		stringTemp += (Convert.ToString(len));
		stringTemp += wordSavedInFile[38];
		stringTemp += wordSavedInFile[39];
		stringTemp += wordSavedInFile[40];


		//Prvo brojLevela
		len = brojLevela;
		// The current level is written again, at 41–43.
		a = len / 100; /*stotine*/ 
		len = len % 100; 

		b = len / 10; /*desetice*/ 
		len = len % 10;

		c = len; //jedinice
		stringTemp += (Convert.ToString(a));
		stringTemp += (Convert.ToString(b));
		stringTemp += (Convert.ToString(c));

		// Copies 44–199 unchanged.
		for (int m = 44; m < 200; m++) {
			stringTemp += wordSavedInFile[m];
		}

		//za svaki prethodni otkljucani level dodaju se isti podaci iz fajla
		for (int i=0; i<UKUPAN_BROJ_NIVOA; i++) {
			//a - stotine
			//b - desetice
			//c - jedinice

			if (i < brojLevela-1) {

				// Triples start at 200 + 3*i, one per level. Every triple is copied unchanged
				// except the current level's in timed mode.
				stringTemp += wordSavedInFile[200 + 3*i];//stotine
				stringTemp += wordSavedInFile[200 + 3*i + 1];//desetice
				stringTemp += wordSavedInFile[200 + 3*i + 2];//jedinice

			} else if ( i == brojLevela-1) {

				// In timed mode the current level's triple becomes "100"; with level 47 that is i
				// = 46, at characters 338–340.
				if (levelJeZavrsen == 1) {//TimedMode

					stringTemp += ("1");//stotine
					stringTemp += ("0");//desetice
					stringTemp += ("0");//jedinice

				} else {//ClassicMode i EndlessMode

					stringTemp += wordSavedInFile[200 + 3*i];//stotine
					stringTemp += wordSavedInFile[200 + 3*i + 1];//desetice
					stringTemp += wordSavedInFile[200 + 3*i + 2];//jedinice

				}

			}

			else {//ovde je i >= brojLevela

				stringTemp += wordSavedInFile[200 + 3*i];//stotine
				stringTemp += wordSavedInFile[200 + 3*i + 1];//desetice
				stringTemp += wordSavedInFile[200 + 3*i + 2];//jedinice

			}

		}

		// The per-level ten-character records start at 1000 + 10*i.
		for (int i=560; i< 1000; i++) {
			// Characters 560–999 are copied unchanged.
			stringTemp += wordSavedInFile[i];
		}

		for (int i=0; i<UKUPAN_BROJ_NIVOA; i++) {

			// Each record holds seven point digits followed by three more characters. Only the
			// current level in timed mode may change, and only when the new score beats the stored
			// one.
			if (i == brojLevela-1 && levelJeZavrsen == 1  ) {

				//prvo se izvlace podaci za trenutno stanje poena u timeModu
				temp = 1000000 * (wordSavedInFile[1000 + 10*i] - 48) + 100000 * (wordSavedInFile[1000 + 10*i + 1] - 48) 
					+ 10000 * (wordSavedInFile[1000 + 10*i + 2] - 48) + 1000 * (wordSavedInFile[1000 + 10*i + 3] - 48) 
					+ 100 * (wordSavedInFile[1000 + 10*i + 4] - 48) + 10 * (wordSavedInFile[1000 + 10*i + 5] - 48) + (wordSavedInFile[1000 + 10*i + 6] - 48);

				// i onda se iz km uzimaju trenutni poeni
				// ako je trenutno stanje poena u timeModu bilo vece od stanja u fajlu
				// nastavlja se trenutno stanje u fajl
				if ( currentPlayerBrojPoena > temp) {

					//ukoliko je novi rekord onda se takodje u time modu ne prikazuju zvezdice
					len = currentPlayerBrojPoena;

					a = len / 1000000; //7
					len = len % 1000000;

					b = len / 100000; //6
					len = len % 100000;

					c = len / 10000; //5
					len = len % 10000;

					d = len / 1000; //4
					len = len % 1000;

					e = len / 100; //3
					len = len % 100;

					f = len / 10; //2
					len = len % 10;

					g = len; //1

					stringTemp += (Convert.ToString(a));
					stringTemp += (Convert.ToString(b));
					stringTemp += (Convert.ToString(c));
					stringTemp += (Convert.ToString(d));
					stringTemp += (Convert.ToString(e));
					stringTemp += (Convert.ToString(f));
					stringTemp += (Convert.ToString(g));

					// On a new record, the last three characters of the record are reset to "000".
					stringTemp += "000";

				} else {//nema novog rekord u time modu, pa se restuju zvezdice 

					stringTemp += wordSavedInFile[1000 + 10*i];
					stringTemp += wordSavedInFile[1000 + 10*i + 1];
					stringTemp += wordSavedInFile[1000 + 10*i + 2];

					stringTemp += wordSavedInFile[1000 + 10*i + 3];
					stringTemp += wordSavedInFile[1000 + 10*i + 4];
					stringTemp += wordSavedInFile[1000 + 10*i + 5];
					stringTemp += wordSavedInFile[1000 + 10*i + 6];
					stringTemp += wordSavedInFile[1000 + 10*i + 7];
					stringTemp += wordSavedInFile[1000 + 10*i + 8];
					stringTemp += wordSavedInFile[1000 + 10*i + 9];
				}	
			} else {//ovde je i=!=brojLevela		

				stringTemp += wordSavedInFile[1000 + 10*i];
				stringTemp += wordSavedInFile[1000 + 10*i + 1];
				stringTemp += wordSavedInFile[1000 + 10*i + 2];

				stringTemp += wordSavedInFile[1000 + 10*i + 3];
				stringTemp += wordSavedInFile[1000 + 10*i + 4];
				stringTemp += wordSavedInFile[1000 + 10*i + 5];
				stringTemp += wordSavedInFile[1000 + 10*i + 6];
				stringTemp += wordSavedInFile[1000 + 10*i + 7];
				stringTemp += wordSavedInFile[1000 + 10*i + 8];
				stringTemp += wordSavedInFile[1000 + 10*i + 9];

			}

		}//for


		// Characters 2200–2999 are copied unchanged.
		for (int i=2200; i<3000; i++) {
			stringTemp += wordSavedInFile[i];
		}

		// Each element gets eight characters: 1, 2, 2 and 2 digits, then 1. Values 1, 7, 12, 3, 0
		// give "10712030", the layout UzmiPodatkeOProgresuIgracaIzFajla reads at 3000 + 8*i.
		// Single-digit fields must be 0–9 and two-digit fields 0–99. Timed mode writes zeros for
		// every element.
		for (int i = 0; i < UKUPAN_BROJ_ELEMENATA; i++) {

			if (levelJeZavrsen==1) {

				stringTemp += "00000000";

			} else {

				//sve informacije za brojPogodnjenihElemenata
				a = sviPodaci[5*i + 0];

				stringTemp += (Convert.ToString(a));

				//sve informacije za brojPodatakaOBrojuKlikovaOStreli
				len = sviPodaci[5*i + 1];

				a = len / 10;
				len = len % 10;

				b = len; // % 10

				stringTemp += (Convert.ToString(a));
				stringTemp += (Convert.ToString(b));

				//sve informacije za brojPogodjenihStena
				len = sviPodaci[5*i + 2];

				a = len / 10;
				len = len % 10;

				b = len; // % 10

				stringTemp += (Convert.ToString(a));
				stringTemp += (Convert.ToString(b));

				//sve informacije za brojPogodjenihPrihvatnoStena
				len = sviPodaci[5*i + 3];

				a = len / 10;
				len = len % 10;

				b = len; // % 10

				stringTemp += (Convert.ToString(a));
				stringTemp += (Convert.ToString(b));

				//sve informacije za flegZaJeLiPrihvacenPrvi
				a = sviPodaci[5*i + 4];

				stringTemp += (Convert.ToString(a));

			}

		}


		// Everything after 5048 is carried over unchanged.
		for (int i=5048; i< wordSavedInFile.Length; i++) {
			stringTemp += wordSavedInFile[i];
		}


		//upisivanje u fajl
		File.WriteAllText(docpath + "/Player" + Convert.ToString(activePlayerIndex + 1) + ".text", stringTemp);

	}


	/// <summary>
	/// Writes the same layout as the timed branch of UpdateFileOAktivnomIgracu, but copies the
	/// per-level triples, the records and all element data unchanged. Only the level at 20–22, the
	/// zeroed level and points fields, the full timed duration, the mode digit and the level at
	/// 41–43 are rewritten.
	/// </summary>
	public void UpdateFileOAktivnomIgracuSkip(int index) {

		string stringTemp;

		string wordSavedInFile;

		docpath = Application.persistentDataPath;
		wordSavedInFile = File.ReadAllText(docpath + "/Player" + Convert.ToString(activePlayerIndex + 1) + ".text");

		// stringTemp sluzi za sve podatke koji ostaju isti iz fajla za snimanje progresa igraca
		stringTemp = "A2";
		for (int i=2; i < 20; i++) {
			stringTemp += wordSavedInFile[i];
		}

		int len;
		int a;//stotine
		int b;//desetice
		int c;//jedinice

		int d;

		int temp;

		len = brojLevela;
		a = len / 100; // broj stotina
		len = len % 100;

		b = len / 10;
		len = len % 10;

		c = len; //broj jedinica

		// Same rule as the main save: the stored level at 20–22 is kept only if it is greater.
		temp = 100 * (wordSavedInFile[20] - 48) + 10 * (wordSavedInFile[21] - 48) + (wordSavedInFile[22] - 48);

		if (temp > brojLevela) {

			stringTemp += wordSavedInFile[20];
			stringTemp += wordSavedInFile[21];
			stringTemp += wordSavedInFile[22];

		} else {

			stringTemp += (Convert.ToString(a));
			stringTemp += (Convert.ToString(b));
			stringTemp += (Convert.ToString(c));
		}


		len = brojLevela;
		a = len / 100; // broj stotina
		len = len % 100;

		b = len / 10;
		len = len % 10;

		c = len; //broj jedinica

		// Characters 23–25 and the seven point digits that follow are all zeros.
		stringTemp += "0";
		stringTemp += "0";
		stringTemp += "0";

		stringTemp += "0000000";

		//da bi SKIP THIS LEVEL mogao da radi,sacuvan je trenutniPreostaloVremeTimedMode

		len = UKUPNO_VREME_IGRANJA_TIMED_MODE;



		// The full timed duration is written in "mmss" form, exactly as in the main save.
		int sec = len % 60;
		len = len / 60;
		int min = len;

		a = min / 10; //10s
		min = min % 10;
		b = min; // 1s

		c = sec / 10; //6s sec
		sec = sec % 10;
		d = sec; //1s sec

		stringTemp += (Convert.ToString(a));
		stringTemp += (Convert.ToString(b));
		stringTemp += (Convert.ToString(c));
		stringTemp += (Convert.ToString(d));


		//upisalo se u fajl
		len = currentPlayerTimedRelaxedMode;
		stringTemp += (Convert.ToString(len));
		stringTemp += wordSavedInFile[38];
		stringTemp += wordSavedInFile[39];
		stringTemp += wordSavedInFile[40];


		//Prvo brojLevela
		len = brojLevela;
		a = len / 100; /*stotine*/ 
		len = len % 100; 

		b = len / 10; /*desetice*/ 
		len = len % 10;

		c = len; //jedinice
		// The current level is written at 41–43.
		stringTemp += (Convert.ToString(a));
		stringTemp += (Convert.ToString(b));
		stringTemp += (Convert.ToString(c));

		for (int m = 44; m < 200; m++) {
			stringTemp += wordSavedInFile[m];
		}

		//za svaki prethodni otkljucani level dodaju se isti podaci iz fajla
		for (int i=0; i<360; i++) {
			stringTemp += wordSavedInFile[200 + i];
		}

		for (int i=560; i< 1000; i++) {
			stringTemp += wordSavedInFile[i];
		}

		// Every ten-character record is copied with no record check.
		for (int i=0; i<UKUPAN_BROJ_NIVOA; i++) {

			stringTemp += wordSavedInFile[1000 + 10*i];
			stringTemp += wordSavedInFile[1000 + 10*i + 1];
			stringTemp += wordSavedInFile[1000 + 10*i + 2];

			stringTemp += wordSavedInFile[1000 + 10*i + 3];
			stringTemp += wordSavedInFile[1000 + 10*i + 4];
			stringTemp += wordSavedInFile[1000 + 10*i + 5];
			stringTemp += wordSavedInFile[1000 + 10*i + 6];
			stringTemp += wordSavedInFile[1000 + 10*i + 7];
			stringTemp += wordSavedInFile[1000 + 10*i + 8];
			stringTemp += wordSavedInFile[1000 + 10*i + 9];

		}//for


		for (int i=2200; i<3000; i++) {
			stringTemp += wordSavedInFile[i];
		}

		//sada se dodaju podaci za elemente
		for (int i=3000; i< wordSavedInFile.Length; i++) {
			stringTemp += wordSavedInFile[i];
		}


		//upisivanje u fajl
		File.WriteAllText(docpath + "/Player" + Convert.ToString(activePlayerIndex + 1) + ".text", stringTemp);
	}


	/// <summary>
	/// Reads the layout that the save methods write: seven point digits at 26–32, "mmss" at 33–36,
	/// the mode digit at 37 and the element records from 3000.
	/// </summary>
	public void UzmiPodatkeOProgresuIgracaIzFajla(int index) {

		docpath = Application.persistentDataPath;
		string content = File.ReadAllText (docpath + "/Player" + Convert.ToString(activePlayerIndex + 1) + ".text");
		currentPlayerBrojPoena = 1000000 * (content [26] - 48)
			+ 100000 * (content [27] - 48)
			+ 10000 * (content [28] - 48)
			+ 1000 * (content [29] - 48)
			+ 100 * (content [30] - 48)
			+ 10 * (content [31] - 48)
			+ (content [32] - 48);


		// "1005" gives 600*1 + 60*0 + 10*0 + 5 = 605 seconds.
		currentPlayerPreostaloVreme = 600 * (content [33] - 48)
			+ 60 * (content [34] - 48)
			+ 10 * (content [35] - 48)
			+ (content [36] - 48);
		// The float copy starts equal to the whole-second value just read.
		currentPlayerFloatPreostaloVreme = currentPlayerPreostaloVreme;

		currentPlayerTimedRelaxedMode = (content [37] - 48);
		// Mode 0 switches the toggle off, and any other digit switches it on.
		if (currentPlayerTimedRelaxedMode == 0) {
			levelTimedRelaxedModeToggle.isOn = false; //Timer On
		} else {
			levelTimedRelaxedModeToggle.isOn = true; //Timer Off
		}

		for (int i = 0; i < UKUPAN_BROJ_ELEMENATA; i++) {
			// Inverse of the writer: digit 1 goes to field 0, digit pairs 2–3, 4–5 and 6–7 go to
			// fields 1–3, and digit 8 goes to field 4. For example, "10712030" gives 1, 7, 12, 3,
			// 0.
			sviPodaci[5*i + 0] = (content[3000 + 8 * i + 0] - 48);//brojPogodnjenihElemenata
			sviPodaci[5*i + 1] = 10 * (content[3000 + 8 * i + 1] - 48) + (content[3000 + 8 *  i + 2] - 48);//brojPodatakaOBrojuKlikovaOStreli
			sviPodaci[5*i + 2] = 10 * (content[3000 + 8 * i + 3] - 48) + (content[3000 + 8 *  i + 4] - 48);//brojPogodjenihStena
			sviPodaci[5*i + 3] = 10 * (content[3000 + 8 * i + 5] - 48) + (content[3000 + 8 *  i + 6] - 48);// brojPogodjenihPrihvatnoStena
			sviPodaci[5*i + 4] = (content[3000 + 8 * i + 7] - 48);//flegZaJeLiPrihvacenPrvi
		}
	
	}


	/// <summary>
	/// Reads only the mode digit at 37 and updates the toggle by the same rule, leaving points and
	/// element data untouched.
	/// </summary>
	public void UzmiPodatkeOTimedRelaxedMode(int index) {
		docpath = Application.persistentDataPath;
		string content = File.ReadAllText (docpath + "/Player" + Convert.ToString(activePlayerIndex + 1) + ".text");

		currentPlayerTimedRelaxedMode = (content [37] - 48);
		if (currentPlayerTimedRelaxedMode == 0) {
			levelTimedRelaxedModeToggle.isOn = false; //Timer On
		} else {
			levelTimedRelaxedModeToggle.isOn = true; //Timer Off
		}
	}


	/// <summary>
	/// Every file method opens Player&lt;ind + 1&gt;.text, so 0 selects Player1.text.
	/// </summary>
	public void ProslediIndexAktivnogIgraca(int ind){
		activePlayerIndex = ind;
	}


	//metode zaduzene da obelezavaju dugmice u kategoriji koju korisnik prelazi misem
	public bool MouseOverLeaveCurrentLevel (GameObject xxx)
	{

		// The hovered button shows sprite 1 of its pattern array and the other button shows sprite
		// 0. It returns true only when xxx is one of the two buttons.
		bool mouseOver = false;

		if (leaveCurrentLevelYes == xxx) {
			leaveCurrentLevelYes.GetComponent<SpriteRenderer> ().sprite = mustraLeaveCurrentLevelYes [1].GetComponent<SpriteRenderer> ().sprite;
			leaveCurrentLevelNo.GetComponent<SpriteRenderer> ().sprite = mustraLeaveCurrentLevelNo [0].GetComponent<SpriteRenderer> ().sprite;
			mouseOver = true;
		}

		if (leaveCurrentLevelNo == xxx) {
			leaveCurrentLevelNo.GetComponent<SpriteRenderer> ().sprite = mustraLeaveCurrentLevelNo [1].GetComponent<SpriteRenderer> ().sprite;
			leaveCurrentLevelYes.GetComponent<SpriteRenderer> ().sprite = mustraLeaveCurrentLevelYes [0].GetComponent<SpriteRenderer> ().sprite;
			mouseOver = true;
		}

		return mouseOver;
	}

	/// <summary>
	/// Puts both buttons back on sprite 0.
	/// </summary>
	public void MouseNotOverLeaveCurrentLevel()
	{

		leaveCurrentLevelYes.GetComponent<SpriteRenderer>().sprite = mustraLeaveCurrentLevelYes[0].GetComponent<SpriteRenderer>().sprite;
		leaveCurrentLevelNo.GetComponent<SpriteRenderer>().sprite = mustraLeaveCurrentLevelNo[0].GetComponent<SpriteRenderer>().sprite;
	}

	/*vraca:
	 * 
	 * 	0 - nije pritisnuto nijedno dugme
	 * 	1 - pritisnuto je Yes
	 * 	2 - pritisnuto je No
	 * */
	public int PritisnutoDugmeLeaveCurrentLevel(GameObject xxx)
	{

		// 0 stays when xxx matches neither button.
		int fleg = 0;

		if(leaveCurrentLevelYes == xxx){
			fleg = 1;
		}

		if (leaveCurrentLevelNo == xxx){
			fleg = 2;
		}

		return fleg;
	}

	public void SetTimeOfAnimationLeaveCurrentLevelToZero()
	{
		// The next run of the leave-current-level animation counts from zero.
		timeOfAnimationLeaveCurrentLevel = 0f;
	}

}
