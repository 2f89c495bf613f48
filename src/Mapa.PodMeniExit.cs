/*
 * Drives the level-map screen of Mapa, and the exit confirmation submenu drawn over it. It swaps
 * sprites to highlight whatever is under the pointer and turns clicks into numeric codes or level
 * indices for the caller. It scrolls the map, re-placing every element from its stored coordinates
 * minus the shared offset pomerajYOsa. It loads the active player's progress from a text file into
 * currentPlayer fields, which hover, click and placement code then read. The exit submenu fades in
 * and out frame by frame on the shared timer podMeniExitTimeOfAnimation, which must be zeroed
 * before each fade.
 */
using UnityEngine;
using UnityEngine.UI;
using System;
using System.IO;

public partial class Mapa
:MonoBehaviour
{
  /// <summary>
  /// Matching is by reference against every map button and level marker in turn, so each match gets
  /// its selected sprite, copied from the pattern object at index 1 or at the SELECTED constant.
  /// Returns true if xxx matched anything, so the caller can tell a hover from empty space.
  /// </summary>
  public bool MouseOver(GameObject xxx)
  {
    bool rez=false;
    int tempLevel;
    
    // Markers with index up to the highest played level count as reachable, one past the last
    // played. For example, a maximum of 5 makes markers 0 to 5 respond. When the maximum equals
    // BROJ_NIVOA it is lowered to the last valid index.
    tempLevel=currentPlayerMaksimalniOdigraniLevel;
    if (currentPlayerMaksimalniOdigraniLevel==BROJ_NIVOA)
      tempLevel--;
    if (mapaExit==xxx)
      {
	mapaExit.GetComponent<SpriteRenderer>()
	  .sprite=mustraMapaExit[MAPA_EXIT_SELECTED].
	  GetComponent<SpriteRenderer>().sprite;
	rez=true;
      }
    if (mapaPlay==xxx)
      {
	mapaPlay.GetComponent<SpriteRenderer>()
	  .sprite=mustraPlay[1].
	  GetComponent<SpriteRenderer>().sprite;
	rez=true;
      }
    if (meniZaZivotinje==xxx)
      {
	meniZaZivotinje.GetComponent<SpriteRenderer>()
	  .sprite=mustraMeniZaZivotinje[1].
	  GetComponent<SpriteRenderer>().sprite;
	rez=true;
      }
      if (meniZaBrodove==xxx)
      {
	meniZaBrodove.GetComponent<SpriteRenderer>()
	  .sprite=mustraMeniZaBrodove[1].
	  GetComponent<SpriteRenderer>().sprite;
	rez=true;
      }
      if (meniZaSlike==xxx)
      {
	meniZaSlike.GetComponent<SpriteRenderer>()
	  .sprite=mustraMeniZaSlike[1].
	  GetComponent<SpriteRenderer>().sprite;
	rez=true;
      }
    for (int i=0; i<BROJ_NIVOA; i++)
    {
      if (i<=tempLevel)
	{
	  // Markers alternate by index parity: even indices use the GOLD pattern and odd ones the
	  // WATER pattern, so level 4 gets gold and level 5 gets water.
	  if (i%2==0 && mapaNivo[i]==xxx)
	    {
	      mapaNivo[i].GetComponent<SpriteRenderer>()
		.sprite=mustraMapaNivo[MAPA_NIVO_GOLD_SELECTED].
		  GetComponent<SpriteRenderer>().sprite;
	      rez=true;  
	    }
	    if (i%2!=0 && mapaNivo[i]==xxx)
	    {
	      mapaNivo[i].GetComponent<SpriteRenderer>()
		.sprite=mustraMapaNivo[MAPA_NIVO_WATER_SELECTED].
		  GetComponent<SpriteRenderer>().sprite;
	      rez=true;  
	    }
	}
    }
    return (rez);
  }
  /// <summary>
  /// Resets every map button to its unselected sprite, whatever is hovered. Markers above the
  /// highest played level are left alone, so locked markers keep their own sprite. The loop bound
  /// keeps the index in range even when tempLevel equals BROJ_NIVOA.
  /// </summary>
  public void  MouseNotOver()
  {
    int tempLevel;

    tempLevel=currentPlayerMaksimalniOdigraniLevel;
    mapaExit.GetComponent<SpriteRenderer>()
      .sprite=mustraMapaExit[MAPA_EXIT_UNSELECTED].
	  GetComponent<SpriteRenderer>().sprite;
    mapaPlay.GetComponent<SpriteRenderer>()
      .sprite=mustraPlay[0].
	  GetComponent<SpriteRenderer>().sprite;
    meniZaZivotinje.GetComponent<SpriteRenderer>()
      .sprite=mustraMeniZaZivotinje[0].
	  GetComponent<SpriteRenderer>().sprite;
      meniZaBrodove.GetComponent<SpriteRenderer>()
      .sprite=mustraMeniZaBrodove[0].
	  GetComponent<SpriteRenderer>().sprite;
      meniZaSlike.GetComponent<SpriteRenderer>()
      .sprite=mustraMeniZaSlike[0].
	  GetComponent<SpriteRenderer>().sprite;
    for (int i=0; i<BROJ_NIVOA; i++)
      {
	if (i<=tempLevel)
	  {
	    if (i%2==0)
	      {
		mapaNivo[i].GetComponent<SpriteRenderer>()
		  .sprite=mustraMapaNivo[MAPA_NIVO_GOLD_UNSELECTED].
		  GetComponent<SpriteRenderer>().sprite;
	      }
	    else
	      {
		mapaNivo[i].GetComponent<SpriteRenderer>()
		  .sprite=mustraMapaNivo[MAPA_NIVO_WATER_UNSELECTED].
		  GetComponent<SpriteRenderer>().sprite;
	      }
	  }
      }  
  }
  /// <summary>
  /// Returns -10 when nothing matched, 201, 209, 211, 212 or 213 for the buttons, or the index of a
  /// reachable level marker as-is. The caller tells levels from buttons by value. Locked markers
  /// return -10, just like empty space.
  /// </summary>
  public int PritisnutoDugme(GameObject xxx)
  {
    int rez=-10;
    int tempLevel;

    tempLevel=currentPlayerMaksimalniOdigraniLevel;
    if (mapaExit==xxx)
      {
	rez=209; // exit from Map Back (to previous menu)
      }
    if (mapaPlay==xxx)
      {
	rez=201; // next menu Play Game (Game resume/restart)
      }
    if (meniZaZivotinje==xxx)
      {
	rez=211; // Meni Za Zivotinje
      }
    if (meniZaBrodove==xxx)
      {
	rez=212; // Meni Za Brodove
      }
    if (meniZaSlike==xxx)
      {
	rez=213; // Meni za Slike
      }
    for (int i=0; i<BROJ_NIVOA; i++)
    {
      if (i<=tempLevel && mapaNivo[i]==xxx)
	{
	  rez=i;  // must press  left mouse key at next Level (i)
	}
    }
    return(rez);
  }
  
    /// <summary>
    /// The float step is truncated toward zero before use, so steps under 1 do nothing. The offset
    /// may not drop below 576. For example, an offset of 600 and a step of 50.7 gives 550, which is
    /// raised to 576.
    /// </summary>
    public void PomeriNaDoleEkran(float pomeraj)
    {
      int intPomeraj=(int)pomeraj;

      pomerajYOsa=pomerajYOsa-intPomeraj;
      if (pomerajYOsa<=576)
	pomerajYOsa=576;
      PostaviNovePozicijeElemenataMape();
    }
    /// <summary>
    /// The offset grows only while it is below the Y coordinate of the highest played level, so
    /// scrolling up stops near the player's progress. The check runs before the addition, so one
    /// step can overshoot: an offset of 1000, a level Y of 1010 and a step of 50 give 1050. The
    /// hard upper limit of 7616 is applied afterwards.
    /// </summary>
    public void PomeriNaGoreEkran(float pomeraj)
    {
      int intPomeraj=(int)pomeraj;
      int tempLevel;
      
      tempLevel=currentPlayerMaksimalniOdigraniLevel;
      // A maximum of 120 or more is lowered by one before it is used to index koordinataYNivo.
      if (tempLevel>=120)
	tempLevel--;
      if (pomerajYOsa<koordinataYNivo[tempLevel])
	pomerajYOsa=pomerajYOsa+intPomeraj;
      if (pomerajYOsa>=7616)
	pomerajYOsa=7616;
      PostaviNovePozicijeElemenataMape();
    }
    /// <summary>
    /// Places every map element at its stored coordinates minus pomerajYOsa, so a larger offset
    /// moves everything down. It then sets the visibility of stars, checkmarks and the active-level
    /// highlight. Call it after any change to the offset or to progress data.
    /// </summary>
    public void PostaviNovePozicijeElemenataMape()
    {
      // There is one background tile per 30 levels, indexed by BROJ_NIVOA/30.
      for(int i=0; i<BROJ_NIVOA/30; i++)
	{
	  mapaPozadina[i].transform.localPosition=
	    new Vector3(koordinataXMape[i],koordinataYMape[i]-pomerajYOsa,0);
	}


      for(int i=0; i<BROJ_NIVOA; i++)
	{
	  mapaNivo[i].transform.localPosition=
	    new Vector3(koordinataXNivo[i],koordinataYNivo[i]-pomerajYOsa,0);
	  mapaNivo[i].SetActive(true);
	}


      // There is one level-number label per pair of levels. Label i sits at the coordinates of
      // level 2*i, raised by the label offset, so label 3 follows level 6.
      for(int i=0; i<BROJ_NIVOA/2; i++)
	{
	    brojLevelaUMapi[i].transform.localPosition=
	      new Vector3(koordinataXNivo[2*i],
			  koordinataYNivo[2*i]+POMERAJ_Y_BROJ_LEVRLA_U_MAPI-pomerajYOsa,0);
	    brojLevelaUMapi[i].SetActive(true);
	}

      for(int i=0; i<BROJ_NIVOA; i++)
      {
	if (i<BROJ_NIVOA)
	  {
	    zvezdica1[i].transform.localPosition= new Vector3
	      (koordinataXNivo[i]+POMERAJ_ZVEZDICA_1_X_OSA,
	       koordinataYNivo[i]+POMERAJ_ZVEZDICA_1_Y_OSA-pomerajYOsa,0);
	    zvezdica2[i].transform.localPosition=new Vector3
	      (koordinataXNivo[i],
	       koordinataYNivo[i]+POMERAJ_ZVEZDICA_2_Y_OSA-
	       pomerajYOsa,0);
	    zvezdica3[i].transform.localPosition=new Vector3
	      (koordinataXNivo[i]+POMERAJ_ZVEZDICA_3_X_OSA,
	       koordinataYNivo[i]+POMERAJ_ZVEZDICA_3_Y_OSA-pomerajYOsa,0);
	    checkmark[i].transform.localPosition=new Vector3
	      (koordinataXNivo[i],
	       koordinataYNivo[i]+POMERAJ_CHECKMARK_Y_OSA-
	       pomerajYOsa,0);
	    // Star 1 and the checkmark show when the completion value is 1. Star 2 shows only when its
	    // value is exactly 3. Star 3 shows when its value is 1.
	    if (currentPlayerBrojZvezdicaZavrsenNivo[i]==1)
	      {
		zvezdica1[i].SetActive(true);
		checkmark[i].SetActive(true);
	      }
	    else
	      {
		zvezdica1[i].SetActive(false);
		checkmark[i].SetActive(false);
	      }
	    if (currentPlayerBrojZvezdicaNadjenaSvaSrca[i]==3)
	      {
		zvezdica2[i].SetActive(true);
	      }
	    else
	      zvezdica2[i].SetActive(false);	    
	    if (currentPlayerBrojZvezdicaNadjenaSvaSidra[i]==1)
	      {
		zvezdica3[i].SetActive(true);
	      }
	    else
	      zvezdica3[i].SetActive(false);

	  }
      }
      // This pass runs after the progress-based one and overrides it. Even levels never show a
      // checkmark, and odd levels never show any stars, whatever the saved values.
      for (int i=0; i<BROJ_NIVOA;i++)
	{
	  if (i%2==0)
	    checkmark[i].SetActive(false);
	  else
	    {
	      zvezdica1[i].SetActive(false);
	      zvezdica2[i].SetActive(false);
	      zvezdica3[i].SetActive(false);
	    }
	    

	}
      // The highlight sprite follows the same parity as the markers: pattern 0 for even levels and
      // pattern 1 for odd. Its position comes from koordinataXAktivniNivo and
      // koordinataYAktivniNivo, which PostaviNoviIzabraniLevel sets.
      if (currentPlayerIzabraniLevel%2==0)
	{
	  mapaAktivniNivo.GetComponent<SpriteRenderer>()
	    .sprite=mustraMapaAktivniNivo[0].
	    GetComponent<SpriteRenderer>().sprite;
	}
      else
	{
	  mapaAktivniNivo.GetComponent<SpriteRenderer>()
	    .sprite=mustraMapaAktivniNivo[1].
	    GetComponent<SpriteRenderer>().sprite;
	}
      mapaAktivniNivo.transform.localPosition=
	new Vector3(koordinataXAktivniNivo,
		    koordinataYAktivniNivo
		    -pomerajYOsa,0);
      mapaAktivniNivo.SetActive(true);


      mapaPlay.SetActive(true);

      meniZaZivotinje.SetActive(true);
      meniZaBrodove.SetActive(true);
      meniZaSlike.SetActive(true);
      // This runs last, so any deactivation it performs wins over the SetActive(true) calls above
      // for the same objects.
      DeaktivirajNivoeKojiSuVanOpsega(pomerajYOsa);
    }
    /// <summary>
    /// level must be a valid index into koordinataXNivo and koordinataYNivo. The method stores the
    /// coordinates for the highlight, and for the MapaMary position, which is raised by
    /// POMERAJ_MARY_Y_OSA. It then records the selection and redraws only the highlight, not the
    /// rest of the map.
    /// </summary>
    public void PostaviNoviIzabraniLevel(int level)
        {
      int i=level;

      koordinataXAktivniNivo=koordinataXNivo[i];
      koordinataYAktivniNivo=koordinataYNivo[i];
      koordinataXMapaMary=koordinataXNivo[i];
      koordinataYMapaMary=koordinataYNivo[i]+POMERAJ_MARY_Y_OSA;
      currentPlayerIzabraniLevel=i;
      if (currentPlayerIzabraniLevel%2==0)
	{
	  mapaAktivniNivo.GetComponent<SpriteRenderer>()
	    .sprite=mustraMapaAktivniNivo[0].
	    GetComponent<SpriteRenderer>().sprite;
	}
      else
	{
	  mapaAktivniNivo.GetComponent<SpriteRenderer>()
	    .sprite=mustraMapaAktivniNivo[1].
	    GetComponent<SpriteRenderer>().sprite;
	}
      mapaAktivniNivo.transform.localPosition=
	new Vector3(koordinataXAktivniNivo,
		    koordinataYAktivniNivo
		    -pomerajYOsa,0);
      mapaAktivniNivo.SetActive(true);

    }
    /// <summary>
    /// Highlighting one of the two buttons explicitly unhighlights the other, so at most one shows
    /// as selected.
    /// </summary>
    public bool MouseOverProgresIgraca(GameObject xxx)
  {
    bool rez=false;
    if (mapaContinue==xxx)
      {
	mapaContinue.GetComponent<SpriteRenderer>()
	  .sprite=mustraMapaContinue[ENABLED_BUTTONS_SELECTED].
	  GetComponent<SpriteRenderer>().sprite;
	mapaRestart.GetComponent<SpriteRenderer>()
	  .sprite=mustraMapaRestart[ENABLED_BUTTONS_UNSELECTED].
	  GetComponent<SpriteRenderer>().sprite;
	rez=true;
      }
    if (mapaRestart==xxx)
      {
	mapaRestart.GetComponent<SpriteRenderer>()
	  .sprite=mustraMapaRestart[ENABLED_BUTTONS_SELECTED].
	  GetComponent<SpriteRenderer>().sprite;
	mapaContinue.GetComponent<SpriteRenderer>()
	  .sprite=mustraMapaContinue[ENABLED_BUTTONS_UNSELECTED].
	  GetComponent<SpriteRenderer>().sprite;
	rez=true;
      }
    return (rez);
  }
  /// <summary>
  /// Returns both buttons to their unselected sprites whatever the pointer is over.
  /// </summary>
  public void  MouseNotOverProgresIgraca()
  {
    mapaContinue.GetComponent<SpriteRenderer>()
      .sprite=mustraMapaContinue[ENABLED_BUTTONS_UNSELECTED].
	  GetComponent<SpriteRenderer>().sprite;
    mapaRestart.GetComponent<SpriteRenderer>()
      .sprite=mustraMapaRestart[ENABLED_BUTTONS_UNSELECTED].
	  GetComponent<SpriteRenderer>().sprite;
  }
  /// <summary>
  /// Returns 201 for the first button and 202 for the second, or -10 otherwise. 201 is the same
  /// code the map's play button returns.
  /// </summary>
  public int PritisnutoDugmeProgresIgraca(GameObject xxx)
  {
    int rez=-10;

    if (mapaContinue==xxx)
      {
	rez=201; // Continue game (next menu)
      }
    if (mapaRestart==xxx)
      {
	rez=202; // restart igranja od pocetka
      }
    return(rez);
  }
    /// <summary>
    /// ind is zero-based, but the file name is one-based: ind 0 reads "Player1.text" under
    /// Application.persistentDataPath. File.ReadAllText throws if the file is missing.
    /// Convert.ToInt32 throws FormatException if a read character is not a digit.
    /// </summary>
    public void UcitajIzFilePotrebnePodatke(int ind)
    {
      string contents;
      string s1,s2,s3;

      currentPlayerIndexAktivnogIgraca=ind;
      docpath = Application.persistentDataPath;
      contents=File.ReadAllText(docpath +
				"/Player"+
				Convert.ToString(currentPlayerIndexAktivnogIgraca+1)
				+".text");
      // Each number is stored as three decimal characters at a fixed position, most significant
      // first. For example, the characters '0', '4' and '7' become 0*100 + 4*10 + 7 = 47.
      s1=""+contents[POZ_FILE_maksimalni_odigrani_nivo_LEVO_CIFRA];
      s2=""+contents[POZ_FILE_maksimalni_odigrani_nivo_LEVO_CIFRA+1];
      s3=""+contents[POZ_FILE_maksimalni_odigrani_nivo_LEVO_CIFRA+2];
      currentPlayerMaksimalniOdigraniLevel=100*Convert.ToInt32(s1)+
					10*Convert.ToInt32(s2)+
					Convert.ToInt32(s3);
      s1=""+contents[POZ_FILE_POSLEDNJI_SNIMLJENI_LEVEL_LEVO_CIFRA];
      s2=""+contents[POZ_FILE_POSLEDNJI_SNIMLJENI_LEVEL_LEVO_CIFRA+1];
      s3=""+contents[POZ_FILE_POSLEDNJI_SNIMLJENI_LEVEL_LEVO_CIFRA+2];
      currentPlayerPoslednjiSnimljeniLevel=100*Convert.ToInt32(s1)+
					10*Convert.ToInt32(s2)+
					Convert.ToInt32(s3);
      s1=""+
	contents[POZ_FILE_POSLEDNJI_ODIGRANI_LEVEL_ILI_MINIGAME_LEVO_CIFRA];
      s2=""+
	contents[POZ_FILE_POSLEDNJI_ODIGRANI_LEVEL_ILI_MINIGAME_LEVO_CIFRA+1];
      s3=""+
	contents[POZ_FILE_POSLEDNJI_ODIGRANI_LEVEL_ILI_MINIGAME_LEVO_CIFRA+2];
      currentPlayerPoslednjiOdigraniLevelIliMiniGame
	=100*Convert.ToInt32(s1)+
	10*Convert.ToInt32(s2)+
	Convert.ToInt32(s3);

      // Each level has a three-character record at base+3*i. The completion value is read from
      // offset 0, the array compared with 3 from offset 2, and the third-star array from offset 1.
      // For example, level 2 reads base+6, base+8 and base+7.
      for (int i=0; i<BROJ_NIVOA; i++)
	{
	  s1=""+contents[POZ_FILE_BROJ_ZVEZDICA_NIVO_OSNOVA+3*i];
	  currentPlayerBrojZvezdicaZavrsenNivo[i]=Convert.ToInt32(s1);	  
	  s2=""+contents[POZ_FILE_BROJ_ZVEZDICA_NIVO_OSNOVA+3*i+2];
	  currentPlayerBrojZvezdicaNadjenaSvaSrca[i]=Convert.ToInt32(s2);
	  s3=""+contents[POZ_FILE_BROJ_ZVEZDICA_NIVO_OSNOVA+3*i+1];
	  currentPlayerBrojZvezdicaNadjenaSvaSidra[i]=Convert.ToInt32(s3);
	}
      // With no saved level, the last played level (or minigame) is used, capped at the highest
      // played. With a saved level, its index (the saved number less one) is used unless it or
      // the last played one exceeds the highest played, in which case the highest played is used.
      if (currentPlayerPoslednjiSnimljeniLevel==0)
	{
	  if (currentPlayerPoslednjiOdigraniLevelIliMiniGame>
	      currentPlayerMaksimalniOdigraniLevel)
	    {
	      currentPlayerIzabraniLevel=
		currentPlayerMaksimalniOdigraniLevel;
	    }
	  else
	    {
	      currentPlayerIzabraniLevel=
		currentPlayerPoslednjiOdigraniLevelIliMiniGame;
	    }
	}
      else
	{
	  if (currentPlayerPoslednjiSnimljeniLevel>currentPlayerMaksimalniOdigraniLevel
	      || currentPlayerPoslednjiOdigraniLevelIliMiniGame>
	      currentPlayerMaksimalniOdigraniLevel)
	    {
	      currentPlayerIzabraniLevel=
		currentPlayerMaksimalniOdigraniLevel;
	    }
	  else
	    {
	      currentPlayerIzabraniLevel=
		currentPlayerPoslednjiSnimljeniLevel-1;
	    }
	  if (currentPlayerIzabraniLevel<0)
	    {
	      currentPlayerIzabraniLevel=0;
	    }
	}
      // This final cap keeps the selection a valid level index. For example, a highest played
      // level equal to BROJ_NIVOA becomes BROJ_NIVOA-1.
      if (currentPlayerIzabraniLevel>=BROJ_NIVOA)
	currentPlayerIzabraniLevel=BROJ_NIVOA-1;	
    }
    /// <summary>
    /// The saved level is one-based and the selection zero-based. A saved level of 5 with selection
    /// 4 therefore gives true, which matches the case where UcitajIzFilePotrebnePodatke picked the
    /// saved level.
    /// </summary>
    public bool PostojeSnimljeniPodaciOIgriUFileu()
    {
      bool rez=false;

      if (currentPlayerPoslednjiSnimljeniLevel==
	  currentPlayerIzabraniLevel+1)
	rez=true;
      return (rez);
    }
    /// <summary>
    /// stringoviZaPodMeniExit must hold at least BROJ_PODMENIJA_EXIT entries. Entry 0 gets the
    /// title size and the rest the body size.
    /// </summary>
    public void PodMeniExitAktiviraj(string[] stringoviZaPodMeniExit,
				     int fontSizeNaslov,int fontSizeText)
    {
      podMeniExitPozadina.SetActive(true);
      podMeniExitYes.SetActive(true);
      podMeniExitNo.SetActive(true);
      slikaZaMenijeULevelu.SetActive(true);
      for (int i=0;i<BROJ_PODMENIJA_EXIT;i++)
	{
	  textUMeniju[i].text=stringoviZaPodMeniExit[i];
	  if (i==0)
	    textUMeniju[i].fontSize=fontSizeNaslov;
	  else
	    textUMeniju[i].fontSize=fontSizeText;
	}
    
      // Ten entries, indices 0 to 9, are positioned directly here, so textUMeniju must hold at
      // least ten. Only the title is raised; the others all sit at the local origin. Each uses
      // half of ZBUFLAYER_NEAR for depth.
      textUMeniju[0].transform.localPosition=new Vector3
	   (0,POD_MENI_EXIT_MENI_NASLOV_KOORDINATA_Y,ZBUFLAYER_NEAR/2);
      textUMeniju[1].transform.localPosition=new Vector3(0,0,ZBUFLAYER_NEAR/2);
      textUMeniju[2].transform.localPosition=new Vector3(0,0,ZBUFLAYER_NEAR/2);
      textUMeniju[3].transform.localPosition=new Vector3(0,0,ZBUFLAYER_NEAR/2);
      textUMeniju[4].transform.localPosition=new Vector3(0,0,ZBUFLAYER_NEAR/2);
      textUMeniju[5].transform.localPosition=new Vector3(0,0,ZBUFLAYER_NEAR/2);
      textUMeniju[6].transform.localPosition=new Vector3(0,0,ZBUFLAYER_NEAR/2);
      textUMeniju[7].transform.localPosition=new Vector3(0,0,ZBUFLAYER_NEAR/2);
      textUMeniju[8].transform.localPosition=new Vector3(0,0,ZBUFLAYER_NEAR/2);
      textUMeniju[9].transform.localPosition=new Vector3(0,0,ZBUFLAYER_NEAR/2);
    }
    /// <summary>
    /// Tints every map element grey with brightness color and full alpha. Only the exit button
    /// takes its alpha from alpha_exit_dugme, so it can fade separately while the rest of the map
    /// only darkens.
    /// </summary>
    public void ZatamniMapu(float color, float alpha_exit_dugme)
    {
      float temp;

      temp=1;
      for (int i=0;i<BROJ_NIVOA/30; i++)
	{
	  mapaPozadina[i].GetComponent<Renderer>().material.color  =
	    new Color(color,color,color,temp);
	}
      mapaPodlogaZaDugmad.GetComponent<Renderer>().material.color  =
	new Color(color,color,color,temp);
      mapaExit.GetComponent<Renderer>().material.color  =
	new Color(color,color,color,alpha_exit_dugme);
      ispisScoreGame.color=
	new Color(color,color,color,temp);
      for (int i=0;i<BROJ_NIVOA;i++)
	{	  
	  mapaNivo[i].GetComponent<Renderer>().material.color  =
	    new Color(color,color,color,temp);
	  zvezdica1[i].GetComponent<Renderer>().material.color  =
	    new Color(color,color,color,temp);
	  zvezdica2[i].GetComponent<Renderer>().material.color  =
	    new Color(color,color,color,temp);
	  zvezdica3[i].GetComponent<Renderer>().material.color  =
	    new Color(color,color,color,temp);
	  checkmark[i].GetComponent<Renderer>().material.color  =
	    new Color(color,color,color,temp);
	}
      for (int i=0;i<BROJ_NIVOA/2;i++)
	{
	  brojLevelaUMapi[i].GetComponent<Renderer>().material.color  =
	    new Color(color,color,color,temp);
	}

      mapaAktivniNivo.GetComponent<Renderer>().material.color  =
	new Color(color,color,color,temp);
      mapaPlay.GetComponent<Renderer>().material.color  =
	new Color(color,color,color,temp);
      meniZaZivotinje.GetComponent<Renderer>().material.color  =
	new Color(color,color,color,temp);
      meniZaBrodove.GetComponent<Renderer>().material.color  =
	new Color(color,color,color,temp);
      meniZaSlike.GetComponent<Renderer>().material.color  =
	new Color(color,color,color,temp);      
    }
    /// <summary>
    /// Call once per frame. With t as elapsed time divided by the fade duration, the map dims as
    /// 1-0.5t down to MAPA_COLOR_ZATAMNJENO, and the exit button's alpha falls as 1-t down to
    /// FORMUALARI_START_ALPHA_VALUE. At t=0.5, before any floor applies, that gives brightness 0.75
    /// and alpha 0.5. Returns true once elapsed time exceeds the duration.
    /// </summary>
    public bool PodMeniExitAnimirajFadeInElemenata(Color zavrsniColorNaslov, 
						   Color zavrsniKolorText)
    {
      bool rez=false;

      podMeniExitTimeOfAnimation+= Time.deltaTime;
      float colorMapa=1.0f-0.5f*
	(podMeniExitTimeOfAnimation/PODMENI_EXIT_VREME_FADE_IN_TRAJANJA);
      if (colorMapa<MAPA_COLOR_ZATAMNJENO)
	colorMapa=MAPA_COLOR_ZATAMNJENO;
      float alpha_exit_dugme_temp=1.0f-podMeniExitTimeOfAnimation/
	PODMENI_EXIT_VREME_FADE_IN_TRAJANJA;
      if (alpha_exit_dugme_temp<FORMUALARI_START_ALPHA_VALUE)
	alpha_exit_dugme_temp=FORMUALARI_START_ALPHA_VALUE;
      float colorTemp;
      float alphaTemp;
      // The submenu brightens linearly to FORMUALARI_COLOR_PO_DOLASKU and is held there. Its alpha
      // follows the brightness but never drops below the start alpha, so the panel is never fully
      // transparent.
      colorTemp=FORMUALARI_COLOR_PO_DOLASKU*
	(podMeniExitTimeOfAnimation/PODMENI_EXIT_VREME_FADE_IN_TRAJANJA);
      if (colorTemp>FORMUALARI_COLOR_PO_DOLASKU)
	colorTemp=FORMUALARI_COLOR_PO_DOLASKU;
      alphaTemp=colorTemp;
      if (alphaTemp<FORMUALARI_START_ALPHA_VALUE)
	alphaTemp=FORMUALARI_START_ALPHA_VALUE;
      if (podMeniExitTimeOfAnimation>
	  PODMENI_EXIT_VREME_FADE_IN_TRAJANJA)
	rez=true;
      podMeniExitPozadina.GetComponent<Renderer>().material.color  =
	new Color(colorTemp,colorTemp,colorTemp,alphaTemp);
      podMeniExitYes.GetComponent<Renderer>().material.color  =
	new Color(colorTemp,colorTemp,colorTemp,alphaTemp);
      podMeniExitNo.GetComponent<Renderer>().material.color  =
	new Color(colorTemp,colorTemp,colorTemp,alphaTemp);
      float tempZavrsniColorNaslovR,
	      tempZavrsniColorNaslovG,
	      tempZavrsniColorNaslovB,    
	      tempZavrsniColorNaslovA;
      // The title color passed in is scaled by the current brightness and alpha, so its hue stays
      // fixed while it fades.
      tempZavrsniColorNaslovR=zavrsniColorNaslov.r*colorTemp;
      tempZavrsniColorNaslovG=zavrsniColorNaslov.g*colorTemp;
      tempZavrsniColorNaslovB=zavrsniColorNaslov.b*colorTemp;
      tempZavrsniColorNaslovA=zavrsniColorNaslov.a*alphaTemp;
      textUMeniju[0].color  =
	new Color(tempZavrsniColorNaslovR,
		  tempZavrsniColorNaslovG,
		  tempZavrsniColorNaslovB,
		  tempZavrsniColorNaslovA);
      // Body lines from index 1 on use the text color, scaled in the same way.
      for (int i=1;i<BROJ_PODMENIJA_EXIT;i++)
	{
	  tempZavrsniColorNaslovR=zavrsniKolorText.r*colorTemp;
      tempZavrsniColorNaslovG=zavrsniKolorText.g*colorTemp;
      tempZavrsniColorNaslovB=zavrsniKolorText.b*colorTemp;
      tempZavrsniColorNaslovA=zavrsniKolorText.a*alphaTemp;
	textUMeniju[i].color  =
	  new Color(tempZavrsniColorNaslovR,
		    tempZavrsniColorNaslovG,
		    tempZavrsniColorNaslovB,
		    tempZavrsniColorNaslovA);
	}
	
      ZatamniMapu(colorMapa,alpha_exit_dugme_temp);
      return (rez);
    }
    /// <summary>
    /// Reverses the fade-in using the same duration constant. The map brightens from
    /// MAPA_COLOR_ZATAMNJENO by 0.5t up to 1. The exit button's alpha rises as t up to 1. The
    /// submenu darkens as 1-t down to FORMUALARI_COLOR_PRED_ODLAZAK. At t=0.25, that gives a
    /// submenu brightness of 0.75.
    /// </summary>
    public bool PodMeniExitAnimirajFadeOutElemenata(Color zavrsniColorNaslov, 
						    Color zavrsniKolorText)
    {
      bool rez=false;

      podMeniExitTimeOfAnimation+= Time.deltaTime;
      float colorMapa=MAPA_COLOR_ZATAMNJENO+0.5f*
	(podMeniExitTimeOfAnimation/PODMENI_EXIT_VREME_FADE_IN_TRAJANJA);
      if (colorMapa>1)
	colorMapa=1;
      float alpha_exit_dugme_temp=podMeniExitTimeOfAnimation/
	PODMENI_EXIT_VREME_FADE_IN_TRAJANJA;
      if (alpha_exit_dugme_temp>1)
	alpha_exit_dugme_temp=1;
      float colorTemp=1.0f-1.0f*
	(podMeniExitTimeOfAnimation/PODMENI_EXIT_VREME_FADE_IN_TRAJANJA);
      if (colorTemp<FORMUALARI_COLOR_PRED_ODLAZAK)
	colorTemp=FORMUALARI_COLOR_PRED_ODLAZAK;
      float alphaTemp;
      // The submenu alpha tracks its brightness, as in the fade-in, but is floored at 0 here
      // instead of at the start alpha.
      alphaTemp=colorTemp;
      if (alphaTemp<0)
	alphaTemp=0;
      if (podMeniExitTimeOfAnimation>
	  PODMENI_EXIT_VREME_FADE_IN_TRAJANJA)
	rez=true;
      podMeniExitPozadina.GetComponent<Renderer>().material.color  =
	new Color(colorTemp,colorTemp,colorTemp,alphaTemp);
      podMeniExitYes.GetComponent<Renderer>().material.color  =
	new Color(colorTemp,colorTemp,colorTemp,alphaTemp); 
      podMeniExitNo.GetComponent<Renderer>().material.color  =
	new Color(colorTemp,colorTemp,colorTemp,alphaTemp); 
      float tempZavrsniColorNaslovR,
	      tempZavrsniColorNaslovG,
	      tempZavrsniColorNaslovB,    
	      tempZavrsniColorNaslovA;
      tempZavrsniColorNaslovR=zavrsniColorNaslov.r*colorTemp;
      tempZavrsniColorNaslovG=zavrsniColorNaslov.g*colorTemp;
      tempZavrsniColorNaslovB=zavrsniColorNaslov.b*colorTemp;
      tempZavrsniColorNaslovA=zavrsniColorNaslov.a*alphaTemp;
      textUMeniju[0].color  =
	new Color(tempZavrsniColorNaslovR,
		  tempZavrsniColorNaslovG,
		  tempZavrsniColorNaslovB,
		  tempZavrsniColorNaslovA);
      for (int i=1;i<BROJ_PODMENIJA_EXIT;i++)
	{
	  tempZavrsniColorNaslovR=zavrsniKolorText.r*colorTemp;
      tempZavrsniColorNaslovG=zavrsniKolorText.g*colorTemp;
      tempZavrsniColorNaslovB=zavrsniKolorText.b*colorTemp;
      tempZavrsniColorNaslovA=zavrsniKolorText.a*alphaTemp;
	textUMeniju[i].color  =
	  new Color(tempZavrsniColorNaslovR,
		    tempZavrsniColorNaslovG,
		    tempZavrsniColorNaslovB,
		    tempZavrsniColorNaslovA);
	}
      ZatamniMapu(colorMapa,alpha_exit_dugme_temp);
      return (rez);
    }
    /// <summary>
    /// Highlights Yes or No when xxx is that button, and returns true if either matched.
    /// </summary>
    public bool PodMeniExitMouseOver(GameObject xxx)
    {
      bool rez=false;
      if (podMeniExitYes==xxx)
      	{
	  podMeniExitYes.GetComponent<SpriteRenderer>()
	    .sprite=mustraPodMeniExitYes[ENABLED_BUTTONS_SELECTED].
	    GetComponent<SpriteRenderer>().sprite;
	  rez=true;
	}
      if (podMeniExitNo==xxx)
	
      	{
	  podMeniExitNo.GetComponent<SpriteRenderer>()
	    .sprite=mustraPodMeniExitNo[ENABLED_BUTTONS_SELECTED].
	    GetComponent<SpriteRenderer>().sprite;
	rez=true;
      	}
      return (rez);
    }
    /// <summary>
    /// Returns both Yes and No to their unselected sprites.
    /// </summary>
    public void  PodMeniExitMouseNotOver()
    {
      podMeniExitYes.GetComponent<SpriteRenderer>()
	.sprite=mustraPodMeniExitYes[ENABLED_BUTTONS_UNSELECTED].
	  GetComponent<SpriteRenderer>().sprite;
	    podMeniExitNo.GetComponent<SpriteRenderer>()
	.sprite=mustraPodMeniExitNo[ENABLED_BUTTONS_UNSELECTED].
	  GetComponent<SpriteRenderer>().sprite;
    }
    /// <summary>
    /// Returns EXIT_IZ_APLIKACIJE for Yes, NE_IZLAZI_IZ_APLIKACIJE for No, or
    /// MENU_NE_IDE_U_PRITISKE_DUGMETA for anything else.
    /// </summary>
    public int PodMeniExitPritisnutoDugme(GameObject xxx)
    {
      int rez=MENU_NE_IDE_U_PRITISKE_DUGMETA;

      if (podMeniExitYes==xxx)
	{
	  rez=EXIT_IZ_APLIKACIJE;
	}
      if (podMeniExitNo==xxx)
	{
	  rez=NE_IZLAZI_IZ_APLIKACIJE;
	}
      return(rez);
    }
    public void PodMeniExitYes()
    {
    }
    /// <summary>
    /// Both fade methods add to this one timer. Call this before each fade-in or fade-out, or the
    /// next fade starts partly or fully finished.
    /// </summary>
    public void PodMeniExitPostaviTimeOfAnimationToZero()
    {
      podMeniExitTimeOfAnimation=0;
    }

    /// <summary>
    /// Sets the panel, both buttons and every text line to fully transparent black, so they start
    /// invisible before a fade-in.
    /// </summary>
    public void PodMeniExitZatamni()
    {
      float temp;
      

      temp=0;
      podMeniExitPozadina.GetComponent<Renderer>().material.color  =
	new Color(temp,temp,temp,temp);
      podMeniExitYes.GetComponent<Renderer>().material.color  =
	new Color(temp,temp,temp,temp);
      podMeniExitNo.GetComponent<Renderer>().material.color  =
	new Color(temp,temp,temp,temp);
      for (int i=0;i<BROJ_PODMENIJA_EXIT;i++)
	{
	  
	  textUMeniju[i].color  =
	    new Color(temp,temp,temp,temp);
	}
    }
    /// <summary>
    /// Hides only the four submenu objects. The text entries are not deactivated here and keep
    /// whatever color the last fade left them.
    /// </summary>
    public void PodMeniExitDeaktiviraj()
    {
      podMeniExitPozadina.SetActive(false);
      podMeniExitYes.SetActive(false);
      podMeniExitNo.SetActive(false);
      slikaZaMenijeULevelu.SetActive(false);    
    }
    /// <summary>
    /// Gives every page the same 18 slots, laid out as two 3x3 grids. The left columns sit at X
    /// -700, -450 and -200, the right columns at 190, 440 and 690, and the rows at Y 340, 40 and
    /// -260.
    /// </summary>
    public void UzmiPozicijeZivotinja()
    {
      for (int i=0;i<BROJ_FORMULARA_ZA_ZIVOTINJICE_I_BRODOVE;i++)
	{
	  // Slot k on page i is stored at k + BROJ_ZIVOTINJA_PO_STRANICI*i, so page 1's first slot is
	  // at BROJ_ZIVOTINJA_PO_STRANICI. If that constant were below 18, later pages would overwrite
	  // earlier ones.
	  pozicijaZivotinjeX[BROJ_ZIVOTINJA_PO_STRANICI*i]=-700;
	  pozicijaZivotinjeY[BROJ_ZIVOTINJA_PO_STRANICI*i]=340;
	  pozicijaZivotinjeX[1+BROJ_ZIVOTINJA_PO_STRANICI*i]=-450;
	  pozicijaZivotinjeY[1+BROJ_ZIVOTINJA_PO_STRANICI*i]=340;
	  pozicijaZivotinjeX[2+BROJ_ZIVOTINJA_PO_STRANICI*i]=-200;
	  pozicijaZivotinjeY[2+BROJ_ZIVOTINJA_PO_STRANICI*i]=340;

	  pozicijaZivotinjeX[3+BROJ_ZIVOTINJA_PO_STRANICI*i]=-700;
	  pozicijaZivotinjeY[3+BROJ_ZIVOTINJA_PO_STRANICI*i]=40;
	  pozicijaZivotinjeX[4+BROJ_ZIVOTINJA_PO_STRANICI*i]=-450;
	  pozicijaZivotinjeY[4+BROJ_ZIVOTINJA_PO_STRANICI*i]=40;
	  pozicijaZivotinjeX[5+BROJ_ZIVOTINJA_PO_STRANICI*i]=-200;
	  pozicijaZivotinjeY[5+BROJ_ZIVOTINJA_PO_STRANICI*i]=40;

	  pozicijaZivotinjeX[6+BROJ_ZIVOTINJA_PO_STRANICI*i]=-700;
	  pozicijaZivotinjeY[6+BROJ_ZIVOTINJA_PO_STRANICI*i]=-260;
	  pozicijaZivotinjeX[7+BROJ_ZIVOTINJA_PO_STRANICI*i]=-450;
	  pozicijaZivotinjeY[7+BROJ_ZIVOTINJA_PO_STRANICI*i]=-260;
	  pozicijaZivotinjeX[8+BROJ_ZIVOTINJA_PO_STRANICI*i]=-200;
	  pozicijaZivotinjeY[8+BROJ_ZIVOTINJA_PO_STRANICI*i]=-260;

	  pozicijaZivotinjeX[9+BROJ_ZIVOTINJA_PO_STRANICI*i]=190;
	  pozicijaZivotinjeY[9+BROJ_ZIVOTINJA_PO_STRANICI*i]=340;
	  pozicijaZivotinjeX[10+BROJ_ZIVOTINJA_PO_STRANICI*i]=440;
	  pozicijaZivotinjeY[10+BROJ_ZIVOTINJA_PO_STRANICI*i]=340;
	  pozicijaZivotinjeX[11+BROJ_ZIVOTINJA_PO_STRANICI*i]=690;
	  pozicijaZivotinjeY[11+BROJ_ZIVOTINJA_PO_STRANICI*i]=340;

	  pozicijaZivotinjeX[12+BROJ_ZIVOTINJA_PO_STRANICI*i]=190;
	  pozicijaZivotinjeY[12+BROJ_ZIVOTINJA_PO_STRANICI*i]=40;
	  
	  pozicijaZivotinjeX[13+BROJ_ZIVOTINJA_PO_STRANICI*i]=440;
	  pozicijaZivotinjeY[13+BROJ_ZIVOTINJA_PO_STRANICI*i]=40;
	  pozicijaZivotinjeX[14+BROJ_ZIVOTINJA_PO_STRANICI*i]=690;
	  pozicijaZivotinjeY[14+BROJ_ZIVOTINJA_PO_STRANICI*i]=40;

	  pozicijaZivotinjeX[15+BROJ_ZIVOTINJA_PO_STRANICI*i]=190;
	  pozicijaZivotinjeY[15+BROJ_ZIVOTINJA_PO_STRANICI*i]=-260;
	  pozicijaZivotinjeX[16+BROJ_ZIVOTINJA_PO_STRANICI*i]=440;
	  pozicijaZivotinjeY[16+BROJ_ZIVOTINJA_PO_STRANICI*i]=-260;
	  pozicijaZivotinjeX[17+BROJ_ZIVOTINJA_PO_STRANICI*i]=690;
	  pozicijaZivotinjeY[17+BROJ_ZIVOTINJA_PO_STRANICI*i]=-260;
	}
    }
}
