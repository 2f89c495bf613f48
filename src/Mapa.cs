using UnityEngine;
using UnityEngine.UI;

public partial class Mapa : MonoBehaviour
{
    RaycastHit2D[] hits;

	public UnityEngine.UI.Image [] images;

	public GameObject slikaZaIspisScore;
	public UnityEngine.UI.Text ispisScoreGame;
	int ukupanBrojBodovaGame;

	//static
	public static string docpath;

	//koordinate tekstura u mapi
	public const int VISINA_EKRANA = 1152;
	public const int UKUPAN_BROJ_SLIKA_MAPE   = 4;
	public const int UKUPAN_BROJ_NIVOA        = 120;
	public const int UKUPAN_BROJ_LEVELA_U_MAPI = 60;

	//podaci o aktivnom igracu
	public int currentPlayerIndexAktivnogIgraca;
	public int currentPlayerMaksimalniOdigraniLevel;
	public int currentPlayerPoslednjiOdigraniLevelIliMiniGame;
	public int currentPlayerPoslednjiSnimljeniLevel;
	public int currentPlayerIzabraniLevel;
	/// <summary>
	/// Unity serializes public arrays. On a placed component, the array stored in the Inspector
	/// sets the length, not this 120-slot initializer. Code indexing by level relies on the two
	/// agreeing.
	/// </summary>
	public int [] currentPlayerBrojZvezdicaZavrsenNivo            = new int[UKUPAN_BROJ_NIVOA];
	public int [] currentPlayerBrojZvezdicaNadjenaSvaSrca         = new int[UKUPAN_BROJ_NIVOA];
	public int [] currentPlayerBrojZvezdicaNadjenaSvaSidra        = new int[UKUPAN_BROJ_NIVOA];

	public const int BROJ_PIXELA_U_SEKUNDI = 1000;

	private int mapaPozicijaXExit = -964;
	private int mapaPozicijaYExit = 516;
	private const int MAPA_UDALJENOST_OD_IVICA_EXIT = 120;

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
    /// Play sits half a unit above the button bar row at -450.5, like the other bar buttons.
    /// </summary>
    public const int POZICIJA_Y_PLAY = -450;
	
    public const float POZICIJA_X_MENI_ZA_ZIVOTINJE = -789f;
    public const float POZICIJA_Y_MENI_ZA_ZIVOTINJE = -450.5f;

    /// <summary>
    /// The ship and picture buttons mirror each other at ±409 around the play button at X 0. The
    /// animals button at -789 has no mirrored counterpart among these constants.
    /// </summary>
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
	/// <summary>
	/// Star 2 sits on the level axis and highest, at 61. Stars 1 and 3 mirror each other at ±40 and
	/// sit lower, at 53, so the three form an arc.
	/// </summary>
	public const int POMERAJ_ZVEZDICA_2_X_OSA = 0;
	public const int POMERAJ_ZVEZDICA_2_Y_OSA = 61;
	public const int POMERAJ_ZVEZDICA_3_X_OSA = 40;
	public const int POMERAJ_ZVEZDICA_3_Y_OSA = 53;
	public const int POMERAJ_CHECKMARK_X_OSA = 0;
	public const int POMERAJ_CHECKMARK_Y_OSA = 63;
	/// <summary>
	/// At 80, this sits above both the stars (at most 61) and the checkmark (63).
	/// </summary>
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
	/// <summary>
	/// Yes and No mirror each other at ±256 on the same row, -110, below the title at 120.
	/// </summary>
	private const int POD_MENI_EXIT_POZICIJA_X_YES      =-256;
	private const int POD_MENI_EXIT_POZICIJA_Y_YES      =-110;
	private const int POD_MENI_EXIT_POZICIJA_X_NO       = 256;
	private const int POD_MENI_EXIT_POZICIJA_Y_NO       =-110;
	private const float POD_MENI_EXIT_MENI_NASLOV_KOORDINATA_X = 0;
	private const float POD_MENI_EXIT_MENI_NASLOV_KOORDINATA_Y = 120f;
	private float podMeniExitTimeOfAnimation;
	private const float POD_MENI_EXIT_UKUPNO_VREME_ANIMACIJE = 0.25f;
	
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
	
	/// <summary>
	/// Sized by the same row count of 10, though only the title and four row positions are defined
	/// for this menu.
	/// </summary>
	public UnityEngine.UI.Text [] textUMeniju = new UnityEngine.UI.Text[UKUPAN_BROJ_REDOVA_U_MENIJU];

    //deo za ispis zivotinja

	private const float SIRINA_ZA_ISPIS_IMENA_ZIVOTINJE = 330f; //max širina za ispis imena životinje
	/// <summary>
	/// At 20 per letter, the 330 width above holds about 16 letters.
	/// </summary>
	private const float PROSECNA_SIRINA_SLOVA = 20f;
	
	//koordinate strelica
	private const int ZIVOTINJE_STRELICA_PREVIOUS_POZICIJA_X =  -870;
	private const int ZIVOTINJE_STRELICA_PREVIOUS_POZICIJA_Y =     0;
	private const int ZIVOTINJE_STRELICA_NEXT_POZICIJA_X     =   870;
	private const int ZIVOTINJE_STRELICA_NEXT_POZICIJA_Y     =     0;
	private const int ZIVOTINJE_BACK_POZICIJA_X              =    -5;
	private const int ZIVOTINJE_BACK_POZICIJA_Y              =  -500;
	/// <summary>
	/// 180 animals = 18 per page × 10 pages. Keep the product equal to the total when changing any
	/// of the three.
	/// </summary>
	private const int UKUPAN_BROJ_ZIVOTINJA = 180;
	private const int BROJ_ZIVOTINJA_PO_STRANICI = 18;
	private const int BROJ_LISTOVA_ZIVOTINJA = 10;
	private const int POMERAJ_IMENA_ZIVOTINJE_X = 0;
	private const int POMERAJ_IMENA_ZIVOTINJE_Y = -140;
	private string [] imenaZivotinja = new string[UKUPAN_BROJ_ZIVOTINJA];
	private bool [] zivotinjaJeNadjena = new bool[UKUPAN_BROJ_ZIVOTINJA];
	private const float UVECANJE_ZIVOTINJE = 1f;
	/// <summary>
	/// Eighteen slots, one per animal on a page, in two 3×3 grids. The left columns are at
	/// -700/-450/-200 and the right ones at 190/440/690, 250 apart. The rows are at 340, 40 and
	/// -260, 300 apart.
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
	/// <summary>
	/// Sized per page (18), not per animal (180).
	/// </summary>
	public UnityEngine.UI.Text [] ispisImenaZivotinja = new UnityEngine.UI.Text[BROJ_ZIVOTINJA_PO_STRANICI];

    //deo za brodovi dugmad
	
	private const float SIRINA_ZA_ISPIS_IMENA_BRODOVA = 400f; 
	/// <summary>
	/// At 20 per letter, the 400 width holds about 20 letters.
	/// </summary>
	private const float PROSECNA_SIRINA_SLOVA_BRODOVA = 20f;
	
	//koordinate strelica
	private const int BRODOVI_STRELICA_PREVIOUS_POZICIJA_X =  -870;        
	private const int BRODOVI_STRELICA_PREVIOUS_POZICIJA_Y =   0;     
	private const int BRODOVI_STRELICA_NEXT_POZICIJA_X     =   870;         
	private const int BRODOVI_STRELICA_NEXT_POZICIJA_Y     =   0;         
	private const int BRODOVI_BACK_POZICIJA_X              =    -5;         
	private const int BRODOVI_BACK_POZICIJA_Y              =  -500;         
	/// <summary>
	/// 60 ships = 12 per page × 5 pages. Keep the product equal to the total.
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
	/// Twelve slots in two 2×3 grids, with columns 400 apart and rows 300 apart. The count must
	/// stay equal to BROJ_BRODOVA_PO_STRANICI.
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
	/// <summary>
	/// Sized per page (12), not per ship.
	/// </summary>
	public UnityEngine.UI.Text [] ispisImenaBrodova = new UnityEngine.UI.Text[BROJ_BRODOVA_PO_STRANICI];

    //deo za slike dugmad
    
    private const float SIRINA_ZA_ISPIS_IMENA_SLIKA = 600f;
    /// <summary>
    /// At 20 per letter, the 600 width holds about 30 letters.
    /// </summary>
    private const float PROSECNA_SIRINA_SLOVA_SLIKA = 20f;

    //koordinate strelica
	private const int SLIKE_STRELICA_PREVIOUS_POZICIJA_X =  -870;        
	private const int SLIKE_STRELICA_PREVIOUS_POZICIJA_Y =   0;     
	private const int SLIKE_STRELICA_NEXT_POZICIJA_X     =   870;         
	private const int SLIKE_STRELICA_NEXT_POZICIJA_Y     =   0;         
	private const int SLIKE_BACK_POZICIJA_X              =    -5;         
	private const int SLIKE_BACK_POZICIJA_Y              =  -500;         
	/// <summary>
	/// 40 pictures = 4 per page × 10 pages.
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
	/// Four slots, one per quadrant. The X values are not exact mirrors (-420/-495 against
	/// 410/490).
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
	/// <summary>
	/// Sized per page (4), not per picture.
	/// </summary>
	public UnityEngine.UI.Text [] ispisImenaSlika = new UnityEngine.UI.Text[BROJ_SLIKA_PO_STRANICI];

    //deo za "Objasnjen Level"
	
	private float OBJASNJEN_LEVEL_POZADINA_KOORDINATA_X;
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
	/// <summary>
	/// Unlike the other row Y values this one is never assigned, so it stays at the field default
	/// 0. That still continues the 60-unit step of 240, 180, 120, 60, 0, -60 and so on.
	/// </summary>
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
	
	/// <summary>
	/// Ten entries, matching the title plus the nine row positions (PRVI to DEVETI) above.
	/// </summary>
	public UnityEngine.UI.Text[] textUMenijuObjasnjenLevel = new UnityEngine.UI.Text[UKUPAN_BROJ_REDOVA_U_MENIJU];
	
	private float mousePosY;
	private float oldMousePosY;
	private float deltaMousePosY;

   /// <summary>
   /// Metoda u kojoj se izracunavaju globalne promenljive
   /// </summary>
   public void MapaInit()
   {
       MapaPostaviKoordinateZaElemente();

       MapaUcitaj();

       MapaAktiviraj();
   }
}
