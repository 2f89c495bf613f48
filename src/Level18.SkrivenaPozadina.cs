/*
 * Runs the hidden-background view of Level18: it grows and shrinks a second camera's viewport over
 * 0.25 s, handles hover and click on the HUD buttons and on hidden items in slots 30–39, swaps the
 * two zoom buttons, and drives a pool of 30 star sprites that follow the mouse and fade out.
 * SkrivenaPozadinaUvecavaj and SkrivenaPozadinaUmanjuj share timeOfAnimationFadeInSkrivenaPozadina
 * and only ever add to it, so it must be zeroed before each run, and the method is then called
 * once per frame until it returns true. For the stars, AktivirajAnimiranjeZvezdicaSkrivenePozadine
 * claims a free slot, AnimirajZvezdiceSkrivenePozadine moves and fades each claimed slot and frees
 * it after 1.5 s, and InicijalizujPromenljiveZaZvezdicePortaSkrivenePozadine clears every slot.
 */
using UnityEngine;

public partial class Level18 : MonoBehaviour
{
    //========================== Funkcije za skrivenu pozadinu =========================                                          
	
	public bool SkrivenaPozadinaUvecavaj() 
	{ 
		// Becomes true only on the frame where the elapsed time passes 0.25 s, which tells the
		// caller that the growth is finished.
		bool FlagDaLiJeMaximalnoViceno;
		float TimeFraction; // od 0 do 1
		
		FlagDaLiJeMaximalnoViceno=false;
		TimeFraction=0.0f;
		
		// Frame time builds up in a field shared with SkrivenaPozadinaUmanjuj, so the two
		// animations must not run in the same frames without a reset between them.
		timeOfAnimationFadeInSkrivenaPozadina+=Time.deltaTime;
		// The fraction scales the viewport size. For example, after 0.1 s it is 0.4, so the rect
		// is 40% of its full width and height.
		TimeFraction=timeOfAnimationFadeInSkrivenaPozadina/0.25f;
		// Moves the position linearly from the start position to the end position, reaching the
		// midpoint at 0.125 s. On the last frame the time can pass 0.25 s, so the value can
		// overshoot until the clamp below corrects it.
		aktuelnaPozicijaXSkrivenePozadine=pocetnaPozicijaXSkrivenePozadine+(KRAJNJA_POZICIJA_X_SKRIVENE_POZADINE-pocetnaPozicijaXSkrivenePozadine)*timeOfAnimationFadeInSkrivenaPozadina/0.25f;
		aktuelnaPozicijaYSkrivenePozadine=pocetnaPozicijaYSkrivenePozadine+(KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE-pocetnaPozicijaYSkrivenePozadine)*timeOfAnimationFadeInSkrivenaPozadina/0.25f;
	
		// The comparison is strictly greater than 0.25. Without this clamp the fraction would go
		// above 1 and the viewport would end larger than full size and off its end position.
		if(timeOfAnimationFadeInSkrivenaPozadina>0.25f) 
		{
		   TimeFraction=1.0f;
		   FlagDaLiJeMaximalnoViceno=true;
		   aktuelnaPozicijaXSkrivenePozadine=KRAJNJA_POZICIJA_X_SKRIVENE_POZADINE;
		   aktuelnaPozicijaYSkrivenePozadine=KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE;
		}
		
		// Aktuelna vrednost za kameruZaSkrivenuPozadinu
		kameraZaSkrivenuPozadinu.transform.localPosition=new Vector3( POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, 0, -10.0f);
		
		//Za perspektivnu kameruKojaZauzimaEkran
		float novaSirinaSkrivenePozadine=TimeFraction*SIRINA_SKRIVENE_POZADINE/SIRINA_EKRANA;
		// Camera.rect uses normalized viewport units, so pixel sizes are divided by the screen
		// size. A fraction of 0.5 gives half the full hidden-background width and height.
		float novaVisinaSkrivenePozadine=TimeFraction*VISINA_SKRIVENE_POZADINE/VISINA_EKRANA;
		// The centre is fixed at (current X + full width) / screen width, and half the current
		// width is subtracted, so the rect grows around a fixed centre. Example: centre 0.6 and
		// width 0.2 give x = 0.5.
		float novaXCoord=-0.5f*novaSirinaSkrivenePozadine + (aktuelnaPozicijaXSkrivenePozadine+SIRINA_SKRIVENE_POZADINE)/SIRINA_EKRANA;
		// This is the same centring for Y, but a fixed offset of 576 is added instead of the
		// height.
		float novaYCoord=-0.5f*novaVisinaSkrivenePozadine + (aktuelnaPozicijaYSkrivenePozadine+576)/VISINA_EKRANA;
		// The rect is reassigned every frame, so each call shows one step of the animation.
		kameraZaSkrivenuPozadinu.rect=new Rect(novaXCoord,novaYCoord,novaSirinaSkrivenePozadine,novaVisinaSkrivenePozadine);		
		// The method returns false until the clamp branch above has run.
		return FlagDaLiJeMaximalnoViceno;
	}
	
	/// <summary>
	/// Runs the reverse of SkrivenaPozadinaUvecavaj: the size fraction goes from 1 down to 0 over
	/// 0.25 s, using the same shared timer and the same centring math.
	/// </summary>
	public bool SkrivenaPozadinaUmanjuj() 
	{ 
		bool FlagDaLiJeMaximalnoViceno;
		float TimeFraction; // od 1 do 0
		
		FlagDaLiJeMaximalnoViceno=false;
		TimeFraction=0.0f;
	
		timeOfAnimationFadeInSkrivenaPozadina+=Time.deltaTime;
		// For example, after 0.1 s the fraction is 0.6, so the viewport is at 60% of its full
		// size.
		TimeFraction=1.0f-timeOfAnimationFadeInSkrivenaPozadina/0.25f;
	
		// The interpolation starts at the end position and moves toward the start position as time
		// grows.
		aktuelnaPozicijaXSkrivenePozadine=KRAJNJA_POZICIJA_X_SKRIVENE_POZADINE + (pocetnaPozicijaXSkrivenePozadine-KRAJNJA_POZICIJA_X_SKRIVENE_POZADINE)*timeOfAnimationFadeInSkrivenaPozadina/0.25f;
		aktuelnaPozicijaYSkrivenePozadine=KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE + (pocetnaPozicijaYSkrivenePozadine-KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE)*timeOfAnimationFadeInSkrivenaPozadina/0.25f;
	
		// Once the time passes 0.25 s, the size is forced to exactly zero and the method returns
		// true. Without this, the fraction would go negative and produce a rect with negative
		// size.
		if(timeOfAnimationFadeInSkrivenaPozadina>0.25f) 
		{
		   TimeFraction=0.0f;
		   FlagDaLiJeMaximalnoViceno=true;
		   aktuelnaPozicijaXSkrivenePozadine=KRAJNJA_POZICIJA_X_SKRIVENE_POZADINE;
		   aktuelnaPozicijaYSkrivenePozadine=KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE;
		}
		
		// Aktuelna vrednost za kameruZaSkrivenuPozadinu
		kameraZaSkrivenuPozadinu.transform.localPosition=new Vector3( POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, 0, -10.0f);
		
		//Za perspektivnu kameruKojaZauzimaEkran
		float novaSirinaSkrivenePozadine=TimeFraction*SIRINA_SKRIVENE_POZADINE/SIRINA_EKRANA;
		// This uses the same normalized scaling as the grow path, so a fraction of 0 collapses the
		// rect to zero width and height.
		float novaVisinaSkrivenePozadine=TimeFraction*VISINA_SKRIVENE_POZADINE/VISINA_EKRANA;
		// Subtracting half the width keeps the shrinking rect centred on the moving position.
		float novaXCoord=-0.5f*novaSirinaSkrivenePozadine + (aktuelnaPozicijaXSkrivenePozadine+SIRINA_SKRIVENE_POZADINE)/SIRINA_EKRANA;
		float novaYCoord=-0.5f*novaVisinaSkrivenePozadine + (aktuelnaPozicijaYSkrivenePozadine+576)/VISINA_EKRANA;
		// The flag is named "maximally" but here it marks that shrinking has finished.
		kameraZaSkrivenuPozadinu.rect=new Rect(novaXCoord,novaYCoord,novaSirinaSkrivenePozadine,novaVisinaSkrivenePozadine);		
		return FlagDaLiJeMaximalnoViceno;
	}
	
 	/// <summary>
 	/// Returns true when the hovered object is a sought, not yet found item in slots 30–39, or one
 	/// of the HUD buttons. A hovered button gets its highlighted sprite (index 1) and every other
 	/// button is set back to its idle sprite (index 0).
 	/// </summary>
 	public bool MouseOverSkrivenaPozadina(GameObject xxx)  
    { 
		// Gives the base index into mustraZoomIn: 0 when zoom is off and 2 when it is on. Base + 1
		// is the highlighted variant, so at least four entries are read.
		int nizIndexaIndikatoraScaleZumInZumOut;
		nizIndexaIndikatoraScaleZumInZumOut=0;
		if(zumiranjeUkljucenoSkrivenaLokacija==true) nizIndexaIndikatoraScaleZumInZumOut=2;
		
		bool FlagDaLiJeMouseOverLegalna;
		FlagDaLiJeMouseOverLegalna=false;
		
		// Only slots 30 to 39 are scanned. An item counts only when its sought flag is 1 and its
		// found flag is 0. Items change no sprite here; they only affect the return value.
		for(int i=30;i<40;i++) 
		if((predmeti[i]==xxx) && (currentPlayerDaLiSeTraziDatiPredmet[i]==1) && currentPlayerDaLiJeNadjenDatiPredmet[i]==0) FlagDaLiJeMouseOverLegalna=true;
		

		//dugme==backToMainMenu
		if(backToMainMenu==xxx)
		{
			FlagDaLiJeMouseOverLegalna=true;
		    backToMainMenu.GetComponent<SpriteRenderer>().sprite=mustraBackToMainMenu[1].GetComponent<SpriteRenderer>().sprite;
		    albumZivotinja.GetComponent<SpriteRenderer>().sprite=mustraAlbumZivotinja[0].GetComponent<SpriteRenderer>().sprite;
		    albumBrodova.GetComponent<SpriteRenderer>().sprite=mustraAlbumBrodova[0].GetComponent<SpriteRenderer>().sprite;
		    hintHint.GetComponent<SpriteRenderer>().sprite=mustraHint[0].GetComponent<SpriteRenderer>().sprite;
			zoomInSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite=mustraZoomIn[nizIndexaIndikatoraScaleZumInZumOut].GetComponent<SpriteRenderer>().sprite;
			// Puts the three anchor markers back at their base coordinates, which undoes the lift
			// applied while albumBrodova is hovered.
			for(int i=0;i<3;i++)
			{
				prikazSidraZaBrodove[i].transform.localPosition=new Vector3(PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X[i],PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[i],0);
			}
		}
		
		//dugme==albumZivotinja
		if(albumZivotinja==xxx)
		{
			FlagDaLiJeMouseOverLegalna=true;
		    albumZivotinja.GetComponent<SpriteRenderer>().sprite=mustraAlbumZivotinja[1].GetComponent<SpriteRenderer>().sprite;
		    backToMainMenu.GetComponent<SpriteRenderer>().sprite=mustraBackToMainMenu[0].GetComponent<SpriteRenderer>().sprite;
		    albumBrodova.GetComponent<SpriteRenderer>().sprite=mustraAlbumBrodova[0].GetComponent<SpriteRenderer>().sprite;
		    hintHint.GetComponent<SpriteRenderer>().sprite=mustraHint[0].GetComponent<SpriteRenderer>().sprite;
			for(int i=0;i<3;i++)
			{
				prikazSidraZaBrodove[i].transform.localPosition=new Vector3(PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X[i],PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[i],0);
			}
			zoomInSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite=mustraZoomIn[nizIndexaIndikatoraScaleZumInZumOut].GetComponent<SpriteRenderer>().sprite;
		}
		
		//dugme==albumBrodova
		if(albumBrodova==xxx)
		{
			FlagDaLiJeMouseOverLegalna=true;
		    albumBrodova.GetComponent<SpriteRenderer>().sprite=mustraAlbumBrodova[1].GetComponent<SpriteRenderer>().sprite;
		    backToMainMenu.GetComponent<SpriteRenderer>().sprite=mustraBackToMainMenu[0].GetComponent<SpriteRenderer>().sprite;
		    albumZivotinja.GetComponent<SpriteRenderer>().sprite=mustraAlbumZivotinja[0].GetComponent<SpriteRenderer>().sprite;
		    hintHint.GetComponent<SpriteRenderer>().sprite=mustraHint[0].GetComponent<SpriteRenderer>().sprite;
			zoomInSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite=mustraZoomIn[nizIndexaIndikatoraScaleZumInZumOut].GetComponent<SpriteRenderer>().sprite;
			// Hovering albumBrodova is the only case that moves the anchors: each one is raised by
			// 6 units above its base Y.
			for(int i=0;i<3;i++)
			{
				prikazSidraZaBrodove[i].transform.localPosition=new Vector3(PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X[i],PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[i]+6f,0);
			}
		}
		
		//dugme==zoomInSkrivenaLokacija
		if(zoomInSkrivenaLokacija==xxx)
		{
			FlagDaLiJeMouseOverLegalna=true;
			zoomInSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite=mustraZoomIn[nizIndexaIndikatoraScaleZumInZumOut+1].GetComponent<SpriteRenderer>().sprite;
		    backToMainMenu.GetComponent<SpriteRenderer>().sprite=mustraBackToMainMenu[0].GetComponent<SpriteRenderer>().sprite;
		    albumZivotinja.GetComponent<SpriteRenderer>().sprite=mustraAlbumZivotinja[0].GetComponent<SpriteRenderer>().sprite;
		    albumBrodova.GetComponent<SpriteRenderer>().sprite=mustraAlbumBrodova[0].GetComponent<SpriteRenderer>().sprite;
		    hintHint.GetComponent<SpriteRenderer>().sprite=mustraHint[0].GetComponent<SpriteRenderer>().sprite;
			for(int i=0;i<3;i++)
			{
				prikazSidraZaBrodove[i].transform.localPosition=new Vector3(PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X[i],PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[i],0);
			}
		}
		
		//dugme==hintHint
		if(hintHint==xxx && DaLiPostojiHintUProstoriji() && DaLiPostojiSkriveniPredmetUSkrivenojPozadini() )
		{
			// The hint button is highlighted and counted as a valid hover only when its charge
			// timer has reached the full value. While it is still charging, the other buttons are
			// still reset, but the hint adds nothing to the return value.
			if(trenutnoVremePunjenjaHint>=UKUPNO_VREME_PUNJENJA_HINT) 
			{
				hintHint.GetComponent<SpriteRenderer>().sprite=mustraHint[1].GetComponent<SpriteRenderer>().sprite;
				FlagDaLiJeMouseOverLegalna=true;
			}
		    backToMainMenu.GetComponent<SpriteRenderer>().sprite=mustraBackToMainMenu[0].GetComponent<SpriteRenderer>().sprite;
		    albumZivotinja.GetComponent<SpriteRenderer>().sprite=mustraAlbumZivotinja[0].GetComponent<SpriteRenderer>().sprite;
		    albumBrodova.GetComponent<SpriteRenderer>().sprite=mustraAlbumBrodova[0].GetComponent<SpriteRenderer>().sprite;
			zoomInSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite=mustraZoomIn[nizIndexaIndikatoraScaleZumInZumOut].GetComponent<SpriteRenderer>().sprite;
			for(int i=0;i<3;i++)
			{
				prikazSidraZaBrodove[i].transform.localPosition=new Vector3(PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X[i],PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[i],0);
			}
		}
		
		// The result can be true from an item match even when no button matched.
		return FlagDaLiJeMouseOverLegalna;
    }
	
	/// <summary>
	/// Restores the idle state that MouseOverSkrivenaPozadina leaves behind: all buttons go back to
	/// idle sprites and the anchors go back to their base positions. The zoom sprite keeps the
	/// on/off offset.
	/// </summary>
	public void MouseNotOverSkrivenaPozadina()  
    { 
		int nizIndexaIndikatoraScaleZumInZumOut;
		nizIndexaIndikatoraScaleZumInZumOut=0;
		if(zumiranjeUkljucenoSkrivenaLokacija==true) nizIndexaIndikatoraScaleZumInZumOut=2;
		
	    backToMainMenu.GetComponent<SpriteRenderer>().sprite=mustraBackToMainMenu[0].GetComponent<SpriteRenderer>().sprite;
	    albumZivotinja.GetComponent<SpriteRenderer>().sprite=mustraAlbumZivotinja[0].GetComponent<SpriteRenderer>().sprite;
	    albumBrodova.GetComponent<SpriteRenderer>().sprite=mustraAlbumBrodova[0].GetComponent<SpriteRenderer>().sprite;
		zoomInSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite=mustraZoomIn[nizIndexaIndikatoraScaleZumInZumOut].GetComponent<SpriteRenderer>().sprite;
	    hintHint.GetComponent<SpriteRenderer>().sprite=mustraHint[0].GetComponent<SpriteRenderer>().sprite;
		
		for(int i=0;i<3;i++)
		{
			prikazSidraZaBrodove[i].transform.localPosition=new Vector3(PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X[i],PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[i],0);
		}	
    }
	
	
 	/// <summary>
 	/// Maps the clicked object to a button code, or -10 if nothing matched. The checks run in
 	/// sequence, so if one object matched several buttons, the last check would win. The hint
 	/// requires only DaLiPostojiHintUProstoriji here, not the hidden-item check that the hover
 	/// uses.
 	/// </summary>
 	public int PritisnutoDugmeSkrivenaPozadina(GameObject xxx)  
    { 
		int IndexDugmeta;	   
		
		IndexDugmeta=-10;
		
		//dugme==hintHint
		if(hintHint==xxx && DaLiPostojiHintUProstoriji() ) IndexDugmeta=101;
		
		//dugme==zoomInSkrivenaLokacija
		if(zoomInSkrivenaLokacija==xxx)  IndexDugmeta=102;
		
		//dugme==backToMainMenu
		if(backToMainMenu==xxx)  IndexDugmeta=109;
		
		//dugme==albumZivotinja
		if(albumZivotinja==xxx)  IndexDugmeta=103;
		
		//dugme==albumBrodova
		if(albumBrodova==xxx)  IndexDugmeta=104;
		
		return IndexDugmeta;
    }
	
	/// <summary>
	/// Returns the slot index (30–39) of a clicked item that is sought and not yet found, or -10
	/// otherwise. If the same object filled several matching slots, the highest index would be
	/// returned.
	/// </summary>
	public int PritisnutoDugmeSkrivenaPozadinaIznadPredmeta(GameObject xxx)  
    { 
		int IndexDugmeta;	   
		
		IndexDugmeta=-10;
		
		for(int i=30;i<40;i++) 
		if((predmeti[i]==xxx) && (currentPlayerDaLiSeTraziDatiPredmet[i]==1) && currentPlayerDaLiJeNadjenDatiPredmet[i]==0) IndexDugmeta=i;
				
		return IndexDugmeta;
    }
	
	
	/// <summary>
	/// Exactly one of the two zoom buttons is active after this call: the hidden-location one is
	/// shown and the regular one is hidden.
	/// </summary>
	public void UkljuciZoomInSkrivenaLokacija()
	{
		zoomIn.SetActive(false);
		zoomInSkrivenaLokacija.SetActive(true);
	}
	
	/// <summary>
	/// Reverses UkljuciZoomInSkrivenaLokacija by showing the regular zoom button again.
	/// </summary>
	public void IskljuciZoomInSkrivenaLokacija()
	{
		zoomIn.SetActive(true);
		zoomInSkrivenaLokacija.SetActive(false);
	}
	
	/// <summary>
	/// Clears all 30 star slots and their timers so AktivirajAnimiranjeZvezdicaSkrivenePozadine
	/// sees every slot as free. It also clears the 10 pp-prefixed slots, whose start delay is set
	/// to -100 instead of 0.
	/// </summary>
	public void InicijalizujPromenljiveZaZvezdicePortaSkrivenePozadine()
	{
		animacijaUTokuBarJedneZvezdiceSkrivenePozadine=false;
		protekloVremeOdPrethodneIspusteneZvezdice=0;
		for(int i=0;i<30;i++)
		{
			ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[i]=0;
			ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[i]=0;
			ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[i]=0;
			ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[i]=0;			
			trenutnaPozicijaXZvezdiceSkrivenePozadine[i]=0;
			trenutnaPozicijaYZvezdiceSkrivenePozadine[i]=0;
			pomerajXZvezdiceSkrivenePozadine[i]=0;
			pomerajYZvezdiceSkrivenePozadine[i]=0;
			vremeAnimiranjaZvezdiceSkrivenePozadine[i]=0;
			alphaZvezdiceSkrivenePozadine[i]=0;
			scaleZvezdiceSkrivenePozadine[i]=0;
			animiranjeUTokuZvezdiceSkrivenePozadine[i]=false;
		}
		
		//Za Portal lokaciju
		ppAnimacijaUTokuBarJedneZvezdiceSkrivenePozadine=false;
		ppProtekloVremeOdPocetkaPrethodnogPrikazivanjaSkrivenePozadine=0;
		for(int i=0;i<10;i++)
		{
			PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[i]=0;
			PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[i]=0;
			PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[i]=0;
			PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[i]=0;						
			ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[i]=0;
			ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[i]=0;
			ppPomerajXZvezdiceSkrivenePozadine[i]=0;
			ppPomerajYZvezdiceSkrivenePozadine[i]=0;
			ppVremeAnimiranjaZvezdiceSkrivenePozadine[i]=0;
			ppAlphaZvezdiceSkrivenePozadine[i]=0;
			ppScaleZvezdiceSkrivenePozadine[i]=0;
			ppAnimiranjeUTokuZvezdiceSkrivenePozadine[i]=false;
			ppVremeDoPocetkaAnimiranjaZvezdiceSkrivenePozadine[i]=-100;
		}
	}
		
	/// <summary>
	/// Resets the animation state of six signs. Each letter size is read from sizeTablaSaNatpisom
	/// through the nizIndexaDaLiSeTraziDatiPredmet mapping, while that same loop is zeroing the
	/// size entries.
	/// </summary>
	public void InicijalizujPromenljiveZaTabluSaNatipsom()
	{
		for(int i=0;i<6;i++)
		{
			animiranjePadaTableSaNatpisom[i]=false; 
			timeOfAnimationPadaTableSaNatpisom[i]=0;
			ugaoAnimiranjaPadaTableSaNatpisom[i]=0.0f;
	
			animiranjeFadeInTableSaNatpisom[i]=false; 
			timeOfAnimationFadeInTableSaNatpisom[i]=0.0f;
	
			sizeTablaSaNatpisom[i]=0.0f;
			trenutnaVelicinaTableSaNatpisom[i]=1.0f;
			trenutnaVelicinaSlova[i]=sizeTablaSaNatpisom[nizIndexaDaLiSeTraziDatiPredmet[i]];
		}	
	}
	
	
	/// <summary>
	/// Spawns at most one star per call, near the current mouse position. It is meant to be called
	/// every frame so the spawn timer advances.
	/// </summary>
	public void AktivirajAnimiranjeZvezdicaSkrivenePozadine()
	{
		Vector3 worldSpaceMousePosition;
		float X,Y;
		int j=0;
		
		// Converts the mouse position to world coordinates through the main camera, so the stars
		// appear where the cursor points.
		worldSpaceMousePosition = Camera.main.ScreenToWorldPoint(Input.mousePosition);
		X=worldSpaceMousePosition.x;
		Y=worldSpaceMousePosition.y;
		
		protekloVremeOdPrethodneIspusteneZvezdice+=Time.deltaTime;
		// A star spawns only after the random wait has passed. After a spawn the timer resets and
		// the next wait is drawn between the minimum constant and 0.1 s.
		if(protekloVremeOdPrethodneIspusteneZvezdice>vremeCekanjaDoNaredneZvezdice)
		{
			bool DaLiJePronadjeno=false;
			// Takes the lowest free slot. If all 30 are busy, nothing spawns and the timer keeps
			// growing, so a star appears on the first frame a slot is freed.
			for(int i=0;i<30;i++)
			{
				if(DaLiJePronadjeno==false && animiranjeUTokuZvezdiceSkrivenePozadine[i]==false) 
				{
					DaLiJePronadjeno=true;
					j=i;
				}
			}
			
			if(DaLiJePronadjeno==true) 
			{
				animacijaUTokuBarJedneZvezdiceSkrivenePozadine=true;
				protekloVremeOdPrethodneIspusteneZvezdice=0;
				vremeCekanjaDoNaredneZvezdice=Random.Range(MIN_CEKANJE_NA_SLEDECU_ZVEZDICU_SKRIVENE_POZADINE,0.1f);
				
				// Adds a jitter of up to ±5 units on each axis so the stars scatter around the
				// cursor.
				trenutnaPozicijaXZvezdiceSkrivenePozadine[j]=X + Random.Range(-5.0f, 5.0f); 
				trenutnaPozicijaYZvezdiceSkrivenePozadine[j]=Y + Random.Range(-5.0f, 5.0f); 
				
				// Two coordinate sets are kept. At zoom 1 the plain set is the position and the
				// enlarged set is doubled: (3,4) becomes (6,8). Otherwise the position is stored
				// as the enlarged set, and the plain set is half the offset from the background
				// centre: x 10 with centre 2 gives 4.
				if(vrednostZumiranja==1.0f)
				{
					ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[j]=trenutnaPozicijaXZvezdiceSkrivenePozadine[j]; 
					ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[j]=trenutnaPozicijaYZvezdiceSkrivenePozadine[j];
				
					ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[j]=2.0f*ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[j];
					ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[j]=2.0f*ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[j];				
				}
				else
				{
					float xCentar=pozadinaCentarXOsa;
					float yCentar=pozadinaCentarYOsa;
				
					ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[j]=trenutnaPozicijaXZvezdiceSkrivenePozadine[j]; 
					ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[j]=trenutnaPozicijaYZvezdiceSkrivenePozadine[j];
				
					ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[j]=0.5f*(trenutnaPozicijaXZvezdiceSkrivenePozadine[j]-xCentar);
					ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[j]=0.5f*(trenutnaPozicijaYZvezdiceSkrivenePozadine[j]-yCentar);
				}
				
				// Each star gets a random drift per axis, which AnimirajZvezdiceSkrivenePozadine
				// applies every frame.
				pomerajXZvezdiceSkrivenePozadine[j]=Random.Range(-2.0f,2.0f); 
				pomerajYZvezdiceSkrivenePozadine[j]=Random.Range(-2.0f,2.0f);
				alphaZvezdiceSkrivenePozadine[j]=1.0f;
				scaleZvezdiceSkrivenePozadine[j]=Random.Range(MIN_SCALE_ZVEZDICE_SKRIVENE_POZADINE,MAX_SCALE_ZVEZDICE_SKRIVENE_POZADINE);	
				animiranjeUTokuZvezdiceSkrivenePozadine[j]=true;
				
				zvezdiceZaPortDoSkrivenePozadine[j].SetActive(true);
				zvezdiceZaPortDoSkrivenePozadine[j].transform.localPosition=new Vector3(trenutnaPozicijaXZvezdiceSkrivenePozadine[j],trenutnaPozicijaYZvezdiceSkrivenePozadine[j],0);
				zvezdiceZaPortDoSkrivenePozadine[j].GetComponent<Renderer>().material.color=new Color(1.0f,1.0f,1.0f,alphaZvezdiceSkrivenePozadine[j]);
				// The random base scale is multiplied by vrednostZumiranja, so stars look larger
				// when the view is zoomed.
				zvezdiceZaPortDoSkrivenePozadine[j].transform.localScale=new Vector3(vrednostZumiranja*scaleZvezdiceSkrivenePozadine[j],vrednostZumiranja*scaleZvezdiceSkrivenePozadine[j],1.0f);
			}
		}
	}		
		
	/// <summary>
	/// Advances every active star, frees any star older than 1.5 s, and then recomputes the flag
	/// that says whether any star is still active.
	/// </summary>
	public void AnimirajZvezdiceSkrivenePozadine()
	{
		float protekloVreme;
		
		protekloVreme=Time.deltaTime;
		if(animacijaUTokuBarJedneZvezdiceSkrivenePozadine==true)
		{
			for(int i=0;i<30;i++)
			{
				if(animiranjeUTokuZvezdiceSkrivenePozadine[i]==true)
				{
					vremeAnimiranjaZvezdiceSkrivenePozadine[i]+=protekloVreme;
					
					// After 1.5 s every value in the slot is zeroed and its object is disabled.
					// Setting the in-progress flag to false is what lets the spawner reuse the
					// slot.
					if(vremeAnimiranjaZvezdiceSkrivenePozadine[i]>1.5f) 
					{
						//Inicijalizuj sve promenljive jer je zvezdica odradila svoju animaciju
						 ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[i]=0;
						 ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[i]=0;
						 ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[i]=0;
						 ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[i]=0;			
						 trenutnaPozicijaXZvezdiceSkrivenePozadine[i]=0;
						 trenutnaPozicijaYZvezdiceSkrivenePozadine[i]=0;
						 pomerajXZvezdiceSkrivenePozadine[i]=0;
						 pomerajYZvezdiceSkrivenePozadine[i]=0;
						 vremeAnimiranjaZvezdiceSkrivenePozadine[i]=0;
						 alphaZvezdiceSkrivenePozadine[i]=0;
						 scaleZvezdiceSkrivenePozadine[i]=0;
						 animiranjeUTokuZvezdiceSkrivenePozadine[i]=false;
						 zvezdiceZaPortDoSkrivenePozadine[i].SetActive(false);
					}
					else
					{
						float k1=Time.deltaTime;
						// The drift is scaled by 30 per second of frame time. At 60 fps k is 0.5,
						// so a drift of 2 moves the star 1 unit per frame.
						float k=k1*30.0f;
						ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[i]+=k*pomerajXZvezdiceSkrivenePozadine[i];
						ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[i]+=k*pomerajYZvezdiceSkrivenePozadine[i];
						// The enlarged coordinates move at twice the rate, which keeps the 2×
						// relation set when the star spawned.
						ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[i]+=2.0f*k*pomerajXZvezdiceSkrivenePozadine[i];
						ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[i]+=2.0f*k*pomerajYZvezdiceSkrivenePozadine[i];
						
						trenutnaPozicijaXZvezdiceSkrivenePozadine[i]+=k*pomerajXZvezdiceSkrivenePozadine[i];
						trenutnaPozicijaYZvezdiceSkrivenePozadine[i]+=k*pomerajYZvezdiceSkrivenePozadine[i];
					
						// Alpha stays at 1 for the first second, then drops linearly to 0 at 1.5
						// s. At 1.25 s it is 0.5.
						if(vremeAnimiranjaZvezdiceSkrivenePozadine[i]<=1.0f)
						{
							alphaZvezdiceSkrivenePozadine[i]=1.0f;
						}
						else
						{
							alphaZvezdiceSkrivenePozadine[i]=1.0f-(vremeAnimiranjaZvezdiceSkrivenePozadine[i]-1.0f)/0.5f;
						}
						zvezdiceZaPortDoSkrivenePozadine[i].transform.localPosition=new Vector3(trenutnaPozicijaXZvezdiceSkrivenePozadine[i],trenutnaPozicijaYZvezdiceSkrivenePozadine[i],0);
						zvezdiceZaPortDoSkrivenePozadine[i].GetComponent<Renderer>().material.color=new Color(1.0f,1.0f,1.0f,alphaZvezdiceSkrivenePozadine[i]);
						zvezdiceZaPortDoSkrivenePozadine[i].transform.localScale=new Vector3(vrednostZumiranja*scaleZvezdiceSkrivenePozadine[i],vrednostZumiranja*scaleZvezdiceSkrivenePozadine[i],1.0f);
					}
				}
			}	
		}
		
		// The flag is rebuilt from all slots, so it turns false after the last star is freed and
		// the loop above is skipped on later frames.
		animacijaUTokuBarJedneZvezdiceSkrivenePozadine=false;
		for(int i=0;i<30;i++)
		{
			if(animiranjeUTokuZvezdiceSkrivenePozadine[i]==true) animacijaUTokuBarJedneZvezdiceSkrivenePozadine=true;
		}
	}
}
