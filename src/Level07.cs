/*
 * Runs one hidden-object level as a Unity component, driven by a state machine in Update.
 * PokreniLevel draws fifteen sought items: twelve from the main picture and three from a hidden
 * background that opens through a port. Each frame of play, Igraj refills the hint, ticks the
 * timer, raycasts under the mouse through Dugme and sends presses to Pritisni. Finding an item
 * through NadjenPredmet adds points, moves the next queued name into the freed label and can end a
 * running hint; when LevelCompleted turns true, ZavrsiLevel writes progress to the player's text
 * file and waits for Continue. A second camera placed at x 10000 draws the hidden background, so
 * hint stars and point displays keep a mirrored copy offset into that space; all animation state
 * lives in shared fields that the reset methods must clear before reuse.
 */
using UnityEngine;
using System;
using UnityEngine.UI;

public partial class Level07 : MonoBehaviour {
    // Fields, constants and level set-up; the item data is in Level07.PocetnePozicije.cs.
    public static string docpath;
    /// <summary>
    /// Second camera that renders the hidden background; InitLevel and UgasiSkrivenuKameru park it
    /// at x 10000 with a zero-size viewport rect, so it draws nothing until that rect is enlarged.
    /// </summary>
    public Camera kameraZaSkrivenuPozadinu;
    /// <summary>
    /// Reference screen size in world units; positions are measured from the screen centre, which
    /// is why the viewport maths adds 1024 and 576 before dividing by these sizes.
    /// </summary>
    public const float SIRINA_EKRANA = 2048;
    public const float VISINA_EKRANA = 1152;
    /// <summary>
    /// The hidden background is 1024 by 768 world units; MisUSkrivenojPozadini tests the mouse
    /// against half of each size around the hidden camera's position.
    /// </summary>
    public const float VISINA_SKRIVENE_POZADINE = 768;
    public const float SIRINA_SKRIVENE_POZADINE = 1024;
    /// <summary>
    /// The hidden scene is built around x 10000, far from the main picture, so only the second
    /// camera sees it; every object in hidden space is placed at its own x plus this value.
    /// </summary>
    public const float POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU = 10000;
    public const float POZICIJA_Y_KAMERE_ZA_SKRIVENU_POZADINU = 0;
    public float trenutnaPozicijaXKamereZaSkrivenuPozadinu;
    public float trenutnaPozicijaYKamereZaSkrivenuPozadinu;
    public GameObject slikaZaIspisPredmeta;
    public GameObject slikaZaIspisPredmetaKadaPadaju;
    public GameObject slikaZaIspisPreostalogBrojaPredmeta;
    public GameObject slikaZaOstaleTextoveULevelu;
    public Text textScore;
    public Text textTime;
    public GameObject slikaZaTextLevelCompleted;
    public Text textLevelCompletedPoints;
    public Text textLevelCompletedTextPoints;
    public Text textLevelCompletedBrojNadjenihSrcaText;
    public Text textLevelCompletedBrojNadjenihSrcaBroj;
    public Text textLevelCompletedBrojNadjenihSidraText;
    public Text textLevelCompletedBrojNadjenihSidraBroj;
    public GameObject slikaZaMenijeULevelu;
    public GameObject slikaZaMenijeULeveluSkrivenaLokacija;
    public Image[] images;
    /// <summary>
    /// Result of the last RaycastAll made in Dugme; Igraj reads it again in the same frame to
    /// detect the mouse over the port, so Dugme must run first.
    /// </summary>
    RaycastHit2D[] hits;
    private const int UKUPAN_BROJ_NIVOA = 120;
    /// <summary>
    /// Item indices 0 to 29 belong to the main picture and 30 to 39 to the hidden background; of
    /// the 15 items sought per run, 12 come from the first range and 3 from the second, and 6 names
    /// are shown at a time.
    /// </summary>
    private const int UKUPAN_BROJ_PREDMETA = 40;
    private const int UKUPAN_BROJ_PREDMETA_KOJI_SE_NALAZE_U_GLAVNOJ_SLICI = 30;
    private const int UKUPAN_BROJ_PREDMETA_KOJI_SE_TRAZE = 15;
    private const int UKUPAN_BROJ_PREDMETA_KOJI_MOGU_DA_SE_TRAZE = 6;
    private const int UKUPAN_BROJ_PREDMETA_KOJI_SE_TRAZE_U_GLAVNOJ_SLICI = 12;
    private const int UKUPAN_BROJ_REDOVA_U_MENIJU = 10;
    public string stringZaLokalizacijuPrikazaKoseCrteZaBrojPredmeta;
    public string stringZaLokalizacijuHiljada;
    public string stringTimeDveTacke;
    public string stringRELAXED;
    public string stringITEMS;
    public string stringZaIspisYouGotAPicture;
    private float pozadinaCentarXOsa;
    private float pozadinaCentarYOsa;
    private float skrivenaPozadinaCentarXOsa;
    private float skrivenaPozadinaCentarYOsa;
    private float PORT_DO_SKRIVENE_POZADINE_KOORDINATA_X;
    private float PORT_DO_SKRIVENE_POZADINE_KOORDINATA_Y;
    private float PORT_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X;
    private float PORT_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y;
    private float aktuelnaPozicijaXPortaDoSkrivenePozadine;
    private float aktuelnaPozicijaYPortaDoSkrivenePozadine;
    private float aktuelnaPozicijaXSkrivenePozadine;
    private float aktuelnaPozicijaYSkrivenePozadine;
    private float pocetnaPozicijaXSkrivenePozadine;
    private float pocetnaPozicijaYSkrivenePozadine;
    private float KRAJNJA_POZICIJA_X_SKRIVENE_POZADINE;
    /// <summary>
    /// Set when the port is pressed and cleared by UgasiSkrivenuKameru; it also decides which
    /// camera Dugme raycasts through and which state the leave-level No button returns to.
    /// </summary>
    public bool skrivenaPozadinaAktivna = false;
    private const float MIN_CEKANJE_NA_SLEDECU_ZVEZDICU_SKRIVENE_POZADINE = 0.05f;
    private const float MIN_SCALE_ZVEZDICE_SKRIVENE_POZADINE = 0.35f;
    private const float MAX_SCALE_ZVEZDICE_SKRIVENE_POZADINE = 0.55f;
    public bool animacijaUTokuBarJedneZvezdiceSkrivenePozadine = false;
    private float protekloVremeOdPrethodneIspusteneZvezdice = 0;
    private float vremeCekanjaDoNaredneZvezdice = 0;
    private int currentPlayerBrojPoena;
    /// <summary>
    /// The countdown is kept as a float and shown as its truncated integer;
    /// currentPlayerTimedRelaxedMode is 1 for relaxed play with no countdown and 0 for timed play,
    /// read from the player file.
    /// </summary>
    public int currentPlayerPreostaloVreme;
    private float currentPlayerFloatPreostaloVreme;
    public int currentPlayerTimedRelaxedMode;
    private const float PROSECNA_SIRINA_SLOVA = 22;
    private float timeOfAnimationFadeIn;
    private float timeOfAnimationFadeInSkrivenaPozadina;
    private const int UKUPAN_BROJ_SRCA = 3;
    private const int UKUPAN_BROJ_SIDRA = 3;
    private int brojNadjenihPredmetaUOvomLevelu;
    private int brojNadjenihSrcaUOvomLevelu;
    private int brojAnimiranihZivotinjaUOvomLevelu;
    private int brojNadjenihSidraUOvomLevelu;
    private const float ALBUM_ZIVOTINJA_KOORDINATA_Y = -493;
    private const float BROD_KOORDINATA_X = 735;
    private const float ALBUM_BROD_KOORDINATA_X = 734;
    private const float ALBUM_BROD_KOORDINATA_Y = -492;
    private bool animacija1BrodovaUToku = false;
    private bool animacija2BrodovaUToku = false;
    private bool animacija3BrodovaUToku = false;
    private float timeOfAnimation1Brodova;
    private float timeOfAnimation2Brodova;
    private float timeOfAnimation3Brodova;
    public bool animiranjePoena = false;
    public bool animiranjeScore = false;
    public bool animiranjeZvezdicaPoen = false;
    private float timeOfAnimationScore;
    public GameObject slikaZaHint;
    public Button buttonZaHint;
    public GameObject[] mustraHint;
    private GameObject hintHint;
    private const float KASNJENJE_ZVEZDICE = 0.12f;
    /// <summary>
    /// Hint target: -100 when there is none, 0 to 39 for an item (30 and up lie on the hidden
    /// background), and 100 for the port to the hidden background.
    /// </summary>
    public int redniBrojPredmetaNaKojiPokazujeHint = -1;
    public float trenutnoVremePunjenjaHint;
    private float pocetnaPozicijaXHint;
    private float pocetnaPozicijaYHint;
    private float krajnjaPozicijaXHint;
    private float krajnjaPozicijaYHint;
    private float timeOfAnimationHintTotal;
    /// <summary>
    /// Set by Pritisni when the hint button is pressed; cleared when the last hint star finishes or
    /// by NasilnoOkoncajHint.
    /// </summary>
    public bool hintUToku = false;
    private const float VREME_OKRETANJA_ZVEZDICE_HINT2 = 0.38f;
    public bool animiranjeNadjenogPredmeta = false;
    private const float MIN_ZUMIRANJE = 1;
    private const float MAX_ZUMIRANJE = 2;
    private float timeOfAnimationZoomIn;
    public bool zumiranjeUkljuceno = false;
    public bool zumiranjeUkljucenoSkrivenaLokacija = false;
    private float pozadinaCentarXOsaUvecan;
    private float pozadinaCentarYOsaUvecan;
    private float skrivenaPozadinaCentarXOsaUvecan;
    private float skrivenaPozadinaCentarYOsaUvecan;
    private const float LEAVE_CURRENT_LEVEL_YES_KOORDINATA_X = -135;
    private const float LEAVE_CURRENT_LEVEL_NO_KOORDINATA_X = 135;
    private const float LEAVE_CURRENT_LEVEL_MENI_DRUGI_RED_KOORDINATA_Y = -30;
    private float timeOfAnimationLeaveCurrentLevel;
    private const float TIMES_UP_TRY_AGAIN_KOORDINATA_Y = -190;
    private const float TIMES_UP_MENI_NASLOV_KOORDINATA_Y = 200;
    private const float TIMES_UP_MENI_PRVI_RED_KOORDINATA_Y = 120;
    private float timeOfAnimationTimesUp;
    private const float LEVEL_FINISHED_ZVEZDICA_PREDMETI_KOORDINATA_X = -100;
    private const float WATCH_OUT_OK_KOORDINATA_Y = -140;
    private const float WATCH_OUT_TRECI_RED_KOORDINATA_Y = 40;
    public bool watchOutJeAktiviran;
    private const float RELAXED_MODE_TOGLE_KOORDINATA_X = 487;
    private const float RELAXED_MODE_TOGLE_KOORDINATA_Y = -120;
    private const float TEXT_LEVEL_COMPLETED_POINTS_KOORDINATA_X = 205;
    /// <summary>
    /// Its value of 4000 also serves as the count of point stars reset in
    /// NasilnoPrekinutaAnimacija..., matching the length of the 4000-element star arrays.
    /// </summary>
    private const int BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU = 4000;
    private const int MAX_BROJ_ZVEZDICA_IZ_SCORE_LEVEL_COMPLETED = 300;
    private const float POCETNA_POZICIJA_ZVEZDICE_IZ_SCORE_KOORDINATA_X = -697;
    private const int MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED = 1000;
    private float klikUPraznoKoordinataX;
    private float klikUPraznoKoordinataY;
    private float klikUPraznoSkriveneLokacijeKoordinataX;
    private float klikUPraznoSkriveneLokacijeKoordinataY;
    public GameObject mustraPozadina;
    public GameObject mustraPodlogaZaHint;
    public GameObject mustraPodlogaZaImenaPredmeta;
    public GameObject[] mustraPortDoSkrivenePozadine;
    public GameObject mustraZvezdiceZaPortDoSkrivenePozadine;
    public GameObject mustraSkrivenaPozadina;
    public GameObject mustraOkvirSkrivenePozadine;
    public GameObject[] mustraZoomIn;
    public GameObject[] mustraBackToMainMenu;
    public GameObject[] mustraAlbumZivotinja;
    public GameObject[] mustraAlbumBrodova;
    public GameObject[] mustraPredmeti;
    public GameObject[] mustraPredmetiCeli;
    public GameObject mustraPodlogaZaPrikazPredmeta;
    public GameObject mustraZvezdicaZaHint;
    public GameObject mustraScore;
    public GameObject mustraTime;
    public GameObject mustraKrugZaVaranje;
    public GameObject mustraKrugZaVaranjeSrce;
    public GameObject mustraKrugZaVaranjeSidro;
    public GameObject[] mustraPrikazPoena;
    public GameObject mustraZvezdicaPoen;
    public GameObject[] mustraSrce;
    public GameObject[] mustraSrceCelo;
    public GameObject[] mustraSidro;
    public GameObject[] mustraSidroCelo;
    public GameObject[] mustraPrikazSidraZaBrodove;
    public GameObject[] mustraZivotinje;
    public GameObject[] mustraBrodovi;
    public GameObject mustraLeaveCurrentLevelPozadina;
    public GameObject[] mustraLeaveCurrentLevelYes;
    public GameObject[] mustraLeaveCurrentLevelNo;
    public GameObject mustraTimesUpPozadina;
    public GameObject[] mustraTimesUpTryAgain;
    public GameObject mustraLevelFinishedPozadina;
    public GameObject[] mustraLevelFinishedContinue;
    public GameObject[] mustraLevelFinishedZvezdica;
    public GameObject mustraWatchOutPozadina;
    public GameObject[] mustraWatchOutOK;
    public GameObject mustraWatchOutStrelica;
    public GameObject mustraRelaxedModePozadina;
    public GameObject[] mustraRelaxedModeOK;
    public GameObject[] mustraRelaxedModeToggleSkrivenaLokacija;
    public GameObject mustraZvezdicaScore;
    public GameObject mustraZvezdicaTime;
    public GameObject mustraKlikUPrazno;
    private GameObject pozadina;
    private GameObject podlogaZaHint;
    private GameObject podlogaZaImenaPredmeta;
    private GameObject zoomIn;
    private GameObject zoomInSkrivenaLokacija;
    private GameObject backToMainMenu;
    private GameObject albumZivotinja;
    private GameObject albumBrodova;
    private GameObject score;
    private GameObject time;
    private GameObject portDoSkrivenePozadine;
    private GameObject krugZaVaranjePortaSkrivenePozadine;
    private GameObject skrivenaPozadina;
    private GameObject okvirSkrivenePozadine;
    private GameObject leaveCurrentLevelPozadina;
    private GameObject leaveCurrentLevelPozadinaSkrivenaLokacija;
    private GameObject leaveCurrentLevelYes;
    private GameObject leaveCurrentLevelYesSkrivenaLokacija;
    private GameObject leaveCurrentLevelNo;
    private GameObject leaveCurrentLevelNoSkrivenaLokacija;
    private GameObject timesUpPozadina;
    private GameObject timesUpPozadinaSkrivenaLokacija;
    private GameObject timesUpTryAgain;
    private GameObject timesUpTryAgainSkrivenaLokacija;
    private GameObject levelFinishedPozadina;
    private GameObject levelFinishedZvezdicaPredmetiGhost;
    private GameObject levelFinishedZvezdicaSrceGhost;
    private GameObject levelFinishedZvezdicaSidroGhost;
    private GameObject levelFinishedZvezdicaPredmeti;
    private GameObject levelFinishedZvezdicaSrce;
    private GameObject levelFinishedZvezdicaSidro;
    private GameObject levelFinishedContinue;
    private GameObject watchOutPozadina;
    private GameObject watchOutPozadinaSkrivenaLokacija;
    private GameObject watchOutOK;
    private GameObject watchOutOKSkrivenaLokacija;
    private GameObject watchOutStrelica;
    private GameObject watchOutStrelicaSkrivenaLokacija;
    private GameObject relaxedModePozadina;
    private GameObject relaxedModePozadinaSkrivenaLokacija;
    private GameObject relaxedModeOK;
    private GameObject relaxedModeOKSkrivenaLokacija;
    private GameObject relaxedModeToggleSkrivenaLokacija;
    public GameObject slikaZaLevelTimedRelaxedMode;
    public Toggle levelTimedRelaxedModeToggle;
    private GameObject klikUPrazno;
    private GameObject klikUPraznoSkriveneLokacije;
    public GameObject levelFinishedSlikaZaPrikazSlike;
    public Text levelFinishedIspisTextaYouGotAPicture;
    private const float LEVEL_FINISHED_DOBIJENA_SLIKA_OK_KOORDINATA_X = 307;
    private const float LEVEL_FINISHED_DOBIJENA_SLIKA_TEXT_KOORDINATA_X = -332;
    public GameObject[] mustraLevelFinishedDobijenaSlikaPozadina;
    public GameObject[] mustraLevelFinishedDobijenaSlikaOK;
    private GameObject levelFinishedDobijenaSlikaPozadina;
    private GameObject levelFinishedDobijenaSlikaOK;
    private bool ppAnimacijaUTokuBarJedneZvezdiceSkrivenePozadine = false;
    private const float PP_VREME_CEKANJA_DO_NAREDNE_ZVEZDICE = 0.02f;
    private float ppProtekloVremeOdPocetkaPrethodnogPrikazivanjaSkrivenePozadine = 0;
    private const float SIRINA_ZA_ISPIS_IMENA_ZIVOTINJE = 330;
    private const int UKUPAN_BROJ_SVIH_ZIVOTINJA = 180;
    private const int BROJ_ZIVOTINJA_PO_STRANICI = 18;
    private int aktivnaStranicaZivotinje;
    private float timeOfAnimationPrikazZivotinja;
    public GameObject mustraPodlogaZaPrikazZivotinja;
    public GameObject[] mustraZivotinjeStrelicaPrevious;
    public GameObject[] mustraZivotinjeStrelicaNext;
    public GameObject[] mustraZivotinjeBack;
    public GameObject[] mustraZivotinjeAlbum;
    public GameObject[] mustraZivotinjeAlbumSilueta;
    private GameObject podlogaZaPrikazZivotinja;
    private GameObject zivotinjeStrelicaPrevious;
    private GameObject zivotinjeStrelicaNext;
    private GameObject zivotinjeBack;
    public GameObject slikaZaIspisImenaZivotinja;
    private const float SIRINA_ZA_ISPIS_IMENA_BRODOVA = 400;
    private int aktivnaStranicaBrodova;
    private float timeOfAnimationPrikazBrodova;
    public GameObject mustraPodlogaZaPrikazBrodova;
    public GameObject[] mustraBrodoviStrelicaPrevious;
    public GameObject[] mustraBrodoviStrelicaNext;
    public GameObject[] mustraBrodoviBack;
    public GameObject[] mustraBrodoviAlbum;
    public GameObject[] mustraBrodoviAlbumSilueta;
    private GameObject podlogaZaPrikazBrodova;
    private GameObject brodoviStrelicaPrevious;
    private GameObject brodoviStrelicaNext;
    private GameObject brodoviBack;
    public GameObject slikaZaIspisImenaBrodova;

    public Text[] ispisPredmeta = new Text[6];
    public Text[] ispisPreostalogBrojaPredmeta = new Text[4];
    public Text[] textUMeniju = new Text[10];
    public Text[] textUMenijuSkrivenaLokacija = new Text[10];
    /// <summary>
    /// Stays -1 until PokreniLevel reads it from MenuScript; player file names use this index plus
    /// one, so index 0 opens Player1.text.
    /// </summary>
    private int activePlayerIndex = -1;
    /// <summary>
    /// Defaults to level 13 with a 900 s limit; PostaviBrojLevelaIPreostaloVreme overwrites both
    /// for the three level numbers it knows.
    /// </summary>
    public int brojLevela = 13;
    private int UKUPNO_VREME_IGRANJA_TIMED_MODE = 900;
    private float[] PREDMET_KOORDINATA_X = new float[40];
    private float[] PREDMET_KOORDINATA_Y = new float[40];
    private float[] PREDMET_UVECAN_KOORDINATA_X = new float[40];
    private float[] PREDMET_UVECAN_KOORDINATA_Y = new float[40];
    private float[] aktuelnaPozicijaXPredmeta = new float[40];
    private float[] aktuelnaPozicijaYPredmeta = new float[40];
    /// <summary>
    /// Besides its name, this is the y amount subtracted from a hint star's position when it is
    /// mirrored into hidden space, together with the +10000 x shift.
    /// </summary>
    private float KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE = 64.0f;
    private float[] ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X = new float[30];
    private float[] ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y = new float[30];
    private float[] ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X = new float[30];
    private float[] ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y = new float[30];
    private GameObject[] ppZvezdiceZaPortDoSkrivenePozadine = new GameObject[10];
    private float[] trenutnaPozicijaXZvezdiceSkrivenePozadine = new float[30];
    private float[] trenutnaPozicijaYZvezdiceSkrivenePozadine = new float[30];
    private float[] pomerajXZvezdiceSkrivenePozadine = new float[30];
    private float[] pomerajYZvezdiceSkrivenePozadine = new float[30];
    private float[] vremeAnimiranjaZvezdiceSkrivenePozadine = new float[30];
    private float[] scaleZvezdiceSkrivenePozadine = new float[30];
    private float[] alphaZvezdiceSkrivenePozadine = new float[30];
    private bool[] animiranjeUTokuZvezdiceSkrivenePozadine = new bool[30];
    private float[] PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X = new float[10];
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
    private float[] TEXT_PREDMETA_KOORDINATA_X = new float[6];
    private float[] TEXT_PREDMETA_KOORDINATA_Y = new float[6];
    private float POMERAJ_Y_TABLE_ZA_PRIKAZ_PREDMETA = 1;
    private float[] TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_X = new float[4];
    private float[] TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_Y = new float[4];
    /// <summary>
    /// Per-item 0/1 flags: sought in this run, and found in this run; LevelCompleted compares the
    /// two arrays index by index.
    /// </summary>
    private int[] currentPlayerDaLiSeTraziDatiPredmet = new int[40];
    private int[] currentPlayerDaLiJeNadjenDatiPredmet = new int[40];
    private int[] currentPlayerDaLiJeNadjenoDatoSrce = new int[3];
    private int[] currentPlayerDaLiJeNadjenoDatoSidro = new int[3];
    private bool[] animiranjePadaTableSaNatpisom = new bool[6];
    private float[] timeOfAnimationPadaTableSaNatpisom = new float[6];
    private float[] ugaoAnimiranjaPadaTableSaNatpisom = new float[6];
    private bool[] animiranjeFadeInTableSaNatpisom = new bool[6];
    private float[] timeOfAnimationFadeInTableSaNatpisom = new float[6];
    private float[] sizeTablaSaNatpisom = new float[6];
    private float[] trenutnaVelicinaTableSaNatpisom = new float[6];
    private float[] trenutnaVelicinaSlova = new float[6];
    private string[] imenaSvihPredmeta = new string[40];
    private float[] sirinaIspisaPredmetaUPixelima = new float[40];
    private float[] scaleIspisaPredmeta = new float[40];
    /// <summary>
    /// Queue of sought, unfound item indices: slots 0 to 5 are the visible labels, slots 6 to 14
    /// wait their turn, and 999 marks an emptied slot; NadjenPredmet shifts the queue left as items
    /// are found.
    /// </summary>
    private int[] nizIndexaDaLiSeTraziDatiPredmet = new int[15];
    private int[] gdeSeNalaziPredmet = new int[40];
    /// <summary>
    /// 1, 2 or 3, depending on which of levels 13, 55 and 81 is running; it selects the ship in
    /// brodovi and decides whether a picture is awarded.
    /// </summary>
    private int tekucePojavljivanjeNivoa = 1;
    private float[] SRCE_KOORDINATA_X = new float[3];
    private float[] SRCE_KOORDINATA_Y = new float[3];
    private float[] SRCE_UVECAN_KOORDINATA_X = new float[3];
    private float[] SRCE_UVECAN_KOORDINATA_Y = new float[3];
    private float[] aktuelnaPozicijaXSrca = new float[3];
    private float[] aktuelnaPozicijaYSrca = new float[3];
    private float[] SIDRO_KOORDINATA_X = new float[3];
    private float[] SIDRO_KOORDINATA_Y = new float[3];
    private float[] SIDRO_UVECAN_KOORDINATA_X = new float[3];
    private float[] SIDRO_UVECAN_KOORDINATA_Y = new float[3];
    private float[] aktuelnaPozicijaXSidra = new float[3];
    private float[] aktuelnaPozicijaYSidra = new float[3];
    private float[] PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X = new float[3];
    private float[] PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y = new float[3];
    private int[] brojPoenaPredmetaSrce = new int[3];
    private float[] POEN_SRCE_KOORDINATA_X = new float[3];
    private float[] POEN_SRCE_KOORDINATA_Y = new float[3];
    private float[] POEN_SRCE_UVECAN_KOORDINATA_X = new float[3];
    private float[] POEN_SRCE_UVECAN_KOORDINATA_Y = new float[3];
    private float[] aktuelnaPozicijaXPoenSrce = new float[3];
    private float[] aktuelnaPozicijaYPoenSrce = new float[3];
    private float[] ZVEZDICA_POEN_SRCE_KOORDINATA_X = new float[600];
    private float[] ZVEZDICA_POEN_SRCE_KOORDINATA_Y = new float[600];
    private float[] ZVEZDICA_POEN_SRCE_UVECAN_KOORDINATA_X = new float[600];
    private float[] ZVEZDICA_POEN_SRCE_UVECAN_KOORDINATA_Y = new float[600];
    private float[] aktuelnaPozicijaXZvezdicaPoenSrce = new float[600];
    private float[] aktuelnaPozicijaYZvezdicaPoenSrce = new float[600];
    private float[] timeOfAnimationPoeniSrce = new float[3];
    private float[] vremeAnimiranjaPoenaSrce = new float[3];
    private float[] timeOfAnimationZvezdicaPoenSrce = new float[600];
    private float[] timeOfAnimationZvezdicaPoenSrceVremeDoSledeceZvezdice = new float[6];
    private float[] timeOfAnimationZvezdicaPoenSrceProtekloVremeOdIspustanjaPrethodneZvezdice = new float[6];
    private int[] indexRednogBrojaZvezdiceSrce = new int[6];
    private bool[] animacijaUTokuPoeniSrce = new bool[3];
    private bool[] animacijaUTokuZvezdicaPoenSrce = new bool[600];
    private bool[] animacija0SrceUToku = new bool[3];
    private bool[] animacija1SrceUToku = new bool[3];
    private bool[] animacija2SrceUToku = new bool[3];
    private float[] timeOfAnimation0Srce = new float[3];
    private float[] timeOfAnimation1Srce = new float[3];
    private float[] timeOfAnimation2Srce = new float[3];
    private float[] alphaAnimation0Srce = new float[3];
    private int[] brojPoenaPredmetaSidro = new int[3];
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
    private float[] timeOfAnimationPoeniSidro = new float[3];
    private float[] vremeAnimiranjaPoenaSidro = new float[3];
    private float[] timeOfAnimationZvezdicaPoenSidro = new float[600];
    private float[] timeOfAnimationZvezdicaPoenSidroVremeDoSledeceZvezdice = new float[6];
    private float[] timeOfAnimationZvezdicaPoenSidroProtekloVremeOdIspustanjaPrethodneZvezdice = new float[6];
    private int[] indexRednogBrojaZvezdiceSidro = new int[6];
    private bool[] animacijaUTokuPoeniSidro = new bool[3];
    private bool[] animacijaUTokuZvezdicaPoenSidro = new bool[600];
    private bool[] animacija0SidraUToku = new bool[3];
    private bool[] animacija1SidraUToku = new bool[3];
    private bool[] animacija2SidraUToku = new bool[3];
    private float[] timeOfAnimation0Sidra = new float[3];
    private float[] timeOfAnimation1Sidra = new float[3];
    private float[] timeOfAnimation2Sidra = new float[3];
    private float[] alphaAnimation0Sidra = new float[3];
    private bool[] animacija1ZivotinjaUToku = new bool[9];
    private bool[] animacija2ZivotinjaUToku = new bool[9];
    private bool[] animacija3ZivotinjaUToku = new bool[9];
    private float[] timeOfAnimation1Zivotinja = new float[9];
    private float[] timeOfAnimation2Zivotinja = new float[9];
    private float[] timeOfAnimation3Zivotinja = new float[9];
    private int[] brojPoenaPredmeta = new int[40];
    private float[] POEN_KOORDINATA_X = new float[40];
    private float[] POEN_KOORDINATA_Y = new float[40];
    private float[] POEN_UVECAN_KOORDINATA_X = new float[40];
    private float[] POEN_UVECAN_KOORDINATA_Y = new float[40];
    private float[] aktuelnaPozicijaXPoen = new float[40];
    private float[] aktuelnaPozicijaYPoen = new float[40];
    private float[] ZVEZDICA_POEN_KOORDINATA_X = new float[4000];
    private float[] ZVEZDICA_POEN_KOORDINATA_Y = new float[4000];
    private float[] ZVEZDICA_POEN_UVECAN_KOORDINATA_X = new float[4000];
    private float[] ZVEZDICA_POEN_UVECAN_KOORDINATA_Y = new float[4000];
    private float[] aktuelnaPozicijaXZvezdicaPoen = new float[4000];
    private float[] aktuelnaPozicijaYZvezdicaPoen = new float[4000];
    private float[] timeOfAnimationPoeni = new float[40];
    private float[] vremeAnimiranjaPoena = new float[40];
    private float[] timeOfAnimationZvezdicaPoen = new float[4000];
    private float[] timeOfAnimationZvezdicaPoenVremeDoSledeceZvezdice = new float[40];
    private float[] timeOfAnimationZvezdicaPoenProtekloVremeOdIspustanjaPrethodneZvezdice = new float[40];
    private int[] indexRednogBrojaZvezdice = new int[40];
    private bool[] animacijaUTokuPoeni = new bool[40];
    private bool[] animacijaUTokuZvezdicaPoen = new bool[4000];
    private bool[] animacija0UToku = new bool[40];
    private bool[] animacija1UToku = new bool[40];
    private bool[] animacija2UToku = new bool[40];
    private float[] timeOfAnimation0 = new float[40];
    private float[] timeOfAnimation1 = new float[40];
    private float[] timeOfAnimation2 = new float[40];
    private float[] alphaAnimation0 = new float[40];
    /// <summary>
    /// 1 when not zoomed and MAX_ZUMIRANJE (2) when zoomed; hint star sizes, the hint circle radius
    /// and point display scales are multiplied by it.
    /// </summary>
    public float vrednostZumiranja = 1;
    public float vrednostZumiranjaSkrivenaLokacija = 1;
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
    private bool[] animacija1HintUToku = new bool[8];
    private bool[] animacija2HintUToku = new bool[8];
    private bool[] animacija3HintUToku = new bool[8];
    /// <summary>
    /// Seconds the hint button takes to refill; PuniHint turns elapsed time into the button's fill
    /// fraction.
    /// </summary>
    public float UKUPNO_VREME_PUNJENJA_HINT = 30.0f;
    private float[] trenutnaPozicijaXZvezdiceZaHint = new float[8];
    private float[] trenutnaPozicijaYZvezdiceZaHint = new float[8];
    private float[] alphaZvezdiceZaHint = new float[8];
    private float[] sizeZvezdiceZaHint = new float[8];
    private float[] timeOfAnimationHint1 = new float[8];
    private float[] timeOfAnimationHint2 = new float[8];
    private float[] timeOfAnimationHint3 = new float[8];
    /// <summary>
    /// Hint stars turn by 500 degrees per second of timeOfAnimationHintTotal, and the minus sign in
    /// AnimirajHint makes the rotation clockwise.
    /// </summary>
    private float BRZINA_OKRETANJA_ZVEZDICE = 500.0f;

    /// <summary>
    /// Only levels 13, 55 and 81 change the limit and appearance number: 780 s (13:00), 540 s
    /// (9:00) and 360 s (6:00), with appearances 1, 2 and 3. Any other number leaves both fields as
    /// they were.
    /// </summary>
    public void PostaviBrojLevelaIPreostaloVreme(int brLevela)
    {
        brojLevela = brLevela;

        if (brojLevela == 13)
        {
            UKUPNO_VREME_IGRANJA_TIMED_MODE = 780;
            tekucePojavljivanjeNivoa = 1;
        }

        if (brojLevela == 55)
        {
            UKUPNO_VREME_IGRANJA_TIMED_MODE = 540;
            tekucePojavljivanjeNivoa = 2;
        }

        if (brojLevela == 81)
        {
            UKUPNO_VREME_IGRANJA_TIMED_MODE = 360;
            tekucePojavljivanjeNivoa = 3;
        }
    }

    /// <summary>
    /// A picture is awarded on the first two appearances only, so level 81 (appearance 3) goes
    /// straight back to the map after Continue.
    /// </summary>
    public bool DaLiImaSlike()
    {
        return tekucePojavljivanjeNivoa < 3;
    }

    /// <summary>
    /// Resets hint, animation, point, port-star and label state, loads gameplay data, then parks
    /// the hidden camera. The camera rect reads the port coordinates after those calls, so the
    /// calls must come first.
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
        trenutnaPozicijaYKamereZaSkrivenuPozadinu = 0;

        // Orthographic size is half the visible height, so 384 shows the full 768-unit height of
        // the hidden background.
        kameraZaSkrivenuPozadinu.orthographicSize = 384.0f;
        kameraZaSkrivenuPozadinu.transform.localPosition = new Vector3(POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, 0, -10.0f);

        // Turns the port's centre-origin coordinates into a 0 to 1 viewport point: a port at
        // (-512, 288) gives (0.25, 0.75). The zero width and height keep the camera from drawing
        // until the rect grows from this point.
        float pocetakX = (PORT_DO_SKRIVENE_POZADINE_KOORDINATA_X + SIRINA_SKRIVENE_POZADINE) / SIRINA_EKRANA;
        float pocetakY = (PORT_DO_SKRIVENE_POZADINE_KOORDINATA_Y + 576.0f) / VISINA_EKRANA;
        kameraZaSkrivenuPozadinu.rect = new Rect(pocetakX, pocetakY, 0, 0);

        // For an orthographic projection, m00 is one over the half-width, so 1/512 fixes the
        // horizontal view at 1024 units whatever the shape of the viewport rect.
        Matrix4x4 projekcija = kameraZaSkrivenuPozadinu.projectionMatrix;
        projekcija.m00 = 0.001953125f;
        kameraZaSkrivenuPozadinu.projectionMatrix = projekcija;
    }

    /// <summary>
    /// Closes the hidden background with no animation: the camera goes back to its parked position
    /// with a zero-size rect at the port, the open flag, offsets and zoom are cleared, and the
    /// background returns to its centre at unit scale.
    /// </summary>
    public void UgasiSkrivenuKameru()
    {
        kameraZaSkrivenuPozadinu.orthographicSize = 384.0f;
        kameraZaSkrivenuPozadinu.transform.localPosition = new Vector3(POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, 0, -10.0f);

        float pocetakX = (PORT_DO_SKRIVENE_POZADINE_KOORDINATA_X + SIRINA_SKRIVENE_POZADINE) / SIRINA_EKRANA;
        float pocetakY = (PORT_DO_SKRIVENE_POZADINE_KOORDINATA_Y + 576.0f) / VISINA_EKRANA;
        kameraZaSkrivenuPozadinu.rect = new Rect(pocetakX, pocetakY, 0, 0);

        skrivenaPozadinaAktivna = false;
        skrivenaPozadinaCentarXOsa = 0;
        skrivenaPozadinaCentarYOsa = 0;
        vrednostZumiranjaSkrivenaLokacija = 1;

        // The background sits at its own centre offset plus the camera x, so with zero offsets it
        // lies directly under the hidden camera.
        skrivenaPozadina.transform.localPosition = new Vector3(skrivenaPozadinaCentarXOsa + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, skrivenaPozadinaCentarYOsa, 0);
        skrivenaPozadina.transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1.0f);
    }

    /// <summary>
    /// Puts the hint back to idle with a full charge: all eight stars rest at the start corner
    /// (-923, -486), with their phase flags and clocks cleared.
    /// </summary>
    public void InicijalizujPromenljiveZaHint()
    {
        redniBrojPredmetaNaKojiPokazujeHint = -100;
        trenutnoVremePunjenjaHint = UKUPNO_VREME_PUNJENJA_HINT;

        for (int i = 0; i < 8; i++)
        {
            animacija1HintUToku[i] = false;
            animacija2HintUToku[i] = false;
            animacija3HintUToku[i] = false;

            trenutnaPozicijaXZvezdiceZaHint[i] = -923.0f;
            trenutnaPozicijaYZvezdiceZaHint[i] = -486.0f;
            // The trail fades along the star index: star 0 has alpha 1.0 and star 7 has 1.0 - 7 *
            // 0.08 = 0.44.
            alphaZvezdiceZaHint[i] = 1.0f - i * 0.08f;
        }

        // Stars shrink from the leading star 0 toward the tail; together with their staggered
        // start delays this draws a trail behind the first star.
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
        slikaZaHint.SetActive(true);
    }

    /// <summary>
    /// Stops every found-item, heart, anchor, animal and ship animation by clearing phase flags,
    /// clocks and fade values; unlike NasilnoPrekinutaAnimacija... it leaves the objects'
    /// transforms untouched.
    /// </summary>
    public void InicijalizujPromenljiveZaAnimaciju()
    {
        for (int i = 0; i < 40; i++)
        {
            animacija0UToku[i] = false;
            animacija1UToku[i] = false;
            animacija2UToku[i] = false;

            timeOfAnimation0[i] = 0;
            timeOfAnimation1[i] = 0;
            timeOfAnimation2[i] = 0;
            alphaAnimation0[i] = 0;
        }

        for (int i = 0; i < 3; i++)
        {
            animacija0SrceUToku[i] = false;
            animacija1SrceUToku[i] = false;
            animacija2SrceUToku[i] = false;

            timeOfAnimation0Srce[i] = 0;
            timeOfAnimation1Srce[i] = 0;
            timeOfAnimation2Srce[i] = 0;
            alphaAnimation0Srce[i] = 0;

            animacija0SidraUToku[i] = false;
            animacija1SidraUToku[i] = false;
            animacija2SidraUToku[i] = false;

            timeOfAnimation0Sidra[i] = 0;
            timeOfAnimation1Sidra[i] = 0;
            timeOfAnimation2Sidra[i] = 0;
            alphaAnimation0Sidra[i] = 0;
        }

        for (int i = 0; i < 9; i++)
        {
            animacija1ZivotinjaUToku[i] = false;
            animacija2ZivotinjaUToku[i] = false;
            animacija3ZivotinjaUToku[i] = false;

            timeOfAnimation1Zivotinja[i] = 0;
            timeOfAnimation2Zivotinja[i] = 0;
            timeOfAnimation3Zivotinja[i] = 0;
        }

        animacija1BrodovaUToku = false;
        animacija2BrodovaUToku = false;
        animacija3BrodovaUToku = false;

        timeOfAnimation1Brodova = 0;
        timeOfAnimation2Brodova = 0;
        timeOfAnimation3Brodova = 0;
    }

    /// <summary>
    /// Clears the score animation and every point and point-star clock for items, hearts and
    /// anchors; the per-label star timers for hearts and anchors have six slots each.
    /// </summary>
    public void InicijalizujPromenljiveZaPoene()
    {
        animiranjeScore = false;
        animiranjePoena = false;
        animiranjeZvezdicaPoen = false;
        timeOfAnimationScore = 0;

        for (int i = 0; i < 40; i++)
        {
            animacijaUTokuPoeni[i] = false;
            timeOfAnimationPoeni[i] = 0;
            timeOfAnimationZvezdicaPoenVremeDoSledeceZvezdice[i] = 0;
            timeOfAnimationZvezdicaPoenProtekloVremeOdIspustanjaPrethodneZvezdice[i] = 0;
        }

        for (int i = 0; i < 4000; i++)
        {
            timeOfAnimationZvezdicaPoen[i] = 0;
        }

        for (int i = 0; i < 3; i++)
        {
            animacijaUTokuPoeniSrce[i] = false;
            timeOfAnimationPoeniSrce[i] = 0;

            animacijaUTokuPoeniSidro[i] = false;
            timeOfAnimationPoeniSidro[i] = 0;
        }

        for (int i = 0; i < 600; i++)
        {
            timeOfAnimationZvezdicaPoenSrce[i] = 0;
            timeOfAnimationZvezdicaPoenSidro[i] = 0;
        }

        for (int i = 0; i < 6; i++)
        {
            timeOfAnimationZvezdicaPoenSrceVremeDoSledeceZvezdice[i] = 0;
            timeOfAnimationZvezdicaPoenSrceProtekloVremeOdIspustanjaPrethodneZvezdice[i] = 0;

            timeOfAnimationZvezdicaPoenSidroVremeDoSledeceZvezdice[i] = 0;
            timeOfAnimationZvezdicaPoenSidroProtekloVremeOdIspustanjaPrethodneZvezdice[i] = 0;
        }
    }


    /// <summary>
    /// Cuts off every running found-item, point and score animation at once and returns each
    /// affected object to its resting look. Items, hearts and anchors go to the current zoom scale,
    /// animals and the current ship shrink to zero, and point displays are reactivated. Every
    /// object array slot is read, so the arrays must already be filled.
    /// </summary>
    public void NasilnoPrekinutaAnimacijaNadjenogPredmetaPoenaZvezdicaPoenScorePostaviPocetneVrednosti(bool cheatOn){
      animiranjeNadjenogPredmeta = false;
      for(int i = 0; i < 40; i++){
        animacija0UToku[i] = false;
        animacija1UToku[i] = false;
        animacija2UToku[i] = false;
        timeOfAnimation0[i] = 0.0f;
        timeOfAnimation1[i] = 0.0f;
        timeOfAnimation2[i] = 0.0f;
        alphaAnimation0[i] = 0.0f;
        predmeti[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1.0f);
        predmetiCeli[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1.0f);
      }
      for (int i = 0; i < 3; i++)
      {
        animacija0SrceUToku[i] = false;
        animacija1SrceUToku[i] = false;
        animacija2SrceUToku[i] = false;
        timeOfAnimation0Srce[i] = 0.0f;
        timeOfAnimation1Srce[i] = 0.0f;
        timeOfAnimation2Srce[i] = 0.0f;
        alphaAnimation0Srce[i] = 0.0f;
        srce[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1.0f);
        srceCelo[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1.0f);
      }
      for (int i = 0; i < 3; i++)
      {
        animacija0SidraUToku[i] = false;
        animacija1SidraUToku[i] = false;
        animacija2SidraUToku[i] = false;
        timeOfAnimation0Sidra[i] = 0.0f;
        timeOfAnimation1Sidra[i] = 0.0f;
        timeOfAnimation2Sidra[i] = 0.0f;
        alphaAnimation0Sidra[i] = 0.0f;
        sidro[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1.0f);
        sidroCelo[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1.0f);
      }
      for (int i = 0; i < 9; i++)
      {
        animacija1ZivotinjaUToku[i] = false;
        animacija2ZivotinjaUToku[i] = false;
        animacija3ZivotinjaUToku[i] = false;
        timeOfAnimation1Zivotinja[i] = 0.0f;
        timeOfAnimation2Zivotinja[i] = 0.0f;
        timeOfAnimation3Zivotinja[i] = 0.0f;
        zivotinje[i].transform.localScale = new Vector3(0.0f, 0.0f, 1.0f);
      }
      animacija1BrodovaUToku = false;
      animacija2BrodovaUToku = false;
      animacija3BrodovaUToku = false;
      timeOfAnimation1Brodova = 0.0f;
      timeOfAnimation2Brodova = 0.0f;
      timeOfAnimation3Brodova = 0.0f;
      // The index is tekucePojavljivanjeNivoa - 1, so only appearances 1 to 3 are valid, and each
      // appearance has its own ship.
      brodovi[tekucePojavljivanjeNivoa - 1].transform.localScale = new Vector3(0.0f, 0.0f, 1.0f);

       // Da bi se nasilno prekidanje animacija poena postavile sve vrednosti na pocetna stanja
      animiranjePoena = false;
      for(int i = 0; i < 40; i++){
        animacijaUTokuPoeni[i] = false;
        timeOfAnimationPoeni[i] = 0;
        prikazPoena[i].SetActive(true);
        prikazPoena[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1.0f);
        prikazPoenaSkrivenaLokacija[i].SetActive(true);
        prikazPoenaSkrivenaLokacija[i].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1.0f);
      }
      for (int i = 0; i < 3; i++)
      {
        animacijaUTokuPoeniSrce[i] = false;
        timeOfAnimationPoeniSrce[i] = 0;
        prikazPoenaSrce[i].SetActive(true);
        prikazPoenaSrce[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1.0f);
      }
      for (int i = 0; i < 3; i++)
      {
        animacijaUTokuPoeniSidro[i] = false;
        timeOfAnimationPoeniSidro[i] = 0;
        prikazPoenaSidro[i].SetActive(true);
        prikazPoenaSidro[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1.0f);
      }

      // Da bi se nasilno prekidanje animacija svih zvezdica preko animacija poena postavile sve vrednosti na pocetna stanja
      animiranjeZvezdicaPoen = false;
      // BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU equals 4000, the length of the point-star arrays,
      // so this pass covers every item point star in both the main copy and the hidden copy.
      for(int i = 0; i < BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU; i++){
        timeOfAnimationZvezdicaPoen[i] = 0;
        animacijaUTokuZvezdicaPoen[i] = false;
        prikazZvezdicaPoen[i].SetActive(true);
        prikazZvezdicaPoen[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1.0f);
        prikazZvezdicaPoenSkrivenaLokacija[i].SetActive(true);
        prikazZvezdicaPoenSkrivenaLokacija[i].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1.0f);
      }
      for(int i = 0; i < MAX_BROJ_ZVEZDICA_IZ_SCORE_LEVEL_COMPLETED; i++){
        timeOfAnimationZvezdicaPoenSrce[i] = 0;
        animacijaUTokuZvezdicaPoenSrce[i] = false;
        prikazZvezdicaPoenSrce[i].SetActive(true);
        prikazZvezdicaPoenSrce[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1.0f);
      }
      for(int i = 0; i < MAX_BROJ_ZVEZDICA_IZ_SCORE_LEVEL_COMPLETED; i++){
        timeOfAnimationZvezdicaPoenSidro[i] = 0;
        animacijaUTokuZvezdicaPoenSidro[i] = false;
        prikazZvezdicaPoenSidro[i].SetActive(true);
        prikazZvezdicaPoenSidro[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1.0f);
      }
      for(int i = 0; i < 40; i++){
        timeOfAnimationZvezdicaPoenProtekloVremeOdIspustanjaPrethodneZvezdice[i] = 0;
        timeOfAnimationZvezdicaPoenVremeDoSledeceZvezdice[i] = 0;
        indexRednogBrojaZvezdice[i] = 0;
      }
      for(int i = 0; i < 3; i++){
        timeOfAnimationZvezdicaPoenSrceProtekloVremeOdIspustanjaPrethodneZvezdice[i] = 0;
        timeOfAnimationZvezdicaPoenSrceVremeDoSledeceZvezdice[i] = 0;
        indexRednogBrojaZvezdiceSrce[i] = 0;
      }
      for(int i = 0; i < 3; i++){
        timeOfAnimationZvezdicaPoenSidroProtekloVremeOdIspustanjaPrethodneZvezdice[i] = 0;
        timeOfAnimationZvezdicaPoenSidroVremeDoSledeceZvezdice[i] = 0;
        indexRednogBrojaZvezdiceSidro[i] = 0;
      }

      // Da bi se nasilno prekidanje animacije scora postavile sve vrednosti na pocetna stanja
      animiranjeScore = false;
      timeOfAnimationScore = 0;
      for(int i = 0; i < 40; i++){
        animacijaUTokuPoeni[i] = false;
        timeOfAnimationPoeni[i] = 0;
				textScore.fontSize = 40;
      }
    }

		/// <summary>
		/// Restarting the clock during a bump makes the score start again from its normal size of
		/// 40 (coefficient 1 at time 0) instead of jumping.
		/// </summary>
		public void PostaviParametreZaPocetakAnimacijeScore(){
			animiranjeScore = true;
			timeOfAnimationScore = 0;
		}

    /// <summary>
    /// Called every frame of play. While animiranjeScore is set, it advances a 0.5 s clock that
    /// drives the score's font size, and when the clock runs out it restores the base size of 40.
    /// </summary>
    public void AnimirajScore()
    {
      if(animiranjeScore){
        timeOfAnimationScore += Time.deltaTime;
        if(timeOfAnimationScore > 0.5f){
					timeOfAnimationScore = 0;
          animiranjeScore = false; // Ako je vreme animacije isteklo postavlja se animiranjeScore = false
					textScore.fontSize = 40;
        }
        else{
					// coefScore rises from 1 to 1.5 at 0.25 s and falls back near 1 at 0.5 s, so
					// the font peaks at 1.5 times 40.
					float coefScore = 1 + 0.5f * Mathf.Sin(3.14f * timeOfAnimationScore / 0.5f);

					textScore.fontSize = (int)(coefScore * 40);
        }
      }
    }

    /// <summary>
    /// In relaxed mode it only writes the RELAXED label. In timed mode it subtracts the frame time
    /// until LevelCompleted turns true, which freezes the shown time at the moment the last item is
    /// found.
    /// </summary>
    public void SmanjujVreme()
    {
      if (currentPlayerTimedRelaxedMode == 1)
      {
        textTime.text = stringRELAXED;
      }
      else
      {
        if (!LevelCompleted())
        {
          currentPlayerFloatPreostaloVreme -= Time.deltaTime;
          // The cast truncates toward zero: 125.7 s becomes 125, or 2 minutes and 5 seconds, shown
          // after the prefix as 02:05. A value such as -0.3 in the frame the time runs out still
          // shows 00:00.
          currentPlayerPreostaloVreme = (int)currentPlayerFloatPreostaloVreme;
          int minuti = currentPlayerPreostaloVreme / 60;
          int sekundi = currentPlayerPreostaloVreme % 60;
          int sekundi_1 = sekundi % 10;
          int sekundi_10 = sekundi / 10;
          int minuti_1 = minuti % 10;
          int minuti_10 = minuti / 10;
          textTime.text = stringTimeDveTacke + Convert.ToString(minuti_10) + Convert.ToString(minuti_1) + ":" + Convert.ToString(sekundi_10) + Convert.ToString(sekundi_1);

        }
      }
    }

    /// <summary>
    /// Refills the hint button every frame: the fill amount is elapsed time over the total, and the
    /// ready indicator hintHint turns on only once the charge reaches the total.
    /// </summary>
    public void PuniHint(){
      trenutnoVremePunjenjaHint += Time.deltaTime;
      if(trenutnoVremePunjenjaHint < UKUPNO_VREME_PUNJENJA_HINT){
        hintHint.SetActive(false);
      }
      else{
        hintHint.SetActive(true);
      }
      // Above 99 percent the charge snaps to full, which with a 30 s total means anything past
      // 29.7 s. The visibility test runs before the snap, so the indicator appears on the
      // following frame, when the value is no longer below the total.
      if(trenutnoVremePunjenjaHint > 0.99f * UKUPNO_VREME_PUNJENJA_HINT){
        trenutnoVremePunjenjaHint = UKUPNO_VREME_PUNJENJA_HINT;
      }
      buttonZaHint.image.fillAmount = trenutnoVremePunjenjaHint / UKUPNO_VREME_PUNJENJA_HINT;
    }

    /// <summary>
    /// Moves eight hint stars through three phases each: a wavy 2 s flight from the start corner,
    /// about 5 s circling the target, and about 2 s more circling while fading out. Each star has a
    /// copy in hidden space, so the hint shows through either camera.
    /// </summary>
    public void AnimirajHint(){
      if(hintUToku){
        timeOfAnimationHintTotal += Time.deltaTime;
        // Za lokacije koje nisu skrivene pozadine: redniBrojPredmetaNaKojiPokazujeHint je od 0 do 29, a praktično je 0 do 5
        // Za skrivenu pozadinu redniBrojPredmetaNaKojiPokazujeHint je od 30 do 34, a takođe, praktično je 30 do 35
        // Port do skrivene pozadine ima vrednost 100
        if(redniBrojPredmetaNaKojiPokazujeHint != 100){
          // The target is recomputed every frame, so the stars follow it if zoom moves it.
          // Hidden-background items are stored relative to the hidden background, so its current
          // position is added for indices of 30 and up.
          if(redniBrojPredmetaNaKojiPokazujeHint >= 30){
            krajnjaPozicijaXHint = aktuelnaPozicijaXSkrivenePozadine + aktuelnaPozicijaXPredmeta[redniBrojPredmetaNaKojiPokazujeHint];
            krajnjaPozicijaYHint = aktuelnaPozicijaYSkrivenePozadine + aktuelnaPozicijaYPredmeta[redniBrojPredmetaNaKojiPokazujeHint];
          }
          else{
            krajnjaPozicijaXHint = aktuelnaPozicijaXPredmeta[redniBrojPredmetaNaKojiPokazujeHint];
            krajnjaPozicijaYHint = aktuelnaPozicijaYPredmeta[redniBrojPredmetaNaKojiPokazujeHint];
          }
        }
        else{ // Za predmet 100
          krajnjaPozicijaXHint = aktuelnaPozicijaXPortaDoSkrivenePozadine;
          krajnjaPozicijaYHint = aktuelnaPozicijaYPortaDoSkrivenePozadine;
        }

        for(int i = 0; i < 8; i++){

          // Prva animacija zvezdice za hint
          if(animacija1HintUToku[i]){
            // Star i waits i * 0.12 s before it moves, so star 7 starts 0.84 s after star 0 and
            // the stars trail one another.
            if(timeOfAnimationHint1[i] >= i * KASNJENJE_ZVEZDICE){
              // Sin(18.8495..) je 6Pi
              // Zvezdice u hintu se do predmeta kreću 2 sekunde
              trenutnaPozicijaXZvezdiceZaHint[i] = pocetnaPozicijaXHint + (krajnjaPozicijaXHint - pocetnaPozicijaXHint) * ((timeOfAnimationHint1[i] - i * KASNJENJE_ZVEZDICE) / (2.0f))
                                                  + vrednostZumiranja * 50 * Mathf.Sin(18.849552f * (timeOfAnimationHint1[i] - i * KASNJENJE_ZVEZDICE) / (2.0f));
              // The y path aims 50 units below the target. The wobble is back at zero after 2 s,
              // so when not zoomed the star ends exactly where the circling phase starts, at the
              // bottom of its circle (cos 0 = 1).
              trenutnaPozicijaYZvezdiceZaHint[i] = pocetnaPozicijaYHint + (krajnjaPozicijaYHint - pocetnaPozicijaYHint - 50) * ((timeOfAnimationHint1[i] - i * KASNJENJE_ZVEZDICE) / (2.0f))
                                                  + vrednostZumiranja * 50 * Mathf.Sin(18.849552f * (timeOfAnimationHint1[i] - i * KASNJENJE_ZVEZDICE) / (2.0f));
              // Za Alpha koristimo amplitudu u sinusoidi Abs(0.3f * Cos(timeOfAnimationHint1 * 5)). Osnovni oblik je Cos() kao funkcija, a u zagradi je ugao sinusoide koju razmatramo

              float trenutnaVrednostAlpha = alphaZvezdiceZaHint[i] * (0.7f + Mathf.Abs(0.3f * Mathf.Cos(5 * timeOfAnimationHint1[i] + i * KASNJENJE_ZVEZDICE)));
              zvezdicaZaHint[i].SetActive(true);
              zvezdicaZaHint[i].transform.localPosition = new Vector3(trenutnaPozicijaXZvezdiceZaHint[i], trenutnaPozicijaYZvezdiceZaHint[i], 0);
              zvezdicaZaHint[i].transform.localScale = new Vector3(vrednostZumiranja * sizeZvezdiceZaHint[i], vrednostZumiranja * sizeZvezdiceZaHint[i], 0);
              // Rotation uses the total hint clock rather than the phase clocks, so every star
              // spins in step whatever phase it is in.
              zvezdicaZaHint[i].transform.localEulerAngles = new Vector3(0, 0, - BRZINA_OKRETANJA_ZVEZDICE * timeOfAnimationHintTotal);
              zvezdicaZaHint[i].GetComponent<Renderer>().material.color = new Color( 1.0f, 1.0f, 1.0f, trenutnaVrednostAlpha );

              zvezdicaZaHintSkriveneLokacije[i].SetActive(true);
              // Hidden-space copy: the same path shifted by the camera x and by -64 in y, scaled
              // by the hidden-background zoom instead of the main zoom.
              zvezdicaZaHintSkriveneLokacije[i].transform.localPosition = new Vector3(trenutnaPozicijaXZvezdiceZaHint[i] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, trenutnaPozicijaYZvezdiceZaHint[i] - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0);
              zvezdicaZaHintSkriveneLokacije[i].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija * sizeZvezdiceZaHint[i], vrednostZumiranjaSkrivenaLokacija * sizeZvezdiceZaHint[i], 0);
              zvezdicaZaHintSkriveneLokacije[i].transform.localEulerAngles = new Vector3(0, 0, - BRZINA_OKRETANJA_ZVEZDICE * timeOfAnimationHintTotal);
              zvezdicaZaHintSkriveneLokacije[i].GetComponent<Renderer>().material.color = new Color(1, 1, 1, trenutnaVrednostAlpha);
            }
            timeOfAnimationHint1[i] += Time.deltaTime;
            // The time past the end of the phase carries into the phase 2 clock, so the circle
            // continues with no jump.
            if(timeOfAnimationHint1[i] > 2.0f + i * KASNJENJE_ZVEZDICE){ // Ako je vreme 1. animacije isteklo prelazimo na 2. animaciju
              animacija1HintUToku[i] = false;
              animacija2HintUToku[i] = true;
              timeOfAnimationHint2[i] = timeOfAnimationHint1[i] - 2.0f - i * KASNJENJE_ZVEZDICE;
              timeOfAnimationHint1[i] = 0.0f;
            }
            if(timeOfAnimationHint1[i] > i * KASNJENJE_ZVEZDICE && timeOfAnimationHint1[i] <= 2.0f + i * KASNJENJE_ZVEZDICE){
              animacija1HintUToku[i] = true;
            }
          }

          // Druga animacija zvezdice za hint
          else if(animacija2HintUToku[i]){
            // Poluprečnik kružnice koju opisuje zvezdica je 50*vrednostZumiranja

            // Ovakav izraz opisuje i pomeranje po x i y osi istovremeno
            trenutnaPozicijaXZvezdiceZaHint[i] = krajnjaPozicijaXHint - vrednostZumiranja * 50 * Mathf.Sin(2.0f * timeOfAnimationHint2[i] / VREME_OKRETANJA_ZVEZDICE_HINT2);
            // The angle grows at 2 / 0.38, about 5.26 rad/s, so one full circle of radius 50 *
            // zoom takes about 1.19 s; subtracting sin and cos starts the star at the bottom of
            // the circle.
            trenutnaPozicijaYZvezdiceZaHint[i] = krajnjaPozicijaYHint - vrednostZumiranja * 50 * Mathf.Cos(2.0f * timeOfAnimationHint2[i] / VREME_OKRETANJA_ZVEZDICE_HINT2);
            float trenutnaVrednostAlpha = alphaZvezdiceZaHint[i] * (0.7f + Mathf.Abs(0.3f * Mathf.Cos(5 * timeOfAnimationHint1[i] + i * KASNJENJE_ZVEZDICE)));
            zvezdicaZaHint[i].SetActive(true);
            zvezdicaZaHint[i].transform.localPosition = new Vector3(trenutnaPozicijaXZvezdiceZaHint[i], trenutnaPozicijaYZvezdiceZaHint[i], 0);
            zvezdicaZaHint[i].transform.localScale = new Vector3(vrednostZumiranja * sizeZvezdiceZaHint[i], vrednostZumiranja * sizeZvezdiceZaHint[i], 0);
            zvezdicaZaHint[i].transform.localEulerAngles = new Vector3(0, 0, - BRZINA_OKRETANJA_ZVEZDICE * timeOfAnimationHintTotal);
            zvezdicaZaHint[i].GetComponent<Renderer>().material.color = new Color( 1.0f, 1.0f, 1.0f, trenutnaVrednostAlpha );

            zvezdicaZaHintSkriveneLokacije[i].SetActive(true);
            zvezdicaZaHintSkriveneLokacije[i].transform.localPosition = new Vector3(trenutnaPozicijaXZvezdiceZaHint[i] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, trenutnaPozicijaYZvezdiceZaHint[i] - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0);
            zvezdicaZaHintSkriveneLokacije[i].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija * sizeZvezdiceZaHint[i], vrednostZumiranjaSkrivenaLokacija * sizeZvezdiceZaHint[i], 0);
            zvezdicaZaHintSkriveneLokacije[i].transform.localEulerAngles = new Vector3(0, 0, - BRZINA_OKRETANJA_ZVEZDICE * timeOfAnimationHintTotal);
            zvezdicaZaHintSkriveneLokacije[i].GetComponent<Renderer>().material.color = new Color(1, 1, 1, trenutnaVrednostAlpha);

            timeOfAnimationHint2[i] += Time.deltaTime;
            if(timeOfAnimationHint2[i] > 5.0f){ // Ako je vreme 2. animacije isteklo prelazimo na 3. animaciju
              animacija2HintUToku[i] = false;
              animacija3HintUToku[i] = true;
              // Phase 3 keeps the same clock value, just over 5, so the circle continues smoothly
              // and the fade below starts near zero.
              timeOfAnimationHint3[i] = timeOfAnimationHint2[i];
              timeOfAnimationHint2[i] = 0.0f;
            }
          }

          // Treca animacija zvezdice za hint
          else if(animacija3HintUToku[i]){
            // Ovakav izraz opisuje i pomeranje po x i y osi istovremeno
            trenutnaPozicijaXZvezdiceZaHint[i] = krajnjaPozicijaXHint - vrednostZumiranja * 50 * Mathf.Sin(2.0f * timeOfAnimationHint3[i] / VREME_OKRETANJA_ZVEZDICE_HINT2);
            trenutnaPozicijaYZvezdiceZaHint[i] = krajnjaPozicijaYHint - vrednostZumiranja * 50 * Mathf.Cos(2.0f * timeOfAnimationHint3[i] / VREME_OKRETANJA_ZVEZDICE_HINT2);
            // Alpha falls linearly from the star's base alpha at 0.5 per second. Star 0 (alpha 1)
            // vanishes 2 s into the phase and star 7 (0.44) after about 0.88 s, and the clamp
            // holds zero until the 7 s mark deactivates the star.
            float trenutnaVrednostAlpha = alphaZvezdiceZaHint[i] - (timeOfAnimationHint3[i] - 5.0f) / 2.0f;
            if(trenutnaVrednostAlpha <= 0){
              trenutnaVrednostAlpha = 0;
            }
            zvezdicaZaHint[i].transform.localPosition = new Vector3(trenutnaPozicijaXZvezdiceZaHint[i], trenutnaPozicijaYZvezdiceZaHint[i], 0);
            zvezdicaZaHint[i].transform.localScale = new Vector3(vrednostZumiranja * sizeZvezdiceZaHint[i], vrednostZumiranja * sizeZvezdiceZaHint[i], 0);
            zvezdicaZaHint[i].transform.localEulerAngles = new Vector3(0, 0, - BRZINA_OKRETANJA_ZVEZDICE * timeOfAnimationHintTotal);
            zvezdicaZaHint[i].GetComponent<Renderer>().material.color = new Color( 1.0f, 1.0f, 1.0f, trenutnaVrednostAlpha );

            zvezdicaZaHintSkriveneLokacije[i].transform.localPosition = new Vector3(trenutnaPozicijaXZvezdiceZaHint[i] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, trenutnaPozicijaYZvezdiceZaHint[i] - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0);
            zvezdicaZaHintSkriveneLokacije[i].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija * sizeZvezdiceZaHint[i], vrednostZumiranjaSkrivenaLokacija * sizeZvezdiceZaHint[i], 0);
            zvezdicaZaHintSkriveneLokacije[i].transform.localEulerAngles = new Vector3(0, 0, - BRZINA_OKRETANJA_ZVEZDICE * timeOfAnimationHintTotal);
            zvezdicaZaHintSkriveneLokacije[i].GetComponent<Renderer>().material.color = new Color(1, 1, 1, trenutnaVrednostAlpha);

            timeOfAnimationHint3[i] += Time.deltaTime;
            // Each star runs for about i * 0.12 + 2 + 5 + 2 seconds; star 7 has the longest delay,
            // so checking i == 7 ends the hint once every star is done.
            if(timeOfAnimationHint3[i] >= 7.0f){
              zvezdicaZaHint[i].SetActive(false);
              zvezdicaZaHintSkriveneLokacije[i].SetActive(false);
              if(i == 7){ // Kada je zavrsena treca animacija poslednje zvezdice, postavimo da je hint zavrsen, odnosno da hint nije u toku
                hintUToku = false;
              }
              animacija3HintUToku[i] = false;
            }
          }
        }
      }
    }

    // Vraća true kada bar jedan od prvih 6 elemenata niza nizIndexaDaLiSeTraziDatiPredmet ima postavljen indeks predmeta (različit od 999)
    public bool DaLiPostojiHintUProstoriji(){
      // Only the six visible label slots are checked, so items still waiting in the queue do not
      // count.
      bool daLiPostojiHint = false;
      int brojac = 0;
      for(int i = 0; i < 6; i++){
        if(nizIndexaDaLiSeTraziDatiPredmet[i] != 999){ // 999 je postavljena vrednost za na koji način se inicijalizuju vrednosti niza nizIndeksaDaLiSeTraziDatiPredmet
          brojac++;
        }
      }
      if(brojac > 0){
        daLiPostojiHint = true;
      }
      return daLiPostojiHint;
    }

    // Vraća true kada bar jedan od prvih 6 elemenata niza nizIndexaDaLiSeTraziDatiPredmet pokazuje na predmet sa skrivene pozadine (indeks 30 ili veći)
    public bool DaLiPostojiSkriveniPredmetUSkrivenojPozadini(){
      // Also limited to the six visible slots; NadjenPredmet uses this result to show or hide the
      // port.
      bool daLiPostojiHint = false;
      int brojac = 0;
      for(int i = 0; i < 6; i++){
        if(nizIndexaDaLiSeTraziDatiPredmet[i] >= 30 && nizIndexaDaLiSeTraziDatiPredmet[i] != 999){
          brojac++;
        }
      }
      if(brojac > 0){
        daLiPostojiHint = true;
      }
      return daLiPostojiHint;
    }

    // Prilikom pokretanja levela postavlja se pocetna vrednost hinta (bez obzira da li je dugme klikano da se pokrne hint ili ne)
    public void PostaviPocenteVrednostiZaHint(int brojPozadine){
      // brojPozadine 0 starts the hint on the main picture, and any other value starts it inside
      // the hidden background. Pritisni passes 1 only when a hidden item is among the visible
      // labels, since the hidden branch below needs at least one candidate.
      int trenutnaPozadina = brojPozadine;

      // Ako postoji barem jedan predmet koji se traži - hint pokazuje na jedan od njih
      // Ako ne postoji nijedan takav predmet - sve vrednosti se vraćaju na početna stanja
      if(DaLiPostojiHintUProstoriji()){
        // Inicijalne vrednosti za animacije
        for(int i = 0; i < 8; i++){
          if(i == 0){
            animacija1HintUToku[i] = true;
          }
          else{
            animacija1HintUToku[i] = true;
          }
          animacija2HintUToku[i] = false;
          animacija3HintUToku[i] = false;
        }

        pocetnaPozicijaXHint = -923.0f;
        pocetnaPozicijaYHint = -486.0f;

        if(trenutnaPozadina == 0){ // Pozadina sa prvih 5 ekrana
          int brojacPreostalihPredmetaZaUtvrdjivanje = 0;
          int granicaSlucajnogBroja = 0;
          // Candidates are copied in label order into a compact array; for example, slots [4, 999,
          // 31, 999, 7, 999] give [4, 31, 7] and a random pick from 0 to 2, because Random.Range
          // excludes its upper bound.
          int[] nizIndexaDaLiSeTraziDatiPredmetPomocniNiz = new int[UKUPAN_BROJ_PREDMETA_KOJI_SE_TRAZE];
          for(int i = 0; i < 6; i++){ // Popunjavamo pomoćni niz i odredjujemo granicu slučajnog RNG-a
            if(nizIndexaDaLiSeTraziDatiPredmet[i] != 999){ // 999 je postavljena vrednost za na koji način se inicijalizuju vrednosti niza nizIndeksaDaLiSeTraziDatiPredmet
              nizIndexaDaLiSeTraziDatiPredmetPomocniNiz[granicaSlucajnogBroja] = nizIndexaDaLiSeTraziDatiPredmet[i];
              granicaSlucajnogBroja++;
              brojacPreostalihPredmetaZaUtvrdjivanje++;
            }
          }
          int rndBroj = UnityEngine.Random.Range(0,brojacPreostalihPredmetaZaUtvrdjivanje); // Slučajni broj koji određuje na koji predmet ćemo pokazivati hint sa pozadinu sa prvih 5 ekrana

          // Za lokacije koje nisu skrivene pozadine: brojac je od 0 do 29, a praktično je 0 do 5
          // Za skrivenu pozadinu brojac je od 30 do 34, a takođe, praktično je 30 do 34
          if(nizIndexaDaLiSeTraziDatiPredmetPomocniNiz[rndBroj] < 30){ // Pozicije za predmete za Pozadinu sa prvih 5 ekrana
            krajnjaPozicijaXHint = aktuelnaPozicijaXPredmeta[nizIndexaDaLiSeTraziDatiPredmetPomocniNiz[rndBroj]];
            krajnjaPozicijaYHint = aktuelnaPozicijaYPredmeta[nizIndexaDaLiSeTraziDatiPredmetPomocniNiz[rndBroj]];
            redniBrojPredmetaNaKojiPokazujeHint = nizIndexaDaLiSeTraziDatiPredmetPomocniNiz[rndBroj];
          }
          else{ // Za predmete koji su na SKRIVENOJ pozadini hint sa PRVIH 5 ekrana pokazuje na port do skrivene pozadine, sto se oznacava vrednoscu 100
            krajnjaPozicijaXHint = aktuelnaPozicijaXPortaDoSkrivenePozadine;
            krajnjaPozicijaYHint = aktuelnaPozicijaYPortaDoSkrivenePozadine;
            redniBrojPredmetaNaKojiPokazujeHint = 100;
          }
        }
        else{ // Pozicije za predmete za skrivene pozadine
          int brojacPreostalihPredmetaZaUtvrdjivanjeSkrivenePozadine = 0;
          int granicaSlucajnogBroja = 0;
          int[] nizIndexaDaLiSeTraziDatiPredmetPomocniNizSkrivenaPozadina = new int[UKUPAN_BROJ_PREDMETA_KOJI_SE_TRAZE];
          for(int i = 0; i < 6; i++){ // Popunjavamo pomoćni niz i odredjujemo granicu slučajnog RNG-a
            if(nizIndexaDaLiSeTraziDatiPredmet[i] >= 30 && nizIndexaDaLiSeTraziDatiPredmet[i] != 999){ // 999 je postavljena nasumična vrednost za inicijalizuju vrednosti niza nizIndeksaDaLiSeTraziDatiPredmet
              nizIndexaDaLiSeTraziDatiPredmetPomocniNizSkrivenaPozadina[granicaSlucajnogBroja] = nizIndexaDaLiSeTraziDatiPredmet[i];
              granicaSlucajnogBroja++;
              brojacPreostalihPredmetaZaUtvrdjivanjeSkrivenePozadine++;
            }
          }

          int rndBroj = UnityEngine.Random.Range(0,brojacPreostalihPredmetaZaUtvrdjivanjeSkrivenePozadine); // Slučajni broj koji određuje na koji predmet ćemo pokazivati hint na skrivenoj pozadini

          // Za lokacije koje nisu skrivene pozadine: brojac je od 0 do 29, a praktično je 0 do 5
          // Za skrivenu pozadinu brojac je od 30 do 34, a takođe, praktično je 30 do 34
          krajnjaPozicijaXHint = aktuelnaPozicijaXSkrivenePozadine + aktuelnaPozicijaXPredmeta[nizIndexaDaLiSeTraziDatiPredmetPomocniNizSkrivenaPozadina[rndBroj]];
          // The hidden target is offset by the hidden background's current position, the same rule
          // AnimirajHint applies to indices of 30 and up.
          krajnjaPozicijaYHint = aktuelnaPozicijaYSkrivenePozadine + aktuelnaPozicijaYPredmeta[nizIndexaDaLiSeTraziDatiPredmetPomocniNizSkrivenaPozadina[rndBroj]];
          redniBrojPredmetaNaKojiPokazujeHint = nizIndexaDaLiSeTraziDatiPredmetPomocniNizSkrivenaPozadina[rndBroj];
        }

        // Inicijalne vrednosti pozicija za zvezdice
        for(int i = 0; i < 8; i++){
          trenutnaPozicijaXZvezdiceZaHint[i] = pocetnaPozicijaXHint;
          trenutnaPozicijaYZvezdiceZaHint[i] = pocetnaPozicijaYHint;
        }

        // Inicijalne vrednosti brojača animacija za zvezdice
        for(int i = 0; i < 8; i++){
          timeOfAnimationHint1[i] = 0.0f;
          timeOfAnimationHint2[i] = 0.0f;
          timeOfAnimationHint3[i] = 0.0f;
        }
        timeOfAnimationHintTotal = 0.0f;

        trenutnoVremePunjenjaHint = 0.0f; // U trenutku kada se pokrene PostaviPocenteVrednostiZaHint predmet se pokazuje Hintom i u tom trenutku se na količinu punjenja Hint-a gleda kao da je 0

        zvezdicaZaHint[0].SetActive(true);
        zvezdicaZaHintSkriveneLokacije[0].SetActive(true);

        // Aktiviramo sve zvezdice za hint
        for(int i = 0; i < 8; i++){
          zvezdicaZaHint[i].SetActive(true);
          // Later stars get a lower sorting order, so star 0 is drawn on top of the trail.
          zvezdicaZaHint[i].GetComponent<Renderer>().sortingOrder = 100 - i;
          // Skrivene zvezdice
          zvezdicaZaHintSkriveneLokacije[i].SetActive(true);
          zvezdicaZaHintSkriveneLokacije[i].GetComponent<Renderer>().sortingOrder = 100 - i;
        }
      }

      // Ponovo postavljamo sve vrednosti na inicijalna stanja, bez animacije
      else{
        // Inicijalne vrednosti za animacije
        for(int i = 0; i < 8; i++){
          // With no visible sought item, only the phase flags and clocks are cleared; star
          // positions, the hint charge and the hint target keep their values.
          if(i == 0){
            animacija1HintUToku[i] = false;
          }
          else{
            animacija1HintUToku[i] = false;
          }
          animacija2HintUToku[i] = false;
          animacija3HintUToku[i] = false;
        }

        // Inicijalne vrednosti brojača animacija za zvezdice
        for(int i = 0; i < 8; i++){
          timeOfAnimationHint1[i] = 0.0f;
          timeOfAnimationHint2[i] = 0.0f;
          timeOfAnimationHint3[i] = 0.0f;
        }
        timeOfAnimationHintTotal = 0.0f;
      }
    }

    // Prekidanje hint-a takvo da se sve animacije zvezda hint-a vrate na početna stanja
    public void NasilnoOkoncajHint(){
      hintUToku = false;
      // -100 matches no item index and not the port value 100, so the comparison in NadjenPredmet
      // stays false until a new hint is chosen.
      redniBrojPredmetaNaKojiPokazujeHint = - 100;

      // Pre pokretanja hint-a prvo treba postaviti animacije na false (neke su možda bile aktivne kada smo okinuli završetak potpunj animacije scene)
      for(int i = 0; i < 8; i++) {
        animacija1HintUToku[i] = false;
        animacija2HintUToku[i] = false;
        animacija3HintUToku[i] = false;
      }

      pocetnaPozicijaXHint = -923.0f;
      pocetnaPozicijaYHint = -486.0f;

      for(int i = 0; i < 8; i++){
        trenutnaPozicijaXZvezdiceZaHint[i] = -923.0f;
        trenutnaPozicijaYZvezdiceZaHint[i] = -486.0f;
        // Each star is parked at the start corner with its base alpha and hidden, so the next hint
        // starts from the same look.
        zvezdicaZaHint[i].transform.localPosition = new Vector3(trenutnaPozicijaXZvezdiceZaHint[i], trenutnaPozicijaYZvezdiceZaHint[i], 0);
        zvezdicaZaHint[i].GetComponent<Renderer>().material.color = new Color( 1.0f, 1.0f, 1.0f, alphaZvezdiceZaHint[i] );
        zvezdicaZaHint[i].SetActive(false);
        zvezdicaZaHintSkriveneLokacije[i].transform.localPosition = new Vector3(trenutnaPozicijaXZvezdiceZaHint[i] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, trenutnaPozicijaYZvezdiceZaHint[i] - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0);
        zvezdicaZaHintSkriveneLokacije[i].GetComponent<Renderer>().material.color = new Color(1, 1, 1, alphaZvezdiceZaHint[i]);
        zvezdicaZaHintSkriveneLokacije[i].SetActive(false);
      }

      // Inicijalne vrednosti brojača animacija za zvezdice
      for(int i = 0; i < 8; i++){
        timeOfAnimationHint1[i] = 0.0f;
        timeOfAnimationHint2[i] = 0.0f;
        timeOfAnimationHint3[i] = 0.0f;
      }
      timeOfAnimationHintTotal = 0.0f;
    }

    // Funkcija vraća true kada je nadjen svaki predmet koji se traži
    public bool LevelCompleted(){
      // With no item flagged as sought, as before PokreniLevel fills the flags, this returns true;
      // SmanjujVreme and Igraj depend on the flags being set first.
      bool daLiJeLevelZavrsen = true;
      for(int i = 0; i < 40; i++){
        if( (currentPlayerDaLiSeTraziDatiPredmet[i] == 1) && (currentPlayerDaLiJeNadjenDatiPredmet[i] == 0) ){
          daLiJeLevelZavrsen = false;
        }
      }
      return daLiJeLevelZavrsen;
    }

    // STANJE NIVOA: 0 nije na ekranu, 1 igra, 2-5 napustanje nivoa, 6-8 album, 11-13 skrivena pozadina, 14-15 isteklo vreme, 20 nivo zavrsen, 21 dobijena slika
    public int stanjeIgreLevel07;
    /// <summary>
    /// Chooses the ship album (true) or the animal album (false) for states 6 to 8; Pritisni sets
    /// it from the pressed button.
    /// </summary>
    private bool prikazBrodova;

    /// <summary>
    /// The ??= assignments keep any strings the scene already assigned and fill only the null ones.
    /// InitLevel then runs once, and LevelDeaktiviraj keeps everything hidden until PokreniLevel.
    /// </summary>
    void Start()
    {
        // vrednosti koje scena ne zadaje
        stringZaLokalizacijuPrikazaKoseCrteZaBrojPredmeta ??= "/";
        stringZaLokalizacijuHiljada ??= GameManager.stringZaLokalizacijuHiljada;
        stringZaIspisYouGotAPicture ??= "You got a picture!";
        stringRELAXED ??= "RELAXED";
        stringITEMS ??= "ITEMS";
        InitLevel();
        LevelDeaktiviraj();
    }

    // nijedan nivo ne cuva trazene i nadjene predmete, pa se nastavak igra ispocetka
    public void NastaviLevel(int brojLevela) { PokreniLevel(brojLevela); }

    /// <summary>
    /// Starts a fresh run: sets the time limit and appearance and reads the player's mode. It
    /// clears zoom, hint, score and all found and sought flags, then draws and shuffles fifteen
    /// sought items, fills the six labels and enters state 1.
    /// </summary>
    public void PokreniLevel(int brojLevela)
    {
        PostaviBrojLevelaIPreostaloVreme(brojLevela);
        activePlayerIndex = GameObject.Find("MenuScript").GetComponent<MenuScript>().activePlayerIndex;
        // Character 37 of the player file holds the mode digit, so '1' gives 1 (relaxed) and '0'
        // gives 0 (timed). The file must exist and be at least 38 characters long, or the read
        // throws.
        currentPlayerTimedRelaxedMode = System.IO.File.ReadAllText(Application.persistentDataPath + "/Player" + (activePlayerIndex + 1) + ".text")[37] - '0';
        IskljuciZumiranje();
        NasilnoOkoncajHint();
        currentPlayerBrojPoena = 0;
        textScore.text = "";
        // All four flag arrays are cleared because LevelCompleted, Pritisni and the draw loop
        // below read them directly.
        System.Array.Clear(currentPlayerDaLiSeTraziDatiPredmet, 0, UKUPAN_BROJ_PREDMETA);
        System.Array.Clear(currentPlayerDaLiJeNadjenDatiPredmet, 0, UKUPAN_BROJ_PREDMETA);
        System.Array.Clear(currentPlayerDaLiJeNadjenoDatoSrce, 0, UKUPAN_BROJ_SRCA);
        System.Array.Clear(currentPlayerDaLiJeNadjenoDatoSidro, 0, UKUPAN_BROJ_SIDRA);
        // 12 trazenih predmeta iz glavne slike i 3 iz skrivene pozadine, izmesani; prvih 6 je ispisano
        for (int k = 0; k < UKUPAN_BROJ_PREDMETA_KOJI_SE_TRAZE; k++)
        {
            int i;
            // Rejection sampling: an index already flagged is drawn again, so the 15 picks are
            // distinct. Picks for k 0 to 11 come from 0 to 29 and picks for k 12 to 14 from 30 to
            // 39.
            do i = k < UKUPAN_BROJ_PREDMETA_KOJI_SE_TRAZE_U_GLAVNOJ_SLICI ? UnityEngine.Random.Range(0, UKUPAN_BROJ_PREDMETA_KOJI_SE_NALAZE_U_GLAVNOJ_SLICI) : UnityEngine.Random.Range(UKUPAN_BROJ_PREDMETA_KOJI_SE_NALAZE_U_GLAVNOJ_SLICI, UKUPAN_BROJ_PREDMETA);
            while (currentPlayerDaLiSeTraziDatiPredmet[i] == 1);
            currentPlayerDaLiSeTraziDatiPredmet[i] = 1;
            // Inside-out shuffle: the new index goes to a random slot m in 0..k, and that slot's
            // old item moves to slot k, so hidden items can land anywhere in the queue. For k = 2
            // and m = 0, slot 2 takes slot 0's item and slot 0 gets the new one.
            int m = UnityEngine.Random.Range(0, k + 1);
            nizIndexaDaLiSeTraziDatiPredmet[k] = nizIndexaDaLiSeTraziDatiPredmet[m];
            nizIndexaDaLiSeTraziDatiPredmet[m] = i;
        }
        // Only the six visible labels are drawn; the other nine indices wait in the queue.
        for (int k = 0; k < UKUPAN_BROJ_PREDMETA_KOJI_MOGU_DA_SE_TRAZE; k++) PostaviNatpis(k);
        // The countdown starts at the level's limit, and in relaxed mode it is never reduced.
        currentPlayerFloatPreostaloVreme = UKUPNO_VREME_IGRANJA_TIMED_MODE;
        PostaviTrenutnoVremePunjenjaHint(false);
        LevelAktiviraj(false, 0);
        stanjeIgreLevel07 = 1;
    }

    /// <summary>
    /// Dispatches on stanjeIgreLevel07: each state runs one step per frame and moves on when its
    /// fade or button call reports it is done. State 0, and any state not listed, does nothing.
    /// </summary>
    void Update()
    {
        // Both colour arguments of the fade calls are opaque white.
        Color bela = new Color(1, 1, 1, 1);
        switch (stanjeIgreLevel07)
        {
            case 1: // igra u glavnoj slici
            case 12: // igra u skrivenoj pozadini
                Igraj();
                break;
            case 2: // napustanje nivoa: fade in
                {
                    bool uspesno = LevelFadeInLeaveCurrentLevel(bela, bela);
                    if (uspesno) stanjeIgreLevel07 = 3;
                }
                break;
            case 3: // Yes (1) ili No (2)
                {
                    // Dugme returns 1 for Yes and 2 for No, so 3 + dugme gives state 4 (leave) or
                    // state 5 (stay).
                    int dugme = Dugme(MouseOverLeaveCurrentLevel, MouseNotOverLeaveCurrentLevel, PritisnutoDugmeLeaveCurrentLevel, 0);
                    if (dugme > 0)
                    {
                        SetTimeOfAnimationLeaveCurrentLevelToZero();
                        stanjeIgreLevel07 = 3 + dugme;
                    }
                }
                break;
            case 4: // fade out, pa na mapu
            case 5: // fade out, pa nazad u igru
                {
                    bool uspesno = LevelFadeOutLeaveCurrentLevel(bela, bela);
                    if (uspesno)
                    {
                        DeaktivirajLeaveCurrentLevel();
                        // Staying returns to state 12 if the hidden background is still open,
                        // otherwise to state 1.
                        if (stanjeIgreLevel07 == 4) NapustiLevel(); else stanjeIgreLevel07 = skrivenaPozadinaAktivna ? 12 : 1;
                    }
                }
                break;
            case 6: // album: fade in
                {
                    bool uspesno = prikazBrodova ? PrikazBrodovaAnimirajFadeInElemenata() : PrikazZivotinjaAnimirajFadeInElemenata();
                    if (uspesno) stanjeIgreLevel07 = 7;
                }
                break;
            case 7: // album: Previous (1), Next (2), Back (3)
                {
                    // -10 is the no-press value here, so it cannot collide with the button codes
                    // 1, 2 and 3.
                    int dugme = prikazBrodova ? Dugme(PrikazBrodovaMouseOver, PrikazBrodovaMouseNotOver, PrikazBrodovaPritisnutoDugme, -10) : Dugme(PrikazZivotinjaMouseOver, PrikazZivotinjaMouseNotOver, PrikazZivotinjaPritisnutoDugme, -10);
                    if (dugme == 1) { if (prikazBrodova) PrikazBrodovaPrevious(); else PrikazZivotinjaPrevious(); }
                    if (dugme == 2) { if (prikazBrodova) PrikazBrodovaNext(); else PrikazZivotinjaNext(); }
                    if (dugme == 3)
                    {
                        // Both album clocks are reset because either album may be showing.
                        MapaSetTimeOfAnimationPrikazBrodovaToZero();
                        MapaSetTimeOfAnimationPrikazZivotinjaToZero();
                        stanjeIgreLevel07 = 8;
                    }
                }
                break;
            case 8: // album: fade out
                {
                    bool uspesno = prikazBrodova ? PrikazBrodovaAnimirajFadeOutElemenata() : PrikazZivotinjaAnimirajFadeOutElemenata();
                    if (uspesno)
                    {
                        MapaDeaktivirajPrikazBrodova();
                        MapaDeaktivirajPrikazZivotinja();
                        // The album always returns to state 1, because Pritisni closed the hidden
                        // background before opening it.
                        stanjeIgreLevel07 = 1;
                    }
                }
                break;
            case 11: // skrivena pozadina se otvara
                {
                    // The state moves to 12 only when the opening animation reports it is done,
                    // and the hidden background then becomes playable.
                    bool uspesno = SkrivenaPozadinaUvecavaj();
                    if (uspesno) stanjeIgreLevel07 = 12;
                }
                break;
            case 13: // skrivena pozadina se zatvara
                {
                    bool uspesno = SkrivenaPozadinaUmanjuj();
                    if (uspesno)
                    {
                        // After the closing animation, the background and its items are hidden and
                        // play returns to the main picture.
                        SakrijSkrivenuPozadinu();
                        stanjeIgreLevel07 = 1;
                    }
                }
                break;
            case 14: // isteklo vreme: fade in
                {
                    bool uspesno = LevelFadeInTimesUp(bela, bela);
                    if (uspesno) stanjeIgreLevel07 = 15;
                }
                break;
            case 15: // Try again
                if (Dugme(MouseOverTimesUp, MouseNotOverTimesUp, PritisnutoDugmeTimesUp, 0) == 1)
                {
                    LevelDeaktiviraj();
                    // Try again restarts the same level number from scratch, redrawing the sought
                    // items.
                    PokreniLevel(brojLevela);
                }
                break;
            case 20: // nivo zavrsen: Continue vodi na mapu, a na prva dva pojavljivanja nivoa najpre na dobijenu sliku
                // Continue has no hover sprite: the hover callback always answers false and the
                // not-over callback does nothing.
                if (Dugme(xxx => false, () => { }, xxx => xxx == levelFinishedContinue ? 1 : 0, 0) == 1)
                {
                    if (DaLiImaSlike()) PrikaziDobijenuSliku(); else NapustiLevel();
                }
                break;
            case 21: // dobijena slika: OK vodi na mapu
                // The not-over callback passes null to the hover routine, which then compares
                // false and shows the normal OK sprite.
                if (Dugme(MouseOverDobijenaSlikaOK, () => MouseOverDobijenaSlikaOK(null), xxx => xxx == levelFinishedDobijenaSlikaOK ? 1 : 0, 0) == 1) NapustiLevel();
                break;
        }
    }

    /// <summary>
    /// One frame of play in state 1 or 12: timers and animations first, then input, then the end
    /// checks, so an item found in this frame can end the level in the same frame.
    /// </summary>
    void Igraj()
    {
        PuniHint();
        AnimirajHint();
        AnimirajScore();
        SmanjujVreme();
        AnimirajZvezdiceSkrivenePozadine();
        AnimirajZvezdiceSkrivenePozadinePovremenoBezObziraGdeJeMis();
        int dugme = Dugme(MouseOverSkrivenaPozadina, MouseNotOverSkrivenaPozadina, Pritisni, 0);
        // Hovering the port starts its star animation; this reuses the hits from the Dugme call
        // just above.
        foreach (RaycastHit2D hit in hits) if (hit.collider.gameObject == portDoSkrivenePozadine) AktivirajAnimiranjeZvezdicaSkrivenePozadine();
        // pritisak van otvorene skrivene pozadine je zatvara
        if (dugme == 0 && Input.GetMouseButtonDown(0) && stanjeIgreLevel07 == 12 && !MisUSkrivenojPozadini())
        {
            // The closing animation's clock starts at zero, and state 13 shrinks the background
            // before hiding it.
            timeOfAnimationFadeInSkrivenaPozadina = 0;
            stanjeIgreLevel07 = 13;
        }
        // Completion is tested before the time limit, so a level finished in the frame the time
        // runs out still counts as completed.
        if (LevelCompleted())
        {
            ZavrsiLevel();
        }
        else if (currentPlayerTimedRelaxedMode == 0 && currentPlayerFloatPreostaloVreme <= 0)
        {
            SakrijSkrivenuPozadinu();
            NasilnoOkoncajHint();
            // Only the title and one line of text are filled; the remaining menu rows are blanked.
            string[] s = { "Time's up", "Try again to find all the items in time." };
            for (int i = 0; i < UKUPAN_BROJ_REDOVA_U_MENIJU; i++)
            {
                textUMeniju[i].text = i < s.Length ? s[i] : "";
                textUMeniju[i].fontSize = i == 0 ? 50 : 40;
                // Row 0 is the 50-point title at y 200; every other row is placed at y 120, and
                // only row 1 has text.
                textUMeniju[i].transform.localPosition = new Vector3(0, i == 0 ? TIMES_UP_MENI_NASLOV_KOORDINATA_Y : TIMES_UP_MENI_PRVI_RED_KOORDINATA_Y, 1);
            }
            timesUpPozadina.SetActive(true);
            timesUpTryAgain.SetActive(true);
            slikaZaMenijeULevelu.SetActive(true);
            SetTimeOfAnimationTimesUpToZero();
            stanjeIgreLevel07 = 14;
        }
    }

    // objekti pod misem se nude redom dok jedan ne odgovori; vraca kod pritisnutog dugmeta ili nista
    int Dugme(System.Func<GameObject, bool> mouseOver, System.Action mouseNotOver, System.Func<GameObject, int> pritisnuto, int nista)
    {
        // The hidden camera is used only while the mouse is inside the open hidden background, so
        // world points line up with the objects built around x 10000.
        Camera kamera = MisUSkrivenojPozadini() ? kameraZaSkrivenuPozadinu : Camera.main;
        // A zero direction makes RaycastAll return every 2D collider under the point, so
        // overlapping objects are all offered.
        hits = Physics2D.RaycastAll(kamera.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
        bool iznad = false;
        int kod = nista;
        foreach (RaycastHit2D hit in hits)
        {
            GameObject xxx = hit.collider.gameObject;
            // mouseOver is no longer called once one object reports hover; pritisnuto is called
            // only in the frame the left button goes down, and only until one object returns a
            // code other than nista.
            if (!iznad) iznad = mouseOver(xxx);
            if (kod == nista && Input.GetMouseButtonDown(0)) kod = pritisnuto(xxx);
        }
        // mouseNotOver runs when no object under the mouse answered, which lets hover sprites go
        // back to normal.
        if (!iznad) mouseNotOver();
        return kod;
    }

    /// <summary>
    /// Returns false whenever the hidden background is closed; otherwise it checks the mouse
    /// against a 1024 by 768 rectangle centred on the hidden camera, so world x 10400 is within 512
    /// of 10000 and counts as inside.
    /// </summary>
    bool MisUSkrivenojPozadini()
    {
        if (!skrivenaPozadinaAktivna) return false;
        Vector3 p = kameraZaSkrivenuPozadinu.ScreenToWorldPoint(Input.mousePosition);
        return Mathf.Abs(p.x - POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU) <= SIRINA_SKRIVENE_POZADINE / 2 && Mathf.Abs(p.y - POZICIJA_Y_KAMERE_ZA_SKRIVENU_POZADINU) <= VISINA_SKRIVENE_POZADINE / 2;
    }

    // pritisak u igri: 1 kada ga nivo obradi; van otvorene skrivene pozadine odgovaraju samo dugmad
    int Pritisni(GameObject xxx)
    {
        // In state 12, a press outside the open hidden background cannot collect main-picture
        // items, hearts or anchors; only the hidden-item check and the buttons still apply.
        bool vanSkrivenePozadine = stanjeIgreLevel07 == 12 && !MisUSkrivenojPozadini();
        // A result of 0 or more below is treated as a found item's index; a sought main-picture
        // item under the press replaces it.
        int i = PritisnutoDugmeSkrivenaPozadinaIznadPredmeta(xxx);
        for (int k = 0; k < UKUPAN_BROJ_PREDMETA_KOJI_SE_NALAZE_U_GLAVNOJ_SLICI; k++)
        {
            // Found items are deactivated, and inactive objects' colliders take no part in
            // raycasts, so they no longer appear among the hits.
            if (predmeti[k] == xxx && currentPlayerDaLiSeTraziDatiPredmet[k] == 1 && !vanSkrivenePozadine) i = k;
        }
        if (i >= 0)
        {
            NadjenPredmet(i);
            return 1;
        }
        // The loop condition skips hearts and anchors when the press is outside the open hidden
        // background.
        for (int k = 0; k < UKUPAN_BROJ_SRCA && !vanSkrivenePozadine; k++)
        {
            if (srce[k] == xxx)
            {
                currentPlayerDaLiJeNadjenoDatoSrce[k] = 1;
                srce[k].SetActive(false);
                DodajPoene(brojPoenaPredmetaSrce[k]);
                // Counts go to fixed label slots: hearts in slot 0, items in slot 2 and anchors in
                // slot 3.
                ispisPreostalogBrojaPredmeta[0].text = ++brojNadjenihSrcaUOvomLevelu + stringZaLokalizacijuPrikazaKoseCrteZaBrojPredmeta + UKUPAN_BROJ_SRCA;
                return 1;
            }
            if (sidro[k] == xxx)
            {
                currentPlayerDaLiJeNadjenoDatoSidro[k] = 1;
                sidro[k].SetActive(false);
                DodajPoene(brojPoenaPredmetaSidro[k]);
                // The ship display slot uses the count before the increment below, so the first
                // anchor lights slot 0 and the third lights slot 2.
                prikazSidraZaBrodove[brojNadjenihSidraUOvomLevelu].SetActive(true);
                ispisPreostalogBrojaPredmeta[3].text = ++brojNadjenihSidraUOvomLevelu + stringZaLokalizacijuPrikazaKoseCrteZaBrojPredmeta + UKUPAN_BROJ_SIDRA;
                return 1;
            }
        }
        if (portDoSkrivenePozadine == xxx && !skrivenaPozadinaAktivna)
        {
            skrivenaPozadina.SetActive(true);
            okvirSkrivenePozadine.SetActive(true);
            // Only unfound hidden items (30 to 39) are shown, so items found earlier stay gone
            // when the background reopens.
            for (int k = UKUPAN_BROJ_PREDMETA_KOJI_SE_NALAZE_U_GLAVNOJ_SLICI; k < UKUPAN_BROJ_PREDMETA; k++) predmeti[k].SetActive(currentPlayerDaLiJeNadjenDatiPredmet[k] == 0);
            // The opening animation starts from the port's current position, and state 11 then
            // grows the background each frame.
            pocetnaPozicijaXSkrivenePozadine = aktuelnaPozicijaXPortaDoSkrivenePozadine;
            pocetnaPozicijaYSkrivenePozadine = aktuelnaPozicijaYPortaDoSkrivenePozadine;
            timeOfAnimationFadeInSkrivenaPozadina = 0;
            skrivenaPozadinaAktivna = true;
            UkljuciZoomInSkrivenaLokacija();
            stanjeIgreLevel07 = 11;
            return 1;
        }
        if (zoomIn == xxx) PromeniZumiranje(false);
        int dugme = PritisnutoDugmeSkrivenaPozadina(xxx);
        if (dugme == 101)
        {
            // The hint starts inside the hidden background only when it is open and a hidden item
            // is among the visible labels. Otherwise it starts from the main picture, where a
            // hidden-item target sends the stars to the port.
            PostaviPocenteVrednostiZaHint(skrivenaPozadinaAktivna && DaLiPostojiSkriveniPredmetUSkrivenojPozadini() ? 1 : 0);
            hintUToku = true;
        }
        if (dugme == 102) PromeniZumiranje(true);
        if (dugme == 103 || dugme == 104)
        {
            SakrijSkrivenuPozadinu();
            // Button 104 opens the ship album and 103 the animal album; the hidden background is
            // closed first, and both albums' dimming and clocks are reset.
            prikazBrodova = dugme == 104;
            if (prikazBrodova) MapaAktivirajPrikazBrodova(activePlayerIndex); else MapaAktivirajPrikazZivotinja(activePlayerIndex);
            MapaZatamniPrikazBrodova();
            MapaZatamniPrikazZivotinja();
            MapaSetTimeOfAnimationPrikazBrodovaToZero();
            MapaSetTimeOfAnimationPrikazZivotinjaToZero();
            stanjeIgreLevel07 = 6;
        }
        if (dugme == 109)
        {
            string[] s = { "Leave level", "Do you want to leave this level?", "The items found in it will be lost.", "", "", "", "", "", "", "" };
            AktivirajLeaveCurrentLevel(s, 50, 40);
            ZatamniLeaveCurrentLevel();
            SetTimeOfAnimationLeaveCurrentLevelToZero();
            stanjeIgreLevel07 = 2;
        }
        // Returns 1 for any handled button or the zoom button, so Dugme stops offering the press
        // to other objects under the mouse.
        return zoomIn == xxx || dugme > 0 ? 1 : 0;
    }

    /// <summary>
    /// Marks the item found, hides it, adds its points, updates the found count and refills the
    /// label queue.
    /// </summary>
    void NadjenPredmet(int i)
    {
        currentPlayerDaLiJeNadjenDatiPredmet[i] = 1;
        predmeti[i].SetActive(false);
        DodajPoene(brojPoenaPredmeta[i]);
        ispisPreostalogBrojaPredmeta[2].text = ++brojNadjenihPredmetaUOvomLevelu + stringZaLokalizacijuPrikazaKoseCrteZaBrojPredmeta + UKUPAN_BROJ_PREDMETA_KOJI_SE_TRAZE;
        // sledeci trazeni predmet dolazi na oslobodjeni natpis
        int p = System.Array.IndexOf(nizIndexaDaLiSeTraziDatiPredmet, i);
        // If the item sits in visible slot 2, slot 2 takes the first queued item (slot 6) and its
        // label is redrawn; then slots 7 to 14 shift down one and slot 14 becomes 999. An item
        // found while still queued, say at slot 8, only closes the gap from slot 8 onward.
        if (p < UKUPAN_BROJ_PREDMETA_KOJI_MOGU_DA_SE_TRAZE)
        {
            nizIndexaDaLiSeTraziDatiPredmet[p] = nizIndexaDaLiSeTraziDatiPredmet[UKUPAN_BROJ_PREDMETA_KOJI_MOGU_DA_SE_TRAZE];
            PostaviNatpis(p);
            p = UKUPAN_BROJ_PREDMETA_KOJI_MOGU_DA_SE_TRAZE;
        }
        for (; p < UKUPAN_BROJ_PREDMETA_KOJI_SE_TRAZE - 1; p++) nizIndexaDaLiSeTraziDatiPredmet[p] = nizIndexaDaLiSeTraziDatiPredmet[p + 1];
        nizIndexaDaLiSeTraziDatiPredmet[UKUPAN_BROJ_PREDMETA_KOJI_SE_TRAZE - 1] = 999;
        // A hint aimed at this item ends at once, while a hint aimed at the port (100) keeps
        // running.
        if (redniBrojPredmetaNaKojiPokazujeHint == i) NasilnoOkoncajHint();
        // The port stays visible only while a hidden item is among the six visible labels.
        portDoSkrivenePozadine.SetActive(DaLiPostojiSkriveniPredmetUSkrivenojPozadini());
    }

    /// <summary>
    /// A 999 entry clears the text, resets the horizontal scale to 1 and hides the label backing;
    /// otherwise the name is shown squeezed by that item's scale.
    /// </summary>
    void PostaviNatpis(int k)
    {
        int i = nizIndexaDaLiSeTraziDatiPredmet[k];
        ispisPredmeta[k].text = i == 999 ? "" : imenaSvihPredmeta[i];
        ispisPredmeta[k].transform.localScale = new Vector3(i == 999 ? 1 : scaleIspisaPredmeta[i], 1, 1);
        podlogaZaPrikazPredmeta[k].SetActive(i != 999);
    }

    /// <summary>
    /// Adds the points, rewrites and localizes the score text, and starts the score bump, all in
    /// one call for items, hearts and anchors.
    /// </summary>
    void DodajPoene(int poeni)
    {
        currentPlayerBrojPoena += poeni;
        textScore.text = "" + currentPlayerBrojPoena;
        LokalizujPrikazTextScore(currentPlayerBrojPoena);
        PostaviParametreZaPocetakAnimacijeScore();
    }

    // prvi pritisak uvecava prikazanu scenu, drugi vraca pocetni raspored
    void PromeniZumiranje(bool skrivena)
    {
        // Any zoom above 1 counts as zoomed, so this press undoes it; for the hidden background
        // the opening step runs again with its clock at 1, and the open flag is set again.
        if ((skrivena ? vrednostZumiranjaSkrivenaLokacija : vrednostZumiranja) > MIN_ZUMIRANJE)
        {
            IskljuciZumiranje();
            if (skrivena)
            {
                timeOfAnimationFadeInSkrivenaPozadina = 1;
                SkrivenaPozadinaUvecavaj();
                skrivenaPozadinaAktivna = true;
            }
            return;
        }
        // Hidden items are 30 to 39 and sit around x 10000, while main items are 0 to 29 at their
        // own coordinates; both move to their stored enlarged positions.
        int od = skrivena ? UKUPAN_BROJ_PREDMETA_KOJI_SE_NALAZE_U_GLAVNOJ_SLICI : 0;
        for (int i = od; i < (skrivena ? UKUPAN_BROJ_PREDMETA : UKUPAN_BROJ_PREDMETA_KOJI_SE_NALAZE_U_GLAVNOJ_SLICI); i++)
        {
            aktuelnaPozicijaXPredmeta[i] = PREDMET_UVECAN_KOORDINATA_X[i];
            aktuelnaPozicijaYPredmeta[i] = PREDMET_UVECAN_KOORDINATA_Y[i];
            Uvecaj(predmeti[i], aktuelnaPozicijaXPredmeta[i] + (skrivena ? POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU : 0), aktuelnaPozicijaYPredmeta[i]);
        }
        if (skrivena)
        {
            // Start and end positions are recorded on either side of setting the new zoom and
            // scaling the background; the main branch below does the same for the main picture,
            // hearts, anchors and port.
            PostaviPocetnuPozicjiuElemenataZumiranjaSkrivenaLokacija();
            vrednostZumiranjaSkrivenaLokacija = MAX_ZUMIRANJE;
            Uvecaj(skrivenaPozadina, POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, POZICIJA_Y_KAMERE_ZA_SKRIVENU_POZADINU);
            PostaviKrajnjuPozicjiuElemenataZumiranjaSkrivenaLokacija();
            return;
        }
        PostaviPocetnuPozicjiuElemenataZumiranja();
        vrednostZumiranja = MAX_ZUMIRANJE;
        Uvecaj(pozadina, 0, 0);
        for (int i = 0; i < UKUPAN_BROJ_SRCA; i++)
        {
            Uvecaj(srce[i], SRCE_UVECAN_KOORDINATA_X[i], SRCE_UVECAN_KOORDINATA_Y[i]);
            Uvecaj(sidro[i], SIDRO_UVECAN_KOORDINATA_X[i], SIDRO_UVECAN_KOORDINATA_Y[i]);
        }
        // The port's live position follows the zoom, so hint targets and the hidden background's
        // opening point stay in step with it.
        aktuelnaPozicijaXPortaDoSkrivenePozadine = PORT_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X;
        aktuelnaPozicijaYPortaDoSkrivenePozadine = PORT_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y;
        Uvecaj(portDoSkrivenePozadine, aktuelnaPozicijaXPortaDoSkrivenePozadine, aktuelnaPozicijaYPortaDoSkrivenePozadine);
        PostaviKrajnjuPozicjiuElemenataZumiranja();
    }

    /// <summary>
    /// Places an object at the given local position with z 1 and scales it to MAX_ZUMIRANJE (2) on
    /// both axes.
    /// </summary>
    void Uvecaj(GameObject objekat, float x, float y)
    {
        objekat.transform.localPosition = new Vector3(x, y, 1);
        objekat.transform.localScale = new Vector3(MAX_ZUMIRANJE, MAX_ZUMIRANJE, 1);
    }

    /// <summary>
    /// Closes the hidden background at once: when it is zoomed, IskljuciZumiranje is called instead
    /// of UgasiSkrivenuKameru. Then the background, its frame and hidden items 30 to 39 are hidden,
    /// whether found or not.
    /// </summary>
    void SakrijSkrivenuPozadinu()
    {
        if (vrednostZumiranjaSkrivenaLokacija > MIN_ZUMIRANJE) IskljuciZumiranje(); else UgasiSkrivenuKameru();
        IskljuciZoomInSkrivenaLokacija();
        skrivenaPozadina.SetActive(false);
        okvirSkrivenePozadine.SetActive(false);
        for (int i = UKUPAN_BROJ_PREDMETA_KOJI_SE_NALAZE_U_GLAVNOJ_SLICI; i < UKUPAN_BROJ_PREDMETA; i++) predmeti[i].SetActive(false);
    }

    /// <summary>
    /// Progress is written to the file before any results or buttons are shown. The heart and
    /// anchor stars appear only for a full set of 3, while the item star always appears.
    /// </summary>
    void ZavrsiLevel()
    {
        SakrijSkrivenuPozadinu();
        NasilnoOkoncajHint();
        SacuvajProgres();
        levelFinishedPozadina.SetActive(true);
        levelFinishedContinue.SetActive(true);
        levelFinishedZvezdicaPredmetiGhost.SetActive(true);
        levelFinishedZvezdicaSrceGhost.SetActive(true);
        levelFinishedZvezdicaSidroGhost.SetActive(true);
        levelFinishedZvezdicaPredmeti.SetActive(true);
        levelFinishedZvezdicaSrce.SetActive(brojNadjenihSrcaUOvomLevelu == UKUPAN_BROJ_SRCA);
        levelFinishedZvezdicaSidro.SetActive(brojNadjenihSidraUOvomLevelu == UKUPAN_BROJ_SIDRA);
        slikaZaTextLevelCompleted.SetActive(true);
        textLevelCompletedTextPoints.text = "Points";
        textLevelCompletedPoints.text = "" + currentPlayerBrojPoena;
        LokalizujPrikazTextLevelCompleted(currentPlayerBrojPoena);
        textLevelCompletedBrojNadjenihSrcaText.text = "Hearts";
        textLevelCompletedBrojNadjenihSrcaBroj.text = brojNadjenihSrcaUOvomLevelu + stringZaLokalizacijuPrikazaKoseCrteZaBrojPredmeta + UKUPAN_BROJ_SRCA;
        textLevelCompletedBrojNadjenihSidraText.text = "Anchors";
        textLevelCompletedBrojNadjenihSidraBroj.text = brojNadjenihSidraUOvomLevelu + stringZaLokalizacijuPrikazaKoseCrteZaBrojPredmeta + UKUPAN_BROJ_SIDRA;
        stanjeIgreLevel07 = 20;
    }

    /// <summary>
    /// Swaps Continue for the picture panel and its OK button and moves to state 21, where OK
    /// returns to the map.
    /// </summary>
    void PrikaziDobijenuSliku()
    {
        levelFinishedContinue.SetActive(false);
        levelFinishedDobijenaSlikaPozadina.SetActive(true);
        levelFinishedDobijenaSlikaOK.SetActive(true);
        levelFinishedSlikaZaPrikazSlike.SetActive(true);
        levelFinishedIspisTextaYouGotAPicture.text = stringZaIspisYouGotAPicture;
        stanjeIgreLevel07 = 21;
    }

    /// <summary>
    /// Shows the hover OK sprite (index 1) when the object under the mouse is the OK button, and
    /// the normal sprite (index 0) otherwise, including for null.
    /// </summary>
    bool MouseOverDobijenaSlikaOK(GameObject xxx)
    {
        bool iznad = xxx == levelFinishedDobijenaSlikaOK;
        levelFinishedDobijenaSlikaOK.GetComponent<SpriteRenderer>().sprite = mustraLevelFinishedDobijenaSlikaOK[iznad ? 1 : 0].GetComponent<SpriteRenderer>().sprite;
        return iznad;
    }

    // fajl igraca: najvisi nivo 20-22, snimljeni nivo 23-25, poslednji igrani 41-43, zapis nivoa 200+3i, najbolji rezultat 1000+10i
    void SacuvajProgres()
    {
        // Rewrites the player file in place: the highest level is kept as a maximum, the saved
        // level is set to 0 and the last played level is set. This level's record gets the
        // completed flag, the anchor flag for all 3 anchors, and the better heart count and score;
        // for level 13, i is 12, so the record is characters 236 to 238 and the best score is 1120
        // to 1126.
        string putanja = Application.persistentDataPath + "/Player" + (activePlayerIndex + 1) + ".text";
        char[] fajl = System.IO.File.ReadAllText(putanja).ToCharArray();
        int i = brojLevela - 1;
        // Fields are fixed-width runs of decimal digits; int.Parse of the stored digits throws if
        // anything else is there.
        UpisiBroj(fajl, 20, 3, System.Math.Max(brojLevela, int.Parse(new string(fajl, 20, 3))));
        UpisiBroj(fajl, 23, 3, 0);
        UpisiBroj(fajl, 41, 3, brojLevela);
        fajl[200 + 3 * i] = '1';
        if (brojNadjenihSidraUOvomLevelu == UKUPAN_BROJ_SIDRA) fajl[201 + 3 * i] = '1';
        // The stored heart digit is compared as a number, and the larger count is kept.
        UpisiBroj(fajl, 202 + 3 * i, 1, System.Math.Max(brojNadjenihSrcaUOvomLevelu, fajl[202 + 3 * i] - '0'));
        UpisiBroj(fajl, 1000 + 10 * i, 7, System.Math.Max(currentPlayerBrojPoena, int.Parse(new string(fajl, 1000 + 10 * i, 7))));
        System.IO.File.WriteAllText(putanja, new string(fajl));
    }

    /// <summary>
    /// Writes broj right to left as exactly brojCifara digits with leading zeros: 13 in 3 digits
    /// becomes 013. Only the lowest brojCifara digits fit, so 1234 in 3 digits gives 234.
    /// </summary>
    void UpisiBroj(char[] fajl, int pozicija, int brojCifara, int broj)
    {
        for (int k = brojCifara - 1; k >= 0; k--, broj /= 10) fajl[pozicija + k] = (char)('0' + broj % 10);
    }

    /// <summary>
    /// Hides the level, sets state 0 so Update does nothing, and uses SendMessage to have the
    /// object named Mapa run VratiSeNaMapu; GameObject.Find returns null when no active object has
    /// that name, and the call then throws.
    /// </summary>
    void NapustiLevel()
    {
        SakrijSkrivenuPozadinu();
        LevelDeaktiviraj();
        stanjeIgreLevel07 = 0;
        GameObject.Find("Mapa").SendMessage("VratiSeNaMapu");
    }
}
