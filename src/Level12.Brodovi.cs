/*
 * Pages a 60-entry ship album in five pages of twelve, using aktivnaStranicaBrodova as the current
 * page. The previous and next handlers keep the page within 0 to 4 and set the arrow buttons. They
 * then refill the twelve name labels and show each entry's image, its silhouette or nothing,
 * depending on brodJeNadjen.
 */
using UnityEngine;
using UnityEngine.UI;	
public partial class Level12 : MonoBehaviour
{
	public void PostaviImenaBrodova()
	{
		for(int i=0; i<12; i++)
		{
			float velicinaSirine;
		
			// The flat arrays are indexed as page times 12 plus slot, so page 2, slot 3 reads
			// entry 27.
			velicinaSirine = VratiSirinuSlovaBrodova(imenaBrodova[aktivnaStranicaBrodova*12 + i]);
		
			if(brodJeNadjen[aktivnaStranicaBrodova*12 + i])
			{
				ispisImenaBrodova[i].text = imenaBrodova[aktivnaStranicaBrodova*12 + i];
				ispisImenaBrodova[i].transform.localScale = new Vector3(velicinaSirine, 1f, 1f);
			}
			else
			{
				ispisImenaBrodova[i].text = string.Empty;
				// The scale is still set on the empty label, from the width of the hidden name.
				ispisImenaBrodova[i].transform.localScale = new Vector3(velicinaSirine, 1f, 1f);
			}			
		}
	}
	
	public float VratiSirinuSlovaBrodova(string ime)
	{
		float retVal = 1;
		float sirinaTeksta = 0;
		
		// Every character counts as a fixed 20 units.
		foreach (char slovo in ime)     
        	sirinaTeksta += 20;
		
		if(sirinaTeksta > SIRINA_ZA_ISPIS_IMENA_BRODOVA) //ako tekst prelazi trazenu duljinu
		{
			// Long names are shrunk to fit: 15 characters give 300, so a limit of 240 would yield
			// a scale of 0.8.
			retVal = SIRINA_ZA_ISPIS_IMENA_BRODOVA / sirinaTeksta;
		}
		else
		{
			// Names that fit are drawn at a fixed 0.9.
			retVal = 0.9f;
		}
		
		return retVal;
	}
	
	public void PrikazBrodovaPrevious()
	{
		if(aktivnaStranicaBrodova > 0)
			aktivnaStranicaBrodova -= 1;
		
		// The arrows follow the page after the change: page 0 hides Previous and page 4 hides
		// Next.
		if(aktivnaStranicaBrodova == 0)
			brodoviStrelicaPrevious.SetActive(false);
		else
			brodoviStrelicaPrevious.SetActive(true);
		
		if(aktivnaStranicaBrodova == 4)
			brodoviStrelicaNext.SetActive(false);
		else
			brodoviStrelicaNext.SetActive(true);
		
		PostaviImenaBrodova();
		
		// All 60 entries are visited so that those on other pages are switched off.
		for(int i=0; i<60; i++)
		{
			if(i >= aktivnaStranicaBrodova * 12 && i < (aktivnaStranicaBrodova+1)*12)
			{
				if(brodJeNadjen[i])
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
	
	public void PrikazBrodovaNext()
	{
		if(aktivnaStranicaBrodova < 4)
			aktivnaStranicaBrodova += 1;
		
		if(aktivnaStranicaBrodova == 4)
			brodoviStrelicaNext.SetActive(false);
		else
			brodoviStrelicaNext.SetActive(true);
		
		if(aktivnaStranicaBrodova == 0)
			brodoviStrelicaPrevious.SetActive(false);
		else
			brodoviStrelicaPrevious.SetActive(true);
		
		PostaviImenaBrodova();
		
		for(int i=0; i<60; i++)
		{
			if(i >= aktivnaStranicaBrodova * 12 && i < (aktivnaStranicaBrodova+1)*12)
			{
				if(brodJeNadjen[i])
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
}
