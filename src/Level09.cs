/*
 * Runs one hidden-object level. Update dispatches each frame on stanjeIgreLevel09, and every
 * screen (play, menus, albums, hidden location, finish) is a state that animates until its helper
 * reports done, then moves to the next state. PokreniLevel clears the per-run flags, draws fifteen
 * sought items into a shuffled queue and labels the first six. Dugme raycasts at the mouse with
 * whichever camera covers that point, refreshes the shared hits array and feeds each hit to hover
 * and press callbacks; in play, Pritisni turns presses into finds, points and button actions. On
 * completion SacuvajProgres rewrites fixed character positions of the player's file, and control
 * then returns to the map.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using UnityEngine.SocialPlatforms;



public partial class Level09 : MonoBehaviour
{

	public static string docpath;

	/// <summary>
	/// Camera that Dugme and MisUSkrivenojPozadini use to turn the mouse position into world
	/// coordinates while the pointer lies over the opened hidden location. The hidden location is
	/// centred at world x 10000, far from the main picture, so it needs its own camera.
	/// </summary>
	public Camera kameraZaSkrivenuPozadinu;

	public const float SIRINA_EKRANA = 2048;
	public const float VISINA_EKRANA = 1152;
	/// <summary>
	/// Size of the hidden location in world units. MisUSkrivenojPozadini uses half of each value:
	/// the mouse counts as inside when it is within 512 horizontally and 384 vertically of the
	/// hidden camera's centre.
	/// </summary>
	public const float VISINA_SKRIVENE_POZADINE = 768;
	public const float SIRINA_SKRIVENE_POZADINE = 1024;
	/// <summary>
	/// World centre of the hidden location. PromeniZumiranje adds the x value to the positions of
	/// hidden-location items (indices 30 to 39) so they land under kameraZaSkrivenuPozadinu. The y
	/// value is 0 and is not added.
	/// </summary>
	public const float POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU = 10000;
	public const float POZICIJA_Y_KAMERE_ZA_SKRIVENU_POZADINU = 0;

	public float trenutnaPozicijaXKamereZaSkrivenuPozadinu;
	public float trenutnaPozicijaYKamereZaSkrivenuPozadinu;

	public GameObject slikaZaIspisPredmeta;

	public GameObject slikaZaIspisPredmetaKadaPadaju;

	public GameObject slikaZaIspisPreostalogBrojaPredmeta;

	public GameObject slikaZaOstaleTextoveULevelu;
	/// <summary>
	/// DodajPoene writes the running total here, and PokreniLevel blanks it at the start of every
	/// run.
	/// </summary>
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


	/// <summary>
	/// hits is replaced on every Dugme call by the array that Physics2D.RaycastAll returns, so its
	/// length after that call is the number of colliders under the mouse, not 8. Igraj walks it
	/// again right after Dugme to see whether the pointer is over the port.
	/// </summary>
	public Image[] images = new Image[8];
	RaycastHit2D[] hits = new RaycastHit2D[8];

	const int BROJ_BAJTOVA_PODATAKA_O_PROGRESU_IGRACA = 8000;

	const int VISINA_KAMERE = 1152;

	const int UKUPAN_BROJ_NIVOA = 120;

	/// <summary>
	/// Item indices 0 to 29 belong to the main picture and 30 to 39 to the hidden location. This
	/// split decides the random range used in PokreniLevel, the loops in Pritisni and the ranges
	/// that PromeniZumiranje and SakrijSkrivenuPozadinu touch.
	/// </summary>
	const int UKUPAN_BROJ_PREDMETA = 40;

	const int UKUPAN_BROJ_PREDMETA_KOJI_SE_NALAZE_U_GLAVNOJ_SLICI = 30;

	const int UKUPAN_BROJ_PREDMETA_KOJI_SE_NALAZE_U_DRUGOJ_SLICI = 10;
	const int UKUPAN_BROJ_PREDMETA_KOJI_SE_TRAZE_I_KOJI_SE_VIDE_PRE_ZUMIRANJA = 30;
	const int UKUPAN_BROJ_PREDMETA_U_SKRIVENOJ_LOKACIJI = 10;

	/// <summary>
	/// Fifteen items are sought per run: twelve drawn from the main picture and three from the
	/// hidden location. Their order is kept in nizIndexaDaLiSeTraziDatiPredmet.
	/// </summary>
	const int UKUPAN_BROJ_PREDMETA_KOJI_SE_TRAZE = 15;

	/// <summary>
	/// Number of on-screen name labels. PostaviNatpis fills positions 0 to 5 of the queue, and
	/// NadjenPredmet pulls the next waiting item, at position 6, into a freed label.
	/// </summary>
	const int UKUPAN_BROJ_PREDMETA_KOJI_MOGU_DA_SE_TRAZE = 6;

	const int UKUPAN_BROJ_PREDMETA_KOJI_SE_TRAZE_U_GLAVNOJ_SLICI = 12;

	const int UKUPAN_BROJ_PREDMETA_KOJI_SE_TRAZE_U_DRUGOJ_SLICI = 3;

	/// <summary>
	/// Igraj writes every one of these ten textUMeniju rows for the time-out menu and blanks those
	/// without text. The leave-level prompt in Pritisni passes exactly ten strings.
	/// </summary>
	const int UKUPAN_BROJ_REDOVA_U_MENIJU = 10;

	// -------------------------------------------------------------------------------------
	//	LOKALIZACIJA											XXXXXXXXXXXXXXXXXXX
	// -------------------------------------------------------------------------------------

	public string stringZaIspisYouGotAPicture;

	public string stringZaLokalizacijuOff;

	/// <summary>
	/// Separator put between a count and its total, for example 2 + "/" + 3 gives "2/3" on the
	/// heart, item and anchor counters. Start sets the default only when the field is null.
	/// </summary>
	public string stringZaLokalizacijuPrikazaKoseCrteZaBrojPredmeta;

	/// <summary>
	/// Start takes this value from GameManager only when the scene leaves it null.
	/// </summary>
	public string stringZaLokalizacijuHiljada;

	public string stringTimeDveTacke;

	public string stringRELAXED;

	public string stringITEMS;

	// ---------------------------------------------------------------------------------------

	/* POZADINA ZA LEVEL *************/
	const int POZADINA_KOORDINATA_X = 0;
	const int POZADINA_KOORDINATA_Y = 0;
	public GameObject mustraPozadina;
	/// <summary>
	/// Instance of the main picture. PromeniZumiranje scales it to MAX_ZUMIRANJE at the origin when
	/// zoom is switched on.
	/// </summary>
	GameObject pozadina;
	/*********************************/


	// PODLOGA ZA HINT - POZADINA HINTA	XXXXXXXXXXXXXXX X X X X X X X X X X X X X X
	// -------------------------------------------------
	const int PODLOGA_ZA_HINT_KOORDINATA_X = -923;
	const int PODLOGA_ZA_HINT_KOORDINATA_Y = -486;
	public GameObject mustraPodlogaZaHint;
	GameObject podlogaZaHint;
	// -------------------------------------------------

	// PODLOGA ZA PREDIMETE	NA DNU EKRANA			XXXXXXXXXXXXXXX XXX
	// -------------------------------------------------
	const int PODLOGA_ZA_PREDMETE_KOORDINATA_X = 0;
	const int PODLOGA_ZA_PREDMETE_KOORDINATA_Y = -483;
	public GameObject mustraPodlogaZaImenaPredmeta;
	GameObject podlogaZaImenaPredmeta;
	// -------------------------------------------------

	// HINT	XXXXXX X X X X X X X X X X X X X X X X X X X
	// -------------------------------------------------
	const int HINT_KOORDINATA_X = -923;
	const int HINT_KOORDINATA_Y = -486;
	public GameObject slikaZaHint;
	public Button buttonZaHint;
	public ColorBlock theColor;
	public GameObject [] mustraHint;
	GameObject hintHint;
	const int BROJ_ZVEZDICA_ZA_HINT = 8;
	const float KASNJENJE_ZVEZDICE = 0.12f;
	const float POLUPRECNIK_KRUGA_ROTACIJE_ZVEZDICA_ZA_HINT = 50;

	/// <summary>
	/// Index of the item the running hint targets. NadjenPredmet cancels the hint when the item
	/// just found has this index.
	/// </summary>
	public int redniBrojPredmetaNaKojiPokazujeHint;

	public float trenutnoVremePunjenjaHint;

	float pocetnaPozicijaXHint;
	float pocetnaPozicijaYHint;
	float krajnjaPozicijaXHint;
	float krajnjaPozicijaYHint;
	float timeOfAnimationHintTotal;
	/// <summary>
	/// Set to true by Pritisni when the hint button code 101 comes back. NasilnoOkoncajHint is
	/// called on every path that must stop a hint: a find, the time-out screen, the finish screen
	/// and a new start.
	/// </summary>
	public bool hintUToku;
	const float UKUPNO_VREME_ANIMACIJE_HINT1 = 2f;
	const float UKUPNO_VREME_ANIMACIJE_HINT2 = 5f;
	const float VREME_OKRETANJA_ZVEZDICE_HINT2 = 0.38f;
	const float UKUPNO_VREME_ANIMACIJE_HINT3 = 7f;

	public bool animiranjeNadjenogPredmeta;
	/*********************************/



	// BACK TO MAIN MENU		XXXXXXXXXXXXXXXXX X X X
	// -------------------------------------------------
	const int BACK_TO_MAIN_MENU_KOORDINATA_X = 928;
	const int BACK_TO_MAIN_MENU_KOORDINATA_Y = -531;
	public GameObject [] mustraBackToMainMenu;
	GameObject backToMainMenu;
	// -------------------------------------------------


	// ALBUM ZIVOTINJA			XXXXXXXXXXXXXXXXX X X X
	// -------------------------------------------------
	const float ZIVOTINJA_KOORDINATA_X = -735;
	const float ZIVOTINJA_KOORDINATA_Y = -500;

	const float ALBUM_ZIVOTINJA_KOORDINATA_X = -735;
	const float ALBUM_ZIVOTINJA_KOORDINATA_Y = -493;
	public GameObject [] mustraAlbumZivotinja;
	GameObject albumZivotinja;
	// -------------------------------------------------


	// ALBUM BRODOVA			XXXXXXXXXXXXXXXXX X X X
	// -------------------------------------------------
	const float BROD_KOORDINATA_X = 735;
	const float BROD_KOORDINATA_Y = -500;

	const float ALBUM_BROD_KOORDINATA_X = 734;
	const float ALBUM_BROD_KOORDINATA_Y = -492;
	public GameObject [] mustraAlbumBrodova;
	GameObject albumBrodova;
	// -------------------------------------------------


	// ZOOM IN		XXXXXXXXXXXXXXXXXXXXXXXXXXXXX X X X X
	// -------------------------------------------------
	const int ZOOM_IN_KOORDINATA_X = 928;
	const int ZOOM_IN_KOORDINATA_Y = -460;
	public GameObject [] mustraZoomIn;
	GameObject zoomIn;
	GameObject zoomInSkrivenaLokacija;

	const float UKUPNO_VREME_ANIMACIJE_ZOOM_IN = 0.5f;
	/// <summary>
	/// PromeniZumiranje treats a zoom value above MIN_ZUMIRANJE as zoomed in, and a second press
	/// switches zoom off. Uvecaj applies MAX_ZUMIRANJE directly as the scale, so zoom has only the
	/// two levels 1 and 2.
	/// </summary>
	const float MIN_ZUMIRANJE = 1f;
	const float MAX_ZUMIRANJE = 2f;
	const float MAX_UDALJENOST_OD_IVICE_X_OSE_HINT_JURI_EKRAN = 150f;
	const float MAX_UDALJENOST_OD_IVICE_Y_OSE_HINT_JURI_EKRAN = 150f;
	const float MAX_POMERAJ_JURENJA_HINTA = 1000f;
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
	// -------------------------------------------------

	float pozadinaCentarXOsa;
	float pozadinaCentarYOsa;

	float skrivenaPozadinaCentarXOsa;
	float skrivenaPozadinaCentarYOsa;

	float PORT_DO_SKRIVENE_POZADINE_KOORDINATA_X;
	float PORT_DO_SKRIVENE_POZADINE_KOORDINATA_Y;


	float PORT_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X;
	float PORT_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y;

	/// <summary>
	/// Current position of the port to the hidden location. It is moved to the enlarged coordinates
	/// when zoom is on, and Pritisni copies it into the start position of the opening animation, so
	/// the hidden location grows out of wherever the port currently sits.
	/// </summary>
	float aktuelnaPozicijaXPortaDoSkrivenePozadine;
	float aktuelnaPozicijaYPortaDoSkrivenePozadine;

	float aktuelnaPozicijaXSkrivenePozadine;
	float aktuelnaPozicijaYSkrivenePozadine;

	float pocetnaPozicijaXSkrivenePozadine;
	float pocetnaPozicijaYSkrivenePozadine;

	float KRAJNJA_POZICIJA_X_SKRIVENE_POZADINE;


	// PORT DO SKRIVENE POZADINE	XXXXXXXXXXXXXXXXXXX X X X X X X X X X X X X X X X X X X X
	// -------------------------------------------------
	public GameObject [] mustraPortDoSkrivenePozadine;
	public GameObject mustraZvezdiceZaPortDoSkrivenePozadine;
	GameObject portDoSkrivenePozadine;
	GameObject krugZaVaranjePortaSkrivenePozadine;
	// -------------------------------------------------


	// SKRIVENA POZADINA	XX X X 
	// -------------------------------------------------
	// ---------------
	public bool skrivenaPozadinaAktivna; //	---->		PP potrebno
	// ---------------

	public GameObject mustraSkrivenaPozadina;
	public GameObject mustraOkvirSkrivenePozadine;
	GameObject skrivenaPozadina;
	GameObject okvirSkrivenePozadine;

	const float MAX_BRZINA_UDALJAVANJA_ZVEZDICE_DO_SKRIVENE_POZADINE = 30f;

	const int MAX_BROJ_ZVEZDICA_SKRIVENE_POZADINE = 30;
	const float TRAJANJE_ZVEZDICA_SKRIVENE_POZADINE = 1.5f;
	const float VREME_KADA_POCINJE_GASENJE_ZVEZDICE = 1f;
	const float MIN_CEKANJE_NA_SLEDECU_ZVEZDICU_SKRIVENE_POZADINE = 0.05f;
	const float MAX_CEKANJE_NA_SLEDECU_ZVEZDICU_SKRIVENE_POZADINE = 0.1f;

	const float MIN_SCALE_ZVEZDICE_SKRIVENE_POZADINE = 0.35f;
	const float MAX_SCALE_ZVEZDICE_SKRIVENE_POZADINE = 0.55f;

	const float MIN_POMERAJ_ZVEZDICE_SKRIVENE_POZADINE = 3f;
	const float MAX_POMERAJ_ZVEZDICE_SKRIVENE_POZADINE = 2f;

	const float POCETNA_MAX_UDALJENOST_ZVEZDICE_SKRIVENE_POZADINE_OD_MISA = 5;
	public bool animacijaUTokuBarJedneZvezdiceSkrivenePozadine;

	float protekloVremeOdPrethodneIspusteneZvezdice;
	float vremeCekanjaDoNaredneZvezdice;

	// -------------------------------------------------


	// PLAYER STATUS	XXXXXXXXXXXXXXXXXXXXXXXXXXXX X X X
	// -------------------------------------------------
	int currentPlayerBrojPoena;
	/// <summary>
	/// The int copy is public, while Igraj checks the float currentPlayerFloatPreostaloVreme.
	/// PokreniLevel sets the float to UKUPNO_VREME_IGRANJA_TIMED_MODE on each start.
	/// </summary>
	public int currentPlayerPreostaloVreme;
	float currentPlayerFloatPreostaloVreme;
	/// <summary>
	/// Digit read from character 37 of the player file. Only the value 0 lets the clock end the
	/// level in Igraj, so any other digit plays without a time-out.
	/// </summary>
	public int currentPlayerTimedRelaxedMode;
	// -------------------------------------------------

	const float SIRINA_ZA_ISPIS_IMENA_PREDMETA = 420;
	const float PROSECNA_SIRINA_SLOVA = 22;
	

	// MUSTRE PREDMETI KOJI KOJI SE TRAZE U LEVELU	XXXXXXXXXXXXXXXXXXX
	// -------------------------------------------------
	const float STANDARDNA_SIRINA_ZA_ISPIS_PREDMETA = 1;
	public GameObject[] mustraPredmeti;
	// -------------------------------------------------


	// MUSTRE PREDMETI KOJI SU CELI				XXXXXXXXXXXXXXXXXXXXXXXXXX
	// -------------------------------------------------
	public GameObject[] mustraPredmetiCeli;
	// -------------------------------------------------


	const float UKUPNO_VREME_ANIMIRANJA_FADE_IN = 0.25f;

	const float UKUPNO_VREME_ANIMIRANJA_FADE_IN_SKRIVENA_POZADINA = 0.25f;

	float timeOfAnimationFadeIn;

	float timeOfAnimationFadeInSkrivenaPozadina;

	// TEXT ZA ISPIS IMENA PREDMETA NA DNU EKRANA		XXXXXXXXXXXXXXXXXXXXXXXXXXX XX X X X X X X X X 

	// -------------------------------------------------
	// PODLOGA ZA IMENA PREDMETA NA DNU EKRANA
	public GameObject mustraPodlogaZaPrikazPredmeta;


	const float TOTAL_TIME_OF_ANIMATION = 0.25f;


	// -------------------------------------------------


	// ZVEZDICA ZA ISPIS HINTA	XXXXXXXXXXXXXXXXXXXXXX X X X X X X X X X X X X X X
	// -------------------------------------------------
	public GameObject mustraZvezdicaZaHint;
	// -------------------------------------------------



	// TABLICE ZA ISPIS SCORE I TIME	XXXXXXXXXXXXXXXXXXXXXXX X 
	// -------------------------------------------------
	const int SCORE_KOORDINATA_X = -697;
	const int SCORE_KOORDINATA_Y = 544;
	const int TIME_KOORDINATA_X = 697;
	const int TIME_KOORDINATA_Y = 544;
	public GameObject mustraScore;
	public GameObject mustraTime;
	GameObject score;
	GameObject time;
	const int SCORE_VELICINA_FONTA = 40;
	const int TIME_VELICINA_FONTA = 40;
	// -------------------------------------------------

	// KRUG ZA VARANJE

	public GameObject mustraKrugZaVaranje;

	public GameObject mustraKrugZaVaranjeSrce;
	public GameObject mustraKrugZaVaranjeSidro;



	// -------------------------------------------------
	const float UKUPNO_VREME_ANIMACIJE_FADE_IN_TABLE_SA_NATPISOM = 0.3f;



	// -------------------------------------------------



	// ISPIS TABLICA ZA TEXT I BROJ POENA	XXXXXXXXXXXXXXXXXXXXXX X X X X X X X X X X
	// -------------------------------------------------
	const int SCORE_TEXT_POMERAJ_X = 190;
	const int SCORE_TEXT_POMERAJ_Y = 53;
	const int TIME_TEXT_POMERAJ_X = 110;
	const int TIME_TEXT_POMERAJ_Y = 53;
	const float BRZINA_POMERANJA_POENA = 1200;

	const float UKUPNO_VREME_ANIMIRANJA_SCORE = 0.5f;

	public bool animiranjePoena;
	public bool animiranjeScore;
	public bool animiranjeZvezdicaPoen;


	const int MAX_BROJ_ZVEZDICA_PO_POENU = 100;
	const float MIN_SCALE_ZVEZDICA_POEN = 0.3f;
	const float MAX_SCALE_ZVEZDICA_POEN = 0.6f;
	const float VREME_ANIMIRANJA_ZVEZDICA_POEN = 2f;
	const float MINIMALNA_VREDNOST_PAUZA_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN = 0.003f;
	const float DELTA_TIME_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN = 0.03f;
	const float DELTA_POZICIJA_X_U_ODNOSU_NA_POENZVEZDICA_POEN = 20;
	const float DELTA_POZICIJA_Y_U_ODNOSU_NA_POENZVEZDICA_POEN = 20;
	const float BRZINA_PADANA_ZVEZDICA_POEN = 10;
	public GameObject[] mustraPrikazPoena;
	public GameObject mustraZvezdicaPoen;
	// -------------------------------------------------

	float timeOfAnimationScore;

	// 	SRCE	XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX	
	// -------------------------------------------------
	public GameObject [] mustraSrce;
	public GameObject [] mustraSrceCelo;
	/// <summary>
	/// Three hearts and three anchors exist per level. Pritisni walks both arrays with the same
	/// index, so these two counts must stay equal. ZavrsiLevel shows the heart or anchor star only
	/// when the full count was found.
	/// </summary>
	const int UKUPAN_BROJ_SRCA = 3;
	// -------------------------------------------------

	// 	SIDRO XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX	
	// -------------------------------------------------
	public GameObject [] mustraSidro;
	public GameObject [] mustraSidroCelo;
	const int UKUPAN_BROJ_SIDRA = 3;
	// -------------------------------------------------

	const float BRZINA_POMERANJA_POENA_SRCE_SIDRO = 1200;
	const int MAX_BROJ_ZVEZDICA_PO_POENU_SRCE_SIDRO = 100;
	const float MIN_SCALE_ZVEZDICA_POEN_SRCE_SIDRO = 0.3f;
	const float MAX_SCALE_ZVEZDICA_POEN_SRCE_SIDRO = 0.6f;

	// 	ZIVOTINJE	XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX	
	// -------------------------------------------------
	public GameObject [] mustraPrikazSidraZaBrodove; 
	public GameObject [] mustraZivotinje; 
	const int UKUPAN_BROJ_ZIVOTINJA = 9;
	// -------------------------------------------------

	// 	BRODOVI	XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX	
	// -------------------------------------------------
	public GameObject [] mustraBrodovi;
	const int UKUPAN_BROJ_BRODOVA = 3;
	// -------------------------------------------------

	int brojNadjenihPredmetaUOvomLevelu;
	/// <summary>
	/// Per-run counters behind the "n/total" texts in ispisPreostalogBrojaPredmeta: slot 0 for
	/// hearts, slot 2 for items and slot 3 for anchors. They also feed ZavrsiLevel and
	/// SacuvajProgres.
	/// </summary>
	int brojNadjenihSrcaUOvomLevelu;
	int brojAnimiranihZivotinjaUOvomLevelu;
	int brojNadjenihSidraUOvomLevelu;

	bool animacija1BrodovaUToku;
	bool animacija2BrodovaUToku;
	bool animacija3BrodovaUToku;

	bool otpoceloAnimiranjeBroda;

	float timeOfAnimation1Brodova;
	float timeOfAnimation2Brodova;
	float timeOfAnimation3Brodova;

	const float UKUPNO_VREME_ANIMIRANJA_ZIVOTINJA_1 = 0.3f;
	const float UKUPNO_VREME_ANIMIRANJA_ZIVOTINJA_2 = 2f;
	const float UKUPNO_VREME_ANIMIRANJA_ZIVOTINJA_3 = 0.3f;

	const float UKUPNO_VREME_ANIMIRANJA_BRODOVA_1 = 0.3f;
	const float UKUPNO_VREME_ANIMIRANJA_BRODOVA_2 = 2f;
	const float UKUPNO_VREME_ANIMIRANJA_BRODOVA_3 = 0.3f;


	// LEAVE CURRENT LEVEL PORUKA	XXXXXXXXXXXXXXXXXXXXX X X X X X X X X
	const float LEAVE_CURRENT_LEVEL_POZADINA_KOORDINATA_X = 0;
	const float LEAVE_CURRENT_LEVEL_POZADINA_KOORDINATA_Y = 0;
	public GameObject mustraLeaveCurrentLevelPozadina;
	GameObject leaveCurrentLevelPozadina;

	GameObject leaveCurrentLevelPozadinaSkrivenaLokacija;


	const float LEAVE_CURRENT_LEVEL_YES_KOORDINATA_X = -135;
	const float LEAVE_CURRENT_LEVEL_YES_KOORDINATA_Y = -160;
	public GameObject [] mustraLeaveCurrentLevelYes;
	GameObject leaveCurrentLevelYes;

	GameObject leaveCurrentLevelYesSkrivenaLokacija;


	const float LEAVE_CURRENT_LEVEL_NO_KOORDINATA_X = 135;
	const float LEAVE_CURRENT_LEVEL_NO_KOORDINATA_Y = -160;
	public GameObject [] mustraLeaveCurrentLevelNo;
	GameObject leaveCurrentLevelNo;

	GameObject leaveCurrentLevelNoSkrivenaLokacija;


	const float LEAVE_CURRENT_LEVEL_MENI_NASLOV_KOORDINATA_X = 0;
	const float LEAVE_CURRENT_LEVEL_MENI_NASLOV_KOORDINATA_Y = 150;

	const float LEAVE_CURRENT_LEVEL_MENI_PRVI_RED_KOORDINATA_X = 0;
	const float LEAVE_CURRENT_LEVEL_MENI_PRVI_RED_KOORDINATA_Y = 30;

	const float LEAVE_CURRENT_LEVEL_MENI_DRUGI_RED_KOORDINATA_X = 0;
	const float LEAVE_CURRENT_LEVEL_MENI_DRUGI_RED_KOORDINATA_Y = -30;

	const float UKUPNO_VREME_TRAJANJA_ANIMACIJE_LEAVE_CURRENT_LEVEL = 0.25f;

	float timeOfAnimationLeaveCurrentLevel;



	// TIMES UP PORUKA	XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX X X X X X X X X X X X X X
	// -------------------------------------------------
	const float TIMES_UP_POZADINA_KOORDINATA_X = 0;
	const float TIMES_UP_POZADINA_KOORDINATA_Y = 0;
	public GameObject mustraTimesUpPozadina;
	GameObject timesUpPozadina;

	GameObject timesUpPozadinaSkrivenaLokacija;

	const float TIMES_UP_TRY_AGAIN_KOORDINATA_X = 0;
	const float TIMES_UP_TRY_AGAIN_KOORDINATA_Y = -190;
	public GameObject [] mustraTimesUpTryAgain;
	GameObject timesUpTryAgain;

	GameObject timesUpTryAgainSkrivenaLokacija;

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

	float timeOfAnimationTimesUp;



	// LEVEL FINISHED	XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX X X X X X X X 
	// -------------------------------------------------
	const float LEVEL_FINISHED_POZADINA_KOORDINATA_X = 0;
	const float LEVEL_FINISHED_POZADINA_KOORDINATA_Y = 0;
	public GameObject mustraLevelFinishedPozadina;
	GameObject levelFinishedPozadina;

	const float LEVEL_FINISHED_CONTINUE_KOORDINATA_X = 0;
	const float LEVEL_FINISHED_CONTINUE_KOORDINATA_Y = -200;
	public GameObject [] mustraLevelFinishedContinue;
	GameObject levelFinishedContinue;
	
	// -------------------------------------------------

	const float LEVEL_FINISHED_NASLOV_KOORDINATA_X = 0;
	const float LEVEL_FINISHED_NASLOV_KOORDINATA_Y = 210;

	const float LEVEL_FINISHED_PRVI_RED_KOORDINATA_X = -210;
	const float LEVEL_FINISHED_PRVI_RED_KOORDINATA_Y = 125;

	const float LEVEL_FINISHED_DRUGI_RED_KOORDINATA_X = -460;
	const float LEVEL_FINISHED_DRUGI_RED_KOORDINATA_Y = 65;

	const float LEVEL_FINISHED_TRECI_RED_KOORDINATA_X = 460;
	const float LEVEL_FINISHED_TRECI_RED_KOORDINATA_Y = 65;

	const float LEVEL_FINISHED_CETVRTI_RED_KOORDINATA_X = -460;
	const float LEVEL_FINISHED_CETVRTI_RED_KOORDINATA_Y = 5;

	const float LEVEL_FINISHED_PETI_RED_KOORDINATA_X = 460;
	const float LEVEL_FINISHED_PETI_RED_KOORDINATA_Y = 5;

	const float LEVEL_FINISHED_ZVEZDICA_PREDMETI_KOORDINATA_X = -100;
	const float LEVEL_FINISHED_ZVEZDICA_PREDMETI_KOORDINATA_Y = -75;
	const float LEVEL_FINISHED_ZVEZDICA_SRCE_KOORDINATA_X = 0;
	const float LEVEL_FINISHED_ZVEZDICA_SRCE_KOORDINATA_Y = -75;
	const float LEVEL_FINISHED_ZVEZDICA_SIDRO_KOORDINATA_X = 100;
	const float LEVEL_FINISHED_ZVEZDICA_SIDRO_KOORDINATA_Y = -75;
	GameObject levelFinishedZvezdicaPredmetiGhost;
	GameObject levelFinishedZvezdicaSrceGhost;
	GameObject levelFinishedZvezdicaSidroGhost;
	GameObject levelFinishedZvezdicaPredmeti;
	GameObject levelFinishedZvezdicaSrce;
	GameObject levelFinishedZvezdicaSidro;

	public GameObject[] mustraLevelFinishedZvezdica;



	const float UKUPNO_VREME_TRAJANJA_ANIMACIJE_LEVEL_FINISHED = 0.25f;

	float timeOfAnimationLevelFinished;

	public GameObject levelFinishedSlikaZaPrikazSlike;
	const float LEVEL_FINISHED_DOBIJENA_SLIKA_OK_KOORDINATA_X = 307;
	const float LEVEL_FINISHED_DOBIJENA_SLIKA_OK_KOORDINATA_Y = -178;
	const float LEVEL_FINISHED_DOBIJENA_SLIKA_TEXT_KOORDINATA_X = -332;
	const float LEVEL_FINISHED_DOBIJENA_SLIKA_TEXT_KOORDINATA_Y = -178;
	public Text levelFinishedIspisTextaYouGotAPicture;
	const float UKUPNO_VREME_ANIMACIJE_LEVEL_FINISHED_DOBIJENA_SLIKA_ZOOM_IN_OUT = 0.3f;
	float timeOfAnimationLevelFinishedDobijenaSlika;
	public GameObject[] mustraLevelFinishedDobijenaSlikaPozadina;
	public GameObject[] mustraLevelFinishedDobijenaSlikaOK;

	GameObject levelFinishedDobijenaSlikaPozadina;
	GameObject levelFinishedDobijenaSlikaOK;




	// WATCH OUT PORUKA	XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX X X X X X X X X X X X X
	// -------------------------------------------------
	const float WATCH_OUT_POZADINA_KOORDINATA_X = 687;
	const float WATCH_OUT_POZADINA_KOORDINATA_Y = 50;
	public GameObject mustraWatchOutPozadina;
	GameObject watchOutPozadina;
	GameObject watchOutPozadinaSkrivenaLokacija;


	const float WATCH_OUT_OK_KOORDINATA_X = 687;
	const float WATCH_OUT_OK_KOORDINATA_Y = -140;
	public GameObject [] mustraWatchOutOK;
	GameObject watchOutOK;
	GameObject watchOutOKSkrivenaLokacija;


	const float WATCH_OUT_STRELICA_KOORDINATA_X = 697;
	const float WATCH_OUT_STRELICA_KOORDINATA_Y = 420;
	public GameObject mustraWatchOutStrelica;
	GameObject watchOutStrelica;
	GameObject watchOutStrelicaSkrivenaLokacija;
	float trenutnaPozicijaXWatchOutStrelica;
	float trenutnaPozicijaYWatchOutStrelica;
	const float WATCH_OUT_BRZINA_STRELICE = 10;
	const float AMPLITUDA_STRELICE = 20;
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

	float timeOfAnimationWatchOut;

	public bool watchOutJeAktiviran;



	// RELAXED MODE PORUKA	XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX
	// -------------------------------------------------
	const float RELAXED_MODE_POZADINA_KOORDINATA_X = 597;
	const float RELAXED_MODE_POZADINA_KOORDINATA_Y = 50;
	public GameObject mustraRelaxedModePozadina;
	GameObject relaxedModePozadina;

	GameObject relaxedModePozadinaSkrivenaLokacija;


	const float RELAXED_MODE_OK_KOORDINATA_X = 597;
	const float RELAXED_MODE_OK_KOORDINATA_Y = -210;
	public GameObject [] mustraRelaxedModeOK;
	GameObject relaxedModeOK;

	GameObject relaxedModeOKSkrivenaLokacija;


	const float RELAXED_MODE_TOGLE_KOORDINATA_X = 487;
	const float RELAXED_MODE_TOGLE_KOORDINATA_Y = -120;

	public GameObject slikaZaLevelTimedRelaxedMode;
    public Toggle levelTimedRelaxedModeToggle;
	public GameObject [] mustraRelaxedModeToggleSkrivenaLokacija;
	GameObject relaxedModeToggleSkrivenaLokacija;
	public LevelTimedRelaxedModeScript levelTimedRelaxedModeScript;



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

	float timeOfAnimationRelaxedMode;



	// LEVEL COMPLETED	XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX
    // -------------------------------------------------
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
	const float AMPLITUDA_PUTANJE_ZVEZDICE_SCORE_TIME = 500f;
	const float UKUPNO_VREME_ANIMIRANJA_JEDNE_ZVEZDICE_SCORE_TIME = 1.5f;
	const float VREME_IZMEDJU_SUSEDNIH_ZVEZDICA = 0.1f;
	const int BROJ_POENA_ZA_JEDNU_SEKUNDU = 1;
	const int BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU = 4000;
	const int VREME_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU = 400;
	const float UVECANJE_ZVEZDICE123 = 1.1f;
	const float MIN_ALPHA_ZVEZDICE123 = 0.5f;
	const float UKUPNO_VREME_ANIMIRANJA_ZVEZDICA123 = 0.5f;

	const float UKUPNO_VREME_ANIMIRANJA_PRIKAZA_BROJA_NADJENIH_PREDMETA_TEXT_SRCE_SIDRO = 1f;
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
	const int MAX_BROJ_ZVEZDICA_IZ_SCORE_LEVEL_COMPLETED = 300;
	const float POCETNA_POZICIJA_ZVEZDICE_IZ_SCORE_KOORDINATA_X = -697;
	const float POCETNA_POZICIJA_ZVEZDICE_IZ_SCORE_KOORDINATA_Y = 544;
	const int MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED = 1000;
	const float POCETNA_POZICIJA_ZVEZDICE_IZ_TIME_KOORDINATA_X = 697;
	const float POCETNA_POZICIJA_ZVEZDICE_IZ_TIME_KOORDINATA_Y = 544;
	public GameObject mustraZvezdicaScore;
	public GameObject mustraZvezdicaTime;

	const int MAX_BROJ_FREJMOVA_ZA_CEKANJE = 20000;
	int indexZaCekanje;
	// -------------------------------------------------
	




	// KLIK U PRAZNO  XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX
    //	--------------------------------------------
	const float UKUPNO_VREME_ANIMACIJE_KLIK_U_PRAZNO = 0.4f;
	const float POCETNA_VELICINA_KLIK_U_PRAZNO = 0.0f;
	const float POCETNA_ALPHA_KLIK_U_PRAZNO = 0.0f;
	float klikUPraznoKoordinataX;
	float klikUPraznoKoordinataY;
	float klikUPraznoSkriveneLokacijeKoordinataX;
	float klikUPraznoSkriveneLokacijeKoordinataY;
	public GameObject mustraKlikUPrazno;
	GameObject klikUPrazno;
	GameObject klikUPraznoSkriveneLokacije;
	float timeOfAnimationKlikUPrazno;
	bool animacijaUTokuKlikUPrazno;
	// --------------------------------------------


	// PP --------------------------------------------
	bool ppAnimacijaUTokuBarJedneZvezdiceSkrivenePozadine;
	const float PP_VREME_NAKON_KOGA_POKAZUJEMO_SKRIVENU_POZADINU = 20f;
	const float PP_VREME_CEKANJA_DO_NAREDNE_ZVEZDICE = 0.02f;
	const int PP_BROJ_ZVEZDICA_KOJE_ISPUSTAMO = 10;
	float ppProtekloVremeOdPocetkaPrethodnogPrikazivanjaSkrivenePozadine;
	// -----------------------------------------------



	// MUSTRE ZIVOTINJA	XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX
	// --------------------------------------------
	const float MAX_OSVETLJENJE = 1f;
	const float MIN_OSVETLJENJE = 0f;
	const float SIRINA_ZA_ISPIS_IMENA_ZIVOTINJE = 330;
	const float PROSECNA_SIRINA_SLOVA_ZIVOTINJE = 20;
	const float UKUPNO_VREME_ANIMIRANJA_FADE_IN_ZIVOTONJA = 0.25f;


	// ZIVOTINJA STRELICA PREVIOS		XXXXXX X X X X XX X X X X X X X X X X X X X 
	// --------------------------------------------
	public GameObject mustraPodlogaZaPrikazZivotinja;
	const int ZIVOTINJE_STRELICA_PREVIOUS_POZICIJA_X = -870;
	const int ZIVOTINJE_STRELICA_PREVIOUS_POZICIJA_Y = 0;
	public GameObject [] mustraZivotinjeStrelicaPrevious;
	GameObject podlogaZaPrikazZivotinja;
	GameObject zivotinjeStrelicaPrevious;



	// ZIVOTINJA STRELICA NEXT			XXXXXXX X X X X X X X X X X X X X X X X X X X
	// --------------------------------------------
	const int ZIVOTINJE_STRELICA_NEXT_POZICIJA_X = 870;
	const int ZIVOTINJE_STRELICA_NEXT_POZICIJA_Y = 0;
	public GameObject [] mustraZivotinjeStrelicaNext;
	GameObject zivotinjeStrelicaNext;



	// ZIVOTINJA BACK					XXXXXX X X X X X X X X X X XX X X X X X X X X X 
	// --------------------------------------------
	const int ZIVOTINJE_BACK_POZICIJA_X = -5;
	const int ZIVOTINJE_BACK_POZICIJA_Y = -500;
	public GameObject [] mustraZivotinjeBack;
	GameObject zivotinjeBack;
	const int UKUPAN_BROJ_LEVELA_U_MAPI = 60;



	// ZIVOTINJA ALBUM  XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX X X X X X X X X X X 
	// --------------------------------------------
	// ISPIS IMENA ZIVOTINJO
	public GameObject slikaZaIspisImenaZivotinja;
	const int UKUPAN_BROJ_SVIH_ZIVOTINJA = 180;
	const int BROJ_ZIVOTINJA_PO_STRANICI = 18;
	const int BROJ_LISTOVA_ZIVOTINJA = 10;
	const int POMERAJ_IMENA_ZIVOTINJE_X = 0;
	const int POMERAJ_IMENA_ZIVOTINJE_Y = -140;
	const float UVECANJE_ZIVOTINJE = 1;
	// Z0
	const int POZ_X_Z0 = -700;
	const int POZ_Y_Z0 = 340;
	// Z1
	const int POZ_X_Z1 = -450;
	const int POZ_Y_Z1 = 340;
	// Z2
	const int POZ_X_Z2 = -200;
	const int POZ_Y_Z2 = 340;
	// Z3
	const int POZ_X_Z3 = -700;
	const int POZ_Y_Z3 = 40;
	// Z4
	const int POZ_X_Z4 = -450;
	const int POZ_Y_Z4 = 40;
	// Z5
	const int POZ_X_Z5 = -200;
	const int POZ_Y_Z5 = 40;
	// Z6
	const int POZ_X_Z6 = -700;
	const int POZ_Y_Z6 = -260;
	// Z7
	const int POZ_X_Z7 = -450;
	const int POZ_Y_Z7 = -260;
	// Z8
	const int POZ_X_Z8 = -200;
	const int POZ_Y_Z8 = -260;
	// Z9
	const int POZ_X_Z9 = 190;
	const int POZ_Y_Z9 = 340;
	// Z10
	const int POZ_X_Z10 = 440;
	const int POZ_Y_Z10 = 340;
	// Z11
	const int POZ_X_Z11 = 690;
	const int POZ_Y_Z11 = 340;
	// Z12
	const int POZ_X_Z12 = 190;
	const int POZ_Y_Z12 = 40;
	// Z13
	const int POZ_X_Z13 = 440;
	const int POZ_Y_Z13 = 40;
	// Z14
	const int POZ_X_Z14 = 690;
	const int POZ_Y_Z14 = 40;
	// Z15
	const int POZ_X_Z15 = 190;
	const int POZ_Y_Z15 = -260;
	// Z16
	const int POZ_X_Z16 = 440;
	const int POZ_Y_Z16 = -260;
	// Z17
	const int POZ_X_Z17 = 690;
	const int POZ_Y_Z17 = -260;
	int aktivnaStranicaZivotinje;
	float timeOfAnimationPrikazZivotinja;
	public GameObject [] mustraZivotinjeAlbum;
	public GameObject [] mustraZivotinjeAlbumSilueta;
	// --------------------------------------------



	// MUSTRE BRODOVI  XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX XX X X X X X X X X X X X X 
	// --------------------------------------------
	// ISPIS IMENA BRODOVA
	public GameObject slikaZaIspisImenaBrodova;
	const float SIRINA_ZA_ISPIS_IMENA_BRODOVA = 400;
	const float PROSECNA_SIRINA_SLOVA_BRODOVA = 20;
	const float UKUPNO_VREME_ANIMIRANJA_FADE_IN_BRODOVA = 0.25f;
	const int BRODOVI_STRELICA_PREVIOUS_POZICIJA_X = -870;
	const int BRODOVI_STRELICA_PREVIOUS_POZICIJA_Y = 0;
	const int BRODOVI_STRELICA_NEXT_POZICIJA_X = 870;
	const int BRODOVI_STRELICA_NEXT_POZICIJA_Y = 0;
	const int BRODOVI_BACK_POZICIJA_X = -5;
	const int BRODOVI_BACK_POZICIJA_Y = -500;
	const int UKUPAN_BROJ_SVIH_BRODOVA = 60;
	const int BROJ_BRODOVA_PO_STRANICI = 12;
	const int BROJ_LISTOVA_BRODOVA = 5;
	const int POMERAJ_IMENA_BRODOVA_X = 0;
	const int POMERAJ_IMENA_BRODOVA_Y = -140;
	const float UVECANJE_BRODOVA = 1;
	// B0
	const int POZ_X_B0 = -650;
	const int POZ_Y_B0 = 330;
	// B1
	const int POZ_X_B1 = -250;
	const int POZ_Y_B1 = 330;
	// B2
	const int POZ_X_B2 = -650;
	const int POZ_Y_B2 = 30;
	// B3
	const int POZ_X_B3 = -250;
	const int POZ_Y_B3 = 30;
	// B4
	const int POZ_X_B4 = -650;
	const int POZ_Y_B4 = -270;
	// B5
	const int POZ_X_B5 = -250;
	const int POZ_Y_B5 = -270;
	// B6
	const int POZ_X_B6 = 240;
	const int POZ_Y_B6 = 330;
	// B7
	const int POZ_X_B7 = 640;
	const int POZ_Y_B7 = 330;
	// B8
	const int POZ_X_B8 = 240;
	const int POZ_Y_B8 = 30;
	// B9
	const int POZ_X_B9 = 640;
	const int POZ_Y_B9 = 30;
	// B10
	const int POZ_X_B10 = 240;
	const int POZ_Y_B10 = -270;
	// B11
	const int POZ_X_B11 = 640;
	const int POZ_Y_B11 = -270;
	// -------------------------------------------------
	int aktivnaStranicaBrodova;
	float timeOfAnimationPrikazBrodova;
	public GameObject mustraPodlogaZaPrikazBrodova;
	public GameObject [] mustraBrodoviStrelicaPrevious;
	public GameObject [] mustraBrodoviStrelicaNext;
	public GameObject [] mustraBrodoviBack;
	public GameObject [] mustraBrodoviAlbum;
	public GameObject [] mustraBrodoviAlbumSilueta;
	GameObject podlogaZaPrikazBrodova;
	GameObject brodoviStrelicaPrevious;
	GameObject brodoviStrelicaNext;
	GameObject brodoviBack;

	// -------------------------------------------------

	// STANJE NIVOA: 0 nije na ekranu, 1 igra, 2-5 napustanje nivoa, 6-8 album, 11-13 skrivena pozadina, 14-15 isteklo vreme, 20 nivo zavrsen, 21 dobijena slika
	public int stanjeIgreLevel09;
	/// <summary>
	/// Selects the ships album (true) or the animals album (false) for states 6 to 8. Pritisni sets
	/// it from button code 104 versus 103 before entering state 6.
	/// </summary>
	private bool prikazBrodova;

	/// <summary>
	/// Null fields get their defaults before InitLevel builds the level objects. LevelDeaktiviraj
	/// then hides everything, so the level stays invisible in state 0 until PokreniLevel is called.
	/// </summary>
	void Start()
	{
		// vrednosti koje scena ne zadaje
		stringZaLokalizacijuPrikazaKoseCrteZaBrojPredmeta ??= "/";
		// The thousands-separator string comes from GameManager's static field when the scene
		// supplies none.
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
	/// Resets a run and enters play. It is also the restart path from the time-out screen, so it
	/// clears zoom, hint, score and all flag arrays, because the previous run's values would
	/// otherwise carry over.
	/// </summary>
	public void PokreniLevel(int brojLevela)
	{
		// Sets the brojLevela field, which SacuvajProgres and the Try-again restart read later.
		PostaviBrojLevelaIPreostaloVreme(brojLevela);
		// The player index is zero-based, while the file name is one-based: index 0 opens
		// "Player1.text". An object named MenuScript must exist in the scene, or Find returns null
		// and the call throws.
		activePlayerIndex = GameObject.Find("MenuScript").GetComponent<MenuScript>().activePlayerIndex;
		// Character 37 of the player's file is turned into a number by subtracting '0', so '0'
		// gives 0 and '1' gives 1. A missing file or a file shorter than 38 characters throws
		// here.
		currentPlayerTimedRelaxedMode = System.IO.File.ReadAllText(Application.persistentDataPath + "/Player" + (activePlayerIndex + 1) + ".text")[37] - '0';
		// Zoom and any running hint are cleared before the positions and flags are reset, so a
		// restart does not keep a zoomed scale or a half-finished hint animation.
		IskljuciZumiranje();
		NasilnoOkoncajHint();
		currentPlayerBrojPoena = 0;
		// The score text is blanked rather than set to "0" until the first points arrive through
		// DodajPoene.
		textScore.text = "";
		// In these flag arrays 1 means sought or found. Array.Clear zeroes them so the random draw
		// below starts with no item marked.
		System.Array.Clear(currentPlayerDaLiSeTraziDatiPredmet, 0, UKUPAN_BROJ_PREDMETA);
		System.Array.Clear(currentPlayerDaLiJeNadjenDatiPredmet, 0, UKUPAN_BROJ_PREDMETA);
		System.Array.Clear(currentPlayerDaLiJeNadjenoDatoSrce, 0, UKUPAN_BROJ_SRCA);
		System.Array.Clear(currentPlayerDaLiJeNadjenoDatoSidro, 0, UKUPAN_BROJ_SIDRA);
		// 12 trazenih predmeta iz glavne slike i 3 iz skrivene pozadine, izmesani; prvih 6 je ispisano
		for (int k = 0; k < UKUPAN_BROJ_PREDMETA_KOJI_SE_TRAZE; k++)
		{
			// Queue positions 0 to 11 draw from the main picture, [0,30), and positions 12 to 14
			// from the hidden location, [30,40). UnityEngine.Random.Range with int arguments
			// excludes the upper bound.
			int i;
			// The draw repeats until it hits an index not yet marked as sought. This always ends
			// because only 12 of 30 and 3 of 10 indices are needed.
			do i = k < UKUPAN_BROJ_PREDMETA_KOJI_SE_TRAZE_U_GLAVNOJ_SLICI ? UnityEngine.Random.Range(0, UKUPAN_BROJ_PREDMETA_KOJI_SE_NALAZE_U_GLAVNOJ_SLICI) : UnityEngine.Random.Range(UKUPAN_BROJ_PREDMETA_KOJI_SE_NALAZE_U_GLAVNOJ_SLICI, UKUPAN_BROJ_PREDMETA);
			while (currentPlayerDaLiSeTraziDatiPredmet[i] == 1);
			currentPlayerDaLiSeTraziDatiPredmet[i] = 1;
			// Inside-out shuffle: the new index goes to a random position m in 0..k, and whatever
			// stood there moves to the end, position k. For example, with k=1 and m=0, the first
			// pick moves to slot 1 and the new pick takes slot 0. Hidden-location items can
			// therefore appear anywhere in the queue, even though they are drawn last.
			int m = UnityEngine.Random.Range(0, k + 1);
			nizIndexaDaLiSeTraziDatiPredmet[k] = nizIndexaDaLiSeTraziDatiPredmet[m];
			nizIndexaDaLiSeTraziDatiPredmet[m] = i;
		}
		// Only the first six queue positions become visible labels. The rest wait in order until
		// NadjenPredmet pulls them forward.
		for (int k = 0; k < UKUPAN_BROJ_PREDMETA_KOJI_MOGU_DA_SE_TRAZE; k++) PostaviNatpis(k);
		currentPlayerFloatPreostaloVreme = UKUPNO_VREME_IGRANJA_TIMED_MODE;
		PostaviTrenutnoVremePunjenjaHint(false);
		// The level objects are activated before the state is set to 1, so Igraj never runs
		// against hidden objects.
		LevelAktiviraj(false, 0);
		stanjeIgreLevel09 = 1;
	}

	void Update()
	{
		// The same opaque white is passed as both colour arguments to the leave-level and time-out
		// fades.
		Color bela = new Color(1, 1, 1, 1);
		switch (stanjeIgreLevel09)
		{
			case 1: // igra u glavnoj slici
			case 12: // igra u skrivenoj pozadini
				Igraj();
				break;
			case 2: // napustanje nivoa: fade in
				{
					// Each fade helper returns true on the frame its animation is complete, and
					// only then does the state advance.
					bool uspesno = LevelFadeInLeaveCurrentLevel(bela, bela);
					if (uspesno) stanjeIgreLevel09 = 3;
				}
				break;
			case 3: // Yes (1) ili No (2)
				{
					// A return of 0 means nothing was pressed this frame. The prompt codes 1 and 2
					// map through 3 + dugme to states 4 and 5.
					int dugme = Dugme(MouseOverLeaveCurrentLevel, MouseNotOverLeaveCurrentLevel, PritisnutoDugmeLeaveCurrentLevel, 0);
					if (dugme > 0)
					{
						// The shared leave-level timer is zeroed so the fade-out in states 4 and 5
						// starts from the beginning.
						SetTimeOfAnimationLeaveCurrentLevelToZero();
						stanjeIgreLevel09 = 3 + dugme;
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
						// State 4 leaves for the map. State 5 returns to 12 when the hidden
						// location was open when the prompt appeared, otherwise to 1.
						if (stanjeIgreLevel09 == 4) NapustiLevel(); else stanjeIgreLevel09 = skrivenaPozadinaAktivna ? 12 : 1;
					}
				}
				break;
			case 6: // album: fade in
				{
					bool uspesno = prikazBrodova ? PrikazBrodovaAnimirajFadeInElemenata() : PrikazZivotinjaAnimirajFadeInElemenata();
					if (uspesno) stanjeIgreLevel09 = 7;
				}
				break;
			case 7: // album: Previous (1), Next (2), Back (3)
				{
					// A "nothing" value of -10 means the first hit under the mouse on a click
					// decides the result, even if its callback returns 0, because Dugme stops
					// asking once the code differs from -10. With 0 as the "nothing" value, a 0
					// from one hit lets the next hit try.
					int dugme = prikazBrodova ? Dugme(PrikazBrodovaMouseOver, PrikazBrodovaMouseNotOver, PrikazBrodovaPritisnutoDugme, -10) : Dugme(PrikazZivotinjaMouseOver, PrikazZivotinjaMouseNotOver, PrikazZivotinjaPritisnutoDugme, -10);
					if (dugme == 1) { if (prikazBrodova) PrikazBrodovaPrevious(); else PrikazZivotinjaPrevious(); }
					if (dugme == 2) { if (prikazBrodova) PrikazBrodovaNext(); else PrikazZivotinjaNext(); }
					if (dugme == 3)
					{
						// Both album timers are zeroed because only one album is open and
						// resetting the other is harmless. The fade-out in state 8 then starts
						// from zero.
						MapaSetTimeOfAnimationPrikazBrodovaToZero();
						MapaSetTimeOfAnimationPrikazZivotinjaToZero();
						stanjeIgreLevel09 = 8;
					}
				}
				break;
			case 8: // album: fade out
				{
					bool uspesno = prikazBrodova ? PrikazBrodovaAnimirajFadeOutElemenata() : PrikazZivotinjaAnimirajFadeOutElemenata();
					if (uspesno)
					{
						// Both albums are deactivated and play resumes in the main picture,
						// because Pritisni hid the hidden location before opening an album.
						MapaDeaktivirajPrikazBrodova();
						MapaDeaktivirajPrikazZivotinja();
						stanjeIgreLevel09 = 1;
					}
				}
				break;
			case 11: // skrivena pozadina se otvara
				{
					// Opening animation of the hidden location. Once SkrivenaPozadinaUvecavaj
					// reports done, play continues inside it in state 12.
					bool uspesno = SkrivenaPozadinaUvecavaj();
					if (uspesno) stanjeIgreLevel09 = 12;
				}
				break;
			case 13: // skrivena pozadina se zatvara
				{
					bool uspesno = SkrivenaPozadinaUmanjuj();
					if (uspesno)
					{
						// SakrijSkrivenuPozadinu runs only after the shrinking animation ends, so
						// the objects stay visible while they animate.
						SakrijSkrivenuPozadinu();
						stanjeIgreLevel09 = 1;
					}
				}
				break;
			case 14: // isteklo vreme: fade in
				{
					bool uspesno = LevelFadeInTimesUp(bela, bela);
					if (uspesno) stanjeIgreLevel09 = 15;
				}
				break;
			case 15: // Try again
				// Try again deactivates the level and calls PokreniLevel with the same brojLevela.
				// This draws a new random set of sought items rather than repeating the last one.
				if (Dugme(MouseOverTimesUp, MouseNotOverTimesUp, PritisnutoDugmeTimesUp, 0) == 1)
				{
					LevelDeaktiviraj();
					PokreniLevel(brojLevela);
				}
				break;
			case 20: // nivo zavrsen: Continue vodi na mapu, a na prva dva pojavljivanja nivoa najpre na dobijenu sliku
				// The Continue screen has no hover effect: the hover callback always answers false
				// and the not-over action does nothing. Only a press on levelFinishedContinue
				// returns 1.
				if (Dugme(xxx => false, () => { }, xxx => xxx == levelFinishedContinue ? 1 : 0, 0) == 1)
				{
					if (DaLiImaSlike()) PrikaziDobijenuSliku(); else NapustiLevel();
				}
				break;
			case 21: // dobijena slika: OK vodi na mapu
				// MouseOverDobijenaSlikaOK also serves as the not-over action. Called with null it
				// never matches the OK object, so it puts back the normal sprite at index 0.
				if (Dugme(MouseOverDobijenaSlikaOK, () => MouseOverDobijenaSlikaOK(null), xxx => xxx == levelFinishedDobijenaSlikaOK ? 1 : 0, 0) == 1) NapustiLevel();
				break;
		}
	}

	/// <summary>
	/// Per-frame play loop for states 1 and 12. Timers and animations advance first, then Dugme
	/// reads the mouse, and last come the completion and time-out checks, so a press in this frame
	/// already counts toward completion.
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
		// This relies on Dugme having just refreshed hits. When the pointer is over the port, the
		// port's star animation is started, whether or not a button is pressed.
		foreach (RaycastHit2D hit in hits) if (hit.collider.gameObject == portDoSkrivenePozadine) AktivirajAnimiranjeZvezdicaSkrivenePozadine();
		// pritisak van otvorene skrivene pozadine je zatvara
		if (dugme == 0 && Input.GetMouseButtonDown(0) && stanjeIgreLevel09 == 12 && !MisUSkrivenojPozadini())
		{
			// A press that no object handled, in state 12 and outside the hidden rectangle, closes
			// the hidden location. The fade timer is zeroed so SkrivenaPozadinaUmanjuj runs from
			// its start in state 13.
			timeOfAnimationFadeInSkrivenaPozadina = 0;
			stanjeIgreLevel09 = 13;
		}
		// Completion is checked before the clock, so a run that finds its last item in the frame
		// where time reaches zero counts as completed.
		if (LevelCompleted())
		{
			ZavrsiLevel();
		}
		else if (currentPlayerTimedRelaxedMode == 0 && currentPlayerFloatPreostaloVreme <= 0)
		{
			// Time is up only in timed mode (value 0). The hidden location is closed and the hint
			// stopped before the time-out menu is laid over the picture.
			SakrijSkrivenuPozadinu();
			NasilnoOkoncajHint();
			string[] s = { "Time's up", "Try again to find all the items in time." };
			// Row 0 is the title, at font size 50 and y 200. Every other row uses size 40 and y
			// 120, but only row 1 has text here; the rest are blank.
			for (int i = 0; i < UKUPAN_BROJ_REDOVA_U_MENIJU; i++)
			{
				textUMeniju[i].text = i < s.Length ? s[i] : "";
				textUMeniju[i].fontSize = i == 0 ? 50 : 40;
				textUMeniju[i].transform.localPosition = new Vector3(0, i == 0 ? TIMES_UP_MENI_NASLOV_KOORDINATA_Y : TIMES_UP_MENI_PRVI_RED_KOORDINATA_Y, 1);
			}
			timesUpPozadina.SetActive(true);
			timesUpTryAgain.SetActive(true);
			slikaZaMenijeULevelu.SetActive(true);
			// The time-out timer is zeroed so the fade-in of state 14 starts from the beginning.
			SetTimeOfAnimationTimesUpToZero();
			stanjeIgreLevel09 = 14;
		}
	}

	// objekti pod misem se nude redom dok jedan ne odgovori; vraca kod pritisnutog dugmeta ili nista
	int Dugme(System.Func<GameObject, bool> mouseOver, System.Action mouseNotOver, System.Func<GameObject, int> pritisnuto, int nista)
	{
		// The hidden camera is used only while the hidden location is active and the mouse is
		// inside its rectangle. Everywhere else the main camera maps the mouse into world space.
		Camera kamera = MisUSkrivenojPozadini() ? kameraZaSkrivenuPozadinu : Camera.main;
		// A raycast with a zero direction is a point query: it returns every 2D collider at the
		// mouse's world point. The result replaces the hits field for the rest of this frame.
		hits = Physics2D.RaycastAll(kamera.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
		bool iznad = false;
		int kod = nista;
		// The hover callback is asked hit by hit until one returns true. The press callback runs
		// only on the frame the left button goes down, and only until one hit gives a code other
		// than nista.
		foreach (RaycastHit2D hit in hits)
		{
			GameObject xxx = hit.collider.gameObject;
			if (!iznad) iznad = mouseOver(xxx);
			if (kod == nista && Input.GetMouseButtonDown(0)) kod = pritisnuto(xxx);
		}
		// The not-over action runs when no hit claimed hover, including when nothing at all is
		// under the mouse.
		if (!iznad) mouseNotOver();
		return kod;
	}

	bool MisUSkrivenojPozadini()
	{
		// When the hidden location is closed, the mouse is never treated as inside it, so Dugme
		// keeps using the main camera.
		if (!skrivenaPozadinaAktivna) return false;
		Vector3 p = kameraZaSkrivenuPozadinu.ScreenToWorldPoint(Input.mousePosition);
		// Rectangle test around the hidden camera's centre. For example, world point (10400, -300)
		// gives 400 <= 512 and 300 <= 384, so it is inside; (10600, 0) gives 600 > 512, so it is
		// outside.
		return Mathf.Abs(p.x - POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU) <= SIRINA_SKRIVENE_POZADINE / 2 && Mathf.Abs(p.y - POZICIJA_Y_KAMERE_ZA_SKRIVENU_POZADINU) <= VISINA_SKRIVENE_POZADINE / 2;
	}

	// pritisak u igri: 1 kada ga nivo obradi; van otvorene skrivene pozadine odgovaraju samo dugmad
	int Pritisni(GameObject xxx)
	{
		// True only in state 12 with the mouse outside the hidden rectangle. In that case
		// main-picture items, hearts and anchors are ignored and only the buttons below respond.
		bool vanSkrivenePozadine = stanjeIgreLevel09 == 12 && !MisUSkrivenojPozadini();
		// The result is taken as an item index when it is zero or more. The main-picture loop
		// below can replace it with a sought main item under the mouse.
		int i = PritisnutoDugmeSkrivenaPozadinaIznadPredmeta(xxx);
		for (int k = 0; k < UKUPAN_BROJ_PREDMETA_KOJI_SE_NALAZE_U_GLAVNOJ_SLICI; k++)
		{
			// Only items marked as sought count. A press on any other visible item falls through
			// to the heart, anchor and button checks.
			if (predmeti[k] == xxx && currentPlayerDaLiSeTraziDatiPredmet[k] == 1 && !vanSkrivenePozadine) i = k;
		}
		if (i >= 0)
		{
			NadjenPredmet(i);
			return 1;
		}
		// One index serves both hearts and anchors because both arrays hold three entries. The
		// loop does not run at all when the press is outside an open hidden location.
		for (int k = 0; k < UKUPAN_BROJ_SRCA && !vanSkrivenePozadine; k++)
		{
			if (srce[k] == xxx)
			{
				currentPlayerDaLiJeNadjenoDatoSrce[k] = 1;
				srce[k].SetActive(false);
				DodajPoene(brojPoenaPredmetaSrce[k]);
				// The counter is pre-incremented before it is joined into the text, so the first
				// heart found shows "1/3".
				ispisPreostalogBrojaPredmeta[0].text = ++brojNadjenihSrcaUOvomLevelu + stringZaLokalizacijuPrikazaKoseCrteZaBrojPredmeta + UKUPAN_BROJ_SRCA;
				return 1;
			}
			if (sidro[k] == xxx)
			{
				currentPlayerDaLiJeNadjenoDatoSidro[k] = 1;
				sidro[k].SetActive(false);
				DodajPoene(brojPoenaPredmetaSidro[k]);
				// The count before increment selects which anchor marker appears: the first anchor
				// found activates marker 0, and the third activates marker 2.
				prikazSidraZaBrodove[brojNadjenihSidraUOvomLevelu].SetActive(true);
				ispisPreostalogBrojaPredmeta[3].text = ++brojNadjenihSidraUOvomLevelu + stringZaLokalizacijuPrikazaKoseCrteZaBrojPredmeta + UKUPAN_BROJ_SIDRA;
				return 1;
			}
		}
		// The port opens the hidden location only when it is closed. A press on it while the
		// location is already open continues to the zoom and button checks.
		if (portDoSkrivenePozadine == xxx && !skrivenaPozadinaAktivna)
		{
			skrivenaPozadina.SetActive(true);
			okvirSkrivenePozadine.SetActive(true);
			// Every hidden-location item still not found is shown, including those that are not
			// sought this run. Found ones stay hidden.
			for (int k = UKUPAN_BROJ_PREDMETA_KOJI_SE_NALAZE_U_GLAVNOJ_SLICI; k < UKUPAN_BROJ_PREDMETA; k++) predmeti[k].SetActive(currentPlayerDaLiJeNadjenDatiPredmet[k] == 0);
			// The opening animation starts from the port's current position, which differs when
			// the main picture is zoomed.
			pocetnaPozicijaXSkrivenePozadine = aktuelnaPozicijaXPortaDoSkrivenePozadine;
			pocetnaPozicijaYSkrivenePozadine = aktuelnaPozicijaYPortaDoSkrivenePozadine;
			timeOfAnimationFadeInSkrivenaPozadina = 0;
			skrivenaPozadinaAktivna = true;
			UkljuciZoomInSkrivenaLokacija();
			stanjeIgreLevel09 = 11;
			return 1;
		}
		// The main zoom button toggles zoom and still reaches the return below, which reports it
		// as handled.
		if (zoomIn == xxx) PromeniZumiranje(false);
		int dugme = PritisnutoDugmeSkrivenaPozadina(xxx);
		if (dugme == 101)
		{
			// The hint starts with argument 1 only when the hidden location is open and still
			// holds a sought item; otherwise it gets 0.
			PostaviPocenteVrednostiZaHint(skrivenaPozadinaAktivna && DaLiPostojiSkriveniPredmetUSkrivenojPozadini() ? 1 : 0);
			hintUToku = true;
		}
		if (dugme == 102) PromeniZumiranje(true);
		if (dugme == 103 || dugme == 104)
		{
			// The hidden location is closed before an album opens, and state 8 later returns
			// straight to state 1.
			SakrijSkrivenuPozadinu();
			prikazBrodova = dugme == 104;
			if (prikazBrodova) MapaAktivirajPrikazBrodova(activePlayerIndex); else MapaAktivirajPrikazZivotinja(activePlayerIndex);
			// Both albums are dimmed and both timers zeroed, although only one was activated, so
			// the fade-in in state 6 starts dark and from zero.
			MapaZatamniPrikazBrodova();
			MapaZatamniPrikazZivotinja();
			MapaSetTimeOfAnimationPrikazBrodovaToZero();
			MapaSetTimeOfAnimationPrikazZivotinjaToZero();
			stanjeIgreLevel09 = 6;
		}
		if (dugme == 109)
		{
			// Exactly ten strings, one for each menu row, with the unused rows blank.
			string[] s = { "Leave level", "Do you want to leave this level?", "The items found in it will be lost.", "", "", "", "", "", "", "" };
			AktivirajLeaveCurrentLevel(s, 50, 40);
			ZatamniLeaveCurrentLevel();
			SetTimeOfAnimationLeaveCurrentLevelToZero();
			stanjeIgreLevel09 = 2;
		}
		// Returning 1 makes Dugme stop offering the press to further hits. A 0 lets the next hit
		// try, and if every hit answers 0, Igraj may treat the press as a click outside and close
		// the hidden location.
		return zoomIn == xxx || dugme > 0 ? 1 : 0;
	}

	/// <summary>
	/// Records a find, adds its points, updates the item counter, then repairs the label queue so
	/// the six visible names stay filled while waiting items remain.
	/// </summary>
	void NadjenPredmet(int i)
	{
		currentPlayerDaLiJeNadjenDatiPredmet[i] = 1;
		predmeti[i].SetActive(false);
		DodajPoene(brojPoenaPredmeta[i]);
		// The item counter lives in text slot 2 and counts toward the 15 sought items, for example
		// "4/15" after the fourth find.
		ispisPreostalogBrojaPredmeta[2].text = ++brojNadjenihPredmetaUOvomLevelu + stringZaLokalizacijuPrikazaKoseCrteZaBrojPredmeta + UKUPAN_BROJ_PREDMETA_KOJI_SE_TRAZE;
		// sledeci trazeni predmet dolazi na oslobodjeni natpis
		int p = System.Array.IndexOf(nizIndexaDaLiSeTraziDatiPredmet, i);
		// When the found item held a visible label, the first waiting item, at position 6, takes
		// that label, and the shift below starts at position 6. For example, with the queue
		// a,b,c,d,e,f,g,h and c found at position 2, label 2 shows g and h moves up to position 6.
		if (p < UKUPAN_BROJ_PREDMETA_KOJI_MOGU_DA_SE_TRAZE)
		{
			nizIndexaDaLiSeTraziDatiPredmet[p] = nizIndexaDaLiSeTraziDatiPredmet[UKUPAN_BROJ_PREDMETA_KOJI_MOGU_DA_SE_TRAZE];
			PostaviNatpis(p);
			p = UKUPAN_BROJ_PREDMETA_KOJI_MOGU_DA_SE_TRAZE;
		}
		// The remaining queue entries move one place toward the front, closing the gap left by the
		// found or promoted item.
		for (; p < UKUPAN_BROJ_PREDMETA_KOJI_SE_TRAZE - 1; p++) nizIndexaDaLiSeTraziDatiPredmet[p] = nizIndexaDaLiSeTraziDatiPredmet[p + 1];
		// 999 marks an empty queue position. Once fewer than six items remain, PostaviNatpis turns
		// labels that get this value into blanks with their backing hidden.
		nizIndexaDaLiSeTraziDatiPredmet[UKUPAN_BROJ_PREDMETA_KOJI_SE_TRAZE - 1] = 999;
		// A hint aimed at the item just found is stopped, because its target no longer exists.
		if (redniBrojPredmetaNaKojiPokazujeHint == i) NasilnoOkoncajHint();
		// After each find, the port is shown only while
		// DaLiPostojiSkriveniPredmetUSkrivenojPozadini reports a remaining item there.
		portDoSkrivenePozadine.SetActive(DaLiPostojiSkriveniPredmetUSkrivenojPozadini());
	}

	/// <summary>
	/// Draws label k from the queue entry at position k. The item's own horizontal scale is applied
	/// to the text, and the 999 marker gives an empty string, scale 1 and a hidden backing.
	/// </summary>
	void PostaviNatpis(int k)
	{
		int i = nizIndexaDaLiSeTraziDatiPredmet[k];
		ispisPredmeta[k].text = i == 999 ? "" : imenaSvihPredmeta[i];
		ispisPredmeta[k].transform.localScale = new Vector3(i == 999 ? 1 : scaleIspisaPredmeta[i], 1, 1);
		podlogaZaPrikazPredmeta[k].SetActive(i != 999);
	}

	/// <summary>
	/// Every point source (items, hearts, anchors) goes through here, so the total, its text and
	/// the score animation stay in step.
	/// </summary>
	void DodajPoene(int poeni)
	{
		currentPlayerBrojPoena += poeni;
		// The plain total is written first, and LokalizujPrikazTextScore then gets the same number
		// for its localized display.
		textScore.text = "" + currentPlayerBrojPoena;
		LokalizujPrikazTextScore(currentPlayerBrojPoena);
		PostaviParametreZaPocetakAnimacijeScore();
	}

	// prvi pritisak uvecava prikazanu scenu, drugi vraca pocetni raspored
	void PromeniZumiranje(bool skrivena)
	{
		// A second press, with the zoom value above 1, switches zoom off instead of enlarging
		// again.
		if ((skrivena ? vrednostZumiranjaSkrivenaLokacija : vrednostZumiranja) > MIN_ZUMIRANJE)
		{
			IskljuciZumiranje();
			if (skrivena)
			{
				// After zoom is switched off inside the hidden location, the timer is set to 1 and
				// the opening routine is called once to redraw it at normal scale. The active flag
				// is set again, so the location stays open.
				timeOfAnimationFadeInSkrivenaPozadina = 1;
				SkrivenaPozadinaUvecavaj();
				skrivenaPozadinaAktivna = true;
			}
			return;
		}
		// The hidden-location zoom covers items 30 to 39 and the main zoom covers items 0 to 29.
		int od = skrivena ? UKUPAN_BROJ_PREDMETA_KOJI_SE_NALAZE_U_GLAVNOJ_SLICI : 0;
		for (int i = od; i < (skrivena ? UKUPAN_BROJ_PREDMETA : UKUPAN_BROJ_PREDMETA_KOJI_SE_NALAZE_U_GLAVNOJ_SLICI); i++)
		{
			aktuelnaPozicijaXPredmeta[i] = PREDMET_UVECAN_KOORDINATA_X[i];
			aktuelnaPozicijaYPredmeta[i] = PREDMET_UVECAN_KOORDINATA_Y[i];
			// Hidden-location items are shifted by the hidden camera's x, 10000, so the enlarged
			// positions from the shared tables land in that location.
			Uvecaj(predmeti[i], aktuelnaPozicijaXPredmeta[i] + (skrivena ? POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU : 0), aktuelnaPozicijaYPredmeta[i]);
		}
		if (skrivena)
		{
			// Start positions are recorded before and end positions after the scaling, so the zoom
			// helpers can work from both states.
			PostaviPocetnuPozicjiuElemenataZumiranjaSkrivenaLokacija();
			vrednostZumiranjaSkrivenaLokacija = MAX_ZUMIRANJE;
			Uvecaj(skrivenaPozadina, POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, POZICIJA_Y_KAMERE_ZA_SKRIVENU_POZADINU);
			PostaviKrajnjuPozicjiuElemenataZumiranjaSkrivenaLokacija();
			return;
		}
		// Main-picture zoom also enlarges the picture, hearts, anchors and the port. The port's
		// current position is updated, so opening the hidden location later starts from where the
		// port appears.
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
		// z is fixed at 1. The scale is set straight to MAX_ZUMIRANJE, so this only enlarges and
		// never restores a scale.
		objekat.transform.localPosition = new Vector3(x, y, 1);
		objekat.transform.localScale = new Vector3(MAX_ZUMIRANJE, MAX_ZUMIRANJE, 1);
	}

	void SakrijSkrivenuPozadinu()
	{
		// A zoomed hidden location goes through IskljuciZumiranje; otherwise only the hidden
		// camera is switched off.
		if (vrednostZumiranjaSkrivenaLokacija > MIN_ZUMIRANJE) IskljuciZumiranje(); else UgasiSkrivenuKameru();
		IskljuciZoomInSkrivenaLokacija();
		skrivenaPozadina.SetActive(false);
		okvirSkrivenePozadine.SetActive(false);
		// All hidden-location items are hidden, found or not. Pritisni decides again which ones
		// reappear the next time the port is pressed.
		for (int i = UKUPAN_BROJ_PREDMETA_KOJI_SE_NALAZE_U_GLAVNOJ_SLICI; i < UKUPAN_BROJ_PREDMETA; i++) predmeti[i].SetActive(false);
	}

	/// <summary>
	/// Progress is saved before the finish screen is shown, so it is kept even if the player never
	/// presses Continue.
	/// </summary>
	void ZavrsiLevel()
	{
		SakrijSkrivenuPozadinu();
		NasilnoOkoncajHint();
		SacuvajProgres();
		levelFinishedPozadina.SetActive(true);
		levelFinishedContinue.SetActive(true);
		// Ghost stars and the item star are shown on every finish, while the heart and anchor
		// stars need all three of their kind found.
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
		// State 20 waits for Continue, which leads either to the picture screen or back to the
		// map.
		stanjeIgreLevel09 = 20;
	}

	void PrikaziDobijenuSliku()
	{
		// Continue is hidden so the picture screen's OK button is the only exit in state 21.
		levelFinishedContinue.SetActive(false);
		levelFinishedDobijenaSlikaPozadina.SetActive(true);
		levelFinishedDobijenaSlikaOK.SetActive(true);
		levelFinishedSlikaZaPrikazSlike.SetActive(true);
		levelFinishedIspisTextaYouGotAPicture.text = stringZaIspisYouGotAPicture;
		stanjeIgreLevel09 = 21;
	}

	bool MouseOverDobijenaSlikaOK(GameObject xxx)
	{
		bool iznad = xxx == levelFinishedDobijenaSlikaOK;
		// Sprite 1 from the pattern array is shown while the pointer is over OK and sprite 0
		// otherwise. The result also tells Dugme whether hover was claimed.
		levelFinishedDobijenaSlikaOK.GetComponent<SpriteRenderer>().sprite = mustraLevelFinishedDobijenaSlikaOK[iznad ? 1 : 0].GetComponent<SpriteRenderer>().sprite;
		return iznad;
	}

	// fajl igraca: najvisi nivo 20-22, snimljeni nivo 23-25, poslednji igrani 41-43, zapis nivoa 200+3i, najbolji rezultat 1000+10i
	void SacuvajProgres()
	{
		// This is the same file PokreniLevel reads mode from, so its layout must match both
		// readers.
		string putanja = Application.persistentDataPath + "/Player" + (activePlayerIndex + 1) + ".text";
		// The whole file is edited as a character array, and every write below replaces characters
		// in place. The length therefore never changes, and positions past the end would throw.
		char[] fajl = System.IO.File.ReadAllText(putanja).ToCharArray();
		// Per-level records are addressed with a zero-based level index: level 9 gives i = 8, its
		// three-character record at 224 to 226 and its best score at 1080 to 1086.
		int i = brojLevela - 1;
		// The highest level only grows: with "012" stored and level 9 played, 12 is written back
		// as "012". int.Parse throws if those characters are not digits.
		UpisiBroj(fajl, 20, 3, System.Math.Max(brojLevela, int.Parse(new string(fajl, 20, 3))));
		// Cleared to "000" on every finish.
		UpisiBroj(fajl, 23, 3, 0);
		UpisiBroj(fajl, 41, 3, brojLevela);
		// The first character of the level record is set to '1' on every finish, and the second
		// only when all anchors were found, so it never goes back to '0' here.
		fajl[200 + 3 * i] = '1';
		if (brojNadjenihSidraUOvomLevelu == UKUPAN_BROJ_SIDRA) fajl[201 + 3 * i] = '1';
		// The third character holds a single digit, the most hearts ever found in this level. The
		// stored character minus '0' gives its value for the comparison.
		UpisiBroj(fajl, 202 + 3 * i, 1, System.Math.Max(brojNadjenihSrcaUOvomLevelu, fajl[202 + 3 * i] - '0'));
		// The best score is kept in seven digits and replaced only by a higher total.
		UpisiBroj(fajl, 1000 + 10 * i, 7, System.Math.Max(currentPlayerBrojPoena, int.Parse(new string(fajl, 1000 + 10 * i, 7))));
		System.IO.File.WriteAllText(putanja, new string(fajl));
	}

	/// <summary>
	/// Writes broj right to left as zero-padded decimal digits. For example, position 20, width 3
	/// and value 9 give '0','0','9'. Digits beyond the width are dropped, so 1234 in three places
	/// becomes "234".
	/// </summary>
	void UpisiBroj(char[] fajl, int pozicija, int brojCifara, int broj)
	{
		for (int k = brojCifara - 1; k >= 0; k--, broj /= 10) fajl[pozicija + k] = (char)('0' + broj % 10);
	}

	/// <summary>
	/// The hidden location is closed and everything deactivated before state 0 is set, so Update
	/// stops driving this level. SendMessage then calls VratiSeNaMapu on the object named Mapa; if
	/// that object is missing, Find returns null and the call throws.
	/// </summary>
	void NapustiLevel()
	{
		SakrijSkrivenuPozadinu();
		LevelDeaktiviraj();
		stanjeIgreLevel09 = 0;
		GameObject.Find("Mapa").SendMessage("VratiSeNaMapu");
	}
}
