using UnityEngine;
using System.IO;
using UnityEngine.UI;

public partial class Level01 : MonoBehaviour
{

	/* Path do datoteka za cuvanja podataka o progresu igraca. */
	public static string docpath; 

	// Kamera za prikazivanje skrivene pozadine
	public Camera kameraZaSkrivenuPozadinu;

	// Velicina ekrana u jedinicama sveta.
	public const float SIRINA_EKRANA = 2048f;
	/// <summary>
	/// 2048 by 1152 is 16:9, and the height matches VISINA_KAMERE. The layout constants below treat
	/// the origin as the screen center, so the visible edges lie at x ±1024 and y ±576.
	/// </summary>
	public const float VISINA_EKRANA = 1152f;

	// Velicina skrivene pozadine.
	public const float VISINA_SKRIVENE_POZADINE = 768f; 
	/// <summary>
	/// 1024 by 768 is 4:3, which is half the screen width and two thirds of its height.
	/// </summary>
	public const float SIRINA_SKRIVENE_POZADINE = 1024f; 

	// Pocetne pozicije kamere za skrivenu pozadinu
	public const float POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU = 10000;
	/// <summary>
	/// At x 10000 this camera looks far outside the main scene, which spans x -1024 to 1024. The
	/// 1024-wide hidden background seen from there cannot overlap it.
	/// </summary>
	public const float POZICIJA_Y_KAMERE_ZA_SKRIVENU_POZADINU = 0;

	// Trenutne pozicije kamere za skrivenu pozadinu
	public float trenutnaPozicijaXKamereZaSkrivenuPozadinu;
	public float trenutnaPozicijaYKamereZaSkrivenuPozadinu;

	// Slika za ispis predmeta
	public GameObject slikaZaIspisPredmeta;

	// Slika za ispis predmeta kada padaju
	public GameObject slikaZaIspisPredmetaKadaPadaju;

	// Slika za ispis preostalog broja predmeta
	public GameObject slikaZaIspisPreostalogBrojaPredmeta;

	// Slika za ispis ostalih tekstova (Score, Time, ...)
	public GameObject slikaZaOstaleTextoveULevelu;

	// Text za ispis broja osvojenih poena
	public Text textScore;

	// Text za ispis preostalog vremena
	public Text textTime;

	// Slika za ispis teksta (Level Completed, Times Up)
	public GameObject slikaZaTextLevelCompleted;

	// Text za ispis broja osvojenih poena u tabeli sa natpisom (LEVEL COMPLETED)
	public Text textLevelCompletedPoints;

	// Text za ispis teksta broja osvojenih poena u tabeli sa natpisom (LEVEL COMPLETED)
	public Text textLevelCompletedTextPoints;

	// Text za ispis broja nadjenih srca u tabeli sa natpisom (LEVEL COMPLETED)
	public Text textLevelCompletedBrojNadjenihSrcaText;

	// Text za ispis broja nadjenih srca u tabeli sa natpisom (LEVEL COMPLETED)
	public Text textLevelCompletedBrojNadjenihSrcaBroj;

	// Text za ispis broja nadjenih sidra u tabeli sa natpisom (LEVEL COMPLETED)
	public Text textLevelCompletedBrojNadjenihSidraText;

	// Text za ispis broja nadjenih sidra u tabeli sa natpisom (LEVEL COMPLETED)
	public Text textLevelCompletedBrojNadjenihSidraBroj;

	// Slika za ispis menija na ekranu igrice
	public GameObject slikaZaMenijeULevelu;

	// Slika za ispis menija na ekranu igrice Skrivena Lokacija
	public GameObject slikaZaMenijeULeveluSkrivenaLokacija;

	// Slike za prikaz ostalih stvari u levelu
	public Image[] images;

	// Za testiranje pojedinacnih predmeta.
	private RaycastHit2D[] hits;

	/* Maksimalan broj bajtova je podataka o progresu igraca. */
	private const int BROJ_BAJTOVA_PODATAKA_O_PROGRESU_IGRACA = 8000;

	/* Visina kamere. */
	private const int VISINA_KAMERE = 1152;

	/* Maksimalni broj levela u igrici.*/
	private const int UKUPAN_BROJ_NIVOA = 120;
	/* Maksimalni broj predmeta u igrici. */
	private const int UKUPAN_BROJ_PREDMETA = 40;
	/* Maksimalni broj predmeta koji se nalaze u glavnoj slici. */
	private const int UKUPAN_BROJ_PREDMETA_KOJI_SE_NALAZE_U_GLAVNOJ_SLICI = 30;
	/* Maksimalni broj predmeta koji se nalaze u drugoj slici. */
	private const int UKUPAN_BROJ_PREDMETA_KOJI_SE_NALAZE_U_DRUGOJ_SLICI = 10;
	/* Maksimalni broj predmeta za pronalazak. */
	private const int UKUPAN_BROJ_PREDMETA_KOJI_SE_TRAZE =	15;
	/* Broj predmeta koji mogu da se traze. */
	private const int UKUPAN_BROJ_PREDMETA_KOJI_MOGU_DA_SE_TRAZE = 6;
	/* Maksimalni broj predmeta za pronalazak u glavnoj slici. */
	private const int UKUPAN_BROJ_PREDMETA_KOJI_SE_TRAZE_U_GLAVNOJ_SLICI = 12;
	/* Maksimalni broj predmeta za pronalazak u drugoj slici. */
	private const int UKUPAN_BROJ_PREDMETA_KOJI_SE_TRAZE_U_DRUGOJ_SLICI = 3;

	/* Maksimalni broj redova u meniju na ekranu. */
	private const int UKUPAN_BROJ_REDOVA_U_MENIJU = 10;

	/* Stringovi za ispis u levelu za razlicite jezike. */
	public string stringZaIspisYouGotAPicture;
	public string stringZaLokalizacijuOff;
	public string stringZaLokalizacijuPrikazaKoseCrteZaBrojPredmeta;
	public string stringZaLokalizacijuHiljada;
	public string stringTimeDveTacke;
	public string stringRELAXED;
	public string stringITEMS;

	// Konstante za pozicioniranje objakata u levelu.
	private const int POZADINA_KOORDINATA_X = 0;
	private const int POZADINA_KOORDINATA_Y = 0;
	/// <summary>
	/// This point is 101 units in from the left edge (-1024) and 90 up from the bottom edge (-576).
	/// </summary>
	private const int PODLOGA_ZA_HINT_KOORDINATA_X = -923;
	private const int PODLOGA_ZA_HINT_KOORDINATA_Y = -486;
	private const int PODLOGA_ZA_PREDMETE_KOORDINATA_X = 0;
	/// <summary>
	/// The item-name backing is horizontally centered and 93 units above the bottom edge.
	/// </summary>
	private const int PODLOGA_ZA_PREDMETE_KOORDINATA_Y = -483;
	/// <summary>
	/// Same point as the hint backing, so the hint icon sits centered on it.
	/// </summary>
	private const int HINT_KOORDINATA_X = -923;
	private const int HINT_KOORDINATA_Y = -486;
	private const int BACK_TO_MAIN_MENU_KOORDINATA_X = 928;
	private const int BACK_TO_MAIN_MENU_KOORDINATA_Y = -531;
	/// <summary>
	/// Stacked in the same column as Back to main menu, 71 units above it.
	/// </summary>
	private const int ZOOM_IN_KOORDINATA_X = 928;
	private const int ZOOM_IN_KOORDINATA_Y = -460;
	private const int SCORE_KOORDINATA_X = -697;
	private const int SCORE_KOORDINATA_Y = 544;
	/// <summary>
	/// Score and Time mirror each other at x -697 and 697, both 32 units below the top edge at 576.
	/// </summary>
	private const int TIME_KOORDINATA_X = 697;
	private const int TIME_KOORDINATA_Y = 544;


	/* Centri pozadine i skrivene pozadine. */
	private float pozadinaCentarXOsa;
	private float pozadinaCentarYOsa;
	private float skrivenaPozadinaCentarXOsa;
	private float skrivenaPozadinaCentarYOsa;

	/* **************************************************************************************
	 *                                   SKRIVENA POZADINA
	 * **************************************************************************************/
	private float PORT_DO_SKRIVENE_POZADINE_KOORDINATA_X;
	/// <summary>
	/// These are written in upper case like constants, but they are plain fields. They start at 0
	/// and hold whatever is assigned at run time.
	/// </summary>
	private float PORT_DO_SKRIVENE_POZADINE_KOORDINATA_Y;
	private float PORT_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X;
	private float PORT_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y;

	private float aktuelnaPozicijaXPortaDoSkrivenePozadine;
	private float aktuelnaPozicijaYPortaDoSkrivenePozadine;
	private float aktuelnaPozicijaXSkrivenePozadine;
	private float aktuelnaPozicijaYSkrivenePozadine;
	private float pocetnaPozicijaXSkrivenePozadine;
	private float pocetnaPozicijaYSkrivenePozadine;
	/// <summary>
	/// Also upper case but not const, so it is 0 until something assigns it.
	/// </summary>
	private float KRAJNJA_POZICIJA_X_SKRIVENE_POZADINE;

	/* Da li je aktivna skrivena pozadina. */
	public bool skrivenaPozadinaAktivna;

	/* Maksimalna brzina udaljavanja zvezdice do skrivene pozadine. */
	private const float MAX_BRZINA_UDALJAVANJA_ZVEZDICE_DO_SKRIVENE_POZADINE = 30f;
	/* Maksimalni broj zvezdica koje se prikazuju pri pokretanju skrivene pozadine. */
	private const int MAX_BROJ_ZVEZDICA_SKRIVENE_POZADINE = 30;
	/* Trajanje zvezdica 1.5s. */
	private const float TRAJANJE_ZVEZDICA_SKRIVENE_POZADINE = 1.5f;
	/* Vreme pocetka gasenja zvezdice. */
	private const float VREME_KADA_POCINJE_GASENJE_ZVEZDICE = 1f;
	/* Minimalno vreme cekanja na sledecu zvezdicu u skrivenoj pozdini. */
	private const float MIN_CEKANJE_NA_SLEDECU_ZVEZDICU_SKRIVENE_POZADINE = 0.05f;
	/* Maksimalno vreme cekanja na sledecu zvezdicu u skrivenoj pozdini. */
	private const float MAX_CEKANJE_NA_SLEDECU_ZVEZDICU_SKRIVENE_POZADINE = 0.1f;
	/* Minimalna vrednost scale-a zvezdice skrivene pozadine. */
	private const float MIN_SCALE_ZVEZDICE_SKRIVENE_POZADINE = 0.35f;
	/* Maksimalna vrednost scale-a zvezdice skrivene pozadine. */
	private const float MAX_SCALE_ZVEZDICE_SKRIVENE_POZADINE = 0.55f;
	/* Pomeraj svake sledece zvezdice izmedju minimalnog i maksimalnog. */
	private const float MIN_POMERAJ_ZVEZDICE_SKRIVENE_POZADINE = 3;
	private const float MAX_POMERAJ_ZVEZDICE_SKRIVENE_POZADINE = 2;
	/* Maksimalna udaljenost prve zvezdice od misa. */
	private const float POCETNA_MAX_UDALJENOST_ZVEZDICE_SKRIVENE_POZADINE_OD_MISA = 5;
	/* Da li je u toku animacija bar jedne zvezdice skrivene pozadine. */
	public bool animacijaUTokuBarJedneZvezdiceSkrivenePozadine;

	/* Protekli broj sekundi od prethodne zvezdice koja je izasla. */
	private float protekloVremeOdPrethodneIspusteneZvezdice;
	/* Trenutno vreme kasnjenja izmedju ispustanja dve susedne zvezdice. */
	private float vremeCekanjaDoNaredneZvezdice;
	/* **************************************************************************************************/

	/* 
	 * Pomocne promenjive koje se koriste pri animaciji izmedju poena osvojenih u skoru i 
	 * preostalog vremena.
	 */
	private int currentPlayerBrojPoena = 0;
	/// <summary>
	/// The public int and the private float are kept side by side. The float can carry fractions of
	/// a second that the int drops.
	/// </summary>
	public int currentPlayerPreostaloVreme = 0;
	/// <summary>
	/// Starts at 0 together with the int above, so both read the same until the first update.
	/// </summary>
	private float currentPlayerFloatPreostaloVreme = 0;


	/* 
	 * Promenljiva za odredjivanje da li je u pitanju Relaxed mod ili Timed mod.
	 */
	public int currentPlayerTimedRelaxedMode;


	/* Sirina za ispis imena predmeta.*/
	private const float SIRINA_ZA_ISPIS_IMENA_PREDMETA = 420f;

	/* Prosecna sirina slova.*/
	private const float PROSECNA_SIRINA_SLOVA = 22f;

	/* Standardna sirina za ispis jednog predmeta.*/
	private const float STANDARDNA_SIRINA_ZA_ISPIS_PREDMETA = 1f;

	/* Vremenski period u kojem se desava fade in efekat polja za ispis imena predmeta.*/
	private const float UKUPNO_VREME_ANIMIRANJA_FADE_IN = 0.25f;

	/* Vremenski period u kojem se desava fade in efekat polja za ispis imena predmeta u skrivenoj pozadini.*/
	private const float UKUPNO_VREME_ANIMIRANJA_FADE_IN_SKRIVENA_POZADINA = 0.25f;

	/* Ukupno vreme animacije.*/
	private const float TOTAL_TIME_OF_ANIMATION = 0.25f;

	/* Vreme animiranja prikaza predmeta. */
	private float timeOfAnimationFadeIn;

	/* Vreme animiranja prikaza predmeta u skrivenoj pozadini. */
	private float timeOfAnimationFadeInSkrivenaPozadina;

	/* Vreme animiranja prikaza table sa natpisom level completed u levelu. */
	private const float UKUPNO_VREME_ANIMACIJE_FADE_IN_TABLE_SA_NATPISOM = 0.3f;



	/**************************************************************************************
	 *                          SRCA, SIDRA, ZIVOTINJE I BRODOVI
	 * ************************************************************************************/

	/* Maksimalni broj srca. */
	private const int UKUPAN_BROJ_SRCA = 3;

	/* Maksimalni broj sidara. */
	private const int UKUPAN_BROJ_SIDRA = 3;

	/* Maksimalni broj zivotinja. */
	private const int UKUPAN_BROJ_ZIVOTINJA = 9;

	/* Maksimalni broj brodova. */
	private const int UKUPAN_BROJ_BRODOVA = 3;

	/* Broj predmeta koji su nadjeni u toku nivoa. */
	private int brojNadjenihPredmetaUOvomLevelu;

	/* Broj srca koja su nadjena u toku nivoa. */
	private int brojNadjenihSrcaUOvomLevelu;

	/* Broj zivotinja koje su animirane u toku nivoa. */
	private int brojAnimiranihZivotinjaUOvomLevelu;

	/* Broj sidara koja su nadjena u toku nivoa. */
	private int brojNadjenihSidraUOvomLevelu;

	/* Koordinate zivotinja koje se nalaze na ekranu. */
	private const float ZIVOTINJA_KOORDINATA_X = -735f;
	private const float ZIVOTINJA_KOORDINATA_Y = -500;
	private const float ALBUM_ZIVOTINJA_KOORDINATA_X = -735f;
	/// <summary>
	/// The album animal sits 7 units above the on-screen animal at the same x.
	/// </summary>
	private const float ALBUM_ZIVOTINJA_KOORDINATA_Y = -493;

	/* Koordinate brodova koji se nalaze na ekranu. */
	private const float BROD_KOORDINATA_X = 735f;
	/// <summary>
	/// The ship spot mirrors the animal spot at x 735 on the opposite side, at the same y.
	/// </summary>
	private const float BROD_KOORDINATA_Y = -500;
	private const float ALBUM_BROD_KOORDINATA_X = 734f;
	/// <summary>
	/// The album ship sits 8 units above and 1 unit left of the on-screen ship.
	/// </summary>
	private const float ALBUM_BROD_KOORDINATA_Y = -492;

	/* Defincija konstanti za pomeranje poena. */
	private const float BRZINA_POMERANJA_POENA_SRCE_SIDRO = 1200f;
	/// <summary>
	/// Same 100 as MAX_BROJ_ZVEZDICA_PO_POENU, and the speed above equals BRZINA_POMERANJA_POENA.
	/// They are declared separately, so heart and anchor points can be tuned without touching
	/// ordinary points.
	/// </summary>
	private const int MAX_BROJ_ZVEZDICA_PO_POENU_SRCE_SIDRO = 100;

	/* Minimalna vrednost scale-a zvezdice za jedan poen. */
	private const float MIN_SCALE_ZVEZDICA_POEN_SRCE_SIDRO = 0.3f;

	/* Maksimalna vrednost scale-a zvezdice za jedan poen. */
	private const float MAX_SCALE_ZVEZDICA_POEN_SRCE_SIDRO = 0.6f;

	/* U zavisnosti od faze vreme animacije zivotinja. */
	private const float UKUPNO_VREME_ANIMIRANJA_ZIVOTINJA_1 = 0.3f;
	/// <summary>
	/// The three animal phases last 0.3 + 2 + 0.3 = 2.6 s in all.
	/// </summary>
	private const float UKUPNO_VREME_ANIMIRANJA_ZIVOTINJA_2 = 2f;
	private const float UKUPNO_VREME_ANIMIRANJA_ZIVOTINJA_3 = 0.3f;

	/* Pomocne promenjive animiranja brodova. */
	private bool animacija1BrodovaUToku;
	/// <summary>
	/// There is one flag per ship phase, paired with the three timeOfAnimation Brodova fields and
	/// the three ship durations.
	/// </summary>
	private bool animacija2BrodovaUToku;
	private bool animacija3BrodovaUToku;
	/// <summary>
	/// Kept apart from the three phase flags, so the start can be recorded even while no phase flag
	/// is set.
	/// </summary>
	private bool otpoceloAnimiranjeBroda;


	/* Vreme animiranja brodova pri svakoj od faza. */
	private float timeOfAnimation1Brodova;
	/// <summary>
	/// Each phase has its own timer, so one phase can be reset without disturbing the others.
	/// </summary>
	private float timeOfAnimation2Brodova;
	private float timeOfAnimation3Brodova;

	/* U zavisnosti od faze vreme animacije brodova. */
	private const float UKUPNO_VREME_ANIMIRANJA_BRODOVA_1 = 0.3f;
	/// <summary>
	/// Same 0.3, 2 and 0.3 s split as the animal phases, 2.6 s in all.
	/// </summary>
	private const float UKUPNO_VREME_ANIMIRANJA_BRODOVA_2 = 2f;
	private const float UKUPNO_VREME_ANIMIRANJA_BRODOVA_3 = 0.3f;
	/* **********************************************************************************/



	/* **********************************************************************************************************
	 * 									   POENI
	 * **********************************************************************************************************/

	/* Velicina fonta za poene koji se nalaze u Score i Time. */
	private const int SCORE_VELICINA_FONTA = 40;
	/// <summary>
	/// Score and Time use the same font size, so the two displays match.
	/// </summary>
	private const int TIME_VELICINA_FONTA = 40;

	/* Pomeraj teksta sa poenima u odnosu na Score i Time. */
	private const int SCORE_TEXT_POMERAJ_X = 190;
	/// <summary>
	/// The Score text is placed 190 to the right of its image and the Time text 110, both 53 up.
	/// </summary>
	private const int SCORE_TEXT_POMERAJ_Y = 53;
	private const int TIME_TEXT_POMERAJ_X = 110;
	private const int TIME_TEXT_POMERAJ_Y = 53;

	/* Defincija konstanti za pomeranje poena. */
	private const float BRZINA_POMERANJA_POENA = 1200f;

	/* Vreme animacije score-a. */
	private const float UKUPNO_VREME_ANIMIRANJA_SCORE = 0.5f;

	/* Maksimalni broj zvezdica koji se mogu videti za jedan poen.*/
	private const int MAX_BROJ_ZVEZDICA_PO_POENU = 100;

	/* Minimalna vrednost scale-a zvezdice za jedan poen. */
	private const float MIN_SCALE_ZVEZDICA_POEN = 0.3f;

	/* Maksimalna vrednost scale-a zvezdice za jedan poen. */
	private const float MAX_SCALE_ZVEZDICA_POEN = 0.6f;

	/* Da li je u toku animiranje poena. */
	public bool animiranjePoena;

	/* Da li je u toku animiranje score-a. */
	public bool animiranjeScore;

	/* Da li je u toku animiranje zvezdica za poen. */
	public bool animiranjeZvezdicaPoen;

	/* Vreme animiranja zvezdica pri dobijanju poena. */
	private const float VREME_ANIMIRANJA_ZVEZDICA_POEN = 2f;

	/* Pauza izmedju zvezdica kojima se prikazuje osvajanje poena. */
	private const float MINIMALNA_VREDNOST_PAUZA_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN = 0.003f;
	/// <summary>
	/// The 0.03 s step between adjacent stars is ten times the 0.003 s lower bound above.
	/// </summary>
	private const float DELTA_TIME_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN = 0.03f;
	/// <summary>
	/// Equal 20-unit offsets on both axes; change them together to keep the spread square.
	/// </summary>
	private const float DELTA_POZICIJA_X_U_ODNOSU_NA_POENZVEZDICA_POEN = 20f;
	private const float DELTA_POZICIJA_Y_U_ODNOSU_NA_POENZVEZDICA_POEN = 20f;

	/* Brzina padanja zvezdica. */
	private const float BRZINA_PADANA_ZVEZDICA_POEN = 10f;

	/* Vreme animiranja score-a. */
	private float timeOfAnimationScore;
	/**************************************************************************************/



	/* **************************************************************************************
	 * 											HINT
	 * **************************************************************************************/

	/* Slika za ispis Hint. */
	public GameObject slikaZaHint;

	/** Buttoni za pozivanje Hint. */
	public Button buttonZaHint;

	/** Boja za buttone na ekranu.*/
	public ColorBlock theColor;

	// Ikonica za prikazivanje hinta za odredjeni predmet na ekranu.
	public GameObject[] mustraHint;

	// Ikonica hinta koja se pokrece.
	private GameObject hintHint;
	
	/* Broj zvezdica kojima se prikazuje hint. */
	private const int BROJ_ZVEZDICA_ZA_HINT = 8;
	 
	/* Kasnjenje izmedju susednih zvezdica za hint. */
	private const float KASNJENJE_ZVEZDICE = 0.12f;


	/* Poluprecnik kruga rotacije zvezdica za hint. */
	private const float POLUPRECNIK_KRUGA_ROTACIJE_ZVEZDICA_ZA_HINT = 50f;

	/* Broj predmeta na koji pokazuje hint. */
	public int redniBrojPredmetaNaKojiPokazujeHint;

	/* Trenutno vreme punjenja hint. */
	public float trenutnoVremePunjenjaHint;

	/* Pocetne i krajnje pozicije hinta. */
	private float pocetnaPozicijaXHint;
	private float pocetnaPozicijaYHint;
	private float krajnjaPozicijaXHint;
	private float krajnjaPozicijaYHint;

	/* Vreme animiranja prikaza hinta. */
	private float timeOfAnimationHintTotal;
	
	/* Da li je aktivan hint. */
	public bool hintUToku;
	
	/* Animiranje ikone za hint (faza 1, faza 2, faza 3). */
	private const float UKUPNO_VREME_ANIMACIJE_HINT1 = 2f;
	private const float UKUPNO_VREME_ANIMACIJE_HINT2 = 5f;
	private const float VREME_OKRETANJA_ZVEZDICE_HINT2 = 0.38f;
	private const float UKUPNO_VREME_ANIMACIJE_HINT3 = 7f;
	
	/* Da li se desava animacija nakon pronalaska predmeta. */
	public bool animiranjeNadjenogPredmeta;


	/* ****************************************************************************************
	 * 										ZOOM IN
	 * ***************************************************************************************/

	/* Ukupno vreme animiranja prikaza opcije za zoom in. */
	private const float UKUPNO_VREME_ANIMACIJE_ZOOM_IN = 0.5f; 

	/* Postavljamo minimalno i maksimalno zumiranje. */
	private const float MIN_ZUMIRANJE = 1; 
	/// <summary>
	/// Zoom is kept between 1 and 2, so the scene is never shown below its base scale or above
	/// twice it.
	/// </summary>
	private const float MAX_ZUMIRANJE = 2; 
	
	/* Maksimalna udaljenost od osa x i y hint ikonice do ivica ekrana. */
	private const float MAX_UDALJENOST_OD_IVICE_X_OSE_HINT_JURI_EKRAN = 150;
	/// <summary>
	/// With the screen edges at ±1024 and ±576, a 150 margin keeps the hint icon inside x ±874 and
	/// y ±426.
	/// </summary>
	private const float MAX_UDALJENOST_OD_IVICE_Y_OSE_HINT_JURI_EKRAN = 150;
	
	/* Maksimalni pomeraj jurenja hinta. */
	private const float MAX_POMERAJ_JURENJA_HINTA = 1000;

	// Vreme pocetka animiranja prikaza opcije za zoom in.
	private float timeOfAnimationZoomIn;

	// Da li je zumiranje ukljuceno.
	public bool zumiranjeUkljuceno;

	// Da li je zumiranje ukljuceno u skrivenoj lokaciji.
	public bool zumiranjeUkljucenoSkrivenaLokacija;

	// Da li je zumiranje ukljuceno u skrivenoj lokaciji.
	public bool zumiranjeUkljucenoSkriveneLokacije;

	// Centri pozadina pri zumiranju.
	private float pozadinaCentarXOsaUvecan;
	private float pozadinaCentarYOsaUvecan;
	private float skrivenaPozadinaCentarXOsaUvecan;
	private float skrivenaPozadinaCentarYOsaUvecan;

	// Pozicija misa.
	private float mousePosX;
	private float mousePosY;

	// Stara pozicija misa.
	private float oldMousePosX;
	private float oldMousePosY;

	// Promene u pomeranju misa.
	private float deltaMousePosX;
	private float deltaMousePosY;

	// Maksimalna udaljenost od centra ekrana do hinta objekta.
	private float maxRastojanjeOdCentraEkranaDoObjektaNaKojiPokazujeHintXOsa;
	private float maxRastojanjeOdCentraEkranaDoObjektaNaKojiPokazujeHintYOsa;
	/* ************************************************************************************/


	/* ************************************************************************************
	 * 							LEAVE CURRENT LEVEL
	 * ***********************************************************************************/

	/* Pozicija slike za prikaz. */
	private const float LEAVE_CURRENT_LEVEL_POZADINA_KOORDINATA_X = 0;
	private const float LEAVE_CURRENT_LEVEL_POZADINA_KOORDINATA_Y = 0;
	/// <summary>
	/// Yes and No mirror each other at x -135 and 135 on the same row at y -160.
	/// </summary>
	private const float LEAVE_CURRENT_LEVEL_YES_KOORDINATA_X = -135;
	private const float LEAVE_CURRENT_LEVEL_YES_KOORDINATA_Y = -160;
	private const float LEAVE_CURRENT_LEVEL_NO_KOORDINATA_X = 135;
	private const float LEAVE_CURRENT_LEVEL_NO_KOORDINATA_Y = -160;

	private const float LEAVE_CURRENT_LEVEL_MENI_NASLOV_KOORDINATA_X = 0;
	/// <summary>
	/// The title sits at y 150, above two text rows at 30 and -30.
	/// </summary>
	private const float LEAVE_CURRENT_LEVEL_MENI_NASLOV_KOORDINATA_Y = 150;

	private const float LEAVE_CURRENT_LEVEL_MENI_PRVI_RED_KOORDINATA_X = 0;
	/// <summary>
	/// The first and second rows are 60 apart, centered on the panel.
	/// </summary>
	private const float LEAVE_CURRENT_LEVEL_MENI_PRVI_RED_KOORDINATA_Y = 30;

	private const float LEAVE_CURRENT_LEVEL_MENI_DRUGI_RED_KOORDINATA_X = 0;
	private const float LEAVE_CURRENT_LEVEL_MENI_DRUGI_RED_KOORDINATA_Y = -30;

	/* Ukupno vreme trajanja animacije. */
	private const float UKUPNO_VREME_TRAJANJA_ANIMACIJE_LEAVE_CURRENT_LEVEL = 0.25f;

	/* Promenljiva za merenje vremena animacije. */
	private float timeOfAnimationLeaveCurrentLevel;
	/* ************************************************************************************/


	/* *************************************************************************************
	 * 									TIMES UP
	 * ************************************************************************************/

	/* Pozicija slike za prikaz. */
	private const float TIMES_UP_POZADINA_KOORDINATA_X = 0;
	private const float TIMES_UP_POZADINA_KOORDINATA_Y = 0;
	private const float TIMES_UP_TRY_AGAIN_KOORDINATA_X = 0;
	/// <summary>
	/// Try again sits at y -190, 110 below the last text row at -80.
	/// </summary>
	private const float TIMES_UP_TRY_AGAIN_KOORDINATA_Y = -190;

	private const float TIMES_UP_MENI_NASLOV_KOORDINATA_X = 0;
	private const float TIMES_UP_MENI_NASLOV_KOORDINATA_Y = 200;

	/// <summary>
	/// Below the title at 200 the rows sit at y 120, 60, -20 and -80, with gaps of 60, 80 and 60.
	/// </summary>
	private const float TIMES_UP_MENI_PRVI_RED_KOORDINATA_X = 0;
	private const float TIMES_UP_MENI_PRVI_RED_KOORDINATA_Y = 120;

	private const float TIMES_UP_MENI_DRUGI_RED_KOORDINATA_X = 0;
	private const float TIMES_UP_MENI_DRUGI_RED_KOORDINATA_Y = 60;

	private const float TIMES_UP_MENI_TRECI_RED_KOORDINATA_X = 0;
	private const float TIMES_UP_MENI_TRECI_RED_KOORDINATA_Y = -20;

	private const float TIMES_UP_MENI_CETVRTI_RED_KOORDINATA_X = 0;
	private const float TIMES_UP_MENI_CETVRTI_RED_KOORDINATA_Y = -80;

	/* Ukupno vreme trajanja animacije. */
	private const float UKUPNO_VREME_TRAJANJA_ANIMACIJE_TIMES_UP = 0.25f;

	/* Promenljiva za merenje vremena animacije. */
	private float timeOfAnimationTimesUp;
	/* ************************************************************************************/


	/* *******************************************************************************************
	 * 									LEVEL FINISHED
	 * *******************************************************************************************/

	/* Koordinate tabele sa natpisom za level completed u levelu. */
	private const float LEVEL_FINISHED_POZADINA_KOORDINATA_X = 0f;
	private const float LEVEL_FINISHED_POZADINA_KOORDINATA_Y = 0f;
	private const float LEVEL_FINISHED_CONTINUE_KOORDINATA_X = 0;
	private const float LEVEL_FINISHED_CONTINUE_KOORDINATA_Y = -200f;

	/* Pozicije slova za tabelu sa natpisom. */
	private const float LEVEL_FINISHED_NASLOV_KOORDINATA_X = 0;
	private const float LEVEL_FINISHED_NASLOV_KOORDINATA_Y = 210f;
	/// <summary>
	/// The first row stands alone at x -210. Rows two to five form two columns at x -460 and 460,
	/// with y 65 for the upper pair and 5 for the lower pair.
	/// </summary>
	private const float LEVEL_FINISHED_PRVI_RED_KOORDINATA_X = -210;
	private const float LEVEL_FINISHED_PRVI_RED_KOORDINATA_Y = 125;
	private const float LEVEL_FINISHED_DRUGI_RED_KOORDINATA_X = -460;
	private const float LEVEL_FINISHED_DRUGI_RED_KOORDINATA_Y = 65;
	private const float LEVEL_FINISHED_TRECI_RED_KOORDINATA_X = 460;
	private const float LEVEL_FINISHED_TRECI_RED_KOORDINATA_Y = 65;
	private const float LEVEL_FINISHED_CETVRTI_RED_KOORDINATA_X = -460;
	private const float LEVEL_FINISHED_CETVRTI_RED_KOORDINATA_Y = 5;
	private const float LEVEL_FINISHED_PETI_RED_KOORDINATA_X = 460;
	private const float LEVEL_FINISHED_PETI_RED_KOORDINATA_Y = 5;
	/// <summary>
	/// The three result stars sit 100 apart on one row at y -75, in the order items, heart, anchor.
	/// </summary>
	private const float LEVEL_FINISHED_ZVEZDICA_PREDMETI_KOORDINATA_X = -100;
	private const float LEVEL_FINISHED_ZVEZDICA_PREDMETI_KOORDINATA_Y = -75;
	private const float LEVEL_FINISHED_ZVEZDICA_SRCE_KOORDINATA_X = 0;
	private const float LEVEL_FINISHED_ZVEZDICA_SRCE_KOORDINATA_Y = -75;
	private const float LEVEL_FINISHED_ZVEZDICA_SIDRO_KOORDINATA_X = 100;
	private const float LEVEL_FINISHED_ZVEZDICA_SIDRO_KOORDINATA_Y = -75;

	/* Ukupno vreme trajanja animacije. */
	private const float UKUPNO_VREME_TRAJANJA_ANIMACIJE_LEVEL_FINISHED = 0.25f;

	/* Promenljiva za merenje vremena animacije. */
	private float timeOfAnimationLevelFinished;
	/* ********************************************************************************************/


	/* *********************************************************************
	 * 							WATCH OUT
	 * *********************************************************************/

	/* Pozicija slike za prikaz. */
	private const float WATCH_OUT_POZADINA_KOORDINATA_X = 687;
	private const float WATCH_OUT_POZADINA_KOORDINATA_Y = 50;
	private const float WATCH_OUT_OK_KOORDINATA_X = 687;
	/// <summary>
	/// OK is the lowest piece at y -140, 190 below the panel center.
	/// </summary>
	private const float WATCH_OUT_OK_KOORDINATA_Y = -140;
	/// <summary>
	/// At x 697 and y 420 the arrow sits 10 right of the panel column and straight below the Time
	/// display at (697, 544), 124 units lower.
	/// </summary>
	private const float WATCH_OUT_STRELICA_KOORDINATA_X = 697;
	private const float WATCH_OUT_STRELICA_KOORDINATA_Y = 420;
	
	/* Pomeraj svakog koraka strelice. */
	private const float WATCH_OUT_BRZINA_STRELICE = 10;
	/* Maksimalno odstupanje strelice. */
	private const float AMPLITUDA_STRELICE = 20;

	/* Trenutna pozicija strelice. */
	private float trenutnaPozicijaXWatchOutStrelica;
	private float trenutnaPozicijaYWatchOutStrelica;

	/* Vreme animiranja strelice. */
	private float timeOfAnimationStrelica;

	private const float WATCH_OUT_NASLOV_KOORDINATA_X = 687;
	/// <summary>
	/// The watch out text shares x 687 with the panel. It steps down from the title at 240 through
	/// 160, 100, 40 and -20.
	/// </summary>
	private const float WATCH_OUT_NASLOV_KOORDINATA_Y = 240;

	private const float WATCH_OUT_PRVI_RED_KOORDINATA_X = 687;
	private const float WATCH_OUT_PRVI_RED_KOORDINATA_Y = 160;

	private const float WATCH_OUT_DRUGI_RED_KOORDINATA_X = 687;
	private const float WATCH_OUT_DRUGI_RED_KOORDINATA_Y = 100;

	private const float WATCH_OUT_TRECI_RED_KOORDINATA_X = 687;
	private const float WATCH_OUT_TRECI_RED_KOORDINATA_Y = 40;

	private const float WATCH_OUT_CETVRTI_RED_KOORDINATA_X = 687;
	private const float WATCH_OUT_CETVRTI_RED_KOORDINATA_Y = -20;

	/* Ukupno vreme trajanja animacije. */
	private const float UKUPNO_VREME_TRAJANJA_ANIMACIJE_WATCH_OUT = 0.25f; 

	/* Promenljiva za merenje vremena animacije. */
	private float timeOfAnimationWatchOut;

	/* Da li je aktiviran watch out menu? */
	public bool watchOutJeAktiviran;
	/* **************************************************************************************************/

	/* *********************************************************************
	 * 							RELAXED MODE
	 * *********************************************************************/

	/* Pozicija slike za prikaz. */
	private const float RELAXED_MODE_POZADINA_KOORDINATA_X = 597;
	private const float RELAXED_MODE_POZADINA_KOORDINATA_Y = 50;
	private const float RELAXED_MODE_OK_KOORDINATA_X = 597;
	/// <summary>
	/// OK is the lowest piece at y -210, below the toggle at -120.
	/// </summary>
	private const float RELAXED_MODE_OK_KOORDINATA_Y = -210;
	/// <summary>
	/// The toggle sits 110 left of the panel column at x 487, and the fifth row 60 right at x 657.
	/// Every other piece shares x 597.
	/// </summary>
	private const float RELAXED_MODE_TOGLE_KOORDINATA_X = 487;
	private const float RELAXED_MODE_TOGLE_KOORDINATA_Y = -120;


	private const float RELAXED_MODE_NASLOV_KOORDINATA_X = 597;
	/// <summary>
	/// The title is at y 290, and the text rows follow at 200, 140, 60, 0 and -80.
	/// </summary>
	private const float RELAXED_MODE_NASLOV_KOORDINATA_Y = 290;	
	
	private const float RELAXED_MODE_PRVI_RED_KOORDINATA_X = 597;
	private const float RELAXED_MODE_PRVI_RED_KOORDINATA_Y = 200;

	private const float RELAXED_MODE_DRUGI_RED_KOORDINATA_X = 597;
	private const float RELAXED_MODE_DRUGI_RED_KOORDINATA_Y = 140;

	private const float RELAXED_MODE_TRECI_RED_KOORDINATA_X = 597;
	private const float RELAXED_MODE_TRECI_RED_KOORDINATA_Y = 60;

	private const float RELAXED_MODE_CETVRTI_RED_KOORDINATA_X = 597;
	private const float RELAXED_MODE_CETVRTI_RED_KOORDINATA_Y = 0;

	private const float RELAXED_MODE_PETI_RED_KOORDINATA_X = 657;
	private const float RELAXED_MODE_PETI_RED_KOORDINATA_Y = -80;	


	/* Ukupno vreme trajanja animacije. */
	private const float UKUPNO_VREME_TRAJANJA_ANIMACIJE_RELAXED_MODE = 0.25f;

	/* Promenljiva za merenje vremena animacije. */
	private float timeOfAnimationRelaxedMode;
	/* **************************************************************************************************/

	/* ************************************************************************************************
	 * 									  WELL DONE
	 * ************************************************************************************************/
	
	/* Koordinate tabele sa natpisom za level completed u levelu. */
	private const float LEVEL_COMPLETED_KOORDINATA_X = 130;
	private const float LEVEL_COMPLETED_KOORDINATA_Y = 125;
	
	/* Pozicije slova za tabelu sa natpisom. */
	private const float TEXT_LEVEL_COMPLETED_POINTS_KOORDINATA_X = 205;
	private const float TEXT_LEVEL_COMPLETED_POINTS_KOORDINATA_Y = 125;
	
	private const float ZVEZDICA1_KOORDINATA_X = -200;
	private const float ZVEZDICA1_KOORDINATA_Y = 250;
	private const float ZVEZDICA2_KOORDINATA_X = -200;
	private const float ZVEZDICA2_KOORDINATA_Y = 250;
	private const float ZVEZDICA3_KOORDINATA_X = -200;
	private const float ZVEZDICA3_KOORDINATA_Y = 250;
	
	private const float TEXT_LEVEL_COMPLETED_TEXT_POINTS_KOORDINATA_X = -200;
	private const float TEXT_LEVEL_COMPLETED_TEXT_POINTS_KOORDINATA_Y = 125;
	private const float TEXT_LEVEL_COMPLETED_BROJ_NADJENIH_SRCA_TEXT_KOORDINATA_X = -200;
	private const float TEXT_LEVEL_COMPLETED_BROJ_NADJENIH_SRCA_TEXT_KOORDINATA_Y = 65;
	private const float TEXT_LEVEL_COMPLETED_BROJ_NADJENIH_SRCA_BROJ_KOORDINATA_X = 255;
	private const float TEXT_LEVEL_COMPLETED_BROJ_NADJENIH_SRCA_BROJ_KOORDINATA_Y = 65;
	
	private const float TEXT_LEVEL_COMPLETED_BROJ_NADJENIH_SIDRA_TEXT_KOORDINATA_X = -200;
	private const float TEXT_LEVEL_COMPLETED_BROJ_NADJENIH_SIDRA_TEXT_KOORDINATA_Y = 5;
	private const float TEXT_LEVEL_COMPLETED_BROJ_NADJENIH_SIDRA_BROJ_KOORDINATA_X = 255;
	private const float TEXT_LEVEL_COMPLETED_BROJ_NADJENIH_SIDRA_BROJ_KOORDINATA_Y = 5;
	
	/* Minimalna alpha komponenta zvezdica za score i time. */
	private const float MINIMALNA_ALPHA_ZVEZDICE_SCORE_TIME = 0.5f;
	
	/* Maksimalna amplituda po y osi zvezdice za scorer i time. */
	private const float AMPLITUDA_PUTANJE_ZVEZDICE_SCORE_TIME = 500;
	
	/* Maksimalno vreme trajanja animacije jedne zvezdice za score i time. */
	private const float UKUPNO_VREME_ANIMIRANJA_JEDNE_ZVEZDICE_SCORE_TIME = 1.5f;
	
	/* Vreme izmedju dve zvezdice score i time. */
	private const float VREME_IZMEDJU_SUSEDNIH_ZVEZDICA = 0.1f;
	
	/* Konstante za prebacivanje poena i vremena. */
	private const int BROJ_POENA_ZA_JEDNU_SEKUNDU = 1;
	/// <summary>
	/// The 4000 and 400 keep a 10 to 1 ratio. Changing one without the other changes the ratio
	/// between the points and the time taken off in the same step.
	/// </summary>
	private const int BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU = 4000;
	private const int VREME_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU = 400;

	/* Animiranje zvezdica 1, 2 i 3. */
	private const float UVECANJE_ZVEZDICE123 = 1.1f;
	/// <summary>
	/// Stars 1 to 3 grow to 1.1 times their size and fade no lower than alpha 0.5, over 0.5 s.
	/// </summary>
	private const float MIN_ALPHA_ZVEZDICE123 = 0.5f;
	private const float UKUPNO_VREME_ANIMIRANJA_ZVEZDICA123 = 0.5f;
	
	/* Ukupno vreme animiranja. */
	private const float UKUPNO_VREME_ANIMIRANJA_PRIKAZA_BROJA_NADJENIH_PREDMETA_TEXT_SRCE_SIDRO = 1f;
	/// <summary>
	/// Text fades in over 1 s; the number and the stars take 0.5 s each.
	/// </summary>
	private const float UKUPNO_VREME_ANIMIRANJA_PRIKAZA_BROJA_NADJENIH_PREDMETA_BROJ_SRCE_SIDRO = 0.5f;
	private const float UKUPNO_VREME_ANIMIRANJA_PRIKAZA_BROJA_OSVOJENIH_ZVEZDICA = 0.5f;

	/* Pomocne promenjive animiranja poena u Level finished. */
	private int brojPoenaIgracaLevelCompleted;
	private int brojPoenaIgracaLevelCompletedIzTimedMode;
	/// <summary>
	/// The timed and relaxed totals are held in separate fields, so each mode's points can be shown
	/// or added on their own.
	/// </summary>
	private int brojPoenaIgracaLevelCompletedIzRelaxedMode;
	/// <summary>
	/// Running count of points moved so far, apart from the targets above.
	/// </summary>
	private int ukupanPrebaceniBrojPoena;
	
	/* Broj poena i vreme koji se prikazuju u Score i Time. */
	private int brojPoenaKojiSePrikazujuUScore;
	/// <summary>
	/// These are the values shown in Score and Time, which may lag behind the real totals while
	/// points are being moved.
	/// </summary>
	private int vremeKojeSePrikazujeUTime;
	
	/* Promenljive kojima se odredjuje da li biti iscrtana zvezdica iz score-a,
	 * a da li iz time-a. */
	private int brojPoenaIgracaIzScore;
	/// <summary>
	/// The Score and Time counters are kept apart, so stars can be released from either source
	/// independently.
	/// </summary>
	private int brojPoenaIgracaIzTime;
	
	/* Minimalna proteklo vreme potrebno da se izvrsi obrada za sledeci frame
	 * izazvanog osvojenim poenima zvezdicama. */
	private const float MIN_PROTEKLO_VREME_ZA_NOVU_FRAME_OBRADU_PREBACIVANJA_POENA = 0.01f;
	
	/* Ukupan broj proteklog vremena do trenutka.*/
	private float ukupnoProtekloVremeOdPrethodnogPrebacivanjaPoena;
	
	/* Index poslednje zvezdice koja je ispuscena. */
	private int indexPoslednjeIspusteneZvezdiceScore;
	/// <summary>
	/// Score and Time each keep their own index. The caps are
	/// MAX_BROJ_ZVEZDICA_IZ_SCORE_LEVEL_COMPLETED (300) and
	/// MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED (1000).
	/// </summary>
	private int indexPoslednjeIspusteneZvezdiceTime;
	
	/* Da li je u toku animiranje ispucavanja zvezdica iz score-a u level completed. */
	private bool animiranjeUTokuIzScore;
	/* Da li je u toku animiranje ispucavanja zvezdica iz time-a u level completed. */
	private bool animiranjeUTokuIzTime;
	
	/* Postavljamo vreme pocetka animiranja. */
	private float timeOfAnimationPrikazBrojaNadjenihSrcaTextToZero;
	/// <summary>
	/// There is one start time per element of the result table, so each can run on its own
	/// schedule.
	/// </summary>
	private float timeOfAnimationPrikazBrojaNadjenihSrcaBrojToZero;
	private float timeOfAnimationPrikazBrojaNadjenihSidraTextToZero;
	private float timeOfAnimationPrikazBrojaNadjenihSidraBrojToZero;
	private float timeOfAnimationPrikazBrojaOsvojenihZvezdicaToZero;

	/* Kada igrac ceka da mu se prikazu poeni ili slike. */
	private bool cekamoPrikazPoena;

	/* Preostalo vreme do ispustanja sledece zvezdice iz time-a. */
	private float preostaloVremeDoIzpustanjaSledeceZvezdiceTime;

	/* Zvezdice iz score-a. */
	private const int MAX_BROJ_ZVEZDICA_IZ_SCORE_LEVEL_COMPLETED = 300;
	/// <summary>
	/// This is the same point as SCORE_KOORDINATA_X and SCORE_KOORDINATA_Y, so these stars start at
	/// the Score display. The numbers are copied rather than referenced, so moving Score means
	/// updating both pairs.
	/// </summary>
	private const float POCETNA_POZICIJA_ZVEZDICE_IZ_SCORE_KOORDINATA_X = -697f;
	private const float POCETNA_POZICIJA_ZVEZDICE_IZ_SCORE_KOORDINATA_Y = 544f;

	/* Zvezdice iz time-a. */
	private const int MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED = 1000;
	/// <summary>
	/// This is the same point as TIME_KOORDINATA_X and TIME_KOORDINATA_Y. Like the Score pair it is
	/// a literal copy and has to follow the Time display if that moves.
	/// </summary>
	private const float POCETNA_POZICIJA_ZVEZDICE_IZ_TIME_KOORDINATA_X = 697f;
	private const float POCETNA_POZICIJA_ZVEZDICE_IZ_TIME_KOORDINATA_Y = 544f;

	/* Maksimalni broj frejmova za cekanje. */
	private const int MAX_BROJ_FREJMOVA_ZA_CEKANJE = 20000;

	/* Promenljiva za brojanje frejmova cekanja. */
	private int indexZaCekanje;

	/* ************************************************************************************************/


	/* ***********************************************************************************************
	 * 									KLIK U PRAZNO
	 * ***********************************************************************************************/

	/* Ukupno vreme animacije klik u prazno. */
	private const float UKUPNO_VREME_ANIMACIJE_KLIK_U_PRAZNO = 0.4f;

	/* Pocetna velicina klik u prazno. */
	private const float POCETNA_VELICINA_KLIK_U_PRAZNO = 0f;

	/* Pocetna alpha kanala klik u prazno. */
	private const float POCETNA_ALPHA_KLIK_U_PRAZNO = 0;

	/* Trenutne koordinate za klik u prazno. */
	private float klikUPraznoKoordinataX;
	/// <summary>
	/// The main scene and the hidden location each keep their own click point, since the hidden
	/// scene is viewed through its own camera placed far from the main one.
	/// </summary>
	private float klikUPraznoKoordinataY;
	private float klikUPraznoSkriveneLokacijeKoordinataX;
	private float klikUPraznoSkriveneLokacijeKoordinataY;

	/* Vreme animiranja klika u prazno. */
	private float timeOfAnimationKlikUPrazno;

	/* Da li je u toku animacija klika u prazno. */
	private bool animacijaUTokuKlikUPrazno;
	/* ***********************************************************************************************/

	/* ***********************************************************************************************
	 * 									MUSTRE
	 * ***********************************************************************************************/

	/* Pozadina za prikaz. */
	public GameObject mustraPozadina;
	public GameObject mustraPodlogaZaHint;
	public GameObject mustraPodlogaZaImenaPredmeta;

	/* Za prikaz porta do skrivene pozadine. */
	public GameObject[] mustraPortDoSkrivenePozadine; 
	public GameObject mustraZvezdiceZaPortDoSkrivenePozadine; 

	/* Za prikaz skrivene pozadine. */	
	public GameObject mustraSkrivenaPozadina;

	/* Za prikaz okvira skrivene pozadine. */	
	public GameObject mustraOkvirSkrivenePozadine;

	/* Slike za prikaz opcije za zoom in. */
	public GameObject[] mustraZoomIn;

	/* Slike za povratak u glavni meni. */
	public GameObject[] mustraBackToMainMenu;
	
	/* Za prikaz zivotinja. */
	public GameObject[] mustraAlbumZivotinja;

	/* Za prikaz brodova. */
	public GameObject[] mustraAlbumBrodova;

	/* Za prikaz predmeta. */
	public GameObject[] mustraPredmeti;
	/// <summary>
	/// The plain and whole item templates are separate arrays, so both must be filled for the same
	/// item order.
	/// </summary>
	public GameObject[] mustraPredmetiCeli;
	public GameObject mustraPodlogaZaPrikazPredmeta;

	/* Za prikaz zvezdica za hint. */
	public GameObject mustraZvezdicaZaHint;

	/* Za prikaz score-a u levelu. */
	public GameObject mustraScore;

	/* Za prikaz time-a u levelu. */
	public GameObject mustraTime;

	/* Za prikaz krug-zvezde za score. */
	public GameObject mustraKrugZaVaranje;
	
	/* Za prikaz krug-srce za score. */
	public GameObject mustraKrugZaVaranjeSrce;
	
	/* Za prikaz krug-sidra za score. */
	public GameObject mustraKrugZaVaranjeSidro;
	
	/* Slike za prikaz dobijenih poena u levelu. */
	public GameObject[] mustraPrikazPoena;

	/* Za prikaz zvezdica redom pri osvajanju poenima. */
	public GameObject mustraZvezdicaPoen;
	
	/* Za prikaz srca pri osvajanju poena srca. */
	public GameObject[] mustraSrce;

	/* Za prikaz cela srca pri osvajanju poena srca. */
	public GameObject[] mustraSrceCelo;

	/* Za prikaz sidra pri osvajanju poena sidra. */
	public GameObject[] mustraSidro;

	/* Za prikaz sidro po sidro celo pri osvajanju poena sidra. */
	public GameObject[] mustraSidroCelo;

	/* Za prikaz slike (mesta) na kom ce da prikaze sidro za dobijene brodove. */
	public GameObject[] mustraPrikazSidraZaBrodove;

	/* Za prikaz zivotinja pri osvajanju poena. */
	public GameObject[] mustraZivotinje;

	/* Za prikaz brodova pri osvajanju poena. */
	public GameObject[] mustraBrodovi;

	/* Za prikaz leave current level. */
	public GameObject mustraLeaveCurrentLevelPozadina;
	public GameObject[] mustraLeaveCurrentLevelYes; 
	public GameObject[] mustraLeaveCurrentLevelNo; 

	/* Za prikaz times up. */
	public GameObject mustraTimesUpPozadina;
	public GameObject[] mustraTimesUpTryAgain; 
	
	/* Za prikaz level finished. */
	public GameObject mustraLevelFinishedPozadina;
	public GameObject[] mustraLevelFinishedContinue; 
	public GameObject[] mustraLevelFinishedZvezdica; 

	/* Za prikaz watch out. */
	public GameObject mustraWatchOutPozadina;
	public GameObject[] mustraWatchOutOK; 
	public GameObject	mustraWatchOutStrelica; 

	/* Za prikaz relaxed mode. */
	public GameObject mustraRelaxedModePozadina;
	public GameObject[] mustraRelaxedModeOK; 
	public GameObject[] mustraRelaxedModeToggleSkrivenaLokacija; 

	// Zvezdice za prikaz u score
	public GameObject mustraZvezdicaScore;
	public GameObject mustraZvezdicaTime;

	/* Za prikaz klika u prazno. */
	public GameObject mustraKlikUPrazno;

	// Koji objekti su renderovani.
	private GameObject pozadina;
	private GameObject podlogaZaHint;
	private GameObject podlogaZaImenaPredmeta;
	private GameObject zoomIn;
	private GameObject zoomInSkrivenaLokacija;
	private GameObject backToMainMenu;
	private GameObject albumZivotinja;
	private GameObject albumBrodova;
	private GameObject score;
	private GameObject time;
	private GameObject portDoSkrivenePozadine;
	private GameObject krugZaVaranjePortaSkrivenePozadine;
	private GameObject skrivenaPozadina;
	private GameObject okvirSkrivenePozadine;
	private GameObject leaveCurrentLevelPozadina;
	/// <summary>
	/// Panels that can open over the hidden location keep a second instance with the
	/// SkrivenaLokacija suffix. Leave, times up, watch out and relaxed mode all have this pair, so
	/// a change to one copy usually needs the same change to its twin.
	/// </summary>
	private GameObject leaveCurrentLevelPozadinaSkrivenaLokacija;
	private GameObject leaveCurrentLevelYes;
	private GameObject leaveCurrentLevelYesSkrivenaLokacija;
	private GameObject leaveCurrentLevelNo;
	private GameObject leaveCurrentLevelNoSkrivenaLokacija;
	private GameObject timesUpPozadina;
	private GameObject timesUpPozadinaSkrivenaLokacija;
	private GameObject timesUpTryAgain;
	private GameObject timesUpTryAgainSkrivenaLokacija;
	private GameObject levelFinishedPozadina;
	/// <summary>
	/// Each of the three result stars is held twice, as a Ghost instance and a plain one, with
	/// names differing only by that suffix.
	/// </summary>
	private GameObject levelFinishedZvezdicaPredmetiGhost;
	private GameObject levelFinishedZvezdicaSrceGhost;
	private GameObject levelFinishedZvezdicaSidroGhost;
	private GameObject levelFinishedZvezdicaPredmeti;
	private GameObject levelFinishedZvezdicaSrce;
	private GameObject levelFinishedZvezdicaSidro;
	private GameObject levelFinishedContinue;
	private GameObject watchOutPozadina;
	private GameObject watchOutPozadinaSkrivenaLokacija;
	private GameObject watchOutOK;
	private GameObject watchOutOKSkrivenaLokacija;
	private GameObject watchOutStrelica;
	private GameObject watchOutStrelicaSkrivenaLokacija;
	private GameObject relaxedModePozadina;
	private GameObject relaxedModePozadinaSkrivenaLokacija;
	private GameObject relaxedModeOK;
	private GameObject relaxedModeOKSkrivenaLokacija;
	private GameObject relaxedModeToggleSkrivenaLokacija;


	/* Objekti za prikaz Timed/Relaxed moda u levelu. */
	public GameObject slikaZaLevelTimedRelaxedMode;
	/// <summary>
	/// The toggle and its script are set from outside, while the panel image holds the timed or
	/// relaxed choice.
	/// </summary>
	public Toggle levelTimedRelaxedModeToggle;
	public LevelTimedRelaxedModeScript levelTimedRelaxedModeScript;

	/// <summary>
	/// Click feedback is held twice: one instance for the main scene and one for the hidden
	/// location.
	/// </summary>
	private GameObject klikUPrazno;
	private GameObject klikUPraznoSkriveneLokacije;


	/* ******************************************************************************************
	 * 								LEVEL FINISHED DOBIJENA SLIKA
	 * *****************************************************************************************/

	/* Slika za prikaz slike. */
	public GameObject levelFinishedSlikaZaPrikazSlike;

	/* Text za ispis poruke o dobijenoj slici. */
	public Text levelFinishedIspisTextaYouGotAPicture; 
	/// <summary>
	/// OK and the message share the row at y -178, OK at x 307 on the right and the text at x -332
	/// on the left.
	/// </summary>
	private const float LEVEL_FINISHED_DOBIJENA_SLIKA_OK_KOORDINATA_X = 307;
	private const float LEVEL_FINISHED_DOBIJENA_SLIKA_OK_KOORDINATA_Y = -178;
	private const float LEVEL_FINISHED_DOBIJENA_SLIKA_TEXT_KOORDINATA_X = -332;
	private const float LEVEL_FINISHED_DOBIJENA_SLIKA_TEXT_KOORDINATA_Y = -178;

	/* Ukupno vreme animiranja dobijene slike. */
	private const float UKUPNO_VREME_ANIMACIJE_LEVEL_FINISHED_DOBIJENA_SLIKA_ZOOM_IN_OUT = 0.3f; 

	/* Vreme animiranja prikaza dobijene slike. */
	private float timeOfAnimationLevelFinishedDobijenaSlika;

	/* Slike za prikaz dobijene slike u levelu. */
	public GameObject[]	mustraLevelFinishedDobijenaSlikaPozadina; 
	/// <summary>
	/// These arrays hold the templates, while the two private fields below hold the instances
	/// placed in the level.
	/// </summary>
	public GameObject[]	mustraLevelFinishedDobijenaSlikaOK; 
	private GameObject levelFinishedDobijenaSlikaPozadina;
	private GameObject levelFinishedDobijenaSlikaOK;
	/* ************************************************************************************************/

	/* Pomocne promenljive vezane za skrivenu pozadinu. */
	private bool ppAnimacijaUTokuBarJedneZvezdiceSkrivenePozadine;
	/* Vreme nakon kog pokazujemo skrivenu pozadinu. */
	private const float PP_VREME_NAKON_KOGA_POKAZUJEMO_SKRIVENU_POZADINU = 20f; 
	
	/* Vreme cekanja do naredne zvezdice koja se puca. */
	private const float PP_VREME_CEKANJA_DO_NAREDNE_ZVEZDICE = 0.02f;
	
	/* Promenljiva koja sadrzi broj zvezdica koje ispustamo. */
	private const int PP_BROJ_ZVEZDICA_KOJE_ISPUSTAMO = 10; 
	
	/* Proteklo vreme od pocetka prethodnog prikazivanja skrivene pozadine. */
	private float ppProtekloVremeOdPocetkaPrethodnogPrikazivanjaSkrivenePozadine;
	
	/* Maksimalna vrednost osvetljenja na mape. */
	private const float MAX_OSVETLJENJE = 1.0f;
	
	/* Minimalna vrednost osvetljenja na mape. */
	private const float MIN_OSVETLJENJE = 0.0f;

	/* Sirina za ispis imena zivotinje.*/
	private const float SIRINA_ZA_ISPIS_IMENA_ZIVOTINJE = 330f;
	
	/* Prosecna sirina slova.*/
	private const float PROSECNA_SIRINA_SLOVA_ZIVOTINJE = 20f;
	
	/* Vremenski period u kojem se desava fade in efekat polja za ispis imena zivotinje.*/
	private const float UKUPNO_VREME_ANIMIRANJA_FADE_IN_ZIVOTONJA = 0.25f;

	/* Ukupan broj levela u mapi. */
	private const int UKUPAN_BROJ_LEVELA_U_MAPI = 60;

	/* Zivotinje. */
	/* Koordinate strelice. */
	private const int ZIVOTINJE_STRELICA_PREVIOUS_POZICIJA_X = -870;
	/// <summary>
	/// The Previous and Next arrows mirror each other at x -870 and 870 on the center line. Back
	/// sits near the bottom edge at y -500, 5 units left of center.
	/// </summary>
	private const int ZIVOTINJE_STRELICA_PREVIOUS_POZICIJA_Y = 0;
	private const int ZIVOTINJE_STRELICA_NEXT_POZICIJA_X = 870;
	private const int ZIVOTINJE_STRELICA_NEXT_POZICIJA_Y = 0;
	private const int ZIVOTINJE_BACK_POZICIJA_X = -5;
	private const int ZIVOTINJE_BACK_POZICIJA_Y = -500;

	/* Ukupan broj svih zivotinja sa svih listova. */
	private const int UKUPAN_BROJ_SVIH_ZIVOTINJA = 180;
	private const int BROJ_ZIVOTINJA_PO_STRANICI = 18;
	/// <summary>
	/// 18 animals per page over 10 pages gives 180, the value of UKUPAN_BROJ_SVIH_ZIVOTINJA. The
	/// three constants are declared separately, so changing one alone breaks that product.
	/// </summary>
	private const int BROJ_LISTOVA_ZIVOTINJA = 10;

	/* Pomeraj imena zivotinje sa odabrane slicice u odnosu na fiksiranu (sredina slicice) poziciju. */
	private const int POMERAJ_IMENA_ZIVOTINJE_X = 0;
	/// <summary>
	/// At -140 the name appears 140 units below the middle of the chosen picture.
	/// </summary>
	private const int POMERAJ_IMENA_ZIVOTINJE_Y = -140;

	/* Odnos koliko uvecavamo odgovarajucu zivotinju u odnosu na normalnu velicinu. */
	private const float UVECANJE_ZIVOTINJE = 1f;

	/* Pozicije zivotinja. */
	private const int POZ_X_Z0 = -700;
	/// <summary>
	/// The 18 animal slots form two 3 by 3 blocks. Z0 to Z8 fill the left block at x -700, -450 and
	/// -200, and Z9 to Z17 fill the right block at x 190, 440 and 690, each block row by row from
	/// the top. Columns step 250 and rows step 300 (y 340, 40, -260). A new slot here also needs
	/// BROJ_ZIVOTINJA_PO_STRANICI raised.
	/// </summary>
	private const int POZ_Y_Z0 = 340;
	private const int POZ_X_Z1 = -450;
	private const int POZ_Y_Z1 = 340;
	private const int POZ_X_Z2 = -200;
	private const int POZ_Y_Z2 = 340;
	private const int POZ_X_Z3 = -700;
	private const int POZ_Y_Z3 = 40;
	private const int POZ_X_Z4 = -450;
	private const int POZ_Y_Z4 = 40;
	private const int POZ_X_Z5 = -200;
	private const int POZ_Y_Z5 = 40;
	private const int POZ_X_Z6 = -700;
	private const int POZ_Y_Z6 = -260;
	private const int POZ_X_Z7 = -450;
	private const int POZ_Y_Z7 = -260;
	private const int POZ_X_Z8 = -200;
	private const int POZ_Y_Z8 = -260;
	private const int POZ_X_Z9 = 190;
	private const int POZ_Y_Z9 = 340;
	private const int POZ_X_Z10 = 440;
	private const int POZ_Y_Z10 = 340;
	private const int POZ_X_Z11 = 690;
	private const int POZ_Y_Z11 = 340;
	private const int POZ_X_Z12 = 190;
	private const int POZ_Y_Z12 = 40;
	private const int POZ_X_Z13 = 440;
	private const int POZ_Y_Z13 = 40;
	private const int POZ_X_Z14 = 690;
	private const int POZ_Y_Z14 = 40;
	private const int POZ_X_Z15 = 190;
	private const int POZ_Y_Z15 = -260;
	private const int POZ_X_Z16 = 440;
	private const int POZ_Y_Z16 = -260;
	private const int POZ_X_Z17 = 690;
	private const int POZ_Y_Z17 = -260;

	/* Aktivna stranica za prikaz zivotinja. */
	private int aktivnaStranicaZivotinje;

	/* Vreme pocetka animiranja. */
	private float timeOfAnimationPrikazZivotinja;

	/* Slika za prikaz zivotinja. */
	public GameObject mustraPodlogaZaPrikazZivotinja;
	/// <summary>
	/// Each album control has its own template array, with the instance placed from it held in a
	/// private field below.
	/// </summary>
	public GameObject[] mustraZivotinjeStrelicaPrevious; 
	public GameObject[] mustraZivotinjeStrelicaNext; 
	public GameObject[] mustraZivotinjeBack; 
	public GameObject[] mustraZivotinjeAlbum; 
	public GameObject[] mustraZivotinjeAlbumSilueta; 
	private GameObject podlogaZaPrikazZivotinja;
	private GameObject zivotinjeStrelicaPrevious;
	private GameObject zivotinjeStrelicaNext;
	private GameObject zivotinjeBack;

	/* Text mesh za ispis imena zivotinja. */
	public GameObject slikaZaIspisImenaZivotinja;

	/* Brodovi. */
	/* Sirina za ispis imena brodova.*/
	private const float SIRINA_ZA_ISPIS_IMENA_BRODOVA = 400f;

	/* Prosecna sirina slova.*/
	private const float PROSECNA_SIRINA_SLOVA_BRODOVA = 20f;
	
	/* Vremenski period u kojem se desava fade in efekat polja za ispis imena broda.*/
	private const float UKUPNO_VREME_ANIMIRANJA_FADE_IN_BRODOVA = 0.25f;

	/* Koordinate strelice. */
	private const int BRODOVI_STRELICA_PREVIOUS_POZICIJA_X = -870;
	/// <summary>
	/// Same arrow and Back layout as the animal album, so both albums line up when switching
	/// between them.
	/// </summary>
	private const int BRODOVI_STRELICA_PREVIOUS_POZICIJA_Y = 0;
	private const int BRODOVI_STRELICA_NEXT_POZICIJA_X = 870;
	private const int BRODOVI_STRELICA_NEXT_POZICIJA_Y = 0;
	private const int BRODOVI_BACK_POZICIJA_X = -5;
	private const int BRODOVI_BACK_POZICIJA_Y = -500;

	/* Ukupan broj svih brodova sa svih listova. */
	private const int UKUPAN_BROJ_SVIH_BRODOVA = 60;
	private const int BROJ_BRODOVA_PO_STRANICI = 12;
	/// <summary>
	/// 12 ships per page over 5 pages gives 60, the value of UKUPAN_BROJ_SVIH_BRODOVA just above.
	/// Keep the three in step.
	/// </summary>
	private const int BROJ_LISTOVA_BRODOVA = 5;

	/* Pomeraj imena broda sa odabrane slicice u odnosu na fiksiranu (sredina slicice) poziciju. */
	private const int POMERAJ_IMENA_BRODOVA_X = 0;
	/// <summary>
	/// Same -140 drop as the animal names.
	/// </summary>
	private const int POMERAJ_IMENA_BRODOVA_Y = -140;

	/* Odnos koliko uvecavamo odgovarajuci brod u odnosu na normalnu velicinu. */
	private const float UVECANJE_BRODOVA = 1f;

	/* Pozicije brodova. */
	private const int POZ_X_B0 = -650;
	/// <summary>
	/// The 12 ship slots form two blocks of 2 columns by 3 rows. B0 to B5 fill the left block at x
	/// -650 and -250, and B6 to B11 fill the right block at x 240 and 640, each row by row. Columns
	/// step 400 and rows step 300 (y 330, 30, -270).
	/// </summary>
	private const int POZ_Y_B0 = 330;
	private const int POZ_X_B1 = -250;
	private const int POZ_Y_B1 = 330;

	private const int POZ_X_B2 = -650;
	private const int POZ_Y_B2 = 30;
	private const int POZ_X_B3 = -250;
	private const int POZ_Y_B3 = 30;

	private const int POZ_X_B4 = -650;
	private const int POZ_Y_B4 = -270;
	private const int POZ_X_B5 = -250;
	private const int POZ_Y_B5 = -270;

	private const int POZ_X_B6 = 240;
	private const int POZ_Y_B6 = 330;
	private const int POZ_X_B7 = 640;
	private const int POZ_Y_B7 = 330;

	private const int POZ_X_B8 = 240;
	private const int POZ_Y_B8 = 30;
	private const int POZ_X_B9 = 640;
	private const int POZ_Y_B9 = 30;

	private const int POZ_X_B10 = 240;
	private const int POZ_Y_B10 = -270;
	private const int POZ_X_B11 = 640;
	private const int POZ_Y_B11 = -270;

	// Aktivna stranica za prikaz brodova.
	private int aktivnaStranicaBrodova;
	
	/* Vreme pocetka animiranja. */
	private float timeOfAnimationPrikazBrodova;
	
	/* Slike za prikaz brodova. */
	public GameObject mustraPodlogaZaPrikazBrodova;
	public GameObject[] mustraBrodoviStrelicaPrevious;
	public GameObject[] mustraBrodoviStrelicaNext;
	public GameObject[] mustraBrodoviBack;
	public GameObject[] mustraBrodoviAlbum;
	public GameObject[] mustraBrodoviAlbumSilueta;
	private GameObject podlogaZaPrikazBrodova;
	private GameObject brodoviStrelicaPrevious;
	private GameObject brodoviStrelicaNext;
	private GameObject brodoviBack;
	
	/* Text mesh za ispis imena brodova. */
	public GameObject slikaZaIspisImenaBrodova;

	// Objasnjenje prvi nivo
	// Pozicija slike za prikaz.
	private const float OBJASNJENJE_PRVI_NIVO_POZADINA_KOORDINATA_X = 0;
	/// <summary>
	/// The panel is centered at y 130, with OK 190 below it at -60 and the arrow further down at
	/// -270.
	/// </summary>
	private const float OBJASNJENJE_PRVI_NIVO_POZADINA_KOORDINATA_Y = 130;
	private const float OBJASNJENJE_PRVI_NIVO_OK_KOORDINATA_X = 0;
	private const float OBJASNJENJE_PRVI_NIVO_OK_KOORDINATA_Y = -60;
	private const float OBJASNJENJE_PRVI_NIVO_STRELICA_KOORDINATA_X = 0;
	private const float OBJASNJENJE_PRVI_NIVO_STRELICA_KOORDINATA_Y = -270;
	
	/* Pomeraj svakog koraka strelice. */
	private const float OBJASNJENJE_PRVI_NIVO_BRZINA_STRELICE = 10;
	
	/* Trenutna pozicija strelice. */
	private float trenutnaPozicijaXObjasnjenjePrviNivoStrelica;
	/// <summary>
	/// The current arrow position is kept separately from the fixed start at y -270, so the arrow
	/// can move and be reset.
	/// </summary>
	private float trenutnaPozicijaYObjasnjenjePrviNivoStrelica;

	// Vreme animiranja nakon pokretanja instrukcija za prvi nivo.
	private float timeOfAnimationObjasnjenjePrviNivoStrelica;

	private const float OBJASNJENJE_PRVI_NIVO_NASLOV_KOORDINATA_X = 0;
	/// <summary>
	/// The title is at 330, and the four text rows follow at 240, 180, 120 and 60, each 60 apart.
	/// </summary>
	private const float OBJASNJENJE_PRVI_NIVO_NASLOV_KOORDINATA_Y = 330;
	
	private const float OBJASNJENJE_PRVI_NIVO_PRVI_RED_KOORDINATA_X = 0;
	private const float OBJASNJENJE_PRVI_NIVO_PRVI_RED_KOORDINATA_Y = 240;
	
	private const float OBJASNJENJE_PRVI_NIVO_DRUGI_RED_KOORDINATA_X = 0;
	private const float OBJASNJENJE_PRVI_NIVO_DRUGI_RED_KOORDINATA_Y = 180;

	private const float OBJASNJENJE_PRVI_NIVO_TRECI_RED_KOORDINATA_X = 0;
	private const float OBJASNJENJE_PRVI_NIVO_TRECI_RED_KOORDINATA_Y = 120;
	
	private const float OBJASNJENJE_PRVI_NIVO_CETVRTI_RED_KOORDINATA_X = 0;
	private const float OBJASNJENJE_PRVI_NIVO_CETVRTI_RED_KOORDINATA_Y = 60;
	
	/* Ukupno vreme trajanja animacije. */
	private const float UKUPNO_VREME_TRAJANJA_ANIMACIJE_OBJASNJENJE_PRVI_NIVO = 0.25f;

	/* Promenljiva za merenje vremena animacije. */
	private float timeOfAnimationObjasnjenjePrviNivo;

	// Za prikaz objasnjena za prvi nivo.
	public GameObject mustraObjasnjenjePrviNivoPozadina;
	public GameObject[] mustraObjasnjenjePrviNivoOK;
	public GameObject mustraObjasnjenjePrviNivoStrelica;
	private GameObject objasnjenjePrviNivoPozadina;
	private GameObject objasnjenjePrviNivoOK;
	private GameObject objasnjenjePrviNivoStrelica;
	

	// STANJE NIVOA: 0 nije na ekranu, 1 igra, 2-5 napustanje nivoa, 6-8 album, 11-13 skrivena pozadina, 14-15 isteklo vreme, 20 nivo zavrsen, 21 dobijena slika, 30-32 objasnjenje prvog nivoa
	public int stanjeIgreLevel01;
	private bool prikazBrodova;

	void Start()
	{
		// vrednosti koje scena ne zadaje
		stringZaLokalizacijuPrikazaKoseCrteZaBrojPredmeta ??= "/";
		stringZaLokalizacijuHiljada ??= GameManager.stringZaLokalizacijuHiljada;
		stringZaIspisYouGotAPicture ??= "You got a picture!";
		stringRELAXED ??= "RELAXED";
		stringITEMS ??= "ITEMS";
		InitLevel();
		LevelDeaktiviraj();
	}

	// nijedan nivo ne cuva trazene i nadjene predmete, pa se nastavak igra ispocetka
	public void NastaviLevel(int brojLevela) { PokreniLevel(brojLevela); }

	public void PokreniLevel(int brojLevela)
	{
		PostaviBrojLevelaIPreostaloVreme(brojLevela);
		activePlayerIndex = GameObject.Find("MenuScript").GetComponent<MenuScript>().activePlayerIndex;
		currentPlayerTimedRelaxedMode = System.IO.File.ReadAllText(Application.persistentDataPath + "/Player" + (activePlayerIndex + 1) + ".text")[37] - '0';
		IskljuciZumiranje();
		NasilnoOkoncajHint();
		currentPlayerBrojPoena = 0;
		textScore.text = "";
		System.Array.Clear(currentPlayerDaLiSeTraziDatiPredmet, 0, UKUPAN_BROJ_PREDMETA);
		System.Array.Clear(currentPlayerDaLiJeNadjenDatiPredmet, 0, UKUPAN_BROJ_PREDMETA);
		System.Array.Clear(currentPlayerDaLiJeNadjenoDatoSrce, 0, UKUPAN_BROJ_SRCA);
		System.Array.Clear(currentPlayerDaLiJeNadjenoDatoSidro, 0, UKUPAN_BROJ_SIDRA);
		// 12 trazenih predmeta iz glavne slike i 3 iz skrivene pozadine, izmesani; prvih 6 je ispisano
		for (int k = 0; k < UKUPAN_BROJ_PREDMETA_KOJI_SE_TRAZE; k++)
		{
			int i;
			do i = k < UKUPAN_BROJ_PREDMETA_KOJI_SE_TRAZE_U_GLAVNOJ_SLICI ? UnityEngine.Random.Range(0, UKUPAN_BROJ_PREDMETA_KOJI_SE_NALAZE_U_GLAVNOJ_SLICI) : UnityEngine.Random.Range(UKUPAN_BROJ_PREDMETA_KOJI_SE_NALAZE_U_GLAVNOJ_SLICI, UKUPAN_BROJ_PREDMETA);
			while (currentPlayerDaLiSeTraziDatiPredmet[i] == 1);
			currentPlayerDaLiSeTraziDatiPredmet[i] = 1;
			int m = UnityEngine.Random.Range(0, k + 1);
			nizIndexaDaLiSeTraziDatiPredmet[k] = nizIndexaDaLiSeTraziDatiPredmet[m];
			nizIndexaDaLiSeTraziDatiPredmet[m] = i;
		}
		for (int k = 0; k < UKUPAN_BROJ_PREDMETA_KOJI_MOGU_DA_SE_TRAZE; k++) PostaviNatpis(k);
		currentPlayerFloatPreostaloVreme = UKUPNO_VREME_IGRANJA_TIMED_MODE;
		PostaviTrenutnoVremePunjenjaHint(false);
		LevelAktiviraj();
		stanjeIgreLevel01 = 1;
		// igrac koji jos nije video objasnjenje prvog nivoa prvo dobija njega
		if (!ObjasnjenoUputstvoZaPrviNivo(activePlayerIndex))
		{
			string[] s = { "How to play", "Find the items whose names are listed at the bottom.", "Click an item in the picture to collect it.", "Hearts and anchors give extra points.", "The hint button shows where an item is.", "", "", "", "", "" };
			AktivirajObjasnjenjePrviNivo(s, 50, 40);
			ZatamniObjasnjenjePrviNivo();
			SetTimeOfAnimationObjasnjenjePrviNivoToZero();
			SetTimeOfAnimationStrelicaObjasnjenjePrviNivoToZero();
			stanjeIgreLevel01 = 30;
		}
	}

	void Update()
	{
		Color bela = new Color(1, 1, 1, 1);
		switch (stanjeIgreLevel01)
		{
			case 1: // igra u glavnoj slici
			case 12: // igra u skrivenoj pozadini
				Igraj();
				break;
			case 2: // napustanje nivoa: fade in
				{
					bool uspesno = LevelFadeInLeaveCurrentLevel(bela, bela);
					if (uspesno) stanjeIgreLevel01 = 3;
				}
				break;
			case 3: // Yes (1) ili No (2)
				{
					int dugme = Dugme(MouseOverLeaveCurrentLevel, MouseNotOverLeaveCurrentLevel, PritisnutoDugmeLeaveCurrentLevel, 0);
					if (dugme > 0)
					{
						SetTimeOfAnimationLeaveCurrentLevelToZero();
						stanjeIgreLevel01 = 3 + dugme;
					}
				}
				break;
			case 4: // fade out, pa na mapu
			case 5: // fade out, pa nazad u igru
				{
					bool uspesno = LevelFadeOutLeaveCurrentLevel(bela, bela);
					if (uspesno)
					{
						DeaktivirajLeaveCurrentLevel();
						if (stanjeIgreLevel01 == 4) NapustiLevel(); else stanjeIgreLevel01 = skrivenaPozadinaAktivna ? 12 : 1;
					}
				}
				break;
			case 6: // album: fade in
				{
					bool uspesno = prikazBrodova ? PrikazBrodovaAnimirajFadeInElemenata() : PrikazZivotinjaAnimirajFadeInElemenata();
					if (uspesno) stanjeIgreLevel01 = 7;
				}
				break;
			case 7: // album: Previous (1), Next (2), Back (3)
				{
					int dugme = prikazBrodova ? Dugme(PrikazBrodovaMouseOver, PrikazBrodovaMouseNotOver, PrikazBrodovaPritisnutoDugme, -10) : Dugme(PrikazZivotinjaMouseOver, PrikazZivotinjaMouseNotOver, PrikazZivotinjaPritisnutoDugme, -10);
					if (dugme == 1) { if (prikazBrodova) PrikazBrodovaPrevious(); else PrikazZivotinjaPrevious(); }
					if (dugme == 2) { if (prikazBrodova) PrikazBrodovaNext(); else PrikazZivotinjaNext(); }
					if (dugme == 3)
					{
						MapaSetTimeOfAnimationPrikazBrodovaToZero();
						MapaSetTimeOfAnimationPrikazZivotinjaToZero();
						stanjeIgreLevel01 = 8;
					}
				}
				break;
			case 8: // album: fade out
				{
					bool uspesno = prikazBrodova ? PrikazBrodovaAnimirajFadeOutElemenata() : PrikazZivotinjaAnimirajFadeOutElemenata();
					if (uspesno)
					{
						MapaDeaktivirajPrikazBrodova();
						MapaDeaktivirajPrikazZivotinja();
						stanjeIgreLevel01 = 1;
					}
				}
				break;
			case 11: // skrivena pozadina se otvara
				{
					bool uspesno = SkrivenaPozadinaUvecavaj();
					if (uspesno) stanjeIgreLevel01 = 12;
				}
				break;
			case 13: // skrivena pozadina se zatvara
				{
					bool uspesno = SkrivenaPozadinaUmanjuj();
					if (uspesno)
					{
						SakrijSkrivenuPozadinu();
						stanjeIgreLevel01 = 1;
					}
				}
				break;
			case 14: // isteklo vreme: fade in
				{
					bool uspesno = LevelFadeInTimesUp(bela, bela);
					if (uspesno) stanjeIgreLevel01 = 15;
				}
				break;
			case 15: // Try again
				if (Dugme(MouseOverTimesUp, MouseNotOverTimesUp, PritisnutoDugmeTimesUp, 0) == 1)
				{
					LevelDeaktiviraj();
					PokreniLevel(brojLevela);
				}
				break;
			case 20: // nivo zavrsen: Continue vodi na mapu, a na prva dva pojavljivanja nivoa najpre na dobijenu sliku
				if (Dugme(xxx => false, () => { }, xxx => xxx == levelFinishedContinue ? 1 : 0, 0) == 1)
				{
					if (DaLiImaSlike()) PrikaziDobijenuSliku(); else NapustiLevel();
				}
				break;
			case 21: // dobijena slika: OK vodi na mapu
				if (Dugme(MouseOverDobijenaSlikaOK, () => MouseOverDobijenaSlikaOK(null), xxx => xxx == levelFinishedDobijenaSlikaOK ? 1 : 0, 0) == 1) NapustiLevel();
				break;
			case 30: // objasnjenje prvog nivoa: fade in
				{
					bool uspesno = LevelFadeInObjasnjenjePrviNivo(bela, bela);
					if (uspesno) stanjeIgreLevel01 = 31;
				}
				break;
			case 31: // objasnjenje prvog nivoa: strelica, OK (1)
				AnimirajStrelicuObjasnjenjePrviNivo();
				if (Dugme(MouseOverObjasnjenjePrviNivo, MouseNotOverObjasnjenjePrviNivo, PritisnutoDugmeObjasnjenjePrviNivo, 0) == 1)
				{
					SetTimeOfAnimationObjasnjenjePrviNivoToZero();
					stanjeIgreLevel01 = 32;
				}
				break;
			case 32: // objasnjenje prvog nivoa: fade out, upis u fajl igraca, pa igra
				{
					bool uspesno = LevelFadeOutObjasnjenjePrviNivo(bela, bela);
					if (uspesno)
					{
						DeaktivirajObjasnjenjePrviNivo();
						PostaviUFajluDaJeObjasnjenPrviNivo(activePlayerIndex);
						stanjeIgreLevel01 = 1;
					}
				}
				break;
		}
	}

	void Igraj()
	{
		PuniHint();
		AnimirajHint();
		AnimirajScore();
		SmanjujVreme();
		AnimirajZvezdiceSkrivenePozadine();
		AnimirajZvezdiceSkrivenePozadinePovremenoBezObziraGdeJeMis();
		int dugme = Dugme(MouseOverDugmici, MouseNotOverDugmici, Pritisni, 0);
		foreach (RaycastHit2D hit in hits) if (hit.collider.gameObject == portDoSkrivenePozadine) AktivirajAnimiranjeZvezdicaSkrivenePozadine();
		// pritisak van otvorene skrivene pozadine je zatvara
		if (dugme == 0 && Input.GetMouseButtonDown(0) && stanjeIgreLevel01 == 12 && !MisUSkrivenojPozadini())
		{
			timeOfAnimationFadeInSkrivenaPozadina = 0;
			stanjeIgreLevel01 = 13;
		}
		if (LevelCompleted())
		{
			ZavrsiLevel();
		}
		else if (currentPlayerTimedRelaxedMode == 0 && currentPlayerFloatPreostaloVreme <= 0)
		{
			SakrijSkrivenuPozadinu();
			NasilnoOkoncajHint();
			string[] s = { "Time's up", "Try again to find all the items in time." };
			for (int i = 0; i < UKUPAN_BROJ_REDOVA_U_MENIJU; i++)
			{
				textUMeniju[i].text = i < s.Length ? s[i] : "";
				textUMeniju[i].fontSize = i == 0 ? 50 : 40;
				textUMeniju[i].transform.localPosition = new Vector3(0, i == 0 ? TIMES_UP_MENI_NASLOV_KOORDINATA_Y : TIMES_UP_MENI_PRVI_RED_KOORDINATA_Y, 1);
			}
			timesUpPozadina.SetActive(true);
			timesUpTryAgain.SetActive(true);
			slikaZaMenijeULevelu.SetActive(true);
			SetTimeOfAnimationTimesUpToZero();
			stanjeIgreLevel01 = 14;
		}
	}

	// objekti pod misem se nude redom dok jedan ne odgovori; vraca kod pritisnutog dugmeta ili nista
	int Dugme(System.Func<GameObject, bool> mouseOver, System.Action mouseNotOver, System.Func<GameObject, int> pritisnuto, int nista)
	{
		Camera kamera = MisUSkrivenojPozadini() ? kameraZaSkrivenuPozadinu : Camera.main;
		hits = Physics2D.RaycastAll(kamera.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
		bool iznad = false;
		int kod = nista;
		foreach (RaycastHit2D hit in hits)
		{
			GameObject xxx = hit.collider.gameObject;
			if (!iznad) iznad = mouseOver(xxx);
			if (kod == nista && Input.GetMouseButtonDown(0)) kod = pritisnuto(xxx);
		}
		if (!iznad) mouseNotOver();
		return kod;
	}

	bool MisUSkrivenojPozadini()
	{
		if (!skrivenaPozadinaAktivna) return false;
		Vector3 p = kameraZaSkrivenuPozadinu.ScreenToWorldPoint(Input.mousePosition);
		return Mathf.Abs(p.x - POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU) <= SIRINA_SKRIVENE_POZADINE / 2 && Mathf.Abs(p.y - POZICIJA_Y_KAMERE_ZA_SKRIVENU_POZADINU) <= VISINA_SKRIVENE_POZADINE / 2;
	}

	// dugme pod misem (povratak, albumi, napunjen hint) dobija sprite 1, ostala sprite 0
	bool MouseOverDugmici(GameObject xxx)
	{
		GameObject[] dugmici = { backToMainMenu, albumZivotinja, albumBrodova, hintHint };
		GameObject[][] mustre = { mustraBackToMainMenu, mustraAlbumZivotinja, mustraAlbumBrodova, mustraHint };
		int k = System.Array.IndexOf(dugmici, xxx);
		if (k < 0 || (hintHint == xxx && trenutnoVremePunjenjaHint < UKUPNO_VREME_PUNJENJA_HINT)) return false;
		MouseNotOverDugmici();
		dugmici[k].GetComponent<SpriteRenderer>().sprite = mustre[k][1].GetComponent<SpriteRenderer>().sprite;
		// iznad albuma brodova sidra se podizu za 6
		if (albumBrodova == xxx) for (int i = 0; i < UKUPAN_BROJ_SIDRA; i++) prikazSidraZaBrodove[i].transform.localPosition = new Vector3(PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X[i], PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[i] + 6, 0);
		return true;
	}

	void MouseNotOverDugmici()
	{
		backToMainMenu.GetComponent<SpriteRenderer>().sprite = mustraBackToMainMenu[0].GetComponent<SpriteRenderer>().sprite;
		albumZivotinja.GetComponent<SpriteRenderer>().sprite = mustraAlbumZivotinja[0].GetComponent<SpriteRenderer>().sprite;
		albumBrodova.GetComponent<SpriteRenderer>().sprite = mustraAlbumBrodova[0].GetComponent<SpriteRenderer>().sprite;
		hintHint.GetComponent<SpriteRenderer>().sprite = mustraHint[0].GetComponent<SpriteRenderer>().sprite;
		for (int i = 0; i < UKUPAN_BROJ_SIDRA; i++) prikazSidraZaBrodove[i].transform.localPosition = new Vector3(PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X[i], PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[i], 0);
	}

	// pritisak u igri: 1 kada ga nivo obradi; van otvorene skrivene pozadine odgovaraju samo dugmad
	int Pritisni(GameObject xxx)
	{
		bool vanSkrivenePozadine = stanjeIgreLevel01 == 12 && !MisUSkrivenojPozadini();
		int i = PritisnutoDugmeSkrivenaPozadinaIznadPredmeta(xxx);
		for (int k = 0; k < UKUPAN_BROJ_PREDMETA_KOJI_SE_NALAZE_U_GLAVNOJ_SLICI; k++)
		{
			if (predmeti[k] == xxx && currentPlayerDaLiSeTraziDatiPredmet[k] == 1 && !vanSkrivenePozadine) i = k;
		}
		if (i >= 0)
		{
			NadjenPredmet(i);
			return 1;
		}
		for (int k = 0; k < UKUPAN_BROJ_SRCA && !vanSkrivenePozadine; k++)
		{
			if (srce[k] == xxx)
			{
				currentPlayerDaLiJeNadjenoDatoSrce[k] = 1;
				srce[k].SetActive(false);
				DodajPoene(brojPoenaPredmetaSrce[k]);
				ispisPreostalogBrojaPredmeta[0].text = ++brojNadjenihSrcaUOvomLevelu + stringZaLokalizacijuPrikazaKoseCrteZaBrojPredmeta + UKUPAN_BROJ_SRCA;
				return 1;
			}
			if (sidro[k] == xxx)
			{
				currentPlayerDaLiJeNadjenoDatoSidro[k] = 1;
				sidro[k].SetActive(false);
				DodajPoene(brojPoenaPredmetaSidro[k]);
				prikazSidraZaBrodove[brojNadjenihSidraUOvomLevelu].SetActive(true);
				ispisPreostalogBrojaPredmeta[3].text = ++brojNadjenihSidraUOvomLevelu + stringZaLokalizacijuPrikazaKoseCrteZaBrojPredmeta + UKUPAN_BROJ_SIDRA;
				return 1;
			}
		}
		if (portDoSkrivenePozadine == xxx && !skrivenaPozadinaAktivna)
		{
			skrivenaPozadina.SetActive(true);
			okvirSkrivenePozadine.SetActive(true);
			for (int k = UKUPAN_BROJ_PREDMETA_KOJI_SE_NALAZE_U_GLAVNOJ_SLICI; k < UKUPAN_BROJ_PREDMETA; k++) predmeti[k].SetActive(currentPlayerDaLiJeNadjenDatiPredmet[k] == 0);
			pocetnaPozicijaXSkrivenePozadine = aktuelnaPozicijaXPortaDoSkrivenePozadine;
			pocetnaPozicijaYSkrivenePozadine = aktuelnaPozicijaYPortaDoSkrivenePozadine;
			timeOfAnimationFadeInSkrivenaPozadina = 0;
			skrivenaPozadinaAktivna = true;
			UkljuciZoomInSkrivenaLokacija();
			stanjeIgreLevel01 = 11;
			return 1;
		}
		if (zoomIn == xxx || zoomInSkrivenaLokacija == xxx)
		{
			PromeniZumiranje(zoomInSkrivenaLokacija == xxx);
			return 1;
		}
		if (hintHint == xxx && DaLiPostojiHintUProstoriji())
		{
			PostaviPocenteVrednostiZaHint(skrivenaPozadinaAktivna && DaLiPostojiSkriveniPredmetUSkrivenojPozadini() ? 1 : 0);
			hintUToku = true;
			return 1;
		}
		if (albumZivotinja == xxx || albumBrodova == xxx)
		{
			SakrijSkrivenuPozadinu();
			prikazBrodova = albumBrodova == xxx;
			if (prikazBrodova) MapaAktivirajPrikazBrodova(activePlayerIndex); else MapaAktivirajPrikazZivotinja(activePlayerIndex);
			MapaZatamniPrikazBrodova();
			MapaZatamniPrikazZivotinja();
			MapaSetTimeOfAnimationPrikazBrodovaToZero();
			MapaSetTimeOfAnimationPrikazZivotinjaToZero();
			stanjeIgreLevel01 = 6;
			return 1;
		}
		if (backToMainMenu == xxx)
		{
			string[] s = { "Leave level", "Do you want to leave this level?", "The items found in it will be lost.", "", "", "", "", "", "", "" };
			AktivirajLeaveCurrentLevel(s, 50, 40);
			ZatamniLeaveCurrentLevel();
			SetTimeOfAnimationLeaveCurrentLevelToZero();
			stanjeIgreLevel01 = 2;
			return 1;
		}
		return 0;
	}

	void NadjenPredmet(int i)
	{
		currentPlayerDaLiJeNadjenDatiPredmet[i] = 1;
		predmeti[i].SetActive(false);
		DodajPoene(brojPoenaPredmeta[i]);
		ispisPreostalogBrojaPredmeta[2].text = ++brojNadjenihPredmetaUOvomLevelu + stringZaLokalizacijuPrikazaKoseCrteZaBrojPredmeta + UKUPAN_BROJ_PREDMETA_KOJI_SE_TRAZE;
		// sledeci trazeni predmet dolazi na oslobodjeni natpis
		int p = System.Array.IndexOf(nizIndexaDaLiSeTraziDatiPredmet, i);
		if (p < UKUPAN_BROJ_PREDMETA_KOJI_MOGU_DA_SE_TRAZE)
		{
			nizIndexaDaLiSeTraziDatiPredmet[p] = nizIndexaDaLiSeTraziDatiPredmet[UKUPAN_BROJ_PREDMETA_KOJI_MOGU_DA_SE_TRAZE];
			PostaviNatpis(p);
			p = UKUPAN_BROJ_PREDMETA_KOJI_MOGU_DA_SE_TRAZE;
		}
		for (; p < UKUPAN_BROJ_PREDMETA_KOJI_SE_TRAZE - 1; p++) nizIndexaDaLiSeTraziDatiPredmet[p] = nizIndexaDaLiSeTraziDatiPredmet[p + 1];
		nizIndexaDaLiSeTraziDatiPredmet[UKUPAN_BROJ_PREDMETA_KOJI_SE_TRAZE - 1] = 999;
		if (redniBrojPredmetaNaKojiPokazujeHint == i) NasilnoOkoncajHint();
		portDoSkrivenePozadine.SetActive(DaLiPostojiSkriveniPredmetUSkrivenojPozadini());
	}

	void PostaviNatpis(int k)
	{
		int i = nizIndexaDaLiSeTraziDatiPredmet[k];
		ispisPredmeta[k].text = i == 999 ? "" : imenaSvihPredmeta[i];
		ispisPredmeta[k].transform.localScale = new Vector3(i == 999 ? 1 : scaleIspisaPredmeta[i], 1, 1);
		podlogaZaPrikazPredmeta[k].SetActive(i != 999);
	}

	void DodajPoene(int poeni)
	{
		currentPlayerBrojPoena += poeni;
		textScore.text = "" + currentPlayerBrojPoena;
		LokalizujPrikazTextScore(currentPlayerBrojPoena);
		PostaviParametreZaPocetakAnimacijeScore();
	}

	// prvi pritisak uvecava prikazanu scenu, drugi vraca pocetni raspored
	void PromeniZumiranje(bool skrivena)
	{
		if ((skrivena ? vrednostZumiranjaSkrivenaLokacija : vrednostZumiranja) > MIN_ZUMIRANJE)
		{
			IskljuciZumiranje();
			if (skrivena)
			{
				timeOfAnimationFadeInSkrivenaPozadina = 1;
				SkrivenaPozadinaUvecavaj();
				skrivenaPozadinaAktivna = true;
			}
			return;
		}
		int od = skrivena ? UKUPAN_BROJ_PREDMETA_KOJI_SE_NALAZE_U_GLAVNOJ_SLICI : 0;
		for (int i = od; i < (skrivena ? UKUPAN_BROJ_PREDMETA : UKUPAN_BROJ_PREDMETA_KOJI_SE_NALAZE_U_GLAVNOJ_SLICI); i++)
		{
			aktuelnaPozicijaXPredmeta[i] = PREDMET_UVECAN_KOORDINATA_X[i];
			aktuelnaPozicijaYPredmeta[i] = PREDMET_UVECAN_KOORDINATA_Y[i];
			Uvecaj(predmeti[i], aktuelnaPozicijaXPredmeta[i] + (skrivena ? POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU : 0), aktuelnaPozicijaYPredmeta[i]);
		}
		if (skrivena)
		{
			vrednostZumiranjaSkrivenaLokacija = MAX_ZUMIRANJE;
			Uvecaj(skrivenaPozadina, POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, POZICIJA_Y_KAMERE_ZA_SKRIVENU_POZADINU);
			return;
		}
		vrednostZumiranja = MAX_ZUMIRANJE;
		Uvecaj(pozadina, 0, 0);
		for (int i = 0; i < UKUPAN_BROJ_SRCA; i++)
		{
			Uvecaj(srce[i], SRCE_UVECAN_KOORDINATA_X[i], SRCE_UVECAN_KOORDINATA_Y[i]);
			Uvecaj(sidro[i], SIDRO_UVECAN_KOORDINATA_X[i], SIDRO_UVECAN_KOORDINATA_Y[i]);
		}
		aktuelnaPozicijaXPortaDoSkrivenePozadine = PORT_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X;
		aktuelnaPozicijaYPortaDoSkrivenePozadine = PORT_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y;
		Uvecaj(portDoSkrivenePozadine, aktuelnaPozicijaXPortaDoSkrivenePozadine, aktuelnaPozicijaYPortaDoSkrivenePozadine);
	}

	void Uvecaj(GameObject objekat, float x, float y)
	{
		objekat.transform.localPosition = new Vector3(x, y, 1);
		objekat.transform.localScale = new Vector3(MAX_ZUMIRANJE, MAX_ZUMIRANJE, 1);
	}

	void SakrijSkrivenuPozadinu()
	{
		if (vrednostZumiranjaSkrivenaLokacija > MIN_ZUMIRANJE) IskljuciZumiranje(); else UgasiSkrivenuKameru();
		IskljuciZoomInSkrivenaLokacija();
		skrivenaPozadina.SetActive(false);
		okvirSkrivenePozadine.SetActive(false);
		for (int i = UKUPAN_BROJ_PREDMETA_KOJI_SE_NALAZE_U_GLAVNOJ_SLICI; i < UKUPAN_BROJ_PREDMETA; i++) predmeti[i].SetActive(false);
	}

	void ZavrsiLevel()
	{
		SakrijSkrivenuPozadinu();
		NasilnoOkoncajHint();
		SacuvajProgres();
		levelFinishedPozadina.SetActive(true);
		levelFinishedContinue.SetActive(true);
		levelFinishedZvezdicaPredmetiGhost.SetActive(true);
		levelFinishedZvezdicaSrceGhost.SetActive(true);
		levelFinishedZvezdicaSidroGhost.SetActive(true);
		levelFinishedZvezdicaPredmeti.SetActive(true);
		levelFinishedZvezdicaSrce.SetActive(brojNadjenihSrcaUOvomLevelu == UKUPAN_BROJ_SRCA);
		levelFinishedZvezdicaSidro.SetActive(brojNadjenihSidraUOvomLevelu == UKUPAN_BROJ_SIDRA);
		slikaZaTextLevelCompleted.SetActive(true);
		textLevelCompletedTextPoints.text = "Points";
		textLevelCompletedPoints.text = "" + currentPlayerBrojPoena;
		LokalizujPrikazTextLevelCompleted(currentPlayerBrojPoena);
		textLevelCompletedBrojNadjenihSrcaText.text = "Hearts";
		textLevelCompletedBrojNadjenihSrcaBroj.text = brojNadjenihSrcaUOvomLevelu + stringZaLokalizacijuPrikazaKoseCrteZaBrojPredmeta + UKUPAN_BROJ_SRCA;
		textLevelCompletedBrojNadjenihSidraText.text = "Anchors";
		textLevelCompletedBrojNadjenihSidraBroj.text = brojNadjenihSidraUOvomLevelu + stringZaLokalizacijuPrikazaKoseCrteZaBrojPredmeta + UKUPAN_BROJ_SIDRA;
		stanjeIgreLevel01 = 20;
	}

	void PrikaziDobijenuSliku()
	{
		levelFinishedContinue.SetActive(false);
		levelFinishedDobijenaSlikaPozadina.SetActive(true);
		levelFinishedDobijenaSlikaOK.SetActive(true);
		levelFinishedSlikaZaPrikazSlike.SetActive(true);
		levelFinishedIspisTextaYouGotAPicture.text = stringZaIspisYouGotAPicture;
		stanjeIgreLevel01 = 21;
	}

	bool MouseOverDobijenaSlikaOK(GameObject xxx)
	{
		bool iznad = xxx == levelFinishedDobijenaSlikaOK;
		levelFinishedDobijenaSlikaOK.GetComponent<SpriteRenderer>().sprite = mustraLevelFinishedDobijenaSlikaOK[iznad ? 1 : 0].GetComponent<SpriteRenderer>().sprite;
		return iznad;
	}

	// fajl igraca: najvisi nivo 20-22, snimljeni nivo 23-25, poslednji igrani 41-43, zapis nivoa 200+3i, najbolji rezultat 1000+10i
	void SacuvajProgres()
	{
		string putanja = Application.persistentDataPath + "/Player" + (activePlayerIndex + 1) + ".text";
		char[] fajl = System.IO.File.ReadAllText(putanja).ToCharArray();
		int i = brojLevela - 1;
		UpisiBroj(fajl, 20, 3, System.Math.Max(brojLevela, int.Parse(new string(fajl, 20, 3))));
		UpisiBroj(fajl, 23, 3, 0);
		UpisiBroj(fajl, 41, 3, brojLevela);
		fajl[200 + 3 * i] = '1';
		if (brojNadjenihSidraUOvomLevelu == UKUPAN_BROJ_SIDRA) fajl[201 + 3 * i] = '1';
		UpisiBroj(fajl, 202 + 3 * i, 1, System.Math.Max(brojNadjenihSrcaUOvomLevelu, fajl[202 + 3 * i] - '0'));
		UpisiBroj(fajl, 1000 + 10 * i, 7, System.Math.Max(currentPlayerBrojPoena, int.Parse(new string(fajl, 1000 + 10 * i, 7))));
		System.IO.File.WriteAllText(putanja, new string(fajl));
	}

	void UpisiBroj(char[] fajl, int pozicija, int brojCifara, int broj)
	{
		for (int k = brojCifara - 1; k >= 0; k--, broj /= 10) fajl[pozicija + k] = (char)('0' + broj % 10);
	}

	void NapustiLevel()
	{
		SakrijSkrivenuPozadinu();
		LevelDeaktiviraj();
		stanjeIgreLevel01 = 0;
		GameObject.Find("Mapa").SendMessage("VratiSeNaMapu");
	}
}
