/*
 * Holds the layout and scoring tables for one hidden-object level: forty named items with point
 * values and screen coordinates, three hearts, three anchors, a portal to a hidden background,
 * text slots, and sparkle-star buffers. Start fills these tables through
 * PreuzmiPocetnePozicijePredmeta and then calls the two animal lookups. Every derived array
 * (doubled zoom coordinates, current positions, point-label positions, fly times and per-star
 * start positions) is computed from the base coordinates inside that same call, so the base values
 * must be set before the derived loops run. Items 0 to 29 are placed on the main scene and items
 * 30 to 39 in the hidden background, and DaLiPostojiSkriveniPredmetUSkrivenojPozadini relies on
 * that split when it checks the searched list. PokreniLevel does not start play itself; it passes
 * the level number to the object named Mapa.
 */
using UnityEngine;
using UnityEngine.UI;

#pragma warning disable 618

public partial class Level16 : MonoBehaviour {
	// Fields and constants used by the item table below and the sparkle piece (Level16.Zvezdice.cs).
	public Text textScore;
	public Text textLevelCompletedPoints;
	private const int UKUPAN_BROJ_NIVOA = 120;
	/// <summary>
	/// Fifteen matches the length of nizIndexaDaLiSeTraziDatiPredmet, the list of searched item
	/// indices.
	/// </summary>
	private const int UKUPAN_BROJ_PREDMETA_KOJI_SE_TRAZE = 15;
	public string stringZaLokalizacijuHiljada;
	private float pozadinaCentarXOsa;
	private float pozadinaCentarYOsa;
	/// <summary>
	/// Base position of the portal to the hidden background. PreuzmiPocetnePozicijePredmeta sets it
	/// to (-115.5, -13) and derives the doubled and current copies from it.
	/// </summary>
	private float PORT_DO_SKRIVENE_POZADINE_KOORDINATA_X;
	private float PORT_DO_SKRIVENE_POZADINE_KOORDINATA_Y;
	private float PORT_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X;
	private float PORT_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y;
	private float aktuelnaPozicijaXPortaDoSkrivenePozadine;
	private float aktuelnaPozicijaYPortaDoSkrivenePozadine;
	/// <summary>
	/// Added to the X of every hidden-background point label (items 30 to 39). It has no
	/// initializer, so if nothing assigns it before PreuzmiPocetnePozicijePredmeta runs, it is 0
	/// and those labels keep the item's own X.
	/// </summary>
	private float KRAJNJA_POZICIJA_X_SKRIVENE_POZADINE;
	private const float MIN_SCALE_ZVEZDICE_SKRIVENE_POZADINE = 0.35f;
	private const float MAX_SCALE_ZVEZDICE_SKRIVENE_POZADINE = 0.55f;
	private const int TIME_TEXT_POMERAJ_X = 110;
	private const float LEVEL_FINISHED_ZVEZDICA_PREDMETI_KOORDINATA_X = -100;
	private const int MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED = 1000;
	private bool ppAnimacijaUTokuBarJedneZvezdiceSkrivenePozadine = false;
	private const float PP_VREME_CEKANJA_DO_NAREDNE_ZVEZDICE = 0.02f;
	private float ppProtekloVremeOdPocetkaPrethodnogPrikazivanjaSkrivenePozadine = 0;
	/// <summary>
	/// The 180-slot animal arrays at the end hold exactly ten times this count.
	/// </summary>
	private const int BROJ_ZIVOTINJA_PO_STRANICI = 18;

	/// <summary>
	/// Parallel arrays indexed by item number 0 to 39, holding the base coordinate, the doubled
	/// coordinate and the current position. All of them are filled by
	/// PreuzmiPocetnePozicijePredmeta.
	/// </summary>
	private float[] PREDMET_KOORDINATA_X = new float[40];
	private float[] PREDMET_KOORDINATA_Y = new float[40];
	private float[] PREDMET_UVECAN_KOORDINATA_X = new float[40];
	private float[] PREDMET_UVECAN_KOORDINATA_Y = new float[40];
	private float[] aktuelnaPozicijaXPredmeta = new float[40];
	private float[] aktuelnaPozicijaYPredmeta = new float[40];
	/// <summary>
	/// Vertical offset added to hidden-background point labels. With 64, item 30's label starts at
	/// 11.5 + 64 = 75.5.
	/// </summary>
	private float KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE = 64.0f;
	/// <summary>
	/// Ten portal sparkle slots. The parallel arrays that follow keep per-star position, step,
	/// timing, alpha, scale and an in-progress flag at the same index.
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
	/// Indices into the 40-item tables for the items the player must find. As
	/// DaLiPostojiSkriveniPredmetUSkrivenojPozadini shows, 999 marks an empty slot.
	/// </summary>
	private int[] nizIndexaDaLiSeTraziDatiPredmet = new int[15];
	/// <summary>
	/// Holds 0 for items on the main scene (0 to 29) and 1 for items in the hidden background (30
	/// to 39).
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
	private int[] brojPoenaPredmetaSrce = new int[3];
	private float[] POEN_SRCE_KOORDINATA_X = new float[3];
	private float[] POEN_SRCE_KOORDINATA_Y = new float[3];
	private float[] POEN_SRCE_UVECAN_KOORDINATA_X = new float[3];
	private float[] POEN_SRCE_UVECAN_KOORDINATA_Y = new float[3];
	private float[] aktuelnaPozicijaXPoenSrce = new float[3];
	private float[] aktuelnaPozicijaYPoenSrce = new float[3];
	/// <summary>
	/// Each heart gets 200 stars: heart i owns indices 200*i to 200*i+199, so three hearts fill all
	/// 600.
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
	/// <summary>
	/// Point value per item; the table below uses only 100, 150 and 250.
	/// </summary>
	private int[] brojPoenaPredmeta = new int[40];
	private float[] POEN_KOORDINATA_X = new float[40];
	private float[] POEN_KOORDINATA_Y = new float[40];
	private float[] POEN_UVECAN_KOORDINATA_X = new float[40];
	private float[] POEN_UVECAN_KOORDINATA_Y = new float[40];
	private float[] aktuelnaPozicijaXPoen = new float[40];
	private float[] aktuelnaPozicijaYPoen = new float[40];
	/// <summary>
	/// Item point stars, 100 per item at index 100*i+j, so 40 items fill all 4000 slots. Item 39
	/// uses 3900 to 3999.
	/// </summary>
	private float[] ZVEZDICA_POEN_KOORDINATA_X = new float[4000];
	private float[] ZVEZDICA_POEN_KOORDINATA_Y = new float[4000];
	private float[] ZVEZDICA_POEN_UVECAN_KOORDINATA_X = new float[4000];
	private float[] ZVEZDICA_POEN_UVECAN_KOORDINATA_Y = new float[4000];
	private float[] aktuelnaPozicijaXZvezdicaPoen = new float[4000];
	private float[] aktuelnaPozicijaYZvezdicaPoen = new float[4000];
	/// <summary>
	/// Seconds a point label takes to travel from its item to the point (-887, 491), set per item
	/// in PreuzmiPocetnePozicijePredmeta.
	/// </summary>
	private float[] vremeAnimiranjaPoena = new float[40];
	public float vrednostZumiranja = 1;
	/// <summary>
	/// 180 animal slots with matching integer X and Y arrays, filled by UzmiImenaZivotinja and
	/// UzmiPozicijeZivotinja, which Start calls.
	/// </summary>
	private string[] imenaZivotinja = new string[180];
	private int[] pozicijaZivotinjeX = new int[180];
	private int[] pozicijaZivotinjeY = new int[180];

	/// <summary>
	/// Returns true when at least one of the first six searched slots holds a hidden-background
	/// item, meaning an index of 30 or more that is not the empty marker 999. Only slots 0 to 5 are
	/// read, although the array holds 15. Example: {4, 31, 999, ...} counts one and returns true;
	/// slots that are all 999 or all below 30 return false.
	/// </summary>
	public bool DaLiPostojiSkriveniPredmetUSkrivenojPozadini()
	{
		bool result = false;
		int count = 0;
		for (int i = 0; i < 6; i++)
		{
			// 999 also passes the >= 30 test, so it has to be excluded explicitly.
			if (nizIndexaDaLiSeTraziDatiPredmet[i] >= 30 && nizIndexaDaLiSeTraziDatiPredmet[i] != 999)
			{
				count++;
			}
		}
		if (count > 0)
		{
			result = true;
		}
		return result;
	}


	/// <summary>
	/// Fills every position and score table for the level in one pass. It first writes the
	/// hand-placed base data, then runs loops that derive doubled zoom coordinates, current
	/// positions, point-label positions, fly times and star start positions. Each derived loop
	/// reads base values set earlier in the method, so the order of the blocks matters. Calling it
	/// again resets every current position back to its base.
	/// </summary>
	public void PreuzmiPocetnePozicijePredmeta() {

		// Each item entry sets the name, points, base X/Y and which background the item is on; the
		// index is shared by all item arrays.
		imenaSvihPredmeta[0] = "Golf Clubs";
		brojPoenaPredmeta[0] = 150;
		PREDMET_KOORDINATA_X[0] = 257.0f;
		PREDMET_KOORDINATA_Y[0] = -80.5f;
		gdeSeNalaziPredmet[0] = 0;

		imenaSvihPredmeta[1] = "GPS Icon";
		brojPoenaPredmeta[1] = 250;
		PREDMET_KOORDINATA_X[1] = 950.0f;
		PREDMET_KOORDINATA_Y[1] = -226.5f;
		gdeSeNalaziPredmet[1] = 0;

		imenaSvihPredmeta[2] = "Flag";
		brojPoenaPredmeta[2] = 250;
		PREDMET_KOORDINATA_X[2] = -29.0f;
		PREDMET_KOORDINATA_Y[2] = 474.0f;
		gdeSeNalaziPredmet[2] = 0;

		imenaSvihPredmeta[3] = "Hawk";
		brojPoenaPredmeta[3] = 150;
		PREDMET_KOORDINATA_X[3] = 879.0f;
		PREDMET_KOORDINATA_Y[3] = -188.0f;
		gdeSeNalaziPredmet[3] = 0;

		imenaSvihPredmeta[4] = "Alarm Clock";
		brojPoenaPredmeta[4] = 100;
		PREDMET_KOORDINATA_X[4] = -728.0f;
		PREDMET_KOORDINATA_Y[4] = -238.0f;
		gdeSeNalaziPredmet[4] = 0;

		imenaSvihPredmeta[5] = "Globe";
		brojPoenaPredmeta[5] = 150;
		PREDMET_KOORDINATA_X[5] = 611.0f;
		PREDMET_KOORDINATA_Y[5] = -210.0f;
		gdeSeNalaziPredmet[5] = 0;

		imenaSvihPredmeta[6] = "Dolphin";
		brojPoenaPredmeta[6] = 100;
		PREDMET_KOORDINATA_X[6] = 48.0f;
		PREDMET_KOORDINATA_Y[6] = -48.5f;
		gdeSeNalaziPredmet[6] = 0;
		
		imenaSvihPredmeta[7] = "Leaning Tower";
		brojPoenaPredmeta[7] = 150;
		PREDMET_KOORDINATA_X[7] = 722.0f;
		PREDMET_KOORDINATA_Y[7] = 210.5f;
		gdeSeNalaziPredmet[7] = 0;

		imenaSvihPredmeta[8] = "Bell";
		brojPoenaPredmeta[8] = 150;
		PREDMET_KOORDINATA_X[8] = 677.0f;
		PREDMET_KOORDINATA_Y[8] = -53.0f;
		gdeSeNalaziPredmet[8] = 0;

		imenaSvihPredmeta[9] = "Umbrella";
		brojPoenaPredmeta[9] = 150;
		PREDMET_KOORDINATA_X[9] = 487.0f;
		PREDMET_KOORDINATA_Y[9] = 187.0f;
		gdeSeNalaziPredmet[9] = 0;

		imenaSvihPredmeta[10] = "Ladder";
		brojPoenaPredmeta[10] = 150;
		PREDMET_KOORDINATA_X[10] = -699.0f;
		PREDMET_KOORDINATA_Y[10] = 194.5f;
		gdeSeNalaziPredmet[10] = 0;

		imenaSvihPredmeta[11] = "Ruler";
		brojPoenaPredmeta[11] = 150;
		PREDMET_KOORDINATA_X[11] = -400.0f;
		PREDMET_KOORDINATA_Y[11] = 495.0f;
		gdeSeNalaziPredmet[11] = 0;

		imenaSvihPredmeta[12] = "Fleur-de-lis";
		brojPoenaPredmeta[12] = 100;
		PREDMET_KOORDINATA_X[12] = 401.0f;
		PREDMET_KOORDINATA_Y[12] = -71.0f;
		gdeSeNalaziPredmet[12] = 0;

		imenaSvihPredmeta[13] = "Handbag";
		brojPoenaPredmeta[13] = 100;
		PREDMET_KOORDINATA_X[13] = -295.0f;
		PREDMET_KOORDINATA_Y[13] = -350.0f;
		gdeSeNalaziPredmet[13] = 0;

		imenaSvihPredmeta[14] = "Hand Fan";
		brojPoenaPredmeta[14] = 250;
		PREDMET_KOORDINATA_X[14] = 664.0f;
		PREDMET_KOORDINATA_Y[14] = 395.0f;
		gdeSeNalaziPredmet[14] = 0;

		imenaSvihPredmeta[15] = "Broccoli";
		brojPoenaPredmeta[15] = 150;
		PREDMET_KOORDINATA_X[15] = 892.0f;
		PREDMET_KOORDINATA_Y[15] = 59.0f;
		gdeSeNalaziPredmet[15] = 0;

		imenaSvihPredmeta[16] = "Moon";
		brojPoenaPredmeta[16] = 150;
		PREDMET_KOORDINATA_X[16] = 49.0f;
		PREDMET_KOORDINATA_Y[16] = -337.0f;
		gdeSeNalaziPredmet[16] = 0;

		imenaSvihPredmeta[17] = "Cat";
		brojPoenaPredmeta[17] = 150;
		PREDMET_KOORDINATA_X[17] = -571.0f;
		PREDMET_KOORDINATA_Y[17] = -193.0f;
		gdeSeNalaziPredmet[17] = 0;

		imenaSvihPredmeta[18] = "Turtle";
		brojPoenaPredmeta[18] = 150;
		PREDMET_KOORDINATA_X[18] = 432.0f;
		PREDMET_KOORDINATA_Y[18] = -346.0f;
		gdeSeNalaziPredmet[18] = 0;

		imenaSvihPredmeta[19] = "Crown";
		brojPoenaPredmeta[19] = 150;
		PREDMET_KOORDINATA_X[19] = -264.0f;
		PREDMET_KOORDINATA_Y[19] = -126.5f;
		gdeSeNalaziPredmet[19] = 0;

		imenaSvihPredmeta[20] = "Icicle";
		brojPoenaPredmeta[20] = 150;
		PREDMET_KOORDINATA_X[20] = 950.0f;
		PREDMET_KOORDINATA_Y[20] = 476.0f;
		gdeSeNalaziPredmet[20] = 0;

		imenaSvihPredmeta[21] = "Dartboard";
		brojPoenaPredmeta[21] = 100;
		PREDMET_KOORDINATA_X[21] = -452.0f;
		PREDMET_KOORDINATA_Y[21] = 221.0f;
		gdeSeNalaziPredmet[21] = 0;

		imenaSvihPredmeta[22] = "Frog";
		brojPoenaPredmeta[22] = 150;
		PREDMET_KOORDINATA_X[22] = 926.0f;
		PREDMET_KOORDINATA_Y[22] = -352.0f;
		gdeSeNalaziPredmet[22] = 0;

		imenaSvihPredmeta[23] = "Butterfly";
		brojPoenaPredmeta[23] = 150;
		PREDMET_KOORDINATA_X[23] = -796.0f;
		PREDMET_KOORDINATA_Y[23] = 455.0f;
		gdeSeNalaziPredmet[23] = 0;

		imenaSvihPredmeta[24] = "Snail";
		brojPoenaPredmeta[24] = 250;
		PREDMET_KOORDINATA_X[24] = -866.0f;
		PREDMET_KOORDINATA_Y[24] = -208.0f;
		gdeSeNalaziPredmet[24] = 0;

		imenaSvihPredmeta[25] = "Airplane";
		brojPoenaPredmeta[25] = 150;
		PREDMET_KOORDINATA_X[25] = 462.0f;
		PREDMET_KOORDINATA_Y[25] = 406.0f;
		gdeSeNalaziPredmet[25] = 0;

		imenaSvihPredmeta[26] = "Flashlight";
		brojPoenaPredmeta[26] = 150;
		PREDMET_KOORDINATA_X[26] = -588.0f;
		PREDMET_KOORDINATA_Y[26] = -80.0f;
		gdeSeNalaziPredmet[26] = 0;

		imenaSvihPredmeta[27] = "Brush";
		brojPoenaPredmeta[27] = 150;
		PREDMET_KOORDINATA_X[27] = -630.0f;
		PREDMET_KOORDINATA_Y[27] = -360.0f;
		gdeSeNalaziPredmet[27] = 0;

		imenaSvihPredmeta[28] = "DNA";
		brojPoenaPredmeta[28] = 150;
		PREDMET_KOORDINATA_X[28] = 306.0f;
		PREDMET_KOORDINATA_Y[28] = 486.5f;
		gdeSeNalaziPredmet[28] = 0;

		imenaSvihPredmeta[29] = "Fireworks";
		brojPoenaPredmeta[29] = 150;
		PREDMET_KOORDINATA_X[29] = -115.0f;
		PREDMET_KOORDINATA_Y[29] = 298.0f;
		gdeSeNalaziPredmet[29] = 0;

		imenaSvihPredmeta[30] = "Metronome";
		brojPoenaPredmeta[30] = 150;
		PREDMET_KOORDINATA_X[30] = 383.0f;
		PREDMET_KOORDINATA_Y[30] = 11.5f;
		// From here on, items belong to the hidden background (value 1).
		gdeSeNalaziPredmet[30] = 1;
		
		imenaSvihPredmeta[31] = "Elephant";
		brojPoenaPredmeta[31] = 150;
		PREDMET_KOORDINATA_X[31] = -347.0f;
		PREDMET_KOORDINATA_Y[31] = 22.0f;
		gdeSeNalaziPredmet[31] = 1;
		
		imenaSvihPredmeta[32] = "Knight";
		brojPoenaPredmeta[32] = 150;
		PREDMET_KOORDINATA_X[32] = -448.0f;
		PREDMET_KOORDINATA_Y[32] = 98.0f;
		gdeSeNalaziPredmet[32] = 1;		
		
		imenaSvihPredmeta[33] = "Street Lamp";
		brojPoenaPredmeta[33] = 150;
		PREDMET_KOORDINATA_X[33] = 463.0f;
		PREDMET_KOORDINATA_Y[33] = 154.0f;
		gdeSeNalaziPredmet[33] = 1;

		imenaSvihPredmeta[34] = "Treasure Chest";
		brojPoenaPredmeta[34] = 150;
		PREDMET_KOORDINATA_X[34] = 149.0f;
		PREDMET_KOORDINATA_Y[34] = -208.0f;
		gdeSeNalaziPredmet[34] = 1;
		
		imenaSvihPredmeta[35] = "Magnet";
		brojPoenaPredmeta[35] = 150;
		PREDMET_KOORDINATA_X[35] = 5.0f;
		PREDMET_KOORDINATA_Y[35] = 256.0f;
		gdeSeNalaziPredmet[35] = 1;

		imenaSvihPredmeta[36] = "Key";
		brojPoenaPredmeta[36] = 150;
		PREDMET_KOORDINATA_X[36] = 11.5f;
		PREDMET_KOORDINATA_Y[36] = 46.5f;
		gdeSeNalaziPredmet[36] = 1;

		imenaSvihPredmeta[37] = "Bucket";
		brojPoenaPredmeta[37] = 150;
		PREDMET_KOORDINATA_X[37] = -34.0f;
		PREDMET_KOORDINATA_Y[37] = -210.5f;
		gdeSeNalaziPredmet[37] = 1;

		imenaSvihPredmeta[38] = "Boots";
		brojPoenaPredmeta[38] = 150;
		PREDMET_KOORDINATA_X[38] = -400.0f;
		PREDMET_KOORDINATA_Y[38] = -162.0f;
		gdeSeNalaziPredmet[38] = 1;

		imenaSvihPredmeta[39] = "Horse";
		brojPoenaPredmeta[39] = 150;
		PREDMET_KOORDINATA_X[39] = 233.0f;
		PREDMET_KOORDINATA_Y[39] = -7.0f;
		gdeSeNalaziPredmet[39] = 1;

		//Srce

		brojPoenaPredmetaSrce [0] = 150;
		// Three hearts, each with its own point value and base position, followed by three anchors
		// laid out the same way.
		SRCE_KOORDINATA_X[0] = -852.0f;
		SRCE_KOORDINATA_Y[0] = -297.0f;
		
		brojPoenaPredmetaSrce [1] = 150;
		SRCE_KOORDINATA_X[1] = -344.0f;
		SRCE_KOORDINATA_Y[1] = -217.0f;

		brojPoenaPredmetaSrce [2] = 100;
		SRCE_KOORDINATA_X[2] = -362.0f;
		SRCE_KOORDINATA_Y[2] = -93.0f;
		
		//Sidro
		
		brojPoenaPredmetaSidro [0] = 250;
		SIDRO_KOORDINATA_X[0] = 41.0f;
		SIDRO_KOORDINATA_Y[0] = -183.0f;
		
		brojPoenaPredmetaSidro [1] = 250;
		SIDRO_KOORDINATA_X[1] = -932.0f;
		SIDRO_KOORDINATA_Y[1] = 429.5f;

		brojPoenaPredmetaSidro [2] = 150;
		SIDRO_KOORDINATA_X[2] = 398.0f;
		SIDRO_KOORDINATA_Y[2] = -199.0f;

		//Pocetne pozicije preostalih predmeta za brodove, predmeta albuma i aktuelnih brodova
		
		PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X[0] = 734.0f;
		// Anchor indicator column: all three sit at X 734, and Y steps by 28 from -531, giving
		// -531, -503 and -475.
		PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[0] = -531.0f;
		
		PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X[1] = 734.0f;
		PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[1] = PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[0]+28.0f;

		PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X[2] = 734.0f;
		PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[2] = PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[0]+56.0f;
	
		//SKRIVENA POZADINA - HRPA
	
		PORT_DO_SKRIVENE_POZADINE_KOORDINATA_X = -115.5f;
		PORT_DO_SKRIVENE_POZADINE_KOORDINATA_Y = -13.0f;

		// Zoomed coordinates are exactly twice the base ones, and current positions start at base.
		// For example, item 0 at (257, -80.5) zooms to (514, -161).
		for (int i=0; i<30; i++) {
			PREDMET_UVECAN_KOORDINATA_X[i] = 2.0f*PREDMET_KOORDINATA_X[i];
			PREDMET_UVECAN_KOORDINATA_Y[i] = 2.0f*PREDMET_KOORDINATA_Y[i];
			aktuelnaPozicijaXPredmeta[i] = PREDMET_KOORDINATA_X[i];
			aktuelnaPozicijaYPredmeta[i] = PREDMET_KOORDINATA_Y[i];
		}
		
		//SKRIVENA POZADINA - HRPA
		
		for (int i=30; i<40; i++) {
			// Hidden-background items are doubled the same way; only their point labels differ,
			// further down.
			PREDMET_UVECAN_KOORDINATA_X[i] = 2.0f*PREDMET_KOORDINATA_X[i];
			PREDMET_UVECAN_KOORDINATA_Y[i] = 2.0f*PREDMET_KOORDINATA_Y[i];
			aktuelnaPozicijaXPredmeta[i] = PREDMET_KOORDINATA_X[i];
			aktuelnaPozicijaYPredmeta[i] = PREDMET_KOORDINATA_Y[i];
		}

		for (int i=0; i<3; i++) {
			SRCE_UVECAN_KOORDINATA_X[i] = 2.0f*SRCE_KOORDINATA_X[i];
			SRCE_UVECAN_KOORDINATA_Y[i] = 2.0f*SRCE_KOORDINATA_Y[i];
			aktuelnaPozicijaXSrca[i] = SRCE_KOORDINATA_X[i];
			aktuelnaPozicijaYSrca[i] = SRCE_KOORDINATA_Y[i];
		}

		for (int i=0; i<3; i++) {
			SIDRO_UVECAN_KOORDINATA_X[i] = 2.0f*SIDRO_KOORDINATA_X[i];
			SIDRO_UVECAN_KOORDINATA_Y[i] = 2.0f*SIDRO_KOORDINATA_Y[i];
			aktuelnaPozicijaXSidra[i] = SIDRO_KOORDINATA_X[i];
			aktuelnaPozicijaYSidra[i] = SIDRO_KOORDINATA_Y[i];
		}
		
		// Doubling gives the portal a zoomed position of (-231, -26).
		PORT_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X = 2.0f*PORT_DO_SKRIVENE_POZADINE_KOORDINATA_X;
		PORT_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y = 2.0f*PORT_DO_SKRIVENE_POZADINE_KOORDINATA_Y;
		aktuelnaPozicijaXPortaDoSkrivenePozadine = PORT_DO_SKRIVENE_POZADINE_KOORDINATA_X;
		aktuelnaPozicijaYPortaDoSkrivenePozadine = PORT_DO_SKRIVENE_POZADINE_KOORDINATA_Y;

		//TEXTOVI

		TEXT_PREDMETA_KOORDINATA_X[0] = -423.0f;
		// Six item-name slots in three columns at X -423, 0 and 423. The second row sits 2*26 = 52
		// lower, so its Y is -530 against -478 for the first row.
		TEXT_PREDMETA_KOORDINATA_Y[0] = -478.0f;

		TEXT_PREDMETA_KOORDINATA_X[1] = -423.0f;
		TEXT_PREDMETA_KOORDINATA_Y[1] = TEXT_PREDMETA_KOORDINATA_Y[0]-2.0f*26.0f;

		TEXT_PREDMETA_KOORDINATA_X[2] = 0.0f;
		TEXT_PREDMETA_KOORDINATA_Y[2] = TEXT_PREDMETA_KOORDINATA_Y[0];

		TEXT_PREDMETA_KOORDINATA_X[3] = 0.0f;
		TEXT_PREDMETA_KOORDINATA_Y[3] = TEXT_PREDMETA_KOORDINATA_Y[0]-2.0f*26.0f;

		TEXT_PREDMETA_KOORDINATA_X[4] = 423.0f;
		TEXT_PREDMETA_KOORDINATA_Y[4] = TEXT_PREDMETA_KOORDINATA_Y[0];

		TEXT_PREDMETA_KOORDINATA_X[5] = 423.0f;
		TEXT_PREDMETA_KOORDINATA_Y[5] = TEXT_PREDMETA_KOORDINATA_Y[0]-2.0f*26.0f;

		//BROJEVI NEPRONADJENIH PREDMETA

		TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_X[0] = -730.0f;
		// Four remaining-count labels on one row at Y -424, spread across X from -730 to 735.
		TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_Y[0] = -424.0f;
		
		TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_X[1] = -105.0f;
		TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_Y[1] = -424.0f;
		
		TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_X[2] = 105.0f;
		TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_Y[2] = -424.0f;
		
		TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_X[3] = 735.0f;
		TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_Y[3] = -424.0f;

		//POENI
		
		for (int i=0; i<30; i++) {
			// Main-scene point labels start exactly on their item and zoom with it by doubling.
			POEN_KOORDINATA_X[i] = PREDMET_KOORDINATA_X[i];
			POEN_KOORDINATA_Y[i] = PREDMET_KOORDINATA_Y[i];
			POEN_UVECAN_KOORDINATA_X[i] = 2.0f*POEN_KOORDINATA_X[i];
			POEN_UVECAN_KOORDINATA_Y[i] = 2.0f*POEN_KOORDINATA_Y[i];
			aktuelnaPozicijaXPoen[i] = POEN_KOORDINATA_X[i];
			aktuelnaPozicijaYPoen[i] = POEN_KOORDINATA_Y[i];
		}
		
		//SKRIVENA POZADINA - HRPA
		
		for (int i=30; i<40; i++) {

			// Hidden-background labels are shifted by the hidden background's end position. For
			// example, item 31 at (-347, 22) gets Y 22 + 64 = 86, and its X moves by whatever
			// KRAJNJA_POZICIJA_X_SKRIVENE_POZADINE holds at this moment.
			POEN_KOORDINATA_X[i] = PREDMET_KOORDINATA_X[i]+KRAJNJA_POZICIJA_X_SKRIVENE_POZADINE;
			POEN_KOORDINATA_Y[i] = PREDMET_KOORDINATA_Y[i]+KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE;
			// Factor 1 makes the zoomed and unzoomed positions of these ten labels identical,
			// instead of doubling them as every other table does.
			POEN_UVECAN_KOORDINATA_X[i] = 1.0f*POEN_KOORDINATA_X[i]; //1.0f!!!
			POEN_UVECAN_KOORDINATA_Y[i] = 1.0f*POEN_KOORDINATA_Y[i]; //1.0f!!!
			aktuelnaPozicijaXPoen[i] = POEN_KOORDINATA_X[i];
			aktuelnaPozicijaYPoen[i] = POEN_KOORDINATA_Y[i];
		}
		
		for (int i=0; i<3; i++) {
			// Heart point labels start on their heart and double for zoom, like the main-scene
			// items.
			POEN_SRCE_KOORDINATA_X[i] = SRCE_KOORDINATA_X[i];
			POEN_SRCE_KOORDINATA_Y[i] = SRCE_KOORDINATA_Y[i];
			POEN_SRCE_UVECAN_KOORDINATA_X[i] = 2.0f*POEN_SRCE_KOORDINATA_X[i];
			POEN_SRCE_UVECAN_KOORDINATA_Y[i] = 2.0f*POEN_SRCE_KOORDINATA_Y[i];
			aktuelnaPozicijaXPoenSrce[i] = POEN_SRCE_KOORDINATA_X[i];
			aktuelnaPozicijaYPoenSrce[i] = POEN_SRCE_KOORDINATA_Y[i];
		}

		for (int i=0; i<3; i++) {
			POEN_SIDRO_KOORDINATA_X[i] = SIDRO_KOORDINATA_X[i];
			POEN_SIDRO_KOORDINATA_Y[i] = SIDRO_KOORDINATA_Y[i];
			POEN_SIDRO_UVECAN_KOORDINATA_X[i] = 2.0f*POEN_SIDRO_KOORDINATA_X[i];
			POEN_SIDRO_UVECAN_KOORDINATA_Y[i] = 2.0f*POEN_SIDRO_KOORDINATA_Y[i];
			aktuelnaPozicijaXPoenSidro[i] = POEN_SIDRO_KOORDINATA_X[i];
			aktuelnaPozicijaYPoenSidro[i] = POEN_SIDRO_KOORDINATA_Y[i];
		}

		//VREME ZA ANIMIRANJE

		//svako pojedinacno
		for (int i=0; i<40; i++) { 
			// Fly time is the distance to (-887, 491) divided by 1200 pixels per second, then
			// remapped as 0.15*(6.5 + t). For item 0: dx = 1144, dy = -571.5, distance ≈ 1278.8, t
			// ≈ 1.066, final ≈ 1.135 s. The 6.5 term gives every label at least 0.975 s.
			float rastojanjeX = POEN_KOORDINATA_X[i]-(-887.0f);
			float rastojanjeY = POEN_KOORDINATA_Y[i]-491.0f;
			float rastojanje = Mathf.Sqrt (rastojanjeX*rastojanjeX+rastojanjeY*rastojanjeY);
			vremeAnimiranjaPoena[i] = rastojanje/1200.0f; //brzina poena u pikselima po sekundi
			vremeAnimiranjaPoena[i] = 0.15f*(6.5f+vremeAnimiranjaPoena[i]);
		}

		for (int i=0; i<3; i++) { 
			// Same formula for hearts. Heart 0 at (-852, -297) is about 788.8 away, giving
			// 0.15*(6.5 + 0.657) ≈ 1.074 s.
			float rastojanjeX = POEN_SRCE_KOORDINATA_X[i]-(-887.0f);
			float rastojanjeY = POEN_SRCE_KOORDINATA_Y[i]-491.0f;
			float rastojanje = Mathf.Sqrt (rastojanjeX*rastojanjeX+rastojanjeY*rastojanjeY);
			vremeAnimiranjaPoenaSrce[i] = rastojanje/1200.0f;
			vremeAnimiranjaPoenaSrce[i] = 0.15f*(6.5f+vremeAnimiranjaPoenaSrce[i]);
		}

		for (int i=0; i<3; i++) { 
			// Same formula again for the three anchors.
			float rastojanjeX = POEN_SIDRO_KOORDINATA_X[i]-(-887.0f);
			float rastojanjeY = POEN_SIDRO_KOORDINATA_Y[i]-491.0f;
			float rastojanje = Mathf.Sqrt (rastojanjeX*rastojanjeX+rastojanjeY*rastojanjeY);
			vremeAnimiranjaPoenaSidro[i] = rastojanje/1200.0f;
			vremeAnimiranjaPoenaSidro[i] = 0.15f*(6.5f+vremeAnimiranjaPoenaSidro[i]);
		}

		//ZVEZDICE NA POCETNIM POZICIJAMA POENA

		for (int i=0; i<40; i++) {
			// Every star of an item starts stacked on that item's point label, in the block that
			// begins at 100*i.
			for (int j=0; j<100; j++) {
				ZVEZDICA_POEN_KOORDINATA_X[100*i+j]=POEN_KOORDINATA_X[i];
				ZVEZDICA_POEN_KOORDINATA_Y[100*i+j]=POEN_KOORDINATA_Y[i];
				ZVEZDICA_POEN_UVECAN_KOORDINATA_X[100*i+j]=POEN_UVECAN_KOORDINATA_X[i];
				ZVEZDICA_POEN_UVECAN_KOORDINATA_Y[100*i+j]=POEN_UVECAN_KOORDINATA_Y[i];
				aktuelnaPozicijaXZvezdicaPoen[100*i+j]=aktuelnaPozicijaXPoen[i];
				aktuelnaPozicijaYZvezdicaPoen[100*i+j]=aktuelnaPozicijaYPoen[i];
			}
		}

		for (int i=0; i<3; i++) {
			// Hearts, and anchors below, use blocks of 200 starting at 200*i, copied from their
			// point-label positions.
			for (int j=0; j<200; j++) {
				ZVEZDICA_POEN_SRCE_KOORDINATA_X[200*i+j]=POEN_SRCE_KOORDINATA_X[i];
				ZVEZDICA_POEN_SRCE_KOORDINATA_Y[200*i+j]=POEN_SRCE_KOORDINATA_Y[i];
				ZVEZDICA_POEN_SRCE_UVECAN_KOORDINATA_X[200*i+j]=POEN_SRCE_UVECAN_KOORDINATA_X[i];
				ZVEZDICA_POEN_SRCE_UVECAN_KOORDINATA_Y[200*i+j]=POEN_SRCE_UVECAN_KOORDINATA_Y[i];
				aktuelnaPozicijaXZvezdicaPoenSrce[200*i+j]=aktuelnaPozicijaXPoenSrce[i];
				aktuelnaPozicijaYZvezdicaPoenSrce[200*i+j]=aktuelnaPozicijaYPoenSrce[i];
			}
		}

		for (int i=0; i<3; i++) {
			for (int j=0; j<200; j++) {
				ZVEZDICA_POEN_SIDRO_KOORDINATA_X[200*i+j]=POEN_SIDRO_KOORDINATA_X[i];
				ZVEZDICA_POEN_SIDRO_KOORDINATA_Y[200*i+j]=POEN_SIDRO_KOORDINATA_Y[i];
				ZVEZDICA_POEN_SIDRO_UVECAN_KOORDINATA_X[200*i+j]=POEN_SIDRO_UVECAN_KOORDINATA_X[i];
				ZVEZDICA_POEN_SIDRO_UVECAN_KOORDINATA_Y[200*i+j]=POEN_SIDRO_UVECAN_KOORDINATA_Y[i];
				aktuelnaPozicijaXZvezdicaPoenSidro[200*i+j]=aktuelnaPozicijaXPoenSidro[i];
				aktuelnaPozicijaYZvezdicaPoenSidro[200*i+j]=aktuelnaPozicijaYPoenSidro[i];
			}
		}
	}

	/// <summary>
	/// Unity calls this once before the first frame update. The item table is built first, then the
	/// animal positions and then the names.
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
		// GameObject.Find returns null when no active object named Mapa exists, and this line then
		// throws. Otherwise SendMessage calls PreskociLevel with the level number on every script
		// attached to that object, and with the default options Unity logs an error if none of
		// them has that method.
		GameObject.Find("Mapa").SendMessage("PreskociLevel", brojLevela);
	}
}
