/*
 * Builds the scene objects for one tile level of MiniGame07 and resets that level's state whenever
 * it starts or resumes. PostaviBrojLevelaIOstaleParametre chooses the level number and its
 * timed-mode limit. GamePlayUcitaj instantiates every GameObject once, and LevelAktiviraj prepares
 * the level for play on each start. The level itself lives in sviPodaci, five ints per tile: state
 * (0 removed, 1 shown), picture type, line, row and height level. PreracunajPozicijeElemenata
 * fills that table and the screen coordinates, IzracunajKojiIndexiElemenataMoguDaSeAktiviraju
 * marks free tiles, and PostaviElementeNaPreracunatimPozicijama applies both to the GameObjects,
 * so those three must run in that order.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public partial class MiniGame07 : MonoBehaviour {

    public Text[] textUMeniju = new Text[10];
    /// <summary>
    /// Default only; PostaviBrojLevelaIOstaleParametre overwrites it with the level number it is
    /// given.
    /// </summary>
    public int brojLevela = 14;

    /// <summary>
    /// Passed unchanged to the mode and progress loaders in LevelAktiviraj; -1 is its value until
    /// something assigns it.
    /// </summary>
    int activePlayerIndex = -1;
    /// <summary>
    /// In seconds. It keeps its current value for any level number that
    /// PostaviBrojLevelaIOstaleParametre does not list.
    /// </summary>
    int UKUPNO_VREME_IGRANJA_TIMED_MODE = 600; //Timed

	/// <summary>
	/// 256 tile records of five ints each, so tile p occupies indexes 5*p to 5*p+4: state, picture
	/// type, line, row, height level.
	/// </summary>
	int[] sviPodaci = new int[1280];
	/// <summary>
	/// Distinct picture types chosen for the level; slots past the chosen count hold -100.
	/// </summary>
	public int[] nizElemenataKojiUzimamo = new int[MAX_BROJ_RAZLICITIH_ELEMENATA];
	
	/// <summary>
	/// True only for a shown tile that IzracunajKojiIndexiElemenataMoguDaSeAktiviraju found free;
	/// it decides which sprite variant a tile gets.
	/// </summary>
	bool[] indexiElemenataKojiMoguDaSeAktiviraju = new bool[UKUPAN_BROJ_ELEMENATA];
	
	//za menjanje pozicije elemenata
	int[] trenutnaPozicijaXElementa = new int[UKUPAN_BROJ_ELEMENATA];
	int[] trenutnaPozicijaYElementa = new int[UKUPAN_BROJ_ELEMENATA];
    /// <summary>
    /// Per-tile animation timers and flags; PreracunajPozicijeElemenata clears them along with the
    /// positions.
    /// </summary>
    float[] timeOfAnimation1Elementi = new float[UKUPAN_BROJ_ELEMENATA];
    float[] timeOfAnimation2Elementi = new float[UKUPAN_BROJ_ELEMENATA];
    bool[] animacija1UTokuElementi = new bool[UKUPAN_BROJ_ELEMENATA];
    bool[] animacija2UTokuElementi = new bool[UKUPAN_BROJ_ELEMENATA];
    float UKUPNO_VREME_ANIMIRANJA_1 = 0.3f;
	
	/// <summary>
	/// Set false by LevelAktiviraj when VratiBrojPreostalihMogucihPoteza reports zero.
	/// </summary>
	public bool imaMogucihPoteza = true;
	
	/// <summary>
	/// Set false by LevelAktiviraj when every tile in the level has state 0.
	/// </summary>
	public bool imaElemenataNaStolu = true;
	
	/// <summary>
	/// -1 means no tile is selected; LevelAktiviraj resets both selections to -1 with their
	/// released flags true.
	/// </summary>
	public int indexPrvogAktivnogElementa = -1;
	public bool oslobodjenPrviAktivniElement = true;
	public int indexDrugogAktivnogElementa = -1;
	public bool oslobodjenDrugiAktivniElement = true;

    /// <summary>
    /// Entries are -1 when empty; LevelAktiviraj resets all of them and sets
    /// ukupanBrojElemenataIznadKojihJePritisnutoDugme to 0.
    /// </summary>
    public int[] indexiElemenataIznadKojihJePritisnutoDugme = new int[UKUPAN_BROJ_ELEMENATA];
	
	//za menjaje pozicija i alpha-e poena
	float[] pocetnaPozicijaXPoen = new float[UKUPAN_BROJ_ELEMENATA];
	float[] pocetnaPozicijaYPoen = new float[UKUPAN_BROJ_ELEMENATA];
	float[] krajnjaPozicijaXPoen = new float[UKUPAN_BROJ_ELEMENATA];
	float[] krajnjaPozicijaYPoen = new float[UKUPAN_BROJ_ELEMENATA];
	float[] trenutnaPozicijaXPoen = new float[UKUPAN_BROJ_ELEMENATA];
	float[] trenutnaPozicijaYPoen = new float[UKUPAN_BROJ_ELEMENATA];
	float[] timeOfAnimationPoeni = new float[UKUPAN_BROJ_ELEMENATA];
	bool[] animacijaUTokuPoeni = new bool[UKUPAN_BROJ_ELEMENATA];

    //za menjaje pozicija i alpha-e zvezdica poena
    bool[] animacijaUTokuZvezdicaPoen = new bool[UKUPAN_BROJ_ELEMENATA * MAX_BROJ_ZVEZDICA_PO_POENU];
    /// <summary>
    /// Flat arrays holding MAX_BROJ_ZVEZDICA_PO_POENU star slots for each tile, matching the
    /// prikazZvezdicaPoen objects created in GamePlayUcitaj.
    /// </summary>
    float[] timeOfAnimationZvezdicaPoen = new float[UKUPAN_BROJ_ELEMENATA * MAX_BROJ_ZVEZDICA_PO_POENU];
    float[] timeOfAnimationZvezdicaPoenVremeDoSledeceZvezdice = new float[UKUPAN_BROJ_ELEMENATA];
    float[] timeOfAnimationZvezdicaPoenProtekloVremeOdIspustanjaPrethodneZvezdice = new float[UKUPAN_BROJ_ELEMENATA];
    int[] indexRednogBrojaZvezdice = new int[UKUPAN_BROJ_ELEMENATA];
    float[] scaleZvezdicaPoen = new float[UKUPAN_BROJ_ELEMENATA * MAX_BROJ_ZVEZDICA_PO_POENU];
    float[] aktuelnaPozicijaXZvezdicaPoen = new float[UKUPAN_BROJ_ELEMENATA * MAX_BROJ_ZVEZDICA_PO_POENU];
    float[] aktuelnaPozicijaYZvezdicaPoen = new float[UKUPAN_BROJ_ELEMENATA * MAX_BROJ_ZVEZDICA_PO_POENU];
    float[] ZVEZDICA_POEN_ALPHA = new float[UKUPAN_BROJ_ELEMENATA * MAX_BROJ_ZVEZDICA_PO_POENU];
	
	//GameObject-ti prikaza poena 
	GameObject[] prikazPoena = new GameObject[UKUPAN_BROJ_ELEMENATA];
    GameObject[] prikazZvezdicaPoen = new GameObject[UKUPAN_BROJ_ELEMENATA * MAX_BROJ_ZVEZDICA_PO_POENU];
    //velika zvezdica koja se iseljava 
    float sizeZvezdice1 = 1.0f;
    float alphaZvezdice1 = 1.0f;

    //Zvezdice u Win State
    float[] krajnjaPozicijaZvezdiceIzScoreKoordinataX = new float[MAX_BROJ_ZVEZDICA_IZ_SCORE_LEVEL_COMPLETED];
    /// <summary>
    /// Fly-in stars for the score part of the level-completed screen, one entry per object in
    /// zvezdicaScore.
    /// </summary>
    float[] krajnjaPozicijaZvezdiceIzScoreKoordinataY = new float[MAX_BROJ_ZVEZDICA_IZ_SCORE_LEVEL_COMPLETED];
    float[] trenutnaPozicijaZvezdiceIzScoreKoordinataX = new float[MAX_BROJ_ZVEZDICA_IZ_SCORE_LEVEL_COMPLETED];
    float[] trenutnaPozicijaZvezdiceIzScoreKoordinataY = new float[MAX_BROJ_ZVEZDICA_IZ_SCORE_LEVEL_COMPLETED];
    float[] alphaZvezdiceIzScore = new float[MAX_BROJ_ZVEZDICA_IZ_SCORE_LEVEL_COMPLETED];
    float[] timeOfAnimationZvezdicaIzScore = new float[MAX_BROJ_ZVEZDICA_IZ_SCORE_LEVEL_COMPLETED];
    bool[] animacijaUTokuScoreLevelCompleted = new bool[MAX_BROJ_ZVEZDICA_IZ_SCORE_LEVEL_COMPLETED];
    //Zvezdice u Win State
    float[] krajnjaPozicijaZvezdiceIzTimeKoordinataX = new float[MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED];
    /// <summary>
    /// Same for the time part, one entry per object in zvezdicaTime.
    /// </summary>
    float[] krajnjaPozicijaZvezdiceIzTimeKoordinataY = new float[MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED];
    float[] trenutnaPozicijaZvezdiceIzTimeKoordinataX = new float[MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED];
    float[] trenutnaPozicijaZvezdiceIzTimeKoordinataY = new float[MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED];
    float[] alphaZvezdiceIzTime = new float[MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED];
    float[] timeOfAnimationZvezdicaIzTime = new float[MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED];
    bool[] animacijaUTokuTimeLevelCompleted = new bool[MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED];

    //odredjuje brojac poena koje prebacujemo u frame
    int[] brojPoenaKojiPrebacujemoUFrame = new int[20000];
    bool[] uTokuVremeZaCekanjeZaPrikazPoena = new bool[20000];
    float[] vremeCekanjaZaPrikazPoena = new float[20000];
	
	//GameObject-ti mogucih elemenata u igri
	GameObject[] miniGameElementi = new GameObject[UKUPAN_BROJ_ELEMENATA];
	
	//GameObject-ti za win state zvezdice
    GameObject[] zvezdicaScore = new GameObject[MAX_BROJ_ZVEZDICA_IZ_SCORE_LEVEL_COMPLETED];
    GameObject[] zvezdicaTime = new GameObject[MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED];

	//Za animiranje zvezdice Hint-a
    float[] ZVEZDICA_HINT1_KOORDINATA_X = new float[10];
    float[] ZVEZDICA_HINT1_KOORDINATA_Y = new float[10];
    float[] trenutnaPozicijaXZvezdiceHint1 = new float[10];
    float[] trenutnaPozicijaYZvezdiceHint1 = new float[10];
    float[] pomerajXZvezdiceHint1 = new float[10];
    float[] pomerajYZvezdiceHint1 = new float[10];
    float[] vremeAnimiranjaZvezdiceHint1 = new float[10];
    float[] alphaZvezdiceHint1 = new float[10];
    float[] scaleZvezdiceHint1 = new float[10];
    bool[] animiranjeUTokuZvezdiceHint1 = new bool[10];

    float[] ZVEZDICA_HINT2_KOORDINATA_X = new float[10];
    float[] ZVEZDICA_HINT2_KOORDINATA_Y = new float[10];
    float[] trenutnaPozicijaXZvezdiceHint2 = new float[10];
    float[] trenutnaPozicijaYZvezdiceHint2 = new float[10];
    float[] pomerajXZvezdiceHint2 = new float[10];
    float[] pomerajYZvezdiceHint2 = new float[10];
    float[] vremeAnimiranjaZvezdiceHint2 = new float[10];
    float[] alphaZvezdiceHint2 = new float[10];
    float[] scaleZvezdiceHint2 = new float[10];
    bool[] animiranjeUTokuZvezdiceHint2 = new bool[10];

    float[] vremeDoPocetkaAnimiranjaZvezdiceHint1 = new float[10];
    float[] vremeDoPocetkaAnimiranjaZvezdiceHint2 = new float[10];

	GameObject[] zvezdiceHint1 = new GameObject[10];
	GameObject[] zvezdiceHint2 = new GameObject[10];

    /// <summary>
    /// Nine level numbers are recognised, 14 apart from 2 to 114. Each gets its own timed-mode
    /// limit, e.g. 58 gets 720 seconds (12:00). For any other number only brojLevela changes and
    /// the time limit is left as it was.
    /// </summary>
    public void PostaviBrojLevelaIOstaleParametre(int brLevela)
    {
        brojLevela = brLevela;

        if (brLevela == 2)
        {
            brojLevela = 2;
            UKUPNO_VREME_IGRANJA_TIMED_MODE = 420;
        }
        if (brLevela == 16)
        {
            brojLevela = 16;
            UKUPNO_VREME_IGRANJA_TIMED_MODE = 420;
        }
        if (brLevela == 30)
        {
            brojLevela = 30;
            UKUPNO_VREME_IGRANJA_TIMED_MODE = 540;
        }
        if (brLevela == 44)
        {
            brojLevela = 44;
            UKUPNO_VREME_IGRANJA_TIMED_MODE = 540;
        }
        if (brLevela == 58)
        {
            brojLevela = 58;
            UKUPNO_VREME_IGRANJA_TIMED_MODE = 720;
        }
        if (brLevela == 72)
        {
            brojLevela = 72;
            UKUPNO_VREME_IGRANJA_TIMED_MODE = 900;
        }
        if (brLevela == 86)
        {
            brojLevela = 86;
            UKUPNO_VREME_IGRANJA_TIMED_MODE = 900;
        }
        if (brLevela == 100)
        {
            brojLevela = 100;
            UKUPNO_VREME_IGRANJA_TIMED_MODE = 1020;
        }
        if (brLevela == 114)
        {
            brojLevela = 114;
            UKUPNO_VREME_IGRANJA_TIMED_MODE = 1020;
        }
    }

    /// <summary>
    /// Only forwards to GamePlayUcitaj.
    /// </summary>
    public void InitLevel()
    {
        GamePlayUcitaj();
    }

	/// <summary>
	/// Creates every GameObject the level uses, once per call. It must run before LevelAktiviraj,
	/// which toggles these objects and positions miniGameElementi; running it twice creates a
	/// second set.
	/// </summary>
	public void GamePlayUcitaj()
	{
		//Postavi bacgroundNebo
		pozadina = Instantiate(mustraPozadina, new Vector3(0.0f, 0.0f, 0.0f), Quaternion.identity) as GameObject;
		
		//BackToMainMenu
		backToMainMenu = Instantiate(mustraBackToMainMenu[0], new Vector3(928.0f, -544.0f, 0.0f), Quaternion.identity) as GameObject;
		
		//Postavi Score i Time
		score = Instantiate(mustraScore, new Vector3(POCETNA_POZICIJA_ZVEZDICE_IZ_SCORE_KOORDINATA_X, 544.0f, 0.0f), Quaternion.identity) as GameObject;
        // The same label positions are set again in LevelAktiviraj on every activation.
        textScore.transform.localPosition = new Vector3(-1079.0f, 491.0f, 0.0f);
		
		time = Instantiate(mustraTime, new Vector3(889.0f, 544.0f, 0.0f), Quaternion.identity) as GameObject;
        textTime.transform.localPosition = new Vector3(779.0f, 491.0f, 0.0f);

        textIspisTekstaMatchesAvailable.transform.localPosition = new Vector3(-600.0f, -600.0f, 0.0f);
        textBrojMatchesAvailable.transform.localPosition = new Vector3(-700.0f, -600.0f, 0.0f);
        textIspisTekstaTilesRemaining.transform.localPosition = new Vector3(170.0f, -600.0f, 0.0f);
        textBrojTilesRemaining.transform.localPosition = new Vector3(50.0f, -600.0f, 0.0f);
		
		//Skip
		skip = Instantiate (mustraSkip[0], new Vector3(0.0f, 544.0f, 0.0f), Quaternion.identity) as GameObject;
		
		//Hint
		hint = Instantiate (mustraHint[0], new Vector3(-928.0f, -544.0f, 0.0f), Quaternion.identity) as GameObject;
		
		// The score text stays empty until LevelAktiviraj writes the current points.
		textScore.text = string.Empty;
		textTime.text = stringTimeDveTacke;
		
		//Postavi sve elemente
		for(int p = 0; p < UKUPAN_BROJ_ELEMENATA; p++)
		{
			// Every tile starts as a copy of prefab 0 at the stored coordinates.
			// PostaviElementeNaPreracunatimPozicijama later replaces its sprite, position and
			// visibility.
			miniGameElementi[p] = Instantiate(mustraMiniGameElementi[0], new Vector3(trenutnaPozicijaXElementa[p], trenutnaPozicijaYElementa[p], 0.0f), Quaternion.identity) as GameObject;
		}

        okvirAktivnogElementa = Instantiate(mustraOkvirAktivnogElementa, new Vector3(0.0f, 0.0f, 0.0f), Quaternion.identity) as GameObject;

        // Ten objects per side, matching the size of the hint star arrays.
        for (int p = 0; p < 10; p++) 
		{
            zvezdiceHint1[p] = Instantiate(mustraZvezdiceHint, new Vector3(0.0f, 0.0f, 0.0f), Quaternion.identity) as GameObject;
            zvezdiceHint2[p] = Instantiate(mustraZvezdiceHint, new Vector3(0.0f, 0.0f, 0.0f), Quaternion.identity) as GameObject;
        }

        leaveCurrentLevelPozadina = Instantiate(mustraLeaveCurrentLevelPozadina, new Vector3(0.0f, 0.0f, 0.0f), Quaternion.identity) as GameObject;
        leaveCurrentLevelYes = Instantiate(mustraLeaveCurrentLevelYes[0], new Vector3(LEAVE_CURRENT_LEVEL_YES_KOORDINATA_X, -160.0f, 0.0f), Quaternion.identity) as GameObject;
        leaveCurrentLevelNo = Instantiate(mustraLeaveCurrentLevelNo[0], new Vector3(LEAVE_CURRENT_LEVEL_NO_KOORDINATA_X, -160.0f, 0.0f), Quaternion.identity) as GameObject;

        //TimesUp
        timesUpPozadina = Instantiate(mustraTimesUpPozadina, new Vector3(0.0f, 0.0f, 0.0f), Quaternion.identity) as GameObject;
        timesUpTryAgain = Instantiate(mustraTimesUpTryAgain[0], new Vector3(0.0f, -170.0f, 0.0f), Quaternion.identity) as GameObject;
		
		//NoMoreAvailableTiles
        noMoreAvailableTilesPozadina = Instantiate(mustraNoMoreAvailableTilesPozadina, new Vector3(0.0f, 0.0f, 0.0f), Quaternion.identity) as GameObject;
        noMoreAvailableTilesTryAgain = Instantiate(mustraNoMoreAvailableTilesTryAgain[0], new Vector3(0.0f, -170.0f, 0.0f), Quaternion.identity) as GameObject;
		
		//LevelFinished
        levelFinishedPozadina = Instantiate(mustraLevelFinishedPozadina, new Vector3(0.0f, 0.0f, 0.0f), Quaternion.identity) as GameObject;
        levelFinishedContinue = Instantiate(mustraLevelFinishedContinue[0], new Vector3(0.0f, LEVEL_FINISHED_CONTINUE_KOORDINATA_Y, 0.0f), Quaternion.identity) as GameObject;
		
		//WatchOut
        watchOutPozadina = Instantiate(mustraWatchOutPozadina, new Vector3(657.0f, 50.0f, 0.0f), Quaternion.identity) as GameObject;
        watchOutOK = Instantiate(mustraWatchOutOK[0], new Vector3(657.0f, WATCH_OUT_OK_KOORDINATA_Y, 0.0f), Quaternion.identity) as GameObject;
        watchOutStrelica = Instantiate(mustraWatchOutStrelica, new Vector3(889.0f, WATCH_OUT_STRELICA_KOORDINATA_Y, 0.0f), Quaternion.identity) as GameObject;
        watchOutStrelica.transform.localEulerAngles = new Vector3(0.0f, 0.0f, 180.0f);
		
        relaxedModePozadina = Instantiate(mustraRelaxedModePozadina, new Vector3(587.0f, 50.0f, 0.0f), Quaternion.identity) as GameObject;
        relaxedModeOK = Instantiate(mustraRelaxedModeOK[0], new Vector3(587.0f, -200.0f, 0.0f), Quaternion.identity) as GameObject;
		
        //Skip
        skipPozadina = Instantiate(mustraSkipPozadina, new Vector3(0.0f, 0.0f, 0.0f), Quaternion.identity) as GameObject;
        skipSkip = Instantiate(mustraSkipSkip[0], new Vector3(0.0f, SKIP_SKIP_KOORDINATA_Y, 0.0f), Quaternion.identity) as GameObject;
        skipResume = Instantiate(mustraSkipResume[0], new Vector3(0.0f, SKIP_RESUME_KOORDINATA_Y, 0.0f), Quaternion.identity) as GameObject;

        //ObjasnjenjePrviNivo
        objasnjenjePrviNivoPozadina = Instantiate(mustraObjasnjenjePrviNivoPozadina, new Vector3(0.0f, 0.0f, 0.0f), Quaternion.identity) as GameObject;
        objasnjenjePrviNivoOK = Instantiate(mustraObjasnjenjePrviNivoOK[0], new Vector3(0.0f, -170.0f, 0.0f), Quaternion.identity) as GameObject;
		
        //Play Mode - Timed / Relaxed
        levelTimedRelaxedModeToggle.transform.localPosition = new Vector3(RELAXED_MODE_TOGLE_KOORDINATA_X, RELAXED_MODE_TOGLE_KOORDINATA_Y, 0.0f);

        // Mode 0 is timed and shows the toggle off; any other value is treated as relaxed and
        // shows it on, the same split LevelAktiviraj uses for the time label.
        if (currentPlayerTimedRelaxedMode == 0)
        {
            levelTimedRelaxedModeToggle.isOn = false;
        }
        else
        {
            levelTimedRelaxedModeToggle.isOn = true;
        }

        //GameObject-ti prikaza poena 
        for (int p = 0; p < UKUPAN_BROJ_ELEMENATA; p++)
        {
            // One points display per tile slot, so each removed tile can animate its own score.
            prikazPoena[p] = Instantiate(mustraPrikazPoena, new Vector3(0.0f, 0.0f, 0.0f), Quaternion.identity) as GameObject;
        }

        // UKUPAN_BROJ_ELEMENATA times MAX_BROJ_ZVEZDICA_PO_POENU objects, one per slot of the flat
        // star arrays.
        for (int p = 0; p < UKUPAN_BROJ_ELEMENATA * MAX_BROJ_ZVEZDICA_PO_POENU; p++)
        {
            prikazZvezdicaPoen[p] = Instantiate(mustraPrikazZvezdicaPoen, new Vector3(0.0f, 0.0f, 0.0f), Quaternion.identity) as GameObject;
        }
		
		//velika zvezdica koja se iseljava 
        zvezdica1Velika = Instantiate(mustraZvezdicaVelika, new Vector3(0.0f, -20.0f, 0.0f), Quaternion.identity) as GameObject;
        zvezdica1VelikaGhost = Instantiate(mustraZvezdicaVelikaGhost, new Vector3(0.0f, -20.0f, 0.0f), Quaternion.identity) as GameObject;

		//GameObject-ti za win state zvezdice
        for (int p=0; p < MAX_BROJ_ZVEZDICA_IZ_SCORE_LEVEL_COMPLETED; p++)
        {
            // Win stars spawn at the score label's position, x =
            // POCETNA_POZICIJA_ZVEZDICE_IZ_SCORE_KOORDINATA_X, y = 544.
            zvezdicaScore[p] = Instantiate(mustraZvezdicaScore, new Vector3(POCETNA_POZICIJA_ZVEZDICE_IZ_SCORE_KOORDINATA_X, 544.0f, 0.0f), Quaternion.identity) as GameObject;
        }

        for (int p = 0; p < MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED; p++)
        {
            // Win stars spawn at the time label's position, x = 889, y = 544.
            zvezdicaTime[p] = Instantiate(mustraZvezdicaTime, new Vector3(889.0f, 544.0f, 0.0f), Quaternion.identity) as GameObject;
        }
		
		textLevelCompletedPoints.transform.localPosition = new Vector3(200.0f, 115.0f, 0.0f);
		textLevelCompletedTextPoints.transform.localPosition = new Vector3(-200.0f, 115.0f, 0.0f);
	}
	
	/// <summary>
	/// Prepares a level for play. nastavljamPostojecuIgru true loads saved progress; false resets
	/// timer and score. Both paths then recompute free tiles, apply sprites and positions, clear
	/// selections and refresh the time, tiles-remaining and matches-available labels.
	/// </summary>
	public void LevelAktiviraj(bool nastavljamPostojecuIgru)
	{
		// Runs on both paths and draws a fresh random layout for brojLevela.
		PreracunajPozicijeElemenata(brojLevela);

        textScore.transform.localPosition = new Vector3(-1079.0f, 491.0f, 0.0f);
        textTime.transform.localPosition = new Vector3(779.0f, 491.0f, 0.0f);

        // Loads the player's mode before the branch, because the time label below depends on
        // currentPlayerTimedRelaxedMode.
        UzmiPodatkeOTimedRelaxedMode(activePlayerIndex);

        if (nastavljamPostojecuIgru) //resumed the level
        {
            UzmiPodatkeOProgresuIgracaIzFajla(activePlayerIndex);
        }
        else //New Game
        {
            // A new game starts with the full limit for this level, e.g. 420 seconds on level 2,
            // mirrored into the float countdown.
            currentPlayerPreostaloVreme = UKUPNO_VREME_IGRANJA_TIMED_MODE;
            currentPlayerFloatPreostaloVreme = currentPlayerPreostaloVreme;
            currentPlayerBrojPoena = 0;

            // Draws the layout a second time, so this random draw replaces the one made at the top
            // of the method.
            PreracunajPozicijeElemenata(brojLevela);
        }
		
		// Must follow any change to sviPodaci, because the sprite choice in
		// PostaviElementeNaPreracunatimPozicijama reads the free flags computed here.
		IzracunajKojiIndexiElemenataMoguDaSeAktiviraju();
		PostaviElementeNaPreracunatimPozicijama();
		
        // Clears the list of pressed tiles so no input carries over from an earlier level.
        ukupanBrojElemenataIznadKojihJePritisnutoDugme = 0;
        for (int p = 0; p < UKUPAN_BROJ_ELEMENATA; p++)
        {
            indexiElemenataIznadKojihJePritisnutoDugme[p] = -1;
        }

        indexPrvogAktivnogElementa = -1;
        indexDrugogAktivnogElementa = -1;
        prviAktivniElementPostoji = false;
        oslobodjenPrviAktivniElement = true;
        drugiAktivniElementPostoji = false;
        oslobodjenDrugiAktivniElement = true;

        // The selection frame stays hidden because no tile is selected yet.
        pozadina.SetActive( true );
        okvirAktivnogElementa.SetActive( false );

        backToMainMenu.SetActive( true );
        score.SetActive( true );
        time.SetActive( true );
        slikaZaOstaleTextoveULevelu.SetActive( true );
        skip.SetActive( true );
        hint.SetActive( true );
		
		watchOutJeAktiviran = false;
		
		indexPrvogAktivnogElementa = -1;
        indexDrugogAktivnogElementa = -1;
        prviAktivniElementPostoji = false;
        oslobodjenPrviAktivniElement = true;
        drugiAktivniElementPostoji = false;
        oslobodjenDrugiAktivniElement = true;
		
		//Timed /Relaxed Mode 
        if (currentPlayerTimedRelaxedMode == 0)
        {
            // Splits the seconds into two-digit minutes and seconds. Example: 540 gives 9 minutes
            // 0 seconds, digits 0,9 and 0,0, shown as "09:00" after stringTimeDveTacke.
            int minuti = currentPlayerPreostaloVreme / 60;
            int sekundi = currentPlayerPreostaloVreme % 60;

            int sekundiJedinice = sekundi % 10;
            int sekundiDesetice = sekundi / 10;

            int minutiJedinice = minuti % 10;
            int minutiDesetice = minuti / 10;
            textTime.text = stringTimeDveTacke + System.Convert.ToString(minutiDesetice) + System.Convert.ToString(minutiJedinice) + ":" + System.Convert.ToString(sekundiDesetice) + System.Convert.ToString(sekundiJedinice);
        }
        else //Relaxed Mode
        {
            textTime.text = stringRELAXED;
        }
		
		//Provera za ispis Tiles Remaining Count
		int brojPreostalihTilesaUStanjuFalse = 0;
        // Only the first brojRazlicitihElemenataPoNivou * brojPojavljivanjaSvakogElementaPoNivou
        // slots belong to the level; state 0 counts as removed.
        for (int p = 0; p < brojRazlicitihElemenataPoNivou * brojPojavljivanjaSvakogElementaPoNivou; p++)
        {
            if (sviPodaci[5 * p] == 0)
            {
                brojPreostalihTilesaUStanjuFalse++;
            }
        }

        // Example: level 2 has 16 * 6 = 96 tiles; with 10 removed the label shows 86 and
        // imaElemenataNaStolu stays true. It becomes false only when the result is 0.
        if (brojRazlicitihElemenataPoNivou * brojPojavljivanjaSvakogElementaPoNivou - brojPreostalihTilesaUStanjuFalse > 0)
        {
            imaElemenataNaStolu = true;
        }
        else
        {
            imaElemenataNaStolu = false;
        }
		
        textBrojTilesRemaining.text = System.Convert.ToString(brojRazlicitihElemenataPoNivou * brojPojavljivanjaSvakogElementaPoNivou - brojPreostalihTilesaUStanjuFalse);
        //Provera za ispis Broja Mogucih Poteza
        int preostaliPotezi = VratiBrojPreostalihMogucihPoteza();
        if (preostaliPotezi == 0)
        {
            imaMogucihPoteza = false;
        }
        else
        {
            imaMogucihPoteza = true;
        }
        textBrojMatchesAvailable.text = System.Convert.ToString(preostaliPotezi);

        // Plain number first; LokalizujPrikazTextScore is then given the same value.
        textScore.text = System.Convert.ToString(currentPlayerBrojPoena);
        LokalizujPrikazTextScore(currentPlayerBrojPoena);

        textIspisTekstaTilesRemaining.text = stringTilesRemaining;
        textIspisTekstaMatchesAvailable.text = stringMatchesAvailable;
	}


	/// <summary>
	/// Rebuilds the level from nothing: picks the tile count for brNivoa, clears all 1280 ints and
	/// the per-tile position and animation state, loads the layout, assigns random picture types
	/// and converts grid coordinates to screen coordinates. For an unlisted brNivoa the counts keep
	/// their previous values.
	/// </summary>
	public void PreracunajPozicijeElemenata(int brNivoa)
	{
		// Tile count is types times copies, e.g. level 16 gives 27 * 4 = 108 tiles and level 100
		// gives 41 * 6 = 246.
		if (brNivoa == 2)
        {
            brojRazlicitihElemenataPoNivou = 16; brojPojavljivanjaSvakogElementaPoNivou = 6;
        }
        if (brNivoa == 16)
        {
            brojRazlicitihElemenataPoNivou = 27; brojPojavljivanjaSvakogElementaPoNivou = 4;
        }
        if (brNivoa == 30)
        {
            brojRazlicitihElemenataPoNivou = 30; brojPojavljivanjaSvakogElementaPoNivou = 4;
        }
        if (brNivoa == 44)
        {
            brojRazlicitihElemenataPoNivou = 33; brojPojavljivanjaSvakogElementaPoNivou = 4;
        }
        if (brNivoa == 58)
        {
            brojRazlicitihElemenataPoNivou = 44; brojPojavljivanjaSvakogElementaPoNivou = 4;
        }
        if (brNivoa == 72)
        {
            brojRazlicitihElemenataPoNivou = 43; brojPojavljivanjaSvakogElementaPoNivou = 4;
        }
        if (brNivoa == 86)
        {
            brojRazlicitihElemenataPoNivou = 35; brojPojavljivanjaSvakogElementaPoNivou = 6;
        }
        if (brNivoa == 100)
        {
            brojRazlicitihElemenataPoNivou = 41; brojPojavljivanjaSvakogElementaPoNivou = 6;
        }
        if (brNivoa == 114)
        {
            brojRazlicitihElemenataPoNivou = 41; brojPojavljivanjaSvakogElementaPoNivou = 6;
        }

		// Every state, type and coordinate goes back to 0, so slots the layout does not fill keep
		// state 0 and read as removed.
		for(int p = 0; p < 1280; p++)
		{
			sviPodaci[p] = 0;
		}
		
		for(int p = 0; p < UKUPAN_BROJ_ELEMENATA; p++)
		{
			trenutnaPozicijaXElementa[p] = 0;
			trenutnaPozicijaYElementa[p] = 0;
            timeOfAnimation1Elementi[p] = 0.0f;
            timeOfAnimation2Elementi[p] = 0.0f;
            animacija1UTokuElementi[p] = false;
            animacija2UTokuElementi[p] = false;
		}
		
		//odredjujemo raspored elemenata u levelu
		UcitajSemu (brojLevela);
		
		// Picks which picture types this level uses before they are spread over the tiles.
		IzaberiKojeElementeUzimamo(brojRazlicitihElemenataPoNivou);
		
		// Fills field 1 of every tile slot in the level with one of the chosen types.
		SlucajnoRasporediElementeKojeUzimamo(brojRazlicitihElemenataPoNivou);
		
		// Only slots inside the level are positioned; the others keep the zero coordinates set
		// above.
		for(int p = 0; p < brojRazlicitihElemenataPoNivou * brojPojavljivanjaSvakogElementaPoNivou; p++) //nemojmo rasporedjivati Elemente koji ne igraju
		{
			int tempRed = sviPodaci[5 * p + 3]; // 3. parametar elementa
			int tempLinija = sviPodaci[5 * p + 2]; // 2. parametar elementa
			int tempNivo = sviPodaci[5 * p + 4]; // 4. parametar elementa
			
			trenutnaPozicijaXElementa[p] =  (tempRed - 25) * SIRINA_ELEMENTA / 2 - (tempNivo - 1) * POMERAJ_X_ELEMENTA_ZBOG_VISINE;
			trenutnaPozicijaYElementa[p] = 22 + (10 - tempLinija) * VISINA_ELEMENTA / 2 + (tempNivo - 1) * POMERAJ_Y_ELEMENTA_ZBOG_VISINE;
		}
	}
	
	/// <summary>
	/// Calls the layout loader for one of the nine recognised level numbers; any other number calls
	/// nothing.
	/// </summary>
	public void UcitajSemu(int brLevela)
	{
        if (brLevela == 2)
        {
            UcitajSemu1();
        }
        if (brLevela == 16)
        {
            UcitajSemu2();
        }
        if (brLevela == 30)
        {
            UcitajSemu3();
        }
        if (brLevela == 44)
        {
            UcitajSemu4();
        }
        if (brLevela == 58)
        {
            UcitajSemu5();
        }
        if (brLevela == 72)
        {
            UcitajSemu6();
        }
        if (brLevela == 86)
        {
            UcitajSemu7();
        }
        if (brLevela == 100)
        {
            UcitajSemu8();
        }
        if (brLevela == 114)
        {
            UcitajSemu9();
        }
	}
	
	/// <summary>
	/// Chooses brojElemenata different picture types at random from 0 to
	/// MAX_BROJ_RAZLICITIH_ELEMENATA - 1 and stores them in the first brojElemenata slots.
	/// brojElemenata must not exceed MAX_BROJ_RAZLICITIH_ELEMENATA, otherwise the inner loop can
	/// never find an unused value.
	/// </summary>
	public void IzaberiKojeElementeUzimamo(int brojElemenata)
	{
		for(int p = 0; p < MAX_BROJ_RAZLICITIH_ELEMENATA; p++)
		{
			// -100 fills the slots that are not chosen; no drawn value can equal it.
			nizElemenataKojiUzimamo[p] = -100;
		}

		int brojUpisanih = 0;
		while(brojUpisanih < brojElemenata)
		{
			bool naNizJeUpisanElement = false;

			while(!naNizJeUpisanElement)
			{
				// Integer Random.Range excludes its upper bound, so every draw is a valid type
				// index.
				int randomBrojElementa = Random.Range(0, MAX_BROJ_RAZLICITIH_ELEMENATA);

				bool jeLiRandomBrojVecUpisanNaNiz = false;
				// Only already filled slots are compared, so a repeated draw is rejected and the
				// loop tries again.
				for(int t = 0; t < brojUpisanih; t++)
				{
					if(nizElemenataKojiUzimamo[t] == randomBrojElementa)
					{
						jeLiRandomBrojVecUpisanNaNiz = true;
					}
				}
				
				if(!jeLiRandomBrojVecUpisanNaNiz)
				{
					nizElemenataKojiUzimamo[brojUpisanih] = randomBrojElementa;
					brojUpisanih++;
					naNizJeUpisanElement = true;
				}
			}
		}
	}
	
	/// <summary>
	/// Deals the chosen types over the level's tile slots so that each type appears exactly
	/// brojPojavljivanjaSvakogElementaPoNivou times. There are exactly types times copies slots and
	/// each type is capped at its copies, so every type is used up once all slots are filled.
	/// </summary>
	public void SlucajnoRasporediElementeKojeUzimamo(int brojElemenata)
	{
        int[] brojSkupljenihElemenata = new int[MAX_BROJ_RAZLICITIH_ELEMENATA];
		for(int t = 0; t < MAX_BROJ_RAZLICITIH_ELEMENATA; t++)
		{
			brojSkupljenihElemenata[t] = 0;
		}

		// Works in slot order and keeps field 1 of each slot; the layout fields 2 to 4 are left
		// untouched.
		for(int p = 0; p < brojRazlicitihElemenataPoNivou * brojPojavljivanjaSvakogElementaPoNivou; p++)
		{
			bool naNizJeUpisanElement = false;
			while(!naNizJeUpisanElement)
			{
				// Draws a position in nizElemenataKojiUzimamo, not a type; the stored value is the
				// type at that position.
				int randomBrojZaElement = Random.Range(0, brojRazlicitihElemenataPoNivou);
				
				// A type that already has all its copies is rejected and another is drawn, so the
				// last slots may take several draws before they find a type that still has room.
				if(brojSkupljenihElemenata[randomBrojZaElement] < brojPojavljivanjaSvakogElementaPoNivou)
				{
					brojSkupljenihElemenata[randomBrojZaElement]++;
					
					//vrednost u matrici je (broj clanka iz niza nizElemenataKojiUzimamo)
					sviPodaci[5 * p + 1] = nizElemenataKojiUzimamo[randomBrojZaElement];
					
					naNizJeUpisanElement = true;
				}
			}
		}
	}
	
	/// <summary>
	/// Sets the free flag for every slot. A removed tile (state 0) is never free. A shown tile is
	/// not free when another tile at the same or a higher level sits on both its sides, or when a
	/// tile at a strictly higher level overlaps it. Neighbours are matched on coordinates alone;
	/// their state field is not read here.
	/// </summary>
	public void IzracunajKojiIndexiElemenataMoguDaSeAktiviraju()
	{
		for(int p = 0; p < UKUPAN_BROJ_ELEMENATA; p++)
		{
			if(sviPodaci[5 * p] == 0)
			{
				indexiElemenataKojiMoguDaSeAktiviraju[p] = false;
			}
			else
			{
				int tempLinija = sviPodaci[5 * p + 2];
				int tempRed = sviPodaci[5 * p + 3];
				int tempNivo = sviPodaci[5 * p + 4];
				
				//provera da upali element na bilo kom nivou
				bool jesteUpaljenBilokojiNivo = false;
				// One flag for each side. A side counts only when a tile on the same or a higher
				// level touches it.
				bool jesteUpaljenNiziNivo = false;
				for(int t = 0; t < UKUPAN_BROJ_ELEMENATA; t++)
				{
					if(p != t)
					{
						if( (tempLinija == sviPodaci[5 * t + 2]) || (tempLinija == 1 + sviPodaci[5 * t + 2]) || (tempLinija == (-1) + sviPodaci[5 * t + 2]) ) //t. element je na pogodnoj liniji
						{
							// This side matches neighbours whose row equals this tile's row or
							// exceeds it by 1 or 2, e.g. row 25 matches rows 25, 26 and 27.
							if( (tempRed == sviPodaci[5 * t + 3]) || (tempRed == (-1) + sviPodaci[5 * t + 3]) || (tempRed == (-2) + sviPodaci[5 * t + 3]) ) //t. element je na levoj poziciji p-tog elementa
							{
								if(tempNivo <= sviPodaci[5 * t + 4])
								{
									jesteUpaljenNiziNivo = true;
								}
							}
						}
					}
				}
				
				for(int t = 0; t < UKUPAN_BROJ_ELEMENATA; t++)
				{
					if(p != t)
					{
						if( (tempLinija == sviPodaci[5 * t + 2]) || (tempLinija == 1 + sviPodaci[5 * t + 2]) || (tempLinija == (-1) + sviPodaci[5 * t + 2]) ) //t. element je na pogodnoj liniji
						{
							// The opposite side matches rows equal to this one or lower by 1 or 2,
							// e.g. row 25 matches rows 23, 24 and 25.
							if( (tempRed == sviPodaci[5 * t + 3]) || (tempRed == 1 + sviPodaci[5 * t + 3]) || (tempRed == 2 + sviPodaci[5 * t + 3]) ) //t. element je na desnoj poziciji p-tog elementa
							{
								if(tempNivo <= sviPodaci[5 * t + 4])
								{
									jesteUpaljenBilokojiNivo = true;
								}
							}
						}
					}
				}
				
				//provera da upali element na istom nivou
				bool jesteUpaljenIstiNivo = false;
				for(int t = 0; t < UKUPAN_BROJ_ELEMENATA; t++)
				{
					if(p != t)
					{
						if( (tempLinija == sviPodaci[5 * t + 2]) || (tempLinija == 1 + sviPodaci[5 * t + 2]) || (tempLinija == (-1) + sviPodaci[5 * t + 2]) ) //t. element je na pogodnoj liniji
						{
							// An overlap needs the neighbour's row within one of this tile's row.
							if( (tempRed == sviPodaci[5 * t + 3]) || (tempRed == (-1) + sviPodaci[5 * t + 3]) || (tempRed == 1 + sviPodaci[5 * t + 3]) ) //t. element je na istoj poziciji kao i p-ti element
							{
								// Strictly higher only: a tile on the same level never covers this
								// one.
								if(tempNivo < sviPodaci[5 * t + 4])
								{
									jesteUpaljenIstiNivo = true;
								}
							}
						}
					}
				}
				
				
				// Same as (both sides blocked) or covered. Example: a height-1 tile at row 25 with
				// tiles at rows 23 and 27 on its line is not free; removing either one frees it,
				// unless a higher tile sits at row 24 to 26.
				if( ( (jesteUpaljenNiziNivo && jesteUpaljenBilokojiNivo) != false) || jesteUpaljenIstiNivo != false)
				{
					indexiElemenataKojiMoguDaSeAktiviraju[p] = false;
				}
				else
				{
					indexiElemenataKojiMoguDaSeAktiviraju[p] = true;
				}
			}
		}
	}
	
	/// <summary>
	/// Applies the table to the tile GameObjects: visibility from the state, sprite from the type
	/// and free flag, position from the precomputed coordinates, and draw order from the slot
	/// index.
	/// </summary>
	public void PostaviElementeNaPreracunatimPozicijama()
	{
		for(int p = 0; p < UKUPAN_BROJ_ELEMENATA; p++)
		{
			// Slots past the level's tile count are hidden in the else branch.
			if(p < brojRazlicitihElemenataPoNivou * brojPojavljivanjaSvakogElementaPoNivou)
			{
				// Only state 1 is shown; 0 and any other value hide the tile.
				if(sviPodaci[5 * p] == 1)
				{
					//Karta na Visibility
					miniGameElementi[p].SetActive(true);
				}
				else
				{
					//Tile je uklonjen
					miniGameElementi[p].SetActive(false);
				}

				if(indexiElemenataKojiMoguDaSeAktiviraju[p])
				{
					miniGameElementi[p].GetComponent<SpriteRenderer>().sprite = mustraMiniGameElementi[ sviPodaci[5 * p + 1] ].GetComponent<SpriteRenderer>().sprite; //uzmi sliku prema 2. parametru elementa
				}
				else
				{
					// The prefab array holds the normal pictures first, then the disabled ones
					// offset by MAX_BROJ_RAZLICITIH_ELEMENATA. Example: type 5 uses entry 5 when
					// free and MAX_BROJ_RAZLICITIH_ELEMENATA + 5 when not.
					miniGameElementi[p].GetComponent<SpriteRenderer>().sprite = mustraMiniGameElementi[ MAX_BROJ_RAZLICITIH_ELEMENATA + sviPodaci[5 * p + 1] ].GetComponent<SpriteRenderer>().sprite; //uzmi Disabled sliku
				}

				miniGameElementi[p].transform.localPosition = new Vector3(trenutnaPozicijaXElementa[p], trenutnaPozicijaYElementa[p], 0.0f); //pozicija prema 3. i 4. parametru elementa

				// Later slots draw above earlier ones, so the slot order from the layout decides
				// which tiles appear on top where sprites overlap.
				miniGameElementi[p].GetComponent<Renderer>().sortingOrder = p;
			}
			else
			{
				// Unused slots stay hidden even though an object exists for each of the
				// UKUPAN_BROJ_ELEMENATA slots.
				miniGameElementi[p].SetActive(false);
			}
		}
	}

}
