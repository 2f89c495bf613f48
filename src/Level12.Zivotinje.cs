/*
 * Drives two paged albums on the level map: one shows animals and one shows ships, each with its
 * own background, previous, next and back controls, found images, silhouettes and name labels.
 * Opening an album reads the active player's save text to learn what has been found, then resets
 * to page 0 and switches on only the current page's slots. Each album fades in or out through a
 * per-frame method that accumulates Time.deltaTime in a shared timer, which must first be zeroed,
 * and returns true once the fade duration has passed. While an album fades in, the main-screen
 * zoom and back-to-menu controls fade out, and the reverse happens on fade-out. Hover and click
 * helpers compare the object under the pointer with the three album controls, swap their sprites
 * and return an action code.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class Level12 : MonoBehaviour
{
    /////////////////////////////////////////////////////// POCETAK FUNKCIJA ZA PRIKAZ ZIVOTINJA

    public bool PrikazZivotinjaMouseOver(GameObject animalButton)
    {
        // Returns true only when the given object is one of the three animal-album controls. For
        // any other object no sprite changes and false is returned, so the caller can fall back to
        // PrikazZivotinjaMouseNotOver.
        bool vracenaVredost = false;

        if (zivotinjeStrelicaPrevious == animalButton)
        {
            // Each control has a two-entry pattern array in which index 1 holds the highlighted
            // sprite and index 0 the normal one. The hovered control gets its highlight and the
            // other two are reset, so at most one control looks hovered at a time.
            zivotinjeStrelicaPrevious.GetComponent<SpriteRenderer>().sprite = mustraZivotinjeStrelicaPrevious[1].GetComponent<SpriteRenderer>().sprite;
            zivotinjeStrelicaNext.GetComponent<SpriteRenderer>().sprite = mustraZivotinjeStrelicaNext[0].GetComponent<SpriteRenderer>().sprite;
            zivotinjeBack.GetComponent<SpriteRenderer>().sprite = mustraZivotinjeBack[0].GetComponent<SpriteRenderer>().sprite;

            vracenaVredost = true;

        }
        if (zivotinjeStrelicaNext == animalButton)
        {
            zivotinjeStrelicaNext.GetComponent<SpriteRenderer>().sprite = mustraZivotinjeStrelicaNext[1].GetComponent<SpriteRenderer>().sprite;
            zivotinjeStrelicaPrevious.GetComponent<SpriteRenderer>().sprite = mustraZivotinjeStrelicaPrevious[0].GetComponent<SpriteRenderer>().sprite;
            zivotinjeBack.GetComponent<SpriteRenderer>().sprite = mustraZivotinjeBack[0].GetComponent<SpriteRenderer>().sprite;

            vracenaVredost = true;

        }
        if (zivotinjeBack == animalButton)
        {
            zivotinjeBack.GetComponent<SpriteRenderer>().sprite = mustraZivotinjeBack[1].GetComponent<SpriteRenderer>().sprite;
            zivotinjeStrelicaPrevious.GetComponent<SpriteRenderer>().sprite = mustraZivotinjeStrelicaPrevious[0].GetComponent<SpriteRenderer>().sprite;
            zivotinjeStrelicaNext.GetComponent<SpriteRenderer>().sprite = mustraZivotinjeStrelicaNext[0].GetComponent<SpriteRenderer>().sprite;

            vracenaVredost = true;

        }

        return vracenaVredost;
    }

    public void PrikazZivotinjaMouseNotOver()
    {
        // Puts all three controls back on their index-0 normal sprites, clearing whatever
        // highlight PrikazZivotinjaMouseOver left.
        zivotinjeStrelicaPrevious.GetComponent<SpriteRenderer>().sprite = mustraZivotinjeStrelicaPrevious[0].GetComponent<SpriteRenderer>().sprite;
        zivotinjeStrelicaNext.GetComponent<SpriteRenderer>().sprite = mustraZivotinjeStrelicaNext[0].GetComponent<SpriteRenderer>().sprite;
        zivotinjeBack.GetComponent<SpriteRenderer>().sprite = mustraZivotinjeBack[0].GetComponent<SpriteRenderer>().sprite;

    }

    public int PrikazZivotinjaPritisnutoDugme(GameObject animalButton)
    {
        // Maps the clicked object to an action code: 1 for previous, 2 for next, 3 for back. The
        // value -10 marks an object that is none of the three. The checks are separate ifs, so if
        // two fields referenced the same object, the later match would win.
        int vracenaVrednost = -10; //nemoguca vrednost 

        if (zivotinjeStrelicaPrevious == animalButton)
        {
            vracenaVrednost = 1;
        }
        if (zivotinjeStrelicaNext == animalButton)
        {
            vracenaVrednost = 2;
        }
        if (zivotinjeBack == animalButton)
        {
            vracenaVrednost = 3;
        }

        return vracenaVrednost;
    }

    public void MapaSetTimeOfAnimationPrikazZivotinjaToZero()
    {
        // Both fade methods add Time.deltaTime to this timer and derive their colors from its
        // total, so it has to be reset before each fade-in or fade-out sequence starts.
        timeOfAnimationPrikazZivotinja = 0;
    }

    public void MapaZatamniPrikazZivotinja()
    {
        //zatamni podlogu
        podlogaZaPrikazZivotinja.GetComponent<Renderer>().material.color = new Color(0, 0, 0, 0);

        //zatamni elemente
        zivotinjeStrelicaPrevious.GetComponent<Renderer>().material.color = new Color(0, 0, 0, 0);
        zivotinjeStrelicaNext.GetComponent<Renderer>().material.color = new Color(0, 0, 0, 0);
        zivotinjeBack.GetComponent<Renderer>().material.color = new Color(0, 0, 0, 0);

        // Darkens every animal, not only the current page, so slots on other pages also start
        // fully transparent when they are later shown.
        for (int i = 0; i < UKUPAN_BROJ_SVIH_ZIVOTINJA; i++)
        {
            zivotinjeAlbum[i].GetComponent<Renderer>().material.color = new Color(0, 0, 0, 0);
            zivotinjeAlbumSilueta[i].GetComponent<Renderer>().material.color = new Color(0, 0, 0, 0);
        }

        // GetComponentsInChildren<Image>() without arguments skips inactive children, so only the
        // images active at this moment are darkened.
        images = slikaZaIspisImenaZivotinja.GetComponentsInChildren<Image>();
        foreach (Image image in images)
        {
            image.color = new Color(0, 0, 0, 0);
        }

        for (int i = 0; i < BROJ_ZIVOTINJA_PO_STRANICI; i++)
        {
            float color;
            float alpha;

            color = 0.3f;


            alpha = 0f;


            // Name labels keep a fixed 0.3 grey and only their alpha changes, here to 0, so the
            // text starts invisible.
            ispisImenaZivotinja[i].color = new Color(color, color, color, alpha);
        }

        return;
    }

    public bool PrikazZivotinjaAnimirajFadeInElemenata()
    {
		bool vracenaVrednost = false;

        // Meant to be called once per frame: each call advances the shared timer, and the fade
        // progress is the timer divided by the fade duration.
        timeOfAnimationPrikazZivotinja += Time.deltaTime;

        float tempColor, tempColor1;

        //postavi color u zavistnosti od timeOfAnimationPrikazZivotinja
        tempColor = 1 * (timeOfAnimationPrikazZivotinja / TRAJANJE_FADE_IN_OUT_PRI_OTVARANJU_PRIKAZA_ZIVOTINJA_I_BRODOVA); //boja

        //postavi alpha u zavistnosti od timeOfAnimationPrikazZivotinja
        tempColor1 = 1 - 1 * (timeOfAnimationPrikazZivotinja / TRAJANJE_FADE_IN_OUT_PRI_OTVARANJU_PRIKAZA_ZIVOTINJA_I_BRODOVA);
        // Album brightness and alpha rise from 0 to 1 while the main-screen value falls from 1 to
        // 0. For example, with a duration of 0.5 s and a timer of 0.25 s, both are 0.5. Past the
        // duration, the clamps hold them at 1 and 0.
        if (tempColor > 1)
        {
            tempColor = 1;
        }
        if (tempColor1 < 0)
        {
            tempColor1 = 0;
        }

        // The done flag becomes true only once the timer strictly exceeds the duration. The colors
        // written in that same call are already the clamped end values, so the caller can stop
        // calling without a visible jump.
        if (timeOfAnimationPrikazZivotinja > TRAJANJE_FADE_IN_OUT_PRI_OTVARANJU_PRIKAZA_ZIVOTINJA_I_BRODOVA)
        {
            vracenaVrednost = true;
        }

        //zatamni podlogu
        podlogaZaPrikazZivotinja.GetComponent<Renderer>().material.color = new Color(tempColor * 1, tempColor * 1, tempColor * 1, tempColor);

        //zatamni elemente
        zivotinjeStrelicaPrevious.GetComponent<Renderer>().material.color = new Color(tempColor * 1, tempColor * 1, tempColor * 1, tempColor);
        zivotinjeStrelicaNext.GetComponent<Renderer>().material.color = new Color(tempColor * 1, tempColor * 1, tempColor * 1, tempColor);
        zivotinjeBack.GetComponent<Renderer>().material.color = new Color(tempColor * 1, tempColor * 1, tempColor * 1, tempColor);

        for (int i = 0; i < UKUPAN_BROJ_SVIH_ZIVOTINJA; i++)
        {
            zivotinjeAlbum[i].GetComponent<Renderer>().material.color = new Color(tempColor * 1, tempColor * 1, tempColor * 1, tempColor);
            zivotinjeAlbumSilueta[i].GetComponent<Renderer>().material.color = new Color(tempColor * 1, tempColor * 1, tempColor * 1, tempColor);
        }

        images = slikaZaIspisImenaZivotinja.GetComponentsInChildren<Image>();
        foreach (Image image in images)
        {
            image.color = new Color(tempColor * 1, tempColor * 1, tempColor * 1, tempColor);
        }

        for (int i = 0; i < BROJ_ZIVOTINJA_PO_STRANICI; i++)
        {
            float color;
            float alpha;

            color = 0.3f;


            alpha = tempColor;


            ispisImenaZivotinja[i].color = new Color(color, color, color, alpha);
        }

		// The main-screen controls get the inverse value as both grey level and alpha, so they dim
		// and vanish while the album appears.
		ZatamniStaTrebaUGlavnomEkranu(tempColor1, tempColor1);

        return vracenaVrednost;
    }

    public bool PrikazZivotinjaAnimirajFadeOutElemenata()
    {
		bool vracenaVrednost = false;

        // Mirror of the fade-in: album brightness falls from 1 to 0 while the main-screen value
        // rises back to 1, driven by the same shared timer, which therefore must be zeroed again
        // before this sequence.
        timeOfAnimationPrikazZivotinja += Time.deltaTime;

        float tempColor, tempColor1;

        //postavi color u zavistnosti od timeOfAnimationPrikazZivotinja
        tempColor = 1 - 1 * (timeOfAnimationPrikazZivotinja / TRAJANJE_FADE_IN_OUT_PRI_OTVARANJU_PRIKAZA_ZIVOTINJA_I_BRODOVA); //boja
        // Clamped so a long frame that pushes the timer past the duration cannot give a negative
        // color component.
        if (tempColor < 0)
        {
            tempColor = 0;
        }

        //postavi alpha u zavistnosti od timeOfAnimationPrikazZivotinja
        tempColor1 = 1 * (timeOfAnimationPrikazZivotinja / TRAJANJE_FADE_IN_OUT_PRI_OTVARANJU_PRIKAZA_ZIVOTINJA_I_BRODOVA);
        if (tempColor1 > 1)
        {
            tempColor1 = 1;
        }

        // As with the fade-in, true is returned only after the duration is exceeded, when the
        // album is fully transparent and the main screen is fully restored.
        if (timeOfAnimationPrikazZivotinja > TRAJANJE_FADE_IN_OUT_PRI_OTVARANJU_PRIKAZA_ZIVOTINJA_I_BRODOVA)
        {
            vracenaVrednost = true;
        }

        //zatamni podlogu
        podlogaZaPrikazZivotinja.GetComponent<Renderer>().material.color = new Color(tempColor * 1, tempColor * 1, tempColor * 1, tempColor);

        //zatamni elemente
        zivotinjeStrelicaPrevious.GetComponent<Renderer>().material.color = new Color(tempColor * 1, tempColor * 1, tempColor * 1, tempColor);
        zivotinjeStrelicaNext.GetComponent<Renderer>().material.color = new Color(tempColor * 1, tempColor * 1, tempColor * 1, tempColor);
        zivotinjeBack.GetComponent<Renderer>().material.color = new Color(tempColor * 1, tempColor * 1, tempColor * 1, tempColor);

        for (int i = 0; i < UKUPAN_BROJ_SVIH_ZIVOTINJA; i++)
        {
            zivotinjeAlbum[i].GetComponent<Renderer>().material.color = new Color(tempColor * 1, tempColor * 1, tempColor * 1, tempColor);
            zivotinjeAlbumSilueta[i].GetComponent<Renderer>().material.color = new Color(tempColor * 1, tempColor * 1, tempColor * 1, tempColor);
        }

        images = slikaZaIspisImenaZivotinja.GetComponentsInChildren<Image>();
        foreach (Image image in images)
        {
            image.color = new Color(tempColor * 1, tempColor * 1, tempColor * 1, tempColor);
        }

        for (int i = 0; i < BROJ_ZIVOTINJA_PO_STRANICI; i++)
        {
            float color;
            float alpha;

            color = 0.3f;


            alpha = tempColor;


            ispisImenaZivotinja[i].color = new Color(color, color, color, alpha);
        }

		// Returns the main-screen zoom and menu controls to full brightness and opacity in step
		// with the album disappearing.
		ZatamniStaTrebaUGlavnomEkranu(tempColor1, tempColor1);

        return vracenaVrednost;
    }

    public void MapaAktivirajPrikazZivotinja(int indexAktivnogIgraca)
    {
        // Found flags must be loaded before the names and album slots are set up, because both
        // read zivotinjaJeNadjena for the current page.
        aktivnaStranicaZivotinje = 0;

        PostaviKojeSuZivotinjeNadjene(indexAktivnogIgraca);

        PostaviImenaZivotinja();

        podlogaZaPrikazZivotinja.SetActive(true);

        // The page was just set to 0, so this branch always hides the previous arrow and the next
        // check always shows the next arrow; the conditions matter only if the starting page
        // changes.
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

        for (int i = 0; i < UKUPAN_BROJ_SVIH_ZIVOTINJA; i++)
        {
            // A slot is on the current page when its index lies in the half-open range from page ×
            // BROJ_ZIVOTINJA_PO_STRANICI to (page + 1) × BROJ_ZIVOTINJA_PO_STRANICI. Found animals
            // show their picture, unfound ones show their silhouette, and everything outside the
            // range is hidden.
            if (i >= aktivnaStranicaZivotinje * BROJ_ZIVOTINJA_PO_STRANICI && i < (aktivnaStranicaZivotinje + 1) * BROJ_ZIVOTINJA_PO_STRANICI)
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

    public void MapaDeaktivirajPrikazZivotinja()
    {
        // Hides the background, the controls, the name plate and every animal picture and
        // silhouette. Colors are left as they are, so a later opening relies on the darken and
        // fade-in steps to set them.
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

    public void PostaviKojeSuZivotinjeNadjene(int activePlayerIndex)
    {
        //save file
        docpath = Application.persistentDataPath;
        // Opens the save named Player plus the one-based player number, e.g. index 0 gives
        // Player1.text in the persistent data folder. ReadAllText throws if that file does not
        // exist.
        string loadStr = System.IO.File.ReadAllText(docpath + "/Player" + System.Convert.ToString(activePlayerIndex + 1) + ".text");

        //ucitavanje iz fajla
        //-pronalazak koje su zivotinje nadjene 
        for (int i = 0; i < UKUPAN_BROJ_NIVOA; i += 2)
        {
            int brojZivotinja;

            // Every second level (i = 0, 2, 4, ...) stores an animal count digit at offset 202 + 3
            // × i, which covers three animals starting at index 3 × (i / 2). For example, i = 4
            // reads character 214, and a '2' there marks animals 6 and 7 found and 8 not found.
            brojZivotinja = loadStr[202 + 3 * i] - (int)'0';

            // Only counts 0 to 3 are handled. Any other character leaves the three flags for that
            // level exactly as they were before this call.
            if (brojZivotinja == 0)
            {
                zivotinjaJeNadjena[3 * (int)(1.0 * i / 2)] = false;
                zivotinjaJeNadjena[3 * (int)(1.0 * i / 2) + 1] = false;
                zivotinjaJeNadjena[3 * (int)(1.0 * i / 2) + 2] = false;
            }
            if (brojZivotinja == 1)
            {
                zivotinjaJeNadjena[3 * (int)(1.0 * i / 2)] = true;
                zivotinjaJeNadjena[3 * (int)(1.0 * i / 2) + 1] = false;
                zivotinjaJeNadjena[3 * (int)(1.0 * i / 2) + 2] = false;
            }
            if (brojZivotinja == 2)
            {
                zivotinjaJeNadjena[3 * (int)(1.0 * i / 2)] = true;
                zivotinjaJeNadjena[3 * (int)(1.0 * i / 2) + 1] = true;
                zivotinjaJeNadjena[3 * (int)(1.0 * i / 2) + 2] = false;
            }
            if (brojZivotinja == 3)
            {
                zivotinjaJeNadjena[3 * (int)(1.0 * i / 2)] = true;
                zivotinjaJeNadjena[3 * (int)(1.0 * i / 2) + 1] = true;
                zivotinjaJeNadjena[3 * (int)(1.0 * i / 2) + 2] = true;
            }
        }
    }
    
    public void PostaviImenaZivotinja()
    {
        for (int i = 0; i < BROJ_ZIVOTINJA_PO_STRANICI; i++)
        {
            // The label's horizontal scale is computed from the full name even when the name is
            // hidden, so the label keeps the same scale whether or not its animal is found.
            float scaleIspisaImena = VratiSirinuSlovaZivotinja(imenaZivotinja[aktivnaStranicaZivotinje * BROJ_ZIVOTINJA_PO_STRANICI + i]);

            // Unfound animals get an empty label, so the name appears only once the animal has
            // been found.
            if (zivotinjaJeNadjena[aktivnaStranicaZivotinje * BROJ_ZIVOTINJA_PO_STRANICI + i])
            {
                (ispisImenaZivotinja[i]).text = imenaZivotinja[aktivnaStranicaZivotinje * BROJ_ZIVOTINJA_PO_STRANICI + i];
                (ispisImenaZivotinja[i]).transform.localScale = new Vector3(scaleIspisaImena, 1, 1);
            }
            else
            {
                (ispisImenaZivotinja[i]).text = "";
                (ispisImenaZivotinja[i]).transform.localScale = new Vector3(scaleIspisaImena, 1, 1);
            }
        }
    }
    
    public float VratiSirinuSlovaZivotinja(string ime)
    {
        // Estimates text width by giving every character the same average width,
        // PROSECNA_SIRINA_SLOVA, so the result depends only on the name's length.
        float vracenaVrednost = 1;

        float sumaSirina = 0;

        foreach (char c in ime)
        {
            sumaSirina += PROSECNA_SIRINA_SLOVA;
        }

        // With an average width of 20 and space of 200, a 12-character name sums to 240 and is
        // squeezed to 200/240 ≈ 0.83. A 10-character name sums to exactly 200, is not greater, and
        // gets 0.9, as does an empty name. A name just over the limit, such as a sum of 201, gets
        // about 0.995.
        if (sumaSirina > SIRINA_ZA_ISPIS_IMENA_ZIVOTINJE)
        {
            vracenaVrednost = SIRINA_ZA_ISPIS_IMENA_ZIVOTINJE / sumaSirina;
        }
        else
        {
            vracenaVrednost = 0.9f;
        }

        return vracenaVrednost;
    }

    public void PrikazZivotinjaPrevious()
    {
        // Stepping back stops at page 0, so extra clicks on the first page change nothing but the
        // refresh below.
        if (aktivnaStranicaZivotinje > 0)
        {
            aktivnaStranicaZivotinje--;
        }

        // Arrow visibility is recomputed from the new page: previous is hidden only on page 0 and
        // next only on page 9, the last animal page these methods allow.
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

        // Re-applies the same page window as on opening, using the flags loaded then; the save
        // file is not read again while paging.
        for (int i = 0; i < UKUPAN_BROJ_SVIH_ZIVOTINJA; i++)
        {
            if (i >= aktivnaStranicaZivotinje * BROJ_ZIVOTINJA_PO_STRANICI && i < (aktivnaStranicaZivotinje + 1) * BROJ_ZIVOTINJA_PO_STRANICI)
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
        // Stepping forward stops at page 9, so the last reachable page starts at slot 9 ×
        // BROJ_ZIVOTINJA_PO_STRANICI.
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

        for (int i = 0; i < UKUPAN_BROJ_SVIH_ZIVOTINJA; i++)
        {
            if (i >= aktivnaStranicaZivotinje * BROJ_ZIVOTINJA_PO_STRANICI && i < (aktivnaStranicaZivotinje + 1) * BROJ_ZIVOTINJA_PO_STRANICI)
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
        float tempColor = color;
        float tempAlpha = alpha;

        // Applies one grey level and alpha to the zoom, hidden-location zoom and back-to-menu
        // controls. The fade methods pass the same value for both, so these controls darken and
        // become transparent together.
        zoomIn.GetComponent<Renderer>().material.color = new Color(tempColor, tempColor, tempColor, tempAlpha); 
        zoomInSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(tempColor, tempColor, tempColor, tempAlpha);
		backToMainMenu.GetComponent<Renderer>().material.color = new Color(tempColor, tempColor, tempColor, tempAlpha);
    }



    public void UzmiPozicijeBrodova()
    {
        // Fills five pages of ship positions. Each page writes slots 0 to 11 starting at offset
        // page × UKUPAN_BROJ_BRODOVA_PO_STRICI, in two column pairs (x −650 and −250 on the left,
        // 240 and 640 on the right) and three rows (y 330, 30 and −270). The same layout repeats
        // on every page.
        for (int i = 0; i < 5; i++)
        {
            pozicijaBrodaX[0 + i * UKUPAN_BROJ_BRODOVA_PO_STRICI] = -650; pozicijaBrodaY[0 + i * UKUPAN_BROJ_BRODOVA_PO_STRICI] = 330;
            pozicijaBrodaX[1 + i * UKUPAN_BROJ_BRODOVA_PO_STRICI] = -250; pozicijaBrodaY[1 + i * UKUPAN_BROJ_BRODOVA_PO_STRICI] = 330;
            pozicijaBrodaX[2 + i * UKUPAN_BROJ_BRODOVA_PO_STRICI] = -650; pozicijaBrodaY[2 + i * UKUPAN_BROJ_BRODOVA_PO_STRICI] = 30;
            pozicijaBrodaX[3 + i * UKUPAN_BROJ_BRODOVA_PO_STRICI] = -250; pozicijaBrodaY[3 + i * UKUPAN_BROJ_BRODOVA_PO_STRICI] = 30;
            pozicijaBrodaX[4 + i * UKUPAN_BROJ_BRODOVA_PO_STRICI] = -650; pozicijaBrodaY[4 + i * UKUPAN_BROJ_BRODOVA_PO_STRICI] = -270;
            pozicijaBrodaX[5 + i * UKUPAN_BROJ_BRODOVA_PO_STRICI] = -250; pozicijaBrodaY[5 + i * UKUPAN_BROJ_BRODOVA_PO_STRICI] = -270;

            pozicijaBrodaX[6 + i * UKUPAN_BROJ_BRODOVA_PO_STRICI] = 240; pozicijaBrodaY[6 + i * UKUPAN_BROJ_BRODOVA_PO_STRICI] = 330;
            pozicijaBrodaX[7 + i * UKUPAN_BROJ_BRODOVA_PO_STRICI] = 640; pozicijaBrodaY[7 + i * UKUPAN_BROJ_BRODOVA_PO_STRICI] = 330;
            pozicijaBrodaX[8 + i * UKUPAN_BROJ_BRODOVA_PO_STRICI] = 240; pozicijaBrodaY[8 + i * UKUPAN_BROJ_BRODOVA_PO_STRICI] = 30;
            pozicijaBrodaX[9 + i * UKUPAN_BROJ_BRODOVA_PO_STRICI] = 640; pozicijaBrodaY[9 + i * UKUPAN_BROJ_BRODOVA_PO_STRICI] = 30;
            pozicijaBrodaX[10 + i * UKUPAN_BROJ_BRODOVA_PO_STRICI] = 240; pozicijaBrodaY[10 + i * UKUPAN_BROJ_BRODOVA_PO_STRICI] = -270;
            pozicijaBrodaX[11 + i * UKUPAN_BROJ_BRODOVA_PO_STRICI] = 640; pozicijaBrodaY[11 + i * UKUPAN_BROJ_BRODOVA_PO_STRICI] = -270;
        }
    }

    public void UzmiImenaBrodova()
    {
        // Sets the first 60 ship names to a single space.
        for (int i = 0; i < 60; i++)
        {
            imenaBrodova[i] = " ";
        }
    }

    /////////////////////////////////////////////////////// KRAJ FUNKCIJA ZA PRIKAZ ZIVOTINJA

    /////////////////////////////////////////////////////// POCETAK FUNKCIJA ZA PRIKAZ BRODOVA

    public bool PrikazBrodovaMouseOver(GameObject animalButton)
    {
        // Ship-album version of the hover handler, with the same rule: sprite index 1 for the
        // hovered control, index 0 for the other two, and true only when one of the three ship
        // controls matches.
        bool vracenaVredost = false;

        if (brodoviStrelicaPrevious == animalButton)
        {
            brodoviStrelicaPrevious.GetComponent<SpriteRenderer>().sprite = mustraBrodoviStrelicaPrevious[1].GetComponent<SpriteRenderer>().sprite;
            brodoviStrelicaNext.GetComponent<SpriteRenderer>().sprite = mustraBrodoviStrelicaNext[0].GetComponent<SpriteRenderer>().sprite;
            brodoviBack.GetComponent<SpriteRenderer>().sprite = mustraBrodoviBack[0].GetComponent<SpriteRenderer>().sprite;

            vracenaVredost = true;

        }
        if (brodoviStrelicaNext == animalButton)
        {
            brodoviStrelicaNext.GetComponent<SpriteRenderer>().sprite = mustraBrodoviStrelicaNext[1].GetComponent<SpriteRenderer>().sprite;
            brodoviStrelicaPrevious.GetComponent<SpriteRenderer>().sprite = mustraBrodoviStrelicaPrevious[0].GetComponent<SpriteRenderer>().sprite;
            brodoviBack.GetComponent<SpriteRenderer>().sprite = mustraBrodoviBack[0].GetComponent<SpriteRenderer>().sprite;

            vracenaVredost = true;

        }
        if (brodoviBack == animalButton)
        {
            brodoviBack.GetComponent<SpriteRenderer>().sprite = mustraBrodoviBack[1].GetComponent<SpriteRenderer>().sprite;
            brodoviStrelicaPrevious.GetComponent<SpriteRenderer>().sprite = mustraBrodoviStrelicaPrevious[0].GetComponent<SpriteRenderer>().sprite;
            brodoviStrelicaNext.GetComponent<SpriteRenderer>().sprite = mustraBrodoviStrelicaNext[0].GetComponent<SpriteRenderer>().sprite;

            vracenaVredost = true;

        }

        return vracenaVredost;
    }

    public void PrikazBrodovaMouseNotOver()
    {
        brodoviStrelicaPrevious.GetComponent<SpriteRenderer>().sprite = mustraBrodoviStrelicaPrevious[0].GetComponent<SpriteRenderer>().sprite;
        brodoviStrelicaNext.GetComponent<SpriteRenderer>().sprite = mustraBrodoviStrelicaNext[0].GetComponent<SpriteRenderer>().sprite;
        brodoviBack.GetComponent<SpriteRenderer>().sprite = mustraBrodoviBack[0].GetComponent<SpriteRenderer>().sprite;


    }

    public int PrikazBrodovaPritisnutoDugme(GameObject animalButton)
    {
        // Same codes as the animal album: 1 previous, 2 next, 3 back, and -10 for any other
        // object.
        int vracenaVrednost = -10; //nemoguca vrednost 

        if (brodoviStrelicaPrevious == animalButton)
        {
            vracenaVrednost = 1;
        }
        if (brodoviStrelicaNext == animalButton)
        {
            vracenaVrednost = 2;
        }
        if (brodoviBack == animalButton)
        {
            vracenaVrednost = 3;
        }

        return vracenaVrednost;
    }

    public void MapaSetTimeOfAnimationPrikazBrodovaToZero()
    {
        // Ships have their own fade timer, separate from the animal one, and it needs the same
        // reset before each fade sequence.
        timeOfAnimationPrikazBrodova = 0;
    }

    public void MapaZatamniPrikazBrodova()
    {
        //zatamni podlogu
        podlogaZaPrikazBrodova.GetComponent<Renderer>().material.color = new Color(0, 0, 0, 0);

        //zatamni elemente
        brodoviStrelicaPrevious.GetComponent<Renderer>().material.color = new Color(0, 0, 0, 0);
        brodoviStrelicaNext.GetComponent<Renderer>().material.color = new Color(0, 0, 0, 0);
        brodoviBack.GetComponent<Renderer>().material.color = new Color(0, 0, 0, 0);

        // Darkens every ship slot on all pages to transparent black, the starting state that
        // PrikazBrodovaAnimirajFadeInElemenata then raises.
        for (int i = 0; i < UKUPAN_BROJ_SVIH_BRODOVA; i++)
        {
            brodoviAlbum[i].GetComponent<Renderer>().material.color = new Color(0, 0, 0, 0);
            brodoviAlbumSilueta[i].GetComponent<Renderer>().material.color = new Color(0, 0, 0, 0);
        }

        images = slikaZaIspisImenaBrodova.GetComponentsInChildren<Image>();
        foreach (Image image in images)
        {
            image.color = new Color(0, 0, 0, 0);
        }

        for (int i = 0; i < UKUPAN_BROJ_BRODOVA_PO_STRICI; i++)
        {
            float color;
            float alpha;

            color = 0.3f;


            alpha = 0f;


            ispisImenaBrodova[i].color = new Color(color, color, color, alpha);
        }

        return;
    }

    public bool PrikazBrodovaAnimirajFadeInElemenata()
    {
		bool vracenaVrednost = false;

        // Same ramp as the animal fade-in, driven by timeOfAnimationPrikazBrodova. It shares the
        // same duration constant, so both albums fade at the same speed.
        timeOfAnimationPrikazBrodova += Time.deltaTime;

        float tempColor, tempColor1;

        //postavi color u zavistnosti od timeOfAnimationPrikazBrodova
        tempColor = 1 * (timeOfAnimationPrikazBrodova / TRAJANJE_FADE_IN_OUT_PRI_OTVARANJU_PRIKAZA_ZIVOTINJA_I_BRODOVA); //boja

        //postavi alpha u zavistnosti od timeOfAnimationPrikazBrodova
        tempColor1 = 1 - 1 * (timeOfAnimationPrikazBrodova / TRAJANJE_FADE_IN_OUT_PRI_OTVARANJU_PRIKAZA_ZIVOTINJA_I_BRODOVA);
        if (tempColor > 1)
        {
            tempColor = 1;
        }
        if (tempColor1 < 0)
        {
            tempColor1 = 0;
        }

        if (timeOfAnimationPrikazBrodova > TRAJANJE_FADE_IN_OUT_PRI_OTVARANJU_PRIKAZA_ZIVOTINJA_I_BRODOVA)
        {
            vracenaVrednost = true;
        }

        //zatamni podlogu
        podlogaZaPrikazBrodova.GetComponent<Renderer>().material.color = new Color(tempColor * 1, tempColor * 1, tempColor * 1, tempColor);

        //zatamni elemente
        brodoviStrelicaPrevious.GetComponent<Renderer>().material.color = new Color(tempColor * 1, tempColor * 1, tempColor * 1, tempColor);
        brodoviStrelicaNext.GetComponent<Renderer>().material.color = new Color(tempColor * 1, tempColor * 1, tempColor * 1, tempColor);
        brodoviBack.GetComponent<Renderer>().material.color = new Color(tempColor * 1, tempColor * 1, tempColor * 1, tempColor);

        for (int i = 0; i < UKUPAN_BROJ_SVIH_BRODOVA; i++)
        {
            brodoviAlbum[i].GetComponent<Renderer>().material.color = new Color(tempColor * 1, tempColor * 1, tempColor * 1, tempColor);
            brodoviAlbumSilueta[i].GetComponent<Renderer>().material.color = new Color(tempColor * 1, tempColor * 1, tempColor * 1, tempColor);
        }

        images = slikaZaIspisImenaBrodova.GetComponentsInChildren<Image>();
        foreach (Image image in images)
        {
            image.color = new Color(tempColor * 1, tempColor * 1, tempColor * 1, tempColor);
        }

        for (int i = 0; i < UKUPAN_BROJ_BRODOVA_PO_STRICI; i++)
        {
            float color;
            float alpha;

            color = 0.3f;


            alpha = tempColor;


            ispisImenaBrodova[i].color = new Color(color, color, color, alpha);
        }

		// Fades the main-screen controls out while the ship album fades in.
		ZatamniStaTrebaUGlavnomEkranu(tempColor1, tempColor1);

        return vracenaVrednost;
    }

    public bool PrikazBrodovaAnimirajFadeOutElemenata()
    {
		bool vracenaVrednost = false;

        // Fade-out for ships, mirroring the animal version: album brightness drops to 0 as the
        // main-screen value climbs to 1, and true is returned once the duration is exceeded.
        timeOfAnimationPrikazBrodova += Time.deltaTime;

        float tempColor, tempColor1;

        //postavi color u zavistnosti od timeOfAnimationPrikazBrodova
        tempColor = 1 - 1 * (timeOfAnimationPrikazBrodova / TRAJANJE_FADE_IN_OUT_PRI_OTVARANJU_PRIKAZA_ZIVOTINJA_I_BRODOVA); //boja
        if (tempColor < 0)
        {
            tempColor = 0;
        }

        //postavi alpha u zavistnosti od timeOfAnimationPrikazBrodova
        tempColor1 = 1 * (timeOfAnimationPrikazBrodova / TRAJANJE_FADE_IN_OUT_PRI_OTVARANJU_PRIKAZA_ZIVOTINJA_I_BRODOVA);
        if (tempColor1 > 1)
        {
            tempColor1 = 1;
        }

        if (timeOfAnimationPrikazBrodova > TRAJANJE_FADE_IN_OUT_PRI_OTVARANJU_PRIKAZA_ZIVOTINJA_I_BRODOVA)
        {
            vracenaVrednost = true;
        }

        //zatamni podlogu
        podlogaZaPrikazBrodova.GetComponent<Renderer>().material.color = new Color(tempColor * 1, tempColor * 1, tempColor * 1, tempColor);

        //zatamni elemente
        brodoviStrelicaPrevious.GetComponent<Renderer>().material.color = new Color(tempColor * 1, tempColor * 1, tempColor * 1, tempColor);
        brodoviStrelicaNext.GetComponent<Renderer>().material.color = new Color(tempColor * 1, tempColor * 1, tempColor * 1, tempColor);
        brodoviBack.GetComponent<Renderer>().material.color = new Color(tempColor * 1, tempColor * 1, tempColor * 1, tempColor);

        for (int i = 0; i < UKUPAN_BROJ_SVIH_BRODOVA; i++)
        {
            brodoviAlbum[i].GetComponent<Renderer>().material.color = new Color(tempColor * 1, tempColor * 1, tempColor * 1, tempColor);
            brodoviAlbumSilueta[i].GetComponent<Renderer>().material.color = new Color(tempColor * 1, tempColor * 1, tempColor * 1, tempColor);
        }

        images = slikaZaIspisImenaBrodova.GetComponentsInChildren<Image>();
        foreach (Image image in images)
        {
            image.color = new Color(tempColor * 1, tempColor * 1, tempColor * 1, tempColor);
        }

        for (int i = 0; i < UKUPAN_BROJ_BRODOVA_PO_STRICI; i++)
        {
            float color;
            float alpha;

            color = 0.3f;


            alpha = tempColor;


            ispisImenaBrodova[i].color = new Color(color, color, color, alpha);
        }

		ZatamniStaTrebaUGlavnomEkranu(tempColor1, tempColor1);

        return vracenaVrednost;
    }

    public void MapaAktivirajPrikazBrodova(int indexAktivnogIgraca)
    {
        // Found flags are loaded before names and slots are set up, since both depend on
        // brodJeNadjen.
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
        // Ship pages run from 0 to 4, so next is hidden only on page 4. Opening always starts on
        // page 0, which hides previous and shows next.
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

        for (int i = 0; i < UKUPAN_BROJ_SVIH_BRODOVA; i++)
        {
            // Same page-window rule as the animals, using UKUPAN_BROJ_BRODOVA_PO_STRICI as the
            // page size. Found ships show their image, the rest show their silhouette, and ships
            // on other pages are hidden.
            if (i >= aktivnaStranicaBrodova * UKUPAN_BROJ_BRODOVA_PO_STRICI && i < (aktivnaStranicaBrodova + 1) * UKUPAN_BROJ_BRODOVA_PO_STRICI)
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

    public void MapaDeaktivirajPrikazBrodova()
    {
        podlogaZaPrikazBrodova.SetActive(false);

        brodoviStrelicaPrevious.SetActive(false);
        brodoviStrelicaNext.SetActive(false);
        brodoviBack.SetActive(false);
        slikaZaIspisImenaBrodova.SetActive(false);

        for (int i = 0; i < UKUPAN_BROJ_SVIH_BRODOVA; i++)
        {
            brodoviAlbum[i].SetActive(false);
            brodoviAlbumSilueta[i].SetActive(false);
        }
    }

    public void PostaviKojiSuBrodoviNadjeni(int activePlayerIndex)
    {
        //save file
        docpath = Application.persistentDataPath;
		// Reads the same per-player save file as the animal album, so a missing Player file throws
		// here as well.
		string loadStr = System.IO.File.ReadAllText(docpath + "/Player" + System.Convert.ToString(activePlayerIndex + 1) + ".text");


        //ucitavanje iz fajla
        for (int i = 0; i < UKUPAN_BROJ_NIVOA; i += 2)
        {
            // For every second level, one character at offset 201 + 3 × i, just before the animal
            // count, marks that level's ship. For example, i = 4 reads character 213 into ship
            // index 2.
            int brodJeNadjenTemp = loadStr[201 + 3 * i] - (int)'0';
            int index_trenutnog_nivoa = (int)(1.0f * i / 2);
            
            // Only the digit '0' means not found; any other character, including non-digits, marks
            // the ship as found.
            if (brodJeNadjenTemp == 0)
            {
                brodJeNadjen[index_trenutnog_nivoa] = false;
            }
            else
            {
                brodJeNadjen[index_trenutnog_nivoa] = true;
            }
        }
    }

    /////////////////////////////////////////////////////// KRAJ FUNKCIJA ZA PRIKAZ BRODOVA
}
