/*
 * Holds the per-level state of one level as fixed-size arrays, indexed by slot: 40 items, 6 text
 * tablets, 3 hearts and 3 anchors, 9 animals, 8 hint stars, and pools of point and score stars.
 * PostaviBrojLevelaIPreostaloVreme sets the level number and, for three known numbers, the
 * timed-mode length and the appearance index that DaLiImaSlike reads. InitLevel clears hint,
 * animation, point, port-star and tablet state, then calls GamePlayUcitaj, and then sets up the
 * hidden-background camera with a zero-size viewport. UgasiSkrivenuKameru puts that camera and the
 * hidden background back into the same collapsed state. The reset loops use fixed bounds that must
 * match the array lengths declared here.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public partial class Level10 : MonoBehaviour
{
    /// <summary>
    /// Starts at 19, but the timed-mode total below starts at 900, not the 780 that level 19 gets.
    /// The two only agree after PostaviBrojLevelaIPreostaloVreme has run.
    /// </summary>
    public int brojLevela = 19;

    int activePlayerIndex = -1;
    /// <summary>
    /// Set to 780, 540 or 360 for level numbers 19, 57 or 93. Any other level number leaves the
    /// value it already had.
    /// </summary>
    int UKUPNO_VREME_IGRANJA_TIMED_MODE = 900;


    /// <summary>
    /// Item slots 0..39 are shared by every 40-long array here, such as predmeti, brojPoenaPredmeta
    /// and the animation flags and timers. The reset loops also run to 40, so a new item count
    /// means changing every one of them.
    /// </summary>
    float[] PREDMET_KOORDINATA_X = new float[40];
    float[] PREDMET_KOORDINATA_Y = new float[40];

    float[] PREDMET_UVECAN_KOORDINATA_X = new float[40];
    float[] PREDMET_UVECAN_KOORDINATA_Y = new float[40];

    float[] aktuelnaPozicijaXPredmeta = new float[40];
    float[] aktuelnaPozicijaYPredmeta = new float[40];

    float KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE = 64.0f;


    /// <summary>
    /// Pool of 30 stars that animate at the port into the hidden background. Each star keeps its
    /// own base and enlarged coordinates, current position, per-step offset, time, scale, alpha and
    /// in-progress flag, all at the same index.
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

    GameObject[] zvezdiceZaPortDoSkrivenePozadine = new GameObject[30];

    /// <summary>
    /// Six text tablets. This length matches ispisPredmeta, ispisPredmetaKadaPadaju,
    /// podlogaZaPrikazPredmeta and the fall and fade-in arrays below, so tablet index i refers to
    /// the same tablet in all of them.
    /// </summary>
    float[] TEXT_PREDMETA_KOORDINATA_X = new float[6];
    float[] TEXT_PREDMETA_KOORDINATA_Y = new float[6];

    float POMERAJ_Y_TABLE_ZA_PRIKAZ_PREDMETA = 1.0f;

    float[] TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_X = new float[4];
    float[] TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_Y = new float[4];

    /// <summary>
    /// Per-item int flags, indexed like predmeti. The heart and anchor variants below hold only 3
    /// entries each.
    /// </summary>
    int[] currentPlayerDaLiSeTraziDatiPredmet = new int[40];
    int[] currentPlayerDaLiJeNadjenDatiPredmet = new int[40];
    int[] currentPlayerDaLiJeNadjenoDatoSrce = new int[3];
    int[] currentPlayerDaLiJeNadjenoDatoSidro = new int[3];
    int[] currentPlayerTableKojePostojeZaIspisPredmeta = new int[6];

    int[] nizKojiPamtiIndexe = new int[15];

    string[] imenaSvihPredmeta = new string[40];
    float[] sirinaIspisaPredmetaUPixelima = new float[40];
    float[] scaleIspisaPredmeta = new float[40];

    int[] nizIndexaDaLiSeTraziDatiPredmet = new int[15];

    int[] gdeSeNalaziPredmet = new int[40];

    public UnityEngine.UI.Text[] ispisPredmeta = new UnityEngine.UI.Text[6];
    public UnityEngine.UI.Text[] ispisPredmetaKadaPadaju = new UnityEngine.UI.Text[6];

    public UnityEngine.UI.Text[] ispisPreostalogBrojaPredmeta = new UnityEngine.UI.Text[4];

    bool[] animiranjePadaTableSaNatpisom = new bool[6];
    float[] timeOfAnimationPadaTableSaNatpisom = new float[6];
    float[] ugaoAnimiranjaPadaTableSaNatpisom = new float[6];

    bool[] animiranjeFadeInTableSaNatpisom = new bool[6];
    float[] timeOfAnimationFadeInTableSaNatpisom = new float[6];
    float[] sizeTablaSaNatpisom = new float[6];

    float[] trenutnaVelicinaTableSaNatpisom = new float[6];
    float[] trenutnaVelicinaSlova = new float[6];

    /// <summary>
    /// Set to 1, 2 or 3 by PostaviBrojLevelaIPreostaloVreme for levels 19, 57 and 93. DaLiImaSlike
    /// returns true only while it is below 3.
    /// </summary>
    int tekucePojavljivanjeNivoa = 1;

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
    /// Pool of 600 star slots for heart point animations, cleared in full by
    /// InicijalizujPromenljiveZaPoene.
    /// </summary>
    float[] ZVEZDICA_POEN_SRCE_KOORDINATA_X = new float[600];
    float[] ZVEZDICA_POEN_SRCE_KOORDINATA_Y = new float[600];
    float[] ZVEZDICA_POEN_SRCE_UVECAN_KOORDINATA_X = new float[600];
    float[] ZVEZDICA_POEN_SRCE_UVECAN_KOORDINATA_Y = new float[600];
    float[] aktuelnaPozicijaXZvezdicaPoenSrce = new float[600];
    float[] aktuelnaPozicijaYZvezdicaPoenSrce = new float[600];
    float[] ZVEZDICA_POEN_SRCE_ALPHA = new float[600];
    float[] scaleZvezdicaPoenSrce = new float[600];

    float[] timeOfAnimationPoeniSrce = new float[3];
    float[] vremeAnimiranjaPoenaSrce = new float[3];
    float[] timeOfAnimationZvezdicaPoenSrce = new float[600];
    /// <summary>
    /// These release-timing arrays and indexRednogBrojaZvezdiceSrce have 6 entries, while the heart
    /// arrays have 3. The reset loop clears all 6.
    /// </summary>
    float[] timeOfAnimationZvezdicaPoenSrceVremeDoSledeceZvezdice = new float[6];
    float[] timeOfAnimationZvezdicaPoenSrceProtekloVremeOdIspustanjaPrethodneZvezdice = new float[6];

    int[] indexRednogBrojaZvezdiceSrce = new int[6];

    bool[] animacijaUTokuPoeniSrce = new bool[3];
    bool[] animacijaUTokuZvezdicaPoenSrce = new bool[600];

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

    float[] timeOfAnimationPoeniSidro = new float[3];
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

    bool[] animacija1ZivotinjaUToku = new bool[9];
    bool[] animacija2ZivotinjaUToku = new bool[9];
    bool[] animacija3ZivotinjaUToku = new bool[9];

    float[] timeOfAnimation1Zivotinja = new float[9];
    float[] timeOfAnimation2Zivotinja = new float[9];
    float[] timeOfAnimation3Zivotinja = new float[9];


    GameObject[] predmeti = new GameObject[40];
    GameObject[] predmetiCeli = new GameObject[40];
    GameObject[] podlogaZaPrikazPredmeta = new GameObject[6];

    int[] brojPoenaPredmeta = new int[40];
    float[] POEN_KOORDINATA_X = new float[40];
    float[] POEN_KOORDINATA_Y = new float[40];

    float[] POEN_UVECAN_KOORDINATA_X = new float[40];
    float[] POEN_UVECAN_KOORDINATA_Y = new float[40];

    float[] aktuelnaPozicijaXPoen = new float[40];
    float[] aktuelnaPozicijaYPoen = new float[40];

    /// <summary>
    /// Pool of 4000 star slots for item point animations. InicijalizujPromenljiveZaPoene clears
    /// timers only for the first BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU entries, so that constant
    /// must stay at or below 4000 or the loop throws IndexOutOfRangeException.
    /// </summary>
    float[] ZVEZDICA_POEN_KOORDINATA_X = new float[4000];
    float[] ZVEZDICA_POEN_KOORDINATA_Y = new float[4000];
    float[] ZVEZDICA_POEN_UVECAN_KOORDINATA_X = new float[4000];
    float[] ZVEZDICA_POEN_UVECAN_KOORDINATA_Y = new float[4000];
    float[] aktuelnaPozicijaXZvezdicaPoen = new float[4000];
    float[] aktuelnaPozicijaYZvezdicaPoen = new float[4000];
    float[] ZVEZDICA_POEN_ALPHA = new float[4000];
    float[] scaleZvezdicaPoen = new float[4000];

    float[] timeOfAnimationPoeni = new float[40];
    float[] vremeAnimiranjaPoena = new float[40];
    float[] timeOfAnimationZvezdicaPoen = new float[4000];

    /// <summary>
    /// Per-item timers that pace how stars are released, one after another, for each of the 40
    /// items. Both are reset to zero for every item.
    /// </summary>
    float[] timeOfAnimationZvezdicaPoenVremeDoSledeceZvezdice = new float[40];
    float[] timeOfAnimationZvezdicaPoenProtekloVremeOdIspustanjaPrethodneZvezdice = new float[40];

    int[] indexRednogBrojaZvezdice = new int[40];

    bool[] animacijaUTokuPoeni = new bool[40];
    bool[] animacijaUTokuZvezdicaPoen = new bool[4000];

    //HINT
    bool[] animacija1HintUToku = new bool[8];
    bool[] animacija2HintUToku = new bool[8];
    bool[] animacija3HintUToku = new bool[8];
    /// <summary>
    /// Full hint refill time. InicijalizujPromenljiveZaHint copies it into
    /// trenutnoVremePunjenjaHint, so a level starts with the refill counter at this value.
    /// </summary>
    public float UKUPNO_VREME_PUNJENJA_HINT = 30.0f;
    /// <summary>
    /// Eight hint stars form a trail. At reset, each gets the same start point, a falling alpha and
    /// a shrinking size, with index 0 the brightest and largest.
    /// </summary>
    float[] trenutnaPozicijaXZvezdiceZaHint = new float[8];
    float[] trenutnaPozicijaYZvezdiceZaHint = new float[8];
    float[] alphaZvezdiceZaHint = new float[8];
    float[] sizeZvezdiceZaHint = new float[8];
    float[] timeOfAnimationHint1 = new float[8];
    float[] timeOfAnimationHint2 = new float[8];
    float[] timeOfAnimationHint3 = new float[8];

    GameObject[] zvezdicaZaHint = new GameObject[8];
    GameObject[] zvezdicaZaHintSkriveneLokacije = new GameObject[8];

    float BRZINA_OKRETANJA_ZVEZDICE = 500.0f;

    bool[] animacija0UToku = new bool[40];
    bool[] animacija1UToku = new bool[40];
    bool[] animacija2UToku = new bool[40];

    float[] timeOfAnimation0 = new float[40];
    float[] timeOfAnimation1 = new float[40];
    float[] timeOfAnimation2 = new float[40];
    float[] alphaAnimation0 = new float[40];
    /// <summary>
    /// Durations of the three item animation phases, in the same units as the timeOfAnimation0..2
    /// counters that are reset to zero.
    /// </summary>
    float UKUPNO_VREME_ANIMIRANJA_0 = 0.05f;
    float UKUPNO_VREME_ANIMIRANJA_1 = 0.8f;
    float UKUPNO_VREME_ANIMIRANJA_2 = 1.0f;
    float PROCENAT_UVECANJA_ANIMACIJA_1 = 2.0f;

    GameObject[] krugZaVaranje = new GameObject[40];
    GameObject[] krugZaVaranjeSrce = new GameObject[3];
    GameObject[] krugZaVaranjeSidro = new GameObject[3];


    //ZA ZUM

    public float vrednostZumiranja = 1.0f;
    /// <summary>
    /// Scale of the hidden background. UgasiSkrivenuKameru resets it to 1 and writes it into the
    /// background's localScale.
    /// </summary>
    public float vrednostZumiranjaSkrivenaLokacija = 1.0f;

    GameObject[] prikazPoena = new GameObject[40];
    GameObject[] prikazPoenaSkrivenaLokacija = new GameObject[40];
    GameObject[] prikazZvezdicaPoen = new GameObject[4000];
    GameObject[] prikazZvezdicaPoenSkrivenaLokacija = new GameObject[4000];

    GameObject[] srce = new GameObject[3];
    GameObject[] srceCelo = new GameObject[3];

    GameObject[] sidro = new GameObject[3];
    GameObject[] sidroCelo = new GameObject[3];

    GameObject[] prikazSidraZaBrodove = new GameObject[3];

    GameObject[] zivotinje = new GameObject[9];
    GameObject[] brodovi = new GameObject[3];

    GameObject[] prikazPoenaSrce = new GameObject[3];
    GameObject[] prikazZvezdicaPoenSrce = new GameObject[600];

    GameObject[] prikazPoenaSidro = new GameObject[3];
    GameObject[] prikazZvezdicaPoenSidro = new GameObject[600];

    /// <summary>
    /// Score stars (300) and time stars (1000) each keep a start position, an end position, alpha,
    /// a timer and a flag at matching indices.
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

    GameObject[] zvezdicaScore = new GameObject[300];
    GameObject[] zvezdicaTime = new GameObject[1000];

    /// <summary>
    /// Three parallel arrays of 20000 entries: a point amount, a waiting flag and a wait time per
    /// slot.
    /// </summary>
    int[] brojPoenaKojiPrebacujemoUFrame = new int[20000];
    bool[] uTokuVremeZaCekanjeZaPrikazPoena = new bool[20000];
    float[] vremeCekanjaZaPrikazPoena = new float[20000];



    /// <summary>
    /// A second, 10-slot set of port stars with the same fields as the 30-slot set, plus a delay
    /// before each star's animation starts.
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
    /// The animal album has 180 entries, each with a name, a found flag, an integer position and
    /// two GameObjects (full and silhouette). Its name text has 18 slots.
    /// </summary>
    string[] imenaZivotinja = new string[180];
    bool[] zivotinjaJeNadjena = new bool[180];
    int[] pozicijaZivotinjeX = new int[180];
    int[] pozicijaZivotinjeY = new int[180];

    GameObject[] zivotinjeAlbum = new GameObject[180];
    GameObject[] zivotinjeAlbumSilueta = new GameObject[180];

    public UnityEngine.UI.Text[] ispisImenaZivotinja = new UnityEngine.UI.Text[18];


    /// <summary>
    /// The ship album has the same layout with 60 entries, and 12 name text slots.
    /// </summary>
    string[] imenaBrodova = new string[60];
    bool[] brodJeNadjen = new bool[60];
    int[] pozicijaBrodaX = new int[60];
    int[] pozicijaBrodaY = new int[60];

    GameObject[] brodoviAlbum = new GameObject[60];
    GameObject[] brodoviAlbumSilueta = new GameObject[60];

    public UnityEngine.UI.Text[] ispisImenaBrodova = new UnityEngine.UI.Text[12];

    public UnityEngine.UI.Text[] textUMeniju = new UnityEngine.UI.Text[10];
    public UnityEngine.UI.Text[] textUMenijuSkrivenaLokacija = new UnityEngine.UI.Text[10];


 









    /// <summary>
    /// Stores the level number, then picks timed-mode length and appearance index from it. For
    /// example, 57 gives 540 and 2, and 93 gives 360 and 3. A number outside 19, 57 and 93 leaves
    /// both fields as they were. Because DaLiImaSlike reads the appearance index, this method must
    /// run before DaLiImaSlike is called.
    /// </summary>
    public void PostaviBrojLevelaIPreostaloVreme(int brLevela)
    {
        brojLevela = brLevela;


        if(brojLevela == 19)
        {
            UKUPNO_VREME_IGRANJA_TIMED_MODE = 780;
            tekucePojavljivanjeNivoa = 1;
        }

        if(brojLevela == 57)
        {
            UKUPNO_VREME_IGRANJA_TIMED_MODE = 540;
            tekucePojavljivanjeNivoa = 2;
        }

        if(brojLevela == 93)
        {
            UKUPNO_VREME_IGRANJA_TIMED_MODE = 360;
            tekucePojavljivanjeNivoa = 3;
        }
    }


    /// <summary>
    /// Returns true for appearance index 1 or 2 and false for 3 or more. The initial false is
    /// always overwritten by one of the two branches.
    /// </summary>
    public bool DaLiImaSlike()
    {

        bool daLiImaSlike = false;
        if (tekucePojavljivanjeNivoa >= 3)
        {
            daLiImaSlike = false;
        }
        else
        {
            daLiImaSlike = true;
        }

        return daLiImaSlike;
    }


    /// <summary>
    /// Order matters here. The five reset methods clear animation and timer state before
    /// GamePlayUcitaj runs, and only then is the hidden-background camera placed. The camera gets
    /// orthographic size 384 (768 units tall), sits at z = -10 so sprites at z = 0 are in front of
    /// it, and gets a viewport rect of zero width and height, so it draws nothing until something
    /// enlarges that rect.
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
        kameraZaSkrivenuPozadinu.orthographicSize = 384.0f;
        kameraZaSkrivenuPozadinu.transform.localPosition = new UnityEngine.Vector3(POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, 0.0f, -10.0f);

        // Turns the right edge of the port (its X plus the hidden background width) into a 0..1
        // fraction of the screen width, so the collapsed viewport sits at that edge.
        float koordinataRectaX = (PORT_DO_SKRIVENE_POZADINE_KOORDINATA_X + SIRINA_SKRIVENE_POZADINE )/ SIRINA_EKRANA;
        // 576 units are added to the port's Y before it is turned into a 0..1 viewport fraction.
        // For example, a port Y of 0 on the screen 1152 high gives 576 / 1152 = 0.5.
        float koordinataRectaY = (PORT_DO_SKRIVENE_POZADINE_KOORDINATA_Y + 576.0f) / VISINA_EKRANA;
        kameraZaSkrivenuPozadinu.rect = new Rect(koordinataRectaX, koordinataRectaY, 0.0f, 0.0f);

        // Sets the horizontal projection scale to 1/512. For an orthographic matrix m00 is 2 /
        // width, so the visible width becomes 1024 units whatever the viewport's aspect ratio,
        // paired with the 768-unit height from size 384. Unity keeps an assigned projection matrix
        // until ResetProjectionMatrix is called, so later orthographicSize writes do not rebuild
        // it.
        UnityEngine.Matrix4x4 projMatrix = kameraZaSkrivenuPozadinu.projectionMatrix;
        projMatrix.m00 = 0.001953125f;
        kameraZaSkrivenuPozadinu.projectionMatrix = projMatrix;
    }


    /// <summary>
    /// Collapses the hidden-background camera to the same zero-size rect at the port edge that
    /// InitLevel uses, and turns the hidden background off. It also resets the background's center
    /// to 0,0 and its zoom to 1. The rect formulas repeat those in InitLevel, so a change to one
    /// must be copied to the other.
    /// </summary>
    public void UgasiSkrivenuKameru()
    {
        kameraZaSkrivenuPozadinu.orthographicSize = 384.0f;
        kameraZaSkrivenuPozadinu.transform.localPosition = new UnityEngine.Vector3(POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, 0.0f, -10.0f);

        float koordinataRectaX = (PORT_DO_SKRIVENE_POZADINE_KOORDINATA_X + SIRINA_SKRIVENE_POZADINE) / SIRINA_EKRANA;
        float koordinataRectaY = (PORT_DO_SKRIVENE_POZADINE_KOORDINATA_Y + 576.0f) / VISINA_EKRANA;
        kameraZaSkrivenuPozadinu.rect = new Rect(koordinataRectaX, koordinataRectaY, 0.0f, 0.0f);

        skrivenaPozadinaAktivna = false;
        skrivenaPozadinaCentarXOsa = 0.0f;
        skrivenaPozadinaCentarYOsa = 0.0f;
        vrednostZumiranjaSkrivenaLokacija = 1.0f;
        // The background X is offset by the camera's X, so a center of 0 puts the background
        // directly under the hidden camera at scale 1.
        skrivenaPozadina.transform.localPosition = new Vector3(skrivenaPozadinaCentarXOsa + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, skrivenaPozadinaCentarYOsa, 0.0f);
        skrivenaPozadina.transform.localScale = new UnityEngine.Vector3(vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1);
    }








    /// <summary>
    /// Resets the hint: no target item, a full refill counter, all eight trail stars idle at one
    /// start point with zero timers, and the hint image shown again.
    /// </summary>
    public void InicijalizujPromenljiveZaHint()
    {
        // -100 lies outside the 0..39 range of the item arrays, so it cannot match any item index.
        redniBrojPredmetaNaKojiPokazujeHint = -100;
        trenutnoVremePunjenjaHint = UKUPNO_VREME_PUNJENJA_HINT;

        for (int i = 0; i < 8; i++)
        {
            animacija1HintUToku[i] = false;
            animacija2HintUToku[i] = false;
            animacija3HintUToku[i] = false;
        }

        for (int i = 0; i < 8; i++)
        {
            // Each trail star loses 0.08 alpha per index: i = 0 gives 1.0, i = 3 gives 0.76 and i
            // = 7 gives 0.44.
            float koefAlpha = i * 0.08f;
            trenutnaPozicijaXZvezdiceZaHint[i] = -923.0f;
            trenutnaPozicijaYZvezdiceZaHint[i] = -486.0f;
            alphaZvezdiceZaHint[i] = 1.0f - koefAlpha;
        }

        // Sizes shrink from 0.9 down to 0.3, and the last three stars share 0.3.
        sizeZvezdiceZaHint[0] = 0.9f;
        sizeZvezdiceZaHint[1] = 0.7f;
        sizeZvezdiceZaHint[2] = 0.5f;
        sizeZvezdiceZaHint[3] = 0.4f;
        sizeZvezdiceZaHint[4] = 0.35f;

        sizeZvezdiceZaHint[5] = 0.3f;
        sizeZvezdiceZaHint[6] = 0.3f;
        sizeZvezdiceZaHint[7] = 0.3f;

        for (int i = 0; i < 8; i++)
        {
            timeOfAnimationHint1[i] = 0.0f;
            timeOfAnimationHint2[i] = 0.0f;
            timeOfAnimationHint3[i] = 0.0f;
        }

        timeOfAnimationHintTotal = 0.0f;

        // Re-enables slikaZaHint, so a new level always starts with the hint image active.
        slikaZaHint.SetActive(true);
    }





    /// <summary>
    /// Clears the in-progress flags and timers of the item, heart, anchor and animal animations,
    /// and the single set of ship animation fields. Loop bounds 40, 3, 3 and 9 equal the array
    /// lengths, so changing an array size means changing its loop.
    /// </summary>
    public void InicijalizujPromenljiveZaAnimaciju()
    {
        for (int i = 0; i < 40; i++)
        {
            animacija0UToku[i] = false;
            animacija1UToku[i] = false;
            animacija2UToku[i] = false;
        }


        for (int i = 0; i < 40; i++)
        {
            timeOfAnimation0[i] = 0.0f;
            timeOfAnimation1[i] = 0.0f;
            timeOfAnimation2[i] = 0.0f;
            // Alpha for the first animation phase restarts at 0 for every item.
            alphaAnimation0[i] = 0.0f;
        }

        for (int i = 0; i < 3; i++)
        {
            animacija0SrceUToku[i] = false;
            animacija1SrceUToku[i] = false;
            animacija2SrceUToku[i] = false;
        }

        for (int i = 0; i < 3; i++)
        {
            timeOfAnimation0Srce[i] = 0.0f;
            timeOfAnimation1Srce[i] = 0.0f;
            timeOfAnimation2Srce[i] = 0.0f;
            alphaAnimation0Srce[i] = 0.0f;
        }


        for (int i = 0; i < 3; i++)
        {
            animacija0SidraUToku[i] = false;
            animacija1SidraUToku[i] = false;
            animacija2SidraUToku[i] = false;
        }

        for (int i = 0; i < 3; i++)
        {
            timeOfAnimation0Sidra[i] = 0.0f;
            timeOfAnimation1Sidra[i] = 0.0f;
            timeOfAnimation2Sidra[i] = 0.0f;
            alphaAnimation0Sidra[i] = 0.0f;
        }


        for (int i = 0; i < 9; i++)
        {
            animacija1ZivotinjaUToku[i] = false;
            animacija2ZivotinjaUToku[i] = false;
            animacija3ZivotinjaUToku[i] = false;
        }

        for (int i = 0; i < 9; i++)
        {
            timeOfAnimation1Zivotinja[i] = 0.0f;
            timeOfAnimation2Zivotinja[i] = 0.0f;
            timeOfAnimation3Zivotinja[i] = 0.0f;
        }

        // Ships share one set of flags and timers rather than one per ship, so all ships animate
        // through the same three phases together.
        animacija1BrodovaUToku = false;
        animacija2BrodovaUToku = false;
        animacija3BrodovaUToku = false;

        timeOfAnimation1Brodova = 0.0f;
        timeOfAnimation2Brodova = 0.0f;
        timeOfAnimation3Brodova = 0.0f;
    }




    /// <summary>
    /// Stops the score, points and star animations and zeroes their timers for items, hearts and
    /// anchors. For the star slots only the timers are cleared; the animacijaUTokuZvezdicaPoen,
    /// Srce and Sidro flags keep whatever values they had.
    /// </summary>
    public void InicijalizujPromenljiveZaPoene()
    {
        animiranjeScore = false;
        animiranjePoena = false;
        animiranjeZvezdicaPoen = false;
        timeOfAnimationScore = 0.0f;

        for (int i = 0; i < 40; i++)
        {
            animacijaUTokuPoeni[i] = false;
        }

        for (int i = 0; i < 40; i++)
        {
            timeOfAnimationPoeni[i] = 0.0f;
        }


        // Clears only as many item star timers as the per-second point count, not the whole
        // 4000-slot pool.
        for (int i = 0; i < BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU; i++)
        {
            timeOfAnimationZvezdicaPoen[i] = 0.0f;
        }


        for (int i = 0; i < 40; i++)
        {
            timeOfAnimationZvezdicaPoenVremeDoSledeceZvezdice[i] = 0.0f;
            timeOfAnimationZvezdicaPoenProtekloVremeOdIspustanjaPrethodneZvezdice[i] = 0.0f;
        }

        for (int i = 0; i < 3; i++)
        {
            animacijaUTokuPoeniSrce[i] = false;
        }

        for (int i = 0; i < 3; i++)
        {
            timeOfAnimationPoeniSrce[i] = 0.0f;
        }


        // The heart star pool is cleared in full, all 600 slots.
        for (int i = 0; i < 600; i++)
        {
            timeOfAnimationZvezdicaPoenSrce[i] = 0.0f;
        }


        // Clears all 6 release-timing entries for hearts, matching the 6-entry arrays rather than
        // the 3 hearts.
        for (int i = 0; i < 6; i++)
        {
            timeOfAnimationZvezdicaPoenSrceVremeDoSledeceZvezdice[i] = 0.0f;
            timeOfAnimationZvezdicaPoenSrceProtekloVremeOdIspustanjaPrethodneZvezdice[i] = 0.0f;
        }



        for (int i = 0; i < 3; i++)
        {
            animacijaUTokuPoeniSidro[i] = false;
        }

        for (int i = 0; i < 3; i++)
        {
            timeOfAnimationPoeniSidro[i] = 0.0f;
        }


        // The anchor star pool is cleared in full, the same as for hearts.
        for (int i = 0; i < 600; i++)
        {
            timeOfAnimationZvezdicaPoenSidro[i] = 0.0f;
        }


        // Clears all 6 anchor release-timing entries, matching those arrays' length.
        for (int i = 0; i < 6; i++)
        {
            timeOfAnimationZvezdicaPoenSidroVremeDoSledeceZvezdice[i] = 0.0f;
            timeOfAnimationZvezdicaPoenSidroProtekloVremeOdIspustanjaPrethodneZvezdice[i] = 0.0f;
        }


    }



}
