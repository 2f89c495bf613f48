/*
 * Holds the per-level state of Level06 as fixed-size parallel arrays, plus the routines that reset
 * that state and place the secondary camera. Each object group uses its own slot count: 40 for the
 * main objects, 3 for the Srce and Sidro groups, 9 for zivotinje, 30 and 10 for the two port-star
 * groups, and 600 or 4000 for star particles. Within a group, the coordinate, timer, flag and
 * GameObject arrays all use the same index. PostaviBrojLevelaIPreostaloVreme sets the level
 * number, the timed-mode length and tekucePojavljivanjeNivoa, and DaLiImaSlike reads that last
 * value. InitLevel runs the reset routines, then GamePlayUcitaj, then fixes the projection of
 * kameraZaSkrivenuPozadinu. UgasiSkrivenuKameru returns that camera and skrivenaPozadina to their
 * starting placement.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public partial class Level06 : MonoBehaviour {

    /// <summary>
    /// Public arrays are serialized by Unity, so Text references assigned in the inspector replace
    /// these six empty slots. Both six-slot Text arrays line up with the other six-slot table
    /// arrays such as podlogaZaPrikazPredmeta and TEXT_PREDMETA_KOORDINATA_X.
    /// </summary>
    public Text[] ispisPredmeta = new Text[6];
    public Text[] ispisPredmetaKadaPadaju = new Text[6];
    /// <summary>
    /// Four slots, matching TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_X and _Y.
    /// </summary>
    public Text[] ispisPreostalogBrojaPredmeta = new Text[4];


    /// <summary>
    /// Two ten-slot Text arrays, filled from the inspector like the arrays above.
    /// </summary>
    public Text[] textUMeniju = new Text[10];
    public Text[] textUMenijuSkrivenaLokacija = new Text[10];

    /// <summary>
    /// The default of 11 is the same as the first case handled in PostaviBrojLevelaIPreostaloVreme.
    /// Being public, it can also be overridden in the inspector before that call runs.
    /// </summary>
    public int brojLevela = 11;

    /// <summary>
    /// Starts at -1, which lies outside every valid array index in this class.
    /// </summary>
    private int activePlayerIndex = -1;

    //*******************
    //TIMED MODE TIME

    private int UKUPNO_VREME_IGRANJA_TIMED_MODE = 900;

    //*******************

    private float[] PREDMET_KOORDINATA_X = new float[40];
    /// <summary>
    /// X and Y are kept as separate arrays that share one index. Slot i here belongs to the same
    /// object as predmeti[i] and brojPoenaPredmeta[i], all sized 40.
    /// </summary>
    private float[] PREDMET_KOORDINATA_Y = new float[40];

    /// <summary>
    /// A second coordinate pair per object, kept alongside the first one under the same 0 to 39
    /// index.
    /// </summary>
    private float[] PREDMET_UVECAN_KOORDINATA_X = new float[40];
    private float[] PREDMET_UVECAN_KOORDINATA_Y = new float[40];

    /// <summary>
    /// The mutable current positions. They are kept apart from the uppercase coordinate arrays so
    /// the original coordinates stay available.
    /// </summary>
    private float[] aktuelnaPozicijaXPredmeta = new float[40];
    private float[] aktuelnaPozicijaYPredmeta = new float[40];
    //*******************
    //ZVEZDICE KOJA SE OKRECE DO SKRIVENE POZADINE

    private float KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE = 64;

    private float[] ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X = new float[30];
    private float[] ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y = new float[30];

    private float[] ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X = new float[30];
    private float[] ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y = new float[30];

    /// <summary>
    /// The current position and the per-step offset of each of the 30 stars, stored as separate X
    /// and Y arrays.
    /// </summary>
    private float[] trenutnaPozicijaXZvezdiceSkrivenePozadine = new float[30];
    private float[] trenutnaPozicijaYZvezdiceSkrivenePozadine = new float[30];
    private float[] pomerajXZvezdiceSkrivenePozadine = new float[30];
    private float[] pomerajYZvezdiceSkrivenePozadine = new float[30];


    /// <summary>
    /// The per-star timer, scale and alpha for the same 30 slots.
    /// </summary>
    private float[] vremeAnimiranjaZvezdiceSkrivenePozadine = new float[30];
    private float[] scaleZvezdiceSkrivenePozadine = new float[30];
    private float[] alphaZvezdiceSkrivenePozadine = new float[30];

    /// <summary>
    /// One in-progress flag per star. All flags start false, the default for a new bool array.
    /// </summary>
    private bool[] animiranjeUTokuZvezdiceSkrivenePozadine = new bool[30];

    //*******************

    private float[] TEXT_PREDMETA_KOORDINATA_X = new float[6];
    /// <summary>
    /// Text positions for the six tables, indexed like ispisPredmeta.
    /// </summary>
    private float[] TEXT_PREDMETA_KOORDINATA_Y = new float[6];
    private float POMERAJ_Y_TABLE_ZA_PRIKAZ_PREDMETA = 1;

    /// <summary>
    /// Positions for the four ispisPreostalogBrojaPredmeta texts.
    /// </summary>
    private float[] TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_X = new float[4];
    private float[] TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_Y = new float[4];

    /// <summary>
    /// These are int arrays, not bools, so every slot starts at 0. The per-object arrays have 40
    /// slots, the Srce and Sidro ones 3, and the table one 6.
    /// </summary>
    private int[] currentPlayerDaLiSeTraziDatiPredmet = new int[40];
    private int[] currentPlayerDaLiJeNadjenDatiPredmet = new int[40];
    private int[] currentPlayerDaLiJeNadjenoDatoSrce = new int[3];
    private int[] currentPlayerDaLiJeNadjenoDatoSidro = new int[3];
    private int[] currentPlayerTableKojePostojeZaIspisPredmeta = new int[6];

    /// <summary>
    /// Two 15-slot index arrays, nizKojiPamtiIndexe and nizIndexaDaLiSeTraziDatiPredmet. They are
    /// smaller than the 40-slot object arrays, so they hold a subset of object indices rather than
    /// one entry per object.
    /// </summary>
    private int[] nizKojiPamtiIndexe = new int[15];

    /// <summary>
    /// Name, pixel width and scale for each of the 40 object indices.
    /// </summary>
    private string[] imenaSvihPredmeta = new string[40];
    private float[] sirinaIspisaPredmetaUPixelima = new float[40];
    private float[] scaleIspisaPredmeta = new float[40];

    private int[] nizIndexaDaLiSeTraziDatiPredmet = new int[15];
    /// <summary>
    /// One int per object index, starting at 0.
    /// </summary>
    private int[] gdeSeNalaziPredmet = new int[40];

    /// <summary>
    /// The falling animation state of each of the six tables: a flag, a timer and an angle.
    /// </summary>
    private bool[] animiranjePadaTableSaNatpisom = new bool[6];
    private float[] timeOfAnimationPadaTableSaNatpisom = new float[6];
    private float[] ugaoAnimiranjaPadaTableSaNatpisom = new float[6];

    /// <summary>
    /// The fade-in state of each table, together with its size, current size and letter size.
    /// </summary>
    private bool[] animiranjeFadeInTableSaNatpisom = new bool[6];
    private float[] timeOfAnimationFadeInTableSaNatpisom = new float[6];
    private float[] sizeTablaSaNatpisom = new float[6];
    private float[] trenutnaVelicinaTableSaNatpisom = new float[6];
    private float[] trenutnaVelicinaSlova = new float[6];

    /// <summary>
    /// Starts at 1 and is set to 1, 2 or 3 by PostaviBrojLevelaIPreostaloVreme. DaLiImaSlike
    /// returns false only from 3 upward.
    /// </summary>
    private int tekucePojavljivanjeNivoa = 1;

    //**********************
    //SRCE

    private float[] SRCE_KOORDINATA_X = new float[3];
    /// <summary>
    /// The start of the three-slot Srce group. Its base, second and current coordinate arrays all
    /// share index 0 to 2 with srce and srceCelo.
    /// </summary>
    private float[] SRCE_KOORDINATA_Y = new float[3];

    private float[] SRCE_UVECAN_KOORDINATA_X = new float[3];
    private float[] SRCE_UVECAN_KOORDINATA_Y = new float[3];

    private float[] aktuelnaPozicijaXSrca = new float[3];
    private float[] aktuelnaPozicijaYSrca = new float[3];

    //**********************
    //SIDRO

    private float[] SIDRO_KOORDINATA_X = new float[3];
    /// <summary>
    /// The three-slot Sidro group, laid out the same way as the Srce group and indexed with sidro
    /// and sidroCelo.
    /// </summary>
    private float[] SIDRO_KOORDINATA_Y = new float[3];

    private float[] SIDRO_UVECAN_KOORDINATA_X = new float[3];
    private float[] SIDRO_UVECAN_KOORDINATA_Y = new float[3];

    private float[] aktuelnaPozicijaXSidra = new float[3];
    private float[] aktuelnaPozicijaYSidra = new float[3];

    /// <summary>
    /// A separate coordinate pair for each of the three prikazSidraZaBrodove objects, the same
    /// count as brodovi.
    /// </summary>
    private float[] PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X = new float[3];
    private float[] PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y = new float[3];

    //**********************

    private int[] brojPoenaPredmetaSrce = new int[3];

    /// <summary>
    /// Score display coordinates for the three Srce slots, next to brojPoenaPredmetaSrce.
    /// </summary>
    private float[] POEN_SRCE_KOORDINATA_X = new float[3];
    private float[] POEN_SRCE_KOORDINATA_Y = new float[3];

    private float[] POEN_SRCE_UVECAN_KOORDINATA_X = new float[3];
    private float[] POEN_SRCE_UVECAN_KOORDINATA_Y = new float[3];

    private float[] aktuelnaPozicijaXPoenSrce = new float[3];
    private float[] aktuelnaPozicijaYPoenSrce = new float[3];

    /// <summary>
    /// 600 star slots for the Srce group, indexed with prikazZvezdicaPoenSrce. The coordinate,
    /// alpha, scale, timer and flag arrays all share that index.
    /// </summary>
    private float[] ZVEZDICA_POEN_SRCE_KOORDINATA_X = new float[600];
    private float[] ZVEZDICA_POEN_SRCE_KOORDINATA_Y = new float[600];

    private float[] ZVEZDICA_POEN_SRCE_UVECAN_KOORDINATA_X = new float[600];
    private float[] ZVEZDICA_POEN_SRCE_UVECAN_KOORDINATA_Y = new float[600];

    private float[] aktuelnaPozicijaXZvezdicaPoenSrce = new float[600];
    private float[] aktuelnaPozicijaYZvezdicaPoenSrce = new float[600];

    private float[] ZVEZDICA_POEN_SRCE_ALPHA = new float[600];
    private float[] scaleZvezdicaPoenSrce = new float[600];

    /// <summary>
    /// Two timers for each of the three Srce score displays.
    /// </summary>
    private float[] timeOfAnimationPoeniSrce = new float[3];
    private float[] vremeAnimiranjaPoenaSrce = new float[3];

    private float[] timeOfAnimationZvezdicaPoenSrce = new float[600];
    /// <summary>
    /// These spawn-spacing timers and indexRednogBrojaZvezdiceSrce have 6 entries, not 3.
    /// InicijalizujPromenljiveZaPoene resets all six.
    /// </summary>
    private float[] timeOfAnimationZvezdicaPoenSrceVremeDoSledeceZvezdice = new float[6];
    private float[] timeOfAnimationZvezdicaPoenSrceProtekloVremeOdIspustanjaPrethodneZvezdice = new float[6];

    private int[] indexRednogBrojaZvezdiceSrce = new int[6];

    /// <summary>
    /// One flag for each score display and one for each of the 600 stars.
    /// </summary>
    private bool[] animacijaUTokuPoeniSrce = new bool[3];
    private bool[] animacijaUTokuZvezdicaPoenSrce = new bool[600];

    /// <summary>
    /// Three animation phases for each Srce slot, each with its own flag and timer, plus an alpha
    /// for phase 0.
    /// </summary>
    private bool[] animacija0SrceUToku = new bool[3];
    private bool[] animacija1SrceUToku = new bool[3];
    private bool[] animacija2SrceUToku = new bool[3];

    private float[] timeOfAnimation0Srce = new float[3];
    private float[] timeOfAnimation1Srce = new float[3];
    private float[] timeOfAnimation2Srce = new float[3];

    private float[] alphaAnimation0Srce = new float[3];

    //**********************

    private int[] brojPoenaPredmetaSidro = new int[3];

    /// <summary>
    /// The Sidro score layout repeats the Srce one exactly: three display slots, 600 stars and
    /// six-entry spawn timers.
    /// </summary>
    private float[] POEN_SIDRO_KOORDINATA_X = new float[3];
    private float[] POEN_SIDRO_KOORDINATA_Y = new float[3];

    private float[] POEN_SIDRO_UVECAN_KOORDINATA_X = new float[3];
    private float[] POEN_SIDRO_UVECAN_KOORDINATA_Y = new float[3];

    private float[] aktuelnaPozicijaXPoenSidro = new float[3];
    private float[] aktuelnaPozicijaYPoenSidro = new float[3];

    private float[] ZVEZDICA_POEN_SIDRO_KOORDINATA_X = new float[600];
    private float[] ZVEZDICA_POEN_SIDRO_KOORDINATA_Y = new float[600];

    private float[] ZVEZDICA_POEN_SIDRO_UVECAN_KOORDINATA_X = new float[600];
    private float[] ZVEZDICA_POEN_SIDRO_UVECAN_KOORDINATA_Y = new float[600];

    private float[] aktuelnaPozicijaXZvezdicaPoenSidro = new float[600];
    private float[] aktuelnaPozicijaYZvezdicaPoenSidro = new float[600];

    private float[] ZVEZDICA_POEN_SIDRO_ALPHA = new float[600];
    private float[] scaleZvezdicaPoenSidro = new float[600];

    private float[] timeOfAnimationPoeniSidro = new float[3];
    private float[] vremeAnimiranjaPoenaSidro = new float[3];

    private float[] timeOfAnimationZvezdicaPoenSidro = new float[600];
    private float[] timeOfAnimationZvezdicaPoenSidroVremeDoSledeceZvezdice = new float[6];
    private float[] timeOfAnimationZvezdicaPoenSidroProtekloVremeOdIspustanjaPrethodneZvezdice = new float[6];

    private int[] indexRednogBrojaZvezdiceSidro = new int[6];

    private bool[] animacijaUTokuPoeniSidro = new bool[3];
    private bool[] animacijaUTokuZvezdicaPoenSidro = new bool[600];

    /// <summary>
    /// The three phase flags, timers and phase-0 alpha for each Sidro slot.
    /// </summary>
    private bool[] animacija0SidraUToku = new bool[3];
    private bool[] animacija1SidraUToku = new bool[3];
    private bool[] animacija2SidraUToku = new bool[3];

    private float[] timeOfAnimation0Sidra = new float[3];
    private float[] timeOfAnimation1Sidra = new float[3];
    private float[] timeOfAnimation2Sidra = new float[3];

    private float[] alphaAnimation0Sidra = new float[3];

    /// <summary>
    /// Three animation phases for each of the nine zivotinje GameObjects, each with its own flag
    /// and timer array.
    /// </summary>
    private bool[] animacija1ZivotinjaUToku = new bool[9];
    private bool[] animacija2ZivotinjaUToku = new bool[9];
    private bool[] animacija3ZivotinjaUToku = new bool[9];

    private float[] timeOfAnimation1Zivotinja = new float[9];
    private float[] timeOfAnimation2Zivotinja = new float[9];
    private float[] timeOfAnimation3Zivotinja = new float[9];

    //*****************

    private int[] brojPoenaPredmeta = new int[40];

    /// <summary>
    /// Score display coordinates for each of the 40 objects, indexed like prikazPoena and
    /// prikazPoenaSkrivenaLokacija.
    /// </summary>
    private float[] POEN_KOORDINATA_X = new float[40];
    private float[] POEN_KOORDINATA_Y = new float[40];

    private float[] POEN_UVECAN_KOORDINATA_X = new float[40];
    private float[] POEN_UVECAN_KOORDINATA_Y = new float[40];

    private float[] aktuelnaPozicijaXPoen = new float[40];
    private float[] aktuelnaPozicijaYPoen = new float[40];

    /// <summary>
    /// 4000 star slots shared by the 40 objects. The coordinate, alpha, scale, timer and flag
    /// arrays line up with prikazZvezdicaPoen and prikazZvezdicaPoenSkrivenaLokacija.
    /// </summary>
    private float[] ZVEZDICA_POEN_KOORDINATA_X = new float[4000];
    private float[] ZVEZDICA_POEN_KOORDINATA_Y = new float[4000];

    private float[] ZVEZDICA_POEN_UVECAN_KOORDINATA_X = new float[4000];
    private float[] ZVEZDICA_POEN_UVECAN_KOORDINATA_Y = new float[4000];

    private float[] aktuelnaPozicijaXZvezdicaPoen = new float[4000];
    private float[] aktuelnaPozicijaYZvezdicaPoen = new float[4000];

    private float[] ZVEZDICA_POEN_ALPHA = new float[4000];
    private float[] scaleZvezdicaPoen = new float[4000];

    private float[] timeOfAnimationPoeni = new float[40];
    private float[] vremeAnimiranjaPoena = new float[40];

    private float[] timeOfAnimationZvezdicaPoen = new float[4000];
    /// <summary>
    /// The spawn-spacing timers, and indexRednogBrojaZvezdice below, have one entry per object (40
    /// slots), unlike the six-entry Srce and Sidro versions.
    /// </summary>
    private float[] timeOfAnimationZvezdicaPoenVremeDoSledeceZvezdice = new float[40];
    private float[] timeOfAnimationZvezdicaPoenProtekloVremeOdIspustanjaPrethodneZvezdice = new float[40];

    private int[] indexRednogBrojaZvezdice = new int[40];

    private bool[] animacijaUTokuPoeni = new bool[40];
    private bool[] animacijaUTokuZvezdicaPoen = new bool[4000];

    //**********
    //ANIMACIJA HINT

    private bool[] animacija1HintUToku = new bool[8];
    /// <summary>
    /// Three animation phases for each of the eight hint stars, indexed with zvezdicaZaHint and
    /// zvezdicaZaHintSkriveneLokacije.
    /// </summary>
    private bool[] animacija2HintUToku = new bool[8];
    private bool[] animacija3HintUToku = new bool[8];

    /// <summary>
    /// InicijalizujPromenljiveZaHint copies this into trenutnoVremePunjenjaHint, so the hint timer
    /// starts full at this value. Because the field is public, an inspector value takes precedence
    /// over 30.
    /// </summary>
    public float UKUPNO_VREME_PUNJENJA_HINT = 30;//sekundi

    /// <summary>
    /// The position, alpha and size of each hint star, set by InicijalizujPromenljiveZaHint.
    /// </summary>
    private float[] trenutnaPozicijaXZvezdiceZaHint = new float[8];
    private float[] trenutnaPozicijaYZvezdiceZaHint = new float[8];
    private float[] alphaZvezdiceZaHint = new float[8];
    private float[] sizeZvezdiceZaHint = new float[8];

    /// <summary>
    /// Phase timers for each hint star, reset to 0 by InicijalizujPromenljiveZaHint.
    /// </summary>
    private float[] timeOfAnimationHint1 = new float[8];
    private float[] timeOfAnimationHint2 = new float[8];
    private float[] timeOfAnimationHint3 = new float[8];

    /// <summary>
    /// A single speed value shared by all stars, set to 500.
    /// </summary>
    private float BRZINA_OKRETANJA_ZVEZDICE = 500;

    //**********

    private bool[] animacija0UToku = new bool[40];
    /// <summary>
    /// Three animation phases for each of the 40 objects. Each phase has a flag array and a timer
    /// array, and alphaAnimation0 belongs to phase 0.
    /// </summary>
    private bool[] animacija1UToku = new bool[40];
    private bool[] animacija2UToku = new bool[40];

    private float[] timeOfAnimation0 = new float[40];
    private float[] timeOfAnimation1 = new float[40];
    private float[] timeOfAnimation2 = new float[40];

    private float[] alphaAnimation0 = new float[40];

    /// <summary>
    /// Fixed lengths of phases 0, 1 and 2, matching timeOfAnimation0, 1 and 2. They are only given
    /// values here.
    /// </summary>
    private float UKUPNO_VREME_ANIMIRANJA_0 = 0.05f;

    private float UKUPNO_VREME_ANIMIRANJA_1 = 0.8f;

    private float UKUPNO_VREME_ANIMIRANJA_2 = 1;

    /// <summary>
    /// A factor of 2 tied to phase 1.
    /// </summary>
    private float PROCENAT_UVECANJA_ANIMACIJA_1 = 2;

    //*************************

    public float vrednostZumiranja = 1;
    /// <summary>
    /// Both zoom values start at 1. UgasiSkrivenuKameru puts the second one back to 1 and applies
    /// it as the X and Y scale of skrivenaPozadina.
    /// </summary>
    public float vrednostZumiranjaSkrivenaLokacija = 1;

    //*************************

    private float[] krajnjaPozicijaZvezdiceIzScoreKoordinataX = new float[300];
    /// <summary>
    /// 300 star slots, matching zvezdicaScore, each with an end position, current position, alpha,
    /// timer and flag.
    /// </summary>
    private float[] krajnjaPozicijaZvezdiceIzScoreKoordinataY = new float[300];
    private float[] trenutnaPozicijaZvezdiceIzScoreKoordinataX = new float[300];
    private float[] trenutnaPozicijaZvezdiceIzScoreKoordinataY = new float[300];
    private float[] alphaZvezdiceIzScore = new float[300];
    private float[] timeOfAnimationZvezdicaIzScore = new float[300];

    private bool[] animacijaUTokuScoreLevelCompleted = new bool[300];

    //*************************

    private float[] krajnjaPozicijaZvezdiceIzTimeKoordinataX = new float[1000];
    /// <summary>
    /// 1000 star slots, matching zvezdicaTime, laid out the same way as the 300-slot group.
    /// </summary>
    private float[] krajnjaPozicijaZvezdiceIzTimeKoordinataY = new float[1000];
    private float[] trenutnaPozicijaZvezdiceIzTimeKoordinataX = new float[1000];
    private float[] trenutnaPozicijaZvezdiceIzTimeKoordinataY = new float[1000];
    private float[] alphaZvezdiceIzTime = new float[1000];
    private float[] timeOfAnimationZvezdicaIzTime = new float[1000];

    private bool[] animacijaUTokuTimeLevelCompleted = new bool[1000];

    /// <summary>
    /// Three arrays of 20000 entries that share one index: a point count, a waiting flag and a wait
    /// time.
    /// </summary>
    private int[] brojPoenaKojiPrebacujemoUFrame = new int[20000];

    private bool[] uTokuVremeZaCekanjeZaPrikazPoena = new bool[20000];
    private float[] vremeCekanjaZaPrikazPoena = new float[20000];

    //*************************

    //INDEXI ZA GAMEOBJEKTE KOJI SE KREIRAJU U SCENI

    private GameObject[] predmeti = new GameObject[40];
    /// <summary>
    /// The scene GameObjects. Each array's size matches the data arrays for its group, so a slot
    /// index selects both the object and its state.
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
    /// <summary>
    /// Two 4000-slot star object arrays, one for each of the two score displays per object.
    /// </summary>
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

    //**** PROMENLJIVE ZA SCORE I TIME LEVELS

    private GameObject[] zvezdicaScore = new GameObject[300];
    /// <summary>
    /// The star objects behind the 300-slot and 1000-slot groups above.
    /// </summary>
    private GameObject[] zvezdicaTime = new GameObject[1000];

    //******** PORT DO PRIPREMNE POZADINE

    private float[] PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X = new float[10];
    /// <summary>
    /// A second, 10-slot port-star group, indexed with ppZvezdiceZaPortDoSkrivenePozadine. It also
    /// has ppVremeDoPocetkaAnimiranjaZvezdiceSkrivenePozadine, a per-slot start delay that the
    /// 30-slot group does not have.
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

    //********************* album

    private string[] imenaZivotinja = new string[180];

    /// <summary>
    /// 180 album entries, each with a name, a found flag, integer X and Y positions, and two
    /// GameObjects.
    /// </summary>
    private bool[] zivotinjaJeNadjena = new bool[180];
    private int[] pozicijaZivotinjeX = new int[180];
    private int[] pozicijaZivotinjeY = new int[180];
    private GameObject[] zivotinjeAlbum = new GameObject[180];
    private GameObject[] zivotinjeAlbumSilueta = new GameObject[180];

    /// <summary>
    /// Only 18 Text slots against 180 album entries, so one label cannot be kept for every entry at
    /// once.
    /// </summary>
    public UnityEngine.UI.Text[] ispisImenaZivotinja = new UnityEngine.UI.Text[18];

    private string[] imenaBrodova = new string[60];

    /// <summary>
    /// 60 album entries laid out like the zivotinje album, with 12 Text slots.
    /// </summary>
    private bool[] brodJeNadjen = new bool[60];
    private int[] pozicijaBrodaX = new int[60];
    private int[] pozicijaBrodaY = new int[60];
    private GameObject[] brodoviAlbum = new GameObject[60];
    private GameObject[] brodoviAlbumSilueta = new GameObject[60];

    public UnityEngine.UI.Text[] ispisImenaBrodova = new UnityEngine.UI.Text[12];

    /// <summary>
    /// Always stores brLevela, then changes the time and tekucePojavljivanjeNivoa only for 11, 45
    /// or 97. The three checks test distinct values, so at most one branch runs. For example, 45
    /// gives 10 * 60 = 600 and tekucePojavljivanjeNivoa 2. Any other number leaves both fields as
    /// they were, and the time stays 900 if nothing set it before.
    /// </summary>
    public void PostaviBrojLevelaIPreostaloVreme(int brLevela)
    {
        brojLevela = brLevela;

        if(brojLevela == 11)
        {
            // 13 * 60 = 780 for level 11, and 6 * 60 = 360 for level 97 below.
            UKUPNO_VREME_IGRANJA_TIMED_MODE = 13 * 60;
            tekucePojavljivanjeNivoa = 1;
        }
        if(brojLevela == 45)
        {
            UKUPNO_VREME_IGRANJA_TIMED_MODE = 10 * 60;
            tekucePojavljivanjeNivoa = 2;
        }
        if(brojLevela == 97)
        {
            UKUPNO_VREME_IGRANJA_TIMED_MODE = 6 * 60;
            tekucePojavljivanjeNivoa = 3;
        }
    }

    /// <summary>
    /// The initial false is overwritten in both branches. The result is true exactly when
    /// tekucePojavljivanjeNivoa is below 3. With the values PostaviBrojLevelaIPreostaloVreme sets,
    /// levels 11 and 45 give true and level 97 gives false.
    /// </summary>
    public bool DaLiImaSlike()
    {
        bool daLiImaSlike = false;
        if(tekucePojavljivanjeNivoa >= 3)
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
    /// Resets the hint, animation, score, port-star and table state before GamePlayUcitaj runs. The
    /// camera fields are assigned after that call, so they end with the values set below.
    /// </summary>
    public void InitLevel()
    {
        InicijalizujPromenljiveZaHint();
        InicijalizujPromenljiveZaAnimaciju();
        InicijalizujPromenljiveZaPoene();
        InicijalizujPromenljiveZaZvezdicePortaSkrivenePozadine();
        InicijalizujPromenljiveZaTabluSaNatipsom();

        GamePlayUcitaj();

        //*****************

        trenutnaPozicijaXKamereZaSkrivenuPozadinu = POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU;
        trenutnaPozicijaYKamereZaSkrivenuPozadinu = 0;

        // orthographicSize is half the vertical view, so 384 gives a view 768 units tall.
        kameraZaSkrivenuPozadinu.orthographicSize = 384;
        // A z of -10 keeps the camera 10 units off the z = 0 plane, where UgasiSkrivenuKameru
        // places skrivenaPozadina.
        kameraZaSkrivenuPozadinu.transform.localPosition = new Vector3(POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, 0, -10);

        // Dividing by SIRINA_EKRANA and VISINA_EKRANA turns these screen positions into 0 to 1
        // viewport fractions. The Y offset adds 9 * 64 = 576. Width and height are 0, so the
        // viewport has no area at this point.
        float xKameraZaSkrivenuPozadinu = (PORT_DO_SKRIVENE_POZADINE_KOORDINATA_X + SIRINA_SKRIVENE_POZADINE) / SIRINA_EKRANA;
        float yKameraZaSkrivenuPozadinu = (PORT_DO_SKRIVENE_POZADINE_KOORDINATA_Y + 9 * 64) / VISINA_EKRANA;
        kameraZaSkrivenuPozadinu.rect = new Rect(xKameraZaSkrivenuPozadinu, yKameraZaSkrivenuPozadinu, 0, 0);

        // For an orthographic projection m00 is 2 divided by the view width, so 1/512 fixes the
        // width at 1024 units. That width no longer depends on the viewport's aspect ratio, and
        // with the 768-unit height it gives a 1024 by 768 view.
        Matrix4x4 matrix = kameraZaSkrivenuPozadinu.projectionMatrix;
        matrix.m00 = 1 / 512f;
        kameraZaSkrivenuPozadinu.projectionMatrix = matrix;
    }

    /// <summary>
    /// Repeats the camera placement from InitLevel, but without the projection matrix step. It then
    /// clears skrivenaPozadinaAktivna and returns skrivenaPozadina to its centered, unscaled state.
    /// </summary>
    public void UgasiSkrivenuKameru()
    {
        kameraZaSkrivenuPozadinu.orthographicSize = 384;
        kameraZaSkrivenuPozadinu.transform.localPosition = new Vector3(POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, 0, -10);
        float xKameraZaSkrivenuPozadinu = (PORT_DO_SKRIVENE_POZADINE_KOORDINATA_X + SIRINA_SKRIVENE_POZADINE) / SIRINA_EKRANA;
        float yKameraZaSkrivenuPozadinu = (PORT_DO_SKRIVENE_POZADINE_KOORDINATA_Y + 9 * 64) / VISINA_EKRANA;
        kameraZaSkrivenuPozadinu.rect = new Rect(xKameraZaSkrivenuPozadinu, yKameraZaSkrivenuPozadinu, 0, 0);

        skrivenaPozadinaAktivna = false;

        skrivenaPozadinaCentarXOsa = 0;
        skrivenaPozadinaCentarYOsa = 0;
        vrednostZumiranjaSkrivenaLokacija = 1;
        // Offsetting X by POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU places the background under the
        // camera. With both centers at 0, it sits exactly at the camera's X and Y 0.
        skrivenaPozadina.transform.localPosition = new Vector3(skrivenaPozadinaCentarXOsa + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, skrivenaPozadinaCentarYOsa, 0);
        // The zoom is applied to X and Y only. Z stays 1.
        skrivenaPozadina.transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1);
    }

    public void InicijalizujPromenljiveZaHint()
    {
        // -100 lies outside every object index, so no object is selected right after a reset.
        redniBrojPredmetaNaKojiPokazujeHint = -100;
        // The hint timer starts full, at UKUPNO_VREME_PUNJENJA_HINT.
        trenutnoVremePunjenjaHint = UKUPNO_VREME_PUNJENJA_HINT;

        for(int i = 0;i<8;i++)
        {
            animacija1HintUToku[i] = false;
            animacija2HintUToku[i] = false;
            animacija3HintUToku[i] = false;
        }

        for(int i = 0;i<8;i++)
        {
            // Each later star is 0.08 fainter. Index 0 has alpha 1 and index 7 has 1 - 0.56 =
            // 0.44.
            float smanjenjeAlpha = i * 0.08f;

            // All eight stars start at one point: X -923, and Y 90 units above -VISINA_EKRANA/2.
            trenutnaPozicijaXZvezdiceZaHint[i] = -923f;
            trenutnaPozicijaYZvezdiceZaHint[i] = -VISINA_EKRANA/2 + 90;
            alphaZvezdiceZaHint[i] = 1 - smanjenjeAlpha;
        }
        // Sizes shrink from 0.9 down to 0.3, and the last three stars share the 0.3 size.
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
            timeOfAnimationHint1[i] = 0;
            timeOfAnimationHint2[i] = 0;
            timeOfAnimationHint3[i] = 0;
        }
        timeOfAnimationHintTotal = 0;

        // Reactivates slikaZaHint on every call, whatever state it was in before.
        slikaZaHint.SetActive(true);
    }

    /// <summary>
    /// Clears the phase flags, timers and phase-0 alphas for the 40 objects, the three Srce and
    /// three Sidro slots and the nine zivotinje. Positions and scales are left untouched.
    /// </summary>
    public void InicijalizujPromenljiveZaAnimaciju()
    {
        //**********************
        //ZA PREDMETE U LEVELU

        for (int i = 0; i < 40; i++)
        {
            animacija0UToku[i] = false;
            animacija1UToku[i] = false;
            animacija2UToku[i] = false;
        }

        for (int i = 0; i < 40; i++)
        {
            timeOfAnimation0[i] = 0;
            timeOfAnimation1[i] = 0;
            timeOfAnimation2[i] = 0;
            alphaAnimation0[i] = 0;
        }

        //**********************
        //ZA SRCE

        for (int i = 0; i < 3; i++)
        {
            animacija0SrceUToku[i] = false;
            animacija1SrceUToku[i] = false;
            animacija2SrceUToku[i] = false;
        }

        for (int i = 0; i < 3; i++)
        {
            timeOfAnimation0Srce[i] = 0;
            timeOfAnimation1Srce[i] = 0;
            timeOfAnimation2Srce[i] = 0;
            alphaAnimation0Srce[i] = 0;
        }

        //**********************
        //ZA SIDRO        

        for (int i = 0; i < 3; i++)
        {
            animacija0SidraUToku[i] = false;
            animacija1SidraUToku[i] = false;
            animacija2SidraUToku[i] = false;
        }

        for (int i = 0; i < 3; i++)
        {
            timeOfAnimation0Sidra[i] = 0;
            timeOfAnimation1Sidra[i] = 0;
            timeOfAnimation2Sidra[i] = 0;
            alphaAnimation0Sidra[i] = 0;
        }

        //**********************
        //ZA ZIVOTINJE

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

        //**********************
        //ZA BRODOVE

        animacija1BrodovaUToku = false;
        animacija2BrodovaUToku = false;
        animacija3BrodovaUToku = false;

        timeOfAnimation1Brodova = 0;
        timeOfAnimation2Brodova = 0;
        timeOfAnimation3Brodova = 0;
    }

    /// <summary>
    /// Clears the score flags and timers for all three groups, the spawn-spacing timers and the
    /// four scalar score fields. Star positions, alpha, scale, indexRednogBrojaZvezdice and the
    /// per-star in-progress flags are left as they were.
    /// </summary>
    public void InicijalizujPromenljiveZaPoene()
    {
        //****************

        animiranjeScore = false;
        animiranjePoena = false;
        animiranjeZvezdicaPoen = false;

        timeOfAnimationScore = 0;

        //**********************

        for (int i = 0; i < 40; i++)
        {
            animacijaUTokuPoeni[i] = false;
        }

        for (int i = 0; i < 40; i++)
        {
            timeOfAnimationPoeni[i] = 0;
        }

        // Walks all 4000 star timers, and the 600-slot loops below do the same for Srce and Sidro.
        for (int i = 0; i < 4000; i++)
        {
            timeOfAnimationZvezdicaPoen[i] = 0;
        }

        for (int i = 0; i < 40; i++)
        {
            timeOfAnimationZvezdicaPoenVremeDoSledeceZvezdice[i] = 0;
            timeOfAnimationZvezdicaPoenProtekloVremeOdIspustanjaPrethodneZvezdice[i] = 0;
        }

        //**********************

        for (int i = 0; i < 3; i++)
        {
            animacijaUTokuPoeniSrce[i] = false;
        }

        for (int i = 0; i < 3; i++)
        {
            timeOfAnimationPoeniSrce[i] = 0;
        }

        for (int i = 0; i < 600; i++)
        {
            timeOfAnimationZvezdicaPoenSrce[i] = 0;
        }

        // The Srce and Sidro spawn-spacing arrays have six entries, so these loops run to 6 rather
        // than 3.
        for (int i = 0; i < 6; i++)
        {
            timeOfAnimationZvezdicaPoenSrceVremeDoSledeceZvezdice[i] = 0;
            timeOfAnimationZvezdicaPoenSrceProtekloVremeOdIspustanjaPrethodneZvezdice[i] = 0;
        }

        //**********************

        for (int i = 0; i < 3; i++)
        {
            animacijaUTokuPoeniSidro[i] = false;
        }

        for (int i = 0; i < 3; i++)
        {
            timeOfAnimationPoeniSidro[i] = 0;
        }

        for (int i = 0; i < 600; i++)
        {
            timeOfAnimationZvezdicaPoenSidro[i] = 0;
        }

        for (int i = 0; i < 6; i++)
        {
            timeOfAnimationZvezdicaPoenSidroVremeDoSledeceZvezdice[i] = 0;
            timeOfAnimationZvezdicaPoenSidroProtekloVremeOdIspustanjaPrethodneZvezdice[i] = 0;
        }

    }
}
