/*
 * Drives the hint sparkle effect and the first-level instructions panel of this mini game.
 * AktivirajHint scans the elements that can currently be activated for two that share the same
 * value in sviPodaci, picks one such pair at random and hands its two indices to
 * AktivirajStartHint1 and AktivirajStartHint2. AnimirajZvezdiceHint1 and AnimirajZvezdiceHint2
 * advance by Time.deltaTime, so they are called once per frame, and each spawns, drifts, fades and
 * hides its own ten star objects around one element. The instructions panel reads and writes a
 * per-player save file in the persistent data path, where the character at position 12 records
 * whether the first-level explanation was shown. Its fade-in and fade-out share
 * timeOfAnimationObjasnjenjePrviNivo, so it has to be reset to zero before each fade.
 */
using UnityEngine;
using UnityEngine.UI;
using System.IO;

public partial class MiniGame07 : MonoBehaviour 
{		
	// 		***FUNKCIJE - FUNKTIONEN - FUNCTIONS***		//		

	// VAJA ZA HINT
	public void AnimirajZvezdiceHint1(int index1)
		{			
			// deltaTime is read once, so every star in this call advances by the same step.
			float deltaTime = Time.deltaTime;

			// When the flag is false the whole update is skipped. Because the flag is recomputed
			// at the end, this method does nothing after the last star finishes until the flag is
			// set true again.
			if (animacijaUTokuBarJedneZvezdiceHint1)
			{
				
				for (int i = 0; i < 10; i++)
				{
					// Each star waits until its delay counter climbs above zero. For example, a
					// counter at -0.3 crosses zero after about 18 frames at 60 fps.
					vremeDoPocetkaAnimiranjaZvezdiceHint1[i] = vremeDoPocetkaAnimiranjaZvezdiceHint1[i] + deltaTime;

					if(vremeDoPocetkaAnimiranjaZvezdiceHint1[i] > 0.0f)
					{
						animiranjeUTokuZvezdiceHint1[i] = true;
						vremeAnimiranjaZvezdiceHint1[i] = 0.0f;
						// The spawn point is the element position shifted by (-9, +9) plus up to
						// ±5 of jitter on each axis. An element at (100, 50) gives x in [86, 96]
						// and y in [54, 64].
						trenutnaPozicijaXZvezdiceHint1[i] = (-9) + (float)trenutnaPozicijaXElementa[index1] + Random.Range(-5.0f, 5.0f);
						trenutnaPozicijaYZvezdiceHint1[i] = 9 + (float)trenutnaPozicijaYElementa[index1] + Random.Range(-5.0f, 5.0f);
						ZVEZDICA_HINT1_KOORDINATA_X[i] = trenutnaPozicijaXZvezdiceHint1[i];
						ZVEZDICA_HINT1_KOORDINATA_Y[i] = trenutnaPozicijaYZvezdiceHint1[i];
						// The drift direction is random per axis in [-2, 2]. The animation branch
						// below multiplies it by the speed constant.
						pomerajXZvezdiceHint1[i] = Random.Range(-2.0f, 2.0f);
						pomerajYZvezdiceHint1[i] = Random.Range(-2.0f, 2.0f);
						alphaZvezdiceHint1[i] = 1.0f;
						scaleZvezdiceHint1[i] = Random.Range(MIN_SCALE_ZVEZDICE_HINT, MAX_SCALE_ZVEZDICE_HINT);
						animiranjeUTokuZvezdiceHint1[i] = true;
						zvezdiceHint1[i].SetActive(true);
						zvezdiceHint1[i].transform.localPosition = new Vector3(trenutnaPozicijaXZvezdiceHint1[i], trenutnaPozicijaYZvezdiceHint1[i], 0.0f);
						zvezdiceHint1[i].GetComponent<Renderer>().material.color = new Color(1.0f, 1.0f, 1.0f, alphaZvezdiceHint1[i]);
						zvezdiceHint1[i].transform.localScale = new Vector3(scaleZvezdiceHint1[i], scaleZvezdiceHint1[i], 1.0f);
						
						// The delay is pushed far below zero, so this star does not respawn on the
						// next frame. It would need 1000 seconds of accumulated time to cross zero
						// again.
						vremeDoPocetkaAnimiranjaZvezdiceHint1[i] = -1000.0f;
					}				

				}
				
				for (int i = 0; i < 10; i++)
				{
					// This loop also visits stars spawned earlier in this same call, so a fresh
					// star gets its first time step at once.
					if (animiranjeUTokuZvezdiceHint1[i] == true)
					{
						vremeAnimiranjaZvezdiceHint1[i] = vremeAnimiranjaZvezdiceHint1[i] + deltaTime;
						
						// Each star lives 1.5 seconds. After that all of its values are cleared
						// and its object is hidden.
						if (vremeAnimiranjaZvezdiceHint1[i] > 1.5f)
						{
							ZVEZDICA_HINT1_KOORDINATA_X[i] = 0.0f;
							ZVEZDICA_HINT1_KOORDINATA_Y[i] = 0.0f;
							trenutnaPozicijaXZvezdiceHint1[i] = 0.0f;
							trenutnaPozicijaYZvezdiceHint1[i] = 0.0f;
							pomerajXZvezdiceHint1[i] = 0.0f;
							pomerajYZvezdiceHint1[i] = 0.0f;
							vremeAnimiranjaZvezdiceHint1[i] = 0.0f;
							alphaZvezdiceHint1[i] = 0.0f;
							scaleZvezdiceHint1[i] = 0.0f;
							// This overwrites the 0 set just above, so the elapsed time of a
							// finished star stays -100 until it spawns again.
							vremeAnimiranjaZvezdiceHint1[i] = -100f;
							animiranjeUTokuZvezdiceHint1[i] = false;
							zvezdiceHint1[i].SetActive(false);
						}
						else
						{
							// Movement per frame is deltaTime times the speed constant times the
							// star's random direction. The ZVEZDICA_HINT1_KOORDINATA arrays and
							// the trenutnaPozicija arrays advance by identical amounts.
							float deltaMoveZvezdiceHint1 = Time.deltaTime * MAX_BRZINA_UDALJAVANJA_ZVEZDICE_HINT;
							
							ZVEZDICA_HINT1_KOORDINATA_X[i] = ZVEZDICA_HINT1_KOORDINATA_X[i] + deltaMoveZvezdiceHint1 * pomerajXZvezdiceHint1[i];
							ZVEZDICA_HINT1_KOORDINATA_Y[i] = ZVEZDICA_HINT1_KOORDINATA_Y[i] + deltaMoveZvezdiceHint1 * pomerajYZvezdiceHint1[i];
							trenutnaPozicijaXZvezdiceHint1[i] = trenutnaPozicijaXZvezdiceHint1[i] + deltaMoveZvezdiceHint1 * pomerajXZvezdiceHint1[i];
							trenutnaPozicijaYZvezdiceHint1[i] = trenutnaPozicijaYZvezdiceHint1[i] + deltaMoveZvezdiceHint1 * pomerajYZvezdiceHint1[i];
							
							// Alpha rises at 5 per second and is clamped to 1 from 0.2 s. It holds
							// until 1.0 s, then falls linearly to 0 at 1.5 s. For example, t = 0.1
							// gives 0.5 and t = 1.25 gives 0.5.
							if(vremeAnimiranjaZvezdiceHint1[i] <= 1.0f)
							{
								alphaZvezdiceHint1[i] = 5.0f * vremeAnimiranjaZvezdiceHint1[i];
								if (alphaZvezdiceHint1[i] > 1.0f)
									alphaZvezdiceHint1[i] = 1.0f;
							}
							else
							{
								alphaZvezdiceHint1[i] = 1.0f - ((vremeAnimiranjaZvezdiceHint1[i] - 1.0f) / 0.5f);
							}
							
							
							zvezdiceHint1[i].transform.localPosition = new Vector3(trenutnaPozicijaXZvezdiceHint1[i], trenutnaPozicijaYZvezdiceHint1[i], 0.0f);
							zvezdiceHint1[i].GetComponent<Renderer>().material.color = new Color(1.0f, 1.0f, 1.0f, alphaZvezdiceHint1[i]);
							zvezdiceHint1[i].transform.localScale = new Vector3(scaleZvezdiceHint1[i], scaleZvezdiceHint1[i], 1.0f);
						}
					}					
					
				}
				
			}
			
			// The flag stays true only while at least one star is still animating.
			animacijaUTokuBarJedneZvezdiceHint1 = false;
			for (int i = 0; i < 10; i++)
			{
				if (animiranjeUTokuZvezdiceHint1[i] == true)
				{
					animacijaUTokuBarJedneZvezdiceHint1 = true;
				}
			}
		}

	// VAJA ZA HINT
	public void AnimirajZvezdiceHint2(int index1)
		{			
			// Same procedure as AnimirajZvezdiceHint1, with its own arrays and flag, so the two
			// hints animate independently around their two elements.
			float deltaTime = Time.deltaTime;

			if (animacijaUTokuBarJedneZvezdiceHint2)
			{
				for (int i = 0; i < 10; i++)
				{
					vremeDoPocetkaAnimiranjaZvezdiceHint2[i] = vremeDoPocetkaAnimiranjaZvezdiceHint2[i] + deltaTime;
					
					if(vremeDoPocetkaAnimiranjaZvezdiceHint2[i] > 0.0f)
					{
						animiranjeUTokuZvezdiceHint2[i] = true;
						vremeAnimiranjaZvezdiceHint2[i] = 0.0f;
						trenutnaPozicijaXZvezdiceHint2[i] = (-9) + (float)trenutnaPozicijaXElementa[index1] + Random.Range(-5.0f, 5.0f);
						trenutnaPozicijaYZvezdiceHint2[i] = 9 + (float)trenutnaPozicijaYElementa[index1] + Random.Range(-5.0f, 5.0f);
						ZVEZDICA_HINT2_KOORDINATA_X[i] = trenutnaPozicijaXZvezdiceHint2[i];
						ZVEZDICA_HINT2_KOORDINATA_Y[i] = trenutnaPozicijaYZvezdiceHint2[i];
						pomerajXZvezdiceHint2[i] = Random.Range(-2.0f, 2.0f);
						pomerajYZvezdiceHint2[i] = Random.Range(-2.0f, 2.0f);
						alphaZvezdiceHint2[i] = 1.0f;
						scaleZvezdiceHint2[i] = Random.Range(MIN_SCALE_ZVEZDICE_HINT, MAX_SCALE_ZVEZDICE_HINT);
						animiranjeUTokuZvezdiceHint2[i] = true;
						zvezdiceHint2[i].SetActive(true);
						zvezdiceHint2[i].transform.localPosition = new Vector3(trenutnaPozicijaXZvezdiceHint2[i], trenutnaPozicijaYZvezdiceHint2[i], 0.0f);
						zvezdiceHint2[i].GetComponent<Renderer>().material.color = new Color(1.0f, 1.0f, 1.0f, alphaZvezdiceHint2[i]);
						zvezdiceHint2[i].transform.localScale = new Vector3(scaleZvezdiceHint2[i], scaleZvezdiceHint2[i], 1.0f);
						
						vremeDoPocetkaAnimiranjaZvezdiceHint2[i] = -1000.0f;
					}				
					
				}
				
				for (int i = 0; i < 10; i++)
				{
					if (animiranjeUTokuZvezdiceHint2[i] == true)
					{
						vremeAnimiranjaZvezdiceHint2[i] = vremeAnimiranjaZvezdiceHint2[i] + deltaTime;
						
						if (vremeAnimiranjaZvezdiceHint2[i] > 1.5f)
						{
							ZVEZDICA_HINT2_KOORDINATA_X[i] = 0.0f;
							ZVEZDICA_HINT2_KOORDINATA_Y[i] = 0.0f;
							trenutnaPozicijaXZvezdiceHint2[i] = 0.0f;
							trenutnaPozicijaYZvezdiceHint2[i] = 0.0f;
							pomerajXZvezdiceHint2[i] = 0.0f;
							pomerajYZvezdiceHint2[i] = 0.0f;
							vremeAnimiranjaZvezdiceHint2[i] = 0.0f;
							alphaZvezdiceHint2[i] = 0.0f;
							scaleZvezdiceHint2[i] = 0.0f;
							vremeAnimiranjaZvezdiceHint2[i] = -100f;
							animiranjeUTokuZvezdiceHint2[i] = false;
							zvezdiceHint2[i].SetActive(false);
						}						
						else
						{
							float deltaMoveZvezdiceHint2 = Time.deltaTime * MAX_BRZINA_UDALJAVANJA_ZVEZDICE_HINT;
							
							ZVEZDICA_HINT2_KOORDINATA_X[i] = ZVEZDICA_HINT2_KOORDINATA_X[i] + deltaMoveZvezdiceHint2 * pomerajXZvezdiceHint2[i];
							ZVEZDICA_HINT2_KOORDINATA_Y[i] = ZVEZDICA_HINT2_KOORDINATA_Y[i] + deltaMoveZvezdiceHint2 * pomerajYZvezdiceHint2[i];
							trenutnaPozicijaXZvezdiceHint2[i] = trenutnaPozicijaXZvezdiceHint2[i] + deltaMoveZvezdiceHint2 * pomerajXZvezdiceHint2[i];
							trenutnaPozicijaYZvezdiceHint2[i] = trenutnaPozicijaYZvezdiceHint2[i] + deltaMoveZvezdiceHint2 * pomerajYZvezdiceHint2[i];
							
							if(vremeAnimiranjaZvezdiceHint2[i] <= 1.0f)
							{
								alphaZvezdiceHint2[i] = 5.0f * vremeAnimiranjaZvezdiceHint2[i];
								if (alphaZvezdiceHint2[i] > 1.0f)
									alphaZvezdiceHint2[i] = 1.0f;
							}
							else
							{
								alphaZvezdiceHint2[i] = 1.0f - ((vremeAnimiranjaZvezdiceHint2[i] - 1.0f) / 0.5f);
							}
							
							
							zvezdiceHint2[i].transform.localPosition = new Vector3(trenutnaPozicijaXZvezdiceHint2[i], trenutnaPozicijaYZvezdiceHint2[i], 0.0f);
							zvezdiceHint2[i].GetComponent<Renderer>().material.color = new Color(1.0f, 1.0f, 1.0f, alphaZvezdiceHint2[i]);
							zvezdiceHint2[i].transform.localScale = new Vector3(scaleZvezdiceHint2[i], scaleZvezdiceHint2[i], 1.0f);
						}
					}					
					
				}
				
			}
			
			animacijaUTokuBarJedneZvezdiceHint2 = false;
			for (int i = 0; i < 10; i++)
			{
				if (animiranjeUTokuZvezdiceHint2[i] == true)
				{
					animacijaUTokuBarJedneZvezdiceHint2 = true;
				}
			}
			
		}		

	// VAJA ZA HINT
	public void AktivirajHint()
		{
			
			// Pairs are stored as consecutive (i, j) entries, with room for 100 pairs. The value
			// -100 marks unused slots.
			int[] mogucaResenja = new int[2*100];
			int brojacMogucihResenja = 0;
			int randomMogucaResenja = (-1) * 100;
			
			for (int i = 0; i < 2 * 100; i++)
			{
				mogucaResenja[i] = (-1) * 100;
			}
			
			// Only pairs with j > i are tested, so each unordered pair of activatable elements is
			// found once.
			for (int i = 0; i < UKUPAN_BROJ_ELEMENATA; i++)
			{
				if (indexiElemenataKojiMoguDaSeAktiviraju[i] == true)
				{
					for (int j = i+1; j < UKUPAN_BROJ_ELEMENATA; j++)
					{
						if (indexiElemenataKojiMoguDaSeAktiviraju[j] == true)
						{
							// sviPodaci holds 5 values per element. Two elements match when their
							// values at offset 1 are equal.
							if (sviPodaci[5 * i + 1] == sviPodaci[5 * j + 1]) // index
							{
								// Pairs beyond the first 100 are dropped, so the hint
								// is chosen only from the first pairs in scan order, and tiles
								// with low indices are favoured.
								if (brojacMogucihResenja < 100)
								{
									mogucaResenja[2 * brojacMogucihResenja] = i;
									mogucaResenja[2 * brojacMogucihResenja + 1] = j;
									brojacMogucihResenja = brojacMogucihResenja + 1;
								}
								
							}
							
						}						
						
					}
					
				}
				
			}
			
			// Random.Range with int bounds excludes the upper bound, and with no pairs found (0,
			// 0) returns 0. The index is then never negative, so the check below tests the pair
			// count instead, and with no pairs no hint is started.
			randomMogucaResenja = Random.Range(0, brojacMogucihResenja);			
			
			if (brojacMogucihResenja > 0)
			{				
				

				// Both hint states are initialised before either start call. indexHint1 and
				// indexHint2 then receive the same two element indices that were passed to the
				// start calls.
				InicijalizujPromenljiveZaHint1();
				InicijalizujPromenljiveZaHint2();
				
				AktivirajStartHint1(mogucaResenja[2*randomMogucaResenja]);
				AktivirajStartHint2(mogucaResenja[2*randomMogucaResenja+1]);
				indexHint1 = mogucaResenja[2*randomMogucaResenja];
				indexHint2 = mogucaResenja[2*randomMogucaResenja+1];

			
			}
			
		}
	

	//************OBJASNJENJE*PRVI*NIVO******************//	
	public bool ObjasnjenoUputstvoZaPrviNivo(int index)
		{			
			// The player number in the file name is index + 1, so index 0 reads Player1.text. A
			// '0' at character 12 means not yet explained, and any other character counts as
			// explained. A missing file makes File.ReadAllText throw, and a file shorter than 13
			// characters makes the indexing throw.
			bool jeLiObjasnjen = false;

			// activePlayerIndex and docpath are shared fields, and this call overwrites them as a
			// side effect.
			activePlayerIndex = index;			
			docpath = Application.persistentDataPath;
			
			string content = File.ReadAllText(docpath+"/Player"+System.Convert.ToString(activePlayerIndex + 1)+".text");
			
			if (content[12]== '0')
				jeLiObjasnjen = false;
			else
				jeLiObjasnjen = true;
			
			return jeLiObjasnjen;
		}
	
	/// <summary>
	/// When the hovered object is the OK button, its sprite switches to the one from
	/// mustraObjasnjenjePrviNivoOK[1] and true is returned. MouseNotOverObjasnjenjePrviNivo
	/// restores the sprite from entry 0.
	/// </summary>
	public bool MouseOverObjasnjenjePrviNivo(GameObject xxx)
		{	
			bool mouseOverObjasnjenjePrviNivo = false;
			if (objasnjenjePrviNivoOK == xxx)
			{
				objasnjenjePrviNivoOK.GetComponent<SpriteRenderer>().sprite = mustraObjasnjenjePrviNivoOK[1].GetComponent<SpriteRenderer>().sprite;
				mouseOverObjasnjenjePrviNivo = true;
			}				
			return mouseOverObjasnjenjePrviNivo;
		}
	
	public void MouseNotOverObjasnjenjePrviNivo()
		{	
			objasnjenjePrviNivoOK.GetComponent<SpriteRenderer>().sprite = mustraObjasnjenjePrviNivoOK[0].GetComponent<SpriteRenderer>().sprite;			
		}
	
	/// <summary>
	/// Returns 1 when the pressed object is the OK button and 0 otherwise, so callers can compare
	/// against a button number.
	/// </summary>
	public int PritisnutoDugmeObjasnjenjePrviNivo(GameObject xxx)
		{
			int brojPritisnuoDugme = 0;
			
				if (objasnjenjePrviNivoOK == xxx)
				{
				brojPritisnuoDugme = 1;
				}	
			return brojPritisnuoDugme;
		}
	
	public void SetTimeOfAnimationObjasnjenjePrviNivoToZero()
		{
			timeOfAnimationObjasnjenjePrviNivo = 0;
		}
	
	public bool LevelFadeInObjasnjenjePrviNivo(Color zavrsniColorNaslov, Color zavrsniKolorText)
		{
			bool kraj = false;
			
			// Colour and alpha both scale from 0 to 1 over 0.25 s. After 0.1 s, boja is 0.4.
			timeOfAnimationObjasnjenjePrviNivo += Time.deltaTime;
			
			float boja = timeOfAnimationObjasnjenjePrviNivo / 0.25f;		
			if (boja > 1.0f)
			boja = 1.0f;
			
			float alpha = boja;
			
			// Once 0.25 s has passed, true is returned on every later call until the timer is
			// reset.
			if (timeOfAnimationObjasnjenjePrviNivo > 0.25f)
				kraj = true;																			   				
			
			objasnjenjePrviNivoPozadina.GetComponent<Renderer>().material.color = new Color(boja, boja, boja, alpha);
			objasnjenjePrviNivoOK.GetComponent<Renderer>().material.color = new Color(boja, boja, boja, alpha);
			
			// The title row uses zavrsniColorNaslov and rows 1 to 9 use zavrsniKolorText. Each is
			// multiplied by boja, so the text darkens and turns transparent together with the
			// panel.
			float colorR = zavrsniColorNaslov.r * boja;
			float colorG = zavrsniColorNaslov.g * boja;
			float colorB = zavrsniColorNaslov.b * boja;
			float colorAlpha = zavrsniColorNaslov.a * alpha;
			
			textUMeniju[0].color = new Color(colorR, colorG, colorB, colorAlpha);
			
			for (int i = 1; i < 10; i++)
			{
				colorR = zavrsniKolorText.r * boja;
				colorG = zavrsniKolorText.g * boja;
				colorB = zavrsniKolorText.b * boja;
				colorAlpha = zavrsniKolorText.a * alpha;
				textUMeniju[i].color = new Color(colorR, colorG, colorB, colorAlpha);
				
			}		
			return kraj;
		}
	
	public bool LevelFadeOutObjasnjenjePrviNivo(Color zavrsniColorNaslov, Color zavrsniKolorText)
		{
			bool kraj = false;
			
			timeOfAnimationObjasnjenjePrviNivo += Time.deltaTime;
			
			// This mirrors the fade-in: the value is 1 - t / 0.25, clamped at 0. After 0.1 s, boja
			// is 0.6.
			float boja = 1.0f - timeOfAnimationObjasnjenjePrviNivo / 0.25f;		
			if (boja < 0.0f)
				boja = 0.0f;
			
			float alpha = boja;
			
			if (timeOfAnimationObjasnjenjePrviNivo > 0.25f)
				kraj = true;		  		
			
			
			
			objasnjenjePrviNivoPozadina.GetComponent<Renderer>().material.color = new Color(boja, boja, boja, alpha);
			objasnjenjePrviNivoOK.GetComponent<Renderer>().material.color = new Color(boja, boja, boja, alpha);
			
			float colorR = zavrsniColorNaslov.r * boja;
			float colorG = zavrsniColorNaslov.g * boja;
			float colorB = zavrsniColorNaslov.b * boja;
			float colorAlpha = zavrsniColorNaslov.a * alpha;
			
			textUMeniju[0].color = new Color(colorR, colorG, colorB, colorAlpha);
			
			for (int i = 1; i < 10; i++)
			{
				colorR = zavrsniKolorText.r * boja;
				colorG = zavrsniKolorText.g * boja;
				colorB = zavrsniKolorText.b * boja;
				colorAlpha = zavrsniKolorText.a * alpha;
				textUMeniju[i].color = new Color(colorR, colorG, colorB, colorAlpha);								
			}
			return kraj;
		}
	
	/// <summary>
	/// stringoviZaObjasnjenjePrviNivo must hold at least 10 entries. Entry 0 is the title and gets
	/// fontSizeNaslov, and the others get fontSizeText.
	/// </summary>
	public void AktivirajObjasnjenjePrviNivo(string[] stringoviZaObjasnjenjePrviNivo, int fontSizeNaslov, int fontSizeText)
		{
			objasnjenjePrviNivoPozadina.SetActive(true);
			objasnjenjePrviNivoOK.SetActive(true);
			
			slikaZaMenijeULevelu.SetActive(true);
			
			for (int i = 0; i < 10; i++)
			{
				textUMeniju[i].text = stringoviZaObjasnjenjePrviNivo[i];
				
				if (i == 0)
				{						
					textUMeniju[i].fontSize = fontSizeNaslov;
				}
				else
				{						
					textUMeniju[i].fontSize = fontSizeText;
				}
			}
			
			
			// Only the title and rows 1 to 3 get their own heights. Rows 4 to 9 are all placed at
			// the panel origin.
			textUMeniju[0].transform.localPosition = new Vector3(0.0f, 180.0f, 1.0f);
			
			textUMeniju[1].transform.localPosition = new Vector3(0.0f, OBJASNJENJE_PRVI_NIVO_PRVI_RED_KOORDINATA_Y, 1.0f);
			textUMeniju[2].transform.localPosition = new Vector3(0.0f, 20.0f, 1.0f);
			textUMeniju[3].transform.localPosition = new Vector3(0.0f, OBJASNJENJE_PRVI_NIVO_TRECI_RED_KOORDINATA_Y, 1.0f);
			
			textUMeniju[4].transform.localPosition = new Vector3(0.0f, 0.0f, 1.0f);
			textUMeniju[5].transform.localPosition = new Vector3(0.0f, 0.0f, 1.0f);
			textUMeniju[6].transform.localPosition = new Vector3(0.0f, 0.0f, 1.0f);
			textUMeniju[7].transform.localPosition = new Vector3(0.0f, 0.0f, 1.0f);
			textUMeniju[8].transform.localPosition = new Vector3(0.0f, 0.0f, 1.0f);
			textUMeniju[9].transform.localPosition = new Vector3(0.0f, 0.0f, 1.0f);
		}
	
	/// <summary>
	/// Hides the panel, its OK button and the shared menu image. It does not change their colours.
	/// </summary>
	public void DeaktivirajObjasnjenjePrviNivo()
		{
			objasnjenjePrviNivoPozadina.SetActive(false);
			objasnjenjePrviNivoOK.SetActive(false);
			
			slikaZaMenijeULevelu.SetActive(false);
		}
	
	public void ZatamniObjasnjenjePrviNivo()
		{	
			// Setting everything to transparent black matches the state the fade-in starts from,
			// where boja is 0, so the panel does not flash at full colour before fading in.
			objasnjenjePrviNivoPozadina.GetComponent<Renderer>().material.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
			objasnjenjePrviNivoOK.GetComponent<Renderer>().material.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
			
			for (int i = 0; i < 10; i++)
			{
				textUMeniju[i].color = new Color(0.0f, 0.0f, 0.0f, 0.0f);					
			}
		}	
	
	/// <summary>
	/// The file is rewritten with character 12 replaced by '1', keeping characters 0 to 11 and
	/// everything from 13 on. For example, "abcdefghijkl0xyz" becomes "abcdefghijkl1xyz".
	/// </summary>
	public void PostaviUFajluDaJeObjasnjenPrviNivo(int index)
		{			
			activePlayerIndex = index;			
			docpath = Application.persistentDataPath;			
			
			string linija = File.ReadAllText(docpath+"/Player"+System.Convert.ToString(activePlayerIndex + 1)+".text");			
			
			string result = string.Empty;			
			// The file needs at least 12 characters. A file of exactly 12 gains the '1' as a new
			// 13th character.
			result = result+linija[0]+linija[1]+linija[2]+linija[3]+linija[4]+linija[5]+linija[6]+linija[7]+linija[8]+linija[9]+linija[10]+linija[11]+"1";
			for (int i = 13; i < linija.Length; i++)
			{
				result = result+linija[i];
			}		
			// The write goes to the same path that ObjasnjenoUputstvoZaPrviNivo reads, so a later
			// check for the same player index returns true.
			File.WriteAllText(docpath+"/Player"+System.Convert.ToString(activePlayerIndex + 1)+".text", result);
			
		}
}
