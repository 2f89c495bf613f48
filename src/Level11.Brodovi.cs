/*
 * Shows a paged album of 60 ship slots, twelve per page across pages 0 to 4, with the current page
 * held in aktivnaStranicaBrodova. The previous and next handlers clamp the page, toggle the arrow
 * buttons at either end, refill the twelve name labels and then show only that page's ships.
 * brodJeNadjen decides for each slot whether the ship image and name appear or only a silhouette
 * with a blank label. Name labels are squeezed horizontally so that long names fit the available
 * width.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class Level11 : MonoBehaviour
{
    //****************************************************************
    public void PostaviImenaBrodova()
    {
        // Label i on the page maps to slot page*12+i, so label 3 on page 2 shows slot 27.
        for (int i = 0; i < 12; i++)
        {
            float sirinaSlova = VratiSirinuSlovaBrodova(imenaBrodova[aktivnaStranicaBrodova * 12 + i]);
            if (brodJeNadjen[aktivnaStranicaBrodova * 12 + i])
            {
                ispisImenaBrodova[i].text = imenaBrodova[aktivnaStranicaBrodova * 12 + i];
                ispisImenaBrodova[i].transform.localScale = new Vector3(sirinaSlova, 1, 1);
            }
            else

            {
                // Ships not yet found get a blank label but still receive the computed scale.
                ispisImenaBrodova[i].text = string.Empty;
                ispisImenaBrodova[i].transform.localScale = new Vector3(sirinaSlova, 1, 1);
            }
        }
    }

    //****************************************************************
    public float VratiSirinuSlovaBrodova(string ime)
    {
        // Width is estimated from the character count times an average letter width, not by
        // measuring glyphs.
        float sirinaSlova = 1;
        float ukupnaSirina = 0;
        foreach (char c in ime)
        {
            ukupnaSirina += PROSECNA_SIRINA_SLOVA_BRODOVA;
        }
        // A name that would overflow is squeezed by the ratio of available to estimated width, so
        // a name estimated at twice the space gets scale 0.5. A name that fits uses a fixed 0.9.
        if (ukupnaSirina > SIRINA_ZA_ISPIS_IMENA_BRODOVA)
        {
            sirinaSlova = SIRINA_ZA_ISPIS_IMENA_BRODOVA / ukupnaSirina;
        }
        else
        {
            sirinaSlova = 0.9f;
        }

        return sirinaSlova;
    }

    //****************************************************************
    public void PrikazBrodovaPrevious()
    {
        // The guard keeps the page from going below 0.
        if (aktivnaStranicaBrodova > 0)
        {
            aktivnaStranicaBrodova--;
        }

        // Both arrows are re-evaluated because stepping back from page 4 must bring the next arrow
        // back.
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

        // Slots outside the current page's twelve are hidden entirely. Slots inside it show either
        // the ship or its silhouette.
        for (int i = 0; i < 60; i++)
        {
            if (i >= aktivnaStranicaBrodova * 12 &&
            i < (aktivnaStranicaBrodova + 1) * 12)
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

    //****************************************************************
    public void PrikazBrodovaNext()
    {
        // The page is capped at 4, the last of the five pages covering 60 slots.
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
            if (i >= aktivnaStranicaBrodova * 12 &&
            i < (aktivnaStranicaBrodova + 1) * 12)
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
