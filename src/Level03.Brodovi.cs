/*
 * Pages through an album of 60 ships, 12 per page across pages 0 to 4, with the shared
 * aktivnaStranicaBrodova field as the page index. Next and Previous move the page within those
 * bounds, hide the arrow that would leave them, and then refresh the 12 name labels. They then
 * show each ship on the current page as its picture if found or its silhouette if not, and hide
 * every ship on other pages.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class Level03 : MonoBehaviour {

    public void PostaviImenaBrodova() {
        for (int i = 0; i < 12; i++) {
            // Label slot i maps to ship page*12+i, so page 2 slot 3 reads ship 27; imenaBrodova
            // and brodJeNadjen need at least 60 entries.
            float sirinaTeksta = VratiSirinuSlovaBrodova(imenaBrodova[(aktivnaStranicaBrodova * 12) + i]);

            if (brodJeNadjen[(aktivnaStranicaBrodova * 12) + i])
            {
                ispisImenaBrodova[i].text = imenaBrodova[(aktivnaStranicaBrodova * 12) + i];
                ispisImenaBrodova[i].transform.localScale = new Vector3(sirinaTeksta, 1f, 1f);
            }
            else
            {
                // Unfound ships get a blank label, but the scale is still taken from the hidden
                // name.
                ispisImenaBrodova[i].text = string.Empty;
                ispisImenaBrodova[i].transform.localScale = new Vector3(sirinaTeksta, 1f, 1f);
            }
        }
    }

    /// <summary>
    /// Estimates width as 20 units per character, so a name shrinks only when it exceeds
    /// SIRINA_ZA_ISPIS_IMENA_BRODOVA.
    /// </summary>
    public float VratiSirinuSlovaBrodova(string ime)
    {
        float skala = 1f;

        float duljinaStringaUPikselima = 0f;
        foreach(char c in ime)
        {
            duljinaStringaUPikselima += 20f;
        }

        if (duljinaStringaUPikselima > SIRINA_ZA_ISPIS_IMENA_BRODOVA)
        {
            // Every character counts as 20 units, so a 25-character name measures 500 and is
            // squeezed to the limit divided by 500.
            skala = SIRINA_ZA_ISPIS_IMENA_BRODOVA/ duljinaStringaUPikselima;
        }
        else
        {
            // Names that fit all get the same 0.9 scale rather than one based on their length.
            skala = 0.9f;
        }

        return skala;
    }

    public void PrikazBrodovaPrevious()
    {
        // At page 0 the index stays put, so ship indices never go below zero.
        if (aktivnaStranicaBrodova > 0)
        {
            aktivnaStranicaBrodova--;
        }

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

        // Labels are refreshed only after the page index has changed, so they match the new page.
        PostaviImenaBrodova();

        for (int i = 0; i < 60; i++)
        {
            // Page 1 shows ships 12 to 23; every other ship has both objects hidden.
            if ((i >= aktivnaStranicaBrodova * 12) && (i < (aktivnaStranicaBrodova + 1) * 12))
            {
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

    public void PrikazBrodovaNext()
    {
        // The page stops at 4, so the last page covers ships 48 to 59.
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

        for (int i = 0; i < 60; i++)
        {
            if ((i >= aktivnaStranicaBrodova * 12) && (i < (aktivnaStranicaBrodova + 1) * 12))
            {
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
}
