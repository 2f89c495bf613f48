/*
 * Runs one hidden-object level in Unity. PokreniLevel picks and shuffles the 15 items to find,
 * writes their labels, resets the timer and flags, and sets stanjeIgreLevel03 to 1. Update then
 * acts each frame on that state number: play (Igraj), the leave-level dialog, the album pages,
 * opening and closing the hidden background, time's-up, and the finished and picture screens. All
 * mouse input passes through Dugme, which raycasts under the cursor with whichever camera sees it
 * and hands each hit object to callbacks that report hover and return a button code. Finding
 * items, hearts and anchors adds points and updates counters, and on completion SacuvajProgres
 * writes fixed-width digit fields into the player's text file before the finished screen appears.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class Level03 : MonoBehaviour
{
/////////////////////////////////////////////////////////////////////
public static string docpath;
/////////////////////////////////////////////////////////////////////
/////////////////////////////////////////////////////////////////////
public Camera kameraZaSkrivenuPozadinu;
/////////////////////////////////////////////////////////////////////
public const float SIRINA_EKRANA = 2048;
/// <summary>
/// These two values are the design resolution. Many menu constants below add half of one of them
/// and then subtract the same half, so the halves cancel and each constant equals the number in its
/// trailing comment.
/// </summary>
public const float VISINA_EKRANA = 1152;

//.................................................................
public const float VISINA_SKRIVENE_POZADINE = 768.0f;
/// <summary>
/// MisUSkrivenojPozadini uses half of each size (512 wide, 384 high) as the hit box around the
/// hidden camera's position to decide whether the cursor is over the hidden background.
/// </summary>
public const float SIRINA_SKRIVENE_POZADINE = 1024.0f;
//.................................................................
public const float POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU = 10000.0f;
/// <summary>
/// Hidden-background objects are placed relative to this camera position, so their world x is
/// offset by 10000. Uvecaj calls for hidden items add this offset, and MisUSkrivenojPozadini
/// measures the cursor against it.
/// </summary>
public const float POZICIJA_Y_KAMERE_ZA_SKRIVENU_POZADINU = 0.0f;

//.................................................................
public float trenutnaPozicijaXKamereZaSkrivenuPozadinu = POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU;
/// <summary>
/// Both fields start at the fixed camera constants above.
/// </summary>
public float trenutnaPozicijaYKamereZaSkrivenuPozadinu = POZICIJA_Y_KAMERE_ZA_SKRIVENU_POZADINU;
//.................................................................
/////////////////////////////////////////////////////////////////////
/////////////////////////////////////////////////////////////////////
public GameObject slikaZaIspisPredmeta; // ovde render-ujemo sliku predmeta kada je adekvatno kolidovan svaki predmet,
// a aktivna rec KLIKNUTO NA, deca ove slike u redosledu po dubini su
// mustraTextPreDvaPoda,
// mustraPredmetCRTAJ (pretvara se u AN01 ili AN07 i slicno, a kasneje se okida AN02 itd.),
// mustraTextPosleDvaPoda
//.................................................................
public GameObject slikaZaIspisPredmetaKadaPadaju; //ovde render-ujemo sliku predmeta (whole piece) - POP, 
// a aktivna rec KADA PADAJU, deca ove slike u redosledu po dubini su
// mustraTextPreDvaPoda,
// mustraPredmetPop (pretvara se u AN01 ili AN07 i slicno, a kasneje se okida AN02 itd.),
// mustraTextPosleDvaPoda

//.................................................................
public GameObject slikaZaIspisPreostalogBrojaPredmeta; // ovde render-ujemo sliku koja se odnosi na mustru GameElement (3 komponente)
// koja se odnosi na preostali broj predmeta
//.................................................................
public GameObject slikaZaOstaleTextoveULevelu; // ovde render-ujemo text; u ovoj slici (roditelj za ovaj ispis):
// 1) score text
// 2) score broj
// 3) timer text
// 4) timer broj
// 5) youGotApicture
//.................................................................
public Text textScore;
/// <summary>
/// PokreniLevel clears textScore to an empty string, and DodajPoene rewrites it with the running
/// total after every find.
/// </summary>
public Text textTime;

//.................................................................
public GameObject slikaZaTextLevelCompleted;
//.................................................................
public Text textLevelCompletedPoints;
/// <summary>
/// ZavrsiLevel fills these texts with the fixed labels "Points", "Hearts" and "Anchors", and with
/// "found/total" strings built using the localized slash.
/// </summary>
public Text textLevelCompletedTextPoints;
public Text textLevelCompletedBrojNadjenihSrcaText;
public Text textLevelCompletedBrojNadjenihSrcaBroj;
public Text textLevelCompletedBrojNadjenihSidraText;
public Text textLevelCompletedBrojNadjenihSidraBroj;
//////////////////////////////////////////////////
public GameObject slikaZaMenijeULevelu;
public GameObject slikaZaMenijeULeveluSkrivenaLokacija;
//.................................................................
public Image[] images; // niz za debagovanje
//.................................................................
private RaycastHit2D[] hits; // za kolidovana polja
//.................................................................
const int BROJ_BAJTOVA_PODATAKA_O_PROGRESU_IGRACA = 8000;
//.................................................................
const int VISINA_KAMERE = 1152;
//.................................................................
const int UKUPAN_BROJ_NIVOA = 120;
/// <summary>
/// Items are indexed 0 to 39. Indices 0 to 29 lie in the main picture and 30 to 39 in the hidden
/// background; PromeniZumiranje and SakrijSkrivenuPozadinu split their loops at 30.
/// </summary>
const int UKUPAN_BROJ_PREDMETA = 40;
const int UKUPAN_BROJ_PREDMETA_KOJI_SE_NALAZE_U_GLAVNOJ_SLICI = 30;
const int UKUPAN_BROJ_PREDMETA_KOJI_SE_NALAZE_U_DRUGOJ_SLICI = 10;
/// <summary>
/// Each run looks for 15 distinct items, 12 drawn from the main range and 3 from the hidden range,
/// as the selection loop in PokreniLevel enforces.
/// </summary>
const int UKUPAN_BROJ_PREDMETA_KOJI_SE_TRAZE = 15;
/// <summary>
/// Only the first 6 positions of the shuffled order have a visible label. When a labelled item is
/// found, NadjenPredmet pulls the next waiting item into the freed label.
/// </summary>
const int UKUPAN_BROJ_PREDMETA_KOJI_MOGU_DA_SE_TRAZE = 6;
const int UKUPAN_BROJ_PREDMETA_KOJI_SE_TRAZE_U_GLAVNOJ_SLICI = 12;
const int UKUPAN_BROJ_PREDMETA_KOJI_SE_TRAZE_U_DRUGOJ_SLICI = 3;
/// <summary>
/// The menu texts textUMeniju are rewritten row by row up to this count, and every row without
/// message text is blanked. The string array for the leave dialog therefore has exactly 10 entries.
/// </summary>
const int UKUPAN_BROJ_REDOVA_U_MENIJU = 10;
//.................................................................
public string stringZaIspisYouGotAPicture;
/// <summary>
/// Start replaces these strings with defaults only when they are still null, so any value assigned
/// in the scene is kept.
/// </summary>
public string stringZaLokalizacijuOff;
/// <summary>
/// This separator goes between the found count and the total in every counter text. For example, 2
/// hearts found gives "2" + "/" + "3".
/// </summary>
public string stringZaLokalizacijuPrikazaKoseCrteZaBrojPredmeta;
public string stringZaLokalizacijuHiljada;
public string stringTimeDveTacke;
public string stringRELAXED;
public string stringITEMS;
//.................................................................

//.................................................................
//========================================================
// POZICIJE SLIKA
//........................................................
const int POZADINA_KOORDINATA_X = 0;
const int POZADINA_KOORDINATA_Y = 0;
//........................................................
const int PODLOGA_ZA_HINT_KOORDINATA_X = -923;
const int PODLOGA_ZA_HINT_KOORDINATA_Y = -486;
//........................................................
const int PODLOGA_ZA_PREDMETE_KOORDINATA_X = 0;
const int PODLOGA_ZA_PREDMETE_KOORDINATA_Y = -483;
//........................................................
const int HINT_KOORDINATA_X = -923;
const int HINT_KOORDINATA_Y = -486;
//........................................................

const int BACK_TO_MAIN_MENU_KOORDINATA_X = 928;
const int BACK_TO_MAIN_MENU_KOORDINATA_Y = -531;
//........................................................
const int ZOOM_IN_KOORDINATA_X = 928;
const int ZOOM_IN_KOORDINATA_Y = -460;
//........................................................

const int SCORE_KOORDINATA_X = -697;
const int SCORE_KOORDINATA_Y = 544;
const int TIME_KOORDINATA_X = 697;
const int TIME_KOORDINATA_Y = 544;
//........................................................
float pozadinaCentarXOsa = 0;
float pozadinaCentarYOsa = 0;
float skrivenaPozadinaCentarXOsa = 0;
float skrivenaPozadinaCentarYOsa = 0;
//........................................................
float PORT_DO_SKRIVENE_POZADINE_KOORDINATA_X;
float PORT_DO_SKRIVENE_POZADINE_KOORDINATA_Y;
float PORT_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X;
float PORT_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y;
float aktuelnaPozicijaXPortaDoSkrivenePozadine;
float aktuelnaPozicijaYPortaDoSkrivenePozadine;
float aktuelnaPozicijaXSkrivenePozadine;
float aktuelnaPozicijaYSkrivenePozadine;
float pocetnaPozicijaXSkrivenePozadine;
float pocetnaPozicijaYSkrivenePozadine;
float KRAJNJA_POZICIJA_X_SKRIVENE_POZADINE;
/// <summary>
/// Set to true when the port is clicked. While it is false, MisUSkrivenojPozadini always returns
/// false, so Dugme uses the main camera. After the leave dialog is cancelled, this flag also
/// decides whether play resumes in state 12 or state 1.
/// </summary>
public bool skrivenaPozadinaAktivna = false;
//........................................................
const float MAX_BRZINA_UDALJAVANJA_ZVEZDICE_DO_SKRIVENE_POZADINE = 30.0f;
const int MAX_BROJ_ZVEZDICA_SKRIVENE_POZADINE = 30;
const float TRAJANJE_ZVEZDICA_SKRIVENE_POZADINE = 1.5f;
const float VREME_KADA_POCINJE_GASENJE_ZVEZDICE = 1.0f;
const float MIN_CEKANJE_NA_SLEDECU_ZVEZDICU_SKRIVENE_POZADINE = 0.05f;
const float MAX_CEKANJE_NA_SLEDECU_ZVEZDICU_SKRIVENE_POZADINE = 0.1f;
const float MIN_SCALE_ZVEZDICE_SKRIVENE_POZADINE = 0.35f;
const float MAX_SCALE_ZVEZDICE_SKRIVENE_POZADINE = 0.55f;
const float MIN_POMERAJ_ZVEZDICE_SKRIVENE_POZADINE = 3.0f;
const float MAX_POMERAJ_ZVEZDICE_SKRIVENE_POZADINE = 2.0f;
const float POCETNA_MAX_UDALJENOST_ZVEZDICE_SKRIVENE_POZADINE_OD_MISA = 5.0f;
//........................................................
public bool animacijaUTokuBarJedneZvezdiceSkrivenePozadine = false;
/// <summary>
/// These two fields keep the timing between successive port stars while the cursor stays over the
/// port.
/// </summary>
float protekloVremeOdPrethodneIspusteneZvezdice = 0;
float vremeCekanjaDoNaredneZvezdice = 0;
//........................................................
int currentPlayerBrojPoena = 0;
//........................................................
public int currentPlayerPreostaloVreme = 0;
float currentPlayerFloatPreostaloVreme = 0.0f;
//........................................................
public int currentPlayerTimedRelaxedMode = 0;
//........................................................
const float SIRINA_ZA_ISPIS_IMENA_PREDMETA = 420;
const float PROSECNA_SIRINA_SLOVA = 22.0f;
const float STANDARDNA_SIRINA_ZA_ISPIS_PREDMETA = 1.0f;
//........................................................
const float UKUPNO_VREME_ANIMIRANJA_FADE_IN = 0.25f;
const float UKUPNO_VREME_ANIMIRANJA_FADE_IN_SKRIVENA_POZADINA = 0.25f;
const float TOTAL_TIME_OF_ANIMATION = 0.25f;
float timeOfAnimationFadeIn = 0.0f;
float timeOfAnimationFadeInSkrivenaPozadina = 0.0f;
const float UKUPNO_VREME_ANIMACIJE_FADE_IN_TABLE_SA_NATPISOM = 0.3f;
//........................................................
//........................................................
const int UKUPAN_BROJ_SRCA = 3;
/// <summary>
/// The hearts and anchors limits are both 3, which lets Pritisni check both kinds in a single loop
/// over k.
/// </summary>
const int UKUPAN_BROJ_SIDRA = 3;
const int UKUPAN_BROJ_ZIVOTINJA = 9;
const int UKUPAN_BROJ_BRODOVA = 3;
/// <summary>
/// Pritisni and NadjenPredmet pre-increment these counters before writing them into the
/// "found/total" texts. ZavrsiLevel and SacuvajProgres compare the heart and anchor counters with
/// their totals of 3.
/// </summary>
int brojNadjenihPredmetaUOvomLevelu = 0;
int brojNadjenihSrcaUOvomLevelu = 0;
int brojAnimiranihZivotinjaUOvomLevelu = 0;
int brojNadjenihSidraUOvomLevelu = 0;
//........................................................
//........................................................
//========================================================

//========================================================
// POZICIJE SLIKA
//........................................................
const float ZIVOTINJA_KOORDINATA_X = -735.0f;
const float ZIVOTINJA_KOORDINATA_Y = -500.0f;

const float ALBUM_ZIVOTINJA_KOORDINATA_X = -735.0f;
const float ALBUM_ZIVOTINJA_KOORDINATA_Y = -493.0f;

const float BROD_KOORDINATA_X = 735.0f;
const float BROD_KOORDINATA_Y = -500.0f;

const float ALBUM_BROD_KOORDINATA_X = 734.0f;
const float ALBUM_BROD_KOORDINATA_Y = -492.0f;
//.................................................................
const float BRZINA_POMERANJA_POENA_SRCE_SIDRO = 1200.0f;
//.................................................................
const int MAX_BROJ_ZVEZDICA_PO_POENU_SRCE_SIDRO = 100;
//.................................................................
const float MIN_SCALE_ZVEZDICA_POEN_SRCE_SIDRO = 0.3f;
const float MAX_SCALE_ZVEZDICA_POEN_SRCE_SIDRO = 0.6f;
//.................................................................
const float UKUPNO_VREME_ANIMIRANJA_ZIVOTINJA_1 = 0.3f;
const float UKUPNO_VREME_ANIMIRANJA_ZIVOTINJA_2 = 2.0f;
const float UKUPNO_VREME_ANIMIRANJA_ZIVOTINJA_3 = 0.3f;
//.................................................................
//.................................................................
bool animacija1BrodovaUToku; // bool za znati koja animacija je u toku
bool animacija2BrodovaUToku;
bool animacija3BrodovaUToku;
//.................................................................
bool otpoceloAnimiranjeBroda = false; // bool za znati da je pocelo animiranje novog broda
//.................................................................
float timeOfAnimation1Brodova = 0.0f;
float timeOfAnimation2Brodova = 0.0f;
float timeOfAnimation3Brodova = 0.0f;
//.................................................................
const float UKUPNO_VREME_ANIMIRANJA_BRODOVA_1 = 0.3f;
const float UKUPNO_VREME_ANIMIRANJA_BRODOVA_2 = 2.0f;
const float UKUPNO_VREME_ANIMIRANJA_BRODOVA_3 = 0.3f;
//.................................................................
//........................................................
//========================================================
//========================================================
// SCORE I TIME SLIKE I BROJEVI
//........................................................
const int SCORE_VELICINA_FONTA = 40;
const int TIME_VELICINA_FONTA = 40;
const int SCORE_TEXT_POMERAJ_X = 190;
const int SCORE_TEXT_POMERAJ_Y = 53;
const int TIME_TEXT_POMERAJ_X = 110;
const int TIME_TEXT_POMERAJ_Y = 53;
//.................................................................
const float BRZINA_POMERANJA_POENA = 1200.0f;
//.................................................................
const float UKUPNO_VREME_ANIMIRANJA_SCORE = 0.5f;
//.................................................................
const int MAX_BROJ_ZVEZDICA_PO_POENU = 100;
//.................................................................
const float MIN_SCALE_ZVEZDICA_POEN = 0.3f;
const float MAX_SCALE_ZVEZDICA_POEN = 0.6f;
//.................................................................
public bool animiranjePoena = false;
//.................................................................
public bool animiranjeScore = false;
//.................................................................
public bool animiranjeZvezdicaPoen = false;
const float VREME_ANIMIRANJA_ZVEZDICA_POEN = 2.0f;
//.................................................................
const float MINIMALNA_VREDNOST_PAUZA_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN = 0.003f;
const float DELTA_TIME_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN = 0.03f;
//.................................................................
const float DELTA_POZICIJA_X_U_ODNOSU_NA_POENZVEZDICA_POEN = 20.0f;
const float DELTA_POZICIJA_Y_U_ODNOSU_NA_POENZVEZDICA_POEN = 20.0f;
//.................................................................
const float BRZINA_PADANA_ZVEZDICA_POEN = 10.0f;
//.................................................................
float timeOfAnimationScore = 0.0f;
//........................................................
//========================================================
//........................................................
public GameObject slikaZaHint;
public Button buttonZaHint;
public ColorBlock theColor;
public GameObject[] mustraHint;
GameObject hintHint = null;
const int BROJ_ZVEZDICA_ZA_HINT = 8;
const float KASNJENJE_ZVEZDICE = 0.12f;
const float POLUPRECNIK_KRUGA_ROTACIJE_ZVEZDICA_ZA_HINT = 50.0f;
//........................................................
public int redniBrojPredmetaNaKojiPokazujeHint = 0;
//........................................................
public float trenutnoVremePunjenjaHint = 0; // ovaj promenljiva govori o tome koliko je vreme proslo od poslednjeg ispustanje zvezdice
//........................................................
//........................................................
//.
float pocetnaPozicijaXHint = 0;
float pocetnaPozicijaYHint = 0;
float krajnjaPozicijaXHint = 0;
float krajnjaPozicijaYHint = 0;
float timeOfAnimationHintTotal; // ovaj parametar oznacava trajanje ukupne animacije za hint
//.
public bool hintUToku = false;
const float UKUPNO_VREME_ANIMACIJE_HINT1 = 2.0f;
const float UKUPNO_VREME_ANIMACIJE_HINT2 = 5.0f;
const float VREME_OKRETANJA_ZVEZDICE_HINT2 = 0.38f;
const float UKUPNO_VREME_ANIMACIJE_HINT3 = 7.0f;
//........................................................
//........................................................
public bool animiranjeNadjenogPredmeta = false;
/// <summary>
/// Zoom runs between scale 1 and 2. Uvecaj always sets scale 2, and PromeniZumiranje treats any
/// value above 1 as zoomed in and switches it back.
/// </summary>
const float UKUPNO_VREME_ANIMACIJE_ZOOM_IN = 0.5f;
const float MIN_ZUMIRANJE = 1.0f;
const float MAX_ZUMIRANJE = 2.0f;
//........................................................
const float MAX_UDALJENOST_OD_IVICE_X_OSE_HINT_JURI_EKRAN = 150.0f;
const float MAX_UDALJENOST_OD_IVICE_Y_OSE_HINT_JURI_EKRAN = 150.0f;

const float MAX_POMERAJ_JURENJA_HINTA = 1000.0f;

//........................................................
//........................................................
float timeOfAnimationZoomIn = 0;
public bool zumiranjeUkljuceno = false;
public bool zumiranjeUkljucenoSkrivenaLokacija = false;
public bool zumiranjeUkljucenoSkriveneLokacije = false;
float pozadinaCentarXOsaUvecan = 0;
float pozadinaCentarYOsaUvecan = 0;
float skrivenaPozadinaCentarXOsaUvecan = 0;
float skrivenaPozadinaCentarYOsaUvecan = 0;
float mousePosX = 0;
float mousePosY = 0;
float oldMousePosX = 0;
float oldMousePosY = 0;
float deltaMousePosX = 0;
float deltaMousePosY = 0;
float maxRastojanjeOdCentraEkranaDoObjektaNaKojiPokazujeHintXOsa = 0;
float maxRastojanjeOdCentraEkranaDoObjektaNaKojiPokazujeHintYOsa = 0;
//........................................................
//........................................................
//========================================================
const float LEAVE_CURRENT_LEVEL_POZADINA_KOORDINATA_X = (int)(SIRINA_EKRANA / 2.0f) + (0) -
							(int)(SIRINA_EKRANA / 2.0f); //0
/// <summary>
/// Worked example of the cancelling form: (int)(1152 / 2.0f) is 576, so 576 + (-160) - 576 gives
/// the Yes button's Y of -160. Changing a layout value only requires changing the middle number.
/// </summary>
const float LEAVE_CURRENT_LEVEL_POZADINA_KOORDINATA_Y = (int)(VISINA_EKRANA / 2.0f) + (0) -
							(int)(VISINA_EKRANA / 2.0f); //0
const float LEAVE_CURRENT_LEVEL_YES_KOORDINATA_X = (int)(SIRINA_EKRANA / 2.0f) + (-135.0f) -
						   (int)(SIRINA_EKRANA / 2.0f); //-135
const float LEAVE_CURRENT_LEVEL_YES_KOORDINATA_Y = (int)(VISINA_EKRANA / 2.0f) + (-160.0f) -
						   (int)(VISINA_EKRANA / 2.0f); //-160
const float LEAVE_CURRENT_LEVEL_NO_KOORDINATA_X = (int)(SIRINA_EKRANA / 2.0f) + (135.0f) -
						  (int)(SIRINA_EKRANA / 2.0f); //135
const float LEAVE_CURRENT_LEVEL_NO_KOORDINATA_Y = (int)(VISINA_EKRANA / 2.0f) + (-160.0f) -
						  (int)(VISINA_EKRANA / 2.0f); //-160

const float LEAVE_CURRENT_LEVEL_MENI_NASLOV_KOORDINATA_X = (int)(SIRINA_EKRANA / 2.0f) + (0) -
						  (int)(SIRINA_EKRANA / 2.0f); //0
const float LEAVE_CURRENT_LEVEL_MENI_NASLOV_KOORDINATA_Y = (int)(VISINA_EKRANA / 2.0f) + (150.0f) -
						  (int)(VISINA_EKRANA / 2.0f); //150
const float LEAVE_CURRENT_LEVEL_MENI_PRVI_RED_KOORDINATA_X = (int)(SIRINA_EKRANA / 2.0f) + (0.0f) -
						  (int)(SIRINA_EKRANA / 2.0f); //0
const float LEAVE_CURRENT_LEVEL_MENI_PRVI_RED_KOORDINATA_Y = (int)(VISINA_EKRANA / 2.0f) + (30.0f) -
						  (int)(VISINA_EKRANA / 2.0f); //30
const float LEAVE_CURRENT_LEVEL_MENI_DRUGI_RED_KOORDINATA_X = (int)(SIRINA_EKRANA / 2.0f) + (0.0f) -
						  (int)(SIRINA_EKRANA / 2.0f); //0
const float LEAVE_CURRENT_LEVEL_MENI_DRUGI_RED_KOORDINATA_Y = (int)(VISINA_EKRANA / 2.0f) + (-30.0f) -
						  (int)(VISINA_EKRANA / 2.0f); //-30
//........................................................
const float UKUPNO_VREME_TRAJANJA_ANIMACIJE_LEAVE_CURRENT_LEVEL = 0.25f;
/// <summary>
/// This timer is reset when the leave dialog opens and again when Yes or No is pressed, so the
/// fade-out in states 4 and 5 starts from zero.
/// </summary>
float timeOfAnimationLeaveCurrentLevel = 0.0f;
//........................................................
//........................................................
const float TIMES_UP_POZADINA_KOORDINATA_X = (int)(SIRINA_EKRANA / 2.0f) + (0) -
						(int)(SIRINA_EKRANA / 2.0f); //0
const float TIMES_UP_POZADINA_KOORDINATA_Y = (int)(VISINA_EKRANA / 2.0f) + (0) -
						(int)(VISINA_EKRANA / 2.0f); //0
const float TIMES_UP_TRY_AGAIN_KOORDINATA_X = (int)(SIRINA_EKRANA / 2.0f) + (0) -
						(int)(SIRINA_EKRANA / 2.0f); //0
const float TIMES_UP_TRY_AGAIN_KOORDINATA_Y = (int)(VISINA_EKRANA / 2.0f) + (-190.0f) -
						(int)(VISINA_EKRANA / 2.0f); //-190
const float TIMES_UP_MENI_NASLOV_KOORDINATA_X = (int)(SIRINA_EKRANA / 2.0f) + (0) -
						   (int)(SIRINA_EKRANA / 2.0f); //0
const float TIMES_UP_MENI_NASLOV_KOORDINATA_Y = (int)(VISINA_EKRANA / 2.0f) + (200.0f) -
						   (int)(VISINA_EKRANA / 2.0f); //200
const float TIMES_UP_MENI_PRVI_RED_KOORDINATA_X = (int)(SIRINA_EKRANA / 2.0f) + (0) -
						   (int)(SIRINA_EKRANA / 2.0f); //0
const float TIMES_UP_MENI_PRVI_RED_KOORDINATA_Y = (int)(VISINA_EKRANA / 2.0f) + (120.0f) -
						   (int)(VISINA_EKRANA / 2.0f); //120
const float TIMES_UP_MENI_DRUGI_RED_KOORDINATA_X = (int)(SIRINA_EKRANA / 2.0f) + (0) -
						  (int)(SIRINA_EKRANA / 2.0f); //0
const float TIMES_UP_MENI_DRUGI_RED_KOORDINATA_Y = (int)(VISINA_EKRANA / 2.0f) + (60.0f) -
						  (int)(VISINA_EKRANA / 2.0f); //60
const float TIMES_UP_MENI_TRECI_RED_KOORDINATA_X = (int)(SIRINA_EKRANA / 2.0f) + (0) -
						  (int)(SIRINA_EKRANA / 2.0f); //0
const float TIMES_UP_MENI_TRECI_RED_KOORDINATA_Y = (int)(VISINA_EKRANA / 2.0f) + (-20.0f) -
						  (int)(VISINA_EKRANA / 2.0f); //-20
const float TIMES_UP_MENI_CETVRTI_RED_KOORDINATA_X = (int)(SIRINA_EKRANA / 2.0f) + (0.0f) -
						  (int)(SIRINA_EKRANA / 2.0f); //0
const float TIMES_UP_MENI_CETVRTI_RED_KOORDINATA_Y = (int)(VISINA_EKRANA / 2.0f) + (-80.0f) -
						  (int)(VISINA_EKRANA / 2.0f); //-80
//........................................................
const float UKUPNO_VREME_TRAJANJA_ANIMACIJE_TIMES_UP = 0.25f;
/// <summary>
/// SetTimeOfAnimationTimesUpToZero clears this timer just before Igraj moves to state 14, so the
/// time's-up fade always starts fresh.
/// </summary>
float timeOfAnimationTimesUp = 0.0f;
//........................................................
//........................................................
const float LEVEL_FINISHED_POZADINA_KOORDINATA_X = (int)(SIRINA_EKRANA / 2.0f) + (0) -
						(int)(SIRINA_EKRANA / 2.0f); //0
const float LEVEL_FINISHED_POZADINA_KOORDINATA_Y = (int)(VISINA_EKRANA / 2.0f) + (0) -
						(int)(VISINA_EKRANA / 2.0f); //0
const float LEVEL_FINISHED_CONTINUE_KOORDINATA_X = (int)(SIRINA_EKRANA / 2.0f) + (0) -
						   (int)(SIRINA_EKRANA / 2.0f); //0
const float LEVEL_FINISHED_CONTINUE_KOORDINATA_Y = (int)(VISINA_EKRANA / 2.0f) + (-200.0f) -
						   (int)(VISINA_EKRANA / 2.0f); //-200
const float LEVEL_FINISHED_NASLOV_KOORDINATA_X = (int)(SIRINA_EKRANA / 2.0f) + (0) -
						 (int)(SIRINA_EKRANA / 2.0f); //0
const float LEVEL_FINISHED_NASLOV_KOORDINATA_Y = (int)(VISINA_EKRANA / 2.0f) + (210.0f) -
						 (int)(VISINA_EKRANA / 2.0f); //210
const float LEVEL_FINISHED_PRVI_RED_KOORDINATA_X = (int)(SIRINA_EKRANA / 2.0f) + (-210.0f) -
						   (int)(SIRINA_EKRANA / 2.0f); //-210
const float LEVEL_FINISHED_PRVI_RED_KOORDINATA_Y = (int)(VISINA_EKRANA / 2.0f) + (125.0f) -
						   (int)(VISINA_EKRANA / 2.0f); //125
const float LEVEL_FINISHED_DRUGI_RED_KOORDINATA_X = (int)(SIRINA_EKRANA / 2.0f) + (-460.0f) -
						    (int)(SIRINA_EKRANA / 2.0f); //-460
const float LEVEL_FINISHED_DRUGI_RED_KOORDINATA_Y = (int)(VISINA_EKRANA / 2.0f) + (65.0f) -
						    (int)(VISINA_EKRANA / 2.0f); //65
const float LEVEL_FINISHED_TRECI_RED_KOORDINATA_X = (int)(SIRINA_EKRANA / 2.0f) + (460.0f) -
						    (int)(SIRINA_EKRANA / 2.0f); //460
const float LEVEL_FINISHED_TRECI_RED_KOORDINATA_Y = (int)(VISINA_EKRANA / 2.0f) + (65.0f) -
						    (int)(VISINA_EKRANA / 2.0f); //65
const float LEVEL_FINISHED_CETVRTI_RED_KOORDINATA_X = (int)(SIRINA_EKRANA / 2.0f) + (-460.0f) -
						    (int)(SIRINA_EKRANA / 2.0f); //-460
const float LEVEL_FINISHED_CETVRTI_RED_KOORDINATA_Y = (int)(VISINA_EKRANA / 2.0f) + (5.0f) -
						    (int)(VISINA_EKRANA / 2.0f); //5
const float LEVEL_FINISHED_PETI_RED_KOORDINATA_X = (int)(SIRINA_EKRANA / 2.0f) + (460.0f) -
						    (int)(SIRINA_EKRANA / 2.0f); //460
const float LEVEL_FINISHED_PETI_RED_KOORDINATA_Y = (int)(VISINA_EKRANA / 2.0f) + (5.0f) -
						    (int)(VISINA_EKRANA / 2.0f); //5

const float LEVEL_FINISHED_ZVEZDICA_PREDMETI_KOORDINATA_X = (int)(SIRINA_EKRANA / 2.0f) + (-100.0f) -
						    (int)(SIRINA_EKRANA / 2.0f); //ovo X i Y nisu pozicije specificne
const float LEVEL_FINISHED_ZVEZDICA_PREDMETI_KOORDINATA_Y = (int)(VISINA_EKRANA / 2.0f) + (-75.0f) -
						  (int)(VISINA_EKRANA / 2.0f);

const float LEVEL_FINISHED_ZVEZDICA_SRCE_KOORDINATA_X = (int)(SIRINA_EKRANA / 2.0f) + (0.0f) -
						    (int)(SIRINA_EKRANA / 2.0f); //ovo X i Y nisu pozicije specificne
const float LEVEL_FINISHED_ZVEZDICA_SRCE_KOORDINATA_Y = (int)(VISINA_EKRANA / 2.0f) + (-75.0f) -
						  (int)(VISINA_EKRANA / 2.0f);

const float LEVEL_FINISHED_ZVEZDICA_SIDRO_KOORDINATA_X = (int)(SIRINA_EKRANA / 2.0f) + (100.0f) -
						    (int)(SIRINA_EKRANA / 2.0f); //ovo X i Y nisu pozicije specificne
const float LEVEL_FINISHED_ZVEZDICA_SIDRO_KOORDINATA_Y = (int)(VISINA_EKRANA / 2.0f) + (-75.0f) -
						  (int)(VISINA_EKRANA / 2.0f);
//........................................................
const float UKUPNO_VREME_TRAJANJA_ANIMACIJE_LEVEL_FINISHED = 0.25f;
float timeOfAnimationLevelFinished = 0.0f;
//........................................................
//........................................................
const float WATCH_OUT_POZADINA_KOORDINATA_X = (int)(SIRINA_EKRANA / 2.0f) + (687.0f) -
						(int)(SIRINA_EKRANA / 2.0f); //687
const float WATCH_OUT_POZADINA_KOORDINATA_Y = (int)(VISINA_EKRANA / 2.0f) + (50.0f) -
						(int)(VISINA_EKRANA / 2.0f); //50
const float WATCH_OUT_OK_KOORDINATA_X = (int)(SIRINA_EKRANA / 2.0f) + (687.0f) -
						   (int)(SIRINA_EKRANA / 2.0f); //687
const float WATCH_OUT_OK_KOORDINATA_Y = (int)(VISINA_EKRANA / 2.0f) + (-140.0f) -
						   (int)(VISINA_EKRANA / 2.0f); //-140
const float WATCH_OUT_STRELICA_KOORDINATA_X = (int)(SIRINA_EKRANA / 2.0f) + (697.0f) -
						   (int)(SIRINA_EKRANA / 2.0f); //697
const float WATCH_OUT_STRELICA_KOORDINATA_Y = (int)(VISINA_EKRANA / 2.0f) + (420.0f) -
						   (int)(VISINA_EKRANA / 2.0f); //420
const float WATCH_OUT_BRZINA_STRELICE = 10.0f;
const float AMPLITUDA_STRELICE = 20.0f;
float trenutnaPozicijaXWatchOutStrelica = WATCH_OUT_STRELICA_KOORDINATA_X;
float trenutnaPozicijaYWatchOutStrelica = WATCH_OUT_STRELICA_KOORDINATA_Y;
float timeOfAnimationStrelica = 0.0f;
//........................................................
const float WATCH_OUT_NASLOV_KOORDINATA_X = (int)(SIRINA_EKRANA / 2.0f) + (687.0f) -
						 (int)(SIRINA_EKRANA / 2.0f); //687
const float WATCH_OUT_NASLOV_KOORDINATA_Y = (int)(VISINA_EKRANA / 2.0f) + (240.0f) -
						 (int)(VISINA_EKRANA / 2.0f); //240
const float WATCH_OUT_PRVI_RED_KOORDINATA_X = (int)(SIRINA_EKRANA / 2.0f) + (687.0f) -
						   (int)(SIRINA_EKRANA / 2.0f); //687
const float WATCH_OUT_PRVI_RED_KOORDINATA_Y = (int)(VISINA_EKRANA / 2.0f) + (160.0f) -
						   (int)(VISINA_EKRANA / 2.0f); //160
const float WATCH_OUT_DRUGI_RED_KOORDINATA_X = (int)(SIRINA_EKRANA / 2.0f) + (687.0f) -
						    (int)(SIRINA_EKRANA / 2.0f); //687
const float WATCH_OUT_DRUGI_RED_KOORDINATA_Y = (int)(VISINA_EKRANA / 2.0f) + (100.0f) -
						    (int)(VISINA_EKRANA / 2.0f); //100
const float WATCH_OUT_TRECI_RED_KOORDINATA_X = (int)(SIRINA_EKRANA / 2.0f) + (687.0f) -
						    (int)(SIRINA_EKRANA / 2.0f); //687
const float WATCH_OUT_TRECI_RED_KOORDINATA_Y = (int)(VISINA_EKRANA / 2.0f) + (40.0f) -
						    (int)(VISINA_EKRANA / 2.0f); //40
const float WATCH_OUT_CETVRTI_RED_KOORDINATA_X = (int)(SIRINA_EKRANA / 2.0f) + (687.0f) -
						    (int)(SIRINA_EKRANA / 2.0f); //687
const float WATCH_OUT_CETVRTI_RED_KOORDINATA_Y = (int)(VISINA_EKRANA / 2.0f) + (-20.0f) -
						    (int)(VISINA_EKRANA / 2.0f); //-20
//........................................................
const float UKUPNO_VREME_TRAJANJA_ANIMACIJE_WATCH_OUT = 0.25f;
float timeOfAnimationWatchOut = 0.0f;
/// <summary>
/// The warning arrow's current position starts at the arrow constants; its speed and amplitude are
/// set by the two constants above.
/// </summary>
public bool watchOutJeAktiviran = false;
//........................................................
//........................................................
const float RELAXED_MODE_POZADINA_KOORDINATA_X = (int)(SIRINA_EKRANA / 2.0f) + (597.0f) -
						(int)(SIRINA_EKRANA / 2.0f); //597
const float RELAXED_MODE_POZADINA_KOORDINATA_Y = (int)(VISINA_EKRANA / 2.0f) + (50.0f) -
						(int)(VISINA_EKRANA / 2.0f); //50
const float RELAXED_MODE_OK_KOORDINATA_X = (int)(SIRINA_EKRANA / 2.0f) + (597.0f) -
						   (int)(SIRINA_EKRANA / 2.0f); //597
const float RELAXED_MODE_OK_KOORDINATA_Y = (int)(VISINA_EKRANA / 2.0f) + (-210.0f) -
						   (int)(VISINA_EKRANA / 2.0f); //-210
const float RELAXED_MODE_TOGLE_KOORDINATA_X = (int)(SIRINA_EKRANA / 2.0f) + (487.0f) -
						   (int)(SIRINA_EKRANA / 2.0f); //487
const float RELAXED_MODE_TOGLE_KOORDINATA_Y = (int)(VISINA_EKRANA / 2.0f) + (-120.0f) -
						   (int)(VISINA_EKRANA / 2.0f); //-120
const float RELAXED_MODE_NASLOV_KOORDINATA_X = (int)(SIRINA_EKRANA / 2.0f) + (597.0f) -
						 (int)(SIRINA_EKRANA / 2.0f); //597
const float RELAXED_MODE_NASLOV_KOORDINATA_Y = (int)(VISINA_EKRANA / 2.0f) + (290.0f) -
						 (int)(VISINA_EKRANA / 2.0f); //290
const float RELAXED_MODE_PRVI_RED_KOORDINATA_X = (int)(SIRINA_EKRANA / 2.0f) + (597.0f) -
						   (int)(SIRINA_EKRANA / 2.0f); //597
const float RELAXED_MODE_PRVI_RED_KOORDINATA_Y = (int)(VISINA_EKRANA / 2.0f) + (200.0f) -
						   (int)(VISINA_EKRANA / 2.0f); //200
const float RELAXED_MODE_DRUGI_RED_KOORDINATA_X = (int)(SIRINA_EKRANA / 2.0f) + (597.0f) -
						    (int)(SIRINA_EKRANA / 2.0f); //597
const float RELAXED_MODE_DRUGI_RED_KOORDINATA_Y = (int)(VISINA_EKRANA / 2.0f) + (140.0f) -
						    (int)(VISINA_EKRANA / 2.0f); //140
const float RELAXED_MODE_TRECI_RED_KOORDINATA_X = (int)(SIRINA_EKRANA / 2.0f) + (597.0f) -
						    (int)(SIRINA_EKRANA / 2.0f); //597
const float RELAXED_MODE_TRECI_RED_KOORDINATA_Y = (int)(VISINA_EKRANA / 2.0f) + (60.0f) -
						    (int)(VISINA_EKRANA / 2.0f); //60
const float RELAXED_MODE_CETVRTI_RED_KOORDINATA_X = (int)(SIRINA_EKRANA / 2.0f) + (597.0f) -
						    (int)(SIRINA_EKRANA / 2.0f); //597
const float RELAXED_MODE_CETVRTI_RED_KOORDINATA_Y = (int)(VISINA_EKRANA / 2.0f) + (0.0f) -
						    (int)(VISINA_EKRANA / 2.0f); //0
const float RELAXED_MODE_PETI_RED_KOORDINATA_X = (int)(SIRINA_EKRANA / 2.0f) + (657.0f) -
						 (int)(SIRINA_EKRANA / 2.0f); //657
const float RELAXED_MODE_PETI_RED_KOORDINATA_Y = (int)(VISINA_EKRANA / 2.0f) + (-80.0f) -
						 (int)(VISINA_EKRANA / 2.0f); //-80
//........................................................
const float UKUPNO_VREME_TRAJANJA_ANIMACIJE_RELAXED_MODE = 0.25f;
float timeOfAnimationRelaxedMode = 0.0f;
//........................................................
//........................................................
const float LEVEL_COMPLETED_KOORDINATA_X = (int)(SIRINA_EKRANA / 2.0f) + (130.0f) -
						(int)(SIRINA_EKRANA / 2.0f); //130
const float LEVEL_COMPLETED_KOORDINATA_Y = (int)(VISINA_EKRANA / 2.0f) + (125.0f) -
						(int)(VISINA_EKRANA / 2.0f); //125
const float TEXT_LEVEL_COMPLETED_POINTS_KOORDINATA_X = (int)(SIRINA_EKRANA / 2.0f) + (205.0f) -
						      (int)(SIRINA_EKRANA / 2.0f); //205
const float TEXT_LEVEL_COMPLETED_POINTS_KOORDINATA_Y = (int)(VISINA_EKRANA / 2.0f) + (125.0f) -
						      (int)(VISINA_EKRANA / 2.0f); //125
const float ZVEZDICA1_KOORDINATA_X = (int)(SIRINA_EKRANA / 2.0f) + (-200.0f) -
				     (int)(SIRINA_EKRANA / 2.0f); //-200
const float ZVEZDICA1_KOORDINATA_Y = (int)(VISINA_EKRANA / 2.0f) + (+250.0f) -
				     (int)(VISINA_EKRANA / 2.0f); //+250
const float ZVEZDICA2_KOORDINATA_X = (int)(SIRINA_EKRANA / 2.0f) + (-200.0f) -
				     (int)(SIRINA_EKRANA / 2.0f); //-200
const float ZVEZDICA2_KOORDINATA_Y = (int)(VISINA_EKRANA / 2.0f) + (+250.0f) -
				     (int)(VISINA_EKRANA / 2.0f); //+250
const float ZVEZDICA3_KOORDINATA_X = (int)(SIRINA_EKRANA / 2.0f) + (-200.0f) -
				     (int)(SIRINA_EKRANA / 2.0f); //-200
const float ZVEZDICA3_KOORDINATA_Y = (int)(VISINA_EKRANA / 2.0f) + (+250.0f) -
				     (int)(VISINA_EKRANA / 2.0f); //+250
const float TEXT_LEVEL_COMPLETED_TEXT_POINTS_KOORDINATA_X = (int)(SIRINA_EKRANA / 2.0f) + (-200.0f) -
							    (int)(SIRINA_EKRANA / 2.0f); //-200
const float TEXT_LEVEL_COMPLETED_TEXT_POINTS_KOORDINATA_Y = (int)(VISINA_EKRANA / 2.0f) + (125.0f) -
							    (int)(VISINA_EKRANA / 2.0f); //125
const float TEXT_LEVEL_COMPLETED_BROJ_NADJENIH_SRCA_TEXT_KOORDINATA_X = (int)(SIRINA_EKRANA / 2.0f) + (-200.0f) -
				     (int)(SIRINA_EKRANA / 2.0f); //-200
const float TEXT_LEVEL_COMPLETED_BROJ_NADJENIH_SRCA_TEXT_KOORDINATA_Y = (int)(VISINA_EKRANA / 2.0f) + (65.0f) -
				     (int)(VISINA_EKRANA / 2.0f); //65
const float TEXT_LEVEL_COMPLETED_BROJ_NADJENIH_SRCA_BROJ_KOORDINATA_X = (int)(SIRINA_EKRANA / 2.0f) + (255.0f) -
				     (int)(SIRINA_EKRANA / 2.0f); //255
const float TEXT_LEVEL_COMPLETED_BROJ_NADJENIH_SRCA_BROJ_KOORDINATA_Y = (int)(VISINA_EKRANA / 2.0f) + (65.0f) -
				     (int)(VISINA_EKRANA / 2.0f); //65
const float TEXT_LEVEL_COMPLETED_BROJ_NADJENIH_SIDRA_TEXT_KOORDINATA_X = (int)(SIRINA_EKRANA / 2.0f) + (-200.0f) -
				     (int)(SIRINA_EKRANA / 2.0f); //-200
const float TEXT_LEVEL_COMPLETED_BROJ_NADJENIH_SIDRA_TEXT_KOORDINATA_Y = (int)(VISINA_EKRANA / 2.0f) + (5.0f) -
				     (int)(VISINA_EKRANA / 2.0f); //5
const float TEXT_LEVEL_COMPLETED_BROJ_NADJENIH_SIDRA_BROJ_KOORDINATA_X = (int)(SIRINA_EKRANA / 2.0f) + (255.0f) -
				     (int)(SIRINA_EKRANA / 2.0f); //255
const float TEXT_LEVEL_COMPLETED_BROJ_NADJENIH_SIDRA_BROJ_KOORDINATA_Y = (int)(VISINA_EKRANA / 2.0f) + (5.0f) -
				     (int)(VISINA_EKRANA / 2.0f); //5
//........................................................
const float MINIMALNA_ALPHA_ZVEZDICE_SCORE_TIME = 0.5f;
const float AMPLITUDA_PUTANJE_ZVEZDICE_SCORE_TIME = 500.0f; // amplituda skakutanja zvezdice score i time
const float UKUPNO_VREME_ANIMIRANJA_JEDNE_ZVEZDICE_SCORE_TIME = 1.5f; // ukupno vreme potrebno da jedna zvezdica od spawn-a do unistavanja
const float VREME_IZMEDJU_SUSEDNIH_ZVEZDICA = 0.1f; // vreme koje nam treba da se pojavi druga zvezdica u odnosu na prethodni
//........................................................
//........................................................
const int BROJ_POENA_ZA_JEDNU_SEKUNDU = 1; // za svaku sekundu je 1 poen u time modu
/// <summary>
/// The three comments above describe one exchange: time is drained in steps of 400 while the score
/// drops by 4000, so one second's worth of time matches 4000 points.
/// </summary>
const int BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU = 4000; // za svaku sekundu strim poena se skida po 4000
const int VREME_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU = 400; // da bismo skinuli 4000 poena, potrebno je skinuti jednu sekundu
const float UVECANJE_ZVEZDICE123 = 1.1f; // uvecanje slike zvezdice SCORE i TIME
const float MIN_ALPHA_ZVEZDICE123 = 0.5f;
const float UKUPNO_VREME_ANIMIRANJA_ZVEZDICA123 = 0.5f;
const float UKUPNO_VREME_ANIMIRANJA_PRIKAZA_BROJA_NADJENIH_PREDMETA_TEXT_SRCE_SIDRO = 1.0f;
const float UKUPNO_VREME_ANIMIRANJA_PRIKAZA_BROJA_NADJENIH_PREDMETA_BROJ_SRCE_SIDRO = 0.5f;
const float UKUPNO_VREME_ANIMIRANJA_PRIKAZA_BROJA_OSVOJENIH_ZVEZDICA = 0.5f;
//........................................................
int brojPoenaIgracaLevelCompleted = 0;
int brojPoenaIgracaLevelCompletedIzTimedMode = 0;
int brojPoenaIgracaLevelCompletedIzRelaxedMode = 0;
int ukupanPrebaceniBrojPoena = 0;
int brojPoenaKojiSePrikazujuUScore = 0;
int vremeKojeSePrikazujeUTime = 0;
int brojPoenaIgracaIzScore = 0;
int brojPoenaIgracaIzTime = 0;
//........................................................
const float MIN_PROTEKLO_VREME_ZA_NOVU_FRAME_OBRADU_PREBACIVANJA_POENA = 0.01f; // svakog 0.01. sekundu je prikazivanje novog
// trenutnog broja (brojPoenaIgracaLevelCompletedIzRelaxedMode sa brojPoenaIgracaLevelCompleted)
float ukupnoProtekloVremeOdPrethodnogPrebacivanjaPoena = 0.0f;
//........................................................
int indexPoslednjeIspusteneZvezdiceScore = 0;
int indexPoslednjeIspusteneZvezdiceTime = 0;
//........................................................
bool animiranjeUTokuIzScore = false;
bool animiranjeUTokuIzTime = false;
//........................................................
//........................................................
float timeOfAnimationPrikazBrojaNadjenihSrcaTextToZero = 0.0f;
float timeOfAnimationPrikazBrojaNadjenihSrcaBrojToZero = 0.0f;
float timeOfAnimationPrikazBrojaNadjenihSidraTextToZero = 0.0f;
float timeOfAnimationPrikazBrojaNadjenihSidraBrojToZero = 0.0f;
float timeOfAnimationPrikazBrojaOsvojenihZvezdicaToZero = 0.0f;
//........................................................
bool cekamoPrikazPoena = false;
float preostaloVremeDoIzpustanjaSledeceZvezdiceTime = 0.0f;
/// <summary>
/// The stars that fly from the score and from the time start at the positions of the score and time
/// counters, (-697, 544) and (697, 544), which match SCORE_KOORDINATA and TIME_KOORDINATA.
/// </summary>
const int MAX_BROJ_ZVEZDICA_IZ_SCORE_LEVEL_COMPLETED = 300;
const float POCETNA_POZICIJA_ZVEZDICE_IZ_SCORE_KOORDINATA_X = -697.0f;
const float POCETNA_POZICIJA_ZVEZDICE_IZ_SCORE_KOORDINATA_Y = 544.0f;
const int MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED = 1000;
const float POCETNA_POZICIJA_ZVEZDICE_IZ_TIME_KOORDINATA_X = 697.0f;
const float POCETNA_POZICIJA_ZVEZDICE_IZ_TIME_KOORDINATA_Y = 544.0f;
const int MAX_BROJ_FREJMOVA_ZA_CEKANJE = 20000; // blokiranje obrade svakog frejma kada je
// entitlementLEVEL3Completed==false a score=1000
int indexZaCekanje = 0;
//........................................................
const float UKUPNO_VREME_ANIMACIJE_KLIK_U_PRAZNO = 0.4f;
const float POCETNA_VELICINA_KLIK_U_PRAZNO = 0.0f;
const float POCETNA_ALPHA_KLIK_U_PRAZNO = 0.0f;
/// <summary>
/// The empty-click marker starts at the score star position until a real click position is stored.
/// </summary>
float klikUPraznoKoordinataX = POCETNA_POZICIJA_ZVEZDICE_IZ_SCORE_KOORDINATA_X;
float klikUPraznoKoordinataY = POCETNA_POZICIJA_ZVEZDICE_IZ_SCORE_KOORDINATA_Y;
/// <summary>
/// The hidden-background version adds the hidden camera offset: 10000 + (-697) gives x 9303, and 0
/// + 544 gives y 544.
/// </summary>
float klikUPraznoSkriveneLokacijeKoordinataX = POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU +
				       POCETNA_POZICIJA_ZVEZDICE_IZ_SCORE_KOORDINATA_X;
float klikUPraznoSkriveneLokacijeKoordinataY = POZICIJA_Y_KAMERE_ZA_SKRIVENU_POZADINU +
				       POCETNA_POZICIJA_ZVEZDICE_IZ_SCORE_KOORDINATA_Y;
/// <summary>
/// This timer and flag track the short animation, 0.4 s long, that marks a click on empty space.
/// </summary>
float timeOfAnimationKlikUPrazno = 0.0f;
bool animacijaUTokuKlikUPrazno = false;
//........................................................

//........................................................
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
GameObject pozadina;
GameObject podlogaZaHint;
GameObject podlogaZaImenaPredmeta;
GameObject zoomIn;
GameObject zoomInSkrivenaLokacija;
GameObject backToMainMenu;
GameObject albumZivotinja;
GameObject albumBrodova;
GameObject score;
GameObject time;
GameObject portDoSkrivenePozadine;
GameObject krugZaVaranjePortaSkrivenePozadine;
GameObject skrivenaPozadina;
GameObject okvirSkrivenePozadine;
GameObject leaveCurrentLevelPozadina;
GameObject leaveCurrentLevelPozadinaSkrivenaLokacija;
GameObject leaveCurrentLevelYes;
GameObject leaveCurrentLevelYesSkrivenaLokacija;
GameObject leaveCurrentLevelNo;
GameObject leaveCurrentLevelNoSkrivenaLokacija;
GameObject timesUpPozadina;
GameObject timesUpPozadinaSkrivenaLokacija;
GameObject timesUpTryAgain;
GameObject timesUpTryAgainSkrivenaLokacija;
GameObject levelFinishedPozadina;
GameObject levelFinishedZvezdicaPredmetiGhost;
GameObject levelFinishedZvezdicaSrceGhost;
GameObject levelFinishedZvezdicaSidroGhost;
GameObject levelFinishedZvezdicaPredmeti;
GameObject levelFinishedZvezdicaSrce;
GameObject levelFinishedZvezdicaSidro;
GameObject levelFinishedContinue;
GameObject watchOutPozadina;
GameObject watchOutPozadinaSkrivenaLokacija;
GameObject watchOutOK;
GameObject watchOutOKSkrivenaLokacija;
GameObject watchOutStrelica;
GameObject watchOutStrelicaSkrivenaLokacija;
GameObject relaxedModePozadina;
GameObject relaxedModePozadinaSkrivenaLokacija;
GameObject relaxedModeOK;
GameObject relaxedModeOKSkrivenaLokacija;
GameObject relaxedModeToggleSkrivenaLokacija;
public GameObject slikaZaLevelTimedRelaxedMode;
public Toggle levelTimedRelaxedModeToggle;
public LevelTimedRelaxedModeScript levelTimedRelaxedModeScript;
GameObject klikUPrazno;
GameObject klikUPraznoSkriveneLokacije;
//........................................................
//........................................................
public GameObject levelFinishedSlikaZaPrikazSlike;
public Text levelFinishedIspisTextaYouGotAPicture;
const float LEVEL_FINISHED_DOBIJENA_SLIKA_OK_KOORDINATA_X = (int)(SIRINA_EKRANA / 2.0f) + (307.0f) -
						   (int)(SIRINA_EKRANA / 2.0f); //307
const float LEVEL_FINISHED_DOBIJENA_SLIKA_OK_KOORDINATA_Y = (int)(VISINA_EKRANA / 2.0f) + (-178.0f) -
						   (int)(VISINA_EKRANA / 2.0f); //-178
const float LEVEL_FINISHED_DOBIJENA_SLIKA_TEXT_KOORDINATA_X = (int)(SIRINA_EKRANA / 2.0f) + (-332.0f) -
						      (int)(SIRINA_EKRANA / 2.0f); // -332
const float LEVEL_FINISHED_DOBIJENA_SLIKA_TEXT_KOORDINATA_Y = (int)(VISINA_EKRANA / 2.0f) + (-178.0f) -
						      (int)(VISINA_EKRANA / 2.0f); //-178
const float UKUPNO_VREME_ANIMACIJE_LEVEL_FINISHED_DOBIJENA_SLIKA_ZOOM_IN_OUT = 0.3f;
float timeOfAnimationLevelFinishedDobijenaSlika = 0.0f;
public GameObject[] mustraLevelFinishedDobijenaSlikaPozadina;
/// <summary>
/// Prototype sprite arrays hold the normal sprite at index 0 and the hovered sprite at index 1.
/// MouseOverDobijenaSlikaOK picks the index from its hover result and copies that sprite onto the
/// live button.
/// </summary>
public GameObject[] mustraLevelFinishedDobijenaSlikaOK;
GameObject levelFinishedDobijenaSlikaPozadina;
GameObject levelFinishedDobijenaSlikaOK;
//........................................................
//========================================================
//........................................................
//------ POCETAK DIMENZIJA I MOGUCIH KOORDINATA PREDMETA U MUSTRI PREDMETI ------
//........................................................
bool ppAnimacijaUTokuBarJedneZvezdiceSkrivenePozadine;
/// <summary>
/// After this many seconds the port stars can be shown even when the cursor is elsewhere. Ten stars
/// are dropped, 0.02 s apart.
/// </summary>
const float PP_VREME_NAKON_KOGA_POKAZUJEMO_SKRIVENU_POZADINU = 20.0f;
const float PP_VREME_CEKANJA_DO_NAREDNE_ZVEZDICE = 0.02f;
const int PP_BROJ_ZVEZDICA_KOJE_ISPUSTAMO = 10;
float ppProtekloVremeOdPocetkaPrethodnogPrikazivanjaSkrivenePozadine = 0;
//........................................................
const float MAX_OSVETLJENJE = 1;
const float MIN_OSVETLJENJE = 0;
//........................................................
const float SIRINA_ZA_ISPIS_IMENA_ZIVOTINJE = 330;
const float PROSECNA_SIRINA_SLOVA_ZIVOTINJE = 20.0f;
//........................................................
const float UKUPNO_VREME_ANIMIRANJA_FADE_IN_ZIVOTONJA = 0.25f;
//........................................................
const int UKUPAN_BROJ_LEVELA_U_MAPI = 60;
//........................................................
const int ZIVOTINJE_STRELICA_PREVIOUS_POZICIJA_X = -870;
const int ZIVOTINJE_STRELICA_PREVIOUS_POZICIJA_Y = 0;
const int ZIVOTINJE_STRELICA_NEXT_POZICIJA_X = 870;
const int ZIVOTINJE_STRELICA_NEXT_POZICIJA_Y = 0;
const int ZIVOTINJE_BACK_POZICIJA_X = -5;
const int ZIVOTINJE_BACK_POZICIJA_Y = -500;
//........................................................
const int UKUPAN_BROJ_SVIH_ZIVOTINJA = 180;
const int BROJ_ZIVOTINJA_PO_STRANICI = 18;
/// <summary>
/// This is a ceiling division done in float: (180 - 1) / 18 = 9.94, truncated to 9, plus 1 gives 10
/// pages. A count of 181 would give 11 pages.
/// </summary>
const int BROJ_LISTOVA_ZIVOTINJA = (int)((UKUPAN_BROJ_SVIH_ZIVOTINJA - 1.0f) / BROJ_ZIVOTINJA_PO_STRANICI) + 1; //10
const int POMERAJ_IMENA_ZIVOTINJE_X = 0;
const int POMERAJ_IMENA_ZIVOTINJE_Y = -140;
//........................................................
const float UVECANJE_ZIVOTINJE = 1.0f;
//........................................................
const int POZ_X_Z0 = -700;
/// <summary>
/// The 18 animal slots form two blocks of three columns by three rows. The left block uses x =
/// -700, -450 and -200, the right block uses x = 190, 440 and 690, and both use rows y = 340, 40
/// and -260.
/// </summary>
const int POZ_Y_Z0 = 340;
const int POZ_X_Z1 = -450;
const int POZ_Y_Z1 = 340;
const int POZ_X_Z2 = -200;
const int POZ_Y_Z2 = 340;
const int POZ_X_Z3 = -700;
const int POZ_Y_Z3 = 40;
const int POZ_X_Z4 = -450;
const int POZ_Y_Z4 = 40;
const int POZ_X_Z5 = -200;
const int POZ_Y_Z5 = 40;
const int POZ_X_Z6 = -700;
const int POZ_Y_Z6 = -260;
const int POZ_X_Z7 = -450;
const int POZ_Y_Z7 = -260;
const int POZ_X_Z8 = -200;
const int POZ_Y_Z8 = -260;
const int POZ_X_Z9 = 190;
const int POZ_Y_Z9 = 340;
const int POZ_X_Z10 = 440;
const int POZ_Y_Z10 = 340;
const int POZ_X_Z11 = 690;
const int POZ_Y_Z11 = 340;
const int POZ_X_Z12 = 190;
const int POZ_Y_Z12 = 40;
const int POZ_X_Z13 = 440;
const int POZ_Y_Z13 = 40;
const int POZ_X_Z14 = 690;
const int POZ_Y_Z14 = 40;
const int POZ_X_Z15 = 190;
const int POZ_Y_Z15 = -260;
const int POZ_X_Z16 = 440;
const int POZ_Y_Z16 = -260;
const int POZ_X_Z17 = 690;
const int POZ_Y_Z17 = -260;
//........................................................
int aktivnaStranicaZivotinje = 0;
float timeOfAnimationPrikazZivotinja = 0.0f;
public GameObject mustraPodlogaZaPrikazZivotinja;
public GameObject[] mustraZivotinjeStrelicaPrevious;
public GameObject[] mustraZivotinjeStrelicaNext;
public GameObject[] mustraZivotinjeBack;
public GameObject[] mustraZivotinjeAlbum;
public GameObject[] mustraZivotinjeAlbumSilueta;
GameObject podlogaZaPrikazZivotinja;
GameObject zivotinjeStrelicaPrevious;
GameObject zivotinjeStrelicaNext;
GameObject zivotinjeBack;
//........................................................ZIVOTINJE
//........................................................
public GameObject slikaZaIspisImenaZivotinja;
//........................................................
//........................................................BRODOVI
//........................................................
//........................................................
const float SIRINA_ZA_ISPIS_IMENA_BRODOVA = 400;
const float PROSECNA_SIRINA_SLOVA_BRODOVA = 20.0f;
//........................................................
const float UKUPNO_VREME_ANIMIRANJA_FADE_IN_BRODOVA = 0.25f;
//........................................................
const int BRODOVI_STRELICA_PREVIOUS_POZICIJA_X = -870;
const int BRODOVI_STRELICA_PREVIOUS_POZICIJA_Y = 0;
const int BRODOVI_STRELICA_NEXT_POZICIJA_X = 870;
const int BRODOVI_STRELICA_NEXT_POZICIJA_Y = 0;
const int BRODOVI_BACK_POZICIJA_X = -5;
const int BRODOVI_BACK_POZICIJA_Y = -500;
//........................................................
const int UKUPAN_BROJ_SVIH_BRODOVA = 60; //...................//60
const int BROJ_BRODOVA_PO_STRANICI = 12;
/// <summary>
/// Same ceiling division as for the animals: (60 - 1) / 12 = 4.92, truncated to 4, plus 1 gives 5
/// pages of ships.
/// </summary>
const int BROJ_LISTOVA_BRODOVA = (int)((UKUPAN_BROJ_SVIH_BRODOVA - 1.0f) / BROJ_BRODOVA_PO_STRANICI) + 1; //5
const int POMERAJ_IMENA_BRODOVA_X = 0;
/// <summary>
/// The existing note gives the letter baseline as -168; names are shifted -140 from the slot's
/// position.
/// </summary>
const int POMERAJ_IMENA_BRODOVA_Y = -140; // osnovica slova se nalazi -168
//........................................................
const float UVECANJE_BRODOVA = 1.0f;
//........................................................
const int POZ_X_B0 = -650;
/// <summary>
/// The 12 ship slots form two blocks of two columns by three rows. The left block uses x = -650 and
/// -250, the right block uses x = 240 and 640, and both use rows y = 330, 30 and -270.
/// </summary>
const int POZ_Y_B0 = 330;
const int POZ_X_B1 = -250;
const int POZ_Y_B1 = 330;
const int POZ_X_B2 = -650;
const int POZ_Y_B2 = 30;
const int POZ_X_B3 = -250;
const int POZ_Y_B3 = 30;
const int POZ_X_B4 = -650;
const int POZ_Y_B4 = -270;
const int POZ_X_B5 = -250;
const int POZ_Y_B5 = -270;
const int POZ_X_B6 = 240;
const int POZ_Y_B6 = 330;
const int POZ_X_B7 = 640;
const int POZ_Y_B7 = 330;
const int POZ_X_B8 = 240;
const int POZ_Y_B8 = 30;
const int POZ_X_B9 = 640;
const int POZ_Y_B9 = 30;
const int POZ_X_B10 = 240;
const int POZ_Y_B10 = -270;
const int POZ_X_B11 = 640;
const int POZ_Y_B11 = -270;
//........................................................
int aktivnaStranicaBrodova = 0;
float timeOfAnimationPrikazBrodova = 0.0f;
public GameObject mustraPodlogaZaPrikazBrodova;
public GameObject[] mustraBrodoviStrelicaPrevious;
public GameObject[] mustraBrodoviStrelicaNext;
public GameObject[] mustraBrodoviBack;
public GameObject[] mustraBrodoviAlbum;
public GameObject[] mustraBrodoviAlbumSilueta;
GameObject podlogaZaPrikazBrodova;
GameObject brodoviStrelicaPrevious;
GameObject brodoviStrelicaNext;
GameObject brodoviBack;
//........................................................BRODOVI
//........................................................
public GameObject slikaZaIspisImenaBrodova;
//........................................................

// STANJE NIVOA: 0 nije na ekranu, 1 igra, 2-5 napustanje nivoa, 6-8 album, 11-13 skrivena pozadina, 14-15 isteklo vreme, 20 nivo zavrsen, 21 dobijena slika
public int stanjeIgreLevel03;
/// <summary>
/// Pritisni sets this from the album button code: 104 gives ships and 103 gives animals. Update
/// states 6 to 8 read it to pick which album's fade and button methods to run.
/// </summary>
private bool prikazBrodova;

/// <summary>
/// Start only prepares the level: it fills default strings, builds the level with InitLevel, and
/// hides it with LevelDeaktiviraj. Play begins only when PokreniLevel is called from elsewhere.
/// </summary>
void Start()
{
	// vrednosti koje scena ne zadaje
	stringZaLokalizacijuPrikazaKoseCrteZaBrojPredmeta ??= "/";
	// The thousands separator is copied from GameManager's static field when the scene leaves it
	// null.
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
/// PokreniLevel serves both a new start and Try again. It resets zoom, hint, score and all found
/// flags, draws 15 distinct items and shuffles their order, writes the 6 visible labels, refills
/// the timer, activates the level and enters state 1.
/// </summary>
public void PokreniLevel(int brojLevela)
{
	PostaviBrojLevelaIPreostaloVreme(brojLevela);
	// The active player index is read from the object named MenuScript. It also chooses the file
	// PlayerN.text, where N is the index plus 1, and SacuvajProgres uses the same name.
	activePlayerIndex = GameObject.Find("MenuScript").GetComponent<MenuScript>().activePlayerIndex;
	// Character 37 of the player file is turned into a digit by subtracting '0', so '0' becomes 0.
	// Igraj enforces the time limit only when the value is 0.
	currentPlayerTimedRelaxedMode = System.IO.File.ReadAllText(Application.persistentDataPath + "/Player" + (activePlayerIndex + 1) + ".text")[37] - '0';
	// Zoom and any running hint are cleared first, so a restart from Try again does not inherit
	// the previous run's zoomed layout or hint.
	IskljuciZumiranje();
	NasilnoOkoncajHint();
	currentPlayerBrojPoena = 0;
	textScore.text = "";
	// All found and wanted flags are cleared before drawing items. The do-while below relies on
	// the wanted flags being 0 to reject repeated picks.
	System.Array.Clear(currentPlayerDaLiSeTraziDatiPredmet, 0, UKUPAN_BROJ_PREDMETA);
	System.Array.Clear(currentPlayerDaLiJeNadjenDatiPredmet, 0, UKUPAN_BROJ_PREDMETA);
	System.Array.Clear(currentPlayerDaLiJeNadjenoDatoSrce, 0, UKUPAN_BROJ_SRCA);
	System.Array.Clear(currentPlayerDaLiJeNadjenoDatoSidro, 0, UKUPAN_BROJ_SIDRA);
	// 12 trazenih predmeta iz glavne slike i 3 iz skrivene pozadine, izmesani; prvih 6 je ispisano
	for (int k = 0; k < UKUPAN_BROJ_PREDMETA_KOJI_SE_TRAZE; k++)
	{
		int i;
		// For the first 12 picks, Random.Range with int bounds excludes the upper bound, so it
		// gives 0 to 29; the last 3 picks give 30 to 39. The loop repeats while the picked index
		// is already flagged, so all 15 indices are distinct.
		do i = k < UKUPAN_BROJ_PREDMETA_KOJI_SE_TRAZE_U_GLAVNOJ_SLICI ? UnityEngine.Random.Range(0, UKUPAN_BROJ_PREDMETA_KOJI_SE_NALAZE_U_GLAVNOJ_SLICI) : UnityEngine.Random.Range(UKUPAN_BROJ_PREDMETA_KOJI_SE_NALAZE_U_GLAVNOJ_SLICI, UKUPAN_BROJ_PREDMETA);
		while (currentPlayerDaLiSeTraziDatiPredmet[i] == 1);
		currentPlayerDaLiSeTraziDatiPredmet[i] = 1;
		// This is an inside-out shuffle. The new index goes to a random slot m in 0 to k, and
		// whatever was at m moves to slot k. For example, at k = 0 m must be 0, so slot 0 gets the
		// first pick. Hidden items can therefore end up in any of the 15 positions.
		int m = UnityEngine.Random.Range(0, k + 1);
		nizIndexaDaLiSeTraziDatiPredmet[k] = nizIndexaDaLiSeTraziDatiPredmet[m];
		nizIndexaDaLiSeTraziDatiPredmet[m] = i;
	}
	// Labels are written only for positions 0 to 5; positions 6 to 14 wait until NadjenPredmet
	// moves them forward.
	for (int k = 0; k < UKUPAN_BROJ_PREDMETA_KOJI_MOGU_DA_SE_TRAZE; k++) PostaviNatpis(k);
	currentPlayerFloatPreostaloVreme = UKUPNO_VREME_IGRANJA_TIMED_MODE;
	PostaviTrenutnoVremePunjenjaHint(false);
	// The level objects are activated before the state becomes 1, so the first Igraj call already
	// finds its objects on screen.
	LevelAktiviraj(false, 0);
	stanjeIgreLevel03 = 1;
}

/// <summary>
/// Each frame does the work of the current state only. Finished animations advance the state, and
/// menu buttons map their codes onto the next state.
/// </summary>
void Update()
{
	// White is passed as both colours to the fade methods of the leave and time's-up dialogs.
	Color bela = new Color(1, 1, 1, 1);
	switch (stanjeIgreLevel03)
	{
		case 1: // igra u glavnoj slici
		case 12: // igra u skrivenoj pozadini
			Igraj();
			break;
		case 2: // napustanje nivoa: fade in
			{
				// Each fade method returns true on the frame its animation ends, and that frame
				// moves the dialog on to waiting for a button.
				bool uspesno = LevelFadeInLeaveCurrentLevel(bela, bela);
				if (uspesno) stanjeIgreLevel03 = 3;
			}
			break;
		case 3: // Yes (1) ili No (2)
			{
				// With 0 as the nothing value, Dugme returns 0 until a button is pressed. Yes (1)
				// and No (2) become states 4 and 5 through 3 + dugme.
				int dugme = Dugme(MouseOverLeaveCurrentLevel, MouseNotOverLeaveCurrentLevel, PritisnutoDugmeLeaveCurrentLevel, 0);
				if (dugme > 0)
				{
					SetTimeOfAnimationLeaveCurrentLevelToZero();
					stanjeIgreLevel03 = 3 + dugme;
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
					// State 4 leaves for the map. State 5 resumes play in state 12 if the hidden
					// background is still open, or state 1 if it is not, because the leave dialog
					// can be opened while the hidden background is shown.
					if (stanjeIgreLevel03 == 4) NapustiLevel(); else stanjeIgreLevel03 = skrivenaPozadinaAktivna ? 12 : 1;
				}
			}
			break;
		case 6: // album: fade in
			{
				bool uspesno = prikazBrodova ? PrikazBrodovaAnimirajFadeInElemenata() : PrikazZivotinjaAnimirajFadeInElemenata();
				if (uspesno) stanjeIgreLevel03 = 7;
			}
			break;
		case 7: // album: Previous (1), Next (2), Back (3)
			{
				// The album uses -10 as the nothing value. Dugme then stops asking about further
				// hits as soon as the first hit's callback returns anything other than -10, so 0
				// from a non-button hit ends the search.
				int dugme = prikazBrodova ? Dugme(PrikazBrodovaMouseOver, PrikazBrodovaMouseNotOver, PrikazBrodovaPritisnutoDugme, -10) : Dugme(PrikazZivotinjaMouseOver, PrikazZivotinjaMouseNotOver, PrikazZivotinjaPritisnutoDugme, -10);
				if (dugme == 1) { if (prikazBrodova) PrikazBrodovaPrevious(); else PrikazZivotinjaPrevious(); }
				if (dugme == 2) { if (prikazBrodova) PrikazBrodovaNext(); else PrikazZivotinjaNext(); }
				if (dugme == 3)
				{
					// Both albums' timers are cleared whichever album is shown, so the fade-out in
					// state 8 starts from zero.
					MapaSetTimeOfAnimationPrikazBrodovaToZero();
					MapaSetTimeOfAnimationPrikazZivotinjaToZero();
					stanjeIgreLevel03 = 8;
				}
			}
			break;
		case 8: // album: fade out
			{
				bool uspesno = prikazBrodova ? PrikazBrodovaAnimirajFadeOutElemenata() : PrikazZivotinjaAnimirajFadeOutElemenata();
				if (uspesno)
				{
					// Both albums are deactivated and play always resumes in state 1. Opening an
					// album first closed the hidden background in Pritisni, so state 12 never
					// applies here.
					MapaDeaktivirajPrikazBrodova();
					MapaDeaktivirajPrikazZivotinja();
					stanjeIgreLevel03 = 1;
				}
			}
			break;
		case 11: // skrivena pozadina se otvara
			{
				// The opening animation returns true when it finishes, and play then continues
				// inside the hidden background in state 12.
				bool uspesno = SkrivenaPozadinaUvecavaj();
				if (uspesno) stanjeIgreLevel03 = 12;
			}
			break;
		case 13: // skrivena pozadina se zatvara
			{
				bool uspesno = SkrivenaPozadinaUmanjuj();
				if (uspesno)
				{
					// The objects are hidden only after the closing animation has ended, so they
					// stay visible while it shrinks.
					SakrijSkrivenuPozadinu();
					stanjeIgreLevel03 = 1;
				}
			}
			break;
		case 14: // isteklo vreme: fade in
			{
				bool uspesno = LevelFadeInTimesUp(bela, bela);
				if (uspesno) stanjeIgreLevel03 = 15;
			}
			break;
		case 15: // Try again
			// Try again hides the current level and calls PokreniLevel with the same level number,
			// which draws a new set of items.
			if (Dugme(MouseOverTimesUp, MouseNotOverTimesUp, PritisnutoDugmeTimesUp, 0) == 1)
			{
				LevelDeaktiviraj();
				PokreniLevel(brojLevela);
			}
			break;
		case 20: // nivo zavrsen: Continue vodi na mapu, a na prva dva pojavljivanja nivoa najpre na dobijenu sliku
			// Here the hover callback always returns false and the not-over action does nothing; a
			// press returns 1 only when it hits levelFinishedContinue.
			if (Dugme(xxx => false, () => { }, xxx => xxx == levelFinishedContinue ? 1 : 0, 0) == 1)
			{
				if (DaLiImaSlike()) PrikaziDobijenuSliku(); else NapustiLevel();
			}
			break;
		case 21: // dobijena slika: OK vodi na mapu
			// The not-over action calls the hover method with null, which compares unequal to the
			// button and so puts back the normal sprite at index 0.
			if (Dugme(MouseOverDobijenaSlikaOK, () => MouseOverDobijenaSlikaOK(null), xxx => xxx == levelFinishedDobijenaSlikaOK ? 1 : 0, 0) == 1) NapustiLevel();
			break;
	}
}

/// <summary>
/// Igraj runs every play frame in states 1 and 12. It advances the hint, score, timer and port-star
/// animations, handles presses through Pritisni, closes the hidden background on an empty outside
/// click, and then checks completion before checking time-out.
/// </summary>
void Igraj()
{
	PuniHint();
	AnimirajHint();
	AnimirajScore();
	SmanjujVreme();
	AnimirajZvezdiceSkrivenePozadine();
	AnimirajZvezdiceSkrivenePozadinePovremenoBezObziraGdeJeMis();
	// Dugme also refreshes the hits array from this frame's raycast. The next line reuses those
	// hits, so the order of these two lines matters.
	int dugme = Dugme(MouseOverSkrivenaPozadina, MouseNotOverSkrivenaPozadina, Pritisni, 0);
	// Hovering the port starts its star animation whether or not the player clicks.
	foreach (RaycastHit2D hit in hits) if (hit.collider.gameObject == portDoSkrivenePozadine) AktivirajAnimiranjeZvezdicaSkrivenePozadine();
	// pritisak van otvorene skrivene pozadine je zatvara
	if (dugme == 0 && Input.GetMouseButtonDown(0) && stanjeIgreLevel03 == 12 && !MisUSkrivenojPozadini())
	{
		// This runs only when no handled object was pressed (code 0), the left button went down
		// this frame, the hidden background is open (state 12) and the cursor is outside it. The
		// timer is reset so the closing animation in state 13 starts from zero.
		timeOfAnimationFadeInSkrivenaPozadina = 0;
		stanjeIgreLevel03 = 13;
	}
	// Completion is tested first and time-out only in the else branch, so a level finished on the
	// frame the timer runs out counts as completed.
	if (LevelCompleted())
	{
		ZavrsiLevel();
	}
	else if (currentPlayerTimedRelaxedMode == 0 && currentPlayerFloatPreostaloVreme <= 0)
	{
		// The hidden background and hint are removed before the time's-up dialog, so neither stays
		// on screen behind it.
		SakrijSkrivenuPozadinu();
		NasilnoOkoncajHint();
		string[] s = { "Time's up", "Try again to find all the items in time." };
		// Row 0 gets the title at font size 50 and Y 200. Every other row is placed at Y 120 with
		// size 40, but only row 1 has text; rows 2 to 9 are blanked.
		for (int i = 0; i < UKUPAN_BROJ_REDOVA_U_MENIJU; i++)
		{
			textUMeniju[i].text = i < s.Length ? s[i] : "";
			textUMeniju[i].fontSize = i == 0 ? 50 : 40;
			textUMeniju[i].transform.localPosition = new Vector3(0, i == 0 ? TIMES_UP_MENI_NASLOV_KOORDINATA_Y : TIMES_UP_MENI_PRVI_RED_KOORDINATA_Y, 1);
		}
		// State 14 fades the dialog in, and state 15 then waits for Try again.
		timesUpPozadina.SetActive(true);
		timesUpTryAgain.SetActive(true);
		slikaZaMenijeULevelu.SetActive(true);
		SetTimeOfAnimationTimesUpToZero();
		stanjeIgreLevel03 = 14;
	}
}

// objekti pod misem se nude redom dok jedan ne odgovori; vraca kod pritisnutog dugmeta ili nista
int Dugme(System.Func<GameObject, bool> mouseOver, System.Action mouseNotOver, System.Func<GameObject, int> pritisnuto, int nista)
{
	// The camera is the hidden camera only while the cursor lies inside the open hidden
	// background, so world positions and hits there are measured in that camera's space, around x
	// 10000.
	Camera kamera = MisUSkrivenojPozadini() ? kameraZaSkrivenuPozadinu : Camera.main;
	// A cast with a zero direction returns the colliders lying under the cursor point. The results
	// are stored in the shared hits field, which Igraj reads again afterwards.
	hits = Physics2D.RaycastAll(kamera.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
	bool iznad = false;
	int kod = nista;
	foreach (RaycastHit2D hit in hits)
	{
		GameObject xxx = hit.collider.gameObject;
		// Hover is asked of each hit in turn until one callback returns true; later hits are not
		// asked.
		if (!iznad) iznad = mouseOver(xxx);
		// The press callback runs only on the frame the left button goes down, and only until some
		// callback returns a value different from the nothing value.
		if (kod == nista && Input.GetMouseButtonDown(0)) kod = pritisnuto(xxx);
	}
	// The not-over action also runs when the raycast hit nothing at all, which lets the callbacks
	// put back their normal sprites.
	if (!iznad) mouseNotOver();
	return kod;
}

/// <summary>
/// Example: a cursor at world x 10300 gives |10300 - 10000| = 300, which is within 512, so it
/// counts as inside; x 10600 gives 600, which is outside. Both axes must pass.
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
	// While the hidden background is open, a press outside it must not find items, hearts or
	// anchors that lie in the main picture underneath.
	bool vanSkrivenePozadine = stanjeIgreLevel03 == 12 && !MisUSkrivenojPozadini();
	// PritisnutoDugmeSkrivenaPozadinaIznadPredmeta supplies the hidden item's index. The i >= 0
	// test below treats any negative value as no item found.
	int i = PritisnutoDugmeSkrivenaPozadinaIznadPredmeta(xxx);
	for (int k = 0; k < UKUPAN_BROJ_PREDMETA_KOJI_SE_NALAZE_U_GLAVNOJ_SLICI; k++)
	{
		// A main-picture item counts only if it is among the 15 wanted items. When both checks
		// match, the main item's index replaces the one from the hidden check.
		if (predmeti[k] == xxx && currentPlayerDaLiSeTraziDatiPredmet[k] == 1 && !vanSkrivenePozadine) i = k;
	}
	if (i >= 0)
	{
		NadjenPredmet(i);
		return 1;
	}
	// Hearts and anchors share one loop because both totals are 3. The loop condition also stops
	// it when the press is outside the open hidden background.
	for (int k = 0; k < UKUPAN_BROJ_SRCA && !vanSkrivenePozadine; k++)
	{
		if (srce[k] == xxx)
		{
			currentPlayerDaLiJeNadjenoDatoSrce[k] = 1;
			srce[k].SetActive(false);
			DodajPoene(brojPoenaPredmetaSrce[k]);
			// Counter text 0 shows hearts. The counter is pre-incremented, so the first heart
			// shows "1/3".
			ispisPreostalogBrojaPredmeta[0].text = ++brojNadjenihSrcaUOvomLevelu + stringZaLokalizacijuPrikazaKoseCrteZaBrojPredmeta + UKUPAN_BROJ_SRCA;
			return 1;
		}
		if (sidro[k] == xxx)
		{
			currentPlayerDaLiJeNadjenoDatoSidro[k] = 1;
			sidro[k].SetActive(false);
			DodajPoene(brojPoenaPredmetaSidro[k]);
			// The anchor marker uses the count before it is incremented, so the first anchor found
			// shows marker 0 and the third shows marker 2.
			prikazSidraZaBrodove[brojNadjenihSidraUOvomLevelu].SetActive(true);
			ispisPreostalogBrojaPredmeta[3].text = ++brojNadjenihSidraUOvomLevelu + stringZaLokalizacijuPrikazaKoseCrteZaBrojPredmeta + UKUPAN_BROJ_SIDRA;
			return 1;
		}
	}
	// The port opens the hidden background only while it is closed; another press on the port
	// while it is open does nothing here.
	if (portDoSkrivenePozadine == xxx && !skrivenaPozadinaAktivna)
	{
		skrivenaPozadina.SetActive(true);
		okvirSkrivenePozadine.SetActive(true);
		// Items 30 to 39 are shown only if not yet found; this includes hidden items that are not
		// among the wanted ones.
		for (int k = UKUPAN_BROJ_PREDMETA_KOJI_SE_NALAZE_U_GLAVNOJ_SLICI; k < UKUPAN_BROJ_PREDMETA; k++) predmeti[k].SetActive(currentPlayerDaLiJeNadjenDatiPredmet[k] == 0);
		// The opening animation grows from the port's current position, which depends on whether
		// the main picture is zoomed in.
		pocetnaPozicijaXSkrivenePozadine = aktuelnaPozicijaXPortaDoSkrivenePozadine;
		pocetnaPozicijaYSkrivenePozadine = aktuelnaPozicijaYPortaDoSkrivenePozadine;
		timeOfAnimationFadeInSkrivenaPozadina = 0;
		skrivenaPozadinaAktivna = true;
		UkljuciZoomInSkrivenaLokacija();
		stanjeIgreLevel03 = 11;
		return 1;
	}
	// The main zoom button is matched directly, and it also counts as handled in the return value
	// below.
	if (zoomIn == xxx) PromeniZumiranje(false);
	// Codes from PritisnutoDugmeSkrivenaPozadina handled here are: 101 hint, 102 hidden-background
	// zoom, 103 and 104 the animal and ship albums, and 109 the leave dialog.
	int dugme = PritisnutoDugmeSkrivenaPozadina(xxx);
	if (dugme == 101)
	{
		// The hint is started with argument 1 only when the hidden background is open and still
		// holds a wanted item; otherwise it gets 0.
		PostaviPocenteVrednostiZaHint(skrivenaPozadinaAktivna && DaLiPostojiSkriveniPredmetUSkrivenojPozadini() ? 1 : 0);
		hintUToku = true;
	}
	if (dugme == 102) PromeniZumiranje(true);
	if (dugme == 103 || dugme == 104)
	{
		// The hidden background is closed before the album opens, which is why the album's exit in
		// state 8 can always go back to state 1.
		SakrijSkrivenuPozadinu();
		prikazBrodova = dugme == 104;
		if (prikazBrodova) MapaAktivirajPrikazBrodova(activePlayerIndex); else MapaAktivirajPrikazZivotinja(activePlayerIndex);
		MapaZatamniPrikazBrodova();
		MapaZatamniPrikazZivotinja();
		MapaSetTimeOfAnimationPrikazBrodovaToZero();
		MapaSetTimeOfAnimationPrikazZivotinjaToZero();
		stanjeIgreLevel03 = 6;
	}
	if (dugme == 109)
	{
		// There are exactly 10 strings, one per menu row. Rows 3 to 9 are empty so nothing left
		// over from an earlier dialog shows.
		string[] s = { "Leave level", "Do you want to leave this level?", "The items found in it will be lost.", "", "", "", "", "", "", "" };
		AktivirajLeaveCurrentLevel(s, 50, 40);
		ZatamniLeaveCurrentLevel();
		SetTimeOfAnimationLeaveCurrentLevelToZero();
		stanjeIgreLevel03 = 2;
	}
	// Any other hit returns 0. Igraj reads 0 as a press on empty space, which closes an open
	// hidden background when the press lies outside it.
	return zoomIn == xxx || dugme > 0 ? 1 : 0;
}

/// <summary>
/// NadjenPredmet marks the item found, hides it, adds its points and updates counter text 2. It
/// then removes the item from the wanted order, moving the first waiting item into a freed label,
/// and hides the port once no wanted hidden item remains.
/// </summary>
void NadjenPredmet(int i)
{
	currentPlayerDaLiJeNadjenDatiPredmet[i] = 1;
	predmeti[i].SetActive(false);
	DodajPoene(brojPoenaPredmeta[i]);
	ispisPreostalogBrojaPredmeta[2].text = ++brojNadjenihPredmetaUOvomLevelu + stringZaLokalizacijuPrikazaKoseCrteZaBrojPredmeta + UKUPAN_BROJ_PREDMETA_KOJI_SE_TRAZE;
	// sledeci trazeni predmet dolazi na oslobodjeni natpis
	int p = System.Array.IndexOf(nizIndexaDaLiSeTraziDatiPredmet, i);
	// If the item had a visible label (position under 6), the first waiting entry at position 6
	// takes over its label. p then becomes 6, so the shift below deletes the now duplicated copy.
	// Example: finding the item at position 2 puts the old entry 6 on label 2, and entries 7 to 14
	// move up by one.
	if (p < UKUPAN_BROJ_PREDMETA_KOJI_MOGU_DA_SE_TRAZE)
	{
		nizIndexaDaLiSeTraziDatiPredmet[p] = nizIndexaDaLiSeTraziDatiPredmet[UKUPAN_BROJ_PREDMETA_KOJI_MOGU_DA_SE_TRAZE];
		PostaviNatpis(p);
		p = UKUPAN_BROJ_PREDMETA_KOJI_MOGU_DA_SE_TRAZE;
	}
	// Items found from a waiting position (6 or higher) skip the label step and are simply shifted
	// out from where they stood.
	for (; p < UKUPAN_BROJ_PREDMETA_KOJI_SE_TRAZE - 1; p++) nizIndexaDaLiSeTraziDatiPredmet[p] = nizIndexaDaLiSeTraziDatiPredmet[p + 1];
	// 999 marks an empty last position. PostaviNatpis shows an empty text with scale 1 and hides
	// the backing for any label that holds it.
	nizIndexaDaLiSeTraziDatiPredmet[UKUPAN_BROJ_PREDMETA_KOJI_SE_TRAZE - 1] = 999;
	if (redniBrojPredmetaNaKojiPokazujeHint == i) NasilnoOkoncajHint();
	// The port is re-checked after every find, so finding the last wanted hidden item hides the
	// way in.
	portDoSkrivenePozadine.SetActive(DaLiPostojiSkriveniPredmetUSkrivenojPozadini());
}

/// <summary>
/// The label's x scale comes from that item's entry in scaleIspisaPredmeta, while y stays 1.
/// </summary>
void PostaviNatpis(int k)
{
	int i = nizIndexaDaLiSeTraziDatiPredmet[k];
	ispisPredmeta[k].text = i == 999 ? "" : imenaSvihPredmeta[i];
	ispisPredmeta[k].transform.localScale = new Vector3(i == 999 ? 1 : scaleIspisaPredmeta[i], 1, 1);
	podlogaZaPrikazPredmeta[k].SetActive(i != 999);
}

/// <summary>
/// DodajPoene writes the plain number first and then calls LokalizujPrikazTextScore on the same
/// total. It then prepares the score animation, so every find animates the score.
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
	// If the view is already zoomed in, the press switches back. For the hidden background, the
	// opening timer is set to 1, beyond its 0.25 s duration, before SkrivenaPozadinaUvecavaj runs,
	// and skrivenaPozadinaAktivna is set to true again afterwards.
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
	// The hidden background enlarges items 30 to 39 and the main picture enlarges items 0 to 29,
	// each set to its enlarged coordinates.
	int od = skrivena ? UKUPAN_BROJ_PREDMETA_KOJI_SE_NALAZE_U_GLAVNOJ_SLICI : 0;
	for (int i = od; i < (skrivena ? UKUPAN_BROJ_PREDMETA : UKUPAN_BROJ_PREDMETA_KOJI_SE_NALAZE_U_GLAVNOJ_SLICI); i++)
	{
		aktuelnaPozicijaXPredmeta[i] = PREDMET_UVECAN_KOORDINATA_X[i];
		aktuelnaPozicijaYPredmeta[i] = PREDMET_UVECAN_KOORDINATA_Y[i];
		// Hidden items get the 10000 x offset of the hidden camera added when they are placed.
		Uvecaj(predmeti[i], aktuelnaPozicijaXPredmeta[i] + (skrivena ? POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU : 0), aktuelnaPozicijaYPredmeta[i]);
	}
	// For the hidden background, only the background itself is enlarged after its items; start and
	// end positions for the zoom elements are recorded around that step.
	if (skrivena)
	{
		PostaviPocetnuPozicjiuElemenataZumiranjaSkrivenaLokacija();
		vrednostZumiranjaSkrivenaLokacija = MAX_ZUMIRANJE;
		Uvecaj(skrivenaPozadina, POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, POZICIJA_Y_KAMERE_ZA_SKRIVENU_POZADINU);
		PostaviKrajnjuPozicjiuElemenataZumiranjaSkrivenaLokacija();
		return;
	}
	// The main-picture zoom also moves hearts, anchors and the port to their enlarged coordinates.
	// The port's current position is updated too, so a later opening of the hidden background
	// starts from the enlarged spot.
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

/// <summary>
/// Uvecaj always places the object at z = 1 and scales it by 2 on x and y, whatever its scale was
/// before.
/// </summary>
void Uvecaj(GameObject objekat, float x, float y)
{
	objekat.transform.localPosition = new Vector3(x, y, 1);
	objekat.transform.localScale = new Vector3(MAX_ZUMIRANJE, MAX_ZUMIRANJE, 1);
}

/// <summary>
/// SakrijSkrivenuPozadinu undoes any hidden-background zoom, or otherwise turns the hidden camera
/// off, then hides the background, its frame, its zoom button and items 30 to 39.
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
/// Progress is saved before the finished screen is shown. The hearts and anchors stars appear only
/// for complete sets of 3; the items star is always shown.
/// </summary>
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
	stanjeIgreLevel03 = 20;
}

/// <summary>
/// Continue is hidden so that only the picture's OK button can be pressed in state 21.
/// </summary>
void PrikaziDobijenuSliku()
{
	levelFinishedContinue.SetActive(false);
	levelFinishedDobijenaSlikaPozadina.SetActive(true);
	levelFinishedDobijenaSlikaOK.SetActive(true);
	levelFinishedSlikaZaPrikazSlike.SetActive(true);
	levelFinishedIspisTextaYouGotAPicture.text = stringZaIspisYouGotAPicture;
	stanjeIgreLevel03 = 21;
}

/// <summary>
/// Passing null, as the not-over action does, gives false and puts back the normal sprite.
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
	// The file is read as characters and edited in place at fixed offsets, with level i =
	// brojLevela - 1. For level 5 (i = 4), the completed flag is at 212, the anchors flag at 213,
	// the hearts digit at 214, and the best score uses positions 1040 to 1046.
	string putanja = Application.persistentDataPath + "/Player" + (activePlayerIndex + 1) + ".text";
	char[] fajl = System.IO.File.ReadAllText(putanja).ToCharArray();
	int i = brojLevela - 1;
	// The highest level reached is three digits at offset 20 and never goes down: the larger of
	// this level and the stored value is kept.
	UpisiBroj(fajl, 20, 3, System.Math.Max(brojLevela, int.Parse(new string(fajl, 20, 3))));
	// The saved-level field is written as 000 when a level is finished.
	UpisiBroj(fajl, 23, 3, 0);
	UpisiBroj(fajl, 41, 3, brojLevela);
	fajl[200 + 3 * i] = '1';
	// The anchors flag is only ever set to '1' here, never cleared, so one full set stays
	// recorded.
	if (brojNadjenihSidraUOvomLevelu == UKUPAN_BROJ_SIDRA) fajl[201 + 3 * i] = '1';
	// The hearts digit keeps the best count: the stored digit minus '0' is compared with this
	// run's hearts.
	UpisiBroj(fajl, 202 + 3 * i, 1, System.Math.Max(brojNadjenihSrcaUOvomLevelu, fajl[202 + 3 * i] - '0'));
	// The best score keeps the larger of the stored 7-digit value and this run's points.
	UpisiBroj(fajl, 1000 + 10 * i, 7, System.Math.Max(currentPlayerBrojPoena, int.Parse(new string(fajl, 1000 + 10 * i, 7))));
	System.IO.File.WriteAllText(putanja, new string(fajl));
}

/// <summary>
/// UpisiBroj writes digits from the last position back to the first, so 42 in 3 digits becomes
/// "042". A number too large to fit loses its top digits: 1234 in 3 digits becomes "234".
/// </summary>
void UpisiBroj(char[] fajl, int pozicija, int brojCifara, int broj)
{
	for (int k = brojCifara - 1; k >= 0; k--, broj /= 10) fajl[pozicija + k] = (char)('0' + broj % 10);
}

/// <summary>
/// State 0 stops Update from acting before control passes to the map. The map is reached by sending
/// VratiSeNaMapu to the object named Mapa.
/// </summary>
void NapustiLevel()
{
	SakrijSkrivenuPozadinu();
	LevelDeaktiviraj();
	stanjeIgreLevel03 = 0;
	GameObject.Find("Mapa").SendMessage("VratiSeNaMapu");
}
}
