/*
 * Resets the level's zoom and drives two in-level dialogs, one for leaving the current level and
 * one for when time is up. Most visible elements come in pairs: one copy for the main scene and
 * one for the hidden location, which sits shifted by POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU on X
 * and, for dialog and point elements, lowered by KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE. A dialog is
 * opened with its Aktiviraj method, its animation timer is reset, and then its fade method is
 * called once per frame until it returns true. Hover methods swap sprites taken from template
 * arrays (index 0 normal, 1 highlighted), and press methods map the clicked object to a numeric
 * code. Both dialogs write into the same textUMeniju and textUMenijuSkrivenaLokacija arrays but
 * keep separate timers.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class Level09 : MonoBehaviour
{
    /// <summary>
    /// Puts the level back to its unzoomed state: both zoom factors become 1, both backgrounds
    /// return to the centre, and every item, heart, anchor, port, cheat circle, hint star and point
    /// display is moved back to its stored coordinates at scale 1. After that the hidden-location
    /// camera is switched off.
    /// </summary>
    public void IskljuciZumiranje()
    {
        vrednostZumiranja = 1.0f;
        vrednostZumiranjaSkrivenaLokacija = 1.0f;
        zumiranjeUkljuceno = false;
        zumiranjeUkljucenoSkrivenaLokacija = false;
        // Both indices stay 0, so both zoom buttons below get the first template sprite from
        // mustraZoomIn.
        int i = 0;
        int j = 0;

        // These helpers run before any transform is written, so whatever they set is already in
        // place when the layout below reads the coordinate arrays.
        InicijalizujPromenljiveZaAnimaciju();
        InicijalizujPromenljiveZaPoene();
        PreuzmiPocetnePozicijePredmeta();
        PostaviSkaliranjeIspisaPredmeta();

        // A centre of zero places the main background at the origin. The z of 1 is used for every
        // element in this method.
        pozadinaCentarXOsa = 0.0f;
        pozadinaCentarYOsa = 0.0f;

        skrivenaPozadinaCentarXOsa = 0.0f;
        skrivenaPozadinaCentarYOsa = 0.0f;

        pozadina.transform.localPosition = new Vector3(pozadinaCentarXOsa, pozadinaCentarYOsa, 1);
        pozadina.transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);

        // The hidden background is shifted only on X. Unlike the dialog and point copies, it gets
        // no KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE offset.
        skrivenaPozadina.transform.localPosition = new Vector3(skrivenaPozadinaCentarXOsa + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, skrivenaPozadinaCentarYOsa, 1);
        skrivenaPozadina.transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1);

        zoomIn.GetComponent<SpriteRenderer>().sprite = mustraZoomIn[i].GetComponent<SpriteRenderer>().sprite;
        zoomInSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraZoomIn[j].GetComponent<SpriteRenderer>().sprite;

        // Items 0 to 29 belong to the main scene, and the whole and plain versions of an item
        // share one position and scale. The coordinate and item arrays must each hold at least 40
        // entries, because the next loop reaches index 39.
        for (int k = 0; k < 30; k++)
        {
            predmeti[k].transform.localPosition = new Vector3(PREDMET_KOORDINATA_X[k], PREDMET_KOORDINATA_Y[k], 1);
            predmeti[k].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
            predmetiCeli[k].transform.localPosition = new Vector3(PREDMET_KOORDINATA_X[k], PREDMET_KOORDINATA_Y[k], 1);
            predmetiCeli[k].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
        }
        // Items 30 to 39 sit in the hidden location. They are shifted right by
        // POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU and scaled by the hidden location's zoom factor.
        for (int k = 30; k < 40; k++)
        {
            predmeti[k].transform.localPosition = new Vector3(PREDMET_KOORDINATA_X[k] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, PREDMET_KOORDINATA_Y[k], 1);
            predmeti[k].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1);
            predmetiCeli[k].transform.localPosition = new Vector3(PREDMET_KOORDINATA_X[k] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, PREDMET_KOORDINATA_Y[k], 1);
            predmetiCeli[k].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1);
        }

        // There are three hearts and three anchors, all in the main scene. The plain and whole
        // versions again share coordinates.
        for (int k = 0; k < 3; k++)
        {
            srce[k].transform.localPosition = new Vector3(SRCE_KOORDINATA_X[k], SRCE_KOORDINATA_Y[k], 1);
            srce[k].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);

            srceCelo[k].transform.localPosition = new Vector3(SRCE_KOORDINATA_X[k], SRCE_KOORDINATA_Y[k], 1);
            srceCelo[k].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
        }
        for (int k = 0; k < 3; k++)
        {
            sidro[k].transform.localPosition = new Vector3(SIDRO_KOORDINATA_X[k], SIDRO_KOORDINATA_Y[k], 1);
            sidro[k].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);

            sidroCelo[k].transform.localPosition = new Vector3(SIDRO_KOORDINATA_X[k], SIDRO_KOORDINATA_Y[k], 1);
            sidroCelo[k].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
        }

        // The port leading to the hidden background and its cheat circle are placed on the same
        // coordinates, so they overlap.
        portDoSkrivenePozadine.transform.localPosition = new Vector3(PORT_DO_SKRIVENE_POZADINE_KOORDINATA_X, PORT_DO_SKRIVENE_POZADINE_KOORDINATA_Y, 1);
        portDoSkrivenePozadine.transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
        krugZaVaranjePortaSkrivenePozadine.transform.localPosition = new Vector3(PORT_DO_SKRIVENE_POZADINE_KOORDINATA_X, PORT_DO_SKRIVENE_POZADINE_KOORDINATA_Y, 1);
        krugZaVaranjePortaSkrivenePozadine.transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);

        for (int k = 0; k < 30; k++)
        {
            krugZaVaranje[k].transform.localPosition = new Vector3(PREDMET_KOORDINATA_X[k], PREDMET_KOORDINATA_Y[k], 1);
            krugZaVaranje[k].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
        }

        // These cheat circles get the same X shift as items 30 to 39 but are scaled by
        // vrednostZumiranja. Both zoom factors are 1 at this point, so the result is identical
        // either way.
        for (int k = 30; k < 40; k++)
        {
            krugZaVaranje[k].transform.localPosition = new Vector3(PREDMET_KOORDINATA_X[k] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, PREDMET_KOORDINATA_Y[k], 1);
            krugZaVaranje[k].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
        }

        // All eight hint stars go to one fixed position. The hidden copies use a fixed X and the
        // same Y minus KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE.
        for (int k = 0; k < 8; k++)
        {
            zvezdicaZaHint[k].transform.localPosition = new Vector3(-923.0f, -486.0f, 1);
            zvezdicaZaHint[k].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);

            zvezdicaZaHintSkriveneLokacije[k].transform.localPosition = new Vector3(9077.0f, -486.0f - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1);
            zvezdicaZaHintSkriveneLokacije[k].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1);
        }
        // Each of the 40 point displays has a hidden copy moved by both offsets. For example, a
        // point at (x, y) gets its copy at (x + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, y -
        // KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE).
        for (int k = 0; k < 40; k++)
        {
            prikazPoena[k].transform.localPosition = new Vector3(POEN_KOORDINATA_X[k], POEN_KOORDINATA_Y[k], 1);
            prikazPoena[k].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);

            prikazPoenaSkrivenaLokacija[k].transform.localPosition = new Vector3(POEN_KOORDINATA_X[k] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, POEN_KOORDINATA_Y[k] - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1);
            prikazPoenaSkrivenaLokacija[k].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1);
        }
        // The heart cheat circles are moved back onto the hearts, but their scale is left as it
        // is.
        for (int k = 0; k < 3; k++)
        {
            prikazPoenaSrce[k].transform.localPosition = new Vector3(POEN_SRCE_KOORDINATA_X[k], POEN_SRCE_KOORDINATA_Y[k], 1);
            prikazPoenaSrce[k].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);

            krugZaVaranjeSrce[k].transform.localPosition = new Vector3(SRCE_KOORDINATA_X[k], SRCE_KOORDINATA_Y[k], 1);
        }
        // Same as the heart loop: the anchor cheat circles get only a position reset.
        for (int k = 0; k < 3; k++)
        {
            prikazPoenaSidro[k].transform.localPosition = new Vector3(POEN_SIDRO_KOORDINATA_X[k], POEN_SIDRO_KOORDINATA_Y[k], 1);
            prikazPoenaSidro[k].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);

            krugZaVaranjeSidro[k].transform.localPosition = new Vector3(SIDRO_KOORDINATA_X[k], SIDRO_KOORDINATA_Y[k], 1);
        }
        // The loop bound is BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU, so both star arrays must be
        // at least that long. Main-scene stars go to the origin, and hidden ones go to the hidden
        // location's origin (X offset, minus the Y offset).
        for (int k = 0; k < BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU; k++)
        {
            prikazZvezdicaPoen[k].transform.localPosition = new Vector3(0, 0, 1);
            prikazZvezdicaPoen[k].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);

            prikazZvezdicaPoenSkrivenaLokacija[k].transform.localPosition = new Vector3(POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, 0 - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1);
            prikazZvezdicaPoenSkrivenaLokacija[k].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1);
        }
        // The heart and anchor star pools have 600 entries each, all reset to the origin at scale
        // 1.
        for (int k = 0; k < 600; k++)
        {
            prikazZvezdicaPoenSrce[k].transform.localPosition = new Vector3(0, 0, 1);
            prikazZvezdicaPoenSrce[k].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
        }
        for (int k = 0; k < 600; k++)
        {
            prikazZvezdicaPoenSidro[k].transform.localPosition = new Vector3(0, 0, 1);
            prikazZvezdicaPoenSidro[k].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
        }

        // The camera is switched off only after every element has been laid out.
        UgasiSkrivenuKameru();
    }
    /// <summary>
    /// Highlights the hovered leave-dialog button and returns true if the given object is either
    /// copy of Yes or either copy of No. Both copies of the hovered button are switched to sprite
    /// 1, and both copies of the other button go back to sprite 0, so only one button looks
    /// highlighted. On a miss nothing changes and false is returned.
    /// </summary>
    public bool MouseOverLeaveCurrentLevel(GameObject xxx)
    {
        bool aktiviranoDugme = false;

        if (leaveCurrentLevelYes == xxx || leaveCurrentLevelYesSkrivenaLokacija == xxx)
        {
            leaveCurrentLevelYes.GetComponent<SpriteRenderer>().sprite = mustraLeaveCurrentLevelYes[1].GetComponent<SpriteRenderer>().sprite;
            leaveCurrentLevelYesSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraLeaveCurrentLevelYes[1].GetComponent<SpriteRenderer>().sprite;

            leaveCurrentLevelNo.GetComponent<SpriteRenderer>().sprite = mustraLeaveCurrentLevelNo[0].GetComponent<SpriteRenderer>().sprite;
            leaveCurrentLevelNoSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraLeaveCurrentLevelNo[0].GetComponent<SpriteRenderer>().sprite;

            aktiviranoDugme = true;
        }

        if (leaveCurrentLevelNo == xxx || leaveCurrentLevelNoSkrivenaLokacija == xxx)
        {
            leaveCurrentLevelNo.GetComponent<SpriteRenderer>().sprite = mustraLeaveCurrentLevelNo[1].GetComponent<SpriteRenderer>().sprite;
            leaveCurrentLevelNoSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraLeaveCurrentLevelNo[1].GetComponent<SpriteRenderer>().sprite;

            leaveCurrentLevelYes.GetComponent<SpriteRenderer>().sprite = mustraLeaveCurrentLevelYes[0].GetComponent<SpriteRenderer>().sprite;
            leaveCurrentLevelYesSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraLeaveCurrentLevelYes[0].GetComponent<SpriteRenderer>().sprite;

            aktiviranoDugme = true;
        }
        return aktiviranoDugme;
    }
    /// <summary>
    /// Returns all four Yes/No button copies to the normal sprite 0. It is meant for frames where
    /// the pointer is over neither button.
    /// </summary>
    public void MouseNotOverLeaveCurrentLevel()
    {
        leaveCurrentLevelYes.GetComponent<SpriteRenderer>().sprite = mustraLeaveCurrentLevelYes[0].GetComponent<SpriteRenderer>().sprite;
        leaveCurrentLevelYesSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraLeaveCurrentLevelYes[0].GetComponent<SpriteRenderer>().sprite;

        leaveCurrentLevelNo.GetComponent<SpriteRenderer>().sprite = mustraLeaveCurrentLevelNo[0].GetComponent<SpriteRenderer>().sprite;
        leaveCurrentLevelNoSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraLeaveCurrentLevelNo[0].GetComponent<SpriteRenderer>().sprite;
    }
    /// <summary>
    /// Maps a click to 1 for Yes, 2 for No, and 0 for anything else. The No check runs last, so it
    /// would win if one object matched both.
    /// </summary>
    public int PritisnutoDugmeLeaveCurrentLevel(GameObject xxx)
    {
        int pritisnutoDugme = 0; // nula ce reci da nije pritisnuto nista

        if (leaveCurrentLevelYes == xxx || leaveCurrentLevelYesSkrivenaLokacija == xxx)
        {
            pritisnutoDugme = 1;
        }
        if (leaveCurrentLevelNo == xxx || leaveCurrentLevelNoSkrivenaLokacija == xxx)
        {
            pritisnutoDugme = 2;
        }
        return pritisnutoDugme;
    }
    /// <summary>
    /// Both leave-dialog fade methods add to this timer, so it has to be reset before each fade in
    /// and again before each fade out. Otherwise the fade continues from the old time.
    /// </summary>
    public void SetTimeOfAnimationLeaveCurrentLevelToZero()
    {
        timeOfAnimationLeaveCurrentLevel = 0.0f;
    }
    /// <summary>
    /// Fades the leave dialog in over 0.25 seconds and returns true once the time passes 0.25.
    /// Background and buttons are tinted grey-to-white with matching alpha. Text row 0 fades toward
    /// the title colour, and rows 1 to 9 fade toward the body colour.
    /// </summary>
    public bool LevelFadeInLeaveCurrentLevel(Color zavrsniColorNaslov, Color zavrsniKolorText)
    {
        bool levelFaded = false;

        timeOfAnimationLeaveCurrentLevel = timeOfAnimationLeaveCurrentLevel + Time.deltaTime;

        // With deltaTime 0.1, fade is 0.4 after one frame, 0.8 after two, and 1.2 clamped to 1
        // after three, when true is first returned. At exactly 0.25 fade is already 1, but the
        // method still returns false until the next frame.
        float fade = timeOfAnimationLeaveCurrentLevel / 0.25f;
        if (fade > 1.0f)
        {
            fade = 1.0f;
        }
        float fadeAlpha = fade;
        if (timeOfAnimationLeaveCurrentLevel > 0.25f)
        {
            levelFaded = true;
        }

        leaveCurrentLevelPozadina.GetComponent<Renderer>().material.color = new Color(fade, fade, fade, fadeAlpha);
        leaveCurrentLevelPozadinaSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(fade, fade, fade, fadeAlpha);

        leaveCurrentLevelYes.GetComponent<Renderer>().material.color = new Color(fade, fade, fade, fadeAlpha);
        leaveCurrentLevelYesSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(fade, fade, fade, fadeAlpha);
        leaveCurrentLevelNo.GetComponent<Renderer>().material.color = new Color(fade, fade, fade, fadeAlpha);
        leaveCurrentLevelNoSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(fade, fade, fade, fadeAlpha);

        // RGB and alpha are all scaled by fade, so at fade 0.5 a title colour of (1,1,1,1) becomes
        // (0.5,0.5,0.5,0.5).
        float colorR = zavrsniColorNaslov.r * fade;
        float colorG = zavrsniColorNaslov.g * fade;
        float colorB = zavrsniColorNaslov.b * fade;
        float colorA = zavrsniColorNaslov.a * fadeAlpha;

        textUMeniju[0].color = new Color(colorR, colorG, colorB, colorA);
        textUMenijuSkrivenaLokacija[0].color = new Color(colorR, colorG, colorB, colorA);

        // The body colour does not depend on k, so rows 1 to 9 all get the same value.
        for (int k = 1; k < 10; k++)
        {
            colorR = zavrsniKolorText.r * fade;
            colorG = zavrsniKolorText.g * fade;
            colorB = zavrsniKolorText.b * fade;
            colorA = zavrsniKolorText.a * fadeAlpha;

            textUMeniju[k].color = new Color(colorR, colorG, colorB, colorA);
            textUMenijuSkrivenaLokacija[k].color = new Color(colorR, colorG, colorB, colorA);
        }
        return levelFaded;
    }
    /// <summary>
    /// Mirror of the fade in: fade = 1 - t/0.25, clamped at 0. For example, t = 0.1 gives 0.6. If
    /// the timer was not reset after fading in, t already exceeds 0.25, so fade is 0 and true is
    /// returned on the first call.
    /// </summary>
    public bool LevelFadeOutLeaveCurrentLevel(Color zavrsniColorNaslov, Color zavrsniKolorText)
    {
        bool levelFaded = false;

        timeOfAnimationLeaveCurrentLevel = timeOfAnimationLeaveCurrentLevel + Time.deltaTime;

        float fade = 1.0f - timeOfAnimationLeaveCurrentLevel / 0.25f;

        if (fade < 0.0f)
        {
            fade = 0.0f;
        }
        float fadeAlpha = fade;
        if (timeOfAnimationLeaveCurrentLevel > 0.25f)
        {
            levelFaded = true;
        }

        leaveCurrentLevelPozadina.GetComponent<Renderer>().material.color = new Color(fade, fade, fade, fadeAlpha);
        leaveCurrentLevelPozadinaSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(fade, fade, fade, fadeAlpha);

        leaveCurrentLevelYes.GetComponent<Renderer>().material.color = new Color(fade, fade, fade, fadeAlpha);
        leaveCurrentLevelYesSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(fade, fade, fade, fadeAlpha);
        leaveCurrentLevelNo.GetComponent<Renderer>().material.color = new Color(fade, fade, fade, fadeAlpha);
        leaveCurrentLevelNoSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(fade, fade, fade, fadeAlpha);

        float colorR = zavrsniColorNaslov.r * fade;
        float colorG = zavrsniColorNaslov.g * fade;
        float colorB = zavrsniColorNaslov.b * fade;
        float colorA = zavrsniColorNaslov.a * fade;

        textUMeniju[0].color = new Color(colorR, colorG, colorB, colorA);
        textUMenijuSkrivenaLokacija[0].color = new Color(colorR, colorG, colorB, colorA);

        for (int k = 1; k < 10; k++)
        {
            colorR = zavrsniKolorText.r * fade;
            colorG = zavrsniKolorText.g * fade;
            colorB = zavrsniKolorText.b * fade;
            colorA = zavrsniKolorText.a * fade;

            textUMeniju[k].color = new Color(colorR, colorG, colorB, colorA);
            textUMenijuSkrivenaLokacija[k].color = new Color(colorR, colorG, colorB, colorA);
        }
        return levelFaded;
    }
    /// <summary>
    /// Shows the leave dialog's background, buttons and menu image in both locations, and fills
    /// both text arrays from the given strings. The string array needs at least 10 entries. Row 0
    /// gets the title font size, and rows 1 to 9 get the text size.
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

        for (int k = 0; k < 10; k++)
        {
            textUMeniju[k].text = stringoviZaLeaveCurrentLevel[k];
            textUMenijuSkrivenaLokacija[k].text = stringoviZaLeaveCurrentLevel[k];

            if (k == 0)
            {
                textUMeniju[k].fontSize = fontSizeNaslov;
                textUMenijuSkrivenaLokacija[k].fontSize = fontSizeNaslov;
            }
            else
            {
                textUMeniju[k].fontSize = fontSizeText;
                textUMenijuSkrivenaLokacija[k].fontSize = fontSizeText;
            }
        }
        // Only rows 0 to 2 get real positions (150, 30, and the second-row constant). Rows 3 to 9
        // are placed at the origin.
        textUMeniju[0].transform.localPosition = new Vector3(0, 150.0f, 1);
        textUMeniju[1].transform.localPosition = new Vector3(0, 30.0f, 1);
        textUMeniju[2].transform.localPosition = new Vector3(0, LEAVE_CURRENT_LEVEL_MENI_DRUGI_RED_KOORDINATA_Y, 1);
        textUMeniju[3].transform.localPosition = new Vector3(0, 0, 1);
        textUMeniju[4].transform.localPosition = new Vector3(0, 0, 1);
        textUMeniju[5].transform.localPosition = new Vector3(0, 0, 1);
        textUMeniju[6].transform.localPosition = new Vector3(0, 0, 1);
        textUMeniju[7].transform.localPosition = new Vector3(0, 0, 1);
        textUMeniju[8].transform.localPosition = new Vector3(0, 0, 1);
        textUMeniju[9].transform.localPosition = new Vector3(0, 0, 1);

        // Hidden copies of rows 0 to 2 get both location offsets. Rows 3 to 9 of the hidden copy
        // go to (0,0) without any offset, the same as the main copies.
        textUMenijuSkrivenaLokacija[0].transform.localPosition = new Vector3(POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, 150.0f - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1);
        textUMenijuSkrivenaLokacija[1].transform.localPosition = new Vector3(POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, 30.0f - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1);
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
    /// Hides the same eight objects Aktiviraj shows. Text contents and colours are left untouched.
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
    /// Sets the leave dialog's renderers and all ten text rows of both copies to fully transparent
    /// black, which is the same end state as a finished fade out. The menu images are not
    /// recoloured.
    /// </summary>
    public void ZatamniLeaveCurrentLevel()
    {
        leaveCurrentLevelPozadina.GetComponent<Renderer>().material.color = new Color(0, 0, 0, 0);
        leaveCurrentLevelPozadinaSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(0, 0, 0, 0);
        leaveCurrentLevelYes.GetComponent<Renderer>().material.color = new Color(0, 0, 0, 0);
        leaveCurrentLevelYesSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(0, 0, 0, 0);
        leaveCurrentLevelNo.GetComponent<Renderer>().material.color = new Color(0, 0, 0, 0);
        leaveCurrentLevelNoSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(0, 0, 0, 0);

        for (int k = 0; k < 10; k++)
        {
            textUMeniju[k].color = new Color(0, 0, 0, 0);
            textUMenijuSkrivenaLokacija[k].color = new Color(0, 0, 0, 0);
        }
    }
    /// <summary>
    /// The time's-up dialog has a single Try Again button. Hovering either copy highlights both
    /// copies and returns true.
    /// </summary>
    public bool MouseOverTimesUp(GameObject xxx)
    {
        bool aktiviranoDugme = false;

        if (timesUpTryAgain == xxx || timesUpTryAgainSkrivenaLokacija == xxx)
        {
            timesUpTryAgain.GetComponent<SpriteRenderer>().sprite = mustraTimesUpTryAgain[1].GetComponent<SpriteRenderer>().sprite;
            timesUpTryAgainSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraTimesUpTryAgain[1].GetComponent<SpriteRenderer>().sprite;

            aktiviranoDugme = true;
        }
        return aktiviranoDugme;
    }
    /// <summary>
    /// Puts both Try Again copies back on the normal sprite 0.
    /// </summary>
    public void MouseNotOverTimesUp()
    {
        timesUpTryAgain.GetComponent<SpriteRenderer>().sprite = mustraTimesUpTryAgain[0].GetComponent<SpriteRenderer>().sprite;
        timesUpTryAgainSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraTimesUpTryAgain[0].GetComponent<SpriteRenderer>().sprite;
    }
    /// <summary>
    /// Returns 1 if either Try Again copy was clicked, and 0 otherwise.
    /// </summary>
    public int PritisnutoDugmeTimesUp(GameObject xxx)
    {
        int pritisnutoDugme = 0; // nula ce reci da nije pritisnuto nista

        if (timesUpTryAgain == xxx || timesUpTryAgainSkrivenaLokacija == xxx)
        {
            pritisnutoDugme = 1;
        }

        return pritisnutoDugme;
    }
    /// <summary>
    /// Resets only the time's-up timer. The leave-dialog timer is kept separately.
    /// </summary>
    public void SetTimeOfAnimationTimesUpToZero()
    {
        timeOfAnimationTimesUp = 0.0f;
    }
    /// <summary>
    /// Same 0.25-second fade in as the leave dialog, driven by timeOfAnimationTimesUp and applied
    /// to the time's-up background and button. It writes to the shared text rows, so whichever
    /// dialog fades last sets their colours.
    /// </summary>
    public bool LevelFadeInTimesUp(Color zavrsniColorNaslov, Color zavrsniKolorText)
    {
        bool levelFaded = false;

        timeOfAnimationTimesUp = timeOfAnimationTimesUp + Time.deltaTime;

        float fade = timeOfAnimationTimesUp / 0.25f;
        if (fade > 1.0f)
        {
            fade = 1.0f;
        }
        float fadeAlpha = fade;

        if (timeOfAnimationTimesUp > 0.25f)
        {
            levelFaded = true;
        }
        timesUpPozadina.GetComponent<Renderer>().material.color = new Color(fade, fade, fade, fadeAlpha);
        timesUpPozadinaSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(fade, fade, fade, fadeAlpha);
        timesUpTryAgain.GetComponent<Renderer>().material.color = new Color(fade, fade, fade, fadeAlpha);
        timesUpTryAgainSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(fade, fade, fade, fadeAlpha);

        // Title alpha here is scaled by fade, which equals fadeAlpha, so the result matches the
        // leave dialog's fade in.
        float colorR = zavrsniColorNaslov.r * fade;
        float colorG = zavrsniColorNaslov.g * fade;
        float colorB = zavrsniColorNaslov.b * fade;
        float colorA = zavrsniColorNaslov.a * fade;

        textUMeniju[0].color = new Color(colorR, colorG, colorB, colorA);
        textUMenijuSkrivenaLokacija[0].color = new Color(colorR, colorG, colorB, colorA);

        for (int k = 1; k < 10; k++)
        {
            colorR = zavrsniKolorText.r * fade;
            colorG = zavrsniKolorText.g * fade;
            colorB = zavrsniKolorText.b * fade;
            colorA = zavrsniKolorText.a * fade;

            textUMeniju[k].color = new Color(colorR, colorG, colorB, colorA);
            textUMenijuSkrivenaLokacija[k].color = new Color(colorR, colorG, colorB, colorA);
        }
        return levelFaded;
    }
}
