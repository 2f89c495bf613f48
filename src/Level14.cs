/*
 * Sets up the layout and scoring tables for a hidden-object level in Unity: forty searchable
 * items, three hearts, three anchors, an entry point into a hidden background, name and count text
 * slots, and the point labels and sparkle slots tied to each object. Start runs
 * PreuzmiPocetnePozicijePredmeta. That method writes the raw coordinates and point values, then
 * derives doubled enlarged positions, current positions that start at the base values, per-label
 * animation times and blocks of sparkle copies. All of it is kept in parallel field arrays indexed
 * by object number. DaLiPostojiSkriveniPredmetUSkrivenojPozadini checks the search list for
 * hidden-background items, and PokreniLevel hands a level number to the scene object named Mapa.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class Level14 : MonoBehaviour
{
    // Fields and constants used by the item table below and the sparkle piece (Level14.Zvezdice.cs).
    public Text textScore;
    public Text textLevelCompletedPoints;
    /// <summary>
    /// Equals the length of nizIndexaDaLiSeTraziDatiPredmet, which also has 15 slots.
    /// </summary>
    private const int UKUPAN_BROJ_PREDMETA_KOJI_SE_TRAZE = 15;
    public string stringZaLokalizacijuHiljada;
    private float pozadinaCentarXOsa;
    private float pozadinaCentarYOsa;
    /// <summary>
    /// Entry point into the hidden background, set to (-641.5, 91) in
    /// PreuzmiPocetnePozicijePredmeta. The enlarged pair is doubled to (-1283, 182), and the
    /// current pair starts at the base values.
    /// </summary>
    private float PORT_DO_SKRIVENE_POZADINE_KOORDINATA_X;
    private float PORT_DO_SKRIVENE_POZADINE_KOORDINATA_Y;
    private float PORT_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X;
    private float PORT_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y;
    private float aktuelnaPozicijaXPortaDoSkrivenePozadine;
    private float aktuelnaPozicijaYPortaDoSkrivenePozadine;
    /// <summary>
    /// Added to the X of hidden items 30-39 when their point labels are placed. It has no
    /// initializer here, so those labels use whatever value it holds when
    /// PreuzmiPocetnePozicijePredmeta runs, which is 0 if nothing has assigned it.
    /// </summary>
    private float KRAJNJA_POZICIJA_X_SKRIVENE_POZADINE;
    private const float MIN_SCALE_ZVEZDICE_SKRIVENE_POZADINE = 0.35f;
    private const float MAX_SCALE_ZVEZDICE_SKRIVENE_POZADINE = 0.55f;
    private const float BROD_KOORDINATA_X = 735;
    /// <summary>
    /// One less than BROD_KOORDINATA_X. This value places the three anchor markers, while
    /// BROD_KOORDINATA_X places the fourth remaining-count text.
    /// </summary>
    private const float ALBUM_BROD_KOORDINATA_X = 734;
    private const float LEVEL_FINISHED_ZVEZDICA_PREDMETI_KOORDINATA_X = -100;
    private const float WATCH_OUT_OK_KOORDINATA_Y = -140;
    private const int MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED = 1000;
    private bool ppAnimacijaUTokuBarJedneZvezdiceSkrivenePozadine = false;
    private const float PP_VREME_CEKANJA_DO_NAREDNE_ZVEZDICE = 0.02f;
    private float ppProtekloVremeOdPocetkaPrethodnogPrikazivanjaSkrivenePozadine = 0;
    private const float SIRINA_ZA_ISPIS_IMENA_ZIVOTINJE = 330;
    private const int BROJ_ZIVOTINJA_PO_STRANICI = 18;

    /// <summary>
    /// Parallel tables indexed by item number 0-39. Entries 0-29 have gdeSeNalaziPredmet 0 and
    /// entries 30-39 have 1. The UVECAN arrays hold each base coordinate doubled, and the
    /// aktuelnaPozicija arrays start equal to the base coordinates.
    /// </summary>
    private float[] PREDMET_KOORDINATA_X = new float[40];
    private float[] PREDMET_KOORDINATA_Y = new float[40];
    private float[] PREDMET_UVECAN_KOORDINATA_X = new float[40];
    private float[] PREDMET_UVECAN_KOORDINATA_Y = new float[40];
    private float[] aktuelnaPozicijaXPredmeta = new float[40];
    private float[] aktuelnaPozicijaYPredmeta = new float[40];
    /// <summary>
    /// Added to the Y of hidden items 30-39 for their point labels, so a hidden item at Y -150 gets
    /// a label at -86.
    /// </summary>
    private float KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE = 64.0f;
    /// <summary>
    /// Ten slots, one per sparkle object, each with matching ten-entry coordinate, offset, timing,
    /// alpha, scale and running-flag arrays below; an index must stay below 10 in all of them.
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
    /// <summary>
    /// Six name-slot positions laid out as three columns (X -423, 0, 423) by two rows (Y -478,
    /// -530).
    /// </summary>
    private float[] TEXT_PREDMETA_KOORDINATA_X = new float[6];
    private float[] TEXT_PREDMETA_KOORDINATA_Y = new float[6];
    /// <summary>
    /// Four positions on the row at Y -424; the fourth takes its X from BROD_KOORDINATA_X.
    /// </summary>
    private float[] TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_X = new float[4];
    private float[] TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_Y = new float[4];
    private string[] imenaSvihPredmeta = new string[40];
    /// <summary>
    /// Item numbers being searched for. DaLiPostojiSkriveniPredmetUSkrivenojPozadini reads only the
    /// first six of these 15 slots and does not count the value 999.
    /// </summary>
    private int[] nizIndexaDaLiSeTraziDatiPredmet = new int[15];
    /// <summary>
    /// Holds 0 for items 0-29 and 1 for items 30-39, as written in the item table.
    /// </summary>
    private int[] gdeSeNalaziPredmet = new int[40];
    /// <summary>
    /// Hearts and anchors each get the same set of tables as items: base, doubled and current
    /// positions, a point value, and point-label positions.
    /// </summary>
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
    /// Each heart gets 200 sparkle slots: heart i owns indices 200*i to 200*i+199, so heart 2 ends
    /// at 599, the last of 600.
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
    /// <summary>
    /// Uses the same 200-per-anchor layout as the heart sparkles.
    /// </summary>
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
    /// Each item gets 100 sparkle slots: item i owns indices 100*i to 100*i+99, so item 39 ends at
    /// 3999, the last of 4000.
    /// </summary>
    private float[] ZVEZDICA_POEN_KOORDINATA_X = new float[4000];
    private float[] ZVEZDICA_POEN_KOORDINATA_Y = new float[4000];
    private float[] ZVEZDICA_POEN_UVECAN_KOORDINATA_X = new float[4000];
    private float[] ZVEZDICA_POEN_UVECAN_KOORDINATA_Y = new float[4000];
    private float[] aktuelnaPozicijaXZvezdicaPoen = new float[4000];
    private float[] aktuelnaPozicijaYZvezdicaPoen = new float[4000];
    /// <summary>
    /// Per-item label animation time, derived in PreuzmiPocetnePozicijePredmeta from the distance
    /// between the label and the point (-887, 491).
    /// </summary>
    private float[] vremeAnimiranjaPoena = new float[40];
    /// <summary>
    /// Being public, it can be set from the Unity Inspector; it defaults to 1.
    /// </summary>
    public float vrednostZumiranja = 1;
    /// <summary>
    /// Holds 180 entries, ten times BROJ_ZIVOTINJA_PO_STRANICI (18).
    /// </summary>
    private string[] imenaZivotinja = new string[180];
    private int[] pozicijaZivotinjeX = new int[180];
    private int[] pozicijaZivotinjeY = new int[180];

    /// <summary>
    /// Returns true when any of the first six search slots holds an item number of 30 or more other
    /// than 999. Only items 30-39 fit, and the item table marks those with gdeSeNalaziPredmet 1.
    /// Slots 6-14 are never examined.
    /// </summary>
    public bool DaLiPostojiSkriveniPredmetUSkrivenojPozadini()
    {
        bool result = false;
        int count = 0;
        for (int i = 0; i < 6; i++)
        {
            // With slots starting {3, 12, 31, 999, 7, 20}, only 31 counts, so count is 1 and the
            // result is true. With {3, 12, 999, 5, 7, 20}, count stays 0 and the result is false.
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
    /// Fills every position and score table in a fixed order. First the raw item, heart, anchor and
    /// entry coordinates, then the doubled and current positions, text slots, point-label
    /// positions, animation times and finally the sparkle slots. Each later block reads arrays
    /// filled by an earlier one, so moving a block above its sources leaves zeros in the derived
    /// tables. Calling it again resets every current position to its starting value.
    /// </summary>
    public void PreuzmiPocetnePozicijePredmeta()
    {
        //----------------------------
        // KOORDINATE SVIH PREDMETA
        //----------------------------

        // 1-ji predmet Golf Clubs
        imenaSvihPredmeta[0] = "Golf Clubs";
        // Each item entry sets a name, points (100, 150 or 250 in this table), base X and Y, and a
        // background flag. The index is the item number used by every other table.
        brojPoenaPredmeta[0] = 150; ;
        PREDMET_KOORDINATA_X[0] = 66f;        // OK
        PREDMET_KOORDINATA_Y[0] = -83.5f;     // OK
        // Items 0-29 are marked 0; the flag switches to 1 from item 30 on.
        gdeSeNalaziPredmet[0] = 0;

        // 2-ji predmet Mailbox
        imenaSvihPredmeta[1] = "Mailbox";
        brojPoenaPredmeta[1] = 100;
        PREDMET_KOORDINATA_X[1] = -953f;       // OK
        PREDMET_KOORDINATA_Y[1] = -40f;        // OK
        gdeSeNalaziPredmet[1] = 0;

        // 3-zi predmet Curtain
        imenaSvihPredmeta[2] = "Curtain";
        brojPoenaPredmeta[2] = 150;
        PREDMET_KOORDINATA_X[2] = 828f;      // OK
        PREDMET_KOORDINATA_Y[2] = 223.5f;    // OK
        gdeSeNalaziPredmet[2] = 0;

        // 4-ti predmet Cactus
        imenaSvihPredmeta[3] = "Cactus";
        brojPoenaPredmeta[3] = 150;
        PREDMET_KOORDINATA_X[3] = 181f;        // OK
        PREDMET_KOORDINATA_Y[3] = 198f;      // OK
        gdeSeNalaziPredmet[3] = 0;

        // 5-ti predmet Cat
        imenaSvihPredmeta[4] = "Cat";
        brojPoenaPredmeta[4] = 150;
        PREDMET_KOORDINATA_X[4] = 831f;      // OK
        PREDMET_KOORDINATA_Y[4] = -202f;      // OK
        gdeSeNalaziPredmet[4] = 0;

        // 6-ti predmet Torch
        imenaSvihPredmeta[5] = "Torch";
        brojPoenaPredmeta[5] = 250;
        PREDMET_KOORDINATA_X[5] = 358f;        // OK
        PREDMET_KOORDINATA_Y[5] = 261f;        // OK
        gdeSeNalaziPredmet[5] = 0;

        // 7-mi predmet Domino
        imenaSvihPredmeta[6] = "Domino";
        brojPoenaPredmeta[6] = 150; 
        PREDMET_KOORDINATA_X[6] = -981.5f;       // OK
        PREDMET_KOORDINATA_Y[6] = 512f;      // OK
        gdeSeNalaziPredmet[6] = 0;

        // 8-mi predmet Watering Can
        imenaSvihPredmeta[7] = "Watering Can";
        brojPoenaPredmeta[7] = 100;
        PREDMET_KOORDINATA_X[7] = -444f;      // OK
        PREDMET_KOORDINATA_Y[7] = -310f;      // OK
        gdeSeNalaziPredmet[7] = 0;


        // 9-ti predmet Teakettle
        imenaSvihPredmeta[8] = "Teakettle";
        brojPoenaPredmeta[8] = 150;
        PREDMET_KOORDINATA_X[8] = -456f;      // OK
        PREDMET_KOORDINATA_Y[8] = -140f;     //  OK
        gdeSeNalaziPredmet[8] = 0;

        // 10-ti predmet Microphone
        imenaSvihPredmeta[9] = "Microphone";
        brojPoenaPredmeta[9] = 150; 
        PREDMET_KOORDINATA_X[9] = 890f;        // OK
        PREDMET_KOORDINATA_Y[9] = -31f;     // OK
        gdeSeNalaziPredmet[9] = 0;

        // 11-mi predmet Ladder
        imenaSvihPredmeta[10] = "Ladder";
        brojPoenaPredmeta[10] = 250;
        PREDMET_KOORDINATA_X[10] = 831f;       // OK
        PREDMET_KOORDINATA_Y[10] = 481f;     // OK
        gdeSeNalaziPredmet[10] = 0;

        // 12-ti predmet Suitcase
        imenaSvihPredmeta[11] = "Suitcase";
        brojPoenaPredmeta[11] = 100;
        PREDMET_KOORDINATA_X[11] = 225f;        // OK
        PREDMET_KOORDINATA_Y[11] = -57f;      // OK
        gdeSeNalaziPredmet[11] = 0;


        // 13-ti predmet Bell
        imenaSvihPredmeta[12] = "Bell";
        brojPoenaPredmeta[12] = 150;       
        PREDMET_KOORDINATA_X[12] = -924f;      // OK
        PREDMET_KOORDINATA_Y[12] = -280f;     // OK
        gdeSeNalaziPredmet[12] = 0;

        // 14-ti predmet Seashell
        imenaSvihPredmeta[13] = "Seashell";
        brojPoenaPredmeta[13] = 250; 
        PREDMET_KOORDINATA_X[13] = -377f;     // OK
        PREDMET_KOORDINATA_Y[13] = 104f;      // OK
        gdeSeNalaziPredmet[13] = 0;

        // 15-ti predmet Wi-Fi Icon
        imenaSvihPredmeta[14] = "Wi-Fi Icon";
        brojPoenaPredmeta[14] = 150;
        PREDMET_KOORDINATA_X[14] = 43f;       // OK
        PREDMET_KOORDINATA_Y[14] = -134f;     // OK
        gdeSeNalaziPredmet[14] = 0;


        // 16-ti predmet Recycle Symbol
        imenaSvihPredmeta[15] = "Recycle Symbol";
        brojPoenaPredmeta[15] = 250;
        PREDMET_KOORDINATA_X[15] = -862f;        // OK
        PREDMET_KOORDINATA_Y[15] = 173f;     // OK
        gdeSeNalaziPredmet[15] = 0;

        // 17-ti predmet Straw-hat
        imenaSvihPredmeta[16] = "Straw-hat";
        brojPoenaPredmeta[16] = 250; 
        PREDMET_KOORDINATA_X[16] = -177.5f;       // OK
        PREDMET_KOORDINATA_Y[16] = 515f;       // OK
        gdeSeNalaziPredmet[16] = 0;

        // 18-ti predmet Radio
        imenaSvihPredmeta[17] = "Radio";
        brojPoenaPredmeta[17] = 150;
        PREDMET_KOORDINATA_X[17] = 430f;      // OK
        PREDMET_KOORDINATA_Y[17] = -17f;     // OK
        gdeSeNalaziPredmet[17] = 0;

        // 19-ti predmet Clover Leaf
        imenaSvihPredmeta[18] = "Clover Leaf";
        brojPoenaPredmeta[18] = 150;
        PREDMET_KOORDINATA_X[18] = 450f;        // OK
        PREDMET_KOORDINATA_Y[18] = -154f;    // OK
        gdeSeNalaziPredmet[18] = 0;

        // 20-ti predmet Ship Wheel
        imenaSvihPredmeta[19] = "Ship Wheel";
        brojPoenaPredmeta[19] = 100;
        PREDMET_KOORDINATA_X[19] = 297f;       // OK
        PREDMET_KOORDINATA_Y[19] = -326f;       // OK
        gdeSeNalaziPredmet[19] = 0;


        // 21-ti predmet Ball
        imenaSvihPredmeta[20] = "Ball";
        brojPoenaPredmeta[20] = 150;
        PREDMET_KOORDINATA_X[20] = -775f;        // OK
        PREDMET_KOORDINATA_Y[20] = -164f;     // OK
        gdeSeNalaziPredmet[20] = 0;

        // 22-ti predmet Racing Flags
        imenaSvihPredmeta[21] = "Racing Flags";
        brojPoenaPredmeta[21] = 150; 
        PREDMET_KOORDINATA_X[21] = -641f;     // OK
        PREDMET_KOORDINATA_Y[21] = 253f;       // OK
        gdeSeNalaziPredmet[21] = 0;

        // 23-ti predmet Butterfly
        imenaSvihPredmeta[22] = "Butterfly";
        brojPoenaPredmeta[22] = 150;
        PREDMET_KOORDINATA_X[22] = -318f;      // OK
        PREDMET_KOORDINATA_Y[22] = 360f;     // OK
        gdeSeNalaziPredmet[22] = 0;


        // 24-ti predmet Snail
        imenaSvihPredmeta[23] = "Snail";
        brojPoenaPredmeta[23] = 150;
        PREDMET_KOORDINATA_X[23] = -322f;       // OK
        PREDMET_KOORDINATA_Y[23] = 214f;     // OK
        gdeSeNalaziPredmet[23] = 0;

        // 25-ti predmet Brush
        imenaSvihPredmeta[24] = "Brush";
        brojPoenaPredmeta[24] = 150;
        PREDMET_KOORDINATA_X[24] = -264.5f;       // OK
        PREDMET_KOORDINATA_Y[24] = -183.5f;      // OK
        gdeSeNalaziPredmet[24] = 0;

        // 26-ti predmet Blank Note
        imenaSvihPredmeta[25] = "Blank Note";
        brojPoenaPredmeta[25] = 150;
        PREDMET_KOORDINATA_X[25] = 84f;        // OK
        PREDMET_KOORDINATA_Y[25] = 152f;      // OK
        gdeSeNalaziPredmet[25] = 0;

        // 27-ti predmet Air Conditioner
        imenaSvihPredmeta[26] = "Air Conditioner";
        brojPoenaPredmeta[26] = 150;
        PREDMET_KOORDINATA_X[26] = 833f;     // OK
        PREDMET_KOORDINATA_Y[26] = 383f;    // OK
        gdeSeNalaziPredmet[26] = 0;

        // 28-ti predmet Glove
        imenaSvihPredmeta[27] = "Glove";
        brojPoenaPredmeta[27] = 100;
        PREDMET_KOORDINATA_X[27] = 629f;       // OK
        PREDMET_KOORDINATA_Y[27] = -340f;      // OK
        gdeSeNalaziPredmet[27] = 0;

        // 29-ti predmet Starfish
        imenaSvihPredmeta[28] = "Starfish";
        brojPoenaPredmeta[28] = 150;
        PREDMET_KOORDINATA_X[28] = -320f;       // OK
        PREDMET_KOORDINATA_Y[28] = -53f;     // OK
        gdeSeNalaziPredmet[28] = 0;

        // 30-ti predmet Shoeprints
        imenaSvihPredmeta[29] = "Shoeprints";
        brojPoenaPredmeta[29] = 150; 
        PREDMET_KOORDINATA_X[29] = -641f;     // OK
        PREDMET_KOORDINATA_Y[29] = 344f;    // OK
        gdeSeNalaziPredmet[29] = 0;


        // 31-ti predmet Frog
        imenaSvihPredmeta[30] = "Frog";
        brojPoenaPredmeta[30] = 150; 
        PREDMET_KOORDINATA_X[30] = -430f;       // OK
        PREDMET_KOORDINATA_Y[30] = -150f;      // OK
        // From here through item 39 the flag is 1. These items' point labels are later shifted by
        // KRAJNJA_POZICIJA_X_SKRIVENE_POZADINE and KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE.
        gdeSeNalaziPredmet[30] = 1;

        // 32-ti predmet Fleur-de-lis
        imenaSvihPredmeta[31] = "Fleur-de-lis";
        brojPoenaPredmeta[31] = 150; 
        PREDMET_KOORDINATA_X[31] = 24.5f;        // OK
        PREDMET_KOORDINATA_Y[31] = 194f;      // OK
        gdeSeNalaziPredmet[31] = 1;

        // 33-ti predmet Dolphin
        imenaSvihPredmeta[32] = "Dolphin";
        brojPoenaPredmeta[32] = 150;
        PREDMET_KOORDINATA_X[32] = 50f;        // OK
        PREDMET_KOORDINATA_Y[32] = 312f;      // OK
        gdeSeNalaziPredmet[32] = 1;

        // 34-ti predmet Sun
        imenaSvihPredmeta[33] = "Sun";
        brojPoenaPredmeta[33] = 150; 
        PREDMET_KOORDINATA_X[33] = 383f;        // OK
        PREDMET_KOORDINATA_Y[33] = 314f;       // OK
        gdeSeNalaziPredmet[33] = 1;

        // 35-ti predmet Bucket
        imenaSvihPredmeta[34] = "Bucket";
        brojPoenaPredmeta[34] = 100;
        PREDMET_KOORDINATA_X[34] = 204f;      // OK
        PREDMET_KOORDINATA_Y[34] = -148f;        // OK
        gdeSeNalaziPredmet[34] = 1;

        // 36-ti predmet Dollar Symbol
        imenaSvihPredmeta[35] = "Dollar Symbol";
        brojPoenaPredmeta[35] = 150; 
        PREDMET_KOORDINATA_X[35] = -441f;       // OK
        PREDMET_KOORDINATA_Y[35] = 194f;       // OK
        gdeSeNalaziPredmet[35] = 1;

        // 37-ti predmet Owl
        imenaSvihPredmeta[36] = "Owl";
        brojPoenaPredmeta[36] = 100; 
        PREDMET_KOORDINATA_X[36] = -101f;      // OK
        PREDMET_KOORDINATA_Y[36] = -147f;        // OK
        gdeSeNalaziPredmet[36] = 1;

        // 38-ti predmet Arrow
        imenaSvihPredmeta[37] = "Arrow";
        brojPoenaPredmeta[37] = 150;       
        PREDMET_KOORDINATA_X[37] = -424f;       // OK
        PREDMET_KOORDINATA_Y[37] = 330f;        // OK
        gdeSeNalaziPredmet[37] = 1;

        // 39-ti predmet Apple
        imenaSvihPredmeta[38] = "Apple";
        brojPoenaPredmeta[38] = 150; 
        PREDMET_KOORDINATA_X[38] = -303f;       // OK
        PREDMET_KOORDINATA_Y[38] = -129f;      // OK
        gdeSeNalaziPredmet[38] = 1;

        // 40-ti predmet Lighter
        imenaSvihPredmeta[39] = "Lighter";
        brojPoenaPredmeta[39] = 250; 
        PREDMET_KOORDINATA_X[39] = 29f;        // OK
        PREDMET_KOORDINATA_Y[39] = 83f;      // OK
        gdeSeNalaziPredmet[39] = 1;

        //----------------------------
        // KOORDINATE SVIH SRCA
        //----------------------------

        brojPoenaPredmetaSrce[0] = 250;
        SRCE_KOORDINATA_X[0] = 362f;           // OK
        SRCE_KOORDINATA_Y[0] = 57f;           // OK

        brojPoenaPredmetaSrce[1] = 250;
        SRCE_KOORDINATA_X[1] = -823f;           // OK
        SRCE_KOORDINATA_Y[1] = 312f;            // OK

        brojPoenaPredmetaSrce[2] = 150;
        SRCE_KOORDINATA_X[2] = 765f;        // OK
        SRCE_KOORDINATA_Y[2] = 101f;        // OK


        //----------------------------
        // KOORDINATE SVIH SIDRA
        //----------------------------    

        brojPoenaPredmetaSidro[0] = 250;
        SIDRO_KOORDINATA_X[0] = 614f;         // OK
        SIDRO_KOORDINATA_Y[0] = 57f;      // OK

        brojPoenaPredmetaSidro[1] = 150;
        SIDRO_KOORDINATA_X[1] = -980f;          // OK
        SIDRO_KOORDINATA_Y[1] = 360f;            // OK

        brojPoenaPredmetaSidro[2] = 250;
        SIDRO_KOORDINATA_X[2] = -161.5f;          // OK
        SIDRO_KOORDINATA_Y[2] = 56f;          // OK
        

        ///////////////////////////////////////-----------------PRIKAZ SIDRA ZA BRODOVEEEEEE!!!

        PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X[0] = ALBUM_BROD_KOORDINATA_X;
        // The three anchor markers share X 734 and stack 28 apart from -531, giving Y values of
        // -531, -503 and -475. The other two are computed from the first, so changing it moves all
        // three.
        PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[0] = -1 * 531f;

        
        PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X[1] = ALBUM_BROD_KOORDINATA_X;
        PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[1] = PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[0] + 28f;

        PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X[2] = ALBUM_BROD_KOORDINATA_X;
        PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[2] = PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[0]+56f;        
        
        //----------------------------
        // POZICIJA ZA ULAZ U SKRIVENU POZADINU
        //----------------------------
        PORT_DO_SKRIVENE_POZADINE_KOORDINATA_X = -641.5f;    // OK
        PORT_DO_SKRIVENE_POZADINE_KOORDINATA_Y = 91f;      // OK


        // povlacimo pocetne pozicije 40-vljne niza predmeta i pozicije za animiranje predmeta

        for (int i = 0; i < 40; i++)
        {
            // Doubled copies come from the base coordinates; for example, Golf Clubs at (66,
            // -83.5) gets (132, -167).
            PREDMET_UVECAN_KOORDINATA_X[i] = 2f * PREDMET_KOORDINATA_X[i];
            PREDMET_UVECAN_KOORDINATA_Y[i] = 2f * PREDMET_KOORDINATA_Y[i];

            // Current positions start at the base values, so this must run after the item table
            // above is filled.
            aktuelnaPozicijaXPredmeta[i] = PREDMET_KOORDINATA_X[i];
            aktuelnaPozicijaYPredmeta[i] = PREDMET_KOORDINATA_Y[i];
        }

        // POVLACIMO KOORDINATE ZA SRCE I SIDRO

        // koordinate 3-ji srca
        for (int i = 0; i < 3; i++)
        {
            SRCE_UVECAN_KOORDINATA_X[i] = 2f * SRCE_KOORDINATA_X[i];
            SRCE_UVECAN_KOORDINATA_Y[i] = 2f * SRCE_KOORDINATA_Y[i];



            aktuelnaPozicijaXSrca[i] = SRCE_KOORDINATA_X[i];
            aktuelnaPozicijaYSrca[i] = SRCE_KOORDINATA_Y[i];
        }

        // koordinate 3-ji sidra
        for (int i = 0; i < 3; i++)
        {
            SIDRO_UVECAN_KOORDINATA_X[i] = 2f * SIDRO_KOORDINATA_X[i];
            SIDRO_UVECAN_KOORDINATA_Y[i] = 2f * SIDRO_KOORDINATA_Y[i];

            aktuelnaPozicijaXSidra[i] = SIDRO_KOORDINATA_X[i];
            aktuelnaPozicijaYSidra[i] = SIDRO_KOORDINATA_Y[i];
        }
        PORT_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X = 2f * PORT_DO_SKRIVENE_POZADINE_KOORDINATA_X;
        PORT_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y = 2f * PORT_DO_SKRIVENE_POZADINE_KOORDINATA_Y;


        aktuelnaPozicijaXPortaDoSkrivenePozadine = PORT_DO_SKRIVENE_POZADINE_KOORDINATA_X;
        aktuelnaPozicijaYPortaDoSkrivenePozadine = PORT_DO_SKRIVENE_POZADINE_KOORDINATA_Y;

        // povlacimo koordinate za text polja sa imenima predmeta - 6 za predmete plus 4 za preostali broj

        TEXT_PREDMETA_KOORDINATA_X[0] = -423f;
        TEXT_PREDMETA_KOORDINATA_Y[0] = -478f;

        TEXT_PREDMETA_KOORDINATA_X[1] = -423f;
        TEXT_PREDMETA_KOORDINATA_Y[1] = -530f;

        TEXT_PREDMETA_KOORDINATA_X[2] = 0f;
        TEXT_PREDMETA_KOORDINATA_Y[2] = -478f;

        TEXT_PREDMETA_KOORDINATA_X[3] = 0f;
        TEXT_PREDMETA_KOORDINATA_Y[3] = -530f;

        TEXT_PREDMETA_KOORDINATA_X[4] = 423f;
        TEXT_PREDMETA_KOORDINATA_Y[4] = -478f;

        TEXT_PREDMETA_KOORDINATA_X[5] = 423f;
        TEXT_PREDMETA_KOORDINATA_Y[5] = -530f;

        // za preostali broj predmeta

        TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_X[0] = -730f;
        TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_Y[0] = -424f;

        TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_X[1] = -105f;
        TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_Y[1] = -424f;

        TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_X[2] = 105f;
        TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_Y[2] = -424f;

        // Takes its X from the 735 constant instead of a literal like the other three slots.
        TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_X[3] = BROD_KOORDINATA_X; // OK
        TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_Y[3] = -424f;


        // od 0-og do 30-og za predmete na pozadini

        for (int i = 0; i < 30; i++)
        {                        
            // Labels for items 0-29 start exactly on the item, and their enlarged positions are
            // doubled like the items.
            POEN_KOORDINATA_X[i] = PREDMET_KOORDINATA_X[i];
            POEN_KOORDINATA_Y[i] = PREDMET_KOORDINATA_Y[i];

            POEN_UVECAN_KOORDINATA_X[i] = 2f * POEN_KOORDINATA_X[i];
            POEN_UVECAN_KOORDINATA_Y[i] = 2f * POEN_KOORDINATA_Y[i];

            // pocetna koordinata za svaki ispisani broj poena
            aktuelnaPozicijaXPoen[i] = POEN_KOORDINATA_X[i];
            aktuelnaPozicijaYPoen[i] = POEN_KOORDINATA_Y[i];
        }

        // od 30-og do 40-tog za predmete na skrivenoj pozadini

        for (int i = 30; i < 40; i++)
        {
            // Hidden-background labels are offset by the hidden background's end position. Frog at
            // (-430, -150) gets label Y -150 + 64 = -86, and label X -430 plus
            // KRAJNJA_POZICIJA_X_SKRIVENE_POZADINE.
            POEN_KOORDINATA_X[i] = PREDMET_KOORDINATA_X[i] + KRAJNJA_POZICIJA_X_SKRIVENE_POZADINE;
            POEN_KOORDINATA_Y[i] = PREDMET_KOORDINATA_Y[i] + KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE;

            // Here the shifted label position is multiplied by 1, not 2, so for items 30-39 the
            // base and enlarged label positions are equal.
            POEN_UVECAN_KOORDINATA_X[i] = 1f * POEN_KOORDINATA_X[i];
            POEN_UVECAN_KOORDINATA_Y[i] = 1f * POEN_KOORDINATA_Y[i];

            // pocetna koordinata za svaki ispisani broj poena
            aktuelnaPozicijaXPoen[i] = POEN_KOORDINATA_X[i];
            aktuelnaPozicijaYPoen[i] = POEN_KOORDINATA_Y[i];

        }



        // za pogodjena srca

        for (int i = 0; i < 3; i++)
        {
            // Heart labels, and the anchor labels below, follow the rule for items 0-29: they
            // start on the object and are doubled when enlarged.
            POEN_SRCE_KOORDINATA_X[i] = SRCE_KOORDINATA_X[i];
            POEN_SRCE_KOORDINATA_Y[i] = SRCE_KOORDINATA_Y[i];

            POEN_SRCE_UVECAN_KOORDINATA_X[i] = 2f * POEN_SRCE_KOORDINATA_X[i];
            POEN_SRCE_UVECAN_KOORDINATA_Y[i] = 2f * POEN_SRCE_KOORDINATA_Y[i];

            // pocetna koordinata za svaki ispisani broj poena SRCA
            aktuelnaPozicijaXPoenSrce[i] = POEN_SRCE_KOORDINATA_X[i];
            aktuelnaPozicijaYPoenSrce[i] = POEN_SRCE_KOORDINATA_Y[i];
        }

        // za pogodjena sidra

        for (int i = 0; i < 3; i++)
        {
            POEN_SIDRO_KOORDINATA_X[i] = SIDRO_KOORDINATA_X[i];
            POEN_SIDRO_KOORDINATA_Y[i] = SIDRO_KOORDINATA_Y[i];

            POEN_SIDRO_UVECAN_KOORDINATA_X[i] = 2f * POEN_SIDRO_KOORDINATA_X[i];
            POEN_SIDRO_UVECAN_KOORDINATA_Y[i] = 2f * POEN_SIDRO_KOORDINATA_Y[i];

            // pocetna koordinata za svaki ispisani broj poena SIDRA
            aktuelnaPozicijaXPoenSidro[i] = POEN_SIDRO_KOORDINATA_X[i];
            aktuelnaPozicijaYPoenSidro[i] = POEN_SIDRO_KOORDINATA_Y[i];
        }

        // animacija za svaki predmat

        for (int i = 0; i < 40; i++)
        {
            // Time = (6.5 + distance / 1200) * 0.15, where distance is measured to (-887, 491).
            // For Golf Clubs, dx = 953, dy = -574.5, distance ≈ 1112.8 and time ≈ (6.5 + 0.927) *
            // 0.15 ≈ 1.11. At distance 0 the time would be 0.975. Items 30-39 use their shifted
            // label positions, so their times depend on the hidden-background offsets.
            float razlikaX = POEN_KOORDINATA_X[i] - (-887f);
            float razlikaY = POEN_KOORDINATA_Y[i] - (491f);

            float udaljenost = Mathf.Sqrt(razlikaX * razlikaX + razlikaY * razlikaY);
            vremeAnimiranjaPoena[i] = udaljenost / 1200f;
            vremeAnimiranjaPoena[i] = (6.5f + vremeAnimiranjaPoena[i]) * 0.15f;            
        }

        // animacija za svaki predmat - SRCE

        for (int i = 0; i < 3; i++)
        {
            // Hearts, and anchors below, use the same time formula, measured from their own label
            // positions.
            float razlikaX = POEN_SRCE_KOORDINATA_X[i] - (-887f);
            float razlikaY = POEN_SRCE_KOORDINATA_Y[i] - (491f);

            float udaljenost = Mathf.Sqrt(razlikaX * razlikaX + razlikaY * razlikaY);
            vremeAnimiranjaPoenaSrce[i] = udaljenost / 1200f;
            vremeAnimiranjaPoenaSrce[i] = (6.5f + vremeAnimiranjaPoenaSrce[i]) * 0.15f;
        }

        // animacija za svaki predmat - sidro

        for (int i = 0; i < 3; i++)
        {
            float razlikaX = POEN_SIDRO_KOORDINATA_X[i] - (-887f);
            float razlikaY = POEN_SIDRO_KOORDINATA_Y[i] - (491f);

            float udaljenost = Mathf.Sqrt(razlikaX * razlikaX + razlikaY * razlikaY);
            vremeAnimiranjaPoenaSidro[i] = udaljenost / 1200f;
            vremeAnimiranjaPoenaSidro[i] = (6.5f + vremeAnimiranjaPoenaSidro[i]) * 0.15f;
        }

        // za zvezdice, za svaki predmat 100 zvezdica od 0-og do 4000-og broja     

        for (int i = 0; i < 40; i++)
        {
            // Every sparkle of item i starts as a copy of that item's label base, enlarged and
            // current positions. It sits at index 100 * i + j, so item 2, sparkle 5 is index 205.
            for (int j = 0; j < 100; j++)
            {
                ZVEZDICA_POEN_KOORDINATA_X[100 * i + j] = POEN_KOORDINATA_X[i];
                ZVEZDICA_POEN_KOORDINATA_Y[100 * i + j] = POEN_KOORDINATA_Y[i];

                ZVEZDICA_POEN_UVECAN_KOORDINATA_X[100 * i + j] = POEN_UVECAN_KOORDINATA_X[i];
                ZVEZDICA_POEN_UVECAN_KOORDINATA_Y[100 * i + j] = POEN_UVECAN_KOORDINATA_Y[i];

                aktuelnaPozicijaXZvezdicaPoen[100 * i + j] = aktuelnaPozicijaXPoen[i];
                aktuelnaPozicijaYZvezdicaPoen[100 * i + j] = aktuelnaPozicijaYPoen[i];
            }
        }

        //--------------------------------
        // za zvezdice, za svaki predmat 200 zvezdica od 0-og do 600-og broja-srce 

        for (int i = 0; i < 3; i++)
        {
            // Each heart's 200 sparkles sit at 200 * i + j, so heart 1, sparkle 0 is index 200.
            for (int j = 0; j < 200; j++)
            {
                ZVEZDICA_POEN_SRCE_KOORDINATA_X[200 * i + j] = POEN_SRCE_KOORDINATA_X[i];
                ZVEZDICA_POEN_SRCE_KOORDINATA_Y[200 * i + j] = POEN_SRCE_KOORDINATA_Y[i];

                ZVEZDICA_POEN_SRCE_UVECAN_KOORDINATA_X[200 * i + j] = POEN_SRCE_UVECAN_KOORDINATA_X[i];
                ZVEZDICA_POEN_SRCE_UVECAN_KOORDINATA_Y[200 * i + j] = POEN_SRCE_UVECAN_KOORDINATA_Y[i];

                aktuelnaPozicijaXZvezdicaPoenSrce[200 * i + j] = aktuelnaPozicijaXPoenSrce[i];
                aktuelnaPozicijaYZvezdicaPoenSrce[200 * i + j] = aktuelnaPozicijaYPoenSrce[i];
            }
        }

        //--------------------------------
        // za zvezdice, za svaki predmat 200 zvezdica od 0-og do 600-og broja-sidro

        for (int i = 0; i < 3; i++)
        {
            // Anchors use the same 200-per-object indexing into their own 600-entry arrays.
            for (int j = 0; j < 200; j++)
            {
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
    /// Unity calls Start once, before the component's first Update. The tables are filled before
    /// UzmiPozicijeZivotinja and UzmiImenaZivotinja run, and until Start runs every coordinate
    /// array reads as zeros.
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
        // GameObject.Find searches active objects by name; if no active object named Mapa exists,
        // it returns null and this line throws a NullReferenceException. SendMessage calls
        // PreskociLevel with brojLevela on each MonoBehaviour of that object, and by default logs
        // an error if none of them has that method.
        GameObject.Find("Mapa").SendMessage("PreskociLevel", brojLevela);
    }
}
