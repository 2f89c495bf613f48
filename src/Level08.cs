/*
 * Sets up a level's fixed layout: 40 items, three hearts, three anchors and one port, each with a
 * base position, a doubled position and a current position that starts at the base. Start calls
 * PreuzmiPocetnePozicijePredmeta first, then two more setup calls. That one call also builds each
 * item's point marker, its travel time and its sparkle slots from the base positions, so editing a
 * base coordinate changes everything built from it. DaLiPostojiSkriveniPredmetUSkrivenojPozadini
 * checks the first six entries of nizIndexaDaLiSeTraziDatiPredmet for an index of 30 or more.
 * PokreniLevel passes the level number to the PreskociLevel handler on the object named Mapa.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class Level08 : MonoBehaviour {
	// Fields and constants used by the item table below and the sparkle piece (Level08.Zvezdice.cs).
	public Text textScore;
	public Text textLevelCompletedPoints;
	/// <summary>
	/// Equals the length of nizIndexaDaLiSeTraziDatiPredmet (15).
	/// </summary>
	private const int UKUPAN_BROJ_PREDMETA_KOJI_SE_TRAZE = 15;
	public string stringZaLokalizacijuHiljada;
	private float pozadinaCentarXOsa;
	private float pozadinaCentarYOsa;
	private float PORT_DO_SKRIVENE_POZADINE_KOORDINATA_X;
	private float PORT_DO_SKRIVENE_POZADINE_KOORDINATA_Y;
	private float PORT_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X;
	private float PORT_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y;
	private float aktuelnaPozicijaXPortaDoSkrivenePozadine;
	private float aktuelnaPozicijaYPortaDoSkrivenePozadine;
	private float KRAJNJA_POZICIJA_X_SKRIVENE_POZADINE;
	private const float MIN_SCALE_ZVEZDICE_SKRIVENE_POZADINE = 0.35f;
	private const float MAX_SCALE_ZVEZDICE_SKRIVENE_POZADINE = 0.55f;
	/// <summary>
	/// Used as the x position of the fourth remaining-count text, one unit right of
	/// ALBUM_BROD_KOORDINATA_X.
	/// </summary>
	private const float BROD_KOORDINATA_X = 735;
	/// <summary>
	/// Used as the shared x position of the three stacked anchor display slots.
	/// </summary>
	private const float ALBUM_BROD_KOORDINATA_X = 734;
	private const float LEVEL_FINISHED_ZVEZDICA_PREDMETI_KOORDINATA_X = -100;
	private bool ppAnimacijaUTokuBarJedneZvezdiceSkrivenePozadine = false;
	private const float PP_VREME_CEKANJA_DO_NAREDNE_ZVEZDICE = 0.02f;
	private float ppProtekloVremeOdPocetkaPrethodnogPrikazivanjaSkrivenePozadine = 0;
	private const float SIRINA_ZA_ISPIS_IMENA_ZIVOTINJE = 330;
	/// <summary>
	/// 18 per page times 10 pages gives the 180 slots of imenaZivotinja and the two animal position
	/// arrays.
	/// </summary>
	private const int BROJ_ZIVOTINJA_PO_STRANICI = 18;

	/// <summary>
	/// Arrays of 40 are indexed by item number. Items 0 to 29 get gdeSeNalaziPredmet 0, and items
	/// 30 to 39 get 1.
	/// </summary>
	private float[] PREDMET_KOORDINATA_X = new float[40];
	private float[] PREDMET_KOORDINATA_Y = new float[40];
	private float[] PREDMET_UVECAN_KOORDINATA_X = new float[40];
	private float[] PREDMET_UVECAN_KOORDINATA_Y = new float[40];
	private float[] aktuelnaPozicijaXPredmeta = new float[40];
	private float[] aktuelnaPozicijaYPredmeta = new float[40];
	/// <summary>
	/// Added to the y of the point markers for items 30 to 39. It is the only one of the two
	/// end-position offsets given a starting value here.
	/// </summary>
	private float KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE = 64.0f;
	/// <summary>
	/// Ten slots, one per sparkle animated around the port.
	/// </summary>
	private GameObject[] ppZvezdiceZaPortDoSkrivenePozadine = new GameObject[10];
	private float[] PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X = new float[10];
	private float[] PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y = new float[10];
	private float[] PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X = new float[10];
	private float[] PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y = new float[10];
	private float[] ppTrenutnaPozicijaXZvezdiceSkrivenePozadine = new float[10];
	private float[] ppTrenutnaPozicijaYZvezdiceSkrivenePozadine = new float[10];
	private float[] ppPomerajXZvezdiceSkrivenePozadine = new float[10];
	private float[] ppPomerajYZvezdiceSkrivenePozadine = new float[10];
	private float[] ppVremeAnimiranjaZvezdiceSkrivenePozadine = new float[10];
	private float[] ppAlphaZvezdiceSkrivenePozadine = new float[10];
	private float[] ppScaleZvezdiceSkrivenePozadine = new float[10];
	private bool[] ppAnimiranjeUTokuZvezdiceSkrivenePozadine = new bool[10];
	private float[] ppVremeDoPocetkaAnimiranjaZvezdiceSkrivenePozadine = new float[10];
	private float[] TEXT_PREDMETA_KOORDINATA_X = new float[6];
	private float[] TEXT_PREDMETA_KOORDINATA_Y = new float[6];
	private float[] TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_X = new float[4];
	private float[] TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_Y = new float[4];
	private string[] imenaSvihPredmeta = new string[40];
	/// <summary>
	/// Fifteen slots of item indices. DaLiPostojiSkriveniPredmetUSkrivenojPozadini reads only the
	/// first six, and it never counts the value 999 as an item.
	/// </summary>
	private int[] nizIndexaDaLiSeTraziDatiPredmet = new int[15];
	/// <summary>
	/// Holds 0 or 1 per item. PreuzmiPocetnePozicijePredmeta writes 1 only for indices 30 to 39.
	/// </summary>
	private int[] gdeSeNalaziPredmet = new int[40];
	private float[] SRCE_KOORDINATA_X = new float[3];
	private float[] SRCE_KOORDINATA_Y = new float[3];
	private float[] SRCE_UVECAN_KOORDINATA_X = new float[3];
	private float[] SRCE_UVECAN_KOORDINATA_Y = new float[3];
	private float[] aktuelnaPozicijaXSrca = new float[3];
	private float[] aktuelnaPozicijaYSrca = new float[3];
	private float[] SIDRO_KOORDINATA_X = new float[3];
	private float[] SIDRO_KOORDINATA_Y = new float[3];
	private float[] SIDRO_UVECAN_KOORDINATA_X = new float[3];
	private float[] SIDRO_UVECAN_KOORDINATA_Y = new float[3];
	private float[] aktuelnaPozicijaXSidra = new float[3];
	private float[] aktuelnaPozicijaYSidra = new float[3];
	private float[] PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X = new float[3];
	private float[] PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y = new float[3];
	/// <summary>
	/// Points and positions for the three hearts follow the same base, doubled and current layout
	/// as the items.
	/// </summary>
	private int[] brojPoenaPredmetaSrce = new int[3];
	private float[] POEN_SRCE_KOORDINATA_X = new float[3];
	private float[] POEN_SRCE_KOORDINATA_Y = new float[3];
	private float[] POEN_SRCE_UVECAN_KOORDINATA_X = new float[3];
	private float[] POEN_SRCE_UVECAN_KOORDINATA_Y = new float[3];
	private float[] aktuelnaPozicijaXPoenSrce = new float[3];
	private float[] aktuelnaPozicijaYPoenSrce = new float[3];
	/// <summary>
	/// 600 sparkle slots are three hearts times 200. Heart h owns indices 200*h to 200*h+199.
	/// </summary>
	private float[] ZVEZDICA_POEN_SRCE_KOORDINATA_X = new float[600];
	private float[] ZVEZDICA_POEN_SRCE_KOORDINATA_Y = new float[600];
	private float[] ZVEZDICA_POEN_SRCE_UVECAN_KOORDINATA_X = new float[600];
	private float[] ZVEZDICA_POEN_SRCE_UVECAN_KOORDINATA_Y = new float[600];
	private float[] aktuelnaPozicijaXZvezdicaPoenSrce = new float[600];
	private float[] aktuelnaPozicijaYZvezdicaPoenSrce = new float[600];
	private float[] vremeAnimiranjaPoenaSrce = new float[3];
	private int[] brojPoenaPredmetaSidro = new int[3];
	private float[] POEN_SIDRO_KOORDINATA_X = new float[3];
	private float[] POEN_SIDRO_KOORDINATA_Y = new float[3];
	private float[] POEN_SIDRO_UVECAN_KOORDINATA_X = new float[3];
	private float[] POEN_SIDRO_UVECAN_KOORDINATA_Y = new float[3];
	private float[] aktuelnaPozicijaXPoenSidro = new float[3];
	private float[] aktuelnaPozicijaYPoenSidro = new float[3];
	private float[] ZVEZDICA_POEN_SIDRO_KOORDINATA_X = new float[600];
	private float[] ZVEZDICA_POEN_SIDRO_KOORDINATA_Y = new float[600];
	private float[] ZVEZDICA_POEN_SIDRO_UVECAN_KOORDINATA_X = new float[600];
	private float[] ZVEZDICA_POEN_SIDRO_UVECAN_KOORDINATA_Y = new float[600];
	private float[] aktuelnaPozicijaXZvezdicaPoenSidro = new float[600];
	private float[] aktuelnaPozicijaYZvezdicaPoenSidro = new float[600];
	private float[] vremeAnimiranjaPoenaSidro = new float[3];
	private int[] brojPoenaPredmeta = new int[40];
	private float[] POEN_KOORDINATA_X = new float[40];
	private float[] POEN_KOORDINATA_Y = new float[40];
	private float[] POEN_UVECAN_KOORDINATA_X = new float[40];
	private float[] POEN_UVECAN_KOORDINATA_Y = new float[40];
	private float[] aktuelnaPozicijaXPoen = new float[40];
	private float[] aktuelnaPozicijaYPoen = new float[40];
	/// <summary>
	/// 4000 sparkle slots are 40 items times 100. Item i owns indices 100*i to 100*i+99.
	/// </summary>
	private float[] ZVEZDICA_POEN_KOORDINATA_X = new float[4000];
	private float[] ZVEZDICA_POEN_KOORDINATA_Y = new float[4000];
	private float[] ZVEZDICA_POEN_UVECAN_KOORDINATA_X = new float[4000];
	private float[] ZVEZDICA_POEN_UVECAN_KOORDINATA_Y = new float[4000];
	private float[] aktuelnaPozicijaXZvezdicaPoen = new float[4000];
	private float[] aktuelnaPozicijaYZvezdicaPoen = new float[4000];
	private float[] vremeAnimiranjaPoena = new float[40];
	public float vrednostZumiranja = 1;
	private string[] imenaZivotinja = new string[180];
	private int[] pozicijaZivotinjeX = new int[180];
	private int[] pozicijaZivotinjeY = new int[180];

	/// <summary>
	/// Returns true as soon as one of slots 0 to 5 holds a value of 30 or more other than 999. For
	/// example, {4, 12, 31, 999, 7, 2} gives true because of 31, and {4, 12, 999, 999, 7, 2} gives
	/// false.
	/// </summary>
	public bool DaLiPostojiSkriveniPredmetUSkrivenojPozadini()
	{
		bool result = false;
		int count = 0;
		// Only six slots are checked, the same count as the six TEXT_PREDMETA coordinate pairs.
		// Slots 6 to 14 never affect the result.
		for (int i = 0; i < 6; i++)
		{
			if (nizIndexaDaLiSeTraziDatiPredmet[i] >= 30 && nizIndexaDaLiSeTraziDatiPredmet[i] != 999)
			{
				count++;
			}
		}
		// The count is used only as a yes or no. Two matching slots give the same result as one.
		if (count > 0)
		{
			result = true;
		}
		return result;
	}


	/// <summary>
	/// Must run before any of the derived arrays are read. Each zoomed, current, point, timing and
	/// sparkle value below is copied or computed from the base coordinates set in the first block.
	/// Calling it again resets all current positions to their bases.
	/// </summary>
	public void PreuzmiPocetnePozicijePredmeta() {
		// Each row sets one item's name, point value, location flag (0 here) and base x and y.
		imenaSvihPredmeta[ 0] = "Candle"; brojPoenaPredmeta[ 0] = 150; gdeSeNalaziPredmet[ 0] = 0; PREDMET_KOORDINATA_X[ 0] = 899; PREDMET_KOORDINATA_Y[ 0] = -165;
		imenaSvihPredmeta[ 1] = "Guitar"; brojPoenaPredmeta[ 1] = 150; gdeSeNalaziPredmet[ 1] = 0; PREDMET_KOORDINATA_X[ 1] = -359.3f; PREDMET_KOORDINATA_Y[ 1] = 116;
		imenaSvihPredmeta[ 2] = "Lighter"; brojPoenaPredmeta[ 2] = 150; gdeSeNalaziPredmet[ 2] = 0; PREDMET_KOORDINATA_X[ 2] = 255; PREDMET_KOORDINATA_Y[ 2] = 97;
		imenaSvihPredmeta[ 3] = "Eiffel Tower"; brojPoenaPredmeta[ 3] = 250; gdeSeNalaziPredmet[ 3] = 0; PREDMET_KOORDINATA_X[ 3] = -221; PREDMET_KOORDINATA_Y[ 3] = 463.2f;
		imenaSvihPredmeta[ 4] = "Cactus"; brojPoenaPredmeta[ 4] = 150; gdeSeNalaziPredmet[ 4] = 0; PREDMET_KOORDINATA_X[ 4] = -27; PREDMET_KOORDINATA_Y[ 4] = 77.5f;
		imenaSvihPredmeta[ 5] = "Hammer"; brojPoenaPredmeta[ 5] = 250; gdeSeNalaziPredmet[ 5] = 0; PREDMET_KOORDINATA_X[ 5] = 735.5f; PREDMET_KOORDINATA_Y[ 5] = -54;
		imenaSvihPredmeta[ 6] = "Ladder"; brojPoenaPredmeta[ 6] = 150; gdeSeNalaziPredmet[ 6] = 0; PREDMET_KOORDINATA_X[ 6] = -746; PREDMET_KOORDINATA_Y[ 6] = 360.5f;
		imenaSvihPredmeta[ 7] = "Dice"; brojPoenaPredmeta[ 7] = 100; gdeSeNalaziPredmet[ 7] = 0; PREDMET_KOORDINATA_X[ 7] = 492; PREDMET_KOORDINATA_Y[ 7] = -290.8f;
		imenaSvihPredmeta[ 8] = "Clock"; brojPoenaPredmeta[ 8] = 150; gdeSeNalaziPredmet[ 8] = 0; PREDMET_KOORDINATA_X[ 8] = 68; PREDMET_KOORDINATA_Y[ 8] = -315.5f;
		imenaSvihPredmeta[ 9] = "Avocado"; brojPoenaPredmeta[ 9] = 100; gdeSeNalaziPredmet[ 9] = 0; PREDMET_KOORDINATA_X[ 9] = -883; PREDMET_KOORDINATA_Y[ 9] = 44;
		imenaSvihPredmeta[10] = "Calculator"; brojPoenaPredmeta[10] = 150; gdeSeNalaziPredmet[10] = 0; PREDMET_KOORDINATA_X[10] = -574.5f; PREDMET_KOORDINATA_Y[10] = 45.5f;
		imenaSvihPredmeta[11] = "Chocolate Bar"; brojPoenaPredmeta[11] = 250; gdeSeNalaziPredmet[11] = 0; PREDMET_KOORDINATA_X[11] = -457; PREDMET_KOORDINATA_Y[11] = 46;
		imenaSvihPredmeta[12] = "Glasses"; brojPoenaPredmeta[12] = 150; gdeSeNalaziPredmet[12] = 0; PREDMET_KOORDINATA_X[12] = -184; PREDMET_KOORDINATA_Y[12] = 278;
		imenaSvihPredmeta[13] = "Boomerang"; brojPoenaPredmeta[13] = 150; gdeSeNalaziPredmet[13] = 0; PREDMET_KOORDINATA_X[13] = 69; PREDMET_KOORDINATA_Y[13] = -51;
		imenaSvihPredmeta[14] = "Door Knock"; brojPoenaPredmeta[14] = 250; gdeSeNalaziPredmet[14] = 0; PREDMET_KOORDINATA_X[14] = 96; PREDMET_KOORDINATA_Y[14] = -149;

		// Same fields as the other rows, written one per line and in a different order. The result
		// is identical.
		imenaSvihPredmeta[15] = "Pan Flute";
		brojPoenaPredmeta[15] = 150;
		PREDMET_KOORDINATA_X[15] = -419.5f;
		PREDMET_KOORDINATA_Y[15] = 312.5f;
		gdeSeNalaziPredmet[15] = 0;

		imenaSvihPredmeta[16] = "Fleur-de-lis"; brojPoenaPredmeta[16] = 150; gdeSeNalaziPredmet[16] = 0; PREDMET_KOORDINATA_X[16] = 824; PREDMET_KOORDINATA_Y[16] = 93.5f;
		imenaSvihPredmeta[17] = "Clover Leaf"; brojPoenaPredmeta[17] = 150; gdeSeNalaziPredmet[17] = 0; PREDMET_KOORDINATA_X[17] = 929; PREDMET_KOORDINATA_Y[17] = 192.5f;
		imenaSvihPredmeta[18] = "Hat"; brojPoenaPredmeta[18] = 100; gdeSeNalaziPredmet[18] = 0; PREDMET_KOORDINATA_X[18] = -297f; PREDMET_KOORDINATA_Y[18] = -121f;
		imenaSvihPredmeta[19] = "Floppy Disc Device"; brojPoenaPredmeta[19] = 150; gdeSeNalaziPredmet[19] = 0; PREDMET_KOORDINATA_X[19] = -924f; PREDMET_KOORDINATA_Y[19] = -2.5f;
		imenaSvihPredmeta[20] = "Chopsticks"; brojPoenaPredmeta[20] = 150; gdeSeNalaziPredmet[20] = 0; PREDMET_KOORDINATA_X[20] = -667f; PREDMET_KOORDINATA_Y[20] = -217;
		imenaSvihPredmeta[21] = "Hot Air Balloon"; brojPoenaPredmeta[21] = 100; gdeSeNalaziPredmet[21] = 0; PREDMET_KOORDINATA_X[21] = 966; PREDMET_KOORDINATA_Y[21] = 496;
		imenaSvihPredmeta[22] = "Dragonfly"; brojPoenaPredmeta[22] = 250; gdeSeNalaziPredmet[22] = 0; PREDMET_KOORDINATA_X[22] = -168.5f; PREDMET_KOORDINATA_Y[22] = 102;
		imenaSvihPredmeta[23] = "Lettuce"; brojPoenaPredmeta[23] = 250; gdeSeNalaziPredmet[23] = 0; PREDMET_KOORDINATA_X[23] = -877; PREDMET_KOORDINATA_Y[23] = 231;
		imenaSvihPredmeta[24] = "Clothes Button"; brojPoenaPredmeta[24] = 150; gdeSeNalaziPredmet[24] = 0; PREDMET_KOORDINATA_X[24] = -24; PREDMET_KOORDINATA_Y[24] = 362;
		imenaSvihPredmeta[25] = "Handcuffs"; brojPoenaPredmeta[25] = 150; gdeSeNalaziPredmet[25] = 0; PREDMET_KOORDINATA_X[25] = 68.5f; PREDMET_KOORDINATA_Y[25] = 509;
		imenaSvihPredmeta[26] = "Baseball Ball"; brojPoenaPredmeta[26] = 150; gdeSeNalaziPredmet[26] = 0; PREDMET_KOORDINATA_X[26] = 106; PREDMET_KOORDINATA_Y[26] = 64;
		imenaSvihPredmeta[27] = "Kiss"; brojPoenaPredmeta[27] = 150; gdeSeNalaziPredmet[27] = 0; PREDMET_KOORDINATA_X[27] = -505; PREDMET_KOORDINATA_Y[27] = 239;
		imenaSvihPredmeta[28] = "Duck"; brojPoenaPredmeta[28] = 100; gdeSeNalaziPredmet[28] = 0; PREDMET_KOORDINATA_X[28] = -934f; PREDMET_KOORDINATA_Y[28] = -119;
		imenaSvihPredmeta[29] = "Caterpillar"; brojPoenaPredmeta[29] = 250; gdeSeNalaziPredmet[29] = 0; PREDMET_KOORDINATA_X[29] = 544f; PREDMET_KOORDINATA_Y[29] = 257;
		// Rows 30 to 39 set the location flag to 1. These are the indices the hidden-item check
		// and the offset loop at 267 treat separately.
		imenaSvihPredmeta[30] = "Checkmark"; brojPoenaPredmeta[30] = 100; gdeSeNalaziPredmet[30] = 1; PREDMET_KOORDINATA_X[30] = 199.5f; PREDMET_KOORDINATA_Y[30] = 226;
		imenaSvihPredmeta[31] = "Dodo"; brojPoenaPredmeta[31] = 150; gdeSeNalaziPredmet[31] = 1; PREDMET_KOORDINATA_X[31] = -215; PREDMET_KOORDINATA_Y[31] = 114;
		imenaSvihPredmeta[32] = "Cupid"; brojPoenaPredmeta[32] = 150; gdeSeNalaziPredmet[32] = 1; PREDMET_KOORDINATA_X[32] = 330; PREDMET_KOORDINATA_Y[32] = -283f;
		imenaSvihPredmeta[33] = "Chinese Letter"; brojPoenaPredmeta[33] = 150; gdeSeNalaziPredmet[33] = 1; PREDMET_KOORDINATA_X[33] = 416; PREDMET_KOORDINATA_Y[33] = -56;
		imenaSvihPredmeta[34] = "Dolphins"; brojPoenaPredmeta[34] = 150; gdeSeNalaziPredmet[34] = 1; PREDMET_KOORDINATA_X[34] = -228; PREDMET_KOORDINATA_Y[34] = 230;
		imenaSvihPredmeta[35] = "Broom"; brojPoenaPredmeta[35] = 150; gdeSeNalaziPredmet[35] = 1; PREDMET_KOORDINATA_X[35] = -12.5f; PREDMET_KOORDINATA_Y[35] = 5f;
		imenaSvihPredmeta[36] = "Cat"; brojPoenaPredmeta[36] = 150; gdeSeNalaziPredmet[36] = 1; PREDMET_KOORDINATA_X[36] = -344; PREDMET_KOORDINATA_Y[36] = 115.5f;
		imenaSvihPredmeta[37] = "Handprint"; brojPoenaPredmeta[37] = 150; gdeSeNalaziPredmet[37] = 1; PREDMET_KOORDINATA_X[37] = -440; PREDMET_KOORDINATA_Y[37] = -303;
		imenaSvihPredmeta[38] = "Female Symbol"; brojPoenaPredmeta[38] = 150; gdeSeNalaziPredmet[38] = 1; PREDMET_KOORDINATA_X[38] = -442; PREDMET_KOORDINATA_Y[38] = -155;
		imenaSvihPredmeta[39] = "Dollar Symbol"; brojPoenaPredmeta[39] = 150; gdeSeNalaziPredmet[39] = 1; PREDMET_KOORDINATA_X[39] = -450; PREDMET_KOORDINATA_Y[39] = 2f;

		// Heart and anchor points are separate from brojPoenaPredmeta. Anchor 1 is worth 250 and
		// the other two 150.
		brojPoenaPredmetaSrce[0] = 150; SRCE_KOORDINATA_X[0] = 255; SRCE_KOORDINATA_Y[0] = 305.5f;
		brojPoenaPredmetaSrce[1] = 150; SRCE_KOORDINATA_X[1] = -285f; SRCE_KOORDINATA_Y[1] = -216f;
		brojPoenaPredmetaSrce[2] = 150; SRCE_KOORDINATA_X[2] = 594; SRCE_KOORDINATA_Y[2] = -137;

		brojPoenaPredmetaSidro[0] = 150; SIDRO_KOORDINATA_X[0] = 239; SIDRO_KOORDINATA_Y[0] = 445;
		brojPoenaPredmetaSidro[1] = 250; SIDRO_KOORDINATA_X[1] = -130.5f; SIDRO_KOORDINATA_Y[1] = -248;
		brojPoenaPredmetaSidro[2] = 150; SIDRO_KOORDINATA_X[2] = -632; SIDRO_KOORDINATA_Y[2] = 288;

		// Anchor display slots share x = 734 and stack upward in steps of 28. Their y values are
		// -531, -503 and -475.
		PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X[0] = ALBUM_BROD_KOORDINATA_X;
		PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[0] = -531f;
		PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X[1] = ALBUM_BROD_KOORDINATA_X;
		PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[1] = PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[0] + 28f;
		PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X[2] = ALBUM_BROD_KOORDINATA_X;
		PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[2] = PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[0] + 28f + 28f;

		// The port's base position. Its doubled and current copies are set after the item loops.
		PORT_DO_SKRIVENE_POZADINE_KOORDINATA_X = 854;
		PORT_DO_SKRIVENE_POZADINE_KOORDINATA_Y = 322.5f;


		// Zoomed coordinates are exactly twice the base. For example, item 0 at (899, -165)
		// becomes (1798, -330), and its current position starts at the base.
		for (int i = 0; i < 30; i++) {
			PREDMET_UVECAN_KOORDINATA_X[i] = 2f * PREDMET_KOORDINATA_X[i];
			PREDMET_UVECAN_KOORDINATA_Y[i] = 2f * PREDMET_KOORDINATA_Y[i];
			aktuelnaPozicijaXPredmeta[i] = PREDMET_KOORDINATA_X[i];
			aktuelnaPozicijaYPredmeta[i] = PREDMET_KOORDINATA_Y[i];
		}
		// Items 30 to 39 get the same doubling here. Only their point markers, below, skip it.
		for (int i=30; i<40; i++) {
			PREDMET_UVECAN_KOORDINATA_X[i] = 2f * PREDMET_KOORDINATA_X[i];
			PREDMET_UVECAN_KOORDINATA_Y[i] = 2f * PREDMET_KOORDINATA_Y[i];
			aktuelnaPozicijaXPredmeta[i] = PREDMET_KOORDINATA_X[i];
			aktuelnaPozicijaYPredmeta[i] = PREDMET_KOORDINATA_Y[i];
		}
		for (int i=0; i<3; i++) {
			SRCE_UVECAN_KOORDINATA_X[i] = 2f * SRCE_KOORDINATA_X[i];
			SRCE_UVECAN_KOORDINATA_Y[i] = 2f * SRCE_KOORDINATA_Y[i];
			aktuelnaPozicijaXSrca[i] = SRCE_KOORDINATA_X[i];
			aktuelnaPozicijaYSrca[i] = SRCE_KOORDINATA_Y[i];
		}
		for (int i=0; i<3; i++) {
			SIDRO_UVECAN_KOORDINATA_X[i] = 2f * SIDRO_KOORDINATA_X[i];
			SIDRO_UVECAN_KOORDINATA_Y[i] = 2f * SIDRO_KOORDINATA_Y[i];
			aktuelnaPozicijaXSidra[i] = SIDRO_KOORDINATA_X[i];
			aktuelnaPozicijaYSidra[i] = SIDRO_KOORDINATA_Y[i];
		}
		PORT_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X = 2f * PORT_DO_SKRIVENE_POZADINE_KOORDINATA_X;
		PORT_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y = 2f * PORT_DO_SKRIVENE_POZADINE_KOORDINATA_Y;
		aktuelnaPozicijaXPortaDoSkrivenePozadine = PORT_DO_SKRIVENE_POZADINE_KOORDINATA_X;
		aktuelnaPozicijaYPortaDoSkrivenePozadine = PORT_DO_SKRIVENE_POZADINE_KOORDINATA_Y;


		// Six text slots form three columns at x = -423, 0 and 423 and two rows at y = -478 and
		// -530. Even indices are the upper row and odd indices the lower row.
		TEXT_PREDMETA_KOORDINATA_X[0] = -325f - 98f;
		TEXT_PREDMETA_KOORDINATA_Y[0] = -330f - 148f;
		TEXT_PREDMETA_KOORDINATA_X[1] = -325f - 98f;
		TEXT_PREDMETA_KOORDINATA_Y[1] = -530f;
		TEXT_PREDMETA_KOORDINATA_X[2] = 0f;
		TEXT_PREDMETA_KOORDINATA_Y[2] = -330f - 148f;
		TEXT_PREDMETA_KOORDINATA_X[3] = 0f;
		TEXT_PREDMETA_KOORDINATA_Y[3] = -530f;
		TEXT_PREDMETA_KOORDINATA_X[4] = 325f + 98f;
		TEXT_PREDMETA_KOORDINATA_Y[4] = -330f - 148f;
		TEXT_PREDMETA_KOORDINATA_X[5] = 325f + 98f;
		TEXT_PREDMETA_KOORDINATA_Y[5] = -530f;

		// Four remaining-count positions on one row at y = -424. The last one uses
		// BROD_KOORDINATA_X, which is 735.
		TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_X[0] = -730;
		TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_Y[0] = -424;
		TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_X[1] = -105;
		TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_Y[1] = -424;
		TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_X[2] = 105;
		TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_Y[2] = -424;
		TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_X[3] = BROD_KOORDINATA_X;
		TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_Y[3] = -424;


		// For items 0 to 29, the point marker starts on the item itself, and its zoomed copy is
		// doubled just as the item's is.
		for (int i = 0; i < 30; i++) {
			POEN_KOORDINATA_X[i] = PREDMET_KOORDINATA_X[i];
			POEN_KOORDINATA_Y[i] = PREDMET_KOORDINATA_Y[i];
			POEN_UVECAN_KOORDINATA_X[i] = 2f * POEN_KOORDINATA_X[i];
			POEN_UVECAN_KOORDINATA_Y[i] = 2f * POEN_KOORDINATA_Y[i];
			aktuelnaPozicijaXPoen[i] = POEN_KOORDINATA_X[i];
			aktuelnaPozicijaYPoen[i] = POEN_KOORDINATA_Y[i];
		}
		// For items 30 to 39, the marker is the item position shifted by the two end-position
		// fields. With the y offset of 64, item 30 at (199.5, 226) gets a marker y of 290, plus
		// whatever the x field holds.
		for (int i = 30; i < 40; i++) {
			POEN_KOORDINATA_X[i] = PREDMET_KOORDINATA_X[i] + KRAJNJA_POZICIJA_X_SKRIVENE_POZADINE;
			POEN_KOORDINATA_Y[i] = PREDMET_KOORDINATA_Y[i] + KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE;
			// The factor here is 1, not 2, so for these items the zoomed marker position equals
			// the unzoomed one.
			POEN_UVECAN_KOORDINATA_X[i] = 1f * POEN_KOORDINATA_X[i];
			POEN_UVECAN_KOORDINATA_Y[i] = 1f * POEN_KOORDINATA_Y[i];
			aktuelnaPozicijaXPoen[i] = POEN_KOORDINATA_X[i];
			aktuelnaPozicijaYPoen[i] = POEN_KOORDINATA_Y[i];
		}
		for (int i = 0; i < 3; i++) {
			POEN_SRCE_KOORDINATA_X[i] = SRCE_KOORDINATA_X[i];
			POEN_SRCE_KOORDINATA_Y[i] = SRCE_KOORDINATA_Y[i];
			POEN_SRCE_UVECAN_KOORDINATA_X[i] = 2f * POEN_SRCE_KOORDINATA_X[i];
			POEN_SRCE_UVECAN_KOORDINATA_Y[i] = 2f * POEN_SRCE_KOORDINATA_Y[i];
			aktuelnaPozicijaXPoenSrce[i] = POEN_SRCE_KOORDINATA_X[i];
			aktuelnaPozicijaYPoenSrce[i] = POEN_SRCE_KOORDINATA_Y[i];
		}
		for (int i = 0; i < 3; i++) {
			POEN_SIDRO_KOORDINATA_X[i] = SIDRO_KOORDINATA_X[i];
			POEN_SIDRO_KOORDINATA_Y[i] = SIDRO_KOORDINATA_Y[i];
			POEN_SIDRO_UVECAN_KOORDINATA_X[i] = 2f * POEN_SIDRO_KOORDINATA_X[i];
			POEN_SIDRO_UVECAN_KOORDINATA_Y[i] = 2f * POEN_SIDRO_KOORDINATA_Y[i];
			aktuelnaPozicijaXPoenSidro[i] = POEN_SIDRO_KOORDINATA_X[i];
			aktuelnaPozicijaYPoenSidro[i] = POEN_SIDRO_KOORDINATA_Y[i];
		}

		// Travel time grows with the distance from the fixed point (-887, 491): t = 0.15 * (6.5 +
		// distance / 1200). Item 0's marker at (899, -165) is about 1902.7 away, so t ≈ 0.15 *
		// (6.5 + 1.586) ≈ 1.213. A marker exactly at that point gets the minimum, 0.975.
		for (int i = 0; i < 40; i++) {
			float xKoordDelta = POEN_KOORDINATA_X[i] - -887f;
			float yKoordDelta = POEN_KOORDINATA_Y[i] - 491f;
			float udaljenost = Mathf.Sqrt (xKoordDelta * xKoordDelta + yKoordDelta * yKoordDelta);
			vremeAnimiranjaPoena[i] = udaljenost / 1200;
			vremeAnimiranjaPoena[i] = 0.15f * (6.5f + vremeAnimiranjaPoena[i]);
		}
		// Hearts and anchors use the same distance formula and constants as the items, so their
		// times are comparable with item times.
		for (int i = 0; i < 3; i++) {
			float xKoordDelta = POEN_SRCE_KOORDINATA_X[i] - -887f;
			float yKoordDelta = POEN_SRCE_KOORDINATA_Y[i] - 491f;
			float udaljenost = Mathf.Sqrt (xKoordDelta * xKoordDelta + yKoordDelta * yKoordDelta);
			vremeAnimiranjaPoenaSrce[i] = udaljenost / 1200;
			vremeAnimiranjaPoenaSrce[i] = 0.15f * (6.5f + vremeAnimiranjaPoenaSrce[i]);
		}
		for (int i = 0; i < 3; i++) {
			float xKoordDelta = POEN_SIDRO_KOORDINATA_X[i] - -887f;
			float yKoordDelta = POEN_SIDRO_KOORDINATA_Y[i] - 491f;
			float udaljenost = Mathf.Sqrt (xKoordDelta * xKoordDelta + yKoordDelta * yKoordDelta);
			vremeAnimiranjaPoenaSidro[i] = udaljenost / 1200;
			vremeAnimiranjaPoenaSidro[i] = 0.15f * (6.5f + vremeAnimiranjaPoenaSidro[i]);
		}
		// Every sparkle of an item starts on that item's point marker, copying its base, zoomed
		// and current positions. Nothing here makes one sparkle's start differ from another's.
		for (int i = 0; i < 40; i++) {
			for (int j = 0; j < 100; j++) {
				ZVEZDICA_POEN_KOORDINATA_X[100 * i + j] = POEN_KOORDINATA_X[i];
				ZVEZDICA_POEN_KOORDINATA_Y[100 * i + j] = POEN_KOORDINATA_Y[i];
				ZVEZDICA_POEN_UVECAN_KOORDINATA_X[100 * i + j] = POEN_UVECAN_KOORDINATA_X[i];
				ZVEZDICA_POEN_UVECAN_KOORDINATA_Y[100 * i + j] = POEN_UVECAN_KOORDINATA_Y[i];
				aktuelnaPozicijaXZvezdicaPoen[100 * i + j] = aktuelnaPozicijaXPoen[i];
				aktuelnaPozicijaYZvezdicaPoen[100 * i + j] = aktuelnaPozicijaYPoen[i];
			}
		}
		// Hearts and anchors get 200 sparkles each, twice the items' 100, using a stride of 200 to
		// index their block.
		for (int i = 0; i < 3; i++) {
			for (int j = 0; j < 200; j++) {
				ZVEZDICA_POEN_SRCE_KOORDINATA_X[200 * i + j] = POEN_SRCE_KOORDINATA_X[i];
				ZVEZDICA_POEN_SRCE_KOORDINATA_Y[200 * i + j] = POEN_SRCE_KOORDINATA_Y[i];
				ZVEZDICA_POEN_SRCE_UVECAN_KOORDINATA_X[200 * i + j] = POEN_SRCE_UVECAN_KOORDINATA_X[i];
				ZVEZDICA_POEN_SRCE_UVECAN_KOORDINATA_Y[200 * i + j] = POEN_SRCE_UVECAN_KOORDINATA_Y[i];
				aktuelnaPozicijaXZvezdicaPoenSrce[200 * i + j] = aktuelnaPozicijaXPoenSrce[i];
				aktuelnaPozicijaYZvezdicaPoenSrce[200 * i + j] = aktuelnaPozicijaYPoenSrce[i];
			}
		}
		for (int i = 0; i < 3; i++) {
			for (int j = 0; j < 200; j++) {
				ZVEZDICA_POEN_SIDRO_KOORDINATA_X[200 * i + j] = POEN_SIDRO_KOORDINATA_X[i];
				ZVEZDICA_POEN_SIDRO_KOORDINATA_Y[200 * i + j] = POEN_SIDRO_KOORDINATA_Y[i];
				ZVEZDICA_POEN_SIDRO_UVECAN_KOORDINATA_X[200 * i + j] = POEN_SIDRO_UVECAN_KOORDINATA_X[i];
				ZVEZDICA_POEN_SIDRO_UVECAN_KOORDINATA_Y[200 * i + j] = POEN_SIDRO_UVECAN_KOORDINATA_Y[i];
				aktuelnaPozicijaXZvezdicaPoenSidro[200 * i + j] = aktuelnaPozicijaXPoenSidro[i];
				aktuelnaPozicijaYZvezdicaPoenSidro[200 * i + j] = aktuelnaPozicijaYPoenSidro[i];
			}
		}
	}

	/// <summary>
	/// Unity calls Start once before the first frame. The item table is filled before the two
	/// animal setup calls run.
	/// </summary>
	void Start()
	{
		PreuzmiPocetnePozicijePredmeta();
		UzmiPozicijeZivotinja();
		UzmiImenaZivotinja();
	}

	// This level's game is not in the code base: the map records its slot as skipped.
	public void PokreniLevel(int brojLevela)
	{
		// GameObject.Find returns null when no active object is named Mapa, and then this call
		// throws. SendMessage with default options reports an error if no component on Mapa has
		// PreskociLevel.
		GameObject.Find("Mapa").SendMessage("PreskociLevel", brojLevela);
	}
}
