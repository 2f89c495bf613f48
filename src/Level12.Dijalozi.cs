/*
 * Puts the level back into its unzoomed layout and drives two in-level dialogs, the
 * leave-current-level prompt and the times-up prompt. Every visual element exists twice: a copy
 * for the starting location and a "SkrivenaLokacija" copy, placed at the same coordinates shifted
 * right by POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU and, for some overlays, down by
 * KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE. Each dialog method updates both copies together. A dialog
 * is activated (texts, font sizes, positions), then faded in frame by frame from a timer that must
 * be reset first, then hovered and clicked through the sprite-swap and button-code methods, then
 * faded out and deactivated. Both dialogs write to the same textUMeniju and
 * textUMenijuSkrivenaLokacija slots.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class Level12: MonoBehaviour
{
	public void IskljuciZumiranje ()
	{
		// Both zoom factors go back to 1, so every scale written below for either location comes
		// out as (1, 1, SLOJ_Z_OSA).
		vrednostZumiranja = 1f;
		vrednostZumiranjaSkrivenaLokacija = 1f;
		zumiranjeUkljuceno = false;
		zumiranjeUkljucenoSkrivenaLokacija = false;

		// These locals are always 0, so both zoom icons take the sprite of the first entry in
		// mustraZoomIn.
		byte indexZoomIn = 0;
		byte indexZoomInSkrivenaLokacija = 0;

		// These four calls run before any transform is written. All later placement reads the zoom
		// values already reset above.
		InicijalizujPromenljiveZaAnimaciju ();
		InicijalizujPromenljiveZaPoene ();
		PreuzmiPocetnePozicijePredmeta ();
		PostaviSkaliranjeIspisaPredmeta ();

		// The stored centers are cleared as well as the transforms, so anything that later reads
		// these fields sees an unpanned background.
		pozadinaCentarXOsa = 0f;
		pozadinaCentarYOsa = 0f;
		skrivenaPozadinaCentarXOsa = 0f;
		skrivenaPozadinaCentarYOsa = 0f;

		pozadina.transform.localPosition = new Vector3 (pozadinaCentarXOsa, pozadinaCentarYOsa, SLOJ_Z_OSA);
		pozadina.transform.localScale = new Vector3 (vrednostZumiranja, vrednostZumiranja, SLOJ_Z_OSA);
		// The second background keeps the same y as the first. Only its x is moved by
		// POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, unlike several overlays further down that are
		// also moved by KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE.
		skrivenaPozadina.transform.localPosition = new Vector3 (skrivenaPozadinaCentarXOsa + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, 
		                                                        skrivenaPozadinaCentarYOsa, 
		                                                        SLOJ_Z_OSA);
		skrivenaPozadina.transform.localScale = new Vector3 (vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, SLOJ_Z_OSA);

		
		// mustraZoomIn is a set of template objects; only their sprite is copied, and the icon
		// objects themselves are not replaced.
		zoomIn.GetComponent<SpriteRenderer> ().sprite = mustraZoomIn [indexZoomIn].GetComponent<SpriteRenderer> ().sprite;
		zoomInSkrivenaLokacija.GetComponent<SpriteRenderer> ().sprite = mustraZoomIn [indexZoomInSkrivenaLokacija].GetComponent<SpriteRenderer> ().sprite;

		// Items are split by index. The first BROJ_PREDMETA_NA_POCETNOJ_LOKACIJI belong to the
		// starting location, and the rest to the second one. For example, with a split of 5, index
		// 5 takes PREDMET_KOORDINATA_X[5] plus the x offset.
		for (int i = 0; i < BROJ_PREDMETA; i++)
		{
			// Both the plain copy (predmeti) and the whole copy (predmetiCeli) of an item get
			// identical transforms, so they stay stacked on each other.
			if (i < BROJ_PREDMETA_NA_POCETNOJ_LOKACIJI)
			{
				predmeti[i].transform.localPosition = new Vector3 (PREDMET_KOORDINATA_X[i], PREDMET_KOORDINATA_Y[i], SLOJ_Z_OSA);
				predmeti[i].transform.localScale = new Vector3 (vrednostZumiranja, vrednostZumiranja, SLOJ_Z_OSA);
				predmetiCeli[i].transform.localPosition = new Vector3 (PREDMET_KOORDINATA_X[i], PREDMET_KOORDINATA_Y[i], SLOJ_Z_OSA);
				predmetiCeli[i].transform.localScale = new Vector3 (vrednostZumiranja, vrednostZumiranja, SLOJ_Z_OSA);
			}
			else
			{
				// Items of the second location keep their table y but are shifted on x only,
				// matching where the second background was just placed.
				predmeti[i].transform.localPosition = new Vector3 (PREDMET_KOORDINATA_X[i] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, 
				                                                   PREDMET_KOORDINATA_Y[i], SLOJ_Z_OSA);
				predmeti[i].transform.localScale = new Vector3 (vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, SLOJ_Z_OSA);
				predmetiCeli[i].transform.localPosition = new Vector3 (PREDMET_KOORDINATA_X[i] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, 
				                                                       PREDMET_KOORDINATA_Y[i], SLOJ_Z_OSA);
				predmetiCeli[i].transform.localScale = new Vector3 (vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, SLOJ_Z_OSA);
			}
		}

		// The coordinate tables for hearts and anchors must hold at least BROJ_SRCA and
		// BROJ_SIDARA entries, or these loops throw.
		for (int i = 0; i < BROJ_SRCA; i++)
		{
			// Hearts and anchors are not split by location. All of them are placed with unshifted
			// table coordinates and the main zoom factor.
			srce[i].transform.localPosition = new Vector3 (SRCE_KOORDINATA_X[i], SRCE_KOORDINATA_Y[i], SLOJ_Z_OSA);
			srce[i].transform.localScale = new Vector3 (vrednostZumiranja, vrednostZumiranja, SLOJ_Z_OSA);
			srceCelo[i].transform.localPosition = new Vector3 (SRCE_KOORDINATA_X[i], SRCE_KOORDINATA_Y[i], SLOJ_Z_OSA);
			srceCelo[i].transform.localScale = new Vector3 (vrednostZumiranja, vrednostZumiranja, SLOJ_Z_OSA);
		}

		for (int i = 0; i < BROJ_SIDARA; i++)
		{
			sidro[i].transform.localPosition = new Vector3 (SIDRO_KOORDINATA_X[i], SIDRO_KOORDINATA_Y[i], SLOJ_Z_OSA);
			sidro[i].transform.localScale = new Vector3 (vrednostZumiranja, vrednostZumiranja, SLOJ_Z_OSA);
			sidroCelo[i].transform.localPosition = new Vector3 (SIDRO_KOORDINATA_X[i], SIDRO_KOORDINATA_Y[i], SLOJ_Z_OSA);
			sidroCelo[i].transform.localScale = new Vector3 (vrednostZumiranja, vrednostZumiranja, SLOJ_Z_OSA);
		}

		// The port object and its hit circle share one coordinate pair, so the circle sits exactly
		// over the port.
		portDoSkrivenePozadine.transform.localPosition = new Vector3 (PORT_DO_SKRIVENE_POZADINE_KOORDINATA_X, PORT_DO_SKRIVENE_POZADINE_KOORDINATA_Y, SLOJ_Z_OSA);
		portDoSkrivenePozadine.transform.localScale = new Vector3 (vrednostZumiranja,vrednostZumiranja,SLOJ_Z_OSA);
		krugZaVaranjePortaSkrivenePozadine.transform.localPosition = new Vector3 (PORT_DO_SKRIVENE_POZADINE_KOORDINATA_X, PORT_DO_SKRIVENE_POZADINE_KOORDINATA_Y, SLOJ_Z_OSA);
		krugZaVaranjePortaSkrivenePozadine.transform.localScale = new Vector3 (vrednostZumiranja,vrednostZumiranja,SLOJ_Z_OSA);

		// Hit circles follow the same index split as the items in the first loop, so each circle
		// lands on its item.
		for (int i = 0; i < BROJ_PREDMETA; i++)
		{
			if (i < BROJ_PREDMETA_NA_POCETNOJ_LOKACIJI)
			{
				krugZaVaranje[i].transform.localPosition = new Vector3 (PREDMET_KOORDINATA_X[i],PREDMET_KOORDINATA_Y[i], SLOJ_Z_OSA);
				krugZaVaranje[i].transform.localScale = new Vector3 (vrednostZumiranja, vrednostZumiranja, SLOJ_Z_OSA);
			}
			else
			{
				krugZaVaranje[i].transform.localPosition = new Vector3 (PREDMET_KOORDINATA_X[i] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU,PREDMET_KOORDINATA_Y[i], SLOJ_Z_OSA);
				// The second-location circles take vrednostZumiranja rather than the
				// hidden-location factor. Both factors were set to 1f at the top, so the resulting
				// scale is the same here.
				krugZaVaranje[i].transform.localScale = new Vector3 (vrednostZumiranja, vrednostZumiranja, SLOJ_Z_OSA);
			}
		}

		for (int i = 0; i < BROJ_ZVEZDICA_ZA_HINT; i++)
		{
			// The main hint stars all stack on one fixed point, not on a table entry, so every
			// star starts from the same spot.
			zvezdicaZaHint[i].transform.localPosition = new Vector3 (-923f, 
			                                                         -486f, 
			                                                         SLOJ_Z_OSA);
			zvezdicaZaHint[i].transform.localScale = new Vector3 (vrednostZumiranja, 
			                                                      vrednostZumiranja, 
			                                                      SLOJ_Z_OSA);

			// The hidden-location star x is a fixed literal rather than the main x plus the
			// offset. Its y is the main star's y moved down by
			// KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE.
			zvezdicaZaHintSkriveneLokacije[i].transform.localPosition = new Vector3 (9077, 
			                                                   -486f - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 
			                                                   SLOJ_Z_OSA);
			zvezdicaZaHintSkriveneLokacije[i].transform.localScale = new Vector3 (vrednostZumiranjaSkrivenaLokacija, 
			                                                      vrednostZumiranjaSkrivenaLokacija, 
			                                                      SLOJ_Z_OSA);
		}

		// The count is the literal 40, so prikazPoena, prikazPoenaSkrivenaLokacija,
		// POEN_KOORDINATA_X and POEN_KOORDINATA_Y must each have at least 40 entries, or this
		// throws.
		for (int i = 0; i < 40; i++)
		{
			prikazPoena[i].transform.localPosition = new Vector3 (POEN_KOORDINATA_X[i], 
			                                                      POEN_KOORDINATA_Y[i], 
			                                                      SLOJ_Z_OSA);
			prikazPoena[i].transform.localScale = new Vector3 (vrednostZumiranja, 
			                                                   vrednostZumiranja, 
			                                                   SLOJ_Z_OSA);

			// Point labels for the second location are shifted on both axes, by the x offset and
			// by minus KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, unlike the items themselves.
			prikazPoenaSkrivenaLokacija[i].transform.localPosition = new Vector3 (POEN_KOORDINATA_X[i] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, 
			                                              POEN_KOORDINATA_Y[i] - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 
			                                              SLOJ_Z_OSA);
			prikazPoenaSkrivenaLokacija[i].transform.localScale = new Vector3 (vrednostZumiranjaSkrivenaLokacija, 
			                                                   vrednostZumiranjaSkrivenaLokacija, 
			                                                   SLOJ_Z_OSA);
		}

		// This loop also reads SRCE_KOORDINATA, so those tables must be at least BROJ_SRCA long.
		// The heart hit circles get a position here but no scale.
		for (int i = 0; i < BROJ_SRCA; i++)
		{
			prikazPoenaSrce[i].transform.localPosition = new Vector3 (POEN_SRCE_KOORDINATA_X[i], 
			                                                          POEN_SRCE_KOORDINATA_Y[i], 
			                                                          SLOJ_Z_OSA);
			prikazPoenaSrce[i].transform.localScale = new Vector3 (vrednostZumiranja, 
			                                                       vrednostZumiranja, 
			                                                       SLOJ_Z_OSA);
			krugZaVaranjeSrce[i].transform.localPosition = new Vector3 (SRCE_KOORDINATA_X[i], 
			                                                       SRCE_KOORDINATA_Y[i], 
			                                                       SLOJ_Z_OSA);
		}

		// As with hearts, anchor point labels are placed from their own POEN tables, and the
		// anchor hit circles get a position but no scale.
		for (int i = 0; i < BROJ_SIDARA; i++)
		{
			prikazPoenaSidro[i].transform.localPosition = new Vector3 (POEN_SIDRO_KOORDINATA_X[i], 
			                                                          POEN_SIDRO_KOORDINATA_Y[i], 
			                                                          SLOJ_Z_OSA);
			prikazPoenaSidro[i].transform.localScale = new Vector3 (vrednostZumiranja, 
			                                                       vrednostZumiranja, 
			                                                       SLOJ_Z_OSA);
			krugZaVaranjeSidro[i].transform.localPosition = new Vector3 (SIDRO_KOORDINATA_X[i], 
			                                                            SIDRO_KOORDINATA_Y[i], 
			                                                            SLOJ_Z_OSA);
		}

		// Every star in these pools starts at the same ZVEZDICA_POENA point. The loop count also
		// sets how many entries each pool must hold.
		for (int i = 0; i < BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU; i++)
		{
			prikazZvezdicaPoen[i].transform.localPosition = new Vector3 (ZVEZDICA_POENA_KOORDINATA_X, ZVEZDICA_POENA_KOORDINATA_Y, SLOJ_Z_OSA);
			prikazZvezdicaPoen[i].transform.localScale = new Vector3 (vrednostZumiranja,vrednostZumiranja,SLOJ_Z_OSA);
			// Only the general star pool has a second-location copy. It is shifted on x and moved
			// down by KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE.
			prikazZvezdicaPoenSkrivenaLokacija[i].transform.localPosition = new Vector3 (ZVEZDICA_POENA_KOORDINATA_X + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, 
			                                                                            ZVEZDICA_POENA_KOORDINATA_Y - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, SLOJ_Z_OSA);
			prikazZvezdicaPoenSkrivenaLokacija[i].transform.localScale = new Vector3 (vrednostZumiranjaSkrivenaLokacija,vrednostZumiranjaSkrivenaLokacija,SLOJ_Z_OSA);
		}

		// The heart and anchor star pools have only main-location copies and use the main zoom
		// factor.
		for (int i = 0; i < BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU_ZA_SRCE; i++)
		{
			prikazZvezdicaPoenSrce[i].transform.localPosition = new Vector3 (ZVEZDICA_POENA_KOORDINATA_X, ZVEZDICA_POENA_KOORDINATA_Y, SLOJ_Z_OSA);
			prikazZvezdicaPoenSrce[i].transform.localScale = new Vector3 (vrednostZumiranja,vrednostZumiranja,SLOJ_Z_OSA);
		}

		for (int i = 0; i < BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU_ZA_SIDRA; i++)
		{
			prikazZvezdicaPoenSidro[i].transform.localPosition = new Vector3 (ZVEZDICA_POENA_KOORDINATA_X, ZVEZDICA_POENA_KOORDINATA_Y, SLOJ_Z_OSA);
			prikazZvezdicaPoenSidro[i].transform.localScale = new Vector3 (vrednostZumiranja,vrednostZumiranja,SLOJ_Z_OSA);
		}


		UgasiSkrivenuKameru(); //mada iskljucen, ova kamera se za svaki slucaj ugasi
	}


	////////////////////////////Funkcije povezane sa LeaveCurrentLevel////////////////////////////////////
	//xxx varijabla je dugme (klik)
	public bool MouseOverLeaveCurrentLevel (GameObject xxx)
	{
		// The result is true when the pointer object is either copy of Yes or either copy of No.
		// Anything else, including null, leaves it false and changes no sprites.
		bool mouseOver = false;


		// Hovering Yes enlarges Yes on both locations and puts No back to normal on both. That
		// way, only one button is highlighted even when the pointer moves straight from No to Yes.
		if (leaveCurrentLevelYes == xxx ||
		    leaveCurrentLevelYesSkrivenaLokacija == xxx) 
		{
			leaveCurrentLevelYes.GetComponent <SpriteRenderer> ().sprite = mustraLeaveCurrentLevelYes [LEAVE_CURRENT_LEVEL_POVECAJ_YES_DUGME_INDEKS].GetComponent <SpriteRenderer> ().sprite;
			leaveCurrentLevelYesSkrivenaLokacija.GetComponent <SpriteRenderer> ().sprite = mustraLeaveCurrentLevelYes [LEAVE_CURRENT_LEVEL_POVECAJ_YES_DUGME_INDEKS].GetComponent <SpriteRenderer> ().sprite;
			leaveCurrentLevelNo.GetComponent <SpriteRenderer> ().sprite = mustraLeaveCurrentLevelNo [LEAVE_CURRENT_LEVEL_NORMALNO_NO_DUGME_INDEKS].GetComponent <SpriteRenderer> ().sprite;
			leaveCurrentLevelNoSkrivenaLokacija.GetComponent <SpriteRenderer> ().sprite = mustraLeaveCurrentLevelNo [LEAVE_CURRENT_LEVEL_NORMALNO_NO_DUGME_INDEKS].GetComponent <SpriteRenderer> ().sprite;
			mouseOver = true;
		}

		// This is the mirror of the Yes branch. The two checks are independent ifs, so if both
		// matched, the No state would be the one left showing.
		if (leaveCurrentLevelNo == xxx ||
		    leaveCurrentLevelNoSkrivenaLokacija == xxx) 
		{
			leaveCurrentLevelNo.GetComponent <SpriteRenderer> ().sprite = mustraLeaveCurrentLevelNo [LEAVE_CURRENT_LEVEL_POVECAJ_NO_DUGME_INDEKS].GetComponent <SpriteRenderer> ().sprite;
			leaveCurrentLevelNoSkrivenaLokacija.GetComponent <SpriteRenderer> ().sprite = mustraLeaveCurrentLevelNo [LEAVE_CURRENT_LEVEL_POVECAJ_NO_DUGME_INDEKS].GetComponent <SpriteRenderer> ().sprite;
			leaveCurrentLevelYes.GetComponent <SpriteRenderer> ().sprite = mustraLeaveCurrentLevelYes [LEAVE_CURRENT_LEVEL_NORMALNO_YES_DUGME_INDEKS].GetComponent <SpriteRenderer> ().sprite;
			leaveCurrentLevelYesSkrivenaLokacija.GetComponent <SpriteRenderer> ().sprite = mustraLeaveCurrentLevelYes [LEAVE_CURRENT_LEVEL_NORMALNO_YES_DUGME_INDEKS].GetComponent <SpriteRenderer> ().sprite;
			mouseOver = true;
		}

		return mouseOver;
	}

	//korisnik pomerio misa van dugmeta, pa treba da se normalizuju dugmad
	public void MouseNotOverLeaveCurrentLevel ()
	{
		// This restores the normal sprite on all four button copies at once, whichever one was
		// highlighted.
		leaveCurrentLevelYes.GetComponent <SpriteRenderer> ().sprite = mustraLeaveCurrentLevelYes [LEAVE_CURRENT_LEVEL_NORMALNO_YES_DUGME_INDEKS].GetComponent <SpriteRenderer> ().sprite;
		leaveCurrentLevelYesSkrivenaLokacija.GetComponent <SpriteRenderer> ().sprite = mustraLeaveCurrentLevelYes [LEAVE_CURRENT_LEVEL_NORMALNO_YES_DUGME_INDEKS].GetComponent <SpriteRenderer> ().sprite;
		leaveCurrentLevelNo.GetComponent <SpriteRenderer> ().sprite = mustraLeaveCurrentLevelNo [LEAVE_CURRENT_LEVEL_NORMALNO_NO_DUGME_INDEKS].GetComponent <SpriteRenderer> ().sprite;
		leaveCurrentLevelNoSkrivenaLokacija.GetComponent <SpriteRenderer> ().sprite = mustraLeaveCurrentLevelNo [LEAVE_CURRENT_LEVEL_NORMALNO_NO_DUGME_INDEKS].GetComponent <SpriteRenderer> ().sprite;
	}

	//vraca indekse na osnovu dugmeta koje je pritisnuto, kasnije se koriste u select-case operatoru da se izvrsi neka od opcija
	public int PritisnutoDugmeLeaveCurrentLevel (GameObject xxx)
	{
		// The return codes are 0 for no dialog button, 1 for Yes from either location and 2 for No
		// from either location. The No check comes last, so it would win if both matched.
		int pritisnutoDugme = 0;
		if (leaveCurrentLevelYes == xxx ||
		    leaveCurrentLevelYesSkrivenaLokacija == xxx) 
		{
			pritisnutoDugme = 1;
		}
		if (leaveCurrentLevelNo == xxx ||
		    leaveCurrentLevelNoSkrivenaLokacija == xxx) 
		{
			pritisnutoDugme = 2;
		}
		return pritisnutoDugme;
	}

	//vraca na nulu brojac kojim se meri trajanje animacije
	public void SetTimeOfAnimationLeaveCurrentLevelToZero ()
	{
		// fade-in and fade-out both add to this one counter. It must be reset before each of them
		// starts, or the next animation begins partway through.
		timeOfAnimationLeaveCurrentLevel = 0f;
	}

	//postepeno cini vidljivim LeaveCurrentLevel
	public bool LevelFadeInLeaveCurrentLevel (Color zavrsniColorNaslov, Color zavrsniKolorText)
	{
		// The method is called once per frame. It returns false while the fade is running and true
		// on the first call where the accumulated time exceeds
		// TRAJANJE_FADE_IN_FADE_OUT_ANIMACIJE.
		bool provera = false;
		
		timeOfAnimationLeaveCurrentLevel = timeOfAnimationLeaveCurrentLevel + Time.deltaTime;
		
		// Progress is the elapsed time over the duration, capped at 1. For example, with a
		// duration of 0.5 and 0.2 s elapsed, alpha is 0.4.
		float alpha = timeOfAnimationLeaveCurrentLevel / TRAJANJE_FADE_IN_FADE_OUT_ANIMACIJE;
		if (alpha > 1f)
		{
			alpha = 1f;
		}
		float provizornaAlpha = alpha;
		
		// The test is strictly greater than. So a call that lands exactly on the duration already
		// draws alpha 1 but returns false, and true comes on the next call.
		if (timeOfAnimationLeaveCurrentLevel > TRAJANJE_FADE_IN_FADE_OUT_ANIMACIJE)
		{
			provera = true;
		}
		
		// The same value goes into RGB and alpha, so the sprites brighten from black as they
		// become opaque. At alpha 0.4 they are drawn as (0.4, 0.4, 0.4, 0.4).
		leaveCurrentLevelPozadina.GetComponent <Renderer> ().material.color = new Color (alpha, alpha, alpha, provizornaAlpha);
		leaveCurrentLevelPozadinaSkrivenaLokacija.GetComponent <Renderer> ().material.color = new Color (alpha, alpha, alpha, provizornaAlpha);
		leaveCurrentLevelYes.GetComponent <Renderer> ().material.color = new Color (alpha, alpha, alpha, provizornaAlpha);
		leaveCurrentLevelYesSkrivenaLokacija.GetComponent <Renderer> ().material.color = new Color (alpha, alpha, alpha, provizornaAlpha);
		leaveCurrentLevelNo.GetComponent <Renderer> ().material.color = new Color (alpha, alpha, alpha, provizornaAlpha);
		leaveCurrentLevelNoSkrivenaLokacija.GetComponent <Renderer> ().material.color = new Color (alpha, alpha, alpha, provizornaAlpha);
		
		
		float red;
		float green;
		float blue;
		float prozirnostElementa;
		

		
		// The title color is scaled the same way. For example, a title color of (1, 0.5, 0, 1) at
		// alpha 0.4 becomes (0.4, 0.2, 0, 0.4).
		red = zavrsniColorNaslov.r * alpha;
		green = zavrsniColorNaslov.g * alpha;
		blue = zavrsniColorNaslov.b * alpha;
		prozirnostElementa = zavrsniColorNaslov.a * provizornaAlpha;
		textUMeniju [LEAVE_CURRENT_LEVEL_NASLOV_TEXT_INDEKS].color = new Color (red, green, blue, prozirnostElementa);
		textUMenijuSkrivenaLokacija [LEAVE_CURRENT_LEVEL_NASLOV_TEXT_INDEKS].color = new Color (red, green, blue, prozirnostElementa);
		
		
		// Indices 1 to 9 take the body text color. Index 0 is colored only through the title line
		// above. A title index between 1 and 9 would be overwritten here, so textUMeniju needs at
		// least 10 entries.
		for (int i = 1; i < 10; i++)
		{
			red = zavrsniKolorText.r * alpha;
			green = zavrsniKolorText.g * alpha;
			blue = zavrsniKolorText.b * alpha;
			prozirnostElementa = zavrsniKolorText.a * provizornaAlpha;
			textUMeniju [i].color = new Color (red, green, blue, prozirnostElementa);
			textUMenijuSkrivenaLokacija [i].color = new Color (red, green, blue, prozirnostElementa);
		}
		
		return provera;
	}

	//polako nestaje LeaveCurrentLevel, zatamnjuje se i postaje proziran
	public bool LevelFadeOutLeaveCurrentLevel (Color zavrsniColorNaslov, Color zavrsniKolorText)
	{
		// This mirrors the fade-in with the same counter and the same strict end test. It returns
		// true once the accumulated time passes the duration.
		bool provera = false;
		
		timeOfAnimationLeaveCurrentLevel = timeOfAnimationLeaveCurrentLevel + Time.deltaTime;
		
		// Alpha runs from 1 down to 0, clamped at 0. For example, with a duration of 0.5, 0.125 s
		// gives 0.75. If the counter was not reset after a finished fade-in, the first call
		// already gives 0 and returns true.
		float alpha = 1f - (timeOfAnimationLeaveCurrentLevel / TRAJANJE_FADE_IN_FADE_OUT_ANIMACIJE);
		if (alpha < 0f)
		{
			alpha = 0f;
		}
		float provizornaAlpha = alpha;
		
		if (timeOfAnimationLeaveCurrentLevel > TRAJANJE_FADE_IN_FADE_OUT_ANIMACIJE)
		{
			provera = true;
		}
		
		leaveCurrentLevelPozadina.GetComponent <Renderer> ().material.color = new Color (alpha, alpha, alpha, provizornaAlpha);
		leaveCurrentLevelPozadinaSkrivenaLokacija.GetComponent <Renderer> ().material.color = new Color (alpha, alpha, alpha, provizornaAlpha);
		leaveCurrentLevelYes.GetComponent <Renderer> ().material.color = new Color (alpha, alpha, alpha, provizornaAlpha);
		leaveCurrentLevelYesSkrivenaLokacija.GetComponent <Renderer> ().material.color = new Color (alpha, alpha, alpha, provizornaAlpha);
		leaveCurrentLevelNo.GetComponent <Renderer> ().material.color = new Color (alpha, alpha, alpha, provizornaAlpha);
		leaveCurrentLevelNoSkrivenaLokacija.GetComponent <Renderer> ().material.color = new Color (alpha, alpha, alpha, provizornaAlpha);
		
		
		//naslov treba da bude spojen sa ostalim tekstovima u meniju, ali da bude istaknut 
		float red;
		float green;
		float blue;
		float prozirnostElementa;
		
		
		// Unlike the fade-in, the title's alpha here is scaled by alpha directly. It holds the
		// same value as provizornaAlpha, so the result is identical.
		red = zavrsniColorNaslov.r * alpha;
		green = zavrsniColorNaslov.g * alpha;
		blue = zavrsniColorNaslov.b * alpha;
		prozirnostElementa = zavrsniColorNaslov.a * alpha;
		textUMeniju [LEAVE_CURRENT_LEVEL_NASLOV_TEXT_INDEKS].color = new Color (red, green, blue, prozirnostElementa);
		textUMenijuSkrivenaLokacija [LEAVE_CURRENT_LEVEL_NASLOV_TEXT_INDEKS].color = new Color (red, green, blue, prozirnostElementa);
		
		
		// As in the fade-in, indices 1 to 9 take the body text color and fade to fully transparent
		// black.
		for (int i = 1; i < 10; i++)
		{
			red = zavrsniKolorText.r * alpha;
			green = zavrsniKolorText.g * alpha;
			blue = zavrsniKolorText.b * alpha;
			prozirnostElementa = zavrsniKolorText.a * alpha;
			textUMeniju [i].color = new Color (red, green, blue, prozirnostElementa);
			textUMenijuSkrivenaLokacija [i].color = new Color (red, green, blue, prozirnostElementa);
		}
		
		return provera;
	}


	//aktivira sve elemente LeaveCurrentLevel-a, setuje tekstove, ali ostavlja ih nevidljivim
	public void AktivirajLeaveCurrentLevel (string[] stringoviZaLeaveCurrentLevel, int fontSizeNaslov, int fontSizeText)
	{
		// This enables the background, both buttons and the menu image for both locations. No
		// color is written here, so they show with whatever color the last fade or
		// ZatamniLeaveCurrentLevel left on them.
		leaveCurrentLevelPozadina.SetActive (true);
		leaveCurrentLevelPozadinaSkrivenaLokacija.SetActive (true);
		leaveCurrentLevelYes.SetActive (true);
		leaveCurrentLevelYesSkrivenaLokacija.SetActive (true);
		leaveCurrentLevelNo.SetActive (true);
		leaveCurrentLevelNoSkrivenaLokacija.SetActive (true);
		slikaZaMenijeULevelu.SetActive (true);
		slikaZaMenijeULeveluSkrivenaLokacija.SetActive (true);
		
		// The strings array must hold at least 10 entries. Each entry is copied to the same slot
		// on both locations, and only the title slot gets the title font size.
		for (int i = 0; i < 10; i++)
		{
			textUMeniju [i].text = stringoviZaLeaveCurrentLevel [i];
			textUMenijuSkrivenaLokacija [i].text = stringoviZaLeaveCurrentLevel [i];
			if (i == LEAVE_CURRENT_LEVEL_NASLOV_TEXT_INDEKS)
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
		// Only the title and the first two text rows get dialog coordinates. Slots 3 to 9 are
		// moved to the local origin, where any text they still hold would overlap.
		textUMeniju [LEAVE_CURRENT_LEVEL_NASLOV_TEXT_INDEKS].transform.localPosition = new Vector3 (LEAVE_CURRENT_LEVEL_MENI_NASLOV_KOORDINATA_X,
		                                                                                          LEAVE_CURRENT_LEVEL_MENI_NASLOV_KOORDINATA_Y,
		                                                                                          SLOJ_Z_OSA);
		textUMeniju [LEAVE_CURRENT_LEVEL_PRVI_RED_TEXTA_INDEKS].transform.localPosition = new Vector3 (LEAVE_CURRENT_LEVEL_MENI_PRVI_RED_KOORDINATA_X,
		                                                                                          LEAVE_CURRENT_LEVEL_MENI_PRVI_RED_KOORDINATA_Y,
		                                                                                          SLOJ_Z_OSA);
		textUMeniju [LEAVE_CURRENT_LEVEL_DRUGI_RED_TEXTA_INDEKS].transform.localPosition = new Vector3 (LEAVE_CURRENT_LEVEL_MENI_DRUGI_RED_KOORDINATA_X,
		                                                                                          LEAVE_CURRENT_LEVEL_MENI_DRUGI_RED_KOORDINATA_Y,
		                                                                                          SLOJ_Z_OSA);
		textUMeniju [3].transform.localPosition = new Vector3 (0f,
		                                                      0f,
		                                                      SLOJ_Z_OSA);
		textUMeniju [4].transform.localPosition = new Vector3 (0f,
		                                                      0f,
		                                                      SLOJ_Z_OSA);
		textUMeniju [5].transform.localPosition = new Vector3 (0f,
		                                                      0f,
		                                                      SLOJ_Z_OSA);
		textUMeniju [6].transform.localPosition = new Vector3 (0f,
		                                                      0f,
		                                                      SLOJ_Z_OSA);
		textUMeniju [7].transform.localPosition = new Vector3 (0f,
		                                                      0f,
		                                                      SLOJ_Z_OSA);
		textUMeniju [8].transform.localPosition = new Vector3 (0f,
		                                                      0f,
		                                                      SLOJ_Z_OSA);
		textUMeniju [9].transform.localPosition = new Vector3 (0f,
		                                                      0f,
		                                                      SLOJ_Z_OSA);
		
		
		// The second-location texts use the same coordinates shifted by the x offset and moved
		// down by KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, the same shift used for the point
		// overlays.
		textUMenijuSkrivenaLokacija [LEAVE_CURRENT_LEVEL_NASLOV_TEXT_INDEKS].transform.localPosition = new Vector3 (POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU + LEAVE_CURRENT_LEVEL_MENI_NASLOV_KOORDINATA_X,
		                                                                                          LEAVE_CURRENT_LEVEL_MENI_NASLOV_KOORDINATA_Y - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE,
		                                                                                          SLOJ_Z_OSA);
		textUMenijuSkrivenaLokacija [LEAVE_CURRENT_LEVEL_PRVI_RED_TEXTA_INDEKS].transform.localPosition = new Vector3 (POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU + LEAVE_CURRENT_LEVEL_MENI_PRVI_RED_KOORDINATA_X,
		                                                                                          LEAVE_CURRENT_LEVEL_MENI_PRVI_RED_KOORDINATA_Y - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE,
		                                                                                          SLOJ_Z_OSA);
		textUMenijuSkrivenaLokacija [LEAVE_CURRENT_LEVEL_DRUGI_RED_TEXTA_INDEKS].transform.localPosition = new Vector3 (POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU + LEAVE_CURRENT_LEVEL_MENI_DRUGI_RED_KOORDINATA_X,
		                                                                                          LEAVE_CURRENT_LEVEL_MENI_DRUGI_RED_KOORDINATA_Y - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE,
		                                                                                          SLOJ_Z_OSA);
		// Unused slots on the second location go to the local origin without the location offset.
		textUMenijuSkrivenaLokacija [3].transform.localPosition = new Vector3 (0f,
		                                                                      0f,
		                                                                      SLOJ_Z_OSA);
		textUMenijuSkrivenaLokacija [4].transform.localPosition = new Vector3 (0f,
		                                                                      0f,
		                                                                      SLOJ_Z_OSA);
		textUMenijuSkrivenaLokacija [5].transform.localPosition = new Vector3 (0f,
		                                                                      0f,
		                                                                      SLOJ_Z_OSA);
		textUMenijuSkrivenaLokacija [6].transform.localPosition = new Vector3 (0f,
		                                                                      0f,
		                                                                      SLOJ_Z_OSA);
		textUMenijuSkrivenaLokacija [7].transform.localPosition = new Vector3 (0f,
		                                                                      0f,
		                                                                      SLOJ_Z_OSA);
		textUMenijuSkrivenaLokacija [8].transform.localPosition = new Vector3 (0f,
		                                                                      0f,
		                                                                      SLOJ_Z_OSA);
		textUMenijuSkrivenaLokacija [9].transform.localPosition = new Vector3 (0f,
		                                                                      0f,
		                                                                      SLOJ_Z_OSA);
	}

	//ponistava LeaveCurrentLevel, na primer, ukoliko korisnik zatvori igricu, a da ne kliknu yes ili no
	public void DeaktivirajLeaveCurrentLevel ()
	{
		// This turns off exactly the eight objects that AktivirajLeaveCurrentLevel turned on. The
		// textUMeniju entries are not touched and keep their strings, sizes and colors.
		leaveCurrentLevelPozadina.SetActive (false);
		leaveCurrentLevelPozadinaSkrivenaLokacija.SetActive (false);
		leaveCurrentLevelYes.SetActive (false);
		leaveCurrentLevelYesSkrivenaLokacija.SetActive (false);
		leaveCurrentLevelNo.SetActive (false);
		leaveCurrentLevelNoSkrivenaLokacija.SetActive (false);
		slikaZaMenijeULevelu.SetActive (false);
		slikaZaMenijeULeveluSkrivenaLokacija.SetActive (false);
	}

	//setuje alphu na 0 za sve elemente u LeaveCurrentLevel-u
	public void ZatamniLeaveCurrentLevel ()
	{
		// Everything is set to fully transparent black, which is the state a fade-in expects to
		// start from, since its first frame writes a small alpha anyway.
		leaveCurrentLevelPozadina.GetComponent <Renderer> ().material.color = new Color (0f, 0f, 0f, 0f);
		leaveCurrentLevelPozadinaSkrivenaLokacija.GetComponent <Renderer> ().material.color = new Color (0f, 0f, 0f, 0f);
		leaveCurrentLevelYes.GetComponent <Renderer> ().material.color = new Color (0f, 0f, 0f, 0f);
		leaveCurrentLevelYesSkrivenaLokacija.GetComponent <Renderer> ().material.color = new Color (0f, 0f, 0f, 0f);
		leaveCurrentLevelNo.GetComponent <Renderer> ().material.color = new Color (0f, 0f, 0f, 0f);
		leaveCurrentLevelNoSkrivenaLokacija.GetComponent <Renderer> ().material.color = new Color (0f, 0f, 0f, 0f);
		// All 10 text slots on both locations are cleared, including ones a times-up dialog may be
		// using, since both dialogs share these slots. The menu image is left as it is.
		for (int i = 0; i < 10; i++)
		{
			textUMeniju [i].color = new Color (0f, 0f, 0f, 0f);
			textUMenijuSkrivenaLokacija [i].color = new Color (0f, 0f, 0f, 0f);
		}
	}
	
	
	////////////////////////////Funkcije povezane sa TimesUp////////////////////////////////////
	//xxx varijabla je dugme (klik)
	public bool MouseOverTimesUp (GameObject xxx)
	{
		// Only one button exists in this dialog, so a hover sets the enlarged sprite on both of
		// its copies and has no other button to reset.
		bool mouseOver = false;
		
		// The index constants used to read mustraTimesUpTryAgain carry the LEAVE_CURRENT_LEVEL
		// prefix. They select the enlarged and normal entries of the try-again template array.
		if (timesUpTryAgain == xxx ||
		    timesUpTryAgainSkrivenaLokacija == xxx) 
		{
			timesUpTryAgain.GetComponent <SpriteRenderer> ().sprite = mustraTimesUpTryAgain [LEAVE_CURRENT_LEVEL_POVECAJ_TRY_AGAIN_DUGME_INDEKS].GetComponent <SpriteRenderer> ().sprite;
			timesUpTryAgainSkrivenaLokacija.GetComponent <SpriteRenderer> ().sprite = mustraTimesUpTryAgain [LEAVE_CURRENT_LEVEL_POVECAJ_TRY_AGAIN_DUGME_INDEKS].GetComponent <SpriteRenderer> ().sprite;
			mouseOver = true;
		}
		
		return mouseOver;
	}
	
	//korisnik pomerio misa van dugmeta, pa treba da se normalizuju dugmad
	public void MouseNotOverTimesUp ()
	{
		// This puts both try-again copies back to their normal sprite, whether or not they were
		// highlighted.
		timesUpTryAgain.GetComponent <SpriteRenderer> ().sprite = mustraTimesUpTryAgain [LEAVE_CURRENT_LEVEL_NORMALNO_TRY_AGAIN_DUGME_INDEKS].GetComponent <SpriteRenderer> ().sprite;
		timesUpTryAgainSkrivenaLokacija.GetComponent <SpriteRenderer> ().sprite = mustraTimesUpTryAgain [LEAVE_CURRENT_LEVEL_NORMALNO_TRY_AGAIN_DUGME_INDEKS].GetComponent <SpriteRenderer> ().sprite;
	}
	
	//vraca indekse na osnovu dugmeta koje je pritisnuto, kasnije se koriste u select-case operatoru da se izvrsi neka od opcija
	public int PritisnutoDugmeTimesUp (GameObject xxx)
	{
		// The return codes are 1 when either try-again copy was clicked, and 0 for anything else.
		int pritisnutoDugme = 0;
		if (timesUpTryAgain == xxx ||
		    timesUpTryAgainSkrivenaLokacija == xxx) 
		{
			pritisnutoDugme = 1;
		}

		return pritisnutoDugme;
	}
	
	//vraca na nulu brojac kojim se meri trajanje animacije
	public void SetTimeOfAnimationTimesUpToZero ()
	{
		// This timer is separate from the leave-current-level one, so the two dialogs' animations
		// do not disturb each other's progress.
		timeOfAnimationTimesUp = 0f;
	}
	
	//postepeno cini vidljivim TimesUp
	public bool LevelFadeInTimesUp (Color zavrsniColorNaslov, Color zavrsniKolorText)
	{
		// This follows the same per-frame scheme as the leave-current-level fade-in, with the same
		// cap at 1 and a strict end test, but it reads and advances timeOfAnimationTimesUp.
		bool provera = false;
		
		timeOfAnimationTimesUp = timeOfAnimationTimesUp + Time.deltaTime;
		
		float alpha = timeOfAnimationTimesUp / TRAJANJE_FADE_IN_FADE_OUT_ANIMACIJE;
		if (alpha > 1f)
		{
			alpha = 1f;
		}
		float provizornaAlpha = alpha;
		
		if (timeOfAnimationTimesUp > TRAJANJE_FADE_IN_FADE_OUT_ANIMACIJE)
		{
			provera = true;
		}
		
		// Only the background and the try-again button on each location are faded. Like the
		// others, they darken and turn transparent together.
		timesUpPozadina.GetComponent <Renderer> ().material.color = new Color (alpha, alpha, alpha, provizornaAlpha);
		timesUpPozadinaSkrivenaLokacija.GetComponent <Renderer> ().material.color = new Color (alpha, alpha, alpha, provizornaAlpha);
		timesUpTryAgain.GetComponent <Renderer> ().material.color = new Color (alpha, alpha, alpha, provizornaAlpha);
		timesUpTryAgainSkrivenaLokacija.GetComponent <Renderer> ().material.color = new Color (alpha, alpha, alpha, provizornaAlpha);

		
		
		float red;
		float green;
		float blue;
		float prozirnostElementa;
		
		
		
		// The title uses TIMES_UP_TEKST_NASLOV_TEXT_INDEKS within the shared textUMeniju array, so
		// the slots were last filled by whatever set up this dialog's texts.
		red = zavrsniColorNaslov.r * alpha;
		green = zavrsniColorNaslov.g * alpha;
		blue = zavrsniColorNaslov.b * alpha;
		prozirnostElementa = zavrsniColorNaslov.a * alpha;
		textUMeniju [TIMES_UP_TEKST_NASLOV_TEXT_INDEKS].color = new Color (red, green, blue, prozirnostElementa);
		textUMenijuSkrivenaLokacija [TIMES_UP_TEKST_NASLOV_TEXT_INDEKS].color = new Color (red, green, blue, prozirnostElementa);




		// The same 1-to-9 loop as in the other fades colors the body text. A title index in that
		// range would end up in the body color.
		for (int i = 1; i < 10; i++)
		{
			red = zavrsniKolorText.r * alpha;
			green = zavrsniKolorText.g * alpha;
			blue = zavrsniKolorText.b * alpha;
			prozirnostElementa = zavrsniKolorText.a * alpha;
			textUMeniju [i].color = new Color (red, green, blue, prozirnostElementa);
			textUMenijuSkrivenaLokacija [i].color = new Color (red, green, blue, prozirnostElementa);
		}
		
		return provera;
	}
	




}
