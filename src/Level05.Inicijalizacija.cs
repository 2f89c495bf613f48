/*
 * Holds the level 5 state and resets it at the start of a game. Parallel fixed-size arrays track
 * the state for each slot: the items to find, hearts, anchors, animals, ships, hint stars,
 * hidden-background port stars and score stars. PostaviBrojLevelaIPreostaloVreme maps a level
 * number to a time limit and an occurrence number, and DaLiImaSlike answers from that occurrence.
 * InitLevel clears hint, animation, point, port-star and sign-board state, then calls
 * GamePlayUcitaj, then places and shapes the camera for the hidden background. UgasiSkrivenuKameru
 * later puts that camera and the hidden background back to their starting placement and zoom.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class Level05 : MonoBehaviour {
	
	// predmeti skrivene pozadine
	
	public Text[] ispisPredmeta = new Text[6];	// ispisi imena predmeta
	/// <summary>
	/// Six entries, like ispisPredmeta and every other sign-board array of length 6, such as
	/// podlogaZaPrikazPredmeta and animiranjePadaTableSaNatpisom; index i in each of them refers to
	/// the same board slot.
	/// </summary>
	public Text[] ispisPredmetaKadaPadaju = new Text[6];
	
	/// <summary>
	/// Four entries, matched index for index with TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_X and
	/// _Y.
	/// </summary>
	public Text[] ispisPreostalogBrojaPredmeta = new Text[4];	// ispisi preostali broj predmeta potrebnih za sakupljanje za odredjen level
	
	public Text[] textUMeniju = new Text[10];
	
	public Text[] textUMenijuSkrivenaLokacija = new Text[10];
	
	/// <summary>
	/// Because the field is public, Unity serializes it, so a value set in the inspector replaces
	/// this 9. The time limit does not follow from this initializer; only
	/// PostaviBrojLevelaIPreostaloVreme derives it.
	/// </summary>
	public int brojLevela = 9;							// pocetni level je 9		za level 5

	/// <summary>
	/// The value -1 lies outside any array index, so it can be told apart from a real player index.
	/// </summary>
	private int activePlayerIndex = -1;	// Cuva indeks igraca koji trenutno igra igru
	
	/// <summary>
	/// Stays 900 until PostaviBrojLevelaIPreostaloVreme receives 9, 43 or 83; any other level
	/// number leaves 900 in place.
	/// </summary>
	private int UKUPNO_VREME_IGRANJA_TIMED_MODE = 900; // 15 minuta za level igranje
	
	// KOORDINATE PREDMETA NA LEVELU 5	kada se ne pomeraju
	
	private float[] PREDMET_KOORDINATA_X = new float[40];
	/// <summary>
	/// Index i here, in the _UVECAN_ pair below and in aktuelnaPozicijaX/YPredmeta all describe the
	/// same one of 40 items, matching predmeti, predmetiCeli, krugZaVaranje and prikazPoena. The
	/// reset loops in this file use the literal 40, so resizing needs both changed.
	/// </summary>
	private float[] PREDMET_KOORDINATA_Y = new float[40];
	
	private float[] PREDMET_UVECAN_KOORDINATA_X = new float[40];
	private float[] PREDMET_UVECAN_KOORDINATA_Y = new float[40];
	
	private float[] aktuelnaPozicijaXPredmeta = new float[40];
	private float[] aktuelnaPozicijaYPredmeta = new float[40];
	
	// Skrivene pozadine
	
	private float KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE = 64f;
	
	// ZVEZDICE PORTA DO SAKRIVENE POZADINE
	
	private float[] ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X = new float[30];
	/// <summary>
	/// Thirty port stars; index i lines up across every ZVEZDICA_PORTA array, the trenutnaPozicija,
	/// pomeraj, scale and alpha arrays, animiranjeUTokuZvezdiceSkrivenePozadine and
	/// zvezdiceZaPortDoSkrivenePozadine.
	/// </summary>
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
	
	// TABLA SA NATPISOM
	
	private float[] TEXT_PREDMETA_KOORDINATA_X = new float[6];
	private float[] TEXT_PREDMETA_KOORDINATA_Y = new float[6];
	private float POMERAJ_Y_TABLE_ZA_PRIKAZ_PREDMETA = 1f;
	
	private float[] TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_X = new float[4];
	private float[] TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_Y = new float[4];
	
	/// <summary>
	/// These are int flags holding 1 or 0, not bool, so any code testing them must compare with 1.
	/// </summary>
	private int[] currentPlayerDaLiSeTraziDatiPredmet = new int[40];	// 1 se trazi,  0 nije potreban
	private int[] currentPlayerDaLiJeNadjenDatiPredmet = new int[40];	// 1 je nadjen,  0 nije nadjen
	
	/// <summary>
	/// Three entries each, one for each heart or anchor slot, the same count as srce and sidro.
	/// </summary>
	private int[] currentPlayerDaLiJeNadjenoDatoSrce = new int[3];	// 1 je nadjeno,  0 nije nadjeno
	private int[] currentPlayerDaLiJeNadjenoDatoSidro = new int[3];	// 1 je nadjeno,  0 nije nadjeno

	/// <summary>
	/// One 0-or-1 entry per board slot, in step with the six podlogaZaPrikazPredmeta objects.
	/// </summary>
	private int[] currentPlayerTableKojePostojeZaIspisPredmeta = new int[6];	// 0 ili 1
	
	private int[] nizKojiPamtiIndexe = new int[15];
	
	private string[] imenaSvihPredmeta = new string[40];
	
	private float[] sirinaIspisaPredmetaUPixelima = new float[40];
	private float[] scaleIspisaPredmeta = new float[40];
	
	/// <summary>
	/// Fifteen entries, the same length as nizKojiPamtiIndexe.
	/// </summary>
	private int[] nizIndexaDaLiSeTraziDatiPredmet = new int[15];
	
	private int[] gdeSeNalaziPredmet = new int[40];
	
	private bool[] animiranjePadaTableSaNatpisom = new bool[6];
	private float[] timeOfAnimationPadaTableSaNatpisom = new float[6];
	private float[] ugaoAnimiranjaPadaTableSaNatpisom = new float[6];
	
	private bool[] animiranjeFadeInTableSaNatpisom = new bool[6];
	private float[] timeOfAnimationFadeInTableSaNatpisom = new float[6];
	
	private float[] sizeTablaSaNatpisom = new float[6];		// trenutna varijabla
	private float[] trenutnaVelicinaTableSaNatpisom = new float[6];
	
	private float[] trenutnaVelicinaSlova = new float[6];
	
	/// <summary>
	/// Starts at 1, so DaLiImaSlike returns true even before PostaviBrojLevelaIPreostaloVreme has
	/// run.
	/// </summary>
	private int tekucePojavljivanjeNivoa = 1;	// Prvi nivo : 1 |||||| Drugi nivo : 2  ||||||| Treci nivo : 3
	
	// Koordinate srca
	
	private float[] SRCE_KOORDINATA_X = new float[3];
	/// <summary>
	/// Heart slot i is shared by these coordinates, srce, srceCelo, krugZaVaranjeSrce,
	/// prikazPoenaSrce and every per-heart animation array of length 3.
	/// </summary>
	private float[] SRCE_KOORDINATA_Y = new float[3];
	
	private float[] SRCE_UVECAN_KOORDINATA_X = new float[3];
	private float[] SRCE_UVECAN_KOORDINATA_Y = new float[3];
	
	private float[] aktuelnaPozicijaXSrca = new float[3];
	private float[] aktuelnaPozicijaYSrca = new float[3];
	
	// Koordinate sidra
	
	private float[] SIDRO_KOORDINATA_X = new float[3];
	/// <summary>
	/// Anchor slot i is shared the same way with sidro, sidroCelo, krugZaVaranjeSidro and
	/// prikazPoenaSidro.
	/// </summary>
	private float[] SIDRO_KOORDINATA_Y = new float[3];
	
	private float[] SIDRO_UVECAN_KOORDINATA_X = new float[3];
	private float[] SIDRO_UVECAN_KOORDINATA_Y = new float[3];
	
	private float[] aktuelnaPozicijaXSidra = new float[3];
	private float[] aktuelnaPozicijaYSidra = new float[3];
	
	// Koordinate prikaza sidra za brodove
	
	private float[] PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X = new float[3];
	private float[] PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y = new float[3];
	
	// Broj poena predmeta Srce, i koordinate za pocetnu poziciju
	
	private int[] brojPoenaPredmetaSrce = new int[3];
	
	private float[] POEN_SRCE_KOORDINATA_X = new float[3];
	private float[] POEN_SRCE_KOORDINATA_Y = new float[3];
	
	private float[] POEN_SRCE_UVECAN_KOORDINATA_X = new float[3];
	private float[] POEN_SRCE_UVECAN_KOORDINATA_Y = new float[3];
	
	private float[] aktuelnaPozicijaXPoenSrce = new float[3];
	private float[] aktuelnaPozicijaYPoenSrce = new float[3];
	
	// Niz koordinata zvezdica javljanja poena Srce
	
	private float[] ZVEZDICA_POEN_SRCE_KOORDINATA_X = new float[600];
	/// <summary>
	/// Six hundred star slots for heart points, matched with prikazZvezdicaPoenSrce; their timers
	/// are zeroed in InicijalizujPromenljiveZaPoene.
	/// </summary>
	private float[] ZVEZDICA_POEN_SRCE_KOORDINATA_Y = new float[600]; 
	
	private float[] ZVEZDICA_POEN_SRCE_UVECAN_KOORDINATA_X =  new float[600];
	private float[] ZVEZDICA_POEN_SRCE_UVECAN_KOORDINATA_Y =  new float[600];
	
	private float[] aktuelnaPozicijaXZvezdicaPoenSrce = new float[600];
	private float[] aktuelnaPozicijaYZvezdicaPoenSrce = new float[600]; 
	
	private float[] ZVEZDICA_POEN_SRCE_ALPHA =  new float[600];
	
	private float[] scaleZvezdicaPoenSrce = new float[600];
	
	// Promenljive za animaciju poena Srce
	
	private float[] timeOfAnimationPoeniSrce = new float[3];
	private float[] vremeAnimiranjaPoenaSrce = new float[3];
	
	private float[] timeOfAnimationZvezdicaPoenSrce = new float[600];
	/// <summary>
	/// These timing arrays and indexRednogBrojaZvezdiceSrce have 6 entries, not 3 like the
	/// per-heart arrays, and the reset loop clears all 6.
	/// </summary>
	private float[] timeOfAnimationZvezdicaPoenSrceVremeDoSledeceZvezdice = new float[6];
	
	private float[] timeOfAnimationZvezdicaPoenSrceProtekloVremeOdIspustanjaPrethodneZvezdice = new float[6];
	
	private int[] indexRednogBrojaZvezdiceSrce = new int[6];		// da se vidi koji je index rednog broja zvezdice poena Predmeta u periodu vremena
	
	
	private bool[] animacijaUTokuPoeniSrce = new bool[3];
	private bool[] animacijaUTokuZvezdicaPoenSrce = new bool[600];
	
		// flegice za Srca
	private bool[] animacija0SrceUToku = new bool[3];
	private bool[] animacija1SrceUToku = new bool[3];
	private bool[] animacija2SrceUToku = new bool[3];
	
	private float[] timeOfAnimation0Srce = new float[3];
	private float[] timeOfAnimation1Srce = new float[3];
	private float[] timeOfAnimation2Srce = new float[3];
	
	private float[] alphaAnimation0Srce = new float[3];
	
	// Broj poena predmeta Sidro, i koordinate za pocetnu poziciju
	
	private int[] brojPoenaPredmetaSidro = new int[3];
	
	private float[] POEN_SIDRO_KOORDINATA_X = new float[3];
	private float[] POEN_SIDRO_KOORDINATA_Y = new float[3];
	
	private float[] POEN_SIDRO_UVECAN_KOORDINATA_X = new float[3];
	private float[] POEN_SIDRO_UVECAN_KOORDINATA_Y = new float[3];
	
	private float[] aktuelnaPozicijaXPoenSidro = new float[3];
	private float[] aktuelnaPozicijaYPoenSidro = new float[3];
	
	// Niz koordinata zvezdica javljanja poena Sidro
	
	private float[] ZVEZDICA_POEN_SIDRO_KOORDINATA_X = new float[600];
	private float[] ZVEZDICA_POEN_SIDRO_KOORDINATA_Y = new float[600]; 
	
	private float[] ZVEZDICA_POEN_SIDRO_UVECAN_KOORDINATA_X =  new float[600];
	private float[] ZVEZDICA_POEN_SIDRO_UVECAN_KOORDINATA_Y =  new float[600];
	
	private float[] aktuelnaPozicijaXZvezdicaPoenSidro = new float[600];
	private float[] aktuelnaPozicijaYZvezdicaPoenSidro = new float[600]; 
	
	private float[] ZVEZDICA_POEN_SIDRO_ALPHA =  new float[600];
	
	private float[] scaleZvezdicaPoenSidro = new float[600];
	
	// Promenljive za animaciju poena Sidro
	
	private float[] timeOfAnimationPoeniSidro = new float[3];
	private float[] vremeAnimiranjaPoenaSidro = new float[3];
	
	private float[] timeOfAnimationZvezdicaPoenSidro = new float[600];
	/// <summary>
	/// Same six-entry layout as the heart star timing arrays, and it is reset over all 6 entries in
	/// the same way.
	/// </summary>
	private float[] timeOfAnimationZvezdicaPoenSidroVremeDoSledeceZvezdice = new float[6];
	
	private float[] timeOfAnimationZvezdicaPoenSidroProtekloVremeOdIspustanjaPrethodneZvezdice = new float[6];
	
	private int[] indexRednogBrojaZvezdiceSidro = new int[6];		// da se vidi koji je index rednog broja zvezdice poena Predmeta u periodu vremena
	
	private bool[] animacijaUTokuPoeniSidro = new bool[3];
	private bool[] animacijaUTokuZvezdicaPoenSidro = new bool[600];
	
	// flegice za Sidra
	
	private bool[] animacija0SidraUToku = new bool[3];
	private bool[] animacija1SidraUToku = new bool[3];
	private bool[] animacija2SidraUToku = new bool[3];
	
	private float[] timeOfAnimation0Sidra = new float[3];
	private float[] timeOfAnimation1Sidra = new float[3];
	private float[] timeOfAnimation2Sidra = new float[3];
	
	private float[] alphaAnimation0Sidra = new float[3];
	
	// Promenljive za animaciju ZIVOTINJA
		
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
	
	// Niz zvezdica
	
	private float[] ZVEZDICA_POEN_KOORDINATA_X = new float[4000];
	/// <summary>
	/// Four thousand star slots for item points, matched index for index with prikazZvezdicaPoen
	/// and prikazZvezdicaPoenSkrivenaLokacija.
	/// </summary>
	private float[] ZVEZDICA_POEN_KOORDINATA_Y = new float[4000]; 
	
	private float[] ZVEZDICA_POEN_UVECAN_KOORDINATA_X =  new float[4000];
	private float[] ZVEZDICA_POEN_UVECAN_KOORDINATA_Y =  new float[4000];
	
	private float[] aktuelnaPozicijaXZvezdicaPoen = new float[4000];
	private float[] aktuelnaPozicijaYZvezdicaPoen = new float[4000]; 
	
	private float[] ZVEZDICA_POEN_ALPHA =  new float[4000];
	
	private float[] scaleZvezdicaPoen = new float[4000];
	
	private float[] timeOfAnimationZvezdicaPoen = new float[4000];
	
	// Promenljive za animaciju poena
	
	private float[] timeOfAnimationPoeni = new float[40];
	private float[] vremeAnimiranjaPoena = new float[40];
	
	/// <summary>
	/// Indexed per item (40 entries), unlike the per-star arrays above.
	/// </summary>
	private float[] timeOfAnimationZvezdicaPoenVremeDoSledeceZvezdice = new float[40];
	
	private float[] timeOfAnimationZvezdicaPoenProtekloVremeOdIspustanjaPrethodneZvezdice = new float[40];
	
	private int[] indexRednogBrojaZvezdice = new int[40];		// da se vidi koji je index rednog broja zvezdice poena Predmeta u periodu vremena
	
	private bool[] animacijaUTokuPoeni = new bool[40];
	private bool[] animacijaUTokuZvezdicaPoen = new bool[4000];
	
	// Promenljive za Hint
	
	private bool[] animacija1HintUToku = new bool[8];
	private bool[] animacija2HintUToku = new bool[8];
	private bool[] animacija3HintUToku = new bool[8];
	
	/// <summary>
	/// Public, so the inspector can change it; InicijalizujPromenljiveZaHint copies it into the
	/// current charge time, which gives a full charge at level start.
	/// </summary>
	public float	UKUPNO_VREME_PUNJENJA_HINT = 30f;
	
	// Koordinate
	
	private float[] trenutnaPozicijaXZvezdiceZaHint = new float[8];
	private float[] trenutnaPozicijaYZvezdiceZaHint = new float[8];
	
	// Alpha i size
	private float[] alphaZvezdiceZaHint = new float[8];
	
	private float[] sizeZvezdiceZaHint = new float[8];
	
	private float[] timeOfAnimationHint1 = new float[8];
	private float[] timeOfAnimationHint2 = new float[8];
	private float[] timeOfAnimationHint3 = new float[8];
	
	private float BRZINA_OKRETANJA_ZVEZDICE = 500f;
	
	// Promenljive za animaciju
	
	private bool[] animacija0UToku = new bool[40];
	private bool[] animacija1UToku = new bool[40];
	private bool[] animacija2UToku = new bool[40];
	
	private float[] timeOfAnimation0 = new float[40];
	private float[] timeOfAnimation1 = new float[40];
	private float[] timeOfAnimation2 = new float[40];
	
	private float[] alphaAnimation0 = new float[40];
	
	/// <summary>
	/// Three stage durations, paired with the animacija0/1/2UToku flags and timeOfAnimation0/1/2
	/// timers of the items.
	/// </summary>
	private float UKUPNO_VREME_ANIMIRANJA_0 = 0.05f;
	private float UKUPNO_VREME_ANIMIRANJA_1 = 0.8f;
	private float UKUPNO_VREME_ANIMIRANJA_2 = 1f;
	
	private float PROCENAT_UVECANJA_ANIMACIJA_1 = 2f;
	
	public float vrednostZumiranja = 1f;
	/// <summary>
	/// UgasiSkrivenuKameru resets this to 1 and uses it as the hidden background scale.
	/// </summary>
	public float vrednostZumiranjaSkrivenaLokacija = 1f;
	
	private GameObject[] predmeti = new GameObject[40];
	
	private GameObject[] predmetiCeli = new GameObject[40];
	
	private GameObject[] podlogaZaPrikazPredmeta = new GameObject[6];	// za level 5
	
	private GameObject[] zvezdicaZaHint = new GameObject[8];				// za level 5
	private GameObject[] zvezdicaZaHintSkriveneLokacije = new GameObject[8];	// za level 5
	
	private GameObject[] krugZaVaranje = new GameObject[40];
	private GameObject[] krugZaVaranjeSrce = new GameObject[3];
	private GameObject[] krugZaVaranjeSidro = new GameObject[3];
	
	private GameObject[] zvezdiceZaPortDoSkrivenePozadine = new GameObject[30];
	
	// POCETAK EFEKTA ZVEZDICA SAKRIVENE POZADINE
	
	private float[] PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X = new float[10];
	/// <summary>
	/// A separate set of 10 port stars, with its own pp-prefixed arrays and objects, apart from the
	/// 30 above.
	/// </summary>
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
	/// One start delay per pp star, so the ten can begin at different times.
	/// </summary>
	private float[] ppVremeDoPocetkaAnimiranjaZvezdiceSkrivenePozadine = new float[10];
	
	
	private GameObject[] ppZvezdiceZaPortDoSkrivenePozadine = new GameObject[10];	// start pozadinska pojava
	
	// KRAJ EFEKTA ZVEZDICA SAKRIVENE POZADINE
	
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
	
	// POCETAK NIZOVA ZA DEO ZVEZDICA KOJI CE SE PREBACIVATI U SCORE NA KRAJU SVAKE IGRE
	
	private float[] krajnjaPozicijaZvezdiceIzScoreKoordinataX = new float[300];
	/// <summary>
	/// Three hundred score stars; index i is shared by the end and current positions, alpha, timer,
	/// flag and zvezdicaScore.
	/// </summary>
	private float[] krajnjaPozicijaZvezdiceIzScoreKoordinataY = new float[300];
	
	private float[] trenutnaPozicijaZvezdiceIzScoreKoordinataX = new float[300];
	private float[] trenutnaPozicijaZvezdiceIzScoreKoordinataY = new float[300];
	
	private float[] alphaZvezdiceIzScore = new float[300];
	
	private float[] timeOfAnimationZvezdicaIzScore = new float[300];
	
	private bool[] animacijaUTokuScoreLevelCompleted = new bool[300]; 
	
	private GameObject[] zvezdicaScore = new GameObject[300];
	
	// zvezdice za deo levelled in time u prebacivanju
	
	private float[] krajnjaPozicijaZvezdiceIzTimeKoordinataX = new float[1000];
	/// <summary>
	/// One thousand time stars, laid out like the score stars but with their own arrays and
	/// zvezdicaTime objects.
	/// </summary>
	private float[] krajnjaPozicijaZvezdiceIzTimeKoordinataY = new float[1000];
	
	private float[] trenutnaPozicijaZvezdiceIzTimeKoordinataX = new float[1000];
	private float[] trenutnaPozicijaZvezdiceIzTimeKoordinataY = new float[1000];
	
	private float[] alphaZvezdiceIzTime = new float[1000];
	
	private float[] timeOfAnimationZvezdicaIzTime = new float[1000];
	
	private bool[] animacijaUTokuTimeLevelCompleted = new bool[1000];
	
	private GameObject[] zvezdicaTime = new GameObject[1000];
	
	
	/// <summary>
	/// Twenty thousand entries, matched with uTokuVremeZaCekanjeZaPrikazPoena and
	/// vremeCekanjaZaPrikazPoena.
	/// </summary>
	private int[] brojPoenaKojiPrebacujemoUFrame = new int[20000];
	
	private bool[] uTokuVremeZaCekanjeZaPrikazPoena = new bool[20000];
	private float[] vremeCekanjaZaPrikazPoena = new float[20000];
	
	// KRAJ NIZOVA ZA DEO ZVEZDICA KOJI CE SE PREBACIVATI U SCORE NA KRAJU SVAKE IGRE
	
	private string[] imenaZivotinja = new string[180];
	/// <summary>
	/// One hundred eighty album entries share index i across names, found flags, positions and both
	/// album object arrays, but there are only 18 name Text fields.
	/// </summary>
	private bool[] zivotinjaJeNadjena = new bool[180];
	private int[] pozicijaZivotinjeX = new int[180];
	private int[] pozicijaZivotinjeY = new int[180];
	
	private GameObject[] zivotinjeAlbum = new GameObject[180];
	private GameObject[] zivotinjeAlbumSilueta = new GameObject[180];
	
	public Text[] ispisImenaZivotinja = new Text[18];
	
	
	// PARAMETRI ZA BRODOVE
	private string[] imenaBrodova= new string[60];
	/// <summary>
	/// Sixty ship entries, laid out like the animal album, with 12 name Text fields.
	/// </summary>
	private bool[] brodJeNadjen = new bool[60];
	private int[] pozicijaBrodaX = new int[60];
	private int[] pozicijaBrodaY = new int[60];
	
	private GameObject[] brodoviAlbum = new GameObject[60];
	private GameObject[] brodoviAlbumSilueta = new GameObject[60];
	
	public Text[] ispisImenaBrodova = new Text[12];
	
	/// <summary>
	/// Stores the level number, then for three known levels sets both the time limit in seconds and
	/// the occurrence. For example, 43 gives 600 seconds and occurrence 2.
	/// </summary>
	public void PostaviBrojLevelaIPreostaloVreme(int brLevela) {
		brojLevela = brLevela;
		
		// The three ifs are independent and have no else branch, so a level such as 10 changes
		// only brojLevela and keeps the previous time and occurrence.
		if (brojLevela == 9) {
			UKUPNO_VREME_IGRANJA_TIMED_MODE = 840; //   14 min 840 sekundi
			tekucePojavljivanjeNivoa = 1;
		}
		if (brojLevela == 43) {
			UKUPNO_VREME_IGRANJA_TIMED_MODE = 600; //   10 min 600 sekundi
			tekucePojavljivanjeNivoa = 2;
		}
		if (brojLevela == 83) {
			UKUPNO_VREME_IGRANJA_TIMED_MODE = 360; //   6 min 360 sekundi
			tekucePojavljivanjeNivoa = 3;
		}
	}
	
	
	
	// slike postoje samo za prvo i drugo pojavljivanje nivoa
	public bool DaLiImaSlike() {
		bool daLiImaSlike = false;
		// For example, occurrence 3 returns false, while 1 or 2 returns true. Any value below 3,
		// even 0, counts as having pictures.
		if (tekucePojavljivanjeNivoa >= 3) {
			daLiImaSlike = false;
		} else {		// 1 i 2
			daLiImaSlike = true;
		}
		
		return daLiImaSlike;
	}
	
	// Pokreni
	public void InitLevel() {
		
		// All the resets come before GamePlayUcitaj, so the loading step starts from cleared flags
		// and timers.
		InicijalizujPromenljiveZaHint();
		
		InicijalizujPromenljiveZaAnimaciju();
		
		InicijalizujPromenljiveZaPoene();
		
		InicijalizujPromenljiveZaZvezdicePortaSkrivenePozadine();
		
		InicijalizujPromenljiveZaTabluSaNatipsom();
		
		GamePlayUcitaj();
		
		// Sets the tracked camera position to the same point the transform gets below, so the two
		// stay in agreement.
		trenutnaPozicijaXKamereZaSkrivenuPozadinu = POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU;
		trenutnaPozicijaYKamereZaSkrivenuPozadinu = 0;
		
		// An orthographic size of 384 means a view 768 world units tall.
		kameraZaSkrivenuPozadinu.orthographicSize = 384;
		
		// A z of -10 puts the camera in front of content at z = 0.
		kameraZaSkrivenuPozadinu.transform.localPosition = new Vector3 (POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, 0f, -10f); // x je za skrivenu pozadinu
		
		// Dividing by the screen size turns pixels into viewport fractions, so the corner sits at
		// the same relative place on every resolution. For example, a sum of 1024 gives 0.5.
		float x = (PORT_DO_SKRIVENE_POZADINE_KOORDINATA_X + SIRINA_SKRIVENE_POZADINE)/SIRINA_EKRANA;	// da bi se na svim rezolucijama videlo isto
		// 1152/2 is integer division and gives 576 before the float sum and division.
		float y = (PORT_DO_SKRIVENE_POZADINE_KOORDINATA_Y + ( 1152/2))/VISINA_EKRANA;	// da bi se na svim rezolucijama videlo isto
		
		// Width and height are 0, so the viewport starts as a point at the computed corner and
		// covers no screen area.
		kameraZaSkrivenuPozadinu.rect = new Rect(x, y, 0, 0);
		
		// postavljanje projection matrice kamere
		Matrix4x4 pr = kameraZaSkrivenuPozadinu.projectionMatrix;
			// Matrix4x4 is a struct, so pr is a copy, and the edit takes effect only when it is
			// assigned back. From that assignment on, the camera uses this custom matrix instead
			// of one rebuilt from orthographicSize.
			pr.m00 = 0.001953125f;
			kameraZaSkrivenuPozadinu.projectionMatrix = pr;
		
	}
	
	/// <summary>
	/// Repeats the camera size, position and zero-size viewport from InitLevel but leaves the
	/// projection matrix alone. It then turns the hidden background off and recenters it at zoom 1.
	/// </summary>
	public void UgasiSkrivenuKameru() {
		
		kameraZaSkrivenuPozadinu.orthographicSize = 384;
			kameraZaSkrivenuPozadinu.transform.localPosition = new Vector3 (POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, 0f, -10f); // x je za skrivenu pozadinu
		
			float x = (PORT_DO_SKRIVENE_POZADINE_KOORDINATA_X + SIRINA_SKRIVENE_POZADINE)/SIRINA_EKRANA;	// da bi se na svim rezolucijama videlo isto
			float y = (PORT_DO_SKRIVENE_POZADINE_KOORDINATA_Y + ( 1152/2))/VISINA_EKRANA;	// da bi se na svim rezolucijama videlo isto
		
			kameraZaSkrivenuPozadinu.rect = new Rect(x, y, 0, 0);
		
		// Clearing this flag is the only state change here beyond placement.
		skrivenaPozadinaAktivna = false;
			
			// Centers of 0 put the background at (POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, 0, 0),
			// directly under the camera.
			skrivenaPozadinaCentarXOsa = 0f;	//	za level 5
			skrivenaPozadinaCentarYOsa = 0f; // za level 5
		
			vrednostZumiranjaSkrivenaLokacija = 1f;
		// Uses the centers and zoom just reset, so it must run after those assignments. Moving it
		// earlier would place the background at the old center.
		skrivenaPozadina.transform.localPosition = new Vector3 (skrivenaPozadinaCentarXOsa + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, skrivenaPozadinaCentarYOsa, 0f);
		
		skrivenaPozadina.transform.localScale = new Vector3 (vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1f);
	}
	
	
	/// <summary>
	/// Clears the hint state, fills the hint charge, lines up the eight trail stars and shows the
	/// hint image.
	/// </summary>
	public void InicijalizujPromenljiveZaHint() {
		
		// The value -100 is outside every item index from 0 to 39, so no item matches it.
		redniBrojPredmetaNaKojiPokazujeHint = -100;
		
		trenutnoVremePunjenjaHint = UKUPNO_VREME_PUNJENJA_HINT;
		
		// All three stage flags of all eight stars go to false, so no hint animation continues
		// from a previous game.
		for( int i=0; i < 8; i++ ) 
		{
			animacija1HintUToku[i] = false;
			animacija2HintUToku[i] = false;
			animacija3HintUToku[i] = false;
		}
	
			for( int i=0; i < 8; i++ ) 
			{
				// Each star is 0.08 fainter than the one before it. Star 0 has alpha 1 and star 7
				// has alpha 1 - 0.56 = 0.44.
				float smanjenjeAlpha = i * 0.08f;	// redosled zvezdica ide po alpha
				
				// Every star starts at the same point, so the trail begins stacked on one spot.
				trenutnaPozicijaXZvezdiceZaHint[i] = -923;
				trenutnaPozicijaYZvezdiceZaHint[i] = -486;
				
				alphaZvezdiceZaHint[i] = 1 - smanjenjeAlpha;
			}
		
		// Sizes shrink along the trail from 0.9 to 0.3, and the last three stars share 0.3.
		sizeZvezdiceZaHint[0] = 0.9f;
		sizeZvezdiceZaHint[1] = 0.7f;
		sizeZvezdiceZaHint[2] = 0.5f;
	
		sizeZvezdiceZaHint[3] = 0.4f;
		sizeZvezdiceZaHint[4] = 0.35f;
		
		sizeZvezdiceZaHint[5] = 0.3f;
		sizeZvezdiceZaHint[6] = 0.3f;
		sizeZvezdiceZaHint[7] = 0.3f;
		
		for( int i=0; i <8; i++ ) 
		{
			timeOfAnimationHint1[i] = 0;
			timeOfAnimationHint2[i] = 0;
			timeOfAnimationHint3[i] = 0;
		}
		
		// The overall hint timer is cleared along with the per-star timers above.
		timeOfAnimationHintTotal = 0;
		
		// The hint image is made active on every reset, whatever its state was before.
		slikaZaHint.SetActive(true);
		
	}
	
	
	// promenljive animacija
	public void InicijalizujPromenljiveZaAnimaciju () {
		
		// Flagice
		
		for ( int i = 0; i < 40; i++)
		{
			// predmeti
			animacija0UToku[i] = false;
			// Clears the three stage flags of all 40 items; a separate loop below zeroes their
			// timers and alpha.
			animacija1UToku[i] = false;
			animacija2UToku[i] = false;
		}
	
		
		// Ukupno Vreme za animaciju predmeta
		for ( int i = 0; i < 40; i++)
		{
			// The timers and the stage-0 alpha go back to 0, so every item animation restarts from
			// its beginning.
			timeOfAnimation0[i] = 0;
			timeOfAnimation1[i] = 0;
			timeOfAnimation2[i] = 0;
			
			alphaAnimation0[i] = 0;
			
		}
		
		// The three hearts get the same reset as the items, flags first and then timers and alpha.
		for ( int i = 0; i < 3; i++)
		{
			// srce
			animacija0SrceUToku[i] = false;
			animacija1SrceUToku[i] = false;
			animacija2SrceUToku[i] = false;
		}
		
		
		// Ukupno Vreme za animaciju srca
		for ( int i = 0; i < 3; i++)
		{
			timeOfAnimation0Srce[i] = 0;
			timeOfAnimation1Srce[i] = 0;
			timeOfAnimation2Srce[i] = 0;
			
			alphaAnimation0Srce[i] = 0;
			
		}
		
		// The three anchors follow the same pattern as the hearts.
		for ( int i = 0; i < 3; i++)
		{
			// sidro
			animacija0SidraUToku[i] = false;
			animacija1SidraUToku[i] = false;
			animacija2SidraUToku[i] = false;
		}
		
		
		// Ukupno Vreme za animaciju sidra
		for ( int i = 0; i < 3; i++)
		{
			timeOfAnimation0Sidra[i] = 0;
			timeOfAnimation1Sidra[i] = 0;
			timeOfAnimation2Sidra[i] = 0;
			
			alphaAnimation0Sidra[i] = 0;
		}
		
		// Promenljive za animaciju ZIVOTINJA
		
		for ( int i = 0; i < 9; i++)
		{
			// zivotinje
			animacija1ZivotinjaUToku[i] = false;
			animacija2ZivotinjaUToku[i] = false;
			animacija3ZivotinjaUToku[i] = false;
		}
		
		
		// Ukupno Vreme za animaciju zivotinja
		for ( int i = 0; i < 9; i++)
		{
			timeOfAnimation1Zivotinja[i] = 0;
			timeOfAnimation2Zivotinja[i] = 0;
			timeOfAnimation3Zivotinja[i] = 0;
		}
		
		// Promenljive za animaciju BRODOVA
		
		animacija1BrodovaUToku = false;
		animacija2BrodovaUToku = false;
		animacija3BrodovaUToku = false;
		
		timeOfAnimation1Brodova = 0;
		timeOfAnimation2Brodova = 0;
		timeOfAnimation3Brodova = 0;
		
	}
	
	// promenljive za poene
	
	public void InicijalizujPromenljiveZaPoene () {
		
		// Clears the score, point and point-star animation switches and the score timer before the
		// per-slot arrays.
		animiranjeScore = false;
		
		animiranjePoena = false;
		
		animiranjeZvezdicaPoen = false;
		
		timeOfAnimationScore = 0;
		
		// Flags and timers for the 40 item points are cleared in separate loops of the same
		// length.
		for ( int i = 0 ; i < 40; i++) 
		{
			animacijaUTokuPoeni[i] = false;
		}
		
		for ( int i = 0 ; i < 40; i++) 
		{
			timeOfAnimationPoeni[i] = 0;
		}
		
		
		// All 4000 item-point star timers go to 0.
		for ( int i = 0 ; i < 4000; i++) 
		{
			timeOfAnimationZvezdicaPoen[i] = 0;
		}
		
		// The spawn-gap timers are per item (40 entries), not per star.
		for ( int i = 0 ; i < 40; i++) 
		{
			timeOfAnimationZvezdicaPoenVremeDoSledeceZvezdice[i] = 0;
			timeOfAnimationZvezdicaPoenProtekloVremeOdIspustanjaPrethodneZvezdice[i] = 0;
		}
		
		
		// The heart point flags and timers are reset over 3 entries.
		for ( int i = 0 ; i < 3; i++) 
		{
			animacijaUTokuPoeniSrce[i] = false;
		}
		
		for ( int i = 0 ; i < 3; i++) 
		{
			timeOfAnimationPoeniSrce[i] = 0;
		}
		
		
		// All 600 heart star timers are cleared.
		for ( int i = 0 ; i < 600; i++) 
		{
			timeOfAnimationZvezdicaPoenSrce[i] = 0;
		}
		
		// The heart star spawn timers are cleared over all 6 entries.
		for ( int i = 0 ; i < 6; i++) 
		{
			timeOfAnimationZvezdicaPoenSrceVremeDoSledeceZvezdice[i] = 0;
			
			timeOfAnimationZvezdicaPoenSrceProtekloVremeOdIspustanjaPrethodneZvezdice[i] = 0;
		}
		
		// The anchor point flags and timers are reset like the hearts, over 3 entries each.
		for ( int i = 0 ; i < 3; i++) 
		{
			animacijaUTokuPoeniSidro[i] = false;
		}
		
		for ( int i = 0 ; i < 3; i++) 
		{
			timeOfAnimationPoeniSidro[i] = 0;
		}
		
		
		// All 600 anchor star timers go to 0.
		for ( int i = 0 ; i < 600; i++) 
		{
			timeOfAnimationZvezdicaPoenSidro[i] = 0;
		}
		
		// The anchor star spawn timers are cleared over all 6 entries, like the heart ones.
		for ( int i = 0 ; i < 6; i++) 
		{
			timeOfAnimationZvezdicaPoenSidroVremeDoSledeceZvezdice[i] = 0;
			
			timeOfAnimationZvezdicaPoenSidroProtekloVremeOdIspustanjaPrethodneZvezdice[i] = 0;
		}
		
	}
}
