using UnityEngine;
using UnityEngine.UI;

public partial class Level11 : MonoBehaviour
{
    /// <summary>
    /// Call once per frame while the hidden background grows. It returns true only on the frame the
    /// 0.25 s animation has finished.
    /// </summary>
    public bool SkrivenaPozadinaUvecavaj()
    {
        bool tmpIsSkrivenaPozadinaUvecana = false;
        float tmpScaleSkrivenaPozadina = 0f;

        timeOfAnimationFadeInSkrivenaPozadina += Time.deltaTime;
        // Scale grows linearly over 0.25 s. For example, 0.1 s gives 0.4, and the position is then
        // 40% of the way from the start point to the end point. This method never resets the
        // timer, which is shared with SkrivenaPozadinaUmanjuj, so the caller must zero it before
        // each animation.
        tmpScaleSkrivenaPozadina = timeOfAnimationFadeInSkrivenaPozadina / 0.25f; 

        aktuelnaPozicijaXSkrivenePozadine = pocetnaPozicijaXSkrivenePozadine + (((KRAJNJA_POZICIJA_X_SKRIVENE_POZADINE - pocetnaPozicijaXSkrivenePozadine)*timeOfAnimationFadeInSkrivenaPozadina) / 0.25f);
        aktuelnaPozicijaYSkrivenePozadine = pocetnaPozicijaYSkrivenePozadine + (((KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE - pocetnaPozicijaYSkrivenePozadine)*timeOfAnimationFadeInSkrivenaPozadina) / 0.25f);


        // On the frame the timer passes 0.25 s, scale and position are pinned to their final
        // values. Without this, the last frame would overshoot past scale 1.
        if ( timeOfAnimationFadeInSkrivenaPozadina > 0.25f )
        {
            tmpScaleSkrivenaPozadina = 1f;
            tmpIsSkrivenaPozadinaUvecana = true;

            aktuelnaPozicijaXSkrivenePozadine = KRAJNJA_POZICIJA_X_SKRIVENE_POZADINE;
            aktuelnaPozicijaYSkrivenePozadine = KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE;
        }

        kameraZaSkrivenuPozadinu.transform.localPosition = new Vector3(POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, 0.0f, -10.0f);

        float tmpSirinaSkrivenaPozadinaUvecana = tmpScaleSkrivenaPozadina*SIRINA_SKRIVENE_POZADINE/SIRINA_EKRANA;
        float tmpVisinaSkrivenaPozadinaUvecana = tmpScaleSkrivenaPozadina*VISINA_SKRIVENE_POZADINE/VISINA_EKRANA;

        // The camera rect is in normalized viewport units (0 to 1). Subtracting half the width
        // keeps the view centred on the moving point while it grows. For example, at scale 0.5 the
        // rect is half its full width and sits a quarter of the full width to the left of that
        // point.
        float tmpX = -0.5f*tmpSirinaSkrivenaPozadinaUvecana + (aktuelnaPozicijaXSkrivenePozadine + SIRINA_SKRIVENE_POZADINE)/SIRINA_EKRANA;
        float tmpY = -0.5f*tmpVisinaSkrivenaPozadinaUvecana + (aktuelnaPozicijaYSkrivenePozadine + 576f)/VISINA_EKRANA;

        kameraZaSkrivenuPozadinu.rect = new Rect(tmpX, tmpY, tmpSirinaSkrivenaPozadinaUvecana, tmpVisinaSkrivenaPozadinaUvecana);

        return tmpIsSkrivenaPozadinaUvecana;
    }

    /// <summary>
    /// Call once per frame while the hidden background shrinks. It returns true once 0.25 s have
    /// passed and the view has been collapsed to zero size.
    /// </summary>
    public bool SkrivenaPozadinaUmanjuj()
    {
        bool tmpIsSkrivenaPozadinaUmanjena = false;
        float tmpScaleSkrivenaPozadina = 0f;

        timeOfAnimationFadeInSkrivenaPozadina += Time.deltaTime;
        // The mirror of the grow step: 0.1 s gives scale 0.6.
        tmpScaleSkrivenaPozadina = 1.0f - timeOfAnimationFadeInSkrivenaPozadina / 0.25f;

        aktuelnaPozicijaXSkrivenePozadine = KRAJNJA_POZICIJA_X_SKRIVENE_POZADINE + (((pocetnaPozicijaXSkrivenePozadine - KRAJNJA_POZICIJA_X_SKRIVENE_POZADINE) * timeOfAnimationFadeInSkrivenaPozadina) / 0.25f);
        aktuelnaPozicijaYSkrivenePozadine = KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE + (((pocetnaPozicijaYSkrivenePozadine - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE) * timeOfAnimationFadeInSkrivenaPozadina) / 0.25f);


        // Without this clamp, the scale would go negative once the timer passes 0.25 s, and the
        // rect would get a negative width and height.
        if (timeOfAnimationFadeInSkrivenaPozadina > 0.25f)
        {
            tmpScaleSkrivenaPozadina = 0f;
            tmpIsSkrivenaPozadinaUmanjena = true;

            aktuelnaPozicijaXSkrivenePozadine = KRAJNJA_POZICIJA_X_SKRIVENE_POZADINE;
            aktuelnaPozicijaYSkrivenePozadine = KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE;
        }

        kameraZaSkrivenuPozadinu.transform.localPosition = new Vector3(POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, 0.0f, -10.0f);

        float tmpSirinaSkrivenaPozadinaUvecana = tmpScaleSkrivenaPozadina * SIRINA_SKRIVENE_POZADINE / SIRINA_EKRANA;
        float tmpVisinaSkrivenaPozadinaUvecana = tmpScaleSkrivenaPozadina * VISINA_SKRIVENE_POZADINE / VISINA_EKRANA;

        float tmpX = -0.5f * tmpSirinaSkrivenaPozadinaUvecana + (aktuelnaPozicijaXSkrivenePozadine + SIRINA_SKRIVENE_POZADINE) / SIRINA_EKRANA;
        float tmpY = -0.5f * tmpVisinaSkrivenaPozadinaUvecana + (aktuelnaPozicijaYSkrivenePozadine + 576f) / VISINA_EKRANA;

        kameraZaSkrivenuPozadinu.rect = new Rect(tmpX, tmpY, tmpSirinaSkrivenaPozadinaUvecana, tmpVisinaSkrivenaPozadinaUvecana);

        return tmpIsSkrivenaPozadinaUmanjena;
    }

    /// <summary>
    /// Hover handler for the hidden-background screen. The button under the pointer gets its
    /// highlighted sprite (index 1), and every other button is set back to index 0. It returns true
    /// if the pointer is over a button that reacts or over a sought item.
    /// </summary>
    public bool MouseOverSkrivenaPozadina(GameObject xxx)
    {
        int indexZoomIn = 0;
        // The zoom sprites come in pairs: [0]/[1] when zoom is off and [2]/[3] when it is on,
        // normal then highlighted. So mustraZoomIn needs at least four entries.
        if(zumiranjeUkljucenoSkrivenaLokacija)
            indexZoomIn = 2;

        bool success = false;
        // Slots 30 to 39 hold the items of the hidden background. Only an item that is still
        // sought and not yet found counts as a hit. There is no break, so the loop always checks
        // all ten.
        for (int i=30; i<40; i++)
        {
            if (predmeti[i] == xxx && currentPlayerDaLiSeTraziDatiPredmet[i] == 1 && currentPlayerDaLiJeNadjenDatiPredmet[i] == 0)
                success = true;
        }

        if(backToMainMenu == xxx)
        {
            backToMainMenu.GetComponent<SpriteRenderer>().sprite = mustraBackToMainMenu[1].GetComponent<SpriteRenderer>().sprite;
            albumZivotinja.GetComponent<SpriteRenderer>().sprite = mustraAlbumZivotinja[0].GetComponent<SpriteRenderer>().sprite;
            albumBrodova.GetComponent<SpriteRenderer>().sprite = mustraAlbumBrodova[0].GetComponent<SpriteRenderer>().sprite;
            hintHint.GetComponent<SpriteRenderer>().sprite = mustraHint[0].GetComponent<SpriteRenderer>().sprite;
            zoomInSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraZoomIn[indexZoomIn].GetComponent<SpriteRenderer>().sprite;
            for(int i=0; i<3; i++)
                prikazSidraZaBrodove[i].transform.localPosition = new Vector3(PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X[i], PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[i], 0f);
            success = true;
        }
        if(albumZivotinja == xxx)
        {
            albumZivotinja.GetComponent<SpriteRenderer>().sprite = mustraAlbumZivotinja[1].GetComponent<SpriteRenderer>().sprite;

            backToMainMenu.GetComponent<SpriteRenderer>().sprite = mustraBackToMainMenu[0].GetComponent<SpriteRenderer>().sprite;
            albumBrodova.GetComponent<SpriteRenderer>().sprite = mustraAlbumBrodova[0].GetComponent<SpriteRenderer>().sprite;
            hintHint.GetComponent<SpriteRenderer>().sprite = mustraHint[0].GetComponent<SpriteRenderer>().sprite;
            for(int i=0; i<3; i++)
                prikazSidraZaBrodove[i].transform.localPosition = new Vector3(PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X[i], PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[i], 0f);
            zoomInSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraZoomIn[indexZoomIn].GetComponent<SpriteRenderer>().sprite;
            success = true;
        }
        if(albumBrodova == xxx)
        {
            albumBrodova.GetComponent<SpriteRenderer>().sprite = mustraAlbumBrodova[1].GetComponent<SpriteRenderer>().sprite;

            backToMainMenu.GetComponent<SpriteRenderer>().sprite = mustraBackToMainMenu[0].GetComponent<SpriteRenderer>().sprite;
            albumZivotinja.GetComponent<SpriteRenderer>().sprite = mustraAlbumZivotinja[0].GetComponent<SpriteRenderer>().sprite;
            hintHint.GetComponent<SpriteRenderer>().sprite = mustraHint[0].GetComponent<SpriteRenderer>().sprite;
            zoomInSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraZoomIn[indexZoomIn].GetComponent<SpriteRenderer>().sprite;
            // Only this branch lifts the three anchor markers 6 units above their base position.
            // Every other branch and MouseNotOverSkrivenaPozadina put them back at the base.
            for(int i=0; i<3; i++) 
                prikazSidraZaBrodove[i].transform.localPosition = new Vector3(PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X[i], PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[i] + 6f, 0f);
            success = true;
        }
        if(zoomInSkrivenaLokacija == xxx)
        {
            zoomInSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraZoomIn[indexZoomIn+1].GetComponent<SpriteRenderer>().sprite;

            backToMainMenu.GetComponent<SpriteRenderer>().sprite = mustraBackToMainMenu[0].GetComponent<SpriteRenderer>().sprite;
            albumZivotinja.GetComponent<SpriteRenderer>().sprite = mustraAlbumZivotinja[0].GetComponent<SpriteRenderer>().sprite;
            albumBrodova.GetComponent<SpriteRenderer>().sprite = mustraAlbumBrodova[0].GetComponent<SpriteRenderer>().sprite;
            hintHint.GetComponent<SpriteRenderer>().sprite = mustraHint[0].GetComponent<SpriteRenderer>().sprite;
            for(int i=0; i<3; i++) 
                prikazSidraZaBrodove[i].transform.localPosition = new Vector3(PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X[i], PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[i], 0f);
            success = true;
        }
        // The hint button reacts only when the room has a hint and the hidden background still has
        // a hidden item.
        if(hintHint == xxx && DaLiPostojiHintUProstoriji() && DaLiPostojiSkriveniPredmetUSkrivenojPozadini())
        {
            // The button highlights and counts as a hit only after it is fully charged. The other
            // buttons are reset either way.
            if(trenutnoVremePunjenjaHint >= UKUPNO_VREME_PUNJENJA_HINT)
            {
                hintHint.GetComponent<SpriteRenderer>().sprite = mustraHint[1].GetComponent<SpriteRenderer>().sprite;
                success = true;
            }

            backToMainMenu.GetComponent<SpriteRenderer>().sprite = mustraBackToMainMenu[0].GetComponent<SpriteRenderer>().sprite;
            albumZivotinja.GetComponent<SpriteRenderer>().sprite = mustraAlbumZivotinja[0].GetComponent<SpriteRenderer>().sprite;
            albumBrodova.GetComponent<SpriteRenderer>().sprite = mustraAlbumBrodova[0].GetComponent<SpriteRenderer>().sprite;
            zoomInSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraZoomIn[indexZoomIn].GetComponent<SpriteRenderer>().sprite;
            for(int i=0; i<3; i++) 
                prikazSidraZaBrodove[i].transform.localPosition = new Vector3(PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X[i], PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[i], 0f);
        }

        return success;
    }

    /// <summary>
    /// Puts every button back to its normal sprite, keeping the zoom sprite pair that matches the
    /// current zoom state, and returns the anchors to their base position.
    /// </summary>
    public void MouseNotOverSkrivenaPozadina()
    {
        int indexZoomIn = 0;
        if(zumiranjeUkljucenoSkrivenaLokacija)
            indexZoomIn = 2;

        backToMainMenu.GetComponent<SpriteRenderer>().sprite = mustraBackToMainMenu[0].GetComponent<SpriteRenderer>().sprite;
        albumZivotinja.GetComponent<SpriteRenderer>().sprite = mustraAlbumZivotinja[0].GetComponent<SpriteRenderer>().sprite;
        albumBrodova.GetComponent<SpriteRenderer>().sprite = mustraAlbumBrodova[0].GetComponent<SpriteRenderer>().sprite;
        zoomInSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraZoomIn[indexZoomIn].GetComponent<SpriteRenderer>().sprite;
        hintHint.GetComponent<SpriteRenderer>().sprite = mustraHint[0].GetComponent<SpriteRenderer>().sprite;
        for(int i=0; i<3; i++) 
            prikazSidraZaBrodove[i].transform.localPosition = new Vector3(PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X[i], PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[i], 0f);
    }

    /// <summary>
    /// Maps a clicked button to an action code, with -10 meaning no button. Unlike the hover check,
    /// the hint code 101 only needs a hint in the room. It does not test the charge timer or the
    /// hidden item.
    /// </summary>
    public int PritisnutoDugmeSkrivenaPozadina(GameObject xxx)
    {
        int kodDugmeta = -10;
        if(hintHint == xxx && DaLiPostojiHintUProstoriji())
            kodDugmeta = 101;
        if(zoomInSkrivenaLokacija == xxx)
            kodDugmeta = 102;
        if(backToMainMenu == xxx)
            kodDugmeta = 109;
        if(albumZivotinja == xxx)
            kodDugmeta = 103;
        if(albumBrodova == xxx)
            kodDugmeta = 104;

        return kodDugmeta;
    }

    /// <summary>
    /// Returns the slot (30 to 39) of a clicked item that is sought and not yet found, or -10 if
    /// there is none. If the same object sits in several matching slots, the last one wins.
    /// </summary>
    public int PritisnutoDugmeSkrivenaPozadinaIznadPredmeta(GameObject xxx)
    {
        int indexPredmeta = -10;
        for (int i=30; i<40; i++)
        {
            if (predmeti[i] == xxx && currentPlayerDaLiSeTraziDatiPredmet[i] == 1 && currentPlayerDaLiJeNadjenDatiPredmet[i] == 0)
                indexPredmeta = i;
        }
        return (indexPredmeta);
    }

    /// <summary>
    /// Only one of the two zoom buttons is active at a time. This one swaps in the
    /// hidden-background version.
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
    /// Resets all 30 star slots and the 10 pirate-port star slots to idle. A slot whose
    /// in-animation flag is false is free for the spawner to reuse.
    /// </summary>
    public void InicijalizujPromenljiveZaZvezdicePortaSkrivenePozadine()
    {
        animacijaUTokuBarJedneZvezdiceSkrivenePozadine = false;

        // vreme koje je proslo nakon poslednje ispustene zvezdice
        protekloVremeOdPrethodneIspusteneZvezdice = 0f;

        for(int i=0; i<30; i++)
        {
            ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[i] = 0f;                        // inicijalizuj koordinatu X svake zvezdice za port do skrivene pozadine 
            ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[i] = 0f;                        // inicijalizuj koordinatu Y svake zvezdice za port do skrivene pozadine
            ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[i] = 0f;                 // inicijalizuj koordinatu X svake zvezdice za port do skrivene pozadine ZA UVECANUJUCU SKRIVENU POZADINU
            ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[i] = 0f;                 // inicijalizuj koordinatu Y svake zvezdice za port do skrivene pozadine ZA UVECANUJUCU SKRIVENU POZADINU

            trenutnaPozicijaXZvezdiceSkrivenePozadine[i] = 0f;                              // ova promenljiva predstavlja trenutnu poziciju kao i inicijalnu pocetnu poziciju svake zvezdice na X osi
            trenutnaPozicijaYZvezdiceSkrivenePozadine[i] = 0f;                              // ova promenljiva predstavlja trenutnu poziciju kao i inicijalnu pocetnu poziciju svake zvezdice na Y osi
            pomerajXZvezdiceSkrivenePozadine[i] = 0f;                                       // ova promenljiva predstavlja pomeraj svake zvezdice koja treba da se nabaci za svaki frame za X osu
            pomerajYZvezdiceSkrivenePozadine[i] = 0f;                                       // ova promenljiva predstavlja pomeraj svake zvezdice koja treba da se nabaci za svaki frame za Y osu
            vremeAnimiranjaZvezdiceSkrivenePozadine[i] = 0f;                                // ova promenljiva predstavlja vreme animiranja svake zvezdice u sekundama
            alphaZvezdiceSkrivenePozadine[i] = 0f;                                          // ova promenljiva predstavlja alphu (transparentnost) svake pojedinacne zvezdice
            scaleZvezdiceSkrivenePozadine[i] = 0f;                                          // ova promenljiva predstavlja velicinu svake pojedinacne zvezdice
            animiranjeUTokuZvezdiceSkrivenePozadine[i] = false;                             // ova promenljiva predstavlja indikator da li je svaka pojedinacna zvezdica u animaciji
        }

        // PIRATE PORT
        ppAnimacijaUTokuBarJedneZvezdiceSkrivenePozadine = false;                               // indikator da li je aktivirana animacija za neku od zvezdica za pirate port
        ppProtekloVremeOdPocetkaPrethodnogPrikazivanjaSkrivenePozadine = 0f;

        for(int i=0; i<10; i++)
        {
            // Pirate port do skrivene pozadine 
            PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[i] = 0f;                 // inicijalizuj koordinatu X svake zvezdice za port do skrivene pozadine za piratski port
            PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[i] = 0f;                 // inicijalizuj koordinatu Y svake zvezdice za port do skrivene pozadine za piratski port
            PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[i] = 0f;          // inicijalizuj koordinatu X svake zvezdice za port do skrivene pozadine ZA UVECANUJUCU SKRIVENU POZADINU za piratski port
            PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[i] = 0f;          // inicijalizuj koordinatu Y svake zvezdice za port do skrivene pozadine ZA UVECANUJUCU SKRIVENU POZADINU za piratski port
            ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[i] = 0f;                         // ova promenljiva predstavlja trenutnu poziciju kao i inicijalnu pocetnu poziciju svake zvezdice na X osi za piratski port
            ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[i] = 0f;                         // ova promenljiva predstavlja trenutnu poziciju kao i inicijalnu pocetnu poziciju svake zvezdice na Y osi za piratski port
            ppPomerajXZvezdiceSkrivenePozadine[i] = 0f;                                  // ova promenljiva predstavlja pomeraj svake zvezdice koja treba da se nabaci za svaki frame za X osu za piratski port
            ppPomerajYZvezdiceSkrivenePozadine[i] = 0f;                                  // ova promenljiva predstavlja pomeraj svake zvezdice koja treba da se nabaci za svaki frame za Y osu za piratski port
            ppVremeAnimiranjaZvezdiceSkrivenePozadine[i] = 0f;                           // ova promenljiva predstavlja vreme animiranja svake zvezdice u sekundama za piratski port
            ppAlphaZvezdiceSkrivenePozadine[i] = 0f;                                     // ova promenljiva predstavlja alphu (transparentnost) svake pojedinacne zvezdice za piratski port
            ppScaleZvezdiceSkrivenePozadine[i] = 0f;                                     // ova promenljiva predstavlja velicinu svake pojedinacne zvezdice za piratski port
            ppAnimiranjeUTokuZvezdiceSkrivenePozadine[i] = false;                        // ova promenljiva predstavlja indikator da li je svaka pojedinacna zvezdica u animaciji za piratski port

            // postavka vremena kada zapocinje animiranje bas svake zvezdice 
            ppVremeDoPocetkaAnimiranjaZvezdiceSkrivenePozadine[i] = -100f;
        }
    }

    public void InicijalizujPromenljiveZaTabluSaNatipsom()
    {
        // Resets the six falling signs to not animating, at full size.
        for(int i=0; i<6; i++)
        {
            animiranjePadaTableSaNatpisom[i] = false;
            timeOfAnimationPadaTableSaNatpisom[i] = 0.0f;
            ugaoAnimiranjaPadaTableSaNatpisom[i] = 0.0f;
            animiranjeFadeInTableSaNatpisom[i] = false;
            timeOfAnimationFadeInTableSaNatpisom[i] = 0.0f;

            sizeTablaSaNatpisom[i] = 0f;
            trenutnaVelicinaTableSaNatpisom[i] = 1.0f;
            trenutnaVelicinaSlova[i] = sizeTablaSaNatpisom[nizIndexaDaLiSeTraziDatiPredmet[i]];
        }
    }

    /// <summary>
    /// Call once per frame. It spawns at most one star per call, near the pointer, after a random
    /// wait.
    /// </summary>
    public void AktivirajAnimiranjeZvezdicaSkrivenePozadine()
    {
        Vector3 targetSkrivenePozadine = Camera.main.ScreenToWorldPoint(Input.mousePosition);
        int indexZvezdica = 0;

        protekloVremeOdPrethodneIspusteneZvezdice += Time.deltaTime;

        // If all 30 slots are busy, nothing spawns and the timer is not reset. The first frame a
        // slot frees up then spawns at once.
        if(protekloVremeOdPrethodneIspusteneZvezdice > vremeCekanjaDoNaredneZvezdice)
        {
            // ovde naci prvo onu koja nije u animaciji
            bool nadjenaPrvaNeaktivna = false;
            // Takes the lowest free slot, because later free slots are skipped once one is found.
            for(int i=0; i<30; i++)
            {
                if(nadjenaPrvaNeaktivna == false && animiranjeUTokuZvezdiceSkrivenePozadine[i] == false)
                {
                    nadjenaPrvaNeaktivna = true;
                    indexZvezdica = i;
                }
            }

            if(nadjenaPrvaNeaktivna == true)
            {
                animacijaUTokuBarJedneZvezdiceSkrivenePozadine = true;
                protekloVremeOdPrethodneIspusteneZvezdice = 0f;

                // The next wait is random, between the minimum and 0.1 s.
                vremeCekanjaDoNaredneZvezdice = UnityEngine.Random.Range(MIN_CEKANJE_NA_SLEDECU_ZVEZDICU_SKRIVENE_POZADINE, MAX_CEKANJE_NA_SLEDECU_ZVEZDICU_SKRIVENE_POZADINE);

                // The star starts within ±5 world units of the pointer on each axis.
                trenutnaPozicijaXZvezdiceSkrivenePozadine[indexZvezdica] = targetSkrivenePozadine.x + UnityEngine.Random.Range(-5f, 5f);
                trenutnaPozicijaYZvezdiceSkrivenePozadine[indexZvezdica] = targetSkrivenePozadine.y + UnityEngine.Random.Range(-5f, 5f);


                // This is an exact float comparison, so only a zoom value of exactly 1 takes this
                // branch. The zoomed coordinates are always twice the unzoomed ones: here they are
                // derived by doubling, and in the other branch by halving the offset from the
                // background centre.
                if(vrednostZumiranja == 1f)
                {
                    ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[indexZvezdica] = trenutnaPozicijaXZvezdiceSkrivenePozadine[indexZvezdica];
                    ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[indexZvezdica] = trenutnaPozicijaYZvezdiceSkrivenePozadine[indexZvezdica];
                    ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[indexZvezdica] = 2f*ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[indexZvezdica];
                    ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[indexZvezdica] = 2f*ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[indexZvezdica];

                }
                else
                {
                    float tmpPozadinaCentarXOsaPP = pozadinaCentarXOsa;
                    float tmpPozadinaCentarYOsaPP = pozadinaCentarYOsa;

                    ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[indexZvezdica] = trenutnaPozicijaXZvezdiceSkrivenePozadine[indexZvezdica];

                    ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[indexZvezdica] = trenutnaPozicijaYZvezdiceSkrivenePozadine[indexZvezdica];


                    ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[indexZvezdica] = 0.5f*(trenutnaPozicijaXZvezdiceSkrivenePozadine[indexZvezdica] - tmpPozadinaCentarXOsaPP);

                    ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[indexZvezdica] = 0.5f*(trenutnaPozicijaYZvezdiceSkrivenePozadine[indexZvezdica] - tmpPozadinaCentarYOsaPP);
                }


                // The drift is up to ±2 units per frame at 30 fps, applied in
                // AnimirajZvezdiceSkrivenePozadine.
                pomerajXZvezdiceSkrivenePozadine[indexZvezdica] = UnityEngine.Random.Range(-2f, 2f);
                pomerajYZvezdiceSkrivenePozadine[indexZvezdica] = UnityEngine.Random.Range(-2f, 2f);
                alphaZvezdiceSkrivenePozadine[indexZvezdica] = 1f;
                scaleZvezdiceSkrivenePozadine[indexZvezdica] = UnityEngine.Random.Range(MIN_SCALE_ZVEZDICE_SKRIVENE_POZADINE, MAX_SCALE_ZVEZDICE_SKRIVENE_POZADINE);

                animiranjeUTokuZvezdiceSkrivenePozadine[indexZvezdica] = true;

                zvezdiceZaPortDoSkrivenePozadine[indexZvezdica].SetActive(true);
                zvezdiceZaPortDoSkrivenePozadine[indexZvezdica].transform.localPosition = new Vector3(trenutnaPozicijaXZvezdiceSkrivenePozadine[indexZvezdica], trenutnaPozicijaYZvezdiceSkrivenePozadine[indexZvezdica], 0f);
                // Renderer.material gives each star its own material instance, so setting one
                // star's alpha does not change the others.
                zvezdiceZaPortDoSkrivenePozadine[indexZvezdica].GetComponent<Renderer>().material.color = new Color(1f, 1f, 1f, alphaZvezdiceSkrivenePozadine[indexZvezdica]);   
                // The visible size follows the current zoom value, so the same star looks larger
                // when zoomed.
                zvezdiceZaPortDoSkrivenePozadine[indexZvezdica].transform.localScale = new Vector3(vrednostZumiranja*scaleZvezdiceSkrivenePozadine[indexZvezdica], vrednostZumiranja*scaleZvezdiceSkrivenePozadine[indexZvezdica], 1.0f);   
            }
        }
    }

    /// <summary>
    /// Call once per frame. It moves, fades and retires active stars. Each star lives 1.5 s.
    /// </summary>
    public void AnimirajZvezdiceSkrivenePozadine()
    {
        float tmpTime = Time.deltaTime;

        if(animacijaUTokuBarJedneZvezdiceSkrivenePozadine == true)
        {
            for(int i=0; i<30; i++)
            {
                if(animiranjeUTokuZvezdiceSkrivenePozadine[i] == true)
                {
                    vremeAnimiranjaZvezdiceSkrivenePozadine[i] += tmpTime;

                    // Once past 1.5 s, the slot is cleared and its object hidden, so the spawner
                    // can reuse it.
                    if(vremeAnimiranjaZvezdiceSkrivenePozadine[i] > 1.5f)
                    {
                        ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[i] = 0f;                        // inicijalizuj koordinatu X svake zvezdice za port do skrivene pozadine 
                        ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[i] = 0f;                        // inicijalizuj koordinatu Y svake zvezdice za port do skrivene pozadine
                        ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[i] = 0f;                 // inicijalizuj koordinatu X svake zvezdice za port do skrivene pozadine ZA UVECANUJUCU SKRIVENU POZADINU
                        ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[i] = 0f;                 // inicijalizuj koordinatu Y svake zvezdice za port do skrivene pozadine ZA UVECANUJUCU SKRIVENU POZADINU
                                                                                                        
                        trenutnaPozicijaXZvezdiceSkrivenePozadine[i] = 0f;                              // ova promenljiva predstavlja trenutnu poziciju kao i inicijalnu pocetnu poziciju svake zvezdice na X osi
                        trenutnaPozicijaYZvezdiceSkrivenePozadine[i] = 0f;                              // ova promenljiva predstavlja trenutnu poziciju kao i inicijalnu pocetnu poziciju svake zvezdice na Y osi
                        pomerajXZvezdiceSkrivenePozadine[i] = 0f;                                       // ova promenljiva predstavlja pomeraj svake zvezdice koja treba da se nabaci za svaki frame za X osu
                        pomerajYZvezdiceSkrivenePozadine[i] = 0f;                                       // ova promenljiva predstavlja pomeraj svake zvezdice koja treba da se nabaci za svaki frame za Y osu
                        vremeAnimiranjaZvezdiceSkrivenePozadine[i] = 0f;                                // ova promenljiva predstavlja vreme animiranja svake zvezdice u sekundama
                        alphaZvezdiceSkrivenePozadine[i] = 0f;                                          // ova promenljiva predstavlja alphu (transparentnost) svake pojedinacne zvezdice
                        scaleZvezdiceSkrivenePozadine[i] = 0f;                                          // ova promenljiva predstavlja velicinu svake pojedinacne zvezdice
                        animiranjeUTokuZvezdiceSkrivenePozadine[i] = false;                             // ova promenljiva predstavlja indikator da li je svaka pojedinacna zvezdica u animaciji

                        zvezdiceZaPortDoSkrivenePozadine[i].SetActive(false);
                    }
                    else
                    {
                        // Scaling by deltaTime×30 keeps the speed independent of frame rate: the
                        // drift value is per frame at 30 fps. For example, a drift of 2 moves 60
                        // units per second.
                        float deltaTmpFrame = Time.deltaTime*30f;
                        ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[i] += deltaTmpFrame*pomerajXZvezdiceSkrivenePozadine[i];
                        ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[i] += deltaTmpFrame*pomerajYZvezdiceSkrivenePozadine[i];
                        // The zoomed coordinates move twice as fast, so they stay double the
                        // unzoomed ones.
                        ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[i] += 2f*deltaTmpFrame*pomerajXZvezdiceSkrivenePozadine[i];
                        ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[i] += 2f*deltaTmpFrame*pomerajYZvezdiceSkrivenePozadine[i];

                        trenutnaPozicijaXZvezdiceSkrivenePozadine[i] += deltaTmpFrame*pomerajXZvezdiceSkrivenePozadine[i];
                        trenutnaPozicijaYZvezdiceSkrivenePozadine[i] += deltaTmpFrame*pomerajYZvezdiceSkrivenePozadine[i];
                        
                        // The star is fully opaque for the first second, then fades linearly to
                        // zero over 0.5 s. For example, 1.25 s gives alpha 0.5.
                        if(vremeAnimiranjaZvezdiceSkrivenePozadine[i] <= 1f)
                            alphaZvezdiceSkrivenePozadine[i] = 1f;
                        else 
                             alphaZvezdiceSkrivenePozadine[i] = 1f - (vremeAnimiranjaZvezdiceSkrivenePozadine[i]- 1f)/0.5f;
                        

                        zvezdiceZaPortDoSkrivenePozadine[i].transform.localPosition = new Vector3(trenutnaPozicijaXZvezdiceSkrivenePozadine[i], trenutnaPozicijaYZvezdiceSkrivenePozadine[i], 0f);
                        zvezdiceZaPortDoSkrivenePozadine[i].GetComponent<Renderer>().material.color = new Color(1f, 1f, 1f, alphaZvezdiceSkrivenePozadine[i]);   
                        zvezdiceZaPortDoSkrivenePozadine[i].transform.localScale = new Vector3(vrednostZumiranja*scaleZvezdiceSkrivenePozadine[i], vrednostZumiranja*scaleZvezdiceSkrivenePozadine[i], 1.0f);
                    }          
                }
            }
        }
        
        // The flag is recomputed from the slots on every call, so it drops to false once the last
        // star has retired.
        animacijaUTokuBarJedneZvezdiceSkrivenePozadine = false;
        for(int i=0; i<30; i++)
        {
            if(animiranjeUTokuZvezdiceSkrivenePozadine[i] == true)
                animacijaUTokuBarJedneZvezdiceSkrivenePozadine = true;
        }
    }
}
