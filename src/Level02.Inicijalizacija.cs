/*
 * Holds the whole per-level state of Level02 as parallel fixed-size arrays, where the same index
 * means the same thing across a group: 40 item slots, 3 hearts and 3 anchors, 9 animals, 6 item
 * sign boards, 8 hint stars, and large pools of star particles. PostaviBrojLevelaIPreostaloVreme
 * maps a level number to the timed-mode duration and the appearance stage, which DaLiImaSlike then
 * reads. InitLevel first resets the hint, animation, point, hidden-background star and sign-board
 * state, then calls GamePlayUcitaj, and then collapses the hidden-background camera to an empty
 * viewport with a custom projection. UgasiSkrivenuKameru collapses that camera the same way and
 * puts the hidden background back to its unzoomed, centred state.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class Level02 : MonoBehaviour
{
	/// <summary>
	/// Six labels, one per entry of podlogaZaPrikazPredmeta and of the six-slot sign-board
	/// animation arrays below; the second array holds the labels shown while a board is falling.
	/// </summary>
	public Text[] ispisPredmeta = new Text[6];
	public Text[] ispisPredmetaKadaPadaju = new Text[6];
	/// <summary>
	/// Four labels for remaining-item counts, placed by the four TEXT_PREOSTALOG_BROJA_PREDMETA
	/// coordinates.
	/// </summary>
	public Text[] ispisPreostalogBrojaPredmeta = new Text[4];

	/// <summary>
	/// Menu labels, with a parallel set of the same length for the hidden-location view.
	/// </summary>
	public Text[] textUMeniju = new Text[10];
	public Text[] textUMenijuSkrivenaLokacija = new Text[10];

	/// <summary>
	/// -1 is never a valid array index, so no player matches it before one is assigned.
	/// </summary>
	private int activePlayerIndex = -1; // za provere da lise menja igrac u jos nezavrsenoj igri
	/// <summary>
	/// The default 3 is the first level handled by PostaviBrojLevelaIPreostaloVreme; being public,
	/// the Unity inspector or a caller can change it.
	/// </summary>
	public int brojLevela = 3;

	/// <summary>
	/// Defaults to 900, the same value PostaviBrojLevelaIPreostaloVreme assigns for level 3.
	/// </summary>
	private int UKUPNO_VREME_IGRANJA_TIMED_MODE = 900;

	/// <summary>
	/// Resting position of each of the 40 items; index i here means the same item as index i in
	/// every other 40-slot array, such as predmeti and brojPoenaPredmeta.
	/// </summary>
	private float[] PREDMET_KOORDINATA_X = new float[40];
	private float[] PREDMET_KOORDINATA_Y = new float[40];

	/// <summary>
	/// Position of the same item in its enlarged state, paired index by index with the resting
	/// coordinates above.
	/// </summary>
	private float[] PREDMET_UVECAN_KOORDINATA_X = new float[40];
	private float[] PREDMET_UVECAN_KOORDINATA_Y = new float[40];

	// ovi nizovi znace gde je pomeren predmet od svoje lokacije da bi se vrsio update i ispis u
	// frame-u ovog nase scrolanja
	private float[] aktuelnaPozicijaXPredmeta = new float[40];
	private float[] aktuelnaPozicijaYPredmeta = new float[40];

	/// <summary>
	/// Target Y position of the hidden background.
	/// </summary>
	private float KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE = 64.0f;

	/// <summary>
	/// Resting positions of the 30 stars that open the hidden background, one per object in
	/// zvezdiceZaPortDoSkrivenePozadine; the UVECAN pair below holds their enlarged positions.
	/// </summary>
	private float[] ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X = new float[30];
	private float[] ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y = new float[30];

	private float[] ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X = new float[30];
	private float[] ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y = new float[30];

	/// <summary>
	/// Ten objects, paired index by index with the ten-slot PP_ and pp arrays below, not with the
	/// 30-slot star arrays.
	/// </summary>
	private GameObject[] ppZvezdiceZaPortDoSkrivenePozadine = new GameObject[10];

	/// <summary>
	/// Per-star animation state for the 30 port stars: current position, offset, elapsed time,
	/// scale, alpha and a running flag, all sharing one index.
	/// </summary>
	private float[] trenutnaPozicijaXZvezdiceSkrivenePozadine = new float[30];
	private float[] trenutnaPozicijaYZvezdiceSkrivenePozadine = new float[30];
	private float[] pomerajXZvezdiceSkrivenePozadine = new float[30];
	private float[] pomerajYZvezdiceSkrivenePozadine = new float[30];
	private float[] vremeAnimiranjaZvezdiceSkrivenePozadine = new float[30];
	private float[] scaleZvezdiceSkrivenePozadine = new float[30];
	private float[] alphaZvezdiceSkrivenePozadine = new float[30];
	private bool[] animiranjeUTokuZvezdiceSkrivenePozadine = new bool[30];

	// samo za kada hocemo prave pozadine da namestimo a ne onda
	// koje nadjemo igrajuci igrice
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
	/// Per-star wait before that star's animation begins, which lets the ten stars start one after
	/// another.
	/// </summary>
	private float[] ppVremeDoPocetkaAnimiranjaZvezdiceSkrivenePozadine = new float[10];

	/// <summary>
	/// Positions of the six sign-board labels in ispisPredmeta.
	/// </summary>
	private float[] TEXT_PREDMETA_KOORDINATA_X = new float[6];
	
	private float[] TEXT_PREDMETA_KOORDINATA_Y = new float[6];

	private float POMERAJ_Y_TABLE_ZA_PRIKAZ_PREDMETA = 1;

	//********** za mene ispis preostalog broja predmeta, kada jos nisi zavrsio vec neke zadatke
	private float[] TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_X = new float[4];
	private float[] TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_Y = new float[4];
	
	// da li se trazi dati predmet currentPlayerDaLiSeTraziDatiPredmet[0, 1, 2, 3, ..., 39]
	private int[] currentPlayerDaLiSeTraziDatiPredmet = new int[40];

	// da li je nadjen dati predmet currentPlayerDaLiJeNadjenDatiPredmet[0, 1, 2, 3, ..., 39]
	private int[] currentPlayerDaLiJeNadjenDatiPredmet = new int[40];

	/// <summary>
	/// Found state for each of the 3 hearts and 3 anchors; the last array records which of the 6
	/// sign boards are present.
	/// </summary>
	private int[] currentPlayerDaLiJeNadjenoDatoSrce = new int[3];
	private int[] currentPlayerDaLiJeNadjenoDatoSidro = new int[3];
	private int[] currentPlayerTableKojePostojeZaIspisPredmeta = new int[6];

	/// <summary>
	/// Falling animation of each of the 6 sign boards: running flag, elapsed time and current
	/// angle.
	/// </summary>
	private bool[] animiranjePadaTableSaNatpisom = new bool[6];
	private float[] timeOfAnimationPadaTableSaNatpisom = new float[6];
	private float[] ugaoAnimiranjaPadaTableSaNatpisom = new float[6];

	/// <summary>
	/// Fade-in of each of the 6 boards: running flag, elapsed time, target size, current size and
	/// current letter size.
	/// </summary>
	private bool[] animiranjeFadeInTableSaNatpisom = new bool[6];
	private float[] timeOfAnimationFadeInTableSaNatpisom = new float[6];
	private float[] sizeTablaSaNatpisom = new float[6];
	private float[] trenutnaVelicinaTableSaNatpisom = new float[6];
	private float[] trenutnaVelicinaSlova = new float[6];

	/// <summary>
	/// 15 slots, so it can hold at most 15 item indexes at once.
	/// </summary>
	private int[] nizKojiPamtiIndexe = new int[15];

	/// <summary>
	/// Name, text width in pixels and text scale per item, so a long name can be scaled to fit its
	/// board.
	/// </summary>
	private string[] imenaSvihPredmeta = new string[40];
	private float[] sirinaIspisaPredmetaUPixelima = new float[40];
	private float[] scaleIspisaPredmeta = new float[40];

	/// <summary>
	/// Same 15-slot length as nizKojiPamtiIndexe; the 40-slot array below holds a location per
	/// item.
	/// </summary>
	private int[] nizIndexaDaLiSeTraziDatiPredmet = new int[15];
	private int[] gdeSeNalaziPredmet = new int[40];
	//***************************

	// OVDE IZVIKUJEMO CITAV LEVEL A ONDA CU DA OBEZBEDIMO PROGRESIVNO ISPISIVANJE PREDMETA
	// OVIH PRVOG, DRUGOG, TRECEG I TAKO DALJE
	private int tekucePojavljivanjeNivoa = 1;

	// za gomilanje poena u levelu
	private float[] SRCE_KOORDINATA_X = new float[3];
	/// <summary>
	/// Resting and enlarged positions of the 3 hearts; aktuelnaPozicija holds where each is drawn
	/// in the current frame.
	/// </summary>
	private float[] SRCE_KOORDINATA_Y = new float[3];
	
	private float[] SRCE_UVECAN_KOORDINATA_X = new float[3];
	private float[] SRCE_UVECAN_KOORDINATA_Y = new float[3];
	
	// ove pozicije se update-uju po coordinatorima iznad da bi se uvek videli dobri poeni na servisima levela
	private float[] aktuelnaPozicijaXSrca = new float[3];
	private float[] aktuelnaPozicijaYSrca = new float[3];

	/// <summary>
	/// Same layout for the 3 anchors as for the hearts.
	/// </summary>
	private float[] SIDRO_KOORDINATA_X = new float[3];
	private float[] SIDRO_KOORDINATA_Y = new float[3];
	
	private float[] SIDRO_UVECAN_KOORDINATA_X = new float[3];
	private float[] SIDRO_UVECAN_KOORDINATA_Y = new float[3];
	
	private float[] aktuelnaPozicijaXSidra = new float[3];
	private float[] aktuelnaPozicijaYSidra = new float[3];

	/// <summary>
	/// Where the anchor shown for each of the 3 ships is placed.
	/// </summary>
	private float[] PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X = new float[3];
	private float[] PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y = new float[3];

	// OVDE SU POENI ZA SRCA
	private int[] brojPoenaPredmetaSrce = new int[3];
	
	/// <summary>
	/// Position of the point label that belongs to each heart, resting and enlarged.
	/// </summary>
	private float[] POEN_SRCE_KOORDINATA_X = new float[3];
	private float[] POEN_SRCE_KOORDINATA_Y = new float[3];
	
	private float[] POEN_SRCE_UVECAN_KOORDINATA_X = new float[3];
	private float[] POEN_SRCE_UVECAN_KOORDINATA_Y = new float[3];
	
	// ove pozicije se update-uju po coordinatorima iznad da bi se uvek videli dobri poeni na servisima levela
	private float[] aktuelnaPozicijaXPoenSrce = new float[3];
	private float[] aktuelnaPozicijaYPoenSrce = new float[3];

	// ovde je za zvezdice
	private float[] ZVEZDICA_POEN_SRCE_KOORDINATA_X = new float[600];
	/// <summary>
	/// Pool of 600 star particles for heart points, each with resting, enlarged and current
	/// positions sharing one index.
	/// </summary>
	private float[] ZVEZDICA_POEN_SRCE_KOORDINATA_Y = new float[600];
	
	private float[] ZVEZDICA_POEN_SRCE_UVECAN_KOORDINATA_X = new float[600];
	private float[] ZVEZDICA_POEN_SRCE_UVECAN_KOORDINATA_Y = new float[600];
	
	private float[] aktuelnaPozicijaXZvezdicaPoenSrce = new float[600];
	private float[] aktuelnaPozicijaYZvezdicaPoenSrce = new float[600];

	/// <summary>
	/// Alpha and scale of each heart-point star, stepped per frame by the animation code.
	/// </summary>
	private float[] ZVEZDICA_POEN_SRCE_ALPHA = new float[600]; // ovde imamo state u alphi 0.1f, 0.2f, 0.3f, 0.4f, 0.5f, 0.6f, 0.7f, 0.8f, 0.9f, 1f, ... stanje uvek upali na pocetku i smanjuje se do 0.1f
	private float[] scaleZvezdicaPoenSrce = new float[600];

	/// <summary>
	/// Per-heart timers for the point animation, and per-star timers for each of the 600 stars.
	/// </summary>
	private float[] timeOfAnimationPoeniSrce = new float[3];
	private float[] vremeAnimiranjaPoenaSrce = new float[3];
	private float[] timeOfAnimationZvezdicaPoenSrce = new float[600];
	/// <summary>
	/// These timing and next-star index arrays have 6 slots even though there are 3 hearts;
	/// InicijalizujPromenljiveZaPoene clears all 6.
	/// </summary>
	private float[] timeOfAnimationZvezdicaPoenSrceVremeDoSledeceZvezdice = new float[6];
	private float[] timeOfAnimationZvezdicaPoenSrceProtekloVremeOdIspustanjaPrethodneZvezdice = new float[6];

	private int[] indexRednogBrojaZvezdiceSrce = new int[6];
	/// <summary>
	/// Running flags: one per heart for the point label, one per star in the pool.
	/// </summary>
	private bool[] animacijaUTokuPoeniSrce = new bool[3];
	private bool[] animacijaUTokuZvezdicaPoenSrce = new bool[600]; 
	
	// animacije prikaz/sakupljanje srca - da se level pojavi, pa se onda srca linearno skupe u donjem desnom uglu gore skroz levo na pozicije
	private bool[] animacija0SrceUToku = new bool[3];
	/// <summary>
	/// Three animation phases per heart, each with its own running flag and elapsed time, plus the
	/// alpha used in phase 0.
	/// </summary>
	private bool[] animacija1SrceUToku = new bool[3];
	private bool[] animacija2SrceUToku = new bool[3];
	
	private float[] timeOfAnimation0Srce = new float[3];
	private float[] timeOfAnimation1Srce = new float[3];
	private float[] timeOfAnimation2Srce = new float[3];
	private float[] alphaAnimation0Srce = new float[3];

	// OVDE SU POENI ZA SIDRA
	private int[] brojPoenaPredmetaSidro = new int[3];
	
	/// <summary>
	/// Point-label positions for the 3 anchors, mirroring the heart layout above.
	/// </summary>
	private float[] POEN_SIDRO_KOORDINATA_X = new float[3];
	private float[] POEN_SIDRO_KOORDINATA_Y = new float[3];

	private float[] POEN_SIDRO_UVECAN_KOORDINATA_X = new float[3];
	private float[] POEN_SIDRO_UVECAN_KOORDINATA_Y = new float[3];

	// ove pozicije se update-uju po coordinatorima iznad da bi se uvek videli dobri poeni na servisima levela
	private float[] aktuelnaPozicijaXPoenSidro = new float[3];
	private float[] aktuelnaPozicijaYPoenSidro = new float[3];

	// ovde je za zvezdice
	private float[] ZVEZDICA_POEN_SIDRO_KOORDINATA_X = new float[600];
	/// <summary>
	/// 600-star pool for anchor points, with the same layout as the heart pool.
	/// </summary>
	private float[] ZVEZDICA_POEN_SIDRO_KOORDINATA_Y = new float[600];
	
	private float[] ZVEZDICA_POEN_SIDRO_UVECAN_KOORDINATA_X = new float[600];
	private float[] ZVEZDICA_POEN_SIDRO_UVECAN_KOORDINATA_Y = new float[600];
	
	private float[] aktuelnaPozicijaXZvezdicaPoenSidro = new float[600];
	private float[] aktuelnaPozicijaYZvezdicaPoenSidro = new float[600];

	private float[] ZVEZDICA_POEN_SIDRO_ALPHA = new float[600]; // ovde imamo state u alphi 0.1f, 0.2f, 0.3f, 0.4f, 0.5f, 0.6f, 0.7f, 0.8f, 0.9f, 1f, ... stanje uvek upali na pocetku i smanjuje se do 0.1f
	private float[] scaleZvezdicaPoenSidro = new float[600];

	/// <summary>
	/// Timers and running flags for anchor points, mirroring the heart ones, including the 6-slot
	/// arrays.
	/// </summary>
	private float[] timeOfAnimationPoeniSidro = new float[3];
	private float[] vremeAnimiranjaPoenaSidro = new float[3];
	private float[] timeOfAnimationZvezdicaPoenSidro = new float[600];
	private float[] timeOfAnimationZvezdicaPoenSidroVremeDoSledeceZvezdice = new float[6];
	private float[] timeOfAnimationZvezdicaPoenSidroProtekloVremeOdIspustanjaPrethodneZvezdice = new float[6];

	private int[] indexRednogBrojaZvezdiceSidro = new int[6];
	private bool[] animacijaUTokuPoeniSidro = new bool[3];
	private bool[] animacijaUTokuZvezdicaPoenSidro = new bool[600]; 
	
	// animacije prikaz/sakupljanje sidra - da se levelovi pojavi, pa se onda sidra linearno skupe u donjem desnom uglu gore skroz levo na pozicije
	private bool[] animacija0SidraUToku = new bool[3];
	/// <summary>
	/// Three animation phases per anchor, with elapsed time and phase-0 alpha.
	/// </summary>
	private bool[] animacija1SidraUToku = new bool[3];
	private bool[] animacija2SidraUToku = new bool[3];
	
	private float[] timeOfAnimation0Sidra = new float[3];
	private float[] timeOfAnimation1Sidra = new float[3];
	private float[] timeOfAnimation2Sidra = new float[3];
	private float[] alphaAnimation0Sidra = new float[3];

	// OVDE JE ANIMACIJA ZIVOTINJE 
	private bool[] animacija1ZivotinjaUToku = new bool[9];
	/// <summary>
	/// Three animation phases for each of the 9 animal objects in zivotinje.
	/// </summary>
	private bool[] animacija2ZivotinjaUToku = new bool[9];
	private bool[] animacija3ZivotinjaUToku = new bool[9];
	
	private float[] timeOfAnimation1Zivotinja = new float[9];
	private float[] timeOfAnimation2Zivotinja = new float[9];
	private float[] timeOfAnimation3Zivotinja = new float[9];

	//OVDE SU INICIJALIZACIJE POENA
	// ovde se cuva broj poenat odatog predmeta currentPlayerBrojPoenaPredmeta[0, 1, 2, 3, ..., 39] - indexi od 0 do 39
	private int[] brojPoenaPredmeta = new int[40];

	// koordinate svih poena za svaki predmaet - svugde gde se lepi poen prve koordinate se koriste za srednju tablu sa predmetima
	private float[] POEN_KOORDINATA_X = new float[40];
	/// <summary>
	/// Position of each item's point label on the middle board, plus its enlarged position.
	/// </summary>
	private float[] POEN_KOORDINATA_Y = new float[40];

	private float[] POEN_UVECAN_KOORDINATA_X = new float[40];
	private float[] POEN_UVECAN_KOORDINATA_Y = new float[40];

	// ove pozicije se update-uju po coordinatorima iznad da bi se uvek videli dobri poeni na servisima levela
	private float[] aktuelnaPozicijaXPoen = new float[40];
	/// <summary>
	/// Per-frame drawn position of each item's point label, updated from the coordinates above.
	/// </summary>
	private float[] aktuelnaPozicijaYPoen = new float[40];

	// ovde je za zvezdice
	private float[] ZVEZDICA_POEN_KOORDINATA_X = new float[4000];
	/// <summary>
	/// Pool of 4000 point stars shared by all items, each with resting, enlarged and current
	/// positions.
	/// </summary>
	private float[] ZVEZDICA_POEN_KOORDINATA_Y = new float[4000];
	
	private float[] ZVEZDICA_POEN_UVECAN_KOORDINATA_X = new float[4000];
	private float[] ZVEZDICA_POEN_UVECAN_KOORDINATA_Y = new float[4000];
	
	private float[] aktuelnaPozicijaXZvezdicaPoen = new float[4000];
	private float[] aktuelnaPozicijaYZvezdicaPoen = new float[4000];

	/// <summary>
	/// Per-star alpha and scale, paired with the pool above.
	/// </summary>
	private float[] ZVEZDICA_POEN_ALPHA = new float[4000]; // ovde imamo state u alphi 0.1f, 0.2f, 0.3f, 0.4f, 0.5f, 0.6f, 0.7f, 0.8f, 0.9f, 1f, ... stanje uvek upali na pocetku i smanjuje se do 0.1f
	private float[] scaleZvezdicaPoen = new float[4000];

	/// <summary>
	/// Per-item point animation timing: elapsed time, duration, delay until the next star and time
	/// since the last star was released.
	/// </summary>
	private float[] timeOfAnimationPoeni = new float[40];
	private float[] vremeAnimiranjaPoena = new float[40];
	private float[] timeOfAnimationZvezdicaPoen = new float[4000];
	private float[] timeOfAnimationZvezdicaPoenVremeDoSledeceZvezdice = new float[40];
	private float[] timeOfAnimationZvezdicaPoenProtekloVremeOdIspustanjaPrethodneZvezdice = new float[40];

	/// <summary>
	/// Per item, the pool index of the next star to release; the 4000-slot array flags each star
	/// still in flight.
	/// </summary>
	private int[] indexRednogBrojaZvezdice = new int[40];
	private bool[] animacijaUTokuPoeni = new bool[40];
	private bool[] animacijaUTokuZvezdicaPoen = new bool[4000];

	// animacije dodavanja texovi i hvatanja predmety - ovdeo su da se pojavi jedan predmet - sto nece biti zato sto ce se levelovi linearno pojavljivati
	private bool[] animacija0UToku = new bool[40];
	/// <summary>
	/// Three animation phases per item, each with a running flag, elapsed time and phase-0 alpha.
	/// </summary>
	private bool[] animacija1UToku = new bool[40];
	private bool[] animacija2UToku = new bool[40];
	
	private float[] timeOfAnimation0 = new float[40];
	private float[] timeOfAnimation1 = new float[40];
	private float[] timeOfAnimation2 = new float[40];
	private float[] alphaAnimation0 = new float[40];

	/// <summary>
	/// Durations of phases 0, 1 and 2, read by the per-frame animation code.
	/// </summary>
	private float UKUPNO_VREME_ANIMIRANJA_0 = 0.05f;
	private float UKUPNO_VREME_ANIMIRANJA_1 = 0.8f;
	private float UKUPNO_VREME_ANIMIRANJA_2 = 1.0f;
	private float PROCENAT_UVECANJA_ANIMACIJA_1 = 2.0f; // duplo povecanje 100% plus 100%

	/// <summary>
	/// Zoom of the main scene and of the hidden location; both start at 1, meaning no zoom.
	/// </summary>
	public float vrednostZumiranja = 1;
	public float vrednostZumiranjaSkrivenaLokacija = 1;

	// ovde je za animiranje zvezdica koja je kolekcionar pokazuje gde treba da stane
	private float[] krajnjaPozicijaZvezdiceIzScoreKoordinataX = new float[300];
	/// <summary>
	/// Up to 300 stars that fly from the score on level completion: target and current position,
	/// alpha, elapsed time and running flag.
	/// </summary>
	private float[] krajnjaPozicijaZvezdiceIzScoreKoordinataY = new float[300];

	private float[] trenutnaPozicijaZvezdiceIzScoreKoordinataX = new float[300];
	private float[] trenutnaPozicijaZvezdiceIzScoreKoordinataY = new float[300];

	private float[] alphaZvezdiceIzScore = new float[300];
	private float[] timeOfAnimationZvezdicaIzScore = new float[300];

	private bool[] animacijaUTokuScoreLevelCompleted = new bool[300];

	/// <summary>
	/// Same layout for up to 1000 stars that fly from the remaining time.
	/// </summary>
	private float[] krajnjaPozicijaZvezdiceIzTimeKoordinataX = new float[1000];
	private float[] krajnjaPozicijaZvezdiceIzTimeKoordinataY = new float[1000];
	
	private float[] trenutnaPozicijaZvezdiceIzTimeKoordinataX = new float[1000];
	private float[] trenutnaPozicijaZvezdiceIzTimeKoordinataY = new float[1000];
	
	private float[] alphaZvezdiceIzTime = new float[1000];
	private float[] timeOfAnimationZvezdicaIzTime = new float[1000];

	private bool[] animacijaUTokuTimeLevelCompleted = new bool[1000];

	/// <summary>
	/// Up to 20000 queued point batches, each with its amount, a waiting flag and its waiting time.
	/// </summary>
	private int[] brojPoenaKojiPrebacujemoUFrame = new int[20000];
	private bool[] uTokuVremeZaCekanjeZaPrikazPoena = new bool[20000];
	private float[] vremeCekanjaZaPrikazPoena = new float[20000];

	//******************* OVDE IDE BREDOVI ZIVOTINJE ALBUM 180 POTENCIJALNIH ***********************			
	private string[] imenaZivotinja = new string[180];

	/// <summary>
	/// Found state and grid position for each of the 180 album animals, paired with the two object
	/// arrays below.
	/// </summary>
	private bool[] zivotinjaJeNadjena = new bool[180];
	
	private int[] pozicijaZivotinjeX = new int[180];
	private int[] pozicijaZivotinjeY = new int[180];

	// za albume
	private GameObject[] zivotinjeAlbum = new GameObject[180];
	private GameObject[] zivotinjeAlbumSilueta = new GameObject[180];
	
	/// <summary>
	/// 18 name labels for the 180 album animals.
	/// </summary>
	public Text[] ispisImenaZivotinja = new Text[18];
	//***************************************************************************************	
	
	//******************* OVDE IDE BREDOVI BRODOVI ALBUM 60 POTENCIJALNIH ***********************			
	private string[] imenaBrodova = new string[60];
	/// <summary>
	/// Found state and grid position for each of the 60 album ships.
	/// </summary>
	private bool[] brodJeNadjen = new bool[60];
	
	private int[] pozicijaBrodaX = new int[60];
	private int[] pozicijaBrodaY = new int[60];

	// za albume
	private GameObject[] brodoviAlbum = new GameObject[60];
	private GameObject[] brodoviAlbumSilueta = new GameObject[60];
	
	/// <summary>
	/// 12 name labels for the 60 album ships.
	/// </summary>
	public Text[] ispisImenaBrodova = new Text[12];
	//***************************************************************************************	

	// ESSENTIAL ELEMENTI
	private GameObject[] predmeti = new GameObject[40];
	/// <summary>
	/// Item objects in two forms, sharing the 40-slot item index.
	/// </summary>
	private GameObject[] predmetiCeli = new GameObject[40];

	/// <summary>
	/// One backing board for each of the 6 item labels.
	/// </summary>
	private GameObject[] podlogaZaPrikazPredmeta = new GameObject[6];

	// ovde ide hint
	private GameObject[] zvezdicaZaHint = new GameObject[8];
	/// <summary>
	/// Eight hint-star objects, with a second set for the hidden location, paired with the 8-slot
	/// hint arrays below.
	/// </summary>
	private GameObject[] zvezdicaZaHintSkriveneLokacije = new GameObject[8];

	/// <summary>
	/// One circle object per item, heart and anchor.
	/// </summary>
	private GameObject[] krugZaVaranje = new GameObject[40];
	private GameObject[] krugZaVaranjeSrce = new GameObject[3];
	private GameObject[] krugZaVaranjeSidro = new GameObject[3];

	/// <summary>
	/// Thirty objects, matching the 30-slot port-star arrays above.
	/// </summary>
	private GameObject[] zvezdiceZaPortDoSkrivenePozadine = new GameObject[30];

	/// <summary>
	/// Point objects per item and per star in the 4000 pool, each with a hidden-location copy.
	/// </summary>
	private GameObject[] prikazPoena = new GameObject[40];
	private GameObject[] prikazPoenaSkrivenaLokacija = new GameObject[40];
	private GameObject[] prikazZvezdicaPoen = new GameObject[4000];
	private GameObject[] prikazZvezdicaPoenSkrivenaLokacija = new GameObject[4000];

	/// <summary>
	/// Heart and anchor objects in two forms, plus the anchor shown for each ship.
	/// </summary>
	private GameObject[] srce = new GameObject[3];
	private GameObject[] srceCelo = new GameObject[3];
	private GameObject[] sidro = new GameObject[3];
	private GameObject[] sidroCelo = new GameObject[3];
	private GameObject[] prikazSidraZaBrodove = new GameObject[3];

	/// <summary>
	/// Nine animals and three ships, matching the 9-slot animation arrays and the three ship flags
	/// reset in InicijalizujPromenljiveZaAnimaciju.
	/// </summary>
	private GameObject[] zivotinje = new GameObject[9];
	private GameObject[] brodovi = new GameObject[3];

	/// <summary>
	/// Point objects for hearts and anchors and their 600-star pools.
	/// </summary>
	private GameObject[] prikazPoenaSrce = new GameObject[3];
	private GameObject[] prikazZvezdicaPoenSrce = new GameObject[600];
	private GameObject[] prikazPoenaSidro = new GameObject[3];
	private GameObject[] prikazZvezdicaPoenSidro = new GameObject[600];

	/// <summary>
	/// Level-completion stars, sized like the 300 score and 1000 time animation arrays.
	/// </summary>
	private GameObject[] zvezdicaScore = new GameObject[300];
	private GameObject[] zvezdicaTime = new GameObject[1000];

	/// <summary>
	/// Three hint animation phases, each tracked separately for all 8 hint stars.
	/// </summary>
	private bool[] animacija1HintUToku = new bool[8];
	private bool[] animacija2HintUToku = new bool[8];
	private bool[] animacija3HintUToku = new bool[8];

	/// <summary>
	/// Public, so the Unity inspector can change it; InicijalizujPromenljiveZaHint copies it into
	/// trenutnoVremePunjenjaHint.
	/// </summary>
	public float UKUPNO_VREME_PUNJENJA_HINT = 30.0f;

	/// <summary>
	/// Per-star hint state; InicijalizujPromenljiveZaHint sets all of it.
	/// </summary>
	private float[] trenutnaPozicijaXZvezdiceZaHint = new float[8];
	private float[] trenutnaPozicijaYZvezdiceZaHint = new float[8];
	private float[] alphaZvezdiceZaHint = new float[8];
	private float[] sizeZvezdiceZaHint = new float[8];

	/// <summary>
	/// Elapsed time of each hint phase per star.
	/// </summary>
	private float[] timeOfAnimationHint1 = new float[8];
	private float[] timeOfAnimationHint2 = new float[8];
	private float[] timeOfAnimationHint3 = new float[8];

	/// <summary>
	/// Rotation speed for the stars.
	/// </summary>
	private float BRZINA_OKRETANJA_ZVEZDICE = 500.0f;

	/// <summary>
	/// Only levels 3, 41 and 85 change the play time and stage: 3 gives 900 and stage 1, 41 gives
	/// 600 and stage 2, 85 gives 360 and stage 3. Any other number only updates brojLevela and
	/// keeps the previous time and stage.
	/// </summary>
	public void PostaviBrojLevelaIPreostaloVreme(int brLevela)
	{
		brojLevela = brLevela;

		if (brojLevela == 3)
		{
			UKUPNO_VREME_IGRANJA_TIMED_MODE = 900;
			tekucePojavljivanjeNivoa = 1;
		}

		if (brojLevela == 41)
		{
			UKUPNO_VREME_IGRANJA_TIMED_MODE = 600;
			tekucePojavljivanjeNivoa = 2;
		}

		if (brojLevela == 85)
		{
			UKUPNO_VREME_IGRANJA_TIMED_MODE = 360;
			tekucePojavljivanjeNivoa = 3;
		}
	}

	/// <summary>
	/// True for stages 1 and 2, so true after setting level 3 or 41 and false after level 85.
	/// </summary>
	public bool DaLiImaSlike()
	{
		return tekucePojavljivanjeNivoa < 3;
	}

	/// <summary>
	/// The resets run before GamePlayUcitaj, so they cannot undo anything the loader sets; the
	/// camera setup after it puts the hidden-background camera into its collapsed state.
	/// </summary>
	public void InitLevel()
	{
		InicijalizujPromenljiveZaHint();
		InicijalizujPromenljiveZaAnimaciju();
		InicijalizujPromenljiveZaPoene();
		InicijalizujPromenljiveZaZvezdicePortaSkrivenePozadine();
		InicijalizujPromenljiveZaTabluSaNatipsom();
		GamePlayUcitaj();

		// The tracked camera position starts at the camera's fixed X and at Y 0, matching the
		// transform set just below.
		trenutnaPozicijaXKamereZaSkrivenuPozadinu = POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU;
		trenutnaPozicijaYKamereZaSkrivenuPozadinu = 0;

		// An orthographic size of 384 gives a vertical view of 768 units.
		kameraZaSkrivenuPozadinu.orthographicSize = 384.0f;
		kameraZaSkrivenuPozadinu.transform.localPosition = new Vector3(POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, 0, -10.0f);

		// Viewport origin, normalised to 0..1: the right edge of the hidden background port over
		// the screen width, and the port Y plus 576 over the screen height. With zero width and
		// height the camera draws nothing until a later rect enlarges it.
		float pocetakX = (PORT_DO_SKRIVENE_POZADINE_KOORDINATA_X + SIRINA_SKRIVENE_POZADINE) / SIRINA_EKRANA;
		float pocetakY = (PORT_DO_SKRIVENE_POZADINE_KOORDINATA_Y + 576.0f) / VISINA_EKRANA;
		kameraZaSkrivenuPozadinu.rect = new Rect(pocetakX, pocetakY, 0, 0);

		// 0.001953125 is 1/512; in an orthographic matrix m00 is 2 over the view width, so the
		// horizontal span is fixed at 1024 units. Once projectionMatrix is assigned, Unity keeps
		// this matrix until ResetProjectionMatrix is called.
		Matrix4x4 projekcija = kameraZaSkrivenuPozadinu.projectionMatrix;
		projekcija.m00 = 0.001953125f;
		kameraZaSkrivenuPozadinu.projectionMatrix = projekcija;
	}

	/// <summary>
	/// Repeats InitLevel's size, position and zero-size viewport but not the projection change,
	/// then clears the hidden background's active flag, centre and zoom.
	/// </summary>
	public void UgasiSkrivenuKameru()
	{
		kameraZaSkrivenuPozadinu.orthographicSize = 384.0f;
		kameraZaSkrivenuPozadinu.transform.localPosition = new Vector3(POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, 0, -10.0f);

		float pocetakX = (PORT_DO_SKRIVENE_POZADINE_KOORDINATA_X + SIRINA_SKRIVENE_POZADINE) / SIRINA_EKRANA;
		float pocetakY = (PORT_DO_SKRIVENE_POZADINE_KOORDINATA_Y + 576.0f) / VISINA_EKRANA;
		kameraZaSkrivenuPozadinu.rect = new Rect(pocetakX, pocetakY, 0, 0);

		skrivenaPozadinaAktivna = false;
		skrivenaPozadinaCentarXOsa = 0;
		skrivenaPozadinaCentarYOsa = 0;
		vrednostZumiranjaSkrivenaLokacija = 1;

		// The background is placed at the camera's fixed X plus its centre offset, both now 0, and
		// scaled by the reset zoom of 1.
		skrivenaPozadina.transform.localPosition = new Vector3(skrivenaPozadinaCentarXOsa + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, skrivenaPozadinaCentarYOsa, 0);
		skrivenaPozadina.transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1.0f);
	}

	/// <summary>
	/// -100 lies outside any item index, so the hint points at no item; the recharge timer starts
	/// at the full UKUPNO_VREME_PUNJENJA_HINT.
	/// </summary>
	public void InicijalizujPromenljiveZaHint()
	{
		redniBrojPredmetaNaKojiPokazujeHint = -100;
		trenutnoVremePunjenjaHint = UKUPNO_VREME_PUNJENJA_HINT;

		for (int i = 0; i < 8; i++)
		{
			animacija1HintUToku[i] = false;
			animacija2HintUToku[i] = false;
			animacija3HintUToku[i] = false;

			// All 8 stars start at one shared point, and alpha falls by 0.08 per star: star 0 is
			// at 1.0 and star 7 at 0.44, a fading trail.
			trenutnaPozicijaXZvezdiceZaHint[i] = -923.0f;
			trenutnaPozicijaYZvezdiceZaHint[i] = -486.0f;
			alphaZvezdiceZaHint[i] = 1.0f - i * 0.08f;
		}

		// Sizes shrink from 0.9 at the head to 0.3 for the last three stars, matching the alpha
		// trail.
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
			timeOfAnimationHint1[i] = 0;
			timeOfAnimationHint2[i] = 0;
			timeOfAnimationHint3[i] = 0;
		}

		timeOfAnimationHintTotal = 0;
		// The hint picture is switched on for each new level.
		slikaZaHint.SetActive(true);
	}

	/// <summary>
	/// Clears the flags, timers and phase-0 alpha for every item, heart, anchor and animal; ships
	/// use three single flags and timers instead of arrays.
	/// </summary>
	public void InicijalizujPromenljiveZaAnimaciju()
	{
		for (int i = 0; i < 40; i++)
		{
			animacija0UToku[i] = false;
			animacija1UToku[i] = false;
			animacija2UToku[i] = false;

			timeOfAnimation0[i] = 0;
			timeOfAnimation1[i] = 0;
			timeOfAnimation2[i] = 0;
			alphaAnimation0[i] = 0;
		}

		for (int i = 0; i < 3; i++)
		{
			animacija0SrceUToku[i] = false;
			animacija1SrceUToku[i] = false;
			animacija2SrceUToku[i] = false;

			timeOfAnimation0Srce[i] = 0;
			timeOfAnimation1Srce[i] = 0;
			timeOfAnimation2Srce[i] = 0;
			alphaAnimation0Srce[i] = 0;

			animacija0SidraUToku[i] = false;
			animacija1SidraUToku[i] = false;
			animacija2SidraUToku[i] = false;

			timeOfAnimation0Sidra[i] = 0;
			timeOfAnimation1Sidra[i] = 0;
			timeOfAnimation2Sidra[i] = 0;
			alphaAnimation0Sidra[i] = 0;
		}

		for (int i = 0; i < 9; i++)
		{
			animacija1ZivotinjaUToku[i] = false;
			animacija2ZivotinjaUToku[i] = false;
			animacija3ZivotinjaUToku[i] = false;

			timeOfAnimation1Zivotinja[i] = 0;
			timeOfAnimation2Zivotinja[i] = 0;
			timeOfAnimation3Zivotinja[i] = 0;
		}

		animacija1BrodovaUToku = false;
		animacija2BrodovaUToku = false;
		animacija3BrodovaUToku = false;

		timeOfAnimation1Brodova = 0;
		timeOfAnimation2Brodova = 0;
		timeOfAnimation3Brodova = 0;
	}

	/// <summary>
	/// Stops the score and point animations, then zeroes the timers of every item, heart and anchor
	/// and of every star in the 4000 and 600 pools.
	/// </summary>
	public void InicijalizujPromenljiveZaPoene()
	{
		animiranjeScore = false;
		animiranjePoena = false;
		animiranjeZvezdicaPoen = false;
		timeOfAnimationScore = 0;

		for (int i = 0; i < 40; i++)
		{
			animacijaUTokuPoeni[i] = false;
			timeOfAnimationPoeni[i] = 0;
			timeOfAnimationZvezdicaPoenVremeDoSledeceZvezdice[i] = 0;
			timeOfAnimationZvezdicaPoenProtekloVremeOdIspustanjaPrethodneZvezdice[i] = 0;
		}

		for (int i = 0; i < 4000; i++)
		{
			timeOfAnimationZvezdicaPoen[i] = 0;
		}

		for (int i = 0; i < 3; i++)
		{
			animacijaUTokuPoeniSrce[i] = false;
			timeOfAnimationPoeniSrce[i] = 0;

			animacijaUTokuPoeniSidro[i] = false;
			timeOfAnimationPoeniSidro[i] = 0;
		}

		for (int i = 0; i < 600; i++)
		{
			timeOfAnimationZvezdicaPoenSrce[i] = 0;
			timeOfAnimationZvezdicaPoenSidro[i] = 0;
		}

		// The star timing arrays for hearts and anchors have 6 slots, so this loop runs to 6
		// rather than 3.
		for (int i = 0; i < 6; i++)
		{
			timeOfAnimationZvezdicaPoenSrceVremeDoSledeceZvezdice[i] = 0;
			timeOfAnimationZvezdicaPoenSrceProtekloVremeOdIspustanjaPrethodneZvezdice[i] = 0;

			timeOfAnimationZvezdicaPoenSidroVremeDoSledeceZvezdice[i] = 0;
			timeOfAnimationZvezdicaPoenSidroProtekloVremeOdIspustanjaPrethodneZvezdice[i] = 0;
		}
	}
}
