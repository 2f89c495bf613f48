using UnityEngine;
using UnityEngine.UI;
using System.IO;

public partial class Level05 : MonoBehaviour 
{


	//PRIKAZ SCENE KADA POZOVEMO DUGME PRIKAZ ZIVOTINJA

	public bool PrikazZivotinjaMouseOver(GameObject xxx)
	{
		// The hovered button shows sprite 1 and the other two are reset to sprite 0. The method
		// returns false when xxx is none of the three buttons, and no sprite changes then.
		bool MouseOverDugmeJesteNadjen = false;

		if(zivotinjeStrelicaPrevious==xxx)
		{
			zivotinjeStrelicaPrevious.GetComponent<SpriteRenderer>().sprite = mustraZivotinjeStrelicaPrevious[1].GetComponent<SpriteRenderer>().sprite;
			zivotinjeStrelicaNext.GetComponent<SpriteRenderer>().sprite = mustraZivotinjeStrelicaNext[0].GetComponent<SpriteRenderer>().sprite;
			zivotinjeBack.GetComponent<SpriteRenderer>().sprite = mustraZivotinjeBack[0].GetComponent<SpriteRenderer>().sprite;
			MouseOverDugmeJesteNadjen = true;
		}

		if(zivotinjeStrelicaNext==xxx)
		{
			zivotinjeStrelicaNext.GetComponent<SpriteRenderer>().sprite = mustraZivotinjeStrelicaNext[1].GetComponent<SpriteRenderer>().sprite;
			zivotinjeStrelicaPrevious.GetComponent<SpriteRenderer>().sprite = mustraZivotinjeStrelicaPrevious[0].GetComponent<SpriteRenderer>().sprite;
			zivotinjeBack.GetComponent<SpriteRenderer>().sprite = mustraZivotinjeBack[0].GetComponent<SpriteRenderer>().sprite;
			MouseOverDugmeJesteNadjen = true;
		}

		if(zivotinjeBack==xxx)
		{
			zivotinjeBack.GetComponent<SpriteRenderer>().sprite = mustraZivotinjeBack[1].GetComponent<SpriteRenderer>().sprite;
			zivotinjeStrelicaPrevious.GetComponent<SpriteRenderer>().sprite = mustraZivotinjeStrelicaPrevious[0].GetComponent<SpriteRenderer>().sprite;
			zivotinjeStrelicaNext.GetComponent<SpriteRenderer>().sprite = mustraZivotinjeStrelicaNext[0].GetComponent<SpriteRenderer>().sprite;
			MouseOverDugmeJesteNadjen = true;
		}

		return MouseOverDugmeJesteNadjen;
	}



	// kada se mouse udalji od bilo kog elementa mape koji treba da se maise, moramo da mu vratimo sliku koju je imao na pocetku i a blizini vise nema miza

	public void PrikazZivotinjaMouseNotOver()
	{
	
	// Every button goes back to sprite 0, whichever one was hovered.
	zivotinjeStrelicaPrevious.GetComponent<SpriteRenderer>().sprite = mustraZivotinjeStrelicaPrevious[0].GetComponent<SpriteRenderer>().sprite;
	zivotinjeStrelicaNext.GetComponent<SpriteRenderer>().sprite = mustraZivotinjeStrelicaNext[0].GetComponent<SpriteRenderer>().sprite;
	zivotinjeBack.GetComponent<SpriteRenderer>().sprite = mustraZivotinjeBack[0].GetComponent<SpriteRenderer>().sprite;

		
	}
		

	//Pomocna metoda za detektovanje koji je tacno element mape pritisnut
	
	public int PrikazZivotinjaPritisnutoDugme(GameObject xxx)
	{
		// The values are 1 for previous, 2 for next and 3 for back, so -10 means the object was
		// not one of these buttons.
		int klikZivotinja= -10;     //prazna vrednost, ne moze se desiti na pritisak dugmeta

		if(zivotinjeStrelicaPrevious==xxx)
		{
			klikZivotinja=1;
		}
		
		if(zivotinjeStrelicaNext==xxx)
		{
			klikZivotinja=2;
		}
		
		if(zivotinjeBack==xxx)
		{
			klikZivotinja=3;
		}

		return klikZivotinja;
	}



	// Implementacija AFTER GAME -> PrikazZivotinja/Brodova i pripadajuce metode za animaciju


	public void MapaSetTimeOfAnimationPrikazZivotinjaToZero () //Animacija, lepsa cini igru zivom
	{
		
		// This must be called before each fade-in or fade-out, because both fades add to the same
		// timer.
		timeOfAnimationPrikazZivotinja = 0.0f;
		
	}

	
	/// <summary>
	/// Everything is set fully transparent before fade-in, so the first frame does not flash the
	/// old colours.
	/// </summary>
	public void MapaZatamniPrikazZivotinja (){ //Postavljamo na potpuno crno i providno pocetne vrednost jer tek nakon toga fade in

			podlogaZaPrikazZivotinja.GetComponent<Renderer>().material.color= new Color(0.0f, 0.0f, 0.0f, 0.0f);

			zivotinjeStrelicaPrevious.GetComponent<Renderer>().material.color= new Color(0.0f, 0.0f, 0.0f, 0.0f);
	
			zivotinjeStrelicaNext.GetComponent<Renderer>().material.color= new Color(0.0f, 0.0f, 0.0f, 0.0f);

			zivotinjeBack.GetComponent<Renderer>().material.color= new Color(0.0f, 0.0f, 0.0f, 0.0f);


			for(int i=0; i<UKUPAN_BROJ_SVIH_ZIVOTINJA; i++)   
					
				{
					zivotinjeAlbum[i].GetComponent<Renderer>().material.color= new Color(0.0f, 0.0f, 0.0f, 0.0f);
					
					zivotinjeAlbumSilueta[i].GetComponent<Renderer>().material.color= new Color(0.0f, 0.0f, 0.0f, 0.0f);

				}

			
			// The default GetComponentsInChildren returns only Images on active objects, including
			// the parent itself. Images that are inactive at this point keep their old colour.
			images = slikaZaIspisImenaZivotinja.GetComponentsInChildren<Image>();
			foreach(Image uzmiImage in images)
			{
				uzmiImage.color = new Color(0.0f, 0.0f, 0.0f, 0.0f); 		//postavljam transparenciju na 0 za Image
			}
			

			for(int i=0; i<BROJ_ZIVOTINJA_PO_STRANICI; i++)
			{
				var oldColor = 0.3f;
				var o_red = oldColor;
				var o_green = oldColor;
				var o_blue = oldColor;
				var alpha_o = 0.0f;
				// The name text keeps its grey 0.3 colour and only its alpha changes. The Images
				// are different: their colour goes to black along with the alpha.
				ispisImenaZivotinja[i].color = new Color(o_red, o_green, o_blue, alpha_o); //transparenciju teksta dobijam u alfa kanalu
			}

	}

	public bool PrikazZivotinjaAnimirajFadeInElemenata (){

		bool jelAnimacijaZavrsena= false;  //dok animacija traje ne mozemo se kretati kroz prozore, kod cistog rezultata imamo opciju HOME

		timeOfAnimationPrikazZivotinja += Time.deltaTime;

		// The fade runs over 0.25 seconds. For example, after 0.125 s alpha is 0.5 and the
		// main-screen buttons are also at 0.5. The timer must be set back to zero first, or the
		// fade jumps straight to its end.
		var alpha = 1.0f*(timeOfAnimationPrikazZivotinja/0.25f);  //0.25f da bi se ucitao za 0.25 sekunde
		if(alpha>1.0f) alpha=1.0f;
		
		var alpha_o = 1.0f - 1.0f*(timeOfAnimationPrikazZivotinja/0.25f);
		if(alpha_o<0.0f) alpha_o=0.0f;
		
		// The test is strictly greater than 0.25, so the frame where alpha first reaches 1 still
		// reports not finished. Completion comes on the next frame.
		if(timeOfAnimationPrikazZivotinja>0.25f)
		{
			jelAnimacijaZavrsena=true;  //i kada se zavrsi 0.25 sekunde , jeste zavrseno
		}


		//Svi GAME objekti

		podlogaZaPrikazZivotinja.GetComponent<Renderer>().material.color= new Color(alpha, alpha, alpha, alpha);

		zivotinjeStrelicaPrevious.GetComponent<Renderer>().material.color= new Color(alpha, alpha, alpha, alpha);
		zivotinjeStrelicaNext.GetComponent<Renderer>().material.color= new Color(alpha, alpha, alpha, alpha);
		zivotinjeBack.GetComponent<Renderer>().material.color= new Color(alpha, alpha, alpha, alpha);

		for(int i=0; i<UKUPAN_BROJ_SVIH_ZIVOTINJA; i++)
		
		{
			zivotinjeAlbum[i].GetComponent<Renderer>().material.color= new Color(alpha, alpha, alpha, alpha);
			
			zivotinjeAlbumSilueta[i].GetComponent<Renderer>().material.color= new Color(alpha, alpha, alpha, alpha);

		}

		images = slikaZaIspisImenaZivotinja.GetComponentsInChildren<Image>();
		foreach(Image uzmiImage in images)
		{
			uzmiImage.color = new Color(alpha, alpha, alpha, alpha);
		}
		
		
		
		for(int i=0; i<BROJ_ZIVOTINJA_PO_STRANICI; i++)
		{
			
			
			var oldColor2 = 0.3f;
			var o_red = oldColor2;
			var o_green = oldColor2;
			var o_blue = oldColor2;
			var o_alpha = alpha;
			

			ispisImenaZivotinja[i].color = new Color(o_red, o_green, o_blue, o_alpha);
			
			
			
			
			
		}

		// The main-screen buttons get the opposite value, so they fade out while the album fades
		// in.
		ZatamniStaTrebaUGlavnomEkranu (alpha_o, alpha_o);

		return jelAnimacijaZavrsena;

	}

	
	public bool PrikazZivotinjaAnimirajFadeOutElemenata (){
		
		bool jelAnimacijaZavrsena= false; //dok animacija traje ne mozemo se kretati kroz prozore, kod cistog rezultata imamo opciju HOME
		
		timeOfAnimationPrikazZivotinja += Time.deltaTime;
		
		// Fade-out uses the same timer as fade-in, so the timer must be reset between the two.
		var alpha = 1.0f - 1.0f*(timeOfAnimationPrikazZivotinja/0.25f);
		if(alpha<0.0f) alpha=0.0f;

		var alpha_o2 = 1.0f*(timeOfAnimationPrikazZivotinja/0.25f); //za posvetljivanje stvari u glavnom ekranu
		if(alpha_o2>1.0f) alpha_o2=1.0f;

		if(timeOfAnimationPrikazZivotinja>0.25f)
		{
			jelAnimacijaZavrsena=true;  //i kada se zavrsi 0.25 sekunde , jeste zavrseno
		}

		//Objekti

		podlogaZaPrikazZivotinja.GetComponent<Renderer>().material.color= new Color(alpha, alpha, alpha, alpha);

		zivotinjeStrelicaPrevious.GetComponent<Renderer>().material.color= new Color(alpha, alpha, alpha, alpha);
		zivotinjeStrelicaNext.GetComponent<Renderer>().material.color= new Color(alpha, alpha, alpha, alpha);
		zivotinjeBack.GetComponent<Renderer>().material.color= new Color(alpha, alpha, alpha, alpha);

		for(int i=0; i<UKUPAN_BROJ_SVIH_ZIVOTINJA; i++)   
		
		{
			zivotinjeAlbum[i].GetComponent<Renderer>().material.color= new Color(alpha, alpha, alpha, alpha);
			
			zivotinjeAlbumSilueta[i].GetComponent<Renderer>().material.color= new Color(alpha, alpha, alpha, alpha);

		}

		images = slikaZaIspisImenaZivotinja.GetComponentsInChildren<Image>();
		foreach(Image uzmiImage in images)
		{
			uzmiImage.color = new Color(alpha, alpha, alpha, alpha);
		}
		
		
		
		for(int i=0; i<BROJ_ZIVOTINJA_PO_STRANICI; i++)
		{
			var oldColor2 = 0.3f;
			var o_red = oldColor2;
			var o_green = oldColor2;
			var o_blue = oldColor2;
			var o_alpha = alpha;

			ispisImenaZivotinja[i].color = new Color(o_red, o_green, o_blue, o_alpha);
		}

		// The opposite value brings the main-screen buttons back as the album fades away.
		ZatamniStaTrebaUGlavnomEkranu (alpha_o2, alpha_o2);
		
		return jelAnimacijaZavrsena;
		
	}


	public void MapaAktivirajPrikazZivotinja (int indexAktivnogIgraca)
		
	{

		aktivnaStranicaZivotinje=0;    // prvi put kada pritisnem uvek ce krenuti od 0-te stranice

		// The found flags must be loaded before the names are written, because names of animals
		// not yet found are left blank.
		PostaviKojeSuZivotinjeNadjene(indexAktivnogIgraca);

		PostaviImenaZivotinja();

		podlogaZaPrikazZivotinja.SetActive(true);
		
		//aktivnaStranicaZivotinje==0 onda ne treba da postoji opcija PREVIOUS
		if(aktivnaStranicaZivotinje>0)
		{
			zivotinjeStrelicaPrevious.SetActive(true);
		}
		else
		{
			zivotinjeStrelicaPrevious.SetActive(false); 
		}

		
		// Page 9 is the last, which gives 10 pages. This limit is fixed here and in the paging
		// methods, so it must match UKUPAN_BROJ_SVIH_ZIVOTINJA divided by
		// BROJ_ZIVOTINJA_PO_STRANICI.
		if(aktivnaStranicaZivotinje<9)
		{
			zivotinjeStrelicaNext.SetActive(true);
		}
		else
		{
			zivotinjeStrelicaNext.SetActive(false);
		}
		// HOME BUTTON VIDLJIVOST
		zivotinjeBack.SetActive(true);

		// albumi
		
		slikaZaIspisImenaZivotinja.SetActive(true); // mora biti van petlje

		for(int i=0; i<UKUPAN_BROJ_SVIH_ZIVOTINJA; i++)
		{
						
			// Only the current page's window is shown. For example, page 2 covers indices 2*n to
			// 3*n-1 for n animals per page. Found entries show their picture, the rest show a
			// silhouette, and every other page is hidden.
			if(i >= aktivnaStranicaZivotinje * BROJ_ZIVOTINJA_PO_STRANICI && i < (aktivnaStranicaZivotinje+1) * BROJ_ZIVOTINJA_PO_STRANICI)
			{
				if (zivotinjaJeNadjena[i] == true)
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
	/// The fade colours are left as they are, so the next opening has to darken again before fading
	/// in.
	/// </summary>
	public void MapaDeaktivirajPrikazZivotinja () // sve ono sto je aktivno postaje neaktivno
	{	
		
		podlogaZaPrikazZivotinja.SetActive(false);
		
		zivotinjeStrelicaPrevious.SetActive(false);
			
		zivotinjeStrelicaNext.SetActive(false);
		
		//zivotinje view
		zivotinjeBack.SetActive(false);
		
		slikaZaIspisImenaZivotinja.SetActive(false);
		for(int i=0; i<UKUPAN_BROJ_SVIH_ZIVOTINJA; i++)
		{
			
			zivotinjeAlbum[i].SetActive(false);
			zivotinjeAlbumSilueta[i].SetActive(false);
		}

	}


	public void PostaviKojeSuZivotinjeNadjene(int activePlayerIndex){

		docpath = Application.persistentDataPath;

		// The file is Player1.text for index 0, because the player number is one-based.
		// ReadAllText throws if the file is missing, and then no flags are updated.
		string fileContent = File.ReadAllText(docpath + "/Player" + System.Convert.ToString(activePlayerIndex+1)+ ".text");

		// Only even values of i are read, so a level count of n gives (n+1)/2 entries. Each entry
		// fills three animals, so UKUPAN_BROJ_SVIH_ZIVOTINJA must be at least 3 times that.
		for(int i=0; i<UKUPAN_BROJ_NIVOA; i=i+2)  //broj nadjenih zivotinja za nivo je na poziciji 202+3i
			   {
					
				int indexLevelaZaZivotinju = i/2;
					
				// Each progress entry is one ASCII digit, and subtracting 48 (the code of '0')
				// turns it into a number. Because i steps by 2, the read position moves 6
				// characters per step. For example, i=4 reads index 214 and fills animals 6, 7
				// and 8. If the file is shorter than the index, an IndexOutOfRangeException is
				// thrown.
				int nasaoZivotinju = fileContent[202 + 3*i]-48;
				
					// The digit is how many of the level's three animals have been found, and
					// slots are filled in order. For example, 2 marks the first two as found and
					// the third as not found. Any other value leaves all three flags as they were.
					if(nasaoZivotinju==0)
					{
						zivotinjaJeNadjena[3 * indexLevelaZaZivotinju + 0] = false;
						zivotinjaJeNadjena[3 * indexLevelaZaZivotinju + 1] = false;
						zivotinjaJeNadjena[3 * indexLevelaZaZivotinju + 2] = false;
					}
					if(nasaoZivotinju==1)
					{
						zivotinjaJeNadjena[3 * indexLevelaZaZivotinju + 0] = true;
						zivotinjaJeNadjena[3 * indexLevelaZaZivotinju + 1] = false;
						zivotinjaJeNadjena[3 * indexLevelaZaZivotinju + 2] = false;
					}
					if(nasaoZivotinju==2)
					{
						zivotinjaJeNadjena[3 * indexLevelaZaZivotinju + 0] = true;
						zivotinjaJeNadjena[3 * indexLevelaZaZivotinju + 1] = true;
						zivotinjaJeNadjena[3 * indexLevelaZaZivotinju + 2] = false;
					}
					if(nasaoZivotinju==3)
					{
						zivotinjaJeNadjena[3 * indexLevelaZaZivotinju + 0] = true;
						zivotinjaJeNadjena[3 * indexLevelaZaZivotinju + 1] = true;
						zivotinjaJeNadjena[3 * indexLevelaZaZivotinju + 2] = true;
					}				
			}

		
	}

	public void PostaviImenaZivotinja(){
		
		for(int i=0; i<BROJ_ZIVOTINJA_PO_STRANICI; i++)
		{
			// The scale is set even for hidden names, so a blank slot keeps the width of the name
			// that will appear later.
			var custScale = VratiSirinuSlovaZivotinja(imenaZivotinja[aktivnaStranicaZivotinje * BROJ_ZIVOTINJA_PO_STRANICI + i ]);
			
			if( zivotinjaJeNadjena[aktivnaStranicaZivotinje * BROJ_ZIVOTINJA_PO_STRANICI + i ] == true)
			{
				ispisImenaZivotinja[i].text = imenaZivotinja[aktivnaStranicaZivotinje * BROJ_ZIVOTINJA_PO_STRANICI + i ];
				ispisImenaZivotinja[i].transform.localScale = new Vector3(custScale, 1.0f, 1.0f);
			}
			else
			{
				// Animals not yet found show no name, only their silhouette.
				ispisImenaZivotinja[i].text = string.Empty;
				ispisImenaZivotinja[i].transform.localScale = new Vector3(custScale, 1.0f, 1.0f);

			}
			
		}
		
	}

	public float VratiSirinuSlovaZivotinja (string ime){  //racuna faktor sirine da bi ime stalo u dozvoljenu sirinu
		
		var sirina = 1f; //predpostavljamo da je OK
		var brojac = 0f; //ovde imamo brojac sirine svih slova u imenu , sabira se sirina svakog slova
		

		foreach(var slovo in ime)
		{
			
			// Every character counts as the same average width, so only the length of the name
			// matters.
			brojac=brojac+PROSECNA_SIRINA_SLOVA;
			
		}
		
		
		if(brojac>SIRINA_ZA_ISPIS_IMENA_ZIVOTINJE)
		{
			// This shrinks a long name so it fits the slot. For example, a name whose summed width
			// is twice the allowed width gets a factor of 0.5.
			sirina= SIRINA_ZA_ISPIS_IMENA_ZIVOTINJE/brojac;  // faktor skaliranja, ceo ispis mora da stane u dozvoljenu sirinu
		}
		else
		{
			// A name that fits, including an empty one, is drawn at 0.9 and not at the 1 set
			// above.
			sirina = 0.9f;
		}
		return sirina;
	}


	public void PrikazZivotinjaPrevious()  //idemo unazad jednu stranicu
	{

		

		// The page never goes below 0. Both arrows are refreshed afterwards, so they match the
		// page even when the click had no effect.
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


		//ISPIS IMENA
		
		PostaviImenaZivotinja();
		
		
		// albumi
				
		for(int i=0; i<UKUPAN_BROJ_SVIH_ZIVOTINJA; i++)
		{
			
			if(i >= aktivnaStranicaZivotinje * BROJ_ZIVOTINJA_PO_STRANICI && i < (aktivnaStranicaZivotinje+1) * BROJ_ZIVOTINJA_PO_STRANICI)
			{
				if (zivotinjaJeNadjena[i] == true)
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
	
	public void PrikazZivotinjaNext() //idemo napred jednu stranicu
	{

		// The page never goes past 9. The Next arrow is hidden once the last page is reached.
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
		
		//ISPIS IMENA
		
		PostaviImenaZivotinja();
				
		// albumi
		
		for(int i=0; i<UKUPAN_BROJ_SVIH_ZIVOTINJA; i++)
		{
			
			if(i >= aktivnaStranicaZivotinje * BROJ_ZIVOTINJA_PO_STRANICI && i < (aktivnaStranicaZivotinje+1) * BROJ_ZIVOTINJA_PO_STRANICI)
			{
				if (zivotinjaJeNadjena[i] == true)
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
	/// Callers pass the same value for colour and alpha, so the buttons darken and become
	/// transparent together.
	/// </summary>
	public void ZatamniStaTrebaUGlavnomEkranu (float color, float alpha){  //zatamnjuje zoom i back to main menu dugmad


			var c = color;
			var a = alpha;

			zoomIn.GetComponent<Renderer>().material.color= new Color(c, c, c, a);
			zoomInSkrivenaLokacija.GetComponent<Renderer>().material.color= new Color(c, c, c, a);
			backToMainMenu.GetComponent<Renderer>().material.color= new Color(c, c, c, a);

	}

	

	//Deo za Brodove

	public void UzmiPozicijeBrodova() // postavljam pozicije i azuriram samo 12 koliko ih ima uvek
	{
//		x y 						
//		-650,330 -250,330 240,330 640,330
//		-650 ,30  -250 ,30  240 ,30  640 ,30
//		-650 ,-270  -250 ,-270  240 ,-270  640 ,-270  
		
		for(int i=0; i<5; i++)
		{
			// There are 5 pages of 12 slots. Slots 0 to 5 fill the left two columns row by row,
			// and slots 6 to 11 fill the right two columns. For example, ship 19 is page 1, slot
			// 7, at (640, 330).
			pozicijaBrodaX[i*12] = -650; 
			pozicijaBrodaY[i*12] =  330; 
			
			pozicijaBrodaX[1 + i*12] = -250; 
			pozicijaBrodaY[1 + i*12] = 330; 
			
			pozicijaBrodaX[2 + i*12] = -650; 
			pozicijaBrodaY[2 + i*12] =  30; 
			
			pozicijaBrodaX[3 + i*12] = -250; 
			pozicijaBrodaY[3 + i*12] =  30; 
			
			pozicijaBrodaX[4 + i*12] = -650; 
			pozicijaBrodaY[4 + i*12] = -270; 
			
			pozicijaBrodaX[5 + i*12] = -250; 
			pozicijaBrodaY[5 + i*12] =  -270; 
			
			pozicijaBrodaX[6 + i*12] =  240; 
			pozicijaBrodaY[6 + i*12] =  330; 
			
			pozicijaBrodaX[7 + i*12] = 640; 
			pozicijaBrodaY[7 + i*12] = 330; 
			
			pozicijaBrodaX[8 + i*12] = 240; 
			pozicijaBrodaY[8 + i*12] =  30; 
			
			pozicijaBrodaX[9 + i*12] = 640; 
			pozicijaBrodaY[9 + i*12] =  30; 
			
			pozicijaBrodaX[10 + i*12] = 240; 
			pozicijaBrodaY[10 + i*12] = -270; 
			
			pozicijaBrodaX[11 + i*12] = 640; 
			pozicijaBrodaY[11 + i*12] =  -270; 
		}
		
	}

	
	public void UzmiImenaBrodova() //postavljam imena brodova
	{

		// This fills all 60 entries, so imenaBrodova must have at least 60 slots.
		for (var i = 0; i < 60; i++) //60 broj brodova u igri
		{
			imenaBrodova[i] = " ";
		}
		
	}

	
	//PRIKAZ SCENE KADA POZOVEMO DUGME PRIKAZ BRODOVI

	public bool PrikazBrodovaMouseOver(GameObject xxx)
	{
		bool MouseOverDugmeJesteNadjen = false;
		
		if(brodoviStrelicaPrevious==xxx)
		{
			brodoviStrelicaPrevious.GetComponent<SpriteRenderer>().sprite = mustraBrodoviStrelicaPrevious[1].GetComponent<SpriteRenderer>().sprite;
			brodoviStrelicaNext.GetComponent<SpriteRenderer>().sprite = mustraBrodoviStrelicaNext[0].GetComponent<SpriteRenderer>().sprite;
			brodoviBack.GetComponent<SpriteRenderer>().sprite = mustraBrodoviBack[0].GetComponent<SpriteRenderer>().sprite;
			MouseOverDugmeJesteNadjen = true;
		}
		
		if(brodoviStrelicaNext==xxx)
		{
			brodoviStrelicaNext.GetComponent<SpriteRenderer>().sprite = mustraBrodoviStrelicaNext[1].GetComponent<SpriteRenderer>().sprite;
			brodoviStrelicaPrevious.GetComponent<SpriteRenderer>().sprite = mustraBrodoviStrelicaPrevious[0].GetComponent<SpriteRenderer>().sprite;
			brodoviBack.GetComponent<SpriteRenderer>().sprite = mustraBrodoviBack[0].GetComponent<SpriteRenderer>().sprite;
			MouseOverDugmeJesteNadjen = true;
		}

		if(brodoviBack==xxx)
		{
			brodoviBack.GetComponent<SpriteRenderer>().sprite = mustraBrodoviBack[1].GetComponent<SpriteRenderer>().sprite;
			brodoviStrelicaPrevious.GetComponent<SpriteRenderer>().sprite = mustraBrodoviStrelicaPrevious[0].GetComponent<SpriteRenderer>().sprite;
			brodoviStrelicaNext.GetComponent<SpriteRenderer>().sprite = mustraBrodoviStrelicaNext[0].GetComponent<SpriteRenderer>().sprite;
			MouseOverDugmeJesteNadjen = true;
		}

		return MouseOverDugmeJesteNadjen;
	}


	
	// kada se mouse udalji od bilo kog elementa mape koji treba da se maise, moramo da mu vratimo sliku koju je imao na pocetku i a blizini vise nema miza
	
	public void PrikazBrodovaMouseNotOver()
	{
		brodoviStrelicaPrevious.GetComponent<SpriteRenderer>().sprite = mustraBrodoviStrelicaPrevious[0].GetComponent<SpriteRenderer>().sprite;
		brodoviStrelicaNext.GetComponent<SpriteRenderer>().sprite = mustraBrodoviStrelicaNext[0].GetComponent<SpriteRenderer>().sprite;
		brodoviBack.GetComponent<SpriteRenderer>().sprite = mustraBrodoviBack[0].GetComponent<SpriteRenderer>().sprite;
	}
	
	
	//Pomocna metoda za detektovanje koji je tacno element mape pritisnut
	
	public int PrikazBrodovaPritisnutoDugme(GameObject xxx)
	{
		// The values are 1 for previous, 2 for next and 3 for back. -10 is returned for any other
		// object.
		int klikBrodovi= -10;     //prazna vrednost, ne moze se desiti na pritisak dugmeta
		
		if(brodoviStrelicaPrevious==xxx)
		{
			klikBrodovi=1;
		}
		
		if(brodoviStrelicaNext==xxx)
		{
			klikBrodovi=2;
		}

		if(brodoviBack==xxx)
		{
			klikBrodovi=3;
		}
		
		return klikBrodovi;
	}

	public void MapaSetTimeOfAnimationPrikazBrodovaToZero () //Animacija, lepsa cini igru zivom
	{
		
		timeOfAnimationPrikazBrodova = 0.0f;
		
	}
	
	
	public void MapaZatamniPrikazBrodova (){ //Postavljamo na potpuno crno i providno pocetne vrednost jer tek nakon toga fade in
		
		podlogaZaPrikazBrodova.GetComponent<Renderer>().material.color= new Color(0.0f, 0.0f, 0.0f, 0.0f);
		
		brodoviStrelicaPrevious.GetComponent<Renderer>().material.color= new Color(0.0f, 0.0f, 0.0f, 0.0f);
		
		brodoviStrelicaNext.GetComponent<Renderer>().material.color= new Color(0.0f, 0.0f, 0.0f, 0.0f);
		
		brodoviBack.GetComponent<Renderer>().material.color= new Color(0.0f, 0.0f, 0.0f, 0.0f);
		
		
		// This count of 60 and the 12 name slots below are fixed here and not read from the
		// arrays, so the arrays must be at least that long.
		for(int i=0; i<60; i++)   //60 je broj brodova
		
		{
			brodoviAlbum[i].GetComponent<Renderer>().material.color= new Color(0.0f, 0.0f, 0.0f, 0.0f);
			
			brodoviAlbumSilueta[i].GetComponent<Renderer>().material.color= new Color(0.0f, 0.0f, 0.0f, 0.0f);
			
		}
		
		
		images = slikaZaIspisImenaBrodova.GetComponentsInChildren<Image>();
		foreach(Image uzmiImage in images)
		{
			uzmiImage.color = new Color(0.0f, 0.0f, 0.0f, 0.0f); 		//postavljam transparenciju na 0 za Image
		}
		
		
		for(int i=0; i<12; i++)
		{
			
			
			
			var oldColor = 0.3f;
			var o_red = oldColor;
			var o_green = oldColor;
			var o_blue = oldColor;
			var alpha_o = 0.0f;
			
			ispisImenaBrodova[i].color = new Color(o_red, o_green, o_blue, alpha_o);
			
			
			
		}
		
	}
	
	public bool PrikazBrodovaAnimirajFadeInElemenata (){
		
		bool jelAnimacijaZavrsena= false;  //dok animacija traje ne mozemo se kretati kroz prozore, kod cistog rezultata imamo opciju HOME
		
		timeOfAnimationPrikazBrodova += Time.deltaTime;
		
		var alpha = 1.0f*(timeOfAnimationPrikazBrodova/0.25f);  //0.25f da bi se ucitao za 0.25 sekunde
		if(alpha>1.0f) alpha=1.0f;
		
		var alpha_o = 1.0f - 1.0f*(timeOfAnimationPrikazBrodova/0.25f);
		if(alpha_o<0.0f) alpha_o=0.0f;
		
		if(timeOfAnimationPrikazBrodova>0.25f)
		{
			jelAnimacijaZavrsena=true;  //i kada se zavrsi 0.25 sekunde , jeste zavrseno
		}
		
		
		//Svi GAME objekti
		
		podlogaZaPrikazBrodova.GetComponent<Renderer>().material.color= new Color(alpha, alpha, alpha, alpha);
		
		brodoviStrelicaPrevious.GetComponent<Renderer>().material.color= new Color(alpha, alpha, alpha, alpha);
		brodoviStrelicaNext.GetComponent<Renderer>().material.color= new Color(alpha, alpha, alpha, alpha);
		brodoviBack.GetComponent<Renderer>().material.color= new Color(alpha, alpha, alpha, alpha);
		
		for(int i=0; i<60; i++)   
		
		{
			brodoviAlbum[i].GetComponent<Renderer>().material.color= new Color(alpha, alpha, alpha, alpha);
			
			brodoviAlbumSilueta[i].GetComponent<Renderer>().material.color= new Color(alpha, alpha, alpha, alpha);
			
		}
		
		images = slikaZaIspisImenaBrodova.GetComponentsInChildren<Image>();
		foreach(Image uzmiImage in images)
		{
			uzmiImage.color = new Color(alpha, alpha, alpha, alpha);
		}
		
		
		
		for(int i=0; i<12; i++)
		{
			
			
			var oldColor2 = 0.3f;
			var o_red = oldColor2;
			var o_green = oldColor2;
			var o_blue = oldColor2;
			var o_alpha = alpha;
			
			
			ispisImenaBrodova[i].color = new Color(o_red, o_green, o_blue, o_alpha);
			
			
			
			
			
		}
		
		ZatamniStaTrebaUGlavnomEkranu (alpha_o, alpha_o);
		
		return jelAnimacijaZavrsena;
		
	}
	
	
	public bool PrikazBrodovaAnimirajFadeOutElemenata (){
		
		bool jelAnimacijaZavrsena= false; //dok animacija traje ne mozemo se kretati kroz prozore, kod cistog rezultata imamo opciju HOME
		
		timeOfAnimationPrikazBrodova += Time.deltaTime;
		
		var alpha = 1.0f - 1.0f*(timeOfAnimationPrikazBrodova/0.25f);
		if(alpha<0.0f) alpha=0.0f;
		
		var alpha_o2 = 1.0f*(timeOfAnimationPrikazBrodova/0.25f); //za posvetljivanje stvari u glavnom ekranu
		if(alpha_o2>1.0f) alpha_o2=1.0f;
		
		if(timeOfAnimationPrikazBrodova>0.25f)
		{
			jelAnimacijaZavrsena=true;  //i kada se zavrsi 0.25 sekunde , jeste zavrseno
		}
		
		//Objekti
		
		podlogaZaPrikazBrodova.GetComponent<Renderer>().material.color= new Color(alpha, alpha, alpha, alpha);
		
		brodoviStrelicaPrevious.GetComponent<Renderer>().material.color= new Color(alpha, alpha, alpha, alpha);
		brodoviStrelicaNext.GetComponent<Renderer>().material.color= new Color(alpha, alpha, alpha, alpha);
		brodoviBack.GetComponent<Renderer>().material.color= new Color(alpha, alpha, alpha, alpha);
		
		for(int i=0; i<60; i++)   
		
		{
			brodoviAlbum[i].GetComponent<Renderer>().material.color= new Color(alpha, alpha, alpha, alpha);
			
			brodoviAlbumSilueta[i].GetComponent<Renderer>().material.color= new Color(alpha, alpha, alpha, alpha);
			
		}
		
		images = slikaZaIspisImenaBrodova.GetComponentsInChildren<Image>();
		foreach(Image uzmiImage in images)
		{
			uzmiImage.color = new Color(alpha, alpha, alpha, alpha);
		}
		
		
		
		for(int i=0; i<12; i++)
		{
			var oldColor2 = 0.3f;
			var o_red = oldColor2;
			var o_green = oldColor2;
			var o_blue = oldColor2;
			var o_alpha = alpha;
			
			ispisImenaBrodova[i].color = new Color(o_red, o_green, o_blue, o_alpha);
			
			
			
			
			
		}
		
		ZatamniStaTrebaUGlavnomEkranu (alpha_o2, alpha_o2);
		
		return jelAnimacijaZavrsena;
		
	}
	
	
	public void MapaAktivirajPrikazBrodova (int indexAktivnogIgraca)
		
	{

		aktivnaStranicaBrodova=0; // prvi put kada pritisnem uvek ce krenuti od 0-te stranice

		PostaviKojiSuBrodoviNadjeni(indexAktivnogIgraca);

		PostaviImenaBrodova();
		
		podlogaZaPrikazBrodova.SetActive(true);
		
		//aktivnaStranicaBrodova==0 onda ne treba da postoji opcija PREVIOUS
		if(aktivnaStranicaBrodova>0)
		{
			brodoviStrelicaPrevious.SetActive(true);
		}
		else
		{
			brodoviStrelicaPrevious.SetActive(false); 
		}
		
		
		// Page 4 is the last ship page: 5 pages of 12 make 60 ships. This must stay in line with
		// the checks in any ship paging code.
		if(aktivnaStranicaBrodova<4)
		{
			brodoviStrelicaNext.SetActive(true);
		}
		else
		{
			brodoviStrelicaNext.SetActive(false);
		}
		// HOME BUTTON VIDLJIVOST
		brodoviBack.SetActive(true);


		// albumi
		
		slikaZaIspisImenaBrodova.SetActive(true); // mora biti van petlje

		for(int i=0; i<60; i++)   // 5 grupa po 12 u svakoj, ukupno 60 brodova u igri
		{
			
			
			// For example, page 2 shows ships 24 to 35.
			if(i >= aktivnaStranicaBrodova * 12 && i < (aktivnaStranicaBrodova+1) * 12)   // u jednoj strani se iscrtava max 12 brodova
			{
				if (brodJeNadjen[i] == true)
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
	
	public void MapaDeaktivirajPrikazBrodova () // sve ono sto je aktivno postaje neaktivno
	{	
		
		podlogaZaPrikazBrodova.SetActive(false);
		
		brodoviStrelicaPrevious.SetActive(false);
		
		brodoviStrelicaNext.SetActive(false);
		
		//brodovi view
		brodoviBack.SetActive(false);
		
		slikaZaIspisImenaBrodova.SetActive(false);
		for(int i=0; i<60; i++)
		{
			
			brodoviAlbum[i].SetActive(false);
			brodoviAlbumSilueta[i].SetActive(false);
		}
		
	}
	
	public void PostaviKojiSuBrodoviNadjeni(int activePlayerIndex){
		
		docpath = Application.persistentDataPath;
		
		string fileContent = File.ReadAllText(docpath + "/Player" + System.Convert.ToString(activePlayerIndex+1)+ ".text");
		
		for(int i=0; i<UKUPAN_BROJ_NIVOA; i=i+2)  // oznaka nadjenog broda za nivo je na poziciji 201+3i
		{
			
			int indexLevelaZaBrodove = i/2;

			
			// Ships use the character just before the animal digit for the same level (201 + 3*i
			// against 202 + 3*i). For example, i=2 reads index 207 and sets ship 1.
			int nasaoBrod = fileContent[201 + 3*i]-48;
			
			// Only the character '0' means not found. Every other character, even a non-digit,
			// marks the ship as found.
			if(nasaoBrod==0)
			{
				brodJeNadjen[indexLevelaZaBrodove] = false;
			}
			else
			{
				brodJeNadjen[indexLevelaZaBrodove] = true;
			}
		}
	}
}
