using UnityEngine;
using UnityEngine.UI;

public partial class Level11 : MonoBehaviour
{
	/// <summary>
	/// Every hard-coded loop bound in the Init methods below must match the length of the array it
	/// clears: 40 items, 3 hearts, 3 anchors, 9 animals and 8 hint stars. If a length here changes,
	/// the matching loop has to change with it, or that loop throws or leaves stale entries.
	/// </summary>
	private int activePlayerIndex = -1;
		
	/// <summary>
	/// The default of 21 is the same as the first level number that
	/// PostaviBrojLevelaIPreostaloVreme recognizes. Because the field is public and serialized, the
	/// value in the scene takes precedence over this one.
	/// </summary>
	public int brojLevela = 21;
	
	/// <summary>
	/// 900 is kept only when PostaviBrojLevelaIPreostaloVreme has never been called with 21, 67 or
	/// 105. Each of those three levels replaces it.
	/// </summary>
	private int UKUPNO_VREME_IGRANJA_TIMED_MODE = 900;
	
	private float[] PREDMET_KOORDINATA_X = new float [40];
	private float[] PREDMET_KOORDINATA_Y = new float [40];
	private float[] PREDMET_UVECAN_KOORDINATA_X = new float [40];
	private float[] PREDMET_UVECAN_KOORDINATA_Y = new float [40];
	
	private float[] aktuelnaPozicijaXPredmeta = new float [40];
	private float[] aktuelnaPozicijaYPredmeta = new float [40];
	
	private float KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE = 64;
	
	private float[] ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X = new float [30];							//Exact or maximum number of entitites that can exist on screen.
	private float[] ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y = new float [30];							//Exact or maximum number of entitites that can exist on screen.
	private float[] ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X = new float [30];
	private float[] ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y = new float [30];
	
	private float[] trenutnaPozicijaXZvezdiceSkrivenePozadine = new float [30];							//Exact or maximum number of entitites that can exist on screen.
	private float[] trenutnaPozicijaYZvezdiceSkrivenePozadine = new float [30];							//Exact or maximum number of entitites that can exist on screen.
	private float[] pomerajXZvezdiceSkrivenePozadine = new float [30];
	private float[] pomerajYZvezdiceSkrivenePozadine = new float [30];
	private float[] vremeAnimiranjaZvezdiceSkrivenePozadine = new float [30];
	private float[] scaleZvezdiceSkrivenePozadine = new float [30];
	private float[] alphaZvezdiceSkrivenePozadine = new float [30];
	
	private bool[] animiranjeUTokuZvezdiceSkrivenePozadine = new bool [30];							//Exact or maximum number of entitites that can exist on screen.
	
	/// <summary>
	/// These public Text arrays are serialized, so the lengths set here only take effect when the
	/// component is first added. After that, the arrays assigned in the scene decide how many slots
	/// exist.
	/// </summary>
	public UnityEngine.UI.Text[] ispisPredmeta = new UnityEngine.UI.Text[6];
	public UnityEngine.UI.Text[] ispisPredmetaKadaPadaju = new UnityEngine.UI.Text[6];
	public UnityEngine.UI.Text[] ispisPreostalogBrojaPredmeta = new UnityEngine.UI.Text[4];
	
	private float[] TEXT_PREDMETA_KOORDINATA_X = new float [6];
	private float[] TEXT_PREDMETA_KOORDINATA_Y = new float [6];
	private float POMERAJ_Y_TABLE_ZA_PRIKAZ_PREDMETA = 1;
	
	private float[] TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_X = new float [4];
	private float[] TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_Y = new float [4];
	
	private int[] currentPlayerDaLiSeTraziDatiPredmet = new int [40];
	private int[] currentPlayerDaLiJeNadjenDatiPredmet = new int [40];
	
	private int[] currentPlayerDaLiJeNadjenoDatoSrce = new int [3];
	private int[] currentPlayerDaLiJeNadjenoDatoSidro = new int [3];
	
	private int[] currentPlayerTableKojePostojeZaIspisPredmeta = new int [6];
	
	private int[] nizKojiPamtiIndexe = new int [15];

	
	private string[] imenaSvihPredmeta = new string[40];
	
	private float[] sirinaIspisaPredmetaUPixelima = new float[40];
	private float[] scaleIspisaPredmeta = new float[40];
	
	private int[] nizIndexaDaLiSeTraziDatiPredmet = new int [15];
	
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
	/// 1 is the first appearance. DaLiImaSlike returns false only once this value reaches 3.
	/// </summary>
	private int tekucePojavljivanjeNivoa = 1;

	private float[] SRCE_KOORDINATA_X = new float[3];							//Exact or maximum number of entitites that can exist on screen.
	private float[] SRCE_KOORDINATA_Y = new float[3];							//Exact or maximum number of entitites that can exist on screen.
	private float[] SRCE_UVECAN_KOORDINATA_X = new float[3];
	private float[] SRCE_UVECAN_KOORDINATA_Y = new float[3];
	
	private float[] aktuelnaPozicijaXSrca = new float[3];							//Exact or maximum number of entitites that can exist on screen.
	private float[] aktuelnaPozicijaYSrca = new float[3];							//Exact or maximum number of entitites that can exist on screen.
	
	
	private float[] SIDRO_KOORDINATA_X = new float[3];							//Exact or maximum number of entitites that can exist on screen.
	private float[] SIDRO_KOORDINATA_Y = new float[3];							//Exact or maximum number of entitites that can exist on screen.
	private float[] SIDRO_UVECAN_KOORDINATA_X = new float[3];
	private float[] SIDRO_UVECAN_KOORDINATA_Y = new float[3];
	
	private float[] aktuelnaPozicijaXSidra = new float[3];							//Exact or maximum number of entitites that can exist on screen.
	private float[] aktuelnaPozicijaYSidra = new float[3];							//Exact or maximum number of entitites that can exist on screen.
	
	private float[] PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X = new float[3];	//Exact or maximum number of entitites that can exist on screen.
	private float[] PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y = new float[3];	//Exact or maximum number of entitites that can exist on screen.
	
	private int[] brojPoenaPredmetaSrce = new int[3];							//Exact or maximum number of entitites that can exist on screen.
	private float[] POEN_SRCE_KOORDINATA_X = new float [3];							//Exact or maximum number of entitites that can exist on screen.
	private float[] POEN_SRCE_KOORDINATA_Y = new float [3];							//Exact or maximum number of entitites that can exist on screen.
	private float[] POEN_SRCE_UVECAN_KOORDINATA_X = new float [3];
	private float[] POEN_SRCE_UVECAN_KOORDINATA_Y = new float [3];
	
	private float[] aktuelnaPozicijaXPoenSrce = new float [3];							//Exact or maximum number of entitites that can exist on screen.
	private float[] aktuelnaPozicijaYPoenSrce = new float [3];							//Exact or maximum number of entitites that can exist on screen.
	
	private float[] ZVEZDICA_POEN_SRCE_KOORDINATA_X = new float [600];								//Exact or maximum number of entitites that can exist on screen.
	private float[] ZVEZDICA_POEN_SRCE_KOORDINATA_Y = new float [600];							//Exact or maximum number of entitites that can exist on screen.
	private float[] ZVEZDICA_POEN_SRCE_UVECAN_KOORDINATA_X = new float [600];
	private float[] ZVEZDICA_POEN_SRCE_UVECAN_KOORDINATA_Y = new float [600];
	
	private float[] aktuelnaPozicijaXZvezdicaPoenSrce = new float [600];							//Exact or maximum number of entitites that can exist on screen.
	private float[] aktuelnaPozicijaYZvezdicaPoenSrce = new float [600];			//Exact or maximum number of entitites that can exist on screen.
	
	private float[] ZVEZDICA_POEN_SRCE_ALPHA = new float [600];							//Exact or maximum number of entitites that can exist on screen.
	private float[] scaleZvezdicaPoenSrce = new float [600];							//Exact or maximum number of entitites that can exist on screen.
	
	
	private float[] timeOfAnimationPoeniSrce = new float [3];							//Exact or maximum number of entitites that can exist on screen.
	private float[] vremeAnimiranjaPoenaSrce = new float [3];							//Exact or maximum number of entitites that can exist on screen.
	private float[] timeOfAnimationZvezdicaPoenSrce = new float [600];							//Exact or maximum number of entitites that can exist on screen.
	private float[] timeOfAnimationZvezdicaPoenSrceVremeDoSledeceZvezdice = new float [6];
	private float[] timeOfAnimationZvezdicaPoenSrceProtekloVremeOdIspustanjaPrethodneZvezdice = new float [6];
	private int[] indexRednogBrojaZvezdiceSrce = new int [6];
	
	
	private int[] brojPoenaPredmetaSidro = new int[3];							//Exact or maximum number of entitites that can exist on screen.
	private float[] POEN_SIDRO_KOORDINATA_X = new float [3];							//Exact or maximum number of entitites that can exist on screen.
	private float[] POEN_SIDRO_KOORDINATA_Y = new float [3];							//Exact or maximum number of entitites that can exist on screen.
	private float[] POEN_SIDRO_UVECAN_KOORDINATA_X = new float [ 3];
	private float[] POEN_SIDRO_UVECAN_KOORDINATA_Y = new float [3];
	
	private float[] aktuelnaPozicijaXPoenSidro = new float [3];							//Exact or maximum number of entitites that can exist on screen.
	private float[] aktuelnaPozicijaYPoenSidro = new float [3];							//Exact or maximum number of entitites that can exist on screen.
	
	private float[] ZVEZDICA_POEN_SIDRO_KOORDINATA_X = new float [600];								//Exact or maximum number of entitites that can exist on screen.
	private float[] ZVEZDICA_POEN_SIDRO_KOORDINATA_Y = new float [600];								//Exact or maximum number of entitites that can exist on screen.
	private float[] ZVEZDICA_POEN_SIDRO_UVECAN_KOORDINATA_X = new float [600];
	private float[] ZVEZDICA_POEN_SIDRO_UVECAN_KOORDINATA_Y = new float [600];
	
	private float[] aktuelnaPozicijaXZvezdicaPoenSidro = new float [600];							//Exact or maximum number of entitites that can exist on screen.
	private float[] aktuelnaPozicijaYZvezdicaPoenSidro = new float [600];							//Exact or maximum number of entitites that can exist on screen.
	
	private float[] ZVEZDICA_POEN_SIDRO_ALPHA = new float [600];							//Exact or maximum number of entitites that can exist on screen.
	private float[] scaleZvezdicaPoenSidro = new float [600];							//Exact or maximum number of entitites that can exist on screen.
	
	private float[] timeOfAnimationPoeniSidro = new float [3];							//Exact or maximum number of entitites that can exist on screen.
	private float[] vremeAnimiranjaPoenaSidro = new float [3];							//Exact or maximum number of entitites that can exist on screen.
	private float[] timeOfAnimationZvezdicaPoenSidro = new float [600];							//Exact or maximum number of entitites that can exist on screen.
	private float[] timeOfAnimationZvezdicaPoenSidroVremeDoSledeceZvezdice = new float [6];
	private float[] timeOfAnimationZvezdicaPoenSidroProtekloVremeOdIspustanjaPrethodneZvezdice = new float [6];
	private int[] indexRednogBrojaZvezdiceSidro = new int [6];
	
	
	private bool[] animacija1ZivotinjaUToku = new bool [9];
	private bool[] animacija2ZivotinjaUToku = new bool [9];
	private bool[] animacija3ZivotinjaUToku = new bool [9];
	
	private float[] timeOfAnimation1Zivotinja = new float [9];
	private float[] timeOfAnimation2Zivotinja = new float [9];
	private float[] timeOfAnimation3Zivotinja = new float [9];
	
	private int[] brojPoenaPredmeta = new int[40];						//Exact or maximum number of entitites that can exist on screen.
	private float[] POEN_KOORDINATA_X = new float [40];						//Exact or maximum number of entitites that can exist on screen.
	private float[] POEN_KOORDINATA_Y = new float [40];						//Exact or maximum number of entitites that can exist on screen.
	private float[] POEN_UVECAN_KOORDINATA_X = new float [40];
	private float[] POEN_UVECAN_KOORDINATA_Y = new float [40];
	
	private float[] aktuelnaPozicijaXPoen = new float [40];				//Exact or maximum number of entitites that can exist on screen.
	private float[] aktuelnaPozicijaYPoen = new float [40];				//Exact or maximum number of entitites that can exist on screen.
	
	private float[] ZVEZDICA_POEN_KOORDINATA_X = new float [4000];			//Exact or maximum number of entitites that can exist on screen.
	private float[] ZVEZDICA_POEN_KOORDINATA_Y = new float [4000];			//Exact or maximum number of entitites that can exist on screen.
	private float[] ZVEZDICA_POEN_UVECAN_KOORDINATA_X = new float [4000];
	private float[] ZVEZDICA_POEN_UVECAN_KOORDINATA_Y = new float [4000];
	
	private float[] aktuelnaPozicijaXZvezdicaPoen = new float [4000];	//Exact or maximum number of entitites that can exist on screen.
	private float[] aktuelnaPozicijaYZvezdicaPoen = new float [4000];	//Exact or maximum number of entitites that can exist on screen.
	private float[] ZVEZDICA_POEN_ALPHA = new float [4000];				//Exact or maximum number of entitites that can exist on screen.
	private float[] scaleZvezdicaPoen = new float [4000];				//Exact or maximum number of entitites that can exist on screen.

	private float[] timeOfAnimationPoeni = new float [40];				//Exact or maximum number of entitites that can exist on screen.
	private float[] vremeAnimiranjaPoena = new float [40];				//Exact or maximum number of entitites that can exist on screen.
	private float[] timeOfAnimationZvezdicaPoen = new float [4000];		//Exact or maximum number of entitites that can exist on screen.
	private float[] timeOfAnimationZvezdicaPoenVremeDoSledeceZvezdice = new float [40];
	private float[] timeOfAnimationZvezdicaPoenProtekloVremeOdIspustanjaPrethodneZvezdice = new float [40];
	private int[] indexRednogBrojaZvezdice = new int [40];
	
	/// <summary>
	/// This field is public, so the value set in the Inspector replaces 30.
	/// InicijalizujPromenljiveZaHint copies whichever value is in effect into the running hint
	/// timer.
	/// </summary>
	public float UKUPNO_VREME_PUNJENJA_HINT =30.0f;
	
	
	private float BRZINA_OKRETANJA_ZVEZDICE = 500;
	
	
	
	private bool[] animacija1HintUToku = new bool [8];
	private bool[] animacija2HintUToku = new bool [8];
	private bool[] animacija3HintUToku = new bool [8];
	
	private float[] trenutnaPozicijaXZvezdiceZaHint = new float [8];
	private float[] trenutnaPozicijaYZvezdiceZaHint = new float [8];
	private float[] alphaZvezdiceZaHint = new float [8];
	private float[] sizeZvezdiceZaHint = new float [8];
		
	private float[] timeOfAnimationHint1 = new float [8];
	private float[] timeOfAnimationHint2 = new float [8];
	private float[] timeOfAnimationHint3 = new float [8];

	private bool[] animacija0UToku = new bool [40];								//Exact or maximum number of entitites that can exist on screen.
	private bool[] animacija1UToku = new bool [40];								//Exact or maximum number of entitites that can exist on screen.
	private bool[] animacija2UToku = new bool [40];								//Exact or maximum number of entitites that can exist on screen.
	
	private float[] timeOfAnimation0 = new float [40];							//Exact or maximum number of entitites that can exist on screen.
	private float[] timeOfAnimation1 = new float [40];							//Exact or maximum number of entitites that can exist on screen.
	private float[] timeOfAnimation2 = new float [40];							//Exact or maximum number of entitites that can exist on screen.
	private float[] alphaAnimation0 = new float [40];							//Exact or maximum number of entitites that can exist on screen.
	
	private float UKUPNO_VREME_ANIMIRANJA_0 = 0.05f;
	private float UKUPNO_VREME_ANIMIRANJA_1 = 0.8f;
	private float UKUPNO_VREME_ANIMIRANJA_2 = 1.0f;
	
	private float PROCENAT_UVECANJA_ANIMACIJA_1 = 2.0f;
	
	private bool[] animacija0SrceUToku = new bool [3];								//Exact or maximum number of entitites that can exist on screen.
	private bool[] animacija1SrceUToku = new bool [3];								//Exact or maximum number of entitites that can exist on screen.
	private bool[] animacija2SrceUToku = new bool [3];								//Exact or maximum number of entitites that can exist on screen.
	
	private float[] timeOfAnimation0Srce = new float [3];							//Exact or maximum number of entitites that can exist on screen.
	private float[] timeOfAnimation1Srce = new float [3];							//Exact or maximum number of entitites that can exist on screen.
	private float[] timeOfAnimation2Srce = new float [3];							//Exact or maximum number of entitites that can exist on screen.
	private float[] alphaAnimation0Srce = new float [3];							//Exact or maximum number of entitites that can exist on screen.
		
	private bool[] animacija0SidraUToku = new bool [3];								//Exact or maximum number of entitites that can exist on screen.
	private bool[] animacija1SidraUToku = new bool [3];								//Exact or maximum number of entitites that can exist on screen.
	private bool[] animacija2SidraUToku = new bool [3];								//Exact or maximum number of entitites that can exist on screen.
	
	private float[] timeOfAnimation0Sidra = new float [3];							//Exact or maximum number of entitites that can exist on screen.
	private float[] timeOfAnimation1Sidra = new float [3];							//Exact or maximum number of entitites that can exist on screen.
	private float[] timeOfAnimation2Sidra = new float [3];							//Exact or maximum number of entitites that can exist on screen.
	private float[] alphaAnimation0Sidra = new float [3];							//Exact or maximum number of entitites that can exist on screen.
	
	public float vrednostZumiranja = 1;
	public float vrednostZumiranjaSkrivenaLokacija = 1;
	
	private GameObject[] predmeti = new GameObject [40];							//Exact or maximum number of entitites that can exist on screen.
	private GameObject[] predmetiCeli = new GameObject [40];						//Exact or maximum number of entitites that can exist on screen.
	private GameObject[] podlogaZaPrikazPredmeta = new GameObject [6];				//Exact or maximum number of entitites that can exist on screen.

	private GameObject[] zvezdicaZaHint = new GameObject [8];						//Exact or maximum number of entitites that can exist on screen.
	private GameObject[] zvezdicaZaHintSkriveneLokacije = new GameObject [8];						//Exact or maximum number of entitites that can exist on screen.
	private GameObject[] krugZaVaranje = new GameObject [40];						//Exact or maximum number of entitites that can exist on screen.
	private GameObject[] krugZaVaranjeSrce = new GameObject [3];					//Exact or maximum number of entitites that can exist on screen.
	private GameObject[] krugZaVaranjeSidro = new GameObject [3];					//Exact or maximum number of entitites that can exist on screen.
	private GameObject[] zvezdiceZaPortDoSkrivenePozadine = new GameObject [30];	//Exact or maximum number of entitites that can exist on screen.

	
	private GameObject[] prikazPoena = new GameObject [40];							//Exact or maximum number of entitites that can exist on screen.
	private GameObject[] prikazPoenaSkrivenaLokacija = new GameObject [40];							//Exact or maximum number of entitites that can exist on screen.
	 
	private GameObject[] prikazZvezdicaPoen = new GameObject [4000];				//Exact or maximum number of entitites that can exist on screen.
	private GameObject[] prikazZvezdicaPoenSkrivenaLokacija = new GameObject [4000];				//Exact or maximum number of entitites that can exist on screen.
	
	
	private GameObject[] srce = new GameObject [3];									//Exact or maximum number of entitites that can exist on screen.
	private GameObject[] srceCelo = new GameObject [3];								//Exact or maximum number of entitites that can exist on screen.
	private GameObject[] sidro = new GameObject [3];									//Exact or maximum number of entitites that can exist on screen.
	private GameObject[] sidroCelo = new GameObject [3];								//Exact or maximum number of entitites that can exist on screen.
	
	private GameObject[] prikazSidraZaBrodove = new GameObject [3];				//Exact or maximum number of entitites that can exist on screen.
	
	private GameObject[] zivotinje = new GameObject [9];							//Exact or maximum number of entitites that can exist on screen.
	private GameObject[] brodovi = new GameObject [3];								//Exact or maximum number of entitites that can exist on screen.
	
	
	private GameObject[] prikazPoenaSrce = new GameObject [3];						//Exact or maximum number of entitites that can exist on screen.
	private GameObject[] prikazZvezdicaPoenSrce = new GameObject [600];				//Exact or maximum number of entitites that can exist on screen.

	private GameObject[] prikazPoenaSidro = new GameObject [3];						//Exact or maximum number of entitites that can exist on screen.
	private GameObject[] prikazZvezdicaPoenSidro = new GameObject [600];			//Exact or maximum number of entitites that can exist on screen.
	
	private GameObject[] zvezdicaScore = new GameObject [300];						//Exact or maximum number of entitites that can exist on screen.
	private GameObject[] zvezdicaTime = new GameObject [1000];						//Exact or maximum number of entitites that can exist on screen.
	
	private bool[] animacijaUTokuPoeni = new bool [40];								//Exact or maximum number of entitites that can exist on screen.
	private bool[] animacijaUTokuZvezdicaPoen = new bool [4000];					//Exact or maximum number of entitites that can exist on screen.
	
	private bool[] animacijaUTokuPoeniSrce = new bool [3];							//Exact or maximum number of entitites that can exist on screen.
	private bool[] animacijaUTokuZvezdicaPoenSrce = new bool [600];					//Exact or maximum number of entitites that can exist on screen.
	
	private bool[] animacijaUTokuPoeniSidro = new bool [3];							//Exact or maximum number of entitites that can exist on screen.
	private bool[] animacijaUTokuZvezdicaPoenSidro = new bool [600];				//Exact or maximum number of entitites that can exist on screen.
	
		
	private float[] krajnjaPozicijaZvezdiceIzScoreKoordinataX = new float [300];
	private float[] krajnjaPozicijaZvezdiceIzScoreKoordinataY = new float [300];
	private float[] trenutnaPozicijaZvezdiceIzScoreKoordinataX = new float [300];
	private float[] trenutnaPozicijaZvezdiceIzScoreKoordinataY = new float [300];
	private float[] alphaZvezdiceIzScore = new float [300];
	private float[] timeOfAnimationZvezdicaIzScore = new float [300];
	private bool[] animacijaUTokuScoreLevelCompleted = new bool [300];
	
	
	
	private float[] krajnjaPozicijaZvezdiceIzTimeKoordinataX = new float [1000];
	private float[] krajnjaPozicijaZvezdiceIzTimeKoordinataY = new float [1000];
	private float[] trenutnaPozicijaZvezdiceIzTimeKoordinataX = new float [1000];
	private float[] trenutnaPozicijaZvezdiceIzTimeKoordinataY = new float [1000];
	private float[] alphaZvezdiceIzTime = new float [1000];
	private float[] timeOfAnimationZvezdicaIzTime = new float [1000];
	private bool[] animacijaUTokuTimeLevelCompleted = new bool [1000];
	//Приказ поена после преласка на нови ниво
	private int[] brojPoenaKojiPrebacujemoUFrame = new int[20000];
	private bool[] uTokuVremeZaCekanjeZaPrikazPoena = new bool[20000];
	private float[] vremeCekanjaZaPrikazPoena = new float[20000];
	
	private float[] PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X = new float [10]; 								//Exact number (or maximum) of entitites that can exist on screen.
	private float[] PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y = new float [10]; 								//Exact number (or maximum) of entitites that can exist on screen.
	private float[] PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X = new float [10]; 							//Exact number (or maximum) of entitites that can exist on screen.
	private float[] PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y = new float [10]; 							//Exact number (or maximum) of entitites that can exist on screen.
	
	private float[] ppTrenutnaPozicijaXZvezdiceSkrivenePozadine = new float [10];											//Exact number (or maximum) of entitites that can exist on screen.
	private float[] ppTrenutnaPozicijaYZvezdiceSkrivenePozadine = new float [10];											//Exact number (or maximum) of entitites that can exist on screen.
	private float[] ppPomerajXZvezdiceSkrivenePozadine = new float [10];													//Exact number (or maximum) of entitites that can exist on screen.
	private float[] ppPomerajYZvezdiceSkrivenePozadine = new float [10];													//Exact number (or maximum) of entitites that can exist on screen.
	private float[] ppVremeAnimiranjaZvezdiceSkrivenePozadine = new float [10];												//Exact number (or maximum) of entitites that can exist on screen.
	private float[] ppAlphaZvezdiceSkrivenePozadine = new float [10];														//Exact number (or maximum) of entitites that can exist on screen.
	private float[] ppScaleZvezdiceSkrivenePozadine = new float [10];														//Exact number (or maximum) of entitites that can exist on screen.
	private bool[] ppAnimiranjeUTokuZvezdiceSkrivenePozadine = new bool [10];												//Exact number (or maximum) of entitites that can exist on screen.
	private float[] ppVremeDoPocetkaAnimiranjaZvezdiceSkrivenePozadine = new float [10];									//Exact number (or maximum) of entitites that can exist on screen.
	
	private GameObject[] ppZvezdiceZaPortDoSkrivenePozadine = new GameObject [10];											//Exact number (or maximum) of entitites that can exist on screen.
	

	private string[] imenaZivotinja = new string[180];
	
	private bool[] zivotinjaJeNadjena = new bool[180];
	private int[] pozicijaZivotinjeX = new int[180];
	private int[] pozicijaZivotinjeY = new int[180];
	
	private GameObject[] zivotinjeAlbum = new GameObject[180];
	
	private GameObject[] zivotinjeAlbumSilueta = new GameObject[180];
	
	public Text[] ispisImenaZivotinja = new Text[18];		//Exact number (or maximum) of entitites that can exist on screen.
	
	private string[] imenaBrodova = new string[60];
	
	private bool[] brodJeNadjen = new bool[60];
	private int[] pozicijaBrodaX = new int[60];
	private int[] pozicijaBrodaY = new int[60];
	
	private GameObject[] brodoviAlbum = new GameObject[60];
	
	private GameObject[] brodoviAlbumSilueta = new GameObject[60];
	
	public Text[] ispisImenaBrodova = new Text[12];		//Exact number (or maximum) of entitites that can exist on screen.
	
	public UnityEngine.UI.Text[] textUMeniju = new UnityEngine.UI.Text[10];
	public UnityEngine.UI.Text[] textUMenijuSkrivenaLokacija = new UnityEngine.UI.Text[10];
	
/// <summary>
/// Stores the level number and chooses the timed-mode length and appearance index for it. The
/// mapping is 21 → 720 and appearance 1, 67 → 480 and appearance 2, 105 → 360 and appearance 3, so
/// each later appearance gets less time.
/// </summary>
public void PostaviBrojLevelaIPreostaloVreme ( int brLevela){
		
	brojLevela = brLevela;
	// The three checks are separate ifs, but at most one can match. Any other level number still
	// updates brojLevela, while the time and appearance keep their previous values.
	if( brojLevela == 21)
	{
		UKUPNO_VREME_IGRANJA_TIMED_MODE = 720;
		tekucePojavljivanjeNivoa = 1;
	}
	if( brojLevela == 67)
	{
		UKUPNO_VREME_IGRANJA_TIMED_MODE = 480;
		tekucePojavljivanjeNivoa = 2;
	}
	if( brojLevela == 105)
	{
		UKUPNO_VREME_IGRANJA_TIMED_MODE = 360;
		tekucePojavljivanjeNivoa = 3;
	}	
	
}	
	
	

/// <summary>
/// Returns true for appearances 1 and 2 and false from appearance 3 on. Since an unrecognized level
/// number leaves tekucePojavljivanjeNivoa unchanged, the result follows the last level that
/// matched.
/// </summary>
public bool DaLiImaSlike()
{
	bool result = false;
	
	
	if( tekucePojavljivanjeNivoa >= 3)
	{
		result = false;
	}
	else
	{
		result = true;
	}
	
	
	return result;
}


/// <summary>
/// Resets all per-level hint, animation, score, hidden-area star and label-board state before
/// loading gameplay. It then places the hidden-background camera. The resets come first, so nothing
/// carried over from a previous level is active while GamePlayUcitaj runs.
/// </summary>
public void InitLevel()
{


	InicijalizujPromenljiveZaHint ();

	InicijalizujPromenljiveZaAnimaciju();

	InicijalizujPromenljiveZaPoene();
	
	InicijalizujPromenljiveZaZvezdicePortaSkrivenePozadine();
	
	InicijalizujPromenljiveZaTabluSaNatipsom ();
	
	GamePlayUcitaj();
	
	// The tracked camera position is set to the same start point the camera transform is moved to
	// below. This keeps the stored position and the actual position in agreement from the first
	// frame.
	trenutnaPozicijaXKamereZaSkrivenuPozadinu = POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU;
	trenutnaPozicijaYKamereZaSkrivenuPozadinu = 0;
	
	// The orthographic size is half the visible height, so 768/2 = 384 shows 768 units vertically.
	// The integer division is exact here.
	kameraZaSkrivenuPozadinu.orthographicSize = 768/2;
	// z = -10 places the camera in front of objects at z = 0, which is where UgasiSkrivenuKameru
	// puts the hidden background.
	kameraZaSkrivenuPozadinu.transform.localPosition = new Vector3(POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, 0, -10);
	// Dividing by the screen size turns the port position into the 0..1 viewport fractions that
	// Camera.rect expects. For example, with a port Y of 0 and a screen height of 1152, rectY = (0
	// + 576) / 1152 = 0.5.
	float rectX = ( PORT_DO_SKRIVENE_POZADINE_KOORDINATA_X  + SIRINA_SKRIVENE_POZADINE) / SIRINA_EKRANA;
	float rectY = ( PORT_DO_SKRIVENE_POZADINE_KOORDINATA_Y +  VISINA_EKRANA/2) / VISINA_EKRANA;
	// Width and height are both 0, so right after init this camera draws nothing. Only the anchor
	// point of the viewport is set.
	kameraZaSkrivenuPozadinu.rect = new Rect(rectX, rectY, 0, 0);
	
	// The matrix is read after orthographicSize has been set, so its vertical scale already
	// reflects the 384 size. Only m00, the horizontal scale, is overwritten.
	Matrix4x4 matr = kameraZaSkrivenuPozadinu.projectionMatrix;
	// In an orthographic projection m00 equals 2 divided by the visible width. This makes the
	// camera show exactly SIRINA_SKRIVENE_POZADINE units across, whatever the viewport aspect. For
	// example, a width of 400 gives m00 = 0.005, which maps x from -200 to +200 onto the full
	// viewport width.
	matr.m00 = (2.0f / SIRINA_SKRIVENE_POZADINE);
	kameraZaSkrivenuPozadinu.projectionMatrix = matr;
}

/// <summary>
/// Collapses the hidden-background viewport to zero size at the same anchor InitLevel uses. It also
/// returns the hidden background to its center at zoom 1 and marks it inactive.
/// </summary>
public void UgasiSkrivenuKameru()
{
	kameraZaSkrivenuPozadinu.orthographicSize = 768/2;
	kameraZaSkrivenuPozadinu.transform.localPosition = new Vector3(POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, 0, -10);
	float rectX = ( PORT_DO_SKRIVENE_POZADINE_KOORDINATA_X  + SIRINA_SKRIVENE_POZADINE) / SIRINA_EKRANA;
	float rectY = ( PORT_DO_SKRIVENE_POZADINE_KOORDINATA_Y +  VISINA_EKRANA/2) / VISINA_EKRANA;
	
	kameraZaSkrivenuPozadinu.rect = new Rect(rectX, rectY, 0, 0);
	
	skrivenaPozadinaAktivna = false;
	skrivenaPozadinaCentarXOsa = 0;
	skrivenaPozadinaCentarYOsa = 0;
	vrednostZumiranjaSkrivenaLokacija = 1;
	// The background is offset by the same X as the camera. With a center of (0, 0), it sits
	// directly in front of the hidden-background camera.
	skrivenaPozadina.transform.localPosition = new Vector3(skrivenaPozadinaCentarXOsa + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, skrivenaPozadinaCentarYOsa, 0);
	skrivenaPozadina.transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1);
	
}


/// <summary>
/// Resets the hint so it points at nothing, starts the hint timer at its full charge time and puts
/// the eight-star trail back at its starting point.
/// </summary>
public void InicijalizujPromenljiveZaHint(){
	
	// -100 lies outside the item index range 0..39, so it cannot match any item.
	redniBrojPredmetaNaKojiPokazujeHint = -100;
	trenutnoVremePunjenjaHint = UKUPNO_VREME_PUNJENJA_HINT;
	
	for(int i=0; i<8; i++){		
		animacija1HintUToku[i] = false;
		animacija2HintUToku[i] = false;
		animacija3HintUToku[i] = false;
	}
	// All eight trail stars begin at the same point. Each one is 0.08 more transparent than the
	// one before it: star 0 has alpha 1.0 and star 7 has 1.0 - 7 × 0.08 = 0.44.
	for(int i=0; i<8; i++){
		float razlikaUAlpha = i * 0.08f;
		
		trenutnaPozicijaXZvezdiceZaHint[i] = -923;
		trenutnaPozicijaYZvezdiceZaHint[i] = -486;
		
		alphaZvezdiceZaHint[i] = 1.0f- razlikaUAlpha;
	}
	// The sizes shrink along the trail from 0.9 down to 0.3, and the last three share the smallest
	// size.
	sizeZvezdiceZaHint[0] = 0.9f;
	sizeZvezdiceZaHint[1] = 0.7f;
	sizeZvezdiceZaHint[2] = 0.5f;
	sizeZvezdiceZaHint[3] = 0.4f;
	sizeZvezdiceZaHint[4] = 0.35f;
	sizeZvezdiceZaHint[5] = 0.3f;
	sizeZvezdiceZaHint[6] = 0.3f;
	sizeZvezdiceZaHint[7] = 0.3f;
	
	for(int i=0; i<8; i++){
		
		timeOfAnimationHint1[i] = 0;
		timeOfAnimationHint2[i] = 0;
		timeOfAnimationHint3[i] = 0;
		
	}
	
	timeOfAnimationHintTotal = 0;
	
	// The hint picture is switched back on for every new level.
	slikaZaHint.SetActive(true);
		
}

/// <summary>
/// Clears the running flags and timers for every per-object animation: items, hearts, anchors,
/// animals and ships. Positions are not touched here.
/// </summary>
public void InicijalizujPromenljiveZaAnimaciju(){
	
	// The bound of 40 matches every item array. The three animation phases are cleared for each
	// item slot, including slots the level does not use.
	for(int i=0; i<40; i++)
	{		//Exact number of entities
		animacija0UToku[i] = false;
		animacija1UToku[i] = false;
		animacija2UToku[i] = false;
	}
	// Only timers and phase-0 alpha are zeroed here. Clearing the flags alone would leave
	// half-finished timers to resume when an animation restarts.
	for(int i=0; i<40; i++)
	{		//Exact number of entities
		timeOfAnimation0[i] = 0;
		timeOfAnimation1[i] = 0;
		timeOfAnimation2[i] = 0;
		alphaAnimation0[i] = 0;
	}
	
	
	//Srce - heart
	for(int i=0; i<3; i++)
	{		//Exact number of entities
		animacija0SrceUToku[i] = false;
		animacija1SrceUToku[i] = false;
		animacija2SrceUToku[i] = false;
	}
	// The bound of 3 matches the heart arrays.
	for(int i=0; i<3; i++)
	{		//Exact number of entities
		timeOfAnimation0Srce[i] = 0;
		timeOfAnimation1Srce[i] = 0;
		timeOfAnimation2Srce[i] = 0;
		alphaAnimation0Srce[i] = 0;
	}
	
	//Sidro - anchor
	for(int i=0; i<3; i++)
	{		//Exact number of entities
		animacija0SidraUToku[i] = false;
		animacija1SidraUToku[i] = false;
		animacija2SidraUToku[i] = false;
	}
	// The bound of 3 matches the anchor arrays.
	for(int i=0; i<3; i++)
	{		//Exact number of entities
		timeOfAnimation0Sidra[i] = 0;
		timeOfAnimation1Sidra[i] = 0;
		timeOfAnimation2Sidra[i] = 0;
		alphaAnimation0Sidra[i] = 0;
	}
	
	
	
	//Животиње
	for(int i=0; i<9; i++)
	{		//Exact number of entities
		animacija1ZivotinjaUToku[i] = false;
		animacija2ZivotinjaUToku[i] = false;
		animacija3ZivotinjaUToku[i] = false;
	}
	// The bound of 9 matches the animal arrays.
	for(int i=0; i<9; i++)
	{		//Exact number of entities
		timeOfAnimation1Zivotinja[i] = 0;
		timeOfAnimation2Zivotinja[i] = 0;
		timeOfAnimation3Zivotinja[i] = 0;
	}
	
	
	// Ships share a single set of flags and timers instead of keeping one per ship.
	animacija1BrodovaUToku = false;
	animacija2BrodovaUToku = false;
	animacija3BrodovaUToku = false;
	
	timeOfAnimation1Brodova = 0;
	timeOfAnimation2Brodova = 0;
	timeOfAnimation3Brodova = 0;
}


/// <summary>
/// Stops the score, point and point-star animations and zeroes their timers for items, hearts and
/// anchors.
/// </summary>
public void InicijalizujPromenljiveZaPoene(){
	animiranjeScore = false;
	animiranjePoena = false;
	animiranjeZvezdicaPoen = false;
	
	timeOfAnimationScore = 0;
	
	for(int i=0; i<40; i++)
	{		//Exact number of entities
		animacijaUTokuPoeni[i] = false;
	}
	
	for(int i=0; i<40; i++)
	{		//Exact number of entities
		 timeOfAnimationPoeni[i] = 0;
	}
	
	// The loop bound comes from BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU and must not exceed 4000,
	// the length of timeOfAnimationZvezdicaPoen. A larger value throws IndexOutOfRangeException.
	// Entries past the bound keep their old values.
	for(int i=0; i<BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU; i++)
	{		//Exact number of entities
		 timeOfAnimationZvezdicaPoen[i] = 0;
	}
	
	// Clears, for each of the 40 items, both the wait before the next star and the time elapsed
	// since the previous one. This makes star emission start fresh.
	for(int i=0; i<40; i++)
	{		//Exact number of entities
		 timeOfAnimationZvezdicaPoenVremeDoSledeceZvezdice[i] = 0;
		 timeOfAnimationZvezdicaPoenProtekloVremeOdIspustanjaPrethodneZvezdice[i] = 0;
	}
	
	
	//srce
	for(int i=0; i<3; i++)
	{		//Exact number of entities
		animacijaUTokuPoeniSrce[i] = false;
	}
	
	for(int i=0; i<3; i++)
	{		//Exact number of entities
		 timeOfAnimationPoeniSrce[i] = 0;
	}
	
	// The bound of 600 covers the whole heart star-timer array.
	for(int i=0; i<600; i++)
	{		//Exact number of entities
		 timeOfAnimationZvezdicaPoenSrce[i] = 0;
	}
	
	// The spawn-timer arrays for heart stars have 6 entries, and all 6 are cleared.
	for(int i=0; i<6; i++)
	{		//Exact number of entities
		 timeOfAnimationZvezdicaPoenSrceVremeDoSledeceZvezdice[i] = 0;
		 timeOfAnimationZvezdicaPoenSrceProtekloVremeOdIspustanjaPrethodneZvezdice[i] = 0;
	}
	
	//sidro morski
	for(int i=0; i<3; i++)
	{		//Exact number of entities
		animacijaUTokuPoeniSidro[i] = false;
	}
	
	for(int i=0; i<3; i++)
	{		//Exact number of entities
		 timeOfAnimationPoeniSidro[i] = 0;
	}
	
	// The bound of 600 covers the whole anchor star-timer array.
	for(int i=0; i<600; i++)
	{		//Exact number of entities
		 timeOfAnimationZvezdicaPoenSidro[i] = 0;
	}
	
	// The spawn-timer arrays for anchor stars have 6 entries, and all 6 are cleared.
	for(int i=0; i<6; i++)
	{		//Exact number of entities
		 timeOfAnimationZvezdicaPoenSidroVremeDoSledeceZvezdice[i] = 0;
		 timeOfAnimationZvezdicaPoenSidroProtekloVremeOdIspustanjaPrethodneZvezdice[i] = 0;
	}
} 
}
