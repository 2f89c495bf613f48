/*
 * Runs one hidden-object level as a state machine that Update advances once per frame according to
 * stanjeIgreLevel15. PokreniLevel draws 15 sought items, 12 from the main picture and 3 from a
 * hidden background seen through a second camera. It shuffles them into a list whose first six
 * entries are shown as labels, clears the found flags and sets state 1. During play Igraj raycasts
 * under the mouse through Dugme and hands presses to Pritisni, which scores items, hearts and
 * anchors, opens the hidden view or starts dialogs and albums. Dialogs, albums and the hidden view
 * run fade or zoom steps, and the state moves on only when a step reports that it has finished. A
 * completed level shows a summary and saves progress into the player's text file through
 * SacuvajProgres, and NapustiLevel hands control back to the map.
 */
using System;
using System.Runtime.InteropServices;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;

public partial class Level15 : MonoBehaviour
{

	/// <summary>
	/// Initialised once, when the class is first used, from LanguageChangeScriptText.docpath15; a
	/// later change to that source is not reflected here.
	/// </summary>
	public static String docpath = LanguageChangeScriptText.docpath15;
	
    // Lokacije slika
    public Camera kameraZaSkrivenuPozadinu;

    // ------------------ Ugradjene konstante --------------------
    // Konstante 
    public const float SIRINA_EKRANA = 2048;
    /// <summary>
    /// Reference screen size in units. The height equals VISINA_KAMERE, 1152.
    /// </summary>
    public const float VISINA_EKRANA = 1152;

    // Skrivena pozadina
    public const float VISINA_SKRIVENE_POZADINE = 768;
    /// <summary>
    /// World-unit size of the hidden background. MisUSkrivenojPozadini counts the mouse as inside
    /// when it lies within half of each, 512 across and 384 up or down, of the hidden camera's
    /// fixed centre.
    /// </summary>
    public const float SIRINA_SKRIVENE_POZADINE = 1024;

    // Kamera za skrivenu pozadinu
    public const float POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU = 10000;
    /// <summary>
    /// Fixed centre of the hidden background in world space. Zoomed hidden items are placed 10000
    /// units to the right of their own coordinates, and the mouse-inside test measures from this
    /// point rather than from the current-position fields below.
    /// </summary>
    public const float POZICIJA_Y_KAMERE_ZA_SKRIVENU_POZADINU = 0;

    // trenutno koordinata kamere za skrivenu pozadinu
    public float trenutnaPozicijaXKamereZaSkrivenuPozadinu;
    public float trenutnaPozicijaYKamereZaSkrivenuPozadinu;

	// Ispis imena trazenog predmeta u gornjem levom uglu
    public GameObject slikaZaIspisPredmeta;

	// Ispis imena padaju}ih predmeta u gornjem levom uglu
    public GameObject slikaZaIspisPredmetaKadaPadaju;

	// Ispis preostalog broja predmeta u gornjem desnom uglu
    public GameObject slikaZaIspisPreostalogBrojaPredmeta;

    // Ispis Score i Time
    public GameObject slikaZaOstaleTextoveULevelu;
    /// <summary>
    /// Cleared when the level starts. DodajPoene writes the running total into it and then passes
    /// it to LokalizujPrikazTextScore.
    /// </summary>
    public Text textScore;
    public Text textTime;

    // Level completed
    public GameObject slikaZaTextLevelCompleted;
    /// <summary>
    /// Filled by ZavrsiLevel: a points label and the total, and for hearts and anchors a label plus
    /// a "found/3" count.
    /// </summary>
    public Text textLevelCompletedPoints;
    public Text textLevelCompletedTextPoints;

    public Text textLevelCompletedBrojNadjenihSrcaText;
    public Text textLevelCompletedBrojNadjenihSrcaBroj;
    public Text textLevelCompletedBrojNadjenihSidraText;
    public Text textLevelCompletedBrojNadjenihSidraBroj;

    // Meni vidljiv za vreme level-a
    public GameObject slikaZaMenijeULevelu;
    public GameObject slikaZaMenijeULeveluSkrivenaLokacija;

    public Image[] images;

    // Pomeranje objekata na koje se pokazuje Hint
    private RaycastHit2D[] hits;

    // Konstante
    // ConstantSaveData.BROJ_BAJTOVA_PODATAKA_O_PROGRESU_IGRACA - s obzirom da se koristi da se ucita 
    // ConstantGlobalVariables.textZaBrojBajtovaPodatakaZaLoad 
    private const int BROJ_BAJTOVA_PODATAKA_O_PROGRESU_IGRACA = 8000;
    private const int VISINA_KAMERE = 1152; // 1080 + 72
    private const int UKUPAN_BROJ_NIVOA = 120;
    /// <summary>
    /// Item indices run from 0 to 39: the main picture owns 0..29 and the hidden background owns
    /// 30..39. PokreniLevel, Pritisni, PromeniZumiranje and SakrijSkrivenuPozadinu all split this
    /// range at 30.
    /// </summary>
    private const int UKUPAN_BROJ_PREDMETA = 40;
    private const int UKUPAN_BROJ_PREDMETA_KOJI_SE_NALAZE_U_GLAVNOJ_SLICI = 30; // CELI_PREDMETI.Length - 10
    private const int UKUPAN_BROJ_PREDMETA_KOJI_SE_NALAZE_U_DRUGOJ_SLICI = 10;  // CELI_PREDMETI_DRUGA_SLIKA.Length
    /// <summary>
    /// 15 = 12 from the main picture plus 3 from the hidden background. This is also the length of
    /// the sought-order list, whose tail receives the 999 empty marker as items are found.
    /// </summary>
    private const int UKUPAN_BROJ_PREDMETA_KOJI_SE_TRAZE = 15;
    /// <summary>
    /// Number of label slots. Only the first six entries of the sought-order list are shown, and
    /// NadjenPredmet pulls entry 6 forward into any label that is freed.
    /// </summary>
    private const int UKUPAN_BROJ_PREDMETA_KOJI_MOGU_DA_SE_TRAZE = 6;
    /// <summary>
    /// PokreniLevel draws the first 12 list positions from indices 0..29 and the remaining 3 from
    /// 30..39.
    /// </summary>
    private const int UKUPAN_BROJ_PREDMETA_KOJI_SE_TRAZE_U_GLAVNOJ_SLICI = 12;
    private const int UKUPAN_BROJ_PREDMETA_KOJI_SE_TRAZE_U_DRUGOJ_SLICI = 3;
    /// <summary>
    /// Rows of textUMeniju that the time-out dialog writes. Rows beyond its message are blanked.
    /// </summary>
    private const int UKUPAN_BROJ_REDOVA_U_MENIJU = 10;
    /// <summary>
    /// Display strings. Start gives five of them a default when they are still null, so a value
    /// already set in the scene is kept.
    /// </summary>
    public string stringZaIspisYouGotAPicture;
    public string stringZaLokalizacijuOff;
    public string stringZaLokalizacijuPrikazaKoseCrteZaBrojPredmeta;
    public string stringZaLokalizacijuHiljada;
    public string stringTimeDveTacke;
    public string stringRELAXED;
    public string stringITEMS;

    // Konstante - pozicije slika u niovu
    private const int POZADINA_KOORDINATA_X = 0;
    private const int POZADINA_KOORDINATA_Y = 0;
    private const int PODLOGA_ZA_HINT_KOORDINATA_X = -923;
    private const int PODLOGA_ZA_HINT_KOORDINATA_Y = -486;
    private const int PODLOGA_ZA_PREDMETE_KOORDINATA_X = 0;
    private const int PODLOGA_ZA_PREDMETE_KOORDINATA_Y = -483;
    private const int HINT_KOORDINATA_X = -923;
    private const int HINT_KOORDINATA_Y = -486;
    private const int BACK_TO_MAIN_MENU_KOORDINATA_X = 928;
    private const int BACK_TO_MAIN_MENU_KOORDINATA_Y = -531;
    private const int ZOOM_IN_KOORDINATA_X = 928;
    private const int ZOOM_IN_KOORDINATA_Y = -460;
    private const int SCORE_KOORDINATA_X = -697;
    private const int SCORE_KOORDINATA_Y = 544;
    private const int TIME_KOORDINATA_X = 697;
    private const int TIME_KOORDINATA_Y = 544;

    // Pozadina
    private float pozadinaCentarXOsa, pozadinaCentarYOsa;
    private float skrivenaPozadinaCentarXOsa, skrivenaPozadinaCentarYOsa;

    // Odredjivanje pozicija za PortaDoSkrivenePozadine
    private float PORT_DO_SKRIVENE_POZADINE_KOORDINATA_X;
    private float PORT_DO_SKRIVENE_POZADINE_KOORDINATA_Y;
    /// <summary>
    /// Zoomed position of the port. PromeniZumiranje moves the port here when the main picture is
    /// enlarged.
    /// </summary>
    private float PORT_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X;
    private float PORT_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y;
    /// <summary>
    /// Where the port currently stands. Opening the hidden background starts its grow animation
    /// from this point, so after a main-picture zoom the view grows from the zoomed port.
    /// </summary>
    private float aktuelnaPozicijaXPortaDoSkrivenePozadine;
    private float aktuelnaPozicijaYPortaDoSkrivenePozadine;

    // Pokidanje porta do skrivenog levela
    private float aktuelnaPozicijaXSkrivenePozadine;
    private float aktuelnaPozicijaYSkrivenePozadine;
    /// <summary>
    /// Start point of the hidden background's opening animation. Pritisni copies it from the port's
    /// current position when the port is pressed.
    /// </summary>
    private float pocetnaPozicijaXSkrivenePozadine;
    private float pocetnaPozicijaYSkrivenePozadine;
    private float KRAJNJA_POZICIJA_X_SKRIVENE_POZADINE;
    /// <summary>
    /// Set true when the port opens the hidden view, and again when its zoom is undone. While it is
    /// false, MisUSkrivenojPozadini answers false and Dugme raycasts through the main camera.
    /// </summary>
    public bool skrivenaPozadinaAktivna = false;

    // Animacija prolaska zvezdica kroz skrivenu pozadinu
    private const float MAX_BRZINA_UDALJAVANJA_ZVEZDICE_DO_SKRIVENE_POZADINE = 30;
    private const int MAX_BROJ_ZVEZDICA_SKRIVENE_POZADINE = 30;
    private const float TRAJANJE_ZVEZDICA_SKRIVENE_POZADINE = 1.5f;
    private const float VREME_KADA_POCINJE_GASENJE_ZVEZDICE = TRAJANJE_ZVEZDICA_SKRIVENE_POZADINE - 0.5f;
    private const float MIN_CEKANJE_NA_SLEDECU_ZVEZDICU_SKRIVENE_POZADINE = 0.05f;
    private const float MAX_CEKANJE_NA_SLEDECU_ZVEZDICU_SKRIVENE_POZADINE = 0.1f;
    private const float MIN_SCALE_ZVEZDICE_SKRIVENE_POZADINE = 0.35f;
    private const float MAX_SCALE_ZVEZDICE_SKRIVENE_POZADINE = 0.55f;
    private const float MIN_POMERAJ_ZVEZDICE_SKRIVENE_POZADINE = 3;
    private const float MAX_POMERAJ_ZVEZDICE_SKRIVENE_POZADINE = 2;
    private const float POCETNA_MAX_UDALJENOST_ZVEZDICE_SKRIVENE_POZADINE_OD_MISA = 5;

    public bool animacijaUTokuBarJedneZvezdiceSkrivenePozadine = false;
    private float protekloVremeOdPrethodneIspusteneZvezdice = 0;
    private float vremeCekanjaDoNaredneZvezdice = MAX_CEKANJE_NA_SLEDECU_ZVEZDICU_SKRIVENE_POZADINE;

    // Dohvatanje broja poena, preostalog vremena i timedRelaxedMode od script-a Level-a 
    private int currentPlayerBrojPoena;
    public int currentPlayerPreostaloVreme;
    /// <summary>
    /// Seconds left, set full by PokreniLevel. In timed mode, Igraj opens the time-out dialog once
    /// this is at or below 0.
    /// </summary>
    private float currentPlayerFloatPreostaloVreme;
    /// <summary>
    /// Digit read from index 37 of the player file. 0 is the only value for which running out of
    /// time ends the level.
    /// </summary>
    public int currentPlayerTimedRelaxedMode;

    // Konstanta za ispis imena predmeta
    private const float SIRINA_ZA_ISPIS_IMENA_PREDMETA = 420;
    private const float PROSECNA_SIRINA_SLOVA = 22;
    private const float STANDARDNA_SIRINA_ZA_ISPIS_PREDMETA = 1; // skala slova

    // Tip animacije(fade in, fade out) - OPSTE
    private const float UKUPNO_VREME_ANIMIRANJA_FADE_IN = 0.25f;
    private const float UKUPNO_VREME_ANIMIRANJA_FADE_IN_SKRIVENA_POZADINA = 0.25f;
    private const float TOTAL_TIME_OF_ANIMATION = 0.25f;
    private float timeOfAnimationFadeIn = TOTAL_TIME_OF_ANIMATION;
    /// <summary>
    /// Clock of the hidden background's open and close animations. Pritisni and Igraj reset it to 0
    /// before states 11 and 13, and PromeniZumiranje sets it to 1 before re-laying out the opened
    /// view.
    /// </summary>
    private float timeOfAnimationFadeInSkrivenaPozadina = TOTAL_TIME_OF_ANIMATION;

    // Animacija table sa natpisom
    private const float UKUPNO_VREME_ANIMACIJE_FADE_IN_TABLE_SA_NATPISOM = 0.3f;

    // Animija ispisivanja poena
    private const int UKUPAN_BROJ_SRCA = 3;
    /// <summary>
    /// Three hearts and three anchors per level. The completed screen lights a set's star only when
    /// all three of that set are found, and SacuvajProgres stores the anchor mark only for a full
    /// set.
    /// </summary>
    private const int UKUPAN_BROJ_SIDRA = 3;
    private const int UKUPAN_BROJ_ZIVOTINJA = 9;
    private const int UKUPAN_BROJ_BRODOVA = 3;

    // Broj nadjenih predmeta (srca, sidra, zivotinje,brodovi), za prikaz na album
    private int brojNadjenihPredmetaUOvomLevelu = 0;
    /// <summary>
    /// Found counters for this run, shown as "n/total" in ispisPreostalogBrojaPredmeta: items in
    /// slot 2, hearts in slot 0 and anchors in slot 3. ZavrsiLevel reads the heart and anchor
    /// counts for its stars.
    /// </summary>
    private int brojNadjenihSrcaUOvomLevelu = 0;
    private int brojAnimiranihZivotinjaUOvomLevelu = 0;
    /// <summary>
    /// Read before it is incremented, so it also picks which prikazSidraZaBrodove slot appears. The
    /// slots therefore show in the order 0, 1, 2, whichever anchor was found.
    /// </summary>
    private int brojNadjenihSidraUOvomLevelu = 0;

    // ZIVOTINJE1 - (-700,210); ZIVOTINJE2 - (-450,210); ZIVOTINJE3 - (-200,210);
    // ZIVOTINJE4 - (-700,-90); ZIVOTINJE5 - (-450,-90); ZIVOTINJE6 - (-200,-90);
    // ZIVOTINJE7 - (-700,-390);ZIVOTINJE8 - (-450,-390);ZIVOTINJE9 - (-200,-390);
    private const float ZIVOTINJA_KOORDINATA_X = -735; //-735 - CENETR
    private const float ZIVOTINJA_KOORDINATA_Y = -500;
    private const float ALBUM_ZIVOTINJA_KOORDINATA_X = -735;
    private const float ALBUM_ZIVOTINJA_KOORDINATA_Y = -493;

    // BROD1- (190,210); BROD2- (440,210); BROD3- (690,210);
    // BROD4- (190,-90); BROD5- (440,-90); BROD6- (690,-90);
    // BROD7- (190,-390);BROD8- (440,-390);BROD9- (690,-390);	
    private const float BROD_KOORDINATA_X = 735;
    private const float BROD_KOORDINATA_Y = -500;
    private const float ALBUM_BROD_KOORDINATA_X = 734;
    private const float ALBUM_BROD_KOORDINATA_Y = -492;

    // Animacija slicica zivotinje (2-ga varijanta)
    private const float BRZINA_POMERANJA_POENA_SRCE_SIDRO = 1200;
    private const int MAX_BROJ_ZVEZDICA_PO_POENU_SRCE_SIDRO = 100;
    private const float MIN_SCALE_ZVEZDICA_POEN_SRCE_SIDRO = 0.3f;
    private const float MAX_SCALE_ZVEZDICA_POEN_SRCE_SIDRO = 0.6f;
    private const float UKUPNO_VREME_ANIMIRANJA_ZIVOTINJA_1 = 0.3f;
    private const float UKUPNO_VREME_ANIMIRANJA_ZIVOTINJA_2 = 2.0f;
    private const float UKUPNO_VREME_ANIMIRANJA_ZIVOTINJA_3 = 0.3f;

    // Animacija slicica broda (2-ga varijanta)
    private bool animacija1BrodovaUToku = false;
    private bool animacija2BrodovaUToku = false;
    private bool animacija3BrodovaUToku = false;
    private bool otpoceloAnimiranjeBroda = false;
    private float timeOfAnimation1Brodova;
    private float timeOfAnimation2Brodova;
    private float timeOfAnimation3Brodova;
    private const float UKUPNO_VREME_ANIMIRANJA_BRODOVA_1 = 0.3f;
    private const float UKUPNO_VREME_ANIMIRANJA_BRODOVA_2 = 2.0f;
    private const float UKUPNO_VREME_ANIMIRANJA_BRODOVA_3 = 0.3f;

    // Sadrzaj u gornjem levom uglu - score
    private const int SCORE_VELICINA_FONTA = 40;
    // Sadrzaj u gornjem levom uglu - reamostelivo vreme
    private const int TIME_VELICINA_FONTA = 40;
    private const int SCORE_TEXT_POMERAJ_X = 190;
    private const int SCORE_TEXT_POMERAJ_Y = 53;
    private const int TIME_TEXT_POMERAJ_X = 110;
    private const int TIME_TEXT_POMERAJ_Y = 53;

    // Animacija - Score, Time
    private const float BRZINA_POMERANJA_POENA = 1200;
    private const float UKUPNO_VREME_ANIMIRANJA_SCORE = 0.5f;
    private const int MAX_BROJ_ZVEZDICA_PO_POENU = 100;
    private const float MIN_SCALE_ZVEZDICA_POEN = 0.3f;
    private const float MAX_SCALE_ZVEZDICA_POEN = 0.6f;
    public bool animiranjePoena;
    public bool animiranjeScore;
    public bool animiranjeZvezdicaPoen;
    private const float VREME_ANIMIRANJA_ZVEZDICA_POEN = 2;
    private const float MINIMALNA_VREDNOST_PAUZA_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN = 0.003f;
    private const float DELTA_TIME_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN = 0.03f;
    private const float DELTA_POZICIJA_X_U_ODNOSU_NA_POENZVEZDICA_POEN = 20;
    private const float DELTA_POZICIJA_Y_U_ODNOSU_NA_POENZVEZDICA_POEN = 20;
    private const float BRZINA_PADANA_ZVEZDICA_POEN = 10;
    private float timeOfAnimationScore;

    // Slicica sijalica
    public GameObject slikaZaHint;
    public Button buttonZaHint; // pokretanje Hint-a
    public ColorBlock theColor; // korisceno za brisanje anim boje dugmeta
    // Kreiraj mustru - mustraHint (sadrzi sijalicu, i krug na kome se nalaze zvezdice koji rotiraju)
    public GameObject[] mustraHint;
    private GameObject hintHint;
    // Dimanika Hint-a 
    private const int BROJ_ZVEZDICA_ZA_HINT = 8;
    // relativno kasnista pri ispustanja zvezdica za hint
    private const float KASNJENJE_ZVEZDICE = 0.12f;  
    private const float POLUPRECNIK_KRUGA_ROTACIJE_ZVEZDICA_ZA_HINT = 50;
    /// <summary>
    /// Index of the item the hint points at. NadjenPredmet ends the hint early when exactly this
    /// item is found.
    /// </summary>
    public int redniBrojPredmetaNaKojiPokazujeHint;
    public float trenutnoVremePunjenjaHint = 0;
    private float pocetnaPozicijaXHint;
    private float pocetnaPozicijaYHint;
    private float krajnjaPozicijaXHint;
    private float krajnjaPozicijaYHint;
    private float timeOfAnimationHintTotal = 0;
    /// <summary>
    /// Set by the hint button in Pritisni, right after PostaviPocenteVrednostiZaHint has prepared
    /// the hint's start values.
    /// </summary>
    public bool hintUToku = false;
    private const float UKUPNO_VREME_ANIMACIJE_HINT1 = 2;
    private const float UKUPNO_VREME_ANIMACIJE_HINT2 = 5;
    private const float VREME_OKRETANJA_ZVEZDICE_HINT2 = 0.38f;
    private const float UKUPNO_VREME_ANIMACIJE_HINT3 = 7;
    public bool animiranjeNadjenogPredmeta = false;
    private const float UKUPNO_VREME_ANIMACIJE_ZOOM_IN = 0.5f;
    /// <summary>
    /// A zoom value of 1 means normal size and 2 means zoomed. PromeniZumiranje treats any value
    /// above 1 as zoomed and switches back, and Uvecaj always scales objects to MAX_ZUMIRANJE.
    /// </summary>
    private const float MIN_ZUMIRANJE = 1.0f;
    private const float MAX_ZUMIRANJE = 2.0f;
    // Jurenje ka sledecem hintu
    private const float MAX_UDALJENOST_OD_IVICE_X_OSE_HINT_JURI_EKRAN = 150;
    private const float MAX_UDALJENOST_OD_IVICE_Y_OSE_HINT_JURI_EKRAN = 150;
    private const float MAX_POMERAJ_JURENJA_HINTA = 1000;
    private float timeOfAnimationZoomIn = UKUPNO_VREME_ANIMACIJE_ZOOM_IN;
    public bool zumiranjeUkljuceno = false;
    public bool zumiranjeUkljucenoSkrivenaLokacija = false;
    public bool zumiranjeUkljucenoSkriveneLokacije = false;
    private float pozadinaCentarXOsaUvecan;
    private float pozadinaCentarYOsaUvecan;
    private float skrivenaPozadinaCentarXOsaUvecan;
    private float skrivenaPozadinaCentarYOsaUvecan;
    private float mousePosX;
    private float mousePosY;
    private float oldMousePosX;
    private float oldMousePosY;
    private float deltaMousePosX;
    private float deltaMousePosY;
    private float maxRastojanjeOdCentraEkranaDoObjektaNaKojiPokazujeHintXOsa;
    private float maxRastojanjeOdCentraEkranaDoObjektaNaKojiPokazujeHintYOsa;

    // Tip: leaveCurrentLevel
    private const float LEAVE_CURRENT_LEVEL_POZADINA_KOORDINATA_X = 0;
    private const float LEAVE_CURRENT_LEVEL_POZADINA_KOORDINATA_Y = 0;
    private const float LEAVE_CURRENT_LEVEL_YES_KOORDINATA_X = -135;
    private const float LEAVE_CURRENT_LEVEL_YES_KOORDINATA_Y = -160;
    private const float LEAVE_CURRENT_LEVEL_NO_KOORDINATA_X = 135;
    private const float LEAVE_CURRENT_LEVEL_NO_KOORDINATA_Y = -160;
    private const float LEAVE_CURRENT_LEVEL_MENI_NASLOV_KOORDINATA_X = 0;
    private const float LEAVE_CURRENT_LEVEL_MENI_NASLOV_KOORDINATA_Y = 150;
    private const float LEAVE_CURRENT_LEVEL_MENI_PRVI_RED_KOORDINATA_X = 0;
    private const float LEAVE_CURRENT_LEVEL_MENI_PRVI_RED_KOORDINATA_Y = 30;
    private const float LEAVE_CURRENT_LEVEL_MENI_DRUGI_RED_KOORDINATA_X = 0;
    private const float LEAVE_CURRENT_LEVEL_MENI_DRUGI_RED_KOORDINATA_Y = -30;
    // Animacija - leaveCurrentLevel
    private const float UKUPNO_VREME_TRAJANJA_ANIMACIJE_LEAVE_CURRENT_LEVEL = 0.25f;
    private float timeOfAnimationLeaveCurrentLevel;

    // Tip: TimesUp
    private const float TIMES_UP_POZADINA_KOORDINATA_X = 0;
    private const float TIMES_UP_POZADINA_KOORDINATA_Y = 0;
    private const float TIMES_UP_TRY_AGAIN_KOORDINATA_X = 0;
    private const float TIMES_UP_TRY_AGAIN_KOORDINATA_Y = -190;
    /// <summary>
    /// The time-out dialog puts its title at Y 200 with font size 50. Every further row goes to Y
    /// 120 with size 40, and since only one message row has text, the blank rows sit on top of it.
    /// </summary>
    private const float TIMES_UP_MENI_NASLOV_KOORDINATA_X = 0;
    private const float TIMES_UP_MENI_NASLOV_KOORDINATA_Y = 200;
    private const float TIMES_UP_MENI_PRVI_RED_KOORDINATA_X = 0;
    private const float TIMES_UP_MENI_PRVI_RED_KOORDINATA_Y = 120;
    private const float TIMES_UP_MENI_DRUGI_RED_KOORDINATA_X = 0;
    private const float TIMES_UP_MENI_DRUGI_RED_KOORDINATA_Y = 60;
    private const float TIMES_UP_MENI_TRECI_RED_KOORDINATA_X = 0;
    private const float TIMES_UP_MENI_TRECI_RED_KOORDINATA_Y = -20;
    private const float TIMES_UP_MENI_CETVRTI_RED_KOORDINATA_X = 0;
    private const float TIMES_UP_MENI_CETVRTI_RED_KOORDINATA_Y = -80;
    // Animacija - timesUp
    private const float UKUPNO_VREME_TRAJANJA_ANIMACIJE_TIMES_UP = 0.25f;
    private float timeOfAnimationTimesUp;

    // Tip: LevelFinished
    private const float LEVEL_FINISHED_POZADINA_KOORDINATA_X = 0;
    private const float LEVEL_FINISHED_POZADINA_KOORDINATA_Y = 0;
    private const float LEVEL_FINISHED_CONTINUE_KOORDINATA_X = 0;
    private const float LEVEL_FINISHED_CONTINUE_KOORDINATA_Y = -200;
    private const float LEVEL_FINISHED_NASLOV_KOORDINATA_X = 0;
    private const float LEVEL_FINISHED_NASLOV_KOORDINATA_Y = 210;
    private const float LEVEL_FINISHED_PRVI_RED_KOORDINATA_X = -210;
    private const float LEVEL_FINISHED_PRVI_RED_KOORDINATA_Y = 125;
    private const float LEVEL_FINISHED_DRUGI_RED_KOORDINATA_X = -460;
    private const float LEVEL_FINISHED_DRUGI_RED_KOORDINATA_Y = 65;
    private const float LEVEL_FINISHED_TRECI_RED_KOORDINATA_X = 460;
    private const float LEVEL_FINISHED_TRECI_RED_KOORDINATA_Y = 65;
    private const float LEVEL_FINISHED_CETVRTI_RED_KOORDINATA_X = -460;
    private const float LEVEL_FINISHED_CETVRTI_RED_KOORDINATA_Y = 5;
    private const float LEVEL_FINISHED_PETI_RED_KOORDINATA_X = 460;
    private const float LEVEL_FINISHED_PETI_RED_KOORDINATA_Y = 5;

    private const float LEVEL_FINISHED_ZVEZDICA_PREDMETI_KOORDINATA_X = -100;
    private const float LEVEL_FINISHED_ZVEZDICA_PREDMETI_KOORDINATA_Y = -75;
    private const float LEVEL_FINISHED_ZVEZDICA_SRCE_KOORDINATA_X = 0;
    private const float LEVEL_FINISHED_ZVEZDICA_SRCE_KOORDINATA_Y = -75;
    private const float LEVEL_FINISHED_ZVEZDICA_SIDRO_KOORDINATA_X = 100;
    private const float LEVEL_FINISHED_ZVEZDICA_SIDRO_KOORDINATA_Y = -75;
    // Animacija - levelFinished
    private const float UKUPNO_VREME_TRAJANJA_ANIMACIJE_LEVEL_FINISHED = 0.25f;
    private float timeOfAnimationLevelFinished;

    // Tip: WatchOut
    private const float WATCH_OUT_POZADINA_KOORDINATA_X = 687;
    private const float WATCH_OUT_POZADINA_KOORDINATA_Y = 50;
    private const float WATCH_OUT_OK_KOORDINATA_X = 687;
    private const float WATCH_OUT_OK_KOORDINATA_Y = -140;
    private const float WATCH_OUT_STRELICA_KOORDINATA_X = 697;
    private const float WATCH_OUT_STRELICA_KOORDINATA_Y = 420;
    private const float WATCH_OUT_BRZINA_STRELICE = 10;
    private const float AMPLITUDA_STRELICE = 20;
    private float trenutnaPozicijaXWatchOutStrelica;
    private float trenutnaPozicijaYWatchOutStrelica;
    private float timeOfAnimationStrelica;
    private const float WATCH_OUT_NASLOV_KOORDINATA_X = 687;
    private const float WATCH_OUT_NASLOV_KOORDINATA_Y = 240;
    private const float WATCH_OUT_PRVI_RED_KOORDINATA_X = 687;
    private const float WATCH_OUT_PRVI_RED_KOORDINATA_Y = 160;
    private const float WATCH_OUT_DRUGI_RED_KOORDINATA_X = 687;
    private const float WATCH_OUT_DRUGI_RED_KOORDINATA_Y = 100;
    private const float WATCH_OUT_TRECI_RED_KOORDINATA_X = 687;
    private const float WATCH_OUT_TRECI_RED_KOORDINATA_Y = 40;
    private const float WATCH_OUT_CETVRTI_RED_KOORDINATA_X = 687;
    private const float WATCH_OUT_CETVRTI_RED_KOORDINATA_Y = -20;
    // Animacija - watchOut
    private const float UKUPNO_VREME_TRAJANJA_ANIMACIJE_WATCH_OUT = 0.25f;
    private float timeOfAnimationWatchOut;

    public bool watchOutJeAktiviran;

    // Tip: RelaxedMode
    private const float RELAXED_MODE_POZADINA_KOORDINATA_X = 597;
    private const float RELAXED_MODE_POZADINA_KOORDINATA_Y = 50;
    private const float RELAXED_MODE_OK_KOORDINATA_X = 597;
    private const float RELAXED_MODE_OK_KOORDINATA_Y = -210;
    private const float RELAXED_MODE_TOGLE_KOORDINATA_X = 487;
    private const float RELAXED_MODE_TOGLE_KOORDINATA_Y = -120;
    private const float RELAXED_MODE_NASLOV_KOORDINATA_X = 597;
    private const float RELAXED_MODE_NASLOV_KOORDINATA_Y = 290;
    private const float RELAXED_MODE_PRVI_RED_KOORDINATA_X = 597;
    private const float RELAXED_MODE_PRVI_RED_KOORDINATA_Y = 200;
    private const float RELAXED_MODE_DRUGI_RED_KOORDINATA_X = 597;
    private const float RELAXED_MODE_DRUGI_RED_KOORDINATA_Y = 140;
    private const float RELAXED_MODE_TRECI_RED_KOORDINATA_X = 597;
    private const float RELAXED_MODE_TRECI_RED_KOORDINATA_Y = 60;
    private const float RELAXED_MODE_CETVRTI_RED_KOORDINATA_X = 597;
    private const float RELAXED_MODE_CETVRTI_RED_KOORDINATA_Y = 0;
    private const float RELAXED_MODE_PETI_RED_KOORDINATA_X = 657;
    private const float RELAXED_MODE_PETI_RED_KOORDINATA_Y = -80;
    // Animacija - relaxedMode
    private const float UKUPNO_VREME_TRAJANJA_ANIMACIJE_RELAXED_MODE = 0.25f;
    private float timeOfAnimationRelaxedMode;

    // Slicica levelCompleted - END OF LEVEL
    private const float LEVEL_COMPLETED_KOORDINATA_X = 130;
    private const float LEVEL_COMPLETED_KOORDINATA_Y = 125;

    private const float TEXT_LEVEL_COMPLETED_POINTS_KOORDINATA_X = 205; //130 + 75 = 205
    private const float TEXT_LEVEL_COMPLETED_POINTS_KOORDINATA_Y = 125;

    // Postvaljanje zvezdica pored YOU EARNED
    private const float ZVEZDICA1_KOORDINATA_X = -200;
    private const float ZVEZDICA1_KOORDINATA_Y = 250;
    private const float ZVEZDICA2_KOORDINATA_X = -200;
    private const float ZVEZDICA2_KOORDINATA_Y = 250;
    private const float ZVEZDICA3_KOORDINATA_X = -200;
    private const float ZVEZDICA3_KOORDINATA_Y = 250;

    private const float TEXT_LEVEL_COMPLETED_TEXT_POINTS_KOORDINATA_X = -200;
    private const float TEXT_LEVEL_COMPLETED_TEXT_POINTS_KOORDINATA_Y = 125;
    private const float TEXT_LEVEL_COMPLETED_BROJ_NADJENIH_SRCA_TEXT_KOORDINATA_X = -200;
    private const float TEXT_LEVEL_COMPLETED_BROJ_NADJENIH_SRCA_TEXT_KOORDINATA_Y = 65;
    private const float TEXT_LEVEL_COMPLETED_BROJ_NADJENIH_SRCA_BROJ_KOORDINATA_X = 255; // -200 + 255 = 55
    private const float TEXT_LEVEL_COMPLETED_BROJ_NADJENIH_SRCA_BROJ_KOORDINATA_Y = 65;
    private const float TEXT_LEVEL_COMPLETED_BROJ_NADJENIH_SIDRA_TEXT_KOORDINATA_X = -200;
    private const float TEXT_LEVEL_COMPLETED_BROJ_NADJENIH_SIDRA_TEXT_KOORDINATA_Y = 5;
    private const float TEXT_LEVEL_COMPLETED_BROJ_NADJENIH_SIDRA_BROJ_KOORDINATA_X = 255; // -200 + 255 = 55
    private const float TEXT_LEVEL_COMPLETED_BROJ_NADJENIH_SIDRA_BROJ_KOORDINATA_Y = 5;

    // Animacija zvezdica (3-ca varijanta) - score, time
    private const float MINIMALNA_ALPHA_ZVEZDICE_SCORE_TIME = 0.5f;
    private const float AMPLITUDA_PUTANJE_ZVEZDICE_SCORE_TIME = 500;
    private const float UKUPNO_VREME_ANIMIRANJA_JEDNE_ZVEZDICE_SCORE_TIME = 1.5f;
    
    private const float VREME_IZMEDJU_SUSEDNIH_ZVEZDICA = 0.1f;
    private const int BROJ_POENA_ZA_JEDNU_SEKUNDU = 1;
    private const int BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU = 4000;
    private const int VREME_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU = 400;

    // Animacija zvezdica za broj nadjenih predmeta (3-ca varijanta) - srca,sidra, zivotinje,brodovi
    private const float UVECANJE_ZVEZDICE123 = 1.1f;
    private const float MIN_ALPHA_ZVEZDICE123 = 0.5f;
    private const float UKUPNO_VREME_ANIMIRANJA_ZVEZDICA123 = 0.5f;
    private const float UKUPNO_VREME_ANIMIRANJA_PRIKAZA_BROJA_NADJENIH_PREDMETA_TEXT_SRCE_SIDRO = 1.0f;
    private const float UKUPNO_VREME_ANIMIRANJA_PRIKAZA_BROJA_NADJENIH_PREDMETA_BROJ_SRCE_SIDRO = 0.5f;
    private const float UKUPNO_VREME_ANIMIRANJA_PRIKAZA_BROJA_OSVOJENIH_ZVEZDICA = 0.5f; //Zvezdice za ods
    private int brojPoenaIgracaLevelCompleted = 0;
    private int brojPoenaIgracaLevelCompletedIzTimedMode = 0;
    private int brojPoenaIgracaLevelCompletedIzRelaxedMode = 0;
    private int ukupanPrebaceniBrojPoena = 0;
    private int brojPoenaKojiSePrikazujuUScore = 0;
    private int vremeKojeSePrikazujeUTime = 0;
    private int brojPoenaIgracaIzScore = 0;
    private int brojPoenaIgracaIzTime = 0;
    private const float MIN_PROTEKLO_VREME_ZA_NOVU_FRAME_OBRADU_PREBACIVANJA_POENA = 0.01f;
    private float ukupnoProtekloVremeOdPrethodnogPrebacivanjaPoena;
    private int indexPoslednjeIspusteneZvezdiceScore;
    private int indexPoslednjeIspusteneZvezdiceTime;
    private bool animiranjeUTokuIzScore = false;
    private bool animiranjeUTokuIzTime = false;
    private float timeOfAnimationPrikazBrojaNadjenihSrcaTextToZero = UKUPNO_VREME_ANIMIRANJA_PRIKAZA_BROJA_NADJENIH_PREDMETA_TEXT_SRCE_SIDRO;
    private float timeOfAnimationPrikazBrojaNadjenihSrcaBrojToZero = UKUPNO_VREME_ANIMIRANJA_PRIKAZA_BROJA_NADJENIH_PREDMETA_BROJ_SRCE_SIDRO;
    private float timeOfAnimationPrikazBrojaNadjenihSidraTextToZero = UKUPNO_VREME_ANIMIRANJA_PRIKAZA_BROJA_NADJENIH_PREDMETA_TEXT_SRCE_SIDRO;
    private float timeOfAnimationPrikazBrojaNadjenihSidraBrojToZero = UKUPNO_VREME_ANIMIRANJA_PRIKAZA_BROJA_NADJENIH_PREDMETA_BROJ_SRCE_SIDRO;
    private float timeOfAnimationPrikazBrojaOsvojenihZvezdicaToZero = UKUPNO_VREME_ANIMIRANJA_PRIKAZA_BROJA_OSVOJENIH_ZVEZDICA;

    // trebamo za brze zaradjivanje poena
    private bool cekamoPrikazPoena = false;

    // u level completed se koristi fiksno vreme, ostali deo igre je osetljiv na tenutno Time.deltaTime
    private float preostaloVremeDoIzpustanjaSledeceZvezdiceTime;

    private const int MAX_BROJ_ZVEZDICA_IZ_SCORE_LEVEL_COMPLETED = 300;
    private const float POCETNA_POZICIJA_ZVEZDICE_IZ_SCORE_KOORDINATA_X = -697; //-697 - CENTAR
    private const float POCETNA_POZICIJA_ZVEZDICE_IZ_SCORE_KOORDINATA_Y = 544;
    private const int MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED = 1000;
    private const float POCETNA_POZICIJA_ZVEZDICE_IZ_TIME_KOORDINATA_X = 697;
    private const float POCETNA_POZICIJA_ZVEZDICE_IZ_TIME_KOORDINATA_Y = 544;

    private const int MAX_BROJ_FREJMOVA_ZA_CEKANJE = 20000;
    private int indexZaCekanje;

    // Click on nonexistent part
    private const float UKUPNO_VREME_ANIMACIJE_KLIK_U_PRAZNO = 0.4f;
    private const float POCETNA_VELICINA_KLIK_U_PRAZNO = 0;
    private const float POCETNA_ALPHA_KLIK_U_PRAZNO = 0;
    // Click kada je na skrivenoj lokaciji
    private float klikUPraznoKoordinataX;
    private float klikUPraznoKoordinataY;
    // Click kada je na normalnoj lokaciji
    private float klikUPraznoSkriveneLokacijeKoordinataX;
    private float klikUPraznoSkriveneLokacijeKoordinataY;
    private float timeOfAnimationKlikUPrazno;
    private bool animacijaUTokuKlikUPrazno = false;

    // Mustra za ispis pozadine nivoa
    public GameObject mustraPozadina;
    // Mustra za ispis podloge za hint
    public GameObject mustraPodlogaZaHint;
    // Mustra za ispis podloge za ispis imena predmeta
    public GameObject mustraPodlogaZaImenaPredmeta;
    // Mustra za ispis Port-a do skrivene pozadine (metka, strelice)
    public GameObject[] mustraPortDoSkrivenePozadine;
    //Rotirajuce zvezdice oko port-a do skrivene pozadine
    public GameObject mustraZvezdiceZaPortDoSkrivenePozadine;
    // Mustra za ispis podloge za ispis skrivene pozadine
    public GameObject mustraSkrivenaPozadina;
    // Mustra za ispis okvira skrivene pozadine
    public GameObject mustraOkvirSkrivenePozadine;
    // Mustra za ispis Zoom In dugmeta
    public GameObject[] mustraZoomIn;
    // Mustra za ispis Back to main menu dugmeta
    public GameObject[] mustraBackToMainMenu;
    // Mustra za ispis Album zivotinja u levelu dugmeta
    public GameObject[] mustraAlbumZivotinja;
    // Mustra za ispis Album brodova u levelu dugmeta
    public GameObject[] mustraAlbumBrodova;
    // Mustra za ispis predmeta u levelu- Zivotinja, Brod, Srce, Sidro
    public GameObject[] mustraPredmeti;
    // Mustra za ispis celih pridmeta u levelu- Zivotinja, Brod, Srce, Sidro
    public GameObject[] mustraPredmetiCeli;
    // Mustra za ispis podloge za ispis predmeta
    public GameObject mustraPodlogaZaPrikazPredmeta;
    // Mustra za rotiranje zvezdica oko Hint-a
    public GameObject mustraZvezdicaZaHint;
    // Mustra za ispis Score, Livetime
    public GameObject mustraScore;
    public GameObject mustraTime;
    // Mustra za ispis kruga za informativnost na port do skrivene pozadine 
    public GameObject mustraKrugZaVaranje;
    public GameObject mustraKrugZaVaranjeSrce;
    public GameObject mustraKrugZaVaranjeSidro;
    // Mustra za ispis poena u gornjem levom uglu pri pronalazenju predmeta
    public GameObject[] mustraPrikazPoena;
    // Mustra za ispis zvezdica prilikom dobijanja poena
    public GameObject mustraZvezdicaPoen;
    // Mustra za ispis zvezdica srca koja se posle transformisu u poene
	public GameObject[] mustraSrce;
    public GameObject[] mustraSrceCelo;
    public GameObject[] mustraSidro;
    public GameObject[] mustraSidroCelo;
    // Mustra za ispis sidara do broda, kada se sidro pomeri oko okc. os broda uz oscilaciju poluprecnika
    public GameObject[] mustraPrikazSidraZaBrodove;
    // Mustra za ispis zivotinja i albuma
    public GameObject[] mustraZivotinje;
    public GameObject[] mustraBrodovi;
    // Mustra za ispis leaveCurrentLevel
    public GameObject mustraLeaveCurrentLevelPozadina;
    public GameObject[] mustraLeaveCurrentLevelYes;
    public GameObject[] mustraLeaveCurrentLevelNo;
    // Mustra za ispis TimesUp
    public GameObject mustraTimesUpPozadina;
    public GameObject[] mustraTimesUpTryAgain;
    // Mustra za ispis LevelFinished
    public GameObject mustraLevelFinishedPozadina;
    public GameObject[] mustraLevelFinishedContinue;
    public GameObject[] mustraLevelFinishedZvezdica;
    // Mustra za ispis WatchOut
    public GameObject mustraWatchOutPozadina;
    public GameObject[] mustraWatchOutOK;
    public GameObject mustraWatchOutStrelica;
    // Mustra za ispis Relaxed Mode
    public GameObject mustraRelaxedModePozadina;
    public GameObject[] mustraRelaxedModeOK;
    public GameObject[] mustraRelaxedModeToggleSkrivenaLokacija;
    // Mustra za score, time zvezdica
    public GameObject mustraZvezdicaScore;
    public GameObject mustraZvezdicaTime;

    // Mustra za klik na nepostojeci deo
    public GameObject mustraKlikUPrazno;

    // UI elementi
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
    // Animation dialogs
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
    // Zvezdice za predmete
    private GameObject levelFinishedZvezdicaPredmetiGhost;
    private GameObject levelFinishedZvezdicaSrceGhost;
    private GameObject levelFinishedZvezdicaSidroGhost;
    private GameObject levelFinishedZvezdicaPredmeti;
    private GameObject levelFinishedZvezdicaSrce;
    private GameObject levelFinishedZvezdicaSidro;
    
    /// <summary>
    /// Continue button of the completed screen. In state 20 a press on it is the only input Dugme
    /// reports.
    /// </summary>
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

    //RelaxedMode
    public GameObject slikaZaLevelTimedRelaxedMode;
    public Toggle levelTimedRelaxedModeToggle;
    public LevelTimedRelaxedModeScript levelTimedRelaxedModeScript;
    private GameObject klikUPrazno;
    private GameObject klikUPraznoSkriveneLokacije;

    // YOU GOT A PICTURE
    public GameObject levelFinishedSlikaZaPrikazSlike;
    public Text levelFinishedIspisTextaYouGotAPicture;
    private const float LEVEL_FINISHED_DOBIJENA_SLIKA_OK_KOORDINATA_X = 307; // 630 - 332 - 307 = raspored animacija
    private const float LEVEL_FINISHED_DOBIJENA_SLIKA_OK_KOORDINATA_Y = -178;
    private const float LEVEL_FINISHED_DOBIJENA_SLIKA_TEXT_KOORDINATA_X = -332;
    private const float LEVEL_FINISHED_DOBIJENA_SLIKA_TEXT_KOORDINATA_Y = -178;
    // Animacija - levelFinishedDobijenaSlika
    private const float UKUPNO_VREME_ANIMACIJE_LEVEL_FINISHED_DOBIJENA_SLIKA_ZOOM_IN_OUT = 0.3f;
    private float timeOfAnimationLevelFinishedDobijenaSlika;

    // Mustra za ispis stanja 'YOU GOT A PICTURE' ispod level finished menija
    public GameObject[] mustraLevelFinishedDobijenaSlikaPozadina;
    public GameObject[] mustraLevelFinishedDobijenaSlikaOK;
    // Kreiranje game object-a za mustru
    private GameObject levelFinishedDobijenaSlikaPozadina;
    /// <summary>
    /// OK button under the earned picture. MouseOverDobijenaSlikaOK swaps its sprite between
    /// entries 0 and 1 of mustraLevelFinishedDobijenaSlikaOK.
    /// </summary>
    private GameObject levelFinishedDobijenaSlikaOK;

    // PP - pre pocetka (pozivamo u fixed update funkciji)
    private bool ppAnimacijaUTokuBarJedneZvezdiceSkrivenePozadine = false;
    private const float PP_VREME_NAKON_KOGA_POKAZUJEMO_SKRIVENU_POZADINU = 20f;
    private const float PP_VREME_CEKANJA_DO_NAREDNE_ZVEZDICE = 0.02f;
    private const int PP_BROJ_ZVEZDICA_KOJE_ISPUSTAMO = 10;
    private float ppProtekloVremeOdPocetkaPrethodnogPrikazivanjaSkrivenePozadine = 0;

    // OSVETLJENJE
    private const float MAX_OSVETLJENJE = 1.0f;
    private const float MIN_OSVETLJENJE = 0.0f;

    // ispis imena zivotinje ka albumu
    private const float SIRINA_ZA_ISPIS_IMENA_ZIVOTINJE = 330;
    private const float PROSECNA_SIRINA_SLOVA_ZIVOTINJE = 20;
    // Animacija - prikaz aalbuma zivotinja
    private const float UKUPNO_VREME_ANIMIRANJA_FADE_IN_ZIVOTONJA = 0.25f;
    private const int UKUPAN_BROJ_LEVELA_U_MAPI = 60;
    // Animacija listanja - stranica zivotinje
    private const int ZIVOTINJE_STRELICA_PREVIOUS_POZICIJA_X = -870;
    private const int ZIVOTINJE_STRELICA_PREVIOUS_POZICIJA_Y = 0;
    private const int ZIVOTINJE_STRELICA_NEXT_POZICIJA_X = 870;
    private const int ZIVOTINJE_STRELICA_NEXT_POZICIJA_Y = 0;
    private const int ZIVOTINJE_BACK_POZICIJA_X = -5;
    private const int ZIVOTINJE_BACK_POZICIJA_Y = -500;

    // 180
    private const int UKUPAN_BROJ_SVIH_ZIVOTINJA = 180;
    // 18 = 9 * 2
    private const int BROJ_ZIVOTINJA_PO_STRANICI = 18;
    // 10 = 180/18 = 10  IMAMO 10 LISTOVA  100, 60, 20
    private const int BROJ_LISTOVA_ZIVOTINJA = 10;
    private const int POMERAJ_IMENA_ZIVOTINJE_X = 0;
    private const int POMERAJ_IMENA_ZIVOTINJE_Y = -140;
    private const float UVECANJE_ZIVOTINJE = 1.0f; 
    // STRANICA_ZIVOTINJE_MUSTRA_NIZ[12] = {ZIVOTINJE_MUSTRA_x, ZIVOTINJE_MUSTRA_y, ZIVOTINJE_XML_x, ZIVOTINJE_XML_y,
    // ZIVOTINJE_ALBUM_X,  ZIVOTINJE_ALBUM_Y,  ZIVOTINJE_ALBUM_SILUETA_X,  ZIVOTINJE_ALBUM_SILUETA_Y,  UVECANJE_ZIVOTINJE,
    // IMENO_ZIVOTINJE_X,  IMENO_ZIVOTINJE_Y,  BROJ_ZIVOTINJA_PO_STRANICI}
    // Analogija - u level15 izbacujemo smajlije i mustra
    private const int POZ_X_Z0 = -700;
    private const int POZ_Y_Z0 = 340;
    private const int POZ_X_Z1 = -450;
    private const int POZ_Y_Z1 = 340;
    private const int POZ_X_Z2 = -200;
    private const int POZ_Y_Z2 = 340;
    private const int POZ_X_Z3 = -700;
    private const int POZ_Y_Z3 = 40;
    private const int POZ_X_Z4 = -450;
    private const int POZ_Y_Z4 = 40;
    private const int POZ_X_Z5 = -200;
    private const int POZ_Y_Z5 = 40;
    // Do mustre bez smajlija
    private const int POZ_X_Z6 = -700;
    private const int POZ_Y_Z6 = -260;
    private const int POZ_X_Z7 = -450;
    private const int POZ_Y_Z7 = -260;
    private const int POZ_X_Z8 = -200;
    private const int POZ_Y_Z8 = -260;
    // Odavde do mustre sa smajlijima
    private const int POZ_X_Z9 = 190;
    private const int POZ_Y_Z9 = 340;
    private const int POZ_X_Z10 = 440;
    private const int POZ_Y_Z10 = 340;
    private const int POZ_X_Z11 = 690;
    private const int POZ_Y_Z11 = 340;
    private const int POZ_X_Z12 = 190;
    private const int POZ_Y_Z12 = 40;
    private const int POZ_X_Z13 = 440;
    private const int POZ_Y_Z13 = 40;
    private const int POZ_X_Z14 = 690;
    private const int POZ_Y_Z14 = 40;
    // Do mustre sa smajlijima
    private const int POZ_X_Z15 = 190;
    private const int POZ_Y_Z15 = -260;
    private const int POZ_X_Z16 = 440;
    private const int POZ_Y_Z16 = -260;
    private const int POZ_X_Z17 = 690;
    private const int POZ_Y_Z17 = -260;

    private int aktivnaStranicaZivotinje;
    private float timeOfAnimationPrikazZivotinja;

    // Mustra za ispis podloge za Zivotinje Strelica_Previous, Strelica_Next, Back
    public GameObject mustraPodlogaZaPrikazZivotinja;
    // Mustra za ispis Previous dugmeta
    public GameObject[] mustraZivotinjeStrelicaPrevious;
    // Mustra za ispis Next dugmeta
    public GameObject[] mustraZivotinjeStrelicaNext;
    // Mustra za ispis Back dugmeta
    public GameObject[] mustraZivotinjeBack;

    // Mustra za ispis Zivotinja Albuma
    public GameObject[] mustraZivotinjeAlbum;
    // Mustra za ispis Zivotinja Albuma Siluetu - u albumu ostaje samo silueta
    public GameObject[] mustraZivotinjeAlbumSilueta;

    // UI elementi Pregled zivotinja
    private GameObject podlogaZaPrikazZivotinja;
    private GameObject zivotinjeStrelicaPrevious;
    private GameObject zivotinjeStrelicaNext;
    private GameObject zivotinjeBack;

    // Slika za ispis imena zivotinje
    public GameObject slikaZaIspisImenaZivotinja;

    // ispis imena broda ka albumu
    private const float SIRINA_ZA_ISPIS_IMENA_BRODOVA = 400;
    private const float PROSECNA_SIRINA_SLOVA_BRODOVA = 20;
    // Animacija - prikaz aalbuma brodova
    private const float UKUPNO_VREME_ANIMIRANJA_FADE_IN_BRODOVA = 0.25f;
    private const int BRODOVI_STRELICA_PREVIOUS_POZICIJA_X = -870;
    private const int BRODOVI_STRELICA_PREVIOUS_POZICIJA_Y = 0;
    private const int BRODOVI_STRELICA_NEXT_POZICIJA_X = 870;
    private const int BRODOVI_STRELICA_NEXT_POZICIJA_Y = 0;
    private const int BRODOVI_BACK_POZICIJA_X = -5;
    private const int BRODOVI_BACK_POZICIJA_Y = -500;

    // 60
    private const int UKUPAN_BROJ_SVIH_BRODOVA = 60;
    // 12
    private const int BROJ_BRODOVA_PO_STRANICI = 12;
    // listovi po 12 brodova u ukupnom njihovom broju od 60
    private const int BROJ_LISTOVA_BRODOVA = 5;
    private const int POMERAJ_IMENA_BRODOVA_X = 0;
    private const int POMERAJ_IMENA_BRODOVA_Y = -140;
    private const float UVECANJE_BRODOVA = 1.0f;
    // STRANICA_BRODOVA_MUSTRA_NIZ[12] = {BRODOVI_MUSTRA_x, BRODOVI_MUSTRA_y, BRODOVI_XML_x, BRODOVI_XML_y,
    // BRODOVI_ALBUM_X,  BRODOVI_ALBUM_Y,  BRODOVI_ALBUM_SILUETA_X,  BRODOVI_ALBUM_SILUETA_Y,  UVECANJE_BRODOVA,
    // IMENO_BRODOVA_X,  IMENO_BRODOVA_Y,  BROJ_BRODOVA_PO_STRANICI}
    // Analogija - u level15 izbacujemo smajlije i mustra
    private const int POZ_X_B0 = -650;
    private const int POZ_Y_B0 = 330;
    private const int POZ_X_B1 = -250;
    private const int POZ_Y_B1 = 330;
    private const int POZ_X_B2 = -650;
    private const int POZ_Y_B2 = 30;
    private const int POZ_X_B3 = -250;
    private const int POZ_Y_B3 = 30;
    private const int POZ_X_B4 = -650;
    private const int POZ_Y_B4 = -270;
    private const int POZ_X_B5 = -250;
    private const int POZ_Y_B5 = -270;
    // Do mustre bez smajlija
    private const int POZ_X_B6 = 240;
    private const int POZ_Y_B6 = 330;
    private const int POZ_X_B7 = 640;
    private const int POZ_Y_B7 = 330;
    private const int POZ_X_B8 = 240;
    private const int POZ_Y_B8 = 30;
    private const int POZ_X_B9 = 640;
    private const int POZ_Y_B9 = 30;
    // Odavde do mustre sa smajlijima
    private const int POZ_X_B10 = 240;
    private const int POZ_Y_B10 = -270;
    private const int POZ_X_B11 = 640;
    private const int POZ_Y_B11 = -270;

    private int aktivnaStranicaBrodova;
    private float timeOfAnimationPrikazBrodova;

    // Mustra za ispis podloge za Brodovi Strelica_Previous, Strelica_Next, Back
    public GameObject mustraPodlogaZaPrikazBrodova;
    // Mustra za ispis Previous dugmeta
    public GameObject[] mustraBrodoviStrelicaPrevious;
    // Mustra za ispis Next dugmeta
    public GameObject[] mustraBrodoviStrelicaNext;
    // Mustra za ispis Back dugmeta
    public GameObject[] mustraBrodoviBack;

    // Mustra za ispis Brodova Albuma
    public GameObject[] mustraBrodoviAlbum;
    // Mustra za ispis Brodova Albuma Siluetu - u albumu ostaje samo silueta
    public GameObject[] mustraBrodoviAlbumSilueta;

    // UI elementi Pregled brodova
    private GameObject podlogaZaPrikazBrodova;
    private GameObject brodoviStrelicaPrevious;
    private GameObject brodoviStrelicaNext;
    private GameObject brodoviBack;

    // Slika za ispis imena broda
    public GameObject slikaZaIspisImenaBrodova;

    // STANJE NIVOA: 0 nije na ekranu, 1 igra, 2-5 napustanje nivoa, 6-8 album, 11-13 skrivena pozadina, 14-15 isteklo vreme, 20 nivo zavrsen, 21 dobijena slika
    public int stanjeIgreLevel15;
    /// <summary>
    /// Chooses the ship album (true) or the animal album (false) for states 6 to 8. Pritisni sets
    /// it from the code of the pressed album button.
    /// </summary>
    private bool prikazBrodova;

    /// <summary>
    /// Builds the level, hides it and leaves it waiting in state 0 until it is started from
    /// outside.
    /// </summary>
    void Start()
    {
        // vrednosti koje scena ne zadaje
        stringZaLokalizacijuPrikazaKoseCrteZaBrojPredmeta ??= "/";
        // ??= only fills a null value, so a separator already assigned in the scene wins over
        // GameManager's shared one.
        stringZaLokalizacijuHiljada ??= GameManager.stringZaLokalizacijuHiljada;
        stringZaIspisYouGotAPicture ??= "You got a picture!";
        stringRELAXED ??= "RELAXED";
        stringITEMS ??= "ITEMS";
        // InitLevel runs before LevelDeaktiviraj, so the level is set up and then hidden at once.
        // The state is still 0 afterwards, so Update does nothing until PokreniLevel or
        // NastaviLevel is called.
        InitLevel();
        LevelDeaktiviraj();
    }

    // nijedan nivo ne cuva trazene i nadjene predmete, pa se nastavak igra ispocetka
    public void NastaviLevel(int brojLevela) { PokreniLevel(brojLevela); }

    /// <summary>
    /// Starts or restarts the level from a clean state, and the time-out Try again also uses it.
    /// The level number and time come first, and the player index is fetched before the file read
    /// that uses it. Zoom and hint are ended before new items are drawn, and state 1 is set only at
    /// the end.
    /// </summary>
    public void PokreniLevel(int brojLevela)
    {
        PostaviBrojLevelaIPreostaloVreme(brojLevela);
        activePlayerIndex = GameObject.Find("MenuScript").GetComponent<MenuScript>().activePlayerIndex;
        // Reads the whole player file and takes the character at index 37 as a digit, so '0' gives
        // 0 and '1' gives 1. The file must exist and hold at least 38 characters, or the read or
        // the indexing throws.
        currentPlayerTimedRelaxedMode = System.IO.File.ReadAllText(Application.persistentDataPath + "/Player" + (activePlayerIndex + 1) + ".text")[37] - '0';
        IskljuciZumiranje();
        NasilnoOkoncajHint();
        currentPlayerBrojPoena = 0;
        textScore.text = "";
        // The sought flags must be cleared first, because the draw loop below redraws any index
        // already marked 1. The found flags for items, hearts and anchors are cleared so nothing
        // from a previous run counts as found.
        System.Array.Clear(currentPlayerDaLiSeTraziDatiPredmet, 0, UKUPAN_BROJ_PREDMETA);
        System.Array.Clear(currentPlayerDaLiJeNadjenDatiPredmet, 0, UKUPAN_BROJ_PREDMETA);
        System.Array.Clear(currentPlayerDaLiJeNadjenoDatoSrce, 0, UKUPAN_BROJ_SRCA);
        System.Array.Clear(currentPlayerDaLiJeNadjenoDatoSidro, 0, UKUPAN_BROJ_SIDRA);
        // 12 trazenih predmeta iz glavne slike i 3 iz skrivene pozadine, izmesani; prvih 6 je ispisano
        for (int k = 0; k < UKUPAN_BROJ_PREDMETA_KOJI_SE_TRAZE; k++)
        {
            int i;
            // Random.Range with ints excludes its upper bound, so for k < 12 the index is in 0..29
            // and for k >= 12 it is in 30..39. A duplicate is redrawn. The loop always ends,
            // because at most 11 of 30 or 2 of 10 indices are taken when a draw is made.
            do i = k < UKUPAN_BROJ_PREDMETA_KOJI_SE_TRAZE_U_GLAVNOJ_SLICI ? UnityEngine.Random.Range(0, UKUPAN_BROJ_PREDMETA_KOJI_SE_NALAZE_U_GLAVNOJ_SLICI) : UnityEngine.Random.Range(UKUPAN_BROJ_PREDMETA_KOJI_SE_NALAZE_U_GLAVNOJ_SLICI, UKUPAN_BROJ_PREDMETA);
            while (currentPlayerDaLiSeTraziDatiPredmet[i] == 1);
            currentPlayerDaLiSeTraziDatiPredmet[i] = 1;
            // Inside-out shuffle: the new index goes into a random slot m in 0..k, and the entry
            // that was there moves to slot k. Example: after k = 0 the list is [a]. At k = 1 with
            // m = 0 it becomes [b, a], and with m = 1 it is [a, b], because slot 1 first copies
            // itself and then receives b.
            int m = UnityEngine.Random.Range(0, k + 1);
            nizIndexaDaLiSeTraziDatiPredmet[k] = nizIndexaDaLiSeTraziDatiPredmet[m];
            nizIndexaDaLiSeTraziDatiPredmet[m] = i;
        }
        // Only list positions 0..5 get labels now. The rest wait in order and are brought forward
        // by NadjenPredmet.
        for (int k = 0; k < UKUPAN_BROJ_PREDMETA_KOJI_MOGU_DA_SE_TRAZE; k++) PostaviNatpis(k);
        // The timer starts full in both modes. Reaching 0 ends the level only in timed mode, as
        // checked in Igraj.
        currentPlayerFloatPreostaloVreme = UKUPNO_VREME_IGRANJA_TIMED_MODE;
        PostaviTrenutnoVremePunjenjaHint(false);
        LevelAktiviraj(false, 0);
        // Set last, so no play frame runs on a half-prepared level.
        stanjeIgreLevel15 = 1;
    }

    /// <summary>
    /// Each frame runs the work of the current state only. Animation helpers return true when they
    /// finish, and only then does the state advance, so a state repeats across frames until its
    /// step completes.
    /// </summary>
    void Update()
    {
        // White at full alpha, passed as both colours to the dialog fade helpers.
        Color bela = new Color(1, 1, 1, 1);
        switch (stanjeIgreLevel15)
        {
            case 1: // igra u glavnoj slici
            case 12: // igra u skrivenoj pozadini
                Igraj();
                break;
            case 2: // napustanje nivoa: fade in
                {
                    bool uspesno = LevelFadeInLeaveCurrentLevel(bela, bela);
                    if (uspesno) stanjeIgreLevel15 = 3;
                }
                break;
            case 3: // Yes (1) ili No (2)
                {
                    // Dugme returns 0 when no button was pressed, so only a button code moves on:
                    // 1 (Yes) gives state 4 and 2 (No) gives state 5.
                    int dugme = Dugme(MouseOverLeaveCurrentLevel, MouseNotOverLeaveCurrentLevel, PritisnutoDugmeLeaveCurrentLevel, 0);
                    if (dugme > 0)
                    {
                        SetTimeOfAnimationLeaveCurrentLevelToZero();
                        stanjeIgreLevel15 = 3 + dugme;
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
                        // State 4 leaves to the map. State 5 resumes play in state 12 if the
                        // hidden background is still marked active, otherwise in state 1.
                        if (stanjeIgreLevel15 == 4) NapustiLevel(); else stanjeIgreLevel15 = skrivenaPozadinaAktivna ? 12 : 1;
                    }
                }
                break;
            case 6: // album: fade in
                {
                    bool uspesno = prikazBrodova ? PrikazBrodovaAnimirajFadeInElemenata() : PrikazZivotinjaAnimirajFadeInElemenata();
                    if (uspesno) stanjeIgreLevel15 = 7;
                }
                break;
            case 7: // album: Previous (1), Next (2), Back (3)
                {
                    // -10 is the no-press code here. Dugme keeps offering the press to the album's
                    // handler for each object under the mouse until one returns a value other than
                    // -10.
                    int dugme = prikazBrodova ? Dugme(PrikazBrodovaMouseOver, PrikazBrodovaMouseNotOver, PrikazBrodovaPritisnutoDugme, -10) : Dugme(PrikazZivotinjaMouseOver, PrikazZivotinjaMouseNotOver, PrikazZivotinjaPritisnutoDugme, -10);
                    if (dugme == 1) { if (prikazBrodova) PrikazBrodovaPrevious(); else PrikazZivotinjaPrevious(); }
                    if (dugme == 2) { if (prikazBrodova) PrikazBrodovaNext(); else PrikazZivotinjaNext(); }
                    if (dugme == 3)
                    {
                        // Both album clocks are reset and both albums are deactivated afterwards,
                        // so only prikazBrodova decides which fade-out runs.
                        MapaSetTimeOfAnimationPrikazBrodovaToZero();
                        MapaSetTimeOfAnimationPrikazZivotinjaToZero();
                        stanjeIgreLevel15 = 8;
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
                        // Play always resumes in the main picture, because opening an album has
                        // already hidden the hidden background.
                        stanjeIgreLevel15 = 1;
                    }
                }
                break;
            case 11: // skrivena pozadina se otvara
                {
                    // SkrivenaPozadinaUvecavaj grows the hidden view from the port and returns
                    // true once it is fully open. Play then continues in state 12.
                    bool uspesno = SkrivenaPozadinaUvecavaj();
                    if (uspesno) stanjeIgreLevel15 = 12;
                }
                break;
            case 13: // skrivena pozadina se zatvara
                {
                    // The view is hidden only after the shrink finishes, so the shrinking picture
                    // stays visible throughout state 13.
                    bool uspesno = SkrivenaPozadinaUmanjuj();
                    if (uspesno)
                    {
                        SakrijSkrivenuPozadinu();
                        stanjeIgreLevel15 = 1;
                    }
                }
                break;
            case 14: // isteklo vreme: fade in
                {
                    bool uspesno = LevelFadeInTimesUp(bela, bela);
                    if (uspesno) stanjeIgreLevel15 = 15;
                }
                break;
            case 15: // Try again
                // Try again hides the level and starts the same level number afresh, with a new
                // random set of items.
                if (Dugme(MouseOverTimesUp, MouseNotOverTimesUp, PritisnutoDugmeTimesUp, 0) == 1)
                {
                    LevelDeaktiviraj();
                    PokreniLevel(brojLevela);
                }
                break;
            case 20: // nivo zavrsen: Continue vodi na mapu, a na prva dva pojavljivanja nivoa najpre na dobijenu sliku
                // This call has no hover effect and no not-over action. A press counts only when
                // it lands on the Continue button.
                if (Dugme(xxx => false, () => { }, xxx => xxx == levelFinishedContinue ? 1 : 0, 0) == 1)
                {
                    // DaLiImaSlike decides between showing the earned picture in state 21 and
                    // going straight back to the map.
                    if (DaLiImaSlike()) PrikaziDobijenuSliku(); else NapustiLevel();
                }
                break;
            case 21: // dobijena slika: OK vodi na mapu
                // The not-over action passes null, which never equals the button, so leaving the
                // button restores its normal sprite.
                if (Dugme(MouseOverDobijenaSlikaOK, () => MouseOverDobijenaSlikaOK(null), xxx => xxx == levelFinishedDobijenaSlikaOK ? 1 : 0, 0) == 1) NapustiLevel();
                break;
        }
    }

    /// <summary>
    /// One play frame, used in states 1 and 12. Hint, score, timer and star animations run before
    /// input. Dugme must run before the port check that follows, because that check reads the hits
    /// Dugme has just refreshed for this frame.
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
        // AktivirajAnimiranjeZvezdicaSkrivenePozadine is called whenever the port is under the
        // mouse, whether or not it was pressed.
        foreach (RaycastHit2D hit in hits) if (hit.collider.gameObject == portDoSkrivenePozadine) AktivirajAnimiranjeZvezdicaSkrivenePozadine();
        // pritisak van otvorene skrivene pozadine je zatvara
        if (dugme == 0 && Input.GetMouseButtonDown(0) && stanjeIgreLevel15 == 12 && !MisUSkrivenojPozadini())
        {
            // dugme == 0 means no handler claimed the press, so pressing a button outside the
            // hidden view, such as the hint, does not close it. The clock is reset so that
            // SkrivenaPozadinaUmanjuj shrinks the view from the start.
            timeOfAnimationFadeInSkrivenaPozadina = 0;
            stanjeIgreLevel15 = 13;
        }
        // Completion is tested before the timer, so finding the last item on the same frame the
        // time runs out still finishes the level.
        if (LevelCompleted())
        {
            ZavrsiLevel();
        }
        else if (currentPlayerTimedRelaxedMode == 0 && currentPlayerFloatPreostaloVreme <= 0)
        {
            // Time-out first closes the hidden view and ends any hint. It then reuses the shared
            // menu text rows for its dialog and sets state 14 for the fade-in.
            SakrijSkrivenuPozadinu();
            NasilnoOkoncajHint();
            string[] s = { "Time's up", "Try again to find all the items in time." };
            for (int i = 0; i < UKUPAN_BROJ_REDOVA_U_MENIJU; i++)
            {
                // Rows past the two message strings are blanked. The title gets size 50 at its own
                // Y, and every other row gets size 40 at the first-row Y.
                textUMeniju[i].text = i < s.Length ? s[i] : "";
                textUMeniju[i].fontSize = i == 0 ? 50 : 40;
                textUMeniju[i].transform.localPosition = new Vector3(0, i == 0 ? TIMES_UP_MENI_NASLOV_KOORDINATA_Y : TIMES_UP_MENI_PRVI_RED_KOORDINATA_Y, 1);
            }
            timesUpPozadina.SetActive(true);
            timesUpTryAgain.SetActive(true);
            slikaZaMenijeULevelu.SetActive(true);
            SetTimeOfAnimationTimesUpToZero();
            stanjeIgreLevel15 = 14;
        }
    }

    // objekti pod misem se nude redom dok jedan ne odgovori; vraca kod pritisnutog dugmeta ili nista
    int Dugme(System.Func<GameObject, bool> mouseOver, System.Action mouseNotOver, System.Func<GameObject, int> pritisnuto, int nista)
    {
        // The ray goes through the hidden camera when the mouse is inside the open hidden view, so
        // objects drawn by that camera near x 10000 can be hit. Otherwise it goes through the main
        // camera.
        Camera kamera = MisUSkrivenojPozadini() ? kameraZaSkrivenuPozadinu : Camera.main;
        // With a zero direction the cast returns every collider at that point. The result is kept
        // in the hits field so Igraj can read it after this call returns.
        hits = Physics2D.RaycastAll(kamera.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
        bool iznad = false;
        int kod = nista;
        foreach (RaycastHit2D hit in hits)
        {
            GameObject xxx = hit.collider.gameObject;
            // mouseOver is called for the hits only until one returns true, so later objects under
            // the mouse get no hover call in that frame.
            if (!iznad) iznad = mouseOver(xxx);
            // On the frame the button goes down, pritisnuto is offered the hits one by one until a
            // handler returns a code other than nista. A handler that returns nista lets the press
            // fall through to the next object.
            if (kod == nista && Input.GetMouseButtonDown(0)) kod = pritisnuto(xxx);
        }
        // Runs once when no hit reported hover, including when nothing at all is under the mouse.
        if (!iznad) mouseNotOver();
        return kod;
    }

    /// <summary>
    /// Tells whether the mouse lies inside the open hidden background, tested in the hidden
    /// camera's world space against a 1024 by 768 rectangle around that camera's fixed centre.
    /// </summary>
    bool MisUSkrivenojPozadini()
    {
        if (!skrivenaPozadinaAktivna) return false;
        Vector3 p = kameraZaSkrivenuPozadinu.ScreenToWorldPoint(Input.mousePosition);
        // Example: a mouse that maps to (10400, -300) gives |400| <= 512 and |-300| <= 384, so it
        // is inside. A mouse at (10600, 0) gives |600| > 512, so it is outside.
        return Mathf.Abs(p.x - POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU) <= SIRINA_SKRIVENE_POZADINE / 2 && Mathf.Abs(p.y - POZICIJA_Y_KAMERE_ZA_SKRIVENU_POZADINU) <= VISINA_SKRIVENE_POZADINE / 2;
    }

    // pritisak u igri: 1 kada ga nivo obradi; van otvorene skrivene pozadine odgovaraju samo dugmad
    int Pritisni(GameObject xxx)
    {
        // Computed once per press from the state and the mouse position. It blocks the
        // main-picture item, heart and anchor checks below, but not the port or the buttons.
        bool vanSkrivenePozadine = stanjeIgreLevel15 == 12 && !MisUSkrivenojPozadini();
        // Gives the index of a pressed item in the hidden view, or a negative value. A
        // main-picture match in the loop below replaces it.
        int i = PritisnutoDugmeSkrivenaPozadinaIznadPredmeta(xxx);
        for (int k = 0; k < UKUPAN_BROJ_PREDMETA_KOJI_SE_NALAZE_U_GLAVNOJ_SLICI; k++)
        {
            // Only items that are sought count. A press on any other item falls through, so Dugme
            // can offer it to the object beneath.
            if (predmeti[k] == xxx && currentPlayerDaLiSeTraziDatiPredmet[k] == 1 && !vanSkrivenePozadine) i = k;
        }
        if (i >= 0)
        {
            // Returning 1 stops Dugme from offering the same press to any other object under the
            // mouse.
            NadjenPredmet(i);
            return 1;
        }
        for (int k = 0; k < UKUPAN_BROJ_SRCA && !vanSkrivenePozadine; k++)
        {
            if (srce[k] == xxx)
            {
                // The heart is switched off at once, so its collider no longer answers later
                // raycasts and it cannot be scored twice.
                currentPlayerDaLiJeNadjenoDatoSrce[k] = 1;
                srce[k].SetActive(false);
                DodajPoene(brojPoenaPredmetaSrce[k]);
                ispisPreostalogBrojaPredmeta[0].text = ++brojNadjenihSrcaUOvomLevelu + stringZaLokalizacijuPrikazaKoseCrteZaBrojPredmeta + UKUPAN_BROJ_SRCA;
                return 1;
            }
            if (sidro[k] == xxx)
            {
                currentPlayerDaLiJeNadjenoDatoSidro[k] = 1;
                sidro[k].SetActive(false);
                DodajPoene(brojPoenaPredmetaSidro[k]);
                // Shows the next free anchor slot, which is picked by the count before it is
                // incremented on the line below.
                prikazSidraZaBrodove[brojNadjenihSidraUOvomLevelu].SetActive(true);
                ispisPreostalogBrojaPredmeta[3].text = ++brojNadjenihSidraUOvomLevelu + stringZaLokalizacijuPrikazaKoseCrteZaBrojPredmeta + UKUPAN_BROJ_SIDRA;
                return 1;
            }
        }
        if (portDoSkrivenePozadine == xxx && !skrivenaPozadinaAktivna)
        {
            // Shows the background, its frame and only those hidden items (30..39) not yet found.
            // It then starts the grow animation from the port's current position in state 11.
            skrivenaPozadina.SetActive(true);
            okvirSkrivenePozadine.SetActive(true);
            for (int k = UKUPAN_BROJ_PREDMETA_KOJI_SE_NALAZE_U_GLAVNOJ_SLICI; k < UKUPAN_BROJ_PREDMETA; k++) predmeti[k].SetActive(currentPlayerDaLiJeNadjenDatiPredmet[k] == 0);
            pocetnaPozicijaXSkrivenePozadine = aktuelnaPozicijaXPortaDoSkrivenePozadine;
            pocetnaPozicijaYSkrivenePozadine = aktuelnaPozicijaYPortaDoSkrivenePozadine;
            timeOfAnimationFadeInSkrivenaPozadina = 0;
            skrivenaPozadinaAktivna = true;
            UkljuciZoomInSkrivenaLokacija();
            stanjeIgreLevel15 = 11;
            return 1;
        }
        // The main zoom switches without returning, so the button codes below are still checked
        // for the same object.
        if (zoomIn == xxx) PromeniZumiranje(false);
        // Codes handled below: 101 starts the hint, 102 switches the hidden-view zoom, 103 and 104
        // open the animal or ship album, and 109 opens the leave dialog.
        int dugme = PritisnutoDugmeSkrivenaPozadina(xxx);
        if (dugme == 101)
        {
            // The hint is started with 1 when the hidden view is open and still holds a sought
            // item, otherwise with 0.
            PostaviPocenteVrednostiZaHint(skrivenaPozadinaAktivna && DaLiPostojiSkriveniPredmetUSkrivenojPozadini() ? 1 : 0);
            hintUToku = true;
        }
        if (dugme == 102) PromeniZumiranje(true);
        if (dugme == 103 || dugme == 104)
        {
            // The hidden view is closed before an album opens, which is why state 8 always returns
            // to state 1.
            SakrijSkrivenuPozadinu();
            prikazBrodova = dugme == 104;
            if (prikazBrodova) MapaAktivirajPrikazBrodova(activePlayerIndex); else MapaAktivirajPrikazZivotinja(activePlayerIndex);
            // Both albums are darkened and both clocks are reset, even though only one album was
            // activated above.
            MapaZatamniPrikazBrodova();
            MapaZatamniPrikazZivotinja();
            MapaSetTimeOfAnimationPrikazBrodovaToZero();
            MapaSetTimeOfAnimationPrikazZivotinjaToZero();
            stanjeIgreLevel15 = 6;
        }
        if (dugme == 109)
        {
            // Ten rows: a title and two message lines, with the rest blank.
            string[] s = { "Leave level", "Do you want to leave this level?", "The items found in it will be lost.", "", "", "", "", "", "", "" };
            AktivirajLeaveCurrentLevel(s, 50, 40);
            ZatamniLeaveCurrentLevel();
            SetTimeOfAnimationLeaveCurrentLevelToZero();
            stanjeIgreLevel15 = 2;
        }
        // Any other press returns 0, which lets Dugme try the next object under the mouse. Any
        // positive button code returns 1, even one not handled above.
        return zoomIn == xxx || dugme > 0 ? 1 : 0;
    }

    /// <summary>
    /// Marks item i found, scores it and takes it out of the sought-order list. The list stays
    /// packed, with 999 markers collecting at its end.
    /// </summary>
    void NadjenPredmet(int i)
    {
        currentPlayerDaLiJeNadjenDatiPredmet[i] = 1;
        predmeti[i].SetActive(false);
        DodajPoene(brojPoenaPredmeta[i]);
        ispisPreostalogBrojaPredmeta[2].text = ++brojNadjenihPredmetaUOvomLevelu + stringZaLokalizacijuPrikazaKoseCrteZaBrojPredmeta + UKUPAN_BROJ_PREDMETA_KOJI_SE_TRAZE;
        // sledeci trazeni predmet dolazi na oslobodjeni natpis
        int p = System.Array.IndexOf(nizIndexaDaLiSeTraziDatiPredmet, i);
        // Example with list [a,b,c,d,e,f,g,h,...]: finding c gives p = 2, so label 2 takes g. The
        // shift from 6 then removes the old g, giving [a,b,g,d,e,f,h,...,999]. An item found at p
        // >= 6 has no label and is simply shifted out.
        if (p < UKUPAN_BROJ_PREDMETA_KOJI_MOGU_DA_SE_TRAZE)
        {
            nizIndexaDaLiSeTraziDatiPredmet[p] = nizIndexaDaLiSeTraziDatiPredmet[UKUPAN_BROJ_PREDMETA_KOJI_MOGU_DA_SE_TRAZE];
            PostaviNatpis(p);
            p = UKUPAN_BROJ_PREDMETA_KOJI_MOGU_DA_SE_TRAZE;
        }
        for (; p < UKUPAN_BROJ_PREDMETA_KOJI_SE_TRAZE - 1; p++) nizIndexaDaLiSeTraziDatiPredmet[p] = nizIndexaDaLiSeTraziDatiPredmet[p + 1];
        // 999 marks an empty entry. PostaviNatpis shows it as a blank label and hides its
        // underlay.
        nizIndexaDaLiSeTraziDatiPredmet[UKUPAN_BROJ_PREDMETA_KOJI_SE_TRAZE - 1] = 999;
        // A hint pointing at the item just found is ended at once.
        if (redniBrojPredmetaNaKojiPokazujeHint == i) NasilnoOkoncajHint();
        // After each find, the port's visibility follows
        // DaLiPostojiSkriveniPredmetUSkrivenojPozadini.
        portDoSkrivenePozadine.SetActive(DaLiPostojiSkriveniPredmetUSkrivenojPozadini());
    }

    /// <summary>
    /// Refreshes label k from the list. A real item shows its name with its own horizontal scale.
    /// For 999 it shows a blank label at scale 1 with the underlay hidden.
    /// </summary>
    void PostaviNatpis(int k)
    {
        int i = nizIndexaDaLiSeTraziDatiPredmet[k];
        ispisPredmeta[k].text = i == 999 ? "" : imenaSvihPredmeta[i];
        ispisPredmeta[k].transform.localScale = new Vector3(i == 999 ? 1 : scaleIspisaPredmeta[i], 1, 1);
        podlogaZaPrikazPredmeta[k].SetActive(i != 999);
    }

    /// <summary>
    /// Adds to this run's score and refreshes the display. The plain number is written first and
    /// LokalizujPrikazTextScore then formats it, before the score animation is prepared.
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
        // Any zoom value above 1 counts as zoomed, so this press undoes the zoom. For the hidden
        // view, SkrivenaPozadinaUvecavaj rebuilds the opened layout with its clock at 1, and the
        // view is marked active again.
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
        // Range of items to enlarge: 30..39 for the hidden view, 0..29 for the main picture.
        int od = skrivena ? UKUPAN_BROJ_PREDMETA_KOJI_SE_NALAZE_U_GLAVNOJ_SLICI : 0;
        for (int i = od; i < (skrivena ? UKUPAN_BROJ_PREDMETA : UKUPAN_BROJ_PREDMETA_KOJI_SE_NALAZE_U_GLAVNOJ_SLICI); i++)
        {
            aktuelnaPozicijaXPredmeta[i] = PREDMET_UVECAN_KOORDINATA_X[i];
            aktuelnaPozicijaYPredmeta[i] = PREDMET_UVECAN_KOORDINATA_Y[i];
            // Hidden items are shifted by the hidden camera's x, so an item with zoomed x 120
            // lands at 10120. Y needs no shift because that camera sits at y 0.
            Uvecaj(predmeti[i], aktuelnaPozicijaXPredmeta[i] + (skrivena ? POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU : 0), aktuelnaPozicijaYPredmeta[i]);
        }
        if (skrivena)
        {
            // Start positions are taken before, and end positions after, the zoom value and
            // background change. This branch touches only the hidden view's elements.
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
        // The port's current position is updated as well, so opening the hidden view while zoomed
        // grows it from the zoomed port.
        aktuelnaPozicijaXPortaDoSkrivenePozadine = PORT_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X;
        aktuelnaPozicijaYPortaDoSkrivenePozadine = PORT_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y;
        Uvecaj(portDoSkrivenePozadine, aktuelnaPozicijaXPortaDoSkrivenePozadine, aktuelnaPozicijaYPortaDoSkrivenePozadine);
        PostaviKrajnjuPozicjiuElemenataZumiranja();
    }

    /// <summary>
    /// Places an object at local (x, y) with z 1 and scales it to the zoomed size 2 in x and y. The
    /// z scale stays 1.
    /// </summary>
    void Uvecaj(GameObject objekat, float x, float y)
    {
        objekat.transform.localPosition = new Vector3(x, y, 1);
        objekat.transform.localScale = new Vector3(MAX_ZUMIRANJE, MAX_ZUMIRANJE, 1);
    }

    void SakrijSkrivenuPozadinu()
    {
        // A zoomed hidden view is un-zoomed through IskljuciZumiranje. Otherwise only
        // UgasiSkrivenuKameru runs.
        if (vrednostZumiranjaSkrivenaLokacija > MIN_ZUMIRANJE) IskljuciZumiranje(); else UgasiSkrivenuKameru();
        IskljuciZoomInSkrivenaLokacija();
        skrivenaPozadina.SetActive(false);
        okvirSkrivenePozadine.SetActive(false);
        // Every hidden item is switched off, found or not. Opening the view again shows only the
        // unfound ones.
        for (int i = UKUPAN_BROJ_PREDMETA_KOJI_SE_NALAZE_U_GLAVNOJ_SLICI; i < UKUPAN_BROJ_PREDMETA; i++) predmeti[i].SetActive(false);
    }

    /// <summary>
    /// Shows the completed screen. The hidden view is closed, the hint ended and progress saved
    /// before anything is drawn, and state 20 then waits for Continue.
    /// </summary>
    void ZavrsiLevel()
    {
        SakrijSkrivenuPozadinu();
        NasilnoOkoncajHint();
        // In this file, progress is written here only, once, when the level finishes. NapustiLevel
        // does not call it.
        SacuvajProgres();
        levelFinishedPozadina.SetActive(true);
        levelFinishedContinue.SetActive(true);
        levelFinishedZvezdicaPredmetiGhost.SetActive(true);
        levelFinishedZvezdicaSrceGhost.SetActive(true);
        levelFinishedZvezdicaSidroGhost.SetActive(true);
        // The items star is lit unconditionally. The heart and anchor stars need all three of
        // their set.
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
        stanjeIgreLevel15 = 20;
    }

    /// <summary>
    /// Replaces Continue with the picture panel and its OK button. State 21 then waits for OK.
    /// </summary>
    void PrikaziDobijenuSliku()
    {
        levelFinishedContinue.SetActive(false);
        levelFinishedDobijenaSlikaPozadina.SetActive(true);
        levelFinishedDobijenaSlikaOK.SetActive(true);
        levelFinishedSlikaZaPrikazSlike.SetActive(true);
        levelFinishedIspisTextaYouGotAPicture.text = stringZaIspisYouGotAPicture;
        stanjeIgreLevel15 = 21;
    }

    bool MouseOverDobijenaSlikaOK(GameObject xxx)
    {
        // Sprite 1 while the mouse is over OK, sprite 0 otherwise. Passing null therefore always
        // restores sprite 0.
        bool iznad = xxx == levelFinishedDobijenaSlikaOK;
        levelFinishedDobijenaSlikaOK.GetComponent<SpriteRenderer>().sprite = mustraLevelFinishedDobijenaSlikaOK[iznad ? 1 : 0].GetComponent<SpriteRenderer>().sprite;
        return iznad;
    }

    // fajl igraca: najvisi nivo 20-22, snimljeni nivo 23-25, poslednji igrani 41-43, zapis nivoa 200+3i, najbolji rezultat 1000+10i
    void SacuvajProgres()
    {
        // The player file is a fixed-position string of digits. It is read whole, edited in place
        // as a char array and written back whole.
        string putanja = Application.persistentDataPath + "/Player" + (activePlayerIndex + 1) + ".text";
        char[] fajl = System.IO.File.ReadAllText(putanja).ToCharArray();
        // i is the zero-based level index. For level 15, i = 14, so its three-digit record is at
        // 242..244 and its best score at 1140..1146.
        int i = brojLevela - 1;
        // The highest level only grows: a stored "012" with level 15 becomes "015", while a stored
        // "020" stays.
        UpisiBroj(fajl, 20, 3, System.Math.Max(brojLevela, int.Parse(new string(fajl, 20, 3))));
        // The field at 23..25 is reset to "000".
        UpisiBroj(fajl, 23, 3, 0);
        UpisiBroj(fajl, 41, 3, brojLevela);
        // The first record digit marks the level as finished. The second is set only for a full
        // anchor set and is never cleared here. The third keeps the best heart count, 0 to 3.
        fajl[200 + 3 * i] = '1';
        if (brojNadjenihSidraUOvomLevelu == UKUPAN_BROJ_SIDRA) fajl[201 + 3 * i] = '1';
        UpisiBroj(fajl, 202 + 3 * i, 1, System.Math.Max(brojNadjenihSrcaUOvomLevelu, fajl[202 + 3 * i] - '0'));
        // The best score uses seven digits and is replaced only by a higher score. UpisiBroj keeps
        // the lowest seven digits of anything larger.
        UpisiBroj(fajl, 1000 + 10 * i, 7, System.Math.Max(currentPlayerBrojPoena, int.Parse(new string(fajl, 1000 + 10 * i, 7))));
        System.IO.File.WriteAllText(putanja, new string(fajl));
    }

    /// <summary>
    /// Writes broj as exactly brojCifara decimal digits, filled from the right, padded with zeros,
    /// with higher digits dropped. For example, 42 in 3 digits gives "042", and 1234 gives "234".
    /// </summary>
    void UpisiBroj(char[] fajl, int pozicija, int brojCifara, int broj)
    {
        for (int k = brojCifara - 1; k >= 0; k--, broj /= 10) fajl[pozicija + k] = (char)('0' + broj % 10);
    }

    /// <summary>
    /// Leaves to the map. It closes the hidden view and deactivates the level, then sets state 0 so
    /// Update stops running level logic. Finally it sends VratiSeNaMapu to the object named Mapa.
    /// </summary>
    void NapustiLevel()
    {
        SakrijSkrivenuPozadinu();
        LevelDeaktiviraj();
        stanjeIgreLevel15 = 0;
        GameObject.Find("Mapa").SendMessage("VratiSeNaMapu");
    }
}
