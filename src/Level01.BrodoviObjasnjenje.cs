/*
 * Drives two parts of the level screen: a paged album of 60 ships shown 12 at a time, and an
 * explanation overlay for the first level. Page changes move aktivnaStranicaBrodova within 0 to 4,
 * update the arrow buttons, refill the 12 name labels and then show the image, silhouette or
 * nothing for each ship. The overlay is filled and positioned by AktivirajObjasnjenjePrviNivo. Its
 * fades advance shared timers by Time.deltaTime on each call, so those timers must be zeroed
 * before each fade. Whether the overlay was already seen is kept as the fourth character of a
 * per-player text file.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using System;

public partial class Level01 : MonoBehaviour
{
    /// <summary>
    /// Slot i on page p shows ship p*12+i; for example, page 2, slot 3 is ship 27. Ships not yet
    /// found get empty text but the same width scale, so each slot's scale always tracks the
    /// current page.
    /// </summary>
    public void PostaviImenaBrodova()
    {
        for (int i = 0; i < 12; i++)
        {
            float scaleXVelicinaSlovaNaEkranu = VratiSirinuSlovaBrodova(imenaBrodova[aktivnaStranicaBrodova * 12 + i]);
            if (brodJeNadjen[aktivnaStranicaBrodova * 12 + i] == true)
            {
                ispisImenaBrodova[i].text = imenaBrodova[aktivnaStranicaBrodova * 12 + i];
                ispisImenaBrodova[i].transform.localScale = new Vector3(scaleXVelicinaSlovaNaEkranu, 1.0f, 1.0f);
            }
            else
            {
                ispisImenaBrodova[i].text = string.Empty;
                ispisImenaBrodova[i].transform.localScale = new Vector3(scaleXVelicinaSlovaNaEkranu, 1.0f, 1.0f);
            }
        }
    }

    /// <summary>
    /// Estimates the name's width as 20 units per character. Names wider than
    /// SIRINA_ZA_ISPIS_IMENA_BRODOVA are squeezed to exactly that width; any other name gets a
    /// fixed 0.9. For example, a 15-character name counts as 300, so it is scaled by the limit
    /// divided by 300.
    /// </summary>
    public float VratiSirinuSlovaBrodova(string ime)
    {
        float scaleXVelicinaSlovaNaEkranu = 1.0f;
        float sirinaUkupnaNiza = 0;

        foreach (char simbol in ime)
        {
            sirinaUkupnaNiza += 20f;
        }

        if (sirinaUkupnaNiza > SIRINA_ZA_ISPIS_IMENA_BRODOVA)
        {
            scaleXVelicinaSlovaNaEkranu = SIRINA_ZA_ISPIS_IMENA_BRODOVA / sirinaUkupnaNiza;
        }
        else
        {
            scaleXVelicinaSlovaNaEkranu = 0.9f;
        }

        return scaleXVelicinaSlovaNaEkranu;
    }

    /// <summary>
    /// Steps back one page, staying at 0 on the first page. Pages 0 to 4 cover ships 0 to 59, so
    /// the previous arrow is hidden on page 0 and the next arrow on page 4.
    /// </summary>
    public void PrikazBrodovaPrevious()
    {
        if (aktivnaStranicaBrodova > 0)
        {
            aktivnaStranicaBrodova--;
        }
        if (aktivnaStranicaBrodova == 0) { brodoviStrelicaPrevious.SetActive(false); } else { brodoviStrelicaPrevious.SetActive(true); }
        if (aktivnaStranicaBrodova == 4) { brodoviStrelicaNext.SetActive(false); } else { brodoviStrelicaNext.SetActive(true); }
        PostaviImenaBrodova();
        // Each of the 60 ships is visited. On the current page (page 1 is ships 12 to 23), a found
        // ship shows its image and a missing one its silhouette. Ships on other pages have both
        // objects hidden.
        for (int i = 0; i < 60; i++)
        {
            if ((i >= (aktivnaStranicaBrodova * 12)) && (i < ((aktivnaStranicaBrodova + 1) * 12)))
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

    /// <summary>
    /// Mirror of PrikazBrodovaPrevious: it steps forward, stopping at page 4, and then refreshes
    /// arrows, labels and images the same way.
    /// </summary>
    public void PrikazBrodovaNext()
    {
        if (aktivnaStranicaBrodova < 4)
        {
            aktivnaStranicaBrodova++;
        }
        if (aktivnaStranicaBrodova == 4) { brodoviStrelicaNext.SetActive(false); } else { brodoviStrelicaNext.SetActive(true); }
        if (aktivnaStranicaBrodova == 0) { brodoviStrelicaPrevious.SetActive(false); } else { brodoviStrelicaPrevious.SetActive(true); }
        PostaviImenaBrodova();
        for (int i = 0; i < 60; i++)
        {
            if ((i >= (aktivnaStranicaBrodova * 12)) && (i < ((aktivnaStranicaBrodova + 1) * 12)))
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

    // funkcije za objasnjenje prvi nivo
    public bool ObjasnjenoUputstvoZaPrviNivo(int index)
    {
        // Also sets activePlayerIndex as a side effect. Index 0 reads Player1.text from
        // Application.persistentDataPath. A '0' at position 3 means the explanation is still due,
        // and any other character means it was shown. A missing file or a text shorter than four
        // characters throws.
        bool objasnjenoUputstvoZaPrviNivo = false;

        activePlayerIndex = index;

        docpath = Application.persistentDataPath;
        string trenutnaPromenljiva = System.IO.File.ReadAllText(docpath + "/Player" + Convert.ToString(activePlayerIndex + 1) + ".text");
        if (trenutnaPromenljiva[3] == '0')
        {
            objasnjenoUputstvoZaPrviNivo = false;
        }
        else
        {
            objasnjenoUputstvoZaPrviNivo = true;
        }

        return objasnjenoUputstvoZaPrviNivo;
    }

    /// <summary>
    /// Only the OK button reacts. It swaps to the hover sprite taken from
    /// mustraObjasnjenjePrviNivoOK[1] and returns true. For any other object the sprite is left as
    /// it is.
    /// </summary>
    public bool MouseOverObjasnjenjePrviNivo(GameObject xxx)
    {
        bool pripadaCollider = false;
        if (objasnjenjePrviNivoOK == xxx) { objasnjenjePrviNivoOK.GetComponent<SpriteRenderer>().sprite = mustraObjasnjenjePrviNivoOK[1].GetComponent<SpriteRenderer>().sprite; pripadaCollider = true; }
        return pripadaCollider;
    }

    public void MouseNotOverObjasnjenjePrviNivo()
    {
        objasnjenjePrviNivoOK.GetComponent<SpriteRenderer>().sprite = mustraObjasnjenjePrviNivoOK[0].GetComponent<SpriteRenderer>().sprite;
    }

    /// <summary>
    /// Returns 1 for the OK button and 0 for anything else.
    /// </summary>
    public int PritisnutoDugmeObjasnjenjePrviNivo(GameObject xxx)
    {
        int button = 0;
        if (objasnjenjePrviNivoOK == xxx) { button = 1; }
        return button;
    }

    /// <summary>
    /// Fade-in and fade-out both read this one timer, so it must be reset between them; otherwise a
    /// fade-out would start already past 0.25 s and end at zero alpha at once.
    /// </summary>
    public void SetTimeOfAnimationObjasnjenjePrviNivoToZero()
    {
        timeOfAnimationObjasnjenjePrviNivo = 0.0f;
    }

    public void SetTimeOfAnimationStrelicaObjasnjenjePrviNivoToZero()
    {
        // The arrow's bob timer is reset separately, so its motion can keep running across both
        // fades.
        timeOfAnimationObjasnjenjePrviNivoStrelica = 0.0f;
    }

    public bool LevelFadeInObjasnjenjePrviNivo(Color zavrsniColorNaslov, Color zavrsniKolorText)
    {
        bool levelFadeInEnd = false;

        timeOfAnimationObjasnjenjePrviNivo += Time.deltaTime;
        timeOfAnimationObjasnjenjePrviNivoStrelica += Time.deltaTime;

        // Alpha grows linearly over 0.25 s and is clamped at 1; after 0.1 s it is 0.4. The end
        // flag turns true only once the time passes 0.25, when alpha is already clamped to 1.
        float trenutnoAlfa = timeOfAnimationObjasnjenjePrviNivo / 0.25f;
        if (trenutnoAlfa > 1.0f) { trenutnoAlfa = 1.0f; }
        float alpha = trenutnoAlfa;
        if (timeOfAnimationObjasnjenjePrviNivo > 0.25f) { levelFadeInEnd = true; }

        // RGB is scaled by alpha too, so these sprites go from transparent black to full white
        // tint.
        objasnjenjePrviNivoPozadina.GetComponent<Renderer>().material.color = new Color(trenutnoAlfa, trenutnoAlfa, trenutnoAlfa, alpha);
        objasnjenjePrviNivoOK.GetComponent<Renderer>().material.color = new Color(trenutnoAlfa, trenutnoAlfa, trenutnoAlfa, alpha);
        objasnjenjePrviNivoStrelica.GetComponent<Renderer>().material.color = new Color(trenutnoAlfa, trenutnoAlfa, trenutnoAlfa, alpha);

        trenutnaPozicijaXObjasnjenjePrviNivoStrelica = 0.0f;
        // The arrow bobs 20 units above and below its base Y with sin(10t), a period of about 0.63
        // s.
        trenutnaPozicijaYObjasnjenjePrviNivoStrelica = OBJASNJENJE_PRVI_NIVO_STRELICA_KOORDINATA_Y + 20.0f * Mathf.Sin(10.0f * timeOfAnimationObjasnjenjePrviNivoStrelica);
        objasnjenjePrviNivoStrelica.transform.localPosition = new Vector3(trenutnaPozicijaXObjasnjenjePrviNivoStrelica, trenutnaPozicijaYObjasnjenjePrviNivoStrelica, 1.0f);

        float redCh = zavrsniColorNaslov.r * trenutnoAlfa;
        float greenCh = zavrsniColorNaslov.g * trenutnoAlfa;
        float blueCh = zavrsniColorNaslov.b * trenutnoAlfa;
        float alphaCh = zavrsniColorNaslov.a * alpha;
        // Text 0 takes the title colour and texts 1 to 9 the body colour, with every channel
        // multiplied by alpha. At alpha 0.5, a title colour (1, 0.8, 0, 1) becomes (0.5, 0.4, 0,
        // 0.5).
        textUMeniju[0].color = new Color(redCh, greenCh, blueCh, alphaCh);
        for (int index = 1; index < 10; index++)
        {
            redCh = zavrsniKolorText.r * trenutnoAlfa;
            greenCh = zavrsniKolorText.g * trenutnoAlfa;
            blueCh = zavrsniKolorText.b * trenutnoAlfa;
            alphaCh = zavrsniKolorText.a * alpha;
            textUMeniju[index].color = new Color(redCh, greenCh, blueCh, alphaCh);
        }

        return levelFadeInEnd;
    }

    public bool LevelFadeOutObjasnjenjePrviNivo(Color zavrsniColorNaslov, Color zavrsniKolorText)
    {
        bool levelFadeOutEnd = false;

        timeOfAnimationObjasnjenjePrviNivo += Time.deltaTime;
        timeOfAnimationObjasnjenjePrviNivoStrelica += Time.deltaTime;

        // Alpha falls from 1 to 0 over 0.25 s and is clamped at 0; after 0.1 s it is 0.6.
        float trenutnoAlfa = 1.0f - (timeOfAnimationObjasnjenjePrviNivo / 0.25f);
        if (trenutnoAlfa < 0.0f) { trenutnoAlfa = 0.0f; }
        float alpha = trenutnoAlfa;
        if (timeOfAnimationObjasnjenjePrviNivo > 0.25f) { levelFadeOutEnd = true; }

        objasnjenjePrviNivoPozadina.GetComponent<Renderer>().material.color = new Color(trenutnoAlfa, trenutnoAlfa, trenutnoAlfa, alpha);
        objasnjenjePrviNivoOK.GetComponent<Renderer>().material.color = new Color(trenutnoAlfa, trenutnoAlfa, trenutnoAlfa, alpha);
        objasnjenjePrviNivoStrelica.GetComponent<Renderer>().material.color = new Color(trenutnoAlfa, trenutnoAlfa, trenutnoAlfa, alpha);

        trenutnaPozicijaXObjasnjenjePrviNivoStrelica = 0.0f;
        trenutnaPozicijaYObjasnjenjePrviNivoStrelica = OBJASNJENJE_PRVI_NIVO_STRELICA_KOORDINATA_Y + 20.0f * Mathf.Sin(10.0f * timeOfAnimationObjasnjenjePrviNivoStrelica);
        objasnjenjePrviNivoStrelica.transform.localPosition = new Vector3(trenutnaPozicijaXObjasnjenjePrviNivoStrelica, trenutnaPozicijaYObjasnjenjePrviNivoStrelica, 1.0f);

        float redCh = zavrsniColorNaslov.r * trenutnoAlfa;
        float greenCh = zavrsniColorNaslov.g * trenutnoAlfa;
        float blueCh = zavrsniColorNaslov.b * trenutnoAlfa;
        float alphaCh = zavrsniColorNaslov.a * alpha;
        textUMeniju[0].color = new Color(redCh, greenCh, blueCh, alphaCh);
        for (int index = 1; index < 10; index++)
        {
            redCh = zavrsniKolorText.r * trenutnoAlfa;
            greenCh = zavrsniKolorText.g * trenutnoAlfa;
            blueCh = zavrsniKolorText.b * trenutnoAlfa;
            alphaCh = zavrsniKolorText.a * alpha;
            textUMeniju[index].color = new Color(redCh, greenCh, blueCh, alphaCh);
        }

        return levelFadeOutEnd;
    }

    /// <summary>
    /// Needs at least 10 strings and 10 textUMeniju entries. Entry 0 is the title and gets
    /// fontSizeNaslov, and the rest get fontSizeText.
    /// </summary>
    public void AktivirajObjasnjenjePrviNivo(string[] stringoviZaObjasnjenjePrviNivo, int fontSizeNaslov, int fontSizeText)
    {
        objasnjenjePrviNivoPozadina.SetActive(true);
        objasnjenjePrviNivoOK.SetActive(true);
        objasnjenjePrviNivoStrelica.SetActive(true);

        slikaZaMenijeULevelu.SetActive(true);

        for (int i = 0; i < 10; i++)
        {
            textUMeniju[i].text = stringoviZaObjasnjenjePrviNivo[i];
            if (i == 0) { textUMeniju[i].fontSize = fontSizeNaslov; } else { textUMeniju[i].fontSize = fontSizeText; }
        }

        // svi pozicioniranja
        textUMeniju[0].transform.localPosition = new Vector3(0.0f, 330.0f, 1.0f);
        // Rows after the title start at 240 and step down by 60, except row 2, which uses its own
        // Y constant. Rows 5 to 9 all share Y 0.
        textUMeniju[1].transform.localPosition = new Vector3(0.0f, 240.0f, 1.0f);
        textUMeniju[2].transform.localPosition = new Vector3(0.0f, OBJASNJENJE_PRVI_NIVO_DRUGI_RED_KOORDINATA_Y, 1.0f);
        textUMeniju[3].transform.localPosition = new Vector3(0.0f, +120.0f, 1.0f);
        textUMeniju[4].transform.localPosition = new Vector3(0.0f, +060.0f, 1.0f);
        textUMeniju[5].transform.localPosition = new Vector3(0.0f, +000.0f, 1.0f);
        textUMeniju[6].transform.localPosition = new Vector3(0.0f, +000.0f, 1.0f);
        textUMeniju[7].transform.localPosition = new Vector3(0.0f, +000.0f, 1.0f);
        textUMeniju[8].transform.localPosition = new Vector3(0.0f, +000.0f, 1.0f);
        textUMeniju[9].transform.localPosition = new Vector3(0.0f, +000.0f, 1.0f);
    }

    /// <summary>
    /// Hides only the overlay sprites and the backdrop. The texts keep their content and colour.
    /// </summary>
    public void DeaktivirajObjasnjenjePrviNivo()
    {
        objasnjenjePrviNivoPozadina.SetActive(false);
        objasnjenjePrviNivoOK.SetActive(false);
        objasnjenjePrviNivoStrelica.SetActive(false);

        slikaZaMenijeULevelu.SetActive(false);
    }

    /// <summary>
    /// Puts every sprite and text into the transparent black state that fade-in has at time zero.
    /// </summary>
    public void ZatamniObjasnjenjePrviNivo()
    {
        objasnjenjePrviNivoPozadina.GetComponent<Renderer>().material.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
        objasnjenjePrviNivoOK.GetComponent<Renderer>().material.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
        objasnjenjePrviNivoStrelica.GetComponent<Renderer>().material.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
        for (int i = 0; i < 10; i++)
        {
            textUMeniju[i].color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
        }
    }

    /// <summary>
    /// Moves only the arrow and leaves all colours untouched, for frames outside the fades.
    /// </summary>
    public void AnimirajStrelicuObjasnjenjePrviNivo()
    {
        timeOfAnimationObjasnjenjePrviNivoStrelica += Time.deltaTime;

        trenutnaPozicijaXObjasnjenjePrviNivoStrelica = 0.0f;
        trenutnaPozicijaYObjasnjenjePrviNivoStrelica = OBJASNJENJE_PRVI_NIVO_STRELICA_KOORDINATA_Y + 20.0f * Mathf.Sin(10.0f * timeOfAnimationObjasnjenjePrviNivoStrelica);
        objasnjenjePrviNivoStrelica.transform.localPosition = new Vector3(trenutnaPozicijaXObjasnjenjePrviNivoStrelica, trenutnaPozicijaYObjasnjenjePrviNivoStrelica, 1.0f);
    }

    /// <summary>
    /// Rewrites the player's file with position 3 set to '1'. The length stays the same, and
    /// ObjasnjenoUputstvoZaPrviNivo then returns true for this player.
    /// </summary>
    public void PostaviUFajluDaJeObjasnjenPrviNivo(int index)
    {
        activePlayerIndex = index;
        
        docpath = Application.persistentDataPath;
        string trenutnaPromenljiva = System.IO.File.ReadAllText(docpath + "/Player" + Convert.ToString(activePlayerIndex + 1) + ".text");

        string novaPromenljiva = string.Empty;
        novaPromenljiva += trenutnaPromenljiva[0];
        novaPromenljiva += trenutnaPromenljiva[1];
        novaPromenljiva += trenutnaPromenljiva[2];
        novaPromenljiva += "1";
        // Copies every character after position 3 unchanged. The file must hold at least four
        // characters, or the indexing above throws.
        for (int i = 4; i < trenutnaPromenljiva.Length; i++)
        {
            novaPromenljiva += trenutnaPromenljiva[i];
        }

        System.IO.File.WriteAllText(docpath + "/Player" + Convert.ToString(activePlayerIndex + 1) + ".text", novaPromenljiva);
    }
}
