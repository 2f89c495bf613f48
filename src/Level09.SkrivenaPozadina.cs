/*
 * Runs the hidden-background view of Level09. A second camera's viewport grows or shrinks over
 * 0.25 s. The menu buttons and items 30–39 react to hover and clicks. A pool of 30 star sprites
 * spawns around the mouse. The two zoom methods share timeOfAnimationFadeInSkrivenaPozadina, which
 * they only add to, and return true once the transition ends, so they must be called each frame
 * until then. Hover methods switch each button between a normal and a highlighted sprite, and
 * click methods turn an object into an integer code where -10 means nothing. Stars are spawned by
 * AktivirajAnimiranjeZvezdicaSkrivenePozadine and moved and retired by
 * AnimirajZvezdiceSkrivenePozadine through shared per-slot arrays, which the initializer clears.
 */
using System;

using UnityEngine;
using UnityEngine.UI;

public partial class Level09 : MonoBehaviour
{
  /// <summary>
  /// Advances the opening transition by one frame. Progress p = elapsed/0.25 drives both the
  /// viewport scale and a straight-line move of the centre from the pocetna to the KRAJNJA
  /// position. For example, at 0.1 s p = 0.4 and X is 40% of the way there. Returns false while
  /// running and true on the first frame whose total time exceeds 0.25 s.
  /// </summary>
  public bool SkrivenaPozadinaUvecavaj() 
  {
    bool trenutnoJePozicijaKraj = false;
    float vrednostZumiranjaDodatnaPosebnaSkrivenePozadine=0.0f;

    // The timer is only ever increased here. It has to be zeroed before a new transition, or p
    // starts above 1 and the method finishes on its first call.
    timeOfAnimationFadeInSkrivenaPozadina = timeOfAnimationFadeInSkrivenaPozadina + Time.deltaTime;

    vrednostZumiranjaDodatnaPosebnaSkrivenePozadine = timeOfAnimationFadeInSkrivenaPozadina / 0.25f;

    aktuelnaPozicijaXSkrivenePozadine = (pocetnaPozicijaXSkrivenePozadine + (KRAJNJA_POZICIJA_X_SKRIVENE_POZADINE - pocetnaPozicijaXSkrivenePozadine) * timeOfAnimationFadeInSkrivenaPozadina / 0.25f);
    aktuelnaPozicijaYSkrivenePozadine = (pocetnaPozicijaYSkrivenePozadine + (KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE - pocetnaPozicijaYSkrivenePozadine) * timeOfAnimationFadeInSkrivenaPozadina / 0.25f);

    // Clamps the last frame's overshoot: without it, 0.27 s would give p = 1.08 and a viewport
    // larger than full size. At exactly 0.25 s p is already 1 but the method still returns false,
    // so completion is reported one frame later.
    if (timeOfAnimationFadeInSkrivenaPozadina > 0.25f)
    {
        vrednostZumiranjaDodatnaPosebnaSkrivenePozadine = 1;
        trenutnoJePozicijaKraj = true;

        aktuelnaPozicijaXSkrivenePozadine = KRAJNJA_POZICIJA_X_SKRIVENE_POZADINE;
        aktuelnaPozicijaYSkrivenePozadine = KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE;
    }

    // The camera's position never changes; only its viewport rect is animated.
    kameraZaSkrivenuPozadinu.transform.localPosition = new Vector3(POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, 0.0f, -10.0f);

    // The viewport is given in normalized screen fractions. Its width grows linearly with
    // vrednostZumiranjaDodatnaPosebnaSkrivenePozadine; e.g. at 0.125 s it is 0.5, so the rect
    // spans half of SIRINA_SKRIVENE_POZADINE/SIRINA_EKRANA.
    float sirinaRect = ((vrednostZumiranjaDodatnaPosebnaSkrivenePozadine * SIRINA_SKRIVENE_POZADINE) / SIRINA_EKRANA);
    float visinaRect = ((vrednostZumiranjaDodatnaPosebnaSkrivenePozadine * VISINA_SKRIVENE_POZADINE) / VISINA_EKRANA);

    // Subtracting half the width puts the rect's centre at (aktuelnaPozicijaX +
    // SIRINA_SKRIVENE_POZADINE)/SIRINA_EKRANA, so the rect grows evenly about that point rather
    // than from its left edge.
    float otklonRectaX = (-0.5f * sirinaRect + ((aktuelnaPozicijaXSkrivenePozadine + SIRINA_SKRIVENE_POZADINE) / SIRINA_EKRANA));
    // The same centring vertically, with 576 added to the Y position where the X line adds a
    // width.
    float otklonRectaY = (-0.5f * visinaRect + ((aktuelnaPozicijaYSkrivenePozadine + 576.0f) / VISINA_EKRANA));

    kameraZaSkrivenuPozadinu.rect = new Rect(otklonRectaX, otklonRectaY, sirinaRect, visinaRect);

    return trenutnoJePozicijaKraj;
  }

  /// <summary>
  /// Mirror of the opening transition, using the same timer, the same 0.25 s span and the same
  /// viewport formula. Here the centre moves from the KRAJNJA position toward the pocetna one.
  /// Returns true once the timer passes 0.25 s.
  /// </summary>
  public bool SkrivenaPozadinaUmanjuj() 
  {
    bool trenutnoJePozicijaKraj = false;
    float vrednostZumiranjaDodatnaPosebnaSkrivenePozadine=0.0f;

    timeOfAnimationFadeInSkrivenaPozadina = timeOfAnimationFadeInSkrivenaPozadina + Time.deltaTime;

    // vrednostZumiranjaDodatnaPosebnaSkrivenePozadine runs from 1 down to 0 over 0.25 s. At the
    // end the viewport has zero width and height.
    vrednostZumiranjaDodatnaPosebnaSkrivenePozadine = 1.0f - (timeOfAnimationFadeInSkrivenaPozadina / 0.25f);

    aktuelnaPozicijaXSkrivenePozadine = (KRAJNJA_POZICIJA_X_SKRIVENE_POZADINE + (pocetnaPozicijaXSkrivenePozadine - KRAJNJA_POZICIJA_X_SKRIVENE_POZADINE) * timeOfAnimationFadeInSkrivenaPozadina / 0.25f);
    aktuelnaPozicijaYSkrivenePozadine = (KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE + (pocetnaPozicijaYSkrivenePozadine - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE) * timeOfAnimationFadeInSkrivenaPozadina / 0.25f);

    // Pinning the factor to 0 keeps the size valid. A frame ending at 0.3 s would otherwise give 1
    // − 1.2 = −0.2 and a negative viewport width and height.
    if (timeOfAnimationFadeInSkrivenaPozadina > 0.25f)
    {
        vrednostZumiranjaDodatnaPosebnaSkrivenePozadine = 0.0f;
        trenutnoJePozicijaKraj = true;

        aktuelnaPozicijaXSkrivenePozadine = KRAJNJA_POZICIJA_X_SKRIVENE_POZADINE;
        aktuelnaPozicijaYSkrivenePozadine = KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE;
    }

    kameraZaSkrivenuPozadinu.transform.localPosition = new Vector3(POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, 0.0f, -10.0f);

    float sirinaRect = ((vrednostZumiranjaDodatnaPosebnaSkrivenePozadine * SIRINA_SKRIVENE_POZADINE) / SIRINA_EKRANA);
    float visinaRect = ((vrednostZumiranjaDodatnaPosebnaSkrivenePozadine * VISINA_SKRIVENE_POZADINE) / VISINA_EKRANA);

    float otklonRectaX = (-0.5f * sirinaRect + ((aktuelnaPozicijaXSkrivenePozadine + SIRINA_SKRIVENE_POZADINE) / SIRINA_EKRANA));
    float otklonRectaY = (-0.5f * visinaRect + ((aktuelnaPozicijaYSkrivenePozadine + 576.0f) / VISINA_EKRANA));

    kameraZaSkrivenuPozadinu.rect = new Rect(otklonRectaX, otklonRectaY, sirinaRect, visinaRect);

    return trenutnoJePozicijaKraj;
  }

  /// <summary>
  /// Updates hover sprites for the object under the cursor and reports whether it reacts. It reacts
  /// if it is a sought, not-yet-found item in slots 30–39 or one of the five buttons, with the hint
  /// counting only when charged. Each button branch highlights its own sprite and resets the other
  /// four, so at most one button is highlighted after a call.
  /// </summary>
  public bool MouseOverSkrivenaPozadina(GameObject xxx)
  {
    int indexZoomIn = 0;

    // mustraZoomIn holds two pairs, each normal then highlighted: entries 0 and 1 while zoom is
    // off, 2 and 3 while it is on. The highlighted sprite is therefore always at indexZoomIn + 1.
    if (zumiranjeUkljucenoSkrivenaLokacija)
        indexZoomIn = 2;
    else
        indexZoomIn = 0;

    bool uslovZaMijenjanjeSprajta = false;

    // Only slots 30 to 39 of the item arrays belong to this view. An item counts only while
    // flagged as sought (1) and not found (0). It affects only the return value; no item sprite is
    // changed.
    for (int i=30; i<40; i++)
    {
      if (predmeti[i] == xxx && currentPlayerDaLiSeTraziDatiPredmet[i] == 1 && 
                currentPlayerDaLiJeNadjenDatiPredmet[i] == 0) 
        uslovZaMijenjanjeSprajta = true;
    }


    if (backToMainMenu == xxx)
    {
      backToMainMenu.GetComponent<SpriteRenderer>().sprite = mustraBackToMainMenu[1].GetComponent<SpriteRenderer>().sprite;
      albumZivotinja.GetComponent<SpriteRenderer>().sprite = mustraAlbumZivotinja[0].GetComponent<SpriteRenderer>().sprite;

      albumBrodova.GetComponent<SpriteRenderer>().sprite = mustraAlbumBrodova[0].GetComponent<SpriteRenderer>().sprite;
      hintHint.GetComponent<SpriteRenderer>().sprite = mustraHint[0].GetComponent<SpriteRenderer>().sprite;
      zoomInSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraZoomIn[indexZoomIn].GetComponent<SpriteRenderer>().sprite;

      // Every branch puts the three anchor markers back at their base coordinates, which undoes
      // the upward shift applied on the ship-album hover.
      for (int i=0; i<3; i++)
        prikazSidraZaBrodove[i].transform.localPosition = new Vector3(PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X[i], PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[i], 0.0f);

      uslovZaMijenjanjeSprajta = true;
    }
    if (albumZivotinja == xxx)
    {
      albumZivotinja.GetComponent<SpriteRenderer>().sprite = mustraAlbumZivotinja[1].GetComponent<SpriteRenderer>().sprite;
      backToMainMenu.GetComponent<SpriteRenderer>().sprite = mustraBackToMainMenu[0].GetComponent<SpriteRenderer>().sprite;

      albumBrodova.GetComponent<SpriteRenderer>().sprite = mustraAlbumBrodova[0].GetComponent<SpriteRenderer>().sprite;
      hintHint.GetComponent<SpriteRenderer>().sprite = mustraHint[0].GetComponent<SpriteRenderer>().sprite;

      for (int i=0; i<3; i++)
        prikazSidraZaBrodove[i].transform.localPosition = new Vector3(PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X[i], PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[i], 0.0f);

      zoomInSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraZoomIn[indexZoomIn].GetComponent<SpriteRenderer>().sprite;

      uslovZaMijenjanjeSprajta = true;
    }
    if (albumBrodova == xxx)
    {
      albumBrodova.GetComponent<SpriteRenderer>().sprite = mustraAlbumBrodova[1].GetComponent<SpriteRenderer>().sprite;
      backToMainMenu.GetComponent<SpriteRenderer>().sprite = mustraBackToMainMenu[0].GetComponent<SpriteRenderer>().sprite;

      albumZivotinja.GetComponent<SpriteRenderer>().sprite = mustraAlbumZivotinja[0].GetComponent<SpriteRenderer>().sprite;
      hintHint.GetComponent<SpriteRenderer>().sprite = mustraHint[0].GetComponent<SpriteRenderer>().sprite;

      zoomInSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraZoomIn[indexZoomIn].GetComponent<SpriteRenderer>().sprite;

      for (int i=0; i<3; i++)
        prikazSidraZaBrodove[i].transform.localPosition = new Vector3(PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X[i], PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[i]+6.0f, 0.0f);

      uslovZaMijenjanjeSprajta = true;
    }

    if (zoomInSkrivenaLokacija == xxx)
    {
      zoomInSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraZoomIn[indexZoomIn+1].GetComponent<SpriteRenderer>().sprite;
      backToMainMenu.GetComponent<SpriteRenderer>().sprite = mustraBackToMainMenu[0].GetComponent<SpriteRenderer>().sprite;

      albumZivotinja.GetComponent<SpriteRenderer>().sprite = mustraAlbumZivotinja[0].GetComponent<SpriteRenderer>().sprite;
      albumBrodova.GetComponent<SpriteRenderer>().sprite = mustraAlbumBrodova[0].GetComponent<SpriteRenderer>().sprite;
      hintHint.GetComponent<SpriteRenderer>().sprite = mustraHint[0].GetComponent<SpriteRenderer>().sprite;

      for (int i=0; i<3; i++)
        prikazSidraZaBrodove[i].transform.localPosition = new Vector3(PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X[i], PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[i], 0.0f);

      uslovZaMijenjanjeSprajta = true;
    }

    // The hint reacts only if the room has a hint and the hidden background holds a hidden item.
    // While it is still charging, the other buttons are reset but the hint keeps its normal sprite
    // and does not set the result itself.
    if (hintHint == xxx && DaLiPostojiHintUProstoriji() && DaLiPostojiSkriveniPredmetUSkrivenojPozadini())
    {
      if (trenutnoVremePunjenjaHint >= UKUPNO_VREME_PUNJENJA_HINT)
      {
        hintHint.GetComponent<SpriteRenderer>().sprite = mustraHint[1].GetComponent<SpriteRenderer>().sprite;
        uslovZaMijenjanjeSprajta = true;
      }

      backToMainMenu.GetComponent<SpriteRenderer>().sprite = mustraBackToMainMenu[0].GetComponent<SpriteRenderer>().sprite;
      albumZivotinja.GetComponent<SpriteRenderer>().sprite = mustraAlbumZivotinja[0].GetComponent<SpriteRenderer>().sprite;

      albumBrodova.GetComponent<SpriteRenderer>().sprite = mustraAlbumBrodova[0].GetComponent<SpriteRenderer>().sprite;
      zoomInSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraZoomIn[indexZoomIn].GetComponent<SpriteRenderer>().sprite;

      for (int i=0; i<3; i++)
        prikazSidraZaBrodove[i].transform.localPosition = new Vector3(PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X[i], PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[i], 0.0f);
    }

    return uslovZaMijenjanjeSprajta;
  }

  /// <summary>
  /// Returns every button to its normal sprite and puts the anchors back at their base positions.
  /// The zoom sprite is taken from the pair that matches the current zoom state.
  /// </summary>
  public void MouseNotOverSkrivenaPozadina() 
  {
    int indexZoomIn = 0;

    if (zumiranjeUkljucenoSkrivenaLokacija)
      indexZoomIn = 2;
    else
      indexZoomIn = 0;

    backToMainMenu.GetComponent<SpriteRenderer>().sprite = mustraBackToMainMenu[0].GetComponent<SpriteRenderer>().sprite;
    albumZivotinja.GetComponent<SpriteRenderer>().sprite = mustraAlbumZivotinja[0].GetComponent<SpriteRenderer>().sprite;

    albumBrodova.GetComponent<SpriteRenderer>().sprite = mustraAlbumBrodova[0].GetComponent<SpriteRenderer>().sprite;
    zoomInSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraZoomIn[indexZoomIn].GetComponent<SpriteRenderer>().sprite;
    hintHint.GetComponent<SpriteRenderer>().sprite = mustraHint[0].GetComponent<SpriteRenderer>().sprite;

    for (int i=0; i<3; i++)
      prikazSidraZaBrodove[i].transform.localPosition = new Vector3(PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X[i], PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[i], 0.0f);
  }

  /// <summary>
  /// Maps a clicked object to a fixed code: 101 hint, 102 zoom, 109 back to main menu, 103 animal
  /// album, 104 ship album, and -10 for anything else. Unlike the hover check, the hint counts
  /// whenever the room has a hint, whatever the charge time or hidden items. The ifs run one after
  /// another, so if one object matched several fields the last match would win.
  /// </summary>
  public int PritisnutoDugmeSkrivenaPozadina(GameObject xxx) 
  {
    int indeksPritisnutogDugmeta = -10;

    if (hintHint == xxx && DaLiPostojiHintUProstoriji()) 
      indeksPritisnutogDugmeta = 101; 

    if (zoomInSkrivenaLokacija == xxx) 
      indeksPritisnutogDugmeta = 102; 

    if (backToMainMenu == xxx) 
      indeksPritisnutogDugmeta = 109; 

    if (albumZivotinja == xxx) 
      indeksPritisnutogDugmeta = 103; 

    if (albumBrodova == xxx) 
      indeksPritisnutogDugmeta = 104; 

    return indeksPritisnutogDugmeta;
  }

  /// <summary>
  /// Returns the slot (30–39) of the clicked object if it is a sought item not yet found, otherwise
  /// -10. When several slots match, the highest one wins.
  /// </summary>
  public int PritisnutoDugmeSkrivenaPozadinaIznadPredmeta(GameObject xxx) 
  {
    int indeksPritisnutogDugmeta = -10;

    for (int i=30; i<40; i++)
    {
      if (predmeti[i] == xxx && currentPlayerDaLiSeTraziDatiPredmet[i] == 1 && 
                currentPlayerDaLiJeNadjenDatiPredmet[i] == 0) 
        indeksPritisnutogDugmeta = i; 
    }

    return indeksPritisnutogDugmeta;
  }

  /// <summary>
  /// The two zoom buttons are kept mutually exclusive: exactly one of them is active after either
  /// this call or the next.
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
  /// Returns both star pools, 30 regular slots and 10 pp slots, to idle. Every position, drift,
  /// time, alpha and scale goes to 0 and every slot is marked as not animating. Star GameObjects
  /// are not deactivated here.
  /// </summary>
  public void InicijalizujPromenljiveZaZvezdicePortaSkrivenePozadine()
  {
    animacijaUTokuBarJedneZvezdiceSkrivenePozadine = false;
    protekloVremeOdPrethodneIspusteneZvezdice = 0.0f;

    for (int i=0; i<30; i++)
    {
          ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[i] = 0.0f;
          ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[i] = 0.0f;
          ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[i] = 0.0f;
          ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[i] = 0.0f;
      trenutnaPozicijaXZvezdiceSkrivenePozadine[i] = 0.0f;
      trenutnaPozicijaYZvezdiceSkrivenePozadine[i] = 0.0f;

      pomerajXZvezdiceSkrivenePozadine[i] = 0.0f;
      pomerajYZvezdiceSkrivenePozadine[i] = 0.0f;
      vremeAnimiranjaZvezdiceSkrivenePozadine[i] = 0.0f;
      alphaZvezdiceSkrivenePozadine[i] = 0.0f;
      scaleZvezdiceSkrivenePozadine[i] = 0.0f;

      animiranjeUTokuZvezdiceSkrivenePozadine[i] = false;
    }

    ppAnimacijaUTokuBarJedneZvezdiceSkrivenePozadine = false;
    ppProtekloVremeOdPocetkaPrethodnogPrikazivanjaSkrivenePozadine = 0.0f;

    for (int i=0; i<10; i++)
    {
          PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[i] = 0.0f;
          PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[i] = 0.0f;
          PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[i] = 0.0f;
          PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[i] = 0.0f;
      ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[i] = 0.0f;
      ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[i] = 0.0f;

      ppPomerajXZvezdiceSkrivenePozadine[i] = 0.0f;
      ppPomerajYZvezdiceSkrivenePozadine[i] = 0.0f;
      ppVremeAnimiranjaZvezdiceSkrivenePozadine[i] = 0.0f;
      ppAlphaZvezdiceSkrivenePozadine[i] = 0.0f;
      ppScaleZvezdiceSkrivenePozadine[i] = 0.0f;

      ppAnimiranjeUTokuZvezdiceSkrivenePozadine[i] = false;

      // The pp pool's per-slot start delay is set to -100, not 0.
      ppVremeDoPocetkaAnimiranjaZvezdiceSkrivenePozadine[i] = -100.0f;
    }
  }

  /// <summary>
  /// Resets the animation state of the six signs, setting each sign's size to 0 and its current
  /// scale to 1.
  /// </summary>
  public void InicijalizujPromenljiveZaTabluSaNatipsom()
  {
    for (int i=0; i<6; i++)
    {
        animiranjePadaTableSaNatpisom[i] = false;
        timeOfAnimationPadaTableSaNatpisom[i] = 0.0f;
        ugaoAnimiranjaPadaTableSaNatpisom[i] = 0.0f;

        animiranjeFadeInTableSaNatpisom[i] = false;
        timeOfAnimationFadeInTableSaNatpisom[i] = 0.0f;
        sizeTablaSaNatpisom[i] = 0.0f;

        trenutnaVelicinaTableSaNatpisom[i] = 1.0f;
        // Reads the size array through nizIndexaDaLiSeTraziDatiPredmet[i] while that array is
        // still being cleared. At step i only entries 0..i are zeroed, so an index above i reads a
        // value this loop has not reset yet. Each such index must be a valid index of
        // sizeTablaSaNatpisom.
        trenutnaVelicinaSlova[i] = sizeTablaSaNatpisom[nizIndexaDaLiSeTraziDatiPredmet[i]];
    }
  }

  /// <summary>
  /// Spawns at most one star per call near the mouse, once the random wait since the last spawn has
  /// passed. It takes the lowest-numbered idle slot of the 30. When all are busy the timer is not
  /// reset, so a spawn is tried again on the next call.
  /// </summary>
  public void AktivirajAnimiranjeZvezdicaSkrivenePozadine()
  {
    Vector3 pozicijaMisa;
    float trenutnoX, trenutnoY;

    int indeksZvezdiceKojaSeAktivira=0;

    // Converts the mouse position to world space with the main camera; the result is then used as
    // the star's local position.
    pozicijaMisa = Camera.main.ScreenToWorldPoint(Input.mousePosition);
    trenutnoX = pozicijaMisa.x;
    trenutnoY = pozicijaMisa.y;      

    protekloVremeOdPrethodneIspusteneZvezdice = protekloVremeOdPrethodneIspusteneZvezdice + Time.deltaTime;

    if (protekloVremeOdPrethodneIspusteneZvezdice > vremeCekanjaDoNaredneZvezdice)
    {
      bool daLiJeNadjenaZvezdica = false;
      for (int i=0; i<30; i++)
      {
        // The flag keeps the first free slot found, so later free slots do not replace the choice.
        if (daLiJeNadjenaZvezdica == false && animiranjeUTokuZvezdiceSkrivenePozadine[i]==false)
        {
          daLiJeNadjenaZvezdica = true;
          indeksZvezdiceKojaSeAktivira=i;
        }
      }

      if (daLiJeNadjenaZvezdica)
      {
      animacijaUTokuBarJedneZvezdiceSkrivenePozadine = true;

      protekloVremeOdPrethodneIspusteneZvezdice = 0.0f;
        // Each spawn picks a fresh wait between MIN_CEKANJE_NA_SLEDECU_ZVEZDICU_SKRIVENE_POZADINE
        // and 0.1 s, which spaces the stars unevenly.
        vremeCekanjaDoNaredneZvezdice = UnityEngine.Random.Range(MIN_CEKANJE_NA_SLEDECU_ZVEZDICU_SKRIVENE_POZADINE, 0.1f);

        trenutnaPozicijaXZvezdiceSkrivenePozadine[indeksZvezdiceKojaSeAktivira] = trenutnoX + UnityEngine.Random.Range(-5.0f, 5.0f);
        trenutnaPozicijaYZvezdiceSkrivenePozadine[indeksZvezdiceKojaSeAktivira] = trenutnoY + UnityEngine.Random.Range(-5.0f, 5.0f);

        // Each star keeps two coordinate sets, related by a factor of 2. At zoom of exactly 1.0
        // (an exact float comparison), the spawn point becomes the base set and the enlarged set
        // is its double. Otherwise the spawn point is the enlarged set and the base is half its
        // offset from the background centre. For example, spawn (100, 40) with centre (20, 0)
        // gives base (40, 20).
        if (vrednostZumiranja == 1.0f)
        {
          ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[indeksZvezdiceKojaSeAktivira] = trenutnaPozicijaXZvezdiceSkrivenePozadine[indeksZvezdiceKojaSeAktivira];
          ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[indeksZvezdiceKojaSeAktivira] = trenutnaPozicijaYZvezdiceSkrivenePozadine[indeksZvezdiceKojaSeAktivira];
          ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[indeksZvezdiceKojaSeAktivira] = 2.0f*ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[indeksZvezdiceKojaSeAktivira];
          ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[indeksZvezdiceKojaSeAktivira] = 2.0f*ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[indeksZvezdiceKojaSeAktivira];
        }
        else
        {
                float centarXOsa = pozadinaCentarXOsa;
                float centarYOsa = pozadinaCentarYOsa;

          ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[indeksZvezdiceKojaSeAktivira] = trenutnaPozicijaXZvezdiceSkrivenePozadine[indeksZvezdiceKojaSeAktivira];
          ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[indeksZvezdiceKojaSeAktivira] = trenutnaPozicijaYZvezdiceSkrivenePozadine[indeksZvezdiceKojaSeAktivira];
          ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[indeksZvezdiceKojaSeAktivira] = 0.5f*(trenutnaPozicijaXZvezdiceSkrivenePozadine[indeksZvezdiceKojaSeAktivira] - centarXOsa);
          ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[indeksZvezdiceKojaSeAktivira] = 0.5f*(trenutnaPozicijaYZvezdiceSkrivenePozadine[indeksZvezdiceKojaSeAktivira] - centarYOsa);
        }

        // Drift per axis lies between -2 and 2. AnimirajZvezdiceSkrivenePozadine multiplies it by
        // 30 per second, so a star moves at most 60 units per second on each axis.
        pomerajXZvezdiceSkrivenePozadine[indeksZvezdiceKojaSeAktivira] = UnityEngine.Random.Range(-2.0f, 2.0f);
        pomerajYZvezdiceSkrivenePozadine[indeksZvezdiceKojaSeAktivira] = UnityEngine.Random.Range(-2.0f, 2.0f);
        alphaZvezdiceSkrivenePozadine[indeksZvezdiceKojaSeAktivira] = 1.0f;
        scaleZvezdiceSkrivenePozadine[indeksZvezdiceKojaSeAktivira] = UnityEngine.Random.Range(MIN_SCALE_ZVEZDICE_SKRIVENE_POZADINE, MAX_SCALE_ZVEZDICE_SKRIVENE_POZADINE);

        animiranjeUTokuZvezdiceSkrivenePozadine[indeksZvezdiceKojaSeAktivira] = true;

        zvezdiceZaPortDoSkrivenePozadine[indeksZvezdiceKojaSeAktivira].SetActive(true);
        zvezdiceZaPortDoSkrivenePozadine[indeksZvezdiceKojaSeAktivira].transform.localPosition = new Vector3(trenutnaPozicijaXZvezdiceSkrivenePozadine[indeksZvezdiceKojaSeAktivira], trenutnaPozicijaYZvezdiceSkrivenePozadine[indeksZvezdiceKojaSeAktivira], 0.0f);
        zvezdiceZaPortDoSkrivenePozadine[indeksZvezdiceKojaSeAktivira].GetComponent<Renderer>().material.color = new Color(1.0f, 1.0f, 1.0f, alphaZvezdiceSkrivenePozadine[indeksZvezdiceKojaSeAktivira]);
        // The visible scale is the random scale times the current zoom value, so stars look larger
        // while zoomed.
        zvezdiceZaPortDoSkrivenePozadine[indeksZvezdiceKojaSeAktivira].transform.localScale = new Vector3(vrednostZumiranja*scaleZvezdiceSkrivenePozadine[indeksZvezdiceKojaSeAktivira], vrednostZumiranja*scaleZvezdiceSkrivenePozadine[indeksZvezdiceKojaSeAktivira], 1.0f);

      }
    }
  }

  /// <summary>
  /// Advances every busy star by one frame. A star drifts for 1.5 s in total, stays fully opaque
  /// for the first second and then fades linearly, for example to alpha 0.5 at 1.25 s. After 1.5 s
  /// its slot is cleared and its object hidden, which frees the slot for the spawner.
  /// </summary>
  public void AnimirajZvezdiceSkrivenePozadine()
  {
    float deltaTimeZvezdice = Time.deltaTime;

    if (animacijaUTokuBarJedneZvezdiceSkrivenePozadine)
    {
      for (int i=0; i<30; i++)
      {
        if (animiranjeUTokuZvezdiceSkrivenePozadine[i])
        {
          vremeAnimiranjaZvezdiceSkrivenePozadine[i] = vremeAnimiranjaZvezdiceSkrivenePozadine[i] + deltaTimeZvezdice;

          // The 1.5 s check comes before any movement, so on its last frame a star is hidden where
          // it stands without a final move.
          if (vremeAnimiranjaZvezdiceSkrivenePozadine[i] > 1.5f)
          {
            ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[i] = 0.0f;
            ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[i] = 0.0f;
            ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[i] = 0.0f;
            ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[i] = 0.0f;
                    trenutnaPozicijaXZvezdiceSkrivenePozadine[i] = 0.0f;
                    trenutnaPozicijaYZvezdiceSkrivenePozadine[i] = 0.0f;

                    pomerajXZvezdiceSkrivenePozadine[i] = 0.0f;
                    pomerajYZvezdiceSkrivenePozadine[i] = 0.0f;
                    vremeAnimiranjaZvezdiceSkrivenePozadine[i] = 0.0f;
                    alphaZvezdiceSkrivenePozadine[i] = 0.0f;
                    scaleZvezdiceSkrivenePozadine[i] = 0.0f;

                    animiranjeUTokuZvezdiceSkrivenePozadine[i] = false;
                    zvezdiceZaPortDoSkrivenePozadine[i].SetActive(false);
          }
          else
          {
                    float pomerajUVremenu = Time.deltaTime*30.0f;

            ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[i] = ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[i] + pomerajUVremenu*pomerajXZvezdiceSkrivenePozadine[i];
            ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[i] = ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[i] + pomerajUVremenu*pomerajYZvezdiceSkrivenePozadine[i];

            // The enlarged coordinates move twice as far as the base ones, which keeps the
            // factor-2 relation set at spawn.
            ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[i] = ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[i] + 2.0f*pomerajUVremenu*pomerajXZvezdiceSkrivenePozadine[i];
            ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[i] = ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[i] + 2.0f*pomerajUVremenu*pomerajYZvezdiceSkrivenePozadine[i];

            trenutnaPozicijaXZvezdiceSkrivenePozadine[i] = trenutnaPozicijaXZvezdiceSkrivenePozadine[i] + pomerajUVremenu*pomerajXZvezdiceSkrivenePozadine[i];
            trenutnaPozicijaYZvezdiceSkrivenePozadine[i] = trenutnaPozicijaYZvezdiceSkrivenePozadine[i] + pomerajUVremenu*pomerajYZvezdiceSkrivenePozadine[i];
            
            if (vremeAnimiranjaZvezdiceSkrivenePozadine[i] <= 1.0f)
            {
                        alphaZvezdiceSkrivenePozadine[i] = 1.0f;
            }
            else
            {
                        alphaZvezdiceSkrivenePozadine[i] = 1.0f - (vremeAnimiranjaZvezdiceSkrivenePozadine[i] - 1.0f)/0.5f;
            }
            
            zvezdiceZaPortDoSkrivenePozadine[i].transform.localPosition = new Vector3(trenutnaPozicijaXZvezdiceSkrivenePozadine[i], trenutnaPozicijaYZvezdiceSkrivenePozadine[i], 0.0f);
            zvezdiceZaPortDoSkrivenePozadine[i].GetComponent<Renderer>().material.color = new Color(1.0f, 1.0f, 1.0f, alphaZvezdiceSkrivenePozadine[i]);
            // Scale is recomputed every frame from vrednostZumiranja, so a zoom change also
            // resizes stars already in flight.
            zvezdiceZaPortDoSkrivenePozadine[i].transform.localScale = new Vector3(vrednostZumiranja*scaleZvezdiceSkrivenePozadine[i], vrednostZumiranja*scaleZvezdiceSkrivenePozadine[i], 1.0f);
          }
        }
      }
    }

    // The summary flag is rebuilt from the slots after the update. It turns false on the frame the
    // last star expires, and the loop above is then skipped until a new spawn sets it again.
    animacijaUTokuBarJedneZvezdiceSkrivenePozadine = false;
    for (int i=0; i<30; i++)
    {
      if (animiranjeUTokuZvezdiceSkrivenePozadine[i]==true)
        animacijaUTokuBarJedneZvezdiceSkrivenePozadine = true;
    }
  }
}
