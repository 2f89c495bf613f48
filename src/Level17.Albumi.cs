/*
 * Runs two paged album screens for Level17, one for the zivotinje entries and one for the brodovi
 * entries, and both follow the same pattern. Activation reads the active player's save text file,
 * marks which entries were found and shows the current page: a found entry shows its album sprite,
 * a missing one its silhouette. Hover and click methods map the three buttons (previous, next,
 * back) to sprite frames and numeric codes, and the previous/next methods change the shared page
 * index and rebuild that page. The fade methods add Time.deltaTime to a per-album timer, so the
 * timer must be reset to zero before each fade. Each fade also dims the main-screen controls in
 * the opposite direction through ZatamniStaTrebaUGlavnomEkranu.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public partial class Level17 : MonoBehaviour {
    // prikaz zivotinja funckije sa dugmicima
    public bool PrikazZivotinjaMouseOver(GameObject xxx)
    {
        // Hover highlight: the matched button gets frame [1] of its pattern array and the other
        // two get frame [0], so at most one button looks highlighted. If xxx is none of the three
        // buttons, no sprite changes and false is returned.
        bool mouseOver = false;

        if (zivotinjeStrelicaPrevious == xxx)
        {
            zivotinjeStrelicaPrevious.GetComponent<SpriteRenderer>().sprite = mustraZivotinjeStrelicaPrevious[1].GetComponent<SpriteRenderer>().sprite;
            zivotinjeStrelicaNext.GetComponent<SpriteRenderer>().sprite = mustraZivotinjeStrelicaNext[0].GetComponent<SpriteRenderer>().sprite;
            zivotinjeBack.GetComponent<SpriteRenderer>().sprite = mustraZivotinjeBack[0].GetComponent<SpriteRenderer>().sprite;
            mouseOver = true;
        }
        if (zivotinjeStrelicaNext == xxx)
        {
            zivotinjeStrelicaNext.GetComponent<SpriteRenderer>().sprite = mustraZivotinjeStrelicaNext[1].GetComponent<SpriteRenderer>().sprite;
            zivotinjeStrelicaPrevious.GetComponent<SpriteRenderer>().sprite = mustraZivotinjeStrelicaPrevious[0].GetComponent<SpriteRenderer>().sprite;
            zivotinjeBack.GetComponent<SpriteRenderer>().sprite = mustraZivotinjeBack[0].GetComponent<SpriteRenderer>().sprite;
            mouseOver = true;
        }
        if (zivotinjeBack == xxx)
        {
            zivotinjeBack.GetComponent<SpriteRenderer>().sprite = mustraZivotinjeBack[1].GetComponent<SpriteRenderer>().sprite;
            zivotinjeStrelicaPrevious.GetComponent<SpriteRenderer>().sprite = mustraZivotinjeStrelicaPrevious[0].GetComponent<SpriteRenderer>().sprite;
            zivotinjeStrelicaNext.GetComponent<SpriteRenderer>().sprite = mustraZivotinjeStrelicaNext[0].GetComponent<SpriteRenderer>().sprite;
            mouseOver = true;
        }
        return mouseOver;
    }
    /// <summary>
    /// Puts all three buttons back on frame [0], the plain look, whatever was highlighted before.
    /// </summary>
    public void PrikazZivotinjaMouseNotOver()
    {
        zivotinjeStrelicaPrevious.GetComponent<SpriteRenderer>().sprite = mustraZivotinjeStrelicaPrevious[0].GetComponent<SpriteRenderer>().sprite;
        zivotinjeStrelicaNext.GetComponent<SpriteRenderer>().sprite = mustraZivotinjeStrelicaNext[0].GetComponent<SpriteRenderer>().sprite;
        zivotinjeBack.GetComponent<SpriteRenderer>().sprite = mustraZivotinjeBack[0].GetComponent<SpriteRenderer>().sprite;
    }
    /// <summary>
    /// Maps a clicked object to a button code: 1 previous, 2 next, 3 back. Any other object gives
    /// -10, so callers can tell a miss from a real button.
    /// </summary>
    public int PrikazZivotinjaPritisnutoDugme(GameObject xxx)
    {
        int pritisnutoDugme = -10;

        if (zivotinjeStrelicaPrevious == xxx)
        {
            pritisnutoDugme = 1;  // previous
        }
        if (zivotinjeStrelicaNext == xxx)
        {
            pritisnutoDugme = 2;  // next
        }
        if (zivotinjeBack == xxx)
        {
            pritisnutoDugme = 3;  // back
        }
        return pritisnutoDugme;
    }

    /// <summary>
    /// Starts a fade from zero. Both fade methods add to timeOfAnimationPrikazZivotinja, so without
    /// this reset a new fade would start already at or past its end.
    /// </summary>
    public void MapaSetTimeOfAnimationPrikazZivotinjaToZero()
    {
        timeOfAnimationPrikazZivotinja = 0.0f;
    }
    /// <summary>
    /// Sets every album element to fully transparent black, the start state for a fade-in, so
    /// nothing flashes at full colour on the first frame.
    /// </summary>
    public void MapaZatamniPrikazZivotinja()
    {
        // Background:
        podlogaZaPrikazZivotinja.GetComponent<Renderer>().material.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
        zivotinjeStrelicaPrevious.GetComponent<Renderer>().material.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
        zivotinjeStrelicaNext.GetComponent<Renderer>().material.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
        zivotinjeBack.GetComponent<Renderer>().material.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);

        // Sprites:s
        for (int i = 0; i < UKUPAN_BROJ_SVIH_ZIVOTINJA; i++)
        {
            zivotinjeAlbum[i].GetComponent<Renderer>().material.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
            zivotinjeAlbumSilueta[i].GetComponent<Renderer>().material.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
        }

        // Images:
        images = slikaZaIspisImenaZivotinja.GetComponentsInChildren<Image>();

        // The images field is refilled from the name panel on every call. GetComponentsInChildren
        // without its includeInactive argument skips inactive objects, so this only reaches images
        // while the panel is active.
        foreach (Image image in images)
        {
            image.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
        }

        // Text:
        for (int i = 0; i < BROJ_ZIVOTINJA_PO_STRANICI; i++)
        {
            // Name text keeps its fixed 0.3 gray; only its alpha is cleared, which matches the
            // colour the fade methods use for text.
            float R, G, B, A;
            R = 0.3f;
            G = 0.3f;
            B = 0.3f;
            A = 0.0f;

            ispisImenaZivotinja[i].color = new Color(R, G, B, A);
        }
    }
    /// <summary>
    /// One frame of the fade-in: advances the shared timer, sets the album tint and alpha from 0 up
    /// to 1 over 0.25 seconds, and dims the main-screen controls the other way. It returns true
    /// once the timer passes 0.25, so the caller repeats it each frame until then.
    /// </summary>
    public bool PrikazZivotinjaAnimirajFadeInElemenata()
    {
        bool animacijaSproveedena = false;

        timeOfAnimationPrikazZivotinja += Time.deltaTime;

        // A linear ramp clamped at 1. With the timer at 0.1 s, color = 0.1 / 0.25 = 0.4; at 0.3 s
        // it would be 1.2 and is clamped to 1.
        float color = (1.0f) * (timeOfAnimationPrikazZivotinja / 0.25f);
        if (color > 1.0f) color = 1.0f;
        float R = color, G = color, B = color, A = color;

        // The complement of color, clamped at 0. At 0.1 s it is 0.6, so the main-screen controls
        // fade out while the album fades in.
        float zatamni = (1.0f) - (1.0f) * (timeOfAnimationPrikazZivotinja / 0.25f);
        if (zatamni < 0.0f) zatamni = 0.0f;

        // Uses strictly greater than, so the frame that lands exactly on 0.25 still reports
        // unfinished; the next frame reports done with color already clamped at 1.
        if (timeOfAnimationPrikazZivotinja > 0.25f)
        {
            animacijaSproveedena = true;
        }

        // Background:
        podlogaZaPrikazZivotinja.GetComponent<Renderer>().material.color = new Color(R, G, B, A);
        zivotinjeStrelicaPrevious.GetComponent<Renderer>().material.color = new Color(R, G, B, A);
        zivotinjeStrelicaNext.GetComponent<Renderer>().material.color = new Color(R, G, B, A);
        zivotinjeBack.GetComponent<Renderer>().material.color = new Color(R, G, B, A);

        // Sprites:s
        for (int i = 0; i < UKUPAN_BROJ_SVIH_ZIVOTINJA; i++)
        {
            zivotinjeAlbum[i].GetComponent<Renderer>().material.color = new Color(R, G, B, A);
            zivotinjeAlbumSilueta[i].GetComponent<Renderer>().material.color = new Color(R, G, B, A);
        }

        // Images:
        images = slikaZaIspisImenaZivotinja.GetComponentsInChildren<Image>();

        foreach (Image image in images)
        {
            image.color = new Color(R, G, B, A);
        }

        // Text:
        for (int i = 0; i < BROJ_ZIVOTINJA_PO_STRANICI; i++)
        {
            float rr, gg, bb, alpha;
            rr = 0.3f;
            gg = 0.3f;
            bb = 0.3f;
            alpha = A;

            ispisImenaZivotinja[i].color = new Color(rr, gg, bb, alpha);
        }

        // Colour and alpha both get zatamni, so the main-screen controls darken and turn
        // transparent together.
        ZatamniStaTrebaUGlavnomEkranu(zatamni, zatamni);

        return animacijaSproveedena;
    }
    /// <summary>
    /// The mirror of the fade-in: the album goes from 1 down to 0 and the main-screen controls from
    /// 0 back up to 1 over the same 0.25 seconds. It also returns true once the timer passes 0.25.
    /// </summary>
    public bool PrikazZivotinjaAnimirajFadeOutElemenata()
    {
        bool animacijaSproveedena = false;

        timeOfAnimationPrikazZivotinja += Time.deltaTime;

        // At 0.1 s color = 1 - 0.4 = 0.6 and zatamni = 0.4; past 0.25 s they are clamped to 0 and
        // 1.
        float color = (1.0f) - (1.0f) * (timeOfAnimationPrikazZivotinja / 0.25f);
        if (color < 0.0f) color = 0.0f;
        float R = color, G = color, B = color, A = color;

        float zatamni = (1.0f) * (timeOfAnimationPrikazZivotinja / 0.25f);
        if (zatamni > 1.0f) zatamni = 1.0f;

        if (timeOfAnimationPrikazZivotinja > 0.25f)
        {
            animacijaSproveedena = true;
        }

        // Background:
        podlogaZaPrikazZivotinja.GetComponent<Renderer>().material.color = new Color(R, G, B, A);
        zivotinjeStrelicaPrevious.GetComponent<Renderer>().material.color = new Color(R, G, B, A);
        zivotinjeStrelicaNext.GetComponent<Renderer>().material.color = new Color(R, G, B, A);
        zivotinjeBack.GetComponent<Renderer>().material.color = new Color(R, G, B, A);

        // Sprites:s
        for (int i = 0; i < UKUPAN_BROJ_SVIH_ZIVOTINJA; i++)
        {
            zivotinjeAlbum[i].GetComponent<Renderer>().material.color = new Color(R, G, B, A);
            zivotinjeAlbumSilueta[i].GetComponent<Renderer>().material.color = new Color(R, G, B, A);
        }

        // Images:
        images = slikaZaIspisImenaZivotinja.GetComponentsInChildren<Image>();

        foreach (Image image in images)
        {
            image.color = new Color(R, G, B, A);
        }

        // Text:
        for (int i = 0; i < BROJ_ZIVOTINJA_PO_STRANICI; i++)
        {
            float rr, gg, bb, alpha;
            rr = 0.3f;
            gg = 0.3f;
            bb = 0.3f;
            alpha = A;

            ispisImenaZivotinja[i].color = new Color(rr, gg, bb, alpha);
        }

        ZatamniStaTrebaUGlavnomEkranu(zatamni, zatamni);

        return animacijaSproveedena;
    }

    /// <summary>
    /// Opens the album on page 0. It first loads the found flags for the given player and the name
    /// texts for that page, then turns the frame, buttons, name panel and the page's entries on.
    /// The found flags must be set before PostaviImenaZivotinja and the visibility loop, because
    /// both read them.
    /// </summary>
    public void MapaAktivirajPrikazZivotinja(int indexAktivnogIgraca)
    {
        aktivnaStranicaZivotinje = 0;
        PostaviKojeSuZivotinjeNadjene(indexAktivnogIgraca);
        PostaviImenaZivotinja();

        podlogaZaPrikazZivotinja.SetActive(true);

        // The page was just set to 0, so in this method the previous arrow always ends up hidden
        // and the next arrow (shown below page 9) always ends up shown.
        if(aktivnaStranicaZivotinje > 0)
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

        // Page p covers indices p*BROJ_ZIVOTINJA_PO_STRANICI up to
        // (p+1)*BROJ_ZIVOTINJA_PO_STRANICI - 1. Inside that range exactly one of sprite or
        // silhouette is active, chosen by the found flag. Everything outside it has both hidden,
        // so no other page's entry stays visible.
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
    /// <summary>
    /// Hides every album object, including the sprites and silhouettes of every page, whichever
    /// page was active.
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
    /// Rebuilds zivotinjaJeNadjena from the player's save text. Each pair of levels stores one
    /// digit, and that digit marks how many of a group of three entries are found.
    /// </summary>
    public void PostaviKojeSuZivotinjeNadjene(int activePlayerIndex)
    {
        // koja je putanja fajla sa kojim se radi
        docpath = Application.persistentDataPath;
        // Player files are numbered from 1, so index 0 reads Player1.text under
        // Application.persistentDataPath. File.ReadAllText throws if the file is missing, and a
        // text shorter than the offsets used below throws on indexing.
        string mydata = System.IO.File.ReadAllText(docpath + "/Player" + System.Convert.ToString(activePlayerIndex + 1) + ".text");

        for (int i = 0; i < UKUPAN_BROJ_NIVOA; i += 2)
        {
            int zivOdNivo = (i / 2);
            // i steps over even numbers only. Subtracting 48 turns an ASCII digit into its value.
            // For example, i = 4 reads character 214 (202 + 12) and fills group 2, which is
            // indices 6, 7 and 8.
            int zivZaNivo = ((int)mydata[202 + 3 * i] - 48);

            // Digit k marks the first k of the three entries as found: 0 none, 1 the first, 2 the
            // first two, 3 all three. Any other value matches no branch, so that group's flags
            // keep their previous values.
            if (zivZaNivo == 0)
            {
                zivotinjaJeNadjena[3 * zivOdNivo] = false;
                zivotinjaJeNadjena[3 * zivOdNivo + 1] = false;
                zivotinjaJeNadjena[3 * zivOdNivo + 2] = false;
            }
            if (zivZaNivo == 1)
            {
                zivotinjaJeNadjena[3 * zivOdNivo] = true;
                zivotinjaJeNadjena[3 * zivOdNivo + 1] = false;
                zivotinjaJeNadjena[3 * zivOdNivo + 2] = false;
            }
            if (zivZaNivo == 2)
            {
                zivotinjaJeNadjena[3 * zivOdNivo] = true;
                zivotinjaJeNadjena[3 * zivOdNivo + 1] = true;
                zivotinjaJeNadjena[3 * zivOdNivo + 2] = false;
            }
            if (zivZaNivo == 3)
            {
                zivotinjaJeNadjena[3 * zivOdNivo] = true;
                zivotinjaJeNadjena[3 * zivOdNivo + 1] = true;
                zivotinjaJeNadjena[3 * zivOdNivo + 2] = true;
            }
        }
    }
    /// <summary>
    /// Fills the name slots of the current page. A found entry shows its name and a missing one
    /// gets an empty string. The slot scale is set either way, so an empty slot still gets the
    /// width of the name it hides.
    /// </summary>
    public void PostaviImenaZivotinja()
    {
        for (int i = 0; i < BROJ_ZIVOTINJA_PO_STRANICI; i++)
        {
            // The width factor is computed from the name before the found check, and both branches
            // then use it.
            float sirina = VratiSirinuSlovaZivotinja(imenaZivotinja[aktivnaStranicaZivotinje * BROJ_ZIVOTINJA_PO_STRANICI + i]);

            if (zivotinjaJeNadjena[aktivnaStranicaZivotinje * BROJ_ZIVOTINJA_PO_STRANICI + i] == true)
            {
                ispisImenaZivotinja[i].text = imenaZivotinja[aktivnaStranicaZivotinje * BROJ_ZIVOTINJA_PO_STRANICI + i];
                ispisImenaZivotinja[i].gameObject.transform.localScale = new Vector3(sirina, 1.0f, 1.0f);
            }
            else
            {
                ispisImenaZivotinja[i].text = string.Empty;
                ispisImenaZivotinja[i].gameObject.transform.localScale = new Vector3(sirina, 1.0f, 1.0f);
            }
        }
    }
    /// <summary>
    /// Returns a horizontal scale for a name label. It estimates the name's width as letter count
    /// times PROSECNA_SIRINA_SLOVA. A name wider than SIRINA_ZA_ISPIS_IMENA_ZIVOTINJE is squeezed
    /// by the ratio of the two; otherwise the scale is a flat 0.9.
    /// </summary>
    public float VratiSirinuSlovaZivotinja(string ime)
    {
        float retVal = 1.0f;

        float imeZivPotrebneSirine = 0;

        foreach (char slovo in ime)
        {
            imeZivPotrebneSirine += PROSECNA_SIRINA_SLOVA;
        }

        // If PROSECNA_SIRINA_SLOVA were 10 and the limit 100, a 12-letter name needs 120 and gets
        // 100 / 120 ≈ 0.83, while an 8-letter name needs 80 and gets 0.9. An empty name needs 0
        // and also gets 0.9.
        if (imeZivPotrebneSirine > SIRINA_ZA_ISPIS_IMENA_ZIVOTINJE)
        {
            retVal = SIRINA_ZA_ISPIS_IMENA_ZIVOTINJE / imeZivPotrebneSirine;
        }
        else
        {
            retVal = 0.9f;
        }

        return retVal;
    }

    /// <summary>
    /// Steps one page back and refreshes the arrows, the names and the entry visibility for the new
    /// page.
    /// </summary>
    public void PrikazZivotinjaPrevious()
    {
        // Keeps the page at 0 or above; on page 0 the index stays 0 and the page is just rebuilt.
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

        // Names and the visibility loop both read aktivnaStranicaZivotinje, so they must run after
        // the page index changes.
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
    /// <summary>
    /// Steps one page forward, up to page 9, then refreshes the arrows, the names and the entry
    /// visibility in the same way as PrikazZivotinjaPrevious.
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

    /// <summary>
    /// Tints zoomIn, zoomInSkrivenaLokacija and backToMainMenu. The fades pass the same value as
    /// colour and alpha, so 0 makes them black and invisible and 1 restores white, which is their
    /// untinted look.
    /// </summary>
    public void ZatamniStaTrebaUGlavnomEkranu(float color, float alpha)
    {
        float zatamnjenaBoja = color;
        float alphaZaZatamniti = alpha;

        zoomIn.GetComponent<Renderer>().material.color = new Color(zatamnjenaBoja, zatamnjenaBoja, zatamnjenaBoja, alphaZaZatamniti);
        zoomInSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(zatamnjenaBoja, zatamnjenaBoja, zatamnjenaBoja, alphaZaZatamniti);

        backToMainMenu.GetComponent<Renderer>().material.color = new Color(zatamnjenaBoja, zatamnjenaBoja, zatamnjenaBoja, alphaZaZatamniti);
    }
    // Prikaz brodova:
    public void UzmiPozicijeBrodova()
    {
        // Fills 60 ship slots as 5 pages of 12, all pages using the same layout: two 2-column by
        // 3-row blocks, left at x -650 and -250, right at x 240 and 640, with rows at y 330, 30
        // and -270. Slot page*12 + k gets the position for k; for example slot 19 is page 1, k 7,
        // giving (640, 330).
        for (int i = 0; i < 5; i++)
        {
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
    public void UzmiImenaBrodova()
    {
        // Gives every one of the 60 ship names a single space.
        for (int i = 0; i < 60; i++)
        {
            imenaBrodova[i] = " ";
        }
    }

    // funkcije prikaza brodova
    public bool PrikazBrodovaMouseOver(GameObject xxx)
    {
        // Same hover scheme as PrikazZivotinjaMouseOver, for the brodovi buttons and their pattern
        // arrays: the matched button gets frame [1], the others frame [0], and an unmatched object
        // changes nothing and returns false.
        bool mouseOver = false;

        if (brodoviStrelicaPrevious == xxx)
        {
            brodoviStrelicaPrevious.GetComponent<SpriteRenderer>().sprite = mustraBrodoviStrelicaPrevious[1].GetComponent<SpriteRenderer>().sprite;
            brodoviStrelicaNext.GetComponent<SpriteRenderer>().sprite = mustraBrodoviStrelicaNext[0].GetComponent<SpriteRenderer>().sprite;
            brodoviBack.GetComponent<SpriteRenderer>().sprite = mustraBrodoviBack[0].GetComponent<SpriteRenderer>().sprite;
            mouseOver = true;
        }
        if (brodoviStrelicaNext == xxx)
        {
            brodoviStrelicaNext.GetComponent<SpriteRenderer>().sprite = mustraBrodoviStrelicaNext[1].GetComponent<SpriteRenderer>().sprite;
            brodoviStrelicaPrevious.GetComponent<SpriteRenderer>().sprite = mustraBrodoviStrelicaPrevious[0].GetComponent<SpriteRenderer>().sprite;
            brodoviBack.GetComponent<SpriteRenderer>().sprite = mustraBrodoviBack[0].GetComponent<SpriteRenderer>().sprite;
            mouseOver = true;
        }
        if (brodoviBack == xxx)
        {
            brodoviBack.GetComponent<SpriteRenderer>().sprite = mustraBrodoviBack[1].GetComponent<SpriteRenderer>().sprite;
            brodoviStrelicaPrevious.GetComponent<SpriteRenderer>().sprite = mustraBrodoviStrelicaPrevious[0].GetComponent<SpriteRenderer>().sprite;
            brodoviStrelicaNext.GetComponent<SpriteRenderer>().sprite = mustraBrodoviStrelicaNext[0].GetComponent<SpriteRenderer>().sprite;
            mouseOver = true;
        }
        return mouseOver;
    }
    public void PrikazBrodovaMouseNotOver()
    {
        brodoviStrelicaPrevious.GetComponent<SpriteRenderer>().sprite = mustraBrodoviStrelicaPrevious[0].GetComponent<SpriteRenderer>().sprite;
        brodoviStrelicaNext.GetComponent<SpriteRenderer>().sprite = mustraBrodoviStrelicaNext[0].GetComponent<SpriteRenderer>().sprite;
        brodoviBack.GetComponent<SpriteRenderer>().sprite = mustraBrodoviBack[0].GetComponent<SpriteRenderer>().sprite;
    }
    /// <summary>
    /// Same codes as the zivotinje album: 1 previous, 2 next, 3 back, and -10 when the object is
    /// none of the three buttons.
    /// </summary>
    public int PrikazBrodovaPritisnutoDugme(GameObject xxx)
    {
        int pritisnutoDugme = -10;

        if (brodoviStrelicaPrevious == xxx)
        {
            pritisnutoDugme = 1;  // previous
        }
        if (brodoviStrelicaNext == xxx)
        {
            pritisnutoDugme = 2;  // next
        }
        if (brodoviBack == xxx)
        {
            pritisnutoDugme = 3;  // back
        }
        return pritisnutoDugme;
    }

    public void MapaSetTimeOfAnimationPrikazBrodovaToZero()
    {
        timeOfAnimationPrikazBrodova = 0.0f;
    }
    /// <summary>
    /// Brodovi version of the transparent start state. It covers all 60 sprites and silhouettes and
    /// the 12 name texts, and the texts keep their 0.3 gray with zero alpha.
    /// </summary>
    public void MapaZatamniPrikazBrodova()
    {
        // Background:
        podlogaZaPrikazBrodova.GetComponent<Renderer>().material.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
        brodoviStrelicaPrevious.GetComponent<Renderer>().material.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
        brodoviStrelicaNext.GetComponent<Renderer>().material.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
        brodoviBack.GetComponent<Renderer>().material.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);

        // Sprites:s
        for (int i = 0; i < 60; i++)
        {
            brodoviAlbum[i].GetComponent<Renderer>().material.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
            brodoviAlbumSilueta[i].GetComponent<Renderer>().material.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
        }

        // Images:
        images = slikaZaIspisImenaBrodova.GetComponentsInChildren<Image>();

        foreach (Image image in images)
        {
            image.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
        }

        // Text:
        for (int i = 0; i < 12; i++)
        {
            float R, G, B, A;
            R = 0.3f;
            G = 0.3f;
            B = 0.3f;
            A = 0.0f;

            ispisImenaBrodova[i].color = new Color(R, G, B, A);
        }
    }
    /// <summary>
    /// Brodovi fade-in. It uses the same 0.25-second linear ramp and the same completion rule as
    /// the zivotinje one, but with its own timer, timeOfAnimationPrikazBrodova, which
    /// MapaSetTimeOfAnimationPrikazBrodovaToZero must reset first.
    /// </summary>
    public bool PrikazBrodovaAnimirajFadeInElemenata()
    {
        bool animacijaSproveedena = false;

        timeOfAnimationPrikazBrodova += Time.deltaTime;

        float color = (1.0f) * (timeOfAnimationPrikazBrodova / 0.25f);
        if (color > 1.0f) color = 1.0f;
        float R = color, G = color, B = color, A = color;

        float zatamni = (1.0f) - (1.0f) * (timeOfAnimationPrikazBrodova / 0.25f);
        if (zatamni < 0.0f) zatamni = 0.0f;

        if (timeOfAnimationPrikazBrodova > 0.25f)
        {
            animacijaSproveedena = true;
        }

        // Background:
        podlogaZaPrikazBrodova.GetComponent<Renderer>().material.color = new Color(R, G, B, A);
        brodoviStrelicaPrevious.GetComponent<Renderer>().material.color = new Color(R, G, B, A);
        brodoviStrelicaNext.GetComponent<Renderer>().material.color = new Color(R, G, B, A);
        brodoviBack.GetComponent<Renderer>().material.color = new Color(R, G, B, A);

        // Sprites:s
        for (int i = 0; i < 60; i++)
        {
            brodoviAlbum[i].GetComponent<Renderer>().material.color = new Color(R, G, B, A);
            brodoviAlbumSilueta[i].GetComponent<Renderer>().material.color = new Color(R, G, B, A);
        }

        // Images:
        images = slikaZaIspisImenaBrodova.GetComponentsInChildren<Image>();

        foreach (Image image in images)
        {
            image.color = new Color(R, G, B, A);
        }

        // Text:
        for (int i = 0; i < 12; i++)
        {
            float rr, gg, bb, alpha;
            rr = 0.3f;
            gg = 0.3f;
            bb = 0.3f;
            alpha = A;

            ispisImenaBrodova[i].color = new Color(rr, gg, bb, alpha);
        }

        ZatamniStaTrebaUGlavnomEkranu(zatamni, zatamni);

        return animacijaSproveedena;
    }
    /// <summary>
    /// Brodovi fade-out, mirroring the fade-in: at 0.1 s the album is at 0.6 and the main-screen
    /// controls at 0.4, and it returns true once the timer passes 0.25.
    /// </summary>
    public bool PrikazBrodovaAnimirajFadeOutElemenata()
    {
        bool animacijaSproveedena = false;

        timeOfAnimationPrikazBrodova += Time.deltaTime;

        float color = (1.0f) - (1.0f) * (timeOfAnimationPrikazBrodova / 0.25f);
        if (color < 0.0f) color = 0.0f;
        float R = color, G = color, B = color, A = color;

        float zatamni = (1.0f) * (timeOfAnimationPrikazBrodova / 0.25f);
        if (zatamni > 1.0f) zatamni = 1.0f;

        if (timeOfAnimationPrikazBrodova > 0.25f)
        {
            animacijaSproveedena = true;
        }

        // Background:
        podlogaZaPrikazBrodova.GetComponent<Renderer>().material.color = new Color(R, G, B, A);
        brodoviStrelicaPrevious.GetComponent<Renderer>().material.color = new Color(R, G, B, A);
        brodoviStrelicaNext.GetComponent<Renderer>().material.color = new Color(R, G, B, A);
        brodoviBack.GetComponent<Renderer>().material.color = new Color(R, G, B, A);

        // Sprites:s
        for (int i = 0; i < 60; i++)
        {
            brodoviAlbum[i].GetComponent<Renderer>().material.color = new Color(R, G, B, A);
            brodoviAlbumSilueta[i].GetComponent<Renderer>().material.color = new Color(R, G, B, A);
        }

        // Images:
        images = slikaZaIspisImenaBrodova.GetComponentsInChildren<Image>();

        foreach (Image image in images)
        {
            image.color = new Color(R, G, B, A);
        }

        // Text:
        for (int i = 0; i < 12; i++)
        {
            float rr, gg, bb, alpha;
            rr = 0.3f;
            gg = 0.3f;
            bb = 0.3f;
            alpha = A;

            ispisImenaBrodova[i].color = new Color(rr, gg, bb, alpha);
        }

        ZatamniStaTrebaUGlavnomEkranu(zatamni, zatamni);

        return animacijaSproveedena;
    }

    /// <summary>
    /// Opens the brodovi album on page 0 after loading the found flags and the names, in the same
    /// order and for the same reason as MapaAktivirajPrikazZivotinja. Pages run 0 to 4 with 12
    /// entries each.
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
        // The last page here is 4 (60 entries / 12), so starting at page 0 the next arrow is
        // always shown and the previous arrow always hidden.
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

        // Page p shows slots p*12 to p*12 + 11, as the sprite if found and the silhouette if not,
        // and hides both for every other slot.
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
    /// <summary>
    /// Hides the brodovi frame, buttons, name panel and all 60 sprites and silhouettes.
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
    /// Reads one flag per pair of levels from the same player file as the zivotinje flags, so
    /// brodJeNadjen[i / 2] holds the result for levels i and i + 1.
    /// </summary>
    public void PostaviKojiSuBrodoviNadjeni(int activePlayerIndex)
    {
        // koja je putanja fajla sa kojim se radi
        docpath = Application.persistentDataPath;
        string mydata = System.IO.File.ReadAllText(docpath + "/Player" + System.Convert.ToString(activePlayerIndex + 1) + ".text");

        for (int i = 0; i < UKUPAN_BROJ_NIVOA; i += 2)
        {
            // Reads the character just before the zivotinje digit for the same i. For example, i =
            // 4 reads character 213 here and 214 there, and sets brodJeNadjen[2].
            int brodZaNivo = ((int)mydata[201 + 3 * i] - 48);
            int brodOdNivo = (i / 2);

            // Only a value of exactly 0 counts as not found; any other value, including a
            // character that is not a digit, marks the ship as found.
            if (brodZaNivo == 0)
            {
                brodJeNadjen[brodOdNivo] = false;
            }
            else
            {
                brodJeNadjen[brodOdNivo] = true;
            }
        }
    }
}
