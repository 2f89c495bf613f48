using UnityEngine;
using UnityEngine.UI;
using System.IO;

public partial class MenuScript : MonoBehaviour {

    const int BROJ_BAJTOVA_PODATAKA_O_PROGRESU_IGRACA = 8000;

    public GameObject slikaZaImeAktivnogIgraca;
    public Text ispisTekstaImeAktivnogIgraca;

    public GameObject slikaZaIfThisIsNotYouIspisImena;
    public Text ispisImenaPlayer1;
    public Text ispisImenaPlayer2;
    public Text ispisImenaPlayer3;
    public Text ispisImenaPlayer4;
    public Text ispisImenaPlayer5;
    public Text ispisImenaPlayer6;

    public GameObject slikaZaIspisImenaIgracaKojiSeBrise;
    public Text ispisImenaIgracaKojiSeBrise;

    public GameObject unosPodataka;
    public InputField unosImena;
    public PoljeZaUnos poljeZaUnos;
    public ColorBlock theColor;

    public GameObject slikaZaSettings;
    public Slider musicVolumeSlider;
    public SliderMusicVolimeScript sliderMusicVolumeScript;
    public Slider sFXVolumeSlider;
    public SliderSFXScript sliderSFXVolumeScript;
    public Toggle muteToggle;
    public MuteScript muteScript;
    public Toggle fullscreenToggle;
    public FullscreenScript fullscreenScript;

    public GameObject slikaZaMenijeULevelu;

    public GameObject slikaZaMeniPlayers;
    public Text textPlayers;

    public GameObject slikaZaMenijeHowToPlay;

    public Image[] images;


    private RaycastHit2D[] hits;
    public static string docpath;

    public string help1;
    public int help2;

    const int UKUPAN_BROJ_NIVOA = 120;
    const int MAX_BROJ_IGRACA = 6;
    const int DUZINA_FILE_GAME_DATA = 4;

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
    /// A value of -1 means no player is active. Other scripts read this only after all Awake calls
    /// have run, by which time it has been initialized.
    /// </summary>
    public int activePlayerIndex = -1;        // u Level.cs se u Start poziva LevelSetUp koji ucitava sliku opreme iz aktivnog igraca. Start se poziva nakon svih awake funkcija, tako da je ovde svakako vec inicijalizovano

    byte[] gameData;
    public string[] playersNames;                    // iz fajla game.ini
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
    public int activePlayerTimedRelaxedMode;  // 0(DEFAULT) - timed, 1 - raxed    
    public int activePlayerPoslednjiSnimljeniMiniGame;  // koji je mini game bio started  posledji put kad se Vraceno u game i snimljeno stanje

    /// <summary>
    /// Sized by UKUPAN_BROJ_PREDMETA_NIVOA (24), one entry per item. Each entry is 0 or 1, with the
    /// meaning given in the comment.
    /// </summary>
    public int[] activePlayerDaLiSeTraziDatiPredmet = new int[UKUPAN_BROJ_PREDMETA_NIVOA];      // 0(DEFAULT) - predmet se trazi na datom nivou, 1 - predmet se ne trazi na datom nivou
    public int[] activePlayerDaLiJeNadjenDatiPredmet = new int[UKUPAN_BROJ_PREDMETA_NIVOA];     // 0(DEFAULT) - predmet se nije nasao, 1 - predmet je nadjen
    /// <summary>
    /// There is one entry per level, 120 in all. Index by level, staying within 0 to
    /// UKUPAN_BROJ_NIVOA - 1.
    /// </summary>
    public int[] activePlayerBrojZvezdica = new int[UKUPAN_BROJ_NIVOA];                          // iz fajla="progres.ini"
    public int[] activePlayerBrojPoenaUSvimOdigranimNivoima = new int[UKUPAN_BROJ_NIVOA];        // iz fajla="progres.ini"
    const int UKUPNO_VREME_IGRANJA_TIMED_MODE = 900;   // 15 min = 15 * 60 = 900
    const int UKUPAN_BROJ_PREDMETA_NIVOA = 24;

    const int VISINA_KAMERE = 1152;

    const float MAX_OSVETLJENJE = 1f;
    const float MIN_OSVETLJENJE = 0.2f;

    /// <summary>
    /// Every panel animation uses this 0.25-second length through its own *_UKUPNO_VREME_ANIMACIJE
    /// constant. Changing this value changes all of them together.
    /// </summary>
    const float TOTAL_TIME_OF_ANIMATION = 0.25f;  // 1 / 0.25f = 4 = 4 frejma u sekundi

    const int UKUPAN_BROJ_REDOVA_U_MENIJU = 10;
    public Text[] textUMeniju = new Text[UKUPAN_BROJ_REDOVA_U_MENIJU];
    const int UKUPAN_BROJ_REDOVA_U_MENIJU_HOW_TO_PLAY = 11;

    public Text[] textUMenijuHowToPlay = new Text[UKUPAN_BROJ_REDOVA_U_MENIJU_HOW_TO_PLAY];

    const float MAX_OSVETLJENJE_PODMENI = 1f;
    const float MIN_OSVETLJENJE_PODMENI = 0f;
    const float MAX_ALPHA_PODMENI = 1f;
    const float MIN_ALPHA_PODMENI = 0f;

    const int GLAVNI_MENI_UDALJENOST_OD_IVICA_EXIT = 120;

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
    const int POD_MENI_IF_THIS_IS_NOT_YOU_POZICIJA_X_ADD = -320;
    const int POD_MENI_IF_THIS_IS_NOT_YOU_POZICIJA_Y_ADD = 384;
    const int POD_MENI_IF_THIS_IS_NOT_YOU_POZICIJA_X_DELETE = 320;
    const int POD_MENI_IF_THIS_IS_NOT_YOU_POZICIJA_Y_DELETE = 384;
    const int POD_MENI_IF_THIS_IS_NOT_YOU_POZICIJA_X_OK = 0;
    const int POD_MENI_IF_THIS_IS_NOT_YOU_POZICIJA_Y_OK = -384;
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

    int podMeniHowToPlayAktivanEkran; // 0, 1 ... 7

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
    const int POD_MENI_EXIT_POZICIJA_X_YES = -256;
    const int POD_MENI_EXIT_POZICIJA_Y_YES = -110;
    const int POD_MENI_EXIT_POZICIJA_X_NO = 256;
    const int POD_MENI_EXIT_POZICIJA_Y_NO = -110;

    const float POD_MENI_EXIT_MENI_NASLOV_KOORDINATA_X = 0f;
    const float POD_MENI_EXIT_MENI_NASLOV_KOORDINATA_Y = 120f;

    float podMeniExitTimeOfAnimation;
    const float POD_MENI_EXIT_UKUPNO_VREME_ANIMACIJE = TOTAL_TIME_OF_ANIMATION;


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


    private GameObject glavniMeniPozadina;
    private GameObject glavniMeniPodloga;
    private GameObject glavniMeniIfThisIsNotYou;
    private GameObject glavniMeniPlay;
    private GameObject glavniMeniSettings;
    private GameObject glavniMeniHowToPlay;
    private GameObject glavniMeniCredits;
    private GameObject glavniMeniExit;

    private int glavniMeniPozicijaXExit = -964;
    private int glavniMeniPozicijaYExit = 516;

    private GameObject addPlayerPozadina;
    private GameObject addPlayerOK;

    private GameObject podMeniIfThisIsNotYouPozadina;
    private GameObject podMeniIfThisIsNotYouAdd;
    private GameObject podMeniIfThisIsNotYouDelete;
    private GameObject podMeniIfThisIsNotYouOK;
    /// <summary>
    /// The length of 6 matches MAX_BROJ_IGRACA, one backdrop per player name slot.
    /// </summary>
    private GameObject[] podMeniIfThisIsNotYouPodlogaZaIspisImenaIgraca = new GameObject[6];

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
    
    private float scaleZaIspisAktivnogIgraca = 1f;
    private string imeAktivnogigracaSaDodacima;
    /// <summary>
    /// This is the assumed width of one character. Together with the 500-unit field, it means
    /// greetings up to 11 characters (11 * 44 = 484) keep the backdrop at scale 1.
    /// </summary>
    private const float MAX_SIRINA_SLOVA_ZA_ISPIS_AKTIVNOG_IGRACA = 44;
    private const float SIRINA_POLJA_ZA_ISPIS_AKTIVNOG_IGRACA = 500;
    private int brojSlovaZaIspisAktivnogIgraca;
    private float potrebnaSirinaZaIspisAktivnogIgraca;

    /// <summary>
    /// Loads or creates the settings file and applies volume, mute and fullscreen. It then builds
    /// every menu panel and checks for an active player. It returns 1 when an active player exists,
    /// and UKUPAN_BROJ_REDOVA_U_MENIJU (10) when name entry is opened instead.
    /// </summary>
    public int InitMenu()
    {
        bool aktivanIgracPostoji = false;
        int startLevel = default(int);

        // U INIT SAM UCITAVAO PODATKE IZ FAJLOVA: Ucitava iz fajla="Game.ini" sFXVolume; musicVolume; mute; fullscreen;
        gameData = new byte[DUZINA_FILE_GAME_DATA];
        // gameData is a fresh array, so its elements are already 0. This loop only restates that
        // default.
        for (int j = DUZINA_FILE_GAME_DATA - 1; j >= 0; j--)   // ovde su svi elementi vec 0 pa mogu i samo da se reinicijalizuju
        {
            gameData[j] = 0;
        }
        playersNames = new string[MAX_BROJ_IGRACA];
        for (int j = MAX_BROJ_IGRACA - 1; j >= 0; j--)   // ovde su svi elementi vec "" pa mogu i samo da se reinicijalizuju
        {
            playersNames[j] = string.Empty;
        }

        // Svim externum setuj default vrednost
        mute = false;
        // Fullscreen defaults to true. That default is only written to disk when Game.ini does not
        // exist yet.
        fullscreen = true;

        // F-JE ZA PISANJE U FAJL
        docpath = Application.persistentDataPath;

        // Game.ini holds four bytes, in this order: SFX volume, music volume, mute, fullscreen.
        // The read branch indexes positions 0 to 3 directly.
        if (File.Exists(docpath + "/Game.ini"))
        {
            // ReadAllBytes replaces the zeroed buffer above with a new array. Its length is
            // whatever the file holds, not DUZINA_FILE_GAME_DATA.
            gameData = File.ReadAllBytes(docpath + "/Game.ini");           // Ucitam iz fajla u game data

            // Each volume comes from one byte, so a stored volume is always in the range 0 to 255.
            sFXVolume = gameData[0];                    // Upisivanje iz fajla
            musicVolume = gameData[1];                  // Upisivanje iz fajla

            // Only a byte of exactly 1 turns mute on. Any other value, including 0, leaves it off.
            // The fullscreen byte below follows the same rule.
            if (gameData[2] == 1) { mute = true; }      // Upisivanje iz fajla
            else { mute = false; }

            if (gameData[3] == 1) { fullscreen = true; }      // Upisivanje iz fajla
            else { fullscreen = false; }
        }
        else
        {
            // When there is no file, both volumes default to 40. Mute stays false and fullscreen
            // stays true, as set above. These values are then written out, so the next start takes
            // the read branch.
            sFXVolume = 40;          // Default volume
            musicVolume = 40;        // Default volume
            gameData[0] = (byte)sFXVolume;
            gameData[1] = (byte)musicVolume;

            if (mute)   { gameData[2] = 1; }
            else        { gameData[2] = 0; }

            if (fullscreen) { gameData[3] = 1; }
            else { gameData[3] = 0; }

            // This creates Game.ini under Application.persistentDataPath. Any later saving of
            // settings must keep the same four-byte layout.
            File.WriteAllBytes(docpath + "/Game.ini", gameData);           // novi Game.ini sam kreirao - ispis u njega
        }

        // The resolution is only reset when fullscreen is on. It reuses the current monitor
        // resolution, so the game fills the screen at native size. When windowed, the resolution
        // is left as it is.
        if (fullscreen)
        {
            int screenResolutionWidth = Screen.currentResolution.width;

            Screen.SetResolution(screenResolutionWidth, Screen.currentResolution.height, fullscreen);
        }

        // This needs SoundManager.instance to exist already. The volume is applied before the mute
        // state, so a muted game still holds the loaded volumes for when it is unmuted.
        SoundManager.instance.ChangeVolume(sFXVolume, musicVolume);
        SoundManager.instance.MuteOnOff(mute);

        // All canvases are loaded and then switched off. The panel loads that follow then start
        // from a hidden state.
        UcitajSveKanvase();
        DeaktivirajSveKanvase();

        // Each panel is created and then immediately deactivated. The main menu is the exception:
        // it is lit instead, so it is the only visible panel after init. Keep each Ucitaj before
        // its matching Deaktiviraj, because deactivating needs the objects that loading creates.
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

        // The panels must already exist before this step. The greeting and name entry shown next
        // sit on top of the main menu built above.
        aktivanIgracPostoji = IzaberiAktivnogIgracaAkoPostoji();

        if (aktivanIgracPostoji == true)
        {
            startLevel = 1;

            // This builds the same "Hi <name>!" string as
            // PreurediSirinuPodlogeZaIspisImenaAktivnogIgraca, so the backdrop is sized for
            // exactly the text shown.
            ispisTekstaImeAktivnogIgraca.text = "Hi " + activePlayerName + "!";
            PreurediSirinuPodlogeZaIspisImenaAktivnogIgraca();
            slikaZaImeAktivnogIgraca.SetActive(true);
        }
        else
        {
            startLevel = UKUPAN_BROJ_REDOVA_U_MENIJU;

            // With no active player, the name entry panel opens. The greeting backdrop is never
            // activated on this path.
            unosPodataka.SetActive(true);
        }

        return startLevel;
    }



    /// <summary>
    /// Stretches the greeting backdrop horizontally to fit "Hi &lt;name&gt;!" and places the
    /// backdrop and its text. It reads activePlayerName, so that must be set before this is called.
    /// It is also public, so it can be called again after the name changes.
    /// </summary>
    public void PreurediSirinuPodlogeZaIspisImenaAktivnogIgraca()
    {
        // 1: Skaliram podlogu tako da stane za ispis
        imeAktivnogigracaSaDodacima = "Hi " + activePlayerName + "!";
        brojSlovaZaIspisAktivnogIgraca = imeAktivnogigracaSaDodacima.Length;

        // The width is estimated as a fixed 44 units per character, whatever the actual glyphs
        // are. For example, "Hi Ana!" is 7 characters, so 7 * 44 = 308.
        potrebnaSirinaZaIspisAktivnogIgraca = MAX_SIRINA_SLOVA_ZA_ISPIS_AKTIVNOG_IGRACA * brojSlovaZaIspisAktivnogIgraca;

        // The scale is the needed width over the 500-unit field. Continuing the example, 308 / 500
        // = 0.616. A 10-letter name gives 14 characters, so 616 / 500 = 1.232.
        scaleZaIspisAktivnogIgraca = potrebnaSirinaZaIspisAktivnogIgraca / SIRINA_POLJA_ZA_ISPIS_AKTIVNOG_IGRACA;

        // Short names never shrink the backdrop below its designed width. The scale is floored at
        // 1, so the division in the text scale below never divides by zero.
        if (scaleZaIspisAktivnogIgraca < 1)
        {
            scaleZaIspisAktivnogIgraca = 1;
        }

        slikaZaImeAktivnogIgraca.transform.localScale = new Vector3(scaleZaIspisAktivnogIgraca, 1, 1);
        // The text gets the inverse scale, so the backdrop's stretch is cancelled on the text when
        // it sits under that backdrop. For example, a scale of 1.232 gives the text an x scale of
        // about 0.81.
        ispisTekstaImeAktivnogIgraca.transform.localScale = new Vector3(1 / scaleZaIspisAktivnogIgraca, 1, 1);

        // 2: Postavljam podlogu i ispis na njihove pozicije
        slikaZaImeAktivnogIgraca.transform.localPosition = new Vector3(GLAVNI_MENI_POZICIJA_X_POZADINA_ZA_HI_PLAYER, GLAVNI_MENI_POZICIJA_Y_POZADINA_ZA_HI_PLAYER, 1);
        // The x position is always 0 here, because it is multiplied by zero. The y of 320 matches
        // GLAVNI_MENI_POZICIJA_Y_POZADINA_ZA_HI_PLAYER.
        ispisTekstaImeAktivnogIgraca.transform.localPosition = new Vector3(0 * MAX_SIRINA_SLOVA_ZA_ISPIS_AKTIVNOG_IGRACA, 320, 1);
    }
}
