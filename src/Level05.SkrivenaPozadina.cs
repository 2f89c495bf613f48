/*
 * Drives the hidden-background view of Level05 through fields shared across the partial class. Two
 * per-frame animations grow or shrink the viewport of kameraZaSkrivenuPozadinu over 0.25 s while
 * moving its centre between a start position and the end constants. Hover and click handlers map
 * the GameObject under the pointer to button sprite swaps and integer action codes. A pool of 30
 * star sprites is spawned near the mouse and later drifted and faded.
 * timeOfAnimationFadeInSkrivenaPozadina is only ever increased in this file, so the caller has to
 * reset it before either animation starts and keep calling each frame until true comes back.
 */
using UnityEngine;
using System.Timers;

public partial class Level05 : MonoBehaviour
{
    /*FUNKCIJE ZA SVE OSTALE KOMPONENTE ZA KOJE NEMA POSEBNIH GRAFICKIH REPREZENTACIJA
        SEM YA SKRIVENU POZADINU, JER JE NJU DRUGACIJE IMPLEMENTIRAN OVAj PROGRAM*/
    #region SKRIVENA POZADINA

    public bool SkrivenaPozadinaUvecavaj()
    {
        // Stays false on every frame until the shared timer passes 0.25 s.
        bool animationDone = false;
        float velicinaPrikazanaSkriveneLokacije;


        // The same timer field is advanced by SkrivenaPozadinaUmanjuj, so only one of the two
        // animations should run at a time.
        timeOfAnimationFadeInSkrivenaPozadina += Time.deltaTime;

        // Progress as a 0..1 fraction of the 0.25 s run. For example, 0.1 s elapsed gives 0.4. On
        // the overshoot frame it can exceed 1 until the clamp below replaces it.
        velicinaPrikazanaSkriveneLokacije = (timeOfAnimationFadeInSkrivenaPozadina / 0.25f);
        // Linear interpolation from the start position to the end constant. For example, with a
        // start of 100, an end of 300 and progress 0.4, the result is 100 + 200 * 0.4 = 180.
        aktuelnaPozicijaXSkrivenePozadine = pocetnaPozicijaXSkrivenePozadine
            + (KRAJNJA_POZICIJA_X_SKRIVENE_POZADINE - pocetnaPozicijaXSkrivenePozadine) * (timeOfAnimationFadeInSkrivenaPozadina / 0.25f);
        aktuelnaPozicijaYSkrivenePozadine = pocetnaPozicijaYSkrivenePozadine 
            + (KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE - pocetnaPozicijaYSkrivenePozadine) * (timeOfAnimationFadeInSkrivenaPozadina / 0.25f);
        // The test is strictly greater, so a frame that lands exactly on 0.25 s is not yet
        // finished. The overshoot frame snaps size and position to their final values, so the rect
        // never goes past full size.
        if (timeOfAnimationFadeInSkrivenaPozadina > 0.25f)
        {
            // Full size means the viewport spans SIRINA_SKRIVENE_POZADINE by
            // VISINA_SKRIVENE_POZADINE in screen fractions.
            velicinaPrikazanaSkriveneLokacije = 1.0f;/*KONTROLISE SIRINU I VISINU IZREZA ISPOD LUPE NAD SKRIVENOM POZADINOM*/
            animationDone = true;
            aktuelnaPozicijaXSkrivenePozadine = KRAJNJA_POZICIJA_X_SKRIVENE_POZADINE;
            aktuelnaPozicijaYSkrivenePozadine = KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE;
        }
        // The camera's own local position is set again on every frame to a fixed X and z = -10.
        // Only its viewport rect animates.
        kameraZaSkrivenuPozadinu.transform.localPosition = new Vector3(POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, 0, -10);

        /*FORMULA ZA POZICIJU I VELICINU PRIKAZANE SKRIVENE LOKACIJE NAD
            ZUMIRANOM KAMEROM ZA SKRIVENU LOKACIJU*/
        float sirinaPrikazaneSkriveneLokacije = velicinaPrikazanaSkriveneLokacije * SIRINA_SKRIVENE_POZADINE / SIRINA_EKRANA;
        // Viewport height as a fraction of the screen, scaled by the current size. At size 0.4 it
        // is 0.4 * VISINA_SKRIVENE_POZADINE / VISINA_EKRANA.
        float visinaPrikazaneSkriveneLokacije = velicinaPrikazanaSkriveneLokacije * VISINA_SKRIVENE_POZADINE / VISINA_EKRANA;
        // Subtracting half the width keeps the rect centred on (aktuelnaX +
        // SIRINA_SKRIVENE_POZADINE) / SIRINA_EKRANA, so it grows outward from that point instead
        // of from its left edge.
        float koordinataXPrikazaneSkriveneLokacije = -0.5f * sirinaPrikazaneSkriveneLokacije
            + (aktuelnaPozicijaXSkrivenePozadine + SIRINA_SKRIVENE_POZADINE) / SIRINA_EKRANA;
        // The same centring as for X, but the vertical centre adds the fixed 720-144 offset
        // instead of the background height.
        float koordinataYPrikazaneSkriveneLokacije = -0.5f * visinaPrikazaneSkriveneLokacije
            + (aktuelnaPozicijaYSkrivenePozadine + /*576*/(720-144)) / VISINA_EKRANA;
        // Camera.rect is in normalized viewport units (0..1 of the screen), which is why every
        // term above is divided by the screen size.
        kameraZaSkrivenuPozadinu.rect = new Rect( 
            koordinataXPrikazaneSkriveneLokacije,
            koordinataYPrikazaneSkriveneLokacije,
            sirinaPrikazaneSkriveneLokacije,
            visinaPrikazaneSkriveneLokacije);

        // The caller ends the grow phase on true and must reset the shared timer before reusing
        // it.
        return animationDone;
    }
    /// <summary>
    /// Mirror of SkrivenaPozadinaUvecavaj. Size runs from 1 down to 0 while the position runs from
    /// the end constants back toward the start values.
    /// </summary>
    public bool SkrivenaPozadinaUmanjuj()
    {
        bool animationDone = false;
        float velicinaPrikazanaSkriveneLokacije;


        timeOfAnimationFadeInSkrivenaPozadina += Time.deltaTime;

        // Size falls as the timer rises. For example, 0.1 s elapsed gives 1 - 0.4 = 0.6.
        velicinaPrikazanaSkriveneLokacije = (1.0f - timeOfAnimationFadeInSkrivenaPozadina / 0.25f);
        // The interpolation is reversed: at progress 0 this is the end constant, and at progress 1
        // it is the start value.
        aktuelnaPozicijaXSkrivenePozadine = KRAJNJA_POZICIJA_X_SKRIVENE_POZADINE
            + (pocetnaPozicijaXSkrivenePozadine - KRAJNJA_POZICIJA_X_SKRIVENE_POZADINE) * (timeOfAnimationFadeInSkrivenaPozadina / 0.25f);
        aktuelnaPozicijaYSkrivenePozadine = KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE
            + (pocetnaPozicijaYSkrivenePozadine - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE) * (timeOfAnimationFadeInSkrivenaPozadina / 0.25f);

        // The overshoot frame clamps size to 0, which gives the viewport rect zero width and
        // height.
        if (timeOfAnimationFadeInSkrivenaPozadina > 0.25f)
        {
            // Zero size makes both viewport dimensions below equal zero.
            velicinaPrikazanaSkriveneLokacije = 0.0f;/*KONTROLISE SIRINU I VISINU IZREZA ISPOD LUPE NAD SKRIVENOM POZADINOM*/
            animationDone = true;
            // On finishing, the position is set to the end constants, as in the grow branch.
            aktuelnaPozicijaXSkrivenePozadine = KRAJNJA_POZICIJA_X_SKRIVENE_POZADINE;
            aktuelnaPozicijaYSkrivenePozadine = KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE;
        }
        // The camera keeps the same fixed placement as during growth; only the rect changes.
        kameraZaSkrivenuPozadinu.transform.localPosition = new Vector3(POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, 0, -10);

        /*FORMULA ZA POZICIJU I VELICINU PRIKAZANE SKRIVENE LOKACIJE NAD
            ZUMIRANOM KAMEROM ZA SKRIVENU LOKACIJU*/
        float sirinaPrikazaneSkriveneLokacije = velicinaPrikazanaSkriveneLokacije * SIRINA_SKRIVENE_POZADINE / SIRINA_EKRANA;
        float visinaPrikazaneSkriveneLokacije = velicinaPrikazanaSkriveneLokacije * VISINA_SKRIVENE_POZADINE / VISINA_EKRANA;
        // The centring formula is shared with the grow method, so the rect shrinks toward the same
        // centre it grew from.
        float koordinataXPrikazaneSkriveneLokacije = -0.5f * sirinaPrikazaneSkriveneLokacije
            + (aktuelnaPozicijaXSkrivenePozadine + SIRINA_SKRIVENE_POZADINE) / SIRINA_EKRANA;
        // Same vertical centre with the fixed 720-144 offset as in the grow method.
        float koordinataYPrikazaneSkriveneLokacije = -0.5f * visinaPrikazaneSkriveneLokacije
            + (aktuelnaPozicijaYSkrivenePozadine + /*576*/(720-144)) / VISINA_EKRANA;
        kameraZaSkrivenuPozadinu.rect = new Rect(
            koordinataXPrikazaneSkriveneLokacije,
            koordinataYPrikazaneSkriveneLokacije,
            sirinaPrikazaneSkriveneLokacije,
            visinaPrikazaneSkriveneLokacije);

        // True once the shrink has passed 0.25 s.
        return animationDone;        
    }

    /// <summary>
    /// Hover handler. Returns true when the pointed object counts as highlighted. Each button
    /// branch sets the hovered button to sprite 1 and resets the other buttons to sprite 0.
    /// </summary>
    public bool MouseOverSkrivenaPozadina(GameObject xxx)
    {
        // Zoom button sprites come in pairs: 0/1 while zoom is off and 2/3 while it is on. The
        // hovered state adds 1 to this base.
        int indexZoomInSkrivenaLokacija = 0;
        if (zumiranjeUkljucenoSkrivenaLokacija) indexZoomInSkrivenaLokacija = 2;

        bool doneHighlight = false;
        // Slots 30..39 of predmeti are the hidden-background items. An item counts only while it
        // is sought (1) and not yet found (0). No sprite changes for items here.
        for (int i = 30; i < 40; i++)
        {
            if (predmeti[i] == xxx && currentPlayerDaLiSeTraziDatiPredmet[i] == 1 && currentPlayerDaLiJeNadjenDatiPredmet[i] == 0)
                doneHighlight = true;
        }
        // These are separate ifs rather than else-if, but each compares against a different
        // object.
        if (backToMainMenu == xxx)
        {
            backToMainMenu.GetComponent<SpriteRenderer>().sprite = mustraBackToMainMenu[1].GetComponent<SpriteRenderer>().sprite;

            albumZivotinja.GetComponent<SpriteRenderer>().sprite = mustraAlbumZivotinja[0].GetComponent<SpriteRenderer>().sprite;
              albumBrodova.GetComponent<SpriteRenderer>().sprite = mustraAlbumBrodova[0].GetComponent<SpriteRenderer>().sprite;
            hintHint.GetComponent<SpriteRenderer>().sprite = mustraHint[0].GetComponent<SpriteRenderer>().sprite;
            zoomInSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraZoomIn[indexZoomInSkrivenaLokacija].GetComponent<SpriteRenderer>().sprite;

            // Returns the ship anchors to their base positions, undoing the +6 lift applied while
            // the ship album is hovered.
            for (int i = 0; i < 3; i++)
            {   /*ODVRAJA POMERAJ SIDRA ZA PRIKAZ SVAKOM BRODU RELATIVNO SA NJIHOVIM INICIJALNIM POZICIJAMA*/
                prikazSidraZaBrodove[i].transform.localPosition = new Vector3(
                    PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X[i],
                    PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[i],
                    0);
            }

            doneHighlight = true;
        }
        if (albumZivotinja == xxx)
        {
        albumZivotinja.GetComponent<SpriteRenderer>().sprite = mustraAlbumZivotinja[1].GetComponent<SpriteRenderer>().sprite;
       
        backToMainMenu.GetComponent<SpriteRenderer>().sprite = mustraBackToMainMenu[0].GetComponent<SpriteRenderer>().sprite;
             albumBrodova.GetComponent<SpriteRenderer>().sprite = mustraAlbumBrodova[0].GetComponent<SpriteRenderer>().sprite;
            hintHint.GetComponent<SpriteRenderer>().sprite = mustraHint[0].GetComponent<SpriteRenderer>().sprite;
            for (int i = 0; i < 3; i++)
            {   /*ODVRAJA POMERAJ SIDRA ZA PRIKAZ SVAKOM BRODU RELATIVNO SA NJIHOVIM INICIJALNIM POZICIJAMA*/
                prikazSidraZaBrodove[i].transform.localPosition = new Vector3(
                    PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X[i],
                    PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[i],
                    0);
            }
            zoomInSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraZoomIn[indexZoomInSkrivenaLokacija].GetComponent<SpriteRenderer>().sprite;

        doneHighlight = true;
}
        if (albumBrodova == xxx)
        {   
            albumBrodova.GetComponent<SpriteRenderer>().sprite = mustraAlbumBrodova[1].GetComponent<SpriteRenderer>().sprite;

            backToMainMenu.GetComponent<SpriteRenderer>().sprite = mustraBackToMainMenu[0].GetComponent<SpriteRenderer>().sprite;
            albumZivotinja.GetComponent<SpriteRenderer>().sprite = mustraAlbumZivotinja[0].GetComponent<SpriteRenderer>().sprite;
            hintHint.GetComponent<SpriteRenderer>().sprite = mustraHint[0].GetComponent<SpriteRenderer>().sprite;
            zoomInSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraZoomIn[indexZoomInSkrivenaLokacija].GetComponent<SpriteRenderer>().sprite;

            // Hovering the ship album lifts every anchor 6 units above its base Y. Every other
            // branch puts them back.
            for (int i = 0; i < 3; i++)
            {
                prikazSidraZaBrodove[i].transform.localPosition = new Vector3(
                    PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X[i],
                    PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[i]+6,
                    0);
            }
            doneHighlight = true;
        }
        if (zoomInSkrivenaLokacija == xxx)
        {           
            // The hovered zoom sprite is base + 1, so it shows 1 when zoom is off and 3 when it is
            // on.
            zoomInSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraZoomIn[indexZoomInSkrivenaLokacija+1].GetComponent<SpriteRenderer>().sprite;

            backToMainMenu.GetComponent<SpriteRenderer>().sprite = mustraBackToMainMenu[0].GetComponent<SpriteRenderer>().sprite;
            albumZivotinja.GetComponent<SpriteRenderer>().sprite = mustraAlbumZivotinja[0].GetComponent<SpriteRenderer>().sprite;
              albumBrodova.GetComponent<SpriteRenderer>().sprite = mustraAlbumBrodova[0].GetComponent<SpriteRenderer>().sprite;
            hintHint.GetComponent<SpriteRenderer>().sprite = mustraHint[0].GetComponent<SpriteRenderer>().sprite;                       

            for (int i = 0; i < 3; i++)
            {   /*ODVRAJA POMERAJ SIDRA ZA PRIKAZ SVAKOM BRODU RELATIVNO SA NJIHOVIM INICIJALNIM POZICIJAMA*/
                prikazSidraZaBrodove[i].transform.localPosition = new Vector3(
                    PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X[i],
                    PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[i],
                    0);
            }
            doneHighlight = true;
        }
        // The hint button reacts only when both checks pass. Otherwise hovering it changes
        // nothing, and any earlier result such as an item match is returned unchanged.
        if (hintHint == xxx && DaLiPostojiHintUProstoriji() && DaLiPostojiSkriveniPredmetUSkrivenojPozadini())
        {
            // The highlight and a true result appear only once the hint has fully recharged.
            // Before that the other buttons are still reset, but hint keeps sprite 0.
            if (trenutnoVremePunjenjaHint >= UKUPNO_VREME_PUNJENJA_HINT)
            {
                hintHint.GetComponent<SpriteRenderer>().sprite = mustraHint[1].GetComponent<SpriteRenderer>().sprite;
                doneHighlight = true;
            }

            backToMainMenu.GetComponent<SpriteRenderer>().sprite = mustraBackToMainMenu[0].GetComponent<SpriteRenderer>().sprite;
            albumZivotinja.GetComponent<SpriteRenderer>().sprite = mustraAlbumZivotinja[0].GetComponent<SpriteRenderer>().sprite;
              albumBrodova.GetComponent<SpriteRenderer>().sprite = mustraAlbumBrodova[0].GetComponent<SpriteRenderer>().sprite;
            zoomInSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraZoomIn[indexZoomInSkrivenaLokacija].GetComponent<SpriteRenderer>().sprite;

            for (int i = 0; i < 3; i++)
            {   /*ODVRAJA POMERAJ SIDRA ZA PRIKAZ SVAKOM BRODU RELATIVNO SA NJIHOVIM INICIJALNIM POZICIJAMA*/
                prikazSidraZaBrodove[i].transform.localPosition = new Vector3(
                    PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X[i],
                    PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[i],
                    0);
            }
        }
        // False means the caller may treat the pointer as over nothing interactive.
        return doneHighlight;
    }
    /// <summary>
    /// Restores every button to its normal sprite and the anchors to their base positions. It uses
    /// the same zoom-dependent base index as the hover handler.
    /// </summary>
    public void MouseNotOverSkrivenaPozadina()
    {
        int indexZoomInSkrivenaLokacija = 0;
        if (zumiranjeUkljucenoSkrivenaLokacija) indexZoomInSkrivenaLokacija = 2;

        backToMainMenu.GetComponent<SpriteRenderer>().sprite = mustraBackToMainMenu[0].GetComponent<SpriteRenderer>().sprite;
          albumBrodova.GetComponent<SpriteRenderer>().sprite = mustraAlbumBrodova[0].GetComponent<SpriteRenderer>().sprite;
        albumZivotinja.GetComponent<SpriteRenderer>().sprite = mustraAlbumZivotinja[0].GetComponent<SpriteRenderer>().sprite;
        zoomInSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraZoomIn[indexZoomInSkrivenaLokacija].GetComponent<SpriteRenderer>().sprite;
        hintHint.GetComponent<SpriteRenderer>().sprite = mustraHint[0].GetComponent<SpriteRenderer>().sprite;

        for (int i = 0; i < 3; i++)
        {   /*ODVRAJA POMERAJ SIDRA ZA PRIKAZ SVAKOM BRODU RELATIVNO SA NJIHOVIM INICIJALNIM POZICIJAMA*/
            prikazSidraZaBrodove[i].transform.localPosition = new Vector3(
                PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X[i],
                PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[i],
                0);
            }
    }

    /// <summary>
    /// Click handler returning an action code, with -10 for no button. Later ifs would override
    /// earlier ones. The hint code needs only DaLiPostojiHintUProstoriji, not the recharge or
    /// hidden-item checks used for hovering.
    /// </summary>
    public int PritisnutoDugmeSkrivenaPozadina(GameObject xxx)
    {
        int indeks = -10;

        if (hintHint == xxx && DaLiPostojiHintUProstoriji())
        {
            indeks = 101;
        }  

        if (zoomInSkrivenaLokacija == xxx)
        {
            indeks = 102;
        }

        if (backToMainMenu == xxx)
        {
            indeks = 109;
        }


        if (albumZivotinja == xxx)
        {
            indeks = 103;
        }
        if (albumBrodova == xxx)
        {
            indeks = 104;
        }
        
        return indeks;
    }

    /// <summary>
    /// Returns the predmeti index (30..39) of a clicked item that is sought and not yet found, or
    /// -10. The loop has no break, so the highest matching slot wins.
    /// </summary>
    public int PritisnutoDugmeSkrivenaPozadinaIznadPredmeta(GameObject xxx)
    {
        int indeks = -10;
        for (int i = 30; i < 40; i++)
        {
            if (predmeti[i] == xxx && currentPlayerDaLiSeTraziDatiPredmet[i] == 1 && currentPlayerDaLiJeNadjenDatiPredmet[i] == 0)
                indeks = i;
        }
        return indeks;
    }

    /// <summary>
    /// Swaps the two zoom buttons so that only the hidden-location one is shown while this view is
    /// active.
    /// </summary>
    public void UkljuciZoomInSkrivenaLokacija()
    {
        zoomIn.SetActive(false);
        zoomInSkrivenaLokacija.SetActive(true);
    }

    /// <summary>
    /// Reverse of UkljuciZoomInSkrivenaLokacija, bringing the normal zoom button back.
    /// </summary>
    public void IskljuciZoomInSkrivenaLokacija()
    {
        zoomIn.SetActive(true);
        zoomInSkrivenaLokacija.SetActive(false);
    }

    /// <summary>
    /// Resets the 30-slot star pool used by the spawn and animate methods below, then a separate
    /// 10-slot pp set.
    /// </summary>
    public void InicijalizujPromenljiveZaZvezdicePortaSkrivenePozadine() 
    {
        animacijaUTokuBarJedneZvezdiceSkrivenePozadine = false;
        protekloVremeOdPrethodneIspusteneZvezdice = 0.0f;
        
        // Zero scale and alpha leave a slot free for AktivirajAnimiranjeZvezdicaSkrivenePozadine
        // to claim.
        for (int i = 0; i < 30; i++) {
            ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[i]       = 0.0f;
            ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[i]       = 0.0f;
            ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[i]= 0.0f;
            ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[i]= 0.0f;
            trenutnaPozicijaXZvezdiceSkrivenePozadine[i]              = 0.0f;
            trenutnaPozicijaYZvezdiceSkrivenePozadine[i]              = 0.0f;
            pomerajXZvezdiceSkrivenePozadine[i]                       = 0.0f;
            pomerajYZvezdiceSkrivenePozadine[i]                       = 0.0f;
            vremeAnimiranjaZvezdiceSkrivenePozadine[i]                = 0.0f;
            alphaZvezdiceSkrivenePozadine[i]                          = 0.0f;
            scaleZvezdiceSkrivenePozadine[i]                          = 0.0f;
      animiranjeUTokuZvezdiceSkrivenePozadine[i]                = false;
    }

        ppAnimacijaUTokuBarJedneZvezdiceSkrivenePozadine = false;
        ppProtekloVremeOdPocetkaPrethodnogPrikazivanjaSkrivenePozadine = 0.0f;

        for (int i = 0; i < 10; i++) {
            PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[i]        = 0.0f;
            PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[i]        = 0.0f;
            PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[i] = 0.0f;
            PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[i] = 0.0f;
            ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[i]                = 0.0f;
            ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[i]                = 0.0f;
            ppPomerajXZvezdiceSkrivenePozadine[i]                         = 0.0f;
            ppPomerajYZvezdiceSkrivenePozadine[i]                         = 0.0f;
            ppVremeAnimiranjaZvezdiceSkrivenePozadine[i]                  = 0.0f;
            ppAlphaZvezdiceSkrivenePozadine[i]                            = 0.0f;
            ppScaleZvezdiceSkrivenePozadine[i]                            = 0.0f;
            ppAnimiranjeUTokuZvezdiceSkrivenePozadine[i]                  = false;
            // The start delay is set to -100 rather than 0, unlike every other field in this loop.
            ppVremeDoPocetkaAnimiranjaZvezdiceSkrivenePozadine[i]         = -100.0f;
        }
    }

    /// <summary>
    /// Clears the fall and fade-in state for the 6 sign slots.
    /// </summary>
    public void InicijalizujPromenljiveZaTabluSaNatipsom()
    {
        for (int i = 0; i < 6; i++) {
            animiranjePadaTableSaNatpisom[i]           = false;
            timeOfAnimationPadaTableSaNatpisom[i]      = 0.0f;
            ugaoAnimiranjaPadaTableSaNatpisom[i]       = 0.0f;
            animiranjeFadeInTableSaNatpisom[i]         = false;
            timeOfAnimationFadeInTableSaNatpisom[i]    = 0.0f;
            sizeTablaSaNatpisom[i]                     = 0.0f;

            trenutnaVelicinaTableSaNatpisom[i]         = 1.0f;
            // Reads size through the index array, so each nizIndexaDaLiSeTraziDatiPredmet entry
            // must be a valid index into sizeTablaSaNatpisom.
            trenutnaVelicinaSlova[i]  = sizeTablaSaNatpisom[nizIndexaDaLiSeTraziDatiPredmet[i]];
        }
    }

    /// <summary>
    /// Called each frame. Spawns at most one star near the mouse, and only once the elapsed time
    /// exceeds the current random wait.
    /// </summary>
    public void AktivirajAnimiranjeZvezdicaSkrivenePozadine()
    {
        // Converts the mouse position to world space through the main camera, so stars are placed
        // in scene units.
        Vector3 mouseCoordinates = Camera.main.ScreenToWorldPoint(Input.mousePosition);
        float mouseX = mouseCoordinates.x;
        float mouseY = mouseCoordinates.y;
        int freeIndex = 0;

        // The timer keeps growing while no star spawns. If all slots are busy, the next free slot
        // is claimed on the first frame one frees up.
        protekloVremeOdPrethodneIspusteneZvezdice += Time.deltaTime;
        if (protekloVremeOdPrethodneIspusteneZvezdice > vremeCekanjaDoNaredneZvezdice) {
            bool toBeDone = false;
            // Picks the lowest free slot among the 30. If none is free, toBeDone stays false and
            // nothing spawns.
            for (int i = 0; i < 30; i++) {
                if (!toBeDone && animiranjeUTokuZvezdiceSkrivenePozadine[i] == false) {
                    toBeDone = true;
                    freeIndex = i;
                }
            }
            if (toBeDone == true) {
                animacijaUTokuBarJedneZvezdiceSkrivenePozadine = true;

        	    protekloVremeOdPrethodneIspusteneZvezdice = 0.0f;
                // The next wait is random between
                // MIN_CEKANJE_NA_SLEDECU_ZVEZDICU_SKRIVENE_POZADINE and 0.1 s.
                vremeCekanjaDoNaredneZvezdice = UnityEngine.Random.Range(MIN_CEKANJE_NA_SLEDECU_ZVEZDICU_SKRIVENE_POZADINE, 0.1f);

                // Jitters the spawn point by up to 5 units on each axis around the mouse.
                trenutnaPozicijaXZvezdiceSkrivenePozadine[freeIndex] = mouseX + UnityEngine.Random.Range(-5.0f, 5.0f);
                trenutnaPozicijaYZvezdiceSkrivenePozadine[freeIndex] = mouseY + UnityEngine.Random.Range(-5.0f, 5.0f);

                // Two coordinate sets are kept, unzoomed and enlarged. At zoom 1 the mouse point
                // is the unzoomed one and the enlarged one is double, so x = 10 gives 20.
                if (vrednostZumiranja == 1.0f) {
                    ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[freeIndex]         = trenutnaPozicijaXZvezdiceSkrivenePozadine[freeIndex];
                    ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[freeIndex]         = trenutnaPozicijaYZvezdiceSkrivenePozadine[freeIndex];
                    ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[freeIndex]  = 2.0f * ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[freeIndex];
                    ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[freeIndex]  = 2.0f * ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[freeIndex];
                } else {
                    // When zoomed, the mouse point is taken as the enlarged coordinate, and the
                    // unzoomed one is half its offset from the background centre. For example, x =
                    // 30 with centre 10 gives 10.
                    float centerX, centerY;
                    centerX = pozadinaCentarXOsa;
                    centerY = pozadinaCentarYOsa;
                    ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[freeIndex]  = trenutnaPozicijaXZvezdiceSkrivenePozadine[freeIndex];
                    ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[freeIndex]  = trenutnaPozicijaYZvezdiceSkrivenePozadine[freeIndex];
                    ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[freeIndex]     	= 0.5f * (trenutnaPozicijaXZvezdiceSkrivenePozadine[freeIndex]-centerX);
                    ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[freeIndex]         = 0.5f * (trenutnaPozicijaYZvezdiceSkrivenePozadine[freeIndex]-centerY);
                }

                // Drift velocity per axis, between -2 and 2. It is multiplied by 30 per second
                // during animation, so up to 60 units per second.
                pomerajXZvezdiceSkrivenePozadine[freeIndex] = UnityEngine.Random.Range(-2.0f, 2.0f);
                pomerajYZvezdiceSkrivenePozadine[freeIndex] = UnityEngine.Random.Range(-2.0f, 2.0f);
                alphaZvezdiceSkrivenePozadine[freeIndex]    = 1.0f;
                // The random base scale is later multiplied by vrednostZumiranja, so stars keep
                // their size relative to the zoomed view.
                scaleZvezdiceSkrivenePozadine[freeIndex]    = UnityEngine.Random.Range(MIN_SCALE_ZVEZDICE_SKRIVENE_POZADINE, MAX_SCALE_ZVEZDICE_SKRIVENE_POZADINE);

                animiranjeUTokuZvezdiceSkrivenePozadine[freeIndex] = true;

                // The object is activated here and deactivated by AnimirajZvezdiceSkrivenePozadine
                // when its lifetime ends.
                zvezdiceZaPortDoSkrivenePozadine[freeIndex].SetActive(true);
                zvezdiceZaPortDoSkrivenePozadine[freeIndex].transform.localPosition = new Vector3(trenutnaPozicijaXZvezdiceSkrivenePozadine[freeIndex], trenutnaPozicijaYZvezdiceSkrivenePozadine[freeIndex], 0);
                zvezdiceZaPortDoSkrivenePozadine[freeIndex].GetComponent<Renderer>().material.color = new Color(1, 1, 1, alphaZvezdiceSkrivenePozadine[freeIndex]);
                zvezdiceZaPortDoSkrivenePozadine[freeIndex].transform.localScale = new Vector3(vrednostZumiranja * scaleZvezdiceSkrivenePozadine[freeIndex], vrednostZumiranja * scaleZvezdiceSkrivenePozadine[freeIndex], 1);
            }
        }
    }

    /// <summary>
    /// Per-frame update of every active star. It relies on the flag set at spawn and recomputes
    /// that flag at the end.
    /// </summary>
    public void AnimirajZvezdiceSkrivenePozadine()
    {
        float deltaTime = Time.deltaTime;
        if (animacijaUTokuBarJedneZvezdiceSkrivenePozadine) {
            for (int i = 0; i < 30; i++) {
                if (animiranjeUTokuZvezdiceSkrivenePozadine[i] == true) {
                    vremeAnimiranjaZvezdiceSkrivenePozadine[i] = vremeAnimiranjaZvezdiceSkrivenePozadine[i] + deltaTime;
                    // Lifetime is 1.5 s. After that every per-slot value returns to zero and the
                    // object is hidden, so the slot can be reused.
                    if (vremeAnimiranjaZvezdiceSkrivenePozadine[i] > 1.5f) {
                        ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[i]        = 0.0f;
                        ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[i]        = 0.0f;
                        ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[i] = 0.0f;
                        ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[i] = 0.0f;
                        trenutnaPozicijaXZvezdiceSkrivenePozadine[i]         = 0.0f;
                        trenutnaPozicijaYZvezdiceSkrivenePozadine[i]         = 0.0f;
                        pomerajXZvezdiceSkrivenePozadine[i]                  = 0.0f;
                        pomerajYZvezdiceSkrivenePozadine[i]                  = 0.0f;
                        vremeAnimiranjaZvezdiceSkrivenePozadine[i]           = 0.0f;
                        alphaZvezdiceSkrivenePozadine[i]                     = 0.0f;
                        scaleZvezdiceSkrivenePozadine[i]                     = 0.0f;
                        animiranjeUTokuZvezdiceSkrivenePozadine[i] = false;

                        zvezdiceZaPortDoSkrivenePozadine[i].SetActive(false);
                    } else {
                        const float FAKTOR_POMERANJA_ZVEZDICE = 30.0f;
                        // Scales the frame step to 30 units per second. For example, at 1/60 s
                        // delta_i is 0.5, so a velocity of 2 moves 1 unit that frame.
                        float delta_i = deltaTime * FAKTOR_POMERANJA_ZVEZDICE;

                        ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[i]        = ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[i] + delta_i * pomerajXZvezdiceSkrivenePozadine[i];
                        ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[i]        = ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[i] + delta_i * pomerajYZvezdiceSkrivenePozadine[i];
                        // Enlarged coordinates move twice as fast, keeping them at double the
                        // unzoomed ones.
                        ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[i] = ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[i] + 2.0f * delta_i * pomerajXZvezdiceSkrivenePozadine[i];
                        ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[i] = ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[i] + 2.0f * delta_i * pomerajYZvezdiceSkrivenePozadine[i];
                        trenutnaPozicijaXZvezdiceSkrivenePozadine[i]         = trenutnaPozicijaXZvezdiceSkrivenePozadine[i] + delta_i * pomerajXZvezdiceSkrivenePozadine[i];
                        trenutnaPozicijaYZvezdiceSkrivenePozadine[i]         = trenutnaPozicijaYZvezdiceSkrivenePozadine[i] + delta_i * pomerajYZvezdiceSkrivenePozadine[i];
                        // Fully opaque for the first second, then a linear fade over the last 0.5
                        // s. At 1.25 s alpha is 1 - 0.25 / 0.5 = 0.5.
                        if (vremeAnimiranjaZvezdiceSkrivenePozadine[i] <= 1.0f) {
                            alphaZvezdiceSkrivenePozadine[i]    = 1.0f;
                        } else {
                            alphaZvezdiceSkrivenePozadine[i]    = 1.0f - (vremeAnimiranjaZvezdiceSkrivenePozadine[i] - 1.0f) / 0.5f;
                        }

                        // Only trenutnaPozicija drives the rendered position; the porta
                        // coordinates are updated alongside it.
                        zvezdiceZaPortDoSkrivenePozadine[i].transform.localPosition = new Vector3(trenutnaPozicijaXZvezdiceSkrivenePozadine[i], trenutnaPozicijaYZvezdiceSkrivenePozadine[i], 0);
                        zvezdiceZaPortDoSkrivenePozadine[i].GetComponent<Renderer>().material.color = new Color(1, 1, 1, alphaZvezdiceSkrivenePozadine[i]);
                        zvezdiceZaPortDoSkrivenePozadine[i].transform.localScale = new Vector3(vrednostZumiranja * scaleZvezdiceSkrivenePozadine[i], vrednostZumiranja * scaleZvezdiceSkrivenePozadine[i], 1);
                    }
                }
            }
        }
        // Rebuilt from the slot flags after the loop, so it drops to false on the frame the last
        // active star expires.
        animacijaUTokuBarJedneZvezdiceSkrivenePozadine = false;
        for (int i = 0; i < 30; i++) {
            if (animiranjeUTokuZvezdiceSkrivenePozadine[i] == true) {
                animacijaUTokuBarJedneZvezdiceSkrivenePozadine = true;                
            }
        }
    }
    #endregion

}
