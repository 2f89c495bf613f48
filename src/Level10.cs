using UnityEngine;
using UnityEngine.UI; //ovo je neophodno da bismo mogli da koristimo tekstove na slici

public partial class Level10 : MonoBehaviour
{
    /// <summary>
    /// Field half of the partial class Level10, holding constants, Inspector-set prefabs and
    /// runtime state for one level. Being static, docpath is not shown or saved by the Inspector.
    /// One value is shared by all instances and kept across scene loads.
    /// </summary>
    public static string docpath;

    //************************************************************************************
    //ovde pocnu promenljive za animiranje skrivene pozadine kada se odredjeni predmet nadje
    //sve sto je vezano za skrivenu pozadinu je ovde
    public Camera kameraZaSkrivenuPozadinu;

    /// <summary>
    /// With VISINA_EKRANA the layout is 2048 × 1152, a 16:9 frame. The positions below all fall
    /// inside ±1024 by ±576, i.e. this frame taken about its centre.
    /// </summary>
    public const float SIRINA_EKRANA = 2048f;

    public const float VISINA_EKRANA = 1152f;

    /// <summary>
    /// 1024 × 768 is 4:3, half the screen width and two thirds of its height.
    /// </summary>
    public const float VISINA_SKRIVENE_POZADINE = 768f;

    public const float SIRINA_SKRIVENE_POZADINE = 1024f;

    //pozicija kamere koja vidi skrivenu pozadinu treba da bude jako daleko da bi se njen prikaz ogranicio na sliku koju pokriva skrivena pozadina, a da niko drugi ne bude nigde vidljiv izvan te slike
    public const float POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU = 10000f;

    /// <summary>
    /// The X of 10000 is nearly ten times the 1024 half-width of the main layout, so the main
    /// pieces stay well out of this camera's view. Y stays 0, level with the layout's centre.
    /// </summary>
    public const float POZICIJA_Y_KAMERE_ZA_SKRIVENU_POZADINU = 0f;

    public float trenutnaPozicijaXKamereZaSkrivenuPozadinu;

    public float trenutnaPozicijaYKamereZaSkrivenuPozadinu;

    //****************************************************************************************************
    //************************************************************************************
    //ispis naziva predmeta iznad hinta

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
    public UnityEngine.UI.Image[] images;
    private RaycastHit2D[] hits;

    private const int BROJ_BAJTOVA_PODATAKA_O_PROGRESU_IGRACA = 8000;

    /// <summary>
    /// Equal to VISINA_EKRANA; keep the two in step if the layout height changes.
    /// </summary>
    private const int VISINA_KAMERE = 1152;

    private const int UKUPAN_BROJ_NIVOA = 120;

    /// <summary>
    /// Must equal the main-picture count plus the second-picture count: 30 + 10 = 40.
    /// </summary>
    private const int UKUPAN_BROJ_PREDMETA = 40;

    private const int UKUPAN_BROJ_PREDMETA_KOJI_SE_NALAZE_U_GLAVNOJ_SLICI = 30;

    private const int UKUPAN_BROJ_PREDMETA_KOJI_SE_NALAZE_U_DRUGOJ_SLICI = 10;

    /// <summary>
    /// Must equal the searched counts of the two pictures: 12 + 3 = 15. Each part stays within its
    /// own picture's total: 12 of 30 and 3 of 10.
    /// </summary>
    private const int UKUPAN_BROJ_PREDMETA_KOJI_SE_TRAZE = 15;

    private const int UKUPAN_BROJ_PREDMETA_KOJI_MOGU_DA_SE_TRAZE = 6;

    private const int UKUPAN_BROJ_PREDMETA_KOJI_SE_TRAZE_U_GLAVNOJ_SLICI = 12;

    private const int UKUPAN_BROJ_PREDMETA_KOJI_SE_TRAZE_U_DRUGOJ_SLICI = 3;

    private const int UKUPAN_BROJ_REDOVA_U_MENIJU = 10;//broj kockica u meniju

    public string stringZaIspisYouGotAPicture;
    public string stringZaLokalizacijuOff;
    public string stringZaLokalizacijuPrikazaKoseCrteZaBrojPredmeta;
    public string stringZaLokalizacijuHiljada;
    public string stringTimeDveTacke;
    public string stringRELAXED;
    public string stringITEMS;
    public string stringScoreSetovanje = "";

    private const int POZADINA_KOORDINATA_X = 0;

    private const int POZADINA_KOORDINATA_Y = 0;

    private const int PODLOGA_ZA_HINT_KOORDINATA_X = -923;

    private const int PODLOGA_ZA_HINT_KOORDINATA_Y = -486;

    private const int PODLOGA_ZA_PREDMETE_KOORDINATA_X = 0;

    private const int PODLOGA_ZA_PREDMETE_KOORDINATA_Y = -483;

    /// <summary>
    /// Same point as PODLOGA_ZA_HINT_KOORDINATA_X/Y, so the hint sits centred on its backing. That
    /// point is 101 in from the left edge (-1024) and 90 above the bottom edge (-576).
    /// </summary>
    private const int HINT_KOORDINATA_X = -923;

    private const int HINT_KOORDINATA_Y = -486;

    /// <summary>
    /// Back and zoom share x 928, 96 in from the right edge. Zoom sits 71 above back (-460 against
    /// -531).
    /// </summary>
    private const int BACK_TO_MAIN_MENU_KOORDINATA_X = 928;

    private const int BACK_TO_MAIN_MENU_KOORDINATA_Y = -531;

    private const int ZOOM_IN_KOORDINATA_X = 928;

    private const int ZOOM_IN_KOORDINATA_Y = -460;

    /// <summary>
    /// Score and time mirror each other at ±697. The y of 544 is 32 below the top edge at 576.
    /// </summary>
    private const int SCORE_KOORDINATA_X = -697;

    private const int SCORE_KOORDINATA_Y = 544;

    private const int TIME_KOORDINATA_X = 697;

    private const int TIME_KOORDINATA_Y = 544;

    private float pozadinaCentarXOsa;//ovde cemo da stavimo gde se nalazi srediste x ose pozadine

    private float pozadinaCentarYOsa;//ovde cemo da stavimo gde se nalazi srediste y ose pozadine

    private float skrivenaPozadinaCentarXOsa;//ovde cemo da stavimo gde se nalazi srediste x ose skrivena pozadina

    private float skrivenaPozadinaCentarYOsa;//ovde cemo da stavimo gde se nalazi srediste y ose skrivena pozadina

    private float PORT_DO_SKRIVENE_POZADINE_KOORDINATA_X;

    private float PORT_DO_SKRIVENE_POZADINE_KOORDINATA_Y;

    private float PORT_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X;

    private float PORT_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y;

    private float aktuelnaPozicijaXPortaDoSkrivenePozadine;

    private float aktuelnaPozicijaYPortaDoSkrivenePozadine;

    private float aktuelnaPozicijaXSkrivenePozadine;//ovde cemo da stavimo trenutnu koordinatu x skrivene pozadine

    private float aktuelnaPozicijaYSkrivenePozadine;//ovde cemo da stavimo trenutnu koordinatu y skrivene pozadine

    private float pocetnaPozicijaXSkrivenePozadine;//ovde cemo da stavimo pocetna koordinatu x skrivene pozadine

    private float pocetnaPozicijaYSkrivenePozadine;//ovde cemo da stavimo pocetna koordinatu y skrivene pozadine

    private float KRAJNJA_POZICIJA_X_SKRIVENE_POZADINE;

    public bool skrivenaPozadinaAktivna;//bool koji nam kazuje da li je skrivena pozadina aktivna, true je aktivna, false je neaktivna

    private const float MAX_BRZINA_UDALJAVANJA_ZVEZDICE_DO_SKRIVENE_POZADINE = 30f;//maksimalna brzina zvezdice do skrivene pozadine

    private const int MAX_BROJ_ZVEZDICA_SKRIVENE_POZADINE = 30;

    private const float TRAJANJE_ZVEZDICA_SKRIVENE_POZADINE = 1.5f;

    /// <summary>
    /// Fading starts 1 s into a 1.5 s life, so each star fades over its last 0.5 s. This value must
    /// stay below TRAJANJA_ZVEZDICA_SKRIVENE_POZADINE, or no time is left for the fade.
    /// </summary>
    private const float VREME_KADA_POCINJE_GASENJE_ZVEZDICE = 1f;

    /// <summary>
    /// Stars come every 0.05 to 0.1 s, and each one lives TRAJANJA_ZVEZDICA_SKRIVENE_POZADINE = 1.5
    /// s. At the fastest rate 1.5 / 0.05 = 30 are alive at once, which is exactly
    /// MAX_BROJ_ZVEZDICA_SKRIVENE_POZADINE. A shorter minimum wait or a longer life needs a larger
    /// cap.
    /// </summary>
    private const float MIN_CEKANJE_NA_SLEDECU_ZVEZDICU_SKRIVENE_POZADINE = 0.05f;

    private const float MAX_CEKANJE_NA_SLEDECU_ZVEZDICU_SKRIVENE_POZADINE = 0.1f;

    /// <summary>
    /// Each star takes a scale between 0.35 and 0.55.
    /// </summary>
    private const float MIN_SCALE_ZVEZDICE_SKRIVENE_POZADINE = 0.35f;

    private const float MAX_SCALE_ZVEZDICE_SKRIVENE_POZADINE = 0.55f;

    private const float MIN_POMERAJ_ZVEZDICE_SKRIVENE_POZADINE = 3f;

    private const float MAX_POMERAJ_ZVEZDICE_SKRIVENE_POZADINE = 2f;

    private const float POCETNA_MAX_UDALJENOST_ZVEZDICE_SKRIVENE_POZADINE_OD_MISA = 5f;

    public bool animacijaUTokuBarJedneZvezdiceSkrivenePozadine;

    private float protekloVremeOdPrethodneIspusteneZvezdice;//ovde imamo koliko je vremena proslo od gorenjenja prethodne zvezdice

    private float vremeCekanjaDoNaredneZvezdice;

    //****************************************

    private int currentPlayerBrojPoena;//broj poena za trenutnog igraca

    public int currentPlayerPreostaloVreme;//preostalo vreme za trenutnog igraca

    private float currentPlayerFloatPreostaloVreme;

    public int currentPlayerTimedRelaxedMode;

    /// <summary>
    /// 420 / 22 gives about 19 letters of average width on one line of an item name.
    /// </summary>
    private const float SIRINA_ZA_ISPIS_IMENA_PREDMETA = 420f;//ako se promeni broj ovde, mora da se promeni i u kodu za kreiranje slike

    private const float PROSECNA_SIRINA_SLOVA = 22f;//ako se promeni broj ovde, mora da se promeni i u kodu za kreiranje slike

    private const float STANDARDNA_SIRINA_ZA_ISPIS_PREDMETA = 1f;

    private const float UKUPNO_VREME_ANIMIRANJA_FADE_IN = 0.25f;

    private const float UKUPNO_VREME_ANIMIRANJA_FADE_IN_SKRIVENA_POZADINA = 0.25f;//vreme animacije za skrivenu pozadinu

    private const float TOTAL_TIME_OF_ANIMATION = 0.25f;

    private float timeOfAnimationFadeIn;

    private float timeOfAnimationFadeInSkrivenaPozadina;

    //*********************************************************************************
    //za animaciju prikaza srca, sidara i broja koliko te je ostalo tu
    private const float UKUPNO_VREME_ANIMACIJE_FADE_IN_TABLE_SA_NATPISOM = 0.3f;

    private const int UKUPAN_BROJ_SRCA = 3;

    private const int UKUPAN_BROJ_SIDRA = 3;

    private const int UKUPAN_BROJ_ZIVOTINJA = 9;

    private const int UKUPAN_BROJ_BRODOVA = 3;

    private int brojNadjenihPredmetaUOvomLevelu;

    private int brojNadjenihSrcaUOvomLevelu;

    private int brojAnimiranihZivotinjaUOvomLevelu;

    private int brojNadjenihSidraUOvomLevelu;

    //***************************************
    //*************************************************
    //za animaciju prikaza albuma
    private const float ZIVOTINJA_KOORDINATA_X = -735f;

    /// <summary>
    /// The animal and ship displays mirror at ±735. Their album buttons sit a few pixels off those
    /// points (-493 against -500, 734 against 735).
    /// </summary>
    private const float ZIVOTINJA_KOORDINATA_Y = -500f;

    private const float ALBUM_ZIVOTINJA_KOORDINATA_X = -735f;

    private const float ALBUM_ZIVOTINJA_KOORDINATA_Y = -493f;

    private const float BROD_KOORDINATA_X = 735f;

    private const float BROD_KOORDINATA_Y = -500f;

    private const float ALBUM_BROD_KOORDINATA_X = 734f;

    private const float ALBUM_BROD_KOORDINATA_Y = -492f;

    //*************************************************

    private const float BRZINA_POMERANJA_POENA_SRCE_SIDRO = 1200f;

    private const int MAX_BROJ_ZVEZDICA_PO_POENU_SRCE_SIDRO = 100;

    private const float MIN_SCALE_ZVEZDICA_POEN_SRCE_SIDRO = 0.3f;

    private const float MAX_SCALE_ZVEZDICA_POEN_SRCE_SIDRO = 0.6f;

    //*********************************************************************************
    //za animaciju zivotinja
    private const float UKUPNO_VREME_ANIMIRANJA_ZIVOTINJA_1 = 0.3f;

    private const float UKUPNO_VREME_ANIMIRANJA_ZIVOTINJA_2 = 2f;

    private const float UKUPNO_VREME_ANIMIRANJA_ZIVOTINJA_3 = 0.3f;

    //za animaciju platoa sa brodovima - pocetak
    private bool animacija1BrodovaUToku;

    private bool animacija2BrodovaUToku;

    private bool animacija3BrodovaUToku;

    private bool otpoceloAnimiranjeBroda;

    private float timeOfAnimation1Brodova;//pocetna vrednost brojaca

    private float timeOfAnimation2Brodova;//pocetna vrednost brojaca

    private float timeOfAnimation3Brodova;//pocetna vrednost brojaca

    private const float UKUPNO_VREME_ANIMIRANJA_BRODOVA_1 = 0.3f;

    private const float UKUPNO_VREME_ANIMIRANJA_BRODOVA_2 = 2f;//vreme animacije za drugu fazu animacije brodova

    private const float UKUPNO_VREME_ANIMIRANJA_BRODOVA_3 = 0.3f;//vreme animacije za trecu fazu animacije brodova

    //*********************************************************************************
    //za animaciju platoa sa brodovima - kraj
    //za animaciju score i time
    private const int SCORE_VELICINA_FONTA = 40;

    private const int TIME_VELICINA_FONTA = 40;

    private const int SCORE_TEXT_POMERAJ_X = 190;//pomeraj u odnosu na poziciju score

    private const int SCORE_TEXT_POMERAJ_Y = 53;

    private const int TIME_TEXT_POMERAJ_X = 110;

    private const int TIME_TEXT_POMERAJ_Y = 53;

    //***************    
    private const float BRZINA_POMERANJA_POENA = 1200f;

    private const float UKUPNO_VREME_ANIMIRANJA_SCORE = 0.5f;

    private const int MAX_BROJ_ZVEZDICA_PO_POENU = 100;

    private const float MIN_SCALE_ZVEZDICA_POEN = 0.3f;

    private const float MAX_SCALE_ZVEZDICA_POEN = 0.6f;

    public bool animiranjePoena;//bool koji uvodimo da znamo da li se animira sve ovo sto se tice poena

    public bool animiranjeScore;//bool koji uvodimo da znamo da li se animira sve ovo sto se tice score

    public bool animiranjeZvezdicaPoen;//bool koji uvodimo da znamo da li se animira sve ovo sto se tice poena

    private const float VREME_ANIMIRANJA_ZVEZDICA_POEN = 2f;

    private const float MINIMALNA_VREDNOST_PAUZA_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN = 0.003f;

    /// <summary>
    /// At 0.03 s between stars over VREME_ANIMIRANJA_ZVEZDICA_POEN = 2 s there are about 66 stars,
    /// under MAX_BROJ_ZVEZDICA_PO_POENU = 100.
    /// </summary>
    private const float DELTA_TIME_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN = 0.03f;

    private const float DELTA_POZICIJA_X_U_ODNOSU_NA_POENZVEZDICA_POEN = 20f;

    private const float DELTA_POZICIJA_Y_U_ODNOSU_NA_POENZVEZDICA_POEN = 20f;

    private const float BRZINA_PADANA_ZVEZDICA_POEN = 10f;

    private float timeOfAnimationScore;//pocetna vrednost brojaca

    //*********************************************
    //ovde pocinju promenljive za animaciju hinta
    public GameObject slikaZaHint;

    public Button buttonZaHint;

    public ColorBlock theColor;

    public GameObject[] mustraHint;

    private GameObject hintHint;

    private const int BROJ_ZVEZDICA_ZA_HINT = 8;//ovde smo podesili koliko ce biti zvezdica za jedan hint

    /// <summary>
    /// Eight stars 0.12 s apart: the last starts 7 × 0.12 = 0.84 s after the first.
    /// </summary>
    private const float KASNJENJE_ZVEZDICE = 0.12f;

    /// <summary>
    /// A radius of 50 gives a path of 2π × 50 ≈ 314 px per turn.
    /// </summary>
    private const float POLUPRECNIK_KRUGA_ROTACIJE_ZVEZDICA_ZA_HINT = 50f;//poluprecnik za rotaciju zvezdica za hint

    public int redniBrojPredmetaNaKojiPokazujeHint;//ovde stavljam za koji predmet pokazuje hint kada se klikne

    public float trenutnoVremePunjenjaHint;//hint-start: trenutno vreme
    private float pocetnaPozicijaXHint;//hint-start: pozicija po x koordinati od koje pocinje

    private float pocetnaPozicijaYHint;//hint-start: pozicija po y koordinati od koje pocinje 

    private float krajnjaPozicijaXHint;//hint-end: pozicija po x koordinati

    private float krajnjaPozicijaYHint;//hint-end: pozicija po y koordinati

    private float timeOfAnimationHintTotal;//hint-ukupno vreme animacije

    public bool hintUToku;

    private const float UKUPNO_VREME_ANIMACIJE_HINT1 = 2f;

    private const float UKUPNO_VREME_ANIMACIJE_HINT2 = 5f;

    private const float VREME_OKRETANJA_ZVEZDICE_HINT2 = 0.38f;//ovde je vreme okretanja zvezdice za hint na nas predmet

    private const float UKUPNO_VREME_ANIMACIJE_HINT3 = 7f;

    public bool animiranjeNadjenogPredmeta;

    //ovde se stavlja deo o animaciji zoom ina i zoom outa
    private const float UKUPNO_VREME_ANIMACIJE_ZOOM_IN = 0.5f;//ovde se stavlja deo o animaciji zoom ina 

    /// <summary>
    /// 1 is unzoomed size, so zoom runs between normal and double size.
    /// </summary>
    private const float MIN_ZUMIRANJE = 1f;//minimalno zumiranje

    private const float MAX_ZUMIRANJE = 2f;//maksimalno zumiranje

    private const float MAX_UDALJENOST_OD_IVICE_X_OSE_HINT_JURI_EKRAN = 150f;

    private const float MAX_UDALJENOST_OD_IVICE_Y_OSE_HINT_JURI_EKRAN = 150f;

    private const float MAX_POMERAJ_JURENJA_HINTA = 1000f;

    private float timeOfAnimationZoomIn;

    public bool zumiranjeUkljuceno;//da li je za ovaj level ukljuceno zumiranje ili ne

    public bool zumiranjeUkljucenoSkrivenaLokacija;//da li je za ovaj level ukljuceno zumiranje ili ne

    public bool zumiranjeUkljucenoSkriveneLokacije;//da li je za ovaj level ukljuceno zumiranje na skrivenim lokacijama ili ne

    private float pozadinaCentarXOsaUvecan;//ovde cemo menjati vrednost pomeraja x pozadine pod zoom i animacijom

    private float pozadinaCentarYOsaUvecan;//ovde cemo menjati vrednost pomeraja y pozadine pod zoom i animacijom

    private float skrivenaPozadinaCentarXOsaUvecan;

    private float skrivenaPozadinaCentarYOsaUvecan;

    private float mousePosX;//promenljiva za poziciju misa po x osi

    private float mousePosY;//promenljiva za poziciju misa po y osi

    private float oldMousePosX;//stara pozicija misa po x osi

    private float oldMousePosY;//stara pozicija misa po y osi

    private float deltaMousePosX;//promena pozicije misa po x osi

    private float deltaMousePosY;//promena pozicije misa po y osi

    private float maxRastojanjeOdCentraEkranaDoObjektaNaKojiPokazujeHintXOsa;//maksimalno rastojanje od centra ekrana do objekta na koji pokazujemo hint za x osu

    private float maxRastojanjeOdCentraEkranaDoObjektaNaKojiPokazujeHintYOsa;//maksimalno rastojanje od centra ekrana do objekta na koji pokazujemo hint za y osu

    //*********************************************
    //ovde pocinje deo koji se tice opcije izadji iz nivoa
    private const float LEAVE_CURRENT_LEVEL_POZADINA_KOORDINATA_X = 0f;

    private const float LEAVE_CURRENT_LEVEL_POZADINA_KOORDINATA_Y = 0f;

    /// <summary>
    /// Yes and No mirror at ±135 on the same row, 160 below the panel centre.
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

    private const float UKUPNO_VREME_TRAJANJA_ANIMACIJE_LEVEL_FINISHED = 0.25f;//vreme trajanja fade out ili fade in

    private const float UKUPNO_VREME_TRAJANJA_ANIMACIJE_LEAVE_CURRENT_LEVEL = 0.25f;//vreme trajanja fade out ili fade in

    private float timeOfAnimationLeaveCurrentLevel;
    //*********************************************
    private const float TIMES_UP_POZADINA_KOORDINATA_X = 0f;

    private const float TIMES_UP_POZADINA_KOORDINATA_Y = 0f;

    private const float TIMES_UP_TRY_AGAIN_KOORDINATA_X = 0f;

    /// <summary>
    /// Try again sits 190 below the centre; the text rows run from 200 down to -80.
    /// </summary>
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

    private const float UKUPNO_VREME_TRAJANJA_ANIMACIJE_TIMES_UP = 0.25f;//vreme trajanja fade out ili fade in

    private float timeOfAnimationTimesUp;

    //***************************************
    private const float LEVEL_FINISHED_POZADINA_KOORDINATA_X = 0f;

    private const float LEVEL_FINISHED_POZADINA_KOORDINATA_Y = 0f;

    private const float LEVEL_FINISHED_CONTINUE_KOORDINATA_X = 0f;

    private const float LEVEL_FINISHED_CONTINUE_KOORDINATA_Y = -200f;

    //menu u delu gde se nalazi naslov
    private const float LEVEL_FINISHED_NASLOV_KOORDINATA_X = 0f;

    private const float LEVEL_FINISHED_NASLOV_KOORDINATA_Y = 210f;

    //menu u delu gde se nalazi prva linija
    private const float LEVEL_FINISHED_PRVI_RED_KOORDINATA_X = -210f;

    /// <summary>
    /// Rows step down by 60 (125, 65, 5). The second and third rows share a y and mirror at ±460,
    /// as do the fourth and fifth.
    /// </summary>
    private const float LEVEL_FINISHED_PRVI_RED_KOORDINATA_Y = 125f;

    //menu u delu gde se nalazi druga linija
    private const float LEVEL_FINISHED_DRUGI_RED_KOORDINATA_X = -460f;

    private const float LEVEL_FINISHED_DRUGI_RED_KOORDINATA_Y = 65f;

    //menu u delu gde se nalazi treca linija
    private const float LEVEL_FINISHED_TRECI_RED_KOORDINATA_X = 460f;

    private const float LEVEL_FINISHED_TRECI_RED_KOORDINATA_Y = 65f;

    //menu u delu gde se nalazi cetvrta linija
    private const float LEVEL_FINISHED_CETVRTI_RED_KOORDINATA_X = -460f;

    private const float LEVEL_FINISHED_CETVRTI_RED_KOORDINATA_Y = 5f;

    //menu u delu gde se nalazi peta linija
    private const float LEVEL_FINISHED_PETI_RED_KOORDINATA_X = 460f;

    private const float LEVEL_FINISHED_PETI_RED_KOORDINATA_Y = 5f;

    /// <summary>
    /// The three end stars sit 100 apart on one row at y -75, centred on x 0 (-100, 0, 100).
    /// </summary>
    private const float LEVEL_FINISHED_ZVEZDICA_PREDMETI_KOORDINATA_X = -100f;

    private const float LEVEL_FINISHED_ZVEZDICA_PREDMETI_KOORDINATA_Y = -75f;

    private const float LEVEL_FINISHED_ZVEZDICA_SRCE_KOORDINATA_X = 0f;

    private const float LEVEL_FINISHED_ZVEZDICA_SRCE_KOORDINATA_Y = -75f;

    private const float LEVEL_FINISHED_ZVEZDICA_SIDRO_KOORDINATA_X = 100f;

    private const float LEVEL_FINISHED_ZVEZDICA_SIDRO_KOORDINATA_Y = -75f;

    private const float UKUPNO_VREME_ANIMACIJE_LEVEL_FINISHED_DOBIJENA_SLIKA_ZOOM_IN_OUT = 0.3f;//vreme trajanja zoom in i out 

    public GameObject levelFinishedSlikaZaPrikazSlike;//slicica koja se iscrtava

    public Text levelFinishedIspisTextaYouGotAPicture;//tekst koji se ispisuje

    private const float LEVEL_FINISHED_DOBIJENA_SLIKA_OK_KOORDINATA_X = 307f;

    private const float LEVEL_FINISHED_DOBIJENA_SLIKA_OK_KOORDINATA_Y = -178f;

    /// <summary>
    /// The text and OK button share y -178 at opposite sides, -332 and 307.
    /// </summary>
    private const float LEVEL_FINISHED_DOBIJENA_SLIKA_TEXT_KOORDINATA_X = -332f;

    private const float LEVEL_FINISHED_DOBIJENA_SLIKA_TEXT_KOORDINATA_Y = -178f;


    private float timeOfAnimationLevelFinished;

    private float timeOfAnimationLevelFinishedDobijenaSlika;//vreme za obradu zoom in i zoom out dobijene slike
    //*********************************************
    //ovde pocinje deo koji se tice prikaza watch out

    private const float WATCH_OUT_POZADINA_KOORDINATA_X = 687f;

    private const float WATCH_OUT_POZADINA_KOORDINATA_Y = 50f;

    private const float WATCH_OUT_OK_KOORDINATA_X = 687f;

    private const float WATCH_OUT_OK_KOORDINATA_Y = -140f;

    /// <summary>
    /// The x of 697 matches TIME_KOORDINATA_X, so the arrow lines up under the time display, 544 −
    /// 420 = 124 below it.
    /// </summary>
    private const float WATCH_OUT_STRELICA_KOORDINATA_X = 697f;

    private const float WATCH_OUT_STRELICA_KOORDINATA_Y = 420f;

    private const float WATCH_OUT_BRZINA_STRELICE = 10f;

    private float trenutnaPozicijaXWatchOutStrelica;

    private float trenutnaPozicijaYWatchOutStrelica;

    private const float AMPLITUDA_STRELICE = 20f;

    private float timeOfAnimationStrelica;

    //menu u delu gde se nalazi naslov
    private const float WATCH_OUT_NASLOV_KOORDINATA_X = 687f;

    /// <summary>
    /// The text rows below step down by 60 after the title (160, 100, 40, -20), all centred on x
    /// 687 like the panel.
    /// </summary>
    private const float WATCH_OUT_NASLOV_KOORDINATA_Y = 240f;

    //menu u delu gde se nalazi prvi red
    private const float WATCH_OUT_PRVI_RED_KOORDINATA_X = 687f;

    private const float WATCH_OUT_PRVI_RED_KOORDINATA_Y = 160f;

    //menu u delu gde se nalazi drugi red
    private const float WATCH_OUT_DRUGI_RED_KOORDINATA_X = 687f;

    private const float WATCH_OUT_DRUGI_RED_KOORDINATA_Y = 100f;

    //menu u delu gde se nalazi treci red
    private const float WATCH_OUT_TRECI_RED_KOORDINATA_X = 687f;

    private const float WATCH_OUT_TRECI_RED_KOORDINATA_Y = 40f;

    //menu u delu gde se nalazi cetvrti red
    private const float WATCH_OUT_CETVRTI_RED_KOORDINATA_X = 687f;

    private const float WATCH_OUT_CETVRTI_RED_KOORDINATA_Y = -20f;

    private const float UKUPNO_VREME_TRAJANJA_ANIMACIJE_WATCH_OUT = 0.25f;//vreme trajanja fade out ili fade in

    private float timeOfAnimationWatchOut;//vrednost za animaciju

    public bool watchOutJeAktiviran;
    //************************
    //za relaxed mode
    private const float RELAXED_MODE_POZADINA_KOORDINATA_X = 597f;

    private const float RELAXED_MODE_POZADINA_KOORDINATA_Y = 50f;

    private const float RELAXED_MODE_OK_KOORDINATA_X = 597f;

    private const float RELAXED_MODE_OK_KOORDINATA_Y = -210f;

    /// <summary>
    /// The toggle sits 110 left of the panel centre 597; the fifth row sits 60 right of it.
    /// </summary>
    private const float RELAXED_MODE_TOGLE_KOORDINATA_X = 487f;

    private const float RELAXED_MODE_TOGLE_KOORDINATA_Y = -120f;

    //menu u delu gde se nalazi naslov
    private const float RELAXED_MODE_NASLOV_KOORDINATA_X = 597f;

    private const float RELAXED_MODE_NASLOV_KOORDINATA_Y = 290f;

    //menu u delu gde se nalazi prvi red
    private const float RELAXED_MODE_PRVI_RED_KOORDINATA_X = 597f;

    private const float RELAXED_MODE_PRVI_RED_KOORDINATA_Y = 200f;

    //menu u delu gde se nalazi drugi red
    private const float RELAXED_MODE_DRUGI_RED_KOORDINATA_X = 597f;

    private const float RELAXED_MODE_DRUGI_RED_KOORDINATA_Y = 140f;

    //menu u delu gde se nalazi treci red
    private const float RELAXED_MODE_TRECI_RED_KOORDINATA_X = 597f;

    private const float RELAXED_MODE_TRECI_RED_KOORDINATA_Y = 60f;

    //menu u delu gde se nalazi cetvrti red
    private const float RELAXED_MODE_CETVRTI_RED_KOORDINATA_X = 597f;

    private const float RELAXED_MODE_CETVRTI_RED_KOORDINATA_Y = 0f;

    private const float RELAXED_MODE_PETI_RED_KOORDINATA_X = 657f;

    private const float RELAXED_MODE_PETI_RED_KOORDINATA_Y = -80f;

    private const float UKUPNO_VREME_TRAJANJA_ANIMACIJE_RELAXED_MODE = 0.25f;//vreme trajanja fade out ili fade in

    private float timeOfAnimationRelaxedMode;//vrednost za animaciju
    //*********************************************
    //ovde pocinje deo koji se tice opcije level completed
    private const float LEVEL_COMPLETED_KOORDINATA_X = 130f;

    private const float LEVEL_COMPLETED_KOORDINATA_Y = 125f;

    /// <summary>
    /// The points sit at x 205, right of their label at x -200, both at y 125. The heart and anchor
    /// rows below use the same 60 step (125, 65, 5).
    /// </summary>
    private const float TEXT_LEVEL_COMPLETED_POINTS_KOORDINATA_X = 205f;//ovde ispisuje osvojeni broj poena u levelu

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

    private const float MINIMALNA_ALPHA_ZVEZDICE_SCORE_TIME = 0.5f;//minimalna vrednost alpha zvezdice

    private const float AMPLITUDA_PUTANJE_ZVEZDICE_SCORE_TIME = 500f;//visina dokle se penje najvise

    private const float UKUPNO_VREME_ANIMIRANJA_JEDNE_ZVEZDICE_SCORE_TIME = 1.5f;

    /// <summary>
    /// One star every 0.1 s with a life of UKUPNO_VREME_ANIMIRANJA_JEDNE_ZVEZDICE_SCORE_TIME = 1.5
    /// s puts up to 15 in flight at once.
    /// </summary>
    private const float VREME_IZMEDJU_SUSEDNIH_ZVEZDICA = 0.1f;


    private const int BROJ_POENA_ZA_JEDNU_SEKUNDU = 1;

    private const int BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU = 4000;

    private const int VREME_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU = 400;

    /// <summary>
    /// Stars 1, 2 and 3 grow to 1.1 times size and drop to half alpha over 0.5 s.
    /// </summary>
    private const float UVECANJE_ZVEZDICE123 = 1.1f;

    private const float MIN_ALPHA_ZVEZDICE123 = 0.5f;

    private const float UKUPNO_VREME_ANIMIRANJA_ZVEZDICA123 = 0.5f;

    private const float UKUPNO_VREME_ANIMIRANJA_PRIKAZA_BROJA_NADJENIH_PREDMETA_TEXT_SRCE_SIDRO = 1f;

    private const float UKUPNO_VREME_ANIMIRANJA_PRIKAZA_BROJA_NADJENIH_PREDMETA_BROJ_SRCE_SIDRO = 0.5f;

    private const float UKUPNO_VREME_ANIMIRANJA_PRIKAZA_BROJA_OSVOJENIH_ZVEZDICA = 0.5f;//vreme za upaljenje gasenje zvezdica za prikaz osvojenih zvezdica

    //****************************
    private int brojPoenaIgracaLevelCompleted;

    private int brojPoenaIgracaLevelCompletedIzTimedMode;

    private int brojPoenaIgracaLevelCompletedIzRelaxedMode;

    private int ukupanPrebaceniBrojPoena;

    private int brojPoenaKojiSePrikazujuUScore;

    private int vremeKojeSePrikazujeUTime;

    private int brojPoenaIgracaIzScore;

    private int brojPoenaIgracaIzTime;

    /// <summary>
    /// Requiring at least 0.01 s between steps caps the transfer at 100 steps per second, whatever
    /// the frame rate.
    /// </summary>
    private const float MIN_PROTEKLO_VREME_ZA_NOVU_FRAME_OBRADU_PREBACIVANJA_POENA = 0.01f;

    private float ukupnoProtekloVremeOdPrethodnogPrebacivanjaPoena;

    private int indexPoslednjeIspusteneZvezdiceScore;

    private int indexPoslednjeIspusteneZvezdiceTime;

    private bool animiranjeUTokuIzScore;

    private bool animiranjeUTokuIzTime;

    //menu u delu gde se nalazi broj nadjenih srca text
    private float timeOfAnimationPrikazBrojaNadjenihSrcaTextToZero;

    //menu u delu gde se nalazi broj nadjenih srca
    private float timeOfAnimationPrikazBrojaNadjenihSrcaBrojToZero;

    //menu u delu gde se nalazi broj nadjenih sidra text
    private float timeOfAnimationPrikazBrojaNadjenihSidraTextToZero;

    //menu u delu gde se nalazi broj nadjenih sidra
    private float timeOfAnimationPrikazBrojaNadjenihSidraBrojToZero;

    private float timeOfAnimationPrikazBrojaOsvojenihZvezdicaToZero;//vrednost za animaciju

    private bool cekamoPrikazPoena;

    private float preostaloVremeDoIzpustanjaSledeceZvezdiceTime;

    /// <summary>
    /// Upper bound on stars sent from the score at the end of a level; the time side below allows
    /// more (1000).
    /// </summary>
    private const int MAX_BROJ_ZVEZDICA_IZ_SCORE_LEVEL_COMPLETED = 300;

    /// <summary>
    /// Same point as SCORE_KOORDINATA_X/Y, so these stars leave from the score display. Move both
    /// together.
    /// </summary>
    private const float POCETNA_POZICIJA_ZVEZDICE_IZ_SCORE_KOORDINATA_X = -697f;

    private const float POCETNA_POZICIJA_ZVEZDICE_IZ_SCORE_KOORDINATA_Y = 544f;

    private const int MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED = 1000;

    /// <summary>
    /// Same point as TIME_KOORDINATA_X/Y, so these stars leave from the time display. Move both
    /// together.
    /// </summary>
    private const float POCETNA_POZICIJA_ZVEZDICE_IZ_TIME_KOORDINATA_X = 697f;

    private const float POCETNA_POZICIJA_ZVEZDICE_IZ_TIME_KOORDINATA_Y = 544f;

    /// <summary>
    /// At 60 frames per second, 20000 frames is about 333 s.
    /// </summary>
    private const int MAX_BROJ_FREJMOVA_ZA_CEKANJE = 20000;

    private int indexZaCekanje;

    //*********************************
    //za animaciju klika u prazno
    private const float UKUPNO_VREME_ANIMACIJE_KLIK_U_PRAZNO = 0.4f;

    /// <summary>
    /// Size and alpha both start at 0, so the empty-click mark begins invisible and appears over
    /// UKUPNO_VREME_ANIMACIJE_KLIK_U_PRAZNO = 0.4 s.
    /// </summary>
    private const float POCETNA_VELICINA_KLIK_U_PRAZNO = 0f;

    private const float POCETNA_ALPHA_KLIK_U_PRAZNO = 0f;

    private float klikUPraznoKoordinataX;

    private float klikUPraznoKoordinataY;

    private float klikUPraznoSkriveneLokacijeKoordinataX;

    private float klikUPraznoSkriveneLokacijeKoordinataY;

    private float timeOfAnimationKlikUPrazno;

    private bool animacijaUTokuKlikUPrazno;

    //*******************************************
    //ovde se stavljaju mustre za animiranje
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

    public GameObject[] mustraLevelFinishedZvezdica;//svaka zvezdica + ghost 

    public GameObject mustraWatchOutPozadina;

    public GameObject[] mustraWatchOutOK;

    public GameObject mustraWatchOutStrelica;

    public GameObject mustraRelaxedModePozadina;

    public GameObject[] mustraRelaxedModeOK;

    public GameObject[] mustraRelaxedModeToggleSkrivenaLokacija;

    public GameObject mustraZvezdicaScore;

    public GameObject mustraZvezdicaTime;

    public GameObject mustraKlikUPrazno;

    //************************
    private GameObject pozadina;

    private GameObject podlogaZaHint;

    private GameObject podlogaZaImenaPredmeta;

    private GameObject zoomIn;

    private GameObject zoomInSkrivenaLokacija;

    private GameObject backToMainMenu;

    private GameObject albumZivotinja;//odvodi nas u album zivotinja

    private GameObject albumBrodova;//odvodi nas u album brodova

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

    //*****************************************
    //za dobijenu sliku na kraju levela
    public GameObject[] mustraLevelFinishedDobijenaSlikaPozadina;

    public GameObject[] mustraLevelFinishedDobijenaSlikaOK;

    private GameObject levelFinishedDobijenaSlikaPozadina;

    private GameObject levelFinishedDobijenaSlikaOK;

    //********************************
    //ovde pocinje prikaz skrivene pozadine
    private bool ppAnimacijaUTokuBarJedneZvezdiceSkrivenePozadine;

    private const float PP_VREME_NAKON_KOGA_POKAZUJEMO_SKRIVENU_POZADINU = 20f;

    private const float PP_VREME_CEKANJA_DO_NAREDNE_ZVEZDICE = 0.02f;

    /// <summary>
    /// Ten stars 0.02 s apart make a burst of 10 × 0.02 = 0.2 s. That is short next to the 20 s of
    /// PP_VREME_NAKON_KOGA_POKAZUJEMO_SKRIVENU_POZADINU.
    /// </summary>
    private const int PP_BROJ_ZVEZDICA_KOJE_ISPUSTAMO = 10;

    private float ppProtekloVremeOdPocetkaPrethodnogPrikazivanjaSkrivenePozadine;
    //**********************************
    //za prikaz zivotinja
    private const float MAX_OSVETLJENJE = 1f;

    private const float MIN_OSVETLJENJE = 0f;

    /// <summary>
    /// 330 / 20 gives 16.5 letters of average width on one line of an animal name.
    /// </summary>
    private const float SIRINA_ZA_ISPIS_IMENA_ZIVOTINJE = 330f;//ako se promeni broj ovde, mora da se promeni i u kodu za kreiranje slike

    private const float PROSECNA_SIRINA_SLOVA_ZIVOTINJE = 20f;//ako se promeni broj ovde, mora da se promeni i u kodu za kreiranje slike

    /// <summary>
    /// Same 0.25 s as the item and ship fades and the dialog fades.
    /// </summary>
    private const float UKUPNO_VREME_ANIMIRANJA_FADE_IN_ZIVOTONJA = 0.25f;

    /// <summary>
    /// UKUPAN_BROJ_NIVOA = 120 is twice this 60.
    /// </summary>
    private const int UKUPAN_BROJ_LEVELA_U_MAPI = 60;

    private const int ZIVOTINJE_STRELICA_PREVIOUS_POZICIJA_X = -870;

    private const int ZIVOTINJE_STRELICA_PREVIOUS_POZICIJA_Y = 0;

    private const int ZIVOTINJE_STRELICA_NEXT_POZICIJA_X = 870;

    private const int ZIVOTINJE_STRELICA_NEXT_POZICIJA_Y = 0;

    private const int ZIVOTINJE_BACK_POZICIJA_X = -5;

    private const int ZIVOTINJE_BACK_POZICIJA_Y = -500;

    /// <summary>
    /// 180 = BROJ_ZIVOTINJA_PO_STRANICI × BROJ_LISTOVA_ZIVOTINJA = 18 × 10, so these three change
    /// together.
    /// </summary>
    private const int UKUPAN_BROJ_SVIH_ZIVOTINJA = 180;

    /// <summary>
    /// One page holds 18 animals, matching the eighteen POZ_X_Z0..POZ_X_Z17 and POZ_Y_Z0..POZ_Y_Z17
    /// pairs below. Any other count needs slots added or removed there.
    /// </summary>
    private const int BROJ_ZIVOTINJA_PO_STRANICI = 18;

    private const int BROJ_LISTOVA_ZIVOTINJA = 10;

    private const int POMERAJ_IMENA_ZIVOTINJE_X = 0;

    private const int POMERAJ_IMENA_ZIVOTINJE_Y = -140;

    private const float UVECANJE_ZIVOTINJE = 1f;

    /// <summary>
    /// The slots form two 3×3 grids, one on each half of the page. Columns are 250 apart (-700,
    /// -450, -200 on the left; 190, 440, 690 on the right) and rows are 300 apart (340, 40, -260).
    /// </summary>
    private const int POZ_X_Z0 = -700;//leva strana levi red
    private const int POZ_Y_Z0 = 340;

    private const int POZ_X_Z1 = -450;//leva strana levi red
    private const int POZ_Y_Z1 = 340;

    private const int POZ_X_Z2 = -200;//leva strana levi red
    private const int POZ_Y_Z2 = 340;

    private const int POZ_X_Z3 = -700;//leva strana srednji red
    private const int POZ_Y_Z3 = 40;

    private const int POZ_X_Z4 = -450;//leva strana srednji red
    private const int POZ_Y_Z4 = 40;

    private const int POZ_X_Z5 = -200;//leva strana srednji red
    private const int POZ_Y_Z5 = 40;

    private const int POZ_X_Z6 = -700;//leva strana donji red
    private const int POZ_Y_Z6 = -260;

    private const int POZ_X_Z7 = -450;//leva strana donji red
    private const int POZ_Y_Z7 = -260;

    private const int POZ_X_Z8 = -200;//leva strana donji red
    private const int POZ_Y_Z8 = -260;

    private const int POZ_X_Z9 = 190;//desna strana levi red 190
    private const int POZ_Y_Z9 = 340;

    private const int POZ_X_Z10 = 440;//desna strana levi red 440
    private const int POZ_Y_Z10 = 340;

    private const int POZ_X_Z11 = 690;//desna strana levi red 690
    private const int POZ_Y_Z11 = 340;

    private const int POZ_X_Z12 = 190;//desna strana srednji red
    private const int POZ_Y_Z12 = 40;

    private const int POZ_X_Z13 = 440;//desna strana srednji red
    private const int POZ_Y_Z13 = 40;

    private const int POZ_X_Z14 = 690;//desna strana srednji red
    private const int POZ_Y_Z14 = 40;

    private const int POZ_X_Z15 = 190;//desna strana donji red
    private const int POZ_Y_Z15 = -260;

    private const int POZ_X_Z16 = 440;//desna strana donji red
    private const int POZ_Y_Z16 = -260;

    private const int POZ_X_Z17 = 690;//desna strana donji red
    private const int POZ_Y_Z17 = -260;

    private int aktivnaStranicaZivotinje;//trenutna aktivna stranica albuma

    private float timeOfAnimationPrikazZivotinja;//pocetna vrednost brojaca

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

    //********************************
    //*************************************************
    //za prikaz brodova
    private const float SIRINA_ZA_ISPIS_IMENA_BRODOVA = 400f;//ako se promeni broj ovde, mora da se promeni i u kodu za kreiranje slike

    private const float PROSECNA_SIRINA_SLOVA_BRODOVA = 20f;//ako se promeni broj ovde, mora da se promeni i u kodu za kreiranje slike

    private const float UKUPNO_VREME_ANIMIRANJA_FADE_IN_BRODOVA = 0.25f;

    private const int BRODOVI_STRELICA_PREVIOUS_POZICIJA_X = -870;

    private const int BRODOVI_STRELICA_PREVIOUS_POZICIJA_Y = 0;

    private const int BRODOVI_STRELICA_NEXT_POZICIJA_X = 870;

    private const int BRODOVI_STRELICA_NEXT_POZICIJA_Y = 0;

    private const int BRODOVI_BACK_POZICIJA_X = -5;

    private const int BRODOVI_BACK_POZICIJA_Y = -500;

    /// <summary>
    /// 60 = BROJ_BRODOVA_PO_STRANICI × BROJ_LISTOVA_BRODOVA = 12 × 5, so these three change
    /// together.
    /// </summary>
    private const int UKUPAN_BROJ_SVIH_BRODOVA = 60;

    /// <summary>
    /// Twelve ships per page, matching the POZ_X_B0..POZ_X_B11 and POZ_Y_B0..POZ_Y_B11 pairs below.
    /// </summary>
    private const int BROJ_BRODOVA_PO_STRANICI = 12;

    private const int BROJ_LISTOVA_BRODOVA = 5;

    private const int POMERAJ_IMENA_BRODOVA_X = 0;

    private const int POMERAJ_IMENA_BRODOVA_Y = -140;

    private const float UVECANJE_BRODOVA = 1f;

    /// <summary>
    /// The slots form two grids of two columns and three rows. Columns are 400 apart (-650, -250 on
    /// the left; 240, 640 on the right) and rows are 300 apart (330, 30, -270).
    /// </summary>
    private const int POZ_X_B0 = -650;//leva strana levi red
    private const int POZ_Y_B0 = 330;

    private const int POZ_X_B1 = -250;//leva strana levi red
    private const int POZ_Y_B1 = 330;

    private const int POZ_X_B2 = -650;//leva strana desni red
    private const int POZ_Y_B2 = 30;

    private const int POZ_X_B3 = -250;//leva strana desni red
    private const int POZ_Y_B3 = 30;

    private const int POZ_X_B4 = -650;//leva strana srednji red
    private const int POZ_Y_B4 = -270;

    private const int POZ_X_B5 = -250;//leva strana srednji red
    private const int POZ_Y_B5 = -270;

    private const int POZ_X_B6 = 240;//desna strana levi red
    private const int POZ_Y_B6 = 330;

    private const int POZ_X_B7 = 640;//desna strana levi red
    private const int POZ_Y_B7 = 330;

    private const int POZ_X_B8 = 240;//desna strana desni red
    private const int POZ_Y_B8 = 30;

    private const int POZ_X_B9 = 640;//desna strana desni red
    private const int POZ_Y_B9 = 30;

    private const int POZ_X_B10 = 240;//desna strana srednji red
    private const int POZ_Y_B10 = -270;

    private const int POZ_X_B11 = 640;//desna strana srednji red
    private const int POZ_Y_B11 = -270;


    private int aktivnaStranicaBrodova;//trenutna aktivna stranica albuma

    private float timeOfAnimationPrikazBrodova;//pocetna vrednost brojaca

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
    public int stanjeIgreLevel10;
    private bool prikazBrodova;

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

    public void PokreniLevel(int brojLevela)
    {
        PostaviBrojLevelaIPreostaloVreme(brojLevela);
        activePlayerIndex = GameObject.Find("MenuScript").GetComponent<MenuScript>().activePlayerIndex;
        currentPlayerTimedRelaxedMode = System.IO.File.ReadAllText(Application.persistentDataPath + "/Player" + (activePlayerIndex + 1) + ".text")[37] - '0';
        IskljuciZumiranje();
        NasilnoOkoncajHint();
        currentPlayerBrojPoena = 0;
        textScore.text = "";
        System.Array.Clear(currentPlayerDaLiSeTraziDatiPredmet, 0, UKUPAN_BROJ_PREDMETA);
        System.Array.Clear(currentPlayerDaLiJeNadjenDatiPredmet, 0, UKUPAN_BROJ_PREDMETA);
        System.Array.Clear(currentPlayerDaLiJeNadjenoDatoSrce, 0, UKUPAN_BROJ_SRCA);
        System.Array.Clear(currentPlayerDaLiJeNadjenoDatoSidro, 0, UKUPAN_BROJ_SIDRA);
        // 12 trazenih predmeta iz glavne slike i 3 iz skrivene pozadine, izmesani; prvih 6 je ispisano
        for (int k = 0; k < UKUPAN_BROJ_PREDMETA_KOJI_SE_TRAZE; k++)
        {
            int i;
            do i = k < UKUPAN_BROJ_PREDMETA_KOJI_SE_TRAZE_U_GLAVNOJ_SLICI ? UnityEngine.Random.Range(0, UKUPAN_BROJ_PREDMETA_KOJI_SE_NALAZE_U_GLAVNOJ_SLICI) : UnityEngine.Random.Range(UKUPAN_BROJ_PREDMETA_KOJI_SE_NALAZE_U_GLAVNOJ_SLICI, UKUPAN_BROJ_PREDMETA);
            while (currentPlayerDaLiSeTraziDatiPredmet[i] == 1);
            currentPlayerDaLiSeTraziDatiPredmet[i] = 1;
            int m = UnityEngine.Random.Range(0, k + 1);
            nizIndexaDaLiSeTraziDatiPredmet[k] = nizIndexaDaLiSeTraziDatiPredmet[m];
            nizIndexaDaLiSeTraziDatiPredmet[m] = i;
        }
        for (int k = 0; k < UKUPAN_BROJ_PREDMETA_KOJI_MOGU_DA_SE_TRAZE; k++) PostaviNatpis(k);
        currentPlayerFloatPreostaloVreme = UKUPNO_VREME_IGRANJA_TIMED_MODE;
        PostaviTrenutnoVremePunjenjaHint(false);
        LevelAktiviraj(false, 0);
        stanjeIgreLevel10 = 1;
    }

    void Update()
    {
        Color bela = new Color(1, 1, 1, 1);
        switch (stanjeIgreLevel10)
        {
            case 1: // igra u glavnoj slici
            case 12: // igra u skrivenoj pozadini
                Igraj();
                break;
            case 2: // napustanje nivoa: fade in
                {
                    bool uspesno = LevelFadeInLeaveCurrentLevel(bela, bela);
                    if (uspesno) stanjeIgreLevel10 = 3;
                }
                break;
            case 3: // Yes (1) ili No (2)
                {
                    int dugme = Dugme(MouseOverLeaveCurrentLevel, MouseNotOverLeaveCurrentLevel, PritisnutoDugmeLeaveCurrentLevel, 0);
                    if (dugme > 0)
                    {
                        SetTimeOfAnimationLeaveCurrentLevelToZero();
                        stanjeIgreLevel10 = 3 + dugme;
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
                        if (stanjeIgreLevel10 == 4) NapustiLevel(); else stanjeIgreLevel10 = skrivenaPozadinaAktivna ? 12 : 1;
                    }
                }
                break;
            case 6: // album: fade in
                {
                    bool uspesno = prikazBrodova ? PrikazBrodovaAnimirajFadeInElemenata() : PrikazZivotinjaAnimirajFadeInElemenata();
                    if (uspesno) stanjeIgreLevel10 = 7;
                }
                break;
            case 7: // album: Previous (1), Next (2), Back (3)
                {
                    int dugme = prikazBrodova ? Dugme(PrikazBrodovaMouseOver, PrikazBrodovaMouseNotOver, PrikazBrodovaPritisnutoDugme, -10) : Dugme(PrikazZivotinjaMouseOver, PrikazZivotinjaMouseNotOver, PrikazZivotinjaPritisnutoDugme, -10);
                    if (dugme == 1) { if (prikazBrodova) PrikazBrodovaPrevious(); else PrikazZivotinjaPrevious(); }
                    if (dugme == 2) { if (prikazBrodova) PrikazBrodovaNext(); else PrikazZivotinjaNext(); }
                    if (dugme == 3)
                    {
                        MapaSetTimeOfAnimationPrikazBrodovaToZero();
                        MapaSetTimeOfAnimationPrikazZivotinjaToZero();
                        stanjeIgreLevel10 = 8;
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
                        stanjeIgreLevel10 = 1;
                    }
                }
                break;
            case 11: // skrivena pozadina se otvara
                {
                    bool uspesno = SkrivenaPozadinaUvecavaj();
                    if (uspesno) stanjeIgreLevel10 = 12;
                }
                break;
            case 13: // skrivena pozadina se zatvara
                {
                    bool uspesno = SkrivenaPozadinaUmanjuj();
                    if (uspesno)
                    {
                        SakrijSkrivenuPozadinu();
                        stanjeIgreLevel10 = 1;
                    }
                }
                break;
            case 14: // isteklo vreme: fade in
                {
                    bool uspesno = LevelFadeInTimesUp(bela, bela);
                    if (uspesno) stanjeIgreLevel10 = 15;
                }
                break;
            case 15: // Try again
                if (Dugme(MouseOverTimesUp, MouseNotOverTimesUp, PritisnutoDugmeTimesUp, 0) == 1)
                {
                    LevelDeaktiviraj();
                    PokreniLevel(brojLevela);
                }
                break;
            case 20: // nivo zavrsen: Continue vodi na mapu, a na prva dva pojavljivanja nivoa najpre na dobijenu sliku
                if (Dugme(xxx => false, () => { }, xxx => xxx == levelFinishedContinue ? 1 : 0, 0) == 1)
                {
                    if (DaLiImaSlike()) PrikaziDobijenuSliku(); else NapustiLevel();
                }
                break;
            case 21: // dobijena slika: OK vodi na mapu
                if (Dugme(MouseOverDobijenaSlikaOK, () => MouseOverDobijenaSlikaOK(null), xxx => xxx == levelFinishedDobijenaSlikaOK ? 1 : 0, 0) == 1) NapustiLevel();
                break;
        }
    }

    void Igraj()
    {
        PuniHint();
        AnimirajHint();
        AnimirajScore();
        SmanjujVreme();
        AnimirajZvezdiceSkrivenePozadine();
        AnimirajZvezdiceSkrivenePozadinePovremenoBezObziraGdeJeMis();
        int dugme = Dugme(MouseOverSkrivenaPozadina, MouseNotOverSkrivenaPozadina, Pritisni, 0);
        foreach (RaycastHit2D hit in hits) if (hit.collider.gameObject == portDoSkrivenePozadine) AktivirajAnimiranjeZvezdicaSkrivenePozadine();
        // pritisak van otvorene skrivene pozadine je zatvara
        if (dugme == 0 && Input.GetMouseButtonDown(0) && stanjeIgreLevel10 == 12 && !MisUSkrivenojPozadini())
        {
            timeOfAnimationFadeInSkrivenaPozadina = 0;
            stanjeIgreLevel10 = 13;
        }
        if (LevelCompleted())
        {
            ZavrsiLevel();
        }
        else if (currentPlayerTimedRelaxedMode == 0 && currentPlayerFloatPreostaloVreme <= 0)
        {
            SakrijSkrivenuPozadinu();
            NasilnoOkoncajHint();
            string[] s = { "Time's up", "Try again to find all the items in time." };
            for (int i = 0; i < UKUPAN_BROJ_REDOVA_U_MENIJU; i++)
            {
                textUMeniju[i].text = i < s.Length ? s[i] : "";
                textUMeniju[i].fontSize = i == 0 ? 50 : 40;
                textUMeniju[i].transform.localPosition = new Vector3(0, i == 0 ? TIMES_UP_MENI_NASLOV_KOORDINATA_Y : TIMES_UP_MENI_PRVI_RED_KOORDINATA_Y, 1);
            }
            timesUpPozadina.SetActive(true);
            timesUpTryAgain.SetActive(true);
            slikaZaMenijeULevelu.SetActive(true);
            SetTimeOfAnimationTimesUpToZero();
            stanjeIgreLevel10 = 14;
        }
    }

    // objekti pod misem se nude redom dok jedan ne odgovori; vraca kod pritisnutog dugmeta ili nista
    int Dugme(System.Func<GameObject, bool> mouseOver, System.Action mouseNotOver, System.Func<GameObject, int> pritisnuto, int nista)
    {
        Camera kamera = MisUSkrivenojPozadini() ? kameraZaSkrivenuPozadinu : Camera.main;
        hits = Physics2D.RaycastAll(kamera.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
        bool iznad = false;
        int kod = nista;
        foreach (RaycastHit2D hit in hits)
        {
            GameObject xxx = hit.collider.gameObject;
            if (!iznad) iznad = mouseOver(xxx);
            if (kod == nista && Input.GetMouseButtonDown(0)) kod = pritisnuto(xxx);
        }
        if (!iznad) mouseNotOver();
        return kod;
    }

    bool MisUSkrivenojPozadini()
    {
        if (!skrivenaPozadinaAktivna) return false;
        Vector3 p = kameraZaSkrivenuPozadinu.ScreenToWorldPoint(Input.mousePosition);
        return Mathf.Abs(p.x - POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU) <= SIRINA_SKRIVENE_POZADINE / 2 && Mathf.Abs(p.y - POZICIJA_Y_KAMERE_ZA_SKRIVENU_POZADINU) <= VISINA_SKRIVENE_POZADINE / 2;
    }

    // pritisak u igri: 1 kada ga nivo obradi; van otvorene skrivene pozadine odgovaraju samo dugmad
    int Pritisni(GameObject xxx)
    {
        bool vanSkrivenePozadine = stanjeIgreLevel10 == 12 && !MisUSkrivenojPozadini();
        int i = PritisnutoDugmeSkrivenaPozadinaIznadPredmeta(xxx);
        for (int k = 0; k < UKUPAN_BROJ_PREDMETA_KOJI_SE_NALAZE_U_GLAVNOJ_SLICI; k++)
        {
            if (predmeti[k] == xxx && currentPlayerDaLiSeTraziDatiPredmet[k] == 1 && !vanSkrivenePozadine) i = k;
        }
        if (i >= 0)
        {
            NadjenPredmet(i);
            return 1;
        }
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
                prikazSidraZaBrodove[brojNadjenihSidraUOvomLevelu].SetActive(true);
                ispisPreostalogBrojaPredmeta[3].text = ++brojNadjenihSidraUOvomLevelu + stringZaLokalizacijuPrikazaKoseCrteZaBrojPredmeta + UKUPAN_BROJ_SIDRA;
                return 1;
            }
        }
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
            stanjeIgreLevel10 = 11;
            return 1;
        }
        if (zoomIn == xxx) PromeniZumiranje(false);
        int dugme = PritisnutoDugmeSkrivenaPozadina(xxx);
        if (dugme == 101)
        {
            PostaviPocenteVrednostiZaHint(skrivenaPozadinaAktivna && DaLiPostojiSkriveniPredmetUSkrivenojPozadini() ? 1 : 0);
            hintUToku = true;
        }
        if (dugme == 102) PromeniZumiranje(true);
        if (dugme == 103 || dugme == 104)
        {
            SakrijSkrivenuPozadinu();
            prikazBrodova = dugme == 104;
            if (prikazBrodova) MapaAktivirajPrikazBrodova(activePlayerIndex); else MapaAktivirajPrikazZivotinja(activePlayerIndex);
            MapaZatamniPrikazBrodova();
            MapaZatamniPrikazZivotinja();
            MapaSetTimeOfAnimationPrikazBrodovaToZero();
            MapaSetTimeOfAnimationPrikazZivotinjaToZero();
            stanjeIgreLevel10 = 6;
        }
        if (dugme == 109)
        {
            string[] s = { "Leave level", "Do you want to leave this level?", "The items found in it will be lost.", "", "", "", "", "", "", "" };
            AktivirajLeaveCurrentLevel(s, 50, 40);
            ZatamniLeaveCurrentLevel();
            SetTimeOfAnimationLeaveCurrentLevelToZero();
            stanjeIgreLevel10 = 2;
        }
        return zoomIn == xxx || dugme > 0 ? 1 : 0;
    }

    void NadjenPredmet(int i)
    {
        currentPlayerDaLiJeNadjenDatiPredmet[i] = 1;
        predmeti[i].SetActive(false);
        DodajPoene(brojPoenaPredmeta[i]);
        ispisPreostalogBrojaPredmeta[2].text = ++brojNadjenihPredmetaUOvomLevelu + stringZaLokalizacijuPrikazaKoseCrteZaBrojPredmeta + UKUPAN_BROJ_PREDMETA_KOJI_SE_TRAZE;
        // sledeci trazeni predmet dolazi na oslobodjeni natpis
        int p = System.Array.IndexOf(nizIndexaDaLiSeTraziDatiPredmet, i);
        if (p < UKUPAN_BROJ_PREDMETA_KOJI_MOGU_DA_SE_TRAZE)
        {
            nizIndexaDaLiSeTraziDatiPredmet[p] = nizIndexaDaLiSeTraziDatiPredmet[UKUPAN_BROJ_PREDMETA_KOJI_MOGU_DA_SE_TRAZE];
            PostaviNatpis(p);
            p = UKUPAN_BROJ_PREDMETA_KOJI_MOGU_DA_SE_TRAZE;
        }
        for (; p < UKUPAN_BROJ_PREDMETA_KOJI_SE_TRAZE - 1; p++) nizIndexaDaLiSeTraziDatiPredmet[p] = nizIndexaDaLiSeTraziDatiPredmet[p + 1];
        nizIndexaDaLiSeTraziDatiPredmet[UKUPAN_BROJ_PREDMETA_KOJI_SE_TRAZE - 1] = 999;
        if (redniBrojPredmetaNaKojiPokazujeHint == i) NasilnoOkoncajHint();
        portDoSkrivenePozadine.SetActive(DaLiPostojiSkriveniPredmetUSkrivenojPozadini());
    }

    void PostaviNatpis(int k)
    {
        int i = nizIndexaDaLiSeTraziDatiPredmet[k];
        ispisPredmeta[k].text = i == 999 ? "" : imenaSvihPredmeta[i];
        ispisPredmeta[k].transform.localScale = new Vector3(i == 999 ? 1 : scaleIspisaPredmeta[i], 1, 1);
        podlogaZaPrikazPredmeta[k].SetActive(i != 999);
    }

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
        int od = skrivena ? UKUPAN_BROJ_PREDMETA_KOJI_SE_NALAZE_U_GLAVNOJ_SLICI : 0;
        for (int i = od; i < (skrivena ? UKUPAN_BROJ_PREDMETA : UKUPAN_BROJ_PREDMETA_KOJI_SE_NALAZE_U_GLAVNOJ_SLICI); i++)
        {
            aktuelnaPozicijaXPredmeta[i] = PREDMET_UVECAN_KOORDINATA_X[i];
            aktuelnaPozicijaYPredmeta[i] = PREDMET_UVECAN_KOORDINATA_Y[i];
            Uvecaj(predmeti[i], aktuelnaPozicijaXPredmeta[i] + (skrivena ? POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU : 0), aktuelnaPozicijaYPredmeta[i]);
        }
        if (skrivena)
        {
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
        aktuelnaPozicijaXPortaDoSkrivenePozadine = PORT_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X;
        aktuelnaPozicijaYPortaDoSkrivenePozadine = PORT_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y;
        Uvecaj(portDoSkrivenePozadine, aktuelnaPozicijaXPortaDoSkrivenePozadine, aktuelnaPozicijaYPortaDoSkrivenePozadine);
        PostaviKrajnjuPozicjiuElemenataZumiranja();
    }

    void Uvecaj(GameObject objekat, float x, float y)
    {
        objekat.transform.localPosition = new Vector3(x, y, 1);
        objekat.transform.localScale = new Vector3(MAX_ZUMIRANJE, MAX_ZUMIRANJE, 1);
    }

    void SakrijSkrivenuPozadinu()
    {
        if (vrednostZumiranjaSkrivenaLokacija > MIN_ZUMIRANJE) IskljuciZumiranje(); else UgasiSkrivenuKameru();
        IskljuciZoomInSkrivenaLokacija();
        skrivenaPozadina.SetActive(false);
        okvirSkrivenePozadine.SetActive(false);
        for (int i = UKUPAN_BROJ_PREDMETA_KOJI_SE_NALAZE_U_GLAVNOJ_SLICI; i < UKUPAN_BROJ_PREDMETA; i++) predmeti[i].SetActive(false);
    }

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
        stanjeIgreLevel10 = 20;
    }

    void PrikaziDobijenuSliku()
    {
        levelFinishedContinue.SetActive(false);
        levelFinishedDobijenaSlikaPozadina.SetActive(true);
        levelFinishedDobijenaSlikaOK.SetActive(true);
        levelFinishedSlikaZaPrikazSlike.SetActive(true);
        levelFinishedIspisTextaYouGotAPicture.text = stringZaIspisYouGotAPicture;
        stanjeIgreLevel10 = 21;
    }

    bool MouseOverDobijenaSlikaOK(GameObject xxx)
    {
        bool iznad = xxx == levelFinishedDobijenaSlikaOK;
        levelFinishedDobijenaSlikaOK.GetComponent<SpriteRenderer>().sprite = mustraLevelFinishedDobijenaSlikaOK[iznad ? 1 : 0].GetComponent<SpriteRenderer>().sprite;
        return iznad;
    }

    // fajl igraca: najvisi nivo 20-22, snimljeni nivo 23-25, poslednji igrani 41-43, zapis nivoa 200+3i, najbolji rezultat 1000+10i
    void SacuvajProgres()
    {
        string putanja = Application.persistentDataPath + "/Player" + (activePlayerIndex + 1) + ".text";
        char[] fajl = System.IO.File.ReadAllText(putanja).ToCharArray();
        int i = brojLevela - 1;
        UpisiBroj(fajl, 20, 3, System.Math.Max(brojLevela, int.Parse(new string(fajl, 20, 3))));
        UpisiBroj(fajl, 23, 3, 0);
        UpisiBroj(fajl, 41, 3, brojLevela);
        fajl[200 + 3 * i] = '1';
        if (brojNadjenihSidraUOvomLevelu == UKUPAN_BROJ_SIDRA) fajl[201 + 3 * i] = '1';
        UpisiBroj(fajl, 202 + 3 * i, 1, System.Math.Max(brojNadjenihSrcaUOvomLevelu, fajl[202 + 3 * i] - '0'));
        UpisiBroj(fajl, 1000 + 10 * i, 7, System.Math.Max(currentPlayerBrojPoena, int.Parse(new string(fajl, 1000 + 10 * i, 7))));
        System.IO.File.WriteAllText(putanja, new string(fajl));
    }

    void UpisiBroj(char[] fajl, int pozicija, int brojCifara, int broj)
    {
        for (int k = brojCifara - 1; k >= 0; k--, broj /= 10) fajl[pozicija + k] = (char)('0' + broj % 10);
    }

    void NapustiLevel()
    {
        SakrijSkrivenuPozadinu();
        LevelDeaktiviraj();
        stanjeIgreLevel10 = 0;
        GameObject.Find("Mapa").SendMessage("VratiSeNaMapu");
    }
}
