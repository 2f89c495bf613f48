/*
 * Runs one tile-matching level as a frame-driven state machine: PokreniLevel or NastaviLevel
 * prepares the level and fades it in, and Update then dispatches on stanjeIgreMiniGame07 every
 * frame. During play it animates removed pairs, points and hint stars, advances the timer, and
 * routes hover and clicks from a mouse raycast either to tiles or to the back, skip and hint
 * buttons. It then checks for a cleared board, expired time or no remaining matches. Six menus
 * share one lifecycle selected by otvoreniMeni: OtvoriMeni builds and darkens a menu, state 3
 * fades it in, state 4 waits for a button code, state 5 fades it out, and ZatvoriMeni decides
 * whether to resume, restart, save or leave. Leaving ends in state 8, which fades the level out,
 * hides it and sends VratiSeNaMapu to the Mapa object.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class MiniGame07 : MonoBehaviour
{
	public static string docpath;

	public GameObject slikaZaOstaleTextoveULevelu;

	public Text textScore;
	public Text textTime;
	public Text textIspisTekstaMatchesAvailable;
	public Text textBrojMatchesAvailable;
	public Text textIspisTekstaTilesRemaining;
	public Text textBrojTilesRemaining;

	public GameObject slikaZaTextLevelCompleted;

	public Text textLevelCompletedPoints;
	public Text textLevelCompletedTextPoints;

	public GameObject slikaZaMenijeULevelu;

	public Image[] images;
	/// <summary>
	/// Update refills this at the start of every active frame with every 2D collider under the
	/// mouse. The hover and click handlers for both play and menus read it, so they are only valid
	/// after that refresh in the same frame.
	/// </summary>
	RaycastHit2D[] hits;

	public int redniBrojMiniGame;
	//POCETAK
	private const int BROJ_BAJTOVA_PODATAKA_O_PROGRESU_IGRACA = 8000;
	private const int VISINA_KAMERE = 1152;
	private const int SIRINA_KAMERE = 2048;
	private const int UKUPAN_BROJ_NIVOA = 120;
	private const int UKUPAN_BROJ_REDOVA_U_MENIJU = 10;
	//KRAJ

	public string stringZaLokalizacijuPrikazaKoseCrteZaBrojPredmeta = "/";

	public string stringZaLokalizacijuOff = "OFF";

	public string stringZaLokalizacijuHiljada = "k";

	public string stringTimeDveTacke = "Time:";
	public string stringRELAXED = "RELAXED";
	public string stringTilesRemaining = "Tiles\nremaining:";
	public string stringMatchesAvailable = "Matches\navailable:";

	/// <summary>
	/// Each of these six arrays holds exactly ten entries, with unused slots left as empty strings.
	/// OtvoriMeni passes the whole array of the chosen menu to its Aktiviraj method, together with
	/// the title and body font sizes.
	/// </summary>
	public string[] stringoviZaLeaveCurrentLevel = { "Leave level", "Do you want to leave this level?", "Your game will be saved.", "", "", "", "", "", "", "" };
	public string[] stringoviZaTimesUp = { "Time's up", "You ran out of time.", "Try again!", "", "", "", "", "", "", "" };
	public string[] stringoviZaNoMoreAvailableTiles = { "No more matches", "No free tiles match any more.", "Try again!", "", "", "", "", "", "", "" };
	public string[] stringoviZaLevelFinished = { "Level completed", "Points:", "", "", "", "", "", "", "", "" };
	public string[] stringoviZaSkip = { "Skip level", "Do you want to skip this level?", "", "", "", "", "", "", "", "" };
	public string[] stringoviZaObjasnjenjePrviNivo = { "How to play", "Click two matching free tiles to remove them.", "A tile is free when no tile lies on it", "and its left or right side is open.", "", "", "", "", "", "" };

	private const int POZADINA_KOORDINATA_X = 0;
	private const int POZADINA_KOORDINATA_Y = 0;
	private const int BACK_TO_MAIN_MENU_KOORDINATA_X = 928;
	private const int BACK_TO_MAIN_MENU_KOORDINATA_Y = -544;
	private const int HINT_KOORDINATA_X = -928;
	private const int HINT_KOORDINATA_Y = -544;

	private const int SCORE_KOORDINATA_X = -889;
	private const int SCORE_KOORDINATA_Y = 544;
	private const int TIME_KOORDINATA_X = 889;
	private const int TIME_KOORDINATA_Y = 544;

	private const int TEKST_MATCHES_AVAILABLE_KOORDINATA_X = -600;
	private const int TEKST_MATCHES_AVAILABLE_KOORDINATA_Y = -600;
	private const int BROJ_MATCHES_AVAILABLE_KOORDINATA_X = -700;
	private const int BROJ_MATCHES_AVAILABLE_KOORDINATA_Y = -600;
	private const int TEKST_TILES_REMAINING_KOORDINATA_X = 170;
	private const int TEKST_TILES_REMAINING_KOORDINATA_Y = -600;
	private const int BROJ_TILES_REMAINING_KOORDINATA_X = 50;
	private const int BROJ_TILES_REMAINING_KOORDINATA_Y = -600;

	private const int SKIP_KOORDINATA_X = 0;
	private const int SKIP_KOORDINATA_Y = 544;

	private const int KRAJNJA_KOORDINATA_X_PRIKAZ_POENA = -889;
	private const int KRAJNJA_KOORDINATA_Y_PRIKAZ_POENA = 524;

	public int currentPlayerBrojPoena;
	public int currentPlayerPreostaloVreme;
	private float currentPlayerFloatPreostaloVreme;
	/// <summary>
	/// Update treats 0 as timed mode. Only then does remaining time at or below zero open the Times
	/// up menu; with any other value a level never ends by time.
	/// </summary>
	public int currentPlayerTimedRelaxedMode;

	private const float TOTAL_TIME_OF_ANIMATION = 0.25f;

	private const float UKUPNO_VREME_ANIMIRANJA_FADE_IN = 0.25f;
	private float timeOfAnimationFadeIn;

	//POCETAK
	private const int UKUPAN_BROJ_ELEMENATA = 256;
	private const int MAX_BROJ_RAZLICITIH_ELEMENATA = 48;
	private const int SIRINA_ELEMENTA = 67;
	private const int VISINA_ELEMENTA = 91;
	private const int BROJ_REDOVA = 20;
	private const int BROJ_KOLONA = 50;
	//KRAJ

	private const int POMERAJ_X_ELEMENTA_ZBOG_VISINE = 8;
	private const int POMERAJ_Y_ELEMENTA_ZBOG_VISINE = 9;

	private const float UVECANJE_ELEMENTA = 1.0f;

	int brojRazlicitihElemenataPoNivou;
	int brojPojavljivanjaSvakogElementaPoNivou;

	/// <summary>
	/// While this flag, animiranjePoena or animiranjeScore is true, Update postpones the
	/// end-of-level checks. This lets the last pair's removal and points animations finish before
	/// any result menu opens.
	/// </summary>
	public bool animiranjeNadjenogElementa;

	public bool prviAktivniElementPostoji;
	public bool drugiAktivniElementPostoji;

	public int ukupanBrojElemenataIznadKojihJePritisnutoDugme;


	//POCETAK
	private const int SCORE_VELICINA_FONTA = 40;
	private const int TIME_VELICINA_FONTA = 40;

	private const int SCORE_TEXT_POMERAJ_X = 190;
	private const int SCORE_TEXT_POMERAJ_Y = 53;
	private const int TIME_TEXT_POMERAJ_X = 110;
	private const int TIME_TEXT_POMERAJ_Y = 53;

	private const float UKUPNO_VREME_ANIMIRANJA_SCORE = 0.5f;

	private const float UKUPNO_VREME_ANIMIRANJA_POEN = 1f;  //Isti treba da bude i u SCORE i u Poen
	private const float UKUPAN_POMERAJ_POENA = 20f;  //Isto se koristi u Time i Scoreu ali i kod Poena kada dobijem bonus

	public bool animiranjePoena;
	public bool animiranjeZvezdicaPoen;
	public bool animiranjeScore;

	private float timeOfAnimationScore;


	//POCETAK

	//Vezano za zvezdice koje se pojavljuju kada dobijce poene
	private const float VREME_ANIMIRANJA_ZVEZDICA_POEN = 2f;
	private const float MINIMALNA_VREDNOST_PAUZA_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN = 0.003f;
	private const float DELTA_TIME_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN = 0.03f;
	private const float DELTA_POZICIJA_X_U_ODNOSU_NA_POENZVEZDICA_POEN = 20f;
	private const float DELTA_POZICIJA_Y_U_ODNOSU_NA_POENZVEZDICA_POEN = 20f;
	private const float BRZINA_PADANA_ZVEZDICA_POEN = 10f;
	private const float MIN_SCALE_ZVEZDICA_POEN = 0.3f;
	private const float MAX_SCALE_ZVEZDICA_POEN = 0.6f;
	private const int MAX_BROJ_ZVEZDICA_PO_POENU = 100;

	public GameObject mustraPrikazPoena;
	public GameObject mustraPrikazZvezdicaPoen;
	//KRAJ


	//POCETAK

	//Za Leave current level prikaz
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

	private const float UKUPNO_VREME_TRAJANJA_ANIMACIJE_LEAVE_CURRENT_LEVEL = 0.25f;

	private float timeOfAnimationLeaveCurrentLevel;
	//KRAJ

	//POCETAK

	//Za Times up prikaz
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

	private const float UKUPNO_VREME_TRAJANJA_ANIMACIJE_TIMES_UP = 0.25f;

	private float timeOfAnimationTimesUp;
	//KRAJ

	//POCETAK

	//Za No more available tiles prikaz
	private const float NO_MORE_AVAILABLE_TILES_POZADINA_KOORDINATA_X = 0f;
	private const float NO_MORE_AVAILABLE_TILES_POZADINA_KOORDINATA_Y = 0f;
	private const float NO_MORE_AVAILABLE_TILES_TRY_AGAIN_KOORDINATA_X = 0f;
	private const float NO_MORE_AVAILABLE_TILES_TRY_AGAIN_KOORDINATA_Y = -170f;
	private const float NO_MORE_AVAILABLE_TILES_MENI_NASLOV_KOORDINATA_X = 0f;
	private const float NO_MORE_AVAILABLE_TILES_MENI_NASLOV_KOORDINATA_Y = 180f;
	private const float NO_MORE_AVAILABLE_TILES_MENI_PRVI_RED_KOORDINATA_X = 0f;
	private const float NO_MORE_AVAILABLE_TILES_MENI_PRVI_RED_KOORDINATA_Y = 60f;
	private const float NO_MORE_AVAILABLE_TILES_MENI_DRUGI_RED_KOORDINATA_X = 0f;
	private const float NO_MORE_AVAILABLE_TILES_MENI_DRUGI_RED_KOORDINATA_Y = -20f;

	private const float UKUPNO_VREME_TRAJANJA_ANIMACIJE_NO_MORE_AVAILABLE_TILES = 0.25f;

	private float timeOfAnimationNoMoreAvailableTiles;
	//KRAJ

	//POCETAK

	//Za Level finished prikaz
	private const float LEVEL_FINISHED_POZADINA_KOORDINATA_X = 0f;
	private const float LEVEL_FINISHED_POZADINA_KOORDINATA_Y = 0f;
	private const float LEVEL_FINISHED_CONTINUE_KOORDINATA_X = 0f;
	private const float LEVEL_FINISHED_CONTINUE_KOORDINATA_Y = -190f;
	private const float LEVEL_FINISHED_NASLOV_KOORDINATA_X = 0f;
	private const float LEVEL_FINISHED_NASLOV_KOORDINATA_Y = 200f;
	private const float LEVEL_FINISHED_PRVI_RED_KOORDINATA_X = -160f;
	private const float LEVEL_FINISHED_PRVI_RED_KOORDINATA_Y = 115f;

	private const float UKUPNO_VREME_TRAJANJA_ANIMACIJE_LEVEL_FINISHED = 0.25f;

	private float timeOfAnimationLevelFinished;
	//KRAJ



	//POCETAK
	//Za Watch out prikaz
	private const float WATCH_OUT_POZADINA_KOORDINATA_X = 657f;
	private const float WATCH_OUT_POZADINA_KOORDINATA_Y = 50f;
	private const float WATCH_OUT_OK_KOORDINATA_X = 657f;
	private const float WATCH_OUT_OK_KOORDINATA_Y = -140f;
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

	private const float UKUPNO_VREME_TRAJANJA_ANIMACIJE_WATCH_OUT = 0.25f;

	public bool watchOutJeAktiviran;

	private float timeOfAnimationWatchOut;
	//KRAJ


	//POCETAK

	//Za Relaxed mode prikaz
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

	private const float UKUPNO_VREME_TRAJANJA_ANIMACIJE_RELAXED_MODE = 0.25f;

	private float timeOfAnimationRelaxedMode;
	//KRAJ


	//POCETAK

	//Za Skip prikaz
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

	private const float UKUPNO_VREME_TRAJANJA_ANIMACIJE_SKIP = 0.25f;

	private float timeOfAnimationSkip;
	//KRAJ


	//POCETAK

	//Promenljive za level completed score time mode

	private const float ZVEZDICA1_LEVEL_COMPLETED_KOORDINATA_X = 0f;
	private const float ZVEZDICA1_LEVEL_COMPLETED_KOORDINATA_Y = -20f;


	private const float TEXT_LEVEL_COMPLETED_POINTS_KOORDINATA_X = 200f;
	private const float TEXT_LEVEL_COMPLETED_POINTS_KOORDINATA_Y = 115f;

	private const float TEXT_LEVEL_COMPLETED_TEXT_POINTS_KOORDINATA_X = -200f;
	private const float TEXT_LEVEL_COMPLETED_TEXT_POINTS_KOORDINATA_Y = 115f;

	private const float MINIMALNA_ALPHA_ZVEZDICE_SCORE_TIME = 0.5f;

	private const float AMPLITUDA_PUTANJE_ZVEZDICE_SCORE_TIME = 500f;

	private const float UKUPNO_VREME_ANIMIRANJA_JEDNE_ZVEZDICE_SCORE_TIME = 1.5f;
	private const float VREME_IZMEDJU_SUSEDNIH_ZVEZDICA = 0.1f;

	private const int BROJ_POENA_ZA_JEDNU_SEKUNDU = 1;
	/// <summary>
	/// Taken together with VREME_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU, 4000 over 400 gives a ratio of 10
	/// points per second.
	/// </summary>
	private const int BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU = 4000;
	private const int VREME_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU = 400;
	//Znaci da 4000 poena skidamo za 400 sekundi

	private const float UVECANJE_ZVEZDICE123 = 1.0f;
	private const float MIN_ALPHA_ZVEZDICE123 = 0.5f;
	private const float UKUPNO_VREME_ANIMIRANJA_ZVEZDICA123 = 0.5f;

	private bool postavljenaZvezdica1;
	private bool animiranjeZvezdice1UToku;

	private float timeOfAnimationZvezdica1;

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

	private bool cekamoPrikazPoena;


	private float preostaloVremeDoIzpustanjaSledeceZvezdiceTime;

	private const int MAX_BROJ_ZVEZDICA_IZ_SCORE_LEVEL_COMPLETED = 300;

	private const float POCETNA_POZICIJA_ZVEZDICE_IZ_SCORE_KOORDINATA_X = -889f;
	private const float POCETNA_POZICIJA_ZVEZDICE_IZ_SCORE_KOORDINATA_Y = 544f;


	private const int MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED = 1000;
	private const float POCETNA_POZICIJA_ZVEZDICE_IZ_TIME_KOORDINATA_X = 889f;
	private const float POCETNA_POZICIJA_ZVEZDICE_IZ_TIME_KOORDINATA_Y = 544f;
	//KRAJ	

	private const int MAX_BROJ_FREJMOVA_ZA_CEKANJE = 20000;
	private int indexZaCekanje;

	//KRAJ


	public GameObject mustraPozadina;
	public GameObject[] mustraMiniGameElementi;
	public GameObject mustraOkvirAktivnogElementa;

	public GameObject[] mustraBackToMainMenu;

	public GameObject mustraScore;
	public GameObject mustraTime;

	public GameObject[] mustraSkip;
	public GameObject[] mustraHint;

	public GameObject mustraLeaveCurrentLevelPozadina;
	public GameObject[] mustraLeaveCurrentLevelYes;
	public GameObject[] mustraLeaveCurrentLevelNo;

	public GameObject mustraTimesUpPozadina;
	public GameObject[] mustraTimesUpTryAgain;

	public GameObject mustraNoMoreAvailableTilesPozadina;
	public GameObject[] mustraNoMoreAvailableTilesTryAgain;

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

	public GameObject mustraZvezdicaVelika;
	public GameObject mustraZvezdicaVelikaGhost;
	public GameObject mustraZvezdicaScore;
	public GameObject mustraZvezdicaTime;



	//POCETAK
	GameObject pozadina;
	GameObject okvirAktivnogElementa;

	GameObject backToMainMenu;
	GameObject score;
	GameObject time;

	GameObject skip;
	GameObject hint;

	GameObject leaveCurrentLevelPozadina;
	GameObject leaveCurrentLevelYes;
	GameObject leaveCurrentLevelNo;

	GameObject timesUpPozadina;
	GameObject timesUpTryAgain;

	GameObject noMoreAvailableTilesPozadina;
	GameObject noMoreAvailableTilesTryAgain;

	GameObject levelFinishedPozadina;
	GameObject levelFinishedContinue;

	GameObject watchOutPozadina;
	GameObject watchOutOK;
	GameObject watchOutStrelica;


	GameObject relaxedModePozadina;
	GameObject relaxedModeOK;

	GameObject skipPozadina;
	GameObject skipSkip;
	GameObject skipResume;

	public GameObject slikaZaLevelTimedRelaxedMode;
	public Toggle levelTimedRelaxedModeToggle;

	public LevelTimedRelaxedModeScript levelTimedRelaxedModeScript;

	GameObject zvezdica1Velika;
	GameObject zvezdica1VelikaGhost;
	//KRAJ


	//POCETAK

	//Za Hint
	private const float MAX_BRZINA_UDALJAVANJA_ZVEZDICE_HINT = 15f;

	private const float TRAJANJE_ZVEZDICA_HINT = 1.5f;
	private const float VREME_KADA_POCINJE_GASENJE_ZVEZDICE_HINT = 1f;

	private const float MIN_CEKANJE_NA_SLEDECU_ZVEZDICU_HINT = 0.05f;
	private const float MAX_CEKANJE_NA_SLEDECU_ZVEZDICU_HINT = 0.1f;

	private const float MIN_SCALE_ZVEZDICE_HINT = 0.45f;
	private const float MAX_SCALE_ZVEZDICE_HINT = 0.65f;

	private const float MIN_POMERAJ_ZVEZDICE_HINT = 3f;
	private const float MAX_POMERAJ_ZVEZDICE_HINT = 2f;

	private const float POCETNA_MAX_UDALJENOST_ZVEZDICE_HINT = 5f;

	public bool animacijaUTokuBarJedneZvezdiceHint1;
	public int indexHint1;

	public bool animacijaUTokuBarJedneZvezdiceHint2;
	public int indexHint2;

	private const float VREME_CEKANJA_DO_NAREDNE_ZVEZDICE = 0.02f;
	private const int BROJ_ZVEZDICA_KOJE_ISPUSTAMO = 10;


	public GameObject mustraZvezdiceHint;
	//KRAJ



	//POCETAK

	//Za objasnjenje prvi nivo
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

	private const float UKUPNO_VREME_TRAJANJA_ANIMACIJE_OBJASNJENJE_PRVI_NIVO = 0.25f;

	private float timeOfAnimationObjasnjenjePrviNivo;

	public bool objasnjenjePrviNivoJeAktiviran;

	GameObject objasnjenjePrviNivoPozadina;
	GameObject objasnjenjePrviNivoOK;

	public GameObject mustraObjasnjenjePrviNivoPozadina;
	public GameObject[] mustraObjasnjenjePrviNivoOK;
	//KRAJ

	//POKRETANJE I VODJENJE IGRE
	// 0 - igra nije na ekranu, 1 - fade in levela, 2 - igra, 3 - fade in menija, 4 - meni ceka dugme,
	// 5 - fade out menija, 6 - prebacivanje poena, 7 - fade in Continue dugmeta, 8 - fade out levela
	public int stanjeIgreMiniGame07;

	/// <summary>
	/// These menu identifiers are stored in otvoreniMeni. Every dispatching switch below (open,
	/// timer reset, fade in, fade out, hover, press and close) has a case for each of the six
	/// values.
	/// </summary>
	private const int MENI_LEAVE_CURRENT_LEVEL = 1;
	private const int MENI_TIMES_UP = 2;
	private const int MENI_NO_MORE_AVAILABLE_TILES = 3;
	private const int MENI_LEVEL_FINISHED = 4;
	private const int MENI_SKIP = 5;
	private const int MENI_OBJASNJENJE_PRVI_NIVO = 6;

	private const int MENI_NASLOV_VELICINA_FONTA = 40;
	private const int MENI_TEXT_VELICINA_FONTA = 30;
	/// <summary>
	/// Both colours are opaque white, and the same pair is handed to every menu's fade in and fade
	/// out.
	/// </summary>
	private Color bojaNaslovaMenija = new Color(1f, 1f, 1f, 1f);
	private Color bojaTekstaMenija = new Color(1f, 1f, 1f, 1f);

	/// <summary>
	/// OtvoriMeni sets this and every menu dispatcher reads it. ZatvoriMeni does not clear it, so
	/// it keeps naming the last menu until the next OtvoriMeni call.
	/// </summary>
	private int otvoreniMeni;
	/// <summary>
	/// This is the nonzero code captured in state 4 when a menu button is hit. It survives the fade
	/// out in state 5 and is read by ZatvoriMeni, where 1 confirms Leave level or Skip and any
	/// other code on those two menus resumes play.
	/// </summary>
	private int kodPritisnutogDugmetaUMeniju;

	/// <summary>
	/// Builds the level objects and then hides them. Update stays idle while stanjeIgreMiniGame07
	/// is 0, until PokreniLevel or NastaviLevel moves it to 1.
	/// </summary>
	void Start()
	{
		InitLevel();
		LevelDeaktiviraj();
	}

	/// <summary>
	/// Starts level brLevela with nastavljamPostojecuIgru false. NastaviLevel below differs only in
	/// passing true, and both values reach LevelAktiviraj unchanged.
	/// </summary>
	public void PokreniLevel(int brLevela)
	{
		PokreniMiniGame(brLevela, false);
	}

	public void NastaviLevel(int brLevela)
	{
		PokreniMiniGame(brLevela, true);
	}

	/// <summary>
	/// The order matters here: level parameters are set first, then the active player index, and
	/// only then is the level activated and darkened. The state change to 1 comes last, so Update
	/// only begins fading once everything is in place.
	/// </summary>
	void PokreniMiniGame(int brLevela, bool nastavljamPostojecuIgru)
	{
		PostaviBrojLevelaIOstaleParametre(brLevela);
		// The index is read from the MenuScript component on the object named MenuScript at every
		// start, so a player switch in the menu applies to the next level started. If no such
		// object or component exists, this line throws.
		ProslediIndexAktivnogIgraca(GameObject.Find("MenuScript").GetComponent<MenuScript>().activePlayerIndex);
		LevelAktiviraj(nastavljamPostojecuIgru);
		LevelZatamni();
		// The fade timer is reset before switching to state 1, so the next Update frame runs
		// LevelFadeIn(0, 1) from a fresh start.
		SetTimeOfAnimationFadeInToZero();
		stanjeIgreMiniGame07 = 1;
	}

	/// <summary>
	/// Returns at once in state 0. In every other state it performs one raycast and then exactly
	/// one state's work per frame; unknown states only raycast.
	/// </summary>
	void Update()
	{
		if(stanjeIgreMiniGame07 == 0)
		{
			return;
		}

		// The mouse is converted to world space and cast with a zero direction, which collects
		// every 2D collider overlapping that point rather than along a ray.
		Vector3 p = Camera.main.ScreenToWorldPoint(Input.mousePosition);
		hits = Physics2D.RaycastAll(p, Vector2.zero);

		switch(stanjeIgreMiniGame07)
		{
			case 1://STANJE 1 - FADE IN LEVELA
				{
					// The level stays in state 1 until LevelFadeIn returns true. Then, if
					// ObjasnjenoUputstvoZaPrviNivo returns false for this player, the explanation
					// menu opens; otherwise play begins.
					bool uspesno = LevelFadeIn(0f, 1f);
					if(uspesno)
					{
						if(ObjasnjenoUputstvoZaPrviNivo(activePlayerIndex))
						{
							stanjeIgreMiniGame07 = 2;
						}
						else
						{
							OtvoriMeni(MENI_OBJASNJENJE_PRVI_NIVO);
						}
					}
				}
				break;

			case 2://STANJE 2 - IGRA
				{
					// All per-frame animations run before input is read. SmanjujVreme is called
					// only in this state, so time does not advance during fades or while any menu
					// is open.
					AnimirajNadjenePredmete();
					AnimirajPoene();
					AnimirajZvezdicePoena();
					AnimirajScore();
					AnimirajZvezdiceHint1(indexHint1);
					AnimirajZvezdiceHint2(indexHint2);
					SmanjujVreme();

					// Hover is cleared first, and the loop then stops at the first hit that
					// MouseOver accepts. Later hits in the array get no hover handling that frame.
					MouseNotOver();
					for(int i = 0; i < hits.Length; i++)
					{
						if(MouseOver(hits[i].collider.gameObject))
						{
							break;
						}
					}

					if(Input.GetMouseButtonDown(0))
					{
						GameObject dugme = null;
						// There is no break in this loop: every hit is passed to
						// AzurirajIznadKojihElemenataJePritisnutoDugme, and when several return
						// true, the last one in hits becomes dugme.
						for(int i = 0; i < hits.Length; i++)
						{
							if(AzurirajIznadKojihElemenataJePritisnutoDugme(hits[i].collider.gameObject))
							{
								dugme = hits[i].collider.gameObject;
							}
						}

						// A click that no hit reports as a button is handed to NadjiAktivniElement
						// instead.
						if(dugme == null)
						{
							NadjiAktivniElement();
						}
						else
						{
							// Code 1009 opens Leave level, 1002 opens Skip, and 1003 activates a
							// hint only while imaMogucihPoteza is true. Any other code does
							// nothing here.
							int kod = PritisnutoDugme(dugme);
							if(kod == 1009)
							{
								OtvoriMeni(MENI_LEAVE_CURRENT_LEVEL);
							}
							if(kod == 1002)
							{
								OtvoriMeni(MENI_SKIP);
							}
							if(kod == 1003 && imaMogucihPoteza)
							{
								AktivirajHint();
							}
						}
					}
					// The button release is reported on its own frame, independent of what the
					// press hit.
					if(Input.GetMouseButtonUp(0))
					{
						AzurirajDaJeOtpustenoDugme();
					}

					// kraj igre se proverava tek kada se zavrse animacije para, poena i score-a
					if(stanjeIgreMiniGame07 == 2 && !animiranjeNadjenogElementa && !animiranjePoena && !animiranjeScore)
					{
						// The state test before these checks matters: an OtvoriMeni call earlier
						// in this frame has already switched to state 3, so the checks are
						// skipped. The order sets priority. A cleared board wins over expired
						// time, which wins over no matches. For example, in timed mode with 0
						// seconds left and the last pair just removed, Level completed opens
						// rather than Times up.
						if(LevelCompleted())
						{
							OtvoriMeni(MENI_LEVEL_FINISHED);
						}
						else if(currentPlayerTimedRelaxedMode == 0 && currentPlayerFloatPreostaloVreme <= 0f)
						{
							// Expired means the float timer is at or below zero, not only exactly
							// zero.
							OtvoriMeni(MENI_TIMES_UP);
						}
						else if(!imaMogucihPoteza)
						{
							OtvoriMeni(MENI_NO_MORE_AVAILABLE_TILES);
						}
					}
				}
				break;

			case 3://STANJE 3 - FADE IN MENIJA
				{
					// The menu stays in state 3 until its fade in reports completion. Level
					// finished then skips the waiting state: the big-star parameters and transfer
					// variables are reset, and state 6 animates the points transfer before any
					// button is offered. Every other menu goes straight to waiting in state 4.
					bool uspesno = MeniFadeIn();
					if(uspesno)
					{
						if(otvoreniMeni == MENI_LEVEL_FINISHED)
						{
							SetNaInicijalnoParametreVelikihZvezdica();
							PostaviPocetneVrednostiPromenljivihZaAnimiranjeLevelFinished();
							stanjeIgreMiniGame07 = 6;
						}
						else
						{
							stanjeIgreMiniGame07 = 4;
						}
					}
				}
				break;

			case 4://STANJE 4 - MENI CEKA DUGME
				{
					// Hover is refreshed every frame while the menu waits, whether or not the
					// mouse moved.
					MeniMouseOver();
					if(Input.GetMouseButtonDown(0))
					{
						// A code of 0 means no button of the open menu was under the click, so the
						// menu stays open and keeps waiting.
						int kod = MeniPritisnutoDugme();
						if(kod != 0)
						{
							kodPritisnutogDugmetaUMeniju = kod;
							// The same per-menu timer that drove the fade in is zeroed again, so
							// the fade out in state 5 starts from the beginning.
							PostaviVremeAnimacijeMenijaNaNulu();
							stanjeIgreMiniGame07 = 5;
						}
					}
				}
				break;

			case 5://STANJE 5 - FADE OUT MENIJA
				{
					// Once the fade out finishes, ZatvoriMeni picks the next state from the stored
					// button code.
					bool uspesno = MeniFadeOut();
					if(uspesno)
					{
						ZatvoriMeni();
					}
				}
				break;

			case 6://STANJE 6 - PREBACIVANJE POENA U LEVEL COMPLETED
				{
					// The points transfer keeps running until it reports completion. The Level
					// finished timer is then zeroed, now for the Continue button's fade in state
					// 7.
					bool uspesno = LevelFinishedAnimirajPrebacivanjePoena();
					if(uspesno)
					{
						SetTimeOfAnimationLevelFinishedToZero();
						stanjeIgreMiniGame07 = 7;
					}
				}
				break;

			case 7://STANJE 7 - FADE IN CONTINUE DUGMETA
				{
					// After the Continue button has faded in, state 4 waits for it like any other
					// menu button. Its press leads through state 5 to ZatvoriMeni.
					bool uspesno = LevelFadeInLevelFinishedContinueButton();
					if(uspesno)
					{
						stanjeIgreMiniGame07 = 4;
					}
				}
				break;

			case 8://STANJE 8 - FADE OUT LEVELA I POVRATAK NA MAPU
				{
					// The whole level fades from 1 to 0. When done, the level is hidden, Update
					// goes idle in state 0, and the Mapa object is told to return to the map.
					bool uspesno = LevelFadeOut(1f, 0f);
					if(uspesno)
					{
						LevelDeaktiviraj();
						stanjeIgreMiniGame07 = 0;
						GameObject.Find("Mapa").SendMessage("VratiSeNaMapu");
					}
				}
				break;
		}
	}

	/// <summary>
	/// Opens one of the six menus and starts its fade in; any input already handled this frame is
	/// not revisited.
	/// </summary>
	void OtvoriMeni(int meni)
	{
		// This must be set before PostaviVremeAnimacijeMenijaNaNulu, which dispatches on it.
		otvoreniMeni = meni;
		// Each menu is filled with its own strings and the shared font sizes, then darkened so
		// that state 3 can fade it in.
		switch(meni)
		{
			case MENI_LEAVE_CURRENT_LEVEL:
				AktivirajLeaveCurrentLevel(stringoviZaLeaveCurrentLevel, MENI_NASLOV_VELICINA_FONTA, MENI_TEXT_VELICINA_FONTA);
				ZatamniLeaveCurrentLevel();
				break;
			case MENI_TIMES_UP:
				AktivirajTimesUp(stringoviZaTimesUp, MENI_NASLOV_VELICINA_FONTA, MENI_TEXT_VELICINA_FONTA);
				ZatamniTimesUp();
				break;
			case MENI_NO_MORE_AVAILABLE_TILES:
				AktivirajNoMoreAvailableTiles(stringoviZaNoMoreAvailableTiles, MENI_NASLOV_VELICINA_FONTA, MENI_TEXT_VELICINA_FONTA);
				ZatamniNoMoreAvailableTiles();
				break;
			case MENI_LEVEL_FINISHED:
				AktivirajLevelFinished(stringoviZaLevelFinished, MENI_NASLOV_VELICINA_FONTA, MENI_TEXT_VELICINA_FONTA);
				ZatamniLevelFinished();
				break;
			case MENI_SKIP:
				AktivirajSkip(stringoviZaSkip, MENI_NASLOV_VELICINA_FONTA, MENI_TEXT_VELICINA_FONTA);
				ZatamniSkip();
				break;
			case MENI_OBJASNJENJE_PRVI_NIVO:
				AktivirajObjasnjenjePrviNivo(stringoviZaObjasnjenjePrviNivo, MENI_NASLOV_VELICINA_FONTA, MENI_TEXT_VELICINA_FONTA);
				ZatamniObjasnjenjePrviNivo();
				break;
		}
		PostaviVremeAnimacijeMenijaNaNulu();
		stanjeIgreMiniGame07 = 3;
	}

	/// <summary>
	/// Zeroes the timer of whichever menu is open. It is used both when a menu opens and again in
	/// state 4 before the fade out, so one timer serves both directions.
	/// </summary>
	void PostaviVremeAnimacijeMenijaNaNulu()
	{
		switch(otvoreniMeni)
		{
			case MENI_LEAVE_CURRENT_LEVEL: SetTimeOfAnimationLeaveCurrentLevelToZero(); break;
			case MENI_TIMES_UP: SetTimeOfAnimationTimesUpToZero(); break;
			case MENI_NO_MORE_AVAILABLE_TILES: SetTimeOfAnimationNoMoreAvailableTilesToZero(); break;
			case MENI_LEVEL_FINISHED: SetTimeOfAnimationLevelFinishedToZero(); break;
			case MENI_SKIP: SetTimeOfAnimationSkipToZero(); break;
			case MENI_OBJASNJENJE_PRVI_NIVO: SetTimeOfAnimationObjasnjenjePrviNivoToZero(); break;
		}
	}

	/// <summary>
	/// Returns the open menu's fade-in result, which is true once the fade has finished. A value
	/// outside the six menus returns true immediately.
	/// </summary>
	bool MeniFadeIn()
	{
		switch(otvoreniMeni)
		{
			case MENI_LEAVE_CURRENT_LEVEL: return LevelFadeInLeaveCurrentLevel(bojaNaslovaMenija, bojaTekstaMenija);
			case MENI_TIMES_UP: return LevelFadeInTimesUp(bojaNaslovaMenija, bojaTekstaMenija);
			case MENI_NO_MORE_AVAILABLE_TILES: return LevelFadeInNoMoreAvailableTiles(bojaNaslovaMenija, bojaTekstaMenija);
			case MENI_LEVEL_FINISHED: return LevelFadeInLevelFinished(bojaNaslovaMenija, bojaTekstaMenija);
			case MENI_SKIP: return LevelFadeInSkip(bojaNaslovaMenija, bojaTekstaMenija);
			case MENI_OBJASNJENJE_PRVI_NIVO: return LevelFadeInObjasnjenjePrviNivo(bojaNaslovaMenija, bojaTekstaMenija);
		}
		return true;
	}

	/// <summary>
	/// This mirrors MeniFadeIn for the fade out, with the same immediate true for unknown menu
	/// values.
	/// </summary>
	bool MeniFadeOut()
	{
		switch(otvoreniMeni)
		{
			case MENI_LEAVE_CURRENT_LEVEL: return LevelFadeOutLeaveCurrentLevel(bojaNaslovaMenija, bojaTekstaMenija);
			case MENI_TIMES_UP: return LevelFadeOutTimesUp(bojaNaslovaMenija, bojaTekstaMenija);
			case MENI_NO_MORE_AVAILABLE_TILES: return LevelFadeOutNoMoreAvailableTiles(bojaNaslovaMenija, bojaTekstaMenija);
			case MENI_LEVEL_FINISHED: return LevelFadeOutLevelFinished(bojaNaslovaMenija, bojaTekstaMenija);
			case MENI_SKIP: return LevelFadeOutSkip(bojaNaslovaMenija, bojaTekstaMenija);
			case MENI_OBJASNJENJE_PRVI_NIVO: return LevelFadeOutObjasnjenjePrviNivo(bojaNaslovaMenija, bojaTekstaMenija);
		}
		return true;
	}

	/// <summary>
	/// Clears the hover look of every button in the open menu, then lets the first hit accepted by
	/// that menu's MouseOver handler show hover.
	/// </summary>
	void MeniMouseOver()
	{
		switch(otvoreniMeni)
		{
			case MENI_LEAVE_CURRENT_LEVEL: MouseNotOverLeaveCurrentLevel(); break;
			case MENI_TIMES_UP: MouseNotOverTimesUp(); break;
			case MENI_NO_MORE_AVAILABLE_TILES: MouseNotOverNoMoreAvailableTiles(); break;
			case MENI_LEVEL_FINISHED: MouseNotOverLevelFinished(); break;
			case MENI_SKIP: MouseNotOverSkip(); break;
			case MENI_OBJASNJENJE_PRVI_NIVO: MouseNotOverObjasnjenjePrviNivo(); break;
		}
		for(int i = 0; i < hits.Length; i++)
		{
			GameObject xxx = hits[i].collider.gameObject;
			bool uspesno = false;
			switch(otvoreniMeni)
			{
				case MENI_LEAVE_CURRENT_LEVEL: uspesno = MouseOverLeaveCurrentLevel(xxx); break;
				case MENI_TIMES_UP: uspesno = MouseOverTimesUp(xxx); break;
				case MENI_NO_MORE_AVAILABLE_TILES: uspesno = MouseOverNoMoreAvailableTiles(xxx); break;
				case MENI_LEVEL_FINISHED: uspesno = MouseOverLevelFinished(xxx); break;
				case MENI_SKIP: uspesno = MouseOverSkip(xxx); break;
				case MENI_OBJASNJENJE_PRVI_NIVO: uspesno = MouseOverObjasnjenjePrviNivo(xxx); break;
			}
			if(uspesno)
			{
				break;
			}
		}
	}

	/// <summary>
	/// Checks hits in array order and returns the first nonzero code given by the open menu's
	/// handler, or 0 when nothing matched.
	/// </summary>
	int MeniPritisnutoDugme()
	{
		for(int i = 0; i < hits.Length; i++)
		{
			GameObject xxx = hits[i].collider.gameObject;
			int kod = 0;
			switch(otvoreniMeni)
			{
				case MENI_LEAVE_CURRENT_LEVEL: kod = PritisnutoDugmeLeaveCurrentLevel(xxx); break;
				case MENI_TIMES_UP: kod = PritisnutoDugmeTimesUp(xxx); break;
				case MENI_NO_MORE_AVAILABLE_TILES: kod = PritisnutoDugmeNoMoreAvailableTiles(xxx); break;
				case MENI_LEVEL_FINISHED: kod = PritisnutoDugmeLevelFinished(xxx); break;
				case MENI_SKIP: kod = PritisnutoDugmeSkip(xxx); break;
				case MENI_OBJASNJENJE_PRVI_NIVO: kod = PritisnutoDugmeObjasnjenjePrviNivo(xxx); break;
			}
			if(kod != 0)
			{
				return kod;
			}
		}
		return 0;
	}

	/// <summary>
	/// Runs after a menu has faded out and routes the game according to the open menu and the
	/// stored button code.
	/// </summary>
	void ZatvoriMeni()
	{
		int kod = kodPritisnutogDugmetaUMeniju;
		// The default next state is play. Only the branches below that leave, restart or finish
		// the level replace it.
		stanjeIgreMiniGame07 = 2;
		switch(otvoreniMeni)
		{
			case MENI_LEAVE_CURRENT_LEVEL:
				DeaktivirajLeaveCurrentLevel();
				// Code 1 confirms leaving. UpdateFileOAktivnomIgracu is called with 0, and the
				// level fade timer is zeroed for the fade out in state 8. Any other code returns
				// to play.
				if(kod == 1)
				{
					UpdateFileOAktivnomIgracu(activePlayerIndex, 0);
					SetTimeOfAnimationFadeInToZero();
					stanjeIgreMiniGame07 = 8;
				}
				break;
			case MENI_TIMES_UP:
			case MENI_NO_MORE_AVAILABLE_TILES:
				if(otvoreniMeni == MENI_TIMES_UP)
				{
					DeaktivirajTimesUp();
				}
				else
				{
					DeaktivirajNoMoreAvailableTiles();
				}
				// Any button on Times up or No more matches restarts the level from scratch with
				// LevelAktiviraj(false). The level is darkened and faded in again from state 1.
				LevelAktiviraj(false);
				LevelZatamni();
				SetTimeOfAnimationFadeInToZero();
				stanjeIgreMiniGame07 = 1;
				break;
			case MENI_LEVEL_FINISHED:
				DeaktivirajLevelFinished();
				// UpdateFileOAktivnomIgracu is called with 1 here, where Leave level passes 0.
				// This branch is the only exit from the Level finished menu, and it always ends in
				// the state 8 fade out.
				UpdateFileOAktivnomIgracu(activePlayerIndex, 1);
				SetTimeOfAnimationFadeInToZero();
				stanjeIgreMiniGame07 = 8;
				break;
			case MENI_SKIP:
				DeaktivirajSkip();
				// Code 1 confirms the skip, records it through UpdateFileOAktivnomIgracuSkip and
				// fades the level out. Any other code keeps play going.
				if(kod == 1)
				{
					UpdateFileOAktivnomIgracuSkip(activePlayerIndex);
					SetTimeOfAnimationFadeInToZero();
					stanjeIgreMiniGame07 = 8;
				}
				break;
			case MENI_OBJASNJENJE_PRVI_NIVO:
				DeaktivirajObjasnjenjePrviNivo();
				// Recording the explanation for this player lets state 1 go straight to play on
				// later starts. This time, play resumes through the state 2 set at the top of this
				// method.
				PostaviUFajluDaJeObjasnjenPrviNivo(activePlayerIndex);
				break;
		}
	}
	//KRAJ POKRETANJA I VODJENJA IGRE
}
