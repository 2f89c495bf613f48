    /*
     * Holds the state of one hidden-object level: fixed-size arrays of positions, animation
     * timers, flags, game objects and text fields, plus methods that set the level number and
     * reset that state. Arrays of equal length form per-slot sets, such as 40 items, 3 hearts, 3
     * anchors, 9 animals, 8 hint stars and 30 hidden-background stars, and the reset loops walk
     * each set by its length. InitLevel runs the reset methods first, then GamePlayUcitaj, and
     * finally places the hidden-background camera. UgasiSkrivenuKameru repeats that camera
     * placement and also returns the hidden background to its unzoomed, centred state.
     */
    using UnityEngine;
using UnityEngine.UI;

public partial class Level04 : MonoBehaviour {

/// <summary>
/// The six arrays here have 40 slots each, so one index gives an item's base coordinates, its
/// UVECAN coordinates and its current position.
/// </summary>
private float[] PREDMET_KOORDINATA_X = new float[40];
private float[] PREDMET_KOORDINATA_Y = new float[40]; 
private float[] PREDMET_UVECAN_KOORDINATA_X = new float[40]; 
private float[] PREDMET_UVECAN_KOORDINATA_Y = new float[40];   
private float[] aktuelnaPozicijaXPredmeta = new float[40];
private float[] aktuelnaPozicijaYPredmeta = new float[40];

    
private float KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE = 64;

/// <summary>
/// These 30-slot arrays hold one star each; a star's position, offset, timer, scale, alpha and
/// in-progress flag all share the same index.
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




/// <summary>
/// The six board text coordinates match the six boards in podlogaZaPrikazPredmeta, ispisPredmeta
/// and the board animation arrays below.
/// </summary>
private float[] TEXT_PREDMETA_KOORDINATA_X = new float[6];
private float[] TEXT_PREDMETA_KOORDINATA_Y = new float[6];


private float POMERAJ_Y_TABLE_ZA_PRIKAZ_PREDMETA = 1;
private float[] TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_X = new float[4];
private float[] TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_Y = new float[4];
/// <summary>
/// Both 40-slot int arrays use the same item indices as the PREDMET coordinate arrays.
/// </summary>
private int[] currentPlayerDaLiSeTraziDatiPredmet = new int[40];
private int[] currentPlayerDaLiJeNadjenDatiPredmet = new int[40];


private int[] currentPlayerDaLiJeNadjenoDatoSrce  = new int[3];
private int[] currentPlayerDaLiJeNadjenoDatoSidro = new int[3];
private int[] currentPlayerTableKojePostojeZaIspisPredmeta = new int[6];
/// <summary>
/// Both 15-slot index arrays are shorter than the 40-slot item arrays, so they store item indices
/// rather than mirror item slots.
/// </summary>
private int[] nizKojiPamtiIndexe = new int[15];
	
private string[] imenaSvihPredmeta = new string[40];
private float[] sirinaIspisaPredmetaUPixelima = new float[40];
private float[] scaleIspisaPredmeta = new float[40];
private int[] nizIndexaDaLiSeTraziDatiPredmet = new int[15];
private int[] gdeSeNalaziPredmet = new int[40];


/// <summary>
/// Each of the six boards has its own pair of animation flags and timers, so boards can animate
/// independently.
/// </summary>
private bool[] animiranjePadaTableSaNatpisom = new bool[6];
private float[] timeOfAnimationPadaTableSaNatpisom = new float[6];
private float[] ugaoAnimiranjaPadaTableSaNatpisom = new float[6];
private bool[] animiranjeFadeInTableSaNatpisom = new bool[6];
private float[] timeOfAnimationFadeInTableSaNatpisom = new float[6];	
private float[] sizeTablaSaNatpisom = new float[6];
private float[] trenutnaVelicinaTableSaNatpisom = new float[6];
private float[] trenutnaVelicinaSlova = new float[6];
/// <summary>
/// Starts at 1 and is set to 1, 2 or 3 by PostaviBrojLevelaIPreostaloVreme; DaLiImaSlike reads it.
/// </summary>
private int tekucePojavljivanjeNivoa = 1;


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


private float[] PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X = new float[3];
private float[] PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y = new float[3]; 
	

private int[] brojPoenaPredmetaSrce = new int[3];
	

private float[] POEN_SRCE_KOORDINATA_X = new float[3];
private float[] POEN_SRCE_KOORDINATA_Y = new float[3];
private float[] POEN_SRCE_UVECAN_KOORDINATA_X = new float[3];
private float[] POEN_SRCE_UVECAN_KOORDINATA_Y = new float[3];	
private float[] aktuelnaPozicijaXPoenSrce = new float[3];
private float[] aktuelnaPozicijaYPoenSrce = new float[3];	
	


/// <summary>
/// Each of the 600 heart-star slots keeps its own position, alpha, scale, timer and flag; the reset
/// loop over 3*100*2 covers exactly these 600 timers.
/// </summary>
private float[] ZVEZDICA_POEN_SRCE_KOORDINATA_X = new float[600];
private float[] ZVEZDICA_POEN_SRCE_KOORDINATA_Y = new float[600];
private float[] ZVEZDICA_POEN_SRCE_UVECAN_KOORDINATA_X = new float[600];
private float[] ZVEZDICA_POEN_SRCE_UVECAN_KOORDINATA_Y = new float[600];	
private float[] aktuelnaPozicijaXZvezdicaPoenSrce = new float[600];
private float[] aktuelnaPozicijaYZvezdicaPoenSrce = new float[600];
private float[] ZVEZDICA_POEN_SRCE_ALPHA = new float[600];
private float[] scaleZvezdicaPoenSrce = new float[600];
/// <summary>
/// The per-heart timers have 3 entries, but the star-spacing timers and star counters below have 6.
/// </summary>
private float[] timeOfAnimationPoeniSrce = new float[3];
private float[] vremeAnimiranjaPoenaSrce = new float[3];
private float[] timeOfAnimationZvezdicaPoenSrce = new float[600];
private float[] timeOfAnimationZvezdicaPoenSrceVremeDoSledeceZvezdice = new float[6];
private float[] timeOfAnimationZvezdicaPoenSrceProtekloVremeOdIspustanjaPrethodneZvezdice = new float[6];
private int[] indexRednogBrojaZvezdiceSrce = new int[6];
private bool[] animacijaUTokuPoeniSrce = new bool[3];
private bool[] animacijaUTokuZvezdicaPoenSrce = new bool[600];
	


private bool[] animacija0SrceUToku = new bool[3];
private bool[] animacija1SrceUToku = new bool[3];
private bool[] animacija2SrceUToku = new bool[3];
private float[] timeOfAnimation0Srce = new float[3];
private float[] timeOfAnimation1Srce = new float[3];
private float[] timeOfAnimation2Srce = new float[3];
private float[] alphaAnimation0Srce = new float[3];
	
private bool[] animacija0SidraUToku = new bool[3];
private bool[] animacija1SidraUToku = new bool[3];
private bool[] animacija2SidraUToku = new bool[3];
private float[] timeOfAnimation0Sidra = new float[3];
private float[] timeOfAnimation1Sidra = new float[3];
private float[] timeOfAnimation2Sidra = new float[3];
private float[] alphaAnimation0Sidra = new float[3];


private int[] brojPoenaPredmetaSidro = new int[3];
	

private float[] POEN_SIDRO_KOORDINATA_X = new float[3];
private float[] POEN_SIDRO_KOORDINATA_Y = new float[3];
private float[] POEN_SIDRO_UVECAN_KOORDINATA_X = new float[3];
private float[] POEN_SIDRO_UVECAN_KOORDINATA_Y = new float[3];	
private float[] aktuelnaPozicijaXPoenSidro = new float[3];
private float[] aktuelnaPozicijaYPoenSidro = new float[3];	
	

/// <summary>
/// Anchor stars mirror the heart-star layout: 600 star slots, 3 per-anchor timers and 6 spacing
/// entries.
/// </summary>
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
	

private bool[] animacija1ZivotinjaUToku = new bool[9];
private bool[] animacija2ZivotinjaUToku = new bool[9];
private bool[] animacija3ZivotinjaUToku = new bool[9];
private float[] timeOfAnimation1Zivotinja = new float[9];
private float[] timeOfAnimation2Zivotinja = new float[9];
private float[] timeOfAnimation3Zivotinja = new float[9];


private int[] brojPoenaPredmeta = new int[40];

private float[] POEN_KOORDINATA_X = new float[40];
private float[] POEN_KOORDINATA_Y = new float[40];
private float[] POEN_UVECAN_KOORDINATA_X = new float[40];
private float[] POEN_UVECAN_KOORDINATA_Y = new float[40];	
private float[] aktuelnaPozicijaXPoen = new float[40];
private float[] aktuelnaPozicijaYPoen = new float[40];	
	

/// <summary>
/// The per-star arrays for items have 4000 slots, and the first reset loop in
/// InicijalizujPromenljiveZaPoene walks all 4000 timers.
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
/// <summary>
/// The spacing timers, the star counters and the flags in this group each have 40 entries, one per
/// item slot.
/// </summary>
private float[] timeOfAnimationZvezdicaPoenVremeDoSledeceZvezdice = new float[40];
private float[] timeOfAnimationZvezdicaPoenProtekloVremeOdIspustanjaPrethodneZvezdice = new float[40];
private int[] indexRednogBrojaZvezdice = new int[40];
private bool[] animacijaUTokuPoeni = new bool[40];
private bool[] animacijaUTokuZvezdicaPoen = new bool[4000];


private bool[] animacija1HintUToku = new bool[8];
private bool[] animacija2HintUToku = new bool[8];
private bool[] animacija3HintUToku = new bool[8];
/// <summary>
/// Public, so a value set in the Unity inspector takes the place of 30;
/// InicijalizujPromenljiveZaHint copies it into trenutnoVremePunjenjaHint, so the hint starts at
/// this full value.
/// </summary>
public float UKUPNO_VREME_PUNJENJA_HINT = 30f;
private float[] trenutnaPozicijaXZvezdiceZaHint = new float[8];
private float[] trenutnaPozicijaYZvezdiceZaHint = new float[8];
private float[] alphaZvezdiceZaHint = new float[8];
private float[] sizeZvezdiceZaHint = new float[8];
private float[] timeOfAnimationHint1 = new float[8];
private float[] timeOfAnimationHint2 = new float[8];
private float[] timeOfAnimationHint3 = new float[8];


/// <summary>
/// One constant star-turn speed is shared by every star animation that reads it.
/// </summary>
private float BRZINA_OKRETANJA_ZVEZDICE = 500f;



private bool[] animacija0UToku = new bool[40];
private bool[] animacija1UToku = new bool[40];
private bool[] animacija2UToku = new bool[40];
private float[] timeOfAnimation0 = new float[40];
private float[] timeOfAnimation1 = new float[40];
private float[] timeOfAnimation2 = new float[40];
private float[] alphaAnimation0 = new float[40];
	

	
/// <summary>
/// Durations of animation phases 0, 1 and 2: 0.05, 0.8 and 1.0 in the same time units as the
/// timers.
/// </summary>
private float UKUPNO_VREME_ANIMIRANJA_0 = 0.05f;   
private float UKUPNO_VREME_ANIMIRANJA_1 = 0.8f;
private float UKUPNO_VREME_ANIMIRANJA_2 = 1.0f;
private float PROCENAT_UVECANJA_ANIMACIJA_1 = 2f;

/// <summary>
/// Both zoom values start at 1; UgasiSkrivenuKameru sets the hidden-location value back to 1 and
/// uses it as the hidden background's scale.
/// </summary>
public float vrednostZumiranja = 1f;
public float vrednostZumiranjaSkrivenaLokacija = 1f;


/// <summary>
/// Score stars have 3*100 = 300 slots.
/// </summary>
private float[] krajnjaPozicijaZvezdiceIzScoreKoordinataX = new float[3*100];
private float[] krajnjaPozicijaZvezdiceIzScoreKoordinataY = new float[3*100];
private float[] trenutnaPozicijaZvezdiceIzScoreKoordinataX = new float[3*100];
private float[] trenutnaPozicijaZvezdiceIzScoreKoordinataY = new float[3*100];
private float[] alphaZvezdiceIzScore = new float[3*100];
private float[] timeOfAnimationZvezdicaIzScore = new float[3*100];

private bool[] animacijaUTokuScoreLevelCompleted = new bool[3*100];

/// <summary>
/// Time stars have 3+2*4*100 = 803 slots, and each of these six arrays and the flag array below
/// share that length.
/// </summary>
private float[] krajnjaPozicijaZvezdiceIzTimeKoordinataX = new float[3+2*4*100];
private float[] krajnjaPozicijaZvezdiceIzTimeKoordinataY = new float[3+2*4*100];
private float[] trenutnaPozicijaZvezdiceIzTimeKoordinataX = new float[3+2*4*100];
private float[] trenutnaPozicijaZvezdiceIzTimeKoordinataY = new float[3+2*4*100];
private float[] alphaZvezdiceIzTime = new float[3+2*4*100];
private float[] timeOfAnimationZvezdicaIzTime = new float[3+2*4*100];

private bool[] animacijaUTokuTimeLevelCompleted = new bool[3+2*4*100];




/// <summary>
/// These three arrays have 200*100 = 20000 entries each and are indexed together.
/// </summary>
private int[] brojPoenaKojiPrebacujemoUFrame = new int[200*100];
private bool[] uTokuVremeZaCekanjeZaPrikazPoena = new bool[200*100];
private float[] vremeCekanjaZaPrikazPoena = new float[200*100];


private GameObject[] predmeti = new GameObject[40];
private GameObject[] predmetiCeli = new GameObject[40];
private GameObject[] podlogaZaPrikazPredmeta = new GameObject[6];
private GameObject[] zvezdicaZaHint = new GameObject[8];
private GameObject[] zvezdicaZaHintSkriveneLokacije = new GameObject[8];
private GameObject[] krugZaVaranje = new GameObject[40];


private GameObject[] krugZaVaranjeSrce = new GameObject[3];
private GameObject[] krugZaVaranjeSidro = new GameObject[3];

private int activePlayerIndex = -1;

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


private GameObject[] zvezdicaScore = new GameObject[3*100];
/// <summary>
/// zvezdicaTime has 1000 entries, more than the 803-slot time-star state arrays.
/// </summary>
private GameObject[] zvezdicaTime = new GameObject[1000];	
	
	
	

/// <summary>
/// The ten pp star slots repeat the 30-star port layout and add a start-delay timer per star.
/// </summary>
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
	

/// <summary>
/// The animal album holds 180 entries, and only 18 text fields show animal names.
/// </summary>
private string[] imenaZivotinja = new string[180];
private bool[] zivotinjaJeNadjena = new bool[180];
private int[] pozicijaZivotinjeX = new int[180];
private int[] pozicijaZivotinjeY = new int[180];
private GameObject[] zivotinjeAlbum = new GameObject[180];
private GameObject[] zivotinjeAlbumSilueta = new GameObject[180];


/// <summary>
/// These Text arrays are public, so arrays assigned in the Unity inspector replace these initial
/// lengths.
/// </summary>
public Text[] ispisPredmeta = new Text[6];
public Text[] ispisPredmetaKadaPadaju = new Text[6];
public Text[] ispisPreostalogBrojaPredmeta = new Text[4];


public Text[] ispisImenaZivotinja = new Text[18];


/// <summary>
/// The ship album holds 60 entries, and only 12 text fields show ship names.
/// </summary>
private string[] imenaBrodova = new string[60];
private bool[] brodJeNadjen = new bool[60];
private int[] pozicijaBrodaX = new int[60];
private int[] pozicijaBrodaY = new int[60];
private GameObject[] brodoviAlbum = new GameObject[60];
private GameObject[] brodoviAlbumSilueta = new GameObject[60];


public Text[] ispisImenaBrodova = new Text[12];
	
	
		

public Text[] textUMeniju = new Text[10];
public Text[] textUMenijuSkrivenaLokacija = new Text[10];

/// <summary>
/// The default 7 matches the first branch of PostaviBrojLevelaIPreostaloVreme, and the default
/// timed-mode total of 15*60 = 900 differs from every value that method sets.
/// </summary>
public int brojLevela = 7;

private int UKUPNO_VREME_IGRANJA_TIMED_MODE = 15*60;


 
/// <summary>
/// The checks are separate ifs with no else: 7 gives 14*60 = 840 and appearance 1, 47 gives 600 and
/// appearance 2, 89 gives 360 and appearance 3, and any other number is stored while the time and
/// appearance keep their earlier values.
/// </summary>
public void PostaviBrojLevelaIPreostaloVreme(int brLevela)	
{
	brojLevela = brLevela;
	if (brojLevela == 7)
	{
		UKUPNO_VREME_IGRANJA_TIMED_MODE = 14*60;
		tekucePojavljivanjeNivoa = 1;
	}
	if (brojLevela == 47)
	{
		UKUPNO_VREME_IGRANJA_TIMED_MODE = 10*60;
		tekucePojavljivanjeNivoa = 2;
	}
	if (brojLevela == 89)
	{
		UKUPNO_VREME_IGRANJA_TIMED_MODE = 6*60;
		tekucePojavljivanjeNivoa = 3;
	}
}

/// <summary>
/// Returns true for appearance 1 or 2 and false for 3 or more; with the method above, levels 7 and
/// 47 give true and level 89 gives false.
/// </summary>
public bool DaLiImaSlike()
{
	bool rez = false;
	if (tekucePojavljivanjeNivoa >= 3)
	{
		rez = false;
	}
	else
	{
		rez = true;
	}
	return rez;
}


/// <summary>
/// The five resets run before GamePlayUcitaj, so nothing GamePlayUcitaj sets is overwritten by them
/// afterwards.
/// </summary>
public void InitLevel()
{
	InicijalizujPromenljiveZaHint();
	InicijalizujPromenljiveZaAnimaciju();
	InicijalizujPromenljiveZaPoene();
	InicijalizujPromenljiveZaZvezdicePortaSkrivenePozadine();
	InicijalizujPromenljiveZaTabluSaNatipsom();
	
	GamePlayUcitaj();
	
	trenutnaPozicijaXKamereZaSkrivenuPozadinu = POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU;
	trenutnaPozicijaYKamereZaSkrivenuPozadinu = 0f;
	// An orthographic size is half the view height, so 384 shows 768 units vertically.
	kameraZaSkrivenuPozadinu.orthographicSize = 384;
    kameraZaSkrivenuPozadinu.transform.localPosition = new Vector3(POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, 0f, -10f);
	// Dividing by screen width and height turns the pixel position into viewport fractions from 0
	// to 1; a width and height of 0 in the rect leave the camera with an empty viewport at that
	// point.
	float leftPos = ( PORT_DO_SKRIVENE_POZADINE_KOORDINATA_X + SIRINA_SKRIVENE_POZADINE) / SIRINA_EKRANA;
	float topPos = (PORT_DO_SKRIVENE_POZADINE_KOORDINATA_Y + 576) / VISINA_EKRANA;
	kameraZaSkrivenuPozadinu.rect = new Rect(leftPos, topPos, 0, 0);
	// An orthographic projection's m00 is 2 divided by the view width, so 2/1024 fixes the
	// horizontal span at 1024 units, 4:3 with the 768-unit height, whatever the aspect. A matrix
	// assigned this way stays in use until ResetProjectionMatrix is called.
	Matrix4x4 m = kameraZaSkrivenuPozadinu.projectionMatrix;
	m.m00 = 2f / 1024f;
	kameraZaSkrivenuPozadinu.projectionMatrix = m;
}

/// <summary>
/// Places the camera and its zero-size viewport exactly as InitLevel does, without touching the
/// projection matrix, then clears the active flag, centre offsets and zoom.
/// </summary>
public void UgasiSkrivenuKameru()
{
    kameraZaSkrivenuPozadinu.orthographicSize = 384;

    kameraZaSkrivenuPozadinu.transform.localPosition = new Vector3(POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, 0f, -10f);


    float leftPos = (PORT_DO_SKRIVENE_POZADINE_KOORDINATA_X + SIRINA_SKRIVENE_POZADINE) / SIRINA_EKRANA;
    float topPos = (PORT_DO_SKRIVENE_POZADINE_KOORDINATA_Y + 576) / VISINA_EKRANA;
    kameraZaSkrivenuPozadinu.rect = new Rect(leftPos, topPos, 0, 0);

    skrivenaPozadinaAktivna = false;
    skrivenaPozadinaCentarXOsa = 0f;
    skrivenaPozadinaCentarYOsa = 0f;
    vrednostZumiranjaSkrivenaLokacija = 1f;

    // The background's X is the centre offset plus the camera X, so with the offset just set to 0
    // it lands at the camera's X, Y 0, Z 0, with scale 1.
    skrivenaPozadina.transform.localPosition = new Vector3(
        skrivenaPozadinaCentarXOsa + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU,
        skrivenaPozadinaCentarYOsa,
        0f
    );
    skrivenaPozadina.transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1);
}


public void InicijalizujPromenljiveZaHint()
{
	// -100 can't index any of the 40-slot item arrays, so no item is pointed at by the hint after
	// this reset.
	redniBrojPredmetaNaKojiPokazujeHint = -100;
	trenutnoVremePunjenjaHint = UKUPNO_VREME_PUNJENJA_HINT;

	for(int i=0;i<8;i++)
	{
		animacija1HintUToku[i] = false;
		animacija2HintUToku[i] = false;
		animacija3HintUToku[i] = false;
	}
	
	for(int i=0;i<8;i++)
	{
		// Each trailing star is 0.08 more transparent than the one before it: star 0 gets alpha
		// 1.0 and star 7 gets 1.0 - 0.56 = 0.44.
		float smanjenjeAlpha = i*0.08f;
		// Integer arithmetic gives -1024+101 = -923 and -576+90 = -486, so all eight stars start
		// at one point.
		trenutnaPozicijaXZvezdiceZaHint[i] = -2048/2+101;
		trenutnaPozicijaYZvezdiceZaHint[i] = -1152/2+64+26;
		alphaZvezdiceZaHint[i] = 1.0f-smanjenjeAlpha;		
	}	
	
	// Sizes shrink from 0.9 down to 0.3, and the last three stars share 0.3.
	sizeZvezdiceZaHint[0] = 0.9f;
	sizeZvezdiceZaHint[1] = 0.7f;
	sizeZvezdiceZaHint[2] = 0.5f;
	sizeZvezdiceZaHint[3] = 0.4f;
	sizeZvezdiceZaHint[4] = 0.35f;
	sizeZvezdiceZaHint[5] = 0.3f;
	sizeZvezdiceZaHint[6] = 0.3f;
	sizeZvezdiceZaHint[7] = 0.3f;
	
	for(int i=0;i<8;i++)
	{
		timeOfAnimationHint1[i] = 0f;
		timeOfAnimationHint2[i] = 0f;
		timeOfAnimationHint3[i] = 0f;		
	}
	// With all timers zeroed, the hint image is switched on again.
	timeOfAnimationHintTotal = 0f;
	slikaZaHint.SetActive(true);
}	

public void InicijalizujPromenljiveZaAnimaciju()
{
	// Resets phases 0 to 2 for all 40 items: the flags go false, and the timers and phase-0 alpha
	// go to zero.
	for(int i=0;i<40;i++)
	{
		animacija0UToku[i] = false;
		animacija1UToku[i] = false;
		animacija2UToku[i] = false;
	}	
	for(int i=0;i<40;i++)
	{
		timeOfAnimation0[i] = 0f;
		timeOfAnimation1[i] = 0f;
		timeOfAnimation2[i] = 0f;
		alphaAnimation0[i] = 0;
	}
	
	
	
	// Hearts and anchors get the same three-phase reset over their 3 slots each.
	for(int i=0;i<3;i++)
	{
		animacija0SrceUToku[i] = false;
		animacija1SrceUToku[i] = false;
		animacija2SrceUToku[i] = false;
	}	
	for(int i=0;i<3;i++)
	{	
		timeOfAnimation0Srce[i] = 0f;
		timeOfAnimation1Srce[i] = 0f;
		timeOfAnimation2Srce[i] = 0f;
		alphaAnimation0Srce[i] = 0;	
	}	
	
	
	for(int i=0;i<3;i++)
	{
		animacija0SidraUToku[i] = false;
		animacija1SidraUToku[i] = false;
		animacija2SidraUToku[i] = false;
	}	
	for(int i=0;i<3;i++)
	{
		timeOfAnimation0Sidra[i] = 0f;
		timeOfAnimation1Sidra[i] = 0f;
		timeOfAnimation2Sidra[i] = 0f;
		alphaAnimation0Sidra[i] = 0;	
	}	
	
	
	
	// Animals use phases 1 to 3 rather than 0 to 2, over 9 slots.
	for(int i=0;i<9;i++)
	{	
		 animacija1ZivotinjaUToku[i] = false;
		 animacija2ZivotinjaUToku[i] = false;
		 animacija3ZivotinjaUToku[i] = false;
	}
	for(int i=0;i<9;i++)
	{	
		timeOfAnimation1Zivotinja[i] = 0f;
		timeOfAnimation2Zivotinja[i] = 0f;
		timeOfAnimation3Zivotinja[i] = 0f;
	}
	
	
	// Ships use single flags and timers instead of per-ship arrays.
	animacija1BrodovaUToku = false;
	animacija2BrodovaUToku = false;
	animacija3BrodovaUToku = false;           
	timeOfAnimation1Brodova = 0f;
	timeOfAnimation2Brodova = 0f;
	timeOfAnimation3Brodova = 0f;	
}

/// <summary>
/// Clears the score, points and star-trail state.
/// </summary>
public void InicijalizujPromenljiveZaPoene()
{
	// The global score and points flags go false first, and timeOfAnimationScore goes to 0.
	animiranjeScore = false;
	animiranjePoena = false;
	animiranjeZvezdicaPoen = false; 
	timeOfAnimationScore = 0f;
	
	
	for(int i=0;i<40;i++)
	{
		animacijaUTokuPoeni[i] = false;
	}	
	for(int i=0;i<40;i++)
	{	
		timeOfAnimationPoeni[i] = 0f;
	}
	// Only the 4000 star timers are zeroed; the per-star flags, positions and alpha keep their
	// values.
	for(int i=0;i<4000;i++)
	{
		timeOfAnimationZvezdicaPoen[i] = 0f;
	}
	// Both spacing timers are zeroed for each of the 40 item slots, so star emission restarts from
	// no elapsed time.
	for(int i=0;i<40;i++)
	{
		 timeOfAnimationZvezdicaPoenVremeDoSledeceZvezdice[i] = 0f;
		 timeOfAnimationZvezdicaPoenProtekloVremeOdIspustanjaPrethodneZvezdice[i] = 0f; 	
	}
	
	
	
	for(int i=0;i<3;i++)
	{
		animacijaUTokuPoeniSrce[i] = false;
	}	
	for(int i=0;i<3;i++)
	{	
		timeOfAnimationPoeniSrce[i] = 0f;
	}

	// 3*100*2 = 600, the full length of the heart-star timer array.
	for(int i=0;i<3*100*2;i++)
	{
		timeOfAnimationZvezdicaPoenSrce[i] = 0f;
	}	
	
	// Covers all 6 spacing entries, even though there are only 3 hearts.
	for(int i=0;i<6;i++)
	{	
		 timeOfAnimationZvezdicaPoenSrceVremeDoSledeceZvezdice[i] = 0f;
		 timeOfAnimationZvezdicaPoenSrceProtekloVremeOdIspustanjaPrethodneZvezdice[i] = 0f; 
	}


	// The anchor resets mirror the heart resets: 3 flags, 3 timers, 600 star timers and 6 spacing
	// pairs.
	for(int i=0;i<3;i++)
	{
		animacijaUTokuPoeniSidro[i] = false;
	}	
	for(int i=0;i<3;i++)
	{	
		timeOfAnimationPoeniSidro[i] = 0f;
	}

	for(int i=0;i<3*100*2;i++)
	{
		timeOfAnimationZvezdicaPoenSidro[i] = 0f;
	}	
	
	for(int i=0;i<6;i++)
	{	
		 timeOfAnimationZvezdicaPoenSidroVremeDoSledeceZvezdice[i] = 0f;
		 timeOfAnimationZvezdicaPoenSidroProtekloVremeOdIspustanjaPrethodneZvezdice[i] = 0f; 
	}		
	
}


}
