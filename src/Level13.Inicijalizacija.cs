/*
 * Holds the per-level state of Level13 as fixed-size parallel arrays, where one index picks the
 * same item, heart, anchor, animal, ship or star across every array in its group, and provides
 * routines that return that state to a starting point. PostaviBrojLevelaIPreostaloVreme sets the
 * timed-mode budget and tier from the level number, and DaLiImaSlike reads that tier back.
 * InitLevel runs the hint, animation, points, port-star and sign-board resets, then
 * GamePlayUcitaj, and only after that places the hidden-background camera and overrides its
 * projection. UgasiSkrivenuKameru repeats the camera placement and also puts the hidden background
 * back to an inactive, unzoomed, centered state.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class Level13 : MonoBehaviour
{
  /// <summary>
  /// The six slots here line up by index with podlogaZaPrikazPredmeta, the TEXT_PREDMETA
  /// coordinates and the six-slot sign-board animation arrays below. Unity serializes public
  /// fields, so the array assigned in the inspector replaces these initializers, and its length may
  /// differ from the sizes written here.
  /// </summary>
  public Text[] ispisPredmeta = new Text[6];
  public Text[] ispisPredmetaKadaPadaju = new Text[6];
  public Text[] ispisPreostalogBrojaPredmeta = new Text[4];
  public Text[] textUMeniju = new Text[10];
  public Text[] textUMenijuSkrivenaLokacija = new Text[10];

  /// <summary>
  /// Public, so a value set in the inspector wins over 25 at load, but
  /// PostaviBrojLevelaIPreostaloVreme overwrites it whenever it is called.
  /// </summary>
  public int brojLevela = 25;
  int activePlayerIndex = -1;
  /// <summary>
  /// Default budget of 60 * 15 = 900 seconds. It stays in effect only when
  /// PostaviBrojLevelaIPreostaloVreme gets a level number other than 25, 75 or 101.
  /// </summary>
  int UKUPNO_VREME_IGRANJA_TIMED_MODE = 60 * 15;
  
  /// <summary>
  /// Every 40-slot array in this class shares one item index, so slot i here, in predmeti,
  /// predmetiCeli, brojPoenaPredmeta, the animation timers and the found and sought flags all
  /// describe the same item. Each item has a base coordinate pair and a separate UVECAN pair, plus
  /// a current-position pair.
  /// </summary>
  float[] PREDMET_KOORDINATA_X = new float[40];
  float[] PREDMET_KOORDINATA_Y = new float[40];
  float[] PREDMET_UVECAN_KOORDINATA_X = new float[40];
  float[] PREDMET_UVECAN_KOORDINATA_Y = new float[40];
  float[] aktuelnaPozicijaXPredmeta = new float[40];
  float[] aktuelnaPozicijaYPredmeta = new float[40];

  /// <summary>
  /// A single float, not per star, so every hidden-background star uses the same value of 64.
  /// </summary>
  float KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE = 64;
  
  /// <summary>
  /// Thirty star slots, one index shared across the position, offset, timing, scale, alpha,
  /// in-progress and GameObject arrays with this naming.
  /// </summary>
  float[] ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X = new float[30];
  float[] ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y = new float[30];
  float[] ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X = new float[30];
  float[] ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y = new float[30];
  float[] trenutnaPozicijaXZvezdiceSkrivenePozadine = new float[30];
  float[] trenutnaPozicijaYZvezdiceSkrivenePozadine = new float[30];
  float[] pomerajXZvezdiceSkrivenePozadine = new float[30];
  float[] pomerajYZvezdiceSkrivenePozadine = new float[30];
  float[] vremeAnimiranjaZvezdiceSkrivenePozadine = new float[30];
  float[] scaleZvezdiceSkrivenePozadine = new float[30];
  float[] alphaZvezdiceSkrivenePozadine = new float[30];
  bool[] animiranjeUTokuZvezdiceSkrivenePozadine = new bool[30];
  
  /// <summary>
  /// Six text slots, which matches podlogaZaPrikazPredmeta, while the remaining-count texts below
  /// have only four slots.
  /// </summary>
  float[] TEXT_PREDMETA_KOORDINATA_X = new float[6];
  float[] TEXT_PREDMETA_KOORDINATA_Y = new float[6];
  float POMERAJ_Y_TABLE_ZA_PRIKAZ_PREDMETA = 1.0f;
  float[] TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_X = new float[4];
  float[] TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_Y = new float[4];
  
  /// <summary>
  /// These hold ints, not bools, so a found or sought state is stored as a number. The heart and
  /// anchor variants have three slots, one per heart or anchor.
  /// </summary>
  int[] currentPlayerDaLiSeTraziDatiPredmet = new int[40];
  int[] currentPlayerDaLiJeNadjenDatiPredmet = new int[40];
  int[] currentPlayerDaLiJeNadjenoDatoSrce = new int[3];
  int[] currentPlayerDaLiJeNadjenoDatoSidro = new int[3];
  int[] currentPlayerTableKojePostojeZaIspisPredmeta = new int[6];
  /// <summary>
  /// Both fifteen-slot index arrays are smaller than the 40 item slots, so they can hold at most
  /// fifteen item indexes at a time.
  /// </summary>
  int[] nizKojiPamtiIndexe = new int[15];

  string[] imenaSvihPredmeta = new string[40];
  float[] sirinaIspisaPredmetaUPixelima = new float[40];
  float[] scaleIspisaPredmeta = new float[40];
  int[] nizIndexaDaLiSeTraziDatiPredmet = new int[15];
  int[] gdeSeNalaziPredmet = new int[40];
  
  /// <summary>
  /// Per-board state for the six sign boards: a falling phase with its own timer and angle, a
  /// fade-in phase with its own timer, and separate board and letter sizes.
  /// </summary>
  bool[] animiranjePadaTableSaNatpisom = new bool[6];
  float[] timeOfAnimationPadaTableSaNatpisom = new float[6];
  float[] ugaoAnimiranjaPadaTableSaNatpisom = new float[6];
  bool[] animiranjeFadeInTableSaNatpisom = new bool[6];
  float[] timeOfAnimationFadeInTableSaNatpisom = new float[6];
  float[] sizeTablaSaNatpisom = new float[6];
  float[] trenutnaVelicinaTableSaNatpisom = new float[6];
  float[] trenutnaVelicinaSlova = new float[6];

  int tekucePojavljivanjeNivoa = 1; //1 - nivoi sa prva 2 brodica, 2 - 75 nivoi sa 3 brodice, 3 - 101+ 3 brodice i sve to u drugom gameplayu
  
  
  float[] SRCE_KOORDINATA_X = new float[3];
  float[] SRCE_KOORDINATA_Y = new float[3];
  float[] SRCE_UVECAN_KOORDINATA_X = new float[3];
  float[] SRCE_UVECAN_KOORDINATA_Y = new float[3];
  float[] aktuelnaPozicijaXSrca = new float[3];
  float[] aktuelnaPozicijaYSrca = new float[3];
  
  float[] SIDRO_KOORDINATA_X = new float[3];
  float[] SIDRO_KOORDINATA_Y = new float[3];
  float[] SIDRO_UVECAN_KOORDINATA_X = new float[3];
  float[] SIDRO_UVECAN_KOORDINATA_Y = new float[3];
  float[] aktuelnaPozicijaXSidra = new float[3];
  float[] aktuelnaPozicijaYSidra = new float[3];
  
  float[] PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X = new float[3];
  float[] PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y = new float[3];

  int[] brojPoenaPredmetaSrce = new int[3];
  float[] POEN_SRCE_KOORDINATA_X = new float[3];
  float[] POEN_SRCE_KOORDINATA_Y = new float[3];
  float[] POEN_SRCE_UVECAN_KOORDINATA_X = new float[3];
  float[] POEN_SRCE_UVECAN_KOORDINATA_Y = new float[3];
  float[] aktuelnaPozicijaXPoenSrce = new float[3];
  float[] aktuelnaPozicijaYPoenSrce = new float[3];

  /// <summary>
  /// A 600-slot star pool shared by the three heart counters, separate from the 4000-slot pool used
  /// for item points.
  /// </summary>
  float[] ZVEZDICA_POEN_SRCE_KOORDINATA_X = new float[600];
  float[] ZVEZDICA_POEN_SRCE_KOORDINATA_Y = new float[600];
  float[] ZVEZDICA_POEN_SRCE_UVECAN_KOORDINATA_X = new float[600];
  float[] ZVEZDICA_POEN_SRCE_UVECAN_KOORDINATA_Y = new float[600];
  float[] aktuelnaPozicijaXZvezdicaPoenSrce = new float[600];
  float[] aktuelnaPozicijaYZvezdicaPoenSrce = new float[600];
  float[] ZVEZDICA_POEN_SRCE_ALPHA = new float[600];
  float[] scaleZvezdicaPoenSrce = new float[600];
  
  float[] timeOfAnimationPoeniSrce = new float[3]; //promena broja poena
  float[] vremeAnimiranjaPoenaSrce = new float[3];
  float[] timeOfAnimationZvezdicaPoenSrce = new float[600];
  
  /// <summary>
  /// Sized six although there are three hearts. InicijalizujPromenljiveZaPoene clears all six,
  /// since its loop bound 3*2+0 is 6.
  /// </summary>
  float[] timeOfAnimationZvezdicaPoenSrceVremeDoSledeceZvezdice = new float[6];
  float[] timeOfAnimationZvezdicaPoenSrceProtekloVremeOdIspustanjaPrethodneZvezdice = new float[6];
  int[] indexRednogBrojaZvezdiceSrce = new int[6];
  bool[] animacijaUTokuPoeniSrce = new bool[3];
  bool[] animacijaUTokuZvezdicaPoenSrce = new bool[600];

  /// <summary>
  /// Three phase flags per heart (0, 1, 2), each with its own timer. Only phase 0 has an alpha
  /// value.
  /// </summary>
  bool[] animacija0SrceUToku = new bool[3];
  bool[] animacija1SrceUToku = new bool[3];
  bool[] animacija2SrceUToku = new bool[3];
  float[] timeOfAnimation0Srce = new float[3];
  float[] timeOfAnimation1Srce = new float[3];
  float[] timeOfAnimation2Srce = new float[3];
  float[] alphaAnimation0Srce = new float[3];
  
  int[] brojPoenaPredmetaSidro = new int[3];
  float[] POEN_SIDRO_KOORDINATA_X = new float[3];
  float[] POEN_SIDRO_KOORDINATA_Y = new float[3];
  float[] POEN_SIDRO_UVECAN_KOORDINATA_X = new float[3];
  float[] POEN_SIDRO_UVECAN_KOORDINATA_Y = new float[3];
  float[] aktuelnaPozicijaXPoenSidro = new float[3];
  float[] aktuelnaPozicijaYPoenSidro = new float[3];

  float[] ZVEZDICA_POEN_SIDRO_KOORDINATA_X = new float[600];
  float[] ZVEZDICA_POEN_SIDRO_KOORDINATA_Y = new float[600];
  float[] ZVEZDICA_POEN_SIDRO_UVECAN_KOORDINATA_X = new float[600];
  float[] ZVEZDICA_POEN_SIDRO_UVECAN_KOORDINATA_Y = new float[600];
  float[] aktuelnaPozicijaXZvezdicaPoenSidro = new float[600];
  float[] aktuelnaPozicijaYZvezdicaPoenSidro = new float[600];
  float[] ZVEZDICA_POEN_SIDRO_ALPHA = new float[600];
  float[] scaleZvezdicaPoenSidro = new float[600];
  
  float[] timeOfAnimationPoeniSidro = new float[3]; //promena broja poena
  float[] vremeAnimiranjaPoenaSidro = new float[3];
  float[] timeOfAnimationZvezdicaPoenSidro = new float[600];
  
  float[] timeOfAnimationZvezdicaPoenSidroVremeDoSledeceZvezdice = new float[6];
  float[] timeOfAnimationZvezdicaPoenSidroProtekloVremeOdIspustanjaPrethodneZvezdice = new float[6];
  int[] indexRednogBrojaZvezdiceSidro = new int[6];
  bool[] animacijaUTokuPoeniSidro = new bool[3];
  bool[] animacijaUTokuZvezdicaPoenSidro = new bool[600];

  bool[] animacija0SidraUToku = new bool[3];
  bool[] animacija1SidraUToku = new bool[3];
  bool[] animacija2SidraUToku = new bool[3];
  float[] timeOfAnimation0Sidra = new float[3];
  float[] timeOfAnimation1Sidra = new float[3];
  float[] timeOfAnimation2Sidra = new float[3];
  float[] alphaAnimation0Sidra = new float[3];

  /// <summary>
  /// Animals run phases 1 to 3 across nine slots, which matches the nine zivotinje GameObjects,
  /// unlike the 0 to 2 phases used for items, hearts and anchors.
  /// </summary>
  bool[] animacija1ZivotinjaUToku = new bool[9];
  bool[] animacija2ZivotinjaUToku = new bool[9];
  bool[] animacija3ZivotinjaUToku = new bool[9];
  float[] timeOfAnimation1Zivotinja = new float[9];
  float[] timeOfAnimation2Zivotinja = new float[9];
  float[] timeOfAnimation3Zivotinja = new float[9];
  
  int[] brojPoenaPredmeta = new int[40]; //broj poena za svaki predmet
  float[] POEN_KOORDINATA_X = new float[40];
  float[] POEN_KOORDINATA_Y = new float[40];
  float[] POEN_UVECAN_KOORDINATA_X = new float[40];
  float[] POEN_UVECAN_KOORDINATA_Y = new float[40];
  float[] aktuelnaPozicijaXPoen = new float[40];
  float[] aktuelnaPozicijaYPoen = new float[40];

  /// <summary>
  /// Item-point star pool of 4000 slots. InicijalizujPromenljiveZaPoene clears timers only for the
  /// first BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU of them.
  /// </summary>
  float[] ZVEZDICA_POEN_KOORDINATA_X = new float[4000];
  float[] ZVEZDICA_POEN_KOORDINATA_Y = new float[4000];
  float[] ZVEZDICA_POEN_UVECAN_KOORDINATA_X = new float[4000];
  float[] ZVEZDICA_POEN_UVECAN_KOORDINATA_Y = new float[4000];
  float[] aktuelnaPozicijaXZvezdicaPoen = new float[4000];
  float[] aktuelnaPozicijaYZvezdicaPoen = new float[4000];
  float[] ZVEZDICA_POEN_ALPHA = new float[4000];
  float[] scaleZvezdicaPoen = new float[4000];
  
  float[] timeOfAnimationPoeni = new float[40]; //promena broja poena
  float[] vremeAnimiranjaPoena = new float[40];
  float[] timeOfAnimationZvezdicaPoen = new float[4000];

  float[] timeOfAnimationZvezdicaPoenVremeDoSledeceZvezdice = new float[40];
  float[] timeOfAnimationZvezdicaPoenProtekloVremeOdIspustanjaPrethodneZvezdice = new float[40];
  int[] indexRednogBrojaZvezdice = new int[40];
  bool[] animacijaUTokuPoeni = new bool[40]; 
  bool[] animacijaUTokuZvezdicaPoen = new bool[4000];

  /// <summary>
  /// Eight hint stars. InicijalizujPromenljiveZaHint gives them one start point, alpha falling with
  /// the index and fixed sizes.
  /// </summary>
  bool[] animacija1HintUToku = new bool[8];
  bool[] animacija2HintUToku = new bool[8];
  bool[] animacija3HintUToku = new bool[8];
  /// <summary>
  /// Public, so the inspector can override 30 seconds. InicijalizujPromenljiveZaHint copies this
  /// value into trenutnoVremePunjenjaHint on every reset.
  /// </summary>
  public float UKUPNO_VREME_PUNJENJA_HINT = 30.0f;
  float[] trenutnaPozicijaXZvezdiceZaHint = new float[8];
  float[] trenutnaPozicijaYZvezdiceZaHint = new float[8];
  float[] alphaZvezdiceZaHint = new float[8];
  float[] sizeZvezdiceZaHint = new float[8];
  float[] timeOfAnimationHint1 = new float[8];
  float[] timeOfAnimationHint2 = new float[8];
  float[] timeOfAnimationHint3 = new float[8];
  float BRZINA_OKRETANJA_ZVEZDICE = 500.0f;

  bool[] animacija0UToku = new bool[40];
  bool[] animacija1UToku = new bool[40];
  bool[] animacija2UToku = new bool[40];
  float[] timeOfAnimation0 = new float[40];
  float[] timeOfAnimation1 = new float[40];
  float[] timeOfAnimation2 = new float[40];
  float[] alphaAnimation0 = new float[40];
  /// <summary>
  /// Per-phase durations for the three item animation phases: 0.05, 0.8 and 1.0. The scale factor
  /// below is 2.0.
  /// </summary>
  float UKUPNO_VREME_ANIMIRANJA_0 = 0.05f;
  float UKUPNO_VREME_ANIMIRANJA_1 = 0.8f;
  float UKUPNO_VREME_ANIMIRANJA_2 = 1.0f;
  float PROCENAT_UVECANJA_ANIMACIJA_1 = 2.0f;
  /// <summary>
  /// Both zoom values start at 1.0. UgasiSkrivenuKameru sets the hidden-location one back to 1.0
  /// and applies it to the hidden background's scale.
  /// </summary>
  public float vrednostZumiranja = 1.0f;
  public float vrednostZumiranjaSkrivenaLokacija = 1.0f;

  /// <summary>
  /// Score stars use 300 slots and time stars use 1000. Each star has a target position, a current
  /// position, an alpha, a timer and an in-progress flag under the same index.
  /// </summary>
  float[] krajnjaPozicijaZvezdiceIzScoreKoordinataX = new float[300];
  float[] krajnjaPozicijaZvezdiceIzScoreKoordinataY = new float[300];
  float[] trenutnaPozicijaZvezdiceIzScoreKoordinataX = new float[300];
  float[] trenutnaPozicijaZvezdiceIzScoreKoordinataY = new float[300];
  float[] alphaZvezdiceIzScore = new float[300];
  float[] timeOfAnimationZvezdicaIzScore = new float[300];
  bool[] animacijaUTokuScoreLevelCompleted = new bool[300];

  float[] krajnjaPozicijaZvezdiceIzTimeKoordinataX = new float[1000];
  float[] krajnjaPozicijaZvezdiceIzTimeKoordinataY = new float[1000];
  float[] trenutnaPozicijaZvezdiceIzTimeKoordinataX = new float[1000];
  float[] trenutnaPozicijaZvezdiceIzTimeKoordinataY = new float[1000];
  float[] alphaZvezdiceIzTime = new float[1000];
  float[] timeOfAnimationZvezdicaIzTime = new float[1000];
  bool[] animacijaUTokuTimeLevelCompleted = new bool[1000];
  
  /// <summary>
  /// Three parallel arrays of 20000 slots each: an amount, a waiting flag and a wait time.
  /// </summary>
  int[] brojPoenaKojiPrebacujemoUFrame = new int[20000];
  bool[] uTokuVremeZaCekanjeZaPrikazPoena = new bool[20000];
  float[] vremeCekanjaZaPrikazPoena = new float[20000];

  GameObject[] predmeti = new GameObject[40]; //ikonice predmeta    
  GameObject[] predmetiCeli = new GameObject[40];
  GameObject[] podlogaZaPrikazPredmeta = new GameObject[6];
  GameObject[] zvezdicaZaHint = new GameObject[8];
/// <summary>
/// Parallel to zvezdicaZaHint with eight slots, used for the hidden location.
/// </summary>
GameObject[] zvezdicaZaHintSkriveneLokacije = new GameObject[8];
  GameObject[] krugZaVaranje = new GameObject[40];
  GameObject[] krugZaVaranjeSrce = new GameObject[3];
  GameObject[] krugZaVaranjeSidro = new GameObject[3];
  GameObject[] zvezdiceZaPortDoSkrivenePozadine = new GameObject[30];

  /// <summary>
  /// Each item's point counter has two GameObject sets, one for the main view and one for the
  /// hidden location, both indexed like the other 40-slot item arrays.
  /// </summary>
  GameObject[] prikazPoena = new GameObject[40]; //40 slika za prikaz brojaca za poene
  GameObject[] prikazPoenaSkrivenaLokacija = new GameObject[40]; 
  GameObject[] prikazZvezdicaPoen = new GameObject[4000]; //slike za prikaz zvezdica koje prikazuju poene
  GameObject[] prikazZvezdicaPoenSkrivenaLokacija = new GameObject[4000];
  GameObject[] srce = new GameObject[3]; //srce za poene
  GameObject[] srceCelo = new GameObject[3]; //srce kada ga nema
  GameObject[] sidro = new GameObject[3];
  GameObject[] sidroCelo = new GameObject[3];
  GameObject[] prikazSidraZaBrodove = new GameObject[3]; //sidra za prikaz ispod brodova
  GameObject[] zivotinje = new GameObject[9]; //zivotinje za animaciju kad se nadju
  GameObject[] brodovi = new GameObject[3]; //brodici za ubacivanje animacije
  GameObject[] prikazPoenaSrce = new GameObject[3]; //prikaz brojaca za poene za srce
  GameObject[] prikazZvezdicaPoenSrce = new GameObject[600]; //prikaz brojaca za poene u vidu zvezdica za srce
  GameObject[] prikazPoenaSidro = new GameObject[3]; //prikaz brojaca za poene za sidro
  GameObject[] prikazZvezdicaPoenSidro = new GameObject[600]; //prikaz brojaca za poene u vidu zvezdica za sidro

  GameObject[] zvezdicaScore = new GameObject[300];
  GameObject[] zvezdicaTime = new GameObject[1000];
  
  /// <summary>
  /// A second set of ten port stars. Unlike the thirty-slot set above, it adds
  /// ppVremeDoPocetkaAnimiranjaZvezdiceSkrivenePozadine, a separate delay per star before its
  /// animation.
  /// </summary>
  float[] PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X = new float[10];
  float[] PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y = new float[10];
  float[] PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X = new float[10];
  float[] PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y = new float[10];
  float[] ppTrenutnaPozicijaXZvezdiceSkrivenePozadine = new float[10];
  float[] ppTrenutnaPozicijaYZvezdiceSkrivenePozadine = new float[10];
  float[] ppPomerajXZvezdiceSkrivenePozadine = new float[10];
  float[] ppPomerajYZvezdiceSkrivenePozadine = new float[10];
  float[] ppVremeAnimiranjaZvezdiceSkrivenePozadine = new float[10];
  float[] ppAlphaZvezdiceSkrivenePozadine = new float[10];
  float[] ppScaleZvezdiceSkrivenePozadine = new float[10];
  bool[] ppAnimiranjeUTokuZvezdiceSkrivenePozadine = new bool[10];
  float[] ppVremeDoPocetkaAnimiranjaZvezdiceSkrivenePozadine = new float[10];
  GameObject[] ppZvezdiceZaPortDoSkrivenePozadine = new GameObject[10];

  /// <summary>
  /// Album data for 180 animals but only 18 name texts, and for 60 ships but only 12 name texts, so
  /// the texts cover a subset of entries at a time.
  /// </summary>
  string[] imenaZivotinja = new string[180];
  bool[] zivotinjaJeNadjena = new bool[180];
  int[] pozicijaZivotinjeX = new int[180];
  int[] pozicijaZivotinjeY = new int[180];
  GameObject[] zivotinjeAlbum = new GameObject[180];
  GameObject[] zivotinjeAlbumSilueta  = new GameObject[180];
  public Text[] ispisImenaZivotinja = new Text[18];
    string[] imenaBrodova = new string[60];
  bool[] brodJeNadjen = new bool[60];
  int[] pozicijaBrodaX = new int[60];
  int[] pozicijaBrodaY =  new int[60];
  GameObject[] brodoviAlbum = new GameObject[60];
  GameObject[] brodoviAlbumSilueta = new GameObject[60];
  public Text[] ispisImenaBrodova = new Text[12];
  
  /// <summary>
  /// Only the exact values 25, 75 and 101 change anything. For example, 75 gives 7 * 60 = 420
  /// seconds and tier 2. Any other number still updates brojLevela but keeps the earlier time
  /// budget and tier.
  /// </summary>
  public void PostaviBrojLevelaIPreostaloVreme(int brLevela)
  {
    brojLevela = brLevela;
    if(brojLevela == 25)
    {
      UKUPNO_VREME_IGRANJA_TIMED_MODE = 12 * 60; //sekundi min * 60
      tekucePojavljivanjeNivoa = 1;
    }
    if(brojLevela == 75)
    {
      UKUPNO_VREME_IGRANJA_TIMED_MODE = 7 * 60; //sekundi min * 60
      tekucePojavljivanjeNivoa = 2;
    }
    if(brojLevela == 101)
    {
      UKUPNO_VREME_IGRANJA_TIMED_MODE = 6 * 60; //sekundi min * 60
      tekucePojavljivanjeNivoa = 3;
    }
  }
  
  /// <summary>
  /// Returns true for tiers 1 and 2 and false for tier 3 or higher. With the values
  /// PostaviBrojLevelaIPreostaloVreme sets, that means true for levels 25 and 75 and false for 101.
  /// </summary>
  public bool DaLiImaSlike()
  {
    bool vratiBool = false;
    if(tekucePojavljivanjeNivoa >= 3)
    {
      vratiBool = false;
    }
    else
    {
      vratiBool = true;
    }
    return vratiBool;
  }
  
  /// <summary>
  /// The resets run before GamePlayUcitaj, so the loading step starts from cleared hint, animation,
  /// point, port-star and sign-board state. Camera setup comes last.
  /// </summary>
  public void InitLevel()
  {
    InicijalizujPromenljiveZaHint();
    InicijalizujPromenljiveZaAnimaciju();
    InicijalizujPromenljiveZaPoene();
    InicijalizujPromenljiveZaZvezdicePortaSkrivenePozadine();
    InicijalizujPromenljiveZaTabluSaNatipsom();
    GamePlayUcitaj();
    trenutnaPozicijaXKamereZaSkrivenuPozadinu = POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU;
    trenutnaPozicijaYKamereZaSkrivenuPozadinu = 0.0f;
    // An orthographic size of 0.5 * 768 = 384 gives a view 768 units tall.
    kameraZaSkrivenuPozadinu.orthographicSize = 0.5f*768.0f;
    kameraZaSkrivenuPozadinu.transform.localPosition = new Vector3(POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, 0, -10);
    // The viewport is a zero-width, zero-height rect anchored at the port's corner in normalized
    // screen coordinates. X adds SIRINA_SKRIVENE_POZADINE to the port X and divides by screen
    // width. Y adds 0.5 * 1152 = 576 to the port Y and divides by screen height.
    float pozX = (PORT_DO_SKRIVENE_POZADINE_KOORDINATA_X + Level13.SIRINA_SKRIVENE_POZADINE)/Level13.SIRINA_EKRANA;
    float pozY = (PORT_DO_SKRIVENE_POZADINE_KOORDINATA_Y + 0.5f*1152.0f)/Level13.VISINA_EKRANA;
    kameraZaSkrivenuPozadinu.rect = new Rect(pozX, pozY, 0.0f, 0.0f);
    
    // The matrix is read only after orthographicSize and rect are set, so its other entries
    // reflect them. In a Unity orthographic projection m00 is 2 / width, so 1/512 fixes the
    // horizontal span at 1024 units whatever the aspect. Unity keeps a custom projection matrix
    // until ResetProjectionMatrix is called.
    Matrix4x4 m = kameraZaSkrivenuPozadinu.projectionMatrix;
    m.m00 = 1.0f/512.0f;
    kameraZaSkrivenuPozadinu.projectionMatrix = m;
  }
  
  /// <summary>
  /// Repeats the camera size, position and zero-size rect from InitLevel but leaves
  /// projectionMatrix alone, so an override already applied stays in effect.
  /// </summary>
  public void UgasiSkrivenuKameru()
  {
    kameraZaSkrivenuPozadinu.orthographicSize = 0.5f*768.0f;
    kameraZaSkrivenuPozadinu.transform.localPosition = new Vector3(POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, 0, -10);
    float pozX = (PORT_DO_SKRIVENE_POZADINE_KOORDINATA_X + Level13.SIRINA_SKRIVENE_POZADINE)/Level13.SIRINA_EKRANA;
    float pozY = (PORT_DO_SKRIVENE_POZADINE_KOORDINATA_Y + 0.5f*1152.0f)/Level13.VISINA_EKRANA;
    kameraZaSkrivenuPozadinu.rect = new Rect(pozX, pozY, 0.0f, 0.0f);
    skrivenaPozadinaAktivna = false;
    // With both centers set to zero, the background lands at
    // (POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, 0, 0) with scale 1, matching the camera's X.
    skrivenaPozadinaCentarXOsa = 0.0f; skrivenaPozadinaCentarYOsa = 0.0f;
    vrednostZumiranjaSkrivenaLokacija = 1.0f;
    skrivenaPozadina.transform.localPosition = new Vector3(skrivenaPozadinaCentarXOsa + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, skrivenaPozadinaCentarYOsa, 0);
    skrivenaPozadina.transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1.0f);
  }
  
  /// <summary>
  /// Resets the hint timer to full and places the eight trailing stars before slikaZaHint is shown
  /// again.
  /// </summary>
  public void InicijalizujPromenljiveZaHint()
  {
    // -100 is outside every array index in this class, so it cannot match a real item slot.
    redniBrojPredmetaNaKojiPokazujeHint = -100;
    trenutnoVremePunjenjaHint = UKUPNO_VREME_PUNJENJA_HINT;
    for(int i=0;i<8;i++) 
    {
      animacija1HintUToku[i] = false; animacija2HintUToku[i] = false; animacija3HintUToku[i] = false;
    }
    for(int i=0;i<8;i++) 
    {
      // Alpha falls by 0.08 per star. Star 0 gets 1.0, star 3 gets 0.76 and star 7 gets 0.44, so
      // later stars in the trail are fainter. All eight start at (-923, -486).
      float alfa = 0.08f*i;
      trenutnaPozicijaXZvezdiceZaHint[i] = -923.0f; trenutnaPozicijaYZvezdiceZaHint[i] = -486.0f;
      alphaZvezdiceZaHint[i] = 1.0f - alfa;
    }
    // Sizes shrink from 0.9 down to 0.3. The last three stars share 0.3.
    sizeZvezdiceZaHint[0] = 0.9f; sizeZvezdiceZaHint[1] = 0.7f; sizeZvezdiceZaHint[2] = 0.5f; sizeZvezdiceZaHint[3] = 0.4f; sizeZvezdiceZaHint[4] = 0.35f; sizeZvezdiceZaHint[5] = 0.3f; sizeZvezdiceZaHint[6] = 0.3f; sizeZvezdiceZaHint[7] = 0.3f; 
    for(int i=0;i<8;i++)
    {
      timeOfAnimationHint1[i] = 0; timeOfAnimationHint2[i] = 0; timeOfAnimationHint3[i] = 0;
    }
    timeOfAnimationHintTotal = 0;
    slikaZaHint.SetActive(true);
  }

  /// <summary>
  /// Clears in-progress flags and timers for every item, heart, anchor and animal slot, plus the
  /// single set of ship flags and timers. Positions, scales and GameObjects are left as they are.
  /// </summary>
  public void InicijalizujPromenljiveZaAnimaciju()
  {
    for(int i=0;i<40;i++)
    {
      animacija0UToku[i] = false; animacija1UToku[i] = false; animacija2UToku[i] = false;
    }
    for(int i=0;i<40;i++)
    {
      timeOfAnimation0[i] = 0; timeOfAnimation1[i] = 0; timeOfAnimation2[i] = 0; alphaAnimation0[i] = 0;
    }
    for(int i=0;i<3;i++)
    {
      animacija0SrceUToku[i] = false; animacija1SrceUToku[i] = false; animacija2SrceUToku[i] = false;
    }
    for(int i=0;i<3;i++)
    {
      timeOfAnimation0Srce[i] = 0; timeOfAnimation1Srce[i] = 0; timeOfAnimation2Srce[i] = 0; alphaAnimation0Srce[i] = 0;
    }
    for(int i=0;i<3;i++)
    {
      animacija0SidraUToku[i] = false; animacija1SidraUToku[i] = false; animacija2SidraUToku[i] = false;
    }
    for(int i=0;i<3;i++)
    {
      timeOfAnimation0Sidra[i] = 0; timeOfAnimation1Sidra[i] = 0; timeOfAnimation2Sidra[i] = 0; alphaAnimation0Sidra[i] = 0;
    }
    for(int i=0;i<9;i++)
    {
      animacija1ZivotinjaUToku[i] = false; animacija2ZivotinjaUToku[i] = false; animacija3ZivotinjaUToku[i] = false;
    }
    for(int i=0;i<9;i++)
    {
      timeOfAnimation1Zivotinja[i] = 0; timeOfAnimation2Zivotinja[i] = 0; timeOfAnimation3Zivotinja[i] = 0;
    }
    animacija1BrodovaUToku = false; animacija2BrodovaUToku = false; animacija3BrodovaUToku = false;
    timeOfAnimation1Brodova = 0; timeOfAnimation2Brodova = 0; timeOfAnimation3Brodova = 0;
  }

  /// <summary>
  /// Clears score, per-item, heart and anchor counter flags and timers. Per-star in-progress flags,
  /// alphas and positions are not touched here.
  /// </summary>
  public void InicijalizujPromenljiveZaPoene()
  {
    animiranjeScore = false; 
    animiranjePoena = false; animiranjeZvezdicaPoen = false;
    timeOfAnimationScore = 0;
    for(int i=0;i<40;i++)
    {
      animacijaUTokuPoeni[i] = false;
    }
    for(int i=0;i<40;i++)
    {
      timeOfAnimationPoeni[i] = 0;
    }
    // BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU must not exceed 4000, the length of
    // timeOfAnimationZvezdicaPoen, or this loop throws IndexOutOfRangeException.
    for(int i=0;i<BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU;i++)
    {
      timeOfAnimationZvezdicaPoen[i] = 0;
    }
    for(int i=0;i<40;i++)
    {
      timeOfAnimationZvezdicaPoenVremeDoSledeceZvezdice[i] = 0; 
      timeOfAnimationZvezdicaPoenProtekloVremeOdIspustanjaPrethodneZvezdice[i] = 0;
    }

    for(int i=0;i<3;i++)
    {
      animacijaUTokuPoeniSrce[i] = false;
    }
    for(int i=0;i<3;i++)
    {
      timeOfAnimationPoeniSrce[i] = 0;
    }
    for(int i=0;i<600;i++)
    {
      timeOfAnimationZvezdicaPoenSrce[i] = 0;
    }
    // 3*2+0 evaluates to 6, the full length of both heart spawn-timer arrays.
    for(int i=0;i<3*2+0;i++)
    {
      timeOfAnimationZvezdicaPoenSrceVremeDoSledeceZvezdice[i] = 0; 
      timeOfAnimationZvezdicaPoenSrceProtekloVremeOdIspustanjaPrethodneZvezdice[i] = 0;
    }
    
    for(int i=0;i<3;i++)
    {
      animacijaUTokuPoeniSidro[i] = false;
    }
    for(int i=0;i<3;i++)
    {
      timeOfAnimationPoeniSidro[i] = 0;
    }
    for(int i=0;i<600;i++)
    {
      timeOfAnimationZvezdicaPoenSidro[i] = 0;
    }
    // Same bound of 6 for the anchor spawn timers, which are also six slots long.
    for(int i=0;i<3*2+0;i++)
    {
      timeOfAnimationZvezdicaPoenSidroVremeDoSledeceZvezdice[i] = 0; 
      timeOfAnimationZvezdicaPoenSidroProtekloVremeOdIspustanjaPrethodneZvezdice[i] = 0;
    }
  }
  
}
