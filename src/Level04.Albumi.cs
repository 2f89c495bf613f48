/*
 * Runs two paged album screens shown over the main map screen, one for animals and one for ships,
 * each showing a picture for every item the active player has found and a silhouette for the rest.
 * Opening an album reads the player's save text from the persistent data folder, turns characters
 * at fixed offsets into found flags, then shows the first page of items, their names and the arrow
 * and back buttons. The hover and click helpers compare a hit GameObject with the three buttons
 * and return a code, while Previous and Next move the shared page index and redraw the page. The
 * fade routines run once per frame after their timer is reset, and they cross-fade the album
 * against three main screen elements through ZatamniStaTrebaUGlavnomEkranu.
 */
using UnityEngine;
using System;
using UnityEngine.UI;
using System.IO;

public partial class Level04 : MonoBehaviour
{
    /*
     * Ovde definisemo sve funkcije vezane za 2. prozor.
     */

    public bool PrikazZivotinjaMouseOver(GameObject xxx)
    {
        // Highlights whichever of the three animal screen buttons equals the given object by
        // giving it the sprite at index 1 of its pattern array, and resets the other two to index
        // 0, so at most one button looks highlighted. Returns true when the object matched a
        // button. On no match nothing changes here, so the caller needs
        // PrikazZivotinjaMouseNotOver to clear an earlier highlight.
        bool anyOver = false;

        // da li smo nasli na strelicu previous
        if (zivotinjeStrelicaPrevious == xxx)
        {
            zivotinjeStrelicaPrevious.GetComponent<SpriteRenderer>().sprite = mustraZivotinjeStrelicaPrevious[1].GetComponent<SpriteRenderer>().sprite;
            zivotinjeStrelicaNext.GetComponent<SpriteRenderer>().sprite = mustraZivotinjeStrelicaNext[0].GetComponent<SpriteRenderer>().sprite;
            zivotinjeBack.GetComponent<SpriteRenderer>().sprite = mustraZivotinjeBack[0].GetComponent<SpriteRenderer>().sprite;

            anyOver = true;
        }

        // da li smo nasli na strelicu next
        if (zivotinjeStrelicaNext == xxx)
        {
            zivotinjeStrelicaNext.GetComponent<SpriteRenderer>().sprite = mustraZivotinjeStrelicaNext[1].GetComponent<SpriteRenderer>().sprite;
            zivotinjeStrelicaPrevious.GetComponent<SpriteRenderer>().sprite = mustraZivotinjeStrelicaPrevious[0].GetComponent<SpriteRenderer>().sprite;
            zivotinjeBack.GetComponent<SpriteRenderer>().sprite = mustraZivotinjeBack[0].GetComponent<SpriteRenderer>().sprite;

            anyOver = true;
        }

        // da li smo nasli na BACK
        if (zivotinjeBack == xxx)
        {
            zivotinjeBack.GetComponent<SpriteRenderer>().sprite = mustraZivotinjeBack[1].GetComponent<SpriteRenderer>().sprite;
            zivotinjeStrelicaPrevious.GetComponent<SpriteRenderer>().sprite = mustraZivotinjeStrelicaPrevious[0].GetComponent<SpriteRenderer>().sprite;
            zivotinjeStrelicaNext.GetComponent<SpriteRenderer>().sprite = mustraZivotinjeStrelicaNext[0].GetComponent<SpriteRenderer>().sprite;

            anyOver = true;
        }

        return anyOver;
    }


    public void PrikazZivotinjaMouseNotOver()
    {
        // Puts all three animal buttons back to their index 0 sprites, undoing any highlight set
        // by PrikazZivotinjaMouseOver.
        zivotinjeStrelicaPrevious.GetComponent<SpriteRenderer>().sprite = mustraZivotinjeStrelicaPrevious[0].GetComponent<SpriteRenderer>().sprite;
        zivotinjeStrelicaNext.GetComponent<SpriteRenderer>().sprite = mustraZivotinjeStrelicaNext[0].GetComponent<SpriteRenderer>().sprite;
        zivotinjeBack.GetComponent<SpriteRenderer>().sprite = mustraZivotinjeBack[0].GetComponent<SpriteRenderer>().sprite;
    }


    public int PrikazZivotinjaPritisnutoDugme(GameObject xxx)
    {
        // Maps the clicked object to a button code: 1 for previous, 2 for next, 3 for back, and
        // -10 when it is none of the three.
        int pritisnutoDugme = -10;

        if (zivotinjeStrelicaPrevious == xxx)
        {
            pritisnutoDugme = 1;
        }

        if (zivotinjeStrelicaNext == xxx)
        {
            pritisnutoDugme = 2;
        }

        if (zivotinjeBack == xxx)
        {
            pritisnutoDugme = 3;
        }

        return pritisnutoDugme;
    }


    public void MapaSetTimeOfAnimationPrikazZivotinjaToZero()
    {
        // Must run before each animal fade, because the fade methods only add to this timer;
        // without the reset a second fade would start past 0.25 seconds and jump straight to its
        // end values.
        timeOfAnimationPrikazZivotinja = (float)0;
    }
    
    
    /// <summary>
    /// Sets every animal screen element to fully transparent black, and the name labels to
    /// transparent grey, which are the same values a fade-in draws at time zero.
    /// </summary>
    public void MapaZatamniPrikazZivotinja()
    {
        // PRIKAZ ZIVOTINJA

        // Render background
        podlogaZaPrikazZivotinja.GetComponent<Renderer>().material.color = new Color(0, 0, 0, 0);

        // Render Arrows and Back
        zivotinjeStrelicaPrevious.GetComponent<Renderer>().material.color = new Color(0, 0, 0, 0);
        zivotinjeStrelicaNext.GetComponent<Renderer>().material.color = new Color(0, 0, 0, 0);
        zivotinjeBack.GetComponent<Renderer>().material.color = new Color(0, 0, 0, 0);

        // Render animals
        for (int i = 0; i < UKUPAN_BROJ_SVIH_ZIVOTINJA; i++)
        {
            // Both the picture and the silhouette of every animal are cleared, not only the
            // current page, so any of them is invisible when it is later activated.
            zivotinjeAlbum[i].GetComponent<Renderer>().material.color = new Color(0, 0, 0, 0);
            zivotinjeAlbumSilueta[i].GetComponent<Renderer>().material.color = new Color(0, 0, 0, 0);
        }

        // Render IME ZIVOTINJE
        images = slikaZaIspisImenaZivotinja.GetComponentsInChildren<Image>();
        // GetComponentsInChildren with its default argument returns only Images on active objects,
        // so Images under inactive children keep their old colour.
        foreach (Image image in images)
        {
            image.color = new Color(0, 0, 0, 0);
        }

        // Render slova text imena zivotinje
        for (int i = 0; i < BROJ_ZIVOTINJA_PO_STRANICI; i++)
        {
            // Alpha 0 hides the names while the grey of 0.3 matches the value the fades use, so
            // only alpha changes later.
            float r = (float)0.3;
            float g = (float)0.3;
            float b = (float)0.3;
            float a = (float)0;
            ispisImenaZivotinja[i].color = new Color(r, g, b, a);
        }
    }
    
    /// <summary>
    /// Advances the animal album fade-in by one frame and is meant to be called once per frame
    /// after MapaSetTimeOfAnimationPrikazZivotinjaToZero. Album elements rise linearly from 0 to 1
    /// over 0.25 seconds while the main screen elements passed to ZatamniStaTrebaUGlavnomEkranu
    /// fall from 1 to 0 in the same frames. Returns true on the first frame the timer exceeds 0.25,
    /// and that frame still draws the clamped final values.
    /// </summary>
    public bool PrikazZivotinjaAnimirajFadeInElemenata()
    {
        bool animacijaJeZavrsena = false;

        // prikaz zivotinja
        timeOfAnimationPrikazZivotinja = timeOfAnimationPrikazZivotinja + Time.deltaTime;

        // Example: 0.1 seconds into the fade gives 0.1 / 0.25 = 0.4 here and 0.6 for colorStaff;
        // from 0.25 seconds on, the clamps hold them at 1 and 0.
        float colorBackground = (float)1 * (timeOfAnimationPrikazZivotinja / (float)0.25);
        if (colorBackground > (float)1)
        {
            colorBackground = (float)1;
        }

        // Alpha equals the colour value, so early in the fade an element is both darker and more
        // transparent, starting from transparent black.
        float alphaBackground = colorBackground;

        float colorStaff = (float)1 - (float)1 * (timeOfAnimationPrikazZivotinja / (float)0.25);
        if (colorStaff < (float)0)
        {
            colorStaff = (float)0;
        }

        float alphaStaff = colorStaff;

        // The test is strictly greater than 0.25, so a timer landing exactly on 0.25 reports
        // unfinished and one more frame runs with the same clamped values.
        if (timeOfAnimationPrikazZivotinja > (float)0.25)
        {
            animacijaJeZavrsena = true;
        }

        // Render background
        podlogaZaPrikazZivotinja.GetComponent<Renderer>().material.color = new Color(colorBackground, colorBackground, colorBackground, alphaBackground);

        // Render Arrows and Back
        zivotinjeStrelicaPrevious.GetComponent<Renderer>().material.color = new Color(colorBackground, colorBackground, colorBackground, alphaBackground);
        zivotinjeStrelicaNext.GetComponent<Renderer>().material.color = new Color(colorBackground, colorBackground, colorBackground, alphaBackground);
        zivotinjeBack.GetComponent<Renderer>().material.color = new Color(colorBackground, colorBackground, colorBackground, alphaBackground);

        // Render animals
        for (int i = 0; i < UKUPAN_BROJ_SVIH_ZIVOTINJA; i++)
        {
            // All animals are faded, including those on other pages, so every item already has the
            // current tint whenever it is activated.
            zivotinjeAlbum[i].GetComponent<Renderer>().material.color = new Color(colorBackground, colorBackground, colorBackground, alphaBackground);
            zivotinjeAlbumSilueta[i].GetComponent<Renderer>().material.color = new Color(colorBackground, colorBackground, colorBackground, alphaBackground);
        }

        // Render IME ZIVOTINJE
        images = slikaZaIspisImenaZivotinja.GetComponentsInChildren<Image>();
        // The images field is fetched again each frame, so Images that became active during the
        // fade are also tinted.
        foreach (Image image in images)
        {
            image.color = new Color(colorBackground, colorBackground, colorBackground, alphaBackground);
        }

        // Render slova text imena zivotinje
        for (int i = 0; i < BROJ_ZIVOTINJA_PO_STRANICI; i++)
        {
            // Name text keeps a fixed grey of 0.3 and only its alpha follows the fade, unlike the
            // other elements whose RGB is scaled as well.
            float r = (float)0.3;
            float g = (float)0.3;
            float b = (float)0.3;
            float a = alphaBackground;
            ispisImenaZivotinja[i].color = new Color(r, g, b, a);
        }

        // The main screen receives the inverse of the album value, so it fades out while the album
        // fades in.
        ZatamniStaTrebaUGlavnomEkranu(colorStaff, alphaStaff);

        return animacijaJeZavrsena;
    }


    /// <summary>
    /// Mirror of the fade-in: album elements fall from 1 to 0 over 0.25 seconds and the main screen
    /// elements rise from 0 to 1, on the same timer, which has to be reset first. At 0.1 seconds
    /// the album sits at 0.6 and the main screen at 0.4. When this returns true the album is fully
    /// transparent but still active; hiding it is a separate call to
    /// MapaDeaktivirajPrikazZivotinja.
    /// </summary>
    public bool PrikazZivotinjaAnimirajFadeOutElemenata()
    {
        bool animacijaJeZavrsena = false;

        // prikaz zivotinja
        timeOfAnimationPrikazZivotinja = timeOfAnimationPrikazZivotinja + Time.deltaTime;

        float colorBackground = (float)1 - (float)1 * (timeOfAnimationPrikazZivotinja / (float)0.25);
        if (colorBackground < (float)0)
        {
            colorBackground = (float)0;
        }

        float alphaBackground = colorBackground;

        float colorStaff = (float)1 * (timeOfAnimationPrikazZivotinja / (float)0.25);
        if (colorStaff > (float)1)
        {
            colorStaff = (float)1;
        }

        float alphaStaff = colorStaff;

        if (timeOfAnimationPrikazZivotinja > (float)0.25)
        {
            animacijaJeZavrsena = true;
        }

        // Render background
        podlogaZaPrikazZivotinja.GetComponent<Renderer>().material.color = new Color(colorBackground, colorBackground, colorBackground, alphaBackground);

        // Render Arrows and Back
        zivotinjeStrelicaPrevious.GetComponent<Renderer>().material.color = new Color(colorBackground, colorBackground, colorBackground, alphaBackground);
        zivotinjeStrelicaNext.GetComponent<Renderer>().material.color = new Color(colorBackground, colorBackground, colorBackground, alphaBackground);
        zivotinjeBack.GetComponent<Renderer>().material.color = new Color(colorBackground, colorBackground, colorBackground, alphaBackground);

        // Render animals
        for (int i = 0; i < UKUPAN_BROJ_SVIH_ZIVOTINJA; i++)
        {
            zivotinjeAlbum[i].GetComponent<Renderer>().material.color = new Color(colorBackground, colorBackground, colorBackground, alphaBackground);
            zivotinjeAlbumSilueta[i].GetComponent<Renderer>().material.color = new Color(colorBackground, colorBackground, colorBackground, alphaBackground);
        }

        // Render IME ZIVOTINJE
        images = slikaZaIspisImenaZivotinja.GetComponentsInChildren<Image>();
        foreach (Image image in images)
        {
            image.color = new Color(colorBackground, colorBackground, colorBackground, alphaBackground);
        }

        // Render slova text imena zivotinje
        for (int i = 0; i < BROJ_ZIVOTINJA_PO_STRANICI; i++)
        {
            float r = (float)0.3;
            float g = (float)0.3;
            float b = (float)0.3;
            float a = alphaBackground;
            ispisImenaZivotinja[i].color = new Color(r, g, b, a);
        }

        // The main screen tint rises as the album fades out.
        ZatamniStaTrebaUGlavnomEkranu(colorStaff, alphaStaff);

        return animacijaJeZavrsena;
    }


    /// <summary>
    /// Opens the animal album on its first page for the given zero-based player index: loads found
    /// flags from the save, fills the name labels, then activates the background, buttons, name
    /// panel and the items of page 0. The flags must be loaded before PostaviImenaZivotinja and
    /// before the page loop, since both read zivotinjaJeNadjena. Colours are not set here, so the
    /// fade routines decide how visible everything is.
    /// </summary>
    public void MapaAktivirajPrikazZivotinja(int indexAktivnogIgraca)
    {
        // pocetna strana sa zivotinjama

        aktivnaStranicaZivotinje = 0;
        PostaviKojeSuZivotinjeNadjene(indexAktivnogIgraca);
        PostaviImenaZivotinja();

        // omogumavamo podlogu
        podlogaZaPrikazZivotinja.SetActive(true);

        // omogumavamo strelice - u prvom i poslednjem slucaju nezeljene onemogumavamo
        if (aktivnaStranicaZivotinje > 0)
        {
            zivotinjeStrelicaPrevious.SetActive(true);
        }
        else
        {
            zivotinjeStrelicaPrevious.SetActive(false);
        }

        // Animal pages run from 0 to 9, so next is hidden only on page 9; because the page was
        // just set to 0, this call always hides previous and shows next.
        if (aktivnaStranicaZivotinje < 9)
        {
            zivotinjeStrelicaNext.SetActive(true);
        }
        else
        {
            zivotinjeStrelicaNext.SetActive(false);
        }
        
        // omogumavamo back dugme
        zivotinjeBack.SetActive(true);
        
        // prikaz imena zivotinja
        slikaZaIspisImenaZivotinja.SetActive(true);

        // omogucavamo prikaz zivotinja, u ovoj funkciji iskljucujemo prethodnu stranicu
        for (int i = 0; i < UKUPAN_BROJ_SVIH_ZIVOTINJA; i++)
        {
            // Page window: page p shows only indices from p * BROJ_ZIVOTINJA_PO_STRANICI up to but
            // not including (p + 1) * BROJ_ZIVOTINJA_PO_STRANICI; with six per page, for example,
            // page 1 would show indices 6 to 11.
            if (i >= (aktivnaStranicaZivotinje * BROJ_ZIVOTINJA_PO_STRANICI) && i < ((aktivnaStranicaZivotinje + 1) * BROJ_ZIVOTINJA_PO_STRANICI))
            {
                // A found animal shows its picture and hides its silhouette, an unfound one the
                // reverse, so exactly one of the pair is active on the current page.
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
                // Items of every other page have both objects turned off, which also clears
                // whatever page was shown before.
                zivotinjeAlbum[i].SetActive(false);
                zivotinjeAlbumSilueta[i].SetActive(false);
            }
        }
    }


    /// <summary>
    /// Hides every animal album object, all pages included, and leaves their colours as the last
    /// fade set them.
    /// </summary>
    public void MapaDeaktivirajPrikazZivotinja()
    {
        // PRIKAZ ZIVOTINJA

        // onemogumavamo podlogu
        podlogaZaPrikazZivotinja.SetActive(false);

        // onemogumavamo strelice 
        zivotinjeStrelicaPrevious.SetActive(false);
        zivotinjeStrelicaNext.SetActive(false);

        // onemogumavamo back dugme
        zivotinjeBack.SetActive(false);

        // onemogumavamo prikaz imena zivotinja
        slikaZaIspisImenaZivotinja.SetActive(false);

        // onemogumavamo prikaz zivotinja
        for (int i = 0; i < UKUPAN_BROJ_SVIH_ZIVOTINJA; i++)
        {
            zivotinjeAlbum[i].SetActive(false);
            zivotinjeAlbumSilueta[i].SetActive(false);
        }
    }


    public void PostaviKojeSuZivotinjeNadjene(int activePlayerIndex)
    {
        // The save path is Player followed by the one-based player number and .text, so index 0
        // reads Player1.text. The file has to exist and reach the highest offset read below, or
        // ReadAllText or the character index throws.
        docpath = Application.persistentDataPath;

        string str = System.IO.File.ReadAllText(docpath + "/Player" + System.Convert.ToString(activePlayerIndex + 1) + ".text");

        // Each pair of levels owns three consecutive animals and one digit in the save. The loop
        // visits even level numbers only; for level i the digit sits at offset 202 + 3 * i and
        // counts how many of the pair's three animals were found, filled in order. Example: i = 4
        // gives pair 2 and offset 214, and a digit 2 there marks animals 6 and 7 found and 8 not
        // found.
        for (int i = 0; i < UKUPAN_BROJ_NIVOA; i = i + 2)
        {
            int parNivoa = i / 2;
            // Subtracting '0' turns the digit character into its number; any value other than 0 to
            // 3 matches no branch below and leaves the pair's three flags as they were.
            int brojNadjenihZivotinja = str[202 + 3 * i] - '0';
            if (brojNadjenihZivotinja == 0)
            {
                zivotinjaJeNadjena[3 * parNivoa] = false;
                zivotinjaJeNadjena[3 * parNivoa + 1] = false;
                zivotinjaJeNadjena[3 * parNivoa + 2] = false;
            }
            if (brojNadjenihZivotinja == 1)
            {
                zivotinjaJeNadjena[3 * parNivoa] = true;
                zivotinjaJeNadjena[3 * parNivoa + 1] = false;
                zivotinjaJeNadjena[3 * parNivoa + 2] = false;
            }
            if (brojNadjenihZivotinja == 2)
            {
                zivotinjaJeNadjena[3 * parNivoa] = true;
                zivotinjaJeNadjena[3 * parNivoa + 1] = true;
                zivotinjaJeNadjena[3 * parNivoa + 2] = false;
            }
            if (brojNadjenihZivotinja == 3)
            {
                zivotinjaJeNadjena[3 * parNivoa] = true;
                zivotinjaJeNadjena[3 * parNivoa + 1] = true;
                zivotinjaJeNadjena[3 * parNivoa + 2] = true;
            }
        }
    }


    public void PostaviImenaZivotinja()
    {
        // Fills the name labels of the current page, where slot i shows item
        // aktivnaStranicaZivotinje * BROJ_ZIVOTINJA_PO_STRANICI + i, so the page index and the
        // found flags must be set first.
        for (int i = 0; i < BROJ_ZIVOTINJA_PO_STRANICI; i++)
        {
            // The scale comes from the real name even for unfound animals, so a blank label gets
            // the same scale its name would have.
            float sirina = VratiSirinuSlovaZivotinja(imenaZivotinja[aktivnaStranicaZivotinje * BROJ_ZIVOTINJA_PO_STRANICI + i]);
            if (zivotinjaJeNadjena[aktivnaStranicaZivotinje * BROJ_ZIVOTINJA_PO_STRANICI + i])
            {
                ispisImenaZivotinja[i].text = imenaZivotinja[aktivnaStranicaZivotinje * BROJ_ZIVOTINJA_PO_STRANICI + i];
                ispisImenaZivotinja[i].transform.localScale = new Vector3(sirina, 1, 1);

            }
            else
            {
                // Unfound animals show no name text.
                ispisImenaZivotinja[i].text = string.Empty;
                ispisImenaZivotinja[i].transform.localScale = new Vector3(sirina, 1, 1);
            }
        }
    }


    public float VratiSirinuSlovaZivotinja(string ime)
    {
        // Estimates the name width as its character count times PROSECNA_SIRINA_SLOVA, with no
        // per-letter widths. Names wider than SIRINA_ZA_ISPIS_IMENA_ZIVOTINJE are squeezed by the
        // ratio of the two so they just fit; shorter names, and an empty one, get 0.9. Example
        // with an average width of 20 and a limit of 200: a 12 letter name gives 240 and a scale
        // of about 0.83, while an 8 letter name gives 160 and 0.9.
        float scales = 1;

        float velicinaRecenice = 0;

        // proveravamo koliko duga je poruka za slovo
        foreach (char character in ime)
        {
            velicinaRecenice = velicinaRecenice + PROSECNA_SIRINA_SLOVA;
        }

        if (velicinaRecenice > SIRINA_ZA_ISPIS_IMENA_ZIVOTINJE)
        {
            scales = SIRINA_ZA_ISPIS_IMENA_ZIVOTINJE / velicinaRecenice;
        }
        else
        {
            scales = 0.9f;
        }

        return scales;
    }


    public void PrikazZivotinjaPrevious()
    {
        

        // Steps back one page but never below 0; on page 0 the call only re-applies the arrows and
        // redraws the same page.
        if (aktivnaStranicaZivotinje > 0)
        {
            aktivnaStranicaZivotinje--;
        }

        // Arrow visibility follows the new page: previous hidden on page 0, next hidden on the
        // last page, 9.
        if (aktivnaStranicaZivotinje == 0)
        {
            zivotinjeStrelicaPrevious.SetActive(false);
        }
        else
        {
            zivotinjeStrelicaPrevious.SetActive(true);
        }

        if (aktivnaStranicaZivotinje == 9)
        {
            zivotinjeStrelicaNext.SetActive(false);
        }
        else
        {
            zivotinjeStrelicaNext.SetActive(true);
        }

        // Names are refreshed after the page index changes, because PostaviImenaZivotinja reads
        // it.
        PostaviImenaZivotinja();

        // omogucavamo prikaz zivotinja, u ovoj funkciji iskljucujemo prethodnu stranicu
        for (int i = 0; i < UKUPAN_BROJ_SVIH_ZIVOTINJA; i++)
        {
            // Same page window as in MapaAktivirajPrikazZivotinja; items of the page just left are
            // turned off while the new page is shown.
            if (i >= (aktivnaStranicaZivotinje * BROJ_ZIVOTINJA_PO_STRANICI) && i < ((aktivnaStranicaZivotinje + 1) * BROJ_ZIVOTINJA_PO_STRANICI))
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

    
    public void PrikazZivotinjaNext()
    {
        

        // Steps forward one page but never above 9, the last animal page.
        if (aktivnaStranicaZivotinje < 9)
        {
            aktivnaStranicaZivotinje++;
        }

        if (aktivnaStranicaZivotinje == 9)
        {
            zivotinjeStrelicaNext.SetActive(false);
        }
        else
        {
            zivotinjeStrelicaNext.SetActive(true);
        }

        if (aktivnaStranicaZivotinje == 0)
        {
            zivotinjeStrelicaPrevious.SetActive(false);
        }
        else
        {
            zivotinjeStrelicaPrevious.SetActive(true);
        }

        // Refreshed only after the index has moved, for the same reason as in
        // PrikazZivotinjaPrevious.
        PostaviImenaZivotinja();

        // omogucavamo prikaz zivotinja, u ovoj funkciji iskljucujemo prethodnu stranicu
        for (int i = 0; i < UKUPAN_BROJ_SVIH_ZIVOTINJA; i++)
        {
            if (i >= (aktivnaStranicaZivotinje * BROJ_ZIVOTINJA_PO_STRANICI) && i < ((aktivnaStranicaZivotinje + 1) * BROJ_ZIVOTINJA_PO_STRANICI))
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
    

    public void ZatamniStaTrebaUGlavnomEkranu(float color, float alpha)
    {
        // Tints the three main screen elements with one grey value and alpha; the album fades pass
        // the inverse of their own value, so the main screen and the album cross-fade.
        float colorStaff = color;
        float alphaStaff = alpha;

        // Render ZOOM IN
        zoomIn.GetComponent<Renderer>().material.color = new Color(colorStaff, colorStaff, colorStaff, alphaStaff);

        // Render ZOOM ISPIS LOKACIJE
        zoomInSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(colorStaff, colorStaff, colorStaff, alphaStaff);

        // Render BACK TO MAIN MENU
        backToMainMenu.GetComponent<Renderer>().material.color = new Color(colorStaff, colorStaff, colorStaff, alphaStaff);

    }
        


    public void UzmiPozicijeBrodova()
    {
        // Fills ship slot coordinates for 5 pages of 12, with the same layout on every page,
        // stored at index slot + page * 12. Slots 0 to 5 form a block of two columns and three
        // rows on the left with x at -650 and -250, and slots 6 to 11 the same block on the right
        // with x at 240 and 640, rows at y 330, 30 and -270. Example: index 19 is page 1 slot 7,
        // placed at x 640, y 330.
        for (int i = 0; i < 5; i++)
        {
            pozicijaBrodaX[0 + i * 12] = -650;
            pozicijaBrodaY[0 + i * 12] = 330;
            pozicijaBrodaX[1 + i * 12] = -250;
            pozicijaBrodaY[1 + i * 12] = 330;
            pozicijaBrodaX[2 + i * 12] = -650;
            // 030 is a plain decimal 30, since C# has no octal literals.
            pozicijaBrodaY[2 + i * 12] = 030;
            pozicijaBrodaX[3 + i * 12] = -250;
            pozicijaBrodaY[3 + i * 12] = 030;
            pozicijaBrodaX[4 + i * 12] = -650;
            pozicijaBrodaY[4 + i * 12] = -270;
            pozicijaBrodaX[5 + i * 12] = -250;
            pozicijaBrodaY[5 + i * 12] = -270;
            pozicijaBrodaX[6 + i * 12] = 240;
            pozicijaBrodaY[6 + i * 12] = 330;
            pozicijaBrodaX[7 + i * 12] = 640;
            pozicijaBrodaY[7 + i * 12] = 330;
            pozicijaBrodaX[8 + i * 12] = 240;
            pozicijaBrodaY[8 + i * 12] = 030;
            pozicijaBrodaX[9 + i * 12] = 640;
            pozicijaBrodaY[9 + i * 12] = 030;
            pozicijaBrodaX[10 + i * 12] = 240;
            pozicijaBrodaY[10 + i * 12] = -270;
            pozicijaBrodaX[11 + i * 12] = 640;
            pozicijaBrodaY[11 + i * 12] = -270;
        }
    }

    
    public void UzmiImenaBrodova()
    {
        // Sets all 60 ship names to a single space.
        for (int i = 0; i < 60; i++)
        {
            imenaBrodova[i] = " ";
        }
    }
    
    
    public bool PrikazBrodovaMouseOver(GameObject xxx)
    {
        // Same highlight rule as the animal screen, applied to the ship screen's three buttons and
        // their own pattern arrays.
        bool anyOver = false;

        // da li smo nasli na strelicu previous
        if (brodoviStrelicaPrevious == xxx)
        {
            brodoviStrelicaPrevious.GetComponent<SpriteRenderer>().sprite = mustraBrodoviStrelicaPrevious[1].GetComponent<SpriteRenderer>().sprite;
            brodoviStrelicaNext.GetComponent<SpriteRenderer>().sprite = mustraBrodoviStrelicaNext[0].GetComponent<SpriteRenderer>().sprite;
            brodoviBack.GetComponent<SpriteRenderer>().sprite = mustraBrodoviBack[0].GetComponent<SpriteRenderer>().sprite;

            anyOver = true;
        }

        // da li smo nasli na strelicu next
        if (brodoviStrelicaNext == xxx)
        {
            brodoviStrelicaNext.GetComponent<SpriteRenderer>().sprite = mustraBrodoviStrelicaNext[1].GetComponent<SpriteRenderer>().sprite;
            brodoviStrelicaPrevious.GetComponent<SpriteRenderer>().sprite = mustraBrodoviStrelicaPrevious[0].GetComponent<SpriteRenderer>().sprite;
            brodoviBack.GetComponent<SpriteRenderer>().sprite = mustraBrodoviBack[0].GetComponent<SpriteRenderer>().sprite;

            anyOver = true;
        }

        // da li smo nasli na BACK
        if (brodoviBack == xxx)
        {
            brodoviBack.GetComponent<SpriteRenderer>().sprite = mustraBrodoviBack[1].GetComponent<SpriteRenderer>().sprite;
            brodoviStrelicaPrevious.GetComponent<SpriteRenderer>().sprite = mustraBrodoviStrelicaPrevious[0].GetComponent<SpriteRenderer>().sprite;
            brodoviStrelicaNext.GetComponent<SpriteRenderer>().sprite = mustraBrodoviStrelicaNext[0].GetComponent<SpriteRenderer>().sprite;

            anyOver = true;
        }

        return anyOver;
    }


    public void PrikazBrodovaMouseNotOver()
    {
        // Puts all three ship buttons back to their index 0 sprites.
        brodoviStrelicaPrevious.GetComponent<SpriteRenderer>().sprite = mustraBrodoviStrelicaPrevious[0].GetComponent<SpriteRenderer>().sprite;
        brodoviStrelicaNext.GetComponent<SpriteRenderer>().sprite = mustraBrodoviStrelicaNext[0].GetComponent<SpriteRenderer>().sprite;
        brodoviBack.GetComponent<SpriteRenderer>().sprite = mustraBrodoviBack[0].GetComponent<SpriteRenderer>().sprite;
    }


    public int PrikazBrodovaPritisnutoDugme(GameObject xxx)
    {
        // Same codes as the animal screen: 1 previous, 2 next, 3 back, -10 for anything else.
        int pritisnutoDugme = -10;

        if (brodoviStrelicaPrevious == xxx)
        {
            pritisnutoDugme = 1;
        }

        if (brodoviStrelicaNext == xxx)
        {
            pritisnutoDugme = 2;
        }

        if (brodoviBack == xxx)
        {
            pritisnutoDugme = 3;
        }

        return pritisnutoDugme;
    }


    public void MapaSetTimeOfAnimationPrikazBrodovaToZero()
    {
        // Resets the ship fade timer, which is separate from the animal one, so each album's fade
        // must be reset through its own method.
        timeOfAnimationPrikazBrodova = (float)0;
    }



    /// <summary>
    /// Sets the ship background, buttons, all 60 pictures and silhouettes and the name panel to
    /// transparent black, and the 12 name labels to transparent grey, matching a ship fade-in at
    /// time zero.
    /// </summary>
    public void MapaZatamniPrikazBrodova()
    {
        // PRIKAZ BRODOVA

        // Render background
        podlogaZaPrikazBrodova.GetComponent<Renderer>().material.color = new Color(0, 0, 0, 0);

        // Render Arrows and Back
        brodoviStrelicaPrevious.GetComponent<Renderer>().material.color = new Color(0, 0, 0, 0);
        brodoviStrelicaNext.GetComponent<Renderer>().material.color = new Color(0, 0, 0, 0);
        brodoviBack.GetComponent<Renderer>().material.color = new Color(0, 0, 0, 0);

        // Render ships
        for (int i = 0; i < 60; i++)
        {
            brodoviAlbum[i].GetComponent<Renderer>().material.color = new Color(0, 0, 0, 0);
            brodoviAlbumSilueta[i].GetComponent<Renderer>().material.color = new Color(0, 0, 0, 0);
        }

        // Render IME BRODOVA
        images = slikaZaIspisImenaBrodova.GetComponentsInChildren<Image>();
        foreach (Image image in images)
        {
            image.color = new Color(0, 0, 0, 0);
        }

        // Render slova text imena brodova
        for (int i = 0; i < 12; i++)
        {
            float r = (float)0.3;
            float g = (float)0.3;
            float b = (float)0.3;
            float a = (float)0;
            ispisImenaBrodova[i].color = new Color(r, g, b, a);
        }
    }


    /// <summary>
    /// Ship version of the fade-in, with the same linear 0.25 second ramp, the same rule for
    /// returning true and the inverse tint for the main screen, driven by
    /// timeOfAnimationPrikazBrodova.
    /// </summary>
    public bool PrikazBrodovaAnimirajFadeInElemenata()
    {
        bool animacijaJeZavrsena = false;

        // prikaz brodova
        timeOfAnimationPrikazBrodova = timeOfAnimationPrikazBrodova + Time.deltaTime;

        // Example: at 0.2 seconds this is 0.8 and colorStaff is 0.2.
        float colorBackground = (float)1 * (timeOfAnimationPrikazBrodova / (float)0.25);
        if (colorBackground > (float)1)
        {
            colorBackground = (float)1;
        }

        float alphaBackground = colorBackground;

        float colorStaff = (float)1 - (float)1 * (timeOfAnimationPrikazBrodova / (float)0.25);
        if (colorStaff < (float)0)
        {
            colorStaff = (float)0;
        }

        float alphaStaff = colorStaff;

        if (timeOfAnimationPrikazBrodova > (float)0.25)
        {
            animacijaJeZavrsena = true;
        }

        // Render background
        podlogaZaPrikazBrodova.GetComponent<Renderer>().material.color = new Color(colorBackground, colorBackground, colorBackground, alphaBackground);

        // Render Arrows and Back
        brodoviStrelicaPrevious.GetComponent<Renderer>().material.color = new Color(colorBackground, colorBackground, colorBackground, alphaBackground);
        brodoviStrelicaNext.GetComponent<Renderer>().material.color = new Color(colorBackground, colorBackground, colorBackground, alphaBackground);
        brodoviBack.GetComponent<Renderer>().material.color = new Color(colorBackground, colorBackground, colorBackground, alphaBackground);

        // Render ships
        for (int i = 0; i < 60; i++)
        {
            brodoviAlbum[i].GetComponent<Renderer>().material.color = new Color(colorBackground, colorBackground, colorBackground, alphaBackground);
            brodoviAlbumSilueta[i].GetComponent<Renderer>().material.color = new Color(colorBackground, colorBackground, colorBackground, alphaBackground);
        }

        // Render IME BRODOVA
        images = slikaZaIspisImenaBrodova.GetComponentsInChildren<Image>();
        foreach (Image image in images)
        {
            image.color = new Color(colorBackground, colorBackground, colorBackground, alphaBackground);
        }

        // Render slova text imena brodova
        for (int i = 0; i < 12; i++)
        {
            // The 12 ship name labels, one per slot on a page, keep grey 0.3 and only their alpha
            // fades in.
            float r = (float)0.3;
            float g = (float)0.3;
            float b = (float)0.3;
            float a = alphaBackground;
            ispisImenaBrodova[i].color = new Color(r, g, b, a);
        }

        ZatamniStaTrebaUGlavnomEkranu(colorStaff, alphaStaff);

        return animacijaJeZavrsena;
    }


    /// <summary>
    /// Ship version of the fade-out: ships fall from 1 to 0 and the main screen rises from 0 to 1
    /// over 0.25 seconds, on the ship timer.
    /// </summary>
    public bool PrikazBrodovaAnimirajFadeOutElemenata()
    {
        bool animacijaJeZavrsena = false;

        // prikaz brodova
        timeOfAnimationPrikazBrodova = timeOfAnimationPrikazBrodova + Time.deltaTime;

        float colorBackground = (float)1 - (float)1 * (timeOfAnimationPrikazBrodova / (float)0.25);
        if (colorBackground < (float)0)
        {
            colorBackground = (float)0;
        }

        float alphaBackground = colorBackground;

        float colorStaff = (float)1 * (timeOfAnimationPrikazBrodova / (float)0.25);
        if (colorStaff > (float)1)
        {
            colorStaff = (float)1;
        }

        float alphaStaff = colorStaff;

        if (timeOfAnimationPrikazBrodova > (float)0.25)
        {
            animacijaJeZavrsena = true;
        }

        // Render background
        podlogaZaPrikazBrodova.GetComponent<Renderer>().material.color = new Color(colorBackground, colorBackground, colorBackground, alphaBackground);

        // Render Arrows and Back
        brodoviStrelicaPrevious.GetComponent<Renderer>().material.color = new Color(colorBackground, colorBackground, colorBackground, alphaBackground);
        brodoviStrelicaNext.GetComponent<Renderer>().material.color = new Color(colorBackground, colorBackground, colorBackground, alphaBackground);
        brodoviBack.GetComponent<Renderer>().material.color = new Color(colorBackground, colorBackground, colorBackground, alphaBackground);

        // Render ships
        for (int i = 0; i < 60; i++)
        {
            brodoviAlbum[i].GetComponent<Renderer>().material.color = new Color(colorBackground, colorBackground, colorBackground, alphaBackground);
            brodoviAlbumSilueta[i].GetComponent<Renderer>().material.color = new Color(colorBackground, colorBackground, colorBackground, alphaBackground);
        }

        // Render IME BRODOVA
        images = slikaZaIspisImenaBrodova.GetComponentsInChildren<Image>();
        foreach (Image image in images)
        {
            image.color = new Color(colorBackground, colorBackground, colorBackground, alphaBackground);
        }

        // Render slova text imena brodova
        for (int i = 0; i < 12; i++)
        {
            float r = (float)0.3;
            float g = (float)0.3;
            float b = (float)0.3;
            float a = alphaBackground;
            ispisImenaBrodova[i].color = new Color(r, g, b, a);
        }

        ZatamniStaTrebaUGlavnomEkranu(colorStaff, alphaStaff);

        return animacijaJeZavrsena;
    }


    /// <summary>
    /// Opens the ship album on page 0 for the given zero-based player: loads the found flags first,
    /// since the page loop reads them, then activates the background, buttons, name panel and the
    /// 12 ships of page 0.
    /// </summary>
    public void MapaAktivirajPrikazBrodova(int indexAktivnogIgraca)
    {
        // pocetna strana sa brodovima

        aktivnaStranicaBrodova = 0;
        PostaviKojiSuBrodoviNadjeni(indexAktivnogIgraca);
        PostaviImenaBrodova();

        // omogumavamo podlogu
        podlogaZaPrikazBrodova.SetActive(true);

        // omogumavamo strelice - u prvom i poslednjem slucaju nezeljene onemogumavamo
        if (aktivnaStranicaBrodova > 0)
        {
            brodoviStrelicaPrevious.SetActive(true);
        }
        else
        {
            brodoviStrelicaPrevious.SetActive(false);
        }

        // Ship pages run from 0 to 4, five pages of 12 covering all 60 ships; because the page was
        // just set to 0, previous ends up hidden and next shown.
        if (aktivnaStranicaBrodova < 4)
        {
            brodoviStrelicaNext.SetActive(true);
        }
        else
        {
            brodoviStrelicaNext.SetActive(false);
        }

        // omogumavamo back dugme
        brodoviBack.SetActive(true);

        // prikaz imena brodova
        slikaZaIspisImenaBrodova.SetActive(true);

        // omogucavamo prikaz brodova, u ovoj funkciji iskljucujemo prethodnu stranicu
        for (int i = 0; i < 60; i++)
        {
            // Page p shows ships p * 12 to p * 12 + 11, so page 2 shows 24 to 35; a found ship
            // shows its picture, otherwise its silhouette, and both objects of ships on other
            // pages are turned off.
            if (i >= (aktivnaStranicaBrodova * 12) && i < ((aktivnaStranicaBrodova + 1) * 12))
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
    /// Hides the whole ship album, all 60 pictures and silhouettes included.
    /// </summary>
    public void MapaDeaktivirajPrikazBrodova()
    {
        // PRIKAZ BRODOVA

        // onemogumavamo podlogu
        podlogaZaPrikazBrodova.SetActive(false);

        // onemogumavamo strelice 
        brodoviStrelicaPrevious.SetActive(false);
        brodoviStrelicaNext.SetActive(false);

        // onemogumavamo back dugme
        brodoviBack.SetActive(false);

        // onemogumavamo prikaz imena brodova
        slikaZaIspisImenaBrodova.SetActive(false);

        // onemogumavamo prikaz brodova
        for (int i = 0; i < 60; i++)
        {
            brodoviAlbum[i].SetActive(false);
            brodoviAlbumSilueta[i].SetActive(false);
        }
    }


    public void PostaviKojiSuBrodoviNadjeni(int activePlayerIndex)
    {
        // Reads the same save file as the animal loader, under the same rule that it exists and is
        // long enough.
        docpath = Application.persistentDataPath;

        string str = File.ReadAllText(docpath + "/Player" + System.Convert.ToString(activePlayerIndex + 1) + ".text");

        // One ship per pair of levels: for even level i its flag character sits at offset 201 + 3
        // * i, one position before that pair's animal count. Example: i = 2 gives pair 1 and
        // offset 207. Any character other than '0', non-digits included, marks the ship found.
        for (int i = 0; i < UKUPAN_BROJ_NIVOA; i = i + 2)
        {
            int oznakaBroda = str[201 + 3 * i] - '0';
            int parNivoa = i / 2;
            if (oznakaBroda == 0)
            {
                brodJeNadjen[parNivoa] = false;
            }
            else
            {
                brodJeNadjen[parNivoa] = true;
            }
        }
    }
}
