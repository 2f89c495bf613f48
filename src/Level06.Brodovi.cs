/*
 * Pages through an album of 60 ships shown as five pages of 12 slots, using the shared page index
 * aktivnaStranicaBrodova. The previous and next handlers keep the index within 0 to 4 and hide the
 * arrow at each end. They then refresh the 12 name labels through PostaviImenaBrodova. Finally
 * they show every ship on the current page as its picture if found or its silhouette if not, and
 * hide all ships on other pages.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class Level06 : MonoBehaviour
{
    /// <summary>
    /// Slot i on the page maps to ship index page*12+i, so on page 2, slot 3 shows ship 27.
    /// </summary>
    public void PostaviImenaBrodova()
    {
        for (int i = 0; i < 12; i++)
        {
            // The scale comes from the name even when the ship is unfound.
            float sirinaSlova = VratiSirinuSlovaBrodova(imenaBrodova[aktivnaStranicaBrodova * 12 + i]);

            if (brodJeNadjen[aktivnaStranicaBrodova * 12 + i] == true)
            {
                ispisImenaBrodova[i].text = imenaBrodova[aktivnaStranicaBrodova * 12 + i];
                ispisImenaBrodova[i].transform.localScale = new Vector3(sirinaSlova, 1f, 1f);
            }
            else
            {
                // Unfound ships keep an empty label, but the scale is still set so the slot is
                // fully reset.
                ispisImenaBrodova[i].text = string.Empty;
                ispisImenaBrodova[i].transform.localScale = new Vector3(sirinaSlova, 1f, 1f);
            }
        }
    }

    /// <summary>
    /// Returns an X scale for a label, counting every character of the name as 20 units.
    /// </summary>
    public float VratiSirinuSlovaBrodova(string ime)
    {
        // VRATI X SCALE KOJI TREBA ZA OVAJ TEKST
        float sirinaSlova = 1f;
        float duzinaImena = 0f;
        foreach (char slovo in ime)
        {
            duzinaImena += 20f;
        }
        if (duzinaImena > SIRINA_ZA_ISPIS_IMENA_BRODOVA)
        {
            // Every character counts as 20 units. When the name is too wide the scale shrinks it
            // to fit: with the limit of 400, a 25-character name is 500 wide, giving 400 / 500 =
            // 0.8.
            sirinaSlova = SIRINA_ZA_ISPIS_IMENA_BRODOVA / duzinaImena;
        }
        else
        {
            // Names that fit get a fixed 0.9 scale whatever their length, so short names are never
            // stretched.
            sirinaSlova = 0.9f;
        }
        return sirinaSlova;
    }

    public void PrikazBrodovaPrevious()
    {
        // Stops at the first page, so the index never drops below 0.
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

        // Page 4 is the last of the five 12-ship pages.
        if (aktivnaStranicaBrodova == 4)
        {
            brodoviStrelicaNext.SetActive(false);
        }
        else
        {
            brodoviStrelicaNext.SetActive(true);
        }

        // Labels are refreshed after the index changes, so they match the ships shown below.
        PostaviImenaBrodova();

        for (int i = 0; i < 60; i++)
        {
            // Only indices from page*12 up to page*12+11 are visible, so page 1 covers ships 12 to
            // 23.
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

    public void PrikazBrodovaNext()
    {
        // Stops at page 4, matching the loop's 60 ships.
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

        // Same visibility pass as in PrikazBrodovaPrevious, run on the new page.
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
