/*
 * Pages through a 60-slot ship album, 12 slots per page, with pages 0 to 4. For each slot it shows
 * either the ship's image and name or a silhouette, depending on `brodJeNadjen`. Each paging
 * method first moves `aktivnaStranicaBrodova` within that range and hides the arrow at whichever
 * end is reached. It then refreshes the labels and turns off every album object outside the
 * current page.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class Level09 : MonoBehaviour 
{
	//METODE----
	public void PostaviImenaBrodova ()
	{
		// Label slot i maps to ship index page*12+i, so page 2, slot 3 shows ship 27; unfound
		// ships get an empty label but keep the computed scale.
		for (int i = 0; i < 12; i++)
		{
			float sirina = VratiSirinuSlovaBrodova (imenaBrodova [aktivnaStranicaBrodova * 12 + i]);
			if (brodJeNadjen [aktivnaStranicaBrodova * 12 + i] == true)
			{
				ispisImenaBrodova [i].text = imenaBrodova [aktivnaStranicaBrodova * 12 + i];
				ispisImenaBrodova [i].transform.localScale = new Vector3 (sirina, 1, 1);
			} 
			else 
			{
				ispisImenaBrodova [i].text = string.Empty;
				ispisImenaBrodova [i].transform.localScale = new Vector3 (sirina, 1, 1);
			}

		}
	}

	/// <summary>
	/// Estimates width as 20 units per character and shrinks past the limit: with a limit of 200, a
	/// 15-character name (300) scales to 0.667, while shorter or empty names get 0.9.
	/// </summary>
	public float VratiSirinuSlovaBrodova (string ime)
	{
		float sirina = 1;
		float duzinaSlova = 0;
		foreach (char slovo in ime) 
		{
			duzinaSlova += 20;
		}
		if (duzinaSlova > SIRINA_ZA_ISPIS_IMENA_BRODOVA)
		{
			sirina = SIRINA_ZA_ISPIS_IMENA_BRODOVA/duzinaSlova;
		}
		else
		{
			sirina = 0.9f;
		}
		return sirina;

	}

	public void PrikazBrodovaPrevious()
	{
		// The page never drops below 0, so repeated presses on the first page only refresh the
		// view.
		if (aktivnaStranicaBrodova > 0)
		{
			aktivnaStranicaBrodova--;
		}
		if (aktivnaStranicaBrodova == 0) 
		{
			brodoviStrelicaPrevious.SetActive (false);
		} 
		else
		{
			brodoviStrelicaPrevious.SetActive (true);
		}
		if (aktivnaStranicaBrodova == 4) 
		{
			brodoviStrelicaNext.SetActive (false);
		} 
		else
		{
			brodoviStrelicaNext.SetActive (true);
		}

		this.PostaviImenaBrodova ();

		// Only the 12 slots of the current page stay visible; every other slot has both the image
		// and the silhouette switched off.
		for (int i = 0; i < 60; i++) {
			if (i >= aktivnaStranicaBrodova * 12 && i < (aktivnaStranicaBrodova + 1) * 12) {
				if (brodJeNadjen [i]) {
					brodoviAlbum [i].SetActive (true);
					brodoviAlbumSilueta [i].SetActive (false);
				} else {
					brodoviAlbum [i].SetActive (false);
					brodoviAlbumSilueta [i].SetActive (true);
				}

			} else {
				brodoviAlbum [i].SetActive (false);
				brodoviAlbumSilueta [i].SetActive (false);
			}
		}
	}

	public void PrikazBrodovaNext()
	{
		// Page 4 is the last of five pages, holding ship indices 48 to 59.
		if (aktivnaStranicaBrodova < 4)
		{
			aktivnaStranicaBrodova++;
		}
		if (aktivnaStranicaBrodova == 4) 
		{
			brodoviStrelicaNext.SetActive (false);
		} 
		else
		{
			brodoviStrelicaNext.SetActive (true);
		}
		if (aktivnaStranicaBrodova == 0) 
		{
			brodoviStrelicaPrevious.SetActive (false);
		} 
		else
		{
			brodoviStrelicaPrevious.SetActive (true);
		}

		this.PostaviImenaBrodova ();

		for (int i = 0; i < 60; i++) {
			if (i >= aktivnaStranicaBrodova * 12 && i < (aktivnaStranicaBrodova + 1) * 12) {
				if (brodJeNadjen [i]) {
					brodoviAlbum [i].SetActive (true);
					brodoviAlbumSilueta [i].SetActive (false);
				} else {
					brodoviAlbum [i].SetActive (false);
					brodoviAlbumSilueta [i].SetActive (true);
				}

			} else {
				brodoviAlbum [i].SetActive (false);
				brodoviAlbumSilueta [i].SetActive (false);
			}
		}
	
	}
		
}
