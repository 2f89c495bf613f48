/*
 * Runs the level-select map screen as a state machine in Update, keyed by stanjeMape. PokreniMapu
 * loads the chosen player's progress file, sets up the map and starts a fade-in. In state 2 clicks
 * either select a level, press Play, open the exit prompt or open one of three albums, and each of
 * these has its own fade-in, interaction and fade-out states. Play chooses one of four routes:
 * skipping the level in the file, a saved-game dialog, a one-time explanation dialog, or a direct
 * launch. A launch ends by sending a message to the scene object named after the class that runs
 * the level. The hover and click helpers all read the hits array, which UzmiPogotkeMisa refills at
 * the start of each active frame, so they must run after it.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class Mapa : MonoBehaviour
{
    /// <summary>
    /// Colliders under the mouse for the current frame, filled by UzmiPogotkeMisa before any state
    /// in Update runs; OsvetliIspodMisa and PritisnutoIspodMisa only read it.
    /// </summary>
    RaycastHit2D[] hits;

	public UnityEngine.UI.Image [] images;

	public GameObject slikaZaIspisScore;
	public UnityEngine.UI.Text ispisScoreGame;
	/// <summary>
	/// Set back to 0 on every entry to the map in PokreniMapu, just before
	/// IzracunajIPostaviBrojBodova runs for the loaded player.
	/// </summary>
	int ukupanBrojBodovaGame;

	//static
	public static string docpath;

	//koordinate tekstura u mapi
	public const int VISINA_EKRANA = 1152;
	public const int UKUPAN_BROJ_SLIKA_MAPE   = 4;
	public const int UKUPAN_BROJ_NIVOA        = 120;
	public const int UKUPAN_BROJ_LEVELA_U_MAPI = 60;
	/// <summary>
	/// Upper bound on the level button codes accepted in state 2: a click result from 0 to 119 is
	/// taken as a level index, while codes from 201 up are other buttons.
	/// </summary>
	public const int BROJ_NIVOA = 120;

	//podaci o aktivnom igracu
	public int currentPlayerIndexAktivnogIgraca;
	public int currentPlayerMaksimalniOdigraniLevel;
	public int currentPlayerPoslednjiOdigraniLevelIliMiniGame;
	public int currentPlayerPoslednjiSnimljeniLevel;
	/// <summary>
	/// Zero-based index of the selected level; PritisnutPlay, PokreniIzabraniLevel and state 12 all
	/// add 1 to get the level number, so index 0 is level 1.
	/// </summary>
	public int currentPlayerIzabraniLevel;
	/// <summary>
	/// The three star arrays hold one entry per level index, 120 in all, matching
	/// UKUPAN_BROJ_NIVOA.
	/// </summary>
	public int [] currentPlayerBrojZvezdicaZavrsenNivo            = new int[UKUPAN_BROJ_NIVOA];
	public int [] currentPlayerBrojZvezdicaNadjenaSvaSrca         = new int[UKUPAN_BROJ_NIVOA];
	public int [] currentPlayerBrojZvezdicaNadjenaSvaSidra        = new int[UKUPAN_BROJ_NIVOA];

	//pozicije podataka u fajlu igraca
	public const int POZ_FILE_maksimalni_odigrani_nivo_LEVO_CIFRA = 20;
	/// <summary>
	/// Occupies characters 23 to 25; PreskociLevel writes 000 here and also zeroes characters 26 to
	/// 32.
	/// </summary>
	public const int POZ_FILE_POSLEDNJI_SNIMLJENI_LEVEL_LEVO_CIFRA = 23;
	/// <summary>
	/// Occupies characters 41 to 43, so any file passed to ProcitajBroj or UpisiBroj through these
	/// fields must be at least 44 characters long.
	/// </summary>
	public const int POZ_FILE_POSLEDNJI_ODIGRANI_LEVEL_ILI_MINIGAME_LEVO_CIFRA = 41;
	public const int POZ_FILE_BROJ_ZVEZDICA_NIVO_OSNOVA = 200;

	public const int BROJ_PIXELA_U_SEKUNDI = 1000;

	private int mapaPozicijaXExit = -964;
	private int mapaPozicijaYExit = 516;
	private const int MAPA_UDALJENOST_OD_IVICA_EXIT = 120;

	//indeksi spriteova dugmadi
	public const int MAPA_EXIT_UNSELECTED = 0;
	public const int MAPA_EXIT_SELECTED = 1;
	public const int MAPA_NIVO_GOLD_UNSELECTED = 1;
	public const int MAPA_NIVO_GOLD_SELECTED = 2;
	public const int MAPA_NIVO_WATER_UNSELECTED = 4;
	public const int MAPA_NIVO_WATER_SELECTED = 5;
	public const int ENABLED_BUTTONS_UNSELECTED = 0;
	public const int ENABLED_BUTTONS_SELECTED = 1;

	//koordinate pozadina
	public int [] koordinataXMape = new int[UKUPAN_BROJ_SLIKA_MAPE];
	public int [] koordinataYMape = new int[UKUPAN_BROJ_SLIKA_MAPE];

	//koordinate nivoa
	public int [] koordinataXNivo = new int[UKUPAN_BROJ_NIVOA];
	public int [] koordinataYNivo = new int[UKUPAN_BROJ_NIVOA];

	//podloga za dugmad
    public const float POZICIJA_X_PODLOGA_ZA_DUGMAD =    0f;
    public const float POZICIJA_Y_PODLOGA_ZA_DUGMAD = -450.5f;

    //pozicije dugmadi
    public const int POZICIJA_X_PLAY = 0;
    /// <summary>
    /// Play sits half a unit above the button bar row at -450.5, where the other bar buttons sit.
    /// </summary>
    public const int POZICIJA_Y_PLAY = -450;
	
    public const float POZICIJA_X_MENI_ZA_ZIVOTINJE = -789f;
    public const float POZICIJA_Y_MENI_ZA_ZIVOTINJE = -450.5f;

    public const float POZICIJA_X_MENI_ZA_BRODOVE = -409f;
    public const float POZICIJA_Y_MENI_ZA_BRODOVE = -450.5f;

    public const float POZICIJA_X_MENI_ZA_SLIKE = 409f;
    public const float POZICIJA_Y_MENI_ZA_SLIKE = -450.5f;

    public const int POZICIJA_X_CONTINUE = 0;
    public const int POZICIJA_Y_CONTINUE = -170;

    public const int POZICIJA_X_RESTART = 0;
    public const int POZICIJA_Y_RESTART = -300;

	//pomeraj zvezdica i cekmarka u odnosu na osu nivoa
	public const int POMERAJ_ZVEZDICA_1_X_OSA = -40;
	public const int POMERAJ_ZVEZDICA_1_Y_OSA = 53;
	public const int POMERAJ_ZVEZDICA_2_X_OSA = 0;
	public const int POMERAJ_ZVEZDICA_2_Y_OSA = 61;
	public const int POMERAJ_ZVEZDICA_3_X_OSA = 40;
	public const int POMERAJ_ZVEZDICA_3_Y_OSA = 53;
	public const int POMERAJ_CHECKMARK_X_OSA = 0;
	public const int POMERAJ_CHECKMARK_Y_OSA = 63;
	public const int POMERAJ_MARY_X_OSA = 0;
	public const int POMERAJ_MARY_Y_OSA = 80;

	//pomeraj broja levela u odnosuna osu broja leveal u mapi
	public const int POMERAJ_Y_BROJ_LEVRLA_U_MAPI = 8;

    public const int NE_PRIKAZUJEMO_LEVEL_KADA_JE_KOORDINATA_Y_MANJA_OD_OVE_VREDNOSTI = -380;
    public const int KOORDINATA_Y_MAPA_MAX_VREDNOST = 428;
    public const int KOORDINATA_Y_MAPA_MIN_VREDNOST = 428;
	
	public int pomerajYOsa;
	public int levelUFokusu;
	public int koordinataXLevelaUFokusu;
	public int koordinataYLevelaUFokusu;
	public int koordinataXAktivniNivo;
	public int koordinataYAktivniNivo;

	public int koordinataXMapaMary;
	public int koordinataYMapaMary;

    public const float UKUPNO_VREME_ANIMACIJE = 0.25f;
    public const float UBRZANJE_PULSIRANJA = 10;
	public float timeOfAnimation;
    public float timeOfPulsiranja;

    public const float MAX_OSVETLJENJE = 1f;
	public const float MIN_OSVETLJENJE = 0.5f;

	public float timeOfAnimationProgresaIgraca;

	//podloga za pod meni
	public const float MAX_OSVETLJENJE_PODMENI = 1f;
	public const float MIN_OSVETLJENJE_PODMENI = 0f;
	private const int POD_MENI_EXIT_POZICIJA_X_POZADINA =   0;
	private const int POD_MENI_EXIT_POZICIJA_Y_POZADINA =   0;
	private const int POD_MENI_EXIT_POZICIJA_X_YES      =-256;
	private const int POD_MENI_EXIT_POZICIJA_Y_YES      =-110;
	private const int POD_MENI_EXIT_POZICIJA_X_NO       = 256;
	private const int POD_MENI_EXIT_POZICIJA_Y_NO       =-110;
	private const float POD_MENI_EXIT_MENI_NASLOV_KOORDINATA_X = 0;
	private const float POD_MENI_EXIT_MENI_NASLOV_KOORDINATA_Y = 120f;
	private float podMeniExitTimeOfAnimation;
	private const float POD_MENI_EXIT_UKUPNO_VREME_ANIMACIJE = 0.25f;
	private const float PODMENI_EXIT_VREME_FADE_IN_TRAJANJA = 0.25f;
	private const float MAPA_COLOR_ZATAMNJENO = 0.5f;
	private const float FORMUALARI_COLOR_PO_DOLASKU = 1f;
	private const float FORMUALARI_START_ALPHA_VALUE = 0f;
	private const float FORMUALARI_COLOR_PRED_ODLAZAK = 0f;
	/// <summary>
	/// Sentinel for nothing pressed, passed to PritisnutoIspodMisa in state 21; its value of -10
	/// matches the sentinel used in the map, saved-game and album states.
	/// </summary>
	private const int BROJ_PODMENIJA_EXIT = 10;
	private const int ZBUFLAYER_NEAR = 2;
	private const int MENU_NE_IDE_U_PRITISKE_DUGMETA = -10;
	/// <summary>
	/// State 21 accepts only these two codes: 1 sets izlazakUMeni and leads to the map fade-out
	/// toward the menu, and 2 returns to state 2.
	/// </summary>
	private const int EXIT_IZ_APLIKACIJE = 1;
	private const int NE_IZLAZI_IZ_APLIKACIJE = 2;
	
	public GameObject [] mustraMapaPozadina;
	public GameObject mustraMapaPodlogaZaDugmad;
	public GameObject [] mustraMapaExit;
	public GameObject [] mustraMeniZaZivotinje;
	public GameObject [] mustraMeniZaBrodove;
	public GameObject [] mustraMeniZaSlike;
	
	public GameObject [] mustraPlay;
	public GameObject [] mustraMapaNivo;
	public GameObject [] mustraMapaAktivniNivo;
	public GameObject mustraMapaZvezdica1;
	public GameObject mustraMapaZvezdica2;
	public GameObject mustraMapaZvezdica3;
	public GameObject mustraMapaCheckmark;
	public GameObject mustraMapaPozadinaProgresIgraca;
	public GameObject [] mustraMapaContinue;
	public GameObject [] mustraMapaRestart;
	
	public GameObject [] mustraBrojLevelaUMapi;
	
	public GameObject mustraPodMeniExitPozadina;
	public GameObject[] mustraPodMeniExitYes;
	public GameObject[] mustraPodMeniExitNo;
	
	private GameObject [] mapaPozadina       = new GameObject[UKUPAN_BROJ_SLIKA_MAPE];
	private GameObject mapaPodlogaZaDugmad;
	private GameObject mapaExit;
	private GameObject [] mapaNivo           = new GameObject[UKUPAN_BROJ_NIVOA];
	private GameObject mapaAktivniNivo;
	
	private GameObject [] zvezdica1          = new GameObject[UKUPAN_BROJ_NIVOA];
	private GameObject [] zvezdica2          = new GameObject[UKUPAN_BROJ_NIVOA];
	private GameObject [] zvezdica3          = new GameObject[UKUPAN_BROJ_NIVOA];
	private GameObject [] checkmark          = new GameObject[UKUPAN_BROJ_NIVOA];
	private GameObject [] brojLevelaUMapi    = new GameObject[UKUPAN_BROJ_NIVOA];
	
	private GameObject mapaPlay;
	
	private GameObject meniZaZivotinje;
	private GameObject meniZaBrodove;
	private GameObject meniZaSlike;
	private GameObject mapaPozadinaProgresIgraca;
	private GameObject mapaContinue;
	private GameObject mapaRestart;
	
	private GameObject podMeniExitPozadina;
	private GameObject podMeniExitYes;
	private GameObject podMeniExitNo;


	public GameObject slikaZaMenijeULevelu;
	private const int UKUPAN_BROJ_REDOVA_U_MENIJU = 10;
	private const float MAPA_MENI_NASLOV_KOORDINATA_X = 0f;
	private const float MAPA_MENI_NASLOV_KOORDINATA_Y = 310f;
	private const float MAPA_MENI_PRVI_RED_KOORDINATA_X = 0f;
	private const float MAPA_MENI_PRVI_RED_KOORDINATA_Y = 200f;
	private const float MAPA_MENI_DRUGI_RED_KOORDINATA_X = 0f;
	private const float MAPA_MENI_DRUGI_RED_KOORDINATA_Y = 140f;
	private const float MAPA_MENI_TRECI_RED_KOORDINATA_X = 0f;
	private const float MAPA_MENI_TRECI_RED_KOORDINATA_Y = 40f;
	private const float MAPA_MENI_CETVRTI_RED_KOORDINATA_X = 0f;
	private const float MAPA_MENI_CETVRTI_RED_KOORDINATA_Y = -20f;
	
	public UnityEngine.UI.Text [] textUMeniju = new UnityEngine.UI.Text[UKUPAN_BROJ_REDOVA_U_MENIJU];

    //deo za ispis zivotinja

	private const float SIRINA_ZA_ISPIS_IMENA_ZIVOTINJE = 330f; //max širina za ispis imena životinje
	private const float PROSECNA_SIRINA_SLOVA = 20f;
	
	//koordinate strelica
	private const int ZIVOTINJE_STRELICA_PREVIOUS_POZICIJA_X =  -870;
	private const int ZIVOTINJE_STRELICA_PREVIOUS_POZICIJA_Y =     0;
	private const int ZIVOTINJE_STRELICA_NEXT_POZICIJA_X     =   870;
	private const int ZIVOTINJE_STRELICA_NEXT_POZICIJA_Y     =     0;
	private const int ZIVOTINJE_BACK_POZICIJA_X              =    -5;
	private const int ZIVOTINJE_BACK_POZICIJA_Y              =  -500;
	/// <summary>
	/// 180 animals shown 18 per page give exactly 10 pages, the value of BROJ_LISTOVA_ZIVOTINJA.
	/// </summary>
	private const int UKUPAN_BROJ_ZIVOTINJA = 180;
	private const int BROJ_ZIVOTINJA_PO_STRANICI = 18;
	private const int BROJ_LISTOVA_ZIVOTINJA = 10;
	private const int POMERAJ_IMENA_ZIVOTINJE_X = 0;
	private const int POMERAJ_IMENA_ZIVOTINJE_Y = -140;
	private const int BROJ_FORMULARA_ZA_ZIVOTINJICE_I_BRODOVE = 10;
	private string [] imenaZivotinja = new string[UKUPAN_BROJ_ZIVOTINJA];
	private bool [] zivotinjaJeNadjena = new bool[UKUPAN_BROJ_ZIVOTINJA];
	private const float UVECANJE_ZIVOTINJE = 1f;
	/// <summary>
	/// Eighteen animal slots per page: slots 0 to 8 form a 3 by 3 grid on the left (x -700, -450,
	/// -200) and slots 9 to 17 form one on the right (x 190, 440, 690), with rows at y 340, 40 and
	/// -260.
	/// </summary>
	private const int POZ_X_Z0  = -700;
	private const int POZ_Y_Z0  = 340;
	private const int POZ_X_Z1  = -450;
	private const int POZ_Y_Z1  = 340;
	private const int POZ_X_Z2  = -200;
	private const int POZ_Y_Z2  = 340;
	private const int POZ_X_Z3  = -700;
	private const int POZ_Y_Z3  =  40;
	private const int POZ_X_Z4  = -450;
	private const int POZ_Y_Z4  =  40;
	private const int POZ_X_Z5  = -200;
	private const int POZ_Y_Z5  =  40;
	private const int POZ_X_Z6  = -700;
	private const int POZ_Y_Z6  = -260;
	private const int POZ_X_Z7  = -450;
	private const int POZ_Y_Z7  = -260;
	private const int POZ_X_Z8  = -200;
	private const int POZ_Y_Z8  = -260;
	private const int POZ_X_Z9  =  190;
	private const int POZ_Y_Z9  =  340;
	private const int POZ_X_Z10 =  440;
	private const int POZ_Y_Z10 =  340;
	private const int POZ_X_Z11 =  690;
	private const int POZ_Y_Z11 =  340;
	private const int POZ_X_Z12 =  190;
	private const int POZ_Y_Z12 =   40;
	private const int POZ_X_Z13 =  440;
	private const int POZ_Y_Z13 =   40;
	private const int POZ_X_Z14 =  690;
	private const int POZ_Y_Z14 =   40;
	private const int POZ_X_Z15 =  190;
	private const int POZ_Y_Z15 = -260;
	private const int POZ_X_Z16 =  440;
	private const int POZ_Y_Z16 = -260;
	private const int POZ_X_Z17 =  690;
	private const int POZ_Y_Z17 = -260;
	
	private int aktivnaStranicaZivotinje;
	private float timeOfAnimationPrikazZivotinja;
	
	public GameObject mustraPodlogaZaPrikazZivotinja;
	public GameObject [] mustraZivotinjeStrelicaPrevious;
	public GameObject [] mustraZivotinjeStrelicaNext;
	public GameObject [] mustraZivotinjeBack;
	public GameObject [] mustraZivotinja;
	public GameObject [] mustraZivotinjaSilueta;
	
	private GameObject podlogaZaPrikazZivotinja;
	private GameObject zivotinjeStrelicaPrevious;
	private GameObject zivotinjeStrelicaNext;
	private GameObject zivotinjeBack;
	private GameObject [] zivotinja       = new GameObject[UKUPAN_BROJ_ZIVOTINJA];
	private GameObject [] zivotinjaSilueta= new GameObject[UKUPAN_BROJ_ZIVOTINJA];
	
	public GameObject slikaZaIspisImenaZivotinja;
	public UnityEngine.UI.Text [] ispisImenaZivotinja = new UnityEngine.UI.Text[BROJ_ZIVOTINJA_PO_STRANICI];

    //deo za brodovi dugmad
	
	private const float SIRINA_ZA_ISPIS_IMENA_BRODOVA = 400f; 
	private const float PROSECNA_SIRINA_SLOVA_BRODOVA = 20f;
	
	//koordinate strelica
	private const int BRODOVI_STRELICA_PREVIOUS_POZICIJA_X =  -870;        
	private const int BRODOVI_STRELICA_PREVIOUS_POZICIJA_Y =   0;     
	private const int BRODOVI_STRELICA_NEXT_POZICIJA_X     =   870;         
	private const int BRODOVI_STRELICA_NEXT_POZICIJA_Y     =   0;         
	private const int BRODOVI_BACK_POZICIJA_X              =    -5;         
	private const int BRODOVI_BACK_POZICIJA_Y              =  -500;         
	/// <summary>
	/// 60 ships shown 12 per page give exactly 5 pages, the value of BROJ_LISTOVA_BRODOVA.
	/// </summary>
	private const int UKUPAN_BROJ_BRODOVA = 60;
	private const int BROJ_BRODOVA_PO_STRANICI = 12;
	private const int BROJ_LISTOVA_BRODOVA = 5;
	private const int POMERAJ_IMENA_BRODOVA_X = 0;
	private const int POMERAJ_IMENA_BRODOVA_Y = -140;
	private string [] imenaBrodova = new string[UKUPAN_BROJ_ZIVOTINJA];
	private bool [] brodJeNadjen = new bool[UKUPAN_BROJ_BRODOVA];
	private const float UVECANJE_BRODOVA = 1f;
	/// <summary>
	/// Twelve ship slots per page: two 2-column grids at x -650/-250 and 240/640, with rows at y
	/// 330, 30 and -270. Each slot is wider than an animal slot, which matches the wider name width
	/// of 400.
	/// </summary>
	private const int POZ_X_B0  = -650;
	private const int POZ_Y_B0  = 330;
	private const int POZ_X_B1  = -250;
	private const int POZ_Y_B1  = 330;
	private const int POZ_X_B2  = -650;
	private const int POZ_Y_B2  =  30;
	private const int POZ_X_B3  = -250;
	private const int POZ_Y_B3  =  30;
	private const int POZ_X_B4  = -650;
	private const int POZ_Y_B4  = -270;
	private const int POZ_X_B5  = -250;
	private const int POZ_Y_B5  = -270;
	private const int POZ_X_B6  =  240;
	private const int POZ_Y_B6  =  330;
	private const int POZ_X_B7  =  640;
	private const int POZ_Y_B7  =  330;
	private const int POZ_X_B8  =  240;
	private const int POZ_Y_B8  =   30;
	private const int POZ_X_B9  =  640;
	private const int POZ_Y_B9  =   30;
	private const int POZ_X_B10 =  240;
	private const int POZ_Y_B10 = -270;
	private const int POZ_X_B11 =  640;
	private const int POZ_Y_B11 = -270;
	
	private int aktivnaStranicaBrodova;
	private float timeOfAnimationPrikazBrodova;
	
	public GameObject mustraPodlogaZaPrikazBrodova;
	public GameObject [] mustraBrodoviStrelicaPrevious;
	public GameObject [] mustraBrodoviStrelicaNext;
	public GameObject [] mustraBrodoviBack;
	public GameObject [] mustraBrodovi;
	public GameObject [] mustraBrodoviSilueta;
	
	private GameObject podlogaZaPrikazBrodova;
	private GameObject brodoviStrelicaPrevious;
	private GameObject brodoviStrelicaNext;
	private GameObject brodoviBack;
	private GameObject [] brodovi       = new GameObject[UKUPAN_BROJ_BRODOVA];
	private GameObject [] brodoviSilueta= new GameObject[UKUPAN_BROJ_BRODOVA];
	
	private int [] pozicijaZivotinjeX = new int[UKUPAN_BROJ_ZIVOTINJA];
	private int [] pozicijaZivotinjeY = new int[UKUPAN_BROJ_ZIVOTINJA];
	private int [] pozicijaBrodaX = new int[UKUPAN_BROJ_BRODOVA];
	private int [] pozicijaBrodaY = new int[UKUPAN_BROJ_BRODOVA];
	
	public GameObject slikaZaIspisImenaBrodova;
	public UnityEngine.UI.Text [] ispisImenaBrodova = new UnityEngine.UI.Text[BROJ_BRODOVA_PO_STRANICI];

    //deo za slike dugmad
    
    private const float SIRINA_ZA_ISPIS_IMENA_SLIKA = 600f;
    private const float PROSECNA_SIRINA_SLOVA_SLIKA = 20f;

    //koordinate strelica
	private const int SLIKE_STRELICA_PREVIOUS_POZICIJA_X =  -870;        
	private const int SLIKE_STRELICA_PREVIOUS_POZICIJA_Y =   0;     
	private const int SLIKE_STRELICA_NEXT_POZICIJA_X     =   870;         
	private const int SLIKE_STRELICA_NEXT_POZICIJA_Y     =   0;         
	private const int SLIKE_BACK_POZICIJA_X              =    -5;         
	private const int SLIKE_BACK_POZICIJA_Y              =  -500;         
	/// <summary>
	/// 40 pictures shown 4 per page give exactly 10 pages, the value of BROJ_LISTOVA_SLIKA.
	/// </summary>
	private const int UKUPAN_BROJ_SLIKA = 40;
	private const int BROJ_SLIKA_PO_STRANICI = 4;
	private const int BROJ_LISTOVA_SLIKA = 10;
	private const int POMERAJ_IMENA_SLIKA_X = 0;
	private const int POMERAJ_IMENA_SLIKA_Y = -170;
	private string [] imenaSlika = new string[UKUPAN_BROJ_SLIKA];
	private bool [] slikaJeNadjena = new bool[UKUPAN_BROJ_SLIKA];
	private const float UVECANJE_SLIKA = 1f;
	/// <summary>
	/// Four picture slots, two on the left and two on the right, with tops at y 240 and bottoms at
	/// y -240. The slightly different x values stagger each side.
	/// </summary>
	private const int POZ_X_S0  = -420;
	private const int POZ_Y_S0  = 240;
	private const int POZ_X_S1  = -495;
	private const int POZ_Y_S1  = -240;
	private const int POZ_X_S2  = 410;
	private const int POZ_Y_S2  = 240;
	private const int POZ_X_S3  = 490;
	private const int POZ_Y_S3  = -240;
	
	private int aktivnaStranicaSlika;
	private float timeOfAnimationPrikazSlika;
	
	public GameObject mustraPodlogaZaPrikazSlika;
	public GameObject [] mustraSlikeStrelicaPrevious;
	public GameObject [] mustraSlikeStrelicaNext;
	public GameObject [] mustraSlikeBack;
	public GameObject [] mustraSlike;
	public GameObject [] mustraSlikeSilueta;
	
	private GameObject podlogaZaPrikazSlika;
	private GameObject slikeStrelicaPrevious;
	private GameObject slikeStrelicaNext;
	private GameObject slikeBack;
	private GameObject [] slike       = new GameObject[UKUPAN_BROJ_SLIKA];
	private GameObject [] slikeSilueta= new GameObject[UKUPAN_BROJ_SLIKA];
	
	private int [] pozicijaSlikeX = new int[UKUPAN_BROJ_SLIKA];
	private int [] pozicijaSlikeY = new int[UKUPAN_BROJ_SLIKA];
	
	public GameObject slikaZaIspisImenaSlika;
	public UnityEngine.UI.Text [] ispisImenaSlika = new UnityEngine.UI.Text[BROJ_SLIKA_PO_STRANICI];

    //deo za "Objasnjen Level"
	
	private float OBJASNJEN_LEVEL_POZADINA_KOORDINATA_X;
	/// <summary>
	/// Text rows of the explanation dialog step down by 60 units from 240 to -240. The fifth row's
	/// Y has no initializer, so it keeps the default 0, which falls exactly in that sequence.
	/// </summary>
	private float OBJASNJEN_LEVEL_POZADINA_KOORDINATA_Y = 100f;
	private float OBJASNJEN_LEVEL_OK_KOORDINATA_X;
	private float OBJASNJEN_LEVEL_OK_KOORDINATA_Y = -320f;
	private float OBJASNJEN_LEVEL_AVATAR_KOORDINATA_X = 500f;
	private float OBJASNJEN_LEVEL_AVATAR_KOORDINATA_Y = 300f;
	private float OBJASNJEN_LEVEL_NASLOV_KOORDINATA_X;
	private float OBJASNJEN_LEVEL_NASLOV_KOORDINATA_Y = 300f;
	private float OBJASNJEN_LEVEL_PRVI_RED_KOORDINATA_X;
	private float OBJASNJEN_LEVEL_PRVI_RED_KOORDINATA_Y = 240f;
	private float OBJASNJEN_LEVEL_DRUGI_RED_KOORDINATA_X;
	private float OBJASNJEN_LEVEL_DRUGI_RED_KOORDINATA_Y = 180f;
	private float OBJASNJEN_LEVEL_TRECI_RED_KOORDINATA_X;
	private float OBJASNJEN_LEVEL_TRECI_RED_KOORDINATA_Y = 120f;
	private float OBJASNJEN_LEVEL_CETVRTI_RED_KOORDINATA_X;
	private float OBJASNJEN_LEVEL_CETVRTI_RED_KOORDINATA_Y = 60f;
	private float OBJASNJEN_LEVEL_PETI_RED_KOORDINATA_X;
	private float OBJASNJEN_LEVEL_PETI_RED_KOORDINATA_Y;
	private float OBJASNJEN_LEVEL_SESTI_RED_KOORDINATA_X;
	private float OBJASNJEN_LEVEL_SESTI_RED_KOORDINATA_Y = -60f;
	private float OBJASNJEN_LEVEL_SEDMI_RED_KOORDINATA_X;
	private float OBJASNJEN_LEVEL_SEDMI_RED_KOORDINATA_Y = -120f;
	private float OBJASNJEN_LEVEL_OSMI_RED_KOORDINATA_X;
	private float OBJASNJEN_LEVEL_OSMI_RED_KOORDINATA_Y = -180f;
	private float OBJASNJEN_LEVEL_DEVETI_RED_KOORDINATA_X;
	private float OBJASNJEN_LEVEL_DEVETI_RED_KOORDINATA_Y = -240f;
	
	private const float UKUPNO_VREME_TRAJANJA_ANIMACIJE_OBJASNJEN_LEVEL = 0.25f;
	private float timeOfAnimationObjasnjenLevel;
	
	public GameObject mustraObjasnjenLevelPozadina;
	public GameObject [] mustraObjasnjenLevelOK;
	public GameObject mustraObjasnjenLevelAvatar;
	
	private GameObject objasnjenLevelPozadina;
	private GameObject objasnjenLevelOK;
	private GameObject objasnjenLevelAvatar;
	
	public UnityEngine.UI.Text[] textUMenijuObjasnjenLevel = new UnityEngine.UI.Text[UKUPAN_BROJ_REDOVA_U_MENIJU];
	
	private float mousePosY;
	private float oldMousePosY;
	private float deltaMousePosY;

	//stanje mape (0 = mapa nije na ekranu)
	public int stanjeMape;
	/// <summary>
	/// The 201 (continue) or 202 (restart) pick from state 11, read in state 12 to choose the
	/// message sent to the level.
	/// </summary>
	private int izabranoDugmeProgresIgraca;
	/// <summary>
	/// Set in state 21 and read once the exit prompt has faded out in state 22.
	/// </summary>
	private bool izlazakUMeni;
	/// <summary>
	/// Album code 211, 212 or 213, copied from the button code clicked in state 2 and used by every
	/// Album helper to pick the matching set of methods.
	/// </summary>
	private int aktivanAlbum;
	/// <summary>
	/// Class index 0 to 19 from KlasaLevela, stored by PritisnutPlay so that state 42 can mark that
	/// class as explained once the dialog closes.
	/// </summary>
	private int klasaObjasnjenogLevela;
	/// <summary>
	/// Together with porukaZaLevel, this is what PosaljiLevelu sends. Both are set by
	/// PokreniIzabraniLevel or by state 12 before the level is launched.
	/// </summary>
	private int brojLevelaZaPokretanje;
	private string porukaZaLevel;

	//tekstovi dijaloga
	private string[] stringoviZaProgresIgraca = { "Saved game", "You have a saved game on this level.", "Continue it or start it again?", "", "", "", "", "", "", "" };
	private string[] stringoviZaPodMeniExit = { "Back to the main menu?", "", "", "", "", "", "", "", "", "" };
	private string[] stringoviZaObjasnjenLevel = { "New place", "Find the objects named in the list.", "Click an object to pick it up.", "Find all hearts and anchors for more stars.", "", "", "", "", "", "" };
	/// <summary>
	/// These font sizes and the white colors are passed to every dialog activation and fade in
	/// Update and PritisnutPlay, so changing them here restyles all dialogs at once.
	/// </summary>
	private int fontSizeNaslovDijaloga = 50;
	private int fontSizeTextDijaloga = 40;
	private Color colorNaslovDijaloga = new Color(1f, 1f, 1f, 1f);
	private Color colorTextDijaloga = new Color(1f, 1f, 1f, 1f);

	//brojevi levela koje pokrece svaka klasa Level01..Level20 (prvo, drugo i trece pojavljivanje)
	private static readonly int[,] POJAVLJIVANJA_KLASE_LEVELA = {
		{ 1, 49,  87}, { 3, 41,  85}, { 5, 51,  91}, { 7, 47,  89}, { 9, 43,  83},
		{11, 45,  97}, {13, 55,  81}, {15, 59,  99}, {17, 53,  95}, {19, 57,  93},
		{21, 67, 105}, {23, 61, 119}, {25, 75, 101}, {27, 63, 107}, {29, 79, 117},
		{31, 73, 113}, {33, 71, 109}, {35, 65, 115}, {37, 77, 111}, {39, 69, 103} };

   /// <summary>
   /// Metoda u kojoj se izracunavaju globalne promenljive
   /// </summary>
   public void MapaInit()
   {
       // Runs the setup steps in a fixed order: coordinates first, then loading, then activation.
       MapaPostaviKoordinateZaElemente();

       MapaUcitaj();

       MapaAktiviraj();
   }

	void Start()
	{
		// Start builds the map once and hides it at once. With stanjeMape 0, Update does nothing
		// until PokreniMapu is called.
		MapaInit();
		MapaDeaktiviraj();
		stanjeMape = 0;
	}

	/// <summary>
	/// Meni salje indeks aktivnog igraca: cita se njegov fajl, racunaju poeni i mapa se pali.
	/// </summary>
	public void PokreniMapu(int indexIgraca)
	{
		// The player file is read before the map is rebuilt. Deactivating and then activating
		// again resets all map elements for this player.
		UcitajIzFilePotrebnePodatke(indexIgraca);
		MapaDeaktiviraj();
		MapaAktiviraj();
		ukupanBrojBodovaGame = 0;
		IzracunajIPostaviBrojBodova(indexIgraca);
		// The map is dimmed and its timer reset before stanjeMape becomes 1, so the fade-in in
		// state 1 starts from the beginning.
		MapaZatamni();
		MapaSetTimeOfAnimationToZero();
		stanjeMape = 1;
	}

	/// <summary>
	/// Level ili mini igra se vraca na mapu: novi progres iz fajla.
	/// </summary>
	public void VratiSeNaMapu()
	{
		// Reuses PokreniMapu with the stored player index, so whatever the level wrote to the file
		// is loaded again and shown on the map.
		PokreniMapu(currentPlayerIndexAktivnogIgraca);
	}

	/// <summary>
	/// Upisuje preskocen level u fajl igraca (kao MiniGame07.UpdateFileOAktivnomIgracuSkip) i vraca mapu.
	/// </summary>
	public void PreskociLevel(int brojLevela)
	{
		docpath = Application.persistentDataPath;
		// The file name uses the one-based player number: index 0 gives Player1.text inside the
		// persistent data folder.
		string putanja = docpath + "/Player" + System.Convert.ToString(currentPlayerIndexAktivnogIgraca + 1) + ".text";
		char[] podaci = System.IO.File.ReadAllText(putanja).ToCharArray();

		// The first two characters are overwritten with fixed characters, independent of the level
		// being skipped.
		podaci[0] = 'A';
		podaci[1] = '2';
		// The highest played level only ever grows: if the stored value is 037, skipping level 38
		// writes 038, while a stored 050 is left unchanged.
		if (ProcitajBroj(podaci, POZ_FILE_maksimalni_odigrani_nivo_LEVO_CIFRA) < brojLevela)
			UpisiBroj(podaci, POZ_FILE_maksimalni_odigrani_nivo_LEVO_CIFRA, brojLevela);
		// Characters 23 through 32 are all set to '0': UpisiBroj writes 000 at 23 to 25, and the
		// loop covers 26 to 32.
		UpisiBroj(podaci, POZ_FILE_POSLEDNJI_SNIMLJENI_LEVEL_LEVO_CIFRA, 0);
		for (int i = 26; i < 33; i++)
			podaci[i] = '0';
		UpisiBroj(podaci, POZ_FILE_POSLEDNJI_ODIGRANI_LEVEL_ILI_MINIGAME_LEVO_CIFRA, brojLevela);

		// The whole modified file is written back before VratiSeNaMapu reloads it, so the map
		// shows the skip immediately.
		System.IO.File.WriteAllText(putanja, new string(podaci));
		VratiSeNaMapu();
	}

	int ProcitajBroj(char[] podaci, int pozicija)
	{
		// Reads three ASCII digits by subtracting 48, the code of '0'; "057" gives 0*100 + 5*10 +
		// 7 = 57. No characters are checked, so a non-digit adds its code minus 48.
		return 100 * (podaci[pozicija] - 48) + 10 * (podaci[pozicija + 1] - 48) + (podaci[pozicija + 2] - 48);
	}

	void UpisiBroj(char[] podaci, int pozicija, int broj)
	{
		// Writes the hundreds, tens and ones digits as ASCII, so 57 becomes '0','5','7'. Only 0 to
		// 999 fits: 1000 gives a hundreds value of 10, which is the character after '9'.
		podaci[pozicija] = (char)(48 + broj / 100);
		podaci[pozicija + 1] = (char)(48 + broj / 10 % 10);
		podaci[pozicija + 2] = (char)(48 + broj % 10);
	}

	/// <summary>
	/// Upisuje '1' na 50+klasaLevela: objasnjenje te klase je vidjeno.
	/// </summary>
	public void PostaviUFajluDaJeObjasnjenLevel(int klasaLevela)
	{
		docpath = Application.persistentDataPath;
		string putanja = docpath + "/Player" + System.Convert.ToString(currentPlayerIndexAktivnogIgraca + 1) + ".text";
		char[] podaci = System.IO.File.ReadAllText(putanja).ToCharArray();
		// Class indices 0 to 19 map to file characters 50 to 69. The index must be non-negative,
		// and the only caller, state 42, is reached only after PritisnutPlay has checked that
		// klasaObjasnjenogLevela is 0 or more.
		podaci[50 + klasaLevela] = '1';
		System.IO.File.WriteAllText(putanja, new string(podaci));
	}

	/// <summary>
	/// Klasa Level01..Level20 (0..19) koja pokrece dati broj levela, ili -1.
	/// </summary>
	int KlasaLevela(int brojLevela)
	{
		// Linear search over all 60 table cells, returning the row of the first match, so level 49
		// gives row 0 and level 119 gives row 11.
		for (int n = 0; n < 20; n++)
			for (int j = 0; j < 3; j++)
				if (POJAVLJIVANJA_KLASE_LEVELA[n, j] == brojLevela)
					return n;
		return -1;
	}

	/// <summary>
	/// Ime klase (i objekta u sceni) koja pokrece dati broj levela, ili null kada ta klasa ne postoji.
	/// </summary>
	string ImeKlaseZaLevel(int brojLevela)
	{
		int n = KlasaLevela(brojLevela);
		if (n >= 0)
			return "Level" + (n + 1).ToString("00");
		// This switch is reached only for even levels. Level 2 (2 % 14 = 2) and level 16 give
		// "MiniGame07", level 18 (remainder 4) gives "MiniGame05", and level 24 (remainder 10)
		// gives "MiniGame03". Any other even level, such as 6 or 120 (remainder 8), gives null.
		switch (brojLevela % 14)
		{
			case 2: return "MiniGame07";
			case 4: return "MiniGame05";
			case 10: return "MiniGame03";
		}
		return null;
	}

	void PritisnutPlay()
	{
		// Converts the zero-based selection to the level number used in the table and in file
		// names.
		int brojLevela = currentPlayerIzabraniLevel + 1;
		string ime = ImeKlaseZaLevel(brojLevela);
		// Levels with no class are never launched. The file is updated as if the level were
		// skipped, and the map is reloaded.
		if (ime == null)
		{
			PreskociLevel(brojLevela);
			return;
		}

		// A saved game on file takes priority over the explanation dialog. The saved-game dialog
		// opens in state 10, and its answer later chooses between continuing and restarting.
		if (PostojeSnimljeniPodaciOIgriUFileu())
		{
			MapaAktivirajProgresIgraca(stringoviZaProgresIgraca, fontSizeNaslovDijaloga, fontSizeTextDijaloga);
			MapaZatamniProgresIgraca();
			MapaSetTimeOfAnimationProgresIgracaToZero();
			stanjeMape = 10;
			return;
		}

		klasaObjasnjenogLevela = KlasaLevela(brojLevela);
		// The explanation appears only for class levels whose flag at 50+class is not yet set.
		// Even-numbered mini-game levels have class -1 and never show it.
		if (klasaObjasnjenogLevela >= 0 && !DaLiJeObjasnjenLevel(klasaObjasnjenogLevela))
		{
			PostaviAvatarITextNaOdgovarajuceMesto(klasaObjasnjenogLevela);
			AktivirajObjasnjenLevel(stringoviZaObjasnjenLevel, fontSizeNaslovDijaloga, fontSizeTextDijaloga);
			SkalirajPodlogu(klasaObjasnjenogLevela);
			ZatamniObjasnjenLevel();
			SetTimeOfAnimationObjasnjenLevelToZero();
			stanjeMape = 40;
			return;
		}

		// With no saved game and no explanation needed, the level is launched directly with a
		// fresh start.
		PokreniIzabraniLevel("PokreniLevel");
	}

	void PokreniIzabraniLevel(string poruka)
	{
		// Only records what to send and starts the map fade-out. The message itself goes out in
		// state 3, once MapaFadeOutSveElemente reports that it has finished.
		porukaZaLevel = poruka;
		brojLevelaZaPokretanje = currentPlayerIzabraniLevel + 1;
		MapaSetTimeOfAnimationToZero();
		stanjeMape = 3;
	}

	void PosaljiLevelu()
	{
		// The map is hidden and stanjeMape set to 0 before the message is sent, so the map stops
		// taking input while the level runs. Every path here comes after PritisnutPlay's null
		// check, and the selection cannot change in between, so the name lookup has a class name
		// to search for.
		MapaDeaktiviraj();
		stanjeMape = 0;
		// Finds the scene object with the same name as the class and calls the method named by
		// porukaZaLevel on it, passing the one-based level number.
		GameObject.Find(ImeKlaseZaLevel(brojLevelaZaPokretanje)).SendMessage(porukaZaLevel, brojLevelaZaPokretanje);
	}

	/// <summary>
	/// Pogoci ispod misa; svaki se nudi metodi dok neki ne odgovori.
	/// </summary>
	void UzmiPogotkeMisa()
	{
		// The mouse position is converted through the main camera, and a ray of zero length
		// returns every 2D collider that contains that point.
		Vector3 p = Camera.main.ScreenToWorldPoint(Input.mousePosition);
		hits = Physics2D.RaycastAll(p, Vector2.zero);
	}

	void OsvetliIspodMisa(System.Action nijeIznad, System.Func<GameObject, bool> iznad)
	{
		// The "not over" callback runs first to clear all highlights. Hits are then tried in the
		// order Physics2D returned them, and the first one whose callback returns true stops the
		// loop.
		nijeIznad();
		for (int i = 0; i < hits.Length; i++)
			if (iznad(hits[i].collider.gameObject))
				break;
	}

	int PritisnutoIspodMisa(System.Func<GameObject, int> dugme, int nista)
	{
		// Reacts only on the frame the left button goes down. Each hit is turned into a button
		// code, and the first code that differs from the caller's sentinel is returned, or the
		// sentinel if none does.
		if (!Input.GetMouseButtonDown(0))
			return nista;
		for (int i = 0; i < hits.Length; i++)
		{
			int rez = dugme(hits[i].collider.gameObject);
			if (rez != nista)
				return rez;
		}
		return nista;
	}

	//albumi: 211 zivotinje, 212 brodovi, 213 slike
	void AlbumAktiviraj()
	{
		// The album codes are the same values as the button codes clicked in state 2, so
		// aktivanAlbum can be copied straight from the click result.
		switch (aktivanAlbum)
		{
			case 211: MapaAktivirajPrikazZivotinja(currentPlayerIndexAktivnogIgraca); MapaZatamniPrikazZivotinja(); break;
			case 212: MapaAktivirajPrikazBrodova(currentPlayerIndexAktivnogIgraca); MapaZatamniPrikazBrodova(); break;
			case 213: MapaAktivirajPrikazSlika(currentPlayerIndexAktivnogIgraca); MapaZatamniPrikazSlika(); break;
		}
		AlbumVremeNaNulu();
	}

	void AlbumVremeNaNulu()
	{
		switch (aktivanAlbum)
		{
			case 211: MapaSetTimeOfAnimationPrikazZivotinjaToZero(); break;
			case 212: MapaSetTimeOfAnimationPrikazBrodovaToZero(); break;
			case 213: MapaSetTimeOfAnimationPrikazSlikaToZero(); break;
		}
	}

	bool AlbumFadeIn()
	{
		switch (aktivanAlbum)
		{
			case 211: return PrikazZivotinjaAnimirajFadeInElemenata();
			case 212: return PrikazBrodovaAnimirajFadeInElemenata();
		}
		// For fade-in and fade-out, any code other than 211 or 212 falls through to the pictures
		// album.
		return PrikazSlikaAnimirajFadeInElemenata();
	}

	bool AlbumFadeOut()
	{
		switch (aktivanAlbum)
		{
			case 211: return PrikazZivotinjaAnimirajFadeOutElemenata();
			case 212: return PrikazBrodovaAnimirajFadeOutElemenata();
		}
		return PrikazSlikaAnimirajFadeOutElemenata();
	}

	void AlbumDeaktiviraj()
	{
		switch (aktivanAlbum)
		{
			case 211: MapaDeaktivirajPrikazZivotinja(); break;
			case 212: MapaDeaktivirajPrikazBrodova(); break;
			case 213: MapaDeaktivirajPrikazSlika(); break;
		}
	}

	void AlbumOsvetli()
	{
		switch (aktivanAlbum)
		{
			case 211: OsvetliIspodMisa(PrikazZivotinjaMouseNotOver, PrikazZivotinjaMouseOver); break;
			case 212: OsvetliIspodMisa(PrikazBrodovaMouseNotOver, PrikazBrodovaMouseOver); break;
			case 213: OsvetliIspodMisa(PrikazSlikaMouseNotOver, PrikazSlikaMouseOver); break;
		}
	}

	//1 previous, 2 next, 3 back
	int AlbumPritisnuto()
	{
		// Uses -10 as the sentinel. Codes 1 (previous) and 2 (next) turn the page right here, and
		// only the code itself is returned, so Update acts only on 3 (back).
		int dugme = -10;
		switch (aktivanAlbum)
		{
			case 211: dugme = PritisnutoIspodMisa(PrikazZivotinjaPritisnutoDugme, -10); break;
			case 212: dugme = PritisnutoIspodMisa(PrikazBrodovaPritisnutoDugme, -10); break;
			case 213: dugme = PritisnutoIspodMisa(PrikazSlikaPritisnutoDugme, -10); break;
		}
		if (dugme == 1)
		{
			if (aktivanAlbum == 211) PrikazZivotinjaPrevious();
			if (aktivanAlbum == 212) PrikazBrodovaPrevious();
			if (aktivanAlbum == 213) PrikazSlikaPrevious();
		}
		if (dugme == 2)
		{
			if (aktivanAlbum == 211) PrikazZivotinjaNext();
			if (aktivanAlbum == 212) PrikazBrodovaNext();
			if (aktivanAlbum == 213) PrikazSlikaNext();
		}
		return dugme;
	}

	// UPDATE
	void Update()
	{
		// While hidden, the raycast is skipped as well, so hits keeps whatever it held on the last
		// active frame.
		if (stanjeMape == 0)
			return;
		UzmiPogotkeMisa();

		switch (stanjeMape)
		{
			case 1://FADE IN MAPE
				{
					bool uspesno = MapaFadeInSveElemente();
					if (uspesno)
					{
						stanjeMape = 2;
					}
				}
				break;

			case 2://MAPA
				{
					PulseAktivniNivo();
					PomeriElementeMape();
					OsvetliIspodMisa(MouseNotOver, MouseOver);
					int dugme = PritisnutoIspodMisa(PritisnutoDugme, -10);
					// Click codes in state 2: 0 to 119 select a level, 201 is Play, 209 opens the
					// exit prompt, and 211 to 213 open an album.
					if (dugme >= 0 && dugme < BROJ_NIVOA)
					{
						PostaviNoviIzabraniLevel(dugme);
					}
					if (dugme == 201)
					{
						PritisnutPlay();
					}
					if (dugme == 209)
					{
						PodMeniExitAktiviraj(stringoviZaPodMeniExit, fontSizeNaslovDijaloga, fontSizeTextDijaloga);
						PodMeniExitZatamni();
						PodMeniExitPostaviTimeOfAnimationToZero();
						stanjeMape = 20;
					}
					if (dugme == 211 || dugme == 212 || dugme == 213)
					{
						aktivanAlbum = dugme;
						AlbumAktiviraj();
						stanjeMape = 30;
					}
				}
				break;

			case 3://FADE OUT MAPE, POKRECE SE LEVEL
				{
					bool uspesno = MapaFadeOutSveElemente();
					if (uspesno)
					{
						PosaljiLevelu();
					}
				}
				break;

			case 4://FADE OUT MAPE, POVRATAK U MENI
				{
					bool uspesno = MapaFadeOutSveElemente();
					if (uspesno)
					{
						MapaDeaktiviraj();
						stanjeMape = 0;
						// After the map has faded out, control returns to the main menu by sending
						// VratiSeUMeni to the scene object named MenuScript.
						GameObject.Find("MenuScript").SendMessage("VratiSeUMeni");
					}
				}
				break;

			case 10://FADE IN PROGRES IGRACA
				{
					bool uspesno = MapaFadeInProgresIgraca(colorNaslovDijaloga, colorTextDijaloga);
					if (uspesno)
					{
						stanjeMape = 11;
					}
				}
				break;

			case 11://PROGRES IGRACA: 201 CONTINUE, 202 RESTART
				{
					OsvetliIspodMisa(MouseNotOverProgresIgraca, MouseOverProgresIgraca);
					int dugme = PritisnutoIspodMisa(PritisnutoDugmeProgresIgraca, -10);
					if (dugme == 201 || dugme == 202)
					{
						izabranoDugmeProgresIgraca = dugme;
						MapaSetTimeOfAnimationProgresIgracaToZero();
						stanjeMape = 12;
					}
				}
				break;

			case 12://FADE OUT PROGRES IGRACA I MAPE
				{
					bool uspesno = MapaFadeOutProgresIgraca(colorNaslovDijaloga, colorTextDijaloga);
					if (uspesno)
					{
						// Continue (201) sends "NastaviLevel" and Restart (202) sends
						// "PokreniLevel". Once this dialog has faded out, the level is sent
						// directly without passing through state 3.
						porukaZaLevel = izabranoDugmeProgresIgraca == 201 ? "NastaviLevel" : "PokreniLevel";
						brojLevelaZaPokretanje = currentPlayerIzabraniLevel + 1;
						PosaljiLevelu();
					}
				}
				break;

			case 20://FADE IN PODMENI EXIT
				{
					bool uspesno = PodMeniExitAnimirajFadeInElemenata(colorNaslovDijaloga, colorTextDijaloga);
					if (uspesno)
					{
						stanjeMape = 21;
					}
				}
				break;

			case 21://PODMENI EXIT: YES ILI NO
				{
					OsvetliIspodMisa(PodMeniExitMouseNotOver, PodMeniExitMouseOver);
					int dugme = PritisnutoIspodMisa(PodMeniExitPritisnutoDugme, MENU_NE_IDE_U_PRITISKE_DUGMETA);
					if (dugme == EXIT_IZ_APLIKACIJE || dugme == NE_IZLAZI_IZ_APLIKACIJE)
					{
						izlazakUMeni = dugme == EXIT_IZ_APLIKACIJE;
						PodMeniExitPostaviTimeOfAnimationToZero();
						stanjeMape = 22;
					}
				}
				break;

			case 22://FADE OUT PODMENI EXIT
				{
					bool uspesno = PodMeniExitAnimirajFadeOutElemenata(colorNaslovDijaloga, colorTextDijaloga);
					if (uspesno)
					{
						// Both answers first take down the prompt and return to state 2. A yes
						// then runs PodMeniExitYes and changes the state to the map fade-out in
						// state 4.
						PodMeniExitDeaktiviraj();
						stanjeMape = 2;
						if (izlazakUMeni)
						{
							PodMeniExitYes();
							MapaSetTimeOfAnimationToZero();
							stanjeMape = 4;
						}
					}
				}
				break;

			case 30://FADE IN ALBUMA
				{
					bool uspesno = AlbumFadeIn();
					if (uspesno)
					{
						stanjeMape = 31;
					}
				}
				break;

			case 31://ALBUM: PREVIOUS, NEXT, BACK
				{
					AlbumOsvetli();
					int dugme = AlbumPritisnuto();
					// Only back (3) leaves the album. The page buttons have already been handled
					// inside AlbumPritisnuto.
					if (dugme == 3)
					{
						AlbumVremeNaNulu();
						stanjeMape = 32;
					}
				}
				break;

			case 32://FADE OUT ALBUMA
				{
					bool uspesno = AlbumFadeOut();
					if (uspesno)
					{
						// Closing an album always returns to the interactive map, never to the
						// menu.
						AlbumDeaktiviraj();
						stanjeMape = 2;
					}
				}
				break;

			case 40://FADE IN OBJASNJENJA LEVELA
				{
					bool uspesno = LevelFadeInObjasnjenLevel(colorNaslovDijaloga, colorTextDijaloga);
					if (uspesno)
					{
						stanjeMape = 41;
					}
				}
				break;

			case 41://OBJASNJENJE LEVELA: OK
				{
					OsvetliIspodMisa(MouseNotOverObjasnjenLevel, MouseOverObjasnjenLevel);
					// This dialog uses 0 as its sentinel, and 1 is the OK button.
					int dugme = PritisnutoIspodMisa(PritisnutoDugmeObjasnjenLevel, 0);
					if (dugme == 1)
					{
						SetTimeOfAnimationObjasnjenLevelToZero();
						stanjeMape = 42;
					}
				}
				break;

			case 42://FADE OUT OBJASNJENJA LEVELA
				{
					bool uspesno = LevelFadeOutObjasnjenLevel(colorNaslovDijaloga, colorTextDijaloga);
					if (uspesno)
					{
						DeaktivirajObjasnjenLevel();
						// The class is marked as explained only after the dialog has fully faded
						// out. The level then launches through the normal map fade-out in state 3.
						PostaviUFajluDaJeObjasnjenLevel(klasaObjasnjenogLevela);
						PokreniIzabraniLevel("PokreniLevel");
					}
				}
				break;
		}
	}
}
