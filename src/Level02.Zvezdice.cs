/*
 * Runs a repeating sparkle effect of ten star objects around the port to the hidden background,
 * writes point totals with a thousands separator into two text labels, and fills the per-page
 * tables of animal positions and names. The star routine is meant to be called once per frame,
 * since it reads Time.deltaTime. Between calls it keeps its state in parallel per-star arrays on
 * Level02: timers, delays, positions, drift, alpha and scale. The position and name tables line up
 * by slot index, so slot k's name sits at the same index as its coordinates.
 */
using System;
using UnityEngine;
using UnityEngine.UI;


public partial class Level02 : MonoBehaviour
{
   /// <summary>
   /// Per-frame driver for the stars. A 20 second cycle timer starts a burst and gives each star a
   /// staggered start delay. Every star then animates for 1.5 s: it drifts, fades in, fades out,
   /// and is finally deactivated. The loops assume every star array holds at least ten entries.
   /// </summary>
   public void AnimirajZvezdiceSkrivenePozadinePovremenoBezObziraGdeJeMis()
   {
      // Read once so that timers, delays and animation clocks all advance by the same amount
      // within one call.
      float vremeFrame = Time.deltaTime;
      
      // The cycle timer advances only while a hidden item remains in the hidden background. The 20
      // second check below still runs either way, so a timer that already passed the limit still
      // fires.
      if(DaLiPostojiSkriveniPredmetUSkrivenojPozadini())
      {
         ppProtekloVremeOdPocetkaPrethodnogPrikazivanjaSkrivenePozadine += vremeFrame;
      }
      
      // Resetting the timer to zero makes the burst repeat roughly every 20 seconds of accumulated
      // time.
      if(ppProtekloVremeOdPocetkaPrethodnogPrikazivanjaSkrivenePozadine > (20.0f))
      {
         ppProtekloVremeOdPocetkaPrethodnogPrikazivanjaSkrivenePozadine = 0.0f;
         // Setting the flag here lets the animation block further down run in this same call.
         ppAnimacijaUTokuBarJedneZvezdiceSkrivenePozadine = true;
         
         ppAnimiranjeUTokuZvezdiceSkrivenePozadine[0] = true;
         ppVremeAnimiranjaZvezdiceSkrivenePozadine[0] = 0.0f;
         // The star appears at a random spot within ±5 units of the port's current position on
         // each axis.
         ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[0] = aktuelnaPozicijaXPortaDoSkrivenePozadine + UnityEngine.Random.Range(-5.0f, 5.0f);
         ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[0] = aktuelnaPozicijaYPortaDoSkrivenePozadine + UnityEngine.Random.Range(-5.0f, 5.0f);
         // This is an exact float comparison, so only a zoom value of exactly 1 takes this branch.
         if(vrednostZumiranja == (1.0f))
         {
            // At zoom 1 the current position is the base coordinate, and the magnified pair is
            // double it. For example, x = 100 gives a magnified x of 200.
            PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[0] = ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[0];
            PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[0] = ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[0];
            PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[0] = 2.0f * PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[0];
            PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[0] = 2.0f * PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[0];
         }
         else
         {
            // Any other zoom value is read as the magnified view. The current position becomes the
            // magnified coordinate, and the base coordinate is half its offset from the background
            // centre.
            float centarXKameraPP = pozadinaCentarXOsa;
            float centarYKameraPP = pozadinaCentarYOsa;
         
            PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[0] = ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[0];
            PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[0] = ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[0];
            // Example: a position of 300 with a centre of 100 gives a base x of 0.5 × (300 − 100)
            // = 100.
            PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[0] = 0.5f * (ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[0] - centarXKameraPP);
            PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[0] = 0.5f * (ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[0] - centarYKameraPP);
         }
         // Drift per axis is random in [-2, 2], and it is later scaled by 30 per second.
         ppPomerajXZvezdiceSkrivenePozadine[0] = UnityEngine.Random.Range(-2.0f, 2.0f);
         ppPomerajYZvezdiceSkrivenePozadine[0] = UnityEngine.Random.Range(-2.0f, 2.0f);
         // The star begins fully transparent here. Its delay below is 0, so the loop that follows
         // restarts it in this same call whenever the frame time is positive. That restart picks
         // new random values and sets alpha to 1.
         ppAlphaZvezdiceSkrivenePozadine[0] = 0.0f;
         ppScaleZvezdiceSkrivenePozadine[0] = UnityEngine.Random.Range(MIN_SCALE_ZVEZDICE_SKRIVENE_POZADINE, MAX_SCALE_ZVEZDICE_SKRIVENE_POZADINE);
         ppAnimiranjeUTokuZvezdiceSkrivenePozadine[0] = true;
         ppZvezdiceZaPortDoSkrivenePozadine[0].SetActive(true);
         ppZvezdiceZaPortDoSkrivenePozadine[0].transform.localPosition = new Vector3(ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[0], ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[0], 0.0f);
         ppZvezdiceZaPortDoSkrivenePozadine[0].GetComponent<Renderer>().material.color = new Color(1.0f, 1.0f, 1.0f, ppAlphaZvezdiceSkrivenePozadine[0]);
         // The displayed scale is the star's own random scale times the current zoom value.
         ppZvezdiceZaPortDoSkrivenePozadine[0].transform.localScale = new Vector3(vrednostZumiranja * ppScaleZvezdiceSkrivenePozadine[0], vrednostZumiranja * ppScaleZvezdiceSkrivenePozadine[0], 1.0f);
         // Star i gets a start delay of −i × 10 × PP_VREME_CEKANJA_DO_NAREDNE_ZVEZDICE. For
         // example, a constant of 0.02 would make star 3 start 0.6 s after star 0.
         for(int i = 0; i < 10; i++)
         {
            ppVremeDoPocetkaAnimiranjaZvezdiceSkrivenePozadine[i] = -i * 10 * PP_VREME_CEKANJA_DO_NAREDNE_ZVEZDICE;
         }
      }
      
      // The delays only count up while this flag is set. The flag is rebuilt at the end of each
      // call from the per-star flags.
      if(ppAnimacijaUTokuBarJedneZvezdiceSkrivenePozadine)  // Pokrece se kada se pokrene animacija bar neke zvezdice skrivene pozadine
      {
         for(int i = 0; i < 10; i++)
         {
            ppVremeDoPocetkaAnimiranjaZvezdiceSkrivenePozadine[i] += vremeFrame;
            // Once a delay turns positive, that star is (re)initialised. The setup matches the
            // trigger block, except that alpha starts at 1.
            if(ppVremeDoPocetkaAnimiranjaZvezdiceSkrivenePozadine[i] > 0.0f)   // Pokretacemo animaciju narednog primerka objekta sa ovom osobinom
            {
               ppAnimiranjeUTokuZvezdiceSkrivenePozadine[i] = true;
               ppVremeAnimiranjaZvezdiceSkrivenePozadine[i] = 0.0f;
               ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[i] = aktuelnaPozicijaXPortaDoSkrivenePozadine + UnityEngine.Random.Range(-5.0f, 5.0f);
               ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[i] = aktuelnaPozicijaYPortaDoSkrivenePozadine + UnityEngine.Random.Range(-5.0f, 5.0f);
               if(vrednostZumiranja == (1.0f))
               {
                  PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[i] = ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[i];
                  PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[i] = ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[i];
                  PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[i] = 2.0f * PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[i];
                  PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[i] = 2.0f * PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[i];
               }
               else
               {
                  float centarXKameraPP = pozadinaCentarXOsa;
                  float centarYKameraPP = pozadinaCentarYOsa;
                  
                  PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[i] = ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[i];
                  PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[i] = ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[i];
                  PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[i] = 0.5f * (ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[i] - centarXKameraPP);
                  PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[i] = 0.5f * (ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[i] - centarYKameraPP);
               }
               ppPomerajXZvezdiceSkrivenePozadine[i] = UnityEngine.Random.Range(-2.0f, 2.0f);
               ppPomerajYZvezdiceSkrivenePozadine[i] = UnityEngine.Random.Range(-2.0f, 2.0f);
               ppAlphaZvezdiceSkrivenePozadine[i] = 1.0f;
               ppScaleZvezdiceSkrivenePozadine[i] = UnityEngine.Random.Range(MIN_SCALE_ZVEZDICE_SKRIVENE_POZADINE, MAX_SCALE_ZVEZDICE_SKRIVENE_POZADINE);
               ppAnimiranjeUTokuZvezdiceSkrivenePozadine[i] = true;
               ppZvezdiceZaPortDoSkrivenePozadine[i].SetActive(true);
               ppZvezdiceZaPortDoSkrivenePozadine[i].transform.localPosition = new Vector3(ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[i], ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[i], 0.0f);
               ppZvezdiceZaPortDoSkrivenePozadine[i].GetComponent<Renderer>().material.color = new Color(1.0f, 1.0f, 1.0f, ppAlphaZvezdiceSkrivenePozadine[i]);
               ppZvezdiceZaPortDoSkrivenePozadine[i].transform.localScale = new Vector3(vrednostZumiranja * ppScaleZvezdiceSkrivenePozadine[i], vrednostZumiranja * ppScaleZvezdiceSkrivenePozadine[i], 1.0f);
               // A delay of −1000 keeps the star from restarting on the following frames. The next
               // 20 second trigger overwrites this value with a fresh stagger.
               ppVremeDoPocetkaAnimiranjaZvezdiceSkrivenePozadine[i] = -1000.0f;   // Da bismo resetovali, onda kada se bude ponovo pokretao
            }
         }
         
         // Every active star is advanced here, including one that was started earlier in this
         // call.
         for(int i = 0; i < 10; i++)
         {
            if(ppAnimiranjeUTokuZvezdiceSkrivenePozadine[i])
            {
               ppVremeAnimiranjaZvezdiceSkrivenePozadine[i] += vremeFrame;
               // Each star lives for 1.5 s of its own clock.
               if(ppVremeAnimiranjaZvezdiceSkrivenePozadine[i] > (1.5f))
               {
                  // When a star expires, all of its values go back to zero. Its delay is set to
                  // −100 so it waits for the next trigger.
                  PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[i] = 0.0f;
                  PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[i] = 0.0f;
                  PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[i] = 0.0f;
                  PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[i] = 0.0f;
                  ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[i] = 0.0f;
                  ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[i] = 0.0f;
                  ppPomerajXZvezdiceSkrivenePozadine[i] = 0.0f;
                  ppPomerajYZvezdiceSkrivenePozadine[i] = 0.0f;
                  ppVremeAnimiranjaZvezdiceSkrivenePozadine[i] = 0.0f;
                  ppAlphaZvezdiceSkrivenePozadine[i] = 0.0f;
                  ppScaleZvezdiceSkrivenePozadine[i] = 0.0f;
                  ppVremeDoPocetkaAnimiranjaZvezdiceSkrivenePozadine[i] = -100.0f;
                  ppAnimiranjeUTokuZvezdiceSkrivenePozadine[i] = false;
                  // The object is hidden. No further transform or colour updates happen until the
                  // star is started again.
                  ppZvezdiceZaPortDoSkrivenePozadine[i].SetActive(false);
               }
               else
               {
                  // Movement is frame-rate independent. At 60 fps, deltaTime is about 0.0167,
                  // which gives a step of 0.5. A drift of 2 then moves 1 unit per frame, or 60
                  // units per second.
                  float realniPomerajPP = Time.deltaTime * 30.0f;
                  PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[i] += realniPomerajPP * ppPomerajXZvezdiceSkrivenePozadine[i];
                  PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[i] += realniPomerajPP * ppPomerajYZvezdiceSkrivenePozadine[i];
                  // Magnified coordinates move twice as far, which keeps them at double scale
                  // relative to the base coordinates.
                  PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[i] += 2.0f * realniPomerajPP * ppPomerajXZvezdiceSkrivenePozadine[i];
                  PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[i] += 2.0f * realniPomerajPP * ppPomerajYZvezdiceSkrivenePozadine[i];
                  // Only the current position is written to the transform. The coordinate arrays
                  // are just kept in step with it.
                  ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[i] += realniPomerajPP * ppPomerajXZvezdiceSkrivenePozadine[i];
                  ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[i] += realniPomerajPP * ppPomerajYZvezdiceSkrivenePozadine[i];
                  // During the first second, alpha rises as 5 × t and is clamped to 1, so the
                  // fade-in is complete after 0.2 s. For example, t = 0.1 gives alpha 0.5.
                  if(ppVremeAnimiranjaZvezdiceSkrivenePozadine[i] <= (1.0f))
                  {
                     ppAlphaZvezdiceSkrivenePozadine[i] = 5.0f * ppVremeAnimiranjaZvezdiceSkrivenePozadine[i];
                     if(ppAlphaZvezdiceSkrivenePozadine[i] > 1.0f)
                     {
                        ppAlphaZvezdiceSkrivenePozadine[i] = 1.0f;
                     }
                  }
                  else
                  {
                     // Between 1 s and 1.5 s, alpha falls linearly to 0. For example, t = 1.25
                     // gives 1 − 0.25 / 0.5 = 0.5.
                     ppAlphaZvezdiceSkrivenePozadine[i] = 1.0f - ((ppVremeAnimiranjaZvezdiceSkrivenePozadine[i] - (1.0f)) / 0.5f);
                  }
                  ppZvezdiceZaPortDoSkrivenePozadine[i].transform.localPosition = new Vector3(ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[i], ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[i], 0.0f);
                  ppZvezdiceZaPortDoSkrivenePozadine[i].GetComponent<Renderer>().material.color = new Color(1.0f, 1.0f, 1.0f, ppAlphaZvezdiceSkrivenePozadine[i]);
                  // Scale is reapplied every frame, so a zoom change during the animation shows
                  // immediately.
                  ppZvezdiceZaPortDoSkrivenePozadine[i].transform.localScale = new Vector3(vrednostZumiranja * ppScaleZvezdiceSkrivenePozadine[i], vrednostZumiranja * ppScaleZvezdiceSkrivenePozadine[i], 1.0f);
               }
            }
         }
      }
      
      // After this loop the flag is true only if at least one star is still animating. Pending
      // delays of idle stars do not count.
      ppAnimacijaUTokuBarJedneZvezdiceSkrivenePozadine = false;
      for(int i = 0; i < 10; i++)
      {
         if(ppAnimiranjeUTokuZvezdiceSkrivenePozadine[i])
         {
            ppAnimacijaUTokuBarJedneZvezdiceSkrivenePozadine = true;
         }
      }
   }

   /// <summary>
   /// Writes a score above 999 as the thousands part, then the separator string, then exactly three
   /// digits. Values of 999 or less, and negative values, leave textScore untouched.
   /// </summary>
   public void LokalizujPrikazTextScore(int brojPoena)
   {
      if(brojPoena > 999)
      {
         // Example: 12345 gives thousands 12 with a remainder of 345, so the label reads "12", the
         // separator, then "345". Only one separator is inserted, so 1234567 becomes "1234", the
         // separator, "567".
         int hiljada = brojPoena / 1000;
         brojPoena %= 1000;
         int stotine = brojPoena / 100;
         brojPoena %= 100;
         int desetice = brojPoena / 10;
         brojPoena %= 10;
         int jedinice = brojPoena;
         
         // Each digit is converted separately, which keeps leading zeros in the low part. For
         // example, 1005 becomes "1", the separator, "005".
         textScore.text = Convert.ToString(hiljada) + stringZaLokalizacijuHiljada + Convert.ToString(stotine) + Convert.ToString(desetice) + Convert.ToString(jedinice);
      }
   }

   /// <summary>
   /// Same splitting and formatting as the score label, applied to the level-completed points
   /// label. It also does nothing for 999 or less.
   /// </summary>
   public void LokalizujPrikazTextLevelCompleted(int brojPoena)
   {
      if(brojPoena > 999)
      {
         int hiljada = brojPoena / 1000;
         brojPoena %= 1000;
         int stotine = brojPoena / 100;
         brojPoena %= 100;
         int desetice = brojPoena / 10;
         brojPoena %= 10;
         int jedinice = brojPoena;
      
         textLevelCompletedPoints.text = Convert.ToString(hiljada) + stringZaLokalizacijuHiljada + Convert.ToString(stotine) + Convert.ToString(desetice) + Convert.ToString(jedinice);
      }
   }

   public void InicijalizujPodatkePomocneKamere()
   {
   }
   
   /// <summary>
   /// Fills ten pages with the same 18-slot layout: two 3×3 grids with columns 250 apart and rows
   /// 300 apart. Page i's slot k goes to index k + i × BROJ_ZIVOTINJA_PO_STRANICI. Pages stay
   /// separate only if that constant is at least 18.
   /// </summary>
   public void UzmiPozicijeZivotinja()
   {
      for(int i = 0; i < 10; i++)
      {
         // Left grid: the columns are at x = -700, -450 and -200, and the rows at y = 340, 40 and
         // -260.
         pozicijaZivotinjeX[0 + i * BROJ_ZIVOTINJA_PO_STRANICI] = -700;
         pozicijaZivotinjeY[0 + i * BROJ_ZIVOTINJA_PO_STRANICI] = 340;
         pozicijaZivotinjeX[1 + i * BROJ_ZIVOTINJA_PO_STRANICI] = -450;
         pozicijaZivotinjeY[1 + i * BROJ_ZIVOTINJA_PO_STRANICI] = 340;
         pozicijaZivotinjeX[2 + i * BROJ_ZIVOTINJA_PO_STRANICI] = -200;
         pozicijaZivotinjeY[2 + i * BROJ_ZIVOTINJA_PO_STRANICI] = 340;
         
         pozicijaZivotinjeX[3 + i * BROJ_ZIVOTINJA_PO_STRANICI] = -700;
         // In C# a leading zero does not make a literal octal, so 040 is simply the decimal value
         // 40.
         pozicijaZivotinjeY[3 + i * BROJ_ZIVOTINJA_PO_STRANICI] = 040;
         pozicijaZivotinjeX[4 + i * BROJ_ZIVOTINJA_PO_STRANICI] = -450;
         pozicijaZivotinjeY[4 + i * BROJ_ZIVOTINJA_PO_STRANICI] = 040;
         pozicijaZivotinjeX[5 + i * BROJ_ZIVOTINJA_PO_STRANICI] = -200;
         pozicijaZivotinjeY[5 + i * BROJ_ZIVOTINJA_PO_STRANICI] = 040;
         
         pozicijaZivotinjeX[6 + i * BROJ_ZIVOTINJA_PO_STRANICI] = -700;
         pozicijaZivotinjeY[6 + i * BROJ_ZIVOTINJA_PO_STRANICI] = -260;
         pozicijaZivotinjeX[7 + i * BROJ_ZIVOTINJA_PO_STRANICI] = -450;
         pozicijaZivotinjeY[7 + i * BROJ_ZIVOTINJA_PO_STRANICI] = -260;
         pozicijaZivotinjeX[8 + i * BROJ_ZIVOTINJA_PO_STRANICI] = -200;
         pozicijaZivotinjeY[8 + i * BROJ_ZIVOTINJA_PO_STRANICI] = -260;
         
         // Right grid: the columns are at x = 190, 440 and 690, with the same three row heights as
         // the left grid. Slots 9 to 17 fill it row by row.
         pozicijaZivotinjeX[9 + i * BROJ_ZIVOTINJA_PO_STRANICI] = 190;
         pozicijaZivotinjeY[9 + i * BROJ_ZIVOTINJA_PO_STRANICI] = 340;
         pozicijaZivotinjeX[10 + i * BROJ_ZIVOTINJA_PO_STRANICI] = 440;
         pozicijaZivotinjeY[10 + i * BROJ_ZIVOTINJA_PO_STRANICI] = 340;
         pozicijaZivotinjeX[11 + i * BROJ_ZIVOTINJA_PO_STRANICI] = 690;
         pozicijaZivotinjeY[11 + i * BROJ_ZIVOTINJA_PO_STRANICI] = 340;
         
         pozicijaZivotinjeX[12 + i * BROJ_ZIVOTINJA_PO_STRANICI] = 190;
         pozicijaZivotinjeY[12 + i * BROJ_ZIVOTINJA_PO_STRANICI] = 040;
         pozicijaZivotinjeX[13 + i * BROJ_ZIVOTINJA_PO_STRANICI] = 440;
         pozicijaZivotinjeY[13 + i * BROJ_ZIVOTINJA_PO_STRANICI] = 040;
         pozicijaZivotinjeX[14 + i * BROJ_ZIVOTINJA_PO_STRANICI] = 690;
         pozicijaZivotinjeY[14 + i * BROJ_ZIVOTINJA_PO_STRANICI] = 040;
         pozicijaZivotinjeX[15 + i * BROJ_ZIVOTINJA_PO_STRANICI] = 190;
         pozicijaZivotinjeY[15 + i * BROJ_ZIVOTINJA_PO_STRANICI] = -260;
         pozicijaZivotinjeX[16 + i * BROJ_ZIVOTINJA_PO_STRANICI] = 440;
         pozicijaZivotinjeY[16 + i * BROJ_ZIVOTINJA_PO_STRANICI] = -260;
         pozicijaZivotinjeX[17 + i * BROJ_ZIVOTINJA_PO_STRANICI] = 690;
         pozicijaZivotinjeY[17 + i * BROJ_ZIVOTINJA_PO_STRANICI] = -260;
      }
   }
   
   /// <summary>
   /// Assigns 180 display names to indices 0 to 179, one for each of ten pages of 18 slots. The
   /// blank lines group them in threes, matching grid rows.
   /// </summary>
   public void UzmiImenaZivotinja()
   {
      // Names repeat, for example "Tropical Fish" and the seashell names. So the index, not the
      // name, identifies an animal, and a lookup by name would be ambiguous.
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
