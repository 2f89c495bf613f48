/*
 * Drives two paged album overlays of Level07, one for animals and one for ships. Each album has a
 * backdrop, previous/next/back buttons, a picture and a silhouette per entry, and name labels.
 * Opening an album resets it to page 0 and reads the active player's save text to mark which
 * entries are found. It then shows the found picture or the silhouette for each entry on that page
 * and hides the rest. Hover and click handlers swap button sprites between the normal and
 * highlighted copies in the mustra arrays, and turn a clicked object into a code. Each fade runs
 * on a per-album timer that must be zeroed first; it is then called once per frame, blending the
 * album over a quarter second while the main-screen controls move the opposite way.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
using System.IO;


public partial class Level07 : MonoBehaviour
{

    /// <summary>
    /// Highlights the button under the pointer. When xxx is one of the three animal album buttons,
    /// that button gets its highlighted sprite (element 1 of its mustra array), the other two get
    /// element 0, and the method returns true. For any other object no sprite changes and false is
    /// returned, so the caller can tell that no button was hit. The checks are separate ifs, so if
    /// two button fields held the same object, the last matching block would decide the final
    /// sprites.
    /// </summary>
    public bool PrikazZivotinjaMouseOver(GameObject xxx)
    {
        bool retVal = false;

        if (zivotinjeStrelicaPrevious == xxx)
        {
            zivotinjeStrelicaPrevious.GetComponent<SpriteRenderer>().sprite = mustraZivotinjeStrelicaPrevious[1].GetComponent<SpriteRenderer>().sprite;
            zivotinjeStrelicaNext.GetComponent<SpriteRenderer>().sprite = mustraZivotinjeStrelicaNext[0].GetComponent<SpriteRenderer>().sprite;
            zivotinjeBack.GetComponent<SpriteRenderer>().sprite = mustraZivotinjeBack[0].GetComponent<SpriteRenderer>().sprite;

            retVal = true;
        }

        if (zivotinjeStrelicaNext == xxx)
        {
            zivotinjeStrelicaNext.GetComponent<SpriteRenderer>().sprite = mustraZivotinjeStrelicaNext[1].GetComponent<SpriteRenderer>().sprite;
            zivotinjeStrelicaPrevious.GetComponent<SpriteRenderer>().sprite = mustraZivotinjeStrelicaPrevious[0].GetComponent<SpriteRenderer>().sprite;
            zivotinjeBack.GetComponent<SpriteRenderer>().sprite = mustraZivotinjeBack[0].GetComponent<SpriteRenderer>().sprite;

            retVal = true;
        }

        if (zivotinjeBack == xxx)
        {
            zivotinjeBack.GetComponent<SpriteRenderer>().sprite = mustraZivotinjeBack[1].GetComponent<SpriteRenderer>().sprite;
            zivotinjeStrelicaPrevious.GetComponent<SpriteRenderer>().sprite = mustraZivotinjeStrelicaPrevious[0].GetComponent<SpriteRenderer>().sprite;
            zivotinjeStrelicaNext.GetComponent<SpriteRenderer>().sprite = mustraZivotinjeStrelicaNext[0].GetComponent<SpriteRenderer>().sprite;

            retVal = true;
        }

        return retVal;
    }


    /// <summary>
    /// Restores all three animal album buttons to their normal sprite, element 0 of each mustra
    /// array, clearing any highlight left by PrikazZivotinjaMouseOver.
    /// </summary>
    public void PrikazZivotinjaMouseNotOver()
    {
        zivotinjeStrelicaPrevious.GetComponent<SpriteRenderer>().sprite = mustraZivotinjeStrelicaPrevious[0].GetComponent<SpriteRenderer>().sprite;
        zivotinjeStrelicaNext.GetComponent<SpriteRenderer>().sprite = mustraZivotinjeStrelicaNext[0].GetComponent<SpriteRenderer>().sprite;
        zivotinjeBack.GetComponent<SpriteRenderer>().sprite = mustraZivotinjeBack[0].GetComponent<SpriteRenderer>().sprite;
    }


    /// <summary>
    /// Maps a clicked object to a button code: 1 for previous, 2 for next, 3 for back, and -10 when
    /// it is none of them. Later checks overwrite earlier ones, so an object stored in several
    /// button fields yields the highest matching code.
    /// </summary>
    public int PrikazZivotinjaPritisnutoDugme(GameObject xxx)
    {
        int retVal = -10;

        if (zivotinjeStrelicaPrevious == xxx) retVal = 1;
        if (zivotinjeStrelicaNext == xxx) retVal = 2;
        if (zivotinjeBack == xxx) retVal = 3;

        return retVal;
    }


    /// <summary>
    /// Both animal fade methods add to this timer, so it has to be zeroed before a fade-in and
    /// again before a fade-out. Otherwise the next fade would begin already past 0.25 s and finish
    /// on its first call.
    /// </summary>
    public void MapaSetTimeOfAnimationPrikazZivotinjaToZero()
    {
        timeOfAnimationPrikazZivotinja = 0;
    }


    /// <summary>
    /// Puts every animal album element into the fully transparent starting state that
    /// PrikazZivotinjaAnimirajFadeInElemenata then raises. Pictures and silhouettes are set for all
    /// UKUPAN_BROJ_SVIH_ZIVOTINJA entries, not just the current page, so a page shown later also
    /// starts transparent.
    /// </summary>
    public void MapaZatamniPrikazZivotinja()
    {
        podlogaZaPrikazZivotinja.GetComponent<Renderer>().material.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);

        zivotinjeStrelicaPrevious.GetComponent<Renderer>().material.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
        zivotinjeStrelicaNext.GetComponent<Renderer>().material.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
        zivotinjeBack.GetComponent<Renderer>().material.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);

        for (int i = 0; i < UKUPAN_BROJ_SVIH_ZIVOTINJA; i++)
        {
            zivotinjeAlbum[i].GetComponent<Renderer>().material.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
            zivotinjeAlbumSilueta[i].GetComponent<Renderer>().material.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
        }

        // Re-fetches the Image children of the name panel into the shared images field on each
        // call. GetComponentsInChildren without the includeInactive flag skips inactive children,
        // so Images under inactive objects keep their old color.
        images = slikaZaIspisImenaZivotinja.GetComponentsInChildren<Image>();

        foreach (Image child in images)
        {
            child.color = new Color(0f, 0f, 0f, 0f);
        }


        float r, g, b, a;

        // Name labels keep their 0.3 gray tint and only their alpha goes to zero, which matches
        // the fades, since those change only alpha for these labels.
        for (int i = 0; i < BROJ_ZIVOTINJA_PO_STRANICI; i++)
        {
            r = 0.3f;
            g = 0.3f;
            b = 0.3f;
            a = 0.0f;

            ispisImenaZivotinja[i].color = new Color(r, g, b, a);
        }

      
    }



    /// <summary>
    /// One frame of the animal album fade-in. The timer grows by Time.deltaTime, and the album's
    /// gray level and alpha rise linearly from 0 to 1 over 0.25 s while the main-screen controls
    /// get the mirror value falling from 1 to 0. For example, at a timer of 0.1 s the album is at
    /// 0.4 and the controls at 0.6. Returns true once the timer exceeds 0.25 s; at exactly 0.25 the
    /// values are already at their limits but false is still returned.
    /// </summary>
    public bool PrikazZivotinjaAnimirajFadeInElemenata()
    {
        bool retVal = false;

        timeOfAnimationPrikazZivotinja = timeOfAnimationPrikazZivotinja + Time.deltaTime;

        // Clamped at 1 so that a long last frame does not overshoot; a timer of 0.3 s would
        // otherwise give 1.2.
        float color = 0.0f + (1.0f - 0.0f) * (timeOfAnimationPrikazZivotinja / 0.25f);
        if (color > 1) color = 1;
        float alpha = 0.0f + (1.0f - 0.0f) * (timeOfAnimationPrikazZivotinja / 0.25f);
        if (alpha > 1) alpha = 1;

        // color2 and alpha2 are the complements of color and alpha, clamped at 0. They go to
        // ZatamniStaTrebaUGlavnomEkranu so the main-screen controls fade out as the album fades
        // in.
        float color2 = 1.0f - (1.0f - 0.0f) * (timeOfAnimationPrikazZivotinja / 0.25f);
        if (color2 < 0) color2 = 0;
        float alpha2 = 1.0f - (1.0f - 0.0f) * (timeOfAnimationPrikazZivotinja / 0.25f);
        if (alpha2 < 0) alpha2 = 0;

        if (timeOfAnimationPrikazZivotinja > 0.25f) retVal = true;

        podlogaZaPrikazZivotinja.GetComponent<Renderer>().material.color = new Color(color, color, color, alpha);

        zivotinjeStrelicaPrevious.GetComponent<Renderer>().material.color = new Color(color, color, color, alpha);
        zivotinjeStrelicaNext.GetComponent<Renderer>().material.color = new Color(color, color, color, alpha);
        zivotinjeBack.GetComponent<Renderer>().material.color = new Color(color, color, color, alpha);

        for (int i = 0; i < UKUPAN_BROJ_SVIH_ZIVOTINJA; i++)
        {
            zivotinjeAlbum[i].GetComponent<Renderer>().material.color = new Color(color, color, color, alpha);
            zivotinjeAlbumSilueta[i].GetComponent<Renderer>().material.color = new Color(color, color, color, alpha);
        }

        images = slikaZaIspisImenaZivotinja.GetComponentsInChildren<Image>();

        foreach (Image child in images)
        {
            child.color = new Color(color, color, color, alpha);
        }

        float r, g, b, a;

        // The labels' RGB stays at 0.3 during the fade; only alpha follows the album.
        for (int i = 0; i < BROJ_ZIVOTINJA_PO_STRANICI; i++)
        {
            r = 0.3f;
            g = 0.3f;
            b = 0.3f;
            a = alpha;

            ispisImenaZivotinja[i].color = new Color(r, g, b, a);
        }



        ZatamniStaTrebaUGlavnomEkranu(color2, alpha2);

        return retVal;
    }



    /// <summary>
    /// One frame of the animal album fade-out, the mirror of
    /// PrikazZivotinjaAnimirajFadeInElemenata: the album's gray and alpha fall from 1 to 0 over
    /// 0.25 s and the main-screen controls rise from 0 to 1. At a timer of 0.2 s the album is at
    /// 0.2 and the controls at 0.8. It relies on the timer being zeroed with
    /// MapaSetTimeOfAnimationPrikazZivotinjaToZero after the fade-in; otherwise the first call
    /// already gives 0 for the album.
    /// </summary>
    public bool PrikazZivotinjaAnimirajFadeOutElemenata()
    {
        bool retVal = false;

        timeOfAnimationPrikazZivotinja = timeOfAnimationPrikazZivotinja + Time.deltaTime;

        float color = 1.0f - (1.0f - 0.0f) * (timeOfAnimationPrikazZivotinja / 0.25f);
        if (color < 0) color = 0;
        float alpha = 1.0f - (1.0f - 0.0f) * (timeOfAnimationPrikazZivotinja / 0.25f);
        if (alpha < 0) alpha = 0;

        float color2 = 0.0f + (1.0f - 0.0f) * (timeOfAnimationPrikazZivotinja / 0.25f);
        if (color2 > 1) color2 = 1;
        float alpha2 = 0.0f + (1.0f - 0.0f) * (timeOfAnimationPrikazZivotinja / 0.25f);
        if (alpha2 > 1) alpha2 = 1;

        // True once more than 0.25 s have passed. The album elements are then fully transparent
        // but stay active; MapaDeaktivirajPrikazZivotinja is what sets them inactive.
        if (timeOfAnimationPrikazZivotinja > 0.25f) retVal = true;

        podlogaZaPrikazZivotinja.GetComponent<Renderer>().material.color = new Color(color, color, color, alpha);

        zivotinjeStrelicaPrevious.GetComponent<Renderer>().material.color = new Color(color, color, color, alpha);
        zivotinjeStrelicaNext.GetComponent<Renderer>().material.color = new Color(color, color, color, alpha);
        zivotinjeBack.GetComponent<Renderer>().material.color = new Color(color, color, color, alpha);

        for (int i = 0; i < UKUPAN_BROJ_SVIH_ZIVOTINJA; i++)
        {
            zivotinjeAlbum[i].GetComponent<Renderer>().material.color = new Color(color, color, color, alpha);
            zivotinjeAlbumSilueta[i].GetComponent<Renderer>().material.color = new Color(color, color, color, alpha);
        }

        images = slikaZaIspisImenaZivotinja.GetComponentsInChildren<Image>();

        foreach (Image child in images)
        {
            child.color = new Color(color, color, color, alpha);
        }

        float r, g, b, a;

        for (int i = 0; i < BROJ_ZIVOTINJA_PO_STRANICI; i++)
        {
            r = 0.3f;
            g = 0.3f;
            b = 0.3f;
            a = alpha;

            ispisImenaZivotinja[i].color = new Color(r, g, b, a);
        }

        // The main-screen controls rise back toward full opacity as the album fades out.
        ZatamniStaTrebaUGlavnomEkranu(color2, alpha2);

        return retVal;
    }



    /// <summary>
    /// Opens the animal album on its first page for the given player index. It loads the found
    /// flags from that player's save text, fills the name labels, then shows the backdrop, buttons,
    /// name panel and the current page's entries.
    /// </summary>
    public void MapaAktivirajPrikazZivotinja(int indexAktivnogIgraca)
    {
        // The page is reset before the calls below because PostaviImenaZivotinja and the
        // visibility loop both read aktivnaStranicaZivotinje.
        aktivnaStranicaZivotinje = 0;

        PostaviKojeSuZivotinjeNadjene(indexAktivnogIgraca);
        PostaviImenaZivotinja();

        podlogaZaPrikazZivotinja.SetActive(true);

        // With the page just set to 0, these tests hide the previous arrow and show the next one.
        // The limit 9 is the same last page that PrikazZivotinjaNext stops at.
        if (aktivnaStranicaZivotinje > 0) zivotinjeStrelicaPrevious.SetActive(true);
        else zivotinjeStrelicaPrevious.SetActive(false);

        if (aktivnaStranicaZivotinje < 9) zivotinjeStrelicaNext.SetActive(true);
        else zivotinjeStrelicaNext.SetActive(false);

        zivotinjeBack.SetActive(true);
        slikaZaIspisImenaZivotinja.SetActive(true);

        // Each entry is shown in exactly one of three ways: on the current page and found, the
        // picture; on the page and not found, the silhouette; off the page, neither. A page covers
        // indices page*BROJ_ZIVOTINJA_PO_STRANICI up to, but not including,
        // (page+1)*BROJ_ZIVOTINJA_PO_STRANICI.
        for (int i = 0; i < UKUPAN_BROJ_SVIH_ZIVOTINJA; i++)
        {
            if ((i >= (aktivnaStranicaZivotinje * BROJ_ZIVOTINJA_PO_STRANICI)) && (i < ((aktivnaStranicaZivotinje + 1) *
                BROJ_ZIVOTINJA_PO_STRANICI)))
            {
                if (zivotinjaJeNadjena[i])
                {
                    zivotinjeAlbum[i].SetActive(true);
                    zivotinjeAlbumSilueta[i].SetActive(false);
                }
                else
                {
                    zivotinjeAlbum[i].SetActive(false);
                    zivotinjeAlbumSilueta[i].SetActive(true);
                }
            }
            else
            {
                zivotinjeAlbum[i].SetActive(false);
                zivotinjeAlbumSilueta[i].SetActive(false);
            }
        }



    }


    /// <summary>
    /// Closes the animal album by deactivating the backdrop, the three buttons, the name panel and
    /// every picture and silhouette, whatever page was shown.
    /// </summary>
    public void MapaDeaktivirajPrikazZivotinja()
    {
        podlogaZaPrikazZivotinja.SetActive(false);
        zivotinjeStrelicaPrevious.SetActive(false);
        zivotinjeStrelicaNext.SetActive(false);
        zivotinjeBack.SetActive(false);

        slikaZaIspisImenaZivotinja.SetActive(false);

        for (int i = 0; i < UKUPAN_BROJ_SVIH_ZIVOTINJA; i++)
        {
           zivotinjeAlbum[i].SetActive(false);
           zivotinjeAlbumSilueta[i].SetActive(false);
        }
    }


    /// <summary>
    /// Fills zivotinjaJeNadjena from the save text of the given player, in blocks of three entries
    /// per pair of levels.
    /// </summary>
    public void PostaviKojeSuZivotinjeNadjene(int activePlayerIndex)
    {

        // The file name uses a one-based number, so index 0 reads Player1.text in
        // Application.persistentDataPath. File.ReadAllText throws if the file is missing, and
        // indexing past the end of a shorter text throws IndexOutOfRangeException.
        docpath = Application.persistentDataPath;
        string text = File.ReadAllText(docpath + "/Player" + Convert.ToString(activePlayerIndex + 1) + ".text");

        // i steps by two, so each pass handles one pair of levels and animal group i/2; an odd
        // UKUPAN_BROJ_NIVOA still gets a pass for its last level.
        for (int i = 0; i < UKUPAN_BROJ_NIVOA; i = i + 2)
        {
            int grupaZivotinja = i / 2;
            // Reads one digit per pair of levels, six characters apart, starting at 202. The digit
            // says how many of that pair's three animals are found, always the first ones in
            // order. For example, i = 4 gives grupaZivotinja = 2 and reads character 214; a '2'
            // marks animals 6 and 7 found and 8 not. A digit outside 0..3 leaves those three
            // entries as they were.
            int brojNadjenihZivotinja = text[202 + 3 * i] - '0';
            if (brojNadjenihZivotinja == 0)
            {
                zivotinjaJeNadjena[3 * grupaZivotinja] = false;
                zivotinjaJeNadjena[3 * grupaZivotinja + 1] = false;
                zivotinjaJeNadjena[3 * grupaZivotinja + 2] = false;
            }
            if (brojNadjenihZivotinja == 1)
            {
                zivotinjaJeNadjena[3 * grupaZivotinja] = true;
                zivotinjaJeNadjena[3 * grupaZivotinja + 1] = false;
                zivotinjaJeNadjena[3 * grupaZivotinja + 2] = false;
            }
            if (brojNadjenihZivotinja == 2)
            {
                zivotinjaJeNadjena[3 * grupaZivotinja] = true;
                zivotinjaJeNadjena[3 * grupaZivotinja + 1] = true;
                zivotinjaJeNadjena[3 * grupaZivotinja + 2] = false;
            }
            if (brojNadjenihZivotinja == 3)
            {
                zivotinjaJeNadjena[3 * grupaZivotinja] = true;
                zivotinjaJeNadjena[3 * grupaZivotinja + 1] = true;
                zivotinjaJeNadjena[3 * grupaZivotinja + 2] = true;
            }
        }
    }



    /// <summary>
    /// Fills the BROJ_ZIVOTINJA_PO_STRANICI name labels for the current page. Label i shows the
    /// name of entry page*BROJ_ZIVOTINJA_PO_STRANICI + i if that animal is found and is emptied
    /// otherwise. It needs zivotinjaJeNadjena loaded first, as MapaAktivirajPrikazZivotinja does
    /// before calling it.
    /// </summary>
    public void PostaviImenaZivotinja()
    {

        for (int i = 0; i < BROJ_ZIVOTINJA_PO_STRANICI; i++)
        {
            float sirinaSlova = VratiSirinuSlovaZivotinja(imenaZivotinja[(aktivnaStranicaZivotinje * BROJ_ZIVOTINJA_PO_STRANICI) + i]);

            if (zivotinjaJeNadjena[(aktivnaStranicaZivotinje * BROJ_ZIVOTINJA_PO_STRANICI) + i])
            {
                ispisImenaZivotinja[i].text = imenaZivotinja[(aktivnaStranicaZivotinje * BROJ_ZIVOTINJA_PO_STRANICI) + i];
                ispisImenaZivotinja[i].transform.localScale = new Vector3(sirinaSlova, 1.0f, 1.0f);
            }
            else
            {
                // The x scale is still computed from the full name even though the label text is
                // cleared.
                ispisImenaZivotinja[i].text = string.Empty;
                ispisImenaZivotinja[i].transform.localScale = new Vector3(sirinaSlova, 1.0f, 1.0f);
            }
        }
    }



    /// <summary>
    /// Returns the horizontal scale for a name label. Every character counts as
    /// PROSECNA_SIRINA_SLOVA, so the estimate is the name's length times that width. If the
    /// estimate exceeds SIRINA_ZA_ISPIS_IMENA_ZIVOTINJE, the name is squeezed by the ratio of the
    /// space to the estimate, so a name estimated at twice the space gets 0.5. Otherwise, including
    /// for an empty name, the scale is 0.9.
    /// </summary>
    public float VratiSirinuSlovaZivotinja(string ime)
    {
        float retVal = 1.0f;
        float ukupnaSirina = 0.0f;
        

        foreach (char slovo in ime)
        {
            ukupnaSirina += PROSECNA_SIRINA_SLOVA;
        }

        if (ukupnaSirina > SIRINA_ZA_ISPIS_IMENA_ZIVOTINJE) retVal = SIRINA_ZA_ISPIS_IMENA_ZIVOTINJE / ukupnaSirina;
        else retVal = 0.9f;

        return retVal;
    }



    /// <summary>
    /// Moves the animal album back one page, staying on page 0 if already there, then updates both
    /// arrows, the names and the entry visibility. Going from page 1 to 0 hides the previous arrow
    /// and shows the next arrow.
    /// </summary>
    public void PrikazZivotinjaPrevious()
    {
        if (aktivnaStranicaZivotinje > 0)
        {
            aktivnaStranicaZivotinje--;
        }

        if (aktivnaStranicaZivotinje == 0) zivotinjeStrelicaPrevious.SetActive(false);
        else zivotinjeStrelicaPrevious.SetActive(true);

        if (aktivnaStranicaZivotinje == 9) zivotinjeStrelicaNext.SetActive(false);
        else zivotinjeStrelicaNext.SetActive(true);

        PostaviImenaZivotinja();

        // Applies the same visibility rule as MapaAktivirajPrikazZivotinja to the new page. It
        // must follow the page change, since this loop is the only place here where the old page's
        // entries are hidden.
        for (int i = 0; i < UKUPAN_BROJ_SVIH_ZIVOTINJA; i++)
        {
            if ((i >= (aktivnaStranicaZivotinje * BROJ_ZIVOTINJA_PO_STRANICI)) && (i < ((aktivnaStranicaZivotinje + 1) *
                BROJ_ZIVOTINJA_PO_STRANICI)))
            {
                if (zivotinjaJeNadjena[i])
                {
                    zivotinjeAlbum[i].SetActive(true);
                    zivotinjeAlbumSilueta[i].SetActive(false);
                }
                else
                {
                    zivotinjeAlbum[i].SetActive(false);
                    zivotinjeAlbumSilueta[i].SetActive(true);
                }
            }
            else
            {
                zivotinjeAlbum[i].SetActive(false);
                zivotinjeAlbumSilueta[i].SetActive(false);
            }
        }
    }



    /// <summary>
    /// Moves forward one page, up to page 9. On page 9 the page stays and the next arrow is hidden
    /// again. For example, going from 8 to 9 hides the next arrow and keeps the previous arrow
    /// shown.
    /// </summary>
    public void PrikazZivotinjaNext()
    {
        if (aktivnaStranicaZivotinje < 9)
        {
            aktivnaStranicaZivotinje++;
        }


        if (aktivnaStranicaZivotinje == 9) zivotinjeStrelicaNext.SetActive(false);
        else zivotinjeStrelicaNext.SetActive(true);

        if (aktivnaStranicaZivotinje == 0) zivotinjeStrelicaPrevious.SetActive(false);
        else zivotinjeStrelicaPrevious.SetActive(true);

        // The same labels serve every page, so their names must be refreshed after the page
        // changes.
        PostaviImenaZivotinja();

        for (int i = 0; i < UKUPAN_BROJ_SVIH_ZIVOTINJA; i++)
        {
            if ((i >= (aktivnaStranicaZivotinje * BROJ_ZIVOTINJA_PO_STRANICI)) && (i < ((aktivnaStranicaZivotinje + 1) *
                BROJ_ZIVOTINJA_PO_STRANICI)))
            {
                if (zivotinjaJeNadjena[i])
                {
                    zivotinjeAlbum[i].SetActive(true);
                    zivotinjeAlbumSilueta[i].SetActive(false);
                }
                else
                {
                    zivotinjeAlbum[i].SetActive(false);
                    zivotinjeAlbumSilueta[i].SetActive(true);
                }
            }
            else
            {
                zivotinjeAlbum[i].SetActive(false);
                zivotinjeAlbumSilueta[i].SetActive(false);
            }
        }

    }

    /// <summary>
    /// Tints the zoom, hidden-location zoom and back-to-menu controls with gray level color and
    /// opacity alpha. The fades pass values opposite to the album's, so these controls fade the
    /// other way.
    /// </summary>
    public void ZatamniStaTrebaUGlavnomEkranu(float color, float alpha)
    {
        float c = color;
        float a = alpha;

        zoomIn.GetComponent<Renderer>().material.color = new Color(c, c, c, a);
        zoomInSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(c, c, c, a);
        backToMainMenu.GetComponent<Renderer>().material.color = new Color(c, c, c, a);

    }


    /// <summary>
    /// Fills pozicijaBrodaX and pozicijaBrodaY for 60 ships, five pages of twelve, with every page
    /// using the same twelve slots. Slots 0 to 5 form a two-column block at x -650 and -250, and
    /// slots 6 to 11 a second block at x 240 and 640, each running top to bottom over y 330, 30 and
    /// -270. For example, ship 14 is slot 2 of page 1 and gets (-650, 30).
    /// </summary>
    public void UzmiPozicijeBrodova()
    {
        for (int i = 0; i < 5; i++)
        {
            pozicijaBrodaX[i * 12] = -650;
            pozicijaBrodaY[i * 12] = 330;

            pozicijaBrodaX[1 + i * 12] = -250;
            pozicijaBrodaY[1 + i * 12] = 330;

            pozicijaBrodaX[2 + i * 12] = -650;
            pozicijaBrodaY[2 + i * 12] = 30;

            pozicijaBrodaX[3 + i * 12] = -250;
            pozicijaBrodaY[3 + i * 12] = 30;

            pozicijaBrodaX[4 + i * 12] = -650;
            pozicijaBrodaY[4 + i * 12] = -270;

            pozicijaBrodaX[5 + i * 12] = -250;
            pozicijaBrodaY[5 + i * 12] = -270;

            pozicijaBrodaX[6 + i * 12] = 240;
            pozicijaBrodaY[6 + i * 12] = 330;

            pozicijaBrodaX[7 + i * 12] = 640;
            pozicijaBrodaY[7 + i * 12] = 330;

            pozicijaBrodaX[8 + i * 12] = 240;
            pozicijaBrodaY[8 + i * 12] = 30;

            pozicijaBrodaX[9 + i * 12] = 640;
            pozicijaBrodaY[9 + i * 12] = 30;

            pozicijaBrodaX[10 + i * 12] = 240;
            pozicijaBrodaY[10 + i * 12] = -270;

            pozicijaBrodaX[11 + i * 12] = 640;
            pozicijaBrodaY[11 + i * 12] = -270;


        }
    }


    /// <summary>
    /// Sets each of the 60 ship name entries to a single space character.
    /// </summary>
    public void UzmiImenaBrodova()
    {
        for(int i=0; i<60; i++)
        {
            imenaBrodova[i] = " ";
        }
    }


    /// <summary>
    /// Hover handling for the ship album, the same as PrikazZivotinjaMouseOver but with the brodovi
    /// buttons and their mustra sprite arrays. The hovered button gets element 1, the other two get
    /// element 0, and false means none of them was hit.
    /// </summary>
    public bool PrikazBrodovaMouseOver(GameObject xxx)
    {
        bool retVal = false;

        if (brodoviStrelicaPrevious == xxx)
        {
            brodoviStrelicaPrevious.GetComponent<SpriteRenderer>().sprite = mustraBrodoviStrelicaPrevious[1].GetComponent<SpriteRenderer>().sprite;
            brodoviStrelicaNext.GetComponent<SpriteRenderer>().sprite = mustraBrodoviStrelicaNext[0].GetComponent<SpriteRenderer>().sprite;
            brodoviBack.GetComponent<SpriteRenderer>().sprite = mustraBrodoviBack[0].GetComponent<SpriteRenderer>().sprite;

            retVal = true;
        }

        if (brodoviStrelicaNext == xxx)
        {
            brodoviStrelicaNext.GetComponent<SpriteRenderer>().sprite = mustraBrodoviStrelicaNext[1].GetComponent<SpriteRenderer>().sprite;
            brodoviStrelicaPrevious.GetComponent<SpriteRenderer>().sprite = mustraBrodoviStrelicaPrevious[0].GetComponent<SpriteRenderer>().sprite;
            brodoviBack.GetComponent<SpriteRenderer>().sprite = mustraBrodoviBack[0].GetComponent<SpriteRenderer>().sprite;

            retVal = true;
        }

        if (brodoviBack == xxx)
        {
            brodoviBack.GetComponent<SpriteRenderer>().sprite = mustraBrodoviBack[1].GetComponent<SpriteRenderer>().sprite;
            brodoviStrelicaPrevious.GetComponent<SpriteRenderer>().sprite = mustraBrodoviStrelicaPrevious[0].GetComponent<SpriteRenderer>().sprite;
            brodoviStrelicaNext.GetComponent<SpriteRenderer>().sprite = mustraBrodoviStrelicaNext[0].GetComponent<SpriteRenderer>().sprite;

            retVal = true;
        }

        return retVal;
    }


    /// <summary>
    /// Resets all three ship album buttons to their normal sprite, element 0.
    /// </summary>
    public void PrikazBrodovaMouseNotOver()
    {
        brodoviStrelicaPrevious.GetComponent<SpriteRenderer>().sprite = mustraBrodoviStrelicaPrevious[0].GetComponent<SpriteRenderer>().sprite;
        brodoviStrelicaNext.GetComponent<SpriteRenderer>().sprite = mustraBrodoviStrelicaNext[0].GetComponent<SpriteRenderer>().sprite;
        brodoviBack.GetComponent<SpriteRenderer>().sprite = mustraBrodoviBack[0].GetComponent<SpriteRenderer>().sprite;
    }


    /// <summary>
    /// Ship album button codes: 1 for previous, 2 for next, 3 for back, and -10 for any other
    /// object.
    /// </summary>
    public int PrikazBrodovaPritisnutoDugme(GameObject xxx)
    {
        int retVal = -10;

        if (brodoviStrelicaPrevious == xxx) retVal = 1;
        if (brodoviStrelicaNext == xxx) retVal = 2;
        if (brodoviBack == xxx) retVal = 3;

        return retVal;
    }
    /// <summary>
    /// Resets the ship fade timer, which both ship fade methods advance; it must be zeroed before
    /// each fade.
    /// </summary>
    public void MapaSetTimeOfAnimationPrikazBrodovaToZero()
    {
        timeOfAnimationPrikazBrodova = 0;
    }


    /// <summary>
    /// Sets the ship album to the fully transparent starting state for a fade-in. This covers all
    /// 60 pictures and silhouettes and the 12 name labels, which keep RGB 0.3 with alpha 0.
    /// </summary>
    public void MapaZatamniPrikazBrodova()
    {
        podlogaZaPrikazBrodova.GetComponent<Renderer>().material.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);

        brodoviStrelicaPrevious.GetComponent<Renderer>().material.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
        brodoviStrelicaNext.GetComponent<Renderer>().material.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
        brodoviBack.GetComponent<Renderer>().material.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);

        for (int i = 0; i < 60; i++)
        {
            brodoviAlbum[i].GetComponent<Renderer>().material.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
            brodoviAlbumSilueta[i].GetComponent<Renderer>().material.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
        }

        images = slikaZaIspisImenaBrodova.GetComponentsInChildren<Image>();

        foreach (Image child in images)
        {
            child.color = new Color(0f, 0f, 0f, 0f);
        }

        float r, g, b, a;

        for (int i = 0; i < 12; i++)
        {
            r = 0.3f;
            g = 0.3f;
            b = 0.3f;
            a = 0.0f;

            ispisImenaBrodova[i].color = new Color(r, g, b, a);
        }

    }



    /// <summary>
    /// One frame of the ship album fade-in, using the same 0.25 s linear ramp as the animal
    /// version. Album gray and alpha rise from 0 to 1, the main-screen controls fall from 1 to 0,
    /// and true is returned once the timer exceeds 0.25 s. A timer of 0.05 s gives 0.2 for the
    /// album and 0.8 for the controls.
    /// </summary>
    public bool PrikazBrodovaAnimirajFadeInElemenata()
    {
        bool retVal = false;

        timeOfAnimationPrikazBrodova = timeOfAnimationPrikazBrodova + Time.deltaTime;

        float color = 0.0f + (1.0f - 0.0f) * (timeOfAnimationPrikazBrodova / 0.25f);
        if (color > 1) color = 1;
        float alpha = 0.0f + (1.0f - 0.0f) * (timeOfAnimationPrikazBrodova / 0.25f);
        if (alpha > 1) alpha = 1;

        float color2 = 1.0f - (1.0f - 0.0f) * (timeOfAnimationPrikazBrodova / 0.25f);
        if (color2 < 0) color2 = 0;
        float alpha2 = 1.0f - (1.0f - 0.0f) * (timeOfAnimationPrikazBrodova / 0.25f);
        if (alpha2 < 0) alpha2 = 0;

        if (timeOfAnimationPrikazBrodova > 0.25f) retVal = true;

        podlogaZaPrikazBrodova.GetComponent<Renderer>().material.color = new Color(color, color, color, alpha);

        brodoviStrelicaPrevious.GetComponent<Renderer>().material.color = new Color(color, color, color, alpha);
        brodoviStrelicaNext.GetComponent<Renderer>().material.color = new Color(color, color, color, alpha);
        brodoviBack.GetComponent<Renderer>().material.color = new Color(color, color, color, alpha);

        for (int i = 0; i < 60; i++)
        {
            brodoviAlbum[i].GetComponent<Renderer>().material.color = new Color(color, color, color, alpha);
            brodoviAlbumSilueta[i].GetComponent<Renderer>().material.color = new Color(color, color, color, alpha);
        }

        images = slikaZaIspisImenaBrodova.GetComponentsInChildren<Image>();

        foreach (Image child in images)
        {
            child.color = new Color(color, color, color, alpha);
        }

        float r, g, b, a;

        // The 12 ship name labels keep their 0.3 gray; only alpha follows the fade.
        for (int i = 0; i < 12; i++)
        {
            r = 0.3f;
            g = 0.3f;
            b = 0.3f;
            a = alpha;

            ispisImenaBrodova[i].color = new Color(r, g, b, a);
        }



        ZatamniStaTrebaUGlavnomEkranu(color2, alpha2);

        return retVal;
    }



    /// <summary>
    /// One frame of the ship album fade-out: album values fall from 1 to 0 and the main-screen
    /// controls rise from 0 to 1 over 0.25 s. The timer therefore has to be zeroed after the
    /// fade-in. The elements stay active once transparent.
    /// </summary>
    public bool PrikazBrodovaAnimirajFadeOutElemenata()
    {
        bool retVal = false;

        timeOfAnimationPrikazBrodova = timeOfAnimationPrikazBrodova + Time.deltaTime;

        float color = 1.0f - (1.0f - 0.0f) * (timeOfAnimationPrikazBrodova / 0.25f);
        if (color < 0) color = 0;
        float alpha = 1.0f - (1.0f - 0.0f) * (timeOfAnimationPrikazBrodova / 0.25f);
        if (alpha < 0) alpha = 0;

        float color2 = 0.0f + (1.0f - 0.0f) * (timeOfAnimationPrikazBrodova / 0.25f);
        if (color2 > 1) color2 = 1;
        float alpha2 = 0.0f + (1.0f - 0.0f) * (timeOfAnimationPrikazBrodova / 0.25f);
        if (alpha2 > 1) alpha2 = 1;

        if (timeOfAnimationPrikazBrodova > 0.25f) retVal = true;

        podlogaZaPrikazBrodova.GetComponent<Renderer>().material.color = new Color(color, color, color, alpha);

        brodoviStrelicaPrevious.GetComponent<Renderer>().material.color = new Color(color, color, color, alpha);
        brodoviStrelicaNext.GetComponent<Renderer>().material.color = new Color(color, color, color, alpha);
        brodoviBack.GetComponent<Renderer>().material.color = new Color(color, color, color, alpha);

        for (int i = 0; i < 60; i++)
        {
            brodoviAlbum[i].GetComponent<Renderer>().material.color = new Color(color, color, color, alpha);
            brodoviAlbumSilueta[i].GetComponent<Renderer>().material.color = new Color(color, color, color, alpha);
        }

        images = slikaZaIspisImenaBrodova.GetComponentsInChildren<Image>();

        foreach (Image child in images)
        {
            child.color = new Color(color, color, color, alpha);
        }

        float r, g, b, a;

        for (int i = 0; i < 12; i++)
        {
            r = 0.3f;
            g = 0.3f;
            b = 0.3f;
            a = alpha;

            ispisImenaBrodova[i].color = new Color(r, g, b, a);
        }

        ZatamniStaTrebaUGlavnomEkranu(color2, alpha2);

        return retVal;
    }


    /// <summary>
    /// Opens the ship album on page 0 for the given player. It loads brodJeNadjen from the save
    /// text and fills the names, then shows the backdrop, buttons, name panel and the first twelve
    /// entries as picture or silhouette.
    /// </summary>
    public void MapaAktivirajPrikazBrodova(int indexAktivnogIgraca)
    {
        aktivnaStranicaBrodova = 0;

        PostaviKojiSuBrodoviNadjeni(indexAktivnogIgraca);
        PostaviImenaBrodova();


        podlogaZaPrikazBrodova.SetActive(true);

        if (aktivnaStranicaBrodova > 0) brodoviStrelicaPrevious.SetActive(true);
        else brodoviStrelicaPrevious.SetActive(false);

        // Ship pages run from 0 to 4, so the next arrow is shown for any page below 4. With the
        // page just reset to 0, next is shown and previous is hidden.
        if (aktivnaStranicaBrodova < 4) brodoviStrelicaNext.SetActive(true);
        else brodoviStrelicaNext.SetActive(false);

        brodoviBack.SetActive(true);

        slikaZaIspisImenaBrodova.SetActive(true);

        for (int i = 0; i < 60; i++)
        {
            // Page p covers ships 12p to 12p+11. Page 1, for example, shows indices 12 through 23,
            // as the picture if found and the silhouette if not, and every other ship is hidden.
            if ((i >= (aktivnaStranicaBrodova * 12)) && (i < ((aktivnaStranicaBrodova + 1) * 12)))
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



    /// <summary>
    /// Closes the ship album by deactivating its backdrop, buttons, name panel and all 60 pictures
    /// and silhouettes.
    /// </summary>
    public void MapaDeaktivirajPrikazBrodova()
    {
        podlogaZaPrikazBrodova.SetActive(false);
        brodoviStrelicaPrevious.SetActive(false);
        brodoviStrelicaNext.SetActive(false);
        brodoviBack.SetActive(false);

        slikaZaIspisImenaBrodova.SetActive(false);

        for (int i = 0; i < 60; i++)
        {
            brodoviAlbum[i].SetActive(false);
            brodoviAlbumSilueta[i].SetActive(false);
        }
    }



    /// <summary>
    /// Sets brodJeNadjen from the given player's save text, one entry per pair of levels, reading
    /// the same PlayerN.text file as the animal loader.
    /// </summary>
    public void PostaviKojiSuBrodoviNadjeni(int activePlayerIndex)
    {

        docpath = Application.persistentDataPath;
        string text = File.ReadAllText(docpath + "/Player" + Convert.ToString(activePlayerIndex + 1) + ".text");


        for (int i = 0; i < UKUPAN_BROJ_NIVOA; i = i + 2)
        {
            // The ship character for a pair of levels sits at 201 + 3i, just before the animal
            // digit at 202 + 3i. For example, i = 4 reads character 213 and sets ship 2. Entries
            // beyond the number of level pairs are not touched here.
            int brojBrodova = text[201 + 3 * i] - '0';
            int indexBroda = i / 2;

            // Only '0' means not found; any other character, digit or not, marks the ship found.
            if (brojBrodova == 0)
            {
                brodJeNadjen[indexBroda] = false;
            }
            else
            {
                brodJeNadjen[indexBroda] = true;
            }
        }
    }

}
