/*
 * Runs one level screen of a mini-game and the two confirmation menus that can leave it. Start
 * instantiates every scene object once through GamePlayUcitaj, hides them all, and leaves
 * stanjeIgre at 0, so Update does nothing until PokreniLevel is called. PokreniLevel reads the
 * active player and that player's play mode, fills the score and time texts, shows the level
 * screen and sets state 1. From there Update runs a small state machine: state 1 waits for Skip or
 * back, 2 fades a menu in, 3 waits for one of its two buttons, and 4 fades it out. After state 4
 * the level either resumes or is hidden while the "Mapa" object is told the outcome. The menu
 * steps share otvoreniMeni, pritisnutoDugmeUMeniju and the two fade timers, so those steps must
 * run in this order.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using UnityEngine.Rendering;

public partial class MiniGame05 : MonoBehaviour {

	public static string docpath;

	/// <summary>
	/// Parent image for the remaining level texts; it is part of EkranLevela, so it is shown and
	/// hidden together with the level screen.
	/// </summary>
	public GameObject slikaZaOstaleTextoveULevelu;
	/// <summary>
	/// Placed left of and below the score icon by the SCORE_TEXT_POMERAJ offsets, at (-889 - 190,
	/// 544 - 53) = (-1079, 491). GamePlayUcitaj empties it, and PokreniLevel then sets it to "0".
	/// </summary>
	public Text textScore;
	/// <summary>
	/// Placed at (889 - 110, 544 - 53) = (779, 491). In timed mode it shows stringTimeDveTacke
	/// followed by mm:ss, and in any other mode it shows stringRELAXED.
	/// </summary>
	public Text textTime;
	/// <summary>
	/// GamePlayUcitaj places this text and textPairsFound at the same point, (-250, -576), so the
	/// two overlap.
	/// </summary>
	public Text textIspisPreostalogBrojaParova;
	public Text textPairsFound;

	/// <summary>
	/// Hidden by Start together with the other overlay objects.
	/// </summary>
	public GameObject slikaZaTextLevelCompleted;
	/// <summary>
	/// Placed at (200, 115), mirrored by textLevelCompletedTextPoints at (-200, 115).
	/// </summary>
	public Text textLevelCompletedPoints;
	public Text textLevelCompletedTextPoints;

	/// <summary>
	/// Backdrop for an open menu. OtvoriMeni shows it with the menu, and state 4 of Update hides it
	/// once the fade-out ends.
	/// </summary>
	public GameObject slikaZaMenijeULevelu;
	/// <summary>
	/// OtvoriMeni writes to every one of the first UKUPAN_BROJ_REDOVA_U_MENIJU entries and
	/// ObojiMeni colours every entry. The array therefore needs at least ten entries, each pointing
	/// to a Text, even if the inspector changes its size.
	/// </summary>
	public Text[] textUMeniju = new Text[10];

	//for detection of touch
	public Image[] images;
	//array for objects we hit with ray
	private RaycastHit2D[] hits;

	public int redniBrojMiniGame;
	/// <summary>
	/// 0 = idle or hidden, 1 = level running and waiting for Skip or back, 2 = menu fading in, 3 =
	/// menu waiting for a button, 4 = menu fading out. Any other value makes Update do nothing.
	/// </summary>
	public int stanjeIgre;

	private const int BROJ_BAJTOVA_PODATAKA_O_PROGRESU_IGRACA = 8000;

	//---
	private const int VISINA_KAMERE = 1152;
	private const int SIRINA_KAMERE = 2048;

	//---
	public int brojLevela = 14;
	private const int UKUPAN_BROJ_NIVOA = 120;
	/// <summary>
	/// Stays -1 until PokreniLevel reads it from MenuScript. The player file name uses this index
	/// plus one, so index 0 reads "Player1.text".
	/// </summary>
	private int activePlayerIndex = -1;

	/// <summary>
	/// Loop bound in OtvoriMeni. Each string array passed there must hold at least this many
	/// entries, while the coordinate array may be shorter.
	/// </summary>
	private const int UKUPAN_BROJ_REDOVA_U_MENIJU = 10;

	public string stringZaLokalizacijuPrikazaKoseCrteZaBrojPredmeta;
	public string stringZaLokalizacijuOff;
	public string stringZaLokalizacijuHiljada = "k";
	/// <summary>
	/// Used as the prefix of the clock text. It is also shown alone between GamePlayUcitaj and
	/// PokreniLevel.
	/// </summary>
	public string stringTimeDveTacke = "Time:";
	/// <summary>
	/// Shown instead of the clock whenever the player's mode is not 0.
	/// </summary>
	public string stringRELAXED = "RELAXED";
	public string stringPairsFound;

	//--- Pozicije i dimenzije elemenata u meniju ---
	//pozitioniranje pozadine
	private const int POZADINA_KOORDINATA_X = 0;
	private const int POZADINA_KOORDINATA_Y = 0;

	private const int PODLOGA_ZA_ISPIS_PREOSTALOG_BROJA_PAROVA_KOORDINATA_X = 0;
	/// <summary>
	/// The strip sits at y = -521 near the bottom edge, and the pair texts drawn on it sit at y =
	/// -576.
	/// </summary>
	private const int PODLOGA_ZA_ISPIS_PREOSTALOG_BROJA_PAROVA_KOORDINATA_Y = -521;

	private const int BACK_TO_MAIN_MENU_KOORDINATA_X = 928;
	/// <summary>
	/// The back button sits in the lower-right corner.
	/// </summary>
	private const int BACK_TO_MAIN_MENU_KOORDINATA_Y = -544;

	private const int SCORE_KOORDINATA_X = -889;
	/// <summary>
	/// Score and time icons are mirrored about x = 0 at the same height (±889, 544).
	/// </summary>
	private const int SCORE_KOORDINATA_Y = 544;

	private const int TIME_KOORDINATA_X = 889;
	private const int TIME_KOORDINATA_Y = 544;

	private const int PREOSTALI_BROJ_PAROVA_KOORDINATA_X = -250;
	private const int PREOSTALI_BROJ_PAROVA_KOORDINATA_Y = -576;

	private const int PAIRS_FOUND_KOORDINATA_X = -250;
	private const int PAIRS_FOUND_KOORDINATA_Y = -576;

	private const int SKIP_KOORDINATA_X = 0;
	/// <summary>
	/// The Skip button is centred at the top, between the score and time icons.
	/// </summary>
	private const int SKIP_KOORDINATA_Y = 544;

	private const int KRAJNJA_KOORDINATA_X_PRIKAZ_POENA = -889;
	private const int KRAJNJA_KOORDINATA_Y_PRIKAZ_POENA = 524;

	//---
	public int currentPlayerBrojPoena;
	/// <summary>
	/// Whole seconds left. PokreniLevel sets it, together with its float twin, to
	/// UKUPNO_VREME_IGRANJA_TIMED_MODE.
	/// </summary>
	public int currentPlayerPreostaloVreme;
	/// <summary>
	/// Float copy of the remaining time, set from the whole-second value at level start.
	/// </summary>
	private float currentPlayerFloatPreostaloVreme;
	/// <summary>
	/// 0 means timed; any other digit shows stringRELAXED. The toggle in GamePlayUcitaj takes the
	/// value this field holds when Start runs, which is before PokreniLevel reads the player file.
	/// </summary>
	public int currentPlayerTimedRelaxedMode;

	//--- Animiranje ---
	private const float TOTAL_TIME_OF_ANIMATION = 0.25f;

	private const float UKUPNO_VREME_ANIMIRANJA_FADE_IN = 0.25f;
	private float timeOfAnimationFadeIn;

	//---
	private int UKUPNO_VREME_IGRANJA_TIMED_MODE = 600;

	//--- Pozicije i dimenzije elemenata u mini igri ---
	private const int UKUPAN_BROJ_ELEMENATA = 240;
	private const int MAX_BROJ_RAZLICITIH_ELEMENATA = 50;
		
	private const int SIRINA_POLJA_ZA_PRIKAZ = 800;
	private const int VISINA_POLJA_ZA_PRIKAZ = 350;
	private const float MIN_UVECANJE_PREDMETA = 1f;
	private const float MAX_UVECANJE_PREDMETA = 1.3f;

	private int brojRazlicitihElemenataPoNivou;
	private int brojPojavljivanjaSvakogElementaPoNivou;

	/// <summary>
	/// This and the arrays that follow are parallel, indexed by element slot 0 to 239.
	/// </summary>
	private int[] indexElementa = new int[UKUPAN_BROJ_ELEMENATA];

	private int[] elementJeVidljiv = new int[UKUPAN_BROJ_ELEMENATA];

	private int[] sortingOrderElementa = new int[UKUPAN_BROJ_ELEMENATA];

	private int[] ugaoElementa = new int[UKUPAN_BROJ_ELEMENATA];

	private int[] trenutnaPozicijaXElementa = new int[UKUPAN_BROJ_ELEMENATA];
	private int[] trenutnaPozicijaYElementa = new int[UKUPAN_BROJ_ELEMENATA];
	private float[] floatTrenutnaPozicijaXElementa = new float[UKUPAN_BROJ_ELEMENATA];
	private float[] floatTrenutnaPozicijaYElementa = new float[UKUPAN_BROJ_ELEMENATA];

	private float[] uvecanjeElementa = new float[UKUPAN_BROJ_ELEMENATA];
	private float[] pocetnoUvecanjeElementa = new float[UKUPAN_BROJ_ELEMENATA];

	private const float PERIOD_PULSIRANJA = 2f;
	private float timeOfAnimationPulsiranja;
	private bool animacijaUTokuPulsiranja;
	private int indexElementaKojiPulsira = -100;

	/// <summary>
	/// Works out to 0.8 s, and the next line to 1.0 s.
	/// </summary>
	float UKUPNO_VREME_ANIMIRANJA_1 = 0.5f * 1.6f;
	float UKUPNO_VREME_ANIMIRANJA_2 = 0.5f * 2f;
	private float[] timeOfAnimation1Predmeti = new float[UKUPAN_BROJ_ELEMENATA];
	private float[] timeOfAnimation2Predmeti = new float[UKUPAN_BROJ_ELEMENATA];
	private bool[] animacija1UTokuPredmeti = new bool[UKUPAN_BROJ_ELEMENATA];
	private bool[] animacija2UTokuPredmeti = new bool[UKUPAN_BROJ_ELEMENATA];

	public int indexPrvogAktivnogElementa = -1;
	public bool oslobodjenPrviAktivniElement = true;
	public int indexDrugogAktivnogElementa = -1;
	public bool oslobodjenDrugiAktivniElement = true;
	public bool animiranjeNadjenogPredmeta;
	public bool prviAktivniElementPostoji;
	public bool drugiAktivniElementPostoji;

	public int[] indexiElemenataIznadKojihJePritisnutoDugme = new int[UKUPAN_BROJ_ELEMENATA];
	public int ukupanBrojElemenataIznadKojihJePritisnutoDugme;
	private float mousePosX;
	private float mousePosY;
	private float oldMousePosX;
	private float oldMousePosY;
	private float deltaMousePosX;
	private float deltaMousePosY;
	private int OFFSET_X_ELEMENTA_VAN_EKRANA = -150;
	private int OFFSET_Y_ELEMENTA_VAN_EKRANA = -150;

	//--- Postavljanje i animiranje poena i elemenata koji se prikupljaju ---
	private const int SCORE_VELICINA_FONTA = 40;
	private const int TIME_VELICINA_FONTA = 40;
	private const int SCORE_TEXT_POMERAJ_X = 190;
	private const int SCORE_TEXT_POMERAJ_Y = 53;
	private const int TIME_TEXT_POMERAJ_X = 110;
	private const int TIME_TEXT_POMERAJ_Y = 53;
	private const float UKUPNO_VREME_ANIMIRANJA_SCORE = 0.5f;
	public bool animiranjePoena;
	public bool animiranjeZvezdicaPoen;
	public bool animiranjeScore;
	private float timeOfAnimationScore;

	private const float UKUPNO_VREME_ANIMIRANJA_POEN = 1f;
	private const float VREME_ANIMIRANJA_ZVEZDICA_POEN = 2f;
	private const float MINIMALNA_VREDNOST_PAUZA_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN = 3f / 1000f;
	private const float DELTA_TIME_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN = 0.03f;
	private const float DELTA_POZICIJA_X_U_ODNOSU_NA_POENZVEZDICA_POEN = 20f;
	private const float DELTA_POZICIJA_Y_U_ODNOSU_NA_POENZVEZDICA_POEN = 20f;
	private const float UKUPAN_POMERAJ_POENA = 20f;
	private const float BRZINA_PADANA_ZVEZDICA_POEN = 10f;
	private const float MIN_SCALE_ZVEZDICA_POEN = 0.3f;
	private const float MAX_SCALE_ZVEZDICA_POEN = 0.6f;
	/// <summary>
	/// Each of the 240 elements gets up to 100 star slots, so the flat star arrays below hold 240 ×
	/// 100 = 24000 entries.
	/// </summary>
	private const int MAX_BROJ_ZVEZDICA_PO_POENU = 100;
	private float[] pocetnaPozicijaXPoen = new float[UKUPAN_BROJ_ELEMENATA];
	private float[] pocetnaPozicijaYPoen = new float[UKUPAN_BROJ_ELEMENATA];
	private float[] krajnjaPozicijaXPoen = new float[UKUPAN_BROJ_ELEMENATA];
	private float[] krajnjaPozicijaYPoen = new float[UKUPAN_BROJ_ELEMENATA];
	private float[] trenutnaPozicijaXPoen = new float[UKUPAN_BROJ_ELEMENATA];
	private float[] trenutnaPozicijaYPoen = new float[UKUPAN_BROJ_ELEMENATA];
	private float[] timeOfAnimationPoeni = new float[UKUPAN_BROJ_ELEMENATA];
	private bool[] animacijaUTokuPoeni = new bool[UKUPAN_BROJ_ELEMENATA];
	private bool[] animacijaUTokuZvezdicaPoen = new bool[UKUPAN_BROJ_ELEMENATA * MAX_BROJ_ZVEZDICA_PO_POENU];
	private float[] timeOfAnimationZvezdicaPoen = new float[UKUPAN_BROJ_ELEMENATA * MAX_BROJ_ZVEZDICA_PO_POENU];
	private float[] timeOfAnimationZvezdicaPoenVremeDoSledeceZvezdice = new float[UKUPAN_BROJ_ELEMENATA];
	private float[] timeOfAnimationZvezdicaPoenProtekloVremeOdIspustanjaPrethodneZvezdice = new float[UKUPAN_BROJ_ELEMENATA];
	private int[] indexRednogBrojaZvezdice = new int[UKUPAN_BROJ_ELEMENATA];
	private float[] scaleZvezdicaPoen = new float[UKUPAN_BROJ_ELEMENATA * MAX_BROJ_ZVEZDICA_PO_POENU];
	private float[] aktuelnaPozicijaXZvezdicaPoen = new float[UKUPAN_BROJ_ELEMENATA * MAX_BROJ_ZVEZDICA_PO_POENU];
	private float[] aktuelnaPozicijaYZvezdicaPoen = new float[UKUPAN_BROJ_ELEMENATA * MAX_BROJ_ZVEZDICA_PO_POENU];
	private float[] ZVEZDICA_POEN_ALPHA = new float[UKUPAN_BROJ_ELEMENATA * MAX_BROJ_ZVEZDICA_PO_POENU];

	private GameObject[] prikazPoena = new GameObject[UKUPAN_BROJ_ELEMENATA];
	/// <summary>
	/// GamePlayUcitaj instantiates all 24000 of these at the origin during Start, and Start then
	/// hides them.
	/// </summary>
	private GameObject[] prikazZvezdicaPoen = new GameObject[UKUPAN_BROJ_ELEMENATA * MAX_BROJ_ZVEZDICA_PO_POENU];

	private float sizeZvezdice1 = 1f;
	private float alphaZvezdice1 = 1f;
	private const float UVECANJE_ZVEZDICE123 = 1f;
	private const float MIN_ALPHA_ZVEZDICE123 = 1f / 2f;
	private const float UKUPNO_VREME_ANIMIRANJA_ZVEZDICA123 = 0.5f;

	private bool postavljenaZvezdica1;
	private bool animiranjeZvezdice1UToku;
	private float timeOfAnimationZvezdica1;

	/// <summary>
	/// Size 300 matches MAX_BROJ_ZVEZDICA_IZ_SCORE_LEVEL_COMPLETED; the arrays sized 1000 further
	/// down match MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED.
	/// </summary>
	private float[] krajnjaPozicijaZvezdiceIzScoreKoordinataX = new float[300];
	private float[] krajnjaPozicijaZvezdiceIzScoreKoordinataY = new float[300];
	private float[] trenutnaPozicijaZvezdiceIzScoreKoordinataX = new float[300];
	private float[] trenutnaPozicijaZvezdiceIzScoreKoordinataY = new float[300];
	private float[] alphaZvezdiceIzScore = new float[300];

	private const float MINIMALNA_ALPHA_ZVEZDICE_SCORE_TIME = 0.5f;
	private float[] timeOfAnimationZvezdicaIzScore = new float[300];

	private bool[] animacijaUTokuScoreLevelCompleted = new bool[300];

	private const float AMPLITUDA_PUTANJE_ZVEZDICE_SCORE_TIME = 500f;
	private const float UKUPNO_VREME_ANIMIRANJA_JEDNE_ZVEZDICE_SCORE_TIME = 3f / 2f;

	private const float VREME_IZMEDJU_SUSEDNIH_ZVEZDICA = 10f / 100f;

	private int brojPoenaIgracaLevelCompleted;
	private int brojPoenaIgracaLevelCompletedIzTimedMode;
	private int brojPoenaIgracaLevelCompletedIzRelaxedMode;

	private const int BROJ_POENA_ZA_JEDNU_SEKUNDU = 1;
	private const int BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU = 4000;
	private const int VREME_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU = 400;

	private int ukupanPrebaceniBrojPoena;
	private int brojPoenaKojiSePrikazujuUScore;
	private int vremeKojeSePrikazujeUTime;
	private int brojPoenaIgracaIzScore;
	private int brojPoenaIgracaIzTime;

	private float[] krajnjaPozicijaZvezdiceIzTimeKoordinataX = new float[1000];
	private float[] krajnjaPozicijaZvezdiceIzTimeKoordinataY = new float[1000];
	private float[] trenutnaPozicijaZvezdiceIzTimeKoordinataX = new float[1000];
	private float[] trenutnaPozicijaZvezdiceIzTimeKoordinataY = new float[1000];
	private float[] alphaZvezdiceIzTime = new float[1000];

	private float[] timeOfAnimationZvezdicaIzTime = new float[1000];

	private bool[] animacijaUTokuTimeLevelCompleted = new bool[1000];

	/// <summary>
	/// Pool sizes for the score and time stars. Their start points are the score and time icon
	/// positions, (-889, 544) and (889, 544).
	/// </summary>
	private const int MAX_BROJ_ZVEZDICA_IZ_SCORE_LEVEL_COMPLETED = 300;
	private const float POCETNA_POZICIJA_ZVEZDICE_IZ_SCORE_KOORDINATA_X = -889f;
	private const float POCETNA_POZICIJA_ZVEZDICE_IZ_SCORE_KOORDINATA_Y = 544f;
	private const int MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED = 1000;
	private const float POCETNA_POZICIJA_ZVEZDICE_IZ_TIME_KOORDINATA_X = 889f;
	private const float POCETNA_POZICIJA_ZVEZDICE_IZ_TIME_KOORDINATA_Y = 544f;

	private const float MIN_PROTEKLO_VREME_ZA_NOVU_FRAME_OBRADU_PREBACIVANJA_POENA = 0.01f;
	private float ukupnoProtekloVremeOdPrethodnogPrebacivanjaPoena;

	/// <summary>
	/// The 20000-entry arrays here and below match MAX_BROJ_FREJMOVA_ZA_CEKANJE.
	/// </summary>
	private int[] brojPoenaKojiPrebacujemoUFrame = new int[20000];

	private int indexPoslednjeIspusteneZvezdiceScore;
	private int indexPoslednjeIspusteneZvezdiceTime;
	private bool animiranjeUTokuIzScore;
	private bool animiranjeUTokuIzTime;
	private bool cekamoPrikazPoena;
	private float preostaloVremeDoIzpustanjaSledeceZvezdiceTime;

	private const int MAX_BROJ_FREJMOVA_ZA_CEKANJE = 20000;
	private int indexZaCekanje;
	private bool[] uTokuVremeZaCekanjeZaPrikazPoena = new bool[20000];
	private float[] vremeCekanjaZaPrikazPoena = new float[20000];

	private GameObject[] miniGameElementi = new GameObject[UKUPAN_BROJ_ELEMENATA];
	private GameObject[] zvezdicaScore = new GameObject[MAX_BROJ_ZVEZDICA_IZ_SCORE_LEVEL_COMPLETED];
	private GameObject[] zvezdicaTime = new GameObject[MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED];

	public GameObject mustraPozadina;
	public GameObject mustraPodlogaZaIspisPreostalogBrojaParova;
	public GameObject[] mustraMiniGameElementi;
	public GameObject[] mustraBackToMainMenu;
	public GameObject mustraScore;
	public GameObject mustraTime;
	public GameObject[] mustraSkip;
	public GameObject mustraLeaveCurrentLevelPozadina;
	public GameObject[] mustraLeaveCurrentLevelYes;
	public GameObject[] mustraLeaveCurrentLevelNo;
	public GameObject mustraTimesUpPozadina;
	public GameObject[] mustraTimesUpTryAgain;
	public GameObject mustraLevelFinishedPozadina;
	public GameObject[] mustraLevelFinishedContinue;
	public GameObject mustraWatchOutPozadina;
	public GameObject[] mustraWatchOutOK;
	public GameObject mustraWatchOutStrelica;
	public GameObject mustraRelaxedModePozadina;
	public GameObject[] mustraRelaxedModeOK;
	public GameObject mustraSkipPozadina;
	public GameObject[] mustraSkipSkip;
	public GameObject[] mustraSkipResume;
	public GameObject mustraPrikazPoena;
	public GameObject mustraPrikazZvezdicaPoen;
	public GameObject mustraZvezdicaVelika;
	public GameObject mustraZvezdicaVelikaGhost;
	public GameObject mustraZvezdicaScore;
	public GameObject mustraZvezdicaTime;

	//--- Globalni GameObject elementi ---
	private GameObject pozadina;
	private GameObject podlogaZaIspisPreostalogBrojaParova;
	private GameObject backToMainMenu;
	private GameObject score;
	private GameObject time;
	private GameObject skip;
	private GameObject leaveCurrentLevelPozadina;
	private GameObject leaveCurrentLevelYes;
	private GameObject leaveCurrentLevelNo;
	private GameObject timesUpPozadina;
	private GameObject timesUpTryAgain;
	private GameObject levelFinishedPozadina;
	private GameObject levelFinishedContinue;
	private GameObject watchOutPozadina;
	private GameObject watchOutOK;
	private GameObject watchOutStrelica;
	private GameObject relaxedModePozadina;
	private GameObject relaxedModeOK;
	private GameObject skipPozadina;
	private GameObject skipSkip;
	private GameObject skipResume;
	public GameObject slikaZaLevelTimedRelaxedMode;
	/// <summary>
	/// GamePlayUcitaj places it at (487, -120) and switches it on when the mode is not 0.
	/// </summary>
	public Toggle levelTimedRelaxedModeToggle;
	public LevelTimedRelaxedModeScript levelTimedRelaxedModeScript;
	/// <summary>
	/// Both the large star and its ghost are created at (0, -20), one on top of the other.
	/// </summary>
	private GameObject zvezdica1Velika;
	private GameObject zvezdica1VelikaGhost;

	//--- TUTORIAL PRVI NIVO ---
	private const float OBJASNJENJE_PRVI_NIVO_POZADINA_KOORDINATA_X = 0f;
	private const float OBJASNJENJE_PRVI_NIVO_POZADINA_KOORDINATA_Y = 0f;
	private const float OBJASNJENJE_PRVI_NIVO_OK_KOORDINATA_X = 0f;
	private const float OBJASNJENJE_PRVI_NIVO_OK_KOORDINATA_Y = -170f;
	private const float OBJASNJENJE_PRVI_NIVO_NASLOV_KOORDINATA_X = 0f;
	private const float OBJASNJENJE_PRVI_NIVO_NASLOV_KOORDINATA_Y = 180f;
	private const float OBJASNJENJE_PRVI_NIVO_PRVI_RED_KOORDINATA_X = 0f;
	private const float OBJASNJENJE_PRVI_NIVO_PRVI_RED_KOORDINATA_Y = 80f;
	private const float OBJASNJENJE_PRVI_NIVO_DRUGI_RED_KOORDINATA_X = 0f;
	private const float OBJASNJENJE_PRVI_NIVO_DRUGI_RED_KOORDINATA_Y = 20f;
	private const float OBJASNJENJE_PRVI_NIVO_TRECI_RED_KOORDINATA_X = 0f;
	private const float OBJASNJENJE_PRVI_NIVO_TRECI_RED_KOORDINATA_Y = -40f;
	public GameObject mustraObjasnjenjePrviNivoPozadina;
	public GameObject[] mustraObjasnjenjePrviNivoOK;
	private GameObject objasnjenjePrviNivoPozadina;
	private GameObject objasnjenjePrviNivoOK;

	private const float LEAVE_CURRENT_LEVEL_POZADINA_KOORDINATA_X = 0f;
	private const float LEAVE_CURRENT_LEVEL_POZADINA_KOORDINATA_Y = 0f;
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

	private const float TIMES_UP_POZADINA_KOORDINATA_X = 0f;
	private const float TIMES_UP_POZADINA_KOORDINATA_Y = 0f;
	private const float TIMES_UP_TRY_AGAIN_KOORDINATA_X = 0f;
	private const float TIMES_UP_TRY_AGAIN_KOORDINATA_Y = -170f;
	private const float TIMES_UP_MENI_NASLOV_KOORDINATA_X = 0f;
	private const float TIMES_UP_MENI_NASLOV_KOORDINATA_Y = 180f;
	private const float TIMES_UP_MENI_PRVI_RED_KOORDINATA_X = 0f;
	private const float TIMES_UP_MENI_PRVI_RED_KOORDINATA_Y = 60f;
	private const float TIMES_UP_MENI_DRUGI_RED_KOORDINATA_X = 0f;
	private const float TIMES_UP_MENI_DRUGI_RED_KOORDINATA_Y = -20f;

	private const float LEVEL_FINISHED_POZADINA_KOORDINATA_X = 0f;
	private const float LEVEL_FINISHED_POZADINA_KOORDINATA_Y = 0f;
	private const float LEVEL_FINISHED_CONTINUE_KOORDINATA_X = 0f;
	private const float LEVEL_FINISHED_CONTINUE_KOORDINATA_Y = -190f;
	private const float LEVEL_FINISHED_NASLOV_KOORDINATA_X = 0f;
	private const float LEVEL_FINISHED_NASLOV_KOORDINATA_Y = 200f;
	private const float LEVEL_FINISHED_PRVI_RED_KOORDINATA_X = -160f;
	private const float LEVEL_FINISHED_PRVI_RED_KOORDINATA_Y = 115f;

	public bool watchOutJeAktiviran;
	private const float WATCH_OUT_POZADINA_KOORDINATA_X = 657f;
	private const float WATCH_OUT_POZADINA_KOORDINATA_Y = 50f;
	private const float WATCH_OUT_OK_KOORDINATA_X = 657f;
	private const float WATCH_OUT_OK_KOORDINATA_Y = -140f;
	/// <summary>
	/// The arrow starts below the time icon, at (889, 420) against the icon's (889, 544).
	/// GamePlayUcitaj turns it 180 degrees.
	/// </summary>
	private const float WATCH_OUT_STRELICA_KOORDINATA_X = 889f;
	private const float WATCH_OUT_STRELICA_KOORDINATA_Y = 420f;
	private const float WATCH_OUT_BRZINA_STRELICE = 10f;
	private const float AMPLITUDA_STRELICE = 20f;
	private float trenutnaPozicijaXWatchOutStrelica;
	private float trenutnaPozicijaYWatchOutStrelica;
	private float timeOfAnimationStrelica;
	private const float WATCH_OUT_NASLOV_KOORDINATA_X = 657f;
	private const float WATCH_OUT_NASLOV_KOORDINATA_Y = 240f;
	private const float WATCH_OUT_PRVI_RED_KOORDINATA_X = 657f;
	private const float WATCH_OUT_PRVI_RED_KOORDINATA_Y = 140f;
	private const float WATCH_OUT_DRUGI_RED_KOORDINATA_X = 657f;
	private const float WATCH_OUT_DRUGI_RED_KOORDINATA_Y = 60f;
	private const float WATCH_OUT_TRECI_RED_KOORDINATA_X = 657f;
	private const float WATCH_OUT_TRECI_RED_KOORDINATA_Y = 0f;

	private const float RELAXED_MODE_POZADINA_KOORDINATA_X = 587f;
	private const float RELAXED_MODE_POZADINA_KOORDINATA_Y = 50f;
	private const float RELAXED_MODE_OK_KOORDINATA_X = 587f;
	private const float RELAXED_MODE_OK_KOORDINATA_Y = -200f;
	private const float RELAXED_MODE_TOGLE_KOORDINATA_X = 487f;
	private const float RELAXED_MODE_TOGLE_KOORDINATA_Y = -120f;
	private const float RELAXED_MODE_NASLOV_KOORDINATA_X = 587f;
	private const float RELAXED_MODE_NASLOV_KOORDINATA_Y = 290f;
	private const float RELAXED_MODE_PRVI_RED_KOORDINATA_X = 587f;
	private const float RELAXED_MODE_PRVI_RED_KOORDINATA_Y = 200f;
	private const float RELAXED_MODE_DRUGI_RED_KOORDINATA_X = 587f;
	private const float RELAXED_MODE_DRUGI_RED_KOORDINATA_Y = 140f;
	private const float RELAXED_MODE_TRECI_RED_KOORDINATA_X = 587f;
	private const float RELAXED_MODE_TRECI_RED_KOORDINATA_Y = 60f;
	private const float RELAXED_MODE_CETVRTI_RED_KOORDINATA_X = 587f;
	private const float RELAXED_MODE_CETVRTI_RED_KOORDINATA_Y = 0f;
	private const float RELAXED_MODE_PETI_RED_KOORDINATA_X = 647f;
	private const float RELAXED_MODE_PETI_RED_KOORDINATA_Y = -80f;

	private const float SKIP_POZADINA_KOORDINATA_X = 0f;
	private const float SKIP_POZADINA_KOORDINATA_Y = 0f;
	private const float SKIP_SKIP_KOORDINATA_X = 0f;
	private const float SKIP_SKIP_KOORDINATA_Y = -100f;
	private const float SKIP_RESUME_KOORDINATA_X = 0f;
	private const float SKIP_RESUME_KOORDINATA_Y = -220f;
	private const float SKIP_MENI_NASLOV_KOORDINATA_X = 0f;
	private const float SKIP_MENI_NASLOV_KOORDINATA_Y = 220f;
	private const float SKIP_MENI_PRVI_RED_KOORDINATA_X = 0f;
	private const float SKIP_MENI_PRVI_RED_KOORDINATA_Y = 130f;
	private const float SKIP_MENI_DRUGI_RED_KOORDINATA_X = 0f;
	private const float SKIP_MENI_DRUGI_RED_KOORDINATA_Y = 70f;
	private const float SKIP_MENI_TRECI_RED_KOORDINATA_X = 0f;
	private const float SKIP_MENI_TRECI_RED_KOORDINATA_Y = 10f;
	public bool objasnjenjePrviNivoJeAktiviran;
			
	//--- Animacije ---
	private const float UKUPNO_VREME_TRAJANJA_ANIMACIJE_LEAVE_CURRENT_LEVEL = 0.25f;
	private const float UKUPNO_VREME_TRAJANJA_ANIMACIJE_TIMES_UP = 0.25f;
	private const float UKUPNO_VREME_TRAJANJA_ANIMACIJE_LEVEL_FINISHED = 0.25f;
	private const float UKUPNO_VREME_TRAJANJA_ANIMACIJE_WATCH_OUT = 0.25f;
	private const float UKUPNO_VREME_TRAJANJA_ANIMACIJE_RELAXED_MODE = 0.25f;
	private const float UKUPNO_VREME_TRAJANJA_ANIMACIJE_SKIP = 0.25f;
	private const float UKUPNO_VREME_TRAJANJA_ANIMACIJE_OBJASNJENJE_PRVI_NIVO = 0.25f;

	private float timeOfAnimationWatchOut;
	private float timeOfAnimationRelaxedMode;
	/// <summary>
	/// Fade progress of the Leave current level menu, in seconds. It is reset to 0 before each
	/// fade-in and each fade-out.
	/// </summary>
	private float timeOfAnimationLeaveCurrentLevel;
	private float timeOfAnimationTimesUp;
	private float timeOfAnimationLevelFinished;
	/// <summary>
	/// Fade progress of the Skip menu, in seconds, reset at the same points as
	/// timeOfAnimationLeaveCurrentLevel.
	/// </summary>
	private float timeOfAnimationSkip;
	private float timeOfAnimationObjasnjenjePrviNivo;

	//--- POZICIJE ELEMENATA U MENIJU ---
	private const float ZVEZDICA1_LEVEL_COMPLETED_KOORDINATA_X = 0f;
	private const float ZVEZDICA1_LEVEL_COMPLETED_KOORDINATA_Y = -20f;

	private const float TEXT_LEVEL_COMPLETED_POINTS_KOORDINATA_X = 200f;
	private const float TEXT_LEVEL_COMPLETED_POINTS_KOORDINATA_Y = 115f;
	private const float TEXT_LEVEL_COMPLETED_TEXT_POINTS_KOORDINATA_X = -200f;
	private const float TEXT_LEVEL_COMPLETED_TEXT_POINTS_KOORDINATA_Y = 115f;

	/// <summary>
	/// Stores the level number, then shortens the timed-mode limit to 420 s for levels 4, 18, 32,
	/// 46, 60, 74, 88, 102 and 116. That is every 14th level starting at 4, since 4 + 14 × 8 = 116.
	/// Any other number leaves the limit at its current value.
	/// </summary>
	public void PostaviBrojLevelaIOstaleParametre(int brLevela)
	{
		brojLevela = brLevela;

		// Inside each branch the brojLevela assignment repeats the value already stored above, so
		// only the time limit changes.
		if (brLevela == 4)
		{
			brojLevela = 4;
			UKUPNO_VREME_IGRANJA_TIMED_MODE = 420;
		}

		if (brLevela == 18)
		{
			brojLevela = 18;
			UKUPNO_VREME_IGRANJA_TIMED_MODE = 420;
		}

		if (brLevela == 32)
		{
			brojLevela = 32;
			UKUPNO_VREME_IGRANJA_TIMED_MODE = 420;
		}

		if (brLevela == 46)
		{
			brojLevela = 46;
			UKUPNO_VREME_IGRANJA_TIMED_MODE = 420;
		}

		if (brLevela == 60)
		{
			brojLevela = 60;
			UKUPNO_VREME_IGRANJA_TIMED_MODE = 420;
		}

		if (brLevela == 74)
		{
			brojLevela = 74;
			UKUPNO_VREME_IGRANJA_TIMED_MODE = 420;
		}

		if (brLevela == 88)
		{
			brojLevela = 88;
			UKUPNO_VREME_IGRANJA_TIMED_MODE = 420;
		}

		if (brLevela == 102)
		{
			brojLevela = 102;
			UKUPNO_VREME_IGRANJA_TIMED_MODE = 420;
		}

		if (brLevela == 116)
		{
			brojLevela = 116;
			UKUPNO_VREME_IGRANJA_TIMED_MODE = 420;
		}
	}
	//---

	//--- Ucitavanje progresa i postavljanje pregleda igre ---
	public void InitLevel()
	{
		//Ucitavanje progresa igraca
		GamePlayUcitaj();
	}
	//---

	public void GamePlayUcitaj()
	{
		//Pozadina
		pozadina = Instantiate(mustraPozadina, new Vector3(POZADINA_KOORDINATA_X, POZADINA_KOORDINATA_Y, 0.0f), Quaternion.identity) as GameObject;
		// Strip behind the remaining-pairs text, near the bottom at (0, -521).
		podlogaZaIspisPreostalogBrojaParova = Instantiate(mustraPodlogaZaIspisPreostalogBrojaParova, new Vector3(PODLOGA_ZA_ISPIS_PREOSTALOG_BROJA_PAROVA_KOORDINATA_X, PODLOGA_ZA_ISPIS_PREOSTALOG_BROJA_PAROVA_KOORDINATA_Y, 0.0f), Quaternion.identity) as GameObject;

		//BackToMainMenu
		backToMainMenu = Instantiate(mustraBackToMainMenu[0], new Vector3(BACK_TO_MAIN_MENU_KOORDINATA_X, BACK_TO_MAIN_MENU_KOORDINATA_Y, 0.0f), Quaternion.identity) as GameObject;

		//Score i Time
		score = Instantiate(mustraScore, new Vector3(SCORE_KOORDINATA_X, SCORE_KOORDINATA_Y, 0.0f), Quaternion.identity) as GameObject;
		// Worked offset: (-889 - 190, 544 - 53) puts the score text at (-1079, 491).
		textScore.transform.localPosition = new Vector3(SCORE_KOORDINATA_X - SCORE_TEXT_POMERAJ_X, SCORE_KOORDINATA_Y - SCORE_TEXT_POMERAJ_Y, 0.0f);

		time = Instantiate(mustraTime, new Vector3(TIME_KOORDINATA_X, TIME_KOORDINATA_Y, 0.0f), Quaternion.identity) as GameObject;
		textTime.transform.localPosition = new Vector3(TIME_KOORDINATA_X - TIME_TEXT_POMERAJ_X, TIME_KOORDINATA_Y - TIME_TEXT_POMERAJ_Y, 0.0f);

		// Both pair texts get the same position, (-250, -576).
		textIspisPreostalogBrojaParova.transform.localPosition = new Vector3(PREOSTALI_BROJ_PAROVA_KOORDINATA_X, PREOSTALI_BROJ_PAROVA_KOORDINATA_Y, 0.0f);
		textPairsFound.transform.localPosition = new Vector3(PAIRS_FOUND_KOORDINATA_X, PAIRS_FOUND_KOORDINATA_Y, 0.0f);

		//Skip
		skip = Instantiate(mustraSkip[0], new Vector3(SKIP_KOORDINATA_X, SKIP_KOORDINATA_Y, 0.0f), Quaternion.identity) as GameObject;

		// Placeholder texts until PokreniLevel writes the real score and time.
		textScore.text = string.Empty;
		textTime.text = stringTimeDveTacke;

		//Elementi
		for (int p = 0; p < UKUPAN_BROJ_ELEMENATA; p++)
		{
			// Every slot uses the first element prefab and the positions stored in the position
			// arrays at the moment Start runs.
			miniGameElementi[p] = Instantiate(mustraMiniGameElementi[0], new Vector3(trenutnaPozicijaXElementa[p], trenutnaPozicijaYElementa[p], 0.0f), Quaternion.identity) as GameObject;
		}

		//LeaveCurrentLevel
		leaveCurrentLevelPozadina = Instantiate(mustraLeaveCurrentLevelPozadina, new Vector3(LEAVE_CURRENT_LEVEL_POZADINA_KOORDINATA_X, LEAVE_CURRENT_LEVEL_POZADINA_KOORDINATA_Y, 0.0f), Quaternion.identity) as GameObject;
		leaveCurrentLevelYes = Instantiate(mustraLeaveCurrentLevelYes[0], new Vector3(LEAVE_CURRENT_LEVEL_YES_KOORDINATA_X, LEAVE_CURRENT_LEVEL_YES_KOORDINATA_Y, 0.0f), Quaternion.identity) as GameObject;
		leaveCurrentLevelNo = Instantiate(mustraLeaveCurrentLevelNo[0], new Vector3(LEAVE_CURRENT_LEVEL_NO_KOORDINATA_X, LEAVE_CURRENT_LEVEL_NO_KOORDINATA_Y, 0.0f), Quaternion.identity) as GameObject;

		//TimesUp
		timesUpPozadina = Instantiate(mustraTimesUpPozadina, new Vector3(TIMES_UP_POZADINA_KOORDINATA_X, TIMES_UP_POZADINA_KOORDINATA_Y, 0.0f), Quaternion.identity) as GameObject;
		timesUpTryAgain = Instantiate(mustraTimesUpTryAgain[0], new Vector3(TIMES_UP_TRY_AGAIN_KOORDINATA_X, TIMES_UP_TRY_AGAIN_KOORDINATA_Y, 0.0f), Quaternion.identity) as GameObject;

		//LevelFinished
		levelFinishedPozadina = Instantiate(mustraLevelFinishedPozadina, new Vector3(LEVEL_FINISHED_POZADINA_KOORDINATA_X, LEVEL_FINISHED_POZADINA_KOORDINATA_Y, 0.0f), Quaternion.identity) as GameObject;
		levelFinishedContinue = Instantiate(mustraLevelFinishedContinue[0], new Vector3(LEVEL_FINISHED_CONTINUE_KOORDINATA_X, LEVEL_FINISHED_CONTINUE_KOORDINATA_Y, 0.0f), Quaternion.identity) as GameObject;

		//WatchOut
		watchOutPozadina = Instantiate(mustraWatchOutPozadina, new Vector3(WATCH_OUT_POZADINA_KOORDINATA_X, WATCH_OUT_POZADINA_KOORDINATA_Y, 0.0f), Quaternion.identity) as GameObject;
		watchOutOK = Instantiate(mustraWatchOutOK[0], new Vector3(WATCH_OUT_OK_KOORDINATA_X, WATCH_OUT_OK_KOORDINATA_Y, 0.0f), Quaternion.identity) as GameObject;
		watchOutStrelica = Instantiate(mustraWatchOutStrelica, new Vector3(WATCH_OUT_STRELICA_KOORDINATA_X, WATCH_OUT_STRELICA_KOORDINATA_Y, 0.0f), Quaternion.identity) as GameObject;
		// A 180-degree turn about Z flips the arrow's direction.
		watchOutStrelica.transform.localEulerAngles = new Vector3(0.0f, 0.0f, 180.0f);

		//RelaxedMode
		relaxedModePozadina = Instantiate(mustraRelaxedModePozadina, new Vector3(RELAXED_MODE_POZADINA_KOORDINATA_X, RELAXED_MODE_POZADINA_KOORDINATA_Y, 0.0f), Quaternion.identity) as GameObject;
		relaxedModeOK = Instantiate(mustraRelaxedModeOK[0], new Vector3(RELAXED_MODE_OK_KOORDINATA_X, RELAXED_MODE_OK_KOORDINATA_Y, 0.0f), Quaternion.identity) as GameObject;

		//Skip meni
		skipPozadina = Instantiate(mustraSkipPozadina, new Vector3(SKIP_POZADINA_KOORDINATA_X, SKIP_POZADINA_KOORDINATA_Y, 0.0f), Quaternion.identity) as GameObject;
		skipSkip = Instantiate(mustraSkipSkip[0], new Vector3(SKIP_SKIP_KOORDINATA_X, SKIP_SKIP_KOORDINATA_Y, 0.0f), Quaternion.identity) as GameObject;
		skipResume = Instantiate(mustraSkipResume[0], new Vector3(SKIP_RESUME_KOORDINATA_X, SKIP_RESUME_KOORDINATA_Y, 0.0f), Quaternion.identity) as GameObject;

		//ObjasnjenjePrviNivo
		objasnjenjePrviNivoPozadina = Instantiate(mustraObjasnjenjePrviNivoPozadina, new Vector3(OBJASNJENJE_PRVI_NIVO_POZADINA_KOORDINATA_X, OBJASNJENJE_PRVI_NIVO_POZADINA_KOORDINATA_Y, 0.0f), Quaternion.identity) as GameObject;
		objasnjenjePrviNivoOK = Instantiate(mustraObjasnjenjePrviNivoOK[0], new Vector3(OBJASNJENJE_PRVI_NIVO_OK_KOORDINATA_X, OBJASNJENJE_PRVI_NIVO_OK_KOORDINATA_Y, 0.0f), Quaternion.identity) as GameObject;

		//Play Mode - Timed / Relaxed
		levelTimedRelaxedModeToggle.transform.localPosition = new Vector3(RELAXED_MODE_TOGLE_KOORDINATA_X, RELAXED_MODE_TOGLE_KOORDINATA_Y, 0.0f);
		// Reflects currentPlayerTimedRelaxedMode as it stands at Start, not the value PokreniLevel
		// later reads from the file.
		if (currentPlayerTimedRelaxedMode == 0)
		{
			levelTimedRelaxedModeToggle.isOn = false;
		}
		else
		{
			levelTimedRelaxedModeToggle.isOn = true;
		}

		//Prikaz poena i zvezdice poena
		for (int p = 0; p < UKUPAN_BROJ_ELEMENATA; p++)
		{
			// One point display is created for each of the 240 element slots.
			prikazPoena[p] = Instantiate(mustraPrikazPoena, new Vector3(0.0f, 0.0f, 0.0f), Quaternion.identity) as GameObject;
		}

		// 240 × 100 = 24000 star objects are created here, the largest pool built at Start.
		for (int p = 0; p < UKUPAN_BROJ_ELEMENATA * MAX_BROJ_ZVEZDICA_PO_POENU; p++)
		{
			prikazZvezdicaPoen[p] = Instantiate(mustraPrikazZvezdicaPoen, new Vector3(0.0f, 0.0f, 0.0f), Quaternion.identity) as GameObject;
		}

		//Velika zvezdica
		zvezdica1Velika = Instantiate(mustraZvezdicaVelika, new Vector3(ZVEZDICA1_LEVEL_COMPLETED_KOORDINATA_X, ZVEZDICA1_LEVEL_COMPLETED_KOORDINATA_Y, 0.0f), Quaternion.identity) as GameObject;
		zvezdica1VelikaGhost = Instantiate(mustraZvezdicaVelikaGhost, new Vector3(ZVEZDICA1_LEVEL_COMPLETED_KOORDINATA_X, ZVEZDICA1_LEVEL_COMPLETED_KOORDINATA_Y, 0.0f), Quaternion.identity) as GameObject;

		//Zvezdice iz Score i Time
		for (int p = 0; p < MAX_BROJ_ZVEZDICA_IZ_SCORE_LEVEL_COMPLETED; p++)
		{
			// All 300 score stars start stacked at the score icon.
			zvezdicaScore[p] = Instantiate(mustraZvezdicaScore, new Vector3(POCETNA_POZICIJA_ZVEZDICE_IZ_SCORE_KOORDINATA_X, POCETNA_POZICIJA_ZVEZDICE_IZ_SCORE_KOORDINATA_Y, 0.0f), Quaternion.identity) as GameObject;
		}

		for (int p = 0; p < MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED; p++)
		{
			// All 1000 time stars start stacked at the time icon.
			zvezdicaTime[p] = Instantiate(mustraZvezdicaTime, new Vector3(POCETNA_POZICIJA_ZVEZDICE_IZ_TIME_KOORDINATA_X, POCETNA_POZICIJA_ZVEZDICE_IZ_TIME_KOORDINATA_Y, 0.0f), Quaternion.identity) as GameObject;
		}

		textLevelCompletedPoints.transform.localPosition = new Vector3(TEXT_LEVEL_COMPLETED_POINTS_KOORDINATA_X, TEXT_LEVEL_COMPLETED_POINTS_KOORDINATA_Y, 0.0f);
		textLevelCompletedTextPoints.transform.localPosition = new Vector3(TEXT_LEVEL_COMPLETED_TEXT_POINTS_KOORDINATA_X, TEXT_LEVEL_COMPLETED_TEXT_POINTS_KOORDINATA_Y, 0.0f);
	}
	//---

	//--- Pokretanje sa mape ---
	// meni koji je otvoren (pozadina i dva dugmeta) i dugme pritisnuto u njemu
	private GameObject[] otvoreniMeni;
	/// <summary>
	/// Set in state 3 when a menu button is clicked, and read in state 4 to choose between resuming
	/// and leaving. It keeps its value until the next click.
	/// </summary>
	private GameObject pritisnutoDugmeUMeniju;

	/// <summary>
	/// Ten entries, one for each menu row. The empty entries clear rows left over from a previously
	/// opened menu.
	/// </summary>
	public string[] stringoviZaLeaveCurrentLevel = { "Leave level", "Do you want to leave this level?", "", "", "", "", "", "", "", "" };
	public string[] stringoviZaSkip = { "Skip level", "Do you want to skip this level?", "", "", "", "", "", "", "", "" };

	/// <summary>
	/// Builds every object first, because PrikaziObjekte would fail on unassigned references. It
	/// then hides them and sets state 0, so nothing responds until PokreniLevel.
	/// </summary>
	void Start()
	{
		InitLevel();
		// Hides 7 + 240 + 240 + 24000 + 300 + 1000 + 22 = 25809 objects in one call.
		PrikaziObjekte(false, EkranLevela(), miniGameElementi, prikazPoena, prikazZvezdicaPoen, zvezdicaScore, zvezdicaTime, new GameObject[] { leaveCurrentLevelPozadina, leaveCurrentLevelYes, leaveCurrentLevelNo, timesUpPozadina, timesUpTryAgain,
			levelFinishedPozadina, levelFinishedContinue, watchOutPozadina, watchOutOK, watchOutStrelica, relaxedModePozadina, relaxedModeOK, skipPozadina, skipSkip, skipResume,
			objasnjenjePrviNivoPozadina, objasnjenjePrviNivoOK, zvezdica1Velika, zvezdica1VelikaGhost, slikaZaTextLevelCompleted, slikaZaMenijeULevelu, slikaZaLevelTimedRelaxedMode });
		stanjeIgre = 0;
	}

	/// <summary>
	/// Only states 1 to 4 do work; 0 and any other value leave the frame idle.
	/// </summary>
	void Update()
	{
		switch (stanjeIgre)
		{
			case 1:
				// Pravila igre ne postoje u kodu: igrac ima samo Skip i back, svako sa svojim menijem.
				GameObject dugme = PritisnutoDugme(backToMainMenu, skip);
				// Opening a menu moves to state 2, so the level buttons are no longer polled while
				// the menu is up.
				if (dugme == skip)
				{
					// The menu objects are passed as background, confirm button, cancel button,
					// and that order matters: state 3 reads indexes 1 and 2, and MeniFade checks
					// index 0. The Skip menu gets four row heights (220, 130, 70, 10) and the
					// leave menu three (150, 30, -30).
					OtvoriMeni(stringoviZaSkip, new float[] { SKIP_MENI_NASLOV_KOORDINATA_Y, SKIP_MENI_PRVI_RED_KOORDINATA_Y, SKIP_MENI_DRUGI_RED_KOORDINATA_Y, SKIP_MENI_TRECI_RED_KOORDINATA_Y }, skipPozadina, skipSkip, skipResume);
				}
				if (dugme == backToMainMenu)
				{
					OtvoriMeni(stringoviZaLeaveCurrentLevel, new float[] { LEAVE_CURRENT_LEVEL_MENI_NASLOV_KOORDINATA_Y, LEAVE_CURRENT_LEVEL_MENI_PRVI_RED_KOORDINATA_Y, LEAVE_CURRENT_LEVEL_MENI_DRUGI_RED_KOORDINATA_Y }, leaveCurrentLevelPozadina, leaveCurrentLevelYes, leaveCurrentLevelNo);
				}
				break;

			case 2://fade in menija
				// True once the accumulated fade time passes 0.25 s, leaving the menu fully shown.
				if (MeniFade(true))
				{
					stanjeIgre = 3;
				}
				break;

			case 3://meni ceka dugme
				// Only the open menu's two buttons are tested, so the level's own Skip and back
				// buttons neither react nor change sprites while it is open.
				pritisnutoDugmeUMeniju = PritisnutoDugme(otvoreniMeni[1], otvoreniMeni[2]);
				if (pritisnutoDugmeUMeniju != null)
				{
					// Both timers restart from zero, so the fade-out runs a full 0.25 s from full
					// alpha.
					timeOfAnimationSkip = timeOfAnimationLeaveCurrentLevel = 0f;
					stanjeIgre = 4;
				}
				break;

			case 4://fade out menija: Resume i No ostaju u igri; Skip belezi nivo kao preskocen, Yes vraca na mapu bez upisa (igra se ne snima)
				if (MeniFade(false))
				{
					// Hides the three menu objects and the backdrop. State 1 resumes the level for
					// Resume and No.
					PrikaziObjekte(false, otvoreniMeni, new GameObject[] { slikaZaMenijeULevelu });
					stanjeIgre = 1;
					if (pritisnutoDugmeUMeniju == skipSkip || pritisnutoDugmeUMeniju == leaveCurrentLevelYes)
					{
						// For Skip and Yes the whole level screen is hidden and state 0 makes
						// Update idle until the next PokreniLevel.
						PrikaziObjekte(false, EkranLevela());
						stanjeIgre = 0;
						// Needs an active object named "Mapa". It receives "PreskociLevel" for
						// Skip and "VratiSeNaMapu" for Yes, each with the level number. Under
						// Unity's default SendMessage options an error is logged if no component
						// on it has that method.
						GameObject.Find("Mapa").SendMessage(pritisnutoDugmeUMeniju == skipSkip ? "PreskociLevel" : "VratiSeNaMapu", brojLevela);
					}
				}
				break;
		}
	}

	/// <summary>
	/// The parameter hides the field of the same name; the field is set inside
	/// PostaviBrojLevelaIOstaleParametre.
	/// </summary>
	public void PokreniLevel(int brojLevela)
	{
		// Needs an object named "MenuScript" carrying a MenuScript component.
		activePlayerIndex = GameObject.Find("MenuScript").GetComponent<MenuScript>().activePlayerIndex;
		PostaviBrojLevelaIOstaleParametre(brojLevela);

		// poeni i vreme kao u MiniGame03 (mod igraca je karakter 37 njegovog fajla: 0 = timed)
		currentPlayerTimedRelaxedMode = System.IO.File.ReadAllText(Application.persistentDataPath + "/Player" + System.Convert.ToString(activePlayerIndex + 1) + ".text")[37] - 48;
		// Must run after PostaviBrojLevelaIOstaleParametre so that a shortened 420 s limit is
		// picked up.
		currentPlayerPreostaloVreme = UKUPNO_VREME_IGRANJA_TIMED_MODE;
		currentPlayerFloatPreostaloVreme = currentPlayerPreostaloVreme;
		currentPlayerBrojPoena = 0;
		textScore.text = System.Convert.ToString(currentPlayerBrojPoena);
		// Worked example with 420 s and the default prefix: 420 / 60 = 7 and 420 % 60 = 0, so
		// "Time:07:00". The "00" format pads to two digits.
		textTime.text = currentPlayerTimedRelaxedMode == 0 ? stringTimeDveTacke + (currentPlayerPreostaloVreme / 60).ToString("00") + ":" + (currentPlayerPreostaloVreme % 60).ToString("00") : stringRELAXED;

		// Shows the level screen and then enters state 1, where the Skip and back buttons are
		// polled.
		PrikaziObjekte(true, EkranLevela());
		stanjeIgre = 1;
	}

	/// <summary>
	/// Returns a new array on each call with the seven objects that make up the running level
	/// screen.
	/// </summary>
	GameObject[] EkranLevela()
	{
		return new GameObject[] { pozadina, podlogaZaIspisPreostalogBrojaParova, backToMainMenu, score, time, skip, slikaZaOstaleTextoveULevelu };
	}

	/// <summary>
	/// Turns every object in every group on or off. The params array of arrays lets callers mix
	/// whole pools with ad hoc lists, and a null entry makes the SetActive call throw.
	/// </summary>
	void PrikaziObjekte(bool vidljivi, params GameObject[][] grupe)
	{
		foreach (GameObject[] grupa in grupe)
		{
			foreach (GameObject g in grupa)
			{
				g.SetActive(vidljivi);
			}
		}
	}

	// Meni Skip ili Leave current level (pozadina i dva dugmeta) sa tekstom i rasporedom kao u MiniGame07; pocinje zatamnjen.
	void OtvoriMeni(string[] stringovi, float[] koordinateY, params GameObject[] meni)
	{
		// Stored as given, so index 0 must be the background and indexes 1 and 2 the two buttons.
		otvoreniMeni = meni;
		PrikaziObjekte(true, meni, new GameObject[] { slikaZaMenijeULevelu });
		for (int i = 0; i < UKUPAN_BROJ_REDOVA_U_MENIJU; i++)
		{
			// Throws if stringovi has fewer than UKUPAN_BROJ_REDOVA_U_MENIJU entries.
			textUMeniju[i].text = stringovi[i];
			// Row 0 is the title at size 40; the other rows use 30.
			textUMeniju[i].fontSize = i == 0 ? 40 : 30;
			// Rows are centred at x = 0. Rows beyond the supplied heights go to y = 0, and in both
			// string arrays those rows are empty.
			textUMeniju[i].transform.localPosition = new Vector3(0f, i < koordinateY.Length ? koordinateY[i] : 0f, 1f);
		}
		// Starts at zero alpha so the first fade-in frame does not flash the menu at full
		// strength.
		ObojiMeni(0f);
		timeOfAnimationSkip = timeOfAnimationLeaveCurrentLevel = 0f;
		stanjeIgre = 2;
	}

	// Fade otvorenog menija za 0.25 s, kao LevelFadeInSkip / LevelFadeOutSkip u MiniGame07; true kada je zavrsen.
	bool MeniFade(bool fadeIn)
	{
		// The open menu's background picks which timer advances. Progress is elapsed time over
		// 0.25 s; with a frame time of 0.1 s it reads 0.4, 0.8, then 1.2, so the third frame
		// finishes.
		float vreme = otvoreniMeni[0] == skipPozadina ? (timeOfAnimationSkip += Time.deltaTime) / UKUPNO_VREME_TRAJANJA_ANIMACIJE_SKIP : (timeOfAnimationLeaveCurrentLevel += Time.deltaTime) / UKUPNO_VREME_TRAJANJA_ANIMACIJE_LEAVE_CURRENT_LEVEL;
		// Strictly greater than, so a progress of exactly 1.0 takes one more frame.
		bool zavrsen = vreme > 1f;
		if (zavrsen)
		{
			vreme = 1f;
		}
		// The fade-out reuses the same progress value inverted, going from 1 to 0.
		ObojiMeni(fadeIn ? vreme : 1f - vreme);
		return zavrsen;
	}

	/// <summary>
	/// Sets red, green, blue and alpha all to alfa, so the menu darkens towards black as it turns
	/// transparent. Reading Renderer.material gives each object its own material instance.
	/// </summary>
	void ObojiMeni(float alfa)
	{
		foreach (GameObject g in otvoreniMeni)
		{
			g.GetComponent<Renderer>().material.color = new Color(alfa, alfa, alfa, alfa);
		}
		foreach (Text t in textUMeniju)
		{
			// All ten menu texts are coloured, including the empty ones.
			t.color = new Color(alfa, alfa, alfa, alfa);
		}
	}

	// Dugme ispod misa dobija sprite [1], ostala [0] (kao MouseOver u MiniGame07); vraca pritisnuto dugme ili null.
	GameObject PritisnutoDugme(params GameObject[] dugmici)
	{
		// sva and mustre are parallel arrays: a button's index in sva picks its pair of prefabs in
		// mustre. A button missing from sva gives index -1 and throws.
		GameObject[] sva = { backToMainMenu, skip, leaveCurrentLevelYes, leaveCurrentLevelNo, skipSkip, skipResume };
		GameObject[][] mustre = { mustraBackToMainMenu, mustraSkip, mustraLeaveCurrentLevelYes, mustraLeaveCurrentLevelNo, mustraSkipSkip, mustraSkipResume };
		// Converts the pointer's pixel position into world coordinates with the main camera.
		Vector3 p = Camera.main.ScreenToWorldPoint(Input.mousePosition);
		// With a zero direction, RaycastAll returns every 2D collider that contains the point.
		hits = Physics2D.RaycastAll(p, Vector2.zero);
		GameObject pritisnuto = null;
		foreach (GameObject dugme in dugmici)
		{
			// A hit counts only when the collider sits on the button's own GameObject.
			bool iznad = System.Array.Exists(hits, h => h.collider.gameObject == dugme);
			dugme.GetComponent<SpriteRenderer>().sprite = mustre[System.Array.IndexOf(sva, dugme)][iznad ? 1 : 0].GetComponent<SpriteRenderer>().sprite;
			// GetMouseButtonDown is true only in the frame the button goes down, so holding it
			// does not repeat the press. If two listed buttons are both under the pointer, the
			// later one in the list is returned.
			if (iznad && Input.GetMouseButtonDown(0))
			{
				pritisnuto = dugme;
			}
		}
		return pritisnuto;
	}
}
