/*
 * Runs an inset camera view that grows or shrinks over 0.25 s by changing its viewport rect, and
 * handles hover and click for the toolbar buttons and for the items in slots 30–39 while that view
 * is shown. It also swaps which zoom button is active and resets two groups of star-effect arrays
 * and the sign arrays. It runs a pool of 30 star sprites:
 * AktivirajAnimiranjeZvezdicaSkrivenePozadine places one near the mouse after a random delay, and
 * AnimirajZvezdiceSkrivenePozadine moves, fades and frees them each frame. The grow and shrink
 * methods both add to the same timer, timeOfAnimationFadeInSkrivenaPozadina, and neither resets
 * it, so it must be zero when each animation starts.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public partial class Level15 : MonoBehaviour
{
	/// <summary>
	/// Called once per frame, it returns true on the frame the shared timer passes 0.25 s. Until
	/// then the size factor rises as timer / 0.25, and the center moves in a straight line from the
	/// start position toward the KRAJNJA end position. For example, at a timer of 0.125 the factor
	/// is 0.5 and the center is halfway between the two.
	/// </summary>
	public bool SkrivenaPozadinaUvecavaj()
	{
		bool vratiTrue = false;

		float alphaObject = 0;

		timeOfAnimationFadeInSkrivenaPozadina += Time.deltaTime;

		// This value is not clamped here; on the frame the timer passes 0.25 the branch below
		// replaces it with exactly 1 and snaps the position to the end point.
		alphaObject = timeOfAnimationFadeInSkrivenaPozadina / 0.25f;

		aktuelnaPozicijaXSkrivenePozadine = pocetnaPozicijaXSkrivenePozadine + (((KRAJNJA_POZICIJA_X_SKRIVENE_POZADINE - pocetnaPozicijaXSkrivenePozadine) / 0.25f) * timeOfAnimationFadeInSkrivenaPozadina);
		aktuelnaPozicijaYSkrivenePozadine = pocetnaPozicijaYSkrivenePozadine + (((KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE - pocetnaPozicijaYSkrivenePozadine) / 0.25f) * timeOfAnimationFadeInSkrivenaPozadina);

		if (timeOfAnimationFadeInSkrivenaPozadina > 0.25f)
		{
			alphaObject = 1;
			vratiTrue = true;
			aktuelnaPozicijaXSkrivenePozadine = KRAJNJA_POZICIJA_X_SKRIVENE_POZADINE;
			aktuelnaPozicijaYSkrivenePozadine = KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE;
		}

		// The camera's local position is written again every frame, so whatever moved it elsewhere
		// is overwritten while the animation runs.
		kameraZaSkrivenuPozadinu.transform.localPosition = new Vector3(POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, 0, -10);



		// Viewport rects use screen fractions, so the full pixel size is divided by the screen
		// size and scaled by the growth factor; at a factor of 0 the rect has zero size.
		float novaSirinaSkrivenePozadine = alphaObject * SIRINA_SKRIVENE_POZADINE / SIRINA_EKRANA;
		float novaVisinaSkrivenePozadine = alphaObject * VISINA_SKRIVENE_POZADINE / VISINA_EKRANA;

		// Subtracting half the width keeps the rect centered on (current X +
		// SIRINA_SKRIVENE_POZADINE) / SIRINA_EKRANA, so the view grows outward from its center
		// instead of from a corner.
		float novaXCoord = -0.5f * novaSirinaSkrivenePozadine + ((aktuelnaPozicijaXSkrivenePozadine + SIRINA_SKRIVENE_POZADINE) / SIRINA_EKRANA);

		// The vertical center works the same way, but adds the fixed 576 to the Y position instead
		// of the width.
		float novaYCoord = -0.5f * novaVisinaSkrivenePozadine + ((aktuelnaPozicijaYSkrivenePozadine + 576f) / VISINA_EKRANA);

		kameraZaSkrivenuPozadinu.rect = new Rect(novaXCoord, novaYCoord, novaSirinaSkrivenePozadine, novaVisinaSkrivenePozadine);


		return vratiTrue;
	}

	/// <summary>
	/// The reverse of the growing animation, using the same shared timer: the size factor falls as
	/// 1 − timer / 0.25, so at 0.1 s it is 0.6. The center moves from the KRAJNJA point back toward
	/// the start point. Once the timer passes 0.25 the method returns true and sets the factor to
	/// 0, which gives a zero-size rect.
	/// </summary>
	public bool SkrivenaPozadinaUmanjuj()
	{
		bool vratiTrue = false;

		float alphaObject = 0;

		timeOfAnimationFadeInSkrivenaPozadina += Time.deltaTime;

		alphaObject = 1 - (timeOfAnimationFadeInSkrivenaPozadina / 0.25f);

		aktuelnaPozicijaXSkrivenePozadine = KRAJNJA_POZICIJA_X_SKRIVENE_POZADINE + (((pocetnaPozicijaXSkrivenePozadine - KRAJNJA_POZICIJA_X_SKRIVENE_POZADINE) / 0.25f) * timeOfAnimationFadeInSkrivenaPozadina);
		aktuelnaPozicijaYSkrivenePozadine = KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE + (((pocetnaPozicijaYSkrivenePozadine - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE) / 0.25f) * timeOfAnimationFadeInSkrivenaPozadina);

		if (timeOfAnimationFadeInSkrivenaPozadina > 0.25f)
		{
			alphaObject = 0;
			vratiTrue = true;
			aktuelnaPozicijaXSkrivenePozadine = KRAJNJA_POZICIJA_X_SKRIVENE_POZADINE;
			aktuelnaPozicijaYSkrivenePozadine = KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE;
		}

		kameraZaSkrivenuPozadinu.transform.localPosition = new Vector3(POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, 0, -10);


		float novaSirinaSkrivenePozadine = alphaObject * SIRINA_SKRIVENE_POZADINE / SIRINA_EKRANA;
		float novaVisinaSkrivenePozadine = alphaObject * VISINA_SKRIVENE_POZADINE / VISINA_EKRANA;

		float novaXCoord = -0.5f * novaSirinaSkrivenePozadine + ((aktuelnaPozicijaXSkrivenePozadine + SIRINA_SKRIVENE_POZADINE) / SIRINA_EKRANA);

		float novaYCoord = -0.5f * novaVisinaSkrivenePozadine + ((aktuelnaPozicijaYSkrivenePozadine + 576f) / VISINA_EKRANA);

		kameraZaSkrivenuPozadinu.rect = new Rect(novaXCoord, novaYCoord, novaSirinaSkrivenePozadine, novaVisinaSkrivenePozadine);


		return vratiTrue;
	}

	/// <summary>
	/// Returns true when xxx is an item in slots 30–39 that is still being sought and not yet
	/// found, or is one of the toolbar buttons (the hint button only counts once fully charged).
	/// Each button branch gives the hovered button its [1] sprite and returns the others to [0], so
	/// only one button looks highlighted.
	/// </summary>
	public bool MouseOverSkrivenaPozadina(GameObject xxx)
	{
		// The zoom sprites come in pairs, normal and hovered: indices 0 and 1 when zooming is off,
		// 2 and 3 when it is on. The hover branch adds 1 to this base.
		int nizIndexaIndikatoraScaleZumInZumOut = 0;
		if (zumiranjeUkljucenoSkrivenaLokacija == true)
		{
			nizIndexaIndikatoraScaleZumInZumOut = 2;
		}

		bool vratiTrue = false;
		for (int i = 30; i < 40; i++)
		{
			// An item counts only when its sought flag is 1 and its found flag is 0. Items that
			// are found or not on the current list give no hover response.
			if (predmeti[i] == xxx)
			{
				if (currentPlayerDaLiSeTraziDatiPredmet[i] == 1 && currentPlayerDaLiJeNadjenDatiPredmet[i] == 0)
				{
					vratiTrue = true;
				}
			}
		}
		

		if (backToMainMenu == xxx)
		{
			backToMainMenu.GetComponent<SpriteRenderer>().sprite = mustraBackToMainMenu[1].GetComponent<SpriteRenderer>().sprite;
			albumZivotinja.GetComponent<SpriteRenderer>().sprite = mustraAlbumZivotinja[0].GetComponent<SpriteRenderer>().sprite;
			albumBrodova.GetComponent<SpriteRenderer>().sprite = mustraAlbumBrodova[0].GetComponent<SpriteRenderer>().sprite;
			hintHint.GetComponent<SpriteRenderer>().sprite = mustraHint[0].GetComponent<SpriteRenderer>().sprite;
			zoomInSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraZoomIn[nizIndexaIndikatoraScaleZumInZumOut].GetComponent<SpriteRenderer>().sprite;

			for (int i = 0; i < 3; i++)
			{
				prikazSidraZaBrodove[i].transform.localPosition = new Vector3(PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X[i], PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[i], 0);
			}

			vratiTrue = true;
		}

		if (albumZivotinja == xxx)
		{
			albumZivotinja.GetComponent<SpriteRenderer>().sprite = mustraAlbumZivotinja[1].GetComponent<SpriteRenderer>().sprite;
			backToMainMenu.GetComponent<SpriteRenderer>().sprite = mustraBackToMainMenu[0].GetComponent<SpriteRenderer>().sprite;
			albumBrodova.GetComponent<SpriteRenderer>().sprite = mustraAlbumBrodova[0].GetComponent<SpriteRenderer>().sprite;
			hintHint.GetComponent<SpriteRenderer>().sprite = mustraHint[0].GetComponent<SpriteRenderer>().sprite;

			for (int i = 0; i < 3; i++)
			{
				prikazSidraZaBrodove[i].transform.localPosition = new Vector3(PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X[i], PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[i], 0);
			}
			zoomInSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraZoomIn[nizIndexaIndikatoraScaleZumInZumOut].GetComponent<SpriteRenderer>().sprite;

			vratiTrue = true;
		}

		if (albumBrodova == xxx)
		{
			albumBrodova.GetComponent<SpriteRenderer>().sprite = mustraAlbumBrodova[1].GetComponent<SpriteRenderer>().sprite;
			backToMainMenu.GetComponent<SpriteRenderer>().sprite = mustraBackToMainMenu[0].GetComponent<SpriteRenderer>().sprite;
			albumZivotinja.GetComponent<SpriteRenderer>().sprite = mustraAlbumZivotinja[0].GetComponent<SpriteRenderer>().sprite;
			hintHint.GetComponent<SpriteRenderer>().sprite = mustraHint[0].GetComponent<SpriteRenderer>().sprite;
			zoomInSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraZoomIn[nizIndexaIndikatoraScaleZumInZumOut].GetComponent<SpriteRenderer>().sprite;

			for (int i = 0; i < 3; i++)
			{
				// Only while the ships album is hovered are the three anchor markers drawn 6 units
				// higher; every other branch, and MouseNotOverSkrivenaPozadina, puts them back at
				// their base Y.
				prikazSidraZaBrodove[i].transform.localPosition = new Vector3(PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X[i], PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[i] + 6, 0);
			}

			vratiTrue = true;
		}






		if (zoomInSkrivenaLokacija == xxx)
		{
			zoomInSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraZoomIn[nizIndexaIndikatoraScaleZumInZumOut + 1].GetComponent<SpriteRenderer>().sprite;
			backToMainMenu.GetComponent<SpriteRenderer>().sprite = mustraBackToMainMenu[0].GetComponent<SpriteRenderer>().sprite;
			albumZivotinja.GetComponent<SpriteRenderer>().sprite = mustraAlbumZivotinja[0].GetComponent<SpriteRenderer>().sprite;
			albumBrodova.GetComponent<SpriteRenderer>().sprite = mustraAlbumBrodova[0].GetComponent<SpriteRenderer>().sprite;
			hintHint.GetComponent<SpriteRenderer>().sprite = mustraHint[0].GetComponent<SpriteRenderer>().sprite;

			for (int i = 0; i < 3; i++)
			{
				prikazSidraZaBrodove[i].transform.localPosition = new Vector3(PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X[i], PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[i], 0);
			}

			vratiTrue = true;
		}

		// The hint branch needs both room checks to pass. If the hint is still charging, the other
		// buttons are still reset, but the hint keeps its normal sprite and this branch does not
		// set true.
		if (hintHint == xxx && DaLiPostojiHintUProstoriji() == true && DaLiPostojiSkriveniPredmetUSkrivenojPozadini() == true)
		{
			if (trenutnoVremePunjenjaHint >= UKUPNO_VREME_PUNJENJA_HINT)
			{
				hintHint.GetComponent<SpriteRenderer>().sprite = mustraHint[1].GetComponent<SpriteRenderer>().sprite;
				vratiTrue = true;
			}

			backToMainMenu.GetComponent<SpriteRenderer>().sprite = mustraBackToMainMenu[0].GetComponent<SpriteRenderer>().sprite;
			albumZivotinja.GetComponent<SpriteRenderer>().sprite = mustraAlbumZivotinja[0].GetComponent<SpriteRenderer>().sprite;
			albumBrodova.GetComponent<SpriteRenderer>().sprite = mustraAlbumBrodova[0].GetComponent<SpriteRenderer>().sprite;
			zoomInSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraZoomIn[nizIndexaIndikatoraScaleZumInZumOut].GetComponent<SpriteRenderer>().sprite;

			for (int i = 0; i < 3; i++)
			{
				prikazSidraZaBrodove[i].transform.localPosition = new Vector3(PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X[i], PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[i], 0);
			}
		}


		return vratiTrue;
	}

	/// <summary>
	/// Puts every toolbar button back to its normal sprite, using the zoom pair that matches the
	/// current zoom state, and puts the anchor markers back at their base positions.
	/// </summary>
	public void MouseNotOverSkrivenaPozadina()
	{
		int nizIndexaIndikatoraScaleZumInZumOut = 0;
		if (zumiranjeUkljucenoSkrivenaLokacija == true)
		{
			nizIndexaIndikatoraScaleZumInZumOut = 2;
		}

		backToMainMenu.GetComponent<SpriteRenderer>().sprite = mustraBackToMainMenu[0].GetComponent<SpriteRenderer>().sprite;
		albumZivotinja.GetComponent<SpriteRenderer>().sprite = mustraAlbumZivotinja[0].GetComponent<SpriteRenderer>().sprite;
		albumBrodova.GetComponent<SpriteRenderer>().sprite = mustraAlbumBrodova[0].GetComponent<SpriteRenderer>().sprite;
		zoomInSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraZoomIn[nizIndexaIndikatoraScaleZumInZumOut].GetComponent<SpriteRenderer>().sprite;
		hintHint.GetComponent<SpriteRenderer>().sprite = mustraHint[0].GetComponent<SpriteRenderer>().sprite;

		for (int i = 0; i < 3; i++)
		{
			prikazSidraZaBrodove[i].transform.localPosition = new Vector3(PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X[i], PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[i], 0);
		}
	}

	/// <summary>
	/// Maps a clicked button to an action code: 101 hint, 102 zoom, 103 animals album, 104 ships
	/// album, 109 back to menu, and −10 for anything else. Unlike the hover check, the hint only
	/// needs DaLiPostojiHintUProstoriji and does not check the charge time. Later checks overwrite
	/// earlier ones, so if one object matched several buttons, the last match would win.
	/// </summary>
	public int PritisnutoDugmeSkrivenaPozadina(GameObject xxx)
	{
		int vratiIndex = -10;
		
		if (hintHint == xxx && DaLiPostojiHintUProstoriji() == true)
		{
			vratiIndex = 101;
		}
		if (zoomInSkrivenaLokacija == xxx)
		{
			vratiIndex = 102;
		}
		if (backToMainMenu == xxx)
		{
			vratiIndex = 109;
		}
		if (albumZivotinja == xxx)
		{
			vratiIndex = 103;
		}
		if (albumBrodova == xxx)
		{
			vratiIndex = 104;
		}

		return vratiIndex;
	}

	/// <summary>
	/// Returns the slot number (30–39) of a clicked item that is still being sought and not yet
	/// found, or −10 if there is none. If the same object were in several slots, the highest
	/// matching slot would be returned.
	/// </summary>
	public int PritisnutoDugmeSkrivenaPozadinaIznadPredmeta(GameObject xxx)
	{
		int vratiIndex = -10;

		for (int i = 30; i < 40; i++)
		{
			if (predmeti[i] == xxx)
			{
				if (currentPlayerDaLiSeTraziDatiPredmet[i] == 1 && currentPlayerDaLiJeNadjenDatiPredmet[i] == 0)
				{
					vratiIndex = i;
				}
			}
		}

		return vratiIndex;
	}



	/// <summary>
	/// Only one of the two zoom buttons is active at a time; this one turns on the button used in
	/// the inset view and hides the main one.
	/// </summary>
	public void UkljuciZoomInSkrivenaLokacija()
	{
		zoomIn.SetActive(false);
		zoomInSkrivenaLokacija.SetActive(true);
	}

	public void IskljuciZoomInSkrivenaLokacija()
	{
		zoomIn.SetActive(true);
		zoomInSkrivenaLokacija.SetActive(false);
	}




	/// <summary>
	/// Resets the 30-slot star pool and the separate 10-slot pp arrays so that no slot is marked as
	/// animating. The pp start delays are set to −100 instead of 0.
	/// </summary>
	public void InicijalizujPromenljiveZaZvezdicePortaSkrivenePozadine()
	{
		animacijaUTokuBarJedneZvezdiceSkrivenePozadine = false;
		protekloVremeOdPrethodneIspusteneZvezdice = 0;

		for (int i = 0; i < 30; i++)
		{
			ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[i] = 0;
			ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[i] = 0;

			ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[i] = 0;
			ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[i] = 0;

			trenutnaPozicijaXZvezdiceSkrivenePozadine[i] = 0;
			trenutnaPozicijaYZvezdiceSkrivenePozadine[i] = 0;

			pomerajXZvezdiceSkrivenePozadine[i] = 0;
			pomerajYZvezdiceSkrivenePozadine[i] = 0;

			vremeAnimiranjaZvezdiceSkrivenePozadine[i] = 0;

			alphaZvezdiceSkrivenePozadine[i] = 0;
			scaleZvezdiceSkrivenePozadine[i] = 0;

			animiranjeUTokuZvezdiceSkrivenePozadine[i] = false;
		}

		ppAnimacijaUTokuBarJedneZvezdiceSkrivenePozadine = false;
		ppProtekloVremeOdPocetkaPrethodnogPrikazivanjaSkrivenePozadine = 0;

		for (int i = 0; i < 10; i++)
		{
			PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[i] = 0;
			PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[i] = 0;

			PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[i] = 0;
			PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[i] = 0;

			ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[i] = 0;
			ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[i] = 0;

			ppPomerajXZvezdiceSkrivenePozadine[i] = 0;
			ppPomerajYZvezdiceSkrivenePozadine[i] = 0;

			ppVremeAnimiranjaZvezdiceSkrivenePozadine[i] = 0;

			ppAlphaZvezdiceSkrivenePozadine[i] = 0;
			ppScaleZvezdiceSkrivenePozadine[i] = 0;

			ppAnimiranjeUTokuZvezdiceSkrivenePozadine[i] = false;

			ppVremeDoPocetkaAnimiranjaZvezdiceSkrivenePozadine[i] = -100;
		}
	}





	/// <summary>
	/// Resets animation state for six signs: fall, fade-in, size and text size.
	/// </summary>
	public void InicijalizujPromenljiveZaTabluSaNatipsom()
	{
		for (int i = 0; i < 6; i++)
		{
			animiranjePadaTableSaNatpisom[i] = false;
			timeOfAnimationPadaTableSaNatpisom[i] = 0;
			ugaoAnimiranjaPadaTableSaNatpisom[i] = 0;

			animiranjeFadeInTableSaNatpisom[i] = false;
			timeOfAnimationFadeInTableSaNatpisom[i] = 0;
			sizeTablaSaNatpisom[i] = 0;
			trenutnaVelicinaTableSaNatpisom[i] = 1;
			// The text size is read through the index table nizIndexaDaLiSeTraziDatiPredmet[i], so
			// it copies whatever sizeTablaSaNatpisom holds at that slot at this point in the loop.
			trenutnaVelicinaSlova[i] = sizeTablaSaNatpisom[nizIndexaDaLiSeTraziDatiPredmet[i]];
		}
	}





	/// <summary>
	/// Call this every frame while the effect should emit. It places at most one star per call, and
	/// only after the random wait since the last star has passed.
	/// </summary>
	public void AktivirajAnimiranjeZvezdicaSkrivenePozadine()
	{
		// The mouse position is converted to world units through the main camera, so the stars
		// appear near the cursor in the scene.
		Vector3 mouse = Camera.main.ScreenToWorldPoint(Input.mousePosition);
		float xMouse = mouse.x;
		float yMouse = mouse.y;


		int nizIndex = 0;


		protekloVremeOdPrethodneIspusteneZvezdice += Time.deltaTime;
		if (protekloVremeOdPrethodneIspusteneZvezdice > vremeCekanjaDoNaredneZvezdice)
		{
			bool daLiSmoNasliOslobodjenuZvezdicuUNizu = false;
			// The flag makes the first free slot win, so the lowest free index is always reused.
			// If all 30 slots are busy, nothing is placed and the elapsed time keeps growing, so a
			// star appears as soon as a slot frees up.
			for (int j = 0; j < 30; j++)
			{
				if (daLiSmoNasliOslobodjenuZvezdicuUNizu == false && animiranjeUTokuZvezdiceSkrivenePozadine[j] == false)
				{
					daLiSmoNasliOslobodjenuZvezdicuUNizu = true;
					nizIndex = j;
				}
			}


			if (daLiSmoNasliOslobodjenuZvezdicuUNizu == true)
			{
				animacijaUTokuBarJedneZvezdiceSkrivenePozadine = true;

				protekloVremeOdPrethodneIspusteneZvezdice = 0;

				// The next wait is random between the MIN constant and 0.1 s.
				vremeCekanjaDoNaredneZvezdice = Random.Range(MIN_CEKANJE_NA_SLEDECU_ZVEZDICU_SKRIVENE_POZADINE, 0.1f);


				// The star is placed up to 5 units from the cursor on each axis.
				trenutnaPozicijaXZvezdiceSkrivenePozadine[nizIndex] = xMouse + Random.Range(-5.0f, 5.0f);
				trenutnaPozicijaYZvezdiceSkrivenePozadine[nizIndex] = yMouse + Random.Range(-5.0f, 5.0f);

				// Two coordinate sets are kept, one for normal view and one for zoomed view, and
				// the zoomed one is always twice the other. At zoom 1 the spawn point is the
				// normal coordinate. Otherwise the spawn point is the zoomed coordinate, and the
				// normal one is half its offset from the background center: with spawn X 10 and
				// center X 4, the zoomed X is 10 and the normal X is 3.
				if (vrednostZumiranja == 1)
				{
					ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[nizIndex] = trenutnaPozicijaXZvezdiceSkrivenePozadine[nizIndex];
					ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[nizIndex] = trenutnaPozicijaYZvezdiceSkrivenePozadine[nizIndex];

					ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[nizIndex] = 2 * ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[nizIndex];
					ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[nizIndex] = 2 * ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[nizIndex];
				}
				else
				{
					float xKoord = pozadinaCentarXOsa;
					float yKoord = pozadinaCentarYOsa;

					ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[nizIndex] = trenutnaPozicijaXZvezdiceSkrivenePozadine[nizIndex];
					ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[nizIndex] = trenutnaPozicijaYZvezdiceSkrivenePozadine[nizIndex];

					ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[nizIndex] = 0.5f * (trenutnaPozicijaXZvezdiceSkrivenePozadine[nizIndex] - xKoord);
					ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[nizIndex] = 0.5f * (trenutnaPozicijaYZvezdiceSkrivenePozadine[nizIndex] - yKoord);
				}



				// Each star gets a random drift on each axis. In AnimirajZvezdiceSkrivenePozadine
				// this is multiplied by 30 × deltaTime, so a star moves at up to 60 units per
				// second on each axis.
				pomerajXZvezdiceSkrivenePozadine[nizIndex] = Random.Range(-2.0f, 2.0f);
				pomerajYZvezdiceSkrivenePozadine[nizIndex] = Random.Range(-2.0f, 2.0f);

				alphaZvezdiceSkrivenePozadine[nizIndex] = 1.0f;
				scaleZvezdiceSkrivenePozadine[nizIndex] = Random.Range(MIN_SCALE_ZVEZDICE_SKRIVENE_POZADINE, MAX_SCALE_ZVEZDICE_SKRIVENE_POZADINE);

				animiranjeUTokuZvezdiceSkrivenePozadine[nizIndex] = true;


				zvezdiceZaPortDoSkrivenePozadine[nizIndex].SetActive(true);
				zvezdiceZaPortDoSkrivenePozadine[nizIndex].transform.localPosition = new Vector3(trenutnaPozicijaXZvezdiceSkrivenePozadine[nizIndex], trenutnaPozicijaYZvezdiceSkrivenePozadine[nizIndex], 0);
				zvezdiceZaPortDoSkrivenePozadine[nizIndex].GetComponent<Renderer>().material.color = new Color(1, 1, 1, alphaZvezdiceSkrivenePozadine[nizIndex]);
				// The scale is multiplied by vrednostZumiranja so stars match the current zoom
				// level.
				zvezdiceZaPortDoSkrivenePozadine[nizIndex].transform.localScale = new Vector3(vrednostZumiranja * scaleZvezdiceSkrivenePozadine[nizIndex], vrednostZumiranja * scaleZvezdiceSkrivenePozadine[nizIndex], 1);
			}
		}
	}

	/// <summary>
	/// Call once per frame. Each active star lives for 1.5 s: it moves along its drift, stays fully
	/// opaque for the first second, and then fades out.
	/// </summary>
	public void AnimirajZvezdiceSkrivenePozadine()
	{
		float deltaTime = Time.deltaTime;

		if (animacijaUTokuBarJedneZvezdiceSkrivenePozadine == true)
		{
			for (int j = 0; j < 30; j++)
			{
				if (animiranjeUTokuZvezdiceSkrivenePozadine[j] == true)
				{
					vremeAnimiranjaZvezdiceSkrivenePozadine[j] += deltaTime;

					// When its 1.5 s are up, the slot's values are zeroed, it is marked free and
					// its object is hidden, so AktivirajAnimiranjeZvezdicaSkrivenePozadine can
					// reuse it.
					if (vremeAnimiranjaZvezdiceSkrivenePozadine[j] > 1.5f)
					{
						ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[j] = 0.0f;
						ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[j] = 0.0f;

						ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[j] = 0.0f;
						ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[j] = 0.0f;

						trenutnaPozicijaXZvezdiceSkrivenePozadine[j] = 0;
						trenutnaPozicijaYZvezdiceSkrivenePozadine[j] = 0;

						pomerajXZvezdiceSkrivenePozadine[j] = 0;
						pomerajYZvezdiceSkrivenePozadine[j] = 0;

						vremeAnimiranjaZvezdiceSkrivenePozadine[j] = 0;

						alphaZvezdiceSkrivenePozadine[j] = 0;
						scaleZvezdiceSkrivenePozadine[j] = 0;

						animiranjeUTokuZvezdiceSkrivenePozadine[j] = false;


						zvezdiceZaPortDoSkrivenePozadine[j].SetActive(false);
					}
					else
					{
						float korigovanaBrzinaAnimacijeZvezdiceSkrivenePozadine = 30.0f * deltaTime;

						ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[j] += korigovanaBrzinaAnimacijeZvezdiceSkrivenePozadine * pomerajXZvezdiceSkrivenePozadine[j];
						ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[j] += korigovanaBrzinaAnimacijeZvezdiceSkrivenePozadine * pomerajYZvezdiceSkrivenePozadine[j];

						// The zoomed coordinates move twice as far per frame, which keeps them at
						// double the normal coordinates.
						ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[j] += 2 * korigovanaBrzinaAnimacijeZvezdiceSkrivenePozadine * pomerajXZvezdiceSkrivenePozadine[j];
						ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[j] += 2 * korigovanaBrzinaAnimacijeZvezdiceSkrivenePozadine * pomerajYZvezdiceSkrivenePozadine[j];

						trenutnaPozicijaXZvezdiceSkrivenePozadine[j] += korigovanaBrzinaAnimacijeZvezdiceSkrivenePozadine * pomerajXZvezdiceSkrivenePozadine[j];
						trenutnaPozicijaYZvezdiceSkrivenePozadine[j] += korigovanaBrzinaAnimacijeZvezdiceSkrivenePozadine * pomerajYZvezdiceSkrivenePozadine[j];

						if (vremeAnimiranjaZvezdiceSkrivenePozadine[j] <= 1.0f)
						{
							alphaZvezdiceSkrivenePozadine[j] = 1.0f;
						}
						else
						{
							// The fade is linear over the last half second; at 1.25 s the alpha is
							// 1 − 0.25 / 0.5 = 0.5.
							alphaZvezdiceSkrivenePozadine[j] = 1.0f - ((vremeAnimiranjaZvezdiceSkrivenePozadine[j] - 1.0f) / 0.5f);
						}


						zvezdiceZaPortDoSkrivenePozadine[j].transform.localPosition = new Vector3(trenutnaPozicijaXZvezdiceSkrivenePozadine[j], trenutnaPozicijaYZvezdiceSkrivenePozadine[j], 0);
						zvezdiceZaPortDoSkrivenePozadine[j].GetComponent<Renderer>().material.color = new Color(1, 1, 1, alphaZvezdiceSkrivenePozadine[j]);
						zvezdiceZaPortDoSkrivenePozadine[j].transform.localScale = new Vector3(vrednostZumiranja * scaleZvezdiceSkrivenePozadine[j], vrednostZumiranja * scaleZvezdiceSkrivenePozadine[j], 1);
					}
				}
			}
		}

		// The "any star active" flag is worked out again after every frame's update, so it turns
		// false on the frame the last star is freed. It is rebuilt even when the update loop above
		// was skipped.
		animacijaUTokuBarJedneZvezdiceSkrivenePozadine = false;
		for (int j = 0; j < 30; j++)
		{
			if (animiranjeUTokuZvezdiceSkrivenePozadine[j] == true)
			{
				animacijaUTokuBarJedneZvezdiceSkrivenePozadine = true;
			}
		}
	}
}
