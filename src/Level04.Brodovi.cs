using UnityEngine;
using UnityEngine.UI;

public partial class Level04 : MonoBehaviour
{
	//	funkcija postavlja imena brodova na aktivnoj stranici albuma
	public void PostaviImenaBrodova()
	{
		// 12 -> stranica = 12 brodova
		for (int i = 0; i < 12; i++)
		{
			// Slot i on page p is ship p * 12 + i, so the ship arrays need at least 60 entries.
			float sirina = VratiSirinuSlovaBrodova(imenaBrodova[aktivnaStranicaBrodova * 12 + i]);

			if (brodJeNadjen[aktivnaStranicaBrodova * 12 + i])
			{
				ispisImenaBrodova[i].text = imenaBrodova[aktivnaStranicaBrodova * 12 + i];
				ispisImenaBrodova[i].transform.localScale = new Vector3(sirina, 1f, 1f);
			}
			else
			{
				ispisImenaBrodova[i].text = string.Empty;
				// The scale is set even for hidden names, so a slot never keeps the previous
				// page's scale.
				ispisImenaBrodova[i].transform.localScale = new Vector3(sirina, 1f, 1f);
			}
		}
	}

	//	da se izracuna sirina teksta, da bi se smanjilo ako je previse dugacko ime
	//	ako je recenica duza od zeljene velika recenica, onda ce se smanjiti ako je iznad te deivizije
	public float VratiSirinuSlovaBrodova(string ime)
	{
		float scales = 1f;		//	taj broj se na kraju porencira texsciu kao novi scale
		float velicinaRecenice = 0f;

		foreach(char slovo in ime)
		{
			velicinaRecenice += 20f;
		}

		if(velicinaRecenice > SIRINA_ZA_ISPIS_IMENA_BRODOVA)
		{
			// Each letter counts as 20 units, so a 25-letter name measures 500 and gets scale
			// SIRINA_ZA_ISPIS_IMENA_BRODOVA / 500, shrinking it horizontally to fit.
			scales = SIRINA_ZA_ISPIS_IMENA_BRODOVA/velicinaRecenice;
		}
		else
		{
			// A name that fits gets 0.9, not 1. An empty name measures 0 and lands here, so there
			// is no division by zero.
			scales = 0.9f;
		}

		return scales;
	}

	//	logika da se prikaze en PREVIOUS stranica brodova
	//	skidan 12, slicno kao i pre 12
	public void PrikazBrodovaPrevious()
	{
		// The page is clamped to 0..4, so clicking at an edge only redraws.
		if(aktivnaStranicaBrodova > 0)
			aktivnaStranicaBrodova--;

		if(aktivnaStranicaBrodova == 0)
			brodoviStrelicaPrevious.SetActive(false);
		else
			brodoviStrelicaPrevious.SetActive(true);

		//	znak za sledecu stranu brodova stavljam na neaktivnu ako je poslednja strana
		if(aktivnaStranicaBrodova == 4)
			brodoviStrelicaNext.SetActive(false);
		else
			brodoviStrelicaNext.SetActive(true);

		//	prikazati sva imena brodova
		PostaviImenaBrodova();

		//	prikazati sve sa te strane foliblanti
		for(int i = 0; i < 60; i++)
		{
			if(i >= aktivnaStranicaBrodova * 12 && i < (aktivnaStranicaBrodova + 1) * 12)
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
				// Ships outside the active page hide both picture and silhouette.
				brodoviAlbum[i].SetActive(false);
				brodoviAlbumSilueta[i].SetActive(false);
			}
		}
	}

	//	logika da se prikaze en NEXT stranica brodova
	//	dodatne 12, slicno kao i nakon 12
	public void PrikazBrodovaNext()
	{
		if(aktivnaStranicaBrodova < 4)
			aktivnaStranicaBrodova++;

		if(aktivnaStranicaBrodova == 4)
			brodoviStrelicaNext.SetActive(false);
		else
			brodoviStrelicaNext.SetActive(true);

		//	izbaciti levu stranu koliko se moze isto
		if(aktivnaStranicaBrodova == 0)
			brodoviStrelicaPrevious.SetActive(false);
		else
			brodoviStrelicaPrevious.SetActive(true);

		//	prikazati sva imena brodova
		PostaviImenaBrodova();

		//	prikazati sve sa te strane foliblanti
		for(int i = 0; i < 60; i++)
		{
			if(i >= aktivnaStranicaBrodova * 12 && i < (aktivnaStranicaBrodova + 1) * 12)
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
