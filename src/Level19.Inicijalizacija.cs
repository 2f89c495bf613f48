/*
 * Holds the state for Level19 as fixed-size arrays, each sized to a fixed number of slots, plus
 * the routines that reset that state when a level starts. PostaviBrojLevelaIPreostaloVreme maps a
 * level number to a timed-mode length and an appearance number, which DaLiImaSlike then reads.
 * InitLevel runs the hint, animation, points, port-star and sign resets in that order, calls
 * GamePlayUcitaj, and then sets up the hidden-background camera with a zero-size viewport and a
 * custom projection. UgasiSkrivenuKameru brings the camera back to that zero-size viewport and
 * recenters and unzooms the hidden background.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class Level19 : MonoBehaviour {
	private float[] PREDMET_KOORDINATA_X = new float[40];
	private float[] PREDMET_KOORDINATA_Y = new float[40];
	private float[] PREDMET_UVECAN_KOORDINATA_X = new float[40];
	private float[] PREDMET_UVECAN_KOORDINATA_Y = new float[40];
	private float[] aktuelnaPozicijaXPredmeta = new float[40];
	private float[] aktuelnaPozicijaYPredmeta = new float[40];
	private float KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE = 64;

	private float[] ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X = new float[30];
	private float[] ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y = new float[30];
	private float[] ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X = new float[30];
	private float[] ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y = new float[30];
	private float[] trenutnaPozicijaXZvezdiceSkrivenePozadine = new float[30];
	private float[] trenutnaPozicijaYZvezdiceSkrivenePozadine = new float[30];
	private float[] pomerajXZvezdiceSkrivenePozadine = new float[30];
	private float[] pomerajYZvezdiceSkrivenePozadine = new float[30];
	private float[] vremeAnimiranjaZvezdiceSkrivenePozadine = new float[30];
	private float[] scaleZvezdiceSkrivenePozadine = new float[30];
	private float[] alphaZvezdiceSkrivenePozadine = new float[30];
	private bool[] animiranjeUTokuZvezdiceSkrivenePozadine = new bool[30];

	private float[] TEXT_PREDMETA_KOORDINATA_X = new float[6];
	private float[] TEXT_PREDMETA_KOORDINATA_Y = new float[6];
	private float POMERAJ_Y_TABLE_ZA_PRIKAZ_PREDMETA = 1;
	private float[] TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_X = new float[4];
	private float[] TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_Y = new float[4];

	private int[] currentPlayerDaLiSeTraziDatiPredmet = new int[40];
	private int[] currentPlayerDaLiJeNadjenDatiPredmet = new int[40];
	private int[] currentPlayerDaLiJeNadjenoDatoSrce = new int[3];
	private int[] currentPlayerDaLiJeNadjenoDatoSidro = new int[3];
	private int[] currentPlayerTableKojePostojeZaIspisPredmeta = new int[6];
	private int[] nizKojiPamtiIndexe = new int[15];	
	private string[] imenaSvihPredmeta = new string[40];
	private float[] sirinaIspisaPredmetaUPixelima = new float[40];
	private float[] scaleIspisaPredmeta = new float[40];
	private int[] nizIndexaDaLiSeTraziDatiPredmet = new int[15];
	private int[] gdeSeNalaziPredmet = new int[40];
	private bool[] animiranjePadaTableSaNatpisom = new bool[6];
	private float[] timeOfAnimationPadaTableSaNatpisom = new float[6];
	private float[] ugaoAnimiranjaPadaTableSaNatpisom = new float[6];
	private bool[] animiranjeFadeInTableSaNatpisom = new bool[6];
	private float[] timeOfAnimationFadeInTableSaNatpisom = new float[6];
	private float[] sizeTablaSaNatpisom = new float[6];
	private float[] trenutnaVelicinaTableSaNatpisom = new float[6];
	private float[] trenutnaVelicinaSlova = new float[6];
	/// <summary>
	/// Appearance number of the current level, 1 by default. PostaviBrojLevelaIPreostaloVreme sets
	/// it to 1, 2 or 3 for level 37, 77 or 111, and DaLiImaSlike compares it against 3.
	/// </summary>
	private int tekucePojavljivanjeNivoa = 1;
	//koordinate za hintovske zvezdice
	private float[] trenutnaPozicijaXZvezdiceZaHint = new float[8];
	private float[] trenutnaPozicijaYZvezdiceZaHint = new float[8];
	private float[] alphaZvezdiceZaHint = new float[8];
	private float[] sizeZvezdiceZaHint = new float[8];
	//kraj konstanti hintovske zvezdice

	//KOORDINATE ZA SRCE U BUNARU
	private float[] SRCE_KOORDINATA_X = new float[3];
	private float[] SRCE_KOORDINATA_Y = new float[3];
	private float[] SRCE_UVECAN_KOORDINATA_X = new float[3];
	private float[] SRCE_UVECAN_KOORDINATA_Y = new float[3];
	private float[] aktuelnaPozicijaXSrca = new float[3];
	private float[] aktuelnaPozicijaYSrca = new float[3];
	//KRAJ KOORDINATE ZA SRCE U BUNARU

	//KOORDINATE ZA SIDRO U BUNARU
	private float[] SIDRO_KOORDINATA_X = new float[3];
	private float[] SIDRO_KOORDINATA_Y = new float[3];
	private float[] SIDRO_UVECAN_KOORDINATA_X = new float[3];
	private float[] SIDRO_UVECAN_KOORDINATA_Y = new float[3];
	private float[] aktuelnaPozicijaXSidra = new float[3];
	private float[] aktuelnaPozicijaYSidra = new float[3];
	//KRAJ KOORDINATE ZA SIDRO U BUNARU

	//OVO SU KOORDINATE ZA SIDRA ARGONAUTA
	private float[] PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X = new float[3];
	private float[] PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y = new float[3];
	//KRAJ KOORDINATE ZA SIDRA ARGONAUATA

	private int[] brojPoenaPredmetaSrce = new int[3];
	private float[] POEN_SRCE_KOORDINATA_X = new float[3];
	private float[] POEN_SRCE_KOORDINATA_Y = new float[3];
	private float[] POEN_SRCE_UVECAN_KOORDINATA_X = new float[3];
	private float[] POEN_SRCE_UVECAN_KOORDINATA_Y = new float[3];
	private float[] aktuelnaPozicijaXPoenSrce = new float[3];
	private float[] aktuelnaPozicijaYPoenSrce = new float[3];

	private float[] ZVEZDICA_POEN_SRCE_KOORDINATA_X = new float[600];
	private float[] ZVEZDICA_POEN_SRCE_KOORDINATA_Y = new float[600];
	private float[] ZVEZDICA_POEN_SRCE_UVECAN_KOORDINATA_X = new float[600];
	private float[] ZVEZDICA_POEN_SRCE_UVECAN_KOORDINATA_Y = new float[600];
	private float[] aktuelnaPozicijaXZvezdicaPoenSrce = new float[600];
	private float[] aktuelnaPozicijaYZvezdicaPoenSrce = new float[600];
	private float[] ZVEZDICA_POEN_SRCE_ALPHA = new float[600];
	private float[] scaleZvezdicaPoenSrce = new float[600];

	private float[] timeOfAnimationPoeniSrce = new float[3];
	private float[] vremeAnimiranjaPoenaSrce = new float[3];
	private float[] timeOfAnimationZvezdicaPoenSrce = new float[600];
	private float[] timeOfAnimationZvezdicaPoenSrceVremeDoSledeceZvezdice = new float[6];
	private float[] timeOfAnimationZvezdicaPoenSrceProtekloVremeOdIspustanjaPrethodneZvezdice = new float[6];
	private int[] indexRednogBrojaZvezdiceSrce = new int[6];
	private bool[] animacijaUTokuPoeniSrce = new bool[3];
	private bool[] animacijaUTokuZvezdicaPoenSrce = new bool[600];
	//KRAJ KOORDINATE ZA POENE KOJI SE PRIKAZUJU PRI UHVATU SRCA

	//ANIMACIJA SRCA
	private bool[] animacija0SrceUToku = new bool[3];
	private bool[] animacija1SrceUToku = new bool[3];
	private bool[] animacija2SrceUToku = new bool[3];
	private float[] timeOfAnimation0Srce = new float[3];
	private float[] timeOfAnimation1Srce = new float[3];
	private float[] timeOfAnimation2Srce = new float[3];
	private float[] alphaAnimation0Srce = new float[3];
	//KRAJ ANIMACIJE SRCA

	private int[] brojPoenaPredmetaSidro = new int[3];
	private float[] POEN_SIDRO_KOORDINATA_X = new float[3];
	private float[] POEN_SIDRO_KOORDINATA_Y = new float[3];
	private float[] POEN_SIDRO_UVECAN_KOORDINATA_X = new float[3];
	private float[] POEN_SIDRO_UVECAN_KOORDINATA_Y = new float[3];
	private float[] aktuelnaPozicijaXPoenSidro = new float[3];
	private float[] aktuelnaPozicijaYPoenSidro = new float[3];

	private float[] ZVEZDICA_POEN_SIDRO_KOORDINATA_X = new float[600];
	private float[] ZVEZDICA_POEN_SIDRO_KOORDINATA_Y = new float[600];
	private float[] ZVEZDICA_POEN_SIDRO_UVECAN_KOORDINATA_X = new float[600];
	private float[] ZVEZDICA_POEN_SIDRO_UVECAN_KOORDINATA_Y = new float[600];
	private float[] aktuelnaPozicijaXZvezdicaPoenSidro = new float[600];
	private float[] aktuelnaPozicijaYZvezdicaPoenSidro = new float[600];
	private float[] ZVEZDICA_POEN_SIDRO_ALPHA = new float[600];
	private float[] scaleZvezdicaPoenSidro = new float[600];

	private float[] timeOfAnimationPoeniSidro = new float[3];
	private float[] vremeAnimiranjaPoenaSidro = new float[3];
	private float[] timeOfAnimationZvezdicaPoenSidro = new float[600];
	private float[] timeOfAnimationZvezdicaPoenSidroVremeDoSledeceZvezdice = new float[6];
	private float[] timeOfAnimationZvezdicaPoenSidroProtekloVremeOdIspustanjaPrethodneZvezdice = new float[6];
	private int[] indexRednogBrojaZvezdiceSidro = new int[6];
	private bool[] animacijaUTokuPoeniSidro = new bool[3];
	private bool[] animacijaUTokuZvezdicaPoenSidro = new bool[600];
	//KRAJ KOORDINATE ZA POENE KOJI SE PRIKAZUJU PRI UHVATU SIDRA

	//ANIMACIJA SIDRA
	private bool[] animacija0SidraUToku = new bool[3];
	private bool[] animacija1SidraUToku = new bool[3];
	private bool[] animacija2SidraUToku = new bool[3];
	private float[] timeOfAnimation0Sidra = new float[3];
	private float[] timeOfAnimation1Sidra = new float[3];
	private float[] timeOfAnimation2Sidra = new float[3];
	private float[] alphaAnimation0Sidra = new float[3];
	//KRAJ ANIMACIJE SIDRA

	//ANIMACIJA ZA 1 ZIVOTINJU
	private bool[] animacija1ZivotinjaUToku = new bool[9];
	private bool[] animacija2ZivotinjaUToku = new bool[9];
	private bool[] animacija3ZivotinjaUToku = new bool[9];
	private float[] timeOfAnimation1Zivotinja = new float[9];
	private float[] timeOfAnimation2Zivotinja = new float[9];
	private float[] timeOfAnimation3Zivotinja = new float[9];
	//KRAJ ANIMACIJE ZA 1 ZIVOTINJU

	//ZA BROJANJE POENA
	private int[] brojPoenaPredmeta = new int[40];
	private float[] POEN_KOORDINATA_X = new float[40];
	private float[] POEN_KOORDINATA_Y = new float[40];
	private float[] POEN_UVECAN_KOORDINATA_X = new float[40];
	private float[] POEN_UVECAN_KOORDINATA_Y = new float[40];
	private float[] aktuelnaPozicijaXPoen = new float[40];
	private float[] aktuelnaPozicijaYPoen = new float[40];

	private float[] ZVEZDICA_POEN_KOORDINATA_X = new float[4000];
	private float[] ZVEZDICA_POEN_KOORDINATA_Y = new float[4000];
	private float[] ZVEZDICA_POEN_UVECAN_KOORDINATA_X = new float[4000];
	private float[] ZVEZDICA_POEN_UVECAN_KOORDINATA_Y = new float[4000];
	private float[] aktuelnaPozicijaXZvezdicaPoen = new float[4000];
	private float[] aktuelnaPozicijaYZvezdicaPoen = new float[4000];
	private float[] ZVEZDICA_POEN_ALPHA = new float[4000];
	private float[] scaleZvezdicaPoen = new float[4000];

	private float[] timeOfAnimationPoeni = new float[40];
	private float[] vremeAnimiranjaPoena = new float[40];
	/// <summary>
	/// Holds 4000 entries, but InicijalizujPromenljiveZaPoene clears only the first
	/// BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU of them. That value must stay at or below 4000, or
	/// the reset loop throws IndexOutOfRangeException.
	/// </summary>
	private float[] timeOfAnimationZvezdicaPoen = new float[4000];
	private float[] timeOfAnimationZvezdicaPoenVremeDoSledeceZvezdice = new float[40];
	private float[] timeOfAnimationZvezdicaPoenProtekloVremeOdIspustanjaPrethodneZvezdice = new float[40];
	private int[] indexRednogBrojaZvezdice = new int[40];
	private bool[] animacijaUTokuPoeni = new bool[40];
	private bool[] animacijaUTokuZvezdicaPoen = new bool[4000];
	//KRAJ BROJANJA POENA

	//PROMENLJIVE ZA HINTOVSKE ZVEZDICE
	private bool[] animacija1HintUToku = new bool[8];
	private bool[] animacija2HintUToku = new bool[8];
	private bool[] animacija3HintUToku = new bool[8];
	/// <summary>
	/// Public, so the Inspector can change it. InicijalizujPromenljiveZaHint copies it into the
	/// running fill time.
	/// </summary>
	public float UKUPNO_VREME_PUNJENJA_HINT = 30;
	private float[] timeOfAnimationHint1 = new float[8];
	private float[] timeOfAnimationHint2 = new float[8];
	private float[] timeOfAnimationHint3 = new float[8];
	//KRAJ PROMENLJIVE ZA HINTOVSKE ZVEZDICE

	private float BRZINA_OKRETANJA_ZVEZDICE = 500;

	/// <summary>
	/// The reset loops in InicijalizujPromenljiveZaAnimaciju and InicijalizujPromenljiveZaPoene
	/// have the bound 40 written into them rather than reading Length. Shrinking this array or its
	/// 40-slot neighbours below 40 makes those loops throw, and growing them leaves the extra slots
	/// uncleared.
	/// </summary>
	private bool[] animacija0UToku = new bool[40];
	private bool[] animacija1UToku = new bool[40];
	private bool[] animacija2UToku = new bool[40];
	private float[] timeOfAnimation0 = new float[40];
	private float[] timeOfAnimation1 = new float[40];
	private float[] timeOfAnimation2 = new float[40];
	private float[] alphaAnimation0 = new float[40];

	private float UKUPNO_VREME_ANIMIRANJA_0 = 0.05f;
	private float UKUPNO_VREME_ANIMIRANJA_1 = 0.8f;
	private float UKUPNO_VREME_ANIMIRANJA_2 = 1f;
	private float PROCENAT_UVECANJA_ANIMACIJA_1 = 2f;
	/// <summary>
	/// Public, so a value set in the Inspector replaces this 1. The hidden-location zoom is set
	/// back to 1 by UgasiSkrivenuKameru, which applies it as the X and Y scale of the hidden
	/// background.
	/// </summary>
	public float vrednostZumiranja = 1f;
	public float vrednostZumiranjaSkrivenaLokacija = 1f;

	private float[] krajnjaPozicijaZvezdiceIzScoreKoordinataX = new float[300];
	private float[] krajnjaPozicijaZvezdiceIzScoreKoordinataY = new float[300];	
	private float[] trenutnaPozicijaZvezdiceIzScoreKoordinataX = new float[300];
	private float[] trenutnaPozicijaZvezdiceIzScoreKoordinataY = new float[300];
	private float[] alphaZvezdiceIzScore = new float[300];
	private float[] timeOfAnimationZvezdicaIzScore = new float[300];
	private bool[] animacijaUTokuScoreLevelCompleted = new bool[300];
	//KOORDINATE ZA SCORE ZVEZDICE ZA ANIMACIJU

	private float[] krajnjaPozicijaZvezdiceIzTimeKoordinataX = new float[1000];
	private float[] krajnjaPozicijaZvezdiceIzTimeKoordinataY = new float[1000];	
	private float[] trenutnaPozicijaZvezdiceIzTimeKoordinataX = new float[1000];
	private float[] trenutnaPozicijaZvezdiceIzTimeKoordinataY = new float[1000];
	private float[] alphaZvezdiceIzTime = new float[1000];
	private float[] timeOfAnimationZvezdicaIzTime = new float[1000];
	private bool[] animacijaUTokuTimeLevelCompleted = new bool[1000];
	//KOORDINATE ZA TIME ZVEZDICE

	private int[] brojPoenaKojiPrebacujemoUFrame = new int[20000];
	private bool[] uTokuVremeZaCekanjeZaPrikazPoena = new bool[20000];
	private float[] vremeCekanjaZaPrikazPoena = new float[20000];

	/// <summary>
	/// A new GameObject array starts with every slot null, so each slot must be assigned before any
	/// code calls a member on it.
	/// </summary>
	private GameObject[] predmeti = new GameObject[40];
	private GameObject[] predmetiCeli = new GameObject[40];
	private GameObject[] podlogaZaPrikazPredmeta = new GameObject[6];
	private GameObject[] zvezdicaZaHint = new GameObject[8];
	private GameObject[] zvezdicaZaHintSkriveneLokacije = new GameObject[8];
	private GameObject[] krugZaVaranje = new GameObject[40];
	private GameObject[] krugZaVaranjeSrce = new GameObject[3];
	private GameObject[] krugZaVaranjeSidro = new GameObject[3];
	//ZVEZDICE ZA PP META TAGOVE ZA SKRIVENU POZADINU
	private GameObject[] zvezdiceZaPortDoSkrivenePozadine = new GameObject[30];
	private GameObject[] prikazPoena = new GameObject[40];

	private GameObject[] prikazPoenaSkrivenaLokacija = new GameObject[40];
	private GameObject[] prikazZvezdicaPoen = new GameObject[4000];
	private GameObject[] prikazZvezdicaPoenSkrivenaLokacija = new GameObject[4000];
	private GameObject[] srce = new GameObject[3];
	private GameObject[] srceCelo = new GameObject[3];
	private GameObject[] sidro = new GameObject[3];
	private GameObject[] sidroCelo = new GameObject[3];
	private GameObject[] prikazSidraZaBrodove = new GameObject[3];
	private GameObject[] zivotinje = new GameObject[9];
	private GameObject[] brodovi = new GameObject[3];
	private GameObject[] prikazPoenaSrce = new GameObject[3];
	private GameObject[] prikazZvezdicaPoenSrce = new GameObject[600];
	private GameObject[] prikazPoenaSidro = new GameObject[3];
	private GameObject[] prikazZvezdicaPoenSidro = new GameObject[600];
	private GameObject[] zvezdicaScore = new GameObject[300];
	private GameObject[] zvezdicaTime = new GameObject[1000];

	//ZVEZDICE ZA PLAY PAUSE ZA SKRIVENU POZADINU
	private float[] PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X = new float[10];
	private float[] PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y = new float[10];
	private float[] PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X = new float[10];
	private float[] PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y = new float[10];
	private float[] ppTrenutnaPozicijaXZvezdiceSkrivenePozadine = new float[10];
	private float[] ppTrenutnaPozicijaYZvezdiceSkrivenePozadine = new float[10];
	private float[] ppPomerajXZvezdiceSkrivenePozadine = new float[10];
	private float[] ppPomerajYZvezdiceSkrivenePozadine = new float[10];
	private float[] ppVremeAnimiranjaZvezdiceSkrivenePozadine = new float[10];
	private float[] ppAlphaZvezdiceSkrivenePozadine = new float[10];
	private float[] ppScaleZvezdiceSkrivenePozadine = new float[10];
	private bool[] ppAnimiranjeUTokuZvezdiceSkrivenePozadine = new bool[10];
	private float[] ppVremeDoPocetkaAnimiranjaZvezdiceSkrivenePozadine = new float[10];
	private GameObject[] ppZvezdiceZaPortDoSkrivenePozadine = new GameObject[10];
	//KRAJ ZVEZDICE ZA PLAY PAUSE ZA SKRIVENU POZADINU

	public UnityEngine.UI.Text[] ispisPredmeta = new UnityEngine.UI.Text[6];
	public UnityEngine.UI.Text[] ispisPredmetaKadaPadaju = new UnityEngine.UI.Text[6];
	public UnityEngine.UI.Text[] ispisPreostalogBrojaPredmeta = new UnityEngine.UI.Text[4];
	/// <summary>
	/// Stays 900 when PostaviBrojLevelaIPreostaloVreme receives a level number other than 37, 77 or
	/// 111, or when it is never called.
	/// </summary>
	private int UKUPNO_VREME_IGRANJA_TIMED_MODE = 900;

	/// <summary>
	/// Starts at -1, which is not a valid index into any array, so it has to be set before it is
	/// used to index one.
	/// </summary>
	private int activePlayerIndex = -1;
	public UnityEngine.UI.Text[] textUMeniju = new UnityEngine.UI.Text[10];
	public UnityEngine.UI.Text[] textUMenijuSkrivenaLokacija = new UnityEngine.UI.Text[10];

	/// <summary>
	/// Defaults to 37, the first level number that PostaviBrojLevelaIPreostaloVreme recognises.
	/// </summary>
	public int brojLevela = 37;


	//Za zivotinje
	private string[] imenaZivotinja = new string[180];
	private bool[] zivotinjaJeNadjena = new bool[180];
	private int[] pozicijaZivotinjeX = new int[180];
	private int[] pozicijaZivotinjeY = new int[180];
	private GameObject[] zivotinjeAlbum = new GameObject[180];
	private GameObject[] zivotinjeAlbumSilueta = new GameObject[180];


	//Za zivotinje legenda
	public UnityEngine.UI.Text[] ispisImenaZivotinja = new UnityEngine.UI.Text[18];

	//Za brodove
	private string[] imenaBrodova = new string[60];
	private bool[] brodJeNadjen = new bool[60];
	private int[] pozicijaBrodaX = new int[60];
	private int[] pozicijaBrodaY = new int[60];
	private GameObject[] brodoviAlbum = new GameObject[60];
	private GameObject[] brodoviAlbumSilueta = new GameObject[60];

	public UnityEngine.UI.Text[] ispisImenaBrodova = new UnityEngine.UI.Text[12];

	/// <summary>
	/// Stores the level number, then picks the timed-mode length and appearance number by exact
	/// match. For example, 77 gives 420 and appearance 2, and 111 gives 360 and appearance 3. Any
	/// other number changes only brojLevela, so the time and appearance left by an earlier call, or
	/// the defaults of 900 and 1, stay in force.
	/// </summary>
	public void PostaviBrojLevelaIPreostaloVreme(int brLevela){
		brojLevela = brLevela;
		if (brojLevela == 37) {
			UKUPNO_VREME_IGRANJA_TIMED_MODE = 660;
			tekucePojavljivanjeNivoa = 1;
		} else if (brojLevela == 77) {
			UKUPNO_VREME_IGRANJA_TIMED_MODE = 420;
			tekucePojavljivanjeNivoa = 2;
		} else if (brojLevela == 111) {
			UKUPNO_VREME_IGRANJA_TIMED_MODE = 360;
			tekucePojavljivanjeNivoa = 3;
		}
	}

	/// <summary>
	/// Returns true while the appearance number is below 3 and false from 3 upward. For example,
	/// after PostaviBrojLevelaIPreostaloVreme(77) the appearance is 2 and the result is true, while
	/// after 111 it is false. The answer depends on that method having run first, since the default
	/// appearance of 1 also gives true.
	/// </summary>
	public bool DaLiImaSlike(){
		bool vratiVrednost = false;
		if (tekucePojavljivanjeNivoa >= 3) {
			vratiVrednost = false;
		} else {
			vratiVrednost = true;
		}
		return vratiVrednost;
	}


	/// <summary>
	/// The reset calls come before GamePlayUcitaj, so whatever that method loads is set on top of
	/// freshly cleared hint, animation and points state. The camera work comes last and puts the
	/// hidden-background camera at its fixed X position with a zero-size viewport.
	/// </summary>
	public void InitLevel(){
		InicijalizujPromenljiveZaHint ();
		InicijalizujPromenljiveZaAnimaciju ();
		InicijalizujPromenljiveZaPoene ();
		InicijalizujPromenljiveZaZvezdicePortaSkrivenePozadine ();
		InicijalizujPromenljiveZaTabluSaNatipsom ();
		GamePlayUcitaj();
		trenutnaPozicijaXKamereZaSkrivenuPozadinu = POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU; 
		trenutnaPozicijaYKamereZaSkrivenuPozadinu = 0;
		// An orthographic size is half the visible height in world units, so the camera shows two
		// thirds of VISINA_EKRANA vertically. For example, a height of 1536 gives a size of 512
		// and a view 1024 units tall.
		kameraZaSkrivenuPozadinu.orthographicSize = VISINA_EKRANA/3;
		kameraZaSkrivenuPozadinu.transform.localPosition = new Vector3(POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, 0, -10);
		float x = (PORT_DO_SKRIVENE_POZADINE_KOORDINATA_X + SIRINA_SKRIVENE_POZADINE)/SIRINA_EKRANA;
		// Adding half the screen height moves a Y measured from the screen centre into a 0 to 1
		// viewport fraction. For example, with a height of 1536 and a port Y of 0, y is 768/1536 =
		// 0.5, the vertical middle of the screen.
		float y = (PORT_DO_SKRIVENE_POZADINE_KOORDINATA_Y + VISINA_EKRANA/2)/VISINA_EKRANA;

		// A rect of zero width and height gives the camera no viewport, so nothing is drawn until
		// the rect is enlarged. Its corner sits at the right edge of the port, in 0..1 viewport
		// units. For example, with a 2048-wide screen, a port X of 1000 and a background width of
		// 500, x is 1500/2048, about 0.73.
		kameraZaSkrivenuPozadinu.rect = new Rect (x, y, 0, 0);
		// The matrix is read only after orthographicSize and rect are set, so it starts from the
		// projection those produce, and only m00, the X scale, is replaced. A width of 1024 world
		// units then fills the viewport no matter how wide the rect is.
		Matrix4x4 tempMatrica = kameraZaSkrivenuPozadinu.projectionMatrix;
		tempMatrica.m00 = 0.001953125f; //2/SIRINA_SKRIVENE_POZADINE = 2/1024 = 0.001953125



		// Once a projection matrix is assigned, Unity stops rebuilding the projection from
		// orthographicSize and aspect until ResetProjectionMatrix is called. Later size or rect
		// changes therefore do not undo this X scale.
		kameraZaSkrivenuPozadinu.projectionMatrix = tempMatrica;
	}

	/// <summary>
	/// Repeats the camera setup from InitLevel, shrinking the viewport back to zero size at the
	/// port's corner so the hidden view stops being drawn. It then clears the active flag and sets
	/// the hidden background's centre offsets to 0 and its zoom to 1.
	/// </summary>
	public void UgasiSkrivenuKameru () {                       
		kameraZaSkrivenuPozadinu.orthographicSize = VISINA_EKRANA/3;
		kameraZaSkrivenuPozadinu.transform.localPosition = new Vector3(POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, 0, -10);
		float x = (PORT_DO_SKRIVENE_POZADINE_KOORDINATA_X + SIRINA_SKRIVENE_POZADINE)/SIRINA_EKRANA;
		float y = (PORT_DO_SKRIVENE_POZADINE_KOORDINATA_Y + VISINA_EKRANA/2)/VISINA_EKRANA;
		kameraZaSkrivenuPozadinu.rect = new Rect (x, y, 0, 0);

		skrivenaPozadinaAktivna = false;
		skrivenaPozadinaCentarXOsa = 0;
		skrivenaPozadinaCentarYOsa = 0;
		vrednostZumiranjaSkrivenaLokacija = 1;
		// With both centre offsets at 0, the background sits exactly at the camera's X and at Y 0,
		// and its Z of 0 keeps it in front of a camera placed at Z -10.
		skrivenaPozadina.transform.localPosition = new Vector3 (skrivenaPozadinaCentarXOsa + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, skrivenaPozadinaCentarYOsa, 0);
		skrivenaPozadina.transform.localScale = new Vector3 (vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1);
	}

	/// <summary>
	/// Puts all eight hint stars back into their starting state and makes the hint image visible.
	/// It runs first in InitLevel and can also be called on its own to restart the hint.
	/// </summary>
	public void InicijalizujPromenljiveZaHint(){
		// -100 lies outside every item index (0 to 39), so after a reset the hint points at no
		// item.
		redniBrojPredmetaNaKojiPokazujeHint = -100;
		trenutnoVremePunjenjaHint = UKUPNO_VREME_PUNJENJA_HINT;

		for (int i = 0; i < 8; i++) {
			animacija1HintUToku [i] = false;
			animacija2HintUToku [i] = false;
			animacija3HintUToku [i] = false;
		}

		for (int i = 0; i < 8; i++) {
			// Each star in the trail gets a lower starting alpha: star 0 starts at 1, star 3 at 1
			// - 0.24 = 0.76, and star 7 at 1 - 0.56 = 0.44.
			float tempKoeficijentAlpha = i * (0.08f);
			trenutnaPozicijaXZvezdiceZaHint [i] = -923f; //NECE SE VIDETI DA STOJI NA POCETKU JER JE TO SEKUNDU IVREMA I ALPHA CE BITI 0
			trenutnaPozicijaYZvezdiceZaHint [i] = -486f; //NECE SE VIDETI DA STOJI NA POCETKU JER JE TO SEKUNDU IVREMA I ALPHA CE BITI 0
			alphaZvezdiceZaHint [i] = 1 - tempKoeficijentAlpha;
		}

		// The sizes shrink from the first star to the last, from 0.9 down to 0.3, and the last
		// three stars share the smallest size.
		sizeZvezdiceZaHint [0] = 0.9f;
		sizeZvezdiceZaHint [1] = 0.7f;
		sizeZvezdiceZaHint [2] = 0.5f;
		sizeZvezdiceZaHint [3] = 0.4f;
		sizeZvezdiceZaHint [4] = 0.35f;
		sizeZvezdiceZaHint [5] = 0.3f;
		sizeZvezdiceZaHint [6] = 0.3f;
		sizeZvezdiceZaHint [7] = 0.3f;

		for (int i = 0; i < 8; i++) {
			timeOfAnimationHint1 [i] = 0f;
			timeOfAnimationHint2 [i] = 0f;
			timeOfAnimationHint3 [i] = 0f;
		}

		timeOfAnimationHintTotal = 0f;
		// The image is switched on in every reset, so if it was hidden earlier, calling InitLevel
		// shows it again.
		slikaZaHint.SetActive (true);
	}


	/// <summary>
	/// Clears the running flags, timers and fade values for 40 items, 3 hearts, 3 anchors and 9
	/// animals, then the three single ship phases. Every loop bound is written as a literal that
	/// matches the current array lengths.
	/// </summary>
	public void InicijalizujPromenljiveZaAnimaciju(){
		//Inicijalizujemo promenljive za animaciju
		for (int i = 0; i < 40; i++) {
			animacija0UToku [i] = false;
			animacija1UToku [i] = false;
			animacija2UToku [i] = false;
		}

		for (int i = 0; i < 40; i++) {
			timeOfAnimation0 [i] = 0f;
			timeOfAnimation1 [i] = 0f;
			timeOfAnimation2 [i] = 0f;
			alphaAnimation0 [i] = 0f;
		}

		for (int i = 0; i < 3; i++) {
			animacija0SrceUToku [i] = false;
			animacija1SrceUToku [i] = false;
			animacija2SrceUToku [i] = false;
		}

		for (int i = 0; i < 3; i++) {
			timeOfAnimation0Srce [i] = 0f;
			timeOfAnimation1Srce [i] = 0f;
			timeOfAnimation2Srce [i] = 0f;
			alphaAnimation0Srce [i] = 0f;
		}

		for (int i = 0; i < 3; i++) {
			animacija0SidraUToku [i] = false;
			animacija1SidraUToku [i] = false;
			animacija2SidraUToku [i] = false;
		}

		for (int i = 0; i < 3; i++) {
			timeOfAnimation0Sidra [i] = 0f;
			timeOfAnimation1Sidra [i] = 0f;
			timeOfAnimation2Sidra [i] = 0f;
			alphaAnimation0Sidra [i] = 0f;
		}

		for (int i = 0; i < 9; i++) {
			animacija1ZivotinjaUToku [i] = false;
			animacija2ZivotinjaUToku [i] = false;
			animacija3ZivotinjaUToku [i] = false;
		}

		for (int i = 0; i < 9; i++) {
			timeOfAnimation1Zivotinja [i] = 0f;
			timeOfAnimation2Zivotinja [i] = 0f;
			timeOfAnimation3Zivotinja [i] = 0f;
		}

		// Ships use single fields rather than arrays, so one set of three flags and timers covers
		// every ship.
		animacija1BrodovaUToku = false;
		animacija2BrodovaUToku = false;
		animacija3BrodovaUToku = false;
		timeOfAnimation1Brodova = 0f;
		timeOfAnimation2Brodova = 0f;
		timeOfAnimation3Brodova = 0f;
	}

	/// <summary>
	/// Turns off score, points and point-star animation, and zeroes their timers for items, hearts
	/// and anchors. Star positions, alpha, scale and the per-star running flags are not touched, so
	/// they keep the values from the previous run until something else sets them.
	/// </summary>
	public void InicijalizujPromenljiveZaPoene(){
		animiranjeScore = false;
		animiranjePoena = false;
		animiranjeZvezdicaPoen = false;

		timeOfAnimationScore = 0f;

		for (int i = 0; i < 40; i++) {
			animacijaUTokuPoeni [i] = false;
		}

		for (int i = 0; i < 40; i++) {
			timeOfAnimationPoeni [i] = 0f;
		}

		// Entries from BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU up to 3999 are not cleared and
		// keep their old timer values.
		for (int i = 0; i < BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU; i++) {
			timeOfAnimationZvezdicaPoen [i] = 0f;
		}

		for (int i = 0; i < 40; i++) {
			timeOfAnimationZvezdicaPoenVremeDoSledeceZvezdice [i] = 0f;
			timeOfAnimationZvezdicaPoenProtekloVremeOdIspustanjaPrethodneZvezdice [i] = 0f;
		}

		for (int i = 0; i < 3; i++) {
			animacijaUTokuPoeniSrce[i] = false;
		}

		for (int i = 0; i < 3; i++) {
			timeOfAnimationPoeniSrce [i] = 0f;
		}

		for (int i = 0; i < 600; i++) {
			timeOfAnimationZvezdicaPoenSrce [i] = 0f;
		}

		// All six slots are cleared even though there are only three hearts, because these spacing
		// arrays were created with six entries. The same holds for the anchor arrays cleared
		// below.
		for (int i = 0; i < 6; i++) {
			timeOfAnimationZvezdicaPoenSrceVremeDoSledeceZvezdice [i] = 0f;
			timeOfAnimationZvezdicaPoenSrceProtekloVremeOdIspustanjaPrethodneZvezdice [i] = 0f;
		}

		for (int i = 0; i < 3; i++) {
			animacijaUTokuPoeniSidro[i] = false;
		}

		for (int i = 0; i < 3; i++) {
			timeOfAnimationPoeniSidro [i] = 0f;
		}

		for (int i = 0; i < 600; i++) {
			timeOfAnimationZvezdicaPoenSidro [i] = 0f;
		}

		for (int i = 0; i < 6; i++) {
			timeOfAnimationZvezdicaPoenSidroVremeDoSledeceZvezdice [i] = 0f;
			timeOfAnimationZvezdicaPoenSidroProtekloVremeOdIspustanjaPrethodneZvezdice [i] = 0f;
		}
	}
}
