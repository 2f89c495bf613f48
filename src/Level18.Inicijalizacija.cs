/*
 * Holds the per-level state of Level18 as fixed-size parallel arrays and prepares that state
 * before play. PostaviBrojLevelaIPreostaloVreme takes the level number and picks the timed-mode
 * length and the appearance kind. DaLiImaSlike reads the appearance kind back. InitLevel resets
 * hint, animation, point, hidden-background-star and sign-board state, calls GamePlayUcitaj, and
 * then places the hidden-background camera. UgasiSkrivenuKameru returns that camera and the hidden
 * background to the same starting placement. Arrays for one family of objects share an index, so
 * entry i of each X, Y, alpha, scale, timer and flag array belongs to the same object.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class Level18 : MonoBehaviour {

	#region PROMENLJIVE
	
	// Promenljive levela

	private int activePlayerIndex = -1;
	/// <summary>
	/// The default of 35 is one of the three numbers PostaviBrojLevelaIPreostaloVreme recognises.
	/// Because the field is public, Unity can serialize a different value into it until that method
	/// overwrites it.
	/// </summary>
	public int brojLevela = 35;
	/// <summary>
	/// Starts at 900 and keeps that value for any level number other than 35, 65 or 115, because
	/// PostaviBrojLevelaIPreostaloVreme overwrites it only for those three.
	/// </summary>
	private int UKUPNO_VREME_IGRANJA_TIMED_MODE = 900;
	
	/// <summary>
	/// There are forty item slots. Every array of length 40 in this class is indexed by the same
	/// item number, so the X and Y pairs here and their UVECAN and aktuelnaPozicija counterparts
	/// must be kept in step.
	/// </summary>
	private float[] PREDMET_KOORDINATA_X = new float[40];
	private float[] PREDMET_KOORDINATA_Y = new float[40];
	
	private float[] PREDMET_UVECAN_KOORDINATA_X = new float[40];
	private float[] PREDMET_UVECAN_KOORDINATA_Y = new float[40];
	
	private float[] aktuelnaPozicijaXPredmeta = new float[40];
	private float[] aktuelnaPozicijaYPredmeta = new float[40];
	
	private float KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE = 64.0f;
	
	/// <summary>
	/// There are thirty port stars. The arrays of length 30 that follow (base, UVECAN and current
	/// positions, pomeraj, time, scale, alpha and the in-progress flag) all describe the same star
	/// at the same index.
	/// </summary>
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
	
	// Promenljive za animaciju tabli
	private float[] TEXT_PREDMETA_KOORDINATA_X = new float[6];
	private float[] TEXT_PREDMETA_KOORDINATA_Y = new float[6];
	
	private float POMERAJ_Y_TABLE_ZA_PRIKAZ_PREDMETA = 1.0f;
	// Crno pozadina tabli za prikaz predmeta
	private GameObject[] podlogaZaPrikazPredmeta = new GameObject[6];
	
	// Text u tablama za prikaz predmeta
	public Text[] ispisPredmeta = new Text[6];
	public Text[] ispisPredmetaKadaPadaju = new Text[6];
	
	// Text sa rednim brojem preostalih predmeta
	public Text[] ispisPreostalogBrojaPredmeta = new Text[4];
	private float[] TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_X = new float[4];
	private float[] TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_Y = new float[4];
	
	// Promenljiva koja govori da li postoji prolazak kroz predmet sa leve strane ili ne
	private int[] currentPlayerDaLiSeTraziDatiPredmet = new int[40];
	private int[] currentPlayerDaLiJeNadjenDatiPredmet = new int[40];
	private int[] currentPlayerDaLiJeNadjenoDatoSrce = new int[3];
	private int[] currentPlayerDaLiJeNadjenoDatoSidro = new int[3];

	// Promenljive za slucajno rasporedjivanje predmeta
	private int[] currentPlayerTableKojePostojeZaIspisPredmeta = new int[6];
	/// <summary>
	/// Has 15 entries, matching nizIndexaDaLiSeTraziDatiPredmet rather than the 40 item slots.
	/// </summary>
	int[] nizKojiPamtiIndexe = new int[15];
	
	// Imena svih predmeta koja se koriste na ovom levelu
	string[] imenaSvihPredmeta = new string[40];
	
	// Promenljiva u pikselima koja govori o sirini teksta za prikaz konkretnog predmeta
	private float[] sirinaIspisaPredmetaUPixelima = new float[40];
	
	// Promenljiva u kojoj se cuva scale za prikas teksta konkretnog predmeta
	private float[] scaleIspisaPredmeta = new float[40];
	
	/***************************/
	// Promenljiva koja pamti niz koja pamti koji predmeti mogu da se lociraju (one koje nemaju -1)
	private int[] nizIndexaDaLiSeTraziDatiPredmet = new int[15];
	// Promenljiva u kojoj se cuvaju lokacije predmeta
	private int[] gdeSeNalaziPredmet = new int[40];
	/***************************/
	
	// Promenljive za animaciju tabli sa natpisom za prikaz predmeta
	private float[] timeOfAnimationPadaTableSaNatpisom = new float[6];
	/// <summary>
	/// There are six board slots. These fall and fade-in arrays share the board index with
	/// podlogaZaPrikazPredmeta, ispisPredmeta and ispisPredmetaKadaPadaju.
	/// </summary>
	private float[] ugaoAnimiranjaPadaTableSaNatpisom = new float[6];
	private bool[] animiranjePadaTableSaNatpisom = new bool[6];
	private bool[] animiranjeFadeInTableSaNatpisom = new bool[6];
	
	private float[] timeOfAnimationFadeInTableSaNatpisom = new float[6];
	
	// Promenljiva koja čuva trenutnu veličinu table sa natpisom
	private float[] sizeTablaSaNatpisom = new float[6];

	public Text[] textUMeniju = new Text[10];
	public Text[] textUMenijuSkrivenaLokacija = new Text[10];


	
	// Promenljiva za pamcenje da li je pojava levela 
	// 1 - pocetak levela
	// 2 - pad levela
	// 3 - skrivena pozadina
	private int tekucePojavljivanjeNivoa = 1;
	
	// Promenljiva za pamcenje trenutne velicine table sa natpisom
	private float[] trenutnaVelicinaTableSaNatpisom = new float[6];
	
	// Promenljiva za pamcenje priluzne velicine za animiranje ispisa teksta preostalog broja tabli
	private float[] trenutnaVelicinaSlova = new float[6];
	
	// Promenljive za animaciju poena sa strane srca
	// SRCE
	private float[] SRCE_KOORDINATA_X = new float[3];
	private float[] SRCE_KOORDINATA_Y = new float[3];
	
	private float[] SRCE_UVECAN_KOORDINATA_X = new float[3];
	private float[] SRCE_UVECAN_KOORDINATA_Y = new float[3];
	
	private float[] aktuelnaPozicijaXSrca = new float[3];
	private float[] aktuelnaPozicijaYSrca = new float[3];
	
	private float[] SIDRO_KOORDINATA_X = new float[3];
	private float[] SIDRO_KOORDINATA_Y = new float[3];
	
	private float[] SIDRO_UVECAN_KOORDINATA_X = new float[3];
	private float[] SIDRO_UVECAN_KOORDINATA_Y = new float[3];
	
	private float[] aktuelnaPozicijaXSidra = new float[3];
	private float[] aktuelnaPozicijaYSidra = new float[3];
	
	// Promenljive za prikaz sidra za brodove, koja oznacavaju koliko se sidra za brodove srece
	private float[] PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X = new float[3];
	private float[] PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y = new float[3];
	
	// Promenljive za prikaz poena srca
	private int[] brojPoenaPredmetaSrce = new int[3];
	private float[] POEN_SRCE_KOORDINATA_X = new float[3];
	private float[] POEN_SRCE_KOORDINATA_Y = new float[3];
	
	private float[] POEN_SRCE_UVECAN_KOORDINATA_X = new float[3];
	private float[] POEN_SRCE_UVECAN_KOORDINATA_Y = new float[3];

	private float[] aktuelnaPozicijaXPoenSrce = new float[3];
	private float[] aktuelnaPozicijaYPoenSrce = new float[3];
	
	/// <summary>
	/// The heart-point star arrays hold 600 entries, the heart objects 3, and the per-heart
	/// emission counters below 6. The reset loops in InicijalizujPromenljiveZaPoene follow each of
	/// these lengths.
	/// </summary>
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
	/// <summary>
	/// Per-heart emission timing: the time until the next star, the time since the previous star,
	/// and the running star index.
	/// </summary>
	private float[] timeOfAnimationZvezdicaPoenSrceVremeDoSledeceZvezdice = new float[6];
	private float[] timeOfAnimationZvezdicaPoenSrceProtekloVremeOdIspustanjaPrethodneZvezdice = new float[6];
	private int[] indexRednogBrojaZvezdiceSrce = new int[6];

	private bool[] animacijaUTokuPoeniSrce = new bool[3];
	private bool[] animacijaUTokuZvezdicaPoenSrce = new bool[600];
	/*********************************/
	// Promenljive za prikaz poena sidra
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
	/// <summary>
	/// These anchor counters mirror the heart ones, with the same lengths of 6, and are reset by
	/// the same loop shape.
	/// </summary>
	private float[] timeOfAnimationZvezdicaPoenSidroVremeDoSledeceZvezdice = new float[6];
	private float[] timeOfAnimationZvezdicaPoenSidroProtekloVremeOdIspustanjaPrethodneZvezdice = new float[6];
	private int[] indexRednogBrojaZvezdiceSidro = new int[6];
	
	private bool[] animacijaUTokuPoeniSidro = new bool[3];
	private bool[] animacijaUTokuZvezdicaPoenSidro = new bool[600];
	/*********************************/
	
	// Timeri za srca
	private bool[] animacija0SrceUToku = new bool[3];
	private bool[] animacija1SrceUToku = new bool[3];
	private bool[] animacija2SrceUToku = new bool[3];
	private float[] timeOfAnimation0Srce = new float[3];
	private float[] timeOfAnimation1Srce = new float[3];
	private float[] timeOfAnimation2Srce = new float[3];
	private float[] alphaAnimation0Srce = new float[3];
	/*********************************/
	
	// Timeri za sidra
	private bool[] animacija0SidraUToku = new bool[3];
	private bool[] animacija1SidraUToku = new bool[3];
	private bool[] animacija2SidraUToku = new bool[3];
	private float[] timeOfAnimation0Sidra = new float[3];
	private float[] timeOfAnimation1Sidra = new float[3];
	private float[] timeOfAnimation2Sidra = new float[3];
	private float[] alphaAnimation0Sidra = new float[3];
	/*********************************/
	
	// Promenljive za animaciju zivotinja
	private bool[] animacija1ZivotinjaUToku = new bool[9];
	private bool[] animacija2ZivotinjaUToku = new bool[9];
	private bool[] animacija3ZivotinjaUToku = new bool[9];
	
	private float[] timeOfAnimation1Zivotinja = new float[9];
	private float[] timeOfAnimation2Zivotinja = new float[9];
	private float[] timeOfAnimation3Zivotinja = new float[9];
	
	// Promenljive za prikaz poena
	private int[] brojPoenaPredmeta = new int[40];
	private float[] POEN_KOORDINATA_X = new float[40];
	private float[] POEN_KOORDINATA_Y = new float[40];
	
	private float[] POEN_UVECAN_KOORDINATA_X = new float[40];
	private float[] POEN_UVECAN_KOORDINATA_Y = new float[40];

	private float[] aktuelnaPozicijaXPoen = new float[40];
	private float[] aktuelnaPozicijaYPoen = new float[40];
	
	/// <summary>
	/// There are 4000 star slots for the item point displays. InicijalizujPromenljiveZaPoene resets
	/// only the first BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU of their timers.
	/// </summary>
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
	
	private float[] timeOfAnimationZvezdicaPoen = new float[4000];
	private float[] timeOfAnimationZvezdicaPoenVremeDoSledeceZvezdice = new float[40];
	private float[] timeOfAnimationZvezdicaPoenProtekloVremeOdIspustanjaPrethodneZvezdice = new float[40];
	private int[] indexRednogBrojaZvezdice = new int[40];

	private bool[] animacijaUTokuPoeni = new bool[40];
	private bool[] animacijaUTokuZvezdicaPoen = new bool[4000];
	
	/*************************/
	// Promenljive za HINT
	/*************************/
	private bool[] animacija1HintUToku = new bool[8];
	private bool[] animacija2HintUToku = new bool[8];
	private bool[] animacija3HintUToku = new bool[8];
	
	private float[] trenutnaPozicijaXZvezdiceZaHint = new float[8];
	private float[] trenutnaPozicijaYZvezdiceZaHint = new float[8];

	private float[] alphaZvezdiceZaHint = new float[8];
	
	private float[] sizeZvezdiceZaHint = new float[8];
	
	private float[] timeOfAnimationHint1 = new float[8];
	private float[] timeOfAnimationHint2 = new float[8];
	private float[] timeOfAnimationHint3 = new float[8];
	
	/// <summary>
	/// Copied into trenutnoVremePunjenjaHint by every InicijalizujPromenljiveZaHint call, so each
	/// level starts with the hint timer at this value.
	/// </summary>
	public float UKUPNO_VREME_PUNJENJA_HINT = 30.0f;
	
	private float BRZINA_OKRETANJA_ZVEZDICE = 500.0f;
	
	// Promenljive za animaciju - oznacavanje predmeta
	// Za predmete
	private bool[] animacija0UToku = new bool[40];
	private bool[] animacija1UToku = new bool[40];
	private bool[] animacija2UToku = new bool[40];
	
	private float[] timeOfAnimation0 = new float[40];
	private float[] timeOfAnimation1 = new float[40];
	private float[] timeOfAnimation2 = new float[40];
	
	private float[] alphaAnimation0 = new float[40];
	
	/// <summary>
	/// Each item has three marking phases, with lengths 0.05, 0.8 and 1.0. Each phase pairs with
	/// animacija0/1/2UToku and timeOfAnimation0/1/2 at the item's index.
	/// </summary>
	private float UKUPNO_VREME_ANIMIRANJA_0 = 0.05f;
	private float UKUPNO_VREME_ANIMIRANJA_1 = 0.8f;
	private float UKUPNO_VREME_ANIMIRANJA_2 = 1.0f;
	
	private float PROCENAT_UVECANJA_ANIMACIJA_1 = 2.0f;
	
	private GameObject[] predmeti = new GameObject[40];
	private GameObject[] predmetiCeli = new GameObject[40];
	
	private GameObject[] zvezdicaZaHint = new GameObject[8];
	private GameObject[] zvezdicaZaHintSkriveneLokacije = new GameObject[8];
	
	private GameObject[] krugZaVaranje = new GameObject[40];
	private GameObject[] krugZaVaranjeSrce = new GameObject[3];
	private GameObject[] krugZaVaranjeSidro = new GameObject[3];
	
	private GameObject[] zvezdiceZaPortDoSkrivenePozadine = new GameObject[30];
	
	// Prikaz poena
	private GameObject[] prikazPoena = new GameObject[40];
	private GameObject[] prikazZvezdicaPoen = new GameObject[4000];
	
	private GameObject[] prikazPoenaSkrivenaLokacija = new GameObject[40];
	private GameObject[] prikazZvezdicaPoenSkrivenaLokacija = new GameObject[4000];
	
	// Prikaz srca
	private GameObject[] srce = new GameObject[3];
	private GameObject[] srceCelo = new GameObject[3];
	
	// Prikaz sidra
	private GameObject[] sidro = new GameObject[3];
	private GameObject[] sidroCelo = new GameObject[3];
	
	// Prikaz poena sa srca
	private GameObject[] prikazPoenaSrce = new GameObject[3];
	private GameObject[] prikazZvezdicaPoenSrce = new GameObject[600];
	// Prikaz poena sa sidra
	private GameObject[] prikazPoenaSidro = new GameObject[3];
	private GameObject[] prikazZvezdicaPoenSidro = new GameObject[600];
	
	// Prikaz sidra za brodova
	private GameObject[] prikazSidraZaBrodove = new GameObject[3];
	
	// Prikaz zivotinja
	private GameObject[] zivotinje = new GameObject[9];
	
	// Prikaz brodova
	private GameObject[] brodovi = new GameObject[3];
	
	// Prikaz zvezdica za prikaz zavrsenog levela sa score screena
	private GameObject[] zvezdicaScore = new GameObject[300];
	/// <summary>
	/// There are 300 score stars. Each star's end position, current position, alpha, timer and
	/// in-progress flag sit at the same index.
	/// </summary>
	private float[] krajnjaPozicijaZvezdiceIzScoreKoordinataX = new float[300];
	private float[] krajnjaPozicijaZvezdiceIzScoreKoordinataY = new float[300];
	private float[] trenutnaPozicijaZvezdiceIzScoreKoordinataX = new float[300];
	private float[] trenutnaPozicijaZvezdiceIzScoreKoordinataY = new float[300];
	private float[] alphaZvezdiceIzScore = new float[300];
	private float[] timeOfAnimationZvezdicaIzScore = new float[300];
	private bool[] animacijaUTokuScoreLevelCompleted = new bool[300];
	
	// Prikaz zvezdica za prikaz zavrsenog levela sa time screena
	private GameObject[] zvezdicaTime = new GameObject[1000];
	/// <summary>
	/// The same layout as the score stars, but for 1000 time stars.
	/// </summary>
	private float[] krajnjaPozicijaZvezdiceIzTimeKoordinataX = new float[1000];
	private float[] krajnjaPozicijaZvezdiceIzTimeKoordinataY = new float[1000];
	private float[] trenutnaPozicijaZvezdiceIzTimeKoordinataX = new float[1000];
	private float[] trenutnaPozicijaZvezdiceIzTimeKoordinataY = new float[1000];
	private float[] alphaZvezdiceIzTime = new float[1000];
	private float[] timeOfAnimationZvezdicaIzTime = new float[1000];
	private bool[] animacijaUTokuTimeLevelCompleted = new bool[1000];
	/***********************************/
	/***********************************/
	/***********************************/
	/***********************************/
	private int[] brojPoenaKojiPrebacujemoUFrame = new int[20000];
	
	/// <summary>
	/// These two arrays run parallel to brojPoenaKojiPrebacujemoUFrame, with 20000 entries each.
	/// </summary>
	private bool[] uTokuVremeZaCekanjeZaPrikazPoena = new bool[20000];
	private float[] vremeCekanjaZaPrikazPoena = new float[20000];
	
	// Promenljive za zoom efekat
	public float vrednostZumiranja = 1.0f;

	public float vrednostZumiranjaSkrivenaLokacija = 1.0f;
	
	// Promenljive za portale - za levele skrivene pozadine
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
	
	/// <summary>
	/// Gives each of the ten pp stars its own delay before its animation starts.
	/// </summary>
	private float[] ppVremeDoPocetkaAnimiranjaZvezdiceSkrivenePozadine = new float[10];
	
	private GameObject[] ppZvezdiceZaPortDoSkrivenePozadine = new GameObject[10];
	
	
	// Sve za prikaz album zivotinja
	public Text[] ispisImenaZivotinja = new Text[18];
	/// <summary>
	/// The animal album holds 180 entries. Name, found flag, grid position, picture and silhouette
	/// share one index, while ispisImenaZivotinja has only 18 Text fields.
	/// </summary>
	private string[] imenaZivotinja = new string[180];
	private bool[] zivotinjaJeNadjena = new bool[180];
	private int[] pozicijaZivotinjeX = new int[180];
	private int[] pozicijaZivotinjeY = new int[180];
	private GameObject[] zivotinjeAlbum = new GameObject[180];
	private GameObject[] zivotinjeAlbumSilueta = new GameObject[180];
	
	// Sve za prikaz album brodova
	public Text[] ispisImenaBrodova = new Text[12];
	/// <summary>
	/// The ship album uses the same layout as the animal album: 60 entries sharing one index, and
	/// 12 Text fields in ispisImenaBrodova.
	/// </summary>
	private string[] imenaBrodova = new string[60];
	private bool[] brodJeNadjen = new bool[60];
	private int[] pozicijaBrodaX = new int[60];
	private int[] pozicijaBrodaY = new int[60];
	private GameObject[] brodoviAlbum = new GameObject[60];
	private GameObject[] brodoviAlbumSilueta = new GameObject[60];

	#endregion

	#region
	/// <summary>
	/// Stores the level number, then picks the timed-mode length and the appearance kind from it.
	/// For any number other than 35, 65 or 115, both of those keep whatever values they already
	/// had.
	/// </summary>
	public void PostaviBrojLevelaIPreostaloVreme(int brLevela)
	{
		brojLevela = brLevela;
		// Each recognised level sets a pair: 35 gives 660 and appearance 1, 65 gives 480 and
		// appearance 2, 115 gives 360 and appearance 3. The ifs are separate, but at most one can
		// match because brojLevela holds a single value.
		if (brojLevela == 35) {
			UKUPNO_VREME_IGRANJA_TIMED_MODE = 660;
			tekucePojavljivanjeNivoa = 1;
		}
		if (brojLevela == 65) {
			UKUPNO_VREME_IGRANJA_TIMED_MODE = 480;
			tekucePojavljivanjeNivoa = 2;
		}
		if (brojLevela == 115) {
			UKUPNO_VREME_IGRANJA_TIMED_MODE = 360;
			tekucePojavljivanjeNivoa = 3;
		}
	}
	
	/// <summary>
	/// Returns true when tekucePojavljivanjeNivoa is below 3 and false otherwise. For example,
	/// level 115 sets it to 3, which gives false, while levels 35 and 65 give true.
	/// </summary>
	public bool DaLiImaSlike()
	{
		bool daLiImaSlike = false;
		if (tekucePojavljivanjeNivoa >= 3) {
			daLiImaSlike = false;
		} else {
			daLiImaSlike = true;
		}
		return daLiImaSlike;
	}

	/// <summary>
	/// Resets the level's runtime state, loads play data, and places the hidden-background camera.
	/// The camera lines use only fields that these steps do not compute in the shown code.
	/// </summary>
	public void InitLevel()
	{
		// Inicijalizacija Promenljivih
		InicijalizujPromenljiveZaHint();
		InicijalizujPromenljiveZaAnimaciju();
		InicijalizujPromenljiveZaPoene();
		InicijalizujPromenljiveZaZvezdicePortaSkrivenePozadine();
		InicijalizujPromenljiveZaTabluSaNatipsom();

		// Runs after the five resets, so any of that state it sets is kept. Calling it earlier
		// would let the resets overwrite it.
		GamePlayUcitaj();
		
		// Postavljanje kordinata kameri za skrivenu pozadinu
		trenutnaPozicijaXKamereZaSkrivenuPozadinu = POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU;
		trenutnaPozicijaYKamereZaSkrivenuPozadinu = 0;

		// Sets the orthographic half-height to a third of VISINA_EKRANA. For example, 1080 gives
		// 360.
		kameraZaSkrivenuPozadinu.orthographicSize = VISINA_EKRANA/3;
		// Z of -10 places the camera off the z = 0 plane, which is where UgasiSkrivenuKameru
		// places skrivenaPozadina.
		kameraZaSkrivenuPozadinu.transform.localPosition = new Vector3(POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, 0, -10);
		
		// Converts the port's right-edge X into a viewport fraction. For example, if the sum is
		// 960 and SIRINA_EKRANA is 1920, portX is 0.5.
		float portX = (PORT_DO_SKRIVENE_POZADINE_KOORDINATA_X + SIRINA_SKRIVENE_POZADINE) / SIRINA_EKRANA;
		// Adding half the screen height shifts a centre-origin Y to a bottom-origin fraction. For
		// example, a port Y of 0 with VISINA_EKRANA 1080 gives 540 / 1080 = 0.5, the vertical
		// middle.
		float portY = (PORT_DO_SKRIVENE_POZADINE_KOORDINATA_Y + VISINA_EKRANA/2) / VISINA_EKRANA;
		// The viewport starts at the port point with zero width and height, so the camera covers
		// no screen area until the rect is changed elsewhere.
		kameraZaSkrivenuPozadinu.rect = new Rect(portX, portY, 0, 0); // X - 0 - 1, Y - 0 - 1
		
		// Matrix4x4 is a struct, so this is a copy. The edit below takes effect only when the copy
		// is assigned back.
		UnityEngine.Matrix4x4 projekcija = kameraZaSkrivenuPozadinu.projectionMatrix;
		// Overrides only m00, the horizontal scale entry, and keeps the rest of the matrix built
		// from the orthographic settings above.
		projekcija.m00 = 0.001953125f;
		// Assigned last, so the copy read above already reflected the size and rect set earlier.
		kameraZaSkrivenuPozadinu.projectionMatrix = projekcija;
	}
	
	/// <summary>
	/// Puts the hidden-background camera back to InitLevel's placement and zero-size viewport,
	/// clears skrivenaPozadinaAktivna, and recentres and unzooms the hidden background. It does not
	/// change projectionMatrix or the tracked camera position fields.
	/// </summary>
	public void UgasiSkrivenuKameru()
	{
		kameraZaSkrivenuPozadinu.orthographicSize = VISINA_EKRANA/3;
		kameraZaSkrivenuPozadinu.transform.localPosition = new Vector3(POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, 0, -10);
		
		float portX = (PORT_DO_SKRIVENE_POZADINE_KOORDINATA_X + SIRINA_SKRIVENE_POZADINE) / SIRINA_EKRANA;
		float portY = (PORT_DO_SKRIVENE_POZADINE_KOORDINATA_Y + VISINA_EKRANA/2) / VISINA_EKRANA;
		kameraZaSkrivenuPozadinu.rect = new Rect(portX, portY, 0, 0); // X - 0 - 1, Y - 0 - 1
		
		
		
		// Centre and zoom are reset before the two transform writes below, because both writes
		// read them.
		skrivenaPozadinaAktivna = false;
		skrivenaPozadinaCentarXOsa = 0;
		skrivenaPozadinaCentarYOsa = 0;
		vrednostZumiranjaSkrivenaLokacija = 1;
		// With both centres at 0, the background sits at the camera's X of
		// POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU and Y of 0.
		skrivenaPozadina.transform.localPosition = new Vector3(skrivenaPozadinaCentarXOsa + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, skrivenaPozadinaCentarYOsa, 0);
		// Zoom 1 gives unit X and Y scale. Z scale stays 1 either way.
		skrivenaPozadina.transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1f);
		
	}

	
	#endregion
	#region Inicijalizacija promenljivih

	
	/// <summary>
	/// Returns the hint to its starting state: no target item, a full timer, every star phase
	/// stopped, stars stacked at one point with fading alpha and shrinking size, and the hint
	/// picture shown.
	/// </summary>
	public void InicijalizujPromenljiveZaHint()
	{
		// -100 lies outside the item indices 0 to 39, so the hint points at no item until another
		// value is set.
		redniBrojPredmetaNaKojiPokazujeHint = -100;
		trenutnoVremePunjenjaHint = UKUPNO_VREME_PUNJENJA_HINT;
		// Za hint
		for (int i = 0; i < 8; i++) {
			animacija1HintUToku[i] = false;
			animacija2HintUToku[i] = false;
			animacija3HintUToku[i] = false;
		}
		
		// All eight stars start at (-923, -486). Alpha drops by 0.08 per index: 1.0, 0.92, 0.84,
		// and so on, down to 0.44 at index 7.
		for (int i = 0; i < 8; i++) {
			float razlikaAlpha = i * 0.08f;
			trenutnaPozicijaXZvezdiceZaHint[i] = -923.0f;
			trenutnaPozicijaYZvezdiceZaHint[i] = -486.0f;
			alphaZvezdiceZaHint[i] = 1.0f - razlikaAlpha;
		}
		
		// Sizes fall from 0.9 for the first star to 0.3, and the last three stars share the size
		// 0.3.
		sizeZvezdiceZaHint[0] = 0.9f;
		sizeZvezdiceZaHint[1] = 0.7f;
		sizeZvezdiceZaHint[2] = 0.5f;
		sizeZvezdiceZaHint[3] = 0.4f;
		sizeZvezdiceZaHint[4] = 0.35f;
		sizeZvezdiceZaHint[5] = 0.3f;
		sizeZvezdiceZaHint[6] = 0.3f;
		sizeZvezdiceZaHint[7] = 0.3f;
		
		for (int i = 0; i < 8; i++) {
			timeOfAnimationHint1[i] = 0;
			timeOfAnimationHint2[i] = 0;
			timeOfAnimationHint3[i] = 0;
			
		}
		// The overall hint clock restarts alongside the per-star timers.
		timeOfAnimationHintTotal = 0;
		
		// Activated on every reset, so the hint picture is shown again at the start of each level.
		slikaZaHint.SetActive(true);
	}
	
	/// <summary>
	/// Stops and zeroes every marking animation. This covers three phases for each of the 40 items,
	/// 3 hearts and 3 anchors, three phases for each of the 9 animals, and the single set of ship
	/// flags. Only phase 0 of items, hearts and anchors has an alpha to reset.
	/// </summary>
	public void InicijalizujPromenljiveZaAnimaciju()
	{
		// Promenljive za animacije
		// Za predmete
		for (int i = 0; i < 40; i++) {
			animacija0UToku[i] = false;
			animacija1UToku[i] = false;
			animacija2UToku[i] = false;
		}
		
		for (int i = 0; i < 40; i++) {
			timeOfAnimation0[i] = 0;
			timeOfAnimation1[i] = 0;
			timeOfAnimation2[i] = 0;
			
			alphaAnimation0[i] = 0;
		}
		
		// Za srce
		for (int i = 0; i < 3; i++) {
			animacija0SrceUToku[i] = false;
			animacija1SrceUToku[i] = false;
			animacija2SrceUToku[i] = false;
		}
		
		for (int i = 0; i < 3; i++) {
			timeOfAnimation0Srce[i] = 0;
			timeOfAnimation1Srce[i] = 0;
			timeOfAnimation2Srce[i] = 0;
			
			alphaAnimation0Srce[i] = 0;
		}
		
		// Za sidro
		for (int i = 0; i < 3; i++) {
			animacija0SidraUToku[i] = false;
			animacija1SidraUToku[i] = false;
			animacija2SidraUToku[i] = false;
		}
		
		for (int i = 0; i < 3; i++) {
			timeOfAnimation0Sidra[i] = 0;
			timeOfAnimation1Sidra[i] = 0;
			timeOfAnimation2Sidra[i] = 0;
			
			alphaAnimation0Sidra[i] = 0;
		}
		
		// Za zivotinje
		for (int i = 0; i < 9; i++) {
			animacija1ZivotinjaUToku[i] = false;
			animacija2ZivotinjaUToku[i] = false;
			animacija3ZivotinjaUToku[i] = false;
		}
		
		for (int i = 0; i < 9; i++) {
			timeOfAnimation1Zivotinja[i] = 0;
			timeOfAnimation2Zivotinja[i] = 0;
			timeOfAnimation3Zivotinja[i] = 0;
		}
		
		// Za brodove
		animacija1BrodovaUToku = false;
		animacija2BrodovaUToku = false;
		animacija3BrodovaUToku = false;
		
		timeOfAnimation1Brodova = 0;
		timeOfAnimation2Brodova = 0;
		timeOfAnimation3Brodova = 0;
	}
	
	/// <summary>
	/// Clears the score and point animation state for items, hearts and anchors so that the next
	/// level's point displays start from time zero.
	/// </summary>
	public void InicijalizujPromenljiveZaPoene()
	{
		// The three global flags and the score clock are cleared before the per-object arrays.
		animiranjeScore = false;
		animiranjePoena = false;
		animiranjeZvezdicaPoen = false;
		timeOfAnimationScore = 0.0f;
		
		// Prikaz poena
		// Predmeti
		for (int i = 0; i < 40; i++) {
			animacijaUTokuPoeni[i] = false;
		}
		
		for (int i = 0; i < 40; i++) {
			timeOfAnimationPoeni[i] = 0.0f;
		}
		
		

		// The bound is BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU, not 4000, so it must be at most
		// 4000 to stay inside timeOfAnimationZvezdicaPoen.
		for (int i = 0; i < BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU; i++) {
			timeOfAnimationZvezdicaPoen[i] = 0.0f;
		}
		
		// Zeroing both emission timers for each item makes star timing start fresh when that
		// item's points are next shown.
		for (int i = 0; i < 40; i++) {
			timeOfAnimationZvezdicaPoenVremeDoSledeceZvezdice[i] = 0.0f;
			timeOfAnimationZvezdicaPoenProtekloVremeOdIspustanjaPrethodneZvezdice[i] = 0.0f;
		}
		
		// Srca
		for (int i = 0; i < 3; i++) {
			animacijaUTokuPoeniSrce[i] = false;
		}
		
		for (int i = 0; i < 3; i++) {
			timeOfAnimationPoeniSrce[i] = 0.0f;
		}
		
		for (int i = 0; i < 600; i++) {
			timeOfAnimationZvezdicaPoenSrce[i] = 0.0f;
		}
		
		// Uses 6 to match the counter arrays, even though there are three hearts.
		for (int i = 0; i < 6; i++) {
			timeOfAnimationZvezdicaPoenSrceVremeDoSledeceZvezdice[i] = 0.0f;
			timeOfAnimationZvezdicaPoenSrceProtekloVremeOdIspustanjaPrethodneZvezdice[i] = 0.0f;
		}
		
		// Sidro
		for (int i = 0; i < 3; i++) {
			animacijaUTokuPoeniSidro[i] = false;
		}
		
		for (int i = 0; i < 3; i++) {
			timeOfAnimationPoeniSidro[i] = 0.0f;
		}
		
		for (int i = 0; i < 600; i++) {
			timeOfAnimationZvezdicaPoenSidro[i] = 0.0f;
		}
		
		// Same as the heart loop: 6 entries to match the anchor counter arrays.
		for (int i = 0; i < 6; i++) {
			timeOfAnimationZvezdicaPoenSidroVremeDoSledeceZvezdice[i] = 0.0f;
			timeOfAnimationZvezdicaPoenSidroProtekloVremeOdIspustanjaPrethodneZvezdice[i] = 0.0f;
		}
	}

	#endregion

}
