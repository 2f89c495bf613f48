/*
 * Sets up and tears down the Level03 scene objects and keeps zoom positions in step. It estimates
 * a display width and a scale factor for each item name, and stores current element positions as
 * the zoomed layout when a zoom ends. It also switches the level's GameObjects on or off from the
 * current player's found and searched flags and the cheat settings, and sets renderer and UI
 * colours to transparent black. Each zoom has a start/end pair. The start method resets
 * timeOfAnimationZoomIn and raises a flag. The end method resets the same timer, copies the
 * aktuelna/trenutna positions into the *_UVECAN_* arrays and clears the flag.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public partial class Level03 : MonoBehaviour
{
	/// <summary>
	/// Estimates each of the 40 names' pixel width as its character count times
	/// PROSECNA_SIRINA_SLOVA, then caps the width at 420 and stores the shrink factor that makes
	/// the name fit. imenaSvihPredmeta, sirinaIspisaPredmetaUPixelima and scaleIspisaPredmeta must
	/// each hold at least 40 entries.
	/// </summary>
	public void PostaviSkaliranjeIspisaPredmeta()
	{
		for(int i=0; i<40; i++)
		{
			float sirinaPredmetaUPixelimaUCelomIspisu=0f;
		    // Every character counts the same average width, so the estimate is just length times
		    // PROSECNA_SIRINA_SLOVA. An empty name gives width 0 and scale 1.
		    foreach( char c in imenaSvihPredmeta[i] ) 
			{
				sirinaPredmetaUPixelimaUCelomIspisu=sirinaPredmetaUPixelimaUCelomIspisu+PROSECNA_SIRINA_SLOVA;
		    }
			// Example: an estimate of 600 stores width 420 and scale 420/600 = 0.7. An estimate of
			// exactly 420 takes the else branch and keeps scale 1.
			if (sirinaPredmetaUPixelimaUCelomIspisu>420f)
			{
				sirinaIspisaPredmetaUPixelima[i]=420f;
				scaleIspisaPredmeta[i]=420f/sirinaPredmetaUPixelimaUCelomIspisu;
			}
			else 
			{
				sirinaIspisaPredmetaUPixelima[i]=sirinaPredmetaUPixelimaUCelomIspisu;
				scaleIspisaPredmeta[i]=1f;
			}
		}
	}
    /// <summary>
    /// Starts the main-location zoom by resetting its timer and raising zumiranjeUkljuceno. No
    /// positions are read or written here.
    /// </summary>
    public void PostaviPocetnuPozicjiuElemenataZumiranja()
	{
		timeOfAnimationZoomIn=0f;
		zumiranjeUkljuceno=true;
	}
	
	/// <summary>
	/// Ends the main-location zoom. The positions on screen at the moment of the call become the
	/// *_UVECAN_* coordinates for items, points, the hidden-background port and its stars, srce,
	/// sidro and their point stars.
	/// </summary>
	public void PostaviKrajnjuPozicjiuElemenataZumiranja()
	{
		timeOfAnimationZoomIn=0f;
		
		// predmeti
		for(int i=0; i<30; i++)
		{
			// Only slots 0–29 are copied here. Slots 30–39 are captured by
			// PostaviKrajnjuPozicjiuElemenataZumiranjaSkrivenaLokacija.
			PREDMET_UVECAN_KOORDINATA_X[i]=aktuelnaPozicijaXPredmeta[i];
			PREDMET_UVECAN_KOORDINATA_Y[i]=aktuelnaPozicijaYPredmeta[i];
			POEN_UVECAN_KOORDINATA_X[i]=aktuelnaPozicijaXPoen[i];
			POEN_UVECAN_KOORDINATA_Y[i]=aktuelnaPozicijaYPoen[i];
		}
		// port do skrivene pozadine
		PORT_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X = aktuelnaPozicijaXPortaDoSkrivenePozadine;
		PORT_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y = aktuelnaPozicijaYPortaDoSkrivenePozadine;
		// zvezdice porta do skrivene pozadine
		for(int i=0; i<30; i++)
		{
			ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[i]=trenutnaPozicijaXZvezdiceSkrivenePozadine[i];
			ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[i]=trenutnaPozicijaYZvezdiceSkrivenePozadine[i];
		}
		// pp zvezdice porta do skrivene pozadine
		for(int i=0; i<10; i++)
		{
			PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[i]=ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[i];
			PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[i]=ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[i];
		}
		// zvezdice poen
		for(int i=0; i<BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU; i++)
		{
			// The number of point stars copied equals BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU, so
			// both star arrays must be at least that long.
			ZVEZDICA_POEN_UVECAN_KOORDINATA_X[i]=aktuelnaPozicijaXZvezdicaPoen[i];
			ZVEZDICA_POEN_UVECAN_KOORDINATA_Y[i]=aktuelnaPozicijaYZvezdicaPoen[i];
		}
		// srce i poen srce
		for(int i=0; i<3; i++)
		{	
			SRCE_UVECAN_KOORDINATA_X[i]=aktuelnaPozicijaXSrca[i];
			SRCE_UVECAN_KOORDINATA_Y[i]=aktuelnaPozicijaYSrca[i];
			POEN_SRCE_UVECAN_KOORDINATA_X[i]=aktuelnaPozicijaXPoenSrce[i];
			POEN_SRCE_UVECAN_KOORDINATA_Y[i]=aktuelnaPozicijaYPoenSrce[i];
		}
		// zvezdice poen srce
		for(int i=0; i<600; i++)
		{	
			// Fixed count of 600 stars each for srce and sidro points. The source and target
			// arrays must hold at least 600 entries.
			ZVEZDICA_POEN_SRCE_UVECAN_KOORDINATA_X[i]=aktuelnaPozicijaXZvezdicaPoenSrce[i];
			ZVEZDICA_POEN_SRCE_UVECAN_KOORDINATA_Y[i]=aktuelnaPozicijaYZvezdicaPoenSrce[i];
		}
		// sidro i poen sidro
		for(int i=0; i<3; i++)
		{	
			SIDRO_UVECAN_KOORDINATA_X[i]=aktuelnaPozicijaXSidra[i];
			SIDRO_UVECAN_KOORDINATA_Y[i]=aktuelnaPozicijaYSidra[i];
			POEN_SIDRO_UVECAN_KOORDINATA_X[i]=aktuelnaPozicijaXPoenSidro[i];
			POEN_SIDRO_UVECAN_KOORDINATA_Y[i]=aktuelnaPozicijaYPoenSidro[i];
		}
		// zvezdice poen sidro
		for(int i=0; i<600; i++)
		{	
			ZVEZDICA_POEN_SIDRO_UVECAN_KOORDINATA_X[i]=aktuelnaPozicijaXZvezdicaPoenSidro[i];
			ZVEZDICA_POEN_SIDRO_UVECAN_KOORDINATA_Y[i]=aktuelnaPozicijaYZvezdicaPoenSidro[i];
		}
		// pozadina
		pozadinaCentarXOsaUvecan=pozadinaCentarXOsa;
		pozadinaCentarYOsaUvecan=pozadinaCentarYOsa;
		// The current background centre is saved as the zoomed centre and then reset to 0,0, so
		// the centre offset starts again from the origin after the zoom.
		pozadinaCentarXOsa=0f;
		pozadinaCentarYOsa=0f;
		
		// Cleared only after every coordinate has been stored.
		zumiranjeUkljuceno=false;
	}
	
	
	/// <summary>
	/// Hidden-location version of the zoom start. It shares timeOfAnimationZoomIn with the main
	/// zoom, so starting either one resets the other's timer.
	/// </summary>
	public void PostaviPocetnuPozicjiuElemenataZumiranjaSkrivenaLokacija()
	{
		timeOfAnimationZoomIn=0f;
		zumiranjeUkljucenoSkrivenaLokacija=true;
	}
	
	/// <summary>
	/// Hidden-location end of zoom. It captures only item and point slots 30–39 and the
	/// skrivenaPozadina centre; the port, srce and sidro belong to the main location and are left
	/// alone.
	/// </summary>
	public void PostaviKrajnjuPozicjiuElemenataZumiranjaSkrivenaLokacija()
	{
		timeOfAnimationZoomIn=0f;
		
		// predmeti
		for(int i=30; i<40; i++)
		{
			PREDMET_UVECAN_KOORDINATA_X[i]=aktuelnaPozicijaXPredmeta[i];
			PREDMET_UVECAN_KOORDINATA_Y[i]=aktuelnaPozicijaYPredmeta[i];
			POEN_UVECAN_KOORDINATA_X[i]=aktuelnaPozicijaXPoen[i];
			POEN_UVECAN_KOORDINATA_Y[i]=aktuelnaPozicijaYPoen[i];
		}
		// pozadina
		skrivenaPozadinaCentarXOsaUvecan=skrivenaPozadinaCentarXOsa;
		skrivenaPozadinaCentarYOsaUvecan=skrivenaPozadinaCentarYOsa;
		// Same save-then-reset of the centre as the main location, applied to the hidden
		// background.
		skrivenaPozadinaCentarXOsa=0f;
		skrivenaPozadinaCentarYOsa=0f;
		
		zumiranjeUkljucenoSkrivenaLokacija=false;
	}
	
	
	/// <summary>
	/// Shows the level's fixed objects and rebuilds the state-dependent ones from the current
	/// player's arrays, where 1 means found and 0 means not found. With cheatOn, krugZaVaranje
	/// markers appear over things still to be found.
	/// </summary>
	public void LevelAktiviraj(bool cheatOn, int cheatOnSwitch)
	{
        // Score and time texts are moved to fixed local positions on every activation.
        textScore.transform.localPosition = new Vector3(-887f, 491f, 0f);
        textTime.transform.localPosition = new Vector3(587f, 491f, 0f);
		
		pozadina.SetActive(true);
        // The port to the hidden background is shown only while
        // DaLiPostojiSkriveniPredmetUSkrivenojPozadini returns true.
        if (DaLiPostojiSkriveniPredmetUSkrivenojPozadini() == true)
        {
            portDoSkrivenePozadine.SetActive(true);
        }
        else
        {
            portDoSkrivenePozadine.SetActive(false);
        }
        // The port's marker needs both cheatOn and cheatOnSwitch of 2 or more. For example,
        // cheatOn with switch 1 keeps it hidden.
        if ((cheatOn == true) && (cheatOnSwitch >= 2))
        {
            krugZaVaranjePortaSkrivenePozadine.SetActive(true);
        }
        else
        {
            krugZaVaranjePortaSkrivenePozadine.SetActive(false);
        }
        podlogaZaHint.SetActive(true);
        slikaZaHint.SetActive(true);
        podlogaZaImenaPredmeta.SetActive(true);
        zoomIn.SetActive(true);
        // The hidden-location zoom control starts off because activation shows the main location.
        zoomInSkrivenaLokacija.SetActive(false);
        backToMainMenu.SetActive(true);
        albumZivotinja.SetActive(true);
        albumBrodova.SetActive(true);
        score.SetActive(true);
        time.SetActive(true);
        int i;
        int j;
        // Only items 0–29 are handled. A found item hides both predmeti and predmetiCeli; an
        // unfound one shows predmeti only.
        for (i=0; i<30; i++)
		{
			if(currentPlayerDaLiJeNadjenDatiPredmet[i]==1)
			{
				predmeti[i].SetActive(false);
                predmetiCeli[i].SetActive(false);
            }
                
			else
			{
				predmeti[i].SetActive(true);
                predmetiCeli[i].SetActive(false);
            }
                
			
			krugZaVaranje[i].SetActive(false);
            // A marker is shown only for an item that is searched for, not yet found, and listed
            // among the six entries of nizIndexaDaLiSeTraziDatiPredmet. An item flagged as
            // searched but absent from that list keeps its marker hidden.
            if(cheatOn==true && currentPlayerDaLiSeTraziDatiPredmet[i]==1 && currentPlayerDaLiJeNadjenDatiPredmet[i]==0)
            {
                for(j=0; j<6; j++)
                {
                    if(nizIndexaDaLiSeTraziDatiPredmet[j]==i)
                    {
                        krugZaVaranje[i].SetActive(true);
                    }
                }  
            }
        }

        int k;
        // Each of the three sidro markers shows under cheatOn when that sidro is not yet found,
        // and is hidden otherwise.
        for (k=0; k<3; k++)
        {
            krugZaVaranjeSidro[k].SetActive(false);
            if (cheatOn == true && currentPlayerDaLiJeNadjenoDatoSidro[k] == 0)
            {
                krugZaVaranjeSidro[k].SetActive(true);
            }
        }
        int l;
        // Only srce not yet found are switched on here. Found ones keep whatever active state they
        // already had.
        for (l=0; l<3; l++)
		{
			if(currentPlayerDaLiJeNadjenoDatoSrce[l]==0)
			{
				srce[l].SetActive(true);
                srceCelo[l].SetActive(false);
            }
               
		}
        int m;
        // Same rule for srce markers: hidden first, then shown under cheatOn when the matching
        // srce is unfound.
        for (m=0; m<3; m++)
        {
        	krugZaVaranjeSrce[m].SetActive(false);
            if (cheatOn == true && currentPlayerDaLiJeNadjenoDatoSrce[m] == 0)
            {
            	krugZaVaranjeSrce[m].SetActive(true);
            }
        }
        int n;
        // Unfound sidro are shown whole and their sidroCelo hidden. Found ones are not touched.
        for (n=0; n<3; n++)
        {
            if (currentPlayerDaLiJeNadjenoDatoSidro[n] == 0)
            {
                sidro[n].SetActive(true);
                sidroCelo[n].SetActive(false);
            }
        }
        int o;
        for (o=0; o<3; o++)
        {
            krugZaVaranjeSidro[o].SetActive(false);
            if (cheatOn == true && currentPlayerDaLiJeNadjenoDatoSidro[o] == 0)
            {
                krugZaVaranjeSidro[o].SetActive(true);
            }
        }
        // postavljanje vidljivosti hint hint-a
		if(trenutnoVremePunjenjaHint >= UKUPNO_VREME_PUNJENJA_HINT)
		{
			// hintHint shows only once the charge time has reached UKUPNO_VREME_PUNJENJA_HINT.
			hintHint.SetActive(true);
		}
		else
		{
			hintHint.SetActive(false);
		}

        slikaZaIspisPredmeta.SetActive(true);
        slikaZaIspisPredmetaKadaPadaju.SetActive(true);
        slikaZaIspisPreostalogBrojaPredmeta.SetActive(true);
        slikaZaOstaleTextoveULevelu.SetActive(true);

        // setovanje slike za Hint
        int p;
        // All eight hint stars for both locations start hidden on every activation.
        for (p=0; p<8; p++)
		{
			zvezdicaZaHint[p].SetActive(false);
            zvezdicaZaHintSkriveneLokacije[p].SetActive(false);
        }

        int brojNadjenihPredmetaPomocna = 0;
        // The count covers all 40 items, including hidden-location slots 30–39, so the shown total
        // includes both locations.
        for (i = 0; i < 40; i++)
        {
            if (currentPlayerDaLiJeNadjenDatiPredmet[i] == 1) brojNadjenihPredmetaPomocna++;
        }
        brojNadjenihPredmetaUOvomLevelu = brojNadjenihPredmetaPomocna;
        // Example: with 7 items found, slot 2 reads 7, then the separator string, then
        // UKUPAN_BROJ_PREDMETA_KOJI_SE_TRAZE.
        ispisPreostalogBrojaPredmeta[2].text = brojNadjenihPredmetaUOvomLevelu.ToString() + stringZaLokalizacijuPrikazaKoseCrteZaBrojPredmeta + UKUPAN_BROJ_PREDMETA_KOJI_SE_TRAZE.ToString();

		int brojNadjenihSrcaPomocna=0;
		for(i=0; i<3; i++)
		{
			if(currentPlayerDaLiJeNadjenoDatoSrce[i]==1) brojNadjenihSrcaPomocna++;
		}
		brojNadjenihSrcaUOvomLevelu=brojNadjenihSrcaPomocna;
		// The animated animal count is set equal to the number of found srce.
		brojAnimiranihZivotinjaUOvomLevelu = brojNadjenihSrcaUOvomLevelu;
		// Slot 0 shows found srce out of a fixed 3. Slot 3 below does the same for sidro.
		ispisPreostalogBrojaPredmeta[0].text = brojNadjenihSrcaUOvomLevelu.ToString() + stringZaLokalizacijuPrikazaKoseCrteZaBrojPredmeta + "3";

		int brojNadjenihSidraPomocna=0;
		for(i=0; i<3; i++)
		{
			if(currentPlayerDaLiJeNadjenoDatoSidro[i]==1) brojNadjenihSidraPomocna++;
		}
		brojNadjenihSidraUOvomLevelu=brojNadjenihSidraPomocna;
		ispisPreostalogBrojaPredmeta[3].text = brojNadjenihSidraUOvomLevelu.ToString() + stringZaLokalizacijuPrikazaKoseCrteZaBrojPredmeta + "3";

		// One prikazSidraZaBrodove object per found sidro: with 2 found, indices 0 and 1 are
		// switched on. Nothing is switched off here; LevelDeaktiviraj does that.
		for(i=0; i<3; i++)
		{
			if(brojNadjenihSidraUOvomLevelu > i)
			{
				prikazSidraZaBrodove[i].SetActive(true);
			}
		}
		// Cleared on every activation.
		watchOutJeAktiviran = false;
	}
	
	/// <summary>
	/// A new game refills the hint charge to UKUPNO_VREME_PUNJENJA_HINT. A continued game keeps the
	/// stored charge.
	/// </summary>
	public void PostaviTrenutnoVremePunjenjaHint(bool nastavljaSePrethodnaIgra)
	{
		if(nastavljaSePrethodnaIgra==false)
		{
			trenutnoVremePunjenjaHint=UKUPNO_VREME_PUNJENJA_HINT;
		}
	}

	/// <summary>
	/// Hides every level object, including the overlays, albums and level-completed panels. It
	/// resets the sorting orders of items, hint stars and point displays to 1 so the next
	/// activation starts from the same base. Unlike activation, it covers all 40 items and markers.
	/// </summary>
	public void LevelDeaktiviraj()
	{
		pozadina.SetActive(false);
        podlogaZaHint.SetActive(false);
        hintHint.SetActive(false);
        podlogaZaImenaPredmeta.SetActive(false);
        zoomIn.SetActive(false);
        zoomInSkrivenaLokacija.SetActive(false);
        backToMainMenu.SetActive(false);
        albumZivotinja.SetActive(false);
        albumBrodova.SetActive(false);
        score.SetActive(false);
        time.SetActive(false);
        portDoSkrivenePozadine.SetActive(false);
        krugZaVaranjePortaSkrivenePozadine.SetActive(false);
        skrivenaPozadina.SetActive(false);
        okvirSkrivenePozadine.SetActive(false);
        int k;
        for (k=0; k<30; k++)
		{
			zvezdiceZaPortDoSkrivenePozadine[k].SetActive(false);
		}
		int k1;
		for (k1=0; k1<10; k1++)
		{
			ppZvezdiceZaPortDoSkrivenePozadine[k1].SetActive(false);
		}
		int i;
		for (i=0; i<40; i++)
		{
			predmeti[i].SetActive(false);
            // The renderer's sortingOrder goes back to 1 alongside deactivation, so the next
            // activation draws these objects at that base order.
            predmeti[i].GetComponent<Renderer>().sortingOrder = 1;
            predmetiCeli[i].SetActive(false);
            predmetiCeli[i].GetComponent<Renderer>().sortingOrder = 1;
        }

        int j;
        for (j = 0; j < 40; j++)
        {
            krugZaVaranje[j].SetActive(false);
        }

        int s;
        for (s=0; s<3; s++)
		{
			srce[s].SetActive(false);
            srceCelo[s].SetActive(false);
        }
        int s1;
        for (s1=0; s1<3; s1++)
		{
			krugZaVaranjeSrce[s1].SetActive(false);
		}
		int w;
		for (w=0; w<9; w++)
		{
			zivotinje[w].SetActive(false);
		}
		int o;
        for (o = 0; o < 3; o++)
        {
            sidro[o].SetActive(false);
            sidroCelo[o].SetActive(false);
            prikazSidraZaBrodove[o].SetActive(false);
        }
        int o1;
        for (o1 = 0; o1 < 3; o1++)
        {
            krugZaVaranjeSidro[o1].SetActive(false);
        }
        int w1;
		for (w1=0; w1<3; w1++)
		{
			brodovi[w1].SetActive(false);
		}
		int p;
		for (p=0; p<6; p++)
		{
			podlogaZaPrikazPredmeta[p].SetActive(false);
		}
		slikaZaIspisPredmeta.SetActive(false);
        slikaZaIspisPredmetaKadaPadaju.SetActive(false);
        slikaZaIspisPreostalogBrojaPredmeta.SetActive(false);
        slikaZaOstaleTextoveULevelu.SetActive(false);

        slikaZaHint.SetActive(false);
        for (int l = 0; l < 8; l++) 
        {
            zvezdicaZaHint[l].SetActive(false);
            zvezdicaZaHint[l].GetComponent<Renderer>().sortingOrder = 1;
            zvezdicaZaHintSkriveneLokacije[l].SetActive(false);
            zvezdicaZaHintSkriveneLokacije[l].GetComponent<Renderer>().sortingOrder = 1;
        }

        // prikaz poena
        for (int l=0; l<40; l++) 
        {
            prikazPoena[l].SetActive(false);
            prikazPoenaSkrivenaLokacija[l].SetActive(false);
            prikazPoena[l].GetComponent<Renderer>().sortingOrder = 1;
            prikazPoenaSkrivenaLokacija[l].GetComponent<Renderer>().sortingOrder = 1;
        }
        
        // prikaz poena srce i sidra
        for (int l=0; l<3; l++) 
        {
            prikazPoenaSrce[l].SetActive(false);
            prikazPoenaSrce[l].GetComponent<Renderer>().sortingOrder = 1;
        }
       	for (int l=0; l<3; l++) 
        {
            prikazPoenaSidro[l].SetActive(false);
            prikazPoenaSidro[l].GetComponent<Renderer>().sortingOrder = 1;
        }
        // prikaz zvezdica poena
        for (int l=0; l<BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU; l++) 
        {
            prikazZvezdicaPoen[l].SetActive(false);
            prikazZvezdicaPoenSkrivenaLokacija[l].SetActive(false);
        }
        // prikaz zvezdica poena za srca
        for (int l=0; l<600; l++) 
        {
            prikazZvezdicaPoenSrce[l].SetActive(false);
        }
        // prikaz zvezdica poena za sidra
        for (int l=0; l<600; l++) 
        {
            prikazZvezdicaPoenSidro[l].SetActive(false);
        }

        leaveCurrentLevelPozadina.SetActive(false);
        leaveCurrentLevelPozadinaSkrivenaLokacija.SetActive(false);
        leaveCurrentLevelYes.SetActive(false);
        leaveCurrentLevelYesSkrivenaLokacija.SetActive(false);
        leaveCurrentLevelNo.SetActive(false);
        leaveCurrentLevelNoSkrivenaLokacija.SetActive(false);
        timesUpPozadina.SetActive(false);
        timesUpPozadinaSkrivenaLokacija.SetActive(false);
        timesUpTryAgain.SetActive(false);
        timesUpTryAgainSkrivenaLokacija.SetActive(false);
        levelFinishedPozadina.SetActive(false);
        levelFinishedZvezdicaPredmetiGhost.SetActive(false);
        levelFinishedZvezdicaSrceGhost.SetActive(false);
        levelFinishedZvezdicaSidroGhost.SetActive(false);
        levelFinishedZvezdicaPredmeti.SetActive(false);
        levelFinishedZvezdicaSrce.SetActive(false);
        levelFinishedZvezdicaSidro.SetActive(false);
        levelFinishedContinue.SetActive(false);
        watchOutPozadina.SetActive(false);
        watchOutPozadinaSkrivenaLokacija.SetActive(false);
        watchOutOK.SetActive(false);
        watchOutOKSkrivenaLokacija.SetActive(false);
        watchOutStrelica.SetActive(false);
        watchOutStrelicaSkrivenaLokacija.SetActive(false);
        relaxedModePozadina.SetActive(false);
        relaxedModePozadinaSkrivenaLokacija.SetActive(false);
        relaxedModeOK.SetActive(false);
        relaxedModeOKSkrivenaLokacija.SetActive(false);
        relaxedModeToggleSkrivenaLokacija.SetActive(false);
        slikaZaLevelTimedRelaxedMode.SetActive(false);

        // vrati text i slike u level completed na neutralnu vrednost
        for (int n1 = 0; n1 < MAX_BROJ_ZVEZDICA_IZ_SCORE_LEVEL_COMPLETED; n1++)
        {
            zvezdicaScore[n1].SetActive(false);
        }
        for (int n1 = 0; n1 < MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED; n1++)
        {
            zvezdicaTime[n1].SetActive(false);
        }
        // Level-completed texts are emptied so earlier results don't show when the panel reopens.
        textLevelCompletedPoints.text = string.Empty;
        textLevelCompletedBrojNadjenihSrcaText.text = string.Empty;
        textLevelCompletedBrojNadjenihSrcaBroj.text = string.Empty;
        textLevelCompletedBrojNadjenihSidraText.text = string.Empty;
        textLevelCompletedBrojNadjenihSidraBroj.text = string.Empty;
        slikaZaTextLevelCompleted.SetActive(false);

        slikaZaMenijeULevelu.SetActive(false);
        slikaZaMenijeULeveluSkrivenaLokacija.SetActive(false);
        klikUPrazno.SetActive(false);
        klikUPraznoSkriveneLokacije.SetActive(false);
        // album zivotinja
        podlogaZaPrikazZivotinja.SetActive(false);
        zivotinjeStrelicaPrevious.SetActive(false);
        zivotinjeStrelicaNext.SetActive(false);
        zivotinjeBack.SetActive(false);
        slikaZaIspisImenaZivotinja.SetActive(false);
        // The album loop runs to UKUPAN_BROJ_SVIH_ZIVOTINJA, so both animal album arrays must be
        // at least that long.
        for (int k2 = 0; k2 < (UKUPAN_BROJ_SVIH_ZIVOTINJA); k2++)
        {
            zivotinjeAlbum[k2].SetActive(false);
            zivotinjeAlbumSilueta[k2].SetActive(false);
        }

        // album brodova
        podlogaZaPrikazBrodova.SetActive(false);
        brodoviStrelicaPrevious.SetActive(false);
        brodoviStrelicaNext.SetActive(false);
        brodoviBack.SetActive(false);
        slikaZaIspisImenaBrodova.SetActive(false);
        // The ship album uses a fixed 60 slots for both arrays.
        for (int k3 = 0; k3 < 60; k3++)
        {
            brodoviAlbum[k3].SetActive(false);
            brodoviAlbumSilueta[k3].SetActive(false);
        }

        // album foto-galerija
        levelFinishedDobijenaSlikaPozadina.SetActive(false);
        levelFinishedDobijenaSlikaOK.SetActive(false);
        levelFinishedSlikaZaPrikazSlike.SetActive(false);
    }
	
	/// <summary>
	/// Resets the fade-in timer held on this class to the start of its animation.
	/// </summary>
	public void SetTimeOfAnimationFadeInToZero()
	{
		timeOfAnimationFadeIn=0f;
	}
	
	
	/// <summary>
	/// Sets every listed object's colour to fully transparent black without changing whether it is
	/// active. Reading Renderer.material gives each renderer its own material instance, so each
	/// change affects only that object.
	/// </summary>
	public void LevelZatamni()
	{
		pozadina.GetComponent<Renderer>().material.color=new Color(0f,0f,0f,0f);
        podlogaZaHint.GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f, 0f);
        hintHint.GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f, 0f);
        podlogaZaImenaPredmeta.GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f, 0f);
        zoomIn.GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f, 0f);
        zoomInSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f, 0f);
        backToMainMenu.GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f, 0f);
        albumZivotinja.GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f, 0f);
        albumBrodova.GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f, 0f);
        score.GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f, 0f);
        time.GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f, 0f);
        portDoSkrivenePozadine.GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f, 0f);
        krugZaVaranjePortaSkrivenePozadine.GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f, 0f);
        skrivenaPozadina.GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f, 0f);
        okvirSkrivenePozadine.GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f, 0f);

        int k;
        for (k=0; k<30; k++)
		{
			zvezdiceZaPortDoSkrivenePozadine[k].GetComponent<Renderer>().material.color=new Color(0f,0f,0f,0f);
		}
		int k1;
		for (k1=0; k1<10; k1++)
		{
			ppZvezdiceZaPortDoSkrivenePozadine[k1].GetComponent<Renderer>().material.color=new Color(0f,0f,0f,0f);
		}
		// sve slike za hint zatamni, ali prvo nadji njegove component image
		images = slikaZaHint.gameObject.GetComponentsInChildren<Image>();
		foreach(Image image in images)
		{
			image.color=new Color(0f,0f,0f,0f);
		}

		int j;
		// Only items 0–29 and their markers are darkened here. Hidden-location slots 30–39 are not
		// included.
		for (j=0; j<30; j++)
		{
			predmeti[j].GetComponent<Renderer>().material.color=new Color(0f,0f,0f,0f);
            predmetiCeli[j].GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f, 0f);
        }
        for (j=0; j<30; j++)
        {
        	krugZaVaranje[j].GetComponent<Renderer>().material.color=new Color(0f,0f,0f,0f);
        }
        for (j=0; j<3; j++)
        {
        	krugZaVaranjeSrce[j].GetComponent<Renderer>().material.color=new Color(0f,0f,0f,0f);
        }
        for (j=0; j<3; j++)
        {
        	krugZaVaranjeSidro[j].GetComponent<Renderer>().material.color=new Color(0f,0f,0f,0f);
        }
        // Six item-name texts and their backgrounds, then the four counter texts, are set to
        // transparent.
        for (j=0; j<6; j++)
		{
			ispisPredmeta[j].color=new Color(0f,0f,0f,0f);
        	podlogaZaPrikazPredmeta[j].GetComponent<Renderer>().material.color=new Color(0f,0f,0f,0f);
		}
		for (j=0; j<4; j++)
		{
			ispisPreostalogBrojaPredmeta[j].color=new Color(0f,0f,0f,0f);
		}

		for (j=0; j<3; j++)
		{
			srce[j].GetComponent<Renderer>().material.color=new Color(0f,0f,0f,0f);
            srceCelo[j].GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f, 0f);
        }
        for (j = 0; j < 3; j++)
        {
            sidro[j].GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f, 0f);
            sidroCelo[j].GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f, 0f);
            prikazSidraZaBrodove[j].GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f, 0f);
        }
        for (j=0; j<9; j++)
		{
			zivotinje[j].GetComponent<Renderer>().material.color=new Color(0f,0f,0f,0f);
		}
		for (j = 0; j < 3; j++)
		{
			brodovi[j].GetComponent<Renderer>().material.color=new Color(0f,0f,0f,0f);
		}

		for (int l=0; l<8; l++)
		{
			zvezdicaZaHint[l].GetComponent<Renderer>().material.color=new Color(0f,0f,0f,0f);
            zvezdicaZaHintSkriveneLokacije[l].GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f, 0f);
        }
		// SCORE i TIME
		textScore.color=new Color(0f,0f,0f,0f);
		textTime.color=new Color(0f,0f,0f,0f);
	}
}
