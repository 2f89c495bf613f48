/*
 * Puts every object of the level back to unzoomed starting positions and scales, and drives two
 * in-level dialogs: a leave-level confirmation and a times-up screen. Each visible element has a
 * twin for the hidden location, and every method updates both copies together. Hidden copies are
 * shifted right by POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, and some also down by
 * KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE. The dialogs share textUMeniju and its hidden twin. Each
 * dialog's fades add frame time to a timer shared by fade-in and fade-out, so that timer must be
 * zeroed before each fade starts.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

/*
 * *********************
 * Finished documenting
 * **********************
 */

public partial class Level17 : MonoBehaviour
{
    /// <summary>
    /// Resets both zoom levels to 1 and rewrites the local position and scale of every tracked
    /// object from its stored coordinate arrays. It then switches the hidden camera off. Scales are
    /// written as (1, 1, 1) because both zoom values are 1 by the time the loops run.
    /// </summary>
    public void IskljuciZumiranje()
    { 
        // These must be set before any transform below, since every scale reads them.
        vrednostZumiranja = 1f;
        vrednostZumiranjaSkrivenaLokacija = 1f;

        // Both flags are cleared so that zoom is off in the main view and the hidden location.
        zumiranjeUkljuceno = false;
        zumiranjeUkljucenoSkrivenaLokacija = false;

        //objekti koji imaju zumiranje inicijalno (pri svakom pokretanju igrice)
        //zoomIn
        int redniBrojZoomInSlike = 0;
        // Both indices are zero, so both zoom-in objects get the first sprite of mustraZoomIn.
        int redniBrojZoomInSlikeSkrivenaLokacija = 0;

        // The three helpers run before any transform is written in this method.
        InicijalizujPromenljiveZaAnimaciju(); //OK

        InicijalizujPromenljiveZaPoene(); //OK

        PreuzmiPocetnePozicijePredmeta();

        PostaviSkaliranjeIspisaPredmeta();

        // Background centres go back to the origin, which is the unzoomed, full-screen view.
        pozadinaCentarXOsa = 0f;
        pozadinaCentarYOsa = 0f;
        skrivenaPozadinaCentarXOsa = 0f;
        skrivenaPozadinaCentarYOsa = 0f;
        
        //podesavamo pozadinu da prva ucita ceo ekran i pozadinu
        pozadina.transform.localPosition = new Vector3(pozadinaCentarXOsa, pozadinaCentarYOsa, 1);
        pozadina.transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);

        // The hidden background sits at the same centre, shifted right by the hidden camera's x
        // offset, so that camera frames it the way the main camera frames the main one.
        skrivenaPozadina.transform.localPosition = new Vector3(skrivenaPozadinaCentarXOsa + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, skrivenaPozadinaCentarYOsa, 1);
        skrivenaPozadina.transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1);

        //podesavamo da svi neaktivni objekti krenu sa svojim inicijalnim vrednostima
        //zumoinovan objekat
        zoomIn.GetComponent<SpriteRenderer>().sprite = mustraZoomIn[redniBrojZoomInSlike].GetComponent<SpriteRenderer>().sprite;
        // Both zoom-in objects read from the same mustraZoomIn array.
        zoomInSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraZoomIn[redniBrojZoomInSlikeSkrivenaLokacija].GetComponent<SpriteRenderer>().sprite;


        //ove promene treba posebno da rasporedimo
        //objekti koji se menjaju/krecu
        for (int i = 0; i < 30; i++) //predmeti
        {
            // Items 0 to 29 belong to the main scene: the plain and whole versions share one
            // coordinate pair and the main zoom.
            predmeti[i].transform.localPosition = new Vector3(PREDMET_KOORDINATA_X[i], PREDMET_KOORDINATA_Y[i], 1);
            predmeti[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
            predmetiCeli[i].transform.localPosition = new Vector3(PREDMET_KOORDINATA_X[i], PREDMET_KOORDINATA_Y[i], 1);
            predmetiCeli[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);

        }
            
        // Items 30 to 39 belong to the hidden location: x is shifted by the hidden camera offset,
        // y is used unchanged, and the scale uses the hidden zoom.
        for (int i = 30; i < 40; i++)
        {
            predmeti[i].transform.localPosition = new Vector3(PREDMET_KOORDINATA_X[i] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, PREDMET_KOORDINATA_Y[i], 1);
            predmeti[i].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1);
            predmetiCeli[i].transform.localPosition = new Vector3(PREDMET_KOORDINATA_X[i] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, PREDMET_KOORDINATA_Y[i], 1);
            predmetiCeli[i].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1);

        }

        // Exactly three hearts, each with a plain and a whole version at the same spot.
        for (int i = 0; i < 3; i++) //srca
        {
            srce[i].transform.localPosition = new Vector3(SRCE_KOORDINATA_X[i], SRCE_KOORDINATA_Y[i], 1);
            srce[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
            srceCelo[i].transform.localPosition = new Vector3(SRCE_KOORDINATA_X[i], SRCE_KOORDINATA_Y[i], 1);
            srceCelo[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
            
        }

        // Exactly three anchors, handled like the hearts.
        for (int i = 0; i < 3; i++) //sidro
        {
            sidro[i].transform.localPosition = new Vector3(SIDRO_KOORDINATA_X[i], SIDRO_KOORDINATA_Y[i], 1);
            sidro[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
            sidroCelo[i].transform.localPosition = new Vector3(SIDRO_KOORDINATA_X[i], SIDRO_KOORDINATA_Y[i], 1);
            sidroCelo[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
            
        }

        // The port into the hidden background and its cheat circle are placed on the same
        // coordinates.
        portDoSkrivenePozadine.transform.localPosition = new Vector3(PORT_DO_SKRIVENE_POZADINE_KOORDINATA_X, PORT_DO_SKRIVENE_POZADINE_KOORDINATA_Y, 1);
        portDoSkrivenePozadine.transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);

        krugZaVaranjePortaSkrivenePozadine.transform.localPosition = new Vector3(PORT_DO_SKRIVENE_POZADINE_KOORDINATA_X, PORT_DO_SKRIVENE_POZADINE_KOORDINATA_Y, 1);
        krugZaVaranjePortaSkrivenePozadine.transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);

        
        // The cheat circles for items 0 to 29 sit exactly over the items placed above.
        for (int i = 0; i < 30; i++) //predmet kruzici za varanje
        {
            krugZaVaranje[i].transform.localPosition = new Vector3(PREDMET_KOORDINATA_X[i],  PREDMET_KOORDINATA_Y[i], 1);
            krugZaVaranje[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
            
        }

        // These circles get the same x shift as items 30 to 39 but are scaled by
        // vrednostZumiranja; both zoom values are 1 here, so the result matches.
        for (int i = 30; i < 40; i++)
        {
            krugZaVaranje[i].transform.localPosition = new Vector3(PREDMET_KOORDINATA_X[i] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU,  PREDMET_KOORDINATA_Y[i], 1);
            krugZaVaranje[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
        }


        // All eight hint stars are stacked on one fixed point rather than on per-star coordinates.
        for (int i = 0; i < 8; i++)
        {
            zvezdicaZaHint[i].transform.localPosition = new Vector3(-923f, -486f, 1);
            zvezdicaZaHint[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);

            // The hidden stars' x of 9077 is a literal 10000 units right of the main -923, not the
            // constant offset; their y is lowered by KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE.
            zvezdicaZaHintSkriveneLokacije[i].transform.localPosition = new Vector3(9077, -486f - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1);
            zvezdicaZaHintSkriveneLokacije[i].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1);
        }
            
        //---------------------------

        for (int i = 0; i < 40; i++)
        {
            // Forty point labels, one per item index, matching the 40 items above.
            prikazPoena[i].transform.localPosition = new Vector3(POEN_KOORDINATA_X[i], POEN_KOORDINATA_Y[i], 1);
            prikazPoena[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);

            // The hidden label copy moves on both axes: a label at (X, Y) gets its twin at (X +
            // POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, Y - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE).
            prikazPoenaSkrivenaLokacija[i].transform.localPosition = new Vector3(POEN_KOORDINATA_X[i] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, POEN_KOORDINATA_Y[i] - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1);
            prikazPoenaSkrivenaLokacija[i].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1);
        }

        for (int i = 0; i < 3; i++)
        {
            prikazPoenaSrce[i].transform.localPosition = new Vector3(POEN_SRCE_KOORDINATA_X[i], POEN_SRCE_KOORDINATA_Y[i], 1);
            prikazPoenaSrce[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);

            // Only the position of the heart cheat circles is reset here; their scale is left as
            // it was.
            krugZaVaranjeSrce[i].transform.localPosition = new Vector3(SRCE_KOORDINATA_X[i], SRCE_KOORDINATA_Y[i], 1);
        }

        for (int i = 0; i < 3; i++)
        {
            prikazPoenaSidro[i].transform.localPosition = new Vector3(POEN_SIDRO_KOORDINATA_X[i], POEN_SIDRO_KOORDINATA_Y[i], 1);
            prikazPoenaSidro[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);

            // As with hearts, only the anchor cheat circle position is rewritten.
            krugZaVaranjeSidro[i].transform.localPosition = new Vector3(SIDRO_KOORDINATA_X[i], SIDRO_KOORDINATA_Y[i], 1);
        }

        // The loop count comes from the constant, so both star-point arrays must hold at least
        // that many elements.
        for (int i = 0; i < BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU; i++)
        {
            prikazZvezdicaPoen[i].transform.localPosition = new Vector3(0f, 0f , 1);
            prikazZvezdicaPoen[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);

            // The hidden star copies start at the hidden view's origin: the camera x offset and
            // minus the y constant.
            prikazZvezdicaPoenSkrivenaLokacija[i].transform.localPosition = new Vector3(POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, 0f - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1);
            prikazZvezdicaPoenSkrivenaLokacija[i].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1);
        }

        // Fixed count of 600; both arrays must be at least that long or this throws
        // IndexOutOfRangeException.
        for (int i = 0; i < 600; i++)
        {
            prikazZvezdicaPoenSrce[i].transform.localPosition = new Vector3(0f, 0f, 1);
            prikazZvezdicaPoenSrce[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
        }

        for (int i = 0; i < 600; i++)
        {
            prikazZvezdicaPoenSidro[i].transform.localPosition = new Vector3(0f, 0f, 1);
            prikazZvezdicaPoenSidro[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
        }

        // The hidden camera is switched off last, after all hidden objects have been repositioned.
        UgasiSkrivenuKameru();
    }

    #region Helping functions 
    
    /// <summary>
    /// Hover handling for the leave-level dialog. A match on either copy of a button gives both
    /// copies sprite 1 and resets the other button's copies to sprite 0. Returns true if the object
    /// is either button.
    /// </summary>
    public bool MouseOverLeaveCurrentLevel(GameObject xxx) 
    {
        bool pogodiliSmo = false;

        // The two checks are independent, so the later one decides the final sprites if one object
        // ever matched both.
        if (leaveCurrentLevelYes == xxx || leaveCurrentLevelYesSkrivenaLokacija == xxx)
        {
            
            leaveCurrentLevelYes.GetComponent<SpriteRenderer>().sprite = mustraLeaveCurrentLevelYes[1].GetComponent<SpriteRenderer>().sprite;
            leaveCurrentLevelYesSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraLeaveCurrentLevelYes[1].GetComponent<SpriteRenderer>().sprite;

            leaveCurrentLevelNo.GetComponent<SpriteRenderer>().sprite = mustraLeaveCurrentLevelNo[0].GetComponent<SpriteRenderer>().sprite;
            leaveCurrentLevelNoSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraLeaveCurrentLevelNo[0].GetComponent<SpriteRenderer>().sprite;

            pogodiliSmo = true;
        }

        if (leaveCurrentLevelNo == xxx || leaveCurrentLevelNoSkrivenaLokacija == xxx)
        {

            leaveCurrentLevelNo.GetComponent<SpriteRenderer>().sprite = mustraLeaveCurrentLevelNo[1].GetComponent<SpriteRenderer>().sprite;
            leaveCurrentLevelNoSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraLeaveCurrentLevelNo[1].GetComponent<SpriteRenderer>().sprite;

            leaveCurrentLevelYes.GetComponent<SpriteRenderer>().sprite = mustraLeaveCurrentLevelYes[0].GetComponent<SpriteRenderer>().sprite;
            leaveCurrentLevelYesSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraLeaveCurrentLevelYes[0].GetComponent<SpriteRenderer>().sprite;

            pogodiliSmo = true;
        }

        // False means the pointer is over neither button, and no sprite was changed.
        return pogodiliSmo;
    }

    /// <summary>
    /// Puts all four button copies back to sprite 0, the not-hovered look.
    /// </summary>
    public void MouseNotOverLeaveCurrentLevel()
    {
            leaveCurrentLevelYes.GetComponent<SpriteRenderer>().sprite = mustraLeaveCurrentLevelYes[0].GetComponent<SpriteRenderer>().sprite;
            leaveCurrentLevelYesSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraLeaveCurrentLevelYes[0].GetComponent<SpriteRenderer>().sprite;
        
            leaveCurrentLevelNo.GetComponent<SpriteRenderer>().sprite = mustraLeaveCurrentLevelNo[0].GetComponent<SpriteRenderer>().sprite;
            leaveCurrentLevelNoSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraLeaveCurrentLevelNo[0].GetComponent<SpriteRenderer>().sprite;
        
    }

    /// <summary>
    /// Decodes a click on the leave-level dialog: 0 means neither button, 1 means yes, 2 means no.
    /// Either copy of a button counts.
    /// </summary>
    public int PritisnutoDugmeLeaveCurrentLevel(GameObject xxx)
    {
        int pritisnutoDugme = 0;

        if (leaveCurrentLevelYes == xxx || leaveCurrentLevelYesSkrivenaLokacija == xxx)
        {
            pritisnutoDugme = 1;
        }

        // Checked after yes, so this result wins if one object matched both.
        if (leaveCurrentLevelNo == xxx || leaveCurrentLevelNoSkrivenaLokacija == xxx)
        {
            pritisnutoDugme = 2;
        }

        return pritisnutoDugme;
    }

    /// <summary>
    /// Must be called before each fade-in or fade-out, because both add to this same timer.
    /// </summary>
    public void SetTimeOfAnimationLeaveCurrentLevelToZero()
    {
        timeOfAnimationLeaveCurrentLevel = 0f;
    }

    /// <summary>
    /// Runs one frame of a 0.25 s fade-in, so it is meant to be called once per frame. It returns
    /// true only after more than 0.25 s has built up since the timer was last zeroed.
    /// </summary>
    public bool LevelFadeInLeaveCurrentLevel(Color zavrsniColorNaslov, Color zavrsniKolorText)
    {
        bool animacijaGotova = false;

        //animacija za pojavljivanje slicice i menija
        timeOfAnimationLeaveCurrentLevel += Time.deltaTime;
        // Progress runs from 0 to 1 over 0.25 s: for example, 0.1 s gives 0.4. Values past the end
        // are clamped to 1.
        float odnos = timeOfAnimationLeaveCurrentLevel / 0.25f;

        if (odnos > 1)
        {
            odnos = 1f;
        }


        float alfaOdnos = odnos;

        // Checked on the raw timer, so the frame that lands exactly on 0.25 s draws full colour
        // but still returns false.
        if (timeOfAnimationLeaveCurrentLevel > 0.25f)
        {
            animacijaGotova = true;
        }

        // Sprites are tinted grey equal to progress, so they go from transparent black to opaque
        // white, showing their own colours.
        leaveCurrentLevelPozadina.GetComponent<Renderer>().material.color = new Color(odnos, odnos, odnos, alfaOdnos);
        leaveCurrentLevelPozadinaSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(odnos, odnos, odnos, alfaOdnos);

        leaveCurrentLevelYes.GetComponent<Renderer>().material.color = new Color(odnos, odnos, odnos, alfaOdnos);
        leaveCurrentLevelYesSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(odnos, odnos, odnos, alfaOdnos);

        leaveCurrentLevelNo.GetComponent<Renderer>().material.color = new Color(odnos, odnos, odnos, alfaOdnos);
        leaveCurrentLevelNoSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(odnos, odnos, odnos, alfaOdnos);



        // The title (entry 0) fades toward its own target colour, with each channel scaled by
        // progress.
        float crvenaBoja = zavrsniColorNaslov.r * odnos;
        float zelenaBoja = zavrsniColorNaslov.g * odnos;
        float plavaBoja = zavrsniColorNaslov.b * odnos;
        float alpha = zavrsniColorNaslov.a * alfaOdnos;

        textUMeniju[0].color = new Color(crvenaBoja, zelenaBoja, plavaBoja, alpha);
        textUMenijuSkrivenaLokacija[0].color = new Color(crvenaBoja, zelenaBoja, plavaBoja, alpha);

        // Entries 1 to 9 all share the body text colour.
        for (int i = 1; i < 10; i++)
        {
            crvenaBoja = zavrsniKolorText.r * odnos;
            zelenaBoja = zavrsniKolorText.g * odnos;
            plavaBoja = zavrsniKolorText.b * odnos;
            alpha = zavrsniKolorText.a * alfaOdnos;

            textUMeniju[i].color = new Color(crvenaBoja, zelenaBoja, plavaBoja, alpha);
            textUMenijuSkrivenaLokacija[i].color = new Color(crvenaBoja, zelenaBoja, plavaBoja, alpha);
        }

        return animacijaGotova;
    }

    /// <summary>
    /// Mirror of the fade-in: everything goes from full colour to transparent black over 0.25 s. It
    /// needs the timer zeroed first.
    /// </summary>
    public bool LevelFadeOutLeaveCurrentLevel(Color zavrsniColorNaslov, Color zavrsniKolorText)
    {
        bool animacijaGotova = false;
        //animacija za nestajanje slicice i menija
        timeOfAnimationLeaveCurrentLevel += Time.deltaTime;
        // Progress runs from 1 down to 0: for example, 0.2 s gives 1 - 0.8 = 0.2. It is clamped at
        // 0 once the time passes 0.25 s.
        float odnos = 1 - (timeOfAnimationLeaveCurrentLevel / 0.25f);

        if (odnos < 0)
        {
            odnos = 0f;
        }
        
        float alfaOdnos = odnos;

        // Completion is reported on the frame after the timer passes 0.25 s, when progress is
        // already clamped to 0.
        if (timeOfAnimationLeaveCurrentLevel > 0.25f)
        {
            animacijaGotova = true;
        }

        leaveCurrentLevelPozadina.GetComponent<Renderer>().material.color = new Color(odnos, odnos, odnos, alfaOdnos);
        leaveCurrentLevelPozadinaSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(odnos, odnos, odnos, alfaOdnos);

        leaveCurrentLevelYes.GetComponent<Renderer>().material.color = new Color(odnos, odnos, odnos, alfaOdnos);
        leaveCurrentLevelYesSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(odnos, odnos, odnos, alfaOdnos);

        leaveCurrentLevelNo.GetComponent<Renderer>().material.color = new Color(odnos, odnos, odnos, alfaOdnos);
        leaveCurrentLevelNoSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(odnos, odnos, odnos, alfaOdnos);



        float crvenaBoja =   zavrsniColorNaslov.r * odnos;
        float zelenaBoja =    zavrsniColorNaslov.g * odnos;
        float plavaBoja =    zavrsniColorNaslov.b * odnos;
        float alpha =  zavrsniColorNaslov.a * odnos;

        textUMeniju[0].color = new Color(crvenaBoja, zelenaBoja, plavaBoja, alpha);
        textUMenijuSkrivenaLokacija[0].color = new Color(crvenaBoja, zelenaBoja, plavaBoja, alpha);

        for (int i = 1; i < 10; i++)
        {
            crvenaBoja = zavrsniKolorText.r * odnos;
            zelenaBoja = zavrsniKolorText.g * odnos;
            plavaBoja = zavrsniKolorText.b * odnos;
            alpha = zavrsniKolorText.a * odnos;

            textUMeniju[i].color = new Color(crvenaBoja, zelenaBoja, plavaBoja, alpha);
            textUMenijuSkrivenaLokacija[i].color = new Color(crvenaBoja, zelenaBoja, plavaBoja, alpha);
        }

        return animacijaGotova;
    }

    /// <summary>
    /// Shows the leave-level dialog and loads its texts. The array must hold at least 10 strings,
    /// because entries 0 to 9 are read without a length check. Entry 0 gets the title font size and
    /// the rest get the body size.
    /// </summary>
    public void AktivirajLeaveCurrentLevel(string [] stringoviZaLeaveCurrentLevel, int fontSizeNaslov, int fontSizeText)
    {
        leaveCurrentLevelPozadina.SetActive(true);
        leaveCurrentLevelPozadinaSkrivenaLokacija.SetActive(true);

        leaveCurrentLevelYes.SetActive(true);
        leaveCurrentLevelYesSkrivenaLokacija.SetActive(true);

        leaveCurrentLevelNo.SetActive(true);
        leaveCurrentLevelNoSkrivenaLokacija.SetActive(true);

        slikaZaMenijeULevelu.SetActive(true);
        slikaZaMenijeULeveluSkrivenaLokacija.SetActive(true);


        // Each string goes into both the main and hidden text copies at the same index.
        for (int i = 0; i < 10; i++)
        {
            textUMeniju[i].text = stringoviZaLeaveCurrentLevel[i];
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

        // Only rows 0 to 2 get real places: 150, 30 and the constant row. The rest are parked at
        // the origin.
        textUMeniju[0].transform.localPosition = new Vector3(0f, 150f, 1);
        textUMeniju[1].transform.localPosition = new Vector3(0f, 30f, 1);
        textUMeniju[2].transform.localPosition = new Vector3(0f, LEAVE_CURRENT_LEVEL_MENI_DRUGI_RED_KOORDINATA_Y, 1);
        textUMeniju[3].transform.localPosition = new Vector3(0f, 0f, 1);

        textUMeniju[4].transform.localPosition = new Vector3(0f, 0f, 1);
        textUMeniju[5].transform.localPosition = new Vector3(0f, 0f, 1);
        textUMeniju[6].transform.localPosition = new Vector3(0f, 0f, 1);
        textUMeniju[7].transform.localPosition = new Vector3(0f, 0f, 1);
        textUMeniju[8].transform.localPosition = new Vector3(0f, 0f, 1);
        textUMeniju[9].transform.localPosition = new Vector3(0f, 0f, 1);

        //skrivena lokacija
        textUMenijuSkrivenaLokacija[0].transform.localPosition = new Vector3(POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, 150f - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1);
        // Hidden rows 1 and 2 use the same x and y shift as the hidden row 0.
        textUMenijuSkrivenaLokacija[1].transform.localPosition = new Vector3(POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, 30f - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1);
        textUMenijuSkrivenaLokacija[2].transform.localPosition = new Vector3(POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, LEAVE_CURRENT_LEVEL_MENI_DRUGI_RED_KOORDINATA_Y - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1);
        // Hidden rows 3 to 9 are set to (0, 0) without the hidden offset, unlike rows 0 to 2.
        textUMenijuSkrivenaLokacija[3].transform.localPosition = new Vector3(0f, 0f, 1);

        textUMenijuSkrivenaLokacija[4].transform.localPosition = new Vector3(0f, 0f, 1);
        textUMenijuSkrivenaLokacija[5].transform.localPosition = new Vector3(0f, 0f, 1);
        textUMenijuSkrivenaLokacija[6].transform.localPosition = new Vector3(0f, 0f, 1);
        textUMenijuSkrivenaLokacija[7].transform.localPosition = new Vector3(0f, 0f, 1);
        textUMenijuSkrivenaLokacija[8].transform.localPosition = new Vector3(0f, 0f, 1);
        textUMenijuSkrivenaLokacija[9].transform.localPosition = new Vector3(0f, 0f, 1);
    }

    /// <summary>
    /// Hides the eight dialog objects (background, yes, no and menu image, each in two copies); the
    /// text objects are not deactivated here.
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
    /// Sets the dialog to fully transparent black, the same state a fade-in shows at progress 0.
    /// The menu image is left unchanged.
    /// </summary>
    public void ZatamniLeaveCurrentLevel()
    {
        leaveCurrentLevelPozadina.GetComponent<Renderer>().material.color = new Color(0, 0, 0, 0);
        leaveCurrentLevelPozadinaSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(0, 0, 0, 0);

        leaveCurrentLevelYes.GetComponent<Renderer>().material.color = new Color(0, 0, 0, 0);
        leaveCurrentLevelYesSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(0, 0, 0, 0);

        leaveCurrentLevelNo.GetComponent<Renderer>().material.color = new Color(0, 0, 0, 0);
        leaveCurrentLevelNoSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(0, 0, 0, 0);

        // All ten text entries in both copies are cleared to transparent black.
        for (int i = 0; i < 10; i++)
        {
            textUMeniju[i].color = new Color(0f, 0f, 0f, 0f);
            textUMenijuSkrivenaLokacija[i].color = new Color(0f, 0f, 0f, 0f);
        }
    }

    /// <summary>
    /// Hover handling for the times-up dialog, which has only a try-again button. A match on either
    /// copy gives both copies sprite 1, and the method returns true.
    /// </summary>
    public bool MouseOverTimesUp(GameObject xxx) 
    {
        bool pogodiliSmo = false;

        if (timesUpTryAgain == xxx || timesUpTryAgainSkrivenaLokacija == xxx)
        {
            timesUpTryAgain.GetComponent<SpriteRenderer>().sprite = mustraTimesUpTryAgain[1].GetComponent<SpriteRenderer>().sprite;
            timesUpTryAgainSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraTimesUpTryAgain[1].GetComponent<SpriteRenderer>().sprite;

            pogodiliSmo = true;
        }
        
        return pogodiliSmo;
    }

    /// <summary>
    /// Restores both try-again copies to sprite 0.
    /// </summary>
    public void MouseNotOverTimesUp()
    {
        timesUpTryAgain.GetComponent<SpriteRenderer>().sprite = mustraTimesUpTryAgain[0].GetComponent<SpriteRenderer>().sprite;
        timesUpTryAgainSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraTimesUpTryAgain[0].GetComponent<SpriteRenderer>().sprite;
    }

    /// <summary>
    /// Returns 1 when either try-again copy was clicked, otherwise 0.
    /// </summary>
    public int PritisnutoDugmeTimesUp(GameObject xxx)
    {
        int pritisnutoDugme = 0;

        if (timesUpTryAgain == xxx || timesUpTryAgainSkrivenaLokacija == xxx)
        {
            pritisnutoDugme = 1;
        }

        return pritisnutoDugme;
    }

    /// <summary>
    /// This timer is separate from the leave-level one, so the two dialogs do not affect each
    /// other's fades.
    /// </summary>
    public void SetTimeOfAnimationTimesUpToZero()
    {
        timeOfAnimationTimesUp = 0f;
    }

    /// <summary>
    /// Same 0.25 s fade-in as the leave-level dialog, applied to the times-up background and
    /// button. It writes to the same shared text arrays.
    /// </summary>
    public bool LevelFadeInTimesUp(Color zavrsniColorNaslov, Color zavrsniKolorText)
    {
        bool animacijaGotova = false;

        //animacija za pojavljivanje slicice i menija
        timeOfAnimationTimesUp += Time.deltaTime;
        // Progress equals time over 0.25 s, clamped to 1: for example, 0.05 s gives 0.2.
        float odnos = timeOfAnimationTimesUp / 0.25f;

        if (odnos > 1)
        {
            odnos = 1f;
        }


        float alfaOdnos = odnos;

        if (timeOfAnimationTimesUp > 0.25f)
        {
            animacijaGotova = true;
        }

        // Background and button are tinted with equal grey and alpha, going from transparent black
        // to their full look.
        timesUpPozadina.GetComponent<Renderer>().material.color = new Color(odnos, odnos, odnos, alfaOdnos);
        timesUpPozadinaSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(odnos, odnos, odnos, alfaOdnos);

        timesUpTryAgain.GetComponent<Renderer>().material.color = new Color(odnos, odnos, odnos, alfaOdnos);
        timesUpTryAgainSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(odnos, odnos, odnos, alfaOdnos);


        float crvenaBoja = zavrsniColorNaslov.r * odnos;
        float zelenaBoja = zavrsniColorNaslov.g * odnos;
        float plavaBoja = zavrsniColorNaslov.b * odnos;
        float alpha = zavrsniColorNaslov.a * odnos;

        textUMeniju[0].color = new Color(crvenaBoja, zelenaBoja, plavaBoja, alpha);
        textUMenijuSkrivenaLokacija[0].color = new Color(crvenaBoja, zelenaBoja, plavaBoja, alpha);

        // Entries 1 to 9 use the body colour scaled by progress, just as in the leave-level fades.
        for (int i = 1; i < 10; i++)
        {
            crvenaBoja = zavrsniKolorText.r * odnos;
            zelenaBoja = zavrsniKolorText.g * odnos;
            plavaBoja = zavrsniKolorText.b * odnos;
            alpha = zavrsniKolorText.a * odnos;

            textUMeniju[i].color = new Color(crvenaBoja, zelenaBoja, plavaBoja, alpha);
            textUMenijuSkrivenaLokacija[i].color = new Color(crvenaBoja, zelenaBoja, plavaBoja, alpha);
        }

        return animacijaGotova;
    }

    
    #endregion
}
