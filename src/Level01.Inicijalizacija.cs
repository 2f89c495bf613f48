/*
 * Holds the per-level state of Level01 as groups of fixed-size parallel arrays, where one index
 * selects one slot (an item, heart, anchor, hint star, sign, score star and so on), and resets
 * that state when a level starts. PostaviBrojLevelaIPreostaloVreme picks the timed-mode limit and
 * the appearance counter from the level number, and DaLiImaSlike reads that counter. InitLevel
 * runs the reset methods in a fixed order, calls GamePlayUcitaj, and then parks the
 * hidden-background camera with an empty viewport and a hand-set projection. UgasiSkrivenuKameru
 * puts that camera back in the same parked state and re-centres and unzooms the hidden background.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public partial class Level01 : MonoBehaviour 
{
	float KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE = 64;
	/// <summary>
	/// Thirty star slots for the hidden-background port; every array in this group uses the same
	/// star index 0..29, and InicijalizujPromenljiveZaZvezdicePortaSkrivenePozadine clears them in
	/// one loop, so a new per-star array added here must also be cleared in that loop.
	/// </summary>
	float[] ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X = new float[30];
	float[] ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y = new float[30];
	float[] ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X = new float[30];
	float[] ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y = new float[30];
	float[] trenutnaPozicijaXZvezdiceSkrivenePozadine = new float[30];
	float[] trenutnaPozicijaYZvezdiceSkrivenePozadine = new float[30];
	float[] pomerajXZvezdiceSkrivenePozadine = new float[30];
	float[] pomerajYZvezdiceSkrivenePozadine = new float[30];
	/// <summary>
	/// The star objects themselves are not touched by the reset loop, which clears only the numeric
	/// and bool arrays, so the objects survive from one InitLevel to the next.
	/// </summary>
	GameObject[] zvezdiceZaPortDoSkrivenePozadine = new GameObject[30];
	float[] vremeAnimiranjaZvezdiceSkrivenePozadine = new float[30];
	float[] scaleZvezdiceSkrivenePozadine = new float[30];
	float[] alphaZvezdiceSkrivenePozadine = new float[30];
	bool[] animiranjeUTokuZvezdiceSkrivenePozadine = new bool[30];

	// Kraj

	float[] PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X = new float[10];
	/// <summary>
	/// Ten-slot copy of the star group above with the pp prefix, sharing one index per star; unlike
	/// the others, its delay array is reset to -100 rather than 0.
	/// </summary>
	float[] PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y = new float[10];
	float[] PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X = new float[10];
	float[] PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y = new float[10];
	float[] ppTrenutnaPozicijaXZvezdiceSkrivenePozadine = new float[10];
	float[] ppTrenutnaPozicijaYZvezdiceSkrivenePozadine = new float[10];
	float[] ppPomerajXZvezdiceSkrivenePozadine = new float[10];
	float[] ppPomerajYZvezdiceSkrivenePozadine = new float[10];
	GameObject[] ppZvezdiceZaPortDoSkrivenePozadine = new GameObject[10];
	float[] ppVremeAnimiranjaZvezdiceSkrivenePozadine = new float[10];
	float[] ppAlphaZvezdiceSkrivenePozadine = new float[10];
	float[] ppScaleZvezdiceSkrivenePozadine = new float[10];
	bool[] ppAnimiranjeUTokuZvezdiceSkrivenePozadine = new bool[10];
	float[] ppVremeDoPocetkaAnimiranjaZvezdiceSkrivenePozadine = new float[10]; //za svaku zvezdicu koliko dugo da se saceka pre nego sto krene sa animacijom

	// Kraj posebna poruka
	// Zivotinje

	string[] imenaZivotinja = new string[18*10];
	/// <summary>
	/// Animal data uses 18*10 = 180 slots, and all these arrays share the animal index; the Text
	/// array below has only 3*6 = 18 entries, so it is indexed separately.
	/// </summary>
	bool[] zivotinjaJeNadjena = new bool[18*10];
	int[] pozicijaZivotinjeX = new int[18*10];
	int[] pozicijaZivotinjeY = new int[18*10];
	GameObject[] zivotinjeAlbum = new GameObject[18*10];
	GameObject[] zivotinjeAlbumSilueta = new GameObject[18*10];
	public Text[] ispisImenaZivotinja = new Text[3*6];

	// Kraj za zivotinje

	// Brodovi

	string[] imenaBrodova = new string[6*10];
	/// <summary>
	/// Ship data mirrors the animal layout with 6*10 = 60 slots sharing one ship index, and 12 Text
	/// fields for names.
	/// </summary>
	bool[] brodJeNadjen = new bool[6*10];
	int[] pozicijaBrodaX = new int[6*10];
	int[] pozicijaBrodaY = new int[6*10];
	GameObject[] brodoviAlbum = new GameObject[6*10];
	GameObject[] brodoviAlbumSilueta = new GameObject[6*10];
	public Text[] ispisImenaBrodova = new Text[12];

	// Kraj za brodove

	// Zakljucavanje nivoa glavno meni

	public int brojLevela = 1;

	// Kraj zakljucavanje nivoa glavno meni

	public Text[] ispisPredmeta = new Text[6];
	public Text[] ispisPredmetaKadaPadaju = new Text[6];

	/// <summary>
	/// Starts at -1, which is not a valid array index; none of the reset methods here change it.
	/// </summary>
	int activePlayerIndex = -1;

	/// <summary>
	/// Item data uses 40 slots, and every 40-entry array in this group shares the item index; the
	/// reset loops hard-code 40, so a size change here must be matched in those loop bounds.
	/// </summary>
	GameObject[] predmeti = new GameObject[40];
	GameObject[] predmetiCeli = new GameObject[40];
	float[] PREDMET_KOORDINATA_X = new float[40];
	float[] PREDMET_KOORDINATA_Y = new float[40];

	float[] PREDMET_UVECAN_KOORDINATA_X = new float[40];
	float[] PREDMET_UVECAN_KOORDINATA_Y = new float[40];

	float[] aktuelnaPozicijaXPredmeta = new float[40];
	float[] aktuelnaPozicijaYPredmeta = new float[40];

	int[] brojPoenaPredmeta = new int[40];
	float[] POEN_KOORDINATA_X = new float[40];
	float[] POEN_KOORDINATA_Y = new float[40];

	float[] POEN_UVECAN_KOORDINATA_X = new float[40];
	float[] POEN_UVECAN_KOORDINATA_Y = new float[40];

	float[] aktuelnaPozicijaXPoen = new float[40];
	float[] aktuelnaPozicijaYPoen = new float[40];

	/// <summary>
	/// BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU must be a constant or a static member, because
	/// instance field initializers cannot read instance members; it sizes the point-star pool and
	/// bounds the matching reset loop in InicijalizujPromenljiveZaPoene.
	/// </summary>
	float[] ZVEZDICA_POEN_KOORDINATA_X = new float[BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU];
	float[] ZVEZDICA_POEN_KOORDINATA_Y = new float[BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU];

	float[] ZVEZDICA_POEN_UVECAN_KOORDINATA_X = new float[BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU];
	float[] ZVEZDICA_POEN_UVECAN_KOORDINATA_Y = new float[BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU];

	float[] aktuelnaPozicijaXZvezdicaPoen = new float[BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU];
	float[] aktuelnaPozicijaYZvezdicaPoen = new float[BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU];

	float[] ZVEZDICA_POEN_ALPHA = new float[BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU];
	float[] scaleZvezdicaPoen = new float[BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU];

	float[] timeOfAnimationPoeni = new float[40];
	float[] vremeAnimiranjaPoena = new float[40];

	float[] timeOfAnimationZvezdicaPoen = new float[BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU];
	/// <summary>
	/// These spawn-timing arrays are sized 40, not by the point-star pool size, so they are indexed
	/// per item rather than per star.
	/// </summary>
	float[] timeOfAnimationZvezdicaPoenVremeDoSledeceZvezdice = new float[40];
	float[] timeOfAnimationZvezdicaPoenProtekloVremeOdIspustanjaPrethodneZvezdice = new float[40];
	int[] indexRednogBrojaZvezdice = new int[40];

	/// <summary>
	/// Each item has three in-progress flags paired with the timers timeOfAnimation0..2;
	/// InicijalizujPromenljiveZaAnimaciju clears both sets together.
	/// </summary>
	bool[] animacija0UToku = new bool[40];
	bool[] animacija1UToku = new bool[40];
	bool[] animacija2UToku = new bool[40];
	bool[] animacijaUTokuPoeni = new bool[40];
	bool[] animacijaUTokuZvezdicaPoen = new bool[BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU];

	/// <summary>
	/// Eight hint stars; the flags, timers, positions, alphas and sizes for hint stars all share
	/// the index 0..7.
	/// </summary>
	bool[] animacija1HintUToku = new bool[8];
	bool[] animacija2HintUToku = new bool[8];
	bool[] animacija3HintUToku = new bool[8];

	float[] timeOfAnimation0 = new float[40];
	float[] timeOfAnimation1 = new float[40];
	float[] timeOfAnimation2 = new float[40];
	float[] alphaAnimation0 = new float[40];
	/// <summary>
	/// Public, so a value set in the Inspector replaces the default of 30; it is copied into
	/// trenutnoVremePunjenjaHint on every hint reset, so an edit takes effect at the next
	/// InitLevel.
	/// </summary>
	public float UKUPNO_VREME_PUNJENJA_HINT = 30;
	float[] trenutnaPozicijaXZvezdiceZaHint = new float[8];
	float[] trenutnaPozicijaYZvezdiceZaHint = new float[8];
	float[] alphaZvezdiceZaHint = new float[8];
	float[] sizeZvezdiceZaHint = new float[8];
	float BRZINA_OKRETANJA_ZVEZDICE = 500f;

	float[] timeOfAnimationHint1 = new float[8];
	float[] timeOfAnimationHint2 = new float[8];
	float[] timeOfAnimationHint3 = new float[8];

	float UKUPNO_VREME_ANIMIRANJA_0 = 0.05f;
	float UKUPNO_VREME_ANIMIRANJA_1 = 0.8f;
	float UKUPNO_VREME_ANIMIRANJA_2 = 1.0f;

	float PROCENAT_UVECANJA_ANIMACIJA_1 = 2.0f;

	float POMERAJ_Y_TABLE_ZA_PRIKAZ_PREDMETA = 1;

	/// <summary>
	/// Six signs; all sign arrays, including the fall and fade-in state further down, use the index
	/// 0..5.
	/// </summary>
	GameObject[] podlogaZaPrikazPredmeta = new GameObject[6];
	float[] TEXT_PREDMETA_KOORDINATA_X = new float[6];
	float[] TEXT_PREDMETA_KOORDINATA_Y = new float[6];

	float[] TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_X = new float[4];
	float[] TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_Y = new float[4];

	public Text[] ispisPreostalogBrojaPredmeta = new Text[4];
	public Text[] textUMeniju = new Text[10];
	public Text[] textUMenijuSkrivenaLokacija = new Text[10];

	/// <summary>
	/// Per-item and per-heart or per-anchor integer flags, sized to match the item (40) and heart
	/// or anchor (3) slot counts.
	/// </summary>
	int[] currentPlayerDaLiSeTraziDatiPredmet = new int[40];
	int[] currentPlayerDaLiJeNadjenDatiPredmet = new int[40];
	int[] currentPlayerDaLiJeNadjenoDatoSrce = new int[3];
	int[] currentPlayerDaLiJeNadjenoDatoSidro = new int[3];

	int[] currentPlayerTableKojePostojeZaIspisPredmeta = new int[6];
	int[] nizKojiPamtiIndexe = new int[15];

	string[] imenaSvihPredmeta = new string[40];
	float[] sirinaIspisaPredmetaUPixelima = new float[40];
	float[] scaleIspisaPredmeta = new float[40];
	GameObject[] zvezdicaZaHint = new GameObject[8];
	GameObject[] zvezdicaZaHintSkriveneLokacije = new GameObject[8];


	/// <summary>
	/// Only the first six entries are read in InicijalizujPromenljiveZaTabluSaNatipsom, where each
	/// one is used as an index into the six-slot sign arrays.
	/// </summary>
	int[] nizIndexaDaLiSeTraziDatiPredmet = new int[15];
	int[] gdeSeNalaziPredmet = new int[40];

	bool[] animiranjePadaTableSaNatpisom = new bool[6];
	float[] timeOfAnimationPadaTableSaNatpisom = new float[6];
	float[] ugaoAnimiranjaPadaTableSaNatpisom = new float[6];

	bool[] animiranjeFadeInTableSaNatpisom = new bool[6];
	float[] timeOfAnimationFadeInTableSaNatpisom = new float[6];
	float[] sizeTablaSaNatpisom = new float[6];
	float[] trenutnaVelicinaTableSaNatpisom = new float[6];
	float[] trenutnaVelicinaSlova = new float[6];

	/// <summary>
	/// Defaults to 1; PostaviBrojLevelaIPreostaloVreme sets it to 1, 2 or 3, and DaLiImaSlike tests
	/// it.
	/// </summary>
	int tekucePojavljivanjeNivoa = 1;

	/// <summary>
	/// Hearts and anchors each use three slots, and all their position, object and animation arrays
	/// share that index 0..2.
	/// </summary>
	float[] SRCE_KOORDINATA_X = new float[3];
	float[] SRCE_KOORDINATA_Y = new float[3];

	float[] SRCE_UVECAN_KOORDINATA_X = new float[3];
	float[] SRCE_UVECAN_KOORDINATA_Y = new float[3];

	float[] aktuelnaPozicijaXSrca = new float[3];
	float[] aktuelnaPozicijaYSrca = new float[3];

	float[] SIDRO_KOORDINATA_X = new float[3];
	float[] SIDRO_KOORDINATA_Y = new float[3];

	float[] SIDRO_UVECAN_KOORDINATA_X = new float[3];
	float[] SIDRO_UVECAN_KOORDINATA_Y = new float[3];

	float[] aktuelnaPozicijaXSidra = new float[3];
	float[] aktuelnaPozicijaYSidra = new float[3];

	float[] PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X = new float[3];
	float[] PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y = new float[3];

	GameObject[] srce = new GameObject[3];
	GameObject[] srceCelo = new GameObject[3];

	GameObject[] sidro = new GameObject[3];
	GameObject[] sidroCelo = new GameObject[3];

	GameObject[] prikazSidraZaBrodove = new GameObject[3];

	/// <summary>
	/// Nine animal slots (3*3) on the board; the three animal animation flag arrays and their
	/// timers use the same index 0..8.
	/// </summary>
	GameObject[] zivotinje = new GameObject[3*3];
	GameObject[] brodovi = new GameObject[3];

	int[] brojPoenaPredmetaSrce = new int[3];
	float[] POEN_SRCE_KOORDINATA_X = new float[3];
	float[] POEN_SRCE_KOORDINATA_Y = new float[3];

	float[] POEN_SRCE_UVECAN_KOORDINATA_X = new float[3];
	float[] POEN_SRCE_UVECAN_KOORDINATA_Y = new float[3];

	float[] aktuelnaPozicijaXPoenSrce = new float[3];
	float[] aktuelnaPozicijaYPoenSrce = new float[3];

	/// <summary>
	/// The heart point-star pool has 600 slots, while its spawn-timing arrays just below have 6
	/// entries; the reset loops use those same literal bounds.
	/// </summary>
	float[] ZVEZDICA_POEN_SRCE_KOORDINATA_X = new float[600];
	float[] ZVEZDICA_POEN_SRCE_KOORDINATA_Y = new float[600];

	float[] ZVEZDICA_POEN_SRCE_UVECAN_KOORDINATA_X = new float[600];
	float[] ZVEZDICA_POEN_SRCE_UVECAN_KOORDINATA_Y = new float[600];

	float[] aktuelnaPozicijaXZvezdicaPoenSrce = new float[600];
	float[] aktuelnaPozicijaYZvezdicaPoenSrce = new float[600];

	float[] ZVEZDICA_POEN_SRCE_ALPHA = new float[600];
	float[] scaleZvezdicaPoenSrce = new float[600];

	float[] timeOfAnimationPoeniSrce = new float[3];
	float[] vremeAnimiranjaPoenaSrce = new float[3];

	float[] timeOfAnimationZvezdicaPoenSrce = new float[600];
	float[] timeOfAnimationZvezdicaPoenSrceVremeDoSledeceZvezdice = new float[6];
	float[] timeOfAnimationZvezdicaPoenSrceProtekloVremeOdIspustanjaPrethodneZvezdice = new float[6];
	int[] indexRednogBrojaZvezdiceSrce = new int[6];

	bool[] animacija0SrceUToku = new bool[3];
	bool[] animacija1SrceUToku = new bool[3];
	bool[] animacija2SrceUToku = new bool[3];
	bool[] animacijaUTokuPoeniSrce = new bool[3];
	bool[] animacijaUTokuZvezdicaPoenSrce = new bool[600];

	bool[] animacija1ZivotinjaUToku = new bool[3*3];
	bool[] animacija2ZivotinjaUToku = new bool[3*3];
	bool[] animacija3ZivotinjaUToku = new bool[3*3];

	float[] timeOfAnimation0Srce = new float[3];
	float[] timeOfAnimation1Srce = new float[3];
	float[] timeOfAnimation2Srce = new float[3];
	float[] alphaAnimation0Srce = new float[3];
	float[] timeOfAnimation1Zivotinja = new float[3*3];
	float[] timeOfAnimation2Zivotinja = new float[3*3];
	float[] timeOfAnimation3Zivotinja = new float[3*3];

	int[] brojPoenaPredmetaSidro = new int[3];
	float[] POEN_SIDRO_KOORDINATA_X = new float[3];
	float[] POEN_SIDRO_KOORDINATA_Y = new float[3];

	float[] POEN_SIDRO_UVECAN_KOORDINATA_X = new float[3];
	float[] POEN_SIDRO_UVECAN_KOORDINATA_Y = new float[3];

	float[] aktuelnaPozicijaXPoenSidro = new float[3];
	float[] aktuelnaPozicijaYPoenSidro = new float[3];

	float[] ZVEZDICA_POEN_SIDRO_KOORDINATA_X = new float[600];
	float[] ZVEZDICA_POEN_SIDRO_KOORDINATA_Y = new float[600];

	float[] ZVEZDICA_POEN_SIDRO_UVECAN_KOORDINATA_X = new float[600];
	float[] ZVEZDICA_POEN_SIDRO_UVECAN_KOORDINATA_Y = new float[600];

	float[] aktuelnaPozicijaXZvezdicaPoenSidro = new float[600];
	float[] aktuelnaPozicijaYZvezdicaPoenSidro = new float[600];

	float[] ZVEZDICA_POEN_SIDRO_ALPHA = new float[600];
	float[] scaleZvezdicaPoenSidro = new float[600];

	float[] timeOfAnimationPoeniSidro = new float[3];
	float[] vremeAnimiranjaPoenaSidro = new float[3];

	float[] timeOfAnimationZvezdicaPoenSidro = new float[600];
	float[] timeOfAnimationZvezdicaPoenSidroVremeDoSledeceZvezdice = new float[6];
	float[] timeOfAnimationZvezdicaPoenSidroProtekloVremeOdIspustanjaPrethodneZvezdice = new float[6];
	int[] indexRednogBrojaZvezdiceSidro = new int[6];

	bool[] animacija0SidraUToku = new bool[3];
	bool[] animacija1SidraUToku = new bool[3];
	bool[] animacija2SidraUToku = new bool[3];
	bool[] animacijaUTokuPoeniSidro = new bool[3];
	bool[] animacijaUTokuZvezdicaPoenSidro = new bool[600];

	float[] timeOfAnimation0Sidra = new float[3];
	float[] timeOfAnimation1Sidra = new float[3];
	float[] timeOfAnimation2Sidra = new float[3];
	float[] alphaAnimation0Sidra = new float[3];

	GameObject[] prikazPoena = new GameObject[40];
	GameObject[] prikazPoenaSkrivenaLokacija = new GameObject[40];
	GameObject[] prikazZvezdicaPoen = new GameObject[BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU];
	GameObject[] prikazZvezdicaPoenSkrivenaLokacija = new GameObject[BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU];

	GameObject[] prikazPoenaSrce = new GameObject[3];
	GameObject[] prikazZvezdicaPoenSrce = new GameObject[600];

	GameObject[] prikazPoenaSidro = new GameObject[3];
	GameObject[] prikazZvezdicaPoenSidro = new GameObject[600];

	/// <summary>
	/// Pool of 300 stars used for the score count-up; the three 20000-entry arrays further down
	/// share their own separate index.
	/// </summary>
	GameObject[] zvezdicaScore = new GameObject[300];
	int UKUPNO_VREME_IGRANJA_TIMED_MODE = 900; //sekundi

	float[] krajnjaPozicijaZvezdiceIzScoreKoordinataX = new float[300];
	float[] krajnjaPozicijaZvezdiceIzScoreKoordinataY = new float[300];
	float[] trenutnaPozicijaZvezdiceIzScoreKoordinataX = new float[300];
	float[] trenutnaPozicijaZvezdiceIzScoreKoordinataY = new float[300];
	float[] alphaZvezdiceIzScore = new float[300];
	float[] timeOfAnimationZvezdicaIzScore = new float[300];
	bool[] animacijaUTokuScoreLevelCompleted = new bool[300];
	int[] brojPoenaKojiPrebacujemoUFrame = new int[20000];
	bool[] uTokuVremeZaCekanjeZaPrikazPoena = new bool[20000];
	float[] vremeCekanjaZaPrikazPoena = new float[20000];



	/// <summary>
	/// Pool of 1000 stars for the time count-up, with the same per-star layout as the score pool.
	/// </summary>
	GameObject[] zvezdicaTime = new GameObject[1000];
	float[] krajnjaPozicijaZvezdiceIzTimeKoordinataX = new float[1000];
	float[] krajnjaPozicijaZvezdiceIzTimeKoordinataY = new float[1000];
	float[] trenutnaPozicijaZvezdiceIzTimeKoordinataX = new float[1000];
	float[] trenutnaPozicijaZvezdiceIzTimeKoordinataY = new float[1000];
	float[] alphaZvezdiceIzTime = new float[1000];
	float[] timeOfAnimationZvezdicaIzTime = new float[1000];
	bool[] animacijaUTokuTimeLevelCompleted = new bool[1000];

	/// <summary>
	/// One circle object per item, heart and anchor slot, sized 40, 3 and 3 to match those groups.
	/// </summary>
	GameObject[] krugZaVaranje = new GameObject[40];
	GameObject[] krugZaVaranjeSrce = new GameObject[3];
	GameObject[] krugZaVaranjeSidro = new GameObject[3];

	// Start level
	public float vrednostZumiranja = 1.0f;
	/// <summary>
	/// Zoom applied to the hidden background's scale; UgasiSkrivenuKameru sets it back to 1.
	/// </summary>
	public float vrednostZumiranjaSkrivenaLokacija = 1.0f;

	/// <summary>
	/// Stores the level number and, for exactly three level numbers, sets the timed-mode limit and
	/// the appearance counter; any other value leaves both as they were.
	/// </summary>
	public void PostaviBrojLevelaIPreostaloVreme(int brLevela)
	{
		brojLevela = brLevela;
		// Example: brLevela = 49 fails the first test, sets 600 and 2 in the second, and fails the
		// third; brLevela = 50 matches none, so the previous limit and counter stay.
		if(brojLevela == 1)
		{
			UKUPNO_VREME_IGRANJA_TIMED_MODE = 900;
			tekucePojavljivanjeNivoa = 1;
		}
		if(brojLevela == 49)
		{
			UKUPNO_VREME_IGRANJA_TIMED_MODE = 600;
			tekucePojavljivanjeNivoa = 2;
		}
		if(brojLevela == 87)
		{
			UKUPNO_VREME_IGRANJA_TIMED_MODE = 360;
			tekucePojavljivanjeNivoa = 3;
		}
	}

	/// <summary>
	/// Returns true only while tekucePojavljivanjeNivoa is below 3, that is for 1 or 2, and false
	/// from 3 upward.
	/// </summary>
	public bool DaLiImaSlike()
	{
		bool daLi = false;
		if(tekucePojavljivanjeNivoa >= 3)
		{
			daLi = false;
		}
		else
		{
			daLi = true;
		}
		return daLi;
	}

	/// <summary>
	/// Resets hint, animation, point, port-star and sign state before loading, then parks the
	/// hidden-background camera; the resets run before GamePlayUcitaj is called.
	/// </summary>
	public void InitLevel()
	{
		InicijalizujPromenljiveZaHint();

		InicijalizujPromenljiveZaAnimaciju();
		InicijalizujPromenljiveZaPoene();
		InicijalizujPromenljiveZaZanimacijuLeptir();
		InicijalizujPromenljiveZaZvezdicePortaSkrivenePozadine();
		InicijalizujPromenljiveZaTabluSaNatipsom();

		GamePlayUcitaj();

		// Keeps the stored camera position in step with the transform set below, which places the
		// camera at the fixed x with y = 0.
		trenutnaPozicijaXKamereZaSkrivenuPozadinu = POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU;
		trenutnaPozicijaYKamereZaSkrivenuPozadinu = 0.0f;

		// An orthographic size of 384 gives a vertical half-height of 384 world units.
		kameraZaSkrivenuPozadinu.orthographicSize = 384.0f;
		kameraZaSkrivenuPozadinu.transform.localPosition = new Vector3(POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, 0, -10);

		// The viewport origin is the port's far corner divided by the screen size, but the Rect is
		// given width and height 0, so the camera draws nothing on screen.
		float tempXKameraZaSkrivenuPozadinuVievport = (PORT_DO_SKRIVENE_POZADINE_KOORDINATA_X + SIRINA_SKRIVENE_POZADINE)/SIRINA_EKRANA;
		float tempYKameraZaSkrivenuPozadinuVievport = (PORT_DO_SKRIVENE_POZADINE_KOORDINATA_Y + 576.0f)/VISINA_EKRANA;
		kameraZaSkrivenuPozadinu.rect = new Rect(tempXKameraZaSkrivenuPozadinuVievport, tempYKameraZaSkrivenuPozadinuVievport,0,0);

		// projectionMatrix is a struct, so it must be read, changed and assigned back; after the
		// assignment Unity uses this custom matrix instead of rebuilding it from orthographicSize
		// until ResetProjectionMatrix is called.
		Matrix4x4 projectionMatrix11 = kameraZaSkrivenuPozadinu.projectionMatrix;
		projectionMatrix11.m00 = 0.001953125f;
		kameraZaSkrivenuPozadinu.projectionMatrix = projectionMatrix11;
	}

	/// <summary>
	/// Repeats InitLevel's camera parking without touching the projection matrix, clears the active
	/// flag, and returns the hidden background to offset (0,0) and scale 1.
	/// </summary>
	public void UgasiSkrivenuKameru()
	{
		kameraZaSkrivenuPozadinu.orthographicSize = 384.0f;
		kameraZaSkrivenuPozadinu.transform.localPosition = new Vector3(POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, 0, -10);
		float tempXKameraZaSkrivenuPozadinuVievport = (PORT_DO_SKRIVENE_POZADINE_KOORDINATA_X + SIRINA_SKRIVENE_POZADINE)/SIRINA_EKRANA;
		float tempYKameraZaSkrivenuPozadinuVievport = (PORT_DO_SKRIVENE_POZADINE_KOORDINATA_Y + 576.0f)/VISINA_EKRANA;
		kameraZaSkrivenuPozadinu.rect = new Rect(tempXKameraZaSkrivenuPozadinuVievport, tempYKameraZaSkrivenuPozadinuVievport,0,0);
		skrivenaPozadinaAktivna = false;
		skrivenaPozadinaCentarXOsa = 0.0f;
		skrivenaPozadinaCentarYOsa = 0.0f;
		vrednostZumiranjaSkrivenaLokacija = 1.0f;
		// The background is placed at the centre offset plus the camera's fixed x, so with a zero
		// offset it sits directly under the camera.
		skrivenaPozadina.transform.localPosition = new Vector3(skrivenaPozadinaCentarXOsa + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, skrivenaPozadinaCentarYOsa, 0);
		skrivenaPozadina.transform.localScale = new Vector3 (vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1.0f);
	}

	/// <summary>
	/// Restores hint state: no target item, a full hint timer, all hint flags and timers cleared,
	/// and the hint stars stacked at one start point with fading alphas and shrinking sizes.
	/// </summary>
	public void InicijalizujPromenljiveZaHint()
	{
		// -100 lies outside every item index 0..39.
		redniBrojPredmetaNaKojiPokazujeHint = -100; 
		trenutnoVremePunjenjaHint = UKUPNO_VREME_PUNJENJA_HINT;

		for (int i = 0; i < 8; i++) 
		{
			animacija1HintUToku[i] = false;
			animacija2HintUToku[i] = false;
			animacija3HintUToku[i] = false;
		}

		for (int i = 0; i < 8; i++) 
		{
			// Each later star is 0.08 more transparent: star 0 gets alpha 1.0, star 3 gets 0.76,
			// and star 7 gets 0.44.
			float pomocniAlpha = (float)i * 0.08f;
			trenutnaPozicijaXZvezdiceZaHint[i] = -923.0f;
			trenutnaPozicijaYZvezdiceZaHint[i] = -486.0f;
			alphaZvezdiceZaHint[i] = 1.0f - pomocniAlpha;
		}
		// Sizes shrink from 0.9 for the leading star down to 0.3, which the last three stars
		// share.
		sizeZvezdiceZaHint[0] = 0.9f;
		sizeZvezdiceZaHint[1] = 0.7f;
		sizeZvezdiceZaHint[2] = 0.5f;
		sizeZvezdiceZaHint[3] = 0.4f;
		sizeZvezdiceZaHint[4] = 0.35f;
		sizeZvezdiceZaHint[5] = 0.3f;
		sizeZvezdiceZaHint[6] = 0.3f;
		sizeZvezdiceZaHint[7] = 0.3f;

		for (int i = 0; i < 8; i++) 
		{
			timeOfAnimationHint1 [i] = 0.0f;
			timeOfAnimationHint2 [i] = 0.0f;
			timeOfAnimationHint3 [i] = 0.0f;
		}

		// Cleared here together with the per-star timers so the whole hint sequence starts from
		// zero.
		timeOfAnimationHintTotal = 0.0f;

		// The hint picture is made active on every reset.
		slikaZaHint.SetActive (true);
	}

	/// <summary>
	/// Clears every in-progress flag and timer for item, heart, anchor, animal and ship animations;
	/// the loop bounds 40, 3, 3 and 9 match the declared array sizes.
	/// </summary>
	public void InicijalizujPromenljiveZaAnimaciju()
	{
		for (int i = 0; i < 40; i++) 
		{
			animacija0UToku[i] = false;
			animacija1UToku[i] = false;
			animacija2UToku[i] = false;
		}

		for (int i = 0; i < 40; i++) 
		{
			timeOfAnimation0[i] = 0.0f;
			timeOfAnimation1[i] = 0.0f;
			timeOfAnimation2[i] = 0.0f;
			alphaAnimation0[i] = 0.0f;
		}

		for (int i = 0; i < 3; i++) 
		{
			animacija0SrceUToku[i] = false;
			animacija1SrceUToku[i] = false;
			animacija2SrceUToku[i] = false;
		}

		for (int i = 0; i < 3; i++) 
		{
			timeOfAnimation0Srce[i] = 0.0f;
			timeOfAnimation1Srce[i] = 0.0f;
			timeOfAnimation2Srce[i] = 0.0f;
			alphaAnimation0Srce[i] = 0.0f;
		}

		for (int i = 0; i < 3; i++) 
		{
			animacija0SidraUToku[i] = false;
			animacija1SidraUToku[i] = false;
			animacija2SidraUToku[i] = false;
		}

		for (int i = 0; i < 3; i++) 
		{
			timeOfAnimation0Sidra[i] = 0.0f;
			timeOfAnimation1Sidra[i] = 0.0f;
			timeOfAnimation2Sidra[i] = 0.0f;
			alphaAnimation0Sidra[i] = 0.0f;
		}

		for (int i = 0; i < 9; i++) 
		{
			animacija1ZivotinjaUToku[i] = false;
			animacija2ZivotinjaUToku[i] = false;
			animacija3ZivotinjaUToku[i] = false;
		}

		for (int i = 0; i < 9; i++) 
		{
			timeOfAnimation1Zivotinja[i] = 0.0f;
			timeOfAnimation2Zivotinja[i] = 0.0f;
			timeOfAnimation3Zivotinja[i] = 0.0f;
		}

		// Ships use single flags and timers rather than arrays.
		animacija1BrodovaUToku = false;
		animacija2BrodovaUToku = false;
		animacija3BrodovaUToku = false;

		timeOfAnimation1Brodova = 0.0f;
		timeOfAnimation2Brodova = 0.0f;
		timeOfAnimation3Brodova = 0.0f;
	}

	/// <summary>
	/// Stops all point and score animations and zeroes their timers for items, hearts and anchors,
	/// including the star-spawn counters.
	/// </summary>
	public void InicijalizujPromenljiveZaPoene()
	{
		animiranjeScore = false;
		animiranjePoena = false;
		animiranjeZvezdicaPoen = false;
		timeOfAnimationScore = 0.0f;

		for (int i = 0; i < 40; i++) 
		{
			animacijaUTokuPoeni[i] = false;
		}

		for (int i = 0; i < 40; i++) 
		{
			timeOfAnimationPoeni[i] = 0.0f;
		}

		// Bounded by the same member that sizes the point-star arrays, so the loop always covers
		// the whole pool.
		for (int i = 0; i < BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU; i++) 
		{
			timeOfAnimationZvezdicaPoen[i] = 0.0f;
		}

		// These two arrays have 40 entries, one per item, so this loop runs to 40 and not to the
		// star pool size.
		for (int i = 0; i < 40; i++) 
		{
			timeOfAnimationZvezdicaPoenVremeDoSledeceZvezdice[i] = 0; 
			timeOfAnimationZvezdicaPoenProtekloVremeOdIspustanjaPrethodneZvezdice[i] = 0; 
		}

		for (int i = 0; i < 3; i++) 
		{
			animacijaUTokuPoeniSrce[i] = false;
		}

		for (int i = 0; i < 3; i++) 
		{
			timeOfAnimationPoeniSrce[i] = 0.0f;
		}

		for (int i = 0; i < 600; i++) 
		{
			timeOfAnimationZvezdicaPoenSrce[i] = 0.0f;
		}

		for (int i = 0; i < 6; i++) 
		{
			timeOfAnimationZvezdicaPoenSrceVremeDoSledeceZvezdice[i] = 0; //koliko treba da se saceka da se pojavi sledeca zvezdica
			timeOfAnimationZvezdicaPoenSrceProtekloVremeOdIspustanjaPrethodneZvezdice[i] = 0; //koliko je proslo vremena otkako se pojavila prethodna
		}

		for (int i = 0; i < 3; i++) 
		{
			animacijaUTokuPoeniSidro[i] = false;
		}

		for (int i = 0; i < 3; i++) 
		{
			timeOfAnimationPoeniSidro[i] = 0.0f;
		}

		for (int i = 0; i < 600; i++) 
		{
			timeOfAnimationZvezdicaPoenSidro[i] = 0.0f;
		}

		for (int i = 0; i < 6; i++) 
		{
			timeOfAnimationZvezdicaPoenSidroVremeDoSledeceZvezdice[i] = 0; //koliko treba da se saceka da se pojavi sledeca zvezdica
			timeOfAnimationZvezdicaPoenSidroProtekloVremeOdIspustanjaPrethodneZvezdice[i] = 0; //koliko je proslo vremena otkako se pojavila prethodna
		}
	}

	public void InicijalizujPromenljiveZaZanimacijuLeptir()
	{

	}

	/// <summary>
	/// Clears all 30 port stars and all 10 pp stars along with their group flags and elapsed-time
	/// counters; GameObject arrays are left as they are.
	/// </summary>
	public void InicijalizujPromenljiveZaZvezdicePortaSkrivenePozadine()
	{
		animacijaUTokuBarJedneZvezdiceSkrivenePozadine = false;
		protekloVremeOdPrethodneIspusteneZvezdice = 0;

		for (int i = 0; i < 30; i++) 
		{
			ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[i] = 0;
			ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[i] = 0;
			ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[i] = 0;
			ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[i] = 0;
			trenutnaPozicijaXZvezdiceSkrivenePozadine[i] = 0;
			trenutnaPozicijaYZvezdiceSkrivenePozadine[i] = 0;
			pomerajXZvezdiceSkrivenePozadine[i] = 0;
			pomerajYZvezdiceSkrivenePozadine[i] = 0;
			vremeAnimiranjaZvezdiceSkrivenePozadine[i] = 0;
			alphaZvezdiceSkrivenePozadine[i] = 0;
			scaleZvezdiceSkrivenePozadine[i] = 0;
			animiranjeUTokuZvezdiceSkrivenePozadine[i] = false;
		}

		ppAnimacijaUTokuBarJedneZvezdiceSkrivenePozadine = false;
		ppProtekloVremeOdPocetkaPrethodnogPrikazivanjaSkrivenePozadine = 0;

		for (int i = 0; i < 10; i++) 
		{
			PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[i] = 0;
			PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[i] = 0;
			PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[i] = 0;
			PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[i] = 0;
			ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[i] = 0;
			ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[i] = 0;
			ppPomerajXZvezdiceSkrivenePozadine[i] = 0;
			ppPomerajYZvezdiceSkrivenePozadine[i] = 0;
			ppVremeAnimiranjaZvezdiceSkrivenePozadine[i] = 0;
			ppAlphaZvezdiceSkrivenePozadine[i] = 0;
			ppScaleZvezdiceSkrivenePozadine[i] = 0;
			ppAnimiranjeUTokuZvezdiceSkrivenePozadine[i] = false;
			// Every pp star gets -100 here while all other pp values get 0.
			ppVremeDoPocetkaAnimiranjaZvezdiceSkrivenePozadine[i] = -100;
		}
	}

	/// <summary>
	/// Resets the six signs to not falling and not fading, with zero timers, angle and size, and a
	/// current size of 1.
	/// </summary>
	public void InicijalizujPromenljiveZaTabluSaNatipsom()
	{
		for (int i = 0; i < 6; i++) 
		{
			animiranjePadaTableSaNatpisom[i] = false;
			timeOfAnimationPadaTableSaNatpisom[i] = 0;
			ugaoAnimiranjaPadaTableSaNatpisom[i] = 0;
			animiranjeFadeInTableSaNatpisom[i] = false;
			timeOfAnimationFadeInTableSaNatpisom[i] = 0;
			sizeTablaSaNatpisom[i] = 0;
			// The current size starts at 1 while the target size starts at 0.
			trenutnaVelicinaTableSaNatpisom[i] = 1;
			// This reads sizeTablaSaNatpisom through nizIndexaDaLiSeTraziDatiPredmet, so each of
			// that array's first six entries must lie in 0..5 or the lookup throws
			// IndexOutOfRangeException.
			trenutnaVelicinaSlova[i] = sizeTablaSaNatpisom[nizIndexaDaLiSeTraziDatiPredmet[i]];
		}
	}

	// Start level
}
