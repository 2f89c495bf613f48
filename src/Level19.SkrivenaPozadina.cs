/*
 * Drives the Level19 hidden-background view. It animates a second camera's viewport so that it
 * grows in or shrinks out over a quarter second. It sets hover sprites and returns click codes for
 * the view's buttons and for the items in slots 30 to 39. It also spawns star sprites near the
 * mouse and animates them as they drift and fade. The grow and shrink methods share
 * timeOfAnimationFadeInSkrivenaPozadina and only add to it, so it must be zeroed before each run,
 * and the method is called every frame until it returns true. The two star methods share a pool of
 * 30 slots, which InicijalizujPromenljiveZaZvezdicePortaSkrivenePozadine clears.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class Level19 : MonoBehaviour
{
    /// <summary>
    /// Grows the hidden-background camera viewport from nothing to full size over 0.25 seconds and
    /// returns true on the frame the animation ends. Example: at t = 0.125, scala is 0.5 and the
    /// position is halfway between the start and end positions.
    /// </summary>
    public bool SkrivenaPozadinaUvecavaj()
    {
        bool retVal = false;
        float scala = 0;
        // The timer is never reset here, so a second run without zeroing it first would jump
        // straight to the finished state.
        timeOfAnimationFadeInSkrivenaPozadina += Time.deltaTime;
        scala = timeOfAnimationFadeInSkrivenaPozadina / 0.25f;
        aktuelnaPozicijaXSkrivenePozadine = pocetnaPozicijaXSkrivenePozadine + (KRAJNJA_POZICIJA_X_SKRIVENE_POZADINE - pocetnaPozicijaXSkrivenePozadine) * timeOfAnimationFadeInSkrivenaPozadina / 0.25f;
        aktuelnaPozicijaYSkrivenePozadine = pocetnaPozicijaYSkrivenePozadine + (KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE - pocetnaPozicijaYSkrivenePozadine) * timeOfAnimationFadeInSkrivenaPozadina / 0.25f;
        // Past 0.25 s the scale and position snap to their final values so that frame-time
        // overshoot cannot enlarge the rect beyond full size.
        if (timeOfAnimationFadeInSkrivenaPozadina > 0.25f)
        {
            scala = 1.0f;
            retVal = true;
            aktuelnaPozicijaXSkrivenePozadine = KRAJNJA_POZICIJA_X_SKRIVENE_POZADINE;
            aktuelnaPozicijaYSkrivenePozadine = KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE;
        }
        kameraZaSkrivenuPozadinu.transform.localPosition = new Vector3(POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, 0f, -10f);
        // Width and height are fractions of the screen because Camera.rect is in normalized
        // viewport units, 0 to 1.
        float width = scala * SIRINA_SKRIVENE_POZADINE / SIRINA_EKRANA;
        float height = scala * VISINA_SKRIVENE_POZADINE / VISINA_EKRANA;
        // x and y are the rect's lower-left corner, so half the width and height is subtracted to
        // keep the rect centred on the animated point while it scales.
        float x = -0.5f * width + (aktuelnaPozicijaXSkrivenePozadine + SIRINA_SKRIVENE_POZADINE) / SIRINA_EKRANA;
        float y = -0.5f * height + (aktuelnaPozicijaYSkrivenePozadine + 576f) / VISINA_EKRANA;
        kameraZaSkrivenuPozadinu.rect = new Rect(x, y, width, height);
        return retVal;
    }
    /// <summary>
    /// Mirror of SkrivenaPozadinaUvecavaj that shrinks the viewport from full size to zero over
    /// 0.25 seconds and uses the same shared timer. Example: at t = 0.2, scala is 1 - 0.8 = 0.2.
    /// </summary>
    public bool SkrivenaPozadinaUmanjuj()
    {
        bool retVal = false;
        float scala = 0;
        timeOfAnimationFadeInSkrivenaPozadina += Time.deltaTime;
        scala = 1.0f - timeOfAnimationFadeInSkrivenaPozadina / 0.25f;
        aktuelnaPozicijaXSkrivenePozadine = KRAJNJA_POZICIJA_X_SKRIVENE_POZADINE + (pocetnaPozicijaXSkrivenePozadine - KRAJNJA_POZICIJA_X_SKRIVENE_POZADINE) * timeOfAnimationFadeInSkrivenaPozadina / 0.25f;
        aktuelnaPozicijaYSkrivenePozadine = KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE + (pocetnaPozicijaYSkrivenePozadine - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE) * timeOfAnimationFadeInSkrivenaPozadina / 0.25f;
        // When the time is up, scala becomes 0, so the rect has zero width and height and the
        // hidden view disappears. The method then reports true.
        if (timeOfAnimationFadeInSkrivenaPozadina > 0.25f)
        {
            scala = 0f;
            retVal = true;
            aktuelnaPozicijaXSkrivenePozadine = KRAJNJA_POZICIJA_X_SKRIVENE_POZADINE;
            aktuelnaPozicijaYSkrivenePozadine = KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE;
        }
        kameraZaSkrivenuPozadinu.transform.localPosition = new Vector3(POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, 0f, -10f);
        float width = scala * SIRINA_SKRIVENE_POZADINE / SIRINA_EKRANA;
        float height = scala * VISINA_SKRIVENE_POZADINE / VISINA_EKRANA;
        float x = -0.5f * width + (aktuelnaPozicijaXSkrivenePozadine + SIRINA_SKRIVENE_POZADINE) / SIRINA_EKRANA;
        float y = -0.5f * height + (aktuelnaPozicijaYSkrivenePozadine + 576f) / VISINA_EKRANA;
        kameraZaSkrivenuPozadinu.rect = new Rect(x, y, width, height);
        return retVal;
    }
    /// <summary>
    /// Returns true while the pointer is over a wanted, not yet found item in slots 30 to 39, over
    /// any of the four navigation buttons, or over a charged hint. Each button branch shows that
    /// button's highlight sprite (index 1) and resets the others to index 0.
    /// </summary>
    public bool MouseOverSkrivenaPozadina(GameObject xxx)
    {
        // mustraZoomIn holds two normal/highlight pairs: indices 0 and 1 when zoom is off, 2 and 3
        // when zoom is on. This offset selects the pair.
        int indexZoomIn = 0;
        if (zumiranjeUkljucenoSkrivenaLokacija == true)
        {
            indexZoomIn = 2;
        }
        bool retVal = false;
        // Items in slots 30 to 39 count only if the current player is looking for them (flag 1)
        // and has not found them (flag 0). A match only sets the return value and changes no
        // sprite.
        for (int i = 30; i <= 39; i++)
        {
            if (predmeti[i] == xxx)
            {
                if (currentPlayerDaLiSeTraziDatiPredmet[i] == 1 && currentPlayerDaLiJeNadjenDatiPredmet[i] == 0)
                {
                    retVal = true;
                }
            }
        }
        if (backToMainMenu == xxx)
        {
            backToMainMenu.GetComponent<SpriteRenderer>().sprite = mustraBackToMainMenu[1].GetComponent<SpriteRenderer>().sprite;
            albumZivotinja.GetComponent<SpriteRenderer>().sprite = mustraAlbumZivotinja[0].GetComponent<SpriteRenderer>().sprite;
            albumBrodova.GetComponent<SpriteRenderer>().sprite = mustraAlbumBrodova[0].GetComponent<SpriteRenderer>().sprite;
            hintHint.GetComponent<SpriteRenderer>().sprite = mustraHint[0].GetComponent<SpriteRenderer>().sprite;
            zoomInSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraZoomIn[indexZoomIn].GetComponent<SpriteRenderer>().sprite;
            for (int i = 0; i <= 2; i++)
            {
                prikazSidraZaBrodove[i].transform.localPosition = new Vector3(PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X[i], PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[i], 0f);
            }
            retVal = true;
        }
        if (albumZivotinja == xxx)
        {
            albumZivotinja.GetComponent<SpriteRenderer>().sprite = mustraAlbumZivotinja[1].GetComponent<SpriteRenderer>().sprite;
            backToMainMenu.GetComponent<SpriteRenderer>().sprite = mustraBackToMainMenu[0].GetComponent<SpriteRenderer>().sprite;
            albumBrodova.GetComponent<SpriteRenderer>().sprite = mustraAlbumBrodova[0].GetComponent<SpriteRenderer>().sprite;
            hintHint.GetComponent<SpriteRenderer>().sprite = mustraHint[0].GetComponent<SpriteRenderer>().sprite;
            for (int i = 0; i <= 2; i++)
            {
                prikazSidraZaBrodove[i].transform.localPosition = new Vector3(PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X[i], PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[i], 0f);
            }
            zoomInSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraZoomIn[indexZoomIn].GetComponent<SpriteRenderer>().sprite;
            retVal = true;
        }
        if (albumBrodova == xxx)
        {
            albumBrodova.GetComponent<SpriteRenderer>().sprite = mustraAlbumBrodova[1].GetComponent<SpriteRenderer>().sprite;
            backToMainMenu.GetComponent<SpriteRenderer>().sprite = mustraBackToMainMenu[0].GetComponent<SpriteRenderer>().sprite;
            albumZivotinja.GetComponent<SpriteRenderer>().sprite = mustraAlbumZivotinja[0].GetComponent<SpriteRenderer>().sprite;
            hintHint.GetComponent<SpriteRenderer>().sprite = mustraHint[0].GetComponent<SpriteRenderer>().sprite;
            zoomInSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraZoomIn[indexZoomIn].GetComponent<SpriteRenderer>().sprite;
            // Hovering the ship album lifts the three anchor markers by 6 units. Every other
            // branch puts them back at their base coordinates.
            for (int i = 0; i <= 2; i++)
            {
                prikazSidraZaBrodove[i].transform.localPosition = new Vector3(PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X[i], PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[i] + 6f, 0f);
            }
            retVal = true;
        }
        if (zoomInSkrivenaLokacija == xxx)
        {
            zoomInSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraZoomIn[indexZoomIn + 1].GetComponent<SpriteRenderer>().sprite;
            backToMainMenu.GetComponent<SpriteRenderer>().sprite = mustraBackToMainMenu[0].GetComponent<SpriteRenderer>().sprite;
            albumZivotinja.GetComponent<SpriteRenderer>().sprite = mustraAlbumZivotinja[0].GetComponent<SpriteRenderer>().sprite;
            albumBrodova.GetComponent<SpriteRenderer>().sprite = mustraAlbumBrodova[0].GetComponent<SpriteRenderer>().sprite;
            hintHint.GetComponent<SpriteRenderer>().sprite = mustraHint[0].GetComponent<SpriteRenderer>().sprite;
            for (int i = 0; i <= 2; i++)
            {
                prikazSidraZaBrodove[i].transform.localPosition = new Vector3(PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X[i], PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[i], 0f);
            }
            retVal = true;
        }
        // The hint reacts only when both room checks pass. It is highlighted, and the hover
        // counts, only once its charge time has reached the full value. The other buttons are
        // reset either way.
        if (hintHint == xxx && DaLiPostojiHintUProstoriji() && DaLiPostojiSkriveniPredmetUSkrivenojPozadini())
        {
            if (trenutnoVremePunjenjaHint >= UKUPNO_VREME_PUNJENJA_HINT)
            {
                // potrebno je nacrtati gore spremnost hint-a                
                hintHint.GetComponent<SpriteRenderer>().sprite = mustraHint[1].GetComponent<SpriteRenderer>().sprite;
                retVal = true;
            }
            backToMainMenu.GetComponent<SpriteRenderer>().sprite = mustraBackToMainMenu[0].GetComponent<SpriteRenderer>().sprite;
            albumZivotinja.GetComponent<SpriteRenderer>().sprite = mustraAlbumZivotinja[0].GetComponent<SpriteRenderer>().sprite;
            albumBrodova.GetComponent<SpriteRenderer>().sprite = mustraAlbumBrodova[0].GetComponent<SpriteRenderer>().sprite;
            zoomInSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraZoomIn[indexZoomIn].GetComponent<SpriteRenderer>().sprite;
            for (int i = 0; i <= 2; i++)
            {
                prikazSidraZaBrodove[i].transform.localPosition = new Vector3(PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X[i], PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[i], 0f);
            }

        }
        return retVal;
    }
    /// <summary>
    /// Puts every button and the anchor markers back to their normal state. The zoom sprite still
    /// follows the current zoom state.
    /// </summary>
    public void MouseNotOverSkrivenaPozadina()
    {
        int indexZoomIn = 0;
        if (zumiranjeUkljucenoSkrivenaLokacija == true)
        {
            indexZoomIn = 2;
        }
        backToMainMenu.GetComponent<SpriteRenderer>().sprite = mustraBackToMainMenu[0].GetComponent<SpriteRenderer>().sprite;
        albumZivotinja.GetComponent<SpriteRenderer>().sprite = mustraAlbumZivotinja[0].GetComponent<SpriteRenderer>().sprite;
        albumBrodova.GetComponent<SpriteRenderer>().sprite = mustraAlbumBrodova[0].GetComponent<SpriteRenderer>().sprite;
        zoomInSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraZoomIn[indexZoomIn].GetComponent<SpriteRenderer>().sprite;
        hintHint.GetComponent<SpriteRenderer>().sprite = mustraHint[0].GetComponent<SpriteRenderer>().sprite;
        for (int i = 0; i <= 2; i++)
        {
            prikazSidraZaBrodove[i].transform.localPosition = new Vector3(PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X[i], PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[i], 0f);
        }
    }
    /// <summary>
    /// Maps the clicked object to an action code: 101 hint, 102 zoom, 109 back to main menu, 103
    /// animal album, 104 ship album, or -10 for none. Unlike the hover check, the hint code needs
    /// only DaLiPostojiHintUProstoriji and not a full charge.
    /// </summary>
    public int PritisnutoDugmeSkrivenaPozadina(GameObject xxx)
    {
        int retVal = -10;
        if (hintHint == xxx && DaLiPostojiHintUProstoriji())
        {
            retVal = 101;
        }
        if (zoomInSkrivenaLokacija == xxx)
        {
            retVal = 102;
        }
        if (backToMainMenu == xxx)
        {
            retVal = 109;
        }
        if (albumZivotinja == xxx)
        {
            retVal = 103;
        }
        if (albumBrodova == xxx)
        {
            retVal = 104;
        }
        return retVal;
    }
    /// <summary>
    /// Returns the slot index, 30 to 39, of a clicked item the player is still looking for, or -10
    /// if the object is not such an item.
    /// </summary>
    public int PritisnutoDugmeSkrivenaPozadinaIznadPredmeta(GameObject xxx)
    {
        int retVal = -10;
        for (int i = 30; i <= 39; i++)
        {
            if (predmeti[i] == xxx)
            {
                if (currentPlayerDaLiSeTraziDatiPredmet[i] == 1 && currentPlayerDaLiJeNadjenDatiPredmet[i] == 0)
                {
                    retVal = i;
                }
            }
        }
        return retVal;
    }
    /// <summary>
    /// Swaps which zoom button is active, so the regular zoomIn and the hidden-location button are
    /// never shown together.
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
    /// Clears all 30 star slots and the 10 slots of the pp star set, and marks every slot as not
    /// animating. After this, AktivirajAnimiranjeZvezdicaSkrivenePozadine can fill any slot.
    /// </summary>
    public void InicijalizujPromenljiveZaZvezdicePortaSkrivenePozadine()
    {
        animacijaUTokuBarJedneZvezdiceSkrivenePozadine = false;
        protekloVremeOdPrethodneIspusteneZvezdice = 0f;
        for (int it = 0; it < 30; it++)
        {
            ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[it] = 0;
            ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[it] = 0;
            ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[it] = 0;
            ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[it] = 0;
            trenutnaPozicijaXZvezdiceSkrivenePozadine[it] = 0f;
            trenutnaPozicijaYZvezdiceSkrivenePozadine[it] = 0f;
            pomerajXZvezdiceSkrivenePozadine[it] = 0f;
            pomerajYZvezdiceSkrivenePozadine[it] = 0f;
            vremeAnimiranjaZvezdiceSkrivenePozadine[it] = 0f;
            alphaZvezdiceSkrivenePozadine[it] = 0f;
            scaleZvezdiceSkrivenePozadine[it] = 0f;
            animiranjeUTokuZvezdiceSkrivenePozadine[it] = false;
        }
        ppAnimacijaUTokuBarJedneZvezdiceSkrivenePozadine = false;
        ppProtekloVremeOdPocetkaPrethodnogPrikazivanjaSkrivenePozadine = 0f;
        for (int it = 0; it < 10; it++)
        {
            PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[it] = 0;
            PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[it] = 0;
            PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[it] = 0;
            PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[it] = 0;
            ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[it] = 0;
            ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[it] = 0;
            ppPomerajXZvezdiceSkrivenePozadine[it] = 0;
            ppPomerajYZvezdiceSkrivenePozadine[it] = 0;
            ppVremeAnimiranjaZvezdiceSkrivenePozadine[it] = 0;
            ppAlphaZvezdiceSkrivenePozadine[it] = 0;
            ppScaleZvezdiceSkrivenePozadine[it] = 0;
            ppAnimiranjeUTokuZvezdiceSkrivenePozadine[it] = false;
            // The pp start delay is set to -100 rather than 0.
            ppVremeDoPocetkaAnimiranjaZvezdiceSkrivenePozadine[it] = -100f;
        }
    }
    /// <summary>
    /// Resets the state of the six falling, fading-in signs.
    /// </summary>
    public void InicijalizujPromenljiveZaTabluSaNatipsom()
    {
        int it;

        for (it = 0; it < 6; it++)
        {
            animiranjePadaTableSaNatpisom[it] = false;
            timeOfAnimationPadaTableSaNatpisom[it] = 0f;
            ugaoAnimiranjaPadaTableSaNatpisom[it] = 0f;
            animiranjeFadeInTableSaNatpisom[it] = false;
            timeOfAnimationFadeInTableSaNatpisom[it] = 0f;
            sizeTablaSaNatpisom[it] = 0f;
            trenutnaVelicinaTableSaNatpisom[it] = 1f;
            // The letter size is read from sizeTablaSaNatpisom at the slot given by
            // nizIndexaDaLiSeTraziDatiPredmet[it], not at it.
            trenutnaVelicinaSlova[it] = sizeTablaSaNatpisom[nizIndexaDaLiSeTraziDatiPredmet[it]];
        }
    }
    /// <summary>
    /// Called per frame to spawn stars. It adds the frame time and, once the random wait has
    /// passed, puts a star into the first free slot near the mouse.
    /// </summary>
    public void AktivirajAnimiranjeZvezdicaSkrivenePozadine()
    {
        Vector3 pozicijaMisa;
        float x;
        float y;
        int iterator = 0;

        pozicijaMisa = Camera.main.ScreenToWorldPoint(Input.mousePosition);
        x = pozicijaMisa.x;
        y = pozicijaMisa.y;
        protekloVremeOdPrethodneIspusteneZvezdice += Time.deltaTime;
        // If all 30 slots are busy, nothing is spawned and the timer keeps growing, so a star
        // appears on the first frame a slot becomes free.
        if (protekloVremeOdPrethodneIspusteneZvezdice > vremeCekanjaDoNaredneZvezdice)
        {
            bool nadjen = false;
            for (int it = 0; it < 30; it++)
            {
                // The nadjen guard keeps the lowest free index even though the loop runs on
                // through all 30 slots.
                if (!nadjen)
                {
                    if (animiranjeUTokuZvezdiceSkrivenePozadine[it] == false)
                    {
                        nadjen = true;
                        iterator = it;
                    }
                }
            }
            if (nadjen == true)
            {
                animacijaUTokuBarJedneZvezdiceSkrivenePozadine = true;
                protekloVremeOdPrethodneIspusteneZvezdice = 0f;
                vremeCekanjaDoNaredneZvezdice = UnityEngine.Random.Range(MIN_CEKANJE_NA_SLEDECU_ZVEZDICU_SKRIVENE_POZADINE, MAX_CEKANJE_NA_SLEDECU_ZVEZDICU_SKRIVENE_POZADINE);
                // The spawn point is scattered up to 5 world units around the pointer on each
                // axis.
                trenutnaPozicijaXZvezdiceSkrivenePozadine[iterator] = x + UnityEngine.Random.Range(-5.0f, 5.0f);
                trenutnaPozicijaYZvezdiceSkrivenePozadine[iterator] = y + UnityEngine.Random.Range(-5.0f, 5.0f);
                
                // Two coordinate sets are kept, one for zoom 1 and one for the enlarged view. At
                // zoom 1, a star at (10, -4) stores base (10, -4) and enlarged (20, -8).
                if (vrednostZumiranja == 1f)
                {
                    ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[iterator] = trenutnaPozicijaXZvezdiceSkrivenePozadine[iterator];
                    ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[iterator] = trenutnaPozicijaYZvezdiceSkrivenePozadine[iterator];
                    ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[iterator] = 2f * ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[iterator];
                    ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[iterator] = 2f * ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[iterator];
                }
                else
                {
                    // When zoomed, the pointer position is taken as the enlarged coordinate. The
                    // base coordinate is half its offset from the background centre: position (30,
                    // 10) with centre (10, 0) gives base (10, 5).
                    float centarX = pozadinaCentarXOsa;
                    float centarY = pozadinaCentarYOsa;

                    ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[iterator] = trenutnaPozicijaXZvezdiceSkrivenePozadine[iterator];
                    ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[iterator] = trenutnaPozicijaYZvezdiceSkrivenePozadine[iterator];
                    ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[iterator] = 0.5f * (trenutnaPozicijaXZvezdiceSkrivenePozadine[iterator] - centarX);
                    ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[iterator] = 0.5f * (trenutnaPozicijaYZvezdiceSkrivenePozadine[iterator] - centarY);
                }
                // Each star gets a random drift on each axis between -2 and 2, which
                // AnimirajZvezdiceSkrivenePozadine applies every frame.
                pomerajXZvezdiceSkrivenePozadine[iterator] = UnityEngine.Random.Range(-2.0f, 2.0f);
                pomerajYZvezdiceSkrivenePozadine[iterator] = UnityEngine.Random.Range(-2.0f, 2.0f);
                alphaZvezdiceSkrivenePozadine[iterator] = 1f;
                scaleZvezdiceSkrivenePozadine[iterator] = UnityEngine.Random.Range(MIN_SCALE_ZVEZDICE_SKRIVENE_POZADINE, MAX_SCALE_ZVEZDICE_SKRIVENE_POZADINE);
                animiranjeUTokuZvezdiceSkrivenePozadine[iterator] = true;
                zvezdiceZaPortDoSkrivenePozadine[iterator].SetActive(true);
                zvezdiceZaPortDoSkrivenePozadine[iterator].transform.localPosition = new Vector3(trenutnaPozicijaXZvezdiceSkrivenePozadine[iterator], trenutnaPozicijaYZvezdiceSkrivenePozadine[iterator], 0f);
                zvezdiceZaPortDoSkrivenePozadine[iterator].GetComponent<Renderer>().material.color = new Color(1.0f, 1.0f, 1.0f, alphaZvezdiceSkrivenePozadine[iterator]);
                // The sprite scale is multiplied by the current zoom so that stars keep their
                // apparent size relative to the background.
                zvezdiceZaPortDoSkrivenePozadine[iterator].transform.localScale = new Vector3(vrednostZumiranja * scaleZvezdiceSkrivenePozadine[iterator], vrednostZumiranja * scaleZvezdiceSkrivenePozadine[iterator], 1f);
            }
        }
    }
    /// <summary>
    /// Advances each active star every frame. A star moves for 1.5 seconds, stays fully opaque for
    /// the first second and fades linearly after that, and then its slot is freed.
    /// </summary>
    public void AnimirajZvezdiceSkrivenePozadine()
    {
        float deltaVreme = Time.deltaTime;
        if (animacijaUTokuBarJedneZvezdiceSkrivenePozadine == true)
        {
            for (int it = 0; it < 30; it++)
            {
                if (animiranjeUTokuZvezdiceSkrivenePozadine[it] == true)
                {
                    vremeAnimiranjaZvezdiceSkrivenePozadine[it] += deltaVreme;
                    // Past 1.5 s the slot is zeroed and its object is deactivated, which makes it
                    // available again to AktivirajAnimiranjeZvezdicaSkrivenePozadine.
                    if (vremeAnimiranjaZvezdiceSkrivenePozadine[it] > 1.5f)
                    {
                        ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[it] = 0;
                        ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[it] = 0;
                        ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[it] = 0;
                        ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[it] = 0;
                        trenutnaPozicijaXZvezdiceSkrivenePozadine[it] = 0f;
                        trenutnaPozicijaYZvezdiceSkrivenePozadine[it] = 0f;
                        pomerajXZvezdiceSkrivenePozadine[it] = 0f;
                        pomerajYZvezdiceSkrivenePozadine[it] = 0f;
                        vremeAnimiranjaZvezdiceSkrivenePozadine[it] = 0f;
                        alphaZvezdiceSkrivenePozadine[it] = 0f;
                        scaleZvezdiceSkrivenePozadine[it] = 0f;
                        animiranjeUTokuZvezdiceSkrivenePozadine[it] = false;
                        zvezdiceZaPortDoSkrivenePozadine[it].SetActive(false);
                    }
                    else
                    {
                        // Drift is scaled by 30 per second. A drift of 2 moves the star 60 units
                        // per second at zoom 1.
                        float novoDeltaTime = Time.deltaTime * 30f;
                        ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[it] += novoDeltaTime * pomerajXZvezdiceSkrivenePozadine[it];
                        ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[it] += novoDeltaTime * pomerajYZvezdiceSkrivenePozadine[it];
                        // The enlarged coordinates move at twice the rate, which keeps them at
                        // double the base coordinates as set when the star was spawned at zoom 1.
                        ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[it] += 2.0f * novoDeltaTime * pomerajXZvezdiceSkrivenePozadine[it];
                        ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[it] += 2.0f * novoDeltaTime * pomerajYZvezdiceSkrivenePozadine[it];
                        trenutnaPozicijaXZvezdiceSkrivenePozadine[it] += novoDeltaTime * pomerajXZvezdiceSkrivenePozadine[it];
                        trenutnaPozicijaYZvezdiceSkrivenePozadine[it] += novoDeltaTime * pomerajYZvezdiceSkrivenePozadine[it];
                        if (vremeAnimiranjaZvezdiceSkrivenePozadine[it] <= 1.0f)
                        {
                            alphaZvezdiceSkrivenePozadine[it] = 1.0f;
                        }
                        else
                        {
                            // Fade over the last half second, for example at 1.25 s alpha is 1 -
                            // 0.25 / 0.5 = 0.5, reaching 0 at 1.5 s.
                            alphaZvezdiceSkrivenePozadine[it] = 1.0f - (vremeAnimiranjaZvezdiceSkrivenePozadine[it] - 1.0f) / 0.5f;
                        }
                        zvezdiceZaPortDoSkrivenePozadine[it].transform.localPosition = new Vector3(trenutnaPozicijaXZvezdiceSkrivenePozadine[it], trenutnaPozicijaYZvezdiceSkrivenePozadine[it], 0f);
                        zvezdiceZaPortDoSkrivenePozadine[it].GetComponent<Renderer>().material.color = new Color(1.0f, 1.0f, 1.0f, alphaZvezdiceSkrivenePozadine[it]);
                        zvezdiceZaPortDoSkrivenePozadine[it].transform.localScale = new Vector3(vrednostZumiranja * scaleZvezdiceSkrivenePozadine[it], vrednostZumiranja * scaleZvezdiceSkrivenePozadine[it], 1f);

                    }
                }
            }
        }
        // The flag is recomputed from the slots every call, so it drops to false as soon as the
        // last star expires.
        animacijaUTokuBarJedneZvezdiceSkrivenePozadine = false;
        for (int it = 0; it < 30; it++)
        {
            if (animiranjeUTokuZvezdiceSkrivenePozadine[it] == true)
            {
                animacijaUTokuBarJedneZvezdiceSkrivenePozadine = true;
            }
        }
    }
}
