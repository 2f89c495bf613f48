/*
 * Runs the game's start menu as a state machine kept in stanjeIgreMenu. Start calls InitMenu,
 * which reads or creates Game.ini, applies sound and screen settings, builds every panel once from
 * its prefabs, hides it and picks an active player. While the state is non-zero, each Update
 * raycasts at the mouse, resets the open panel's button sprites and lights the first hovered
 * button. On a left click it turns the clicked object into a numeric code that selects the next
 * state. Player names follow a four-byte header in Game.ini, and each slot j has a progress file
 * Player(j+1).text.
 */
using UnityEngine;
using UnityEngine.UI;
using System.IO;

public partial class MenuScript : MonoBehaviour {

    /// <summary>
    /// Length in characters of the progress file that DodajIgraca writes for a new player. The file
    /// is all '0', so every flag read from it starts at 0, including the mode character at
    /// POZ_FILE_TIMED_RELAXED_MODE, which means timed.
    /// </summary>
    const int BROJ_BAJTOVA_PODATAKA_O_PROGRESU_IGRACA = 8000;

    /// <summary>
    /// Backdrop behind the greeting. PreurediSirinuPodlogeZaIspisImenaAktivnogIgraca stretches it
    /// in X to fit the greeting's length.
    /// </summary>
    public GameObject slikaZaImeAktivnogIgraca;
    public Text ispisTekstaImeAktivnogIgraca;

    /// <summary>
    /// Canvas behind the six slot texts of the players submenu. It is shown and hidden together
    /// with those texts.
    /// </summary>
    public GameObject slikaZaIfThisIsNotYouIspisImena;
    /// <summary>
    /// UcitajSveKanvase gathers these six texts into ispisImenaIgraca in this order, so Player1
    /// shows playersNames[0] and Player6 shows playersNames[5].
    /// </summary>
    public Text ispisImenaPlayer1;
    public Text ispisImenaPlayer2;
    public Text ispisImenaPlayer3;
    public Text ispisImenaPlayer4;
    public Text ispisImenaPlayer5;
    public Text ispisImenaPlayer6;

    /// <summary>
    /// Canvas and text for the name in the delete confirmation. The text is filled from
    /// playersNames at the selected slot when that panel opens.
    /// </summary>
    public GameObject slikaZaIspisImenaIgracaKojiSeBrise;
    public Text ispisImenaIgracaKojiSeBrise;

    /// <summary>
    /// The first-start panel and the add-player panel both use this name entry. Each of their
    /// Aktiviraj methods moves it to its own spot and empties the typed text.
    /// </summary>
    public GameObject unosPodataka;
    public InputField unosImena;
    public PoljeZaUnos poljeZaUnos;
    public ColorBlock theColor;

    /// <summary>
    /// Settings controls. They are loaded from the fields below when the panel opens and read back
    /// into those fields only when OK is pressed.
    /// </summary>
    public GameObject slikaZaSettings;
    public Slider musicVolumeSlider;
    public SliderMusicVolimeScript sliderMusicVolumeScript;
    public Slider sFXVolumeSlider;
    public SliderSFXScript sliderSFXVolumeScript;
    public Toggle muteToggle;
    public MuteScript muteScript;
    public Toggle fullscreenToggle;
    public FullscreenScript fullscreenScript;

    /// <summary>
    /// Canvas behind textUMeniju, the text rows that several panels share. PrikaziTextUMeniju shows
    /// and hides the canvas and the rows together.
    /// </summary>
    public GameObject slikaZaMenijeULevelu;

    /// <summary>
    /// Title canvas and text of the players submenu. The text is set to "Players" each time the
    /// list opens.
    /// </summary>
    public GameObject slikaZaMeniPlayers;
    public Text textPlayers;

    /// <summary>
    /// Canvas behind textUMenijuHowToPlay. Only the how-to-play panel shows it.
    /// </summary>
    public GameObject slikaZaMenijeHowToPlay;

    public Image[] images;


    /// <summary>
    /// Colliders under the mouse point, refreshed at the top of each Update before MisIznad and
    /// PritisnutoIspodMisa read them. Both walk the array in order and stop at the first object
    /// that a button matches.
    /// </summary>
    private RaycastHit2D[] hits;
    /// <summary>
    /// Update's cases are 2 players list, 3 add player, 4 delete player, 5 settings, 6 how to play,
    /// 7 credits and 8 exit confirmation. With 0, Update returns before any raycast, so the menu
    /// neither lights buttons nor reacts while the map has control.
    /// </summary>
    public int stanjeIgreMenu;      // 0 - meni nije na ekranu, 1 - glavni meni, 2..8 - podmeniji, 10 - unos imena
    /// <summary>
    /// Every PritisnutoDugme method returns this when the object is none of its buttons. Being
    /// negative, it cannot clash with slot indices 0..5 or the positive button codes, and
    /// PritisnutoIspodMisa treats it as "keep looking down the hit list".
    /// </summary>
    const int MENU_NE_IDE_U_PRITISKE_DUGMETA = -10;
    /// <summary>
    /// Set to Application.persistentDataPath in InitMenu. Game.ini and all Player files are read
    /// and written under it. Being static, it is shared by every instance of the class.
    /// </summary>
    public static string docpath;

    public string help1;
    public int help2;

    const int UKUPAN_BROJ_NIVOA = 120;
    /// <summary>
    /// Number of player slots. It sizes playersNames, the name lines in Game.ini and the slot
    /// backdrops, and Update refuses Add once brojIgracaKojiPostoje reaches it.
    /// </summary>
    const int MAX_BROJ_IGRACA = 6;
    /// <summary>
    /// Size of the Game.ini header. Byte 0 is SFX volume, 1 music volume, 2 mute and 3 fullscreen;
    /// the UTF-8 player names follow.
    /// </summary>
    const int DUZINA_FILE_GAME_DATA = 4;
    /// <summary>
    /// Character index of the mode flag in each Player file: '0' means timed and '1' relaxed.
    /// </summary>
    const int POZ_FILE_TIMED_RELAXED_MODE = 37;

    /// <summary>
    /// Both volumes are stored as single bytes in Game.ini, so only 0..255 survive a save and load.
    /// A larger value keeps just its low eight bits when cast, so 300 would come back as 44.
    /// </summary>
    public int musicVolume;
    public int sFXVolume;
    public bool mute;
    public bool fullscreen;

    public int help1OnlyLevel1;
    public int help2OnlyLevel1;
    public int help3OnlyLevel1;
    public int help4OnlyLevel1;
    public int help5OnlyLevel1;
    public int help6OnlyLevel1;

    public string[] newPlayersNames = new string[MAX_BROJ_IGRACA];
    /// <summary>
    /// A value of -1 means no active player. Otherwise it is the slot whose Player file the
    /// settings panel reads and writes, and the value sent to the map on Play.
    /// </summary>
    public int activePlayerIndex = -1;        // u Level.cs se u Start poziva LevelSetUp koji ucitava sliku opreme iz aktivnog igraca. Start se poziva nakon svih awake funkcija, tako da je ovde svakako vec inicijalizovano

    /// <summary>
    /// The whole Game.ini content: four header bytes, then the names. UpisiGameIni rebuilds it
    /// before writing, and IzaberiAktivnogIgracaAkoPostoji parses names from it. After any change
    /// to playersNames, it must be rewritten before that method runs again.
    /// </summary>
    byte[] gameData;
    /// <summary>
    /// An empty string marks a free slot, and slot j matches file Player(j+1).text.
    /// </summary>
    public string[] playersNames;                    // iz fajla game.ini
    /// <summary>
    /// Count of non-empty slots. IzaberiAktivnogIgracaAkoPostoji recounts it from scratch and
    /// DodajIgraca increments it. Update compares it with MAX_BROJ_IGRACA before opening the add
    /// panel.
    /// </summary>
    public int brojIgracaKojiPostoje;

    public string activePlayerName;                  // iz fajla iznad
    public int activePlayerIzabraniLevel;            // pozivom iz Level.cs
    public int activePlayerBrojPoena;                // iz fajla="progres.ini"
    public int activePlayerPreostaloVreme;           // kad se izabere level ucitavam u fajla="progres.ini"
    public int activePlayerCurrentStanjeIgre;        // kad se izabere level ucitavam u fajla="progres.ini"
    public int activePlayerCurrentTalk;              // iz fajla="progres.ini"
    public int activePlayerMaksimalniOdigraniLevel;  // poziva se funkcija IzracunajMaksimalniOdigraniLevel u MenuScript.cs
    public int activePlayerPoslednjiSnimljeniLevel;  // poziva se funkcija IzracunajPoslednjiSnimljeniLevel u MenuScript.cs
    public int activePlayerBrojPoenaUPoslednjemSnimljenomLevelu;         //   ucitava se u LevelScript
    public int activePlayerPreostaloVremeUPoslednjemSnimljenomLevelu;    //   ucitava se u LevelScript
    /// <summary>
    /// The Timed and Relaxed buttons change this at once, but it reaches the player's file only
    /// through PodMeniSettingsUpisi on OK.
    /// </summary>
    public int activePlayerTimedRelaxedMode;  // 0(DEFAULT) - timed, 1 - raxed    
    public int activePlayerPoslednjiSnimljeniMiniGame;  // koji je mini game bio started  posledji put kad se Vraceno u game i snimljeno stanje

    public int[] activePlayerDaLiSeTraziDatiPredmet = new int[UKUPAN_BROJ_PREDMETA_NIVOA];      // 0(DEFAULT) - predmet se trazi na datom nivou, 1 - predmet se ne trazi na datom nivou
    public int[] activePlayerDaLiJeNadjenDatiPredmet = new int[UKUPAN_BROJ_PREDMETA_NIVOA];     // 0(DEFAULT) - predmet se nije nasao, 1 - predmet je nadjen
    public int[] activePlayerBrojZvezdica = new int[UKUPAN_BROJ_NIVOA];                          // iz fajla="progres.ini"
    public int[] activePlayerBrojPoenaUSvimOdigranimNivoima = new int[UKUPAN_BROJ_NIVOA];        // iz fajla="progres.ini"
    const int UKUPNO_VREME_IGRANJA_TIMED_MODE = 900;   // 15 min = 15 * 60 = 900
    const int UKUPAN_BROJ_PREDMETA_NIVOA = 24;

    const int VISINA_KAMERE = 1152;

    /// <summary>
    /// Grey levels for the main-menu tint. 1 gives the sprites' own colours, and 0.2 darkens them
    /// while a submenu is open over them.
    /// </summary>
    const float MAX_OSVETLJENJE = 1f;
    const float MIN_OSVETLJENJE = 0.2f;

    const float TOTAL_TIME_OF_ANIMATION = 0.25f;  // 1 / 0.25f = 4 = 4 frejma u sekundi

    /// <summary>
    /// Number of shared text rows. When PrikaziTextUMeniju hides them, it clears all of these,
    /// whichever rows the closing panel used.
    /// </summary>
    const int UKUPAN_BROJ_REDOVA_U_MENIJU = 10;
    public Text[] textUMeniju = new Text[UKUPAN_BROJ_REDOVA_U_MENIJU];
    /// <summary>
    /// How-to-play rows: row 0 holds the title with the page counter and row 1 the page text.
    /// PodMeniHowToPlayUcitaj places all eleven.
    /// </summary>
    const int UKUPAN_BROJ_REDOVA_U_MENIJU_HOW_TO_PLAY = 11;

    public Text[] textUMenijuHowToPlay = new Text[UKUPAN_BROJ_REDOVA_U_MENIJU_HOW_TO_PLAY];

    const float MAX_OSVETLJENJE_PODMENI = 1f;
    const float MIN_OSVETLJENJE_PODMENI = 0f;
    const float MAX_ALPHA_PODMENI = 1f;
    const float MIN_ALPHA_PODMENI = 0f;

    const int GLAVNI_MENI_UDALJENOST_OD_IVICA_EXIT = 120;

    /// <summary>
    /// Main-menu positions in world units. The buttons share X 620 and step down by 140 in Y, from
    /// Play at 120 to Credits at -440, and the greeting backdrop sits above them at Y 320.
    /// </summary>
    const int GLAVNI_MENI_POZICIJA_X_POZADINA_ZA_HI_PLAYER = 620;
    const int GLAVNI_MENI_POZICIJA_Y_POZADINA_ZA_HI_PLAYER = 320;
    const int GLAVNI_MENI_POZICIJA_X_PLAY = 620;
    const int GLAVNI_MENI_POZICIJA_Y_PLAY = 120;
    const int GLAVNI_MENI_POZICIJA_X_SETTINGS = 620;
    const int GLAVNI_MENI_POZICIJA_Y_SETTINGS = -20;
    const int GLAVNI_MENI_POZICIJA_X_IF_THIS_IS_NOT_YOU = 620;
    const int GLAVNI_MENI_POZICIJA_Y_IF_THIS_IS_NOT_YOU = -160;
    const int GLAVNI_MENI_POZICIJA_X_HOW_TO_PLAY = 620;
    const int GLAVNI_MENI_POZICIJA_Y_HOW_TO_PLAY = -300;
    const int GLAVNI_MENI_POZICIJA_X_CREDITS = 620;
    const int GLAVNI_MENI_POZICIJA_Y_CREDITS = -440;

    float glavniMeniTimeOfAnimation;
    const float GLAVNI_MENI_UKUPNO_VREME_ANIMACIJE = TOTAL_TIME_OF_ANIMATION;

    const int ADD_PLAYER_POZICIJA_X_POZADINA = 0;
    const int ADD_PLAYER_POZICIJA_Y_POZADINA = 0;
    const int ADD_PLAYER_POZICIJA_X_UNOS_PLAYER_NAME = 0;
    const int ADD_PLAYER_POZICIJA_Y_UNOS_PLAYER_NAME = 20;
                     const int ADD_PLAYER_POZICIJA_X_OK = 0;
    const int ADD_PLAYER_POZICIJA_Y_OK = -140;

    const float ADD_PLAYER_MENI_NASLOV_KOORDINATA_X = 0f;
    const float ADD_PLAYER_MENI_NASLOV_KOORDINATA_Y = 150f;

    float addPlayerTimeOfAnimation;
    const float ADD_PLAYER_UKUPNO_VREME_ANIMACIJE = TOTAL_TIME_OF_ANIMATION;

    const int POD_MENI_IF_THIS_IS_NOT_YOU_POZICIJA_X_POZADINA = 0;
    const int POD_MENI_IF_THIS_IS_NOT_YOU_POZICIJA_Y_POZADINA = 0;
    /// <summary>
    /// Add and Delete sit at the top corners (-320, 384) and (320, 384), and OK sits at the bottom
    /// centre (0, -384).
    /// </summary>
    const int POD_MENI_IF_THIS_IS_NOT_YOU_POZICIJA_X_ADD = -320;
    const int POD_MENI_IF_THIS_IS_NOT_YOU_POZICIJA_Y_ADD = 384;
    const int POD_MENI_IF_THIS_IS_NOT_YOU_POZICIJA_X_DELETE = 320;
    const int POD_MENI_IF_THIS_IS_NOT_YOU_POZICIJA_Y_DELETE = 384;
    const int POD_MENI_IF_THIS_IS_NOT_YOU_POZICIJA_X_OK = 0;
    const int POD_MENI_IF_THIS_IS_NOT_YOU_POZICIJA_Y_OK = -384;
    /// <summary>
    /// Slot j is at Y = 256 + j * (-100), so slot 0 is at 256 and slot 5 at -244, all at X 0.
    /// </summary>
    const int POD_MENI_IF_THIS_IS_NOT_YOU_POZICIJA_X_FIRST_PLAYER = 0;
    const int POD_MENI_IF_THIS_IS_NOT_YOU_POZICIJA_Y_FIRST_PLAYER = 256;
    const int POD_MENI_IF_THIS_IS_NOT_YOU_POZICIJA_Y_PLAYER_OFFSET = -100;

    const float POD_MENI_PLAYERS_MENI_NASLOV_KOORDINATA_X = 0f;
    const float POD_MENI_PLAYERS_MENI_NASLOV_KOORDINATA_Y = 380f;

    float podMeniIfThisIsNotYouTimeOfAnimation;
    const float POD_MENI_IF_THIS_IS_NOT_YOU_UKUPNO_VREME_ANIMACIJE = TOTAL_TIME_OF_ANIMATION;

    const int POD_POD_MENI_ADD_PLAYER_POZICIJA_X_POZADINA = 0;
    const int POD_POD_MENI_ADD_PLAYER_POZICIJA_Y_POZADINA = 0;
    const int POD_POD_MENI_ADD_PLAYER_POZICIJA_X_UNOS_PLAYER_NAME = 0;
    const int POD_POD_MENI_ADD_PLAYER_POZICIJA_Y_UNOS_PLAYER_NAME = 20;
    const int POD_POD_MENI_ADD_PLAYER_POZICIJA_X_OK = 0;
    const int POD_POD_MENI_ADD_PLAYER_POZICIJA_Y_OK = -140;

    const float POD_POD_MENI_ADD_PLAYER_MENI_NASLOV_KOORDINATA_X = 0f;
    const float POD_POD_MENI_ADD_PLAYER_MENI_NASLOV_KOORDINATA_Y = 150f;

    float podPodMeniAddPlayerTimeOfAnimation;
    const float POD_POD_MENI_ADD_PLAYER_UKUPNO_VREME_ANIMACIJE = TOTAL_TIME_OF_ANIMATION;

    const int POD_POD_MENI_DELETE_PLAYER_POZICIJA_X_POZADINA = 0;
    const int POD_POD_MENI_DELETE_PLAYER_POZICIJA_Y_POZADINA = 0;
    /// <summary>
    /// OK and Cancel sit symmetrically at X -192 and 192, below the name shown at the panel centre.
    /// </summary>
    const int POD_POD_MENI_DELETE_PLAYER_POZICIJA_X_OK = -192;
    const int POD_POD_MENI_DELETE_PLAYER_POZICIJA_Y_OK = -160;
    const int POD_POD_MENI_DELETE_PLAYER_POZICIJA_X_CANCEL = 192;
    const int POD_POD_MENI_DELETE_PLAYER_POZICIJA_Y_CANCEL = -160;
    const int POD_POD_MENI_DELETE_PLAYER_POZICIJA_X_PLAYER_NAME = 0;
    const int POD_POD_MENI_DELETE_PLAYER_POZICIJA_Y_PLAYER_NAME = 0;
    const int POD_POD_MENI_DELETE_PLAYER_POZICIJA_X_POZADINA_ZA_ISPIS_IMENA_IGRACA = 0;
    const int POD_POD_MENI_DELETE_PLAYER_POZICIJA_Y_POZADINA_ZA_ISPIS_IMENA_IGRACA = 0;

    const float POD_POD_MENI_DELETE_PLAYER_MENI_NASLOV_KOORDINATA_X = 0f;
    const float POD_POD_MENI_DELETE_PLAYER_MENI_NASLOV_KOORDINATA_Y = 188f;

    const float POD_POD_MENI_DELETE_PLAYER_MENI_PRVI_RED_KOORDINATA_X = 0f;
    const float POD_POD_MENI_DELETE_PLAYER_MENI_PRVI_RED_KOORDINATA_Y = 122f;

    float podPodMeniDeletePlayerTimeOfAnimation;
    const float POD_POD_MENI_DELETE_PLAYER_UKUPNO_VREME_ANIMACIJE = TOTAL_TIME_OF_ANIMATION;

    const int POD_MENI_SETTINGS_POZICIJA_X_POZADINA = 0;
    const int POD_MENI_SETTINGS_POZICIJA_Y_POZADINA = 0;
    /// <summary>
    /// Slider and toggle positions are in the settings canvas's local units. The label rows further
    /// down use the same space.
    /// </summary>
    const int POD_MENI_SETTINGS_POZICIJA_X_MUSIC_VOLUME = 130;
    const int POD_MENI_SETTINGS_POZICIJA_Y_MUSIC_VOLUME = 190;
    const int POD_MENI_SETTINGS_POZICIJA_X_SFX_VOLUME = 130;
    const int POD_MENI_SETTINGS_POZICIJA_Y_SFX_VOLUME = 75;
    const int POD_MENI_SETTINGS_POZICIJA_X_MUTE = -475;
    const int POD_MENI_SETTINGS_POZICIJA_Y_MUTE = -53;
    const int POD_MENI_SETTINGS_POZICIJA_X_FULLSCREEN = 45;
    const int POD_MENI_SETTINGS_POZICIJA_Y_FULLSCREEN = -53;
    const int POD_MENI_SETTINGS_POZICIJA_X_TIMED_MODE = -475;
    const int POD_MENI_SETTINGS_POZICIJA_Y_TIMED_MODE = -153;
    const int POD_MENI_SETTINGS_POZICIJA_X_RELAXED_MODE = 45;
    const int POD_MENI_SETTINGS_POZICIJA_Y_RELAXED_MODE = -153;
    const int POD_MENI_SETTINGS_POZICIJA_X_OK = 0;
    const int POD_MENI_SETTINGS_POZICIJA_Y_OK = -300;

    const float POD_MENI_SETTINGS_MENI_NASLOV_KOORDINATA_X = 0f;
    const float POD_MENI_SETTINGS_MENI_NASLOV_KOORDINATA_Y = 310f;
    const float POD_MENI_SETTINGS_MENI_PRVI_RED_KOORDINATA_X = -310f;
    const float POD_MENI_SETTINGS_MENI_PRVI_RED_KOORDINATA_Y = 185f;
    const float POD_MENI_SETTINGS_MENI_DRUGI_RED_KOORDINATA_X = -310f;
    const float POD_MENI_SETTINGS_MENI_DRUGI_RED_KOORDINATA_Y = 70f;
    const float POD_MENI_SETTINGS_MENI_TRECI_RED_KOORDINATA_X = -340f;
    const float POD_MENI_SETTINGS_MENI_TRECI_RED_KOORDINATA_Y = -63f;
    const float POD_MENI_SETTINGS_MENI_CETVRTI_RED_KOORDINATA_X = 265f;
    const float POD_MENI_SETTINGS_MENI_CETVRTI_RED_KOORDINATA_Y = -63f;
    const float POD_MENI_SETTINGS_MENI_PETI_RED_KOORDINATA_X = -225f;
    const float POD_MENI_SETTINGS_MENI_PETI_RED_KOORDINATA_Y = -163f;
    const float POD_MENI_SETTINGS_MENI_SESTI_RED_KOORDINATA_X = 310f;
    const float POD_MENI_SETTINGS_MENI_SESTI_RED_KOORDINATA_Y = -163f;

    float podMeniSettingsTimeOfAnimation;
    const float POD_MENI_SETTINGS_UKUPNO_VREME_ANIMACIJE = TOTAL_TIME_OF_ANIMATION;

    /// <summary>
    /// Index of the current how-to-play page. It picks both the background sprite from
    /// mustraPodMeniHowToPlayPozadina and the line from podMeniHowToPlayTekst.
    /// </summary>
    int podMeniHowToPlayAktivanEkran; // 0, 1 ... 7
    /// <summary>
    /// Pages cycle modulo this count. podMeniHowToPlayTekst therefore needs this many lines, and
    /// mustraPodMeniHowToPlayPozadina at least this many prefabs.
    /// </summary>
    const int POD_MENI_HOW_TO_PLAY_BROJ_EKRANA = 8;
    /// <summary>
    /// One line per page, indexed by podMeniHowToPlayAktivanEkran and shown in row 1 of
    /// textUMenijuHowToPlay.
    /// </summary>
    string[] podMeniHowToPlayTekst = {
        "Find the objects listed at the bottom of the screen.",
        "Click an object in the picture to collect it.",
        "A hint shows where one of the objects is.",
        "Hearts and anchors are hidden in every level.",
        "Some places hide more objects: open them to look inside.",
        "The animals and ships you find go to your albums on the map.",
        "Between the levels, mini games wait on the map.",
        "Timed mode plays against the clock, relaxed mode has no clock." };

    const int POD_MENI_HOW_TO_PLAY_POZICIJA_X_POZADINA = 0;
    const int POD_MENI_HOW_TO_PLAY_POZICIJA_Y_POZADINA = 0;
    const int POD_MENI_HOW_TO_PLAY_POZICIJA_X_POZADINA_OPIS = -120;
    const int POD_MENI_HOW_TO_PLAY_POZICIJA_Y_POZADINA_OPIS = 0;
    const int POD_MENI_HOW_TO_PLAY_POZICIJA_X_BACK_TO_MAIN_MENU = 0;
    const int POD_MENI_HOW_TO_PLAY_POZICIJA_Y_BACK_TO_MAIN_MENU = -390;

    const float POD_MENI_HOW_TO_PLAY_MENI_NASLOV_KOORDINATA_X = 0f;
    const float POD_MENI_HOW_TO_PLAY_MENI_NASLOV_KOORDINATA_Y = 400f;
    const float POD_MENI_HOW_TO_PLAY_MENI_PRVI_RED_KOORDINATA_X = -370f;
    const float POD_MENI_HOW_TO_PLAY_MENI_PRVI_RED_KOORDINATA_Y = 305f;
    const float POD_MENI_HOW_TO_PLAY_MENI_DRUGI_RED_KOORDINATA_X = -370f;
    const float POD_MENI_HOW_TO_PLAY_MENI_DRUGI_RED_KOORDINATA_Y = 230f;
    const float POD_MENI_HOW_TO_PLAY_MENI_TRECI_RED_KOORDINATA_X = -370f;
    const float POD_MENI_HOW_TO_PLAY_MENI_TRECI_RED_KOORDINATA_Y = 155f;
    const float POD_MENI_HOW_TO_PLAY_MENI_CETVRTI_RED_KOORDINATA_X = -370f;
    const float POD_MENI_HOW_TO_PLAY_MENI_CETVRTI_RED_KOORDINATA_Y = 80f;
    const float POD_MENI_HOW_TO_PLAY_MENI_PETI_RED_KOORDINATA_X = -370f;
    const float POD_MENI_HOW_TO_PLAY_MENI_PETI_RED_KOORDINATA_Y = 5f;
    const float POD_MENI_HOW_TO_PLAY_MENI_SESTI_RED_KOORDINATA_X = -370f;
    const float POD_MENI_HOW_TO_PLAY_MENI_SESTI_RED_KOORDINATA_Y = -70f;
    const float POD_MENI_HOW_TO_PLAY_MENI_SEDMI_RED_KOORDINATA_X = -370f;
    const float POD_MENI_HOW_TO_PLAY_MENI_SEDMI_RED_KOORDINATA_Y = -145f;
    const float POD_MENI_HOW_TO_PLAY_MENI_OSMI_RED_KOORDINATA_X = -370f;
    const float POD_MENI_HOW_TO_PLAY_MENI_OSMI_RED_KOORDINATA_Y = -215f;
    const float POD_MENI_HOW_TO_PLAY_MENI_DEVETI_RED_KOORDINATA_X = -370f;
    const float POD_MENI_HOW_TO_PLAY_MENI_DEVETI_RED_KOORDINATA_Y = -270f;
    const float POD_MENI_HOW_TO_PLAY_MENI_DESETI_RED_KOORDINATA_X = -370f;
    const float POD_MENI_HOW_TO_PLAY_MENI_DESETI_RED_KOORDINATA_Y = -270f;

    float podMeniHowToPlayTimeOfAnimation;
    const float POD_MENI_HOW_TO_PLAY_UKUPNO_VREME_ANIMACIJE = TOTAL_TIME_OF_ANIMATION;

    const int POD_MENI_CREDITS_POZICIJA_X_POZADINA = 0;
    const int POD_MENI_CREDITS_POZICIJA_Y_POZADINA = 0;
    const int POD_MENI_CREDITS_POZICIJA_X_BACK_TO_MAIN_MENU = 0;
    const int POD_MENI_CREDITS_POZICIJA_Y_BACK_TO_MAIN_MENU = -140;

    const float POD_MENI_CREDITS_MENI_NASLOV_KOORDINATA_X = 0f;
    const float POD_MENI_CREDITS_MENI_NASLOV_KOORDINATA_Y = 150f;
    const float POD_MENI_CREDITS_MENI_PRVI_RED_KOORDINATA_X = 0f;
    const float POD_MENI_CREDITS_MENI_PRVI_RED_KOORDINATA_Y = 40f;
    const float POD_MENI_CREDITS_MENI_DRUGI_RED_KOORDINATA_X = 0f;
    const float POD_MENI_CREDITS_MENI_DRUGI_RED_KOORDINATA_Y = -20f;

    float podMeniCreditsTimeOfAnimation;
    const float POD_MENI_CREDITS_UKUPNO_VREME_ANIMACIJE = TOTAL_TIME_OF_ANIMATION;

    const int POD_MENI_EXIT_POZICIJA_X_POZADINA = 0;
    const int POD_MENI_EXIT_POZICIJA_Y_POZADINA = 0;
    /// <summary>
    /// Yes and No sit symmetrically at X -256 and 256, below the question in row 0.
    /// </summary>
    const int POD_MENI_EXIT_POZICIJA_X_YES = -256;
    const int POD_MENI_EXIT_POZICIJA_Y_YES = -110;
    const int POD_MENI_EXIT_POZICIJA_X_NO = 256;
    const int POD_MENI_EXIT_POZICIJA_Y_NO = -110;

    const float POD_MENI_EXIT_MENI_NASLOV_KOORDINATA_X = 0f;
    const float POD_MENI_EXIT_MENI_NASLOV_KOORDINATA_Y = 120f;

    float podMeniExitTimeOfAnimation;
    const float POD_MENI_EXIT_UKUPNO_VREME_ANIMACIJE = TOTAL_TIME_OF_ANIMATION;


    /// <summary>
    /// Prefabs. In each button array, [0] is the normal look and [1] the highlighted look; panels
    /// are instantiated from [0] and later only the sprite is swapped.
    /// mustraPodMeniHowToPlayPozadina instead holds one background per page.
    /// </summary>
    public GameObject mustraGlavniMeniPozadina;
    public GameObject[] mustraGlavniMeniIfThisIsNotYou;
    public GameObject[] mustraGlavniMeniPlay;
    public GameObject[] mustraGlavniMeniSettings;
    public GameObject[] mustraGlavniMeniHowToPlay;
    public GameObject[] mustraGlavniMeniCredits;
    public GameObject[] mustraGlavniMeniExit;

    public GameObject mustraAddPlayerPozadina;
    public GameObject[] mustraAddPlayerOK;

    public GameObject mustraPodMeniIfThisIsNotYouPozadina;
    public GameObject[] mustraPodMeniIfThisIsNotYouAdd;
    public GameObject[] mustraPodMeniIfThisIsNotYouDelete;
    public GameObject[] mustraPodMeniIfThisIsNotYouOK;
    public GameObject[] mustraPodMeniIfThisIsNotYouPodlogaZaIspisImenaIgraca;

    public GameObject mustraPodPodMeniAddPlayerPozadina;
    public GameObject[] mustraPodPodMeniAddPlayerOK;

    public GameObject mustraPodPodMeniDeletePlayerPozadina;
    public GameObject[] mustraPodPodMeniDeletePlayerOK;
    public GameObject[] mustraPodPodMeniDeletePlayerCancel;
    public GameObject mustraPodPodMeniDeletePlayerPodlogaZaIspisImenaIgraca;

    public GameObject mustraPodMeniSettingsPozadina;
    public GameObject[] mustraPodMeniSettingsOK;
    public GameObject[] mustraPodMeniSettingsTimedMode;
    public GameObject[] mustraPodMeniSettingsRelaxedMode;

    public GameObject[] mustraPodMeniHowToPlayPozadina;
    public GameObject mustraPodMeniHowToPlayPozadinaOpis;
    public GameObject[] mustraPodMeniHowToPlayBackToMainMenu;

    public GameObject mustraPodMeniCreditsPozadina;
    public GameObject[] mustraPodMeniCreditsBackToMainMenu;

    public GameObject mustraPodMeniExitPozadina;
    public GameObject[] mustraPodMeniExitYes;
    public GameObject[] mustraPodMeniExitNo;


    /// <summary>
    /// Live instances that the Ucitaj methods create once during InitMenu. The Aktiviraj and
    /// Deaktiviraj methods only toggle them, and the PritisnutoDugme methods compare hit objects
    /// with them by reference.
    /// </summary>
    private GameObject glavniMeniPozadina;
    private GameObject glavniMeniPodloga;
    private GameObject glavniMeniIfThisIsNotYou;
    private GameObject glavniMeniPlay;
    private GameObject glavniMeniSettings;
    private GameObject glavniMeniHowToPlay;
    private GameObject glavniMeniCredits;
    private GameObject glavniMeniExit;

    /// <summary>
    /// Exit is placed apart from the button column, at (-964, 516), rather than at one of the
    /// column constants.
    /// </summary>
    private int glavniMeniPozicijaXExit = -964;
    private int glavniMeniPozicijaYExit = 516;

    private GameObject addPlayerPozadina;
    private GameObject addPlayerOK;

    private GameObject podMeniIfThisIsNotYouPozadina;
    private GameObject podMeniIfThisIsNotYouAdd;
    private GameObject podMeniIfThisIsNotYouDelete;
    private GameObject podMeniIfThisIsNotYouOK;
    /// <summary>
    /// One backdrop per slot, built from a single shared prefab pair. It is hidden when its slot is
    /// empty.
    /// </summary>
    private GameObject[] podMeniIfThisIsNotYouPodlogaZaIspisImenaIgraca = new GameObject[6];
    private Text[] ispisImenaIgraca;
    /// <summary>
    /// Slot highlighted in the players list, or -1 for none. Delete needs it to be 0 or more, and
    /// OK makes it the active player.
    /// </summary>
    private int izabraniIgracUPodMeniju = -1;

    private GameObject podPodMeniAddPlayerPozadina;
    private GameObject podPodMeniAddPlayerOK;

    private GameObject podPodMeniDeletePlayerPozadina;
    private GameObject podPodMeniDeletePlayerOK;
    private GameObject podPodMeniDeletePlayerCancel;
    private GameObject podPodMeniDeletePlayerPodlogaZaIspisImenaIgraca;

    private GameObject podMeniSettingsPozadina;
    private GameObject podMeniSettingsOK;
    private GameObject podMeniSettingsTimedMode;
    private GameObject podMeniSettingsRelaxedMode;

    private GameObject podMeniHowToPlayPozadina;
    private GameObject podMeniHowToPlayPozadinaOpis;
    private GameObject podMeniHowToPlayBackToMainMenu;

    private GameObject podMeniCreditsPozadina;
    private GameObject podMeniCreditsBackToMainMenu;

    private GameObject podMeniExitPozadina;
    private GameObject podMeniExitYes;
    private GameObject podMeniExitNo;
    
    /// <summary>
    /// Working values for fitting the greeting backdrop, all rewritten on every call of
    /// PreurediSirinuPodlogeZaIspisImenaAktivnogIgraca.
    /// </summary>
    private float scaleZaIspisAktivnogIgraca = 1f;
    private string imeAktivnogigracaSaDodacima;
    /// <summary>
    /// The assumed widest letter is 44 units against a 500-unit backdrop. Up to 11 characters fit
    /// unstretched, since 11 * 44 = 484 but 12 * 44 = 528.
    /// </summary>
    private const float MAX_SIRINA_SLOVA_ZA_ISPIS_AKTIVNOG_IGRACA = 44;
    private const float SIRINA_POLJA_ZA_ISPIS_AKTIVNOG_IGRACA = 500;
    private int brojSlovaZaIspisAktivnogIgraca;
    private float potrebnaSirinaZaIspisAktivnogIgraca;

    /// <summary>
    /// Loads or creates the settings file and applies volume, mute and fullscreen. It then builds
    /// every menu panel and checks for an active player. It returns 1 when an active player exists,
    /// and 10 when name entry is opened instead.
    /// </summary>
    public int InitMenu()
    {
        // State returned to Start: 1 means the main menu is ready, and 10 means the first-player
        // name entry opens instead.
        bool aktivanIgracPostoji = false;
        int startLevel = default(int);

        // U INIT SAM UCITAVAO PODATKE IZ FAJLOVA: Ucitava iz fajla="Game.ini" sFXVolume; musicVolume; mute; fullscreen;
        gameData = new byte[DUZINA_FILE_GAME_DATA];
        for (int j = DUZINA_FILE_GAME_DATA - 1; j >= 0; j--)   // ovde su svi elementi vec 0 pa mogu i samo da se reinicijalizuju
        {
            gameData[j] = 0;
        }
        // All six slots start empty. IzaberiAktivnogIgracaAkoPostoji fills only those that have a
        // line in Game.ini, so a missing or header-only file leaves no player and leads to state
        // 10.
        playersNames = new string[MAX_BROJ_IGRACA];
        for (int j = MAX_BROJ_IGRACA - 1; j >= 0; j--)   // ovde su svi elementi vec "" pa mogu i samo da se reinicijalizuju
        {
            playersNames[j] = string.Empty;
        }

        // Svim externum setuj default vrednost
        mute = false;
        // Defaults are not muted and fullscreen. If Game.ini exists, the branch below overwrites
        // both; otherwise they go into the new header.
        fullscreen = true;

        // F-JE ZA PISANJE U FAJL
        docpath = Application.persistentDataPath;

        // When the file exists, its full content replaces gameData, names included.
        // IzaberiAktivnogIgracaAkoPostoji parses those names later in this method.
        if (File.Exists(docpath + "/Game.ini"))
        {
            gameData = File.ReadAllBytes(docpath + "/Game.ini");           // Ucitam iz fajla u game data

            sFXVolume = gameData[0];                    // Upisivanje iz fajla
            musicVolume = gameData[1];                  // Upisivanje iz fajla

            // Only the exact byte 1 means on. 0 or any other value reads as off, for both mute and
            // fullscreen.
            if (gameData[2] == 1) { mute = true; }      // Upisivanje iz fajla
            else { mute = false; }

            if (gameData[3] == 1) { fullscreen = true; }      // Upisivanje iz fajla
            else { fullscreen = false; }
        }
        else
        {
            // First start: both volumes get 40 and the header is written with no names. The file
            // is exactly four bytes, so the player check below finds nobody.
            sFXVolume = 40;          // Default volume
            musicVolume = 40;        // Default volume
            gameData[0] = (byte)sFXVolume;
            gameData[1] = (byte)musicVolume;

            if (mute)   { gameData[2] = 1; }
            else        { gameData[2] = 0; }

            if (fullscreen) { gameData[3] = 1; }
            else { gameData[3] = 0; }

            File.WriteAllBytes(docpath + "/Game.ini", gameData);           // novi Game.ini sam kreirao - ispis u njega
        }

        // Here the resolution is set only when fullscreen is on, using the display's current width
        // and height. With it off, nothing changes at this point, unlike PodMeniSettingsUpisi,
        // which always makes the call.
        if (fullscreen)
        {
            Screen.SetResolution(Screen.currentResolution.width, Screen.currentResolution.height, fullscreen);
        }

        // Volumes and mute go to the SoundManager singleton, which therefore has to exist by the
        // time this menu's Start runs.
        SoundManager.instance.ChangeVolume(sFXVolume, musicVolume);
        SoundManager.instance.MuteOnOff(mute);

        // Order matters here. UcitajSveKanvase builds ispisImenaIgraca, which
        // DeaktivirajSveKanvase and PodMeniIfThisIsNotYouUcitaj both index, so it must run first.
        UcitajSveKanvase();
        DeaktivirajSveKanvase();

        // Each panel is instantiated once and hidden right away, and only the main menu is left
        // lit. Each Deaktiviraj uses the instances its Ucitaj just made, and every later Aktiviraj
        // reuses them.
        GlavniMeniUcitaj();
        GlavniMeniOsvetli();
        AddPlayerUcitaj();
        AddPlayerDeaktiviraj();
        PodMeniIfThisIsNotYouUcitaj();
        PodMeniIfThisIsNotYouDeaktiviraj();
        PodPodMeniAddPlayerUcitaj();
        PodPodMeniAddPlayerDeaktiviraj();
        PodPodMeniDeletePlayerUcitaj();
        PodPodMeniDeletePlayerDeaktiviraj();
        PodMeniSettingsUcitaj();
        PodMeniSettingsDeaktiviraj();
        PodMeniHowToPlayUcitaj();
        PodMeniHowToPlayDeaktiviraj();
        PodMeniCreditsUcitaj();
        PodMeniCreditsDeaktiviraj();
        PodMeniExitUcitaj();
        PodMeniExitDeaktiviraj();

        // Parses names from gameData and sets activePlayerIndex and activePlayerName. It returns
        // false when every slot is empty.
        aktivanIgracPostoji = IzaberiAktivnogIgracaAkoPostoji();

        if (aktivanIgracPostoji == true)
        {
            startLevel = 1;

            ispisTekstaImeAktivnogIgraca.text = "Hi " + activePlayerName + "!";
            PreurediSirinuPodlogeZaIspisImenaAktivnogIgraca();
            slikaZaImeAktivnogIgraca.SetActive(true);
        }
        else
        {
            // No player yet, so only the name-entry canvas is shown here. Start then calls
            // AddPlayerAktiviraj for state 10.
            startLevel = 10;

            unosPodataka.SetActive(true);
        }

        return startLevel;
    }



    /// <summary>
    /// Stretches the backdrop in X by the greeting's length and gives the text the inverse X scale,
    /// so the two scales multiply to 1. For example, a 12-letter name makes a 16-character
    /// greeting: 44 * 16 = 704, 704 / 500 = 1.408, and the text scale is about 0.71. Names of up to
    /// 7 letters (11 characters) stay at scale 1 through the clamp.
    /// </summary>
    public void PreurediSirinuPodlogeZaIspisImenaAktivnogIgraca()
    {
        // 1: Skaliram podlogu tako da stane za ispis
        imeAktivnogigracaSaDodacima = "Hi " + activePlayerName + "!";
        brojSlovaZaIspisAktivnogIgraca = imeAktivnogigracaSaDodacima.Length;

        potrebnaSirinaZaIspisAktivnogIgraca = MAX_SIRINA_SLOVA_ZA_ISPIS_AKTIVNOG_IGRACA * brojSlovaZaIspisAktivnogIgraca;

        scaleZaIspisAktivnogIgraca = potrebnaSirinaZaIspisAktivnogIgraca / SIRINA_POLJA_ZA_ISPIS_AKTIVNOG_IGRACA;

        // A short greeting never shrinks the backdrop below its designed width. A 3-letter name
        // gives 7 * 44 / 500 = 0.616, which becomes 1.
        if (scaleZaIspisAktivnogIgraca < 1)
        {
            scaleZaIspisAktivnogIgraca = 1;
        }

        slikaZaImeAktivnogIgraca.transform.localScale = new Vector3(scaleZaIspisAktivnogIgraca, 1, 1);
        ispisTekstaImeAktivnogIgraca.transform.localScale = new Vector3(1 / scaleZaIspisAktivnogIgraca, 1, 1);

        // 2: Postavljam podlogu i ispis na njihove pozicije
        slikaZaImeAktivnogIgraca.transform.localPosition = new Vector3(GLAVNI_MENI_POZICIJA_X_POZADINA_ZA_HI_PLAYER, GLAVNI_MENI_POZICIJA_Y_POZADINA_ZA_HI_PLAYER, 1);
        // The y of 320 matches GLAVNI_MENI_POZICIJA_Y_POZADINA_ZA_HI_PLAYER.
        ispisTekstaImeAktivnogIgraca.transform.localPosition = new Vector3(0, 320, 1);
    }

    // Kanvasi sa tekstovima, unosom imena, klizacima i prekidacima
    public void UcitajSveKanvase()
    {
        slikaZaImeAktivnogIgraca.SetActive(true);
        slikaZaIfThisIsNotYouIspisImena.SetActive(true);
        slikaZaIspisImenaIgracaKojiSeBrise.SetActive(true);
        unosPodataka.SetActive(true);
        slikaZaSettings.SetActive(true);
        slikaZaMenijeULevelu.SetActive(true);
        slikaZaMeniPlayers.SetActive(true);
        slikaZaMenijeHowToPlay.SetActive(true);
        // This order fixes the mapping from playersNames[j] to its on-screen text. Anything that
        // indexes ispisImenaIgraca must run after this.
        ispisImenaIgraca = new Text[] { ispisImenaPlayer1, ispisImenaPlayer2, ispisImenaPlayer3, ispisImenaPlayer4, ispisImenaPlayer5, ispisImenaPlayer6 };
    }

    /// <summary>
    /// Hides every canvas, field, control and text row at once. Afterwards each panel's Aktiviraj
    /// turns on only its own parts.
    /// </summary>
    public void DeaktivirajSveKanvase()
    {
        slikaZaImeAktivnogIgraca.SetActive(false);
        ispisTekstaImeAktivnogIgraca.gameObject.SetActive(false);
        slikaZaIfThisIsNotYouIspisImena.SetActive(false);
        PrikaziTekstove(ispisImenaIgraca, false);
        slikaZaIspisImenaIgracaKojiSeBrise.SetActive(false);
        ispisImenaIgracaKojiSeBrise.gameObject.SetActive(false);
        unosPodataka.SetActive(false);
        unosImena.gameObject.SetActive(false);
        slikaZaSettings.SetActive(false);
        musicVolumeSlider.gameObject.SetActive(false);
        sFXVolumeSlider.gameObject.SetActive(false);
        muteToggle.gameObject.SetActive(false);
        fullscreenToggle.gameObject.SetActive(false);
        slikaZaMenijeULevelu.SetActive(false);
        PrikaziTekstove(textUMeniju, false);
        slikaZaMeniPlayers.SetActive(false);
        textPlayers.gameObject.SetActive(false);
        slikaZaMenijeHowToPlay.SetActive(false);
        PrikaziTekstove(textUMenijuHowToPlay, false);
    }

    /// <summary>
    /// Sets the active state of every text in the array. The array must not be null and must have
    /// no null entries.
    /// </summary>
    void PrikaziTekstove(Text[] tekstovi, bool prikazi)
    {
        for (int i = 0; i < tekstovi.Length; i++)
        {
            tekstovi[i].gameObject.SetActive(prikazi);
        }
    }

    /// <summary>
    /// Writes and places one shared row, which must be below UKUPAN_BROJ_REDOVA_U_MENIJU. The row
    /// becomes visible only through a later PrikaziTextUMeniju(true).
    /// </summary>
    void PostaviTextUMeniju(int red, string tekst, float x, float y)
    {
        textUMeniju[red].text = tekst;
        textUMeniju[red].transform.localPosition = new Vector3(x, y, 1);
    }

    // Prikazuje (ili sakriva) textUMeniju; pri prikazu brise redove koje podmeni ne koristi
    void PrikaziTextUMeniju(bool prikazi)
    {
        // Rows are cleared when hidden, so a panel that fills fewer rows than the previous one
        // shows no leftovers. After the delete confirmation fills rows 0 and 1, the exit panel
        // fills only row 0, and row 1 is already empty.
        if (prikazi == false)
        {
            for (int i = 0; i < UKUPAN_BROJ_REDOVA_U_MENIJU; i++)
            {
                textUMeniju[i].text = string.Empty;
            }
        }
        slikaZaMenijeULevelu.SetActive(prikazi);
        PrikaziTekstove(textUMeniju, prikazi);
    }

    // Dugme: [0] - normalno, [1] - osvetljeno
    bool OsvetliDugme(GameObject dugme, GameObject[] mustra, GameObject xxx)
    {
        // Lights dugme with mustra[1] only when it is the hovered object, and reports the match.
        // Callers chain these calls with ||, so the first match ends the search and at most one
        // button lights per call.
        bool rez = false;
        if (dugme == xxx)
        {
            PostaviIzgledDugmeta(dugme, mustra, 1);
            rez = true;
        }
        return rez;
    }

    /// <summary>
    /// Copies the sprite of the prefab at index izgled (0 normal, 1 highlighted) onto the live
    /// object. Position, colour and active state are left as they are.
    /// </summary>
    void PostaviIzgledDugmeta(GameObject dugme, GameObject[] mustra, int izgled)
    {
        dugme.GetComponent<SpriteRenderer>().sprite = mustra[izgled].GetComponent<SpriteRenderer>().sprite;
    }

    /// <summary>
    /// Redraws the greeting with the current name and refits the backdrop. It is needed after the
    /// active player changes, since the text set in InitMenu still holds the old name.
    /// </summary>
    void PrikaziPozdravAktivnogIgraca()
    {
        ispisTekstaImeAktivnogIgraca.text = "Hi " + activePlayerName + "!";
        PreurediSirinuPodlogeZaIspisImenaAktivnogIgraca();
        slikaZaImeAktivnogIgraca.SetActive(true);
        ispisTekstaImeAktivnogIgraca.gameObject.SetActive(true);
    }

    // GLAVNI MENI
    public void GlavniMeniUcitaj()
    {
        // Every main-menu object is created in world space at z 0 in its normal look.
        glavniMeniPozadina = (GameObject)Instantiate(mustraGlavniMeniPozadina, new Vector3(0, 0, 0), Quaternion.identity);
        glavniMeniPlay = (GameObject)Instantiate(mustraGlavniMeniPlay[0], new Vector3(GLAVNI_MENI_POZICIJA_X_PLAY, GLAVNI_MENI_POZICIJA_Y_PLAY, 0), Quaternion.identity);
        glavniMeniSettings = (GameObject)Instantiate(mustraGlavniMeniSettings[0], new Vector3(GLAVNI_MENI_POZICIJA_X_SETTINGS, GLAVNI_MENI_POZICIJA_Y_SETTINGS, 0), Quaternion.identity);
        glavniMeniIfThisIsNotYou = (GameObject)Instantiate(mustraGlavniMeniIfThisIsNotYou[0], new Vector3(GLAVNI_MENI_POZICIJA_X_IF_THIS_IS_NOT_YOU, GLAVNI_MENI_POZICIJA_Y_IF_THIS_IS_NOT_YOU, 0), Quaternion.identity);
        glavniMeniHowToPlay = (GameObject)Instantiate(mustraGlavniMeniHowToPlay[0], new Vector3(GLAVNI_MENI_POZICIJA_X_HOW_TO_PLAY, GLAVNI_MENI_POZICIJA_Y_HOW_TO_PLAY, 0), Quaternion.identity);
        glavniMeniCredits = (GameObject)Instantiate(mustraGlavniMeniCredits[0], new Vector3(GLAVNI_MENI_POZICIJA_X_CREDITS, GLAVNI_MENI_POZICIJA_Y_CREDITS, 0), Quaternion.identity);
        glavniMeniExit = (GameObject)Instantiate(mustraGlavniMeniExit[0], new Vector3(glavniMeniPozicijaXExit, glavniMeniPozicijaYExit, 0), Quaternion.identity);
    }

    /// <summary>
    /// Builds a fresh array on each call, background first. The tint and the show/hide loops all go
    /// through it, so a new main-menu object must be added here to be dimmed and hidden with the
    /// rest.
    /// </summary>
    GameObject[] GlavniMeniElementi()
    {
        return new GameObject[] { glavniMeniPozadina, glavniMeniPlay, glavniMeniSettings, glavniMeniIfThisIsNotYou, glavniMeniHowToPlay, glavniMeniCredits, glavniMeniExit };
    }

    void GlavniMeniPostaviOsvetljenje(float osvetljenje)
    {
        GameObject[] elementi = GlavniMeniElementi();
        for (int i = 0; i < elementi.Length; i++)
        {
            // Renderer.material gives each renderer its own material copy, so this tint affects
            // only these objects. Alpha stays at 1 at every brightness.
            elementi[i].GetComponent<Renderer>().material.color = new Color(osvetljenje, osvetljenje, osvetljenje, 1);
        }
    }

    /// <summary>
    /// Reactivates all seven objects and the greeting text at full brightness. Every path back to
    /// state 1 calls it, undoing either GlavniMeniZatamni or GlavniMeniDeaktiviraj.
    /// </summary>
    public void GlavniMeniOsvetli()
    {
        GameObject[] elementi = GlavniMeniElementi();
        for (int i = 0; i < elementi.Length; i++)
        {
            elementi[i].SetActive(true);
        }
        ispisTekstaImeAktivnogIgraca.gameObject.SetActive(true);
        GlavniMeniPostaviOsvetljenje(MAX_OSVETLJENJE);
    }

    // dok je podmeni otvoren, glavni meni je zatamnjen
    public void GlavniMeniZatamni()
    {
        // The main menu stays active and hit-testable while dimmed. Update checks only the open
        // panel's buttons, so clicks on it have no effect until state 1 returns.
        GlavniMeniPostaviOsvetljenje(MIN_OSVETLJENJE);
    }

    /// <summary>
    /// Hides the main menu and greeting before the map takes over. GlavniMeniOsvetli, called from
    /// VratiSeUMeni, brings them back.
    /// </summary>
    public void GlavniMeniDeaktiviraj()
    {
        GameObject[] elementi = GlavniMeniElementi();
        for (int i = 0; i < elementi.Length; i++)
        {
            elementi[i].SetActive(false);
        }
        slikaZaImeAktivnogIgraca.SetActive(false);
        ispisTekstaImeAktivnogIgraca.gameObject.SetActive(false);
    }

    /// <summary>
    /// Offers the hovered object to the six buttons in turn. The background is not offered, so it
    /// never lights.
    /// </summary>
    public bool GlavniMeniMouseOver(GameObject xxx)
    {
        return OsvetliDugme(glavniMeniPlay, mustraGlavniMeniPlay, xxx)
            || OsvetliDugme(glavniMeniSettings, mustraGlavniMeniSettings, xxx)
            || OsvetliDugme(glavniMeniIfThisIsNotYou, mustraGlavniMeniIfThisIsNotYou, xxx)
            || OsvetliDugme(glavniMeniHowToPlay, mustraGlavniMeniHowToPlay, xxx)
            || OsvetliDugme(glavniMeniCredits, mustraGlavniMeniCredits, xxx)
            || OsvetliDugme(glavniMeniExit, mustraGlavniMeniExit, xxx);
    }

    /// <summary>
    /// Puts every main-menu button back to its normal look. Update calls this each frame before the
    /// hover test, so a button stays lit only while the mouse is over it.
    /// </summary>
    public void GlavniMeniMouseNotOver()
    {
        PostaviIzgledDugmeta(glavniMeniPlay, mustraGlavniMeniPlay, 0);
        PostaviIzgledDugmeta(glavniMeniSettings, mustraGlavniMeniSettings, 0);
        PostaviIzgledDugmeta(glavniMeniIfThisIsNotYou, mustraGlavniMeniIfThisIsNotYou, 0);
        PostaviIzgledDugmeta(glavniMeniHowToPlay, mustraGlavniMeniHowToPlay, 0);
        PostaviIzgledDugmeta(glavniMeniCredits, mustraGlavniMeniCredits, 0);
        PostaviIzgledDugmeta(glavniMeniExit, mustraGlavniMeniExit, 0);
    }

    /// <summary>
    /// Codes in the 200s keep main-menu results apart. Update sends 202, 203, 204, 205 and 209 to
    /// states 5, 2, 6, 7 and 8, and 201 hands control to the map.
    /// </summary>
    public int GlavniMeniPritisnutoDugme(GameObject xxx)
    {
        int rez = MENU_NE_IDE_U_PRITISKE_DUGMETA;
        if (glavniMeniPlay == xxx) { rez = 201; }               // Play: mapa
        if (glavniMeniSettings == xxx) { rez = 202; }           // Settings
        if (glavniMeniIfThisIsNotYou == xxx) { rez = 203; }     // If this is not you: igraci
        if (glavniMeniHowToPlay == xxx) { rez = 204; }          // How to play
        if (glavniMeniCredits == xxx) { rez = 205; }            // Credits
        if (glavniMeniExit == xxx) { rez = 209; }               // Exit
        return rez;
    }

    // poruka sa mape (Exit): glavni meni ponovo na ekranu
    public void VratiSeUMeni()
    {
        // Relights the main menu and greeting and sets state 1. Without the state change, Update
        // would keep stopping at its state-0 check and ignore the mouse.
        GlavniMeniOsvetli();
        PrikaziPozdravAktivnogIgraca();
        stanjeIgreMenu = 1;
    }

    // ADD PLAYER (unos imena kad nema igraca)
    public void AddPlayerUcitaj()
    {
        // First-start name panel, which has only a background and OK. The name field is the shared
        // unosPodataka and unosImena, which AddPlayerAktiviraj moves into place.
        addPlayerPozadina = (GameObject)Instantiate(mustraAddPlayerPozadina, new Vector3(ADD_PLAYER_POZICIJA_X_POZADINA, ADD_PLAYER_POZICIJA_Y_POZADINA, 0), Quaternion.identity);
        addPlayerOK = (GameObject)Instantiate(mustraAddPlayerOK[0], new Vector3(ADD_PLAYER_POZICIJA_X_OK, ADD_PLAYER_POZICIJA_Y_OK, 0), Quaternion.identity);
    }

    /// <summary>
    /// Dims the main menu, moves the name field to (0, 20), empties it and shows the title row. It
    /// serves state 10 both at first start and after the last player has been deleted.
    /// </summary>
    public void AddPlayerAktiviraj()
    {
        GlavniMeniZatamni();
        addPlayerPozadina.SetActive(true);
        addPlayerOK.SetActive(true);
        unosPodataka.transform.localPosition = new Vector3(ADD_PLAYER_POZICIJA_X_UNOS_PLAYER_NAME, ADD_PLAYER_POZICIJA_Y_UNOS_PLAYER_NAME, 0);
        unosImena.transform.localPosition = new Vector3(ADD_PLAYER_POZICIJA_X_UNOS_PLAYER_NAME, ADD_PLAYER_POZICIJA_Y_UNOS_PLAYER_NAME, 0);
        unosImena.text = string.Empty;
        unosPodataka.SetActive(true);
        unosImena.gameObject.SetActive(true);
        PostaviTextUMeniju(0, "Enter your name", ADD_PLAYER_MENI_NASLOV_KOORDINATA_X, ADD_PLAYER_MENI_NASLOV_KOORDINATA_Y);
        PrikaziTextUMeniju(true);
    }

    /// <summary>
    /// Besides the panel objects, this hides the name field and clears the shared text rows.
    /// </summary>
    public void AddPlayerDeaktiviraj()
    {
        addPlayerPozadina.SetActive(false);
        addPlayerOK.SetActive(false);
        unosPodataka.SetActive(false);
        unosImena.gameObject.SetActive(false);
        PrikaziTextUMeniju(false);
    }

    public bool AddPlayerMouseOver(GameObject xxx)
    {
        return OsvetliDugme(addPlayerOK, mustraAddPlayerOK, xxx);
    }

    public void AddPlayerMouseNotOver()
    {
        PostaviIzgledDugmeta(addPlayerOK, mustraAddPlayerOK, 0);
    }

    /// <summary>
    /// Returns 1 for OK. Reading the name and adding the player happen in Update's state 10.
    /// </summary>
    public int AddPlayerPritisnutoDugme(GameObject xxx)
    {
        int rez = MENU_NE_IDE_U_PRITISKE_DUGMETA;
        if (addPlayerOK == xxx)
        {
            rez = 1; // OK
        }
        return rez;
    }

    // POD MENI IF THIS IS NOT YOU (izbor igraca)
    public void PodMeniIfThisIsNotYouUcitaj()
    {
        // Puts slot j's backdrop at Y 256 - 100 * j and moves its name text to the same spot at z
        // 1, so text and backdrop line up. This depends on ispisImenaIgraca from UcitajSveKanvase.
        podMeniIfThisIsNotYouPozadina = (GameObject)Instantiate(mustraPodMeniIfThisIsNotYouPozadina, new Vector3(POD_MENI_IF_THIS_IS_NOT_YOU_POZICIJA_X_POZADINA, POD_MENI_IF_THIS_IS_NOT_YOU_POZICIJA_Y_POZADINA, 0), Quaternion.identity);
        podMeniIfThisIsNotYouAdd = (GameObject)Instantiate(mustraPodMeniIfThisIsNotYouAdd[0], new Vector3(POD_MENI_IF_THIS_IS_NOT_YOU_POZICIJA_X_ADD, POD_MENI_IF_THIS_IS_NOT_YOU_POZICIJA_Y_ADD, 0), Quaternion.identity);
        podMeniIfThisIsNotYouDelete = (GameObject)Instantiate(mustraPodMeniIfThisIsNotYouDelete[0], new Vector3(POD_MENI_IF_THIS_IS_NOT_YOU_POZICIJA_X_DELETE, POD_MENI_IF_THIS_IS_NOT_YOU_POZICIJA_Y_DELETE, 0), Quaternion.identity);
        podMeniIfThisIsNotYouOK = (GameObject)Instantiate(mustraPodMeniIfThisIsNotYouOK[0], new Vector3(POD_MENI_IF_THIS_IS_NOT_YOU_POZICIJA_X_OK, POD_MENI_IF_THIS_IS_NOT_YOU_POZICIJA_Y_OK, 0), Quaternion.identity);
        for (int j = 0; j < MAX_BROJ_IGRACA; j++)
        {
            Vector3 pozicija = new Vector3(POD_MENI_IF_THIS_IS_NOT_YOU_POZICIJA_X_FIRST_PLAYER, POD_MENI_IF_THIS_IS_NOT_YOU_POZICIJA_Y_FIRST_PLAYER + j * POD_MENI_IF_THIS_IS_NOT_YOU_POZICIJA_Y_PLAYER_OFFSET, 0);
            podMeniIfThisIsNotYouPodlogaZaIspisImenaIgraca[j] = (GameObject)Instantiate(mustraPodMeniIfThisIsNotYouPodlogaZaIspisImenaIgraca[0], pozicija, Quaternion.identity);
            ispisImenaIgraca[j].transform.localPosition = new Vector3(pozicija.x, pozicija.y, 1);
        }
        textPlayers.transform.localPosition = new Vector3(POD_MENI_PLAYERS_MENI_NASLOV_KOORDINATA_X, POD_MENI_PLAYERS_MENI_NASLOV_KOORDINATA_Y, 1);
    }

    /// <summary>
    /// Also hides the title and the slot texts, which are separate canvas objects from the
    /// instantiated sprites.
    /// </summary>
    public void PodMeniIfThisIsNotYouDeaktiviraj()
    {
        podMeniIfThisIsNotYouPozadina.SetActive(false);
        podMeniIfThisIsNotYouAdd.SetActive(false);
        podMeniIfThisIsNotYouDelete.SetActive(false);
        podMeniIfThisIsNotYouOK.SetActive(false);
        for (int j = 0; j < MAX_BROJ_IGRACA; j++)
        {
            podMeniIfThisIsNotYouPodlogaZaIspisImenaIgraca[j].SetActive(false);
        }
        slikaZaIfThisIsNotYouIspisImena.SetActive(false);
        PrikaziTekstove(ispisImenaIgraca, false);
        slikaZaMeniPlayers.SetActive(false);
        textPlayers.gameObject.SetActive(false);
    }

    /// <summary>
    /// Names are refreshed on every opening, so the list reflects an add or delete. Empty slots are
    /// deactivated, and colliders on inactive objects are not hit by Physics2D queries, so an empty
    /// slot cannot be picked.
    /// </summary>
    public void PodMeniIfThisIsNotYouAktiviraj()
    {
        GlavniMeniZatamni();
        podMeniIfThisIsNotYouPozadina.SetActive(true);
        podMeniIfThisIsNotYouAdd.SetActive(true);
        podMeniIfThisIsNotYouDelete.SetActive(true);
        podMeniIfThisIsNotYouOK.SetActive(true);
        slikaZaMeniPlayers.SetActive(true);
        textPlayers.text = "Players";
        textPlayers.gameObject.SetActive(true);
        slikaZaIfThisIsNotYouIspisImena.SetActive(true);
        for (int j = 0; j < MAX_BROJ_IGRACA; j++)
        {
            ispisImenaIgraca[j].text = playersNames[j];
            podMeniIfThisIsNotYouPodlogaZaIspisImenaIgraca[j].SetActive(playersNames[j] != string.Empty);
            ispisImenaIgraca[j].gameObject.SetActive(playersNames[j] != string.Empty);
        }
    }

    /// <summary>
    /// Checks the three buttons first, then the slots; the loop stops at the first lit slot. All
    /// slots share one prefab pair for their two looks.
    /// </summary>
    public bool PodMeniIfThisIsNotYouMouseOver(GameObject xxx)
    {
        bool rez = OsvetliDugme(podMeniIfThisIsNotYouAdd, mustraPodMeniIfThisIsNotYouAdd, xxx)
            || OsvetliDugme(podMeniIfThisIsNotYouDelete, mustraPodMeniIfThisIsNotYouDelete, xxx)
            || OsvetliDugme(podMeniIfThisIsNotYouOK, mustraPodMeniIfThisIsNotYouOK, xxx);
        for (int j = 0; j < MAX_BROJ_IGRACA && rez == false; j++)
        {
            rez = OsvetliDugme(podMeniIfThisIsNotYouPodlogaZaIspisImenaIgraca[j], mustraPodMeniIfThisIsNotYouPodlogaZaIspisImenaIgraca, xxx);
        }
        return rez;
    }

    // izabrani igrac ostaje osvetljen
    public void PodMeniIfThisIsNotYouMouseNotOver()
    {
        // Unlike other panels, the reset keeps the selected slot in its highlighted look, so the
        // choice stays visible after the mouse moves away.
        PostaviIzgledDugmeta(podMeniIfThisIsNotYouAdd, mustraPodMeniIfThisIsNotYouAdd, 0);
        PostaviIzgledDugmeta(podMeniIfThisIsNotYouDelete, mustraPodMeniIfThisIsNotYouDelete, 0);
        PostaviIzgledDugmeta(podMeniIfThisIsNotYouOK, mustraPodMeniIfThisIsNotYouOK, 0);
        for (int j = 0; j < MAX_BROJ_IGRACA; j++)
        {
            if (j == izabraniIgracUPodMeniju)
            {
                PostaviIzgledDugmeta(podMeniIfThisIsNotYouPodlogaZaIspisImenaIgraca[j], mustraPodMeniIfThisIsNotYouPodlogaZaIspisImenaIgraca, 1);
            }
            else
            {
                PostaviIzgledDugmeta(podMeniIfThisIsNotYouPodlogaZaIspisImenaIgraca[j], mustraPodMeniIfThisIsNotYouPodlogaZaIspisImenaIgraca, 0);
            }
        }
    }

    // 0..MAX_BROJ_IGRACA-1 - izabran igrac, 101 - Add, 102 - Delete, 103 - OK
    public int PodMeniIfThisIsNotYouPritisnutoDugme(GameObject xxx)
    {
        // A slot returns its index j, and Add, Delete and OK return 101, 102 and 103. Update acts
        // on these in state 2.
        int rez = MENU_NE_IDE_U_PRITISKE_DUGMETA;
        for (int j = 0; j < MAX_BROJ_IGRACA; j++)
        {
            if (podMeniIfThisIsNotYouPodlogaZaIspisImenaIgraca[j] == xxx) { rez = j; }
        }
        if (podMeniIfThisIsNotYouAdd == xxx) { rez = 101; }
        if (podMeniIfThisIsNotYouDelete == xxx) { rez = 102; }
        if (podMeniIfThisIsNotYouOK == xxx) { rez = 103; }
        return rez;
    }

    // PODPODMENI ADD PLAYER
    public void PodPodMeniAddPlayerUcitaj()
    {
        podPodMeniAddPlayerPozadina = (GameObject)Instantiate(mustraPodPodMeniAddPlayerPozadina, new Vector3(POD_POD_MENI_ADD_PLAYER_POZICIJA_X_POZADINA, POD_POD_MENI_ADD_PLAYER_POZICIJA_Y_POZADINA, 0), Quaternion.identity);
        podPodMeniAddPlayerOK = (GameObject)Instantiate(mustraPodPodMeniAddPlayerOK[0], new Vector3(POD_POD_MENI_ADD_PLAYER_POZICIJA_X_OK, POD_POD_MENI_ADD_PLAYER_POZICIJA_Y_OK, 0), Quaternion.identity);
    }

    /// <summary>
    /// Also hides the shared name field and clears the text rows, so a following panel starts from
    /// blank rows.
    /// </summary>
    public void PodPodMeniAddPlayerDeaktiviraj()
    {
        podPodMeniAddPlayerPozadina.SetActive(false);
        podPodMeniAddPlayerOK.SetActive(false);
        unosPodataka.SetActive(false);
        unosImena.gameObject.SetActive(false);
        PrikaziTextUMeniju(false);
    }

    /// <summary>
    /// Opens over the players list without hiding it. It moves the shared name field to (0, 20),
    /// empties it and fills only row 0.
    /// </summary>
    public void PodPodMeniAddPlayerAktiviraj()
    {
        podPodMeniAddPlayerPozadina.SetActive(true);
        podPodMeniAddPlayerOK.SetActive(true);
        unosPodataka.transform.localPosition = new Vector3(POD_POD_MENI_ADD_PLAYER_POZICIJA_X_UNOS_PLAYER_NAME, POD_POD_MENI_ADD_PLAYER_POZICIJA_Y_UNOS_PLAYER_NAME, 0);
        unosImena.transform.localPosition = new Vector3(POD_POD_MENI_ADD_PLAYER_POZICIJA_X_UNOS_PLAYER_NAME, POD_POD_MENI_ADD_PLAYER_POZICIJA_Y_UNOS_PLAYER_NAME, 0);
        unosImena.text = string.Empty;
        unosPodataka.SetActive(true);
        unosImena.gameObject.SetActive(true);
        PostaviTextUMeniju(0, "Enter the new player's name", POD_POD_MENI_ADD_PLAYER_MENI_NASLOV_KOORDINATA_X, POD_POD_MENI_ADD_PLAYER_MENI_NASLOV_KOORDINATA_Y);
        PrikaziTextUMeniju(true);
    }

    public bool PodPodMeniAddPlayerMouseOver(GameObject xxx)
    {
        return OsvetliDugme(podPodMeniAddPlayerOK, mustraPodPodMeniAddPlayerOK, xxx);
    }

    public void PodPodMeniAddPlayerMouseNotOver()
    {
        PostaviIzgledDugmeta(podPodMeniAddPlayerOK, mustraPodPodMeniAddPlayerOK, 0);
    }

    /// <summary>
    /// Returns 1 for OK. Update's state 3 stays open until DodajIgraca accepts the name.
    /// </summary>
    public int PodPodMeniAddPlayerPritisnutoDugme(GameObject xxx)
    {
        int rez = MENU_NE_IDE_U_PRITISKE_DUGMETA;
        if (podPodMeniAddPlayerOK == xxx) { rez = 1; }     // OK
        return rez;
    }

    // PODPODMENI DELETE PLAYER
    public void PodPodMeniDeletePlayerUcitaj()
    {
        // The name of the player to be deleted sits at the panel centre (0, 0, z 1), over its own
        // backdrop.
        podPodMeniDeletePlayerPozadina = (GameObject)Instantiate(mustraPodPodMeniDeletePlayerPozadina, new Vector3(POD_POD_MENI_DELETE_PLAYER_POZICIJA_X_POZADINA, POD_POD_MENI_DELETE_PLAYER_POZICIJA_Y_POZADINA, 0), Quaternion.identity);
        podPodMeniDeletePlayerOK = (GameObject)Instantiate(mustraPodPodMeniDeletePlayerOK[0], new Vector3(POD_POD_MENI_DELETE_PLAYER_POZICIJA_X_OK, POD_POD_MENI_DELETE_PLAYER_POZICIJA_Y_OK, 0), Quaternion.identity);
        podPodMeniDeletePlayerCancel = (GameObject)Instantiate(mustraPodPodMeniDeletePlayerCancel[0], new Vector3(POD_POD_MENI_DELETE_PLAYER_POZICIJA_X_CANCEL, POD_POD_MENI_DELETE_PLAYER_POZICIJA_Y_CANCEL, 0), Quaternion.identity);
        podPodMeniDeletePlayerPodlogaZaIspisImenaIgraca = (GameObject)Instantiate(mustraPodPodMeniDeletePlayerPodlogaZaIspisImenaIgraca, new Vector3(POD_POD_MENI_DELETE_PLAYER_POZICIJA_X_POZADINA_ZA_ISPIS_IMENA_IGRACA, POD_POD_MENI_DELETE_PLAYER_POZICIJA_Y_POZADINA_ZA_ISPIS_IMENA_IGRACA, 0), Quaternion.identity);
        ispisImenaIgracaKojiSeBrise.transform.localPosition = new Vector3(POD_POD_MENI_DELETE_PLAYER_POZICIJA_X_PLAYER_NAME, POD_POD_MENI_DELETE_PLAYER_POZICIJA_Y_PLAYER_NAME, 1);
    }

    public void PodPodMeniDeletePlayerDeaktiviraj()
    {
        podPodMeniDeletePlayerPozadina.SetActive(false);
        podPodMeniDeletePlayerOK.SetActive(false);
        podPodMeniDeletePlayerCancel.SetActive(false);
        podPodMeniDeletePlayerPodlogaZaIspisImenaIgraca.SetActive(false);
        slikaZaIspisImenaIgracaKojiSeBrise.SetActive(false);
        ispisImenaIgracaKojiSeBrise.gameObject.SetActive(false);
        PrikaziTextUMeniju(false);
    }

    /// <summary>
    /// Needs izabraniIgracUPodMeniju to be 0 or more, which Update checks before opening this. It
    /// shows that slot's name and fills rows 0 and 1.
    /// </summary>
    public void PodPodMeniDeletePlayerAktiviraj()
    {
        podPodMeniDeletePlayerPozadina.SetActive(true);
        podPodMeniDeletePlayerOK.SetActive(true);
        podPodMeniDeletePlayerCancel.SetActive(true);
        podPodMeniDeletePlayerPodlogaZaIspisImenaIgraca.SetActive(true);
        slikaZaIspisImenaIgracaKojiSeBrise.SetActive(true);
        ispisImenaIgracaKojiSeBrise.text = playersNames[izabraniIgracUPodMeniju];
        ispisImenaIgracaKojiSeBrise.gameObject.SetActive(true);
        PostaviTextUMeniju(0, "Delete player", POD_POD_MENI_DELETE_PLAYER_MENI_NASLOV_KOORDINATA_X, POD_POD_MENI_DELETE_PLAYER_MENI_NASLOV_KOORDINATA_Y);
        PostaviTextUMeniju(1, "Do you want to delete this player?", POD_POD_MENI_DELETE_PLAYER_MENI_PRVI_RED_KOORDINATA_X, POD_POD_MENI_DELETE_PLAYER_MENI_PRVI_RED_KOORDINATA_Y);
        PrikaziTextUMeniju(true);
    }

    public bool PodPodMeniDeletePlayerMouseOver(GameObject xxx)
    {
        return OsvetliDugme(podPodMeniDeletePlayerOK, mustraPodPodMeniDeletePlayerOK, xxx)
            || OsvetliDugme(podPodMeniDeletePlayerCancel, mustraPodPodMeniDeletePlayerCancel, xxx);
    }

    public void PodPodMeniDeletePlayerMouseNotOver()
    {
        PostaviIzgledDugmeta(podPodMeniDeletePlayerOK, mustraPodPodMeniDeletePlayerOK, 0);
        PostaviIzgledDugmeta(podPodMeniDeletePlayerCancel, mustraPodPodMeniDeletePlayerCancel, 0);
    }

    /// <summary>
    /// Update's state 4 returns to the players list on either result: 1 deletes first, and 2 does
    /// not.
    /// </summary>
    public int PodPodMeniDeletePlayerPritisnutoDugme(GameObject xxx)
    {
        int rez = MENU_NE_IDE_U_PRITISKE_DUGMETA;
        if (podPodMeniDeletePlayerOK == xxx) { rez = 1; }      // OK: brise igraca
        if (podPodMeniDeletePlayerCancel == xxx) { rez = 2; }  // Cancel
        return rez;
    }

    // POD MENI SETTINGS
    public void PodMeniSettingsUcitaj()
    {
        // Control positions are set once here. The volumes and flags themselves are loaded anew on
        // each opening.
        podMeniSettingsPozadina = (GameObject)Instantiate(mustraPodMeniSettingsPozadina, new Vector3(POD_MENI_SETTINGS_POZICIJA_X_POZADINA, POD_MENI_SETTINGS_POZICIJA_Y_POZADINA, 0), Quaternion.identity);
        podMeniSettingsOK = (GameObject)Instantiate(mustraPodMeniSettingsOK[0], new Vector3(POD_MENI_SETTINGS_POZICIJA_X_OK, POD_MENI_SETTINGS_POZICIJA_Y_OK, 0), Quaternion.identity);
        podMeniSettingsTimedMode = (GameObject)Instantiate(mustraPodMeniSettingsTimedMode[0], new Vector3(POD_MENI_SETTINGS_POZICIJA_X_TIMED_MODE, POD_MENI_SETTINGS_POZICIJA_Y_TIMED_MODE, 0), Quaternion.identity);
        podMeniSettingsRelaxedMode = (GameObject)Instantiate(mustraPodMeniSettingsRelaxedMode[0], new Vector3(POD_MENI_SETTINGS_POZICIJA_X_RELAXED_MODE, POD_MENI_SETTINGS_POZICIJA_Y_RELAXED_MODE, 0), Quaternion.identity);
        musicVolumeSlider.transform.localPosition = new Vector3(POD_MENI_SETTINGS_POZICIJA_X_MUSIC_VOLUME, POD_MENI_SETTINGS_POZICIJA_Y_MUSIC_VOLUME, 0);
        sFXVolumeSlider.transform.localPosition = new Vector3(POD_MENI_SETTINGS_POZICIJA_X_SFX_VOLUME, POD_MENI_SETTINGS_POZICIJA_Y_SFX_VOLUME, 0);
        muteToggle.transform.localPosition = new Vector3(POD_MENI_SETTINGS_POZICIJA_X_MUTE, POD_MENI_SETTINGS_POZICIJA_Y_MUTE, 0);
        fullscreenToggle.transform.localPosition = new Vector3(POD_MENI_SETTINGS_POZICIJA_X_FULLSCREEN, POD_MENI_SETTINGS_POZICIJA_Y_FULLSCREEN, 0);
    }

    /// <summary>
    /// Hides the controls without reading them; only PodMeniSettingsUpisi takes their values.
    /// </summary>
    public void PodMeniSettingsDeaktiviraj()
    {
        podMeniSettingsPozadina.SetActive(false);
        podMeniSettingsOK.SetActive(false);
        podMeniSettingsTimedMode.SetActive(false);
        podMeniSettingsRelaxedMode.SetActive(false);
        slikaZaSettings.SetActive(false);
        musicVolumeSlider.gameObject.SetActive(false);
        sFXVolumeSlider.gameObject.SetActive(false);
        muteToggle.gameObject.SetActive(false);
        fullscreenToggle.gameObject.SetActive(false);
        PrikaziTextUMeniju(false);
    }

    public void PodMeniSettingsAktiviraj()
    {
        GlavniMeniZatamni();
        podMeniSettingsPozadina.SetActive(true);
        podMeniSettingsOK.SetActive(true);
        podMeniSettingsTimedMode.SetActive(true);
        podMeniSettingsRelaxedMode.SetActive(true);
        slikaZaSettings.SetActive(true);
        // Controls start from the current fields; the fields themselves change only when OK is
        // pressed.
        musicVolumeSlider.value = musicVolume;
        sFXVolumeSlider.value = sFXVolume;
        muteToggle.isOn = mute;
        fullscreenToggle.isOn = fullscreen;
        musicVolumeSlider.gameObject.SetActive(true);
        sFXVolumeSlider.gameObject.SetActive(true);
        muteToggle.gameObject.SetActive(true);
        fullscreenToggle.gameObject.SetActive(true);
        // Reads the mode from character 37 of the active player's file: '0' - '0' gives 0 (timed)
        // and '1' - '0' gives 1 (relaxed). This needs an active player and a file of at least 38
        // characters, and the 8000-character file from DodajIgraca meets that.
        string sadrzaj = File.ReadAllText(docpath + "/Player" + (activePlayerIndex + 1) + ".text");
        activePlayerTimedRelaxedMode = sadrzaj[POZ_FILE_TIMED_RELAXED_MODE] - '0';
        // Fills rows 0 through 6; the rows of the previously shown panel were cleared when it
        // closed.
        PostaviTextUMeniju(0, "Settings", POD_MENI_SETTINGS_MENI_NASLOV_KOORDINATA_X, POD_MENI_SETTINGS_MENI_NASLOV_KOORDINATA_Y);
        PostaviTextUMeniju(1, "Music volume", POD_MENI_SETTINGS_MENI_PRVI_RED_KOORDINATA_X, POD_MENI_SETTINGS_MENI_PRVI_RED_KOORDINATA_Y);
        PostaviTextUMeniju(2, "SFX volume", POD_MENI_SETTINGS_MENI_DRUGI_RED_KOORDINATA_X, POD_MENI_SETTINGS_MENI_DRUGI_RED_KOORDINATA_Y);
        PostaviTextUMeniju(3, "Mute", POD_MENI_SETTINGS_MENI_TRECI_RED_KOORDINATA_X, POD_MENI_SETTINGS_MENI_TRECI_RED_KOORDINATA_Y);
        PostaviTextUMeniju(4, "Fullscreen", POD_MENI_SETTINGS_MENI_CETVRTI_RED_KOORDINATA_X, POD_MENI_SETTINGS_MENI_CETVRTI_RED_KOORDINATA_Y);
        PostaviTextUMeniju(5, "Timed mode", POD_MENI_SETTINGS_MENI_PETI_RED_KOORDINATA_X, POD_MENI_SETTINGS_MENI_PETI_RED_KOORDINATA_Y);
        PostaviTextUMeniju(6, "Relaxed mode", POD_MENI_SETTINGS_MENI_SESTI_RED_KOORDINATA_X, POD_MENI_SETTINGS_MENI_SESTI_RED_KOORDINATA_Y);
        PrikaziTextUMeniju(true);
    }

    // OK: podesavanja se primenjuju i upisuju u Game.ini, mod u fajl aktivnog igraca
    public void PodMeniSettingsUpisi()
    {
        // Controls are read back only here. Float slider values are truncated, so 39.7 becomes 39,
        // before screen, sound and Game.ini are updated in that order.
        musicVolume = (int)musicVolumeSlider.value;
        sFXVolume = (int)sFXVolumeSlider.value;
        mute = muteToggle.isOn;
        fullscreen = fullscreenToggle.isOn;
        // Here the call is made whether fullscreen is true or false, so switching fullscreen off
        // takes effect on OK.
        Screen.SetResolution(Screen.currentResolution.width, Screen.currentResolution.height, fullscreen);
        SoundManager.instance.ChangeVolume(sFXVolume, musicVolume);
        SoundManager.instance.MuteOnOff(mute);
        // Rewrites the whole Game.ini from the fields just set, player names included.
        UpisiGameIni();

        // Rewrites just the mode character: Substring(0, 37) plus "0" or "1" plus Substring(38).
        // The length stays the same, 8000 for a new file, and every other character is kept.
        string sadrzaj = File.ReadAllText(docpath + "/Player" + (activePlayerIndex + 1) + ".text");
        string mod = "0";
        if (activePlayerTimedRelaxedMode != 0) { mod = "1"; }
        sadrzaj = sadrzaj.Substring(0, POZ_FILE_TIMED_RELAXED_MODE) + mod + sadrzaj.Substring(POZ_FILE_TIMED_RELAXED_MODE + 1);
        File.WriteAllText(docpath + "/Player" + (activePlayerIndex + 1) + ".text", sadrzaj);
    }

    /// <summary>
    /// Offers the hovered object to OK, then Timed, then Relaxed; sliders and toggles are canvas
    /// controls and are not checked here.
    /// </summary>
    public bool PodMeniSettingsMouseOver(GameObject xxx)
    {
        return OsvetliDugme(podMeniSettingsOK, mustraPodMeniSettingsOK, xxx)
            || OsvetliDugme(podMeniSettingsTimedMode, mustraPodMeniSettingsTimedMode, xxx)
            || OsvetliDugme(podMeniSettingsRelaxedMode, mustraPodMeniSettingsRelaxedMode, xxx);
    }

    // izabrani mod ostaje osvetljen
    public void PodMeniSettingsMouseNotOver()
    {
        // The chosen mode stays highlighted, so a click on Timed or Relaxed shows at once, even
        // though it is saved only on OK.
        PostaviIzgledDugmeta(podMeniSettingsOK, mustraPodMeniSettingsOK, 0);
        if (activePlayerTimedRelaxedMode == 0)
        {
            PostaviIzgledDugmeta(podMeniSettingsTimedMode, mustraPodMeniSettingsTimedMode, 1);
            PostaviIzgledDugmeta(podMeniSettingsRelaxedMode, mustraPodMeniSettingsRelaxedMode, 0);
        }
        else
        {
            PostaviIzgledDugmeta(podMeniSettingsTimedMode, mustraPodMeniSettingsTimedMode, 0);
            PostaviIzgledDugmeta(podMeniSettingsRelaxedMode, mustraPodMeniSettingsRelaxedMode, 1);
        }
    }

    /// <summary>
    /// Returns 1 for OK, 2 for Timed and 3 for Relaxed. Codes 2 and 3 only set
    /// activePlayerTimedRelaxedMode in Update.
    /// </summary>
    public int PodMeniSettingsPritisnutoDugme(GameObject xxx)
    {
        int rez = MENU_NE_IDE_U_PRITISKE_DUGMETA;
        if (podMeniSettingsOK == xxx) { rez = 1; }             // OK
        if (podMeniSettingsTimedMode == xxx) { rez = 2; }      // Timed mode
        if (podMeniSettingsRelaxedMode == xxx) { rez = 3; }    // Relaxed mode
        return rez;
    }

    // POD MENI HOW TO PLAY
    public void PodMeniHowToPlayUcitaj()
    {
        // The background is instantiated from page 0, and later pages swap only its sprite. All
        // eleven rows are placed here at z 1.
        podMeniHowToPlayPozadina = (GameObject)Instantiate(mustraPodMeniHowToPlayPozadina[0], new Vector3(POD_MENI_HOW_TO_PLAY_POZICIJA_X_POZADINA, POD_MENI_HOW_TO_PLAY_POZICIJA_Y_POZADINA, 0), Quaternion.identity);
        podMeniHowToPlayPozadinaOpis = (GameObject)Instantiate(mustraPodMeniHowToPlayPozadinaOpis, new Vector3(POD_MENI_HOW_TO_PLAY_POZICIJA_X_POZADINA_OPIS, POD_MENI_HOW_TO_PLAY_POZICIJA_Y_POZADINA_OPIS, 0), Quaternion.identity);
        podMeniHowToPlayBackToMainMenu = (GameObject)Instantiate(mustraPodMeniHowToPlayBackToMainMenu[0], new Vector3(POD_MENI_HOW_TO_PLAY_POZICIJA_X_BACK_TO_MAIN_MENU, POD_MENI_HOW_TO_PLAY_POZICIJA_Y_BACK_TO_MAIN_MENU, 0), Quaternion.identity);
        textUMenijuHowToPlay[0].transform.localPosition = new Vector3(POD_MENI_HOW_TO_PLAY_MENI_NASLOV_KOORDINATA_X, POD_MENI_HOW_TO_PLAY_MENI_NASLOV_KOORDINATA_Y, 1);
        textUMenijuHowToPlay[1].transform.localPosition = new Vector3(POD_MENI_HOW_TO_PLAY_MENI_PRVI_RED_KOORDINATA_X, POD_MENI_HOW_TO_PLAY_MENI_PRVI_RED_KOORDINATA_Y, 1);
        textUMenijuHowToPlay[2].transform.localPosition = new Vector3(POD_MENI_HOW_TO_PLAY_MENI_DRUGI_RED_KOORDINATA_X, POD_MENI_HOW_TO_PLAY_MENI_DRUGI_RED_KOORDINATA_Y, 1);
        textUMenijuHowToPlay[3].transform.localPosition = new Vector3(POD_MENI_HOW_TO_PLAY_MENI_TRECI_RED_KOORDINATA_X, POD_MENI_HOW_TO_PLAY_MENI_TRECI_RED_KOORDINATA_Y, 1);
        textUMenijuHowToPlay[4].transform.localPosition = new Vector3(POD_MENI_HOW_TO_PLAY_MENI_CETVRTI_RED_KOORDINATA_X, POD_MENI_HOW_TO_PLAY_MENI_CETVRTI_RED_KOORDINATA_Y, 1);
        textUMenijuHowToPlay[5].transform.localPosition = new Vector3(POD_MENI_HOW_TO_PLAY_MENI_PETI_RED_KOORDINATA_X, POD_MENI_HOW_TO_PLAY_MENI_PETI_RED_KOORDINATA_Y, 1);
        textUMenijuHowToPlay[6].transform.localPosition = new Vector3(POD_MENI_HOW_TO_PLAY_MENI_SESTI_RED_KOORDINATA_X, POD_MENI_HOW_TO_PLAY_MENI_SESTI_RED_KOORDINATA_Y, 1);
        textUMenijuHowToPlay[7].transform.localPosition = new Vector3(POD_MENI_HOW_TO_PLAY_MENI_SEDMI_RED_KOORDINATA_X, POD_MENI_HOW_TO_PLAY_MENI_SEDMI_RED_KOORDINATA_Y, 1);
        textUMenijuHowToPlay[8].transform.localPosition = new Vector3(POD_MENI_HOW_TO_PLAY_MENI_OSMI_RED_KOORDINATA_X, POD_MENI_HOW_TO_PLAY_MENI_OSMI_RED_KOORDINATA_Y, 1);
        textUMenijuHowToPlay[9].transform.localPosition = new Vector3(POD_MENI_HOW_TO_PLAY_MENI_DEVETI_RED_KOORDINATA_X, POD_MENI_HOW_TO_PLAY_MENI_DEVETI_RED_KOORDINATA_Y, 1);
        textUMenijuHowToPlay[10].transform.localPosition = new Vector3(POD_MENI_HOW_TO_PLAY_MENI_DESETI_RED_KOORDINATA_X, POD_MENI_HOW_TO_PLAY_MENI_DESETI_RED_KOORDINATA_Y, 1);
    }

    /// <summary>
    /// Hides the page objects and this panel's own rows; the shared textUMeniju rows are not
    /// touched.
    /// </summary>
    public void PodMeniHowToPlayDeaktiviraj()
    {
        podMeniHowToPlayPozadina.SetActive(false);
        podMeniHowToPlayPozadinaOpis.SetActive(false);
        podMeniHowToPlayBackToMainMenu.SetActive(false);
        slikaZaMenijeHowToPlay.SetActive(false);
        PrikaziTekstove(textUMenijuHowToPlay, false);
    }

    /// <summary>
    /// Every opening starts at page 0, wherever the previous visit stopped.
    /// </summary>
    public void PodMeniHowToPlayAktiviraj()
    {
        GlavniMeniZatamni();
        podMeniHowToPlayAktivanEkran = 0;
        podMeniHowToPlayPozadina.SetActive(true);
        podMeniHowToPlayPozadinaOpis.SetActive(true);
        podMeniHowToPlayBackToMainMenu.SetActive(true);
        slikaZaMenijeHowToPlay.SetActive(true);
        PrikaziTekstove(textUMenijuHowToPlay, true);
        PodMeniHowToPlayPrikaziEkran();
    }

    /// <summary>
    /// Shows the page at podMeniHowToPlayAktivanEkran. On page index 2, for example, the title
    /// reads "How to play (3/8)" and row 1 shows the third line.
    /// </summary>
    void PodMeniHowToPlayPrikaziEkran()
    {
        podMeniHowToPlayPozadina.GetComponent<SpriteRenderer>().sprite = mustraPodMeniHowToPlayPozadina[podMeniHowToPlayAktivanEkran].GetComponent<SpriteRenderer>().sprite;
        textUMenijuHowToPlay[0].text = "How to play (" + (podMeniHowToPlayAktivanEkran + 1) + "/" + POD_MENI_HOW_TO_PLAY_BROJ_EKRANA + ")";
        textUMenijuHowToPlay[1].text = podMeniHowToPlayTekst[podMeniHowToPlayAktivanEkran];
    }

    public bool PodMeniHowToPlayMouseOver(GameObject xxx)
    {
        return OsvetliDugme(podMeniHowToPlayBackToMainMenu, mustraPodMeniHowToPlayBackToMainMenu, xxx);
    }

    public void PodMeniHowToPlayMouseNotOver()
    {
        PostaviIzgledDugmeta(podMeniHowToPlayBackToMainMenu, mustraPodMeniHowToPlayBackToMainMenu, 0);
    }

    // 1 - Back, 2 - klik na ekran: sledeci ekran
    public int PodMeniHowToPlayPritisnutoDugme(GameObject xxx)
    {
        // Returns 1 for Back, and 2 for a click on either the page background or the description
        // panel, which makes Update advance the page.
        int rez = MENU_NE_IDE_U_PRITISKE_DUGMETA;
        if (podMeniHowToPlayBackToMainMenu == xxx) { rez = 1; }
        if (podMeniHowToPlayPozadina == xxx || podMeniHowToPlayPozadinaOpis == xxx) { rez = 2; }
        return rez;
    }

    // POD MENI CREDITS
    public void PodMeniCreditsUcitaj()
    {
        podMeniCreditsPozadina = (GameObject)Instantiate(mustraPodMeniCreditsPozadina, new Vector3(POD_MENI_CREDITS_POZICIJA_X_POZADINA, POD_MENI_CREDITS_POZICIJA_Y_POZADINA, 0), Quaternion.identity);
        podMeniCreditsBackToMainMenu = (GameObject)Instantiate(mustraPodMeniCreditsBackToMainMenu[0], new Vector3(POD_MENI_CREDITS_POZICIJA_X_BACK_TO_MAIN_MENU, POD_MENI_CREDITS_POZICIJA_Y_BACK_TO_MAIN_MENU, 0), Quaternion.identity);
    }

    /// <summary>
    /// Clears the shared rows that the credits panel filled.
    /// </summary>
    public void PodMeniCreditsDeaktiviraj()
    {
        podMeniCreditsPozadina.SetActive(false);
        podMeniCreditsBackToMainMenu.SetActive(false);
        PrikaziTextUMeniju(false);
    }

    /// <summary>
    /// Dims the main menu and fills rows 0 to 2.
    /// </summary>
    public void PodMeniCreditsAktiviraj()
    {
        GlavniMeniZatamni();
        podMeniCreditsPozadina.SetActive(true);
        podMeniCreditsBackToMainMenu.SetActive(true);
        PostaviTextUMeniju(0, "Credits", POD_MENI_CREDITS_MENI_NASLOV_KOORDINATA_X, POD_MENI_CREDITS_MENI_NASLOV_KOORDINATA_Y);
        PostaviTextUMeniju(1, "A hidden-object game", POD_MENI_CREDITS_MENI_PRVI_RED_KOORDINATA_X, POD_MENI_CREDITS_MENI_PRVI_RED_KOORDINATA_Y);
        PostaviTextUMeniju(2, "Thank you for playing!", POD_MENI_CREDITS_MENI_DRUGI_RED_KOORDINATA_X, POD_MENI_CREDITS_MENI_DRUGI_RED_KOORDINATA_Y);
        PrikaziTextUMeniju(true);
    }

    public bool PodMeniCreditsMouseOver(GameObject xxx)
    {
        return OsvetliDugme(podMeniCreditsBackToMainMenu, mustraPodMeniCreditsBackToMainMenu, xxx);
    }

    public void PodMeniCreditsMouseNotOver()
    {
        PostaviIzgledDugmeta(podMeniCreditsBackToMainMenu, mustraPodMeniCreditsBackToMainMenu, 0);
    }

    /// <summary>
    /// Returns 1 for Back; Update's state 7 then returns to the main menu.
    /// </summary>
    public int PodMeniCreditsPritisnutoDugme(GameObject xxx)
    {
        int rez = MENU_NE_IDE_U_PRITISKE_DUGMETA;
        if (podMeniCreditsBackToMainMenu == xxx) { rez = 1; }  // Back
        return rez;
    }

    // POD MENI EXIT
    public void PodMeniExitUcitaj()
    {
        podMeniExitPozadina = (GameObject)Instantiate(mustraPodMeniExitPozadina, new Vector3(POD_MENI_EXIT_POZICIJA_X_POZADINA, POD_MENI_EXIT_POZICIJA_Y_POZADINA, 0), Quaternion.identity);
        podMeniExitYes = (GameObject)Instantiate(mustraPodMeniExitYes[0], new Vector3(POD_MENI_EXIT_POZICIJA_X_YES, POD_MENI_EXIT_POZICIJA_Y_YES, 0), Quaternion.identity);
        podMeniExitNo = (GameObject)Instantiate(mustraPodMeniExitNo[0], new Vector3(POD_MENI_EXIT_POZICIJA_X_NO, POD_MENI_EXIT_POZICIJA_Y_NO, 0), Quaternion.identity);
    }

    public void PodMeniExitDeaktiviraj()
    {
        podMeniExitPozadina.SetActive(false);
        podMeniExitYes.SetActive(false);
        podMeniExitNo.SetActive(false);
        PrikaziTextUMeniju(false);
    }

    /// <summary>
    /// Dims the main menu and fills only row 0 with the question.
    /// </summary>
    public void PodMeniExitAktiviraj()
    {
        GlavniMeniZatamni();
        podMeniExitPozadina.SetActive(true);
        podMeniExitYes.SetActive(true);
        podMeniExitNo.SetActive(true);
        PostaviTextUMeniju(0, "Do you want to quit?", POD_MENI_EXIT_MENI_NASLOV_KOORDINATA_X, POD_MENI_EXIT_MENI_NASLOV_KOORDINATA_Y);
        PrikaziTextUMeniju(true);
    }

    public bool PodMeniExitMouseOver(GameObject xxx)
    {
        return OsvetliDugme(podMeniExitYes, mustraPodMeniExitYes, xxx)
            || OsvetliDugme(podMeniExitNo, mustraPodMeniExitNo, xxx);
    }

    public void PodMeniExitMouseNotOver()
    {
        PostaviIzgledDugmeta(podMeniExitYes, mustraPodMeniExitYes, 0);
        PostaviIzgledDugmeta(podMeniExitNo, mustraPodMeniExitNo, 0);
    }

    public int PodMeniExitPritisnutoDugme(GameObject xxx)
    {
        int rez = MENU_NE_IDE_U_PRITISKE_DUGMETA;
        if (podMeniExitYes == xxx) { rez = 1; }    // Yes: izlaz iz aplikacije
        if (podMeniExitNo == xxx) { rez = 2; }     // No
        return rez;
    }

    // IGRACI: imena su u Game.ini posle DUZINA_FILE_GAME_DATA bajtova, jedan red za svako od MAX_BROJ_IGRACA mesta
    // (prazan red - mesto je slobodno); igrac sa indeksom j ima fajl Player(j+1).text
    public bool IzaberiAktivnogIgracaAkoPostoji()
    {
        // Names are read only when gameData is longer than the header. Each name ends with '\n',
        // so six names split into seven parts, the last one empty. With fewer lines, the slots
        // beyond them keep their current values.
        bool rez = false;

        if (gameData.Length > DUZINA_FILE_GAME_DATA)
        {
            // Decodes everything after the header as UTF-8, the same encoding UpisiGameIni writes,
            // so non-ASCII names survive a save and load.
            string[] imena = System.Text.Encoding.UTF8.GetString(gameData, DUZINA_FILE_GAME_DATA, gameData.Length - DUZINA_FILE_GAME_DATA).Split('\n');
            for (int j = 0; j < MAX_BROJ_IGRACA && j < imena.Length; j++)
            {
                playersNames[j] = imena[j];
            }
        }
        // Recounting from scratch makes deletions show up in the count.
        brojIgracaKojiPostoje = 0;
        for (int j = 0; j < MAX_BROJ_IGRACA; j++)
        {
            if (playersNames[j] != string.Empty)
            {
                brojIgracaKojiPostoje++;
            }
        }
        // ostaje izabrani igrac ako jos postoji, inace prvi koji postoji
        if (activePlayerIndex < 0 || playersNames[activePlayerIndex] == string.Empty)
        {
            activePlayerIndex = -1;
            // The loop walks down from the last slot and overwrites on each hit, so it ends on the
            // lowest filled slot: with slots 1 and 3 filled, activePlayerIndex becomes 1. If no
            // slot is filled it stays -1.
            for (int j = MAX_BROJ_IGRACA - 1; j >= 0; j--)
            {
                if (playersNames[j] != string.Empty)
                {
                    activePlayerIndex = j;
                }
            }
        }
        // With no player the name stays empty and the result is false, which sends callers to the
        // name entry.
        activePlayerName = string.Empty;
        if (activePlayerIndex >= 0)
        {
            activePlayerName = playersNames[activePlayerIndex];
            rez = true;
        }
        return rez;
    }

    // vraca indeks novog igraca, ili -1 kad je ime prazno ili nema slobodnog mesta
    int DodajIgraca(string ime)
    {
        // The same downward walk picks the lowest free slot: with slots 0 and 1 taken, a new name
        // goes to slot 2. An empty name skips the search and a full list finds nothing, and both
        // return -1. A name equal to an existing one is accepted as another player.
        int rez = -1;

        if (ime != string.Empty)
        {
            for (int j = MAX_BROJ_IGRACA - 1; j >= 0; j--)
            {
                if (playersNames[j] == string.Empty)
                {
                    rez = j;
                }
            }
        }
        if (rez >= 0)
        {
            playersNames[rez] = ime;
            brojIgracaKojiPostoje++;
            // Creates the progress file as 8000 '0' characters, so the player starts in timed
            // mode; File.WriteAllText replaces any older file for that slot. Game.ini is then
            // rewritten with the new name.
            File.WriteAllText(docpath + "/Player" + (rez + 1) + ".text", new string('0', BROJ_BAJTOVA_PODATAKA_O_PROGRESU_IGRACA));
            UpisiGameIni();
        }
        return rez;
    }

    /// <summary>
    /// Clears the slot, deletes its file, rewrites Game.ini and re-picks the active player. The
    /// rewrite must come first, because the re-pick parses names from gameData, which UpisiGameIni
    /// rebuilds. File.Delete does nothing when the file is missing.
    /// </summary>
    void ObrisiIgraca(int indeks)
    {
        playersNames[indeks] = string.Empty;
        File.Delete(docpath + "/Player" + (indeks + 1) + ".text");
        UpisiGameIni();
        IzaberiAktivnogIgracaAkoPostoji();
    }

    // Game.ini: sFXVolume, musicVolume, mute, fullscreen, pa imena igraca
    void UpisiGameIni()
    {
        // For example, names "A" and "B" in slots 0 and 2 give the text "A\n\nB\n\n\n\n": six
        // lines, one per slot. Names must not contain '\n', since that character separates slots
        // when the file is read back.
        string imena = string.Empty;
        for (int j = 0; j < MAX_BROJ_IGRACA; j++)
        {
            imena += playersNames[j] + "\n";
        }
        byte[] imenaUBajtovima = System.Text.Encoding.UTF8.GetBytes(imena);
        // A new array starts zeroed, so mute and fullscreen need only the true case and leave 0
        // for false.
        gameData = new byte[DUZINA_FILE_GAME_DATA + imenaUBajtovima.Length];
        gameData[0] = (byte)sFXVolume;
        gameData[1] = (byte)musicVolume;
        if (mute) { gameData[2] = 1; }
        if (fullscreen) { gameData[3] = 1; }
        System.Array.Copy(imenaUBajtovima, 0, gameData, DUZINA_FILE_GAME_DATA, imenaUBajtovima.Length);
        File.WriteAllBytes(docpath + "/Game.ini", gameData);
    }

    // Mis: objekti ispod misa se nude metodi dok neka ne odgovori
    bool MisIznad(System.Func<GameObject, bool> mouseOver)
    {
        // Offers each hit object to the panel's MouseOver method until one reports a lit button.
        // Update ignores the result and relies only on the sprite change.
        bool rez = false;
        for (int i = 0; i < hits.Length && rez == false; i++)
        {
            rez = mouseOver(hits[i].collider.gameObject);
        }
        return rez;
    }

    /// <summary>
    /// Acts only on the frame the left button goes down, so holding it counts as one press. It
    /// returns the first code that is not the sentinel, or the sentinel when nothing under the
    /// mouse is a button of this panel.
    /// </summary>
    int PritisnutoIspodMisa(System.Func<GameObject, int> pritisnutoDugme)
    {
        int rez = MENU_NE_IDE_U_PRITISKE_DUGMETA;
        if (Input.GetMouseButtonDown(0))
        {
            for (int i = 0; i < hits.Length && rez == MENU_NE_IDE_U_PRITISKE_DUGMETA; i++)
            {
                rez = pritisnutoDugme(hits[i].collider.gameObject);
            }
        }
        return rez;
    }

    /// <summary>
    /// InitMenu's result becomes the first state. For 10 the name panel opens at once; for 1,
    /// InitMenu has already lit the main menu.
    /// </summary>
    void Start()
    {
        stanjeIgreMenu = InitMenu();
        if (stanjeIgreMenu == 10)
        {
            AddPlayerAktiviraj();
        }
    }

    /// <summary>
    /// Each frame in a non-zero state follows the same pattern: reset the open panel's looks, light
    /// the hovered button, read a click, then change panels and state according to the code.
    /// </summary>
    void Update()
    {
        int dugme;

        if (stanjeIgreMenu == 0)
        {
            return;
        }
        // Converts the mouse position to a world point. RaycastAll with a zero direction returns
        // the colliders that overlap that point.
        Vector3 p = Camera.main.ScreenToWorldPoint(Input.mousePosition);
        hits = Physics2D.RaycastAll(p, Vector2.zero);

        switch (stanjeIgreMenu)
        {
            case 1:     // glavni meni
                // The reset clears last frame's highlight. The second reset after a click leaves
                // no button lit when this panel is shown again.
                GlavniMeniMouseNotOver();
                MisIznad(GlavniMeniMouseOver);
                dugme = PritisnutoIspodMisa(GlavniMeniPritisnutoDugme);
                if (dugme != MENU_NE_IDE_U_PRITISKE_DUGMETA) { GlavniMeniMouseNotOver(); }
                if (dugme == 201)
                {
                    GlavniMeniDeaktiviraj();
                    stanjeIgreMenu = 0;
                    // Hands over to the object named "Mapa" with the active slot through
                    // SendMessage. State 0 keeps Update idle until VratiSeUMeni sets 1.
                    GameObject.Find("Mapa").SendMessage("PokreniMapu", activePlayerIndex);
                }
                if (dugme == 202) { PodMeniSettingsAktiviraj(); stanjeIgreMenu = 5; }
                if (dugme == 203)
                {
                    // The players list opens with the active player preselected.
                    izabraniIgracUPodMeniju = activePlayerIndex;
                    PodMeniIfThisIsNotYouAktiviraj();
                    stanjeIgreMenu = 2;
                }
                if (dugme == 204) { PodMeniHowToPlayAktiviraj(); stanjeIgreMenu = 6; }
                if (dugme == 205) { PodMeniCreditsAktiviraj(); stanjeIgreMenu = 7; }
                if (dugme == 209) { PodMeniExitAktiviraj(); stanjeIgreMenu = 8; }
                break;
            case 2:     // If this is not you: izbor, dodavanje i brisanje igraca
                PodMeniIfThisIsNotYouMouseNotOver();
                MisIznad(PodMeniIfThisIsNotYouMouseOver);
                dugme = PritisnutoIspodMisa(PodMeniIfThisIsNotYouPritisnutoDugme);
                if (dugme != MENU_NE_IDE_U_PRITISKE_DUGMETA) { PodMeniIfThisIsNotYouMouseNotOver(); }
                // A slot click only moves the selection; the new highlight appears at the next
                // frame's reset.
                if (dugme >= 0 && dugme < MAX_BROJ_IGRACA) { izabraniIgracUPodMeniju = dugme; }
                // Add opens only while a slot is free, so with six players the click does nothing.
                if (dugme == 101 && brojIgracaKojiPostoje < MAX_BROJ_IGRACA) { PodPodMeniAddPlayerAktiviraj(); stanjeIgreMenu = 3; }
                if (dugme == 102 && izabraniIgracUPodMeniju >= 0) { PodPodMeniDeletePlayerAktiviraj(); stanjeIgreMenu = 4; }
                if (dugme == 103)
                {
                    PodMeniIfThisIsNotYouDeaktiviraj();
                    // The selection becomes the active player. IzaberiAktivnogIgracaAkoPostoji
                    // keeps it if its slot holds a name, otherwise falls back to the lowest filled
                    // slot, and returns false only when no player is left.
                    activePlayerIndex = izabraniIgracUPodMeniju;
                    bool uspesno = IzaberiAktivnogIgracaAkoPostoji();
                    if (uspesno)
                    {
                        PrikaziPozdravAktivnogIgraca();
                        GlavniMeniOsvetli();
                        stanjeIgreMenu = 1;
                    }
                    else
                    {
                        // nema vise igraca: unos imena kao na prvom startu
                        slikaZaImeAktivnogIgraca.SetActive(false);
                        ispisTekstaImeAktivnogIgraca.gameObject.SetActive(false);
                        // The name entry reuses the first-start panel, so the only way on from
                        // here is adding a player.
                        AddPlayerAktiviraj();
                        stanjeIgreMenu = 10;
                    }
                }
                break;
            case 3:     // Add player
                PodPodMeniAddPlayerMouseNotOver();
                MisIznad(PodPodMeniAddPlayerMouseOver);
                dugme = PritisnutoIspodMisa(PodPodMeniAddPlayerPritisnutoDugme);
                if (dugme == 1)
                {
                    // With an empty name or a full list, DodajIgraca returns -1 and the panel
                    // stays open for another try. On success the new player is preselected in the
                    // list, but the active player changes only on OK.
                    int noviIgrac = DodajIgraca(unosImena.text);
                    if (noviIgrac >= 0)
                    {
                        izabraniIgracUPodMeniju = noviIgrac;
                        PodPodMeniAddPlayerDeaktiviraj();
                        PodMeniIfThisIsNotYouAktiviraj();
                        stanjeIgreMenu = 2;
                    }
                }
                break;
            case 4:     // Delete player
                PodPodMeniDeletePlayerMouseNotOver();
                MisIznad(PodPodMeniDeletePlayerMouseOver);
                dugme = PritisnutoIspodMisa(PodPodMeniDeletePlayerPritisnutoDugme);
                if (dugme == 1)
                {
                    // After a delete, the selection follows the active player. The delete may have
                    // moved it to the lowest filled slot, or to -1 when nobody is left.
                    ObrisiIgraca(izabraniIgracUPodMeniju);
                    izabraniIgracUPodMeniju = activePlayerIndex;
                }
                // Both OK and Cancel close the confirmation and reopen the list with fresh names.
                if (dugme != MENU_NE_IDE_U_PRITISKE_DUGMETA)
                {
                    PodPodMeniDeletePlayerDeaktiviraj();
                    PodMeniIfThisIsNotYouAktiviraj();
                    stanjeIgreMenu = 2;
                }
                break;
            case 5:     // Settings
                PodMeniSettingsMouseNotOver();
                MisIznad(PodMeniSettingsMouseOver);
                dugme = PritisnutoIspodMisa(PodMeniSettingsPritisnutoDugme);
                // Mode clicks change only the field; the file is written when OK calls
                // PodMeniSettingsUpisi.
                if (dugme == 2) { activePlayerTimedRelaxedMode = 0; }
                if (dugme == 3) { activePlayerTimedRelaxedMode = 1; }
                if (dugme == 1)
                {
                    // Saving comes before hiding, and PodMeniSettingsUpisi reads the sliders and
                    // toggles directly.
                    PodMeniSettingsUpisi();
                    PodMeniSettingsDeaktiviraj();
                    GlavniMeniOsvetli();
                    stanjeIgreMenu = 1;
                }
                break;
            case 6:     // How to play
                PodMeniHowToPlayMouseNotOver();
                MisIznad(PodMeniHowToPlayMouseOver);
                dugme = PritisnutoIspodMisa(PodMeniHowToPlayPritisnutoDugme);
                if (dugme == 2)
                {
                    // A click on the page advances and wraps: from index 7, (7 + 1) % 8 gives 0.
                    podMeniHowToPlayAktivanEkran = (podMeniHowToPlayAktivanEkran + 1) % POD_MENI_HOW_TO_PLAY_BROJ_EKRANA;
                    PodMeniHowToPlayPrikaziEkran();
                }
                if (dugme == 1)
                {
                    PodMeniHowToPlayDeaktiviraj();
                    GlavniMeniOsvetli();
                    stanjeIgreMenu = 1;
                }
                break;
            case 7:     // Credits
                PodMeniCreditsMouseNotOver();
                MisIznad(PodMeniCreditsMouseOver);
                dugme = PritisnutoIspodMisa(PodMeniCreditsPritisnutoDugme);
                if (dugme == 1)
                {
                    PodMeniCreditsDeaktiviraj();
                    GlavniMeniOsvetli();
                    stanjeIgreMenu = 1;
                }
                break;
            case 8:     // Exit
                PodMeniExitMouseNotOver();
                MisIznad(PodMeniExitMouseOver);
                dugme = PritisnutoIspodMisa(PodMeniExitPritisnutoDugme);
                if (dugme == 1)
                {
                    // Application.Quit ends the built application but has no effect when running
                    // in the editor.
                    Application.Quit();
                }
                if (dugme == 2)
                {
                    PodMeniExitDeaktiviraj();
                    GlavniMeniOsvetli();
                    stanjeIgreMenu = 1;
                }
                break;
            case 10:    // unos imena prvog igraca
                AddPlayerMouseNotOver();
                MisIznad(AddPlayerMouseOver);
                dugme = PritisnutoIspodMisa(AddPlayerPritisnutoDugme);
                if (dugme == 1)
                {
                    // The new slot is tried as the active player. If the name is empty,
                    // DodajIgraca gives -1, the check finds no player, and state 10 stays open for
                    // another name.
                    activePlayerIndex = DodajIgraca(unosImena.text);
                    bool uspesno = IzaberiAktivnogIgracaAkoPostoji();
                    if (uspesno)
                    {
                        AddPlayerDeaktiviraj();
                        PrikaziPozdravAktivnogIgraca();
                        GlavniMeniOsvetli();
                        stanjeIgreMenu = 1;
                    }
                }
                break;
        }
    }
}
