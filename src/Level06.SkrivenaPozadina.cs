/*
 * Drives the hidden-background view of this level. Two timed animations grow or shrink a second
 * camera's viewport rect over 0.25 s. Hover and click handlers turn the pointed-at GameObject into
 * sprite highlights, a button code or an item index. A pool of 30 star sprites is spawned at the
 * mouse and animated frame by frame, and a second pool of 10 "pp" stars is only reset here. The
 * grow and shrink methods share timeOfAnimationFadeInSkrivenaPozadina and only ever add to it.
 * Nothing here sets it back to zero, so each animation starts from whatever value it already
 * holds.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public partial class Level06 : MonoBehaviour {

	/// <summary>
	/// Called once per frame until it returns true. Progress is p = t / 0.25, where t is the
	/// accumulated time. p drives both the viewport size and a straight-line move from the pocetna
	/// position to the KRAJNJA position. For example, at t = 0.1 s, p = 0.4, so the position is
	/// start + 0.4 * (end - start).
	/// </summary>
	public bool SkrivenaPozadinaUvecavaj(){
		bool animacijaJeZavrsena=false;
		float velicinaPrikazaneSkriveneLokacije=0.0f;
		timeOfAnimationFadeInSkrivenaPozadina = timeOfAnimationFadeInSkrivenaPozadina + Time.deltaTime;

		// Not clamped here. If the last frame overshoots, for example t = 0.27, p would be 1.08,
		// which is why the check below snaps the values.
		velicinaPrikazaneSkriveneLokacije=(timeOfAnimationFadeInSkrivenaPozadina)/(0.25f);
		aktuelnaPozicijaXSkrivenePozadine = pocetnaPozicijaXSkrivenePozadine + (KRAJNJA_POZICIJA_X_SKRIVENE_POZADINE-pocetnaPozicijaXSkrivenePozadine)*(timeOfAnimationFadeInSkrivenaPozadina)/(0.25f);
		aktuelnaPozicijaYSkrivenePozadine = pocetnaPozicijaYSkrivenePozadine + (KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE-pocetnaPozicijaYSkrivenePozadine)*(timeOfAnimationFadeInSkrivenaPozadina)/(0.25f);
		// The test is strict, so at exactly t = 0.25 the animation is not yet done. Once t is past
		// 0.25, size and position snap to their exact end values so frame overshoot is discarded.
		if (timeOfAnimationFadeInSkrivenaPozadina >0.25f){
			velicinaPrikazaneSkriveneLokacije=1.0f;
			animacijaJeZavrsena=true;
			
			aktuelnaPozicijaXSkrivenePozadine = KRAJNJA_POZICIJA_X_SKRIVENE_POZADINE;
			aktuelnaPozicijaYSkrivenePozadine = KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE;
		}
		
		
		
		// The camera's local position is written again every frame to the same fixed x and z =
		// -10. Only the viewport rect changes over time.
		kameraZaSkrivenuPozadinu.transform.localPosition= new Vector3 (POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, 0, -10);
		

		// Camera.rect uses normalized viewport units, so the pixel sizes are divided by the screen
		// size. At p = 0.4, the width is 0.4 * SIRINA_SKRIVENE_POZADINE / SIRINA_EKRANA.
		float sirinaPrikazaneSkriveneLokacije = (velicinaPrikazaneSkriveneLokacije*SIRINA_SKRIVENE_POZADINE)/SIRINA_EKRANA;
		float visinaPrikazaneSkriveneLokacije = (velicinaPrikazaneSkriveneLokacije*VISINA_SKRIVENE_POZADINE)/VISINA_EKRANA;
		// Subtracting half the width keeps the rect centred on (aktuelnaX +
		// SIRINA_SKRIVENE_POZADINE) / SIRINA_EKRANA, so it grows around that point. The y formula
		// uses the constant 576 where x uses the background width.
		float koordinataXPrikazaneSkriveneLokacije = -0.5f*sirinaPrikazaneSkriveneLokacije+((aktuelnaPozicijaXSkrivenePozadine+SIRINA_SKRIVENE_POZADINE)/SIRINA_EKRANA);
		float koordinataYPrikazaneSkriveneLokacije = -0.5f*visinaPrikazaneSkriveneLokacije+((aktuelnaPozicijaYSkrivenePozadine + 576.0f)/VISINA_EKRANA);
		kameraZaSkrivenuPozadinu.rect= new Rect(koordinataXPrikazaneSkriveneLokacije,koordinataYPrikazaneSkriveneLokacije,sirinaPrikazaneSkriveneLokacije,visinaPrikazaneSkriveneLokacije);
	

		return animacijaJeZavrsena;
	}

	/// <summary>
	/// Mirror of SkrivenaPozadinaUvecavaj on the same shared timer. Size falls from 1 toward 0, and
	/// the position moves from the KRAJNJA values toward the pocetna values. It returns true on the
	/// first frame past 0.25 s.
	/// </summary>
	public bool SkrivenaPozadinaUmanjuj(){
		bool animacijaJeZavrsena=false;
		float velicinaPrikazaneSkriveneLokacije=0.0f;
		timeOfAnimationFadeInSkrivenaPozadina = timeOfAnimationFadeInSkrivenaPozadina + Time.deltaTime;
		// Example: at t = 0.1, size = 1 - 0.4 = 0.6, and x = KRAJNJA + 0.4 * (pocetna - KRAJNJA).
		velicinaPrikazaneSkriveneLokacije=1-(timeOfAnimationFadeInSkrivenaPozadina)/(0.25f);
		aktuelnaPozicijaXSkrivenePozadine= KRAJNJA_POZICIJA_X_SKRIVENE_POZADINE+(pocetnaPozicijaXSkrivenePozadine-KRAJNJA_POZICIJA_X_SKRIVENE_POZADINE)*((timeOfAnimationFadeInSkrivenaPozadina)/(0.25f));
		aktuelnaPozicijaYSkrivenePozadine= KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE+(pocetnaPozicijaYSkrivenePozadine-KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE)*((timeOfAnimationFadeInSkrivenaPozadina)/(0.25f));	

		if (timeOfAnimationFadeInSkrivenaPozadina >0.25f){
			// A size of 0 makes the viewport rect zero width and height.
			velicinaPrikazaneSkriveneLokacije=0.0f;
			animacijaJeZavrsena=true;
			
			aktuelnaPozicijaXSkrivenePozadine= KRAJNJA_POZICIJA_X_SKRIVENE_POZADINE;
			aktuelnaPozicijaYSkrivenePozadine= KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE;
		}
		
		
		kameraZaSkrivenuPozadinu.transform.localPosition= new Vector3 (POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, 0, -10);


		float sirinaPrikazaneSkriveneLokacije = (velicinaPrikazaneSkriveneLokacije*SIRINA_SKRIVENE_POZADINE)/SIRINA_EKRANA;
		float visinaPrikazaneSkriveneLokacije = (velicinaPrikazaneSkriveneLokacije*VISINA_SKRIVENE_POZADINE)/VISINA_EKRANA;
		float koordinataXPrikazaneSkriveneLokacije = -0.5f*sirinaPrikazaneSkriveneLokacije+((aktuelnaPozicijaXSkrivenePozadine+SIRINA_SKRIVENE_POZADINE)/SIRINA_EKRANA);
		float koordinataYPrikazaneSkriveneLokacije = -0.5f*visinaPrikazaneSkriveneLokacije+((aktuelnaPozicijaYSkrivenePozadine + 576.0f)/VISINA_EKRANA);
		kameraZaSkrivenuPozadinu.rect= new Rect(koordinataXPrikazaneSkriveneLokacije,koordinataYPrikazaneSkriveneLokacije,sirinaPrikazaneSkriveneLokacije,visinaPrikazaneSkriveneLokacije);


		return animacijaJeZavrsena;
	}

	//SKRIVENA POZADINA
	public bool MouseOverSkrivenaPozadina(GameObject xxx){
		
		// Hover handler for the hidden background. mustraZoomIn is read in idle/highlight pairs:
		// indexes 0 and 1 with zoom off, 2 and 3 with zoom on. So this base index picks the pair,
		// and base + 1 is the highlighted sprite.
		int	indexZoomInSkrivenaLokacija=0;
		if(zumiranjeUkljucenoSkrivenaLokacija == true){
			indexZoomInSkrivenaLokacija=2;
		}
		
		bool mouseOverAnyButton=false;
		
		// Slots 30 to 39 of predmeti are the items searchable here. Hovering one only sets the
		// return value, with no sprite change, and only when it is still sought (flag 1) and not
		// yet found (flag 0).
		for (int i=30; i<40; i++){        
			if (predmeti[i] == xxx ){
				if((currentPlayerDaLiSeTraziDatiPredmet[i] == 1) && 
				   (currentPlayerDaLiJeNadjenDatiPredmet[i] == 0)){
					
					mouseOverAnyButton=true;
				}
				
			}
		}		
		
		// Each button branch puts its own sprite on index 1 and every other button back on index
		// 0. This way only one button looks highlighted even when the pointer moves straight from
		// one button to another.
		if(backToMainMenu == xxx){
			backToMainMenu						.GetComponent<SpriteRenderer>().sprite= mustraBackToMainMenu[1].GetComponent<SpriteRenderer>().sprite;
			albumZivotinja    					.GetComponent<SpriteRenderer>().sprite= mustraAlbumZivotinja[0].GetComponent<SpriteRenderer>().sprite;
			albumBrodova    					.GetComponent<SpriteRenderer>().sprite= mustraAlbumBrodova[0].GetComponent<SpriteRenderer>().sprite;
			hintHint        					.GetComponent<SpriteRenderer>().sprite= mustraHint[0].GetComponent<SpriteRenderer>().sprite;
			zoomInSkrivenaLokacija				.GetComponent<SpriteRenderer>().sprite= mustraZoomIn[indexZoomInSkrivenaLokacija].GetComponent<SpriteRenderer>().sprite;
			for(int i= 0 ; i < 3 ; i++ ){
				prikazSidraZaBrodove[i].transform.localPosition=new Vector3(PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X[i]           , PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[i]     ,0); 
			}
						
			mouseOverAnyButton=true;
		}
		if(albumZivotinja == xxx){
			albumZivotinja.GetComponent<SpriteRenderer>().sprite= mustraAlbumZivotinja[1].GetComponent<SpriteRenderer>().sprite;
			backToMainMenu.GetComponent<SpriteRenderer>().sprite= mustraBackToMainMenu[0].GetComponent<SpriteRenderer>().sprite;
			albumBrodova.GetComponent<SpriteRenderer>().sprite= mustraAlbumBrodova[0].GetComponent<SpriteRenderer>().sprite;
			hintHint.GetComponent<SpriteRenderer>().sprite= mustraHint[0].GetComponent<SpriteRenderer>().sprite;
			
			for(int i= 0 ; i < 3 ; i++ ){
				prikazSidraZaBrodove[i].transform.localPosition=new Vector3(PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X[i]           , PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[i]     ,0); 
			}
			zoomInSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite= mustraZoomIn[indexZoomInSkrivenaLokacija].GetComponent<SpriteRenderer>().sprite;
			mouseOverAnyButton=true;
		}
		if(albumBrodova == xxx){
			albumBrodova.GetComponent<SpriteRenderer>().sprite= mustraAlbumBrodova[1].GetComponent<SpriteRenderer>().sprite;
			backToMainMenu.GetComponent<SpriteRenderer>().sprite= mustraBackToMainMenu[0].GetComponent<SpriteRenderer>().sprite;
			albumZivotinja.GetComponent<SpriteRenderer>().sprite= mustraAlbumZivotinja[0].GetComponent<SpriteRenderer>().sprite;
			hintHint.GetComponent<SpriteRenderer>().sprite= mustraHint[0].GetComponent<SpriteRenderer>().sprite;
			zoomInSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite= mustraZoomIn[indexZoomInSkrivenaLokacija].GetComponent<SpriteRenderer>().sprite;
			for(int i= 0 ; i < 3 ; i++ ){
				// Only while the ships album is hovered, the three anchor markers sit 6 units
				// above their base y. Every other branch puts them back on the base coordinates.
				prikazSidraZaBrodove[i].transform.localPosition=new Vector3(PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X[i]           , PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[i]+6     ,0); 
			}
			mouseOverAnyButton=true;
		}

		if(zoomInSkrivenaLokacija == xxx){
			zoomInSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite= mustraZoomIn[indexZoomInSkrivenaLokacija+1].GetComponent<SpriteRenderer>().sprite;
			backToMainMenu.GetComponent<SpriteRenderer>().sprite= mustraBackToMainMenu[0].GetComponent<SpriteRenderer>().sprite;
			albumZivotinja.GetComponent<SpriteRenderer>().sprite= mustraAlbumZivotinja[0].GetComponent<SpriteRenderer>().sprite;
			albumBrodova.GetComponent<SpriteRenderer>().sprite= mustraAlbumBrodova[0].GetComponent<SpriteRenderer>().sprite;
			hintHint.GetComponent<SpriteRenderer>().sprite= mustraHint[0].GetComponent<SpriteRenderer>().sprite;
			for(int i= 0 ; i < 3 ; i++ ){
				prikazSidraZaBrodove[i].transform.localPosition=new Vector3(PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X[i]           , PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[i]     ,0); 
			}
			mouseOverAnyButton=true;
		}
		if(hintHint == xxx){
			// The hint button reacts only when the room has a hint and a hidden item exists. It is
			// highlighted and counted as hovered only once the charge time has reached its total.
			// Otherwise it still resets the other buttons but returns false.
			if(DaLiPostojiHintUProstoriji() && DaLiPostojiSkriveniPredmetUSkrivenojPozadini()){
				if( trenutnoVremePunjenjaHint >= UKUPNO_VREME_PUNJENJA_HINT ){ 
					hintHint.GetComponent<SpriteRenderer>().sprite= mustraHint[1].GetComponent<SpriteRenderer>().sprite;
					mouseOverAnyButton=true;
				}
				backToMainMenu.GetComponent<SpriteRenderer>().sprite= mustraBackToMainMenu[0].GetComponent<SpriteRenderer>().sprite;
				albumZivotinja.GetComponent<SpriteRenderer>().sprite= mustraAlbumZivotinja[0].GetComponent<SpriteRenderer>().sprite;
				albumBrodova.GetComponent<SpriteRenderer>().sprite= mustraAlbumBrodova[0].GetComponent<SpriteRenderer>().sprite;
				zoomInSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite= mustraZoomIn[indexZoomInSkrivenaLokacija].GetComponent<SpriteRenderer>().sprite;
				for(int i= 0 ; i < 3 ; i++ ){
					prikazSidraZaBrodove[i].transform.localPosition=new Vector3(PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X[i]           , PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[i]     ,0); 
				}
				
			}
		}
		// True when the pointer is over a sought, unfound item or a reacting button. False for
		// anything else, including a hint that is not charged.
		return mouseOverAnyButton;
	}

	/// <summary>
	/// Puts every button back on its idle sprite and the anchors on their base positions. The zoom
	/// button keeps the pair that matches the current zoom state.
	/// </summary>
	public void MouseNotOverSkrivenaPozadina(){
		int indexZoomInSkrivenaLokacija=0;
		if(zumiranjeUkljucenoSkrivenaLokacija == true){
			indexZoomInSkrivenaLokacija=2;
		}
		
		backToMainMenu						.GetComponent<SpriteRenderer>().sprite= mustraBackToMainMenu[0].GetComponent<SpriteRenderer>().sprite;
		albumZivotinja    					.GetComponent<SpriteRenderer>().sprite= mustraAlbumZivotinja[0].GetComponent<SpriteRenderer>().sprite;
		albumBrodova    					.GetComponent<SpriteRenderer>().sprite= mustraAlbumBrodova[0].GetComponent<SpriteRenderer>().sprite;
		zoomInSkrivenaLokacija  			.GetComponent<SpriteRenderer>().sprite= mustraZoomIn[indexZoomInSkrivenaLokacija].GetComponent<SpriteRenderer>().sprite;
		hintHint        					.GetComponent<SpriteRenderer>().sprite= mustraHint[0].GetComponent<SpriteRenderer>().sprite;
		for(int i= 0 ; i < 3 ; i++ ){
			prikazSidraZaBrodove[i].transform.localPosition=new Vector3(PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X[i]           , PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[i]     ,0); 
		}
	}

	/// <summary>
	/// Maps a clicked object to a button code: 101 hint, 102 zoom, 109 back to menu, 103 animal
	/// album, 104 ship album. Unlike the hover handler, the hint only needs a hint in the room. It
	/// does not check the charge or a hidden item. With no hint in the room, a click on it falls
	/// through and yields -10.
	/// </summary>
	public int PritisnutoDugmeSkrivenaPozadina(GameObject xxx){
		
		//-10 indeks, predstavlja random klik na skrivenoj pozadini. 
		int pritisnutoDugme=-10;
		
		if(hintHint == xxx && DaLiPostojiHintUProstoriji()){
			pritisnutoDugme=101;
		}else if(zoomInSkrivenaLokacija == xxx){
			pritisnutoDugme=102;
		}else if(backToMainMenu == xxx){
			pritisnutoDugme=109;
		}else if(albumZivotinja == xxx){
			pritisnutoDugme=103;
		}else if(albumBrodova == xxx){
			pritisnutoDugme=104;
		}
		
		return pritisnutoDugme;	
	}
	
	/// <summary>
	/// Returns the slot index (30 to 39) of the clicked item if it is still sought and not found,
	/// otherwise -10. The loop does not break, so if one object sat in several matching slots, the
	/// highest index would win.
	/// </summary>
	public int PritisnutoDugmeSkrivenaPozadinaIznadPredmeta(GameObject xxx){
		
		
		int indeksPredmeta = -10;
		for (int i=30; i<40; i++){        
			if (predmeti[i] == xxx && 
			    (currentPlayerDaLiSeTraziDatiPredmet[i] == 1) && 
			    (currentPlayerDaLiJeNadjenDatiPredmet[i] == 0) ){
				indeksPredmeta = i ;
				
			}
		}
		return indeksPredmeta;
	}
	
	
	/// <summary>
	/// The two zoom objects are toggled as a pair so exactly one of them is active.
	/// </summary>
	public void UkljuciZoomInSkrivenaLokacija(){
		zoomIn                       .SetActive(false);
		zoomInSkrivenaLokacija                       .SetActive(true);
	}
	public void IskljuciZoomInSkrivenaLokacija(){
		zoomIn                       .SetActive(true);			
		zoomInSkrivenaLokacija                       .SetActive(false);
	}
	
	/// <summary>
	/// Resets both star pools to idle: 30 slots for the mouse trail and 10 "pp" slots, plus their
	/// timers and "any star running" flags.
	/// </summary>
	public void InicijalizujPromenljiveZaZvezdicePortaSkrivenePozadine(){
		animacijaUTokuBarJedneZvezdiceSkrivenePozadine=false;
		protekloVremeOdPrethodneIspusteneZvezdice=0;
		
		for(int i=0 ; i<30 ; i++){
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
		
		
		
		ppAnimacijaUTokuBarJedneZvezdiceSkrivenePozadine=false;
		ppProtekloVremeOdPocetkaPrethodnogPrikazivanjaSkrivenePozadine=0;
		for(int i=0 ; i<10 ; i++){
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
			// Unlike every other field, which is reset to 0 or false, this start delay is reset to
			// -100.
			ppVremeDoPocetkaAnimiranjaZvezdiceSkrivenePozadine[i]=-100;
			
		}
	}
	
	/// <summary>
	/// Resets the six slots used for the falling and fading signboards.
	/// </summary>
	public void InicijalizujPromenljiveZaTabluSaNatipsom(){
		for(int i=0; i<6 ; i++){
			animiranjePadaTableSaNatpisom[i]=false;
			timeOfAnimationPadaTableSaNatpisom[i]=0.0f;
			ugaoAnimiranjaPadaTableSaNatpisom[i]=0.0f;
			animiranjeFadeInTableSaNatpisom[i]=false;
			timeOfAnimationFadeInTableSaNatpisom[i]=0.0f;
			sizeTablaSaNatpisom[i]=0.0f;
			trenutnaVelicinaTableSaNatpisom[i]=1.0f;
			// The letter size is looked up through nizIndexaDaLiSeTraziDatiPredmet[i], so that
			// value must be a valid index into sizeTablaSaNatpisom. Entries at or below i have
			// already been zeroed in this pass.
			trenutnaVelicinaSlova[i]=sizeTablaSaNatpisom[nizIndexaDaLiSeTraziDatiPredmet[i]];
		}
	}
	
	/// <summary>
	/// Called per frame while stars should trail the mouse. It spawns at most one star per call,
	/// once the time since the last spawn exceeds the current random wait.
	/// </summary>
	public void AktivirajAnimiranjeZvezdicaSkrivenePozadine(){
		Vector3 mousePosition;
		float mouseX, mouseY;
		int kojaZvezdaSeIspustalaSkrivenePozadine=0;
		// The mouse is converted to world units through Camera.main. The star positions below are
		// written as localPosition, so both are treated as the same space.
		mousePosition = Camera.main.ScreenToWorldPoint(Input.mousePosition);
		mouseX = mousePosition.x;
		mouseY = mousePosition.y;
		protekloVremeOdPrethodneIspusteneZvezdice=protekloVremeOdPrethodneIspusteneZvezdice+Time.deltaTime;
		if(protekloVremeOdPrethodneIspusteneZvezdice>vremeCekanjaDoNaredneZvezdice){
			//da ispadne koja je prva slobodna
			
			
			bool prvaZvezdicaNadjena=false;
			// Picks the lowest free slot. If all 30 are busy, nothing spawns and the timer keeps
			// growing, so a star appears on the first call after a slot frees up.
			for(int i=0 ; i<30 ; i++){
				if(prvaZvezdicaNadjena==false){
					if(animiranjeUTokuZvezdiceSkrivenePozadine[i]==false){
						prvaZvezdicaNadjena=true;
						kojaZvezdaSeIspustalaSkrivenePozadine=i;
					}
				}
			}
			
			
			if(prvaZvezdicaNadjena==true){
				animacijaUTokuBarJedneZvezdiceSkrivenePozadine=true;
				
				//za narednu zvezdicu
				protekloVremeOdPrethodneIspusteneZvezdice=0.0f;
				// The next wait is random between the minimum constant and 0.1 s.
				vremeCekanjaDoNaredneZvezdice=UnityEngine.Random.Range(MIN_CEKANJE_NA_SLEDECU_ZVEZDICU_SKRIVENE_POZADINE,0.1f);
				
				// The star starts within ±5 units of the mouse on each axis.
				trenutnaPozicijaXZvezdiceSkrivenePozadine[kojaZvezdaSeIspustalaSkrivenePozadine]=mouseX + UnityEngine.Random.Range(-5.0f, 5.0f);
				trenutnaPozicijaYZvezdiceSkrivenePozadine[kojaZvezdaSeIspustalaSkrivenePozadine]=mouseY + UnityEngine.Random.Range(-5.0f, 5.0f);
				// Each star keeps an unzoomed and a zoomed coordinate pair. At zoom exactly 1, the
				// position is the unzoomed pair and the zoomed pair is double it. Otherwise the
				// position is the zoomed pair, and the unzoomed pair is half its offset from the
				// background centre. For example, x = 40 with centre 10 gives unzoomed 15 and
				// zoomed 40.
				if(vrednostZumiranja== 1.0f){
					ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[kojaZvezdaSeIspustalaSkrivenePozadine]=trenutnaPozicijaXZvezdiceSkrivenePozadine[kojaZvezdaSeIspustalaSkrivenePozadine];
					ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[kojaZvezdaSeIspustalaSkrivenePozadine]=trenutnaPozicijaYZvezdiceSkrivenePozadine[kojaZvezdaSeIspustalaSkrivenePozadine];
					ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[kojaZvezdaSeIspustalaSkrivenePozadine]=2.0f*ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[kojaZvezdaSeIspustalaSkrivenePozadine];
					ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[kojaZvezdaSeIspustalaSkrivenePozadine]=2.0f*ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[kojaZvezdaSeIspustalaSkrivenePozadine];
				}else{
					float pozCentarPozadineNaPomerenomXPocetak=pozadinaCentarXOsa;
					float pozCentarPozadineNaPomerenomYPocetak=pozadinaCentarYOsa;
					ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[kojaZvezdaSeIspustalaSkrivenePozadine]=trenutnaPozicijaXZvezdiceSkrivenePozadine[kojaZvezdaSeIspustalaSkrivenePozadine];
					ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[kojaZvezdaSeIspustalaSkrivenePozadine]=trenutnaPozicijaYZvezdiceSkrivenePozadine[kojaZvezdaSeIspustalaSkrivenePozadine];
					ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[kojaZvezdaSeIspustalaSkrivenePozadine]=0.5f*(trenutnaPozicijaXZvezdiceSkrivenePozadine[kojaZvezdaSeIspustalaSkrivenePozadine]-pozCentarPozadineNaPomerenomXPocetak);	
					ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[kojaZvezdaSeIspustalaSkrivenePozadine]=0.5f*(trenutnaPozicijaYZvezdiceSkrivenePozadine[kojaZvezdaSeIspustalaSkrivenePozadine]-pozCentarPozadineNaPomerenomYPocetak);
				}
				
				// Random drift of up to ±2 per axis. AnimirajZvezdiceSkrivenePozadine multiplies
				// it by deltaTime * 30 each frame.
				pomerajXZvezdiceSkrivenePozadine[kojaZvezdaSeIspustalaSkrivenePozadine]=UnityEngine.Random.Range(-2.0f, 2.0f);
				pomerajYZvezdiceSkrivenePozadine[kojaZvezdaSeIspustalaSkrivenePozadine]=UnityEngine.Random.Range(-2.0f, 2.0f);
				alphaZvezdiceSkrivenePozadine[kojaZvezdaSeIspustalaSkrivenePozadine]=1.0f;
				scaleZvezdiceSkrivenePozadine[kojaZvezdaSeIspustalaSkrivenePozadine]=UnityEngine.Random.Range(MIN_SCALE_ZVEZDICE_SKRIVENE_POZADINE,MAX_SCALE_ZVEZDICE_SKRIVENE_POZADINE);
				animiranjeUTokuZvezdiceSkrivenePozadine[kojaZvezdaSeIspustalaSkrivenePozadine]=true;
				
				
				zvezdiceZaPortDoSkrivenePozadine[kojaZvezdaSeIspustalaSkrivenePozadine].SetActive(true);
				zvezdiceZaPortDoSkrivenePozadine[kojaZvezdaSeIspustalaSkrivenePozadine].transform.localPosition=new Vector3(trenutnaPozicijaXZvezdiceSkrivenePozadine[kojaZvezdaSeIspustalaSkrivenePozadine],trenutnaPozicijaYZvezdiceSkrivenePozadine[kojaZvezdaSeIspustalaSkrivenePozadine],0.0f);
				
				zvezdiceZaPortDoSkrivenePozadine[kojaZvezdaSeIspustalaSkrivenePozadine].GetComponent<Renderer>().material.color = new Color(1, 1, 1, alphaZvezdiceSkrivenePozadine[kojaZvezdaSeIspustalaSkrivenePozadine]);
				// The visible scale follows the current zoom, so stars look the same size relative
				// to the zoomed scene.
				zvezdiceZaPortDoSkrivenePozadine[kojaZvezdaSeIspustalaSkrivenePozadine].transform.localScale= new Vector3(vrednostZumiranja*scaleZvezdiceSkrivenePozadine[kojaZvezdaSeIspustalaSkrivenePozadine],vrednostZumiranja*scaleZvezdiceSkrivenePozadine[kojaZvezdaSeIspustalaSkrivenePozadine],1.0f);
			}
		}
	}
	
	/// <summary>
	/// Advances every running star. Each star lives 1.5 s: alpha stays 1 for the first second, then
	/// falls linearly to 0 over the last 0.5 s. For example, at 1.25 s alpha = 1 - 0.25 / 0.5 =
	/// 0.5.
	/// </summary>
	public void AnimirajZvezdiceSkrivenePozadine(){
		float t_dt = Time.deltaTime;
		if(animacijaUTokuBarJedneZvezdiceSkrivenePozadine == true){
			for(int i=0 ; i<30 ; i++){
				if(animiranjeUTokuZvezdiceSkrivenePozadine[i]== true){
					vremeAnimiranjaZvezdiceSkrivenePozadine[i]=vremeAnimiranjaZvezdiceSkrivenePozadine[i]+t_dt;
					// An expired slot is cleared and its object deactivated, which marks it free
					// for the next spawn.
					if(vremeAnimiranjaZvezdiceSkrivenePozadine[i] > 1.5f){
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
						
					}else{
						// The per-frame step is deltaTime * 30 * drift. With drift 2 at 60 frames
						// per second, that is 1 unit per frame. The zoomed pair moves twice as far
						// so it stays at double the unzoomed pair.
						float faktorPomeranja=Time.deltaTime*30;
						ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[i]=ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[i]+faktorPomeranja*pomerajXZvezdiceSkrivenePozadine[i];
						ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[i]=ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[i]+faktorPomeranja*pomerajYZvezdiceSkrivenePozadine[i];
						ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[i]=ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[i]+2.0f*faktorPomeranja*pomerajXZvezdiceSkrivenePozadine[i];
						ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[i]=ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[i]+2.0f*faktorPomeranja*pomerajYZvezdiceSkrivenePozadine[i];
						trenutnaPozicijaXZvezdiceSkrivenePozadine[i]=trenutnaPozicijaXZvezdiceSkrivenePozadine[i]+faktorPomeranja*pomerajXZvezdiceSkrivenePozadine[i];
						trenutnaPozicijaYZvezdiceSkrivenePozadine[i]=trenutnaPozicijaYZvezdiceSkrivenePozadine[i]+faktorPomeranja*pomerajYZvezdiceSkrivenePozadine[i];
						if(vremeAnimiranjaZvezdiceSkrivenePozadine[i] <= 1.0f){
							alphaZvezdiceSkrivenePozadine[i]=1.0f;
						}else{
							alphaZvezdiceSkrivenePozadine[i]=1.0f-(vremeAnimiranjaZvezdiceSkrivenePozadine[i]-1.0f)/0.5f;
						}
						// Only the current position, alpha and zoom-scaled size are pushed to the
						// object. The coordinate pairs are kept in step without being drawn here.
						zvezdiceZaPortDoSkrivenePozadine[i].transform.localPosition=new Vector3(trenutnaPozicijaXZvezdiceSkrivenePozadine[i],trenutnaPozicijaYZvezdiceSkrivenePozadine[i], 0.0f);
						zvezdiceZaPortDoSkrivenePozadine[i].GetComponent<Renderer>().material.color = new Color(1, 1, 1, alphaZvezdiceSkrivenePozadine[i]);
						zvezdiceZaPortDoSkrivenePozadine[i].transform.localScale= new Vector3(vrednostZumiranja*scaleZvezdiceSkrivenePozadine[i],vrednostZumiranja*scaleZvezdiceSkrivenePozadine[i],1.0f);
						
					}
				}
			}
		}
		//final check za proveravanje animacija bara
		animacijaUTokuBarJedneZvezdiceSkrivenePozadine=false;
		// The flag is rebuilt from the slots after every call, so it drops to false once the last
		// star expires. Later calls then skip the loop until a new spawn sets it again.
		for(int i=0 ; i<30 ; i++){
			if(animiranjeUTokuZvezdiceSkrivenePozadine[i]== true){
				animacijaUTokuBarJedneZvezdiceSkrivenePozadine=true;
			}
			
		}
	}
}
