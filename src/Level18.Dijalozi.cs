/*
 * Resets the level view to its unzoomed layout and runs two modal dialogs, a leave-level
 * confirmation and a times-up screen. Every dialog object has a twin for the hidden location, and
 * each method writes both twins the same way, so the dialog looks the same whichever camera is
 * showing. A dialog run starts with AktivirajLeaveCurrentLevel, which shows the objects and fills
 * their text, and ZatamniLeaveCurrentLevel, which blacks them out. After the matching
 * SetTime…ToZero call, a fade method is called once per frame until it returns true. Hover and
 * click methods turn the object under the pointer into sprite swaps or integer codes. Both dialogs
 * write to the same textUMeniju arrays.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class Level18 : MonoBehaviour
{
	/// <summary>
	/// Puts both screens back to zoom factor 1 and moves every positioned object (items, hearts,
	/// sidro objects, port, hint stars, point and star displays) to its base coordinates at a
	/// matching scale. It turns off the hidden camera as its last step.
	/// </summary>
	public void IskljuciZumiranje()
	{
		// Every localScale write below reads these two factors, so they must be reset before the
		// layout loops run.
		vrednostZumiranja = 1f;
		
		vrednostZumiranjaSkrivenaLokacija = 1f;
		
		zumiranjeUkljuceno = false;
		zumiranjeUkljucenoSkrivenaLokacija = false;

		// redniBrojZoomInSlike and redniBrojZoomInSlikeSkrivenaLokacija are both 0, so the zoom
		// button on each screen shows the first mustraZoomIn sprite.
		int redniBrojZoomInSlike = 0;
		int redniBrojZoomInSlikeSkrivenaLokacija = 0;
		
		InicijalizujPromenljiveZaAnimaciju();

        InicijalizujPromenljiveZaPoene();
		
	    PreuzmiPocetnePozicijePredmeta();

        PostaviSkaliranjeIspisaPredmeta();
		
		// The background centres go back to the origin. The hidden background still keeps its
		// fixed X offset of POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, so it stays apart from the
		// main scene along X.
		pozadinaCentarXOsa = 0f;
		pozadinaCentarYOsa = 0f;
		
		skrivenaPozadinaCentarXOsa = 0f;
		skrivenaPozadinaCentarYOsa = 0f;
		
		pozadina.transform.localPosition = new Vector3 (pozadinaCentarXOsa, pozadinaCentarYOsa, 1f);
		
		pozadina.transform.localScale = new Vector3 (vrednostZumiranja, vrednostZumiranja, 1f);
		
		skrivenaPozadina.transform.localPosition = new Vector3 (skrivenaPozadinaCentarXOsa + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, skrivenaPozadinaCentarYOsa, 1f);
		
		skrivenaPozadina.transform.localScale = new Vector3 (vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1f);

        // The zoom buttons on both screens take their sprite from a pattern object instead of
        // loading an asset.
        SpriteRenderer slikaZoomIn = zoomIn.GetComponent<SpriteRenderer>();
        SpriteRenderer slikaZoomInSkrivenaLokacija = zoomInSkrivenaLokacija.GetComponent<SpriteRenderer>();

        slikaZoomIn.sprite = mustraZoomIn[redniBrojZoomInSlike].GetComponent<SpriteRenderer>().sprite;
        slikaZoomInSkrivenaLokacija.sprite = mustraZoomIn[redniBrojZoomInSlikeSkrivenaLokacija].GetComponent<SpriteRenderer>().sprite;


        // Items 0–29 belong to the main background and use the coordinate tables unchanged.
        // predmeti[i] and predmetiCeli[i] always get the same position and scale, so the pair
        // stays stacked. For example, a table entry of (100, 40) puts both at (100, 40, 1).
        for (int i = 0; i < 30; i++)
		{
			predmeti[i].transform.localPosition = new Vector3 (PREDMET_KOORDINATA_X[i] , PREDMET_KOORDINATA_Y[i], 1f);
			
			predmeti[i].transform.localScale = new Vector3 (vrednostZumiranja, vrednostZumiranja, 1f);
			

            predmetiCeli[i].transform.localPosition = new Vector3(PREDMET_KOORDINATA_X[i], PREDMET_KOORDINATA_Y[i], 1f);
			
			predmetiCeli[i].transform.localScale = new Vector3 (vrednostZumiranja, vrednostZumiranja, 1f);
		}
		
		// Items 30–39 use the same tables, shifted by the hidden-location X offset and scaled by
		// the hidden zoom factor. For example, a base X of 100 becomes 100 +
		// POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU. Y is not shifted here, while the point displays
		// further down subtract KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE.
		for (int i = 30; i < 40; i++)
		{
			predmeti[i].transform.localPosition = new Vector3 (PREDMET_KOORDINATA_X[i] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, PREDMET_KOORDINATA_Y[i], 1f);
			
			predmeti[i].transform.localScale = new Vector3 (vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1f);
			
			
			predmetiCeli[i].transform.localPosition = new Vector3 (PREDMET_KOORDINATA_X[i] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, PREDMET_KOORDINATA_Y[i], 1f);
			
			predmetiCeli[i].transform.localScale = new Vector3 (vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1f);
        }



        // There are three hearts. srce[i] and srceCelo[i] share one table entry, so each pair
        // stays stacked.
        for (int i = 0; i < 3; i++)
        {
            srce[i].transform.localPosition = new Vector3(SRCE_KOORDINATA_X[i], SRCE_KOORDINATA_Y[i], 1f);
            srce[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1f);

            srceCelo[i].transform.localPosition = new Vector3(SRCE_KOORDINATA_X[i], SRCE_KOORDINATA_Y[i], 1f);
            srceCelo[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1f);
        }


        // The three sidro objects follow the same paired pattern as the hearts, using the SIDRO
        // coordinate tables.
        for (int i = 0; i < 3; i++)
        {
            sidro[i].transform.localPosition = new Vector3(SIDRO_KOORDINATA_X[i], SIDRO_KOORDINATA_Y[i], 1f);
            sidro[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1f);

            sidroCelo[i].transform.localPosition = new Vector3(SIDRO_KOORDINATA_X[i], SIDRO_KOORDINATA_Y[i], 1f);
            sidroCelo[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1f);
        }



		// The port object and its krugZaVaranje circle read the same coordinate pair, so the
		// circle always sits exactly on the port.
		portDoSkrivenePozadine.transform.localPosition = new Vector3 (PORT_DO_SKRIVENE_POZADINE_KOORDINATA_X, PORT_DO_SKRIVENE_POZADINE_KOORDINATA_Y, 1f);
		
		portDoSkrivenePozadine.transform.localScale = new Vector3 (vrednostZumiranja, vrednostZumiranja, 1f);
		
		
		krugZaVaranjePortaSkrivenePozadine.transform.localPosition = new Vector3 (PORT_DO_SKRIVENE_POZADINE_KOORDINATA_X, PORT_DO_SKRIVENE_POZADINE_KOORDINATA_Y, 1f);
		
		krugZaVaranjePortaSkrivenePozadine.transform.localScale = new Vector3 (vrednostZumiranja, vrednostZumiranja, 1f);
		
		// The circles follow the item split: indices 0–29 at their base coordinates and 30–39
		// shifted by the hidden-location X offset. This keeps circle i at the same spot as item i.
		for (int i = 0; i < 30; i++)
		{
			krugZaVaranje[i].transform.localPosition = new Vector3 (PREDMET_KOORDINATA_X[i], PREDMET_KOORDINATA_Y[i], 1f);
			
			krugZaVaranje[i].transform.localScale = new Vector3 (vrednostZumiranja, vrednostZumiranja, 1f);
		}
		
		for (int i = 30; i < 40; i++)
		{
			krugZaVaranje[i].transform.localPosition = new Vector3 (PREDMET_KOORDINATA_X[i] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, PREDMET_KOORDINATA_Y[i], 1f);
			
			krugZaVaranje[i].transform.localScale = new Vector3 (vrednostZumiranja, vrednostZumiranja, 1f);
		}

		// Each screen has eight hint stars, placed at fixed coordinates. The hidden-location
		// copies take their Y from the main value minus KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE.
		for (int i = 0; i < 8; i++)
		{
			zvezdicaZaHint[i].transform.localPosition = new Vector3 (-923f , -486f, 1f);
			
			zvezdicaZaHint[i].transform.localScale = new Vector3 (vrednostZumiranja, vrednostZumiranja, 1f);
			

            zvezdicaZaHintSkriveneLokacije[i].transform.localPosition = new Vector3(9077f, -486f - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1f);
			
			zvezdicaZaHintSkriveneLokacije[i].transform.localScale = new Vector3 (vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1f);
		}
		
		// There are forty point displays, one per item index. Each hidden copy is shifted on both
		// axes. For example, POEN (50, 20) becomes (50 + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU,
		// 20 - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE).
		for (int i = 0; i < 40; i++)
		{
			prikazPoena[i].transform.localPosition = new Vector3 (POEN_KOORDINATA_X[i] , POEN_KOORDINATA_Y[i], 1f);
			
			prikazPoena[i].transform.localScale = new Vector3 (vrednostZumiranja, vrednostZumiranja, 1f);

            prikazPoenaSkrivenaLokacija[i].transform.localPosition = new Vector3(POEN_KOORDINATA_X[i] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, POEN_KOORDINATA_Y[i] - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1f);
			
			prikazPoenaSkrivenaLokacija[i].transform.localScale = new Vector3 (vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1f);
		}
		
		// The heart point displays use the POEN_SRCE tables. The krugZaVaranjeSrce circles go to
		// the hearts' own SRCE coordinates, not to the point displays.
		for (int i = 0; i < 3; i++)
		{
			prikazPoenaSrce[i].transform.localPosition = new Vector3 (POEN_SRCE_KOORDINATA_X[i] , POEN_SRCE_KOORDINATA_Y[i], 1f);
			
			prikazPoenaSrce[i].transform.localScale = new Vector3 (vrednostZumiranja, vrednostZumiranja, 1f);


            krugZaVaranjeSrce[i].transform.localPosition = new Vector3(SRCE_KOORDINATA_X[i], SRCE_KOORDINATA_Y[i], 1f);
        }

        for (int i = 0; i < 3; i++)
        {
            prikazPoenaSidro[i].transform.localPosition = new Vector3(POEN_SIDRO_KOORDINATA_X[i], POEN_SIDRO_KOORDINATA_Y[i], 1f);

            prikazPoenaSidro[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1f);


            krugZaVaranjeSidro[i].transform.localPosition = new Vector3(SIDRO_KOORDINATA_X[i], SIDRO_KOORDINATA_Y[i], 1f);
        }

        
        // The loop bound is BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU, so both star arrays need at
        // least that many entries. Main-screen stars gather at the origin; the hidden-location
        // copies gather at the hidden screen's shifted origin.
        for (int i = 0; i < BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU; i++)
		{
			prikazZvezdicaPoen[i].transform.localPosition = new Vector3 (0f , 0f, 1f);
			
			prikazZvezdicaPoen[i].transform.localScale = new Vector3 (vrednostZumiranja, vrednostZumiranja, 1f);
			
			
			prikazZvezdicaPoenSkrivenaLokacija[i].transform.localPosition = new Vector3 (POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, 0f - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1f);
			
			prikazZvezdicaPoenSkrivenaLokacija[i].transform.localScale = new Vector3 (vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1f);
		}
		
		// The heart and sidro star pools are walked with a fixed bound of 600, so each array must
		// hold at least 600 objects.
		for (int i = 0; i < 600; i++)
		{
			prikazZvezdicaPoenSrce[i].transform.localPosition = new Vector3 (0f , 0f, 1f);
			
			prikazZvezdicaPoenSrce[i].transform.localScale = new Vector3 (vrednostZumiranja, vrednostZumiranja, 1f);
		}

        for (int i = 0; i < 600; i++)
        {
            prikazZvezdicaPoenSidro[i].transform.localPosition = new Vector3(0f, 0f, 1f);

            prikazZvezdicaPoenSidro[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1f);
        }
		
		// The hidden camera is switched off only after every hidden-location object has been
		// reset.
		UgasiSkrivenuKameru();
	}
	
	/// <summary>
	/// Returns true when xxx is the Yes or No button on either screen. The hovered button gets
	/// pattern sprite 1 on both screens and the other gets sprite 0, so exactly one button looks
	/// highlighted. For null or any other object it returns false and leaves the sprites alone;
	/// MouseNotOverLeaveCurrentLevel restores them.
	/// </summary>
	public bool MouseOverLeaveCurrentLevel(GameObject xxx)
	{
		bool misIznadDugmeta;
		
		misIznadDugmeta = false;
		
		// A match on either twin updates both twins, so hovering on the hidden screen also changes
		// the main one and the two stay in sync.
		if (leaveCurrentLevelYes == xxx || leaveCurrentLevelYesSkrivenaLokacija == xxx)
		{
			
			SpriteRenderer slikaYes = leaveCurrentLevelYes.GetComponent<SpriteRenderer>();
			
			SpriteRenderer slikaNo = leaveCurrentLevelNo.GetComponent<SpriteRenderer>();
			
			SpriteRenderer slikaYesSkrivenaLokacija = leaveCurrentLevelYesSkrivenaLokacija.GetComponent<SpriteRenderer>();
			
			SpriteRenderer slikaNoSkrivenaLokacija = leaveCurrentLevelNoSkrivenaLokacija.GetComponent<SpriteRenderer>();
			
			
			slikaYes.sprite = mustraLeaveCurrentLevelYes[1].GetComponent<SpriteRenderer>().sprite;
			
			slikaYesSkrivenaLokacija.sprite = mustraLeaveCurrentLevelYes[1].GetComponent<SpriteRenderer>().sprite;
			
			
			slikaNo.sprite = mustraLeaveCurrentLevelNo[0].GetComponent<SpriteRenderer>().sprite;
			
			slikaNoSkrivenaLokacija.sprite = mustraLeaveCurrentLevelNo[0].GetComponent<SpriteRenderer>().sprite;
			
			
			misIznadDugmeta = true;
		}
		
		if (leaveCurrentLevelNo == xxx || leaveCurrentLevelNoSkrivenaLokacija == xxx)
		{
			
			SpriteRenderer slikaYes = leaveCurrentLevelYes.GetComponent<SpriteRenderer>();
			
			SpriteRenderer slikaNo = leaveCurrentLevelNo.GetComponent<SpriteRenderer>();
			
			SpriteRenderer slikaYesSkrivenaLokacija = leaveCurrentLevelYesSkrivenaLokacija.GetComponent<SpriteRenderer>();
			
			SpriteRenderer slikaNoSkrivenaLokacija = leaveCurrentLevelNoSkrivenaLokacija.GetComponent<SpriteRenderer>();
			
			
			slikaNo.sprite = mustraLeaveCurrentLevelNo[1].GetComponent<SpriteRenderer>().sprite;
			
			slikaNoSkrivenaLokacija.sprite = mustraLeaveCurrentLevelNo[1].GetComponent<SpriteRenderer>().sprite;
			
			
			slikaYes.sprite = mustraLeaveCurrentLevelYes[0].GetComponent<SpriteRenderer>().sprite;
			
			slikaYesSkrivenaLokacija.sprite = mustraLeaveCurrentLevelYes[0].GetComponent<SpriteRenderer>().sprite;
			
			
			misIznadDugmeta = true;
		}
		
		return misIznadDugmeta;
	}
	
	/// <summary>
	/// Sets Yes and No on both screens back to pattern sprite 0, whichever button was highlighted.
	/// </summary>
	public void MouseNotOverLeaveCurrentLevel()
	{
		SpriteRenderer slikaYes = leaveCurrentLevelYes.GetComponent<SpriteRenderer>();
		
		SpriteRenderer slikaNo = leaveCurrentLevelNo.GetComponent<SpriteRenderer>();
		
		SpriteRenderer slikaYesSkrivenaLokacija = leaveCurrentLevelYesSkrivenaLokacija.GetComponent<SpriteRenderer>();
		
		SpriteRenderer slikaNoSkrivenaLokacija = leaveCurrentLevelNoSkrivenaLokacija.GetComponent<SpriteRenderer>();
		
		
		
		
		slikaYes.sprite = mustraLeaveCurrentLevelYes[0].GetComponent<SpriteRenderer>().sprite;
		
		slikaYesSkrivenaLokacija.sprite = mustraLeaveCurrentLevelYes[0].GetComponent<SpriteRenderer>().sprite;
		

		slikaNo.sprite = mustraLeaveCurrentLevelNo[0].GetComponent<SpriteRenderer>().sprite;
		
		slikaNoSkrivenaLokacija.sprite = mustraLeaveCurrentLevelNo[0].GetComponent<SpriteRenderer>().sprite;
	}
	
	/// <summary>
	/// Turns a clicked object into a code: 1 for Yes on either screen, 2 for No on either screen,
	/// and 0 for anything else, null included.
	/// </summary>
	public int PritisnutoDugmeLeaveCurrentLevel(GameObject xxx)
	{
		int retval;
		
		retval = 0;
		
		if (leaveCurrentLevelYes == xxx || leaveCurrentLevelYesSkrivenaLokacija == xxx)
		{
			retval = 1;
		}
		
		if (leaveCurrentLevelNo == xxx || leaveCurrentLevelNoSkrivenaLokacija == xxx)
		{
			retval = 2;
		}
		
		return retval;
	}
	
	
	/// <summary>
	/// This reset is needed because the fade methods only ever add to the timer. Without it, a
	/// second fade would start past 0.25 s and report completion on its first frame.
	/// </summary>
	public void SetTimeOfAnimationLeaveCurrentLevelToZero()
	{
		timeOfAnimationLeaveCurrentLevel = 0f;
	}
	
	/// <summary>
	/// Fades the leave dialog in linearly over 0.25 s. RGB and alpha all rise together, so the
	/// sprites go from transparent black to their untinted colours. For example, with 0.1 s frames
	/// the timer reads 0.1, 0.2, 0.3, giving intenzitet = 0.4, 0.8, then 1 (clamped). Returns true only
	/// once the timer is past 0.25.
	/// </summary>
	public bool LevelFadeInLeaveCurrentLevel(Color zavrsniColorNaslov, Color zavrsniKolorText)
	{
		
		bool retval;
		
		
		retval = false;
		
		// Fade-in and fade-out add to this same timer. A fade-out that starts without a reset
		// therefore begins with intenzitet already at 0.
		timeOfAnimationLeaveCurrentLevel += Time.deltaTime;
		
		
		float intenzitet;
		
		intenzitet = timeOfAnimationLeaveCurrentLevel / 0.25f;
		
		
		if (intenzitet > 1f)
		{
			
			intenzitet = 1f;
		}
		
		float providnost;
		
		providnost = intenzitet;
		
		// This tests the raw timer, not the clamped intenzitet. A frame that lands exactly on 0.25 draws
		// at full strength but still returns false, so completion is reported one frame later.
		if (timeOfAnimationLeaveCurrentLevel > 0.25f)
		{
			
			retval = true;
		}
		
		leaveCurrentLevelPozadina.GetComponent<Renderer> ().material.color = new Color(	intenzitet,	intenzitet,	intenzitet,	providnost);
		
		
		leaveCurrentLevelPozadinaSkrivenaLokacija.GetComponent<Renderer> ().material.color = new Color(	intenzitet,	intenzitet,	intenzitet,	providnost);
		
		
		
		leaveCurrentLevelYes.GetComponent<Renderer> ().material.color = new Color(	intenzitet,	intenzitet,	intenzitet,	providnost);
		
		leaveCurrentLevelYesSkrivenaLokacija.GetComponent<Renderer> ().material.color = new Color(	intenzitet,	intenzitet,	intenzitet,	providnost);
		
		
		leaveCurrentLevelNo.GetComponent<Renderer> ().material.color = new Color(	intenzitet,	intenzitet,	intenzitet,	providnost);
		
		leaveCurrentLevelNoSkrivenaLokacija.GetComponent<Renderer> ().material.color = new Color(	intenzitet,	intenzitet,	intenzitet,	providnost);
		
		
		
		float crvenaBoja;
		float zelenaBoja;
		float plavaBoja;
		float alpha;
		
		// Text keeps its own target colour and only scales it by the fade factor. With intenzitet = 0.5,
		// a title colour of (1, 0.8, 0, 1) becomes (0.5, 0.4, 0, 0.5).
		crvenaBoja = zavrsniColorNaslov.r * intenzitet;
		zelenaBoja = zavrsniColorNaslov.g * intenzitet;
		plavaBoja = zavrsniColorNaslov.b * intenzitet;
		alpha = zavrsniColorNaslov.a * providnost;
		
		
		
		textUMeniju [0].color = new Color(	crvenaBoja, zelenaBoja,	plavaBoja, alpha);
		
		textUMenijuSkrivenaLokacija [0].color = new Color(	crvenaBoja, zelenaBoja,	plavaBoja, alpha);
		
		
		
		// Indices 1–9 all get the same body colour, so textUMeniju and its twin each need at least
		// ten entries.
		for (int i = 1; i < 10; i ++)
		{
			
			crvenaBoja = zavrsniKolorText.r * intenzitet;
			zelenaBoja = zavrsniKolorText.g * intenzitet;
			plavaBoja = zavrsniKolorText.b * intenzitet;
			alpha = zavrsniKolorText.a * providnost;
			
			
			
			textUMeniju [i].color = new Color(	crvenaBoja,	zelenaBoja,	plavaBoja,	alpha);
			
			textUMenijuSkrivenaLokacija [i].color = new Color(	crvenaBoja,	zelenaBoja,	plavaBoja,	alpha);
			
		}
		return retval;
		
	}
	
	
	/// <summary>
	/// The mirror of the fade-in: intenzitet = 1 - t/0.25, clamped at 0. For example, t = 0.1 gives 0.6
	/// and t = 0.3 gives 0. It returns true under the same test on the timer past 0.25.
	/// </summary>
	public bool LevelFadeOutLeaveCurrentLevel(Color zavrsniColorNaslov, Color zavrsniKolorText)
	{
		
		bool retval;
		
		
		retval = false;
		
		timeOfAnimationLeaveCurrentLevel += Time.deltaTime;
		
		
		float intenzitet;
		
		intenzitet = 1f - timeOfAnimationLeaveCurrentLevel / 0.25f;
		
		
		if (intenzitet < 0f)
		{
			
			intenzitet = 0f;
		}
		
		float providnost;
		
		providnost = intenzitet;
		
		// As in the fade-in, only the raw timer is tested. A frame that lands exactly on 0.25
		// draws intenzitet 0 but still returns false.
		if (timeOfAnimationLeaveCurrentLevel > 0.25f)
		{
			
			retval = true;
		}
		
		
		leaveCurrentLevelPozadina.GetComponent<Renderer> ().material.color = new Color(	intenzitet,	intenzitet,	intenzitet,	providnost);
		
		
		leaveCurrentLevelPozadinaSkrivenaLokacija.GetComponent<Renderer> ().material.color = new Color(	intenzitet,	intenzitet,	intenzitet,	providnost);
		
		
		
		leaveCurrentLevelYes.GetComponent<Renderer> ().material.color = new Color(	intenzitet,	intenzitet,	intenzitet,	providnost);
		
		leaveCurrentLevelYesSkrivenaLokacija.GetComponent<Renderer> ().material.color = new Color(	intenzitet,	intenzitet,	intenzitet,	providnost);
		
		
		leaveCurrentLevelNo.GetComponent<Renderer> ().material.color = new Color(	intenzitet,	intenzitet,	intenzitet,	providnost);
		
		leaveCurrentLevelNoSkrivenaLokacija.GetComponent<Renderer> ().material.color = new Color(	intenzitet,	intenzitet,	intenzitet,	providnost);
		
		
		float crvenaBoja;
		float zelenaBoja;
		float plavaBoja;
		float alpha;
		
		crvenaBoja = zavrsniColorNaslov.r * intenzitet;
		zelenaBoja = zavrsniColorNaslov.g * intenzitet;
		plavaBoja = zavrsniColorNaslov.b * intenzitet;
		alpha = zavrsniColorNaslov.a * intenzitet;
		
		
		
		textUMeniju [0].color = new Color(	crvenaBoja, zelenaBoja,	plavaBoja, alpha);
		
		textUMenijuSkrivenaLokacija [0].color = new Color(	crvenaBoja, zelenaBoja,	plavaBoja, alpha);
		
		
		
		for (int i = 1; i < 10; i ++)
		{
			
			crvenaBoja = zavrsniKolorText.r * intenzitet;
			zelenaBoja = zavrsniKolorText.g * intenzitet;
			plavaBoja = zavrsniKolorText.b * intenzitet;
			alpha = zavrsniKolorText.a * intenzitet;
			
			
			
			textUMeniju [i].color = new Color(	crvenaBoja,	zelenaBoja,	plavaBoja,	alpha);
			
			textUMenijuSkrivenaLokacija [i].color = new Color(	crvenaBoja,	zelenaBoja,	plavaBoja,	alpha);
			
		}
		return retval;
		
	}
	
	
	/// <summary>
	/// Shows the dialog sprites and the shared menu image on both screens, and copies the first ten
	/// strings into both text arrays. A string array shorter than ten throws before any positioning
	/// is done. Colours are not touched, so the tint from the last fade stays until
	/// ZatamniLeaveCurrentLevel or a fade overwrites it.
	/// </summary>
	public void AktivirajLeaveCurrentLevel(string[] stringoviZaLeaveCurrentLevel, int fontSizeNaslov, int fontSizeText)
	{
		leaveCurrentLevelPozadina.SetActive(true);
		
		leaveCurrentLevelPozadinaSkrivenaLokacija.SetActive(true);
		
		
		leaveCurrentLevelYes.SetActive(true);
		
		leaveCurrentLevelYesSkrivenaLokacija.SetActive(true);
		
		
		leaveCurrentLevelNo.SetActive(true);
		
		leaveCurrentLevelNoSkrivenaLokacija.SetActive(true);
		

		slikaZaMenijeULevelu.SetActive(true);
		
		slikaZaMenijeULeveluSkrivenaLokacija.SetActive(true);
		
		
		
		
		for (int i = 0; i < 10; i ++)
		{
			textUMeniju [i].text = stringoviZaLeaveCurrentLevel [i];
			
			textUMenijuSkrivenaLokacija [i].text = stringoviZaLeaveCurrentLevel [i];
			

			// Index 0 is laid out as the title and gets fontSizeNaslov; indices 1–9 get
			// fontSizeText.
			if (i == 0)
			{
				
				textUMeniju [i].fontSize = fontSizeNaslov;
				
				textUMenijuSkrivenaLokacija [i].fontSize = fontSizeNaslov;
			}
			else
			{
				
				textUMeniju [i].fontSize = fontSizeText;
				
				textUMenijuSkrivenaLokacija [i].fontSize = fontSizeText;
			}
		}
		

		
		
		textUMeniju [0].transform.localPosition = new Vector3 (0f, 150f, 1f);
		
		textUMeniju [1].transform.localPosition = new Vector3 (0f, 30f, 1f);
		
		textUMeniju [2].transform.localPosition = new Vector3 (0f, LEAVE_CURRENT_LEVEL_MENI_DRUGI_RED_KOORDINATA_Y, 1f);
		
		textUMeniju [3].transform.localPosition = new Vector3 (0f, 0f, 1f);
		
		textUMeniju [4].transform.localPosition = new Vector3 (0f, 0f, 1f);
		
		textUMeniju [5].transform.localPosition = new Vector3 (0f, 0f, 1f);
		
		textUMeniju [6].transform.localPosition = new Vector3 (0f, 0f, 1f);
		
		textUMeniju [7].transform.localPosition = new Vector3 (0f, 0f, 1f);
		
		textUMeniju [8].transform.localPosition = new Vector3 (0f, 0f, 1f);
		
		
		textUMeniju [9].transform.localPosition = new Vector3 (0f, 0f, 1f);
		
		
		
		// Each hidden-screen line moves by the same offsets as the rest of the hidden layout. For
		// example, the title's y = 150 becomes 150 - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, with X
		// at POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU.
		textUMenijuSkrivenaLokacija [0].transform.localPosition = new Vector3 (POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, 150f - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1f);
		
		textUMenijuSkrivenaLokacija [1].transform.localPosition = new Vector3 (POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, 30f - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1f);
		
		textUMenijuSkrivenaLokacija [2].transform.localPosition = new Vector3 (POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, LEAVE_CURRENT_LEVEL_MENI_DRUGI_RED_KOORDINATA_Y - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1f);
		
		textUMenijuSkrivenaLokacija [3].transform.localPosition = new Vector3 (0f, 0f, 1f);
		
		textUMenijuSkrivenaLokacija [4].transform.localPosition = new Vector3 (0f, 0f, 1f);
		
		textUMenijuSkrivenaLokacija [5].transform.localPosition = new Vector3 (0f, 0f, 1f);
		
		textUMenijuSkrivenaLokacija [6].transform.localPosition = new Vector3 (0f, 0f, 1f);
		
		textUMenijuSkrivenaLokacija [7].transform.localPosition = new Vector3 (0f, 0f, 1f);
		
		textUMenijuSkrivenaLokacija [8].transform.localPosition = new Vector3 (0f, 0f, 1f);
		
		
		textUMenijuSkrivenaLokacija [9].transform.localPosition = new Vector3 (0f, 0f, 1f);
		
	}
	
	/// <summary>
	/// Hides the same eight objects that AktivirajLeaveCurrentLevel showed. The text contents and
	/// colours are left as they are.
	/// </summary>
	public void DeaktivirajLeaveCurrentLevel()
	{
		leaveCurrentLevelPozadina.SetActive(false);
		
		leaveCurrentLevelPozadinaSkrivenaLokacija.SetActive(false);
		

		leaveCurrentLevelYes.SetActive(false);
		
		leaveCurrentLevelYesSkrivenaLokacija.SetActive(false);
		
		
		
		leaveCurrentLevelNo.SetActive(false);
		
		leaveCurrentLevelNoSkrivenaLokacija.SetActive(false);

		slikaZaMenijeULevelu.SetActive(false);
		
		slikaZaMenijeULeveluSkrivenaLokacija.SetActive(false);
	}
	
	/// <summary>
	/// Sets every dialog sprite and all ten texts on both screens to transparent black. This is the
	/// state the fade-in's formula gives at time zero, so each fade starts from nothing.
	/// </summary>
	public void ZatamniLeaveCurrentLevel()
	{
		leaveCurrentLevelPozadina.GetComponent<Renderer> ().material.color = new Color(	0f,	0f,	0f,	0f);
		
		leaveCurrentLevelPozadinaSkrivenaLokacija.GetComponent<Renderer> ().material.color = new Color(	0f,	0f,	0f,	0f);
		
		
		leaveCurrentLevelYes.GetComponent<Renderer> ().material.color = new Color(	0f,	0f,	0f,	0f);
		
		leaveCurrentLevelYesSkrivenaLokacija.GetComponent<Renderer> ().material.color = new Color(	0f,	0f,	0f,	0f);
		
		
		
		leaveCurrentLevelNo.GetComponent<Renderer> ().material.color = new Color(	0f,	0f,	0f,	0f);
		
		leaveCurrentLevelNoSkrivenaLokacija.GetComponent<Renderer> ().material.color = new Color(	0f,	0f,	0f,	0f);

		for (int i = 0; i < 10; i ++)
		{
			textUMeniju [i].color = new Color(	0f,	0f,	0f,	0f);
			
			textUMenijuSkrivenaLokacija [i].color = new Color(	0f,	0f,	0f,	0f);
			
		}
		
		
		
	}
	
	
	/// <summary>
	/// The times-up dialog has a single button. A hit sets pattern sprite 1 on both twins and
	/// returns true. A miss returns false without resetting anything; MouseNotOverTimesUp puts
	/// sprite 0 back.
	/// </summary>
	public bool MouseOverTimesUp(GameObject xxx)
	{
		bool misIznadDugmeta;
		
		misIznadDugmeta = false;
		

		if (timesUpTryAgain == xxx || timesUpTryAgainSkrivenaLokacija == xxx)
		{
			
			SpriteRenderer slikaTimesUpTryAgain = timesUpTryAgain.GetComponent<SpriteRenderer>();
			
			SpriteRenderer slikaTimesUpTryAgainSkrivenaLokacija = timesUpTryAgainSkrivenaLokacija.GetComponent<SpriteRenderer>();
			
			
			
			
			slikaTimesUpTryAgain.sprite = mustraTimesUpTryAgain[1].GetComponent<SpriteRenderer>().sprite;
			
			slikaTimesUpTryAgainSkrivenaLokacija.sprite = mustraTimesUpTryAgain[1].GetComponent<SpriteRenderer>().sprite;
			
			
			misIznadDugmeta = true;
		}

		
		return misIznadDugmeta;
	}
	
	public void MouseNotOverTimesUp()
	{
		
		SpriteRenderer slikaTimesUpTryAgain = timesUpTryAgain.GetComponent<SpriteRenderer>();
		
		SpriteRenderer slikaTimesUpTryAgainSkrivenaLokacija = timesUpTryAgainSkrivenaLokacija.GetComponent<SpriteRenderer>();
		

		
		
		slikaTimesUpTryAgain.sprite = mustraTimesUpTryAgain[0].GetComponent<SpriteRenderer>().sprite;
		
		slikaTimesUpTryAgainSkrivenaLokacija.sprite = mustraTimesUpTryAgain[0].GetComponent<SpriteRenderer>().sprite;
	}
	
	/// <summary>
	/// Returns 1 for the try-again button on either screen and 0 otherwise, null included.
	/// </summary>
	public int PritisnutoDugmeTimesUp(GameObject xxx)
	{
		int retval;
		
		retval = 0;
		
		if (timesUpTryAgain == xxx || timesUpTryAgainSkrivenaLokacija == xxx)
		{
			retval = 1;
		}
		
		return retval;
	}
	
	
	/// <summary>
	/// The times-up dialog keeps its own timer, so resetting or running it does not move the leave
	/// dialog's fade.
	/// </summary>
	public void SetTimeOfAnimationTimesUpToZero()
	{
		timeOfAnimationTimesUp = 0f;
	}
	
	/// <summary>
	/// Runs the same linear 0.25 s fade-in as the leave dialog, but on the times-up background and
	/// try-again sprites. For example, t = 0.05 gives intenzitet 0.2. Its text writes go to the
	/// same textUMeniju arrays the leave dialog uses.
	/// </summary>
	public bool LevelFadeInTimesUp(Color zavrsniColorNaslov, Color zavrsniKolorText)
	{
		
		bool retval;
		
		
		retval = false;
		
		timeOfAnimationTimesUp += Time.deltaTime;
		
		
		float intenzitet;
		
		intenzitet = timeOfAnimationTimesUp / 0.25f;
		
		
		if (intenzitet > 1f)
		{
			
			intenzitet = 1f;
		}
		
		float providnost;
		
		providnost = intenzitet;
		
		// Completion is tested on the raw timer, so the return value turns true only on the first
		// frame after 0.25 s has passed.
		if (timeOfAnimationTimesUp > 0.25f)
		{
			
			retval = true;
		}
		
		
		timesUpPozadina.GetComponent<Renderer> ().material.color = new Color(	intenzitet,	intenzitet,	intenzitet,	providnost);
		
		
		timesUpPozadinaSkrivenaLokacija.GetComponent<Renderer> ().material.color = new Color(	intenzitet,	intenzitet,	intenzitet,	providnost);
		
		
		
		timesUpTryAgain.GetComponent<Renderer> ().material.color = new Color(	intenzitet,	intenzitet,	intenzitet,	providnost);
		
		timesUpTryAgainSkrivenaLokacija.GetComponent<Renderer> ().material.color = new Color(	intenzitet,	intenzitet,	intenzitet,	providnost);
		
		
		
		
		
		
		
		float crvenaBoja;
		float zelenaBoja;
		float plavaBoja;
		float alpha;
		
		// The title colour is multiplied by the fade factor. For example, zavrsniColorNaslov (1,
		// 1, 1, 1) at intenzitet 0.6 becomes (0.6, 0.6, 0.6, 0.6).
		crvenaBoja = zavrsniColorNaslov.r * intenzitet;
		zelenaBoja = zavrsniColorNaslov.g * intenzitet;
		plavaBoja = zavrsniColorNaslov.b * intenzitet;
		alpha = zavrsniColorNaslov.a * providnost;
		
		
		
		textUMeniju [0].color = new Color(	crvenaBoja, zelenaBoja,	plavaBoja, alpha);
		
		textUMenijuSkrivenaLokacija [0].color = new Color(	crvenaBoja, zelenaBoja,	plavaBoja, alpha);
		
		
		
		for (int i = 1; i < 10; i ++)
		{
			
			crvenaBoja = zavrsniKolorText.r * intenzitet;
			zelenaBoja = zavrsniKolorText.g * intenzitet;
			plavaBoja = zavrsniKolorText.b * intenzitet;
			alpha = zavrsniKolorText.a * providnost;
			
			
			
			textUMeniju [i].color = new Color(	crvenaBoja,	zelenaBoja,	plavaBoja,	alpha);
			
			textUMenijuSkrivenaLokacija [i].color = new Color(	crvenaBoja,	zelenaBoja,	plavaBoja,	alpha);
			
		}
		return retval;
		
	}
}
