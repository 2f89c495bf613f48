/*
 * Resets the level's zoom and drives two in-level dialogs: one for leaving the current level
 * (yes/no buttons) and one for when time runs out (a single try-again button). Every element
 * exists twice: once for the main view and once as a "SkrivenaLokacija" copy. The copy is offset
 * by POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU on x and, for many objects, by
 * -KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE on y, and every method updates both copies together. For
 * the leave-level dialog, AktivirajLeaveCurrentLevel fills and shows the objects, then the fade
 * methods run once per frame off a timer that SetTimeOfAnimationLeaveCurrentLevelToZero resets.
 * Both dialogs write into the same textUMeniju arrays.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class Level13 : MonoBehaviour
{
    /// <summary>
    /// Puts every zoomable object back to its unzoomed layout in both views: scale 1 and its stored
    /// base coordinates. The two zoom values are set to 1 before anything else because every later
    /// scale assignment reads them.
    /// </summary>
    public void IskljuciZumiranje()
    {
        vrednostZumiranja = 1f;
        vrednostZumiranjaSkrivenaLokacija = 1f;
        zumiranjeUkljuceno = false;
        zumiranjeUkljucenoSkrivenaLokacija = false;

        // Both indices stay 0, so both zoom buttons get the mustraZoomIn[0] sprite.
        int indexZoomIn = 0;
        int indexZoomInSkrivenaLokacija = 0;
        InicijalizujPromenljiveZaAnimaciju();
        InicijalizujPromenljiveZaPoene();
        PreuzmiPocetnePozicijePredmeta();
        PostaviSkaliranjeIspisaPredmeta();

        // The main background is centered at the origin. The hidden background is moved only on x,
        // by the camera offset, and is not shifted down by KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE
        // like the hidden texts and point displays.
        pozadinaCentarXOsa = 0f;
        pozadinaCentarYOsa = 0f;
        skrivenaPozadinaCentarXOsa = 0f;
        skrivenaPozadinaCentarYOsa = 0f;
        pozadina.transform.localPosition = new Vector3(pozadinaCentarXOsa, pozadinaCentarYOsa, 1);
        pozadina.transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);

        skrivenaPozadina.transform.localPosition = new Vector3(skrivenaPozadinaCentarXOsa + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, skrivenaPozadinaCentarYOsa, 1);
        skrivenaPozadina.transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1);


        zoomIn.GetComponent<SpriteRenderer>().sprite = mustraZoomIn[indexZoomIn].GetComponent<SpriteRenderer>().sprite;
        zoomInSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraZoomIn[indexZoomInSkrivenaLokacija].GetComponent<SpriteRenderer>().sprite;

        // Item indices 0–29 belong to the main scene and use their stored coordinates directly.
        // predmeti and predmetiCeli get identical transforms so the two sprites of an item stay on
        // top of each other.
        for (int i = 0; i < 30; ++i)
        {
            predmeti[i].transform.localPosition = new Vector3(PREDMET_KOORDINATA_X[i], PREDMET_KOORDINATA_Y[i], 1);
            predmeti[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);

            predmetiCeli[i].transform.localPosition = new Vector3(PREDMET_KOORDINATA_X[i], PREDMET_KOORDINATA_Y[i], 1);
            predmetiCeli[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
        }

        // Indices 30–39 are the hidden-location items: same stored coordinates plus the x camera
        // offset, with the hidden zoom value as scale. The arrays and coordinate tables must
        // therefore hold at least 40 entries.
        for (int i = 30; i < 40; ++i)
        {
            predmeti[i].transform.localPosition = new Vector3(PREDMET_KOORDINATA_X[i] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, PREDMET_KOORDINATA_Y[i], 1);
            predmeti[i].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1);

            predmetiCeli[i].transform.localPosition = new Vector3(PREDMET_KOORDINATA_X[i] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, PREDMET_KOORDINATA_Y[i], 1);
            predmetiCeli[i].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1);
        }

        // The three hearts exist only in the main view, so they get no offset. srce and srceCelo
        // share one coordinate pair per index.
        for (int i = 0; i < 3; ++i)
        {
            srce[i].transform.localPosition = new Vector3(SRCE_KOORDINATA_X[i], SRCE_KOORDINATA_Y[i], 1);
            srce[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);

            srceCelo[i].transform.localPosition = new Vector3(SRCE_KOORDINATA_X[i], SRCE_KOORDINATA_Y[i], 1);
            srceCelo[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
        }

        // The three anchors follow the same pattern as the hearts: main view only, with the two
        // sprite versions given identical transforms.
        for (int i = 0; i < 3; ++i)
        {
            sidro[i].transform.localPosition = new Vector3(SIDRO_KOORDINATA_X[i], SIDRO_KOORDINATA_Y[i], 1);
            sidro[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);

            sidroCelo[i].transform.localPosition = new Vector3(SIDRO_KOORDINATA_X[i], SIDRO_KOORDINATA_Y[i], 1);
            sidroCelo[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
        }

        // The port and its krugZaVaranje circle use the same coordinate constants, so the circle
        // sits exactly over the port.
        portDoSkrivenePozadine.transform.localPosition = new Vector3(PORT_DO_SKRIVENE_POZADINE_KOORDINATA_X, PORT_DO_SKRIVENE_POZADINE_KOORDINATA_Y, 1);
        portDoSkrivenePozadine.transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);

        krugZaVaranjePortaSkrivenePozadine.transform.localPosition = new Vector3(PORT_DO_SKRIVENE_POZADINE_KOORDINATA_X, PORT_DO_SKRIVENE_POZADINE_KOORDINATA_Y, 1);
        krugZaVaranjePortaSkrivenePozadine.transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);

        // The krugZaVaranje circles mirror the item split: 0–29 at the base coordinates, 30–39
        // offset on x. All 40 take vrednostZumiranja as scale, which at this point equals the
        // hidden-location value of 1.
        for (int i = 0; i < 30; ++i)
        {
            krugZaVaranje[i].transform.localPosition = new Vector3(PREDMET_KOORDINATA_X[i], PREDMET_KOORDINATA_Y[i], 1);
            krugZaVaranje[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
        }

        for (int i = 30; i < 40; ++i)
        {
            krugZaVaranje[i].transform.localPosition = new Vector3(PREDMET_KOORDINATA_X[i] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, PREDMET_KOORDINATA_Y[i], 1);
            krugZaVaranje[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
        }

        // Each of the eight hint stars per view is parked at one fixed position. The hidden copies
        // use their own fixed x and are shifted down by KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE.
        for (int i = 0; i < 8; ++i)
        {
            zvezdicaZaHint[i].transform.localPosition = new Vector3(-923, -486, 1);
            zvezdicaZaHint[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);

            zvezdicaZaHintSkriveneLokacije[i].transform.localPosition = new Vector3(9077, -486-KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1);
            zvezdicaZaHintSkriveneLokacije[i].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1);
        }

        // The 40 point displays line up with the 40 items. Unlike the items, the hidden copy is
        // offset on both axes: +camera offset on x and -KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE on y.
        for (int i = 0; i < 40; ++i)
        {
            prikazPoena[i].transform.localPosition = new Vector3(POEN_KOORDINATA_X[i], POEN_KOORDINATA_Y[i], 1);
            prikazPoena[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);

            prikazPoenaSkrivenaLokacija[i].transform.localPosition = new Vector3(POEN_KOORDINATA_X[i] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, POEN_KOORDINATA_Y[i] - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1);
            prikazPoenaSkrivenaLokacija[i].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1);
        }
        
        // Heart point displays get both position and scale reset. krugZaVaranjeSrce gets only its
        // position, placed on the heart coordinates, so its scale is left as it was.
        for (int i = 0; i < 3; ++i)
        {
            prikazPoenaSrce[i].transform.localPosition = new Vector3(POEN_SRCE_KOORDINATA_X[i], POEN_SRCE_KOORDINATA_Y[i], 1);
            prikazPoenaSrce[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);

            krugZaVaranjeSrce[i].transform.localPosition = new Vector3(SRCE_KOORDINATA_X[i], SRCE_KOORDINATA_Y[i], 1);
        }

        // Anchor point displays and their circles follow the same rule as the hearts: only the
        // circle's position is touched.
        for (int i = 0; i < 3; ++i)
        {
            prikazPoenaSidro[i].transform.localPosition = new Vector3(POEN_SIDRO_KOORDINATA_X[i], POEN_SIDRO_KOORDINATA_Y[i], 1);
            prikazPoenaSidro[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);

            krugZaVaranjeSidro[i].transform.localPosition = new Vector3(SIDRO_KOORDINATA_X[i], SIDRO_KOORDINATA_Y[i], 1);
        }

        // The loop bound is BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU, so both star arrays must be
        // at least that long. Main stars return to the origin; hidden ones go to the hidden view's
        // origin (x offset, y shifted down).
        for (int i = 0; i < BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU; ++i)
        {
            prikazZvezdicaPoen[i].transform.localPosition = new Vector3(0, 0, 1);
            prikazZvezdicaPoen[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);

            prikazZvezdicaPoenSkrivenaLokacija[i].transform.localPosition = new Vector3(POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, 0 - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1);
            prikazZvezdicaPoenSkrivenaLokacija[i].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1);
        }

        // Each of the 600 heart point stars returns to the origin at scale 1; this array has no
        // hidden-location counterpart here.
        for (int i = 0; i < 600; ++i)
        {
            prikazZvezdicaPoenSrce[i].transform.localPosition = new Vector3(0, 0, 1);
            prikazZvezdicaPoenSrce[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
        }

        // Same reset for the 600 anchor point stars.
        for (int i = 0; i < 600; ++i)
        {
            prikazZvezdicaPoenSidro[i].transform.localPosition = new Vector3(0, 0, 1);
            prikazZvezdicaPoenSidro[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
        }
        // Called only after every hidden-location object has been repositioned.
        UgasiSkrivenuKameru();
    }

     /// <summary>
     /// Returns true when xxx is either copy of the yes or the no button. The hovered pair gets
     /// sprite index 1 (highlighted) and the other pair gets index 0, so both views always show the
     /// same single highlight. If xxx matches neither, no sprite is changed and false is returned,
     /// leaving the caller to clear highlights with MouseNotOverLeaveCurrentLevel.
     /// </summary>
     public bool MouseOverLeaveCurrentLevel(GameObject xxx)
    {
        bool misIznadDugmeta = false;
        if(leaveCurrentLevelYes == xxx || leaveCurrentLevelYesSkrivenaLokacija == xxx)
        {
            leaveCurrentLevelYes.GetComponent<SpriteRenderer>().sprite = mustraLeaveCurrentLevelYes[1].GetComponent<SpriteRenderer>().sprite;
            leaveCurrentLevelYesSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraLeaveCurrentLevelYes[1].GetComponent<SpriteRenderer>().sprite;

            leaveCurrentLevelNo.GetComponent<SpriteRenderer>().sprite = mustraLeaveCurrentLevelNo[0].GetComponent<SpriteRenderer>().sprite;
            leaveCurrentLevelNoSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraLeaveCurrentLevelNo[0].GetComponent<SpriteRenderer>().sprite;
            misIznadDugmeta = true;
        }

        if(leaveCurrentLevelNo == xxx || leaveCurrentLevelNoSkrivenaLokacija == xxx)
        {
            leaveCurrentLevelNo.GetComponent<SpriteRenderer>().sprite = mustraLeaveCurrentLevelNo[1].GetComponent<SpriteRenderer>().sprite;
            leaveCurrentLevelNoSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraLeaveCurrentLevelNo[1].GetComponent<SpriteRenderer>().sprite;

            leaveCurrentLevelYes.GetComponent<SpriteRenderer>().sprite = mustraLeaveCurrentLevelYes[0].GetComponent<SpriteRenderer>().sprite;
            leaveCurrentLevelYesSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraLeaveCurrentLevelYes[0].GetComponent<SpriteRenderer>().sprite;
            misIznadDugmeta = true;
        }

        return misIznadDugmeta;
    }

    /// <summary>
    /// Puts all four button copies back to sprite index 0, undoing any highlight set by
    /// MouseOverLeaveCurrentLevel.
    /// </summary>
    public void MouseNotOverLeaveCurrentLevel()
    {
        leaveCurrentLevelYes.GetComponent<SpriteRenderer>().sprite = mustraLeaveCurrentLevelYes[0].GetComponent<SpriteRenderer>().sprite;
        leaveCurrentLevelYesSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraLeaveCurrentLevelYes[0].GetComponent<SpriteRenderer>().sprite;

        leaveCurrentLevelNo.GetComponent<SpriteRenderer>().sprite = mustraLeaveCurrentLevelNo[0].GetComponent<SpriteRenderer>().sprite;
        leaveCurrentLevelNoSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraLeaveCurrentLevelNo[0].GetComponent<SpriteRenderer>().sprite;
    }

    /// <summary>
    /// Maps the clicked object to a code: 1 for either yes copy, 2 for either no copy, and 0 for
    /// anything else, including null. The no check runs second, so it decides the result if one
    /// object were both.
    /// </summary>
    public int PritisnutoDugmeLeaveCurrentLevel(GameObject xxx)
    {
        int povratna = 0;
        if(leaveCurrentLevelYes == xxx || leaveCurrentLevelYesSkrivenaLokacija == xxx)
        {
            povratna = 1;
        }

        if(leaveCurrentLevelNo == xxx || leaveCurrentLevelNoSkrivenaLokacija == xxx)
        {
            povratna = 2;
        }

        return povratna;
    }

    /// <summary>
    /// This timer is shared by LevelFadeInLeaveCurrentLevel and LevelFadeOutLeaveCurrentLevel. It
    /// has to be reset before each fade, or the fade continues from the previous one's elapsed
    /// time.
    /// </summary>
    public void SetTimeOfAnimationLeaveCurrentLevelToZero()
    {
        timeOfAnimationLeaveCurrentLevel = 0;
    }

    /// <summary>
    /// Called once per frame. It fades the dialog in over 0.25 s by scaling colour and alpha from 0
    /// to 1. With deltaTime 0.1: t = 0.1 gives proporcijaVremena = 0.4; t = 0.3 gives 1.2, which is
    /// clamped to 1, and the call returns true. At exactly t = 0.25 it is already 1 but false is returned, so
    /// completion is reported on a later frame.
    /// </summary>
    public bool LevelFadeInLeaveCurrentLevel(Color zavrsniColorNaslov, Color zavrsniKolorText)
    {
        bool gotovo = false;
        // Progress comes from accumulated frame time, not from the number of calls, so the fade
        // lasts 0.25 s whatever the frame rate.
        timeOfAnimationLeaveCurrentLevel += Time.deltaTime;
        float proporcijaVremena = timeOfAnimationLeaveCurrentLevel / 0.25f;
        if (proporcijaVremena > 1)
        {
            proporcijaVremena = 1;
        }
        float alfa = proporcijaVremena;

        if (timeOfAnimationLeaveCurrentLevel > 0.25f)
        {
            gotovo = true;
        }

        // Using the same value for RGB and alpha fades each sprite from transparent black up to
        // its unmodified white tint.
        leaveCurrentLevelPozadina.GetComponent<Renderer>().material.color = new Color(proporcijaVremena, proporcijaVremena, proporcijaVremena, alfa);
        leaveCurrentLevelPozadinaSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(proporcijaVremena, proporcijaVremena, proporcijaVremena, alfa);

        leaveCurrentLevelYes.GetComponent<Renderer>().material.color = new Color(proporcijaVremena, proporcijaVremena, proporcijaVremena, alfa);
        leaveCurrentLevelYesSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(proporcijaVremena, proporcijaVremena, proporcijaVremena, alfa);

        leaveCurrentLevelNo.GetComponent<Renderer>().material.color = new Color(proporcijaVremena, proporcijaVremena, proporcijaVremena, alfa);
        leaveCurrentLevelNoSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(proporcijaVremena, proporcijaVremena, proporcijaVremena, alfa);

        //Naslov
        float r = zavrsniColorNaslov.r * proporcijaVremena;
        float g = zavrsniColorNaslov.g * proporcijaVremena;
        float b = zavrsniColorNaslov.b * proporcijaVremena;
        float a = zavrsniColorNaslov.a * alfa;

        //Naslov
        textUMeniju[0].color = new Color(r, g, b, a);
        textUMenijuSkrivenaLokacija[0].color = new Color(r, g, b, a);

        //Tekst
        for (int i = 1; i < 10; i++)
        {
            r = zavrsniKolorText.r * proporcijaVremena;
            g = zavrsniKolorText.g * proporcijaVremena;
            b = zavrsniKolorText.b * proporcijaVremena;
            a = zavrsniKolorText.a * alfa;
            textUMeniju[i].color = new Color(r, g, b, a);
            textUMenijuSkrivenaLokacija[i].color = new Color(r, g, b, a);
        }

        return gotovo;
    }

    /// <summary>
    /// Mirror of the fade-in: proporcijaVremena = 1 - t / 0.25, clamped at 0. For example, t = 0.1 gives 0.6.
    /// It returns true once t passes 0.25.
    /// </summary>
    public bool LevelFadeOutLeaveCurrentLevel(Color zavrsniColorNaslov, Color zavrsniKolorText)
    {
        bool gotovo = false;
        // The timer keeps counting up from wherever it stands. If it is not reset after a finished
        // fade-in (t > 0.25), progress is already clamped to 0 on the first frame and the method
        // returns true immediately.
        timeOfAnimationLeaveCurrentLevel += Time.deltaTime;
        // Without the clamp, t = 0.3 would give -0.2, so any t past 0.25 is held at 0 (fully
        // transparent black).
        float proporcijaVremena = 1 - timeOfAnimationLeaveCurrentLevel / 0.25f;
        if (proporcijaVremena < 0)
        {
            proporcijaVremena = 0;
        }
        float alfa = proporcijaVremena;

        if (timeOfAnimationLeaveCurrentLevel > 0.25f)
        {
            gotovo = true;
        }

        leaveCurrentLevelPozadina.GetComponent<Renderer>().material.color = new Color(proporcijaVremena, proporcijaVremena, proporcijaVremena, alfa);
        leaveCurrentLevelPozadinaSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(proporcijaVremena, proporcijaVremena, proporcijaVremena, alfa);

        leaveCurrentLevelYes.GetComponent<Renderer>().material.color = new Color(proporcijaVremena, proporcijaVremena, proporcijaVremena, alfa);
        leaveCurrentLevelYesSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(proporcijaVremena, proporcijaVremena, proporcijaVremena, alfa);

        leaveCurrentLevelNo.GetComponent<Renderer>().material.color = new Color(proporcijaVremena, proporcijaVremena, proporcijaVremena, alfa);
        leaveCurrentLevelNoSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(proporcijaVremena, proporcijaVremena, proporcijaVremena, alfa);

        //Naslov
        float r = zavrsniColorNaslov.r * proporcijaVremena;
        float g = zavrsniColorNaslov.g * proporcijaVremena;
        float b = zavrsniColorNaslov.b * proporcijaVremena;
        float a = zavrsniColorNaslov.a * proporcijaVremena;

        //Naslov
        textUMeniju[0].color = new Color(r, g, b, a);
        textUMenijuSkrivenaLokacija[0].color = new Color(r, g, b, a);

        //Tekst
        for (int i = 1; i < 10; i++)
        {
            r = zavrsniKolorText.r * proporcijaVremena;
            g = zavrsniKolorText.g * proporcijaVremena;
            b = zavrsniKolorText.b * proporcijaVremena;
            a = zavrsniKolorText.a * proporcijaVremena;
            textUMeniju[i].color = new Color(r, g, b, a);
            textUMenijuSkrivenaLokacija[i].color = new Color(r, g, b, a);
        }

        return gotovo;
    }

    /// <summary>
    /// stringoviZaLeaveCurrentLevel must hold at least 10 strings, because both text arrays read
    /// indices 0–9. Index 0 is the title and gets fontSizeNaslov; the rest get fontSizeText. Text
    /// colors are not set here, so texts keep whatever color they last had until a fade or
    /// ZatamniLeaveCurrentLevel changes them.
    /// </summary>
    public void AktivirajLeaveCurrentLevel(string[] stringoviZaLeaveCurrentLevel, int fontSizeNaslov, int fontSizeText)
    {
        // All six button and background copies plus both backdrop images are switched on before
        // the texts are filled.
        leaveCurrentLevelPozadina.SetActive(true);
        leaveCurrentLevelPozadinaSkrivenaLokacija.SetActive(true);

        leaveCurrentLevelYes.SetActive(true);
        leaveCurrentLevelYesSkrivenaLokacija.SetActive(true);

        leaveCurrentLevelNo.SetActive(true);
        leaveCurrentLevelNoSkrivenaLokacija.SetActive(true);

        slikaZaMenijeULevelu.SetActive(true);
        slikaZaMenijeULeveluSkrivenaLokacija.SetActive(true); 

        for (int i = 0; i < 10; ++i)
        {
            textUMeniju[i].text = stringoviZaLeaveCurrentLevel[i];
            textUMenijuSkrivenaLokacija[i].text = stringoviZaLeaveCurrentLevel[i];

            if (i == 0)//Naslov
            {
                textUMeniju[i].fontSize = fontSizeNaslov;

                textUMenijuSkrivenaLokacija[i].fontSize = fontSizeNaslov;
            }
            else//Tekst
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
    /// Hides the same eight objects AktivirajLeaveCurrentLevel showed. The text components are not
    /// deactivated and keep their strings.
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
    /// Sets everything to fully transparent black, the same state LevelFadeInLeaveCurrentLevel
    /// starts from at proporcijaVremena = 0.
    /// </summary>
    public void ZatamniLeaveCurrentLevel()
    {
        leaveCurrentLevelPozadina.GetComponent<Renderer>().material.color = new Color(0, 0, 0, 0);
        leaveCurrentLevelPozadinaSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(0, 0, 0, 0);

        leaveCurrentLevelYes.GetComponent<Renderer>().material.color = new Color(0, 0, 0, 0);
        leaveCurrentLevelYesSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(0, 0, 0, 0);

        leaveCurrentLevelNo.GetComponent<Renderer>().material.color = new Color(0, 0, 0, 0);
        leaveCurrentLevelNoSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(0, 0, 0, 0);

        for (int i = 0; i < 10; ++i)
        {
            textUMeniju[i].color = new Color(0, 0, 0, 0);
            textUMenijuSkrivenaLokacija[i].color = new Color(0, 0, 0, 0);
        }
    }

    /// <summary>
    /// The times-up dialog has a single button, so a hover on either copy highlights both with
    /// sprite index 1. False is returned without changing sprites; MouseNotOverTimesUp clears the
    /// highlight.
    /// </summary>
    public bool MouseOverTimesUp(GameObject xxx)
    {
        bool misIznadDugmeta = false;

        if(timesUpTryAgain == xxx || timesUpTryAgainSkrivenaLokacija == xxx)
        {
            timesUpTryAgain.GetComponent<SpriteRenderer>().sprite = mustraTimesUpTryAgain[1].GetComponent<SpriteRenderer>().sprite;
            timesUpTryAgainSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraTimesUpTryAgain[1].GetComponent<SpriteRenderer>().sprite;
            misIznadDugmeta = true;
        }

        return misIznadDugmeta;
    }

    public void MouseNotOverTimesUp()
    {
        timesUpTryAgain.GetComponent<SpriteRenderer>().sprite = mustraTimesUpTryAgain[0].GetComponent<SpriteRenderer>().sprite;
        timesUpTryAgainSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraTimesUpTryAgain[0].GetComponent<SpriteRenderer>().sprite;
    }

    /// <summary>
    /// Returns 1 when either copy of the try-again button is clicked and 0 for any other object or
    /// null.
    /// </summary>
    public int PritisnutoDugmeTimesUp(GameObject xxx)
    {
        int povratna = 0;
        if(timesUpTryAgain == xxx || timesUpTryAgainSkrivenaLokacija == xxx)
        {
            povratna = 1;
        }

        return povratna;
    }

    /// <summary>
    /// This timer belongs to the times-up dialog alone, so it runs independently of
    /// timeOfAnimationLeaveCurrentLevel.
    /// </summary>
    public void SetTimeOfAnimationTimesUpToZero()
    {
        timeOfAnimationTimesUp = 0;
    }

    /// <summary>
    /// Same 0.25 s fade-in as the leave-level dialog, with the same clamp and completion test but
    /// its own timer. Only the background and the one button are tinted. Title and body are faded
    /// through the shared textUMeniju arrays, so they overwrite whatever colors the leave-level
    /// dialog left there.
    /// </summary>
    public bool LevelFadeInTimesUp(Color zavrsniColorNaslov, Color zavrsniKolorText)
    {
        bool gotovo = false;
        timeOfAnimationTimesUp += Time.deltaTime;
        float proporcijaVremena = timeOfAnimationTimesUp / 0.25f;
        if (proporcijaVremena > 1)
        {
            proporcijaVremena = 1;
        }
        float alfa = proporcijaVremena;

        if (timeOfAnimationTimesUp > 0.25f)
        {
            gotovo = true;
        }

        timesUpPozadina.GetComponent<Renderer>().material.color = new Color(proporcijaVremena, proporcijaVremena, proporcijaVremena, alfa);
        timesUpPozadinaSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(proporcijaVremena, proporcijaVremena, proporcijaVremena, alfa);

        timesUpTryAgain.GetComponent<Renderer>().material.color = new Color(proporcijaVremena, proporcijaVremena, proporcijaVremena, alfa);
        timesUpTryAgainSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(proporcijaVremena, proporcijaVremena, proporcijaVremena, alfa);

        //Naslov
        float r = zavrsniColorNaslov.r * proporcijaVremena;
        float g = zavrsniColorNaslov.g * proporcijaVremena;
        float b = zavrsniColorNaslov.b * proporcijaVremena;
        float a = zavrsniColorNaslov.a * proporcijaVremena;

        //Naslov
        textUMeniju[0].color = new Color(r, g, b, a);
        textUMenijuSkrivenaLokacija[0].color = new Color(r, g, b, a);

        //Tekst
        for (int i = 1; i < 10; i++)
        {
            r = zavrsniKolorText.r * proporcijaVremena;
            g = zavrsniKolorText.g * proporcijaVremena;
            b = zavrsniKolorText.b * proporcijaVremena;
            a = zavrsniKolorText.a * proporcijaVremena;
            textUMeniju[i].color = new Color(r, g, b, a);
            textUMenijuSkrivenaLokacija[i].color = new Color(r, g, b, a);
        }

        return gotovo;
    }
}
