/*
 * Holds the initial state of the Level12 level and sets it up for play. Fixed-size parallel arrays
 * keep per-object positions, animation flags and timers for items, hint stars, hearts, anchors,
 * animals, ships, point popups and star pools, with one index per object.
 * PostaviBrojLevelaIPreostaloVreme picks the timed-mode limit and the appearance count from the
 * level number, and DaLiImaSlike reads that count. InitLevel runs five reset routines in a fixed
 * order, then GamePlayUcitaj, and then sets up the camera for the hidden background.
 * UgasiSkrivenuKameru puts that camera and the hidden background back to their starting layout.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class Level12 : MonoBehaviour
{
    //tezina brodovi----------------------------------------------------------------
    public int brojLevela = 23;
    //--------------------------------------------------------------------------------
    private int activePlayerIndex = -1;
    /// <summary>
    /// Starts at 900 and keeps that value until PostaviBrojLevelaIPreostaloVreme runs, even though
    /// brojLevela already defaults to 23. That method writes 720, 480 or 360 for levels 23, 61 and
    /// 119, and leaves this field unchanged for any other level number.
    /// </summary>
    private int UKUPNO_VREME_IGRANJA_TIMED_MODE = 900;

    /// <summary>
    /// The item arrays here and below all have 40 slots, and the reset loops in this class run from
    /// 0 to 39, so any item index used with them must stay below 40. The same index picks the
    /// matching item in predmeti, predmetiCeli, krugZaVaranje and prikazPoena.
    /// </summary>
    private float[] PREDMET_KOORDINATA_X = new float[40];
    private float[] PREDMET_KOORDINATA_Y = new float[40];
    private float[] PREDMET_UVECAN_KOORDINATA_X = new float[40];
    private float[] PREDMET_UVECAN_KOORDINATA_Y = new float[40];
    private float[] aktuelnaPozicijaXPredmeta = new float[40];
    private float[] aktuelnaPozicijaYPredmeta = new float[40];

    private float KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE = 64;

    /// <summary>
    /// Each of the thirty stars has one slot in every one of these twelve arrays, and its
    /// GameObject is in zvezdiceZaPortDoSkrivenePozadine, which is also 30 long.
    /// </summary>
    private float[] ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X = new float[30];
    private float[] ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y = new float[30];
    private float[] ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X = new float[30];
    private float[] ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y = new float[30];
    private float[] trenutnaPozicijaXZvezdiceSkrivenePozadine = new float[30];
    private float[] trenutnaPozicijaYZvezdiceSkrivenePozadine = new float[30];
    private float[] pomerajXZvezdiceSkrivenePozadine = new float[30];
    private float[] pomerajYZvezdiceSkrivenePozadine = new float[30];
    private float[] vremeAnimiranjaZvezdiceSkrivenePozadine = new float[30];
    private float[] scaleZvezdiceSkrivenePozadine = new float[30];
    private float[] alphaZvezdiceSkrivenePozadine = new float[30];
    private bool[] animiranjeUTokuZvezdiceSkrivenePozadine = new bool[30];

    /// <summary>
    /// The six-slot arrays match ispisPredmeta, ispisPredmetaKadaPadaju, podlogaZaPrikazPredmeta
    /// and the falling-sign arrays, all six long. The four-slot remaining-count coordinates match
    /// ispisPreostalogBrojaPredmeta.
    /// </summary>
    private float[] TEXT_PREDMETA_KOORDINATA_X = new float[6];
    private float[] TEXT_PREDMETA_KOORDINATA_Y = new float[6];
    private float POMERAJ_Y_TABLE_ZA_PRIKAZ_PREDMETA = 1f;
    private float[] TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_X = new float[4];
    private float[] TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_Y = new float[4];

    /// <summary>
    /// These state arrays hold ints, not bools. Their lengths follow the objects they describe: 40
    /// items, 3 hearts and 3 anchors.
    /// </summary>
    private int[] currentPlayerDaLiSeTraziDatiPredmet = new int[40];
    private int[] currentPlayerDaLiJeNadjenDatiPredmet = new int[40];
    private int[] currentPlayerDaLiJeNadjenoDatoSrce = new int[3];
    private int[] currentPlayerDaLiJeNadjenoDatoSidro = new int[3];
    private int[] currentPlayerTableKojePostojeZaIspisPredmeta = new int[6];
    //niz koji pamti indexe predmeta koji prenosi sa nivo di se spasava
    private int[] nizKojiPamtiIndexe = new int[15];
    //---------------------------------------------------------
    private string[] imenaSvihPredmeta = new string[40];
    private float[] sirinaIspisaPredmetaUPixelima = new float[40];
    private float[] scaleIspisaPredmeta = new float[40];

    //HINT-------------------------------------------------------------------------------------------
    //niz indeksa za one predmete gde NE trazimo
    private int[] nizIndexaDaLiSeTraziDatiPredmet = new int[15];
    //na kojoj tabli se nalazi koji predmet
    private int[] gdeSeNalaziPredmet = new int[40];
    /// <summary>
    /// The hint trail has eight stars, with one slot each in zvezdicaZaHint and
    /// zvezdicaZaHintSkriveneLokacije. InicijalizujPromenljiveZaHint stacks all eight at one point
    /// and gives each a lower alpha and size than the one before it.
    /// </summary>
    private bool[] animacija1HintUToku = new bool[8];
    private bool[] animacija2HintUToku = new bool[8];
    private bool[] animacija3HintUToku = new bool[8];
    private float[] trenutnaPozicijaXZvezdiceZaHint = new float[8];
    private float[] trenutnaPozicijaYZvezdiceZaHint = new float[8];
    private float[] alphaZvezdiceZaHint = new float[8];
    private float[] sizeZvezdiceZaHint = new float[8];
    private float[] timeOfAnimationHint1 = new float[8];
    private float[] timeOfAnimationHint2 = new float[8];
    private float[] timeOfAnimationHint3 = new float[8];
    /// <summary>
    /// Unity serializes this field because it is public, so a value set in the scene replaces 30.
    /// InicijalizujPromenljiveZaHint copies whichever value is in effect into
    /// trenutnoVremePunjenjaHint.
    /// </summary>
    public float UKUPNO_VREME_PUNJENJA_HINT = 30f;
    //-------------------------------------------------------------------------------------
    //TABLA SA NATPISOM KOJA PADA
    private bool[] animiranjePadaTableSaNatpisom = new bool[6];
    /// <summary>
    /// There is one falling-sign slot per item board (six). InicijalizujPromenljiveZaAnimaciju does
    /// not touch these; InitLevel calls InicijalizujPromenljiveZaTabluSaNatipsom for them
    /// separately.
    /// </summary>
    private float[] timeOfAnimationPadaTableSaNatpisom = new float[6];
    private float[] ugaoAnimiranjaPadaTableSaNatpisom = new float[6];
    private bool[] animiranjeFadeInTableSaNatpisom = new bool[6];
    private float[] timeOfAnimationFadeInTableSaNatpisom = new float[6];
    private float[] sizeTablaSaNatpisom = new float[6];
    private float[] trenutnaVelicinaTableSaNatpisom = new float[6];
    private float[] trenutnaVelicinaSlova = new float[6];
    //-------------------------------------------------------------
    //TABLA SA JOSOM JEDNIM NATPISOM 3 U LEVELU KAD POVECAVAMO
    private int tekucePojavljivanjeNivoa = 1;
    //---------------------------------------------------------

    //SRCE---------------------------------------------------------------------------------------
    private float[] SRCE_KOORDINATA_X = new float[3];
    /// <summary>
    /// The heart arrays have three slots, the same as srce, srceCelo, krugZaVaranjeSrce and
    /// prikazPoenaSrce, so a heart index must stay below 3.
    /// </summary>
    private float[] SRCE_KOORDINATA_Y = new float[3];
    private float[] SRCE_UVECAN_KOORDINATA_X = new float[3];
    private float[] SRCE_UVECAN_KOORDINATA_Y = new float[3];
    private float[] aktuelnaPozicijaXSrca = new float[3];
    private float[] aktuelnaPozicijaYSrca = new float[3];
    private bool[] animacija0SrceUToku = new bool[3];
    private bool[] animacija1SrceUToku = new bool[3];
    private bool[] animacija2SrceUToku = new bool[3];
    private float[] timeOfAnimation0Srce = new float[3];
    private float[] timeOfAnimation1Srce = new float[3];
    private float[] timeOfAnimation2Srce = new float[3];
    private float[] alphaAnimation0Srce = new float[3];

    //SIDRO---------------------------------------------------------------------------------------
    private float[] SIDRO_KOORDINATA_X = new float[3];
    /// <summary>
    /// The anchor arrays follow the same three-slot layout as the hearts. They also carry an extra
    /// coordinate pair for the three prikazSidraZaBrodove objects.
    /// </summary>
    private float[] SIDRO_KOORDINATA_Y = new float[3];
    private float[] SIDRO_UVECAN_KOORDINATA_X = new float[3];
    private float[] SIDRO_UVECAN_KOORDINATA_Y = new float[3];
    private float[] aktuelnaPozicijaXSidra = new float[3];
    private float[] aktuelnaPozicijaYSidra = new float[3];
    private float[] PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X = new float[3];
    private float[] PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y = new float[3];
    private bool[] animacija0SidraUToku = new bool[3];
    private bool[] animacija1SidraUToku = new bool[3];
    private bool[] animacija2SidraUToku = new bool[3];
    private float[] timeOfAnimation0Sidra = new float[3];
    private float[] timeOfAnimation1Sidra = new float[3];
    private float[] timeOfAnimation2Sidra = new float[3];
    private float[] alphaAnimation0Sidra = new float[3];

    //POENI SRCE-----------------------------------------------------------------------------------
    private int[] brojPoenaPredmetaSrce = new int[3];
    private float[] POEN_SRCE_KOORDINATA_X = new float[3];
    private float[] POEN_SRCE_KOORDINATA_Y = new float[3];
    private float[] POEN_SRCE_UVECAN_KOORDINATA_X = new float[3];
    private float[] POEN_SRCE_UVECAN_KOORDINATA_Y = new float[3];
    private float[] aktuelnaPozicijaXPoenSrce = new float[3];
    private float[] aktuelnaPozicijaYPoenSrce = new float[3];

    //animacija una trenutno u toku
    private bool[] animacijaUTokuPoeniSrce = new bool[3];
    private float[] timeOfAnimationPoeniSrce = new float[3];
    private float[] vremeAnimiranjaPoenaSrce = new float[3];

    //ZVEZDICA POEN SRCE---------------------------------------------------------------------------------------
    private float[] ZVEZDICA_POEN_SRCE_KOORDINATA_X = new float[600];
    /// <summary>
    /// The heart star pool has 600 slots per array, matching prikazZvezdicaPoenSrce. The three
    /// release-timing arrays below it are six long and are indexed apart from the pool.
    /// </summary>
    private float[] ZVEZDICA_POEN_SRCE_KOORDINATA_Y = new float[600];
    private float[] ZVEZDICA_POEN_SRCE_UVECAN_KOORDINATA_X = new float[600];
    private float[] ZVEZDICA_POEN_SRCE_UVECAN_KOORDINATA_Y = new float[600];
    private float[] aktuelnaPozicijaXZvezdicaPoenSrce = new float[600];
    private float[] aktuelnaPozicijaYZvezdicaPoenSrce = new float[600];
    private float[] ZVEZDICA_POEN_SRCE_ALPHA = new float[600];
    private float[] scaleZvezdicaPoenSrce = new float[600];

    //animacija una trenutno u toku
    private bool[] animacijaUTokuZvezdicaPoenSrce = new bool[600];
    private float[] timeOfAnimationZvezdicaPoenSrce = new float[600];
    private float[] timeOfAnimationZvezdicaPoenSrceVremeDoSledeceZvezdice = new float[6];
    private float[] timeOfAnimationZvezdicaPoenSrceProtekloVremeOdIspustanjaPrethodneZvezdice = new float[6];
    private int[] indexRednogBrojaZvezdiceSrce = new int[6];

    //POENI SIDRO-----------------------------------------------------------------------------------
    private int[] brojPoenaPredmetaSidro = new int[3];
    private float[] POEN_SIDRO_KOORDINATA_X = new float[3];
    private float[] POEN_SIDRO_KOORDINATA_Y = new float[3];
    private float[] POEN_SIDRO_UVECAN_KOORDINATA_X = new float[3];
    private float[] POEN_SIDRO_UVECAN_KOORDINATA_Y = new float[3];
    private float[] aktuelnaPozicijaXPoenSidro = new float[3];
    private float[] aktuelnaPozicijaYPoenSidro = new float[3];

    //animacija una trenutno u toku
    private bool[] animacijaUTokuPoeniSidro = new bool[3];
    private float[] timeOfAnimationPoeniSidro = new float[3];
    private float[] vremeAnimiranjaPoenaSidro = new float[3];

    //ZVEZDICA POEN SIDRO---------------------------------------------------------------------------------------
    private float[] ZVEZDICA_POEN_SIDRO_KOORDINATA_X = new float[600];
    /// <summary>
    /// The anchor star pool mirrors the heart pool: 600 per-star slots matching
    /// prikazZvezdicaPoenSidro, plus six-entry release-timing arrays.
    /// </summary>
    private float[] ZVEZDICA_POEN_SIDRO_KOORDINATA_Y = new float[600];
    private float[] ZVEZDICA_POEN_SIDRO_UVECAN_KOORDINATA_X = new float[600];
    private float[] ZVEZDICA_POEN_SIDRO_UVECAN_KOORDINATA_Y = new float[600];
    private float[] aktuelnaPozicijaXZvezdicaPoenSidro = new float[600];
    private float[] aktuelnaPozicijaYZvezdicaPoenSidro = new float[600];
    private float[] ZVEZDICA_POEN_SIDRO_ALPHA = new float[600];
    private float[] scaleZvezdicaPoenSidro = new float[600];

    //animacija una trenutno u toku
    private bool[] animacijaUTokuZvezdicaPoenSidro = new bool[600];
    private float[] timeOfAnimationZvezdicaPoenSidro = new float[600];
    private float[] timeOfAnimationZvezdicaPoenSidroVremeDoSledeceZvezdice = new float[6];
    private float[] timeOfAnimationZvezdicaPoenSidroProtekloVremeOdIspustanjaPrethodneZvezdice = new float[6];
    private int[] indexRednogBrojaZvezdiceSidro = new int[6];

    //ZIVOTINJE---------------------------------------------------------------------------------
    private bool[] animacija1ZivotinjaUToku = new bool[9];
    /// <summary>
    /// These nine animal slots match the zivotinje array. The 180-entry album arrays further down
    /// are a separate index space.
    /// </summary>
    private bool[] animacija2ZivotinjaUToku = new bool[9];
    private bool[] animacija3ZivotinjaUToku = new bool[9];
    private float[] timeOfAnimation1Zivotinja = new float[9];
    private float[] timeOfAnimation2Zivotinja = new float[9];
    private float[] timeOfAnimation3Zivotinja = new float[9];

    //POENI-----------------------------------------------------------------------------------
    private int[] brojPoenaPredmeta = new int[40];
    private float[] POEN_KOORDINATA_X = new float[40];
    private float[] POEN_KOORDINATA_Y = new float[40];
    private float[] POEN_UVECAN_KOORDINATA_X = new float[40];
    private float[] POEN_UVECAN_KOORDINATA_Y = new float[40];
    private float[] aktuelnaPozicijaXPoen = new float[40];
    private float[] aktuelnaPozicijaYPoen = new float[40];
    //animacija una trenutno u toku
    private bool[] animacijaUTokuPoeni = new bool[40];
    private float[] timeOfAnimationPoeni = new float[40];
    private float[] vremeAnimiranjaPoena = new float[40];

    //ZVEZDICA POEN---------------------------------------------------------------------------------------

    private int[] brojPoenaKojiPrebacujemoUFrame = new int[20000];
    private bool[] uTokuVremeZaCekanjeZaPrikazPoena = new bool[20000];
    private float[] vremeCekanjaZaPrikazPoena = new float[20000];

    /// <summary>
    /// The point star pool has 4000 slots, and prikazZvezdicaPoen and
    /// prikazZvezdicaPoenSkrivenaLokacija are each 4000 long as well.
    /// InicijalizujPromenljiveZaPoene clears timers only up to
    /// BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU, so that value must not go above 4000.
    /// </summary>
    private float[] ZVEZDICA_POEN_KOORDINATA_X = new float[4000];
    private float[] ZVEZDICA_POEN_KOORDINATA_Y = new float[4000];
    private float[] ZVEZDICA_POEN_UVECAN_KOORDINATA_X = new float[4000];
    private float[] ZVEZDICA_POEN_UVECAN_KOORDINATA_Y = new float[4000];
    private float[] aktuelnaPozicijaXZvezdicaPoen = new float[4000];
    private float[] aktuelnaPozicijaYZvezdicaPoen = new float[4000];
    private float[] ZVEZDICA_POEN_ALPHA = new float[4000];
    private float[] scaleZvezdicaPoen = new float[4000];

    //animacija una trenutno u toku
    private bool[] animacijaUTokuZvezdicaPoen = new bool[4000];
    private float[] timeOfAnimationZvezdicaPoen = new float[4000];
    /// <summary>
    /// These release-timing entries are kept per item (40), not per star. They are cleared in
    /// InicijalizujPromenljiveZaPoene.
    /// </summary>
    private float[] timeOfAnimationZvezdicaPoenVremeDoSledeceZvezdice = new float[40];
    private float[] timeOfAnimationZvezdicaPoenProtekloVremeOdIspustanjaPrethodneZvezdice = new float[40];
    private int[] indexRednogBrojaZvezdice = new int[40];

    private float BRZINA_OKRETANJA_ZVEZDICE = 500f;

    //ANIMACIJA-----------------------------------------------------------------------------------
    private bool[] animacija0UToku = new bool[40];
    private bool[] animacija1UToku = new bool[40];
    private bool[] animacija2UToku = new bool[40];
    private float[] timeOfAnimation0 = new float[40];
    private float[] timeOfAnimation1 = new float[40];
    private float[] timeOfAnimation2 = new float[40];
    private float[] alphaAnimation0 = new float[40];
    /// <summary>
    /// These three lengths share their stage number with the per-item flags animacija0UToku to
    /// animacija2UToku and the timers timeOfAnimation0 to timeOfAnimation2.
    /// </summary>
    private float UKUPNO_VREME_ANIMIRANJA_0 = 0.05f;
    private float UKUPNO_VREME_ANIMIRANJA_1 = 0.8f;
    private float UKUPNO_VREME_ANIMIRANJA_2 = 1f;
    private float PROCENAT_UVECANJA_ANIMACIJA_1 = 2f;

    //zumiranje table
    public float vrednostZumiranja = 1f;
    /// <summary>
    /// UgasiSkrivenuKameru sets this back to 1 and applies it as the x and y scale of
    /// skrivenaPozadina. Being public, its starting value can also come from the scene.
    /// </summary>
    public float vrednostZumiranjaSkrivenaLokacija = 1f;

    //animacija dodir peska u levi gornji ugao--zvezdica izlazi
    private float[] krajnjaPozicijaZvezdiceIzScoreKoordinataX = new float[300];
    /// <summary>
    /// These 300 score-star slots match zvezdicaScore, which is also 300 long.
    /// </summary>
    private float[] krajnjaPozicijaZvezdiceIzScoreKoordinataY = new float[300];
    private float[] trenutnaPozicijaZvezdiceIzScoreKoordinataX = new float[300];
    private float[] trenutnaPozicijaZvezdiceIzScoreKoordinataY = new float[300];
    private float[] alphaZvezdiceIzScore = new float[300];
    private float[] timeOfAnimationZvezdicaIzScore = new float[300];
    private bool[] animacijaUTokuScoreLevelCompleted = new bool[300];

    //time------------------------

    private float[] krajnjaPozicijaZvezdiceIzTimeKoordinataX = new float[1000];
    /// <summary>
    /// These 1000 time-star slots match zvezdicaTime, which is also 1000 long.
    /// </summary>
    private float[] krajnjaPozicijaZvezdiceIzTimeKoordinataY = new float[1000];
    private float[] trenutnaPozicijaZvezdiceIzTimeKoordinataX = new float[1000];
    private float[] trenutnaPozicijaZvezdiceIzTimeKoordinataY = new float[1000];
    private float[] alphaZvezdiceIzTime = new float[1000];
    private float[] timeOfAnimationZvezdicaIzTime = new float[1000];
    private bool[] animacijaUTokuTimeLevelCompleted = new bool[1000];

    //-----------------------------------------------------------------------------------------

    //ASSETI------------------------------------------------------------------------------------
    private GameObject[] predmeti = new GameObject[40];
    /// <summary>
    /// Each GameObject array is as long as the data arrays that drive it: 40 for items, 6 for
    /// boards, 8 for hint stars, 30 for port stars and 4000 for point stars.
    /// </summary>
    private GameObject[] predmetiCeli = new GameObject[40];
    private GameObject[] podlogaZaPrikazPredmeta = new GameObject[6];
    private GameObject[] zvezdicaZaHint = new GameObject[8];
    private GameObject[] zvezdicaZaHintSkriveneLokacije = new GameObject[8];
    private GameObject[] krugZaVaranje = new GameObject[40];
    private GameObject[] krugZaVaranjeSrce = new GameObject[3];
    private GameObject[] krugZaVaranjeSidro = new GameObject[3];
    private GameObject[] zvezdiceZaPortDoSkrivenePozadine = new GameObject[30];
    private GameObject[] prikazPoena = new GameObject[40];
    private GameObject[] prikazPoenaSkrivenaLokacija = new GameObject[40];
    private GameObject[] prikazZvezdicaPoen = new GameObject[4000];
    private GameObject[] prikazZvezdicaPoenSkrivenaLokacija = new GameObject[4000];

    private GameObject[] srce = new GameObject[3];
    private GameObject[] srceCelo = new GameObject[3];
    private GameObject[] sidro = new GameObject[3];
    private GameObject[] sidroCelo = new GameObject[3];
    private GameObject[] prikazSidraZaBrodove = new GameObject[3];
    private GameObject[] zivotinje = new GameObject[9];
    private GameObject[] brodovi = new GameObject[3];
    private GameObject[] prikazPoenaSrce = new GameObject[3];
    private GameObject[] prikazZvezdicaPoenSrce = new GameObject[600];
    private GameObject[] prikazPoenaSidro = new GameObject[3];
    private GameObject[] prikazZvezdicaPoenSidro = new GameObject[600];
    private GameObject[] zvezdicaScore = new GameObject[300];
    private GameObject[] zvezdicaTime = new GameObject[1000];


    //-----------------

    private float[] PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X = new float[10];
    /// <summary>
    /// This is a second, ten-slot star group with the same per-star layout as the thirty-slot
    /// group. It adds ppVremeDoPocetkaAnimiranjaZvezdiceSkrivenePozadine, and its objects are in
    /// ppZvezdiceZaPortDoSkrivenePozadine.
    /// </summary>
    private float[] PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y = new float[10];
    private float[] PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X = new float[10];
    private float[] PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y = new float[10];

    private float[] ppTrenutnaPozicijaXZvezdiceSkrivenePozadine = new float[10];
    private float[] ppTrenutnaPozicijaYZvezdiceSkrivenePozadine = new float[10];
    private float[] ppPomerajXZvezdiceSkrivenePozadine = new float[10];
    private float[] ppPomerajYZvezdiceSkrivenePozadine = new float[10];
    private float[] ppVremeAnimiranjaZvezdiceSkrivenePozadine = new float[10];
    private float[] ppAlphaZvezdiceSkrivenePozadine = new float[10];
    private float[] ppScaleZvezdiceSkrivenePozadine = new float[10];
    private bool[] ppAnimiranjeUTokuZvezdiceSkrivenePozadine = new bool[10];
    private float[] ppVremeDoPocetkaAnimiranjaZvezdiceSkrivenePozadine = new float[10];

    private GameObject[] ppZvezdiceZaPortDoSkrivenePozadine = new GameObject[10];

    //-----------------

    public Text[] ispisPredmeta = new Text[6];
    /// <summary>
    /// Unity serializes these public Text arrays, so the array assigned in the scene replaces the
    /// one built here. The lengths seen at run time therefore come from the scene, not from these
    /// initializers.
    /// </summary>
    public Text[] ispisPredmetaKadaPadaju = new Text[6];
    public Text[] ispisPreostalogBrojaPredmeta = new Text[4];
    public Text[] textUMeniju = new Text[10];
    public Text[] textUMenijuSkrivenaLokacija = new Text[10];


    /// <summary>
    /// The album arrays for animals (180) and ships (60) are indexed apart from the nine zivotinje
    /// and three brodovi used in play, and ispisImenaZivotinja and ispisImenaBrodova have fewer
    /// labels than entries.
    /// </summary>
    private string[] imenaZivotinja = new string[180];

    private bool[] zivotinjaJeNadjena = new bool[180];

    private int[] pozicijaZivotinjeX = new int[180];

    private int[] pozicijaZivotinjeY = new int[180];

    private GameObject[] zivotinjeAlbum = new GameObject[180];
    private GameObject[] zivotinjeAlbumSilueta = new GameObject[180];
    public Text[] ispisImenaZivotinja = new Text[18];

    private string[] imenaBrodova = new string[60];
    private bool[] brodJeNadjen = new bool[60];
    private int[] pozicijaBrodaX = new int[60];
    private int[] pozicijaBrodaY = new int[60];
    private GameObject[] brodoviAlbum = new GameObject[60];
    private GameObject[] brodoviAlbumSilueta = new GameObject[60];
    public Text[] ispisImenaBrodova = new Text[12];

    /////////////////////////
    ////////FUNKCIJE/////////
    /////////////////////////

    public void PostaviBrojLevelaIPreostaloVreme(int brLevela)
    {
        // The level number is stored first, and then three independent checks run. For example,
        // brLevela 61 gives 480 and an appearance count of 2. A number such as 40 matches no
        // check, so both the time limit and tekucePojavljivanjeNivoa keep their previous values.
        brojLevela = brLevela;
        // Across levels 23, 61 and 119, the time limit drops from 720 to 480 to 360 while
        // tekucePojavljivanjeNivoa climbs from 1 to 3.
        if (brojLevela == 23)
        {
            UKUPNO_VREME_IGRANJA_TIMED_MODE = 720;
            tekucePojavljivanjeNivoa = 1;
        }
        if (brojLevela == 61)
        {
            UKUPNO_VREME_IGRANJA_TIMED_MODE = 480;
            tekucePojavljivanjeNivoa = 2;
        }
        if (brojLevela == 119)
        {
            UKUPNO_VREME_IGRANJA_TIMED_MODE = 360;
            tekucePojavljivanjeNivoa = 3;
        }
    }

    /// <summary>
    /// Returns true while tekucePojavljivanjeNivoa is below 3. Levels 23 and 61 (counts 1 and 2)
    /// give true, and level 119 (count 3) gives false. If the setter never ran, the default count
    /// of 1 also gives true.
    /// </summary>
    public bool DaLiImaSlike()
    {
        bool returnValue = false;

        if (tekucePojavljivanjeNivoa >= 3)
        {
            returnValue = false;
        }
        else
        {
            returnValue = true;
        }

        return returnValue;
    }

    //--------------------------------------------------------
    //INICIJALIZACIJA LEVELA
    //--------------------------------------------------------
    public void InitLevel()
    {
        // The five resets run before GamePlayUcitaj, so any field that GamePlayUcitaj also assigns
        // ends up with its value rather than the reset one. The camera setup comes last.
        InicijalizujPromenljiveZaHint();
        InicijalizujPromenljiveZaAnimaciju();
        InicijalizujPromenljiveZaPoene();
        InicijalizujPromenljiveZaZvezdicePortaSkrivenePozadine();
        InicijalizujPromenljiveZaTabluSaNatipsom();
        GamePlayUcitaj();

        //pozicija kamere za skrivenu pozadinu
        trenutnaPozicijaXKamereZaSkrivenuPozadinu = POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU;
        trenutnaPozicijaYKamereZaSkrivenuPozadinu = 0;

        // An orthographic size of 384 is the half-height of the view, which gives 768 units
        // vertically.
        kameraZaSkrivenuPozadinu.orthographicSize = 384;
        kameraZaSkrivenuPozadinu.transform.localPosition = new Vector3(POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, 0, -10);
        // The viewport corner is found by dividing a screen-space point by the screen size. For
        // example, a port x of 100 plus a width of 200 on a 1000-wide screen gives 0.3.
        float minXPort = (PORT_DO_SKRIVENE_POZADINE_KOORDINATA_X + SIRINA_SKRIVENE_POZADINE) / SIRINA_EKRANA;
        float minYPort = (PORT_DO_SKRIVENE_POZADINE_KOORDINATA_Y + 576) / VISINA_EKRANA;
        // The width and height of 0 shrink the camera viewport to zero area at that normalized
        // corner.
        kameraZaSkrivenuPozadinu.rect = new Rect(minXPort, minYPort, 0, 0);
        //ovako se postavi aspect ratio
        Matrix4x4 matrix = kameraZaSkrivenuPozadinu.projectionMatrix;

        //matrix.m00  → ovo je horizontalni zoom u kameri, razlomak  2/ SirinaVirtuelnogPrikaza   = 2/ 1024=0.001953125
        matrix.m00 = 0.001953125f;
        kameraZaSkrivenuPozadinu.projectionMatrix = matrix;
    }

    //--------------------------------------------------------
    //GASI KAMERU ZA SKRIVENU POZADINU
    //--------------------------------------------------------
    public void UgasiSkrivenuKameru()
    {
        // This repeats the camera size, position and zero-area rect from InitLevel but does not
        // assign projectionMatrix, so whichever projection matrix is in effect stays in use.
        kameraZaSkrivenuPozadinu.orthographicSize = 384;
        kameraZaSkrivenuPozadinu.transform.localPosition = new Vector3(POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, 0, -10);
        float minXPort = (PORT_DO_SKRIVENE_POZADINE_KOORDINATA_X + SIRINA_SKRIVENE_POZADINE) / SIRINA_EKRANA;
        float minYPort = (PORT_DO_SKRIVENE_POZADINE_KOORDINATA_Y + 576) / VISINA_EKRANA;
        kameraZaSkrivenuPozadinu.rect = new Rect(minXPort, minYPort, 0, 0);

        // Clears the active flag and moves the center back to the origin before the transform is
        // rewritten from these values.
        skrivenaPozadinaAktivna = false;
        skrivenaPozadinaCentarXOsa = 0;
        skrivenaPozadinaCentarYOsa = 0;
        vrednostZumiranjaSkrivenaLokacija = 1;
        // The background is offset by the same x as the camera, so a center of (0, 0) puts it
        // straight in front of the camera at (POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, 0, -10),
        // which sits ten units behind it on z.
        skrivenaPozadina.transform.localPosition = new Vector3(skrivenaPozadinaCentarXOsa + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, skrivenaPozadinaCentarYOsa, 0);
        // The x and y scale follow the zoom value, which is now 1, and z stays at 1.
        skrivenaPozadina.transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1);
    }

    //--------------------------------------------------------
    //PRVA INICIJALIZACIJA PROMENLJIVIH ZA HINT
    //--------------------------------------------------------
    public void InicijalizujPromenljiveZaHint()
    {

        // -100 is negative, so it cannot match a valid index in any of the arrays here.
        redniBrojPredmetaNaKojiPokazujeHint = -100;
        // The hint timer starts at its full configured value, not at zero.
        trenutnoVremePunjenjaHint = UKUPNO_VREME_PUNJENJA_HINT;


        for (int i = 0; i < 8; i++)
        {
            animacija1HintUToku[i] = false;
            animacija2HintUToku[i] = false;
            animacija3HintUToku[i] = false;
        }

        for (int i = 0; i < 8; i++)
        {
            // Alpha falls by 0.08 per star: index 0 gets 1.0, index 3 gets 0.76 and index 7 gets
            // 0.44.
            float transparentnost = i * 0.08f;
            // All eight stars start stacked at the same point and separate only when their
            // animations move them.
            trenutnaPozicijaXZvezdiceZaHint[i] = -923f;
            trenutnaPozicijaYZvezdiceZaHint[i] = -486f;
            alphaZvezdiceZaHint[i] = 1f - transparentnost;
        }

        // The leading stars shrink from 0.9 to 0.35 and the last three stay at 0.3.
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
            // Each star's three stage timers and the shared total timer are cleared, so a
            // restarted hint begins from its first frame.
            timeOfAnimationHint1[i] = 0;
            timeOfAnimationHint2[i] = 0;
            timeOfAnimationHint3[i] = 0;
        }

        this.timeOfAnimationHintTotal = 0;
        // The hint image is switched on at every reset, whatever state it was left in before.
        slikaZaHint.SetActive(true);
    }

    //--------------------------------------------------------
    //PRVA INICIJALIZACIJA PROMENLJIVIH ZA ANIMACIJU
    //--------------------------------------------------------
    public void InicijalizujPromenljiveZaAnimaciju()
    {
        // The three stage flags and timers, plus alpha, are cleared for all 40 items, so no item
        // carries an animation over from earlier play.
        for (int i = 0; i < 40; i++)
        {
            animacija0UToku[i] = false;
            animacija1UToku[i] = false;
            animacija2UToku[i] = false;
        }
        for (int i = 0; i < 40; i++)
        {
            timeOfAnimation0[i] = 0f;
            timeOfAnimation1[i] = 0f;
            timeOfAnimation2[i] = 0f;
            alphaAnimation0[i] = 0f;
        }




        // The same reset runs for the three hearts.
        for (int i = 0; i < 3; i++)
        {
            animacija0SrceUToku[i] = false;
            animacija1SrceUToku[i] = false;
            animacija2SrceUToku[i] = false;
        }
        for (int i = 0; i < 3; i++)
        {
            timeOfAnimation0Srce[i] = 0f;
            timeOfAnimation1Srce[i] = 0f;
            timeOfAnimation2Srce[i] = 0f;
            alphaAnimation0Srce[i] = 0f;
        }




        // The same reset runs for the three anchors.
        for (int i = 0; i < 3; i++)
        {
            animacija0SidraUToku[i] = false;
            animacija1SidraUToku[i] = false;
            animacija2SidraUToku[i] = false;
        }
        for (int i = 0; i < 3; i++)
        {
            timeOfAnimation0Sidra[i] = 0f;
            timeOfAnimation1Sidra[i] = 0f;
            timeOfAnimation2Sidra[i] = 0f;
            alphaAnimation0Sidra[i] = 0f;
        }


        // The animals have three flags and three timers but no alpha array, so only those six
        // values are cleared for each of the nine.
        for (int i = 0; i < 9; i++)
        {
            animacija1ZivotinjaUToku[i] = false;
            animacija2ZivotinjaUToku[i] = false;
            animacija3ZivotinjaUToku[i] = false;
        }
        for (int i = 0; i < 9; i++)
        {
            timeOfAnimation1Zivotinja[i] = 0;
            timeOfAnimation2Zivotinja[i] = 0;
            timeOfAnimation3Zivotinja[i] = 0;
        }



        // The ships share one set of scalar flags and timers rather than per-ship arrays, so these
        // six assignments reset animation state for all three brodovi at once.
        animacija1BrodovaUToku = false;
        animacija2BrodovaUToku = false;
        animacija3BrodovaUToku = false;
        timeOfAnimation1Brodova = 0;
        timeOfAnimation2Brodova = 0;
        timeOfAnimation3Brodova = 0;


    }

    //--------------------------------------------------------
    //PRVA INICIJALIZACIJA PROMENLJIVIH ZA POENE
    //--------------------------------------------------------
    public void InicijalizujPromenljiveZaPoene()
    {
        // The shared score and point animation switches are turned off before the per-object
        // arrays are cleared.
        animiranjeScore = false;
        animiranjePoena = false;
        animiranjeZvezdicaPoen = false;

        timeOfAnimationScore = 0f;

        for (int i = 0; i < 40; i++)
        {
            animacijaUTokuPoeni[i] = false;
        }
        for (int i = 0; i < 40; i++)
        {
            timeOfAnimationPoeni[i] = 0f;
        }

        // This loop runs only up to BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU, not to the 4000-slot
        // pool size. A value above 4000 would throw IndexOutOfRangeException here.
        for (int i = 0; i < BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU; i++)
        {
            timeOfAnimationZvezdicaPoen[i] = 0f;
        }
        // The per-item release timers are cleared so the next star for every item is timed from
        // zero.
        for (int i = 0; i < 40; i++)
        {
            timeOfAnimationZvezdicaPoenVremeDoSledeceZvezdice[i] = 0;
            timeOfAnimationZvezdicaPoenProtekloVremeOdIspustanjaPrethodneZvezdice[i] = 0;
        }


        for (int i = 0; i < 3; i++)
        {
            animacijaUTokuPoeniSrce[i] = false;
        }
        for (int i = 0; i < 3; i++)
        {
            timeOfAnimationPoeniSrce[i] = 0f;
        }

        // Unlike the point pool, all 600 heart-star timers are cleared, along with the six
        // release-timing entries.
        for (int i = 0; i < 600; i++)
        {
            timeOfAnimationZvezdicaPoenSrce[i] = 0f;
        }
        for (int i = 0; i < 6; i++)
        {
            timeOfAnimationZvezdicaPoenSrceVremeDoSledeceZvezdice[i] = 0;
            timeOfAnimationZvezdicaPoenSrceProtekloVremeOdIspustanjaPrethodneZvezdice[i] = 0;
        }


        for (int i = 0; i < 3; i++)
        {
            animacijaUTokuPoeniSidro[i] = false;
        }
        for (int i = 0; i < 3; i++)
        {
            timeOfAnimationPoeniSidro[i] = 0f;
        }

        // The anchor star pool is cleared the same way: all 600 timers and the six release-timing
        // entries.
        for (int i = 0; i < 600; i++)
        {
            timeOfAnimationZvezdicaPoenSidro[i] = 0f;
        }
        for (int i = 0; i < 6; i++)
        {
            timeOfAnimationZvezdicaPoenSidroVremeDoSledeceZvezdice[i] = 0;
            timeOfAnimationZvezdicaPoenSidroProtekloVremeOdIspustanjaPrethodneZvezdice[i] = 0;
        }
    }
}
