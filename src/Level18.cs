using UnityEngine;
using UnityEngine.UI;

public partial class Level18 : MonoBehaviour {
	
	#region Vars


	/// <summary>
	/// Static, so one value is shared by every Level18 instance and stays set after this object is
	/// destroyed.
	/// </summary>
	public static string docpath;

	//kamera za skrivenu pozadinu
	public Camera kameraZaSkrivenuPozadinu;

	//sirina i visina ekrana
	public const float SIRINA_EKRANA = 2048f;
	/// <summary>
	/// 2048 x 1152 is a 16:9 layout (2048 / 1152 = 1.777...). VISINA_KAMERE, 2*576, equals this
	/// height.
	/// </summary>
	public const float VISINA_EKRANA = 1152f;

	//sirina i visina skrivene pozadine
	public const float VISINA_SKRIVENE_POZADINE = 768f;
	/// <summary>
	/// The hidden background is 1024 x 768, a 4:3 image. Its width is half the screen width and its
	/// height two thirds of the screen height.
	/// </summary>
	public const float SIRINA_SKRIVENE_POZADINE = 1024f;

	//pozicija kamere za skrivenu pozadinu
	public const float POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU = 10000f;
	/// <summary>
	/// An x of 10000 lies far outside the 2048-wide screen area centred at 0, where the main
	/// background sits, so the second camera looks at its own region.
	/// </summary>
	public const float POZICIJA_Y_KAMERE_ZA_SKRIVENU_POZADINU = 0f;

	//trenutna pozicija za kameru za skrivenu pozadinu
	public float trenutnaPozicijaXKamereZaSkrivenuPozadinu;
	public float trenutnaPozicijaYKamereZaSkrivenuPozadinu;

	//image unutar canvasa za ispis naziva predmeta
	public GameObject slikaZaIspisPredmeta;
	//image unutar canvasa za ispis naziva predmeta kada padaju na ekran nakon animacije
	public GameObject slikaZaIspisPredmetaKadaPadaju;
	//image unutar canvasa za ispis preostalog broja predmeta
	public GameObject slikaZaIspisPreostalogBrojaPredmeta;
	//image unutar canvasa za false/true ispisa
	public GameObject slikaZaOstaleTextoveULevelu;

	//text score unutar canvasa
	public Text textScore;

	//text time unutar canvasa
	public Text textTime;

	//image unutar canvasa za tekst level completed
	public GameObject slikaZaTextLevelCompleted;

	//text za ispis osvojenih poena unutar canvasa
	public Text textLevelCompletedPoints;
	//text za tekst poena unutar canvasa
	public Text textLevelCompletedTextPoints;

	//text za ispis broja pronadjenih srca unutar canvasa
	public Text textLevelCompletedBrojNadjenihSrcaText;
	public Text textLevelCompletedBrojNadjenihSrcaBroj;

	//text za ispis broja pronadjenih sidra unutar canvasa
	public Text textLevelCompletedBrojNadjenihSidraText;
	public Text textLevelCompletedBrojNadjenihSidraBroj;
	
	//image unutar canvasa za prikaz opcija u meniju
	public GameObject slikaZaMenijeULevelu;

	//image unutar canvasa za prikaz opcija u meniju za skrivenu lokaciju
	public GameObject slikaZaMenijeULeveluSkrivenaLokacija;

	//niz image-ova
	public Image[] images;

	/// <summary>
	/// Null until assigned; assign it before indexing.
	/// </summary>
	private RaycastHit2D[] hits;

	//ukupan broj bajtova podataka koje cuvamos o progresu nivoa
	private const int BROJ_BAJTOVA_PODATAKA_O_PROGRESU_IGRACA = 8000;

	//visina kamere kada zumiramo lokaciju
	private const int VISINA_KAMERE = 2*576;
	//ukupan broj nivoa
	private const int UKUPAN_BROJ_NIVOA = 120;
	//ukupan broj predmeta
	private const int UKUPAN_BROJ_PREDMETA = 40;
	//ukupan broj predmeta koji se nalaze u glavnoj slici
	private const int UKUPAN_BROJ_PREDMETA_KOJI_SE_NALAZE_U_GLAVNOJ_SLICI = 30;
	//ukupan broj predmeta koji se nalaze u drugoj slici
	private const int UKUPAN_BROJ_PREDMETA_KOJI_SE_NALAZE_U_DRUGOJ_SLICI = 10;
	//ukupan broj predmeta za trazenje
	private const int UKUPAN_BROJ_PREDMETA_KOJI_SE_TRAZE = 15;
	//ukupan broj predmeta za trazenje koji mogu da se traze u svakoj slici
	private const int UKUPAN_BROJ_PREDMETA_KOJI_MOGU_DA_SE_TRAZE = 6;
	//ukupan broj predmeta za trazenje includovan u prvu sliku
	private const int UKUPAN_BROJ_PREDMETA_KOJI_SE_TRAZE_U_GLAVNOJ_SLICI = 12;
	//ukupan broj predmeta za trazenje includovan u drugu sliku
	private const int UKUPAN_BROJ_PREDMETA_KOJI_SE_TRAZE_U_DRUGOJ_SLICI = 3;
	//ukupan broj redova u meniju
	private const int UKUPAN_BROJ_REDOVA_U_MENIJU = 10;
	

	//ostali stringovi
	//string za ispis "You got a picture!"
	public string stringZaIspisYouGotAPicture;
	//string za ispis OFF u LOKALIZACIJI
	public string stringZaLokalizacijuOff;
	//string za ispis prikaza kose crte kada trazimo predmet
	public string stringZaLokalizacijuPrikazaKoseCrteZaBrojPredmeta;
	//string za ispis za hiljadu
	public string stringZaLokalizacijuHiljada;
	//string za ispis dve tacke
	public string stringTimeDveTacke;
	//string za ispis teksta RELAXED
	public string stringRELAXED;
	//string za ispis teksta ITEMS
	public string stringITEMS;
	#endregion

	#region pozicije
	//koordinate za pozadinu
	private const int POZADINA_KOORDINATA_X = 0;
	/// <summary>
	/// The background sits at the canvas origin.
	/// </summary>
	private const int POZADINA_KOORDINATA_Y = 0;
	//koordinate za podlogu sa hintom
	private const int PODLOGA_ZA_HINT_KOORDINATA_X = -923;
	/// <summary>
	/// The hint button uses the same coordinates as its pad (-923, -486), so it sits centred on it;
	/// move both together.
	/// </summary>
	private const int PODLOGA_ZA_HINT_KOORDINATA_Y = -486;
	//koordinate za podlogu za predmete koje treba da se traze
	private const int PODLOGA_ZA_PREDMETE_KOORDINATA_X = 0;
	/// <summary>
	/// The item-name pad is centred horizontally, 3 above the hint pad row (-483 vs -486).
	/// </summary>
	private const int PODLOGA_ZA_PREDMETE_KOORDINATA_Y = -483;
	//koordinate za hint
	private const int HINT_KOORDINATA_X = -923;
	private const int HINT_KOORDINATA_Y = -486;
	//koordinate za back to main menu
	private const int BACK_TO_MAIN_MENU_KOORDINATA_X = 928;
	private const int BACK_TO_MAIN_MENU_KOORDINATA_Y = -531;
	//koordinate za zoom in
	private const int ZOOM_IN_KOORDINATA_X = 928;
	/// <summary>
	/// Zoom In shares x = 928 with Back to Main Menu and sits 71 above it (-460 vs -531).
	/// </summary>
	private const int ZOOM_IN_KOORDINATA_Y = -460;
	//koordinate za score
	private const int SCORE_KOORDINATA_X = -697;
	/// <summary>
	/// Score and time mirror each other at x = ±697 on the same row. 544 is 32 below half the 1152
	/// screen height. The stars that fly out of score and time start from these same points
	/// (POCETNA_POZICIJA_ZVEZDICE_IZ_SCORE/TIME), so keep both pairs equal.
	/// </summary>
	private const int SCORE_KOORDINATA_Y = +544;
	//koordinate za time
	private const int TIME_KOORDINATA_X = +697;
	private const int TIME_KOORDINATA_Y = 544;
	#endregion

	#region VARS-ZA-STAMPANJE-SKRIVENE-POZADINE
	private float pozadinaCentarXOsa;
	private float pozadinaCentarYOsa;

	private float skrivenaPozadinaCentarXOsa;
	private float skrivenaPozadinaCentarYOsa;
	
	/// <summary>
	/// Upper-case like a constant but not const, so these are assigned at runtime and can change.
	/// </summary>
	private float PORT_DO_SKRIVENE_POZADINE_KOORDINATA_X;
	private float PORT_DO_SKRIVENE_POZADINE_KOORDINATA_Y;

	/// <summary>
	/// Port position used while the background is zoomed, kept apart from the normal-scale position
	/// above.
	/// </summary>
	private float PORT_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X;
	private float PORT_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y;
	
	private float aktuelnaPozicijaXPortaDoSkrivenePozadine;
	private float aktuelnaPozicijaYPortaDoSkrivenePozadine;

	private float aktuelnaPozicijaXSkrivenePozadine;
	private float aktuelnaPozicijaYSkrivenePozadine;
	
	private float pocetnaPozicijaXSkrivenePozadine;
	private float pocetnaPozicijaYSkrivenePozadine;
	
	/// <summary>
	/// Upper-case but a plain field; it is set at runtime like the other positions here.
	/// </summary>
	private float KRAJNJA_POZICIJA_X_SKRIVENE_POZADINE;
	
	/// <summary>
	/// Public, so the Inspector and other scripts can read it; false until the hidden background is
	/// shown.
	/// </summary>
	public bool skrivenaPozadinaAktivna = false;

	//VARS-POTREBNI-ZA-ISPUSTANJE-ZVEZDICA-SKRIVENE-POZADINE
	private const float MAX_BRZINA_UDALJAVANJA_ZVEZDICE_DO_SKRIVENE_POZADINE = 30f;

	/// <summary>
	/// At most 30 stars for the hidden background.
	/// </summary>
	private const int MAX_BROJ_ZVEZDICA_SKRIVENE_POZADINE = 30;

	/// <summary>
	/// Each hidden-background star lives 1.5 s.
	/// </summary>
	private const float TRAJANJE_ZVEZDICA_SKRIVENE_POZADINE = 1.5f;

	/// <summary>
	/// Fading starts 1.0 s into the 1.5 s lifetime, so the fade lasts the last 0.5 s. This value
	/// must stay below TRAJANJE_ZVEZDICA_SKRIVENE_POZADINE, or no fade happens before the star
	/// ends.
	/// </summary>
	private const float VREME_KADA_POCINJE_GASENJE_ZVEZDICE = 1.0f;

	/// <summary>
	/// One star every 0.05 to 0.1 s gives 10 to 20 stars a second. At the shortest gap, a 1.5 s
	/// lifetime means 1.5 / 0.05 = 30 stars alive at once, which equals
	/// MAX_BROJ_ZVEZDICA_SKRIVENE_POZADINE. Shortening the gap or lengthening the lifetime can go
	/// over that cap.
	/// </summary>
	private const float MIN_CEKANJE_NA_SLEDECU_ZVEZDICU_SKRIVENE_POZADINE = 0.05f;
	private const float MAX_CEKANJE_NA_SLEDECU_ZVEZDICU_SKRIVENE_POZADINE = 0.1f;
	
	private const float MIN_SCALE_ZVEZDICE_SKRIVENE_POZADINE = 0.35f;
	private const float MAX_SCALE_ZVEZDICE_SKRIVENE_POZADINE = 0.55f;
	
	private const float MIN_POMERAJ_ZVEZDICE_SKRIVENE_POZADINE = 3f;
	private const float MAX_POMERAJ_ZVEZDICE_SKRIVENE_POZADINE = 2f;


	/// <summary>
	/// New stars start within 5 units of the pointer.
	/// </summary>
	private const float POCETNA_MAX_UDALJENOST_ZVEZDICE_SKRIVENE_POZADINE_OD_MISA = 5f;
	
	//da li je animacija jedne zvezdice skrivene pozadine u toku
	public bool animacijaUTokuBarJedneZvezdiceSkrivenePozadine = false;

	//time.deltatime od prethodne zvezdice
	private float protekloVremeOdPrethodneIspusteneZvezdice = 0f;
	
	//vreme koje treba da se ceka do naredne zvezdice
	private float vremeCekanjaDoNaredneZvezdice = 0f;
	#endregion

	#region VARS-PLAYER-DATA
	private int currentPlayerBrojPoena = 0;
	/// <summary>
	/// Public, so it shows in the Inspector and other scripts can read or set it.
	/// </summary>
	public int currentPlayerPreostaloVreme = 0;
	/// <summary>
	/// The int above cannot hold fractions of a second; this float form can.
	/// </summary>
	private float currentPlayerFloatPreostaloVreme = 0f;
	public int currentPlayerTimedRelaxedMode = 0; //0-false, 1-true
	#endregion

	#region VARS-ZA-ISPIS-PREDMETA
	//sirina za ispis imena predmeta, ovo je njegova tacna sirina
	private const float SIRINA_ZA_ISPIS_IMENA_PREDMETA = 420;
	//prosecna sirina slova
	private const float PROSECNA_SIRINA_SLOVA = 22;

	//standardna sirina za ispis predmeta (bez unutrasnjeg skaliranja)
	private const float STANDARDNA_SIRINA_ZA_ISPIS_PREDMETA = 1f;
	#endregion

	#region VARS-ZA-FADE-IN-EFEKTE
	//ukupno vreme animiranja fade in-a
	private const float UKUPNO_VREME_ANIMIRANJA_FADE_IN = 0.25f;

	//ukupno vreme animiranja fade in-a za skrivenu pozadinu
	private const float UKUPNO_VREME_ANIMIRANJA_FADE_IN_SKRIVENA_POZADINA = 0.25f;
	
	//ukupno vreme animiranja za animiranje level completed, level finished, time's up, leave current level	
	private const float TOTAL_TIME_OF_ANIMATION = 0.25f;
	
	//vreme animiranja fade in-a
	private float timeOfAnimationFadeIn;

	//vreme animiranja fade in-a skrivene pozadine
	private float timeOfAnimationFadeInSkrivenaPozadina;

	//ukupno vreme trajanja animacije fade in kada se ispisuje tabla za tekst Level Completed
	private const float UKUPNO_VREME_ANIMACIJE_FADE_IN_TABLE_SA_NATPISOM = 0.3f;
	#endregion

	#region VARS-LEVEL-COMPLETED-PROMENE
	/// <summary>
	/// Per-level counts: 3 hearts, 3 anchors, 9 animals.
	/// </summary>
	private const int UKUPAN_BROJ_SRCA = 3;
	private const int UKUPAN_BROJ_SIDRA = 3;
	private const int UKUPAN_BROJ_ZIVOTINJA = 9;
	
	//brojNadjenihPredmetaUOvomLevelu
	private int brojNadjenihPredmetaUOvomLevelu = 0;
	
	//brojNadjenihSrcaUOvomLevelu
	private int brojNadjenihSrcaUOvomLevelu = 0;

	//brojAnimiranihZivotinjaUOvomLevelu;
	private int brojAnimiranihZivotinjaUOvomLevelu = 0;

	//brojNadjenihSidraUOvomLevelu
	private int brojNadjenihSidraUOvomLevelu = 0;
	
	private const int UKUPAN_BROJ_BRODOVA = 3;

	//koordinate za prikaz slike zivotinje
	private const float ZIVOTINJA_KOORDINATA_X = -735f;
	/// <summary>
	/// The animal image sits bottom-left; its album button is 7 higher at the same x.
	/// </summary>
	private const float ZIVOTINJA_KOORDINATA_Y = -500f;

	//aLBUM ZIVOTINJ
	private const float ALBUM_ZIVOTINJA_KOORDINATA_X = -735f;
	private const float ALBUM_ZIVOTINJA_KOORDINATA_Y = -493f;

	//koordinate za prikaz slike broda
	private const float BROD_KOORDINATA_X = 735f;
	/// <summary>
	/// The ship image mirrors the animal image at x = +735; its album button is at 734, -492.
	/// </summary>
	private const float BROD_KOORDINATA_Y = -500f;

	//summary page
	private const float ALBUM_BROD_KOORDINATA_X = 734f;
	private const float ALBUM_BROD_KOORDINATA_Y = -492f;

	//sila kojom zvezdice poena i srca i sidra padaju u score i time

	private const float BRZINA_POMERANJA_POENA_SRCE_SIDRO = 1200f;
	
	//ukupan broj ispustenih zvezdica po poenu
	private const int MAX_BROJ_ZVEZDICA_PO_POENU_SRCE_SIDRO = 100;
	
	//scaleovi zvezdica koje padaju kada se osvoji poen ili se prikaze srce,sidro i zivotinja znacaj i slicno...
	private const float MIN_SCALE_ZVEZDICA_POEN_SRCE_SIDRO = 0.3f;
	/// <summary>
	/// Same 0.3 to 0.6 scale range as the score-point stars.
	/// </summary>
	private const float MAX_SCALE_ZVEZDICA_POEN_SRCE_SIDRO = 0.6f;
	
	//ukupno vreme animiranja number by number koji se dobija 
	private const float UKUPNO_VREME_ANIMIRANJA_ZIVOTINJA_1 = 0.3f; //za uvecanje
	/// <summary>
	/// Animal pop-up: 0.3 s growing, 2 s holding, 0.3 s falling back, 2.6 s in all.
	/// </summary>
	private const float UKUPNO_VREME_ANIMIRANJA_ZIVOTINJA_2 = 2f;//za stajanje
	private const float UKUPNO_VREME_ANIMIRANJA_ZIVOTINJA_3 = 0.3f;//za padanje nazad


	/// <summary>
	/// One flag and one timer per ship animation phase; the phase lengths are the three
	/// UKUPNO_VREME_ANIMIRANJA_BRODOVA constants below.
	/// </summary>
	private bool animacija1BrodovaUToku;
	private bool animacija2BrodovaUToku;
	private bool animacija3BrodovaUToku;

	private bool otpoceloAnimiranjeBroda;

	private float timeOfAnimation1Brodova;
	private float timeOfAnimation2Brodova;
	private float timeOfAnimation3Brodova;
	
	/// <summary>
	/// Ship pop-up uses the same 0.3 + 2 + 0.3 = 2.6 s timing as the animal one.
	/// </summary>
	private const float UKUPNO_VREME_ANIMIRANJA_BRODOVA_1 = 0.3f; //za uvecanje
	private const float UKUPNO_VREME_ANIMIRANJA_BRODOVA_2 = 2f;//za stajanje
	private const float UKUPNO_VREME_ANIMIRANJA_BRODOVA_3 = 0.3f;//za padanje nazad

	#endregion

	#region VARS-LEVEL-COMPLETED-SCORE-TIME
	//velicine font-a u Score i Time
	private const int SCORE_VELICINA_FONTA = 40;
	/// <summary>
	/// Score and time use the same font size, 40.
	/// </summary>
	private const int TIME_VELICINA_FONTA = 40;

	//pomeraj iznad i ispod text-a Score
	private const int SCORE_TEXT_POMERAJ_X = 190;
	/// <summary>
	/// Score and time use the same vertical offset, 53, but different horizontal ones, 190 vs 110.
	/// </summary>
	private const int SCORE_TEXT_POMERAJ_Y = 53;
	
	//pomeraj iznad i ispod text-a Time
	private const int TIME_TEXT_POMERAJ_X = 110;
	private const int TIME_TEXT_POMERAJ_Y = 53;
	//brzina kojom se poeni prebacuju u score i time
	private const float BRZINA_POMERANJA_POENA = 1200f;
	
	//ukupno vreme animiranja skora, odnosno dok se jedan broj poena ne prebaci u skor...
	private const float UKUPNO_VREME_ANIMIRANJA_SCORE = 0.5f;
	


	//ukupan broj ispustenih zvezdica po poenu
	private const int MAX_BROJ_ZVEZDICA_PO_POENU = 100;
	
	//scaleovi zvezdica koje padaju kada se osvoji poen
	private const float MIN_SCALE_ZVEZDICA_POEN = 0.3f;
	private const float MAX_SCALE_ZVEZDICA_POEN = 0.6f;
	
	//animiranjePoena--jedna zvezdica ispadne i animira se pre padanja score-a u levelCompleted
	public bool animiranjePoena = false;
	
	//animiranjeScore
	public bool animiranjeScore = false;
	
	//animiranjeZvezdicaPoen

	public bool animiranjeZvezdicaPoen = false;
	
	
	/// <summary>
	/// A point star animates for 2 s.
	/// </summary>
	private const float VREME_ANIMIRANJA_ZVEZDICA_POEN = 2f;
	
	//minimalna vrednost koja sme da ostane za pauzu izmedju susednih zvezdica poen
	private const float MINIMALNA_VREDNOST_PAUZA_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN = 0.003f;
	
	//deltaTime koji razlikuje jednu od druge dve zvezdica poen
	private const float DELTA_TIME_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN = 0.03f;
	
	
	//poseban pomeraj zvezdice poen u odnosu na poen
	private const float DELTA_POZICIJA_X_U_ODNOSU_NA_POENZVEZDICA_POEN = 20f;
	
	/// <summary>
	/// Each point star is offset 20 right and 20 up from its point.
	/// </summary>
	private const float DELTA_POZICIJA_Y_U_ODNOSU_NA_POENZVEZDICA_POEN = 20f;
	
	
	//brzina padanja zvezdica poen
	private const float BRZINA_PADANA_ZVEZDICA_POEN = 10f;
	
	/// <summary>
	/// Measured against UKUPNO_VREME_ANIMIRANJA_SCORE (0.5 s) for one transfer into the score.
	/// </summary>
	private float timeOfAnimationScore;
	#endregion

	#region VARS-HINT
	//slika za hint;
	public GameObject slikaZaHint;

	//button za hint
	public Button buttonZaHint;

	//color blok za hint button
	public ColorBlock theColor;

	//mostre hint-a
	public GameObject[] mustraHint;

	//instanca hint-a
	private GameObject hintHint;



	/// <summary>
	/// Eight hint stars with 0.12 s delay between neighbours, so the last one starts 7 x 0.12 =
	/// 0.84 s after the first.
	/// </summary>
	private const int BROJ_ZVEZDICA_ZA_HINT = 8;
	private const float KASNJENJE_ZVEZDICE = 0.12f;
	//poluprecnik kruga rotacije zvezdica
	private const float POLUPRECNIK_KRUGA_ROTACIJE_ZVEZDICA_ZA_HINT = 50f;
	
	//redni broj predmeta na koji treba da se pokaze hint
	public int redniBrojPredmetaNaKojiPokazujeHint = 0;
	
	//trenutno vreme punjenja u dugme Hint
	public float trenutnoVremePunjenjaHint = 0f;
	
	//pocetna pozicija za animiranje x koordinate hinta
	private float pocetnaPozicijaXHint;
	//pocetna pozicija za animiranje y koordinate hinta
	private float pocetnaPozicijaYHint;
	
	//krajnje pozicije za animiranje x koordinate hinta
	private float krajnjaPozicijaXHint;
	//krajnje pozicije za animiranje y koordinate hinta
	private float krajnjaPozicijaYHint;

	//vreme animiranja hint-a
	private float timeOfAnimationHintTotal;

	//da li je hint u toku
	public bool hintUToku = false;

	private const float UKUPNO_VREME_ANIMACIJE_HINT1 = 2f;
	private const float UKUPNO_VREME_ANIMACIJE_HINT2 = 5f;
	/// <summary>
	/// Within the 5 s second hint phase, a 0.38 s turn repeats about 5 / 0.38 ≈ 13 times.
	/// </summary>
	private const float VREME_OKRETANJA_ZVEZDICE_HINT2 = 0.38f;
	/// <summary>
	/// 7 equals 2 + 5, the first two hint phase lengths added together.
	/// </summary>
	private const float UKUPNO_VREME_ANIMACIJE_HINT3 = 7f;
	#endregion 

	#region VARS-ZA-ANIMIRANJE-NADJENOG-PREDMETA
	//--animacija koja se okida kada se nadje neki predmet
	//animiranja nadjenog predmeta--u toku dok traje ta animacija svi toggle-ovi ostaju zauvek neklikbilni potpuno
	public bool animiranjeNadjenogPredmeta = false;
	#endregion

	#region VARS-ZA-ZOOM-IN
	//vreme animiranja zoom-in i zoom-out
	private const float UKUPNO_VREME_ANIMACIJE_ZOOM_IN = 0.5f;

	//minimalni i maksimalni zoom procenat
	private const float MIN_ZUMIRANJE = 1f;
	/// <summary>
	/// The zoom factor is kept between 1x and 2x.
	/// </summary>
	private const float MAX_ZUMIRANJE = 2f;

	//max udaljenost od ivice x ose
	private const float MAX_UDALJENOST_OD_IVICE_X_OSE_HINT_JURI_EKRAN = 150f;
	
	//max udaljenost od ivice Y ose
	private const float MAX_UDALJENOST_OD_IVICE_Y_OSE_HINT_JURI_EKRAN = 150f;
	
	
	//max pomeraj jurenja hint-a
	private const float MAX_POMERAJ_JURENJA_HINTA = 1000f;
	
	//vreme animiranja Zoom In-a
	private float timeOfAnimationZoomIn = 0f;

	//zumiranje ukljuceno
	public bool zumiranjeUkljuceno = false;

	//zumiranje ukljuceno na skrivenu lokaciju
	public bool zumiranjeUkljucenoSkrivenaLokacija = false;
	//zumiranje je ukljuceno da se prikaze skrivena lokacija
	public bool zumiranjeUkljucenoSkriveneLokacije = false;
	//centar ose x koordinate od uvecane pozadine
	private float pozadinaCentarXOsaUvecan = 0f;
	//centar ose y koordinate od uvecane pozadine
	private float pozadinaCentarYOsaUvecan = 0f;

	//centar ose x koordinate od uvecane skrivene pozadine
	private float skrivenaPozadinaCentarXOsaUvecan = 0f;
	//centar ose y koordinate od uvecane skrivene pozadine
	private float skrivenaPozadinaCentarYOsaUvecan = 0f;

	//x koordinata misa kada je pozdina uvecana
	private float mousePosX;
	//y koordinata misa kada je pozdina uvecana
	private float mousePosY;

	//prethodna x koordinata misa kada je pozdina uvecana
	private float oldMousePosX;
	//prethodna y koordinata misa kada je pozdina uvecana
	private float oldMousePosY;

	//promena x koordinate misa kada je pozdina uvecana
	private float deltaMousePosX = 0f;
	//promena y koordinate misa kada je pozdina uvecana
	private float deltaMousePosY = 0f;

	//max rastojanje od centra ekrana do objekta na koji pokazuje hint, x osa
	private float maxRastojanjeOdCentraEkranaDoObjektaNaKojiPokazujeHintXOsa = 0f;
	//max rastojanje od centra ekrana do objekta na koji pokazuje hint, y osa
	private float maxRastojanjeOdCentraEkranaDoObjektaNaKojiPokazujeHintYOsa = 0f;
	#endregion

	#region VARS-LEAVE-CURRENT-LEVEL

	//koordinate za image unutar canvasa za background Leave Current Level
	private const float LEAVE_CURRENT_LEVEL_POZADINA_KOORDINATA_X = 0; 
	private const float LEAVE_CURRENT_LEVEL_POZADINA_KOORDINATA_Y = 0;
	
	//koordinate za image unutar canvasa za opciju Yes
	private const float LEAVE_CURRENT_LEVEL_YES_KOORDINATA_X = -135; 
	/// <summary>
	/// Yes and No mirror each other at x = ±135, both at y = -160.
	/// </summary>
	private const float LEAVE_CURRENT_LEVEL_YES_KOORDINATA_Y = -160;
	
	//koordinate za image unutar canvasa za opciju No
	private const float LEAVE_CURRENT_LEVEL_NO_KOORDINATA_X = 135; 
	private const float LEAVE_CURRENT_LEVEL_NO_KOORDINATA_Y = -160;
	
	//koordinate za image unutar canvasa za opciju Menu/Naslov
	private const float LEAVE_CURRENT_LEVEL_MENI_NASLOV_KOORDINATA_X = 0;
	private const float LEAVE_CURRENT_LEVEL_MENI_NASLOV_KOORDINATA_Y = 150;
	
	//koordinate za image unutar canvasa za opciju Menu/PrviRed
	private const float LEAVE_CURRENT_LEVEL_MENI_PRVI_RED_KOORDINATA_X = 0;
	/// <summary>
	/// Text rows at 30 and -30 are 60 apart under the title at 150.
	/// </summary>
	private const float LEAVE_CURRENT_LEVEL_MENI_PRVI_RED_KOORDINATA_Y = 30;
	
	//koordinate za image unutar canvasa za opciju Menu/DrugiRed
	private const float LEAVE_CURRENT_LEVEL_MENI_DRUGI_RED_KOORDINATA_X = 0;
	private const float LEAVE_CURRENT_LEVEL_MENI_DRUGI_RED_KOORDINATA_Y = -30;
	
	//ukupno vreme trajanja animacije Leave Current Level
	private const float UKUPNO_VREME_TRAJANJA_ANIMACIJE_LEAVE_CURRENT_LEVEL = 0.25f;
	
	//vreme animiranja Leave Current Level-a
	private float timeOfAnimationLeaveCurrentLevel;
	#endregion

	#region VARS-TIME's-UP

	//koordinate za image unutar canvasa za background
	private const float TIMES_UP_POZADINA_KOORDINATA_X = 0; 
	private const float TIMES_UP_POZADINA_KOORDINATA_Y = 0;
	
	//koordinate za image unutar canvasa za opciju Time's Up
	private const float TIMES_UP_TRY_AGAIN_KOORDINATA_X = 0; 
	/// <summary>
	/// Try Again sits at -190, below the rows at 200, 120, 60, -20, -80.
	/// </summary>
	private const float TIMES_UP_TRY_AGAIN_KOORDINATA_Y = -190;
		
	//koordinate za image unutar canvasa za opciju Menu/Naslov
	private const float TIMES_UP_MENI_NASLOV_KOORDINATA_X = 0;
	private const float TIMES_UP_MENI_NASLOV_KOORDINATA_Y = 200;
	
	//koordinate za image unutar canvasa za opciju Menu/PrviRed
	private const float TIMES_UP_MENI_PRVI_RED_KOORDINATA_X = 0;
	private const float TIMES_UP_MENI_PRVI_RED_KOORDINATA_Y = 120;
	
	//koordinate za image unutar canvasa za opciju Menu/DrugiRed
	private const float TIMES_UP_MENI_DRUGI_RED_KOORDINATA_X = 0;
	private const float TIMES_UP_MENI_DRUGI_RED_KOORDINATA_Y = 60;
	
	//koordinate za image unutar canvasa za opciju Menu/TreciRed
	private const float TIMES_UP_MENI_TRECI_RED_KOORDINATA_X = 0;
	private const float TIMES_UP_MENI_TRECI_RED_KOORDINATA_Y = -20;
	
	//koordinate za image unutar canvasa za opciju Menu/CetvrtiRed
	private const float TIMES_UP_MENI_CETVRTI_RED_KOORDINATA_X = 0;
	private const float TIMES_UP_MENI_CETVRTI_RED_KOORDINATA_Y = -80;
	
	//ukupno vreme trajanja animacije Time's Up
	private const float UKUPNO_VREME_TRAJANJA_ANIMACIJE_TIMES_UP = 0.25f;
	
	//vreme animiranja Time's Up-a
	private float timeOfAnimationTimesUp;
	#endregion

	#region VARS-LEVEL-FINISHED

	//koordinate za image unutar canvasa za background
	private const float LEVEL_FINISHED_POZADINA_KOORDINATA_X = 0; 
	private const float LEVEL_FINISHED_POZADINA_KOORDINATA_Y = 0;
	
	//koordinate za image unutar canvasa za opciju Level Finished
	private const float LEVEL_FINISHED_CONTINUE_KOORDINATA_X = 0; 
	private const float LEVEL_FINISHED_CONTINUE_KOORDINATA_Y = -200;
	
	//koordinate za image unutar canvasa za opciju Menu/Naslov
	private const float LEVEL_FINISHED_NASLOV_KOORDINATA_X = 0;
	private const float LEVEL_FINISHED_NASLOV_KOORDINATA_Y = 210;
	
	//koordinate za image unutar canvasa za opciju Menu/PrviRed
	private const float LEVEL_FINISHED_PRVI_RED_KOORDINATA_X = -210;
	private const float LEVEL_FINISHED_PRVI_RED_KOORDINATA_Y = 125;
	
	//koordinate za image unutar canvasa za opciju Menu/DrugiRed
	private const float LEVEL_FINISHED_DRUGI_RED_KOORDINATA_X = -460;
	/// <summary>
	/// Rows two to five form two columns at x = ±460, in pairs at y = 65 and y = 5. Row one sits at
	/// -210, 125.
	/// </summary>
	private const float LEVEL_FINISHED_DRUGI_RED_KOORDINATA_Y = 65;

	//koordinate za image unutar canvasa za opciju Menu/TreciRed
	private const float LEVEL_FINISHED_TRECI_RED_KOORDINATA_X = 460;
	private const float LEVEL_FINISHED_TRECI_RED_KOORDINATA_Y = 65;
	
	//koordinate za image unutar canvasa za opciju Menu/CetvrtiRed
	private const float LEVEL_FINISHED_CETVRTI_RED_KOORDINATA_X = -460;
	private const float LEVEL_FINISHED_CETVRTI_RED_KOORDINATA_Y = 5;

	//koordinate za image unutar canvasa za opciju Menu/PetiRed
	private const float LEVEL_FINISHED_PETI_RED_KOORDINATA_X = 460;
	private const float LEVEL_FINISHED_PETI_RED_KOORDINATA_Y = 5;
	
	//koordinate za image unutar canvasa za opciju Zvezdica
	private const float LEVEL_FINISHED_ZVEZDICA_PREDMETI_KOORDINATA_X = -100;
	/// <summary>
	/// The three result stars sit 100 apart, at x = -100, 0, 100, all at y = -75.
	/// </summary>
	private const float LEVEL_FINISHED_ZVEZDICA_PREDMETI_KOORDINATA_Y = -75;
	
	private const float LEVEL_FINISHED_ZVEZDICA_SRCE_KOORDINATA_X = 0;
	private const float LEVEL_FINISHED_ZVEZDICA_SRCE_KOORDINATA_Y = -75;

	private const float LEVEL_FINISHED_ZVEZDICA_SIDRO_KOORDINATA_X = 100;
	private const float LEVEL_FINISHED_ZVEZDICA_SIDRO_KOORDINATA_Y = -75;
	
	//ukupno vreme trajanja animacije Level Finished
	private const float UKUPNO_VREME_TRAJANJA_ANIMACIJE_LEVEL_FINISHED = 0.25f;
	
	//vreme animiranja Level Finished-a
	private float timeOfAnimationLevelFinished;	
	#endregion

	#region VARS-WATCH-OUT

	//koordinate za image unutar canvasa za background
	private const float WATCH_OUT_POZADINA_KOORDINATA_X = 687f; 
	private const float WATCH_OUT_POZADINA_KOORDINATA_Y = 50;
	
	//koordinate za image unutar canvasa za opciju Watch Out
	private const float WATCH_OUT_OK_KOORDINATA_X = 687f;
	private const float WATCH_OUT_OK_KOORDINATA_Y = -140;
	
	//koordinate za image unutar canvasa za opciju Strelica
	private const float WATCH_OUT_STRELICA_KOORDINATA_X = 697f;
	/// <summary>
	/// The arrow is 10 right of the panel column (697 vs 687). If it bobs by AMPLITUDA_STRELICE
	/// around this y, it spans 400 to 440.
	/// </summary>
	private const float WATCH_OUT_STRELICA_KOORDINATA_Y = 420;
	
	//BRZINA STRELICE
	private const float WATCH_OUT_BRZINA_STRELICE = 10f;

	//AMPLITUDA STRELICE
	private const float AMPLITUDA_STRELICE = 20f;

	//trenutne pozicije strelice
	private float trenutnaPozicijaXWatchOutStrelica;
	/// <summary>
	/// Live arrow position; it differs from the fixed constants while the arrow moves.
	/// </summary>
	private float trenutnaPozicijaYWatchOutStrelica;

	//TimeOfAnimation Strelica
	private float timeOfAnimationStrelica = 0f;
	
	//koordinate za image unutar canvasa za opciju Menu/Naslov
	private const float WATCH_OUT_NASLOV_KOORDINATA_X = 687f;
	private const float WATCH_OUT_NASLOV_KOORDINATA_Y = 240;
	
	//koordinate za image unutar canvasa za opciju Menu/PrviRed
	private const float WATCH_OUT_PRVI_RED_KOORDINATA_X = 687f;
	private const float WATCH_OUT_PRVI_RED_KOORDINATA_Y = 160;
	
	//koordinate za image unutar canvasa za opciju Menu/DrugiRed
	private const float WATCH_OUT_DRUGI_RED_KOORDINATA_X = 687f;
	/// <summary>
	/// Rows step 60 apart (160, 100, 40, -20); the title at 240 is 80 above the first row.
	/// </summary>
	private const float WATCH_OUT_DRUGI_RED_KOORDINATA_Y = 100;
	
	//koordinate za image unutar canvasa za opciju Menu/TreciRed
	private const float WATCH_OUT_TRECI_RED_KOORDINATA_X = 687f;
	private const float WATCH_OUT_TRECI_RED_KOORDINATA_Y = 40;
	
	//koordinate za image unutar canvasa za opciju Menu/CetvrtiRed
	private const float WATCH_OUT_CETVRTI_RED_KOORDINATA_X = 687f;
	private const float WATCH_OUT_CETVRTI_RED_KOORDINATA_Y = -20;
	
	//ukupno vreme trajanja animacije Watch Out
	private const float UKUPNO_VREME_TRAJANJA_ANIMACIJE_WATCH_OUT = 0.25f;
	
	//vreme animiranja Watch Out-a
	private float timeOfAnimationWatchOut;
	
	//watch out je aktiviran
	public bool watchOutJeAktiviran = false;
	#endregion

	#region VARS-RELAXED-MODE

	//koordinate za image unutar canvasa za background
	private const float RELAXED_MODE_POZADINA_KOORDINATA_X = 597f; 
	private const float RELAXED_MODE_POZADINA_KOORDINATA_Y = 50;
	
	//koordinate za image unutar canvasa za opciju Relaxed Mode
	private const float RELAXED_MODE_OK_KOORDINATA_X = 597f;
	private const float RELAXED_MODE_OK_KOORDINATA_Y = -210;
	
	//koordinate za image unutar canvasa za opciju Toggle Relaxed Mode
	private const float RELAXED_MODE_TOGLE_KOORDINATA_X = 487f;
	/// <summary>
	/// The toggle is 110 left of the panel column (487 vs 597).
	/// </summary>
	private const float RELAXED_MODE_TOGLE_KOORDINATA_Y = -120;
	
	//koordinate za image unutar canvasa za opciju Menu/Naslov
	private const float RELAXED_MODE_NASLOV_KOORDINATA_X = 597f;
	private const float RELAXED_MODE_NASLOV_KOORDINATA_Y = 290;
	
	//koordinate za image unutar canvasa za opciju Menu/PrviRed
	private const float RELAXED_MODE_PRVI_RED_KOORDINATA_X = 597f;
	private const float RELAXED_MODE_PRVI_RED_KOORDINATA_Y = 200;
	
	//koordinate za image unutar canvasa za opciju Menu/DrugiRed
	private const float RELAXED_MODE_DRUGI_RED_KOORDINATA_X = 597f;
	private const float RELAXED_MODE_DRUGI_RED_KOORDINATA_Y = 140;
	
	//koordinate za image unutar canvasa za opciju Menu/TreciRed
	private const float RELAXED_MODE_TRECI_RED_KOORDINATA_X = 597f;
	private const float RELAXED_MODE_TRECI_RED_KOORDINATA_Y = 60;
	
	//koordinate za image unutar canvasa za opciju Menu/CetvrtiRed
	private const float RELAXED_MODE_CETVRTI_RED_KOORDINATA_X = 597f;
	private const float RELAXED_MODE_CETVRTI_RED_KOORDINATA_Y = 0;

	//koordinate za image unutar canvasa za opciju Menu/PetiRed
	private const float RELAXED_MODE_PETI_RED_KOORDINATA_X = 657f;
	/// <summary>
	/// The fifth row is 60 right of the column (657 vs 597).
	/// </summary>
	private const float RELAXED_MODE_PETI_RED_KOORDINATA_Y = -80;
	
	//ukupno vreme trajanja animacije Relaxed Mode
	private const float UKUPNO_VREME_TRAJANJA_ANIMACIJE_RELAXED_MODE = 0.25f;
	
	//vreme animiranja  Relaxed Mode-a
	private float timeOfAnimationRelaxedMode;
	#endregion

	#region LEVEL-COMPLETED-VARS
	
	//koordinate za image unutar canvasa za Level Completed
	private const float LEVEL_COMPLETED_KOORDINATA_X = 130;
	private const float LEVEL_COMPLETED_KOORDINATA_Y = 125;
	
	//koordinate za image unutar canvasa za Points
	private const float TEXT_LEVEL_COMPLETED_POINTS_KOORDINATA_X = 205;
	private const float TEXT_LEVEL_COMPLETED_POINTS_KOORDINATA_Y = 125;
	
	//koordinate za image unutar canvasa za zvezdice
	private const float ZVEZDICA1_KOORDINATA_X = -200;
	private const float ZVEZDICA1_KOORDINATA_Y = 250;
	
	private const float ZVEZDICA2_KOORDINATA_X = -200;
	private const float ZVEZDICA2_KOORDINATA_Y = 250;
	
	private const float ZVEZDICA3_KOORDINATA_X = -200;
	/// <summary>
	/// All three stars are declared at the same point, -200, 250.
	/// </summary>
	private const float ZVEZDICA3_KOORDINATA_Y = 250;
	
	//koordinate za image unutar canvasa za opciju Text Points
	private const float TEXT_LEVEL_COMPLETED_TEXT_POINTS_KOORDINATA_X = -200;
	private const float TEXT_LEVEL_COMPLETED_TEXT_POINTS_KOORDINATA_Y = 125;

	private const float TEXT_LEVEL_COMPLETED_BROJ_NADJENIH_SRCA_TEXT_KOORDINATA_X = -200;
	/// <summary>
	/// Label texts sit at x = -200 and numbers at x = 255. Rows are 60 apart: points at 125, hearts
	/// at 65, anchors at 5.
	/// </summary>
	private const float TEXT_LEVEL_COMPLETED_BROJ_NADJENIH_SRCA_TEXT_KOORDINATA_Y = 65;

	private const float TEXT_LEVEL_COMPLETED_BROJ_NADJENIH_SRCA_BROJ_KOORDINATA_X = 255;
	private const float TEXT_LEVEL_COMPLETED_BROJ_NADJENIH_SRCA_BROJ_KOORDINATA_Y = 65;

	private const float TEXT_LEVEL_COMPLETED_BROJ_NADJENIH_SIDRA_TEXT_KOORDINATA_X = -200;
	private const float TEXT_LEVEL_COMPLETED_BROJ_NADJENIH_SIDRA_TEXT_KOORDINATA_Y = 5;

	private const float TEXT_LEVEL_COMPLETED_BROJ_NADJENIH_SIDRA_BROJ_KOORDINATA_X = 255;
	private const float TEXT_LEVEL_COMPLETED_BROJ_NADJENIH_SIDRA_BROJ_KOORDINATA_Y = 5;

	/// <summary>
	/// Stars flying out of score and time never drop below half opacity.
	/// </summary>
	private const float MINIMALNA_ALPHA_ZVEZDICE_SCORE_TIME = 0.5f;
	
	//amplituda puatanje zvezdice koja ispada iz score i time
	private const float AMPLITUDA_PUTANJE_ZVEZDICE_SCORE_TIME = 500;
	
	//ukupno vreme animiranja
	private const float UKUPNO_VREME_ANIMIRANJA_JEDNE_ZVEZDICE_SCORE_TIME = 1.5f;
	
	//vreme izmedju susednih zvezdica
	private const float VREME_IZMEDJU_SUSEDNIH_ZVEZDICA = 0.1f;
	
	//broj poena za jednu sekundu
	private const int BROJ_POENA_ZA_JEDNU_SEKUNDU = 1;
	
	//broj poena koje skidamo za jednu sekundu
	private const int BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU = 4000;
	
	//vreme koje skidamo za jednu sekundu
	private const int VREME_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU = 400;
	
	//uvecanje zvezdice 123
	private const float UVECANJE_ZVEZDICE123 = 1.1f;
	
	//minimalna alpha zvezdice 123
	private const float MIN_ALPHA_ZVEZDICE123 = 0.5f;
	
	//ukupno vreme animiranja zvezdica123
	private const float UKUPNO_VREME_ANIMIRANJA_ZVEZDICA123 = 0.5f;
	
	//ukupno vreme animiranja prikaza broja nadjenih predmeta-text srce i sidro
	private const float UKUPNO_VREME_ANIMIRANJA_PRIKAZA_BROJA_NADJENIH_PREDMETA_TEXT_SRCE_SIDRO = 1f;
	
	//ukupno vreme animiranja prikaza broja nadjenih predmeta-broj srce i sidro
	private const float UKUPNO_VREME_ANIMIRANJA_PRIKAZA_BROJA_NADJENIH_PREDMETA_BROJ_SRCE_SIDRO = 0.5f;
	
	//ukupno vreme animiranja prikaza broja osvojenih zvezdica
	private const float UKUPNO_VREME_ANIMIRANJA_PRIKAZA_BROJA_OSVOJENIH_ZVEZDICA = 0.5f;
	
	//brojPoena
	private int brojPoenaIgracaLevelCompleted = 0;

	//brojPoenaIzTimedMOda
	private int brojPoenaIgracaLevelCompletedIzTimedMode = 0;

	//brojPenaIzRelaxedMode
	private int brojPoenaIgracaLevelCompletedIzRelaxedMode = 0;

	//ukupan broj poena
	private int ukupanPrebaceniBrojPoena = 0;
	
	//brojPoenaKojiSePrikazujuUScore
	private int brojPoenaKojiSePrikazujuUScore = 0;
	
	//vremeKojeSePrikazujeUTime
	private int vremeKojeSePrikazujeUTime = 0;
	
	//brojPoenaIzScore
	private int brojPoenaIgracaIzScore = 0;

	//brojPoenaIzTime--
	private int brojPoenaIgracaIzTime = 0;
	
	//minimalno ukupno vreme koje mora da protekne pre nove obrade vodjenja racuna o prebacivanju poena
	private const float MIN_PROTEKLO_VREME_ZA_NOVU_FRAME_OBRADU_PREBACIVANJA_POENA = 0.01f;
	
	//ukupno vreme proteklo od prethodnog prebacivanja poena
	private float ukupnoProtekloVremeOdPrethodnogPrebacivanjaPoena = 0f;
	
	//indexPoslednjeIspusteneZvezdice
	private int indexPoslednjeIspusteneZvezdiceScore = 0;
	
	//indexPoslednjeIspusteneZvezdiceTime
	private int indexPoslednjeIspusteneZvezdiceTime = 0;
	
	//animiranjeUTokuIzScore
	private bool animiranjeUTokuIzScore = false;
	
	//animiranjeUTokuIzTime
	private bool animiranjeUTokuIzTime = false;
	
	//timeOfAnimationPrikazBrojaNadjenihSrcaTextToZero
	private float timeOfAnimationPrikazBrojaNadjenihSrcaTextToZero = 0f;
	
	//timeOfAnimationPrikazBrojaNadjenihSrcaBrojToZero
	private float timeOfAnimationPrikazBrojaNadjenihSrcaBrojToZero= 0f;
	
	//timeOfAnimationPrikazBrojaNadjenihSidraTextToZero
	private float timeOfAnimationPrikazBrojaNadjenihSidraTextToZero = 0f;
	
	//timeOfAnimationPrikazBrojaNadjenihSidraBrojToZero
	private float timeOfAnimationPrikazBrojaNadjenihSidraBrojToZero = 0f;
	
	//timeOfAnimationPrikazBrojaOsvojenihZvezdicaToZero
	private float timeOfAnimationPrikazBrojaOsvojenihZvezdicaToZero = 0f;
	
	//cekamo pikaz poena
	private bool cekamoPrikazPoena = false;
	
	//preostaloVremeDoIzpustanjaSledeceZvezdiceTime
	private float preostaloVremeDoIzpustanjaSledeceZvezdiceTime = 0f;
	
	//maxBrojZvezdicaIzScoreLevelCompleted
	private const int MAX_BROJ_ZVEZDICA_IZ_SCORE_LEVEL_COMPLETED = 300;
	
	//xKoordinataIzScoreLevelCompleted
	private const float POCETNA_POZICIJA_ZVEZDICE_IZ_SCORE_KOORDINATA_X = -697f;
	
	//yKoordinataIzScoreLevelCompleted
	private const float POCETNA_POZICIJA_ZVEZDICE_IZ_SCORE_KOORDINATA_Y = 544f;
	
	//xKoordinataIzTimeLevelCompleted
	private const float POCETNA_POZICIJA_ZVEZDICE_IZ_TIME_KOORDINATA_X = 697f;
	
	//yKoordinataIzTimeLevelCompleted
	private const float POCETNA_POZICIJA_ZVEZDICE_IZ_TIME_KOORDINATA_Y = 544f;
	
	//maxBrojZvezdicaIzTimeLevelCompleted
	private const int MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED = 1000;
	
	//ukupan broj framova za cekanje
	private const int MAX_BROJ_FREJMOVA_ZA_CEKANJE = 20000;
	
	//indexZaCekanje
	private int indexZaCekanje = 0;
	#endregion

	#region VARS-ZA-USPORAVANJE-ANIMACIJE
	//ukupno vreme animacije klik u prazno
	private const float UKUPNO_VREME_ANIMACIJE_KLIK_U_PRAZNO = 0.4f;
	
	//pocetni scale i alpha za klik u prazno
	private const float POCETNA_VELICINA_KLIK_U_PRAZNO = 0f;
	/// <summary>
	/// Both start at 0, so the empty-click effect begins invisible and grows over
	/// UKUPNO_VREME_ANIMACIJE_KLIK_U_PRAZNO (0.4 s).
	/// </summary>
	private const float POCETNA_ALPHA_KLIK_U_PRAZNO = 0f;
	
	//klikUPraznoKoordinataX
	private float klikUPraznoKoordinataX;
	
	//klikUPraznoKoordinataY
	private float klikUPraznoKoordinataY;
	
	//klikUPraznoSkriveneLokacijeKoordinataX
	private float klikUPraznoSkriveneLokacijeKoordinataX;
	
	//klikUPraznoSkriveneLokacijeKoordinataY
	private float klikUPraznoSkriveneLokacijeKoordinataY;
	
	//timeOfAnimationKlikUPrazno
	private float timeOfAnimationKlikUPrazno;
	
	//animacije u tok za uspolranje
	private bool animacijaUTokuKlikUPrazno = false;
	#endregion

	#region MUSTRE
	/// <summary>
	/// Prefab templates are assigned in the Inspector. Array-typed templates hold several variants
	/// picked by index.
	/// </summary>
	public GameObject mustraPozadina;
	public GameObject mustraPodlogaZaHint;
	public GameObject[] mustraPortDoSkrivenePozadine;
	public GameObject mustraZvezdiceZaPortDoSkrivenePozadine;
	public GameObject mustraSkrivenaPozadina;
	public GameObject mustraOkvirSkrivenePozadine;
	public GameObject[] mustraZoomIn;
	public GameObject[] mustraBackToMainMenu;
	public GameObject[] mustraAlbumZivotinja;
	public GameObject[] mustraAlbumBrodova;
	public GameObject[] mustraPredmeti;
	public GameObject[] mustraPredmetiCeli;
	public GameObject mustraPodlogaZaPrikazPredmeta;
	public GameObject mustraZvezdicaZaHint;
	public GameObject mustraScore;
	public GameObject mustraTime;
	public GameObject mustraKrugZaVaranje;
	public GameObject mustraKrugZaVaranjeSrce;
	public GameObject mustraKrugZaVaranjeSidro;
	public GameObject[] mustraPrikazPoena;
	public GameObject mustraZvezdicaPoen;
	public GameObject[] mustraSrce;
	public GameObject[] mustraSrceCelo;
	public GameObject[] mustraSidro;
	public GameObject[] mustraSidroCelo;
	public GameObject[] mustraPrikazSidraZaBrodove;
	public GameObject[] mustraZivotinje;
	public GameObject[] mustraBrodovi;
	public GameObject mustraLeaveCurrentLevelPozadina;
	public GameObject[] mustraLeaveCurrentLevelYes;
	public GameObject[] mustraLeaveCurrentLevelNo;
	public GameObject mustraTimesUpPozadina;
	public GameObject[] mustraTimesUpTryAgain;
	public GameObject mustraLevelFinishedPozadina;
	public GameObject[] mustraLevelFinishedContinue;
	public GameObject[] mustraLevelFinishedZvezdica;
	public GameObject mustraWatchOutPozadina;
	public GameObject[] mustraWatchOutOK;
	public GameObject mustraWatchOutStrelica;
	public GameObject mustraRelaxedModePozadina;
	public GameObject[] mustraRelaxedModeOK;
	public GameObject[] mustraRelaxedModeToggleSkrivenaLokacija;
	public GameObject mustraZvezdicaScore;
	public GameObject mustraZvezdicaTime;
	public GameObject mustraKlikUPrazno;
	#endregion

	#region INSTANCE-MUSTRI
	/// <summary>
	/// Instances made from the templates above; null until instantiated. Fields ending in
	/// SkrivenaLokacija are separate copies for the hidden location view.
	/// </summary>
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
	#endregion

	#region VARS-ZA-ANIMIRANJE-MENIA

	//ukupno vreme animiranja menia
	private const float UKUPNO_VREME_ANIMACIJE_LEVEL_FINISHED_DOBIJENA_SLIKA_ZOOM_IN_OUT = 0.3f;

	//timeOfAnimationLevelFinished
	private float timeOfAnimationLevelFinishedDobijenaSlika = 0f;

	#endregion

	#region OBJETKI-KOJI-TREBA-DA-SE-NAPRAVE

	/// <summary>
	/// Public, assigned in the Inspector.
	/// </summary>
	public GameObject levelFinishedSlikaZaPrikazSlike;

	public Text levelFinishedIspisTextaYouGotAPicture;

	#endregion

	#region KORDINATE-ZA-PREDMET-I-ZVIJEZDU
	
	//koordinate za levelFinishedSlikaZaPrikazSlike
	private const float LEVEL_FINISHED_DOBIJENA_SLIKA_OK_KOORDINATA_X = 127+180;
	/// <summary>
	/// 127 + 180 = 307. The OK button and the text at -332 share y = -178.
	/// </summary>
	private const float LEVEL_FINISHED_DOBIJENA_SLIKA_OK_KOORDINATA_Y = -178f;
	
	//koordinate za levelFinishedSlikaZaPrikazSlike
	private const float LEVEL_FINISHED_DOBIJENA_SLIKA_TEXT_KOORDINATA_X = -332;
	private const float LEVEL_FINISHED_DOBIJENA_SLIKA_TEXT_KOORDINATA_Y = -178f;
	
	#endregion
	
	
	#region VARS-LEVEL-FINISHED-ANIMATION
	public GameObject[] mustraLevelFinishedDobijenaSlikaPozadina;
	
	public GameObject[] mustraLevelFinishedDobijenaSlikaOK;
	
	#endregion
	
	#region INSTANCES-OF-PREFABS
	
	//instance za levelFinishedSlikaZaPrikazSlike
	private GameObject levelFinishedDobijenaSlikaPozadina;
	
	//instance za levelFinishedSlikaZaPrikazSlike
	private GameObject levelFinishedDobijenaSlikaOK;
	#endregion
	
	#region VARS-ZA-ANIMIRANJE-SKRIVENE-POZADINE	
	//pomocna promenljiva za animiranje
	private bool ppAnimacijaUTokuBarJedneZvezdiceSkrivenePozadine = false;
	
	//vreme pri cekanju da se aktivira skrivena pozadina
	private const float PP_VREME_NAKON_KOGA_POKAZUJEMO_SKRIVENU_POZADINU = 20f; //sekundi
	
	//vreme cekanja do naredne zvezdice
	private const float PP_VREME_CEKANJA_DO_NAREDNE_ZVEZDICE = 0.02f;
	
	//broj zvezdica koje ispustamo za jednu sekundu
	private const int PP_BROJ_ZVEZDICA_KOJE_ISPUSTAMO = 10;
	
	//ukupno vreme proteklo od pocetka prethodnog prikazivanja skrivene pozadine
	private float ppProtekloVremeOdPocetkaPrethodnogPrikazivanjaSkrivenePozadine = 0f;
	#endregion

	#region VARS-ZA-OSVETLJENJE
	
	//vrednost maksimalnog osvetljenja je 1, minimalnog je 0
	private const float MAX_OSVETLJENJE = 1f;
	/// <summary>
	/// Brightness runs from 0 to 1.
	/// </summary>
	private const float MIN_OSVETLJENJE = 0f;
	#endregion


	#region VARS-ZA-ISPIS-IMENA-ZIVOTINJE
	//sirina za ispis imena predmeta, ovo je njegova tacna sirina
	private const float SIRINA_ZA_ISPIS_IMENA_ZIVOTINJE = 330;
	//prosecna sirina slova
	private const float PROSECNA_SIRINA_SLOVA_ZIVOTINJE = 20;
	#endregion

	#region VARS-ZA-FADE-IN-EFEKTE

	//vreme animiranja fade in-a
	private const float UKUPNO_VREME_ANIMIRANJA_FADE_IN_ZIVOTONJA = 0.25f;
	#endregion

	#region VARS-ZA-PRELAZAK-U-ALBUM

	/// <summary>
	/// With UKUPAN_BROJ_NIVOA at 120, 60 levels per map gives 120 / 60 = 2 maps.
	/// </summary>
	private const int UKUPAN_BROJ_LEVELA_U_MAPI = 60;

	#endregion
	
	#region VARS-ZA-PRELAZAK-IZ-JEDNE-U-DRUGU-STRANICU-ALBUM-ZIVOTINJA
	
	
	#region VARS-KORDINATE-STRELICA

	/// <summary>
	/// Animal album arrows mirror each other at x = ±870 on y = 0. The ship album uses the same
	/// positions.
	/// </summary>
	private const int ZIVOTINJE_STRELICA_PREVIOUS_POZICIJA_X = -870;
	
	private const int ZIVOTINJE_STRELICA_PREVIOUS_POZICIJA_Y = 0;
	
	private const int ZIVOTINJE_STRELICA_NEXT_POZICIJA_X = 870;
	
	private const int ZIVOTINJE_STRELICA_NEXT_POZICIJA_Y = 0;
	
	private const int ZIVOTINJE_BACK_POZICIJA_X = -5;
	
	private const int ZIVOTINJE_BACK_POZICIJA_Y = -500;
	#endregion
	
	#region VARS-LEVELI-UPOREDJIVANJE
	
	/// <summary>
	/// 180 animals at 18 per page gives 180 / 18 = 10 pages, matching BROJ_LISTOVA_ZIVOTINJA.
	/// Changing any one of the three means changing the others.
	/// </summary>
	private const int UKUPAN_BROJ_SVIH_ZIVOTINJA = 180;
	
	//max broj na stranicu za svaki ekran
	private const int BROJ_ZIVOTINJA_PO_STRANICI = 18;
	
	//broj listova zivotinja
	private const int BROJ_LISTOVA_ZIVOTINJA = 10;
	#endregion
	
	#region VARS-DUZINE-IMENA-ZIVOTINJA
	
	//pomeraj imena zivotinja x
	private const int POMERAJ_IMENA_ZIVOTINJE_X = 0;
	//pomeraj imena zivotinja y
	private const int POMERAJ_IMENA_ZIVOTINJE_Y = -140;
	
	//max uvecanje zivotinje
	private const float UVECANJE_ZIVOTINJE = 1f;
	#endregion

	#region VARS-KOORDINATE-ZA-ZIVOTINJE-NA-SVIM-STRANAMA
	
	//kordinate za randomZivotinja sa indexom 0 svih budu unutar canvasa stranica 0
	private const int POZ_X_Z0 = -700;
	/// <summary>
	/// The 18 animal slots form two 3 x 3 grids, one per half of the album spread. Columns are 250
	/// apart: -700, -450, -200 on the left and 190, 440, 690 on the right. Rows are 300 apart: 340,
	/// 40, -260. Indexes 0-8 fill the left grid and 9-17 the right, giving
	/// BROJ_ZIVOTINJA_PO_STRANICI slots.
	/// </summary>
	private const int POZ_Y_Z0 = 340;
	
	//kordinate za randomZivotinja sa indexom 1 svih budu unutar canvasa stranica 0
	private const int POZ_X_Z1 = -450;
	private const int POZ_Y_Z1 = 340;
	
	//kordinate za randomZivotinja sa indexom 2 svih budu unutar canvasa stranica 0
	private const int POZ_X_Z2 = -200;
	private const int POZ_Y_Z2 = 340;
	
	//kordinate za randomZivotinja sa indexom 3 svih budu unutar canvasa stranica 0
	private const int POZ_X_Z3 = -700;
	private const int POZ_Y_Z3 = 40;
	
	//kordinate za randomZivotinja sa indexom 4 svih budu unutar canvasa stranica 0
	private const int POZ_X_Z4 = -450;
	private const int POZ_Y_Z4 = 40;
	
	//kordinate za randomZivotinja sa indexom 5 svih budu unutar canvasa stranica 0
	private const int POZ_X_Z5 = -200;
	private const int POZ_Y_Z5 = 40;
	
	//kordinate za randomZivotinja sa indexom 6 svih budu unutar canvasa stranica 0
	private const int POZ_X_Z6 = -700;
	private const int POZ_Y_Z6 = -260;
	
	//kordinate za randomZivotinja sa indexom 7 svih budu unutar canvasa stranica 0
	private const int POZ_X_Z7 = -450;
	private const int POZ_Y_Z7 = -260;
	
	//kordinate za randomZivotinja sa indexom 8 svih budu unutar canvasa stranica 0
	private const int POZ_X_Z8 = -200;
	private const int POZ_Y_Z8 = -260;
	
	//kordinate za randomZivotinja sa indexom 9 svih budu unutar canvasa stranica 1
	private const int POZ_X_Z9 = 190;
	private const int POZ_Y_Z9 = 340;
	
	//kordinate za randomZivotinja sa indexom 10 svih budu unutar canvasa stranica 1
	private const int POZ_X_Z10 = 440;
	private const int POZ_Y_Z10 = 340;
	
	//kordinate za randomZivotinja sa indexom 11 svih budu unutar canvasa stranica 1
	private const int POZ_X_Z11 = 690;
	private const int POZ_Y_Z11 = 340;
	
	//kordinate za randomZivotinja sa indexom 12 svih budu unutar canvasa stranica 1
	private const int POZ_X_Z12 = 190;
	private const int POZ_Y_Z12 = 40;
	
	//kordinate za randomZivotinja sa indexom 13 svih budu unutar canvasa stranica 1
	private const int POZ_X_Z13 = 440;
	private const int POZ_Y_Z13 = 40;
	
	//kordinate za randomZivotinja sa indexom 14 svih budu unutar canvasa stranica 1
	private const int POZ_X_Z14 = 690;
	private const int POZ_Y_Z14 = 40;
	
	//kordinate za randomZivotinja sa indexom 15 svih budu unutar canvasa stranica 1
	private const int POZ_X_Z15 = 190;
	private const int POZ_Y_Z15 = -260;
	
	//kordinate za randomZivotinja sa indexom 16 svih budu unutar canvasa stranica 1
	private const int POZ_X_Z16 = 440;
	private const int POZ_Y_Z16 = -260;
	
	//kordinate za randomZivotinja sa indexom 17 svih budu unutar canvasa stranica 1
	private const int POZ_X_Z17 = 690;
	private const int POZ_Y_Z17 = -260;

	#endregion

	#region VARS-AKTIVNA-STRANICA

	//aktivna stranica albuma zivotinja
	private int aktivnaStranicaZivotinje = 0;
	#endregion

	#region VARS-ZA-ANIMIRANJE-PRELASKA-IZ-JEDNOG-U-DRUGI-PREKO-STRELICA
	/// <summary>
	/// Timer for the page change in the animal album; the ship album has its own.
	/// </summary>
	private float timeOfAnimationPrikazZivotinja = 0f;	
	#endregion

	#region OBJETKI-KOJI-TREBA-DA-SE-NAPRAVE

	public GameObject mustraPodlogaZaPrikazZivotinja;
	public GameObject[] mustraZivotinjeStrelicaPrevious;
	public GameObject[] mustraZivotinjeStrelicaNext;
	public GameObject[] mustraZivotinjeBack;
	public GameObject[] mustraZivotinjeAlbum;
	public GameObject[] mustraZivotinjeAlbumSilueta;
	#endregion

	#region INSTANCE-OF-OBJECTS
	private GameObject podlogaZaPrikazZivotinja;
	private GameObject zivotinjeStrelicaPrevious;
	private GameObject zivotinjeStrelicaNext;
	private GameObject zivotinjeBack;
	/// <summary>
	/// Public despite this region, so it can be assigned in the Inspector.
	/// </summary>
	public GameObject slikaZaIspisImenaZivotinja;
	#endregion

	#endregion

	#region VARS-ZA-PRELAZAK-IZ-JEDNE-U-DRUGU-STRANICU-ALBUM-BRODOVA

	
	#region VARS-ZA-ISPIS-IMENA-BRODOVA
	//sirina za ispis imena predmeta, ovo je njegova tacna sirina
	private const float SIRINA_ZA_ISPIS_IMENA_BRODOVA = 400;
	//prosecna sirina slova
	private const float PROSECNA_SIRINA_SLOVA_BRODOVA = 20;
	#endregion
	
	#region VARS-ZA-FADE-IN-EFEKTE
	//vreme animiranja fade in-a
	private const float UKUPNO_VREME_ANIMIRANJA_FADE_IN_BRODOVA = 0.25f;
	#endregion

	#region VARS-KORDINATE-STRELICA
	
	private const int BRODOVI_STRELICA_PREVIOUS_POZICIJA_X = -870;
	
	private const int BRODOVI_STRELICA_PREVIOUS_POZICIJA_Y = 0;
	
	private const int BRODOVI_STRELICA_NEXT_POZICIJA_X = 870;
	
	private const int BRODOVI_STRELICA_NEXT_POZICIJA_Y = 0;
	
	private const int BRODOVI_BACK_POZICIJA_X = -5;
	
	private const int BRODOVI_BACK_POZICIJA_Y = -500;
	#endregion
	
	#region VARS-BROD-UPOREDJIVANJE
	
	
	/// <summary>
	/// 60 ships at 12 per page gives 60 / 12 = 5 pages, matching BROJ_LISTOVA_BRODOVA. These three
	/// values must change together.
	/// </summary>
	private const int UKUPAN_BROJ_SVIH_BRODOVA = 60;
	
	//max broj na stranicu za svaki ekran
	private const int BROJ_BRODOVA_PO_STRANICI = 12;
	
	//broj listova brodova
	private const int BROJ_LISTOVA_BRODOVA = 5;
	#endregion
	
	#region VARS-DUZINE-IMENA-BRODOVA
	
	//pomeraj imena brodova x
	private const int POMERAJ_IMENA_BRODOVA_X = 0;
	//pomeraj imena brodova y
	private const int POMERAJ_IMENA_BRODOVA_Y = -140;
	
	//max uvecanje brod
	private const float UVECANJE_BRODOVA = 1f;
	#endregion
	
	#region VARS-KOORDINATE-ZA-BRODOVI-NA-SVIM-STRANAMA
	
	//kordinate za randomBrod sa indexom 0 svi budu unutar canvasa stranica 0
	private const int POZ_X_B0 = -650;
	/// <summary>
	/// The 12 ship slots form two 2 x 3 grids. Columns are 400 apart: -650, -250 on the left and
	/// 240, 640 on the right. Rows are 300 apart: 330, 30, -270. Indexes 0-5 fill the left grid and
	/// 6-11 the right, giving BROJ_BRODOVA_PO_STRANICI slots.
	/// </summary>
	private const int POZ_Y_B0 = 330;
	
	//kordinate za randomBrod sa indexom 1 svi budu unutar canvasa stranica 0
	private const int POZ_X_B1 = -250;
	private const int POZ_Y_B1 = 330;
	
	//kordinate za randomBrod sa indexom 2 svi budu unutar canvasa stranica 0
	private const int POZ_X_B2 = -650;
	private const int POZ_Y_B2 = 30;
	
	//kordinate za randomBrod sa indexom 3 svi budu unutar canvasa stranica 0
	private const int POZ_X_B3 = -250;
	private const int POZ_Y_B3 = 30;
	
	//kordinate za randomBrod sa indexom 4 svi budu unutar canvasa stranica 0
	private const int POZ_X_B4 = -650;
	private const int POZ_Y_B4 = -270;
	
	//kordinate za randomBrod sa indexom 5 svi budu unutar canvasa stranica 0
	private const int POZ_X_B5 = -250;
	private const int POZ_Y_B5 = -270;
	
	//kordinate za randomBrod sa indexom 6 svi budu unutar canvasa stranica 1
	private const int POZ_X_B6 = 240;
	private const int POZ_Y_B6 = 330;
	
	//kordinate za randomBrod sa indexom 7 svi budu unutar canvasa stranica 1
	private const int POZ_X_B7 = 640;
	private const int POZ_Y_B7 = 330;
	
	//kordinate za randomBrod sa indexom 8 svi budu unutar canvasa stranica 1
	private const int POZ_X_B8 = 240;
	private const int POZ_Y_B8 = 30;
	
	//kordinate za randomBrod sa indexom 9 svi budu unutar canvasa stranica 1
	private const int POZ_X_B9 = 640;
	private const int POZ_Y_B9 = 30;
	
	//kordinate za randomBrod sa indexom 10 svi budu unutar canvasa stranica 1
	private const int POZ_X_B10 = 240;
	private const int POZ_Y_B10 = -270;
	
	//kordinate za randomBrod sa indexom 11 svi budu unutar canvasa stranica 1
	private const int POZ_X_B11 = 640;
	private const int POZ_Y_B11 = -270;
	#endregion
	
	#region VARS-AKTIVNA-STRANICA
	
	//aktivna stranica albuma brodova
	private int aktivnaStranicaBrodova = 0;
	#endregion


	//VARS-ZA-ANIMIRANJE-PRELASKA-IZ-JEDNOG-U-DRUGI-PREKO-STRELICA
	private float timeOfAnimationPrikazBrodova = 0f;


	#region OBJETKI-KOJI-TREBA-DA-SE-NAPRAVE
	
	public GameObject mustraPodlogaZaPrikazBrodova;
	public GameObject[] mustraBrodoviStrelicaPrevious;
	public GameObject[] mustraBrodoviStrelicaNext;
	public GameObject[] mustraBrodoviBack;
	public GameObject[] mustraBrodoviAlbum;
	public GameObject[] mustraBrodoviAlbumSilueta;
	#endregion
	
	#region INSTANCE-OF-OBJECTS
	private GameObject podlogaZaPrikazBrodova;
	private GameObject brodoviStrelicaPrevious;
	private GameObject brodoviStrelicaNext;
	private GameObject brodoviBack;
	/// <summary>
	/// Public despite this region, so it can be assigned in the Inspector.
	/// </summary>
	public GameObject slikaZaIspisImenaBrodova;
	#endregion

	#endregion


	#region TimedRelaxedMode

	//image unutar canvasa za prikaz rezima u meniju
	public GameObject slikaZaLevelTimedRelaxedMode;


	//toggle za birajne rezima unutar canvasa
	public Toggle levelTimedRelaxedModeToggle;

	//script koji ide za prikaz unutar level
	public LevelTimedRelaxedModeScript levelTimedRelaxedModeScript;
	#endregion


	#region VARS-ZA-ANIMIRANJE-KLIK-U-PRAZNO
	/// <summary>
	/// Instance for empty clicks in the main scene; the hidden location has its own below.
	/// </summary>
	private GameObject klikUPrazno;

	//instanca mustre mustraKlikUPrazno za skrivenu lokaciju
	private GameObject klikUPraznoSkriveneLokacije;

	//mustra podloge za imena predmeta
	public GameObject mustraPodlogaZaImenaPredmeta;
	
	#endregion
   

	// STANJE NIVOA: 0 nije na ekranu, 1 igra, 2-5 napustanje nivoa, 6-8 album, 11-13 skrivena pozadina, 14-15 isteklo vreme, 20 nivo zavrsen, 21 dobijena slika
	public int stanjeIgreLevel18;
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
		LevelAktiviraj(false, 0);
		stanjeIgreLevel18 = 1;
	}

	void Update()
	{
		Color bela = new Color(1, 1, 1, 1);
		switch (stanjeIgreLevel18)
		{
			case 1: // igra u glavnoj slici
			case 12: // igra u skrivenoj pozadini
				Igraj();
				break;
			case 2: // napustanje nivoa: fade in
				{
					bool uspesno = LevelFadeInLeaveCurrentLevel(bela, bela);
					if (uspesno) stanjeIgreLevel18 = 3;
				}
				break;
			case 3: // Yes (1) ili No (2)
				{
					int dugme = Dugme(MouseOverLeaveCurrentLevel, MouseNotOverLeaveCurrentLevel, PritisnutoDugmeLeaveCurrentLevel, 0);
					if (dugme > 0)
					{
						SetTimeOfAnimationLeaveCurrentLevelToZero();
						stanjeIgreLevel18 = 3 + dugme;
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
						if (stanjeIgreLevel18 == 4) NapustiLevel(); else stanjeIgreLevel18 = skrivenaPozadinaAktivna ? 12 : 1;
					}
				}
				break;
			case 6: // album: fade in
				{
					bool uspesno = prikazBrodova ? PrikazBrodovaAnimirajFadeInElemenata() : PrikazZivotinjaAnimirajFadeInElemenata();
					if (uspesno) stanjeIgreLevel18 = 7;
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
						stanjeIgreLevel18 = 8;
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
						stanjeIgreLevel18 = 1;
					}
				}
				break;
			case 11: // skrivena pozadina se otvara
				{
					bool uspesno = SkrivenaPozadinaUvecavaj();
					if (uspesno) stanjeIgreLevel18 = 12;
				}
				break;
			case 13: // skrivena pozadina se zatvara
				{
					bool uspesno = SkrivenaPozadinaUmanjuj();
					if (uspesno)
					{
						SakrijSkrivenuPozadinu();
						stanjeIgreLevel18 = 1;
					}
				}
				break;
			case 14: // isteklo vreme: fade in
				{
					bool uspesno = LevelFadeInTimesUp(bela, bela);
					if (uspesno) stanjeIgreLevel18 = 15;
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
		int dugme = Dugme(MouseOverSkrivenaPozadina, MouseNotOverSkrivenaPozadina, Pritisni, 0);
		foreach (RaycastHit2D hit in hits) if (hit.collider.gameObject == portDoSkrivenePozadine) AktivirajAnimiranjeZvezdicaSkrivenePozadine();
		// pritisak van otvorene skrivene pozadine je zatvara
		if (dugme == 0 && Input.GetMouseButtonDown(0) && stanjeIgreLevel18 == 12 && !MisUSkrivenojPozadini())
		{
			timeOfAnimationFadeInSkrivenaPozadina = 0;
			stanjeIgreLevel18 = 13;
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
			stanjeIgreLevel18 = 14;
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

	// pritisak u igri: 1 kada ga nivo obradi; van otvorene skrivene pozadine odgovaraju samo dugmad
	int Pritisni(GameObject xxx)
	{
		bool vanSkrivenePozadine = stanjeIgreLevel18 == 12 && !MisUSkrivenojPozadini();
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
			stanjeIgreLevel18 = 11;
			return 1;
		}
		if (zoomIn == xxx) PromeniZumiranje(false);
		int dugme = PritisnutoDugmeSkrivenaPozadina(xxx);
		if (dugme == 101)
		{
			PostaviPocenteVrednostiZaHint(skrivenaPozadinaAktivna && DaLiPostojiSkriveniPredmetUSkrivenojPozadini() ? 1 : 0);
			hintUToku = true;
		}
		if (dugme == 102) PromeniZumiranje(true);
		if (dugme == 103 || dugme == 104)
		{
			SakrijSkrivenuPozadinu();
			prikazBrodova = dugme == 104;
			if (prikazBrodova) MapaAktivirajPrikazBrodova(activePlayerIndex); else MapaAktivirajPrikazZivotinja(activePlayerIndex);
			MapaZatamniPrikazBrodova();
			MapaZatamniPrikazZivotinja();
			MapaSetTimeOfAnimationPrikazBrodovaToZero();
			MapaSetTimeOfAnimationPrikazZivotinjaToZero();
			stanjeIgreLevel18 = 6;
		}
		if (dugme == 109)
		{
			string[] s = { "Leave level", "Do you want to leave this level?", "The items found in it will be lost.", "", "", "", "", "", "", "" };
			AktivirajLeaveCurrentLevel(s, 50, 40);
			ZatamniLeaveCurrentLevel();
			SetTimeOfAnimationLeaveCurrentLevelToZero();
			stanjeIgreLevel18 = 2;
		}
		return zoomIn == xxx || dugme > 0 ? 1 : 0;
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
			PostaviPocetnuPozicjiuElemenataZumiranjaSkrivenaLokacija();
			vrednostZumiranjaSkrivenaLokacija = MAX_ZUMIRANJE;
			Uvecaj(skrivenaPozadina, POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, POZICIJA_Y_KAMERE_ZA_SKRIVENU_POZADINU);
			PostaviKrajnjuPozicjiuElemenataZumiranjaSkrivenaLokacija();
			return;
		}
		PostaviPocetnuPozicjiuElemenataZumiranja();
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
		PostaviKrajnjuPozicjiuElemenataZumiranja();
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
		stanjeIgreLevel18 = 20;
	}

	void PrikaziDobijenuSliku()
	{
		levelFinishedContinue.SetActive(false);
		levelFinishedDobijenaSlikaPozadina.SetActive(true);
		levelFinishedDobijenaSlikaOK.SetActive(true);
		levelFinishedSlikaZaPrikazSlike.SetActive(true);
		levelFinishedIspisTextaYouGotAPicture.text = stringZaIspisYouGotAPicture;
		stanjeIgreLevel18 = 21;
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
		stanjeIgreLevel18 = 0;
		GameObject.Find("Mapa").SendMessage("VratiSeNaMapu");
	}
}
