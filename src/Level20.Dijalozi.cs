/*
 * Resets the level's zoom and puts every scene object back at its base coordinates, and drives two
 * in-level dialogs: a leave-level confirmation with yes and no buttons, and a times-up dialog with
 * a single try-again button. Nearly every visual element exists twice, once for the main view and
 * once as a SkrivenaLokacija copy shifted by POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU on X (and, for
 * menu text, point labels and hint stars, by minus KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE on Y), and
 * each method updates both copies so a dialog looks the same in either place. Hover methods swap
 * sprites from the mustra arrays, where index 0 is the normal look and index 1 the highlighted
 * one, and press methods return small integer codes. A fade is run by zeroing its timer with the
 * matching SetTimeOf... method and then calling the fade method repeatedly until it returns true.
 * Both dialogs write their text into the same textUMeniju and textUMenijuSkrivenaLokacija rows.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class Level20 : MonoBehaviour
{
    /// <summary>
    /// Sets both zoom factors to 1 and both zoom flags to false, runs the initialization helpers,
    /// and then writes position and scale for every object group explicitly. The hidden camera is
    /// switched off only as the final step.
    /// </summary>
    public void IskljuciZumiranje()
    {
        vrednostZumiranja = 1f;
        vrednostZumiranjaSkrivenaLokacija = 1f;
        zumiranjeUkljuceno = false;
        zumiranjeUkljucenoSkrivenaLokacija = false;
        // These are locals that are always 0, so both zoom buttons below get the mustraZoomIn[0]
        // sprite. No zoom index field is changed here.
        int zoomIndeks = 0; int zoomIndeksSkrivenaLokacija = 0;
        InicijalizujPromenljiveZaAnimaciju();
        InicijalizujPromenljiveZaPoene();
        PreuzmiPocetnePozicijePredmeta();
        PostaviSkaliranjeIspisaPredmeta();
        // With all four centers at 0, the main background sits at the origin. The hidden
        // background sits at the camera X offset with no Y shift.
        pozadinaCentarXOsa = 0f;
        pozadinaCentarYOsa = 0f;
        skrivenaPozadinaCentarXOsa = 0f;
        skrivenaPozadinaCentarYOsa = 0f;
        pozadina.transform.localPosition = new Vector3(pozadinaCentarXOsa, pozadinaCentarYOsa, 1f);
        pozadina.transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1f);
        // The hidden background's Y is not reduced by KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, unlike
        // the menu text and point labels placed further down.
        skrivenaPozadina.transform.localPosition = new Vector3((skrivenaPozadinaCentarXOsa + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU), skrivenaPozadinaCentarYOsa, 1f);
        skrivenaPozadina.transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1f);
        zoomIn.GetComponent<SpriteRenderer>().sprite = mustraZoomIn[zoomIndeks].GetComponent<SpriteRenderer>().sprite;
        zoomInSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraZoomIn[zoomIndeksSkrivenaLokacija].GetComponent<SpriteRenderer>().sprite;
        // Items 0–29 belong to the main view and use their stored coordinates unchanged. predmeti,
        // predmetiCeli and both PREDMET_KOORDINATA arrays therefore need at least 40 entries,
        // because the next loop reads indices 30–39.
        for (var i = 0; i < 30; i++)
        {
            predmeti[i].transform.localPosition = new Vector3(PREDMET_KOORDINATA_X[i], PREDMET_KOORDINATA_Y[i], 1f);
            predmeti[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1f);
            predmetiCeli[i].transform.localPosition = new Vector3(PREDMET_KOORDINATA_X[i], PREDMET_KOORDINATA_Y[i], 1f);
            predmetiCeli[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1f);
        }
        // Items 30–39 belong to the hidden view. Only X is shifted: an item stored at X = 100 is
        // placed at 100 + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, and its Y stays as stored. Scale
        // comes from the hidden zoom factor.
        for (var i = 30; i < 40; i++)
        {
            predmeti[i].transform.localPosition = new Vector3(PREDMET_KOORDINATA_X[i] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, PREDMET_KOORDINATA_Y[i], 1f);
            predmeti[i].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1f);
            predmetiCeli[i].transform.localPosition = new Vector3(PREDMET_KOORDINATA_X[i] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, PREDMET_KOORDINATA_Y[i], 1f);
            predmetiCeli[i].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1f);
        }
        // The three srce objects and their Celo partners share coordinates and stay in the main
        // view only. The sidro loop below follows the same pattern.
        for (var i = 0; i < 3; i++)
        {
            srce[i].transform.localPosition = new Vector3(SRCE_KOORDINATA_X[i], SRCE_KOORDINATA_Y[i], 1f);
            srce[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1f);
            srceCelo[i].transform.localPosition = new Vector3(SRCE_KOORDINATA_X[i], SRCE_KOORDINATA_Y[i], 1f);
            srceCelo[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1f);
        }
        for (var i = 0; i < 3; i++)
        {
            sidro[i].transform.localPosition = new Vector3(SIDRO_KOORDINATA_X[i], SIDRO_KOORDINATA_Y[i], 1f);
            sidro[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1f);
            sidroCelo[i].transform.localPosition = new Vector3(SIDRO_KOORDINATA_X[i], SIDRO_KOORDINATA_Y[i], 1f);
            sidroCelo[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1f);
        }
        // The port object and the krugZaVaranje circle for it are placed at the same point, so the
        // circle sits exactly over the port.
        portDoSkrivenePozadine.transform.localPosition = new Vector3(PORT_DO_SKRIVENE_POZADINE_KOORDINATA_X, PORT_DO_SKRIVENE_POZADINE_KOORDINATA_Y, 1f);
        portDoSkrivenePozadine.transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1f);
        krugZaVaranjePortaSkrivenePozadine.transform.localPosition = new Vector3(PORT_DO_SKRIVENE_POZADINE_KOORDINATA_X, PORT_DO_SKRIVENE_POZADINE_KOORDINATA_Y, 1f);
        krugZaVaranjePortaSkrivenePozadine.transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1f);
        // The krugZaVaranje circles follow the same 0–29 and 30–39 split as the items. The second
        // loop scales by vrednostZumiranja rather than the hidden factor, but both were set to 1
        // above, so the result is the same.
        for (var i = 0; i < 30; i++)
        {
            krugZaVaranje[i].transform.localPosition = new Vector3(PREDMET_KOORDINATA_X[i], PREDMET_KOORDINATA_Y[i], 1f);
            krugZaVaranje[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1f);
        }
        for (var i = 30; i < 40; i++)
        {
            krugZaVaranje[i].transform.localPosition = new Vector3(PREDMET_KOORDINATA_X[i] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, PREDMET_KOORDINATA_Y[i], 1f);
            krugZaVaranje[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1f);
        }
        // All eight hint stars are parked at one fixed point. Each hidden copy sits 10000 further
        // right (9077 versus -923) and is also shifted down by
        // KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE.
        for (var i = 0; i < 8; i++)
        {
            zvezdicaZaHint[i].transform.localPosition = new Vector3(-923f, -486f, 1f);
            zvezdicaZaHint[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1f);

            zvezdicaZaHintSkriveneLokacije[i].transform.localPosition = new Vector3(9077f, (-486f - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE), 1f);
            zvezdicaZaHintSkriveneLokacije[i].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1f);
        }
        // All 40 point labels use the POEN coordinates. Unlike the items, their hidden copies are
        // shifted on both axes.
        for (var i = 0; i < 40; i++)
        {
            prikazPoena[i].transform.localPosition = new Vector3(POEN_KOORDINATA_X[i], POEN_KOORDINATA_Y[i], 1f);
            prikazPoena[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1f);

            prikazPoenaSkrivenaLokacija[i].transform.localPosition = new Vector3(POEN_KOORDINATA_X[i] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, POEN_KOORDINATA_Y[i] - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1f);
            prikazPoenaSkrivenaLokacija[i].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1f);
        }
        // For the krugZaVaranjeSrce circles only the position is reset here; their scale is left
        // as it was. The same holds for krugZaVaranjeSidro in the next loop.
        for (var i = 0; i < 3; i++)
        {
            prikazPoenaSrce[i].transform.localPosition = new Vector3(POEN_SRCE_KOORDINATA_X[i], POEN_SRCE_KOORDINATA_Y[i], 1f);
            prikazPoenaSrce[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1f);

            krugZaVaranjeSrce[i].transform.localPosition = new Vector3(SRCE_KOORDINATA_X[i], SRCE_KOORDINATA_Y[i], 1f);
        }
        for (var i = 0; i < 3; i++)
        {
            prikazPoenaSidro[i].transform.localPosition = new Vector3(POEN_SIDRO_KOORDINATA_X[i], POEN_SIDRO_KOORDINATA_Y[i], 1f);
            prikazPoenaSidro[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1f);

            krugZaVaranjeSidro[i].transform.localPosition = new Vector3(SIDRO_KOORDINATA_X[i], SIDRO_KOORDINATA_Y[i], 1f);
        }
        // The loop bound is BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU, so both prikazZvezdicaPoen
        // arrays must hold at least that many entries. Main copies go to the origin, and hidden
        // copies go to the hidden view's shifted origin.
        for (var i = 0; i < BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU; i++)
        {
            prikazZvezdicaPoen[i].transform.localPosition = new Vector3(0f, 0f, 1f);
            prikazZvezdicaPoen[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1f);

            prikazZvezdicaPoenSkrivenaLokacija[i].transform.localPosition = new Vector3(POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, (0f - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE), 1f);
            prikazZvezdicaPoenSkrivenaLokacija[i].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1f);
        }
        // 600 entries each for the heart and anchor star arrays, all parked at the origin of the
        // main view.
        for (var i = 0; i < 600; i++)
        {
            prikazZvezdicaPoenSrce[i].transform.localPosition = new Vector3(0f, 0f, 1f);
            prikazZvezdicaPoenSrce[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1f);
        }
        for (var i = 0; i < 600; i++)
        {
            prikazZvezdicaPoenSidro[i].transform.localPosition = new Vector3(0f, 0f, 1f);
            prikazZvezdicaPoenSidro[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1f);
        }
        // The camera is switched off only after every object has been repositioned.
        UgasiSkrivenuKameru();
    }

    /// <summary>
    /// Either copy of a button counts as a hit. When one button is hovered, both of its copies get
    /// the highlight sprite and both copies of the other button are reset, so at most one button
    /// looks highlighted. Any other object returns false and changes no sprite.
    /// </summary>
    public bool MouseOverLeaveCurrentLevel(GameObject objekat)
    {   // funkcija koja proverava da li se mis nalazi preko dugmeta YES ili NO
        bool ind = false;
        if ((leaveCurrentLevelYes == objekat) || (leaveCurrentLevelYesSkrivenaLokacija == objekat))
        {
            leaveCurrentLevelYes.GetComponent<SpriteRenderer>().sprite = mustraLeaveCurrentLevelYes[1].GetComponent<SpriteRenderer>().sprite;
            leaveCurrentLevelYesSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraLeaveCurrentLevelYes[1].GetComponent<SpriteRenderer>().sprite;

            leaveCurrentLevelNo.GetComponent<SpriteRenderer>().sprite = mustraLeaveCurrentLevelNo[0].GetComponent<SpriteRenderer>().sprite;
            leaveCurrentLevelNoSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraLeaveCurrentLevelNo[0].GetComponent<SpriteRenderer>().sprite;
            ind = true;
        }
        // This is a separate if, not an else, so a match on No is handled even after the Yes check
        // has run.
        if ((leaveCurrentLevelNo == objekat) || (leaveCurrentLevelNoSkrivenaLokacija == objekat))
        {
            leaveCurrentLevelNo.GetComponent<SpriteRenderer>().sprite = mustraLeaveCurrentLevelNo[1].GetComponent<SpriteRenderer>().sprite;
            leaveCurrentLevelNoSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraLeaveCurrentLevelNo[1].GetComponent<SpriteRenderer>().sprite;

            leaveCurrentLevelYes.GetComponent<SpriteRenderer>().sprite = mustraLeaveCurrentLevelYes[0].GetComponent<SpriteRenderer>().sprite;
            leaveCurrentLevelYesSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraLeaveCurrentLevelYes[0].GetComponent<SpriteRenderer>().sprite;
            ind = true;
        }
        return ind;
    }

    /// <summary>
    /// Puts both buttons in both copies back to the index 0 sprite. It is meant for when the hover
    /// test above finds nothing.
    /// </summary>
    public void MouseNotOverLeaveCurrentLevel()
    {   // funkcija koja sve vraca u neaktivno stanje kada mis vise nije ni preko jednog dugmeta
        leaveCurrentLevelYes.GetComponent<SpriteRenderer>().sprite = mustraLeaveCurrentLevelYes[0].GetComponent<SpriteRenderer>().sprite;
        leaveCurrentLevelYesSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraLeaveCurrentLevelYes[0].GetComponent<SpriteRenderer>().sprite;

        leaveCurrentLevelNo.GetComponent<SpriteRenderer>().sprite = mustraLeaveCurrentLevelNo[0].GetComponent<SpriteRenderer>().sprite;
        leaveCurrentLevelNoSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraLeaveCurrentLevelNo[0].GetComponent<SpriteRenderer>().sprite;
    }

    /// <summary>
    /// Returns 1 for Yes, 2 for No and 0 for anything else, in either copy. No sprites are changed
    /// here; the caller acts on the code.
    /// </summary>
    public int PritisnutoDugmeLeaveCurrentLevel(GameObject objekat)
    {   // funkcija koja u slucaju pritiska levog tastera miša nad objektom gde se nalaze ova dva dugmeta vraca porukuu koje dugme je pritisnuto
        int ret = 0;
        if ((leaveCurrentLevelYes == objekat) || (leaveCurrentLevelYesSkrivenaLokacija == objekat))
        {
            ret = 1;
        }
        if ((leaveCurrentLevelNo == objekat) || (leaveCurrentLevelNoSkrivenaLokacija == objekat))
        {
            ret = 2;
        }
        return ret;
    }

    /// <summary>
    /// Fade-in and fade-out both add to this one timer, so it has to be zeroed before each fade
    /// starts, or the new fade would begin partway through.
    /// </summary>
    public void SetTimeOfAnimationLeaveCurrentLevelToZero()
    {   // funkcija koja sluzi za nulovanje timera za animaciju Leave CurrentLevel menija    
        timeOfAnimationLeaveCurrentLevel = 0f;
    }

    /// <summary>
    /// Each call adds Time.deltaTime, and alfa = time / 0.25, capped at 1. With frames of 0.1 s,
    /// alfa goes 0.4, 0.8, then 1, and true is returned once the timer passes 0.25. The same alfa
    /// is used for RGB, so the sprites also brighten from black to an untinted white.
    /// </summary>
    public bool LevelFadeInLeaveCurrentLevel(Color zavrsniColorNaslov, Color zavrsniKolorText)
    {   // funkcija koja sluzi za Fade In Leave CurrentLevel odredjenih objekata kao i za teksta 
        bool ind = false;
        timeOfAnimationLeaveCurrentLevel += Time.deltaTime;
        float alfa = timeOfAnimationLeaveCurrentLevel / 0.25f;
        if (alfa > 1f)
        {
            alfa = 1f;
        }
        float alfaZaBoju = alfa;
        if (timeOfAnimationLeaveCurrentLevel > 0.25f)
        {                                           // update boja za sve elemente Leave CurrentLevel obelezja
            ind = true;
        }
        leaveCurrentLevelPozadina.GetComponent<Renderer>().material.color = new Color(alfa, alfa, alfa, alfaZaBoju);
        leaveCurrentLevelPozadinaSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(alfa, alfa, alfa, alfaZaBoju);
        leaveCurrentLevelYes.GetComponent<Renderer>().material.color = new Color(alfa, alfa, alfa, alfaZaBoju);
        leaveCurrentLevelYesSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(alfa, alfa, alfa, alfaZaBoju);
        leaveCurrentLevelNo.GetComponent<Renderer>().material.color = new Color(alfa, alfa, alfa, alfaZaBoju);
        leaveCurrentLevelNoSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(alfa, alfa, alfa, alfaZaBoju);
        // Row 0 is the title and is tinted from zavrsniColorNaslov. Rows 1–9 use zavrsniKolorText.
        // Every component is scaled by alfa, so text fades up from transparent black to the
        // requested color.
        float r = zavrsniColorNaslov.r * alfa;
        float g = zavrsniColorNaslov.g * alfa;
        float b = zavrsniColorNaslov.b * alfa;
        float a = zavrsniColorNaslov.a * alfaZaBoju;
        textUMeniju[0].color = new Color(r, g, b, a);
        textUMenijuSkrivenaLokacija[0].color = new Color(r, g, b, a);
        for (var i = 1; i < 10; i++)
        {
            r = zavrsniKolorText.r * alfa;
            g = zavrsniKolorText.g * alfa;
            b = zavrsniKolorText.b * alfa;
            a = zavrsniKolorText.a * alfaZaBoju;
            textUMeniju[i].color = new Color(r, g, b, a);
            textUMenijuSkrivenaLokacija[i].color = new Color(r, g, b, a);
        }
        return ind;
    }

    /// <summary>
    /// Mirrors the fade-in: alfa = 1 − time / 0.25, floored at 0. At 0.1 s alfa is 0.6, at 0.2 s it
    /// is 0.2, and at 0.3 s it is 0 with true returned. This needs the timer zeroed first,
    /// otherwise alfa can start already at 0.
    /// </summary>
    public bool LevelFadeOutLeaveCurrentLevel(Color zavrsniColorNaslov, Color zavrsniKolorText)
    {   // funkcija koja sluzi za Fade Out Leave CurrentLevel odredjenih objekata kao i za teksta 
        bool ind = false;
        timeOfAnimationLeaveCurrentLevel += Time.deltaTime;
        float alfa = 1f - (timeOfAnimationLeaveCurrentLevel / 0.25f);
        if (alfa < 0f)
        {
            alfa = 0f;
        }
        float alfaZaBoju = alfa;
        if (timeOfAnimationLeaveCurrentLevel > 0.25f)
        {                                           // update boja za sve elemente Leave CurrentLevel obelezja
            ind = true;
        }
        leaveCurrentLevelPozadina.GetComponent<Renderer>().material.color = new Color(alfa, alfa, alfa, alfaZaBoju);
        leaveCurrentLevelPozadinaSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(alfa, alfa, alfa, alfaZaBoju);
        leaveCurrentLevelYes.GetComponent<Renderer>().material.color = new Color(alfa, alfa, alfa, alfaZaBoju);
        leaveCurrentLevelYesSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(alfa, alfa, alfa, alfaZaBoju);
        leaveCurrentLevelNo.GetComponent<Renderer>().material.color = new Color(alfa, alfa, alfa, alfaZaBoju);
        leaveCurrentLevelNoSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(alfa, alfa, alfa, alfaZaBoju);
        // Here the alpha of the text is scaled by alfa itself. That equals alfaZaBoju, so the
        // result matches the fade-in's approach.
        float r = zavrsniColorNaslov.r * alfa;
        float g = zavrsniColorNaslov.g * alfa;
        float b = zavrsniColorNaslov.b * alfa;
        float a = zavrsniColorNaslov.a * alfa;
        textUMeniju[0].color = new Color(r, g, b, a);
        textUMenijuSkrivenaLokacija[0].color = new Color(r, g, b, a);
        for (var i = 1; i < 10; i++)
        {
            r = zavrsniKolorText.r * alfa;
            g = zavrsniKolorText.g * alfa;
            b = zavrsniKolorText.b * alfa;
            a = zavrsniKolorText.a * alfa;
            textUMeniju[i].color = new Color(r, g, b, a);
            textUMenijuSkrivenaLokacija[i].color = new Color(r, g, b, a);
        }
        return ind;
    }

    /// <summary>
    /// Shows both copies of the dialog, background and menu image. It fills all ten text rows from
    /// stringoviZaLeaveCurrentLevel, so the array needs at least ten strings. Row 0 gets the title
    /// font size and rows 1–9 the body size.
    /// </summary>
    public void AktivirajLeaveCurrentLevel(string[] stringoviZaLeaveCurrentLevel, int fontSizeNaslov, int fontSizeText)
    {   // funkcija koja postavlja vidljive Leave CurrentLevel objekte u levelu imenuje tekst na meniju i dodeljuje ga na odredjene pozicije i bira velicinu fonta
        leaveCurrentLevelPozadina.SetActive(true);
        leaveCurrentLevelPozadinaSkrivenaLokacija.SetActive(true);
        leaveCurrentLevelYes.SetActive(true);
        leaveCurrentLevelYesSkrivenaLokacija.SetActive(true);
        leaveCurrentLevelNo.SetActive(true);
        leaveCurrentLevelNoSkrivenaLokacija.SetActive(true);
        slikaZaMenijeULevelu.SetActive(true);
        slikaZaMenijeULeveluSkrivenaLokacija.SetActive(true);
        for (var i = 0; i < 10; i++)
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
        // Only rows 0–2 get real positions: the title at Y 150, then 30, then the stored
        // second-row Y. Rows 3–9 go to the local origin.
        textUMeniju[0].transform.localPosition = new Vector3(0f, 150f, 1f);
        textUMeniju[1].transform.localPosition = new Vector3(0f, 30f, 1f);
        textUMeniju[2].transform.localPosition = new Vector3(0f, LEAVE_CURRENT_LEVEL_MENI_DRUGI_RED_KOORDINATA_Y, 1f);
        textUMeniju[3].transform.localPosition = new Vector3(0f, 0f, 1f);
        textUMeniju[4].transform.localPosition = new Vector3(0f, 0f, 1f);
        textUMeniju[5].transform.localPosition = new Vector3(0f, 0f, 1f);
        textUMeniju[6].transform.localPosition = new Vector3(0f, 0f, 1f);
        textUMeniju[7].transform.localPosition = new Vector3(0f, 0f, 1f);
        textUMeniju[8].transform.localPosition = new Vector3(0f, 0f, 1f);
        textUMeniju[9].transform.localPosition = new Vector3(0f, 0f, 1f);
        // Hidden copies of rows 0–2 are moved to the camera X offset, and Y is reduced by
        // KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE; for example, the title goes to 150 −
        // KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE. Rows 3–9 stay at (0, 0) without the offset.
        textUMenijuSkrivenaLokacija[0].transform.localPosition = new Vector3(POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, (150f - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE), 1f);
        textUMenijuSkrivenaLokacija[1].transform.localPosition = new Vector3(POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, (30f - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE), 1f);
        textUMenijuSkrivenaLokacija[2].transform.localPosition = new Vector3(POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, (LEAVE_CURRENT_LEVEL_MENI_DRUGI_RED_KOORDINATA_Y - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE), 1f);
        textUMenijuSkrivenaLokacija[3].transform.localPosition = new Vector3(0f, 0f, 1f);
        textUMenijuSkrivenaLokacija[4].transform.localPosition = new Vector3(0f, 0f, 1f);
        textUMenijuSkrivenaLokacija[5].transform.localPosition = new Vector3(0f, 0f, 1f);
        textUMenijuSkrivenaLokacija[6].transform.localPosition = new Vector3(0f, 0f, 1f);
        textUMenijuSkrivenaLokacija[7].transform.localPosition = new Vector3(0f, 0f, 1f);
        textUMenijuSkrivenaLokacija[8].transform.localPosition = new Vector3(0f, 0f, 1f);
        textUMenijuSkrivenaLokacija[9].transform.localPosition = new Vector3(0f, 0f, 1f);
    }

    /// <summary>
    /// Deactivates the same eight objects that AktivirajLeaveCurrentLevel enabled. The text rows
    /// are not touched, so their strings and colors remain until overwritten.
    /// </summary>
    public void DeaktivirajLeaveCurrentLevel()
    {   // funkcija koja sklanja sa vidika Leave CurrentLevelobjekte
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
    /// Writes fully transparent black to every renderer and text row while leaving the objects
    /// active. This matches the state a fade-in starts from at time 0.
    /// </summary>
    public void ZatamniLeaveCurrentLevel()
    {   // funkcija koja vidljive Leave CurrentLevel objekte sklanja sa vidika postavljajuci potpunu alfa tranparentnost
        leaveCurrentLevelPozadina.GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f, 0f);
        leaveCurrentLevelPozadinaSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f, 0f);
        leaveCurrentLevelYes.GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f, 0f);
        leaveCurrentLevelYesSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f, 0f);
        leaveCurrentLevelNo.GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f, 0f);
        leaveCurrentLevelNoSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f, 0f);
        for (var i = 0; i < 10; i++)
        {
            textUMeniju[i].color = new Color(0f, 0f, 0f, 0f);
            textUMenijuSkrivenaLokacija[i].color = new Color(0f, 0f, 0f, 0f);
        }
    }

    /// <summary>
    /// Same hover scheme as the leave dialog, but with one button. Either copy counts, and a match
    /// highlights both copies with mustraTimesUpTryAgain[1].
    /// </summary>
    public bool MouseOverTimesUp(GameObject objekat)
    {   // funkcija koja proverava da li se mis nalazi preko dugmeta TryAgain kada je glavni timer stigao do nule
        bool ind = false;
        if ((timesUpTryAgain == objekat) || (timesUpTryAgainSkrivenaLokacija == objekat))
        {
            timesUpTryAgain.GetComponent<SpriteRenderer>().sprite = mustraTimesUpTryAgain[1].GetComponent<SpriteRenderer>().sprite;
            timesUpTryAgainSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraTimesUpTryAgain[1].GetComponent<SpriteRenderer>().sprite;
            ind = true;
        }
        return ind;
    }

    /// <summary>
    /// Puts both copies of the try-again button back to the index 0 sprite.
    /// </summary>
    public void MouseNotOverTimesUp()
    {   // funkcija koja sve vraca u neaktivno stanje kada mis nije ni preko jednog dugmeta
        timesUpTryAgain.GetComponent<SpriteRenderer>().sprite = mustraTimesUpTryAgain[0].GetComponent<SpriteRenderer>().sprite;
        timesUpTryAgainSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraTimesUpTryAgain[0].GetComponent<SpriteRenderer>().sprite;
    }

    /// <summary>
    /// Returns 1 when either copy of the try-again button is the object, and 0 otherwise.
    /// </summary>
    public int PritisnutoDugmeTimesUp(GameObject objekat)
    {   // funkcija koja u slucaju pritiska levog tastera miša nad objektom gde se nalazi dugme vraca porukuu da je dugme pritisnuto
        int ret = 0;
        if ((timesUpTryAgain == objekat) || (timesUpTryAgainSkrivenaLokacija == objekat))
        {
            ret = 1;
        }
        return ret;
    }

    /// <summary>
    /// This timer is separate from the leave dialog's, so the two dialogs' fades do not disturb
    /// each other's timing.
    /// </summary>
    public void SetTimeOfAnimationTimesUpToZero()
    {   // funkcija koja sluzi za nulovanje timera za animaciju Times Up jer kada se bude izlazilo iz menija ili iz igre u celini
        timeOfAnimationTimesUp = 0f;
    }

    /// <summary>
    /// Same 0.25 s ramp as the leave dialog's fade-in, driven by timeOfAnimationTimesUp, covering
    /// the background and try-again button in both copies. It writes into the same shared text
    /// rows, so whichever dialog faded last sets their colors.
    /// </summary>
    public bool LevelFadeInTimesUp(Color zavrsniColorNaslov, Color zavrsniKolorText)
    {   // funkcija koja sluzi za Fade In Times Up odredjenih objekata kao i za teksta 
        bool ind = false;
        timeOfAnimationTimesUp += Time.deltaTime;
        float alfa = timeOfAnimationTimesUp / 0.25f;
        if (alfa > 1f)
        {
            alfa = 1f;
        }
        float alfaZaBoju = alfa;
        if (timeOfAnimationTimesUp > 0.25f)
        {                                           // update boja za sve elemente TimesUp obelezja
            ind = true;
        }
        timesUpPozadina.GetComponent<Renderer>().material.color = new Color(alfa, alfa, alfa, alfaZaBoju);
        timesUpPozadinaSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(alfa, alfa, alfa, alfaZaBoju);
        timesUpTryAgain.GetComponent<Renderer>().material.color = new Color(alfa, alfa, alfa, alfaZaBoju);
        timesUpTryAgainSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(alfa, alfa, alfa, alfaZaBoju);
        float r = zavrsniColorNaslov.r * alfa;
        float g = zavrsniColorNaslov.g * alfa;
        float b = zavrsniColorNaslov.b * alfa;
        float a = zavrsniColorNaslov.a * alfa;
        textUMeniju[0].color = new Color(r, g, b, a);
        textUMenijuSkrivenaLokacija[0].color = new Color(r, g, b, a);
        for (var i = 1; i < 10; i++)
        {
            r = zavrsniKolorText.r * alfa;
            g = zavrsniKolorText.g * alfa;
            b = zavrsniKolorText.b * alfa;
            a = zavrsniKolorText.a * alfa;
            textUMeniju[i].color = new Color(r, g, b, a);
            textUMenijuSkrivenaLokacija[i].color = new Color(r, g, b, a);
        }
        return ind;
    }
}
