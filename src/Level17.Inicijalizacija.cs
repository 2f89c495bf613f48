using UnityEngine;
using UnityEngine.UI;

public partial class Level17 : MonoBehaviour
{
    /// <summary>
    /// This field is public, so the scene starts with the Inspector value.
    /// PostaviBrojLevelaIPreostaloVreme overwrites it.
    /// </summary>
    public int brojLevela = 33;

    //=========Konstante i promenljive za player cije boje se prikazuju na ekranu===========
    int activePlayerIndex = -1;
    //=========Konstante i promenljive za player cije boje se prikazuju na ekranu===========

    //=========Konstante i promenljive za prikaz ili skrivanje stvari===========
    int UKUPNO_VREME_IGRANJA_TIMED_MODE = 900;
    /// <summary>
    /// UKUPNO_PREDMETA_NA_LEVELU is defined from this constant, and BROJ_PREDMETA_NA_LEVELU repeats
    /// its value of 40 on its own. The reset loops mix all three names, so they must stay equal.
    /// </summary>
    const int PREDMETI_GLAVNE_POZADINE = 40;
    //Broj predmeta koji se prikazuje na pocetnoj slici, bez srca i sidra
    float[] PREDMET_KOORDINATA_X = new float[PREDMETI_GLAVNE_POZADINE];
    //Predmet koordinate
    float[] PREDMET_KOORDINATA_Y = new float[PREDMETI_GLAVNE_POZADINE];
    //Predmet koordinate
    float[] PREDMET_UVECAN_KOORDINATA_X = new float[PREDMETI_GLAVNE_POZADINE];
    //Predmet uvecan  koordinate
    float[] PREDMET_UVECAN_KOORDINATA_Y = new float[PREDMETI_GLAVNE_POZADINE];
    //Predmet uvecan  koordinate
    float[] aktuelnaPozicijaXPredmeta = new float[PREDMETI_GLAVNE_POZADINE];
    //Za i-ti predmet, pozicija x trenutni koordinate i-tog predmeta
    float[] aktuelnaPozicijaYPredmeta = new float[PREDMETI_GLAVNE_POZADINE];
    //Za i-ti predmet, pozicija y trenutni koordinate i-tog predmeta
    float KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE = 64.0f;
    //Poslednja pozicija Y ose skrivene pozadine

    const int ZVEZDICE_ZA_PORT_SKRIVENE_POZADINE = 30;
    //Zvezdice oko porta do skrivene pozadine
    float[] ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X = new float[ZVEZDICE_ZA_PORT_SKRIVENE_POZADINE];
    //Koordinata porta do skrivene pozadine X
    float[] ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y = new float[ZVEZDICE_ZA_PORT_SKRIVENE_POZADINE];
    //Koordinata porta do skrivene pozadine Y
    float[] ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X = new float[ZVEZDICE_ZA_PORT_SKRIVENE_POZADINE];
    //Uvecana koordinata porta do skrivene pozadine X
    float[] ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y = new float[ZVEZDICE_ZA_PORT_SKRIVENE_POZADINE];
    //Uvecana koordinata porta do skrivene pozadine Y
    //Trenutna pozicija X
    //Trenutna pozicija Y
    //Pomeraj postavljanja zvezdica na X
    //Pomeraj postavljanja zvezdica na Y
    //Vreme animiranja
    //Scale zvezdice
    //Alpha vrednost
    //Da li je animacija u toku
    float[] trenutnaPozicijaXZvezdiceSkrivenePozadine = new float[ZVEZDICE_ZA_PORT_SKRIVENE_POZADINE];
    float[] trenutnaPozicijaYZvezdiceSkrivenePozadine = new float[ZVEZDICE_ZA_PORT_SKRIVENE_POZADINE];
    float[] pomerajXZvezdiceSkrivenePozadine = new float[ZVEZDICE_ZA_PORT_SKRIVENE_POZADINE];
    float[] pomerajYZvezdiceSkrivenePozadine = new float[ZVEZDICE_ZA_PORT_SKRIVENE_POZADINE];
    float[] vremeAnimiranjaZvezdiceSkrivenePozadine = new float[ZVEZDICE_ZA_PORT_SKRIVENE_POZADINE];
    float[] scaleZvezdiceSkrivenePozadine = new float[ZVEZDICE_ZA_PORT_SKRIVENE_POZADINE];
    float[] alphaZvezdiceSkrivenePozadine = new float[ZVEZDICE_ZA_PORT_SKRIVENE_POZADINE];
    bool[] animiranjeUTokuZvezdiceSkrivenePozadine = new bool[ZVEZDICE_ZA_PORT_SKRIVENE_POZADINE];
    //=========Konstante i promenljive za prikaz ili skrivanje stvari===========

    //=======================Kliknuto predmetan====================
    const int UKUPNO_PREDMETA_NA_LEVELU = PREDMETI_GLAVNE_POZADINE;
    //Broj predmeta na levelu
    int[] currentPlayerDaLiSeTraziDatiPredmet = new int[UKUPNO_PREDMETA_NA_LEVELU];
    //Da li je predmet i dat u tekstu sa kog se cita je gde se nalaze predmeti
    int[] currentPlayerDaLiJeNadjenDatiPredmet = new int[UKUPNO_PREDMETA_NA_LEVELU];
    //Da li je predmet i nadjet za tekuceg player-a
    //=======================Kliknuto predmetan====================

    //==========Ispis table u centru ekrana i njena animacija=========
    public Text[] ispisPredmeta = new Text[6];
    //ispis predmeta na tabli u sredini ekrana
    public Text[] ispisPredmetaKadaPadaju = new Text[6];
    //ispis predmeta kada padaju za pravljenje efekta promena
    public Text[] ispisPreostalogBrojaPredmeta = new Text[4];
    //ispis preostalog broja predmeta
    float[] TEXT_PREDMETA_KOORDINATA_X = new float[6];
    //Polazna pozicija text-a za ispis predmeta
    float[] TEXT_PREDMETA_KOORDINATA_Y = new float[6];
    //Polazna pozicija text-a za ispis predmeta
    float POMERAJ_Y_TABLE_ZA_PRIKAZ_PREDMETA = 1.0f;
    //Pomeraj za koliko se podna popunjava
    float[] TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_X = new float[4];
    float[] TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_Y = new float[4];
    int[] currentPlayerTableKojePostojeZaIspisPredmeta = new int[6];
    int[] nizKojiPamtiIndexe = new int[15];
    bool[] animiranjePadaTableSaNatpisom = new bool[6];
    float[] timeOfAnimationPadaTableSaNatpisom = new float[6];
    float[] ugaoAnimiranjaPadaTableSaNatpisom = new float[6];
    bool[] animiranjeFadeInTableSaNatpisom = new bool[6];
    float[] timeOfAnimationFadeInTableSaNatpisom = new float[6];
    float[] sizeTablaSaNatpisom = new float[6];
    float[] trenutnaVelicinaTableSaNatpisom = new float[6];
    float[] trenutnaVelicinaSlova = new float[6];
    //==========Ispis table u centru ekrana i njena animacija=========

    //Info o predmetima
    const int BROJ_PREDMETA_NA_LEVELU = 40;
    //Broj predmeta na levelu
    string[] imenaSvihPredmeta = new string[BROJ_PREDMETA_NA_LEVELU];
    //Ime predmeta
    float[] sirinaIspisaPredmetaUPixelima = new float[BROJ_PREDMETA_NA_LEVELU];
    //Koliko pixela u x pravcu se reozerve za ispis predmeta
    float[] scaleIspisaPredmeta = new float[BROJ_PREDMETA_NA_LEVELU];
    //Scala predmeta, slike predmeta se smanjuju kad su preveliki u x pravcu
    int[] nizIndexaDaLiSeTraziDatiPredmet = new int[15];
    int[] gdeSeNalaziPredmet = new int[BROJ_PREDMETA_NA_LEVELU];
    //Za svaki predmet prostorija u kojoj se nalazi
    int tekucePojavljivanjeNivoa = 1;
    //Pocetno pojavljivanje levela je 1

    //==================Srce predmet za srca=================
    const int BROJ_PREDMETA_SRCE = 3;
    //Brojni svi predmeti za srce

    float[] SRCE_KOORDINATA_X = new float[BROJ_PREDMETA_SRCE];
    //Predmet koordinate
    float[] SRCE_KOORDINATA_Y = new float[BROJ_PREDMETA_SRCE];
    //Predmet koordinate
    float[] SRCE_UVECAN_KOORDINATA_X = new float[BROJ_PREDMETA_SRCE];
    //Predmet uvecan  koordinate
    float[] SRCE_UVECAN_KOORDINATA_Y = new float[BROJ_PREDMETA_SRCE];
    //Predmet uvecan  koordinate
    float[] aktuelnaPozicijaXSrca = new float[BROJ_PREDMETA_SRCE];
    //Trenutne x koordinate i-tog srca
    float[] aktuelnaPozicijaYSrca = new float[BROJ_PREDMETA_SRCE];
    //Trenutne y koordinate i-tog srca
    int[] currentPlayerDaLiJeNadjenoDatoSrce = new int[BROJ_PREDMETA_SRCE];
    //Da li je predmet srce nadjet/kliknut
    //==================Srce predmet za srca=================

    float[] SIDRO_KOORDINATA_X = new float[BROJ_PREDMETA_SRCE];
    //Predmet koordinate
    float[] SIDRO_KOORDINATA_Y = new float[BROJ_PREDMETA_SRCE];
    //Predmet koordinate
    float[] SIDRO_UVECAN_KOORDINATA_X = new float[BROJ_PREDMETA_SRCE];
    //Predmet uvecan  koordinate
    float[] SIDRO_UVECAN_KOORDINATA_Y = new float[BROJ_PREDMETA_SRCE];
    //Predmet uvecan  koordinate
    float[] aktuelnaPozicijaXSidra = new float[BROJ_PREDMETA_SRCE];
    //Trenutne x koordinate i-tog sidra
    float[] aktuelnaPozicijaYSidra = new float[BROJ_PREDMETA_SRCE];
    //Trenutne y koordinate i-tog sidra
    int[] currentPlayerDaLiJeNadjenoDatoSidro = new int[BROJ_PREDMETA_SRCE];
    /// <summary>
    /// Anchor display positions also use the heart count BROJ_PREDMETA_SRCE.
    /// </summary>
    float[] PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X = new float[BROJ_PREDMETA_SRCE];
    float[] PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y = new float[BROJ_PREDMETA_SRCE];

    //Poeni za srca
    int[] brojPoenaPredmetaSrce = new int[BROJ_PREDMETA_SRCE];

    //==================Drugi ispis slova za koliko je poena osvojen=================
    //Poeni za srca
    float[] POEN_SRCE_KOORDINATA_X = new float[BROJ_PREDMETA_SRCE];
    //Predmet koordinate
    float[] POEN_SRCE_KOORDINATA_Y = new float[BROJ_PREDMETA_SRCE];
    //Predmet koordinate
    float[] POEN_SRCE_UVECAN_KOORDINATA_X = new float[BROJ_PREDMETA_SRCE];
    //Predmet uvecan  koordinate
    float[] POEN_SRCE_UVECAN_KOORDINATA_Y = new float[BROJ_PREDMETA_SRCE];
    //Predmet uvecan  koordinate
    float[] aktuelnaPozicijaXPoenSrce = new float[BROJ_PREDMETA_SRCE];
    //Trenutne x koordinate i-tog poena
    float[] aktuelnaPozicijaYPoenSrce = new float[BROJ_PREDMETA_SRCE];
    //Trenutne y koordinate i-tog poena
    int[] indexRednogBrojaZvezdiceSrce = new int[6];
    //Trenutni index rednog broja zvezdice
    bool[] animacija1ZivotinjaUToku = new bool[9];
    //Da li je prva animcaija u toku, anmiacija ubacuje zivotinju u kadar i stvara utisak da je
    //pokrenuto ispisivanje poena
    bool[] animacija2ZivotinjaUToku = new bool[9];
    bool[] animacija3ZivotinjaUToku = new bool[9];
    //==================Drugi ispis slova za koliko je poena osvojen (uvecavanje celog natpisa)==================

    const int BROJ_ZVEZDICA_ZA_SVE_PREDMETE = 300;
    //Ovo su svi objekti predmeti koji se prikazuju
    float[] ZVEZDICA_POEN_SRCE_KOORDINATA_X = new float[600];
    float[] vremeAnimiranjaPoenaSrce = new float[BROJ_PREDMETA_SRCE];
    float[] timeOfAnimationZvezdicaPoenSrce = new float[600];
    float[] timeOfAnimationZvezdicaPoenSrceVremeDoSledeceZvezdice = new float[6];
    float[] timeOfAnimationZvezdicaPoenSrceProtekloVremeOdIspustanjaPrethodneZvezdice = new float[6];
    float[] ZVEZDICA_POEN_SRCE_KOORDINATA_Y = new float[600];
    float[] ZVEZDICA_POEN_SRCE_UVECAN_KOORDINATA_X = new float[600];
    float[] ZVEZDICA_POEN_SRCE_UVECAN_KOORDINATA_Y = new float[600];
    float[] aktuelnaPozicijaXZvezdicaPoenSrce = new float[600];
    float[] aktuelnaPozicijaYZvezdicaPoenSrce = new float[600];
    float[] ZVEZDICA_POEN_SRCE_ALPHA = new float[600];
    float[] scaleZvezdicaPoenSrce = new float[600];
    float[] timeOfAnimationPoeniSrce = new float[BROJ_PREDMETA_SRCE];
    bool[] animacijaUTokuPoeniSrce = new bool[BROJ_PREDMETA_SRCE];
    bool[] animacijaUTokuZvezdicaPoenSrce = new bool[600];


    //Indexi niza vezano za ZVEZDICA_POEN_SRCE
    //Trenutna pozicija x zvezdice poen u odnosu na poen
    //Trenutna pozicija y zvezdice poen u odnosu na poen
    //Alpa zvezdice
    //Scale zvezdice
    //Trajanje cele animacije ispisa poena
    //Trajanje animacije jedne zvezdice
    //Da li je animacija u toku
    //Da li je zvezdica u toku


    //==================Animacija i citanje brojanje poena =================
    bool[] animacija0SrceUToku = new bool[BROJ_PREDMETA_SRCE];
    bool[] animacija1SrceUToku = new bool[BROJ_PREDMETA_SRCE];
    bool[] animacija2SrceUToku = new bool[BROJ_PREDMETA_SRCE];

    float[] timeOfAnimation0Srce = new float[BROJ_PREDMETA_SRCE];
    float[] timeOfAnimation1Srce = new float[BROJ_PREDMETA_SRCE];
    float[] timeOfAnimation2Srce = new float[BROJ_PREDMETA_SRCE];
    float[] alphaAnimation0Srce = new float[BROJ_PREDMETA_SRCE];
    //==================Animacija i citanje brojanje poena =================

    //Poeni za sidra
    int[] brojPoenaPredmetaSidro = new int[BROJ_PREDMETA_SRCE];
    float[] POEN_SIDRO_KOORDINATA_X = new float[BROJ_PREDMETA_SRCE];
    float[] POEN_SIDRO_KOORDINATA_Y = new float[BROJ_PREDMETA_SRCE];
    float[] POEN_SIDRO_UVECAN_KOORDINATA_X = new float[BROJ_PREDMETA_SRCE];
    float[] POEN_SIDRO_UVECAN_KOORDINATA_Y = new float[BROJ_PREDMETA_SRCE];
    float[] aktuelnaPozicijaXPoenSidro = new float[BROJ_PREDMETA_SRCE];
    float[] aktuelnaPozicijaYPoenSidro = new float[BROJ_PREDMETA_SRCE];
    float[] ZVEZDICA_POEN_SIDRO_KOORDINATA_X = new float[600];
    float[] ZVEZDICA_POEN_SIDRO_KOORDINATA_Y = new float[600];
    float[] ZVEZDICA_POEN_SIDRO_UVECAN_KOORDINATA_X = new float[600];
    float[] ZVEZDICA_POEN_SIDRO_UVECAN_KOORDINATA_Y = new float[600];
    float[] aktuelnaPozicijaXZvezdicaPoenSidro = new float[600];
    float[] aktuelnaPozicijaYZvezdicaPoenSidro = new float[600];
    float[] ZVEZDICA_POEN_SIDRO_ALPHA = new float[600];
    float[] scaleZvezdicaPoenSidro = new float[600];
    float[] timeOfAnimationPoeniSidro = new float[BROJ_PREDMETA_SRCE];
    float[] vremeAnimiranjaPoenaSidro = new float[BROJ_PREDMETA_SRCE];
    float[] timeOfAnimationZvezdicaPoenSidro = new float[600];
    float[] timeOfAnimationZvezdicaPoenSidroVremeDoSledeceZvezdice = new float[6];
    float[] timeOfAnimationZvezdicaPoenSidroProtekloVremeOdIspustanjaPrethodneZvezdice = new float[6];
    int[] indexRednogBrojaZvezdiceSidro = new int[6];
    bool[] animacijaUTokuPoeniSidro = new bool[BROJ_PREDMETA_SRCE];
    bool[] animacijaUTokuZvezdicaPoenSidro = new bool[600];

    //=================Animacija predmeta za sidro ================
    bool[] animacija0SidraUToku = new bool[BROJ_PREDMETA_SRCE];
    bool[] animacija1SidraUToku = new bool[BROJ_PREDMETA_SRCE];
    bool[] animacija2SidraUToku = new bool[BROJ_PREDMETA_SRCE];

    float[] timeOfAnimation0Sidra = new float[BROJ_PREDMETA_SRCE];
    float[] timeOfAnimation1Sidra = new float[BROJ_PREDMETA_SRCE];
    float[] timeOfAnimation2Sidra = new float[BROJ_PREDMETA_SRCE];
    float[] alphaAnimation0Sidra = new float[BROJ_PREDMETA_SRCE];
    //=================Animacija predmeta za sidro ================

    const int BROJ_SPRITE_ZIVOTINJA_U_JEDNOJ_TABELI = 9;




    //==================Da li je boja predmeta u odnosu na njegov prikaz ili odsustvo========
    int[] brojPoenaPredmeta = new int[BROJ_PREDMETA_NA_LEVELU];
    //Broj poena za dati predmet
    float[] POEN_KOORDINATA_X = new float[BROJ_PREDMETA_NA_LEVELU];
    //Predmet koordinate
    float[] POEN_KOORDINATA_Y = new float[BROJ_PREDMETA_NA_LEVELU];
    //Predmet koordinate
    float[] POEN_UVECAN_KOORDINATA_X = new float[BROJ_PREDMETA_NA_LEVELU];
    //Predmet uvecan  koordinate
    float[] POEN_UVECAN_KOORDINATA_Y = new float[BROJ_PREDMETA_NA_LEVELU];
    //Predmet uvecan  koordinate
    float[] aktuelnaPozicijaXPoen = new float[BROJ_PREDMETA_NA_LEVELU];
    //Trenutne x koordinate i-tog poena
    float[] aktuelnaPozicijaYPoen = new float[BROJ_PREDMETA_NA_LEVELU];
    //Trenutne y koordinate i-tog poena
    int[] indexRednogBrojaZvezdice = new int[BROJ_PREDMETA_NA_LEVELU];
    float[] ZVEZDICA_POEN_KOORDINATA_X = new float[4000];
    //Zvezdice koje se ispucavaju iz svakog poena
    float[] ZVEZDICA_POEN_KOORDINATA_Y = new float[4000];
    float[] ZVEZDICA_POEN_UVECAN_KOORDINATA_X = new float[4000];
    float[] ZVEZDICA_POEN_UVECAN_KOORDINATA_Y = new float[4000];
    float[] aktuelnaPozicijaXZvezdicaPoen = new float[4000];
    float[] aktuelnaPozicijaYZvezdicaPoen = new float[4000];
    float[] ZVEZDICA_POEN_ALPHA = new float[4000];
    float[] scaleZvezdicaPoen = new float[4000];
    float[] timeOfAnimationPoeni = new float[BROJ_PREDMETA_NA_LEVELU];
    bool[] animacijaUTokuPoeni = new bool[BROJ_PREDMETA_NA_LEVELU];
    float[] timeOfAnimationZvezdicaPoen = new float[4000];
    //Indexi niza vezano za ZVEZDICA POEN
    //Trenutna pozicija x zvezdice poen u odnosu na poen
    //Trenutna pozicija y zvezdice poen u odnosu na poen 
    //Alpa zvezdice 
    //Scale zvezdice
    //Trajanje cele animacije ispisa poena
    float[] timeOfAnimationZvezdicaPoenVremeDoSledeceZvezdice = new float[BROJ_PREDMETA_NA_LEVELU];
    float[] timeOfAnimationZvezdicaPoenProtekloVremeOdIspustanjaPrethodneZvezdice = new float[BROJ_PREDMETA_NA_LEVELU];
    //Indexi vezani za ZVEZDICA_POEN
    //Trajanje animacije jedne zvezdice
    //Da li je animacija u toku
    //Da li je zvezdica u toku
    bool[] animacijaUTokuZvezdicaPoen = new bool[4000];

    float[] vremeAnimiranjaPoena = new float[BROJ_PREDMETA_NA_LEVELU];

    //Hint - zvezdice za hint
    bool[] animacija1HintUToku = new bool[8];
    bool[] animacija2HintUToku = new bool[8];
    bool[] animacija3HintUToku = new bool[8];
    //Da li je animacija u toku
    public float UKUPNO_VREME_PUNJENJA_HINT = 30;
    float[] trenutnaPozicijaXZvezdiceZaHint = new float[BROJ_ZVEZDICA_ZA_HINT];
    //Coordinate x
    float[] trenutnaPozicijaYZvezdiceZaHint = new float[BROJ_ZVEZDICA_ZA_HINT];
    //Coordinate y
    float[] alphaZvezdiceZaHint = new float[BROJ_ZVEZDICA_ZA_HINT];
    //Alpha za zvezdicu
    float[] sizeZvezdiceZaHint = new float[BROJ_ZVEZDICA_ZA_HINT];
    //scale zvezdice
    float[] timeOfAnimationHint1 = new float[BROJ_ZVEZDICA_ZA_HINT];
    float[] timeOfAnimationHint2 = new float[BROJ_ZVEZDICA_ZA_HINT];
    float[] timeOfAnimationHint3 = new float[BROJ_ZVEZDICA_ZA_HINT];
    float BRZINA_OKRETANJA_ZVEZDICE = 500.0f;

    //Animacija predmeta
    bool[] animacija0UToku = new bool[PREDMETI_GLAVNE_POZADINE];
    bool[] animacija1UToku = new bool[PREDMETI_GLAVNE_POZADINE];
    bool[] animacija2UToku = new bool[PREDMETI_GLAVNE_POZADINE];
    float[] timeOfAnimation0 = new float[PREDMETI_GLAVNE_POZADINE];
    float[] timeOfAnimation1 = new float[PREDMETI_GLAVNE_POZADINE];
    float[] timeOfAnimation2 = new float[PREDMETI_GLAVNE_POZADINE];
    float[] alphaAnimation0 = new float[PREDMETI_GLAVNE_POZADINE];
    float UKUPNO_VREME_ANIMIRANJA_0 = 0.05f;
    float UKUPNO_VREME_ANIMIRANJA_1 = 0.8f;
    float UKUPNO_VREME_ANIMIRANJA_2 = 1.0f;
    float PROCENAT_UVECANJA_ANIMACIJA_1 = 2.0f;

    /// <summary>
    /// Public arrays are filled from the Inspector, which also sets their length. The 10 here, like
    /// the 18 and 12 for the album name texts, is only the default.
    /// </summary>
    public UnityEngine.UI.Text[] textUMeniju = new UnityEngine.UI.Text[10];
    public UnityEngine.UI.Text[] textUMenijuSkrivenaLokacija = new UnityEngine.UI.Text[10];
    public float vrednostZumiranja = 1.0f;
    public float vrednostZumiranjaSkrivenaLokacija = 1.0f;
    float[] krajnjaPozicijaZvezdiceIzScoreKoordinataX = new float[BROJ_ZVEZDICA_ZA_SVE_PREDMETE];
    float[] krajnjaPozicijaZvezdiceIzScoreKoordinataY = new float[BROJ_ZVEZDICA_ZA_SVE_PREDMETE];
    float[] trenutnaPozicijaZvezdiceIzScoreKoordinataX = new float[BROJ_ZVEZDICA_ZA_SVE_PREDMETE];
    float[] trenutnaPozicijaZvezdiceIzScoreKoordinataY = new float[BROJ_ZVEZDICA_ZA_SVE_PREDMETE];
    float[] alphaZvezdiceIzScore = new float[BROJ_ZVEZDICA_ZA_SVE_PREDMETE];
    float[] timeOfAnimationZvezdicaIzScore = new float[BROJ_ZVEZDICA_ZA_SVE_PREDMETE];
    bool[] animacijaUTokuScoreLevelCompleted = new bool[BROJ_ZVEZDICA_ZA_SVE_PREDMETE];
    const int BROJ_ZVEZDICA_ZA_QUEST_MODE = 1000;
    float[] krajnjaPozicijaZvezdiceIzTimeKoordinataX = new float[BROJ_ZVEZDICA_ZA_QUEST_MODE];
    float[] krajnjaPozicijaZvezdiceIzTimeKoordinataY = new float[BROJ_ZVEZDICA_ZA_QUEST_MODE];
    float[] trenutnaPozicijaZvezdiceIzTimeKoordinataX = new float[BROJ_ZVEZDICA_ZA_QUEST_MODE];
    float[] trenutnaPozicijaZvezdiceIzTimeKoordinataY = new float[BROJ_ZVEZDICA_ZA_QUEST_MODE];
    float[] alphaZvezdiceIzTime = new float[BROJ_ZVEZDICA_ZA_QUEST_MODE];
    float[] timeOfAnimationZvezdicaIzTime = new float[BROJ_ZVEZDICA_ZA_QUEST_MODE];
    bool[] animacijaUTokuTimeLevelCompleted = new bool[BROJ_ZVEZDICA_ZA_QUEST_MODE];
    int[] brojPoenaKojiPrebacujemoUFrame = new int[20000];
    bool[] uTokuVremeZaCekanjeZaPrikazPoena = new bool[20000];
    float[] vremeCekanjaZaPrikazPoena = new float[20000];

    //Vremena animacija zivotinja
    float[] timeOfAnimation1Zivotinja = new float[BROJ_SPRITE_ZIVOTINJA_U_JEDNOJ_TABELI];
    float[] timeOfAnimation2Zivotinja = new float[BROJ_SPRITE_ZIVOTINJA_U_JEDNOJ_TABELI];
    float[] timeOfAnimation3Zivotinja = new float[BROJ_SPRITE_ZIVOTINJA_U_JEDNOJ_TABELI];

    //Zvezdice za port do skrivene lokacije
    const int PP_BROJ_ZVEZDICA_ZA_SKRIVENU_LOKACIJU = 10;
    float[] PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X = new float[PP_BROJ_ZVEZDICA_ZA_SKRIVENU_LOKACIJU];
    float[] PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y = new float[PP_BROJ_ZVEZDICA_ZA_SKRIVENU_LOKACIJU];
    float[] PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X = new float[PP_BROJ_ZVEZDICA_ZA_SKRIVENU_LOKACIJU];
    float[] PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y = new float[PP_BROJ_ZVEZDICA_ZA_SKRIVENU_LOKACIJU];

    float[] ppTrenutnaPozicijaXZvezdiceSkrivenePozadine = new float[PP_BROJ_ZVEZDICA_ZA_SKRIVENU_LOKACIJU];
    float[] ppTrenutnaPozicijaYZvezdiceSkrivenePozadine = new float[PP_BROJ_ZVEZDICA_ZA_SKRIVENU_LOKACIJU];
    float[] ppPomerajXZvezdiceSkrivenePozadine = new float[PP_BROJ_ZVEZDICA_ZA_SKRIVENU_LOKACIJU];
    float[] ppPomerajYZvezdiceSkrivenePozadine = new float[PP_BROJ_ZVEZDICA_ZA_SKRIVENU_LOKACIJU];
    float[] ppVremeAnimiranjaZvezdiceSkrivenePozadine = new float[PP_BROJ_ZVEZDICA_ZA_SKRIVENU_LOKACIJU];
    float[] ppAlphaZvezdiceSkrivenePozadine = new float[PP_BROJ_ZVEZDICA_ZA_SKRIVENU_LOKACIJU];
    float[] ppScaleZvezdiceSkrivenePozadine = new float[PP_BROJ_ZVEZDICA_ZA_SKRIVENU_LOKACIJU];
    bool[] ppAnimiranjeUTokuZvezdiceSkrivenePozadine = new bool[PP_BROJ_ZVEZDICA_ZA_SKRIVENU_LOKACIJU];
    float[] ppVremeDoPocetkaAnimiranjaZvezdiceSkrivenePozadine = new float[PP_BROJ_ZVEZDICA_ZA_SKRIVENU_LOKACIJU];

    const int BROJ_ZIVOTINJA = 180;
    public Text[] ispisImenaZivotinja = new Text[18];
    string[] imenaZivotinja = new string[BROJ_ZIVOTINJA];
    //Ime predmeta
    bool[] zivotinjaJeNadjena = new bool[BROJ_ZIVOTINJA];
    int[] pozicijaZivotinjeX = new int[BROJ_ZIVOTINJA];
    int[] pozicijaZivotinjeY = new int[BROJ_ZIVOTINJA];

    const int BROJ_BRODOVA = 60;
    public Text[] ispisImenaBrodova = new Text[12];
    string[] imenaBrodova = new string[BROJ_BRODOVA];
    //Ime predmeta
    bool[] brodJeNadjen = new bool[BROJ_BRODOVA];
    int[] pozicijaBrodaX = new int[BROJ_BRODOVA];
    int[] pozicijaBrodaY = new int[BROJ_BRODOVA];

    //GameObjects

    GameObject[] predmeti = new GameObject[BROJ_PREDMETA_NA_LEVELU];
    //predmeti koji se prikazuju na pocetnom ekranu
    GameObject[] predmetiCeli = new GameObject[BROJ_PREDMETA_NA_LEVELU];
    //predmeti koji se uvecavaju uz npr poene
    GameObject[] podlogaZaPrikazPredmeta = new GameObject[6];
    //Podloga za prikaz predmeta
    GameObject[] zvezdicaZaHint = new GameObject[BROJ_ZVEZDICA_ZA_HINT];
    GameObject[] zvezdicaZaHintSkriveneLokacije = new GameObject[BROJ_ZVEZDICA_ZA_HINT];
    //Za svaki index glavnog predmeta imam ovaj krug za varanje
    GameObject[] krugZaVaranje = new GameObject[BROJ_PREDMETA_NA_LEVELU];
    GameObject[] krugZaVaranjeSrce = new GameObject[BROJ_PREDMETA_SRCE];
    GameObject[] krugZaVaranjeSidro = new GameObject[BROJ_PREDMETA_SRCE];
    GameObject[] zvezdiceZaPortDoSkrivenePozadine = new GameObject[ZVEZDICE_ZA_PORT_SKRIVENE_POZADINE];
    GameObject[] prikazPoena = new GameObject[BROJ_PREDMETA_NA_LEVELU];
    GameObject[] prikazPoenaSkrivenaLokacija = new GameObject[BROJ_PREDMETA_NA_LEVELU];
    GameObject[] prikazZvezdicaPoen = new GameObject[4000];
    GameObject[] prikazZvezdicaPoenSkrivenaLokacija = new GameObject[4000];
    GameObject[] srce = new GameObject[BROJ_PREDMETA_SRCE];
    GameObject[] srceCelo = new GameObject[BROJ_PREDMETA_SRCE];
    GameObject[] sidro = new GameObject[BROJ_PREDMETA_SRCE];
    GameObject[] sidroCelo = new GameObject[BROJ_PREDMETA_SRCE];
    GameObject[] prikazSidraZaBrodove = new GameObject[BROJ_PREDMETA_SRCE];
    GameObject[] zivotinje = new GameObject[BROJ_SPRITE_ZIVOTINJA_U_JEDNOJ_TABELI];
    GameObject[] brodovi = new GameObject[3];
    GameObject[] prikazPoenaSrce = new GameObject[BROJ_PREDMETA_SRCE];
    GameObject[] prikazZvezdicaPoenSrce = new GameObject[600];
    GameObject[] prikazPoenaSidro = new GameObject[BROJ_PREDMETA_SRCE];
    GameObject[] prikazZvezdicaPoenSidro = new GameObject[600];
    GameObject[] zvezdicaScore = new GameObject[BROJ_ZVEZDICA_ZA_SVE_PREDMETE];
    GameObject[] zvezdicaTime = new GameObject[BROJ_ZVEZDICA_ZA_QUEST_MODE];
    GameObject[] ppZvezdiceZaPortDoSkrivenePozadine = new GameObject[PP_BROJ_ZVEZDICA_ZA_SKRIVENU_LOKACIJU];
    GameObject[] zivotinjeAlbum = new GameObject[BROJ_ZIVOTINJA];
    GameObject[] zivotinjeAlbumSilueta = new GameObject[BROJ_ZIVOTINJA];
    GameObject[] brodoviAlbum = new GameObject[BROJ_BRODOVA];
    GameObject[] brodoviAlbumSilueta = new GameObject[BROJ_BRODOVA];

    //***************Obican start level**********************
    public void PostaviBrojLevelaIPreostaloVreme(int brLevela)
    {
        // Only 33, 71 and 109 change the time and appearance. Any other number keeps the values
        // from the field initializers (900 and 1) or from an earlier call.
        brojLevela = brLevela;
        // Each later appearance of this scene gets less time: 660, then 420, then 360.
        if (brojLevela == 33)
        {
            UKUPNO_VREME_IGRANJA_TIMED_MODE = 660;
            tekucePojavljivanjeNivoa = 1;
        }
        if (brojLevela == 71)
        {
            UKUPNO_VREME_IGRANJA_TIMED_MODE = 420;
            tekucePojavljivanjeNivoa = 2;
        }
        if (brojLevela == 109)
        {
            UKUPNO_VREME_IGRANJA_TIMED_MODE = 360;
            tekucePojavljivanjeNivoa = 3;
        }
    }
    /// <summary>
    /// Returns true for appearances 1 and 2, and false from 3 on.
    /// </summary>
    public bool DaLiImaSlike()
    {
        // This starting value is always replaced by one of the two branches.
        bool rez = false;
        if (tekucePojavljivanjeNivoa >= 3)
        {
            rez = false;
        }
        else
        {
            rez = true;
        }

        return rez;
    }

    public void InitLevel()
    {
        //Inicijalizuj pocetne vrednosti
        InicijalizujPromenljiveZaHint();
        // All resets run before GamePlayUcitaj. Moving them after it would overwrite anything it
        // sets in the same fields.
        InicijalizujPromenljiveZaAnimaciju();
        InicijalizujPromenljiveZaPoene();
        InicijalizujPromenljiveZaZvezdicePortaSkrivenePozadine();
        InicijalizujPromenljiveZaTabluSaNatipsom();
        //Load usera
        GamePlayUcitaj();
        //Pocetne pozicije kamere za skrivenu pozadinu
        trenutnaPozicijaXKamereZaSkrivenuPozadinu = POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU;
        // The tracked camera position must match the transform set below: X at
        // POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU and Y at 0.
        trenutnaPozicijaYKamereZaSkrivenuPozadinu = 0;
        // Orthographic size is half the view height in world units, so 384 means 768 units top to
        // bottom.
        kameraZaSkrivenuPozadinu.orthographicSize = 384;
        // z -10 keeps the camera in front of the hidden background, which UgasiSkrivenuKameru
        // places at z 0.
        kameraZaSkrivenuPozadinu.transform.localPosition = new Vector3(POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, 0, -10);
        // The left edge of the viewport is (port X + hidden area width) / screen width. For
        // example, port X 200, width 312 and screen width 1024 give 0.5.
        float cameraSkrivenaPozadinaRectX = (PORT_DO_SKRIVENE_POZADINE_KOORDINATA_X + SIRINA_SKRIVENE_POZADINE) / SIRINA_EKRANA;
        // The bottom edge works the same way with 576 added to port Y. For example, port Y 0 and
        // screen height 1152 give 0.5.
        float cameraSkrivenaPozadinaRectY = (PORT_DO_SKRIVENE_POZADINE_KOORDINATA_Y + (float)576) / VISINA_EKRANA;
        // Camera.rect is in normalized screen units. Width and height are 0, so the camera starts
        // with no screen area and only its corner is placed.
        kameraZaSkrivenuPozadinu.rect = new Rect(cameraSkrivenaPozadinaRectX, cameraSkrivenaPozadinaRectY, 0, 0);
        // The matrix is read back first so that every entry except m00 keeps the values Unity
        // built from orthographicSize 384.
        Matrix4x4 projekcija = kameraZaSkrivenuPozadinu.projectionMatrix;
        // For an orthographic camera m00 holds 1 divided by half the view width, so 1/512 makes
        // the view exactly 1024 units wide. With orthographicSize 384 it is 768 units tall, and
        // the width no longer follows the viewport's aspect ratio.
        projekcija.m00 = 1.0f / 512.0f;
        kameraZaSkrivenuPozadinu.projectionMatrix = projekcija;
    }

    /// <summary>
    /// Vraca kameru za skrivenu pozadinu i skrivenu pozadinu na pocetne pozicije i pocetnu skalu
    /// i zatvara kameru skrivene pozadine.
    /// </summary>
    public void UgasiSkrivenuKameru()
    {
        // These camera steps repeat the setup in InitLevel and must stay identical to it, so the
        // camera always reopens at the same place with a zero-size rect. The projection matrix is
        // not assigned here.
        kameraZaSkrivenuPozadinu.orthographicSize = 384;
        kameraZaSkrivenuPozadinu.transform.localPosition = new Vector3(POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, 0, -10);
        float cameraSkrivenaPozadinaRectX = (PORT_DO_SKRIVENE_POZADINE_KOORDINATA_X + SIRINA_SKRIVENE_POZADINE) / SIRINA_EKRANA;
        float cameraSkrivenaPozadinaRectY = (PORT_DO_SKRIVENE_POZADINE_KOORDINATA_Y + (float)576) / VISINA_EKRANA;
        kameraZaSkrivenuPozadinu.rect = new Rect(cameraSkrivenaPozadinaRectX, cameraSkrivenaPozadinaRectY, 0, 0);
        skrivenaPozadinaAktivna = false;
        skrivenaPozadinaCentarXOsa = 0;
        skrivenaPozadinaCentarYOsa = 0;
        // Zoom is set back to 1 before the scale line below reads it.
        vrednostZumiranjaSkrivenaLokacija = 1;
        // The background is offset by the camera's X position, so with centre 0,0 it sits straight
        // in front of the camera.
        skrivenaPozadina.transform.localPosition = new Vector3(skrivenaPozadinaCentarXOsa + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, skrivenaPozadinaCentarYOsa, 0);
        skrivenaPozadina.transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1);
    }

    /// <summary>
    /// Puts all eight hint stars back at the start point with no animation running, empties the
    /// pointer to the hinted item, refills the hint charge and shows slikaZaHint.
    /// </summary>
    public void InicijalizujPromenljiveZaHint()
    {
        //=================Hint = nadji predmet koji je na vrhu===
        redniBrojPredmetaNaKojiPokazujeHint = -100;
        // The -100 set above lies outside every item index 0..39, so no item counts as hinted. The
        // charge starts at the full UKUPNO_VREME_PUNJENJA_HINT. That field is public, so its
        // Inspector value replaces the 30 here.
        trenutnoVremePunjenjaHint = UKUPNO_VREME_PUNJENJA_HINT;

        for (int i = 0; i < BROJ_ZVEZDICA_ZA_HINT; i++)
        {
            animacija1HintUToku[i] = false;
            animacija2HintUToku[i] = false;
            animacija3HintUToku[i] = false;
        }
        for (int i = 0; i < BROJ_ZVEZDICA_ZA_HINT; i++)
        {
            // Each star is 0.08 less opaque than the one before it: star 0 is 1.0 and star 7 is
            // 0.44.
            float malaRazlika = i * 0.08f;

            // All stars start stacked on the same point.
            trenutnaPozicijaXZvezdiceZaHint[i] = -923;
            trenutnaPozicijaYZvezdiceZaHint[i] = -486;
            alphaZvezdiceZaHint[i] = 1.0f - 1 * malaRazlika;
        }
        // Sizes are listed one by one for indices 0..7. If BROJ_ZVEZDICA_ZA_HINT changes, this
        // list must change with it. A larger count leaves the extra sizes at 0, and a smaller one
        // makes index 7 fall outside the array.
        sizeZvezdiceZaHint[0] = 0.9f;
        sizeZvezdiceZaHint[1] = 0.7f;
        sizeZvezdiceZaHint[2] = 0.5f;
        sizeZvezdiceZaHint[3] = 0.4f;
        sizeZvezdiceZaHint[4] = 0.35f;
        sizeZvezdiceZaHint[5] = 0.3f;
        sizeZvezdiceZaHint[6] = 0.3f;
        sizeZvezdiceZaHint[7] = 0.3f;
        for (int i = 0; i < BROJ_ZVEZDICA_ZA_HINT; i++)
        {
            timeOfAnimationHint1[i] = 0;
            timeOfAnimationHint2[i] = 0;
            timeOfAnimationHint3[i] = 0;
        }
        timeOfAnimationHintTotal = 0;
        // The hint image is shown again on every reset.
        slikaZaHint.SetActive(true);
        //=================Hint = nadji predmet koji je na vrhu===
    }
    /// <summary>
    /// Clears every running animation flag and timer for main items, hearts, anchors, animal
    /// sprites and ships.
    /// </summary>
    public void InicijalizujPromenljiveZaAnimaciju()
    {
        for (int i = 0; i < PREDMETI_GLAVNE_POZADINE; i++)
        {
            animacija0UToku[i] = false;
            animacija1UToku[i] = false;
            animacija2UToku[i] = false;
        }
        for (int i = 0; i < PREDMETI_GLAVNE_POZADINE; i++)
        {
            timeOfAnimation0[i] = 0;
            timeOfAnimation1[i] = 0;
            timeOfAnimation2[i] = 0;
            alphaAnimation0[i] = 0;
        }

        for (int i = 0; i < BROJ_PREDMETA_SRCE; i++)
        {
            animacija0SrceUToku[i] = false;
            animacija1SrceUToku[i] = false;
            animacija2SrceUToku[i] = false;
        }
        for (int i = 0; i < BROJ_PREDMETA_SRCE; i++)
        {
            timeOfAnimation0Srce[i] = 0;
            timeOfAnimation1Srce[i] = 0;
            timeOfAnimation2Srce[i] = 0;
            alphaAnimation0Srce[i] = 0;
        }


        // Anchor arrays are sized by BROJ_PREDMETA_SRCE, so there are always as many anchors as
        // hearts.
        for (int i = 0; i < BROJ_PREDMETA_SRCE; i++)
        {
            animacija0SidraUToku[i] = false;
            animacija1SidraUToku[i] = false;
            animacija2SidraUToku[i] = false;
        }
        for (int i = 0; i < BROJ_PREDMETA_SRCE; i++)
        {
            timeOfAnimation0Sidra[i] = 0;
            timeOfAnimation1Sidra[i] = 0;
            timeOfAnimation2Sidra[i] = 0;
            alphaAnimation0Sidra[i] = 0;
        }


        // The animal flag arrays are declared with 9 slots rather than with this constant, so the
        // constant must not exceed 9.
        for (int i = 0; i < BROJ_SPRITE_ZIVOTINJA_U_JEDNOJ_TABELI; i++)
        {
            animacija1ZivotinjaUToku[i] = false;
            animacija2ZivotinjaUToku[i] = false;
            animacija3ZivotinjaUToku[i] = false;
        }

        for (int i = 0; i < BROJ_SPRITE_ZIVOTINJA_U_JEDNOJ_TABELI; i++)
        {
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
    /// Stops the score and point animations and zeroes their timers. Positions, alpha and scale of
    /// the point stars are left as they are.
    /// </summary>
    public void InicijalizujPromenljiveZaPoene()
    {
        animiranjeScore = false;
        animiranjePoena = false;
        animiranjeZvezdicaPoen = false;
        timeOfAnimationScore = 0;
        // These arrays are sized by BROJ_PREDMETA_NA_LEVELU, but the loop runs to
        // PREDMETI_GLAVNE_POZADINE. That works only while both are 40.
        for (int i = 0; i < PREDMETI_GLAVNE_POZADINE; i++)
        {
            animacijaUTokuPoeni[i] = false;
        }
        for (int i = 0; i < PREDMETI_GLAVNE_POZADINE; i++)
        {
            timeOfAnimationPoeni[i] = 0;
        }
        // 4000 is the length of timeOfAnimationZvezdicaPoen. The literal must follow the array if
        // its length changes.
        for (int i = 0; i < 4000; i++)
        {
            timeOfAnimationZvezdicaPoen[i] = 0;
        }
        // 40 is the length of both arrays, which are sized by BROJ_PREDMETA_NA_LEVELU.
        for (int i = 0; i < 40; i++)
        {
            timeOfAnimationZvezdicaPoenVremeDoSledeceZvezdice[i] = 0;
            timeOfAnimationZvezdicaPoenProtekloVremeOdIspustanjaPrethodneZvezdice[i] = 0;
        }

        for (int i = 0; i < BROJ_PREDMETA_SRCE; i++)
        {
            animacijaUTokuPoeniSrce[i] = false;
        }
        for (int i = 0; i < BROJ_PREDMETA_SRCE; i++)
        {
            timeOfAnimationPoeniSrce[i] = 0;
        }
        // 600 is the length of timeOfAnimationZvezdicaPoenSrce.
        for (int i = 0; i < 600; i++)
        {
            timeOfAnimationZvezdicaPoenSrce[i] = 0;
        }
        // These two arrays have 6 slots each even though there are 3 hearts, so the loop clears
        // all 6.
        for (int i = 0; i < 6; i++)
        {
            timeOfAnimationZvezdicaPoenSrceVremeDoSledeceZvezdice[i] = 0;
            timeOfAnimationZvezdicaPoenSrceProtekloVremeOdIspustanjaPrethodneZvezdice[i] = 0;
        }

        for (int i = 0; i < BROJ_PREDMETA_SRCE; i++)
        {
            animacijaUTokuPoeniSidro[i] = false;
        }
        for (int i = 0; i < BROJ_PREDMETA_SRCE; i++)
        {
            timeOfAnimationPoeniSidro[i] = 0;
        }
        for (int i = 0; i < 600; i++)
        {
            timeOfAnimationZvezdicaPoenSidro[i] = 0;
        }
        // The anchor arrays likewise have 6 slots against 3 anchors, and all 6 are cleared.
        for (int i = 0; i < 6; i++)
        {
            timeOfAnimationZvezdicaPoenSidroVremeDoSledeceZvezdice[i] = 0;
            timeOfAnimationZvezdicaPoenSidroProtekloVremeOdIspustanjaPrethodneZvezdice[i] = 0;
        }

    }
}
