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
}
