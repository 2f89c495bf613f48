/*
 * Drives the hidden background in Level13: a second camera's viewport grows or shrinks on screen,
 * its buttons and hidden objects react to hover and click, and short-lived stars spawn near the
 * cursor. SkrivenaPozadinaUvecavaj and SkrivenaPozadinaUmanjuj are called once per frame and share
 * timeOfAnimationFadeInSkrivenaPozadina, which only increases here, so each run of either
 * animation relies on that timer being zero when it begins. The hover, not-hover and click methods
 * share one sprite scheme: index 0 is normal and index 1 is highlighted, with zoom sprites shifted
 * by 2 when zoom is on. Star spawning and star animation share a pool of 30 slots whose per-slot
 * arrays must stay in step with the activity flags.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class Level13 : MonoBehaviour {
/// <summary>
/// Grows the viewport over 0.25 s of accumulated frame time. It returns false until the timer
/// passes 0.25 s; on that frame it snaps to full size and the end position and returns true.
/// Example: with deltaTime 0.05, after three calls the timer is 0.15, the scale is 0.6 and the
/// position has covered 60% of the way.
/// </summary>
public bool SkrivenaPozadinaUvecavaj()
{
  bool desilaSeAnimacija=false;

  float novaVelicinaSkrivenePozadine=0f;

  timeOfAnimationFadeInSkrivenaPozadina+=Time.deltaTime;

  // Not clamped here, so a large first deltaTime can briefly give a scale above 1 until the check
  // below runs.
  novaVelicinaSkrivenePozadine=timeOfAnimationFadeInSkrivenaPozadina/0.25f;



  // Linear interpolation from the start position toward KRAJNJA_POZICIJA_X using the same 0..1
  // progress as the scale.
  aktuelnaPozicijaXSkrivenePozadine= pocetnaPozicijaXSkrivenePozadine
                                          +  (KRAJNJA_POZICIJA_X_SKRIVENE_POZADINE-pocetnaPozicijaXSkrivenePozadine)*timeOfAnimationFadeInSkrivenaPozadina/0.25f;

  aktuelnaPozicijaYSkrivenePozadine= pocetnaPozicijaYSkrivenePozadine
                                          +  (KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE-pocetnaPozicijaYSkrivenePozadine)*timeOfAnimationFadeInSkrivenaPozadina/0.25f;




  // Strictly greater, so at exactly 0.25 s the scale is already 1 but false is still returned, and
  // true comes a frame later.
  if(timeOfAnimationFadeInSkrivenaPozadina>0.25f)
   {
     novaVelicinaSkrivenePozadine=1;
     desilaSeAnimacija=true;

    aktuelnaPozicijaXSkrivenePozadine=KRAJNJA_POZICIJA_X_SKRIVENE_POZADINE;
    aktuelnaPozicijaYSkrivenePozadine=KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE;

   }

   // The camera's local position is fixed, so only its viewport rect animates.
   kameraZaSkrivenuPozadinu.transform.localPosition=new Vector3(POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, 0.0f, -10.0f);

   // Viewport size as a fraction of the screen, since Camera.rect uses normalized 0..1
   // coordinates. Example: scale 0.5 gives half of SIRINA_SKRIVENE_POZADINE / SIRINA_EKRANA.
   float xNovi= (novaVelicinaSkrivenePozadine*SIRINA_SKRIVENE_POZADINE)/SIRINA_EKRANA;
   float yNovi= (novaVelicinaSkrivenePozadine*VISINA_SKRIVENE_POZADINE)/VISINA_EKRANA;
   // Subtracting half the size keeps the rect centred on a point derived from the current
   // position, so it grows outward from that centre rather than from its corner.
   float xNoviPocetak= (-0.5f)*xNovi + (aktuelnaPozicijaXSkrivenePozadine + SIRINA_SKRIVENE_POZADINE)/SIRINA_EKRANA;
   float yNoviPocetak= (-0.5f)*yNovi + ((aktuelnaPozicijaYSkrivenePozadine + 576.0f))/VISINA_EKRANA;

   kameraZaSkrivenuPozadinu.rect=new Rect(xNoviPocetak,yNoviPocetak,xNovi,yNovi);

return desilaSeAnimacija;


}
/// <summary>
/// Mirror of the grow method: the scale runs from 1 down to 0 over 0.25 s and the position moves
/// away from KRAJNJA_POZICIJA toward the start position. It returns true once the timer passes 0.25
/// s, with the scale forced to 0.
/// </summary>
public bool SkrivenaPozadinaUmanjuj()
{
  bool desilaSeAnimacija=false;

  float novaVelicinaSkrivenePozadine=0f;

  timeOfAnimationFadeInSkrivenaPozadina+=Time.deltaTime;

  // Example: a timer of 0.1 gives 1 - 0.4 = 0.6 of full size. Past 0.25 s this would go negative,
  // which the check below prevents.
  novaVelicinaSkrivenePozadine=1-timeOfAnimationFadeInSkrivenaPozadina/0.25f;



  aktuelnaPozicijaXSkrivenePozadine= KRAJNJA_POZICIJA_X_SKRIVENE_POZADINE
                                          +  (pocetnaPozicijaXSkrivenePozadine-KRAJNJA_POZICIJA_X_SKRIVENE_POZADINE)*timeOfAnimationFadeInSkrivenaPozadina/0.25f;

  aktuelnaPozicijaYSkrivenePozadine= KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE
                                          +  (pocetnaPozicijaYSkrivenePozadine-KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE)*timeOfAnimationFadeInSkrivenaPozadina/0.25f;




  if(timeOfAnimationFadeInSkrivenaPozadina>0.25f)
   {
     novaVelicinaSkrivenePozadine=0;
     desilaSeAnimacija=true;
    aktuelnaPozicijaXSkrivenePozadine=KRAJNJA_POZICIJA_X_SKRIVENE_POZADINE;
    aktuelnaPozicijaYSkrivenePozadine=KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE;

   }

   kameraZaSkrivenuPozadinu.transform.localPosition=new Vector3(POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, 0.0f, -10.0f);

   float xNovi= (novaVelicinaSkrivenePozadine*SIRINA_SKRIVENE_POZADINE)/SIRINA_EKRANA;
   float yNovi= (novaVelicinaSkrivenePozadine*VISINA_SKRIVENE_POZADINE)/VISINA_EKRANA;
   float xNoviPocetak= (-0.5f)*xNovi + (aktuelnaPozicijaXSkrivenePozadine + SIRINA_SKRIVENE_POZADINE)/SIRINA_EKRANA;
   float yNoviPocetak= (-0.5f)*yNovi + ((aktuelnaPozicijaYSkrivenePozadine + 576.0f))/VISINA_EKRANA;

   kameraZaSkrivenuPozadinu.rect=new Rect(xNoviPocetak,yNoviPocetak,xNovi,yNovi);

return desilaSeAnimacija;


}

    /// <summary>
    /// Hover handler for the hidden background. It returns true when go is a sought, not-yet-found
    /// object in slots 30–39 or a button that reacts. A hovered button gets its highlighted sprite
    /// while every other button is reset, so only one is lit at a time.
    /// </summary>
    public bool MouseOverSkrivenaPozadina(GameObject go)
    {
      // mustraZoomIn holds two pairs: 0/1 when zoom is off and 2/3 when it is on. The base index
      // picks the pair and +1 picks the hovered sprite.
      int indexZoomIn=0;
      if(zumiranjeUkljucenoSkrivenaLokacija)
        indexZoomIn=2;

      bool cursorIznadMeta=false;

      // Only slots 30–39 belong to this location. A flag of 1 means the object is sought and 0
      // means not yet found, and both must hold for the cursor to count as over a target.
      for(int i=30; i<40; i++)
      if(predmeti[i]==go && currentPlayerDaLiSeTraziDatiPredmet[i]==1 && currentPlayerDaLiJeNadjenDatiPredmet[i]==0)
      {
          cursorIznadMeta=true;

      }



       if(backToMainMenu==go)
       {
         backToMainMenu.GetComponent<SpriteRenderer>().sprite=mustraBackToMainMenu[1].GetComponent<SpriteRenderer>().sprite;
             albumZivotinja.GetComponent<SpriteRenderer>().sprite=mustraAlbumZivotinja[0].GetComponent<SpriteRenderer>().sprite;
             albumBrodova.GetComponent<SpriteRenderer>().sprite=mustraAlbumBrodova[0].GetComponent<SpriteRenderer>().sprite;
             hintHint.GetComponent<SpriteRenderer>().sprite=mustraHint[0].GetComponent<SpriteRenderer>().sprite;
            zoomInSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite=mustraZoomIn[indexZoomIn].GetComponent<SpriteRenderer>().sprite;
              for(int i=0; i<3; i++)
              {  prikazSidraZaBrodove[i].transform.localPosition=new Vector3(PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X[i], PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[i], 0.0f);
          }


          cursorIznadMeta=true;
       }
         if(albumZivotinja==go)
         {
           albumZivotinja.GetComponent<SpriteRenderer>().sprite=mustraAlbumZivotinja[1].GetComponent<SpriteRenderer>().sprite;
           backToMainMenu.GetComponent<SpriteRenderer>().sprite=mustraBackToMainMenu[0].GetComponent<SpriteRenderer>().sprite;
           albumBrodova.GetComponent<SpriteRenderer>().sprite=mustraAlbumBrodova[0].GetComponent<SpriteRenderer>().sprite;
           hintHint.GetComponent<SpriteRenderer>().sprite=mustraHint[0].GetComponent<SpriteRenderer>().sprite;
               for(int i=0; i<3; i++)
               {  prikazSidraZaBrodove[i].transform.localPosition=new Vector3(PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X[i], PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[i], 0.0f);
           }
              zoomInSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite=mustraZoomIn[indexZoomIn].GetComponent<SpriteRenderer>().sprite;


           cursorIznadMeta=true;
         }
           if(albumBrodova==go)
           {
             albumBrodova.GetComponent<SpriteRenderer>().sprite=mustraAlbumBrodova[1].GetComponent<SpriteRenderer>().sprite;
             backToMainMenu.GetComponent<SpriteRenderer>().sprite=mustraBackToMainMenu[0].GetComponent<SpriteRenderer>().sprite;
             albumZivotinja.GetComponent<SpriteRenderer>().sprite=mustraAlbumZivotinja[0].GetComponent<SpriteRenderer>().sprite;
             hintHint.GetComponent<SpriteRenderer>().sprite=mustraHint[0].GetComponent<SpriteRenderer>().sprite;
              zoomInSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite=mustraZoomIn[indexZoomIn].GetComponent<SpriteRenderer>().sprite;
                 // While the ship album is hovered, each anchor sprite is raised 6 units above its
                 // base position. Every other branch puts it back at its base.
                 for(int i=0; i<3; i++)
                 {  prikazSidraZaBrodove[i].transform.localPosition=new Vector3(PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X[i],  PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[i]+6.0f, 0.0f);
             }

             cursorIznadMeta=true;
           }

           if(zoomInSkrivenaLokacija==go)
           {
             zoomInSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite=mustraZoomIn[indexZoomIn+1].GetComponent<SpriteRenderer>().sprite;
             backToMainMenu.GetComponent<SpriteRenderer>().sprite=mustraBackToMainMenu[0].GetComponent<SpriteRenderer>().sprite;
             albumZivotinja.GetComponent<SpriteRenderer>().sprite=mustraAlbumZivotinja[0].GetComponent<SpriteRenderer>().sprite;
             albumBrodova.GetComponent<SpriteRenderer>().sprite=mustraAlbumBrodova[0].GetComponent<SpriteRenderer>().sprite;
             hintHint.GetComponent<SpriteRenderer>().sprite=mustraHint[0].GetComponent<SpriteRenderer>().sprite;
               for(int i=0; i<3; i++)
               {  prikazSidraZaBrodove[i].transform.localPosition=new Vector3(PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X[i], PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[i], 0.0f);
               }


             cursorIznadMeta=true;
           }

           // The hint reacts only if a hint exists in the room and a hidden object remains in this
           // background. If its charge is not yet full, the other buttons are still reset but the
           // hint keeps its sprite and does not by itself return true.
           if(hintHint==go && DaLiPostojiHintUProstoriji() && DaLiPostojiSkriveniPredmetUSkrivenojPozadini() )
           {

             if(trenutnoVremePunjenjaHint >= UKUPNO_VREME_PUNJENJA_HINT)
             {
            hintHint.GetComponent<SpriteRenderer>().sprite=mustraHint[1].GetComponent<SpriteRenderer>().sprite;
            cursorIznadMeta=true;
             }
               backToMainMenu.GetComponent<SpriteRenderer>().sprite=mustraBackToMainMenu[0].GetComponent<SpriteRenderer>().sprite;
               albumZivotinja.GetComponent<SpriteRenderer>().sprite=mustraAlbumZivotinja[0].GetComponent<SpriteRenderer>().sprite;
               albumBrodova.GetComponent<SpriteRenderer>().sprite=mustraAlbumBrodova[0].GetComponent<SpriteRenderer>().sprite;
                zoomInSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite=mustraZoomIn[indexZoomIn].GetComponent<SpriteRenderer>().sprite;
               for(int i=0; i<3; i++)
               {  prikazSidraZaBrodove[i].transform.localPosition=new Vector3(PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X[i], PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[i], 0.0f);
               }
           }

 return cursorIznadMeta;
    }


    /// <summary>
    /// Puts every button back to its normal sprite and the anchors to their base positions. The
    /// zoom sprite still follows the current zoom state.
    /// </summary>
    public void MouseNotOverSkrivenaPozadina()
    {
      int indexZoomIn=0;
      if(zumiranjeUkljucenoSkrivenaLokacija)
        indexZoomIn=2;


          backToMainMenu.GetComponent<SpriteRenderer>().sprite=mustraBackToMainMenu[0].GetComponent<SpriteRenderer>().sprite;
      albumZivotinja.GetComponent<SpriteRenderer>().sprite=mustraAlbumZivotinja[0].GetComponent<SpriteRenderer>().sprite;
      albumBrodova.GetComponent<SpriteRenderer>().sprite = mustraAlbumBrodova[0].GetComponent<SpriteRenderer>().sprite;
      zoomInSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraZoomIn[indexZoomIn].GetComponent<SpriteRenderer>().sprite;
        hintHint.GetComponent<SpriteRenderer>().sprite=mustraHint[0].GetComponent<SpriteRenderer>().sprite;
          for(int i=0; i<3; i++)
          {  prikazSidraZaBrodove[i].transform.localPosition=new Vector3(PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X[i],  PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[i], 0.0f);
          }
    }

    /// <summary>
    /// Maps a clicked object to a button code: 101 hint, 102 zoom, 103 animal album, 104 ship
    /// album, 109 back to menu, and -10 for anything else. The hint code needs a hint in the room
    /// but, unlike hover, does not check the charge. The checks are independent, so a later match
    /// overwrites an earlier one.
    /// </summary>
    public int PritisnutoDugmeSkrivenaPozadina(GameObject go)
    {
      int kodDugmeta=-10;

       if(hintHint==go && DaLiPostojiHintUProstoriji())
            kodDugmeta=101; //hint

        if(zoomInSkrivenaLokacija==go)
           kodDugmeta=102;

        if(backToMainMenu==go)
           kodDugmeta=109;

           if(albumZivotinja==go)
             kodDugmeta=103;

             if(albumBrodova==go)
               kodDugmeta=104;


      return kodDugmeta;
     }



  /// <summary>
  /// Returns the slot (30–39) of a clicked object that is sought and not yet found, or -10 if there
  /// is none. The loop does not stop early, so if several slots held the same object the highest
  /// index would win.
  /// </summary>
  public int PritisnutoDugmeSkrivenaPozadinaIznadPredmeta(GameObject go)
  {
    int indexPredmeta=-10;

      for(int i=30; i<40; i++)
      if(predmeti[i]==go && currentPlayerDaLiSeTraziDatiPredmet[i]==1 && currentPlayerDaLiJeNadjenDatiPredmet[i]==0)
      indexPredmeta=i; //pick up


return indexPredmeta;
  }

  /// <summary>
  /// Swaps the general zoom button for this location's own zoom button.
  /// IskljuciZoomInSkrivenaLokacija below undoes this.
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
  /// Clears the 30-slot star pool and the 10-slot "pp" set, so that
  /// AktivirajAnimiranjeZvezdicaSkrivenePozadine sees every slot as free.
  /// </summary>
  public void InicijalizujPromenljiveZaZvezdicePortaSkrivenePozadine()
  {
    animacijaUTokuBarJedneZvezdiceSkrivenePozadine=false;
    protekloVremeOdPrethodneIspusteneZvezdice=0f;

   for(int i=0; i<30; i++)
   {
     ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[i]=0f;
     ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[i]=0f;
      ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[i]=0f;
      ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[i]=0f;
     trenutnaPozicijaXZvezdiceSkrivenePozadine[i]=0f;
     trenutnaPozicijaYZvezdiceSkrivenePozadine[i]=0f;
     pomerajXZvezdiceSkrivenePozadine[i]=0f;
     pomerajYZvezdiceSkrivenePozadine[i]=0f;
     vremeAnimiranjaZvezdiceSkrivenePozadine[i]=0f;
     alphaZvezdiceSkrivenePozadine[i]=0f;
     scaleZvezdiceSkrivenePozadine[i]=0f;
     animiranjeUTokuZvezdiceSkrivenePozadine[i]=false;



   }

   ppAnimacijaUTokuBarJedneZvezdiceSkrivenePozadine=false;
    ppProtekloVremeOdPocetkaPrethodnogPrikazivanjaSkrivenePozadine=0f;

   for(int i=0; i<10; i++)
   {
     PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[i]=0f;
     PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[i]=0f;
      PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[i]=0f;
      PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[i]=0f;
     ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[i]=0f;
     ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[i]=0f;
     ppPomerajXZvezdiceSkrivenePozadine[i]=0f;
     ppPomerajYZvezdiceSkrivenePozadine[i]=0f;
     ppVremeAnimiranjaZvezdiceSkrivenePozadine[i]=0f;
     ppAlphaZvezdiceSkrivenePozadine[i]=0f;
     ppScaleZvezdiceSkrivenePozadine[i]=0f;
     ppAnimiranjeUTokuZvezdiceSkrivenePozadine[i]=false;

     // Unlike the other pp fields, this delay starts at -100 rather than 0.
     ppVremeDoPocetkaAnimiranjaZvezdiceSkrivenePozadine[i]=-100f;

   }

  }

  /// <summary>
  /// Resets the state of the six signs: nothing falling or fading in, no angle, and the current
  /// size set to 1.
  /// </summary>
  public void InicijalizujPromenljiveZaTabluSaNatipsom()
  {


for(int i=0; i<6; i++)
   {
     animiranjePadaTableSaNatpisom[i]=false;
     timeOfAnimationPadaTableSaNatpisom[i]=0f;
     ugaoAnimiranjaPadaTableSaNatpisom[i]=0f;


     animiranjeFadeInTableSaNatpisom[i]=false;
     timeOfAnimationFadeInTableSaNatpisom[i]=0f;

     sizeTablaSaNatpisom[i]=0f;
     trenutnaVelicinaTableSaNatpisom[i]=1f;
     // The font size is read through nizIndexaDaLiSeTraziDatiPredmet, so each entry there must be
     // a valid index into sizeTablaSaNatpisom.
     trenutnaVelicinaSlova[i]= sizeTablaSaNatpisom[nizIndexaDaLiSeTraziDatiPredmet[i]];

   }


  }

  /// <summary>
  /// Called per frame to emit stars near the cursor. After a random wait it claims a free pool
  /// slot, sets its position, drift, scale and full alpha, and activates its object.
  /// AnimirajZvezdiceSkrivenePozadine then moves, fades and frees it.
  /// </summary>
  public void AktivirajAnimiranjeZvezdicaSkrivenePozadine()
  {
    Vector3 pozicijaMiša3D = Camera.main.ScreenToWorldPoint(Input.mousePosition);

    float xMis=pozicijaMiša3D.x;
    float yMis=pozicijaMiša3D.y;

    // When all 30 slots are busy, the timer keeps growing without being reset, so a star spawns on
    // the first frame a slot frees up.
    protekloVremeOdPrethodneIspusteneZvezdice+=Time.deltaTime;

    int indexDobreZvezdice=0;

  if(protekloVremeOdPrethodneIspusteneZvezdice > vremeCekanjaDoNaredneZvezdice)
    {
      bool otkrivenaZvezdica=false;

      // The flag makes this select the lowest free index, not the last one.
      for(int i=0; i<30; i++)
      {
       if(otkrivenaZvezdica==false && animiranjeUTokuZvezdiceSkrivenePozadine[i]==false)
       {
         otkrivenaZvezdica=true;
         indexDobreZvezdice=i;
       }
      }


      if(otkrivenaZvezdica==true)
       {
      animacijaUTokuBarJedneZvezdiceSkrivenePozadine=true;
      protekloVremeOdPrethodneIspusteneZvezdice=0;
      vremeCekanjaDoNaredneZvezdice=Random.Range(MIN_CEKANJE_NA_SLEDECU_ZVEZDICU_SKRIVENE_POZADINE, MAX_CEKANJE_NA_SLEDECU_ZVEZDICU_SKRIVENE_POZADINE);


      // Jitter of up to ±5 units around the cursor's world position.
      trenutnaPozicijaXZvezdiceSkrivenePozadine[indexDobreZvezdice]=xMis+ Random.Range(-5.0f,5.0f);
      trenutnaPozicijaYZvezdiceSkrivenePozadine[indexDobreZvezdice]=yMis+ Random.Range(-5.0f,5.0f);

      // Each star keeps two coordinate sets: unzoomed and zoomed, where zoomed is twice unzoomed.
      // When not zoomed, the cursor position is the unzoomed one. Otherwise it is the zoomed one,
      // and the unzoomed one is half its offset from the background centre. Example: zoomed, x 40,
      // centre 10 gives unzoomed 15 and zoomed 40.
      if(vrednostZumiranja==1)
      {
        ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[indexDobreZvezdice]= trenutnaPozicijaXZvezdiceSkrivenePozadine[indexDobreZvezdice];
        ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[indexDobreZvezdice]= trenutnaPozicijaYZvezdiceSkrivenePozadine[indexDobreZvezdice];
        ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[indexDobreZvezdice]=2*ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[indexDobreZvezdice];
        ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[indexDobreZvezdice]=2*ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[indexDobreZvezdice];
      }
       else
      {
        float xCentarPozadine=pozadinaCentarXOsa;
        float yCentarPozadine=pozadinaCentarYOsa;

        ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[indexDobreZvezdice]= trenutnaPozicijaXZvezdiceSkrivenePozadine[indexDobreZvezdice];
        ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[indexDobreZvezdice]= trenutnaPozicijaYZvezdiceSkrivenePozadine[indexDobreZvezdice];
        ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[indexDobreZvezdice]= 0.5f *(trenutnaPozicijaXZvezdiceSkrivenePozadine[indexDobreZvezdice] - xCentarPozadine);
        ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[indexDobreZvezdice]= 0.5f *(trenutnaPozicijaYZvezdiceSkrivenePozadine[indexDobreZvezdice] - yCentarPozadine);


      }



      // A random drift per axis of ±2, which the animation scales by 30 per second, so up to 60
      // units per second on each axis.
      pomerajXZvezdiceSkrivenePozadine[indexDobreZvezdice]=Random.Range(-2.0f,2.0f);
      pomerajYZvezdiceSkrivenePozadine[indexDobreZvezdice]=Random.Range(-2.0f,2.0f);
      alphaZvezdiceSkrivenePozadine[indexDobreZvezdice]=1.0f;
      scaleZvezdiceSkrivenePozadine[indexDobreZvezdice]=Random.Range(MIN_SCALE_ZVEZDICE_SKRIVENE_POZADINE,MAX_SCALE_ZVEZDICE_SKRIVENE_POZADINE);

      animiranjeUTokuZvezdiceSkrivenePozadine[indexDobreZvezdice]=true;


      zvezdiceZaPortDoSkrivenePozadine[indexDobreZvezdice].SetActive(true);
      zvezdiceZaPortDoSkrivenePozadine[indexDobreZvezdice].transform.localPosition=new Vector3(trenutnaPozicijaXZvezdiceSkrivenePozadine[indexDobreZvezdice], trenutnaPozicijaYZvezdiceSkrivenePozadine[indexDobreZvezdice],0f);
      zvezdiceZaPortDoSkrivenePozadine[indexDobreZvezdice].GetComponent<Renderer>().material.color=new Color(1.0f,1.0f,1.0f,alphaZvezdiceSkrivenePozadine[indexDobreZvezdice]);
      // The scale is multiplied by vrednostZumiranja, so stars appear larger when zoomed.
      zvezdiceZaPortDoSkrivenePozadine[indexDobreZvezdice].transform.localScale=new Vector3(vrednostZumiranja*scaleZvezdiceSkrivenePozadine[indexDobreZvezdice], vrednostZumiranja*scaleZvezdiceSkrivenePozadine[indexDobreZvezdice], 1f);
     }

    }


  }





  /// <summary>
  /// Ages each active star every frame. Stars older than 1.5 s are cleared and deactivated, freeing
  /// the slot. Younger stars drift and fade, and the zoomed coordinates move twice as far to keep
  /// the 2x relation.
  /// </summary>
  public void AnimirajZvezdiceSkrivenePozadine()
  {
float deltaTime=Time.deltaTime;
    if(animacijaUTokuBarJedneZvezdiceSkrivenePozadine==true)
{
      for(int i=0; i<30; i++)
      {
       if(animiranjeUTokuZvezdiceSkrivenePozadine[i]==true)
       {
         vremeAnimiranjaZvezdiceSkrivenePozadine[i]=vremeAnimiranjaZvezdiceSkrivenePozadine[i]+deltaTime;



          if(vremeAnimiranjaZvezdiceSkrivenePozadine[i]>1.5f)
          {


            ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[i]=0f;
            ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[i]=0f;
             ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[i]=0f;
             ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[i]=0f;
            trenutnaPozicijaXZvezdiceSkrivenePozadine[i]=0f;
            trenutnaPozicijaYZvezdiceSkrivenePozadine[i]=0f;
            pomerajXZvezdiceSkrivenePozadine[i]=0f;
            pomerajYZvezdiceSkrivenePozadine[i]=0f;
            vremeAnimiranjaZvezdiceSkrivenePozadine[i]=0f;
            alphaZvezdiceSkrivenePozadine[i]=0f;
            scaleZvezdiceSkrivenePozadine[i]=0f;
            animiranjeUTokuZvezdiceSkrivenePozadine[i]=false;

            zvezdiceZaPortDoSkrivenePozadine[i].SetActive(false);
          }
          else
          {
            const float FAKTOR_POMERANJA_ZVEZDICE_SKRIVENE_POZADINE=30;
            float pomerajZaZvezdiceSkrivenePozadine=deltaTime*FAKTOR_POMERANJA_ZVEZDICE_SKRIVENE_POZADINE;


            ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[i]= ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[i] + pomerajZaZvezdiceSkrivenePozadine*pomerajXZvezdiceSkrivenePozadine[i];
            ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[i]= ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[i] + pomerajZaZvezdiceSkrivenePozadine*pomerajYZvezdiceSkrivenePozadine[i];

             ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[i]= ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[i] + 2 *pomerajZaZvezdiceSkrivenePozadine*pomerajXZvezdiceSkrivenePozadine[i];
             ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[i]= ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[i] + 2 *pomerajZaZvezdiceSkrivenePozadine*pomerajYZvezdiceSkrivenePozadine[i];
            trenutnaPozicijaXZvezdiceSkrivenePozadine[i]= trenutnaPozicijaXZvezdiceSkrivenePozadine[i] + pomerajZaZvezdiceSkrivenePozadine*pomerajXZvezdiceSkrivenePozadine[i];
            trenutnaPozicijaYZvezdiceSkrivenePozadine[i]= trenutnaPozicijaYZvezdiceSkrivenePozadine[i] + pomerajZaZvezdiceSkrivenePozadine*pomerajYZvezdiceSkrivenePozadine[i];

            // Full alpha for the first second, then a linear fade to 0 over 0.5 s. Example: an age
            // of 1.25 s gives alpha 0.5.
            if(vremeAnimiranjaZvezdiceSkrivenePozadine[i]<=1.0f)
            alphaZvezdiceSkrivenePozadine[i]=1;
            else
            alphaZvezdiceSkrivenePozadine[i]=1  - (vremeAnimiranjaZvezdiceSkrivenePozadine[i] - 1.0f )  /0.5f;



            zvezdiceZaPortDoSkrivenePozadine[i].transform.localPosition=new Vector3(trenutnaPozicijaXZvezdiceSkrivenePozadine[i], trenutnaPozicijaYZvezdiceSkrivenePozadine[i],0f);
            zvezdiceZaPortDoSkrivenePozadine[i].GetComponent<Renderer>().material.color=new Color(1.0f,1.0f,1.0f,alphaZvezdiceSkrivenePozadine[i]);
            zvezdiceZaPortDoSkrivenePozadine[i].transform.localScale=new Vector3(vrednostZumiranja*scaleZvezdiceSkrivenePozadine[i], vrednostZumiranja*scaleZvezdiceSkrivenePozadine[i], 1f);
          }


       }

      }
  }

 // Recomputes the "any star active" flag after the pass, so the loop above is skipped on frames
 // when the pool is empty. It turns on again only when a new star spawns.
 animacijaUTokuBarJedneZvezdiceSkrivenePozadine=false;
 for(int i=0; i<30; i++)
 {
  if(animiranjeUTokuZvezdiceSkrivenePozadine[i]==true)
  {
    animacijaUTokuBarJedneZvezdiceSkrivenePozadine=true;
  }
 }


  }

   }
