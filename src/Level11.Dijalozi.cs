/*
 * Puts level 11 back into its unzoomed layout and runs two in-level dialogs, the leave-this-level
 * prompt and the times-up prompt. Each visible element exists twice: one copy on the main location
 * and one on the hidden location, which is shifted by POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU on x
 * and, for dialogs and point displays, by KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE on y, so the
 * methods update both copies together. A dialog is switched on with its Aktiviraj method, its
 * timer is set to zero, and its fade method is called once per frame until it returns true. Hover
 * checks swap button sprites and press checks return a choice number. Both dialogs write to the
 * same textUMeniju rows.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class Level11 : MonoBehaviour
{

/// <summary>
/// Undoes zoom on both locations. The zoom factors go back to 1.0 and the zoom flags are cleared.
/// The backgrounds return to their centres, items, hearts, anchors, krugZaVaranje circles, hint
/// stars and point displays go back to their stored coordinates, and the hidden camera is switched
/// off at the end.
/// </summary>
public void IskljuciZumiranje()
{
	/** Poenat ovog dela koda je resetovanje svih vrednosti koje su menjane u prethodnom korisku pri zumiranju
	 *  (dakle koje su direktno ili posredno promenjene vrednostima na osnovu kojih se vrši zumiranje).
	 */
	vrednostZumiranja = 1.0F; vrednostZumiranjaSkrivenaLokacija = 1.0F;
	zumiranjeUkljuceno = false; zumiranjeUkljucenoSkrivenaLokacija = false;
	
	// Both indexes are zero, so both zoom sprites below get the same entry of mustraZoomIn.
	int indexZoomIn = 0; int indexZoomInSkrivenaLokacija = 0;
	
	InicijalizujPromenljiveZaAnimaciju();
	
	/** Resetujemo brojač poena. */
	InicijalizujPromenljiveZaPoene();
	
	/** Resetujemo koordinate predmeta. */
	PreuzmiPocetnePozicijePredmeta();
	
	PostaviSkaliranjeIspisaPredmeta();
	
	/** Resetujemo koordinate pozadine. */
	pozadinaCentarXOsa = 0.0F; pozadinaCentarYOsa = 0.0F;
	// The centre offsets of both backgrounds return to zero. The hidden background still gets
	// POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU added when it is placed, so it keeps its x distance
	// from the main one.
	skrivenaPozadinaCentarXOsa = 0.0F; skrivenaPozadinaCentarYOsa = 0.0F;
	
	pozadina.transform.localPosition = new Vector3(pozadinaCentarXOsa, pozadinaCentarYOsa, JEDAN);
	// vrednostZumiranja was set to 1.0 at the top, so this scale and every later localScale that
	// uses it comes out as 1.0 on x and y. If that reset ran after these lines, objects would keep
	// their zoomed size.
	pozadina.transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, JEDAN);
	
	skrivenaPozadina.transform.localPosition = new Vector3(
		skrivenaPozadinaCentarXOsa + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, skrivenaPozadinaCentarYOsa, JEDAN);
	skrivenaPozadina.transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, JEDAN);
	
	/** Resetujemo vrednost slike za zumiranje. */
	zoomIn.GetComponent<SpriteRenderer>().sprite = mustraZoomIn[indexZoomIn].GetComponent<SpriteRenderer>().sprite;
	// The hidden location's zoom sprite is restored from the same mustraZoomIn entry as the main
	// one.
	zoomInSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite =
		mustraZoomIn[indexZoomInSkrivenaLokacija].GetComponent<SpriteRenderer>().sprite;
	
	/** Resetujemo koordinate predmeta. */
	for (int i = 0; i < 30; ++i)
		{predmeti[i].transform.localPosition = new Vector3(
			PREDMET_KOORDINATA_X[i], PREDMET_KOORDINATA_Y[i], JEDAN);
		predmeti[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, JEDAN);}
	// predmetiCeli 0–29 get exactly the same position and scale as predmeti 0–29 above, so each
	// pair stays on top of each other.
	for (int i = 0; i < 30; ++i)
		{predmetiCeli[i].transform.localPosition = new Vector3(
			PREDMET_KOORDINATA_X[i], PREDMET_KOORDINATA_Y[i], JEDAN);
		predmetiCeli[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, JEDAN);}
	
	// Items 30–39 belong to the hidden location. They keep their stored y, get
	// POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU added to x, and use the hidden location's zoom
	// factor. For example, an item stored at x = 100 lands at 100 plus that offset.
	for (int i = 30; i < 40; ++i)
		{predmeti[i].transform.localPosition = new Vector3(
			PREDMET_KOORDINATA_X[i] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU,
			PREDMET_KOORDINATA_Y[i], JEDAN);
		predmeti[i].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, JEDAN);}
	// This loop mirrors the one above for predmetiCeli 30–39, so the plain and Celo copies line up
	// on the hidden location too.
	for (int i = 30; i < 40; ++i)
		{predmetiCeli[i].transform.localPosition = new Vector3(
			PREDMET_KOORDINATA_X[i] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU,
			PREDMET_KOORDINATA_Y[i], JEDAN);
		predmetiCeli[i].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, JEDAN);}
	
	// Three hearts and three anchors, each with a plain and a Celo copy, go back to their stored
	// SRCE_ and SIDRO_ coordinates on the main location. This loop and the three that follow need
	// at least three entries in each array.
	for (int i = 0; i < 3; ++i)
		{srce[i].transform.localPosition = new Vector3(
			SRCE_KOORDINATA_X[i], SRCE_KOORDINATA_Y[i], JEDAN);
		srce[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, JEDAN);}
	for (int i = 0; i < 3; ++i)
		{srceCelo[i].transform.localPosition = new Vector3(
			SRCE_KOORDINATA_X[i], SRCE_KOORDINATA_Y[i], JEDAN);
		srceCelo[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, JEDAN);}
	for (int i = 0; i < 3; ++i)
		{sidro[i].transform.localPosition = new Vector3(
			SIDRO_KOORDINATA_X[i], SIDRO_KOORDINATA_Y[i], JEDAN);
		sidro[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, JEDAN);}
	for (int i = 0; i < 3; ++i)
		{sidroCelo[i].transform.localPosition = new Vector3(
			SIDRO_KOORDINATA_X[i], SIDRO_KOORDINATA_Y[i], JEDAN);
		sidroCelo[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, JEDAN);}
		
	// The port to the hidden location and its krugZaVaranjePortaSkrivenePozadine circle share one
	// stored point, so they stay aligned.
	portDoSkrivenePozadine.transform.localPosition = new Vector3(
		PORT_DO_SKRIVENE_POZADINE_KOORDINATA_X, PORT_DO_SKRIVENE_POZADINE_KOORDINATA_Y, JEDAN);
	portDoSkrivenePozadine.transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, JEDAN);
	krugZaVaranjePortaSkrivenePozadine.transform.localPosition = new Vector3(
		PORT_DO_SKRIVENE_POZADINE_KOORDINATA_X, PORT_DO_SKRIVENE_POZADINE_KOORDINATA_Y, JEDAN);
	krugZaVaranjePortaSkrivenePozadine.transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, JEDAN);
	
	// krugZaVaranje indexes follow predmeti. Entries 0–29 take the main coordinates, and entries
	// 30–39 add the hidden x offset in the loop below.
	for (int i = 0; i < 30; ++i)
		{krugZaVaranje[i].transform.localPosition = new Vector3(
			PREDMET_KOORDINATA_X[i], PREDMET_KOORDINATA_Y[i], JEDAN);
		krugZaVaranje[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, JEDAN);}
	
	for (int i = 30; i < 40; ++i)
		{krugZaVaranje[i].transform.localPosition = new Vector3(
			PREDMET_KOORDINATA_X[i] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU,
			PREDMET_KOORDINATA_Y[i], JEDAN);
		krugZaVaranje[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, JEDAN);}
	
	/** Resetujemo koordinate zvezdica za hint (za obe lokacije). */
	for (int i = 0; i < 8; ++i)
		{zvezdicaZaHint[i].transform.localPosition = new Vector3(-923, -486, JEDAN);
		zvezdicaZaHint[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, JEDAN);}
	// Eight hint stars per location move to a fixed point. The hidden set uses its own x and has
	// KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE subtracted from y.
	for (int i = 0; i < 8; ++i)
		{zvezdicaZaHintSkriveneLokacije[i].transform.localPosition = new Vector3(
			9077, -486 - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, JEDAN);
		zvezdicaZaHintSkriveneLokacije[i].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija,
			vrednostZumiranjaSkrivenaLokacija, JEDAN);}
	
	// Forty point displays per location share POEN_KOORDINATA_X/Y. The hidden copies add
	// POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU to x and subtract
	// KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE from y.
	for (int i = 0; i < 40; ++i)
		{prikazPoena[i].transform.localPosition = new Vector3(
			POEN_KOORDINATA_X[i], POEN_KOORDINATA_Y[i], JEDAN);
		prikazPoena[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, JEDAN);}
	
	for (int i = 0; i < 40; ++i)
		{prikazPoenaSkrivenaLokacija[i].transform.localPosition = new Vector3(
			POEN_KOORDINATA_X[i] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU,
			POEN_KOORDINATA_Y[i] - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, JEDAN);
		prikazPoenaSkrivenaLokacija[i].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija,
			vrednostZumiranjaSkrivenaLokacija, JEDAN);}
	
	for (int i = 0; i < 3; ++i)
		{prikazPoenaSrce[i].transform.localPosition = new Vector3(
			POEN_SRCE_KOORDINATA_X[i], POEN_SRCE_KOORDINATA_Y[i], JEDAN);
		prikazPoenaSrce[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, JEDAN);}
	
	// krugZaVaranjeSrce and krugZaVaranjeSidro get a new position only; their scale is not touched
	// here.
	for (int i = 0; i < 3; ++i)
		krugZaVaranjeSrce[i].transform.localPosition = new Vector3(
			SRCE_KOORDINATA_X[i], SRCE_KOORDINATA_Y[i], JEDAN);
	
	for (int i = 0; i < 3; ++i)
		{prikazPoenaSidro[i].transform.localPosition = new Vector3(
			POEN_SIDRO_KOORDINATA_X[i], POEN_SIDRO_KOORDINATA_Y[i], JEDAN);
		prikazPoenaSidro[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, JEDAN);}
	
	for (int i = 0; i < 3; ++i)
		krugZaVaranjeSidro[i].transform.localPosition = new Vector3(
			SIDRO_KOORDINATA_X[i], SIDRO_KOORDINATA_Y[i], JEDAN);
	
	// Each star entry below BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU returns to the origin of its
	// location. Both prikazZvezdicaPoen arrays must hold at least that many entries.
	for (int i = 0; i < BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU; ++i)
		{prikazZvezdicaPoen[i].transform.localPosition = new Vector3(0, 0, JEDAN);
		prikazZvezdicaPoen[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, JEDAN);
		
		prikazZvezdicaPoenSkrivenaLokacija[i].transform.localPosition = new Vector3(
			POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, 0 - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, JEDAN);
		prikazZvezdicaPoenSkrivenaLokacija[i].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija,
			vrednostZumiranjaSkrivenaLokacija, JEDAN);}
	
	// The heart and anchor star pools are walked up to 600 entries each and sent back to the
	// origin, so both arrays must hold at least 600.
	for (int i = 0; i < 600; ++i)
		{prikazZvezdicaPoenSrce[i].transform.localPosition = new Vector3(0, 0, JEDAN);
		prikazZvezdicaPoenSrce[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, JEDAN);}
	
	for (int i = 0; i < 600; ++i)
		{prikazZvezdicaPoenSidro[i].transform.localPosition = new Vector3(0, 0, JEDAN);
		prikazZvezdicaPoenSidro[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, JEDAN);}
	
	/** Ugasimo aktivnu skrivenu kameru. */
	UgasiSkrivenuKameru();
}

/** MENI U NIVOU KOD LEVELA 11, ODNOSNO MENI "LEAVE THIS LEVEL". */

public bool MouseOverLeaveCurrentLevel(GameObject xxx)
{
	// Reports whether xxx is a leave-dialog button on either location. Hovering Yes shows frame
	// JEDAN on both Yes copies and frame NULA on both No copies, and hovering No does the reverse,
	// so only one button looks highlighted at a time. Any other object changes nothing and gives
	// false.
	bool pronadjen = false;
	
	if (leaveCurrentLevelYes == xxx || leaveCurrentLevelYesSkrivenaLokacija == xxx)
	   {leaveCurrentLevelYes.GetComponent<SpriteRenderer>().sprite =
	    mustraLeaveCurrentLevelYes[JEDAN].GetComponent<SpriteRenderer>().sprite;
	    leaveCurrentLevelYesSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite =
	    mustraLeaveCurrentLevelYes[JEDAN].GetComponent<SpriteRenderer>().sprite;
	    
	    leaveCurrentLevelNo.GetComponent<SpriteRenderer>().sprite =
	    mustraLeaveCurrentLevelNo[NULA].GetComponent<SpriteRenderer>().sprite;
	    leaveCurrentLevelNoSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite =
	    mustraLeaveCurrentLevelNo[NULA].GetComponent<SpriteRenderer>().sprite;
	    
	    pronadjen = true;
	    }
	
	if (leaveCurrentLevelNo == xxx || leaveCurrentLevelNoSkrivenaLokacija == xxx)
	   {leaveCurrentLevelNo.GetComponent<SpriteRenderer>().sprite =
	    mustraLeaveCurrentLevelNo[JEDAN].GetComponent<SpriteRenderer>().sprite;
	    leaveCurrentLevelNoSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite =
	    mustraLeaveCurrentLevelNo[JEDAN].GetComponent<SpriteRenderer>().sprite;
	    
	    leaveCurrentLevelYes.GetComponent<SpriteRenderer>().sprite =
	    mustraLeaveCurrentLevelYes[NULA].GetComponent<SpriteRenderer>().sprite;
	    leaveCurrentLevelYesSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite =
	    mustraLeaveCurrentLevelYes[NULA].GetComponent<SpriteRenderer>().sprite;
	    
	    pronadjen = true;
	    }
		
	return pronadjen;}

/// <summary>
/// Puts all four button copies back to frame NULA.
/// </summary>
public void MouseNotOverLeaveCurrentLevel()
{leaveCurrentLevelYes.GetComponent<SpriteRenderer>().sprite =
 mustraLeaveCurrentLevelYes[NULA].GetComponent<SpriteRenderer>().sprite;
 leaveCurrentLevelYesSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite =
 mustraLeaveCurrentLevelYes[NULA].GetComponent<SpriteRenderer>().sprite;

 leaveCurrentLevelNo.GetComponent<SpriteRenderer>().sprite =
 mustraLeaveCurrentLevelNo[NULA].GetComponent<SpriteRenderer>().sprite;
 leaveCurrentLevelNoSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite =
 mustraLeaveCurrentLevelNo[NULA].GetComponent<SpriteRenderer>().sprite;}

/// <summary>
/// Turns a pressed object into a choice: NULA for no button, JEDAN for Yes and DVA for No. Either
/// location's copy of a button counts.
/// </summary>
public int PritisnutoDugmeLeaveCurrentLevel(GameObject xxx)
{int izbor = NULA;

if (leaveCurrentLevelYes == xxx || leaveCurrentLevelYesSkrivenaLokacija == xxx) {izbor = JEDAN;}
if (leaveCurrentLevelNo == xxx || leaveCurrentLevelNoSkrivenaLokacija == xxx) {izbor = DVA;}

return izbor;}

/// <summary>
/// Must be called before each fade, because both leave-dialog fades add Time.deltaTime to this one
/// timer. If it is skipped after the fade-in, the fade-out starts with more than 0.25 s on the
/// clock and returns true on its first call.
/// </summary>
public void SetTimeOfAnimationLeaveCurrentLevelToZero() {timeOfAnimationLeaveCurrentLevel = NULA;}

/// <summary>
/// Fades the leave dialog in over 0.25 s and should be called once per frame. alpha is elapsed time
/// divided by 0.25, capped at JEDAN; after frames totalling 0.15 s it is 0.6. At exactly 0.25 s the
/// method still returns false, and it returns true only once elapsed time exceeds 0.25.
/// </summary>
public bool LevelFadeInLeaveCurrentLevel(Color zavrsniColorNaslov, Color zavrsniKolorText)
{bool zavrsenaFadeInAnimacijaZaLeaveCurrentLevel = false;

timeOfAnimationLeaveCurrentLevel += Time.deltaTime;
	
float alpha = timeOfAnimationLeaveCurrentLevel / 0.25F;
if (alpha > JEDAN)
{alpha = JEDAN;}

float alphaKanal = alpha;

if (timeOfAnimationLeaveCurrentLevel > 0.25F)
   {zavrsenaFadeInAnimacijaZaLeaveCurrentLevel = true;}

// The background and buttons use alpha for RGB as well as A, so they rise from transparent black
// to an untinted opaque color together.
leaveCurrentLevelPozadina.GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, alphaKanal);
leaveCurrentLevelPozadinaSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, alphaKanal);

leaveCurrentLevelYes.GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, alphaKanal);
leaveCurrentLevelYesSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, alphaKanal);

leaveCurrentLevelNo.GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, alphaKanal);
leaveCurrentLevelNoSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, alphaKanal);

// The title row (index NULA) takes zavrsniColorNaslov with every channel multiplied by alpha. At
// alpha 0.6, a title of (1, 0.5, 0, 1) becomes (0.6, 0.3, 0, 0.6).
float r = zavrsniColorNaslov.r * alpha;
float g = zavrsniColorNaslov.g * alpha;
float b = zavrsniColorNaslov.b * alpha;
float a = zavrsniColorNaslov.a * alphaKanal;

textUMeniju[NULA].color = new Color(r, g, b, a);
textUMenijuSkrivenaLokacija[NULA].color = new Color(r, g, b, a);

// Rows 1–9 take zavrsniKolorText scaled the same way, so all rows fade in step. Both textUMeniju
// arrays need at least ten entries.
for (int i = JEDAN; i < 10; ++i)
	{r = zavrsniKolorText.r * alpha;
	g = zavrsniKolorText.g * alpha;
	b = zavrsniKolorText.b * alpha;
	a = zavrsniKolorText.a * alphaKanal;
	
	textUMeniju[i].color = new Color(r, g, b, a);
	textUMenijuSkrivenaLokacija[i].color = new Color(r, g, b, a);
}

return zavrsenaFadeInAnimacijaZaLeaveCurrentLevel;}

/// <summary>
/// This is the reverse ramp of the fade-in: alpha is JEDAN minus elapsed/0.25, floored at NULA, so
/// 0.1 s into the fade it is 0.4 below JEDAN. It returns true once elapsed time exceeds 0.25 s.
/// </summary>
public bool LevelFadeOutLeaveCurrentLevel(Color zavrsniColorNaslov, Color zavrsniKolorText)
{bool zavrsenaFadeOutAnimacijaZaLeaveCurrentLevel = false;

timeOfAnimationLeaveCurrentLevel += Time.deltaTime;
	
float alpha = JEDAN - (timeOfAnimationLeaveCurrentLevel / 0.25F);
if (alpha < NULA)
{alpha = NULA;}

float alphaKanal = alpha;

if (timeOfAnimationLeaveCurrentLevel > 0.25F)
   {zavrsenaFadeOutAnimacijaZaLeaveCurrentLevel = true;}

leaveCurrentLevelPozadina.GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, alphaKanal);
leaveCurrentLevelPozadinaSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, alphaKanal);

leaveCurrentLevelYes.GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, alphaKanal);
leaveCurrentLevelYesSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, alphaKanal);

leaveCurrentLevelNo.GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, alphaKanal);
leaveCurrentLevelNoSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, alphaKanal);

// The title and rows use the same premultiplied scaling as the fade-in, so text darkens and turns
// transparent at the same rate as the background.
float r = zavrsniColorNaslov.r * alpha;
float g = zavrsniColorNaslov.g * alpha;
float b = zavrsniColorNaslov.b * alpha;
float a = zavrsniColorNaslov.a * alpha;

textUMeniju[NULA].color = new Color(r, g, b, a);
textUMenijuSkrivenaLokacija[NULA].color = new Color(r, g, b, a);

for (int i = JEDAN; i < 10; ++i)
	{r = zavrsniKolorText.r * alpha;
	g = zavrsniKolorText.g * alpha;
	b = zavrsniKolorText.b * alpha;
	a = zavrsniKolorText.a * alpha;
	
	textUMeniju[i].color = new Color(r, g, b, a);
	textUMenijuSkrivenaLokacija[i].color = new Color(r, g, b, a);
}

return zavrsenaFadeOutAnimacijaZaLeaveCurrentLevel;}

/// <summary>
/// Switches on both copies of the leave dialog and its slikaZaMenijeULevelu image, then fills ten
/// text rows from stringoviZaLeaveCurrentLevel, which must hold at least ten strings. Row NULA gets
/// fontSizeNaslov and every other row gets fontSizeText. Colors are not set here, so a fade or
/// ZatamniLeaveCurrentLevel decides what shows.
/// </summary>
public void AktivirajLeaveCurrentLevel(string[] stringoviZaLeaveCurrentLevel, int fontSizeNaslov, int fontSizeText)
{leaveCurrentLevelPozadina.SetActive(true);
leaveCurrentLevelPozadinaSkrivenaLokacija.SetActive(true);

leaveCurrentLevelYes.SetActive(true);
leaveCurrentLevelYesSkrivenaLokacija.SetActive(true);

leaveCurrentLevelNo.SetActive(true);
leaveCurrentLevelNoSkrivenaLokacija.SetActive(true);

slikaZaMenijeULevelu.SetActive(true);
slikaZaMenijeULeveluSkrivenaLokacija.SetActive(true);

for (int i = NULA; i < 10; ++i)
	{textUMeniju[i].text = stringoviZaLeaveCurrentLevel[i];
	textUMenijuSkrivenaLokacija[i].text = stringoviZaLeaveCurrentLevel[i];
	
	if (i == NULA)
	   {textUMeniju[i].fontSize = fontSizeNaslov;
	    textUMenijuSkrivenaLokacija[i].fontSize = fontSizeNaslov;}
	else
	   {textUMeniju[i].fontSize = fontSizeText;
	    textUMenijuSkrivenaLokacija[i].fontSize = fontSizeText;}
	}

/** Postavljamo pozicije tekstova na prvobitnoj lokaciji. */
textUMeniju[NULA].transform.localPosition = new Vector3(NULA, 150, JEDAN);
textUMeniju[JEDAN].transform.localPosition = new Vector3(NULA, 30, JEDAN);
textUMeniju[DVA].transform.localPosition = new Vector3(NULA, LEAVE_CURRENT_LEVEL_MENI_DRUGI_RED_KOORDINATA_Y, JEDAN);
// Only rows NULA, JEDAN and DVA get their own heights; rows TRI to DEVET are all placed at the
// local origin.
textUMeniju[TRI].transform.localPosition = new Vector3(NULA, NULA, JEDAN);
textUMeniju[CETIRI].transform.localPosition = new Vector3(NULA, NULA, JEDAN);
textUMeniju[PET].transform.localPosition = new Vector3(NULA, NULA, JEDAN);
textUMeniju[ŠEST].transform.localPosition = new Vector3(NULA, NULA, JEDAN);
textUMeniju[SEDAM].transform.localPosition = new Vector3(NULA, NULA, JEDAN);
textUMeniju[OSAM].transform.localPosition = new Vector3(NULA, NULA, JEDAN);
textUMeniju[DEVET].transform.localPosition = new Vector3(NULA, NULA, JEDAN);

/** Postavljamo pozicije tekstova na skrivenoj lokaciji. */
textUMenijuSkrivenaLokacija[NULA].transform.localPosition = new Vector3(POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU,
	150 - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, JEDAN);
// Hidden rows sit at x POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, with
// KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE subtracted from the main row's height. For example, the
// title at 150 goes to 150 minus that amount.
textUMenijuSkrivenaLokacija[JEDAN].transform.localPosition = new Vector3(POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU,
	30 - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, JEDAN);
textUMenijuSkrivenaLokacija[DVA].transform.localPosition = new Vector3(POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU,
	LEAVE_CURRENT_LEVEL_MENI_DRUGI_RED_KOORDINATA_Y - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, JEDAN);
textUMenijuSkrivenaLokacija[TRI].transform.localPosition = new Vector3(NULA, NULA, JEDAN);
textUMenijuSkrivenaLokacija[CETIRI].transform.localPosition = new Vector3(NULA, NULA, JEDAN);
textUMenijuSkrivenaLokacija[PET].transform.localPosition = new Vector3(NULA, NULA, JEDAN);
textUMenijuSkrivenaLokacija[ŠEST].transform.localPosition = new Vector3(NULA, NULA, JEDAN);
textUMenijuSkrivenaLokacija[SEDAM].transform.localPosition = new Vector3(NULA, NULA, JEDAN);
textUMenijuSkrivenaLokacija[OSAM].transform.localPosition = new Vector3(NULA, NULA, JEDAN);
textUMenijuSkrivenaLokacija[DEVET].transform.localPosition = new Vector3(NULA, NULA, JEDAN);}

/// <summary>
/// Hides both copies of the dialog background, buttons and slikaZaMenijeULevelu; the textUMeniju
/// rows are left active.
/// </summary>
public void DeaktivirajLeaveCurrentLevel()
{leaveCurrentLevelPozadina.SetActive(false);
leaveCurrentLevelPozadinaSkrivenaLokacija.SetActive(false);

leaveCurrentLevelYes.SetActive(false);
leaveCurrentLevelYesSkrivenaLokacija.SetActive(false);

leaveCurrentLevelNo.SetActive(false);
leaveCurrentLevelNoSkrivenaLokacija.SetActive(false);

slikaZaMenijeULevelu.SetActive(false);
slikaZaMenijeULeveluSkrivenaLokacija.SetActive(false);}

/// <summary>
/// Sets both dialog copies and all ten text rows to fully transparent black, which matches where
/// the fade-in ramp starts. This lets the dialog be active without showing before the first fade
/// frame.
/// </summary>
public void ZatamniLeaveCurrentLevel()
{Color providnaCrna = new Color(0.0F, 0.0F, 0.0F, 0.0F);

leaveCurrentLevelPozadina.GetComponent<Renderer>().material.color = providnaCrna;
leaveCurrentLevelPozadinaSkrivenaLokacija.GetComponent<Renderer>().material.color = providnaCrna;

leaveCurrentLevelYes.GetComponent<Renderer>().material.color = providnaCrna;
leaveCurrentLevelYesSkrivenaLokacija.GetComponent<Renderer>().material.color = providnaCrna;

leaveCurrentLevelNo.GetComponent<Renderer>().material.color = providnaCrna;
leaveCurrentLevelNoSkrivenaLokacija.GetComponent<Renderer>().material.color = providnaCrna;

for (int i = NULA; i < 10; ++i)
{textUMeniju[i].color = providnaCrna;
textUMenijuSkrivenaLokacija[i].color = providnaCrna;
}}

/** MENI U NIVOU KOD LEVELA 11, ODNOSNO MENI "TIMES UP". */

public bool MouseOverTimesUp(GameObject xxx)
{bool pronadjen = false;
	
// The times-up dialog has one button. Hovering either copy shows frame JEDAN on both copies and
// returns true; any other object changes nothing and returns false.
if (timesUpTryAgain == xxx || timesUpTryAgainSkrivenaLokacija == xxx)
	{timesUpTryAgain.GetComponent<SpriteRenderer>().sprite =
	 mustraTimesUpTryAgain[JEDAN].GetComponent<SpriteRenderer>().sprite;
	 timesUpTryAgainSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite =
	 mustraTimesUpTryAgain[JEDAN].GetComponent<SpriteRenderer>().sprite;
	 
	 pronadjen = true;}
		
return pronadjen;}

/// <summary>
/// Returns both Try again copies to frame NULA.
/// </summary>
public void MouseNotOverTimesUp()
{timesUpTryAgain.GetComponent<SpriteRenderer>().sprite =
 mustraTimesUpTryAgain[NULA].GetComponent<SpriteRenderer>().sprite;
 timesUpTryAgainSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite =
 mustraTimesUpTryAgain[NULA].GetComponent<SpriteRenderer>().sprite;}

/// <summary>
/// Returns JEDAN when either Try again copy was pressed and NULA otherwise.
/// </summary>
public int PritisnutoDugmeTimesUp(GameObject xxx)
{int izbor = NULA;
	
if (timesUpTryAgain == xxx || timesUpTryAgainSkrivenaLokacija == xxx) {izbor = JEDAN;}
	
return izbor;}

/// <summary>
/// Must run before LevelFadeInTimesUp, which adds Time.deltaTime to this timer on each call.
/// </summary>
public void SetTimeOfAnimationTimesUpToZero() {timeOfAnimationTimesUp = NULA;}

/// <summary>
/// Uses the same 0.25 s ramp as the leave dialog's fade-in, applied to the times-up background and
/// button. It returns true once elapsed time exceeds 0.25 s.
/// </summary>
public bool LevelFadeInTimesUp(Color zavrsniColorNaslov, Color zavrsniKolorText)
{bool zavrsenaFadeInAnimacijaZaTimesUp = false;

timeOfAnimationTimesUp += Time.deltaTime;

float alpha = timeOfAnimationTimesUp / 0.25F;
if (alpha > JEDAN)
{alpha = JEDAN;}

float alphaKanal = alpha;

if (timeOfAnimationTimesUp > 0.25F)
   {zavrsenaFadeInAnimacijaZaTimesUp = true;}

timesUpPozadina.GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, alphaKanal);
timesUpPozadinaSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, alphaKanal);

timesUpTryAgain.GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, alphaKanal);
timesUpTryAgainSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, alphaKanal);

// Title and rows 1–9 are scaled by alpha as in the leave dialog. These are the same textUMeniju
// rows, so whichever dialog fades last sets their colors.
float r = zavrsniColorNaslov.r * alpha;
float g = zavrsniColorNaslov.g * alpha;
float b = zavrsniColorNaslov.b * alpha;
float a = zavrsniColorNaslov.a * alpha;

textUMeniju[NULA].color = new Color(r, g, b, a);
textUMenijuSkrivenaLokacija[NULA].color = new Color(r, g, b, a);

for (int i = JEDAN; i < 10; ++i)
	{r = zavrsniKolorText.r * alpha;
	g = zavrsniKolorText.g * alpha;
	b = zavrsniKolorText.b * alpha;
	a = zavrsniKolorText.a * alpha;
	
	textUMeniju[i].color = new Color(r, g, b, a);
	textUMenijuSkrivenaLokacija[i].color = new Color(r, g, b, a);
}

return zavrsenaFadeInAnimacijaZaTimesUp;}} // Kraj klase Level11.
