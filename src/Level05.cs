using UnityEngine;
using UnityEngine.UI;

public partial class Level05 : MonoBehaviour
{
	// KONSTANTE

	public static string docpath;

    public Camera kameraZaSkrivenuPozadinu;

    /// <summary>
    /// Design resolution is 2048 × 1152, a 16:9 ratio (2048 / 1152 ≈ 1.78). The positions below are
    /// centred on the screen, so visible x runs from -1024 to 1024 and y from -576 to 576.
    /// </summary>
    public const float SIRINA_EKRANA = 2048f;
    public const float VISINA_EKRANA = 1152f;

    /// <summary>
    /// The hidden scene is 1024 × 768 (4:3) and the screen is 2048 × 1152 (16:9). Heights differ by
    /// 1152 / 768 = 1.5 and widths by 2048 / 1024 = 2, so one uniform scale cannot fit both axes.
    /// </summary>
    public const float VISINA_SKRIVENE_POZADINE = 768f; // skrivena pozadina (kamera ortho size = 384) [-384, 384]
    public const float SIRINA_SKRIVENE_POZADINE = 1024f;
    /// <summary>
    /// The hidden-background camera sits at x 10000, far outside the main scene, which spans about
    /// -1024 to 1024 in x at the 2048 design width. This keeps the two scenes from ever showing in
    /// the same view.
    /// </summary>
    public const float POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU = 10000f; // Mora da postoji, sem u Leave Current Level
    public const float POZICIJA_Y_KAMERE_ZA_SKRIVENU_POZADINU = 0f;

    // Trenutna pozicija objektima se menja u Update sve dok se pritiska na displej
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

    public UnityEngine.UI.Image[] images;

    RaycastHit2D[] hits;

    // CONSTANTS
    const int BROJ_BAJTOVA_PODATAKA_O_PROGRESU_IGRACA = 8000; // Bytes

    /// <summary>
    /// This holds the same value as VISINA_EKRANA. Changing one without the other puts the camera
    /// height and the layout height out of step.
    /// </summary>
    const int VISINA_KAMERE = 1152;

    const int UKUPAN_BROJ_NIVOA = 120;
	const int UKUPAN_BROJ_PREDMETA = 40;
    /// <summary>
    /// 30 in the main picture plus 10 in the hidden one gives UKUPAN_BROJ_PREDMETA (40). Keep the
    /// three counts consistent.
    /// </summary>
    const int UKUPAN_BROJ_PREDMETA_KOJI_SE_NALAZE_U_GLAVNOJ_SLICI = 30; // Ovi se nalaze u glavnoj slici
    const int UKUPAN_BROJ_PREDMETA_KOJI_SE_NALAZE_U_DRUGOJ_SLICI = 10; // Ovi se nalaze u drugoj (sub) slici
	const int UKUPAN_BROJ_PREDMETA_KOJI_SE_TRAZE = 15;
    const int UKUPAN_BROJ_PREDMETA_KOJI_MOGU_DA_SE_TRAZE = 6; // 6 predmeta se uvek nalaze u svakom levelu
    const int UKUPAN_BROJ_PREDMETA_KOJI_SE_TRAZE_U_JEDNOM_MESTU = 6;
    const int MAX_BROJ_PREDMETA_KOJI_SE_PRIKAZUJU_NA_EKRANU_ZA_ODREDJENI_LEVEL = 6;
    /// <summary>
    /// 12 sought in the main picture plus 3 in the hidden one gives
    /// UKUPAN_BROJ_PREDMETA_KOJI_SE_TRAZE (15).
    /// </summary>
    const int UKUPAN_BROJ_PREDMETA_KOJI_SE_TRAZE_U_GLAVNOJ_SLICI = 12; // 12 predmeta se uvek nalaze u svakom levelu u glavnoj slici
    const int UKUPAN_BROJ_PREDMETA_KOJI_SE_TRAZE_U_DRUGOJ_SLICI = 3; // 3 predmeta se uvek nalaze u svakom levelu u drugoj (sub) slici

    const int UKUPAN_BROJ_REDOVA_U_MENIJU = 10;

    // STRINGS
    public string stringZaIspisYouGotAPicture;
    public string stringZaLokalizacijuOff;
    public string stringZaLokalizacijuPrikazaKoseCrteZaBrojPredmeta;
    public string stringZaLokalizacijuHiljada;

    public string stringTimeDveTacke;
    public string stringRELAXED;
    public string stringITEMS;

	// GLAVNA SLIKA
	const int POZADINA_KOORDINATA_X = 0;
	const int POZADINA_KOORDINATA_Y = 0;

	// GLAVNA SLIKA STAZE
	const int PODLOGA_ZA_HINT_KOORDINATA_X = -923;
	const int PODLOGA_ZA_HINT_KOORDINATA_Y = -486;

	// GLAVNA SLIKA FIGURE
	const int PODLOGA_ZA_PREDMETE_KOORDINATA_X = 0;
	const int PODLOGA_ZA_PREDMETE_KOORDINATA_Y = -483;
	const int HINT_KOORDINATA_X = -923;
	const int HINT_KOORDINATA_Y = -486;
 
	/// <summary>
	/// The back and zoom buttons share x 928 and are stacked 71 px apart (y -531 and -460).
	/// </summary>
	const int BACK_TO_MAIN_MENU_KOORDINATA_X = 928;
	const int BACK_TO_MAIN_MENU_KOORDINATA_Y = -531;
	const int ZOOM_IN_KOORDINATA_X = 928;
	const int ZOOM_IN_KOORDINATA_Y = -460;

	const int SCORE_KOORDINATA_X = -697;
    /// <summary>
    /// Score and time are mirrored at x -697 and 697, both at y 544. That is 32 px below the top
    /// edge at 576 (1152 / 2).
    /// </summary>
    const int SCORE_KOORDINATA_Y = 544;

    const int TIME_KOORDINATA_X = 697;
    const int TIME_KOORDINATA_Y = 544;

	// GLAVNA SLIKA

	float pozadinaCentarXOsa;
	float pozadinaCentarYOsa;

	float skrivenaPozadinaCentarXOsa;
	float skrivenaPozadinaCentarYOsa;

	// GLAVNA SLIKA

	float PORT_DO_SKRIVENE_POZADINE_KOORDINATA_X; // Lokacija do koje se animiraju sve zvezdice prilikom otvaranja skrivene pozadine
	float PORT_DO_SKRIVENE_POZADINE_KOORDINATA_Y;
	float PORT_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X;
	float PORT_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y;

	float aktuelnaPozicijaXPortaDoSkrivenePozadine;
	float aktuelnaPozicijaYPortaDoSkrivenePozadine;

	float aktuelnaPozicijaXSkrivenePozadine;
	float aktuelnaPozicijaYSkrivenePozadine;

	float pocetnaPozicijaXSkrivenePozadine;
	float pocetnaPozicijaYSkrivenePozadine;

	float KRAJNJA_POZICIJA_X_SKRIVENE_POZADINE; // 0

	/// <summary>
	/// Starts false, so the level opens on the main scene.
	/// </summary>
	public bool skrivenaPozadinaAktivna = false;

	// GLAVNA SLIKA FIGURE

	const float MAX_BRZINA_UDALJAVANJA_ZVEZDICE_DO_SKRIVENE_POZADINE = 30f; // A random relative speed
	const int MAX_BROJ_ZVEZDICA_SKRIVENE_POZADINE = 30;
	const int BROJ_ZVEZDICA_U_ANIMACIJI_PORTA_DO_SKRIVENE_POZADINE = 30;
	const int BROJ_ZVEZDICA_U_ANIMACIJI_PORTA_DO_SKRIVENE_POZADINE_POGODAK = 10;
	/// <summary>
	/// A star lives 1.5 s and starts fading at VREME_KADA_POCINJE_GASENJE_ZVEZDICE (1 s), leaving a
	/// 0.5 s fade. The fade start has to stay below this total.
	/// </summary>
	const float TRAJANJE_ZVEZDICA_SKRIVENE_POZADINE = 1.5f;
	const float VREME_KADA_POCINJE_GASENJE_ZVEZDICE = 1f;
	/// <summary>
	/// A wait of 0.05 to 0.1 s between stars means 10 to 20 new stars per second.
	/// </summary>
	const float MIN_CEKANJE_NA_SLEDECU_ZVEZDICU_SKRIVENE_POZADINE = 0.05f;
	const float MAX_CEKANJE_NA_SLEDECU_ZVEZDICU_SKRIVENE_POZADINE = 0.1f;
	const float MIN_SCALE_ZVEZDICE_SKRIVENE_POZADINE = 0.35f;
	const float MAX_SCALE_ZVEZDICE_SKRIVENE_POZADINE = 0.55f;

	const float MIN_POMERAJ_ZVEZDICE_SKRIVENE_POZADINE = 3f; // Pomeraj se realizuje kako bi zvezdice funkcionisale do krajnjeg tajminga
	const float MAX_POMERAJ_ZVEZDICE_SKRIVENE_POZADINE = 2f; // Pomeraj u odnosu na celu skrivenu pozadinu
	const float POCETNA_MAX_UDALJENOST_ZVEZDICE_SKRIVENE_POZADINE_OD_MISA = 5f; // Najveca udaljenost koja se javlja prve frejme na otvaranje skrivene pozadine

	// Nije private iz razloga sto se nekad ova promenljiva koristi i za servisiranje skrivene pozadine, a ne samo za porte do skrivene pozadine
	public bool animacijaUTokuBarJedneZvezdiceSkrivenePozadine = false; // Nije ista promenljiva kao i u Levelu03

	float protekloVremeOdPrethodneIspusteneZvezdice = 0;
	float vremeCekanjaDoNaredneZvezdice;

	// SCRIPTS
	int currentPlayerBrojPoena; // function in Level05

	public int currentPlayerPreostaloVreme;

	float currentPlayerFloatPreostaloVreme; // Cast floata na int

	public int currentPlayerTimedRelaxedMode;

	// GLAVNA SLIKA FIGURE Provera nedostajucih

	const float SIRINA_ZA_ISPIS_IMENA_PREDMETA = 420f; // Width maximum

	const float PROSECNA_SIRINA_SLOVA = 22f; // pixels
	const float STANDARDNA_SIRINA_ZA_ISPIS_PREDMETA = 1f;

	const float UKUPNO_VREME_ANIMIRANJA_FADE_IN = 0.25f;
	const float UKUPNO_VREME_ANIMIRANJA_FADE_IN_SKRIVENA_POZADINA = 0.25f;
	const float TOTAL_TIME_OF_ANIMATION = 0.25f;

	// OPTIMIZACIJA - OVO SECE U SVIM SLICICAMA AKO SE PODESI SAMO JEDAN PUT
	float timeOfAnimationFadeIn; // float formula 1 - koristi se za sve stranice kada su animirane table sa spiskom textova i slikom. podrazumevano postavi na nulu
	float timeOfAnimationFadeInSkrivenaPozadina; // float formula 1 - koristi se za sve stranice kada su animirane table sa spiskom textova i slikom. podrazumevano postavi na nulu

	const float UKUPNO_VREME_ANIMACIJE_FADE_IN_TABLE_SA_NATPISOM = 0.3f;

	// SCRIPTS
	const int UKUPAN_BROJ_SRCA = 3;
	const int UKUPAN_BROJ_SIDRA = 3;
	const int UKUPAN_BROJ_ZIVOTINJA = 9;
	const int UKUPAN_BROJ_BRODOVA = 3;
	const int UKUPAN_BROJ_SRCA_U_MESTU = 3;
	const int UKUPAN_BROJ_SIDRA_U_MESTU = 3;
	const int UKUPAN_BROJ_ZIVOTINJA_U_MESTU = 9;
	const int UKUPAN_BROJ_BRODOVA_U_MESTU = 3;
	const int DEFAULT_SORTING_ORDER_FOR_PREDMETI = 1;
	const int DEFAULT_SORTING_ORDER_FOR_SPRITES = 1;
	const int DEFAULT_SORTING_ORDER_FOR_TEXTOVA = 1;

	int brojNadjenihPredmetaUOvomLevelu;
	int brojNadjenihSrcaUOvomLevelu;
	int brojAnimiranihZivotinjaUOvomLevelu;
	int brojNadjenihSidraUOvomLevelu;

	/// <summary>
	/// The animal album button at x -735 mirrors the ship button at 735, and both sit at y -500.
	/// </summary>
	const float ZIVOTINJA_KOORDINATA_X = -735;
	const float ZIVOTINJA_KOORDINATA_Y = -500;
	/// <summary>
	/// The album variants sit a few pixels off the plain buttons. The animal one is 7 px higher,
	/// and the ship one is 1 px left and 8 px higher.
	/// </summary>
	const float ALBUM_ZIVOTINJA_KOORDINATA_X = -735;
	const float ALBUM_ZIVOTINJA_KOORDINATA_Y = -493;

	const float BROD_KOORDINATA_X = 735;
	const float BROD_KOORDINATA_Y = -500;
	const float ALBUM_BROD_KOORDINATA_X = 734;
	const float ALBUM_BROD_KOORDINATA_Y = -492;

	const float BRZINA_POMERANJA_POENA_SRCE_SIDRO = 1200f; // pixela/sekundi
	const int MAX_BROJ_ZVEZDICA_PO_POENU_SRCE_SIDRO = 100;
	const int BROJ_ZVEZDICA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU_SRCE_SIDRO = 600;

	const float MIN_SCALE_ZVEZDICA_POEN_SRCE_SIDRO = 0.3f;
	const float MAX_SCALE_ZVEZDICA_POEN_SRCE_SIDRO = 0.6f;

	/// <summary>
	/// If the three phases run back to back, an animal animation takes 0.3 + 2 + 0.3 = 2.6 s.
	/// </summary>
	const float UKUPNO_VREME_ANIMIRANJA_ZIVOTINJA_1 = 0.3f;
	const float UKUPNO_VREME_ANIMIRANJA_ZIVOTINJA_2 = 2f;
	const float UKUPNO_VREME_ANIMIRANJA_ZIVOTINJA_3 = 0.3f;

	// SCRIPTS
	bool animacija1BrodovaUToku;
	bool animacija2BrodovaUToku;
	bool animacija3BrodovaUToku;
	bool otpoceloAnimiranjeBroda;

	float timeOfAnimation1Brodova;
	float timeOfAnimation2Brodova;
	float timeOfAnimation3Brodova;

	/// <summary>
	/// The ship phases use the same 0.3, 2 and 0.3 s as the animal phases, 2.6 s if they run back
	/// to back.
	/// </summary>
	const float UKUPNO_VREME_ANIMIRANJA_BRODOVA_1 = 0.3f;
	const float UKUPNO_VREME_ANIMIRANJA_BRODOVA_2 = 2f;
	const float UKUPNO_VREME_ANIMIRANJA_BRODOVA_3 = 0.3f;

	// SCORE AND TIME
    const int SCORE_VELICINA_FONTA = 40;
    const int TIME_VELICINA_FONTA = 40;

    const int SCORE_TEXT_POMERAJ_X = 190;
    const int SCORE_TEXT_POMERAJ_Y = 53;

    const int TIME_TEXT_POMERAJ_X = 110;
    const int TIME_TEXT_POMERAJ_Y = 53;

    const float BRZINA_POMERANJA_POENA = 1200f; // pixela/sekundi

    const float UKUPNO_VREME_ANIMIRANJA_SCORE = 0.5f;
    const int MAX_BROJ_ZVEZDICA_PO_POENU = 100;
    const float MIN_SCALE_ZVEZDICA_POEN = 0.3f;
    const float MAX_SCALE_ZVEZDICA_POEN = 0.6f;

    public bool animiranjePoena = false;
    public bool animiranjeScore = false;
    public bool animiranjeZvezdicaPoen = false;
    /// <summary>
    /// If a star is released every DELTA_TIME_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN (0.03 s) over 2 s,
    /// about 66 stars fall, which is below the MAX_BROJ_ZVEZDICA_PO_POENU cap of 100.
    /// </summary>
    const float VREME_ANIMIRANJA_ZVEZDICA_POEN = 2f;
    const float MINIMALNA_VREDNOST_PAUZA_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN = 0.003f;
    const float DELTA_TIME_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN = 0.03f;

    const float DELTA_POZICIJA_X_U_ODNOSU_NA_POENZVEZDICA_POEN = 20f;
    const float DELTA_POZICIJA_Y_U_ODNOSU_NA_POENZVEZDICA_POEN = 20f;
    const float BRZINA_PADANA_ZVEZDICA_POEN = 10f;

    float timeOfAnimationScore; // float formula 1 - koristi se za sve stranice kada su animirane table sa spiskom textova i slikom. podrazumevano postavi na nulu

	// HINT
    public GameObject slikaZaHint;

    public Button buttonZaHint;
    public ColorBlock theColor;

    public GameObject[] mustraHint;
    GameObject hintHint;

    const int BROJ_ZVEZDICA_ZA_HINT = 8;
    const int MAX_BROJ_ZVEZDICA_IZ_HINT = 8;
	const float KASNJENJE_ZVEZDICE = 0.12f;
	const float POLUPRECNIK_KRUGA_ROTACIJE_ZVEZDICA_ZA_HINT = 50f;
	public int redniBrojPredmetaNaKojiPokazujeHint;
	public float trenutnoVremePunjenjaHint; // vreme koje pokazuje trenutno stanje punjenja hint-a, kada dodje na vreme, pokaze gde treba
	float pocetnaPozicijaXHint;
	float pocetnaPozicijaYHint;
	float krajnjaPozicijaXHint;
	float krajnjaPozicijaYHint;
	float timeOfAnimationHintTotal;
	public bool hintUToku;
    /// <summary>
    /// The three hint variants last 2, 5 and 7 s respectively.
    /// </summary>
    const float UKUPNO_VREME_ANIMACIJE_HINT1 = 2f; //vreme koje je neophodno od prvog okretanja zvezdica do pocetka nicanja hint strelica
    const float UKUPNO_VREME_ANIMACIJE_HINT2 = 5f; //vreme koje je neophodno od prvog okretanja zvezdica do pocetka nicanja hint strelica 2 (leptirici se slazu jedan pored drugoga i odmah odu i ovde se ne vadi slikica iza)
    const float VREME_OKRETANJA_ZVEZDICE_HINT2 = 0.38f; //vreme koliko traje animacija okretanja zvezdica kada se pojavi hint 2
    const float UKUPNO_VREME_ANIMACIJE_HINT3 = 7f; //vreme koje je neophodno od prvog okretanja zvezdica do pocetka nicanja hint strelica 3 (najduze traje animacija, preleti ce predje)
  
    public bool animiranjeNadjenogPredmeta;

    // ZOOM IN
    const float UKUPNO_VREME_ANIMACIJE_ZOOM_IN = 0.5f; //Animacija treba da traje 0.5 sekundi
    /// <summary>
    /// The zoom factor ranges from 1 (normal size) to 2 (double size).
    /// </summary>
    const float MIN_ZUMIRANJE = 1f;
    const float MAX_ZUMIRANJE = 2f;

    const float MAX_UDALJENOST_OD_IVICE_X_OSE_HINT_JURI_EKRAN = 150f; // max rastojanje x ose osvetljene od ivice ekrana. kod pozicije pozadina od centra ekrana + 150 f
    const float MAX_UDALJENOST_OD_IVICE_Y_OSE_HINT_JURI_EKRAN = 150f;
    const float MAX_POMERAJ_JURENJA_HINTA = 1000f;
    float timeOfAnimationZoomIn; // float formula 1 - koristi se za sve stranice kada su animirane table sa spiskom textova i slikom. podrazumevano postavi na nulu
    public bool zumiranjeUkljuceno; // promenljiva koja prihvata klik na obe stranice
    public bool zumiranjeUkljucenoSkrivenaLokacija; // promenljiva koja omogucava komunikaciju izmedju stranica
    public bool zumiranjeUkljucenoSkriveneLokacije; // promenljiva koja omogucava komunikiranje izmedju skrivene i glavne lokacije

    float pozadinaCentarXOsaUvecan;
    float pozadinaCentarYOsaUvecan;

    float skrivenaPozadinaCentarXOsaUvecan;
    float skrivenaPozadinaCentarYOsaUvecan;
    // deltaMouse menja svee frejmove za onoliko koliko se pomeri mis, odnosno vrednost trenutnaVrednostMiša - prethodnaVrednostMiša. cim ide s pozadina - deltaMouse postaje 0. kad se ponovo klikne prvo frejm deltaMouse postaje 0
    float mousePosX;
    float mousePosY;
    float oldMousePosX;
    float oldMousePosY;
    float deltaMousePosX;
    float deltaMousePosY;
    // realno da se trazi rastojanje od centra ekrana. da je x=1270 i y=500 vrednost x=500 imala bi duplo vece rastojanje od ivice ekrana nego vrednost y=500. tako da mi treba da dobijem odnose x i y ose u odnosu na odgovarajuce duzine stranica (y,y) x u odnosu na y duzine.
    // y osa (y/x)*XMaxRastojanje
    float maxRastojanjeOdCentraEkranaDoObjektaNaKojiPokazujeHintXOsa; // x osa (x/y)*YMaxRastojanje //y osa
    float maxRastojanjeOdCentraEkranaDoObjektaNaKojiPokazujeHintYOsa; // x osa (x/y)*YMaxRastojanje //y osa

    // LEAVE CURRENT LEVEL
    const float LEAVE_CURRENT_LEVEL_POZADINA_KOORDINATA_X = 0;
    const float LEAVE_CURRENT_LEVEL_POZADINA_KOORDINATA_Y = 0;
    /// <summary>
    /// The Yes and No buttons sit symmetrically at x -135 and 135 on the same row.
    /// </summary>
    const float LEAVE_CURRENT_LEVEL_YES_KOORDINATA_X = -135;
    const float LEAVE_CURRENT_LEVEL_YES_KOORDINATA_Y = -160;
    const float LEAVE_CURRENT_LEVEL_NO_KOORDINATA_X = 135;
    const float LEAVE_CURRENT_LEVEL_NO_KOORDINATA_Y = -160;
    
    const float LEAVE_CURRENT_LEVEL_MENI_NASLOV_KOORDINATA_X = 0;
    const float LEAVE_CURRENT_LEVEL_MENI_NASLOV_KOORDINATA_Y = 150;
    const float LEAVE_CURRENT_LEVEL_MENI_PRVI_RED_KOORDINATA_X = 0;
    const float LEAVE_CURRENT_LEVEL_MENI_PRVI_RED_KOORDINATA_Y = 30;
    const float LEAVE_CURRENT_LEVEL_MENI_DRUGI_RED_KOORDINATA_X = 0;
    const float LEAVE_CURRENT_LEVEL_MENI_DRUGI_RED_KOORDINATA_Y = -30;

    const float UKUPNO_VREME_TRAJANJA_ANIMACIJE_LEAVE_CURRENT_LEVEL = 0.25f;
    float timeOfAnimationLeaveCurrentLevel; // float formula 1 - koristi se za sve stranice kada su animirane table sa spiskom textova i slikom. podrazumevano postavi na nulu

    // TIMES UP
    const float TIMES_UP_POZADINA_KOORDINATA_X = 0;
    const float TIMES_UP_POZADINA_KOORDINATA_Y = 0;
    const float TIMES_UP_TRY_AGAIN_KOORDINATA_X = 0;
    const float TIMES_UP_TRY_AGAIN_KOORDINATA_Y = -190;
    const float TIMES_UP_MENI_NASLOV_KOORDINATA_X = 0;
    const float TIMES_UP_MENI_NASLOV_KOORDINATA_Y = 200;
    const float TIMES_UP_MENI_PRVI_RED_KOORDINATA_X = 0;
    const float TIMES_UP_MENI_PRVI_RED_KOORDINATA_Y = 120;
    const float TIMES_UP_MENI_DRUGI_RED_KOORDINATA_X = 0;
    const float TIMES_UP_MENI_DRUGI_RED_KOORDINATA_Y = 60;
    const float TIMES_UP_MENI_TRECI_RED_KOORDINATA_X = 0;
    const float TIMES_UP_MENI_TRECI_RED_KOORDINATA_Y = -20;
    const float TIMES_UP_MENI_CETVRTI_RED_KOORDINATA_X = 0;
    const float TIMES_UP_MENI_CETVRTI_RED_KOORDINATA_Y = -80;

    const float UKUPNO_VREME_TRAJANJA_ANIMACIJE_TIMES_UP = 0.25f;
    float timeOfAnimationTimesUp; // float formula 1 - koristi se za sve stranice kada su animirane table sa spiskom textova i slikom. podrazumevano postavi na nulu

    // LEVEL FINISHED
    const float LEVEL_FINISHED_POZADINA_KOORDINATA_X = 0;
    const float LEVEL_FINISHED_POZADINA_KOORDINATA_Y = 0;
    const float LEVEL_FINISHED_CONTINUE_KOORDINATA_X = 0;
    const float LEVEL_FINISHED_CONTINUE_KOORDINATA_Y = -200;
    const float LEVEL_FINISHED_NASLOV_KOORDINATA_X = 0;
    const float LEVEL_FINISHED_NASLOV_KOORDINATA_Y = 210;
    const float LEVEL_FINISHED_PRVI_RED_KOORDINATA_X = -210;
    const float LEVEL_FINISHED_PRVI_RED_KOORDINATA_Y = 125;
    /// <summary>
    /// Rows two to five form two columns at x -460 and 460, with rows 60 px apart (y 65 and 5).
    /// </summary>
    const float LEVEL_FINISHED_DRUGI_RED_KOORDINATA_X = -460;
    const float LEVEL_FINISHED_DRUGI_RED_KOORDINATA_Y = 65;
    const float LEVEL_FINISHED_TRECI_RED_KOORDINATA_X = 460;
    const float LEVEL_FINISHED_TRECI_RED_KOORDINATA_Y = 65;
    const float LEVEL_FINISHED_CETVRTI_RED_KOORDINATA_X = -460;
    const float LEVEL_FINISHED_CETVRTI_RED_KOORDINATA_Y = 5;
    const float LEVEL_FINISHED_PETI_RED_KOORDINATA_X = 460;
    const float LEVEL_FINISHED_PETI_RED_KOORDINATA_Y = 5;
    /// <summary>
    /// The three result stars for items, hearts and anchors are spaced 100 px apart along y -75.
    /// </summary>
    const float LEVEL_FINISHED_ZVEZDICA_PREDMETI_KOORDINATA_X = -100;
    const float LEVEL_FINISHED_ZVEZDICA_PREDMETI_KOORDINATA_Y = -75;
    const float LEVEL_FINISHED_ZVEZDICA_SRCE_KOORDINATA_X = 0;
    const float LEVEL_FINISHED_ZVEZDICA_SRCE_KOORDINATA_Y = -75;
    const float LEVEL_FINISHED_ZVEZDICA_SIDRO_KOORDINATA_X = 100;
    const float LEVEL_FINISHED_ZVEZDICA_SIDRO_KOORDINATA_Y = -75;

    const float UKUPNO_VREME_TRAJANJA_ANIMACIJE_LEVEL_FINISHED = 0.25f;
    float timeOfAnimationLevelFinished; // float formula 1 - koristi se za sve stranice kada su animirane table sa spiskom textova i slikom. podrazumevano postavi na nulu

    // WATCH OUT
    const float WATCH_OUT_POZADINA_KOORDINATA_X = 687;
    const float WATCH_OUT_POZADINA_KOORDINATA_Y = 50;
    const float WATCH_OUT_OK_KOORDINATA_X = 687;
    const float WATCH_OUT_OK_KOORDINATA_Y = -140;
    /// <summary>
    /// x 697 equals TIME_KOORDINATA_X, which keeps the watch-out arrow in line with the time
    /// display, 124 px below it (544 - 420).
    /// </summary>
    const float WATCH_OUT_STRELICA_KOORDINATA_X = 697;
    const float WATCH_OUT_STRELICA_KOORDINATA_Y = 420;

    const float WATCH_OUT_BRZINA_STRELICE = 10;
    const float AMPLITUDA_STRELICE = 20;
    float trenutnaPozicijaXWatchOutStrelica;
    float trenutnaPozicijaYWatchOutStrelica;
    float timeOfAnimationStrelica;

    const float WATCH_OUT_NASLOV_KOORDINATA_X = 687;
    const float WATCH_OUT_NASLOV_KOORDINATA_Y = 240;
    const float WATCH_OUT_PRVI_RED_KOORDINATA_X = 687;
    const float WATCH_OUT_PRVI_RED_KOORDINATA_Y = 160;
    const float WATCH_OUT_DRUGI_RED_KOORDINATA_X = 687;
    const float WATCH_OUT_DRUGI_RED_KOORDINATA_Y = 100;
    const float WATCH_OUT_TRECI_RED_KOORDINATA_X = 687;
    const float WATCH_OUT_TRECI_RED_KOORDINATA_Y = 40;
    const float WATCH_OUT_CETVRTI_RED_KOORDINATA_X = 687;
    const float WATCH_OUT_CETVRTI_RED_KOORDINATA_Y = -20;

    const float UKUPNO_VREME_TRAJANJA_ANIMACIJE_WATCH_OUT = 0.25f;
    float timeOfAnimationWatchOut; // float formula 1 - koristi se za sve stranice kada su animirane table sa spiskom textova i slikom. podrazumevano postavi na nulu
    public bool watchOutJeAktiviran;

    // RELAXED MODE
    const float RELAXED_MODE_POZADINA_KOORDINATA_X = 597;
    const float RELAXED_MODE_POZADINA_KOORDINATA_Y = 50;
    const float RELAXED_MODE_OK_KOORDINATA_X = 597;
    const float RELAXED_MODE_OK_KOORDINATA_Y = -210;
    const float RELAXED_MODE_TOGLE_KOORDINATA_X = 487; // 107 je pomeraj levo u odnosu na centar pozadine
    const float RELAXED_MODE_TOGLE_KOORDINATA_Y = -120;
    const float RELAXED_MODE_NASLOV_KOORDINATA_X = 597;
    const float RELAXED_MODE_NASLOV_KOORDINATA_Y = 290;
    const float RELAXED_MODE_PRVI_RED_KOORDINATA_X = 597;
    const float RELAXED_MODE_PRVI_RED_KOORDINATA_Y = 200;
    const float RELAXED_MODE_DRUGI_RED_KOORDINATA_X = 597;
    const float RELAXED_MODE_DRUGI_RED_KOORDINATA_Y = 140;
    const float RELAXED_MODE_TRECI_RED_KOORDINATA_X = 597;
    const float RELAXED_MODE_TRECI_RED_KOORDINATA_Y = 60;
    const float RELAXED_MODE_CETVRTI_RED_KOORDINATA_X = 597;
    const float RELAXED_MODE_CETVRTI_RED_KOORDINATA_Y = 0;
    const float RELAXED_MODE_PETI_RED_KOORDINATA_X = 657;
    const float RELAXED_MODE_PETI_RED_KOORDINATA_Y = -80; 

    const float UKUPNO_VREME_TRAJANJA_ANIMACIJE_RELAXED_MODE = 0.25f;
    float timeOfAnimationRelaxedMode; // float formula 1 - koristi se za sve stranice kada su animirane table sa spiskom textova i slikom. podrazumevano postavi na nulu

    // LEVEL COMPLETED
    // SCRIPTS
    const float LEVEL_COMPLETED_KOORDINATA_X = 130;
    const float LEVEL_COMPLETED_KOORDINATA_Y = 125;
    const float TEXT_LEVEL_COMPLETED_POINTS_KOORDINATA_X = 205;
    const float TEXT_LEVEL_COMPLETED_POINTS_KOORDINATA_Y = 125;

    const float ZVEZDICA1_KOORDINATA_X = -200;
    const float ZVEZDICA1_KOORDINATA_Y = 250;
    const float ZVEZDICA2_KOORDINATA_X = -200;
    const float ZVEZDICA2_KOORDINATA_Y = 250;
    const float ZVEZDICA3_KOORDINATA_X = -200;
    const float ZVEZDICA3_KOORDINATA_Y = 250;

    const float TEXT_LEVEL_COMPLETED_TEXT_POINTS_KOORDINATA_X = -200;
    const float TEXT_LEVEL_COMPLETED_TEXT_POINTS_KOORDINATA_Y = 125;

    const float TEXT_LEVEL_COMPLETED_BROJ_NADJENIH_SRCA_TEXT_KOORDINATA_X = -200;
    const float TEXT_LEVEL_COMPLETED_BROJ_NADJENIH_SRCA_TEXT_KOORDINATA_Y = 65;
    const float TEXT_LEVEL_COMPLETED_BROJ_NADJENIH_SRCA_BROJ_KOORDINATA_X = 255;
    const float TEXT_LEVEL_COMPLETED_BROJ_NADJENIH_SRCA_BROJ_KOORDINATA_Y = 65;

    const float TEXT_LEVEL_COMPLETED_BROJ_NADJENIH_SIDRA_TEXT_KOORDINATA_X = -200;
    const float TEXT_LEVEL_COMPLETED_BROJ_NADJENIH_SIDRA_TEXT_KOORDINATA_Y = 5;
    const float TEXT_LEVEL_COMPLETED_BROJ_NADJENIH_SIDRA_BROJ_KOORDINATA_X = 255;
    const float TEXT_LEVEL_COMPLETED_BROJ_NADJENIH_SIDRA_BROJ_KOORDINATA_Y = 5;
    const float MINIMALNA_ALPHA_ZVEZDICE_SCORE_TIME = 0.5f;
    const float AMPLITUDA_PUTANJE_ZVEZDICE_SCORE_TIME = 500;
    const float UKUPNO_VREME_ANIMIRANJA_JEDNE_ZVEZDICE_SCORE_TIME = 1.5f;
    /// <summary>
    /// With one star every 0.1 s and each star lasting 1.5 s, about 15 stars are on screen at once.
    /// </summary>
    const float VREME_IZMEDJU_SUSEDNIH_ZVEZDICA = 0.1f;
    const int BROJ_POENA_ZA_JEDNU_SEKUNDU = 1;
    /// <summary>
    /// Together with VREME_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU (400), this gives a ratio of 4000 / 400 =
    /// 10 points per time unit. Change both together to keep that rate.
    /// </summary>
    const int BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU = 4000;
    const int VREME_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU = 400;
    /// <summary>
    /// A factor of 1.1 enlarges these stars by 10 %.
    /// </summary>
    const float UVECANJE_ZVEZDICE123 = 1.1f;
    const float MIN_ALPHA_ZVEZDICE123 = 0.5f;
    const float UKUPNO_VREME_ANIMIRANJA_ZVEZDICA123 = 0.5f;
    /// <summary>
    /// The text takes 1 s and the number 0.5 s, which keeps the number shorter than the word as the
    /// notes below require.
    /// </summary>
    const float UKUPNO_VREME_ANIMIRANJA_PRIKAZA_BROJA_NADJENIH_PREDMETA_TEXT_SRCE_SIDRO = 1f;
    const float UKUPNO_VREME_ANIMIRANJA_PRIKAZA_BROJA_NADJENIH_PREDMETA_BROJ_SRCE_SIDRO = 0.5f; // Broj mora uvek da bude kraci od reci
    const float UKUPNO_VREME_ANIMIRANJA_PRIKAZA_BROJA_OSVOJENIH_ZVEZDICA = 0.5f; // Broj mora uvek da bude kraci od reci
    
    int brojPoenaIgracaLevelCompleted; // poeni koje je osvojio u ovoj rundi

    // ovo su prethodni poeni koji se sabiraju na broj poena koji je na "level completed"
    int brojPoenaIgracaLevelCompletedIzTimedMode; // poeni koje je trebalo osvojiti ukoliko pre isteka vremena sakupi svaku figuru u levelu
    int brojPoenaIgracaLevelCompletedIzRelaxedMode; // poeni koje je trebalo osvojiti ukoliko pre isteka vremena sakupi svaku figuru u levelu

    int ukupanPrebaceniBrojPoena;

    int brojPoenaKojiSePrikazujuUScore;
    int vremeKojeSePrikazujeUTime;

    int brojPoenaIgracaIzScore; // poeni koje je osvojio pri kraju u vreme animacije scora

    int brojPoenaIgracaIzTime; // poeni koji se racunaju iz time u levelCompleted

    /// <summary>
    /// A 0.01 s minimum between transfer steps allows at most about 100 steps per second when
    /// frames come faster than that.
    /// </summary>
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

    float preostaloVremeDoIzpustanjaSledeceZvezdiceTime; // float formula 2 i 1 - koristi se za sve stranice i gde je neophodno da se pri svakom Start() stanu na 0f i gde je neophodno na 0f postavljati kada se pritisne na odredjenu stvar

    const int MAX_BROJ_ZVEZDICA_IZ_SCORE_LEVEL_COMPLETED = 300;
    /// <summary>
    /// This must match SCORE_KOORDINATA_X/Y so the level-completed stars leave from the score
    /// display.
    /// </summary>
    const float POCETNA_POZICIJA_ZVEZDICE_IZ_SCORE_KOORDINATA_X = -697;
    const float POCETNA_POZICIJA_ZVEZDICE_IZ_SCORE_KOORDINATA_Y = 544;

    const int MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED = 1000;
    /// <summary>
    /// This must match TIME_KOORDINATA_X/Y so the level-completed stars leave from the time
    /// display.
    /// </summary>
    const float POCETNA_POZICIJA_ZVEZDICE_IZ_TIME_KOORDINATA_X = 697;
    const float POCETNA_POZICIJA_ZVEZDICE_IZ_TIME_KOORDINATA_Y = 544;

    /// <summary>
    /// At 60 frames per second, 20000 frames is about 333 s. Per the note on this line, it has to
    /// exceed the sum of the longest waits.
    /// </summary>
    const int MAX_BROJ_FREJMOVA_ZA_CEKANJE = 20000; // koliko ima nemuogih frejmova cekanja da se zvezdica ispusta, Trebalo bi da bude veci od zbira najduzih cekanja
    int indexZaCekanje; // brojac da se nemuogih frejmova ne bi brojao jako dugo, odnosno da se posle uvecanja indexa resetuje na nulu ukoliko bude veci od 20 000


    // CLICK ON EMPTY SPACE
    const float UKUPNO_VREME_ANIMACIJE_KLIK_U_PRAZNO = 0.4f;
    const float POCETNA_VELICINA_KLIK_U_PRAZNO = 0f;
    const float POCETNA_ALPHA_KLIK_U_PRAZNO = 0f;
    float klikUPraznoKoordinataX;
    float klikUPraznoKoordinataY;
    float klikUPraznoSkriveneLokacijeKoordinataX;
    float klikUPraznoSkriveneLokacijeKoordinataY;
    float timeOfAnimationKlikUPrazno; // float formula 1 - the click on an empty space animation time
    bool animacijaUTokuKlikUPrazno;

    // GLAVNA SLIKA
    public GameObject mustraPozadina;

    // GLAVNA SLIKA FIGURE
    public GameObject mustraPodlogaZaHint;
    public GameObject mustraPodlogaZaImenaPredmeta;
    public GameObject[] mustraPortDoSkrivenePozadine;
    public GameObject mustraZvezdiceZaPortDoSkrivenePozadine;
    public GameObject mustraSkrivenaPozadina;
    public GameObject mustraOkvirSkrivenePozadine;

    public GameObject[/*StatusBack*/] mustraZoomIn;
    public GameObject[/*Status OK*/] mustraBackToMainMenu;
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
    public GameObject[/*Status OK*/] mustraLeaveCurrentLevelYes;
    public GameObject[/*Status OK*/] mustraLeaveCurrentLevelNo;

    public GameObject mustraTimesUpPozadina;
    public GameObject[] mustraTimesUpTryAgain;

    // LEVEL FINISHED
    public GameObject mustraLevelFinishedPozadina;
    public GameObject[] mustraLevelFinishedContinue;
    public GameObject[] mustraLevelFinishedZvezdica;
    
    // WATCH OUT
    public GameObject mustraWatchOutPozadina;
    public GameObject[/*Status OK*/] mustraWatchOutOK;
    public GameObject mustraWatchOutStrelica;

    // RELAXED MODE
    public GameObject mustraRelaxedModePozadina;
    public GameObject[/*Status OK*/] mustraRelaxedModeOK;
    public GameObject[/*untimed*/] mustraRelaxedModeToggleSkrivenaLokacija;

    public GameObject mustraZvezdicaScore;
    public GameObject mustraZvezdicaTime;
    public GameObject mustraKlikUPrazno;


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

    GameObject leaveCurrentLevelPozadina;
    GameObject leaveCurrentLevelPozadinaSkrivenaLokacija;
    GameObject leaveCurrentLevelYes;
    GameObject leaveCurrentLevelYesSkrivenaLokacija;
    GameObject leaveCurrentLevelNo;
    GameObject leaveCurrentLevelNoSkrivenaLokacija;

    GameObject timesUpPozadina;
    GameObject timesUpPozadinaSkrivenaLokacija;
    GameObject timesUpTryAgain;
    GameObject timesUpTryAgainSkrivenaLokacija;

    GameObject levelFinishedPozadina;
    GameObject levelFinishedZvezdicaPredmetiGhost;
    GameObject levelFinishedZvezdicaSrceGhost;
    GameObject levelFinishedZvezdicaSidroGhost;
    GameObject levelFinishedZvezdicaPredmeti;
    GameObject levelFinishedZvezdicaSrce;
    GameObject levelFinishedZvezdicaSidro;
    GameObject levelFinishedContinue;

    GameObject watchOutPozadina;
    GameObject watchOutPozadinaSkrivenaLokacija;
    GameObject watchOutOK;
    GameObject watchOutOKSkrivenaLokacija;
    GameObject watchOutStrelica;
    GameObject watchOutStrelicaSkrivenaLokacija; 

    GameObject relaxedModePozadina;
    GameObject relaxedModePozadinaSkrivenaLokacija;
    GameObject relaxedModeOK;
    GameObject relaxedModeOKSkrivenaLokacija;
    GameObject relaxedModeToggleSkrivenaLokacija;


    // SCRIPTS
    public GameObject slikaZaLevelTimedRelaxedMode;
    public Toggle levelTimedRelaxedModeToggle;
    public LevelTimedRelaxedModeScript levelTimedRelaxedModeScript;

    GameObject klikUPrazno;
    GameObject klikUPraznoSkriveneLokacije;

    public GameObject levelFinishedSlikaZaPrikazSlike;
    public Text levelFinishedIspisTextaYouGotAPicture;
    const float LEVEL_FINISHED_DOBIJENA_SLIKA_OK_KOORDINATA_X = 307;
    const float LEVEL_FINISHED_DOBIJENA_SLIKA_OK_KOORDINATA_Y = -178;
    const float LEVEL_FINISHED_DOBIJENA_SLIKA_TEXT_KOORDINATA_X = -332;
    const float LEVEL_FINISHED_DOBIJENA_SLIKA_TEXT_KOORDINATA_Y = -178;
    const float UKUPNO_VREME_ANIMACIJE_LEVEL_FINISHED_DOBIJENA_SLIKA_ZOOM_IN_OUT = 0.3f;
    float timeOfAnimationLevelFinishedDobijenaSlika;

    public GameObject[] mustraLevelFinishedDobijenaSlikaPozadina; // mora da bude public da bi se dobile pozicije
    public GameObject[] mustraLevelFinishedDobijenaSlikaOK; // mora da bude public da bi se dobile pozicije

    GameObject levelFinishedDobijenaSlikaPozadina;
    GameObject levelFinishedDobijenaSlikaOK;

    // SKRIVENA POZADINA
    // POCETAK definisanja

    // SCRIPTS
    // PORTAL
    bool ppAnimacijaUTokuBarJedneZvezdiceSkrivenePozadine = false; // Nije ista promenljiva kao i u Levelu03

    /// <summary>
    /// The portal burst of PP_BROJ_ZVEZDICA_KOJE_ISPUSTAMO stars starts them
    /// 10 × PP_VREME_CEKANJA_DO_NAREDNE_ZVEZDICE = 0.2 s apart.
    /// </summary>
    const float PP_VREME_NAKON_KOGA_POKAZUJEMO_SKRIVENU_POZADINU = 20f; // Ispusta se posle 20 sekundi
    const float PP_VREME_CEKANJA_DO_NAREDNE_ZVEZDICE = 0.02f;
    float ppProtekloVremeOdPocetkaPrethodnogPrikazivanjaSkrivenePozadine = 0;
    const int PP_BROJ_ZVEZDICA_KOJE_ISPUSTAMO = 10;

    // Osvetljenost

    const float MAX_OSVETLJENJE = 1.0f; // alpha - 100%
    const float MIN_OSVETLJENJE = 0.0f; // alpha - 0%

    // KRAJ definisanja
    // SKRIVENA POZADINA


    // ZIVOTINJE
    // ZIVOTINJE PODLOGA

    // SCRIPTS

    const float SIRINA_ZA_ISPIS_IMENA_ZIVOTINJE = 330; // Width maximum
    const float PROSECNA_SIRINA_SLOVA_ZIVOTINJE = 20; // pixels
    const float UKUPNO_VREME_ANIMIRANJA_FADE_IN_ZIVOTONJA = 0.25f;

    /// <summary>
    /// With UKUPAN_BROJ_NIVOA at 120 and 60 levels per map, there are 120 / 60 = 2 maps.
    /// </summary>
    const int UKUPAN_BROJ_LEVELA_U_MAPI = 60;

    // ZIVOTINJE
    const int ZIVOTINJE_STRELICA_PREVIOUS_POZICIJA_X = -870;
    const int ZIVOTINJE_STRELICA_PREVIOUS_POZICIJA_Y = 0;
    const int ZIVOTINJE_STRELICA_NEXT_POZICIJA_X = 870;
    const int ZIVOTINJE_STRELICA_NEXT_POZICIJA_Y = 0;
    const int ZIVOTINJE_BACK_POZICIJA_X = -5;
    const int ZIVOTINJE_BACK_POZICIJA_Y = -500;
    /// <summary>
    /// 180 = BROJ_ZIVOTINJA_PO_STRANICI (18) × BROJ_LISTOVA_ZIVOTINJA (10). Keep the product equal
    /// to the total when changing either factor.
    /// </summary>
    const int UKUPAN_BROJ_SVIH_ZIVOTINJA = 180;
    const int BROJ_ZIVOTINJA_PO_STRANICI = 18;
    const int BROJ_LISTOVA_ZIVOTINJA = 10;

    const int POMERAJ_IMENA_ZIVOTINJE_X = 0;
    const int POMERAJ_IMENA_ZIVOTINJE_Y = -140;

    const float UVECANJE_ZIVOTINJE = 1f;

    // ZIVOTINJE
    const int POZ_X_Z0 = -700;
    const int POZ_Y_Z0 = 340;

    const int POZ_X_Z1 = -450;
    const int POZ_Y_Z1 = 340;

    const int POZ_X_Z2 = -200;
    const int POZ_Y_Z2 = 340;

    const int POZ_X_Z3 = -700;
    const int POZ_Y_Z3 = 40;

    const int POZ_X_Z4 = -450;
    const int POZ_Y_Z4 = 40;

    const int POZ_X_Z5 = -200;
    const int POZ_Y_Z5 = 40;

    const int POZ_X_Z6 = -700;
    const int POZ_Y_Z6 = -260;

    const int POZ_X_Z7 = -450;
    const int POZ_Y_Z7 = -260;

    const int POZ_X_Z8 = -200;
    const int POZ_Y_Z8 = -260;

     const int POZ_X_Z9 = 190;
    const int POZ_Y_Z9 = 340;

     const int POZ_X_Z10 = 440;
    const int POZ_Y_Z10 = 340;

    const int POZ_X_Z11 = 690;
    const int POZ_Y_Z11 = 340;

    const int POZ_X_Z12 = 190;
    const int POZ_Y_Z12 = 40;

    const int POZ_X_Z13 = 440;
    const int POZ_Y_Z13 = 40;

    const int POZ_X_Z14 = 690;
    const int POZ_Y_Z14 = 40;

    const int POZ_X_Z15 = 190;
    const int POZ_Y_Z15 = -260;

   const int POZ_X_Z16 = 440;
    const int POZ_Y_Z16 = -260;

    const int POZ_X_Z17 = 690;
    const int POZ_Y_Z17 = -260;

    int aktivnaStranicaZivotinje;

    
    float timeOfAnimationPrikazZivotinja;
    
    // GLAVNA SLIKA FIGURE
    public GameObject mustraPodlogaZaPrikazZivotinja;
    public GameObject[/*PLAY FORWARD OR BACK*/] mustraZivotinjeStrelicaPrevious;
    public GameObject[/*PLAY FORWARD OR BACK*/] mustraZivotinjeStrelicaNext;
    public GameObject[/*BACK*/] mustraZivotinjeBack;
    public GameObject[/*GAME SCORE*/] mustraZivotinjeAlbum;
    public GameObject[/*GAME SCORE*/] mustraZivotinjeAlbumSilueta;
   
    GameObject podlogaZaPrikazZivotinja;
    GameObject zivotinjeStrelicaPrevious;
    GameObject zivotinjeStrelicaNext;
    GameObject zivotinjeBack;

    public GameObject slikaZaIspisImenaZivotinja;

    // BRODOVI
    // BRODOVI PODLOGA

    // SCRIPTS

    const float SIRINA_ZA_ISPIS_IMENA_BRODOVA = 400; // Width maximum
    const float PROSECNA_SIRINA_SLOVA_BRODOVA = 20; // pixels
    const float UKUPNO_VREME_ANIMIRANJA_FADE_IN_BRODOVA = 0.25f;

    // BRODOVI

    const int BRODOVI_STRELICA_PREVIOUS_POZICIJA_X = -870;
    const int BRODOVI_STRELICA_PREVIOUS_POZICIJA_Y = 0;
    const int BRODOVI_STRELICA_NEXT_POZICIJA_X = 870;
    const int BRODOVI_STRELICA_NEXT_POZICIJA_Y = 0;
    const int BRODOVI_BACK_POZICIJA_X = -5;
    const int BRODOVI_BACK_POZICIJA_Y = -500;
    const int UKUPAN_BROJ_SVIH_BRODOVA = 60; // 12 x 5
    /// <summary>
    /// 5 pages of 12 gives UKUPAN_BROJ_SVIH_BRODOVA (60).
    /// </summary>
    const int BROJ_BRODOVA_PO_STRANICI = 12;
    const int BROJ_LISTOVA_BRODOVA = 5;

    const int POMERAJ_IMENA_BRODOVA_X = 0;
    const int POMERAJ_IMENA_BRODOVA_Y = -140;

    const float UVECANJE_BRODOVA = 1f;

    // BRODOVI
    const int POZ_X_B0 = -650;
    const int POZ_Y_B0 = 330;

    const int POZ_X_B1 = -250;
    const int POZ_Y_B1 = 330;

    const int POZ_X_B2 = -650;
    const int POZ_Y_B2 = 30;

    const int POZ_X_B3 = -250;
    const int POZ_Y_B3 = 30;

    const int POZ_X_B4 = -650;
    const int POZ_Y_B4 = -270;

    const int POZ_X_B5 = -250;
    const int POZ_Y_B5 = -270;

    const int POZ_X_B6 = 240;
    const int POZ_Y_B6 = 330;

    const int POZ_X_B7 = 640;
    const int POZ_Y_B7 = 330;

    const int POZ_X_B8 = 240;
    const int POZ_Y_B8 = 30;

    const int POZ_X_B9 = 640;
    const int POZ_Y_B9 = 30;

     const int POZ_X_B10 = 240;
    const int POZ_Y_B10 = -270;

    const int POZ_X_B11 = 640;
    const int POZ_Y_B11 = -270;


    int aktivnaStranicaBrodova;

    float timeOfAnimationPrikazBrodova;

    // GLAVNA SLIKA FIGURE
    public GameObject mustraPodlogaZaPrikazBrodova;
    public GameObject[/*PLAY FORWARD OR BACK*/] mustraBrodoviStrelicaPrevious;
    public GameObject[/*PLAY FORWARD OR BACK*/] mustraBrodoviStrelicaNext;
    public GameObject[/*BACK*/] mustraBrodoviBack;
    public GameObject[/*GAME SCORE*/] mustraBrodoviAlbum;
    public GameObject[/*GAME SCORE*/] mustraBrodoviAlbumSilueta;

    GameObject podlogaZaPrikazBrodova;
    GameObject brodoviStrelicaPrevious;
    GameObject brodoviStrelicaNext;
    GameObject brodoviBack;

    public GameObject slikaZaIspisImenaBrodova;

    // STANJE NIVOA: 0 nije na ekranu, 1 igra, 2-5 napustanje nivoa, 6-8 album, 11-13 skrivena pozadina, 14-15 isteklo vreme, 20 nivo zavrsen, 21 dobijena slika
    public int stanjeIgreLevel05;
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
        stanjeIgreLevel05 = 1;
    }

    void Update()
    {
        Color bela = new Color(1, 1, 1, 1);
        switch (stanjeIgreLevel05)
        {
            case 1: // igra u glavnoj slici
            case 12: // igra u skrivenoj pozadini
                Igraj();
                break;
            case 2: // napustanje nivoa: fade in
                {
                    bool uspesno = LevelFadeInLeaveCurrentLevel(bela, bela);
                    if (uspesno) stanjeIgreLevel05 = 3;
                }
                break;
            case 3: // Yes (1) ili No (2)
                {
                    int dugme = Dugme(MouseOverLeaveCurrentLevel, MouseNotOverLeaveCurrentLevel, PritisnutoDugmeLeaveCurrentLevel, 0);
                    if (dugme > 0)
                    {
                        SetTimeOfAnimationLeaveCurrentLevelToZero();
                        stanjeIgreLevel05 = 3 + dugme;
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
                        if (stanjeIgreLevel05 == 4) NapustiLevel(); else stanjeIgreLevel05 = skrivenaPozadinaAktivna ? 12 : 1;
                    }
                }
                break;
            case 6: // album: fade in
                {
                    bool uspesno = prikazBrodova ? PrikazBrodovaAnimirajFadeInElemenata() : PrikazZivotinjaAnimirajFadeInElemenata();
                    if (uspesno) stanjeIgreLevel05 = 7;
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
                        stanjeIgreLevel05 = 8;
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
                        stanjeIgreLevel05 = 1;
                    }
                }
                break;
            case 11: // skrivena pozadina se otvara
                {
                    bool uspesno = SkrivenaPozadinaUvecavaj();
                    if (uspesno) stanjeIgreLevel05 = 12;
                }
                break;
            case 13: // skrivena pozadina se zatvara
                {
                    bool uspesno = SkrivenaPozadinaUmanjuj();
                    if (uspesno)
                    {
                        SakrijSkrivenuPozadinu();
                        stanjeIgreLevel05 = 1;
                    }
                }
                break;
            case 14: // isteklo vreme: fade in
                {
                    bool uspesno = LevelFadeInTimesUp(bela, bela);
                    if (uspesno) stanjeIgreLevel05 = 15;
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
        if (dugme == 0 && Input.GetMouseButtonDown(0) && stanjeIgreLevel05 == 12 && !MisUSkrivenojPozadini())
        {
            timeOfAnimationFadeInSkrivenaPozadina = 0;
            stanjeIgreLevel05 = 13;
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
            stanjeIgreLevel05 = 14;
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
        bool vanSkrivenePozadine = stanjeIgreLevel05 == 12 && !MisUSkrivenojPozadini();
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
            stanjeIgreLevel05 = 11;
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
            stanjeIgreLevel05 = 6;
        }
        if (dugme == 109)
        {
            string[] s = { "Leave level", "Do you want to leave this level?", "The items found in it will be lost.", "", "", "", "", "", "", "" };
            AktivirajLeaveCurrentLevel(s, 50, 40);
            ZatamniLeaveCurrentLevel();
            SetTimeOfAnimationLeaveCurrentLevelToZero();
            stanjeIgreLevel05 = 2;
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
        stanjeIgreLevel05 = 20;
    }

    void PrikaziDobijenuSliku()
    {
        levelFinishedContinue.SetActive(false);
        levelFinishedDobijenaSlikaPozadina.SetActive(true);
        levelFinishedDobijenaSlikaOK.SetActive(true);
        levelFinishedSlikaZaPrikazSlike.SetActive(true);
        levelFinishedIspisTextaYouGotAPicture.text = stringZaIspisYouGotAPicture;
        stanjeIgreLevel05 = 21;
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
        stanjeIgreLevel05 = 0;
        GameObject.Find("Mapa").SendMessage("VratiSeNaMapu");
    }
}
