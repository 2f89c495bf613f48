/*
 * Drives the hidden-background view of Level02. It grows and shrinks a second camera's viewport,
 * handles hover and click on that view's buttons and on item slots 30–39, and swaps the two zoom
 * buttons. It also resets star and sign animation state, and spawns and animates up to 30 star
 * sprites around the mouse. The grow and shrink methods share
 * timeOfAnimationFadeInSkrivenaPozadina, which they only add to, so it must be zeroed before each
 * run. Star slots are claimed by AktivirajAnimiranjeZvezdicaSkrivenePozadine, advanced and freed
 * by AnimirajZvezdiceSkrivenePozadine, and reset by
 * InicijalizujPromenljiveZaZvezdicePortaSkrivenePozadine.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class Level02 : MonoBehaviour
{
	/// <summary>
	/// Call once per frame until it returns true. Progress is elapsed time divided by 0.25 s, so
	/// scale and position move linearly. For example, at 0.1 s the scale is 0.4 and the position is
	/// 40% of the way from the start to the end point. At exactly 0.25 s the scale is already 1,
	/// but completion is only reported on the first frame past 0.25 s.
	/// </summary>
	public bool SkrivenaPozadinaUvecavaj()
	{
		bool animacijaZavrsena = false;
		float scale = 0;
		timeOfAnimationFadeInSkrivenaPozadina += Time.deltaTime;
		scale = timeOfAnimationFadeInSkrivenaPozadina / 0.25f;
		// Linear interpolation from the start position to the end constant, using the same time
		// fraction as the scale.
		aktuelnaPozicijaXSkrivenePozadine = pocetnaPozicijaXSkrivenePozadine + (KRAJNJA_POZICIJA_X_SKRIVENE_POZADINE - pocetnaPozicijaXSkrivenePozadine) * timeOfAnimationFadeInSkrivenaPozadina / 0.25f;
		aktuelnaPozicijaYSkrivenePozadine = pocetnaPozicijaYSkrivenePozadine + (KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE - pocetnaPozicijaYSkrivenePozadine) * timeOfAnimationFadeInSkrivenaPozadina / 0.25f;
		// Past 0.25 s the fraction would exceed 1, so scale and position are clamped to their
		// final values.
		if (timeOfAnimationFadeInSkrivenaPozadina > 0.25f)
		{
			scale = 1;
			animacijaZavrsena = true;
			aktuelnaPozicijaXSkrivenePozadine = KRAJNJA_POZICIJA_X_SKRIVENE_POZADINE;
			aktuelnaPozicijaYSkrivenePozadine = KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE;
		}
		kameraZaSkrivenuPozadinu.transform.localPosition = new Vector3(POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, 0, -10);
		// Viewport rects are normalized, so the on-screen width is the scaled background width as
		// a fraction of the screen width. For example, a scale of 0.5 gives half the background's
		// full fraction.
		float x = scale * SIRINA_SKRIVENE_POZADINE / SIRINA_EKRANA;
		float y = scale * VISINA_SKRIVENE_POZADINE / VISINA_EKRANA;
		// Subtracting half the width keeps the rect centred on (position + background width) /
		// screen width while it grows. The y line below follows the same pattern, with a fixed 576
		// offset.
		float xPom = -0.5f * x + (aktuelnaPozicijaXSkrivenePozadine + SIRINA_SKRIVENE_POZADINE)/SIRINA_EKRANA;
		float yPom = -0.5f * y + (aktuelnaPozicijaYSkrivenePozadine + 576f)/VISINA_EKRANA;
		kameraZaSkrivenuPozadinu.rect = new Rect(xPom,yPom,x,y);
		return animacijaZavrsena;
	}
	
	/// <summary>
	/// This mirrors SkrivenaPozadinaUvecavaj in reverse. The scale runs from 1 down to 0 and the
	/// position moves from the end constant back toward the start. For example, at 0.1 s the scale
	/// is 0.6 and the position is 40% of the way back.
	/// </summary>
	public bool SkrivenaPozadinaUmanjuj()
	{
		bool animacijaZavrsena = false;
		float scale = 0;
		timeOfAnimationFadeInSkrivenaPozadina += Time.deltaTime;
		scale = 1f - timeOfAnimationFadeInSkrivenaPozadina / 0.25f;
		aktuelnaPozicijaXSkrivenePozadine = KRAJNJA_POZICIJA_X_SKRIVENE_POZADINE + (pocetnaPozicijaXSkrivenePozadine - KRAJNJA_POZICIJA_X_SKRIVENE_POZADINE) * timeOfAnimationFadeInSkrivenaPozadina / 0.25f;
		aktuelnaPozicijaYSkrivenePozadine = KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE + (pocetnaPozicijaYSkrivenePozadine - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE) * timeOfAnimationFadeInSkrivenaPozadina / 0.25f;
		// Past 0.25 s the scale is forced to 0, which collapses the viewport rect to zero width
		// and height.
		if (timeOfAnimationFadeInSkrivenaPozadina > 0.25f)
		{
			scale = 0;
			animacijaZavrsena = true;
			aktuelnaPozicijaXSkrivenePozadine = KRAJNJA_POZICIJA_X_SKRIVENE_POZADINE;
			aktuelnaPozicijaYSkrivenePozadine = KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE;
		}
		kameraZaSkrivenuPozadinu.transform.localPosition = new Vector3(POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, 0, -10);
		float x = scale * SIRINA_SKRIVENE_POZADINE / SIRINA_EKRANA;
		float y = scale * VISINA_SKRIVENE_POZADINE / VISINA_EKRANA;
		float xPom = -0.5f * x + (aktuelnaPozicijaXSkrivenePozadine + SIRINA_SKRIVENE_POZADINE)/SIRINA_EKRANA;
		float yPom = -0.5f * y + (aktuelnaPozicijaYSkrivenePozadine + 576f)/VISINA_EKRANA;
		kameraZaSkrivenuPozadinu.rect = new Rect(xPom,yPom,x,y);
		return animacijaZavrsena;
	}
	
	/// <summary>
	/// Returns true when the hovered object should show a changed state: a sought, unfound item in
	/// slots 30–39, one of the four plain buttons, or the hint button once it is fully charged. The
	/// hovered button gets sprite 1 of its pattern array, and every other button is reset to sprite
	/// 0.
	/// </summary>
	public bool MouseOverSkrivenaPozadina(GameObject markirano)
	{
		int zoomIndex = 0;
		// The zoom button's sprites come in pairs. Entries 0 and 1 are the normal and hover
		// sprites when zoom is off, and entries 2 and 3 are used when zoom is on. Adding 1 selects
		// the hover sprite.
		if (zumiranjeUkljucenoSkrivenaLokacija == true) zoomIndex = 2;
		bool promenjeniSprajtovi = false;
		// Only slots 30–39 are checked, and only while the item is sought (flag 1) and not yet
		// found (flag 0).
		for (int i = 30; i < 40; i++)
		{
			if (predmeti[i] == markirano && currentPlayerDaLiSeTraziDatiPredmet[i] == 1 && currentPlayerDaLiJeNadjenDatiPredmet[i] == 0) promenjeniSprajtovi = true;
		}
		if (backToMainMenu == markirano)
		{
			backToMainMenu.GetComponent<SpriteRenderer>().sprite = mustraBackToMainMenu[1].GetComponent<SpriteRenderer>().sprite;
			albumZivotinja.GetComponent<SpriteRenderer>().sprite = mustraAlbumZivotinja[0].GetComponent<SpriteRenderer>().sprite;
			albumBrodova.GetComponent<SpriteRenderer>().sprite = mustraAlbumBrodova[0].GetComponent<SpriteRenderer>().sprite;
			hintHint.GetComponent<SpriteRenderer>().sprite = mustraHint[0].GetComponent<SpriteRenderer>().sprite;	
			zoomInSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraZoomIn[zoomIndex].GetComponent<SpriteRenderer>().sprite;	
			for(int i = 0; i < 3; i++) prikazSidraZaBrodove[i].transform.localPosition = new Vector3(PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X[i], PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[i], 0);		
			promenjeniSprajtovi = true;
		}
		if (albumZivotinja == markirano)
		{
			albumZivotinja.GetComponent<SpriteRenderer>().sprite = mustraAlbumZivotinja[1].GetComponent<SpriteRenderer>().sprite;
			backToMainMenu.GetComponent<SpriteRenderer>().sprite = mustraBackToMainMenu[0].GetComponent<SpriteRenderer>().sprite;
			albumBrodova.GetComponent<SpriteRenderer>().sprite = mustraAlbumBrodova[0].GetComponent<SpriteRenderer>().sprite;
			hintHint.GetComponent<SpriteRenderer>().sprite = mustraHint[0].GetComponent<SpriteRenderer>().sprite;
			for(int i = 0; i < 3; i++) prikazSidraZaBrodove[i].transform.localPosition = new Vector3(PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X[i], PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[i], 0);
			zoomInSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraZoomIn[zoomIndex].GetComponent<SpriteRenderer>().sprite;
			promenjeniSprajtovi = true;
		}
		if (albumBrodova == markirano)
		{
			albumBrodova.GetComponent<SpriteRenderer>().sprite = mustraAlbumBrodova[1].GetComponent<SpriteRenderer>().sprite;
			backToMainMenu.GetComponent<SpriteRenderer>().sprite = mustraBackToMainMenu[0].GetComponent<SpriteRenderer>().sprite;
			albumZivotinja.GetComponent<SpriteRenderer>().sprite = mustraAlbumZivotinja[0].GetComponent<SpriteRenderer>().sprite;
			hintHint.GetComponent<SpriteRenderer>().sprite = mustraHint[0].GetComponent<SpriteRenderer>().sprite;
			zoomInSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraZoomIn[zoomIndex].GetComponent<SpriteRenderer>().sprite;
			// The anchor markers are raised 6 units only while the ships album button is hovered.
			// Every other branch puts them back at their base coordinates.
			for(int i = 0; i < 3; i++) prikazSidraZaBrodove[i].transform.localPosition = new Vector3(PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X[i], PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[i] + 6, 0);
			promenjeniSprajtovi = true;
		}
		if (zoomInSkrivenaLokacija == markirano)
		{
			zoomInSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraZoomIn[zoomIndex + 1].GetComponent<SpriteRenderer>().sprite;
			backToMainMenu.GetComponent<SpriteRenderer>().sprite = mustraBackToMainMenu[0].GetComponent<SpriteRenderer>().sprite;
			albumZivotinja.GetComponent<SpriteRenderer>().sprite = mustraAlbumZivotinja[0].GetComponent<SpriteRenderer>().sprite;
			albumBrodova.GetComponent<SpriteRenderer>().sprite = mustraAlbumBrodova[0].GetComponent<SpriteRenderer>().sprite;
			hintHint.GetComponent<SpriteRenderer>().sprite = mustraHint[0].GetComponent<SpriteRenderer>().sprite;
			for(int i = 0; i < 3; i++) prikazSidraZaBrodove[i].transform.localPosition = new Vector3(PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X[i], PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[i], 0);
			promenjeniSprajtovi = true;
		}
		// The hint reacts only if the room has a hint and an item remains in the hidden
		// background.
		if (hintHint == markirano && DaLiPostojiHintUProstoriji() == true && DaLiPostojiSkriveniPredmetUSkrivenojPozadini() == true)
		{
			// While the hint is still charging, its sprite is left alone and this branch does not
			// set the return flag. The other buttons are still reset below.
			if (trenutnoVremePunjenjaHint >= UKUPNO_VREME_PUNJENJA_HINT)
			{
				hintHint.GetComponent<SpriteRenderer>().sprite = mustraHint[1].GetComponent<SpriteRenderer>().sprite;
				promenjeniSprajtovi = true;
			}
			backToMainMenu.GetComponent<SpriteRenderer>().sprite = mustraBackToMainMenu[0].GetComponent<SpriteRenderer>().sprite;
			albumZivotinja.GetComponent<SpriteRenderer>().sprite = mustraAlbumZivotinja[0].GetComponent<SpriteRenderer>().sprite;
			albumBrodova.GetComponent<SpriteRenderer>().sprite = mustraAlbumBrodova[0].GetComponent<SpriteRenderer>().sprite;		
			zoomInSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraZoomIn[zoomIndex].GetComponent<SpriteRenderer>().sprite;
			for(int i = 0; i < 3; i++) prikazSidraZaBrodove[i].transform.localPosition = new Vector3(PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X[i], PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[i], 0);
		}
		return promenjeniSprajtovi;
	}
	
	/// <summary>
	/// Puts every button back to its normal sprite, respecting the current zoom pair, and moves the
	/// anchors back to their base positions.
	/// </summary>
	public void MouseNotOverSkrivenaPozadina()
	{
		int zoomIndex = 0;
		if (zumiranjeUkljucenoSkrivenaLokacija == true) zoomIndex = 2;
		backToMainMenu.GetComponent<SpriteRenderer>().sprite = mustraBackToMainMenu[0].GetComponent<SpriteRenderer>().sprite;
		albumZivotinja.GetComponent<SpriteRenderer>().sprite = mustraAlbumZivotinja[0].GetComponent<SpriteRenderer>().sprite;
		albumBrodova.GetComponent<SpriteRenderer>().sprite = mustraAlbumBrodova[0].GetComponent<SpriteRenderer>().sprite;
		zoomInSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraZoomIn[zoomIndex].GetComponent<SpriteRenderer>().sprite;
		hintHint.GetComponent<SpriteRenderer>().sprite = mustraHint[0].GetComponent<SpriteRenderer>().sprite;
		for(int i = 0; i < 3; i++) prikazSidraZaBrodove[i].transform.localPosition = new Vector3(PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X[i], PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[i], 0);
	}
	
	/// <summary>
	/// Maps the clicked object to a button code, or -10 for none. The hint code 101 requires a hint
	/// in the room but, unlike hover, does not check the charge. The checks run in sequence, so if
	/// one object matched several fields, the last match would win.
	/// </summary>
	public int PritisnutoDugmeSkrivenaPozadina(GameObject markirano)
	{
		int redniBrojDugmeta = -10;
		if (hintHint == markirano && DaLiPostojiHintUProstoriji() == true) redniBrojDugmeta = 101;
		if (zoomInSkrivenaLokacija == markirano) redniBrojDugmeta = 102;
		
		if (backToMainMenu == markirano) redniBrojDugmeta = 109;
		if (albumZivotinja == markirano) redniBrojDugmeta = 103;
		if (albumBrodova == markirano) redniBrojDugmeta = 104;
		
		return redniBrojDugmeta;
	}
	
	/// <summary>
	/// Returns the slot index (30–39) of a clicked item that is sought and not yet found, otherwise
	/// -10. If the same object sat in several slots, the highest index would win.
	/// </summary>
	public int PritisnutoDugmeSkrivenaPozadinaIznadPredmeta(GameObject markirano)
	{
		int redniBrojDugmeta = -10;
		
		for (int i = 30; i < 40; i++)
		{
			if (predmeti[i] == markirano && currentPlayerDaLiSeTraziDatiPredmet[i] == 1 && currentPlayerDaLiJeNadjenDatiPredmet[i] == 0 ) redniBrojDugmeta = i;
		}
		return redniBrojDugmeta;
	}
	
	/// <summary>
	/// The main zoom button and the hidden-location zoom button are kept mutually exclusive:
	/// enabling one disables the other.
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
	/// Clears all 30 star slots and their spawn timer so
	/// AktivirajAnimiranjeZvezdicaSkrivenePozadine can claim any of them. The 10 "pp" slots are
	/// cleared the same way, except that their start delay is set to -100.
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
	/// Resets the animation state of all six signs to not falling, not fading, with current size 1.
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
			// The index read here must lie in 0–5. Because the loop zeroes sizeTablaSaNatpisom in
			// order, an entry with an index above i has not been zeroed yet in this pass and still
			// holds its previous value.
			trenutnaVelicinaSlova[i] = sizeTablaSaNatpisom[nizIndexaDaLiSeTraziDatiPredmet[i]];
		}
	}
	
	/// <summary>
	/// Call once per frame. Time accumulates until it passes the current random wait, and then the
	/// first free slot of the 30 receives a new star. If all slots are busy, nothing spawns, but
	/// the timer keeps growing, so a star appears as soon as a slot frees up.
	/// </summary>
	public void AktivirajAnimiranjeZvezdicaSkrivenePozadine()	
	{
		float trenutnaPozicijaX = 0, trenutnaPozicijaY = 0;
		Vector3 p;
		int flag = 0, noviIndex = 0;
		// The mouse is converted to world space with the main camera, and the star is then placed
		// up to 5 units from it on each axis.
		p = Camera.main.ScreenToWorldPoint(Input.mousePosition);	
		trenutnaPozicijaX = p.x;		
		trenutnaPozicijaY = p.y;
		protekloVremeOdPrethodneIspusteneZvezdice += Time.deltaTime;		
		if (protekloVremeOdPrethodneIspusteneZvezdice > vremeCekanjaDoNaredneZvezdice)
		{
			for (int i = 0; i < 30; i++)
			{
				if (flag == 0 && animiranjeUTokuZvezdiceSkrivenePozadine[i] == false) 
				{
					flag = 1; noviIndex = i;
				}
			}
			if (flag == 1)
			{
				animacijaUTokuBarJedneZvezdiceSkrivenePozadine = true;
				protekloVremeOdPrethodneIspusteneZvezdice = 0;
				// The next wait is picked at random between the minimum constant and 0.1 seconds.
				vremeCekanjaDoNaredneZvezdice = UnityEngine.Random.Range(MIN_CEKANJE_NA_SLEDECU_ZVEZDICU_SKRIVENE_POZADINE, 0.1f);
				float randomBrojX = UnityEngine.Random.Range(-5f, 5f);
				float randomBrojY = UnityEngine.Random.Range(-5f, 5f);
				trenutnaPozicijaXZvezdiceSkrivenePozadine[noviIndex] = trenutnaPozicijaX + randomBrojX;
				trenutnaPozicijaYZvezdiceSkrivenePozadine[noviIndex] = trenutnaPozicijaY + randomBrojY;
				// Each star stores both an unzoomed and a zoomed coordinate, and the zoomed one is
				// double the unzoomed one. When unzoomed, the spawn point is the base and the
				// zoomed value is doubled; x = 3 gives 6. When zoomed, the spawn point is the
				// zoomed value and the base is half its offset from the background centre; x = 6
				// with centre 2 gives 2.
				if(vrednostZumiranja == 1f)
				{
					ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[noviIndex] = trenutnaPozicijaXZvezdiceSkrivenePozadine[noviIndex];
					ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[noviIndex] = trenutnaPozicijaYZvezdiceSkrivenePozadine[noviIndex];
					ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[noviIndex] = 2f * ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[noviIndex];
					ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[noviIndex] = 2f * ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[noviIndex];
				} else
				{
					float pomocnaX = pozadinaCentarXOsa;
					float pomocnaY = pozadinaCentarYOsa;
					ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[noviIndex] = trenutnaPozicijaXZvezdiceSkrivenePozadine[noviIndex];
					ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[noviIndex] = trenutnaPozicijaYZvezdiceSkrivenePozadine[noviIndex];
					ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[noviIndex] = 0.5f * (trenutnaPozicijaXZvezdiceSkrivenePozadine[noviIndex] - pomocnaX);
					ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[noviIndex] = 0.5f * (trenutnaPozicijaYZvezdiceSkrivenePozadine[noviIndex] - pomocnaY);
				}
				// The per-star drift velocity is random in -2 to 2 on each axis.
				// AnimirajZvezdiceSkrivenePozadine multiplies it by 30 per second, so a star
				// drifts at most 60 units per second.
				pomerajXZvezdiceSkrivenePozadine[noviIndex] = UnityEngine.Random.Range(-2.0f, 2.0f);
				pomerajYZvezdiceSkrivenePozadine[noviIndex] = UnityEngine.Random.Range(-2.0f, 2.0f);
				alphaZvezdiceSkrivenePozadine[noviIndex] = 1;
				scaleZvezdiceSkrivenePozadine[noviIndex] = UnityEngine.Random.Range(MIN_SCALE_ZVEZDICE_SKRIVENE_POZADINE, MAX_SCALE_ZVEZDICE_SKRIVENE_POZADINE);
				animiranjeUTokuZvezdiceSkrivenePozadine[noviIndex] = true;
				zvezdiceZaPortDoSkrivenePozadine[noviIndex].SetActive(true);
				zvezdiceZaPortDoSkrivenePozadine[noviIndex].transform.localPosition = new Vector3(trenutnaPozicijaXZvezdiceSkrivenePozadine[noviIndex], trenutnaPozicijaYZvezdiceSkrivenePozadine[noviIndex], 0);
				zvezdiceZaPortDoSkrivenePozadine[noviIndex].GetComponent<Renderer>().material.color = new Color(1,1,1,alphaZvezdiceSkrivenePozadine[noviIndex]);
				// The sprite scale is multiplied by vrednostZumiranja, so stars appear larger
				// while zoomed in.
				zvezdiceZaPortDoSkrivenePozadine[noviIndex].transform.localScale = new Vector3(vrednostZumiranja*scaleZvezdiceSkrivenePozadine[noviIndex], vrednostZumiranja*scaleZvezdiceSkrivenePozadine[noviIndex], 1);
			}
			
		}
	}
	
	/// <summary>
	/// Call once per frame after spawning. Each active star lives for 1.5 s: it drifts, stays fully
	/// opaque for the first second, then fades out linearly.
	/// </summary>
	public void AnimirajZvezdiceSkrivenePozadine()
	{
		float deltaTime = Time.deltaTime;
		if (animacijaUTokuBarJedneZvezdiceSkrivenePozadine)
		{
			for (int i = 0; i < 30; i++)
			{
				if (animiranjeUTokuZvezdiceSkrivenePozadine[i] == true)
				{
					vremeAnimiranjaZvezdiceSkrivenePozadine[i] += deltaTime;
					// Once its time passes 1.5 s, the slot is zeroed and the object is
					// deactivated, which makes the slot free for the next spawn.
					if (vremeAnimiranjaZvezdiceSkrivenePozadine[i] > 1.5f)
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
						zvezdiceZaPortDoSkrivenePozadine[i].SetActive(false);
					} else
					{
						float pom1 = deltaTime * 30f;
						ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[i] = ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[i] + pom1 * pomerajXZvezdiceSkrivenePozadine[i];
						ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[i] = ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[i] + pom1 * pomerajYZvezdiceSkrivenePozadine[i];
						// The zoomed coordinates advance by twice the step, which keeps them at
						// double the unzoomed values.
						ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[i] = ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[i] + 2f * pom1 * pomerajXZvezdiceSkrivenePozadine[i];
						ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[i] = ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[i] + 2f * pom1 * pomerajYZvezdiceSkrivenePozadine[i];
						trenutnaPozicijaXZvezdiceSkrivenePozadine[i] = trenutnaPozicijaXZvezdiceSkrivenePozadine[i] + pom1 * pomerajXZvezdiceSkrivenePozadine[i];
						trenutnaPozicijaYZvezdiceSkrivenePozadine[i] = trenutnaPozicijaYZvezdiceSkrivenePozadine[i] + pom1 * pomerajYZvezdiceSkrivenePozadine[i];
						// After the first second, alpha falls linearly over 0.5 s. For example, at
						// 1.25 s the alpha is 1 - 0.25/0.5 = 0.5.
						if(vremeAnimiranjaZvezdiceSkrivenePozadine[i] <= 1f) alphaZvezdiceSkrivenePozadine[i] = 1;
						else
						{
							float pom2 = vremeAnimiranjaZvezdiceSkrivenePozadine[i] - 1f;
							alphaZvezdiceSkrivenePozadine[i] = 1 - pom2/0.5f;
						}
						// Only the unzoomed position is applied to the sprite. The two coordinate
						// arrays are updated alongside it but are not used here.
						zvezdiceZaPortDoSkrivenePozadine[i].transform.localPosition = new Vector3(trenutnaPozicijaXZvezdiceSkrivenePozadine[i], trenutnaPozicijaYZvezdiceSkrivenePozadine[i], 0);
						zvezdiceZaPortDoSkrivenePozadine[i].GetComponent<Renderer>().material.color = new Color(1,1,1,alphaZvezdiceSkrivenePozadine[i]);
						zvezdiceZaPortDoSkrivenePozadine[i].transform.localScale = new Vector3(vrednostZumiranja*scaleZvezdiceSkrivenePozadine[i], vrednostZumiranja*scaleZvezdiceSkrivenePozadine[i], 1);
					}
				}
			}
		}
		// The flag is rebuilt from the slots every frame, so it turns false once the last star
		// expires, and the next frame can then skip the loop.
		animacijaUTokuBarJedneZvezdiceSkrivenePozadine = false;
		for (int i = 0; i < 30; i++)
		{
			if (animiranjeUTokuZvezdiceSkrivenePozadine[i] == true) animacijaUTokuBarJedneZvezdiceSkrivenePozadine = true;
		}
	}
}
