/*
 * Seeds the starting layout for Level03 in one pass. It fills forty entries of parallel per-index
 * arrays: names, scores, base X/Y, and a 0 or 1 in gdeSeNalaziPredmet. It also fills three heart
 * entries, three anchor entries, one port position and the screen slots for text. From these base
 * values it derives doubled UVECAN coordinates and copies the base values into the
 * aktuelnaPozicija arrays as starting current positions. Point positions are then built from the
 * item, heart and anchor positions, each is given an animation time from its distance to (-887,
 * 491), and each is fanned out into 100 or 200 star slots.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class Level03 : MonoBehaviour {

    /// <summary>
    /// Writes only by index, so it neither allocates nor resizes any array. Item arrays need at
    /// least 40 slots, heart and anchor arrays 3, the two text arrays 6 and 4, and the star arrays
    /// 4000 for items and 600 each for hearts and anchors; a shorter array throws
    /// IndexOutOfRangeException and leaves the fill half done. ALBUM_BROD_KOORDINATA_X,
    /// BROD_KOORDINATA_X and the two KRAJNJA_POZICIJA fields are read here, so they must hold their
    /// values before the call. Calling it again resets each current position it covers back to its
    /// base value.
    /// </summary>
    public void PreuzmiPocetnePozicijePredmeta()
    {        
        // Entries 0 to 29 get gdeSeNalaziPredmet 0. The loops below split entries at the same
        // boundary of 30 by index, not by reading this value, so moving an item to the other group
        // means changing both its index and this flag.
        imenaSvihPredmeta[0] = "Crutch";
        brojPoenaPredmeta[0] = 150;
        PREDMET_KOORDINATA_X[0] = 499.0f;
        PREDMET_KOORDINATA_Y[0] = -37.0f;
        gdeSeNalaziPredmet[0] = 0;
        imenaSvihPredmeta[1] = "Bone";
        brojPoenaPredmeta[1] = 150;
        PREDMET_KOORDINATA_X[1] = -207.0f;
        PREDMET_KOORDINATA_Y[1] = -100.0f;
        gdeSeNalaziPredmet[1] = 0;
        imenaSvihPredmeta[2] = "Calculator";
        brojPoenaPredmeta[2] = 150;
        PREDMET_KOORDINATA_X[2] = 955.0f;
        PREDMET_KOORDINATA_Y[2] = 354f;
        gdeSeNalaziPredmet[2] = 0;
        imenaSvihPredmeta[3] = "Domino";
        brojPoenaPredmeta[3] = 150;
        PREDMET_KOORDINATA_X[3] = 812f;
        PREDMET_KOORDINATA_Y[3] = 353f;
        gdeSeNalaziPredmet[3] = 0;
        imenaSvihPredmeta[4] = "Chocolate Bar";
        brojPoenaPredmeta[4] = 150;
        PREDMET_KOORDINATA_X[4] = -82f;
        PREDMET_KOORDINATA_Y[4] = 527f;
        gdeSeNalaziPredmet[4] = 0;
        imenaSvihPredmeta[5] = "SIM Card";
        brojPoenaPredmeta[5] = 150;
        PREDMET_KOORDINATA_X[5] = 667f;
        PREDMET_KOORDINATA_Y[5] = 335.5f;
        gdeSeNalaziPredmet[5] = 0;
        imenaSvihPredmeta[6] = "Playing Card";
        brojPoenaPredmeta[6] = 250;
        PREDMET_KOORDINATA_X[6] = -917f;
        PREDMET_KOORDINATA_Y[6] = 302f;
        gdeSeNalaziPredmet[6] = 0;
        imenaSvihPredmeta[7] = "Keyboard";
        brojPoenaPredmeta[7] = 150;
        PREDMET_KOORDINATA_X[7] = -73.5f;
        PREDMET_KOORDINATA_Y[7] = -181f;
        gdeSeNalaziPredmet[7] = 0;
        imenaSvihPredmeta[8] = "Clock";
        brojPoenaPredmeta[8] = 150;
        PREDMET_KOORDINATA_X[8] = 119f;
        PREDMET_KOORDINATA_Y[8] = 96f;
        gdeSeNalaziPredmet[8] = 0;
        imenaSvihPredmeta[9] = "Snail";
        brojPoenaPredmeta[9] = 250;
        PREDMET_KOORDINATA_X[9] = 803f;
        PREDMET_KOORDINATA_Y[9] = 105f;
        gdeSeNalaziPredmet[9] = 0;
        imenaSvihPredmeta[10] = "Starfish";
        brojPoenaPredmeta[10] = 250;
        PREDMET_KOORDINATA_X[10] = -353.5f;
        PREDMET_KOORDINATA_Y[10] = 31.7f;
        gdeSeNalaziPredmet[10] = 0;
        imenaSvihPredmeta[11] = "Target";
        brojPoenaPredmeta[11] = 150;
        PREDMET_KOORDINATA_X[11] = -271.5f;
        PREDMET_KOORDINATA_Y[11] = 88f;
        gdeSeNalaziPredmet[11] = 0;
        imenaSvihPredmeta[12] = "Belgian Waffle";
        brojPoenaPredmeta[12] = 150;
        PREDMET_KOORDINATA_X[12] = 626f;
        PREDMET_KOORDINATA_Y[12] = 15.5f;
        gdeSeNalaziPredmet[12] = 0;
        imenaSvihPredmeta[13] = "Speedometer";
        brojPoenaPredmeta[13] = 150;
        PREDMET_KOORDINATA_X[13] = -639f;
        PREDMET_KOORDINATA_Y[13] = 287f;
        gdeSeNalaziPredmet[13] = 0;
        imenaSvihPredmeta[14] = "Belt";
        brojPoenaPredmeta[14] = 150;
        PREDMET_KOORDINATA_X[14] = 571.5f;
        PREDMET_KOORDINATA_Y[14] = -179f;
        gdeSeNalaziPredmet[14] = 0;
        imenaSvihPredmeta[15] = "Croissant";
        brojPoenaPredmeta[15] = 250;
        PREDMET_KOORDINATA_X[15] = -489.5f;
        PREDMET_KOORDINATA_Y[15] = 291.5f;
        gdeSeNalaziPredmet[15] = 0;
        imenaSvihPredmeta[16] = "Safety Pin";
        brojPoenaPredmeta[16] = 150;
        PREDMET_KOORDINATA_X[16] = 365f;
        PREDMET_KOORDINATA_Y[16] = -200f;
        gdeSeNalaziPredmet[16] = 0;
        imenaSvihPredmeta[17] = "Lipstick";
        brojPoenaPredmeta[17] = 150;
        PREDMET_KOORDINATA_X[17] = -595f;
        PREDMET_KOORDINATA_Y[17] = 41f;
        gdeSeNalaziPredmet[17] = 0;
        imenaSvihPredmeta[18] = "Sea Horse";
        brojPoenaPredmeta[18] = 150;
        PREDMET_KOORDINATA_X[18] = 882.5f;
        PREDMET_KOORDINATA_Y[18] = 361f;
        gdeSeNalaziPredmet[18] = 0;
        imenaSvihPredmeta[19] = "Gull";
        brojPoenaPredmeta[19] = 250;
        PREDMET_KOORDINATA_X[19] = -981f;
        PREDMET_KOORDINATA_Y[19] = 19f;
        gdeSeNalaziPredmet[19] = 0;
        imenaSvihPredmeta[20] = "Music Note";
        brojPoenaPredmeta[20] = 150;
        PREDMET_KOORDINATA_X[20] = 356f;
        PREDMET_KOORDINATA_Y[20] = 62f;
        gdeSeNalaziPredmet[20] = 0;
        imenaSvihPredmeta[21] = "Ice Cubes";
        brojPoenaPredmeta[21] = 150;
        PREDMET_KOORDINATA_X[21] = 837f;
        PREDMET_KOORDINATA_Y[21] = -207f;
        gdeSeNalaziPredmet[21] = 0;
        imenaSvihPredmeta[22] = "Carnival Mask";
        brojPoenaPredmeta[22] = 150;
        PREDMET_KOORDINATA_X[22] = 134f;
        PREDMET_KOORDINATA_Y[22] = -177f;
        gdeSeNalaziPredmet[22] = 0;
        imenaSvihPredmeta[23] = "Cassette Tape";
        brojPoenaPredmeta[23] = 150;
        PREDMET_KOORDINATA_X[23] = -44f;
        PREDMET_KOORDINATA_Y[23] = 88f;
        gdeSeNalaziPredmet[23] = 0;
        imenaSvihPredmeta[24] = "GPS Icon";
        brojPoenaPredmeta[24] = 100;
        PREDMET_KOORDINATA_X[24] = -793f;
        PREDMET_KOORDINATA_Y[24] = -122f;
        gdeSeNalaziPredmet[24] = 0;
        imenaSvihPredmeta[25] = "Hat";
        brojPoenaPredmeta[25] = 100;
        PREDMET_KOORDINATA_X[25] = -734f;
        PREDMET_KOORDINATA_Y[25] = -192f;
        gdeSeNalaziPredmet[25] = 0;
        imenaSvihPredmeta[26] = "Daisy";
        brojPoenaPredmeta[26] = 150;
        PREDMET_KOORDINATA_X[26] = -778f;
        PREDMET_KOORDINATA_Y[26] = 286f;
        gdeSeNalaziPredmet[26] = 0;
        imenaSvihPredmeta[27] = "Kiss";
        brojPoenaPredmeta[27] = 150;
        PREDMET_KOORDINATA_X[27] = 336f;
        PREDMET_KOORDINATA_Y[27] = -14f;
        gdeSeNalaziPredmet[27] = 0;
        imenaSvihPredmeta[28] = "Spider";
        brojPoenaPredmeta[28] = 100;
        PREDMET_KOORDINATA_X[28] = -798f;
        PREDMET_KOORDINATA_Y[28] = 182f;
        gdeSeNalaziPredmet[28] = 0;
        imenaSvihPredmeta[29] = "Artist Palette";
        brojPoenaPredmeta[29] = 150;
        PREDMET_KOORDINATA_X[29] = -351f;
        PREDMET_KOORDINATA_Y[29] = -34f;
        gdeSeNalaziPredmet[29] = 0;

        // Entries 30 to 39 carry 1. Their point positions below are these coordinates plus the
        // KRAJNJA_POZICIJA_X/Y_SKRIVENE_POZADINE offsets, not the coordinates alone.
        imenaSvihPredmeta[30] = "Film Strip";
        brojPoenaPredmeta[30] = 150;
        PREDMET_KOORDINATA_X[30] = 152.5f;
        PREDMET_KOORDINATA_Y[30] = 68f;
        gdeSeNalaziPredmet[30] = 1;
        imenaSvihPredmeta[31] = "Fireworks";
        brojPoenaPredmeta[31] = 250;
        PREDMET_KOORDINATA_X[31] = -76f;
        PREDMET_KOORDINATA_Y[31] = 206f;
        gdeSeNalaziPredmet[31] = 1;
        imenaSvihPredmeta[32] = "Battery";
        brojPoenaPredmeta[32] = 150;
        PREDMET_KOORDINATA_X[32] = -445f;
        PREDMET_KOORDINATA_Y[32] = -193f;
        gdeSeNalaziPredmet[32] = 1;
        imenaSvihPredmeta[33] = "Power Socket";
        brojPoenaPredmeta[33] = 150;
        PREDMET_KOORDINATA_X[33] = 344.5f;
        PREDMET_KOORDINATA_Y[33] = -56f;
        gdeSeNalaziPredmet[33] = 1;
        imenaSvihPredmeta[34] = "Flag";
        brojPoenaPredmeta[34] = 150;
        PREDMET_KOORDINATA_X[34] = -427f;
        PREDMET_KOORDINATA_Y[34] = 173f;
        gdeSeNalaziPredmet[34] = 1;
        imenaSvihPredmeta[35] = "Ice Cream";
        brojPoenaPredmeta[35] = 150;
        PREDMET_KOORDINATA_X[35] = -219f;
        PREDMET_KOORDINATA_Y[35] = -48f;
        gdeSeNalaziPredmet[35] = 1;
        imenaSvihPredmeta[36] = "Dragonfly";
        brojPoenaPredmeta[36] = 250;
        PREDMET_KOORDINATA_X[36] = 21.2f;
        PREDMET_KOORDINATA_Y[36] = 316f;
        gdeSeNalaziPredmet[36] = 1;
        imenaSvihPredmeta[37] = "Wi-Fi Icon";
        brojPoenaPredmeta[37] = 150;
        PREDMET_KOORDINATA_X[37] = -398f;
        PREDMET_KOORDINATA_Y[37] = -331f;
        gdeSeNalaziPredmet[37] = 1;
        imenaSvihPredmeta[38] = "A Slice Of Bread";
        brojPoenaPredmeta[38] = 150;
        PREDMET_KOORDINATA_X[38] = 382f;
        PREDMET_KOORDINATA_Y[38] = -121f;
        gdeSeNalaziPredmet[38] = 1;
        imenaSvihPredmeta[39] = "Pizza";
        brojPoenaPredmeta[39] = 150;
        PREDMET_KOORDINATA_X[39] = 425f;
        PREDMET_KOORDINATA_Y[39] = -345f;
        gdeSeNalaziPredmet[39] = 1;

        // Hearts and anchors keep their scores and positions in separate three-slot arrays. Index
        // i here lines up with index i in the matching UVECAN, aktuelnaPozicija, POEN and star
        // arrays built below.
        brojPoenaPredmetaSrce[0] = 250;
        SRCE_KOORDINATA_X[0] = -224.0f;
        SRCE_KOORDINATA_Y[0] = 255.0f;
        brojPoenaPredmetaSrce[1] = 150;
        SRCE_KOORDINATA_X[1] = -795.8f;
        SRCE_KOORDINATA_Y[1] = 37.5f;
        brojPoenaPredmetaSrce[2] = 150;
        SRCE_KOORDINATA_X[2] = 241f;
        SRCE_KOORDINATA_Y[2] = 55f;

        brojPoenaPredmetaSidro[0] = 250;
        SIDRO_KOORDINATA_X[0] = 57.0f;
        SIDRO_KOORDINATA_Y[0] = 526.0f;
        brojPoenaPredmetaSidro[1] = 150;
        SIDRO_KOORDINATA_X[1] = 949f;
        SIDRO_KOORDINATA_Y[1] = 546.5f;
        brojPoenaPredmetaSidro[2] = 100;
        SIDRO_KOORDINATA_X[2] = -506.5f;
        SIDRO_KOORDINATA_Y[2] = 55f;

        // Pozicije sidara za prikaz u solveLevel.
        PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X[0] = ALBUM_BROD_KOORDINATA_X;
        // The three anchor display slots share one X and stack upward in steps of 28 from -531,
        // giving Y values -531, -503 and -475. Slot 0 must be set first because slots 1 and 2 are
        // computed from it.
        PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[0] = -531.0f;
        PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X[1] = ALBUM_BROD_KOORDINATA_X;
        PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[1] = PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[0] + 28;
        PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X[2] = ALBUM_BROD_KOORDINATA_X;
        PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[2] = PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[0] + 56;

        // A single position rather than an array; it is doubled and copied into its current
        // position further down, like the array entries.
        PORT_DO_SKRIVENE_POZADINE_KOORDINATA_X = -916.5f;
        PORT_DO_SKRIVENE_POZADINE_KOORDINATA_Y = 519.5f;

        // Both loops apply the same rule, and together they cover indices 0 to 39. The UVECAN
        // coordinate is twice the base, so item 0 at (499, -37) becomes (998, -74), and the
        // current position starts equal to the base.
        for(int i = 0; i < 30; ++i)
        {
            PREDMET_UVECAN_KOORDINATA_X[i] = 2f * PREDMET_KOORDINATA_X[i];
            PREDMET_UVECAN_KOORDINATA_Y[i] = 2f * PREDMET_KOORDINATA_Y[i];

            aktuelnaPozicijaXPredmeta[i] = PREDMET_KOORDINATA_X[i];
            aktuelnaPozicijaYPredmeta[i] = PREDMET_KOORDINATA_Y[i];
        }
        for (int i = 30; i < 40; ++i)
        {
            PREDMET_UVECAN_KOORDINATA_X[i] = 2f * PREDMET_KOORDINATA_X[i];
            PREDMET_UVECAN_KOORDINATA_Y[i] = 2f * PREDMET_KOORDINATA_Y[i];

            aktuelnaPozicijaXPredmeta[i] = PREDMET_KOORDINATA_X[i];
            aktuelnaPozicijaYPredmeta[i] = PREDMET_KOORDINATA_Y[i];
        }

        // Hearts and anchors get the same doubling and current-position copy over their three
        // slots.
        for (int i = 0; i < 3; ++i)
        {
            SRCE_UVECAN_KOORDINATA_X[i] = 2f * SRCE_KOORDINATA_X[i];
            SRCE_UVECAN_KOORDINATA_Y[i] = 2f * SRCE_KOORDINATA_Y[i];

            aktuelnaPozicijaXSrca[i] = SRCE_KOORDINATA_X[i];
            aktuelnaPozicijaYSrca[i] = SRCE_KOORDINATA_Y[i];
        }

        for (int i = 0; i < 3; ++i)
        {
            SIDRO_UVECAN_KOORDINATA_X[i] = 2f * SIDRO_KOORDINATA_X[i];
            SIDRO_UVECAN_KOORDINATA_Y[i] = 2f * SIDRO_KOORDINATA_Y[i];

            aktuelnaPozicijaXSidra[i] = SIDRO_KOORDINATA_X[i];
            aktuelnaPozicijaYSidra[i] = SIDRO_KOORDINATA_Y[i];
        }

        // The port is handled the same way: (-916.5, 519.5) doubled gives (-1833, 1039).
        PORT_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X = 2f * PORT_DO_SKRIVENE_POZADINE_KOORDINATA_X;
        PORT_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y = 2f * PORT_DO_SKRIVENE_POZADINE_KOORDINATA_Y;

        aktuelnaPozicijaXPortaDoSkrivenePozadine = PORT_DO_SKRIVENE_POZADINE_KOORDINATA_X;
        aktuelnaPozicijaYPortaDoSkrivenePozadine = PORT_DO_SKRIVENE_POZADINE_KOORDINATA_Y;

        // Six text slots form a grid: three columns at X -423, 0 and 423, and two rows at Y -478
        // and -530. Even indices take the upper row and odd ones the lower.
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

        // Four slots sit on one row at Y -424. The fourth takes its X from BROD_KOORDINATA_X as it
        // stands at call time.
        TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_X[0] = -730f;
        TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_Y[0] = -424f;
        TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_X[1] = -105f;
        TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_Y[1] = -424f;
        TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_X[2] = 105f;
        TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_Y[2] = -424f;
        TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_X[3] = BROD_KOORDINATA_X;
        TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_Y[3] = -424f;

        // For entries 0 to 29 the point position starts on the item itself. Its doubled variant is
        // computed from the point position, so for these entries it equals PREDMET_UVECAN.
        for(int i = 0; i < 30; ++i)
        {
            POEN_KOORDINATA_X[i] = PREDMET_KOORDINATA_X[i];
            POEN_KOORDINATA_Y[i] = PREDMET_KOORDINATA_Y[i];
            POEN_UVECAN_KOORDINATA_X[i] = 2 * POEN_KOORDINATA_X[i];
            POEN_UVECAN_KOORDINATA_Y[i] = 2 * POEN_KOORDINATA_Y[i];

            aktuelnaPozicijaXPoen[i] = POEN_KOORDINATA_X[i];
            aktuelnaPozicijaYPoen[i] = POEN_KOORDINATA_Y[i];
        }

        // For entries 30 to 39 the point position is the item position plus the KRAJNJA_POZICIJA
        // offsets. Here the UVECAN variant is multiplied by 1, so it equals the unscaled point
        // position instead of twice it.
        for (int i = 30; i < 40; ++i)
        {
            POEN_KOORDINATA_X[i] = PREDMET_KOORDINATA_X[i] + KRAJNJA_POZICIJA_X_SKRIVENE_POZADINE;
            POEN_KOORDINATA_Y[i] = PREDMET_KOORDINATA_Y[i] + KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE;
            POEN_UVECAN_KOORDINATA_X[i] = 1 * POEN_KOORDINATA_X[i];
            POEN_UVECAN_KOORDINATA_Y[i] = 1 * POEN_KOORDINATA_Y[i];

            aktuelnaPozicijaXPoen[i] = POEN_KOORDINATA_X[i];
            aktuelnaPozicijaYPoen[i] = POEN_KOORDINATA_Y[i];
        }

        // Heart and anchor point positions copy their object positions and double them, in the
        // same way as entries 0 to 29.
        for (int i = 0; i < 3; ++i)
        {
            POEN_SRCE_KOORDINATA_X[i] = SRCE_KOORDINATA_X[i];
            POEN_SRCE_KOORDINATA_Y[i] = SRCE_KOORDINATA_Y[i];
            POEN_SRCE_UVECAN_KOORDINATA_X[i] = 2 * POEN_SRCE_KOORDINATA_X[i];
            POEN_SRCE_UVECAN_KOORDINATA_Y[i] = 2 * POEN_SRCE_KOORDINATA_Y[i];

            aktuelnaPozicijaXPoenSrce[i] = POEN_SRCE_KOORDINATA_X[i];
            aktuelnaPozicijaYPoenSrce[i] = POEN_SRCE_KOORDINATA_Y[i];
        }

        for (int i = 0; i < 3; ++i)
        {
            POEN_SIDRO_KOORDINATA_X[i] = SIDRO_KOORDINATA_X[i];
            POEN_SIDRO_KOORDINATA_Y[i] = SIDRO_KOORDINATA_Y[i];
            POEN_SIDRO_UVECAN_KOORDINATA_X[i] = 2 * POEN_SIDRO_KOORDINATA_X[i];
            POEN_SIDRO_UVECAN_KOORDINATA_Y[i] = 2 * POEN_SIDRO_KOORDINATA_Y[i];

            aktuelnaPozicijaXPoenSidro[i] = POEN_SIDRO_KOORDINATA_X[i];
            aktuelnaPozicijaYPoenSidro[i] = POEN_SIDRO_KOORDINATA_Y[i];
        }

        // Za poen
        for (int i = 0; i < 40; ++i)
        {
            // Animation time grows with the straight-line distance from (-887, 491): time = 0.15 *
            // (6.5 + distance / 1200). Zero distance gives 0.975, and each further 1200 units adds
            // 0.15. For item 0 at (499, -37), a = 1386, b = -528, distance ≈ 1483.2, 1483.2 / 1200
            // ≈ 1.236, and 0.15 * 7.736 ≈ 1.160.
            float a = POEN_KOORDINATA_X[i] - (-887f);
            float b = POEN_KOORDINATA_Y[i] - (491f);

            float rastojanje = Mathf.Sqrt(a * a + b * b);
            // The division result is stored first and then overwritten with the scaled value, so
            // only the second assignment survives.
            vremeAnimiranjaPoena[i] = rastojanje / 1200f;
            vremeAnimiranjaPoena[i] = 0.15f * (6.5f + vremeAnimiranjaPoena[i]);
        }

        // Za poen srce
        for (int i = 0; i < 3; ++i)
        {
            // Hearts use the same formula on their point positions. For heart 2 at (241, 55), a =
            // 1128, b = -436, distance ≈ 1209.3, and time ≈ 0.15 * (6.5 + 1.008) ≈ 1.126.
            float a = POEN_SRCE_KOORDINATA_X[i] - (-887f);
            float b = POEN_SRCE_KOORDINATA_Y[i] - (491f);

            float rastojanje = Mathf.Sqrt(a * a + b * b);
            vremeAnimiranjaPoenaSrce[i] = rastojanje / 1200f;
            vremeAnimiranjaPoenaSrce[i] = 0.15f * (6.5f + vremeAnimiranjaPoenaSrce[i]);
        }

        // Za poen sidro
        for (int i = 0; i < 3; ++i)
        {
            // Anchors use the same formula again. For anchor 2 at (-506.5, 55), a = 380.5, b =
            // -436, distance ≈ 578.7, and time ≈ 0.15 * (6.5 + 0.482) ≈ 1.047.
            float a = POEN_SIDRO_KOORDINATA_X[i] - (-887f);
            float b = POEN_SIDRO_KOORDINATA_Y[i] - (491f);

            float rastojanje = Mathf.Sqrt(a * a + b * b);
            vremeAnimiranjaPoenaSidro[i] = rastojanje / 1200f;
            vremeAnimiranjaPoenaSidro[i] = 0.15f * (6.5f + vremeAnimiranjaPoenaSidro[i]);
        }

        // Za zvezdice koje stvaraju animaciju poena
        for (int i = 0; i < 40; ++i)
        {
            for (int j = 0; j < 100; ++j)
            {
                // Each item owns a block of 100 star slots at index 100 * i + j, so item 2 uses
                // 200 to 299 and item 39 uses 3900 to 3999. Every slot in a block starts at that
                // item's point position, its UVECAN variant and its current position. That is why
                // the point loops above must run before this one.
                ZVEZDICA_POEN_KOORDINATA_X[100 * i + j] = POEN_KOORDINATA_X[i];
                ZVEZDICA_POEN_KOORDINATA_Y[100 * i + j] = POEN_KOORDINATA_Y[i];
                ZVEZDICA_POEN_UVECAN_KOORDINATA_X[100 * i + j] = POEN_UVECAN_KOORDINATA_X[i];
                ZVEZDICA_POEN_UVECAN_KOORDINATA_Y[100 * i + j] = POEN_UVECAN_KOORDINATA_Y[i];

                aktuelnaPozicijaXZvezdicaPoen[100 * i + j] = aktuelnaPozicijaXPoen[i];
                aktuelnaPozicijaYZvezdicaPoen[100 * i + j] = aktuelnaPozicijaYPoen[i];
            }
        }

        // Za zvezdice koje stvaraju animaciju poena srca
        for (int i = 0; i < 3; ++i)
        {
            for (int j = 0; j < 200; ++j)
            {
                // Hearts get 200 star slots each at 200 * i + j, so heart 1 spans 200 to 399 and
                // the three hearts fill 0 to 599.
                ZVEZDICA_POEN_SRCE_KOORDINATA_X[200 * i + j] = POEN_SRCE_KOORDINATA_X[i];
                ZVEZDICA_POEN_SRCE_KOORDINATA_Y[200 * i + j] = POEN_SRCE_KOORDINATA_Y[i];
                ZVEZDICA_POEN_SRCE_UVECAN_KOORDINATA_X[200 * i + j] = POEN_SRCE_UVECAN_KOORDINATA_X[i];
                ZVEZDICA_POEN_SRCE_UVECAN_KOORDINATA_Y[200 * i + j] = POEN_SRCE_UVECAN_KOORDINATA_Y[i];

                aktuelnaPozicijaXZvezdicaPoenSrce[200 * i + j] = aktuelnaPozicijaXPoenSrce[i];
                aktuelnaPozicijaYZvezdicaPoenSrce[200 * i + j] = aktuelnaPozicijaYPoenSrce[i];
            }
        }

        // Za zvezdice koje stvaraju animaciju poena sidra
        for (int i = 0; i < 3; ++i)
        {
            for (int j = 0; j < 200; ++j)
            {
                // Anchor star blocks use the same 200-slot layout but copy from the anchor point
                // arrays rather than the heart ones, so the two sets are filled independently.
                ZVEZDICA_POEN_SIDRO_KOORDINATA_X[200 * i + j] = POEN_SIDRO_KOORDINATA_X[i];
                ZVEZDICA_POEN_SIDRO_KOORDINATA_Y[200 * i + j] = POEN_SIDRO_KOORDINATA_Y[i];
                ZVEZDICA_POEN_SIDRO_UVECAN_KOORDINATA_X[200 * i + j] = POEN_SIDRO_UVECAN_KOORDINATA_X[i];
                ZVEZDICA_POEN_SIDRO_UVECAN_KOORDINATA_Y[200 * i + j] = POEN_SIDRO_UVECAN_KOORDINATA_Y[i];

                aktuelnaPozicijaXZvezdicaPoenSidro[200 * i + j] = aktuelnaPozicijaXPoenSidro[i];
                aktuelnaPozicijaYZvezdicaPoenSidro[200 * i + j] = aktuelnaPozicijaYPoenSidro[i];
            }
        }
    }
}
