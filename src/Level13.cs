/*
 * Runs one hidden-object level, from the random choice of targets to the saved result and the
 * hand-back to the map. PokreniLevel picks 15 targets, 12 from items 0–29 of the main picture and
 * 3 from items 30–39 shown in the hidden background, and shuffles them into a queue whose first
 * six entries are the on-screen labels. After that, Update reads stanjeIgreLevel13 every frame and
 * moves through play, the hidden background, the album, the leave dialog, time-out and the finish
 * screens. Every mouse action goes through Dugme, which raycasts under the cursor and hands each
 * hit to per-state callbacks. Finding an item, srce or sidro adds points and refreshes a counter
 * label. On completion SacuvajProgres writes fixed-width digits into the player's text file, and
 * NapustiLevel sets the state to 0 and messages the "Mapa" object.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class Level13: MonoBehaviour
{
	#region Docpath for windows, iphone, android and play mode
	public static string docpath;
	#endregion

	#region Drugi uredjaji
	//skrivena pozadina
	public Camera kameraZaSkrivenuPozadinu;
	public const float SIRINA_EKRANA = 2048.0f; //ovo je u frejmovima
	public const float VISINA_EKRANA = 1152.0f; //ovo je u frejmovima
	public const float VISINA_SKRIVENE_POZADINE = 768.0f; //zadaje se u frejmovima a ne u unity jedinicama
	public const float SIRINA_SKRIVENE_POZADINE = 1024.0f;//zadaje se u frejmovima a ne u unity jedinicama
	/// <summary>
	/// The hidden background is drawn by its own camera centred at world x 10000, y 0.
	/// MisUSkrivenojPozadini tests the mouse against this centre, plus or minus half of 1024 by
	/// 768, and PromeniZumiranje adds the 10000 offset to the enlarged positions of items 30–39.
	/// </summary>
	public const float POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU = 10000f;
	public const float POZICIJA_Y_KAMERE_ZA_SKRIVENU_POZADINU = 0f;
	public float trenutnaPozicijaXKamereZaSkrivenuPozadinu;
	public float trenutnaPozicijaYKamereZaSkrivenuPozadinu;

	public GameObject slikaZaIspisPredmeta;
	public GameObject slikaZaIspisPredmetaKadaPadaju;
	public GameObject slikaZaIspisPreostalogBrojaPredmeta;
	public GameObject slikaZaOstaleTextoveULevelu;

	public Text textScore;
	public Text textTime;

	//level finished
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

	//raycast hit2d
	private RaycastHit2D[] hits;

	private const int BROJ_BAJTOVA_PODATAKA_O_PROGRESU_IGRACA = 8000;

	//camera height
	private const int VISINA_KAMERE = 1152;

	//ukupan broj svih nivoa
	private const int UKUPAN_BROJ_NIVOA = 120;

	//ukupan broj predmeta
	private const int UKUPAN_BROJ_PREDMETA = 40;

	//ukupan broj predmeta koji se nalaze u glavnoj slici
	private const int UKUPAN_BROJ_PREDMETA_KOJI_SE_NALAZE_U_GLAVNOJ_SLICI = 30;

	//ukupan broj predmeta koji se nalaze u drugoj slici
	private const int UKUPAN_BROJ_PREDMETA_KOJI_SE_NALAZE_U_DRUGOJ_SLICI = 10;

	//ukupan broj predmeta koji se trazi
	private const int UKUPAN_BROJ_PREDMETA_KOJI_SE_TRAZE = 15;

	//ukupan broj predmeta koji mogu da se traze
	private const int UKUPAN_BROJ_PREDMETA_KOJI_MOGU_DA_SE_TRAZE = 6;

	//ukupan broj predmeta koji se traze u glavnoj slici
	private const int UKUPAN_BROJ_PREDMETA_KOJI_SE_TRAZE_U_GLAVNOJ_SLICI = 12;
 
	//ukupan broj predmeta koji se traze u drugoj slici
	private const int UKUPAN_BROJ_PREDMETA_KOJI_SE_TRAZE_U_DRUGOJ_SLICI = 3;

	//ukupan broj redova u meniju
	private const int UKUPAN_BROJ_REDOVA_U_MENIJU = 10;
	#endregion

	#region Razlicite Lokalizacije Stringova
	public string stringZaIspisYouGotAPicture;

	public string stringZaLokalizacijuOff;

	/// <summary>
	/// Placed between a found count and its total in every counter label. With the "/" default that
	/// Start supplies, the second of three srce objects shows "2/3".
	/// </summary>
	public string stringZaLokalizacijuPrikazaKoseCrteZaBrojPredmeta;

	/// <summary>
	/// Start copies GameManager.stringZaLokalizacijuHiljada here only when the field is null; the
	/// ??= operator leaves any non-null value set in the scene untouched.
	/// </summary>
	public string stringZaLokalizacijuHiljada;

	public string stringTimeDveTacke;

	public string stringRELAXED;

	public string stringITEMS;
	#endregion

	#region Koordinate
	private const int POZADINA_KOORDINATA_X = 0;
	private const int POZADINA_KOORDINATA_Y = 0;

	private const int PODLOGA_ZA_HINT_KOORDINATA_X = -923;
	private const int PODLOGA_ZA_HINT_KOORDINATA_Y = -486;

	private const int PODLOGA_ZA_PREDMETE_KOORDINATA_X = 0;
	private const int PODLOGA_ZA_PREDMETE_KOORDINATA_Y = -483;

	private const int HINT_KOORDINATA_X = -923;
	private const int HINT_KOORDINATA_Y = -486;

	//back to main menu
	private const int BACK_TO_MAIN_MENU_KOORDINATA_X = 928;
	private const int BACK_TO_MAIN_MENU_KOORDINATA_Y = -531;

	//zoom in
	private const int ZOOM_IN_KOORDINATA_X = 928;
	private const int ZOOM_IN_KOORDINATA_Y = -460;

	//score
	private const int SCORE_KOORDINATA_X = -697;
	private const int SCORE_KOORDINATA_Y = 544;

	//time
	private const int TIME_KOORDINATA_X = 697;
	private const int TIME_KOORDINATA_Y = 544;
	#endregion

	#region Skrivena pozadina i port do nje

	private float pozadinaCentarXOsa;
	private float pozadinaCentarYOsa;

	private float skrivenaPozadinaCentarXOsa;
	private float skrivenaPozadinaCentarYOsa;

	private float PORT_DO_SKRIVENE_POZADINE_KOORDINATA_X;
	private float PORT_DO_SKRIVENE_POZADINE_KOORDINATA_Y;

	private float PORT_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X;
	private float PORT_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y;

	/// <summary>
	/// Where the port object currently sits. PromeniZumiranje moves it to the enlarged coordinates,
	/// and Pritisni copies it into the start position, so the opening animation starts wherever the
	/// port is drawn.
	/// </summary>
	private float aktuelnaPozicijaXPortaDoSkrivenePozadine;
	private float aktuelnaPozicijaYPortaDoSkrivenePozadine;

	//Cela skrivena pozadina
	private float aktuelnaPozicijaXSkrivenePozadine;
	private float aktuelnaPozicijaYSkrivenePozadine;

	/// <summary>
	/// Written by Pritisni just before state 11, so SkrivenaPozadinaUvecavaj grows the hidden
	/// background out of the port's current spot.
	/// </summary>
	private float pocetnaPozicijaXSkrivenePozadine;
	private float pocetnaPozicijaYSkrivenePozadine;

	private float KRAJNJA_POZICIJA_X_SKRIVENE_POZADINE;

	//bool control skrivena pozadina aktivna
	public bool skrivenaPozadinaAktivna;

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

	public bool animacijaUTokuBarJedneZvezdiceSkrivenePozadine;

	private float protekloVremeOdPrethodneIspusteneZvezdice;
	private float vremeCekanjaDoNaredneZvezdice;
	#endregion

	#region Trenutni igrac
	/// <summary>
	/// Reset to 0 by PokreniLevel and raised only through DodajPoene. SacuvajProgres stores it as
	/// the level's best score only when it beats the value already in the file.
	/// </summary>
	private int currentPlayerBrojPoena;
	public int currentPlayerPreostaloVreme;
	/// <summary>
	/// Refilled to UKUPNO_VREME_IGRANJA_TIMED_MODE at every start. Igraj ends the level with
	/// "Time's up" once this reaches 0 or below, but only while currentPlayerTimedRelaxedMode is 0.
	/// </summary>
	private float currentPlayerFloatPreostaloVreme;
	/// <summary>
	/// A single digit read from character 37 of the player's file by subtracting '0'. Only the
	/// value 0 lets the clock end the level; any other digit lets play go on with no time limit.
	/// </summary>
	public int currentPlayerTimedRelaxedMode;
	#endregion

	#region Ispis predmeta
	private const float SIRINA_ZA_ISPIS_IMENA_PREDMETA = 420f;
	private const float PROSECNA_SIRINA_SLOVA = 22f;
	private const float STANDARDNA_SIRINA_ZA_ISPIS_PREDMETA = 1f;

	private const float UKUPNO_VREME_ANIMIRANJA_FADE_IN = 0.25f;
	private const float UKUPNO_VREME_ANIMIRANJA_FADE_IN_SKRIVENA_POZADINA = 0.25f;
	private const float TOTAL_TIME_OF_ANIMATION = 0.25f;

	private float timeOfAnimationFadeIn;
	private float timeOfAnimationFadeInSkrivenaPozadina;

	private const float UKUPNO_VREME_ANIMACIJE_FADE_IN_TABLE_SA_NATPISOM = 0.3f;
	#endregion

	#region Zivotinje
	private const int UKUPAN_BROJ_SRCA = 3;
	private const int UKUPAN_BROJ_SIDRA = 3;

	private const int UKUPAN_BROJ_ZIVOTINJA = 9;
	private const int UKUPAN_BROJ_BRODOVA = 3;

	private int brojNadjenihPredmetaUOvomLevelu; //ova promenljiva ce se restartovati na nula na pocetku svakog levela

	/// <summary>
	/// Raised before it is written into counter label 0. ZavrsiLevel lights the srce star only when
	/// this equals UKUPAN_BROJ_SRCA (3), and SacuvajProgres keeps the larger of this and the saved
	/// digit.
	/// </summary>
	private int brojNadjenihSrcaUOvomLevelu;
	private int brojAnimiranihZivotinjaUOvomLevelu;

	/// <summary>
	/// Used as an index before it is raised. The first sidro found turns on prikazSidraZaBrodove[0]
	/// and the third turns on element 2, so the array needs at least UKUPAN_BROJ_SIDRA entries.
	/// </summary>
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

	//time animacije
	private const float MIN_SCALE_ZVEZDICA_POEN_SRCE_SIDRO = 0.3f;
	private const float MAX_SCALE_ZVEZDICA_POEN_SRCE_SIDRO = 0.6f;

	private const float UKUPNO_VREME_ANIMIRANJA_ZIVOTINJA_1 = 0.3f;
	private const float UKUPNO_VREME_ANIMIRANJA_ZIVOTINJA_2 = 2f;
	private const float UKUPNO_VREME_ANIMIRANJA_ZIVOTINJA_3 = 0.3f;

	private bool animacija1BrodovaUToku;
	private bool animacija2BrodovaUToku;
	private bool animacija3BrodovaUToku;

	private bool otpoceloAnimiranjeBroda;

	private float timeOfAnimation1Brodova;
	private float timeOfAnimation2Brodova;
	private float timeOfAnimation3Brodova;

	private const float UKUPNO_VREME_ANIMIRANJA_BRODOVA_1 = 0.3f;
	private const float UKUPNO_VREME_ANIMIRANJA_BRODOVA_2 = 2f;
	private const float UKUPNO_VREME_ANIMIRANJA_BRODOVA_3 = 0.3f;

	#endregion

	#region Score
	private const int SCORE_VELICINA_FONTA = 40;
	private const int TIME_VELICINA_FONTA = 40;
	#endregion

	#region Score i Time
	private const int SCORE_TEXT_POMERAJ_X = 190;
	private const int SCORE_TEXT_POMERAJ_Y = 53;

	private const int TIME_TEXT_POMERAJ_X = 110;
	private const int TIME_TEXT_POMERAJ_Y = 53;

	//razno
	private const float BRZINA_POMERANJA_POENA = 1200;
	private const float UKUPNO_VREME_ANIMIRANJA_SCORE = 0.5f;

	private const int MAX_BROJ_ZVEZDICA_PO_POENU = 100;

	//time animacije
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
	#endregion

	private float timeOfAnimationScore;

	#region Hint
	public GameObject slikaZaHint;
	public Button buttonZaHint;
	public ColorBlock theColor;

	public GameObject[] mustraHint;
	private GameObject hintHint;

	/// <summary>
	/// 8 stars, each 0.12 s after the one before: the eighth starts 7 x 0.12 = 0.84 s after the first.
	/// </summary>
	private const int BROJ_ZVEZDICA_ZA_HINT = 8;

	private const float KASNJENJE_ZVEZDICE = 0.12f;
	#endregion

	#region PREGLEDANO
	private const float POLUPRECNIK_KRUGA_ROTACIJE_ZVEZDICA_ZA_HINT = 50f;
	#endregion

	/// <summary>
	/// NadjenPredmet compares the found item's index with this value and stops the hint early when
	/// they match, so the hint never keeps pointing at an item that is gone.
	/// </summary>
	public int redniBrojPredmetaNaKojiPokazujeHint;

	public float trenutnoVremePunjenjaHint;
	private float pocetnaPozicijaXHint;
	private float pocetnaPozicijaYHint;

	private float krajnjaPozicijaXHint;
	private float krajnjaPozicijaYHint;

	private float timeOfAnimationHintTotal;

	/// <summary>
	/// Set to true by Pritisni when the hint button returns code 101, right after
	/// PostaviPocenteVrednostiZaHint has chosen where the hint starts.
	/// </summary>
	public bool hintUToku;

	private const float UKUPNO_VREME_ANIMACIJE_HINT1 = 2f;
	private const float UKUPNO_VREME_ANIMACIJE_HINT2 = 5f;
	private const float VREME_OKRETANJA_ZVEZDICE_HINT2 = 0.38f;
	private const float UKUPNO_VREME_ANIMACIJE_HINT3 = 7f;

	public bool animiranjeNadjenogPredmeta;

	#region Zoom In i Zoom Out
	private const float UKUPNO_VREME_ANIMACIJE_ZOOM_IN = 0.5f;

	#region R&D
	/// <summary>
	/// Zoom has only two steps. PromeniZumiranje jumps straight to MAX_ZUMIRANJE, and any stored
	/// value above this minimum counts as zoomed in, so the next press resets the view.
	/// </summary>
	private const float MIN_ZUMIRANJE = 1f;
	private const float MAX_ZUMIRANJE = 2f;
	#endregion

	private const float MAX_UDALJENOST_OD_IVICE_X_OSE_HINT_JURI_EKRAN = 150f;
	private const float MAX_UDALJENOST_OD_IVICE_Y_OSE_HINT_JURI_EKRAN = 150f;
	private const float MAX_POMERAJ_JURENJA_HINTA = 1000f;

	private float timeOfAnimationZoomIn;
	public bool zumiranjeUkljuceno;
	public bool zumiranjeUkljucenoSkrivenaLokacija;

	public bool zumiranjeUkljucenoSkriveneLokacije;

	//promenljive za uvecanu pozadinu
	private float pozadinaCentarXOsaUvecan;
	private float pozadinaCentarYOsaUvecan;

	private float skrivenaPozadinaCentarXOsaUvecan;
	private float skrivenaPozadinaCentarYOsaUvecan;
	#endregion

	#region Pomeranje misa i odredjivanje delte pomeranja misa
	private float mousePosX;
	private float mousePosY;

	private float oldMousePosX;
	private float oldMousePosY;

	private float deltaMousePosX;
	private float deltaMousePosY;

	private float maxRastojanjeOdCentraEkranaDoObjektaNaKojiPokazujeHintXOsa;
	private float maxRastojanjeOdCentraEkranaDoObjektaNaKojiPokazujeHintYOsa;
	#endregion

	#region Leave Current Level
	//koordinate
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

	//ukupno vreme
	private const float UKUPNO_VREME_TRAJANJA_ANIMACIJE_LEAVE_CURRENT_LEVEL = 0.25f;
	//time
	private float timeOfAnimationLeaveCurrentLevel;
	#endregion

	#region Times Up
	//koordinate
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

	//ukupno vreme
	private const float UKUPNO_VREME_TRAJANJA_ANIMACIJE_TIMES_UP = 0.25f;

	//time
	private float timeOfAnimationTimesUp;
	#endregion

	#region Level Finished
	//koordinate
	private const float LEVEL_FINISHED_POZADINA_KOORDINATA_X = 0f;
	private const float LEVEL_FINISHED_POZADINA_KOORDINATA_Y = 0f;

	private const float LEVEL_FINISHED_CONTINUE_KOORDINATA_X = 0f;
	private const float LEVEL_FINISHED_CONTINUE_KOORDINATA_Y = -200f;

	private const float LEVEL_FINISHED_NASLOV_KOORDINATA_X = 0f;
	private const float LEVEL_FINISHED_NASLOV_KOORDINATA_Y = 210f;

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

	//ukupno vreme
	private const float UKUPNO_VREME_TRAJANJA_ANIMACIJE_LEVEL_FINISHED = 0.25f;

	//time
	private float timeOfAnimationLevelFinished;
	#endregion

	#region Watch Out
	//koordinate
	private const float WATCH_OUT_POZADINA_KOORDINATA_X = 687f;
	private const float WATCH_OUT_POZADINA_KOORDINATA_Y = 50f;

	private const float WATCH_OUT_OK_KOORDINATA_X = 687f;
	private const float WATCH_OUT_OK_KOORDINATA_Y = -140f;

	private const float WATCH_OUT_STRELICA_KOORDINATA_X = 697f;
	private const float WATCH_OUT_STRELICA_KOORDINATA_Y = 420f;

	//strelica
	private const float WATCH_OUT_BRZINA_STRELICE = 10f;
	private const float AMPLITUDA_STRELICE = 20f;

	private float trenutnaPozicijaXWatchOutStrelica;
	private float trenutnaPozicijaYWatchOutStrelica;

	private float timeOfAnimationStrelica;

	//ostalo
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

	//ukupno vreme
	private const float UKUPNO_VREME_TRAJANJA_ANIMACIJE_WATCH_OUT = 0.25f;

	//time
	private float timeOfAnimationWatchOut;

	public bool watchOutJeAktiviran;
	#endregion

	#region Relaxed Mode
	//koordinate
	private const float RELAXED_MODE_POZADINA_KOORDINATA_X = 597f;
	private const float RELAXED_MODE_POZADINA_KOORDINATA_Y = 50f;

	private const float RELAXED_MODE_OK_KOORDINATA_X = 597f;
	private const float RELAXED_MODE_OK_KOORDINATA_Y = -210f;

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

	//ukupno vreme
	private const float UKUPNO_VREME_TRAJANJA_ANIMACIJE_RELAXED_MODE = 0.25f;

	//time
	private float timeOfAnimationRelaxedMode;
	#endregion

	#region Level Completed Score i Time
	//koordinate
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

	//time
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

	private const float UKUPNO_VREME_ANIMIRANJA_PRIKAZA_BROJA_NADJENIH_PREDMETA_TEXT_SRCE_SIDRO = 1f;
	private const float UKUPNO_VREME_ANIMIRANJA_PRIKAZA_BROJA_NADJENIH_PREDMETA_BROJ_SRCE_SIDRO = 0.5f;

	private const float UKUPNO_VREME_ANIMIRANJA_PRIKAZA_BROJA_OSVOJENIH_ZVEZDICA = 0.5f;
	#endregion

	#region Level Completed
	//pred animacijom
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

	//index poslednje ispustene zvezdice za score i za vreme
	private int indexPoslednjeIspusteneZvezdiceScore;
	private int indexPoslednjeIspusteneZvezdiceTime;

	//bool score ,time
	private bool animiranjeUTokuIzScore;
	private bool animiranjeUTokuIzTime;

	//brojevi nadjenih srca
	private float timeOfAnimationPrikazBrojaNadjenihSrcaTextToZero;
	private float timeOfAnimationPrikazBrojaNadjenihSrcaBrojToZero;

	//brojevi nadjenih sidra
	private float timeOfAnimationPrikazBrojaNadjenihSidraTextToZero;
	private float timeOfAnimationPrikazBrojaNadjenihSidraBrojToZero;

	//brojevi osvojenih zvezdica
	private float timeOfAnimationPrikazBrojaOsvojenihZvezdicaToZero;

	private bool cekamoPrikazPoena;
	private float preostaloVremeDoIzpustanjaSledeceZvezdiceTime;
	#endregion

	#region Nova Verzija . -. NEW VERSION spustanje zvezdica
	private const int MAX_BROJ_ZVEZDICA_IZ_SCORE_LEVEL_COMPLETED = 300;

	private const float POCETNA_POZICIJA_ZVEZDICE_IZ_SCORE_KOORDINATA_X = -697f;
	private const float POCETNA_POZICIJA_ZVEZDICE_IZ_SCORE_KOORDINATA_Y = 544f;

	private const int MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED = 1000;

	private const float POCETNA_POZICIJA_ZVEZDICE_IZ_TIME_KOORDINATA_X = 697f;
	private const float POCETNA_POZICIJA_ZVEZDICE_IZ_TIME_KOORDINATA_Y = 544f;

	private const int MAX_BROJ_FREJMOVA_ZA_CEKANJE = 20000;
	private int indexZaCekanje;
	#endregion

	#region Klik u prazno
	private const float UKUPNO_VREME_ANIMACIJE_KLIK_U_PRAZNO = 0.4f;

	private const float POCETNA_VELICINA_KLIK_U_PRAZNO = 0f;
	private const float POCETNA_ALPHA_KLIK_U_PRAZNO = 0f;

	private float klikUPraznoKoordinataX;
	private float klikUPraznoKoordinataY;

	private float klikUPraznoSkriveneLokacijeKoordinataX;
	private float klikUPraznoSkriveneLokacijeKoordinataY;

	//time
	private float timeOfAnimationKlikUPrazno;

	private bool animacijaUTokuKlikUPrazno;
	#endregion

	#region Mustre i objekti
	//mustre
	public GameObject mustraPozadina;

	public GameObject mustraPodlogaZaHint;
	public GameObject mustraPodlogaZaImenaPredmeta;

	public GameObject[] mustraPortDoSkrivenePozadine;
	public GameObject mustraZvezdiceZaPortDoSkrivenePozadine;
	public GameObject mustraSkrivenaPozadina; //zvezdice!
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

	//level finished,time finished,watch out,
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

	//objekti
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
	private GameObject skrivenaPozadina; //zvezdice!
	private GameObject okvirSkrivenePozadine;

	//level finished,time finished,watch out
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

	//koordinate
	private const float LEVEL_FINISHED_DOBIJENA_SLIKA_OK_KOORDINATA_X = 307f;
	private const float LEVEL_FINISHED_DOBIJENA_SLIKA_OK_KOORDINATA_Y = -178f;

	private const float LEVEL_FINISHED_DOBIJENA_SLIKA_TEXT_KOORDINATA_X = -332f;
	private const float LEVEL_FINISHED_DOBIJENA_SLIKA_TEXT_KOORDINATA_Y = -178f;

	//ukupno vreme
	private const float UKUPNO_VREME_ANIMACIJE_LEVEL_FINISHED_DOBIJENA_SLIKA_ZOOM_IN_OUT = 0.3f;

	//time
	private float timeOfAnimationLevelFinishedDobijenaSlika;

	public GameObject[] mustraLevelFinishedDobijenaSlikaPozadina;
	/// <summary>
	/// MouseOverDobijenaSlikaOK copies the sprite of element 1 while the cursor is over the OK
	/// object and the sprite of element 0 otherwise, so element 0 is the resting look and element 1
	/// the hover look.
	/// </summary>
	public GameObject[] mustraLevelFinishedDobijenaSlikaOK;

	private GameObject levelFinishedDobijenaSlikaPozadina;
	private GameObject levelFinishedDobijenaSlikaOK;
	#endregion

	#region Privatne promenljive od bitnosti #########
	private bool ppAnimacijaUTokuBarJedneZvezdiceSkrivenePozadine;
	private const float PP_VREME_NAKON_KOGA_POKAZUJEMO_SKRIVENU_POZADINU = 20f;
	private const float PP_VREME_CEKANJA_DO_NAREDNE_ZVEZDICE = 0.02f;
	private const int PP_BROJ_ZVEZDICA_KOJE_ISPUSTAMO = 10;
	private float ppProtekloVremeOdPocetkaPrethodnogPrikazivanjaSkrivenePozadine;
	#endregion

	#region Retina Boje i Pomocne promenljive za pomeranje pozadine

	#region Pozadina #### Pomoc za pomeranje
	private const float MAX_OSVETLJENJE = 1f;
	private const float MIN_OSVETLJENJE = 0f;
	#endregion
	#endregion

	#region Prikaz Zivotinja

	private const float SIRINA_ZA_ISPIS_IMENA_ZIVOTINJE = 330f;
	private const float PROSECNA_SIRINA_SLOVA_ZIVOTINJE = 20f;

	private const float UKUPNO_VREME_ANIMIRANJA_FADE_IN_ZIVOTONJA = 0.25f;

	private const int UKUPAN_BROJ_LEVELA_U_MAPI = 60;

	#region Koordinate
	//strelica previous
	private const int ZIVOTINJE_STRELICA_PREVIOUS_POZICIJA_X = -870;
	private const int ZIVOTINJE_STRELICA_PREVIOUS_POZICIJA_Y = 0;

	//strelica next
	private const int ZIVOTINJE_STRELICA_NEXT_POZICIJA_X = 870;
	private const int ZIVOTINJE_STRELICA_NEXT_POZICIJA_Y = 0;

	//back
	private const int ZIVOTINJE_BACK_POZICIJA_X = -5;
	private const int ZIVOTINJE_BACK_POZICIJA_Y = -500;
	#endregion

	#region Pozicije raznih objekata (ocu tu da kacim mustre i ostale stvari)
	private const int UKUPAN_BROJ_SVIH_ZIVOTINJA = 180;
	private const int BROJ_ZIVOTINJA_PO_STRANICI = 18;
	/// <summary>
	/// 18 animals per page over 10 pages gives the 180 of UKUPAN_BROJ_SVIH_ZIVOTINJA.
	/// </summary>
	private const int BROJ_LISTOVA_ZIVOTINJA = 10;
	//slicice
	private const int POMERAJ_IMENA_ZIVOTINJE_X = 0;
	private const int POMERAJ_IMENA_ZIVOTINJE_Y = -140;
	#endregion

	//uvecanje
	private const float UVECANJE_ZIVOTINJE = 1.0f;

	#region Koordinate za trenutni prikaz
	//Zivotinja 0-2 - red1
	private const int POZ_X_Z0 = -700;
	/// <summary>
	/// Slots 0–17 form two 3×3 blocks: x −700, −450, −200 on the left and 190, 440, 690 on the
	/// right, with rows at y 340, 40 and −260, which is 250 apart across and 300 apart down.
	/// </summary>
	private const int POZ_Y_Z0 = 340;

	private const int POZ_X_Z1 = -450;
	private const int POZ_Y_Z1 = 340;

	private const int POZ_X_Z2 = -200;
	private const int POZ_Y_Z2 = 340;

	//Zivotinja 3-5 - red2
	private const int POZ_X_Z3 = -700;
	private const int POZ_Y_Z3 = 40;

	private const int POZ_X_Z4 = -450;
	private const int POZ_Y_Z4 = 40;

	private const int POZ_X_Z5 = -200;
	private const int POZ_Y_Z5 = 40;

	//Zivotinja 6-8 - red3
	private const int POZ_X_Z6 = -700;
	private const int POZ_Y_Z6 = -260;

	private const int POZ_X_Z7 = -450;
	private const int POZ_Y_Z7 = -260;

	private const int POZ_X_Z8 = -200;
	private const int POZ_Y_Z8 = -260;

	//Zivotinja 9-11 - red1
	private const int POZ_X_Z9 = 190;
	private const int POZ_Y_Z9 = 340;

	private const int POZ_X_Z10 = 440;
	private const int POZ_Y_Z10 = 340;

	private const int POZ_X_Z11 = 690;
	private const int POZ_Y_Z11 = 340;

	//Zivotinja 12-14 - red2
	private const int POZ_X_Z12 = 190;
	private const int POZ_Y_Z12 = 40;

	private const int POZ_X_Z13 = 440;
	private const int POZ_Y_Z13 = 40;

	private const int POZ_X_Z14 = 690;
	private const int POZ_Y_Z14 = 40;

	//Zivotinja 15-17 - red3
	private const int POZ_X_Z15 = 190;
	private const int POZ_Y_Z15 = -260;

	private const int POZ_X_Z16 = 440;
	private const int POZ_Y_Z16 = -260;

	private const int POZ_X_Z17 = 690;
	private const int POZ_Y_Z17 = -260;
	#endregion

	private int aktivnaStranicaZivotinje;

	private float timeOfAnimationPrikazZivotinja;

	#region Mustre i objekti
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
	#endregion

	#region Prikaz Brodova

	private const float SIRINA_ZA_ISPIS_IMENA_BRODOVA = 400f;
	private const float PROSECNA_SIRINA_SLOVA_BRODOVA = 20f;

	private const float UKUPNO_VREME_ANIMIRANJA_FADE_IN_BRODOVA = 0.25f;

	#region Koordinate
	//strelica previous
	private const int BRODOVI_STRELICA_PREVIOUS_POZICIJA_X = -870;
	private const int BRODOVI_STRELICA_PREVIOUS_POZICIJA_Y = 0;

	//strelica next
	private const int BRODOVI_STRELICA_NEXT_POZICIJA_X = 870;
	private const int BRODOVI_STRELICA_NEXT_POZICIJA_Y = 0;

	//back
	private const int BRODOVI_BACK_POZICIJA_X = -5;
	private const int BRODOVI_BACK_POZICIJA_Y = -500;
	#endregion

	#region Pozicije raznih objekata (ocu tu da kacim mustre i ostale stvari)
	private const int UKUPAN_BROJ_SVIH_BRODOVA = 60;
	/// <summary>
	/// 12 ships per page over 5 pages gives the 60 of UKUPAN_BROJ_SVIH_BRODOVA.
	/// </summary>
	private const int BROJ_BRODOVA_PO_STRANICI = 12;
	private const int BROJ_LISTOVA_BRODOVA = 5;
	//slicice
	private const int POMERAJ_IMENA_BRODOVA_X = 0;
	private const int POMERAJ_IMENA_BRODOVA_Y = -140;
	#endregion

	//uvecanje
	private const float UVECANJE_BRODOVA = 1.0f;

	#region Koordinate za trenutni prikaz
	//Brodovi 0-1 - red1
	private const int POZ_X_B0 = -650;
	/// <summary>
	/// Slots 0–11 form two blocks of three rows and two columns: x −650 and −250 on the left, 240
	/// and 640 on the right, with rows at y 330, 30 and −270.
	/// </summary>
	private const int POZ_Y_B0 = 330;

	private const int POZ_X_B1 = -250;
	private const int POZ_Y_B1 = 330;

	//Brodovi 2-3 - red2
	private const int POZ_X_B2 = -650;
	private const int POZ_Y_B2 = 30;

	private const int POZ_X_B3 = -250;
	private const int POZ_Y_B3 = 30;

	//Brodovi 4-5 - red3
	private const int POZ_X_B4 = -650;
	private const int POZ_Y_B4 = -270;

	private const int POZ_X_B5 = -250;
	private const int POZ_Y_B5 = -270;

	//Brodovi 6-7 - red1
	private const int POZ_X_B6 = 240;
	private const int POZ_Y_B6 = 330;

	private const int POZ_X_B7 = 640;
	private const int POZ_Y_B7 = 330;

	//Brodovi 8-9 - red2
	private const int POZ_X_B8 = 240;
	private const int POZ_Y_B8 = 30;

	private const int POZ_X_B9 = 640;
	private const int POZ_Y_B9 = 30;

	//Brodovi 10-11 - red3
	private const int POZ_X_B10 = 240;
	private const int POZ_Y_B10 = -270;

	private const int POZ_X_B11 = 640;
	private const int POZ_Y_B11 = -270;
	#endregion

	private int aktivnaStranicaBrodova;

	private float timeOfAnimationPrikazBrodova;

	#region Mustre i objekti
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
	#endregion

	// STANJE NIVOA: 0 nije na ekranu, 1 igra, 2-5 napustanje nivoa, 6-8 album, 11-13 skrivena pozadina, 14-15 isteklo vreme, 20 nivo zavrsen, 21 dobijena slika
	public int stanjeIgreLevel13;
	/// <summary>
	/// Set by Pritisni from the album button that was pressed: true for code 104 and false for code
	/// 103. Update states 6, 7 and 8 branch on it to drive either the ship album or the animal
	/// album.
	/// </summary>
	private bool prikazBrodova;

	/// <summary>
	/// Update's switch has no case for state 0, so after this setup the level does nothing each
	/// frame until PokreniLevel sets state 1.
	/// </summary>
	void Start()
	{
		// vrednosti koje scena ne zadaje
		stringZaLokalizacijuPrikazaKoseCrteZaBrojPredmeta ??= "/";
		stringZaLokalizacijuHiljada ??= GameManager.stringZaLokalizacijuHiljada;
		stringZaIspisYouGotAPicture ??= "You got a picture!";
		stringRELAXED ??= "RELAXED";
		stringITEMS ??= "ITEMS";
		// InitLevel runs before LevelDeaktiviraj, so the level's objects are in place before they
		// are hidden.
		InitLevel();
		LevelDeaktiviraj();
	}

	// nijedan nivo ne cuva trazene i nadjene predmete, pa se nastavak igra ispocetka
	public void NastaviLevel(int brojLevela) { PokreniLevel(brojLevela); }

	/// <summary>
	/// Resets the score, counters and target arrays, draws and shuffles the 15 targets, fills the
	/// six labels and refills the clock. The state becomes 1 only at the end, so Update never runs
	/// Igraj on a half-built level.
	/// </summary>
	public void PokreniLevel(int brojLevela)
	{
		PostaviBrojLevelaIPreostaloVreme(brojLevela);
		// The player index is read again from the "MenuScript" object on every start, so a player
		// switched in the menu takes effect on the next level. Find returns null, and this line
		// throws, if no active object has that name.
		activePlayerIndex = GameObject.Find("MenuScript").GetComponent<MenuScript>().activePlayerIndex;
		// With player index 0 this reads Player1.text under persistentDataPath. If character 37 is
		// '1', the mode becomes 1 and the clock never ends the level. File.ReadAllText throws when
		// the file is missing, and the indexer throws when the text has fewer than 38 characters.
		currentPlayerTimedRelaxedMode = System.IO.File.ReadAllText(Application.persistentDataPath + "/Player" + (activePlayerIndex + 1) + ".text")[37] - '0';
		// Zoom and any running hint are cleared first, so the new layout starts unzoomed and no
		// hint points at an item from the last run.
		IskljuciZumiranje();
		NasilnoOkoncajHint();
		// The score text is blanked rather than set to "0", so nothing shows until DodajPoene
		// writes the first score.
		currentPlayerBrojPoena = 0;
		textScore.text = "";
		// Clearing must come before the draw below, because the do/while loop treats any slot
		// holding 1 as already taken. Without it, targets from the previous run would be skipped,
		// and the same items would also count as found.
		System.Array.Clear(currentPlayerDaLiSeTraziDatiPredmet, 0, UKUPAN_BROJ_PREDMETA);
		System.Array.Clear(currentPlayerDaLiJeNadjenDatiPredmet, 0, UKUPAN_BROJ_PREDMETA);
		System.Array.Clear(currentPlayerDaLiJeNadjenoDatoSrce, 0, UKUPAN_BROJ_SRCA);
		System.Array.Clear(currentPlayerDaLiJeNadjenoDatoSidro, 0, UKUPAN_BROJ_SIDRA);
		// 12 trazenih predmeta iz glavne slike i 3 iz skrivene pozadine, izmesani; prvih 6 je ispisano
		for (int k = 0; k < UKUPAN_BROJ_PREDMETA_KOJI_SE_TRAZE; k++)
		{
			int i;
			// Random.Range on ints excludes its upper bound. Steps k 0–11 draw from 0–29, steps
			// 12–14 draw from 30–39, and the loop redraws until it finds an item not yet taken.
			// There are 30 and 10 candidates for 12 and 3 picks, so it always ends.
			do i = k < UKUPAN_BROJ_PREDMETA_KOJI_SE_TRAZE_U_GLAVNOJ_SLICI ? UnityEngine.Random.Range(0, UKUPAN_BROJ_PREDMETA_KOJI_SE_NALAZE_U_GLAVNOJ_SLICI) : UnityEngine.Random.Range(UKUPAN_BROJ_PREDMETA_KOJI_SE_NALAZE_U_GLAVNOJ_SLICI, UKUPAN_BROJ_PREDMETA);
			while (currentPlayerDaLiSeTraziDatiPredmet[i] == 1);
			currentPlayerDaLiSeTraziDatiPredmet[i] = 1;
			// This is an inside-out shuffle: the entry at a random slot m in 0..k moves to slot k
			// and the new pick goes into m. For example, k=0 puts a in slot 0; k=1 with m=0 gives
			// [b, a]. Slot k is always written, so leftovers from an earlier run never remain in
			// slots 0–14.
			int m = UnityEngine.Random.Range(0, k + 1);
			nizIndexaDaLiSeTraziDatiPredmet[k] = nizIndexaDaLiSeTraziDatiPredmet[m];
			nizIndexaDaLiSeTraziDatiPredmet[m] = i;
		}
		// The first six queue entries become the visible labels. The other nine wait their turn in
		// queue order.
		for (int k = 0; k < UKUPAN_BROJ_PREDMETA_KOJI_MOGU_DA_SE_TRAZE; k++) PostaviNatpis(k);
		// The clock is refilled even in relaxed mode, where Igraj never compares it with 0.
		currentPlayerFloatPreostaloVreme = UKUPNO_VREME_IGRANJA_TIMED_MODE;
		PostaviTrenutnoVremePunjenjaHint(false);
		LevelAktiviraj(false, 0);
		stanjeIgreLevel13 = 1;
	}

	/// <summary>
	/// One state is handled per frame. Each fade or zoom call returns true once its animation has
	/// finished, and only then does the state move on, so each transition takes at least one extra
	/// frame.
	/// </summary>
	void Update()
	{
		// Opaque white is passed as both colours to the fade calls below.
		Color bela = new Color(1, 1, 1, 1);
		switch (stanjeIgreLevel13)
		{
			case 1: // igra u glavnoj slici
			case 12: // igra u skrivenoj pozadini
				Igraj();
				break;
			case 2: // napustanje nivoa: fade in
				{
					// When the fade-in finishes, state 3 starts reading the Yes and No buttons.
					bool uspesno = LevelFadeInLeaveCurrentLevel(bela, bela);
					if (uspesno) stanjeIgreLevel13 = 3;
				}
				break;
			case 3: // Yes (1) ili No (2)
				{
					// With 0 as the "nothing" code, Yes (1) leads to state 4 and No (2) leads to
					// state 5, through 3 + dugme.
					int dugme = Dugme(MouseOverLeaveCurrentLevel, MouseNotOverLeaveCurrentLevel, PritisnutoDugmeLeaveCurrentLevel, 0);
					if (dugme > 0)
					{
						// The timer is reset before the fade-out starts, so
						// LevelFadeOutLeaveCurrentLevel runs from its beginning instead of from
						// where the fade-in stopped.
						SetTimeOfAnimationLeaveCurrentLevelToZero();
						stanjeIgreLevel13 = 3 + dugme;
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
						// Opening the dialog left skrivenaPozadinaAktivna unchanged, so No brings
						// play back to state 12 if the hidden background was open and to state 1
						// otherwise.
						if (stanjeIgreLevel13 == 4) NapustiLevel(); else stanjeIgreLevel13 = skrivenaPozadinaAktivna ? 12 : 1;
					}
				}
				break;
			case 6: // album: fade in
				{
					// prikazBrodova, set when the album was opened, chooses which album to
					// animate; the other one stays inactive.
					bool uspesno = prikazBrodova ? PrikazBrodovaAnimirajFadeInElemenata() : PrikazZivotinjaAnimirajFadeInElemenata();
					if (uspesno) stanjeIgreLevel13 = 7;
				}
				break;
			case 7: // album: Previous (1), Next (2), Back (3)
				{
					// Here -10 is the "nothing" code, so any other answer from the first object
					// that is pressed, 0 included, ends Dugme's search. Codes 1, 2 and 3 are acted
					// on below.
					int dugme = prikazBrodova ? Dugme(PrikazBrodovaMouseOver, PrikazBrodovaMouseNotOver, PrikazBrodovaPritisnutoDugme, -10) : Dugme(PrikazZivotinjaMouseOver, PrikazZivotinjaMouseNotOver, PrikazZivotinjaPritisnutoDugme, -10);
					if (dugme == 1) { if (prikazBrodova) PrikazBrodovaPrevious(); else PrikazZivotinjaPrevious(); }
					if (dugme == 2) { if (prikazBrodova) PrikazBrodovaNext(); else PrikazZivotinjaNext(); }
					if (dugme == 3)
					{
						// Both album timers are reset whichever album is shown, so the fade-out
						// starts from zero without first checking prikazBrodova.
						MapaSetTimeOfAnimationPrikazBrodovaToZero();
						MapaSetTimeOfAnimationPrikazZivotinjaToZero();
						stanjeIgreLevel13 = 8;
					}
				}
				break;
			case 8: // album: fade out
				{
					bool uspesno = prikazBrodova ? PrikazBrodovaAnimirajFadeOutElemenata() : PrikazZivotinjaAnimirajFadeOutElemenata();
					if (uspesno)
					{
						// Both albums are deactivated, which is harmless for the one that was
						// never shown.
						MapaDeaktivirajPrikazBrodova();
						MapaDeaktivirajPrikazZivotinja();
						// The album is opened only after SakrijSkrivenuPozadinu has closed the
						// hidden background, so play always resumes in the main picture.
						stanjeIgreLevel13 = 1;
					}
				}
				break;
			case 11: // skrivena pozadina se otvara
				{
					// Once the opening animation has finished, state 12 runs Igraj with the hidden
					// background open.
					bool uspesno = SkrivenaPozadinaUvecavaj();
					if (uspesno) stanjeIgreLevel13 = 12;
				}
				break;
			case 13: // skrivena pozadina se zatvara
				{
					// Once the closing animation has finished, the hidden view is torn down and
					// play returns to the main picture.
					bool uspesno = SkrivenaPozadinaUmanjuj();
					if (uspesno)
					{
						SakrijSkrivenuPozadinu();
						stanjeIgreLevel13 = 1;
					}
				}
				break;
			case 14: // isteklo vreme: fade in
				{
					// When the fade-in finishes, state 15 waits for Try again.
					bool uspesno = LevelFadeInTimesUp(bela, bela);
					if (uspesno) stanjeIgreLevel13 = 15;
				}
				break;
			case 15: // Try again
				// Try again rebuilds the same level from scratch: all objects are deactivated
				// first, then PokreniLevel draws new targets for the same brojLevela.
				if (Dugme(MouseOverTimesUp, MouseNotOverTimesUp, PritisnutoDugmeTimesUp, 0) == 1)
				{
					LevelDeaktiviraj();
					PokreniLevel(brojLevela);
				}
				break;
			case 20: // nivo zavrsen: Continue vodi na mapu, a na prva dva pojavljivanja nivoa najpre na dobijenu sliku
				// No hover effect here: mouseOver always returns false and mouseNotOver does
				// nothing. Only a press on levelFinishedContinue returns 1.
				if (Dugme(xxx => false, () => { }, xxx => xxx == levelFinishedContinue ? 1 : 0, 0) == 1)
				{
					// DaLiImaSlike decides whether the picture screen (state 21) comes before the
					// map.
					if (DaLiImaSlike()) PrikaziDobijenuSliku(); else NapustiLevel();
				}
				break;
			case 21: // dobijena slika: OK vodi na mapu
				// The mouseNotOver lambda passes null, and null never equals the OK object, so the
				// OK button goes back to its resting sprite whenever the cursor is elsewhere.
				if (Dugme(MouseOverDobijenaSlikaOK, () => MouseOverDobijenaSlikaOK(null), xxx => xxx == levelFinishedDobijenaSlikaOK ? 1 : 0, 0) == 1) NapustiLevel();
				break;
		}
	}

	/// <summary>
	/// Per-frame play. The timers and animations advance first, then input is read, and the end
	/// checks come last, so a press on the final frame is counted before completion or time-out is
	/// tested.
	/// </summary>
	void Igraj()
	{
		PuniHint();
		AnimirajHint();
		AnimirajScore();
		SmanjujVreme();
		AnimirajZvezdiceSkrivenePozadine();
		AnimirajZvezdiceSkrivenePozadinePovremenoBezObziraGdeJeMis();
		// Dugme must run before the foreach below, because it refills the hits field with this
		// frame's raycast.
		int dugme = Dugme(MouseOverSkrivenaPozadina, MouseNotOverSkrivenaPozadina, Pritisni, 0);
		// Merely pointing at the port, with no click needed, starts the star effect around it.
		foreach (RaycastHit2D hit in hits) if (hit.collider.gameObject == portDoSkrivenePozadine) AktivirajAnimiranjeZvezdicaSkrivenePozadine();
		// pritisak van otvorene skrivene pozadine je zatvara
		if (dugme == 0 && Input.GetMouseButtonDown(0) && stanjeIgreLevel13 == 12 && !MisUSkrivenojPozadini())
		{
			// This runs only when dugme is 0, meaning no handler took the press, in state 12, with
			// the cursor outside the hidden frame. Resetting the timer makes
			// SkrivenaPozadinaUmanjuj in state 13 start its closing animation from the beginning.
			timeOfAnimationFadeInSkrivenaPozadina = 0;
			stanjeIgreLevel13 = 13;
		}
		// Completion is tested before time-out, so finding the last item on the frame where the
		// clock runs out still finishes the level.
		if (LevelCompleted())
		{
			ZavrsiLevel();
		}
		else if (currentPlayerTimedRelaxedMode == 0 && currentPlayerFloatPreostaloVreme <= 0)
		{
			// The hidden background and any hint are cleared before the time-out dialog shows over
			// the main picture.
			SakrijSkrivenuPozadinu();
			NasilnoOkoncajHint();
			// Only two rows carry text. Rows 2–9 get empty strings, so sharing row 1's position
			// shows nothing.
			string[] s = { "Time's up", "Try again to find all the items in time." };
			for (int i = 0; i < UKUPAN_BROJ_REDOVA_U_MENIJU; i++)
			{
				textUMeniju[i].text = i < s.Length ? s[i] : "";
				textUMeniju[i].fontSize = i == 0 ? 50 : 40;
				// Row 0 is the title at y 200 with font size 50. Every other row sits at y 120
				// with font size 40, always at z 1.
				textUMeniju[i].transform.localPosition = new Vector3(0, i == 0 ? TIMES_UP_MENI_NASLOV_KOORDINATA_Y : TIMES_UP_MENI_PRVI_RED_KOORDINATA_Y, 1);
			}
			timesUpPozadina.SetActive(true);
			timesUpTryAgain.SetActive(true);
			slikaZaMenijeULevelu.SetActive(true);
			SetTimeOfAnimationTimesUpToZero();
			// State 14 starts the time-out fade-in on the next frame, using the timer reset just
			// above.
			stanjeIgreLevel13 = 14;
		}
	}

	// objekti pod misem se nude redom dok jedan ne odgovori; vraca kod pritisnutog dugmeta ili nista
	int Dugme(System.Func<GameObject, bool> mouseOver, System.Action mouseNotOver, System.Func<GameObject, int> pritisnuto, int nista)
	{
		// While the cursor is over the open hidden background, the ray is cast through that view's
		// camera, so the world point lands near x 10000 where its objects are. Otherwise the main
		// camera is used.
		Camera kamera = MisUSkrivenojPozadini() ? kameraZaSkrivenuPozadinu : Camera.main;
		// A zero direction makes RaycastAll return every 2D collider under the point. The result
		// is kept in hits for Igraj to reuse on the same frame.
		hits = Physics2D.RaycastAll(kamera.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
		bool iznad = false;
		int kod = nista;
		// With no hits the loop does nothing, so mouseNotOver runs and nista comes back.
		foreach (RaycastHit2D hit in hits)
		{
			GameObject xxx = hit.collider.gameObject;
			// Hits are offered to mouseOver in order until one returns true; the rest are skipped,
			// so only one object shows a hover look.
			if (!iznad) iznad = mouseOver(xxx);
			// GetMouseButtonDown is true only on the frame of the press. Hits go to pritisnuto
			// until one returns a value other than nista, and that value is final.
			if (kod == nista && Input.GetMouseButtonDown(0)) kod = pritisnuto(xxx);
		}
		// Called once per frame whenever no hit took the hover, so the callers can reset their
		// hover sprites.
		if (!iznad) mouseNotOver();
		return kod;
	}

	/// <summary>
	/// Returns true only while the hidden background is open and the cursor maps inside its 1024 ×
	/// 768 area in the hidden camera's world space.
	/// </summary>
	bool MisUSkrivenojPozadini()
	{
		// Returns before converting the mouse position, so the hidden camera is not used at all
		// while the hidden background is closed.
		if (!skrivenaPozadinaAktivna) return false;
		Vector3 p = kameraZaSkrivenuPozadinu.ScreenToWorldPoint(Input.mousePosition);
		// The bounds are inclusive. For example, a world point (10300, −200) gives 300 ≤ 512 and
		// 200 ≤ 384, so it is inside; (10600, 0) gives 600 > 512, so it is outside.
		return Mathf.Abs(p.x - POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU) <= SIRINA_SKRIVENE_POZADINE / 2 && Mathf.Abs(p.y - POZICIJA_Y_KAMERE_ZA_SKRIVENU_POZADINU) <= VISINA_SKRIVENE_POZADINE / 2;
	}

	// pritisak u igri: 1 kada ga nivo obradi; van otvorene skrivene pozadine odgovaraju samo dugmad
	int Pritisni(GameObject xxx)
	{
		// True only in state 12 with the cursor outside the hidden frame. It blocks picking up
		// main-picture items, srce and sidro there, so only buttons respond.
		bool vanSkrivenePozadine = stanjeIgreLevel13 == 12 && !MisUSkrivenojPozadini();
		// A result of 0 or more is taken as a found item index; any negative result means no
		// hidden item was hit.
		int i = PritisnutoDugmeSkrivenaPozadinaIznadPredmeta(xxx);
		// Only items 0–29 are checked here, each only if it is a target and not blocked. A later
		// match would override the hidden-item result from the line above.
		for (int k = 0; k < UKUPAN_BROJ_PREDMETA_KOJI_SE_NALAZE_U_GLAVNOJ_SLICI; k++)
		{
			if (predmeti[k] == xxx && currentPlayerDaLiSeTraziDatiPredmet[k] == 1 && !vanSkrivenePozadine) i = k;
		}
		// Returning 1 tells Dugme the press was used, so no other object under the cursor acts on
		// it.
		if (i >= 0)
		{
			NadjenPredmet(i);
			return 1;
		}
		// One loop serves both srce and sidro because both counts are 3. The loop does not run at
		// all while outside clicks are blocked.
		for (int k = 0; k < UKUPAN_BROJ_SRCA && !vanSkrivenePozadine; k++)
		{
			if (srce[k] == xxx)
			{
				currentPlayerDaLiJeNadjenoDatoSrce[k] = 1;
				srce[k].SetActive(false);
				DodajPoene(brojPoenaPredmetaSrce[k]);
				// The count is raised before it is joined into the text, so the second srce writes
				// "2/3" into label 0; sidro counts go to label 3 and items to label 2.
				ispisPreostalogBrojaPredmeta[0].text = ++brojNadjenihSrcaUOvomLevelu + stringZaLokalizacijuPrikazaKoseCrteZaBrojPredmeta + UKUPAN_BROJ_SRCA;
				return 1;
			}
			if (sidro[k] == xxx)
			{
				currentPlayerDaLiJeNadjenoDatoSidro[k] = 1;
				sidro[k].SetActive(false);
				DodajPoene(brojPoenaPredmetaSidro[k]);
				// The display index is the sidro count before it is raised, so sidro markers
				// appear in the order they are found, whichever sidro object was clicked.
				prikazSidraZaBrodove[brojNadjenihSidraUOvomLevelu].SetActive(true);
				ispisPreostalogBrojaPredmeta[3].text = ++brojNadjenihSidraUOvomLevelu + stringZaLokalizacijuPrikazaKoseCrteZaBrojPredmeta + UKUPAN_BROJ_SIDRA;
				return 1;
			}
		}
		// The port opens the hidden background only while it is closed, so a second click during
		// state 12 falls through to the button checks below.
		if (portDoSkrivenePozadine == xxx && !skrivenaPozadinaAktivna)
		{
			skrivenaPozadina.SetActive(true);
			okvirSkrivenePozadine.SetActive(true);
			// Items 30–39 are shown only if they have not been found yet, so items found on
			// earlier visits stay hidden.
			for (int k = UKUPAN_BROJ_PREDMETA_KOJI_SE_NALAZE_U_GLAVNOJ_SLICI; k < UKUPAN_BROJ_PREDMETA; k++) predmeti[k].SetActive(currentPlayerDaLiJeNadjenDatiPredmet[k] == 0);
			// The opening animation starts from the port's current, possibly zoomed, position.
			pocetnaPozicijaXSkrivenePozadine = aktuelnaPozicijaXPortaDoSkrivenePozadine;
			pocetnaPozicijaYSkrivenePozadine = aktuelnaPozicijaYPortaDoSkrivenePozadine;
			timeOfAnimationFadeInSkrivenaPozadina = 0;
			skrivenaPozadinaAktivna = true;
			UkljuciZoomInSkrivenaLokacija();
			// State 11 makes the next Update run SkrivenaPozadinaUvecavaj until the view is fully
			// open.
			stanjeIgreLevel13 = 11;
			return 1;
		}
		// The zoom button does not return here. It falls through to the code checks and is
		// reported as used by the return at the end.
		if (zoomIn == xxx) PromeniZumiranje(false);
		// The codes this method acts on are 101 (hint), 102 (zoom inside the hidden background),
		// 103 and 104 (animal and ship albums) and 109 (leave level).
		int dugme = PritisnutoDugmeSkrivenaPozadina(xxx);
		if (dugme == 101)
		{
			// The argument is 1 only when the hidden background is open and still holds an unfound
			// target, and 0 otherwise.
			PostaviPocenteVrednostiZaHint(skrivenaPozadinaAktivna && DaLiPostojiSkriveniPredmetUSkrivenojPozadini() ? 1 : 0);
			hintUToku = true;
		}
		if (dugme == 102) PromeniZumiranje(true);
		if (dugme == 103 || dugme == 104)
		{
			SakrijSkrivenuPozadinu();
			// The album replaces the play view, so the hidden background is closed first. Both
			// albums are then darkened and both timers reset, so either one fades in from zero.
			prikazBrodova = dugme == 104;
			if (prikazBrodova) MapaAktivirajPrikazBrodova(activePlayerIndex); else MapaAktivirajPrikazZivotinja(activePlayerIndex);
			MapaZatamniPrikazBrodova();
			MapaZatamniPrikazZivotinja();
			MapaSetTimeOfAnimationPrikazBrodovaToZero();
			MapaSetTimeOfAnimationPrikazZivotinjaToZero();
			stanjeIgreLevel13 = 6;
		}
		if (dugme == 109)
		{
			// One string per menu row, ten in all: the title and two lines of text, with the
			// remaining rows blank.
			string[] s = { "Leave level", "Do you want to leave this level?", "The items found in it will be lost.", "", "", "", "", "", "", "" };
			AktivirajLeaveCurrentLevel(s, 50, 40);
			ZatamniLeaveCurrentLevel();
			SetTimeOfAnimationLeaveCurrentLevelToZero();
			stanjeIgreLevel13 = 2;
		}
		// Returns 0 for any object that is not a button here. Dugme then tries the next hit, and
		// Igraj may treat the press as an empty click.
		return zoomIn == xxx || dugme > 0 ? 1 : 0;
	}

	/// <summary>
	/// Marks item i as found, scores it, and moves the next waiting target into the label it freed.
	/// </summary>
	void NadjenPredmet(int i)
	{
		currentPlayerDaLiJeNadjenDatiPredmet[i] = 1;
		predmeti[i].SetActive(false);
		DodajPoene(brojPoenaPredmeta[i]);
		// The count is raised before display, so the fourth find shows "4/15".
		ispisPreostalogBrojaPredmeta[2].text = ++brojNadjenihPredmetaUOvomLevelu + stringZaLokalizacijuPrikazaKoseCrteZaBrojPredmeta + UKUPAN_BROJ_PREDMETA_KOJI_SE_TRAZE;
		// sledeci trazeni predmet dolazi na oslobodjeni natpis
		int p = System.Array.IndexOf(nizIndexaDaLiSeTraziDatiPredmet, i);
		// A position below 6 means the item had a visible label. The first waiting entry (slot 6)
		// takes that label, and the shifting below then starts at slot 6 to close the gap.
		if (p < UKUPAN_BROJ_PREDMETA_KOJI_MOGU_DA_SE_TRAZE)
		{
			// For example, the queue [a,b,c,d,e,f,g,h,…] with c found: slot 2 becomes g and label
			// 2 shows g, then h..o shift left into slots 6–13 and slot 14 becomes 999.
			nizIndexaDaLiSeTraziDatiPredmet[p] = nizIndexaDaLiSeTraziDatiPredmet[UKUPAN_BROJ_PREDMETA_KOJI_MOGU_DA_SE_TRAZE];
			PostaviNatpis(p);
			p = UKUPAN_BROJ_PREDMETA_KOJI_MOGU_DA_SE_TRAZE;
		}
		// A waiting item that is found (position 6 or more) is removed only by this shift. The
		// labels then stay as they were.
		for (; p < UKUPAN_BROJ_PREDMETA_KOJI_SE_TRAZE - 1; p++) nizIndexaDaLiSeTraziDatiPredmet[p] = nizIndexaDaLiSeTraziDatiPredmet[p + 1];
		// 999 marks an empty queue slot. After nine finds slot 6 holds 999, so each freed label
		// goes blank from then on.
		nizIndexaDaLiSeTraziDatiPredmet[UKUPAN_BROJ_PREDMETA_KOJI_SE_TRAZE - 1] = 999;
		// The hint stops if it was pointing at this item.
		if (redniBrojPredmetaNaKojiPokazujeHint == i) NasilnoOkoncajHint();
		// The port stays visible only while DaLiPostojiSkriveniPredmetUSkrivenojPozadini reports
		// an unfound target in the hidden background.
		portDoSkrivenePozadine.SetActive(DaLiPostojiSkriveniPredmetUSkrivenojPozadini());
	}

	/// <summary>
	/// Draws queue slot k into label k. An empty slot (999) gets blank text, scale 1 and a hidden
	/// background panel.
	/// </summary>
	void PostaviNatpis(int k)
	{
		int i = nizIndexaDaLiSeTraziDatiPredmet[k];
		// The name is looked up by item index, not by label position, so label k always shows
		// whatever item the queue holds at slot k.
		ispisPredmeta[k].text = i == 999 ? "" : imenaSvihPredmeta[i];
		// Only the x scale varies, using each item's own value from scaleIspisaPredmeta.
		ispisPredmeta[k].transform.localScale = new Vector3(i == 999 ? 1 : scaleIspisaPredmeta[i], 1, 1);
		podlogaZaPrikazPredmeta[k].SetActive(i != 999);
	}

	/// <summary>
	/// Each call refreshes the score text and restarts the score animation.
	/// </summary>
	void DodajPoene(int poeni)
	{
		currentPlayerBrojPoena += poeni;
		// The raw number is written first, then LokalizujPrikazTextScore formats it for display.
		textScore.text = "" + currentPlayerBrojPoena;
		LokalizujPrikazTextScore(currentPlayerBrojPoena);
		PostaviParametreZaPocetakAnimacijeScore();
	}

	// prvi pritisak uvecava prikazanu scenu, drugi vraca pocetni raspored
	void PromeniZumiranje(bool skrivena)
	{
		// The zoom is a toggle. A stored value above 1 means zoomed, so this press turns zoom off
		// and returns.
		if ((skrivena ? vrednostZumiranjaSkrivenaLokacija : vrednostZumiranja) > MIN_ZUMIRANJE)
		{
			IskljuciZumiranje();
			if (skrivena)
			{
				// IskljuciZumiranje resets both views. For the hidden view,
				// SkrivenaPozadinaUvecavaj is called once with its timer at 1, and the hidden
				// background is marked active again so it stays open unzoomed.
				timeOfAnimationFadeInSkrivenaPozadina = 1;
				SkrivenaPozadinaUvecavaj();
				skrivenaPozadinaAktivna = true;
			}
			return;
		}
		// The hidden view covers items 30–39, the main view items 0–29.
		int od = skrivena ? UKUPAN_BROJ_PREDMETA_KOJI_SE_NALAZE_U_GLAVNOJ_SLICI : 0;
		for (int i = od; i < (skrivena ? UKUPAN_BROJ_PREDMETA : UKUPAN_BROJ_PREDMETA_KOJI_SE_NALAZE_U_GLAVNOJ_SLICI); i++)
		{
			aktuelnaPozicijaXPredmeta[i] = PREDMET_UVECAN_KOORDINATA_X[i];
			aktuelnaPozicijaYPredmeta[i] = PREDMET_UVECAN_KOORDINATA_Y[i];
			// Hidden items get the 10000 camera offset on x, so item 32 with an enlarged x of −150
			// is placed at 9850.
			Uvecaj(predmeti[i], aktuelnaPozicijaXPredmeta[i] + (skrivena ? POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU : 0), aktuelnaPozicijaYPredmeta[i]);
		}
		if (skrivena)
		{
			// Start positions are recorded before anything is enlarged and end positions after, so
			// the zoom animation can run between the two layouts.
			PostaviPocetnuPozicjiuElemenataZumiranjaSkrivenaLokacija();
			// Setting the value to 2 makes the next press on this button take the zoom-off branch
			// above.
			vrednostZumiranjaSkrivenaLokacija = MAX_ZUMIRANJE;
			Uvecaj(skrivenaPozadina, POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, POZICIJA_Y_KAMERE_ZA_SKRIVENU_POZADINU);
			PostaviKrajnjuPozicjiuElemenataZumiranjaSkrivenaLokacija();
			return;
		}
		// The main view enlarges the picture, every srce and sidro, and the port, then records the
		// end layout last.
		PostaviPocetnuPozicjiuElemenataZumiranja();
		vrednostZumiranja = MAX_ZUMIRANJE;
		Uvecaj(pozadina, 0, 0);
		for (int i = 0; i < UKUPAN_BROJ_SRCA; i++)
		{
			Uvecaj(srce[i], SRCE_UVECAN_KOORDINATA_X[i], SRCE_UVECAN_KOORDINATA_Y[i]);
			Uvecaj(sidro[i], SIDRO_UVECAN_KOORDINATA_X[i], SIDRO_UVECAN_KOORDINATA_Y[i]);
		}
		// Storing the enlarged port position means a later opening of the hidden background starts
		// from the zoomed port.
		aktuelnaPozicijaXPortaDoSkrivenePozadine = PORT_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X;
		aktuelnaPozicijaYPortaDoSkrivenePozadine = PORT_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y;
		Uvecaj(portDoSkrivenePozadine, aktuelnaPozicijaXPortaDoSkrivenePozadine, aktuelnaPozicijaYPortaDoSkrivenePozadine);
		PostaviKrajnjuPozicjiuElemenataZumiranja();
	}

	/// <summary>
	/// Places the object at (x, y) with z 1 and doubles its x and y scale. Repeated calls do not
	/// stack, because the scale is set, not multiplied.
	/// </summary>
	void Uvecaj(GameObject objekat, float x, float y)
	{
		objekat.transform.localPosition = new Vector3(x, y, 1);
		objekat.transform.localScale = new Vector3(MAX_ZUMIRANJE, MAX_ZUMIRANJE, 1);
	}

	/// <summary>
	/// Closes the hidden view in place, with no animation.
	/// </summary>
	void SakrijSkrivenuPozadinu()
	{
		// A zoomed hidden view goes through IskljuciZumiranje; otherwise UgasiSkrivenuKameru is
		// called directly.
		if (vrednostZumiranjaSkrivenaLokacija > MIN_ZUMIRANJE) IskljuciZumiranje(); else UgasiSkrivenuKameru();
		IskljuciZoomInSkrivenaLokacija();
		skrivenaPozadina.SetActive(false);
		okvirSkrivenePozadine.SetActive(false);
		// All of items 30–39 are hidden whether or not they were found; Pritisni re-shows the
		// unfound ones when the view opens again.
		for (int i = UKUPAN_BROJ_PREDMETA_KOJI_SE_NALAZE_U_GLAVNOJ_SLICI; i < UKUPAN_BROJ_PREDMETA; i++) predmeti[i].SetActive(false);
	}

	/// <summary>
	/// Closes overlays, saves, fills the results panel and switches to state 20, where Continue is
	/// awaited.
	/// </summary>
	void ZavrsiLevel()
	{
		SakrijSkrivenuPozadinu();
		NasilnoOkoncajHint();
		// Progress is written before the results panel is built, so it is saved even if the player
		// never presses Continue.
		SacuvajProgres();
		levelFinishedPozadina.SetActive(true);
		levelFinishedContinue.SetActive(true);
		levelFinishedZvezdicaPredmetiGhost.SetActive(true);
		levelFinishedZvezdicaSrceGhost.SetActive(true);
		levelFinishedZvezdicaSidroGhost.SetActive(true);
		levelFinishedZvezdicaPredmeti.SetActive(true);
		// The star for found items always lights. The srce and sidro stars light only when all
		// three of each were found.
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
		stanjeIgreLevel13 = 20;
	}

	/// <summary>
	/// Hides Continue so that only the picture's OK button is left to press in state 21.
	/// </summary>
	void PrikaziDobijenuSliku()
	{
		levelFinishedContinue.SetActive(false);
		levelFinishedDobijenaSlikaPozadina.SetActive(true);
		levelFinishedDobijenaSlikaOK.SetActive(true);
		levelFinishedSlikaZaPrikazSlike.SetActive(true);
		levelFinishedIspisTextaYouGotAPicture.text = stringZaIspisYouGotAPicture;
		stanjeIgreLevel13 = 21;
	}

	/// <summary>
	/// Reports whether the cursor object is the OK button and swaps its sprite to match in the same
	/// call.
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
		// For player index 0 this is Player1.text under persistentDataPath, the same file
		// PokreniLevel reads.
		string putanja = Application.persistentDataPath + "/Player" + (activePlayerIndex + 1) + ".text";
		// The text is edited as a char array so that fixed-width fields can be overwritten in
		// place; the file keeps its length.
		char[] fajl = System.IO.File.ReadAllText(putanja).ToCharArray();
		int i = brojLevela - 1;
		// The highest level reached is kept with a max. If the file holds "007", finishing level 5
		// leaves 7; finishing level 9 writes "009". int.Parse throws if those three characters are
		// not digits.
		UpisiBroj(fajl, 20, 3, System.Math.Max(brojLevela, int.Parse(new string(fajl, 20, 3))));
		// The field at characters 23–25 is set to "000".
		UpisiBroj(fajl, 23, 3, 0);
		// The level just played is written to characters 41–43.
		UpisiBroj(fajl, 41, 3, brojLevela);
		// Each level owns three characters starting at 200 + 3i. For level 4, i is 3, so they are
		// 209, 210 and 211. This first one is set to '1'.
		fajl[200 + 3 * i] = '1';
		// The second character becomes '1' only when all sidro objects were found. It is never set
		// back to another value, so an earlier '1' remains.
		if (brojNadjenihSidraUOvomLevelu == UKUPAN_BROJ_SIDRA) fajl[201 + 3 * i] = '1';
		// The third character keeps the larger of this run's srce count and the stored digit; a
		// stored non-digit character gives a value outside 0–9.
		UpisiBroj(fajl, 202 + 3 * i, 1, System.Math.Max(brojNadjenihSrcaUOvomLevelu, fajl[202 + 3 * i] - '0'));
		// The best score takes seven digits at 1000 + 10i, so level 4 uses characters 1030–1036.
		// It is replaced only when the new score is higher.
		UpisiBroj(fajl, 1000 + 10 * i, 7, System.Math.Max(currentPlayerBrojPoena, int.Parse(new string(fajl, 1000 + 10 * i, 7))));
		// WriteAllText replaces the whole file with the edited characters.
		System.IO.File.WriteAllText(putanja, new string(fajl));
	}

	/// <summary>
	/// Writes the number right to left into brojCifara characters, padding with zeros. 42 into 3
	/// characters gives "042"; 12345 into 3 gives "345", because digits beyond the width are
	/// dropped.
	/// </summary>
	void UpisiBroj(char[] fajl, int pozicija, int brojCifara, int broj)
	{
		for (int k = brojCifara - 1; k >= 0; k--, broj /= 10) fajl[pozicija + k] = (char)('0' + broj % 10);
	}

	/// <summary>
	/// Tears the level down and hands control back to the map.
	/// </summary>
	void NapustiLevel()
	{
		SakrijSkrivenuPozadinu();
		LevelDeaktiviraj();
		// State 0 has no case in Update, so the level stays idle until PokreniLevel is called
		// again.
		stanjeIgreLevel13 = 0;
		// Find returns null if no active object is named "Mapa", and this call then throws.
		// SendMessage calls VratiSeNaMapu on every script attached to that object.
		GameObject.Find("Mapa").SendMessage("VratiSeNaMapu");
	}
}
