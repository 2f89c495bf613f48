/*
 * Resets the level to its unzoomed layout and drives two in-level dialogs: a leave-current-level
 * prompt with Yes and No buttons, and a times-up prompt with a Try Again button. Every dialog
 * object exists twice, once for the main scene and once for the hidden location, and each method
 * updates both copies together. Whichever view is on screen therefore shows the same state. Hover
 * methods swap button sprites taken from two-entry pattern arrays, where index 0 is the normal
 * look and index 1 the highlighted one, and press methods turn a clicked GameObject into a small
 * button code. Fade methods add Time.deltaTime to a timer on every call, so the timer has to be
 * reset to zero before a fade starts, and the fade must be called once per frame until it returns
 * true.
 */
using UnityEngine;

public partial class Level10 : MonoBehaviour
{
	/// <summary>
	/// Puts the whole level back to zoom 1.0 with no pan. Both zoom factors, both background
	/// centres, and every item, heart, anchor, port, cheat circle, hint star and score label get
	/// their base coordinates and scale 1.0. Objects that belong to the hidden location are shifted
	/// right by POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, and some are also moved down by
	/// KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, so they line up with the hidden background.
	/// </summary>
	public void IskljuciZumiranje()
	{
		// postavljanje vrednosti zumiranja na normalnu 
		vrednostZumiranja = 1.0f;
		vrednostZumiranjaSkrivenaLokacija = 1.0f;
		zumiranjeUkljuceno = false;
		zumiranjeUkljucenoSkrivenaLokacija = false;

		// rezultantni index iz animacije je na nuli
		// indeks rezultata za skrivenu lokaciju je istog broja kao i za nivo
		int indexRezultata = 0;
		// Both indices stay at 0, so both zoom indicators below get the first sprite of
		// mustraZoomIn.
		int indexRezultataSkrivenaLokacija = 0;
		
		// The animation and point state is reset before any object is repositioned.
		InicijalizujPromenljiveZaAnimaciju();
		
		InicijalizujPromenljiveZaPoene();

		// potrebno je da imamo originalne koordinate predmeta da bi sve radilo kako treba
		PreuzmiPocetnePozicijePredmeta();

		// potrebno je da postavimo i skaliranje ispisa predmeta
		PostaviSkaliranjeIspisaPredmeta();

		// postavljam parametre pozadina
		pozadinaCentarXOsa = 0.0f;
		pozadinaCentarYOsa = 0.0f;
		skrivenaPozadinaCentarXOsa = 0.0f;
		skrivenaPozadinaCentarYOsa = 0.0f;
		// With both centres at 0, the main background sits at the origin and the hidden background
		// sits at exactly POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU on x. Each background is scaled
		// by its own zoom factor, which is 1.0 for both at this point.
		pozadina.transform.localPosition = new Vector3(pozadinaCentarXOsa, pozadinaCentarYOsa, 1.0f);
		pozadina.transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1.0f);
		skrivenaPozadina.transform.localPosition = new Vector3(skrivenaPozadinaCentarXOsa + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, skrivenaPozadinaCentarYOsa, 1.0f);
		skrivenaPozadina.transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1.0f);

		// postavljanje odgovora
		// sve je isto i za predmete i za skrivenu lokaciju
		zoomIn.GetComponent<SpriteRenderer>().sprite = mustraZoomIn[indexRezultata].GetComponent<SpriteRenderer>().sprite;
		zoomInSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraZoomIn[indexRezultataSkrivenaLokacija].GetComponent<SpriteRenderer>().sprite;

		// predmeti u levelu
		for (int i = 0; i < 30; i++)
		{
			// Indices 0 to 29 are the main-scene items and use the raw coordinates. predmeti and
			// predmetiCeli get the same position and scale, so the two objects for an item overlap
			// exactly.
			predmeti[i].transform.localPosition = new Vector3(PREDMET_KOORDINATA_X[i], PREDMET_KOORDINATA_Y[i], 1.0f);
			predmeti[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1.0f);
			predmetiCeli[i].transform.localPosition = new Vector3(PREDMET_KOORDINATA_X[i], PREDMET_KOORDINATA_Y[i], 1.0f);
			predmetiCeli[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1.0f);
		}

		// predmeti u skrivenoj lokaciji
		for (int i = 30; i < 40; i++)
		{
			// Indices 30 to 39 are the hidden-location items. They get only the x shift and keep
			// their y. For example, item 30 lands at (PREDMET_KOORDINATA_X[30] +
			// POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, PREDMET_KOORDINATA_Y[30]).
			predmeti[i].transform.localPosition = new Vector3(PREDMET_KOORDINATA_X[i] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, PREDMET_KOORDINATA_Y[i], 1.0f);
			predmeti[i].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1.0f);
			predmetiCeli[i].transform.localPosition = new Vector3(PREDMET_KOORDINATA_X[i] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, PREDMET_KOORDINATA_Y[i], 1.0f);
			predmetiCeli[i].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1.0f);
		}

		// srca -- za sve
		for (int i = 0; i < 3; i++)
		{
			// The three hearts use main-scene coordinates and the main zoom only, with no
			// hidden-location offset. The outline and the full heart share one spot.
			srce[i].transform.localPosition = new Vector3(SRCE_KOORDINATA_X[i], SRCE_KOORDINATA_Y[i], 1.0f);
			srce[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1.0f);
			srceCelo[i].transform.localPosition = new Vector3(SRCE_KOORDINATA_X[i], SRCE_KOORDINATA_Y[i], 1.0f);
			srceCelo[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1.0f);
		}

		// sidra -- za sve
		for (int i = 0; i < 3; i++)
		{
			// The anchors follow the same rule as the hearts: main coordinates, main zoom, and the
			// outline and full version placed together.
			sidro[i].transform.localPosition = new Vector3(SIDRO_KOORDINATA_X[i], SIDRO_KOORDINATA_Y[i], 1.0f);
			sidro[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1.0f);
			sidroCelo[i].transform.localPosition = new Vector3(SIDRO_KOORDINATA_X[i], SIDRO_KOORDINATA_Y[i], 1.0f);
			sidroCelo[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1.0f);
		}

		// port do skrivene pozadine
		// postavljanje porta
		portDoSkrivenePozadine.transform.localPosition = new Vector3(PORT_DO_SKRIVENE_POZADINE_KOORDINATA_X, PORT_DO_SKRIVENE_POZADINE_KOORDINATA_Y, 1.0f);
		// The port and its cheat circle share one coordinate pair, so the circle stays centred on
		// the port.
		portDoSkrivenePozadine.transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1.0f);
		krugZaVaranjePortaSkrivenePozadine.transform.localPosition = new Vector3(PORT_DO_SKRIVENE_POZADINE_KOORDINATA_X, PORT_DO_SKRIVENE_POZADINE_KOORDINATA_Y, 1.0f);
		krugZaVaranjePortaSkrivenePozadine.transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1.0f);

		// postavljanje pozadina za varanje predmeta
		// predmeti u levelu
		for (int i = 0; i < 30; i++)
		{
			// Each cheat circle takes the coordinates of the item with the same index, so circle i
			// sits on item i.
			krugZaVaranje[i].transform.localPosition = new Vector3(PREDMET_KOORDINATA_X[i], PREDMET_KOORDINATA_Y[i], 1.0f);
			krugZaVaranje[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1.0f);
		}

		// predmeti u skrivenoj lokaciji
		for (int i = 30; i < 40; i++)
		{
			// Hidden-location circles get the same x shift as their items. Their scale comes from
			// vrednostZumiranja, which at this point equals the hidden zoom because both were set
			// to 1.0 above.
			krugZaVaranje[i].transform.localPosition = new Vector3(PREDMET_KOORDINATA_X[i] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, PREDMET_KOORDINATA_Y[i], 1.0f);
			krugZaVaranje[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1.0f);
		}
		
		// Potrebno je da inicijalizujemo zvezdice
		for (int i = 0; i < 8; i++)
		{
			// All eight main-scene hint stars start at the same fixed point. The hidden-location
			// stars start at x 9077 and at the same y, lowered by
			// KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE.
			zvezdicaZaHint[i].transform.localPosition = new Vector3(-923.0f, -486.0f, 1.0f);
			zvezdicaZaHint[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1.0f);
			zvezdicaZaHintSkriveneLokacije[i].transform.localPosition = new Vector3(9077.0f, -486.0f - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1.0f);
			zvezdicaZaHintSkriveneLokacije[i].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1.0f);
		}
		
		// Potrebno je da inicijalizujem objekte za ispis poena
		for (int i = 0; i < 40; i++)
		{
			// Each of the 40 score labels, one per item index, gets its base spot. The hidden copy
			// is shifted by both offsets: label i goes to (POEN_KOORDINATA_X[i] +
			// POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, POEN_KOORDINATA_Y[i] -
			// KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE).
			prikazPoena[i].transform.localPosition = new Vector3(POEN_KOORDINATA_X[i], POEN_KOORDINATA_Y[i], 1.0f);
			prikazPoena[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1.0f);
			prikazPoenaSkrivenaLokacija[i].transform.localPosition = new Vector3(POEN_KOORDINATA_X[i] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU , POEN_KOORDINATA_Y[i] - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1.0f);
			prikazPoenaSkrivenaLokacija[i].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1.0f);
		}	

		// The heart score labels get a position and scale. The heart cheat circles are only moved
		// back onto their hearts; their scale is left as it is.
		for (int i = 0; i < 3; i++)
		{
			prikazPoenaSrce[i].transform.localPosition = new Vector3(POEN_SRCE_KOORDINATA_X[i], POEN_SRCE_KOORDINATA_Y[i], 1.0f);
			prikazPoenaSrce[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1.0f);
			krugZaVaranjeSrce[i].transform.localPosition = new Vector3(SRCE_KOORDINATA_X[i], SRCE_KOORDINATA_Y[i], 1.0f);
		}
		// The anchor score labels and the anchor cheat circles are handled in the same way as the
		// hearts.
		for (int i = 0; i < 3; i++)
		{
			prikazPoenaSidro[i].transform.localPosition = new Vector3(POEN_SIDRO_KOORDINATA_X[i], POEN_SIDRO_KOORDINATA_Y[i], 1.0f);
			prikazPoenaSidro[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1.0f);
			krugZaVaranjeSidro[i].transform.localPosition = new Vector3(SIDRO_KOORDINATA_X[i], SIDRO_KOORDINATA_Y[i], 1.0f);
		}	

		// potrebno je da inicijalizujem objekte za ispis zverzdica poena
		for (int i = 0; i < BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU; i++)
		{
			prikazZvezdicaPoen[i].transform.localPosition = new Vector3(0.0f, 0.0f, 1.0f);
			prikazZvezdicaPoen[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1.0f);	
			prikazZvezdicaPoenSkrivenaLokacija[i].transform.localPosition = new Vector3(POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, 0.0f - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE,  1.0f);
			prikazZvezdicaPoenSkrivenaLokacija[i].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1.0f);	
		}
		// This loop and the next one touch 600 entries each, so prikazZvezdicaPoenSrce and
		// prikazZvezdicaPoenSidro must each hold at least 600 objects. Otherwise the loop throws
		// an IndexOutOfRangeException.
		for (int i = 0; i < 600; i++)
		{
			// obzirom da se ispisi pojavljuju krajnje retko jednom u trecu sekundu onda ne moze biti vise od 600 ispisa
			prikazZvezdicaPoenSrce[i].transform.localPosition = new Vector3(0.0f, 0.0f, 1.0f);
			prikazZvezdicaPoenSrce[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1.0f);	
		}
		for (int i = 0; i < 600; i++)
		{
			// obzirom da se ispisi pojavljuju krajnje retko jednom u trecu sekundu onda ne moze biti vise od 600 ispisa
			prikazZvezdicaPoenSidro[i].transform.localPosition = new Vector3(0.0f, 0.0f, 1.0f);
			prikazZvezdicaPoenSidro[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1.0f);	
		}

		// Iskljucuje se i skrivena kamera
		UgasiSkrivenuKameru();
	}

	// Leave Current Level logika
	public bool MouseOverLeaveCurrentLevel(GameObject xxx)
	{
		// Highlights whichever leave button is under the pointer, whether the main copy or the
		// hidden-location copy was hit. Hovering Yes lights both Yes copies and resets both No
		// copies, and hovering No does the reverse, so at most one button looks highlighted. The
		// method returns true only when one of the four objects matched.
		bool aktiviranoDugme = false;

		// prelazak misem preko raznih dugmica menija u levelu		
		if (leaveCurrentLevelYes == xxx || leaveCurrentLevelYesSkrivenaLokacija == xxx)
		{
			leaveCurrentLevelYes.GetComponent<SpriteRenderer>().sprite = mustraLeaveCurrentLevelYes[1].GetComponent<SpriteRenderer>().sprite;
			leaveCurrentLevelYesSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraLeaveCurrentLevelYes[1].GetComponent<SpriteRenderer>().sprite;
			leaveCurrentLevelNo.GetComponent<SpriteRenderer>().sprite = mustraLeaveCurrentLevelNo[0].GetComponent<SpriteRenderer>().sprite;
			leaveCurrentLevelNoSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraLeaveCurrentLevelNo[0].GetComponent<SpriteRenderer>().sprite;
			aktiviranoDugme = true;

		}
		
		// If neither test matches, no sprite changes and false is returned. Clearing a leftover
		// highlight is left to MouseNotOverLeaveCurrentLevel.
		if (leaveCurrentLevelNo == xxx || leaveCurrentLevelNoSkrivenaLokacija == xxx)
		{
			leaveCurrentLevelNo.GetComponent<SpriteRenderer>().sprite = mustraLeaveCurrentLevelNo[1].GetComponent<SpriteRenderer>().sprite;
			leaveCurrentLevelNoSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraLeaveCurrentLevelNo[1].GetComponent<SpriteRenderer>().sprite;
			leaveCurrentLevelYes.GetComponent<SpriteRenderer>().sprite = mustraLeaveCurrentLevelYes[0].GetComponent<SpriteRenderer>().sprite;
			leaveCurrentLevelYesSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraLeaveCurrentLevelYes[0].GetComponent<SpriteRenderer>().sprite;
			aktiviranoDugme = true;
		}
		return aktiviranoDugme;
	}

	/// <summary>
	/// Returns all four leave buttons to their normal sprite, index 0, no matter which one was
	/// highlighted.
	/// </summary>
	public void MouseNotOverLeaveCurrentLevel()
	{
		leaveCurrentLevelYes.GetComponent<SpriteRenderer>().sprite = mustraLeaveCurrentLevelYes[0].GetComponent<SpriteRenderer>().sprite;
		leaveCurrentLevelYesSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraLeaveCurrentLevelYes[0].GetComponent<SpriteRenderer>().sprite;
		leaveCurrentLevelNo.GetComponent<SpriteRenderer>().sprite = mustraLeaveCurrentLevelNo[0].GetComponent<SpriteRenderer>().sprite;
		leaveCurrentLevelNoSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraLeaveCurrentLevelNo[0].GetComponent<SpriteRenderer>().sprite;
	}
	
	public int PritisnutoDugmeLeaveCurrentLevel(GameObject xxx)
	{
		// Returns 0 when no button matched, 1 for Yes and 2 for No, and treats the main and
		// hidden-location copies alike. Because the No test runs second, it would win if one
		// object matched both tests.
		int pritisnutoDugme = 0;
		if (leaveCurrentLevelYes == xxx || leaveCurrentLevelYesSkrivenaLokacija == xxx)
		{
			pritisnutoDugme = 1;
		}

		if (leaveCurrentLevelNo == xxx || leaveCurrentLevelNoSkrivenaLokacija == xxx)
		{
			pritisnutoDugme = 2;
		}
		return pritisnutoDugme;
	}

	public void SetTimeOfAnimationLeaveCurrentLevelToZero()
	{
		// Both leave-dialog fades add to this one timer. Calling this before each fade makes it
		// start from its first frame instead of jumping straight to the end.
		timeOfAnimationLeaveCurrentLevel = 0.0f;
	}
	public bool LevelFadeInLeaveCurrentLevel(Color zavrsniColorNaslov, Color zavrsniKolorText)
	{
		// Fades the leave dialog in over 0.25 seconds. For example, with deltaTime 0.05, the timer
		// is 0.15 after three calls, the parameter is 0.15 / 0.25 = 0.6, and every tint becomes
		// (0.6, 0.6, 0.6, 0.6).
		bool vratiDaLiJeKraj = false;

		timeOfAnimationLeaveCurrentLevel += Time.deltaTime;

		// ovde ide Fade parametar koji mora biti izmedju 0.0f i 1.0f, nema prolaze izvan tih granica
		float fadeParametarIzBoje = timeOfAnimationLeaveCurrentLevel / 0.25f;

		// The clamp keeps the tint at full strength once the timer passes 0.25. At exactly 0.25
		// the parameter is already 1.0, but true is returned only once the timer is strictly
		// greater than 0.25.
		if (fadeParametarIzBoje > 1.0f)
		{
			fadeParametarIzBoje = 1.0f;
		}

		float alphaChanel = fadeParametarIzBoje;

		if (timeOfAnimationLeaveCurrentLevel > 0.25f)
		{
			// fade je zavrsen
			vratiDaLiJeKraj = true;
		}

		// pozadinaPauze
		leaveCurrentLevelPozadina.GetComponent<Renderer>().material.color = new Color(fadeParametarIzBoje, fadeParametarIzBoje, fadeParametarIzBoje, alphaChanel);
		// Each renderer's material is tinted from black-transparent towards white-opaque. Reading
		// .material gives each renderer its own material instance in Unity, so the shared material
		// asset is not changed.
		leaveCurrentLevelPozadinaSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(fadeParametarIzBoje, fadeParametarIzBoje, fadeParametarIzBoje, alphaChanel);
		
		// dugmici
		leaveCurrentLevelYes.GetComponent<Renderer>().material.color = new Color(fadeParametarIzBoje, fadeParametarIzBoje, fadeParametarIzBoje, alphaChanel);
		leaveCurrentLevelYesSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(fadeParametarIzBoje, fadeParametarIzBoje, fadeParametarIzBoje, alphaChanel);
		leaveCurrentLevelNo.GetComponent<Renderer>().material.color = new Color(fadeParametarIzBoje, fadeParametarIzBoje, fadeParametarIzBoje, alphaChanel);
		leaveCurrentLevelNoSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(fadeParametarIzBoje, fadeParametarIzBoje, fadeParametarIzBoje, alphaChanel);

		// tekstovi
		float currentColorR = zavrsniColorNaslov.r * fadeParametarIzBoje;
		float currentColorG = zavrsniColorNaslov.g * fadeParametarIzBoje;
		float currentColorB = zavrsniColorNaslov.b * fadeParametarIzBoje;
		float currentAlphaChanelZaTekst = zavrsniColorNaslov.a * alphaChanel;
		textUMeniju[0].color = new Color(currentColorR, currentColorG, currentColorB, currentAlphaChanelZaTekst);
		textUMenijuSkrivenaLokacija[0].color = new Color(currentColorR, currentColorG, currentColorB, currentAlphaChanelZaTekst);
		// Rows 1 to 9 use the body colour. Together with row 0, this covers the 10 text slots that
		// AktivirajLeaveCurrentLevel fills.
		for (int i = 1; i < 10; i++)
		{
			currentColorR = zavrsniKolorText.r * fadeParametarIzBoje;
			currentColorG = zavrsniKolorText.g * fadeParametarIzBoje;
			currentColorB = zavrsniKolorText.b * fadeParametarIzBoje;
			currentAlphaChanelZaTekst = zavrsniKolorText.a * alphaChanel;
			textUMeniju[i].color = new Color(currentColorR, currentColorG, currentColorB, currentAlphaChanelZaTekst);
			textUMenijuSkrivenaLokacija[i].color = new Color(currentColorR, currentColorG, currentColorB, currentAlphaChanelZaTekst);
		}

		return vratiDaLiJeKraj;
	}
	public bool LevelFadeOutLeaveCurrentLevel(Color zavrsniColorNaslov, Color zavrsniKolorText)
	{
		// This mirrors the fade-in, counting down from full strength over 0.25 seconds on the same
		// timer. For example, with the timer at 0.1 the parameter is 1 - 0.4 = 0.6.
		bool vratiDaLiJeKraj = false;

		timeOfAnimationLeaveCurrentLevel += Time.deltaTime;

		// ovde ide Fade parametar koji mora biti izmedju 0.0f i 1.0f, nema prolaze izvan tih granica
		float fadeParametarIzBoje = 1.0f - timeOfAnimationLeaveCurrentLevel / 0.25f;

		// The lower clamp holds the parameter at 0 after 0.25 seconds, so the colours stay
		// transparent black instead of going negative.
		if (fadeParametarIzBoje < 0.0f)
		{
			fadeParametarIzBoje = 0.0f;
		}

		float alphaChanel = fadeParametarIzBoje;

		if (timeOfAnimationLeaveCurrentLevel > 0.25f)
		{
			// fade je zavrsen
			vratiDaLiJeKraj = true;
		}

		// pozadinaPauze
		leaveCurrentLevelPozadina.GetComponent<Renderer>().material.color = new Color(fadeParametarIzBoje, fadeParametarIzBoje, fadeParametarIzBoje, alphaChanel);
		leaveCurrentLevelPozadinaSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(fadeParametarIzBoje, fadeParametarIzBoje, fadeParametarIzBoje, alphaChanel);
		
		// dugmici
		leaveCurrentLevelYes.GetComponent<Renderer>().material.color = new Color(fadeParametarIzBoje, fadeParametarIzBoje, fadeParametarIzBoje, alphaChanel);
		leaveCurrentLevelYesSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(fadeParametarIzBoje, fadeParametarIzBoje, fadeParametarIzBoje, alphaChanel);
		leaveCurrentLevelNo.GetComponent<Renderer>().material.color = new Color(fadeParametarIzBoje, fadeParametarIzBoje, fadeParametarIzBoje, alphaChanel);
		leaveCurrentLevelNoSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(fadeParametarIzBoje, fadeParametarIzBoje, fadeParametarIzBoje, alphaChanel);

		// tekstovi
		float currentColorR = zavrsniColorNaslov.r * fadeParametarIzBoje;
		float currentColorG = zavrsniColorNaslov.g * fadeParametarIzBoje;
		float currentColorB = zavrsniColorNaslov.b * fadeParametarIzBoje;
		// The text alpha here is scaled by fadeParametarIzBoje. In the fade-out, alphaChanel holds
		// the same value, so the result matches.
		float currentAlphaChanelZaTekst = zavrsniColorNaslov.a * fadeParametarIzBoje;
		textUMeniju[0].color = new Color(currentColorR, currentColorG, currentColorB, currentAlphaChanelZaTekst);
		textUMenijuSkrivenaLokacija[0].color = new Color(currentColorR, currentColorG, currentColorB, currentAlphaChanelZaTekst);
		for (int i = 1; i < 10; i++)
		{
			currentColorR = zavrsniKolorText.r * fadeParametarIzBoje;
			currentColorG = zavrsniKolorText.g * fadeParametarIzBoje;
			currentColorB = zavrsniKolorText.b * fadeParametarIzBoje;
			currentAlphaChanelZaTekst = zavrsniKolorText.a * fadeParametarIzBoje;
			textUMeniju[i].color = new Color(currentColorR, currentColorG, currentColorB, currentAlphaChanelZaTekst);
			textUMenijuSkrivenaLokacija[i].color = new Color(currentColorR, currentColorG, currentColorB, currentAlphaChanelZaTekst);
		}

		return vratiDaLiJeKraj;
	}
	
	public void AktivirajLeaveCurrentLevel(string[] stringoviZaLeaveCurrentLevel, int fontSizeNaslov, int fontSizeText)
	{
		// Turns on the leave dialog's background, buttons and menu image in both scenes. It then
		// fills the 10 text slots of both copies from stringoviZaLeaveCurrentLevel, which must
		// hold at least 10 strings.
		leaveCurrentLevelPozadina.SetActive(true);
		leaveCurrentLevelPozadinaSkrivenaLokacija.SetActive(true);
		leaveCurrentLevelYes.SetActive(true);
		leaveCurrentLevelYesSkrivenaLokacija.SetActive(true);
		leaveCurrentLevelNo.SetActive(true);
		leaveCurrentLevelNoSkrivenaLokacija.SetActive(true);
		
		slikaZaMenijeULevelu.SetActive(true);
		slikaZaMenijeULeveluSkrivenaLokacija.SetActive(true);

		for (int i = 0; i < 10; i++)
		{
			textUMeniju[i].text = stringoviZaLeaveCurrentLevel[i];
			textUMenijuSkrivenaLokacija[i].text = stringoviZaLeaveCurrentLevel[i];

			// Slot 0 is the title and gets the title font size. Slots 1 to 9 get the body size.
			if (i == 0)
			{
				textUMeniju[i].fontSize = fontSizeNaslov;
				textUMenijuSkrivenaLokacija[i].fontSize = fontSizeNaslov;	
			}
			else
			{
				textUMeniju[i].fontSize = fontSizeText;
				textUMenijuSkrivenaLokacija[i].fontSize = fontSizeText;
			}			
		}

		// prvi red
		textUMeniju[0].transform.localPosition = new Vector3(0.0f, 150.0f, 1.0f);
		// The title sits at y 150 and row 1 at y 30. Row 2 uses
		// LEAVE_CURRENT_LEVEL_MENI_DRUGI_RED_KOORDINATA_Y, and rows 3 to 9 are set to the origin.
		textUMeniju[1].transform.localPosition = new Vector3(0.0f, 30.0f, 1.0f);

		// drugi red
		textUMeniju[2].transform.localPosition = new Vector3(0.0f, LEAVE_CURRENT_LEVEL_MENI_DRUGI_RED_KOORDINATA_Y, 1.0f);

		// treci red
		textUMeniju[3].transform.localPosition = new Vector3(0.0f, 0.0f, 1.0f);

		// cetvrti red
		textUMeniju[4].transform.localPosition = new Vector3(0.0f, 0.0f, 1.0f);

		// peti red
		textUMeniju[5].transform.localPosition = new Vector3(0.0f, 0.0f, 1.0f);

		// sesti red
		textUMeniju[6].transform.localPosition = new Vector3(0.0f, 0.0f, 1.0f);

		// sedmi red
		textUMeniju[7].transform.localPosition = new Vector3(0.0f, 0.0f, 1.0f);

		// osmi red
		textUMeniju[8].transform.localPosition = new Vector3(0.0f, 0.0f, 1.0f);

		// deveti red
		textUMeniju[9].transform.localPosition = new Vector3(0.0f, 0.0f, 1.0f);






		// prvi red
		textUMenijuSkrivenaLokacija[0].transform.localPosition = new Vector3(POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, 150.0f - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1.0f);
		// The hidden copies of rows 0 to 2 move to the hidden camera's x and are lowered by
		// KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE. For example, the title lands at
		// (POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, 150 - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE).
		textUMenijuSkrivenaLokacija[1].transform.localPosition = new Vector3(POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, 30.0f - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1.0f);

		// drugi red
		textUMenijuSkrivenaLokacija[2].transform.localPosition = new Vector3(POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, LEAVE_CURRENT_LEVEL_MENI_DRUGI_RED_KOORDINATA_Y - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1.0f);

		// treci red
		textUMenijuSkrivenaLokacija[3].transform.localPosition = new Vector3(0.0f, 0.0f, 1.0f);

		// cetvrti red
		textUMenijuSkrivenaLokacija[4].transform.localPosition = new Vector3(0.0f, 0.0f, 1.0f);

		// peti red
		textUMenijuSkrivenaLokacija[5].transform.localPosition = new Vector3(0.0f, 0.0f, 1.0f);

		// sesti red
		textUMenijuSkrivenaLokacija[6].transform.localPosition = new Vector3(0.0f, 0.0f, 1.0f);

		// sedmi red
		textUMenijuSkrivenaLokacija[7].transform.localPosition = new Vector3(0.0f, 0.0f, 1.0f);

		// osmi red
		textUMenijuSkrivenaLokacija[8].transform.localPosition = new Vector3(0.0f, 0.0f, 1.0f);

		// deveti red
		textUMenijuSkrivenaLokacija[9].transform.localPosition = new Vector3(0.0f, 0.0f, 1.0f);



	}
	
	public void DeaktivirajLeaveCurrentLevel()
	{
		// deaktiviranje objekata
		leaveCurrentLevelPozadina.SetActive(false);
		// Only the objects that AktivirajLeaveCurrentLevel switched on are turned off here. The
		// text objects keep their strings and stay active.
		leaveCurrentLevelPozadinaSkrivenaLokacija.SetActive(false);
		leaveCurrentLevelYes.SetActive(false);
		leaveCurrentLevelYesSkrivenaLokacija.SetActive(false);
		leaveCurrentLevelNo.SetActive(false);
		leaveCurrentLevelNoSkrivenaLokacija.SetActive(false);
		
		slikaZaMenijeULevelu.SetActive(false);
		slikaZaMenijeULeveluSkrivenaLokacija.SetActive(false);
	}

	/// <summary>
	/// Sets every leave-dialog renderer and text to (0, 0, 0, 0). This is the same look the fade-in
	/// produces at parameter 0, so a fade-in that follows starts from invisible without a flash.
	/// </summary>
	public void ZatamniLeaveCurrentLevel()
	{
		// zatamnjivanje aktivnih objekata
		leaveCurrentLevelPozadina.GetComponent<Renderer>().material.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
		leaveCurrentLevelPozadinaSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
		leaveCurrentLevelYes.GetComponent<Renderer>().material.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
		leaveCurrentLevelYesSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
		leaveCurrentLevelNo.GetComponent<Renderer>().material.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
		leaveCurrentLevelNoSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);

		for (int i = 0; i < 10; i++)
		{
			textUMeniju[i].color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
			textUMenijuSkrivenaLokacija[i].color = new Color(0.0f, 0.0f, 0.0f, 0.0f);		
		}
	}


	// Times Up logika
	public bool MouseOverTimesUp(GameObject xxx)
	{
		// The times-up dialog has a single button. A hit highlights both of its copies and returns
		// true; otherwise nothing changes and false is returned.
		bool aktiviranoDugme = false;

		// prelazak misem preko raznih dugmica menija u levelu		
		if (timesUpTryAgain == xxx || timesUpTryAgainSkrivenaLokacija == xxx)
		{
			timesUpTryAgain.GetComponent<SpriteRenderer>().sprite = mustraTimesUpTryAgain[1].GetComponent<SpriteRenderer>().sprite;
			timesUpTryAgainSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraTimesUpTryAgain[1].GetComponent<SpriteRenderer>().sprite;			
			aktiviranoDugme = true;
		}
		return aktiviranoDugme;
	}

	public void MouseNotOverTimesUp()
	{
		// Resets both Try Again copies to the normal sprite.
		timesUpTryAgain.GetComponent<SpriteRenderer>().sprite = mustraTimesUpTryAgain[0].GetComponent<SpriteRenderer>().sprite;
		timesUpTryAgainSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraTimesUpTryAgain[0].GetComponent<SpriteRenderer>().sprite;
	}
	
	public int PritisnutoDugmeTimesUp(GameObject xxx)
	{
		// Returns 1 when either Try Again copy was pressed and 0 otherwise.
		int pritisnutoDugme = 0;
		if (timesUpTryAgain == xxx || timesUpTryAgainSkrivenaLokacija == xxx)
		{
			pritisnutoDugme = 1;
		}
		return pritisnutoDugme;
	}

	public void SetTimeOfAnimationTimesUpToZero()
	{
		// The times-up dialog has its own timer, separate from the leave dialog's, so resetting
		// one timer does not affect a fade of the other dialog.
		timeOfAnimationTimesUp = 0.0f;
	}
	public bool LevelFadeInTimesUp(Color zavrsniColorNaslov, Color zavrsniKolorText)
	{
		// Fades the times-up dialog in over 0.25 seconds, using the same formula and clamp as the
		// leave fade-in. It tints the background and the Try Again button in both scenes, then the
		// same 10 shared text slots.
		bool vratiDaLiJeKraj = false;

		timeOfAnimationTimesUp += Time.deltaTime;

		// ovde ide Fade parametar koji mora biti izmedju 0.0f i 1.0f, nema prolaze izvan tih granica
		float fadeParametarIzBoje = timeOfAnimationTimesUp / 0.25f;

		if (fadeParametarIzBoje > 1.0f)
		{
			fadeParametarIzBoje = 1.0f;
		}

		float alphaChanel = fadeParametarIzBoje;

		if (timeOfAnimationTimesUp > 0.25f)
		{
			// fade je zavrsen
			vratiDaLiJeKraj = true;
		}

		// pozadinaPauze
		timesUpPozadina.GetComponent<Renderer>().material.color = new Color(fadeParametarIzBoje, fadeParametarIzBoje, fadeParametarIzBoje, alphaChanel);
		// The hidden-location background gets the identical tint, so both views fade in step.
		timesUpPozadinaSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(fadeParametarIzBoje, fadeParametarIzBoje, fadeParametarIzBoje, alphaChanel);
		
		// dugmici
		timesUpTryAgain.GetComponent<Renderer>().material.color = new Color(fadeParametarIzBoje, fadeParametarIzBoje, fadeParametarIzBoje, alphaChanel);
		timesUpTryAgainSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(fadeParametarIzBoje, fadeParametarIzBoje, fadeParametarIzBoje, alphaChanel);

		// tekstovi
		float currentColorR = zavrsniColorNaslov.r * fadeParametarIzBoje;
		float currentColorG = zavrsniColorNaslov.g * fadeParametarIzBoje;
		float currentColorB = zavrsniColorNaslov.b * fadeParametarIzBoje;
		// The title alpha is scaled by the fade parameter. Here that value equals alphaChanel, so
		// a title colour with alpha 1 reaches alpha 0.4 when the timer is at 0.1.
		float currentAlphaChanelZaTekst = zavrsniColorNaslov.a * fadeParametarIzBoje;
		textUMeniju[0].color = new Color(currentColorR, currentColorG, currentColorB, currentAlphaChanelZaTekst);
		textUMenijuSkrivenaLokacija[0].color = new Color(currentColorR, currentColorG, currentColorB, currentAlphaChanelZaTekst);
		// Rows 1 to 9 fade with the body colour, exactly as in the leave dialog.
		for (int i = 1; i < 10; i++)
		{
			currentColorR = zavrsniKolorText.r * fadeParametarIzBoje;
			currentColorG = zavrsniKolorText.g * fadeParametarIzBoje;
			currentColorB = zavrsniKolorText.b * fadeParametarIzBoje;
			currentAlphaChanelZaTekst = zavrsniKolorText.a * fadeParametarIzBoje;
			textUMeniju[i].color = new Color(currentColorR, currentColorG, currentColorB, currentAlphaChanelZaTekst);
			textUMenijuSkrivenaLokacija[i].color = new Color(currentColorR, currentColorG, currentColorB, currentAlphaChanelZaTekst);
		}

		// Returns true only on the first call after the timer exceeds 0.25, and on every later
		// call until SetTimeOfAnimationTimesUpToZero resets the timer.
		return vratiDaLiJeKraj;
	}
}
