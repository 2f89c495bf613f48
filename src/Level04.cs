/*
 * Runs one hidden-object level as a state machine. Update dispatches on stanjeIgreLevel04, and
 * PokreniLevel draws 15 distinct sought items (12 from the main picture, 3 from the hidden
 * background) into a shuffled queue whose first 6 entries are shown as labels. In play, Igraj
 * advances the hint, score, clock and star animations, then Dugme raycasts under the pointer and
 * hands each hit to Pritisni, which turns a press into a found item, heart or anchor, or opens the
 * hidden background, zoom, an album or the leave dialog. The hidden background lives around x =
 * 10000 and is seen through its own camera, so MisUSkrivenojPozadini decides which camera maps the
 * pointer. When LevelCompleted reports true, progress is written into the player's text file at
 * fixed character offsets and the results are shown; running out of time in timed mode offers a
 * restart, and leaving goes through a confirm dialog and ends by notifying the Mapa object.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.EventSystems;
using UnityEngine.UI;

public partial class Level04 : MonoBehaviour
{
    public static string docpath;
    /// <summary>
    /// Renders the hidden background; Dugme converts the mouse through this camera whenever
    /// MisUSkrivenojPozadini finds the pointer inside the open hidden area.
    /// </summary>
    public Camera kameraZaSkrivenuPozadinu;

    public const float SIRINA_EKRANA = 2048f;
    public const float VISINA_EKRANA = 1152f;
    /// <summary>
    /// The hidden background is half as wide and two thirds as tall as the 2048 by 1152 screen:
    /// 2048 / 2 = 1024 wide and 1152 / 1.5 = 768 high.
    /// </summary>
    public const float VISINA_SKRIVENE_POZADINE = VISINA_EKRANA / 1.5f;
    public const float SIRINA_SKRIVENE_POZADINE = SIRINA_EKRANA / 2;

    /// <summary>
    /// The hidden background and its items sit around x = 10000, far from the main picture at the
    /// origin. Zoomed hidden items are placed at their own x plus this value, and
    /// MisUSkrivenojPozadini measures the pointer against this point.
    /// </summary>
    public const float POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU = 1000.0f * 10.0f;
    public const float POZICIJA_Y_KAMERE_ZA_SKRIVENU_POZADINU = 0.0f;

    public float trenutnaPozicijaXKamereZaSkrivenuPozadinu;
    public float trenutnaPozicijaYKamereZaSkrivenuPozadinu;

    // tekstove koje imaju svi levelovi
    public GameObject slikaZaIspisPredmeta;
    public GameObject slikaZaIspisPredmetaKadaPadaju;
    public GameObject slikaZaIspisPreostalogBrojaPredmeta;
    public GameObject slikaZaOstaleTextoveULevelu;
    public Text textScore;
    public Text textTime;
    // tekstovi za level completed
    public GameObject slikaZaTextLevelCompleted;
    public Text textLevelCompletedPoints;
    public Text textLevelCompletedTextPoints;
    public Text textLevelCompletedBrojNadjenihSrcaText;
    public Text textLevelCompletedBrojNadjenihSrcaBroj;
    public Text textLevelCompletedBrojNadjenihSidraText;
    public Text textLevelCompletedBrojNadjenihSidraBroj;

    public GameObject slikaZaMenijeULevelu;
    public GameObject slikaZaMenijeULeveluSkrivenaLokacija;
    //
    public Image[] images;
    //
    // da se da hint
    //
    RaycastHit2D[] hits;

    //
    // konstante o svim levelima u zavisnosti od broja levela i od broja predmeta koji se nalaze u levelu (objektima)
    //
    const int BROJ_BAJTOVA_PODATAKA_O_PROGRESU_IGRACA = 8000;

    const int VISINA_KAMERE = 1152;

    const int UKUPAN_BROJ_NIVOA = 120;

    /// <summary>
    /// Item indices run 0 to 39: 0-29 are in the main picture and 30-39 in the hidden background,
    /// which is the split the loops over predmeti use.
    /// </summary>
    const int UKUPAN_BROJ_PREDMETA = 40;

    const int UKUPAN_BROJ_PREDMETA_KOJI_SE_NALAZE_U_GLAVNOJ_SLICI = 30;

    const int UKUPAN_BROJ_PREDMETA_KOJI_SE_NALAZE_U_DRUGOJ_SLICI = 10;

    /// <summary>
    /// 15 items are sought per run: 12 drawn from the main picture and 3 from the hidden
    /// background, as picked in PokreniLevel.
    /// </summary>
    const int UKUPAN_BROJ_PREDMETA_KOJI_SE_TRAZE = 15;

    /// <summary>
    /// Only the first 6 entries of the sought-item queue have visible labels; the rest wait and
    /// move up as labels free in NadjenPredmet.
    /// </summary>
    const int UKUPAN_BROJ_PREDMETA_KOJI_MOGU_DA_SE_TRAZE = 6;

    const int UKUPAN_BROJ_PREDMETA_KOJI_SE_TRAZE_U_GLAVNOJ_SLICI = 12;

    const int UKUPAN_BROJ_PREDMETA_KOJI_SE_TRAZE_U_DRUGOJ_SLICI = 3;

    /// <summary>
    /// Number of rows in textUMeniju; the time's-up menu writes all 10 of them, blanking the ones
    /// it does not use.
    /// </summary>
    const int UKUPAN_BROJ_REDOVA_U_MENIJU = 10;

    public string stringZaIspisYouGotAPicture;
    public string stringZaLokalizacijuOff;
    public string stringZaLokalizacijuPrikazaKoseCrteZaBrojPredmeta;
    public string stringZaLokalizacijuHiljada;
    public string stringTimeDveTacke;
    public string stringRELAXED;
    public string stringITEMS;


    // pozadina i podloga za hint
    const int POZADINA_KOORDINATA_X = 0;
    const int POZADINA_KOORDINATA_Y = 0;

    const int PODLOGA_ZA_HINT_KOORDINATA_X = -923;
    /// <summary>
    /// Integer division truncates toward zero, so -923 / 2 is -461 and this Y is -486.
    /// </summary>
    const int PODLOGA_ZA_HINT_KOORDINATA_Y = PODLOGA_ZA_HINT_KOORDINATA_X / 2 - 25;

    const int PODLOGA_ZA_PREDMETE_KOORDINATA_X = 0;
    const int PODLOGA_ZA_PREDMETE_KOORDINATA_Y = -483;


    // sve glavne funkcije levela

    const int HINT_KOORDINATA_X = -923;
    /// <summary>
    /// Same derivation as the hint background, giving -486.
    /// </summary>
    const int HINT_KOORDINATA_Y = HINT_KOORDINATA_X / 2 - 25;

    const int BACK_TO_MAIN_MENU_KOORDINATA_X = +928;
    const int BACK_TO_MAIN_MENU_KOORDINATA_Y = -531;

    const int ZOOM_IN_KOORDINATA_X = +928;
    const int ZOOM_IN_KOORDINATA_Y = -460;

    const int SCORE_KOORDINATA_X = -697;
    const int SCORE_KOORDINATA_Y = 544;

    /// <summary>
    /// Mirrors the score corner across the vertical axis: x = 697.
    /// </summary>
    const int TIME_KOORDINATA_X = -SCORE_KOORDINATA_X;
    const int TIME_KOORDINATA_Y = 544;

    //
    // pomocne konstante
    //
    float pozadinaCentarXOsa;
    float pozadinaCentarYOsa;

    float skrivenaPozadinaCentarXOsa;
    float skrivenaPozadinaCentarYOsa;

    float PORT_DO_SKRIVENE_POZADINE_KOORDINATA_X;
    float PORT_DO_SKRIVENE_POZADINE_KOORDINATA_Y;

    float PORT_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X;
    float PORT_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y;

    //

    float aktuelnaPozicijaXPortaDoSkrivenePozadine;
    float aktuelnaPozicijaYPortaDoSkrivenePozadine;

    float aktuelnaPozicijaXSkrivenePozadine;
    float aktuelnaPozicijaYSkrivenePozadine;

    float pocetnaPozicijaXSkrivenePozadine;
    float pocetnaPozicijaYSkrivenePozadine;

    float KRAJNJA_POZICIJA_X_SKRIVENE_POZADINE;
    /// <summary>
    /// Set true when the port is pressed open. MisUSkrivenojPozadini treats every point as outside
    /// while it is false, the hint choice depends on it, and the leave dialog's No returns to state
    /// 12 or 1 by it.
    /// </summary>
    public bool skrivenaPozadinaAktivna = false;

    //
    // nove konstante vezane za skrivenu pozadinu
    //
    const float MAX_BRZINA_UDALJAVANJA_ZVEZDICE_DO_SKRIVENE_POZADINE = 30f;

    const int MAX_BROJ_ZVEZDICA_SKRIVENE_POZADINE = 30;

    const float TRAJANJE_ZVEZDICA_SKRIVENE_POZADINE = 1.5f;

    const float VREME_KADA_POCINJE_GASENJE_ZVEZDICE = 1.0f;

    const float MIN_CEKANJE_NA_SLEDECU_ZVEZDICU_SKRIVENE_POZADINE = 0.05f;
    const float MAX_CEKANJE_NA_SLEDECU_ZVEZDICU_SKRIVENE_POZADINE = 0.1f;

    const float MIN_SCALE_ZVEZDICE_SKRIVENE_POZADINE = 0.35f;
    const float MAX_SCALE_ZVEZDICE_SKRIVENE_POZADINE = 0.55f;

    const float MIN_POMERAJ_ZVEZDICE_SKRIVENE_POZADINE = 3f;
    const float MAX_POMERAJ_ZVEZDICE_SKRIVENE_POZADINE = 2f;

    const float POCETNA_MAX_UDALJENOST_ZVEZDICE_SKRIVENE_POZADINE_OD_MISA = 5;

    public bool animacijaUTokuBarJedneZvezdiceSkrivenePozadine = false;

    float protekloVremeOdPrethodneIspusteneZvezdice;
    float vremeCekanjaDoNaredneZvezdice;

    /// <summary>
    /// Points gathered in this run; DodajPoene adds to it, ZavrsiLevel shows it, and SacuvajProgres
    /// stores it only if it beats the saved best for this level.
    /// </summary>
    int currentPlayerBrojPoena;
    public int currentPlayerPreostaloVreme;
    /// <summary>
    /// Remaining time that Igraj compares with zero; PokreniLevel resets it to
    /// UKUPNO_VREME_IGRANJA_TIMED_MODE on every start.
    /// </summary>
    float currentPlayerFloatPreostaloVreme;
    /// <summary>
    /// 0 means timed mode, the only mode in which Igraj ends the run when the clock reaches zero.
    /// PokreniLevel loads it as the digit at character 37 of the player file.
    /// </summary>
    public int currentPlayerTimedRelaxedMode;

    //
    // konstante za ispisivanje naziva objekata nadjenih u datom levelu
    //
    const float SIRINA_ZA_ISPIS_IMENA_PREDMETA = 420f;
    const float PROSECNA_SIRINA_SLOVA = 22f;
    const float STANDARDNA_SIRINA_ZA_ISPIS_PREDMETA = 1f;

    //
    // konstante za animacije svih tabela...
    //

    const float UKUPNO_VREME_ANIMIRANJA_FADE_IN = 0.25f;
    const float UKUPNO_VREME_ANIMIRANJA_FADE_IN_SKRIVENA_POZADINA = 0.25f;
    const float TOTAL_TIME_OF_ANIMATION = 0.25f;

    float timeOfAnimationFadeIn;
    float timeOfAnimationFadeInSkrivenaPozadina;

    const float UKUPNO_VREME_ANIMACIJE_FADE_IN_TABLE_SA_NATPISOM = 0.3f;

    //
    // konstante za action pozicije u odnosu na neki objekat
    //
    const int UKUPAN_BROJ_SRCA = 3;
    const int UKUPAN_BROJ_SIDRA = 3;
    const int UKUPAN_BROJ_ZIVOTINJA = 9;
    const int UKUPAN_BROJ_BRODOVA = 3;

    /// <summary>
    /// Per-run counts shown as n/total in ispisPreostalogBrojaPredmeta slots 2 (items), 0 (hearts)
    /// and 3 (anchors); ZavrsiLevel lights the heart and anchor stars only when their count equals
    /// 3.
    /// </summary>
    int brojNadjenihPredmetaUOvomLevelu;
    int brojNadjenihSrcaUOvomLevelu;
    int brojAnimiranihZivotinjaUOvomLevelu;
    int brojNadjenihSidraUOvomLevelu;

    /// <summary>
    /// Halved values give x = -735, y = -500; the animal album icon constants give -735, -493.
    /// </summary>
    const float ZIVOTINJA_KOORDINATA_X = -1470f/2;
    const float ZIVOTINJA_KOORDINATA_Y = -1000f/2;

    const float ALBUM_ZIVOTINJA_KOORDINATA_X = -1470f/2;
    const float ALBUM_ZIVOTINJA_KOORDINATA_Y = -986f/2;

    /// <summary>
    /// Mirror of the animal position, 735, -500; the ship album icon constants give 734, -492.
    /// </summary>
    const float BROD_KOORDINATA_X = 1470f/2;
    const float BROD_KOORDINATA_Y = -1000f/2;

    const float ALBUM_BROD_KOORDINATA_X = 1468f/2;
    const float ALBUM_BROD_KOORDINATA_Y = -984f/2;

    //
    // promene za prikaz animacije konacnog broja osvojenih Srca
    //
    const float BRZINA_POMERANJA_POENA_SRCE_SIDRO = 1200f;

    const int MAX_BROJ_ZVEZDICA_PO_POENU_SRCE_SIDRO = 100;
    const float MIN_SCALE_ZVEZDICA_POEN_SRCE_SIDRO = 0.3f;
    const float MAX_SCALE_ZVEZDICA_POEN_SRCE_SIDRO = 0.6f;

    const float UKUPNO_VREME_ANIMIRANJA_ZIVOTINJA_1 = 0.3f;
    const float UKUPNO_VREME_ANIMIRANJA_ZIVOTINJA_2 = 2f;
    const float UKUPNO_VREME_ANIMIRANJA_ZIVOTINJA_3 = 0.3f;

    bool animacija1BrodovaUToku = false;
    bool animacija2BrodovaUToku = false;
    bool animacija3BrodovaUToku = false;
    bool otpoceloAnimiranjeBroda = false;
    float timeOfAnimation1Brodova;
    float timeOfAnimation2Brodova;
    float timeOfAnimation3Brodova;

    const float UKUPNO_VREME_ANIMIRANJA_BRODOVA_1 = 0.3f;
    const float UKUPNO_VREME_ANIMIRANJA_BRODOVA_2 = 2f;
    const float UKUPNO_VREME_ANIMIRANJA_BRODOVA_3 = 0.3f;

    //
    // zamisao o broju poena kada osvojimo novi Score
    //
    const int SCORE_VELICINA_FONTA = 40;
    const int TIME_VELICINA_FONTA = 40;

    const int SCORE_TEXT_POMERAJ_X = 190;
    const int SCORE_TEXT_POMERAJ_Y = 53;
    const int TIME_TEXT_POMERAJ_X = 110;
    const int TIME_TEXT_POMERAJ_Y = 53;

    const float BRZINA_POMERANJA_POENA = 1200f;

    public bool animiranjePoena = false;
    public bool animiranjeScore = false;
    public bool animiranjeZvezdicaPoen = false;

    const float UKUPNO_VREME_ANIMIRANJA_SCORE = 0.5f;

    const int MAX_BROJ_ZVEZDICA_PO_POENU = 100;
    const float MIN_SCALE_ZVEZDICA_POEN = 0.3f;
    const float MAX_SCALE_ZVEZDICA_POEN = 0.6f;

    const float VREME_ANIMIRANJA_ZVEZDICA_POEN = 2;
    const float MINIMALNA_VREDNOST_PAUZA_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN = 0.003f;

    const float DELTA_TIME_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN = 0.03f;
    const float DELTA_POZICIJA_X_U_ODNOSU_NA_POENZVEZDICA_POEN = 20;
    const float DELTA_POZICIJA_Y_U_ODNOSU_NA_POENZVEZDICA_POEN = 20;
    const float BRZINA_PADANA_ZVEZDICA_POEN = 10;

    float timeOfAnimationScore;


    //
    // hinting svega u levelu
    //

    public GameObject slikaZaHint;
    public Button buttonZaHint;
    public ColorBlock theColor;

    public GameObject[] mustraHint;
    GameObject hintHint;

    const int BROJ_ZVEZDICA_ZA_HINT = 8;

    const float KASNJENJE_ZVEZDICE = 0.12f;

    const float POLUPRECNIK_KRUGA_ROTACIJE_ZVEZDICA_ZA_HINT = 50.0f;
    /// <summary>
    /// Index of the item the running hint points at; NadjenPredmet ends the hint when that exact
    /// item is found.
    /// </summary>
    public int redniBrojPredmetaNaKojiPokazujeHint;

    public float trenutnoVremePunjenjaHint;

    float pocetnaPozicijaXHint;
    float pocetnaPozicijaYHint;

    float krajnjaPozicijaXHint;
    float krajnjaPozicijaYHint;

    float timeOfAnimationHintTotal;

    public bool hintUToku;

    const float UKUPNO_VREME_ANIMACIJE_HINT1 = 2.00f;
    const float UKUPNO_VREME_ANIMACIJE_HINT2 = 5.00f;
    const float VREME_OKRETANJA_ZVEZDICE_HINT2 = 0.38f;
    const float UKUPNO_VREME_ANIMACIJE_HINT3 = 7.00f;

    public bool animiranjeNadjenogPredmeta;

    //
    // promenljive za animaciju zoom in
    //
    const float UKUPNO_VREME_ANIMACIJE_ZOOM_IN = 0.50f;
    /// <summary>
    /// Zoom factor: 1 is the normal layout and 2 the zoomed one. Uvecaj scales by MAX_ZUMIRANJE,
    /// and PromeniZumiranje treats any value above MIN_ZUMIRANJE as already zoomed in.
    /// </summary>
    const float MIN_ZUMIRANJE = 1.00f;
    const float MAX_ZUMIRANJE = 2.00f;
    const float MAX_UDALJENOST_OD_IVICE_X_OSE_HINT_JURI_EKRAN = 50.0f * 3.0f;
    const float MAX_UDALJENOST_OD_IVICE_Y_OSE_HINT_JURI_EKRAN = 50.0f * 3.0f;
    const float MAX_POMERAJ_JURENJA_HINTA = 1000.0f;
    float timeOfAnimationZoomIn;

    public bool zumiranjeUkljuceno;
    public bool zumiranjeUkljucenoSkrivenaLokacija;
    public bool zumiranjeUkljucenoSkriveneLokacije;

    float pozadinaCentarXOsaUvecan;
    float pozadinaCentarYOsaUvecan;

    float skrivenaPozadinaCentarXOsaUvecan;
    float skrivenaPozadinaCentarYOsaUvecan;

    float mousePosX;
    float mousePosY;

    float oldMousePosX;
    float oldMousePosY;

    float deltaMousePosX;
    float deltaMousePosY;

    float maxRastojanjeOdCentraEkranaDoObjektaNaKojiPokazujeHintXOsa;
    float maxRastojanjeOdCentraEkranaDoObjektaNaKojiPokazujeHintYOsa;

    //
    // promenljive za level completed animaciju
    //
    const float LEAVE_CURRENT_LEVEL_POZADINA_KOORDINATA_X = 0.0f;
    const float LEAVE_CURRENT_LEVEL_POZADINA_KOORDINATA_Y = 0.0f;

    const float LEAVE_CURRENT_LEVEL_YES_KOORDINATA_X = -135.0f;
    const float LEAVE_CURRENT_LEVEL_YES_KOORDINATA_Y = -160.0f;

    const float LEAVE_CURRENT_LEVEL_NO_KOORDINATA_X = 135.0f;
    const float LEAVE_CURRENT_LEVEL_NO_KOORDINATA_Y = -160.0f;

    const float LEAVE_CURRENT_LEVEL_MENI_NASLOV_KOORDINATA_X = 0f;
    const float LEAVE_CURRENT_LEVEL_MENI_NASLOV_KOORDINATA_Y = 150.0f;

    const float LEAVE_CURRENT_LEVEL_MENI_PRVI_RED_KOORDINATA_X = 0f;
    const float LEAVE_CURRENT_LEVEL_MENI_PRVI_RED_KOORDINATA_Y = 30.0f;

    const float LEAVE_CURRENT_LEVEL_MENI_DRUGI_RED_KOORDINATA_X = 0f;
    const float LEAVE_CURRENT_LEVEL_MENI_DRUGI_RED_KOORDINATA_Y = -30.0f;

    const float UKUPNO_VREME_TRAJANJA_ANIMACIJE_LEAVE_CURRENT_LEVEL = 0.25f;

    float timeOfAnimationLeaveCurrentLevel;

    //
    // promenljive za game over animaciju
    //
    const float TIMES_UP_POZADINA_KOORDINATA_X = 0.0f;
    const float TIMES_UP_POZADINA_KOORDINATA_Y = 0.0f;

    const float TIMES_UP_TRY_AGAIN_KOORDINATA_X = 0.0f;
    const float TIMES_UP_TRY_AGAIN_KOORDINATA_Y = -190.0f;

    const float TIMES_UP_MENI_NASLOV_KOORDINATA_X = 0f;
    const float TIMES_UP_MENI_NASLOV_KOORDINATA_Y = 200.0f;

    const float TIMES_UP_MENI_PRVI_RED_KOORDINATA_X = 0f;
    const float TIMES_UP_MENI_PRVI_RED_KOORDINATA_Y = 120.0f;

    const float TIMES_UP_MENI_DRUGI_RED_KOORDINATA_X = 0f;
    const float TIMES_UP_MENI_DRUGI_RED_KOORDINATA_Y = 60.0f;

    const float TIMES_UP_MENI_TRECI_RED_KOORDINATA_X = 0f;
    const float TIMES_UP_MENI_TRECI_RED_KOORDINATA_Y = -20.0f;

    const float TIMES_UP_MENI_CETVRTI_RED_KOORDINATA_X = 0f;
    const float TIMES_UP_MENI_CETVRTI_RED_KOORDINATA_Y = -80.0f;

    const float UKUPNO_VREME_TRAJANJA_ANIMACIJE_TIMES_UP = 0.25f;

    float timeOfAnimationTimesUp;

    //
    // promenljive za level finished animaciju
    //
    const float LEVEL_FINISHED_POZADINA_KOORDINATA_X = 0.0f;
    const float LEVEL_FINISHED_POZADINA_KOORDINATA_Y = 0.0f;

    const float LEVEL_FINISHED_CONTINUE_KOORDINATA_X = 0f;
    const float LEVEL_FINISHED_CONTINUE_KOORDINATA_Y = -200.0f;

    const float LEVEL_FINISHED_NASLOV_KOORDINATA_X = 0f;
    const float LEVEL_FINISHED_NASLOV_KOORDINATA_Y = 210.0f;

    const float LEVEL_FINISHED_PRVI_RED_KOORDINATA_X = -210.0f;
    const float LEVEL_FINISHED_PRVI_RED_KOORDINATA_Y = 125.0f;

    const float LEVEL_FINISHED_DRUGI_RED_KOORDINATA_X = -460.0f;
    const float LEVEL_FINISHED_DRUGI_RED_KOORDINATA_Y = 65.0f;

    const float LEVEL_FINISHED_TRECI_RED_KOORDINATA_X = 460.0f;
    const float LEVEL_FINISHED_TRECI_RED_KOORDINATA_Y = 65.0f;

    const float LEVEL_FINISHED_CETVRTI_RED_KOORDINATA_X = -460.0f;
    const float LEVEL_FINISHED_CETVRTI_RED_KOORDINATA_Y = 5.0f;

    const float LEVEL_FINISHED_PETI_RED_KOORDINATA_X = 460.0f;
    const float LEVEL_FINISHED_PETI_RED_KOORDINATA_Y = 5.0f;


    const float LEVEL_FINISHED_ZVEZDICA_PREDMETI_KOORDINATA_X = -100.0f;
    const float LEVEL_FINISHED_ZVEZDICA_PREDMETI_KOORDINATA_Y = -75.0f;
    const float LEVEL_FINISHED_ZVEZDICA_SRCE_KOORDINATA_X = 0.0f;
    const float LEVEL_FINISHED_ZVEZDICA_SRCE_KOORDINATA_Y = -75.0f;
    const float LEVEL_FINISHED_ZVEZDICA_SIDRO_KOORDINATA_X = 100.0f;
    const float LEVEL_FINISHED_ZVEZDICA_SIDRO_KOORDINATA_Y = -75.0f;
    const float UKUPNO_VREME_TRAJANJA_ANIMACIJE_LEVEL_FINISHED = 0.25f;

    float timeOfAnimationLevelFinished;
    //
    // promenljive za watch out animaciju
    //
    const float WATCH_OUT_POZADINA_KOORDINATA_X = 687.0f;
    const float WATCH_OUT_POZADINA_KOORDINATA_Y = 50.0f;

    const float WATCH_OUT_OK_KOORDINATA_X = 687.0f;
    const float WATCH_OUT_OK_KOORDINATA_Y = -140.0f;

    const float WATCH_OUT_STRELICA_KOORDINATA_X = 697.0f;
    const float WATCH_OUT_STRELICA_KOORDINATA_Y = 420.0f;

    const float WATCH_OUT_BRZINA_STRELICE = 10.0f;
    const float AMPLITUDA_STRELICE = 20f;

    float trenutnaPozicijaXWatchOutStrelica;
    float trenutnaPozicijaYWatchOutStrelica;
    float timeOfAnimationStrelica;

    const float WATCH_OUT_NASLOV_KOORDINATA_X = 687f;
    const float WATCH_OUT_NASLOV_KOORDINATA_Y = 240.0f;

    const float WATCH_OUT_PRVI_RED_KOORDINATA_X = 687f;
    const float WATCH_OUT_PRVI_RED_KOORDINATA_Y = 160.0f;

    const float WATCH_OUT_DRUGI_RED_KOORDINATA_X = 687f;
    const float WATCH_OUT_DRUGI_RED_KOORDINATA_Y = 100.0f;

    const float WATCH_OUT_TRECI_RED_KOORDINATA_X = 687f;
    const float WATCH_OUT_TRECI_RED_KOORDINATA_Y = 40.0f;

    const float WATCH_OUT_CETVRTI_RED_KOORDINATA_X = 687f;
    const float WATCH_OUT_CETVRTI_RED_KOORDINATA_Y = -20.0f;

    const float UKUPNO_VREME_TRAJANJA_ANIMACIJE_WATCH_OUT = 0.25f;

    float timeOfAnimationWatchOut;
    public bool watchOutJeAktiviran;

    //
    // promenljive za relaxed mode animaciju
    //
    const float RELAXED_MODE_POZADINA_KOORDINATA_X = 597f;
    const float RELAXED_MODE_POZADINA_KOORDINATA_Y = 50.0f;

    const float RELAXED_MODE_OK_KOORDINATA_X = 597f;
    const float RELAXED_MODE_OK_KOORDINATA_Y = -210.0f;

    const float RELAXED_MODE_TOGLE_KOORDINATA_X = 487.0f;
    const float RELAXED_MODE_TOGLE_KOORDINATA_Y = -120.0f;

    const float RELAXED_MODE_NASLOV_KOORDINATA_X = 597f;
    const float RELAXED_MODE_NASLOV_KOORDINATA_Y = 290.0f;

    const float RELAXED_MODE_PRVI_RED_KOORDINATA_X = 597f;
    const float RELAXED_MODE_PRVI_RED_KOORDINATA_Y = 200.0f;

    const float RELAXED_MODE_DRUGI_RED_KOORDINATA_X = 597f;
    const float RELAXED_MODE_DRUGI_RED_KOORDINATA_Y = 140.0f;

    const float RELAXED_MODE_TRECI_RED_KOORDINATA_X = 597f;
    const float RELAXED_MODE_TRECI_RED_KOORDINATA_Y = 60.0f;

    const float RELAXED_MODE_CETVRTI_RED_KOORDINATA_X = 597f;
    const float RELAXED_MODE_CETVRTI_RED_KOORDINATA_Y = 0.0f;

    const float RELAXED_MODE_PETI_RED_KOORDINATA_X = 657f;
    const float RELAXED_MODE_PETI_RED_KOORDINATA_Y = -80.0f;

    const float UKUPNO_VREME_TRAJANJA_ANIMACIJE_RELAXED_MODE = 0.25f;

    float timeOfAnimationRelaxedMode;

    // animacija LEVEL COMPLETED
    const float LEVEL_COMPLETED_KOORDINATA_X = 130f;
    const float LEVEL_COMPLETED_KOORDINATA_Y = 125f;

    const float TEXT_LEVEL_COMPLETED_POINTS_KOORDINATA_X = 205.0f;
    const float TEXT_LEVEL_COMPLETED_POINTS_KOORDINATA_Y = 125;

    const float ZVEZDICA1_KOORDINATA_X = -200.0f;
    const float ZVEZDICA1_KOORDINATA_Y = 250f;

    const float ZVEZDICA2_KOORDINATA_X = -200.0f;
    const float ZVEZDICA2_KOORDINATA_Y = 250f;

    const float ZVEZDICA3_KOORDINATA_X = -200.0f;
    const float ZVEZDICA3_KOORDINATA_Y = 250f;

    const float TEXT_LEVEL_COMPLETED_TEXT_POINTS_KOORDINATA_X = -200.0f;
    const float TEXT_LEVEL_COMPLETED_TEXT_POINTS_KOORDINATA_Y = +125;

    const float TEXT_LEVEL_COMPLETED_BROJ_NADJENIH_SRCA_TEXT_KOORDINATA_X = -200.0f;
    const float TEXT_LEVEL_COMPLETED_BROJ_NADJENIH_SRCA_TEXT_KOORDINATA_Y = +65;

    const float TEXT_LEVEL_COMPLETED_BROJ_NADJENIH_SRCA_BROJ_KOORDINATA_X = 255f;
    const float TEXT_LEVEL_COMPLETED_BROJ_NADJENIH_SRCA_BROJ_KOORDINATA_Y = +65;

    const float TEXT_LEVEL_COMPLETED_BROJ_NADJENIH_SIDRA_TEXT_KOORDINATA_X = -200.0f;
    const float TEXT_LEVEL_COMPLETED_BROJ_NADJENIH_SIDRA_TEXT_KOORDINATA_Y = +5;

    const float TEXT_LEVEL_COMPLETED_BROJ_NADJENIH_SIDRA_BROJ_KOORDINATA_X = 255f;
    const float TEXT_LEVEL_COMPLETED_BROJ_NADJENIH_SIDRA_BROJ_KOORDINATA_Y = +5;

    // promenljive za animaciju zvezdica sa score i time

    const float MINIMALNA_ALPHA_ZVEZDICE_SCORE_TIME = 0.5f;

    const float AMPLITUDA_PUTANJE_ZVEZDICE_SCORE_TIME = 500.0f;

    const float UKUPNO_VREME_ANIMIRANJA_JEDNE_ZVEZDICE_SCORE_TIME = 1.5f;
    const float VREME_IZMEDJU_SUSEDNIH_ZVEZDICA = 0.1f;

    const int BROJ_POENA_ZA_JEDNU_SEKUNDU = 1;
    const int BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU = 4 * 1000;
    const int VREME_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU = 4 * 100;

    // UVECANJE 1: od 10%
    // ALPHA: 50% do 100%      

    const float UVECANJE_ZVEZDICE123 = 1.1f;
    const float MIN_ALPHA_ZVEZDICE123 = 0.5f;

    const float UKUPNO_VREME_ANIMIRANJA_ZVEZDICA123 = 0.5f;

    const float UKUPNO_VREME_ANIMIRANJA_PRIKAZA_BROJA_NADJENIH_PREDMETA_TEXT_SRCE_SIDRO = 1.0f;
    const float UKUPNO_VREME_ANIMIRANJA_PRIKAZA_BROJA_NADJENIH_PREDMETA_BROJ_SRCE_SIDRO = 0.5f;
    const float UKUPNO_VREME_ANIMIRANJA_PRIKAZA_BROJA_OSVOJENIH_ZVEZDICA = 0.5f;

    int brojPoenaIgracaLevelCompleted;
    int brojPoenaIgracaLevelCompletedIzTimedMode;
    int brojPoenaIgracaLevelCompletedIzRelaxedMode;
    int ukupanPrebaceniBrojPoena;
    int brojPoenaKojiSePrikazujuUScore;


    int vremeKojeSePrikazujeUTime;

    int brojPoenaIgracaIzScore;
    int brojPoenaIgracaIzTime;

    const float MIN_PROTEKLO_VREME_ZA_NOVU_FRAME_OBRADU_PREBACIVANJA_POENA = 0.01f;
    float ukupnoProtekloVremeOdPrethodnogPrebacivanjaPoena;

    int indexPoslednjeIspusteneZvezdiceScore;
    int indexPoslednjeIspusteneZvezdiceTime;

    bool animiranjeUTokuIzScore;
    bool animiranjeUTokuIzTime;

    float timeOfAnimationPrikazBrojaNadjenihSrcaTextToZero;
    float timeOfAnimationPrikazBrojaNadjenihSrcaBrojToZero;
    float timeOfAnimationPrikazBrojaNadjenihSidraTextToZero;
    float timeOfAnimationPrikazBrojaNadjenihSidraBrojToZero;
    float timeOfAnimationPrikazBrojaOsvojenihZvezdicaToZero;

    bool cekamoPrikazPoena;

    float preostaloVremeDoIzpustanjaSledeceZvezdiceTime;

    //
    //
    const int MAX_BROJ_ZVEZDICA_IZ_SCORE_LEVEL_COMPLETED = 300;
    /// <summary>
    /// Score stars start at the score corner (-697, 544) and time stars at the time corner (697,
    /// 544).
    /// </summary>
    const float POCETNA_POZICIJA_ZVEZDICE_IZ_SCORE_KOORDINATA_X = SCORE_KOORDINATA_X;
    const float POCETNA_POZICIJA_ZVEZDICE_IZ_SCORE_KOORDINATA_Y = SCORE_KOORDINATA_Y;

    const int MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED = 1000;
    const float POCETNA_POZICIJA_ZVEZDICE_IZ_TIME_KOORDINATA_X = +TIME_KOORDINATA_X;
    const float POCETNA_POZICIJA_ZVEZDICE_IZ_TIME_KOORDINATA_Y = TIME_KOORDINATA_Y;

    //
    //

    const int MAX_BROJ_FREJMOVA_ZA_CEKANJE = 1000 * 20;

    int indexZaCekanje;

    //
    //

    const float UKUPNO_VREME_ANIMACIJE_KLIK_U_PRAZNO = 0.4f;
    const float POCETNA_VELICINA_KLIK_U_PRAZNO = 0f;
    const float POCETNA_ALPHA_KLIK_U_PRAZNO = 0f;

    float klikUPraznoKoordinataX;
    float klikUPraznoKoordinataY;

    float klikUPraznoSkriveneLokacijeKoordinataX;
    float klikUPraznoSkriveneLokacijeKoordinataY;

    float timeOfAnimationKlikUPrazno;

    bool animacijaUTokuKlikUPrazno = false;


    //
    // mustre za nadjene, kliknute predmete u levelu...
    //

    // pozadina
    public GameObject mustraPozadina;

    //
    // podloge za Hint i za Imena predmeta
    //

    public GameObject mustraPodlogaZaHint;
    public GameObject mustraPodlogaZaImenaPredmeta;

    // za port do skrivene pozadine
    public GameObject[] mustraPortDoSkrivenePozadine;
    public GameObject mustraZvezdiceZaPortDoSkrivenePozadine;

    // za skrivenu lokaciju i okvir oko nje...
    public GameObject mustraSkrivenaPozadina;
    public GameObject mustraOkvirSkrivenePozadine;

    // objekti koji se imaju u svakom levelu...
    public GameObject[] mustraZoomIn;
    public GameObject[] mustraBackToMainMenu;
    public GameObject[] mustraAlbumZivotinja;
    public GameObject[] mustraAlbumBrodova;
    public GameObject[] mustraPredmeti;
    public GameObject[] mustraPredmetiCeli;

    public GameObject mustraPodlogaZaPrikazPredmeta;

    // za hint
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

    // za prekidanje levela
    public GameObject mustraLeaveCurrentLevelPozadina;
    public GameObject[] mustraLeaveCurrentLevelYes;
    public GameObject[] mustraLeaveCurrentLevelNo;

    // za kraj igranja
    public GameObject mustraTimesUpPozadina;
    public GameObject[] mustraTimesUpTryAgain;

    // nadjenu sve predmete
    public GameObject mustraLevelFinishedPozadina;
    public GameObject[] mustraLevelFinishedContinue;
    public GameObject[] mustraLevelFinishedZvezdica;

    //
    // watch out animacija
    //
    public GameObject mustraWatchOutPozadina;
    public GameObject[] mustraWatchOutOK;
    public GameObject mustraWatchOutStrelica;

    //
    // relaxed mode animacija
    //
    public GameObject mustraRelaxedModePozadina;
    public GameObject[] mustraRelaxedModeOK;
    public GameObject[] mustraRelaxedModeToggleSkrivenaLokacija;

    //
    // zvezdice za score i time
    //
    public GameObject mustraZvezdicaScore;
    public GameObject mustraZvezdicaTime;

    //
    // klik u prazno
    //

    public GameObject mustraKlikUPrazno;


    //
    // sve stvari od ovog sveta (ovih levela)
    //

    GameObject pozadina;

    GameObject podlogaZaHint;
    GameObject podlogaZaImenaPredmeta;

    GameObject zoomIn;

    GameObject zoomInSkrivenaLokacija;

    GameObject backToMainMenu;

    GameObject albumZivotinja;

    GameObject albumBrodova;

    GameObject score;

    GameObject time;

    GameObject portDoSkrivenePozadine;
    GameObject krugZaVaranjePortaSkrivenePozadine;

    GameObject skrivenaPozadina;
    GameObject okvirSkrivenePozadine;

    // za prekidanje levela

    GameObject leaveCurrentLevelPozadina;
    GameObject leaveCurrentLevelPozadinaSkrivenaLokacija;

    GameObject leaveCurrentLevelYes;
    GameObject leaveCurrentLevelYesSkrivenaLokacija;

    GameObject leaveCurrentLevelNo;
    GameObject leaveCurrentLevelNoSkrivenaLokacija;

    // za kraj igre

    GameObject timesUpPozadina;
    GameObject timesUpPozadinaSkrivenaLokacija;

    GameObject timesUpTryAgain;
    GameObject timesUpTryAgainSkrivenaLokacija;

    // za kraj levela

    GameObject levelFinishedPozadina;

    GameObject levelFinishedZvezdicaPredmetiGhost;
    GameObject levelFinishedZvezdicaSrceGhost;
    GameObject levelFinishedZvezdicaSidroGhost;

    GameObject levelFinishedZvezdicaPredmeti;
    GameObject levelFinishedZvezdicaSrce;
    GameObject levelFinishedZvezdicaSidro;

    GameObject levelFinishedContinue;

    //
    // watch out animacija
    //
    GameObject watchOutPozadina;
    GameObject watchOutPozadinaSkrivenaLokacija;
    GameObject watchOutOK;
    GameObject watchOutOKSkrivenaLokacija;
    GameObject watchOutStrelica;
    GameObject watchOutStrelicaSkrivenaLokacija;


    //
    // promenljive za relaxed mode animaciju
    //
    GameObject relaxedModePozadina;

    GameObject relaxedModePozadinaSkrivenaLokacija;

    GameObject relaxedModeOK;

    GameObject relaxedModeOKSkrivenaLokacija;

    GameObject relaxedModeToggleSkrivenaLokacija;

    public GameObject slikaZaLevelTimedRelaxedMode;

    public Toggle levelTimedRelaxedModeToggle;

    public LevelTimedRelaxedModeScript levelTimedRelaxedModeScript;

    //
    // klik u prazno
    //
    GameObject klikUPrazno;

    GameObject klikUPraznoSkriveneLokacije;

    //
    // animacija dobijanja druge slike (prethodno skrivene slike)
    //
    public GameObject levelFinishedSlikaZaPrikazSlike;
    public Text levelFinishedIspisTextaYouGotAPicture;

    const float LEVEL_FINISHED_DOBIJENA_SLIKA_OK_KOORDINATA_X = +307;
    const float LEVEL_FINISHED_DOBIJENA_SLIKA_OK_KOORDINATA_Y = -178;
    const float LEVEL_FINISHED_DOBIJENA_SLIKA_TEXT_KOORDINATA_X = -332;
    const float LEVEL_FINISHED_DOBIJENA_SLIKA_TEXT_KOORDINATA_Y = -178;
    const float UKUPNO_VREME_ANIMACIJE_LEVEL_FINISHED_DOBIJENA_SLIKA_ZOOM_IN_OUT = 0.3f;
    float timeOfAnimationLevelFinishedDobijenaSlika;

    //
    public GameObject[] mustraLevelFinishedDobijenaSlikaPozadina;
    public GameObject[] mustraLevelFinishedDobijenaSlikaOK;

    GameObject levelFinishedDobijenaSlikaPozadina;
    GameObject levelFinishedDobijenaSlikaOK;

    //
    // ANIMIRANJE SKRIVENE POZADINE !!!
    //
    bool ppAnimacijaUTokuBarJedneZvezdiceSkrivenePozadine = false;
    const float PP_VREME_NAKON_KOGA_POKAZUJEMO_SKRIVENU_POZADINU = 20;
    const float PP_VREME_CEKANJA_DO_NAREDNE_ZVEZDICE = 0.02f;
    const int PP_BROJ_ZVEZDICA_KOJE_ISPUSTAMO = 10;
    float ppProtekloVremeOdPocetkaPrethodnogPrikazivanjaSkrivenePozadine;

    //
    // konstante za osvetljenje piksela...
    //
    const float MAX_OSVETLJENJE = 1.0f;
    const float MIN_OSVETLJENJE = 0.0f;

    //
    // promenljive za animiranje zivotinja...
    //

    const float SIRINA_ZA_ISPIS_IMENA_ZIVOTINJE = 330;
    const float PROSECNA_SIRINA_SLOVA_ZIVOTINJE = 20;

    const float UKUPNO_VREME_ANIMIRANJA_FADE_IN_ZIVOTONJA = 0.25f;


    const int UKUPAN_BROJ_LEVELA_U_MAPI = 60;
    int aktivnaStranicaZivotinje;
    const int ZIVOTINJE_STRELICA_PREVIOUS_POZICIJA_X = -870;
    const int ZIVOTINJE_STRELICA_PREVIOUS_POZICIJA_Y = 0;
    const int ZIVOTINJE_STRELICA_NEXT_POZICIJA_X = 870;
    const int ZIVOTINJE_STRELICA_NEXT_POZICIJA_Y = 0;
    const int ZIVOTINJE_BACK_POZICIJA_X = -5;
    const int ZIVOTINJE_BACK_POZICIJA_Y = -500;
    const int UKUPAN_BROJ_SVIH_ZIVOTINJA = 9 * 20;
    const int BROJ_ZIVOTINJA_PO_STRANICI = 3 * 6;
    /// <summary>
    /// 9 * 20 = 180 animals at 18 per page gives exactly 10 pages, with no partial last page.
    /// </summary>
    const int BROJ_LISTOVA_ZIVOTINJA = UKUPAN_BROJ_SVIH_ZIVOTINJA / BROJ_ZIVOTINJA_PO_STRANICI;
    const int POMERAJ_IMENA_ZIVOTINJE_X = 0;
    const int POMERAJ_IMENA_ZIVOTINJE_Y = -140;
    const float UVECANJE_ZIVOTINJE = 1.0f;

    /// <summary>
    /// Slots for the 18 animals on a page: a 3 by 3 grid on the left (Z0-Z8, x -700/-450/-200) and
    /// a matching one on the right (Z9-Z17, x 190/440/690), with rows at y 340, 40 and -260.
    /// </summary>
    const int POZ_X_Z0 = -700;
    const int POZ_Y_Z0 = +340;
    const int POZ_X_Z1 = -450;
    const int POZ_Y_Z1 = +340;
    const int POZ_X_Z2 = -200;
    const int POZ_Y_Z2 = +340;
    const int POZ_X_Z3 = -700;
    const int POZ_Y_Z3 = +40;
    const int POZ_X_Z4 = -450;
    const int POZ_Y_Z4 = +40;
    const int POZ_X_Z5 = -200;
    const int POZ_Y_Z5 = +40;
    const int POZ_X_Z6 = -700;
    const int POZ_Y_Z6 = -260;
    const int POZ_X_Z7 = -450;
    const int POZ_Y_Z7 = -260;
    const int POZ_X_Z8 = -200;
    const int POZ_Y_Z8 = -260;

    const int POZ_X_Z9 = +190;
    const int POZ_Y_Z9 = +340;
    const int POZ_X_Z10 = +440;
    const int POZ_Y_Z10 = +340;
    const int POZ_X_Z11 = +690;
    const int POZ_Y_Z11 = +340;
    const int POZ_X_Z12 = +190;
    const int POZ_Y_Z12 = +40;
    const int POZ_X_Z13 = +440;
    const int POZ_Y_Z13 = +40;
    const int POZ_X_Z14 = +690;
    const int POZ_Y_Z14 = +40;
    const int POZ_X_Z15 = +190;
    const int POZ_Y_Z15 = -260;
    const int POZ_X_Z16 = +440;
    const int POZ_Y_Z16 = -260;
    const int POZ_X_Z17 = +690;
    const int POZ_Y_Z17 = -260;

    float timeOfAnimationPrikazZivotinja;

    //
    // mustre za animiranje zivotinja
    //
    public GameObject mustraPodlogaZaPrikazZivotinja;
    public GameObject[] mustraZivotinjeStrelicaPrevious;
    public GameObject[] mustraZivotinjeStrelicaNext;
    public GameObject[] mustraZivotinjeBack;
    public GameObject[] mustraZivotinjeAlbum;
    public GameObject[] mustraZivotinjeAlbumSilueta;

    //
    // sve stvari od ovog sveta
    //
    GameObject podlogaZaPrikazZivotinja;
    GameObject zivotinjeStrelicaPrevious;
    GameObject zivotinjeStrelicaNext;
    GameObject zivotinjeBack;

    public GameObject slikaZaIspisImenaZivotinja;

    //
    // promenljive za animiranje brodova...
    //

    const float SIRINA_ZA_ISPIS_IMENA_BRODOVA = 400;
    const float PROSECNA_SIRINA_SLOVA_BRODOVA = 20;

    const float UKUPNO_VREME_ANIMIRANJA_FADE_IN_BRODOVA = 0.25f;


    int aktivnaStranicaBrodova;
    const int BRODOVI_STRELICA_PREVIOUS_POZICIJA_X = -870;
    const int BRODOVI_STRELICA_PREVIOUS_POZICIJA_Y = 0;
    const int BRODOVI_STRELICA_NEXT_POZICIJA_X = 870;
    const int BRODOVI_STRELICA_NEXT_POZICIJA_Y = 0;
    const int BRODOVI_BACK_POZICIJA_X = -5;
    const int BRODOVI_BACK_POZICIJA_Y = -500;
    const int UKUPAN_BROJ_SVIH_BRODOVA = 6 * 10;
    const int BROJ_BRODOVA_PO_STRANICI = 12;
    /// <summary>
    /// 6 * 10 = 60 ships at 12 per page gives 5 pages.
    /// </summary>
    const int BROJ_LISTOVA_BRODOVA = UKUPAN_BROJ_SVIH_BRODOVA / BROJ_BRODOVA_PO_STRANICI;
    const int POMERAJ_IMENA_BRODOVA_X = 0;
    const int POMERAJ_IMENA_BRODOVA_Y = -140;
    const float UVECANJE_BRODOVA = 1.0f;

    /// <summary>
    /// Slots for the 12 ships on a page: two grids of 2 columns by 3 rows, left at x -650/-250 and
    /// right at x 240/640, with rows at y 330, 30 and -270.
    /// </summary>
    const int POZ_X_B0 = -650;
    const int POZ_Y_B0 = +330;
    const int POZ_X_B1 = -250;
    const int POZ_Y_B1 = +330;
    const int POZ_X_B2 = -650;
    const int POZ_Y_B2 = +(30);
    const int POZ_X_B3 = -250;
    const int POZ_Y_B3 = +(30);
    const int POZ_X_B4 = -650;
    const int POZ_Y_B4 = -270;
    const int POZ_X_B5 = -250;
    const int POZ_Y_B5 = -270;

    const int POZ_X_B6 = +240;
    const int POZ_Y_B6 = +330;
    const int POZ_X_B7 = +640;
    const int POZ_Y_B7 = +330;
    const int POZ_X_B8 = +240;
    const int POZ_Y_B8 = +(30);
    const int POZ_X_B9 = +640;
    const int POZ_Y_B9 = +(30);
    const int POZ_X_B10 = +240;
    const int POZ_Y_B10 = -270;
    const int POZ_X_B11 = +640;
    const int POZ_Y_B11 = -270;

    float timeOfAnimationPrikazBrodova;

    //
    // mustre za animiranje brodova
    //
    public GameObject mustraPodlogaZaPrikazBrodova;
    public GameObject[] mustraBrodoviStrelicaPrevious;
    public GameObject[] mustraBrodoviStrelicaNext;
    public GameObject[] mustraBrodoviBack;
    public GameObject[] mustraBrodoviAlbum;
    public GameObject[] mustraBrodoviAlbumSilueta;

    //
    // sve stvari od ovog sveta
    //
    GameObject podlogaZaPrikazBrodova;
    GameObject brodoviStrelicaPrevious;
    GameObject brodoviStrelicaNext;
    GameObject brodoviBack;

    public GameObject slikaZaIspisImenaBrodova;

    // STANJE NIVOA: 0 nije na ekranu, 1 igra, 2-5 napustanje nivoa, 6-8 album, 11-13 skrivena pozadina, 14-15 isteklo vreme, 20 nivo zavrsen, 21 dobijena slika
    public int stanjeIgreLevel04;
    /// <summary>
    /// Chooses which album states 6-8 drive: true for ships (button code 104), false for animals
    /// (103).
    /// </summary>
    private bool prikazBrodova;

    /// <summary>
    /// Fills in texts the scene left null, builds the level with InitLevel and hides it at once;
    /// play begins only when PokreniLevel is called.
    /// </summary>
    void Start()
    {
        // vrednosti koje scena ne zadaje
        stringZaLokalizacijuPrikazaKoseCrteZaBrojPredmeta ??= "/";
        // The thousands text falls back to the value held by GameManager.
        stringZaLokalizacijuHiljada ??= GameManager.stringZaLokalizacijuHiljada;
        stringZaIspisYouGotAPicture ??= "You got a picture!";
        stringRELAXED ??= "RELAXED";
        stringITEMS ??= "ITEMS";
        InitLevel();
        LevelDeaktiviraj();
    }

    // nijedan nivo ne cuva trazene i nadjene predmete, pa se nastavak igra ispocetka
    public void NastaviLevel(int brojLevela) { PokreniLevel(brojLevela); }

    public void PokreniLevel(int brojLevela)
    {
        PostaviBrojLevelaIPreostaloVreme(brojLevela);
        // The menu object is found by name to learn which player is active; that index also
        // selects the player file.
        activePlayerIndex = GameObject.Find("MenuScript").GetComponent<MenuScript>().activePlayerIndex;
        // For index 0 the path ends in Player1.text. The character at position 37 is read as a
        // digit by subtracting '0', so '0' gives timed mode and any other digit skips the time
        // limit.
        currentPlayerTimedRelaxedMode = System.IO.File.ReadAllText(Application.persistentDataPath + "/Player" + (activePlayerIndex + 1) + ".text")[37] - '0';
        IskljuciZumiranje();
        // Zoom and any running hint are ended before the tables they read are cleared.
        NasilnoOkoncajHint();
        currentPlayerBrojPoena = 0;
        textScore.text = "";
        // The sought flags must be zero before picking, because the picking loop redraws any index
        // whose flag is already 1.
        System.Array.Clear(currentPlayerDaLiSeTraziDatiPredmet, 0, UKUPAN_BROJ_PREDMETA);
        System.Array.Clear(currentPlayerDaLiJeNadjenDatiPredmet, 0, UKUPAN_BROJ_PREDMETA);
        System.Array.Clear(currentPlayerDaLiJeNadjenoDatoSrce, 0, UKUPAN_BROJ_SRCA);
        System.Array.Clear(currentPlayerDaLiJeNadjenoDatoSidro, 0, UKUPAN_BROJ_SIDRA);
        // 12 trazenih predmeta iz glavne slike i 3 iz skrivene pozadine, izmesani; prvih 6 je ispisano
        for (int k = 0; k < UKUPAN_BROJ_PREDMETA_KOJI_SE_TRAZE; k++)
        {
            int i;
            // Random.Range with ints excludes the upper bound, so picks 0-11 come from 0-29 and
            // picks 12-14 from 30-39. An index already flagged is drawn again, which keeps the 15
            // picks distinct.
            do i = k < UKUPAN_BROJ_PREDMETA_KOJI_SE_TRAZE_U_GLAVNOJ_SLICI ? UnityEngine.Random.Range(0, UKUPAN_BROJ_PREDMETA_KOJI_SE_NALAZE_U_GLAVNOJ_SLICI) : UnityEngine.Random.Range(UKUPAN_BROJ_PREDMETA_KOJI_SE_NALAZE_U_GLAVNOJ_SLICI, UKUPAN_BROJ_PREDMETA);
            while (currentPlayerDaLiSeTraziDatiPredmet[i] == 1);
            currentPlayerDaLiSeTraziDatiPredmet[i] = 1;
            // Inside-out shuffle: slot k takes the value at a random slot m in 0..k, and the new
            // pick goes to m. Example: at k = 3 with pick 17 and m = 1, the old slot 1 value moves
            // to slot 3 and 17 lands in slot 1. The queue ends as a random order of all 15 picks,
            // so the 3 hidden items can appear anywhere in it.
            int m = UnityEngine.Random.Range(0, k + 1);
            nizIndexaDaLiSeTraziDatiPredmet[k] = nizIndexaDaLiSeTraziDatiPredmet[m];
            nizIndexaDaLiSeTraziDatiPredmet[m] = i;
        }
        // Labels 0-5 show queue entries 0-5.
        for (int k = 0; k < UKUPAN_BROJ_PREDMETA_KOJI_MOGU_DA_SE_TRAZE; k++) PostaviNatpis(k);
        // The clock is filled in both modes; only timed mode ends the run when it runs out.
        currentPlayerFloatPreostaloVreme = UKUPNO_VREME_IGRANJA_TIMED_MODE;
        PostaviTrenutnoVremePunjenjaHint(false);
        LevelAktiviraj(false, 0);
        // Play state is entered only after the level has been shown.
        stanjeIgreLevel04 = 1;
    }

    void Update()
    {
        // Plain white, passed as both colours to the leave and time's-up fades.
        Color bela = new Color(1, 1, 1, 1);
        switch (stanjeIgreLevel04)
        {
            case 1: // igra u glavnoj slici
            case 12: // igra u skrivenoj pozadini
                Igraj();
                break;
            case 2: // napustanje nivoa: fade in
                {
                    bool uspesno = LevelFadeInLeaveCurrentLevel(bela, bela);
                    if (uspesno) stanjeIgreLevel04 = 3;
                }
                break;
            case 3: // Yes (1) ili No (2)
                {
                    // Dugme returns 0 until a button is pressed; 1 (Yes) leads to state 4 and 2
                    // (No) to state 5.
                    int dugme = Dugme(MouseOverLeaveCurrentLevel, MouseNotOverLeaveCurrentLevel, PritisnutoDugmeLeaveCurrentLevel, 0);
                    if (dugme > 0)
                    {
                        // The clock is reset so the fade-out in states 4 and 5 starts from zero.
                        SetTimeOfAnimationLeaveCurrentLevelToZero();
                        stanjeIgreLevel04 = 3 + dugme;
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
                        // No returns to the screen the dialog was opened from: state 12 if the
                        // hidden background is still marked active, otherwise the main picture.
                        if (stanjeIgreLevel04 == 4) NapustiLevel(); else stanjeIgreLevel04 = skrivenaPozadinaAktivna ? 12 : 1;
                    }
                }
                break;
            case 6: // album: fade in
                {
                    bool uspesno = prikazBrodova ? PrikazBrodovaAnimirajFadeInElemenata() : PrikazZivotinjaAnimirajFadeInElemenata();
                    if (uspesno) stanjeIgreLevel04 = 7;
                }
                break;
            case 7: // album: Previous (1), Next (2), Back (3)
                {
                    // -10 is the no-press code here, so a press handler that answers 0 is still
                    // taken as the result and stops later hits from being tried; only 1, 2 and 3
                    // act.
                    int dugme = prikazBrodova ? Dugme(PrikazBrodovaMouseOver, PrikazBrodovaMouseNotOver, PrikazBrodovaPritisnutoDugme, -10) : Dugme(PrikazZivotinjaMouseOver, PrikazZivotinjaMouseNotOver, PrikazZivotinjaPritisnutoDugme, -10);
                    if (dugme == 1) { if (prikazBrodova) PrikazBrodovaPrevious(); else PrikazZivotinjaPrevious(); }
                    if (dugme == 2) { if (prikazBrodova) PrikazBrodovaNext(); else PrikazZivotinjaNext(); }
                    if (dugme == 3)
                    {
                        // Both album clocks are zeroed whichever album is open, so the fade-out of
                        // either one starts from zero.
                        MapaSetTimeOfAnimationPrikazBrodovaToZero();
                        MapaSetTimeOfAnimationPrikazZivotinjaToZero();
                        stanjeIgreLevel04 = 8;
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
                        // The album always closes back to the main picture; the hidden background
                        // was already closed when the album opened.
                        stanjeIgreLevel04 = 1;
                    }
                }
                break;
            case 11: // skrivena pozadina se otvara
                {
                    // Once the opening animation reports done, play continues inside the hidden
                    // background as state 12.
                    bool uspesno = SkrivenaPozadinaUvecavaj();
                    if (uspesno) stanjeIgreLevel04 = 12;
                }
                break;
            case 13: // skrivena pozadina se zatvara
                {
                    bool uspesno = SkrivenaPozadinaUmanjuj();
                    if (uspesno)
                    {
                        // The background is fully hidden only after the shrink animation has
                        // finished.
                        SakrijSkrivenuPozadinu();
                        stanjeIgreLevel04 = 1;
                    }
                }
                break;
            case 14: // isteklo vreme: fade in
                {
                    bool uspesno = LevelFadeInTimesUp(bela, bela);
                    if (uspesno) stanjeIgreLevel04 = 15;
                }
                break;
            case 15: // Try again
                // Try again rebuilds the run from scratch with new random items; LevelDeaktiviraj
                // comes first, so PokreniLevel starts from a hidden level.
                if (Dugme(MouseOverTimesUp, MouseNotOverTimesUp, PritisnutoDugmeTimesUp, 0) == 1)
                {
                    LevelDeaktiviraj();
                    PokreniLevel(brojLevela);
                }
                break;
            case 20: // nivo zavrsen: Continue vodi na mapu, a na prva dva pojavljivanja nivoa najpre na dobijenu sliku
                // No hover effect here: mouseOver always answers false and mouseNotOver does
                // nothing, so only a press on the Continue object yields 1.
                if (Dugme(xxx => false, () => { }, xxx => xxx == levelFinishedContinue ? 1 : 0, 0) == 1)
                {
                    if (DaLiImaSlike()) PrikaziDobijenuSliku(); else NapustiLevel();
                }
                break;
            case 21: // dobijena slika: OK vodi na mapu
                // The not-over action passes null, which never equals the OK button, so it
                // restores the button's normal sprite.
                if (Dugme(MouseOverDobijenaSlikaOK, () => MouseOverDobijenaSlikaOK(null), xxx => xxx == levelFinishedDobijenaSlikaOK ? 1 : 0, 0) == 1) NapustiLevel();
                break;
        }
    }

    /// <summary>
    /// One frame of play in states 1 and 12. Animations and the clock advance first, then Dugme
    /// processes the pointer through Pritisni, and then the frame checks, in this order, for
    /// closing the hidden background, completion and time-out. Because completion is checked before
    /// time-out, a final item found on the last tick still completes the level.
    /// </summary>
    void Igraj()
    {
        PuniHint();
        AnimirajHint();
        AnimirajScore();
        SmanjujVreme();
        AnimirajZvezdiceSkrivenePozadine();
        AnimirajZvezdiceSkrivenePozadinePovremenoBezObziraGdeJeMis();
        // Dugme also refreshes hits, which the next line reads, so this call has to come first.
        int dugme = Dugme(MouseOverSkrivenaPozadina, MouseNotOverSkrivenaPozadina, Pritisni, 0);
        // Hovering the port to the hidden background starts its stars, whether or not it is
        // pressed.
        foreach (RaycastHit2D hit in hits) if (hit.collider.gameObject == portDoSkrivenePozadine) AktivirajAnimiranjeZvezdicaSkrivenePozadine();
        // pritisak van otvorene skrivene pozadine je zatvara
        if (dugme == 0 && Input.GetMouseButtonDown(0) && stanjeIgreLevel04 == 12 && !MisUSkrivenojPozadini())
        {
            // dugme is 0 only when Pritisni handled nothing, so a press on a button or item does
            // not also close the hidden background. Zeroing the clock starts the shrink in state
            // 13.
            timeOfAnimationFadeInSkrivenaPozadina = 0;
            stanjeIgreLevel04 = 13;
        }
        if (LevelCompleted())
        {
            // ZavrsiLevel moves to state 20, after which Update no longer calls Igraj.
            ZavrsiLevel();
        }
        else if (currentPlayerTimedRelaxedMode == 0 && currentPlayerFloatPreostaloVreme <= 0)
        {
            // A time-out closes the hidden background and ends the hint before the menu rows are
            // filled.
            SakrijSkrivenuPozadinu();
            NasilnoOkoncajHint();
            string[] s = { "Time's up", "Try again to find all the items in time." };
            for (int i = 0; i < UKUPAN_BROJ_REDOVA_U_MENIJU; i++)
            {
                textUMeniju[i].text = i < s.Length ? s[i] : "";
                // Row 0 is the title, at size 50 and y 200; every other row uses size 40 at the
                // first-row y of 120, and only row 1 holds text.
                textUMeniju[i].fontSize = i == 0 ? 50 : 40;
                textUMeniju[i].transform.localPosition = new Vector3(0, i == 0 ? TIMES_UP_MENI_NASLOV_KOORDINATA_Y : TIMES_UP_MENI_PRVI_RED_KOORDINATA_Y, 1);
            }
            timesUpPozadina.SetActive(true);
            timesUpTryAgain.SetActive(true);
            slikaZaMenijeULevelu.SetActive(true);
            SetTimeOfAnimationTimesUpToZero();
            stanjeIgreLevel04 = 14;
        }
    }

    // objekti pod misem se nude redom dok jedan ne odgovori; vraca kod pritisnutog dugmeta ili nista
    int Dugme(System.Func<GameObject, bool> mouseOver, System.Action mouseNotOver, System.Func<GameObject, int> pritisnuto, int nista)
    {
        // Uses the hidden camera when the pointer lies inside the open hidden area, so the pointer
        // maps into the world around x = 10000, where the hidden objects lie.
        Camera kamera = MisUSkrivenojPozadini() ? kameraZaSkrivenuPozadinu : Camera.main;
        // A zero-length direction returns every collider under the point. The result stays in the
        // hits field for Igraj to read.
        hits = Physics2D.RaycastAll(kamera.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
        bool iznad = false;
        int kod = nista;
        foreach (RaycastHit2D hit in hits)
        {
            GameObject xxx = hit.collider.gameObject;
            // mouseOver is asked of each hit in turn until one answers true; hits after that are
            // not asked.
            if (!iznad) iznad = mouseOver(xxx);
            // On the frame the left button goes down, pritisnuto is tried hit by hit until it
            // returns something other than nista, and that first answer is the result. Example
            // with nista = 0: for hits [A, B], A answers 0 and B answers 1, so the result is 1.
            if (kod == nista && Input.GetMouseButtonDown(0)) kod = pritisnuto(xxx);
        }
        // mouseNotOver runs only when no hit was hovered, which includes the case of nothing under
        // the pointer.
        if (!iznad) mouseNotOver();
        return kod;
    }

    /// <summary>
    /// True only when the hidden background is open and the pointer, converted by its camera, lies
    /// within 512 on x and 384 on y of (10000, 0), which is the 1024 by 768 area, edges included.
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
        // While the hidden background is open, presses outside it ignore main-picture items,
        // hearts and anchors; zoom and the panel buttons still answer.
        bool vanSkrivenePozadine = stanjeIgreLevel04 == 12 && !MisUSkrivenojPozadini();
        // A result of 0 or more is the index of a hidden item under the pointer; the loop below
        // replaces it when xxx is a sought main-picture item.
        int i = PritisnutoDugmeSkrivenaPozadinaIznadPredmeta(xxx);
        for (int k = 0; k < UKUPAN_BROJ_PREDMETA_KOJI_SE_NALAZE_U_GLAVNOJ_SLICI; k++)
        {
            // Only sought items count, so pressing an item that is not on the list does nothing
            // here.
            if (predmeti[k] == xxx && currentPlayerDaLiSeTraziDatiPredmet[k] == 1 && !vanSkrivenePozadine) i = k;
        }
        if (i >= 0)
        {
            NadjenPredmet(i);
            return 1;
        }
        // Hearts and anchors share one loop because both counts are 3.
        for (int k = 0; k < UKUPAN_BROJ_SRCA && !vanSkrivenePozadine; k++)
        {
            if (srce[k] == xxx)
            {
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
                // Lights the ship-album anchor marker at the count before this find: the first
                // anchor lights marker 0 and the label then reads 1/3.
                prikazSidraZaBrodove[brojNadjenihSidraUOvomLevelu].SetActive(true);
                ispisPreostalogBrojaPredmeta[3].text = ++brojNadjenihSidraUOvomLevelu + stringZaLokalizacijuPrikazaKoseCrteZaBrojPredmeta + UKUPAN_BROJ_SIDRA;
                return 1;
            }
        }
        if (portDoSkrivenePozadine == xxx && !skrivenaPozadinaAktivna)
        {
            skrivenaPozadina.SetActive(true);
            okvirSkrivenePozadine.SetActive(true);
            // Hidden items are shown only if still unfound, because every close of the background
            // hides all of them.
            for (int k = UKUPAN_BROJ_PREDMETA_KOJI_SE_NALAZE_U_GLAVNOJ_SLICI; k < UKUPAN_BROJ_PREDMETA; k++) predmeti[k].SetActive(currentPlayerDaLiJeNadjenDatiPredmet[k] == 0);
            // The opening animation starts from the port's current position, zoomed or not.
            pocetnaPozicijaXSkrivenePozadine = aktuelnaPozicijaXPortaDoSkrivenePozadine;
            pocetnaPozicijaYSkrivenePozadine = aktuelnaPozicijaYPortaDoSkrivenePozadine;
            timeOfAnimationFadeInSkrivenaPozadina = 0;
            skrivenaPozadinaAktivna = true;
            UkljuciZoomInSkrivenaLokacija();
            stanjeIgreLevel04 = 11;
            return 1;
        }
        // A press on zoom toggles the main picture; the return below still reports it as handled.
        if (zoomIn == xxx) PromeniZumiranje(false);
        int dugme = PritisnutoDugmeSkrivenaPozadina(xxx);
        // Codes from PritisnutoDugmeSkrivenaPozadina: 101 hint, 102 zoom inside the hidden
        // background, 103 animal album, 104 ship album, 109 leave.
        if (dugme == 101)
        {
            // Hint mode 1 is used only when the hidden background is open and still holds a hidden
            // item; otherwise mode 0.
            PostaviPocenteVrednostiZaHint(skrivenaPozadinaAktivna && DaLiPostojiSkriveniPredmetUSkrivenojPozadini() ? 1 : 0);
            hintUToku = true;
        }
        if (dugme == 102) PromeniZumiranje(true);
        if (dugme == 103 || dugme == 104)
        {
            // The hidden background is closed before the album opens, and the album starts
            // darkened with its fade clock at zero for state 6.
            SakrijSkrivenuPozadinu();
            prikazBrodova = dugme == 104;
            if (prikazBrodova) MapaAktivirajPrikazBrodova(activePlayerIndex); else MapaAktivirajPrikazZivotinja(activePlayerIndex);
            MapaZatamniPrikazBrodova();
            MapaZatamniPrikazZivotinja();
            MapaSetTimeOfAnimationPrikazBrodovaToZero();
            MapaSetTimeOfAnimationPrikazZivotinjaToZero();
            stanjeIgreLevel04 = 6;
        }
        if (dugme == 109)
        {
            // Ten entries, one per menu row; the unused ones are blank.
            string[] s = { "Leave level", "Do you want to leave this level?", "The items found in it will be lost.", "", "", "", "", "", "", "" };
            AktivirajLeaveCurrentLevel(s, 50, 40);
            ZatamniLeaveCurrentLevel();
            SetTimeOfAnimationLeaveCurrentLevelToZero();
            stanjeIgreLevel04 = 2;
        }
        // 1 tells Dugme the press was handled, and 0 lets Dugme try the next hit under the
        // pointer.
        return zoomIn == xxx || dugme > 0 ? 1 : 0;
    }

    /// <summary>
    /// Records a found sought item: it marks it found, hides it, scores it, updates the n/15 label
    /// and removes it from the queue, ending the hint if the hint pointed at it.
    /// </summary>
    void NadjenPredmet(int i)
    {
        currentPlayerDaLiJeNadjenDatiPredmet[i] = 1;
        predmeti[i].SetActive(false);
        DodajPoene(brojPoenaPredmeta[i]);
        ispisPreostalogBrojaPredmeta[2].text = ++brojNadjenihPredmetaUOvomLevelu + stringZaLokalizacijuPrikazaKoseCrteZaBrojPredmeta + UKUPAN_BROJ_PREDMETA_KOJI_SE_TRAZE;
        // sledeci trazeni predmet dolazi na oslobodjeni natpis
        int p = System.Array.IndexOf(nizIndexaDaLiSeTraziDatiPredmet, i);
        // p is the item's queue position. A shown slot (0-5) takes the first waiting entry, at 6,
        // and is redrawn, and the shift then starts from 6; an entry that was still waiting is
        // simply removed. Example: with queue a..o, finding c at 2 makes slot 2 show g, h..o move
        // to 6..13 and 14 becomes 999.
        if (p < UKUPAN_BROJ_PREDMETA_KOJI_MOGU_DA_SE_TRAZE)
        {
            nizIndexaDaLiSeTraziDatiPredmet[p] = nizIndexaDaLiSeTraziDatiPredmet[UKUPAN_BROJ_PREDMETA_KOJI_MOGU_DA_SE_TRAZE];
            PostaviNatpis(p);
            p = UKUPAN_BROJ_PREDMETA_KOJI_MOGU_DA_SE_TRAZE;
        }
        for (; p < UKUPAN_BROJ_PREDMETA_KOJI_SE_TRAZE - 1; p++) nizIndexaDaLiSeTraziDatiPredmet[p] = nizIndexaDaLiSeTraziDatiPredmet[p + 1];
        // 999 marks an empty queue entry; PostaviNatpis draws it as a blank label with its
        // background off, so labels start to vanish once fewer than 6 sought items remain.
        nizIndexaDaLiSeTraziDatiPredmet[UKUPAN_BROJ_PREDMETA_KOJI_SE_TRAZE - 1] = 999;
        if (redniBrojPredmetaNaKojiPokazujeHint == i) NasilnoOkoncajHint();
        // The port's visibility follows DaLiPostojiSkriveniPredmetUSkrivenojPozadini and is
        // re-checked after every find.
        portDoSkrivenePozadine.SetActive(DaLiPostojiSkriveniPredmetUSkrivenojPozadini());
    }

    /// <summary>
    /// Draws queue entry k into label k: either the item name stretched horizontally by that item's
    /// own scale, or, for 999, an empty label at scale 1 with its background hidden.
    /// </summary>
    void PostaviNatpis(int k)
    {
        int i = nizIndexaDaLiSeTraziDatiPredmet[k];
        ispisPredmeta[k].text = i == 999 ? "" : imenaSvihPredmeta[i];
        ispisPredmeta[k].transform.localScale = new Vector3(i == 999 ? 1 : scaleIspisaPredmeta[i], 1, 1);
        podlogaZaPrikazPredmeta[k].SetActive(i != 999);
    }

    /// <summary>
    /// Adds the points, rewrites the score text, lets LokalizujPrikazTextScore reformat it and
    /// restarts the score animation that AnimirajScore plays.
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
        // A factor above 1 means the chosen picture is already zoomed, so this press zooms out.
        if ((skrivena ? vrednostZumiranjaSkrivenaLokacija : vrednostZumiranja) > MIN_ZUMIRANJE)
        {
            IskljuciZumiranje();
            if (skrivena)
            {
                // For the hidden background, after IskljuciZumiranje the opening step runs once
                // with its clock at 1 to lay the background out again, and it is marked active so
                // play stays inside it.
                timeOfAnimationFadeInSkrivenaPozadina = 1;
                SkrivenaPozadinaUvecavaj();
                skrivenaPozadinaAktivna = true;
            }
            return;
        }
        // Zooms in either items 30-39 (hidden) or 0-29 (main), moving each to its stored zoomed
        // position.
        int od = skrivena ? UKUPAN_BROJ_PREDMETA_KOJI_SE_NALAZE_U_GLAVNOJ_SLICI : 0;
        for (int i = od; i < (skrivena ? UKUPAN_BROJ_PREDMETA : UKUPAN_BROJ_PREDMETA_KOJI_SE_NALAZE_U_GLAVNOJ_SLICI); i++)
        {
            aktuelnaPozicijaXPredmeta[i] = PREDMET_UVECAN_KOORDINATA_X[i];
            aktuelnaPozicijaYPredmeta[i] = PREDMET_UVECAN_KOORDINATA_Y[i];
            // Hidden items are shifted by 10000 on x, as their stored positions are taken relative
            // to the hidden background.
            Uvecaj(predmeti[i], aktuelnaPozicijaXPredmeta[i] + (skrivena ? POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU : 0), aktuelnaPozicijaYPredmeta[i]);
        }
        if (skrivena)
        {
            // Start positions are recorded before the layout changes and end positions after it;
            // the main picture below uses the same order.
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
        // The current port position is updated too, because opening the hidden background starts
        // its animation from it.
        aktuelnaPozicijaXPortaDoSkrivenePozadine = PORT_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X;
        aktuelnaPozicijaYPortaDoSkrivenePozadine = PORT_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y;
        Uvecaj(portDoSkrivenePozadine, aktuelnaPozicijaXPortaDoSkrivenePozadine, aktuelnaPozicijaYPortaDoSkrivenePozadine);
        PostaviKrajnjuPozicjiuElemenataZumiranja();
    }

    /// <summary>
    /// Places the object at (x, y) with z = 1 and doubles its x and y scale.
    /// </summary>
    void Uvecaj(GameObject objekat, float x, float y)
    {
        objekat.transform.localPosition = new Vector3(x, y, 1);
        objekat.transform.localScale = new Vector3(MAX_ZUMIRANJE, MAX_ZUMIRANJE, 1);
    }

    /// <summary>
    /// Closes the hidden background at once: if it is zoomed, IskljuciZumiranje handles it,
    /// otherwise UgasiSkrivenuKameru. All items 30-39 are hidden whether found or not, and opening
    /// shows the unfound ones again. It runs before albums, completion, time-out and leaving, even
    /// when the background is not open.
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
    /// Saves progress before showing the results, so the file is written even if Continue is never
    /// pressed. The item star is lit unconditionally, while the heart and anchor stars need 3 of 3.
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
        stanjeIgreLevel04 = 20;
    }

    /// <summary>
    /// Replaces Continue with the picture panel and its OK button; state 21 then waits for OK.
    /// </summary>
    void PrikaziDobijenuSliku()
    {
        levelFinishedContinue.SetActive(false);
        levelFinishedDobijenaSlikaPozadina.SetActive(true);
        levelFinishedDobijenaSlikaOK.SetActive(true);
        levelFinishedSlikaZaPrikazSlike.SetActive(true);
        levelFinishedIspisTextaYouGotAPicture.text = stringZaIspisYouGotAPicture;
        stanjeIgreLevel04 = 21;
    }

    /// <summary>
    /// Shows hover sprite 1 when xxx is the OK button and sprite 0 otherwise; it is also called
    /// with null to reset.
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
        // This is the same file PokreniLevel reads. The whole text is loaded, patched as a char
        // array and written back.
        string putanja = Application.persistentDataPath + "/Player" + (activePlayerIndex + 1) + ".text";
        char[] fajl = System.IO.File.ReadAllText(putanja).ToCharArray();
        // i is the zero-based level index, so level 1 uses characters 200-202 and 1000-1006.
        int i = brojLevela - 1;
        // The highest level reached becomes the larger of this level and the stored three digits.
        UpisiBroj(fajl, 20, 3, System.Math.Max(brojLevela, int.Parse(new string(fajl, 20, 3))));
        // The saved-level field is written as 000.
        UpisiBroj(fajl, 23, 3, 0);
        UpisiBroj(fajl, 41, 3, brojLevela);
        // The level record's first character becomes 1 on every completion; the second becomes 1
        // only when all 3 anchors were found and is never cleared here.
        fajl[200 + 3 * i] = '1';
        if (brojNadjenihSidraUOvomLevelu == UKUPAN_BROJ_SIDRA) fajl[201 + 3 * i] = '1';
        // The third character keeps the best heart count as one digit; for example, stored 2 and
        // found 1 stays 2.
        UpisiBroj(fajl, 202 + 3 * i, 1, System.Math.Max(brojNadjenihSrcaUOvomLevelu, fajl[202 + 3 * i] - '0'));
        // The best score is kept in seven digits; a higher score from this run replaces it.
        UpisiBroj(fajl, 1000 + 10 * i, 7, System.Math.Max(currentPlayerBrojPoena, int.Parse(new string(fajl, 1000 + 10 * i, 7))));
        System.IO.File.WriteAllText(putanja, new string(fajl));
    }

    /// <summary>
    /// Writes broj as exactly brojCifara decimal digits, last digit first, so 7 in 3 places gives
    /// 007. Digits beyond the width are dropped, so 12345 in 3 places gives 345.
    /// </summary>
    void UpisiBroj(char[] fajl, int pozicija, int brojCifara, int broj)
    {
        for (int k = brojCifara - 1; k >= 0; k--, broj /= 10) fajl[pozicija + k] = (char)('0' + broj % 10);
    }

    /// <summary>
    /// Hides everything and sets state 0 so Update ignores the level, then asks the object named
    /// Mapa, via SendMessage, to run VratiSeNaMapu.
    /// </summary>
    void NapustiLevel()
    {
        SakrijSkrivenuPozadinu();
        LevelDeaktiviraj();
        stanjeIgreLevel04 = 0;
        GameObject.Find("Mapa").SendMessage("VratiSeNaMapu");
    }
}
