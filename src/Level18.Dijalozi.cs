using UnityEngine;
using UnityEngine.UI;

public partial class Level18 : MonoBehaviour
{
	/// <summary>
	/// Puts the level back to its unzoomed start. Both zoom factors are set to 1 first, and every
	/// scale written below copies one of them. Objects on the hidden screen sit at their
	/// main-screen coordinates plus POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU on x. Some of them are
	/// also lowered by KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE.
	/// </summary>
	public void IskljuciZumiranje()
	{
		vrednostZumiranja = 1f;
		
		vrednostZumiranjaSkrivenaLokacija = 1f;
		
		zumiranjeUkljuceno = false;
		zumiranjeUkljucenoSkrivenaLokacija = false;

		// i and j are both 0, so the zoom button on each screen shows the first mustraZoomIn
		// sprite.
		int i = 0;
		int j = 0;
		
		InicijalizujPromenljiveZaAnimaciju();

        InicijalizujPromenljiveZaPoene();
		
	    PreuzmiPocetnePozicijePredmeta();

        PostaviSkaliranjeIspisaPredmeta();
		
		pozadinaCentarXOsa = 0f;
		pozadinaCentarYOsa = 0f;
		
		skrivenaPozadinaCentarXOsa = 0f;
		skrivenaPozadinaCentarYOsa = 0f;
		
		pozadina.transform.localPosition = new Vector3 (pozadinaCentarXOsa, pozadinaCentarYOsa, 1f);
		
		pozadina.transform.localScale = new Vector3 (vrednostZumiranja, vrednostZumiranja, 1f);
		
		skrivenaPozadina.transform.localPosition = new Vector3 (skrivenaPozadinaCentarXOsa + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, skrivenaPozadinaCentarYOsa, 1f);
		
		skrivenaPozadina.transform.localScale = new Vector3 (vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1f);

        SpriteRenderer slikaZoomIn = zoomIn.GetComponent<SpriteRenderer>();
        SpriteRenderer slikaZoomInSkrivenaLokacija = zoomInSkrivenaLokacija.GetComponent<SpriteRenderer>();

        slikaZoomIn.sprite = mustraZoomIn[i].GetComponent<SpriteRenderer>().sprite;
        slikaZoomInSkrivenaLokacija.sprite = mustraZoomIn[j].GetComponent<SpriteRenderer>().sprite;


        // Items 0-29 belong to the main screen and items 30-39 to the hidden one. predmeti,
        // predmetiCeli and krugZaVaranje must each hold at least 40 entries.
        // PREDMET_KOORDINATA_X/Y must cover the same 40 indices.
        for (int ist = 0; ist < 30; ist++)
		{
			predmeti[ist].transform.localPosition = new Vector3 (PREDMET_KOORDINATA_X[ist] , PREDMET_KOORDINATA_Y[ist], 1f);
			
			predmeti[ist].transform.localScale = new Vector3 (vrednostZumiranja, vrednostZumiranja, 1f);
			

            predmetiCeli[ist].transform.localPosition = new Vector3(PREDMET_KOORDINATA_X[ist], PREDMET_KOORDINATA_Y[ist], 1f);
			
			predmetiCeli[ist].transform.localScale = new Vector3 (vrednostZumiranja, vrednostZumiranja, 1f);
		}
		
		for (int ist = 30; ist < 40; ist++)
		{
			predmeti[ist].transform.localPosition = new Vector3 (PREDMET_KOORDINATA_X[ist] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, PREDMET_KOORDINATA_Y[ist], 1f);
			
			predmeti[ist].transform.localScale = new Vector3 (vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1f);
			
			
			predmetiCeli[ist].transform.localPosition = new Vector3 (PREDMET_KOORDINATA_X[ist] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, PREDMET_KOORDINATA_Y[ist], 1f);
			
			predmetiCeli[ist].transform.localScale = new Vector3 (vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1f);
        }



        for (int k = 0; k < 3; k++)
        {
            srce[k].transform.localPosition = new Vector3(SRCE_KOORDINATA_X[k], SRCE_KOORDINATA_Y[k], 1f);
            srce[k].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1f);

            srceCelo[k].transform.localPosition = new Vector3(SRCE_KOORDINATA_X[k], SRCE_KOORDINATA_Y[k], 1f);
            srceCelo[k].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1f);
        }


        for (int b = 0; b < 3; b++)
        {
            sidro[b].transform.localPosition = new Vector3(SIDRO_KOORDINATA_X[b], SIDRO_KOORDINATA_Y[b], 1f);
            sidro[b].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1f);

            sidroCelo[b].transform.localPosition = new Vector3(SIDRO_KOORDINATA_X[b], SIDRO_KOORDINATA_Y[b], 1f);
            sidroCelo[b].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1f);
        }



		portDoSkrivenePozadine.transform.localPosition = new Vector3 (PORT_DO_SKRIVENE_POZADINE_KOORDINATA_X, PORT_DO_SKRIVENE_POZADINE_KOORDINATA_Y, 1f);
		
		portDoSkrivenePozadine.transform.localScale = new Vector3 (vrednostZumiranja, vrednostZumiranja, 1f);
		
		
		krugZaVaranjePortaSkrivenePozadine.transform.localPosition = new Vector3 (PORT_DO_SKRIVENE_POZADINE_KOORDINATA_X, PORT_DO_SKRIVENE_POZADINE_KOORDINATA_Y, 1f);
		
		krugZaVaranjePortaSkrivenePozadine.transform.localScale = new Vector3 (vrednostZumiranja, vrednostZumiranja, 1f);
		
		for (int ist = 0; ist < 30; ist++)
		{
			krugZaVaranje[ist].transform.localPosition = new Vector3 (PREDMET_KOORDINATA_X[ist], PREDMET_KOORDINATA_Y[ist], 1f);
			
			krugZaVaranje[ist].transform.localScale = new Vector3 (vrednostZumiranja, vrednostZumiranja, 1f);
		}
		
		// Both zoom factors are 1 at this point, so these circles get scale 1 whichever factor is
		// used.
		for (int ist = 30; ist < 40; ist++)
		{
			krugZaVaranje[ist].transform.localPosition = new Vector3 (PREDMET_KOORDINATA_X[ist] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, PREDMET_KOORDINATA_Y[ist], 1f);
			
			krugZaVaranje[ist].transform.localScale = new Vector3 (vrednostZumiranja, vrednostZumiranja, 1f);
		}

		for (int ist = 0; ist < 8; ist++)
		{
			zvezdicaZaHint[ist].transform.localPosition = new Vector3 (-923f , -486f, 1f);
			
			zvezdicaZaHint[ist].transform.localScale = new Vector3 (vrednostZumiranja, vrednostZumiranja, 1f);
			

            // The hidden-screen hint stars are parked at x 9077. That is 10000 to the right of the
            // -923 used for the main-screen stars. They are also lowered by the hidden screen's y
            // offset.
            zvezdicaZaHintSkriveneLokacije[ist].transform.localPosition = new Vector3(9077f, -486f - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1f);
			
			zvezdicaZaHintSkriveneLokacije[ist].transform.localScale = new Vector3 (vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1f);
		}
		
		for (int ist = 0; ist < 40; ist++)
		{
			prikazPoena[ist].transform.localPosition = new Vector3 (POEN_KOORDINATA_X[ist] , POEN_KOORDINATA_Y[ist], 1f);
			
			prikazPoena[ist].transform.localScale = new Vector3 (vrednostZumiranja, vrednostZumiranja, 1f);

            prikazPoenaSkrivenaLokacija[ist].transform.localPosition = new Vector3(POEN_KOORDINATA_X[ist] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, POEN_KOORDINATA_Y[ist] - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1f);
			
			prikazPoenaSkrivenaLokacija[ist].transform.localScale = new Vector3 (vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1f);
		}
		
		for (int ist = 0; ist < 3; ist++)
		{
			prikazPoenaSrce[ist].transform.localPosition = new Vector3 (POEN_SRCE_KOORDINATA_X[ist] , POEN_SRCE_KOORDINATA_Y[ist], 1f);
			
			prikazPoenaSrce[ist].transform.localScale = new Vector3 (vrednostZumiranja, vrednostZumiranja, 1f);


            // The cheat circles for hearts and anchors are only moved here. Their scale is left as
            // it was.
            krugZaVaranjeSrce[ist].transform.localPosition = new Vector3(SRCE_KOORDINATA_X[ist], SRCE_KOORDINATA_Y[ist], 1f);
        }

        for (int ist = 0; ist < 3; ist++)
        {
            prikazPoenaSidro[ist].transform.localPosition = new Vector3(POEN_SIDRO_KOORDINATA_X[ist], POEN_SIDRO_KOORDINATA_Y[ist], 1f);

            prikazPoenaSidro[ist].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1f);


            krugZaVaranjeSidro[ist].transform.localPosition = new Vector3(SIDRO_KOORDINATA_X[ist], SIDRO_KOORDINATA_Y[ist], 1f);
        }

        
        // Only the first BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU stars are reset. Both star
        // arrays must be at least that long.
        for (int ist = 0; ist < BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU; ist++)
		{
			prikazZvezdicaPoen[ist].transform.localPosition = new Vector3 (0f , 0f, 1f);
			
			prikazZvezdicaPoen[ist].transform.localScale = new Vector3 (vrednostZumiranja, vrednostZumiranja, 1f);
			
			
			prikazZvezdicaPoenSkrivenaLokacija[ist].transform.localPosition = new Vector3 (POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, 0f - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1f);
			
			prikazZvezdicaPoenSkrivenaLokacija[ist].transform.localScale = new Vector3 (vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1f);
		}
		
		// The heart and anchor star arrays must hold at least 600 entries each.
		for (int ist = 0; ist < 600; ist++)
		{
			prikazZvezdicaPoenSrce[ist].transform.localPosition = new Vector3 (0f , 0f, 1f);
			
			prikazZvezdicaPoenSrce[ist].transform.localScale = new Vector3 (vrednostZumiranja, vrednostZumiranja, 1f);
		}

        for (int ist = 0; ist < 600; ist++)
        {
            prikazZvezdicaPoenSidro[ist].transform.localPosition = new Vector3(0f, 0f, 1f);

            prikazZvezdicaPoenSidro[ist].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1f);
        }
		
		// Switching the hidden camera off comes last, after everything on the hidden screen has
		// been repositioned.
		UgasiSkrivenuKameru();
	}
	
	/// <summary>
	/// Highlights the hovered Yes or No button. Either the main-screen or the hidden-screen copy
	/// counts. Both copies of the hovered button switch to sprite 1 and both copies of the other
	/// button go back to sprite 0, so at most one button looks highlighted. Returns false, and
	/// changes nothing, when xxx is not one of the four buttons.
	/// </summary>
	public bool MouseOverLeaveCurrentLevel(GameObject xxx)
	{
		bool aaa;
		
		aaa = false;
		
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
			
			
			aaa = true;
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
			
			
			aaa = true;
		}
		
		return aaa;
	}
	
	/// <summary>
	/// Puts all four buttons back to their plain sprite 0.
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
	/// Returns 1 for Yes, 2 for No and 0 for anything else, on either screen.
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
	/// The fade-in and fade-out both add to this one timer. Reset it before starting either fade,
	/// or the new fade begins part-way through.
	/// </summary>
	public void SetTimeOfAnimationLeaveCurrentLevelToZero()
	{
		timeOfAnimationLeaveCurrentLevel = 0f;
	}
	
	/// <summary>
	/// Fades the leave dialog in linearly over 0.25 s. RGB and alpha all rise together, so the
	/// sprites go from transparent black to their untinted colours. For example, with 0.1 s frames
	/// the timer reads 0.1, 0.2, 0.3, giving rrr = 0.4, 0.8, then 1 (clamped). Returns true only
	/// once the timer is past 0.25.
	/// </summary>
	public bool LevelFadeInLeaveCurrentLevel(Color zavrsniColorNaslov, Color zavrsniKolorText)
	{
		
		bool retval;
		
		
		retval = false;
		
		timeOfAnimationLeaveCurrentLevel += Time.deltaTime;
		
		
		float rrr;
		
		rrr = timeOfAnimationLeaveCurrentLevel / 0.25f;
		
		
		if (rrr > 1f)
		{
			
			rrr = 1f;
		}
		
		float ggg;
		
		ggg = rrr;
		
		// This tests the raw timer, not the clamped rrr. A frame that lands exactly on 0.25 draws
		// at full strength but still returns false, so completion is reported one frame later.
		if (timeOfAnimationLeaveCurrentLevel > 0.25f)
		{
			
			retval = true;
		}
		
		// Reading .material gives each renderer its own material instance. Tinting one dialog
		// sprite therefore never changes another sprite that shares the same material.
		leaveCurrentLevelPozadina.GetComponent<Renderer> ().material.color = new Color(	rrr,	rrr,	rrr,	ggg);
		
		
		leaveCurrentLevelPozadinaSkrivenaLokacija.GetComponent<Renderer> ().material.color = new Color(	rrr,	rrr,	rrr,	ggg);
		
		
		
		leaveCurrentLevelYes.GetComponent<Renderer> ().material.color = new Color(	rrr,	rrr,	rrr,	ggg);
		
		leaveCurrentLevelYesSkrivenaLokacija.GetComponent<Renderer> ().material.color = new Color(	rrr,	rrr,	rrr,	ggg);
		
		
		leaveCurrentLevelNo.GetComponent<Renderer> ().material.color = new Color(	rrr,	rrr,	rrr,	ggg);
		
		leaveCurrentLevelNoSkrivenaLokacija.GetComponent<Renderer> ().material.color = new Color(	rrr,	rrr,	rrr,	ggg);
		
		
		
		float xxx;
		float yyy;
		float zzz;
		float www;
		
		// Text keeps its own target colour and only scales it by the fade factor. With rrr = 0.5,
		// a title colour of (1, 0.8, 0, 1) becomes (0.5, 0.4, 0, 0.5).
		xxx = zavrsniColorNaslov.r * rrr;
		yyy = zavrsniColorNaslov.g * rrr;
		zzz = zavrsniColorNaslov.b * rrr;
		www = zavrsniColorNaslov.a * ggg;
		
		
		
		textUMeniju [0].color = new Color(	xxx, yyy,	zzz, www);
		
		textUMenijuSkrivenaLokacija [0].color = new Color(	xxx, yyy,	zzz, www);
		
		
		
		// Rows 1-9 use the body colour and row 0 uses the title colour. textUMeniju and its hidden
		// copy must each hold at least 10 entries.
		for (int ist = 1; ist < 10; ist ++)
		{
			
			xxx = zavrsniKolorText.r * rrr;
			yyy = zavrsniKolorText.g * rrr;
			zzz = zavrsniKolorText.b * rrr;
			www = zavrsniKolorText.a * ggg;
			
			
			
			textUMeniju [ist].color = new Color(	xxx,	yyy,	zzz,	www);
			
			textUMenijuSkrivenaLokacija [ist].color = new Color(	xxx,	yyy,	zzz,	www);
			
		}
		return retval;
		
	}
	
	
	/// <summary>
	/// The mirror of the fade-in: rrr = 1 - t/0.25, clamped at 0. For example, t = 0.1 gives 0.6
	/// and t = 0.3 gives 0. It returns true under the same test on the timer past 0.25.
	/// </summary>
	public bool LevelFadeOutLeaveCurrentLevel(Color zavrsniColorNaslov, Color zavrsniKolorText)
	{
		
		bool retval;
		
		
		retval = false;
		
		timeOfAnimationLeaveCurrentLevel += Time.deltaTime;
		
		
		float rrr;
		
		// Relies on the timer having been reset to 0 beforehand. A leftover value from the fade-in
		// would start this fade already dark.
		rrr = 1f - timeOfAnimationLeaveCurrentLevel / 0.25f;
		
		
		if (rrr < 0f)
		{
			
			rrr = 0f;
		}
		
		float ggg;
		
		ggg = rrr;
		
		if (timeOfAnimationLeaveCurrentLevel > 0.25f)
		{
			
			retval = true;
		}
		
		
		leaveCurrentLevelPozadina.GetComponent<Renderer> ().material.color = new Color(	rrr,	rrr,	rrr,	ggg);
		
		
		leaveCurrentLevelPozadinaSkrivenaLokacija.GetComponent<Renderer> ().material.color = new Color(	rrr,	rrr,	rrr,	ggg);
		
		
		
		leaveCurrentLevelYes.GetComponent<Renderer> ().material.color = new Color(	rrr,	rrr,	rrr,	ggg);
		
		leaveCurrentLevelYesSkrivenaLokacija.GetComponent<Renderer> ().material.color = new Color(	rrr,	rrr,	rrr,	ggg);
		
		
		leaveCurrentLevelNo.GetComponent<Renderer> ().material.color = new Color(	rrr,	rrr,	rrr,	ggg);
		
		leaveCurrentLevelNoSkrivenaLokacija.GetComponent<Renderer> ().material.color = new Color(	rrr,	rrr,	rrr,	ggg);
		
		
		float xxx;
		float yyy;
		float zzz;
		float www;
		
		xxx = zavrsniColorNaslov.r * rrr;
		yyy = zavrsniColorNaslov.g * rrr;
		zzz = zavrsniColorNaslov.b * rrr;
		www = zavrsniColorNaslov.a * rrr;
		
		
		
		textUMeniju [0].color = new Color(	xxx, yyy,	zzz, www);
		
		textUMenijuSkrivenaLokacija [0].color = new Color(	xxx, yyy,	zzz, www);
		
		
		
		for (int ist = 1; ist < 10; ist ++)
		{
			
			xxx = zavrsniKolorText.r * rrr;
			yyy = zavrsniKolorText.g * rrr;
			zzz = zavrsniKolorText.b * rrr;
			www = zavrsniKolorText.a * rrr;
			
			
			
			textUMeniju [ist].color = new Color(	xxx,	yyy,	zzz,	www);
			
			textUMenijuSkrivenaLokacija [ist].color = new Color(	xxx,	yyy,	zzz,	www);
			
		}
		return retval;
		
	}
	
	
	/// <summary>
	/// Shows both copies of the dialog and fills its 10 text rows. stringoviZaLeaveCurrentLevel
	/// must hold at least 10 strings. Row 0 takes the title font size and rows 1-9 the body size.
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
		
		
		
		
		for (int ist = 0; ist < 10; ist ++)
		{
			textUMeniju [ist].text = stringoviZaLeaveCurrentLevel [ist];
			
			textUMenijuSkrivenaLokacija [ist].text = stringoviZaLeaveCurrentLevel [ist];
			

			if (ist == 0)
			{
				
				textUMeniju [ist].fontSize = fontSizeNaslov;
				
				textUMenijuSkrivenaLokacija [ist].fontSize = fontSizeNaslov;
			}
			else
			{
				
				textUMeniju [ist].fontSize = fontSizeText;
				
				textUMenijuSkrivenaLokacija [ist].fontSize = fontSizeText;
			}
		}
		

		
		
		// Only rows 0-2 get real places: the title at y 150, the first line at 30, and the second
		// at LEAVE_CURRENT_LEVEL_MENI_DRUGI_RED_KOORDINATA_Y. Rows 3-9 go to the local origin.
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
		
		
		
		// The hidden copies take the same rows, moved by the hidden camera's x and lowered by
		// KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE.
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
	/// Only hides the objects. Their colours stay as they were.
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
	/// Sets every dialog sprite and text row to transparent black. This matches what the fade-in
	/// draws when its timer is at 0.
	/// </summary>
	public void ZatamniLeaveCurrentLevel()
	{
		leaveCurrentLevelPozadina.GetComponent<Renderer> ().material.color = new Color(	0f,	0f,	0f,	0f);
		
		leaveCurrentLevelPozadinaSkrivenaLokacija.GetComponent<Renderer> ().material.color = new Color(	0f,	0f,	0f,	0f);
		
		
		leaveCurrentLevelYes.GetComponent<Renderer> ().material.color = new Color(	0f,	0f,	0f,	0f);
		
		leaveCurrentLevelYesSkrivenaLokacija.GetComponent<Renderer> ().material.color = new Color(	0f,	0f,	0f,	0f);
		
		
		
		leaveCurrentLevelNo.GetComponent<Renderer> ().material.color = new Color(	0f,	0f,	0f,	0f);
		
		leaveCurrentLevelNoSkrivenaLokacija.GetComponent<Renderer> ().material.color = new Color(	0f,	0f,	0f,	0f);

		for (int ist = 0; ist < 10; ist ++)
		{
			textUMeniju [ist].color = new Color(	0f,	0f,	0f,	0f);
			
			textUMenijuSkrivenaLokacija [ist].color = new Color(	0f,	0f,	0f,	0f);
			
		}
		
		
		
	}
	
	
	/// <summary>
	/// The time's-up dialog has only the Try Again button. Hovering either copy highlights both
	/// copies with sprite 1.
	/// </summary>
	public bool MouseOverTimesUp(GameObject xxx)
	{
		bool aaa;
		
		aaa = false;
		

		if (timesUpTryAgain == xxx || timesUpTryAgainSkrivenaLokacija == xxx)
		{
			
			SpriteRenderer slikaTimesUpTryAgain = timesUpTryAgain.GetComponent<SpriteRenderer>();
			
			SpriteRenderer slikaTimesUpTryAgainSkrivenaLokacija = timesUpTryAgainSkrivenaLokacija.GetComponent<SpriteRenderer>();
			
			
			
			
			slikaTimesUpTryAgain.sprite = mustraTimesUpTryAgain[1].GetComponent<SpriteRenderer>().sprite;
			
			slikaTimesUpTryAgainSkrivenaLokacija.sprite = mustraTimesUpTryAgain[1].GetComponent<SpriteRenderer>().sprite;
			
			
			aaa = true;
		}

		
		return aaa;
	}
	
	public void MouseNotOverTimesUp()
	{
		
		SpriteRenderer slikaTimesUpTryAgain = timesUpTryAgain.GetComponent<SpriteRenderer>();
		
		SpriteRenderer slikaTimesUpTryAgainSkrivenaLokacija = timesUpTryAgainSkrivenaLokacija.GetComponent<SpriteRenderer>();
		

		
		
		slikaTimesUpTryAgain.sprite = mustraTimesUpTryAgain[0].GetComponent<SpriteRenderer>().sprite;
		
		slikaTimesUpTryAgainSkrivenaLokacija.sprite = mustraTimesUpTryAgain[0].GetComponent<SpriteRenderer>().sprite;
	}
	
	/// <summary>
	/// Returns 1 for Try Again on either screen, otherwise 0.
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
	
	
	public void SetTimeOfAnimationTimesUpToZero()
	{
		timeOfAnimationTimesUp = 0f;
	}
	
	/// <summary>
	/// Same 0.25 s linear fade as the leave dialog, driven by its own timer,
	/// timeOfAnimationTimesUp. It writes to the same textUMeniju rows, so the two dialogs cannot
	/// show their texts at the same time.
	/// </summary>
	public bool LevelFadeInTimesUp(Color zavrsniColorNaslov, Color zavrsniKolorText)
	{
		
		bool retval;
		
		
		retval = false;
		
		timeOfAnimationTimesUp += Time.deltaTime;
		
		
		float aaa;
		
		aaa = timeOfAnimationTimesUp / 0.25f;
		
		
		if (aaa > 1f)
		{
			
			aaa = 1f;
		}
		
		float yyy;
		
		yyy = aaa;
		
		if (timeOfAnimationTimesUp > 0.25f)
		{
			
			retval = true;
		}
		
		
		timesUpPozadina.GetComponent<Renderer> ().material.color = new Color(	aaa,	aaa,	aaa,	yyy);
		
		
		timesUpPozadinaSkrivenaLokacija.GetComponent<Renderer> ().material.color = new Color(	aaa,	aaa,	aaa,	yyy);
		
		
		
		timesUpTryAgain.GetComponent<Renderer> ().material.color = new Color(	aaa,	aaa,	aaa,	yyy);
		
		timesUpTryAgainSkrivenaLokacija.GetComponent<Renderer> ().material.color = new Color(	aaa,	aaa,	aaa,	yyy);
		
		
		
		
		
		
		
		float xxx;
		float ggg;
		float zzz;
		float www;
		
		xxx = zavrsniColorNaslov.r * aaa;
		ggg = zavrsniColorNaslov.g * aaa;
		zzz = zavrsniColorNaslov.b * aaa;
		www = zavrsniColorNaslov.a * yyy;
		
		
		
		textUMeniju [0].color = new Color(	xxx, ggg,	zzz, www);
		
		textUMenijuSkrivenaLokacija [0].color = new Color(	xxx, ggg,	zzz, www);
		
		
		
		for (int ist = 1; ist < 10; ist ++)
		{
			
			xxx = zavrsniKolorText.r * aaa;
			ggg = zavrsniKolorText.g * aaa;
			zzz = zavrsniKolorText.b * aaa;
			www = zavrsniKolorText.a * yyy;
			
			
			
			textUMeniju [ist].color = new Color(	xxx,	ggg,	zzz,	www);
			
			textUMenijuSkrivenaLokacija [ist].color = new Color(	xxx,	ggg,	zzz,	www);
			
		}
		return retval;
		
	}
}
