/*
 * Runs two paged gallery screens on the map: one for 60 ships and one for 40 pictures. Each screen
 * has a backdrop, previous/next/back buttons, a name panel, and per-item objects that show either
 * the item or its silhouette. Activation reads the active player's save file from the persistent
 * data path to decide which items are found, fills the labels for the current page and toggles the
 * page's objects; the arrow methods change the page and repeat that refresh. Hover and click
 * methods compare a hit GameObject with the three buttons, swapping sprites or returning a button
 * code. Each fade method uses a per-screen timer that must be zeroed first, is called every frame
 * until it returns true, and passes two blend values to ZatamniMapu.
 */
using System;
using System.IO;
using UnityEngine;
using UnityEngine.UI;

public partial class Mapa : MonoBehaviour
{
    // --- PRIKAZ BRODOVA ---
    public bool PrikazBrodovaMouseOver(GameObject xxx)
    {
        // Returns true when the object is one of the three ship buttons. That button gets the
        // sprite at index 1 of its pattern array and the other two go back to index 0, so at most
        // one button looks highlighted.
        bool mouseOver = false;
        if (brodoviStrelicaPrevious == xxx)
        {
            // Sprites are copied from the pattern objects rather than loaded, so each pattern
            // array must hold the normal look at index 0 and the highlighted look at index 1.
            brodoviStrelicaPrevious.GetComponent<SpriteRenderer>().sprite =
                mustraBrodoviStrelicaPrevious[1].GetComponent<SpriteRenderer>().sprite;
            brodoviStrelicaNext.GetComponent<SpriteRenderer>().sprite =
                mustraBrodoviStrelicaNext[0].GetComponent<SpriteRenderer>().sprite;
            brodoviBack.GetComponent<SpriteRenderer>().sprite =
                mustraBrodoviBack[0].GetComponent<SpriteRenderer>().sprite;
            mouseOver = true;
        }

        if (brodoviStrelicaNext == xxx)
        {
            brodoviStrelicaNext.GetComponent<SpriteRenderer>().sprite =
                mustraBrodoviStrelicaNext[1].GetComponent<SpriteRenderer>().sprite;
            brodoviStrelicaPrevious.GetComponent<SpriteRenderer>().sprite =
                mustraBrodoviStrelicaPrevious[0].GetComponent<SpriteRenderer>().sprite;
            brodoviBack.GetComponent<SpriteRenderer>().sprite =
                mustraBrodoviBack[0].GetComponent<SpriteRenderer>().sprite;
            mouseOver = true;
        }

        if (brodoviBack == xxx)
        {
            brodoviBack.GetComponent<SpriteRenderer>().sprite =
                mustraBrodoviBack[1].GetComponent<SpriteRenderer>().sprite;
            brodoviStrelicaPrevious.GetComponent<SpriteRenderer>().sprite =
                mustraBrodoviStrelicaPrevious[0].GetComponent<SpriteRenderer>().sprite;
            brodoviStrelicaNext.GetComponent<SpriteRenderer>().sprite =
                mustraBrodoviStrelicaNext[0].GetComponent<SpriteRenderer>().sprite;
            mouseOver = true;
        }

        return mouseOver;
    }

    /// <summary>
    /// Puts all three ship buttons back on their index 0 sprites, for frames where the pointer is
    /// over none of them.
    /// </summary>
    public void PrikazBrodovaMouseNotOver()
    {
        brodoviStrelicaPrevious.GetComponent<SpriteRenderer>().sprite =
            mustraBrodoviStrelicaPrevious[0].GetComponent<SpriteRenderer>().sprite;
        brodoviStrelicaNext.GetComponent<SpriteRenderer>().sprite =
            mustraBrodoviStrelicaNext[0].GetComponent<SpriteRenderer>().sprite;
        brodoviBack.GetComponent<SpriteRenderer>().sprite =
            mustraBrodoviBack[0].GetComponent<SpriteRenderer>().sprite;
    }

    public int PrikazBrodovaPritisnutoDugme(GameObject xxx)
    {
        // Codes are 1 for previous, 2 for next and 3 for back, and -10 when the object matches no
        // button. The checks are separate ifs, so a later match overwrites an earlier one.
        int pressedDugme = -10;

        if (brodoviStrelicaPrevious == xxx)
        {
            pressedDugme = 1;
        }

        if (brodoviStrelicaNext == xxx)
        {
            pressedDugme = 2;
        }

        if (brodoviBack == xxx)
        {
            pressedDugme = 3;
        }

        return pressedDugme;
    }

    // --- ANIMACIJA ---
    public void MapaSetTimeOfAnimationPrikazBrodovaToZero()
    {
        // Both ship fades share this timer, so it has to be zeroed before a fade-in and again
        // before a fade-out. Otherwise the next fade starts part-way through, or finishes on its
        // first frame.
        timeOfAnimationPrikazBrodova = 0.0f;
    }

    public void MapaZatamniPrikazBrodova()
    {
        // Makes every ship-screen element fully transparent black, which is the starting state the
        // fade-in ramps up from.
        podlogaZaPrikazBrodova.GetComponent<Renderer>().material.color = new Color(0, 0, 0, 0);
        brodoviStrelicaPrevious.GetComponent<Renderer>().material.color = new Color(0, 0, 0, 0);
        brodoviStrelicaNext.GetComponent<Renderer>().material.color = new Color(0, 0, 0, 0);
        brodoviBack.GetComponent<Renderer>().material.color = new Color(0, 0, 0, 0);

        for (int i = 0; i < 60; i++)
        {
            // All 60 ship and silhouette renderers are cleared, not just the ones on the visible
            // page.
            brodovi[i].GetComponent<Renderer>().material.color = new Color(0, 0, 0, 0);
            brodoviSilueta[i].GetComponent<Renderer>().material.color = new Color(0, 0, 0, 0);
        }

        // GetComponentsInChildren without includeInactive returns only active Image children, so
        // the panel must already be active for this pass to reach them. The result is stored in
        // the shared images field.
        images = slikaZaIspisImenaBrodova.GetComponentsInChildren<Image>();
        foreach (Image im in images)
        {
            im.color = new Color(0, 0, 0, 0);
        }

        // Name labels keep a fixed grey of 0.3; the fades change only their alpha.
        for (int i = 0; i < BROJ_BRODOVA_PO_STRANICI; i++)
        {
            float R = 0.3f, G = 0.3f, B = 0.3f, A = 0f;
            ispisImenaBrodova[i].color = new Color(R, G, B, A);
        }
    }

    public bool PrikazBrodovaAnimirajFadeInElemenata()
    {
        bool executed = false;

        // Each call adds the frame's Time.deltaTime, so calling once per frame advances a 0.25
        // second ramp.
        timeOfAnimationPrikazBrodova += Time.deltaTime;

        // At t = 0.1 s the ratio is 0.4, giving transparent1 = 0.8, transparent3 = 0.6 and R = A =
        // 0.4. From 0.25 s on, the clamps hold these at 0.5, 0 and 1.
        float transparent1 = 1.0f - 0.5f * (timeOfAnimationPrikazBrodova / 0.25f);
        if (transparent1 < 0.5f) transparent1 = 0.5f;

        float transparent2 = 1.0f - (timeOfAnimationPrikazBrodova / 0.25f);
        if (transparent2 < 0f) transparent2 = 0f;

        float transparent3 = 1.0f - (timeOfAnimationPrikazBrodova / 0.25f);
        if (transparent3 < 0f) transparent3 = 0f;

        float R = 1.0f * (timeOfAnimationPrikazBrodova / 0.25f);
        if (R > 1f) R = 1f;

        float A = R;
        if (A < 0f) A = 0f;

        // Returns true from the first frame where the timer passes 0.25 s. The colours are still
        // written on that frame, using the clamped end values.
        if (timeOfAnimationPrikazBrodova > 0.25f)
            executed = true;

        // The backdrop and buttons get the same grey level and alpha as the items, so they
        // brighten in step.
        podlogaZaPrikazBrodova.GetComponent<Renderer>().material.color = new Color(R, R, R, A);
        brodoviStrelicaPrevious.GetComponent<Renderer>().material.color = new Color(R, R, R, A);
        brodoviStrelicaNext.GetComponent<Renderer>().material.color = new Color(R, R, R, A);
        brodoviBack.GetComponent<Renderer>().material.color = new Color(R, R, R, A);

        // Items outside the current page are recoloured too, so they already match when a later
        // page change activates them.
        for (int i = 0; i < 60; i++)
        {
            brodovi[i].GetComponent<Renderer>().material.color = new Color(R, R, R, A);
            brodoviSilueta[i].GetComponent<Renderer>().material.color = new Color(R, R, R, A);
        }

        images = slikaZaIspisImenaBrodova.GetComponentsInChildren<Image>();
        foreach (Image im in images)
        {
            im.color = new Color(R, R, R, A);
        }

        for (int i = 0; i < BROJ_BRODOVA_PO_STRANICI; i++)
        {
            float R0 = 0.3f, G0 = 0.3f, B0 = 0.3f, A2 = A;
            ispisImenaBrodova[i].color = new Color(R0, G0, B0, A2);
        }

        // The map receives the two blend values in this order: transparent1 first, then
        // transparent3.
        ZatamniMapu(transparent1, transparent3);
        return executed;
    }

    public bool PrikazBrodovaAnimirajFadeOutElemenata()
    {
        bool executed = false;

        // This mirrors the fade-in. At t = 0.1 s, transparent1 = 0.7, transparent3 = 0.4 and R = A
        // = 0.6. By 0.25 s both map values reach 1 and every element is transparent black.
        timeOfAnimationPrikazBrodova += Time.deltaTime;

        float transparent1 = 0.5f + 0.5f * (timeOfAnimationPrikazBrodova / 0.25f);
        if (transparent1 > 1f) transparent1 = 1f;

        float transparent2 = 0.5f + 0.5f * (timeOfAnimationPrikazBrodova / 0.25f);
        if (transparent2 > 1f) transparent2 = 1f;

        float transparent3 = timeOfAnimationPrikazBrodova / 0.25f;
        if (transparent3 > 1f) transparent3 = 1f;

        float R = 1.0f - 1.0f * (timeOfAnimationPrikazBrodova / 0.25f);
        if (R < 0f) R = 0f;

        float A = R;
        if (A < 0f) A = 0f;

        // True once the 0.25 s ramp is over; the caller stops calling and can then deactivate the
        // screen.
        if (timeOfAnimationPrikazBrodova > 0.25f)
            executed = true;

        podlogaZaPrikazBrodova.GetComponent<Renderer>().material.color = new Color(R, R, R, A);
        brodoviStrelicaPrevious.GetComponent<Renderer>().material.color = new Color(R, R, R, A);
        brodoviStrelicaNext.GetComponent<Renderer>().material.color = new Color(R, R, R, A);
        brodoviBack.GetComponent<Renderer>().material.color = new Color(R, R, R, A);

        for (int i = 0; i < 60; i++)
        {
            brodovi[i].GetComponent<Renderer>().material.color = new Color(R, R, R, A);
            brodoviSilueta[i].GetComponent<Renderer>().material.color = new Color(R, R, R, A);
        }

        images = slikaZaIspisImenaBrodova.GetComponentsInChildren<Image>();
        foreach (Image im in images)
        {
            im.color = new Color(R, R, R, A);
        }

        for (int i = 0; i < BROJ_BRODOVA_PO_STRANICI; i++)
        {
            float R0 = 0.3f, G0 = 0.3f, B0 = 0.3f, A2 = A;
            ispisImenaBrodova[i].color = new Color(R0, G0, B0, A2);
        }

        ZatamniMapu(transparent1, transparent3);
        return executed;
    }

    public void MapaAktivirajPrikazBrodova(int indexAktivnogIgraca)
    {
        // The screen always opens on page 0, so the previous arrow is hidden and, because 0 < 4,
        // the next arrow is shown.
        aktivnaStranicaBrodova = 0;

        // Found flags must be loaded before PostaviImenaBrodova, which reads them to decide
        // whether each name is shown. Both work on the page that was just reset to 0.
        PostaviKojiSuBrodoviNadjeni(indexAktivnogIgraca);
        PostaviImenaBrodova();

        podlogaZaPrikazBrodova.SetActive(true);

        if (aktivnaStranicaBrodova > 0)
            brodoviStrelicaPrevious.SetActive(true);
        else
            brodoviStrelicaPrevious.SetActive(false);

        // Page 4 is the last page the arrows allow, so the next arrow is hidden only there.
        if (aktivnaStranicaBrodova < 4)
            brodoviStrelicaNext.SetActive(true);
        else
            brodoviStrelicaNext.SetActive(false);

        brodoviBack.SetActive(true);
        slikaZaIspisImenaBrodova.SetActive(true);

        // Only indices from page * BROJ_BRODOVA_PO_STRANICI up to, but not including, (page + 1) *
        // BROJ_BRODOVA_PO_STRANICI are made visible. Each shows the ship if found, otherwise its
        // silhouette.
        for (int i = 0; i < 60; i++)
        {
            if (i >= aktivnaStranicaBrodova * BROJ_BRODOVA_PO_STRANICI &&
                i < (aktivnaStranicaBrodova + 1) * BROJ_BRODOVA_PO_STRANICI)
            {
                if (brodJeNadjen[i])
                {
                    brodovi[i].SetActive(true);
                    brodoviSilueta[i].SetActive(false);
                }
                else
                {
                    brodovi[i].SetActive(false);
                    brodoviSilueta[i].SetActive(true);
                }
            }
            else
            {
                // Items outside the page have both objects turned off, so neither the ship nor its
                // silhouette remains from an earlier page.
                brodovi[i].SetActive(false);
                brodoviSilueta[i].SetActive(false);
            }
        }
    }

    public void MapaDeaktivirajPrikazBrodova()
    {
        // Hides every ship-screen object, including all 60 ship and silhouette pairs, whatever the
        // page.
        podlogaZaPrikazBrodova.SetActive(false);
        brodoviStrelicaPrevious.SetActive(false);
        brodoviStrelicaNext.SetActive(false);
        brodoviBack.SetActive(false);
        slikaZaIspisImenaBrodova.SetActive(false);

        for (int i = 0; i < 60; i++)
        {
            brodovi[i].SetActive(false);
            brodoviSilueta[i].SetActive(false);
        }
    }

    public void PostaviKojiSuBrodoviNadjeni(int activePlayerIndex)
    {
        // Reads the whole file Player<n>.text, where n is the zero-based player index plus one, so
        // index 0 reads Player1.text. File.ReadAllText throws if the file does not exist.
        docpath = Application.persistentDataPath;

        string file = File.ReadAllText(docpath + "/Player" + Convert.ToString(activePlayerIndex + 1) + ".text");

        // i steps by 2 from 0 to 118, so ind = i / 2 runs 0 to 59 and the character read sits at
        // 201 + 6 * ind. Ship 0 is at 201, ship 2 at 213 and ship 59 at 555. A shorter file throws
        // IndexOutOfRangeException.
        for (int i = 0; i < 120; i += 2)
        {
            // Subtracting 48 turns an ASCII digit into its value. Only '0' gives 0 and means not
            // found; any other character gives a nonzero value and counts as found.
            int temp = (int)file[201 + 3 * i] - 48;
            int ind = i / 2;

            if (temp == 0)
                brodJeNadjen[ind] = false;
            else
                brodJeNadjen[ind] = true;
        }
    }

    public void PostaviImenaBrodova()
    {
        // Fills each label on the current page from the name table, offset by page *
        // BROJ_BRODOVA_PO_STRANICI. The width scale is computed from the full name even when the
        // label ends up empty.
        for (int i = 0; i < BROJ_BRODOVA_PO_STRANICI; i++)
        {
            float scaleXForShipText = VratiSirinuSlovaBrodova(imenaBrodova[aktivnaStranicaBrodova * BROJ_BRODOVA_PO_STRANICI + i]);

            // An unfound ship gets an empty label, so its name stays hidden until the save file
            // marks it found.
            if (brodJeNadjen[aktivnaStranicaBrodova * BROJ_BRODOVA_PO_STRANICI + i])
            {
                ispisImenaBrodova[i].text = imenaBrodova[aktivnaStranicaBrodova * BROJ_BRODOVA_PO_STRANICI + i];
                ispisImenaBrodova[i].transform.localScale = new Vector3(scaleXForShipText, 1f, 1f);
            }
            else
            {
                ispisImenaBrodova[i].text = string.Empty;
                ispisImenaBrodova[i].transform.localScale = new Vector3(scaleXForShipText, 1f, 1f);
            }
        }
    }

    public float VratiSirinuSlovaBrodova(string ime)
    {
        // Every character counts as 20 width units, because the switch has only a default branch.
        float scaleX = 1.0f;
        float sirinaReci = 0f;

        foreach (char c in ime)
        {
            switch (c)
            {
                default:
                    sirinaReci += 20;
                    break;
            }
        }

        // A name wider than the limit is squeezed by limit / width. For example, a 15-character
        // name measures 300, so a limit of 240 gives a scale of 0.8. A name that fits, including
        // an empty one, gets a fixed 0.9 rather than 1.
        if (sirinaReci > SIRINA_ZA_ISPIS_IMENA_BRODOVA)
            scaleX = SIRINA_ZA_ISPIS_IMENA_BRODOVA / sirinaReci;
        else
            scaleX = 0.9f;

        return scaleX;
    }

    public void PrikazBrodovaPrevious()
    {
        // The page is clamped at 0. At 0 the previous arrow hides, and the next arrow hides only
        // on page 4.
        if (aktivnaStranicaBrodova > 0)
            aktivnaStranicaBrodova--;

        if (aktivnaStranicaBrodova == 0)
            brodoviStrelicaPrevious.SetActive(false);
        else
            brodoviStrelicaPrevious.SetActive(true);

        if (aktivnaStranicaBrodova == 4)
            brodoviStrelicaNext.SetActive(false);
        else
            brodoviStrelicaNext.SetActive(true);

        // Refreshes the names and the visible item range for the new page, as activation does, but
        // does not re-read the save file. The found flags stay as they were when the screen
        // opened.
        PostaviImenaBrodova();

        for (int i = 0; i < 60; i++)
        {
            if (i >= aktivnaStranicaBrodova * BROJ_BRODOVA_PO_STRANICI &&
                i < (aktivnaStranicaBrodova + 1) * BROJ_BRODOVA_PO_STRANICI)
            {
                if (brodJeNadjen[i])
                {
                    brodovi[i].SetActive(true);
                    brodoviSilueta[i].SetActive(false);
                }
                else
                {
                    brodovi[i].SetActive(false);
                    brodoviSilueta[i].SetActive(true);
                }
            }
            else
            {
                brodovi[i].SetActive(false);
                brodoviSilueta[i].SetActive(false);
            }
        }
    }

    public void PrikazBrodovaNext()
    {
        // The page is clamped at 4, the last ship page.
        if (aktivnaStranicaBrodova < 4)
            aktivnaStranicaBrodova++;

        if (aktivnaStranicaBrodova == 4)
            brodoviStrelicaNext.SetActive(false);
        else
            brodoviStrelicaNext.SetActive(true);

        if (aktivnaStranicaBrodova == 0)
            brodoviStrelicaPrevious.SetActive(false);
        else
            brodoviStrelicaPrevious.SetActive(true);

        // Names must be refreshed before or after the loop, but for the same page; both read
        // aktivnaStranicaBrodova as updated above.
        PostaviImenaBrodova();

        for (int i = 0; i < 60; i++)
        {
            if (i >= aktivnaStranicaBrodova * BROJ_BRODOVA_PO_STRANICI &&
                i < (aktivnaStranicaBrodova + 1) * BROJ_BRODOVA_PO_STRANICI)
            {
                if (brodJeNadjen[i])
                {
                    brodovi[i].SetActive(true);
                    brodoviSilueta[i].SetActive(false);
                }
                else
                {
                    brodovi[i].SetActive(false);
                    brodoviSilueta[i].SetActive(true);
                }
            }
            else
            {
                brodovi[i].SetActive(false);
                brodoviSilueta[i].SetActive(false);
            }
        }
    }

    // --- PRIKAZ SLIKA ---
    public void UzmiPozicijeSlika()
    {
        // Fills 40 slots in ten groups of four. Slot k takes column constant k % 4, with Y = 240
        // for columns 0 and 2 and -240 for columns 1 and 3. So slot 6 gets POZ_X_S2 and 240.
        for (int i = 0; i < 10; i++)
        {
            pozicijaSlikeX[i * 4] = POZ_X_S0;
            pozicijaSlikeY[i * 4] = 240;

            pozicijaSlikeX[1 + i * 4] = POZ_X_S1;
            pozicijaSlikeY[1 + i * 4] = -240;

            pozicijaSlikeX[2 + i * 4] = POZ_X_S2;
            pozicijaSlikeY[2 + i * 4] = 240;

            pozicijaSlikeX[3 + i * 4] = POZ_X_S3;
            pozicijaSlikeY[3 + i * 4] = -240;
        }
    }

    public void UzmiImenaSlika()
    {
        // Every picture name is set to empty, so even found pictures show no name text, and each
        // one measures width 0 and gets scale 0.9.
        for (int i = 0; i < 40; i++)
        {
            imenaSlika[i] = string.Empty;
        }
    }

    /// <summary>
    /// Same hover logic as the ship screen, applied to the picture screen's three buttons and their
    /// own pattern arrays.
    /// </summary>
    public bool PrikazSlikaMouseOver(GameObject xxx)
    {
        bool mouseOver = false;

        if (slikeStrelicaPrevious == xxx)
        {
            slikeStrelicaPrevious.GetComponent<SpriteRenderer>().sprite =
                mustraSlikeStrelicaPrevious[1].GetComponent<SpriteRenderer>().sprite;
            slikeStrelicaNext.GetComponent<SpriteRenderer>().sprite =
                mustraSlikeStrelicaNext[0].GetComponent<SpriteRenderer>().sprite;
            slikeBack.GetComponent<SpriteRenderer>().sprite =
                mustraSlikeBack[0].GetComponent<SpriteRenderer>().sprite;
            mouseOver = true;
        }

        if (slikeStrelicaNext == xxx)
        {
            slikeStrelicaNext.GetComponent<SpriteRenderer>().sprite =
                mustraSlikeStrelicaNext[1].GetComponent<SpriteRenderer>().sprite;
            slikeStrelicaPrevious.GetComponent<SpriteRenderer>().sprite =
                mustraSlikeStrelicaPrevious[0].GetComponent<SpriteRenderer>().sprite;
            slikeBack.GetComponent<SpriteRenderer>().sprite =
                mustraSlikeBack[0].GetComponent<SpriteRenderer>().sprite;
            mouseOver = true;
        }

        if (slikeBack == xxx)
        {
            slikeBack.GetComponent<SpriteRenderer>().sprite =
                mustraSlikeBack[1].GetComponent<SpriteRenderer>().sprite;
            slikeStrelicaPrevious.GetComponent<SpriteRenderer>().sprite =
                mustraSlikeStrelicaPrevious[0].GetComponent<SpriteRenderer>().sprite;
            slikeStrelicaNext.GetComponent<SpriteRenderer>().sprite =
                mustraSlikeStrelicaNext[0].GetComponent<SpriteRenderer>().sprite;
            mouseOver = true;
        }

        return mouseOver;
    }

    public void PrikazSlikaMouseNotOver()
    {
        slikeStrelicaPrevious.GetComponent<SpriteRenderer>().sprite =
            mustraSlikeStrelicaPrevious[0].GetComponent<SpriteRenderer>().sprite;
        slikeStrelicaNext.GetComponent<SpriteRenderer>().sprite =
            mustraSlikeStrelicaNext[0].GetComponent<SpriteRenderer>().sprite;
        slikeBack.GetComponent<SpriteRenderer>().sprite =
            mustraSlikeBack[0].GetComponent<SpriteRenderer>().sprite;
    }

    /// <summary>
    /// Same codes as the ship screen: 1 for previous, 2 for next, 3 for back and -10 for anything
    /// else.
    /// </summary>
    public int PrikazSlikaPritisnutoDugme(GameObject xxx)
    {
        int pressedDugme = -10;

        if (slikeStrelicaPrevious == xxx)
        {
            pressedDugme = 1;
        }

        if (slikeStrelicaNext == xxx)
        {
            pressedDugme = 2;
        }

        if (slikeBack == xxx)
        {
            pressedDugme = 3;
        }

        return pressedDugme;
    }

    /// <summary>
    /// This timer is separate from the ship timer, so fades on the two screens do not affect each
    /// other's progress.
    /// </summary>
    public void MapaSetTimeOfAnimationPrikazSlikaToZero()
    {
        timeOfAnimationPrikazSlika = 0.0f;
    }

    public void MapaZatamniPrikazSlika()
    {
        // These loops cover the 40 picture slots and 4 name labels, using the per-page count of 4
        // that the whole picture screen relies on.
        podlogaZaPrikazSlika.GetComponent<Renderer>().material.color = new Color(0, 0, 0, 0);
        slikeStrelicaPrevious.GetComponent<Renderer>().material.color = new Color(0, 0, 0, 0);
        slikeStrelicaNext.GetComponent<Renderer>().material.color = new Color(0, 0, 0, 0);
        slikeBack.GetComponent<Renderer>().material.color = new Color(0, 0, 0, 0);

        for (int i = 0; i < 40; i++)
        {
            slike[i].GetComponent<Renderer>().material.color = new Color(0, 0, 0, 0);
            slikeSilueta[i].GetComponent<Renderer>().material.color = new Color(0, 0, 0, 0);
        }

        images = slikaZaIspisImenaSlika.GetComponentsInChildren<Image>();
        foreach (Image im in images)
        {
            im.color = new Color(0, 0, 0, 0);
        }

        // Four labels, one per slot on a picture page.
        for (int i = 0; i < 4; i++)
        {
            float R = 0.3f, G = 0.3f, B = 0.3f, A = 0f;
            ispisImenaSlika[i].color = new Color(R, G, B, A);
        }
    }

    public bool PrikazSlikaAnimirajFadeInElemenata()
    {
        bool executed = false;

        // The same 0.25 s ramp and the same numbers as the ship fade-in, driven by the picture
        // timer.
        timeOfAnimationPrikazSlika += Time.deltaTime;

        float transparent1 = 1.0f - 0.5f * (timeOfAnimationPrikazSlika / 0.25f);
        if (transparent1 < 0.5f) transparent1 = 0.5f;

        float transparent2 = 1.0f - (timeOfAnimationPrikazSlika / 0.25f);
        if (transparent2 < 0f) transparent2 = 0f;

        float transparent3 = 1.0f - (timeOfAnimationPrikazSlika / 0.25f);
        if (transparent3 < 0f) transparent3 = 0f;

        float R = 1.0f * (timeOfAnimationPrikazSlika / 0.25f);
        if (R > 1f) R = 1f;

        float A = R;
        if (A < 0f) A = 0f;

        if (timeOfAnimationPrikazSlika > 0.25f)
            executed = true;

        podlogaZaPrikazSlika.GetComponent<Renderer>().material.color = new Color(R, R, R, A);
        slikeStrelicaPrevious.GetComponent<Renderer>().material.color = new Color(R, R, R, A);
        slikeStrelicaNext.GetComponent<Renderer>().material.color = new Color(R, R, R, A);
        slikeBack.GetComponent<Renderer>().material.color = new Color(R, R, R, A);

        for (int i = 0; i < 40; i++)
        {
            slike[i].GetComponent<Renderer>().material.color = new Color(R, R, R, A);
            slikeSilueta[i].GetComponent<Renderer>().material.color = new Color(R, R, R, A);
        }

        images = slikaZaIspisImenaSlika.GetComponentsInChildren<Image>();
        foreach (Image im in images)
        {
            im.color = new Color(R, R, R, A);
        }

        for (int i = 0; i < 4; i++)
        {
            float R0 = 0.3f, G0 = 0.3f, B0 = 0.3f, A2 = A;
            ispisImenaSlika[i].color = new Color(R0, G0, B0, A2);
        }

        ZatamniMapu(transparent1, transparent3);
        return executed;
    }

    public bool PrikazSlikaAnimirajFadeOutElemenata()
    {
        bool executed = false;

        // The same 0.25 s fade-out ramp as the ship screen, driven by the picture timer; zero it
        // before the first call.
        timeOfAnimationPrikazSlika += Time.deltaTime;

        float transparent1 = 0.5f + 0.5f * (timeOfAnimationPrikazSlika / 0.25f);
        if (transparent1 > 1f) transparent1 = 1f;

        float transparent2 = 0.5f + 0.5f * (timeOfAnimationPrikazSlika / 0.25f);
        if (transparent2 > 1f) transparent2 = 1f;

        float transparent3 = timeOfAnimationPrikazSlika / 0.25f;
        if (transparent3 > 1f) transparent3 = 1f;

        float R = 1.0f - 1.0f * (timeOfAnimationPrikazSlika / 0.25f);
        if (R < 0f) R = 0f;

        float A = R;
        if (A < 0f) A = 0f;

        if (timeOfAnimationPrikazSlika > 0.25f)
            executed = true;

        podlogaZaPrikazSlika.GetComponent<Renderer>().material.color = new Color(R, R, R, A);
        slikeStrelicaPrevious.GetComponent<Renderer>().material.color = new Color(R, R, R, A);
        slikeStrelicaNext.GetComponent<Renderer>().material.color = new Color(R, R, R, A);
        slikeBack.GetComponent<Renderer>().material.color = new Color(R, R, R, A);

        for (int i = 0; i < 40; i++)
        {
            slike[i].GetComponent<Renderer>().material.color = new Color(R, R, R, A);
            slikeSilueta[i].GetComponent<Renderer>().material.color = new Color(R, R, R, A);
        }

        images = slikaZaIspisImenaSlika.GetComponentsInChildren<Image>();
        foreach (Image im in images)
        {
            im.color = new Color(R, R, R, A);
        }

        for (int i = 0; i < 4; i++)
        {
            float R0 = 0.3f, G0 = 0.3f, B0 = 0.3f, A2 = A;
            ispisImenaSlika[i].color = new Color(R0, G0, B0, A2);
        }

        ZatamniMapu(transparent1, transparent3);
        return executed;
    }

    public void MapaAktivirajPrikazSlika(int indAktivnogigraca)
    {
        // Picture pages hold 4 items each, so page p shows indices 4p to 4p + 3, and 9 is the last
        // page.
        aktivnaStranicaSlika = 0;

        PostaviKojeSuSlikeNadjene(indAktivnogigraca);
        PostaviImenaSlika();

        // The backdrop, back button and name panel are turned on every time; only the arrows
        // depend on the page.
        podlogaZaPrikazSlika.SetActive(true);

        if (aktivnaStranicaSlika > 0)
            slikeStrelicaPrevious.SetActive(true);
        else
            slikeStrelicaPrevious.SetActive(false);

        if (aktivnaStranicaSlika < 9)
            slikeStrelicaNext.SetActive(true);
        else
            slikeStrelicaNext.SetActive(false);

        slikeBack.SetActive(true);
        slikaZaIspisImenaSlika.SetActive(true);

        for (int i = 0; i < 40; i++)
        {
            // For example, on page 2 only slots 8 to 11 are active. Each shows the picture if
            // found, otherwise its silhouette.
            if (i >= aktivnaStranicaSlika * 4 && i < (aktivnaStranicaSlika + 1) * 4)
            {
                if (slikaJeNadjena[i])
                {
                    slike[i].SetActive(true);
                    slikeSilueta[i].SetActive(false);
                }
                else
                {
                    slike[i].SetActive(false);
                    slikeSilueta[i].SetActive(true);
                }
            }
            else
            {
                slike[i].SetActive(false);
                slikeSilueta[i].SetActive(false);
            }
        }
    }

    public void MapaDeaktivirajPrikazSlika()
    {
        // Turns off all 40 picture and silhouette pairs along with the screen's frame objects.
        podlogaZaPrikazSlika.SetActive(false);
        slikeStrelicaPrevious.SetActive(false);
        slikeStrelicaNext.SetActive(false);
        slikeBack.SetActive(false);
        slikaZaIspisImenaSlika.SetActive(false);

        for (int i = 0; i < 40; i++)
        {
            slike[i].SetActive(false);
            slikeSilueta[i].SetActive(false);
        }
    }

    public void PostaviKojeSuSlikeNadjene(int indAktivnogIgraca)
    {
        // Reads the same per-player save file as the ship screen, but a different part of it.
        docpath = Application.persistentDataPath;
        string file = File.ReadAllText(docpath + "/Player" + Convert.ToString(indAktivnogIgraca + 1) + ".text");

        int brojNadjenihSlika = 0;
        string a, b, c;

        // Characters 20, 21 and 22 are read as three decimal digits. Convert.ToInt32 throws on a
        // non-digit, and a file shorter than 23 characters throws on indexing.
        a = string.Empty + file[20];
        b = string.Empty + file[21];
        c = string.Empty + file[22];

        brojNadjenihSlika = 100 * Convert.ToInt32(a) + 10 * Convert.ToInt32(b) + Convert.ToInt32(c);

        // Integer division rounds halves up. A count of 7 gives 4, so pictures 0 to 3 are found; 0
        // gives none; 79 or more marks all 40.
        int indGranice = (brojNadjenihSlika + 1) / 2;

        // Found pictures always form a prefix of the list, starting at index 0.
        for (int i = 0; i < 40; i++)
        {
            if (i < indGranice)
                slikaJeNadjena[i] = true;
            else
                slikaJeNadjena[i] = false;
        }
    }

    public void PostaviImenaSlika()
    {
        for (int i = 0; i < 4; i++)
        {
            float scaleXForPictureText = VratiSirinuSlovaSlika(imenaSlika[aktivnaStranicaSlika * 4 + i]);

            // Unfound pictures get an empty label. The scale is still set, so the label's
            // transform matches its name slot.
            if (slikaJeNadjena[aktivnaStranicaSlika * 4 + i])
            {
                ispisImenaSlika[i].text = imenaSlika[aktivnaStranicaSlika * 4 + i];
                ispisImenaSlika[i].transform.localScale = new Vector3(scaleXForPictureText, 1f, 1f);
            }
            else
            {
                ispisImenaSlika[i].text = string.Empty;
                ispisImenaSlika[i].transform.localScale = new Vector3(scaleXForPictureText, 1f, 1f);
            }
        }
    }

    public float VratiSirinuSlovaSlika(string ime)
    {
        float scaleX = 1.0f;
        float sirinaReci = 0f;

        foreach (char c in ime)
        {
            switch (c)
            {
                default:
                    sirinaReci += 20;
                    break;
            }
        }

        // Same rule as the ship names, checked against the picture width limit, with 0.9 whenever
        // the name fits.
        if (sirinaReci > SIRINA_ZA_ISPIS_IMENA_SLIKA)
            scaleX = SIRINA_ZA_ISPIS_IMENA_SLIKA / sirinaReci;
        else
            scaleX = 0.9f;

        return scaleX;
    }

    public void PrikazSlikaPrevious()
    {
        if (aktivnaStranicaSlika > 0)
            aktivnaStranicaSlika--;

        if (aktivnaStranicaSlika == 0)
            slikeStrelicaPrevious.SetActive(false);
        else
            slikeStrelicaPrevious.SetActive(true);

        // The next arrow hides only on page 9. Going back from page 9 shows it again.
        if (aktivnaStranicaSlika == 9)
            slikeStrelicaNext.SetActive(false);
        else
            slikeStrelicaNext.SetActive(true);

        PostaviImenaSlika();

        // Shows the new page's four slots and hides the rest, using the found flags loaded at
        // activation.
        for (int i = 0; i < 40; i++)
        {
            if (i >= aktivnaStranicaSlika * 4 && i < (aktivnaStranicaSlika + 1) * 4)
            {
                if (slikaJeNadjena[i])
                {
                    slike[i].SetActive(true);
                    slikeSilueta[i].SetActive(false);
                }
                else
                {
                    slike[i].SetActive(false);
                    slikeSilueta[i].SetActive(true);
                }
            }
            else
            {
                slike[i].SetActive(false);
                slikeSilueta[i].SetActive(false);
            }
        }
    }
}
