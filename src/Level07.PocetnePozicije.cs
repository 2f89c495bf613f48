/*
 * Seeds Level07's layout tables from hard-coded values: 40 items, three Srce entries, three Sidro
 * entries and one PORT_DO_SKRIVENE_POZADINE object. Each gets a point value or name and a base
 * position, and from these the method derives an enlarged position (normally twice the base) and a
 * current position (equal to the base). Point-popup positions are then built from the object
 * positions. Each popup gets an animation time that grows with its distance from the fixed point
 * (-887, 491), and its positions are copied into a block of star slots. The steps must keep their
 * order because each derived table reads ones written earlier, and ALBUM_BROD_KOORDINATA_X and the
 * KRAJNJA_POZICIJA_*_SKRIVENE_POZADINE fields are read as they stand when the method runs.
 */
using UnityEngine;

public partial class Level07 : MonoBehaviour
{
    /// <summary>
    /// Every target array must already be allocated to at least the length indexed here: 40 for
    /// item tables, 3 for Srce and Sidro tables, 6 and 4 for the two text tables, 4000 for item
    /// star slots and 600 for each Srce and Sidro star table. A shorter array throws
    /// IndexOutOfRangeException partway through, leaving earlier entries written. Calling the
    /// method again overwrites every current position with its base, discarding any movement.
    /// </summary>
    public void PreuzmiPocetnePozicijePredmeta()
    {
        // Each item fills five parallel entries at the same index: display name, point value (100,
        // 150 or 250 here), base X and Y, and gdeSeNalaziPredmet. That flag is 0 for indices 0–29
        // and 1 for 30–39. The popup loops below split on the same index 30, so adding or moving
        // items means keeping the flag values and loop bounds in step.
        imenaSvihPredmeta[0] = "Microphone";
        brojPoenaPredmeta[0] = 150;
        PREDMET_KOORDINATA_X[0] = 648f;
        PREDMET_KOORDINATA_Y[0] = 79f;
        gdeSeNalaziPredmet[0] = 0;

        imenaSvihPredmeta[1] = "Candy Cane";
        brojPoenaPredmeta[1] = 250;
        PREDMET_KOORDINATA_X[1] = 968.5f;
        PREDMET_KOORDINATA_Y[1] = 291.5f;
        gdeSeNalaziPredmet[1] = 0;

        imenaSvihPredmeta[2] = "Cactus";
        brojPoenaPredmeta[2] = 100;
        PREDMET_KOORDINATA_X[2] = -930f;
        PREDMET_KOORDINATA_Y[2] = 232f;
        gdeSeNalaziPredmet[2] = 0;

        imenaSvihPredmeta[3] = "Banknote";
        brojPoenaPredmeta[3] = 150;
        PREDMET_KOORDINATA_X[3] = 628f;
        PREDMET_KOORDINATA_Y[3] = 266.8f;
        gdeSeNalaziPredmet[3] = 0;

        imenaSvihPredmeta[4] = "Glasses";
        brojPoenaPredmeta[4] = 150;
        PREDMET_KOORDINATA_X[4] = 627f;
        PREDMET_KOORDINATA_Y[4] = 332f;
        gdeSeNalaziPredmet[4] = 0;

        imenaSvihPredmeta[5] = "Horseshoe";
        brojPoenaPredmeta[5] = 150;
        PREDMET_KOORDINATA_X[5] = -737f;
        PREDMET_KOORDINATA_Y[5] = 226f;
        gdeSeNalaziPredmet[5] = 0;

        imenaSvihPredmeta[6] = "Eraser";
        brojPoenaPredmeta[6] = 150;
        PREDMET_KOORDINATA_X[6] = 522.5f;
        PREDMET_KOORDINATA_Y[6] = 242f;
        gdeSeNalaziPredmet[6] = 0;

        imenaSvihPredmeta[7] = "Ladder";
        brojPoenaPredmeta[7] = 150;
        PREDMET_KOORDINATA_X[7] = -822f;
        PREDMET_KOORDINATA_Y[7] = 261f;
        gdeSeNalaziPredmet[7] = 0;

        imenaSvihPredmeta[8] = "Brush";
        brojPoenaPredmeta[8] = 150;
        PREDMET_KOORDINATA_X[8] = 468f;
        PREDMET_KOORDINATA_Y[8] = 271f;
        gdeSeNalaziPredmet[8] = 0;

        imenaSvihPredmeta[9] = "DNA";
        brojPoenaPredmeta[9] = 150;
        PREDMET_KOORDINATA_X[9] = -112f;
        PREDMET_KOORDINATA_Y[9] = -193f;
        gdeSeNalaziPredmet[9] = 0;

        imenaSvihPredmeta[10] = "Bone";
        brojPoenaPredmeta[10] = 150;
        PREDMET_KOORDINATA_X[10] = 304f;
        PREDMET_KOORDINATA_Y[10] = -173f;
        gdeSeNalaziPredmet[10] = 0;

        imenaSvihPredmeta[11] = "Telephone";
        brojPoenaPredmeta[11] = 150;
        PREDMET_KOORDINATA_X[11] = -564f;
        PREDMET_KOORDINATA_Y[11] = 273f;
        gdeSeNalaziPredmet[11] = 0;

        imenaSvihPredmeta[12] = "Dragonfly";
        brojPoenaPredmeta[12] = 150;
        PREDMET_KOORDINATA_X[12] = 394f;
        PREDMET_KOORDINATA_Y[12] = -3f;
        gdeSeNalaziPredmet[12] = 0;

        imenaSvihPredmeta[13] = "Domino";
        brojPoenaPredmeta[13] = 150;
        PREDMET_KOORDINATA_X[13] = 839f;
        PREDMET_KOORDINATA_Y[13] = 213f;
        gdeSeNalaziPredmet[13] = 0;

        imenaSvihPredmeta[14] = "SIM Card";
        brojPoenaPredmeta[14] = 150;
        PREDMET_KOORDINATA_X[14] = -825f;
        PREDMET_KOORDINATA_Y[14] = 395f;
        gdeSeNalaziPredmet[14] = 0;

        imenaSvihPredmeta[15] = "Envelope";
        brojPoenaPredmeta[15] = 250;
        PREDMET_KOORDINATA_X[15] = 857.5f;
        PREDMET_KOORDINATA_Y[15] = 350.5f;
        gdeSeNalaziPredmet[15] = 0;

        imenaSvihPredmeta[16] = "Croissant";
        brojPoenaPredmeta[16] = 100;
        PREDMET_KOORDINATA_X[16] = -838f;
        PREDMET_KOORDINATA_Y[16] = -294f;
        gdeSeNalaziPredmet[16] = 0;

        imenaSvihPredmeta[17] = "Snail";
        brojPoenaPredmeta[17] = 150;
        PREDMET_KOORDINATA_X[17] = -83f;
        PREDMET_KOORDINATA_Y[17] = 134f;
        gdeSeNalaziPredmet[17] = 0;

        imenaSvihPredmeta[18] = "Artist Palette";
        brojPoenaPredmeta[18] = 150;
        PREDMET_KOORDINATA_X[18] = 633f;
        PREDMET_KOORDINATA_Y[18] = -284f;
        gdeSeNalaziPredmet[18] = 0;

        imenaSvihPredmeta[19] = "Music Note";
        brojPoenaPredmeta[19] = 150;
        PREDMET_KOORDINATA_X[19] = 8f;
        PREDMET_KOORDINATA_Y[19] = -17f;
        gdeSeNalaziPredmet[19] = 0;

        imenaSvihPredmeta[20] = "Calculator";
        brojPoenaPredmeta[20] = 150;
        PREDMET_KOORDINATA_X[20] = 886f;
        PREDMET_KOORDINATA_Y[20] = 212.5f;
        gdeSeNalaziPredmet[20] = 0;

        imenaSvihPredmeta[21] = "Wi-Fi Icon";
        brojPoenaPredmeta[21] = 150;
        PREDMET_KOORDINATA_X[21] = -619.5f;
        PREDMET_KOORDINATA_Y[21] = -294.5f;
        gdeSeNalaziPredmet[21] = 0;

        imenaSvihPredmeta[22] = "Carnival Mask";
        brojPoenaPredmeta[22] = 150;
        PREDMET_KOORDINATA_X[22] = -484f;
        PREDMET_KOORDINATA_Y[22] = -137f;
        gdeSeNalaziPredmet[22] = 0;

        imenaSvihPredmeta[23] = "A Slice Of Bread";
        brojPoenaPredmeta[23] = 100;
        PREDMET_KOORDINATA_X[23] = 59f;
        PREDMET_KOORDINATA_Y[23] = 87f;
        gdeSeNalaziPredmet[23] = 0;

        imenaSvihPredmeta[24] = "Chocolate Bar";
        brojPoenaPredmeta[24] = 150;
        PREDMET_KOORDINATA_X[24] = 858f;
        PREDMET_KOORDINATA_Y[24] = 285f;
        gdeSeNalaziPredmet[24] = 0;

        imenaSvihPredmeta[25] = "Clock";
        brojPoenaPredmeta[25] = 250;
        PREDMET_KOORDINATA_X[25] = -560f;
        PREDMET_KOORDINATA_Y[25] = 411.5f;
        gdeSeNalaziPredmet[25] = 0;

        imenaSvihPredmeta[26] = "Fireworks";
        brojPoenaPredmeta[26] = 150;
        PREDMET_KOORDINATA_X[26] = -308f;
        PREDMET_KOORDINATA_Y[26] = 525f;
        gdeSeNalaziPredmet[26] = 0;

        imenaSvihPredmeta[27] = "Ice Cubes";
        brojPoenaPredmeta[27] = 250;
        PREDMET_KOORDINATA_X[27] = 408.5f;
        PREDMET_KOORDINATA_Y[27] = 88.5f;
        gdeSeNalaziPredmet[27] = 0;

        imenaSvihPredmeta[28] = "Cassette Tape";
        brojPoenaPredmeta[28] = 150;
        PREDMET_KOORDINATA_X[28] = -740f;
        PREDMET_KOORDINATA_Y[28] = 398f;
        gdeSeNalaziPredmet[28] = 0;

        imenaSvihPredmeta[29] = "Flute";
        brojPoenaPredmeta[29] = 150;
        PREDMET_KOORDINATA_X[29] = -507f;
        PREDMET_KOORDINATA_Y[29] = 312f;
        gdeSeNalaziPredmet[29] = 0;

        // From index 30 on, gdeSeNalaziPredmet is 1. For these ten items the popup is placed
        // further down at the item coordinates plus the KRAJNJA_POZICIJA_*_SKRIVENE_POZADINE
        // offset, not at the item coordinates themselves.
        imenaSvihPredmeta[30] = "Matchstick";
        brojPoenaPredmeta[30] = 150;
        PREDMET_KOORDINATA_X[30] = 398.5f;
        PREDMET_KOORDINATA_Y[30] = -43.5f;
        gdeSeNalaziPredmet[30] = 1;

        imenaSvihPredmeta[31] = "Snowflake";
        brojPoenaPredmeta[31] = 250;
        PREDMET_KOORDINATA_X[31] = 98f;
        PREDMET_KOORDINATA_Y[31] = -239f;
        gdeSeNalaziPredmet[31] = 1;

        imenaSvihPredmeta[32] = "GPS Icon";
        brojPoenaPredmeta[32] = 150;
        PREDMET_KOORDINATA_X[32] = -101f;
        PREDMET_KOORDINATA_Y[32] = -232.5f;
        gdeSeNalaziPredmet[32] = 1;

        imenaSvihPredmeta[33] = "Kiss";
        brojPoenaPredmeta[33] = 150;
        PREDMET_KOORDINATA_X[33] = 291f;
        PREDMET_KOORDINATA_Y[33] = 183f;
        gdeSeNalaziPredmet[33] = 1;

        imenaSvihPredmeta[34] = "Helicopter";
        brojPoenaPredmeta[34] = 100;
        PREDMET_KOORDINATA_X[34] = -370f;
        PREDMET_KOORDINATA_Y[34] = 345f;
        gdeSeNalaziPredmet[34] = 1;

        imenaSvihPredmeta[35] = "Butterfly";
        brojPoenaPredmeta[35] = 150;
        PREDMET_KOORDINATA_X[35] = 130.5f;
        PREDMET_KOORDINATA_Y[35] = 14f;
        gdeSeNalaziPredmet[35] = 1;

        imenaSvihPredmeta[36] = "Sea Horse";
        brojPoenaPredmeta[36] = 150;
        PREDMET_KOORDINATA_X[36] = 262f;
        PREDMET_KOORDINATA_Y[36] = -39f;
        gdeSeNalaziPredmet[36] = 1;

        imenaSvihPredmeta[37] = "Crow";
        brojPoenaPredmeta[37] = 100;
        PREDMET_KOORDINATA_X[37] = 44f;
        PREDMET_KOORDINATA_Y[37] = 100.5f;
        gdeSeNalaziPredmet[37] = 1;

        imenaSvihPredmeta[38] = "Playing Card";
        brojPoenaPredmeta[38] = 150;
        PREDMET_KOORDINATA_X[38] = -405f;
        PREDMET_KOORDINATA_Y[38] = -314f;
        gdeSeNalaziPredmet[38] = 1;

        imenaSvihPredmeta[39] = "Film Strip";
        brojPoenaPredmeta[39] = 150;
        PREDMET_KOORDINATA_X[39] = -77.5f;
        PREDMET_KOORDINATA_Y[39] = -333.5f;
        gdeSeNalaziPredmet[39] = 1;

        // Srce and Sidro entries have no name or location flag, only a point value and a base
        // position; the three of each are handled by their own length-3 loops below.
        brojPoenaPredmetaSrce[0] = 150;
        SRCE_KOORDINATA_X[0] = 3f;
        SRCE_KOORDINATA_Y[0] = -161f;

        brojPoenaPredmetaSrce[1] = 150;
        SRCE_KOORDINATA_X[1] = 643f;
        SRCE_KOORDINATA_Y[1] = 445f;

        brojPoenaPredmetaSrce[2] = 250;
        SRCE_KOORDINATA_X[2] = 748f;
        SRCE_KOORDINATA_Y[2] = -260f;

        brojPoenaPredmetaSidro[0] = 150;
        SIDRO_KOORDINATA_X[0] = -113f;
        SIDRO_KOORDINATA_Y[0] = -19f;

        brojPoenaPredmetaSidro[1] = 250;
        SIDRO_KOORDINATA_X[1] = 754f;
        SIDRO_KOORDINATA_Y[1] = 260f;

        brojPoenaPredmetaSidro[2] = 150;
        SIDRO_KOORDINATA_X[2] = 576f;
        SIDRO_KOORDINATA_Y[2] = -365f;

        // All three PRIKAZ_SIDRA_ZA_BRODOVE entries share ALBUM_BROD_KOORDINATA_X as it is at call
        // time and stack in 28-unit steps from -531, giving Y values of -531, -503 and -475. They
        // get no enlarged or current copy here.
        PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X[0] = ALBUM_BROD_KOORDINATA_X;
        PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[0] = -531f;

        PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X[1] = ALBUM_BROD_KOORDINATA_X;
        PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[1] = PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[0] + 28f;

        PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X[2] = ALBUM_BROD_KOORDINATA_X;
        PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[2] = PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[0] + 56f;

        // The single port object gets its base position here; its enlarged and current positions
        // are set after the loops below.
        PORT_DO_SKRIVENE_POZADINE_KOORDINATA_X = -639.5f;
        PORT_DO_SKRIVENE_POZADINE_KOORDINATA_Y = 418.5f;

        // Enlarged positions are the base doubled, so item 1 at (968.5, 291.5) becomes (1937,
        // 583). Current positions start equal to the base.
        for (int i = 0; i < 30; i++)
        {
            PREDMET_UVECAN_KOORDINATA_X[i] = 2 * PREDMET_KOORDINATA_X[i];
            PREDMET_UVECAN_KOORDINATA_Y[i] = 2 * PREDMET_KOORDINATA_Y[i];

            aktuelnaPozicijaXPredmeta[i] = PREDMET_KOORDINATA_X[i];
            aktuelnaPozicijaYPredmeta[i] = PREDMET_KOORDINATA_Y[i];
        }

        // Items 30–39 are treated exactly like 0–29 here; the two ranges only diverge in the popup
        // loops further down.
        for (int i = 30; i < 40; i++)
        {
            PREDMET_UVECAN_KOORDINATA_X[i] = 2 * PREDMET_KOORDINATA_X[i];
            PREDMET_UVECAN_KOORDINATA_Y[i] = 2 * PREDMET_KOORDINATA_Y[i];

            aktuelnaPozicijaXPredmeta[i] = PREDMET_KOORDINATA_X[i];
            aktuelnaPozicijaYPredmeta[i] = PREDMET_KOORDINATA_Y[i];
        }

        // The same doubling and current-equals-base start applies to the three Srce entries here
        // and the three Sidro entries in the next loop.
        for (int i = 0; i < 3; i++)
        {
            SRCE_UVECAN_KOORDINATA_X[i] = 2 * SRCE_KOORDINATA_X[i];
            SRCE_UVECAN_KOORDINATA_Y[i] = 2 * SRCE_KOORDINATA_Y[i];

            aktuelnaPozicijaXSrca[i] = SRCE_KOORDINATA_X[i];
            aktuelnaPozicijaYSrca[i] = SRCE_KOORDINATA_Y[i];
        }

        for (int i = 0; i < 3; i++)
        {
            SIDRO_UVECAN_KOORDINATA_X[i] = 2 * SIDRO_KOORDINATA_X[i];
            SIDRO_UVECAN_KOORDINATA_Y[i] = 2 * SIDRO_KOORDINATA_Y[i];

            aktuelnaPozicijaXSidra[i] = SIDRO_KOORDINATA_X[i];
            aktuelnaPozicijaYSidra[i] = SIDRO_KOORDINATA_Y[i];
        }

        // Port example: the base (-639.5, 418.5) doubles to (-1279, 837).
        PORT_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X = 2 * PORT_DO_SKRIVENE_POZADINE_KOORDINATA_X;
        PORT_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y = 2 * PORT_DO_SKRIVENE_POZADINE_KOORDINATA_Y;

        aktuelnaPozicijaXPortaDoSkrivenePozadine = PORT_DO_SKRIVENE_POZADINE_KOORDINATA_X;
        aktuelnaPozicijaYPortaDoSkrivenePozadine = PORT_DO_SKRIVENE_POZADINE_KOORDINATA_Y;

        // Six text slots form three columns at X -423, 0 and 423, each with two rows at Y -478 and
        // -530; even indices are the upper row.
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

        // Four text slots sit on one row at Y -424, at X -730, -105, 105 and 735.
        TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_X[0] = -730f;
        TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_Y[0] = -424f;

        TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_X[1] = -105f;
        TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_Y[1] = -424f;

        TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_X[2] = 105f;
        TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_Y[2] = -424f;

        TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_X[3] = 735f;
        TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_Y[3] = -424f;

        // For items 0–29 the popup starts exactly on its item, with a doubled enlarged position
        // and a current position equal to the base.
        for (int i = 0; i < 30; i++)
        {
            POEN_KOORDINATA_X[i] = PREDMET_KOORDINATA_X[i];
            POEN_KOORDINATA_Y[i] = PREDMET_KOORDINATA_Y[i];

            POEN_UVECAN_KOORDINATA_X[i] = 2 * POEN_KOORDINATA_X[i];
            POEN_UVECAN_KOORDINATA_Y[i] = 2 * POEN_KOORDINATA_Y[i];

            aktuelnaPozicijaXPoen[i] = POEN_KOORDINATA_X[i];
            aktuelnaPozicijaYPoen[i] = POEN_KOORDINATA_Y[i];
        }

        // For items 30–39 the popup is shifted by whatever KRAJNJA_POZICIJA_X/Y_SKRIVENE_POZADINE
        // hold when this runs. Its enlarged position is multiplied by 1, not 2, so it equals the
        // shifted base.
        for (int i = 30; i < 40; i++)
        {
            POEN_KOORDINATA_X[i] = PREDMET_KOORDINATA_X[i] + KRAJNJA_POZICIJA_X_SKRIVENE_POZADINE;
            POEN_KOORDINATA_Y[i] = PREDMET_KOORDINATA_Y[i] + KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE;

            POEN_UVECAN_KOORDINATA_X[i] = 1 * POEN_KOORDINATA_X[i];
            POEN_UVECAN_KOORDINATA_Y[i] = 1 * POEN_KOORDINATA_Y[i];

            aktuelnaPozicijaXPoen[i] = POEN_KOORDINATA_X[i];
            aktuelnaPozicijaYPoen[i] = POEN_KOORDINATA_Y[i];
        }

        // Srce popups here, and Sidro popups in the next loop, start on their objects with the
        // usual doubled enlarged position.
        for (int i = 0; i < 3; i++)
        {
            POEN_SRCE_KOORDINATA_X[i] = SRCE_KOORDINATA_X[i];
            POEN_SRCE_KOORDINATA_Y[i] = SRCE_KOORDINATA_Y[i];

            POEN_SRCE_UVECAN_KOORDINATA_X[i] = 2 * POEN_SRCE_KOORDINATA_X[i];
            POEN_SRCE_UVECAN_KOORDINATA_Y[i] = 2 * POEN_SRCE_KOORDINATA_Y[i];

            aktuelnaPozicijaXPoenSrce[i] = POEN_SRCE_KOORDINATA_X[i];
            aktuelnaPozicijaYPoenSrce[i] = POEN_SRCE_KOORDINATA_Y[i];
        }

        for (int i = 0; i < 3; i++)
        {
            POEN_SIDRO_KOORDINATA_X[i] = SIDRO_KOORDINATA_X[i];
            POEN_SIDRO_KOORDINATA_Y[i] = SIDRO_KOORDINATA_Y[i];

            POEN_SIDRO_UVECAN_KOORDINATA_X[i] = 2 * POEN_SIDRO_KOORDINATA_X[i];
            POEN_SIDRO_UVECAN_KOORDINATA_Y[i] = 2 * POEN_SIDRO_KOORDINATA_Y[i];

            aktuelnaPozicijaXPoenSidro[i] = POEN_SIDRO_KOORDINATA_X[i];
            aktuelnaPozicijaYPoenSidro[i] = POEN_SIDRO_KOORDINATA_Y[i];
        }

        // Animation time grows linearly with straight-line distance d from the fixed point (-887,
        // 491), as t = 0.15 * (6.5 + d / 1200). A popup at that point gets 0.975, and every 1200
        // units of distance adds 0.15. Item 0 at (648, 79) gives a = 1535, b = -412, d ≈ 1589.3
        // and t ≈ 0.15 * 7.824 ≈ 1.174. For items 30–39 the distance is measured from their
        // shifted popup position, so this loop must run after the popup loops.
        for (int i = 0; i < 40; i++)
        {
            // Subtracting -887 adds 887. The same reference point is repeated in the Srce and
            // Sidro loops below, so changing it means changing all three loops.
            float a = POEN_KOORDINATA_X[i] - (-887);
            float b = POEN_KOORDINATA_Y[i] - 491;

            float c = Mathf.Sqrt(a * a + b * b);
            vremeAnimiranjaPoena[i] = c / 1200;
            vremeAnimiranjaPoena[i] = 0.15f * (6.5f + vremeAnimiranjaPoena[i]);
        }

        // Srce example: entry 0 at (3, -161) gives a = 890, b = -652, d ≈ 1103.3 and t ≈ 0.15 *
        // 7.419 ≈ 1.113.
        for (int i = 0; i < 3; i++)
        {
            float a = POEN_SRCE_KOORDINATA_X[i] - (-887);
            float b = POEN_SRCE_KOORDINATA_Y[i] - 491;

            float c = Mathf.Sqrt(a * a + b * b);
            vremeAnimiranjaPoenaSrce[i] = c / 1200;
            vremeAnimiranjaPoenaSrce[i] = 0.15f * (6.5f + vremeAnimiranjaPoenaSrce[i]);
        }

        for (int i = 0; i < 3; i++)
        {
            float a = POEN_SIDRO_KOORDINATA_X[i] - (-887);
            float b = POEN_SIDRO_KOORDINATA_Y[i] - 491;

            float c = Mathf.Sqrt(a * a + b * b);
            vremeAnimiranjaPoenaSidro[i] = c / 1200;
            vremeAnimiranjaPoenaSidro[i] = 0.15f * (6.5f + vremeAnimiranjaPoenaSidro[i]);
        }

        // Each item popup owns 100 consecutive star slots, 100*i to 100*i+99. For example, item 3
        // uses slots 300–399, so slot 307 is its eighth star. Every slot starts as a copy of that
        // popup's base, enlarged and current positions, which is why this loop must follow the
        // popup loops above.
        for (int i = 0; i < 40; i++)
        {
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

        // Srce popups get 200 slots each, 200*i to 200*i+199, so three entries fill 600 slots and
        // entry 2 starts at slot 400.
        for (int i = 0; i < 3; i++)
        {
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

        // Sidro stars use the same 200-slot layout in their own tables, with indices independent
        // of the Srce star tables.
        for (int i = 0; i < 3; i++)
        {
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
}
