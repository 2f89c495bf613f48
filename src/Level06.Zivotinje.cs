/*
 * Runs a per-frame burst of up to ten fading star sprites around the port to the hidden
 * background. It also formats scores above 999 with a thousands separator and fills fixed tables
 * of animal slot positions and names. The star routine keeps its state in parallel per-star
 * arrays: countdown, age, position, drift, alpha, scale, active flag, and base and zoomed
 * coordinates. Every timer advances by Time.deltaTime, so it is meant to run once per frame. A
 * 20-second timer, counted only while a hidden item exists, starts a burst; stars then start one
 * by one, live 1.5 s, and are reset and hidden.
 */
using UnityEngine; 
public partial class Level06 : MonoBehaviour { 
 /// <summary>
 /// The trigger, the staggered starts, the motion and fade, and the final recount all read values
 /// left by the previous call. Each loop walks ten slots, so every star array, including the sprite
 /// array, needs at least ten entries.
 /// </summary>
 public void AnimirajZvezdiceSkrivenePozadinePovremenoBezObziraGdeJeMis() { 
float deltaTime = Time.deltaTime; 
// The 20 s trigger timer grows only while a hidden item exists; if none does, the timer freezes
// where it is rather than resetting.
if (DaLiPostojiSkriveniPredmetUSkrivenojPozadini()) { 
 ppProtekloVremeOdPocetkaPrethodnogPrikazivanjaSkrivenePozadine += deltaTime; 
 } 
// Past 20 s the burst restarts: the timer goes back to zero, star 0 is spawned at once, and all
// ten countdowns are rewritten, even for stars still flying from the previous burst.
if (ppProtekloVremeOdPocetkaPrethodnogPrikazivanjaSkrivenePozadine > 20.0f) { 
ppProtekloVremeOdPocetkaPrethodnogPrikazivanjaSkrivenePozadine = 0.0f ; 
ppAnimacijaUTokuBarJedneZvezdiceSkrivenePozadine = true; 
ppAnimiranjeUTokuZvezdiceSkrivenePozadine[0] = true; 
ppVremeAnimiranjaZvezdiceSkrivenePozadine[0] = 0.0f; 
// The spawn point is the port position jittered by up to ±5 units per axis; for example, port x
// 300 gives x anywhere in [295, 305].
ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[0] = aktuelnaPozicijaXPortaDoSkrivenePozadine + Random.Range(-5.0f, 5.0f); 
ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[0] =aktuelnaPozicijaYPortaDoSkrivenePozadine +  Random.Range(-5.0f, 5.0f); 
 // Two coordinate sets are kept per star, base and zoomed, with zoomed at twice the base. At zoom
 // 1 the spawn point is the base and is doubled. Otherwise the spawn point is taken as the zoomed
 // value, and the base is half its offset from the background center: spawn x 100 with center 20
 // gives base 40. The exact float compare sends any zoom other than exactly 1.0 down the second
 // branch.
 if ( vrednostZumiranja == 1.0f) { 
PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[0] = ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[0]; 
PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[0] = ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[0]; 
PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[0] = 2.0f * PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[0]; 
PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[0] = 2.0f * PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[0]; 
 } else { 
float pozCentarPozadineNaPomerenomXPocetak = pozadinaCentarXOsa;  
float pozCentarPozadineNaPomerenomYPocetak = pozadinaCentarYOsa; 
PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[0] = ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[0]; 
PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[0] = ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[0]; 
PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[0] = 0.5f * (ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[0] - pozCentarPozadineNaPomerenomXPocetak); 
PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[0] = 0.5f * (ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[0] - pozCentarPozadineNaPomerenomYPocetak); 
 } 
// Drift per axis is in [-2, 2]; with the factor 30 applied during the update, that is up to 60
// units per second on each axis.
ppPomerajXZvezdiceSkrivenePozadine[0] =  Random.Range(-2.0f, 2.0f); 
ppPomerajYZvezdiceSkrivenePozadine[0] =  Random.Range(-2.0f, 2.0f); 
// Star 0 starts invisible here, but its countdown is set to 0 below. With a nonzero frame delta,
// the spawn loop therefore re-spawns it in this same call with new random values and alpha 1.
ppAlphaZvezdiceSkrivenePozadine[0] = 0.0f; 
ppScaleZvezdiceSkrivenePozadine[0] =  Random.Range(MIN_SCALE_ZVEZDICE_SKRIVENE_POZADINE, MAX_SCALE_ZVEZDICE_SKRIVENE_POZADINE); 
ppAnimiranjeUTokuZvezdiceSkrivenePozadine[0] = true; 
ppZvezdiceZaPortDoSkrivenePozadine[0].SetActive(true); 
ppZvezdiceZaPortDoSkrivenePozadine[0].transform.localPosition = new Vector3(ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[0], ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[0], 0.0f); 
ppZvezdiceZaPortDoSkrivenePozadine[0].GetComponent<Renderer>().material.color = new Color(1.0f, 1.0f,1.0f,ppAlphaZvezdiceSkrivenePozadine[0]); 
// The rendered scale is the stored random scale times the zoom value, so zooming resizes stars
// without changing their stored scale.
ppZvezdiceZaPortDoSkrivenePozadine[0].transform.localScale = new Vector3(vrednostZumiranja * ppScaleZvezdiceSkrivenePozadine[0],vrednostZumiranja * ppScaleZvezdiceSkrivenePozadine[0],1.0f);  
// Star i waits i * 10 * PP_VREME_CEKANJA_DO_NAREDNE_ZVEZDICE seconds before it starts, and star 0
// waits none. That time only counts while the flag below is true.
for (int i = 0; i < 10; i++) { 
ppVremeDoPocetkaAnimiranjaZvezdiceSkrivenePozadine[i] = -i *  10 * PP_VREME_CEKANJA_DO_NAREDNE_ZVEZDICE; 
} 
 } 
// Countdowns advance only inside this block, so pending stars stall whenever no star is in flight.
if ( ppAnimacijaUTokuBarJedneZvezdiceSkrivenePozadine == true) { 
for (int i = 0; i < 10; i++) { 
ppVremeDoPocetkaAnimiranjaZvezdiceSkrivenePozadine[i] += deltaTime;   
// A countdown passing zero spawns the star by the same rules as star 0 above. The update loop
// later in this same call adds the frame delta to its age and sets alpha to 5 × age, so alpha 1
// reaches only the material color written here.
if ((ppVremeDoPocetkaAnimiranjaZvezdiceSkrivenePozadine[i] > 0.0f) ) { 
ppAnimiranjeUTokuZvezdiceSkrivenePozadine[i] = true; 
ppVremeAnimiranjaZvezdiceSkrivenePozadine[i] = 0.0f;   
ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[i] = aktuelnaPozicijaXPortaDoSkrivenePozadine + Random.Range(-5.0f, 5.0f); 
ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[i] = aktuelnaPozicijaYPortaDoSkrivenePozadine + Random.Range(-5.0f, 5.0f); 
 if ( vrednostZumiranja == 1.0f) { 
PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[i] = ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[i]; 
PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[i] = ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[i]; 
PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[i] = 2.0f * PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[i]; 
PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[i] = 2.0f * PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[i]; 
 } else { 
float pozCentarPozadineNaPomerenomXPocetak = pozadinaCentarXOsa;  
float pozCentarPozadineNaPomerenomYPocetak = pozadinaCentarYOsa; 
PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[i] = ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[i]; 
PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[i] = ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[i]; 
PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[i] = 0.5f * (ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[i] - pozCentarPozadineNaPomerenomXPocetak); 
PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[i] = 0.5f * (ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[i] - pozCentarPozadineNaPomerenomYPocetak); 
 } 
ppPomerajXZvezdiceSkrivenePozadine[i] =  Random.Range(-2.0f, 2.0f); 
ppPomerajYZvezdiceSkrivenePozadine[i] =  Random.Range(-2.0f, 2.0f); 
ppAlphaZvezdiceSkrivenePozadine[i] = 1.0f; 
ppScaleZvezdiceSkrivenePozadine[i] =  Random.Range(MIN_SCALE_ZVEZDICE_SKRIVENE_POZADINE, MAX_SCALE_ZVEZDICE_SKRIVENE_POZADINE);   
ppAnimiranjeUTokuZvezdiceSkrivenePozadine[i] = true; 
ppZvezdiceZaPortDoSkrivenePozadine[i].SetActive(true); 
ppZvezdiceZaPortDoSkrivenePozadine[i].transform.localPosition = new Vector3(ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[i], ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[i], 0.0f); 
ppZvezdiceZaPortDoSkrivenePozadine[i].GetComponent<Renderer>().material.color = new Color(1.0f, 1.0f,1.0f,ppAlphaZvezdiceSkrivenePozadine[i]); 
ppZvezdiceZaPortDoSkrivenePozadine[i].transform.localScale = new Vector3(vrednostZumiranja * ppScaleZvezdiceSkrivenePozadine[i],vrednostZumiranja * ppScaleZvezdiceSkrivenePozadine[i],1.0f);  
// -1000 parks the countdown far below zero, so the star is not spawned again until the next
// trigger rewrites the countdowns.
ppVremeDoPocetkaAnimiranjaZvezdiceSkrivenePozadine[i] = -1000.0f;   
 } 
 } 
for (int i = 0; i < 10; i++) { 
if (ppAnimiranjeUTokuZvezdiceSkrivenePozadine[i] == true) { 
ppVremeAnimiranjaZvezdiceSkrivenePozadine[i] += deltaTime; 
// Each star lives 1.5 s of accumulated frame time. After that, every value for it returns to zero
// and its object is deactivated, so a later spawn starts from a clean slot.
if ( ppVremeAnimiranjaZvezdiceSkrivenePozadine[i] > 1.5f) { 
 // kada animacija istekne suvise dugo: 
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
// -100 keeps a finished star's countdown below zero, so it does not respawn on its own before the
// trigger rewrites it.
ppVremeDoPocetkaAnimiranjaZvezdiceSkrivenePozadine[i] = -100.0f;  
ppAnimiranjeUTokuZvezdiceSkrivenePozadine[i] = false; 
ppZvezdiceZaPortDoSkrivenePozadine[i].SetActive(false); 
 } else { 
// The step is 30 × direction units per second. Base and current position move by one step and the
// zoomed coordinates by twice it, which keeps zoomed at double the base.
float brzina = Time.deltaTime * 30.0f;  
PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[i] += brzina * ppPomerajXZvezdiceSkrivenePozadine[i]; 
PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[i] += brzina * ppPomerajYZvezdiceSkrivenePozadine[i]; 
PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[i] += 2.0f * brzina * ppPomerajXZvezdiceSkrivenePozadine[i]; 
PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[i] += 2.0f * brzina * ppPomerajYZvezdiceSkrivenePozadine[i]; 
ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[i] += brzina * ppPomerajXZvezdiceSkrivenePozadine[i]; 
ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[i] +=  brzina * ppPomerajYZvezdiceSkrivenePozadine[i];   
 // Alpha fades in at 5 per second, reaching full at 0.2 s, and is clamped to 1 until age 1 s.
 // Example: age 0.1 gives 0.5; on the fade-out side, age 1.25 gives 1 − 0.25/0.5 = 0.5.
 if (ppVremeAnimiranjaZvezdiceSkrivenePozadine[i] <= 1.0f) { 
ppAlphaZvezdiceSkrivenePozadine[i] = 5.0f * ppVremeAnimiranjaZvezdiceSkrivenePozadine[i];   
if ( ppAlphaZvezdiceSkrivenePozadine[i] > 1.0f) { 
 ppAlphaZvezdiceSkrivenePozadine[i] = 1.0f;  
 // alpha nikada ne sme da ode iza zadate maksimalne vrednosti 
 } 
 } else { 
ppAlphaZvezdiceSkrivenePozadine[i] = 1.0f - ((ppVremeAnimiranjaZvezdiceSkrivenePozadine[i] - 1.0f) / 0.5f); // smanjuje se alpha od alpha = 1 na alpha = 0 (prosto u ovih nekih 0.5 sekundi)    
 }  
// Position, color and scale are pushed to the sprite every frame; alpha reaches it through a white
// material color.
ppZvezdiceZaPortDoSkrivenePozadine[i].transform.localPosition = new Vector3(ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[i], ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[i], 0.0f); 
ppZvezdiceZaPortDoSkrivenePozadine[i].GetComponent<Renderer>().material.color = new Color(1.0f, 1.0f,1.0f,ppAlphaZvezdiceSkrivenePozadine[i]); 
ppZvezdiceZaPortDoSkrivenePozadine[i].transform.localScale = new Vector3(vrednostZumiranja * ppScaleZvezdiceSkrivenePozadine[i], vrednostZumiranja * ppScaleZvezdiceSkrivenePozadine[i],1.0f); 
 } 
 } // kraj ocitavanja if ako je bilo sta od zvezdica animirano 
 } // kraj petlje za 10 zvezdica porta do skrivene pozadine 
 } // kraj if ako je animacija zvezdica u toku 
// The flag is rebuilt from the active flags after all updates. It turns false on the frame the
// last star finishes, and it stays true while any star, even one from an earlier burst, is still
// in flight.
ppAnimacijaUTokuBarJedneZvezdiceSkrivenePozadine = false; 
for (int i = 0; i < 10; i++) { 
if (ppAnimiranjeUTokuZvezdiceSkrivenePozadine[i] == true) { 
ppAnimacijaUTokuBarJedneZvezdiceSkrivenePozadine = true; 
 } 
 } 
} 
/// <summary>
/// Writes a grouped score to textScore only for values above 999; for 999 or less, negatives
/// included, the text is left untouched. The three low digits are written one by one, so zeros are
/// kept: 1005 becomes "1", then the separator, then "005".
/// </summary>
public void LokalizujPrikazTextScore(int brojPoena) { 
if (brojPoena > 999) { 
 // Thousands are not split further: 1234567 gives 1234, the separator, then 567.
 int hiljade = brojPoena / 1000; 
 brojPoena %= 1000;     //ostatak brojPoena u odnosu na 1000 
 int stotine = brojPoena / 100; 
 brojPoena %= 100;       //ostatak brojPoena u odnosu na 100 
 int desetice = brojPoena / 10; 
 brojPoena %= 10;       //ostatak brojPoena u odnosu na 10, to je  jedinica, zapravo 
 int jedinice = brojPoena; 
 textScore.text = System.Convert.ToString(hiljade) + stringZaLokalizacijuHiljada + System.Convert.ToString(stotine) + System.Convert.ToString(desetice) + System.Convert.ToString(jedinice); 
 } 
} 
/// <summary>
/// Same digit split as LokalizujPrikazTextScore, but the result goes to textLevelCompletedPoints.
/// For example, 12345 gives "12", then stringZaLokalizacijuHiljada, then "345"; at 999 or below the
/// text is left as it was.
/// </summary>
public void LokalizujPrikazTextLevelCompleted(int brojPoena) { 
if (brojPoena > 999) { 
 int hiljade = brojPoena / 1000; 
 brojPoena %= 1000;     //ostatak brojPoena u odnosu na 1000 
 int stotine = brojPoena / 100; 
 brojPoena %= 100;       //ostatak brojPoena u odnosu na 100 
 int desetice = brojPoena / 10; 
 brojPoena %= 10;       //ostatak brojPoena u odnosu na 10, to je  jedinica, zapravo 
 int jedinice = brojPoena; 
 textLevelCompletedPoints.text = System.Convert.ToString(hiljade) + stringZaLokalizacijuHiljada + System.Convert.ToString(stotine) + System.Convert.ToString(desetice) + System.Convert.ToString(jedinice); 
 } 
} 
public void InicijalizujPodatkePomocneKamere() { 
} 
/// <summary>
/// Every page, offset by i * BROJ_ZIVOTINJA_PO_STRANICI, gets the same 18 slots. Slots 0–8 fill a
/// left 3×3 grid row by row and slots 9–17 a right 3×3 grid. Both arrays need at least 9 *
/// BROJ_ZIVOTINJA_PO_STRANICI + 18 entries. If that constant were below 18, later pages would
/// overwrite slots of earlier ones.
/// </summary>
public void UzmiPozicijeZivotinja() { 
 for (int i = 0; i < 10; i++) { 
// Left grid columns sit at x -700, -450 and -200, 250 apart; rows sit at y +340, +40 and -260, 300
// apart.
pozicijaZivotinjeX[0 + i * BROJ_ZIVOTINJA_PO_STRANICI] = -700; 
pozicijaZivotinjeY[0 + i * BROJ_ZIVOTINJA_PO_STRANICI] = +340; 
pozicijaZivotinjeX[1 + i * BROJ_ZIVOTINJA_PO_STRANICI] = -450; 
pozicijaZivotinjeY[1 + i * BROJ_ZIVOTINJA_PO_STRANICI] = +340; 
pozicijaZivotinjeX[2 + i * BROJ_ZIVOTINJA_PO_STRANICI] = -200; 
pozicijaZivotinjeY[2 + i * BROJ_ZIVOTINJA_PO_STRANICI] = +340; 
pozicijaZivotinjeX[3 + i * BROJ_ZIVOTINJA_PO_STRANICI] = -700; 
pozicijaZivotinjeY[3 + i * BROJ_ZIVOTINJA_PO_STRANICI] = +40; 
pozicijaZivotinjeX[4 + i * BROJ_ZIVOTINJA_PO_STRANICI] = -450; 
pozicijaZivotinjeY[4 + i * BROJ_ZIVOTINJA_PO_STRANICI] = +40; 
pozicijaZivotinjeX[5 + i * BROJ_ZIVOTINJA_PO_STRANICI] = -200; 
pozicijaZivotinjeY[5 + i * BROJ_ZIVOTINJA_PO_STRANICI] = +40; 
pozicijaZivotinjeX[6 + i * BROJ_ZIVOTINJA_PO_STRANICI] = -700; 
pozicijaZivotinjeY[6 + i * BROJ_ZIVOTINJA_PO_STRANICI] = -260; 
pozicijaZivotinjeX[7 + i * BROJ_ZIVOTINJA_PO_STRANICI] = -450; 
pozicijaZivotinjeY[7 + i * BROJ_ZIVOTINJA_PO_STRANICI] = -260; 
pozicijaZivotinjeX[8 + i * BROJ_ZIVOTINJA_PO_STRANICI] = -200; 
pozicijaZivotinjeY[8 + i * BROJ_ZIVOTINJA_PO_STRANICI] = -260; 
// Right grid columns sit at x 190, 440 and 690, leaving a 390-unit gap between the two grids.
pozicijaZivotinjeX[9 + i * BROJ_ZIVOTINJA_PO_STRANICI] = 190; 
pozicijaZivotinjeY[9 + i * BROJ_ZIVOTINJA_PO_STRANICI] = +340; 
pozicijaZivotinjeX[10 + i * BROJ_ZIVOTINJA_PO_STRANICI] = 440; 
pozicijaZivotinjeY[10 + i * BROJ_ZIVOTINJA_PO_STRANICI] = +340; 
pozicijaZivotinjeX[11 + i * BROJ_ZIVOTINJA_PO_STRANICI] = 690; 
pozicijaZivotinjeY[11 + i * BROJ_ZIVOTINJA_PO_STRANICI] = +340; 
pozicijaZivotinjeX[12 + i * BROJ_ZIVOTINJA_PO_STRANICI] = 190; 
pozicijaZivotinjeY[12 + i * BROJ_ZIVOTINJA_PO_STRANICI] = +40; 
pozicijaZivotinjeX[13 + i * BROJ_ZIVOTINJA_PO_STRANICI] = 440; 
pozicijaZivotinjeY[13 + i * BROJ_ZIVOTINJA_PO_STRANICI] = +40; 
pozicijaZivotinjeX[14 + i * BROJ_ZIVOTINJA_PO_STRANICI] = 690; 
pozicijaZivotinjeY[14 + i * BROJ_ZIVOTINJA_PO_STRANICI] = +40; 
pozicijaZivotinjeX[15 + i * BROJ_ZIVOTINJA_PO_STRANICI] = 190; 
pozicijaZivotinjeY[15 + i * BROJ_ZIVOTINJA_PO_STRANICI] = -260; 
pozicijaZivotinjeX[16 + i * BROJ_ZIVOTINJA_PO_STRANICI] = 440; 
pozicijaZivotinjeY[16 + i * BROJ_ZIVOTINJA_PO_STRANICI] = -260; 
pozicijaZivotinjeX[17 + i * BROJ_ZIVOTINJA_PO_STRANICI] = 690; 
pozicijaZivotinjeY[17 + i * BROJ_ZIVOTINJA_PO_STRANICI] = -260; 
 } // uzimanje pozicija 10 redova, od po 18 životinja 
} // kraj uzimanja pozicija životinja 
  
/// <summary>
/// Fills 180 names at fixed indices 0–179, which matches ten pages of 18 slots when
/// BROJ_ZIVOTINJA_PO_STRANICI is 18. Names repeat across indices, so a name cannot identify a slot;
/// the index is the only key. imenaZivotinja needs at least 180 entries.
/// </summary>
public void UzmiImenaZivotinja() { 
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
// Index 18 starts the second block of 18 names.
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
// Index 162 starts the tenth and last block, which ends at 179.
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
