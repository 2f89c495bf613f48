/*
 * Drives the hidden background of this level: it grows or shrinks a dedicated camera's viewport,
 * shows hover highlights on the on-screen buttons, maps clicked objects to action codes or item
 * indices, and spawns and animates a pool of star sprites. The grow and shrink methods share one
 * accumulated timer, timeOfAnimationFadeInSkrivenaPozadina, which they only ever increase. The
 * caller gets true back once 0.25 s has passed. The stars use a fixed pool of 30 slots:
 * AktivirajAnimiranjeZvezdicaSkrivenePozadine claims a free slot near the pointer, and
 * AnimirajZvezdiceSkrivenePozadine moves and fades each star and frees its slot after 1.5 s.
 * InicijalizujPromenljiveZaZvezdicePortaSkrivenePozadine empties that pool.
 */
using UnityEngine;
using UnityEngine.UI;
using System;

public partial class Level07 : MonoBehaviour {

    /// <summary>
    /// Obavlja sve aktivnosti koje se izvrsavaju pre prikaza skrivene pozadine koja se uvecava
    /// </summary>
    /// <returns> true ako je skrivena pozadina u potpunosti uvecana, u suprotnom false</returns>
    public bool SkrivenaPozadinaUvecavaj()
    {
        bool daLiJePotpunoUvecana = false;  // true ukoliko je skrivena pozadina u potpunosti uvecana, u suprotnom false
        float vrednostZumiranjaDodatnaPosebnaSkrivenePozadine = 0f;

        // Adds this frame's time to the shared timer. Nothing here resets it, so each call
        // continues from the previous one, and a grow that starts from nothing needs the field at
        // 0 before its first call.
        timeOfAnimationFadeInSkrivenaPozadina += Time.deltaTime;
        // The zoom factor rises linearly from 0 to 1 over 0.25 s; for example, after 0.1 s it is
        // 0.1 / 0.25 = 0.4.
        vrednostZumiranjaDodatnaPosebnaSkrivenePozadine = timeOfAnimationFadeInSkrivenaPozadina / (0.25f);

        // podesi trenutnu poziciju skrivene pozadine na godisnjem dvoru
        aktuelnaPozicijaXSkrivenePozadine = pocetnaPozicijaXSkrivenePozadine + (KRAJNJA_POZICIJA_X_SKRIVENE_POZADINE - pocetnaPozicijaXSkrivenePozadine) * timeOfAnimationFadeInSkrivenaPozadina / (0.25f);
        // Moves the position from the start point toward the end point by the same fraction; with
        // a start of 0 and an end of 100, at 0.125 s the position is 50. On the frame that crosses
        // 0.25 s the fraction can exceed 1, and the block below corrects that.
        aktuelnaPozicijaYSkrivenePozadine = pocetnaPozicijaYSkrivenePozadine + (KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE - pocetnaPozicijaYSkrivenePozadine) * timeOfAnimationFadeInSkrivenaPozadina / (0.25f);

        // The test is strict, so a timer of exactly 0.25 still returns false for one more frame.
        // Past that point the zoom and position are clamped, so an overshooting frame does not
        // leave them beyond the end (a timer of 0.27 would otherwise give a zoom of 1.08).
        if (timeOfAnimationFadeInSkrivenaPozadina > 0.25f)
        {
            vrednostZumiranjaDodatnaPosebnaSkrivenePozadine = 1f;
            daLiJePotpunoUvecana = true;

            // podesi trenutnu poziciju skrivene pozadine na godisnjem dvoru
            aktuelnaPozicijaXSkrivenePozadine = KRAJNJA_POZICIJA_X_SKRIVENE_POZADINE;
            aktuelnaPozicijaYSkrivenePozadine = KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE;
        }

        // azuriraj x koordinatu pozicije kamere za prikaz skrivene pozadine
        kameraZaSkrivenuPozadinu.transform.localPosition = new Vector3(POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, 0, -10);

        // azuriraj koordinate i velicinu Viewport Rect-a
        float rectWidth = ((vrednostZumiranjaDodatnaPosebnaSkrivenePozadine) * SIRINA_SKRIVENE_POZADINE) / SIRINA_EKRANA;
        float rectHeight = ((vrednostZumiranjaDodatnaPosebnaSkrivenePozadine) * VISINA_SKRIVENE_POZADINE) / VISINA_EKRANA;
        // Subtracting half the width and height from a normalized center point makes the viewport
        // grow and shrink around that center instead of from its corner. X offsets the position by
        // the background width, while Y uses a fixed offset of 576.
        float rectX = -0.5f * rectWidth + (aktuelnaPozicijaXSkrivenePozadine + SIRINA_SKRIVENE_POZADINE) / (SIRINA_EKRANA);
        float rectY = -0.5f * rectHeight + (aktuelnaPozicijaYSkrivenePozadine + 576f) / (VISINA_EKRANA);

        // Camera.rect is in normalized viewport coordinates, so every value above is a fraction of
        // the screen.
        kameraZaSkrivenuPozadinu.rect = new Rect(rectX, rectY, rectWidth, rectHeight);

        
        // True on the first call where the timer has passed 0.25 s, and on every later call until
        // the timer is reset.
        return daLiJePotpunoUvecana;
    }

    /// <summary>
    /// Obavlja sve aktivnosti koje se izvrsavaju pre prikaza skrivene pozadine koja se umanjuje
    /// </summary>
    /// <returns> true ako je skrivena pozadina u potpunosti umanjena, u suprotnom false</returns>
    public bool SkrivenaPozadinaUmanjuj()
    {
        bool daLiJePotpunoUmanjena = false;  // true ukoliko je skrivena pozadina u potpunosti umanjena, u suprotnom false
        float vrednostZumiranjaDodatnaPosebnaSkrivenePozadine = 0f;

        // Uses the same shared timer as the grow method and also counts it upward. The shrink
        // therefore starts at full size only if the timer is 0 when it begins.
        timeOfAnimationFadeInSkrivenaPozadina += Time.deltaTime;
        // The zoom falls linearly from 1 to 0; for example, at 0.1 s it is 1 - 0.4 = 0.6.
        vrednostZumiranjaDodatnaPosebnaSkrivenePozadine = 1 - timeOfAnimationFadeInSkrivenaPozadina / (0.25f);

        // podesi trenutnu poziciju skrivene pozadine na godisnjem dvoru
        aktuelnaPozicijaXSkrivenePozadine = KRAJNJA_POZICIJA_X_SKRIVENE_POZADINE + (pocetnaPozicijaXSkrivenePozadine - KRAJNJA_POZICIJA_X_SKRIVENE_POZADINE) * timeOfAnimationFadeInSkrivenaPozadina / (0.25f);
        // The position moves from the end point back toward the start point; at 0.125 s it is
        // halfway between them.
        aktuelnaPozicijaYSkrivenePozadine = KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE + (pocetnaPozicijaYSkrivenePozadine - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE) * timeOfAnimationFadeInSkrivenaPozadina / (0.25f);

        // Once past 0.25 s the zoom is clamped to 0, so the viewport collapses to zero width and
        // height, and the method reports completion.
        if (timeOfAnimationFadeInSkrivenaPozadina > 0.25f)
        {
            vrednostZumiranjaDodatnaPosebnaSkrivenePozadine = 0f;
            daLiJePotpunoUmanjena = true;

            // podesi trenutnu poziciju skrivene pozadine na godisnjem dvoru
            aktuelnaPozicijaXSkrivenePozadine = KRAJNJA_POZICIJA_X_SKRIVENE_POZADINE;
            aktuelnaPozicijaYSkrivenePozadine = KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE;
        }

        // azuriraj x koordinatu pozicije kamere za prikaz skrivene pozadine
        kameraZaSkrivenuPozadinu.transform.localPosition = new Vector3(POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, 0, -10);


        // azuriraj koordinate i velicinu Viewport Rect-a
        float rectWidth = ((vrednostZumiranjaDodatnaPosebnaSkrivenePozadine) * SIRINA_SKRIVENE_POZADINE) / SIRINA_EKRANA;
        // A timer slightly over 0.25 would make these sizes negative, but the clamp above sets the
        // zoom to 0 first.
        float rectHeight = ((vrednostZumiranjaDodatnaPosebnaSkrivenePozadine) * VISINA_SKRIVENE_POZADINE) / VISINA_EKRANA;
        float rectX = -0.5f * rectWidth + (aktuelnaPozicijaXSkrivenePozadine + SIRINA_SKRIVENE_POZADINE) / (SIRINA_EKRANA);
        float rectY = -0.5f * rectHeight + (aktuelnaPozicijaYSkrivenePozadine + 576f) / (VISINA_EKRANA);

        kameraZaSkrivenuPozadinu.rect = new Rect(rectX, rectY, rectWidth, rectHeight);

        return daLiJePotpunoUmanjena;
    }

    /// <summary>
    /// Ukoliko pozicija misa pripada skrivenoj pozadini obavlja se mrda izbora elementa skrivene pozadine
    /// </summary>
    /// <param name="xxx"> objekat na cijoj se poziciji u prostoru nadje pokazivac misa</param>
    /// <returns> true ukoliko pokazivac misa pripada skrivenoj pozadini ili false ako ne pripada </returns>
    public bool MouseOverSkrivenaPozadina(GameObject xxx)
    {
        // Selects which pair of zoom-button sprites applies: entries 0 and 1 when hidden-location
        // zoom is off, and 2 and 3 when it is on. The higher entry of each pair is the highlighted
        // one, so mustraZoomIn needs at least four entries.
        int zumInIndex = 0;
        if (zumiranjeUkljucenoSkrivenaLokacija)
        {
            zumInIndex = 2;
        }

        bool daLiJeOznacenoDugmeSkrivenaPozadina = false;

        // Proveri da li je miskot pokazan na neki od predmeta za trazenje
        for (int i = 30; i <= 39; i++)
        {
            // Only objects 30 to 39 are hidden-background items. Pointing at one counts only while
            // it is being searched for (flag 1) and not yet found (flag 0). This changes no
            // sprite; it only makes the method return true.
            if (predmeti[i] == xxx && currentPlayerDaLiSeTraziDatiPredmet[i] == 1 && currentPlayerDaLiJeNadjenDatiPredmet[i] == 0)
            {
                daLiJeOznacenoDugmeSkrivenaPozadina = true;
            }
        }

        // Each button branch gives the hovered button its highlighted sprite (entry 1) and resets
        // the others to entry 0. Because of this, the result does not depend on what was
        // highlighted on the previous frame.
        if (backToMainMenu == xxx)
        {
            backToMainMenu.GetComponent<SpriteRenderer>().sprite = mustraBackToMainMenu[1].GetComponent<SpriteRenderer>().sprite;
            albumZivotinja.GetComponent<SpriteRenderer>().sprite = mustraAlbumZivotinja[0].GetComponent<SpriteRenderer>().sprite;
            albumBrodova.GetComponent<SpriteRenderer>().sprite = mustraAlbumBrodova[0].GetComponent<SpriteRenderer>().sprite;
            hintHint.GetComponent<SpriteRenderer>().sprite = mustraHint[0].GetComponent<SpriteRenderer>().sprite;
            zoomInSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraZoomIn[zumInIndex].GetComponent<SpriteRenderer>().sprite;

            // Puts the three anchor markers back at their base coordinates, undoing the lift
            // applied while the ship album is hovered.
            for (int i = 0; i < 3; i++)
            {
                prikazSidraZaBrodove[i].transform.localPosition = new Vector3(PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X[i], PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[i], 0f);
            }

            daLiJeOznacenoDugmeSkrivenaPozadina = true;
        }

        if (albumZivotinja == xxx)
        {
            albumZivotinja.GetComponent<SpriteRenderer>().sprite = mustraAlbumZivotinja[1].GetComponent<SpriteRenderer>().sprite;

            backToMainMenu.GetComponent<SpriteRenderer>().sprite = mustraBackToMainMenu[0].GetComponent<SpriteRenderer>().sprite;
            albumBrodova.GetComponent<SpriteRenderer>().sprite = mustraAlbumBrodova[0].GetComponent<SpriteRenderer>().sprite;
            hintHint.GetComponent<SpriteRenderer>().sprite = mustraHint[0].GetComponent<SpriteRenderer>().sprite;
            for (int i = 0; i < 3; i++)
            {
                prikazSidraZaBrodove[i].transform.localPosition = new Vector3(PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X[i], PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[i], 0f);
            }
            zoomInSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraZoomIn[zumInIndex].GetComponent<SpriteRenderer>().sprite;

            daLiJeOznacenoDugmeSkrivenaPozadina = true;
        }

        if (albumBrodova == xxx)
        {
            albumBrodova.GetComponent<SpriteRenderer>().sprite = mustraAlbumBrodova[1].GetComponent<SpriteRenderer>().sprite;

            backToMainMenu.GetComponent<SpriteRenderer>().sprite = mustraBackToMainMenu[0].GetComponent<SpriteRenderer>().sprite;
            albumZivotinja.GetComponent<SpriteRenderer>().sprite = mustraAlbumZivotinja[0].GetComponent<SpriteRenderer>().sprite;
            hintHint.GetComponent<SpriteRenderer>().sprite = mustraHint[0].GetComponent<SpriteRenderer>().sprite;
            zoomInSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraZoomIn[zumInIndex].GetComponent<SpriteRenderer>().sprite;

            for (int i = 0; i < 3; i++)
            {
                // Hovering the ship album lifts all three anchor markers 6 units above their base
                // Y. Every other branch, and MouseNotOverSkrivenaPozadina, puts them back.
                prikazSidraZaBrodove[i].transform.localPosition = new Vector3(PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X[i], PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[i] + 6, 0f);
            }

            daLiJeOznacenoDugmeSkrivenaPozadina = true;
        }

        if (zoomInSkrivenaLokacija == xxx)
        {
            // The highlighted sprite for the current zoom state is entry 1 when zoom is off and
            // entry 3 when it is on.
            zoomInSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraZoomIn[zumInIndex + 1].GetComponent<SpriteRenderer>().sprite;

            backToMainMenu.GetComponent<SpriteRenderer>().sprite = mustraBackToMainMenu[0].GetComponent<SpriteRenderer>().sprite;
            albumZivotinja.GetComponent<SpriteRenderer>().sprite = mustraAlbumZivotinja[0].GetComponent<SpriteRenderer>().sprite;
            albumBrodova.GetComponent<SpriteRenderer>().sprite = mustraAlbumBrodova[0].GetComponent<SpriteRenderer>().sprite;
            hintHint.GetComponent<SpriteRenderer>().sprite = mustraHint[0].GetComponent<SpriteRenderer>().sprite;

            for (int i = 0; i < 3; i++)
            {
                prikazSidraZaBrodove[i].transform.localPosition = new Vector3(PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X[i], PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[i], 0f);
            }

            daLiJeOznacenoDugmeSkrivenaPozadina = true;
        }

        // The hint reacts to hover only when the room has a hint and a hidden item is still
        // present in the hidden background. Otherwise hovering it changes nothing, and the method
        // returns false unless an item matched above.
        if (hintHint == xxx && DaLiPostojiHintUProstoriji() && DaLiPostojiSkriveniPredmetUSkrivenojPozadini())
        {
            // The hint is highlighted, and counts as hovered, only once its charge time has
            // reached the full value. While it is still charging, its sprite is left unchanged and
            // this branch returns false, but the other buttons are still reset.
            if (trenutnoVremePunjenjaHint >= UKUPNO_VREME_PUNJENJA_HINT)
            {
                hintHint.GetComponent<SpriteRenderer>().sprite = mustraHint[1].GetComponent<SpriteRenderer>().sprite;

                daLiJeOznacenoDugmeSkrivenaPozadina = true;
            }

            backToMainMenu.GetComponent<SpriteRenderer>().sprite = mustraBackToMainMenu[0].GetComponent<SpriteRenderer>().sprite;
            albumZivotinja.GetComponent<SpriteRenderer>().sprite = mustraAlbumZivotinja[0].GetComponent<SpriteRenderer>().sprite;
            albumBrodova.GetComponent<SpriteRenderer>().sprite = mustraAlbumBrodova[0].GetComponent<SpriteRenderer>().sprite;
            zoomInSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraZoomIn[zumInIndex].GetComponent<SpriteRenderer>().sprite;

            for (int i = 0; i < 3; i++)
            {
                prikazSidraZaBrodove[i].transform.localPosition = new Vector3(PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X[i], PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[i], 0f);
            }
        }

        // True when the pointer is over a searchable item or over a button that reacted to hover.
        return daLiJeOznacenoDugmeSkrivenaPozadina;
    }

    /// <summary>
    /// Ukoliko se detektuje da pokazivac misa vise ne pripada skrivenoj pozadini obavljaju se promene bitne za tu mrdu
    /// </summary>
    public void MouseNotOverSkrivenaPozadina()
    {
        // The same zoom sprite pair selection as in the hover method, so the reset shows the
        // normal sprite for the current zoom state (entry 0 or 2).
        int zumInIndex = 0;
        if (zumiranjeUkljucenoSkrivenaLokacija)
        {
            zumInIndex = 2;
        }

        // Puts all five buttons back to their normal sprites, whatever had been highlighted
        // before.
        backToMainMenu.GetComponent<SpriteRenderer>().sprite = mustraBackToMainMenu[0].GetComponent<SpriteRenderer>().sprite;
        albumZivotinja.GetComponent<SpriteRenderer>().sprite = mustraAlbumZivotinja[0].GetComponent<SpriteRenderer>().sprite;
        albumBrodova.GetComponent<SpriteRenderer>().sprite = mustraAlbumBrodova[0].GetComponent<SpriteRenderer>().sprite;
        zoomInSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraZoomIn[zumInIndex].GetComponent<SpriteRenderer>().sprite;
        hintHint.GetComponent<SpriteRenderer>().sprite = mustraHint[0].GetComponent<SpriteRenderer>().sprite;

        for (int i = 0; i < 3; i++)
        {
            prikazSidraZaBrodove[i].transform.localPosition = new Vector3(PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X[i], PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[i], 0f);
        }
    }

    /// <summary>
    /// Prepoznaje koje je dugme pritisnuto tokom rada na skrivenoj pozadini
    /// </summary>
    /// <param name="xxx"> predstavlja objekat na koji je pritisnut mis u prostoru </param>
    /// <returns> vraca 101 za hint, 102 za zumiranje, 103 za album zivotinja, 104 za album brodova i 109 za povratak u glavni meni,
    /// a -10 ako nije pritisnuto nijedno od tih dugmadi </returns>
    public int PritisnutoDugmeSkrivenaPozadina(GameObject xxx)
    {
        // Each match below overwrites this code. When none of the buttons is the clicked object,
        // the result stays -10.
        int index = -10;    // vrednost koja se vraca ukoliko nije pritisnuto nijedno dugme

        // A click on the hint counts whenever the room has a hint. Unlike hover, the charge time
        // and the presence of a hidden item are not checked here.
        if (hintHint == xxx && DaLiPostojiHintUProstoriji())
        {
            index = 101;
        }

        if (zoomInSkrivenaLokacija == xxx)
        {
            index = 102;
        }

        if (backToMainMenu == xxx)
        {
            // The checks run in sequence, and a later match would overwrite an earlier one. Since
            // each compared field is a separate object, at most one match is expected.
            index = 109;
        }

        if (albumZivotinja == xxx)
        {
            index = 103;
        }

        if (albumBrodova == xxx)
        {
            index = 104;
        }

        return index;
    }

    /// <summary>
    /// Upotrebljava se da utvrdi da li je pritisnut skriveni predmet na skrivenoj pozadini
    /// </summary>
    /// <param name="xxx"> predstavlja objekat na koji je pritisnut mis u prostoru </param>
    /// <returns> vraca indeks predmeta (od 30 do 39) ukoliko je pritisnut skriveni predmet koji se trazi, u suprotnom vraca (-10)</returns>
    public int PritisnutoDugmeSkrivenaPozadinaIznadPredmeta(GameObject xxx)
    {
        int index = -10;    // vrednost koja se vraca ukoliko nije pritisnut skriveni predmet

        for (int i = 30; i <= 39; i++)
        {
            // Uses the same condition as the hover check, so a highlighted item and a clickable
            // item always agree. If several slots matched, the last index would be returned.
            if (predmeti[i] == xxx && currentPlayerDaLiSeTraziDatiPredmet[i] == 1 && currentPlayerDaLiJeNadjenDatiPredmet[i] == 0)
            {
                index = i;
            }
        }

        return index;
    }

    /// <summary>
    /// Zumira se skrivena pozadina
    /// </summary>
    public void UkljuciZoomInSkrivenaLokacija()
    {
        // Swaps the visible zoom button: the general zoom button is hidden and the hidden-location
        // one is shown. The zumiranjeUkljucenoSkrivenaLokacija flag is not changed here.
        zoomIn.SetActive(false);
        zoomInSkrivenaLokacija.SetActive(true);
    }

    /// <summary>
    /// Odzumira se skrivena pozadina
    /// </summary>
    public void IskljuciZoomInSkrivenaLokacija()
    {
        // The reverse of UkljuciZoomInSkrivenaLokacija: it restores the general zoom button and
        // hides the hidden-location one.
        zoomIn.SetActive(true);
        zoomInSkrivenaLokacija.SetActive(false);
    }

    /// <summary>
    /// Inicijalizuje promenljive za animiranje zvezdica
    /// </summary>
    public void InicijalizujPromenljiveZaZvezdicePortaSkrivenePozadine()
    {
        animacijaUTokuBarJedneZvezdiceSkrivenePozadine = false;
        // The elapsed time is reset, but vremeCekanjaDoNaredneZvezdice keeps its last random
        // value, so the first new star waits that long.
        protekloVremeOdPrethodneIspusteneZvezdice = 0f;
        // Empties all 30 slots of the star pool, so the next spawn takes slot 0. The star
        // GameObjects are not deactivated here.
        for (int i = 0; i < 30; i++)
        {
            ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[i] = 0;
            ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[i] = 0;
            ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[i] = 0;
            ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[i] = 0;

            trenutnaPozicijaXZvezdiceSkrivenePozadine[i] = 0f;
            trenutnaPozicijaYZvezdiceSkrivenePozadine[i] = 0f;
            pomerajXZvezdiceSkrivenePozadine[i] = 0f;
            pomerajYZvezdiceSkrivenePozadine[i] = 0f;
            vremeAnimiranjaZvezdiceSkrivenePozadine[i] = 0f;
            alphaZvezdiceSkrivenePozadine[i] = 0f;
            scaleZvezdiceSkrivenePozadine[i] = 0f;

            animiranjeUTokuZvezdiceSkrivenePozadine[i] = false;
        }


        ppAnimacijaUTokuBarJedneZvezdiceSkrivenePozadine = false;
        ppProtekloVremeOdPocetkaPrethodnogPrikazivanjaSkrivenePozadine = 0f;
        // The same reset for the separate 10-slot pool whose fields start with pp.
        for (int i = 0; i < 10; i++)
        {
            PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[i] = 0;
            PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[i] = 0;
            PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[i] = 0;
            PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[i] = 0;

            ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[i] = 0f;
            ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[i] = 0f;
            ppPomerajXZvezdiceSkrivenePozadine[i] = 0f;
            ppPomerajYZvezdiceSkrivenePozadine[i] = 0f;
            ppVremeAnimiranjaZvezdiceSkrivenePozadine[i] = 0f;
            ppAlphaZvezdiceSkrivenePozadine[i] = 0f;
            ppScaleZvezdiceSkrivenePozadine[i] = 0f;

            ppAnimiranjeUTokuZvezdiceSkrivenePozadine[i] = false;

            ppVremeDoPocetkaAnimiranjaZvezdiceSkrivenePozadine[i] = -100f;
        }
    }

    /// <summary>
    /// Inicijalizuje promenljive za animiranje table sa natpisom
    /// </summary>
    public void InicijalizujPromenljiveZaTabluSaNatipsom()
    {
        // Six sign entries are reset: the fall and fade-in animations are switched off, and the
        // current size is set back to 1.
        for (int i = 0; i < 6; i++)
        {
            animiranjePadaTableSaNatpisom[i] = false;
            timeOfAnimationPadaTableSaNatpisom[i] = 0f;
            ugaoAnimiranjaPadaTableSaNatpisom[i] = 0f;


            animiranjeFadeInTableSaNatpisom[i] = false;
            timeOfAnimationFadeInTableSaNatpisom[i] = 0f;
            sizeTablaSaNatpisom[i] = 0f;
            trenutnaVelicinaTableSaNatpisom[i] = 1f;
            // Reads the size at the mapped index, not at i. Entries at or below i have already
            // been zeroed in this pass, while higher ones still hold their earlier values, and
            // every mapped index must lie within 0 to 5.
            trenutnaVelicinaSlova[i] = sizeTablaSaNatpisom[nizIndexaDaLiSeTraziDatiPredmet[i]];
        }
    }

    /// <summary>
    /// U odredjenom trenutku tokom animacije porta aktivira se animacija zvezdica prema skrivenoj pozadini
    /// </summary>
    public void AktivirajAnimiranjeZvezdicaSkrivenePozadine()
    {
        // pozicija klika u svetu trenutne kamere
        Vector3 clickInWorld;
        float xClick, yClick;
        int index = 0;

        // Converts the current pointer position through the main camera into world space. Stars
        // appear around wherever the pointer is on each call, not only at a click.
        clickInWorld = Camera.main.ScreenToWorldPoint(Input.mousePosition);

        xClick = clickInWorld.x;
        yClick = clickInWorld.y;

        // When the wait time has passed, a star is spawned. If all 30 slots are busy, nothing
        // spawns and this timer keeps growing, so a star appears on the first call after any slot
        // frees up.
        protekloVremeOdPrethodneIspusteneZvezdice += Time.deltaTime;

        // Aktiviraj kreiranje zvezdice 
        if (protekloVremeOdPrethodneIspusteneZvezdice > vremeCekanjaDoNaredneZvezdice)
        {
            bool daLiJeNadjenSlobodanIndex = false;

            for (int i = 0; i < 30; i++)
            {
                // The flag keeps the first match, so the lowest free slot is used.
                if (daLiJeNadjenSlobodanIndex == false && animiranjeUTokuZvezdiceSkrivenePozadine[i] == false)
                {
                    daLiJeNadjenSlobodanIndex = true;
                    index = i;
                }
            }

            if (daLiJeNadjenSlobodanIndex)
            {
                animacijaUTokuBarJedneZvezdiceSkrivenePozadine = true;
                protekloVremeOdPrethodneIspusteneZvezdice = 0f;
                // The next wait is chosen at random between the minimum and 0.1 s, so stars appear
                // at uneven intervals.
                vremeCekanjaDoNaredneZvezdice = UnityEngine.Random.Range(MIN_CEKANJE_NA_SLEDECU_ZVEZDICU_SKRIVENE_POZADINE, 0.1f);

                // Each star starts within 5 units of the pointer on each axis.
                trenutnaPozicijaXZvezdiceSkrivenePozadine[index] = xClick + UnityEngine.Random.Range(-5f, 5f);
                trenutnaPozicijaYZvezdiceSkrivenePozadine[index] = yClick + UnityEngine.Random.Range(-5f, 5f);
               
                // ako je vrednost zumiranja 1 onda trenutne koordiante zvezdica porta sa level 6 odgovaraju koordinatama na prostoru level7,
                // a ukoliko se level 7 prikazuje sa zumiranjem manjim od 1 tada zvezdice porta sa leva 6 postaju koordinate u odnosu na centar
                // skrivene pozadine koja je umanjena
                if (vrednostZumiranja == 1f)
                {
                    // At a zoom of exactly 1 the base coordinates are the spawn point and the
                    // enlarged ones are double it, so x = 10 gives 20. Otherwise the spawn point
                    // is the enlarged coordinate and the base is half its offset from the
                    // background center, so x = 30 with center 10 gives 10. Because this is an
                    // exact float comparison, any zoom even slightly off 1 takes the second
                    // branch.
                    ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[index] = trenutnaPozicijaXZvezdiceSkrivenePozadine[index];
                    ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[index] = trenutnaPozicijaYZvezdiceSkrivenePozadine[index];

                    ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[index] = 2*ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[index];
                    ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[index] = 2*ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[index];
                }
                else
                {
                    float centarXOsa = pozadinaCentarXOsa;
                    float centarYOsa = pozadinaCentarYOsa;

                    ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[index] = trenutnaPozicijaXZvezdiceSkrivenePozadine[index];
                    ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[index] = trenutnaPozicijaYZvezdiceSkrivenePozadine[index];

                    ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[index] = 0.5f*(trenutnaPozicijaXZvezdiceSkrivenePozadine[index] - centarXOsa);
                    ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[index] = 0.5f * (trenutnaPozicijaYZvezdiceSkrivenePozadine[index] - centarYOsa);

                }

                // Random drift direction on each axis, which is scaled by speed every frame while
                // the star animates.
                pomerajXZvezdiceSkrivenePozadine[index] = UnityEngine.Random.Range(-2f, 2f);
                pomerajYZvezdiceSkrivenePozadine[index] = UnityEngine.Random.Range(-2f, 2f);

                alphaZvezdiceSkrivenePozadine[index] = 1f;
                // Each star starts fully opaque with a random size between the minimum and maximum
                // star scale.
                scaleZvezdiceSkrivenePozadine[index] = UnityEngine.Random.Range(MIN_SCALE_ZVEZDICE_SKRIVENE_POZADINE, MAX_SCALE_ZVEZDICE_SKRIVENE_POZADINE);

                animiranjeUTokuZvezdiceSkrivenePozadine[index] = true;
                zvezdiceZaPortDoSkrivenePozadine[index].SetActive(true);

                zvezdiceZaPortDoSkrivenePozadine[index].transform.localPosition = new Vector3(trenutnaPozicijaXZvezdiceSkrivenePozadine[index], trenutnaPozicijaYZvezdiceSkrivenePozadine[index], 0f);
                // Renderer.material gives this renderer its own material instance, so changing
                // alpha affects only this star.
                zvezdiceZaPortDoSkrivenePozadine[index].GetComponent<Renderer>().material.color = new Color(1.0f, 1.0f, 1.0f, alphaZvezdiceSkrivenePozadine[index]);
                // Scale is multiplied by the current zoom, so star size follows how far the view
                // is zoomed.
                zvezdiceZaPortDoSkrivenePozadine[index].transform.localScale = new Vector3(vrednostZumiranja * scaleZvezdiceSkrivenePozadine[index], vrednostZumiranja * scaleZvezdiceSkrivenePozadine[index], 1f);
            }
        }
    }

    /// <summary>
    /// tokom animacija porta vrsi se azuriranje koordinata zvezdica porta
    /// </summary>
    public void AnimirajZvezdiceSkrivenePozadine()
    {
        float deltaT = Time.deltaTime;

        // When no star is active, the update loop is skipped; a spawn sets this flag again.
        if (animacijaUTokuBarJedneZvezdiceSkrivenePozadine)
        {
            for (int i = 0; i < 30; i++)
            {
                if (animiranjeUTokuZvezdiceSkrivenePozadine[i])
                {
                    vremeAnimiranjaZvezdiceSkrivenePozadine[i] += deltaT;
                    // Each star lives 1.5 s, after which its slot is cleared and its object
                    // deactivated, which frees the slot for reuse.
                    if (vremeAnimiranjaZvezdiceSkrivenePozadine[i] > 1.5f)
                    {
                        ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[i] = 0;
                        ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[i] = 0;
                        ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[i] = 0;
                        ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[i] = 0;

                        trenutnaPozicijaXZvezdiceSkrivenePozadine[i] = 0f;
                        trenutnaPozicijaYZvezdiceSkrivenePozadine[i] = 0f;
                        pomerajXZvezdiceSkrivenePozadine[i] = 0f;
                        pomerajYZvezdiceSkrivenePozadine[i] = 0f;
                        vremeAnimiranjaZvezdiceSkrivenePozadine[i] = 0f;
                        alphaZvezdiceSkrivenePozadine[i] = 0f;
                        scaleZvezdiceSkrivenePozadine[i] = 0f;

                        animiranjeUTokuZvezdiceSkrivenePozadine[i] = false;

                        zvezdiceZaPortDoSkrivenePozadine[i].SetActive(false);
                    }
                    else
                    {
                        // Scaling by frame time keeps the drift independent of frame rate: a drift
                        // of 2 moves 2 × 30 = 60 units per second.
                        float brzina = Time.deltaTime * 30f;

                        ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[i] = ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[i] + brzina * pomerajXZvezdiceSkrivenePozadine[i];
                        ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[i] = ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[i] + brzina * pomerajYZvezdiceSkrivenePozadine[i];

                        // The enlarged coordinates move twice as fast, which keeps them at double
                        // the base coordinates as set up at spawn.
                        ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[i] = ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[i] + 2f*brzina * pomerajXZvezdiceSkrivenePozadine[i];
                        ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[i] = ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[i] + 2f*brzina * pomerajYZvezdiceSkrivenePozadine[i];

                        trenutnaPozicijaXZvezdiceSkrivenePozadine[i] = trenutnaPozicijaXZvezdiceSkrivenePozadine[i] + brzina * pomerajXZvezdiceSkrivenePozadine[i];
                        trenutnaPozicijaYZvezdiceSkrivenePozadine[i] = trenutnaPozicijaYZvezdiceSkrivenePozadine[i] + brzina * pomerajYZvezdiceSkrivenePozadine[i];

                        // Fully opaque for the first second, then fading linearly to 0 over the
                        // last 0.5 s; at 1.25 s the alpha is 1 - 0.25 / 0.5 = 0.5.
                        if (vremeAnimiranjaZvezdiceSkrivenePozadine[i] <= 1.0f)
                        {
                            alphaZvezdiceSkrivenePozadine[i] = 1f;
                        }
                        else
                        {
                            alphaZvezdiceSkrivenePozadine[i] = 1 - (vremeAnimiranjaZvezdiceSkrivenePozadine[i] - 1f) / 0.5f;
                        }


                        zvezdiceZaPortDoSkrivenePozadine[i].transform.localPosition = new Vector3(trenutnaPozicijaXZvezdiceSkrivenePozadine[i], trenutnaPozicijaYZvezdiceSkrivenePozadine[i], 0f);
                        zvezdiceZaPortDoSkrivenePozadine[i].GetComponent<Renderer>().material.color = new Color(1.0f, 1.0f, 1.0f, alphaZvezdiceSkrivenePozadine[i]);
                        zvezdiceZaPortDoSkrivenePozadine[i].transform.localScale = new Vector3(vrednostZumiranja * scaleZvezdiceSkrivenePozadine[i], vrednostZumiranja * scaleZvezdiceSkrivenePozadine[i], 1f);
                    }
                }
            }
        }

        // The flag is recomputed from the slots after the update, so it turns false on the frame
        // the last star expires.
        animacijaUTokuBarJedneZvezdiceSkrivenePozadine = false;

        for (int i = 0; i < 30; i++)
        {
            if (animiranjeUTokuZvezdiceSkrivenePozadine[i])
            {
                animacijaUTokuBarJedneZvezdiceSkrivenePozadine = true;
            }
        }
    }
}
