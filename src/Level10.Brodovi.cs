/*
 * Shows a ship album split into pages of twelve across sixty slots, tracked by the page index
 * aktivnaStranicaBrodova, which stays between 0 and 4. PrikazBrodovaPrevious and PrikazBrodovaNext
 * change the page, update the arrow buttons, and then call PostaviImenaBrodova to relabel the
 * page. They then show each slot's ship or its silhouette. The brodJeNadjen flags decide whether a
 * slot shows the real ship and its name or only a silhouette with a blank label.
 */
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Level10 script opisuje album brodova koji se kod unlock-a bridovi spremaju u listu brodova koja se prikazuje u albumu
/// </summary>
public partial class Level10 : MonoBehaviour
{
    public void PostaviImenaBrodova()
    {
        for(int i = 0; i < 12; i++)
        {
            // Label i on page p reads index p*12+i, so label 3 on page 2 reads entry 27.
            float scalePozicijeImenaBroda = VratiSirinuSlovaBrodova(imenaBrodova[aktivnaStranicaBrodova * 12 + i]);

            if (brodJeNadjen[aktivnaStranicaBrodova * 12 + i])
            {
                ispisImenaBrodova[i].text = imenaBrodova[aktivnaStranicaBrodova * 12 + i];
                ispisImenaBrodova[i].transform.localScale = new Vector3(scalePozicijeImenaBroda, 1f, 1f);
              
            } else
            {
                // An undiscovered ship gets a blank label, but its scale is still set from its
                // name.
                ispisImenaBrodova[i].text = string.Empty;
                ispisImenaBrodova[i].transform.localScale = new Vector3(scalePozicijeImenaBroda, 1f, 1f);
            }
        }
    }

    /// <summary>
    /// Estimates the text width at 20 units per character, so a 10-character name counts as 200.
    /// </summary>
    public float VratiSirinuSlovaBrodova(string ime)
    {
        float postoIspisa = 1f;
        float sirinaTextaBroda = 0;
        foreach (char c in ime)
        {
            sirinaTextaBroda += 20f;
        }
        // Longer names shrink horizontally to fit, by the ratio of the limit to the estimate. A
        // name that fits, including one exactly at the limit, gets a fixed 0.9.
        if(sirinaTextaBroda > SIRINA_ZA_ISPIS_IMENA_BRODOVA)
        {
            postoIspisa = SIRINA_ZA_ISPIS_IMENA_BRODOVA / sirinaTextaBroda;
        } 
        else
        {
            postoIspisa = 0.9f;
        }
        return postoIspisa;
    }

    public void PrikazBrodovaPrevious()
    {
        if (aktivnaStranicaBrodova > 0)
        {
            aktivnaStranicaBrodova--;
        }
        // Both arrows are set from the page index after every move, so the first page hides
        // Previous and the last page hides Next.
        if(aktivnaStranicaBrodova == 0)
        {
            brodoviStrelicaPrevious.SetActive(false);
        } else
        {
            brodoviStrelicaPrevious.SetActive(true);
        }
        if(aktivnaStranicaBrodova == 4)
        {
            brodoviStrelicaNext.SetActive(false);
        } else
        {
            brodoviStrelicaNext.SetActive(true);
        }
        PostaviImenaBrodova();

        // Only the twelve slots of the current page can be visible, showing the ship if found and
        // the silhouette otherwise. Every other page has both hidden.
        for (int i = 0; i < 60; i++)
        {
            if (i >= aktivnaStranicaBrodova * 12 && i < (aktivnaStranicaBrodova + 1) * 12)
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
        // Page 4 is the last, since five pages of twelve cover sixty slots.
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
            } else
            {
                brodoviAlbum[i].SetActive(false);
                brodoviAlbumSilueta[i].SetActive(false);
            }
        }
    }
}
