/*
 * Holds the per-level state of Level15 in fixed-size arrays grouped by kind of object, and resets
 * that state before play. PostaviBrojLevelaIPreostaloVreme chooses a timed-mode length and an
 * appearance count from the level number, and DaLiImaSlike reads that count back. InitLevel first
 * runs the hint, animation, points, port-star and sign-board initialisers and then GamePlayUcitaj.
 * After that it shrinks the hidden-background camera to an empty viewport and gives it a custom
 * projection. UgasiSkrivenuKameru repeats that camera setup and also returns the hidden background
 * to its centred, unzoomed state. Within each group the arrays have the same length, such as 40
 * for items, 3 for hearts and anchors, 9 for animals and 8 for hint stars, so one index addresses
 * the same slot in every array of that group.
 */
using UnityEngine;

public partial class Level15 : MonoBehaviour
{
    /// <summary>
    /// Unity serializes public fields, so lengths and entries set in the Inspector replace these
    /// initializers. The six slots match the six podlogaZaPrikazPredmeta boards and the six entries
    /// of currentPlayerTableKojePostojeZaIspisPredmeta.
    /// </summary>
    public UnityEngine.UI.Text[] ispisPredmeta = new UnityEngine.UI.Text[6];
    public UnityEngine.UI.Text[] ispisPredmetaKadaPadaju = new UnityEngine.UI.Text[6];
    /// <summary>
    /// Four slots, matching the four TEXT_PREOSTALOG_BROJA_PREDMETA coordinate pairs.
    /// </summary>
    public UnityEngine.UI.Text[] ispisPreostalogBrojaPredmeta = new UnityEngine.UI.Text[4];
    public UnityEngine.UI.Text[] textUMeniju = new UnityEngine.UI.Text[10];
    public UnityEngine.UI.Text[] textUMenijuSkrivenaLokacija = new UnityEngine.UI.Text[10];

    /// <summary>
    /// Default level number. PostaviBrojLevelaIPreostaloVreme overwrites it with any number it
    /// receives, including a number that has no timing branch.
    /// </summary>
    public int brojLevela = 29;
    /// <summary>
    /// Starts at -1, which is not a valid index into any array here.
    /// </summary>
    private int activePlayerIndex = -1;
    /// <summary>
    /// Timed-mode length kept until PostaviBrojLevelaIPreostaloVreme is called with 29, 79 or 117,
    /// which set it to 720, 420 or 360.
    /// </summary>
    private int UKUPNO_VREME_IGRANJA_TIMED_MODE = 900;

    //koordinate predmeta
    private float[] PREDMET_KOORDINATA_X = new float[40];
    /// <summary>
    /// Like the other 40-entry arrays, these hold one value per item slot, so valid indexes run
    /// from 0 to 39.
    /// </summary>
    private float[] PREDMET_KOORDINATA_Y = new float[40];
    private float[] PREDMET_UVECAN_KOORDINATA_X = new float[40];
    private float[] PREDMET_UVECAN_KOORDINATA_Y = new float[40];
    private float[] aktuelnaPozicijaXPredmeta = new float[40];
    private float[] aktuelnaPozicijaYPredmeta = new float[40];

    //koordinate zvezdice porta do skrivene pozadine
    private float KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE = 64;
    /// <summary>
    /// Thirty port stars. The position, pomeraj, vremeAnimiranja, scale, alpha and animiranjeUToku
    /// arrays below and the zvezdiceZaPortDoSkrivenePozadine GameObjects have the same 30 slots.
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

    //koordinate teksta za predmete
    private float[] TEXT_PREDMETA_KOORDINATA_X = new float[6];
    /// <summary>
    /// One text position for each of the six ispisPredmeta board slots.
    /// </summary>
    private float[] TEXT_PREDMETA_KOORDINATA_Y = new float[6];
    private float POMERAJ_Y_TABLE_ZA_PRIKAZ_PREDMETA = 1;

    //koordinate teksta za prikaz preostalog broja predmeta
    private float[] TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_X = new float[4];
    private float[] TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_Y = new float[4];

    //niz fleg-ova (sa 1 ili 0) koji pokazuju da li se trazi dati predmet ili ne
    private int[] currentPlayerDaLiSeTraziDatiPredmet = new int[40];

    //niz fleg-ova (sa 1 ili 0) koji pokazuju da li je nadjen dati predmet ili ne
    private int[] currentPlayerDaLiJeNadjenDatiPredmet = new int[40];

    //niz fleg-ova (sa 1 ili 0) koji pokazuju da li je nadjeno dato srce ili ne
    private int[] currentPlayerDaLiJeNadjenoDatoSrce = new int[3];

    //niz fleg-ova (sa 1 ili 0) koji pokazuju da li je nadjeno dato sidro ili ne
    private int[] currentPlayerDaLiJeNadjenoDatoSidro = new int[3];

    //niz fleg-ova (sa 1 ili 0) koji pokazuju koje table postoje za ispis predmeta
    private int[] currentPlayerTableKojePostojeZaIspisPredmeta = new int[6];

    /// <summary>
    /// Holds 15 entries, the same length as nizIndexaDaLiSeTraziDatiPredmet.
    /// </summary>
    private int[] nizKojiPamtiIndexe = new int[15];

    //ime svakog od predmeta
    private string[] imenaSvihPredmeta = new string[40];

    //duzina ispisa svakog predmeta u pikselima
    private float[] sirinaIspisaPredmetaUPixelima = new float[40];

    private float[] scaleIspisaPredmeta = new float[40];

    private int[] nizIndexaDaLiSeTraziDatiPredmet = new int[15];

    private int[] gdeSeNalaziPredmet = new int[40];

    //animacija pada table sa natpisom
    private bool[] animiranjePadaTableSaNatpisom = new bool[6];
    /// <summary>
    /// Per-board timers and angles for the falling sign animation, with six slots indexed like
    /// animiranjePadaTableSaNatpisom.
    /// </summary>
    private float[] timeOfAnimationPadaTableSaNatpisom = new float[6];
    private float[] ugaoAnimiranjaPadaTableSaNatpisom = new float[6];

    //animacija fade in table sa natpisom
    private bool[] animiranjeFadeInTableSaNatpisom = new bool[6];
    /// <summary>
    /// Fade-in timers and sizes, also with one slot for each of the six boards.
    /// </summary>
    private float[] timeOfAnimationFadeInTableSaNatpisom = new float[6];
    private float[] sizeTablaSaNatpisom = new float[6];
    private float[] trenutnaVelicinaTableSaNatpisom = new float[6];

    private float[] trenutnaVelicinaSlova = new float[6];

    /// <summary>
    /// Starts at 1. PostaviBrojLevelaIPreostaloVreme sets it to 1, 2 or 3, and DaLiImaSlike
    /// compares it against 3.
    /// </summary>
    private int tekucePojavljivanjeNivoa = 1;

    //koordinate srca
    private float[] SRCE_KOORDINATA_X = new float[3];
    /// <summary>
    /// Three heart slots, matching srce, srceCelo, krugZaVaranjeSrce and prikazPoenaSrce.
    /// </summary>
    private float[] SRCE_KOORDINATA_Y = new float[3];
    private float[] SRCE_UVECAN_KOORDINATA_X = new float[3];
    private float[] SRCE_UVECAN_KOORDINATA_Y = new float[3];
    private float[] aktuelnaPozicijaXSrca = new float[3];
    private float[] aktuelnaPozicijaYSrca = new float[3];

    //koordinate sidra
    private float[] SIDRO_KOORDINATA_X = new float[3];
    /// <summary>
    /// Three anchor slots, matching sidro, sidroCelo and krugZaVaranjeSidro.
    /// </summary>
    private float[] SIDRO_KOORDINATA_Y = new float[3];
    private float[] SIDRO_UVECAN_KOORDINATA_X = new float[3];
    private float[] SIDRO_UVECAN_KOORDINATA_Y = new float[3];
    private float[] aktuelnaPozicijaXSidra = new float[3];
    private float[] aktuelnaPozicijaYSidra = new float[3];

    //koordinate prikaza sidra na brodovima
    private float[] PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X = new float[3];
    /// <summary>
    /// One anchor marker position for each of the three entries in brodovi and
    /// prikazSidraZaBrodove.
    /// </summary>
    private float[] PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y = new float[3];

    //koordinate poena kada se pokupe srce
    private int[] brojPoenaPredmetaSrce = new int[3];
    private float[] POEN_SRCE_KOORDINATA_X = new float[3];
    private float[] POEN_SRCE_KOORDINATA_Y = new float[3];
    private float[] POEN_SRCE_UVECAN_KOORDINATA_X = new float[3];
    private float[] POEN_SRCE_UVECAN_KOORDINATA_Y = new float[3];
    private float[] aktuelnaPozicijaXPoenSrce = new float[3];
    private float[] aktuelnaPozicijaYPoenSrce = new float[3];

    //koordinate poena pojedinacnog - zvezdice koje prikazuju poen kada se pokupe srce
    private float[] ZVEZDICA_POEN_SRCE_KOORDINATA_X = new float[600];
    /// <summary>
    /// Six hundred star slots for heart point pop-ups, matching prikazZvezdicaPoenSrce. The timer
    /// and index arrays further down have six entries, while the point and flag arrays have one
    /// entry per heart.
    /// </summary>
    private float[] ZVEZDICA_POEN_SRCE_KOORDINATA_Y = new float[600];
    private float[] ZVEZDICA_POEN_SRCE_UVECAN_KOORDINATA_X = new float[600];
    private float[] ZVEZDICA_POEN_SRCE_UVECAN_KOORDINATA_Y = new float[600];
    private float[] aktuelnaPozicijaXZvezdicaPoenSrce = new float[600];
    private float[] aktuelnaPozicijaYZvezdicaPoenSrce = new float[600];
    private float[] ZVEZDICA_POEN_SRCE_ALPHA = new float[600];
    private float[] scaleZvezdicaPoenSrce = new float[600];

    //indexi za svaki time of animation:
    private float[] timeOfAnimationPoeniSrce = new float[3];
    private float[] vremeAnimiranjaPoenaSrce = new float[3];
    private float[] timeOfAnimationZvezdicaPoenSrce = new float[600];

    //indexi za svaki time of animation i for petlje pojedinacnih zvezdica za poen srce:
    private float[] timeOfAnimationZvezdicaPoenSrceVremeDoSledeceZvezdice = new float[6];
    private float[] timeOfAnimationZvezdicaPoenSrceProtekloVremeOdIspustanjaPrethodneZvezdice = new float[6];
    private int[] indexRednogBrojaZvezdiceSrce = new int[6];
    private bool[] animacijaUTokuPoeniSrce = new bool[3];
    private bool[] animacijaUTokuZvezdicaPoenSrce = new bool[600];

    //animacija za srce
    private bool[] animacija0SrceUToku = new bool[3];
    private bool[] animacija1SrceUToku = new bool[3];
    private bool[] animacija2SrceUToku = new bool[3];
    private float[] timeOfAnimation0Srce = new float[3];
    private float[] timeOfAnimation1Srce = new float[3];
    private float[] timeOfAnimation2Srce = new float[3];
    private float[] alphaAnimation0Srce = new float[3];

    //koordinate poena kada se pokupe sidro
    private int[] brojPoenaPredmetaSidro = new int[3];
    private float[] POEN_SIDRO_KOORDINATA_X = new float[3];
    private float[] POEN_SIDRO_KOORDINATA_Y = new float[3];
    private float[] POEN_SIDRO_UVECAN_KOORDINATA_X = new float[3];
    private float[] POEN_SIDRO_UVECAN_KOORDINATA_Y = new float[3];
    private float[] aktuelnaPozicijaXPoenSidro = new float[3];
    private float[] aktuelnaPozicijaYPoenSidro = new float[3];

    //koordinate poena pojedinacnog - zvezdice koje prikazuju poen kada se pokupe sidro
    private float[] ZVEZDICA_POEN_SIDRO_KOORDINATA_X = new float[600];
    /// <summary>
    /// Six hundred star slots for anchor point pop-ups, matching prikazZvezdicaPoenSidro. The
    /// layout follows the heart arrays.
    /// </summary>
    private float[] ZVEZDICA_POEN_SIDRO_KOORDINATA_Y = new float[600];
    private float[] ZVEZDICA_POEN_SIDRO_UVECAN_KOORDINATA_X = new float[600];
    private float[] ZVEZDICA_POEN_SIDRO_UVECAN_KOORDINATA_Y = new float[600];
    private float[] aktuelnaPozicijaXZvezdicaPoenSidro = new float[600];
    private float[] aktuelnaPozicijaYZvezdicaPoenSidro = new float[600];
    private float[] ZVEZDICA_POEN_SIDRO_ALPHA = new float[600];
    private float[] scaleZvezdicaPoenSidro = new float[600];

    //indexi za svaki time of animation:
    private float[] timeOfAnimationPoeniSidro = new float[3];
    private float[] vremeAnimiranjaPoenaSidro = new float[3];
    private float[] timeOfAnimationZvezdicaPoenSidro = new float[600];

    //indexi za svaki time of animation i for petlje pojedinacnih zvezdica za poen sidro:
    private float[] timeOfAnimationZvezdicaPoenSidroVremeDoSledeceZvezdice = new float[6];
    private float[] timeOfAnimationZvezdicaPoenSidroProtekloVremeOdIspustanjaPrethodneZvezdice = new float[6];
    private int[] indexRednogBrojaZvezdiceSidro = new int[6];
    private bool[] animacijaUTokuPoeniSidro = new bool[3];
    private bool[] animacijaUTokuZvezdicaPoenSidro = new bool[600];

    //animacija za sidro
    private bool[] animacija0SidraUToku = new bool[3];
    private bool[] animacija1SidraUToku = new bool[3];
    private bool[] animacija2SidraUToku = new bool[3];
    private float[] timeOfAnimation0Sidra = new float[3];
    private float[] timeOfAnimation1Sidra = new float[3];
    private float[] timeOfAnimation2Sidra = new float[3];
    private float[] alphaAnimation0Sidra = new float[3];

    //animacija za pojedinacne zivotinje
    private bool[] animacija1ZivotinjaUToku = new bool[9];
    /// <summary>
    /// Three stage flags and timers for each of the nine zivotinje.
    /// </summary>
    private bool[] animacija2ZivotinjaUToku = new bool[9];
    private bool[] animacija3ZivotinjaUToku = new bool[9];
    private float[] timeOfAnimation1Zivotinja = new float[9];
    private float[] timeOfAnimation2Zivotinja = new float[9];
    private float[] timeOfAnimation3Zivotinja = new float[9];

    //koordinate poena
    private int[] brojPoenaPredmeta = new int[40];
    /// <summary>
    /// Per-item point values and pop-up positions, with the same 40 slots as prikazPoena and
    /// prikazPoenaSkrivenaLokacija.
    /// </summary>
    private float[] POEN_KOORDINATA_X = new float[40];
    private float[] POEN_KOORDINATA_Y = new float[40];
    private float[] POEN_UVECAN_KOORDINATA_X = new float[40];
    private float[] POEN_UVECAN_KOORDINATA_Y = new float[40];
    private float[] aktuelnaPozicijaXPoen = new float[40];
    private float[] aktuelnaPozicijaYPoen = new float[40];

    //koordinate poena pojedinacnog - zvezdice koje prikazuju poen
    private float[] ZVEZDICA_POEN_KOORDINATA_X = new float[4000];
    /// <summary>
    /// Up to 4000 star slots for item point pop-ups, matching prikazZvezdicaPoen and
    /// prikazZvezdicaPoenSkrivenaLokacija. InicijalizujPromenljiveZaPoene zeroes
    /// timeOfAnimationZvezdicaPoen only up to BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU.
    /// </summary>
    private float[] ZVEZDICA_POEN_KOORDINATA_Y = new float[4000];
    private float[] ZVEZDICA_POEN_UVECAN_KOORDINATA_X = new float[4000];
    private float[] ZVEZDICA_POEN_UVECAN_KOORDINATA_Y = new float[4000];
    private float[] aktuelnaPozicijaXZvezdicaPoen = new float[4000];
    private float[] aktuelnaPozicijaYZvezdicaPoen = new float[4000];
    private float[] ZVEZDICA_POEN_ALPHA = new float[4000];
    private float[] scaleZvezdicaPoen = new float[4000];

    //indexi za svaki time of animation:
    private float[] timeOfAnimationPoeni = new float[40];
    private float[] vremeAnimiranjaPoena = new float[40];
    private float[] timeOfAnimationZvezdicaPoen = new float[4000];

    //indexi za svaki time of animation i for petlje pojedinacnih zvezdica za poen:
    private float[] timeOfAnimationZvezdicaPoenVremeDoSledeceZvezdice = new float[40];
    private float[] timeOfAnimationZvezdicaPoenProtekloVremeOdIspustanjaPrethodneZvezdice = new float[40];
    private int[] indexRednogBrojaZvezdice = new int[40];
    private bool[] animacijaUTokuPoeni = new bool[40];
    private bool[] animacijaUTokuZvezdicaPoen = new bool[4000];

    //hint
    private bool[] animacija1HintUToku = new bool[8];
    /// <summary>
    /// Eight hint trail stars, matching zvezdicaZaHint and zvezdicaZaHintSkriveneLokacije.
    /// </summary>
    private bool[] animacija2HintUToku = new bool[8];
    private bool[] animacija3HintUToku = new bool[8];
    /// <summary>
    /// This field is public, so an Inspector value overrides 30. InicijalizujPromenljiveZaHint
    /// copies it into trenutnoVremePunjenjaHint each time it runs.
    /// </summary>
    public float UKUPNO_VREME_PUNJENJA_HINT = 30;
    private float[] trenutnaPozicijaXZvezdiceZaHint = new float[8];
    private float[] trenutnaPozicijaYZvezdiceZaHint = new float[8];
    private float[] alphaZvezdiceZaHint = new float[8];
    private float[] sizeZvezdiceZaHint = new float[8];
    private float[] timeOfAnimationHint1 = new float[8];
    private float[] timeOfAnimationHint2 = new float[8];
    private float[] timeOfAnimationHint3 = new float[8];
    private float BRZINA_OKRETANJA_ZVEZDICE = 500;

    //animacija predmeta
    private bool[] animacija0UToku = new bool[40];
    private bool[] animacija1UToku = new bool[40];
    private bool[] animacija2UToku = new bool[40];
    private float[] timeOfAnimation0 = new float[40];
    private float[] timeOfAnimation1 = new float[40];
    private float[] timeOfAnimation2 = new float[40];
    private float[] alphaAnimation0 = new float[40];
    private float UKUPNO_VREME_ANIMIRANJA_0 = 0.05f;
    private float UKUPNO_VREME_ANIMIRANJA_1 = 0.8f;
    private float UKUPNO_VREME_ANIMIRANJA_2 = 1;
    private float PROCENAT_UVECANJA_ANIMACIJA_1 = 2; //ako je i jednako 2, znaci da je velicina x 2 - da je uvecanje 100 posto

    public float vrednostZumiranja = 1;
    /// <summary>
    /// UgasiSkrivenuKameru resets this to 1 and applies it as the hidden background's x and y
    /// scale.
    /// </summary>
    public float vrednostZumiranjaSkrivenaLokacija = 1;

    //zvezdice iz score-a
    private float[] krajnjaPozicijaZvezdiceIzScoreKoordinataX = new float[300];
    /// <summary>
    /// Three hundred score stars, matching the zvezdicaScore GameObjects.
    /// </summary>
    private float[] krajnjaPozicijaZvezdiceIzScoreKoordinataY = new float[300];
    private float[] trenutnaPozicijaZvezdiceIzScoreKoordinataX = new float[300];
    private float[] trenutnaPozicijaZvezdiceIzScoreKoordinataY = new float[300];
    private float[] alphaZvezdiceIzScore = new float[300];
    private float[] timeOfAnimationZvezdicaIzScore = new float[300];
    private bool[] animacijaUTokuScoreLevelCompleted = new bool[300];

    //zvezdice iz vremena
    private float[] krajnjaPozicijaZvezdiceIzTimeKoordinataX = new float[1000];
    /// <summary>
    /// One thousand time stars, matching the zvezdicaTime GameObjects.
    /// </summary>
    private float[] krajnjaPozicijaZvezdiceIzTimeKoordinataY = new float[1000];
    private float[] trenutnaPozicijaZvezdiceIzTimeKoordinataX = new float[1000];
    private float[] trenutnaPozicijaZvezdiceIzTimeKoordinataY = new float[1000];
    private float[] alphaZvezdiceIzTime = new float[1000];
    private float[] timeOfAnimationZvezdicaIzTime = new float[1000];
    private bool[] animacijaUTokuTimeLevelCompleted = new bool[1000];

    private int[] brojPoenaKojiPrebacujemoUFrame = new int[20000];
    private bool[] uTokuVremeZaCekanjeZaPrikazPoena = new bool[20000];
    private float[] vremeCekanjaZaPrikazPoena = new float[20000];

    /// <summary>
    /// GameObject slots start out null. Each array has the length of its numeric group: 40 items, 6
    /// boards, 8 hint stars, 3 hearts, 3 anchors, 9 animals and 3 ships.
    /// </summary>
    private GameObject[] predmeti = new GameObject[40];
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

    //zvezdice porta do skrivene pozadine
    private float[] PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X = new float[10];
    /// <summary>
    /// A separate set of ten port stars with its own pp-prefixed state, including a delay before
    /// each star starts. It does not share slots with the 30-star set.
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

    //album zivotinja
    private string[] imenaZivotinja = new string[180];
    /// <summary>
    /// The animal album has 180 entries with 18 name labels. The ship album below has 60 entries
    /// with 12 labels.
    /// </summary>
    private bool[] zivotinjaJeNadjena = new bool[180];
    private int[] pozicijaZivotinjeX = new int[180];
    private int[] pozicijaZivotinjeY = new int[180];
    private GameObject[] zivotinjeAlbum = new GameObject[180];
    private GameObject[] zivotinjeAlbumSilueta = new GameObject[180];
    public UnityEngine.UI.Text[] ispisImenaZivotinja = new UnityEngine.UI.Text[18];

    //album brodova
    private string[] imenaBrodova = new string[60];
    private bool[] brodJeNadjen = new bool[60];
    private int[] pozicijaBrodaX = new int[60];
    private int[] pozicijaBrodaY = new int[60];
    private GameObject[] brodoviAlbum = new GameObject[60];
    private GameObject[] brodoviAlbumSilueta = new GameObject[60];
    public UnityEngine.UI.Text[] ispisImenaBrodova = new UnityEngine.UI.Text[12];

    /// <summary>
    /// Stores the level number. For the three numbers that have a branch, it also sets the
    /// timed-mode length and tekucePojavljivanjeNivoa together. Any other number updates brojLevela
    /// only and leaves the earlier length and count in place. For example, calling it with 79 and
    /// then 50 keeps a length of 420 and a count of 2.
    /// </summary>
    public void PostaviBrojLevelaIPreostaloVreme(int brLevela)
    {
        brojLevela = brLevela;

        if (brojLevela == 29)
        {
            UKUPNO_VREME_IGRANJA_TIMED_MODE = 720;
            tekucePojavljivanjeNivoa = 1;
        }
        else if (brojLevela == 79)
        {
            UKUPNO_VREME_IGRANJA_TIMED_MODE = 420;
            tekucePojavljivanjeNivoa = 2;
        }
        else if (brojLevela == 117)
        {
            UKUPNO_VREME_IGRANJA_TIMED_MODE = 360;
            tekucePojavljivanjeNivoa = 3;
        }
    }

    /// <summary>
    /// Returns true while tekucePojavljivanjeNivoa is below 3 and false from 3 upward. Level 29
    /// (count 1) and level 79 (count 2) give true, and level 117 (count 3) gives false. With the
    /// field's default of 1 and no earlier call, it returns true.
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
    /// GamePlayUcitaj runs after the five resets, so the resets cannot overwrite anything it sets
    /// in those fields. The hidden-background camera is set up afterwards.
    /// </summary>
    public void InitLevel()
    {
        InicijalizujPromenljiveZaHint();
        InicijalizujPromenljiveZaAnimaciju();
        InicijalizujPromenljiveZaPoene();
        InicijalizujPromenljiveZaZvezdicePortaSkrivenePozadine();
        InicijalizujPromenljiveZaTabluSaNatipsom();
        GamePlayUcitaj();

        // The tracked camera position starts at the camera's base x and zero y, matching the
        // localPosition assigned below.
        trenutnaPozicijaXKamereZaSkrivenuPozadinu = POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU;
        trenutnaPozicijaYKamereZaSkrivenuPozadinu = 0;

        // An orthographic size of 384 gives a half-height of 384 world units, so the view is 768
        // units tall.
        kameraZaSkrivenuPozadinu.orthographicSize = 384;
        kameraZaSkrivenuPozadinu.transform.localPosition = new Vector3(POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, 0, -10);

        // The viewport origin is normalised by screen size. X is the port's X plus
        // SIRINA_SKRIVENE_POZADINE, divided by SIRINA_EKRANA. Y is the port's Y plus 576, divided
        // by VISINA_EKRANA. For example, an X of 100, a width of 300 and SIRINA_EKRANA of 1024
        // give 400 / 1024 ≈ 0.39. Width and height are zero, so the camera has an empty viewport
        // until its rect is enlarged.
        float pocetakX = (PORT_DO_SKRIVENE_POZADINE_KOORDINATA_X + SIRINA_SKRIVENE_POZADINE) / SIRINA_EKRANA;
        float pocetakY = (PORT_DO_SKRIVENE_POZADINE_KOORDINATA_Y + 576) / VISINA_EKRANA;
        kameraZaSkrivenuPozadinu.rect = new Rect(pocetakX, pocetakY, 0, 0);

        // The matrix is read after orthographicSize is set, so it already carries the vertical
        // scale for size 384, and only m00 is replaced. 0.001953125 equals 1/512, and in an
        // orthographic projection m00 is the reciprocal of the half-width, so the view becomes
        // 1024 units wide whatever the aspect ratio. Once a matrix is assigned, Unity keeps it
        // instead of recomputing from orthographicSize and aspect until ResetProjectionMatrix is
        // called.
        Matrix4x4 projekcija = kameraZaSkrivenuPozadinu.projectionMatrix;
        projekcija.m00 = 0.001953125f;
        kameraZaSkrivenuPozadinu.projectionMatrix = projekcija;
    }

    /// <summary>
    /// Returns the hidden-background camera to the same empty-viewport setup as InitLevel and puts
    /// the hidden background back at centre (0,0) with zoom 1. It does not assign the projection
    /// matrix, so the m00 value from InitLevel stays in force. The rect calculation matches
    /// InitLevel's, so the two have to change together.
    /// </summary>
    public void UgasiSkrivenuKameru()
    {
        kameraZaSkrivenuPozadinu.orthographicSize = 384;
        kameraZaSkrivenuPozadinu.transform.localPosition = new Vector3(POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, 0, -10);

        float pocetakX = (PORT_DO_SKRIVENE_POZADINE_KOORDINATA_X + SIRINA_SKRIVENE_POZADINE) / SIRINA_EKRANA;
        float pocetakY = (PORT_DO_SKRIVENE_POZADINE_KOORDINATA_Y + 576) / VISINA_EKRANA;
        kameraZaSkrivenuPozadinu.rect = new Rect(pocetakX, pocetakY, 0, 0);

        // The flag, centre and zoom are reset before the transform is written, so the position
        // below reduces to the camera's base x with y 0, and the scale reduces to 1.
        skrivenaPozadinaAktivna = false;
        skrivenaPozadinaCentarXOsa = 0;
        skrivenaPozadinaCentarYOsa = 0;
        vrednostZumiranjaSkrivenaLokacija = 1;

        // Offsetting by POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU places the background at the same x
        // as the hidden-background camera set above.
        skrivenaPozadina.transform.localPosition = new Vector3(skrivenaPozadinaCentarXOsa + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, skrivenaPozadinaCentarYOsa, 0);
        skrivenaPozadina.transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1);
    }

    /// <summary>
    /// Puts the hint back into an idle, fully charged state. There is no target item, the charge
    /// time is full, all eight trail stars are stopped and stacked at one point, and the hint
    /// picture is shown.
    /// </summary>
    public void InicijalizujPromenljiveZaHint()
    {
        // -100 is negative, so it matches no item index in the range 0 to 39.
        redniBrojPredmetaNaKojiPokazujeHint = -100;
        trenutnoVremePunjenjaHint = UKUPNO_VREME_PUNJENJA_HINT;

        for (int i = 0; i < 8; i++)
        {
            animacija1HintUToku[i] = false;
            animacija2HintUToku[i] = false;
            animacija3HintUToku[i] = false;
        }

        float t = 0;
        // Alpha falls by 0.08 per star along the trail. Star 0 gets 1, star 3 gets 1 - 0.24 =
        // 0.76, and star 7 gets 1 - 0.56 = 0.44. All eight start at (-923, -486).
        for (int i = 0; i < 8; i++)
        {
            t = (i) * 0.08f;
            trenutnaPozicijaXZvezdiceZaHint[i] = -923;
            trenutnaPozicijaYZvezdiceZaHint[i] = -486;
            alphaZvezdiceZaHint[i] = 1 - t;
        }

        // The scales shrink along the trail from 0.9 to 0.3.
        sizeZvezdiceZaHint[0] = 1 * 0.9f;
        sizeZvezdiceZaHint[1] = 1 * 0.7f;
        sizeZvezdiceZaHint[2] = 1 * 0.5f;
        sizeZvezdiceZaHint[3] = 0.4f;
        sizeZvezdiceZaHint[4] = 0.35f;
        sizeZvezdiceZaHint[5] = 0.3f;
        sizeZvezdiceZaHint[6] = 0.3f;
        sizeZvezdiceZaHint[7] = 0.3f;

        // The three stage timers of each star and the shared total are zeroed, so the next hint
        // run starts each stage from the beginning.
        for (int i = 0; i < 8; i++)
        {
            timeOfAnimationHint1[i] = 0;
            timeOfAnimationHint2[i] = 0;
            timeOfAnimationHint3[i] = 0;
        }
        timeOfAnimationHintTotal = 0;

        // The hint picture is made active again whatever state the previous run left it in.
        slikaZaHint.SetActive(true);
    }

    /// <summary>
    /// Stops and rewinds the pickup animations. For each of the 40 items, 3 hearts and 3 anchors,
    /// it clears the three stage flags and sets the three stage timers and the starting alpha to 0.
    /// Each of the 9 animals has its three flags and timers cleared, and the ships share one set of
    /// three flags and timers.
    /// </summary>
    public void InicijalizujPromenljiveZaAnimaciju()
    {
        //animacija predmeta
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

        //animacija za srce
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

        //animacija za sidro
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

        //animacija za pojedinacne zivotinje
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

        //animacija za brodove
        animacija1BrodovaUToku = false;
        animacija2BrodovaUToku = false;
        animacija3BrodovaUToku = false;
        timeOfAnimation1Brodova = 0;
        timeOfAnimation2Brodova = 0;
        timeOfAnimation3Brodova = 0;
    }

    /// <summary>
    /// Clears the point pop-up state. It resets the global score, points and star flags and the
    /// score timer. Then, for items, hearts and anchors, it clears the in-progress flags, the
    /// pop-up timers, the star timers and the timers between stars.
    /// </summary>
    public void InicijalizujPromenljiveZaPoene()
    {
        animiranjeScore = false;
        animiranjePoena = false;
        animiranjeZvezdicaPoen = false;
        timeOfAnimationScore = 0;

        //poeni predmeta
        for (int i = 0; i < 40; i++)
        {
            animacijaUTokuPoeni[i] = false;
        }
        for (int i = 0; i < 40; i++)
        {
            timeOfAnimationPoeni[i] = 0;
        }
        // This loop is bounded by BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU instead of the array
        // length. Only that many of the 4000 star timers are zeroed, and a value above 4000 would
        // throw IndexOutOfRangeException.
        for (int i = 0; i < BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU; i++)
        {
            timeOfAnimationZvezdicaPoen[i] = 0;
        }
        for (int i = 0; i < 40; i++)
        {
            timeOfAnimationZvezdicaPoenVremeDoSledeceZvezdice[i] = 0;
            timeOfAnimationZvezdicaPoenProtekloVremeOdIspustanjaPrethodneZvezdice[i] = 0;
        }

        //poeni srca
        for (int i = 0; i < 3; i++)
        {
            animacijaUTokuPoeniSrce[i] = false;
        }
        for (int i = 0; i < 3; i++)
        {
            timeOfAnimationPoeniSrce[i] = 0;
        }
        // All 600 heart star timers are cleared here, not just a leading part as with the item
        // stars.
        for (int i = 0; i < 600; i++)
        {
            timeOfAnimationZvezdicaPoenSrce[i] = 0;
        }
        // This loop clears all six slots of the two heart timer arrays, twice the number of
        // hearts.
        for (int i = 0; i < 6; i++)
        {
            timeOfAnimationZvezdicaPoenSrceVremeDoSledeceZvezdice[i] = 0;
            timeOfAnimationZvezdicaPoenSrceProtekloVremeOdIspustanjaPrethodneZvezdice[i] = 0;
        }

        //poeni sidra
        for (int i = 0; i < 3; i++)
        {
            animacijaUTokuPoeniSidro[i] = false;
        }
        for (int i = 0; i < 3; i++)
        {
            timeOfAnimationPoeniSidro[i] = 0;
        }
        // The anchor clearing mirrors the heart clearing: all 600 star timers, then all six slots
        // of each timer array.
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
