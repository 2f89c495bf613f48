/*
 * Builds, hides and fades the scrolling level map and the progress panel drawn over it.
 * MapaAktiviraj places the background tiles, 120 level nodes, their number labels, stars and
 * checkmarks relative to one vertical scroll offset taken from the chosen level, then hides
 * whatever falls below a fixed screen cutoff. IzracunajIPostaviBrojBodova reads per-level points
 * from a player's save text and writes the formatted total into ispisScoreGame. The fade methods
 * advance one step per call: a caller resets the timer with MapaSetTimeOfAnimationToZero or
 * MapaSetTimeOfAnimationProgresIgracaToZero, then repeats the matching fade each frame until it
 * returns true after 0.25 seconds. MapaZatamni and MapaZatamniProgresIgraca set the transparent
 * black that the fade-ins start from.
 */
using System;
using UnityEngine;
 using UnityEngine.UI;
 using System.IO;


public partial class Mapa : MonoBehaviour 
 {
#region mapa
    /// <summary>
    /// Shows the map scrolled to the chosen level. currentPlayerIzabraniLevel sets the focus, and
    /// currentPlayerMaksimalniOdigraniLevel decides which nodes get reached or unreached sprites.
    /// Each placed element uses its stored Y minus pomerajYOsa, so that one value scrolls the whole
    /// map. The final calls hide what lies below the cutoff, then close the exit submenu and the
    /// three collection views. They must stay after the activation loops, because those loops
    /// switch everything on.
    /// </summary>
    public void MapaAktiviraj()
    {
     int level = currentPlayerMaksimalniOdigraniLevel;
     levelUFokusu = currentPlayerIzabraniLevel;
     koordinataXLevelaUFokusu = koordinataXNivo[levelUFokusu];
     koordinataYLevelaUFokusu =  koordinataYNivo[levelUFokusu];

     // The offset is the focus level's Y minus 200, clamped to 576..7616. Example: a focus Y of
     // 500 gives 300, which is raised to 576. A Y of 3000 gives 2800, which is kept.
     pomerajYOsa = koordinataYLevelaUFokusu - 200;
     //low limit of mapa
     if(pomerajYOsa<=576){
        pomerajYOsa = 576;
     }
     if(pomerajYOsa>= 7616){
        pomerajYOsa = 7616;
     }

     

//mapa
     //mapa podloga
     int i;
     for(i = 0; i < 4; i++){
     mapaPozadina[i].SetActive(true);
     }
    
     //podloga za dugmad
     mapaPodlogaZaDugmad.SetActive(true);
     //exit
     mapaExit.SetActive(true);
     slikaZaIspisScore.SetActive(true);

     for(i = 0; i < 4; i++){
     // Every tile shifts by the same offset, so koordinataXMape and koordinataYMape hold
     // unscrolled map positions.
     mapaPozadina[i].transform.localPosition = new Vector3(koordinataXMape[i], koordinataYMape[i] - pomerajYOsa, 0);
     }

    //mapaNivo
     int j;
     for(j = 0; j < 120; j++){
     mapaNivo[j].transform.localPosition = new Vector3(koordinataXNivo[j], koordinataYNivo[j] - pomerajYOsa, 0);


    // Levels up to and including the highest played one get reached sprites, and the index parity
    // picks between two template variants. Reached nodes use templates 1 (even) and 4 (odd);
    // unreached nodes use 0 (even) and 3 (odd). Example with level 7: index 6 gets template 1,
    // index 7 gets template 4, and index 8 gets template 0.
    if(j <= level)
     {
         if(j%2 == 0)
         {
             mapaNivo[j].GetComponent<SpriteRenderer>().sprite = mustraMapaNivo[1].GetComponent<SpriteRenderer>().sprite;
         }
         else
         {
              mapaNivo[j].GetComponent<SpriteRenderer>().sprite = mustraMapaNivo[4].GetComponent<SpriteRenderer>().sprite;
         }
     }
     else
     {
          if(j%2 == 0)
         {
             mapaNivo[j].GetComponent<SpriteRenderer>().sprite = mustraMapaNivo[0].GetComponent<SpriteRenderer>().sprite;
         }
         else
         {
              mapaNivo[j].GetComponent<SpriteRenderer>().sprite = mustraMapaNivo[3].GetComponent<SpriteRenderer>().sprite;
         }
     }

     // Every node is switched on here whatever its position; nodes below the cutoff are switched
     // off later by DeaktivirajNivoeKojiSuVanOpsega.
     mapaNivo[j].SetActive(true);
     }

     //mapaNivo text
      for(i = 0; i < 60; i++){
        // There are only 60 number labels, one per even node. Label i sits above node 2*i, lifted
        // by POMERAJ_Y_BROJ_LEVRLA_U_MAPI.
        brojLevelaUMapi[i].transform.localPosition = new Vector3(koordinataXNivo[2 * i], koordinataYNivo[2*i] + POMERAJ_Y_BROJ_LEVRLA_U_MAPI - pomerajYOsa, 0);
        brojLevelaUMapi[i].SetActive(true);
     }
    //mapaNivo zvezdica
    int k;
    // Places all three stars and the checkmark for each node from the node's coordinates plus
    // fixed offsets. Each one is shown only when its progress entry has the exact tested value: 1
    // in currentPlayerBrojZvezdicaZavrsenNivo drives both zvezdica1 and checkmark, 3 in
    // currentPlayerBrojZvezdicaNadjenaSvaSrca drives zvezdica2, and 1 in
    // currentPlayerBrojZvezdicaNadjenaSvaSidra drives zvezdica3. Any other value, such as 2 in the
    // middle array, hides it.
    for(k = 0; k < 120; k++){
        if(k < 120)
        {
            zvezdica1[k].transform.localPosition =  new Vector3(koordinataXNivo[k] + POMERAJ_ZVEZDICA_1_X_OSA, koordinataYNivo[k] + POMERAJ_ZVEZDICA_1_Y_OSA - pomerajYOsa, 0);
            zvezdica2[k].transform.localPosition =  new Vector3(koordinataXNivo[k], koordinataYNivo[k] + POMERAJ_ZVEZDICA_2_Y_OSA - pomerajYOsa, 0);
            zvezdica3[k].transform.localPosition =  new Vector3(koordinataXNivo[k]  + POMERAJ_ZVEZDICA_3_X_OSA, koordinataYNivo[k] + POMERAJ_ZVEZDICA_3_Y_OSA - pomerajYOsa, 0);

            checkmark[k].transform.localPosition =  new Vector3(koordinataXNivo[k], koordinataYNivo[k] + POMERAJ_CHECKMARK_Y_OSA - pomerajYOsa, 0);

            if(currentPlayerBrojZvezdicaZavrsenNivo[k] == 1)
            {
                zvezdica1[k].SetActive(true);
                checkmark[k].SetActive(true);
                
            }
            else
            {
                zvezdica1[k].SetActive(false);
                checkmark[k].SetActive(false);
            }

            if(currentPlayerBrojZvezdicaNadjenaSvaSrca[k] == 3)
            {
                zvezdica2[k].SetActive(true);
            }
            else
            {
                zvezdica2[k].SetActive(false);
            }

            if(currentPlayerBrojZvezdicaNadjenaSvaSidra[k] == 1)
            {
                zvezdica3[k].SetActive(true);
            }
            else
            {
                zvezdica3[k].SetActive(false);
            }

        }
    }

    // Overrides the previous loop by index parity: even nodes keep only their stars and odd nodes
    // keep only their checkmark. Example: if node 4 earned zvezdica1 and the checkmark, only the
    // star stays visible. On node 5 the checkmark alone can remain.
    for(k = 0; k < 120; k++){
        if(k % 2 == 0)
        {
            checkmark[k].SetActive(false);
        }
        else
        {
            zvezdica1[k].SetActive(false);
            zvezdica2[k].SetActive(false);
            zvezdica3[k].SetActive(false);
        }
    }

    // The active-level marker and the koordinataXMapaMary/koordinataYMapaMary pair both take the
    // focus level's coordinates. The pair is only stored here, with Y lifted by
    // POMERAJ_MARY_Y_OSA.
    koordinataXAktivniNivo = koordinataXNivo[levelUFokusu];
    koordinataYAktivniNivo = koordinataYNivo[levelUFokusu];

    koordinataXMapaMary = koordinataXNivo[levelUFokusu];
    koordinataYMapaMary = koordinataYNivo[levelUFokusu] + POMERAJ_MARY_Y_OSA;
    
    // The marker sprite follows the chosen level's parity, like the node variants: template 0 for
    // an even level, template 1 for an odd one.
    if(currentPlayerIzabraniLevel % 2 == 0)
         {
             mapaAktivniNivo.GetComponent<SpriteRenderer>().sprite = mustraMapaAktivniNivo[0].GetComponent<SpriteRenderer>().sprite;
         }
         else
         {
              mapaAktivniNivo.GetComponent<SpriteRenderer>().sprite = mustraMapaAktivniNivo[1].GetComponent<SpriteRenderer>().sprite;
         }

      // The marker gets the same scroll offset as the nodes, so it lies over the focused node.
      mapaAktivniNivo.transform.localPosition =  new Vector3(koordinataXAktivniNivo, koordinataYAktivniNivo - pomerajYOsa, 0);
      mapaAktivniNivo.SetActive(true);
     

    mapaPlay.SetActive(true);
    meniZaZivotinje.SetActive(true);
    meniZaBrodove.SetActive(true);
    meniZaSlike.SetActive(true);
    
    // This must run after all the SetActive(true) calls above; if it ran earlier, those calls
    // would switch nodes below the cutoff back on.
    DeaktivirajNivoeKojiSuVanOpsega(pomerajYOsa);

    PodMeniExitDeaktiviraj();

    MapaDeaktivirajPrikazZivotinja();
    MapaDeaktivirajPrikazBrodova();
    MapaDeaktivirajPrikazSlika();
    }

/// <summary>
/// Sums the points stored for each of 120 levels in the save file of player index+1 (index 0 reads
/// Player1.text under docpath). It shows the total with GameManager.stringZaLokalizacijuHiljada
/// between groups of three digits. The sum is added to the current ukupanBrojBodovaGame, which this
/// method does not reset. ReadAllText throws if the file is missing, and the fixed offsets need at
/// least 2197 characters of text.
/// </summary>
public void IzracunajIPostaviBrojBodova(int index)
{
    string linesData = System.IO.File.ReadAllText(docpath + "/Player" + Convert.ToString(index+1) + ".text");
    
    int temp_points;

    int i;
    for (i = 0; i < 120; i++)
    {  
        // Each level has a 10-character slot starting at 1000 + 10*i, and the first seven
        // characters are read as decimal digits, most significant first. Subtracting 48, the
        // character code of '0', gives each digit's value. Example: slot 2 starts at 1020, and
        // "0001250" there yields 1250.
        temp_points = 1000000 * (linesData[1000 + 10 * i] - 48) +
        100000 * (linesData[1000 + 10 * i + 1] - 48) +
        10000 * (linesData[1000 + 10 * i + 2] - 48) +
        1000 * (linesData[1000 + 10 * i + 3] - 48) +
        100 * (linesData[1000 + 10 * i + 4] - 48) +
        10 * (linesData[1000 + 10 * i + 5] - 48) +
        (linesData[1000 + 10 * i + 6] - 48);
        // The seven-digit value caps each level at 9999999, and 120 such values still fit in an
        // int.
        ukupanBrojBodovaGame = ukupanBrojBodovaGame + temp_points;
    }
    
    // The total is split into seven decimal digits from millions down to units, e.g. 1234567 gives
    // 1, 2, 3, 4, 5, 6, 7. A total of ten million or more stays whole in milioni, e.g.
    // 12345678 gives 12 there.
    int temp_point;
    temp_point = ukupanBrojBodovaGame;
    int milioni;
    milioni = temp_point/1000000;
    temp_point = temp_point%1000000;
    int stotineHiljada;
    stotineHiljada = temp_point/100000;
    temp_point = temp_point%100000;
    int deseticeHiljada;
    deseticeHiljada = temp_point/10000;
    temp_point = temp_point%10000;
    int hiljade;
    hiljade = temp_point/1000;
    temp_point = temp_point%1000;
    int stotine;
    stotine = temp_point/100;
    temp_point = temp_point%100;
    int desetice;
    desetice = temp_point/10;
    temp_point = temp_point%10;
    int jedinice;
    jedinice = temp_point;

    // The branch is chosen by the highest non-zero digit, so leading zeros are dropped while zeros
    // inside lower groups are kept. Example: 1234567 shows as 1, separator, 234, separator, 567.
    // 45006 shows as 45, separator, 006. 85 shows as 085, because the last branch always writes
    // three digits.
    if(milioni > 0){ispisScoreGame.text = Convert.ToString(milioni) + GameManager.stringZaLokalizacijuHiljada + Convert.ToString(stotineHiljada) + Convert.ToString(deseticeHiljada) + Convert.ToString(hiljade) + GameManager.stringZaLokalizacijuHiljada + Convert.ToString(stotine) + Convert.ToString(desetice) + Convert.ToString(jedinice);}
    else if(stotineHiljada>0){ispisScoreGame.text = Convert.ToString(stotineHiljada) + Convert.ToString(deseticeHiljada) + Convert.ToString(hiljade) + GameManager.stringZaLokalizacijuHiljada + Convert.ToString(stotine) + Convert.ToString(desetice) + Convert.ToString(jedinice);}
    else if(deseticeHiljada>0){ispisScoreGame.text = Convert.ToString(deseticeHiljada) + Convert.ToString(hiljade) + GameManager.stringZaLokalizacijuHiljada + Convert.ToString(stotine) + Convert.ToString(desetice) + Convert.ToString(jedinice);}
    else if(hiljade>0){ispisScoreGame.text = Convert.ToString(hiljade) + GameManager.stringZaLokalizacijuHiljada + Convert.ToString(stotine) + Convert.ToString(desetice) + Convert.ToString(jedinice);}
    else{ispisScoreGame.text = Convert.ToString(stotine) + Convert.ToString(desetice) + Convert.ToString(jedinice);
    // This is reached only when the total is under 1000; a zero total shows a single space instead
    // of 000.
    if(ukupanBrojBodovaGame == 0){ispisScoreGame.text = " ";}
    }
}

    /// <summary>
    /// Hides each level node whose scrolled Y (koordinataYNivo minus pomerajYOsa) falls below
    /// NE_PRIKAZUJEMO_LEVEL_KADA_JE_KOORDINATA_Y_MANJA_OD_OVE_VREDNOSTI, together with its stars,
    /// its checkmark and, for even nodes, its number label. It only hides things; nodes above the
    /// cutoff keep the state MapaAktiviraj gave them.
    /// </summary>
    public void DeaktivirajNivoeKojiSuVanOpsega(int pomYOsa)
    {
        int i;
        for(i = 0; i < 120; i++)
        {
            if(koordinataYNivo[i] - pomerajYOsa < NE_PRIKAZUJEMO_LEVEL_KADA_JE_KOORDINATA_Y_MANJA_OD_OVE_VREDNOSTI)
            {
                mapaNivo[i].SetActive(false);
                if(i % 2 == 0)
                {
                    // Labels exist only for even nodes, so node i maps to label i/2. Example:
                    // hiding node 10 also hides label 5.
                    brojLevelaUMapi[i/2].SetActive(false);
                }
                zvezdica1[i].SetActive(false);
                zvezdica2[i].SetActive(false);
                zvezdica3[i].SetActive(false);
                checkmark[i].SetActive(false);
            }
        }

        // The active marker is tested against the same cutoff using koordinataYAktivniNivo, which
        // MapaAktiviraj sets before calling here.
        if(koordinataYAktivniNivo - pomerajYOsa < NE_PRIKAZUJEMO_LEVEL_KADA_JE_KOORDINATA_Y_MANJA_OD_OVE_VREDNOSTI)
        {
                mapaAktivniNivo.SetActive(false);
        }
    }
#endregion
#region mapaZaprogresIgraca
/// <summary>
/// Shows the progress panel with its continue and restart buttons and fills ten text rows from
/// stringoviZaMapa, so the array needs at least ten entries. Row 0 gets the title font size and
/// rows 1 to 9 the body size. Only rows 0 to 4 get their own Y positions; rows 5 to 9 sit at the
/// panel origin. Colours are left to MapaZatamniProgresIgraca and MapaFadeInProgresIgraca.
/// </summary>
public void MapaAktivirajProgresIgraca(string[] stringoviZaMapa, int fontSizeNaslov, int fontSizeText)
    {

    mapaPozadinaProgresIgraca.SetActive(true);
    mapaContinue.SetActive(true);
    mapaRestart.SetActive(true);
    slikaZaMenijeULevelu.SetActive(true);


     for(int i = 0; i < 10; i++){
        textUMeniju[i].text = stringoviZaMapa[i];

        if(i == 0){
        textUMeniju[i].fontSize = fontSizeNaslov;
        }
        else{
            textUMeniju[i].fontSize = fontSizeText;
        }
    }

    //promena pozicija
    textUMeniju[0].gameObject.transform.localPosition = new Vector3(0, MAPA_MENI_NASLOV_KOORDINATA_Y, 1);
    textUMeniju[1].gameObject.transform.localPosition = new Vector3(0, MAPA_MENI_PRVI_RED_KOORDINATA_Y, 1);
    textUMeniju[2].gameObject.transform.localPosition = new Vector3(0, MAPA_MENI_DRUGI_RED_KOORDINATA_Y, 1);
    textUMeniju[3].gameObject.transform.localPosition = new Vector3(0, MAPA_MENI_TRECI_RED_KOORDINATA_Y, 1);
    textUMeniju[4].gameObject.transform.localPosition = new Vector3(0, MAPA_MENI_CETVRTI_RED_KOORDINATA_Y, 1);
    textUMeniju[5].gameObject.transform.localPosition = new Vector3(0, 0, 1);
    textUMeniju[6].gameObject.transform.localPosition = new Vector3(0, 0, 1);
    textUMeniju[7].gameObject.transform.localPosition = new Vector3(0, 0, 1);
    textUMeniju[8].gameObject.transform.localPosition = new Vector3(0, 0, 1);
    textUMeniju[9].gameObject.transform.localPosition = new Vector3(0, 0, 1);
    }
#endregion
#region metodaDeaktivacijaMape

    /// <summary>
    /// Switches off every object the map uses. That covers the background, nodes, labels, stars,
    /// checkmarks and buttons, plus the progress panel, the three collection views with their items
    /// and outlines, and the level-explanation popup. Positions and material colours are left as
    /// the last placement or fade set them.
    /// </summary>
    public void MapaDeaktiviraj()
    {
    //mapa pozadina
    int i;
    for(i = 0; i < 4; i++){
     mapaPozadina[i].SetActive(false);
     }
    //podloga za dugmad
    mapaPodlogaZaDugmad.SetActive(false);
     //exit
     mapaExit.SetActive(false);
     slikaZaIspisScore.SetActive(false);

     //mapaNivo
     int j;
     for(j = 0; j < 120; j++){
     mapaNivo[j].SetActive(false);
     zvezdica1[j].SetActive(false);
     zvezdica2[j].SetActive(false);
     zvezdica3[j].SetActive(false);
     checkmark[j].SetActive(false);
     }

     //mapaNivo text
     int k;
      for(k = 0; k < 60; k++){
        brojLevelaUMapi[k].SetActive(false);
     }

     mapaAktivniNivo.SetActive(false);
     mapaPlay.SetActive(false);
     meniZaZivotinje.SetActive(false);
     meniZaBrodove.SetActive(false);
     meniZaSlike.SetActive(false);


     //mapa progresa igraca
     mapaPozadinaProgresIgraca.SetActive(false);
     mapaContinue.SetActive(false);
     mapaRestart.SetActive(false);
     slikaZaMenijeULevelu.SetActive(false);

     //deaktiviranje prikaza kolekcija
     podlogaZaPrikazZivotinja.SetActive(false);
     zivotinjeStrelicaPrevious.SetActive(false);
     zivotinjeStrelicaNext.SetActive(false);
     zivotinjeBack.SetActive(false);
     slikaZaIspisImenaZivotinja.SetActive(false);
     int l;
     // The item loops run over UKUPAN_BROJ_ZIVOTINJA animals, 60 ships and 40 pictures, so those
     // arrays must have at least that many entries.
     for(l = 0; l < UKUPAN_BROJ_ZIVOTINJA; l++){
     zivotinja[l].SetActive(false);
     zivotinjaSilueta[l].SetActive(false);
     }

     podlogaZaPrikazBrodova.SetActive(false);
     brodoviStrelicaPrevious.SetActive(false);
     brodoviStrelicaNext.SetActive(false);
     brodoviBack.SetActive(false);
     slikaZaIspisImenaBrodova.SetActive(false);
     int m;
     for(m = 0; m < 60; m++){
     brodovi[m].SetActive(false);
     brodoviSilueta[m].SetActive(false);
     }

     podlogaZaPrikazSlika.SetActive(false);
     slikeStrelicaPrevious.SetActive(false);
     slikeStrelicaNext.SetActive(false);
     slikeBack.SetActive(false);
     slikaZaIspisImenaSlika.SetActive(false);
     int n;
     for(n = 0; n < 40; n++){
     slike[n].SetActive(false);
     slike[n].SetActive(false);
     }

     objasnjenLevelPozadina.SetActive(false);
     objasnjenLevelOK.SetActive(false);
     objasnjenLevelAvatar.SetActive(false);
    }
#endregion
#region metodaZaTamnjenjeMape

    /// <summary>
    /// Sets every map element, and the score text, to fully transparent black, which is the value
    /// MapaFadeInSveElemente starts from when its timer is at zero. Objects stay active; only their
    /// colour changes.
    /// </summary>
    public void MapaZatamni()
    {
    //mapa pozadina
    int i;
    for(i = 0; i < 4; i++){
     mapaPozadina[i].GetComponent<Renderer>().material.color = new Color(0,0,0,0);
     }
    //podloga za dugmad
    mapaPodlogaZaDugmad.GetComponent<Renderer>().material.color = new Color(0,0,0,0);

     //exit
     mapaExit.GetComponent<Renderer>().material.color =  new Color(0,0,0,0);
     ispisScoreGame.color = new Color(0,0,0,0);

     //mapaNivo
    int j;
    for(j = 0; j < 120; j++){
    mapaNivo[j].GetComponent<Renderer>().material.color = new Color(0,0,0,0);

    zvezdica1[j].GetComponent<Renderer>().material.color =  new Color(0,0,0,0);
    zvezdica2[j].GetComponent<Renderer>().material.color =  new Color(0,0,0,0);
    zvezdica3[j].GetComponent<Renderer>().material.color =  new Color(0,0,0,0);
    checkmark[j].GetComponent<Renderer>().material.color =  new Color(0,0,0,0);
     }

     //mapaNivo text
     int k;
      for(k = 0; k < 60; k++){
        brojLevelaUMapi[k].GetComponent<Renderer>().material.color = new Color(0,0,0,0);
      }

     mapaAktivniNivo.GetComponent<Renderer>().material.color =  new Color(0,0,0,0);
     mapaPlay.GetComponent<Renderer>().material.color = new Color(0,0,0,0);
     meniZaZivotinje.GetComponent<Renderer>().material.color = new Color(0,0,0,0);
     meniZaBrodove.GetComponent<Renderer>().material.color = new Color(0,0,0,0);
     meniZaSlike.GetComponent<Renderer>().material.color =  new Color(0,0,0,0);
    }

    /// <summary>
    /// Does the same for the progress panel, its two buttons and all ten text rows. The text rows
    /// go to transparent black whatever final colour a later fade targets.
    /// </summary>
    public void MapaZatamniProgresIgraca()
    {
    //mapa progresa igraca
    mapaPozadinaProgresIgraca.GetComponent<Renderer>().material.color =  new Color(0,0,0,0);
    mapaContinue.GetComponent<Renderer>().material.color = new Color(0,0,0,0);
    mapaRestart.GetComponent<Renderer>().material.color = new Color(0,0,0,0);

    for(int i = 0; i < 10; i++){   
        textUMeniju[i].color = new Color(0,0,0,0);
    }
    }
#endregion
#region metodaAnimacijaMenjanjaKolorMape

     /// <summary>
     /// Resets both the map fade timer and the pulse phase. Both map fades share timeOfAnimation,
     /// so a reset is needed before each fade, including between a fade-in and a fade-out.
     /// </summary>
     public void MapaSetTimeOfAnimationToZero()
        {
            timeOfAnimation = 0f;
            timeOfPulsiranja = 0f;
        }
        /// <summary>
        /// Resets the separate timer used by the two progress-panel fades.
        /// </summary>
        public void MapaSetTimeOfAnimationProgresIgracaToZero()
        {
            timeOfAnimationProgresaIgraca = 0f;
        }

    //metoda z primene animacije fadeIn kolora SVIH pozadinskih slika u mapi
    public bool MapaFadeInSveElemente()
    {
        // Called once per frame. timeOfAnimation adds up Time.deltaTime, and the coefficient
        // t/0.25, clamped to 1, is used for RGB and alpha alike, so each element brightens from
        // black as it turns opaque. True is returned on each call once t exceeds 0.25, which can
        // be one frame after the coefficient reaches 1. Example with 0.1 s frames: 0.4, then 0.8,
        // then 1 at t = 0.3, when true is returned.
        bool endOfAnimation = false;

        timeOfAnimation = timeOfAnimation + Time.deltaTime;
        float koeficijentKolor =  timeOfAnimation/0.25f;
        if(koeficijentKolor>1)
        {
            koeficijentKolor=1;
        }
        float koeficijentAlfa = koeficijentKolor;

        if(timeOfAnimation > 0.25f)
        {
            endOfAnimation = true;
        }

    //mapa
     //mapa pozadina
    int i;
    for(i = 0; i < 4; i++){
     mapaPozadina[i].GetComponent<Renderer>().material.color = new Color(koeficijentKolor,koeficijentKolor,koeficijentKolor,koeficijentAlfa);
     }
    
    //podloga za dugmad
    mapaPodlogaZaDugmad.GetComponent<Renderer>().material.color =  new Color(koeficijentKolor,koeficijentKolor,koeficijentKolor,koeficijentAlfa);

    //exit
    mapaExit.GetComponent<Renderer>().material.color = new Color(koeficijentKolor,koeficijentKolor,koeficijentKolor,koeficijentAlfa);
    // The score text has its own color property, so it is set directly rather than through a
    // Renderer material.
    ispisScoreGame.color = new Color(koeficijentKolor,koeficijentKolor,koeficijentKolor,koeficijentAlfa);

    //mapaNivo
    int j;
    for(j = 0; j < 120; j++){
    mapaNivo[j].GetComponent<Renderer>().material.color = new Color(koeficijentKolor,koeficijentKolor,koeficijentKolor,koeficijentAlfa);

    zvezdica1[j].GetComponent<Renderer>().material.color = new Color(koeficijentKolor,koeficijentKolor,koeficijentKolor,koeficijentAlfa);
    zvezdica2[j].GetComponent<Renderer>().material.color = new Color(koeficijentKolor,koeficijentKolor,koeficijentKolor,koeficijentAlfa);
    zvezdica3[j].GetComponent<Renderer>().material.color = new Color(koeficijentKolor,koeficijentKolor,koeficijentKolor,koeficijentAlfa);
    checkmark[j].GetComponent<Renderer>().material.color = new Color(koeficijentKolor,koeficijentKolor,koeficijentKolor,koeficijentAlfa);
     }

     //mapaNivo text
     int k;
      for(k = 0; k < 60; k++){
        brojLevelaUMapi[k].GetComponent<Renderer>().material.color = new Color(koeficijentKolor,koeficijentKolor,koeficijentKolor,koeficijentAlfa);
     }

    mapaAktivniNivo.GetComponent<Renderer>().material.color = new Color(koeficijentKolor,koeficijentKolor,koeficijentKolor,koeficijentAlfa);
    mapaPlay.GetComponent<Renderer>().material.color = new Color(koeficijentKolor,koeficijentKolor,koeficijentKolor,koeficijentAlfa);
    meniZaZivotinje.GetComponent<Renderer>().material.color = new Color(koeficijentKolor,koeficijentKolor,koeficijentKolor,koeficijentAlfa);
    meniZaBrodove.GetComponent<Renderer>().material.color = new Color(koeficijentKolor,koeficijentKolor,koeficijentKolor,koeficijentAlfa);
    meniZaSlike.GetComponent<Renderer>().material.color = new Color(koeficijentKolor,koeficijentKolor,koeficijentKolor,koeficijentAlfa);

    return endOfAnimation;
    }
#endregion
#region metodaZaMenjanjeKolorMape
    //metoda z primene animacije fadeOut kolora SVIH pozadinskih slika u mapi
    public bool MapaFadeOutSveElemente()
    {
        bool endOfAnimation = false;

        timeOfAnimation = timeOfAnimation + Time.deltaTime;
        // The mirror of the fade-in: the coefficient 1 - t/0.25, floored at 0, dims every element
        // to transparent black over 0.25 s. Example with 0.1 s frames: 0.6, then 0.2, then 0 at t
        // = 0.3, when true is returned. Because it shares timeOfAnimation with the fade-in, a
        // timer that was not reset would begin at the end state.
        float koeficijentKolor =  1-timeOfAnimation/0.25f;
        if(koeficijentKolor < 0)
        {
            koeficijentKolor = 0;
        }
        float koeficijentAlfa = koeficijentKolor;

        if(timeOfAnimation > 0.25f)
        {
            endOfAnimation = true;
        }

    //mapa
     //mapa pozadina
    int i;
    for(i = 0; i < 4; i++){
     mapaPozadina[i].GetComponent<Renderer>().material.color = new Color(koeficijentKolor,koeficijentKolor,koeficijentKolor,koeficijentAlfa);
     }
    
    //podloga za dugmad
    mapaPodlogaZaDugmad.GetComponent<Renderer>().material.color =  new Color(koeficijentKolor,koeficijentKolor,koeficijentKolor,koeficijentAlfa);

    //exit
    mapaExit.GetComponent<Renderer>().material.color = new Color(koeficijentKolor,koeficijentKolor,koeficijentKolor,koeficijentAlfa);
    ispisScoreGame.color = new Color(koeficijentKolor,koeficijentKolor,koeficijentKolor,koeficijentAlfa);

    //mapaNivo
    int j;
    for(j = 0; j < 120; j++){
    mapaNivo[j].GetComponent<Renderer>().material.color = new Color(koeficijentKolor,koeficijentKolor,koeficijentKolor,koeficijentAlfa);

    zvezdica1[j].GetComponent<Renderer>().material.color = new Color(koeficijentKolor,koeficijentKolor,koeficijentKolor,koeficijentAlfa);
    zvezdica2[j].GetComponent<Renderer>().material.color = new Color(koeficijentKolor,koeficijentKolor,koeficijentKolor,koeficijentAlfa);
    zvezdica3[j].GetComponent<Renderer>().material.color = new Color(koeficijentKolor,koeficijentKolor,koeficijentKolor,koeficijentAlfa);
    checkmark[j].GetComponent<Renderer>().material.color = new Color(koeficijentKolor,koeficijentKolor,koeficijentKolor,koeficijentAlfa);
     }

     //mapaNivo text
     int k;
      for(k = 0; k < 60; k++){
        brojLevelaUMapi[k].GetComponent<Renderer>().material.color = new Color(koeficijentKolor,koeficijentKolor,koeficijentKolor,koeficijentAlfa);
     }

    mapaAktivniNivo.GetComponent<Renderer>().material.color = new Color(koeficijentKolor,koeficijentKolor,koeficijentKolor,koeficijentAlfa);
    mapaPlay.GetComponent<Renderer>().material.color = new Color(koeficijentKolor,koeficijentKolor,koeficijentKolor,koeficijentAlfa);
    meniZaZivotinje.GetComponent<Renderer>().material.color = new Color(koeficijentKolor,koeficijentKolor,koeficijentKolor,koeficijentAlfa);
    meniZaBrodove.GetComponent<Renderer>().material.color = new Color(koeficijentKolor,koeficijentKolor,koeficijentKolor,koeficijentAlfa);
    meniZaSlike.GetComponent<Renderer>().material.color = new Color(koeficijentKolor,koeficijentKolor,koeficijentKolor,koeficijentAlfa);

    return endOfAnimation;
    }
#endregion
#region aktivniNivo
     public void PulseAktivniNivo()
    {
        timeOfPulsiranja = timeOfPulsiranja + Time.deltaTime;

        // Scale is 1.1 + 0.1 * sin(UBRZANJE_PULSIRANJA * timeOfPulsiranja), so X and Y swing
        // between 1.0 and 1.2 while Z stays 1. Calling this every frame gives a continuous pulse,
        // and MapaSetTimeOfAnimationToZero restarts its phase.
        float sinFaktor = Mathf.Sin(UBRZANJE_PULSIRANJA * timeOfPulsiranja);

        mapaAktivniNivo.transform.localScale =  new Vector3(1.1f + 0.1f * sinFaktor, 1.1f + 0.1f * sinFaktor, 1.0f);
    }
#endregion
#region metodaAnimacijaMenjanjaKolorMenijaProgresIgraca
    public bool MapaFadeInProgresIgraca(Color zavrsniColorNaslov, Color zavrsniKolorText)
    {
        bool endOfAnimation = false;

        // Crossfades from the map to the progress panel over 0.25 s, one step per call. Map
        // elements go from full colour to half brightness and half alpha, mapaPlay and the three
        // menu buttons fade out completely, and the panel, its buttons and its text rise from 0 to
        // full. Example at t = 0.125: the map coefficient is 0.75, menu-button alpha is 0.5 and
        // the panel coefficient is 0.5.
        timeOfAnimationProgresaIgraca = timeOfAnimationProgresaIgraca + Time.deltaTime;
        float koeficijentKolorZaStararopsko = 1 - 0.5f*(timeOfAnimationProgresaIgraca/0.25f);
        // The 0.5 floor leaves the map dimmed behind the panel, not hidden;
        // MapaFadeOutProgresIgraca takes that 0.5 level as its starting point.
        if(koeficijentKolorZaStararopsko<0.5f)
        {
            koeficijentKolorZaStararopsko=0.5f;
        }
        float koeficijentAlfaZaStararopsko = 1 - 0.5f* (timeOfAnimationProgresaIgraca/0.25f);
        if(koeficijentAlfaZaStararopsko<0.5f)
        {
            koeficijentAlfaZaStararopsko=0.5f;
        }
        float koeficijentAlfaZaStararopskoOdgovorOdgovorNaPitanje = 1-(timeOfAnimationProgresaIgraca/0.25f);
        if(koeficijentAlfaZaStararopskoOdgovorOdgovorNaPitanje < 0)
        {
            koeficijentAlfaZaStararopskoOdgovorOdgovorNaPitanje = 0;
        }

        float koeficijentKolorZaNovoRopsko;
        koeficijentKolorZaNovoRopsko =  1*(timeOfAnimationProgresaIgraca/0.25f);
        if(koeficijentKolorZaNovoRopsko>1)
        {
            koeficijentKolorZaNovoRopsko=1;
        }
        float koeficijentAlfaZaNovoRopsko = koeficijentKolorZaNovoRopsko;
        if(koeficijentAlfaZaNovoRopsko<0)
        {
            koeficijentAlfaZaNovoRopsko=0;
        }
        
        if(timeOfAnimationProgresaIgraca > 0.25f)
        {
            endOfAnimation = true;
        }


    //mapa
     //mapa pozadina
    int i;
    for(i = 0; i < 4; i++){
     mapaPozadina[i].GetComponent<Renderer>().material.color = new Color(koeficijentKolorZaStararopsko, koeficijentKolorZaStararopsko,koeficijentKolorZaStararopsko, koeficijentAlfaZaStararopsko);
     }
    
    //podloga za dugmad
    mapaPodlogaZaDugmad.GetComponent<Renderer>().material.color =  new Color(koeficijentKolorZaStararopsko,koeficijentKolorZaStararopsko,koeficijentKolorZaStararopsko,koeficijentAlfaZaStararopsko);

    //exit POSEBNA
    mapaExit.GetComponent<Renderer>().material.color = new Color(koeficijentKolorZaStararopsko,koeficijentKolorZaStararopsko,koeficijentKolorZaStararopsko,koeficijentAlfaZaStararopsko);
    ispisScoreGame.color = new Color(koeficijentKolorZaStararopsko,koeficijentKolorZaStararopsko,koeficijentKolorZaStararopsko,koeficijentAlfaZaStararopsko);

    //mapaNivo
    int j;
    for(j = 0; j < 120; j++){
    mapaNivo[j].GetComponent<Renderer>().material.color = new Color(koeficijentKolorZaStararopsko,koeficijentKolorZaStararopsko,koeficijentKolorZaStararopsko,koeficijentAlfaZaStararopsko);

    zvezdica1[j].GetComponent<Renderer>().material.color = new Color(koeficijentKolorZaStararopsko,koeficijentKolorZaStararopsko,koeficijentKolorZaStararopsko,koeficijentAlfaZaStararopsko);
    zvezdica2[j].GetComponent<Renderer>().material.color = new Color(koeficijentKolorZaStararopsko,koeficijentKolorZaStararopsko,koeficijentKolorZaStararopsko,koeficijentAlfaZaStararopsko);
    zvezdica3[j].GetComponent<Renderer>().material.color = new Color(koeficijentKolorZaStararopsko,koeficijentKolorZaStararopsko,koeficijentKolorZaStararopsko,koeficijentAlfaZaStararopsko);
    checkmark[j].GetComponent<Renderer>().material.color = new Color(koeficijentKolorZaStararopsko,koeficijentKolorZaStararopsko,koeficijentKolorZaStararopsko,koeficijentAlfaZaStararopsko);
     }

     //mapaNivo text
     int k;
      for(k = 0; k < 60; k++){
        brojLevelaUMapi[k].GetComponent<Renderer>().material.color = new Color(koeficijentKolorZaStararopsko,koeficijentKolorZaStararopsko,koeficijentKolorZaStararopsko,koeficijentAlfaZaStararopsko);
     }

    mapaAktivniNivo.GetComponent<Renderer>().material.color = new Color(koeficijentKolorZaStararopsko,koeficijentKolorZaStararopsko,koeficijentKolorZaStararopsko,koeficijentAlfaZaStararopsko);
    // mapaPlay and the three menu buttons keep the dimmed RGB but use the alpha that reaches 0, so
    // they vanish while the rest of the map stays half visible.
    mapaPlay.GetComponent<Renderer>().material.color = new Color(koeficijentKolorZaStararopsko,koeficijentKolorZaStararopsko,koeficijentKolorZaStararopsko,koeficijentAlfaZaStararopskoOdgovorOdgovorNaPitanje );
    meniZaZivotinje.GetComponent<Renderer>().material.color = new Color(koeficijentKolorZaStararopsko,koeficijentKolorZaStararopsko,koeficijentKolorZaStararopsko,koeficijentAlfaZaStararopskoOdgovorOdgovorNaPitanje);
    meniZaBrodove.GetComponent<Renderer>().material.color = new Color(koeficijentKolorZaStararopsko,koeficijentKolorZaStararopsko,koeficijentKolorZaStararopsko,koeficijentAlfaZaStararopskoOdgovorOdgovorNaPitanje);
    meniZaSlike.GetComponent<Renderer>().material.color = new Color(koeficijentKolorZaStararopsko,koeficijentKolorZaStararopsko,koeficijentKolorZaStararopsko,koeficijentAlfaZaStararopskoOdgovorOdgovorNaPitanje);

     //mapa progresa igraca
   mapaPozadinaProgresIgraca.GetComponent<Renderer>().material.color =  new Color(koeficijentKolorZaNovoRopsko,koeficijentKolorZaNovoRopsko,koeficijentKolorZaNovoRopsko,koeficijentAlfaZaNovoRopsko);
    
    mapaContinue.GetComponent<Renderer>().material.color = new Color(koeficijentKolorZaNovoRopsko,koeficijentKolorZaNovoRopsko,koeficijentKolorZaNovoRopsko,koeficijentAlfaZaNovoRopsko);
    mapaRestart.GetComponent<Renderer>().material.color = new Color(koeficijentKolorZaNovoRopsko,koeficijentKolorZaNovoRopsko,koeficijentKolorZaNovoRopsko,koeficijentAlfaZaNovoRopsko);

    //setting text color POSEBNA
    float r,g,b,a;
    // Text colour is the caller's target scaled by the rising coefficient, so row 0 ends at
    // zavrsniColorNaslov and rows 1 to 9 end at zavrsniKolorText. Example: at coefficient 0.5, a
    // title target of (1, 0.8, 0.2, 1) yields (0.5, 0.4, 0.1, 0.5).
    r= zavrsniColorNaslov.r * koeficijentKolorZaNovoRopsko;
    g= zavrsniColorNaslov.g * koeficijentKolorZaNovoRopsko;
    b= zavrsniColorNaslov.b * koeficijentKolorZaNovoRopsko;
    a= zavrsniColorNaslov.a * koeficijentAlfaZaNovoRopsko;
    textUMeniju[0].color = new Color(r,g,b,a);

    for(i = 1; i < 10; i++){   
        r = zavrsniKolorText.r * koeficijentKolorZaNovoRopsko;
        g = zavrsniKolorText.g * koeficijentKolorZaNovoRopsko;
        b = zavrsniKolorText.b * koeficijentKolorZaNovoRopsko;
        a = zavrsniKolorText.a * koeficijentAlfaZaNovoRopsko;
        textUMeniju[i].color =  new Color(r,g,b,a);
    }

    return endOfAnimation;
    }
#endregion
#region metodaZaMenjanjeKolorMenijaProgresIgraca

    public bool MapaFadeOutProgresIgraca(Color zavrsniColorNaslov, Color zavrsniKolorText)
    {
        bool endOfAnimation = false;

        // Closes the panel: map elements drop from 0.5 to 0, and the panel and its text drop from
        // their targets to 0, over 0.25 s of timeOfAnimationProgresaIgraca. It assumes the state
        // MapaFadeInProgresIgraca leaves behind, because the map starts from a fixed 0.5 rather
        // than from its current colour. Example at t = 0.125: the map coefficient is 0.25 and the
        // panel coefficient is 0.5.
        timeOfAnimationProgresaIgraca = timeOfAnimationProgresaIgraca + Time.deltaTime;
        float koeficijentKolorZaStararopsko = 0.5f - 0.5f*(timeOfAnimationProgresaIgraca/0.25f);
        if(koeficijentKolorZaStararopsko<0)
        {
            koeficijentKolorZaStararopsko=0;
        }
        float koeficijentAlfaZaStararopsko = 0.5f - 0.5f* (timeOfAnimationProgresaIgraca/0.25f);
        if(koeficijentAlfaZaStararopsko<0)
        {
            koeficijentAlfaZaStararopsko=0;
        }
        // This is held at 0, the value MapaFadeInProgresIgraca ends with, so the play and menu
        // buttons stay invisible throughout this fade.
        float koeficijentAlfaZaStararopskoOdgovorOdgovorNaPitanje = 0;
       

        float koeficijentKolorZaNovoRopsko;
        koeficijentKolorZaNovoRopsko =  1 - 1*(timeOfAnimationProgresaIgraca/0.25f);
        if(koeficijentKolorZaNovoRopsko<0)
        {
            koeficijentKolorZaNovoRopsko=0;
        }
        float koeficijentAlfaZaNovoRopsko = koeficijentKolorZaNovoRopsko;
        if(koeficijentAlfaZaNovoRopsko<0)
        {
            koeficijentAlfaZaNovoRopsko=0;
        }
        
        if(timeOfAnimationProgresaIgraca > 0.25f)
        {
            endOfAnimation = true;
        }


    //mapa
     //mapa pozadina
    int i;
    for(i = 0; i < 4; i++){
     mapaPozadina[i].GetComponent<Renderer>().material.color = new Color(koeficijentKolorZaStararopsko, koeficijentKolorZaStararopsko,koeficijentKolorZaStararopsko, koeficijentAlfaZaStararopsko);
     }
    
    //podloga za dugmad
    mapaPodlogaZaDugmad.GetComponent<Renderer>().material.color =  new Color(koeficijentKolorZaStararopsko,koeficijentKolorZaStararopsko,koeficijentKolorZaStararopsko,koeficijentAlfaZaStararopsko);

    //exit POSEBNA
    mapaExit.GetComponent<Renderer>().material.color = new Color(koeficijentKolorZaStararopsko,koeficijentKolorZaStararopsko,koeficijentKolorZaStararopsko,koeficijentAlfaZaStararopsko);
    ispisScoreGame.color = new Color(koeficijentKolorZaStararopsko,koeficijentKolorZaStararopsko,koeficijentKolorZaStararopsko,koeficijentAlfaZaStararopsko);

    //mapaNivo
    int j;
    for(j = 0; j < 120; j++){
    mapaNivo[j].GetComponent<Renderer>().material.color = new Color(koeficijentKolorZaStararopsko,koeficijentKolorZaStararopsko,koeficijentKolorZaStararopsko,koeficijentAlfaZaStararopsko);

    zvezdica1[j].GetComponent<Renderer>().material.color = new Color(koeficijentKolorZaStararopsko,koeficijentKolorZaStararopsko,koeficijentKolorZaStararopsko,koeficijentAlfaZaStararopsko);
    zvezdica2[j].GetComponent<Renderer>().material.color = new Color(koeficijentKolorZaStararopsko,koeficijentKolorZaStararopsko,koeficijentKolorZaStararopsko,koeficijentAlfaZaStararopsko);
    zvezdica3[j].GetComponent<Renderer>().material.color = new Color(koeficijentKolorZaStararopsko,koeficijentKolorZaStararopsko,koeficijentKolorZaStararopsko,koeficijentAlfaZaStararopsko);
    checkmark[j].GetComponent<Renderer>().material.color = new Color(koeficijentKolorZaStararopsko,koeficijentKolorZaStararopsko,koeficijentKolorZaStararopsko,koeficijentAlfaZaStararopsko);
     }

     //mapaNivo text
     int k;
      for(k = 0; k < 60; k++){
        brojLevelaUMapi[k].GetComponent<Renderer>().material.color = new Color(koeficijentKolorZaStararopsko,koeficijentKolorZaStararopsko,koeficijentKolorZaStararopsko,koeficijentAlfaZaStararopsko);
     }

    mapaAktivniNivo.GetComponent<Renderer>().material.color = new Color(koeficijentKolorZaStararopsko,koeficijentKolorZaStararopsko,koeficijentKolorZaStararopsko,koeficijentAlfaZaStararopsko);
    mapaPlay.GetComponent<Renderer>().material.color = new Color(koeficijentKolorZaStararopsko,koeficijentKolorZaStararopsko,koeficijentKolorZaStararopsko,koeficijentAlfaZaStararopskoOdgovorOdgovorNaPitanje );
    meniZaZivotinje.GetComponent<Renderer>().material.color = new Color(koeficijentKolorZaStararopsko,koeficijentKolorZaStararopsko,koeficijentKolorZaStararopsko,koeficijentAlfaZaStararopskoOdgovorOdgovorNaPitanje);
    meniZaBrodove.GetComponent<Renderer>().material.color = new Color(koeficijentKolorZaStararopsko,koeficijentKolorZaStararopsko,koeficijentKolorZaStararopsko,koeficijentAlfaZaStararopskoOdgovorOdgovorNaPitanje);
    meniZaSlike.GetComponent<Renderer>().material.color = new Color(koeficijentKolorZaStararopsko,koeficijentKolorZaStararopsko,koeficijentKolorZaStararopsko,koeficijentAlfaZaStararopskoOdgovorOdgovorNaPitanje);

     //mapa progresa igraca
   mapaPozadinaProgresIgraca.GetComponent<Renderer>().material.color =  new Color(koeficijentKolorZaNovoRopsko,koeficijentKolorZaNovoRopsko,koeficijentKolorZaNovoRopsko,koeficijentAlfaZaNovoRopsko);
    
    mapaContinue.GetComponent<Renderer>().material.color = new Color(koeficijentKolorZaNovoRopsko,koeficijentKolorZaNovoRopsko,koeficijentKolorZaNovoRopsko,koeficijentAlfaZaNovoRopsko);
    mapaRestart.GetComponent<Renderer>().material.color = new Color(koeficijentKolorZaNovoRopsko,koeficijentKolorZaNovoRopsko,koeficijentKolorZaNovoRopsko,koeficijentAlfaZaNovoRopsko);

    //setting text color
    float r,g,b,a;
    // The same scaling as in the fade-in, but with a falling coefficient, so all ten rows are
    // fully transparent once t reaches 0.25.
    r= zavrsniColorNaslov.r * koeficijentKolorZaNovoRopsko;
    g= zavrsniColorNaslov.g * koeficijentKolorZaNovoRopsko;
    b= zavrsniColorNaslov.b * koeficijentKolorZaNovoRopsko;
    a= zavrsniColorNaslov.a * koeficijentAlfaZaNovoRopsko;
    textUMeniju[0].color = new Color(r,g,b,a);
    for(i = 1; i < 10; i++){   
        r = zavrsniKolorText.r * koeficijentKolorZaNovoRopsko;
        g = zavrsniKolorText.g * koeficijentKolorZaNovoRopsko;
        b = zavrsniKolorText.b * koeficijentKolorZaNovoRopsko;
        a = zavrsniKolorText.a * koeficijentAlfaZaNovoRopsko;
        textUMeniju[i].color =  new Color(r,g,b,a);
    }

    return endOfAnimation;
    }
#endregion
}
