/*
 * Resets the level's zoom and runs two modal dialogs, one asking whether to leave the level and
 * one shown when time runs out. Every visual element has a twin for the hidden location. Each
 * method updates both copies together, so whichever camera is active shows the same state. A
 * hidden copy sits at the main position shifted right by POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU
 * and usually down by KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE. Button hover swaps sprites from the
 * mustra arrays, where index 0 is the normal look and index 1 is the highlighted look. Fades run
 * once per frame: the caller zeroes the dialog's timer, then calls the fade each frame until it
 * returns true.
 */
using UnityEngine;
using UnityEngine.UI;
using System;

public partial class Level05 : MonoBehaviour
{
#region Nove Metode Za Kliktanje Dugmeta Iskljucivanja Zumiranja   
	/// <summary>
	/// Returns the level to its unzoomed layout for both the main and the hidden location. It sets
	/// both zoom factors to 1, clears the zoom flags and recenters both backgrounds. It then puts
	/// every object back at its base coordinates with scale 1, and finally calls
	/// UgasiSkrivenuKameru. The four Initialize/Preuzmi/Postavi calls run after the zoom fields
	/// have been reset, so any of them that reads those fields sees 1.
	/// </summary>
	public void IskljuciZumiranje()
	{
		// Every localScale set below reads one of these two fields, so all objects end up at scale
		// (1, 1, 1).
		vrednostZumiranja = 1f;
		vrednostZumiranjaSkrivenaLokacija = 1f;
		// Both flags are cleared together, so neither location stays in zoom mode after the reset.
		zumiranjeUkljuceno = false;
		zumiranjeUkljucenoSkrivenaLokacija = false;
		
		int indexZoomIn = 0;
		// Both indices are 0, so each zoom button gets sample sprite 0 again.
		int indexZoomInSkrivenaLokacija = 0;	
		
		InicijalizujPromenljiveZaAnimaciju();
		InicijalizujPromenljiveZaPoene();
		PreuzmiPocetnePozicijePredmeta();
		PostaviSkaliranjeIspisaPredmeta();
		
		// Zeroing the stored centers keeps them in step with the background positions written just
		// below. Any later pan or zoom code that reads them starts from the unmoved state.
		pozadinaCentarXOsa = 0f;
		pozadinaCentarYOsa = 0f;
		skrivenaPozadinaCentarXOsa = 0f;
		skrivenaPozadinaCentarYOsa = 0f;
		pozadina.transform.localPosition = new Vector3(	pozadinaCentarXOsa, 
														pozadinaCentarYOsa, 
														1f);

		pozadina.transform.localScale =	new Vector3(vrednostZumiranja, 
													vrednostZumiranja, 
													1f);
													
		// Only the X coordinate gets the hidden-camera offset here; Y stays at the zeroed center
		// value.
		skrivenaPozadina.transform.localPosition = 	new Vector3(	skrivenaPozadinaCentarXOsa + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, 
																	skrivenaPozadinaCentarYOsa, 
																	1f);

		skrivenaPozadina.transform.localScale =	new Vector3(vrednostZumiranjaSkrivenaLokacija, 
															vrednostZumiranjaSkrivenaLokacija, 
															1f);
		
		zoomIn.GetComponent<SpriteRenderer>().sprite = 
		mustraZoomIn[indexZoomIn].GetComponent<SpriteRenderer>().sprite;
		
		zoomInSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = 
		mustraZoomIn[indexZoomInSkrivenaLokacija].GetComponent<SpriteRenderer>().sprite;
	  
	  
		// Items 0 to 29 belong to the main scene. Both the item and its Celo twin return to the
		// PREDMET_KOORDINATA tables and take the main zoom factor.
		for(var i = 0; i < 30; i++)
		{
			predmeti[i].transform.localPosition =	new Vector3(	PREDMET_KOORDINATA_X[i], 
																PREDMET_KOORDINATA_Y[i], 
																1f);

			predmeti[i].transform.localScale =	new Vector3(vrednostZumiranja, 
															vrednostZumiranja, 
															1f);
															
			predmetiCeli[i].transform.localPosition =	new Vector3(	PREDMET_KOORDINATA_X[i], 
																		PREDMET_KOORDINATA_Y[i], 
																		1f);

			predmetiCeli[i].transform.localScale =	new Vector3(vrednostZumiranja, 
																vrednostZumiranja, 
																1f);
		}
		
		// Items 30 to 39 belong to the hidden location. X is shifted by the hidden camera offset,
		// Y is not, and the scale comes from the hidden zoom factor. predmeti, predmetiCeli and
		// both coordinate tables must therefore hold at least 40 entries.
		for(var i = 30; i < 40; i++)
		{
			predmeti[i].transform.localPosition =	new Vector3(	PREDMET_KOORDINATA_X[i] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, 
																	PREDMET_KOORDINATA_Y[i], 
																	1f);

			predmeti[i].transform.localScale =	new Vector3(vrednostZumiranjaSkrivenaLokacija, 
															vrednostZumiranjaSkrivenaLokacija, 
															1f);
															
			predmetiCeli[i].transform.localPosition =	new Vector3(	PREDMET_KOORDINATA_X[i] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, 
																		PREDMET_KOORDINATA_Y[i], 
																		1f);

			predmetiCeli[i].transform.localScale =	new Vector3(vrednostZumiranjaSkrivenaLokacija, 
																vrednostZumiranjaSkrivenaLokacija, 
																1f);
		}


		// The three hearts and their Celo twins share the SRCE coordinate tables, so both copies
		// land on the same spot.
		for(var i = 0; i < 3; i++)
		{
			srce[i].transform.localPosition =	new Vector3(SRCE_KOORDINATA_X[i], 
															SRCE_KOORDINATA_Y[i], 
															1f);

			srce[i].transform.localScale =	new Vector3(vrednostZumiranja, 
														vrednostZumiranja, 
														1f);
														
			srceCelo[i].transform.localPosition =	new Vector3(SRCE_KOORDINATA_X[i], 
																SRCE_KOORDINATA_Y[i], 
																1f);

			srceCelo[i].transform.localScale =	new Vector3(vrednostZumiranja, 
															vrednostZumiranja, 
															1f);
		}

		// The three anchors follow the same pattern as the hearts, using the SIDRO tables.
		for(var i = 0; i < 3; i++)
		{
			sidro[i].transform.localPosition =	new Vector3(SIDRO_KOORDINATA_X[i], 
															SIDRO_KOORDINATA_Y[i], 
															1f);

			sidro[i].transform.localScale =	new Vector3(vrednostZumiranja, 
														vrednostZumiranja, 
														1f);
														
			sidroCelo[i].transform.localPosition =	new Vector3(SIDRO_KOORDINATA_X[i], 
																SIDRO_KOORDINATA_Y[i], 
																1f);

			sidroCelo[i].transform.localScale =	new Vector3(vrednostZumiranja, 
															vrednostZumiranja, 
															1f);
		}

		// The port and the matching krugZaVaranje object share one pair of coordinates, so the two
		// stay stacked on each other.
		portDoSkrivenePozadine.transform.localPosition =	new Vector3(	PORT_DO_SKRIVENE_POZADINE_KOORDINATA_X, 
																			PORT_DO_SKRIVENE_POZADINE_KOORDINATA_Y, 
																			1f);

		portDoSkrivenePozadine.transform.localScale =	new Vector3(vrednostZumiranja, 
																	vrednostZumiranja, 
																	1f);
												

		krugZaVaranjePortaSkrivenePozadine.transform.localPosition =	new Vector3(	PORT_DO_SKRIVENE_POZADINE_KOORDINATA_X, 
																		PORT_DO_SKRIVENE_POZADINE_KOORDINATA_Y, 
																		1f);

		krugZaVaranjePortaSkrivenePozadine.transform.localScale =	new Vector3(vrednostZumiranja, 
																	vrednostZumiranja, 
																	1f);
									
		// The first 30 krugZaVaranje objects sit exactly on the main-scene items they pair with by
		// index.
		for(var i = 0; i < 30; i++)
		{
			krugZaVaranje[i].transform.localPosition =	new Vector3(	PREDMET_KOORDINATA_X[i] , 
																		PREDMET_KOORDINATA_Y[i] , 
																		1f);

			krugZaVaranje[i].transform.localScale =	new Vector3(vrednostZumiranja, 
															vrednostZumiranja, 
															1f);
		}
		
		// Entries 30 to 39 get the same X offset as their items but take the main zoom factor
		// rather than the hidden one. Both factors are 1 at this point, so the result is the same
		// scale.
		for(var i = 30; i < 40; i++)
		{
			krugZaVaranje[i].transform.localPosition =	new Vector3(	PREDMET_KOORDINATA_X[i] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, 
																		PREDMET_KOORDINATA_Y[i], 
																		1f);

			krugZaVaranje[i].transform.localScale =	new Vector3(vrednostZumiranja, 
															vrednostZumiranja, 
															1f);
		}
		
		// All eight hint stars of each location are parked at fixed coordinates. The
		// hidden-location copies are also lowered by KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE.
		for(var i = 0; i < 8; i++)
		{
			zvezdicaZaHint[i].transform.localPosition =	new Vector3(	-923f, 
																		-486f, 
																		1f);

			zvezdicaZaHint[i].transform.localScale =	new Vector3(vrednostZumiranja, 
															vrednostZumiranja, 
															1f);
															
			zvezdicaZaHintSkriveneLokacije[i].transform.localPosition =	new Vector3(	9077f, 
																						-486f - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 
																						1f);

			zvezdicaZaHintSkriveneLokacije[i].transform.localScale =	new Vector3(vrednostZumiranjaSkrivenaLokacija,
																					vrednostZumiranjaSkrivenaLokacija, 
																					1f);									
			
		}

		// There are 40 point labels, one per item index. The hidden copy of each label is shifted
		// in both X and Y. For example, a label at (100, 50) has its hidden twin at (100 +
		// POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, 50 − KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE).
		for(var i = 0; i < 40; i++)
		{
			prikazPoena[i].transform.localPosition =	new Vector3(	POEN_KOORDINATA_X[i], 
																	POEN_KOORDINATA_Y[i], 
																	1f);

			prikazPoena[i].transform.localScale =	new Vector3(vrednostZumiranja, 
															vrednostZumiranja, 
															1f);
															
			prikazPoenaSkrivenaLokacija[i].transform.localPosition =	new Vector3(	POEN_KOORDINATA_X[i] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, 
																						POEN_KOORDINATA_Y[i] - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 
																						1f);

			prikazPoenaSkrivenaLokacija[i].transform.localScale =	new Vector3(vrednostZumiranjaSkrivenaLokacija, 
																				vrednostZumiranjaSkrivenaLokacija, 
																				1f);
		}

		// Heart point labels use their own POEN_SRCE tables. The matching krugZaVaranjeSrce
		// objects go back onto the hearts, but only their position is reset, not their scale.
		for(var i = 0; i < 3; i++)
		{
			prikazPoenaSrce[i].transform.localPosition =	new Vector3(	POEN_SRCE_KOORDINATA_X[i], 
																			POEN_SRCE_KOORDINATA_Y[i], 
																			1f);

			prikazPoenaSrce[i].transform.localScale =	new Vector3(vrednostZumiranja, 
																vrednostZumiranja, 
																1f);
															
			krugZaVaranjeSrce[i].transform.localPosition =	new Vector3(	SRCE_KOORDINATA_X[i], 
																			SRCE_KOORDINATA_Y[i], 
																			1f);
		}
		
		// Same as the heart block, for the three anchors and krugZaVaranjeSidro.
		for(var i = 0; i < 3; i++)
		{
			prikazPoenaSidro[i].transform.localPosition =	new Vector3(	POEN_SIDRO_KOORDINATA_X[i], 
																			POEN_SIDRO_KOORDINATA_Y[i], 
																			1f);

			prikazPoenaSidro[i].transform.localScale =	new Vector3(vrednostZumiranja, 
																vrednostZumiranja, 
																1f);
															
			krugZaVaranjeSidro[i].transform.localPosition =	new Vector3(	SIDRO_KOORDINATA_X[i], 
																			SIDRO_KOORDINATA_Y[i], 
																			1f);
		}

		for(var i = 0; i < 4000; i++)
		{
			// Main copies go to the origin, and hidden copies go to the hidden camera X with the
			// lowered Y.
			prikazZvezdicaPoen[i].transform.localPosition =	new Vector3(0f, 
																		0f, 
																		1f);

			// The scale uses the main zoom for main copies and the hidden zoom for hidden copies,
			// matching the location each copy belongs to.
			prikazZvezdicaPoen[i].transform.localScale =	new Vector3(vrednostZumiranja, 
																		vrednostZumiranja, 
																		1f);
															
			prikazZvezdicaPoenSkrivenaLokacija[i].transform.localPosition =	new Vector3(	POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, 
																							0f - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 
																							1f);

			prikazZvezdicaPoenSkrivenaLokacija[i].transform.localScale =	new Vector3(vrednostZumiranjaSkrivenaLokacija, 
																						vrednostZumiranjaSkrivenaLokacija, 
																						1f);
		}

		// The 600 heart star sprites exist only in the main location here, so no hidden copy is
		// moved.
		for(var i = 0; i < 600; i++)
		{
			prikazZvezdicaPoenSrce[i].transform.localPosition =	new Vector3(0f, 
																			0f, 
																			1f);

			prikazZvezdicaPoenSrce[i].transform.localScale =	new Vector3(vrednostZumiranja, 
																			vrednostZumiranja, 
																			1f);
		}
	
		// Same as the heart stars, for the 600 anchor star sprites.
		for(var i = 0; i < 600; i++)
		{
			prikazZvezdicaPoenSidro[i].transform.localPosition =	new Vector3(0f, 
																				0f, 
																				1f);

			prikazZvezdicaPoenSidro[i].transform.localScale =	new Vector3(vrednostZumiranja, 
																			vrednostZumiranja, 
																			1f);
		}
		

		
		// This runs last, after every transform has been restored.
		UgasiSkrivenuKameru();

	}


	
	
#endregion	


#region Nove Metode Leave Current Level


	//------------------------------------------------------LEAVE CURRENT LEVEL-------------------------------------------------------------------------
#region Metode Za Dugmetel
	public Boolean MouseOverLeaveCurrentLevel(GameObject xxx)
	{
		// This stays false unless xxx is one of the four dialog buttons, so the caller can tell
		// whether the pointer is over the dialog.
		Boolean jelMouseOverLeaveCurrentLevelMeni = false;
		// Hovering either copy of Yes highlights both Yes copies and resets both No copies. That
		// way only one choice looks highlighted in both locations at once.
		if(leaveCurrentLevelYes == xxx || leaveCurrentLevelYesSkrivenaLokacija == xxx) //Ako je Yes
		{
			leaveCurrentLevelYes.GetComponent<SpriteRenderer>().sprite =  mustraLeaveCurrentLevelYes[1].GetComponent<SpriteRenderer>().sprite;
			leaveCurrentLevelYesSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraLeaveCurrentLevelYes[1].GetComponent<SpriteRenderer>().sprite;
			leaveCurrentLevelNo.GetComponent<SpriteRenderer>().sprite = mustraLeaveCurrentLevelNo[0].GetComponent<SpriteRenderer>().sprite;
			leaveCurrentLevelNoSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraLeaveCurrentLevelNo[0].GetComponent<SpriteRenderer>().sprite;
			
			jelMouseOverLeaveCurrentLevelMeni = true;
		}
		// This is the mirror of the Yes branch. If xxx matches neither button, no sprite changes
		// and the method returns false. The caller can then use MouseNotOverLeaveCurrentLevel to
		// clear any leftover highlight.
		if(leaveCurrentLevelNo == xxx || leaveCurrentLevelNoSkrivenaLokacija == xxx) //Ako je No
		{
			leaveCurrentLevelNo.GetComponent<SpriteRenderer>().sprite =  mustraLeaveCurrentLevelNo[1].GetComponent<SpriteRenderer>().sprite;
			leaveCurrentLevelNoSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraLeaveCurrentLevelNo[1].GetComponent<SpriteRenderer>().sprite;
			leaveCurrentLevelYes.GetComponent<SpriteRenderer>().sprite = mustraLeaveCurrentLevelYes[0].GetComponent<SpriteRenderer>().sprite;
			leaveCurrentLevelYesSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraLeaveCurrentLevelYes[0].GetComponent<SpriteRenderer>().sprite;
			
			jelMouseOverLeaveCurrentLevelMeni = true;
		}
		
		return jelMouseOverLeaveCurrentLevelMeni;		
	}
	
	/// <summary>
	/// Puts all four button copies back to the normal sprite at index 0, whichever one was
	/// highlighted.
	/// </summary>
	public void MouseNotOverLeaveCurrentLevel()
	{
		leaveCurrentLevelYes.GetComponent<SpriteRenderer>().sprite =  mustraLeaveCurrentLevelYes[0].GetComponent<SpriteRenderer>().sprite;
		leaveCurrentLevelYesSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraLeaveCurrentLevelYes[0].GetComponent<SpriteRenderer>().sprite;
		leaveCurrentLevelNo.GetComponent<SpriteRenderer>().sprite = mustraLeaveCurrentLevelNo[0].GetComponent<SpriteRenderer>().sprite;
		leaveCurrentLevelNoSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraLeaveCurrentLevelNo[0].GetComponent<SpriteRenderer>().sprite;
	}
	
	
	/// <summary>
	/// Maps a clicked object to a choice code: 0 means not a dialog button, 1 means Yes (either
	/// copy) and 2 means No (either copy).
	/// </summary>
	public Int32 PritisnutoDugmeLeaveCurrentLevel(GameObject xxx)
	{
		Int32 izlaz = 0;
		if(leaveCurrentLevelYes == xxx || leaveCurrentLevelYesSkrivenaLokacija == xxx) //Ako je Yes
		{
			izlaz = 1;
		}
		

		// This is a separate check, not an else branch. If xxx somehow matched both buttons, 2
		// would win because it is checked second.
		if(leaveCurrentLevelNo == xxx || leaveCurrentLevelNoSkrivenaLokacija == xxx) //Ako je No
		{
			izlaz = 2;
		}
		
		return izlaz;
	}
	

#endregion


#region Aktivirane I Deaktivirane Metode Za LeaveCurrentLevel
	/// <summary>
	/// Must be called before each fade sequence. Fade in and fade out share this timer, so skipping
	/// the reset makes the next fade start already finished.
	/// </summary>
	public void SetTimeOfAnimationLeaveCurrentLevelToZero() 
	{ 
	timeOfAnimationLeaveCurrentLevel = 0f; 
	} // Za Animaciju u Meniju LeaveCurrentLevel

	
	
	/// <summary>
	/// Fades the leave dialog in over 0.25 seconds, one step per call. The fraction t/0.25 becomes
	/// the RGB and alpha of the renderers and scales the supplied final text colors. For example,
	/// at 0.05 s per frame, the third call gives t = 0.15 and a fraction of 0.6, so the backgrounds
	/// are drawn at (0.6, 0.6, 0.6, 0.6). It returns true once t exceeds 0.25.
	/// </summary>
	public Boolean LevelFadeInLeaveCurrentLevel(Color zavrsniColorNaslov, Color zavrsniKolorText) // Za Animaciju u Meniju LeaveCurrentLevel
	{
		Boolean animacijaJeZavrsena = false;
		
		// This adds the frame time, so the fade lasts 0.25 seconds only when the method is called
		// exactly once per frame.
		timeOfAnimationLeaveCurrentLevel = timeOfAnimationLeaveCurrentLevel + Time.deltaTime;
		 
		float procenatPretvorenogTrajanja =				timeOfAnimationLeaveCurrentLevel / 
																0.25f;
																
		// The clamp stops colors from overshooting their final values on the last frame, where t
		// is slightly past 0.25.
		if(procenatPretvorenogTrajanja > 1f)
		{
			procenatPretvorenogTrajanja = 1f;
		}
		
		// Alpha follows the same fraction as RGB, so the renderers go from transparent black to
		// opaque white.
		float intenzitetB = procenatPretvorenogTrajanja;
		
		
		// The comparison is strict, so a frame where t is exactly 0.25 draws full color but still
		// reports the fade as unfinished.
		if(timeOfAnimationLeaveCurrentLevel > 0.25f)
		{
			animacijaJeZavrsena = true;
		}
		
		// Renderer.material gives this renderer its own material instance, so the tint applies
		// only to this object.
		leaveCurrentLevelPozadina.GetComponent<Renderer>().material.color = new Color(	procenatPretvorenogTrajanja, 
																		procenatPretvorenogTrajanja, 
																		procenatPretvorenogTrajanja, 
																		intenzitetB);
		leaveCurrentLevelPozadinaSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(	procenatPretvorenogTrajanja, 
																						procenatPretvorenogTrajanja, 
																						procenatPretvorenogTrajanja, 
																						intenzitetB);																
		
		leaveCurrentLevelYes.GetComponent<Renderer>().material.color = new Color(	procenatPretvorenogTrajanja, 
																		procenatPretvorenogTrajanja, 
																		procenatPretvorenogTrajanja, 
																		intenzitetB);
		leaveCurrentLevelYesSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(	procenatPretvorenogTrajanja, 
																							procenatPretvorenogTrajanja, 
																							procenatPretvorenogTrajanja, 
																							intenzitetB);																	
		
		leaveCurrentLevelNo.GetComponent<Renderer>().material.color = new Color(	procenatPretvorenogTrajanja, 
																		procenatPretvorenogTrajanja, 
																		procenatPretvorenogTrajanja, 
																		intenzitetB);	
		leaveCurrentLevelNoSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(	procenatPretvorenogTrajanja, 
																						procenatPretvorenogTrajanja, 
																						procenatPretvorenogTrajanja, 
																						intenzitetB);																	
		float bojaR = zavrsniColorNaslov.r * procenatPretvorenogTrajanja;
		float bojaG = zavrsniColorNaslov.g * procenatPretvorenogTrajanja;
		float bojaB = zavrsniColorNaslov.b * procenatPretvorenogTrajanja;
		float bojaA = zavrsniColorNaslov.a * intenzitetB;
		textUMeniju[0].color = new Color(	bojaR, 
											bojaG, 
											bojaB, 
											bojaA);
		
		textUMenijuSkrivenaLokacija[0].color = new Color(	bojaR, 
															bojaG, 
															bojaB, 
															bojaA);
		
		for(Int32 i = 1; i < 10; i++) 
		{
			bojaR = zavrsniKolorText.r * procenatPretvorenogTrajanja;
			bojaG = zavrsniKolorText.g * procenatPretvorenogTrajanja;
			bojaB = zavrsniKolorText.b * procenatPretvorenogTrajanja;
			bojaA = zavrsniKolorText.a * intenzitetB;
			textUMeniju[i].color = new Color(	bojaR, 
												bojaG, 
												bojaB, 
												bojaA);
												
			textUMenijuSkrivenaLokacija[i].color = new Color(	bojaR, 
																bojaG, 
																bojaB, 
																bojaA);

		}
		
		return animacijaJeZavrsena;
	}	
	
	
	
	/// <summary>
	/// This is the reverse of the fade in: the fraction is 1 − t/0.25, clamped at 0. For example, t
	/// = 0.1 gives 0.6. If the timer was not zeroed after a fade in, t already exceeds 0.25 on the
	/// first call. The dialog then turns fully transparent at once and the method returns true
	/// immediately.
	/// </summary>
	public Boolean LevelFadeOutLeaveCurrentLevel(Color zavrsniColorNaslov, Color zavrsniKolorText) 
	{
	Boolean animacijaJeZavrsena = false;
	
	timeOfAnimationLeaveCurrentLevel = timeOfAnimationLeaveCurrentLevel + Time.deltaTime;
		 
	float procenatPretvorenogTrajanja =									1		-   
											(timeOfAnimationLeaveCurrentLevel / 
												0.25f);
	
	// The clamp keeps the colors from going negative once t passes 0.25.
	if(procenatPretvorenogTrajanja < 0f)
	{
		procenatPretvorenogTrajanja = 0f;
	}
	
	float intenzitetB = procenatPretvorenogTrajanja;
	
	// Completion uses the same strict 0.25 threshold as the fade in.
	if(timeOfAnimationLeaveCurrentLevel > 0.25f)
	{
		animacijaJeZavrsena = true;
	}
	
	// These renderers move from opaque white toward transparent black as the fraction drops.
	leaveCurrentLevelPozadina.GetComponent<Renderer>().material.color = new Color(	procenatPretvorenogTrajanja, 
																	procenatPretvorenogTrajanja, 
																	procenatPretvorenogTrajanja, 
																	intenzitetB);
	leaveCurrentLevelPozadinaSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(	procenatPretvorenogTrajanja, 
																						procenatPretvorenogTrajanja, 
																						procenatPretvorenogTrajanja, 
																						intenzitetB);			
	
	leaveCurrentLevelYes.GetComponent<Renderer>().material.color = new Color(	procenatPretvorenogTrajanja, 
																	procenatPretvorenogTrajanja, 
																	procenatPretvorenogTrajanja, 
																	intenzitetB);
	leaveCurrentLevelYesSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(	procenatPretvorenogTrajanja, 
																	procenatPretvorenogTrajanja, 
																	procenatPretvorenogTrajanja, 
																	intenzitetB);																
	
	leaveCurrentLevelNo.GetComponent<Renderer>().material.color = new Color(	procenatPretvorenogTrajanja, 
																	procenatPretvorenogTrajanja, 
																	procenatPretvorenogTrajanja, 
																	intenzitetB);	
	leaveCurrentLevelNoSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(	procenatPretvorenogTrajanja, 
																	procenatPretvorenogTrajanja, 
																	procenatPretvorenogTrajanja, 
																	intenzitetB);																
	// The title color shrinks toward zero from zavrsniColorNaslov, so both its brightness and its
	// alpha fade out.
	float bojaR = zavrsniColorNaslov.r * procenatPretvorenogTrajanja;
	float bojaG = zavrsniColorNaslov.g * procenatPretvorenogTrajanja;
	float bojaB = zavrsniColorNaslov.b * procenatPretvorenogTrajanja;
	float bojaA = zavrsniColorNaslov.a * intenzitetB;
	textUMeniju[0].color = new Color(	bojaR, 
										bojaG, 
										bojaB,
										bojaA);
	
	textUMenijuSkrivenaLokacija[0].color = new Color(	bojaR, 
														bojaG, 
														bojaB,
														bojaA);
	
	for(Int32 i = 1; i < 10; i++) 
	{
		bojaR = zavrsniKolorText.r * procenatPretvorenogTrajanja;
		bojaG = zavrsniKolorText.g * procenatPretvorenogTrajanja;
		bojaB = zavrsniKolorText.b * procenatPretvorenogTrajanja;
		bojaA = zavrsniKolorText.a * intenzitetB;
		textUMeniju[i].color = new Color(	bojaR, 
											bojaG, 
											bojaB, 
											bojaA);
											
		textUMenijuSkrivenaLokacija[i].color = new Color(	bojaR, 
															bojaG, 
															bojaB, 
															bojaA);

	}
	
	
	return animacijaJeZavrsena;
	}
	

		public void AktivirajLeaveCurrentLevel(String[] stringoviZaLeaveCurrentLevel, 
		Int32 fontSizeNaslov, Int32 fontSizeText)
		{
			leaveCurrentLevelPozadina.SetActive(true);
			leaveCurrentLevelPozadinaSkrivenaLokacija.SetActive(true);
			leaveCurrentLevelYes.SetActive(true);
			leaveCurrentLevelYesSkrivenaLokacija.SetActive(true);
			leaveCurrentLevelNo.SetActive(true);
			leaveCurrentLevelNoSkrivenaLokacija.SetActive(true);
			slikaZaMenijeULevelu.SetActive(true);
			slikaZaMenijeULeveluSkrivenaLokacija.SetActive(true);
			for(Int32 i = 0; i < 10; i++)
			{
				textUMeniju[i].text = stringoviZaLeaveCurrentLevel[i];
				textUMenijuSkrivenaLokacija[i].text = stringoviZaLeaveCurrentLevel[i];
				
				if(i == 0) // Samo za liniju 0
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
			// Positioniranje za LeaveCurrentLevel Text
			textUMeniju[0].transform.localPosition = new Vector3(0f, 150f, 1f);
			textUMeniju[1].transform.localPosition = new Vector3(0f, 30f, 1f);
			textUMeniju[2].transform.localPosition = new Vector3(0f, LEAVE_CURRENT_LEVEL_MENI_DRUGI_RED_KOORDINATA_Y, 1f);
			textUMeniju[3].transform.localPosition = new Vector3(0f, 0f, 1f);
			textUMeniju[4].transform.localPosition = new Vector3(0f, 0f, 1f);
			textUMeniju[5].transform.localPosition = new Vector3(0f, 0f, 1f);
			textUMeniju[6].transform.localPosition = new Vector3(0f, 0f, 1f);
			textUMeniju[7].transform.localPosition = new Vector3(0f, 0f, 1f);
			textUMeniju[8].transform.localPosition = new Vector3(0f, 0f, 1f);
			textUMeniju[9].transform.localPosition = new Vector3(0f, 0f, 1f);
			
			textUMenijuSkrivenaLokacija[0].transform.localPosition = new Vector3(	POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, 
																					150f - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 
																					1f);
			textUMenijuSkrivenaLokacija[1].transform.localPosition = new Vector3(	POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, 
																					30f - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 
																					1f);
			textUMenijuSkrivenaLokacija[2].transform.localPosition = new Vector3(	POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, 
																					LEAVE_CURRENT_LEVEL_MENI_DRUGI_RED_KOORDINATA_Y - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 
																					1f);
			textUMenijuSkrivenaLokacija[3].transform.localPosition = new Vector3(0f, 0f, 1f);
			textUMenijuSkrivenaLokacija[4].transform.localPosition = new Vector3(0f, 0f, 1f);
			textUMenijuSkrivenaLokacija[5].transform.localPosition = new Vector3(0f, 0f, 1f);
			textUMenijuSkrivenaLokacija[6].transform.localPosition = new Vector3(0f, 0f, 1f);
			textUMenijuSkrivenaLokacija[7].transform.localPosition = new Vector3(0f, 0f, 1f);
			textUMenijuSkrivenaLokacija[8].transform.localPosition = new Vector3(0f, 0f, 1f);
			textUMenijuSkrivenaLokacija[9].transform.localPosition = new Vector3(0f, 0f, 1f);
		}



		/// <summary>
		/// Hides the same eight objects that AktivirajLeaveCurrentLevel shows. The text objects are
		/// not deactivated and keep their strings and colors.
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
		/// Makes every part of the leave dialog fully transparent without deactivating anything,
		/// which matches the state the fade in starts from at fraction 0.
		/// </summary>
		public void ZatamniLeaveCurrentLevel()
		{
			leaveCurrentLevelPozadina.GetComponent<Renderer>().material.color = 
			new Color(0f, 0f, 0f, 0f);
			
			leaveCurrentLevelPozadinaSkrivenaLokacija.GetComponent<Renderer>().material.color = 
			new Color(0f, 0f, 0f, 0f);

			
			leaveCurrentLevelYes.GetComponent<Renderer>().material.color = 
			new Color(0f, 0f, 0f, 0f);
			
			leaveCurrentLevelYesSkrivenaLokacija.GetComponent<Renderer>().material.color = 
			new Color(0f, 0f, 0f, 0f);
			
			
			leaveCurrentLevelNo.GetComponent<Renderer>().material.color = 
			new Color(0f, 0f, 0f, 0f);
			
			leaveCurrentLevelNoSkrivenaLokacija.GetComponent<Renderer>().material.color = 
			new Color(0f, 0f, 0f, 0f);

			
			for(Int32 i =0; i < 10; i++) 
			{
				textUMeniju[i].color = new Color(0f, 0f, 0f, 0f);
				textUMenijuSkrivenaLokacija[i].color = new Color(0f, 0f, 0f, 0f);
			}
		}
#endregion

#endregion Nove Metode Leave Current Level	
	
#region Nove Metode TimesUp
	//------------------------------------------------------TimesUp-------------------------------------------------------------------------
#region Metode Za Dugme TryAgain
	public Boolean MouseOverTimesUp(GameObject xxx)
	{
		// The times-up dialog has a single TryAgain button. Hovering either copy highlights both
		// copies, and any other object returns false without changing anything.
		Boolean jelMouseOverTimesUpMeni = false;
		if(timesUpTryAgain == xxx || timesUpTryAgainSkrivenaLokacija == xxx) //Ako je TryAgain
		{
			timesUpTryAgain.GetComponent<SpriteRenderer>().sprite =  mustraTimesUpTryAgain[1].GetComponent<SpriteRenderer>().sprite;
			timesUpTryAgainSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraTimesUpTryAgain[1].GetComponent<SpriteRenderer>().sprite;
			
			jelMouseOverTimesUpMeni = true;
		}
		
		return jelMouseOverTimesUpMeni;		
	}
	
	/// <summary>
	/// Puts both TryAgain copies back to the normal sprite at index 0.
	/// </summary>
	public void MouseNotOverTimesUp()
	{
		timesUpTryAgain.GetComponent<SpriteRenderer>().sprite =  mustraTimesUpTryAgain[0].GetComponent<SpriteRenderer>().sprite;
		timesUpTryAgainSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraTimesUpTryAgain[0].GetComponent<SpriteRenderer>().sprite;
	}
	
	
	/// <summary>
	/// Returns 1 when either TryAgain copy was clicked and 0 for anything else.
	/// </summary>
	public Int32 PritisnutoDugmeTimesUp(GameObject xxx)
	{
		Int32 izlaz = 0;
		if(timesUpTryAgain == xxx || timesUpTryAgainSkrivenaLokacija == xxx) //Ako je TryAgain
		{
			izlaz = 1;
		}
		
		return izlaz;
	}
	

#endregion

#region Aktivirane I Deaktivirane Metode Za Times Up
	/// <summary>
	/// This timer is separate from the leave-dialog timer, so the two dialogs' fades do not affect
	/// each other.
	/// </summary>
	public void SetTimeOfAnimationTimesUpToZero() { timeOfAnimationTimesUp = 0f; } // Za Animaciju u Meniju TimesUp

	
	
	/// <summary>
	/// Fades in the times-up background, the TryAgain button and the shared menu text over 0.25
	/// seconds, with the same per-frame accumulation, clamp and strict finish test as the leave
	/// dialog. It writes into the same textUMeniju sets, so whichever dialog was filled last
	/// supplies the strings.
	/// </summary>
	public Boolean LevelFadeInTimesUp(Color zavrsniColorNaslov, Color zavrsniKolorText) // Za Animaciju u Meniju TimesUp
	{
		Boolean animacijaJeZavrsena = false;
		
		timeOfAnimationTimesUp = timeOfAnimationTimesUp + Time.deltaTime;
		 
		float procenatPretvorenogTrajanja = timeOfAnimationTimesUp / 
		0.25f;
		if(procenatPretvorenogTrajanja > 1f)
		{
			procenatPretvorenogTrajanja = 1f;
		}
		
		float intenzitetB = procenatPretvorenogTrajanja;
		
		
		if(timeOfAnimationTimesUp > 0.25f)
		{
			animacijaJeZavrsena = true;
		}
		
		// The background copies go from transparent black to opaque white along with the fraction.
		timesUpPozadina.GetComponent<Renderer>().material.color = new Color(	procenatPretvorenogTrajanja, 
																		procenatPretvorenogTrajanja, 
																		procenatPretvorenogTrajanja, 
																		intenzitetB);
		timesUpPozadinaSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(	procenatPretvorenogTrajanja, 
																						procenatPretvorenogTrajanja, 
																						procenatPretvorenogTrajanja, 
																						intenzitetB);																		
		
		timesUpTryAgain.GetComponent<Renderer>().material.color = new Color(	procenatPretvorenogTrajanja, 
																		procenatPretvorenogTrajanja, 
																		procenatPretvorenogTrajanja, 
																		intenzitetB);
		timesUpTryAgainSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(	procenatPretvorenogTrajanja, 
																		procenatPretvorenogTrajanja, 
																		procenatPretvorenogTrajanja, 
																		intenzitetB);		
		
		// Text alpha is scaled by the fraction directly. That fraction equals intenzitetB, so the
		// result matches what the leave dialog computes.
		float bojaR = zavrsniColorNaslov.r * procenatPretvorenogTrajanja;
		float bojaG = zavrsniColorNaslov.g * procenatPretvorenogTrajanja;
		float bojaB = zavrsniColorNaslov.b * procenatPretvorenogTrajanja;
		float bojaA = zavrsniColorNaslov.a * procenatPretvorenogTrajanja;
		textUMeniju[0].color = new Color(	bojaR, 
											bojaG, 
											bojaB, 
											bojaA);
		
		textUMenijuSkrivenaLokacija[0].color = new Color(	bojaR, 
															bojaG, 
															bojaB, 
															bojaA);
		
		for(Int32 i = 1; i < 10; i++) 
		{
			bojaR = zavrsniKolorText.r * procenatPretvorenogTrajanja;
			bojaG = zavrsniKolorText.g * procenatPretvorenogTrajanja;
			bojaB = zavrsniKolorText.b * procenatPretvorenogTrajanja;
			bojaA = zavrsniKolorText.a * procenatPretvorenogTrajanja;
			textUMeniju[i].color = new Color(	bojaR, 
												bojaG, 
												bojaB, 
												bojaA);
												
			textUMenijuSkrivenaLokacija[i].color = new Color(	bojaR, 
																bojaG, 
																bojaB, 
																bojaA);

		}
		
		return animacijaJeZavrsena;
	}	
	
	
#endregion

#endregion Nove Metode Times Up	
}
