/*
 * Resets the level's zoom and puts its sprites back at their base positions, and runs two overlay
 * dialogs: "leave current level" with Yes/No buttons, and "times up" with a Try Again button.
 * Every visible object has two copies. One sits on the main background and a twin sits on the
 * hidden location, shifted right by POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU and, for most overlay
 * items, down by KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, so each method writes both copies. Hover
 * methods swap sprites from pattern arrays (index 0 normal, index 1 highlighted), and press
 * methods return small int codes. Each dialog has one timer, which its fade methods advance by
 * Time.deltaTime per call. The matching SetTimeOf...ToZero call has to come before each fade
 * sequence. Both dialogs write their text into the same textUMeniju and
 * textUMenijuSkrivenaLokacija arrays.
 */
using UnityEngine;
using UnityEngine.UI;


public partial class Level02 : MonoBehaviour
{
    /// <summary>
    /// Brings the scene back to the unzoomed layout. It sets both zoom factors to 1 and clears both
    /// zoom flags, re-runs the animation and point setup, then writes a base position and a scale
    /// of 1 to every tracked object on both backgrounds. The hidden camera is switched off at the
    /// end. The object arrays must hold at least as many entries as each loop's bound (40 items,
    /// 600 star markers for hearts and anchors).
    /// </summary>
    public void IskljuciZumiranje()
    {
        // Both zoom values are set first because every localScale written below reads them; at 1
        // each sprite is drawn at its unscaled size.
        vrednostZumiranja = 1;
        vrednostZumiranjaSkrivenaLokacija = 1;

        zumiranjeUkljuceno = false;
        zumiranjeUkljucenoSkrivenaLokacija = false;

        int brojac;
        int brojacSkrivene;

        InicijalizujPromenljiveZaAnimaciju();
        InicijalizujPromenljiveZaPoene();

        PreuzmiPocetnePozicijePredmeta();
        PostaviSkaliranjeIspisaPredmeta();

        // Zeroing the centers puts each background's center at the origin of its parent, so the
        // item coordinate tables can be used as they are, without any pan offset.
        pozadinaCentarXOsa = 0;
        pozadinaCentarYOsa = 0;

        skrivenaPozadinaCentarXOsa = 0;
        skrivenaPozadinaCentarYOsa = 0;

        // INICIALNA RASPOREDA
        pozadina.transform.localPosition = new Vector3(pozadinaCentarXOsa, pozadinaCentarYOsa, 1);
        pozadina.transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);

        // The hidden background keeps the same Y center as the main one but is moved along X by
        // the camera offset, so both scenes can share one coordinate table and differ only by that
        // shift.
        skrivenaPozadina.transform.localPosition = new Vector3(skrivenaPozadinaCentarXOsa + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, skrivenaPozadinaCentarYOsa, 1);
        skrivenaPozadina.transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1);

        // With zoom off, the zoom-in buttons on both scenes go back to the first sprite of
        // mustraZoomIn.
        zoomIn.GetComponent<SpriteRenderer>().sprite = mustraZoomIn[0].GetComponent<SpriteRenderer>().sprite;
        zoomInSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraZoomIn[0].GetComponent<SpriteRenderer>().sprite;

        // Item indices 0–29 belong to the main background and use its zoom value. Each item's
        // outline (predmeti) and whole version (predmetiCeli) are placed at the same point so they
        // overlap exactly.
        for (brojac = 0; brojac < 30; brojac++)
        {
            predmeti[brojac].transform.localPosition = new Vector3(PREDMET_KOORDINATA_X[brojac], PREDMET_KOORDINATA_Y[brojac], 1);
            predmeti[brojac].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);

            predmetiCeli[brojac].transform.localPosition = new Vector3(PREDMET_KOORDINATA_X[brojac], PREDMET_KOORDINATA_Y[brojac], 1);
            predmetiCeli[brojac].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
        }

        // Item indices 30–39 belong to the hidden background. They read the same coordinate tables
        // plus the X camera offset and are scaled by the hidden location's zoom value instead of
        // the main one.
        for (brojacSkrivene= 30; brojacSkrivene < 40; brojacSkrivene++)
        {
            predmeti[brojacSkrivene].transform.localPosition = new Vector3(PREDMET_KOORDINATA_X[brojacSkrivene] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, PREDMET_KOORDINATA_Y[brojacSkrivene], 1);
            predmeti[brojacSkrivene].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1);

            predmetiCeli[brojacSkrivene].transform.localPosition = new Vector3(PREDMET_KOORDINATA_X[brojacSkrivene] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, PREDMET_KOORDINATA_Y[brojacSkrivene], 1);
            predmetiCeli[brojacSkrivene].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1);
        }

        // Hearts and anchors have three entries each and exist only on the main background, so
        // they get no offset and use the main zoom value.
        for (brojac = 0; brojac < 3; brojac++)
        {
            srce[brojac].transform.localPosition = new Vector3(SRCE_KOORDINATA_X[brojac], SRCE_KOORDINATA_Y[brojac], 1);
            srce[brojac].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);

            srceCelo[brojac].transform.localPosition = new Vector3(SRCE_KOORDINATA_X[brojac], SRCE_KOORDINATA_Y[brojac], 1);
            srceCelo[brojac].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
        }
        
        for (brojac= 0; brojac < 3; brojac++)
        {
            sidro[brojac].transform.localPosition = new Vector3(SIDRO_KOORDINATA_X[brojac], SIDRO_KOORDINATA_Y[brojac], 1);
            sidro[brojac].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);

            sidroCelo[brojac].transform.localPosition = new Vector3(SIDRO_KOORDINATA_X[brojac], SIDRO_KOORDINATA_Y[brojac], 1);
            sidroCelo[brojac].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
        }

        // The port to the hidden background and its krugZaVaranje companion share one coordinate
        // pair, so the companion stays centered on the port.
        portDoSkrivenePozadine.transform.localPosition = new Vector3(PORT_DO_SKRIVENE_POZADINE_KOORDINATA_X, PORT_DO_SKRIVENE_POZADINE_KOORDINATA_Y, 1);
        portDoSkrivenePozadine.transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);

        krugZaVaranjePortaSkrivenePozadine.transform.localPosition = new Vector3(PORT_DO_SKRIVENE_POZADINE_KOORDINATA_X, PORT_DO_SKRIVENE_POZADINE_KOORDINATA_Y, 1);
        krugZaVaranjePortaSkrivenePozadine.transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);

        // Each krugZaVaranje entry is placed on the item with the same index, so the table index
        // ties a companion circle to its item.
        for (brojac = 0; brojac < 30; brojac++)
        {
            krugZaVaranje[brojac].transform.localPosition = new Vector3(PREDMET_KOORDINATA_X[brojac], PREDMET_KOORDINATA_Y[brojac], 1);
            krugZaVaranje[brojac].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
        }

        // Hidden items 30–39 get the same X offset for their circles. Their scale reads
        // vrednostZumiranja, which is equal to the hidden zoom value here because both were just
        // set to 1.
        for (brojacSkrivene= 30; brojacSkrivene < 40; brojacSkrivene++)
        {
            krugZaVaranje[brojacSkrivene].transform.localPosition = new Vector3(PREDMET_KOORDINATA_X[brojacSkrivene] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, PREDMET_KOORDINATA_Y[brojacSkrivene], 1);
            krugZaVaranje[brojacSkrivene].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
        }

        // All eight hint stars per scene are stacked at one fixed point. The hidden copies use a
        // fixed X and the main Y lowered by KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE.
        for (brojac = 0; brojac < 8; brojac++)
        {
            zvezdicaZaHint[brojac].transform.localPosition = new Vector3(-923, -486, 1);
            zvezdicaZaHint[brojac].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);

            zvezdicaZaHintSkriveneLokacije[brojac].transform.localPosition = new Vector3(9077, -486 - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1);
            zvezdicaZaHintSkriveneLokacije[brojac].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1);

        }

        // prikazPoena has one entry per item index (40 in all). Its hidden copies are shifted by
        // both the X camera offset and minus KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, unlike the
        // hidden items themselves, which get only the X shift.
        for (brojac = 0; brojac<40; brojac++)
        {
            prikazPoena[brojac].transform.localPosition = new Vector3(POEN_KOORDINATA_X[brojac], POEN_KOORDINATA_Y[brojac], 1);
            prikazPoena[brojac].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);

            prikazPoenaSkrivenaLokacija[brojac].transform.localPosition = new Vector3(POEN_KOORDINATA_X[brojac]+ POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, POEN_KOORDINATA_Y[brojac]-KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1);
            prikazPoenaSkrivenaLokacija[brojac].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1);
        }
        
        // Only the position of krugZaVaranjeSrce is written, on the heart coordinates; its scale
        // is left as it was.
        for (brojac=0; brojac<3; brojac++)
        {
            prikazPoenaSrce[brojac].transform.localPosition = new Vector3(POEN_SRCE_KOORDINATA_X[brojac], POEN_SRCE_KOORDINATA_Y[brojac], 1);
            prikazPoenaSrce[brojac].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);

            krugZaVaranjeSrce[brojac].transform.localPosition = new Vector3(SRCE_KOORDINATA_X[brojac], SRCE_KOORDINATA_Y[brojac], 1);
        }
       
        // Same for anchors: point displays go to the anchor point tables, and the companion
        // circles go onto the anchors with their scale untouched.
        for (brojac = 0; brojac<3; brojac++)
        {
            prikazPoenaSidro[brojac].transform.localPosition = new Vector3(POEN_SIDRO_KOORDINATA_X[brojac], POEN_SIDRO_KOORDINATA_Y[brojac], 1);
            prikazPoenaSidro[brojac].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);

            krugZaVaranjeSidro[brojac].transform.localPosition = new Vector3(SIDRO_KOORDINATA_X[brojac], SIDRO_KOORDINATA_Y[brojac], 1);
        }

        // The per-second point star markers are gathered at the origin, and their hidden copies at
        // (offset, -KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE). The loop count comes from
        // BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU, so both arrays must be at least that long.
        for(brojac= 0; brojac < BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU; brojac++)
        {
            prikazZvezdicaPoen[brojac].transform.localPosition = new Vector3(0, 0, 1);
            prikazZvezdicaPoen[brojac].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);

            prikazZvezdicaPoenSkrivenaLokacija[brojac].transform.localPosition = new Vector3(POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, 0 - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1);
            prikazZvezdicaPoenSkrivenaLokacija[brojac].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1);
        }

        // Heart and anchor star markers have 600 entries each, and all are placed at the origin at
        // main zoom.
        for (brojac= 0; brojac < 600; brojac++)
        {
            prikazZvezdicaPoenSrce[brojac].transform.localPosition = new Vector3(0, 0, 1);
            prikazZvezdicaPoenSrce[brojac].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
        }
        
        for (brojac = 0; brojac < 600; brojac++)
        {
            prikazZvezdicaPoenSidro[brojac].transform.localPosition = new Vector3(0, 0, 1);
            prikazZvezdicaPoenSidro[brojac].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
        }

        // The hidden camera is turned off only after every transform has been written.
        UgasiSkrivenuKameru();
    }

    /// <summary>
    /// Hover handler for the leave dialog. pokazivac is compared by reference to the Yes and No
    /// buttons of both scenes. The hovered button gets pattern index 1 and the other gets index 0,
    /// written to both copies so the two scenes always look the same. It returns true when the
    /// pointer is on either button. On false no sprite is changed, so a highlight stays until
    /// MouseNotOverLeaveCurrentLevel resets it.
    /// </summary>
    public bool MouseOverLeaveCurrentLevel(GameObject pokazivac)
    {
        bool aktivirajDANE;
        aktivirajDANE = false;
        if(leaveCurrentLevelYes == pokazivac || leaveCurrentLevelYesSkrivenaLokacija == pokazivac)
        {
            leaveCurrentLevelYes.GetComponent<SpriteRenderer>().sprite = mustraLeaveCurrentLevelYes[1].GetComponent<SpriteRenderer>().sprite;
            leaveCurrentLevelYesSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraLeaveCurrentLevelYes[1].GetComponent<SpriteRenderer>().sprite;

            leaveCurrentLevelNo.GetComponent<SpriteRenderer>().sprite = mustraLeaveCurrentLevelNo[0].GetComponent<SpriteRenderer>().sprite;
            leaveCurrentLevelNoSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraLeaveCurrentLevelNo[0].GetComponent<SpriteRenderer>().sprite;
            aktivirajDANE = true;
        }
        
        if(leaveCurrentLevelNo == pokazivac || leaveCurrentLevelNoSkrivenaLokacija == pokazivac)
        {
            leaveCurrentLevelNo.GetComponent<SpriteRenderer>().sprite = mustraLeaveCurrentLevelNo[1].GetComponent<SpriteRenderer>().sprite;
            leaveCurrentLevelNoSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraLeaveCurrentLevelNo[1].GetComponent<SpriteRenderer>().sprite;
            
            leaveCurrentLevelYes.GetComponent<SpriteRenderer>().sprite = mustraLeaveCurrentLevelYes[0].GetComponent<SpriteRenderer>().sprite;
            leaveCurrentLevelYesSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraLeaveCurrentLevelYes[0].GetComponent<SpriteRenderer>().sprite;
            aktivirajDANE = true;
        }
        return aktivirajDANE;
    }

    /// <summary>
    /// Puts all four Yes/No sprites back to pattern index 0, undoing any highlight set by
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
    /// Maps a clicked object to a code: 0 when it is neither button, 1 for Yes and 2 for No on
    /// either scene. The Yes and No fields are separate objects, so at most one branch matches.
    /// </summary>
    public int PritisnutoDugmeLeaveCurrentLevel(GameObject pokazivac)
    {
        int uradioAkcijuDN;
        uradioAkcijuDN = 0;

        if(leaveCurrentLevelYes==pokazivac || leaveCurrentLevelYesSkrivenaLokacija == pokazivac)
        {
            uradioAkcijuDN = 1; // 1 ako je yes
        }

        if (leaveCurrentLevelNo == pokazivac || leaveCurrentLevelNoSkrivenaLokacija == pokazivac)
        {
            uradioAkcijuDN = 2;
        }
        return uradioAkcijuDN;
    }

    /// <summary>
    /// This timer is shared by the fade in and the fade out of the leave dialog. Without resetting
    /// it between them, the second fade would start from the first one's end time.
    /// </summary>
    public void SetTimeOfAnimationLeaveCurrentLevelToZero()
    {
        timeOfAnimationLeaveCurrentLevel = 0;
    } 

    /// <summary>
    /// Advances the leave-dialog fade in by one frame. The brightness and alpha factor is timer /
    /// 0.25 s, capped at 1. For example, at 0.1 s it is 0.4: the panel and buttons get color (0.4,
    /// 0.4, 0.4, 0.4), and the text colors have every channel multiplied by 0.4. It returns true
    /// only once the timer is strictly past 0.25 s, so the frame that first reaches full brightness
    /// can still return false.
    /// </summary>
    public bool LevelFadeInLeaveCurrentLevel(Color zavrsniColorNaslov, Color zavrsniKolorText)
    {
        bool uradioFade = false;
        timeOfAnimationLeaveCurrentLevel += Time.deltaTime;
        const float MAX_FADE = 1;
        const float TRAJANJE_ANIMACIJE = 0.25f;
        float scalingOfFade = timeOfAnimationLeaveCurrentLevel / TRAJANJE_ANIMACIJE;

        if (scalingOfFade > MAX_FADE)
        {
            scalingOfFade = MAX_FADE;
        }
        float pozadinaFade = scalingOfFade;

        if (timeOfAnimationLeaveCurrentLevel > TRAJANJE_ANIMACIJE)
        {
            uradioFade = true;
        }


        // The material color is scaled in RGB as well as alpha, so the panel fades in from black
        // as well as from transparent.
        leaveCurrentLevelPozadina.GetComponent<Renderer>().material.color = new Color(scalingOfFade, scalingOfFade, scalingOfFade, pozadinaFade);
        leaveCurrentLevelPozadinaSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(scalingOfFade, scalingOfFade, scalingOfFade, pozadinaFade);
        
        leaveCurrentLevelYes.GetComponent<Renderer>().material.color = new Color(scalingOfFade, scalingOfFade, scalingOfFade, pozadinaFade);
        leaveCurrentLevelYesSkrivenaLokacija.GetComponent<Renderer>().material.color= new Color(scalingOfFade, scalingOfFade, scalingOfFade, pozadinaFade);

        leaveCurrentLevelNo.GetComponent<Renderer>().material.color = new Color(scalingOfFade, scalingOfFade, scalingOfFade, pozadinaFade);
        leaveCurrentLevelNoSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(scalingOfFade, scalingOfFade, scalingOfFade, pozadinaFade);


        float naslovR = zavrsniColorNaslov.r * scalingOfFade;
        float naslovG = zavrsniColorNaslov.g * scalingOfFade;
        float naslovB = zavrsniColorNaslov.b * scalingOfFade;
        float naslovA = zavrsniColorNaslov.a * pozadinaFade;

        textUMeniju[0].color = new Color(naslovR, naslovG, naslovB, naslovA);
        textUMenijuSkrivenaLokacija[0].color = new Color(naslovR, naslovG, naslovB, naslovA);

        for (int brojac = 1; brojac < 10; brojac++)
        {
            float textR = zavrsniKolorText.r * scalingOfFade;
            float textG = zavrsniKolorText.g * scalingOfFade;
            float textB = zavrsniKolorText.b * scalingOfFade;
            float textA = zavrsniKolorText.a * pozadinaFade;
            textUMeniju[brojac].color = new Color(textR, textG, textB, textA);
            textUMenijuSkrivenaLokacija[brojac].color = new Color(textR, textG, textB, textA);
        }
        return uradioFade;
    }

    /// <summary>
    /// Mirrors the fade in: the factor is 1 − timer / 0.25 s, floored at 0. At 0.2 s it is 0.2, and
    /// at 0.3 s it becomes −0.2, clamps to 0 and the method returns true. If the timer was not
    /// zeroed after a fade in, the first call here already finds it past 0.25 s and finishes at
    /// once.
    /// </summary>
    public bool LevelFadeOutLeaveCurrentLevel(Color zavrsniColorNaslov, Color zavrsniKolorText)
    {
        bool uradioFade = false;
        timeOfAnimationLeaveCurrentLevel += Time.deltaTime;
        const float TRAJANJE_ANIMACIJE = 0.25f;
        float scalingOfFade = 1-(timeOfAnimationLeaveCurrentLevel / TRAJANJE_ANIMACIJE);


        if (scalingOfFade < 0)
        {
            scalingOfFade = 0;
        }
        float pozadinaFade = scalingOfFade;

        if (timeOfAnimationLeaveCurrentLevel > TRAJANJE_ANIMACIJE)
        {
            uradioFade = true;
        }


        leaveCurrentLevelPozadina.GetComponent<Renderer>().material.color = new Color(scalingOfFade, scalingOfFade, scalingOfFade, pozadinaFade);
        leaveCurrentLevelPozadinaSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(scalingOfFade, scalingOfFade, scalingOfFade, pozadinaFade);
        
        leaveCurrentLevelYes.GetComponent<Renderer>().material.color = new Color(scalingOfFade, scalingOfFade, scalingOfFade, pozadinaFade);
        leaveCurrentLevelYesSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(scalingOfFade, scalingOfFade, scalingOfFade, pozadinaFade);
        
        leaveCurrentLevelNo.GetComponent<Renderer>().material.color = new Color(scalingOfFade, scalingOfFade, scalingOfFade, pozadinaFade);
        leaveCurrentLevelNoSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(scalingOfFade, scalingOfFade, scalingOfFade, pozadinaFade);


        // Here the text alpha is multiplied by scalingOfFade directly; pozadinaFade holds the same
        // value, so the result matches the fade in.
        float naslovR = zavrsniColorNaslov.r * scalingOfFade;
        float naslovG = zavrsniColorNaslov.g * scalingOfFade;
        float naslovB = zavrsniColorNaslov.b * scalingOfFade;
        float naslovA = zavrsniColorNaslov.a * scalingOfFade;
        textUMeniju[0].color = new Color(naslovR, naslovG, naslovB, naslovA);
        textUMenijuSkrivenaLokacija[0].color = new Color(naslovR, naslovG, naslovB, naslovA);

        for (int brojac = 1; brojac < 10; brojac++)
        {
            float textR = zavrsniKolorText.r * scalingOfFade;
            float textG = zavrsniKolorText.g * scalingOfFade;
            float textB = zavrsniKolorText.b * scalingOfFade;
            float textA = zavrsniKolorText.a * scalingOfFade;
            textUMeniju[brojac].color = new Color(textR, textG, textB, textA);
            textUMenijuSkrivenaLokacija[brojac].color = new Color(textR, textG, textB, textA);
        }
        return uradioFade;
    }

    /// <summary>
    /// Shows the leave dialog on both scenes. It enables the panel, both buttons and the shared
    /// menu image, then copies ten strings into both text arrays. Index 0 gets the title font size
    /// and the rest get the text size, so stringoviZaLeaveCurrentLevel needs at least ten entries.
    /// Colors are not set here, so the text keeps whatever a previous fade or
    /// ZatamniLeaveCurrentLevel left.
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

        for (int brojac = 0; brojac < 10; brojac++)
        {
            textUMeniju[brojac].text = stringoviZaLeaveCurrentLevel[brojac];
            textUMenijuSkrivenaLokacija[brojac].text = stringoviZaLeaveCurrentLevel[brojac];
            if (brojac == 0)
            {
                textUMeniju[brojac].fontSize = fontSizeNaslov;
                textUMenijuSkrivenaLokacija[brojac].fontSize = fontSizeNaslov;
            }
            else
            {
                textUMeniju[brojac].fontSize = fontSizeText;
                textUMenijuSkrivenaLokacija[brojac].fontSize = fontSizeText;
            }
        }
        textUMeniju[0].transform.localPosition = new Vector3(0, 150, 1);
        textUMeniju[1].transform.localPosition = new Vector3(0, 30, 1);
        textUMeniju[2].transform.localPosition = new Vector3(0, LEAVE_CURRENT_LEVEL_MENI_DRUGI_RED_KOORDINATA_Y, 1);

        for (int brojac= 3; brojac < 10; brojac++)
        {
            textUMeniju[brojac].transform.localPosition = new Vector3(0, 0, 1);
        }

        textUMenijuSkrivenaLokacija[0].transform.localPosition = new Vector3(POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, 150 - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1);
        textUMenijuSkrivenaLokacija[1].transform.localPosition = new Vector3(POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, 30 - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1);
        textUMenijuSkrivenaLokacija[2].transform.localPosition = new Vector3(POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, LEAVE_CURRENT_LEVEL_MENI_DRUGI_RED_KOORDINATA_Y- KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1);

        for (int brojac= 3; brojac < 10; brojac++)
        {
            textUMenijuSkrivenaLokacija[brojac].transform.localPosition = new Vector3(0, 0, 1);
        }
    }

    /// <summary>
    /// Hides the same eight objects that AktivirajLeaveCurrentLevel showed. Text content, text
    /// colors and the fade timer are left as they are.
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
    /// Sets every panel, button and text color on both scenes to fully transparent black. This is
    /// the same state a fade in starts from at zero time and a fade out ends in.
    /// </summary>
    public void ZatamniLeaveCurrentLevel()
    {
        leaveCurrentLevelPozadina.GetComponent<Renderer>().material.color = new Color(0, 0, 0, 0);
        leaveCurrentLevelPozadinaSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(0, 0, 0, 0);

        leaveCurrentLevelYes.GetComponent<Renderer>().material.color = new Color(0, 0, 0, 0);
        leaveCurrentLevelYesSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(0, 0, 0, 0);

        leaveCurrentLevelNo.GetComponent<Renderer>().material.color = new Color(0, 0, 0, 0);
        leaveCurrentLevelNoSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(0, 0, 0, 0);

        // All ten text entries are cleared, including the seven that the leave dialog places at
        // the origin.
        for (int brojac= 0; brojac < 10; brojac++)
        {
            textUMeniju[brojac].color = new Color(0, 0, 0, 0);
            textUMenijuSkrivenaLokacija[brojac].color = new Color(0, 0, 0, 0);
        }
    }

    /// <summary>
    /// Hover handler for the times-up dialog. It has only the Try Again button, so it highlights
    /// that button on both scenes and reports true. On false nothing changes; MouseNotOverTimesUp
    /// clears the highlight.
    /// </summary>
    public bool MouseOverTimesUp(GameObject pokazivac)
    {
        bool aktivirajTimesUp;
        aktivirajTimesUp = false;

        if (timesUpTryAgain == pokazivac || timesUpTryAgainSkrivenaLokacija == pokazivac)
        {
            timesUpTryAgain.GetComponent<SpriteRenderer>().sprite = mustraTimesUpTryAgain[1].GetComponent<SpriteRenderer>().sprite;
            timesUpTryAgainSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraTimesUpTryAgain[1].GetComponent<SpriteRenderer>().sprite;

            aktivirajTimesUp = true;
        }

        return aktivirajTimesUp;
    }

    public void MouseNotOverTimesUp()
    {
        timesUpTryAgain.GetComponent<SpriteRenderer>().sprite = mustraTimesUpTryAgain[0].GetComponent<SpriteRenderer>().sprite;
        timesUpTryAgainSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraTimesUpTryAgain[0].GetComponent<SpriteRenderer>().sprite;
    }

    /// <summary>
    /// Returns 1 when the clicked object is either copy of Try Again, otherwise 0.
    /// </summary>
    public int PritisnutoDugmeTimesUp(GameObject pokazivac)
    {
        int uradioTimesUp;
        uradioTimesUp = 0;

        if (timesUpTryAgain == pokazivac || timesUpTryAgainSkrivenaLokacija == pokazivac)
        {
            uradioTimesUp = 1; // 1 ako je yes
        }

        return uradioTimesUp;
    }

    /// <summary>
    /// The times-up dialog has its own timer, separate from timeOfAnimationLeaveCurrentLevel, and
    /// it is zeroed the same way before a fade.
    /// </summary>
    public void SetTimeOfAnimationTimesUpToZero()
    {
        timeOfAnimationTimesUp = 0;
    }

    /// <summary>
    /// Same 0.25 s ramp as the leave-dialog fade in, applied to the times-up panel and Try Again
    /// button. The text goes to the shared textUMeniju arrays, so running this in the same frames
    /// as a leave-dialog fade would leave the text with whichever method ran last.
    /// </summary>
    public bool LevelFadeInTimesUp(Color zavrsniColorNaslov, Color zavrsniKolorText)
    {
        bool uradioFade = false;
        timeOfAnimationTimesUp += Time.deltaTime;
        const float MAX_FADE = 1;
        const float TRAJANJE_ANIMACIJE = 0.25f;
        float scalingOfFade = timeOfAnimationTimesUp / TRAJANJE_ANIMACIJE;

        if (scalingOfFade > MAX_FADE)
        {
            scalingOfFade = MAX_FADE;
        }
        float pozadinaFade = scalingOfFade;

        if (timeOfAnimationTimesUp > TRAJANJE_ANIMACIJE)
        {
            uradioFade = true;
        }


        timesUpPozadina.GetComponent<Renderer>().material.color = new Color(scalingOfFade, scalingOfFade, scalingOfFade, pozadinaFade);
        timesUpPozadinaSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(scalingOfFade, scalingOfFade, scalingOfFade, pozadinaFade);

        timesUpTryAgain.GetComponent<Renderer>().material.color = new Color(scalingOfFade, scalingOfFade, scalingOfFade, pozadinaFade);
        timesUpTryAgainSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(scalingOfFade, scalingOfFade, scalingOfFade, pozadinaFade);


        // Title and body text reach their target colors when scalingOfFade reaches 1; before that
        // every channel, alpha included, is multiplied by the same factor.
        float naslovR = zavrsniColorNaslov.r * scalingOfFade;
        float naslovG = zavrsniColorNaslov.g * scalingOfFade;
        float naslovB = zavrsniColorNaslov.b * scalingOfFade;
        float naslovA = zavrsniColorNaslov.a * scalingOfFade;

        textUMeniju[0].color = new Color(naslovR, naslovG, naslovB, naslovA);
        textUMenijuSkrivenaLokacija[0].color = new Color(naslovR, naslovG, naslovB, naslovA);

        for (int brojac = 1; brojac < 10; brojac++)
        {
            float textR = zavrsniKolorText.r * scalingOfFade;
            float textG = zavrsniKolorText.g * scalingOfFade;
            float textB = zavrsniKolorText.b * scalingOfFade;
            float textA = zavrsniKolorText.a * scalingOfFade;
            textUMeniju[brojac].color = new Color(textR, textG, textB, textA);
            textUMenijuSkrivenaLokacija[brojac].color = new Color(textR, textG, textB, textA);
        }
        return uradioFade;
    }
}
