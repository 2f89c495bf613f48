using UnityEngine;
using UnityEngine.UI;

public partial class Level19 : MonoBehaviour
{
	public void PostaviImenaBrodova()
	{
		for(int i = 0; i < 12; i++)
		{
			// Slot i on page p shows ship p*12+i, so page 4 reaches index 59 and the name and
			// found arrays need 60 entries.
			float scaleX = VratiSirinuSlovaBrodova(imenaBrodova[(aktivnaStranicaBrodova * 12) + i]);
			if(brodJeNadjen[(aktivnaStranicaBrodova *12) + i])
			{
				ispisImenaBrodova[i].text = imenaBrodova[(aktivnaStranicaBrodova * 12) + i];
				ispisImenaBrodova[i].transform.localScale = new Vector3(scaleX, 1, 1);
			}
			else
			{
				ispisImenaBrodova[i].text = string.Empty;
				ispisImenaBrodova[i].transform.localScale = new Vector3(scaleX, 1, 1);
			}
		}
	}

	public float VratiSirinuSlovaBrodova(string ime)
	{
		float vrednost = 1f;
		float ukupnaSirinaSlova = 0f;

		foreach (var slovo in ime)
		{
			ukupnaSirinaSlova += PROSECNA_SIRINA_SLOVA_BRODOVA;   
		}

		// Every character counts as 20 units whatever its glyph. Long names shrink to fit: 15
		// characters give 300, and with a limit of 240 the scale is 0.8.
		if (ukupnaSirinaSlova > SIRINA_ZA_ISPIS_IMENA_BRODOVA)
		{
			vrednost = SIRINA_ZA_ISPIS_IMENA_BRODOVA / ukupnaSirinaSlova;
		}
		else
		{
			// Names that fit still get 0.9, never the full 1.
			vrednost = 0.9f;
		}

		return vrednost;
	}
	
	public void PrikazBrodovaPrevious()
	{ 
		if (aktivnaStranicaBrodova > 0) // može se otići nazad do brodova na prethodnoj stranici
			aktivnaStranicaBrodova--;   
		// Arrows are set after the page is clamped, so page 0 hides Previous and page 4 hides
		// Next.
		if (aktivnaStranicaBrodova == 0) brodoviStrelicaPrevious.SetActive(false);
		else brodoviStrelicaPrevious.SetActive(true);

		if (aktivnaStranicaBrodova == 4) brodoviStrelicaNext.SetActive(false);
		else brodoviStrelicaNext.SetActive(true);
		PostaviImenaBrodova();
		// Ships on other pages are hidden too, so the page just left does not stay visible.
		for (int i = 0; i < 60; i++) // prolazi kroz sve objekte broda
		{
			if (i >= aktivnaStranicaBrodova * 12 && i < (aktivnaStranicaBrodova + 1) * 12)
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
			else // ostali neće biti aktivirani
			{
				brodoviAlbum[i].SetActive(false);
				brodoviAlbumSilueta[i].SetActive(false);
			}
		}
	}

	public void PrikazBrodovaNext()
	{
		if (aktivnaStranicaBrodova < 4) // može se otići napred do brodova na sledećoj stranici
			aktivnaStranicaBrodova++;        
		
		if (aktivnaStranicaBrodova == 4)
			brodoviStrelicaNext.SetActive(false);
		else
			brodoviStrelicaNext.SetActive(true);
        
		if (aktivnaStranicaBrodova == 0)
			brodoviStrelicaPrevious.SetActive(false);
		else
			brodoviStrelicaPrevious.SetActive(true);
		
		PostaviImenaBrodova();
		
		for (int i = 0; i < 60; i++) // prolazi kroz sve objekte broda
		{
			if (i >= aktivnaStranicaBrodova * 12 && i < (aktivnaStranicaBrodova + 1) * 12) // trenutno se prikazuju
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
			else // ostali neće biti aktivirani
			{
				brodoviAlbum[i].SetActive(false);
				brodoviAlbumSilueta[i].SetActive(false);
			}
		}
	}
}
