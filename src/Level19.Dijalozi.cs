/*
 * Resets the Level19 scene to its unzoomed layout and drives two modal dialogs, LeaveCurrentLevel
 * and TimesUp. Almost every dialog object has a twin with the SkrivenaLokacija suffix, and each
 * method updates both twins so they stay identical. A dialog is shown with its Aktiviraj method
 * (LeaveCurrentLevel only). Zatamni makes everything transparent black. After the timer is reset,
 * the LevelFadeIn method runs every frame until it returns true. While the dialog is open, the
 * MouseOver and MouseNotOver pairs swap hover sprites, and PritisnutoDugme maps a clicked object
 * to a number. Both dialogs write their text into the same textUMeniju arrays.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class Level19 : MonoBehaviour
{
    /// <summary>
    /// Puts both zoom levels back to 1 and turns zooming off. It then rebuilds the layout: every
    /// object gets its base coordinates and a scale taken from the zoom values. Objects that belong
    /// with skrivenaPozadina are shifted by POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, and some are
    /// also shifted down by KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE.
    /// </summary>
    public void IskljuciZumiranje()
    {
        // These values must be reset before the loops below, because every localScale there reads
        // them; at 1, each scale becomes (1, 1, 1).
        vrednostZumiranja = 1f;
        vrednostZumiranjaSkrivenaLokacija = 1f;
        zumiranjeUkljuceno = false;
        zumiranjeUkljucenoSkrivenaLokacija = false;

        //inicijalizacija promenljivih koje se nalaze u razlicitim scriptovima
        InicijalizujPromenljiveZaAnimaciju();
        InicijalizujPromenljiveZaPoene();
        PreuzmiPocetnePozicijePredmeta();
        PostaviSkaliranjeIspisaPredmeta();

        // With the centers zeroed, pozadina sits at the origin and skrivenaPozadina sits only at
        // the x offset. For example, with an offset of D it lands at (D, 0, 1).
        pozadinaCentarXOsa = 0f;
        pozadinaCentarYOsa = 0f;
        skrivenaPozadinaCentarXOsa = 0f;
        skrivenaPozadinaCentarYOsa = 0f;

        // Every object in this method is given z = 1.
        pozadina.transform.localPosition = new Vector3(pozadinaCentarXOsa, pozadinaCentarYOsa, 1);
        pozadina.transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);

        skrivenaPozadina.transform.localPosition = new Vector3(skrivenaPozadinaCentarXOsa + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, skrivenaPozadinaCentarYOsa, 1);
        skrivenaPozadina.transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1);

        //pocetni sprite glavnog Zoom In/Out dugmeta
        zoomIn.GetComponent<SpriteRenderer>().sprite = mustraZoomIn[0].GetComponent<SpriteRenderer>().sprite;

        //i za skrivenu lokaciju
        zoomInSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraZoomIn[0].GetComponent<SpriteRenderer>().sprite;

        //postavljanje koordinata svih predmeta i zvezdica
        for (int i = 0; i < 30; i++)
        {
            // Indices 0–29 are laid out against pozadina using the raw coordinates. Each predmeti
            // entry and its predmetiCeli entry get the same position and scale, so the two overlap
            // exactly. Both arrays and the coordinate tables need at least 40 entries.
            predmeti[i].transform.localPosition = new Vector3(PREDMET_KOORDINATA_X[i], PREDMET_KOORDINATA_Y[i], 1);
            predmeti[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
            predmetiCeli[i].transform.localPosition = new Vector3(PREDMET_KOORDINATA_X[i], PREDMET_KOORDINATA_Y[i], 1);
            predmetiCeli[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
        }

        // Indices 30–39 are shifted only in x and scaled by the SkrivenaLokacija zoom. For
        // example, a table x of 100 becomes 100 + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, while y
        // is unchanged.
        for (int i = 30; i < 40; i++)
        {
            predmeti[i].transform.localPosition = new Vector3(PREDMET_KOORDINATA_X[i] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, PREDMET_KOORDINATA_Y[i], 1);
            predmeti[i].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1);
            predmetiCeli[i].transform.localPosition = new Vector3(PREDMET_KOORDINATA_X[i] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, PREDMET_KOORDINATA_Y[i], 1);
            predmetiCeli[i].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1);
        }

        // The three srce and three sidro objects use main-background coordinates only, with no
        // offset. Each plain object and its Celo twin are placed identically.
        for (int i = 0; i < 3; i++)
        {
            srce[i].transform.localPosition = new Vector3(SRCE_KOORDINATA_X[i], SRCE_KOORDINATA_Y[i], 1);
            srce[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
            srceCelo[i].transform.localPosition = new Vector3(SRCE_KOORDINATA_X[i], SRCE_KOORDINATA_Y[i], 1);
            srceCelo[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
        }

        for (int i = 0; i < 3; i++)
        {
            sidro[i].transform.localPosition = new Vector3(SIDRO_KOORDINATA_X[i], SIDRO_KOORDINATA_Y[i], 1);
            sidro[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
            sidroCelo[i].transform.localPosition = new Vector3(SIDRO_KOORDINATA_X[i], SIDRO_KOORDINATA_Y[i], 1);
            sidroCelo[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
        }


        // The port and its krugZaVaranje circle share coordinates and scale, so the circle sits
        // over the port.
        portDoSkrivenePozadine.transform.localPosition = new Vector3(PORT_DO_SKRIVENE_POZADINE_KOORDINATA_X, PORT_DO_SKRIVENE_POZADINE_KOORDINATA_Y, 1);
        portDoSkrivenePozadine.transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);

        krugZaVaranjePortaSkrivenePozadine.transform.localPosition = new Vector3(PORT_DO_SKRIVENE_POZADINE_KOORDINATA_X, PORT_DO_SKRIVENE_POZADINE_KOORDINATA_Y, 1);
        krugZaVaranjePortaSkrivenePozadine.transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);

        // Each krugZaVaranje entry follows its predmeti entry, using the same split at index 30
        // and the same x shift for indices 30–39.
        for (int i = 0; i < 30; i++)
        {
            //glavna pozadina
            krugZaVaranje[i].transform.localPosition = new Vector3(PREDMET_KOORDINATA_X[i], PREDMET_KOORDINATA_Y[i], 1);
            krugZaVaranje[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
        }
        for (int i = 30; i < 40; i++)
        {
            krugZaVaranje[i].transform.localPosition = new Vector3(PREDMET_KOORDINATA_X[i] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, PREDMET_KOORDINATA_Y[i], 1);
            krugZaVaranje[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
        }

        //zvezdica za hint koji su nevidljive u pocetku
        for (int i = 0; i < 8; i++)
        {
            // All eight hint stars of each kind start at one fixed point. The SkrivenaLokacija
            // stars use a y lowered by KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE.
            zvezdicaZaHint[i].transform.localPosition = new Vector3(-923, -486, 1);
            zvezdicaZaHint[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
            zvezdicaZaHintSkriveneLokacije[i].transform.localPosition = new Vector3(9077, -486 - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1);
            zvezdicaZaHintSkriveneLokacije[i].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1);
        }

        //pocetne vrednosti za prikaz globalnih poena
        for (int i = 0; i < 40; i++)
        {
            // All 40 point displays have a SkrivenaLokacija twin, and that twin is shifted in both
            // x and y, unlike predmeti 30–39, which shift only x. For example, table values (10,
            // 20) give (10 + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, 20 −
            // KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE).
            prikazPoena[i].transform.localPosition = new Vector3(POEN_KOORDINATA_X[i], POEN_KOORDINATA_Y[i], 1);
            prikazPoena[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
            prikazPoenaSkrivenaLokacija[i].transform.localPosition = new Vector3(POEN_KOORDINATA_X[i] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, POEN_KOORDINATA_Y[i] - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1);
            prikazPoenaSkrivenaLokacija[i].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1);
        }


        //srca i sidra - pocetne vrednosti kruzica za varanje i prikaza poena
        for (int i = 0; i < 3; i++)
        {
            // krugZaVaranjeSrce is placed on its heart, but its scale is left as it was.
            prikazPoenaSrce[i].transform.localPosition = new Vector3(POEN_SRCE_KOORDINATA_X[i], POEN_SRCE_KOORDINATA_Y[i], 1);
            prikazPoenaSrce[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
            krugZaVaranjeSrce[i].transform.localPosition = new Vector3(SRCE_KOORDINATA_X[i], SRCE_KOORDINATA_Y[i], 1);
        }

        for (int i = 0; i < 3; i++)
        {
            // The same pattern applies to sidro: the point display is moved and scaled, while the
            // cheat circle is only moved, onto SIDRO coordinates.
            prikazPoenaSidro[i].transform.localPosition = new Vector3(POEN_SIDRO_KOORDINATA_X[i], POEN_SIDRO_KOORDINATA_Y[i], 1);
            prikazPoenaSidro[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
            krugZaVaranjeSidro[i].transform.localPosition = new Vector3(SIDRO_KOORDINATA_X[i], SIDRO_KOORDINATA_Y[i], 1);
        }

        //pozadinske zvezdice za animaciju poena - glavna pozadina i skrivena lokacija
        for (int i = 0; i < BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU; i++)
        {
            // The loop bound is BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU, so both star arrays must
            // hold at least that many entries. The SkrivenaLokacija stars start at the shifted
            // origin rather than at (0, 0).
            prikazZvezdicaPoen[i].transform.localPosition = new Vector3(0, 0, 1);
            prikazZvezdicaPoen[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
            prikazZvezdicaPoenSkrivenaLokacija[i].transform.localPosition = new Vector3(POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, 0 - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1);
            prikazZvezdicaPoenSkrivenaLokacija[i].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1);
        }

        // The heart and anchor star arrays hold at least 600 entries each, all stacked at the
        // origin. They have no SkrivenaLokacija twins.
        for (int i = 0; i < 600; i++)
        {
            prikazZvezdicaPoenSrce[i].transform.localPosition = new Vector3(0, 0, 1);
            prikazZvezdicaPoenSrce[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
        }

        for (int i = 0; i < 600; i++)
        {
            prikazZvezdicaPoenSidro[i].transform.localPosition = new Vector3(0, 0, 1);
            prikazZvezdicaPoenSidro[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
        }

        // This is called only after the whole layout has been reset.
        UgasiSkrivenuKameru();
    }

    /// <summary>
    /// Compares xxx against both twins of Yes and No. On a match, it gives the hovered button
    /// sprite index 1 on both twins and puts the other button back to index 0, so only one button
    /// looks hovered. It returns true on a match. For any other object, including null, it changes
    /// no sprite and returns false.
    /// </summary>
    public bool MouseOverLeaveCurrentLevel(GameObject xxx)
    {
        //ovde se pronalazi dugme nad kojim je mis i koji treba da dobije hover efekat
        bool mouseOn = false;

        if (leaveCurrentLevelYes == xxx || leaveCurrentLevelYesSkrivenaLokacija == xxx)
        {
            leaveCurrentLevelYes.GetComponent<SpriteRenderer>().sprite = mustraLeaveCurrentLevelYes[1].GetComponent<SpriteRenderer>().sprite;
            leaveCurrentLevelYesSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraLeaveCurrentLevelYes[1].GetComponent<SpriteRenderer>().sprite;
            leaveCurrentLevelNo.GetComponent<SpriteRenderer>().sprite = mustraLeaveCurrentLevelNo[0].GetComponent<SpriteRenderer>().sprite;
            leaveCurrentLevelNoSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraLeaveCurrentLevelNo[0].GetComponent<SpriteRenderer>().sprite;
            mouseOn = true;
        }
        if (leaveCurrentLevelNo == xxx || leaveCurrentLevelNoSkrivenaLokacija == xxx)
        {
            leaveCurrentLevelNo.GetComponent<SpriteRenderer>().sprite = mustraLeaveCurrentLevelNo[1].GetComponent<SpriteRenderer>().sprite;
            leaveCurrentLevelNoSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraLeaveCurrentLevelNo[1].GetComponent<SpriteRenderer>().sprite;
            leaveCurrentLevelYes.GetComponent<SpriteRenderer>().sprite = mustraLeaveCurrentLevelYes[0].GetComponent<SpriteRenderer>().sprite;
            leaveCurrentLevelYesSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraLeaveCurrentLevelYes[0].GetComponent<SpriteRenderer>().sprite;
            mouseOn = true;
        }

        return mouseOn;
    }

    /// <summary>
    /// Puts all four buttons back to their index 0 sprite, whichever one was hovered.
    /// </summary>
    public void MouseNotOverLeaveCurrentLevel()
    {
        //kada se mis micne, hover se vraca u normalu
        leaveCurrentLevelYes.GetComponent<SpriteRenderer>().sprite = mustraLeaveCurrentLevelYes[0].GetComponent<SpriteRenderer>().sprite;
        leaveCurrentLevelYesSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraLeaveCurrentLevelYes[0].GetComponent<SpriteRenderer>().sprite;
        leaveCurrentLevelNo.GetComponent<SpriteRenderer>().sprite = mustraLeaveCurrentLevelNo[0].GetComponent<SpriteRenderer>().sprite;
        leaveCurrentLevelNoSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraLeaveCurrentLevelNo[0].GetComponent<SpriteRenderer>().sprite;
    }

    /// <summary>
    /// Returns 1 for either Yes twin, 2 for either No twin, and 0 for anything else. The No check
    /// runs second, so it would win if an object matched both.
    /// </summary>
    public int PritisnutoDugmeLeaveCurrentLevel(GameObject xxx)
    {
        //funkcija pronalazi kliknuto dugme i vraca njegov broj
        int broj = 0;

        if (leaveCurrentLevelYes == xxx || leaveCurrentLevelYesSkrivenaLokacija == xxx)
        {
            broj = 1;
        }
        if (leaveCurrentLevelNo == xxx || leaveCurrentLevelNoSkrivenaLokacija == xxx)
        {
            broj = 2;
        }

        return broj;
    }

    /// <summary>
    /// Both LevelFadeInLeaveCurrentLevel and LevelFadeOutLeaveCurrentLevel add to this one timer.
    /// It must be zeroed before each fade, otherwise a fade starts partway through or ends at once.
    /// </summary>
    public void SetTimeOfAnimationLeaveCurrentLevelToZero()
    {
        timeOfAnimationLeaveCurrentLevel = 0f;
    }

    /// <summary>
    /// Call once per frame. The factor is t = elapsed / 0.25, capped at 1. For example, after 0.1 s
    /// t = 0.4, and the background and buttons get (0.4, 0.4, 0.4, 0.4), moving from transparent
    /// black toward opaque white. The text fades toward the passed colors by the same factor. It
    /// returns true once the fade is done.
    /// </summary>
    public bool LevelFadeInLeaveCurrentLevel(Color zavrsniColorNaslov, Color zavrsniKolorText)
    {
        bool endTrigger = false;
        timeOfAnimationLeaveCurrentLevel += Time.deltaTime;
        float t = timeOfAnimationLeaveCurrentLevel / 0.25f;
        if (t > 1)
        {
            t = 1;
        }

        float myAlpha = t;

        // The check is strict: a frame landing exactly on 0.25 s draws t = 1 but still returns
        // false, so the caller sees true one frame later.
        if (timeOfAnimationLeaveCurrentLevel > 0.25f)
        {
            endTrigger = true;
        }

        leaveCurrentLevelPozadina.GetComponent<Renderer>().material.color = new Color(t, t, t, myAlpha);
        leaveCurrentLevelPozadinaSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(t, t, t, myAlpha);

        leaveCurrentLevelYes.GetComponent<Renderer>().material.color = new Color(t, t, t, myAlpha);
        leaveCurrentLevelYesSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(t, t, t, myAlpha);

        leaveCurrentLevelNo.GetComponent<Renderer>().material.color = new Color(t, t, t, myAlpha);
        leaveCurrentLevelNoSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(t, t, t, myAlpha);

        float r = zavrsniColorNaslov.r * t;
        float g = zavrsniColorNaslov.g * t;
        float b = zavrsniColorNaslov.b * t;
        float alpha = zavrsniColorNaslov.a * myAlpha;

        // Index 0 is the title and takes the title color. Indices 1–9 take the body color, so both
        // text arrays need 10 entries.
        textUMeniju[0].color = new Color(r, g, b, alpha);
        textUMenijuSkrivenaLokacija[0].color = new Color(r, g, b, alpha);

        for (int i = 1; i < 10; i++)
        {
            r = zavrsniKolorText.r * t;
            g = zavrsniKolorText.g * t;
            b = zavrsniKolorText.b * t;
            alpha = zavrsniKolorText.a * myAlpha;

            textUMeniju[i].color = new Color(r, g, b, alpha);
            textUMenijuSkrivenaLokacija[i].color = new Color(r, g, b, alpha);
        }

        return endTrigger;
    }

    /// <summary>
    /// Mirrors the fade-in with t = 1 − elapsed / 0.25, floored at 0. For example, after 0.1 s t =
    /// 0.6, so the background becomes (0.6, 0.6, 0.6, 0.6) and the text keeps 60% of the passed
    /// color. It returns true after 0.25 s.
    /// </summary>
    public bool LevelFadeOutLeaveCurrentLevel(Color zavrsniColorNaslov, Color zavrsniKolorText)
    {
        bool endTrigger = false;
        timeOfAnimationLeaveCurrentLevel += Time.deltaTime;
        float t = 1f - timeOfAnimationLeaveCurrentLevel / 0.25f;
        if (t < 0)
        {
            t = 0;
        }

        float myAlpha = t;

        if (timeOfAnimationLeaveCurrentLevel > 0.25f)
        {
            endTrigger = true;
        }

        leaveCurrentLevelPozadina.GetComponent<Renderer>().material.color = new Color(t, t, t, myAlpha);
        leaveCurrentLevelPozadinaSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(t, t, t, myAlpha);

        leaveCurrentLevelYes.GetComponent<Renderer>().material.color = new Color(t, t, t, myAlpha);
        leaveCurrentLevelYesSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(t, t, t, myAlpha);

        leaveCurrentLevelNo.GetComponent<Renderer>().material.color = new Color(t, t, t, myAlpha);
        leaveCurrentLevelNoSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(t, t, t, myAlpha);

        float r = zavrsniColorNaslov.r * t;
        float g = zavrsniColorNaslov.g * t;
        float b = zavrsniColorNaslov.b * t;
        // myAlpha is reused here for the text alpha; the sprites above were already drawn with the
        // plain t.
        myAlpha = zavrsniColorNaslov.a * t;

        textUMeniju[0].color = new Color(r, g, b, myAlpha);
        textUMenijuSkrivenaLokacija[0].color = new Color(r, g, b, myAlpha);

        for (int i = 1; i < 10; i++)
        {
            r = zavrsniKolorText.r * t;
            g = zavrsniKolorText.g * t;
            b = zavrsniKolorText.b * t;
            myAlpha = zavrsniKolorText.a * t;

            textUMeniju[i].color = new Color(r, g, b, myAlpha);
            textUMenijuSkrivenaLokacija[i].color = new Color(r, g, b, myAlpha);
        }

        return endTrigger;
    } 

    /// <summary>
    /// Shows both twins of the background, buttons and slikaZaMenijeULevelu. It then writes ten
    /// strings into both text arrays, so the string array must have at least 10 entries. Index 0
    /// gets the title font size and the rest get the body size.
    /// </summary>
    public void AktivirajLeaveCurrentLevel(string[] stringoviZaLeaveCurrentLevel, int fontSizeNaslov, int fontSizeText)
    {
        leaveCurrentLevelPozadina.SetActive(true);
        leaveCurrentLevelPozadinaSkrivenaLokacija.SetActive(true);

        leaveCurrentLevelYes.SetActive(true);
        leaveCurrentLevelYesSkrivenaLokacija.SetActive(true);

        leaveCurrentLevelNo.SetActive(true);
        leaveCurrentLevelNoSkrivenaLokacija.SetActive(true);

        slikaZaMenijeULevelu.SetActive(true);
        slikaZaMenijeULeveluSkrivenaLokacija.SetActive(true);

        //inicijalizacija teksta u slucaju menjanja jezika

        for(int i = 0; i < 10; i++)
        {
            textUMeniju[i].text = stringoviZaLeaveCurrentLevel[i]; //ovde se postavlja tekst
            textUMenijuSkrivenaLokacija[i].text = stringoviZaLeaveCurrentLevel[i];
            if (i == 0)
            {
                textUMeniju[i].fontSize = fontSizeNaslov; 
                textUMenijuSkrivenaLokacija[i].fontSize = fontSizeNaslov;
            }
            else
            {
                textUMeniju[i].fontSize = fontSizeText;
                textUMenijuSkrivenaLokacija[i].fontSize = fontSizeText;
            }
        }

        textUMeniju[0].transform.localPosition = new Vector3(0, 150, 1);
        textUMeniju[1].transform.localPosition = new Vector3(0, 30, 1);
        textUMeniju[2].transform.localPosition = new Vector3(0, LEAVE_CURRENT_LEVEL_MENI_DRUGI_RED_KOORDINATA_Y, 1);
        textUMeniju[3].transform.localPosition = new Vector3(0, 0, 1);
        textUMeniju[4].transform.localPosition = new Vector3(0, 0, 1);
        textUMeniju[5].transform.localPosition = new Vector3(0, 0, 1);
        textUMeniju[6].transform.localPosition = new Vector3(0, 0, 1);
        textUMeniju[7].transform.localPosition = new Vector3(0, 0, 1);
        textUMeniju[8].transform.localPosition = new Vector3(0, 0, 1);
        textUMeniju[9].transform.localPosition = new Vector3(0, 0, 1);

        textUMenijuSkrivenaLokacija[0].transform.localPosition = new Vector3(POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, 150 - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1);
        textUMenijuSkrivenaLokacija[1].transform.localPosition = new Vector3(POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, 30 - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1);
        textUMenijuSkrivenaLokacija[2].transform.localPosition = new Vector3(POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, LEAVE_CURRENT_LEVEL_MENI_DRUGI_RED_KOORDINATA_Y - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1);
        textUMenijuSkrivenaLokacija[3].transform.localPosition = new Vector3(0, 0, 1);
        textUMenijuSkrivenaLokacija[4].transform.localPosition = new Vector3(0, 0, 1);
        textUMenijuSkrivenaLokacija[5].transform.localPosition = new Vector3(0, 0, 1);
        textUMenijuSkrivenaLokacija[6].transform.localPosition = new Vector3(0, 0, 1);
        textUMenijuSkrivenaLokacija[7].transform.localPosition = new Vector3(0, 0, 1);
        textUMenijuSkrivenaLokacija[8].transform.localPosition = new Vector3(0, 0, 1);
        textUMenijuSkrivenaLokacija[9].transform.localPosition = new Vector3(0, 0, 1);

    }

    /// <summary>
    /// Hides the same eight objects that AktivirajLeaveCurrentLevel shows; text contents and colors
    /// are left as they are.
    /// </summary>
    public void DeaktivirajLeaveCurrentLevel()
    {
        leaveCurrentLevelPozadina.SetActive(false);
        leaveCurrentLevelPozadinaSkrivenaLokacija.SetActive(false);

        leaveCurrentLevelYes.SetActive(false);
        leaveCurrentLevelYesSkrivenaLokacija.SetActive(false);

        leaveCurrentLevelNo.SetActive(false);
        leaveCurrentLevelNoSkrivenaLokacija.SetActive(false);

        slikaZaMenijeULevelu.SetActive(false);
        slikaZaMenijeULeveluSkrivenaLokacija.SetActive(false);
    }

    /// <summary>
    /// Sets the dialog sprites and all 20 texts to (0, 0, 0, 0), the same state a fade-in draws at
    /// t = 0. It touches only LeaveCurrentLevel sprites, not timesUp ones.
    /// </summary>
    public void ZatamniLeaveCurrentLevel()
    {
        leaveCurrentLevelPozadina.GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f, 0f);
        leaveCurrentLevelPozadinaSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f, 0f);

        leaveCurrentLevelYes.GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f, 0f);
        leaveCurrentLevelYesSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f, 0f);

        leaveCurrentLevelNo.GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f, 0f);
        leaveCurrentLevelNoSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f, 0f);

        for (int i = 0; i < 10; i++)
        {
            textUMeniju[i].color = new Color(0f, 0f, 0f, 0f);
            textUMenijuSkrivenaLokacija[i].color = new Color(0f, 0f, 0f, 0f);
        }
    }

    /// <summary>
    /// TimesUp has a single button. On a match, both twins get hover sprite index 1 and the method
    /// returns true; for anything else it changes nothing and returns false.
    /// </summary>
    public bool MouseOverTimesUp(GameObject xxx)
    {
        //ovde se pronalazi dugme nad kojim je mis i koji treba da dobije hover efekat
        bool mouseOn = false;

        if (timesUpTryAgain == xxx || timesUpTryAgainSkrivenaLokacija == xxx)
        {
            timesUpTryAgain.GetComponent<SpriteRenderer>().sprite = mustraTimesUpTryAgain[1].GetComponent<SpriteRenderer>().sprite;
            timesUpTryAgainSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraTimesUpTryAgain[1].GetComponent<SpriteRenderer>().sprite;
            mouseOn = true;
        }

        return mouseOn;
    }

    /// <summary>
    /// Puts both twins of the button back to sprite index 0.
    /// </summary>
    public void MouseNotOverTimesUp()
    {
        //kada se mis micne, hover se vraca u normalu
        timesUpTryAgain.GetComponent<SpriteRenderer>().sprite = mustraTimesUpTryAgain[0].GetComponent<SpriteRenderer>().sprite;
        timesUpTryAgainSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraTimesUpTryAgain[0].GetComponent<SpriteRenderer>().sprite;
    }

    /// <summary>
    /// Returns 1 for either twin of the button and 0 for anything else.
    /// </summary>
    public int PritisnutoDugmeTimesUp(GameObject xxx)
    {
        //funkcija pronalazi kliknuto dugme i vraca njegov broj
        int broj = 0;

        if (timesUpTryAgain == xxx || timesUpTryAgainSkrivenaLokacija == xxx)
        {
            broj = 1;
        }

        return broj;
    }

    /// <summary>
    /// This timer is separate from the LeaveCurrentLevel one, so each dialog's fade must be reset
    /// through its own method.
    /// </summary>
    public void SetTimeOfAnimationTimesUpToZero()
    {
        timeOfAnimationTimesUp = 0f;
    }

    /// <summary>
    /// Uses the same timing as the LeaveCurrentLevel fade-in: t = elapsed / 0.25, capped at 1, with
    /// true returned only after 0.25 s. It colors the timesUp sprites but writes the shared
    /// textUMeniju arrays, so it overwrites any text colors set by the other dialog.
    /// </summary>
    public bool LevelFadeInTimesUp(Color zavrsniColorNaslov, Color zavrsniKolorText)
    {
        bool endTrigger = false;
        timeOfAnimationTimesUp += Time.deltaTime;
        float t = timeOfAnimationTimesUp / 0.25f;
        if (t > 1)
        {
            t = 1;
        }

        float myAlpha = t;

        if (timeOfAnimationTimesUp > 0.25f)
        {
            endTrigger = true;
        }

        timesUpPozadina.GetComponent<Renderer>().material.color = new Color(t, t, t, myAlpha);
        timesUpPozadinaSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(t, t, t, myAlpha);

        timesUpTryAgain.GetComponent<Renderer>().material.color = new Color(t, t, t, myAlpha);
        timesUpTryAgainSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(t, t, t, myAlpha);

        float r = zavrsniColorNaslov.r * t;
        float g = zavrsniColorNaslov.g * t;
        float b = zavrsniColorNaslov.b * t;
        myAlpha = zavrsniColorNaslov.a * t;

        textUMeniju[0].color = new Color(r, g, b, myAlpha);
        textUMenijuSkrivenaLokacija[0].color = new Color(r, g, b, myAlpha);

        for (int i = 1; i < 10; i++)
        {
            r = zavrsniKolorText.r * t;
            g = zavrsniKolorText.g * t;
            b = zavrsniKolorText.b * t;
            myAlpha = zavrsniKolorText.a * t;

            textUMeniju[i].color = new Color(r, g, b, myAlpha);
            textUMenijuSkrivenaLokacija[i].color = new Color(r, g, b, myAlpha);
        }

        return endTrigger;
    }
}
