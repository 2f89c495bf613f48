/*
 * Runs one hidden-object level as a state machine kept in stanjeIgreLevel20, which Update switches
 * on every frame. PokreniLevel reads the active player's file and draws 15 sought items: 12 from
 * the main picture and 3 from a hidden background measured around (10000, 0) and seen through its
 * own camera. It shuffles them into a queue whose first six entries are shown as labels, then
 * enters state 1. While playing, Igraj runs the animations and timer; Dugme then raycasts under
 * the pointer and hands presses to Pritisni, which records finds, adds points, opens the hidden
 * background, zooms, starts the hint or opens the album and leave-level menus. Fades and menus
 * step through their own states and return to play or end in NapustiLevel, which hides everything
 * and messages the Mapa object. A won level saves progress into fixed character positions of the
 * player file before the result screen, while timed mode running out of time shows a Try again
 * screen that restarts the same level.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public partial class Level20 : MonoBehaviour
{
    public static string docpath;

    #region OPSTE PROMENLJIVE
    /// <summary>
    /// Camera that renders the hidden background; Dugme and MisUSkrivenojPozadini convert the
    /// pointer through it instead of Camera.main whenever the pointer lies inside the open hidden
    /// background.
    /// </summary>
    public Camera kameraZaSkrivenuPozadinu;

    public const float SIRINA_EKRANA = 2048f;
    public const float VISINA_EKRANA = 1152f;

    /// <summary>
    /// Size of the hidden background rectangle in world units. MisUSkrivenojPozadini tests the
    /// pointer against half of each, so the pointer counts as inside within 512 horizontally and
    /// 384 vertically of the hidden camera position.
    /// </summary>
    public const float VISINA_SKRIVENE_POZADINE = 768f;
    public const float SIRINA_SKRIVENE_POZADINE = 1024f;

    // POZICIJE KAMERE KOJA PRIKAZUJE SKRIVENU POZADINU
    public const float POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU = 10000f;
    /// <summary>
    /// The hidden background and its items 30–39 are laid out around (10000, 0), away from the main
    /// picture. PromeniZumiranje adds this X to their zoomed positions, and MisUSkrivenojPozadini
    /// measures the pointer from this point.
    /// </summary>
    public const float POZICIJA_Y_KAMERE_ZA_SKRIVENU_POZADINU = 0;

    // AKTUELNA POZICIJA KAMERE KOJA PRIKAZUJE SKRIVENU POZADINU
    public float trenutnaPozicijaXKamereZaSkrivenuPozadinu;
    public float trenutnaPozicijaYKamereZaSkrivenuPozadinu;
    #endregion OPSTE PROMENLJIVE

    #region INSTANCIRANJE OBJEKATA KOJI SE KORISTE I ISPISUJE SAMO TEKST
    public GameObject slikaZaIspisPredmeta;
    public GameObject slikaZaIspisPredmetaKadaPadaju;
    public GameObject slikaZaIspisPreostalogBrojaPredmeta;

    public GameObject slikaZaOstaleTextoveULevelu;

    /// <summary>
    /// PokreniLevel clears the score text, and DodajPoene rewrites it after every find before
    /// passing it to LokalizujPrikazTextScore.
    /// </summary>
    public Text textScore;
    public Text textTime;

    /// <summary>
    /// Result panel shown by ZavrsiLevel, which fills the texts below with the points total and the
    /// heart and anchor counts as "found/total".
    /// </summary>
    public GameObject slikaZaTextLevelCompleted;

    public Text textLevelCompletedPoints;

    public Text textLevelCompletedTextPoints;

    public Text textLevelCompletedBrojNadjenihSrcaText;
    public Text textLevelCompletedBrojNadjenihSrcaBroj;

    public Text textLevelCompletedBrojNadjenihSidraText;
    public Text textLevelCompletedBrojNadjenihSidraBroj;
    #endregion INSTANCIRANJE OBJEKATA KOJI SE KORISTE I ISPISUJE SAMO TEKST

    #region INSTANCIRANJE ULAZNIH BROJEVA PORTOVA SKRIVENE POZADINE I DRUGIH MENIJA GLAVNE KAMERE
    public GameObject slikaZaMenijeULevelu;          // instanca slike za meni u Levelu;
    public GameObject slikaZaMenijeULeveluSkrivenaLokacija;          // instanca slike za meni u Levelu ZA SKRIVENU LOKACIJU;

    public UnityEngine.UI.Image[] images;
    #endregion INSTANCIRANJE ULAZNIH BROJEVA PORTOVA SKRIVENE POZADINE I DRUGIH MENIJA GLAVNE KAMERE

    #region OPSTE KONSTANTE
    /// <summary>
    /// Each Dugme call fills this with every collider under the pointer, pressed or not. Igraj
    /// reads it again right after Dugme to see whether the pointer is over the hidden-background
    /// port.
    /// </summary>
    private RaycastHit2D[] hits; // hits je niz elemenata koji su pritisnuti misem

    private const int BROJ_BAJTOVA_PODATAKA_O_PROGRESU_IGRACA = 8000;

    private const int VISINA_KAMERE = 1152;
    #endregion OPSTE KONSTANTE

    #region POSEBNE KONSTANTE
    private const int UKUPAN_BROJ_NIVOA = 120;

    /// <summary>
    /// Item indices 0–29 belong to the main picture and 30–39 to the hidden background. The draw in
    /// PokreniLevel, Pritisni, PromeniZumiranje and SakrijSkrivenuPozadinu all split the item
    /// arrays at 30.
    /// </summary>
    private const int UKUPAN_BROJ_PREDMETA = 40;
    private const int UKUPAN_BROJ_PREDMETA_KOJI_SE_NALAZE_U_GLAVNOJ_SLICI = 30;
    private const int UKUPAN_BROJ_PREDMETA_KOJI_SE_NALAZE_U_DRUGOJ_SLICI = 10;

    /// <summary>
    /// Of the 15 sought items, 12 come from the main picture and 3 from the hidden background. Only
    /// the first 6 entries of the shuffled queue have labels on screen at a time.
    /// </summary>
    private const int UKUPAN_BROJ_PREDMETA_KOJI_SE_TRAZE = 15;

    private const int UKUPAN_BROJ_PREDMETA_KOJI_MOGU_DA_SE_TRAZE = 6;

    private const int UKUPAN_BROJ_PREDMETA_KOJI_SE_TRAZE_U_GLAVNOJ_SLICI = 12;
    private const int UKUPAN_BROJ_PREDMETA_KOJI_SE_TRAZE_U_DRUGOJ_SLICI = 3;

    /// <summary>
    /// Number of menu text rows. The time's-up screen writes all 10 rows, blanking those beyond its
    /// two lines, and the leave-level menu passes exactly 10 strings.
    /// </summary>
    private const int UKUPAN_BROJ_REDOVA_U_MENIJU = 10;
    #endregion POSEBNE KONSTANTE

    #region TEXTOVI
    public string stringZaIspisYouGotAPicture;
    public string stringZaLokalizacijuOff;
    public string stringZaLokalizacijuPrikazaKoseCrteZaBrojPredmeta;
    public string stringZaLokalizacijuHiljada;
    public string stringTimeDveTacke;

    public string stringRELAXED;
    public string stringITEMS;
    #endregion TEXTOVI

    #region KOORDINATE NEPROMENLJIVOG DELA 1 LEVELA
    private const int POZADINA_KOORDINATA_X = 0;
    private const int POZADINA_KOORDINATA_Y = 0;

    private const int PODLOGA_ZA_HINT_KOORDINATA_X = -902 - 21;
    private const int PODLOGA_ZA_HINT_KOORDINATA_Y = -463 - 23;

    private const int PODLOGA_ZA_PREDMETE_KOORDINATA_X = 0;
    private const int PODLOGA_ZA_PREDMETE_KOORDINATA_Y = -483;

    private const int HINT_KOORDINATA_X = -902 - 21;
    private const int HINT_KOORDINATA_Y = -463 - 23;

    private const int BACK_TO_MAIN_MENU_KOORDINATA_X = 909 + 19;
    private const int BACK_TO_MAIN_MENU_KOORDINATA_Y = -536 + 5;

    private const int ZOOM_IN_KOORDINATA_X = 909 + 19;
    private const int ZOOM_IN_KOORDINATA_Y = -441 - 19;

    private const int SCORE_KOORDINATA_X = -724 + 27;
    private const int SCORE_KOORDINATA_Y = 520 + 24;

    private const int TIME_KOORDINATA_X = 777 - 80;
    private const int TIME_KOORDINATA_Y = 520 + 24;
    #endregion KOORDINATE NEPROMENLJIVOG DELA 1 LEVELA

    #region KOORDINATE POMERAJNOG DELA 1 LEVELA
    private float pozadinaCentarXOsa;
    private float pozadinaCentarYOsa;

    private float skrivenaPozadinaCentarXOsa;
    private float skrivenaPozadinaCentarYOsa;


    private float PORT_DO_SKRIVENE_POZADINE_KOORDINATA_X;
    private float PORT_DO_SKRIVENE_POZADINE_KOORDINATA_Y;

    /// <summary>
    /// Port position while the main picture is zoomed. PromeniZumiranje copies it into the current
    /// port position, which becomes the starting point of the hidden background's opening when the
    /// port is pressed.
    /// </summary>
    private float PORT_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X;
    private float PORT_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y;

    /// <summary>
    /// Current port position, plain or zoomed. Pritisni copies it into
    /// pocetnaPozicija*SkrivenePozadine at the moment the port is pressed.
    /// </summary>
    private float aktuelnaPozicijaXPortaDoSkrivenePozadine;
    private float aktuelnaPozicijaYPortaDoSkrivenePozadine;

    private float aktuelnaPozicijaXSkrivenePozadine;
    private float aktuelnaPozicijaYSkrivenePozadine;

    /// <summary>
    /// Start position recorded from the port when it is pressed, before state 11 runs
    /// SkrivenaPozadinaUvecavaj.
    /// </summary>
    private float pocetnaPozicijaXSkrivenePozadine;
    private float pocetnaPozicijaYSkrivenePozadine;



    private float KRAJNJA_POZICIJA_X_SKRIVENE_POZADINE;


    /// <summary>
    /// Set true when the port is pressed. While it is true, the port cannot be pressed again and
    /// MisUSkrivenojPozadini may report the pointer inside. The hint may also target the hidden
    /// background, and closing the leave-level menu returns to state 12 instead of 1.
    /// </summary>
    public bool skrivenaPozadinaAktivna;
    #endregion KOORDINATE POMERAJNOG DELA 1 LEVELA

    #region CONST ZA ANIMIRANJE ALPHA STATUSA SKRIVENE POZADINE PO IZBORU BROJA NUMMBOX-a
    // CONST ZA ANIMIRANJE ALPHA STATUSA SKRIVENE POZADINE PO IZBORU BROJA NUMMBOX-a
    private const float MAX_BRZINA_UDALJAVANJA_ZVEZDICE_DO_SKRIVENE_POZADINE = 30f;

    private const int MAX_BROJ_ZVEZDICA_SKRIVENE_POZADINE = 30;
    private const float TRAJANJE_ZVEZDICA_SKRIVENE_POZADINE = 1.5f;

    private const float VREME_KADA_POCINJE_GASENJE_ZVEZDICE = 1f;

    private const float MIN_CEKANJE_NA_SLEDECU_ZVEZDICU_SKRIVENE_POZADINE = 0.05f;
    private const float MAX_CEKANJE_NA_SLEDECU_ZVEZDICU_SKRIVENE_POZADINE = 0.1f;


    private const float MIN_SCALE_ZVEZDICE_SKRIVENE_POZADINE = 0.35f;
    private const float MAX_SCALE_ZVEZDICE_SKRIVENE_POZADINE = 0.55f;

    private const float MIN_POMERAJ_ZVEZDICE_SKRIVENE_POZADINE = 3f;
    private const float MAX_POMERAJ_ZVEZDICE_SKRIVENE_POZADINE = 2f;

    private const float POCETNA_MAX_UDALJENOST_ZVEZDICE_SKRIVENE_POZADINE_OD_MISA = 5f;


    #endregion CONST ZA ANIMIRANJE ALPHA STATUSA SKRIVENE POZADINE PO IZBORU BROJA NUMMBOX-a

    #region PROMENLJIVE ZA ANIMIRANJA BARA NEKOLIKO ZVEZDICA SKRIVENE POZADINE
    // PROMENLJIVE ZA ANIMIRANJA BARA NEKOLIKO ZVEZDICA SKRIVENE POZADINE
    public bool animacijaUTokuBarJedneZvezdiceSkrivenePozadine;

    private float protekloVremeOdPrethodneIspusteneZvezdice;
    private float vremeCekanjaDoNaredneZvezdice;
    #endregion PROMENLJIVE ZA ANIMIRANJA BARA NEKOLIKO ZVEZDICA SKRIVENE POZADINE

    #region POCETNA VREDNOST POENA S KOJOM IGRAC ZAPOCINJE LEVEL 1 I VREME ZA TIMED MODE
    // POCETNA VREDNOST POENA S KOJOM IGRAC ZAPOCINJE LEVEL 1
    private int currentPlayerBrojPoena;

    // VREME ZA TIMED MODE
    public int currentPlayerPreostaloVreme;
    /// <summary>
    /// PokreniLevel resets this to UKUPNO_VREME_IGRANJA_TIMED_MODE. Igraj opens the time's-up
    /// screen once it reaches zero or below, but only in timed mode.
    /// </summary>
    private float currentPlayerFloatPreostaloVreme;   // za numericko racunanje
    /// <summary>
    /// Mode digit taken from character 37 of the player file. A value of 0 means timed play, where
    /// the timer can end the level; any other value skips the time's-up check in Igraj.
    /// </summary>
    public int currentPlayerTimedRelaxedMode;
    #endregion POCETNA VREDNOST POENA S KOJOM IGRAC ZAPOCINJE LEVEL 1 I VREME ZA TIMED MODE

    #region ANIMACIJA PREDMETA
    private const float SIRINA_ZA_ISPIS_IMENA_PREDMETA = 420f;
    private const float PROSECNA_SIRINA_SLOVA = 22.0f;
    private const float STANDARDNA_SIRINA_ZA_ISPIS_PREDMETA = 1.0f;

    private const float UKUPNO_VREME_ANIMIRANJA_FADE_IN = 0.25f;

    private const float UKUPNO_VREME_ANIMIRANJA_FADE_IN_SKRIVENA_POZADINA = 0.25f;

    private const float TOTAL_TIME_OF_ANIMATION = 0.25f;

    private float timeOfAnimationFadeIn;

    private float timeOfAnimationFadeInSkrivenaPozadina;
    #endregion ANIMACIJA PREDMETA


    #region ANIMACIJA KADA SE POKAZUJE JEDNA IZMEDJU SLIKA SRCE/SIDRO
    private const float UKUPNO_VREME_ANIMACIJE_FADE_IN_TABLE_SA_NATPISOM = 0.3f;
    #endregion ANIMACIJA KADA SE POKAZUJE JEDNA IZMEDJU SLIKA SRCE/SIDRO

    #region BROJ NADJENIH PREDMETA U LEVELU (BEZ SRCA I SIDRA = SKRIVENIH PREDMETA)

    // BROJ NADJENIH PREDMETA U LEVELU (BEZ SRCA I SIDRA = SKRIVENIH PREDMETA)
    private const int UKUPAN_BROJ_SRCA = 3;
    /// <summary>
    /// Pritisni walks hearts and anchors in one loop bounded by UKUPAN_BROJ_SRCA, so the heart and
    /// anchor counts must stay equal.
    /// </summary>
    private const int UKUPAN_BROJ_SIDRA = 3;
    private const int UKUPAN_BROJ_ZIVOTINJA = 9;
    private const int UKUPAN_BROJ_BRODOVA = 3;

    /// <summary>
    /// Per-level find counters, shown as "found/total" in slots 2 (items), 0 (hearts) and 3
    /// (anchors) of ispisPreostalogBrojaPredmeta. ZavrsiLevel uses the heart and anchor counts to
    /// light result stars, and SacuvajProgres stores them.
    /// </summary>
    private int brojNadjenihPredmetaUOvomLevelu;
    private int brojNadjenihSrcaUOvomLevelu;
    private int brojAnimiranihZivotinjaUOvomLevelu;
    /// <summary>
    /// This counter also indexes prikazSidraZaBrodove before it is increased, so the first anchor
    /// found lights marker 0, the second marker 1 and the third marker 2.
    /// </summary>
    private int brojNadjenihSidraUOvomLevelu;

    #endregion BROJ NADJENIH PREDMETA U LEVELU (BEZ SRCA I SIDRA = SKRIVENIH PREDMETA)


    #region ANIMACIJE SRCA/SIDRO PREDMETA NA ALBUMU ZA ZIVOTINJE + PROMENLJIVE ZA OSTALE ANIMACIJE
    private const float ZIVOTINJA_KOORDINATA_X = -750 + 15;
    private const float ZIVOTINJA_KOORDINATA_Y = -487 - 13;

    private const float ALBUM_ZIVOTINJA_KOORDINATA_X = -750 + 15;
    private const float ALBUM_ZIVOTINJA_KOORDINATA_Y = -480 - 13;


    private const float BROD_KOORDINATA_X = 750 - 15;
    private const float BROD_KOORDINATA_Y = -487 - 13;

    private const float ALBUM_BROD_KOORDINATA_X = 749 - 15;
    private const float ALBUM_BROD_KOORDINATA_Y = -479 - 13;
    #endregion ANIMACIJE SRCA/SIDRO PREDMETA NA ALBUMU ZA ZIVOTINJE + PROMENLJIVE ZA OSTALE ANIMACIJE

    #region KONSTANTE ZA ZVEZDICE I RAZNE ANIMACIJE
    private const float BRZINA_POMERANJA_POENA_SRCE_SIDRO = 1200f;

    private const int MAX_BROJ_ZVEZDICA_PO_POENU_SRCE_SIDRO = 100;

    private const float MIN_SCALE_ZVEZDICA_POEN_SRCE_SIDRO = 0.3f;
    private const float MAX_SCALE_ZVEZDICA_POEN_SRCE_SIDRO = 0.6f;


    private const float UKUPNO_VREME_ANIMIRANJA_ZIVOTINJA_1 = 0.3f;
    private const float UKUPNO_VREME_ANIMIRANJA_ZIVOTINJA_2 = 2f;
    private const float UKUPNO_VREME_ANIMIRANJA_ZIVOTINJA_3 = 0.3f;

    // glavne promenljive za animaciju brodova na mapi (glavna slika)
    private bool animacija1BrodovaUToku = false;
    private bool animacija2BrodovaUToku = false;
    private bool animacija3BrodovaUToku = false;

    private bool otpoceloAnimiranjeBroda = false;

    // glavne promenljive za sva tri animiranja brodova
    private float timeOfAnimation1Brodova;
    private float timeOfAnimation2Brodova;
    private float timeOfAnimation3Brodova;



    private const float UKUPNO_VREME_ANIMIRANJA_BRODOVA_1 = 0.3f;
    private const float UKUPNO_VREME_ANIMIRANJA_BRODOVA_2 = 2f;
    private const float UKUPNO_VREME_ANIMIRANJA_BRODOVA_3 = 0.3f;
    #endregion KONSTANTE ZA ZVEZDICE I RAZNE ANIMACIJE

    #region KONSTANTNE I PROMENLJIVE ZA BRZINU I SUSEDNOST PREBACIVANJA POENA U SCORE I TIME
    private const int SCORE_VELICINA_FONTA = 40;
    private const int TIME_VELICINA_FONTA = 40;

    private const int SCORE_TEXT_POMERAJ_X = 230 - 40;
    private const int SCORE_TEXT_POMERAJ_Y = 63 - 10;
    private const int TIME_TEXT_POMERAJ_X = 160 - 50;
    private const int TIME_TEXT_POMERAJ_Y = 63 - 10;

    private const float BRZINA_POMERANJA_POENA = 1200f;

    private const float UKUPNO_VREME_ANIMIRANJA_SCORE = 0.5f;

    private const int MAX_BROJ_ZVEZDICA_PO_POENU = 100;

    private const float MIN_SCALE_ZVEZDICA_POEN = 0.3f;
    private const float MAX_SCALE_ZVEZDICA_POEN = 0.6f;

    public bool animiranjePoena;
    public bool animiranjeScore;
    public bool animiranjeZvezdicaPoen;
    private const float VREME_ANIMIRANJA_ZVEZDICA_POEN = 2f;
    private const float MINIMALNA_VREDNOST_PAUZA_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN = 0.003f;
    private const float DELTA_TIME_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN = 0.03f;

    private const float DELTA_POZICIJA_X_U_ODNOSU_NA_POENZVEZDICA_POEN = 20f;
    private const float DELTA_POZICIJA_Y_U_ODNOSU_NA_POENZVEZDICA_POEN = 20f;

    private const float BRZINA_PADANA_ZVEZDICA_POEN = 10f;


    // promenljiva za brzinu prebacivanja score --> earned points
    private float timeOfAnimationScore;
    #endregion KONSTANTNE I PROMENLJIVE ZA BRZINU I SUSEDNOST PREBACIVANJA POENA U SCORE I TIME

    #region KLIK NA HINT (KORISNO ZA SVAKI LEVEL) + NEKOLIKO PROMENLJIVIH IZ OVOG SEGMENTA ZA POMERANJE SKRIVENE POZADINE
    // KLIK NA HINT (KORISNO ZA SVAKI LEVEL) + NEKOLIKO PROMENLJIVIH IZ OVOG SEGMENTA ZA POMERANJE SKRIVENE POZADINE
    public GameObject slikaZaHint;
    public Button buttonZaHint;
    public ColorBlock theColor;
    public GameObject[] mustraHint;
    private GameObject hintHint;
    private const int BROJ_ZVEZDICA_ZA_HINT = 8;
    private const float KASNJENJE_ZVEZDICE = 0.12f;
    private const float POLUPRECNIK_KRUGA_ROTACIJE_ZVEZDICA_ZA_HINT = 50f;
    /// <summary>
    /// Item the running hint points at; NadjenPredmet stops the hint early when that item is found
    /// by hand.
    /// </summary>
    public int redniBrojPredmetaNaKojiPokazujeHint;
    public float trenutnoVremePunjenjaHint;
    private float pocetnaPozicijaXHint;
    private float pocetnaPozicijaYHint;
    private float krajnjaPozicijaXHint;
    private float krajnjaPozicijaYHint;
    private float timeOfAnimationHintTotal;
    /// <summary>
    /// Set by Pritisni when the hint button (code 101) is pressed, after
    /// PostaviPocenteVrednostiZaHint has been told to aim at the main picture (0) or the hidden
    /// background (1).
    /// </summary>
    public bool hintUToku;
    // konstante za brzinu kretanja zvezdice od HINT kursora ka objektu
    private const float UKUPNO_VREME_ANIMACIJE_HINT1 = 2f;
    private const float UKUPNO_VREME_ANIMACIJE_HINT2 = 5f;
    private const float VREME_OKRETANJA_ZVEZDICE_HINT2 = 0.38f;
    private const float UKUPNO_VREME_ANIMACIJE_HINT3 = 7f;

    #endregion KLIK NA HINT (KORISNO ZA SVAKI LEVEL) + NEKOLIKO PROMENLJIVIH IZ OVOG SEGMENTA ZA POMERANJE SKRIVENE POZADINE

    #region PROMENLJIVE ZA ANIMACIJU NADJENOG PREDMETA 
    // PROMENLJIVE ZA ANIMACIJU NADJENOG PREDMETA 
    public bool animiranjeNadjenogPredmeta;
    #endregion PROMENLJIVE ZA ANIMACIJU NADJENOG PREDMETA 
    #region PROMENLJIVE ZA ZOOM IN ZOOM OUT
    // PROMENLJIVE ZA ZOOM IN & ZOOM OUT PRITISKA DUGMETA
    private const float UKUPNO_VREME_ANIMACIJE_ZOOM_IN = 0.5f;
    /// <summary>
    /// Zoom is a two-state toggle. PromeniZumiranje zooms out when the current value is above
    /// MIN_ZUMIRANJE and otherwise sets MAX_ZUMIRANJE, which Uvecaj also applies as the absolute
    /// scale of every zoomed object.
    /// </summary>
    private const float MIN_ZUMIRANJE = 1f;
    private const float MAX_ZUMIRANJE = 2f;
    private float timeOfAnimationZoomIn;
    public bool zumiranjeUkljuceno;
    public bool zumiranjeUkljucenoSkrivenaLokacija;
    public bool zumiranjeUkljucenoSkriveneLokacije;

    private const float MAX_UDALJENOST_OD_IVICE_X_OSE_HINT_JURI_EKRAN = 150f;
    private const float MAX_UDALJENOST_OD_IVICE_Y_OSE_HINT_JURI_EKRAN = 150f;
    private const float MAX_POMERAJ_JURENJA_HINTA = 1000f;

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

    #endregion PROMENLJIVE ZA ZOOM IN ZOOM OUT

    #region KLIK NA DUGME ZA LEAVE CURRENT LEVEL
    // KLIK NA DUGME ZA LEAVE CURRENT LEVEL
    private const float LEAVE_CURRENT_LEVEL_POZADINA_KOORDINATA_X = 0;
    private const float LEAVE_CURRENT_LEVEL_POZADINA_KOORDINATA_Y = 0;

    private const float LEAVE_CURRENT_LEVEL_YES_KOORDINATA_X = -245 + 110;
    private const float LEAVE_CURRENT_LEVEL_YES_KOORDINATA_Y = -295 + 135;

    private const float LEAVE_CURRENT_LEVEL_NO_KOORDINATA_X = 245 - 110;
    private const float LEAVE_CURRENT_LEVEL_NO_KOORDINATA_Y = -295 + 135;

    private const float LEAVE_CURRENT_LEVEL_MENI_NASLOV_KOORDINATA_X = 0;
    private const float LEAVE_CURRENT_LEVEL_MENI_NASLOV_KOORDINATA_Y = 150;

    private const float LEAVE_CURRENT_LEVEL_MENI_PRVI_RED_KOORDINATA_X = 0;
    private const float LEAVE_CURRENT_LEVEL_MENI_PRVI_RED_KOORDINATA_Y = 30;

    private const float LEAVE_CURRENT_LEVEL_MENI_DRUGI_RED_KOORDINATA_X = 0;
    private const float LEAVE_CURRENT_LEVEL_MENI_DRUGI_RED_KOORDINATA_Y = -30;

    private const float UKUPNO_VREME_TRAJANJA_ANIMACIJE_LEAVE_CURRENT_LEVEL = 0.25f;

    private float timeOfAnimationLeaveCurrentLevel;








    #endregion KLIK NA DUGME ZA LEAVE CURRENT LEVEL

    #region TIMES UP
    // TIMES UP
    private const float TIMES_UP_POZADINA_KOORDINATA_X = 0;
    private const float TIMES_UP_POZADINA_KOORDINATA_Y = 0;

    private const float TIMES_UP_TRY_AGAIN_KOORDINATA_X = 0;
    private const float TIMES_UP_TRY_AGAIN_KOORDINATA_Y = -300 + 110;


    private const float TIMES_UP_MENI_NASLOV_KOORDINATA_X = 0;
    private const float TIMES_UP_MENI_NASLOV_KOORDINATA_Y = 200;

    private const float TIMES_UP_MENI_PRVI_RED_KOORDINATA_X = 0;
    private const float TIMES_UP_MENI_PRVI_RED_KOORDINATA_Y = 120;

    private const float TIMES_UP_MENI_DRUGI_RED_KOORDINATA_X = +16 - 16;
    private const float TIMES_UP_MENI_DRUGI_RED_KOORDINATA_Y = 60;

    private const float TIMES_UP_MENI_TRECI_RED_KOORDINATA_X = 0;
    private const float TIMES_UP_MENI_TRECI_RED_KOORDINATA_Y = -20;

    private const float TIMES_UP_MENI_CETVRTI_RED_KOORDINATA_X = 0;
    private const float TIMES_UP_MENI_CETVRTI_RED_KOORDINATA_Y = -80;


    private const float UKUPNO_VREME_TRAJANJA_ANIMACIJE_TIMES_UP = 0.25f;

    private float timeOfAnimationTimesUp;
    #endregion TIMES UP

    #region LEVEL FINISHED
    // LEVEL FINISHED
    private const float LEVEL_FINISHED_POZADINA_KOORDINATA_X = 0;
    private const float LEVEL_FINISHED_POZADINA_KOORDINATA_Y = 0;

    private const float LEVEL_FINISHED_CONTINUE_KOORDINATA_X = 0;
    private const float LEVEL_FINISHED_CONTINUE_KOORDINATA_Y = -300 + 100;

    private const float LEVEL_FINISHED_NASLOV_KOORDINATA_X = 0;
    private const float LEVEL_FINISHED_NASLOV_KOORDINATA_Y = 210;

    private const float LEVEL_FINISHED_PRVI_RED_KOORDINATA_X = -210;
    private const float LEVEL_FINISHED_PRVI_RED_KOORDINATA_Y = 150 - 25;

    private const float LEVEL_FINISHED_DRUGI_RED_KOORDINATA_X = -460;
    private const float LEVEL_FINISHED_DRUGI_RED_KOORDINATA_Y = 90 - 25;

    private const float LEVEL_FINISHED_TRECI_RED_KOORDINATA_X = 460;
    private const float LEVEL_FINISHED_TRECI_RED_KOORDINATA_Y = 90 - 25;

    private const float LEVEL_FINISHED_CETVRTI_RED_KOORDINATA_X = -460;
    private const float LEVEL_FINISHED_CETVRTI_RED_KOORDINATA_Y = 30 - 25;

    private const float LEVEL_FINISHED_PETI_RED_KOORDINATA_X = 460;
    private const float LEVEL_FINISHED_PETI_RED_KOORDINATA_Y = 30 - 25;


    private const float LEVEL_FINISHED_ZVEZDICA_PREDMETI_KOORDINATA_X = -100;
    private const float LEVEL_FINISHED_ZVEZDICA_PREDMETI_KOORDINATA_Y = -75;

    private const float LEVEL_FINISHED_ZVEZDICA_SRCE_KOORDINATA_X = 0;
    private const float LEVEL_FINISHED_ZVEZDICA_SRCE_KOORDINATA_Y = -75;

    private const float LEVEL_FINISHED_ZVEZDICA_SIDRO_KOORDINATA_X = 100;
    private const float LEVEL_FINISHED_ZVEZDICA_SIDRO_KOORDINATA_Y = -75;


    private const float UKUPNO_VREME_TRAJANJA_ANIMACIJE_LEVEL_FINISHED = 0.25f;

    private float timeOfAnimationLevelFinished;
    #endregion LEVEL FINISHED

    #region WATCH OUT
    // WATCH OUT
    private const float WATCH_OUT_POZADINA_KOORDINATA_X = 687;
    private const float WATCH_OUT_POZADINA_KOORDINATA_Y = 0 + 50;

    private const float WATCH_OUT_OK_KOORDINATA_X = 687;
    private const float WATCH_OUT_OK_KOORDINATA_Y = -140;

    private const float WATCH_OUT_STRELICA_KOORDINATA_X = 697;
    private const float WATCH_OUT_STRELICA_KOORDINATA_Y = 570 - 150;

    private const float WATCH_OUT_BRZINA_STRELICE = 10f;
    private const float AMPLITUDA_STRELICE = 20f; // visina kretanja 20 px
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

    private const float UKUPNO_VREME_TRAJANJA_ANIMACIJE_WATCH_OUT = 0.25f;

    private float timeOfAnimationWatchOut;

    public bool watchOutJeAktiviran;
    #endregion WATCH OUT

    #region RELAXED MODE
    // RELAXED MODE
    private const float RELAXED_MODE_POZADINA_KOORDINATA_X = 597;
    private const float RELAXED_MODE_POZADINA_KOORDINATA_Y = 0 + 50;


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


    private const float UKUPNO_VREME_TRAJANJA_ANIMACIJE_RELAXED_MODE = 0.25f;
    private float timeOfAnimationRelaxedMode;
    #endregion RELAXED MODE

    #region LEVEL COMPLETED
    // LEVEL COMPLETED
    private const float LEVEL_COMPLETED_KOORDINATA_X = 130;
    private const float LEVEL_COMPLETED_KOORDINATA_Y = 125;



    private const float TEXT_LEVEL_COMPLETED_POINTS_KOORDINATA_X = 205;
    private const float TEXT_LEVEL_COMPLETED_POINTS_KOORDINATA_Y = 125;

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

    private const float TEXT_LEVEL_COMPLETED_BROJ_NADJENIH_SRCA_BROJ_KOORDINATA_X = 255;
    private const float TEXT_LEVEL_COMPLETED_BROJ_NADJENIH_SRCA_BROJ_KOORDINATA_Y = 65;

    private const float TEXT_LEVEL_COMPLETED_BROJ_NADJENIH_SIDRA_TEXT_KOORDINATA_X = -200;
    private const float TEXT_LEVEL_COMPLETED_BROJ_NADJENIH_SIDRA_TEXT_KOORDINATA_Y = 5;

    private const float TEXT_LEVEL_COMPLETED_BROJ_NADJENIH_SIDRA_BROJ_KOORDINATA_X = 255;
    private const float TEXT_LEVEL_COMPLETED_BROJ_NADJENIH_SIDRA_BROJ_KOORDINATA_Y = 5;


    private const float MINIMALNA_ALPHA_ZVEZDICE_SCORE_TIME = 0.5f;
    private const float AMPLITUDA_PUTANJE_ZVEZDICE_SCORE_TIME = 500;
    private const float UKUPNO_VREME_ANIMIRANJA_JEDNE_ZVEZDICE_SCORE_TIME = 1.5f;
    private const float VREME_IZMEDJU_SUSEDNIH_ZVEZDICA = 0.1f;
    private const int BROJ_POENA_ZA_JEDNU_SEKUNDU = 1;
    private const int BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU = 4000;
    private const int VREME_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU = 400;

    private const float UVECANJE_ZVEZDICE123 = 1.1f;
    private const float MIN_ALPHA_ZVEZDICE123 = 0.5f;
    private const float UKUPNO_VREME_ANIMIRANJA_ZVEZDICA123 = 0.5f;

    private const float UKUPNO_VREME_ANIMIRANJA_PRIKAZA_BROJA_NADJENIH_PREDMETA_TEXT_SRCE_SIDRO = 1.0f;
    private const float UKUPNO_VREME_ANIMIRANJA_PRIKAZA_BROJA_NADJENIH_PREDMETA_BROJ_SRCE_SIDRO = 0.5f;
    private const float UKUPNO_VREME_ANIMIRANJA_PRIKAZA_BROJA_OSVOJENIH_ZVEZDICA = 0.5f;



    // promenljiva za animiranje poena sa brojem poena koje igrac treba da dobije za pobedu u levelu
    private int brojPoenaIgracaLevelCompleted;
    private int brojPoenaIgracaLevelCompletedIzTimedMode;
    private int brojPoenaIgracaLevelCompletedIzRelaxedMode;
    private int ukupanPrebaceniBrojPoena;

    private int brojPoenaKojiSePrikazujuUScore;
    private int vremeKojeSePrikazujeUTime;
    private int brojPoenaIgracaIzScore;
    private int brojPoenaIgracaIzTime;

    private const float MIN_PROTEKLO_VREME_ZA_NOVU_FRAME_OBRADU_PREBACIVANJA_POENA = 0.01f;
    private float ukupnoProtekloVremeOdPrethodnogPrebacivanjaPoena;

    private int indexPoslednjeIspusteneZvezdiceScore;
    private int indexPoslednjeIspusteneZvezdiceTime;

    private bool animiranjeUTokuIzScore;
    private bool animiranjeUTokuIzTime;



    private float timeOfAnimationPrikazBrojaNadjenihSrcaTextToZero;
    private float timeOfAnimationPrikazBrojaNadjenihSrcaBrojToZero;

    private float timeOfAnimationPrikazBrojaNadjenihSidraTextToZero;
    private float timeOfAnimationPrikazBrojaNadjenihSidraBrojToZero;

    private float timeOfAnimationPrikazBrojaOsvojenihZvezdicaToZero;


    private bool cekamoPrikazPoena;


    private float preostaloVremeDoIzpustanjaSledeceZvezdiceTime;

    // za prebacivanje poena iz SCORE 
    private const int MAX_BROJ_ZVEZDICA_IZ_SCORE_LEVEL_COMPLETED = 300;

    private const float POCETNA_POZICIJA_ZVEZDICE_IZ_SCORE_KOORDINATA_X = -697;
    private const float POCETNA_POZICIJA_ZVEZDICE_IZ_SCORE_KOORDINATA_Y = 544;



    // za prebacivanje poena iz TIME
    private const int MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED = 1000;

    private const float POCETNA_POZICIJA_ZVEZDICE_IZ_TIME_KOORDINATA_X = 697;
    private const float POCETNA_POZICIJA_ZVEZDICE_IZ_TIME_KOORDINATA_Y = 544;

    private const int MAX_BROJ_FREJMOVA_ZA_CEKANJE = 20000;
    private int indexZaCekanje;
    #endregion LEVEL COMPLETED


    #region KLIK U PRAZNO
    private const float UKUPNO_VREME_ANIMACIJE_KLIK_U_PRAZNO = 0.4f;
    private const float POCETNA_VELICINA_KLIK_U_PRAZNO = 0f;
    private const float POCETNA_ALPHA_KLIK_U_PRAZNO = 0f;

    private float klikUPraznoKoordinataX;
    private float klikUPraznoKoordinataY;

    private float klikUPraznoSkriveneLokacijeKoordinataX;
    private float klikUPraznoSkriveneLokacijeKoordinataY;




    private float timeOfAnimationKlikUPrazno;

    private bool animacijaUTokuKlikUPrazno;
    #endregion KLIK U PRAZNO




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



    // PRIKAZ ZA SCORE SLIKA
    public GameObject mustraScore;
    // PRIKAZ ZA TIME SLIKA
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


    // LEAVE CURRENT LEVEL dohvatanje adresa iz Unity-a gde su smesteni objerati sa Prefab slikama
    public GameObject mustraLeaveCurrentLevelPozadina;
    public GameObject[] mustraLeaveCurrentLevelYes;
    public GameObject[] mustraLeaveCurrentLevelNo;


    // TIMES UP dohvatanje adresa iz Unity-a gde su smesteni objerati sa Prefab slikama
    public GameObject mustraTimesUpPozadina;
    public GameObject[] mustraTimesUpTryAgain;

    // LEVEL COMPLETED dohvatanje adresa iz Unity-a gde su smesteni objerati sa Prefab slikama
    public GameObject mustraLevelFinishedPozadina;
    public GameObject[] mustraLevelFinishedContinue;
    public GameObject[] mustraLevelFinishedZvezdica;


    // WATCH OUT dohvatanje adresa iz Unity-a gde su smesteni objerati sa Prefab slikama
    public GameObject mustraWatchOutPozadina;
    public GameObject[] mustraWatchOutOK;
    public GameObject mustraWatchOutStrelica;

    // RELAXED MODE dohvatanje adresa iz Unity-a gde su smesteni objerati sa Prefab slikama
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

    /// <summary>
    /// Entry point to the hidden background. NadjenPredmet deactivates it once
    /// DaLiPostojiSkriveniPredmetUSkrivenojPozadini reports no sought item left there.
    /// </summary>
    private GameObject portDoSkrivenePozadine;
    private GameObject krugZaVaranjePortaSkrivenePozadine;

    private GameObject skrivenaPozadina;
    private GameObject okvirSkrivenePozadine;

    // LEAVE CURRENT LEVEL
    private GameObject leaveCurrentLevelPozadina;
    private GameObject leaveCurrentLevelPozadinaSkrivenaLokacija;
    private GameObject leaveCurrentLevelYes;
    private GameObject leaveCurrentLevelYesSkrivenaLokacija;
    private GameObject leaveCurrentLevelNo;
    private GameObject leaveCurrentLevelNoSkrivenaLokacija;

    // TIMES UP
    private GameObject timesUpPozadina;
    private GameObject timesUpPozadinaSkrivenaLokacija;
    private GameObject timesUpTryAgain;
    private GameObject timesUpTryAgainSkrivenaLokacija;

    // LEVEL FINISHED
    private GameObject levelFinishedPozadina;

    /// <summary>
    /// Placeholder star slots. ZavrsiLevel shows all three together with the items star, and shows
    /// the heart and anchor stars over them only for a full set of 3.
    /// </summary>
    private GameObject levelFinishedZvezdicaPredmetiGhost;
    private GameObject levelFinishedZvezdicaSrceGhost;
    private GameObject levelFinishedZvezdicaSidroGhost;

    // stvarne pozicije zvezdica prikaza score/time rezultata
    private GameObject levelFinishedZvezdicaPredmeti;
    private GameObject levelFinishedZvezdicaSrce;
    private GameObject levelFinishedZvezdicaSidro;

    /// <summary>
    /// Compared directly in state 20 of Update, so a press counts only when this object is among
    /// the colliders under the pointer.
    /// </summary>
    private GameObject levelFinishedContinue;

    // WATCH OUT
    private GameObject watchOutPozadina;
    private GameObject watchOutPozadinaSkrivenaLokacija;
    private GameObject watchOutOK;
    private GameObject watchOutOKSkrivenaLokacija;
    private GameObject watchOutStrelica;
    private GameObject watchOutStrelicaSkrivenaLokacija;

    // RELAXED MODE
    private GameObject relaxedModePozadina;
    private GameObject relaxedModePozadinaSkrivenaLokacija;
    private GameObject relaxedModeOK;
    private GameObject relaxedModeOKSkrivenaLokacija;
    private GameObject relaxedModeToggleSkrivenaLokacija;

    public GameObject slikaZaLevelTimedRelaxedMode;              // instanca objekta panela da bi se PopUp prakazivao
    public Toggle levelTimedRelaxedModeToggle;                   // instanca toggle-a
    public LevelTimedRelaxedModeScript levelTimedRelaxedModeScript;


    // KLIK U PRAZNO
    private GameObject klikUPrazno;
    private GameObject klikUPraznoSkriveneLokacije;





    public GameObject levelFinishedSlikaZaPrikazSlike;
    /// <summary>
    /// Filled from stringZaIspisYouGotAPicture by PrikaziDobijenuSliku.
    /// </summary>
    public Text levelFinishedIspisTextaYouGotAPicture;
    private const float LEVEL_FINISHED_DOBIJENA_SLIKA_OK_KOORDINATA_X = 307;
    private const float LEVEL_FINISHED_DOBIJENA_SLIKA_OK_KOORDINATA_Y = -178;
    private const float LEVEL_FINISHED_DOBIJENA_SLIKA_TEXT_KOORDINATA_X = -332;
    private const float LEVEL_FINISHED_DOBIJENA_SLIKA_TEXT_KOORDINATA_Y = -178;

    private const float UKUPNO_VREME_ANIMACIJE_LEVEL_FINISHED_DOBIJENA_SLIKA_ZOOM_IN_OUT = 0.3f;
    private float timeOfAnimationLevelFinishedDobijenaSlika;

    public GameObject[] mustraLevelFinishedDobijenaSlikaPozadina;
    /// <summary>
    /// Index 0 holds the normal OK sprite and index 1 the hover sprite. MouseOverDobijenaSlikaOK
    /// copies one of them onto levelFinishedDobijenaSlikaOK on every frame of state 21.
    /// </summary>
    public GameObject[] mustraLevelFinishedDobijenaSlikaOK;

    private GameObject levelFinishedDobijenaSlikaPozadina;
    private GameObject levelFinishedDobijenaSlikaOK;






    // PARTICLE EFEKAT
    private bool ppAnimacijaUTokuBarJedneZvezdiceSkrivenePozadine;
    /// <summary>
    /// After 20 s the hidden-background star burst runs again: 10 stars 10 × 0.02 = 0.2 s apart,
    /// 1.8 s from first to last.
    /// </summary>
    private const float PP_VREME_NAKON_KOGA_POKAZUJEMO_SKRIVENU_POZADINU = 20.0f;
    private const float PP_VREME_CEKANJA_DO_NAREDNE_ZVEZDICE = 0.02f;
    private const int PP_BROJ_ZVEZDICA_KOJE_ISPUSTAMO = 10;
    private float ppProtekloVremeOdPocetkaPrethodnogPrikazivanjaSkrivenePozadine;




    // TOGGLE CONST promenljiva
    private const float MAX_OSVETLJENJE = 1f;
    private const float MIN_OSVETLJENJE = 0f;





    private const float SIRINA_ZA_ISPIS_IMENA_ZIVOTINJE = 330.0f;
    private const float PROSECNA_SIRINA_SLOVA_ZIVOTINJE = 20.0f;
    private const float UKUPNO_VREME_ANIMIRANJA_FADE_IN_ZIVOTONJA = 0.25f;


    // ZIVOTINJE
    private const int UKUPAN_BROJ_LEVELA_U_MAPI = 60;

    private const int ZIVOTINJE_STRELICA_PREVIOUS_POZICIJA_X = -870;
    private const int ZIVOTINJE_STRELICA_PREVIOUS_POZICIJA_Y = 0;

    private const int ZIVOTINJE_STRELICA_NEXT_POZICIJA_X = 870;
    private const int ZIVOTINJE_STRELICA_NEXT_POZICIJA_Y = 0;

    private const int ZIVOTINJE_BACK_POZICIJA_X = -5;
    private const int ZIVOTINJE_BACK_POZICIJA_Y = -500;

    /// <summary>
    /// 180 animals fill 10 pages of 18, matching BROJ_ZIVOTINJA_PO_STRANICI ×
    /// BROJ_LISTOVA_ZIVOTINJA.
    /// </summary>
    private const int UKUPAN_BROJ_SVIH_ZIVOTINJA = 180;

    private const int BROJ_ZIVOTINJA_PO_STRANICI = 18;
    private const int BROJ_LISTOVA_ZIVOTINJA = 10;

    private const int POMERAJ_IMENA_ZIVOTINJE_X = 0;
    private const int POMERAJ_IMENA_ZIVOTINJE_Y = -140;

    private const float UVECANJE_ZIVOTINJE = 1.0f;

    // KOORDINATE PRVE LISTE ZIVOTINJE
    private const int POZ_X_Z0 = -700;
    /// <summary>
    /// Slots 0–8 form a 3×3 grid at x −700, −450, −200 and y 340, 40, −260. Slots 9–17 repeat those
    /// rows at x 190, 440, 690, giving the 18 slots of one animal page.
    /// </summary>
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



    // KOORDINATE DRUGE LISTE ZIVOTINJE
    private const int POZ_X_Z9 = +190;
    private const int POZ_Y_Z9 = 340;

    private const int POZ_X_Z10 = +440;
    private const int POZ_Y_Z10 = 340;

    private const int POZ_X_Z11 = 690;
    private const int POZ_Y_Z11 = 340;

    private const int POZ_X_Z12 = +190;
    private const int POZ_Y_Z12 = 40;

    private const int POZ_X_Z13 = +440;
    private const int POZ_Y_Z13 = 40;

    private const int POZ_X_Z14 = 690;
    private const int POZ_Y_Z14 = 40;

    private const int POZ_X_Z15 = +190;
    private const int POZ_Y_Z15 = -260;

    private const int POZ_X_Z16 = +440;
    private const int POZ_Y_Z16 = -260;

    private const int POZ_X_Z17 = 690;
    private const int POZ_Y_Z17 = -260;







    // promenljiva za to koja je aktivna stranica zivotinja
    private int aktivnaStranicaZivotinje;


    private float timeOfAnimationPrikazZivotinja;








    public GameObject mustraPodlogaZaPrikazZivotinja;

    // referenciranje lista iz Unity-e za strelice do sledece i prethodne strane albuma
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






    /* BRODOVI */
    private const float SIRINA_ZA_ISPIS_IMENA_BRODOVA = 400f;
    private const float PROSECNA_SIRINA_SLOVA_BRODOVA = 20.0f;
    private const float UKUPNO_VREME_ANIMIRANJA_FADE_IN_BRODOVA = 0.25f;


    // BRODOVI
    private const int BRODOVI_STRELICA_PREVIOUS_POZICIJA_X = -870;
    private const int BRODOVI_STRELICA_PREVIOUS_POZICIJA_Y = 0;

    private const int BRODOVI_STRELICA_NEXT_POZICIJA_X = 870;
    private const int BRODOVI_STRELICA_NEXT_POZICIJA_Y = 0;

    private const int BRODOVI_BACK_POZICIJA_X = -5;
    private const int BRODOVI_BACK_POZICIJA_Y = -500;

    /// <summary>
    /// 60 ships fill 5 pages of 12, matching BROJ_BRODOVA_PO_STRANICI × BROJ_LISTOVA_BRODOVA.
    /// </summary>
    private const int UKUPAN_BROJ_SVIH_BRODOVA = 60;

    private const int BROJ_BRODOVA_PO_STRANICI = 12;
    private const int BROJ_LISTOVA_BRODOVA = 5;

    private const int POMERAJ_IMENA_BRODOVA_X = 0;
    private const int POMERAJ_IMENA_BRODOVA_Y = -140;

    private const float UVECANJE_BRODOVA = 1.0f;

    // KOORDINATE PRVE LISTE BRODOVA
    private const int POZ_X_B0 = -650;
    /// <summary>
    /// Slots 0–5 form two columns at x −650 and −250 on rows 330, 30 and −270. Slots 6–11 repeat
    /// the rows at x 240 and 640, giving the 12 slots of one ship page.
    /// </summary>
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


    // KOORDINATE DRUGE LISTE BRODOVA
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






    // STANJE NIVOA: 0 nije na ekranu, 1 igra, 2-5 napustanje nivoa, 6-8 album, 11-13 skrivena pozadina, 14-15 isteklo vreme, 20 nivo zavrsen, 21 dobijena slika
    public int stanjeIgreLevel20;
    /// <summary>
    /// Chosen in Pritisni from button 104 (ships) versus 103 (animals); states 6–8 use it to pick
    /// which album fades and handles presses.
    /// </summary>
    private bool prikazBrodova;

    /// <summary>
    /// Fills only text fields that are still null, keeping an empty string as it is. InitLevel then
    /// builds the level's objects and LevelDeaktiviraj hides them, so nothing shows until
    /// PokreniLevel is called.
    /// </summary>
    void Start()
    {
        // vrednosti koje scena ne zadaje
        stringZaLokalizacijuPrikazaKoseCrteZaBrojPredmeta ??= "/";
        // The thousands separator falls back to the static value on GameManager.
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
    /// Starts a fresh run of the given level. It reads the player's mode and clears zoom, hint,
    /// score and all found and sought flags. It then draws and shuffles the sought items, fills the
    /// six labels, resets the timer and enters state 1. Try again and NastaviLevel both come
    /// through here.
    /// </summary>
    public void PokreniLevel(int brojLevela)
    {
        PostaviBrojLevelaIPreostaloVreme(brojLevela);
        // Throws if no active object named MenuScript exists. Its activePlayerIndex picks the save
        // file: index 0 reads Player1.text.
        activePlayerIndex = GameObject.Find("MenuScript").GetComponent<MenuScript>().activePlayerIndex;
        // The mode is the character at position 37 minus '0', so '0' gives timed mode 0 and '1'
        // gives 1. A file shorter than 38 characters throws here.
        currentPlayerTimedRelaxedMode = System.IO.File.ReadAllText(Application.persistentDataPath + "/Player" + (activePlayerIndex + 1) + ".text")[37] - '0';
        // Zoom and any hint left from an earlier run are cleared before new items are chosen.
        IskljuciZumiranje();
        NasilnoOkoncajHint();
        currentPlayerBrojPoena = 0;
        textScore.text = "";
        // Zeroing these flags is what lets the do/while below reject only repeats from this draw.
        // Marks left from a previous run would exclude those items, and with all ten hidden items
        // marked the draw could never finish.
        System.Array.Clear(currentPlayerDaLiSeTraziDatiPredmet, 0, UKUPAN_BROJ_PREDMETA);
        System.Array.Clear(currentPlayerDaLiJeNadjenDatiPredmet, 0, UKUPAN_BROJ_PREDMETA);
        System.Array.Clear(currentPlayerDaLiJeNadjenoDatoSrce, 0, UKUPAN_BROJ_SRCA);
        System.Array.Clear(currentPlayerDaLiJeNadjenoDatoSidro, 0, UKUPAN_BROJ_SIDRA);
        // 12 trazenih predmeta iz glavne slike i 3 iz skrivene pozadine, izmesani; prvih 6 je ispisano
        for (int k = 0; k < UKUPAN_BROJ_PREDMETA_KOJI_SE_TRAZE; k++)
        {
            int i;
            // The first 12 draws pick from 0–29 and the last 3 from 30–39, since integer
            // Random.Range excludes its upper bound. A draw repeats while it hits an item already
            // chosen.
            do i = k < UKUPAN_BROJ_PREDMETA_KOJI_SE_TRAZE_U_GLAVNOJ_SLICI ? UnityEngine.Random.Range(0, UKUPAN_BROJ_PREDMETA_KOJI_SE_NALAZE_U_GLAVNOJ_SLICI) : UnityEngine.Random.Range(UKUPAN_BROJ_PREDMETA_KOJI_SE_NALAZE_U_GLAVNOJ_SLICI, UKUPAN_BROJ_PREDMETA);
            while (currentPlayerDaLiSeTraziDatiPredmet[i] == 1);
            currentPlayerDaLiSeTraziDatiPredmet[i] = 1;
            // Inside-out shuffle: the new index goes to a random slot m in 0..k, and the entry
            // already there moves to slot k. Example: after k = 0 the queue is [a]; drawing b with
            // m = 0 gives [b, a]; drawing c with m = 1 gives [b, c, a].
            int m = UnityEngine.Random.Range(0, k + 1);
            nizIndexaDaLiSeTraziDatiPredmet[k] = nizIndexaDaLiSeTraziDatiPredmet[m];
            nizIndexaDaLiSeTraziDatiPredmet[m] = i;
        }
        // Only the first six queue entries get labels; the rest wait and move up through
        // NadjenPredmet.
        for (int k = 0; k < UKUPAN_BROJ_PREDMETA_KOJI_MOGU_DA_SE_TRAZE; k++) PostaviNatpis(k);
        currentPlayerFloatPreostaloVreme = UKUPNO_VREME_IGRANJA_TIMED_MODE;
        PostaviTrenutnoVremePunjenjaHint(false);
        // State 1 is set after LevelAktiviraj, so Igraj only runs once the level objects are
        // active.
        LevelAktiviraj(false, 0);
        stanjeIgreLevel20 = 1;
    }

    /// <summary>
    /// Runs exactly one case per frame. Animation helpers return true once their fade is finished,
    /// which is the signal to move to the next state.
    /// </summary>
    void Update()
    {
        // White is passed as both colours to the leave-level and time's-up fades.
        Color bela = new Color(1, 1, 1, 1);
        switch (stanjeIgreLevel20)
        {
            case 1: // igra u glavnoj slici
            case 12: // igra u skrivenoj pozadini
                Igraj();
                break;
            case 2: // napustanje nivoa: fade in
                {
                    // Returns true once the fade-in is complete, and state 3 then reads Yes and
                    // No.
                    bool uspesno = LevelFadeInLeaveCurrentLevel(bela, bela);
                    if (uspesno) stanjeIgreLevel20 = 3;
                }
                break;
            case 3: // Yes (1) ili No (2)
                {
                    // Dugme returns 1 for Yes and 2 for No, so 3 + dugme selects state 4 (leave to
                    // the map) or 5 (back to play); 0 means nothing was pressed.
                    int dugme = Dugme(MouseOverLeaveCurrentLevel, MouseNotOverLeaveCurrentLevel, PritisnutoDugmeLeaveCurrentLevel, 0);
                    if (dugme > 0)
                    {
                        // The same animation clock drives the fade out, so it is zeroed before the
                        // next state starts.
                        SetTimeOfAnimationLeaveCurrentLevelToZero();
                        stanjeIgreLevel20 = 3 + dugme;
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
                        // Going back returns to state 12 when the hidden background is still open,
                        // otherwise to state 1.
                        if (stanjeIgreLevel20 == 4) NapustiLevel(); else stanjeIgreLevel20 = skrivenaPozadinaAktivna ? 12 : 1;
                    }
                }
                break;
            case 6: // album: fade in
                {
                    // prikazBrodova picks which album fades in; state 7 starts only when that fade
                    // reports it is done.
                    bool uspesno = prikazBrodova ? PrikazBrodovaAnimirajFadeInElemenata() : PrikazZivotinjaAnimirajFadeInElemenata();
                    if (uspesno) stanjeIgreLevel20 = 7;
                }
                break;
            case 7: // album: Previous (1), Next (2), Back (3)
                {
                    // Album handlers use −10 as the "nothing" code, so the first object under the
                    // pointer takes the press even when its handler answers 0. With 0 as the code,
                    // a 0 answer lets Dugme try the next object.
                    int dugme = prikazBrodova ? Dugme(PrikazBrodovaMouseOver, PrikazBrodovaMouseNotOver, PrikazBrodovaPritisnutoDugme, -10) : Dugme(PrikazZivotinjaMouseOver, PrikazZivotinjaMouseNotOver, PrikazZivotinjaPritisnutoDugme, -10);
                    if (dugme == 1) { if (prikazBrodova) PrikazBrodovaPrevious(); else PrikazZivotinjaPrevious(); }
                    if (dugme == 2) { if (prikazBrodova) PrikazBrodovaNext(); else PrikazZivotinjaNext(); }
                    if (dugme == 3)
                    {
                        // Both album clocks are zeroed, so whichever album is open fades out from
                        // the start.
                        MapaSetTimeOfAnimationPrikazBrodovaToZero();
                        MapaSetTimeOfAnimationPrikazZivotinjaToZero();
                        stanjeIgreLevel20 = 8;
                    }
                }
                break;
            case 8: // album: fade out
                {
                    bool uspesno = prikazBrodova ? PrikazBrodovaAnimirajFadeOutElemenata() : PrikazZivotinjaAnimirajFadeOutElemenata();
                    if (uspesno)
                    {
                        // Both albums are deactivated and play resumes in state 1. An album is
                        // only opened after SakrijSkrivenuPozadinu, so there is no hidden
                        // background to return to.
                        MapaDeaktivirajPrikazBrodova();
                        MapaDeaktivirajPrikazZivotinja();
                        stanjeIgreLevel20 = 1;
                    }
                }
                break;
            case 11: // skrivena pozadina se otvara
                {
                    // State 12, play inside the hidden background, starts only when the growth
                    // animation reports it is done.
                    bool uspesno = SkrivenaPozadinaUvecavaj();
                    if (uspesno) stanjeIgreLevel20 = 12;
                }
                break;
            case 13: // skrivena pozadina se zatvara
                {
                    bool uspesno = SkrivenaPozadinaUmanjuj();
                    if (uspesno)
                    {
                        // The hidden background is hidden only after the shrink animation
                        // finishes, and then main-picture play resumes.
                        SakrijSkrivenuPozadinu();
                        stanjeIgreLevel20 = 1;
                    }
                }
                break;
            case 14: // isteklo vreme: fade in
                {
                    bool uspesno = LevelFadeInTimesUp(bela, bela);
                    if (uspesno) stanjeIgreLevel20 = 15;
                }
                break;
            case 15: // Try again
                // Try again tears the level down and calls PokreniLevel with the same number. That
                // rereads the player file and draws a new set of sought items.
                if (Dugme(MouseOverTimesUp, MouseNotOverTimesUp, PritisnutoDugmeTimesUp, 0) == 1)
                {
                    LevelDeaktiviraj();
                    PokreniLevel(brojLevela);
                }
                break;
            case 20: // nivo zavrsen: Continue vodi na mapu, a na prva dva pojavljivanja nivoa najpre na dobijenu sliku
                // No hover effect here: mouseOver always answers false, mouseNotOver does nothing,
                // and a press counts only on levelFinishedContinue.
                if (Dugme(xxx => false, () => { }, xxx => xxx == levelFinishedContinue ? 1 : 0, 0) == 1)
                {
                    if (DaLiImaSlike()) PrikaziDobijenuSliku(); else NapustiLevel();
                }
                break;
            case 21: // dobijena slika: OK vodi na mapu
                // The "not over" action is MouseOverDobijenaSlikaOK(null), which restores the
                // normal OK sprite when the pointer leaves.
                if (Dugme(MouseOverDobijenaSlikaOK, () => MouseOverDobijenaSlikaOK(null), xxx => xxx == levelFinishedDobijenaSlikaOK ? 1 : 0, 0) == 1) NapustiLevel();
                break;
        }
    }

    /// <summary>
    /// One frame of play in state 1 or 12. Hint, score, timer and star animations run first, then
    /// pointer input, then the end checks.
    /// </summary>
    void Igraj()
    {
        PuniHint();
        AnimirajHint();
        AnimirajScore();
        SmanjujVreme();
        AnimirajZvezdiceSkrivenePozadine();
        AnimirajZvezdiceSkrivenePozadinePovremenoBezObziraGdeJeMis();
        // Dugme both routes the press through Pritisni and refills hits for the next line;
        // Pritisni may already change the state this frame.
        int dugme = Dugme(MouseOverSkrivenaPozadina, MouseNotOverSkrivenaPozadina, Pritisni, 0);
        // Hovering over the port, pressed or not, starts the hidden-background star effect.
        foreach (RaycastHit2D hit in hits) if (hit.collider.gameObject == portDoSkrivenePozadine) AktivirajAnimiranjeZvezdicaSkrivenePozadine();
        // pritisak van otvorene skrivene pozadine je zatvara
        if (dugme == 0 && Input.GetMouseButtonDown(0) && stanjeIgreLevel20 == 12 && !MisUSkrivenojPozadini())
        {
            // Reached only when the press was not handled (dugme 0) and fell outside the open
            // hidden background. Zeroing the clock lets state 13 shrink the background from the
            // start.
            timeOfAnimationFadeInSkrivenaPozadina = 0;
            stanjeIgreLevel20 = 13;
        }
        // Completion is checked before the timer, so finishing on the frame the time runs out
        // still counts as a win.
        if (LevelCompleted())
        {
            ZavrsiLevel();
        }
        else if (currentPlayerTimedRelaxedMode == 0 && currentPlayerFloatPreostaloVreme <= 0)
        {
            // The hidden background and the hint are closed before the time's-up menu so they do
            // not stay open behind it.
            SakrijSkrivenuPozadinu();
            NasilnoOkoncajHint();
            // There are only two lines; the loop blanks the other eight rows.
            string[] s = { "Time's up", "Try again to find all the items in time." };
            for (int i = 0; i < UKUPAN_BROJ_REDOVA_U_MENIJU; i++)
            {
                textUMeniju[i].text = i < s.Length ? s[i] : "";
                textUMeniju[i].fontSize = i == 0 ? 50 : 40;
                // Row 0 is the title, with font 50 at y 200. Every other row gets font 40 at y
                // 120, but rows 2–9 are empty, so only row 1 shows there.
                textUMeniju[i].transform.localPosition = new Vector3(0, i == 0 ? TIMES_UP_MENI_NASLOV_KOORDINATA_Y : TIMES_UP_MENI_PRVI_RED_KOORDINATA_Y, 1);
            }
            timesUpPozadina.SetActive(true);
            timesUpTryAgain.SetActive(true);
            slikaZaMenijeULevelu.SetActive(true);
            SetTimeOfAnimationTimesUpToZero();
            // The menu objects are switched on and their clock zeroed before state 14 fades them
            // in.
            stanjeIgreLevel20 = 14;
        }
    }

    // objekti pod misem se nude redom dok jedan ne odgovori; vraca kod pritisnutog dugmeta ili nista
    int Dugme(System.Func<GameObject, bool> mouseOver, System.Action mouseNotOver, System.Func<GameObject, int> pritisnuto, int nista)
    {
        // The pointer goes through the hidden camera whenever it lies inside the open hidden
        // background, so presses there reach objects around x 10000.
        Camera kamera = MisUSkrivenojPozadini() ? kameraZaSkrivenuPozadinu : Camera.main;
        // A zero direction makes RaycastAll return every 2D collider containing the pointer's
        // world point.
        hits = Physics2D.RaycastAll(kamera.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
        bool iznad = false;
        int kod = nista;
        foreach (RaycastHit2D hit in hits)
        {
            GameObject xxx = hit.collider.gameObject;
            // mouseOver is offered each hit until one returns true; later hits are not asked.
            if (!iznad) iznad = mouseOver(xxx);
            // On the frame the left button goes down, pritisnuto is offered hits in order until
            // one returns something other than nista.
            if (kod == nista && Input.GetMouseButtonDown(0)) kod = pritisnuto(xxx);
        }
        // mouseNotOver runs when no hit answered true, including when nothing is under the
        // pointer.
        if (!iznad) mouseNotOver();
        return kod;
    }

    /// <summary>
    /// Returns false while the hidden background is closed. Otherwise it converts the pointer
    /// through the hidden camera and tests it against the 1024×768 rectangle around (10000, 0).
    /// Example: world point (10400, 300) is inside, since 400 ≤ 512 and 300 ≤ 384, while (10600, 0)
    /// is outside.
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
        // True when the hidden background is open but the press lies outside it. Items, hearts and
        // anchors are then ignored, and only buttons respond.
        bool vanSkrivenePozadine = stanjeIgreLevel20 == 12 && !MisUSkrivenojPozadini();
        // This call supplies a hidden-background item under the pointer, with a negative result
        // meaning none; the main-picture loop below may override it.
        int i = PritisnutoDugmeSkrivenaPozadinaIznadPredmeta(xxx);
        for (int k = 0; k < UKUPAN_BROJ_PREDMETA_KOJI_SE_NALAZE_U_GLAVNOJ_SLICI; k++)
        {
            // A main-picture item counts only if it is among the sought items; unsought items
            // under the pointer are ignored.
            if (predmeti[k] == xxx && currentPlayerDaLiSeTraziDatiPredmet[k] == 1 && !vanSkrivenePozadine) i = k;
        }
        // Returning 1 stops Dugme from offering this press to other objects under the pointer.
        if (i >= 0)
        {
            NadjenPredmet(i);
            return 1;
        }
        // This loop is skipped entirely when the press is outside the open hidden background.
        for (int k = 0; k < UKUPAN_BROJ_SRCA && !vanSkrivenePozadine; k++)
        {
            if (srce[k] == xxx)
            {
                currentPlayerDaLiJeNadjenoDatoSrce[k] = 1;
                srce[k].SetActive(false);
                DodajPoene(brojPoenaPredmetaSrce[k]);
                // The counter is increased before the text is built, so with the default slash the
                // third heart shows "3/3".
                ispisPreostalogBrojaPredmeta[0].text = ++brojNadjenihSrcaUOvomLevelu + stringZaLokalizacijuPrikazaKoseCrteZaBrojPredmeta + UKUPAN_BROJ_SRCA;
                return 1;
            }
            if (sidro[k] == xxx)
            {
                currentPlayerDaLiJeNadjenoDatoSidro[k] = 1;
                sidro[k].SetActive(false);
                DodajPoene(brojPoenaPredmetaSidro[k]);
                // The anchor count before the increment on the next line serves as the marker
                // index.
                prikazSidraZaBrodove[brojNadjenihSidraUOvomLevelu].SetActive(true);
                ispisPreostalogBrojaPredmeta[3].text = ++brojNadjenihSidraUOvomLevelu + stringZaLokalizacijuPrikazaKoseCrteZaBrojPredmeta + UKUPAN_BROJ_SIDRA;
                return 1;
            }
        }
        // Opening is allowed only while the hidden background is closed. It shows the background,
        // its frame and the still-unfound items 30–39, takes the start position from the port, and
        // hands over to state 11.
        if (portDoSkrivenePozadine == xxx && !skrivenaPozadinaAktivna)
        {
            skrivenaPozadina.SetActive(true);
            okvirSkrivenePozadine.SetActive(true);
            for (int k = UKUPAN_BROJ_PREDMETA_KOJI_SE_NALAZE_U_GLAVNOJ_SLICI; k < UKUPAN_BROJ_PREDMETA; k++) predmeti[k].SetActive(currentPlayerDaLiJeNadjenDatiPredmet[k] == 0);
            pocetnaPozicijaXSkrivenePozadine = aktuelnaPozicijaXPortaDoSkrivenePozadine;
            pocetnaPozicijaYSkrivenePozadine = aktuelnaPozicijaYPortaDoSkrivenePozadine;
            timeOfAnimationFadeInSkrivenaPozadina = 0;
            skrivenaPozadinaAktivna = true;
            UkljuciZoomInSkrivenaLokacija();
            stanjeIgreLevel20 = 11;
            return 1;
        }
        // The main zoom button is matched by reference. Other buttons are identified by the code
        // from PritisnutoDugmeSkrivenaPozadina: 101 hint, 102 hidden-background zoom, 103 animals,
        // 104 ships, 109 leave level.
        if (zoomIn == xxx) PromeniZumiranje(false);
        int dugme = PritisnutoDugmeSkrivenaPozadina(xxx);
        if (dugme == 101)
        {
            // The hint targets the hidden background (1) only when it is open and still holds a
            // sought item; otherwise it targets the main picture (0).
            PostaviPocenteVrednostiZaHint(skrivenaPozadinaAktivna && DaLiPostojiSkriveniPredmetUSkrivenojPozadini() ? 1 : 0);
            hintUToku = true;
        }
        if (dugme == 102) PromeniZumiranje(true);
        if (dugme == 103 || dugme == 104)
        {
            // Albums open over the main picture. The hidden background is closed first, and the
            // chosen album is shown darkened with its clock at zero for state 6 to fade in.
            SakrijSkrivenuPozadinu();
            prikazBrodova = dugme == 104;
            if (prikazBrodova) MapaAktivirajPrikazBrodova(activePlayerIndex); else MapaAktivirajPrikazZivotinja(activePlayerIndex);
            MapaZatamniPrikazBrodova();
            MapaZatamniPrikazZivotinja();
            MapaSetTimeOfAnimationPrikazBrodovaToZero();
            MapaSetTimeOfAnimationPrikazZivotinjaToZero();
            stanjeIgreLevel20 = 6;
        }
        if (dugme == 109)
        {
            // Ten strings fill the ten menu rows. The menu is darkened and its clock zeroed before
            // state 2 fades it in.
            string[] s = { "Leave level", "Do you want to leave this level?", "The items found in it will be lost.", "", "", "", "", "", "", "" };
            AktivirajLeaveCurrentLevel(s, 50, 40);
            ZatamniLeaveCurrentLevel();
            SetTimeOfAnimationLeaveCurrentLevelToZero();
            stanjeIgreLevel20 = 2;
        }
        // The press counts as handled for the main zoom button or any positive button code.
        // Otherwise 0 lets Dugme offer it to the next object.
        return zoomIn == xxx || dugme > 0 ? 1 : 0;
    }

    /// <summary>
    /// Records a found sought item: marks and hides it, adds its points and bumps the counter. It
    /// then removes the item from the queue, refills a freed label, and updates the hint and the
    /// port.
    /// </summary>
    void NadjenPredmet(int i)
    {
        currentPlayerDaLiJeNadjenDatiPredmet[i] = 1;
        predmeti[i].SetActive(false);
        DodajPoene(brojPoenaPredmeta[i]);
        ispisPreostalogBrojaPredmeta[2].text = ++brojNadjenihPredmetaUOvomLevelu + stringZaLokalizacijuPrikazaKoseCrteZaBrojPredmeta + UKUPAN_BROJ_PREDMETA_KOJI_SE_TRAZE;
        // sledeci trazeni predmet dolazi na oslobodjeni natpis
        int p = System.Array.IndexOf(nizIndexaDaLiSeTraziDatiPredmet, i);
        // If the item had a label (slots 0–5), the next waiting item in slot 6 takes that label
        // and removal continues from slot 6; otherwise removal starts at the item's own slot.
        // Example: finding c in [a,b,c,d,e,f,g,h] puts g in slot 2, then slots 6 onward shift
        // left, giving [a,b,g,d,e,f,h,…].
        if (p < UKUPAN_BROJ_PREDMETA_KOJI_MOGU_DA_SE_TRAZE)
        {
            nizIndexaDaLiSeTraziDatiPredmet[p] = nizIndexaDaLiSeTraziDatiPredmet[UKUPAN_BROJ_PREDMETA_KOJI_MOGU_DA_SE_TRAZE];
            PostaviNatpis(p);
            p = UKUPAN_BROJ_PREDMETA_KOJI_MOGU_DA_SE_TRAZE;
        }
        for (; p < UKUPAN_BROJ_PREDMETA_KOJI_SE_TRAZE - 1; p++) nizIndexaDaLiSeTraziDatiPredmet[p] = nizIndexaDaLiSeTraziDatiPredmet[p + 1];
        // 999 marks an empty queue slot. Once fewer than seven items remain, the label refilled
        // from slot 6 is blank and its plate is hidden.
        nizIndexaDaLiSeTraziDatiPredmet[UKUPAN_BROJ_PREDMETA_KOJI_SE_TRAZE - 1] = 999;
        if (redniBrojPredmetaNaKojiPokazujeHint == i) NasilnoOkoncajHint();
        // The port stays visible only while the hidden background still holds a sought item.
        portDoSkrivenePozadine.SetActive(DaLiPostojiSkriveniPredmetUSkrivenojPozadini());
    }

    /// <summary>
    /// Draws label k from queue slot k. A value of 999 gives empty text at scale 1 with the plate
    /// hidden; any other index shows that item's name, stretched horizontally by its own scale.
    /// </summary>
    void PostaviNatpis(int k)
    {
        int i = nizIndexaDaLiSeTraziDatiPredmet[k];
        ispisPredmeta[k].text = i == 999 ? "" : imenaSvihPredmeta[i];
        ispisPredmeta[k].transform.localScale = new Vector3(i == 999 ? 1 : scaleIspisaPredmeta[i], 1, 1);
        podlogaZaPrikazPredmeta[k].SetActive(i != 999);
    }

    /// <summary>
    /// Adds the points and rewrites the score text, which LokalizujPrikazTextScore then formats,
    /// before starting the score animation.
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
        // The zoom value decides the direction. Above MIN_ZUMIRANJE the scene is zoomed, so the
        // press zooms out; otherwise it zooms in to MAX_ZUMIRANJE.
        if ((skrivena ? vrednostZumiranjaSkrivenaLokacija : vrednostZumiranja) > MIN_ZUMIRANJE)
        {
            IskljuciZumiranje();
            if (skrivena)
            {
                // With the hidden clock at 1, SkrivenaPozadinaUvecavaj is called once to place the
                // hidden background again after zooming out, and the background stays open.
                timeOfAnimationFadeInSkrivenaPozadina = 1;
                SkrivenaPozadinaUvecavaj();
                skrivenaPozadinaAktivna = true;
            }
            return;
        }
        // Hidden zoom moves items 30–39, and main zoom moves items 0–29.
        int od = skrivena ? UKUPAN_BROJ_PREDMETA_KOJI_SE_NALAZE_U_GLAVNOJ_SLICI : 0;
        for (int i = od; i < (skrivena ? UKUPAN_BROJ_PREDMETA : UKUPAN_BROJ_PREDMETA_KOJI_SE_NALAZE_U_GLAVNOJ_SLICI); i++)
        {
            aktuelnaPozicijaXPredmeta[i] = PREDMET_UVECAN_KOORDINATA_X[i];
            aktuelnaPozicijaYPredmeta[i] = PREDMET_UVECAN_KOORDINATA_Y[i];
            // Hidden items are offset by 10000 on x. Example: a zoomed X of 120 for item 32 places
            // it at 10120.
            Uvecaj(predmeti[i], aktuelnaPozicijaXPredmeta[i] + (skrivena ? POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU : 0), aktuelnaPozicijaYPredmeta[i]);
        }
        if (skrivena)
        {
            // Start positions are recorded before the scale and position change and end positions
            // after it; the main picture below follows the same order.
            PostaviPocetnuPozicjiuElemenataZumiranjaSkrivenaLokacija();
            vrednostZumiranjaSkrivenaLokacija = MAX_ZUMIRANJE;
            Uvecaj(skrivenaPozadina, POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, POZICIJA_Y_KAMERE_ZA_SKRIVENU_POZADINU);
            PostaviKrajnjuPozicjiuElemenataZumiranjaSkrivenaLokacija();
            return;
        }
        PostaviPocetnuPozicjiuElemenataZumiranja();
        vrednostZumiranja = MAX_ZUMIRANJE;
        // The main background is zoomed at the origin, while hearts, anchors and the port move to
        // their zoomed coordinates.
        Uvecaj(pozadina, 0, 0);
        for (int i = 0; i < UKUPAN_BROJ_SRCA; i++)
        {
            Uvecaj(srce[i], SRCE_UVECAN_KOORDINATA_X[i], SRCE_UVECAN_KOORDINATA_Y[i]);
            Uvecaj(sidro[i], SIDRO_UVECAN_KOORDINATA_X[i], SIDRO_UVECAN_KOORDINATA_Y[i]);
        }
        aktuelnaPozicijaXPortaDoSkrivenePozadine = PORT_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X;
        aktuelnaPozicijaYPortaDoSkrivenePozadine = PORT_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y;
        Uvecaj(portDoSkrivenePozadine, aktuelnaPozicijaXPortaDoSkrivenePozadine, aktuelnaPozicijaYPortaDoSkrivenePozadine);
        PostaviKrajnjuPozicjiuElemenataZumiranja();
    }

    /// <summary>
    /// Places the object at z 1 and sets its x and y scale to MAX_ZUMIRANJE. The scale is absolute,
    /// so calling this twice does not zoom further.
    /// </summary>
    void Uvecaj(GameObject objekat, float x, float y)
    {
        objekat.transform.localPosition = new Vector3(x, y, 1);
        objekat.transform.localScale = new Vector3(MAX_ZUMIRANJE, MAX_ZUMIRANJE, 1);
    }

    /// <summary>
    /// Called whenever the level leaves the hidden background or play, even if it was never opened.
    /// It turns off zoom or the hidden camera and calls IskljuciZoomInSkrivenaLokacija. It then
    /// hides the background, its frame and items 30–39, whether found or not.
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
    /// Ends a won level. It closes the hidden background and the hint, saves progress, then shows
    /// the result panel with its stars and texts and enters state 20.
    /// </summary>
    void ZavrsiLevel()
    {
        SakrijSkrivenuPozadinu();
        NasilnoOkoncajHint();
        // Saving happens before the result screen, so the new values are on disk even if Continue
        // is never pressed.
        SacuvajProgres();
        levelFinishedPozadina.SetActive(true);
        levelFinishedContinue.SetActive(true);
        levelFinishedZvezdicaPredmetiGhost.SetActive(true);
        levelFinishedZvezdicaSrceGhost.SetActive(true);
        levelFinishedZvezdicaSidroGhost.SetActive(true);
        levelFinishedZvezdicaPredmeti.SetActive(true);
        // The heart and anchor stars light only for a full set of 3, while the items star is
        // always shown.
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
        stanjeIgreLevel20 = 20;
    }

    /// <summary>
    /// Continue is hidden and the picture panel with its own OK takes over; state 21 then waits for
    /// OK before going to the map.
    /// </summary>
    void PrikaziDobijenuSliku()
    {
        levelFinishedContinue.SetActive(false);
        levelFinishedDobijenaSlikaPozadina.SetActive(true);
        levelFinishedDobijenaSlikaOK.SetActive(true);
        levelFinishedSlikaZaPrikazSlike.SetActive(true);
        levelFinishedIspisTextaYouGotAPicture.text = stringZaIspisYouGotAPicture;
        stanjeIgreLevel20 = 21;
    }

    /// <summary>
    /// Reports whether xxx is the OK button and swaps its sprite:
    /// mustraLevelFinishedDobijenaSlikaOK[1] when over it, and [0] otherwise, including when passed
    /// null.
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
        // Same file name that PokreniLevel reads, e.g. Player1.text for player index 0.
        string putanja = Application.persistentDataPath + "/Player" + (activePlayerIndex + 1) + ".text";
        // The file is handled as characters so that fixed-position fields can be overwritten in
        // place and written back whole.
        char[] fajl = System.IO.File.ReadAllText(putanja).ToCharArray();
        // i is the zero-based level, so level 1 uses record characters 200–202 and score field
        // 1000–1006.
        int i = brojLevela - 1;
        // Keeps the larger of this level and the stored three-digit highest level. Example: level
        // 7 over stored "012" writes "012", and level 15 over "012" writes "015".
        UpisiBroj(fajl, 20, 3, System.Math.Max(brojLevela, int.Parse(new string(fajl, 20, 3))));
        // The saved-level field is reset to "000".
        UpisiBroj(fajl, 23, 3, 0);
        UpisiBroj(fajl, 41, 3, brojLevela);
        // The first record character is set to '1' for a finished level; the second is set only
        // when all three anchors were found.
        fajl[200 + 3 * i] = '1';
        if (brojNadjenihSidraUOvomLevelu == UKUPAN_BROJ_SIDRA) fajl[201 + 3 * i] = '1';
        // The third record character keeps the best heart count as one digit, so stored '2' with 1
        // heart found stays '2'.
        UpisiBroj(fajl, 202 + 3 * i, 1, System.Math.Max(brojNadjenihSrcaUOvomLevelu, fajl[202 + 3 * i] - '0'));
        // The best score is a seven-digit zero-padded field, so 4520 points over stored "0003000"
        // writes "0004520". A non-digit in the field makes int.Parse throw.
        UpisiBroj(fajl, 1000 + 10 * i, 7, System.Math.Max(currentPlayerBrojPoena, int.Parse(new string(fajl, 1000 + 10 * i, 7))));
        System.IO.File.WriteAllText(putanja, new string(fajl));
    }

    /// <summary>
    /// Writes broj as exactly brojCifara decimal digits, filling from the last position backwards,
    /// padding with zeros and dropping higher digits. Example: 7 in width 3 gives "007", and 12345
    /// in width 3 gives "345".
    /// </summary>
    void UpisiBroj(char[] fajl, int pozicija, int brojCifara, int broj)
    {
        for (int k = brojCifara - 1; k >= 0; k--, broj /= 10) fajl[pozicija + k] = (char)('0' + broj % 10);
    }

    /// <summary>
    /// Leaves the level for the map. It hides the hidden background and all level objects and sets
    /// state 0 so Update idles. It then sends VratiSeNaMapu to the object named Mapa, which must
    /// exist and be active, or the call throws.
    /// </summary>
    void NapustiLevel()
    {
        SakrijSkrivenuPozadinu();
        LevelDeaktiviraj();
        stanjeIgreLevel20 = 0;
        GameObject.Find("Mapa").SendMessage("VratiSeNaMapu");
    }
}
