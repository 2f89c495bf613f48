/*
 * Runs two paged album overlays on the map screen, one for animals and one for ships; the methods
 * here show them, fade them in and out over a quarter second, page through them and handle
 * hovering and clicks. Opening an album sets its page to 0 and reads the active player's save file
 * from the persistent data path to decide which entries are found. It then fills the name labels
 * and activates only the current page's entries, as pictures when found and as silhouettes
 * otherwise. The fade methods are called once per frame and add Time.deltaTime to a shared timer,
 * so that timer must be set back to zero before each fade starts. While an album fades in, three
 * main-screen objects fade out, and the reverse happens on fade-out. The hover and click methods
 * compare the object under the mouse with the three album buttons, swap sprites taken from
 * two-element pattern arrays and return a button code.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using System.IO;

public partial class Level01 : MonoBehaviour
{
    /// <summary>
    /// Highlights the hovered animal-album button by giving it element 1 of its pattern array and
    /// giving the other two buttons element 0. It returns true only if the object is one of the
    /// three buttons. For any other object, including null, no sprite changes and false is
    /// returned, so the caller has to restore the sprites separately through
    /// PrikazZivotinjaMouseNotOver.
    /// </summary>
    public bool PrikazZivotinjaMouseOver(GameObject obejkatNaKomMijeMis)
    {
        bool retVal = false;


        // The three checks are independent ifs rather than else-ifs, but a single object can match
        // at most one button, so at most one branch runs.
        if (zivotinjeStrelicaPrevious == obejkatNaKomMijeMis)
        {
            zivotinjeStrelicaPrevious.GetComponent<SpriteRenderer>().sprite = mustraZivotinjeStrelicaPrevious[1].GetComponent<SpriteRenderer>().sprite;
            zivotinjeStrelicaNext.GetComponent<SpriteRenderer>().sprite = mustraZivotinjeStrelicaNext[0].GetComponent<SpriteRenderer>().sprite;
            zivotinjeBack.GetComponent<SpriteRenderer>().sprite = mustraZivotinjeBack[0].GetComponent<SpriteRenderer>().sprite;
            
            retVal = true;
        }
        if (zivotinjeStrelicaNext == obejkatNaKomMijeMis)
        {
            zivotinjeStrelicaNext.GetComponent<SpriteRenderer>().sprite = mustraZivotinjeStrelicaNext[1].GetComponent<SpriteRenderer>().sprite;
            zivotinjeStrelicaPrevious.GetComponent<SpriteRenderer>().sprite = mustraZivotinjeStrelicaPrevious[0].GetComponent<SpriteRenderer>().sprite;
            zivotinjeBack.GetComponent<SpriteRenderer>().sprite = mustraZivotinjeBack[0].GetComponent<SpriteRenderer>().sprite;

            retVal = true;
        }
        if (zivotinjeBack == obejkatNaKomMijeMis)
        {
            zivotinjeBack.GetComponent<SpriteRenderer>().sprite = mustraZivotinjeBack[1].GetComponent<SpriteRenderer>().sprite;
            zivotinjeStrelicaPrevious.GetComponent<SpriteRenderer>().sprite = mustraZivotinjeStrelicaPrevious[0].GetComponent<SpriteRenderer>().sprite;
            zivotinjeStrelicaNext.GetComponent<SpriteRenderer>().sprite = mustraZivotinjeStrelicaNext[0].GetComponent<SpriteRenderer>().sprite;

            retVal = true;
        }


        return retVal;
    }

    /// <summary>
    /// Puts element 0 of each pattern array back on all three buttons, which clears any highlight
    /// set by PrikazZivotinjaMouseOver.
    /// </summary>
    public void PrikazZivotinjaMouseNotOver()
    {
        zivotinjeStrelicaPrevious.GetComponent<SpriteRenderer>().sprite = mustraZivotinjeStrelicaPrevious[0].GetComponent<SpriteRenderer>().sprite;
        zivotinjeStrelicaNext.GetComponent<SpriteRenderer>().sprite = mustraZivotinjeStrelicaNext[0].GetComponent<SpriteRenderer>().sprite;
        zivotinjeBack.GetComponent<SpriteRenderer>().sprite = mustraZivotinjeBack[0].GetComponent<SpriteRenderer>().sprite;
    }

    /// <summary>
    /// Maps the clicked object to a button code: 1 for previous, 2 for next, 3 for back. Any other
    /// object, or null, gives -10, so callers must treat -10 as no button pressed.
    /// </summary>
    public int PrikazZivotinjaPritisnutoDugme(GameObject obejkatNaKomJePritisnutMis)
    {
        int redniBrojDugmeta = -10;

        if (zivotinjeStrelicaPrevious == obejkatNaKomJePritisnutMis)
        {
            redniBrojDugmeta = 1;
        }
        if (zivotinjeStrelicaNext == obejkatNaKomJePritisnutMis)
        {
            redniBrojDugmeta = 2;
        }
        if (zivotinjeBack == obejkatNaKomJePritisnutMis)
        {
            redniBrojDugmeta = 3;
        }

        return redniBrojDugmeta;
    }

    /// <summary>
    /// Must be called before a run of fade-in or fade-out frames. Otherwise the timer still holds a
    /// value above 0.25 from the last fade, the first call jumps straight to the end state and
    /// returns true.
    /// </summary>
    public void MapaSetTimeOfAnimationPrikazZivotinjaToZero()
    {
        timeOfAnimationPrikazZivotinja = 0.0f;
    }

    /// <summary>
    /// Sets the animal album to its fully invisible starting state before a fade-in: every
    /// background, button, album picture and silhouette gets transparent black. This covers all
    /// animals, not just the current page.
    /// </summary>
    public void MapaZatamniPrikazZivotinja()
    {
        podlogaZaPrikazZivotinja.GetComponent<Renderer>().material.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
        zivotinjeStrelicaPrevious.GetComponent<Renderer>().material.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
        zivotinjeStrelicaNext.GetComponent<Renderer>().material.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
        zivotinjeBack.GetComponent<Renderer>().material.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);



        for (int index = 0; index < UKUPAN_BROJ_SVIH_ZIVOTINJA; index++)
        {
            zivotinjeAlbum[index].GetComponent<Renderer>().material.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
            zivotinjeAlbumSilueta[index].GetComponent<Renderer>().material.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
        }


        // GetComponentsInChildren with no argument returns only components on active objects, so
        // the label images are recolored only once their parent is active.
        images = slikaZaIspisImenaZivotinja.GetComponentsInChildren<Image>();

        foreach (Image image in images)
        {
            image.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
        }

        // The name labels keep a fixed grey of 0.3, and only their alpha moves; here it is set to
        // 0.
        for (int ii = 0; ii < BROJ_ZIVOTINJA_PO_STRANICI; ii++)
        {
            float rrr = 0.3f;
            float ggg = 0.3f;
            float bbb = 0.3f;
            float aaa = 0.0f;

            ispisImenaZivotinja[ii].color = new Color(rrr, ggg, bbb, aaa);
        }

    }

    /// <summary>
    /// Runs one frame of the animal album fade-in and returns true once more than 0.25 seconds have
    /// built up in the timer. koeficijent1 grows from 0 to 1 and is used for both the grey level
    /// and the alpha of the album elements. koeficijent2 drops from 1 to 0 and dims the main-screen
    /// objects. For example, with 0.1 s frames the timer reads 0.1, giving 0.4 and 0.6. At 0.3 s it
    /// gives 1 and 0 after clamping, and the method returns true.
    /// </summary>
    public bool PrikazZivotinjaAnimirajFadeInElemenata()
    {
        bool retVal = false;

        timeOfAnimationPrikazZivotinja = timeOfAnimationPrikazZivotinja + Time.deltaTime;

        float koeficijent1 = 1.0f * (timeOfAnimationPrikazZivotinja / 0.25f);


        // Clamping matters because the last frame usually overshoots 0.25 s. Without it the color
        // values would go past 1 or below 0.
        if (koeficijent1 > 1.0f)
        {
            koeficijent1 = 1.0f;
        }


        float koeficijent2;

        koeficijent2 = 1.0f - 1.0f * (timeOfAnimationPrikazZivotinja / 0.25f);

        if (koeficijent2 < 0.0f)
        {
            koeficijent2 = 0.0f;
        }


        float color = koeficijent2;
        float alpha = koeficijent1;


        // The end test uses a strict greater-than on the raw timer. Even on a frame that ends
        // exactly at 0.25, the final full colors are still written below, because the writes come
        // after this test and do not depend on it.
        if (timeOfAnimationPrikazZivotinja > 0.25f)
        {
            retVal = true;
        }

        
        podlogaZaPrikazZivotinja.GetComponent<Renderer>().material.color = new Color(koeficijent1, koeficijent1, koeficijent1, alpha);
        zivotinjeStrelicaPrevious.GetComponent<Renderer>().material.color = new Color(koeficijent1, koeficijent1, koeficijent1, alpha);
        zivotinjeStrelicaNext.GetComponent<Renderer>().material.color = new Color(koeficijent1, koeficijent1, koeficijent1, alpha);
        zivotinjeBack.GetComponent<Renderer>().material.color = new Color(koeficijent1, koeficijent1, koeficijent1, alpha);


        for (int index = 0; index < UKUPAN_BROJ_SVIH_ZIVOTINJA; index++)
        {
            // Every animal's picture and silhouette is faded, including those on other pages and
            // inactive ones, so any page shown later already has the right color.
            zivotinjeAlbum[index].GetComponent<Renderer>().material.color = new Color(koeficijent1, koeficijent1, koeficijent1, alpha);
            zivotinjeAlbumSilueta[index].GetComponent<Renderer>().material.color = new Color(koeficijent1, koeficijent1, koeficijent1, alpha);
        }


        
        images = slikaZaIspisImenaZivotinja.GetComponentsInChildren<Image>();

        foreach (Image image in images)
        {
            image.color = new Color(koeficijent1, koeficijent1, koeficijent1, alpha);
        }

        for (int ii = 0; ii < BROJ_ZIVOTINJA_PO_STRANICI; ii++)
        {
            float rrr = 0.3f;
            float ggg = 0.3f;
            float bbb = 0.3f;
            float aaa = alpha;

            ispisImenaZivotinja[ii].color = new Color(rrr, ggg, bbb, aaa);
        }
        
                
        
        // Here both color and koeficijent2 hold the same falling value, so the main-screen objects
        // darken and become transparent together.
        ZatamniStaTrebaUGlavnomEkranu(koeficijent2, color);



        return retVal;
    }


    /// <summary>
    /// Mirror of the fade-in. koeficijent1 falls from 1 to 0 and sets the grey level and alpha of
    /// the album elements, while koeficijent2 rises from 0 to 1 and brings the main-screen objects
    /// back. For example, at a timer of 0.05 s the album sits at 0.8 and the main screen at 0.2.
    /// Once the timer passes 0.25 the values are 0 and 1, and the method returns true.
    /// </summary>
    public bool PrikazZivotinjaAnimirajFadeOutElemenata()
    {
        bool retVal = false;
             
        timeOfAnimationPrikazZivotinja = timeOfAnimationPrikazZivotinja + Time.deltaTime;
                  
        float koeficijent1 = 1.0f - 1.0f * (timeOfAnimationPrikazZivotinja / 0.25f);

        if (koeficijent1 < 0.0f)
        {
            koeficijent1 = 0.0f;
        }

        
        float koeficijent2;
         
        koeficijent2 = 1.0f * (timeOfAnimationPrikazZivotinja / 0.25f);
                      
        if (koeficijent2 > 1.0f)
        {
            koeficijent2 = 1.0f;
        }


        float color = koeficijent1;
        float alpha = koeficijent2;


        if (timeOfAnimationPrikazZivotinja > 0.25f)
        {
            retVal = true;
        }
                
        podlogaZaPrikazZivotinja.GetComponent<Renderer>().material.color = new Color(koeficijent1, koeficijent1, koeficijent1, color);
        zivotinjeStrelicaPrevious.GetComponent<Renderer>().material.color = new Color(koeficijent1, koeficijent1, koeficijent1, color);
        zivotinjeStrelicaNext.GetComponent<Renderer>().material.color = new Color(koeficijent1, koeficijent1, koeficijent1, color);
        zivotinjeBack.GetComponent<Renderer>().material.color = new Color(koeficijent1, koeficijent1, koeficijent1, color);
                
        for (int index = 0; index < UKUPAN_BROJ_SVIH_ZIVOTINJA; index++)
        {
            zivotinjeAlbum[index].GetComponent<Renderer>().material.color = new Color(koeficijent1, koeficijent1, koeficijent1, color);
            zivotinjeAlbumSilueta[index].GetComponent<Renderer>().material.color = new Color(koeficijent1, koeficijent1, koeficijent1, color);
        }


        images = slikaZaIspisImenaZivotinja.GetComponentsInChildren<Image>();

        foreach (Image image in images)
        {
            image.color = new Color(koeficijent1, koeficijent1, koeficijent1, color);
        }

        for (int ii = 0; ii < BROJ_ZIVOTINJA_PO_STRANICI; ii++)
        {
            float rrr = 0.3f;
            float ggg = 0.3f;
            float bbb = 0.3f;
            float aaa = color;

            ispisImenaZivotinja[ii].color = new Color(rrr, ggg, bbb, aaa);
        }


        // Both arguments carry the rising koeficijent2, so the main-screen objects come back in
        // brightness and opacity together.
        ZatamniStaTrebaUGlavnomEkranu(koeficijent2, alpha);


        return retVal;
    }

    /// <summary>
    /// Opens the animal album on the first page. The found flags are loaded from the save file
    /// before the names are set, because PostaviImenaZivotinja reads zivotinjaJeNadjena to decide
    /// which names to show.
    /// </summary>
    public void MapaAktivirajPrikazZivotinja(int indexAktivnogIgraca)
    {
        aktivnaStranicaZivotinje = 0;


        PostaviKojeSuZivotinjeNadjene(indexAktivnogIgraca);

        PostaviImenaZivotinja();


        podlogaZaPrikazZivotinja.SetActive(true);

        // The page has just been set to 0, so these checks always hide Previous and show Next when
        // the album opens. The same tests hold at other page values, which page 9 treats as the
        // last.
        if (aktivnaStranicaZivotinje > 0)
        {
            zivotinjeStrelicaPrevious.SetActive(true);
        }
        else
        {
            zivotinjeStrelicaPrevious.SetActive(false);
        }

        if (aktivnaStranicaZivotinje < 9)
        {
            zivotinjeStrelicaNext.SetActive(true);
        }
        else
        {
            zivotinjeStrelicaNext.SetActive(false);
        }

        zivotinjeBack.SetActive(true);
        
        slikaZaIspisImenaZivotinja.SetActive(true);



        // Only indices from page * BROJ_ZIVOTINJA_PO_STRANICI up to, but not including, the next
        // page's start are shown. For example, with 6 per page, page 1 covers indices 6 to 11. A
        // found animal shows its picture, an unfound one shows its silhouette, and every entry on
        // other pages is hidden.
        for (int index = 0; index < UKUPAN_BROJ_SVIH_ZIVOTINJA; index++)
        {
            if ((index >= aktivnaStranicaZivotinje * BROJ_ZIVOTINJA_PO_STRANICI) && (index < (aktivnaStranicaZivotinje + 1) * BROJ_ZIVOTINJA_PO_STRANICI))
            {
                if (zivotinjaJeNadjena[index] == true)
                {
                    zivotinjeAlbum[index].SetActive(true);
                    zivotinjeAlbumSilueta[index].SetActive(false);
                }
                else
                {
                    zivotinjeAlbum[index].SetActive(false);
                    zivotinjeAlbumSilueta[index].SetActive(true);
                }
            }
            else
            {
                zivotinjeAlbum[index].SetActive(false);
                zivotinjeAlbumSilueta[index].SetActive(false);
            }
        }

    }

    /// <summary>
    /// Hides every part of the animal album: background, the three buttons, the name panel, and
    /// every picture and silhouette.
    /// </summary>
    public void MapaDeaktivirajPrikazZivotinja()
    {
        podlogaZaPrikazZivotinja.SetActive(false);
        zivotinjeStrelicaPrevious.SetActive(false);
        zivotinjeStrelicaNext.SetActive(false);
        zivotinjeBack.SetActive(false);
                
        slikaZaIspisImenaZivotinja.SetActive(false);

        for (int index = 0; index < UKUPAN_BROJ_SVIH_ZIVOTINJA; index++)
        {
            zivotinjeAlbum[index].SetActive(false);
            zivotinjeAlbumSilueta[index].SetActive(false);
        }
    }

    /// <summary>
    /// Reads the player's save file and sets three found flags per record. Player index 0 reads
    /// "Player1.text" under Application.persistentDataPath. File.ReadAllText throws if the file is
    /// missing, and indexing past the end of a short file throws IndexOutOfRangeException.
    /// </summary>
    public void PostaviKojeSuZivotinjeNadjene(int activePlayerIndex)
    {
        docpath = Application.persistentDataPath;

        string path = docpath + "/Player" + System.Convert.ToString(activePlayerIndex + 1) + ".text";

        string ss = System.IO.File.ReadAllText(path);



        // ii steps by 2, so only every second level is read, and index = ii / 2 counts those
        // records from 0. The digit sits at offset 202 + 3 * ii: ii = 0 reads character 202 into
        // animals 0 to 2, and ii = 2 reads character 208 into animals 3 to 5.
        for (int ii = 0; ii < UKUPAN_BROJ_NIVOA; ii = ii + 2)
        {
            int index = ii / 2;

            // Subtracting '0' turns a digit character into its value, so '2' becomes 2. Other
            // characters give values outside 0 to 3.
            int broj_zivotinja_na_tom_nivou = ss[202 + 3 * ii] - '0';


            // A count of n marks the first n of the record's three animals as found. Any value
            // other than 0 to 3 matches no branch, and the record's three flags keep whatever
            // value they had before.
            if (broj_zivotinja_na_tom_nivou == 0)
            {
                zivotinjaJeNadjena[3 * index] = false;
                zivotinjaJeNadjena[3 * index + 1] = false;
                zivotinjaJeNadjena[3 * index + 2] = false;
            }
            if (broj_zivotinja_na_tom_nivou == 1)
            {
                zivotinjaJeNadjena[3 * index] = true;
                zivotinjaJeNadjena[3 * index + 1] = false;
                zivotinjaJeNadjena[3 * index + 2] = false;
            }
            if (broj_zivotinja_na_tom_nivou == 2)
            {
                zivotinjaJeNadjena[3 * index] = true;
                zivotinjaJeNadjena[3 * index + 1] = true;
                zivotinjaJeNadjena[3 * index + 2] = false;
            }
            if (broj_zivotinja_na_tom_nivou == 3)
            {
                zivotinjaJeNadjena[3 * index] = true;
                zivotinjaJeNadjena[3 * index + 1] = true;
                zivotinjaJeNadjena[3 * index + 2] = true;
            }
        }

    }

    /// <summary>
    /// Fills the name labels for the current page. The label in slot index shows the name at page *
    /// BROJ_ZIVOTINJA_PO_STRANICI + index, and an unfound animal gets an empty label. The scale is
    /// worked out from the real name even when the label is left empty, so each slot's scale always
    /// matches its animal's name.
    /// </summary>
    public void PostaviImenaZivotinja()
    {
        for (int index = 0; index < BROJ_ZIVOTINJA_PO_STRANICI; index++)
        {
            float scaleXVelicinaSlovaNaEkranu = VratiSirinuSlovaZivotinja(imenaZivotinja[aktivnaStranicaZivotinje * BROJ_ZIVOTINJA_PO_STRANICI + index]);

            if (zivotinjaJeNadjena[aktivnaStranicaZivotinje * BROJ_ZIVOTINJA_PO_STRANICI + index] == true)
            {
                ispisImenaZivotinja[index].text = imenaZivotinja[aktivnaStranicaZivotinje * BROJ_ZIVOTINJA_PO_STRANICI + index];

                ispisImenaZivotinja[index].transform.localScale = new Vector3(scaleXVelicinaSlovaNaEkranu, 1.0f, 1.0f);
            }
            else
                {
                    ispisImenaZivotinja[index].text = string.Empty;

                    ispisImenaZivotinja[index].transform.localScale = new Vector3(scaleXVelicinaSlovaNaEkranu, 1.0f, 1.0f);
                }
        }
    }

    /// <summary>
    /// Estimates how wide a name is by giving every character the same width,
    /// PROSECNA_SIRINA_SLOVA, and returns an X scale for the label. A name wider than
    /// SIRINA_ZA_ISPIS_IMENA_ZIVOTINJE is shrunk to fit exactly. For example, an estimated width of
    /// 1.5 times the limit gives a scale of 1 / 1.5, about 0.67. Any name that fits gets a fixed
    /// 0.9, and an empty name also gets 0.9.
    /// </summary>
    public float VratiSirinuSlovaZivotinja(string ime)
    {
        float retVal = 1.0f;

        float duzina = 0.0f;

        // Only the character count matters. The loop reads ime, so passing null throws
        // NullReferenceException.
        foreach (char slovo in ime)
        {
            duzina = duzina + PROSECNA_SIRINA_SLOVA;
        }


        if (duzina > SIRINA_ZA_ISPIS_IMENA_ZIVOTINJE)
        {
            retVal = SIRINA_ZA_ISPIS_IMENA_ZIVOTINJE / duzina;
        }
        else
        {
            retVal = 0.9f;
        }


        return retVal;
    }

    /// <summary>
    /// Moves back one page, stopping at page 0. The arrows are then set from the new page, so
    /// Previous disappears on page 0 and Next reappears after leaving page 9. The labels are
    /// refilled before the pictures are switched, for the same page as the activation loop uses.
    /// </summary>
    public void PrikazZivotinjaPrevious()
    {
        if (aktivnaStranicaZivotinje > 0)
        {
            aktivnaStranicaZivotinje--;
        }
                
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


        PostaviImenaZivotinja();

        // Same page-range rule as in MapaAktivirajPrikazZivotinja: found animals on the current
        // page show pictures, unfound ones show silhouettes, and every other page is hidden.
        for (int index = 0; index < UKUPAN_BROJ_SVIH_ZIVOTINJA; index++)
        {
            if ((index >= aktivnaStranicaZivotinje * BROJ_ZIVOTINJA_PO_STRANICI) && (index < (aktivnaStranicaZivotinje + 1) * BROJ_ZIVOTINJA_PO_STRANICI))
            {
                if (zivotinjaJeNadjena[index] == true)
                {
                    zivotinjeAlbum[index].SetActive(true);
                    zivotinjeAlbumSilueta[index].SetActive(false);
                }
                else
                {
                    zivotinjeAlbum[index].SetActive(false);
                    zivotinjeAlbumSilueta[index].SetActive(true);
                }
            }
            else
            {
                zivotinjeAlbum[index].SetActive(false);
                zivotinjeAlbumSilueta[index].SetActive(false);
            }
        }
    }

    /// <summary>
    /// Moves forward one page, stopping at 9, which these animal paging methods treat as the last
    /// page. Next is hidden on page 9 and Previous is shown on any page above 0.
    /// </summary>
    public void PrikazZivotinjaNext()
    {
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


        PostaviImenaZivotinja();

        for (int index = 0; index < UKUPAN_BROJ_SVIH_ZIVOTINJA; index++)
        {
            if ((index >= aktivnaStranicaZivotinje * BROJ_ZIVOTINJA_PO_STRANICI) && (index < (aktivnaStranicaZivotinje + 1) * BROJ_ZIVOTINJA_PO_STRANICI))
            {
                if (zivotinjaJeNadjena[index] == true)
                {
                    zivotinjeAlbum[index].SetActive(true);
                    zivotinjeAlbumSilueta[index].SetActive(false);
                }
                else
                {
                    zivotinjeAlbum[index].SetActive(false);
                    zivotinjeAlbumSilueta[index].SetActive(true);
                }
            }
            else
            {
                zivotinjeAlbum[index].SetActive(false);
                zivotinjeAlbumSilueta[index].SetActive(false);
            }
        }
    }

    /// <summary>
    /// Gives the three main-screen objects the grey level color and the transparency alpha. The
    /// fade methods call it to move the main screen the opposite way to the album.
    /// </summary>
    public void ZatamniStaTrebaUGlavnomEkranu(float color, float alpha)
    {
        float boja = color;
        float alfa = alpha;

        zoomIn.GetComponent<Renderer>().material.color = new Color(boja, boja, boja, alfa);

        zoomInSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(boja, boja, boja, alfa);

        backToMainMenu.GetComponent<Renderer>().material.color = new Color(boja, boja, boja, alfa);
    }

    /// <summary>
    /// Fills 60 ship positions as 5 pages of 12 slots, where slot s of page p lives at index p * 12
    /// + s. Every page uses the same grid: slots 0 to 5 form a left block with x at -650 and -250,
    /// slots 6 to 11 form a right block with x at 240 and 640, and each block has three rows at y =
    /// 330, 30 and -270. For example, index 13 is page 1 slot 1, at (-250, 330).
    /// </summary>
    public void UzmiPozicijeBrodova()
    {
        for (int index = 0; index < 5; index++)
        {
            pozicijaBrodaX[index * 12 + 0] = -650;
            pozicijaBrodaY[index * 12 + 0] = 330;

            pozicijaBrodaX[index * 12 + 1] = -250;
            pozicijaBrodaY[index * 12 + 1] = 330;

            pozicijaBrodaX[index * 12 + 2] = -650;
            pozicijaBrodaY[index * 12 + 2] = 30;

            pozicijaBrodaX[index * 12 + 3] = -250;
            pozicijaBrodaY[index * 12 + 3] = 30;

            pozicijaBrodaX[index * 12 + 4] = -650;
            pozicijaBrodaY[index * 12 + 4] = -270;

            pozicijaBrodaX[index * 12 + 5] = -250;
            pozicijaBrodaY[index * 12 + 5] = -270;


            pozicijaBrodaX[index * 12 + 6] = 240;
            pozicijaBrodaY[index * 12 + 6] = 330;

            pozicijaBrodaX[index * 12 + 7] = 640;
            pozicijaBrodaY[index * 12 + 7] = 330;


            pozicijaBrodaX[index * 12 + 8] = 240;
            pozicijaBrodaY[index * 12 + 8] = 30;

            pozicijaBrodaX[index * 12 + 9] = 640;
            pozicijaBrodaY[index * 12 + 9] = 30;

            pozicijaBrodaX[index * 12 + 10] = 240;
            pozicijaBrodaY[index * 12 + 10] = -270;

            pozicijaBrodaX[index * 12 + 11] = 640;
            pozicijaBrodaY[index * 12 + 11] = -270;
        }
    }

    /// <summary>
    /// Sets all 60 ship names to a single space.
    /// </summary>
    public void UzmiImenaBrodova()
    {
        for (int index = 0; index < 60; index++)
        {
            imenaBrodova[index] = " ";
        }
    }

    /// <summary>
    /// Ship-album version of the hover highlight: the hovered button takes element 1 of its pattern
    /// array, the other two take element 0. It returns false, with nothing changed, for any other
    /// object.
    /// </summary>
    public bool PrikazBrodovaMouseOver(GameObject obejkatNaKomMijeMis)
    {
        bool retVal = false;

        if (brodoviStrelicaPrevious == obejkatNaKomMijeMis)
        {
            brodoviStrelicaPrevious.GetComponent<SpriteRenderer>().sprite = mustraBrodoviStrelicaPrevious[1].GetComponent<SpriteRenderer>().sprite;
            brodoviStrelicaNext.GetComponent<SpriteRenderer>().sprite = mustraBrodoviStrelicaNext[0].GetComponent<SpriteRenderer>().sprite;
            brodoviBack.GetComponent<SpriteRenderer>().sprite = mustraBrodoviBack[0].GetComponent<SpriteRenderer>().sprite;

            retVal = true;
        }
        if (brodoviStrelicaNext == obejkatNaKomMijeMis)
        {
            brodoviStrelicaNext.GetComponent<SpriteRenderer>().sprite = mustraBrodoviStrelicaNext[1].GetComponent<SpriteRenderer>().sprite;
            brodoviStrelicaPrevious.GetComponent<SpriteRenderer>().sprite = mustraBrodoviStrelicaPrevious[0].GetComponent<SpriteRenderer>().sprite;
            brodoviBack.GetComponent<SpriteRenderer>().sprite = mustraBrodoviBack[0].GetComponent<SpriteRenderer>().sprite;

            retVal = true;
        }
        if (brodoviBack == obejkatNaKomMijeMis)
        {
            brodoviBack.GetComponent<SpriteRenderer>().sprite = mustraBrodoviBack[1].GetComponent<SpriteRenderer>().sprite;
            brodoviStrelicaPrevious.GetComponent<SpriteRenderer>().sprite = mustraBrodoviStrelicaPrevious[0].GetComponent<SpriteRenderer>().sprite;
            brodoviStrelicaNext.GetComponent<SpriteRenderer>().sprite = mustraBrodoviStrelicaNext[0].GetComponent<SpriteRenderer>().sprite;

            retVal = true;
        }


        return retVal;
    }

    /// <summary>
    /// Puts element 0 back on all three ship-album buttons.
    /// </summary>
    public void PrikazBrodovaMouseNotOver()
    {
        brodoviStrelicaPrevious.GetComponent<SpriteRenderer>().sprite = mustraBrodoviStrelicaPrevious[0].GetComponent<SpriteRenderer>().sprite;
        brodoviStrelicaNext.GetComponent<SpriteRenderer>().sprite = mustraBrodoviStrelicaNext[0].GetComponent<SpriteRenderer>().sprite;
        brodoviBack.GetComponent<SpriteRenderer>().sprite = mustraBrodoviBack[0].GetComponent<SpriteRenderer>().sprite;
    }

    /// <summary>
    /// Gives 1 for previous, 2 for next, 3 for back, and -10 when the clicked object is none of the
    /// ship-album buttons.
    /// </summary>
    public int PrikazBrodovaPritisnutoDugme(GameObject obejkatNaKomJePritisnutMis)
    {
        int redniBrojDugmeta = -10;

        if (brodoviStrelicaPrevious == obejkatNaKomJePritisnutMis)
        {
            redniBrojDugmeta = 1;
        }
        if (brodoviStrelicaNext == obejkatNaKomJePritisnutMis)
        {
            redniBrojDugmeta = 2;
        }
        if (brodoviBack == obejkatNaKomJePritisnutMis)
        {
            redniBrojDugmeta = 3;
        }

        return redniBrojDugmeta;
    }

    /// <summary>
    /// Must run before each ship fade sequence, for the same reason as the animal timer reset.
    /// </summary>
    public void MapaSetTimeOfAnimationPrikazBrodovaToZero()
    {
        timeOfAnimationPrikazBrodova = 0.0f;
    }

    /// <summary>
    /// Makes every ship-album element fully transparent before a fade-in. The loop covers all 60
    /// ships and the 12 label slots of one page.
    /// </summary>
    public void MapaZatamniPrikazBrodova()
    {
        podlogaZaPrikazBrodova.GetComponent<Renderer>().material.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
        brodoviStrelicaPrevious.GetComponent<Renderer>().material.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
        brodoviStrelicaNext.GetComponent<Renderer>().material.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
        brodoviBack.GetComponent<Renderer>().material.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);



        for (int index = 0; index < 60; index++)
        {
            brodoviAlbum[index].GetComponent<Renderer>().material.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
            brodoviAlbumSilueta[index].GetComponent<Renderer>().material.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
        }


        images = slikaZaIspisImenaBrodova.GetComponentsInChildren<Image>();

        foreach (Image image in images)
        {
            image.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
        }

        for (int ii = 0; ii < 12; ii++)
        {
            float rrr = 0.3f;
            float ggg = 0.3f;
            float bbb = 0.3f;
            float aaa = 0.0f;

            ispisImenaBrodova[ii].color = new Color(rrr, ggg, bbb, aaa);
        }

    }

    /// <summary>
    /// Same ramp as the animal fade-in, but driven by the ship timer. Album elements rise from 0 to
    /// 1 in grey level and alpha over 0.25 s, the main-screen objects fall from 1 to 0, and the
    /// method returns true once the timer passes 0.25.
    /// </summary>
    public bool PrikazBrodovaAnimirajFadeInElemenata()
    {
        bool retVal = false;

        timeOfAnimationPrikazBrodova = timeOfAnimationPrikazBrodova + Time.deltaTime;

        float koeficijent1 = 1.0f * (timeOfAnimationPrikazBrodova / 0.25f);


        if (koeficijent1 > 1.0f)
        {
            koeficijent1 = 1.0f;
        }


        float koeficijent2;

        koeficijent2 = 1.0f - 1.0f * (timeOfAnimationPrikazBrodova / 0.25f);

        if (koeficijent2 < 0.0f)
        {
            koeficijent2 = 0.0f;
        }


        float color = koeficijent2;
        float alpha = koeficijent1;


        if (timeOfAnimationPrikazBrodova > 0.25f)
        {
            retVal = true;
        }


        podlogaZaPrikazBrodova.GetComponent<Renderer>().material.color = new Color(koeficijent1, koeficijent1, koeficijent1, alpha);
        brodoviStrelicaPrevious.GetComponent<Renderer>().material.color = new Color(koeficijent1, koeficijent1, koeficijent1, alpha);
        brodoviStrelicaNext.GetComponent<Renderer>().material.color = new Color(koeficijent1, koeficijent1, koeficijent1, alpha);
        brodoviBack.GetComponent<Renderer>().material.color = new Color(koeficijent1, koeficijent1, koeficijent1, alpha);


        for (int index = 0; index < 60; index++)
        {
            brodoviAlbum[index].GetComponent<Renderer>().material.color = new Color(koeficijent1, koeficijent1, koeficijent1, alpha);
            brodoviAlbumSilueta[index].GetComponent<Renderer>().material.color = new Color(koeficijent1, koeficijent1, koeficijent1, alpha);
        }



        images = slikaZaIspisImenaBrodova.GetComponentsInChildren<Image>();

        foreach (Image image in images)
        {
            image.color = new Color(koeficijent1, koeficijent1, koeficijent1, alpha);
        }

        // The count of 12 here has to match the number of ship name labels, which is also the slot
        // count used for each page in UzmiPozicijeBrodova.
        for (int ii = 0; ii < 12; ii++)
        {
            float rrr = 0.3f;
            float ggg = 0.3f;
            float bbb = 0.3f;
            float aaa = alpha;

            ispisImenaBrodova[ii].color = new Color(rrr, ggg, bbb, aaa);
        }



        ZatamniStaTrebaUGlavnomEkranu(koeficijent2, color);



        return retVal;
    }


    /// <summary>
    /// Same ramp as the animal fade-out, driven by the ship timer. Album elements fall from 1 to 0
    /// and the main screen rises from 0 to 1, and the method returns true once more than 0.25 s has
    /// passed.
    /// </summary>
    public bool PrikazBrodovaAnimirajFadeOutElemenata()
    {
        bool retVal = false;

        timeOfAnimationPrikazBrodova = timeOfAnimationPrikazBrodova + Time.deltaTime;

        float koeficijent1 = 1.0f - 1.0f * (timeOfAnimationPrikazBrodova / 0.25f);

        if (koeficijent1 < 0.0f)
        {
            koeficijent1 = 0.0f;
        }


        float koeficijent2;

        koeficijent2 = 1.0f * (timeOfAnimationPrikazBrodova / 0.25f);

        if (koeficijent2 > 1.0f)
        {
            koeficijent2 = 1.0f;
        }


        float color = koeficijent1;
        float alpha = koeficijent2;


        if (timeOfAnimationPrikazBrodova > 0.25f)
        {
            retVal = true;
        }

        podlogaZaPrikazBrodova.GetComponent<Renderer>().material.color = new Color(koeficijent1, koeficijent1, koeficijent1, color);
        brodoviStrelicaPrevious.GetComponent<Renderer>().material.color = new Color(koeficijent1, koeficijent1, koeficijent1, color);
        brodoviStrelicaNext.GetComponent<Renderer>().material.color = new Color(koeficijent1, koeficijent1, koeficijent1, color);
        brodoviBack.GetComponent<Renderer>().material.color = new Color(koeficijent1, koeficijent1, koeficijent1, color);

        for (int index = 0; index < 60; index++)
        {
            brodoviAlbum[index].GetComponent<Renderer>().material.color = new Color(koeficijent1, koeficijent1, koeficijent1, color);
            brodoviAlbumSilueta[index].GetComponent<Renderer>().material.color = new Color(koeficijent1, koeficijent1, koeficijent1, color);
        }


        images = slikaZaIspisImenaBrodova.GetComponentsInChildren<Image>();

        foreach (Image image in images)
        {
            image.color = new Color(koeficijent1, koeficijent1, koeficijent1, color);
        }

        for (int ii = 0; ii < 12; ii++)
        {
            float rrr = 0.3f;
            float ggg = 0.3f;
            float bbb = 0.3f;
            float aaa = color;

            ispisImenaBrodova[ii].color = new Color(rrr, ggg, bbb, aaa);
        }


        ZatamniStaTrebaUGlavnomEkranu(koeficijent2, alpha);


        return retVal;
    }

    /// <summary>
    /// Opens the ship album on page 0 after loading the found flags from the save file.
    /// PostaviImenaBrodova is called after the flags are loaded.
    /// </summary>
    public void MapaAktivirajPrikazBrodova(int indexAktivnogIgraca)
    {
        aktivnaStranicaBrodova = 0;


        PostaviKojiSuBrodoviNadjeni(indexAktivnogIgraca);

        PostaviImenaBrodova();


        podlogaZaPrikazBrodova.SetActive(true);

        if (aktivnaStranicaBrodova > 0)
        {
            brodoviStrelicaPrevious.SetActive(true);
        }
        else
        {
            brodoviStrelicaPrevious.SetActive(false);
        }

        // This check treats 4 as the last page, which matches 60 ships at 12 per page. On opening,
        // the page is always 0, so Next is always shown and Previous is always hidden.
        if (aktivnaStranicaBrodova < 4)
        {
            brodoviStrelicaNext.SetActive(true);
        }
        else
        {
            brodoviStrelicaNext.SetActive(false);
        }

        brodoviBack.SetActive(true);

        slikaZaIspisImenaBrodova.SetActive(true);



        // Shows only indices page * 12 to page * 12 + 11, for example 12 to 23 on page 1. Found
        // ships show their picture, the others show a silhouette, and everything outside the page
        // is hidden.
        for (int index = 0; index < 60; index++)
        {
            if ((index >= aktivnaStranicaBrodova * 12) && (index < (aktivnaStranicaBrodova + 1) * 12))
            {
                if (brodJeNadjen[index] == true)
                {
                    brodoviAlbum[index].SetActive(true);
                    brodoviAlbumSilueta[index].SetActive(false);
                }
                else
                {
                    brodoviAlbum[index].SetActive(false);
                    brodoviAlbumSilueta[index].SetActive(true);
                }
            }
            else
            {
                brodoviAlbum[index].SetActive(false);
                brodoviAlbumSilueta[index].SetActive(false);
            }
        }

    }

    /// <summary>
    /// Hides the ship album's background, buttons, name panel and all 60 pictures and silhouettes.
    /// </summary>
    public void MapaDeaktivirajPrikazBrodova()
    {
        podlogaZaPrikazBrodova.SetActive(false);
        brodoviStrelicaPrevious.SetActive(false);
        brodoviStrelicaNext.SetActive(false);
        brodoviBack.SetActive(false);

        slikaZaIspisImenaBrodova.SetActive(false);

        for (int index = 0; index < 60; index++)
        {
            brodoviAlbum[index].SetActive(false);
            brodoviAlbumSilueta[index].SetActive(false);
        }
    }

    /// <summary>
    /// Reads the same save file as the animal flags, and one ship flag is set per record. For ii =
    /// 0 the character at offset 201 is read, and for ii = 2 the one at 207. Each sits right before
    /// the animal digit of the same record. Record k = ii / 2 controls only brodJeNadjen[k], so
    /// just the first UKUPAN_BROJ_NIVOA / 2 ship flags, rounded up, are written here.
    /// </summary>
    public void PostaviKojiSuBrodoviNadjeni(int activePlayerIndex)
    {
        docpath = Application.persistentDataPath;

        string path = docpath + "/Player" + System.Convert.ToString(activePlayerIndex + 1) + ".text";

        string ss = System.IO.File.ReadAllText(path);



        for (int ii = 0; ii < UKUPAN_BROJ_NIVOA; ii = ii + 2)
        {
            int broj_brodova_na_tom_nivou = ss[201 + 3 * ii] - '0';
            int index = ii / 2;

            // Any value other than 0 marks the ship as found, including characters that are not
            // digits, because only zero is treated as not found.
            if (broj_brodova_na_tom_nivou == 0)
            {
                brodJeNadjen[index] = false;
            }
            else
            {
                brodJeNadjen[index] = true;
            }
        }
    }
}
