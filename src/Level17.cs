using UnityEngine;
using UnityEngine.UI;

public partial class Level17 : MonoBehaviour
{
    #region BROJ NIVOA I OSTALE RELEVANTE VREDNOSTI
    private const int BROJ_BAJTOVA_PODATAKA_O_PROGRESU_IGRACA = 8000;

    /// <summary>
    /// The camera height matches VISINA_EKRANA (1152), and with SIRINA_EKRANA (2048) this gives a
    /// 16:9 layout. The coordinates below are in these units and assume the origin is at the screen
    /// centre, so the visible edges are at ±1024 horizontally and ±576 vertically.
    /// </summary>
    private const int VISINA_KAMERE = 1152;
    /// <summary>
    /// There are 120 levels in total, which is two maps of UKUPAN_BROJ_LEVELA_U_MAPI (60) each.
    /// </summary>
    private const int UKUPAN_BROJ_NIVOA = 120;
    private const int UKUPAN_BROJ_PREDMETA = 40;
    private const int UKUPAN_BROJ_SVIH_PREDMETA = 40;
    /// <summary>
    /// The main scene holds 30 items and the hidden scene holds 10, which add up to
    /// UKUPAN_BROJ_PREDMETA (40). If either count changes, the total must change with it.
    /// </summary>
    private const int UKUPAN_BROJ_PREDMETA_KOJI_SE_NALAZE_U_GLAVNOJ_SLICI = 30;
    private const int UKUPAN_BROJ_PREDMETA_KOJI_SE_NALAZE_U_DRUGOJ_SLICI = 10;
    private const int UKUPAN_BROJ_PREDMETA_KOJI_SE_TRAZE = 15;
    private const int UKUPAN_BROJ_PREDMETA_KOJI_MOGU_DA_SE_TRAZE = 6;
    /// <summary>
    /// Of the 15 items searched for per level, 12 are in the main scene and 3 are in the hidden
    /// scene. These two values must add up to UKUPAN_BROJ_PREDMETA_KOJI_SE_TRAZE.
    /// </summary>
    private const int UKUPAN_BROJ_PREDMETA_KOJI_SE_TRAZE_U_GLAVNOJ_SLICI = 12;
    private const int UKUPAN_BROJ_PREDMETA_KOJI_SE_TRAZE_U_DRUGOJ_SLICI = 3;
    private const int UKUPAN_BROJ_REDOVA_U_MENIJU = 10;
    #endregion

    #region OSTALE PROMENLJIVE, LISTE, KOORDINATE, ITD
    public static string docpath;

    public Camera kameraZaSkrivenuPozadinu;

    public const float SIRINA_EKRANA = 2048f;
    public const float VISINA_EKRANA = 1152f;

    /// <summary>
    /// The hidden background is 1024×768, a 4:3 area. It is half the screen width and two thirds of
    /// the screen height (768 of 1152).
    /// </summary>
    public const float VISINA_SKRIVENE_POZADINE = 768f;
    public const float SIRINA_SKRIVENE_POZADINE = 1024f;

    /// <summary>
    /// An x of 10000 lies far beyond the ±1024 half-width of the main screen. This puts the hidden
    /// background camera's view well away from the main background, which sits at the origin.
    /// </summary>
    public const float POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU = 10000f;
    public const float POZICIJA_Y_KAMERE_ZA_SKRIVENU_POZADINU = 0f;

    public float trenutnaPozicijaXKamereZaSkrivenuPozadinu = 0f;
    public float trenutnaPozicijaYKamereZaSkrivenuPozadinu = POZICIJA_Y_KAMERE_ZA_SKRIVENU_POZADINU;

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
    private RaycastHit2D[] hits;

    public string stringZaIspisYouGotAPicture;
    public string stringZaLokalizacijuOff;
    public string stringZaLokalizacijuPrikazaKoseCrteZaBrojPredmeta;
    public string stringZaLokalizacijuHiljada;
    public string stringTimeDveTacke;
    public string stringRELAXED;
    public string stringITEMS;

    private const int POZADINA_KOORDINATA_X = 0;
    private const int POZADINA_KOORDINATA_Y = 0;
    private const int PODLOGA_ZA_HINT_KOORDINATA_X = -923;
    private const int PODLOGA_ZA_HINT_KOORDINATA_Y = -486;
    private const int PODLOGA_ZA_PREDMETE_KOORDINATA_X = 0;
    private const int PODLOGA_ZA_PREDMETE_KOORDINATA_Y = -483;
    /// <summary>
    /// The hint button sits exactly on its pad (-923, -486). The two pairs of values must move
    /// together.
    /// </summary>
    private const int HINT_KOORDINATA_X = -923;
    private const int HINT_KOORDINATA_Y = -486;
    /// <summary>
    /// Back-to-menu and zoom share x = 928, which is 96 units inside the right edge (1024 − 928).
    /// </summary>
    private const int BACK_TO_MAIN_MENU_KOORDINATA_X = 928;
    private const int BACK_TO_MAIN_MENU_KOORDINATA_Y = -531;
    private const int ZOOM_IN_KOORDINATA_X = 928;
    private const int ZOOM_IN_KOORDINATA_Y = -460;
    /// <summary>
    /// Score and time are mirrored about the vertical centre line. At y = 544 they sit 32 units
    /// below the top edge (576 − 544).
    /// </summary>
    private const int SCORE_KOORDINATA_X = -697;
    private const int SCORE_KOORDINATA_Y = 544;
    private const int TIME_KOORDINATA_X = 697;
    private const int TIME_KOORDINATA_Y = 544;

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

    public bool skrivenaPozadinaAktivna;

    private const float MAX_BRZINA_UDALJAVANJA_ZVEZDICE_DO_SKRIVENE_POZADINE = 30f;
    private const int MAX_BROJ_ZVEZDICA_SKRIVENE_POZADINE = 30;
    /// <summary>
    /// A hidden-background star lives 1.5 s and starts fading at 1 s, so the fade takes the last
    /// 0.5 s. VREME_KADA_POCINJE_GASENJE_ZVEZDICE must stay below
    /// TRAJANJE_ZVEZDICA_SKRIVENE_POZADINE.
    /// </summary>
    private const float TRAJANJE_ZVEZDICA_SKRIVENE_POZADINE = 1.5f;
    private const float VREME_KADA_POCINJE_GASENJE_ZVEZDICE = 1f;
    /// <summary>
    /// A gap of 0.05 s to 0.1 s between stars gives 10 to 20 new stars per second.
    /// </summary>
    private const float MIN_CEKANJE_NA_SLEDECU_ZVEZDICU_SKRIVENE_POZADINE = 0.05f;
    private const float MAX_CEKANJE_NA_SLEDECU_ZVEZDICU_SKRIVENE_POZADINE = 0.1f;
    private const float MIN_SCALE_ZVEZDICE_SKRIVENE_POZADINE = 0.35f;
    private const float MAX_SCALE_ZVEZDICE_SKRIVENE_POZADINE = 0.55f;
    private const float MIN_POMERAJ_ZVEZDICE_SKRIVENE_POZADINE = 3f;
    private const float MAX_POMERAJ_ZVEZDICE_SKRIVENE_POZADINE = 2f;
    private const float POCETNA_MAX_UDALJENOST_ZVEZDICE_SKRIVENE_POZADINE_OD_MISA = 5f;

    public bool animacijaUTokuBarJedneZvezdiceSkrivenePozadine;
    private float protekloVremeOdPrethodneIspusteneZvezdice;
    private float vremeCekanjaDoNaredneZvezdice;

    private int currentPlayerBrojPoena;
    public int currentPlayerPreostaloVreme;
    private float currentPlayerFloatPreostaloVreme;
    public int currentPlayerTimedRelaxedMode;

    /// <summary>
    /// At an average letter width of 22, the 420-unit field fits about 19 letters (420 / 22 ≈
    /// 19.1).
    /// </summary>
    private const float SIRINA_ZA_ISPIS_IMENA_PREDMETA = 420f;
    private const float PROSECNA_SIRINA_SLOVA = 22f;
    private const float STANDARDNA_SIRINA_ZA_ISPIS_PREDMETA = 1f;
    private const float SIRINA_ISPISA_PREDMETA_MAX = 420f;
    private const float UOBICAJENO_SKALIRANJE_1_1_PREDMETA = 1f;

    private const float UKUPNO_VREME_ANIMIRANJA_FADE_IN = 0.25f;
    private const float UKUPNO_VREME_ANIMIRANJA_FADE_IN_SKRIVENA_POZADINA = 0.25f;
    private const float TOTAL_TIME_OF_ANIMATION = 0.25f;

    private float timeOfAnimationFadeIn;

    private const float UKUPNO_VREME_ANIMACIJE_FADE_IN_TABLE_SA_NATPISOM = 0.3f;

    private const int UKUPAN_BROJ_SRCA = 3;
    private const int UKUPAN_BROJ_SIDRA = 3;
    private const int UKUPAN_BROJ_SRCA_KOJI_SE_TRAZE_U_LEVELU = 3;
    private const int UKUPAN_BROJ_SIDRA_KOJI_SE_TRAZE_U_LEVELU = 3;
    private const int BROJ_ZVEZDICA_IZ_PORTA_DO_SKRIVENE_POZADINE = 30;
    private const int BROJ_ZVEZDICA_IZ_PP_PORTA_DO_SKRIVENE_POZADINE = 10;
    private const int UKUPAN_BROJ_ZIVOTINJA = 9;
    private const int UKUPAN_BROJ_BRODOVA = 3;

    private int brojNadjenihPredmetaUOvomLevelu;
    private int brojNadjenihSrcaUOvomLevelu;
    private int brojAnimiranihZivotinjaUOvomLevelu;
    private int brojNadjenihSidraUOvomLevelu;

    private const float ZIVOTINJA_KOORDINATA_X = -735f;
    private const float ZIVOTINJA_KOORDINATA_Y = -500f;

    private const float ALBUM_ZIVOTINJA_KOORDINATA_X = -735f;
    private const float ALBUM_ZIVOTINJA_KOORDINATA_Y = -493f;

    private const float BROD_KOORDINATA_X = 735f;
    private const float BROD_KOORDINATA_Y = -500f;

    private const float ALBUM_BROD_KOORDINATA_X = 734f;
    private const float ALBUM_BROD_KOORDINATA_Y = -492f;

    private const float BRZINA_POMERANJA_POENA_SRCE_SIDRO = 1200f;

    private const int MAX_BROJ_ZVEZDICA_PO_POENU_SRCE_SIDRO = 100;
    private const float MIN_SCALE_ZVEZDICA_POEN_SRCE_SIDRO = 0.3f;
    private const float MAX_SCALE_ZVEZDICA_POEN_SRCE_SIDRO = 0.6f;

    private const float UKUPNO_VREME_ANIMIRANJA_ZIVOTINJA_1 = 0.3f;
    private const float UKUPNO_VREME_ANIMIRANJA_ZIVOTINJA_2 = 2f;
    private const float UKUPNO_VREME_ANIMIRANJA_ZIVOTINJA_3 = 0.3f;

    private bool animacija1BrodovaUToku = false;
    private bool animacija2BrodovaUToku = false;
    private bool animacija3BrodovaUToku = false;

    private bool otpoceloAnimiranjeBroda = false;

    private float timeOfAnimation1Brodova;
    private float timeOfAnimation2Brodova;
    private float timeOfAnimation3Brodova;

    private const float UKUPNO_VREME_ANIMIRANJA_BRODOVA_1 = 0.3f;
    private const float UKUPNO_VREME_ANIMIRANJA_BRODOVA_2 = 2f;
    private const float UKUPNO_VREME_ANIMIRANJA_BRODOVA_3 = 0.3f;

    private const int SCORE_VELICINA_FONTA = 40;
    private const int TIME_VELICINA_FONTA = 40;
    private const int SCORE_TEXT_POMERAJ_X = 190;
    private const int SCORE_TEXT_POMERAJ_Y = 53;
    private const int TIME_TEXT_POMERAJ_X = 110;
    private const int TIME_TEXT_POMERAJ_Y = 53;

    private const float BRZINA_POMERANJA_POENA = 1200f;

    private const float UKUPNO_VREME_ANIMIRANJA_SCORE = 0.5f;

    private const int MAX_BROJ_ZVEZDICA_PO_POENU = 100;
    private const float MIN_SCALE_ZVEZDICA_POEN = 0.3f;
    private const float MAX_SCALE_ZVEZDICA_POEN = 0.6f;

    public bool animiranjePoena = false;
    public bool animiranjeScore = false;
    public bool animiranjeZvezdicaPoen = false;

    private const float VREME_ANIMIRANJA_ZVEZDICA_POEN = 2f;
    private const float MINIMALNA_VREDNOST_PAUZA_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN = 0.003f;

    private const float DELTA_TIME_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN = 0.03f;

    private const float DELTA_POZICIJA_X_U_ODNOSU_NA_POENZVEZDICA_POEN = 20f;
    private const float DELTA_POZICIJA_Y_U_ODNOSU_NA_POENZVEZDICA_POEN = 20f;

    private const float BRZINA_PADANA_ZVEZDICA_POEN = 10f;

    private float timeOfAnimationScore;

    public GameObject slikaZaHint;
    public Button buttonZaHint;
    public ColorBlock theColor;
    public GameObject[] mustraHint;
    private GameObject hintHint;
    /// <summary>
    /// With 8 hint stars each delayed by 0.12 s, the last star starts about 0.84 s after the first
    /// (7 × 0.12).
    /// </summary>
    private const int BROJ_ZVEZDICA_ZA_HINT = 8;
    private const float KASNJENJE_ZVEZDICE = 0.12f;
    private const float POLUPRECNIK_KRUGA_ROTACIJE_ZVEZDICA_ZA_HINT = 50f;
    /// <summary>
    /// -5 lies outside any array index range, so it cannot match an item.
    /// </summary>
    public int redniBrojPredmetaNaKojiPokazujeHint = -5;
    public float trenutnoVremePunjenjaHint = -1;
    private float pocetnaPozicijaXHint;
    private float pocetnaPozicijaYHint;
    private float krajnjaPozicijaXHint;
    private float krajnjaPozicijaYHint;
    private float timeOfAnimationHintTotal;
    public bool hintUToku = false;
    private const float UKUPNO_VREME_ANIMACIJE_HINT1 = 2f;
    private const float UKUPNO_VREME_ANIMACIJE_HINT2 = 5f;
    private const float VREME_OKRETANJA_ZVEZDICE_HINT2 = 0.38f;
    private const float UKUPNO_VREME_ANIMACIJE_HINT3 = 7f;

    public bool animiranjeNadjenogPredmeta = false;

    private const float UKUPNO_VREME_ANIMACIJE_ZOOM_IN = 0.5f;
    /// <summary>
    /// At the maximum zoom of 2, the visible part of the 2048×1152 scene is 1024×576.
    /// </summary>
    private const float MIN_ZUMIRANJE = 1f;
    private const float MAX_ZUMIRANJE = 2f;
    private const float MAX_UDALJENOST_OD_IVICE_X_OSE_HINT_JURI_EKRAN = 150f;
    private const float MAX_UDALJENOST_OD_IVICE_Y_OSE_HINT_JURI_EKRAN = 150f;
    private const float MAX_POMERAJ_JURENJA_HINTA = 1000f;
    private float timeOfAnimationZoomIn;
    public bool zumiranjeUkljuceno;
    public bool zumiranjeUkljucenoSkrivenaLokacija = false;
    public bool zumiranjeUkljucenoSkriveneLokacije = false;

    private float pozadinaCentarXOsa;
    private float pozadinaCentarYOsa;

    private float skrivenaPozadinaCentarXOsa;
    private float skrivenaPozadinaCentarYOsa;

    private float pozadinaCentarXOsaUvecan;
    private float pozadinaCentarYOsaUvecan;

    private float skrivenaPozadinaCentarXOsaUvecan;
    private float skrivenaPozadinaCentarYOsaUvecan;

    private float mousePosX;
    private float mousePosY;

    /// <summary>
    /// Mouse positions in screen space are not negative, so -1 cannot be a real earlier sample.
    /// </summary>
    private float oldMousePosX = -1;
    private float oldMousePosY = -1;

    private float deltaMousePosX;
    private float deltaMousePosY;

    private float maxRastojanjeOdCentraEkranaDoObjektaNaKojiPokazujeHintXOsa;
    private float maxRastojanjeOdCentraEkranaDoObjektaNaKojiPokazujeHintYOsa;

    private const float LEAVE_CURRENT_LEVEL_POZADINA_KOORDINATA_X = 0f;
    private const float LEAVE_CURRENT_LEVEL_POZADINA_KOORDINATA_Y = 0f;

    /// <summary>
    /// The Yes and No buttons are mirrored at ±135 on the same row.
    /// </summary>
    private const float LEAVE_CURRENT_LEVEL_YES_KOORDINATA_X = -135f;
    private const float LEAVE_CURRENT_LEVEL_YES_KOORDINATA_Y = -160f;

    private const float LEAVE_CURRENT_LEVEL_NO_KOORDINATA_X = 135f;
    private const float LEAVE_CURRENT_LEVEL_NO_KOORDINATA_Y = -160f;

    private const float LEAVE_CURRENT_LEVEL_MENI_NASLOV_KOORDINATA_X = 0f;
    private const float LEAVE_CURRENT_LEVEL_MENI_NASLOV_KOORDINATA_Y = 150f;

    private const float LEAVE_CURRENT_LEVEL_MENI_PRVI_RED_KOORDINATA_X = 0f;
    private const float LEAVE_CURRENT_LEVEL_MENI_PRVI_RED_KOORDINATA_Y = 30f;

    private const float LEAVE_CURRENT_LEVEL_MENI_DRUGI_RED_KOORDINATA_X = 0f;
    private const float LEAVE_CURRENT_LEVEL_MENI_DRUGI_RED_KOORDINATA_Y = -30f;

    private const float UKUPNO_VREME_TRAJANJA_ANIMACIJE_LEAVE_CURRENT_LEVEL = 0.25f;

    private float timeOfAnimationLeaveCurrentLevel;

    private const float TIMES_UP_POZADINA_KOORDINATA_X = 0f;
    private const float TIMES_UP_POZADINA_KOORDINATA_Y = 0f;

    private const float TIMES_UP_TRY_AGAIN_KOORDINATA_X = 0f;
    private const float TIMES_UP_TRY_AGAIN_KOORDINATA_Y = -190f;

    private const float TIMES_UP_MENI_NASLOV_KOORDINATA_X = 0f;
    private const float TIMES_UP_MENI_NASLOV_KOORDINATA_Y = 200f;

    private const float TIMES_UP_MENI_PRVI_RED_KOORDINATA_X = 0f;
    private const float TIMES_UP_MENI_PRVI_RED_KOORDINATA_Y = 120f;

    private const float TIMES_UP_MENI_DRUGI_RED_KOORDINATA_X = 0f;
    private const float TIMES_UP_MENI_DRUGI_RED_KOORDINATA_Y = 60f;

    private const float TIMES_UP_MENI_TRECI_RED_KOORDINATA_X = 0f;
    private const float TIMES_UP_MENI_TRECI_RED_KOORDINATA_Y = -20f;

    private const float TIMES_UP_MENI_CETVRTI_RED_KOORDINATA_X = 0f;
    private const float TIMES_UP_MENI_CETVRTI_RED_KOORDINATA_Y = -80f;

    private const float UKUPNO_VREME_TRAJANJA_ANIMACIJE_TIMES_UP = 0.25f;

    private float timeOfAnimationTimesUp;

    private const float LEVEL_FINISHED_POZADINA_KOORDINATA_X = 0f;
    private const float LEVEL_FINISHED_POZADINA_KOORDINATA_Y = 0f;

    private const float LEVEL_FINISHED_CONTINUE_KOORDINATA_X = 0f;
    private const float LEVEL_FINISHED_CONTINUE_KOORDINATA_Y = -200f;

    private const float LEVEL_FINISHED_NASLOV_KOORDINATA_X = 0f;
    private const float LEVEL_FINISHED_NASLOV_KOORDINATA_Y = 210f;

    /// <summary>
    /// The level-finished rows step down by 60 (125, 65, 5). The text rows for points, hearts and
    /// anchors use the same y values (125, 65, 5).
    /// </summary>
    private const float LEVEL_FINISHED_PRVI_RED_KOORDINATA_X = -210f;
    private const float LEVEL_FINISHED_PRVI_RED_KOORDINATA_Y = 125f;

    private const float LEVEL_FINISHED_DRUGI_RED_KOORDINATA_X = -460f;
    private const float LEVEL_FINISHED_DRUGI_RED_KOORDINATA_Y = 65f;

    private const float LEVEL_FINISHED_TRECI_RED_KOORDINATA_X = 460f;
    private const float LEVEL_FINISHED_TRECI_RED_KOORDINATA_Y = 65f;

    private const float LEVEL_FINISHED_CETVRTI_RED_KOORDINATA_X = -460f;
    private const float LEVEL_FINISHED_CETVRTI_RED_KOORDINATA_Y = 5f;

    private const float LEVEL_FINISHED_PETI_RED_KOORDINATA_X = 460f;
    private const float LEVEL_FINISHED_PETI_RED_KOORDINATA_Y = 5f;

    private const float LEVEL_FINISHED_ZVEZDICA_PREDMETI_KOORDINATA_X = -100f;
    private const float LEVEL_FINISHED_ZVEZDICA_PREDMETI_KOORDINATA_Y = -75f;

    private const float LEVEL_FINISHED_ZVEZDICA_SRCE_KOORDINATA_X = 0f;
    private const float LEVEL_FINISHED_ZVEZDICA_SRCE_KOORDINATA_Y = -75f;

    private const float LEVEL_FINISHED_ZVEZDICA_SIDRO_KOORDINATA_X = 100f;
    private const float LEVEL_FINISHED_ZVEZDICA_SIDRO_KOORDINATA_Y = -75f;

    private const float UKUPNO_VREME_TRAJANJA_ANIMACIJE_LEVEL_FINISHED = 0.25f;

    private float timeOfAnimationLevelFinished;

    private const float WATCH_OUT_POZADINA_KOORDINATA_X = 687f;
    private const float WATCH_OUT_POZADINA_KOORDINATA_Y = 50f;

    private const float WATCH_OUT_OK_KOORDINATA_X = 687f;
    private const float WATCH_OUT_OK_KOORDINATA_Y = -140f;

    /// <summary>
    /// The watch-out arrow shares its x (697) with the time display. It sits 124 units below it
    /// (544 − 420).
    /// </summary>
    private const float WATCH_OUT_STRELICA_KOORDINATA_X = 697f;
    private const float WATCH_OUT_STRELICA_KOORDINATA_Y = 420f;

    private const float WATCH_OUT_BRZINA_STRELICE = 10f;
    private const float AMPLITUDA_STRELICE = 20f;

    private float trenutnaPozicijaXWatchOutStrelica;
    private float trenutnaPozicijaYWatchOutStrelica;

    private float timeOfAnimationStrelica;

    private const float WATCH_OUT_NASLOV_KOORDINATA_X = 687f;
    private const float WATCH_OUT_NASLOV_KOORDINATA_Y = 240f;

    private const float WATCH_OUT_PRVI_RED_KOORDINATA_X = 687f;
    private const float WATCH_OUT_PRVI_RED_KOORDINATA_Y = 160f;

    private const float WATCH_OUT_DRUGI_RED_KOORDINATA_X = 687f;
    private const float WATCH_OUT_DRUGI_RED_KOORDINATA_Y = 100f;

    private const float WATCH_OUT_TRECI_RED_KOORDINATA_X = 687f;
    private const float WATCH_OUT_TRECI_RED_KOORDINATA_Y = 40f;

    private const float WATCH_OUT_CETVRTI_RED_KOORDINATA_X = 687f;
    private const float WATCH_OUT_CETVRTI_RED_KOORDINATA_Y = -20f;

    private const float UKUPNO_VREME_TRAJANJA_ANIMACIJE_WATCH_OUT = 0.25f;

    private float timeOfAnimationWatchOut;

    public bool watchOutJeAktiviran = false;

    private const float RELAXED_MODE_POZADINA_KOORDINATA_X = 597f;
    private const float RELAXED_MODE_POZADINA_KOORDINATA_Y = 50f;

    private const float RELAXED_MODE_OK_KOORDINATA_X = 597f;
    private const float RELAXED_MODE_OK_KOORDINATA_Y = -210f;

    /// <summary>
    /// The toggle sits 110 units left of the relaxed-mode panel centre (597 − 487).
    /// </summary>
    private const float RELAXED_MODE_TOGLE_KOORDINATA_X = 487f;
    private const float RELAXED_MODE_TOGLE_KOORDINATA_Y = -120f;

    private const float RELAXED_MODE_NASLOV_KOORDINATA_X = 597f;
    private const float RELAXED_MODE_NASLOV_KOORDINATA_Y = 290f;

    private const float RELAXED_MODE_PRVI_RED_KOORDINATA_X = 597f;
    private const float RELAXED_MODE_PRVI_RED_KOORDINATA_Y = 200f;

    private const float RELAXED_MODE_DRUGI_RED_KOORDINATA_X = 597f;
    private const float RELAXED_MODE_DRUGI_RED_KOORDINATA_Y = 140f;

    private const float RELAXED_MODE_TRECI_RED_KOORDINATA_X = 597f;
    private const float RELAXED_MODE_TRECI_RED_KOORDINATA_Y = 60f;

    private const float RELAXED_MODE_CETVRTI_RED_KOORDINATA_X = 597f;
    private const float RELAXED_MODE_CETVRTI_RED_KOORDINATA_Y = 0f;

    private const float RELAXED_MODE_PETI_RED_KOORDINATA_X = 657f;
    private const float RELAXED_MODE_PETI_RED_KOORDINATA_Y = -80f;

    private const float UKUPNO_VREME_TRAJANJA_ANIMACIJE_RELAXED_MODE = 0.25f;

    private float timeOfAnimationRelaxedMode;

    private const float LEVEL_COMPLETED_KOORDINATA_X = 130f;
    private const float LEVEL_COMPLETED_KOORDINATA_Y = 125f;

    private const float TEXT_LEVEL_COMPLETED_POINTS_KOORDINATA_X = 205f;
    private const float TEXT_LEVEL_COMPLETED_POINTS_KOORDINATA_Y = 125f;

    private const float ZVEZDICA1_KOORDINATA_X = -200f;
    private const float ZVEZDICA1_KOORDINATA_Y = 250f;

    private const float ZVEZDICA2_KOORDINATA_X = -200f;
    private const float ZVEZDICA2_KOORDINATA_Y = 250f;

    private const float ZVEZDICA3_KOORDINATA_X = -200f;
    private const float ZVEZDICA3_KOORDINATA_Y = 250f;

    private const float TEXT_LEVEL_COMPLETED_TEXT_POINTS_KOORDINATA_X = -200f;
    private const float TEXT_LEVEL_COMPLETED_TEXT_POINTS_KOORDINATA_Y = 125f;

    private const float TEXT_LEVEL_COMPLETED_BROJ_NADJENIH_SRCA_TEXT_KOORDINATA_X = -200f;
    private const float TEXT_LEVEL_COMPLETED_BROJ_NADJENIH_SRCA_TEXT_KOORDINATA_Y = 65f;

    private const float TEXT_LEVEL_COMPLETED_BROJ_NADJENIH_SRCA_BROJ_KOORDINATA_X = 255f;
    private const float TEXT_LEVEL_COMPLETED_BROJ_NADJENIH_SRCA_BROJ_KOORDINATA_Y = 65f;

    private const float TEXT_LEVEL_COMPLETED_BROJ_NADJENIH_SIDRA_TEXT_KOORDINATA_X = -200f;
    private const float TEXT_LEVEL_COMPLETED_BROJ_NADJENIH_SIDRA_TEXT_KOORDINATA_Y = 5f;

    private const float TEXT_LEVEL_COMPLETED_BROJ_NADJENIH_SIDRA_BROJ_KOORDINATA_X = 255f;
    private const float TEXT_LEVEL_COMPLETED_BROJ_NADJENIH_SIDRA_BROJ_KOORDINATA_Y = 5f;

    private const float MINIMALNA_ALPHA_ZVEZDICE_SCORE_TIME = 0.5f;
    private const float AMPLITUDA_PUTANJE_ZVEZDICE_SCORE_TIME = 500f;
    private const float UKUPNO_VREME_ANIMIRANJA_JEDNE_ZVEZDICE_SCORE_TIME = 1.5f;
    private const float VREME_IZMEDJU_SUSEDNIH_ZVEZDICA = 0.1f;

    private const int BROJ_POENA_ZA_JEDNU_SEKUNDU = 1;
    private const int BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU = 4000;
    private const int VREME_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU = 400;

    private const float UVECANJE_ZVEZDICE123 = 1.1f;
    private const float MIN_ALPHA_ZVEZDICE123 = 0.5f;
    private const float UKUPNO_VREME_ANIMIRANJA_ZVEZDICA123 = 0.5f;

    private const float UKUPNO_VREME_ANIMIRANJA_PRIKAZA_BROJA_NADJENIH_PREDMETA_TEXT_SRCE_SIDRO = 1f;
    private const float UKUPNO_VREME_ANIMIRANJA_PRIKAZA_BROJA_NADJENIH_PREDMETA_BROJ_SRCE_SIDRO = 0.5f;

    private const float UKUPNO_VREME_ANIMIRANJA_PRIKAZA_BROJA_OSVOJENIH_ZVEZDICA = 0.5f;

    private int brojPoenaIgracaLevelCompleted;
    private int brojPoenaIgracaLevelCompletedIzTimedMode;
    private int brojPoenaIgracaLevelCompletedIzRelaxedMode;
    private int ukupanPrebaceniBrojPoena;
    private int brojPoenaKojiSePrikazujuUScore;
    private int vremeKojeSePrikazujeUTime;
    private int brojPoenaIgracaIzScore;
    private int brojPoenaIgracaIzTime;

    /// <summary>
    /// A minimum of 0.01 s between steps allows the point transfer to be processed at most about
    /// 100 times per second.
    /// </summary>
    private const float MIN_PROTEKLO_VREME_ZA_NOVU_FRAME_OBRADU_PREBACIVANJA_POENA = 0.01f;
    private float ukupnoProtekloVremeOdPrethodnogPrebacivanjaPoena = 0f;

    private int indexPoslednjeIspusteneZvezdiceScore;
    private int indexPoslednjeIspusteneZvezdiceTime;

    private bool animiranjeUTokuIzScore = false;
    private bool animiranjeUTokuIzTime = false;

    private float timeOfAnimationPrikazBrojaNadjenihSrcaTextToZero;
    private float timeOfAnimationPrikazBrojaNadjenihSrcaBrojToZero;
    private float timeOfAnimationPrikazBrojaNadjenihSidraTextToZero;
    private float timeOfAnimationPrikazBrojaNadjenihSidraBrojToZero;
    private float timeOfAnimationPrikazBrojaOsvojenihZvezdicaToZero;

    private bool cekamoPrikazPoena = false;

    private float preostaloVremeDoIzpustanjaSledeceZvezdiceTime;

    private const int MAX_BROJ_ZVEZDICA_IZ_SCORE_LEVEL_COMPLETED = 300;
    /// <summary>
    /// Stars flying out of the score start exactly at the score display (SCORE_KOORDINATA -697,
    /// 544). The two pairs of values must move together.
    /// </summary>
    private const float POCETNA_POZICIJA_ZVEZDICE_IZ_SCORE_KOORDINATA_X = -697f;
    private const float POCETNA_POZICIJA_ZVEZDICE_IZ_SCORE_KOORDINATA_Y = 544f;

    private const int MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED = 1000;
    /// <summary>
    /// Stars flying out of the time start exactly at the time display (TIME_KOORDINATA 697, 544).
    /// </summary>
    private const float POCETNA_POZICIJA_ZVEZDICE_IZ_TIME_KOORDINATA_X = 697f;
    private const float POCETNA_POZICIJA_ZVEZDICE_IZ_TIME_KOORDINATA_Y = 544f;

    /// <summary>
    /// At 60 frames per second, 20000 frames is roughly 333 seconds of waiting.
    /// </summary>
    private const int MAX_BROJ_FREJMOVA_ZA_CEKANJE = 20000;
    private int indexZaCekanje = 0;

    private const float UKUPNO_VREME_ANIMACIJE_KLIK_U_PRAZNO = 0.4f;

    private const float POCETNA_VELICINA_KLIK_U_PRAZNO = 0f;

    private const float POCETNA_ALPHA_KLIK_U_PRAZNO = 0f;

    private float klikUPraznoKoordinataX;
    private float klikUPraznoKoordinataY;

    private float klikUPraznoSkriveneLokacijeKoordinataX;
    private float klikUPraznoSkriveneLokacijeKoordinataY;

    private float timeOfAnimationKlikUPrazno;
    private bool animacijaUTokuKlikUPrazno = false;

    #endregion

    #region RELEVANTNI GAME OBJEKTI ZA LEVEL17 I NJIHOVI POMOCNI OBJEKTI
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
    public LevelTimedRelaxedModeScript levelTimedRelaxedModeScript;

    private GameObject klikUPrazno;
    private GameObject klikUPraznoSkriveneLokacije;

    public GameObject levelFinishedSlikaZaPrikazSlike;
    public Text levelFinishedIspisTextaYouGotAPicture;

    private const float LEVEL_FINISHED_DOBIJENA_SLIKA_OK_KOORDINATA_X = 307f;
    private const float LEVEL_FINISHED_DOBIJENA_SLIKA_OK_KOORDINATA_Y = -178f;

    private const float LEVEL_FINISHED_DOBIJENA_SLIKA_TEXT_KOORDINATA_X = -332f;
    private const float LEVEL_FINISHED_DOBIJENA_SLIKA_TEXT_KOORDINATA_Y = -178f;

    private const float UKUPNO_VREME_ANIMACIJE_LEVEL_FINISHED_DOBIJENA_SLIKA_ZOOM_IN_OUT = 0.3f;

    private float timeOfAnimationLevelFinishedDobijenaSlika;

    public GameObject[] mustraLevelFinishedDobijenaSlikaPozadina;
    public GameObject[] mustraLevelFinishedDobijenaSlikaOK;

    private GameObject levelFinishedDobijenaSlikaPozadina;
    private GameObject levelFinishedDobijenaSlikaOK;

    #endregion

    #region ANIMACIJA-SKRIVENA LOKACIJA
    private bool ppAnimacijaUTokuBarJedneZvezdiceSkrivenePozadine = false;

    private const float PP_VREME_NAKON_KOGA_POKAZUJEMO_SKRIVENU_POZADINU = 20f;

    /// <summary>
    /// Ten stars at 0.02 s apart are released over about 0.2 s.
    /// </summary>
    private const float PP_VREME_CEKANJA_DO_NAREDNE_ZVEZDICE = 0.02f;
    private const int PP_BROJ_ZVEZDICA_KOJE_ISPUSTAMO = 10;

    private float ppProtekloVremeOdPocetkaPrethodnogPrikazivanjaSkrivenePozadine;

    private float timeOfAnimationFadeInSkrivenaPozadina;

    /// <summary>
    /// Brightness ranges from 0 to 1.
    /// </summary>
    private const float MAX_OSVETLJENJE = 1f;
    private const float MIN_OSVETLJENJE = 0f;
    #endregion

    #region PRIKAZ ZIVOTINJA
    /// <summary>
    /// At an average letter width of 20, the 330-unit field fits about 16 letters (330 / 20 =
    /// 16.5).
    /// </summary>
    private const float SIRINA_ZA_ISPIS_IMENA_ZIVOTINJE = 330f;
    private const float PROSECNA_SIRINA_SLOVA_ZIVOTINJE = 20f;

    private const float UKUPNO_VREME_ANIMIRANJA_FADE_IN_ZIVOTONJA = 0.25f;

    private const int UKUPAN_BROJ_LEVELA_U_MAPI = 60;

    private int aktivnaStranicaZivotinje = 0;

    private const int ZIVOTINJE_STRELICA_PREVIOUS_POZICIJA_X = -870;
    private const int ZIVOTINJE_STRELICA_PREVIOUS_POZICIJA_Y = 0;

    private const int ZIVOTINJE_STRELICA_NEXT_POZICIJA_X = 870;
    private const int ZIVOTINJE_STRELICA_NEXT_POZICIJA_Y = 0;

    private const int ZIVOTINJE_BACK_POZICIJA_X = -5;
    private const int ZIVOTINJE_BACK_POZICIJA_Y = -500;
    /// <summary>
    /// The album has 180 animals, shown 18 per page over 10 pages (18 × 10 = 180). Changing any of
    /// these three values without the others leaves pages empty or animals unreachable.
    /// </summary>
    private const int UKUPAN_BROJ_SVIH_ZIVOTINJA = 180;    
    private const int BROJ_ZIVOTINJA_PO_STRANICI = 18;
    private const int BROJ_LISTOVA_ZIVOTINJA = 10;

    private const int POMERAJ_IMENA_ZIVOTINJE_X = 0;
    private const int POMERAJ_IMENA_ZIVOTINJE_Y = -140;

    private const float UVECANJE_ZIVOTINJE = 1f;

    /// <summary>
    /// The 18 animal slots form two 3×3 grids. The left grid uses x = -700, -450, -200 and the
    /// right grid uses x = 190, 440, 690. Each grid uses rows y = 340, 40, -260. Slots are spaced
    /// 250 apart horizontally and 300 apart vertically.
    /// </summary>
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

    private const int POZ_X_Z6 = -700;
    private const int POZ_Y_Z6 = -260;

    private const int POZ_X_Z7 = -450;
    private const int POZ_Y_Z7 = -260;

    private const int POZ_X_Z8 = -200;
    private const int POZ_Y_Z8 = -260;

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

    private const int POZ_X_Z15 = 190;
    private const int POZ_Y_Z15 = -260;

    private const int POZ_X_Z16 = 440;
    private const int POZ_Y_Z16 = -260;

    private const int POZ_X_Z17 = 690;
    private const int POZ_Y_Z17 = -260;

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

    #endregion    

    #region PRIKAZ BRODOVA
    /// <summary>
    /// At an average letter width of 20, the 400-unit field fits about 20 letters.
    /// </summary>
    private const float SIRINA_ZA_ISPIS_IMENA_BRODOVA = 400f;
    private const float PROSECNA_SIRINA_SLOVA_BRODOVA = 20f;

    private const float UKUPNO_VREME_ANIMIRANJA_FADE_IN_BRODOVA = 0.25f;
    
    private int aktivnaStranicaBrodova = 0;

    private const int BRODOVI_STRELICA_PREVIOUS_POZICIJA_X = -870;
    private const int BRODOVI_STRELICA_PREVIOUS_POZICIJA_Y = 0;

    private const int BRODOVI_STRELICA_NEXT_POZICIJA_X = 870;
    private const int BRODOVI_STRELICA_NEXT_POZICIJA_Y = 0;

    private const int BRODOVI_BACK_POZICIJA_X = -5;
    private const int BRODOVI_BACK_POZICIJA_Y = -500;
    /// <summary>
    /// The album has 60 ships, shown 12 per page over 5 pages (12 × 5 = 60). These three values
    /// must stay consistent.
    /// </summary>
    private const int UKUPAN_BROJ_SVIH_BRODOVA = 60;    
    private const int BROJ_BRODOVA_PO_STRANICI = 12;
    private const int BROJ_LISTOVA_BRODOVA = 5;

    private const int POMERAJ_IMENA_BRODOVA_X = 0;
    private const int POMERAJ_IMENA_BRODOVA_Y = -140;

    private const float UVECANJE_BRODOVA = 1f;

    /// <summary>
    /// The 12 ship slots form two grids of 2 columns by 3 rows. The left grid uses x = -650, -250
    /// and the right grid uses x = 240, 640, with rows y = 330, 30, -270. Columns are 400 apart and
    /// rows are 300 apart.
    /// </summary>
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
    
    private const int POZ_X_B6 = 240;
    private const int POZ_Y_B6 = 330;

    private const int POZ_X_B7 = 640;
    private const int POZ_Y_B7 = 330;

    private const int POZ_X_B8 = 240;
    private const int POZ_Y_B8 = 30;

    private const int POZ_X_B9 = 640;
    private const int POZ_Y_B9 = 30;

    private const int POZ_X_B10 = 240;
    private const int POZ_Y_B10 = -270;

    private const int POZ_X_B11 = 640;
    private const int POZ_Y_B11 = -270;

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
    #endregion
}
