/*
 * Resets the level's zoom and object layout, and drives two in-level dialogs: the
 * leave-current-level dialog and the times-up dialog. Each piece of UI exists twice: once in the
 * main view and once as a hidden-location copy, placed at an offset of
 * POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU on X, with many copies also lowered by
 * KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE. Every method writes both copies the same way so they stay
 * in step. A dialog is activated, its timer is reset, it is faded in frame by frame, and hover and
 * clicks are checked against the GameObject passed in. The leave dialog can then be faded out and
 * deactivated. Both dialogs share the textUMeniju arrays, so their text rows overwrite each other.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class Level07 : MonoBehaviour {
	//i)Public metode:	
	public void IskljuciZumiranje(){
		// PROMENLJIVE KOJE KONTROLISU REZIM ZUMIRANJA
		vrednostZumiranja = 1.0f;
		vrednostZumiranjaSkrivenaLokacija = 1.0f;
		zumiranjeUkljuceno = false;
		zumiranjeUkljucenoSkrivenaLokacija = false;
		// rb and rbP stay 0, so both zoom-in buttons get the first sprite of mustraZoomIn.
		int rb = 0;
		int rbP = 0;
		//---------------------------------------------------------------------
		// RESETOVANJE ODNOSNO STARTNO POSTAVLJANJE ANIMACIJA
		// NA POCETNA ORIGINALNA STANJA                    
		InicijalizujPromenljiveZaAnimaciju();
		InicijalizujPromenljiveZaPoene();
		PreuzmiPocetnePozicijePredmeta();
		PostaviSkaliranjeIspisaPredmeta();
		// Both background centres go back to the origin. The hidden background is then placed at
		// that centre plus the hidden-view X offset.
		pozadinaCentarXOsa = 0f;
		pozadinaCentarYOsa = 0f;
		skrivenaPozadinaCentarXOsa = 0f;
		skrivenaPozadinaCentarYOsa = 0f;

		// Pozadina :
		pozadina.transform.localPosition = new Vector3 (pozadinaCentarXOsa, pozadinaCentarYOsa, 1f);
		// Only X and Y follow the zoom value; scale z stays at 1.
		pozadina.transform.localScale = new Vector3 (vrednostZumiranja, vrednostZumiranja, 1f);

		// Pozadina za skrivenu lokaciju :
		skrivenaPozadina.transform.localPosition = new Vector3 (skrivenaPozadinaCentarXOsa + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, skrivenaPozadinaCentarYOsa, 1f);
		skrivenaPozadina.transform.localScale = new Vector3 (vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1f);

		//=============================================================================================================
		// Zumiranje
		zoomIn.GetComponent<SpriteRenderer>().sprite = mustraZoomIn [rb].GetComponent<SpriteRenderer> ().sprite;
		zoomInSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraZoomIn [rbP].GetComponent<SpriteRenderer> ().sprite;
		//=============================================================================================================
		// Predmeti i ostali nivoi
		for (int i=0; i<30; i++) {
			// Predmeti			
			predmeti[i].transform.localPosition = new Vector3 (PREDMET_KOORDINATA_X [i], PREDMET_KOORDINATA_Y [i], 1f);
			predmeti [i].transform.localScale = new Vector3 (vrednostZumiranja, vrednostZumiranja, 1f);	
			// Predmeti celi :
			predmetiCeli[i].transform.localPosition = new Vector3 (PREDMET_KOORDINATA_X [i], PREDMET_KOORDINATA_Y [i], 1f);
			predmetiCeli[i].transform.localScale = new Vector3 (vrednostZumiranja, vrednostZumiranja, 1f);

		} //Predmeti
		// Indices 30 to 39 belong to the hidden location. They use the same base coordinates
		// shifted by POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU and are scaled by the hidden-view
		// zoom. For example, an item with base X of 100 ends at 100 plus that offset. predmeti,
		// predmetiCeli and PREDMET_KOORDINATA_X/Y therefore need at least 40 entries.
		for (int i=30; i<40; i++) {
			// Predmeti			
			predmeti[i].transform.localPosition = new Vector3 (PREDMET_KOORDINATA_X [i] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, PREDMET_KOORDINATA_Y [i], 1f);
			predmeti [i].transform.localScale = new Vector3 (vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1f);	
			// Predmeti celi :
			predmetiCeli[i].transform.localPosition = new Vector3 (PREDMET_KOORDINATA_X [i] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, PREDMET_KOORDINATA_Y [i], 1f);
			predmetiCeli[i].transform.localScale = new Vector3 (vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1f);
		}

		// Three hearts and three anchors, each with its paired object placed on exactly the same
		// coordinates.
		for (int i=0; i<3; i++) {
			// Srce			
			srce[i].transform.localPosition = new Vector3 (SRCE_KOORDINATA_X [i], SRCE_KOORDINATA_Y [i], 1f);
			srce [i].transform.localScale = new Vector3 (vrednostZumiranja, vrednostZumiranja, 1f);
			// Srce celo				
			srceCelo[i].transform.localPosition = new Vector3 (SRCE_KOORDINATA_X [i], SRCE_KOORDINATA_Y [i], 1f);
			srceCelo[i].transform.localScale = new Vector3 (vrednostZumiranja, vrednostZumiranja, 1f);
		} //Srce
		for (int i=0; i<3; i++) {
			// Sidro			
			sidro[i].transform.localPosition = new Vector3 (SIDRO_KOORDINATA_X [i], SIDRO_KOORDINATA_Y[i], 1f);
			sidro [i].transform.localScale = new Vector3 (vrednostZumiranja, vrednostZumiranja, 1f);
			// Sidro celo				
			sidroCelo[i].transform.localPosition = new Vector3 (SIDRO_KOORDINATA_X [i], SIDRO_KOORDINATA_Y [i], 1f);
			sidroCelo[i].transform.localScale = new Vector3 (vrednostZumiranja, vrednostZumiranja, 1f);
		} //Sidro
		//------------------------------------------------------------------
		// Port za skrivenu pozadinu :
		portDoSkrivenePozadine.transform.localPosition = new Vector3 (PORT_DO_SKRIVENE_POZADINE_KOORDINATA_X, PORT_DO_SKRIVENE_POZADINE_KOORDINATA_Y, 1f);
		portDoSkrivenePozadine.transform.localScale = new Vector3 (vrednostZumiranja, vrednostZumiranja, 1f);
		krugZaVaranjePortaSkrivenePozadine.transform.localPosition = new Vector3 (PORT_DO_SKRIVENE_POZADINE_KOORDINATA_X, PORT_DO_SKRIVENE_POZADINE_KOORDINATA_Y, 1f);
		krugZaVaranjePortaSkrivenePozadine.transform.localScale = new Vector3 (vrednostZumiranja, vrednostZumiranja, 1f);
		//--------------------------------------------------------------------------------------------------------------------		
		// Krugovi za varanje
		for (int i=0; i<30; i++) {
			// krugZaVaranje follows the same 0–29 / 30–39 split as predmeti, including the X
			// offset for the hidden range. Both ranges are scaled by vrednostZumiranja; both zoom
			// values were set to 1.0 above, so every circle gets (1, 1, 1).
			krugZaVaranje[i].transform.localPosition = new Vector3 (PREDMET_KOORDINATA_X [i], PREDMET_KOORDINATA_Y[i], 1f);
			krugZaVaranje [i].transform.localScale = new Vector3 (vrednostZumiranja, vrednostZumiranja, 1f);
		}
		for (int i=30; i<40; i++) {
			krugZaVaranje[i].transform.localPosition = new Vector3 (PREDMET_KOORDINATA_X [i] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, PREDMET_KOORDINATA_Y[i], 1f);
			krugZaVaranje [i].transform.localScale = new Vector3 (vrednostZumiranja, vrednostZumiranja, 1f);
		}
		//------------------------------------------------------------------------------------------------------------------------
		for (int i=0; i<8; i++) {
			// Zvezdica za hint :
			zvezdicaZaHint[i].transform.localPosition = new Vector3 (-923f, -486f, 1f);
			zvezdicaZaHint [i].transform.localScale = new Vector3 (vrednostZumiranja, vrednostZumiranja, 1f);
			// Zvezdica za hint (skrivena lokacija) :
			zvezdicaZaHintSkriveneLokacije[i].transform.localPosition = new Vector3 (9077f, -486f-KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1f);
			zvezdicaZaHintSkriveneLokacije [i].transform.localScale = new Vector3 (vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1f);}
		//--------------------------------------------------------------------------------------------------
		for (int i=0; i<40; i++) {
			// Poeni :
			prikazPoena[i].transform.localPosition = new Vector3 (POEN_KOORDINATA_X[i], POEN_KOORDINATA_Y[i], 1f);
			prikazPoena [i].transform.localScale = new Vector3 (vrednostZumiranja, vrednostZumiranja, 1f);
			// There are 40 score labels per view. The hidden-view labels take the same base
			// coordinates, shifted right by the camera X offset and lowered by
			// KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE.
			prikazPoenaSkrivenaLokacija [i].transform.localPosition = new Vector3 (POEN_KOORDINATA_X[i] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, POEN_KOORDINATA_Y[i] - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1f);
			prikazPoenaSkrivenaLokacija [i].transform.localScale = new Vector3 (vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1f);
		}
		// Heart score labels exist only in the main view. The krugZaVaranjeSrce circles are moved
		// onto the heart coordinates, but their scale is not changed.
		for (int i=0; i<3; i++) {
			// Poeni :
			prikazPoenaSrce[i].transform.localPosition = new Vector3 (POEN_SRCE_KOORDINATA_X[i], POEN_SRCE_KOORDINATA_Y[i], 1f);
			prikazPoenaSrce [i].transform.localScale = new Vector3 (vrednostZumiranja, vrednostZumiranja, 1f);
			//Krugovi za varanje na asteriksu srca :
			krugZaVaranjeSrce [i].transform.localPosition = new Vector3 (SRCE_KOORDINATA_X [i], SRCE_KOORDINATA_Y [i], 1f);
		}
		// Anchor score labels work the same way as the heart ones: main view only, with
		// krugZaVaranjeSidro moved but not rescaled.
		for (int i=0; i<3; i++) {
			// Poeni :
			prikazPoenaSidro[i].transform.localPosition = new Vector3 (POEN_SIDRO_KOORDINATA_X[i], POEN_SIDRO_KOORDINATA_Y[i], 1f);
			prikazPoenaSidro [i].transform.localScale = new Vector3 (vrednostZumiranja, vrednostZumiranja, 1f);
			//Krugovi za varanje na asteriksu sidra :
			krugZaVaranjeSidro [i].transform.localPosition = new Vector3 (SIDRO_KOORDINATA_X [i], SIDRO_KOORDINATA_Y [i], 1f);
		}
		// The loop count is BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU, so both star arrays need at
		// least that many entries. Main-view stars return to the origin; hidden-view stars return
		// to the hidden view's shifted origin.
		for (int i=0; i<BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU; i++) {			
			// Zvezdice za poen :
			prikazZvezdicaPoen[i].transform.localPosition = new Vector3 (0f, 0f, 1f);
			prikazZvezdicaPoen [i].transform.localScale = new Vector3 (vrednostZumiranja, vrednostZumiranja, 1f);
			prikazZvezdicaPoenSkrivenaLokacija [i].transform.localPosition = new Vector3 (POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, 0f - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1f);
			prikazZvezdicaPoenSkrivenaLokacija [i].transform.localScale = new Vector3 (vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1f);
		}
		// Fixed pools of 600 stars for the heart and 600 for the anchor are reset to the origin,
		// so each array must hold at least 600 objects.
		for (int i=0; i<600; i++) {			
			// Zvezdice za poen iza srca :
			prikazZvezdicaPoenSrce[i].transform.localPosition = new Vector3 (0f, 0f, 1f);
			prikazZvezdicaPoenSrce [i].transform.localScale = new Vector3 (vrednostZumiranja, vrednostZumiranja, 1f);
		}
		for (int i=0; i<600; i++) {			
			// Zvezdice za poen iza sidra :
			prikazZvezdicaPoenSidro[i].transform.localPosition = new Vector3 (0f, 0f, 1f);
			prikazZvezdicaPoenSidro [i].transform.localScale = new Vector3 (vrednostZumiranja, vrednostZumiranja, 1f);
		}
        UgasiSkrivenuKameru();

	} //IskljuciZumiranje()
	//---------------------------------------------------------------------------------------
	//
	public bool MouseOverLeaveCurrentLevel(GameObject xxx){
		bool vratiMiDaLiJeMisIznadPredmeta = false;
		if(leaveCurrentLevelYes==xxx || leaveCurrentLevelYesSkrivenaLokacija==xxx){
			leaveCurrentLevelYes.GetComponent<SpriteRenderer> ().sprite = mustraLeaveCurrentLevelYes [1].GetComponent<SpriteRenderer>().sprite;
			leaveCurrentLevelYesSkrivenaLokacija.GetComponent<SpriteRenderer> ().sprite = mustraLeaveCurrentLevelYes [1].GetComponent<SpriteRenderer>().sprite;
			leaveCurrentLevelNo.GetComponent<SpriteRenderer> ().sprite = mustraLeaveCurrentLevelNo [0].GetComponent<SpriteRenderer>().sprite;
			leaveCurrentLevelNoSkrivenaLokacija.GetComponent<SpriteRenderer> ().sprite = mustraLeaveCurrentLevelNo [0].GetComponent<SpriteRenderer>().sprite;
			vratiMiDaLiJeMisIznadPredmeta = true;
		}
		if(leaveCurrentLevelNo==xxx || leaveCurrentLevelNoSkrivenaLokacija==xxx){
			leaveCurrentLevelNo.GetComponent<SpriteRenderer> ().sprite = mustraLeaveCurrentLevelNo [1].GetComponent<SpriteRenderer>().sprite;
			leaveCurrentLevelNoSkrivenaLokacija.GetComponent<SpriteRenderer> ().sprite = mustraLeaveCurrentLevelNo [1].GetComponent<SpriteRenderer>().sprite;
			leaveCurrentLevelYes.GetComponent<SpriteRenderer> ().sprite = mustraLeaveCurrentLevelYes [0].GetComponent<SpriteRenderer>().sprite;
			leaveCurrentLevelYesSkrivenaLokacija.GetComponent<SpriteRenderer> ().sprite = mustraLeaveCurrentLevelYes [0].GetComponent<SpriteRenderer>().sprite;
			vratiMiDaLiJeMisIznadPredmeta = true;
		}

		return vratiMiDaLiJeMisIznadPredmeta;
	} //MouseOverLeaveCurrentLevel(GameObject xxx)
	//---------------------------------------------------------------------------------------
	//
	public void MouseNotOverLeaveCurrentLevel(){
		leaveCurrentLevelYes.GetComponent<SpriteRenderer> ().sprite = mustraLeaveCurrentLevelYes [0].GetComponent<SpriteRenderer>().sprite;
		leaveCurrentLevelYesSkrivenaLokacija.GetComponent<SpriteRenderer> ().sprite = mustraLeaveCurrentLevelYes [0].GetComponent<SpriteRenderer>().sprite;
		leaveCurrentLevelNo.GetComponent<SpriteRenderer> ().sprite = mustraLeaveCurrentLevelNo [0].GetComponent<SpriteRenderer>().sprite;
		leaveCurrentLevelNoSkrivenaLokacija.GetComponent<SpriteRenderer> ().sprite = mustraLeaveCurrentLevelNo [0].GetComponent<SpriteRenderer>().sprite;


	} //MouseNotOverLeaveCurrentLevel()
	//---------------------------------------------------------------------------------------
	//
	public int PritisnutoDugmeLeaveCurrentLevel(GameObject xxx){
		int pritisnutoDugme = 0;
		if(leaveCurrentLevelYes==xxx || leaveCurrentLevelYesSkrivenaLokacija==xxx){				
			pritisnutoDugme = 1;				
		}
		if(leaveCurrentLevelNo==xxx || leaveCurrentLevelNoSkrivenaLokacija==xxx){				
			pritisnutoDugme = 2;				
		}
		return pritisnutoDugme;
	} //PritisnutoDugmeLeaveCurrentLevel(GameObject xxx)
	//---------------------------------------------------------------------------------------
	//
	public void SetTimeOfAnimationLeaveCurrentLevelToZero(){
		timeOfAnimationLeaveCurrentLevel = 0f;

	} //SetTimeOfAnimationLeaveCurrentLevelToZero()
	//---------------------------------------------------------------------------------------
	//
	public bool LevelFadeInLeaveCurrentLevel(Color zavrsniColorNaslov, Color zavrsniKolorText){
		bool vratiDaLiJeKraj = false;

		timeOfAnimationLeaveCurrentLevel += Time.deltaTime;
		float procenat1 = timeOfAnimationLeaveCurrentLevel / 0.25f;
		// Without this cap, frames after 0.25 s would push progress, and with it every color
		// channel, above 1.
		if (procenat1 > 1f) {
			procenat1 = 1f;
		}

		float procenat2 = procenat1;

		if(timeOfAnimationLeaveCurrentLevel>0.25f){
			vratiDaLiJeKraj = true;
		}

		// The panel and buttons go from transparent black to opaque white, because R, G, B and
		// alpha all equal progress. At progress 0.4 the color is (0.4, 0.4, 0.4, 0.4).
		float colorRTemp = procenat1;	
		float colorGTemp = procenat1;	
		float colorBTemp = procenat1;	
		float colorATemp = procenat2;

		leaveCurrentLevelPozadina.GetComponent<Renderer> ().material.color = new Color(colorRTemp, colorGTemp, colorBTemp, colorATemp);
		leaveCurrentLevelPozadinaSkrivenaLokacija.GetComponent<Renderer> ().material.color = new Color(colorRTemp, colorGTemp, colorBTemp, colorATemp);
		leaveCurrentLevelYes.GetComponent<Renderer> ().material.color = new Color(colorRTemp, colorGTemp, colorBTemp, colorATemp);
		leaveCurrentLevelYesSkrivenaLokacija.GetComponent<Renderer> ().material.color = new Color(colorRTemp, colorGTemp, colorBTemp, colorATemp);
		leaveCurrentLevelNo.GetComponent<Renderer> ().material.color = new Color(colorRTemp, colorGTemp, colorBTemp, colorATemp);
		leaveCurrentLevelNoSkrivenaLokacija.GetComponent<Renderer> ().material.color = new Color(colorRTemp, colorGTemp, colorBTemp, colorATemp);		

		// Text moves toward the caller's target colors. Row 0, the title, uses zavrsniColorNaslov
		// and rows 1 to 9 use zavrsniKolorText, with every channel, alpha included, multiplied by
		// progress. A target of (1, 0.5, 0, 1) at progress 0.5 gives (0.5, 0.25, 0, 0.5).
		float colorRTemp2 = zavrsniColorNaslov.r * procenat1;	
		float colorGTemp2 = zavrsniColorNaslov.g * procenat1;	
		float colorBTemp2 = zavrsniColorNaslov.b * procenat1;	
		float colorATemp2 = zavrsniColorNaslov.a * procenat2;
		textUMeniju[0].color = new Color(colorRTemp2, colorGTemp2, colorBTemp2, colorATemp2);
		textUMenijuSkrivenaLokacija[0].color = new Color(colorRTemp2, colorGTemp2, colorBTemp2, colorATemp2);
		for(int i=1; i<10; i++){
			colorRTemp2 = zavrsniKolorText.r * procenat1;	
			colorGTemp2 = zavrsniKolorText.g * procenat1;	
			colorBTemp2 = zavrsniKolorText.b * procenat1;	
			colorATemp2 = zavrsniKolorText.a * procenat2;		
			textUMeniju[i].color = new Color(colorRTemp2, colorGTemp2, colorBTemp2, colorATemp2);
			textUMenijuSkrivenaLokacija[i].color = new Color(colorRTemp2, colorGTemp2, colorBTemp2, colorATemp2);
		}
		//--------------------------------------------------------------------------
		return vratiDaLiJeKraj;
	} //LevelFadeInLeaveCurrentLevel()
	//---------------------------------------------------------------------------------------
	//
	public bool LevelFadeOutLeaveCurrentLevel(Color zavrsniColorNaslov, Color zavrsniKolorText){
		bool vratiDaLiJeKraj = false;

		timeOfAnimationLeaveCurrentLevel += Time.deltaTime;
		float procenat1 = 1 - timeOfAnimationLeaveCurrentLevel / 0.25f;
		// The floor keeps late frames from producing negative color values.
		if (procenat1 < 0f) {
			procenat1 = 0f;
		}

		float procenat2 = procenat1;
		if(timeOfAnimationLeaveCurrentLevel>0.25f){
			vratiDaLiJeKraj = true;
		}

		float colorRTemp = procenat1;	
		float colorGTemp = procenat1;	
		float colorBTemp = procenat1;	
		float colorATemp = procenat2;

		leaveCurrentLevelPozadina.GetComponent<Renderer> ().material.color = new Color(colorRTemp, colorGTemp, colorBTemp, colorATemp);
		leaveCurrentLevelPozadinaSkrivenaLokacija.GetComponent<Renderer> ().material.color = new Color(colorRTemp, colorGTemp, colorBTemp, colorATemp);
		leaveCurrentLevelYes.GetComponent<Renderer> ().material.color = new Color(colorRTemp, colorGTemp, colorBTemp, colorATemp);
		leaveCurrentLevelYesSkrivenaLokacija.GetComponent<Renderer> ().material.color = new Color(colorRTemp, colorGTemp, colorBTemp, colorATemp);
		leaveCurrentLevelNo.GetComponent<Renderer> ().material.color = new Color(colorRTemp, colorGTemp, colorBTemp, colorATemp);
		leaveCurrentLevelNoSkrivenaLokacija.GetComponent<Renderer> ().material.color = new Color(colorRTemp, colorGTemp, colorBTemp, colorATemp);
			
		// Unlike the fade-in, the title's alpha here uses procenat1 directly; the two are equal,
		// so the result is the same.
		float colorRTemp2 = zavrsniColorNaslov.r * procenat1;	
		float colorGTemp2 = zavrsniColorNaslov.g * procenat1;	
		float colorBTemp2 = zavrsniColorNaslov.b * procenat1;	
		float colorATemp2 = zavrsniColorNaslov.a * procenat1;
		textUMeniju[0].color = new Color(colorRTemp2, colorGTemp2, colorBTemp2, colorATemp2);
		textUMenijuSkrivenaLokacija[0].color = new Color(colorRTemp2, colorGTemp2, colorBTemp2, colorATemp2);
		for(int i=1; i<10; i++){
			colorRTemp2 = zavrsniKolorText.r * procenat1;	
			colorGTemp2 = zavrsniKolorText.g * procenat1;	
			colorBTemp2 = zavrsniKolorText.b * procenat1;	
			colorATemp2 = zavrsniKolorText.a * procenat1;		
			textUMeniju[i].color = new Color(colorRTemp2, colorGTemp2, colorBTemp2, colorATemp2);
			textUMenijuSkrivenaLokacija[i].color = new Color(colorRTemp2, colorGTemp2, colorBTemp2, colorATemp2);
		}
		//--------------------------------------------------------------------------
		return vratiDaLiJeKraj;
	} //LevelFadeOutLeaveCurrentLevel()
	//---------------------------------------------------------------------------------------
	//
	public void AktivirajLeaveCurrentLevel(string[] stringoviZaLeaveCurrentLevel, int fontSizeNaslov, int fontSizeText){
		leaveCurrentLevelPozadina.SetActive (true);
		leaveCurrentLevelPozadinaSkrivenaLokacija.SetActive (true);
		leaveCurrentLevelYes.SetActive (true);
		leaveCurrentLevelYesSkrivenaLokacija.SetActive (true);
		leaveCurrentLevelNo.SetActive (true);
		leaveCurrentLevelNoSkrivenaLokacija.SetActive (true);
		slikaZaMenijeULevelu.SetActive (true);
		slikaZaMenijeULeveluSkrivenaLokacija.SetActive (true);
		for(int i=0; i<10; i++){
			textUMeniju[i].text = stringoviZaLeaveCurrentLevel[i];
			textUMenijuSkrivenaLokacija[i].text = stringoviZaLeaveCurrentLevel[i];
			// Row 0 is the title and gets fontSizeNaslov; rows 1 to 9 get fontSizeText.
			if(i==0){
				textUMeniju[i].fontSize = fontSizeNaslov;
				textUMenijuSkrivenaLokacija[i].fontSize = fontSizeNaslov;
			}else{
				textUMeniju[i].fontSize = fontSizeText;
				textUMenijuSkrivenaLokacija[i].fontSize = fontSizeText;
			}

		}
		// Only rows 0 to 2 get a layout: the title at Y 150, the first line at Y 30 and the second
		// at LEAVE_CURRENT_LEVEL_MENI_DRUGI_RED_KOORDINATA_Y. Rows 3 to 9 are placed at the
		// origin.
		textUMeniju[0].transform.localPosition = new Vector3 (0f, 150f, 1f);
		textUMeniju[1].transform.localPosition = new Vector3 (0f, 30f, 1f);
		textUMeniju[2].transform.localPosition = new Vector3 (0f, LEAVE_CURRENT_LEVEL_MENI_DRUGI_RED_KOORDINATA_Y, 1f);
		textUMeniju[3].transform.localPosition = new Vector3 (0f, 0f, 1f);
		textUMeniju[4].transform.localPosition = new Vector3 (0f, 0f, 1f);
		textUMeniju[5].transform.localPosition = new Vector3 (0f, 0f, 1f);
		textUMeniju[6].transform.localPosition = new Vector3 (0f, 0f, 1f);
		textUMeniju[7].transform.localPosition = new Vector3 (0f, 0f, 1f);
		textUMeniju[8].transform.localPosition = new Vector3 (0f, 0f, 1f);
		textUMeniju[9].transform.localPosition = new Vector3 (0f, 0f, 1f);

		// Hidden-view rows 0 to 2 use the same Y values lowered by
		// KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE and shifted right by the camera X offset. Rows 3 to
		// 9 go to (0, 0).
		textUMenijuSkrivenaLokacija[0].transform.localPosition = new Vector3 (POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, 150f-KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1f);
		textUMenijuSkrivenaLokacija[1].transform.localPosition = new Vector3 (POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, 30f-KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1f);
		textUMenijuSkrivenaLokacija[2].transform.localPosition = new Vector3 (POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, LEAVE_CURRENT_LEVEL_MENI_DRUGI_RED_KOORDINATA_Y-KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1f);
		textUMenijuSkrivenaLokacija[3].transform.localPosition = new Vector3 (0f, 0f, 1f);
		textUMenijuSkrivenaLokacija[4].transform.localPosition = new Vector3 (0f, 0f, 1f);
		textUMenijuSkrivenaLokacija[5].transform.localPosition = new Vector3 (0f, 0f, 1f);
		textUMenijuSkrivenaLokacija[6].transform.localPosition = new Vector3 (0f, 0f, 1f);
		textUMenijuSkrivenaLokacija[7].transform.localPosition = new Vector3 (0f, 0f, 1f);
		textUMenijuSkrivenaLokacija[8].transform.localPosition = new Vector3 (0f, 0f, 1f);
		textUMenijuSkrivenaLokacija[9].transform.localPosition = new Vector3 (0f, 0f, 1f);
	}//AktivirajLeaveCurrentLevel(string[] stringoviZaLeaveCurrentLevel)
	//---------------------------------------------------------------------------------------
	//
	public void DeaktivirajLeaveCurrentLevel(){
		leaveCurrentLevelPozadina.SetActive (false);
		leaveCurrentLevelPozadinaSkrivenaLokacija.SetActive (false);
		leaveCurrentLevelYes.SetActive (false);
		leaveCurrentLevelYesSkrivenaLokacija.SetActive (false);
		leaveCurrentLevelNo.SetActive (false);
		leaveCurrentLevelNoSkrivenaLokacija.SetActive (false);
		slikaZaMenijeULevelu.SetActive (false);
		slikaZaMenijeULeveluSkrivenaLokacija.SetActive (false);
	}
	//---------------------------------------------------------------------------------------
	//
	public void ZatamniLeaveCurrentLevel(){
		leaveCurrentLevelPozadina.GetComponent<Renderer> ().material.color = new Color(0f, 0f, 0f, 0f);
		leaveCurrentLevelPozadinaSkrivenaLokacija.GetComponent<Renderer> ().material.color = new Color(0f, 0f, 0f, 0f);
		leaveCurrentLevelYes.GetComponent<Renderer> ().material.color = new Color(0f, 0f, 0f, 0f);
		leaveCurrentLevelYesSkrivenaLokacija.GetComponent<Renderer> ().material.color = new Color(0f, 0f, 0f, 0f);
		leaveCurrentLevelNo.GetComponent<Renderer> ().material.color = new Color(0f, 0f, 0f, 0f);
		leaveCurrentLevelNoSkrivenaLokacija.GetComponent<Renderer> ().material.color = new Color(0f, 0f, 0f, 0f);
		for(int i=0; i<10; i++){			
			textUMeniju[i].color = new Color(0f, 0f, 0f, 0f);
			textUMenijuSkrivenaLokacija[i].color = new Color(0f, 0f, 0f, 0f);
		}
	}
	//---------------------------------------------------------------------------------------
	//
	public bool MouseOverTimesUp(GameObject xxx){
		bool vratiMiDaLiJeMisIznadPredmeta = false;
		if(timesUpTryAgain==xxx || timesUpTryAgainSkrivenaLokacija==xxx){
			timesUpTryAgain.GetComponent<SpriteRenderer> ().sprite = mustraTimesUpTryAgain [1].GetComponent<SpriteRenderer>().sprite;
			timesUpTryAgainSkrivenaLokacija.GetComponent<SpriteRenderer> ().sprite = mustraTimesUpTryAgain [1].GetComponent<SpriteRenderer>().sprite;
			vratiMiDaLiJeMisIznadPredmeta = true;
		}
		return vratiMiDaLiJeMisIznadPredmeta;
	} //MouseOverTimesUp(GameObject xxx)
	//---------------------------------------------------------------------------------------
	//
	public void MouseNotOverTimesUp(){		
		timesUpTryAgain.GetComponent<SpriteRenderer> ().sprite = mustraTimesUpTryAgain [0].GetComponent<SpriteRenderer>().sprite;
		timesUpTryAgainSkrivenaLokacija.GetComponent<SpriteRenderer> ().sprite = mustraTimesUpTryAgain [0].GetComponent<SpriteRenderer>().sprite;

	} //MouseNotOverTimesUp()
	//---------------------------------------------------------------------------------------
	//
	public int PritisnutoDugmeTimesUp(GameObject xxx){
		int pritisnutoDugme = 0;
		if(timesUpTryAgain==xxx || timesUpTryAgainSkrivenaLokacija==xxx){				
			pritisnutoDugme = 1;				
		}
		return pritisnutoDugme;
	} //PritisnutoDugmeTimesUp(GameObject xxx)
	//---------------------------------------------------------------------------------------
	//
	public void SetTimeOfAnimationTimesUpToZero(){
		timeOfAnimationTimesUp = 0f;

	} //SetTimeOfAnimationTimesUpToZero()
	//---------------------------------------------------------------------------------------
	//
	public bool LevelFadeInTimesUp(Color zavrsniColorNaslov, Color zavrsniKolorText){
		bool vratiDaLiJeKraj = false;

		timeOfAnimationTimesUp += Time.deltaTime;
		float procenat1 = timeOfAnimationTimesUp / 0.25f;
		if (procenat1 > 1f) {
			procenat1 = 1f;
		}

		float procenat2 = procenat1;
		if(timeOfAnimationTimesUp>0.25f){
			vratiDaLiJeKraj = true;
		}

		float colorRTemp = procenat1;	
		float colorGTemp = procenat1;	
		float colorBTemp = procenat1;	
		float colorATemp = procenat2;

		timesUpPozadina.GetComponent<Renderer> ().material.color = new Color(colorRTemp, colorGTemp, colorBTemp, colorATemp);
		timesUpPozadinaSkrivenaLokacija.GetComponent<Renderer> ().material.color = new Color(colorRTemp, colorGTemp, colorBTemp, colorATemp);
		timesUpTryAgain.GetComponent<Renderer> ().material.color = new Color(colorRTemp, colorGTemp, colorBTemp, colorATemp);
		timesUpTryAgainSkrivenaLokacija.GetComponent<Renderer> ().material.color = new Color(colorRTemp, colorGTemp, colorBTemp, colorATemp);

		// Title and body text scale toward their target colors exactly as in the leave dialog's
		// fade-in. At progress 0.25, a white target gives (0.25, 0.25, 0.25, 0.25).
		float colorRTemp2 = zavrsniColorNaslov.r * procenat1;	
		float colorGTemp2 = zavrsniColorNaslov.g * procenat1;	
		float colorBTemp2 = zavrsniColorNaslov.b * procenat1;	
		float colorATemp2 = zavrsniColorNaslov.a * procenat1;
		textUMeniju[0].color = new Color(colorRTemp2, colorGTemp2, colorBTemp2, colorATemp2);
		textUMenijuSkrivenaLokacija[0].color = new Color(colorRTemp2, colorGTemp2, colorBTemp2, colorATemp2);
		for(int i=1; i<10; i++){
			colorRTemp2 = zavrsniKolorText.r * procenat1;	
			colorGTemp2 = zavrsniKolorText.g * procenat1;	
			colorBTemp2 = zavrsniKolorText.b * procenat1;	
			colorATemp2 = zavrsniKolorText.a * procenat1;		
			textUMeniju[i].color = new Color(colorRTemp2, colorGTemp2, colorBTemp2, colorATemp2);
			textUMenijuSkrivenaLokacija[i].color = new Color(colorRTemp2, colorGTemp2, colorBTemp2, colorATemp2);
		}
		//--------------------------------------------------------------------------
		return vratiDaLiJeKraj;
	} //LevelFadeInTimesUp()
	//---------------------------------------------------------------------------------------
	//
}//class	
