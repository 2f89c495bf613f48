/*
 * Drives two paged album overlays, zivotinje and brodovi, which work the same way but use separate
 * fields. Activation reads the active player's save file to decide which entries count as found,
 * resets to page 0, shows a picture or a silhouette for each entry on that page and writes the
 * labels. The fade methods add Time.deltaTime to a per-album timer on each call and return true
 * once the timer passes 0.25 s. While they run, the three main-screen objects are faded the
 * opposite way through ZatamniStaTrebaUGlavnomEkranu. Because the timer only grows, the matching
 * SetTimeOfAnimation...ToZero method must run before each fade, and MapaZatamni... sets every
 * element to transparent before a fade-in.
 */
using UnityEngine;

using UnityEngine.UI;
using System.IO;

public partial class Level15 : MonoBehaviour {
	/// <summary>
	/// Checks xxx against each of the three zivotinje buttons in turn. On a match, that button gets
	/// its hover sprite (index 1 of its mustra array) and the other two get their normal sprite
	/// (index 0). Returns false and changes nothing when xxx is none of them;
	/// PrikazZivotinjaMouseNotOver then restores all three.
	/// </summary>
	public bool PrikazZivotinjaMouseOver (GameObject xxx)
	{
		bool vratiVrednost = false;
		
		if (zivotinjeStrelicaPrevious == xxx)
		{
			zivotinjeStrelicaPrevious.GetComponent<SpriteRenderer>().sprite = (mustraZivotinjeStrelicaPrevious[1].GetComponent<SpriteRenderer>()).sprite;
			zivotinjeStrelicaNext.GetComponent<SpriteRenderer>().sprite = (mustraZivotinjeStrelicaNext[0].GetComponent<SpriteRenderer>()).sprite;
			zivotinjeBack.GetComponent<SpriteRenderer>().sprite = (mustraZivotinjeBack[0].GetComponent<SpriteRenderer>()).sprite;
			
			vratiVrednost = true;
		}
		
		if (zivotinjeStrelicaNext == xxx)
		{
			zivotinjeStrelicaNext.GetComponent<SpriteRenderer>().sprite = (mustraZivotinjeStrelicaNext[1].GetComponent<SpriteRenderer>()).sprite;
			zivotinjeStrelicaPrevious.GetComponent<SpriteRenderer>().sprite = (mustraZivotinjeStrelicaPrevious[0].GetComponent<SpriteRenderer>()).sprite;
			zivotinjeBack.GetComponent<SpriteRenderer>().sprite = (mustraZivotinjeBack[0].GetComponent<SpriteRenderer>()).sprite;
			
			vratiVrednost = true;
		}
		
		if (zivotinjeBack == xxx)
		{
			zivotinjeBack.GetComponent<SpriteRenderer>().sprite = (mustraZivotinjeBack[1].GetComponent<SpriteRenderer>()).sprite;
			zivotinjeStrelicaPrevious.GetComponent<SpriteRenderer>().sprite = (mustraZivotinjeStrelicaPrevious[0].GetComponent<SpriteRenderer>()).sprite;
			zivotinjeStrelicaNext.GetComponent<SpriteRenderer>().sprite = (mustraZivotinjeStrelicaNext[0].GetComponent<SpriteRenderer>()).sprite;
			
			vratiVrednost = true;
		}
			
		return vratiVrednost;
	}
	
	/// <summary>
	/// Sets all three zivotinje buttons back to the index-0 sprite of their mustra arrays.
	/// </summary>
	public void PrikazZivotinjaMouseNotOver ()
	{
		zivotinjeStrelicaPrevious.GetComponent<SpriteRenderer>().sprite = (mustraZivotinjeStrelicaPrevious[0].GetComponent<SpriteRenderer>()).sprite;
		zivotinjeStrelicaNext.GetComponent<SpriteRenderer>().sprite = (mustraZivotinjeStrelicaNext[0].GetComponent<SpriteRenderer>()).sprite;
		zivotinjeBack.GetComponent<SpriteRenderer>().sprite = (mustraZivotinjeBack[0].GetComponent<SpriteRenderer>()).sprite;
	}
		
	/// <summary>
	/// Maps the clicked object to a code: 1 for previous, 2 for next, 3 for back, and -10 for
	/// anything else. The checks are separate ifs, so if one object were stored in two fields, the
	/// later check would win.
	/// </summary>
	public int PrikazZivotinjaPritisnutoDugme (GameObject xxx)
	{
		int vratiVrednost = -10;
		
		if (zivotinjeStrelicaPrevious == xxx)
		{
			vratiVrednost = 1;
		}
		
		if (zivotinjeStrelicaNext == xxx) 
		{
			vratiVrednost = 2;
		}

		if (zivotinjeBack == xxx)
		{
			vratiVrednost = 3;
		}
		
		return vratiVrednost;
	}
	
	/// <summary>
	/// The fade methods only ever add to this timer, so without this reset a new fade would start
	/// at its end values and finish on its first frame.
	/// </summary>
	public void MapaSetTimeOfAnimationPrikazZivotinjaToZero ()
	{
		timeOfAnimationPrikazZivotinja = 0f;
	}
	
	/// <summary>
	/// Makes the whole overlay invisible before a fade-in. Every album picture and silhouette is
	/// set to transparent black, but only the BROJ_ZIVOTINJA_PO_STRANICI name labels are touched,
	/// because the same labels are reused for each page.
	/// </summary>
	public void MapaZatamniPrikazZivotinja ()
	{
		podlogaZaPrikazZivotinja.GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f, 0f);
		
		zivotinjeStrelicaPrevious.GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f, 0f);
		zivotinjeStrelicaNext.GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f, 0f);
		
		zivotinjeBack.GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f, 0f);		

		for (int i = 0; i < UKUPAN_BROJ_SVIH_ZIVOTINJA; i++)
		{
			zivotinjeAlbum[i].GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f, 0f);
			zivotinjeAlbumSilueta[i].GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f, 0f);
		}
		
		// The shared images field is filled again on each call, so it holds whatever Image
		// children exist right now. GetComponentsInChildren without includeInactive skips inactive
		// objects.
		images = slikaZaIspisImenaZivotinja.GetComponentsInChildren<Image>();
		foreach (Image image in images)
		{
			image.color = new Color(0f, 0f, 0f, 0f);
		}	

		for (int j = 0; j < BROJ_ZIVOTINJA_PO_STRANICI; j++)
		{
			// Labels stay grey at 0.3; only their alpha changes, which here is 0.
			float RedBoja = 0.3f;
			float GreenBoja = 0.3f;
			float BlueBoja = 0.3f;
			float AlphaBoja = 0.0f;
							
			ispisImenaZivotinja[j].color = new Color(RedBoja, GreenBoja, BlueBoja, AlphaBoja);
		}
	}
	
	/// <summary>
	/// Fade-in. rgb = t/0.25, clamped to 1, is used for both tint and alpha, so elements go from
	/// transparent black to fully opaque white tint. The main screen gets 1 - t/0.25, clamped to 0.
	/// For example, at t = 0.1 the overlay is at 0.4 and the main screen at 0.6.
	/// </summary>
	public bool PrikazZivotinjaAnimirajFadeInElemenata ()
	{
    	bool vratiVrednost = false;
		
		timeOfAnimationPrikazZivotinja += Time.deltaTime;
    	
		float rgb = 1.0f*(timeOfAnimationPrikazZivotinja/0.25f);
        if (rgb > 1.0f) rgb = 1.0f;
		
    	float alpha = rgb;
        float alphaGlavnogEkrana = 1f - 1.0f*(timeOfAnimationPrikazZivotinja/0.25f);
        if (alphaGlavnogEkrana < 0f) alphaGlavnogEkrana = 0f;
        
		float bojaGlavnogEkrana = alphaGlavnogEkrana;
         
		// Uses strict >, so a frame landing exactly on 0.25 still returns false. The colours below
		// are applied on every call, including the one that returns true.
		if (timeOfAnimationPrikazZivotinja > 0.25f)
		{			
        	vratiVrednost = true;
		}
	
		podlogaZaPrikazZivotinja.GetComponent<Renderer>().material.color = new Color(rgb, rgb, rgb, alpha);
		
		zivotinjeStrelicaPrevious.GetComponent<Renderer>().material.color = new Color(rgb, rgb, rgb, alpha);
		zivotinjeStrelicaNext.GetComponent<Renderer>().material.color = new Color(rgb, rgb, rgb, alpha);
		
		zivotinjeBack.GetComponent<Renderer>().material.color = new Color(rgb, rgb, rgb, alpha);		

		for (int i = 0; i < UKUPAN_BROJ_SVIH_ZIVOTINJA; i++)
		{
			zivotinjeAlbum[i].GetComponent<Renderer>().material.color = new Color(rgb, rgb, rgb, alpha);
			zivotinjeAlbumSilueta[i].GetComponent<Renderer>().material.color = new Color(rgb, rgb, rgb, alpha);
		}
		
		images = slikaZaIspisImenaZivotinja.GetComponentsInChildren<Image>();
		foreach (Image image in images)
		{
			image.color = new Color(rgb, rgb, rgb, alpha);
		}	

		// Name labels keep their fixed 0.3 grey and fade only in alpha.
		for (int j = 0; j < BROJ_ZIVOTINJA_PO_STRANICI; j++)
		{
			float RedBoja = 0.3f;
			float GreenBoja = 0.3f;
			float BlueBoja = 0.3f;
			float AlphaBoja = alpha;
							
			ispisImenaZivotinja[j].color = new Color(RedBoja, GreenBoja, BlueBoja, AlphaBoja);
		}
		
		// The same value is passed as colour and alpha, so the main-screen objects darken and turn
		// transparent together.
		ZatamniStaTrebaUGlavnomEkranu (bojaGlavnogEkrana, alphaGlavnogEkrana);
		
		return vratiVrednost;
	}
	
	/// <summary>
	/// Fade-out, the mirror of the fade-in. The overlay uses 1 - t/0.25, clamped at 0, and the main
	/// screen uses t/0.25, clamped at 1. For example, at t = 0.2 the overlay is at 0.2 and the main
	/// screen at 0.8. Returns true once t &gt; 0.25.
	/// </summary>
	public bool PrikazZivotinjaAnimirajFadeOutElemenata ()
	{
    	bool vratiVrednost = false;
		
		timeOfAnimationPrikazZivotinja += Time.deltaTime;
    	
		float rgb = 1f - 1.0f*(timeOfAnimationPrikazZivotinja/0.25f);
        if (rgb < 0f) rgb = 0f;
		
    	float alpha = rgb;
        float alphaGlavnogEkrana = 1.0f*(timeOfAnimationPrikazZivotinja/0.25f);
        if (alphaGlavnogEkrana > 1.0f) alphaGlavnogEkrana = 1.0f;
        
		float bojaGlavnogEkrana = alphaGlavnogEkrana;
         
		if (timeOfAnimationPrikazZivotinja > 0.25f)
		{			
        	vratiVrednost = true;
		}
	
		podlogaZaPrikazZivotinja.GetComponent<Renderer>().material.color = new Color(rgb, rgb, rgb, alpha);
		
		zivotinjeStrelicaPrevious.GetComponent<Renderer>().material.color = new Color(rgb, rgb, rgb, alpha);
		zivotinjeStrelicaNext.GetComponent<Renderer>().material.color = new Color(rgb, rgb, rgb, alpha);
		
		zivotinjeBack.GetComponent<Renderer>().material.color = new Color(rgb, rgb, rgb, alpha);		

		for (int i = 0; i < UKUPAN_BROJ_SVIH_ZIVOTINJA; i++)
		{
			zivotinjeAlbum[i].GetComponent<Renderer>().material.color = new Color(rgb, rgb, rgb, alpha);
			zivotinjeAlbumSilueta[i].GetComponent<Renderer>().material.color = new Color(rgb, rgb, rgb, alpha);
		}
		
		images = slikaZaIspisImenaZivotinja.GetComponentsInChildren<Image>();
		foreach (Image image in images)
		{
			image.color = new Color(rgb, rgb, rgb, alpha);
		}	

		for (int j = 0; j < BROJ_ZIVOTINJA_PO_STRANICI; j++)
		{
			float RedBoja = 0.3f;
			float GreenBoja = 0.3f;
			float BlueBoja = 0.3f;
			float AlphaBoja = alpha;
							
			ispisImenaZivotinja[j].color = new Color(RedBoja, GreenBoja, BlueBoja, AlphaBoja);
		}
		
		ZatamniStaTrebaUGlavnomEkranu (bojaGlavnogEkrana, alphaGlavnogEkrana);

		return vratiVrednost;
	}
	
	/// <summary>
	/// Opens the album on page 0. It loads the found flags from the save file before writing
	/// labels, because PostaviImenaZivotinja reads zivotinjaJeNadjena. Since the page was just set
	/// to 0, the previous arrow ends up hidden and the next arrow shown. Pages run from 0 to 9.
	/// </summary>
	public void MapaAktivirajPrikazZivotinja (int indexAktivnogIgraca)
	{
		aktivnaStranicaZivotinje = 0;
		
		PostaviKojeSuZivotinjeNadjene (indexAktivnogIgraca);
		
		PostaviImenaZivotinja();

		podlogaZaPrikazZivotinja.SetActive(true);
		
		if (aktivnaStranicaZivotinje > 0) 
		{
			zivotinjeStrelicaPrevious.SetActive(true);
		}
		else 
		{ 
			zivotinjeStrelicaPrevious.SetActive(false);
		}

		if (aktivnaStranicaZivotinje < 9) 
		{
			zivotinjeStrelicaNext.SetActive(true);
		}
		else 
		{
			zivotinjeStrelicaNext.SetActive(false);
		}

		zivotinjeBack.SetActive(true);

		slikaZaIspisImenaZivotinja.SetActive(true);

		// Only indexes in [page*N, (page+1)*N), where N is BROJ_ZIVOTINJA_PO_STRANICI, are shown.
		// A found entry shows its album object and an unfound one shows its silhouette. Every
		// index outside that range has both objects hidden.
		for (int i = 0; i < UKUPAN_BROJ_SVIH_ZIVOTINJA; i++)
		{
			if (i >= (aktivnaStranicaZivotinje*BROJ_ZIVOTINJA_PO_STRANICI) && i < ((aktivnaStranicaZivotinje+1)*BROJ_ZIVOTINJA_PO_STRANICI)) {
				if (zivotinjaJeNadjena[i])
				{
					zivotinjeAlbum[i].SetActive(true);
					zivotinjeAlbumSilueta[i].SetActive(false);					
				}
				else 
				{
					zivotinjeAlbum[i].SetActive(false);
					zivotinjeAlbumSilueta[i].SetActive(true);
				}
			}
			else 
			{
				zivotinjeAlbum[i].SetActive(false);
				zivotinjeAlbumSilueta[i].SetActive(false);
			}			
		}
	}
	
	/// <summary>
	/// Hides every overlay object, including all album pictures and silhouettes, whatever page was
	/// open.
	/// </summary>
	public void MapaDeaktivirajPrikazZivotinja ()
	{
		podlogaZaPrikazZivotinja.SetActive(false);
		
		zivotinjeStrelicaPrevious.SetActive(false);
		zivotinjeStrelicaNext.SetActive(false);
		
		zivotinjeBack.SetActive(false);		
		
		slikaZaIspisImenaZivotinja.SetActive(false);
			
		for (int i = 0; i < UKUPAN_BROJ_SVIH_ZIVOTINJA; i++)
		{
			zivotinjeAlbum[i].SetActive(false);
			zivotinjeAlbumSilueta[i].SetActive(false);			
		}
	}
	
	/// <summary>
	/// Reads the whole file Player{n}.text from persistentDataPath, where n is activePlayerIndex +
	/// 1, so index 0 reads Player1.text. ReadAllText throws if the file is missing.
	/// </summary>
	public void PostaviKojeSuZivotinjeNadjene (int activePlayerIndex)
	{
		docpath = Application.persistentDataPath;			
		int brIgraca = activePlayerIndex + 1;	
	    string s = File.ReadAllText(docpath + "/Player" + System.Convert.ToString(brIgraca) + ".text"); 
		
		// Steps through even i below UKUPAN_BROJ_NIVOA. Each step i covers zone i/2, which owns
		// the three flags 3*zone to 3*zone+2.
		for (int i = 0; i < UKUPAN_BROJ_NIVOA; i+=2)
		{
			int trenutnaZona = i / 2;
			// Subtracting 48, the code of '0', turns a digit character into its number, giving how
			// many of the zone's three flags are set. For example, i = 4 reads character 214 for
			// zone 2, and '2' sets flags 6 and 7 to true and 8 to false. Any value other than 0 to
			// 3 leaves that zone's flags unchanged. A file shorter than the index throws.
			int brojNadjenihZivotinja = (s[202 + 3*i]) - 48;
			
			if (brojNadjenihZivotinja == 0)
			{
				zivotinjaJeNadjena[3*trenutnaZona] = false;
				zivotinjaJeNadjena[3*trenutnaZona + 1] = false;
				zivotinjaJeNadjena[3*trenutnaZona + 2] = false;
			}
			
			if (brojNadjenihZivotinja == 1)
			{
				zivotinjaJeNadjena[3*trenutnaZona] = true;
				zivotinjaJeNadjena[3*trenutnaZona + 1] = false;
				zivotinjaJeNadjena[3*trenutnaZona + 2] = false;
			}
			
			if (brojNadjenihZivotinja == 2)
			{
				zivotinjaJeNadjena[3*trenutnaZona] = true;
				zivotinjaJeNadjena[3*trenutnaZona + 1] = true;
				zivotinjaJeNadjena[3*trenutnaZona + 2] = false;
			}
			
			if (brojNadjenihZivotinja == 3)
			{
				zivotinjaJeNadjena[3*trenutnaZona] = true;
				zivotinjaJeNadjena[3*trenutnaZona + 1] = true;
				zivotinjaJeNadjena[3*trenutnaZona + 2] = true;
			}
		} 
	}

	/// <summary>
	/// Fills the label slots for the current page. Slot i shows entry page*N + i, and its name
	/// appears only if that entry is found; otherwise the text is empty.
	/// </summary>
	public void PostaviImenaZivotinja ()
	{ 
		for (int i = 0; i < BROJ_ZIVOTINJA_PO_STRANICI; i++)
		{
			// The width scale comes from the name even when the entry is not found, so an empty
			// label still gets the scale of its hidden name.
			float potrebnaSirina = VratiSirinuSlovaZivotinja( imenaZivotinja[(aktivnaStranicaZivotinje*BROJ_ZIVOTINJA_PO_STRANICI)+i] );
			
			if (zivotinjaJeNadjena[(aktivnaStranicaZivotinje*BROJ_ZIVOTINJA_PO_STRANICI)+i] == true) 
			{
				ispisImenaZivotinja[i].text = imenaZivotinja[(aktivnaStranicaZivotinje*BROJ_ZIVOTINJA_PO_STRANICI)+i];
				ispisImenaZivotinja[i].transform.localScale = new Vector3(potrebnaSirina, 1f, 1f);
			}
			else 
			{
				ispisImenaZivotinja[i].text = string.Empty;
				ispisImenaZivotinja[i].transform.localScale = new Vector3(potrebnaSirina, 1f, 1f);
			}
			
		}
	}

	/// <summary>
	/// Estimates width as the character count times PROSECNA_SIRINA_SLOVA, so every character
	/// counts the same. If the total exceeds SIRINA_ZA_ISPIS_IMENA_ZIVOTINJE, it returns the shrink
	/// factor SIRINA/total. Otherwise it returns a fixed 0.9. For example, if the average width
	/// were 10 and the available width 100, a 15-character name (total 150) would give about 0.667,
	/// and an 8-character name would give 0.9. An empty name totals 0 and gives 0.9.
	/// </summary>
	public float VratiSirinuSlovaZivotinja (string ime)
	{
		float vratiVrednost = 1.0f;
		
		float ukupnaSirina = 0.0f;
		
		foreach (char z in ime)
		{
			ukupnaSirina += PROSECNA_SIRINA_SLOVA;
		}
		
		if (ukupnaSirina > SIRINA_ZA_ISPIS_IMENA_ZIVOTINJE)
		{
			vratiVrednost = SIRINA_ZA_ISPIS_IMENA_ZIVOTINJE / ukupnaSirina;
		}
		else 
		{
			vratiVrednost = 0.9f;
		}		
		
		return vratiVrednost;
	}

	/// <summary>
	/// Moves back one page, but not below 0, so a call on page 0 only redraws it. Arrow visibility
	/// is then set from the new page: previous is hidden on page 0 and next is hidden on page 9.
	/// The labels and entry visibility are then rebuilt for that page.
	/// </summary>
	public void PrikazZivotinjaPrevious ()
	{
		if (aktivnaStranicaZivotinje > 0)
		{
			aktivnaStranicaZivotinje--;
		}
		
		if (aktivnaStranicaZivotinje == 0) 
		{
			zivotinjeStrelicaPrevious.SetActive(false);
		} 
		else 
		{
			zivotinjeStrelicaPrevious.SetActive(true);
		}		

		if (aktivnaStranicaZivotinje == 9) 
		{
			zivotinjeStrelicaNext.SetActive(false);
		} 
		else 
		{
			zivotinjeStrelicaNext.SetActive(true);
		}
		
		PostaviImenaZivotinja();
		
		// Same visibility rule as on activation, applied to the new page.
		for (int i = 0; i < UKUPAN_BROJ_SVIH_ZIVOTINJA; i++)
		{
			if (i >= (aktivnaStranicaZivotinje*BROJ_ZIVOTINJA_PO_STRANICI) && i < ((aktivnaStranicaZivotinje+1)*BROJ_ZIVOTINJA_PO_STRANICI)) {
				if (zivotinjaJeNadjena[i])
				{
					zivotinjeAlbum[i].SetActive(true);
					zivotinjeAlbumSilueta[i].SetActive(false);					
				}
				else 
				{
					zivotinjeAlbum[i].SetActive(false);
					zivotinjeAlbumSilueta[i].SetActive(true);
				}
			}
			else 
			{
				zivotinjeAlbum[i].SetActive(false);
				zivotinjeAlbumSilueta[i].SetActive(false);
			}			
		}
	}
	
	/// <summary>
	/// Moves forward one page, but not past 9, then updates the arrows, labels and entries the same
	/// way as PrikazZivotinjaPrevious.
	/// </summary>
	public void PrikazZivotinjaNext ()
	{
		if (aktivnaStranicaZivotinje < 9)
		{
			aktivnaStranicaZivotinje++;
		}
		
		if (aktivnaStranicaZivotinje == 9) 
		{
			zivotinjeStrelicaNext.SetActive(false);
		} 
		else 
		{
			zivotinjeStrelicaNext.SetActive(true);
		}
		
		if (aktivnaStranicaZivotinje == 0) 
		{
			zivotinjeStrelicaPrevious.SetActive(false);
		} 
		else 
		{
			zivotinjeStrelicaPrevious.SetActive(true);
		}

		PostaviImenaZivotinja();
		
		for (int i = 0; i < UKUPAN_BROJ_SVIH_ZIVOTINJA; i++)
		{
			if (i >= (aktivnaStranicaZivotinje*BROJ_ZIVOTINJA_PO_STRANICI) && i < ((aktivnaStranicaZivotinje+1)*BROJ_ZIVOTINJA_PO_STRANICI)) {
				if (zivotinjaJeNadjena[i])
				{
					zivotinjeAlbum[i].SetActive(true);
					zivotinjeAlbumSilueta[i].SetActive(false);					
				}
				else 
				{
					zivotinjeAlbum[i].SetActive(false);
					zivotinjeAlbumSilueta[i].SetActive(true);
				}
			}
			else 
			{
				zivotinjeAlbum[i].SetActive(false);
				zivotinjeAlbumSilueta[i].SetActive(false);
			}			
		}
	}
	
	/// <summary>
	/// Applies one grey tint and one alpha to the three main-screen objects. Both fade directions
	/// pass the same number for both values.
	/// </summary>
	public void ZatamniStaTrebaUGlavnomEkranu (float color, float alpha)
	{
		float rgb = color;
		float providnost = alpha;
		
		zoomIn.GetComponent<Renderer>().material.color = new Color(rgb, rgb, rgb, providnost);
		zoomInSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(rgb, rgb, rgb, providnost);
		backToMainMenu.GetComponent<Renderer>().material.color = new Color(rgb, rgb, rgb, providnost);			
	}
	
	/// <summary>
	/// The arrays need at least 60 entries, since the last index written is 11 + 4*12 = 59.
	/// </summary>
	public void UzmiPozicijeBrodova ()
	{
		// Fills 5 pages of 12 ship slots with the same grid. Slot k on page stranica is stored at k +
		// stranica*12. The grid is two 2×3 blocks: x of -650/-250 on the left and 240/640 on the
		// right, with rows at y 330, 30 and -270.
		for (int stranica = 0; stranica < 5; stranica++)
		{
			pozicijaBrodaX[0 + stranica*12] = -650; 
			pozicijaBrodaY[0 + stranica*12] = 330; 
	
			pozicijaBrodaX[1 + stranica*12] = -250; 
			pozicijaBrodaY[1 + stranica*12] = 330; 

			pozicijaBrodaX[2 + stranica*12] = -650; 
			pozicijaBrodaY[2 + stranica*12] = 30; 

			pozicijaBrodaX[3 + stranica*12] = -250; 
			pozicijaBrodaY[3 + stranica*12] = 30; 

			pozicijaBrodaX[4 + stranica*12] = -650; 
			pozicijaBrodaY[4 + stranica*12] = -270; 

			pozicijaBrodaX[5 + stranica*12] = -250; 
			pozicijaBrodaY[5 + stranica*12] = -270; 

			pozicijaBrodaX[6 + stranica*12] = 240; 
			pozicijaBrodaY[6 + stranica*12] = 330; 

			pozicijaBrodaX[7 + stranica*12] = 640; 
			pozicijaBrodaY[7 + stranica*12] = 330; 

			pozicijaBrodaX[8 + stranica*12] = 240; 
			pozicijaBrodaY[8 + stranica*12] = 30; 

			pozicijaBrodaX[9 + stranica*12] = 640; 
			pozicijaBrodaY[9 + stranica*12] = 30; 

			pozicijaBrodaX[10 + stranica*12] = 240; 
			pozicijaBrodaY[10 + stranica*12] = -270; 

			pozicijaBrodaX[11 + stranica*12] = 640; 
			pozicijaBrodaY[11 + stranica*12] = -270; 
		}
	}
	
	/// <summary>
	/// Sets all 60 entries to a one-character string holding a single space.
	/// </summary>
	public void UzmiImenaBrodova ()
	{
		for (int i = 0; i < 60; i++)
		{
			imenaBrodova[i] = " ";
		}
	}
	
	/// <summary>
	/// Hover handling for the brodovi buttons. It works the same way as PrikazZivotinjaMouseOver:
	/// index 1 of a mustra array is the hover sprite and index 0 the normal one.
	/// </summary>
	public bool PrikazBrodovaMouseOver (GameObject xxx)
	{
		bool vratiVrednost = false;
		
		if (brodoviStrelicaPrevious == xxx)
		{
			brodoviStrelicaPrevious.GetComponent<SpriteRenderer>().sprite = (mustraBrodoviStrelicaPrevious[1].GetComponent<SpriteRenderer>()).sprite;
			brodoviStrelicaNext.GetComponent<SpriteRenderer>().sprite = (mustraBrodoviStrelicaNext[0].GetComponent<SpriteRenderer>()).sprite;
			brodoviBack.GetComponent<SpriteRenderer>().sprite = (mustraBrodoviBack[0].GetComponent<SpriteRenderer>()).sprite;

			vratiVrednost = true;			
		}
		
		if (brodoviStrelicaNext == xxx)
		{
			brodoviStrelicaNext.GetComponent<SpriteRenderer>().sprite = (mustraBrodoviStrelicaNext[1].GetComponent<SpriteRenderer>()).sprite;
			brodoviStrelicaPrevious.GetComponent<SpriteRenderer>().sprite = (mustraBrodoviStrelicaPrevious[0].GetComponent<SpriteRenderer>()).sprite;
			brodoviBack.GetComponent<SpriteRenderer>().sprite = (mustraBrodoviBack[0].GetComponent<SpriteRenderer>()).sprite;
			
			vratiVrednost = true;
		}
		
		if (brodoviBack == xxx)
		{
			brodoviBack.GetComponent<SpriteRenderer>().sprite = (mustraBrodoviBack[1].GetComponent<SpriteRenderer>()).sprite;
			brodoviStrelicaPrevious.GetComponent<SpriteRenderer>().sprite = (mustraBrodoviStrelicaPrevious[0].GetComponent<SpriteRenderer>()).sprite;
			brodoviStrelicaNext.GetComponent<SpriteRenderer>().sprite = (mustraBrodoviStrelicaNext[0].GetComponent<SpriteRenderer>()).sprite;
			
			vratiVrednost = true;
		}
			
		return vratiVrednost;
	}
	
	/// <summary>
	/// Restores the normal index-0 sprite on all three brodovi buttons.
	/// </summary>
	public void PrikazBrodovaMouseNotOver ()
	{
		brodoviStrelicaPrevious.GetComponent<SpriteRenderer>().sprite = (mustraBrodoviStrelicaPrevious[0].GetComponent<SpriteRenderer>()).sprite;
		brodoviStrelicaNext.GetComponent<SpriteRenderer>().sprite = (mustraBrodoviStrelicaNext[0].GetComponent<SpriteRenderer>()).sprite;
		brodoviBack.GetComponent<SpriteRenderer>().sprite = (mustraBrodoviBack[0].GetComponent<SpriteRenderer>()).sprite;
	}
		
	/// <summary>
	/// Returns 1 for previous, 2 for next, 3 for back and -10 otherwise. A later matching check
	/// overrides an earlier one.
	/// </summary>
	public int PrikazBrodovaPritisnutoDugme (GameObject xxx)
	{
		int vratiVrednost = -10;
		
		if (brodoviStrelicaPrevious == xxx)
		{
			vratiVrednost = 1;
		}
		
		if (brodoviStrelicaNext == xxx) 
		{
			vratiVrednost = 2;
		}

		if (brodoviBack == xxx)
		{
			vratiVrednost = 3;
		}
		
		return vratiVrednost;
	}
	
	/// <summary>
	/// Must be called before each brodovi fade, because both fade methods only add to this timer.
	/// </summary>
	public void MapaSetTimeOfAnimationPrikazBrodovaToZero ()
	{
		timeOfAnimationPrikazBrodova = 0f;
	}
	
	/// <summary>
	/// Makes the brodovi overlay invisible before a fade-in. All 60 pictures and silhouettes are
	/// set to transparent black, and the 12 reused labels are set to grey 0.3 with alpha 0.
	/// </summary>
	public void MapaZatamniPrikazBrodova ()
	{
		podlogaZaPrikazBrodova.GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f, 0f);
		
		brodoviStrelicaPrevious.GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f, 0f);
		brodoviStrelicaNext.GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f, 0f);
		
		brodoviBack.GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f, 0f);		

		for (int i = 0; i < 60; i++)
		{
			brodoviAlbum[i].GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f, 0f);
			brodoviAlbumSilueta[i].GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f, 0f);
		}
		
		images = slikaZaIspisImenaBrodova.GetComponentsInChildren<Image>();
		foreach (Image image in images)
		{
			image.color = new Color(0f, 0f, 0f, 0f);
		}	

		for (int j = 0; j < 12; j++)
		{
			float RedBoja = 0.3f;
			float GreenBoja = 0.3f;
			float BlueBoja = 0.3f;
			float AlphaBoja = 0.0f;
							
			ispisImenaBrodova[j].color = new Color(RedBoja, GreenBoja, BlueBoja, AlphaBoja);
		}
	}
	
	/// <summary>
	/// Brodovi fade-in: rgb = t/0.25, clamped to 1, for tint and alpha, and the main screen at 1 -
	/// t/0.25, clamped to 0. Returns true only once t is strictly above 0.25.
	/// </summary>
	public bool PrikazBrodovaAnimirajFadeInElemenata ()
	{
    	bool vratiVrednost = false;
		
		timeOfAnimationPrikazBrodova += Time.deltaTime;
    	
		float rgb = 1.0f*(timeOfAnimationPrikazBrodova/0.25f);
        if (rgb > 1.0f) rgb = 1.0f;
		
    	float alpha = rgb;
        float alphaGlavnogEkrana = 1f - 1.0f*(timeOfAnimationPrikazBrodova/0.25f);
        if (alphaGlavnogEkrana < 0f) alphaGlavnogEkrana = 0f;
        
		float bojaGlavnogEkrana = alphaGlavnogEkrana;
         
		if (timeOfAnimationPrikazBrodova > 0.25f)
		{			
        	vratiVrednost = true;
		}
	
		podlogaZaPrikazBrodova.GetComponent<Renderer>().material.color = new Color(rgb, rgb, rgb, alpha);
		
		brodoviStrelicaPrevious.GetComponent<Renderer>().material.color = new Color(rgb, rgb, rgb, alpha);
		brodoviStrelicaNext.GetComponent<Renderer>().material.color = new Color(rgb, rgb, rgb, alpha);
		
		brodoviBack.GetComponent<Renderer>().material.color = new Color(rgb, rgb, rgb, alpha);		

		for (int i = 0; i < 60; i++)
		{
			brodoviAlbum[i].GetComponent<Renderer>().material.color = new Color(rgb, rgb, rgb, alpha);
			brodoviAlbumSilueta[i].GetComponent<Renderer>().material.color = new Color(rgb, rgb, rgb, alpha);
		}
		
		images = slikaZaIspisImenaBrodova.GetComponentsInChildren<Image>();
		foreach (Image image in images)
		{
			image.color = new Color(rgb, rgb, rgb, alpha);
		}	

		for (int j = 0; j < 12; j++)
		{
			float RedBoja = 0.3f;
			float GreenBoja = 0.3f;
			float BlueBoja = 0.3f;
			float AlphaBoja = alpha;
							
			ispisImenaBrodova[j].color = new Color(RedBoja, GreenBoja, BlueBoja, AlphaBoja);
		}
		
		ZatamniStaTrebaUGlavnomEkranu (bojaGlavnogEkrana, alphaGlavnogEkrana);
		
		return vratiVrednost;
	}
	
	/// <summary>
	/// Brodovi fade-out: the overlay goes from 1 down to 0 while the main screen rises from 0 to 1.
	/// For example, at t = 0.05 the values are 0.8 and 0.2.
	/// </summary>
	public bool PrikazBrodovaAnimirajFadeOutElemenata ()
	{
    	bool vratiVrednost = false;
		
		timeOfAnimationPrikazBrodova += Time.deltaTime;
    	
		float rgb = 1f - 1.0f*(timeOfAnimationPrikazBrodova/0.25f);
        if (rgb < 0f) rgb = 0f;
		
    	float alpha = rgb;
        float alphaGlavnogEkrana = 1.0f*(timeOfAnimationPrikazBrodova/0.25f);
        if (alphaGlavnogEkrana > 1.0f) alphaGlavnogEkrana = 1.0f;
        
		float bojaGlavnogEkrana = alphaGlavnogEkrana;
         
		if (timeOfAnimationPrikazBrodova > 0.25f)
		{			
        	vratiVrednost = true;
		}
	
		podlogaZaPrikazBrodova.GetComponent<Renderer>().material.color = new Color(rgb, rgb, rgb, alpha);
		
		brodoviStrelicaPrevious.GetComponent<Renderer>().material.color = new Color(rgb, rgb, rgb, alpha);
		brodoviStrelicaNext.GetComponent<Renderer>().material.color = new Color(rgb, rgb, rgb, alpha);
		
		brodoviBack.GetComponent<Renderer>().material.color = new Color(rgb, rgb, rgb, alpha);		

		for (int i = 0; i < 60; i++)
		{
			brodoviAlbum[i].GetComponent<Renderer>().material.color = new Color(rgb, rgb, rgb, alpha);
			brodoviAlbumSilueta[i].GetComponent<Renderer>().material.color = new Color(rgb, rgb, rgb, alpha);
		}
		
		images = slikaZaIspisImenaBrodova.GetComponentsInChildren<Image>();
		foreach (Image image in images)
		{
			image.color = new Color(rgb, rgb, rgb, alpha);
		}	

		for (int j = 0; j < 12; j++)
		{
			float RedBoja = 0.3f;
			float GreenBoja = 0.3f;
			float BlueBoja = 0.3f;
			float AlphaBoja = alpha;
							
			ispisImenaBrodova[j].color = new Color(RedBoja, GreenBoja, BlueBoja, AlphaBoja);
		}
		
		ZatamniStaTrebaUGlavnomEkranu (bojaGlavnogEkrana, alphaGlavnogEkrana);

		return vratiVrednost;
	}
	
	/// <summary>
	/// Opens the brodovi album on page 0, after loading the found flags that PostaviImenaBrodova
	/// and the loop below depend on. Pages run from 0 to 4, and 5 pages of 12 give the 60 slots
	/// laid out by UzmiPozicijeBrodova. Starting on page 0 hides previous and shows next.
	/// </summary>
	public void MapaAktivirajPrikazBrodova (int indexAktivnogIgraca)
	{
		aktivnaStranicaBrodova = 0;
		
		PostaviKojiSuBrodoviNadjeni (indexAktivnogIgraca);
		
		PostaviImenaBrodova();

		podlogaZaPrikazBrodova.SetActive(true);
		
		if (aktivnaStranicaBrodova > 0) 
		{
			brodoviStrelicaPrevious.SetActive(true);
		}
		else 
		{ 
			brodoviStrelicaPrevious.SetActive(false);
		}

		if (aktivnaStranicaBrodova < 4) 
		{
			brodoviStrelicaNext.SetActive(true);
		}
		else 
		{
			brodoviStrelicaNext.SetActive(false);
		}

		brodoviBack.SetActive(true);

		slikaZaIspisImenaBrodova.SetActive(true);

		// Only the current page's 12 indexes are shown; for example, page 2 shows 24 to 35. Found
		// entries show the album object, unfound ones the silhouette, and all others are hidden.
		for (int i = 0; i < 60; i++)
		{
			if (i >= (aktivnaStranicaBrodova*12) && i < ((aktivnaStranicaBrodova+1)*12)) {
				if (brodJeNadjen[i])
				{
					brodoviAlbum[i].SetActive(true);
					brodoviAlbumSilueta[i].SetActive(false);					
				}
				else 
				{
					brodoviAlbum[i].SetActive(false);
					brodoviAlbumSilueta[i].SetActive(true);
				}
			}
			else 
			{
				brodoviAlbum[i].SetActive(false);
				brodoviAlbumSilueta[i].SetActive(false);
			}			
		}
	}
	
	/// <summary>
	/// Hides the brodovi overlay and all 60 pictures and silhouettes.
	/// </summary>
	public void MapaDeaktivirajPrikazBrodova ()
	{
		podlogaZaPrikazBrodova.SetActive(false);
		
		brodoviStrelicaPrevious.SetActive(false);
		brodoviStrelicaNext.SetActive(false);
		
		brodoviBack.SetActive(false);		
		
		slikaZaIspisImenaBrodova.SetActive(false);
			
		for (int i = 0; i < 60; i++)
		{
			brodoviAlbum[i].SetActive(false);
			brodoviAlbumSilueta[i].SetActive(false);			
		}
	}
	
	/// <summary>
	/// Reads the same per-player save file as PostaviKojeSuZivotinjeNadjene. For zone i/2 it takes
	/// the character one position before the one that method reads.
	/// </summary>
	public void PostaviKojiSuBrodoviNadjeni (int activePlayerIndex)
	{
		docpath = Application.persistentDataPath;			
		int brIgraca = activePlayerIndex + 1;	
	    string s = File.ReadAllText(docpath + "/Player" + System.Convert.ToString(brIgraca) + ".text"); 
		
		for (int i = 0; i < UKUPAN_BROJ_NIVOA; i+=2)
		{
			// For example, i = 4 reads character 213 and sets brodJeNadjen[2]. Any character other
			// than '0', including non-digits, counts as found. Only indexes below the zone count
			// are written, so higher entries keep whatever values they already had.
			int trenutnoStanjeBrodaKojiJeNadjen = (s[201 + 3*i]) - 48;
			int trenutnaZona = i / 2;
			
			if (trenutnoStanjeBrodaKojiJeNadjen == 0)
			{
				brodJeNadjen[trenutnaZona] = false;
			}
			else 
			{
				brodJeNadjen[trenutnaZona] = true;
			}
		} 
	}
}
