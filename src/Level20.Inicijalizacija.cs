/*
 * Holds the state of one hidden-object level as fixed-size parallel arrays and resets that state
 * before play. PostaviBrojLevelaIPreostaloVreme maps a level number to a timed-mode duration and
 * an appearance index, and DaLiImaSlike reads that index. InitLevel runs the reset helpers for
 * hints, animations and points, plus the other reset calls, in a fixed order. It then calls
 * GamePlayUcitaj and parks the hidden-background camera on a zero-size viewport with a custom
 * projection. UgasiSkrivenuKameru repeats that camera parking and also returns the hidden
 * background to its centred, unzoomed state. The other partial parts of Level20 share these arrays
 * through the same slot indices.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class Level20 : MonoBehaviour {
	
	
	/// <summary>
	/// Default is 39, the level number of the first branch in PostaviBrojLevelaIPreostaloVreme;
	/// that method overwrites it with whatever number it receives.
	/// </summary>
	public int brojLevela = 39;
	/// <summary>
	/// Starts at -1, which is outside every valid array index.
	/// </summary>
	private int activePlayerIndex = -1;
	
	
	
	//ovo polje odredjuje koliko je vremena preostalo u timed modu
	private int UKUPNO_VREME_IGRANJA_TIMED_MODE = 900;
	
	
	//Ovde su koordinate celog predmeta
	private float[] PREDMET_KOORDINATA_X = new float[40];
	/// <summary>
	/// Pairs with the X array above: slot i of both holds the resting position of item i, and every
	/// per-item array in this class uses the same 40 slots.
	/// </summary>
	private float[] PREDMET_KOORDINATA_Y = new float[40];
	
	
	//Ovde su koordinate celog predment uvecanog
	private float[] PREDMET_UVECAN_KOORDINATA_X = new float[40];
	/// <summary>
	/// Position an item moves to when it is brought forward; it is indexed like the resting
	/// coordinates.
	/// </summary>
	private float[] PREDMET_UVECAN_KOORDINATA_Y = new float[40];
	
	
	//Ovde smestam koje su trenutne koordinate predmeta
	private float[] aktuelnaPozicijaXPredmeta = new float[40];
	/// <summary>
	/// Working position of each item, updated while it moves between its resting and enlarged
	/// coordinates.
	/// </summary>
	private float[] aktuelnaPozicijaYPredmeta = new float[40];
	
	
	
	//Ovde je cuvam koordinata skrivene lokacije do koje treba da se stigne
	private float KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE = 64.0f;
	
	
	//U ovim poljima se cuvaju koordinate zvezdica porta do skrivene lokacije
	private float[] ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X = new float[30];
	/// <summary>
	/// Thirty star slots for the portal to the hidden background; this array and the three beside
	/// it all use the same star index.
	/// </summary>
	private float[] ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y = new float[30];
	private float[] ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X = new float[30];
	private float[] ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y = new float[30];
	
	
	/// <summary>
	/// Per-star animation state for the 30 portal stars: current position, per-step offset, elapsed
	/// time, scale and alpha, all indexed by star.
	/// </summary>
	private float[] trenutnaPozicijaXZvezdiceSkrivenePozadine = new float[30];
	private float[] trenutnaPozicijaYZvezdiceSkrivenePozadine = new float[30];
	private float[] pomerajXZvezdiceSkrivenePozadine = new float[30];
	private float[] pomerajYZvezdiceSkrivenePozadine = new float[30];
	private float[] vremeAnimiranjaZvezdiceSkrivenePozadine = new float[30];
	private float[] scaleZvezdiceSkrivenePozadine = new float[30];
	private float[] alphaZvezdiceSkrivenePozadine = new float[30];
	
	/// <summary>
	/// Marks which of the 30 portal stars is currently animating.
	/// </summary>
	private bool[] animiranjeUTokuZvezdiceSkrivenePozadine = new bool[30];
	
	
	
	//Ovde je koordinata pravougaonika u kome se pokazuje koji se predmet trazi
	private float[] TEXT_PREDMETA_KOORDINATA_X = new float[6];
	/// <summary>
	/// Six sign tables that name the items being searched for; index t here matches index t in the
	/// table animation and text arrays below.
	/// </summary>
	private float[] TEXT_PREDMETA_KOORDINATA_Y = new float[6];
	/// <summary>
	/// Vertical offset for the item sign tables.
	/// </summary>
	private float POMERAJ_Y_TABLE_ZA_PRIKAZ_PREDMETA = 1.0f;
	
	
	//Ovde je koordinata pravougaonika u kome se pokazuje preostala kolicina predmeta
	private float[] TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_X = new float[4];
	/// <summary>
	/// Four text positions, matching the four ispisPreostalogBrojaPredmeta labels.
	/// </summary>
	private float[] TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_Y = new float[4];
	
	
	/// <summary>
	/// Per-item int entries, indexed like the other 40-slot item arrays.
	/// </summary>
	private int[] currentPlayerDaLiSeTraziDatiPredmet = new int[40];
	
	private int[] currentPlayerDaLiJeNadjenDatiPredmet = new int[40];
	
	/// <summary>
	/// Three hearts and three anchors, each found or not per slot, plus six table slots that match
	/// the six sign tables.
	/// </summary>
	private int[] currentPlayerDaLiJeNadjenoDatoSrce = new int[3];
	private int[] currentPlayerDaLiJeNadjenoDatoSidro = new int[3];
	private int[] currentPlayerTableKojePostojeZaIspisPredmeta = new int[6];
	
	
	/// <summary>
	/// Fifteen slots, the same size as nizIndexaDaLiSeTraziDatiPredmet.
	/// </summary>
	private int[] nizKojiPamtiIndexe = new int[15];
	
	//OVDE SMESTAM IMENA SVIH PREDMETA
	private string[] imenaSvihPredmeta = new string[40];
	
	
	//U ovom nizu je informacija kolika je sirina zapisa u pikselima
	private float[] sirinaIspisaPredmetaUPixelima = new float[40];
	/// <summary>
	/// Per-item text scale, kept next to the measured pixel width of the item's name.
	/// </summary>
	private float[] scaleIspisaPredmeta = new float[40];
	
	
	
	//Ovde je informacija koji indexi predmeta se traze
	private int[] nizIndexaDaLiSeTraziDatiPredmet = new int[15];
	
	
	//Informacija gde se nalazi koji predmet
	private int[] gdeSeNalaziPredmet = new int[40];
	
	
	
	//Ovde vodim racuna o animaciji pada table sa natpisom
	private bool[] animiranjePadaTableSaNatpisom = new bool[6];
	/// <summary>
	/// Fall animation of each sign table: elapsed time and current angle, indexed by table.
	/// </summary>
	private float[] timeOfAnimationPadaTableSaNatpisom = new float[6];
	private float[] ugaoAnimiranjaPadaTableSaNatpisom = new float[6];

	
	
	/// <summary>
	/// Fade-in state of each sign table: in-progress flag, elapsed time, target size, current size
	/// and current letter size.
	/// </summary>
	private bool[] animiranjeFadeInTableSaNatpisom = new bool[6];
	private float[] timeOfAnimationFadeInTableSaNatpisom = new float[6];
	private float[] sizeTablaSaNatpisom = new float[6];
	private float[] trenutnaVelicinaTableSaNatpisom = new float[6];
	private float[] trenutnaVelicinaSlova = new float[6];
	
	//Koje je pojavljivanje ovog nivoa po redu
	private int tekucePojavljivanjeNivoa = 1;
	
	
	/// <summary>
	/// Three hearts with resting and enlarged coordinates, laid out the same way as the item
	/// arrays.
	/// </summary>
	private float[] SRCE_KOORDINATA_X = new float[3];
	private float[] SRCE_KOORDINATA_Y = new float[3];
	private float[] SRCE_UVECAN_KOORDINATA_X = new float[3];
	private float[] SRCE_UVECAN_KOORDINATA_Y = new float[3];
	
	/// <summary>
	/// Working heart positions, updated while a heart animates.
	/// </summary>
	private float[] aktuelnaPozicijaXSrca = new float[3];
	private float[] aktuelnaPozicijaYSrca = new float[3];
	
	
	/// <summary>
	/// Three anchors, laid out the same way as the hearts.
	/// </summary>
	private float[] SIDRO_KOORDINATA_X = new float[3];
	private float[] SIDRO_KOORDINATA_Y = new float[3];
	private float[] SIDRO_UVECAN_KOORDINATA_X = new float[3];
	private float[] SIDRO_UVECAN_KOORDINATA_Y = new float[3];
	
	/// <summary>
	/// Working anchor positions.
	/// </summary>
	private float[] aktuelnaPozicijaXSidra = new float[3];
	private float[] aktuelnaPozicijaYSidra = new float[3];
	
	
	//Ovde store pozicija sidra koja se prikazuje iznad brodova
	private float[] PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X = new float[3];
	/// <summary>
	/// Where an anchor is drawn above a ship, one slot per anchor and per ship (three each).
	/// </summary>
	private float[] PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y = new float[3];
	
	
	
	/// <summary>
	/// Points awarded for each heart.
	/// </summary>
	private int[] brojPoenaPredmetaSrce = new int[3];
	
	//na ove koordinate se dovlaci poen od srca
	private float[] POEN_SRCE_KOORDINATA_X = new float[3];
	/// <summary>
	/// Target of each heart's point display, with its enlarged position below.
	/// </summary>
	private float[] POEN_SRCE_KOORDINATA_Y = new float[3];
	
	//na ove koordinate ide poen srca u prvi plan kod animiranja
	private float[] POEN_SRCE_UVECAN_KOORDINATA_X = new float[3];
	private float[] POEN_SRCE_UVECAN_KOORDINATA_Y = new float[3];
	
	//trenutne koordinate poena srca koje se animiraju
	private float[] aktuelnaPozicijaXPoenSrce = new float[3];
	/// <summary>
	/// Working position of each heart's point display while it animates.
	/// </summary>
	private float[] aktuelnaPozicijaYPoenSrce = new float[3];
	
	
	
	
	//na ove koordinate idu zvezdice od poena srca
	private float[] ZVEZDICA_POEN_SRCE_KOORDINATA_X = new float[600];
	/// <summary>
	/// Pool of 600 stars for heart points, shared by the three hearts; each heart picks its slots
	/// through indexRednogBrojaZvezdiceSrce.
	/// </summary>
	private float[] ZVEZDICA_POEN_SRCE_KOORDINATA_Y = new float[600];
	
	
	//na ove koordinate ide zvezdica u prvi plan kada se pokupi predmet srca
	private float[] ZVEZDICA_POEN_SRCE_UVECAN_KOORDINATA_X = new float[600];
	private float[] ZVEZDICA_POEN_SRCE_UVECAN_KOORDINATA_Y = new float[600];
	
	
	private float[] aktuelnaPozicijaXZvezdicaPoenSrce = new float[600];
	private float[] aktuelnaPozicijaYZvezdicaPoenSrce = new float[600];
		
	
	//ovde se cuva prozracnost zvezdice koja se trenutno animira
	private float[] ZVEZDICA_POEN_SRCE_ALPHA = new float[600];
	
	
	private float[] scaleZvezdicaPoenSrce = new float[600];
	
	/// <summary>
	/// Per-heart point animation timers: elapsed time and total run time.
	/// </summary>
	private float[] timeOfAnimationPoeniSrce = new float[3];

	private float[] vremeAnimiranjaPoenaSrce = new float[3];
	
	//za zvezdice
	private float[] timeOfAnimationZvezdicaPoenSrce = new float[600];

	/// <summary>
	/// Star release timing: the interval before the next star and the time since the previous one
	/// was released; InicijalizujPromenljiveZaPoene clears all six slots.
	/// </summary>
	private float[] timeOfAnimationZvezdicaPoenSrceVremeDoSledeceZvezdice = new float[6];
	
	private float[] timeOfAnimationZvezdicaPoenSrceProtekloVremeOdIspustanjaPrethodneZvezdice = new float[6];
	
	private int[] indexRednogBrojaZvezdiceSrce = new int[6];
	
	
	/// <summary>
	/// In-progress flags, one per heart point display and one per star in the 600-star pool.
	/// </summary>
	private bool[] animacijaUTokuPoeniSrce = new bool[3];
	private bool[] animacijaUTokuZvezdicaPoenSrce = new bool[600];

	
	
	/// <summary>
	/// Three animation phases per heart, each with its own flag and timer, plus the alpha used by
	/// phase 0.
	/// </summary>
	private bool[] animacija0SrceUToku = new bool[3];
	private bool[] animacija1SrceUToku = new bool[3];
	private bool[] animacija2SrceUToku = new bool[3];
	private float[] timeOfAnimation0Srce = new float[3];
	private float[] timeOfAnimation1Srce = new float[3];
	private float[] timeOfAnimation2Srce = new float[3];
	
	private float[] alphaAnimation0Srce = new float[3];
	
	
	
	/// <summary>
	/// The anchor point arrays mirror the heart point arrays above, slot for slot and with the same
	/// sizes.
	/// </summary>
	private int[] brojPoenaPredmetaSidro = new int[3];
	
	private float[] POEN_SIDRO_KOORDINATA_X = new float[3];
	private float[] POEN_SIDRO_KOORDINATA_Y = new float[3];
	
	private float[] POEN_SIDRO_UVECAN_KOORDINATA_X = new float[3];
	private float[] POEN_SIDRO_UVECAN_KOORDINATA_Y = new float[3];
	
	private float[] aktuelnaPozicijaXPoenSidro = new float[3];
	private float[] aktuelnaPozicijaYPoenSidro = new float[3];
	
	
	/// <summary>
	/// Pool of 600 stars for anchor points, with the same layout as the heart star pool.
	/// </summary>
	private float[] ZVEZDICA_POEN_SIDRO_KOORDINATA_X = new float[600];
	private float[] ZVEZDICA_POEN_SIDRO_KOORDINATA_Y = new float[600];
	
	//na ove koordinate ide zvezdica u prvi plan kada se pokupi predmet sidro
	private float[] ZVEZDICA_POEN_SIDRO_UVECAN_KOORDINATA_X = new float[600];
	private float[] ZVEZDICA_POEN_SIDRO_UVECAN_KOORDINATA_Y = new float[600];
	
	
	
	
	private float[] aktuelnaPozicijaXZvezdicaPoenSidro = new float[600];
	private float[] aktuelnaPozicijaYZvezdicaPoenSidro = new float[600];
	
	
	//ovde se cuva prozracnost zvezdice koja se trenutno animira
	private float[] ZVEZDICA_POEN_SIDRO_ALPHA = new float[600];
	
	private float[] scaleZvezdicaPoenSidro = new float[600];
	
	/// <summary>
	/// Per-anchor point animation timers: elapsed time and total run time.
	/// </summary>
	private float[] timeOfAnimationPoeniSidro = new float[3];
	
	private float[] vremeAnimiranjaPoenaSidro = new float[3];
	
	//za zvezdice
	private float[] timeOfAnimationZvezdicaPoenSidro = new float[600];

	/// <summary>
	/// Anchor star release timing, with six slots like the heart version.
	/// </summary>
	private float[] timeOfAnimationZvezdicaPoenSidroVremeDoSledeceZvezdice = new float[6];
	
	private float[] timeOfAnimationZvezdicaPoenSidroProtekloVremeOdIspustanjaPrethodneZvezdice = new float[6];
	
	private int[] indexRednogBrojaZvezdiceSidro = new int[6];
	
	/// <summary>
	/// In-progress flags for the anchor point displays and the anchor star pool.
	/// </summary>
	private bool[] animacijaUTokuPoeniSidro = new bool[3];
	private bool[] animacijaUTokuZvezdicaPoenSidro = new bool[600];
	
	/// <summary>
	/// Three animation phases per anchor, plus the alpha used by phase 0.
	/// </summary>
	private bool[] animacija0SidraUToku = new bool[3];
	private bool[] animacija1SidraUToku = new bool[3];
	private bool[] animacija2SidraUToku = new bool[3];
	private float[] timeOfAnimation0Sidra = new float[3];
	private float[] timeOfAnimation1Sidra = new float[3];
	private float[] timeOfAnimation2Sidra = new float[3];
	
	private float[] alphaAnimation0Sidra = new float[3];
	
	
	
	/// <summary>
	/// Three animation phases for each of the nine animals; InicijalizujPromenljiveZaAnimaciju
	/// clears all nine slots.
	/// </summary>
	private bool[] animacija1ZivotinjaUToku = new bool[9];
	private bool[] animacija2ZivotinjaUToku = new bool[9];
	private bool[] animacija3ZivotinjaUToku = new bool[9];
	
	private float[] timeOfAnimation1Zivotinja = new float[9];
	private float[] timeOfAnimation2Zivotinja = new float[9];
	private float[] timeOfAnimation3Zivotinja = new float[9];
	
	
	
	
	
	//ovde se store koji broj poena je vezan za koji predmet
	private int[] brojPoenaPredmeta = new int[40];
	
	//na ove koordinate se dovlaci poen
	private float[] POEN_KOORDINATA_X = new float[40];
	/// <summary>
	/// Resting and enlarged targets for each item's point display.
	/// </summary>
	private float[] POEN_KOORDINATA_Y = new float[40];
	
	//na ove koordinate ide poen u prvi plan kod animiranja
	private float[] POEN_UVECAN_KOORDINATA_X = new float[40];
	private float[] POEN_UVECAN_KOORDINATA_Y = new float[40];
	
	//trenutne koordinate poena koje se animiraju
	private float[] aktuelnaPozicijaXPoen = new float[40];
	/// <summary>
	/// Working position of each item's point display.
	/// </summary>
	private float[] aktuelnaPozicijaYPoen = new float[40];
	
	
	/// <summary>
	/// Pool of 4000 stars shared by item point animations. InicijalizujPromenljiveZaPoene clears
	/// timers only below BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU, so that constant must not exceed
	/// 4000 or the loop runs past the end of the array.
	/// </summary>
	private float[] ZVEZDICA_POEN_KOORDINATA_X = new float[4000];
	private float[] ZVEZDICA_POEN_KOORDINATA_Y = new float[4000];
	
	//na ove koordinate ide zvezdica u prvi plan kada se pokupi predmet
	private float[] ZVEZDICA_POEN_UVECAN_KOORDINATA_X = new float[4000];
	private float[] ZVEZDICA_POEN_UVECAN_KOORDINATA_Y = new float[4000];
	
	
	private float[] aktuelnaPozicijaXZvezdicaPoen = new float[4000];
	private float[] aktuelnaPozicijaYZvezdicaPoen = new float[4000];
	
	
	//ovde se cuva prozracnost zvezdice koja se trenutno animira
	private float[] ZVEZDICA_POEN_ALPHA = new float[4000];
	
	/// <summary>
	/// Per-star scale and, below, the per-item point timers.
	/// </summary>
	private float[] scaleZvezdicaPoen = new float[4000];
	
	private float[] timeOfAnimationPoeni = new float[40];
	private float[] vremeAnimiranjaPoena = new float[40];
	
	
	//za zvezdice
	private float[] timeOfAnimationZvezdicaPoen = new float[4000];

	/// <summary>
	/// Per-item star emission: interval to the next star, time since the last release, and the next
	/// star slot to use.
	/// </summary>
	private float[] timeOfAnimationZvezdicaPoenVremeDoSledeceZvezdice = new float[40];
	private float[] timeOfAnimationZvezdicaPoenProtekloVremeOdIspustanjaPrethodneZvezdice = new float[40];
	private int[] indexRednogBrojaZvezdice = new int[40];
	
	
	/// <summary>
	/// In-progress flags for each item's point display and for each of the 4000 stars.
	/// </summary>
	private bool[] animacijaUTokuPoeni = new bool[40];
	private bool[] animacijaUTokuZvezdicaPoen = new bool[4000];
	
	
	
	/// <summary>
	/// Public, so the Inspector value overrides 30. InicijalizujPromenljiveZaHint copies it into
	/// trenutnoVremePunjenjaHint at each level init.
	/// </summary>
	public float UKUPNO_VREME_PUNJENJA_HINT = 30f;
	
	
	//U ove nizove se cuvaju koordinate zvezdica za hint
	private float[] trenutnaPozicijaXZvezdiceZaHint = new float[8];
	/// <summary>
	/// Position and alpha of each of the eight hint stars, reset to one shared start point by
	/// InicijalizujPromenljiveZaHint.
	/// </summary>
	private float[] trenutnaPozicijaYZvezdiceZaHint = new float[8];
	private float[] alphaZvezdiceZaHint = new float[8];


	/// <summary>
	/// Per-star scale; the hint init sets values that shrink from 0.9 to 0.3 across the eight
	/// stars.
	/// </summary>
	private float[] sizeZvezdiceZaHint = new float[8];
	
	//Ovde se cuvaju vremena animiranja zvezdice za hint
	private float[] timeOfAnimationHint1 = new float[8];
	/// <summary>
	/// Three phases per hint star, each with its own timer and, below, its own in-progress flag.
	/// </summary>
	private float[] timeOfAnimationHint2 = new float[8];
	private float[] timeOfAnimationHint3 = new float[8];
	
	private float BRZINA_OKRETANJA_ZVEZDICE = 500.0f;
		
	
	/// <summary>
	/// Flags for the three hint phases; all 24 are cleared on init.
	/// </summary>
	private bool[] animacija1HintUToku = new bool[8];
	private bool[] animacija2HintUToku = new bool[8];
	private bool[] animacija3HintUToku = new bool[8];
	


	
	
	/// <summary>
	/// Three animation phases per item (0, 1, 2), each with a flag and a timer.
	/// </summary>
	private bool[] animacija0UToku = new bool[40];
	private bool[] animacija1UToku = new bool[40];
	private bool[] animacija2UToku = new bool[40];

	
	private float[] timeOfAnimation0 = new float[40];
	private float[] timeOfAnimation1 = new float[40];
	private float[] timeOfAnimation2 = new float[40];
	
	/// <summary>
	/// Alpha used by phase 0, reset to 0 so phase 0 starts fully transparent.
	/// </summary>
	private float[] alphaAnimation0 = new float[40];
	
	
	/// <summary>
	/// Phase durations: 0.05 for phase 0, 0.8 for phase 1 and 1 for phase 2.
	/// </summary>
	private float UKUPNO_VREME_ANIMIRANJA_0 = 0.05f;
	private float UKUPNO_VREME_ANIMIRANJA_1 = 0.8f;
	private float UKUPNO_VREME_ANIMIRANJA_2 = 1f;
	
	/// <summary>
	/// Value 2, used by phase 1.
	/// </summary>
	private float PROCENAT_UVECANJA_ANIMACIJA_1 = 2f;
	
	
	/// <summary>
	/// Zoom of the main view and of the hidden location; UgasiSkrivenuKameru sets the second back
	/// to 1.
	/// </summary>
	public float vrednostZumiranja = 1.0f;
	public float vrednostZumiranjaSkrivenaLokacija = 1.0f;
	
	
	
	
	
	/// <summary>
	/// Pool of 300 stars for the score part of level completion: end position, current position,
	/// alpha, timer and flag share each index.
	/// </summary>
	private float[] krajnjaPozicijaZvezdiceIzScoreKoordinataX = new float[300];
	private float[] krajnjaPozicijaZvezdiceIzScoreKoordinataY = new float[300];
	
	
	private float[] trenutnaPozicijaZvezdiceIzScoreKoordinataX = new float[300];
	private float[] trenutnaPozicijaZvezdiceIzScoreKoordinataY = new float[300];
		
	
	
	private float[] alphaZvezdiceIzScore = new float[300];
	
	
	private float[] timeOfAnimationZvezdicaIzScore = new float[300];
	
	
	private bool[] animacijaUTokuScoreLevelCompleted = new bool[300];
	
	
	
	
	
	
	/// <summary>
	/// Pool of 1000 stars for the time part of level completion, laid out like the score pool.
	/// </summary>
	private float[] krajnjaPozicijaZvezdiceIzTimeKoordinataX = new float[1000];
	private float[] krajnjaPozicijaZvezdiceIzTimeKoordinataY = new float[1000];
	
	
	private float[] trenutnaPozicijaZvezdiceIzTimeKoordinataX = new float[1000];
	private float[] trenutnaPozicijaZvezdiceIzTimeKoordinataY = new float[1000];
		
	
	private float[] alphaZvezdiceIzTime = new float[1000];
	
	private float[] timeOfAnimationZvezdicaIzTime = new float[1000];
	
	private bool[] animacijaUTokuTimeLevelCompleted = new bool[1000];
	
	
	
	
	//Ovde je redom informacija o koliko poena treba dodati u Score
	private int[] brojPoenaKojiPrebacujemoUFrame = new int[20000];
	/// <summary>
	/// Queue of up to 20000 pending score additions: amount, waiting flag and wait time share each
	/// index.
	/// </summary>
	private bool[] uTokuVremeZaCekanjeZaPrikazPoena = new bool[20000];
	private float[] vremeCekanjaZaPrikazPoena = new float[20000];
	
	
	
	
	
	
	/// <summary>
	/// Public Text arrays are filled in through the Inspector: six item labels, six falling labels
	/// and four remaining-count labels.
	/// </summary>
	public Text[] ispisPredmeta = new Text[6];
	/// <summary>
	/// Item objects per slot, with a second array for the whole item and six backgrounds for the
	/// sign tables.
	/// </summary>
	private GameObject[] predmeti = new GameObject[40];
	private GameObject[] predmetiCeli = new GameObject[40];
	private GameObject[] podlogaZaPrikazPredmeta = new GameObject[6];
	
	
	
	
	public Text[] ispisPredmetaKadaPadaju = new Text[6];
	
	public Text[] ispisPreostalogBrojaPredmeta = new Text[4];
	
	
	
	/// <summary>
	/// Eight hint stars, one set for the main scene and one for the hidden location.
	/// </summary>
	private GameObject[] zvezdicaZaHint = new GameObject[8];
	private GameObject[] zvezdicaZaHintSkriveneLokacije = new GameObject[8];
	
	
	/// <summary>
	/// Forty slots, one per item, and three each for hearts and anchors.
	/// </summary>
	private GameObject[] krugZaVaranje = new GameObject[40];
	
	private GameObject[] krugZaVaranjeSrce = new GameObject[3];
	private GameObject[] krugZaVaranjeSidro = new GameObject[3];
	
	
	
	
	
	/// <summary>
	/// Thirty portal star objects, matching the 30 portal star state arrays.
	/// </summary>
	private GameObject[] zvezdiceZaPortDoSkrivenePozadine = new GameObject[30];
	
	
	//Ovde je GameObject za poen
	private GameObject[] prikazPoena = new GameObject[40];
	/// <summary>
	/// Point displays and point stars exist twice, once for the main scene and once for the hidden
	/// location, with the same sizes.
	/// </summary>
	private GameObject[] prikazPoenaSkrivenaLokacija = new GameObject[40];
	
	
	private GameObject[] prikazZvezdicaPoen = new GameObject[4000];
	private GameObject[] prikazZvezdicaPoenSkrivenaLokacija = new GameObject[4000];
	
	
	
	/// <summary>
	/// Three hearts and three anchors, each in two forms, plus the anchor shown above each ship.
	/// </summary>
	private GameObject[] srce = new GameObject[3];
	private GameObject[] srceCelo = new GameObject[3];
	private GameObject[] sidro = new GameObject[3];
	private GameObject[] sidroCelo = new GameObject[3];
	private GameObject[] prikazSidraZaBrodove = new GameObject[3];
	
	/// <summary>
	/// Nine animals and three ships, matching the animal animation slots and the three ship
	/// anchors.
	/// </summary>
	private GameObject[] zivotinje = new GameObject[9];
	
	
	private GameObject[] brodovi = new GameObject[3];
	
	
	/// <summary>
	/// Point displays and 600-star pools for hearts and anchors, matching their state arrays.
	/// </summary>
	private GameObject[] prikazPoenaSrce = new GameObject[3];
	private GameObject[] prikazZvezdicaPoenSrce = new GameObject[600];
	
	private GameObject[] prikazPoenaSidro = new GameObject[3];
	private GameObject[] prikazZvezdicaPoenSidro = new GameObject[600];
	
	
	/// <summary>
	/// Star objects for the score (300) and time (1000) pools.
	/// </summary>
	private GameObject[] zvezdicaScore = new GameObject[300];
	
	
	
	
	private GameObject[] zvezdicaTime = new GameObject[1000];
	
	
	
	
	/// <summary>
	/// A second, ten-slot set of portal stars with its own coordinates and animation state, in the
	/// same layout as the 30-slot set.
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
	
	
	/// <summary>
	/// Delay before each of the ten pp stars starts animating.
	/// </summary>
	private float[] ppVremeDoPocetkaAnimiranjaZvezdiceSkrivenePozadine = new float[10];
	
	/// <summary>
	/// Objects for the ten pp stars.
	/// </summary>
	private GameObject[] ppZvezdiceZaPortDoSkrivenePozadine = new GameObject[10];
	
	
	
	
	
	
	
	//U ove nizove se cuvaju informacije za album zivotinja
	private string[] imenaZivotinja = new string[180];
	/// <summary>
	/// Animal album: 180 entries with name, found flag, grid position, image and silhouette; 18
	/// name labels.
	/// </summary>
	private bool[] zivotinjaJeNadjena = new bool[180];
	private int[] pozicijaZivotinjeX = new int[180];
	private int[] pozicijaZivotinjeY = new int[180];
	private GameObject[] zivotinjeAlbum = new GameObject[180];
	private GameObject[] zivotinjeAlbumSilueta = new GameObject[180];
	public Text[] ispisImenaZivotinja = new Text[18];
	
	
	
	
	//U ove nizove se cuvaju informacije za album brodova
	private string[] imenaBrodova = new string[60];
	/// <summary>
	/// Ship album: 60 entries with the same fields as the animal album.
	/// </summary>
	private bool[] brodJeNadjen = new bool[60];
	private int[] pozicijaBrodaX = new int[60];
	private int[] pozicijaBrodaY = new int[60];
	
	
	private GameObject[] brodoviAlbum = new GameObject[60];
	private GameObject[] brodoviAlbumSilueta = new GameObject[60];
	/// <summary>
	/// Twelve labels for ship names.
	/// </summary>
	public Text[] ispisImenaBrodova = new Text[12];
	
	
	
	
	
	/// <summary>
	/// Menu labels for the main scene and for the hidden location, ten each.
	/// </summary>
	public Text[] textUMeniju = new Text[10];
	
	public Text[] textUMenijuSkrivenaLokacija = new Text[10];
	
	
	
	/// <summary>
	/// Level numbers 39, 69 and 103 set the timed-mode total to 660, 480 and 360 (11, 8 and 6
	/// minutes) and the appearance to 1, 2 and 3. Any other number changes only brojLevela, so time
	/// and appearance keep their earlier values (900 and 1 when nothing matched before).
	/// </summary>
	public void PostaviBrojLevelaIPreostaloVreme(int brLevela)
	{
		//Ovde postavljamo koliko je vremena preostalo u timed modu
		brojLevela = brLevela;
		
		// The three checks are separate ifs, not else-ifs, but only one can match because they
		// test different values.
		if(brojLevela == 39)
		{
			UKUPNO_VREME_IGRANJA_TIMED_MODE = 11 * 60;
			
			tekucePojavljivanjeNivoa = 1;
		}
		
		
		if(brojLevela == 69)
		{
			UKUPNO_VREME_IGRANJA_TIMED_MODE = 8 * 60;
			
			tekucePojavljivanjeNivoa = 2;
		}
		
		
		if(brojLevela == 103)
		{
			UKUPNO_VREME_IGRANJA_TIMED_MODE = 6 * 60;
			
			tekucePojavljivanjeNivoa = 3;
		}
	}
	
	
	
	/// <summary>
	/// True while the appearance index is 1 or 2, false from 3 on. Level 103 sets it to 3, so that
	/// level has no image.
	/// </summary>
	public bool DaLiImaSlike()
	{
		//Ovde vracamo informaciju da li ima slike na ovom nivou ili ne
		
		
		bool ret = false;
		
		
		if(tekucePojavljivanjeNivoa >= 3)
		{
			ret = false;
		}
		else
		{
			ret = true;
		}
		
		
		return ret;
	}
	
	
	
	
	
	
	
	/// <summary>
	/// Reset order: hints, animations, points, portal stars and sign tables, then GamePlayUcitaj.
	/// Because loading runs last, a reset cannot overwrite any value it sets.
	/// </summary>
	public void InitLevel()
	{
		InicijalizujPromenljiveZaHint();
		
		InicijalizujPromenljiveZaAnimaciju();
		
		
		InicijalizujPromenljiveZaPoene();
		
		InicijalizujPromenljiveZaZvezdicePortaSkrivenePozadine();
		
		InicijalizujPromenljiveZaTabluSaNatipsom();

		
		GamePlayUcitaj();
		
		
		
		
		// The camera's working position starts at the fixed X offset and Y 0, matching the
		// transform set below.
		trenutnaPozicijaXKamereZaSkrivenuPozadinu = POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU;
		trenutnaPozicijaYKamereZaSkrivenuPozadinu = 0.0f;
		// An orthographic size of 384 gives a view 768 units tall; the camera stands at z = -10,
		// in front of content at z = 0.
		kameraZaSkrivenuPozadinu.orthographicSize = 384.0f;
		kameraZaSkrivenuPozadinu.transform.localPosition = new Vector3(POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, 0.0f, -10.0f);
		
		// The portal corner is the portal X plus the hidden background width, and the portal Y
		// plus 576. Dividing by the screen size turns it into viewport fractions; for example, a
		// corner at x 300 on a 1024-wide screen gives 0.293.
		float ugaoPortaX = PORT_DO_SKRIVENE_POZADINE_KOORDINATA_X + SIRINA_SKRIVENE_POZADINE;
		float ugaoPortaY = PORT_DO_SKRIVENE_POZADINE_KOORDINATA_Y + 576.0f;
		
		float pozX = ugaoPortaX / SIRINA_EKRANA;
		float pozY = ugaoPortaY / VISINA_EKRANA;
		
		// A zero-width, zero-height rect at that corner draws nothing until the rect is given a
		// size.
		kameraZaSkrivenuPozadinu.rect = new Rect(pozX, pozY, 0, 0);
		
		
		// The matrix is read after orthographicSize is set, so m11 is already 1/384. Setting m00
		// to 1/512 gives a fixed view 1024 wide, whatever the aspect ratio.
		Matrix4x4 p_new = kameraZaSkrivenuPozadinu.projectionMatrix;
		
		p_new.m00 = 1.0f/512.0f;
		
		// Unity then keeps this custom matrix, so later orthographicSize changes do not affect the
		// projection until ResetProjectionMatrix is called.
		kameraZaSkrivenuPozadinu.projectionMatrix = p_new;
	}
	
	
	
	
	/// <summary>
	/// Gives the hidden-background camera the same position and zero-size rect as InitLevel, clears
	/// skrivenaPozadinaAktivna and recentres the background. It does not touch the projection
	/// matrix or the camera's working position fields.
	/// </summary>
	public void UgasiSkrivenuKameru()
	{
		kameraZaSkrivenuPozadinu.orthographicSize = 384.0f;
		
		kameraZaSkrivenuPozadinu.transform.localPosition = new Vector3(POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, 0.0f, -10.0f);
		
		float ugaoPortaX = PORT_DO_SKRIVENE_POZADINE_KOORDINATA_X + SIRINA_SKRIVENE_POZADINE;
		float ugaoPortaY = PORT_DO_SKRIVENE_POZADINE_KOORDINATA_Y + 576.0f;
		
		float pozX = ugaoPortaX / SIRINA_EKRANA;
		float pozY = ugaoPortaY / VISINA_EKRANA;
		
		kameraZaSkrivenuPozadinu.rect = new Rect(pozX, pozY, 0, 0);
		
		skrivenaPozadinaAktivna = false;
		
		skrivenaPozadinaCentarXOsa = 0;
		skrivenaPozadinaCentarYOsa = 0;
		vrednostZumiranjaSkrivenaLokacija = 1.0f;
		// With centre (0, 0) and zoom 1, the background sits at the camera's X offset, directly
		// under the camera, at scale 1.
		skrivenaPozadina.transform.localPosition = new Vector3(skrivenaPozadinaCentarXOsa + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, skrivenaPozadinaCentarYOsa, 0);
		skrivenaPozadina.transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1.0f);
	}
	
	
	
	
	
	
	
	/// <summary>
	/// Hint state starts with no item selected and a full charge time; all eight stars are stacked
	/// at one point with fading alpha and shrinking size.
	/// </summary>
	public void InicijalizujPromenljiveZaHint()
	{
		//Ovde inicijalizujemo vrednosti za hint animacije
		redniBrojPredmetaNaKojiPokazujeHint = -100;
		
		trenutnoVremePunjenjaHint = UKUPNO_VREME_PUNJENJA_HINT;
		
		for(int i = 0; i < 8; i++)
		{
			animacija1HintUToku[i] = false;
			animacija2HintUToku[i] = false;
			animacija3HintUToku[i] = false;
		}
		
		
		for(int i = 0; i < 8; i++)
		{
			// The centre-origin coordinates put the stars 101 units from the left edge and 90 from
			// the bottom.
			trenutnaPozicijaXZvezdiceZaHint[i] = -1.0f * SIRINA_EKRANA/2.0f + 101.0f;
			trenutnaPozicijaYZvezdiceZaHint[i] = -1.0f * VISINA_EKRANA/2.0f + 90.0f;
			// Alpha drops by 0.08 per star: star 0 gets 1.0 and star 7 gets 0.44.
			alphaZvezdiceZaHint[i] = 1.0f - i * 0.08f;
		}
		
		
		sizeZvezdiceZaHint[0] = 0.9f;
		sizeZvezdiceZaHint[1] = 0.7f;
		sizeZvezdiceZaHint[2] = 0.5f;
		sizeZvezdiceZaHint[3] = 0.4f;
		sizeZvezdiceZaHint[4] = 0.35f;
		sizeZvezdiceZaHint[5] = 0.3f;
		sizeZvezdiceZaHint[6] = 0.3f;
		sizeZvezdiceZaHint[7] = 0.3f;
		
		
		for(int i = 0; i < 8; i++)
		{
			timeOfAnimationHint1[i] = 0f;
			
			timeOfAnimationHint2[i] = 0f;
			
			timeOfAnimationHint3[i] = 0f;
		}
		// The overall hint timer is cleared along with the 24 per-star phase timers.
		timeOfAnimationHintTotal = 0.0f;

		slikaZaHint.SetActive(true);
	}
	
	
	

	/// <summary>
	/// Clears every phase flag and timer for items (40), hearts and anchors (3 each), animals (9)
	/// and ships (one set). The loop bounds must match the array sizes declared above.
	/// </summary>
	public void InicijalizujPromenljiveZaAnimaciju()
	{
		//Ovde na pocetku inicijalizujem animacije
		for(int i = 0; i < 40; i++)
		{
			animacija0UToku[i] = false;
			animacija1UToku[i] = false;
			animacija2UToku[i] = false;
		}
		
		
		for(int i = 0; i < 40; i++)
		{
			timeOfAnimation0[i] = 0f;
			timeOfAnimation1[i] = 0f;
			timeOfAnimation2[i] = 0f;
			
			// Phase-0 alpha goes back to 0 for each item, and for each heart and anchor below.
			alphaAnimation0[i] = 0.0f;
		}

		
		for(int i = 0; i < 3; i++)
		{
			animacija0SrceUToku[i] = false;
			animacija1SrceUToku[i] = false;
			animacija2SrceUToku[i] = false;
		}
		for(int i = 0; i < 3; i++)
		{
			timeOfAnimation0Srce[i] = 0f;
			timeOfAnimation1Srce[i] = 0f;
			timeOfAnimation2Srce[i] = 0f;
			
			alphaAnimation0Srce[i] = 0.0f;
		}
		
		for(int i = 0; i < 3; i++)
		{
			animacija0SidraUToku[i] = false;
			animacija1SidraUToku[i] = false;
			animacija2SidraUToku[i] = false;
		}
		for(int i = 0; i < 3; i++)
		{
			timeOfAnimation0Sidra[i] = 0f;
			timeOfAnimation1Sidra[i] = 0f;
			timeOfAnimation2Sidra[i] = 0f;
			
			alphaAnimation0Sidra[i] = 0.0f;
		}
		
		
		
		for(int i = 0; i < 9; i++)
		{
			animacija1ZivotinjaUToku[i] = false;
			animacija2ZivotinjaUToku[i] = false;
			animacija3ZivotinjaUToku[i] = false;
		}
		
		for(int i = 0; i < 9; i++)
		{
			timeOfAnimation1Zivotinja[i] = 0f;
			timeOfAnimation2Zivotinja[i] = 0f;
			timeOfAnimation3Zivotinja[i] = 0f;
		}

		
		
		// Ships use single fields, not arrays, so all ships share one set of phase flags.
		animacija1BrodovaUToku = false;
		animacija2BrodovaUToku = false;
		animacija3BrodovaUToku = false;

		timeOfAnimation1Brodova = 0f;
		timeOfAnimation2Brodova = 0f;
		timeOfAnimation3Brodova = 0f;
	}
	
	
	
	
	/// <summary>
	/// Clears the point animation state for the score, the items, the hearts and the anchors. It
	/// resets timers and display flags, but not the per-star in-progress flags in the star pools.
	/// </summary>
	public void InicijalizujPromenljiveZaPoene()
	{
		//Ovde se na pocetku igre inicijalizuju promenljive za animacije poena
		animiranjeScore = false;
		animiranjePoena = false;
		animiranjeZvezdicaPoen = false;
		
		timeOfAnimationScore = 0f;
		
		for(int i = 0; i < 40; i++)
		{
			animacijaUTokuPoeni[i] = false;
		}
		
		for(int i = 0; i < 40; i++)
		{
			timeOfAnimationPoeni[i] = 0f;
		}
		
		
		// Only the first BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU timers of the 4000-star pool are
		// cleared; higher slots keep their values.
		for(int i = 0; i < BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU; i++)
		{
			timeOfAnimationZvezdicaPoen[i] = 0f;
		}

		for(int i = 0; i < 40; i++)
		{
			timeOfAnimationZvezdicaPoenVremeDoSledeceZvezdice[i] = 0f;
			timeOfAnimationZvezdicaPoenProtekloVremeOdIspustanjaPrethodneZvezdice[i] = 0f;
		}
		
		
		
		for(int i = 0; i < 3; i++)
		{
			animacijaUTokuPoeniSrce[i] = false;
		}
		
		for(int i = 0; i < 3; i++)
		{
			timeOfAnimationPoeniSrce[i] = 0f;
		}
		
		
		// The whole 600-slot heart star pool gets its timers cleared, and all six heart
		// release-timing slots below.
		for(int i = 0; i < 600; i++)
		{
			timeOfAnimationZvezdicaPoenSrce[i] = 0f;
		}
		
		for(int i = 0; i < 6; i++)
		{
			timeOfAnimationZvezdicaPoenSrceVremeDoSledeceZvezdice[i] = 0f;
			timeOfAnimationZvezdicaPoenSrceProtekloVremeOdIspustanjaPrethodneZvezdice[i] = 0f;
		}
		
		
		
		
		
		// The anchor reset mirrors the heart reset: flags and timers for 3 displays, 600 star
		// timers and 6 release-timing slots.
		for(int i = 0; i < 3; i++)
		{
			animacijaUTokuPoeniSidro[i] = false;
		}
		
		for(int i = 0; i < 3; i++)
		{
			timeOfAnimationPoeniSidro[i] = 0f;
		}
		
		
		for(int i = 0; i < 600; i++)
		{
			timeOfAnimationZvezdicaPoenSidro[i] = 0f;
		}
		
		for(int i = 0; i < 6; i++)
		{
			timeOfAnimationZvezdicaPoenSidroVremeDoSledeceZvezdice[i] = 0f;
			timeOfAnimationZvezdicaPoenSidroProtekloVremeOdIspustanjaPrethodneZvezdice[i] = 0f;
		}
	}
}
