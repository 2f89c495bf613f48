/*
 * Drives a secondary camera that shows a hidden background, growing or shrinking its viewport
 * rectangle over 0.25 s around a moving centre. It also handles the buttons and hidden items while
 * that view is open: hover highlighting, click codes and switching between the two zoom buttons. A
 * pool of 30 star sprites is spawned near the mouse and then drifted and faded out. The grow and
 * shrink methods share timeOfAnimationFadeInSkrivenaPozadina and only ever add to it, so it must
 * be zeroed before a run and each method called once per frame until it returns true.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class Level04 : MonoBehaviour
{
	// smanjivanje / uvecavanje velicine skrivene pozadine do njene pune velicine

	public bool SkrivenaPozadinaUvecavaj ()
	{
		// Advances the grow animation by one frame and returns true on the first frame after 0.25
		// s. t is the progress fraction used for the rectangle's size; at timer 0.125 t is 0.5 and
		// the position is halfway from the start to the end values.
		bool animacijaJeZavrsena = false;
		float t=0f;
		
		timeOfAnimationFadeInSkrivenaPozadina += Time.deltaTime;

		t = timeOfAnimationFadeInSkrivenaPozadina / 0.25f;
		// The position uses the same unclamped ratio as t, so an overshooting frame could pass the
		// end point; the block below snaps both t and the position back.
		aktuelnaPozicijaXSkrivenePozadine  = pocetnaPozicijaXSkrivenePozadine + (KRAJNJA_POZICIJA_X_SKRIVENE_POZADINE - pocetnaPozicijaXSkrivenePozadine) * timeOfAnimationFadeInSkrivenaPozadina / 0.25f;
		aktuelnaPozicijaYSkrivenePozadine  = pocetnaPozicijaYSkrivenePozadine + (KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE - pocetnaPozicijaYSkrivenePozadine) * timeOfAnimationFadeInSkrivenaPozadina / 0.25f;
		
		// On the finishing frame t becomes exactly 1 and the position exactly the end values, so
		// the view lands at full size in the final place whatever the frame time was.
		if (timeOfAnimationFadeInSkrivenaPozadina > 0.25f) {
			t = 1.0f;
			animacijaJeZavrsena = true;
			aktuelnaPozicijaXSkrivenePozadine  = KRAJNJA_POZICIJA_X_SKRIVENE_POZADINE;
			aktuelnaPozicijaYSkrivenePozadine  = KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE;
		}		
		
		// The camera's local position is set to the same fixed value on every frame; only its
		// viewport rectangle changes.
		kameraZaSkrivenuPozadinu.transform.localPosition = 
			new Vector3 (POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU,0f,-10f);
		
		// Viewport rect values are fractions of the screen, so the hidden background's pixel size
		// is divided by the screen size and scaled by t; if the background were half the screen
		// height, t = 0.5 would give a height of 0.25.
		float visinaPomVarSkriveneP=t*VISINA_SKRIVENE_POZADINE/VISINA_EKRANA;
		float sirinaPomVarSkriveneP=t*SIRINA_SKRIVENE_POZADINE/SIRINA_EKRANA;
		
		// The centre comes from the current position plus the background width, or plus the fixed
		// 576 for Y, over the screen size; subtracting half the current size keeps the rectangle
		// growing evenly around that centre instead of from its corner.
		float koordinataXPomVarSkriveneP=-0.5f*sirinaPomVarSkriveneP+(aktuelnaPozicijaXSkrivenePozadine+SIRINA_SKRIVENE_POZADINE)/SIRINA_EKRANA;
		float koordinataYPomVarSkriveneP=-0.5f*visinaPomVarSkriveneP+(aktuelnaPozicijaYSkrivenePozadine+576f)/VISINA_EKRANA;
		kameraZaSkrivenuPozadinu.rect = new Rect (koordinataXPomVarSkriveneP
		                                          , koordinataYPomVarSkriveneP
		                                          , sirinaPomVarSkriveneP
		                                          , visinaPomVarSkriveneP);
		
		return animacijaJeZavrsena;
	}	
	
	/// <summary>
	/// Reverse of the grow step. t runs from 1 down to 0 and the position moves from the end values
	/// toward the start values, with the same 0.25 s length and the same rectangle formulas.
	/// </summary>
	public bool SkrivenaPozadinaUmanjuj ()
	{
		bool animacijaJeZavrsena = false;
		float t=0f;
		
		timeOfAnimationFadeInSkrivenaPozadina += Time.deltaTime;

		t = 1f - timeOfAnimationFadeInSkrivenaPozadina / 0.25f;
		aktuelnaPozicijaXSkrivenePozadine  = KRAJNJA_POZICIJA_X_SKRIVENE_POZADINE + (pocetnaPozicijaXSkrivenePozadine - KRAJNJA_POZICIJA_X_SKRIVENE_POZADINE) * timeOfAnimationFadeInSkrivenaPozadina / 0.25f;
		aktuelnaPozicijaYSkrivenePozadine  = KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE + (pocetnaPozicijaYSkrivenePozadine - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE) * timeOfAnimationFadeInSkrivenaPozadina / 0.25f;
		
		// Past 0.25 s t becomes 0, so the width and height set below are zero and the camera draws
		// nothing.
		if (timeOfAnimationFadeInSkrivenaPozadina > 0.25f) {
			t = 0f;
			animacijaJeZavrsena = true;
			aktuelnaPozicijaXSkrivenePozadine  = KRAJNJA_POZICIJA_X_SKRIVENE_POZADINE;
			aktuelnaPozicijaYSkrivenePozadine  = KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE;
		}		
		
		kameraZaSkrivenuPozadinu.transform.localPosition = 
			new Vector3 (POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU,0f,-10f);
		
		float visinaPomVarSkriveneP=t*VISINA_SKRIVENE_POZADINE/VISINA_EKRANA;
		float sirinaPomVarSkriveneP=t*SIRINA_SKRIVENE_POZADINE/SIRINA_EKRANA;
		
		float koordinataXPomVarSkriveneP=-0.5f*sirinaPomVarSkriveneP+(aktuelnaPozicijaXSkrivenePozadine+SIRINA_SKRIVENE_POZADINE)/SIRINA_EKRANA;
		float koordinataYPomVarSkriveneP=-0.5f*visinaPomVarSkriveneP+(aktuelnaPozicijaYSkrivenePozadine+576f)/VISINA_EKRANA;
		kameraZaSkrivenuPozadinu.rect = new Rect (koordinataXPomVarSkriveneP
		                                          , koordinataYPomVarSkriveneP
		                                          , sirinaPomVarSkriveneP
		                                          , visinaPomVarSkriveneP);
		
		return animacijaJeZavrsena;
	}	
	
	/// <summary>
	/// Hover handler for the hidden-background view. It returns true when the object is a known
	/// button or a searchable hidden item. pomIndex picks the zoom sprite pair: 0 (idle) and 1
	/// (hover) when zoom is off, 2 and 3 when it is on. Each button branch shows its own hover
	/// sprite (index 1) and puts every other button back to idle, so only one looks highlighted.
	/// </summary>
	public bool MouseOverSkrivenaPozadina (GameObject xxx)
	{
		int pomIndex=0;
		if (zumiranjeUkljucenoSkrivenaLokacija) {
			pomIndex = 2;	
		}
		
		bool mouseOverAnyButton = false;
		// Only slots 30 to 39 are checked, and an item counts only when the current player is
		// searching for it (1) and has not yet found it (0). Hovering an item changes no sprites.
		for (int i=30;i<40;i++) {
			if (predmeti[i]==xxx && currentPlayerDaLiSeTraziDatiPredmet[i]==1 && currentPlayerDaLiJeNadjenDatiPredmet[i]==0) {
				mouseOverAnyButton=true;
			}
		}
		
		if (backToMainMenu==xxx) {
			backToMainMenu.GetComponent<SpriteRenderer>().sprite=mustraBackToMainMenu[1].GetComponent<SpriteRenderer>().sprite;
			albumZivotinja.GetComponent<SpriteRenderer>().sprite=mustraAlbumZivotinja[0].GetComponent<SpriteRenderer>().sprite;
			albumBrodova.GetComponent<SpriteRenderer>().sprite=mustraAlbumBrodova[0].GetComponent<SpriteRenderer>().sprite;
			hintHint.GetComponent<SpriteRenderer>().sprite=mustraHint[0].GetComponent<SpriteRenderer>().sprite;
			zoomInSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite=mustraZoomIn[pomIndex].GetComponent<SpriteRenderer>().sprite;
			// The anchor markers go back to their base coordinates, undoing the raise that
			// hovering the ship album applies.
			for (int i=0;i<3;i++) {
				prikazSidraZaBrodove [i].transform.localPosition = new Vector3 (PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X [i], PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y [i],0f);
			}
			mouseOverAnyButton = true;
		}		
		
		if (albumZivotinja==xxx) {
			albumZivotinja.GetComponent<SpriteRenderer>().sprite=mustraAlbumZivotinja[1].GetComponent<SpriteRenderer>().sprite;
			backToMainMenu.GetComponent<SpriteRenderer>().sprite=mustraBackToMainMenu[0].GetComponent<SpriteRenderer>().sprite;
			albumBrodova.GetComponent<SpriteRenderer>().sprite=mustraAlbumBrodova[0].GetComponent<SpriteRenderer>().sprite;
			hintHint.GetComponent<SpriteRenderer>().sprite=mustraHint[0].GetComponent<SpriteRenderer>().sprite;
			for (int i=0;i<3;i++) {
				prikazSidraZaBrodove [i].transform.localPosition = new Vector3 (PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X [i], PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y [i],0f);
			}
			zoomInSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite=mustraZoomIn[pomIndex].GetComponent<SpriteRenderer>().sprite;
			mouseOverAnyButton = true;
		}
		
		if (albumBrodova==xxx) {
			albumBrodova.GetComponent<SpriteRenderer>().sprite=mustraAlbumBrodova[1].GetComponent<SpriteRenderer>().sprite;
			backToMainMenu.GetComponent<SpriteRenderer>().sprite=mustraBackToMainMenu[0].GetComponent<SpriteRenderer>().sprite;
			albumZivotinja.GetComponent<SpriteRenderer>().sprite=mustraAlbumZivotinja[0].GetComponent<SpriteRenderer>().sprite;
			hintHint.GetComponent<SpriteRenderer>().sprite=mustraHint[0].GetComponent<SpriteRenderer>().sprite;
			zoomInSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite=mustraZoomIn[pomIndex].GetComponent<SpriteRenderer>().sprite;

			// Hovering the ship album lifts all three anchor markers 6 units above their base Y as
			// its hover effect.
			for (int i=0;i<3;i++) {
				prikazSidraZaBrodove [i].transform.localPosition = new Vector3 (PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X [i], PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y [i]+6,0f);
			}
			mouseOverAnyButton = true;
		}		
		
		if (zoomInSkrivenaLokacija==xxx) {
			zoomInSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite=mustraZoomIn[pomIndex+1].GetComponent<SpriteRenderer>().sprite;
			backToMainMenu.GetComponent<SpriteRenderer>().sprite=mustraBackToMainMenu[0].GetComponent<SpriteRenderer>().sprite;
			albumZivotinja.GetComponent<SpriteRenderer>().sprite=mustraAlbumZivotinja[0].GetComponent<SpriteRenderer>().sprite;
			albumBrodova.GetComponent<SpriteRenderer>().sprite=mustraAlbumBrodova[0].GetComponent<SpriteRenderer>().sprite;
			hintHint.GetComponent<SpriteRenderer>().sprite=mustraHint[0].GetComponent<SpriteRenderer>().sprite;
			for (int i=0;i<3;i++) {
				prikazSidraZaBrodove [i].transform.localPosition = new Vector3 (PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X [i], PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y [i],0f);
			}
			mouseOverAnyButton = true;
		}
		
		// The hint is reacted to only when the room has a hint and the hidden background still
		// holds a hidden item. It is highlighted and reported as hovered only once the charge
		// timer has reached the full time. Before that the other buttons are still reset, but the
		// method returns false unless an item matched.
		if (hintHint==xxx && DaLiPostojiHintUProstoriji() && DaLiPostojiSkriveniPredmetUSkrivenojPozadini()) {
			if (trenutnoVremePunjenjaHint>=UKUPNO_VREME_PUNJENJA_HINT) {
				hintHint.GetComponent<SpriteRenderer>().sprite=mustraHint[1].GetComponent<SpriteRenderer>().sprite;	
				mouseOverAnyButton=true;
			}
			backToMainMenu.GetComponent<SpriteRenderer>().sprite=mustraBackToMainMenu[0].GetComponent<SpriteRenderer>().sprite;
			albumZivotinja.GetComponent<SpriteRenderer>().sprite=mustraAlbumZivotinja[0].GetComponent<SpriteRenderer>().sprite;
			albumBrodova.GetComponent<SpriteRenderer>().sprite=mustraAlbumBrodova[0].GetComponent<SpriteRenderer>().sprite;
			zoomInSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite=mustraZoomIn[pomIndex].GetComponent<SpriteRenderer>().sprite;
			for (int i=0;i<3;i++) {
				prikazSidraZaBrodove [i].transform.localPosition = new Vector3 (PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X [i], PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y [i],0f);
			}
		}
		
		return mouseOverAnyButton;
	}	
	
	/// <summary>
	/// Returns every button and the anchor markers to their idle look. It uses the same zoom-state
	/// sprite pair as the hover handler, so the zoom button keeps showing whether zoom is on.
	/// </summary>
	public void MouseNotOverSkrivenaPozadina ()
	{
		int pomIndex=0;
		if (zumiranjeUkljucenoSkrivenaLokacija) {
			pomIndex = 2;	
		}
		backToMainMenu.GetComponent<SpriteRenderer>().sprite=mustraBackToMainMenu[0].GetComponent<SpriteRenderer>().sprite;
		albumZivotinja.GetComponent<SpriteRenderer>().sprite=mustraAlbumZivotinja[0].GetComponent<SpriteRenderer>().sprite;
		albumBrodova.GetComponent<SpriteRenderer>().sprite=mustraAlbumBrodova[0].GetComponent<SpriteRenderer>().sprite;
		zoomInSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite=
			mustraZoomIn[pomIndex].GetComponent<SpriteRenderer>().sprite;
		hintHint.GetComponent<SpriteRenderer>().sprite=mustraHint[0].GetComponent<SpriteRenderer>().sprite;
		for (int i=0;i<3;i++) {
			prikazSidraZaBrodove [i].transform.localPosition = new Vector3 (PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X [i], PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y [i],0f);
		}
	}
	
    /// <summary>
    /// Maps a clicked object to an action code: 101 hint, 102 zoom, 109 back, 103 animal album, 104
    /// ship album, and -10 for nothing. The hint click needs only a hint in the room; unlike hover,
    /// it does not check the charge timer. The checks run in order, so if one object were several
    /// of these buttons the last match would win.
    /// </summary>
    public int PritisnutoDugmeSkrivenaPozadina (GameObject xxx)
	{
		int vratiIntPritDugme=-10;
		 
		if (hintHint==xxx && DaLiPostojiHintUProstoriji()) {
			vratiIntPritDugme=101;
		}
		
		if (zoomInSkrivenaLokacija==xxx) {
			vratiIntPritDugme=102;
		}
		 
		if (backToMainMenu==xxx) {
			vratiIntPritDugme=109;
		}
		
		if (albumZivotinja==xxx) {
			vratiIntPritDugme=103;
		}
		
		if (albumBrodova==xxx) {
			vratiIntPritDugme=104;
		}

		return vratiIntPritDugme;
	}	
	
	/// <summary>
	/// Returns the slot index (30 to 39) of a clicked hidden item that is being searched for and
	/// not yet found, or -10. The loop does not stop early, so if several slots held the same
	/// object the highest index would be returned.
	/// </summary>
	public int PritisnutoDugmeSkrivenaPozadinaIznadPredmeta (GameObject xxx)
	{
		int vratiIntPritDugme=-10;
		for (int i=30;i<40;i++) {
			if (predmeti[i]==xxx && currentPlayerDaLiSeTraziDatiPredmet[i]==1 && currentPlayerDaLiJeNadjenDatiPredmet[i]==0) {
				vratiIntPritDugme=i;
			}
		}
		return vratiIntPritDugme;
	}
	
	/// <summary>
	/// Exactly one of the two zoom buttons is active at a time; this shows the hidden-location one
	/// and hides the other.
	/// </summary>
	public void UkljuciZoomInSkrivenaLokacija ()
	{
		zoomIn.SetActive(false);
		zoomInSkrivenaLokacija.SetActive(true);
	}
	
	/// <summary>
	/// Restores the normal zoom button and hides the hidden-location one, undoing the method above.
	/// </summary>
	public void IskljuciZoomInSkrivenaLokacija ()
	{
		zoomIn.SetActive(true);
		zoomInSkrivenaLokacija.SetActive(false);
	}
	
	/// <summary>
	/// Resets the 30-slot star pool and the separate 10-slot pp pool to an empty state. Every value
	/// is set to zero or false, except the pp start delays, which are set to -100.
	/// </summary>
	public void InicijalizujPromenljiveZaZvezdicePortaSkrivenePozadine () {
		animacijaUTokuBarJedneZvezdiceSkrivenePozadine=false;
		protekloVremeOdPrethodneIspusteneZvezdice=0;
		for (int i=0;i<30;i++) {
			ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[i]=0.0f;
			ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[i]=0.0f;
			ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[i]=0.0f;
			ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[i]=0.0f;
			trenutnaPozicijaXZvezdiceSkrivenePozadine[i]=0.0f;
			trenutnaPozicijaYZvezdiceSkrivenePozadine[i]=0.0f;
			pomerajXZvezdiceSkrivenePozadine[i]=0.0f;
			pomerajYZvezdiceSkrivenePozadine[i]=0.0f;
			vremeAnimiranjaZvezdiceSkrivenePozadine[i]=0.0f;
			alphaZvezdiceSkrivenePozadine[i]=0.0f;
			scaleZvezdiceSkrivenePozadine[i]=0.0f;
			animiranjeUTokuZvezdiceSkrivenePozadine[i]=false;
		}
		
		ppAnimacijaUTokuBarJedneZvezdiceSkrivenePozadine=false;
		ppProtekloVremeOdPocetkaPrethodnogPrikazivanjaSkrivenePozadine=0.0f;
		for (int i=0;i<10;i++) {
			PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[i]=0.0f;
			PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[i]=0.0f;
			PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[i]=0.0f;
			PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[i]=0.0f;
			ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[i]=0.0f;
			ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[i]=0.0f;
			ppPomerajXZvezdiceSkrivenePozadine[i]=0.0f;
			ppPomerajYZvezdiceSkrivenePozadine[i]=0.0f;
			ppVremeAnimiranjaZvezdiceSkrivenePozadine[i]=0.0f;
			ppAlphaZvezdiceSkrivenePozadine[i]=0.0f;
			ppScaleZvezdiceSkrivenePozadine[i]=0.0f;
			ppAnimiranjeUTokuZvezdiceSkrivenePozadine[i]=false;
			ppVremeDoPocetkaAnimiranjaZvezdiceSkrivenePozadine[i] = -100.0f;
		}		
	}
	
	/// <summary>
	/// Resets the state of six falling and fading signs. trenutnaVelicinaSlova reads
	/// sizeTablaSaNatpisom through nizIndexaDaLiSeTraziDatiPredmet, so an index pointing past the
	/// current i reads an entry that this loop has not yet zeroed.
	/// </summary>
	public void InicijalizujPromenljiveZaTabluSaNatipsom (){
		for (int i=0; i<6; i++) {
			animiranjePadaTableSaNatpisom [i] = false;
			timeOfAnimationPadaTableSaNatpisom [i] = 0.0f;
			ugaoAnimiranjaPadaTableSaNatpisom [i] = 0.0f;
			animiranjeFadeInTableSaNatpisom [i] = false;
			timeOfAnimationFadeInTableSaNatpisom [i] = 0.0f;
			sizeTablaSaNatpisom [i] = 0.0f;
			trenutnaVelicinaTableSaNatpisom [i] = 1.0f;
			trenutnaVelicinaSlova [i] = sizeTablaSaNatpisom [nizIndexaDaLiSeTraziDatiPredmet [i]];
		}
	}
	
	/// <summary>
	/// Called each frame to spawn at most one star near the mouse once the random wait has passed.
	/// The first slot not in use is taken. If all 30 are busy, the elapsed time is not reset, so
	/// the next frame tries again right away.
	/// </summary>
	public void AktivirajAnimiranjeZvezdicaSkrivenePozadine () {
		Vector3 mousePosition;
		float mouseX;
		float mouseY;
		int indeksAnimiranjaZvezdice=0;
		mousePosition = Camera.main.ScreenToWorldPoint(Input.mousePosition);
		mouseX=mousePosition.x;
		mouseY=mousePosition.y;
		protekloVremeOdPrethodneIspusteneZvezdice		+= Time.deltaTime;
		if (protekloVremeOdPrethodneIspusteneZvezdice>vremeCekanjaDoNaredneZvezdice) {
			bool nadjenaSlobodnaZvezdica=false;
			//POZOVI ZVEZDICU
			for (int i=0;i<30 && !nadjenaSlobodnaZvezdica;i++) {
				if (!nadjenaSlobodnaZvezdica && !animiranjeUTokuZvezdiceSkrivenePozadine[i]) {
					nadjenaSlobodnaZvezdica=true;
					indeksAnimiranjaZvezdice=i;
				}
			}
			if (nadjenaSlobodnaZvezdica) {
				animacijaUTokuBarJedneZvezdiceSkrivenePozadine=true;
				protekloVremeOdPrethodneIspusteneZvezdice=0;
				// The next wait is drawn between the minimum and 0.1 s, and the spawn point is
				// jittered up to 5 units on each axis around the mouse's world position.
				vremeCekanjaDoNaredneZvezdice=Random.Range(MIN_CEKANJE_NA_SLEDECU_ZVEZDICU_SKRIVENE_POZADINE, 0.1f);
				trenutnaPozicijaXZvezdiceSkrivenePozadine[indeksAnimiranjaZvezdice]=mouseX+Random.Range(-5.0f, 5.0f);
				trenutnaPozicijaYZvezdiceSkrivenePozadine[indeksAnimiranjaZvezdice]=mouseY+Random.Range(-5.0f, 5.0f);
				
				// Each star keeps two coordinate sets, plain and zoomed. When unzoomed, the zoomed
				// copy is twice the plain one. When zoomed, the mouse position is the zoomed copy,
				// and the plain one is half its offset from the background centre: x 10 with
				// centre 4 gives 3.
				if (vrednostZumiranja == 1.0f) {
					
					ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X [indeksAnimiranjaZvezdice] = trenutnaPozicijaXZvezdiceSkrivenePozadine [indeksAnimiranjaZvezdice];
					ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y [indeksAnimiranjaZvezdice] = trenutnaPozicijaYZvezdiceSkrivenePozadine [indeksAnimiranjaZvezdice];
					ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X [indeksAnimiranjaZvezdice] = 2f * ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X [indeksAnimiranjaZvezdice];
					ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y [indeksAnimiranjaZvezdice] = 2f * ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y [indeksAnimiranjaZvezdice];
				} else {
					float pomeraj_po_x = pozadinaCentarXOsa;
					float pomeraj_po_y = pozadinaCentarYOsa;
		
					ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[indeksAnimiranjaZvezdice] = trenutnaPozicijaXZvezdiceSkrivenePozadine[indeksAnimiranjaZvezdice];
					ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[indeksAnimiranjaZvezdice] = trenutnaPozicijaYZvezdiceSkrivenePozadine[indeksAnimiranjaZvezdice];
					ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[indeksAnimiranjaZvezdice] = 0.5f *(trenutnaPozicijaXZvezdiceSkrivenePozadine[indeksAnimiranjaZvezdice]-pomeraj_po_x);
					ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[indeksAnimiranjaZvezdice] = 0.5f *(trenutnaPozicijaYZvezdiceSkrivenePozadine[indeksAnimiranjaZvezdice]-pomeraj_po_y);
				}				
				// Each star gets a random drift per axis in [-2, 2], starts fully opaque and gets
				// a random size. The size is later multiplied by the zoom value, so stars stay the
				// same size relative to a zoomed background.
				pomerajXZvezdiceSkrivenePozadine[indeksAnimiranjaZvezdice]=Random.Range(-2.0f, 2.0f);
				pomerajYZvezdiceSkrivenePozadine[indeksAnimiranjaZvezdice]=Random.Range(-2.0f, 2.0f);				
				alphaZvezdiceSkrivenePozadine[indeksAnimiranjaZvezdice]=1.0f;
				scaleZvezdiceSkrivenePozadine[indeksAnimiranjaZvezdice]=
					Random.Range(MIN_SCALE_ZVEZDICE_SKRIVENE_POZADINE, MAX_SCALE_ZVEZDICE_SKRIVENE_POZADINE);
				
				animiranjeUTokuZvezdiceSkrivenePozadine[indeksAnimiranjaZvezdice]=true;
				zvezdiceZaPortDoSkrivenePozadine[indeksAnimiranjaZvezdice].SetActive(true);
				zvezdiceZaPortDoSkrivenePozadine[indeksAnimiranjaZvezdice].transform.localPosition = new Vector3(
					trenutnaPozicijaXZvezdiceSkrivenePozadine[indeksAnimiranjaZvezdice]
					,trenutnaPozicijaYZvezdiceSkrivenePozadine[indeksAnimiranjaZvezdice]
					, 0.0f);
				zvezdiceZaPortDoSkrivenePozadine[indeksAnimiranjaZvezdice].GetComponent<Renderer>().material.color = new Color(1.0f,1.0f,1.0f,alphaZvezdiceSkrivenePozadine[indeksAnimiranjaZvezdice]);
				zvezdiceZaPortDoSkrivenePozadine[indeksAnimiranjaZvezdice].transform.localScale	= new Vector3(vrednostZumiranja * scaleZvezdiceSkrivenePozadine[indeksAnimiranjaZvezdice], vrednostZumiranja * scaleZvezdiceSkrivenePozadine[indeksAnimiranjaZvezdice], 1.0f);
			}
		}
	}
	
	/// <summary>
	/// Moves and fades every active star. A star lives 1.5 s, after which its slot is cleared and
	/// its object hidden so the spawner can reuse it.
	/// </summary>
	public void AnimirajZvezdiceSkrivenePozadine ()
	{
		float deltaTime = Time.deltaTime;
		if (animacijaUTokuBarJedneZvezdiceSkrivenePozadine) {		
			for (int i=0;i<30;i++) {
				if (animiranjeUTokuZvezdiceSkrivenePozadine[i]) {
					vremeAnimiranjaZvezdiceSkrivenePozadine[i]+=deltaTime;				
					if (vremeAnimiranjaZvezdiceSkrivenePozadine[i]>1.5f) {
						ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[i]=0.0f;
						ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[i]=0.0f;
						ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[i]=0.0f;
						ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[i]=0.0f;
						trenutnaPozicijaXZvezdiceSkrivenePozadine[i]=0.0f;
						trenutnaPozicijaYZvezdiceSkrivenePozadine[i]=0.0f;
						pomerajXZvezdiceSkrivenePozadine[i]=0.0f;
						pomerajYZvezdiceSkrivenePozadine[i]=0.0f;
						vremeAnimiranjaZvezdiceSkrivenePozadine[i]=0.0f;
						alphaZvezdiceSkrivenePozadine[i]=0.0f;
						scaleZvezdiceSkrivenePozadine[i]=0.0f;
						animiranjeUTokuZvezdiceSkrivenePozadine[i]=false;
						zvezdiceZaPortDoSkrivenePozadine[i].SetActive(false);
					} else {
						// Drift is 30 × frame time × the star's drift value; with a 0.02 s frame
						// and drift 2 that is 1.2 units per frame. The zoomed copy moves twice as
						// far, keeping the 2:1 relation set at spawn.
						float faktorPomeranja		= deltaTime*30.0f;
						ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[i] += faktorPomeranja * pomerajXZvezdiceSkrivenePozadine[i];
						ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[i] += faktorPomeranja * pomerajYZvezdiceSkrivenePozadine[i];
						ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[i] += 2f * faktorPomeranja * pomerajXZvezdiceSkrivenePozadine[i];
						ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[i] += 2f * faktorPomeranja * pomerajYZvezdiceSkrivenePozadine[i];
						trenutnaPozicijaXZvezdiceSkrivenePozadine[i] += faktorPomeranja * pomerajXZvezdiceSkrivenePozadine[i];
						trenutnaPozicijaYZvezdiceSkrivenePozadine[i] += faktorPomeranja * pomerajYZvezdiceSkrivenePozadine[i];
	
						// A star stays fully opaque for its first second and then fades linearly
						// to 0 over the last 0.5 s; at 1.25 s alpha is 0.5.
						if (vremeAnimiranjaZvezdiceSkrivenePozadine[i]<=1.0f) {
							alphaZvezdiceSkrivenePozadine[i]=1.0f;
						} else {
							alphaZvezdiceSkrivenePozadine[i] = 1f - (vremeAnimiranjaZvezdiceSkrivenePozadine[i] - 1.0f) / 0.5f;
						}
						
						zvezdiceZaPortDoSkrivenePozadine[i].transform.localPosition = new Vector3(
							trenutnaPozicijaXZvezdiceSkrivenePozadine[i]
							,trenutnaPozicijaYZvezdiceSkrivenePozadine[i]
							, 0.0f);
						zvezdiceZaPortDoSkrivenePozadine[i].GetComponent<Renderer>().material.color = new Color(1.0f,1.0f,1.0f,alphaZvezdiceSkrivenePozadine[i]);
						zvezdiceZaPortDoSkrivenePozadine[i].transform.localScale	= new Vector3(vrednostZumiranja * scaleZvezdiceSkrivenePozadine[i], vrednostZumiranja * scaleZvezdiceSkrivenePozadine[i], 1.0f);
					}
				}
			}
		}
		
		// The "any star active" flag is recomputed after the pass, so it turns false once the last
		// slot is freed and the loop above is skipped until the spawner sets it again.
		animacijaUTokuBarJedneZvezdiceSkrivenePozadine=false;
		for (int i=0;i<30;i++) {
			if (animiranjeUTokuZvezdiceSkrivenePozadine[i]) {
				animacijaUTokuBarJedneZvezdiceSkrivenePozadine=true;
			}
		}  	
	}		
}
