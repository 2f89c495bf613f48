/*
 * Runs two paged album screens, one of animals and one of ships, on top of the level's main
 * screen. Opening a screen reads per-level progress digits from the player's save file into found
 * flags. It then shows either the picture or the silhouette for each entry on the current page,
 * plus the arrow and back controls. The fade methods step a shared timer once per frame, ramping
 * the album elements and three main-screen objects in opposite directions over 0.25 seconds.
 * Mouse-over methods swap control sprites, and the pressed-button methods map the clicked object
 * to a numeric code.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public partial class Level06 : MonoBehaviour {

/// <summary>
/// Gives the hovered control the highlighted sprite from element 1 of its pattern array and resets
/// the other two controls to element 0. If xxx is none of the three controls, no sprite changes and
/// the method returns false, so the caller can use PrikazZivotinjaMouseNotOver instead.
/// </summary>
public bool PrikazZivotinjaMouseOver(GameObject xxx)
	{
		bool result = false;
		
		
		if (zivotinjeStrelicaPrevious == xxx)
		{
			zivotinjeStrelicaPrevious.GetComponent<SpriteRenderer>().sprite = mustraZivotinjeStrelicaPrevious[1].GetComponent<SpriteRenderer>().sprite;
			
			zivotinjeStrelicaNext.GetComponent<SpriteRenderer>().sprite = mustraZivotinjeStrelicaNext[0].GetComponent<SpriteRenderer>().sprite;
			zivotinjeBack.GetComponent<SpriteRenderer>().sprite = mustraZivotinjeBack[0].GetComponent<SpriteRenderer>().sprite;

			result = true;
		}
		
		if (zivotinjeStrelicaNext == xxx)
		{
			zivotinjeStrelicaNext.GetComponent<SpriteRenderer>().sprite = mustraZivotinjeStrelicaNext[1].GetComponent<SpriteRenderer>().sprite;
			
			zivotinjeStrelicaPrevious.GetComponent<SpriteRenderer>().sprite = mustraZivotinjeStrelicaPrevious[0].GetComponent<SpriteRenderer>().sprite;
			zivotinjeBack.GetComponent<SpriteRenderer>().sprite = mustraZivotinjeBack[0].GetComponent<SpriteRenderer>().sprite;

			result = true;
		}

		if (zivotinjeBack == xxx)
		{
			zivotinjeBack.GetComponent<SpriteRenderer>().sprite = mustraZivotinjeBack[1].GetComponent<SpriteRenderer>().sprite;

			zivotinjeStrelicaPrevious.GetComponent<SpriteRenderer>().sprite = mustraZivotinjeStrelicaPrevious[0].GetComponent<SpriteRenderer>().sprite;
			zivotinjeStrelicaNext.GetComponent<SpriteRenderer>().sprite = mustraZivotinjeStrelicaNext[0].GetComponent<SpriteRenderer>().sprite;
			
			result = true;
		}
		
		return result;
	}

	/// <summary>
	/// Puts all three controls back to their normal sprite, element 0 of each pattern array.
	/// </summary>
	public void PrikazZivotinjaMouseNotOver()
	{
		zivotinjeStrelicaPrevious.GetComponent<SpriteRenderer>().sprite = mustraZivotinjeStrelicaPrevious[0].GetComponent<SpriteRenderer>().sprite;
		zivotinjeStrelicaNext.GetComponent<SpriteRenderer>().sprite = mustraZivotinjeStrelicaNext[0].GetComponent<SpriteRenderer>().sprite;
		zivotinjeBack.GetComponent<SpriteRenderer>().sprite = mustraZivotinjeBack[0].GetComponent<SpriteRenderer>().sprite;
	}

	/// <summary>
	/// Returns 1 for previous, 2 for next, 3 for back and -10 when the object is none of them. The
	/// checks run in this order, so a later match would overwrite an earlier one if one object were
	/// stored in two fields.
	/// </summary>
	public int PrikazZivotinjaPritisnutoDugme(GameObject xxx)
	{
		int result = -10;
		
		if (zivotinjeStrelicaPrevious == xxx)
		{
			result = 1;
		}
		
		if (zivotinjeStrelicaNext == xxx)
		{
			result = 2;
		}

		if (zivotinjeBack == xxx)
		{
			result = 3;
		}

		return result;
	}
	
	/// <summary>
	/// Both animal fade methods add Time.deltaTime to this timer. It must be reset before a fade
	/// starts, otherwise the ramp begins partway through or ends on its first frame.
	/// </summary>
	public void MapaSetTimeOfAnimationPrikazZivotinjaToZero()
	{
		timeOfAnimationPrikazZivotinja = 0f;
	}

	/// <summary>
	/// Sets every album element to fully transparent black, which is where the fade-in ramp starts.
	/// </summary>
	public void MapaZatamniPrikazZivotinja()
	{

		//podloga se nalazi ispod svih animiranih elemenata i sa svoje pozadine zatamnjuje sve ostalo na levelu
		podlogaZaPrikazZivotinja.GetComponent<Renderer>().material.color = new Color(0f,0f,0f,0f);
		
		zivotinjeStrelicaPrevious.GetComponent<Renderer>().material.color = new Color(0f,0f,0f,0f);
		zivotinjeStrelicaNext.GetComponent<Renderer>().material.color = new Color(0f,0f,0f,0f);
		zivotinjeBack.GetComponent<Renderer>().material.color = new Color(0f,0f,0f,0f);


		for(int i = 0; i < UKUPAN_BROJ_SVIH_ZIVOTINJA; i++)
		{
			zivotinjeAlbum[i].GetComponent<Renderer>().material.color = new Color(0f,0f,0f,0f);
			zivotinjeAlbumSilueta[i].GetComponent<Renderer>().material.color = new Color(0f,0f,0f,0f);
		}

		images = slikaZaIspisImenaZivotinja.GetComponentsInChildren<Image>();
		foreach (Image image in images)
		{
			image.color = new Color(0f,0f,0f,0f);
		}

		for(int i = 0; i < BROJ_ZIVOTINJA_PO_STRANICI; i++)
		{
			// Name labels keep a fixed grey of 0.3 in all three methods, and only their alpha
			// follows the fade.
			float colorForRed = 0.3f;
			float colorForGreen = 0.3f;
			float colorForBlue = 0.3f;
			float alpha = 0f;
			ispisImenaZivotinja[i].color = new Color(colorForRed,colorForGreen,colorForBlue,alpha);
		}

	}

	/// <summary>
	/// One frame of the fade-in, called repeatedly until it returns true. Album elements go from 0
	/// to 1 in both grey level and alpha while the main screen goes from 1 to 0. For example, at t
	/// = 0.1 the album is at 0.4 and the main screen at 0.6.
	/// </summary>
	public bool PrikazZivotinjaAnimirajFadeInElemenata()
	{	
		bool result = false; 
		float alpha;
		float color;

		timeOfAnimationPrikazZivotinja += Time.deltaTime;
		
		alpha = 1f * (timeOfAnimationPrikazZivotinja / 0.25f);
		if(alpha > 1f)
		{
			alpha = 1f;
		}
		
		color = 1f * (timeOfAnimationPrikazZivotinja / 0.25f);
		if(color > 1f)
		{
			color = 1f;
		}

		// This inverse ramp is passed to the main-screen objects, so they darken as the album
		// appears.
		float colorStaPomeramVan = 1f - 1f*(timeOfAnimationPrikazZivotinja / 0.25f);
		if(colorStaPomeramVan < 0f)
		{
			colorStaPomeramVan = 0f;
		}
		float alphaStaPomeramVan = colorStaPomeramVan;

		// The comparison is strict, so a frame that lands exactly on 0.25 still returns false and
		// one more frame is needed.
		if(timeOfAnimationPrikazZivotinja > 0.25f)
		{
			result = true;
		}

		podlogaZaPrikazZivotinja.GetComponent<Renderer>().material.color = new Color(color,color,color,alpha);
		
		zivotinjeStrelicaPrevious.GetComponent<Renderer>().material.color = new Color(color,color,color,alpha);
		zivotinjeStrelicaNext.GetComponent<Renderer>().material.color = new Color(color,color,color,alpha);
		zivotinjeBack.GetComponent<Renderer>().material.color = new Color(color,color,color,alpha);

		for(int i = 0; i < UKUPAN_BROJ_SVIH_ZIVOTINJA; i++)
		{
			zivotinjeAlbum[i].GetComponent<Renderer>().material.color = new Color(color,color,color,alpha);
			zivotinjeAlbumSilueta[i].GetComponent<Renderer>().material.color = new Color(color,color,color,alpha);
		}

		// The default GetComponentsInChildren overload skips inactive children, so only Image
		// components that are currently active get recoloured.
		images = slikaZaIspisImenaZivotinja.GetComponentsInChildren<Image>();
		foreach(Image image in images)
		{
			image.color = new Color(color,color,color,alpha);
		}

		for(int i = 0; i < BROJ_ZIVOTINJA_PO_STRANICI; i++)
		{
			float colorForRed = 0.3f;
			float colorForGreen = 0.3f;
			float colorForBlue = 0.3f;
			ispisImenaZivotinja[i].color = new Color(colorForRed,colorForGreen,colorForBlue,alpha);
		}

		
		ZatamniStaTrebaUGlavnomEkranu(colorStaPomeramVan, alphaStaPomeramVan);

		return result;
	}

	/// <summary>
	/// One frame of the fade-out, mirroring the fade-in. Album alpha and grey both fall from 1 to
	/// 0, so elements darken while they vanish, and the main screen climbs back to 1. At t = 0.1
	/// the album is at 0.6 and the main screen at 0.4.
	/// </summary>
	public bool PrikazZivotinjaAnimirajFadeOutElemenata()
	{	
		bool result = false; 
		float alpha;
		float color;

		timeOfAnimationPrikazZivotinja += Time.deltaTime;
		
		alpha =  1f - 1f*(timeOfAnimationPrikazZivotinja / 0.25f);
		if(alpha < 0f)
		{
			alpha = 0f;
		}
		// Using alpha as the grey level makes the elements go toward black as well as toward
		// transparent.
		color = alpha;

		float colorStaPomeramVan = 1f * (timeOfAnimationPrikazZivotinja / 0.25f);
		if(colorStaPomeramVan > 1f)
		{
			colorStaPomeramVan = 1f;
		}
		float alphaStaPomeramVan = colorStaPomeramVan;

		if(timeOfAnimationPrikazZivotinja > 0.25f)
		{
			result = true;
		}

		podlogaZaPrikazZivotinja.GetComponent<Renderer>().material.color = new Color(color,color,color,alpha);
		
		zivotinjeStrelicaPrevious.GetComponent<Renderer>().material.color = new Color(color,color,color,alpha);
		zivotinjeStrelicaNext.GetComponent<Renderer>().material.color = new Color(color,color,color,alpha);
		zivotinjeBack.GetComponent<Renderer>().material.color = new Color(color,color,color,alpha);

		for(int i = 0; i < UKUPAN_BROJ_SVIH_ZIVOTINJA; i++)
		{
			zivotinjeAlbum[i].GetComponent<Renderer>().material.color = new Color(color,color,color,alpha);
			zivotinjeAlbumSilueta[i].GetComponent<Renderer>().material.color = new Color(color,color,color,alpha);
		}

		images = slikaZaIspisImenaZivotinja.GetComponentsInChildren<Image>();
		foreach(Image image in images)
		{
			image.color = new Color(color,color,color,alpha);
		}

		for(int i = 0; i < BROJ_ZIVOTINJA_PO_STRANICI; i++)
		{
			float colorForRed = 0.3f;
			float colorForGreen = 0.3f;
			float colorForBlue = 0.3f;
			ispisImenaZivotinja[i].color = new Color(colorForRed,colorForGreen,colorForBlue,alpha);
		}

		
		ZatamniStaTrebaUGlavnomEkranu(colorStaPomeramVan, alphaStaPomeramVan);

		return result;
	}

	/// <summary>
	/// Resets the page to 0 and reads the found flags from the save file before the names are set,
	/// because PostaviImenaZivotinja reads those flags. The arrow checks treat 9 as the last page
	/// index, so on opening the previous arrow is hidden and the next arrow is shown.
	/// </summary>
	public void MapaAktivirajPrikazZivotinja(int indexAktivnogIgraca)
	{
		aktivnaStranicaZivotinje = 0;

		PostaviKojeSuZivotinjeNadjene(indexAktivnogIgraca);
		PostaviImenaZivotinja();

		podlogaZaPrikazZivotinja.SetActive(true);

		// The page was set to 0 just above, so this test always takes the else branch here.
		if(aktivnaStranicaZivotinje > 0)
		{
			zivotinjeStrelicaPrevious.SetActive(true);
		}
		else 
		{
			zivotinjeStrelicaPrevious.SetActive(false);
		}

		if(aktivnaStranicaZivotinje < 9)
		{
			zivotinjeStrelicaNext.SetActive(true);
		}
		else 
		{
			zivotinjeStrelicaNext.SetActive(false);
		}

		zivotinjeBack.SetActive(true);

		slikaZaIspisImenaZivotinja.SetActive(true);

		// Only indices in [page*N, (page+1)*N) are shown, as either the picture or the silhouette.
		// Everything else is hidden. With N = 18 and page 2, that is 36 to 53.
		for(int i = 0; i < UKUPAN_BROJ_SVIH_ZIVOTINJA; i++)
		{
			if((i >= (aktivnaStranicaZivotinje * BROJ_ZIVOTINJA_PO_STRANICI))
			   &&	
			   (i < ((aktivnaStranicaZivotinje + 1) * BROJ_ZIVOTINJA_PO_STRANICI)))
			{
				// Inside the current page window, a found animal shows its picture and an unfound
				// one shows its silhouette. Exactly one of the pair is active.
				if(zivotinjaJeNadjena[i] == true)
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
	/// Hides the backdrop, the controls, the name panel and both the picture and the silhouette for
	/// every animal, not just those on the current page.
	/// </summary>
	public void MapaDeaktivirajPrikazZivotinja()
	{
		podlogaZaPrikazZivotinja.SetActive(false); //ovaj je za zatamnjivanje
		
		zivotinjeStrelicaPrevious.SetActive(false);
		zivotinjeStrelicaNext.SetActive(false);
		zivotinjeBack.SetActive(false);

		slikaZaIspisImenaZivotinja.SetActive(false);

		for(int i = 0; i < UKUPAN_BROJ_SVIH_ZIVOTINJA; i++)
		{
			zivotinjeAlbum[i].SetActive(false);
			zivotinjeAlbumSilueta[i].SetActive(false);
		}

	}



	/// <summary>
	/// Fills zivotinjaJeNadjena from the save file named by the one-based player number, for
	/// example index 0 reads Player1.text. File.ReadAllText throws if the file is missing, and
	/// indexing throws if the file is shorter than the highest position read.
	/// </summary>
	public void PostaviKojeSuZivotinjeNadjene(int activePlayerIndex) 
	{ 
		//citaj	
		
		docpath = Application.persistentDataPath;

		string sadrzajFajla = System.IO.File.ReadAllText(docpath + "/Player" + System.Convert.ToString((activePlayerIndex + 1)) + ".text");

		int parNivoa;
		int brojNadjenihZivotinja;
		// The loop steps by 2, so it runs about UKUPAN_BROJ_NIVOA / 2 times. For i = 4, parNivoa
		// is 2, the digit is read at 202 + 12 = 214, and flags 6, 7 and 8 are set.
		for(int i = 0; i < UKUPAN_BROJ_NIVOA; i = i + 2)
		{
			parNivoa = i / 2;

			// Subtracting '0' turns a digit character into its value, so '2' becomes 2.
			brojNadjenihZivotinja = sadrzajFajla[202 + i*3] - '0'; //202 je početak sekvence u kojoj se čuvaju informacije o zivotinjama
			
			// The digit is a count of found animals, from 0 to 3, and it sets that many of the
			// pair's three flags to true in order. Any other value matches no branch and leaves
			// the three flags as they were.
			if(brojNadjenihZivotinja == 0)
			{
				zivotinjaJeNadjena[0 + parNivoa*3] = false;
				zivotinjaJeNadjena[1 + parNivoa*3] = false;
				zivotinjaJeNadjena[2 + parNivoa*3] = false;
			}
			if(brojNadjenihZivotinja == 1)
			{
				zivotinjaJeNadjena[0 + parNivoa*3] = true;
				zivotinjaJeNadjena[1 + parNivoa*3] = false;
				zivotinjaJeNadjena[2 + parNivoa*3] = false;
			}
			if(brojNadjenihZivotinja == 2)
			{
				zivotinjaJeNadjena[0 + parNivoa*3] = true;
				zivotinjaJeNadjena[1 + parNivoa*3] = true;
				zivotinjaJeNadjena[2 + parNivoa*3] = false;
			}
			if(brojNadjenihZivotinja == 3)
			{
				zivotinjaJeNadjena[0 + parNivoa*3] = true;
				zivotinjaJeNadjena[1 + parNivoa*3] = true;
				zivotinjaJeNadjena[2 + parNivoa*3] = true;
			}
			
		}

	}

	/// <summary>
	/// Slot i on the page shows the name at index page * BROJ_ZIVOTINJA_PO_STRANICI + i. A name
	/// that is not found gets empty text but is still scaled, so the label's scale always reflects
	/// the hidden name.
	/// </summary>
	public void PostaviImenaZivotinja() 
	{ 
		float scaleForImenaZivotinja;
		
		for(int i = 0; i < BROJ_ZIVOTINJA_PO_STRANICI; i++)
		{
			scaleForImenaZivotinja = VratiSirinuSlovaZivotinja(imenaZivotinja[0 + aktivnaStranicaZivotinje*BROJ_ZIVOTINJA_PO_STRANICI + i]) ;
			
			if(zivotinjaJeNadjena[0 + aktivnaStranicaZivotinje*BROJ_ZIVOTINJA_PO_STRANICI + i] == true)
			{
				ispisImenaZivotinja[i].text = imenaZivotinja[0 + aktivnaStranicaZivotinje*BROJ_ZIVOTINJA_PO_STRANICI + i];
				ispisImenaZivotinja[i].transform.localScale = new Vector3(scaleForImenaZivotinja,1f,1f);
				
			}
			else
			{
				ispisImenaZivotinja[i].text = string.Empty;
				ispisImenaZivotinja[i].transform.localScale = new Vector3(scaleForImenaZivotinja,1f,1f);
			}

		}

	}

	/// <summary>
	/// Estimates the name's width as its character count times PROSECNA_SIRINA_SLOVA. When that
	/// estimate exceeds SIRINA_ZA_ISPIS_IMENA_ZIVOTINJE, the method returns the ratio that shrinks
	/// it to fit, so a name twice as wide as the box gets 0.5. Otherwise it returns 0.9. An empty
	/// name has width 0 and gets 0.9. Callers apply the result only to the x scale.
	/// </summary>
	public float VratiSirinuSlovaZivotinja(string ime)
	{
		float result = 1f;
		float sirinaImena = 0f;
		
		//provera da li slovo staje u predvidjeni lightBox
		foreach (char slovo in ime)
		{
			sirinaImena = sirinaImena + PROSECNA_SIRINA_SLOVA;
		}
		
		if (sirinaImena > SIRINA_ZA_ISPIS_IMENA_ZIVOTINJE) 
		{
			result = SIRINA_ZA_ISPIS_IMENA_ZIVOTINJE / sirinaImena;
		}
		else
		{
			result = 0.9f;
		}
		
		return result;
	}

	//ovi prekoNivoa su za strelicu PREVIOUS i NEXT
	public void PrikazZivotinjaPrevious()
	{
		if(aktivnaStranicaZivotinje > 0)
		{
			aktivnaStranicaZivotinje = aktivnaStranicaZivotinje - 1;
		}
		
		if(aktivnaStranicaZivotinje == 0)
		{
			zivotinjeStrelicaPrevious.SetActive(false);
		}
		else
		{
			zivotinjeStrelicaPrevious.SetActive(true);
		}
		
		if(aktivnaStranicaZivotinje == 9)
		{
			zivotinjeStrelicaNext.SetActive(false);
		}
		else
		{
			zivotinjeStrelicaNext.SetActive(true);
		}
		
		// Names and pictures are redrawn from the flags already in memory, and the save file is
		// not read again.
		PostaviImenaZivotinja();
		
		for(int i = 0; i < UKUPAN_BROJ_SVIH_ZIVOTINJA; i++)
		{
			if((i >= (aktivnaStranicaZivotinje * BROJ_ZIVOTINJA_PO_STRANICI))
			   &&	
			   (i < ((aktivnaStranicaZivotinje + 1) * BROJ_ZIVOTINJA_PO_STRANICI)))
			{
				if(zivotinjaJeNadjena[i] == true)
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

	//ovi prekoNivoa su za strelicu PREVIOUS i NEXT
	public void PrikazZivotinjaNext()
	{
		if(aktivnaStranicaZivotinje < 9)
		{
			aktivnaStranicaZivotinje = aktivnaStranicaZivotinje + 1;
		}

		if(aktivnaStranicaZivotinje == 9)
		{
			zivotinjeStrelicaNext.SetActive(false);
		}
		else
		{
			zivotinjeStrelicaNext.SetActive(true);
		}

		if(aktivnaStranicaZivotinje == 0)
		{
			zivotinjeStrelicaPrevious.SetActive(false);
		}
		else
		{
			zivotinjeStrelicaPrevious.SetActive(true);
		}

		PostaviImenaZivotinja();

		for(int i = 0; i < UKUPAN_BROJ_SVIH_ZIVOTINJA; i++)
		{
			if((i >= (aktivnaStranicaZivotinje * BROJ_ZIVOTINJA_PO_STRANICI))
			   &&	
			   (i < ((aktivnaStranicaZivotinje + 1) * BROJ_ZIVOTINJA_PO_STRANICI)))
			{
				if(zivotinjaJeNadjena[i] == true)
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
	/// Applies one value to all three RGB channels, giving a grey level, and another to alpha on
	/// three main-screen objects. Fade-in passes values falling toward 0 and fade-out passes values
	/// rising toward 1.
	/// </summary>
	public void ZatamniStaTrebaUGlavnomEkranu(float color, float alpha)
	{
		float colorStaPomeramVan = color;
		float alphaStaPomeramVan = alpha;
		
		zoomIn.GetComponent<Renderer>().material.color = new Color(colorStaPomeramVan,colorStaPomeramVan,colorStaPomeramVan,alphaStaPomeramVan); //se nalazi iza svih elemenata u ovom levelu
		
		zoomInSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(colorStaPomeramVan,colorStaPomeramVan,colorStaPomeramVan,alphaStaPomeramVan);
		
		backToMainMenu.GetComponent<Renderer>().material.color = new Color(colorStaPomeramVan,colorStaPomeramVan,colorStaPomeramVan,alphaStaPomeramVan);
	}
	
	/// <summary>
	/// Fills 60 ship slots as 5 pages of 12, with the same layout repeated on each page. There are
	/// two blocks of two columns by three rows: x is -650 or -250 on the left and 240 or 640 on the
	/// right, and y is 330, 30 or -270. For example, page 2 slot 7 is index 31 at (640, 330).
	/// </summary>
	public void UzmiPozicijeBrodova()
	{
		for(int i = 0; i < 5; i++)
		{
			pozicijaBrodaX[0 + i*12] = -650;
			pozicijaBrodaY[0 + i*12] = 330;
			
			pozicijaBrodaX[1+ i*12] = -250;
			pozicijaBrodaY[1+ i*12] = 330;
			
			pozicijaBrodaX[2+ i*12] = -650;
			pozicijaBrodaY[2+ i*12] = 30;

			pozicijaBrodaX[3+ i*12] = -250;
			pozicijaBrodaY[3+ i*12] = 30;

			pozicijaBrodaX[4+ i*12] = -650;
			pozicijaBrodaY[4+ i*12] = -270;
			
			pozicijaBrodaX[5+ i*12] = -250;
			pozicijaBrodaY[5+ i*12] = -270;
			
			
			pozicijaBrodaX[6+ i*12] = 240;
			pozicijaBrodaY[6+ i*12] = 330;
			
			pozicijaBrodaX[7+ i*12] = 640;
			pozicijaBrodaY[7+ i*12] = 330;

			pozicijaBrodaX[8+ i*12] = 240;
			pozicijaBrodaY[8+ i*12] = 30;

			pozicijaBrodaX[9+ i*12] = 640;
			pozicijaBrodaY[9+ i*12] = 30;

			pozicijaBrodaX[10+ i*12] = 240;
			pozicijaBrodaY[10+ i*12] = -270;
			
			pozicijaBrodaX[11+ i*12] = 640;
			pozicijaBrodaY[11+ i*12] = -270;
		}
	}

	/// <summary>
	/// Sets each of the 60 ship names to a single space.
	/// </summary>
	public void UzmiImenaBrodova()
	{	
		for(int i = 0; i < 60; i++)
		{
			imenaBrodova[i] = " ";
		}
		
	}
	
	
	/// <summary>
	/// Same highlighting scheme as the animal controls, using the ship control sprites and pattern
	/// arrays.
	/// </summary>
	public bool PrikazBrodovaMouseOver(GameObject xxx)
	{
		bool result = false;
		
		
		if (brodoviStrelicaPrevious == xxx)
		{
			brodoviStrelicaPrevious.GetComponent<SpriteRenderer>().sprite = mustraBrodoviStrelicaPrevious[1].GetComponent<SpriteRenderer>().sprite;
			
			brodoviStrelicaNext.GetComponent<SpriteRenderer>().sprite = mustraBrodoviStrelicaNext[0].GetComponent<SpriteRenderer>().sprite;
			brodoviBack.GetComponent<SpriteRenderer>().sprite = mustraBrodoviBack[0].GetComponent<SpriteRenderer>().sprite;

			result = true;
		}
		
		if (brodoviStrelicaNext == xxx)
		{
			brodoviStrelicaNext.GetComponent<SpriteRenderer>().sprite = mustraBrodoviStrelicaNext[1].GetComponent<SpriteRenderer>().sprite;
			
			brodoviStrelicaPrevious.GetComponent<SpriteRenderer>().sprite = mustraBrodoviStrelicaPrevious[0].GetComponent<SpriteRenderer>().sprite;
			brodoviBack.GetComponent<SpriteRenderer>().sprite = mustraBrodoviBack[0].GetComponent<SpriteRenderer>().sprite;

			result = true;
		}

		if (brodoviBack == xxx)
		{
			brodoviBack.GetComponent<SpriteRenderer>().sprite = mustraBrodoviBack[1].GetComponent<SpriteRenderer>().sprite;

			brodoviStrelicaPrevious.GetComponent<SpriteRenderer>().sprite = mustraBrodoviStrelicaPrevious[0].GetComponent<SpriteRenderer>().sprite;
			brodoviStrelicaNext.GetComponent<SpriteRenderer>().sprite = mustraBrodoviStrelicaNext[0].GetComponent<SpriteRenderer>().sprite;
			
			result = true;
		}
		
		return result;
	}
	
	public void PrikazBrodovaMouseNotOver()
	{
		brodoviStrelicaPrevious.GetComponent<SpriteRenderer>().sprite = mustraBrodoviStrelicaPrevious[0].GetComponent<SpriteRenderer>().sprite;
		brodoviStrelicaNext.GetComponent<SpriteRenderer>().sprite = mustraBrodoviStrelicaNext[0].GetComponent<SpriteRenderer>().sprite;
		brodoviBack.GetComponent<SpriteRenderer>().sprite = mustraBrodoviBack[0].GetComponent<SpriteRenderer>().sprite;
	}
	
	/// <summary>
	/// Same codes as for animals: 1 for previous, 2 for next, 3 for back, -10 otherwise.
	/// </summary>
	public int PrikazBrodovaPritisnutoDugme(GameObject xxx)
	{
		int result = -10;
		
		
		if (brodoviStrelicaPrevious == xxx)
		{
			result = 1;
		}
		
		if (brodoviStrelicaNext == xxx)
		{
			result = 2;
		}

		if (brodoviBack == xxx)
		{
			result = 3;
		}
		
		return result;
	}

	/// <summary>
	/// Resets the ship fade timer, which both ship fade methods accumulate.
	/// </summary>
	public void MapaSetTimeOfAnimationPrikazBrodovaToZero()
	{
		timeOfAnimationPrikazBrodova = 0f;
	}

	/// <summary>
	/// Uses fixed counts of 60 ship images and 12 name labels instead of named constants, and
	/// clears them to transparent black.
	/// </summary>
	public void MapaZatamniPrikazBrodova()
	{

		//podloga se nalazi ispod svih animiranih elemenata i sa svoje pozadine zatamnjuje sve ostalo na levelu
		podlogaZaPrikazBrodova.GetComponent<Renderer>().material.color = new Color(0f,0f,0f,0f);
		
		brodoviStrelicaPrevious.GetComponent<Renderer>().material.color = new Color(0f,0f,0f,0f);
		brodoviStrelicaNext.GetComponent<Renderer>().material.color = new Color(0f,0f,0f,0f);
		brodoviBack.GetComponent<Renderer>().material.color = new Color(0f,0f,0f,0f);


		for(int i = 0; i < 60; i++)
		{
			brodoviAlbum[i].GetComponent<Renderer>().material.color = new Color(0f,0f,0f,0f);
			brodoviAlbumSilueta[i].GetComponent<Renderer>().material.color = new Color(0f,0f,0f,0f);
		}

		images = slikaZaIspisImenaBrodova.GetComponentsInChildren<Image>();
		foreach (Image image in images)
		{
			image.color = new Color(0f,0f,0f,0f);
		}

		for(int i = 0; i < 12; i++)
		{
			float colorForRed = 0.3f;
			float colorForGreen = 0.3f;
			float colorForBlue = 0.3f;
			float alpha = 0f;
			ispisImenaBrodova[i].color = new Color(colorForRed,colorForGreen,colorForBlue,alpha);
		}

	}

	/// <summary>
	/// Same curve as the animal fade-in, with its own timer. It drives the same three main-screen
	/// objects through ZatamniStaTrebaUGlavnomEkranu.
	/// </summary>
	public bool PrikazBrodovaAnimirajFadeInElemenata()
	{	
		bool result = false; 
		float alpha;
		float color;

		timeOfAnimationPrikazBrodova += Time.deltaTime;
		
		alpha = 1f * (timeOfAnimationPrikazBrodova / 0.25f);
		if(alpha > 1f)
		{
			alpha = 1f;
		}
		
		color = 1f * (timeOfAnimationPrikazBrodova / 0.25f);
		if(color > 1f)
		{
			color = 1f;
		}

		float colorStaPomeramVan = 1f - 1f*(timeOfAnimationPrikazBrodova / 0.25f);
		if(colorStaPomeramVan < 0f)
		{
			colorStaPomeramVan = 0f;
		}
		float alphaStaPomeramVan = colorStaPomeramVan;

		if(timeOfAnimationPrikazBrodova > 0.25f)
		{
			result = true;
		}

		podlogaZaPrikazBrodova.GetComponent<Renderer>().material.color = new Color(color,color,color,alpha);
		
		brodoviStrelicaPrevious.GetComponent<Renderer>().material.color = new Color(color,color,color,alpha);
		brodoviStrelicaNext.GetComponent<Renderer>().material.color = new Color(color,color,color,alpha);
		brodoviBack.GetComponent<Renderer>().material.color = new Color(color,color,color,alpha);

		for(int i = 0; i < 60; i++)
		{
			brodoviAlbum[i].GetComponent<Renderer>().material.color = new Color(color,color,color,alpha);
			brodoviAlbumSilueta[i].GetComponent<Renderer>().material.color = new Color(color,color,color,alpha);
		}

		images = slikaZaIspisImenaBrodova.GetComponentsInChildren<Image>();
		foreach(Image image in images)
		{
			image.color = new Color(color,color,color,alpha);
		}

		for(int i = 0; i < 12; i++)
		{
			float colorForRed = 0.3f;
			float colorForGreen = 0.3f;
			float colorForBlue = 0.3f;
			ispisImenaBrodova[i].color = new Color(colorForRed,colorForGreen,colorForBlue,alpha);
		}

		
		ZatamniStaTrebaUGlavnomEkranu(colorStaPomeramVan, alphaStaPomeramVan);

		return result;
	}

	/// <summary>
	/// Same curve as the animal fade-out, applied to the ship elements.
	/// </summary>
	public bool PrikazBrodovaAnimirajFadeOutElemenata()
	{	
		bool result = false; 
		float alpha;
		float color;

		timeOfAnimationPrikazBrodova += Time.deltaTime;
		
		alpha =  1f - 1f*(timeOfAnimationPrikazBrodova / 0.25f);
		if(alpha < 0f)
		{
			alpha = 0f;
		}
		color = alpha;

		float colorStaPomeramVan = 1f * (timeOfAnimationPrikazBrodova / 0.25f);
		if(colorStaPomeramVan > 1f)
		{
			colorStaPomeramVan = 1f;
		}
		float alphaStaPomeramVan = colorStaPomeramVan;

		if(timeOfAnimationPrikazBrodova > 0.25f)
		{
			result = true;
		}

		podlogaZaPrikazBrodova.GetComponent<Renderer>().material.color = new Color(color,color,color,alpha);
		
		brodoviStrelicaPrevious.GetComponent<Renderer>().material.color = new Color(color,color,color,alpha);
		brodoviStrelicaNext.GetComponent<Renderer>().material.color = new Color(color,color,color,alpha);
		brodoviBack.GetComponent<Renderer>().material.color = new Color(color,color,color,alpha);

		for(int i = 0; i < 60; i++)
		{
			brodoviAlbum[i].GetComponent<Renderer>().material.color = new Color(color,color,color,alpha);
			brodoviAlbumSilueta[i].GetComponent<Renderer>().material.color = new Color(color,color,color,alpha);
		}

		images = slikaZaIspisImenaBrodova.GetComponentsInChildren<Image>();
		foreach(Image image in images)
		{
			image.color = new Color(color,color,color,alpha);
		}

		for(int i = 0; i < 12; i++)
		{
			float colorForRed = 0.3f;
			float colorForGreen = 0.3f;
			float colorForBlue = 0.3f;
			ispisImenaBrodova[i].color = new Color(colorForRed,colorForGreen,colorForBlue,alpha);
		}
		
		ZatamniStaTrebaUGlavnomEkranu(colorStaPomeramVan, alphaStaPomeramVan);

		return result;
	}

	/// <summary>
	/// Here 4 is the last page index, which matches 60 ships at 12 per page, giving pages 0 to 4.
	/// Flags are read before the names are set, as in the animal album.
	/// </summary>
	public void MapaAktivirajPrikazBrodova(int indexAktivnogIgraca)
	{
		aktivnaStranicaBrodova = 0;

		PostaviKojiSuBrodoviNadjeni(indexAktivnogIgraca);
		// No ship name method is defined in this file, so what this call fills in depends on its
		// definition.
		PostaviImenaBrodova();

		podlogaZaPrikazBrodova.SetActive(true);

		if(aktivnaStranicaBrodova > 0)
		{
			brodoviStrelicaPrevious.SetActive(true);
		}
		else 
		{
			brodoviStrelicaPrevious.SetActive(false);
		}

		if(aktivnaStranicaBrodova < 4)
		{
			brodoviStrelicaNext.SetActive(true);
		}
		else 
		{
			brodoviStrelicaNext.SetActive(false);
		}

		brodoviBack.SetActive(true);

		slikaZaIspisImenaBrodova.SetActive(true);

		for(int i = 0; i < 60; i++)
		{
			// The visible window is 12 entries, so page 3 shows indices 36 to 47 and hides all the
			// others.
			if((i >= (aktivnaStranicaBrodova * 12))
			   &&	
			   (i < ((aktivnaStranicaBrodova + 1) * 12)))
			{
				if(brodJeNadjen[i] == true)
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

	public void MapaDeaktivirajPrikazBrodova()
	{
		podlogaZaPrikazBrodova.SetActive(false); //ovaj je za zatamnjivanje
		
		brodoviStrelicaPrevious.SetActive(false);
		brodoviStrelicaNext.SetActive(false);
		brodoviBack.SetActive(false);

		slikaZaIspisImenaBrodova.SetActive(false);

		for(int i = 0; i < 60; i++)
		{
			brodoviAlbum[i].SetActive(false);
			brodoviAlbumSilueta[i].SetActive(false);
		}
	}



	/// <summary>
	/// Fills brodJeNadjen with one flag per pair of levels, taken from the save file of the
	/// one-based player number. The same missing-file and short-file exceptions apply as for
	/// animals.
	/// </summary>
	public void PostaviKojiSuBrodoviNadjeni(int activePlayerIndex) 
	{ 
		//citaj	
		
		docpath = Application.persistentDataPath;

		string sadrzajFajla = System.IO.File.ReadAllText(docpath + "/Player" + System.Convert.ToString((activePlayerIndex + 1)) + ".text");

		int oznakaBroda;
		
		for(int i = 0; i < UKUPAN_BROJ_NIVOA; i = i + 2)
		{
			// Each flag is read one character before the animal count of the same pair, for
			// example i = 4 reads position 213 into index 2.
			oznakaBroda = sadrzajFajla[201 + i*3] - '0'; //201 je početak sekvence u kojoj se čuvaju informacije o brodovima
			int index = i / 2;

			// Only a value of exactly 0 means not found. Any other character, even one that is not
			// a digit, marks the ship as found.
			if(oznakaBroda == 0)
			{
				brodJeNadjen[0 + index] = false;
			}
			else
			{
				brodJeNadjen[0 + index] = true;
			}
			
		}

	}



}
