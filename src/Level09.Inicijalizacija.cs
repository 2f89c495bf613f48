/*
 * Holds the per-level state of a hidden-object level and resets it before play. The state is kept
 * as fixed-size parallel arrays that share one index: 40 item slots, 3 hearts, 3 anchors, 9
 * animals, 6 name boards, 8 hint stars, and large pools of point, score and time stars.
 * PostaviBrojLevelaIPreostaloVreme chooses the timed-mode length and appearance index from the
 * level number, and DaLiImaSlike reads that index back. InitLevel runs the hint, animation,
 * points, port-star and name-board resets first, then GamePlayUcitaj, and only then places the
 * hidden-background camera and collapses its viewport. UgasiSkrivenuKameru collapses that viewport
 * again and resets the hidden background's pan and zoom.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class Level09 : MonoBehaviour
{
	//PROMENLJIVE ZA IGLU VARIJABLE
	public int brojLevela = 17;
	/// <summary>
	/// Starts at -1, which is not a valid array index, so it has to be assigned before it is used
	/// to index anything.
	/// </summary>
	private int activePlayerIndex = -1;

	/// <summary>
	/// Timed-mode play time in seconds: 900 is the 15-minute value.
	/// PostaviBrojLevelaIPreostaloVreme lowers it for levels 17, 53 and 95.
	/// </summary>
	private int UKUPNO_VREME_IGRANJA_TIMED_MODE = 900;

	//Ove promenljive cuvaju koji predmet se TRAZI
	private int[] currentPlayerDaLiSeTraziDatiPredmet = new int[40];


	/// <summary>
	/// One entry per item slot, using the same 0..39 indexing as imenaSvihPredmeta, the coordinate
	/// arrays and predmeti.
	/// </summary>
	private int[] currentPlayerDaLiJeNadjenDatiPredmet = new int[40];
	/// <summary>
	/// Indexed like srce, srceCelo and the other heart arrays, which hold 3 entries each.
	/// </summary>
	private int[] currentPlayerDaLiJeNadjenoDatoSrce = new int[3];
	/// <summary>
	/// Indexed like sidro, sidroCelo and the other anchor arrays, which hold 3 entries each.
	/// </summary>
	private int[] currentPlayerDaLiJeNadjenoDatoSidro = new int[3];

	//Nizovi u kojima cuvamo indeksu tabli koje postoje na sceni
	private int[] currentPlayerTableKojePostojeZaIspisPredmeta = new int[6];

	//Pomocni niz u kome cuvamo indexe elemenata niza
	private int[] nizKojiPamtiIndexe = new int[15];

	//Imena svih predmeta
	private string[] imenaSvihPredmeta = new string[40];
	/// <summary>
	/// Base position of each item slot, read together with PREDMET_KOORDINATA_Y at the same index.
	/// </summary>
	private float[] PREDMET_KOORDINATA_X = new float[40];
	private float[] PREDMET_KOORDINATA_Y = new float[40];
	
	/// <summary>
	/// The UVECAN pair of positions for each item slot, kept apart from the base pair so both stay
	/// available.
	/// </summary>
	private float[] PREDMET_UVECAN_KOORDINATA_X = new float[40];
	private float[] PREDMET_UVECAN_KOORDINATA_Y = new float[40];

	/// <summary>
	/// Position each item slot currently holds, separate from its fixed base and UVECAN positions.
	/// </summary>
	private float[] aktuelnaPozicijaXPredmeta = new float[40];
	private float[] aktuelnaPozicijaYPredmeta = new float[40];
	
	//Krajnja pozicija je ispod stranice, znaci da je van ekrana
	private float KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE = 64f;

	/// <summary>
	/// The 30 port stars to the hidden background: every array in this block from here to
	/// animiranjeUTokuZvezdiceSkrivenePozadine uses one shared star index 0..29, matching
	/// zvezdiceZaPortDoSkrivenePozadine.
	/// </summary>
	private float[] ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X = new float[30];
	private float[] ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y = new float[30];
	private float[] ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X = new float[30];
	private float[] ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y = new float[30];
	private float[] trenutnaPozicijaXZvezdiceSkrivenePozadine = new float[30];
	private float[] trenutnaPozicijaYZvezdiceSkrivenePozadine = new float[30];
	/// <summary>
	/// Per-star offsets, kept next to the current positions of the same port star.
	/// </summary>
	private float[] pomerajXZvezdiceSkrivenePozadine = new float[30];
	private float[] pomerajYZvezdiceSkrivenePozadine = new float[30];
	private float[] vremeAnimiranjaZvezdiceSkrivenePozadine = new float[30];
	private float[] scaleZvezdiceSkrivenePozadine = new float[30];
	private float[] alphaZvezdiceSkrivenePozadine = new float[30];
	/// <summary>
	/// Per-star flag saying whether that port star's animation is running.
	/// </summary>
	private bool[] animiranjeUTokuZvezdiceSkrivenePozadine = new bool[30];

	/// <summary>
	/// Y offset for the name boards.
	/// </summary>
	private float POMERAJ_Y_TABLE_ZA_PRIKAZ_PREDMETA = 1f;

	//ISPIS PREDMETA
	//Poslednja tabla za prikaz predmeta je najgornja tabla ispod imena predmeta koji se trazi
	private float[] TEXT_PREDMETA_KOORDINATA_X = new float[6];
	/// <summary>
	/// Six text positions, one per name board, matching ispisPredmeta and podlogaZaPrikazPredmeta.
	/// </summary>
	private float[] TEXT_PREDMETA_KOORDINATA_Y = new float[6];

	/// <summary>
	/// Four positions, one for each ispisPreostalogBrojaPredmeta text.
	/// </summary>
	private float[] TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_X = new float[4];
	private float[] TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_Y = new float[4];
	//Sirina ispisa predmeta za maksimalnu skaliranu vrednost
	private float[] sirinaIspisaPredmetaUPixelima = new float[40];
	/// <summary>
	/// Scale of each item's name text, indexed by item slot like sirinaIspisaPredmetaUPixelima.
	/// </summary>
	private float[] scaleIspisaPredmeta = new float[40];

	//Ove promenljive cuvaju indexe predmeta koje se trazi u trenutnom levelu
	private int[] nizIndexaDaLiSeTraziDatiPredmet = new int[15];

	//Ove promenljive cuvaju gde se predmet trenutno nalazi
	private int[] gdeSeNalaziPredmet = new int[40];

	//DODATAK OKTOBAR
	private bool[] animiranjePadaTableSaNatpisom = new bool[6];
	/// <summary>
	/// Drop and fade-in state for the six name boards: every array in this block uses the board
	/// index 0..5.
	/// </summary>
	private float[] timeOfAnimationPadaTableSaNatpisom = new float[6];
	private float[] ugaoAnimiranjaPadaTableSaNatpisom = new float[6];
	private bool[] animiranjeFadeInTableSaNatpisom = new bool[6];
	private float[] timeOfAnimationFadeInTableSaNatpisom = new float[6];
	/// <summary>
	/// Board size and the current board and letter sizes, indexed per board like the animation
	/// timers above.
	/// </summary>
	private float[] sizeTablaSaNatpisom = new float[6];
	private float[] trenutnaVelicinaTableSaNatpisom = new float[6];
	private float[] trenutnaVelicinaSlova = new float[6];

	//Textovi koji ce se prikazati ispod slike sa predmetima koji se trazi
	public UnityEngine.UI.Text[] ispisPredmeta = new UnityEngine.UI.Text[6];

	/// <summary>
	/// A second set of six texts, parallel to ispisPredmeta.
	/// </summary>
	public UnityEngine.UI.Text[] ispisPredmetaKadaPadaju = new UnityEngine.UI.Text[6];

	/// <summary>
	/// Four remaining-count texts, placed using the TEXT_PREOSTALOG_BROJA_PREDMETA coordinates.
	/// </summary>
	public UnityEngine.UI.Text[] ispisPreostalogBrojaPredmeta = new UnityEngine.UI.Text[4];

	//U fajlu drugi_savooo u klasnoj promenljivoj  ImeNivoaPojavljivanjeNivoa se za svaki level cuva 
	//id tekuceg pojavljivanja nivoa
	private int tekucePojavljivanjeNivoa = 1;

	/// <summary>
	/// Base position of each of the 3 hearts.
	/// </summary>
	private float[] SRCE_KOORDINATA_X = new float[3];
	private float[] SRCE_KOORDINATA_Y = new float[3];

	/// <summary>
	/// UVECAN position pair of each heart.
	/// </summary>
	private float[] SRCE_UVECAN_KOORDINATA_X = new float[3];
	private float[] SRCE_UVECAN_KOORDINATA_Y = new float[3];

	//Promenljiva koja sadrzi aktuelnu lokaciju i poslednju lokaciju
	private float[] aktuelnaPozicijaXSrca = new float[3];
	/// <summary>
	/// Y half of the current heart position, read together with aktuelnaPozicijaXSrca.
	/// </summary>
	private float[] aktuelnaPozicijaYSrca = new float[3];

	/// <summary>
	/// Base position of each of the 3 anchors.
	/// </summary>
	private float[] SIDRO_KOORDINATA_X = new float[3];
	private float[] SIDRO_KOORDINATA_Y = new float[3];

	/// <summary>
	/// UVECAN position pair of each anchor.
	/// </summary>
	private float[] SIDRO_UVECAN_KOORDINATA_X = new float[3];
	private float[] SIDRO_UVECAN_KOORDINATA_Y = new float[3];

	//Promenljiva koja sadrzi aktuelnu lokaciju i poslednju lokaciju
	private float[] aktuelnaPozicijaXSidra = new float[3];
	/// <summary>
	/// Y half of the current anchor position.
	/// </summary>
	private float[] aktuelnaPozicijaYSidra = new float[3];


	/// <summary>
	/// Positions of the three prikazSidraZaBrodove objects, one per ship in brodovi.
	/// </summary>
	private float[] PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X = new float[3];
	private float[] PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y = new float[3];

	//DODATAK OKTOBAR 24
	//Ove promenljive cuvaju koliko se skida poena sa skora, koliko se doda poena na racun belih i koliko se dodaje 
	//poena ukupno
	//POENI ZA PREDMET SRCE
	private int[] brojPoenaPredmetaSrce = new int[3];
	/// <summary>
	/// Where each heart's points text appears, one entry per heart.
	/// </summary>
	private float[] POEN_SRCE_KOORDINATA_X = new float[3];
	private float[] POEN_SRCE_KOORDINATA_Y = new float[3];
	private float[] POEN_SRCE_UVECAN_KOORDINATA_X = new float[3];
	private float[] POEN_SRCE_UVECAN_KOORDINATA_Y = new float[3];
	//Promenljiva koja pamti gde se trenutno nalazi tekst
	private float[] aktuelnaPozicijaXPoenSrce = new float[3];
	/// <summary>
	/// Y half of each heart's current points-text position.
	/// </summary>
	private float[] aktuelnaPozicijaYPoenSrce = new float[3];
	
	/// <summary>
	/// Pool of 600 point stars for hearts. Every 600-entry heart array shares this star index, and
	/// prikazZvezdicaPoenSrce holds the objects.
	/// </summary>
	private float[] ZVEZDICA_POEN_SRCE_KOORDINATA_X = new float[600];
	private float[] ZVEZDICA_POEN_SRCE_KOORDINATA_Y = new float[600];
	
	private float[] ZVEZDICA_POEN_SRCE_UVECAN_KOORDINATA_X = new float[600];
	private float[] ZVEZDICA_POEN_SRCE_UVECAN_KOORDINATA_Y = new float[600];
	//Promenljiva koja pamti gde se trenutno nalazi zvezdica
	private float[] aktuelnaPozicijaXZvezdicaPoenSrce = new float[600];
	/// <summary>
	/// Current position, alpha and scale of each heart point star.
	/// </summary>
	private float[] aktuelnaPozicijaYZvezdicaPoenSrce = new float[600];
	private float[] ZVEZDICA_POEN_SRCE_ALPHA = new float[600];
	private float[] scaleZvezdicaPoenSrce = new float[600];
	
	//Promenljiva koja cuva koliko je trajala animacija do sada
	private float[] timeOfAnimationPoeniSrce = new float[3];
	
	//Promenljiva koja cuva ukupno vreme animiranja
	private float[] vremeAnimiranjaPoenaSrce = new float[3];
	
	/// <summary>
	/// Per-star timers for the heart point stars.
	/// </summary>
	private float[] timeOfAnimationZvezdicaPoenSrce = new float[600];
	/// <summary>
	/// Star-spawn timing and star counters for hearts are sized 6 rather than 3.
	/// InicijalizujPromenljiveZaPoene clears all six timing entries.
	/// </summary>
	private float[] timeOfAnimationZvezdicaPoenSrceVremeDoSledeceZvezdice = new float[6];
	private float[] timeOfAnimationZvezdicaPoenSrceProtekloVremeOdIspustanjaPrethodneZvezdice = new float[6];
	//Indexi rednog broja zvezdice
	private int[] indexRednogBrojaZvezdiceSrce = new int[6];

	//Promenljiva koja da li se izvrsava animacija ili ne za predmet srce
	private bool[] animacijaUTokuPoeniSrce = new bool[3];
	/// <summary>
	/// Running flag for each of the 600 heart point stars.
	/// </summary>
	private bool[] animacijaUTokuZvezdicaPoenSrce = new bool[600];

	//Varijable za animaciju 0 kada je predmet srce nadjen
	private bool[] animacija0SrceUToku = new bool[3];
	/// <summary>
	/// Phase 1 and phase 2 running flags for each heart.
	/// </summary>
	private bool[] animacija1SrceUToku = new bool[3];
	private bool[] animacija2SrceUToku = new bool[3];

	/// <summary>
	/// Elapsed time of each heart animation phase, reset to 0 by
	/// InicijalizujPromenljiveZaAnimaciju.
	/// </summary>
	private float[] timeOfAnimation0Srce = new float[3];
	private float[] timeOfAnimation1Srce = new float[3];
	private float[] timeOfAnimation2Srce = new float[3];

	/// <summary>
	/// Alpha used by phase 0 of each heart, starting from 0.
	/// </summary>
	private float[] alphaAnimation0Srce = new float[3];

	//POENI ZA PREDMET SIDRO
	private int[] brojPoenaPredmetaSidro = new int[3];
	/// <summary>
	/// Anchor copy of the heart points layout: 3 anchors, 600 stars, and 6-entry timing arrays.
	/// </summary>
	private float[] POEN_SIDRO_KOORDINATA_X = new float[3];
	private float[] POEN_SIDRO_KOORDINATA_Y = new float[3];
	private float[] POEN_SIDRO_UVECAN_KOORDINATA_X = new float[3];
	private float[] POEN_SIDRO_UVECAN_KOORDINATA_Y = new float[3];
	//Promenljiva koja pamti gde se trenutno nalazi tekst
	private float[] aktuelnaPozicijaXPoenSidro = new float[3];
	/// <summary>
	/// Y half of each anchor's current points-text position.
	/// </summary>
	private float[] aktuelnaPozicijaYPoenSidro = new float[3];
	
	/// <summary>
	/// Pool of 600 point stars for anchors, shared by every 600-entry anchor array and
	/// prikazZvezdicaPoenSidro.
	/// </summary>
	private float[] ZVEZDICA_POEN_SIDRO_KOORDINATA_X = new float[600];
	private float[] ZVEZDICA_POEN_SIDRO_KOORDINATA_Y = new float[600];
	
	private float[] ZVEZDICA_POEN_SIDRO_UVECAN_KOORDINATA_X = new float[600];
	private float[] ZVEZDICA_POEN_SIDRO_UVECAN_KOORDINATA_Y = new float[600];
	//Promenljiva koja pamti gde se trenutno nalazi zvezdica
	private float[] aktuelnaPozicijaXZvezdicaPoenSidro = new float[600];
	/// <summary>
	/// Current position, alpha and scale of each anchor point star.
	/// </summary>
	private float[] aktuelnaPozicijaYZvezdicaPoenSidro = new float[600];
	private float[] ZVEZDICA_POEN_SIDRO_ALPHA = new float[600];
	private float[] scaleZvezdicaPoenSidro = new float[600];
	
	//Promenljiva koja cuva koliko je trajala animacija do sada
	private float[] timeOfAnimationPoeniSidro = new float[3];
	
	//Promenljiva koja cuva ukupno vreme animiranja
	private float[] vremeAnimiranjaPoenaSidro = new float[3];
	
	/// <summary>
	/// Per-star timers and the 6-entry spawn timing arrays for anchors.
	/// </summary>
	private float[] timeOfAnimationZvezdicaPoenSidro = new float[600];
	private float[] timeOfAnimationZvezdicaPoenSidroVremeDoSledeceZvezdice = new float[6];
	private float[] timeOfAnimationZvezdicaPoenSidroProtekloVremeOdIspustanjaPrethodneZvezdice = new float[6];
	//Indexi rednog broja zvezdice
	private int[] indexRednogBrojaZvezdiceSidro = new int[6];

	//Promenljiva koja da li se izvrsava animacija ili ne za predmet sidro
	private bool[] animacijaUTokuPoeniSidro = new bool[3];
	/// <summary>
	/// Running flag for each of the 600 anchor point stars.
	/// </summary>
	private bool[] animacijaUTokuZvezdicaPoenSidro = new bool[600];

	//Varijable za animaciju 0 kada je predmet sidro nadjen
	private bool[] animacija0SidraUToku = new bool[3];
	/// <summary>
	/// Phase 1 and phase 2 running flags for each anchor.
	/// </summary>
	private bool[] animacija1SidraUToku = new bool[3];
	private bool[] animacija2SidraUToku = new bool[3];
	
	/// <summary>
	/// Elapsed time of each anchor animation phase.
	/// </summary>
	private float[] timeOfAnimation0Sidra = new float[3];
	private float[] timeOfAnimation1Sidra = new float[3];
	private float[] timeOfAnimation2Sidra = new float[3];
	
	/// <summary>
	/// Alpha used by phase 0 of each anchor.
	/// </summary>
	private float[] alphaAnimation0Sidra = new float[3];

	/// <summary>
	/// Three animation phases for each of the 9 animals, indexed like zivotinje.
	/// </summary>
	private bool[] animacija1ZivotinjaUToku = new bool[9];
	private bool[] animacija2ZivotinjaUToku = new bool[9];
	private bool[] animacija3ZivotinjaUToku = new bool[9];

	/// <summary>
	/// Elapsed time of each animal phase, cleared by InicijalizujPromenljiveZaAnimaciju.
	/// </summary>
	private float[] timeOfAnimation1Zivotinja = new float[9];
	private float[] timeOfAnimation2Zivotinja = new float[9];
	private float[] timeOfAnimation3Zivotinja = new float[9];

	//Ove promenljive cuvaju podatke koliko poena donosi svaki predmet
	private int[] brojPoenaPredmeta = new int[40];
	/// <summary>
	/// Where each item slot's points text appears, indexed like brojPoenaPredmeta.
	/// </summary>
	private float[] POEN_KOORDINATA_X = new float[40];
	private float[] POEN_KOORDINATA_Y = new float[40];

	/// <summary>
	/// UVECAN position pair for each item's points text.
	/// </summary>
	private float[] POEN_UVECAN_KOORDINATA_X = new float[40];
	private float[] POEN_UVECAN_KOORDINATA_Y = new float[40];

	//Promenljiva koja pamti gde se trenutno nalazi tekst
	private float[] aktuelnaPozicijaXPoen = new float[40];
	/// <summary>
	/// Y half of each item's current points-text position.
	/// </summary>
	private float[] aktuelnaPozicijaYPoen = new float[40];

	/// <summary>
	/// Pool of 4000 point stars for items. Every 4000-entry array shares this star index, including
	/// prikazZvezdicaPoen and prikazZvezdicaPoenSkrivenaLokacija.
	/// </summary>
	private float[] ZVEZDICA_POEN_KOORDINATA_X = new float[4000];
	private float[] ZVEZDICA_POEN_KOORDINATA_Y = new float[4000];

	/// <summary>
	/// UVECAN position pair of each item point star.
	/// </summary>
	private float[] ZVEZDICA_POEN_UVECAN_KOORDINATA_X = new float[4000];
	private float[] ZVEZDICA_POEN_UVECAN_KOORDINATA_Y = new float[4000];

	//Promenljiva koja pamti gde se trenutno nalazi zvezdica
	private float[] aktuelnaPozicijaXZvezdicaPoen = new float[4000];
	/// <summary>
	/// Current Y, alpha and scale of each item point star.
	/// </summary>
	private float[] aktuelnaPozicijaYZvezdicaPoen = new float[4000];
	private float[] ZVEZDICA_POEN_ALPHA = new float[4000];
	private float[] scaleZvezdicaPoen = new float[4000];

	//Promenljiva koja cuva koliko je trajala animacija do sada
	private float[] timeOfAnimationPoeni = new float[40];

	//Promenljiva koja cuva ukupno vreme animiranja
	private float[] vremeAnimiranjaPoena = new float[40];

	/// <summary>
	/// Per-star timers. The two 40-entry arrays below are per item slot and hold the spawn timing
	/// between consecutive stars.
	/// </summary>
	private float[] timeOfAnimationZvezdicaPoen = new float[4000];
	private float[] timeOfAnimationZvezdicaPoenVremeDoSledeceZvezdice = new float[40];
	private float[] timeOfAnimationZvezdicaPoenProtekloVremeOdIspustanjaPrethodneZvezdice = new float[40];
	//Indexi rednog broja zvezdice
	private int[] indexRednogBrojaZvezdice = new int[40];

	//Promenljiva koja da li se izvrsava animacija ili ne
	private bool[] animacijaUTokuPoeni = new bool[40];
	/// <summary>
	/// Running flag for each of the 4000 item point stars.
	/// </summary>
	private bool[] animacijaUTokuZvezdicaPoen = new bool[4000];

	//Promenljiva koja da li se izvrsava animacija ili ne za animaciju hint-a
	private bool[] animacija1HintUToku = new bool[8];
	/// <summary>
	/// Phase 2 and phase 3 running flags for the eight hint stars.
	/// </summary>
	private bool[] animacija2HintUToku = new bool[8];
	private bool[] animacija3HintUToku = new bool[8];

	/// <summary>
	/// Public, so a value set in the Unity inspector replaces 30. InicijalizujPromenljiveZaHint
	/// copies it into trenutnoVremePunjenjaHint, so the hint starts at the full value.
	/// </summary>
	public float UKUPNO_VREME_PUNJENJA_HINT = 30f;

	/// <summary>
	/// Position, alpha, size and three phase timers for each of the eight hint stars, which are
	/// shown by zvezdicaZaHint.
	/// </summary>
	private float[] trenutnaPozicijaXZvezdiceZaHint = new float[8];
	private float[] trenutnaPozicijaYZvezdiceZaHint = new float[8];
	private float[] alphaZvezdiceZaHint = new float[8];
	private float[] sizeZvezdiceZaHint = new float[8];
	private float[] timeOfAnimationHint1 = new float[8];
	private float[] timeOfAnimationHint2 = new float[8];
	private float[] timeOfAnimationHint3 = new float[8];
	/// <summary>
	/// Constant 500 used for the star speed.
	/// </summary>
	private float BRZINA_OKRETANJA_ZVEZDICE = 500f;

	//Varijable za animaciju 0
	private bool[] animacija0UToku = new bool[40];
	/// <summary>
	/// Per-item phase 1 and phase 2 running flags, indexed by item slot.
	/// </summary>
	private bool[] animacija1UToku = new bool[40];
	private bool[] animacija2UToku = new bool[40];
	/// <summary>
	/// Elapsed time of each item's phases, plus the phase 0 alpha.
	/// </summary>
	private float[] timeOfAnimation0 = new float[40];
	private float[] timeOfAnimation1 = new float[40];
	private float[] timeOfAnimation2 = new float[40];
	private float[] alphaAnimation0 = new float[40];
	/// <summary>
	/// Total times for the three per-item animation phases, matched to timeOfAnimation0, 1 and 2.
	/// </summary>
	private float UKUPNO_VREME_ANIMIRANJA_0 = 0.05f;
	private float UKUPNO_VREME_ANIMIRANJA_1 = 0.8f;
	private float UKUPNO_VREME_ANIMIRANJA_2 = 1f;
	/// <summary>
	/// Factor 2 for phase 1.
	/// </summary>
	private float PROCENAT_UVECANJA_ANIMACIJA_1 = 2f;

	/// <summary>
	/// Zoom of the main scene.
	/// </summary>
	public float vrednostZumiranja = 1f;
	/// <summary>
	/// Zoom of the hidden location. UgasiSkrivenuKameru sets it back to 1 and applies it as the
	/// hidden background's localScale.
	/// </summary>
	public float vrednostZumiranjaSkrivenaLokacija = 1f;

	/// <summary>
	/// Target positions of the 300 score stars. Every 300-entry array shares this index with
	/// zvezdicaScore.
	/// </summary>
	private float[] krajnjaPozicijaZvezdiceIzScoreKoordinataX = new float[300];
	private float[] krajnjaPozicijaZvezdiceIzScoreKoordinataY = new float[300];

	/// <summary>
	/// Current position, alpha, timer and running flag of each score star.
	/// </summary>
	private float[] trenutnaPozicijaZvezdiceIzScoreKoordinataX = new float[300];
	private float[] trenutnaPozicijaZvezdiceIzScoreKoordinataY = new float[300];
	private float[] alphaZvezdiceIzScore = new float[300];
	private float[] timeOfAnimationZvezdicaIzScore = new float[300];
	private bool[] animacijaUTokuScoreLevelCompleted = new bool[300];

	/// <summary>
	/// Target positions of the 1000 time stars. Every 1000-entry array shares this index with
	/// zvezdicaTime.
	/// </summary>
	private float[] krajnjaPozicijaZvezdiceIzTimeKoordinataX = new float[1000];
	private float[] krajnjaPozicijaZvezdiceIzTimeKoordinataY = new float[1000];

	/// <summary>
	/// Current position, alpha, timer and running flag of each time star.
	/// </summary>
	private float[] trenutnaPozicijaZvezdiceIzTimeKoordinataX = new float[1000];
	private float[] trenutnaPozicijaZvezdiceIzTimeKoordinataY = new float[1000];
	private float[] alphaZvezdiceIzTime = new float[1000];
	private float[] timeOfAnimationZvezdicaIzTime = new float[1000];
	private bool[] animacijaUTokuTimeLevelCompleted = new bool[1000];

	//Promenljive koje cuvaju koliko poena svaka zvezdica donosi
	private int[] brojPoenaKojiPrebacujemoUFrame = new int[20000];

	//Promenljive koje cuvaju da skriptu vraca da sacekaju dok ne zavrsi animacija poena 
	//i tek onda rade svoj posao
	private bool[] uTokuVremeZaCekanjeZaPrikazPoena = new bool[20000];
	/// <summary>
	/// Waiting time for each entry, parallel to uTokuVremeZaCekanjeZaPrikazPoena.
	/// </summary>
	private float[] vremeCekanjaZaPrikazPoena = new float[20000];

	/// <summary>
	/// Two GameObject references per item slot, predmeti and predmetiCeli, under the shared item
	/// index.
	/// </summary>
	private GameObject[] predmeti = new GameObject[40];
	private GameObject[] predmetiCeli = new GameObject[40];

	/// <summary>
	/// The six name boards, parallel to ispisPredmeta and the board animation arrays.
	/// </summary>
	private GameObject[] podlogaZaPrikazPredmeta = new GameObject[6];

	//OKTOBAR 2016  DODATAK

	private GameObject[] zvezdicaZaHint = new GameObject[8];
	/// <summary>
	/// Second set of eight hint stars, parallel to zvezdicaZaHint.
	/// </summary>
	private GameObject[] zvezdicaZaHintSkriveneLokacije = new GameObject[8];

	/// <summary>
	/// One krugZaVaranje object per item slot, and one per heart and per anchor below.
	/// </summary>
	private GameObject[] krugZaVaranje = new GameObject[40];
	private GameObject[] krugZaVaranjeSrce = new GameObject[3];
	private GameObject[] krugZaVaranjeSidro = new GameObject[3];
	/// <summary>
	/// Objects of the 30 port stars animated by the ZVEZDICA_PORTA arrays.
	/// </summary>
	private GameObject[] zvezdiceZaPortDoSkrivenePozadine = new GameObject[30];

	/// <summary>
	/// Points texts per item slot, for the main scene and for the hidden location.
	/// </summary>
	private GameObject[] prikazPoena = new GameObject[40];
	private GameObject[] prikazPoenaSkrivenaLokacija = new GameObject[40];

	/// <summary>
	/// The 4000 item point-star objects, one set for each scene.
	/// </summary>
	private GameObject[] prikazZvezdicaPoen = new GameObject[4000];
	private GameObject[] prikazZvezdicaPoenSkrivenaLokacija = new GameObject[4000];

	/// <summary>
	/// Heart and anchor objects in pairs, three of each, indexed like the heart and anchor arrays.
	/// </summary>
	private GameObject[] srce = new GameObject[3];
	private GameObject[] srceCelo = new GameObject[3];
	private GameObject[] sidro = new GameObject[3];
	private GameObject[] sidroCelo = new GameObject[3];
	/// <summary>
	/// Three anchor markers, one per ship in brodovi.
	/// </summary>
	private GameObject[] prikazSidraZaBrodove = new GameObject[3];
	/// <summary>
	/// The nine animals animated by the animacija Zivotinja flags.
	/// </summary>
	private GameObject[] zivotinje = new GameObject[9];
	private GameObject[] brodovi = new GameObject[3];

	/// <summary>
	/// Points texts and star pools for hearts and anchors, indexed like their float arrays.
	/// </summary>
	private GameObject[] prikazPoenaSrce = new GameObject[3];
	private GameObject[] prikazZvezdicaPoenSrce = new GameObject[600];
	private GameObject[] prikazPoenaSidro = new GameObject[3];
	private GameObject[] prikazZvezdicaPoenSidro = new GameObject[600];

	/// <summary>
	/// Objects for the score and time star pools.
	/// </summary>
	private GameObject[] zvezdicaScore = new GameObject[300];
	private GameObject[] zvezdicaTime = new GameObject[1000];

	//POJAVLJIVANJE PRAZNOG PORTAAAAA
	private float[] PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X = new float[10];
	/// <summary>
	/// A separate set of 10 port stars with the pp prefix. Every array in this block uses index
	/// 0..9, and each star has its own start delay in
	/// ppVremeDoPocetkaAnimiranjaZvezdiceSkrivenePozadine.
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
	/// <summary>
	/// Running flag per pp star.
	/// </summary>
	private bool[] ppAnimiranjeUTokuZvezdiceSkrivenePozadine = new bool[10];
	/// <summary>
	/// Delay before each pp star starts.
	/// </summary>
	private float[] ppVremeDoPocetkaAnimiranjaZvezdiceSkrivenePozadine = new float[10];
	/// <summary>
	/// Objects of the 10 pp stars.
	/// </summary>
	private GameObject[] ppZvezdiceZaPortDoSkrivenePozadine = new GameObject[10];


	/// <summary>
	/// Animal album data: 180 entries sharing one index across names, found flags, integer
	/// positions and the two object arrays.
	/// </summary>
	private string[] imenaZivotinja = new string[180];
	private bool[] zivotinjaJeNadjena = new bool[180];
	private int[] pozicijaZivotinjeX = new int[180];
	private int[] pozicijaZivotinjeY = new int[180];
	/// <summary>
	/// Album object and its silhouette for each animal entry.
	/// </summary>
	private GameObject[] zivotinjeAlbum = new GameObject[180];
	private GameObject[] zivotinjeAlbumSilueta = new GameObject[180];
	
	/// <summary>
	/// Eighteen text fields for animal names.
	/// </summary>
	public UnityEngine.UI.Text[] ispisImenaZivotinja = new UnityEngine.UI.Text[18];


	/// <summary>
	/// Ship album data: 60 entries sharing one index in the same layout as the animal album.
	/// </summary>
	private string[] imenaBrodova = new string[60];
	private bool[] brodJeNadjen = new bool[60];
	private int[] pozicijaBrodaX = new int[60];
	private int[] pozicijaBrodaY = new int[60];
	/// <summary>
	/// Album object and its silhouette for each ship entry.
	/// </summary>
	private GameObject[] brodoviAlbum = new GameObject[60];
	private GameObject[] brodoviAlbumSilueta = new GameObject[60];
	
	
	/// <summary>
	/// Twelve text fields for ship names.
	/// </summary>
	public UnityEngine.UI.Text[] ispisImenaBrodova = new UnityEngine.UI.Text[12];
	
	
	
	/// <summary>
	/// Ten menu text fields for the main scene.
	/// </summary>
	public UnityEngine.UI.Text[] textUMeniju = new UnityEngine.UI.Text[10];

	/// <summary>
	/// Ten menu text fields for the hidden location.
	/// </summary>
	public UnityEngine.UI.Text[] textUMenijuSkrivenaLokacija = new UnityEngine.UI.Text[10];













	/// <summary>
	/// Stores the level number. Levels 17, 53 and 95 also set play time to 780, 540 and 360 seconds
	/// and tekucePojavljivanjeNivoa to 1, 2 and 3; for example, 53 gives 540 s, nine minutes, and
	/// index 2. Any other number changes only brojLevela, and time and index keep their earlier
	/// values. The values are distinct, so at most one branch matches.
	/// </summary>
	public void PostaviBrojLevelaIPreostaloVreme(int brLevela)
	{
		brojLevela = brLevela;
		//Sve dok je u menijima da je 15 minuta vreme, ali kada se krene unutar
		//nekog od timed levela, tek onda se promeni na 13 minuta
		if(brojLevela == 17)
		{
			UKUPNO_VREME_IGRANJA_TIMED_MODE = 780;

			tekucePojavljivanjeNivoa = 1;
		}
		if(brojLevela == 53)
		{
			UKUPNO_VREME_IGRANJA_TIMED_MODE = 540;
			tekucePojavljivanjeNivoa = 2;
		}
		if(brojLevela == 95)
		{
			UKUPNO_VREME_IGRANJA_TIMED_MODE = 360;
			tekucePojavljivanjeNivoa = 3;
		}
	}
	/// <summary>
	/// Returns true while tekucePojavljivanjeNivoa is below 3 and false from 3 up. Since the index
	/// starts at 1, this is true before any level is set, and it turns false after level 95.
	/// </summary>
	public bool DaLiImaSlike()
	{
		bool postojanjeSlika = false;

		if(tekucePojavljivanjeNivoa >= 3)
		{
			postojanjeSlika = false;
		}
		else
		{
			postojanjeSlika = true;
		}

		return postojanjeSlika;
	}
	/// <summary>
	/// The resets have to run before GamePlayUcitaj, so loading starts from cleared flags and
	/// timers. The camera is set up only after that.
	/// </summary>
	public void InitLevel()
	{
		InicijalizujPromenljiveZaHint();
		InicijalizujPromenljiveZaAnimaciju();
		InicijalizujPromenljiveZaPoene();
		InicijalizujPromenljiveZaZvezdicePortaSkrivenePozadine();
		InicijalizujPromenljiveZaTabluSaNatipsom();

		GamePlayUcitaj();

		//PORATAL DO SKRIVENE POZADINE
		trenutnaPozicijaXKamereZaSkrivenuPozadinu = POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU;
		trenutnaPozicijaYKamereZaSkrivenuPozadinu = 0f;

		// Size 384 makes the view 768 units tall. The camera sits at z -10, in front of the plane
		// at z 0.
		kameraZaSkrivenuPozadinu.orthographicSize = 384f;
		kameraZaSkrivenuPozadinu.transform.localPosition = new Vector3(POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, 
		                                                               0f, -10);
		
		// Viewport X in 0..1: the port X plus the hidden background's width, divided by the screen
		// width.
		float rectX = (PORT_DO_SKRIVENE_POZADINE_KOORDINATA_X + SIRINA_SKRIVENE_POZADINE) / SIRINA_EKRANA;

		float koef = 576f;
		// Viewport Y in 0..1: the port Y plus 576, divided by the screen height.
		float rectY = (PORT_DO_SKRIVENE_POZADINE_KOORDINATA_Y+koef) /VISINA_EKRANA;
		// Width and height of 0 shrink the viewport to a single point, so the camera shows nothing
		// until the rect is set again.
		kameraZaSkrivenuPozadinu.rect = new Rect(rectX,
		                                rectY,
		                                0f,
		                                0f);

		// The matrix is copied, changed and assigned back because projectionMatrix is a property.
		// Unity keeps an assigned matrix until ResetProjectionMatrix is called.
		Matrix4x4 m = kameraZaSkrivenuPozadinu.projectionMatrix;

		// For an orthographic matrix m00 = 2/width, so 0.001953125 = 2/1024 fixes the horizontal
		// span at 1024 units. With the 768-unit height this gives a 4:3 view that does not depend
		// on the zero-size rect's aspect.
		m.m00 = 0.001953125f;
		
		kameraZaSkrivenuPozadinu.projectionMatrix = m;
	}

	/// <summary>
	/// Collapses the viewport the same way InitLevel does, but leaves the projection matrix
	/// unchanged. It also switches the hidden background off and puts its pan and zoom back to
	/// their starting values.
	/// </summary>
	public void UgasiSkrivenuKameru()
	{

		kameraZaSkrivenuPozadinu.orthographicSize = 384f;
		kameraZaSkrivenuPozadinu.transform.localPosition = new Vector3(POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, 
		                                                               0f, -10);
		
		float rectX = (PORT_DO_SKRIVENE_POZADINE_KOORDINATA_X + SIRINA_SKRIVENE_POZADINE) / SIRINA_EKRANA;
		float koef = 576f;
		float rectY = (PORT_DO_SKRIVENE_POZADINE_KOORDINATA_Y+koef) /VISINA_EKRANA;
		kameraZaSkrivenuPozadinu.rect = new Rect(rectX,
		                                         rectY,
		                                         0f,
		                                         0f);

		// The centre and zoom must be reset before the two transform writes below, because those
		// writes read them.
		skrivenaPozadinaAktivna = false;
		skrivenaPozadinaCentarXOsa = 0f;
		skrivenaPozadinaCentarYOsa = 0f;
		vrednostZumiranjaSkrivenaLokacija = 1f;
		// With the centre at 0, the background sits exactly at the camera's X offset.
		skrivenaPozadina.transform.localPosition = new Vector3(skrivenaPozadinaCentarXOsa + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, 
		                                                       skrivenaPozadinaCentarYOsa, 0f);
		
		skrivenaPozadina.transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1f);
	}

	//Promenljive za hint
	public void InicijalizujPromenljiveZaHint()
	{	
		// -100 lies outside every item index, so no item is selected for the hint.
		redniBrojPredmetaNaKojiPokazujeHint = -100;
		trenutnoVremePunjenjaHint = UKUPNO_VREME_PUNJENJA_HINT; //Ovako kada pokrenemo nivo moze da se koristi odmah

		// Stops all three phases for each of the eight hint stars.
		for(int i=0;i<8;i++)
		{
			animacija1HintUToku[i] = false;
			animacija2HintUToku[i] = false;
			animacija3HintUToku[i] = false;
		}
		
		for(int i=0;i<8;i++)
		{
			// All eight stars start stacked at (-923, -486).
			trenutnaPozicijaXZvezdiceZaHint[i] = -923f;

			// Alpha falls by 0.08 per star: star 0 has 1, star 3 has 0.76, star 7 has 0.44.
			float koefAlpha = (float)i*0.08f;
			trenutnaPozicijaYZvezdiceZaHint[i] = -486f;
			alphaZvezdiceZaHint[i] = 1f-koefAlpha;


		} 

		// Sizes shrink from the first star, and the last three stay at 0.3.
		sizeZvezdiceZaHint[0] = 0.9f;
		sizeZvezdiceZaHint[1] = 0.7f;
		sizeZvezdiceZaHint[2] = 0.5f;
		sizeZvezdiceZaHint[3] = 0.4f;
		sizeZvezdiceZaHint[4] = 0.35f;
		sizeZvezdiceZaHint[5] = 0.3f;
		sizeZvezdiceZaHint[6] = 0.3f;
		sizeZvezdiceZaHint[7] = 0.3f;	

		// Phase timers and the total hint timer restart from 0.
		for(int i=0;i<8;i++)
		{
			timeOfAnimationHint1[i] = 0f;
			timeOfAnimationHint2[i] = 0f;
			timeOfAnimationHint3[i] = 0f;
		}

		timeOfAnimationHintTotal = 0f;

		// Shows slikaZaHint again.
		slikaZaHint.SetActive(true);
	}
	
	/// <summary>
	/// Clears running flags and elapsed times for the items, hearts, anchors, animals and ships, so
	/// no animation carries over between levels.
	/// </summary>
	public void InicijalizujPromenljiveZaAnimaciju()
	{
		// Every phase flag for the 40 item slots is cleared.
		for(int i=0;i<40;i++)
		{
			animacija0UToku[i] = false;
			animacija1UToku[i] = false;
			animacija2UToku[i] = false;
		}
		
		// Timers and phase 0 alpha of each item go back to 0.
		for(int i=0;i<40;i++)
		{	
			timeOfAnimation0[i] = 0f;
			timeOfAnimation1[i] = 0f;
			timeOfAnimation2[i] = 0f;
			alphaAnimation0[i] = 0f;
		}


		//Animacija za predmet srce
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
			alphaAnimation0Srce[i] = 0f;
		}

		//Animacija za predmet sidro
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
			alphaAnimation0Sidra[i] = 0f;
		}

		// Animal phases are numbered 1..3, unlike the 0..2 item phases.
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

		// Ships use single flags and timers rather than per-ship arrays.
		animacija1BrodovaUToku = false;
		animacija2BrodovaUToku = false;
		animacija3BrodovaUToku = false;
		
		timeOfAnimation1Brodova = 0f;
		timeOfAnimation2Brodova = 0f;
		timeOfAnimation3Brodova = 0f;
	}
	//Promenljive za animaciju
	public void InicijalizujPromenljiveZaPoene()
	{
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
		
		// Clears only the first BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU star timers. That
		// constant must stay at or below 4000, or the loop goes past the end of the array.
		for(int i=0;i<BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU;i++)
		{	
			timeOfAnimationZvezdicaPoen[i] = 0f;
		}
		
		// Spawn timing for all 40 item slots.
		for(int i=0;i<40;i++)
		{	
			timeOfAnimationZvezdicaPoenVremeDoSledeceZvezdice[i] = 0f;
			timeOfAnimationZvezdicaPoenProtekloVremeOdIspustanjaPrethodneZvezdice[i] = 0f;
		}

		//Za predmet srce
		for(int i=0;i<3;i++)
		{
			animacijaUTokuPoeniSrce[i] = false;
		}
		
		for(int i=0;i<3;i++)
		{	
			timeOfAnimationPoeniSrce[i] = 0f;
		}
		
		// All 600 heart star timers are cleared.
		for(int i=0;i<600;i++)
		{	
			timeOfAnimationZvezdicaPoenSrce[i] = 0f;
		}
		
		// Loops over six entries because the heart spawn timing arrays hold six, not three.
		for(int i=0;i<6;i++)
		{	
			timeOfAnimationZvezdicaPoenSrceVremeDoSledeceZvezdice[i] = 0f;
			timeOfAnimationZvezdicaPoenSrceProtekloVremeOdIspustanjaPrethodneZvezdice[i] = 0f;
		}

		//Za predmet sidro
		for(int i=0;i<3;i++)
		{
			animacijaUTokuPoeniSidro[i] = false;
		}
		
		for(int i=0;i<3;i++)
		{	
			timeOfAnimationPoeniSidro[i] = 0f;
		}
		
		// All 600 anchor star timers are cleared.
		for(int i=0;i<600;i++)
		{	
			timeOfAnimationZvezdicaPoenSidro[i] = 0f;
		}
		
		// Six entries, matching the size of the anchor spawn timing arrays.
		for(int i=0;i<6;i++)
		{	
			timeOfAnimationZvezdicaPoenSidroVremeDoSledeceZvezdice[i] = 0f;
			timeOfAnimationZvezdicaPoenSidroProtekloVremeOdIspustanjaPrethodneZvezdice[i] = 0f;
		}
	}
}
