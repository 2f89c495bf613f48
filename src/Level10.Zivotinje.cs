public partial class Level10 : UnityEngine.MonoBehaviour
{
    /// <summary>
    /// Checks whether xxx is one of the three Zivotinje panel buttons. If it is, that button takes
    /// the sprite of element 1 of its mustra array and the other two go back to element 0, so at
    /// most one button shows the index-1 look at a time. If xxx matches none of them, no sprite
    /// changes and the method returns false.
    /// </summary>
    public bool PrikazZivotinjaMouseOver(UnityEngine.GameObject xxx)
    {
        bool returnValue = false;

        // Buttons are matched by reference to the GameObject that was passed in, not by name or
        // tag.
        if (zivotinjeStrelicaPrevious == xxx)
        {
            zivotinjeStrelicaPrevious.GetComponent<UnityEngine.SpriteRenderer>().sprite = mustraZivotinjeStrelicaPrevious[1].GetComponent<UnityEngine.SpriteRenderer>().sprite;
            zivotinjeStrelicaNext.GetComponent<UnityEngine.SpriteRenderer>().sprite = mustraZivotinjeStrelicaNext[0].GetComponent<UnityEngine.SpriteRenderer>().sprite;
            zivotinjeBack.GetComponent<UnityEngine.SpriteRenderer>().sprite = mustraZivotinjeBack[0].GetComponent<UnityEngine.SpriteRenderer>().sprite;
            returnValue = true;
        }
        if (zivotinjeStrelicaNext == xxx)
        {
            zivotinjeStrelicaNext.GetComponent<UnityEngine.SpriteRenderer>().sprite = mustraZivotinjeStrelicaNext[1].GetComponent<UnityEngine.SpriteRenderer>().sprite;
            zivotinjeStrelicaPrevious.GetComponent<UnityEngine.SpriteRenderer>().sprite = mustraZivotinjeStrelicaPrevious[0].GetComponent<UnityEngine.SpriteRenderer>().sprite;
            zivotinjeBack.GetComponent<UnityEngine.SpriteRenderer>().sprite = mustraZivotinjeBack[0].GetComponent<UnityEngine.SpriteRenderer>().sprite;
            returnValue = true;
        }
        if (zivotinjeBack == xxx)
        {
            zivotinjeBack.GetComponent<UnityEngine.SpriteRenderer>().sprite = mustraZivotinjeBack[1].GetComponent<UnityEngine.SpriteRenderer>().sprite;
            zivotinjeStrelicaPrevious.GetComponent<UnityEngine.SpriteRenderer>().sprite = mustraZivotinjeStrelicaPrevious[0].GetComponent<UnityEngine.SpriteRenderer>().sprite;
            zivotinjeStrelicaNext.GetComponent<UnityEngine.SpriteRenderer>().sprite = mustraZivotinjeStrelicaNext[0].GetComponent<UnityEngine.SpriteRenderer>().sprite;
            returnValue = true;
        }
                
        return returnValue;
    }
    
    /// <summary>
    /// Puts all three Zivotinje buttons back to the sprite of element 0 of their mustra arrays.
    /// This undoes any index-1 look that PrikazZivotinjaMouseOver set.
    /// </summary>
    public void PrikazZivotinjaMouseNotOver()
    {
        zivotinjeStrelicaPrevious.GetComponent<UnityEngine.SpriteRenderer>().sprite = mustraZivotinjeStrelicaPrevious[0].GetComponent<UnityEngine.SpriteRenderer>().sprite;
        zivotinjeStrelicaNext.GetComponent<UnityEngine.SpriteRenderer>().sprite = mustraZivotinjeStrelicaNext[0].GetComponent<UnityEngine.SpriteRenderer>().sprite;
        zivotinjeBack.GetComponent<UnityEngine.SpriteRenderer>().sprite = mustraZivotinjeBack[0].GetComponent<UnityEngine.SpriteRenderer>().sprite;
    }

    /// <summary>
    /// Maps a pressed object to a button code: 1 for zivotinjeStrelicaPrevious, 2 for
    /// zivotinjeStrelicaNext and 3 for zivotinjeBack.
    /// </summary>
    public int PrikazZivotinjaPritisnutoDugme(UnityEngine.GameObject xxx)
    {
        // -10 is returned when xxx is none of the three buttons, so callers must treat any value
        // outside 1 to 3 as no button pressed.
        int returnValue = -10;

        if (zivotinjeStrelicaPrevious == xxx)
        {
            returnValue = 1;
        }
        if (zivotinjeStrelicaNext == xxx)
        {
            returnValue = 2;
        }
        if (zivotinjeBack == xxx)
        {
            returnValue = 3;
        }

        return returnValue;
    }
    
    /// <summary>
    /// Both fade methods add to the same timeOfAnimationPrikazZivotinja timer and finish once it
    /// passes 0.25. This reset must therefore run before each fade-in or fade-out starts. Otherwise
    /// the next fade begins already finished.
    /// </summary>
    public void MapaSetTimeOfAnimationPrikazZivotinjaToZero()
    {
        timeOfAnimationPrikazZivotinja = 0.0f;
    }

    /// <summary>
    /// Sets every element of the Zivotinje panel to fully transparent black, which is the starting
    /// state that PrikazZivotinjaAnimirajFadeInElemenata ramps up from. This covers the backdrop,
    /// the three buttons, every album picture and silhouette, the name images and the name texts.
    /// </summary>
    public void MapaZatamniPrikazZivotinja()
    {
        podlogaZaPrikazZivotinja.GetComponent<UnityEngine.Renderer>().material.color = new UnityEngine.Color(0.0f, 0.0f, 0.0f, 0.0f);
        zivotinjeStrelicaPrevious.GetComponent<UnityEngine.Renderer>().material.color = new UnityEngine.Color(0.0f, 0.0f, 0.0f, 0.0f);
        zivotinjeStrelicaNext.GetComponent<UnityEngine.Renderer>().material.color = new UnityEngine.Color(0.0f, 0.0f, 0.0f, 0.0f);
        zivotinjeBack.GetComponent<UnityEngine.Renderer>().material.color = new UnityEngine.Color(0.0f, 0.0f, 0.0f, 0.0f);
        for (int i = 0; i < UKUPAN_BROJ_SVIH_ZIVOTINJA; i++)
        {
            zivotinjeAlbum[i].GetComponent<UnityEngine.Renderer>().material.color = new UnityEngine.Color(0.0f, 0.0f, 0.0f, 0.0f);
            zivotinjeAlbumSilueta[i].GetComponent<UnityEngine.Renderer>().material.color = new UnityEngine.Color(0.0f, 0.0f, 0.0f, 0.0f);
        }
        // The shared images field is refilled from the current children on each call. Later calls
        // therefore see whatever Image components the hierarchy holds at that moment, not a cached
        // list.
        images = slikaZaIspisImenaZivotinja.GetComponentsInChildren<UnityEngine.UI.Image>();
        foreach (UnityEngine.UI.Image image in images)
        {
            image.color = new UnityEngine.Color(0.0f, 0.0f, 0.0f, 0.0f);
        }
        for (int i = 0; i < BROJ_ZIVOTINJA_PO_STRANICI; i++)
        {
            // Name texts keep a fixed grey of 0.3 in each channel. Only their alpha takes part in
            // the fades, so text becomes invisible here without changing its tint.
            float tempColorR = 0.3f;
            float tempColorG = 0.3f;
            float tempColorB = 0.3f;
            float tempAlpha = 0.0f;
            ispisImenaZivotinja[i].color = new UnityEngine.Color(tempColorR, tempColorG, tempColorB, tempAlpha);
        }
    }
    
    /// <summary>
    /// Advances the shared timer by one frame's deltaTime and fades the Zivotinje panel in over
    /// 0.25 seconds. At the same time it fades the main-screen buttons out through
    /// ZatamniStaTrebaUGlavnomEkranu. It returns true once the timer has passed 0.25, so it is
    /// meant to be called once per frame until it reports the end.
    /// </summary>
    public bool PrikazZivotinjaAnimirajFadeInElemenata()
    {
        bool vratiDaLiJeKraj = false;
        float alpha;
        float alphaValue;
        float zatamnjujEkran;

        timeOfAnimationPrikazZivotinja += UnityEngine.Time.deltaTime;
        // Example: with deltaTime 0.1, the first call gives t = 0.1, alpha 0.4 and zatamnjujEkran
        // 0.6. The third call gives t of about 0.3, where alpha is clamped from 1.2 to 1 and
        // zatamnjujEkran from -0.2 to 0, and the method returns true.
        alpha = 1.0f * (timeOfAnimationPrikazZivotinja / 0.25f);
        if (alpha > 1.0f)
        {
            alpha = 1.0f;
        }
        alphaValue = alpha;
        zatamnjujEkran = 1.0f - 1.0f * (timeOfAnimationPrikazZivotinja / 0.25f);
        if (zatamnjujEkran < 0.0f)
        {
            zatamnjujEkran = 0.0f;
        }
        // The test is strictly greater than. At exactly t = 0.25, alpha is already 1 but the
        // method still returns false, so one more frame is needed before the end is reported.
        if (timeOfAnimationPrikazZivotinja > 0.25f)
        {
            vratiDaLiJeKraj = true;
        }
        // The same value goes into the RGB channels and into alpha. Each element therefore
        // brightens from black to its texture's full colour while it also becomes opaque.
        podlogaZaPrikazZivotinja.GetComponent<UnityEngine.Renderer>().material.color = new UnityEngine.Color(alpha, alpha, alpha, alphaValue);
        zivotinjeStrelicaPrevious.GetComponent<UnityEngine.Renderer>().material.color = new UnityEngine.Color(alpha, alpha, alpha, alphaValue);
        zivotinjeStrelicaNext.GetComponent<UnityEngine.Renderer>().material.color = new UnityEngine.Color(alpha, alpha, alpha, alphaValue);
        zivotinjeBack.GetComponent<UnityEngine.Renderer>().material.color = new UnityEngine.Color(alpha, alpha, alpha, alphaValue);
        for (int i = 0; i < UKUPAN_BROJ_SVIH_ZIVOTINJA; i++)
        {
            zivotinjeAlbum[i].GetComponent<UnityEngine.Renderer>().material.color = new UnityEngine.Color(alpha, alpha, alpha, alphaValue);
            zivotinjeAlbumSilueta[i].GetComponent<UnityEngine.Renderer>().material.color = new UnityEngine.Color(alpha, alpha, alpha, alphaValue);
        }
        images = slikaZaIspisImenaZivotinja.GetComponentsInChildren<UnityEngine.UI.Image>();
        foreach (UnityEngine.UI.Image image in images)
        {
            image.color = new UnityEngine.Color(alpha, alpha, alpha, alphaValue);
        }
        for (int i = 0; i < BROJ_ZIVOTINJA_PO_STRANICI; i++)
        {
            float tempColorR = 0.3f;
            float tempColorG = 0.3f;
            float tempColorB = 0.3f;
            float tempAlpha = alphaValue;
            ispisImenaZivotinja[i].color = new UnityEngine.Color(tempColorR, tempColorG, tempColorB, tempAlpha);
        }
        // Passing zatamnjujEkran as both colour and alpha makes the main-screen buttons go from
        // opaque white to transparent black as the panel appears, a cross-fade driven by one
        // timer.
        ZatamniStaTrebaUGlavnomEkranu(zatamnjujEkran, zatamnjujEkran);    
        return vratiDaLiJeKraj;
    }
    
    /// <summary>
    /// Mirror of the fade-in. The panel goes from alpha 1 down to 0 while the main-screen buttons
    /// come back from 0 up to 1, over the same 0.25 seconds. It uses the same shared timer, which
    /// must be reset to zero first.
    /// </summary>
    public bool PrikazZivotinjaAnimirajFadeOutElemenata()
    {
        bool vratiDaLiJeKraj = false;
        float alpha;
        float alphaValue;
        float zatamnjujEkran;

        timeOfAnimationPrikazZivotinja += UnityEngine.Time.deltaTime;
        // Example: t = 0.1 gives alpha 0.6 and zatamnjujEkran 0.4. Once t exceeds 0.25, alpha is
        // clamped at 0 and the screen value at 1.
        alpha = 1.0f - 1.0f * (timeOfAnimationPrikazZivotinja / 0.25f);
        if (alpha < 0.0f)
        {
            alpha = 0.0f;
        }
        alphaValue = alpha;
        zatamnjujEkran = 1.0f * (timeOfAnimationPrikazZivotinja / 0.25f);
        if (zatamnjujEkran > 1.0f)
        {
            zatamnjujEkran = 1.0f;
        }
        if (timeOfAnimationPrikazZivotinja > 0.25f)
        {
            vratiDaLiJeKraj = true;
        }
        podlogaZaPrikazZivotinja.GetComponent<UnityEngine.Renderer>().material.color = new UnityEngine.Color(alpha, alpha, alpha, alphaValue);
        zivotinjeStrelicaPrevious.GetComponent<UnityEngine.Renderer>().material.color = new UnityEngine.Color(alpha, alpha, alpha, alphaValue);
        zivotinjeStrelicaNext.GetComponent<UnityEngine.Renderer>().material.color = new UnityEngine.Color(alpha, alpha, alpha, alphaValue);
        zivotinjeBack.GetComponent<UnityEngine.Renderer>().material.color = new UnityEngine.Color(alpha, alpha, alpha, alphaValue);
        for (int i = 0; i < UKUPAN_BROJ_SVIH_ZIVOTINJA; i++)
        {
            zivotinjeAlbum[i].GetComponent<UnityEngine.Renderer>().material.color = new UnityEngine.Color(alpha, alpha, alpha, alphaValue);
            zivotinjeAlbumSilueta[i].GetComponent<UnityEngine.Renderer>().material.color = new UnityEngine.Color(alpha, alpha, alpha, alphaValue);
        }
        images = slikaZaIspisImenaZivotinja.GetComponentsInChildren<UnityEngine.UI.Image>();
        foreach (UnityEngine.UI.Image image in images)
        {
            image.color = new UnityEngine.Color(alpha, alpha, alpha, alphaValue);
        }
        for (int i = 0; i < BROJ_ZIVOTINJA_PO_STRANICI; i++)
        {
            float tempColorR = 0.3f;
            float tempColorG = 0.3f;
            float tempColorB = 0.3f;
            float tempAlpha = alphaValue;
            ispisImenaZivotinja[i].color = new UnityEngine.Color(tempColorR, tempColorG, tempColorB, tempAlpha);
        }
        ZatamniStaTrebaUGlavnomEkranu(zatamnjujEkran, zatamnjujEkran);
        return vratiDaLiJeKraj;
    }
    
    /// <summary>
    /// Opens the Zivotinje album for the given player on its first page. It reloads the found flags
    /// from that player's file, fills the name texts, sets the arrows for page 0 and shows each
    /// item on that page as either its picture or its silhouette.
    /// </summary>
    public void MapaAktivirajPrikazZivotinja(int indexAktivnogIgraca)
    {
        // The page is reset before anything else because PostaviImenaZivotinja and the visibility
        // loop below both index items by aktivnaStranicaZivotinje.
        aktivnaStranicaZivotinje = 0;
        // The found flags must be loaded before the names are set, since PostaviImenaZivotinja
        // leaves a slot empty when its item is not yet found.
        PostaviKojeSuZivotinjeNadjene(indexAktivnogIgraca);
        PostaviImenaZivotinja();
        podlogaZaPrikazZivotinja.SetActive(true);
        // The page was just set to 0, so here the Previous arrow is always hidden and, with the
        // last page being 9, the Next arrow is always shown.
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
            // Only indices from page * BROJ_ZIVOTINJA_PO_STRANICI up to (page + 1) *
            // BROJ_ZIVOTINJA_PO_STRANICI - 1 belong to the current page. For example, page 2
            // covers 2N through 3N - 1 when N items fit on a page. Every item outside that range
            // has both its picture and its silhouette hidden.
            if ((i >= aktivnaStranicaZivotinje * BROJ_ZIVOTINJA_PO_STRANICI) && (i < (aktivnaStranicaZivotinje + 1) * BROJ_ZIVOTINJA_PO_STRANICI))
            {
                // For an item on the page, exactly one of its two objects is active: the album
                // picture when it is found, the silhouette when it is not.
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
    /// Hides the backdrop, all three buttons, the name image and every album picture and silhouette
    /// of the Zivotinje panel. It leaves aktivnaStranicaZivotinje and the found flags unchanged.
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
    /// Rebuilds zivotinjaJeNadjena from the player's save text. Each even level index i maps to one
    /// group of three consecutive entries starting at 3 * (i / 2).
    /// </summary>
    public void PostaviKojeSuZivotinjeNadjene(int activePlayerIndex)
    {
        docpath = UnityEngine.Application.persistentDataPath;
        // The player index is zero-based but the file name is one-based: index 0 reads
        // Player1.text in Application.persistentDataPath. File.ReadAllText throws if that file
        // does not exist. The text must also be long enough to hold the character read for the
        // last even level, or indexing it throws.
        string text = System.IO.File.ReadAllText(docpath + "/" + "Player" + System.Convert.ToString(activePlayerIndex + 1) + ".text");
        // Only even level numbers are read. Each gives a digit from 0 to 3: how many of that
        // group's three animals have been found. Example: i = 4 reads character 214 and gives
        // grupaZivotinja = 2. A '2' there marks animals 6 and 7 found and 8 not found.
        for (int i = 0; i < UKUPAN_BROJ_NIVOA; i = i + 2)
        {
            int grupaZivotinja = i / 2;
            // Subtracting 48, the character code of '0', turns a digit character into its number,
            // so '3' becomes 3.
            int counterOfFoundElements = (int)text[202 + 3 * i] - 48;
            // Only the values 0 to 3 are handled. Any other character leaves that group's three
            // flags as they were before this call.
            if (counterOfFoundElements == 0)
            {
                zivotinjaJeNadjena[3 * grupaZivotinja + 0] = false; zivotinjaJeNadjena[3 * grupaZivotinja + 1] = false; zivotinjaJeNadjena[3 * grupaZivotinja + 2] = false;
            }
            if (counterOfFoundElements == 1)
            {
                zivotinjaJeNadjena[3 * grupaZivotinja + 0] = true; zivotinjaJeNadjena[3 * grupaZivotinja + 1] = false; zivotinjaJeNadjena[3 * grupaZivotinja + 2] = false;
            }
            if (counterOfFoundElements == 2)
            {
                zivotinjaJeNadjena[3 * grupaZivotinja + 0] = true; zivotinjaJeNadjena[3 * grupaZivotinja + 1] = true; zivotinjaJeNadjena[3 * grupaZivotinja + 2] = false;
            }
            if (counterOfFoundElements == 3)
            {
                zivotinjaJeNadjena[3 * grupaZivotinja + 0] = true; zivotinjaJeNadjena[3 * grupaZivotinja + 1] = true; zivotinjaJeNadjena[3 * grupaZivotinja + 2] = true;
            }
        }
    }
    
    /// <summary>
    /// Fills the BROJ_ZIVOTINJA_PO_STRANICI name texts for the current page. Slot i shows the name
    /// at global index aktivnaStranicaZivotinje * BROJ_ZIVOTINJA_PO_STRANICI + i, and only when
    /// that item is found.
    /// </summary>
    public void PostaviImenaZivotinja()
    {
        for (int i = 0; i < BROJ_ZIVOTINJA_PO_STRANICI; i++)
        {
            // The horizontal scale is computed from the real name even when the slot will stay
            // empty, so each slot's scale depends only on which item it holds, not on whether that
            // item is found.
            float tempScale = VratiSirinuSlovaZivotinja(imenaZivotinja[aktivnaStranicaZivotinje * BROJ_ZIVOTINJA_PO_STRANICI + i]);
            if (zivotinjaJeNadjena[aktivnaStranicaZivotinje * BROJ_ZIVOTINJA_PO_STRANICI + i])
            {
                ispisImenaZivotinja[i].text = imenaZivotinja[aktivnaStranicaZivotinje * BROJ_ZIVOTINJA_PO_STRANICI + i];
                ispisImenaZivotinja[i].transform.localScale = new UnityEngine.Vector3(tempScale, 1f, 1f);
            }
            else
            {
                ispisImenaZivotinja[i].text = string.Empty;
                ispisImenaZivotinja[i].transform.localScale = new UnityEngine.Vector3(tempScale, 1f, 1f);
            }
        }
    }

    /// <summary>
    /// Estimates a name's width as its character count times PROSECNA_SIRINA_SLOVA and returns the
    /// horizontal scale for its text. The scale shrinks the name to exactly
    /// SIRINA_ZA_ISPIS_IMENA_ZIVOTINJE when the estimate is wider than that, and is 0.9 otherwise.
    /// An empty name gives an estimate of 0 and so a scale of 0.9.
    /// </summary>
    public float VratiSirinuSlovaZivotinja(string ime)
    {
        float returnValue = 1.0f;
        float sirinaPotrebna = 0.0f;
        // Only the number of characters counts. Every character adds the same average width,
        // whatever the letter.
        foreach (char c in ime)
        {
            sirinaPotrebna = sirinaPotrebna + PROSECNA_SIRINA_SLOVA;
        }
        // Example: with PROSECNA_SIRINA_SLOVA 10 and SIRINA_ZA_ISPIS_IMENA_ZIVOTINJE 100, a
        // 12-character name needs 120 and gets 100 / 120, about 0.833. A 9-character name needs 90
        // and gets 0.9.
        if (sirinaPotrebna > SIRINA_ZA_ISPIS_IMENA_ZIVOTINJE)
        {
            returnValue = SIRINA_ZA_ISPIS_IMENA_ZIVOTINJE / sirinaPotrebna;
        }
        else
        {
            returnValue = 0.9f;
        }
        return returnValue;
    }

    /// <summary>
    /// Steps one page back, never below page 0. It then sets each arrow from the new page, with
    /// Previous hidden on page 0 and Next hidden on page 9, refreshes the names and shows that
    /// page's items. It uses the found flags already loaded by MapaAktivirajPrikazZivotinja and
    /// does not read the save file again.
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
        // The names are refreshed after the page number changes, because PostaviImenaZivotinja
        // reads aktivnaStranicaZivotinje to choose which names to show.
        PostaviImenaZivotinja();
        for (int i = 0; i < UKUPAN_BROJ_SVIH_ZIVOTINJA; i++)
        {
            if ((i >= aktivnaStranicaZivotinje * BROJ_ZIVOTINJA_PO_STRANICI) && (i < (aktivnaStranicaZivotinje + 1) * BROJ_ZIVOTINJA_PO_STRANICI))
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
    /// Steps one page forward, never beyond page 9. The arrows, names and item visibility then
    /// follow the new page exactly as in PrikazZivotinjaPrevious.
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
        for (int i = 0; i < UKUPAN_BROJ_SVIH_ZIVOTINJA; i++)
        {
            if ((i >= aktivnaStranicaZivotinje * BROJ_ZIVOTINJA_PO_STRANICI) && (i < (aktivnaStranicaZivotinje + 1) * BROJ_ZIVOTINJA_PO_STRANICI))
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
    /// Sets the same colour value c in all three RGB channels and alpha a on the three main-screen
    /// objects that the panel fades cross over: zoomIn, zoomInSkrivenaLokacija and backToMainMenu.
    /// </summary>
    public void ZatamniStaTrebaUGlavnomEkranu(float color, float alpha)
    {
        float c = color;
        float a = alpha;
        zoomIn.GetComponent<UnityEngine.Renderer>().material.color = new UnityEngine.Color(c, c, c, a);
        zoomInSkrivenaLokacija.GetComponent<UnityEngine.Renderer>().material.color = new UnityEngine.Color(c, c, c, a);
        backToMainMenu.GetComponent<UnityEngine.Renderer>().material.color = new UnityEngine.Color(c, c, c, a);
    }
    
    /// <summary>
    /// Fills 60 position slots as five blocks of 12, one block per Brodovi page, and every block
    /// gets the same layout. Slot k of any page lies at index k + page * 12, so page 1 slot 0 is
    /// index 12 at (-650, 330).
    /// </summary>
    public void UzmiPozicijeBrodova()
    {
        for (int i = 0; i < 5; i++)
        {
            // Slots 0 to 5 form the left pair of columns at x -650 and -250, slots 6 to 11 the
            // right pair at x 240 and 640. Both pairs use three rows at y 330, 30 and -270.
            pozicijaBrodaX[0 + i * 12] = -650;
            pozicijaBrodaY[0 + i * 12] = 330;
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
    /// Sets all 60 entries of imenaBrodova to a one-space string, so none of them is null or empty.
    /// </summary>
    public void UzmiImenaBrodova()
    {
        for (int i = 0; i < 60; i++)
        {
            imenaBrodova[i] = " ";   
        }
    }

    /// <summary>
    /// Same hover logic as PrikazZivotinjaMouseOver, applied to the Brodovi buttons and their
    /// mustra arrays. Element 1 goes on the matched button, element 0 on the other two, and the
    /// method returns false when xxx is none of them.
    /// </summary>
    public bool PrikazBrodovaMouseOver(UnityEngine.GameObject xxx)
    {
        bool returnValue = false;

        if (brodoviStrelicaPrevious == xxx)
        {
            brodoviStrelicaPrevious.GetComponent<UnityEngine.SpriteRenderer>().sprite = mustraBrodoviStrelicaPrevious[1].GetComponent<UnityEngine.SpriteRenderer>().sprite;
            brodoviStrelicaNext.GetComponent<UnityEngine.SpriteRenderer>().sprite = mustraBrodoviStrelicaNext[0].GetComponent<UnityEngine.SpriteRenderer>().sprite;
            brodoviBack.GetComponent<UnityEngine.SpriteRenderer>().sprite = mustraBrodoviBack[0].GetComponent<UnityEngine.SpriteRenderer>().sprite;
            returnValue = true;
        }
        if (brodoviStrelicaNext == xxx)
        {
            brodoviStrelicaNext.GetComponent<UnityEngine.SpriteRenderer>().sprite = mustraBrodoviStrelicaNext[1].GetComponent<UnityEngine.SpriteRenderer>().sprite;
            brodoviStrelicaPrevious.GetComponent<UnityEngine.SpriteRenderer>().sprite = mustraBrodoviStrelicaPrevious[0].GetComponent<UnityEngine.SpriteRenderer>().sprite;
            brodoviBack.GetComponent<UnityEngine.SpriteRenderer>().sprite = mustraBrodoviBack[0].GetComponent<UnityEngine.SpriteRenderer>().sprite;
            returnValue = true;
        }
        if (brodoviBack == xxx)
        {
            brodoviBack.GetComponent<UnityEngine.SpriteRenderer>().sprite = mustraBrodoviBack[1].GetComponent<UnityEngine.SpriteRenderer>().sprite;
            brodoviStrelicaPrevious.GetComponent<UnityEngine.SpriteRenderer>().sprite = mustraBrodoviStrelicaPrevious[0].GetComponent<UnityEngine.SpriteRenderer>().sprite;
            brodoviStrelicaNext.GetComponent<UnityEngine.SpriteRenderer>().sprite = mustraBrodoviStrelicaNext[0].GetComponent<UnityEngine.SpriteRenderer>().sprite;
            returnValue = true;
        }
                
        return returnValue;
    }

    /// <summary>
    /// Resets all three Brodovi buttons to the sprite of element 0 of their mustra arrays.
    /// </summary>
    public void PrikazBrodovaMouseNotOver()
    {
        brodoviStrelicaPrevious.GetComponent<UnityEngine.SpriteRenderer>().sprite = mustraBrodoviStrelicaPrevious[0].GetComponent<UnityEngine.SpriteRenderer>().sprite;
        brodoviStrelicaNext.GetComponent<UnityEngine.SpriteRenderer>().sprite = mustraBrodoviStrelicaNext[0].GetComponent<UnityEngine.SpriteRenderer>().sprite;
        brodoviBack.GetComponent<UnityEngine.SpriteRenderer>().sprite = mustraBrodoviBack[0].GetComponent<UnityEngine.SpriteRenderer>().sprite;
    }

    /// <summary>
    /// Returns 1, 2 or 3 for the Brodovi Previous, Next and Back buttons, and -10 for any other
    /// object.
    /// </summary>
    public int PrikazBrodovaPritisnutoDugme(UnityEngine.GameObject xxx)
    {
        int returnValue = -10;

        if (brodoviStrelicaPrevious == xxx)
        {
            returnValue = 1;
        }
        if (brodoviStrelicaNext == xxx)
        {
            returnValue = 2;
        }
        if (brodoviBack == xxx)
        {
            returnValue = 3;
        }
        return returnValue;
    }
    
    /// <summary>
    /// Must run before each Brodovi fade-in or fade-out, since both fades add to
    /// timeOfAnimationPrikazBrodova and finish once it passes 0.25.
    /// </summary>
    public void MapaSetTimeOfAnimationPrikazBrodovaToZero()
    {
        timeOfAnimationPrikazBrodova = 0.0f;
    }

    /// <summary>
    /// Sets the Brodovi panel to fully transparent black before it fades in. Here the item count is
    /// a fixed 60 and the name count a fixed 12, where the Zivotinje version uses constants.
    /// </summary>
    public void MapaZatamniPrikazBrodova()
    {
        podlogaZaPrikazBrodova.GetComponent<UnityEngine.Renderer>().material.color = new UnityEngine.Color(0.0f, 0.0f, 0.0f, 0.0f);
        brodoviStrelicaPrevious.GetComponent<UnityEngine.Renderer>().material.color = new UnityEngine.Color(0.0f, 0.0f, 0.0f, 0.0f);
        brodoviStrelicaNext.GetComponent<UnityEngine.Renderer>().material.color = new UnityEngine.Color(0.0f, 0.0f, 0.0f, 0.0f);
        brodoviBack.GetComponent<UnityEngine.Renderer>().material.color = new UnityEngine.Color(0.0f, 0.0f, 0.0f, 0.0f);
        for (int i = 0; i < 60; i++)
        {
            brodoviAlbum[i].GetComponent<UnityEngine.Renderer>().material.color = new UnityEngine.Color(0.0f, 0.0f, 0.0f, 0.0f);
            brodoviAlbumSilueta[i].GetComponent<UnityEngine.Renderer>().material.color = new UnityEngine.Color(0.0f, 0.0f, 0.0f, 0.0f);
        }
        images = slikaZaIspisImenaBrodova.GetComponentsInChildren<UnityEngine.UI.Image>();
        foreach (UnityEngine.UI.Image image in images)
        {
            image.color = new UnityEngine.Color(0.0f, 0.0f, 0.0f, 0.0f);
        }
        for (int i = 0; i < 12; i++)
        {
            float tempColorR = 0.3f;
            float tempColorG = 0.3f;
            float tempColorB = 0.3f;
            float tempAlpha = 0.0f;
            ispisImenaBrodova[i].color = new UnityEngine.Color(tempColorR, tempColorG, tempColorB, tempAlpha);
        }
    }
    
    /// <summary>
    /// Same 0.25-second cross-fade as PrikazZivotinjaAnimirajFadeInElemenata, driven by
    /// timeOfAnimationPrikazBrodova. The Brodovi panel goes from transparent black to full colour
    /// while the main-screen buttons go the other way, and it returns true once the timer exceeds
    /// 0.25.
    /// </summary>
    public bool PrikazBrodovaAnimirajFadeInElemenata()
    {
        bool vratiDaLiJeKraj = false;
        float alpha;
        float alphaValue;
        float zatamnjujEkran;

        timeOfAnimationPrikazBrodova += UnityEngine.Time.deltaTime;
        alpha = 1.0f * (timeOfAnimationPrikazBrodova / 0.25f);
        if (alpha > 1.0f)
        {
            alpha = 1.0f;
        }
        alphaValue = alpha;
        zatamnjujEkran = 1.0f - 1.0f * (timeOfAnimationPrikazBrodova / 0.25f);
        if (zatamnjujEkran < 0.0f)
        {
            zatamnjujEkran = 0.0f;
        }
        if (timeOfAnimationPrikazBrodova > 0.25f)
        {
            vratiDaLiJeKraj = true;
        }
        podlogaZaPrikazBrodova.GetComponent<UnityEngine.Renderer>().material.color = new UnityEngine.Color(alpha, alpha, alpha, alphaValue);
        brodoviStrelicaPrevious.GetComponent<UnityEngine.Renderer>().material.color = new UnityEngine.Color(alpha, alpha, alpha, alphaValue);
        brodoviStrelicaNext.GetComponent<UnityEngine.Renderer>().material.color = new UnityEngine.Color(alpha, alpha, alpha, alphaValue);
        brodoviBack.GetComponent<UnityEngine.Renderer>().material.color = new UnityEngine.Color(alpha, alpha, alpha, alphaValue);
        for (int i = 0; i < 60; i++)
        {
            brodoviAlbum[i].GetComponent<UnityEngine.Renderer>().material.color = new UnityEngine.Color(alpha, alpha, alpha, alphaValue);
            brodoviAlbumSilueta[i].GetComponent<UnityEngine.Renderer>().material.color = new UnityEngine.Color(alpha, alpha, alpha, alphaValue);
        }
        images = slikaZaIspisImenaBrodova.GetComponentsInChildren<UnityEngine.UI.Image>();
        foreach (UnityEngine.UI.Image image in images)
        {
            image.color = new UnityEngine.Color(alpha, alpha, alpha, alphaValue);
        }
        for (int i = 0; i < 12; i++)
        {
            float tempColorR = 0.3f;
            float tempColorG = 0.3f;
            float tempColorB = 0.3f;
            float tempAlpha = alphaValue;
            ispisImenaBrodova[i].color = new UnityEngine.Color(tempColorR, tempColorG, tempColorB, tempAlpha);
        }
        ZatamniStaTrebaUGlavnomEkranu(zatamnjujEkran, zatamnjujEkran);
        return vratiDaLiJeKraj;
    }
    
    /// <summary>
    /// Reverse of the Brodovi fade-in. The panel alpha falls from 1 to 0 while the main-screen
    /// buttons return to opaque white, and it returns true once the shared timer passes 0.25.
    /// </summary>
    public bool PrikazBrodovaAnimirajFadeOutElemenata()
    {
        bool vratiDaLiJeKraj = false;
        float alpha;
        float alphaValue;
        float zatamnjujEkran;

        timeOfAnimationPrikazBrodova += UnityEngine.Time.deltaTime;
        alpha = 1.0f - 1.0f * (timeOfAnimationPrikazBrodova / 0.25f);
        if (alpha < 0.0f)
        {
            alpha = 0.0f;
        }
        alphaValue = alpha;
        zatamnjujEkran = 1.0f * (timeOfAnimationPrikazBrodova / 0.25f);
        if (zatamnjujEkran > 1.0f)
        {
            zatamnjujEkran = 1.0f;
        }
        if (timeOfAnimationPrikazBrodova > 0.25f)
        {
            vratiDaLiJeKraj = true;
        }
        podlogaZaPrikazBrodova.GetComponent<UnityEngine.Renderer>().material.color = new UnityEngine.Color(alpha, alpha, alpha, alphaValue);
        brodoviStrelicaPrevious.GetComponent<UnityEngine.Renderer>().material.color = new UnityEngine.Color(alpha, alpha, alpha, alphaValue);
        brodoviStrelicaNext.GetComponent<UnityEngine.Renderer>().material.color = new UnityEngine.Color(alpha, alpha, alpha, alphaValue);
        brodoviBack.GetComponent<UnityEngine.Renderer>().material.color = new UnityEngine.Color(alpha, alpha, alpha, alphaValue);
        for (int i = 0; i < 60; i++)
        {
            brodoviAlbum[i].GetComponent<UnityEngine.Renderer>().material.color = new UnityEngine.Color(alpha, alpha, alpha, alphaValue);
            brodoviAlbumSilueta[i].GetComponent<UnityEngine.Renderer>().material.color = new UnityEngine.Color(alpha, alpha, alpha, alphaValue);
        }
        images = slikaZaIspisImenaBrodova.GetComponentsInChildren<UnityEngine.UI.Image>();
        foreach (UnityEngine.UI.Image image in images)
        {
            image.color = new UnityEngine.Color(alpha, alpha, alpha, alphaValue);
        }
        for (int i = 0; i < 12; i++)
        {
            float tempColorR = 0.3f;
            float tempColorG = 0.3f;
            float tempColorB = 0.3f;
            float tempAlpha = alphaValue;
            ispisImenaBrodova[i].color = new UnityEngine.Color(tempColorR, tempColorG, tempColorB, tempAlpha);
        }
        ZatamniStaTrebaUGlavnomEkranu(zatamnjujEkran, zatamnjujEkran);
        return vratiDaLiJeKraj;
    }
    
    /// <summary>
    /// Opens the Brodovi album for the given player on page 0. It loads the found flags from the
    /// save file, calls PostaviImenaBrodova and then shows the 12 items of the first page as
    /// pictures or silhouettes.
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
        // The last Brodovi page is 4, giving five pages of 12 that cover all 60 items. Since the
        // page was just reset to 0, the Next arrow is shown here and the Previous arrow is hidden.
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
        for (int i = 0; i < 60; i++)
        {
            // Page p covers indices 12p to 12p + 11. Page 0 shows indices 0 to 11, and every other
            // item has both of its objects hidden.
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
    
    /// <summary>
    /// Hides the whole Brodovi panel and all 60 pictures and silhouettes. It keeps
    /// aktivnaStranicaBrodova and brodJeNadjen as they are.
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
    /// Sets one brodJeNadjen flag for each even level index i, at position i / 2, from the same
    /// Player file read by PostaviKojeSuZivotinjeNadjene. Entries of brodJeNadjen at or beyond the
    /// count of even levels are not touched here.
    /// </summary>
    public void PostaviKojiSuBrodoviNadjeni(int activePlayerIndex)
    {
        docpath = UnityEngine.Application.persistentDataPath;
        string text = System.IO.File.ReadAllText(docpath + "/" + "Player" + System.Convert.ToString(activePlayerIndex + 1) + ".text");
        for (int i = 0; i < UKUPAN_BROJ_NIVOA; i = i + 2)
        {
            // The character read sits one position before the one read for the Zivotinje count of
            // the same level. For example, i = 4 reads character 213 and sets brodJeNadjen[2].
            int numberOfBrodovi = (int)text[201 + 3 * i] - 48;
            int brodIndex = i / 2;
            // Only '0' marks the entry as not found. Any other character, digit or not, marks it
            // found.
            if (numberOfBrodovi == 0)
            {
                brodJeNadjen[brodIndex] = false;
            }
            else
            {
                brodJeNadjen[brodIndex] = true;
            }
        }        
    }
}
