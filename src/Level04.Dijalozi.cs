/*
 * Resets the level's zoom and object layout, and drives two in-level dialogs: one for leaving the
 * level and one for when time runs out. Every visible object has a twin in a hidden location that
 * sits POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU further along x, often also
 * KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE lower, so each method writes both copies in step. A dialog
 * is switched on, faded in or out frame by frame from a timer that is reset to zero before each
 * fade, polled for hover and clicks through the GameObject passed in, and then hidden. Hover
 * methods swap button sprites between pattern entry 1 while the pointer is over a button and entry
 * 0 otherwise.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public partial class Level04 : MonoBehaviour
{
    /// <summary>
    /// Puts the level back into its unzoomed layout: both zoom factors return to 1, the zoom flags
    /// are cleared and every object in both scenes is moved to its base coordinates. Items 0..29,
    /// hearts, anchors and the port belong to the main scene, and items 30..39 to the hidden one.
    /// predmeti, predmetiCeli, krugZaVaranje, the item coordinate tables and the point tables
    /// therefore need at least 40 entries.
    /// </summary>
    public void IskljuciZumiranje()
    {
        // Both factors are set before any placement below, because every localScale in this method
        // is built from them; with 1.0 each scale comes out as (1, 1, 1).
        vrednostZumiranja = 1.0f;
        vrednostZumiranjaSkrivenaLokacija = 1.0f;

        zumiranjeUkljuceno = false;
        zumiranjeUkljucenoSkrivenaLokacija = false;

        // One counter is shared by all the loops that follow, and each loop sets its own start
        // value.
        int i;

        // Index 0 selects the first sprite of mustraZoomIn for both zoom buttons.
        int indexZoomIn = 0;
        int indexZoomInSkrivenaLokacija = 0;

        // These four helpers run before any position is written, so whatever they prepare is in
        // place before the layout loops below read the coordinate tables.
        InicijalizujPromenljiveZaAnimaciju();
        InicijalizujPromenljiveZaPoene();

        PreuzmiPocetnePozicijePredmeta();
        PostaviSkaliranjeIspisaPredmeta();

        // The background centres go back to the origin. The hidden background adds its fixed x
        // offset at placement, so with a zero centre it lands exactly at
        // POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU.
        pozadinaCentarXOsa = 0.0f;
        pozadinaCentarYOsa = 0.0f;

        skrivenaPozadinaCentarXOsa = 0.0f;
        skrivenaPozadinaCentarYOsa = 0.0f;

        pozadina.transform.localPosition = new Vector3(pozadinaCentarXOsa, pozadinaCentarYOsa, 1.0f);
        pozadina.transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1.0f);

        skrivenaPozadina.transform.localPosition = new Vector3(skrivenaPozadinaCentarXOsa + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, skrivenaPozadinaCentarYOsa, 1.0f);
        skrivenaPozadina.transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1.0f);

        // Both buttons copy their sprite from the same pattern object, so a change to
        // mustraZoomIn[0] shows on both.
        zoomIn.GetComponent<SpriteRenderer>().sprite = mustraZoomIn[indexZoomIn].GetComponent<SpriteRenderer>().sprite;
        zoomInSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraZoomIn[indexZoomInSkrivenaLokacija].GetComponent<SpriteRenderer>().sprite;

        // Items 0..29 sit in the main scene at their raw table coordinates, and the whole-item
        // image predmetiCeli[i] is stacked on the same spot so the two images overlap exactly.
        for (i = 0; i < 30; ++i)
        {
            predmeti[i].transform.localPosition = new Vector3(PREDMET_KOORDINATA_X[i], PREDMET_KOORDINATA_Y[i], 1.0f);
            predmeti[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1.0f);

            // image sa celim itemom, koji se prikazuje tokom animacije poena
            predmetiCeli[i].transform.localPosition = new Vector3(PREDMET_KOORDINATA_X[i], PREDMET_KOORDINATA_Y[i], 1.0f);
            predmetiCeli[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1.0f);
        }

        // Items 30..39 belong to the hidden scene, and only x is shifted by the camera offset. For
        // example, item 35 goes to (PREDMET_KOORDINATA_X[35] +
        // POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, PREDMET_KOORDINATA_Y[35]). Their scale follows
        // the hidden zoom factor rather than the main one.
        for (i = 30; i < 40; ++i)
        {
            predmeti[i].transform.localPosition = new Vector3(PREDMET_KOORDINATA_X[i] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, PREDMET_KOORDINATA_Y[i], 1.0f);
            predmeti[i].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1.0f);

            // image sa celim predmetima, koji se prikazuje tokom animacije poena
            predmetiCeli[i].transform.localPosition = new Vector3(PREDMET_KOORDINATA_X[i] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, PREDMET_KOORDINATA_Y[i], 1.0f);
            predmetiCeli[i].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1.0f);
        }

        // postavi sva srca
        for (i = 0; i < 3; ++i)
        {
            // Each heart and its whole image share the SRCE coordinate pair, so srce, srceCelo and
            // both SRCE tables need at least three entries.
            srce[i].transform.localPosition = new Vector3(SRCE_KOORDINATA_X[i], SRCE_KOORDINATA_Y[i], 1.0f);
            srce[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1.0f);

            // image sa celim srcem, koji se prikazuje tokom animacije poena
            srceCelo[i].transform.localPosition = new Vector3(SRCE_KOORDINATA_X[i], SRCE_KOORDINATA_Y[i], 1.0f);
            srceCelo[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1.0f);
        }

        // postavi sva sidra
        for (i = 0; i < 3; ++i)
        {
            // Anchors follow the same pattern as hearts, using the SIDRO tables, which also need
            // three entries.
            sidro[i].transform.localPosition = new Vector3(SIDRO_KOORDINATA_X[i], SIDRO_KOORDINATA_Y[i], 1.0f);
            sidro[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1.0f);

            // image sa celim sidrom, koji se prikazuje tokom animacije poena
            sidroCelo[i].transform.localPosition = new Vector3(SIDRO_KOORDINATA_X[i], SIDRO_KOORDINATA_Y[i], 1.0f);
            sidroCelo[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1.0f);
        }

        // port do skrivene pozadine
        portDoSkrivenePozadine.transform.localPosition = new Vector3(PORT_DO_SKRIVENE_POZADINE_KOORDINATA_X, PORT_DO_SKRIVENE_POZADINE_KOORDINATA_Y, 1.0f);
        portDoSkrivenePozadine.transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1.0f);

        // skriveni krug za varanje koji vodi u skrivenu pozadinu
        krugZaVaranjePortaSkrivenePozadine.transform.localPosition = new Vector3(PORT_DO_SKRIVENE_POZADINE_KOORDINATA_X, PORT_DO_SKRIVENE_POZADINE_KOORDINATA_Y, 1.0f);
        krugZaVaranjePortaSkrivenePozadine.transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1.0f);

        // postavi sve skrivene krugove za varanje
        for (i = 0; i < 30; ++i)
        {
            // Each cheat circle 0..29 sits on the coordinates of the item with the same index, so
            // index i of krugZaVaranje and of predmeti must refer to the same item.
            krugZaVaranje[i].transform.localPosition = new Vector3(PREDMET_KOORDINATA_X[i], PREDMET_KOORDINATA_Y[i], 1.0f);
            krugZaVaranje[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1.0f);
        }

        for (i = 30; i < 40; ++i)
        {
            // Circles 30..39 get the same x shift as items 30..39. Their scale uses the main
            // factor, which equals the hidden one here because both were just set to 1.0.
            krugZaVaranje[i].transform.localPosition = new Vector3(PREDMET_KOORDINATA_X[i] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, PREDMET_KOORDINATA_Y[i], 1.0f);
            krugZaVaranje[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1.0f);
        }

        // trenutno nevidljive hint zvezdice
        for (i = 0; i < 8; ++i)
        {
            // The eight hint stars of each scene are parked at fixed constant positions. The
            // hidden ones also subtract KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE from y, as the other
            // hidden-scene labels do.
            zvezdicaZaHint[i].transform.localPosition = new Vector3(-923.0f, -486.0f, 1.0f);
            zvezdicaZaHint[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1.0f);

            zvezdicaZaHintSkriveneLokacije[i].transform.localPosition = new Vector3(9077.0f, -486.0f - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1.0f);
            zvezdicaZaHintSkriveneLokacije[i].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1.0f);
        }

        for (i = 0; i < 40; ++i)
        {
            // Point labels use their own POEN tables, one entry per item index. The hidden copy is
            // shifted on both axes, x plus the camera offset and y minus
            // KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, unlike items 30..39, which shift only x.
            prikazPoena[i].transform.localPosition = new Vector3(POEN_KOORDINATA_X[i], POEN_KOORDINATA_Y[i], 1.0f);
            prikazPoena[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1.0f);

            prikazPoenaSkrivenaLokacija[i].transform.localPosition = new Vector3(POEN_KOORDINATA_X[i] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, POEN_KOORDINATA_Y[i] - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1.0f);
            prikazPoenaSkrivenaLokacija[i].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1.0f);
        }

        for (i = 0; i < 3; ++i)
        {
            prikazPoenaSrce[i].transform.localPosition = new Vector3(POEN_SRCE_KOORDINATA_X[i], POEN_SRCE_KOORDINATA_Y[i], 1.0f);
            prikazPoenaSrce[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1.0f);

            // The heart cheat circle is placed on the heart itself, not on its point label, and
            // its scale is left as it is.
            krugZaVaranjeSrce[i].transform.localPosition = new Vector3(SRCE_KOORDINATA_X[i], SRCE_KOORDINATA_Y[i], 1.0f);
        }

        for (i = 0; i < 3; ++i)
        {
            prikazPoenaSidro[i].transform.localPosition = new Vector3(POEN_SIDRO_KOORDINATA_X[i], POEN_SIDRO_KOORDINATA_Y[i], 1.0f);
            prikazPoenaSidro[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1.0f);

            // As with hearts, the anchor cheat circle goes on the anchor's SIDRO coordinates, not
            // its point-label coordinates.
            krugZaVaranjeSidro[i].transform.localPosition = new Vector3(SIDRO_KOORDINATA_X[i], SIDRO_KOORDINATA_Y[i], 1.0f);
        }

        // Each entry of both pools is parked at its scene's origin.
        for (i = 0; i < 4000; ++i)
        {
            // zasad nevidljivi ispis za poen
            prikazZvezdicaPoen[i].transform.localPosition = new Vector3(0.0f, 0.0f, 1.0f);
            prikazZvezdicaPoen[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1.0f);

            // The hidden pool's origin is (POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU,
            // -KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE), the same shift the other hidden labels get.
            prikazZvezdicaPoenSkrivenaLokacija[i].transform.localPosition = new Vector3(POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, 0.0f - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1.0f);
            prikazZvezdicaPoenSkrivenaLokacija[i].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1.0f);
        }

        // The heart and anchor star pools hold 600 entries each and exist only in the main scene,
        // so they are parked at the plain origin with the main zoom factor.
        for (i = 0; i < 600; ++i)
        {
            // zasad nevidljivi ispis za poen u obliku srca
            prikazZvezdicaPoenSrce[i].transform.localPosition = new Vector3(0.0f, 0.0f, 1.0f);
            prikazZvezdicaPoenSrce[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1.0f);
        }

        for (i = 0; i < 600; ++i)
        {
            // zasad nevidljivi ispis za poen u obliku sidra
            prikazZvezdicaPoenSidro[i].transform.localPosition = new Vector3(0.0f, 0.0f, 1.0f);
            prikazZvezdicaPoenSidro[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1.0f);
        }

        // Runs last, after every object in both scenes has been repositioned.
        UgasiSkrivenuKameru();
    }

    /// <summary>
    /// Applies hover feedback for the leave dialog. A match on either the main or the hidden twin
    /// of a button gives that button pattern entry 1 in both scenes and forces the other button
    /// back to entry 0, so only one button looks selected. It returns true when xxx is one of the
    /// four buttons; for any other object nothing changes and it returns false, and
    /// MouseNotOverLeaveCurrentLevel is what resets both buttons.
    /// </summary>
    public bool MouseOverLeaveCurrentLevel(GameObject xxx)
    {
        bool mouseOverAnyButton = false;

        if ((leaveCurrentLevelYes == xxx) || (leaveCurrentLevelYesSkrivenaLokacija == xxx))
        {
            leaveCurrentLevelYes.GetComponent<SpriteRenderer>().sprite = mustraLeaveCurrentLevelYes[1].GetComponent<SpriteRenderer>().sprite;
            leaveCurrentLevelYesSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraLeaveCurrentLevelYes[1].GetComponent<SpriteRenderer>().sprite;

            leaveCurrentLevelNo.GetComponent<SpriteRenderer>().sprite = mustraLeaveCurrentLevelNo[0].GetComponent<SpriteRenderer>().sprite;
            leaveCurrentLevelNoSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraLeaveCurrentLevelNo[0].GetComponent<SpriteRenderer>().sprite;

            mouseOverAnyButton = true;
        }

        if ((leaveCurrentLevelNo == xxx) || (leaveCurrentLevelNoSkrivenaLokacija == xxx))
        {
            leaveCurrentLevelNo.GetComponent<SpriteRenderer>().sprite = mustraLeaveCurrentLevelNo[1].GetComponent<SpriteRenderer>().sprite;
            leaveCurrentLevelNoSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraLeaveCurrentLevelNo[1].GetComponent<SpriteRenderer>().sprite;

            leaveCurrentLevelYes.GetComponent<SpriteRenderer>().sprite = mustraLeaveCurrentLevelYes[0].GetComponent<SpriteRenderer>().sprite;
            leaveCurrentLevelYesSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraLeaveCurrentLevelYes[0].GetComponent<SpriteRenderer>().sprite;

            mouseOverAnyButton = true;
        }

        return mouseOverAnyButton;
    }

    /// <summary>
    /// Puts both buttons in both scenes back to pattern entry 0, whatever their current sprite.
    /// </summary>
    public void MouseNotOverLeaveCurrentLevel()
    {
        leaveCurrentLevelYes.GetComponent<SpriteRenderer>().sprite = mustraLeaveCurrentLevelYes[0].GetComponent<SpriteRenderer>().sprite;
        leaveCurrentLevelYesSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraLeaveCurrentLevelYes[0].GetComponent<SpriteRenderer>().sprite;

        leaveCurrentLevelNo.GetComponent<SpriteRenderer>().sprite = mustraLeaveCurrentLevelNo[0].GetComponent<SpriteRenderer>().sprite;
        leaveCurrentLevelNoSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraLeaveCurrentLevelNo[0].GetComponent<SpriteRenderer>().sprite;
    }

    /// <summary>
    /// Maps a clicked object to a code: 1 for either Yes twin, 2 for either No twin, 0 for anything
    /// else. The checks run in order, so a No match is written last.
    /// </summary>
    public int PritisnutoDugmeLeaveCurrentLevel(GameObject xxx)
    {
        int pritisnutoDugme = 0;

        if ((leaveCurrentLevelYes == xxx) || (leaveCurrentLevelYesSkrivenaLokacija == xxx))
        {
            pritisnutoDugme = 1;
        }

        if ((leaveCurrentLevelNo == xxx) || (leaveCurrentLevelNoSkrivenaLokacija == xxx))
        {
            pritisnutoDugme = 2;
        }

        return pritisnutoDugme;
    }

    // *************************
    // *** FADE-IN & FADE-OUT *******************************************************
    // *************************

    public void SetTimeOfAnimationLeaveCurrentLevelToZero()
    {
        // Resets the timer that both the fade-in and the fade-out of the leave dialog advance. It
        // must be called before each fade; otherwise a fade-out that follows a fade-in starts past
        // 0.25 s and jumps straight to fully hidden.
        timeOfAnimationLeaveCurrentLevel = 0.0f;
    }

    /// <summary>
    /// Called once per frame during fade-in. It adds Time.deltaTime to the shared timer and maps
    /// the timer linearly over 0.25 s to an opacity clamped at 1. It returns true only once the
    /// timer passes 0.25 s, so the call that returns true has already drawn everything at full
    /// opacity.
    /// </summary>
    public bool LevelFadeInLeaveCurrentLevel(Color zavrsniColorNaslov, Color zavrsniKolorText)
    {
        bool animacijaPrikazivanjaMenijaULevelu = false;

        timeOfAnimationLeaveCurrentLevel += Time.deltaTime;

        // Example at 60 frames per second: after 6 frames the timer is about 0.1 s and the opacity
        // is 0.1 / 0.25 = 0.4. Around frame 15 the opacity reaches 1.0, and the next frame returns
        // true.
        float vrednostOpacitetaM1Real = timeOfAnimationLeaveCurrentLevel / 0.25f;

        if (vrednostOpacitetaM1Real > 1.0f) vrednostOpacitetaM1Real = 1.0f;

        float vrednostOpacitetaM1 = vrednostOpacitetaM1Real;
        float vrednostOpacitetaM2 = vrednostOpacitetaM1Real;

        if (timeOfAnimationLeaveCurrentLevel > 0.25f)
        {
            animacijaPrikazivanjaMenijaULevelu = true;
        }

        // Renderer.material gives each renderer its own material instance, so these writes affect
        // only these objects. The same value feeds RGB and alpha, so the panel and buttons go from
        // transparent black to opaque white.
        leaveCurrentLevelPozadina.GetComponent<Renderer>().material.color = new Color(vrednostOpacitetaM1, vrednostOpacitetaM1, vrednostOpacitetaM1, vrednostOpacitetaM2);
        leaveCurrentLevelPozadinaSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(vrednostOpacitetaM1, vrednostOpacitetaM1, vrednostOpacitetaM1, vrednostOpacitetaM2);

        leaveCurrentLevelYes.GetComponent<Renderer>().material.color = new Color(vrednostOpacitetaM1, vrednostOpacitetaM1, vrednostOpacitetaM1, vrednostOpacitetaM2);
        leaveCurrentLevelYesSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(vrednostOpacitetaM1, vrednostOpacitetaM1, vrednostOpacitetaM1, vrednostOpacitetaM2);

        leaveCurrentLevelNo.GetComponent<Renderer>().material.color = new Color(vrednostOpacitetaM1, vrednostOpacitetaM1, vrednostOpacitetaM1, vrednostOpacitetaM2);
        leaveCurrentLevelNoSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(vrednostOpacitetaM1, vrednostOpacitetaM1, vrednostOpacitetaM1, vrednostOpacitetaM2);

        // Text colours are the caller's final colours scaled by opacity in all four channels. For
        // example, a title colour (1, 0.5, 0, 1) at opacity 0.5 becomes (0.5, 0.25, 0, 0.5). Entry
        // 0 takes the title colour and entries 1..9 take the body colour.
        float vrednostOpacitetaM3R = zavrsniColorNaslov.r * vrednostOpacitetaM1;
        float vrednostOpacitetaM3G = zavrsniColorNaslov.g * vrednostOpacitetaM1;
        float vrednostOpacitetaM3B = zavrsniColorNaslov.b * vrednostOpacitetaM1;
        float vrednostOpacitetaM3A = zavrsniColorNaslov.a * vrednostOpacitetaM2;

        textUMeniju[0].color = new Color(vrednostOpacitetaM3R, vrednostOpacitetaM3G, vrednostOpacitetaM3B, vrednostOpacitetaM3A);
        textUMenijuSkrivenaLokacija[0].color = new Color(vrednostOpacitetaM3R, vrednostOpacitetaM3G, vrednostOpacitetaM3B, vrednostOpacitetaM3A);

        for (int i = 1; i < 10; ++i)
        {
            vrednostOpacitetaM3R = zavrsniKolorText.r * vrednostOpacitetaM1;
            vrednostOpacitetaM3G = zavrsniKolorText.g * vrednostOpacitetaM1;
            vrednostOpacitetaM3B = zavrsniKolorText.b * vrednostOpacitetaM1;
            vrednostOpacitetaM3A = zavrsniKolorText.a * vrednostOpacitetaM2;

            textUMeniju[i].color = new Color(vrednostOpacitetaM3R, vrednostOpacitetaM3G, vrednostOpacitetaM3B, vrednostOpacitetaM3A);
            textUMenijuSkrivenaLokacija[i].color = new Color(vrednostOpacitetaM3R, vrednostOpacitetaM3G, vrednostOpacitetaM3B, vrednostOpacitetaM3A);
        }

        return animacijaPrikazivanjaMenijaULevelu;
    }

    /// <summary>
    /// Mirrors the fade-in: opacity is 1 minus timer / 0.25, clamped at 0, and the method returns
    /// true once the timer passes 0.25 s. At 0.1 s the opacity is 0.6, and at 0.3 s it is clamped
    /// to 0 and the method returns true. It reads the same timer as the fade-in, so it needs a
    /// fresh reset before it starts.
    /// </summary>
    public bool LevelFadeOutLeaveCurrentLevel(Color zavrsniColorNaslov, Color zavrsniKolorText)
    {
        bool animacijaPrikazivanjaMenijaULevelu = false;

        timeOfAnimationLeaveCurrentLevel += Time.deltaTime;

        float vrednostOpacitetaM1Real = 1.0f - (timeOfAnimationLeaveCurrentLevel / 0.25f);

        if (vrednostOpacitetaM1Real < 0.0f) vrednostOpacitetaM1Real = 0.0f;

        float vrednostOpacitetaM1 = vrednostOpacitetaM1Real;
        float vrednostOpacitetaM2 = vrednostOpacitetaM1Real;

        if (timeOfAnimationLeaveCurrentLevel > 0.25f)
        {
            animacijaPrikazivanjaMenijaULevelu = true;
        }

        leaveCurrentLevelPozadina.GetComponent<Renderer>().material.color = new Color(vrednostOpacitetaM1, vrednostOpacitetaM1, vrednostOpacitetaM1, vrednostOpacitetaM2);
        leaveCurrentLevelPozadinaSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(vrednostOpacitetaM1, vrednostOpacitetaM1, vrednostOpacitetaM1, vrednostOpacitetaM2);

        leaveCurrentLevelYes.GetComponent<Renderer>().material.color = new Color(vrednostOpacitetaM1, vrednostOpacitetaM1, vrednostOpacitetaM1, vrednostOpacitetaM2);
        leaveCurrentLevelYesSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(vrednostOpacitetaM1, vrednostOpacitetaM1, vrednostOpacitetaM1, vrednostOpacitetaM2);

        leaveCurrentLevelNo.GetComponent<Renderer>().material.color = new Color(vrednostOpacitetaM1, vrednostOpacitetaM1, vrednostOpacitetaM1, vrednostOpacitetaM2);
        leaveCurrentLevelNoSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(vrednostOpacitetaM1, vrednostOpacitetaM1, vrednostOpacitetaM1, vrednostOpacitetaM2);

        float vrednostOpacitetaM3R = zavrsniColorNaslov.r * vrednostOpacitetaM1;
        float vrednostOpacitetaM3G = zavrsniColorNaslov.g * vrednostOpacitetaM1;
        float vrednostOpacitetaM3B = zavrsniColorNaslov.b * vrednostOpacitetaM1;
        float vrednostOpacitetaM3A = zavrsniColorNaslov.a * vrednostOpacitetaM1;

        textUMeniju[0].color = new Color(vrednostOpacitetaM3R, vrednostOpacitetaM3G, vrednostOpacitetaM3B, vrednostOpacitetaM3A);
        textUMenijuSkrivenaLokacija[0].color = new Color(vrednostOpacitetaM3R, vrednostOpacitetaM3G, vrednostOpacitetaM3B, vrednostOpacitetaM3A);

        for (int i = 1; i < 10; ++i)
        {
            vrednostOpacitetaM3R = zavrsniKolorText.r * vrednostOpacitetaM1;
            vrednostOpacitetaM3G = zavrsniKolorText.g * vrednostOpacitetaM1;
            vrednostOpacitetaM3B = zavrsniKolorText.b * vrednostOpacitetaM1;
            vrednostOpacitetaM3A = zavrsniKolorText.a * vrednostOpacitetaM1;

            textUMeniju[i].color = new Color(vrednostOpacitetaM3R, vrednostOpacitetaM3G, vrednostOpacitetaM3B, vrednostOpacitetaM3A);
            textUMenijuSkrivenaLokacija[i].color = new Color(vrednostOpacitetaM3R, vrednostOpacitetaM3G, vrednostOpacitetaM3B, vrednostOpacitetaM3A);
        }

        return animacijaPrikazivanjaMenijaULevelu;
    }

    /// <summary>
    /// Switches on the leave dialog in both scenes and fills the ten text fields.
    /// stringoviZaLeaveCurrentLevel must have at least ten entries: index 0 is the title with
    /// fontSizeNaslov, and indexes 1..9 use fontSizeText. It sets no colours; those come from the
    /// fade methods or ZatamniLeaveCurrentLevel.
    /// </summary>
    public void AktivirajLeaveCurrentLevel(string[] stringoviZaLeaveCurrentLevel, int fontSizeNaslov, int fontSizeText)
    {
        // aktivacija panel background objekata
        leaveCurrentLevelPozadina.SetActive(true);
        leaveCurrentLevelPozadinaSkrivenaLokacija.SetActive(true);

        // aktivacija panel background dugmica za yes i no
        leaveCurrentLevelYes.SetActive(true);
        leaveCurrentLevelYesSkrivenaLokacija.SetActive(true);

        leaveCurrentLevelNo.SetActive(true);
        leaveCurrentLevelNoSkrivenaLokacija.SetActive(true);

        // aktivacija slike koja sluzi da se potvrdi/odustane od ostavljanja nivoa
        slikaZaMenijeULevelu.SetActive(true);
        slikaZaMenijeULeveluSkrivenaLokacija.SetActive(true);

        // podesavanje svakog polja za ispis stringa
        for (int i = 0; i < 10; ++i)
        {
            textUMeniju[i].text = stringoviZaLeaveCurrentLevel[i];
            textUMenijuSkrivenaLokacija[i].text = stringoviZaLeaveCurrentLevel[i];

            // podesavanje velicine slova za naslov stringa
            if (i == 0)
            {
                textUMeniju[i].fontSize = fontSizeNaslov;
                textUMenijuSkrivenaLokacija[i].fontSize = fontSizeNaslov;
            }
            // podesavanje velicine slova za tekst/dugmice stringa
            else
            {
                textUMeniju[i].fontSize = fontSizeText;
                textUMenijuSkrivenaLokacija[i].fontSize = fontSizeText;
            }
        }

        // Only the first three lines get a layout: the title at y 150, the next at y 30 and the
        // third at LEAVE_CURRENT_LEVEL_MENI_DRUGI_RED_KOORDINATA_Y. Entries 3..9 are put at the
        // origin.
        textUMeniju[0].transform.localPosition = new Vector3(0.0f, 150.0f, 1.0f);
        textUMeniju[1].transform.localPosition = new Vector3(0.0f, 30.0f, 1.0f);
        textUMeniju[2].transform.localPosition = new Vector3(0.0f, LEAVE_CURRENT_LEVEL_MENI_DRUGI_RED_KOORDINATA_Y, 1.0f);
        textUMeniju[3].transform.localPosition = new Vector3(0.0f, 0.0f, 1.0f);
        textUMeniju[4].transform.localPosition = new Vector3(0.0f, 0.0f, 1.0f);
        textUMeniju[5].transform.localPosition = new Vector3(0.0f, 0.0f, 1.0f);
        textUMeniju[6].transform.localPosition = new Vector3(0.0f, 0.0f, 1.0f);
        textUMeniju[7].transform.localPosition = new Vector3(0.0f, 0.0f, 1.0f);
        textUMeniju[8].transform.localPosition = new Vector3(0.0f, 0.0f, 1.0f);
        textUMeniju[9].transform.localPosition = new Vector3(0.0f, 0.0f, 1.0f);

        // The hidden twins use x = POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU and the same y values
        // minus KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE. Entries 3..9 go to plain (0, 0) with no
        // hidden-scene shift.
        textUMenijuSkrivenaLokacija[0].transform.localPosition = new Vector3(POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, 150.0f - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1.0f);
        textUMenijuSkrivenaLokacija[1].transform.localPosition = new Vector3(POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, 30.0f - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1.0f);
        textUMenijuSkrivenaLokacija[2].transform.localPosition = new Vector3(POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, LEAVE_CURRENT_LEVEL_MENI_DRUGI_RED_KOORDINATA_Y - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1.0f);
        textUMenijuSkrivenaLokacija[3].transform.localPosition = new Vector3(0.0f, 0.0f, 1.0f);
        textUMenijuSkrivenaLokacija[4].transform.localPosition = new Vector3(0.0f, 0.0f, 1.0f);
        textUMenijuSkrivenaLokacija[5].transform.localPosition = new Vector3(0.0f, 0.0f, 1.0f);
        textUMenijuSkrivenaLokacija[6].transform.localPosition = new Vector3(0.0f, 0.0f, 1.0f);
        textUMenijuSkrivenaLokacija[7].transform.localPosition = new Vector3(0.0f, 0.0f, 1.0f);
        textUMenijuSkrivenaLokacija[8].transform.localPosition = new Vector3(0.0f, 0.0f, 1.0f);
        textUMenijuSkrivenaLokacija[9].transform.localPosition = new Vector3(0.0f, 0.0f, 1.0f);
    }

    /// <summary>
    /// Hides the eight objects that AktivirajLeaveCurrentLevel switched on. The text fields keep
    /// their strings and colours.
    /// </summary>
    public void DeaktivirajLeaveCurrentLevel()
    {
        // deaktivacija panel background objekata
        leaveCurrentLevelPozadina.SetActive(false);
        leaveCurrentLevelPozadinaSkrivenaLokacija.SetActive(false);

        // deaktivacija panel background dugmica za yes i no
        leaveCurrentLevelYes.SetActive(false);
        leaveCurrentLevelYesSkrivenaLokacija.SetActive(false);

        leaveCurrentLevelNo.SetActive(false);
        leaveCurrentLevelNoSkrivenaLokacija.SetActive(false);

        // deaktivacija slike koja sluzi da se potvrdi/odustane od ostavljanja nivoa
        slikaZaMenijeULevelu.SetActive(false);
        slikaZaMenijeULeveluSkrivenaLokacija.SetActive(false);
    }

    /// <summary>
    /// Sets the panel, the buttons and all ten text fields in both scenes to fully transparent
    /// black, the colour the fade-in computes at opacity 0. Calling it before a fade-in makes the
    /// first frame start from nothing. slikaZaMenijeULevelu is left unchanged.
    /// </summary>
    public void ZatamniLeaveCurrentLevel()
    {
        leaveCurrentLevelPozadina.GetComponent<Renderer>().material.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
        leaveCurrentLevelPozadinaSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);

        leaveCurrentLevelYes.GetComponent<Renderer>().material.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
        leaveCurrentLevelYesSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);

        leaveCurrentLevelNo.GetComponent<Renderer>().material.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
        leaveCurrentLevelNoSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);

        for (int i = 0; i < 10; ++i)
        {
            textUMeniju[i].color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
            textUMenijuSkrivenaLokacija[i].color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
        }
    }

    /// <summary>
    /// Hover check for the time-up dialog's single button. A match on either twin gives both twins
    /// pattern entry 1 and returns true; any other object changes nothing and returns false.
    /// </summary>
    public bool MouseOverTimesUp(GameObject xxx)
    {
        bool mouseOverAnyButton = false;

        if ((timesUpTryAgain == xxx) || (timesUpTryAgainSkrivenaLokacija == xxx))
        {
            timesUpTryAgain.GetComponent<SpriteRenderer>().sprite = mustraTimesUpTryAgain[1].GetComponent<SpriteRenderer>().sprite;
            timesUpTryAgainSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraTimesUpTryAgain[1].GetComponent<SpriteRenderer>().sprite;

            mouseOverAnyButton = true;
        }

        return mouseOverAnyButton;
    }

    /// <summary>
    /// Returns both twins of the time-up button to pattern entry 0.
    /// </summary>
    public void MouseNotOverTimesUp()
    {
        timesUpTryAgain.GetComponent<SpriteRenderer>().sprite = mustraTimesUpTryAgain[0].GetComponent<SpriteRenderer>().sprite;
        timesUpTryAgainSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraTimesUpTryAgain[0].GetComponent<SpriteRenderer>().sprite;
    }

    /// <summary>
    /// Returns 1 when either twin of the time-up button is the given object, and 0 otherwise.
    /// </summary>
    public int PritisnutoDugmeTimesUp(GameObject xxx)
    {
        int pritisnutoDugme = 0;

        if ((timesUpTryAgain == xxx) || (timesUpTryAgainSkrivenaLokacija == xxx))
        {
            pritisnutoDugme = 1;
        }

        return pritisnutoDugme;
    }

    // *************************
    // *** FADE-IN & FADE-OUT *******************************************************
    // *************************

    public void SetTimeOfAnimationTimesUpToZero()
    {
        // Resets the time-up timer, which is separate from the leave-dialog timer so each dialog
        // keeps its own fade progress. Call it before each fade.
        timeOfAnimationTimesUp = 0.0f;
    }

    /// <summary>
    /// Uses the same 0.25 s fade-in curve as the leave dialog, driven by timeOfAnimationTimesUp, on
    /// the time-up panel and button in both scenes. It also writes the textUMeniju fields that the
    /// leave dialog uses, so whichever fade ran last sets the text colours.
    /// </summary>
    public bool LevelFadeInTimesUp(Color zavrsniColorNaslov, Color zavrsniKolorText)
    {
        bool animacijaPrikazivanjaMenijaULevelu = false;

        timeOfAnimationTimesUp += Time.deltaTime;

        float vrednostOpacitetaM1Real = timeOfAnimationTimesUp / 0.25f;

        if (vrednostOpacitetaM1Real > 1.0f) vrednostOpacitetaM1Real = 1.0f;

        float vrednostOpacitetaM1 = vrednostOpacitetaM1Real;
        float vrednostOpacitetaM2 = vrednostOpacitetaM1Real;

        if (timeOfAnimationTimesUp > 0.25f)
        {
            animacijaPrikazivanjaMenijaULevelu = true;
        }

        timesUpPozadina.GetComponent<Renderer>().material.color = new Color(vrednostOpacitetaM1, vrednostOpacitetaM1, vrednostOpacitetaM1, vrednostOpacitetaM2);
        timesUpPozadinaSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(vrednostOpacitetaM1, vrednostOpacitetaM1, vrednostOpacitetaM1, vrednostOpacitetaM2);

        timesUpTryAgain.GetComponent<Renderer>().material.color = new Color(vrednostOpacitetaM1, vrednostOpacitetaM1, vrednostOpacitetaM1, vrednostOpacitetaM2);
        timesUpTryAgainSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(vrednostOpacitetaM1, vrednostOpacitetaM1, vrednostOpacitetaM1, vrednostOpacitetaM2);

        // The title colour goes to entry 0 and the body colour to entries 1..9, with each channel
        // scaled by opacity. For example, body colour (1, 1, 1, 1) at a timer of 0.05 s gives
        // opacity 0.2 and colour (0.2, 0.2, 0.2, 0.2).
        float vrednostOpacitetaM3R = zavrsniColorNaslov.r * vrednostOpacitetaM1;
        float vrednostOpacitetaM3G = zavrsniColorNaslov.g * vrednostOpacitetaM1;
        float vrednostOpacitetaM3B = zavrsniColorNaslov.b * vrednostOpacitetaM1;
        float vrednostOpacitetaM3A = zavrsniColorNaslov.a * vrednostOpacitetaM2;

        textUMeniju[0].color = new Color(vrednostOpacitetaM3R, vrednostOpacitetaM3G, vrednostOpacitetaM3B, vrednostOpacitetaM3A);
        textUMenijuSkrivenaLokacija[0].color = new Color(vrednostOpacitetaM3R, vrednostOpacitetaM3G, vrednostOpacitetaM3B, vrednostOpacitetaM3A);

        for (int i = 1; i < 10; ++i)
        {
            vrednostOpacitetaM3R = zavrsniKolorText.r * vrednostOpacitetaM1;
            vrednostOpacitetaM3G = zavrsniKolorText.g * vrednostOpacitetaM1;
            vrednostOpacitetaM3B = zavrsniKolorText.b * vrednostOpacitetaM1;
            vrednostOpacitetaM3A = zavrsniKolorText.a * vrednostOpacitetaM2;

            textUMeniju[i].color = new Color(vrednostOpacitetaM3R, vrednostOpacitetaM3G, vrednostOpacitetaM3B, vrednostOpacitetaM3A);
            textUMenijuSkrivenaLokacija[i].color = new Color(vrednostOpacitetaM3R, vrednostOpacitetaM3G, vrednostOpacitetaM3B, vrednostOpacitetaM3A);
        }

        return animacijaPrikazivanjaMenijaULevelu;
    }
}
