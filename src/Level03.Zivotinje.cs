/*
 * Runs two paged album screens on the Level03 map, one for animals and one for ships. Each album
 * has a background, previous/next arrows, a back button, a picture or silhouette per entry and a
 * row of name labels. Opening an album reads the player's save text to mark which entries are
 * found, resets to page 0 and shows only that page's objects; the previous/next methods then move
 * one page and redraw from the stored found flags. Hover and click helpers compare a GameObject
 * against the three controls, swapping sprites or returning a button code. Fading uses a per-album
 * timer that is zeroed and the album darkened before the per-frame fade-in is called until it
 * returns true, while the main-screen controls fade the opposite way.
 */
using UnityEngine;
using UnityEngine.UI;
using System;
using System.IO;

public partial class Level03 : MonoBehaviour {

	//prikaz zivotinja

	//za "pritisnuto na strelicu i dugme"
	public bool PrikazZivotinjaMouseOver (GameObject xxx)
	{
		// Checks the hovered object against each control; the matching one takes the highlighted
		// sprite from slot 1 of its template array while the other two go back to slot 0, so at
		// most one control glows. Returns false when the object is none of the three, and then no
		// sprite is changed.
		bool areTheyWithMouse = false;
		//strelica previous
		if(zivotinjeStrelicaPrevious == xxx)
		{
			zivotinjeStrelicaPrevious.GetComponent<SpriteRenderer>().sprite = mustraZivotinjeStrelicaPrevious[1].GetComponent<SpriteRenderer>().sprite;													
			//zatamniti i back i next
			zivotinjeStrelicaNext.GetComponent<SpriteRenderer>().sprite = mustraZivotinjeStrelicaNext[0].GetComponent<SpriteRenderer>().sprite;
			zivotinjeBack.GetComponent<SpriteRenderer>().sprite = mustraZivotinjeBack[0].GetComponent<SpriteRenderer>().sprite;
			areTheyWithMouse = true;
		}
		
		//strelica next
		if(zivotinjeStrelicaNext == xxx)
		{
			zivotinjeStrelicaNext.GetComponent<SpriteRenderer>().sprite = mustraZivotinjeStrelicaNext[1].GetComponent<SpriteRenderer>().sprite;													
			//zatamniti i back i next
			zivotinjeStrelicaPrevious.GetComponent<SpriteRenderer>().sprite = mustraZivotinjeStrelicaPrevious[0].GetComponent<SpriteRenderer>().sprite;
			zivotinjeBack.GetComponent<SpriteRenderer>().sprite = mustraZivotinjeBack[0].GetComponent<SpriteRenderer>().sprite;
			areTheyWithMouse = true;
		}
		
		//dugme back
		if(zivotinjeBack == xxx)
		{
			zivotinjeBack.GetComponent<SpriteRenderer>().sprite = mustraZivotinjeBack[1].GetComponent<SpriteRenderer>().sprite;													
			//zatamniti i back i next
			zivotinjeStrelicaPrevious.GetComponent<SpriteRenderer>().sprite = mustraZivotinjeStrelicaPrevious[0].GetComponent<SpriteRenderer>().sprite;
			zivotinjeStrelicaNext.GetComponent<SpriteRenderer>().sprite = mustraZivotinjeStrelicaNext[0].GetComponent<SpriteRenderer>().sprite;				
			areTheyWithMouse = true;
		}
		
		return areTheyWithMouse;
	}
	
	//za "nije pritisnuto na strelicu ni dugme"
	public void PrikazZivotinjaMouseNotOver ()
	{
		//skloni animaciju svetljenja strelice i dugmeta
		zivotinjeStrelicaPrevious.GetComponent<SpriteRenderer>().sprite = mustraZivotinjeStrelicaPrevious[0].GetComponent<SpriteRenderer>().sprite;
		// Slot 0 of each template array is the plain sprite, so all three controls lose their
		// highlight together.
		zivotinjeStrelicaNext.GetComponent<SpriteRenderer>().sprite = mustraZivotinjeStrelicaNext[0].GetComponent<SpriteRenderer>().sprite;				
		zivotinjeBack.GetComponent<SpriteRenderer>().sprite = mustraZivotinjeBack[0].GetComponent<SpriteRenderer>().sprite;
	}
	
	//za "pritisnuto na strelicu ili dugme"
	public int PrikazZivotinjaPritisnutoDugme (GameObject xxx)
	{
		// Maps the clicked object to a code: 1 for previous, 2 for next, 3 for back, and -10 when
		// it is none of them, so the caller must treat -10 as no button.
		int pressedButton = -10;
		
		//strelica previous
		if(zivotinjeStrelicaPrevious == xxx)
		{
			pressedButton = 1;	
		}
		
		//strelica next
		if(zivotinjeStrelicaNext == xxx)
		{
			pressedButton = 2;						
		}
		
		//dugme back
		if(zivotinjeBack == xxx)
		{
			pressedButton = 3;											
		}
		
		return pressedButton;
	}	
	
	public void MapaSetTimeOfAnimationPrikazZivotinjaToZero()
	{
		// Call this before a fade sequence starts, because both fade methods add Time.deltaTime to
		// this shared timer and derive every colour from it; a leftover value would make the next
		// fade start partway or end at once.
		timeOfAnimationPrikazZivotinja=0f;		
	}
	
	public void MapaZatamniPrikazZivotinja()
	{
		// Sets every album element to fully transparent black, the state the fade-in expects at
		// time zero, so the first fade-in frame grows from nothing instead of appearing at full
		// brightness.
		podlogaZaPrikazZivotinja.GetComponent<Renderer>().material.color = new Color(0f,0f,0f, 0f);
		zivotinjeStrelicaPrevious.GetComponent<Renderer>().material.color = new Color(0f,0f,0f, 0f);
		zivotinjeStrelicaNext.GetComponent<Renderer>().material.color = new Color(0f,0f,0f, 0f);
		zivotinjeBack.GetComponent<Renderer>().material.color = new Color(0f,0f,0f, 0f);			
		
		for(int i=0; i < UKUPAN_BROJ_SVIH_ZIVOTINJA; i++)
			{
				zivotinjeAlbum[i].GetComponent<Renderer>().material.color = new Color(0f,0f,0f, 0f);
				zivotinjeAlbumSilueta[i].GetComponent<Renderer>().material.color = new Color(0f,0f,0f, 0f);
			}
			

		// The images field is refilled from the name panel's children on each call, so images
		// added under that panel later are included too.
		images = slikaZaIspisImenaZivotinja.GetComponentsInChildren<Image>();
		foreach (Image image in images) 
		{
			image.GetComponent<Image>().color = new Color(0f,0f,0f, 0f); ;
		}
		float color, alpha;
		for(int i=0; i< BROJ_ZIVOTINJA_PO_STRANICI; i++)
			{
				// Name labels keep their grey and only their alpha is cleared, matching the fade
				// methods, which change only the label alpha.
				color = 0.3f; //boja 77/255
				alpha =  0f;
				ispisImenaZivotinja[i].color = new Color(color, color, color, alpha);
			}
	}
	
	public bool PrikazZivotinjaAnimirajFadeInElemenata()
	{
		// Called once per frame after the timer is zeroed; returns true on the first frame whose
		// accumulated time exceeds 0.25 seconds.
		bool animationEnded = false;
		float color, alpha;
		float colorForLevelInArea;
		float alphaForLevelInArea;
		
		float timeForAnimation= 0.25f;
		
		timeOfAnimationPrikazZivotinja += Time.deltaTime;
		
		// Progress is elapsed time over 0.25 s clamped to 1; for example after 0.1 s the album
		// colour and alpha are both 0.4, and the main-screen controls get 1 - 0.4 = 0.6, so they
		// dim while the album brightens.
		color= 1f * (timeOfAnimationPrikazZivotinja/ timeForAnimation);
		if(color>1f) color =1f; //boja 255/255
		
		alpha =  1f * (timeOfAnimationPrikazZivotinja/ timeForAnimation);
		if(alpha>1f) alpha =1f;	
		
		alphaForLevelInArea = 1f- 1f * (timeOfAnimationPrikazZivotinja/ timeForAnimation);
		if(alphaForLevelInArea<0f) alphaForLevelInArea =0f;		
		colorForLevelInArea = alphaForLevelInArea;
		
		// Uses strict greater-than, so a frame landing exactly on 0.25 s still reports not
		// finished and one more frame is needed; the values are already clamped, so that extra
		// frame changes nothing visible.
		if(timeOfAnimationPrikazZivotinja> timeForAnimation) 
		{
			animationEnded = true;
		}
		
		//da se vrati na normalnu imacu stepen providnosti
		podlogaZaPrikazZivotinja.GetComponent<Renderer>().material.color = new Color(color, color, color, alpha);
		zivotinjeStrelicaPrevious.GetComponent<Renderer>().material.color = new Color(color, color, color, alpha);
		zivotinjeStrelicaNext.GetComponent<Renderer>().material.color = new Color(color, color, color, alpha);
		zivotinjeBack.GetComponent<Renderer>().material.color = new Color(color, color, color, alpha);
		
		// All animals' pictures and silhouettes are tinted, not only the current page's, so hidden
		// ones already have the right tint when a page change activates them.
		for(int i=0; i < UKUPAN_BROJ_SVIH_ZIVOTINJA; i++)
						{
							zivotinjeAlbum[i].GetComponent<Renderer>().material.color = new Color(color, color, color, alpha);
							zivotinjeAlbumSilueta[i].GetComponent<Renderer>().material.color = new Color(color, color, color, alpha);
						}	
		
		images = slikaZaIspisImenaZivotinja.GetComponentsInChildren<Image>();
		foreach (Image image in images) 
		{
			image.GetComponent<Image>().color = new Color(color, color, color, alpha); ;
		}
		float colorForName, alphaForName;
		for(int i=0; i< BROJ_ZIVOTINJA_PO_STRANICI; i++)
		{
			colorForName = 0.3f; //imen zivotinje ostao 77/255
			// Labels follow the album alpha only; their grey stays fixed at 0.3 throughout.
			alphaForName =  alpha;
			ispisImenaZivotinja[i].color = new Color(colorForName, colorForName, colorForName, alphaForName);
		}
		
		// Passing the inverse values fades the map's zoom and back-to-menu controls out while the
		// album fades in.
		ZatamniStaTrebaUGlavnomEkranu(colorForLevelInArea, alphaForLevelInArea);
		
		return animationEnded;
	}	
	
	public bool PrikazZivotinjaAnimirajFadeOutElemenata()
	{
		// Mirror of the fade-in: with the timer zeroed, album colour and alpha fall from 1 to 0
		// over 0.25 s while the main-screen controls rise from 0 to 1; at 0.2 s the album is at
		// 0.2 and the map controls at 0.8. This method only changes colours and does not
		// deactivate any object.
		bool animationEnded = false;
		float color, alpha;
		float colorForLevelInArea;
		float alphaForLevelInArea;
		
		float timeForAnimation= 0.25f; 
		
		timeOfAnimationPrikazZivotinja += Time.deltaTime;
		
		color= 1f - 1f * (timeOfAnimationPrikazZivotinja/ timeForAnimation);
		if(color<0f) color =0f; //boja 0/255
		
		alpha =  1f - 1f * (timeOfAnimationPrikazZivotinja/ timeForAnimation);
		if(alpha<0f) alpha =0f;		
		
		alphaForLevelInArea = 1f * (timeOfAnimationPrikazZivotinja/ timeForAnimation);
		if(alphaForLevelInArea>1f) alphaForLevelInArea =1f;		
		colorForLevelInArea = alphaForLevelInArea;
		
		if(timeOfAnimationPrikazZivotinja> timeForAnimation) 
		{
			animationEnded = true;
		}
		
		//da se vrati na normalnu imacu stepen providnosti
		podlogaZaPrikazZivotinja.GetComponent<Renderer>().material.color = new Color(color, color, color, alpha);
		zivotinjeStrelicaPrevious.GetComponent<Renderer>().material.color = new Color(color, color, color, alpha);
		zivotinjeStrelicaNext.GetComponent<Renderer>().material.color = new Color(color, color, color, alpha);
		zivotinjeBack.GetComponent<Renderer>().material.color = new Color(color, color, color, alpha);
		
		for(int i=0; i < UKUPAN_BROJ_SVIH_ZIVOTINJA; i++)
						{
							zivotinjeAlbum[i].GetComponent<Renderer>().material.color = new Color(color, color, color, alpha);
							zivotinjeAlbumSilueta[i].GetComponent<Renderer>().material.color = new Color(color, color, color, alpha);
						}	
		
		images = slikaZaIspisImenaZivotinja.GetComponentsInChildren<Image>();
		foreach (Image image in images) 
		{
			image.GetComponent<Image>().color = new Color(color, color, color, alpha); ;
		}
		float colorForName, alphaForName;
		for(int i=0; i< BROJ_ZIVOTINJA_PO_STRANICI; i++)
		{
			colorForName = 0.3f; //imen zivotinje ostao 77/255
			alphaForName =  alpha;
			ispisImenaZivotinja[i].color = new Color(colorForName, colorForName, colorForName, alphaForName);
		}
		
		ZatamniStaTrebaUGlavnomEkranu(colorForLevelInArea, alphaForLevelInArea);
		
		return animationEnded;
	}
	
	public void MapaAktivirajPrikazZivotinja(int indexAktivnogIgraca)
	{
		// Opening always starts on page 0, and the found flags are reloaded from the save file
		// before the names are written, because PostaviImenaZivotinja reads those flags.
		aktivnaStranicaZivotinje=0; //uvek prvih devetnaest

		PostaviKojeSuZivotinjeNadjene(indexAktivnogIgraca);
		PostaviImenaZivotinja();
		
		podlogaZaPrikazZivotinja.SetActive(true);

		// Page 0 hides the previous arrow, and 9 is the last page index, so the next arrow shows
		// on open; these bounds must match the 9 used in PrikazZivotinjaPrevious and
		// PrikazZivotinjaNext.
		if(aktivnaStranicaZivotinje>0)
			{
				zivotinjeStrelicaPrevious.SetActive(true);
			}
		else
			{
				zivotinjeStrelicaPrevious.SetActive(false);
			}
		
		if(aktivnaStranicaZivotinje<9)
			{
				zivotinjeStrelicaNext.SetActive(true);
			}
		else
			{
				zivotinjeStrelicaNext.SetActive(false);
			}
		
		zivotinjeBack.SetActive(true);	
		
		slikaZaIspisImenaZivotinja.SetActive(true);
		
		// Only indices from page*BROJ_ZIVOTINJA_PO_STRANICI up to one below
		// (page+1)*BROJ_ZIVOTINJA_PO_STRANICI are shown: a found animal shows its picture, an
		// unfound one its silhouette, and every other animal has both hidden.
		for(int i=0; i < UKUPAN_BROJ_SVIH_ZIVOTINJA; i++)
			{
				if(i >= aktivnaStranicaZivotinje * BROJ_ZIVOTINJA_PO_STRANICI && i < (aktivnaStranicaZivotinje+1)*BROJ_ZIVOTINJA_PO_STRANICI ) 
					{					
						if(zivotinjaJeNadjena[i]) 
						{
							zivotinjeAlbum[i].SetActive(true);
							zivotinjeAlbumSilueta[i].SetActive(false);
						}
						else //(!zivotinjaJeNadjena[i])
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

	
	public void MapaDeaktivirajPrikazZivotinja()
	{		
		// Hides every album object, including the pictures and silhouettes of all pages, so
		// nothing from the album stays active on the map.
		podlogaZaPrikazZivotinja.SetActive(false);
		zivotinjeStrelicaPrevious.SetActive(false);
		zivotinjeStrelicaNext.SetActive(false);
		zivotinjeBack.SetActive(false);	
		slikaZaIspisImenaZivotinja.SetActive(false);
		
		for(int i=0; i < UKUPAN_BROJ_SVIH_ZIVOTINJA; i++)
			{
				zivotinjeAlbum[i].SetActive(false);
				zivotinjeAlbumSilueta[i].SetActive(false);
			}				
	}		
	
	public void PostaviKojeSuZivotinjeNadjene(int activePlayerIndex)
	{
		// The save is read from the persistent data path as PlayerN.text, where N is the index
		// plus one, so index 0 reads Player1.text; ReadAllText throws if the file does not exist.
		docpath = Application.persistentDataPath;
		
		//iz njega ucitava veci deo informacija
		string text1 = System.IO.File.ReadAllText(docpath +"/"+"Player" + Convert.ToString( activePlayerIndex+1)  + ".text"); //read player data
		
		//citanje informaicja koje zivotinje i brodovi su nadjeni
		for (int i=0; i<UKUPAN_BROJ_NIVOA; i=i+2)
		{
			// One digit is read per pair of levels and covers three animals: i=0 reads character
			// 202 and fills entries 0 to 2, and i=2 reads character 208 and fills entries 3 to 5.
			// Subtracting 48 turns an ASCII digit into its value.
			int k= i/2;
			int u= text1[202+3*i]-48;
			
			// The digit counts found animals from the start of the triple, so 2 marks the first
			// two found and the third not; a value other than 0 to 3 leaves the three flags as
			// they were.
			if(u==0)
			{
				zivotinjaJeNadjena[3*k]= false;
				zivotinjaJeNadjena[3*k+1]= false;
				zivotinjaJeNadjena[3*k+2]= false;						
			}
			if(u==1)
			{
				zivotinjaJeNadjena[3*k]= true;
				zivotinjaJeNadjena[3*k+1]= false;
				zivotinjaJeNadjena[3*k+2]= false;						
			}
			if(u==2)
			{
				zivotinjaJeNadjena[3*k]= true;
				zivotinjaJeNadjena[3*k+1]= true;
				zivotinjaJeNadjena[3*k+2]= false;						
			}
			if(u==3)
			{
				zivotinjaJeNadjena[3*k]= true;
				zivotinjaJeNadjena[3*k+1]= true;
				zivotinjaJeNadjena[3*k+2]= true;						
			}
		}
	}
	
	public void PostaviImenaZivotinja()
	{
		// For each slot on the current page, the name's scale is computed even when the animal is
		// not found, so an empty label still gets the scale of the hidden name.
		for(int i=0; i< BROJ_ZIVOTINJA_PO_STRANICI; i++)
			{	
				float sirinaSlova = VratiSirinuSlovaZivotinja(imenaZivotinja[aktivnaStranicaZivotinje*BROJ_ZIVOTINJA_PO_STRANICI + i]);
				
				// Unfound animals get an empty label, so their names stay hidden until the save
				// marks them found.
				if(zivotinjaJeNadjena[aktivnaStranicaZivotinje*BROJ_ZIVOTINJA_PO_STRANICI + i]) 
					{
						ispisImenaZivotinja[i].text = imenaZivotinja[aktivnaStranicaZivotinje*BROJ_ZIVOTINJA_PO_STRANICI + i];
						ispisImenaZivotinja[i].transform.localScale = new Vector3 (sirinaSlova,1f,1f);
					}
				else
					{
						ispisImenaZivotinja[i].text = string.Empty;
						ispisImenaZivotinja[i].transform.localScale = new Vector3 (sirinaSlova,1f,1f);
					}		
			}
	}
	
	public float VratiSirinuSlovaZivotinja (string ime)
	{
		// Width is estimated as character count times PROSECNA_SIRINA_SLOVA. A name wider than
		// SIRINA_ZA_ISPIS_IMENA_ZIVOTINJE is squeezed to fit, so a name twice that width gets 0.5,
		// and any name that fits gets a fixed 0.9. An empty string has width 0 and gets 0.9.
		float scaleSirine = 1f;
		float sirinaZaCeoString = 0f;
		
		foreach( var c in ime ) 
		{
			sirinaZaCeoString += PROSECNA_SIRINA_SLOVA;
		}
		
		if(sirinaZaCeoString> SIRINA_ZA_ISPIS_IMENA_ZIVOTINJE)
		{
			scaleSirine =  SIRINA_ZA_ISPIS_IMENA_ZIVOTINJE / sirinaZaCeoString;
		}
		else
		{
			scaleSirine = 0.9f;
		}
		return scaleSirine;
	}
	
	public void PrikazZivotinjaPrevious()
	{		
		// Moves back one page without going below 0, then sets both arrows from the new page and
		// redraws names and objects from the stored found flags. The flags are not reloaded here,
		// so the album must have been opened first.
		if(aktivnaStranicaZivotinje>0)
			{
				aktivnaStranicaZivotinje--;
			}
		
		if(aktivnaStranicaZivotinje==0)
			{
				zivotinjeStrelicaPrevious.SetActive(false);
			}
		else
			{
				zivotinjeStrelicaPrevious.SetActive(true);
			}
		
		if(aktivnaStranicaZivotinje==9)
			{
				zivotinjeStrelicaNext.SetActive(false);
			}
		else
			{
				zivotinjeStrelicaNext.SetActive(true);
			}	
		
		PostaviImenaZivotinja();
		
		for(int i=0; i < UKUPAN_BROJ_SVIH_ZIVOTINJA; i++)
			{
				if(i >= aktivnaStranicaZivotinje * BROJ_ZIVOTINJA_PO_STRANICI && i < (aktivnaStranicaZivotinje+1)*BROJ_ZIVOTINJA_PO_STRANICI ) 
					{
						if(zivotinjaJeNadjena[i]) 
						{
							zivotinjeAlbum[i].SetActive(true);
							zivotinjeAlbumSilueta[i].SetActive(false);
						}
						else //(!zivotinjaJeNadjena[i])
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
	
	public void PrikazZivotinjaNext()
	{		
		// Works like the previous-page method but moves forward and stops at page 9, where the
		// next arrow is hidden.
		if(aktivnaStranicaZivotinje<9)
			{
				aktivnaStranicaZivotinje++;
			}
		
		if(aktivnaStranicaZivotinje==9)
			{
				zivotinjeStrelicaNext.SetActive(false);
			}	
		else
			{
				zivotinjeStrelicaNext.SetActive(true);
			}	
		
		if(aktivnaStranicaZivotinje==0)
			{
				zivotinjeStrelicaPrevious.SetActive(false);
			}	
		else
			{
				zivotinjeStrelicaPrevious.SetActive(true);
			}	
		
		PostaviImenaZivotinja();
		
		for(int i=0; i < UKUPAN_BROJ_SVIH_ZIVOTINJA; i++)
			{
				if(i >= aktivnaStranicaZivotinje * BROJ_ZIVOTINJA_PO_STRANICI && i < (aktivnaStranicaZivotinje+1)*BROJ_ZIVOTINJA_PO_STRANICI ) 
					{
						if(zivotinjaJeNadjena[i]) 
						{
							zivotinjeAlbum[i].SetActive(true);
							zivotinjeAlbumSilueta[i].SetActive(false);
						}
						else //(!zivotinjaJeNadjena[i])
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
	
	public void ZatamniStaTrebaUGlavnomEkranu(float color, float alpha)
	{
		// Applies one grey level and alpha to the map's zoom controls and back-to-menu button; the
		// fade methods pass values inverse to the album's own.
		float colorForLevelInArea= color;
		float alphaForLevelInArea = alpha;

		//kad su aktivni oni prikazu idu u glavni ekran
		zoomIn.GetComponent<Renderer>().material.color = new Color(colorForLevelInArea,colorForLevelInArea,colorForLevelInArea, alphaForLevelInArea);
		zoomInSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(colorForLevelInArea,colorForLevelInArea,colorForLevelInArea, alphaForLevelInArea);
		backToMainMenu.GetComponent<Renderer>().material.color = new Color(colorForLevelInArea,colorForLevelInArea,colorForLevelInArea, alphaForLevelInArea);
	}


	//"Prikaz Brodova"
	public void UzmiPozicijeBrodova()
	{
		// Fills the same 12 slot positions for each of the 5 ship pages, so index i*12+j on any
		// page uses the position of slot j. Slots 0 to 5 form two left columns at x -650 and -250,
		// and slots 6 to 11 form two right columns at x 240 and 640, each with rows at y 330, 30
		// and -270.
		for(int i= 0; i<5; i++)
		{
			//ovo je iskljucivo za prvu ostrvsku grupu pa vii redova pa za dva leva kolona
			pozicijaBrodaX[0 + i*12]=-650; pozicijaBrodaY[0 + i*12]= 330; //1
			pozicijaBrodaX[1 + i*12]=-250; pozicijaBrodaY[1 + i*12]= 330; 
			pozicijaBrodaX[2 + i*12]=-650; pozicijaBrodaY[2 + i*12]= 30; 
			pozicijaBrodaX[3 + i*12]=-250; pozicijaBrodaY[3 + i*12]= 30; 
			pozicijaBrodaX[4 + i*12]=-650; pozicijaBrodaY[4 + i*12]= -270; 
			pozicijaBrodaX[5 + i*12]=-250; pozicijaBrodaY[5 + i*12]= -270; 
			
			//pocetak desnih kolona
			pozicijaBrodaX[6 + i*12]=240; pozicijaBrodaY[6 + i*12]= 330; //1
			pozicijaBrodaX[7 + i*12]=640; pozicijaBrodaY[7 + i*12]= 330; 
			pozicijaBrodaX[8 + i*12]=240; pozicijaBrodaY[8 + i*12]= 30; 
			pozicijaBrodaX[9 + i*12]=640; pozicijaBrodaY[9 + i*12]= 30; 
			pozicijaBrodaX[10 + i*12]=240; pozicijaBrodaY[10 + i*12]= -270; 
			pozicijaBrodaX[11 + i*12]=640; pozicijaBrodaY[11 + i*12]= -270; 
		}
	}
	
	public void UzmiImenaBrodova()
	{
		// Every one of the 60 ship names is set to a single space.
		for(int i= 0; i<60; i++)
		{
			imenaBrodova[i]=" "; 
		}
	}
	
	//za "pritisnuto na strelicu i dugme"
	public bool PrikazBrodovaMouseOver (GameObject xxx)
	{
		// Same highlighting scheme as the animal album, applied to the ship album's controls and
		// templates.
		bool areTheyWithMouse = false;
		//strelica previous
		if(brodoviStrelicaPrevious == xxx)
		{
			brodoviStrelicaPrevious.GetComponent<SpriteRenderer>().sprite = mustraBrodoviStrelicaPrevious[1].GetComponent<SpriteRenderer>().sprite;													
			//zatamniti i back i next
			brodoviStrelicaNext.GetComponent<SpriteRenderer>().sprite = mustraBrodoviStrelicaNext[0].GetComponent<SpriteRenderer>().sprite;
			brodoviBack.GetComponent<SpriteRenderer>().sprite = mustraBrodoviBack[0].GetComponent<SpriteRenderer>().sprite;
			areTheyWithMouse = true;
		}
		
		//strelica next
		if(brodoviStrelicaNext == xxx)
		{
			brodoviStrelicaNext.GetComponent<SpriteRenderer>().sprite = mustraBrodoviStrelicaNext[1].GetComponent<SpriteRenderer>().sprite;													
			//zatamniti i back i next
			brodoviStrelicaPrevious.GetComponent<SpriteRenderer>().sprite = mustraBrodoviStrelicaPrevious[0].GetComponent<SpriteRenderer>().sprite;
			brodoviBack.GetComponent<SpriteRenderer>().sprite = mustraBrodoviBack[0].GetComponent<SpriteRenderer>().sprite;
			areTheyWithMouse = true;
		}
		
		//dugme back
		if(brodoviBack == xxx)
		{
			brodoviBack.GetComponent<SpriteRenderer>().sprite = mustraBrodoviBack[1].GetComponent<SpriteRenderer>().sprite;													
			//zatamniti i back i next
			brodoviStrelicaPrevious.GetComponent<SpriteRenderer>().sprite = mustraBrodoviStrelicaPrevious[0].GetComponent<SpriteRenderer>().sprite;
			brodoviStrelicaNext.GetComponent<SpriteRenderer>().sprite = mustraBrodoviStrelicaNext[0].GetComponent<SpriteRenderer>().sprite;				
			areTheyWithMouse = true;
		}
		
		return areTheyWithMouse;
	}
	
	//za "nije pritisnuto na strelicu ni dugme"
	public void PrikazBrodovaMouseNotOver ()
	{
		//skloni animaciju svetljenja strelice i dugmeta
		brodoviStrelicaPrevious.GetComponent<SpriteRenderer>().sprite = mustraBrodoviStrelicaPrevious[0].GetComponent<SpriteRenderer>().sprite;
		brodoviStrelicaNext.GetComponent<SpriteRenderer>().sprite = mustraBrodoviStrelicaNext[0].GetComponent<SpriteRenderer>().sprite;				
		brodoviBack.GetComponent<SpriteRenderer>().sprite = mustraBrodoviBack[0].GetComponent<SpriteRenderer>().sprite;
	}
	
	//za "pritisnuto na strelicu ili dugme"
	public int PrikazBrodovaPritisnutoDugme (GameObject xxx)
	{
		// Same codes as the animal album: 1 previous, 2 next, 3 back, -10 for anything else.
		int pressedButton = -10;
		
		//strelica previous
		if(brodoviStrelicaPrevious == xxx)
		{
			pressedButton = 1;	
		}
		
		//strelica next
		if(brodoviStrelicaNext == xxx)
		{
			pressedButton = 2;						
		}
		
		//dugme back
		if(brodoviBack == xxx)
		{
			pressedButton = 3;											
		}
		
		return pressedButton;
	}
	
	public void MapaSetTimeOfAnimationPrikazBrodovaToZero()
	{
		// Zeroes the ship album's own timer, which is separate from the animal one, so each
		// album's fade must be reset through its own method.
		timeOfAnimationPrikazBrodova=0f;		
	}
	
	public void MapaZatamniPrikazBrodova()
	{
		podlogaZaPrikazBrodova.GetComponent<Renderer>().material.color = new Color(0f,0f,0f, 0f);
		brodoviStrelicaPrevious.GetComponent<Renderer>().material.color = new Color(0f,0f,0f, 0f);
		brodoviStrelicaNext.GetComponent<Renderer>().material.color = new Color(0f,0f,0f, 0f);
		brodoviBack.GetComponent<Renderer>().material.color = new Color(0f,0f,0f, 0f);			
		
		// The ship album uses fixed counts of 60 entries and 12 name labels instead of named
		// constants, so these loops must change together if the ship count changes.
		for(int i=0; i < 60; i++)
		{
			brodoviAlbum[i].GetComponent<Renderer>().material.color = new Color(0f,0f,0f, 0f);
			brodoviAlbumSilueta[i].GetComponent<Renderer>().material.color = new Color(0f,0f,0f, 0f);
		}
		
		
		images = slikaZaIspisImenaBrodova.GetComponentsInChildren<Image>();
		foreach (Image image in images) 
		{
			image.GetComponent<Image>().color = new Color(0f,0f,0f, 0f); 
		}
		float color, alpha;
		for(int i=0; i< 12; i++)
		{
			color = 0.3f; //boja 77/255
			alpha =  0f;
			ispisImenaBrodova[i].color = new Color(color, color, color, alpha);
		}
	}
	
	public bool PrikazBrodovaAnimirajFadeInElemenata()
	{
		// Same timing as the animal fade-in, driven by the ship timer: after 0.05 s the ship album
		// is at 0.2 and the map controls at 0.8.
		bool animationEnded = false;
		float color, alpha;
		float colorForLevelInArea;
		float alphaForLevelInArea;
		
		float timeForAnimation= 0.25f; 
		
		timeOfAnimationPrikazBrodova += Time.deltaTime;
		
		color= 1f * (timeOfAnimationPrikazBrodova/ timeForAnimation);
		if(color>1f) color =1f; //boja 255/255
		
		alpha =  1f * (timeOfAnimationPrikazBrodova/ timeForAnimation);
		if(alpha>1f) alpha =1f;		

		alphaForLevelInArea = 1f- 1f * (timeOfAnimationPrikazBrodova/ timeForAnimation);
		if(alphaForLevelInArea<0f) alphaForLevelInArea =0f;	
		colorForLevelInArea = alphaForLevelInArea;
		
		if(timeOfAnimationPrikazBrodova> timeForAnimation) 
		{
			animationEnded = true;
		}
		
		//da se vrati na normalnu imacu stepen providnosti
		podlogaZaPrikazBrodova.GetComponent<Renderer>().material.color = new Color(color, color, color, alpha);
		brodoviStrelicaPrevious.GetComponent<Renderer>().material.color = new Color(color, color, color, alpha);
		brodoviStrelicaNext.GetComponent<Renderer>().material.color = new Color(color, color, color, alpha);
		brodoviBack.GetComponent<Renderer>().material.color = new Color(color, color, color, alpha);
		
		for(int i=0; i < 60; i++)
		{
			brodoviAlbum[i].GetComponent<Renderer>().material.color = new Color(color, color, color, alpha);
			brodoviAlbumSilueta[i].GetComponent<Renderer>().material.color = new Color(color, color, color, alpha);
		}
		
		
		images = slikaZaIspisImenaBrodova.GetComponentsInChildren<Image>();
		foreach (Image image in images) 
		{
			image.GetComponent<Image>().color = new Color(color, color, color, alpha); ;
		}
		float colorForName, alphaForName;
		for(int i=0; i< 12; i++)
		{
			colorForName = 0.3f; //imen zivotinje ostao 77/255 
			alphaForName =  alpha;
			ispisImenaBrodova[i].color = new Color(colorForName, colorForName, colorForName, alphaForName);
		}
		
		ZatamniStaTrebaUGlavnomEkranu(colorForLevelInArea, alphaForLevelInArea);
		
		return animationEnded;
	}	
	
	public bool PrikazBrodovaAnimirajFadeOutElemenata()
	{
		// Same as the animal fade-out, driven by the ship timer, and returns true once more than
		// 0.25 s has accumulated.
		bool animationEnded = false;
		float color, alpha;
		float colorForLevelInArea;
		float alphaForLevelInArea;
		
		float timeForAnimation= 0.25f;
		
		timeOfAnimationPrikazBrodova += Time.deltaTime;
		
		color= 1f - 1f * (timeOfAnimationPrikazBrodova/ timeForAnimation);
		if(color<0f) color =0f; //boja 0/255
		
		alpha =  1f - 1f * (timeOfAnimationPrikazBrodova/ timeForAnimation);
		if(alpha<0f) alpha =0f;		
		
		alphaForLevelInArea = 1f * (timeOfAnimationPrikazBrodova/ timeForAnimation);
		if(alphaForLevelInArea>1f) alphaForLevelInArea =1f;	
		colorForLevelInArea = alphaForLevelInArea;
		
		if(timeOfAnimationPrikazBrodova> timeForAnimation) 
		{
			animationEnded = true;
		}
		
		//da se vrati na normalnu imacu stepen providnosti
		podlogaZaPrikazBrodova.GetComponent<Renderer>().material.color = new Color(color, color, color, alpha);
		brodoviStrelicaPrevious.GetComponent<Renderer>().material.color = new Color(color, color, color, alpha);
		brodoviStrelicaNext.GetComponent<Renderer>().material.color = new Color(color, color, color, alpha);
		brodoviBack.GetComponent<Renderer>().material.color = new Color(color, color, color, alpha);
		
		for(int i=0; i < 60; i++)
		{
			brodoviAlbum[i].GetComponent<Renderer>().material.color = new Color(color, color, color, alpha);
			brodoviAlbumSilueta[i].GetComponent<Renderer>().material.color = new Color(color, color, color, alpha);
		}
		
		images = slikaZaIspisImenaBrodova.GetComponentsInChildren<Image>();
		foreach (Image image in images) 
		{
			image.GetComponent<Image>().color = new Color(color, color, color, alpha); ;
		}
		float colorForName, alphaForName;
		for(int i=0; i< 12; i++)
		{
			colorForName = 0.3f; //imen zivotinje ostao 77/255 
			alphaForName =  alpha;
			ispisImenaBrodova[i].color = new Color(colorForName, colorForName, colorForName, alphaForName);
		}
		
		ZatamniStaTrebaUGlavnomEkranu(colorForLevelInArea, alphaForLevelInArea);
		
		return animationEnded;
	}
	
	public void MapaAktivirajPrikazBrodova(int indexAktivnogIgraca)
	{
		// Five pages of 12 ships give page indices 0 to 4, so the next arrow is shown unless the
		// page is 4; page 2, for example, shows ships 24 to 35.
		aktivnaStranicaBrodova=0; //uvek prvih dvanaest
		
		PostaviKojiSuBrodoviNadjeni(indexAktivnogIgraca);
		PostaviImenaBrodova();
		
		podlogaZaPrikazBrodova.SetActive(true);
		
		if(aktivnaStranicaBrodova>0)
		{
			brodoviStrelicaPrevious.SetActive(true);
		}
		else
		{
			brodoviStrelicaPrevious.SetActive(false);
		}
		
		if(aktivnaStranicaBrodova<4)
		{
			brodoviStrelicaNext.SetActive(true);
		}
		else
		{
			brodoviStrelicaNext.SetActive(false);
		}
		
		brodoviBack.SetActive(true);	
		
		slikaZaIspisImenaBrodova.SetActive(true);
		
		for(int i=0; i < 60; i++)
		{
			if(i >= aktivnaStranicaBrodova * 12 && i < (aktivnaStranicaBrodova+1)*12) 
			{						
				if(brodJeNadjen[i]) 
				{
					brodoviAlbum[i].SetActive(true);
					brodoviAlbumSilueta[i].SetActive(false);
				}
				else //(!brodJeNadjen[i])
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
	
	public void MapaDeaktivirajPrikazBrodova()
	{		
		// Hides all ship album objects on every page.
		podlogaZaPrikazBrodova.SetActive(false);
		brodoviStrelicaPrevious.SetActive(false);
		brodoviStrelicaNext.SetActive(false);
		brodoviBack.SetActive(false);	
		slikaZaIspisImenaBrodova.SetActive(false);
		
		for(int i=0; i < 60; i++)
		{
			brodoviAlbum[i].SetActive(false);
			brodoviAlbumSilueta[i].SetActive(false);
		}				
	}		
	
	public void PostaviKojiSuBrodoviNadjeni(int activePlayerIndex)
	{
		docpath = Application.persistentDataPath;
		
		//iz njega ucitava veci deo informacija
		string text1 = System.IO.File.ReadAllText(docpath +"/"+"Player" + Convert.ToString( activePlayerIndex+1)  + ".text"); //read player data
		
		//citanje informaicja koje zivotinje i brodovi su nadjeni
		for (int i=0; i<UKUPAN_BROJ_NIVOA; i=i+2)
		{
			// Reads the character just before the one the animal method reads for the same i: i=0
			// reads character 201 for ship 0, and i=4 reads character 213 for ship 2. Any
			// character other than '0' marks the ship found.
			int u= text1[201+3*i]-48;
			int k= i/2;
			
			if(u==0)
			{
				brodJeNadjen[k]= false;							
			}
			else
			{
				brodJeNadjen[k]= true;							
			}
		}		
	}	
}
