using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public partial class Level20 : MonoBehaviour {

	/// <summary>
	/// Fills the twelve name labels of the active page. Label j shows ship
	/// aktivnaStranicaBrodova*12 + j, so page 2, label 5 is ship 29. Both arrays need at least
	/// (page+1)*12 entries.
	/// </summary>
	public void PostaviImenaBrodova()
	{
		float pomocnaVarijablaZaDuzinuImenaBroda = 0;

		//postavlja ime broda u trenutno aktivnoj stranici
		for (int j=0; j<12; j++)
		{

			////////////////////////////////////////////////////////////////
			//menja velicinu slova u zavisnosti od duzine ispisanog imena
			pomocnaVarijablaZaDuzinuImenaBroda = VratiSirinuSlovaBrodova (imenaBrodova[aktivnaStranicaBrodova*12 + j]);

			//proverava da li je brod nadjen
			if(brodJeNadjen[aktivnaStranicaBrodova*12 + j])
			{
				ispisImenaBrodova[j].text = imenaBrodova[aktivnaStranicaBrodova*12 + j];
				//skalira samo slova text-a ispisanih brodova
				ispisImenaBrodova[j].transform.localScale = new Vector3 (pomocnaVarijablaZaDuzinuImenaBroda, 1f, 1f);
			}
			else
			{
				// A ship that has not been found gets an empty label, but its scale is still set
				// from the hidden name's length.
				ispisImenaBrodova[j].text = "";
				//skalira samo slova text-a ispisanih brodova
				ispisImenaBrodova[j].transform.localScale = new Vector3 (pomocnaVarijablaZaDuzinuImenaBroda, 1f, 1f);
			}
		}
	}


	//menja velicinu slova u zavisnosti od duzine ispisanog imena
	//BRODOVI
	//povratna vrednost funkcije koristi se za skaliranje teksta
	public float VratiSirinuSlovaBrodova(string ime)
	{
		//vraca sirinu slova za ispis, postavljena default na 1f
		float vracanaSirinaSlovaZaIspis = 1f;
		// Every character counts as 20 units, whatever the glyph. With a limit of 240, a
		// 15-character name measures 300 and scales to 240/300 = 0.8.
		float duzinaImenaBrodova = 0f;

		//racuna sirinu ispisa svih slova u stringu
		foreach(char slovo in ime)
		{
			duzinaImenaBrodova = duzinaImenaBrodova + PROSECNA_SIRINA_SLOVA_BRODOVA;
		}

		//proverava da li je uneta sirina veća od sirine za unos
		if(duzinaImenaBrodova>SIRINA_ZA_ISPIS_IMENA_BRODOVA)
		{
			// daje vrednost da se ispiše ime manje od max sirine za ispis
			vracanaSirinaSlovaZaIspis = SIRINA_ZA_ISPIS_IMENA_BRODOVA / duzinaImenaBrodova;
		}
		else
		{
			// Names that fit, including an empty one, always get 0.9, so the 1f default is never
			// returned.
			vracanaSirinaSlovaZaIspis = 0.9f;
		}

		//returns vracanaSirinaSlovaZaIspis value to where function was called
		return vracanaSirinaSlovaZaIspis;
	}




	//ALBUM BRODOVA - DUGME NEXT I PREVIOUS
	public void PrikazBrodovaPrevious()
	{
		// Pages run from 0 to 4, five pages of twelve for sixty ships. This guard stops the page
		// index from going below 0.
		if (aktivnaStranicaBrodova > 0)
		{
			aktivnaStranicaBrodova--;
		}

		// Both arrows are set from the page the index ends on, not toggled, so repeated presses at
		// either end leave them correct.
		if (aktivnaStranicaBrodova == 0)
		{
			brodoviStrelicaPrevious.SetActive(false);
		}
		else
		{
			brodoviStrelicaPrevious.SetActive(true);
		}
		
		if (aktivnaStranicaBrodova == 4)
		{
			brodoviStrelicaNext.SetActive(false);
		}
		else
		{
			brodoviStrelicaNext.SetActive(true);
		}

		PostaviImenaBrodova();

		// All sixty slots are visited so that the previous page's pictures and silhouettes get
		// hidden. On the active page exactly one of each pair is shown; off it, neither is.
		for (int i=0; i<60; i++)
		{
			if( (i>=aktivnaStranicaBrodova*12) && (i<(aktivnaStranicaBrodova+1)*12))
			{
				if (brodJeNadjen[i])
				{
					brodoviAlbum[i].SetActive (true);
					brodoviAlbumSilueta[i].SetActive (false);
				}
				else
				{
					brodoviAlbum[i].SetActive (false);
					brodoviAlbumSilueta[i].SetActive (true);
				}
			}
			else
			{
				brodoviAlbum[i].SetActive (false);
				brodoviAlbumSilueta[i].SetActive (false);
			}
		}
	}
	

	/// <summary>
	/// Mirrors PrikazBrodovaPrevious, but caps the page at 4 instead of 0.
	/// </summary>
	public void PrikazBrodovaNext()
	{
		if (aktivnaStranicaBrodova < 4)
		{
			aktivnaStranicaBrodova++;
		}

		if (aktivnaStranicaBrodova == 4)
		{
			brodoviStrelicaNext.SetActive(false);
		}
		else
		{
			brodoviStrelicaNext.SetActive(true);
		}

		if (aktivnaStranicaBrodova == 0)
		{
			brodoviStrelicaPrevious.SetActive(false);
		}
		else
		{
			brodoviStrelicaPrevious.SetActive(true);
		}

		PostaviImenaBrodova();

		for (int i=0; i<60; i++)
		{
			if( (i>=aktivnaStranicaBrodova*12) && (i<(aktivnaStranicaBrodova+1)*12))
			{
				if (brodJeNadjen[i])
				{
					brodoviAlbum[i].SetActive (true);
					brodoviAlbumSilueta[i].SetActive (false);
				}
				else
				{
					brodoviAlbum[i].SetActive (false);
					brodoviAlbumSilueta[i].SetActive (true);
				}
			}
			else
			{
				brodoviAlbum[i].SetActive (false);
				brodoviAlbumSilueta[i].SetActive (false);
			}
		}
	}
}
