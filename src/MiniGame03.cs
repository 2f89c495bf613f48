/*
 * Builds, shows, hides and drives one mini-game level screen from prefab templates. Start creates
 * every board cell, particle, star and dialog object once through InitLevel, then hides them all
 * with LevelDeaktiviraj and leaves stanjeIgre at 0, so Update does nothing. PokreniLevel reads the
 * active player index from the MenuScript object and picks the per-level parameters.
 * LevelAktiviraj then reads that player's save file, shows the board from the per-cell existence
 * flags, fills the score and time texts and sets state 1. In state 1 Update watches the back and
 * skip buttons and opens a two-button confirmation menu (state 2). Confirming it hides the level
 * and sends the level number to the "Mapa" object.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class MiniGame03 : MonoBehaviour
{
    // BROJ LEVELA KOJI SE SAMO PROSLEDJUJE, I SLUZI ZA RAZLIKOVANJE MINIGAME-A U OBZIR NA SVE OSTALE PARAMETRE IGRE KOJI SE RAZLIKUJU U OBZIR NA MINIGAME (VRSTA ELEMENTA, VREME,...)---------------------------------
    public int brojLevela = 10;
    //----------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------

    // PARAMETRI KOJI AUTOMATSKI OBSTAVLJAMO U OBZIR ODGOVARAJUCI broj LEVELA-----------------------------------------------------------------------------------------------------------------
    public int VRSTA_ELEMENTA_MIN = 1;
    public int VRSTA_ELEMENTA_MAX = 5;
    //----------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------
    public Text[] textUMeniju = new Text[10];

    /// <summary>
    /// Stays -1 until PokreniLevel copies it from MenuScript. The save-file readers add one to it,
    /// so index 0 reads Player1.text; a call made while it is still -1 would look for Player0.text.
    /// </summary>
    int activePlayerIndex = -1;

    /// <summary>
    /// Update acts only on 1 (playing, back and skip buttons live) and 2 (a confirmation menu is
    /// open). It is 0 after Start and after a confirmed skip or leave, and then Update does
    /// nothing.
    /// </summary>
    public int stanjeIgre;

    /// <summary>
    /// Indexes mustraDestinacija to choose the destination sprite. The level table sets it from 0
    /// to 7, so that template array needs at least eight entries.
    /// </summary>
    public int redniBrojMiniGame;

    public string stringTimeDveTacke = "Time:";
    public string stringRELAXED = "RELAXED";
    /// <summary>
    /// Inserted between thousands and the last three digits by LokalizujPrikazTextScore, so 12345
    /// is shown as "12k345".
    /// </summary>
    public string stringZaLokalizacijuHiljada = "k";

    /// <summary>
    /// Reset to 0 for a new game, or rebuilt from seven digits of the save file when an existing
    /// game is continued.
    /// </summary>
    public int currentPlayerBrojPoena;
    /// <summary>
    /// Remaining time in whole seconds, shown as mm:ss. For example, 540 is shown as "Time:09:00".
    /// </summary>
    public int currentPlayerPreostaloVreme;
    /// <summary>
    /// Kept equal to the integer time whenever that time is set on activation or load.
    /// </summary>
    float currentPlayerFloatPreostaloVreme;
    /// <summary>
    /// 0 means timed mode and any other value means relaxed mode. It is read from character 37 of
    /// the save file and drives both the toggle state and whether the time text shows a clock or
    /// stringRELAXED.
    /// </summary>
    public int currentPlayerTimedRelaxedMode;

    /// <summary>
    /// Only reset here, by SetTimeOfAnimationFadeInToZero.
    /// </summary>
    float timeOfAnimationFadeIn;
    public bool watchOutJeAktiviran;

    /// <summary>
    /// The x of the score icon, and also the start x given to every score star, so the stars appear
    /// on top of the icon.
    /// </summary>
    const float POCETNA_POZICIJA_ZVEZDICE_IZ_SCORE_KOORDINATA_X = -889f;
    /// <summary>
    /// These two counts set how many score and time stars are created and hidden. They must not
    /// exceed the 300 and 1000 lengths of the star arrays.
    /// </summary>
    const int MAX_BROJ_ZVEZDICA_IZ_SCORE_LEVEL_COMPLETED = 300;
    const int MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED = 1000;

    /// <summary>
    /// Fixed dialog layout in world units, used once when the dialog objects are instantiated.
    /// </summary>
    const float LEAVE_CURRENT_LEVEL_YES_KOORDINATA_X = -135f;
    const float LEAVE_CURRENT_LEVEL_NO_KOORDINATA_X = 135f;
    const float TIMES_UP_TRY_AGAIN_KOORDINATA_Y = -170f;
    const float TIMES_UP_MENI_NASLOV_KOORDINATA_Y = 180f;
    const float LEVEL_FINISHED_CONTINUE_KOORDINATA_Y = -190f;
    const float WATCH_OUT_STRELICA_KOORDINATA_Y = 420f;
    const float RELAXED_MODE_TOGLE_KOORDINATA_X = 487f;
    const float RELAXED_MODE_TOGLE_KOORDINATA_Y = -120f;
    const float SKIP_SKIP_KOORDINATA_Y = -100f;
    const float SKIP_RESUME_KOORDINATA_Y = -220f;

    /// <summary>
    /// Never assigned in the shown code, so they stay 0 and klikUPrazno is created at the origin.
    /// </summary>
    float klikUPraznoKoordinataX;
    float klikUPraznoKoordinataY;

    /// <summary>
    /// Starting seconds for a new timed game, overwritten per level. 600 is 10:00, and 480 is 8:00.
    /// </summary>
    int UKUPNO_VREME_IGRANJA_TIMED_MODE = 600;

    // broj polja table: svi nizovi po elementu imaju 84 mesta
    const int BROJ_ELEMENATA = 84;
    /// <summary>
    /// -1 means no element is active. LevelAktiviraj resets it on every activation.
    /// </summary>
    int indexAktivnogElementa = -1;

    /// <summary>
    /// Every array sized 84 holds one slot per board cell, indexed the same way as the object
    /// arrays filled in GamePlayUcitaj.
    /// </summary>
    int[] indexiMogucihPoteza = new int[84];

    int[] indexiVezanihElemenataKojeAnimiramo = new int[84];

    float[] timeOfAnimationPowerElemenata = new float[84];
    float[] sizePowerElemenata = new float[84];
    bool kretanjePowerElemenataZavrseno = true;

    /// <summary>
    /// One slot for each of the four power particles. GamePlayUcitaj rotates these particles to 0,
    /// 90, 180 and 270 degrees.
    /// </summary>
    float[] trenutnaPozicijaXPowerElementaParticle = new float[4];
    float[] trenutnaPozicijaYPowerElementaParticle = new float[4];

    float[] timeOfAnimationParticlesIzPowerParticles = new float[84];
    bool[] animacijaUTokuParticlesDrvenePodlogeIzPowerParticles = new bool[84];

    GameObject[] powerElementiParticle = new GameObject[4];

    float[] pocetnaPozicijaXElementa = new float[84];
    float[] pocetnaPozicijaYElementa = new float[84];

    float[] trenutnaPozicijaXElementa = new float[84];
    float[] trenutnaPozicijaYElementa = new float[84];

    float[] krajnjaPozicijaXElementa = new float[84];
    float[] krajnjaPozicijaYElementa = new float[84];

    float[] krajnjaPozicijaXPodlogeElementa = new float[84];
    float[] krajnjaPozicijaYPodlogeElementa = new float[84];

    float[] pozicijaXOkviraLevo = new float[84];
    float[] pozicijaYOkviraLevo = new float[84];

    float[] pozicijaXOkviraDesno = new float[84];
    float[] pozicijaYOkviraDesno = new float[84];

    float[] pozicijaXOkviraGore = new float[84];
    float[] pozicijaYOkviraGore = new float[84];

    float[] pozicijaXOkviraDole = new float[84];
    float[] pozicijaYOkviraDole = new float[84];

    bool[] okvirLevoPostoji = new bool[84];
    bool[] okvirDesnoPostoji = new bool[84];
    bool[] okvirGorePostoji = new bool[84];
    bool[] okvirDolePostoji = new bool[84];

    /// <summary>
    /// The 420 particle slots are five per board cell (84 × 5). GamePlayUcitaj picks each
    /// particle's template with i % 5.
    /// </summary>
    float[] pocetnaPozicijaXParticleDrvenePodloge = new float[420];
    float[] pocetnaPozicijaYParticleDrvenePodloge = new float[420];

    float[] trenutnaPozicijaXParticleDrvenePodloge = new float[420];
    float[] trenutnaPozicijaYParticleDrvenePodloge = new float[420];

    float[] alphaParticleDrvenePodloge = new float[420];

    /// <summary>
    /// LevelAktiviraj turns these flags directly into SetActive on the matching board object. The
    /// flags are false unless PreracunajPozicijeElemenata sets them.
    /// </summary>
    bool[] podlogaPostoji = new bool[84];

    bool[] elementPostoji = new bool[84];
    /// <summary>
    /// Used as an index into mustraMiniGameElementi for every cell, including absent ones, so each
    /// value must be a valid template index. The default is 0.
    /// </summary>
    int[] vrstaElementa = new int[84];

    int[] indexiVezanihElemenata = new int[84];

    int aktivanPowerElement = -1;

    float[] timeOfAnimationParticles = new float[84];
    bool[] animacijaUTokuParticles = new bool[84];

    float[] pocetnaPozicijaXPoen = new float[84];
    float[] pocetnaPozicijaYPoen = new float[84];

    float[] krajnjaPozicijaYPoen = new float[84];
    float[] trenutnaPozicijaYPoen = new float[84];

    float[] timeOfAnimationPoeni = new float[84];
    bool[] animacijaUTokuPoeni = new bool[84];

    GameObject[] prikazPoena = new GameObject[84];

    float sizeZvezdice1 = 1;
    float alphaZvezdice1 = 1;
    /// <summary>
    /// Per-star target, current position, alpha and timing for up to 300 score stars.
    /// </summary>
    float[] krajnjaPozicijaZvezdiceIzScoreKoordinataX = new float[300];
    float[] krajnjaPozicijaZvezdiceIzScoreKoordinataY = new float[300];
    float[] trenutnaPozicijaZvezdiceIzScoreKoordinataX = new float[300];
    float[] trenutnaPozicijaZvezdiceIzScoreKoordinataY = new float[300];
    float[] alphaZvezdiceIzScore = new float[300];
    float[] timeOfAnimationZvezdicaIzScore = new float[300];
    bool[] animacijaUTokuScoreLevelCompleted = new bool[300];

    /// <summary>
    /// The same per-star data as above, for up to 1000 time stars.
    /// </summary>
    float[] krajnjaPozicijaZvezdiceIzTimeKoordinataX = new float[1000];
    float[] krajnjaPozicijaZvezdiceIzTimeKoordinataY = new float[1000];
    float[] trenutnaPozicijaZvezdiceIzTimeKoordinataX = new float[1000];
    float[] trenutnaPozicijaZvezdiceIzTimeKoordinataY = new float[1000];
    float[] alphaZvezdiceIzTime = new float[1000];
    float[] timeOfAnimationZvezdicaIzTime = new float[1000];
    bool[] animacijaUTokuTimeLevelCompleted = new bool[1000];

    int[] brojPoenaKojiPrebacujemoUFrame = new int[20000];

    bool[] uTokuVremeZaCekanjeZaPrikazPoena = new bool[20000];
    float[] vremeCekanjaZaPrikazPoena = new float[20000];

    /// <summary>
    /// Live instances created once by GamePlayUcitaj and then only shown, hidden, moved or
    /// re-skinned. Index i matches index i of the per-cell data arrays.
    /// </summary>
    GameObject[] miniGameDrvenaPodloga = new GameObject[84];
    GameObject[] miniGameElementi = new GameObject[84];
    GameObject[] miniGameParticlesDrvenePodloge = new GameObject[420];
    GameObject[] miniGameOkvirLevo = new GameObject[84];
    GameObject[] miniGameOkvirDesno = new GameObject[84];
    GameObject[] miniGameOkvirGore = new GameObject[84];
    GameObject[] miniGameOkvirDole = new GameObject[84];
    GameObject[] zvezdicaScore = new GameObject[300];
    GameObject[] zvezdicaTime = new GameObject[1000];

    public Text textScore;
    public Text textTime;
    public Text textLevelCompletedPoints;
    public Text textLevelCompletedTextPoints;
    public GameObject slikaZaOstaleTextoveULevelu;
    public GameObject slikaZaTextLevelCompleted;
    public GameObject slikaZaLevelTimedRelaxedMode;
    public Toggle levelTimedRelaxedModeToggle;

    public GameObject mustraPozadina;
    /// <summary>
    /// For button template arrays, PritisnutoDugme uses entry 0 as the normal sprite and entry 1 as
    /// the hover sprite. Each such array needs at least two entries.
    /// </summary>
    public GameObject[] mustraDestinacija;
    public GameObject[] mustraBackToMainMenu;
    public GameObject mustraScore;
    public GameObject mustraTime;
    public GameObject[] mustraSkip;
    public GameObject mustraKlikUPrazno;
    public GameObject mustraDrvenaPodloga;
    public GameObject[] mustraMiniGameElementi;
    public GameObject mustraMiniGameOkvirLevoDesno;
    public GameObject mustraMiniGameOkvirGoreDole;
    public GameObject[] mustraMiniGameParticlesDrvenePodloge;
    public GameObject mustraPowerElementiParticle;
    public GameObject mustraLeaveCurrentLevelPozadina;
    public GameObject[] mustraLeaveCurrentLevelYes;
    public GameObject[] mustraLeaveCurrentLevelNo;
    public GameObject mustraTimesUpPozadina;
    public GameObject[] mustraTimesUpTryAgain;
    public GameObject mustraLevelFinishedPozadina;
    public GameObject[] mustraLevelFinishedContinue;
    public GameObject mustraWatchOutPozadina;
    public GameObject[] mustraWatchOutOK;
    public GameObject mustraWatchOutStrelica;
    public GameObject mustraRelaxedModePozadina;
    public GameObject[] mustraRelaxedModeOK;
    public GameObject mustraSkipPozadina;
    public GameObject[] mustraSkipSkip;
    public GameObject[] mustraSkipResume;
    public GameObject mustraPrikazPoena;
    public GameObject mustraZvezdicaVelika;
    public GameObject mustraZvezdicaVelikaGhost;
    public GameObject mustraZvezdicaScore;
    public GameObject mustraZvezdicaTime;

    /// <summary>
    /// Single instances of the HUD and dialog objects, created once in GamePlayUcitaj from the
    /// templates above.
    /// </summary>
    GameObject pozadina;
    GameObject destinacija;
    GameObject backToMainMenu;
    GameObject score;
    GameObject time;
    GameObject skip;
    GameObject klikUPrazno;
    GameObject leaveCurrentLevelPozadina;
    GameObject leaveCurrentLevelYes;
    GameObject leaveCurrentLevelNo;
    GameObject timesUpPozadina;
    GameObject timesUpTryAgain;
    GameObject levelFinishedPozadina;
    GameObject levelFinishedContinue;
    GameObject watchOutPozadina;
    GameObject watchOutOK;
    GameObject watchOutStrelica;
    GameObject relaxedModePozadina;
    GameObject relaxedModeOK;
    GameObject skipPozadina;
    GameObject skipSkip;
    GameObject skipResume;
    GameObject zvezdica1Velika;
    GameObject zvezdica1VelikaGhost;

    // OBJASNJENJE -----------------------------------------------------------------------------------------------------------------
    float OBJASNJENJE_PRVI_NIVO_POWER_ELEMENT_SLICICA1_KOORDINATA_X = -260;
    /// <summary>
    /// Positions for the first-level explanation panel and its pictures. They are only used when
    /// those objects are instantiated.
    /// </summary>
    float OBJASNJENJE_PRVI_NIVO_POWER_ELEMENT_SLICICA1_KOORDINATA_Y = 140;
    float OBJASNJENJE_PRVI_NIVO_POWER_ELEMENT_SLICICA2_KOORDINATA_X = 260;
    float OBJASNJENJE_PRVI_NIVO_POWER_ELEMENT_SLICICA2_KOORDINATA_Y = 140;
    float OBJASNJENJE_PRVI_NIVO_POWER_ELEMENT_OK_KOORDINATA_Y = -135;
    float OBJASNJENJE_PRVI_NIVO_POWER_ELEMENT_NASLOV_KOORDINATA_Y = 140;
    float OBJASNJENJE_PRVI_NIVO_POWER_ELEMENT_PRVI_RED_KOORDINATA_Y = 30;
    float OBJASNJENJE_PRVI_NIVO_POWER_ELEMENT_DRUGI_RED_KOORDINATA_Y = -30;
    /// <summary>
    /// The y of the plain explanation OK button.
    /// </summary>
    const float OBJASNJENJE_PRVI_NIVO_OK_KOORDINATA_Y = -170f;
    float OBJASNJENJE_PRVI_NIVO_SLICICA_KOORDINATA_Y = 140;
    float OBJASNJENJE_PRVI_NIVO_POWER_ELEMENT_POZADINA_KOORDINATA_X = 0;
    float OBJASNJENJE_PRVI_NIVO_POWER_ELEMENT_POZADINA_KOORDINATA_Y = 0;
    float OBJASNJENJE_PRVI_NIVO_POWER_ELEMENT_OK_KOORDINATA_X = 0;

    public GameObject mustraObjasnjenjePrviNivoPozadina;
    public GameObject mustraObjasnjenjePrviNivoPozadinaPowerElement;
    public GameObject mustraObjasnjenjePrviNivoPozadinaWrongClick;
    public GameObject mustraObjasnjenjePrviNivoSlicica;
    public GameObject mustraObjasnjenjePrviNivoPowerElementSlicica1;
    public GameObject mustraObjasnjenjePrviNivoPowerElementSlicica2;
    public GameObject[] mustraObjasnjenjePrviNivoOK;
    public GameObject[] mustraObjasnjenjePrviNivoOKPowerElement;
    public GameObject[] mustraObjasnjenjePrviNivoOKWrongClick;

    GameObject objasnjenjePrviNivoPozadina;
    GameObject objasnjenjePrviNivoPozadinaPowerElement;
    GameObject objasnjenjePrviNivoPozadinaWrongClick;
    GameObject objasnjenjePrviNivoSlicica;
    GameObject objasnjenjePrviNivoPowerElementSlicica1;
    GameObject objasnjenjePrviNivoPowerElementSlicica2;
    GameObject objasnjenjePrviNivoOK;
    GameObject objasnjenjePrviNivoOKPowerElement;
    GameObject objasnjenjePrviNivoOKWrongClick;

    //-----------------------------------------------------------------------------------------------------------------------------

    public void PostaviBrojLevelaIOstaleParametre(int brLevela)
    {
        // Stored first so that a level number not matched below is still recorded. In that case
        // the other parameters keep whatever values they had before.
        brojLevela = brLevela;

        // Known levels run from 10 to 108 in steps of 14. For example, 24 gives mini-game 1,
        // element types 1 to 6 and 540 seconds.
        if (brLevela == 10)
        {
            brojLevela = 10;
            redniBrojMiniGame = 0;
            VRSTA_ELEMENTA_MIN = 0;
            VRSTA_ELEMENTA_MAX = 5;
            UKUPNO_VREME_IGRANJA_TIMED_MODE = 600;
        }


        if (brLevela == 24)
        {
            brojLevela = 24;
            redniBrojMiniGame = 1;
            VRSTA_ELEMENTA_MIN = 1;
            VRSTA_ELEMENTA_MAX = 6;
            UKUPNO_VREME_IGRANJA_TIMED_MODE = 540;
        }

        if (brLevela == 38)
        {
            brojLevela = 38;
            redniBrojMiniGame = 2;
            VRSTA_ELEMENTA_MIN = 0;
            VRSTA_ELEMENTA_MAX = 5;
            UKUPNO_VREME_IGRANJA_TIMED_MODE = 540;
        }

        if (brLevela == 52)
        {
            brojLevela = 52;
            redniBrojMiniGame = 3;
            VRSTA_ELEMENTA_MIN = 1;
            VRSTA_ELEMENTA_MAX = 6;
            UKUPNO_VREME_IGRANJA_TIMED_MODE = 540;
        }

        if (brLevela == 66)
        {
            brojLevela = 66;
            redniBrojMiniGame = 4;
            VRSTA_ELEMENTA_MIN = 1;
            VRSTA_ELEMENTA_MAX = 6;
            UKUPNO_VREME_IGRANJA_TIMED_MODE = 480;
        }

        if (brLevela == 80)
        {
            brojLevela = 80;
            redniBrojMiniGame = 5;
            VRSTA_ELEMENTA_MIN = 0;
            VRSTA_ELEMENTA_MAX = 6;
            UKUPNO_VREME_IGRANJA_TIMED_MODE = 480;
        }

        if (brLevela == 94)
        {
            brojLevela = 94;
            redniBrojMiniGame = 6;
            VRSTA_ELEMENTA_MIN = 1;
            VRSTA_ELEMENTA_MAX = 6;
            UKUPNO_VREME_IGRANJA_TIMED_MODE = 480;
        }

        if (brLevela == 108)
        {
            brojLevela = 108;
            redniBrojMiniGame = 7;
            VRSTA_ELEMENTA_MIN = 0;
            VRSTA_ELEMENTA_MAX = 5;
            UKUPNO_VREME_IGRANJA_TIMED_MODE = 480;
        }

        // Runs after the parameters are set, so the board layout matches the chosen level.
        PreracunajPozicijeElemenata();
    }

    public void InitLevel()
    {
        // Positions are computed before GamePlayUcitaj because instantiation places cells, frames
        // and particles from the position arrays.
        PreracunajPozicijeElemenata();
        GamePlayUcitaj();
    }

    // UCITAVANJE ELEMENATA IGRE ---------------------------------------------------------------------------------
    public void GamePlayUcitaj()
    {
        // Start calls this once through InitLevel. A second call would create another full set of
        // objects, and the earlier ones would stay in the scene with no reference kept.
        pozadina = Instantiate(mustraPozadina, new Vector3(0f, 0f, 0f), Quaternion.identity) as GameObject;

        destinacija = Instantiate(mustraDestinacija[0], new Vector3(0f, 0f, 0f), Quaternion.identity) as GameObject;

        backToMainMenu = Instantiate(mustraBackToMainMenu[0], new Vector3(928f, -544f, 0f), Quaternion.identity) as GameObject;

        // The score icon sits at the same point the score stars start from. Its text sits further
        // left at x -1079.
        score = Instantiate(mustraScore, new Vector3(POCETNA_POZICIJA_ZVEZDICE_IZ_SCORE_KOORDINATA_X, 544f, 0f), Quaternion.identity) as GameObject;
        textScore.transform.localPosition = new Vector3(-1079f, 491f, 0);

        time = Instantiate(mustraTime, new Vector3(889f, 544f, 0f), Quaternion.identity) as GameObject;
        textTime.transform.localPosition = new Vector3(779f, 491f, 0);

        skip = Instantiate(mustraSkip[0], new Vector3(0f, 544f, 0f), Quaternion.identity) as GameObject;
        // Placed from klikUPraznoKoordinataX and klikUPraznoKoordinataY, which are 0 in the shown
        // code.
        klikUPrazno = Instantiate(mustraKlikUPrazno, new Vector3(klikUPraznoKoordinataX, klikUPraznoKoordinataY, 0f), Quaternion.identity) as GameObject;

        textScore.text = "";

        textTime.text = stringTimeDveTacke;

        // Each cell gets a wooden base, an element and four frame objects. The base starts at the
        // element's final position and the element at its current position. LevelAktiviraj later
        // moves both and sets each one's visibility.
        for (int i = 0; i < BROJ_ELEMENATA; i++)
        {
            miniGameDrvenaPodloga[i] = Instantiate(mustraDrvenaPodloga, new Vector3(krajnjaPozicijaXElementa[i], krajnjaPozicijaYElementa[i], 0f), Quaternion.identity) as GameObject;
            // Every element starts with the look of template 0. LevelAktiviraj replaces the sprite
            // from vrstaElementa.
            miniGameElementi[i] = Instantiate(mustraMiniGameElementi[0], new Vector3(trenutnaPozicijaXElementa[i], trenutnaPozicijaYElementa[i], 0f), Quaternion.identity) as GameObject;

            miniGameOkvirLevo[i] = Instantiate(mustraMiniGameOkvirLevoDesno, new Vector3(pozicijaXOkviraLevo[i], pozicijaYOkviraLevo[i], 0f), Quaternion.identity) as GameObject;
            miniGameOkvirDesno[i] = Instantiate(mustraMiniGameOkvirLevoDesno, new Vector3(pozicijaXOkviraDesno[i], pozicijaYOkviraDesno[i], 0f), Quaternion.identity) as GameObject;

            miniGameOkvirGore[i] = Instantiate(mustraMiniGameOkvirGoreDole, new Vector3(pozicijaXOkviraGore[i], pozicijaYOkviraGore[i], 0f), Quaternion.identity) as GameObject;
            miniGameOkvirDole[i] = Instantiate(mustraMiniGameOkvirGoreDole, new Vector3(pozicijaXOkviraDole[i], pozicijaYOkviraDole[i], 0f), Quaternion.identity) as GameObject;
        }

        // Particles are created at their start positions. Consecutive indices cycle through
        // templates 0 to 4, so mustraMiniGameParticlesDrvenePodloge needs at least five entries.
        for (int i = 0; i < 420; i++)
        {
            int redniBojPodlogeZaUzimanjeParticlesa = i % 5;
            miniGameParticlesDrvenePodloge[i] = Instantiate(mustraMiniGameParticlesDrvenePodloge[redniBojPodlogeZaUzimanjeParticlesa], new Vector3(pocetnaPozicijaXParticleDrvenePodloge[i], pocetnaPozicijaYParticleDrvenePodloge[i], 0f), Quaternion.identity) as GameObject;
        }

        for (int i = 0; i < 4; i++)
        {
            powerElementiParticle[i] = Instantiate(mustraPowerElementiParticle, new Vector3(0f, 0f, 0f), Quaternion.identity) as GameObject;
            // Rotations of 0, 90, 180 and 270 degrees point the four particles in four directions
            // from one template.
            powerElementiParticle[i].transform.localEulerAngles = new Vector3(0f, 0f, 90 * i);
        }

        leaveCurrentLevelPozadina = Instantiate(mustraLeaveCurrentLevelPozadina, new Vector3(0f, 0f, 0f), Quaternion.identity) as GameObject;
        leaveCurrentLevelYes = Instantiate(mustraLeaveCurrentLevelYes[0], new Vector3(LEAVE_CURRENT_LEVEL_YES_KOORDINATA_X, -160f, 0f), Quaternion.identity) as GameObject;
        leaveCurrentLevelNo = Instantiate(mustraLeaveCurrentLevelNo[0], new Vector3(LEAVE_CURRENT_LEVEL_NO_KOORDINATA_X, -160f, 0f), Quaternion.identity) as GameObject;

        timesUpPozadina = Instantiate(mustraTimesUpPozadina, new Vector3(0f, 0f, 0f), Quaternion.identity) as GameObject;
        timesUpTryAgain = Instantiate(mustraTimesUpTryAgain[0], new Vector3(0f, TIMES_UP_TRY_AGAIN_KOORDINATA_Y, 0f), Quaternion.identity) as GameObject;

        levelFinishedPozadina = Instantiate(mustraLevelFinishedPozadina, new Vector3(0f, 0f, 0f), Quaternion.identity) as GameObject;
        levelFinishedContinue = Instantiate(mustraLevelFinishedContinue[0], new Vector3(0f, LEVEL_FINISHED_CONTINUE_KOORDINATA_Y, 0f), Quaternion.identity) as GameObject;

        watchOutPozadina = Instantiate(mustraWatchOutPozadina, new Vector3(657f, 50f, 0f), Quaternion.identity) as GameObject;
        watchOutOK = Instantiate(mustraWatchOutOK[0], new Vector3(657f, -140f, 0f), Quaternion.identity) as GameObject;
        watchOutStrelica = Instantiate(mustraWatchOutStrelica, new Vector3(889f, WATCH_OUT_STRELICA_KOORDINATA_Y, 0f), Quaternion.identity) as GameObject;
        // The warning arrow is turned 180 degrees from its template.
        watchOutStrelica.transform.localEulerAngles = new Vector3(0f, 0f, 180f);

        relaxedModePozadina = Instantiate(mustraRelaxedModePozadina, new Vector3(587f, 50f, 0f), Quaternion.identity) as GameObject;
        relaxedModeOK = Instantiate(mustraRelaxedModeOK[0], new Vector3(587f, -200f, 0f), Quaternion.identity) as GameObject;

        skipPozadina = Instantiate(mustraSkipPozadina, new Vector3(0f, 0f, 0f), Quaternion.identity) as GameObject;
        skipSkip = Instantiate(mustraSkipSkip[0], new Vector3(0f, SKIP_SKIP_KOORDINATA_Y, 0f), Quaternion.identity) as GameObject;
        skipResume = Instantiate(mustraSkipResume[0], new Vector3(0f, SKIP_RESUME_KOORDINATA_Y, 0f), Quaternion.identity) as GameObject;

        objasnjenjePrviNivoPozadina = Instantiate(mustraObjasnjenjePrviNivoPozadina, new Vector3(0f, 0f, 0f), Quaternion.identity) as GameObject;
        objasnjenjePrviNivoPozadinaPowerElement = Instantiate(mustraObjasnjenjePrviNivoPozadinaPowerElement, new Vector3(OBJASNJENJE_PRVI_NIVO_POWER_ELEMENT_POZADINA_KOORDINATA_X, OBJASNJENJE_PRVI_NIVO_POWER_ELEMENT_POZADINA_KOORDINATA_Y, 0f), Quaternion.identity) as GameObject;
        objasnjenjePrviNivoPozadinaWrongClick = Instantiate(mustraObjasnjenjePrviNivoPozadinaWrongClick, new Vector3(0f, 0f, 0f), Quaternion.identity) as GameObject;
        objasnjenjePrviNivoSlicica = Instantiate(mustraObjasnjenjePrviNivoSlicica, new Vector3(0f, OBJASNJENJE_PRVI_NIVO_SLICICA_KOORDINATA_Y, 0f), Quaternion.identity) as GameObject;
        objasnjenjePrviNivoPowerElementSlicica1 = Instantiate(mustraObjasnjenjePrviNivoPowerElementSlicica1, new Vector3(OBJASNJENJE_PRVI_NIVO_POWER_ELEMENT_SLICICA1_KOORDINATA_X, OBJASNJENJE_PRVI_NIVO_POWER_ELEMENT_SLICICA1_KOORDINATA_Y, 0f), Quaternion.identity) as GameObject;
        objasnjenjePrviNivoPowerElementSlicica2 = Instantiate(mustraObjasnjenjePrviNivoPowerElementSlicica2, new Vector3(OBJASNJENJE_PRVI_NIVO_POWER_ELEMENT_SLICICA2_KOORDINATA_X, OBJASNJENJE_PRVI_NIVO_POWER_ELEMENT_SLICICA2_KOORDINATA_Y, 0f), Quaternion.identity) as GameObject;
        objasnjenjePrviNivoOK = Instantiate(mustraObjasnjenjePrviNivoOK[0], new Vector3(0f, OBJASNJENJE_PRVI_NIVO_OK_KOORDINATA_Y, 0f), Quaternion.identity) as GameObject;
        objasnjenjePrviNivoOKPowerElement = Instantiate(mustraObjasnjenjePrviNivoOKPowerElement[0], new Vector3(OBJASNJENJE_PRVI_NIVO_POWER_ELEMENT_OK_KOORDINATA_X, OBJASNJENJE_PRVI_NIVO_POWER_ELEMENT_OK_KOORDINATA_Y, 0f), Quaternion.identity) as GameObject;
        objasnjenjePrviNivoOKWrongClick = Instantiate(mustraObjasnjenjePrviNivoOKWrongClick[0], new Vector3(0f, -140f, 0f), Quaternion.identity) as GameObject;

        levelTimedRelaxedModeToggle.transform.localPosition = new Vector3(RELAXED_MODE_TOGLE_KOORDINATA_X, RELAXED_MODE_TOGLE_KOORDINATA_Y, 0f);

        // Mirrors the mode field as it is at load time, which is 0 (timed) before any save file is
        // read. UzmiPodatkeOTimedRelaxedMode syncs the toggle again later.
        if (currentPlayerTimedRelaxedMode == 0)
        {
            levelTimedRelaxedModeToggle.isOn = false;
        }
        else
        {
            levelTimedRelaxedModeToggle.isOn = true;
        }

        // One points popup per board cell, all created at the origin.
        for (int i = 0; i < BROJ_ELEMENATA; i++)
        {
            prikazPoena[i] = Instantiate(mustraPrikazPoena, new Vector3(0, 0, 0f), Quaternion.identity) as GameObject;
        }

        zvezdica1Velika = Instantiate(mustraZvezdicaVelika, new Vector3(0f, -20f, 0f), Quaternion.identity) as GameObject;
        zvezdica1VelikaGhost = Instantiate(mustraZvezdicaVelikaGhost, new Vector3(0f, -20f, 0f), Quaternion.identity) as GameObject;

        // Pools of score and time stars, created at their HUD icons and hidden by LevelDeaktiviraj
        // until used.
        for (int i = 0; i < MAX_BROJ_ZVEZDICA_IZ_SCORE_LEVEL_COMPLETED; i++)
        {
            zvezdicaScore[i] = Instantiate(mustraZvezdicaScore, new Vector3(POCETNA_POZICIJA_ZVEZDICE_IZ_SCORE_KOORDINATA_X, 544f, 0f), Quaternion.identity) as GameObject;
        }

        for (int i = 0; i < MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED; i++)
        {
            zvezdicaTime[i] = Instantiate(mustraZvezdicaTime, new Vector3(889f, 544f, 0f), Quaternion.identity) as GameObject;
        }

        textLevelCompletedPoints.transform.localPosition = new Vector3(200f, 115f, 0);
        textLevelCompletedTextPoints.transform.localPosition = new Vector3(-200f, 115f, 0);
    }
    // -----------------------------------------------------------------------------------------------------------

    // AKTIVIRANJE LEVELA ----------------------------------------------------------------------------------------
    public void LevelAktiviraj(bool nastavljamPostojecuIgru)
    {
        // Both HUD texts are put back at the same positions GamePlayUcitaj gives them, on every
        // activation.
        textScore.transform.localPosition = new Vector3(-1079f, 491f, 0);
        textTime.transform.localPosition = new Vector3(779f, 491f, 0);

        // The mode is read before the optional progress read. Both calls read the same Player file
        // and throw if it is missing or too short.
        UzmiPodatkeOTimedRelaxedMode(activePlayerIndex);

        // Continuing an existing game skips the reset and takes score and time from the save file
        // instead.
        if (nastavljamPostojecuIgru)
        {
            // When an existing game is continued, time and score come from the saved progress, and
            // positions are not recomputed here.
            UzmiPodatkeOProgresuIgracaIzFajla(activePlayerIndex);
        }
        else
        {
            // A new game starts with the level's full time and zero points. For level 66 that is
            // 480 seconds, shown as 08:00.
            currentPlayerPreostaloVreme = UKUPNO_VREME_IGRANJA_TIMED_MODE;

            currentPlayerFloatPreostaloVreme = currentPlayerPreostaloVreme;

            currentPlayerBrojPoena = 0;

            PreracunajPozicijeElemenata();
        }

        // Clears the active element and all particle timers, so nothing from a previous session
        // carries over.
        indexAktivnogElementa = -1;

        for (int i = 0; i < BROJ_ELEMENATA; i++)
        {
            timeOfAnimationParticles[i] = 0f;
            animacijaUTokuParticles[i] = false;
        }

        pozadina.SetActive(true);
        destinacija.SetActive(true);

        // Copies the sprite from the template chosen by redniBrojMiniGame onto the single shared
        // destination object, instead of creating a new one.
        destinacija.GetComponent<SpriteRenderer>().sprite = mustraDestinacija[redniBrojMiniGame].GetComponent<SpriteRenderer>().sprite;

        for (int i = 0; i < BROJ_ELEMENATA; i++)
        {
            // Bases use the podloga target positions at z = 1, and a base is shown only where
            // podlogaPostoji is true.
            miniGameDrvenaPodloga[i].transform.localPosition = new Vector3(krajnjaPozicijaXPodlogeElementa[i], krajnjaPozicijaYPodlogeElementa[i], 1);

            if (podlogaPostoji[i])
            {
                miniGameDrvenaPodloga[i].SetActive(true);
            }
            else
            {
                miniGameDrvenaPodloga[i].SetActive(false);
            }
        }

        // Each of the four frame sides is shown independently from its own flag, so a cell can
        // have any mix of edges.
        for (int i = 0; i < BROJ_ELEMENATA; i++)
        {
            if (okvirLevoPostoji[i])
            {
                miniGameOkvirLevo[i].SetActive(true);
            }
            else
            {
                miniGameOkvirLevo[i].SetActive(false);
            }

            if (okvirDesnoPostoji[i])
            {
                miniGameOkvirDesno[i].SetActive(true);
            }
            else
            {
                miniGameOkvirDesno[i].SetActive(false);
            }

            if (okvirGorePostoji[i])
            {
                miniGameOkvirGore[i].SetActive(true);
            }
            else
            {
                miniGameOkvirGore[i].SetActive(false);
            }

            if (okvirDolePostoji[i])
            {
                miniGameOkvirDole[i].SetActive(true);
            }
            else
            {
                miniGameOkvirDole[i].SetActive(false);
            }
        }

        for (int i = 0; i < BROJ_ELEMENATA; i++)
        {
            // The sprite is set even for hidden cells, so vrstaElementa[i] must index
            // mustraMiniGameElementi for all 84 cells.
            miniGameElementi[i].GetComponent<SpriteRenderer>().sprite = mustraMiniGameElementi[vrstaElementa[i]].GetComponent<SpriteRenderer>().sprite;
            miniGameElementi[i].transform.localPosition = new Vector3(krajnjaPozicijaXElementa[i], krajnjaPozicijaYElementa[i], 1);

            if (elementPostoji[i])
            {
                miniGameElementi[i].SetActive(true);
            }
            else
            {
                miniGameElementi[i].SetActive(false);
            }
        }

        // All wood particles and power particles start hidden, and no power element is active.
        for (int i = 0; i < 420; i++)
        {
            miniGameParticlesDrvenePodloge[i].SetActive(false);
        }

        for (int i = 0; i < 4; i++)
        {
            powerElementiParticle[i].SetActive(false);
        }

        aktivanPowerElement = -1;

        // Power element animations restart at time 0 and size 1.
        for (int i = 0; i < BROJ_ELEMENATA; i++)
        {
            timeOfAnimationPowerElemenata[i] = 0f;
            sizePowerElemenata[i] = 1f;
        }

        backToMainMenu.SetActive(true);
        score.SetActive(true);
        time.SetActive(true);
        slikaZaOstaleTextoveULevelu.SetActive(true);
        skip.SetActive(true);

        // The warning flag is cleared on each activation.
        watchOutJeAktiviran = false;

        // Time is split into four single digits, so leading zeros are kept. For example, 525
        // seconds gives 8 minutes and 45 seconds, shown as "Time:08:45".
        if (currentPlayerTimedRelaxedMode == 0)
        {
            int minuti = currentPlayerPreostaloVreme / 60;
            int sekundi = currentPlayerPreostaloVreme % 60;

            int sekundiJedinice = sekundi % 10;
            int sekundiDesetice = sekundi / 10;

            int minutiJedinice = minuti % 10;
            int minutiDesetice = minuti / 10;

            textTime.text = stringTimeDveTacke + System.Convert.ToString(minutiDesetice) + System.Convert.ToString(minutiJedinice) + ":" + System.Convert.ToString(sekundiDesetice) + System.Convert.ToString(sekundiJedinice);
        }
        else
        {
            textTime.text = stringRELAXED;
        }

        // The plain number is written first. LokalizujPrikazTextScore then overwrites it only when
        // the score is above 999.
        textScore.text = System.Convert.ToString(currentPlayerBrojPoena);
        LokalizujPrikazTextScore(currentPlayerBrojPoena);
    }
    // ------------------------------------------------------------------------------------------------------------------------

    // DEAKTIVACIJA LEVELA ----------------------------------------------------------------------------------------------------
    public void LevelDeaktiviraj()
    {
        // Hides every object created by GamePlayUcitaj without destroying any, so the next
        // LevelAktiviraj can reuse them all.
        pozadina.SetActive(false);
        backToMainMenu.SetActive(false);
        score.SetActive(false);
        time.SetActive(false);
        skip.SetActive(false);
        klikUPrazno.SetActive(false);
        slikaZaOstaleTextoveULevelu.SetActive(false);
        destinacija.SetActive(false);

        for (int i = 0; i < BROJ_ELEMENATA; i++)
        {
            miniGameDrvenaPodloga[i].SetActive(false);
            miniGameElementi[i].SetActive(false);
            miniGameOkvirLevo[i].SetActive(false);
            miniGameOkvirDesno[i].SetActive(false);
            miniGameOkvirGore[i].SetActive(false);
            miniGameOkvirDole[i].SetActive(false);
        }

        for (int i = 0; i < 420; i++)
        {
            miniGameParticlesDrvenePodloge[i].SetActive(false);
        }

        for (int i = 0; i < 4; i++)
        {
            powerElementiParticle[i].SetActive(false);
        }

        for (int i = 0; i < BROJ_ELEMENATA; i++)
        {
            prikazPoena[i].SetActive(false);
        }

        leaveCurrentLevelPozadina.SetActive(false);
        leaveCurrentLevelYes.SetActive(false);
        leaveCurrentLevelNo.SetActive(false);

        timesUpPozadina.SetActive(false);
        timesUpTryAgain.SetActive(false);

        levelFinishedPozadina.SetActive(false);
        levelFinishedContinue.SetActive(false);

        watchOutPozadina.SetActive(false);
        watchOutOK.SetActive(false);
        watchOutStrelica.SetActive(false);

        relaxedModePozadina.SetActive(false);
        relaxedModeOK.SetActive(false);

        skipPozadina.SetActive(false);
        skipSkip.SetActive(false);
        skipResume.SetActive(false);

        slikaZaLevelTimedRelaxedMode.SetActive(false);

        objasnjenjePrviNivoPozadina.SetActive(false);
        objasnjenjePrviNivoPozadinaPowerElement.SetActive(false);
        objasnjenjePrviNivoPozadinaWrongClick.SetActive(false);
        objasnjenjePrviNivoSlicica.SetActive(false);
        objasnjenjePrviNivoPowerElementSlicica1.SetActive(false);
        objasnjenjePrviNivoPowerElementSlicica2.SetActive(false);
        objasnjenjePrviNivoOK.SetActive(false);
        objasnjenjePrviNivoOKPowerElement.SetActive(false);
        objasnjenjePrviNivoOKWrongClick.SetActive(false);

        zvezdica1Velika.SetActive(false);
        zvezdica1VelikaGhost.SetActive(false);

        for (int i = 0; i < MAX_BROJ_ZVEZDICA_IZ_SCORE_LEVEL_COMPLETED; i++)
        {
            zvezdicaScore[i].SetActive(false);
        }

        for (int i = 0; i < MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED; i++)
        {
            zvezdicaTime[i].SetActive(false);
        }

        slikaZaTextLevelCompleted.SetActive(false);
    }
    // ---------------------------------------------------------------------------------------------------------------------------

    public void SetTimeOfAnimationFadeInToZero()
    {
        // Resets the fade-in timer kept in timeOfAnimationFadeIn.
        timeOfAnimationFadeIn = 0.0f;
    }

    // RASPORED TABLE --------------------------------------------------------------------------------------------
    public void PreracunajPozicijeElemenata()
    {
        // Oblici table po nivoima ne postoje u kodu, pa tabla ostaje prazna (podlogaPostoji, okvir...Postoji i elementPostoji su false).
    }
    // -----------------------------------------------------------------------------------------------------------

    // CITANJE FAJLA IGRACA --------------------------------------------------------------------------------------
    public void UzmiPodatkeOTimedRelaxedMode(int index)
    {
        // Reads the whole file at persistentDataPath/Player{index+1}.text. A missing file makes
        // ReadAllText throw, and a file shorter than 38 characters makes the index below throw.
        string content = System.IO.File.ReadAllText(Application.persistentDataPath + "/Player" + System.Convert.ToString(index + 1) + ".text");

        // 0 = timed, sve ostalo = relaxed
        currentPlayerTimedRelaxedMode = content[37] - 48;
        // Keeps the toggle in step with the mode just read.
        if (currentPlayerTimedRelaxedMode == 0)
        {
            levelTimedRelaxedModeToggle.isOn = false;
        }
        else
        {
            levelTimedRelaxedModeToggle.isOn = true;
        }
    }

    public void UzmiPodatkeOProgresuIgracaIzFajla(int index)
    {
        // Reads the same player file again, this time for score and remaining time.
        string content = System.IO.File.ReadAllText(Application.persistentDataPath + "/Player" + System.Convert.ToString(index + 1) + ".text");

        // poeni: 7 cifara od 26, preostalo vreme: mm:ss od 33
        currentPlayerBrojPoena = 0;
        // Characters 26 to 32 are read as a decimal number, most significant digit first. For
        // example, "0001234" gives 1234.
        for (int i = 26; i < 33; i++)
        {
            currentPlayerBrojPoena = 10 * currentPlayerBrojPoena + (content[i] - 48);
        }

        // The four characters at 33 to 36 are minute tens, minute units, second tens and second
        // units. For example, "0845" gives 0 + 480 + 40 + 5 = 525 seconds.
        currentPlayerPreostaloVreme = 600 * (content[33] - 48) + 60 * (content[34] - 48) + 10 * (content[35] - 48) + (content[36] - 48);
        currentPlayerFloatPreostaloVreme = currentPlayerPreostaloVreme;
    }
    // -----------------------------------------------------------------------------------------------------------

    public void LokalizujPrikazTextScore(int brojPoena)
    {
        // At 1000 or more the score is rebuilt as thousands, the separator, then three digits with
        // zeros kept, so 1005 becomes "1k005". Below 1000 the text already set by the caller stays
        // unchanged.
        if (brojPoena > 999)
        {
            int hiljada = brojPoena / 1000;
            brojPoena %= 1000;
            int stotine = brojPoena / 100;
            brojPoena %= 100;
            int desetice = brojPoena / 10;
            brojPoena %= 10;
            int jedinice = brojPoena;

            textScore.text = System.Convert.ToString(hiljada) + stringZaLokalizacijuHiljada + System.Convert.ToString(stotine) + System.Convert.ToString(desetice) + System.Convert.ToString(jedinice);
        }
    }

    // POKRETANJE SA MAPE ----------------------------------------------------------------------------------------
    // meni koji je otvoren: pozadina i dva dugmeta
    GameObject[] otvoreniMeni;

    /// <summary>
    /// Entry 0 is the title and entry 1 the question. The empty entries clear the remaining Text
    /// slots, because OtvoriMeni writes all ten.
    /// </summary>
    public string[] stringoviZaLeaveCurrentLevel = { "Leave level", "Do you want to leave this level?", "", "", "", "", "", "", "", "" };
    public string[] stringoviZaSkip = { "Skip level", "Do you want to skip this level?", "", "", "", "", "", "", "", "" };

    /// <summary>
    /// Creates everything, then hides it at once. With state 0, Update stays idle until
    /// PokreniLevel runs.
    /// </summary>
    void Start()
    {
        InitLevel();
        LevelDeaktiviraj();
        stanjeIgre = 0;
    }

    void Update()
    {
        // Each frame PritisnutoDugme also refreshes the hover sprites of the buttons it is given,
        // so only the buttons of the current state react.
        switch (stanjeIgre)
        {
            case 1:
                // Pravila igre ne postoje u kodu: igrac ima samo Skip i back, svako sa svojim menijem.
                GameObject dugme = PritisnutoDugme(backToMainMenu, skip);
                if (dugme == skip)
                {
                    // The skip dialog places its title at y 220, the question at 130 and the next
                    // two texts at 70 and 10. The remaining texts go to 0.
                    OtvoriMeni(stringoviZaSkip, new float[] { 220f, 130f, 70f, 10f }, skipPozadina, skipSkip, skipResume);
                }
                if (dugme == backToMainMenu)
                {
                    // The leave dialog uses three y positions, so texts from index 3 on are placed
                    // at 0.
                    OtvoriMeni(stringoviZaLeaveCurrentLevel, new float[] { 150f, 30f, -30f }, leaveCurrentLevelPozadina, leaveCurrentLevelYes, leaveCurrentLevelNo);
                }
                break;

            case 2:
                // Resume i No zatvaraju meni; Skip belezi nivo kao preskocen, Yes vraca na mapu bez upisa (igra se ne snima).
                dugme = PritisnutoDugme(otvoreniMeni[1], otvoreniMeni[2]);
                // Any press first closes the menu, clears all ten texts and returns to state 1.
                // The check below then overrides that when the press was a confirm.
                if (dugme != null)
                {
                    foreach (GameObject g in otvoreniMeni)
                    {
                        g.SetActive(false);
                    }
                    foreach (Text t in textUMeniju)
                    {
                        t.text = "";
                    }
                    stanjeIgre = 1;
                }
                // Skip and Yes hide the whole level and go to state 0 before the message is sent.
                if (dugme == skipSkip || dugme == leaveCurrentLevelYes)
                {
                    LevelDeaktiviraj();
                    stanjeIgre = 0;
                    // Sends the level number to either PreskociLevel or VratiSeNaMapu on the
                    // object named "Mapa". GameObject.Find returns null when no such object
                    // exists, and the call would then throw.
                    GameObject.Find("Mapa").SendMessage(dugme == skipSkip ? "PreskociLevel" : "VratiSeNaMapu", brojLevela);
                }
                break;
        }
    }

    public void PokreniLevel(int brojLevela)
    {
        // The parameter hides the field of the same name. PostaviBrojLevelaIOstaleParametre is
        // what stores it in the field.
        activePlayerIndex = GameObject.Find("MenuScript").GetComponent<MenuScript>().activePlayerIndex;
        PostaviBrojLevelaIOstaleParametre(brojLevela);
        // false starts a new game: full time, zero points and recomputed positions. The mode still
        // comes from the player's file.
        LevelAktiviraj(false);
        stanjeIgre = 1;
    }

    // Meni Skip ili Leave current level (pozadina i dva dugmeta) sa tekstom i rasporedom kao u MiniGame07, bez fade-a.
    void OtvoriMeni(string[] stringovi, float[] koordinateY, params GameObject[] meni)
    {
        // Kept so that state 2 knows which background and buttons to watch and later hide.
        otvoreniMeni = meni;
        foreach (GameObject g in meni)
        {
            g.SetActive(true);
        }
        // All ten texts are overwritten. Title size is 40 and the rest are 30. Texts with no y
        // given are placed at y 0, at z 1.
        for (int i = 0; i < 10; i++)
        {
            textUMeniju[i].text = stringovi[i];
            textUMeniju[i].fontSize = i == 0 ? 40 : 30;
            textUMeniju[i].transform.localPosition = new Vector3(0f, i < koordinateY.Length ? koordinateY[i] : 0f, 1f);
        }
        // Switching to state 2 makes Update stop watching back and skip and watch only this menu's
        // buttons.
        stanjeIgre = 2;
    }

    // Dugme ispod misa dobija sprite [1], ostala [0] (kao MouseOver u MiniGame07); vraca pritisnuto dugme ili null.
    GameObject PritisnutoDugme(params GameObject[] dugmici)
    {
        // Parallel arrays: a button's position in sva picks its template array in mustre. A button
        // outside these six gives IndexOf -1 and the lookup throws.
        GameObject[] sva = { backToMainMenu, skip, leaveCurrentLevelYes, leaveCurrentLevelNo, skipSkip, skipResume };
        GameObject[][] mustre = { mustraBackToMainMenu, mustraSkip, mustraLeaveCurrentLevelYes, mustraLeaveCurrentLevelNo, mustraSkipSkip, mustraSkipResume };
        // A ray with zero direction reports every 2D collider under the mouse's world point.
        Vector3 p = Camera.main.ScreenToWorldPoint(Input.mousePosition);
        RaycastHit2D[] hits = Physics2D.RaycastAll(p, Vector2.zero);
        GameObject pritisnuto = null;
        foreach (GameObject dugme in dugmici)
        {
            bool iznad = System.Array.Exists(hits, h => h.collider.gameObject == dugme);
            // The hovered button shows template sprite 1 and the others show sprite 0. This is
            // done every call, so leaving a button restores its normal look.
            dugme.GetComponent<SpriteRenderer>().sprite = mustre[System.Array.IndexOf(sva, dugme)][iznad ? 1 : 0].GetComponent<SpriteRenderer>().sprite;
            // Only the frame the left button goes down counts, so holding the button does not
            // repeat a press.
            if (iznad && Input.GetMouseButtonDown(0))
            {
                pritisnuto = dugme;
            }
        }
        // Returns null when nothing was clicked this frame.
        return pritisnuto;
    }
}
