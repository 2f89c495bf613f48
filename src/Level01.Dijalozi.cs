/*
 * Handles Level01's in-level dialogs, zoom reset and hidden-background effects. Most visuals come
 * in pairs: one object for the main view and a twin for the hidden background, shifted by
 * POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU on X and, for labels and dialog rows, by
 * KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE on Y. The dialogs follow a cycle: activate, reset the
 * timer, call a fade method each frame until it returns true, then map the GameObject under the
 * mouse to a highlight or a button code. The hidden background's camera viewport grows and shrinks
 * on one shared timer. A small pool of sparkles is spawned near the mouse and animated frame by
 * frame.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class Level01 : MonoBehaviour
{

    /// <summary>
    /// Sets both zoom factors to 1 and turns zoom off, runs the animation and points initialisers,
    /// then rewrites every scene object's position and scale from the coordinate tables, so the
    /// tables must already hold the unzoomed layout.
    /// </summary>
    public void IskljuciZumiranje()
    {
        vrednostZumiranja = 1f;
        vrednostZumiranjaSkrivenaLokacija = 1f;
        zumiranjeUkljuceno = false;
        zumiranjeUkljucenoSkrivenaLokacija = false;
        // i and j stay 0, so both zoom buttons receive the first sprite of mustraZoomIn.
        int i = 0;
        int j = 0;
        InicijalizujPromenljiveZaAnimaciju();
        InicijalizujPromenljiveZaPoene();



        PreuzmiPocetnePozicijePredmeta();
        PostaviSkaliranjeIspisaPredmeta();


        // Zeroing the centres removes any pan; the hidden background adds only the camera X
        // offset, so it lands beside the main one at the same height.
        pozadinaCentarXOsa = 0.0f;
        pozadinaCentarYOsa = 0.0f;
        skrivenaPozadinaCentarXOsa = 0.0f;
        skrivenaPozadinaCentarYOsa = 0.0f;
        pozadina.transform.localPosition = new Vector3(pozadinaCentarXOsa, pozadinaCentarYOsa, 1);
        pozadina.transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
        skrivenaPozadina.transform.localPosition = new Vector3(skrivenaPozadinaCentarXOsa + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, skrivenaPozadinaCentarYOsa, 1);
        skrivenaPozadina.transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1);



        zoomIn.GetComponent<SpriteRenderer>().sprite = mustraZoomIn[i].GetComponent<SpriteRenderer>().sprite;
        zoomInSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraZoomIn[j].GetComponent<SpriteRenderer>().sprite;


        // Items 0 to 29 belong to the main picture and use the coordinate tables directly; the
        // cut-out and whole copies (predmeti and predmetiCeli) share each position.
        for (int index = 0; index < 30; index++) //inicijalizacija pocetne pozicije predmeta
        {
            predmeti[index].transform.localPosition = new Vector3(PREDMET_KOORDINATA_X[index], PREDMET_KOORDINATA_Y[index], 1);
            predmeti[index].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
            predmetiCeli[index].transform.localPosition = new Vector3(PREDMET_KOORDINATA_X[index], PREDMET_KOORDINATA_Y[index], 1);
            predmetiCeli[index].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
        }
        // Items 30 to 39 belong to the hidden background: the same tables shifted right by the
        // camera offset and scaled by the hidden-location zoom. Only X is shifted here, while the
        // point labels below also subtract KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE.
        for (int index = 30; index < 40; index++) //inicijalizacija pocetne pozicije skrivenih predmeta
        {
            predmeti[index].transform.localPosition = new Vector3(PREDMET_KOORDINATA_X[index] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, PREDMET_KOORDINATA_Y[index], 1);
            predmeti[index].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1);
            predmetiCeli[index].transform.localPosition = new Vector3(PREDMET_KOORDINATA_X[index] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, PREDMET_KOORDINATA_Y[index], 1);
            predmetiCeli[index].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1);
        }
        // Hearts and anchors have three entries each, with plain and whole copies placed at the
        // same coordinates.
        for (int index = 0; index < 3; index++) //inicijalizacija pocetne pozicije srca
        {
            srce[index].transform.localPosition = new Vector3(SRCE_KOORDINATA_X[index], SRCE_KOORDINATA_Y[index], 1);
            srce[index].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
            srceCelo[index].transform.localPosition = new Vector3(SRCE_KOORDINATA_X[index], SRCE_KOORDINATA_Y[index], 1);
            srceCelo[index].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
        }
        for (int index = 0; index < 3; index++) //inicijalizacija pocetne pozicije sidra
        {
            sidro[index].transform.localPosition = new Vector3(SIDRO_KOORDINATA_X[index], SIDRO_KOORDINATA_Y[index], 1);
            sidro[index].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
            sidroCelo[index].transform.localPosition = new Vector3(SIDRO_KOORDINATA_X[index], SIDRO_KOORDINATA_Y[index], 1);
            sidroCelo[index].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
        }
        // The portal and its cheat circle share one coordinate pair, so the circle sits on the
        // portal.
        portDoSkrivenePozadine.transform.localPosition = new Vector3(PORT_DO_SKRIVENE_POZADINE_KOORDINATA_X, PORT_DO_SKRIVENE_POZADINE_KOORDINATA_Y, 1);
        portDoSkrivenePozadine.transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
        krugZaVaranjePortaSkrivenePozadine.transform.localPosition = new Vector3(PORT_DO_SKRIVENE_POZADINE_KOORDINATA_X, PORT_DO_SKRIVENE_POZADINE_KOORDINATA_Y, 1);
        krugZaVaranjePortaSkrivenePozadine.transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);


        // Each cheat circle is placed on its item's coordinates, so the circle index must match
        // the item index.
        for (int index = 0; index < 30; index++) //inicijalizacija pocetne pozicije kruga za trazenje predmeta
        {
            krugZaVaranje[index].transform.localPosition = new Vector3(PREDMET_KOORDINATA_X[index], PREDMET_KOORDINATA_Y[index], 1);
            krugZaVaranje[index].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
        }
        // These circles are shifted like the hidden items but scaled with vrednostZumiranja, which
        // is 1 after the reset above, the same value the hidden zoom now has.
        for (int index = 30; index < 40; index++) //inicijalizacija pocetne pozicije kruga za trazenje skrivenih predmeta
        {
            krugZaVaranje[index].transform.localPosition = new Vector3(PREDMET_KOORDINATA_X[index] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, PREDMET_KOORDINATA_Y[index], 1);
            krugZaVaranje[index].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
        }
        // All eight hint stars are parked at one fixed point per view; the hidden copies also
        // subtract the hidden background's Y offset.
        for (int index = 0; index < 8; index++) //inicijalizacija pocetne pozicije zvezdice za hint
        {
            zvezdicaZaHint[index].transform.localPosition = new Vector3(-923f, -486f, 1);
            zvezdicaZaHint[index].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
            zvezdicaZaHintSkriveneLokacije[index].transform.localPosition = new Vector3(9077f, -486f - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1);
            zvezdicaZaHintSkriveneLokacije[index].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1);
        }

        // Forty point labels, one per item; the hidden copies are shifted on both axes, unlike the
        // hidden items themselves.
        for (int index = 0; index < 40; index++) //inicijalizacija pocetne pozicije ispisa poena 
        {
            prikazPoena[index].transform.localPosition = new Vector3(POEN_KOORDINATA_X[index], POEN_KOORDINATA_Y[index], 1);
            prikazPoena[index].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
            prikazPoenaSkrivenaLokacija[index].transform.localPosition = new Vector3(POEN_KOORDINATA_X[index] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, POEN_KOORDINATA_Y[index] - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1);
            prikazPoenaSkrivenaLokacija[index].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1);
        }
        // Only the positions of the heart cheat circles are reset here; their scale is left as it
        // was.
        for (int index = 0; index < 3; index++) //inicijalizacija pocetne pozicije ispisa poena za srce
        {
            prikazPoenaSrce[index].transform.localPosition = new Vector3(POEN_SRCE_KOORDINATA_X[index], POEN_SRCE_KOORDINATA_Y[index], 1);
            prikazPoenaSrce[index].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
            krugZaVaranjeSrce[index].transform.localPosition = new Vector3(SRCE_KOORDINATA_X[index], SRCE_KOORDINATA_Y[index], 1);
        }

        for (int index = 0; index < 3; index++) //inicijalizacija pocetne pozicije ispisa poena za sidro
        {
            prikazPoenaSidro[index].transform.localPosition = new Vector3(POEN_SIDRO_KOORDINATA_X[index], POEN_SIDRO_KOORDINATA_Y[index], 1);
            prikazPoenaSidro[index].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
            krugZaVaranjeSidro[index].transform.localPosition = new Vector3(SIDRO_KOORDINATA_X[index], SIDRO_KOORDINATA_Y[index], 1);
        }

        // The loop bound is BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU, so both point-star pools
        // need at least that many entries or indexing throws.
        for (int index = 0; index < BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU; index++) //inicijalizacija pocetne pozicije zvezdica od poena
        {
            prikazZvezdicaPoen[index].transform.localPosition = new Vector3(0.0f, 0.0f, 1);
            prikazZvezdicaPoen[index].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
            prikazZvezdicaPoenSkrivenaLokacija[index].transform.localPosition = new Vector3(POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, 0.0f - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1);
            prikazZvezdicaPoenSkrivenaLokacija[index].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1);
        }
        // The bound of 600 is fixed, so prikazZvezdicaPoenSrce and prikazZvezdicaPoenSidro must
        // each hold at least 600 objects.
        for (int index = 0; index < 600; index++) //inicijalizacija pocetne pozicije zvezdica od poena za srca
        {
            prikazZvezdicaPoenSrce[index].transform.localPosition = new Vector3(0.0f, 0.0f, 1);
            prikazZvezdicaPoenSrce[index].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
        }
        for (int index = 0; index < 600; index++) //inicijalizacija pocetne pozicije zvezdica od poena za sidra
        {
            prikazZvezdicaPoenSidro[index].transform.localPosition = new Vector3(0.0f, 0.0f, 1);
            prikazZvezdicaPoenSidro[index].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
        }



        // The hidden camera is switched off last, after all objects have been placed.
        UgasiSkrivenuKameru();

    }

    /// <summary>
    /// Highlights the hovered button with sprite 1 and resets the other to sprite 0, on both the
    /// main and hidden copies. It returns true when xxx is either button of either copy. Any other
    /// object, null included, changes nothing and returns false; MouseNotOverLeaveCurrentLevel
    /// clears the highlight.
    /// </summary>
    public bool MouseOverLeaveCurrentLevel(GameObject xxx)
    {
        bool oznakaPotvrde = false;

        if (leaveCurrentLevelYes == xxx || leaveCurrentLevelYesSkrivenaLokacija == xxx)
        {
            leaveCurrentLevelYes.GetComponent<SpriteRenderer>().sprite = mustraLeaveCurrentLevelYes[1].GetComponent<SpriteRenderer>().sprite;
            leaveCurrentLevelYesSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraLeaveCurrentLevelYes[1].GetComponent<SpriteRenderer>().sprite;
            leaveCurrentLevelNo.GetComponent<SpriteRenderer>().sprite = mustraLeaveCurrentLevelNo[0].GetComponent<SpriteRenderer>().sprite;
            leaveCurrentLevelNoSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraLeaveCurrentLevelNo[0].GetComponent<SpriteRenderer>().sprite;
            oznakaPotvrde = true;
        }
        if (leaveCurrentLevelNo == xxx || leaveCurrentLevelNoSkrivenaLokacija == xxx)
        {
            leaveCurrentLevelNo.GetComponent<SpriteRenderer>().sprite = mustraLeaveCurrentLevelNo[1].GetComponent<SpriteRenderer>().sprite;
            leaveCurrentLevelNoSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraLeaveCurrentLevelNo[1].GetComponent<SpriteRenderer>().sprite;
            leaveCurrentLevelYes.GetComponent<SpriteRenderer>().sprite = mustraLeaveCurrentLevelYes[0].GetComponent<SpriteRenderer>().sprite;
            leaveCurrentLevelYesSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraLeaveCurrentLevelYes[0].GetComponent<SpriteRenderer>().sprite;
            oznakaPotvrde = true;
        }
        return oznakaPotvrde;
    }

    /// <summary>
    /// Puts both buttons of both copies back to their normal sprite 0; meant for frames where
    /// MouseOverLeaveCurrentLevel found no button.
    /// </summary>
    public void MouseNotOverLeaveCurrentLevel()
    {
        leaveCurrentLevelYes.GetComponent<SpriteRenderer>().sprite = mustraLeaveCurrentLevelYes[0].GetComponent<SpriteRenderer>().sprite;
        leaveCurrentLevelYesSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraLeaveCurrentLevelYes[0].GetComponent<SpriteRenderer>().sprite;
        leaveCurrentLevelNo.GetComponent<SpriteRenderer>().sprite = mustraLeaveCurrentLevelNo[0].GetComponent<SpriteRenderer>().sprite;
        leaveCurrentLevelNoSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraLeaveCurrentLevelNo[0].GetComponent<SpriteRenderer>().sprite;
    }

    /// <summary>
    /// Returns 1 for Yes, 2 for No and 0 for anything else, treating a hit on the main or hidden
    /// copy the same.
    /// </summary>
    public int PritisnutoDugmeLeaveCurrentLevel(GameObject xxx)
    {
        int oznakaPritiska = 0;

        if (leaveCurrentLevelYes == xxx || leaveCurrentLevelYesSkrivenaLokacija == xxx)
        {
            oznakaPritiska = 1;
        }
        if (leaveCurrentLevelNo == xxx || leaveCurrentLevelNoSkrivenaLokacija == xxx)
        {
            oznakaPritiska = 2;
        }
        return oznakaPritiska;
    }


    /// <summary>
    /// Both leave-level fades add to timeOfAnimationLeaveCurrentLevel, so this must run before each
    /// fade in and each fade out or the next one starts part-way through.
    /// </summary>
    public void SetTimeOfAnimationLeaveCurrentLevelToZero()
    {
        timeOfAnimationLeaveCurrentLevel = 0.0f;
    }

    /// <summary>
    /// Adds the frame time and turns it into progress over 0.25 seconds, clamped to 1. That
    /// progress becomes the RGB and alpha of the dialog background and buttons, taking them from
    /// transparent black to opaque white. The title text, index 0, scales zavrsniColorNaslov and
    /// rows 1 to 9 scale zavrsniKolorText. The result is true once the timer passes 0.25 seconds.
    /// </summary>
    public bool LevelFadeInLeaveCurrentLevel(Color zavrsniColorNaslov, Color zavrsniKolorText)
    {
        bool oznakaPromene = false;

        timeOfAnimationLeaveCurrentLevel += Time.deltaTime;

        // Example: at 0.1 seconds the progress is 0.4, so the sprites are drawn as Color(0.4, 0.4,
        // 0.4, 0.4) and a white title at 40 percent.
        float vrednostKojaSePisePuta = timeOfAnimationLeaveCurrentLevel / 0.25f;
        if (vrednostKojaSePisePuta > 1.0f) vrednostKojaSePisePuta = 1.0f;
        float vrednostKojaSePisePutaZaAlphuText = vrednostKojaSePisePuta;

        // The test is strictly greater, so a timer of exactly 0.25 still returns false. The frame
        // that first returns true has already drawn the full colour.
        if (timeOfAnimationLeaveCurrentLevel > 0.25f)
        {
            oznakaPromene = true;
        }
        leaveCurrentLevelPozadina.GetComponent<Renderer>().material.color = new Color(vrednostKojaSePisePuta, vrednostKojaSePisePuta, vrednostKojaSePisePuta, vrednostKojaSePisePutaZaAlphuText);
        leaveCurrentLevelPozadinaSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(vrednostKojaSePisePuta, vrednostKojaSePisePuta, vrednostKojaSePisePuta, vrednostKojaSePisePutaZaAlphuText);
        leaveCurrentLevelYes.GetComponent<Renderer>().material.color = new Color(vrednostKojaSePisePuta, vrednostKojaSePisePuta, vrednostKojaSePisePuta, vrednostKojaSePisePutaZaAlphuText);
        leaveCurrentLevelYesSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(vrednostKojaSePisePuta, vrednostKojaSePisePuta, vrednostKojaSePisePuta, vrednostKojaSePisePutaZaAlphuText);
        leaveCurrentLevelNo.GetComponent<Renderer>().material.color = new Color(vrednostKojaSePisePuta, vrednostKojaSePisePuta, vrednostKojaSePisePuta, vrednostKojaSePisePutaZaAlphuText);
        leaveCurrentLevelNoSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(vrednostKojaSePisePuta, vrednostKojaSePisePuta, vrednostKojaSePisePuta, vrednostKojaSePisePutaZaAlphuText);
        float privremenoZaR = zavrsniColorNaslov.r * vrednostKojaSePisePuta;
        float privremenoZaG = zavrsniColorNaslov.g * vrednostKojaSePisePuta;
        float privremenoZaB = zavrsniColorNaslov.b * vrednostKojaSePisePuta;
        float privremenoZaA = zavrsniColorNaslov.a * vrednostKojaSePisePutaZaAlphuText;
        textUMeniju[0].color = new Color(privremenoZaR, privremenoZaG, privremenoZaB, privremenoZaA);
        textUMenijuSkrivenaLokacija[0].color = new Color(privremenoZaR, privremenoZaG, privremenoZaB, privremenoZaA);

        // Rows 1 to 9 all share zavrsniKolorText; only row 0 uses the title colour.
        for (int index = 1; index < 10; index++)
        {
            privremenoZaR = zavrsniKolorText.r * vrednostKojaSePisePuta;
            privremenoZaG = zavrsniKolorText.g * vrednostKojaSePisePuta;
            privremenoZaB = zavrsniKolorText.b * vrednostKojaSePisePuta;
            privremenoZaA = zavrsniKolorText.a * vrednostKojaSePisePutaZaAlphuText;
            textUMeniju[index].color = new Color(privremenoZaR, privremenoZaG, privremenoZaB, privremenoZaA);
            textUMenijuSkrivenaLokacija[index].color = new Color(privremenoZaR, privremenoZaG, privremenoZaB, privremenoZaA);
        }

        return oznakaPromene;
    }


    /// <summary>
    /// Mirror of the fade in: progress is 1 minus time over 0.25 seconds, clamped at 0, so after
    /// 0.1 seconds everything is at 0.6. It returns true once the timer passes 0.25 seconds, by
    /// which point all pieces are transparent black.
    /// </summary>
    public bool LevelFadeOutLeaveCurrentLevel(Color zavrsniColorNaslov, Color zavrsniKolorText)
    {
        bool oznakaPromene = false;

        timeOfAnimationLeaveCurrentLevel += Time.deltaTime;

        float vrednostKojaSePisePuta = 1.0f - timeOfAnimationLeaveCurrentLevel / 0.25f;
        if (vrednostKojaSePisePuta < 0.0f) vrednostKojaSePisePuta = 0.0f;
        float vrednostKojaSePisePutaZaAlphuText = vrednostKojaSePisePuta;

        if (timeOfAnimationLeaveCurrentLevel > 0.25f)
        {
            oznakaPromene = true;
        }
        leaveCurrentLevelPozadina.GetComponent<Renderer>().material.color = new Color(vrednostKojaSePisePuta, vrednostKojaSePisePuta, vrednostKojaSePisePuta, vrednostKojaSePisePutaZaAlphuText);
        leaveCurrentLevelPozadinaSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(vrednostKojaSePisePuta, vrednostKojaSePisePuta, vrednostKojaSePisePuta, vrednostKojaSePisePutaZaAlphuText);
        leaveCurrentLevelYes.GetComponent<Renderer>().material.color = new Color(vrednostKojaSePisePuta, vrednostKojaSePisePuta, vrednostKojaSePisePuta, vrednostKojaSePisePutaZaAlphuText);
        leaveCurrentLevelYesSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(vrednostKojaSePisePuta, vrednostKojaSePisePuta, vrednostKojaSePisePuta, vrednostKojaSePisePutaZaAlphuText);
        leaveCurrentLevelNo.GetComponent<Renderer>().material.color = new Color(vrednostKojaSePisePuta, vrednostKojaSePisePuta, vrednostKojaSePisePuta, vrednostKojaSePisePutaZaAlphuText);
        leaveCurrentLevelNoSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(vrednostKojaSePisePuta, vrednostKojaSePisePuta, vrednostKojaSePisePuta, vrednostKojaSePisePutaZaAlphuText);
        float privremenoZaR = zavrsniColorNaslov.r * vrednostKojaSePisePuta;
        float privremenoZaG = zavrsniColorNaslov.g * vrednostKojaSePisePuta;
        float privremenoZaB = zavrsniColorNaslov.b * vrednostKojaSePisePuta;
        float privremenoZaA = zavrsniColorNaslov.a * vrednostKojaSePisePutaZaAlphuText;
        textUMeniju[0].color = new Color(privremenoZaR, privremenoZaG, privremenoZaB, privremenoZaA);
        textUMenijuSkrivenaLokacija[0].color = new Color(privremenoZaR, privremenoZaG, privremenoZaB, privremenoZaA);

        for (int index = 1; index < 10; index++)
        {
            privremenoZaR = zavrsniKolorText.r * vrednostKojaSePisePuta;
            privremenoZaG = zavrsniKolorText.g * vrednostKojaSePisePuta;
            privremenoZaB = zavrsniKolorText.b * vrednostKojaSePisePuta;
            privremenoZaA = zavrsniKolorText.a * vrednostKojaSePisePutaZaAlphuText;
            textUMeniju[index].color = new Color(privremenoZaR, privremenoZaG, privremenoZaB, privremenoZaA);
            textUMenijuSkrivenaLokacija[index].color = new Color(privremenoZaR, privremenoZaG, privremenoZaB, privremenoZaA);
        }

        return oznakaPromene;
    }

    /// <summary>
    /// Shows the dialog pieces and the menu image on both views and fills all ten text rows.
    /// stringoviZaLeaveCurrentLevel must have at least ten entries; index 0 is styled as the title
    /// with fontSizeNaslov and the rest use fontSizeText.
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

        for (int i = 0; i < 10; i++) //inicijalizacija specificnih pocetnih stanja 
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
        // Only rows 0 to 2 get a layout (title at 150, then 30, then
        // LEAVE_CURRENT_LEVEL_MENI_DRUGI_RED_KOORDINATA_Y). Rows 3 to 9 go to the local origin.
        textUMeniju[0].transform.localPosition = new Vector3(0.0f, 150.0f, 1);
        textUMeniju[1].transform.localPosition = new Vector3(0.0f, 30.0f, 1);
        textUMeniju[2].transform.localPosition = new Vector3(0.0f, LEAVE_CURRENT_LEVEL_MENI_DRUGI_RED_KOORDINATA_Y, 1);
        textUMeniju[3].transform.localPosition = new Vector3(0.0f, 0.0f, 1);
        textUMeniju[4].transform.localPosition = new Vector3(0.0f, 0.0f, 1);
        textUMeniju[5].transform.localPosition = new Vector3(0.0f, 0.0f, 1);
        textUMeniju[6].transform.localPosition = new Vector3(0.0f, 0.0f, 1);
        textUMeniju[7].transform.localPosition = new Vector3(0.0f, 0.0f, 1);
        textUMeniju[8].transform.localPosition = new Vector3(0.0f, 0.0f, 1);
        textUMeniju[9].transform.localPosition = new Vector3(0.0f, 0.0f, 1);

        // The hidden copies of rows 0 to 2 add the camera X offset and subtract the hidden Y
        // offset. Rows 3 to 9 stay at the origin with no offset.
        textUMenijuSkrivenaLokacija[0].transform.localPosition = new Vector3(POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, 150.0f - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1);
        textUMenijuSkrivenaLokacija[1].transform.localPosition = new Vector3(POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, 30.0f - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1);
        textUMenijuSkrivenaLokacija[2].transform.localPosition = new Vector3(POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, LEAVE_CURRENT_LEVEL_MENI_DRUGI_RED_KOORDINATA_Y - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1);
        textUMenijuSkrivenaLokacija[3].transform.localPosition = new Vector3(0.0f, 0.0f, 1);
        textUMenijuSkrivenaLokacija[4].transform.localPosition = new Vector3(0.0f, 0.0f, 1);
        textUMenijuSkrivenaLokacija[5].transform.localPosition = new Vector3(0.0f, 0.0f, 1);
        textUMenijuSkrivenaLokacija[6].transform.localPosition = new Vector3(0.0f, 0.0f, 1);
        textUMenijuSkrivenaLokacija[7].transform.localPosition = new Vector3(0.0f, 0.0f, 1);
        textUMenijuSkrivenaLokacija[8].transform.localPosition = new Vector3(0.0f, 0.0f, 1);
        textUMenijuSkrivenaLokacija[9].transform.localPosition = new Vector3(0.0f, 0.0f, 1);
    }
    /// <summary>
    /// Hides the same eight objects that AktivirajLeaveCurrentLevel shows; the text rows are not
    /// deactivated here and keep whatever colour the fades left them.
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
    /// Sets every dialog sprite and all ten text rows on both views to transparent black, the same
    /// state a fade in produces at time zero.
    /// </summary>
    public void ZatamniLeaveCurrentLevel()
    {
        leaveCurrentLevelPozadina.GetComponent<Renderer>().material.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
        leaveCurrentLevelPozadinaSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
        leaveCurrentLevelYes.GetComponent<Renderer>().material.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
        leaveCurrentLevelYesSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
        leaveCurrentLevelNo.GetComponent<Renderer>().material.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
        leaveCurrentLevelNoSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);

        for (int i = 0; i < 10; i++)
        {
            textUMeniju[i].color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
            textUMenijuSkrivenaLokacija[i].color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
        }

    }

    /// <summary>
    /// The times-up dialog has a single button: on a hit both copies switch to sprite 1 and the
    /// method returns true. A miss leaves the sprite unchanged, so MouseNotOverTimesUp has to
    /// restore it.
    /// </summary>
    public bool MouseOverTimesUp(GameObject xxx)
    {
        bool oznakaPotvrde = false;

        if (timesUpTryAgain == xxx || timesUpTryAgainSkrivenaLokacija == xxx)
        {
            timesUpTryAgain.GetComponent<SpriteRenderer>().sprite = mustraTimesUpTryAgain[1].GetComponent<SpriteRenderer>().sprite;
            timesUpTryAgainSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraTimesUpTryAgain[1].GetComponent<SpriteRenderer>().sprite;
            oznakaPotvrde = true;
        }

        return oznakaPotvrde;
    }
    public void MouseNotOverTimesUp()
    {
        timesUpTryAgain.GetComponent<SpriteRenderer>().sprite = mustraTimesUpTryAgain[0].GetComponent<SpriteRenderer>().sprite;
        timesUpTryAgainSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraTimesUpTryAgain[0].GetComponent<SpriteRenderer>().sprite;
    }

    /// <summary>
    /// Returns 1 when xxx is the main or hidden try-again button, otherwise 0.
    /// </summary>
    public int PritisnutoDugmeTimesUp(GameObject xxx)
    {
        int oznakaPritiska = 0;
        if (timesUpTryAgain == xxx || timesUpTryAgainSkrivenaLokacija == xxx)
        {
            oznakaPritiska = 1;
        }
        return oznakaPritiska;
    }


    /// <summary>
    /// Must be called before each times-up fade because they accumulate timeOfAnimationTimesUp.
    /// </summary>
    public void SetTimeOfAnimationTimesUpToZero()
    {
        timeOfAnimationTimesUp = 0.0f;
    }


    /// <summary>
    /// Same 0.25-second ramp as the leave-level fade in, applied to the times-up background and
    /// button. The title uses zavrsniColorNaslov and rows 1 to 9 use zavrsniKolorText. It returns
    /// true once the timer is strictly past 0.25 seconds.
    /// </summary>
    public bool LevelFadeInTimesUp(Color zavrsniColorNaslov, Color zavrsniKolorText)
    {
        bool oznakaPromene = false;

        timeOfAnimationTimesUp += Time.deltaTime;

        float vrednostKojaSePisePuta = timeOfAnimationTimesUp / 0.25f;
        if (vrednostKojaSePisePuta > 1.0f) vrednostKojaSePisePuta = 1.0f;
        float vrednostKojaSePisePutaZaAlphuText = vrednostKojaSePisePuta;

        if (timeOfAnimationTimesUp > 0.25f)
        {
            oznakaPromene = true;
        }
        timesUpPozadina.GetComponent<Renderer>().material.color = new Color(vrednostKojaSePisePuta, vrednostKojaSePisePuta, vrednostKojaSePisePuta, vrednostKojaSePisePutaZaAlphuText);
        timesUpPozadinaSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(vrednostKojaSePisePuta, vrednostKojaSePisePuta, vrednostKojaSePisePuta, vrednostKojaSePisePutaZaAlphuText);
        timesUpTryAgain.GetComponent<Renderer>().material.color = new Color(vrednostKojaSePisePuta, vrednostKojaSePisePuta, vrednostKojaSePisePuta, vrednostKojaSePisePutaZaAlphuText);
        timesUpTryAgainSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(vrednostKojaSePisePuta, vrednostKojaSePisePuta, vrednostKojaSePisePuta, vrednostKojaSePisePutaZaAlphuText);
        float privremenoZaR = zavrsniColorNaslov.r * vrednostKojaSePisePuta;
        float privremenoZaG = zavrsniColorNaslov.g * vrednostKojaSePisePuta;
        float privremenoZaB = zavrsniColorNaslov.b * vrednostKojaSePisePuta;
        float privremenoZaA = zavrsniColorNaslov.a * vrednostKojaSePisePuta;
        textUMeniju[0].color = new Color(privremenoZaR, privremenoZaG, privremenoZaB, privremenoZaA);
        textUMenijuSkrivenaLokacija[0].color = new Color(privremenoZaR, privremenoZaG, privremenoZaB, privremenoZaA);

        for (int index = 1; index < 10; index++)
        {
            privremenoZaR = zavrsniKolorText.r * vrednostKojaSePisePuta;
            privremenoZaG = zavrsniKolorText.g * vrednostKojaSePisePuta;
            privremenoZaB = zavrsniKolorText.b * vrednostKojaSePisePuta;
            privremenoZaA = zavrsniKolorText.a * vrednostKojaSePisePuta;
            textUMeniju[index].color = new Color(privremenoZaR, privremenoZaG, privremenoZaB, privremenoZaA);
            textUMenijuSkrivenaLokacija[index].color = new Color(privremenoZaR, privremenoZaG, privremenoZaB, privremenoZaA);
        }

        return oznakaPromene;
    }

    /// <summary>
    /// Grows the hidden-background camera's viewport from the portal to its window over
    /// UKUPNO_VREME_ANIMIRANJA_FADE_IN_SKRIVENA_POZADINA. The timer is shared with
    /// SkrivenaPozadinaUmanjuj, so it is set to 0 before each grow and each shrink.
    /// </summary>
    public bool SkrivenaPozadinaUvecavaj()
    {
        // Progress is elapsed time over the total duration. It sets both the viewport size and a
        // linear move of the viewport centre from pocetnaPozicija to KRAJNJA_POZICIJA; for
        // example, at half the duration the size is 0.5 and the centre is halfway.
        bool animacijaZavrsena = false;
        timeOfAnimationFadeInSkrivenaPozadina += Time.deltaTime;
        float scale = timeOfAnimationFadeInSkrivenaPozadina / UKUPNO_VREME_ANIMIRANJA_FADE_IN_SKRIVENA_POZADINA;
        aktuelnaPozicijaXSkrivenePozadine = pocetnaPozicijaXSkrivenePozadine + (KRAJNJA_POZICIJA_X_SKRIVENE_POZADINE - pocetnaPozicijaXSkrivenePozadine) * scale;
        aktuelnaPozicijaYSkrivenePozadine = pocetnaPozicijaYSkrivenePozadine + (KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE - pocetnaPozicijaYSkrivenePozadine) * scale;
        // On the last frame the raw progress can overshoot 1. Here it snaps to exactly 1 and the
        // final position, so the finished viewport matches the hidden background's full size.
        if (timeOfAnimationFadeInSkrivenaPozadina > UKUPNO_VREME_ANIMIRANJA_FADE_IN_SKRIVENA_POZADINA)
        {
            scale = 1;
            animacijaZavrsena = true;
            aktuelnaPozicijaXSkrivenePozadine = KRAJNJA_POZICIJA_X_SKRIVENE_POZADINE;
            aktuelnaPozicijaYSkrivenePozadine = KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE;
        }
        // The camera's own position is reset each frame to the hidden background's X offset; only
        // the viewport rectangle animates.
        kameraZaSkrivenuPozadinu.transform.localPosition = new Vector3(POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, 0, -10);
        // Viewport width and height are fractions of the screen, proportional to the progress. At
        // progress 1 they are the hidden background's size over the screen size.
        float x = scale * SIRINA_SKRIVENE_POZADINE / SIRINA_EKRANA;
        float y = scale * VISINA_SKRIVENE_POZADINE / VISINA_EKRANA;
        // The rectangle's corner is its centre minus half its size, so the viewport grows around a
        // fixed centre point. At progress 0 it is an empty rectangle sitting on that centre.
        float xPom = -0.5f * x + (aktuelnaPozicijaXSkrivenePozadine + SIRINA_SKRIVENE_POZADINE) / SIRINA_EKRANA;
        float yPom = -0.5f * y + (aktuelnaPozicijaYSkrivenePozadine + 576f) / VISINA_EKRANA;
        kameraZaSkrivenuPozadinu.rect = new Rect(xPom, yPom, x, y);
        return animacijaZavrsena;
    }

    /// <summary>
    /// Runs the grow animation backwards on the same timer. Size is 1 minus progress, and the
    /// centre moves linearly from KRAJNJA_POZICIJA toward pocetnaPozicija. When time runs out it
    /// returns true with size 0 and the position set to KRAJNJA_POZICIJA.
    /// </summary>
    public bool SkrivenaPozadinaUmanjuj()
    {
        bool animacijaZavrsena = false;
        timeOfAnimationFadeInSkrivenaPozadina += Time.deltaTime;
        // Example: at a quarter of the duration, deo is 0.25, so the viewport is 0.75 of full size
        // and a quarter of the way back toward the start point.
        float deo = timeOfAnimationFadeInSkrivenaPozadina / UKUPNO_VREME_ANIMIRANJA_FADE_IN_SKRIVENA_POZADINA;
        float scale = 1f - deo;
        aktuelnaPozicijaXSkrivenePozadine = KRAJNJA_POZICIJA_X_SKRIVENE_POZADINE + (pocetnaPozicijaXSkrivenePozadine - KRAJNJA_POZICIJA_X_SKRIVENE_POZADINE) * deo;
        aktuelnaPozicijaYSkrivenePozadine = KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE + (pocetnaPozicijaYSkrivenePozadine - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE) * deo;
        if (timeOfAnimationFadeInSkrivenaPozadina > UKUPNO_VREME_ANIMIRANJA_FADE_IN_SKRIVENA_POZADINA)
        {
            scale = 0;
            animacijaZavrsena = true;
            aktuelnaPozicijaXSkrivenePozadine = KRAJNJA_POZICIJA_X_SKRIVENE_POZADINE;
            aktuelnaPozicijaYSkrivenePozadine = KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE;
        }
        kameraZaSkrivenuPozadinu.transform.localPosition = new Vector3(POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, 0, -10);
        // Same rectangle maths as SkrivenaPozadinaUvecavaj, so a scale of 0 gives an empty
        // viewport.
        float x = scale * SIRINA_SKRIVENE_POZADINE / SIRINA_EKRANA;
        float y = scale * VISINA_SKRIVENE_POZADINE / VISINA_EKRANA;
        float xPom = -0.5f * x + (aktuelnaPozicijaXSkrivenePozadine + SIRINA_SKRIVENE_POZADINE) / SIRINA_EKRANA;
        float yPom = -0.5f * y + (aktuelnaPozicijaYSkrivenePozadine + 576f) / VISINA_EKRANA;
        kameraZaSkrivenuPozadinu.rect = new Rect(xPom, yPom, x, y);
        return animacijaZavrsena;
    }

    /// <summary>
    /// The index 30-39 of a sought, unfound item of the hidden background, or -10.
    /// </summary>
    public int PritisnutoDugmeSkrivenaPozadinaIznadPredmeta(GameObject xxx)
    {
        // -10 means no match. The loop scans only the hidden-background range, from
        // UKUPAN_BROJ_PREDMETA_KOJI_SE_NALAZE_U_GLAVNOJ_SLICI up to UKUPAN_BROJ_PREDMETA.
        int redniBrojDugmeta = -10;
        for (int i = UKUPAN_BROJ_PREDMETA_KOJI_SE_NALAZE_U_GLAVNOJ_SLICI; i < UKUPAN_BROJ_PREDMETA; i++)
        {
            // An item counts only if the current player is seeking it (flag 1) and has not found
            // it (flag 0). A found or unsought item returns -10 even when clicked.
            if (predmeti[i] == xxx && currentPlayerDaLiSeTraziDatiPredmet[i] == 1 && currentPlayerDaLiJeNadjenDatiPredmet[i] == 0) redniBrojDugmeta = i;
        }
        return redniBrojDugmeta;
    }

    /// <summary>
    /// Exactly one of the two zoom buttons is active: the hidden one while the hidden background
    /// is open.
    /// </summary>
    public void UkljuciZoomInSkrivenaLokacija()
    {
        zoomIn.SetActive(false);
        zoomInSkrivenaLokacija.SetActive(true);
    }

    public void IskljuciZoomInSkrivenaLokacija()
    {
        zoomIn.SetActive(true);
        zoomInSkrivenaLokacija.SetActive(false);
    }

    /// <summary>
    /// Spawns at most one sparkle per call near the mouse, from a pool of
    /// MAX_BROJ_ZVEZDICA_SKRIVENE_POZADINE; meant to run each frame the mouse is over the portal.
    /// </summary>
    public void AktivirajAnimiranjeZvezdicaSkrivenePozadine()
    {
        // The mouse's world position is read on every call, even when the wait below makes the
        // method return early.
        Vector3 p = Camera.main.ScreenToWorldPoint(Input.mousePosition);
        int noviIndex = -1;
        // The time since the last sparkle builds up every call. A new sparkle spawns only once it
        // exceeds the randomly chosen wait.
        protekloVremeOdPrethodneIspusteneZvezdice += Time.deltaTime;
        if (protekloVremeOdPrethodneIspusteneZvezdice <= vremeCekanjaDoNaredneZvezdice) return;
        // Walking down from the top and overwriting noviIndex leaves it at the lowest free slot.
        // For example, if slots 0 and 3 are free it ends at 0.
        for (int i = MAX_BROJ_ZVEZDICA_SKRIVENE_POZADINE - 1; i >= 0; i--)
        {
            if (animiranjeUTokuZvezdiceSkrivenePozadine[i] == false) noviIndex = i;
        }
        // With the pool full it returns before resetting the timer, so the next call retries
        // straight away.
        if (noviIndex < 0) return;
        // Setting this flag is what lets AnimirajZvezdiceSkrivenePozadine run; that method clears
        // it once no sparkle is alive.
        animacijaUTokuBarJedneZvezdiceSkrivenePozadine = true;
        protekloVremeOdPrethodneIspusteneZvezdice = 0;
        // The next wait is random between the MIN and MAX constants, which gives the spawns an
        // irregular rhythm.
        vremeCekanjaDoNaredneZvezdice = UnityEngine.Random.Range(MIN_CEKANJE_NA_SLEDECU_ZVEZDICU_SKRIVENE_POZADINE, MAX_CEKANJE_NA_SLEDECU_ZVEZDICU_SKRIVENE_POZADINE);
        // The start point is the mouse plus a random offset of up to
        // POCETNA_MAX_UDALJENOST_ZVEZDICE_SKRIVENE_POZADINE_OD_MISA on each axis.
        trenutnaPozicijaXZvezdiceSkrivenePozadine[noviIndex] = p.x + UnityEngine.Random.Range(-POCETNA_MAX_UDALJENOST_ZVEZDICE_SKRIVENE_POZADINE_OD_MISA, POCETNA_MAX_UDALJENOST_ZVEZDICE_SKRIVENE_POZADINE_OD_MISA);
        trenutnaPozicijaYZvezdiceSkrivenePozadine[noviIndex] = p.y + UnityEngine.Random.Range(-POCETNA_MAX_UDALJENOST_ZVEZDICE_SKRIVENE_POZADINE_OD_MISA, POCETNA_MAX_UDALJENOST_ZVEZDICE_SKRIVENE_POZADINE_OD_MISA);
        // zumirana i nezumirana pozicija se razlikuju za faktor 2
        if (vrednostZumiranja == 1f)
        {
            // Unzoomed, the spawn point is the base coordinate itself, and the zoomed coordinate
            // is its double.
            ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[noviIndex] = trenutnaPozicijaXZvezdiceSkrivenePozadine[noviIndex];
            ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[noviIndex] = trenutnaPozicijaYZvezdiceSkrivenePozadine[noviIndex];
            ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[noviIndex] = 2f * ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[noviIndex];
            ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[noviIndex] = 2f * ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[noviIndex];
        }
        else
        {
            // Zoomed, the spawn point is taken as the zoomed coordinate; the base one removes the
            // background pan and halves the result. For example, X 300 with a centre of 100 gives
            // a base X of 100.
            ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[noviIndex] = trenutnaPozicijaXZvezdiceSkrivenePozadine[noviIndex];
            ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[noviIndex] = trenutnaPozicijaYZvezdiceSkrivenePozadine[noviIndex];
            ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[noviIndex] = 0.5f * (trenutnaPozicijaXZvezdiceSkrivenePozadine[noviIndex] - pozadinaCentarXOsa);
            ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[noviIndex] = 0.5f * (trenutnaPozicijaYZvezdiceSkrivenePozadine[noviIndex] - pozadinaCentarYOsa);
        }
        // Each axis gets a random drift factor from -2 to 2, later multiplied by the speed
        // constant and frame time.
        pomerajXZvezdiceSkrivenePozadine[noviIndex] = UnityEngine.Random.Range(-2.0f, 2.0f);
        pomerajYZvezdiceSkrivenePozadine[noviIndex] = UnityEngine.Random.Range(-2.0f, 2.0f);
        alphaZvezdiceSkrivenePozadine[noviIndex] = 1;
        // The sparkle starts fully opaque with a random size. It is shown at once, and its drawn
        // scale is also multiplied by the current zoom.
        scaleZvezdiceSkrivenePozadine[noviIndex] = UnityEngine.Random.Range(MIN_SCALE_ZVEZDICE_SKRIVENE_POZADINE, MAX_SCALE_ZVEZDICE_SKRIVENE_POZADINE);
        animiranjeUTokuZvezdiceSkrivenePozadine[noviIndex] = true;
        zvezdiceZaPortDoSkrivenePozadine[noviIndex].SetActive(true);
        zvezdiceZaPortDoSkrivenePozadine[noviIndex].transform.localPosition = new Vector3(trenutnaPozicijaXZvezdiceSkrivenePozadine[noviIndex], trenutnaPozicijaYZvezdiceSkrivenePozadine[noviIndex], 0);
        zvezdiceZaPortDoSkrivenePozadine[noviIndex].GetComponent<Renderer>().material.color = new Color(1, 1, 1, alphaZvezdiceSkrivenePozadine[noviIndex]);
        zvezdiceZaPortDoSkrivenePozadine[noviIndex].transform.localScale = new Vector3(vrednostZumiranja * scaleZvezdiceSkrivenePozadine[noviIndex], vrednostZumiranja * scaleZvezdiceSkrivenePozadine[noviIndex], 1);
    }

    /// <summary>
    /// Moves the portal's sparkles; each lives TRAJANJE_ZVEZDICA_SKRIVENE_POZADINE and fades out
    /// from VREME_KADA_POCINJE_GASENJE_ZVEZDICE, then its slot is freed.
    /// </summary>
    public void AnimirajZvezdiceSkrivenePozadine()
    {
        // The flag is cleared here and set again by every sparkle still alive. After the last one
        // expires the next call returns at once, until a new spawn sets the flag.
        if (!animacijaUTokuBarJedneZvezdiceSkrivenePozadine) return;
        animacijaUTokuBarJedneZvezdiceSkrivenePozadine = false;
        // pom1 is the frame's movement step: frame time times the maximum drift speed.
        float pom1 = Time.deltaTime * MAX_BRZINA_UDALJAVANJA_ZVEZDICE_DO_SKRIVENE_POZADINE;
        for (int i = 0; i < MAX_BROJ_ZVEZDICA_SKRIVENE_POZADINE; i++)
        {
            if (animiranjeUTokuZvezdiceSkrivenePozadine[i] == false) continue;
            vremeAnimiranjaZvezdiceSkrivenePozadine[i] += Time.deltaTime;
            // An expired sparkle resets its clock and alpha, frees its slot for the spawner and is
            // hidden. It does not keep the flag set.
            if (vremeAnimiranjaZvezdiceSkrivenePozadine[i] > TRAJANJE_ZVEZDICA_SKRIVENE_POZADINE)
            {
                vremeAnimiranjaZvezdiceSkrivenePozadine[i] = 0;
                alphaZvezdiceSkrivenePozadine[i] = 0;
                animiranjeUTokuZvezdiceSkrivenePozadine[i] = false;
                zvezdiceZaPortDoSkrivenePozadine[i].SetActive(false);
                continue;
            }
            animacijaUTokuBarJedneZvezdiceSkrivenePozadine = true;
            ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[i] += pom1 * pomerajXZvezdiceSkrivenePozadine[i];
            ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[i] += pom1 * pomerajYZvezdiceSkrivenePozadine[i];
            // The zoomed coordinates move by twice the step, keeping them at double the base
            // coordinates.
            ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[i] += 2f * pom1 * pomerajXZvezdiceSkrivenePozadine[i];
            ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[i] += 2f * pom1 * pomerajYZvezdiceSkrivenePozadine[i];
            trenutnaPozicijaXZvezdiceSkrivenePozadine[i] += pom1 * pomerajXZvezdiceSkrivenePozadine[i];
            trenutnaPozicijaYZvezdiceSkrivenePozadine[i] += pom1 * pomerajYZvezdiceSkrivenePozadine[i];
            // gasenje is negative before VREME_KADA_POCINJE_GASENJE_ZVEZDICE, so alpha stays 1.
            // After that it rises linearly to 1 at TRAJANJE_ZVEZDICA_SKRIVENE_POZADINE, so alpha
            // falls to 0; halfway through the fade, alpha is 0.5.
            float gasenje = (vremeAnimiranjaZvezdiceSkrivenePozadine[i] - VREME_KADA_POCINJE_GASENJE_ZVEZDICE) / (TRAJANJE_ZVEZDICA_SKRIVENE_POZADINE - VREME_KADA_POCINJE_GASENJE_ZVEZDICE);
            alphaZvezdiceSkrivenePozadine[i] = gasenje > 0 ? 1 - gasenje : 1;
            // Position, alpha and zoom-scaled size are written every frame, so a zoom change
            // during a sparkle's life resizes it at once.
            zvezdiceZaPortDoSkrivenePozadine[i].transform.localPosition = new Vector3(trenutnaPozicijaXZvezdiceSkrivenePozadine[i], trenutnaPozicijaYZvezdiceSkrivenePozadine[i], 0);
            zvezdiceZaPortDoSkrivenePozadine[i].GetComponent<Renderer>().material.color = new Color(1, 1, 1, alphaZvezdiceSkrivenePozadine[i]);
            zvezdiceZaPortDoSkrivenePozadine[i].transform.localScale = new Vector3(vrednostZumiranja * scaleZvezdiceSkrivenePozadine[i], vrednostZumiranja * scaleZvezdiceSkrivenePozadine[i], 1);
        }
    }

}
