/*
 * Fills the shared parallel arrays of Level04 with this level's fixed layout and then derives
 * every dependent position and timing value from it. It sets name, point value, base position and
 * a 0/1 flag for 40 items, plus base values for three hearts, three anchors, the anchor display
 * column and a portal. Each object then gets a doubled "UVECAN" position and a current position.
 * Point markers are copied or offset from their objects, each gets an animation value from its
 * distance to (-887, 491), and each is fanned out into a block of star slots. The steps must run
 * in this order because every derived array reads base arrays written earlier in the same call.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class Level04 : MonoBehaviour
{
    /// <summary>
    /// Writes by fixed index, so the item arrays need at least 40 slots, the heart and anchor
    /// arrays 3, the item star arrays 4000 and the heart and anchor star arrays 600.
    /// KRAJNJA_POZICIJA_X/Y_SKRIVENE_POZADINE and ALBUM_BROD_KOORDINATA_X are read here, so they
    /// must hold their values before the call.
    /// </summary>
    public void PreuzmiPocetnePozicijePredmeta()
    {
        // Each item index ties together five parallel entries: name, point value (100, 150 or 250
        // here), base X, base Y and the gdeSeNalaziPredmet flag. Every later loop reads these by
        // the same index, so reordering one entry means reordering all of them.
        imenaSvihPredmeta[0] = "Ladder";
        brojPoenaPredmeta[0] = 150;
        PREDMET_KOORDINATA_X[0] = 906;
        PREDMET_KOORDINATA_Y[0] = -91;
        gdeSeNalaziPredmet[0] = 0;

        imenaSvihPredmeta[1] = "Magnifying Glass";
        brojPoenaPredmeta[1] = 250;
        PREDMET_KOORDINATA_X[1] = -153;
        PREDMET_KOORDINATA_Y[1] = 4.5f;
        gdeSeNalaziPredmet[1] = 0;

        imenaSvihPredmeta[2] = "Toilet Plunger";
        brojPoenaPredmeta[2] = 150;
        PREDMET_KOORDINATA_X[2] = 620;
        PREDMET_KOORDINATA_Y[2] = -256.5f;
        gdeSeNalaziPredmet[2] = 0;

        imenaSvihPredmeta[3] = "Hammer";
        brojPoenaPredmeta[3] = 250;
        PREDMET_KOORDINATA_X[3] = -377;
        PREDMET_KOORDINATA_Y[3] = 355;
        gdeSeNalaziPredmet[3] = 0;

        imenaSvihPredmeta[4] = "Chess Figure";
        brojPoenaPredmeta[4] = 100;
        PREDMET_KOORDINATA_X[4] = 743;
        PREDMET_KOORDINATA_Y[4] = -108.5f;
        gdeSeNalaziPredmet[4] = 0;

        imenaSvihPredmeta[5] = "Corkscrew";
        brojPoenaPredmeta[5] = 250;
        PREDMET_KOORDINATA_X[5] = -379;
        PREDMET_KOORDINATA_Y[5] = 104.5f;
        gdeSeNalaziPredmet[5] = 0;

        imenaSvihPredmeta[6] = "Shield";
        brojPoenaPredmeta[6] = 150;
        PREDMET_KOORDINATA_X[6] = -943.5f;
        PREDMET_KOORDINATA_Y[6] = -141.5f;
        gdeSeNalaziPredmet[6] = 0;

        imenaSvihPredmeta[7] = "Fire Hydrant";
        brojPoenaPredmeta[7] = 150;
        PREDMET_KOORDINATA_X[7] = -833.5f;
        PREDMET_KOORDINATA_Y[7] = -46;
        gdeSeNalaziPredmet[7] = 0;

        imenaSvihPredmeta[8] = "Soccer Ball";
        brojPoenaPredmeta[8] = 150;
        PREDMET_KOORDINATA_X[8] = 513;
        PREDMET_KOORDINATA_Y[8] = 508.5f;
        gdeSeNalaziPredmet[8] = 0;

        imenaSvihPredmeta[9] = "Baseball Ball";
        brojPoenaPredmeta[9] = 150;
        PREDMET_KOORDINATA_X[9] = 915.5f;
        PREDMET_KOORDINATA_Y[9] = 431;
        gdeSeNalaziPredmet[9] = 0;

        imenaSvihPredmeta[10] = "Electric Fan";
        brojPoenaPredmeta[10] = 150;
        PREDMET_KOORDINATA_X[10] = -839;
        PREDMET_KOORDINATA_Y[10] = 157.5f;
        gdeSeNalaziPredmet[10] = 0;

        imenaSvihPredmeta[11] = "Safe";
        brojPoenaPredmeta[11] = 150;
        PREDMET_KOORDINATA_X[11] = 32;
        PREDMET_KOORDINATA_Y[11] = 325.5f;
        gdeSeNalaziPredmet[11] = 0;

        imenaSvihPredmeta[12] = "Clock";
        brojPoenaPredmeta[12] = 150;
        PREDMET_KOORDINATA_X[12] = -489;
        PREDMET_KOORDINATA_Y[12] = 421;
        gdeSeNalaziPredmet[12] = 0;

        imenaSvihPredmeta[13] = "Lighter";
        brojPoenaPredmeta[13] = 150;
        PREDMET_KOORDINATA_X[13] = 64;
        PREDMET_KOORDINATA_Y[13] = 206;
        gdeSeNalaziPredmet[13] = 0;

        imenaSvihPredmeta[14] = "Axe";
        brojPoenaPredmeta[14] = 150;
        PREDMET_KOORDINATA_X[14] = 740;
        PREDMET_KOORDINATA_Y[14] = -264;
        gdeSeNalaziPredmet[14] = 0;

        imenaSvihPredmeta[15] = "Knife";
        brojPoenaPredmeta[15] = 150;
        PREDMET_KOORDINATA_X[15] = 165;
        PREDMET_KOORDINATA_Y[15] = 442;
        gdeSeNalaziPredmet[15] = 0;

        imenaSvihPredmeta[16] = "Butterfly";
        brojPoenaPredmeta[16] = 150;
        PREDMET_KOORDINATA_X[16] = 504;
        PREDMET_KOORDINATA_Y[16] = -62;
        gdeSeNalaziPredmet[16] = 0;

        imenaSvihPredmeta[17] = "Handcuffs";
        brojPoenaPredmeta[17] = 150;
        PREDMET_KOORDINATA_X[17] = 161;
        PREDMET_KOORDINATA_Y[17] = -309;
        gdeSeNalaziPredmet[17] = 0;

        imenaSvihPredmeta[18] = "Horseshoe";
        brojPoenaPredmeta[18] = 150;
        PREDMET_KOORDINATA_X[18] = -884;
        PREDMET_KOORDINATA_Y[18] = -247;
        gdeSeNalaziPredmet[18] = 0;

        imenaSvihPredmeta[19] = "Life Buoy Ring";
        brojPoenaPredmeta[19] = 150;
        PREDMET_KOORDINATA_X[19] = -257;
        PREDMET_KOORDINATA_Y[19] = 319;
        gdeSeNalaziPredmet[19] = 0;

        imenaSvihPredmeta[20] = "Scales";
        brojPoenaPredmeta[20] = 150;
        PREDMET_KOORDINATA_X[20] = -816.5f;
        PREDMET_KOORDINATA_Y[20] = 409.5f;
        gdeSeNalaziPredmet[20] = 0;

        imenaSvihPredmeta[21] = "Helicopter";
        brojPoenaPredmeta[21] = 100;
        PREDMET_KOORDINATA_X[21] = 940;
        PREDMET_KOORDINATA_Y[21] = 529;
        gdeSeNalaziPredmet[21] = 0;

        imenaSvihPredmeta[22] = "Telephone";
        brojPoenaPredmeta[22] = 150;
        PREDMET_KOORDINATA_X[22] = -275;
        PREDMET_KOORDINATA_Y[22] = 85;
        gdeSeNalaziPredmet[22] = 0;

        imenaSvihPredmeta[23] = "Key";
        brojPoenaPredmeta[23] = 150;
        PREDMET_KOORDINATA_X[23] = -620;
        PREDMET_KOORDINATA_Y[23] = 120;
        gdeSeNalaziPredmet[23] = 0;

        imenaSvihPredmeta[24] = "Dart";
        brojPoenaPredmeta[24] = 150;
        PREDMET_KOORDINATA_X[24] = 837.5f;
        PREDMET_KOORDINATA_Y[24] = 93;
        gdeSeNalaziPredmet[24] = 0;

        imenaSvihPredmeta[25] = "Fork";
        brojPoenaPredmeta[25] = 150;
        PREDMET_KOORDINATA_X[25] = -692;
        PREDMET_KOORDINATA_Y[25] = -13;
        gdeSeNalaziPredmet[25] = 0;

        imenaSvihPredmeta[26] = "Boxing Gloves";
        brojPoenaPredmeta[26] = 150;
        PREDMET_KOORDINATA_X[26] = -882;
        PREDMET_KOORDINATA_Y[26] = 261;
        gdeSeNalaziPredmet[26] = 0;

        imenaSvihPredmeta[27] = "Bowling Pin";
        brojPoenaPredmeta[27] = 150;
        PREDMET_KOORDINATA_X[27] = -552;
        PREDMET_KOORDINATA_Y[27] = -162;
        gdeSeNalaziPredmet[27] = 0;

        imenaSvihPredmeta[28] = "Binoculars";
        brojPoenaPredmeta[28] = 250;
        PREDMET_KOORDINATA_X[28] = 251.5f;
        PREDMET_KOORDINATA_Y[28] = 315;
        gdeSeNalaziPredmet[28] = 0;

        imenaSvihPredmeta[29] = "Glasses";
        brojPoenaPredmeta[29] = 250;
        PREDMET_KOORDINATA_X[29] = -163.5f;
        PREDMET_KOORDINATA_Y[29] = 506;
        gdeSeNalaziPredmet[29] = 0;

        imenaSvihPredmeta[30] = "Matchstick";
        brojPoenaPredmeta[30] = 150;
        PREDMET_KOORDINATA_X[30] = 233f;
        PREDMET_KOORDINATA_Y[30] = 90.5f;
        // From index 30 to 39 the flag is 1, and this is the same range whose point positions are
        // offset by the KRAJNJA_POZICIJA values further down; indices 0–29 keep flag 0 and
        // unshifted point positions.
        gdeSeNalaziPredmet[30] = 1;

        imenaSvihPredmeta[31] = "Fishhook";
        brojPoenaPredmeta[31] = 150;
        PREDMET_KOORDINATA_X[31] = -381;
        PREDMET_KOORDINATA_Y[31] = 103.5f;
        gdeSeNalaziPredmet[31] = 1;

        imenaSvihPredmeta[32] = "Basketball Ball";
        brojPoenaPredmeta[32] = 150;
        PREDMET_KOORDINATA_X[32] = -320f;
        PREDMET_KOORDINATA_Y[32] = -71.5f;
        gdeSeNalaziPredmet[32] = 1;

        imenaSvihPredmeta[33] = "Handsaw";
        brojPoenaPredmeta[33] = 250;
        PREDMET_KOORDINATA_X[33] = -325.5f;
        PREDMET_KOORDINATA_Y[33] = -272;
        gdeSeNalaziPredmet[33] = 1;

        imenaSvihPredmeta[34] = "Blank Note";
        brojPoenaPredmeta[34] = 250;
        PREDMET_KOORDINATA_X[34] = 95;
        PREDMET_KOORDINATA_Y[34] = 225;
        gdeSeNalaziPredmet[34] = 1;

        imenaSvihPredmeta[35] = "Banknote";
        brojPoenaPredmeta[35] = 150;
        PREDMET_KOORDINATA_X[35] = 117.5f;
        PREDMET_KOORDINATA_Y[35] = 105;
        gdeSeNalaziPredmet[35] = 1;

        imenaSvihPredmeta[36] = "Treble Clef";
        brojPoenaPredmeta[36] = 150;
        PREDMET_KOORDINATA_X[36] = -481;
        PREDMET_KOORDINATA_Y[36] = 105;
        gdeSeNalaziPredmet[36] = 1;

        imenaSvihPredmeta[37] = "Turtle";
        brojPoenaPredmeta[37] = 150;
        PREDMET_KOORDINATA_X[37] = 315;
        PREDMET_KOORDINATA_Y[37] = 29;
        gdeSeNalaziPredmet[37] = 1;

        imenaSvihPredmeta[38] = "Cat";
        brojPoenaPredmeta[38] = 150;
        PREDMET_KOORDINATA_X[38] = -130f;
        PREDMET_KOORDINATA_Y[38] = 5.5f;
        gdeSeNalaziPredmet[38] = 1;

        imenaSvihPredmeta[39] = "Airplane";
        brojPoenaPredmeta[39] = 100;
        PREDMET_KOORDINATA_X[39] = 400;
        PREDMET_KOORDINATA_Y[39] = 280;
        gdeSeNalaziPredmet[39] = 1;

        // The three hearts have only point values and base coordinates, with no name or flag
        // entry, and they use their own parallel arrays indexed 0–2.
        brojPoenaPredmetaSrce[0] = 250;
        SRCE_KOORDINATA_X[0] = -840;
        SRCE_KOORDINATA_Y[0] = 68;

        brojPoenaPredmetaSrce[1] = 150;
        SRCE_KOORDINATA_X[1] = 137;
        SRCE_KOORDINATA_Y[1] = 510;

        brojPoenaPredmetaSrce[2] = 150;
        SRCE_KOORDINATA_X[2] = 137;
        SRCE_KOORDINATA_Y[2] = -147;

        // The three anchors follow the same three-array pattern as the hearts.
        brojPoenaPredmetaSidro[0] = 150;
        SIDRO_KOORDINATA_X[0] = -964;
        SIDRO_KOORDINATA_Y[0] = 413;

        brojPoenaPredmetaSidro[1] = 150;
        SIDRO_KOORDINATA_X[1] = -166;
        SIDRO_KOORDINATA_Y[1] = 412;

        brojPoenaPredmetaSidro[2] = 150;
        SIDRO_KOORDINATA_X[2] = -745;
        SIDRO_KOORDINATA_Y[2] = -239;

        // All three anchor display slots share ALBUM_BROD_KOORDINATA_X. Their Y values are stacked
        // upward from slot 0 in steps of 28, giving -531, -503 and -475.
        PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X[0] = ALBUM_BROD_KOORDINATA_X;
        PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[0] = -531;

        PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X[1] = ALBUM_BROD_KOORDINATA_X;
        // Slot 0 must be assigned before these lines, since slots 1 and 2 are computed from it.
        PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[1] = PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[0] + 28f;

        PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X[2] = ALBUM_BROD_KOORDINATA_X;
        PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[2] = PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[0] + 56f;

        // The portal is a single object, so it uses plain fields rather than arrays.
        PORT_DO_SKRIVENE_POZADINE_KOORDINATA_X = 140;
        PORT_DO_SKRIVENE_POZADINE_KOORDINATA_Y = 349.5f;

        // For items 0–29 the UVECAN position is exactly twice the base position. For example, item
        // 0 at (906, -91) becomes (1812, -182). The current position starts equal to the base.
        for (int k = 0; k < 30; k++)
        {
            PREDMET_UVECAN_KOORDINATA_X[k] = 2 * PREDMET_KOORDINATA_X[k];
            PREDMET_UVECAN_KOORDINATA_Y[k] = 2 * PREDMET_KOORDINATA_Y[k];
            aktuelnaPozicijaXPredmeta[k] = PREDMET_KOORDINATA_X[k];
            aktuelnaPozicijaYPredmeta[k] = PREDMET_KOORDINATA_Y[k];
        }

        // Runs the same doubling and current-position reset for items 30–39, which completes all
        // 40 items.
        for (int k = 30; k < 40; k++)
        {
            PREDMET_UVECAN_KOORDINATA_X[k] = 2 * PREDMET_KOORDINATA_X[k];
            PREDMET_UVECAN_KOORDINATA_Y[k] = 2 * PREDMET_KOORDINATA_Y[k];
            aktuelnaPozicijaXPredmeta[k] = PREDMET_KOORDINATA_X[k];
            aktuelnaPozicijaYPredmeta[k] = PREDMET_KOORDINATA_Y[k];
        }

        // Hearts get the same treatment, so heart 1 at (137, 510) has a UVECAN position of (274,
        // 1020).
        for (int k = 0; k < 3; k++)
        {
            SRCE_UVECAN_KOORDINATA_X[k] = 2 * SRCE_KOORDINATA_X[k];
            SRCE_UVECAN_KOORDINATA_Y[k] = 2 * SRCE_KOORDINATA_Y[k];
            aktuelnaPozicijaXSrca[k] = SRCE_KOORDINATA_X[k];
            aktuelnaPozicijaYSrca[k] = SRCE_KOORDINATA_Y[k];
        }

        // Anchors get the same treatment, so anchor 0 at (-964, 413) has a UVECAN position of
        // (-1928, 826).
        for (int k = 0; k < 3; k++)
        {
            SIDRO_UVECAN_KOORDINATA_X[k] = 2 * SIDRO_KOORDINATA_X[k];
            SIDRO_UVECAN_KOORDINATA_Y[k] = 2 * SIDRO_KOORDINATA_Y[k];
            aktuelnaPozicijaXSidra[k] = SIDRO_KOORDINATA_X[k];
            aktuelnaPozicijaYSidra[k] = SIDRO_KOORDINATA_Y[k];
        }

        // The portal's base (140, 349.5) gives a UVECAN position of (280, 699), and its current
        // position starts at the base.
        PORT_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X = 2 * PORT_DO_SKRIVENE_POZADINE_KOORDINATA_X;
        PORT_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y = 2 * PORT_DO_SKRIVENE_POZADINE_KOORDINATA_Y;
        aktuelnaPozicijaXPortaDoSkrivenePozadine = PORT_DO_SKRIVENE_POZADINE_KOORDINATA_X;
        aktuelnaPozicijaYPortaDoSkrivenePozadine = PORT_DO_SKRIVENE_POZADINE_KOORDINATA_Y;

        // The six item-text slots form a grid of three columns at X -423, 0 and 423 and two rows
        // at Y -478 and -530. Even indices take the upper row and odd indices the lower row.
        TEXT_PREDMETA_KOORDINATA_X[0] = -423;
        TEXT_PREDMETA_KOORDINATA_Y[0] = -478;

        TEXT_PREDMETA_KOORDINATA_X[1] = -423;
        TEXT_PREDMETA_KOORDINATA_Y[1] = -530;

        TEXT_PREDMETA_KOORDINATA_X[2] = 0;
        TEXT_PREDMETA_KOORDINATA_Y[2] = -478;

        TEXT_PREDMETA_KOORDINATA_X[3] = 0;
        TEXT_PREDMETA_KOORDINATA_Y[3] = -530;

        TEXT_PREDMETA_KOORDINATA_X[4] = 423;
        TEXT_PREDMETA_KOORDINATA_Y[4] = -478;

        TEXT_PREDMETA_KOORDINATA_X[5] = 423;
        TEXT_PREDMETA_KOORDINATA_Y[5] = -530;

        // The four remaining-count texts sit on one row at Y -424. Their X values are not
        // symmetric about 0 (-730 against 735).
        TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_X[0] = -730;
        TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_Y[0] = -424;

        TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_X[1] = -105;
        TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_Y[1] = -424;

        TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_X[2] = 105;
        TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_Y[2] = -424;

        TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_X[3] = 735;
        TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_Y[3] = -424;

        // For items 0–29 the point marker starts at its item's base position. Its UVECAN position
        // is doubled like the item's, and its current position starts at the base.
        for (int k = 0; k < 30; k++)
        {
            POEN_KOORDINATA_X[k] = PREDMET_KOORDINATA_X[k];
            POEN_KOORDINATA_Y[k] = PREDMET_KOORDINATA_Y[k];
            POEN_UVECAN_KOORDINATA_X[k] = 2 * POEN_KOORDINATA_X[k];
            POEN_UVECAN_KOORDINATA_Y[k] = 2 * POEN_KOORDINATA_Y[k];
            aktuelnaPozicijaXPoen[k] = POEN_KOORDINATA_X[k];
            aktuelnaPozicijaYPoen[k] = POEN_KOORDINATA_Y[k];
        }

        // For items 30–39 the point marker is shifted by KRAJNJA_POZICIJA_X/Y_SKRIVENE_POZADINE.
        // For example, item 39 at (400, 280) lands at (400 + that X, 280 + that Y).
        for (int k = 30; k < 40; k++)
        {
            POEN_KOORDINATA_X[k] = PREDMET_KOORDINATA_X[k] + KRAJNJA_POZICIJA_X_SKRIVENE_POZADINE;
            POEN_KOORDINATA_Y[k] = PREDMET_KOORDINATA_Y[k] + KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE;
            // The factor here is 1, not 2, so for these ten items the UVECAN point position equals
            // the shifted base position.
            POEN_UVECAN_KOORDINATA_X[k] = 1 * POEN_KOORDINATA_X[k];
            POEN_UVECAN_KOORDINATA_Y[k] = 1 * POEN_KOORDINATA_Y[k];
            aktuelnaPozicijaXPoen[k] = POEN_KOORDINATA_X[k];
            aktuelnaPozicijaYPoen[k] = POEN_KOORDINATA_Y[k];
        }

        // Heart point markers copy the heart base positions and double them, the same way the
        // first 30 item markers are handled.
        for (int k = 0; k < 3; k++)
        {
            POEN_SRCE_KOORDINATA_X[k] = SRCE_KOORDINATA_X[k];
            POEN_SRCE_KOORDINATA_Y[k] = SRCE_KOORDINATA_Y[k];
            POEN_SRCE_UVECAN_KOORDINATA_X[k] = 2 * POEN_SRCE_KOORDINATA_X[k];
            POEN_SRCE_UVECAN_KOORDINATA_Y[k] = 2 * POEN_SRCE_KOORDINATA_Y[k];
            aktuelnaPozicijaXPoenSrce[k] = POEN_SRCE_KOORDINATA_X[k];
            aktuelnaPozicijaYPoenSrce[k] = POEN_SRCE_KOORDINATA_Y[k];
        }

        // Anchor point markers follow the same copy-and-double rule as the heart markers.
        for (int k = 0; k < 3; k++)
        {
            POEN_SIDRO_KOORDINATA_X[k] = SIDRO_KOORDINATA_X[k];
            POEN_SIDRO_KOORDINATA_Y[k] = SIDRO_KOORDINATA_Y[k];
            POEN_SIDRO_UVECAN_KOORDINATA_X[k] = 2 * POEN_SIDRO_KOORDINATA_X[k];
            POEN_SIDRO_UVECAN_KOORDINATA_Y[k] = 2 * POEN_SIDRO_KOORDINATA_Y[k];
            aktuelnaPozicijaXPoenSidro[k] = POEN_SIDRO_KOORDINATA_X[k];
            aktuelnaPozicijaYPoenSidro[k] = POEN_SIDRO_KOORDINATA_Y[k];
        }

        // Each item's value is 0.15 × (6.5 + d / 1200), where d is the straight-line distance from
        // the point marker to (-887, 491). It grows linearly with distance and is at least 0.975
        // at d = 0. This loop reads POEN_KOORDINATA, so it must run after both point-position
        // loops above.
        for (int k = 0; k < 40; k++)
        {
            // Subtracting -887 adds 887. For item 0, whose marker is at (906, -91), dx = 1793 and
            // dy = -582.
            float rastojanjeProsteraX = POEN_KOORDINATA_X[k] - -887f;
            float rastojanjeProsteraY = POEN_KOORDINATA_Y[k] - 491f;
            // For item 0, d = sqrt(1793² + 582²) = sqrt(3553573) ≈ 1885.1. That gives 1885.1 /
            // 1200 ≈ 1.571, then 0.15 × (6.5 + 1.571) ≈ 1.211.
            float duzinaDijagonale = Mathf.Sqrt(rastojanjeProsteraX * rastojanjeProsteraX + rastojanjeProsteraY * rastojanjeProsteraY);
            vremeAnimiranjaPoena[k] = duzinaDijagonale / 1200f;
            vremeAnimiranjaPoena[k] = 0.15f * (6.5f + vremeAnimiranjaPoena[k]);
        }

        // Hearts use the same formula and target. Heart 0 at (-840, 68) gives dx = 47 and dy =
        // -423, so d ≈ 425.6 and the value is 0.15 × (6.5 + 0.355) ≈ 1.028.
        for (int k = 0; k < 3; k++)
        {
            float rastojanjeProsteraX = POEN_SRCE_KOORDINATA_X[k] - -887f;
            float rastojanjeProsteraY = POEN_SRCE_KOORDINATA_Y[k] - 491f;
            float duzinaDijagonale = Mathf.Sqrt(rastojanjeProsteraX * rastojanjeProsteraX + rastojanjeProsteraY * rastojanjeProsteraY);
            vremeAnimiranjaPoenaSrce[k] = duzinaDijagonale / 1200f;
            vremeAnimiranjaPoenaSrce[k] = 0.15f * (6.5f + vremeAnimiranjaPoenaSrce[k]);
        }

        // Anchors use the same formula and target. Anchor 0 at (-964, 413) gives dx = -77 and dy =
        // -78, so d ≈ 109.6 and the value is 0.15 × (6.5 + 0.091) ≈ 0.989.
        for (int k = 0; k < 3; k++)
        {
            float rastojanjeProsteraX = POEN_SIDRO_KOORDINATA_X[k] - -887f;
            float rastojanjeProsteraY = POEN_SIDRO_KOORDINATA_Y[k] - 491f;
            float duzinaDijagonale = Mathf.Sqrt(rastojanjeProsteraX * rastojanjeProsteraX + rastojanjeProsteraY * rastojanjeProsteraY);
            vremeAnimiranjaPoenaSidro[k] = duzinaDijagonale / 1200f;
            vremeAnimiranjaPoenaSidro[k] = 0.15f * (6.5f + vremeAnimiranjaPoenaSidro[k]);
        }

        // Each of the 40 point markers owns a block of 100 star slots, at indices 100k to 100k +
        // 99. Item 39 therefore uses 3900–3999. Every slot in a block starts at its marker's
        // position, UVECAN position and current position.
        for (int k = 0; k < 40; k++)
        {
            for (int i = 0; i < 100; i++)
            {
                ZVEZDICA_POEN_KOORDINATA_X[100 * k + i] = POEN_KOORDINATA_X[k];
                ZVEZDICA_POEN_KOORDINATA_Y[100 * k + i] = POEN_KOORDINATA_Y[k];
                ZVEZDICA_POEN_UVECAN_KOORDINATA_X[100 * k + i] = POEN_UVECAN_KOORDINATA_X[k];
                ZVEZDICA_POEN_UVECAN_KOORDINATA_Y[100 * k + i] = POEN_UVECAN_KOORDINATA_Y[k];
                // The current-position source was set equal to POEN_KOORDINATA just above, so at
                // this point all three star position arrays hold identical values for the first 30
                // items. For items 30–39, the UVECAN values also equal the base ones.
                aktuelnaPozicijaXZvezdicaPoen[100 * k + i] = aktuelnaPozicijaXPoen[k];
                aktuelnaPozicijaYZvezdicaPoen[100 * k + i] = aktuelnaPozicijaYPoen[k];
            }
        }

        // Hearts get blocks of 200 star slots each, at indices 200k to 200k + 199, so three hearts
        // fill 0–599.
        for (int k = 0; k < 3; k++)
        {
            for (int i = 0; i < 200; i++)
            {
                ZVEZDICA_POEN_SRCE_KOORDINATA_X[200 * k + i] = POEN_SRCE_KOORDINATA_X[k];
                ZVEZDICA_POEN_SRCE_KOORDINATA_Y[200 * k + i] = POEN_SRCE_KOORDINATA_Y[k];
                ZVEZDICA_POEN_SRCE_UVECAN_KOORDINATA_X[200 * k + i] = POEN_SRCE_UVECAN_KOORDINATA_X[k];
                ZVEZDICA_POEN_SRCE_UVECAN_KOORDINATA_Y[200 * k + i] = POEN_SRCE_UVECAN_KOORDINATA_Y[k];
                aktuelnaPozicijaXZvezdicaPoenSrce[200 * k + i] = aktuelnaPozicijaXPoenSrce[k];
                aktuelnaPozicijaYZvezdicaPoenSrce[200 * k + i] = aktuelnaPozicijaYPoenSrce[k];
            }
        }

        // Anchors use the same 200-slot block layout as hearts, filling indices 0–599 of their own
        // star arrays.
        for (int k = 0; k < 3; k++)
        {
            for (int i = 0; i < 200; i++)
            {
                ZVEZDICA_POEN_SIDRO_KOORDINATA_X[200 * k + i] = POEN_SIDRO_KOORDINATA_X[k];
                ZVEZDICA_POEN_SIDRO_KOORDINATA_Y[200 * k + i] = POEN_SIDRO_KOORDINATA_Y[k];
                ZVEZDICA_POEN_SIDRO_UVECAN_KOORDINATA_X[200 * k + i] = POEN_SIDRO_UVECAN_KOORDINATA_X[k];
                ZVEZDICA_POEN_SIDRO_UVECAN_KOORDINATA_Y[200 * k + i] = POEN_SIDRO_UVECAN_KOORDINATA_Y[k];
                aktuelnaPozicijaXZvezdicaPoenSidro[200 * k + i] = aktuelnaPozicijaXPoenSidro[k];
                aktuelnaPozicijaYZvezdicaPoenSidro[200 * k + i] = aktuelnaPozicijaYPoenSidro[k];
            }
        }
    }
}
