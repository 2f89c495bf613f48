/*
 * Pages through an album of 60 ships split into five pages of 12. Both arrow handlers move the
 * shared page index, show or hide the two arrow objects for the first and last page, refill the
 * name labels, and then switch the ship images. A found ship shows its image and name. An unfound
 * one shows its silhouette and a blank label.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class Level18 : MonoBehaviour
{
    /// <summary>
    /// Label i shows entry aktivnaStranicaBrodova*12+i, so on page 2 label 0 shows entry 24.
    /// </summary>
    public void PostaviImenaBrodova()
    {
        for(int i=0;i< 12; i++)
        {
            // The scale is computed and applied even when the name stays hidden.
            float x = VratiSirinuSlovaBrodova(imenaBrodova[aktivnaStranicaBrodova * 12 + i]);

            if(brodJeNadjen[aktivnaStranicaBrodova*12+i])
            {
                ispisImenaBrodova[i].text = imenaBrodova[aktivnaStranicaBrodova * 12 + i];
                ispisImenaBrodova[i].transform.localScale = new Vector3(x, 1, 1);
            }
            else
            {
                ispisImenaBrodova[i].text = string.Empty;
                ispisImenaBrodova[i].transform.localScale = new Vector3(x, 1, 1);
            }
        }
    }

    /// <summary>
    /// Estimates the name's width as a fixed width per character and returns a horizontal scale for
    /// the label.
    /// </summary>
    public float VratiSirinuSlovaBrodova(string ime)
    {
        float sirinaSlova = 1;
        float sum = 0;

        foreach(char w in ime)
        {
            sum+=PROSECNA_SIRINA_SLOVA_BRODOVA;
        }

        if(sum > SIRINA_ZA_ISPIS_IMENA_BRODOVA)
        {
            // The name is shrunk to fit, so a name estimated at twice the available width gets a
            // scale of 0.5.
            sirinaSlova = SIRINA_ZA_ISPIS_IMENA_BRODOVA/sum;
        }
        else
        {
            // Names that fit get a fixed 0.9, not a size-based value.
            sirinaSlova=0.9f;
        }

        return sirinaSlova;
    }

    public void PrikazBrodovaPrevious()
    {
        // The index stops at page 0, so a repeated press leaves the index unchanged and only
        // refreshes the view.
        if(aktivnaStranicaBrodova > 0)
        {
            aktivnaStranicaBrodova--;
        }

        if(aktivnaStranicaBrodova == 0)
        {
            brodoviStrelicaPrevious.SetActive(false);
        }
        else
        {
            brodoviStrelicaPrevious.SetActive(true);
        }

        if(aktivnaStranicaBrodova == 4)
        {
            brodoviStrelicaNext.SetActive(false);
        }
        else
        {
            brodoviStrelicaNext.SetActive(true);
        }

        PostaviImenaBrodova();

        // Only the 12 indices of the active page get an image or a silhouette; the other 48 have
        // both hidden.
        for(int i=0; i<60; i++)
        {
            if(i >= aktivnaStranicaBrodova*12 && i < (aktivnaStranicaBrodova + 1) * 12)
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

    public void PrikazBrodovaNext()
    {
        // Page 4 is the last page, since its entries 48 to 59 end the 60-entry range.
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
            if (i >= aktivnaStranicaBrodova * 12 && i < (aktivnaStranicaBrodova + 1) * 12)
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
}
