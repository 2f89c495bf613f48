/*
 * Drives one hidden-object level as a per-frame state machine. PokreniLevel picks 15 random items
 * to find, 12 of the 30 in the main picture and 3 of the 10 in the hidden background, and Update
 * then dispatches on stanjeIgreLevel11, with Igraj running the two playing states. Clicks go
 * through Dugme, which raycasts under the pointer and hands each hit to a per-state callback. For
 * play that callback is Pritisni, which records finds, hearts and anchors, opens the hidden
 * background, toggles zoom, or opens the album and leave dialogs by changing the state. A run ends
 * by completion, where ZavrsiLevel writes progress into the player's text file by character
 * position, by leaving through the dialog, or in timed mode with the times-up panel, whose Try
 * again restarts it; NapustiLevel hands control back to the map by message.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public partial class Level11 : MonoBehaviour {



	//*********Public-promenljive-pocetak************
	public static string docpath;				  //*
	/// <summary>
	/// MisUSkrivenojPozadini always maps the pointer through this camera, and Dugme switches its
	/// raycast to it when that test succeeds. The test compares the resulting world point with the
	/// fixed centre (POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU,
	/// POZICIJA_Y_KAMERE_ZA_SKRIVENU_POZADINU).
	/// </summary>
	public Camera kameraZaSkrivenuPozadinu;		  //*
    //*********Public-promenljive-kraj**************


	//*********Konstante-pocetak************
	public const float SIRINA_EKRANA = 2048;								//*
	/// <summary>
	/// 2048 x 1152 is 16:9. VISINA_KAMERE below uses the same 1152, so keep the two equal.
	/// </summary>
	public const float VISINA_EKRANA = 1152;								//*
	/// <summary>
	/// Height and width of the hidden background in world units. MisUSkrivenojPozadini accepts a
	/// point within half of each of them (384 and 512) of the hidden camera's fixed centre.
	/// </summary>
	public const float VISINA_SKRIVENE_POZADINE = 768;						//*
	public const float SIRINA_SKRIVENE_POZADINE = 1024;						//*
	/// <summary>
	/// The hidden background lives far to the side of the main scene at x 10000. PromeniZumiranje
	/// adds this to the enlarged x of hidden items 30 to 39, and Uvecaj places the hidden
	/// background itself here, so both zoomed layouts share one centre.
	/// </summary>
	public const float POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU = 10000;		//*	
	public const float POZICIJA_Y_KAMERE_ZA_SKRIVENU_POZADINU = 0;      	//*
	public float trenutnaPozicijaXKamereZaSkrivenuPozadinu;
	public float trenutnaPozicijaYKamereZaSkrivenuPozadinu;
	//*********Konstante-kraj***************


	//*********Images-pocetak***************
	public GameObject slikaZaIspisPredmeta;						 //*
	public GameObject slikaZaIspisPredmetaKadaPadaju;			 //*
	public GameObject slikaZaIspisPreostalogBrojaPredmeta;		 //*
	public GameObject slikaZaOstaleTextoveULevelu;				 //*
    //*********Images-kraj******************



    //*********Text-pocetak*****************
    public Text textScore;										 //*
    public Text textTime;							 			 //* 
	/// <summary>
	/// ZavrsiLevel activates this panel and fills the texts below with the final points and with
	/// the hearts and anchors counts in the form n/3.
	/// </summary>
	public GameObject slikaZaTextLevelCompleted;				 //*
	public Text textLevelCompletedPoints;						 //*
	public Text textLevelCompletedTextPoints;					 //*
	public Text textLevelCompletedBrojNadjenihSrcaText;			 //*
	public Text textLevelCompletedBrojNadjenihSrcaBroj;			 //*
	public Text textLevelCompletedBrojNadjenihSidraText;		 //*
	public Text textLevelCompletedBrojNadjenihSidraBroj;		 //*
    //***********Text-kraj******************** 


	//*********Images-Menije-pocetak***************
	public GameObject slikaZaMenijeULevelu;					    //*
	public GameObject slikaZaMenijeULeveluSkrivenaLokacija;		    //*	
	//*********Images-Menije-kraj******************




    //**********Deklaracija-Dugmadi-pocetak********************
    public UnityEngine.UI.Image[] images;                       //*
    /// <summary>
    /// Shared between Dugme, which overwrites it with every raycast, and Igraj, which scans it
    /// again right after its own Dugme call to see whether the pointer is over the port. Reading it
    /// before Dugme in a frame would give the previous raycast.
    /// </summary>
    RaycastHit2D[] hits;									    //*
    const int BROJ_BAJTOVA_PODATAKA_O_PROGRESU_IGRACA = 8000;    //*
    //**********Deklaracija-Dugmadi-kraj***********************
    //---------------------------------------------------------
    //***************Zapocinjanje-kraj*************************





    //***********Deklaracija-podataka-o-igracu-i-levelima-pocetak****************
    const int VISINA_KAMERE = 1152;                                                                                   //*
    /// <summary>
    /// Progress records in the player file are laid out per level up to this count. For level 120
    /// the seven score digits end at character 2196 (1000 + 10 × 119 + 6), so the file text must be
    /// at least 2197 characters long.
    /// </summary>
    const int UKUPAN_BROJ_NIVOA  = 120;                                                                               //*
    /// <summary>
    /// Indices 0 to 29 are the main-picture items and 30 to 39 the hidden-background ones. predmeti
    /// and the sought and found flag arrays are cleared and indexed over this whole range.
    /// </summary>
    const int UKUPAN_BROJ_PREDMETA = 40;                                                                              //*
    const int UKUPAN_BROJ_PREDMETA_KOJI_SE_NALAZE_U_GLAVNOJ_SLICI = 30;                                               //*
    const int UKUPAN_BROJ_PREDMETA_KOJI_SE_NALAZE_U_DRUGOJ_SLICI = 10;                                                //*
    /// <summary>
    /// Fifteen sought items: twelve from the main picture and three from the hidden one.
    /// nizIndexaDaLiSeTraziDatiPredmet holds them in positions 0 to 14, and each find shifts the
    /// rest left and writes 999 at position 14.
    /// </summary>
    const int UKUPAN_BROJ_PREDMETA_KOJI_SE_TRAZE = 15;                                                                //*
    /// <summary>
    /// Only this many names are on screen. Positions 0 to 5 of the index array are labelled, and
    /// position 6 is the next item to fill a label freed by a find.
    /// </summary>
    const int UKUPAN_BROJ_PREDMETA_KOJI_MOGU_DA_SE_TRAZE = 6;                                                         //*
    const int UKUPAN_BROJ_PREDMETA_KOJI_SE_TRAZE_U_GLAVNOJ_SLICI = 12;                                                //*
    const int UKUPAN_BROJ_PREDMETA_KOJI_SE_TRAZE_U_DRUGOJ_SLICI = 3;                                                  //*
    /// <summary>
    /// Igraj writes rows 0 to 9 of textUMeniju, and the leave-level dialog gets ten strings, so
    /// both rely on ten menu rows.
    /// </summary>
    const int UKUPAN_BROJ_REDOVA_U_MENIJU = 10;																		  //*
    const int NULA = 0, JEDAN = 1, DVA = 2, TRI = 3, CETIRI = 4, PET = 5, ŠEST = 6, SEDAM = 7, OSAM = 8, DEVET = 9;

	
    



	

	//***********------YOU GOT A PICTURE---------*****************
	public string stringZaIspisYouGotAPicture;											  //*
	public string stringZaLokalizacijuOff;												  //*	
	/// <summary>
	/// Joins a found count and a total, giving texts such as 2/3 or 7/15. Start puts a slash here
	/// only when it is null.
	/// </summary>
	public string stringZaLokalizacijuPrikazaKoseCrteZaBrojPredmeta;					  //*
	//******************************************************************



		

public string stringZaLokalizacijuHiljada;                                            //*
public string stringTimeDveTacke;                                                      //*


    



    

	/// <summary>
	/// Start gives this and stringITEMS English defaults only when they are null.
	/// </summary>
	public string stringRELAXED;														  //*
	public string stringITEMS;															  //*
	//*********Deklaracija-podataka-o-igracu-i-levelima-kraj************************************************


    


    //*******Deklaracije-slika-za-high-i-low-level-processing-pocetak*********
    //------Koordinate-pocetak-------
    const int POZADINA_KOORDINATA_X = 0;              //*
    const int POZADINA_KOORDINATA_Y = 0;              //*
    /// <summary>
    /// The hint backdrop and the hint itself (HINT_KOORDINATA) share the point (-923, -486).
    /// </summary>
    const int PODLOGA_ZA_HINT_KOORDINATA_X = -923;     //*
    const int PODLOGA_ZA_HINT_KOORDINATA_Y = -486;     //*
    const int PODLOGA_ZA_PREDMETE_KOORDINATA_X = 0;    //*
    const int PODLOGA_ZA_PREDMETE_KOORDINATA_Y = -483; //*
    const int HINT_KOORDINATA_X = -923;               //*
    const int HINT_KOORDINATA_Y = -486;               //*
    /// <summary>
    /// The back and zoom buttons share x 928 and stand 71 units apart vertically.
    /// </summary>
    const int BACK_TO_MAIN_MENU_KOORDINATA_X = 928;   //*
    const int BACK_TO_MAIN_MENU_KOORDINATA_Y = -531;   //*
    const int ZOOM_IN_KOORDINATA_X = 928;             //*
    const int ZOOM_IN_KOORDINATA_Y = -460;             //*
    /// <summary>
    /// The score and time panels mirror each other at x ±697 on y 544. The completed-level stars
    /// start from these same points (POCETNA_POZICIJA_ZVEZDICE_IZ_SCORE and _IZ_TIME).
    /// </summary>
    const int SCORE_KOORDINATA_X = -697;              //*
    const int SCORE_KOORDINATA_Y = 544;               //*
    const int TIME_KOORDINATA_X = 697;                //*
    const int TIME_KOORDINATA_Y = 544;                //*
    //------Koordinate-kraj---------

    float pozadinaCentarXOsa, pozadinaCentarYOsa;               //*
    float skrivenaPozadinaCentarXOsa, skrivenaPozadinaCentarYOsa; //* 


   






    //SLike za high-processing
    GameObject pozadina;                //*
    GameObject podlogaZaHint;           //*
    GameObject podlogaZaImenaPredmeta;  //*
    /// <summary>
    /// Pressing this in Pritisni toggles zoom of the main picture through PromeniZumiranje(false),
    /// and the press counts as handled.
    /// </summary>
    GameObject zoomIn;                  //*
    GameObject zoomInSkrivenaLokacija;  //*
    GameObject backToMainMenu;          //*
    GameObject albumZivotinja;          //*
    GameObject albumBrodova;            //*
    GameObject score;                   //* 
    GameObject time;                    //*
    //*******Deklaracije-slika-za-high-i-low-level-processing-kraj***********



    //-----Port-i-skrivena-pozadina-----
    float PORT_DO_SKRIVENE_POZADINE_KOORDINATA_X, PORT_DO_SKRIVENE_POZADINE_KOORDINATA_Y;                    //*
    /// <summary>
    /// Port position while the main picture is zoomed. PromeniZumiranje copies it into the current
    /// port position and moves the port there.
    /// </summary>
    float PORT_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X, PORT_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y;     //*
    /// <summary>
    /// Where the port currently stands. When the hidden background opens, Pritisni copies this into
    /// pocetnaPozicijaXSkrivenePozadine and pocetnaPozicijaYSkrivenePozadine, so zooming the main
    /// picture first changes where the opening starts.
    /// </summary>
    float aktuelnaPozicijaXPortaDoSkrivenePozadine, aktuelnaPozicijaYPortaDoSkrivenePozadine; //*
    float aktuelnaPozicijaXSkrivenePozadine, aktuelnaPozicijaYSkrivenePozadine, pocetnaPozicijaXSkrivenePozadine, pocetnaPozicijaYSkrivenePozadine, KRAJNJA_POZICIJA_X_SKRIVENE_POZADINE;     //*


    /// <summary>
    /// Set true when the port is pressed. It lets MisUSkrivenojPozadini switch Dugme to the hidden
    /// camera, stops a second press on the port from reopening, and picks whether the leave
    /// dialog's No returns to state 12 or to state 1.
    /// </summary>
    public bool skrivenaPozadinaAktivna;                   //*
    //-----Port-i-skrivena-pozadina-----
    GameObject portDoSkrivenePozadine;                      //*
    GameObject krugZaVaranjePortaSkrivenePozadine;          //* 
    /// <summary>
    /// Pritisni activates it together with its frame, and SakrijSkrivenuPozadinu deactivates it
    /// together with items 30 to 39.
    /// </summary>
    GameObject skrivenaPozadina;                            //*      
    GameObject okvirSkrivenePozadine;                       //*   
    //--------------------------------



    //Ulazak-pocetak   
    const float MAX_BRZINA_UDALJAVANJA_ZVEZDICE_DO_SKRIVENE_POZADINE = 30; //*
 
    const int MAX_BROJ_ZVEZDICA_SKRIVENE_POZADINE = 30;                    //*
    const float TRAJANJE_ZVEZDICA_SKRIVENE_POZADINE = 1.5f;                //*
    const float VREME_KADA_POCINJE_GASENJE_ZVEZDICE = 1.0f;                //*
    const float MIN_CEKANJE_NA_SLEDECU_ZVEZDICU_SKRIVENE_POZADINE = 0.05f; //*
    const float MAX_CEKANJE_NA_SLEDECU_ZVEZDICU_SKRIVENE_POZADINE = 0.1f; //*
     
    const float MIN_SCALE_ZVEZDICE_SKRIVENE_POZADINE = 0.35f;               //*
    const float MAX_SCALE_ZVEZDICE_SKRIVENE_POZADINE = 0.55f;               //*
    const float MIN_POMERAJ_ZVEZDICE_SKRIVENE_POZADINE = 3f;                //*
    const float MAX_POMERAJ_ZVEZDICE_SKRIVENE_POZADINE = 2f;                //* 
    const float POCETNA_MAX_UDALJENOST_ZVEZDICE_SKRIVENE_POZADINE_OD_MISA = 5; //*
    //Ulazak-kraj
    
    
    public bool animacijaUTokuBarJedneZvezdiceSkrivenePozadine;                 //*
    private float protekloVremeOdPrethodneIspusteneZvezdice;                    //*
    private float vremeCekanjaDoNaredneZvezdice;                                //*



    //Score-pocetak
    int currentPlayerBrojPoena;                 //*
    public int currentPlayerPreostaloVreme;     //*
    /// <summary>
    /// Set to UKUPNO_VREME_IGRANJA_TIMED_MODE in PokreniLevel. In timed mode, Igraj opens the
    /// times-up panel once this reaches 0 or below.
    /// </summary>
    private float currentPlayerFloatPreostaloVreme; //*


    /// <summary>
    /// Read from character 37 of the player file. 0 means timed mode, and Igraj checks the clock
    /// only then.
    /// </summary>
    public int currentPlayerTimedRelaxedMode;                   //*

    private const float SIRINA_ZA_ISPIS_IMENA_PREDMETA = 420;    //*
    private const float PROSECNA_SIRINA_SLOVA = 22f;             //*
    private const float STANDARDNA_SIRINA_ZA_ISPIS_PREDMETA = 1; //*
    //Score-kraj 


    //----Aplicira-se-na-sve-pojedinacno---
    const float UKUPNO_VREME_ANIMIRANJA_FADE_IN = 0.25f;                        //*
    const float UKUPNO_VREME_ANIMIRANJA_FADE_IN_SKRIVENA_POZADINA = 0.25f;      //*
    const float TOTAL_TIME_OF_ANIMATION = 0.25f;                                //*
        float timeOfAnimationFadeIn;                                            //*
    /// <summary>
    /// Reset to 0 before the hidden background opens (state 11) or closes (state 13).
    /// PromeniZumiranje sets it to 1 before calling SkrivenaPozadinaUvecavaj when leaving hidden
    /// zoom.
    /// </summary>
    float timeOfAnimationFadeInSkrivenaPozadina;                                //*
    //--------------------------------------


    
    //***2018*** PRIMENJEN NA SVE KOJI SU OKARAKTERISANI SA ***2018
    const float UKUPNO_VREME_ANIMACIJE_FADE_IN_TABLE_SA_NATPISOM = 0.3f;        //***2018
    //***2018***--------------------


    //---------------------------------------
    const int UKUPAN_BROJ_SRCA = 3;                                     //*
    const int UKUPAN_BROJ_SIDRA = 3;                                    //*
    const int UKUPAN_BROJ_ZIVOTINJA = 9;                                //*
    const int UKUPAN_BROJ_BRODOVA = 3;                                   //*



    /// <summary>
    /// These counters are shown as n/total: items in ispisPreostalogBrojaPredmeta[2], hearts in [0]
    /// and anchors in [3]. ZavrsiLevel grants the heart and anchor stars only at 3 of 3, and
    /// SacuvajProgres stores the heart and anchor results.
    /// </summary>
    int brojNadjenihPredmetaUOvomLevelu;                                 //*
    int brojNadjenihSrcaUOvomLevelu;                                     //*
    int brojAnimiranihZivotinjaUOvomLevelu;                              //*
    /// <summary>
    /// Read before it is incremented to pick the next prikazSidraZaBrodove entry, so anchors light
    /// entries 0, 1 and 2 in the order they are found.
    /// </summary>
    int brojNadjenihSidraUOvomLevelu;                                    //*

    //***2018*** ZIVOTINJE I BRODOVI  
    const float ZIVOTINJA_KOORDINATA_X = -735;                          //*
    const float ZIVOTINJA_KOORDINATA_Y = -500;                          //*
    const float ALBUM_ZIVOTINJA_KOORDINATA_X = -735;					 //*
    const float ALBUM_ZIVOTINJA_KOORDINATA_Y = -493;					 //*

    const float BROD_KOORDINATA_X = 735;                                 //*
    const float BROD_KOORDINATA_Y = -500;                                //*
    const float ALBUM_BROD_KOORDINATA_X = 734;							 //*
    const float ALBUM_BROD_KOORDINATA_Y = -492;                          //*
    //***2018***--------------------



    //************SRCA-I-SIDRA******************
    const float BRZINA_POMERANJA_POENA_SRCE_SIDRO = 1200;                 //*
    const int MAX_BROJ_ZVEZDICA_PO_POENU_SRCE_SIDRO = 100;                //*
    const float MIN_SCALE_ZVEZDICA_POEN_SRCE_SIDRO = 0.3f;                //*
    const float MAX_SCALE_ZVEZDICA_POEN_SRCE_SIDRO = 0.6f;                //*
    //************SRCA-I-SIDRA******************

    //**********ZIVOTINJA***********
    const float UKUPNO_VREME_ANIMIRANJA_ZIVOTINJA_1 = 0.3f;             	 //*
    const float UKUPNO_VREME_ANIMIRANJA_ZIVOTINJA_2 = 2;                 	 //*
    const float UKUPNO_VREME_ANIMIRANJA_ZIVOTINJA_3 = 0.3f;              	 //*

    bool animacija1BrodovaUToku;										     //*
    bool animacija2BrodovaUToku;										     //*
    bool animacija3BrodovaUToku;											 //*
    bool otpoceloAnimiranjeBroda;											 //*
    //**********ZIVOTINJA***********


    //**********BRODOVA***********
    const float UKUPNO_VREME_ANIMIRANJA_BRODOVA_1 = 0.3f;  		            //*
    const float UKUPNO_VREME_ANIMIRANJA_BRODOVA_2 = 2;                      //*
    const float UKUPNO_VREME_ANIMIRANJA_BRODOVA_3 = 0.3f;                   //*
    float timeOfAnimation1Brodova;										    //*
    float timeOfAnimation2Brodova;										    //*
    float timeOfAnimation3Brodova;										    //*
    //**********BRODOVA***********






    const int SCORE_VELICINA_FONTA = 40;                                     //*
    const int TIME_VELICINA_FONTA = 40;                                     //*

    const int SCORE_TEXT_POMERAJ_X = 190;                                    //*
    const int SCORE_TEXT_POMERAJ_Y = 53;                                    //*

    const int TIME_TEXT_POMERAJ_X = 110;                                    //*
    const int TIME_TEXT_POMERAJ_Y = 53;                                    //*

    const float BRZINA_POMERANJA_POENA = 1200;                              //*

    const float UKUPNO_VREME_ANIMIRANJA_SCORE = 0.5f;                        //*

    const int MAX_BROJ_ZVEZDICA_PO_POENU = 100;                              //*

    const float MIN_SCALE_ZVEZDICA_POEN = 0.3f;                             //*
    const float MAX_SCALE_ZVEZDICA_POEN = 0.6f;                             //*

public bool animiranjePoena;                                            //*
    public bool animiranjeScore;                                            //*
    public bool animiranjeZvezdicaPoen;                                     //*
    const float VREME_ANIMIRANJA_ZVEZDICA_POEN = 2;                         //*

    const float MINIMALNA_VREDNOST_PAUZA_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN = 0.003f; //*
    const float DELTA_TIME_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN = 0.03f;          //*
    const float DELTA_POZICIJA_X_U_ODNOSU_NA_POENZVEZDICA_POEN = 20;        //*
    const float DELTA_POZICIJA_Y_U_ODNOSU_NA_POENZVEZDICA_POEN = 20;        //*
    const float BRZINA_PADANA_ZVEZDICA_POEN = 10;                           //*

    float timeOfAnimationScore;
    //*******---Glavne-promenljive-kraj-------**********

    //##########################################################################################################
    //##########################################################################################################
    //##########################################################################################################


    //********Variables-for-Hint-pocetak***********	
    public GameObject slikaZaHint;                //*
    public UnityEngine.UI.Button buttonZaHint;     	//*
    public UnityEngine.UI.ColorBlock theColor;	//*
    public GameObject[] mustraHint;               //*
    GameObject hintHint;                          //*
    const int BROJ_ZVEZDICA_ZA_HINT = 8;          //*
    const float KASNJENJE_ZVEZDICE = 0.12f;       //*
    const float POLUPRECNIK_KRUGA_ROTACIJE_ZVEZDICA_ZA_HINT = 50; //*

/// <summary>
/// NadjenPredmet ends the running hint when the found item has this index.
/// </summary>
public int redniBrojPredmetaNaKojiPokazujeHint;                 //*
    public float trenutnoVremePunjenjaHint;                        //*

    float pocetnaPozicijaXHint, pocetnaPozicijaYHint, krajnjaPozicijaXHint, krajnjaPozicijaYHint;   //*
    float timeOfAnimationHintTotal;                                //*
    /// <summary>
    /// Set by Pritisni right after PostaviPocenteVrednostiZaHint, when the hint button code 101
    /// arrives.
    /// </summary>
    public bool hintUToku;                                         //*

    const float UKUPNO_VREME_ANIMACIJE_HINT1 = 2;                //*
    const float UKUPNO_VREME_ANIMACIJE_HINT2 = 5;               //*
    const float VREME_OKRETANJA_ZVEZDICE_HINT2 = 0.38f;          //*
    const float UKUPNO_VREME_ANIMACIJE_HINT3 = 7;               //*



public bool animiranjeNadjenogPredmeta;                 //*
    //********Variables-for-Hint-kraj*************

    
   
    //********Variables-for-ZOOM-pocetak***********
    const float UKUPNO_VREME_ANIMACIJE_ZOOM_IN = 0.5f;  //*
    /// <summary>
    /// PromeniZumiranje reads any zoom value above 1 as zoomed and switches back; otherwise it sets
    /// the value to 2. Uvecaj always applies that same factor as scale, so the coordinates given to
    /// Uvecaj must already be the enlarged ones.
    /// </summary>
    const float MIN_ZUMIRANJE = 1;                      //*
    const float MAX_ZUMIRANJE = 2;                      //*
    const float MAX_UDALJENOST_OD_IVICE_X_OSE_HINT_JURI_EKRAN = 150; //*
    const float MAX_UDALJENOST_OD_IVICE_Y_OSE_HINT_JURI_EKRAN = 150; //*
    const float MAX_POMERAJ_JURENJA_HINTA = 1000; //*

	
    float timeOfAnimationZoomIn;                        //*
    public bool zumiranjeUkljuceno;                     //*
    public bool zumiranjeUkljucenoSkrivenaLokacija;     //*

	public bool zumiranjeUkljucenoSkriveneLokacije;

    float pozadinaCentarXOsaUvecan, pozadinaCentarYOsaUvecan;                   //*
    float skrivenaPozadinaCentarXOsaUvecan, skrivenaPozadinaCentarYOsaUvecan;   //*

    float mousePosX, mousePosY,oldMousePosX, oldMousePosY, deltaMousePosX, deltaMousePosY; //*

    float maxRastojanjeOdCentraEkranaDoObjektaNaKojiPokazujeHintXOsa, maxRastojanjeOdCentraEkranaDoObjektaNaKojiPokazujeHintYOsa; //*

    //********Variables-for-ZOOM-kraj***********

   
    //**Variables-for-leaveCurrentLevel**
    const float LEAVE_CURRENT_LEVEL_POZADINA_KOORDINATA_X = 0;    //*
    const float LEAVE_CURRENT_LEVEL_POZADINA_KOORDINATA_Y = 0;    //*
    const float LEAVE_CURRENT_LEVEL_YES_KOORDINATA_X = -135;       //*
    const float LEAVE_CURRENT_LEVEL_YES_KOORDINATA_Y = -160;      //*
    const float LEAVE_CURRENT_LEVEL_NO_KOORDINATA_X = 135;         //*
    const float LEAVE_CURRENT_LEVEL_NO_KOORDINATA_Y = -160;       //*
    const float LEAVE_CURRENT_LEVEL_MENI_NASLOV_KOORDINATA_X = 0; //*
    const float LEAVE_CURRENT_LEVEL_MENI_NASLOV_KOORDINATA_Y = 150; //*
    const float LEAVE_CURRENT_LEVEL_MENI_PRVI_RED_KOORDINATA_X=0;   //*
    const float LEAVE_CURRENT_LEVEL_MENI_PRVI_RED_KOORDINATA_Y=30; //*
    const float LEAVE_CURRENT_LEVEL_MENI_DRUGI_RED_KOORDINATA_X = 0;  //*
    const float LEAVE_CURRENT_LEVEL_MENI_DRUGI_RED_KOORDINATA_Y = -30;//*
    
    const float UKUPNO_VREME_TRAJANJA_ANIMACIJE_LEAVE_CURRENT_LEVEL = 0.25f;  //*
    float timeOfAnimationLeaveCurrentLevel;                                 //*
    /// <summary>
    /// Leave dialog pieces. For code 109, Pritisni starts the dialog through
    /// AktivirajLeaveCurrentLevel and ZatamniLeaveCurrentLevel, and Update fades it in and out in
    /// states 2 to 5.
    /// </summary>
    GameObject leaveCurrentLevelPozadina;                                   //*
    GameObject leaveCurrentLevelPozadinaSkrivenaLokacija;                   //*
    GameObject leaveCurrentLevelYes;  //*
    GameObject leaveCurrentLevelYesSkrivenaLokacija;                        //*	
    GameObject leaveCurrentLevelNo;   //*
    GameObject leaveCurrentLevelNoSkrivenaLokacija;                         //*	
    //************************************
    
    //**Variables-for-timesUp**
    const float TIMES_UP_POZADINA_KOORDINATA_X = 0;    //*
    const float TIMES_UP_POZADINA_KOORDINATA_Y = 0;    //*
    const float TIMES_UP_TRY_AGAIN_KOORDINATA_X = 0;     //*
    const float TIMES_UP_TRY_AGAIN_KOORDINATA_Y = -190;  //*
    const float TIMES_UP_MENI_NASLOV_KOORDINATA_X = 0;  //*
    const float TIMES_UP_MENI_NASLOV_KOORDINATA_Y = 200; //*
    /// <summary>
    /// Igraj uses only the title y (200) and this first-row y (120). Every non-title row of
    /// textUMeniju goes to y 120, and rows past the two strings are blank.
    /// </summary>
    const float TIMES_UP_MENI_PRVI_RED_KOORDINATA_X=0;   //*
    const float TIMES_UP_MENI_PRVI_RED_KOORDINATA_Y=120; //*
    const float TIMES_UP_MENI_DRUGI_RED_KOORDINATA_X=0;  //*
    const float TIMES_UP_MENI_DRUGI_RED_KOORDINATA_Y=60; //*
    const float TIMES_UP_MENI_TRECI_RED_KOORDINATA_X=0;   //*
    const float TIMES_UP_MENI_TRECI_RED_KOORDINATA_Y=-20; //*
    const float TIMES_UP_MENI_CETVRTI_RED_KOORDINATA_X=0;   //*
    const float TIMES_UP_MENI_CETVRTI_RED_KOORDINATA_Y=-80; //*
    
    const float UKUPNO_VREME_TRAJANJA_ANIMACIJE_TIMES_UP = 0.25f;             //*
    float timeOfAnimationTimesUp;                                           //*
    /// <summary>
    /// Activated in Igraj when time runs out. Update fades them in (state 14) and then waits on Try
    /// again (state 15).
    /// </summary>
    GameObject timesUpPozadina;                                             //*
    GameObject timesUpPozadinaSkrivenaLokacija;                             //*
    GameObject timesUpTryAgain;                                             //*
    GameObject timesUpTryAgainSkrivenaLokacija;                             //*
    //**********************

    //**Variables-for-LevelFinished**
    const float LEVEL_FINISHED_POZADINA_KOORDINATA_X = 0;   //*
    const float LEVEL_FINISHED_POZADINA_KOORDINATA_Y = 0;   //*
    const float LEVEL_FINISHED_CONTINUE_KOORDINATA_X = 0;     //*
    const float LEVEL_FINISHED_CONTINUE_KOORDINATA_Y = -200;  //*  
    const float LEVEL_FINISHED_NASLOV_KOORDINATA_X = 0;       //*
    const float LEVEL_FINISHED_NASLOV_KOORDINATA_Y = 210;     //*

    const float LEVEL_FINISHED_PRVI_RED_KOORDINATA_X = -210;  //*
    const float LEVEL_FINISHED_PRVI_RED_KOORDINATA_Y = 125;   //*

    const float LEVEL_FINISHED_DRUGI_RED_KOORDINATA_X = -460; //*
    const float LEVEL_FINISHED_DRUGI_RED_KOORDINATA_Y = 65;   //*
    const float LEVEL_FINISHED_TRECI_RED_KOORDINATA_X = 460;  //*
    const float LEVEL_FINISHED_TRECI_RED_KOORDINATA_Y = 65;   //*

    const float LEVEL_FINISHED_CETVRTI_RED_KOORDINATA_X = -460;  //*
    const float LEVEL_FINISHED_CETVRTI_RED_KOORDINATA_Y = 5;     //*
    const float LEVEL_FINISHED_PETI_RED_KOORDINATA_X = 460;      //*
    const float LEVEL_FINISHED_PETI_RED_KOORDINATA_Y = 5;        //*

    const float LEVEL_FINISHED_ZVEZDICA_PREDMETI_KOORDINATA_X = -100; //*
    const float LEVEL_FINISHED_ZVEZDICA_PREDMETI_KOORDINATA_Y = -75;  //*
    const float LEVEL_FINISHED_ZVEZDICA_SRCE_KOORDINATA_X = 0;       //*
    const float LEVEL_FINISHED_ZVEZDICA_SRCE_KOORDINATA_Y = -75;      //*
    const float LEVEL_FINISHED_ZVEZDICA_SIDRO_KOORDINATA_X = 100;     //*
    const float LEVEL_FINISHED_ZVEZDICA_SIDRO_KOORDINATA_Y = -75;     //**
    const float UKUPNO_VREME_TRAJANJA_ANIMACIJE_LEVEL_FINISHED = 0.25f;       //*
    float timeOfAnimationLevelFinished;                                 //*
    /// <summary>
    /// ZavrsiLevel activates the background, Continue, all three ghost stars and the items star.
    /// The heart and anchor stars appear only for a full 3 of 3.
    /// </summary>
    GameObject levelFinishedPozadina;                                         //*
    GameObject levelFinishedZvezdicaPredmetiGhost;                      //*
    GameObject levelFinishedZvezdicaSrceGhost;                          //*
    GameObject levelFinishedZvezdicaSidroGhost;                         //*
    GameObject levelFinishedZvezdicaPredmeti;                           //*
    GameObject levelFinishedZvezdicaSrce;                               //*
    GameObject levelFinishedZvezdicaSidro;                              //*
    /// <summary>
    /// Case 20 of Update waits for a press on this object.
    /// </summary>
    GameObject levelFinishedContinue;                                   //*


    // EDITOR
    //def pozicija Strelice      					                  //*
    const float WATCH_OUT_POZADINA_KOORDINATA_X = 687; //*
    const float WATCH_OUT_POZADINA_KOORDINATA_Y = 50;  //*
    const float WATCH_OUT_OK_KOORDINATA_X = 687;       //*
    const float WATCH_OUT_OK_KOORDINATA_Y = -140;      //*
    const float WATCH_OUT_STRELICA_KOORDINATA_X = 697; //*
    const float WATCH_OUT_STRELICA_KOORDINATA_Y = 420; //*
    const float WATCH_OUT_BRZINA_STRELICE = 10;        //*
    const float AMPLITUDA_STRELICE = 20;               //*
    float trenutnaPozicijaXWatchOutStrelica, trenutnaPozicijaYWatchOutStrelica; //*
    float timeOfAnimationStrelica;

    const float WATCH_OUT_NASLOV_KOORDINATA_X = 687;  //*
    const float WATCH_OUT_NASLOV_KOORDINATA_Y = 240;  //*

    const float WATCH_OUT_PRVI_RED_KOORDINATA_X = 687;//*
    const float WATCH_OUT_PRVI_RED_KOORDINATA_Y = 160;//*
    const float WATCH_OUT_DRUGI_RED_KOORDINATA_X = 687;//*
    const float WATCH_OUT_DRUGI_RED_KOORDINATA_Y = 100;//*
    const float WATCH_OUT_TRECI_RED_KOORDINATA_X = 687;//*
    const float WATCH_OUT_TRECI_RED_KOORDINATA_Y = 40; //*
    const float WATCH_OUT_CETVRTI_RED_KOORDINATA_X = 687;//*
    const float WATCH_OUT_CETVRTI_RED_KOORDINATA_Y = -20;//*


    const float UKUPNO_VREME_TRAJANJA_ANIMACIJE_WATCH_OUT = 0.25f; //*
    float timeOfAnimationWatchOut;                                 //*


    GameObject watchOutPozadina;                                   //*
    GameObject watchOutPozadinaSkrivenaLokacija;                   //*
    GameObject watchOutOK;                                         //*
    GameObject watchOutOKSkrivenaLokacija;                         //*
    GameObject watchOutStrelica;                                   //*
    GameObject watchOutStrelicaSkrivenaLokacija;                   //*
    public bool watchOutJeAktiviran;                  //*

    const float RELAXED_MODE_POZADINA_KOORDINATA_X = 597;  //*
    const float RELAXED_MODE_POZADINA_KOORDINATA_Y = 50;   //*
    const float RELAXED_MODE_OK_KOORDINATA_X = 597;        //*
    const float RELAXED_MODE_OK_KOORDINATA_Y = -210;       //*
    const float RELAXED_MODE_TOGLE_KOORDINATA_X = 487;     //*
    const float RELAXED_MODE_TOGLE_KOORDINATA_Y = -120;    //*
    const float RELAXED_MODE_NASLOV_KOORDINATA_X = 597;    //*
    const float RELAXED_MODE_NASLOV_KOORDINATA_Y = 290;    //*

    const float RELAXED_MODE_PRVI_RED_KOORDINATA_X = 597;  //*
    const float RELAXED_MODE_PRVI_RED_KOORDINATA_Y = 200;  //*
    const float RELAXED_MODE_DRUGI_RED_KOORDINATA_X = 597; //*
    const float RELAXED_MODE_DRUGI_RED_KOORDINATA_Y = 140;//*
    const float RELAXED_MODE_TRECI_RED_KOORDINATA_X = 597;// *
    const float RELAXED_MODE_TRECI_RED_KOORDINATA_Y = 60; //*
    const float RELAXED_MODE_CETVRTI_RED_KOORDINATA_X = 597;//*
    const float RELAXED_MODE_CETVRTI_RED_KOORDINATA_Y = 0;  //*
    //***2018***
    const float RELAXED_MODE_PETI_RED_KOORDINATA_X = 657;  //*
    const float RELAXED_MODE_PETI_RED_KOORDINATA_Y = -80;  //*
    //***2018***

    const float UKUPNO_VREME_TRAJANJA_ANIMACIJE_RELAXED_MODE = 0.25f;   //*
    float timeOfAnimationRelaxedMode;                               //*
    GameObject relaxedModePozadina;                                 //*
    GameObject relaxedModePozadinaSkrivenaLokacija;                 //*
    GameObject relaxedModeOK;                                       //*
    GameObject relaxedModeOKSkrivenaLokacija;                       //*
    GameObject relaxedModeToggleSkrivenaLokacija;                   //*
    //----------

    //**Variables-for-LevelCompleted-podaci-o-dobijenim-poenima-kao-zvezdice****    

    //------------------------------------------------------
    const float LEVEL_COMPLETED_KOORDINATA_X = 130;              //*
    const float LEVEL_COMPLETED_KOORDINATA_Y = 125;              //*
    const float TEXT_LEVEL_COMPLETED_POINTS_KOORDINATA_X = 205;  //*
    const float TEXT_LEVEL_COMPLETED_POINTS_KOORDINATA_Y = 125;  //*

    const float ZVEZDICA1_KOORDINATA_X = -200; //*
    const float ZVEZDICA1_KOORDINATA_Y = 250;  //*
    const float ZVEZDICA2_KOORDINATA_X = -200; //*	UVEK KAD SE MENJA JEDNA MENJA SE DVE DRUGE I TO ZA TRI OD OVIH KOORDINATA
    const float ZVEZDICA2_KOORDINATA_Y = 250;  //*
    const float ZVEZDICA3_KOORDINATA_X = -200; //*
    const float ZVEZDICA3_KOORDINATA_Y = 250;  //*

    const float TEXT_LEVEL_COMPLETED_TEXT_POINTS_KOORDINATA_X = -200;  //*
    const float TEXT_LEVEL_COMPLETED_TEXT_POINTS_KOORDINATA_Y = 125;   //*

    const float TEXT_LEVEL_COMPLETED_BROJ_NADJENIH_SRCA_TEXT_KOORDINATA_X = -200;  //*
    const float TEXT_LEVEL_COMPLETED_BROJ_NADJENIH_SRCA_TEXT_KOORDINATA_Y = 65;   //*
    const float TEXT_LEVEL_COMPLETED_BROJ_NADJENIH_SRCA_BROJ_KOORDINATA_X = 255;  //*
    const float TEXT_LEVEL_COMPLETED_BROJ_NADJENIH_SRCA_BROJ_KOORDINATA_Y = 65;   //*

    const float TEXT_LEVEL_COMPLETED_BROJ_NADJENIH_SIDRA_TEXT_KOORDINATA_X = -200;  //*
    const float TEXT_LEVEL_COMPLETED_BROJ_NADJENIH_SIDRA_TEXT_KOORDINATA_Y = 5;   //*
    const float TEXT_LEVEL_COMPLETED_BROJ_NADJENIH_SIDRA_BROJ_KOORDINATA_X = 255;  //*
    const float TEXT_LEVEL_COMPLETED_BROJ_NADJENIH_SIDRA_BROJ_KOORDINATA_Y = 5;   //*


    const float MINIMALNA_ALPHA_ZVEZDICE_SCORE_TIME = 0.5f;                     //*
    const float AMPLITUDA_PUTANJE_ZVEZDICE_SCORE_TIME = 500;                    //*
    const float UKUPNO_VREME_ANIMIRANJA_JEDNE_ZVEZDICE_SCORE_TIME = 1.5f;       //*
    const float VREME_IZMEDJU_SUSEDNIH_ZVEZDICA = 0.1f;                         //*
    const int BROJ_POENA_ZA_JEDNU_SEKUNDU = 1;                                  //*
    const int BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU = 4000;                  //*
    const int VREME_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU = 400;                        //*

    const float UVECANJE_ZVEZDICE123 = 1.1f;                                    //*  
    const float MIN_ALPHA_ZVEZDICE123 = 0.5f;                                   //*
    const float UKUPNO_VREME_ANIMIRANJA_ZVEZDICA123 = 0.5f;                     //*
    const float UKUPNO_VREME_ANIMIRANJA_PRIKAZA_BROJA_NADJENIH_PREDMETA_TEXT_SRCE_SIDRO = 1;  //*
    const float UKUPNO_VREME_ANIMIRANJA_PRIKAZA_BROJA_NADJENIH_PREDMETA_BROJ_SRCE_SIDRO = 0.5f;  //*
    const float UKUPNO_VREME_ANIMIRANJA_PRIKAZA_BROJA_OSVOJENIH_ZVEZDICA = 0.5f;                //*

    int brojPoenaIgracaLevelCompleted;                                                  //*
    int brojPoenaIgracaLevelCompletedIzTimedMode;                                       //*
    int brojPoenaIgracaLevelCompletedIzRelaxedMode;                                     //*
    int ukupanPrebaceniBrojPoena;                                                       //*
    int brojPoenaKojiSePrikazujuUScore;                                                 //*
    int vremeKojeSePrikazujeUTime;                                                      //*
    int brojPoenaIgracaIzScore;                                                         //*
    int brojPoenaIgracaIzTime;                                                          //*

    //--  
    const float MIN_PROTEKLO_VREME_ZA_NOVU_FRAME_OBRADU_PREBACIVANJA_POENA = 0.01f;     //*
    float ukupnoProtekloVremeOdPrethodnogPrebacivanjaPoena;                             //*

    //--
    int indexPoslednjeIspusteneZvezdiceScore;                                           //*
    int indexPoslednjeIspusteneZvezdiceTime;                                            //*
    bool animiranjeUTokuIzScore;                                                        //*
    bool animiranjeUTokuIzTime;                                                         //*

    //--
    float timeOfAnimationPrikazBrojaNadjenihSrcaTextToZero;                             //*
    float timeOfAnimationPrikazBrojaNadjenihSrcaBrojToZero;                             //*
    float timeOfAnimationPrikazBrojaNadjenihSidraTextToZero;                            //*
    float timeOfAnimationPrikazBrojaNadjenihSidraBrojToZero;                            //*
    float timeOfAnimationPrikazBrojaOsvojenihZvezdicaToZero;                            //*

    bool cekamoPrikazPoena;                                                             //*
    float preostaloVremeDoIzpustanjaSledeceZvezdiceTime;                                //*
    //**Variables-for-LevelCompleted-podaci-o-dobijenim-poenima-kao-zvezdice****



    //**********************************ZVEZDICE-PODACI-END-************************    

    //A [1] - Zvezdice-score
    const int MAX_BROJ_ZVEZDICA_IZ_SCORE_LEVEL_COMPLETED = 300;             //*
    const float POCETNA_POZICIJA_ZVEZDICE_IZ_SCORE_KOORDINATA_X = -697;     //*
    const float POCETNA_POZICIJA_ZVEZDICE_IZ_SCORE_KOORDINATA_Y = 544;      //*

    //B [1] - Zvezdice-time
    const int MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED = 1000;             //*
    const float POCETNA_POZICIJA_ZVEZDICE_IZ_TIME_KOORDINATA_X = 697;       //*
    const float POCETNA_POZICIJA_ZVEZDICE_IZ_TIME_KOORDINATA_Y = 544;       //*

    //C [1]  - Zvezdice-time-muzika
    const int MAX_BROJ_FREJMOVA_ZA_CEKANJE = 20000;                         //*
    int indexZaCekanje;                                                     //*
    //**********************************ZVEZDICE-PODACI-END-************************    

    //**Variables-for-klikUPrazno**
    const float UKUPNO_VREME_ANIMACIJE_KLIK_U_PRAZNO = 0.4f;                    //*
    const float POCETNA_VELICINA_KLIK_U_PRAZNO = 0;                             //*
    const float POCETNA_ALPHA_KLIK_U_PRAZNO = 0;                                //*



    float klikUPraznoKoordinataX, klikUPraznoKoordinataY, klikUPraznoSkriveneLokacijeKoordinataX, klikUPraznoSkriveneLokacijeKoordinataY;     //*
    float timeOfAnimationKlikUPrazno;                                           //*
    bool animacijaUTokuKlikUPrazno;                                             //*
    GameObject klikUPrazno;                                                     //*
    GameObject klikUPraznoSkriveneLokacije;                                     //*
    //*************************************




    //Prototypes-za-mustre-for-high-level-processing-pocetak****
    public GameObject mustraPozadina;                //*
    public GameObject mustraPodlogaZaHint;           //*
    public GameObject mustraPodlogaZaImenaPredmeta;  //*
    public GameObject[] mustraPortDoSkrivenePozadine;  //*
    public GameObject mustraZvezdiceZaPortDoSkrivenePozadine; //*
    public GameObject mustraSkrivenaPozadina;        //*
    public GameObject mustraOkvirSkrivenePozadine;   //*
    public GameObject[] mustraZoomIn;                //*
    public GameObject[] mustraBackToMainMenu;        //*
    public GameObject[] mustraAlbumZivotinja;        //*
    public GameObject[] mustraAlbumBrodova;          //*
    public GameObject[] mustraPredmeti;              //*
    public GameObject[] mustraPredmetiCeli;          //*
    public GameObject mustraPodlogaZaPrikazPredmeta; //*
    public GameObject mustraZvezdicaZaHint;          //*
    public GameObject mustraScore;                   //*
    public GameObject mustraTime;                    //*
    public GameObject mustraKrugZaVaranje;           //*
    //***2018***
    public GameObject mustraKrugZaVaranjeSrce;        //*
    public GameObject mustraKrugZaVaranjeSidro;       //*
    //***2018***
    public GameObject[] mustraPrikazPoena;           //*      
    public GameObject mustraZvezdicaPoen;            //*
    //***2018***
    public GameObject[] mustraSrce;                  //*
    public GameObject[] mustraSrceCelo;              //*
    public GameObject[] mustraSidro;                 //*
    public GameObject[] mustraSidroCelo;             //*
    public GameObject[] mustraPrikazSidraZaBrodove;  //*
    public GameObject[] mustraZivotinje;             //*
    public GameObject[] mustraBrodovi;               //*
	//***2018***
    public GameObject mustraLeaveCurrentLevelPozadina;  //* 
    public GameObject[] mustraLeaveCurrentLevelYes; //*
    public GameObject[] mustraLeaveCurrentLevelNo;  //*
    public GameObject mustraTimesUpPozadina;            //*
    public GameObject[] mustraTimesUpTryAgain;    //*
    public GameObject mustraLevelFinishedPozadina;      //*
    public GameObject[] mustraLevelFinishedContinue;//*
    public GameObject[] mustraLevelFinishedZvezdica; //*
    public GameObject mustraWatchOutPozadina;           //*
    public GameObject[] mustraWatchOutOK;         //*
    public GameObject mustraWatchOutStrelica;           //*
    public GameObject mustraRelaxedModePozadina;        //*
    public GameObject[] mustraRelaxedModeOK;      //*
    public GameObject[] mustraRelaxedModeToggleSkrivenaLokacija;  //*
    public GameObject mustraZvezdicaScore;              //*
    public GameObject mustraZvezdicaTime;               //*
    public GameObject mustraKlikUPrazno;                //*
    //Prototypes-za-mustre-for-high-level-processing-krај****
    //---------------------------


    //....LEVEL-TIMED-RELAXED-MODE-TOGGLE.....
    public GameObject slikaZaLevelTimedRelaxedMode;                                 //*  
	public UnityEngine.UI.Toggle levelTimedRelaxedModeToggle;                              //*
	public LevelTimedRelaxedModeScript levelTimedRelaxedModeScript;					//*
	











    //***2018*** REAMLAVIANJE!!! NOVA SLIKA !!!
    //***2018*** ZBOG NOVOG NACINA APLIKOVANJA SLIKE SA NATPISOM TYPE FIRST ARTER       
    public GameObject levelFinishedSlikaZaPrikazSlike;
    public Text levelFinishedIspisTextaYouGotAPicture;

    const float LEVEL_FINISHED_DOBIJENA_SLIKA_OK_KOORDINATA_X = 307;  //*
    const float LEVEL_FINISHED_DOBIJENA_SLIKA_OK_KOORDINATA_Y = -178;  //*   

    const float LEVEL_FINISHED_DOBIJENA_SLIKA_TEXT_KOORDINATA_X = -332;  //*
    const float LEVEL_FINISHED_DOBIJENA_SLIKA_TEXT_KOORDINATA_Y = -178;  //*  


    const float UKUPNO_VREME_ANIMACIJE_LEVEL_FINISHED_DOBIJENA_SLIKA_ZOOM_IN_OUT = 0.3f; //*
    float timeOfAnimationLevelFinishedDobijenaSlika;                                 //*
    public GameObject[] mustraLevelFinishedDobijenaSlikaPozadina;
    /// <summary>
    /// Index 0 holds the normal sprite and index 1 the hovered one. MouseOverDobijenaSlikaOK copies
    /// one of them onto levelFinishedDobijenaSlikaOK.
    /// </summary>
    public GameObject[] mustraLevelFinishedDobijenaSlikaOK;
    GameObject levelFinishedDobijenaSlikaPozadina;
    /// <summary>
    /// Case 21 of Update leaves the level when this is pressed.
    /// </summary>
    GameObject levelFinishedDobijenaSlikaOK;

    //...PP.....Pretpostavka na letece gugice na kraju leveta
    bool ppAnimacijaUTokuBarJedneZvezdiceSkrivenePozadine;   //**


    const float PP_VREME_NAKON_KOGA_POKAZUJEMO_SKRIVENU_POZADINU = 20;  //**
    const float PP_VREME_CEKANJA_DO_NAREDNE_ZVEZDICE = 0.02f;           //**
    const int PP_BROJ_ZVEZDICA_KOJE_ISPUSTAMO = 10;                     //**
    float ppProtekloVremeOdPocetkaPrethodnogPrikazivanjaSkrivenePozadine;    //**
    //...PP....


    const float MAX_OSVETLJENJE = 1;                      //*
    const float MIN_OSVETLJENJE = 0;                      //*

    const float SIRINA_ZA_ISPIS_IMENA_ZIVOTINJE = 330;     //*
    const float PROSECNA_SIRINA_SLOVA_ZIVOTINJE = 20f;     //*
    const float UKUPNO_VREME_ANIMIRANJA_FADE_IN_ZIVOTONJA = 0.25f; //*
    /// <summary>
    /// UKUPAN_BROJ_NIVOA (120) is twice this.
    /// </summary>
    const int UKUPAN_BROJ_LEVELA_U_MAPI = 60;              //*

    //Pozicija strelica
    const int ZIVOTINJE_STRELICA_PREVIOUS_POZICIJA_X = -870;  //*
    const int ZIVOTINJE_STRELICA_PREVIOUS_POZICIJA_Y = 0;     //*
    const int ZIVOTINJE_STRELICA_NEXT_POZICIJA_X = 870;       //*
    const int ZIVOTINJE_STRELICA_NEXT_POZICIJA_Y = 0;         //*
    const int ZIVOTINJE_BACK_POZICIJA_X = -5;                 //*
    const int ZIVOTINJE_BACK_POZICIJA_Y = -500;
    /// <summary>
    /// Equals BROJ_ZIVOTINJA_PO_STRANICI × BROJ_LISTOVA_ZIVOTINJA (18 × 10).
    /// </summary>
    const int UKUPAN_BROJ_SVIH_ZIVOTINJA = 180;               //*
    const int BROJ_ZIVOTINJA_PO_STRANICI = 18;                //*
    const int BROJ_LISTOVA_ZIVOTINJA = 10;                    //*
    const int POMERAJ_IMENA_ZIVOTINJE_X = 0;                  //*
    const int POMERAJ_IMENA_ZIVOTINJE_Y = -140;               //*

    const float UVECANJE_ZIVOTINJE = 1.0f;                     //*


    //Prototype-for-mustra-prikaza-zivotinje
    public GameObject mustraPodlogaZaPrikazZivotinja;
    public GameObject[] mustraZivotinjeStrelicaPrevious;
    public GameObject[] mustraZivotinjeStrelicaNext;
    public GameObject[] mustraZivotinjeBack;
    public GameObject[] mustraZivotinjeAlbum;
    public GameObject[] mustraZivotinjeAlbumSilueta;


    //Game-Objects-for-mustra-prikaza-zivotinja
    GameObject podlogaZaPrikazZivotinja;
    GameObject zivotinjeStrelicaPrevious;
    GameObject zivotinjeStrelicaNext;
    GameObject zivotinjeBack;
    public GameObject slikaZaIspisImenaZivotinja;


    //--Koordinate-za-pojedine-zivotinje--
    const int POZ_X_Z0 = -700;       //*
    const int POZ_Y_Z0 = 340;        //*    
    const int POZ_X_Z1 = -450;       //*
    const int POZ_Y_Z1 = 340;        //*    
    const int POZ_X_Z2 = -200;       //*
    const int POZ_Y_Z2 = 340;        //*    
    const int POZ_X_Z3 = -700;       //*
    const int POZ_Y_Z3 = 40;         //*
    const int POZ_X_Z4 = -450;       //*
    const int POZ_Y_Z4 = 40;         //*
    const int POZ_X_Z5 = -200;       //*
    const int POZ_Y_Z5 = 40;         //*
    const int POZ_X_Z6 = -700;       //*
    const int POZ_Y_Z6 = -260;       //*
    const int POZ_X_Z7 = -450;       //*
    const int POZ_Y_Z7 = -260;       //*
    const int POZ_X_Z8 = -200;       //*
    const int POZ_Y_Z8 = -260;       //*    
    const int POZ_X_Z9 = 190;        //*
    const int POZ_Y_Z9 = 340;        //*    
    const int POZ_X_Z10 = 440;       //*
    const int POZ_Y_Z10 = 340;       //*    
    const int POZ_X_Z11 = 690;       //*
    const int POZ_Y_Z11 = 340;       //*
    const int POZ_X_Z12 = 190;       //*
    const int POZ_Y_Z12 = 40;        //*
    const int POZ_X_Z13 = 440;       //*
    const int POZ_Y_Z13 = 40;        //*
    const int POZ_X_Z14 = 690;       //*
    const int POZ_Y_Z14 = 40;        //*
    const int POZ_X_Z15 = 190;       //*
    const int POZ_Y_Z15 = -260;      //*
    const int POZ_X_Z16 = 440;       //*
    const int POZ_Y_Z16 = -260;      //*
    const int POZ_X_Z17 = 690;       //*
    const int POZ_Y_Z17 = -260;      //**
    //---Koordinate-za-pojedine-zivotinje-kraj

    
    //--Related-to-skrolaya--
    int aktivnaStranicaZivotinje;                                     //*
    float timeOfAnimationPrikazZivotinja;                             //*
    
    



    //####################################
    const float SIRINA_ZA_ISPIS_IMENA_BRODOVA = 400;    //*
    const float PROSECNA_SIRINA_SLOVA_BRODOVA = 20f;    //*
    const float UKUPNO_VREME_ANIMIRANJA_FADE_IN_BRODOVA = 0.25f; //*
    const int BRODOVI_STRELICA_PREVIOUS_POZICIJA_X = -870;  //*
    const int BRODOVI_STRELICA_PREVIOUS_POZICIJA_Y = 0;     //*
    const int BRODOVI_STRELICA_NEXT_POZICIJA_X = 870;       //*
    const int BRODOVI_STRELICA_NEXT_POZICIJA_Y = 0;         //*
    const int BRODOVI_BACK_POZICIJA_X = -5;                 //*
    const int BRODOVI_BACK_POZICIJA_Y = -500;               //*
    /// <summary>
    /// Equals BROJ_BRODOVA_PO_STRANICI × BROJ_LISTOVA_BRODOVA (12 × 5).
    /// </summary>
    const int UKUPAN_BROJ_SVIH_BRODOVA = 60;                //*
    const int BROJ_BRODOVA_PO_STRANICI = 12;                //*
    const int BROJ_LISTOVA_BRODOVA = 5;                     //*
    const int POMERAJ_IMENA_BRODOVA_X = 0;                              //*
    const int POMERAJ_IMENA_BRODOVA_Y = -140;                             //*

    const float UVECANJE_BRODOVA = 1.0f;                               //*
    //####################################
    //Pozicija strelica - brodovi
    //Z0-Do-Z8-Leva-kolona
    //Z9-Do-Z17-Desna-kolona

    //--Koordinate-za-pojedine-zivotinje--
    const int POZ_X_B0 = -650;       //*
    const int POZ_Y_B0 = 330;        //*    
    const int POZ_X_B1 = -250;       //*
    const int POZ_Y_B1 = 330;        //*    

    const int POZ_X_B2 = -650;       //*
    const int POZ_Y_B2 = 30;         //*
    const int POZ_X_B3 = -250;       //*
    const int POZ_Y_B3 = 30;         //*

    const int POZ_X_B4 = -650;       //*
    const int POZ_Y_B4 = -270;       //*
    const int POZ_X_B5 = -250;       //*
    const int POZ_Y_B5 = -270;       //*

    const int POZ_X_B6 = 240;        //*
    const int POZ_Y_B6 = 330;        //*    
    const int POZ_X_B7 = 640;       //*
    const int POZ_Y_B7 = 330;        //*

    const int POZ_X_B8 = 240;       //*
    const int POZ_Y_B8 = 30;        //*
    const int POZ_X_B9 = 640;       //*
    const int POZ_Y_B9 = 30;        //*

    const int POZ_X_B10 = 240;       //*
    const int POZ_Y_B10 = -270;      //*
    const int POZ_X_B11 = 640;       //*
    const int POZ_Y_B11 = -270;      //*
    //----Koordinate-za-pojedine-zivotinje--kraj

    int aktivnaStranicaBrodova;                           //*
    float timeOfAnimationPrikazBrodova;                   //*
    //---------------


    //Prototype-for-mustra-prikaza-Brodova
    public GameObject mustraPodlogaZaPrikazBrodova;
    public GameObject[] mustraBrodoviStrelicaPrevious;
    public GameObject[] mustraBrodoviStrelicaNext;
    public GameObject[] mustraBrodoviBack;
    public GameObject[] mustraBrodoviAlbum;
    public GameObject[] mustraBrodoviAlbumSilueta;



    //Game-Objects-for-mustra-prikaza-zivotinja
    GameObject podlogaZaPrikazBrodova;
    GameObject brodoviStrelicaPrevious;
    GameObject brodoviStrelicaNext;
    GameObject brodoviBack;
    public GameObject slikaZaIspisImenaBrodova;





    // STANJE NIVOA: 0 nije na ekranu, 1 igra, 2-5 napustanje nivoa, 6-8 album, 11-13 skrivena pozadina, 14-15 isteklo vreme, 20 nivo zavrsen, 21 dobijena slika
    public int stanjeIgreLevel11;
    /// <summary>
    /// Chosen by Pritisni: false for code 103 and true for code 104. States 6 to 8 read it to drive
    /// either the ship album or the animal album.
    /// </summary>
    private bool prikazBrodova;

    /// <summary>
    /// Fills in missing strings, then calls InitLevel and LevelDeaktiviraj. Nothing plays until
    /// PokreniLevel moves the state to 1.
    /// </summary>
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

    /// <summary>
    /// Starts a fresh run of a level. It reads the active player and that player's mode, stops zoom
    /// and hint, clears the score and all find flags, draws and shuffles the 15 sought items,
    /// labels the first six, resets time and hint charge, and activates the level in state 1. Case
    /// 15 of Update calls it again with the same brojLevela for Try again.
    /// </summary>
    public void PokreniLevel(int brojLevela)
    {
        PostaviBrojLevelaIPreostaloVreme(brojLevela);
        // The player index comes from the MenuScript component on the object named MenuScript.
        // SacuvajProgres uses it to name the same PlayerN.text file, where N is the index plus 1.
        activePlayerIndex = GameObject.Find("MenuScript").GetComponent<MenuScript>().activePlayerIndex;
        // Subtracting '0' turns the digit into its value, for example '1' becomes 1. Any character
        // other than '0' leaves timed mode off.
        currentPlayerTimedRelaxedMode = System.IO.File.ReadAllText(Application.persistentDataPath + "/Player" + (activePlayerIndex + 1) + ".text")[37] - '0';
        // Zoom and any running hint are stopped before the score and flags are reset below.
        IskljuciZumiranje();
        NasilnoOkoncajHint();
        currentPlayerBrojPoena = 0;
        // The score text stays empty until DodajPoene fills it on the first gain.
        textScore.text = "";
        // Each flag is 0 or 1 per item. Clearing all 40 sought flags is what lets the do-while
        // below detect repeats.
        System.Array.Clear(currentPlayerDaLiSeTraziDatiPredmet, 0, UKUPAN_BROJ_PREDMETA);
        System.Array.Clear(currentPlayerDaLiJeNadjenDatiPredmet, 0, UKUPAN_BROJ_PREDMETA);
        System.Array.Clear(currentPlayerDaLiJeNadjenoDatoSrce, 0, UKUPAN_BROJ_SRCA);
        System.Array.Clear(currentPlayerDaLiJeNadjenoDatoSidro, 0, UKUPAN_BROJ_SIDRA);
        // 12 trazenih predmeta iz glavne slike i 3 iz skrivene pozadine, izmesani; prvih 6 je ispisano
        for (int k = 0; k < UKUPAN_BROJ_PREDMETA_KOJI_SE_TRAZE; k++)
        {
            int i;
            // Random.Range with int bounds excludes the upper bound, so k 0 to 11 draws from 0..29
            // and k 12 to 14 from 30..39. The loop redraws until it finds an item not yet marked,
            // and it always ends because 12 < 30 and 3 < 10.
            do i = k < UKUPAN_BROJ_PREDMETA_KOJI_SE_TRAZE_U_GLAVNOJ_SLICI ? UnityEngine.Random.Range(0, UKUPAN_BROJ_PREDMETA_KOJI_SE_NALAZE_U_GLAVNOJ_SLICI) : UnityEngine.Random.Range(UKUPAN_BROJ_PREDMETA_KOJI_SE_NALAZE_U_GLAVNOJ_SLICI, UKUPAN_BROJ_PREDMETA);
            while (currentPlayerDaLiSeTraziDatiPredmet[i] == 1);
            currentPlayerDaLiSeTraziDatiPredmet[i] = 1;
            // Inside-out shuffle: slot k takes what was in a random slot m ≤ k, and the new item
            // goes to m. For example, k = 2 and m = 0 with [a, b] gives [i, b, a]; when m equals k
            // the item simply lands at k.
            int m = UnityEngine.Random.Range(0, k + 1);
            nizIndexaDaLiSeTraziDatiPredmet[k] = nizIndexaDaLiSeTraziDatiPredmet[m];
            nizIndexaDaLiSeTraziDatiPredmet[m] = i;
        }
        // Only positions 0 to 5 get names now. Positions 6 to 14 wait in order for NadjenPredmet
        // to move them up.
        for (int k = 0; k < UKUPAN_BROJ_PREDMETA_KOJI_MOGU_DA_SE_TRAZE; k++) PostaviNatpis(k);
        currentPlayerFloatPreostaloVreme = UKUPNO_VREME_IGRANJA_TIMED_MODE;
        PostaviTrenutnoVremePunjenjaHint(false);
        LevelAktiviraj(false, 0);
        // Set last, so Update starts calling Igraj on the next frame.
        stanjeIgreLevel11 = 1;
    }

    void Update()
    {
        // Plain white, passed as both colours to every fade call here.
        Color bela = new Color(1, 1, 1, 1);
        switch (stanjeIgreLevel11)
        {
            case 1: // igra u glavnoj slici
            case 12: // igra u skrivenoj pozadini
                Igraj();
                break;
            case 2: // napustanje nivoa: fade in
                {
                    // Each fade state repeats every frame until its method reports true, then
                    // moves on.
                    bool uspesno = LevelFadeInLeaveCurrentLevel(bela, bela);
                    if (uspesno) stanjeIgreLevel11 = 3;
                }
                break;
            case 3: // Yes (1) ili No (2)
                {
                    // Yes gives 1 and No gives 2, leading to state 4 (leave to the map) or state 5
                    // (back to play). 0 means nothing was pressed this frame.
                    int dugme = Dugme(MouseOverLeaveCurrentLevel, MouseNotOverLeaveCurrentLevel, PritisnutoDugmeLeaveCurrentLevel, 0);
                    if (dugme > 0)
                    {
                        // The same animation timer is reused for the fade out, so it is zeroed
                        // before states 4 and 5 start.
                        SetTimeOfAnimationLeaveCurrentLevelToZero();
                        stanjeIgreLevel11 = 3 + dugme;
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
                        // Only state 4 leaves. State 5 returns to 12 while the hidden background
                        // is active, otherwise to 1.
                        if (stanjeIgreLevel11 == 4) NapustiLevel(); else stanjeIgreLevel11 = skrivenaPozadinaAktivna ? 12 : 1;
                    }
                }
                break;
            case 6: // album: fade in
                {
                    // prikazBrodova, set when the album was opened, chooses ships or animals for
                    // all three album states.
                    bool uspesno = prikazBrodova ? PrikazBrodovaAnimirajFadeInElemenata() : PrikazZivotinjaAnimirajFadeInElemenata();
                    if (uspesno) stanjeIgreLevel11 = 7;
                }
                break;
            case 7: // album: Previous (1), Next (2), Back (3)
                {
                    // Here the "nothing pressed" value is -10, so a first hit that answers a press
                    // with 0 ends the search for that frame. With 0 as that value, as in the other
                    // states, later hits under the pointer still get asked.
                    int dugme = prikazBrodova ? Dugme(PrikazBrodovaMouseOver, PrikazBrodovaMouseNotOver, PrikazBrodovaPritisnutoDugme, -10) : Dugme(PrikazZivotinjaMouseOver, PrikazZivotinjaMouseNotOver, PrikazZivotinjaPritisnutoDugme, -10);
                    if (dugme == 1) { if (prikazBrodova) PrikazBrodovaPrevious(); else PrikazZivotinjaPrevious(); }
                    if (dugme == 2) { if (prikazBrodova) PrikazBrodovaNext(); else PrikazZivotinjaNext(); }
                    if (dugme == 3)
                    {
                        // Both album timers are zeroed, whichever album is open, before the fade
                        // out in state 8.
                        MapaSetTimeOfAnimationPrikazBrodovaToZero();
                        MapaSetTimeOfAnimationPrikazZivotinjaToZero();
                        stanjeIgreLevel11 = 8;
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
                        // Always returns to state 1. Pritisni already hid the hidden background
                        // before opening the album.
                        stanjeIgreLevel11 = 1;
                    }
                }
                break;
            case 11: // skrivena pozadina se otvara
                {
                    // The hidden background grows each frame until SkrivenaPozadinaUvecavaj
                    // reports true. Clicks are not processed meanwhile, because only states 1 and
                    // 12 call Igraj.
                    bool uspesno = SkrivenaPozadinaUvecavaj();
                    if (uspesno) stanjeIgreLevel11 = 12;
                }
                break;
            case 13: // skrivena pozadina se zatvara
                {
                    // Only once the shrink finishes are the hidden background, its frame and items
                    // 30 to 39 turned off.
                    bool uspesno = SkrivenaPozadinaUmanjuj();
                    if (uspesno)
                    {
                        SakrijSkrivenuPozadinu();
                        stanjeIgreLevel11 = 1;
                    }
                }
                break;
            case 14: // isteklo vreme: fade in
                {
                    bool uspesno = LevelFadeInTimesUp(bela, bela);
                    if (uspesno) stanjeIgreLevel11 = 15;
                }
                break;
            case 15: // Try again
                // Only a press on Try again returns 1. The level is then deactivated and started
                // again from scratch.
                if (Dugme(MouseOverTimesUp, MouseNotOverTimesUp, PritisnutoDugmeTimesUp, 0) == 1)
                {
                    LevelDeaktiviraj();
                    PokreniLevel(brojLevela);
                }
                break;
            case 20: // nivo zavrsen: Continue vodi na mapu, a na prva dva pojavljivanja nivoa najpre na dobijenu sliku
                // mouseOver here always answers false, so the no-op not-over callback runs every
                // frame. The press test returns 1 only for levelFinishedContinue.
                if (Dugme(xxx => false, () => { }, xxx => xxx == levelFinishedContinue ? 1 : 0, 0) == 1)
                {
                    if (DaLiImaSlike()) PrikaziDobijenuSliku(); else NapustiLevel();
                }
                break;
            case 21: // dobijena slika: OK vodi na mapu
                // When nothing is under the pointer, MouseOverDobijenaSlikaOK is called with null.
                // Null never matches the OK button, so the button gets its normal sprite back.
                if (Dugme(MouseOverDobijenaSlikaOK, () => MouseOverDobijenaSlikaOK(null), xxx => xxx == levelFinishedDobijenaSlikaOK ? 1 : 0, 0) == 1) NapustiLevel();
                break;
        }
    }

    /// <summary>
    /// One frame of play in states 1 and 12. Animations and timers advance first, then one click is
    /// handled, and then the level is checked for completion and, in timed mode, for time running
    /// out.
    /// </summary>
    void Igraj()
    {
        PuniHint();
        AnimirajHint();
        AnimirajScore();
        SmanjujVreme();
        AnimirajZvezdiceSkrivenePozadine();
        AnimirajZvezdiceSkrivenePozadinePovremenoBezObziraGdeJeMis();
        // A click handled by Pritisni returns 1. 0 means no hit answered it.
        int dugme = Dugme(MouseOverSkrivenaPozadina, MouseNotOverSkrivenaPozadina, Pritisni, 0);
        // Reuses the hits just filled by Dugme to start the port's star effect whenever the
        // pointer is over the port, whether pressed or not.
        foreach (RaycastHit2D hit in hits) if (hit.collider.gameObject == portDoSkrivenePozadine) AktivirajAnimiranjeZvezdicaSkrivenePozadine();
        // pritisak van otvorene skrivene pozadine je zatvara
        if (dugme == 0 && Input.GetMouseButtonDown(0) && stanjeIgreLevel11 == 12 && !MisUSkrivenojPozadini())
        {
            // The close animation in state 13 counts from 0 on the same timer the opening used.
            timeOfAnimationFadeInSkrivenaPozadina = 0;
            stanjeIgreLevel11 = 13;
        }
        // Checked after the click, so the find that completes the level ends it in the same frame,
        // and completion wins over time running out in that frame.
        if (LevelCompleted())
        {
            ZavrsiLevel();
        }
        else if (currentPlayerTimedRelaxedMode == 0 && currentPlayerFloatPreostaloVreme <= 0)
        {
            // This branch runs only in timed mode. The hidden background and hint are shut before
            // the panel covers the level.
            SakrijSkrivenuPozadinu();
            NasilnoOkoncajHint();
            // Only rows 0 and 1 get text; the loop blanks rows 2 to 9.
            string[] s = { "Time's up", "Try again to find all the items in time." };
            for (int i = 0; i < UKUPAN_BROJ_REDOVA_U_MENIJU; i++)
            {
                textUMeniju[i].text = i < s.Length ? s[i] : "";
                // Row 0 is the title, in size 50 at y 200. Every other row is size 40 at y 120.
                textUMeniju[i].fontSize = i == 0 ? 50 : 40;
                textUMeniju[i].transform.localPosition = new Vector3(0, i == 0 ? TIMES_UP_MENI_NASLOV_KOORDINATA_Y : TIMES_UP_MENI_PRVI_RED_KOORDINATA_Y, 1);
            }
            timesUpPozadina.SetActive(true);
            timesUpTryAgain.SetActive(true);
            slikaZaMenijeULevelu.SetActive(true);
            // State 14 fades in from this zeroed timer.
            SetTimeOfAnimationTimesUpToZero();
            stanjeIgreLevel11 = 14;
        }
    }

    // objekti pod misem se nude redom dok jedan ne odgovori; vraca kod pritisnutog dugmeta ili nista
    int Dugme(System.Func<GameObject, bool> mouseOver, System.Action mouseNotOver, System.Func<GameObject, int> pritisnuto, int nista)
    {
        // When the pointer is inside the opened hidden background, the raycast uses the hidden
        // camera, whose world point then lies in the rectangle around (10000, 0). Otherwise it
        // uses what Camera.main shows under the same screen point.
        Camera kamera = MisUSkrivenojPozadini() ? kameraZaSkrivenuPozadinu : Camera.main;
        // A zero direction makes RaycastAll return every collider at that single point, stacked
        // objects included.
        hits = Physics2D.RaycastAll(kamera.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
        bool iznad = false;
        int kod = nista;
        foreach (RaycastHit2D hit in hits)
        {
            GameObject xxx = hit.collider.gameObject;
            // Hover goes to the hits in order until one callback answers true. Later hits are not
            // offered hover.
            if (!iznad) iznad = mouseOver(xxx);
            // Press is tested only on the frame the left button goes down. It stops at the first
            // hit whose answer differs from nista.
            if (kod == nista && Input.GetMouseButtonDown(0)) kod = pritisnuto(xxx);
        }
        // If no hit took the hover, the not-over callback runs once this frame instead.
        if (!iznad) mouseNotOver();
        return kod;
    }

    /// <summary>
    /// Returns false while the hidden background is closed. Otherwise the pointer is mapped through
    /// the hidden camera and tested against a 1024 × 768 rectangle centred on (10000, 0): for
    /// example, world x 10400 is inside (|400| ≤ 512) and x 10600 is outside.
    /// </summary>
    bool MisUSkrivenojPozadini()
    {
        if (!skrivenaPozadinaAktivna) return false;
        Vector3 p = kameraZaSkrivenuPozadinu.ScreenToWorldPoint(Input.mousePosition);
        return Mathf.Abs(p.x - POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU) <= SIRINA_SKRIVENE_POZADINE / 2 && Mathf.Abs(p.y - POZICIJA_Y_KAMERE_ZA_SKRIVENU_POZADINU) <= VISINA_SKRIVENE_POZADINE / 2;
    }

    // pritisak u igri: 1 kada ga nivo obradi; van otvorene skrivene pozadine odgovaraju samo dugmad
    int Pritisni(GameObject xxx)
    {
        // True only in state 12 with the pointer outside the hidden rectangle. In state 1 it is
        // always false.
        bool vanSkrivenePozadine = stanjeIgreLevel11 == 12 && !MisUSkrivenojPozadini();
        // A hidden-background item under the pointer gives its index here, and any negative result
        // means none. A sought main-picture item matched by the loop below replaces it.
        int i = PritisnutoDugmeSkrivenaPozadinaIznadPredmeta(xxx);
        for (int k = 0; k < UKUPAN_BROJ_PREDMETA_KOJI_SE_NALAZE_U_GLAVNOJ_SLICI; k++)
        {
            // An item counts only if it is among the 15 sought and the press is not outside the
            // open hidden background.
            if (predmeti[k] == xxx && currentPlayerDaLiSeTraziDatiPredmet[k] == 1 && !vanSkrivenePozadine) i = k;
        }
        // One find per press. Returning 1 makes Dugme ask no further hits.
        if (i >= 0)
        {
            NadjenPredmet(i);
            return 1;
        }
        // The loop condition also skips hearts and anchors entirely when the press is outside the
        // open hidden background.
        for (int k = 0; k < UKUPAN_BROJ_SRCA && !vanSkrivenePozadine; k++)
        {
            if (srce[k] == xxx)
            {
                currentPlayerDaLiJeNadjenoDatoSrce[k] = 1;
                srce[k].SetActive(false);
                DodajPoene(brojPoenaPredmetaSrce[k]);
                // The pre-increment makes the first heart show 1/3. The heart's own points come
                // from brojPoenaPredmetaSrce.
                ispisPreostalogBrojaPredmeta[0].text = ++brojNadjenihSrcaUOvomLevelu + stringZaLokalizacijuPrikazaKoseCrteZaBrojPredmeta + UKUPAN_BROJ_SRCA;
                return 1;
            }
            if (sidro[k] == xxx)
            {
                currentPlayerDaLiJeNadjenoDatoSidro[k] = 1;
                sidro[k].SetActive(false);
                DodajPoene(brojPoenaPredmetaSidro[k]);
                // The count before the increment selects the entry, so the first anchor lights
                // prikazSidraZaBrodove[0] and shows 1/3.
                prikazSidraZaBrodove[brojNadjenihSidraUOvomLevelu].SetActive(true);
                ispisPreostalogBrojaPredmeta[3].text = ++brojNadjenihSidraUOvomLevelu + stringZaLokalizacijuPrikazaKoseCrteZaBrojPredmeta + UKUPAN_BROJ_SIDRA;
                return 1;
            }
        }
        // Opening is ignored while the hidden background is already active.
        if (portDoSkrivenePozadine == xxx && !skrivenaPozadinaAktivna)
        {
            skrivenaPozadina.SetActive(true);
            okvirSkrivenePozadine.SetActive(true);
            // Hidden items 30 to 39 reappear only if not yet found, so finds survive closing and
            // reopening within a run.
            for (int k = UKUPAN_BROJ_PREDMETA_KOJI_SE_NALAZE_U_GLAVNOJ_SLICI; k < UKUPAN_BROJ_PREDMETA; k++) predmeti[k].SetActive(currentPlayerDaLiJeNadjenDatiPredmet[k] == 0);
            // The opening animation starts from wherever the port stands now, zoomed or not.
            pocetnaPozicijaXSkrivenePozadine = aktuelnaPozicijaXPortaDoSkrivenePozadine;
            pocetnaPozicijaYSkrivenePozadine = aktuelnaPozicijaYPortaDoSkrivenePozadine;
            timeOfAnimationFadeInSkrivenaPozadina = 0;
            skrivenaPozadinaAktivna = true;
            UkljuciZoomInSkrivenaLokacija();
            // State 11 animates the growth, and play resumes in state 12.
            stanjeIgreLevel11 = 11;
            return 1;
        }
        // The main zoom button is checked directly against zoomIn. The other buttons come as codes
        // from PritisnutoDugmeSkrivenaPozadina.
        if (zoomIn == xxx) PromeniZumiranje(false);
        // Codes handled here are 101 hint, 102 hidden-background zoom, 103 animal album, 104 ship
        // album and 109 leave dialog. Any positive code counts as handled.
        int dugme = PritisnutoDugmeSkrivenaPozadina(xxx);
        if (dugme == 101)
        {
            // The hint aims into the hidden background (argument 1) only while it is open and
            // still holds a sought item. Otherwise it aims at the main picture (argument 0).
            PostaviPocenteVrednostiZaHint(skrivenaPozadinaAktivna && DaLiPostojiSkriveniPredmetUSkrivenojPozadini() ? 1 : 0);
            hintUToku = true;
        }
        if (dugme == 102) PromeniZumiranje(true);
        if (dugme == 103 || dugme == 104)
        {
            SakrijSkrivenuPozadinu();
            // The album covers the level, so the hidden background is closed first. Both albums
            // are darkened and both timers zeroed, whichever one was activated.
            prikazBrodova = dugme == 104;
            if (prikazBrodova) MapaAktivirajPrikazBrodova(activePlayerIndex); else MapaAktivirajPrikazZivotinja(activePlayerIndex);
            MapaZatamniPrikazBrodova();
            MapaZatamniPrikazZivotinja();
            MapaSetTimeOfAnimationPrikazBrodovaToZero();
            MapaSetTimeOfAnimationPrikazZivotinjaToZero();
            stanjeIgreLevel11 = 6;
        }
        if (dugme == 109)
        {
            // Ten strings, one per menu row, with rows 3 to 9 left blank. Title and body sizes are
            // passed as 50 and 40.
            string[] s = { "Leave level", "Do you want to leave this level?", "The items found in it will be lost.", "", "", "", "", "", "", "" };
            AktivirajLeaveCurrentLevel(s, 50, 40);
            ZatamniLeaveCurrentLevel();
            SetTimeOfAnimationLeaveCurrentLevelToZero();
            stanjeIgreLevel11 = 2;
        }
        // Returning 0 for an unhandled hit lets Dugme offer the press to the next hit under the
        // pointer.
        return zoomIn == xxx || dugme > 0 ? 1 : 0;
    }

    /// <summary>
    /// Records one find: flag, hide, score and counter. It then refills the freed label from the
    /// waiting list and closes the gap, ends a hint that pointed at this item, and updates the
    /// port's visibility.
    /// </summary>
    void NadjenPredmet(int i)
    {
        currentPlayerDaLiJeNadjenDatiPredmet[i] = 1;
        predmeti[i].SetActive(false);
        DodajPoene(brojPoenaPredmeta[i]);
        // The counter shows finds out of 15; for example, the fourth find gives 4/15.
        ispisPreostalogBrojaPredmeta[2].text = ++brojNadjenihPredmetaUOvomLevelu + stringZaLokalizacijuPrikazaKoseCrteZaBrojPredmeta + UKUPAN_BROJ_PREDMETA_KOJI_SE_TRAZE;
        // sledeci trazeni predmet dolazi na oslobodjeni natpis
        int p = System.Array.IndexOf(nizIndexaDaLiSeTraziDatiPredmet, i);
        // If the item was labelled (position 0 to 5), position 6 moves into its slot and is
        // redrawn, and the shift then starts at 6 to drop that now doubled entry. For example,
        // finding the item at position 2 of a0 … a14 leaves a0 a1 a6 a3 a4 a5 a7 … a14 999.
        if (p < UKUPAN_BROJ_PREDMETA_KOJI_MOGU_DA_SE_TRAZE)
        {
            nizIndexaDaLiSeTraziDatiPredmet[p] = nizIndexaDaLiSeTraziDatiPredmet[UKUPAN_BROJ_PREDMETA_KOJI_MOGU_DA_SE_TRAZE];
            PostaviNatpis(p);
            p = UKUPAN_BROJ_PREDMETA_KOJI_MOGU_DA_SE_TRAZE;
        }
        // An item found while still waiting (position 6 or later) is simply removed by the shift
        // from its own position.
        for (; p < UKUPAN_BROJ_PREDMETA_KOJI_SE_TRAZE - 1; p++) nizIndexaDaLiSeTraziDatiPredmet[p] = nizIndexaDaLiSeTraziDatiPredmet[p + 1];
        // 999 marks an empty position. Once fewer than seven items remain, position 6 holds 999,
        // and a freed label is then blanked by PostaviNatpis.
        nizIndexaDaLiSeTraziDatiPredmet[UKUPAN_BROJ_PREDMETA_KOJI_SE_TRAZE - 1] = 999;
        // The hint is ended only when it pointed at this item.
        if (redniBrojPredmetaNaKojiPokazujeHint == i) NasilnoOkoncajHint();
        // Recomputed after every find, including main-picture ones.
        portDoSkrivenePozadine.SetActive(DaLiPostojiSkriveniPredmetUSkrivenojPozadini());
    }

    /// <summary>
    /// Draws label k from the index array. 999 gives an empty text at normal width with its
    /// backdrop hidden; any other index gives the item's name stretched horizontally by
    /// scaleIspisaPredmeta.
    /// </summary>
    void PostaviNatpis(int k)
    {
        int i = nizIndexaDaLiSeTraziDatiPredmet[k];
        ispisPredmeta[k].text = i == 999 ? "" : imenaSvihPredmeta[i];
        ispisPredmeta[k].transform.localScale = new Vector3(i == 999 ? 1 : scaleIspisaPredmeta[i], 1, 1);
        podlogaZaPrikazPredmeta[k].SetActive(i != 999);
    }

    /// <summary>
    /// Every point gain goes through here: the total, the plain text and the localized text are
    /// updated, and then the score animation is started.
    /// </summary>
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
        // The current zoom of the chosen scene decides the direction: above 1 switches zoom off,
        // otherwise it zooms in.
        if ((skrivena ? vrednostZumiranjaSkrivenaLokacija : vrednostZumiranja) > MIN_ZUMIRANJE)
        {
            IskljuciZumiranje();
            if (skrivena)
            {
                // After IskljuciZumiranje, the timer is set to 1 and SkrivenaPozadinaUvecavaj runs
                // once to lay out the hidden background in its opened state.
                // skrivenaPozadinaAktivna is then set true.
                timeOfAnimationFadeInSkrivenaPozadina = 1;
                SkrivenaPozadinaUvecavaj();
                skrivenaPozadinaAktivna = true;
            }
            return;
        }
        // Hidden zoom moves items 30 to 39 and main zoom moves items 0 to 29. Their current
        // positions are updated so later code sees them at the enlarged spots.
        int od = skrivena ? UKUPAN_BROJ_PREDMETA_KOJI_SE_NALAZE_U_GLAVNOJ_SLICI : 0;
        for (int i = od; i < (skrivena ? UKUPAN_BROJ_PREDMETA : UKUPAN_BROJ_PREDMETA_KOJI_SE_NALAZE_U_GLAVNOJ_SLICI); i++)
        {
            aktuelnaPozicijaXPredmeta[i] = PREDMET_UVECAN_KOORDINATA_X[i];
            aktuelnaPozicijaYPredmeta[i] = PREDMET_UVECAN_KOORDINATA_Y[i];
            // Hidden items get 10000 added to x, so their enlarged coordinates are stored relative
            // to the hidden scene's centre.
            Uvecaj(predmeti[i], aktuelnaPozicijaXPredmeta[i] + (skrivena ? POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU : 0), aktuelnaPozicijaYPredmeta[i]);
        }
        if (skrivena)
        {
            PostaviPocetnuPozicjiuElemenataZumiranjaSkrivenaLokacija();
            vrednostZumiranjaSkrivenaLokacija = MAX_ZUMIRANJE;
            // Hidden zoom returns here without touching the main picture, hearts, anchors or port.
            Uvecaj(skrivenaPozadina, POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, POZICIJA_Y_KAMERE_ZA_SKRIVENU_POZADINU);
            PostaviKrajnjuPozicjiuElemenataZumiranjaSkrivenaLokacija();
            return;
        }
        PostaviPocetnuPozicjiuElemenataZumiranja();
        vrednostZumiranja = MAX_ZUMIRANJE;
        // Main zoom enlarges the background at the origin and puts hearts and anchors at their
        // enlarged spots.
        Uvecaj(pozadina, 0, 0);
        for (int i = 0; i < UKUPAN_BROJ_SRCA; i++)
        {
            Uvecaj(srce[i], SRCE_UVECAN_KOORDINATA_X[i], SRCE_UVECAN_KOORDINATA_Y[i]);
            Uvecaj(sidro[i], SIDRO_UVECAN_KOORDINATA_X[i], SIDRO_UVECAN_KOORDINATA_Y[i]);
        }
        // The port's current position follows the zoom, which changes where the next opening of
        // the hidden background starts.
        aktuelnaPozicijaXPortaDoSkrivenePozadine = PORT_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X;
        aktuelnaPozicijaYPortaDoSkrivenePozadine = PORT_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y;
        Uvecaj(portDoSkrivenePozadine, aktuelnaPozicijaXPortaDoSkrivenePozadine, aktuelnaPozicijaYPortaDoSkrivenePozadine);
        PostaviKrajnjuPozicjiuElemenataZumiranja();
    }

    /// <summary>
    /// Places an object at local (x, y, 1) and scales it by the fixed factor 2 in x and y, whatever
    /// the zoom values hold.
    /// </summary>
    void Uvecaj(GameObject objekat, float x, float y)
    {
        objekat.transform.localPosition = new Vector3(x, y, 1);
        objekat.transform.localScale = new Vector3(MAX_ZUMIRANJE, MAX_ZUMIRANJE, 1);
    }

    /// <summary>
    /// Closing ends hidden zoom if it is on, otherwise turns off the hidden camera. The hidden zoom
    /// button, background, frame and items 30 to 39 are then deactivated.
    /// </summary>
    void SakrijSkrivenuPozadinu()
    {
        if (vrednostZumiranjaSkrivenaLokacija > MIN_ZUMIRANJE) IskljuciZumiranje(); else UgasiSkrivenuKameru();
        IskljuciZoomInSkrivenaLokacija();
        skrivenaPozadina.SetActive(false);
        okvirSkrivenePozadine.SetActive(false);
        for (int i = UKUPAN_BROJ_PREDMETA_KOJI_SE_NALAZE_U_GLAVNOJ_SLICI; i < UKUPAN_BROJ_PREDMETA; i++) predmeti[i].SetActive(false);
    }

    /// <summary>
    /// Ends a completed level: the hidden background and hint are shut, progress is written to the
    /// player file, and the finished panel is filled. State 20 then waits on Continue.
    /// </summary>
    void ZavrsiLevel()
    {
        SakrijSkrivenuPozadinu();
        NasilnoOkoncajHint();
        // Saving happens once, on completion, before any button is shown.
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
        // The plain number is written first, and LokalizujPrikazTextLevelCompleted is then given
        // the same total.
        textLevelCompletedPoints.text = "" + currentPlayerBrojPoena;
        LokalizujPrikazTextLevelCompleted(currentPlayerBrojPoena);
        textLevelCompletedBrojNadjenihSrcaText.text = "Hearts";
        textLevelCompletedBrojNadjenihSrcaBroj.text = brojNadjenihSrcaUOvomLevelu + stringZaLokalizacijuPrikazaKoseCrteZaBrojPredmeta + UKUPAN_BROJ_SRCA;
        textLevelCompletedBrojNadjenihSidraText.text = "Anchors";
        textLevelCompletedBrojNadjenihSidraBroj.text = brojNadjenihSidraUOvomLevelu + stringZaLokalizacijuPrikazaKoseCrteZaBrojPredmeta + UKUPAN_BROJ_SIDRA;
        stanjeIgreLevel11 = 20;
    }

    /// <summary>
    /// Swaps Continue for the picture panel and its OK button, and state 21 then leaves on OK.
    /// </summary>
    void PrikaziDobijenuSliku()
    {
        levelFinishedContinue.SetActive(false);
        levelFinishedDobijenaSlikaPozadina.SetActive(true);
        levelFinishedDobijenaSlikaOK.SetActive(true);
        levelFinishedSlikaZaPrikazSlike.SetActive(true);
        levelFinishedIspisTextaYouGotAPicture.text = stringZaIspisYouGotAPicture;
        stanjeIgreLevel11 = 21;
    }

    /// <summary>
    /// Hover callback for state 21. It returns true only for the OK button, and in either case sets
    /// the button's sprite: index 1 when hovered, 0 otherwise.
    /// </summary>
    bool MouseOverDobijenaSlikaOK(GameObject xxx)
    {
        bool iznad = xxx == levelFinishedDobijenaSlikaOK;
        levelFinishedDobijenaSlikaOK.GetComponent<SpriteRenderer>().sprite = mustraLevelFinishedDobijenaSlikaOK[iznad ? 1 : 0].GetComponent<SpriteRenderer>().sprite;
        return iznad;
    }

    // fajl igraca: najvisi nivo 20-22, snimljeni nivo 23-25, poslednji igrani 41-43, zapis nivoa 200+3i, najbolji rezultat 1000+10i
    void SacuvajProgres()
    {
        // Same file PokreniLevel reads. The whole text is loaded, changed by character position
        // and written back.
        string putanja = Application.persistentDataPath + "/Player" + (activePlayerIndex + 1) + ".text";
        char[] fajl = System.IO.File.ReadAllText(putanja).ToCharArray();
        // Level numbers start at 1 and records at index 0. For example, level 5 uses characters
        // 212, 213 and 214, and score digits 1040 to 1046.
        int i = brojLevela - 1;
        // The highest level reached (three digits at 20) never goes down. int.Parse throws if
        // those characters are not a number.
        UpisiBroj(fajl, 20, 3, System.Math.Max(brojLevela, int.Parse(new string(fajl, 20, 3))));
        // The three digits at 23 are cleared to 000 on completion.
        UpisiBroj(fajl, 23, 3, 0);
        // Last level played, as three digits at 41.
        UpisiBroj(fajl, 41, 3, brojLevela);
        // Completion flag at 200 + 3i.
        fajl[200 + 3 * i] = '1';
        // The all-anchors flag is only ever set to '1' here, never cleared.
        if (brojNadjenihSidraUOvomLevelu == UKUPAN_BROJ_SIDRA) fajl[201 + 3 * i] = '1';
        // Best heart count, kept as one digit compared with the stored digit. For example, a
        // stored '2' with 1 found this time keeps 2.
        UpisiBroj(fajl, 202 + 3 * i, 1, System.Math.Max(brojNadjenihSrcaUOvomLevelu, fajl[202 + 3 * i] - '0'));
        // Best score in seven digits. For example, a stored 0012000 with 9500 now keeps 12000.
        UpisiBroj(fajl, 1000 + 10 * i, 7, System.Math.Max(currentPlayerBrojPoena, int.Parse(new string(fajl, 1000 + 10 * i, 7))));
        // The edited characters replace the file's whole content.
        System.IO.File.WriteAllText(putanja, new string(fajl));
    }

    /// <summary>
    /// Writes broj as exactly brojCifara decimal digits, filling from the right and padding with
    /// zeros. 42 in 3 digits gives 042, and digits above the width are dropped, so 1234 in 3 digits
    /// gives 234.
    /// </summary>
    void UpisiBroj(char[] fajl, int pozicija, int brojCifara, int broj)
    {
        for (int k = brojCifara - 1; k >= 0; k--, broj /= 10) fajl[pozicija + k] = (char)('0' + broj % 10);
    }

    /// <summary>
    /// Leaves the level for the map. The hidden background is closed, the level deactivated and the
    /// state set to 0 so Update does nothing.
    /// </summary>
    void NapustiLevel()
    {
        SakrijSkrivenuPozadinu();
        LevelDeaktiviraj();
        stanjeIgreLevel11 = 0;
        // VratiSeNaMapu is sent to the object named Mapa only after the level is deactivated.
        GameObject.Find("Mapa").SendMessage("VratiSeNaMapu");
    }
}
