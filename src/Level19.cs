using UnityEngine;
using System.Collections.Generic; // za korišćenje generičkih listi
using System.IO; // za Read i Write from/to File
using System; // za server time
using UnityEngine.UI; // da bismo videli UI elemente
using System.Runtime.InteropServices; // interop services su deo .NET CLR i obezbeđuju da se spolja importuju DLL-ovi. Za .NET CLR vidi: https://docs.microsoft.com/en-us/dotnet/standard/clr

public partial class Level19 : MonoBehaviour {

	/// <summary>
	/// Because the path has no trailing "/", a file name appended to it needs its own separator, as
	/// in docpath + "/" + name.
	/// </summary>
	public static string docpath; // apsolutna putanja do Documents foldera bez "/" na kraju
	
	// Za kameraZaSkrivenuPozadinu:
	
	public Camera kameraZaSkrivenuPozadinu;
	
	/// <summary>
	/// 2048 × 1152 is a 16:9 view.
	/// </summary>
	public const float SIRINA_EKRANA = 2048; // sirina kamere za skrivenu pozadinu
	/// <summary>
	/// This equals VISINA_KAMERE (1152); the two values should change together.
	/// </summary>
	public const float VISINA_EKRANA = 1152; // visina kamere za skrivenu pozadinu
	
	/// <summary>
	/// At 1024 × 768 the hidden background is 4:3. Its width is half of the 2048 camera width.
	/// </summary>
	public const float VISINA_SKRIVENE_POZADINE = 768;
    public const float SIRINA_SKRIVENE_POZADINE = 1024;

    /// <summary>
    /// This places that camera 10000 units along x from the main background, which sits at
    /// POZADINA_KOORDINATA (0, 0).
    /// </summary>
    public const float POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU = 10000f;
    public const float POZICIJA_Y_KAMERE_ZA_SKRIVENU_POZADINU = 0f;

    public float trenutnaPozicijaXKamereZaSkrivenuPozadinu;
    public float trenutnaPozicijaYKamereZaSkrivenuPozadinu;
	
	// za ispis podataka: slika za ispis imena predmeta koji je nadjen, i koja se izgasi, i nova iscrta na novom mestu:
	
	public GameObject slikaZaIspisPredmeta;
	// za ispis podataka: slika za ispis imena predmeta koji se traze, i koja se izgravira/izbrusi na novom mestu:
	
	public GameObject slikaZaIspisPredmetaKadaPadaju;
	
	// za ispis podataka: slika za ispis broja predmeta i koja se izgasi, i nova iscrta na novom mestu:
	
	public GameObject slikaZaIspisPreostalogBrojaPredmeta;
	
	// za ispis podataka: slika za ostale tekstove u igrici:
	
	public GameObject slikaZaOstaleTextoveULevelu;
	
	public Text textScore;
	public Text textTime;
	
	// za ispis podataka: slika za ispis levelTimedRelaxedMode:
	
	public GameObject slikaZaTextLevelCompleted;
	public Text textLevelCompletedPoints; // text za broj poena na levelu koji je prosao
	public Text textLevelCompletedTextPoints; // text za text points na levelu koji je prosao
	
	public Text textLevelCompletedBrojNadjenihSrcaText;
	public Text textLevelCompletedBrojNadjenihSrcaBroj;
	
	public Text textLevelCompletedBrojNadjenihSidraText;
	public Text textLevelCompletedBrojNadjenihSidraBroj;
	
	// Za meni u levelu:
	
	// ovo su slike pozicionirane na Z koordinata manje od skrivene pozadine, i koje se ne sklapaju tokom animiranja skrivene lokacije. Vidi se povrsina pola ekrana kada se razapne skrivena pozadina.
	public GameObject slikaZaMenijeULevelu;
	
	// a ovo je kopija prethodno navedene slike, samo sto se ona pokazuje na poziciji Z koordinate manje od skrivene pozadine, da bi se skrivala kada se skrivena pozadina podigne ka ekranu, i koja se pomera tokom animiranja. Vidi se povrsina pola ekrana kada se razapne skrivena pozadina.
	public GameObject slikaZaMenijeULeveluSkrivenaLokacija;
	
	public UnityEngine.UI.Image[] images;
	
	
	/* -- BEGIN Variable za hvatanje Input-a od Touch-a ili Mouse-a -- */
	
	private RaycastHit2D[] hits;
	
	/* -- END Variable za hvatanje Input-a od Touch-a ili Mouse-a -- */
	
	
	/* -- BEGIN Fiksni (stack, heap i static) redovi, kolone i matrice, te promenljive statičkog tipa -- */
	
	private const int BROJ_BAJTOVA_PODATAKA_O_PROGRESU_IGRACA = 8000;
	
	
	/// <summary>
	/// This is the same value as VISINA_EKRANA; keep them equal.
	/// </summary>
	private const int VISINA_KAMERE = 1152;
	
	
	private const int UKUPAN_BROJ_NIVOA = 120;
	
	/// <summary>
	/// This equals the main-picture count plus the second-picture count, 30 + 10 = 40. Keep the
	/// three constants in step.
	/// </summary>
	private const int UKUPAN_BROJ_PREDMETA = 40;
	
	private const int UKUPAN_BROJ_PREDMETA_KOJI_SE_NALAZE_U_GLAVNOJ_SLICI = 30;
	
	private const int UKUPAN_BROJ_PREDMETA_KOJI_SE_NALAZE_U_DRUGOJ_SLICI = 10;


	/// <summary>
	/// This equals the searched items in the main picture plus those in the second picture, 12 + 3
	/// = 15.
	/// </summary>
	private const int UKUPAN_BROJ_PREDMETA_KOJI_SE_TRAZE = 15;
	
	private const int UKUPAN_BROJ_PREDMETA_KOJI_MOGU_DA_SE_TRAZE = 6;
	
	private const int UKUPAN_BROJ_PREDMETA_KOJI_SE_TRAZE_U_GLAVNOJ_SLICI = 12;
	
	private const int UKUPAN_BROJ_PREDMETA_KOJI_SE_TRAZE_U_DRUGOJ_SLICI = 3;
		
	
	private const int UKUPAN_BROJ_REDOVA_U_MENIJU = 10;
	
	// ostali globalni text koji ce biti ispisan u svakom levelu:
	
	
	// BEGIN tekstovi za ispis which are with respect to language in the game:
	
	
	public string stringZaIspisYouGotAPicture;
	public string stringZaLokalizacijuOff;
	
	public string stringZaLokalizacijuPrikazaKoseCrteZaBrojPredmeta;
	
	public string stringZaLokalizacijuHiljada;
	
	
	public string stringTimeDveTacke;
	
	public string stringRELAXED;
	
	public string stringITEMS;
	
	
	// END tekstovi za ispis which are with respect to language in the game
	
	
	/* -- END Fiksni (stack, heap i static) redovi, kolone i matrice, te promenljive statičkog tipa -- */
	
	
	/* -- BEGIN Koordinate elemenata u levelu -- */
	
	private const int POZADINA_KOORDINATA_X = 0;
	private const int POZADINA_KOORDINATA_Y = 0;
	
	/// <summary>
	/// This is the same point as HINT_KOORDINATA, so the hint sits centred on its base. Move both
	/// together.
	/// </summary>
	private const int PODLOGA_ZA_HINT_KOORDINATA_X = -923;
	private const int PODLOGA_ZA_HINT_KOORDINATA_Y = -486;
	
	private const int PODLOGA_ZA_PREDMETE_KOORDINATA_X = 0;
	private const int PODLOGA_ZA_PREDMETE_KOORDINATA_Y = -483;
	
	private const int HINT_KOORDINATA_X = -923;
	private const int HINT_KOORDINATA_Y = -486;
	
	/// <summary>
	/// This shares x 928 with ZOOM_IN and sits 71 units below it (-531 vs -460).
	/// </summary>
	private const int BACK_TO_MAIN_MENU_KOORDINATA_X = 928;
	private const int BACK_TO_MAIN_MENU_KOORDINATA_Y = -531;
	
	private const int ZOOM_IN_KOORDINATA_X = 928;
	private const int ZOOM_IN_KOORDINATA_Y = -460;
	
	/// <summary>
	/// Score and time mirror each other about x = 0 on the same row, y 544.
	/// </summary>
	private const int SCORE_KOORDINATA_X = -697;
	private const int SCORE_KOORDINATA_Y = 544;
	
	private const int TIME_KOORDINATA_X = 697;
	private const int TIME_KOORDINATA_Y = 544;
	
	/* -- END Koordinate elemenata u levelu -- */
	
	
	/* -- BEGIN Centar ekrana od slika Pozadina i SkrivenaPozadina -- */
	// (u odnosu na x osu, u odnosu na svaki level posebno)
	private float pozadinaCentarXOsa; // pozadina (x osa)
	private float pozadinaCentarYOsa; // pozadina (y osa)

	private float skrivenaPozadinaCentarXOsa; // skrivenaPozadina (x osa)
	private float skrivenaPozadinaCentarYOsa; // skrivenaPozadina (y osa)

    private float PORT_DO_SKRIVENE_POZADINE_KOORDINATA_X; // port do skrivene pozadine (x osa)
    private float PORT_DO_SKRIVENE_POZADINE_KOORDINATA_Y; // port do skrivene pozadine (y osa)

    private float PORT_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X; // port do skrivene pozadine uvecan (x os)
    private float PORT_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y; // port do skrivene pozadine uvecan (y os)

    private float aktuelnaPozicijaXPortaDoSkrivenePozadine; // aktuelna poz. porta do skrivene pozadine (x osa)
    private float aktuelnaPozicijaYPortaDoSkrivenePozadine; // aktuelna poz. porta do skrivene pozadine (y osa)
    
    private float aktuelnaPozicijaXSkrivenePozadine; // aktuelna poz. skrivene pozadine (x osa)
	private float aktuelnaPozicijaYSkrivenePozadine; // aktuelna poz. skrivene pozadine (y osa)

	private float pocetnaPozicijaXSkrivenePozadine; // pocetna poz. skrivene pozadine (x osa)
	private float pocetnaPozicijaYSkrivenePozadine; // pocetna poz. skrivene pozadine (y osa)

    private float KRAJNJA_POZICIJA_X_SKRIVENE_POZADINE; // krajnja poz. skrivene pozadine (x osa)
    // END Centar ekrana od slika Pozadina i SkrivenaPozadina
    
    /* -- BEGIN Skrivena pozadina -- */
    
	public bool skrivenaPozadinaAktivna;
	
    private const float MAX_BRZINA_UDALJAVANJA_ZVEZDICE_DO_SKRIVENE_POZADINE = 30f;
    
    /// <summary>
    /// With TRAJANJE_ZVEZDICA_SKRIVENE_POZADINE at 1.5 s and the shortest wait of 0.05 s, 1.5 /
    /// 0.05 = 30 stars can be alive at once, which is exactly this cap. Lengthening a star's life
    /// or shortening the wait can push the count past it.
    /// </summary>
    private const int MAX_BROJ_ZVEZDICA_SKRIVENE_POZADINE = 30;
    
    /// <summary>
    /// The difference between these two values is the fade-out window: 1.5 - 1 = 0.5 s from the
    /// moment dimming starts until the star ends.
    /// </summary>
    private const float TRAJANJE_ZVEZDICA_SKRIVENE_POZADINE = 1.5f; // ovo mora da bude vece od VREME_KADA_POCINJE_GASENJE_ZVEZDICE

    private const float VREME_KADA_POCINJE_GASENJE_ZVEZDICE = 1f;
    
    /// <summary>
    /// The wait is picked between this value and MAX_CEKANJE_NA_SLEDECU_ZVEZDICU_SKRIVENE_POZADINE,
    /// from 0.05 to 0.1 s. That is 10 to 20 new stars per second.
    /// </summary>
    private const float MIN_CEKANJE_NA_SLEDECU_ZVEZDICU_SKRIVENE_POZADINE = 0.05f;
    
    private const float MAX_CEKANJE_NA_SLEDECU_ZVEZDICU_SKRIVENE_POZADINE = 0.1f;
    
    private const float MIN_SCALE_ZVEZDICE_SKRIVENE_POZADINE = 0.35f;
    
    private const float MAX_SCALE_ZVEZDICE_SKRIVENE_POZADINE = 0.55f;

    private const float MIN_POMERAJ_ZVEZDICE_SKRIVENE_POZADINE = 3f;
    private const float MAX_POMERAJ_ZVEZDICE_SKRIVENE_POZADINE = 2f;
	
	private const float POCETNA_MAX_UDALJENOST_ZVEZDICE_SKRIVENE_POZADINE_OD_MISA = 5f;
	
	public bool animacijaUTokuBarJedneZvezdiceSkrivenePozadine;
	
	private float protekloVremeOdPrethodneIspusteneZvezdice;
	private float vremeCekanjaDoNaredneZvezdice;
	
    /* -- END Skrivena pozadina -- */
    
	
	/* -- BEGIN Za ukupno osvojen broj poena -- */
	
	
	private int currentPlayerBrojPoena;
	public int currentPlayerPreostaloVreme;
    private float currentPlayerFloatPreostaloVreme;
    public int currentPlayerTimedRelaxedMode;

    /* -- END Za ukupno osvojen broj poena -- */
	
	
	/* -- BEGIN Za animiranje prikazivanja imena predmeta -- */
	
	// mustra timer-a koji raste od 0 do 0.25, i animira
	
	private const float SIRINA_ZA_ISPIS_IMENA_PREDMETA = 420f;
	
	/// <summary>
	/// At this average letter width, the SIRINA_ZA_ISPIS_IMENA_PREDMETA field holds 420 / 22 ≈ 19
	/// letters.
	/// </summary>
	private const float PROSECNA_SIRINA_SLOVA = 22f;
	
	private const float STANDARDNA_SIRINA_ZA_ISPIS_PREDMETA = 1f;
	
	private const float UKUPNO_VREME_ANIMIRANJA_FADE_IN = 0.25f;
	
	/* -- END Za animiranje prikazivanja imena predmeta -- */
	
	/* -- BEGIN Za animiranje otkrivanja skrivene lokacije -- */
	
	private const float UKUPNO_VREME_ANIMIRANJA_FADE_IN_SKRIVENA_POZADINA = 0.25f;
	
    /* -- END Za animiranje otkrivanja skrivene lokacije -- */


    private const float TOTAL_TIME_OF_ANIMATION = 0.25f;
	
	/// <summary>
	/// Its 0.25 s range matches UKUPNO_VREME_ANIMIRANJA_FADE_IN and TOTAL_TIME_OF_ANIMATION. Change
	/// these values together.
	/// </summary>
	private float timeOfAnimationFadeIn; // mustra timer-a koji raste od 0 do 0.25, i animira
	
	/// <summary>
	/// Its 0.25 s range matches UKUPNO_VREME_ANIMIRANJA_FADE_IN_SKRIVENA_POZADINA.
	/// </summary>
	private float timeOfAnimationFadeInSkrivenaPozadina; // mustra timer-a koji raste od 0 do 0.25, i animira
	
	/* -- BEGIN Za animiranje prikazivanja teksta level completed -- */
	
	
	private const float UKUPNO_VREME_ANIMACIJE_FADE_IN_TABLE_SA_NATPISOM = 0.3f;
	
	private const int UKUPAN_BROJ_SRCA = 3;
	
	private const int UKUPAN_BROJ_SIDRA = 3;
	
	private const int UKUPAN_BROJ_ZIVOTINJA = 9;
	
	private const int UKUPAN_BROJ_BRODOVA = 3;

    private int brojNadjenihPredmetaUOvomLevelu; // od ovog int i index-a ostvarenih poena u trenutnom level-u, se racunaju stvari kao sto su prikaz broja poena i sl...
    
    private int brojNadjenihSrcaUOvomLevelu;
    
    private int brojAnimiranihZivotinjaUOvomLevelu;

    private int brojNadjenihSidraUOvomLevelu;
	
	// animiranje za srce, sidro
	
	private const float ZIVOTINJA_KOORDINATA_X = -735f;
	private const float ZIVOTINJA_KOORDINATA_Y = -500f;
	
	private const float ALBUM_ZIVOTINJA_KOORDINATA_X = -735f;
	private const float ALBUM_ZIVOTINJA_KOORDINATA_Y = -493f;
	
	/// <summary>
	/// The ship mirrors the animal at x +735. Its album button sits 1 unit left and 8 units up
	/// (734, -492).
	/// </summary>
	private const float BROD_KOORDINATA_X = 735f;
	private const float BROD_KOORDINATA_Y = -500f;

	private const float ALBUM_BROD_KOORDINATA_X = 734f;
	private const float ALBUM_BROD_KOORDINATA_Y = -492f;

	
	/// <summary>
	/// The speed, star count and scale range here equal BRZINA_POMERANJA_POENA (1200),
	/// MAX_BROJ_ZVEZDICA_PO_POENU (100) and MIN/MAX_SCALE_ZVEZDICA_POEN (0.3 to 0.6).
	/// </summary>
	private const float BRZINA_POMERANJA_POENA_SRCE_SIDRO = 1200f;
	private const int MAX_BROJ_ZVEZDICA_PO_POENU_SRCE_SIDRO = 100;
	private const float MIN_SCALE_ZVEZDICA_POEN_SRCE_SIDRO = 0.3f;
	private const float MAX_SCALE_ZVEZDICA_POEN_SRCE_SIDRO = 0.6f;
	
	/// <summary>
	/// Fade-in, motion and fade-out together take 0.3 + 2 + 0.3 = 2.6 s.
	/// </summary>
	private const float UKUPNO_VREME_ANIMIRANJA_ZIVOTINJA_1 = 0.3f; // fade in animacija (izlazak animirajuce slike zivotinje (kljunasti)
	
	private const float UKUPNO_VREME_ANIMIRANJA_ZIVOTINJA_2 = 2f; // (rotiranje ili migoljenje slike zivotinje (ptice))
	
	private const float UKUPNO_VREME_ANIMIRANJA_ZIVOTINJA_3 = 0.3f; // fade out animacija (nestajanje animirajuce slike zivotinje)
	
	private bool animacija1BrodovaUToku;
	private bool animacija2BrodovaUToku;
	private bool animacija3BrodovaUToku;
	
	private bool otpoceloAnimiranjeBroda;
	
	private float timeOfAnimation1Brodova;
	private float timeOfAnimation2Brodova;
	private float timeOfAnimation3Brodova;
	
	
	/// <summary>
	/// The ship phases use the same 0.3 + 2 + 0.3 = 2.6 s split as the animal phases.
	/// </summary>
	private const float UKUPNO_VREME_ANIMIRANJA_BRODOVA_1 = 0.3f; // fade in animacija (izlazak animirajuce slike broda (kljunasti)
	
	private const float UKUPNO_VREME_ANIMIRANJA_BRODOVA_2 = 2f; // (rotiranje ili migoljenje slike broda (ptice))
	
	private const float UKUPNO_VREME_ANIMIRANJA_BRODOVA_3 = 0.3f; // fade out animacija (nestajanje animirajuce slike broda)
	

	
	/* -- END Za animiranje prikazivanja teksta level completed -- */
	
	/* -- BEGIN Za animiranje prikazivanja score i time (score i time su zvezdice koje se nalaze u dnu ekrana) -- */
	
	private const int SCORE_VELICINA_FONTA = 40;
	private const int TIME_VELICINA_FONTA = 40;
	
	private const int SCORE_TEXT_POMERAJ_X = 190;
	private const int SCORE_TEXT_POMERAJ_Y = 53;

	private const int TIME_TEXT_POMERAJ_X = 110;
	private const int TIME_TEXT_POMERAJ_Y = 53;
	
	private const float BRZINA_POMERANJA_POENA = 1200f;
	
	private const float UKUPNO_VREME_ANIMIRANJA_SCORE = 0.5f;
	
	private const int MAX_BROJ_ZVEZDICA_PO_POENU = 100;
	private const float MIN_SCALE_ZVEZDICA_POEN = 0.3f;
	private const float MAX_SCALE_ZVEZDICA_POEN = 0.6f;
	
	
	public bool animiranjePoena;
	public bool animiranjeScore;
	public bool animiranjeZvezdicaPoen;
	
	private const float VREME_ANIMIRANJA_ZVEZDICA_POEN = 2f;
	
	private const float MINIMALNA_VREDNOST_PAUZA_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN = 0.003f;
	private const float DELTA_TIME_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN = 0.03f;
	
	private const float DELTA_POZICIJA_X_U_ODNOSU_NA_POENZVEZDICA_POEN = 20f;
	private const float DELTA_POZICIJA_Y_U_ODNOSU_NA_POENZVEZDICA_POEN = 20f;
	private const float BRZINA_PADANA_ZVEZDICA_POEN = 10f;
	
	private float timeOfAnimationScore;
	
	/* -- END Za animiranje prikazivanja score i time (score i time su zvezdice koje se nalaze u dnu ekrana) -- */
	
	/* -- BEGIN Za hint -- */
	
	// za hint:
	
	public GameObject slikaZaHint;
	
	// za hint:
	
	public Button buttonZaHint;
	public ColorBlock theColor;
	
	
	public GameObject[] mustraHint;
	
	private GameObject hintHint; // za hint se skladisti mustra zvezdice od 8, koja se prikazuje

	private const int BROJ_ZVEZDICA_ZA_HINT = 8; // koliko se zvezdica za hint iscrtava tokom ordinarne aktivacije hinta

	private const float KASNJENJE_ZVEZDICE = 0.12f; // krug od zvezdica i na svakih KASNJENJE_ZVEZDICE sekundi se iscrtavaju privremeno na pola dimenzija originalne zvezdice, ostatak su zvezdice cele. Prolazeci pored naseg hint-a na poziciji pocetne pozicije
	
	private const float POLUPRECNIK_KRUGA_ROTACIJE_ZVEZDICA_ZA_HINT = 50f; // ovo je polu precnik temene zvezdice u odnosu na zvezdu hinta u centru

	public int redniBrojPredmetaNaKojiPokazujeHint;



	public float trenutnoVremePunjenjaHint;
	
	private float pocetnaPozicijaXHint;
	private float pocetnaPozicijaYHint;
	
	private float krajnjaPozicijaXHint;
	private float krajnjaPozicijaYHint;
	
	private float timeOfAnimationHintTotal; // suma svih timeOfAnimationHint1, timeOfAnimationHint2 i timeOfAnimationHint3
	
	public bool hintUToku;
	
	private const float UKUPNO_VREME_ANIMACIJE_HINT1 = 2f; // fade in animacija (izlazak animirajuce slike hint-a (kljunasti)
	
	private const float UKUPNO_VREME_ANIMACIJE_HINT2 = 5f; // (rotiranje ili migoljenje slike hint-a (ptice))
	
	private const float VREME_OKRETANJA_ZVEZDICE_HINT2 = 0.38f; // vr. okretanja zvezdica za hint (ovde se okrece zvezda za hint oko neke ravne linije iz dvodimenzionalnog prostora (mislimo sada na presek tela zvezde za hint paralelno Z osi ponasa se normalno kao prilikom bilo kog okretanja sprajtova)


	private const float UKUPNO_VREME_ANIMACIJE_HINT3 = 7f; // fade out animacija (nestajanje animirajuce slike swipe down)

	
	public bool animiranjeNadjenogPredmeta;
	
	
	
	
	/* -- END Za hint -- */
	
	/* -- BEGIN Za zoom in -- */
	
	// slike i kamera, koja je zaduzena za zoom
	
	private const float UKUPNO_VREME_ANIMACIJE_ZOOM_IN = 0.5f;
	
	/// <summary>
	/// The zoom scale runs from 1 to 2, so at most it doubles.
	/// </summary>
	private const float MIN_ZUMIRANJE = 1f; // ostali od globalnih parametara koji treba da se promene za sledeci level
	private const float MAX_ZUMIRANJE = 2f; // ostali od globalnih parametara koji treba da se promene za sledeci level
	
	private const float MAX_UDALJENOST_OD_IVICE_X_OSE_HINT_JURI_EKRAN = 150f;
	private const float MAX_UDALJENOST_OD_IVICE_Y_OSE_HINT_JURI_EKRAN = 150f;
	
	private const float MAX_POMERAJ_JURENJA_HINTA = 1000f;
	
	private float timeOfAnimationZoomIn;
	
	public bool zumiranjeUkljuceno; // true = in ili true = out; false = nema zoom-a
	public bool zumiranjeUkljucenoSkrivenaLokacija; // for skrivenaPozadina, true = in ili true = out; false = nema zoom-a
    public bool zumiranjeUkljucenoSkriveneLokacije; // pored zumiranjeUkljucenoSkrivenaLokacija, iskljucimo i zbog klikova iz porta za ulaz u skrivenu pozadinu i slicnog showinga tokom trajanja skrivene pozadine
    
    
    /* -- END Za zoom in -- */
    
	
	// cuvamo memorijski prostor da se ne bi stvarale nepotrebne promene
	
    /* -- BEGIN Za zoom in -- */
    // u odnosu na x osu, za slike Pozadina i SkrivenaPozadina:
	private float pozadinaCentarXOsaUvecan;
	private float pozadinaCentarYOsaUvecan;
	
	private float skrivenaPozadinaCentarXOsaUvecan;
	private float skrivenaPozadinaCentarYOsaUvecan;
    
    // za mis, za slike Pozadina i SkrivenaPozadina:
    
    private float mousePosX;
	private float mousePosY;
    
    private float oldMousePosX;
	private float oldMousePosY;
    
	private float deltaMousePosX;
    private float deltaMousePosY;
    
	
	private float maxRastojanjeOdCentraEkranaDoObjektaNaKojiPokazujeHintXOsa; // centar zvezdice do ruba ekrana x osa (u odnosu na zvezdice za zoom)
	private float maxRastojanjeOdCentraEkranaDoObjektaNaKojiPokazujeHintYOsa; // centar zvezdice do ruba ekrana y osa (u odnosu na zvezdice za zoom)
	
	/* -- END Za zoom in -- */
	
	
	/* -- BEGIN Za menije u level-u -- */
	
	/* -- BEGIN Za leave current level -- */
	
	private const float LEAVE_CURRENT_LEVEL_POZADINA_KOORDINATA_X = 0f;
	private const float LEAVE_CURRENT_LEVEL_POZADINA_KOORDINATA_Y = 0f;
	
	/// <summary>
	/// Yes and No are symmetric about x = 0, 270 units apart, on the same row.
	/// </summary>
	private const float LEAVE_CURRENT_LEVEL_YES_KOORDINATA_X = -135f;
	private const float LEAVE_CURRENT_LEVEL_YES_KOORDINATA_Y = -160f;
	
	private const float LEAVE_CURRENT_LEVEL_NO_KOORDINATA_X = 135f;
	private const float LEAVE_CURRENT_LEVEL_NO_KOORDINATA_Y = -160f;
	
	
	private const float LEAVE_CURRENT_LEVEL_MENI_NASLOV_KOORDINATA_X = 0f;
	private const float LEAVE_CURRENT_LEVEL_MENI_NASLOV_KOORDINATA_Y = 150f;
	
	private const float LEAVE_CURRENT_LEVEL_MENI_PRVI_RED_KOORDINATA_X = 0f;
	private const float LEAVE_CURRENT_LEVEL_MENI_PRVI_RED_KOORDINATA_Y = 30f;
	
	private const float LEAVE_CURRENT_LEVEL_MENI_DRUGI_RED_KOORDINATA_X = 0f;
	private const float LEAVE_CURRENT_LEVEL_MENI_DRUGI_RED_KOORDINATA_Y = -30f;
	
	
	
	private const float UKUPNO_VREME_TRAJANJA_ANIMACIJE_LEAVE_CURRENT_LEVEL = 0.25f;
	
	private float timeOfAnimationLeaveCurrentLevel;
	
	/* -- END Za leave current level -- */
	
	
	/* -- BEGIN Za times up -- */
	
	private const float TIMES_UP_POZADINA_KOORDINATA_X = 0f;
	private const float TIMES_UP_POZADINA_KOORDINATA_Y = 0f;
	
	private const float TIMES_UP_TRY_AGAIN_KOORDINATA_X = 0f;
	private const float TIMES_UP_TRY_AGAIN_KOORDINATA_Y = -190f;
	
	
	private const float TIMES_UP_MENI_NASLOV_KOORDINATA_X = 0f;
	private const float TIMES_UP_MENI_NASLOV_KOORDINATA_Y = 200f;
	
	private const float TIMES_UP_MENI_PRVI_RED_KOORDINATA_X = 0f;
	private const float TIMES_UP_MENI_PRVI_RED_KOORDINATA_Y = 120f;
	
	private const float TIMES_UP_MENI_DRUGI_RED_KOORDINATA_X = 0f;
	private const float TIMES_UP_MENI_DRUGI_RED_KOORDINATA_Y = 60f;
	
	private const float TIMES_UP_MENI_TRECI_RED_KOORDINATA_X = 0f;
	private const float TIMES_UP_MENI_TRECI_RED_KOORDINATA_Y = -20f;
	
	private const float TIMES_UP_MENI_CETVRTI_RED_KOORDINATA_X = 0f;
	private const float TIMES_UP_MENI_CETVRTI_RED_KOORDINATA_Y = -80f;
	
	
	
	private const float UKUPNO_VREME_TRAJANJA_ANIMACIJE_TIMES_UP = 0.25f;
	
	private float timeOfAnimationTimesUp;
	
	/* -- END Za times up -- */
	
	/* -- BEGIN Za level finished -- */
	
	private const float LEVEL_FINISHED_POZADINA_KOORDINATA_X = 0f;
	private const float LEVEL_FINISHED_POZADINA_KOORDINATA_Y = 0f;
	
	private const float LEVEL_FINISHED_CONTINUE_KOORDINATA_X = 0f;
	private const float LEVEL_FINISHED_CONTINUE_KOORDINATA_Y = -200f;
	
	
	private const float LEVEL_FINISHED_NASLOV_KOORDINATA_X = 0f;
	private const float LEVEL_FINISHED_NASLOV_KOORDINATA_Y = 210f;
	
	private const float LEVEL_FINISHED_PRVI_RED_KOORDINATA_X = -210f;
	private const float LEVEL_FINISHED_PRVI_RED_KOORDINATA_Y = 125f;
	
	/// <summary>
	/// The second and third rows, like the fourth and fifth, are left/right pairs at ±460 that
	/// share a y value.
	/// </summary>
	private const float LEVEL_FINISHED_DRUGI_RED_KOORDINATA_X = -460f;
	private const float LEVEL_FINISHED_DRUGI_RED_KOORDINATA_Y = 65f;
	
	private const float LEVEL_FINISHED_TRECI_RED_KOORDINATA_X = 460f;
	private const float LEVEL_FINISHED_TRECI_RED_KOORDINATA_Y = 65f;
	
	private const float LEVEL_FINISHED_CETVRTI_RED_KOORDINATA_X = -460f;
	private const float LEVEL_FINISHED_CETVRTI_RED_KOORDINATA_Y = 5f;
	
	private const float LEVEL_FINISHED_PETI_RED_KOORDINATA_X = 460f;
	private const float LEVEL_FINISHED_PETI_RED_KOORDINATA_Y = 5f;
	
	
	/// <summary>
	/// These three stars share one row, 100 units apart, for items, hearts and anchors from left to
	/// right.
	/// </summary>
	private const float LEVEL_FINISHED_ZVEZDICA_PREDMETI_KOORDINATA_X = -100f;
	private const float LEVEL_FINISHED_ZVEZDICA_PREDMETI_KOORDINATA_Y = -75f;
	
	private const float LEVEL_FINISHED_ZVEZDICA_SRCE_KOORDINATA_X = 0f;
	private const float LEVEL_FINISHED_ZVEZDICA_SRCE_KOORDINATA_Y = -75f;
	
	private const float LEVEL_FINISHED_ZVEZDICA_SIDRO_KOORDINATA_X = 100f;
	private const float LEVEL_FINISHED_ZVEZDICA_SIDRO_KOORDINATA_Y = -75f;
	
	
	private const float UKUPNO_VREME_TRAJANJA_ANIMACIJE_LEVEL_FINISHED = 0.25f;
	
	private float timeOfAnimationLevelFinished;
	
	/* -- END Za level finished -- */
	
	/* -- BEGIN Za watch out -- */
	
	private const float WATCH_OUT_POZADINA_KOORDINATA_X = 687f;
	private const float WATCH_OUT_POZADINA_KOORDINATA_Y = 50f;
	
	private const float WATCH_OUT_OK_KOORDINATA_X = 687f;
	private const float WATCH_OUT_OK_KOORDINATA_Y = -140f;
	
	/// <summary>
	/// The arrow's x matches TIME_KOORDINATA_X (697), 10 units right of the rest of the watch-out
	/// panel at 687.
	/// </summary>
	private const float WATCH_OUT_STRELICA_KOORDINATA_X = 697f;
	private const float WATCH_OUT_STRELICA_KOORDINATA_Y = 420f;
	
	private const float WATCH_OUT_BRZINA_STRELICE = 10f;
	private const float AMPLITUDA_STRELICE = 20f;
	
	private float trenutnaPozicijaXWatchOutStrelica;
	private float trenutnaPozicijaYWatchOutStrelica;
	private float timeOfAnimationStrelica;
	
	
	private const float WATCH_OUT_NASLOV_KOORDINATA_X = 687f;
	private const float WATCH_OUT_NASLOV_KOORDINATA_Y = 240f;
	
	private const float WATCH_OUT_PRVI_RED_KOORDINATA_X = 687f;
	private const float WATCH_OUT_PRVI_RED_KOORDINATA_Y = 160f;
	
	private const float WATCH_OUT_DRUGI_RED_KOORDINATA_X = 687f;
	private const float WATCH_OUT_DRUGI_RED_KOORDINATA_Y = 100f;
	
	private const float WATCH_OUT_TRECI_RED_KOORDINATA_X = 687f;
	private const float WATCH_OUT_TRECI_RED_KOORDINATA_Y = 40f;
	
	private const float WATCH_OUT_CETVRTI_RED_KOORDINATA_X = 687f;
	private const float WATCH_OUT_CETVRTI_RED_KOORDINATA_Y = -20f;


	private const float UKUPNO_VREME_TRAJANJA_ANIMACIJE_WATCH_OUT = 0.25f;
	
	private float timeOfAnimationWatchOut;
	
	
	public bool watchOutJeAktiviran;
	
	/* -- END Za watch out -- */
	
	/* -- BEGIN Za relaxed mode -- */
	
	private const float RELAXED_MODE_POZADINA_KOORDINATA_X = 597f;
	private const float RELAXED_MODE_POZADINA_KOORDINATA_Y = 50f;
	
	private const float RELAXED_MODE_OK_KOORDINATA_X = 597f;
	private const float RELAXED_MODE_OK_KOORDINATA_Y = -210f;
	
	private const float RELAXED_MODE_TOGLE_KOORDINATA_X = 487f;
	private const float RELAXED_MODE_TOGLE_KOORDINATA_Y = -120f;
	
	
	private const float RELAXED_MODE_NASLOV_KOORDINATA_X = 597f;
	private const float RELAXED_MODE_NASLOV_KOORDINATA_Y = 290f;
	
	private const float RELAXED_MODE_PRVI_RED_KOORDINATA_X = 597f;
	private const float RELAXED_MODE_PRVI_RED_KOORDINATA_Y = 200f;
	
	private const float RELAXED_MODE_DRUGI_RED_KOORDINATA_X = 597f;
	private const float RELAXED_MODE_DRUGI_RED_KOORDINATA_Y = 140f;
	
	private const float RELAXED_MODE_TRECI_RED_KOORDINATA_X = 597f;
	private const float RELAXED_MODE_TRECI_RED_KOORDINATA_Y = 60f;
	
	private const float RELAXED_MODE_CETVRTI_RED_KOORDINATA_X = 597f;
	private const float RELAXED_MODE_CETVRTI_RED_KOORDINATA_Y = 0f;
	
	private const float RELAXED_MODE_PETI_RED_KOORDINATA_X = 657f;
	private const float RELAXED_MODE_PETI_RED_KOORDINATA_Y = -80f;
	
	
	
	private const float UKUPNO_VREME_TRAJANJA_ANIMACIJE_RELAXED_MODE = 0.25f;
	
	private float timeOfAnimationRelaxedMode;
	
	/* -- END Za relaxed mode -- */
	
	/* -- END Za menije u level-u -- */
	
	
	/* -- BEGIN Za prikaz tabele level completed -- */
	
    private const float LEVEL_COMPLETED_KOORDINATA_X = 130f;
    private const float LEVEL_COMPLETED_KOORDINATA_Y = 125f;
    
    private const float TEXT_LEVEL_COMPLETED_POINTS_KOORDINATA_X = 205f;
    private const float TEXT_LEVEL_COMPLETED_POINTS_KOORDINATA_Y = 125f;
	
	private const float ZVEZDICA1_KOORDINATA_X = -200f;
	private const float ZVEZDICA1_KOORDINATA_Y = 250f;
	private const float ZVEZDICA2_KOORDINATA_X = -200f;
	private const float ZVEZDICA2_KOORDINATA_Y = 250f;
	private const float ZVEZDICA3_KOORDINATA_X = -200f;
	private const float ZVEZDICA3_KOORDINATA_Y = 250f;
	
    
	/// <summary>
	/// Labels sit at x -200, with their numbers on the same rows at 205 or 255. The rows step down
	/// by 60: 125, 65, 5.
	/// </summary>
	private const float TEXT_LEVEL_COMPLETED_TEXT_POINTS_KOORDINATA_X = -200f;
    private const float TEXT_LEVEL_COMPLETED_TEXT_POINTS_KOORDINATA_Y = 125f;
	
    private const float TEXT_LEVEL_COMPLETED_BROJ_NADJENIH_SRCA_TEXT_KOORDINATA_X = -200f;
    private const float TEXT_LEVEL_COMPLETED_BROJ_NADJENIH_SRCA_TEXT_KOORDINATA_Y = 65f;
    
    private const float TEXT_LEVEL_COMPLETED_BROJ_NADJENIH_SRCA_BROJ_KOORDINATA_X = 255f;
    private const float TEXT_LEVEL_COMPLETED_BROJ_NADJENIH_SRCA_BROJ_KOORDINATA_Y = 65f;
	
	private const float TEXT_LEVEL_COMPLETED_BROJ_NADJENIH_SIDRA_TEXT_KOORDINATA_X = -200f;
    private const float TEXT_LEVEL_COMPLETED_BROJ_NADJENIH_SIDRA_TEXT_KOORDINATA_Y = 5f;
    
    private const float TEXT_LEVEL_COMPLETED_BROJ_NADJENIH_SIDRA_BROJ_KOORDINATA_X = 255f;
    private const float TEXT_LEVEL_COMPLETED_BROJ_NADJENIH_SIDRA_BROJ_KOORDINATA_Y = 5f;
	
	
	
	private const float MINIMALNA_ALPHA_ZVEZDICE_SCORE_TIME = 0.5f;
	
	private const float AMPLITUDA_PUTANJE_ZVEZDICE_SCORE_TIME = 500f;
	
	/// <summary>
	/// If each star lives 1.5 s and a new one follows every VREME_IZMEDJU_SUSEDNIH_ZVEZDICA (0.1
	/// s), then 1.5 / 0.1 = 15 stars overlap.
	/// </summary>
	private const float UKUPNO_VREME_ANIMIRANJA_JEDNE_ZVEZDICE_SCORE_TIME = 1.5f;

	private const float VREME_IZMEDJU_SUSEDNIH_ZVEZDICA = 0.1f;
	
	
	
	private const int BROJ_POENA_ZA_JEDNU_SEKUNDU = 1;
	
    private const int BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU = 4000;
    
    private const int VREME_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU = 400; // type cast time-a u int precicava decimale
	
	
	private const float UVECANJE_ZVEZDICE123 = 1.1f;
	
	private const float MIN_ALPHA_ZVEZDICE123 = 0.5f;
	
	
	private const float UKUPNO_VREME_ANIMIRANJA_ZVEZDICA123 = 0.5f;
	
	// animiranje prikaza broja nadjenih predmeta:
	
	private const float UKUPNO_VREME_ANIMIRANJA_PRIKAZA_BROJA_NADJENIH_PREDMETA_TEXT_SRCE_SIDRO = 1f;
	
	private const float UKUPNO_VREME_ANIMIRANJA_PRIKAZA_BROJA_NADJENIH_PREDMETA_BROJ_SRCE_SIDRO = 0.5f;
	
	private const float UKUPNO_VREME_ANIMIRANJA_PRIKAZA_BROJA_OSVOJENIH_ZVEZDICA = 0.5f;
	
	private int brojPoenaIgracaLevelCompleted; // broj poena igraca naveden gorê na LevelCompleted ekranu

	private int brojPoenaIgracaLevelCompletedIzTimedMode;
	private int brojPoenaIgracaLevelCompletedIzRelaxedMode;

    private int ukupanPrebaceniBrojPoena;
    
    private int brojPoenaKojiSePrikazujuUScore;
    private int vremeKojeSePrikazujeUTime;
    
    private int brojPoenaIgracaIzScore;
    private int brojPoenaIgracaIzTime;
    
    
    
    private const float MIN_PROTEKLO_VREME_ZA_NOVU_FRAME_OBRADU_PREBACIVANJA_POENA = 0.01f;
    
    private float ukupnoProtekloVremeOdPrethodnogPrebacivanjaPoena; // u ovu promenljivu se pamti ukupno protekle proteklo vreme na nivou svih animacija (proteklo vreme se ne reset-uje pri promeni animacija)
    
	private int indexPoslednjeIspusteneZvezdiceScore; // poslednja ispustena zvezdica
	private int indexPoslednjeIspusteneZvezdiceTime; // poslednja ispustena zvezdica

	private bool animiranjeUTokuIzScore;
	private bool animiranjeUTokuIzTime;
	
	private float timeOfAnimationPrikazBrojaNadjenihSrcaTextToZero;
	private float timeOfAnimationPrikazBrojaNadjenihSrcaBrojToZero;
	
	private float timeOfAnimationPrikazBrojaNadjenihSidraTextToZero;
	private float timeOfAnimationPrikazBrojaNadjenihSidraBrojToZero;
	
	private float timeOfAnimationPrikazBrojaOsvojenihZvezdicaToZero;
	
	private bool cekamoPrikazPoena; // ovo nam sluzi da bismo cekali dok se ne zavrse sve tuce i lude zvezdice
	
	private float preostaloVremeDoIzpustanjaSledeceZvezdiceTime;
	private const int MAX_BROJ_ZVEZDICA_IZ_SCORE_LEVEL_COMPLETED = 300;
	/// <summary>
	/// This must stay equal to SCORE_KOORDINATA_X/Y, so that the stars leave from the score display
	/// at (-697, 544).
	/// </summary>
	private const float POCETNA_POZICIJA_ZVEZDICE_IZ_SCORE_KOORDINATA_X = -697f;
	private const float POCETNA_POZICIJA_ZVEZDICE_IZ_SCORE_KOORDINATA_Y = 544f;
	private const int MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED = 1000;
	/// <summary>
	/// This must stay equal to TIME_KOORDINATA_X/Y, so that the stars leave from the time display
	/// at (697, 544).
	/// </summary>
	private const float POCETNA_POZICIJA_ZVEZDICE_IZ_TIME_KOORDINATA_X = 697f;
	private const float POCETNA_POZICIJA_ZVEZDICE_IZ_TIME_KOORDINATA_Y = 544f;
	private const int MAX_BROJ_FREJMOVA_ZA_CEKANJE = 20000;
	
	
	
	private int indexZaCekanje;
	
	/* -- END Za prikaz tabele level completed -- */
	
	/* -- BEGIN Za indikaciju klik u prazno -- */
	
	private const float UKUPNO_VREME_ANIMACIJE_KLIK_U_PRAZNO = 0.4f;
	
	private const float POCETNA_VELICINA_KLIK_U_PRAZNO = 0f;
	private const float POCETNA_ALPHA_KLIK_U_PRAZNO = 0f;
	
	private float klikUPraznoKoordinataX;
	private float klikUPraznoKoordinataY;
	private float klikUPraznoSkriveneLokacijeKoordinataX;
	private float klikUPraznoSkriveneLokacijeKoordinataY;
	
	private float timeOfAnimationKlikUPrazno;
	
	private bool animacijaUTokuKlikUPrazno;

	/* -- END Za indikaciju klik u prazno -- */
	
	public GameObject mustraPozadina;
	
	public GameObject mustraPodlogaZaHint;
	public GameObject mustraPodlogaZaImenaPredmeta;
	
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
	
	public GameObject mustraZvezdicaPoen; // zvezdica iz koje se nalete u skorTimeText igracu, preko koje se nalaze i prikazi poena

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
	
	// Ukoliko se kreiraju offline instance, njihovi nazivi:
	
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
	
	public GameObject slikaZaLevelTimedRelaxedMode;
	
	public Toggle levelTimedRelaxedModeToggle;
	
	public LevelTimedRelaxedModeScript levelTimedRelaxedModeScript;
	
	private GameObject klikUPrazno;
	private GameObject klikUPraznoSkriveneLokacije;

    // BEGIN dobijena slika:

    public GameObject levelFinishedSlikaZaPrikazSlike;

    public Text levelFinishedIspisTextaYouGotAPicture;

    private const float LEVEL_FINISHED_DOBIJENA_SLIKA_OK_KOORDINATA_X = 307f;
    private const float LEVEL_FINISHED_DOBIJENA_SLIKA_OK_KOORDINATA_Y = -178f;

    private const float LEVEL_FINISHED_DOBIJENA_SLIKA_TEXT_KOORDINATA_X = -332f;
    private const float LEVEL_FINISHED_DOBIJENA_SLIKA_TEXT_KOORDINATA_Y = -178f;
	
	private const float UKUPNO_VREME_ANIMACIJE_LEVEL_FINISHED_DOBIJENA_SLIKA_ZOOM_IN_OUT = 0.3f;
	
	private float timeOfAnimationLevelFinishedDobijenaSlika;
	
	public GameObject[] mustraLevelFinishedDobijenaSlikaPozadina;
	public GameObject[] mustraLevelFinishedDobijenaSlikaOK;

    private GameObject levelFinishedDobijenaSlikaPozadina;
    private GameObject levelFinishedDobijenaSlikaOK;

    // END dobijena slika





    /* -- BEGIN Za PP -- */

    private bool ppAnimacijaUTokuBarJedneZvezdiceSkrivenePozadine;

    private const float PP_VREME_NAKON_KOGA_POKAZUJEMO_SKRIVENU_POZADINU = 20f;

    /// <summary>
    /// The stars of a burst start 10 × 0.02 = 0.2 s apart, so PP_BROJ_ZVEZDICA_KOJE_ISPUSTAMO stars
    /// take 1.8 s from first to last.
    /// </summary>
    private const float PP_VREME_CEKANJA_DO_NAREDNE_ZVEZDICE = 0.02f;
    
    private const int PP_BROJ_ZVEZDICA_KOJE_ISPUSTAMO = 10;

    private float ppProtekloVremeOdPocetkaPrethodnogPrikazivanjaSkrivenePozadine;

    /* -- END Za PP -- */









    /* -- BEGIN Za Active Mote UI -- */


    private const float MAX_OSVETLJENJE = 1f;
	
	/// <summary>
	/// Brightness ranges from this value up to MAX_OSVETLJENJE, 0 to 1.
	/// </summary>
	private const float MIN_OSVETLJENJE = 0f;
	
	
	/* -- END Za Active Mote UI -- */
	
	
	/* -- BEGIN za album zivotinja i brodova -- */
	
	private const float SIRINA_ZA_ISPIS_IMENA_ZIVOTINJE = 330f;
	
	/// <summary>
	/// At this width, SIRINA_ZA_ISPIS_IMENA_ZIVOTINJE holds 330 / 20 = 16.5 letters.
	/// </summary>
	private const float PROSECNA_SIRINA_SLOVA_ZIVOTINJE = 20f;
	
	private const float UKUPNO_VREME_ANIMIRANJA_FADE_IN_ZIVOTONJA = 0.25f;
	
	
	private const int UKUPAN_BROJ_LEVELA_U_MAPI = 60;
	
	// za zivotinje:
	
	// pomerajne tacke:

	private const int ZIVOTINJE_STRELICA_PREVIOUS_POZICIJA_X = -870;
	private const int ZIVOTINJE_STRELICA_PREVIOUS_POZICIJA_Y = 0;

	private const int ZIVOTINJE_STRELICA_NEXT_POZICIJA_X = 870;
	private const int ZIVOTINJE_STRELICA_NEXT_POZICIJA_Y = 0;

	private const int ZIVOTINJE_BACK_POZICIJA_X = -5;
	private const int ZIVOTINJE_BACK_POZICIJA_Y = -500;

	private const int UKUPAN_BROJ_SVIH_ZIVOTINJA = 180;
	
	private const int BROJ_ZIVOTINJA_PO_STRANICI = 18;
	
	/// <summary>
	/// 180 / 18 = 10 pages. The division is integer, so a total that is not a multiple of the page
	/// size loses its last partial page.
	/// </summary>
	private const int BROJ_LISTOVA_ZIVOTINJA = UKUPAN_BROJ_SVIH_ZIVOTINJA / BROJ_ZIVOTINJA_PO_STRANICI;


	private const int POMERAJ_IMENA_ZIVOTINJE_X = 0;
	private const int POMERAJ_IMENA_ZIVOTINJE_Y = -140;



	// pomerajne tacke:
	
	private const float UVECANJE_ZIVOTINJE = 1f;
	
	// listovi 1,2,3,4,5,6,7,8,9
	
	private const int POZ_X_Z0 = -700;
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
	
	// listovi 10,11,12,13,14,15,16,17,18
	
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

	
	
	
	
	private int aktivnaStranicaZivotinje; // index(aktivne)Liste
	
	private float timeOfAnimationPrikazZivotinja;
	

	public GameObject mustraPodlogaZaPrikazZivotinja;
	
	public GameObject[] mustraZivotinjeStrelicaPrevious;
	
	public GameObject[] mustraZivotinjeStrelicaNext;
	
	public GameObject[] mustraZivotinjeBack;
	
	public GameObject[] mustraZivotinjeAlbum;
	
	public GameObject[] mustraZivotinjeAlbumSilueta;
	
	
	
	// Ukoliko se kreiraju offline instance, njihovi nazivi:
	
	private GameObject podlogaZaPrikazZivotinja;
	
	private GameObject zivotinjeStrelicaPrevious;
	private GameObject zivotinjeStrelicaNext;
	private GameObject zivotinjeBack;
	
	
	
	// za listu zivotinja i text pitanja:
	
	public GameObject slikaZaIspisImenaZivotinja;
	
	
	
	
	
	
	private const float SIRINA_ZA_ISPIS_IMENA_BRODOVA = 400f;
	
	/// <summary>
	/// At this width, SIRINA_ZA_ISPIS_IMENA_BRODOVA holds 400 / 20 = 20 letters.
	/// </summary>
	private const float PROSECNA_SIRINA_SLOVA_BRODOVA = 20f;
	
	private const float UKUPNO_VREME_ANIMIRANJA_FADE_IN_BRODOVA = 0.25f;
	
	
	// za brodove:
	
	// pomerajne tacke:

	private const int BRODOVI_STRELICA_PREVIOUS_POZICIJA_X = -870;
	private const int BRODOVI_STRELICA_PREVIOUS_POZICIJA_Y = 0;

	private const int BRODOVI_STRELICA_NEXT_POZICIJA_X = 870;
	private const int BRODOVI_STRELICA_NEXT_POZICIJA_Y = 0;

	private const int BRODOVI_BACK_POZICIJA_X = -5;
	private const int BRODOVI_BACK_POZICIJA_Y = -500;

	private const int UKUPAN_BROJ_SVIH_BRODOVA = 60;
	
	private const int BROJ_BRODOVA_PO_STRANICI = 12;
	
	/// <summary>
	/// 60 / 12 = 5 pages. The same integer truncation applies if either number changes.
	/// </summary>
	private const int BROJ_LISTOVA_BRODOVA = UKUPAN_BROJ_SVIH_BRODOVA / BROJ_BRODOVA_PO_STRANICI;


	private const int POMERAJ_IMENA_BRODOVA_X = 0;
	private const int POMERAJ_IMENA_BRODOVA_Y = -140;



	// pomerajne tacke:
	
	private const float UVECANJE_BRODOVA = 1f;
	
	/// <summary>
	/// B0 to B5 fill the left half as 2 columns (-650, -250) by 3 rows (330, 30, -270). B6 to B11
	/// fill the right half at x 240 and 640. The 12 slots must match BROJ_BRODOVA_PO_STRANICI.
	/// </summary>
	private const int POZ_X_B0 = -650;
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

	
	
	
	
	private int aktivnaStranicaBrodova; // index(aktivne)Liste
	
	private float timeOfAnimationPrikazBrodova;
	

	public GameObject mustraPodlogaZaPrikazBrodova;
	
	public GameObject[] mustraBrodoviStrelicaPrevious;
	
	public GameObject[] mustraBrodoviStrelicaNext;
	
	public GameObject[] mustraBrodoviBack;
	
	public GameObject[] mustraBrodoviAlbum;
	
	public GameObject[] mustraBrodoviAlbumSilueta;
	
	
	
	// Ukoliko se kreiraju offline instance, njihovi nazivi:
	
	private GameObject podlogaZaPrikazBrodova;
	
	private GameObject brodoviStrelicaPrevious;
	private GameObject brodoviStrelicaNext;
	private GameObject brodoviBack;
	
	
	
	// za listu brodova i text pitanja:
	
	public GameObject slikaZaIspisImenaBrodova;

	/* -- END za album zivotinja i brodova -- */

	// STANJE NIVOA: 0 nije na ekranu, 1 igra, 2-5 napustanje nivoa, 6-8 album, 11-13 skrivena pozadina, 14-15 isteklo vreme, 20 nivo zavrsen, 21 dobijena slika
	public int stanjeIgreLevel19;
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
		stanjeIgreLevel19 = 1;
	}

	void Update()
	{
		Color bela = new Color(1, 1, 1, 1);
		switch (stanjeIgreLevel19)
		{
			case 1: // igra u glavnoj slici
			case 12: // igra u skrivenoj pozadini
				Igraj();
				break;
			case 2: // napustanje nivoa: fade in
				{
					bool uspesno = LevelFadeInLeaveCurrentLevel(bela, bela);
					if (uspesno) stanjeIgreLevel19 = 3;
				}
				break;
			case 3: // Yes (1) ili No (2)
				{
					int dugme = Dugme(MouseOverLeaveCurrentLevel, MouseNotOverLeaveCurrentLevel, PritisnutoDugmeLeaveCurrentLevel, 0);
					if (dugme > 0)
					{
						SetTimeOfAnimationLeaveCurrentLevelToZero();
						stanjeIgreLevel19 = 3 + dugme;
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
						if (stanjeIgreLevel19 == 4) NapustiLevel(); else stanjeIgreLevel19 = skrivenaPozadinaAktivna ? 12 : 1;
					}
				}
				break;
			case 6: // album: fade in
				{
					bool uspesno = prikazBrodova ? PrikazBrodovaAnimirajFadeInElemenata() : PrikazZivotinjaAnimirajFadeInElemenata();
					if (uspesno) stanjeIgreLevel19 = 7;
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
						stanjeIgreLevel19 = 8;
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
						stanjeIgreLevel19 = 1;
					}
				}
				break;
			case 11: // skrivena pozadina se otvara
				{
					bool uspesno = SkrivenaPozadinaUvecavaj();
					if (uspesno) stanjeIgreLevel19 = 12;
				}
				break;
			case 13: // skrivena pozadina se zatvara
				{
					bool uspesno = SkrivenaPozadinaUmanjuj();
					if (uspesno)
					{
						SakrijSkrivenuPozadinu();
						stanjeIgreLevel19 = 1;
					}
				}
				break;
			case 14: // isteklo vreme: fade in
				{
					bool uspesno = LevelFadeInTimesUp(bela, bela);
					if (uspesno) stanjeIgreLevel19 = 15;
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
		if (dugme == 0 && Input.GetMouseButtonDown(0) && stanjeIgreLevel19 == 12 && !MisUSkrivenojPozadini())
		{
			timeOfAnimationFadeInSkrivenaPozadina = 0;
			stanjeIgreLevel19 = 13;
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
			stanjeIgreLevel19 = 14;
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
		bool vanSkrivenePozadine = stanjeIgreLevel19 == 12 && !MisUSkrivenojPozadini();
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
			stanjeIgreLevel19 = 11;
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
			stanjeIgreLevel19 = 6;
		}
		if (dugme == 109)
		{
			string[] s = { "Leave level", "Do you want to leave this level?", "The items found in it will be lost.", "", "", "", "", "", "", "" };
			AktivirajLeaveCurrentLevel(s, 50, 40);
			ZatamniLeaveCurrentLevel();
			SetTimeOfAnimationLeaveCurrentLevelToZero();
			stanjeIgreLevel19 = 2;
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
		stanjeIgreLevel19 = 20;
	}

	void PrikaziDobijenuSliku()
	{
		levelFinishedContinue.SetActive(false);
		levelFinishedDobijenaSlikaPozadina.SetActive(true);
		levelFinishedDobijenaSlikaOK.SetActive(true);
		levelFinishedSlikaZaPrikazSlike.SetActive(true);
		levelFinishedIspisTextaYouGotAPicture.text = stringZaIspisYouGotAPicture;
		stanjeIgreLevel19 = 21;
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
		stanjeIgreLevel19 = 0;
		GameObject.Find("Mapa").SendMessage("VratiSeNaMapu");
	}
}
