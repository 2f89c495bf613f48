/*
 * Loads the hard-coded layout and scoring data for this level's 40 hidden items, three hearts,
 * three anchors and one port object into parallel arrays indexed by item number. It then derives
 * from those base positions a doubled "enlarged" copy, a current-position copy, the spots where
 * each item's points appear, a per-item travel time for the points, and 100 or 200 star-particle
 * slots per object. The steps depend on order: every derived array is computed from base arrays
 * filled earlier in the same method, so entries must be set before the loops that read them.
 * Fields such as KRAJNJA_POZICIJA_X_SKRIVENE_POZADINE, ALBUM_BROD_KOORDINATA_X and
 * BROD_KOORDINATA_X are read but not set here, so they must already hold their values when this
 * runs.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class Level18 : MonoBehaviour
{
    /// <summary>
    /// Every item array written here must hold at least 40 entries, the heart and anchor arrays at
    /// least 3, and the star arrays at least 4000 and 600. The loops below use fixed bounds, so
    /// adding an item means updating those bounds too.
    /// </summary>
    public void PreuzmiPocetnePozicijePredmeta()
    {
        // Each item occupies one index across five parallel arrays: name, point value, base X and
        // Y, and a location flag. All five must be written for the same index.
        imenaSvihPredmeta[0] = "Walkie-talkie";
        brojPoenaPredmeta[0] = 150;
        PREDMET_KOORDINATA_X[0] = (float)-967;
        PREDMET_KOORDINATA_Y[0] = (float)-236;
        // Items 0 to 29 get location flag 0. The points loops further down split on the index
        // ranges 0–29 and 30–39, not on this flag, so changing a flag alone does not move where
        // that item's points are placed.
        gdeSeNalaziPredmet[0] = 0;
        imenaSvihPredmeta[1] = "Toilet Plunger";
        brojPoenaPredmeta[1] = 150;
        PREDMET_KOORDINATA_X[1] = (float)-292;
        PREDMET_KOORDINATA_Y[1] = (float)-261;
        gdeSeNalaziPredmet[1] = 0;
        imenaSvihPredmeta[2] = "Crown";
        brojPoenaPredmeta[2] = 150;
        PREDMET_KOORDINATA_X[2] = (float)817.5;
        PREDMET_KOORDINATA_Y[2] = (float)-100.5;
        gdeSeNalaziPredmet[2] = 0;
        imenaSvihPredmeta[3] = "Lighter";
        brojPoenaPredmeta[3] = 250;
        PREDMET_KOORDINATA_X[3] = (float)198;
        PREDMET_KOORDINATA_Y[3] = (float)-295;
        gdeSeNalaziPredmet[3] = 0;
        imenaSvihPredmeta[4] = "South America";
        brojPoenaPredmeta[4] = 150;
        PREDMET_KOORDINATA_X[4] = (float)-523;
        PREDMET_KOORDINATA_Y[4] = (float)444.5;
        gdeSeNalaziPredmet[4] = 0;
        imenaSvihPredmeta[5] = "Flag";
        brojPoenaPredmeta[5] = 250;
        PREDMET_KOORDINATA_X[5] = (float)-387;
        PREDMET_KOORDINATA_Y[5] = (float)378;
        gdeSeNalaziPredmet[5] = 0;
        imenaSvihPredmeta[6] = "Mailbox";
        brojPoenaPredmeta[6] = 150;
        PREDMET_KOORDINATA_X[6] = (float)-957;
        PREDMET_KOORDINATA_Y[6] = (float)105;
        gdeSeNalaziPredmet[6] = 0;
        imenaSvihPredmeta[7] = "Thermometer";
        brojPoenaPredmeta[7] = 150;
        PREDMET_KOORDINATA_X[7] = (float)-600;
        PREDMET_KOORDINATA_Y[7] = (float)-56;
        gdeSeNalaziPredmet[7] = 0;
        imenaSvihPredmeta[8] = "Handbag";
        brojPoenaPredmeta[8] = 100;
        PREDMET_KOORDINATA_X[8] = (float)836;
        PREDMET_KOORDINATA_Y[8] = (float)-325;
        gdeSeNalaziPredmet[8] = 0;
        imenaSvihPredmeta[9] = "Cat";
        brojPoenaPredmeta[9] = 100;
        PREDMET_KOORDINATA_X[9] = (float)-395;
        PREDMET_KOORDINATA_Y[9] = (float)-332;
        gdeSeNalaziPredmet[9] = 0;
        imenaSvihPredmeta[10] = "Letter C";
        brojPoenaPredmeta[10] = 150;
        PREDMET_KOORDINATA_X[10] = (float)-884;
        PREDMET_KOORDINATA_Y[10] = (float)-50;
        gdeSeNalaziPredmet[10] = 0;
        imenaSvihPredmeta[11] = "Parrots";
        brojPoenaPredmeta[11] = 150;
        PREDMET_KOORDINATA_X[11] = (float)297;
        PREDMET_KOORDINATA_Y[11] = (float)-295;
        gdeSeNalaziPredmet[11] = 0;
        imenaSvihPredmeta[12] = "Helmet";
        brojPoenaPredmeta[12] = 150;
        PREDMET_KOORDINATA_X[12] = (float)-235;
        PREDMET_KOORDINATA_Y[12] = (float)-86;
        gdeSeNalaziPredmet[12] = 0;
        imenaSvihPredmeta[13] = "Squirrel";
        brojPoenaPredmeta[13] = 150;
        PREDMET_KOORDINATA_X[13] = (float)868;
        PREDMET_KOORDINATA_Y[13] = (float)36;
        gdeSeNalaziPredmet[13] = 0;
        imenaSvihPredmeta[14] = "Gift";
        brojPoenaPredmeta[14] = 100;
        PREDMET_KOORDINATA_X[14] = (float)194;
        PREDMET_KOORDINATA_Y[14] = (float)-70;
        gdeSeNalaziPredmet[14] = 0;
        imenaSvihPredmeta[15] = "Globe";
        brojPoenaPredmeta[15] = 150;
        PREDMET_KOORDINATA_X[15] = (float)612;
        PREDMET_KOORDINATA_Y[15] = (float)-247.5;
        gdeSeNalaziPredmet[15] = 0;
        imenaSvihPredmeta[16] = "Shoeprints";
        brojPoenaPredmeta[16] = 150;
        PREDMET_KOORDINATA_X[16] = (float)-877;
        PREDMET_KOORDINATA_Y[16] = (float)360;
        gdeSeNalaziPredmet[16] = 0;
        imenaSvihPredmeta[17] = "Giraffe";
        brojPoenaPredmeta[17] = 150;
        PREDMET_KOORDINATA_X[17] = (float)188;
        PREDMET_KOORDINATA_Y[17] = (float)70;
        gdeSeNalaziPredmet[17] = 0;
        // This entry is indexed through the constant BROJ_ZIVOTINJA_PO_STRANICI rather than a
        // literal, so it lands in whatever slot that constant holds. The loops below simply walk
        // indices 0 to 39 in order.
        imenaSvihPredmeta[BROJ_ZIVOTINJA_PO_STRANICI] = "Robot";
        brojPoenaPredmeta[BROJ_ZIVOTINJA_PO_STRANICI] = 150;
        PREDMET_KOORDINATA_X[BROJ_ZIVOTINJA_PO_STRANICI] = (float)-527;
        PREDMET_KOORDINATA_Y[BROJ_ZIVOTINJA_PO_STRANICI] = (float)-250;
        gdeSeNalaziPredmet[BROJ_ZIVOTINJA_PO_STRANICI] = 0;
        imenaSvihPredmeta[19] = "Ship in the Bottle";
        brojPoenaPredmeta[19] = 150;
        PREDMET_KOORDINATA_X[19] = (float)58;
        PREDMET_KOORDINATA_Y[19] = (float)-198;
        gdeSeNalaziPredmet[19] = 0;
        imenaSvihPredmeta[20] = "Letter N";
        brojPoenaPredmeta[20] = 150;
        PREDMET_KOORDINATA_X[20] = (float)485;
        PREDMET_KOORDINATA_Y[20] = (float)-23;
        gdeSeNalaziPredmet[20] = 0;
        imenaSvihPredmeta[21] = "Key";
        brojPoenaPredmeta[21] = 150;
        PREDMET_KOORDINATA_X[21] = (float)195;
        PREDMET_KOORDINATA_Y[21] = (float)418;
        gdeSeNalaziPredmet[21] = 0;
        imenaSvihPredmeta[22] = "Radio";
        brojPoenaPredmeta[22] = 150;
        PREDMET_KOORDINATA_X[22] = (float)463;
        PREDMET_KOORDINATA_Y[22] = (float)-182;
        gdeSeNalaziPredmet[22] = 0;
        imenaSvihPredmeta[23] = "Frog";
        brojPoenaPredmeta[23] = 250;
        PREDMET_KOORDINATA_X[23] = (float)-315;
        PREDMET_KOORDINATA_Y[23] = (float)133;
        gdeSeNalaziPredmet[23] = 0;
        imenaSvihPredmeta[24] = "Turtle";
        brojPoenaPredmeta[24] = 150;
        PREDMET_KOORDINATA_X[24] = (float)561;
        PREDMET_KOORDINATA_Y[24] = (float)-358;
        gdeSeNalaziPredmet[24] = 0;
        imenaSvihPredmeta[25] = "Flashlight";
        brojPoenaPredmeta[25] = 150;
        PREDMET_KOORDINATA_X[25] = (float)-534;
        PREDMET_KOORDINATA_Y[25] = (float)-366;
        gdeSeNalaziPredmet[25] = 0;
        imenaSvihPredmeta[26] = "Dolphin";
        brojPoenaPredmeta[26] = 150;
        PREDMET_KOORDINATA_X[26] = (float)852;
        PREDMET_KOORDINATA_Y[26] = (float)409.5;
        gdeSeNalaziPredmet[26] = 0;
        imenaSvihPredmeta[27] = "Ventilation";
        brojPoenaPredmeta[27] = 150;
        PREDMET_KOORDINATA_X[27] = (float)-334;
        PREDMET_KOORDINATA_Y[27] = (float)500;
        gdeSeNalaziPredmet[27] = 0;
        imenaSvihPredmeta[28] = "Mouth Organ";
        brojPoenaPredmeta[28] = 250;
        PREDMET_KOORDINATA_X[28] = (float)-870;
        PREDMET_KOORDINATA_Y[28] = (float)-223;
        gdeSeNalaziPredmet[28] = 0;
        imenaSvihPredmeta[29] = "Wind Chimes";
        brojPoenaPredmeta[29] = 150;
        PREDMET_KOORDINATA_X[29] = (float)-79;
        PREDMET_KOORDINATA_Y[29] = (float)412;
        gdeSeNalaziPredmet[29] = 0;
        imenaSvihPredmeta[30] = "Dragonfly";
        brojPoenaPredmeta[30] = 250;
        PREDMET_KOORDINATA_X[30] = (float)-47;
        PREDMET_KOORDINATA_Y[30] = (float)205;
        // Items 30 to 39 get location flag 1. The loops from 303 treat this same index range
        // differently: their point positions are offset by the hidden background's end position
        // and are not doubled.
        gdeSeNalaziPredmet[30] = 1;
        imenaSvihPredmeta[31] = "Artist Palette";
        brojPoenaPredmeta[31] = 150;
        PREDMET_KOORDINATA_X[31] = (float)19;
        PREDMET_KOORDINATA_Y[31] = (float)-101.5;
        gdeSeNalaziPredmet[31] = 1;
        imenaSvihPredmeta[32] = "Bell";
        brojPoenaPredmeta[32] = 150;
        PREDMET_KOORDINATA_X[32] = (float)-320;
        PREDMET_KOORDINATA_Y[32] = (float)-156;
        gdeSeNalaziPredmet[32] = 1;
        imenaSvihPredmeta[33] = "Comb";
        brojPoenaPredmeta[33] = 150;
        PREDMET_KOORDINATA_X[33] = (float)281;
        PREDMET_KOORDINATA_Y[33] = (float)-235;
        gdeSeNalaziPredmet[33] = 1;
        imenaSvihPredmeta[34] = "Book";
        brojPoenaPredmeta[34] = 150;
        PREDMET_KOORDINATA_X[34] = (float)-258;
        PREDMET_KOORDINATA_Y[34] = (float)94;
        gdeSeNalaziPredmet[34] = 1;
        imenaSvihPredmeta[35] = "Kiss";
        brojPoenaPredmeta[35] = 150;
        PREDMET_KOORDINATA_X[35] = (float)-138;
        PREDMET_KOORDINATA_Y[35] = (float)167;
        gdeSeNalaziPredmet[35] = 1;
        imenaSvihPredmeta[36] = "Sun";
        brojPoenaPredmeta[36] = 150;
        PREDMET_KOORDINATA_X[36] = (float)74;
        PREDMET_KOORDINATA_Y[36] = (float)-6;
        gdeSeNalaziPredmet[36] = 1;
        imenaSvihPredmeta[37] = "Glove";
        brojPoenaPredmeta[37] = 150;
        PREDMET_KOORDINATA_X[37] = (float)-421;
        PREDMET_KOORDINATA_Y[37] = (float)56;
        gdeSeNalaziPredmet[37] = 1;
        imenaSvihPredmeta[38] = "Spade";
        brojPoenaPredmeta[38] = 150;
        PREDMET_KOORDINATA_X[38] = (float)286;
        PREDMET_KOORDINATA_Y[38] = (float)-33;
        gdeSeNalaziPredmet[38] = 1;
        imenaSvihPredmeta[39] = "Floppy Disc Device";
        brojPoenaPredmeta[39] = 250;
        PREDMET_KOORDINATA_X[39] = (float)174;
        PREDMET_KOORDINATA_Y[39] = (float)311;
        gdeSeNalaziPredmet[39] = 1;
        // The three hearts keep their own point values and base positions, separate from the item
        // arrays. Their derived positions and timings are filled by dedicated 3-iteration loops
        // below.
        brojPoenaPredmetaSrce[0] = 250;
        SRCE_KOORDINATA_X[0] = (float)-683;
        SRCE_KOORDINATA_Y[0] = (float)428;
        brojPoenaPredmetaSrce[1] = 150;
        SRCE_KOORDINATA_X[1] = (float)-696.5;
        SRCE_KOORDINATA_Y[1] = (float)-343.5;
        brojPoenaPredmetaSrce[2] = 150;
        SRCE_KOORDINATA_X[2] = (float)22;
        SRCE_KOORDINATA_Y[2] = (float)-38;
        // The three anchors follow the same pattern as the hearts, with their own value and
        // position arrays.
        brojPoenaPredmetaSidro[0] = 150;
        SIDRO_KOORDINATA_X[0] = (float)660;
        SIDRO_KOORDINATA_Y[0] = (float)-130;
        brojPoenaPredmetaSidro[1] = 100;
        SIDRO_KOORDINATA_X[1] = (float)774;
        SIDRO_KOORDINATA_Y[1] = (float)155.5;
        brojPoenaPredmetaSidro[2] = 250;
        SIDRO_KOORDINATA_X[2] = (float)-281;
        SIDRO_KOORDINATA_Y[2] = (float)358;
        // All three anchor display spots share the ship album's X. They are stacked vertically
        // from −531 in steps of 28, giving Y values −531, −503 and −475.
        PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X[0] = ALBUM_BROD_KOORDINATA_X;
        PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[0] = (float)-531;
        PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X[1] = ALBUM_BROD_KOORDINATA_X;
        // Slots 1 and 2 are computed from slot 0, so moving slot 0 shifts the whole stack while
        // the 28-unit spacing stays the same.
        PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[1] = PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[0] + 28;
        PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X[2] = ALBUM_BROD_KOORDINATA_X;
        PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[2] = PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[0] + 56;
        // The port object's base position. Its doubled and current copies are set after the loops,
        // at 267–271.
        PORT_DO_SKRIVENE_POZADINE_KOORDINATA_X = (float)852;
        PORT_DO_SKRIVENE_POZADINE_KOORDINATA_Y = (float)268.5;
        // For the first 30 items, the enlarged position is exactly twice the base. For example,
        // the Crown at (817.5, −100.5) becomes (1635, −201). The current position starts at the
        // base position.
        for (int i = 0; i < 30; i++)
        {
            PREDMET_UVECAN_KOORDINATA_X[i] = 2 * PREDMET_KOORDINATA_X[i];
            PREDMET_UVECAN_KOORDINATA_Y[i] = 2 * PREDMET_KOORDINATA_Y[i];

            aktuelnaPozicijaXPredmeta[i] = PREDMET_KOORDINATA_X[i];
            aktuelnaPozicijaYPredmeta[i] = PREDMET_KOORDINATA_Y[i];
        }
        // Items 30 to 39 get the same doubling and current-position setup as the first group. Only
        // their point positions, handled below, are treated differently.
        for (int i = 30; i < 40; i++)
        {
            PREDMET_UVECAN_KOORDINATA_X[i] = 2 * PREDMET_KOORDINATA_X[i];
            PREDMET_UVECAN_KOORDINATA_Y[i] = 2 * PREDMET_KOORDINATA_Y[i];

            aktuelnaPozicijaXPredmeta[i] = PREDMET_KOORDINATA_X[i];
            aktuelnaPozicijaYPredmeta[i] = PREDMET_KOORDINATA_Y[i];
        }
        // Hearts get the same treatment: a doubled enlarged position and a current position
        // starting at the base.
        for (int i = 0; i < 3; i++)
        {
            SRCE_UVECAN_KOORDINATA_X[i] = 2 * SRCE_KOORDINATA_X[i];
            SRCE_UVECAN_KOORDINATA_Y[i] = 2 * SRCE_KOORDINATA_Y[i];

            aktuelnaPozicijaXSrca[i] = SRCE_KOORDINATA_X[i];
            aktuelnaPozicijaYSrca[i] = SRCE_KOORDINATA_Y[i];
        }
        // Anchors get the same doubling. For example, anchor 1 at (774, 155.5) gets an enlarged
        // position of (1548, 311).
        for (int i = 0; i < 3; i++)
        {
            SIDRO_UVECAN_KOORDINATA_X[i] = 2 * SIDRO_KOORDINATA_X[i];
            SIDRO_UVECAN_KOORDINATA_Y[i] = 2 * SIDRO_KOORDINATA_Y[i];

            aktuelnaPozicijaXSidra[i] = SIDRO_KOORDINATA_X[i];
            aktuelnaPozicijaYSidra[i] = SIDRO_KOORDINATA_Y[i];
        }
        // The port's enlarged position is twice its base, (852, 268.5) → (1704, 537). Its current
        // position starts at the base.
        PORT_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X = (float)(2 * PORT_DO_SKRIVENE_POZADINE_KOORDINATA_X);
        PORT_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y = (float)(2 * PORT_DO_SKRIVENE_POZADINE_KOORDINATA_Y);

        aktuelnaPozicijaXPortaDoSkrivenePozadine = PORT_DO_SKRIVENE_POZADINE_KOORDINATA_X;
        aktuelnaPozicijaYPortaDoSkrivenePozadine = PORT_DO_SKRIVENE_POZADINE_KOORDINATA_Y;
        // Six label positions form a grid of three columns (X = −423, 0, 423) and two rows (Y =
        // −478 on top, −530 below). Even indices are the top row and odd indices the bottom row.
        TEXT_PREDMETA_KOORDINATA_X[0] = (float)(-423);
        TEXT_PREDMETA_KOORDINATA_Y[0] = (float)(-478);
        TEXT_PREDMETA_KOORDINATA_X[1] = (float)(-423);
        TEXT_PREDMETA_KOORDINATA_Y[1] = (float)(-530);
        TEXT_PREDMETA_KOORDINATA_X[2] = (float)0;
        TEXT_PREDMETA_KOORDINATA_Y[2] = (float)(-478);
        TEXT_PREDMETA_KOORDINATA_X[3] = (float)0;
        TEXT_PREDMETA_KOORDINATA_Y[3] = (float)(-530);
        TEXT_PREDMETA_KOORDINATA_X[4] = (float)(423);
        TEXT_PREDMETA_KOORDINATA_Y[4] = (float)(-478);
        TEXT_PREDMETA_KOORDINATA_X[5] = (float)(423);
        TEXT_PREDMETA_KOORDINATA_Y[5] = (float)(-530);

        // Four remaining-count labels all sit at Y = −424. The first three have fixed X values,
        // and the fourth follows BROD_KOORDINATA_X.
        TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_X[0] = (float)(-730);
        TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_Y[0] = (float)(-424);
        TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_X[1] = (float)(-105);
        TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_Y[1] = (float)(-424);
        TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_X[2] = (float)(105);
        TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_Y[2] = (float)(-424);
        TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_X[3] = BROD_KOORDINATA_X;
        TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_Y[3] = (float)(-424);
        // Points for items 0 to 29 appear exactly where the item sits. Their enlarged and current
        // copies are derived the same way as the item's own.
        for (int i = 0; i < 30; i++)
        {
            POEN_KOORDINATA_X[i] = PREDMET_KOORDINATA_X[i];
            POEN_KOORDINATA_Y[i] = PREDMET_KOORDINATA_Y[i];
            POEN_UVECAN_KOORDINATA_X[i] = 2 * POEN_KOORDINATA_X[i];
            POEN_UVECAN_KOORDINATA_Y[i] = 2 * POEN_KOORDINATA_Y[i];

            aktuelnaPozicijaXPoen[i] = POEN_KOORDINATA_X[i];
            aktuelnaPozicijaYPoen[i] = POEN_KOORDINATA_Y[i];
        }
        for (int i = 30; i < 40; i++)
        {
            // Points for items 30 to 39 are shifted by the hidden background's end position, so
            // that field must be set before this method runs.
            POEN_KOORDINATA_X[i] = PREDMET_KOORDINATA_X[i]+KRAJNJA_POZICIJA_X_SKRIVENE_POZADINE;
            POEN_KOORDINATA_Y[i] = PREDMET_KOORDINATA_Y[i]+KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE;
            // In this group the enlarged point position is the shifted position multiplied by 1,
            // not doubled as in the other groups.
            POEN_UVECAN_KOORDINATA_X[i] = 1 * POEN_KOORDINATA_X[i];
            POEN_UVECAN_KOORDINATA_Y[i] = 1 * POEN_KOORDINATA_Y[i];

            aktuelnaPozicijaXPoen[i] = POEN_KOORDINATA_X[i];
            aktuelnaPozicijaYPoen[i] = POEN_KOORDINATA_Y[i];
        }
        // Heart points start at the heart's own position, with a doubled enlarged copy and a
        // current copy, the same as the first item group.
        for (int i = 0; i < 3; i++)
        {
            POEN_SRCE_KOORDINATA_X[i] = SRCE_KOORDINATA_X[i];
            POEN_SRCE_KOORDINATA_Y[i] = SRCE_KOORDINATA_Y[i];
            POEN_SRCE_UVECAN_KOORDINATA_X[i] = 2 * POEN_SRCE_KOORDINATA_X[i];
            POEN_SRCE_UVECAN_KOORDINATA_Y[i] = 2 * POEN_SRCE_KOORDINATA_Y[i];

            aktuelnaPozicijaXPoenSrce[i] = POEN_SRCE_KOORDINATA_X[i];
            aktuelnaPozicijaYPoenSrce[i] = POEN_SRCE_KOORDINATA_Y[i];
        }
        // Anchor points are derived from anchor positions in the same way as heart points.
        for (int i = 0; i < 3; i++)
        {
            POEN_SIDRO_KOORDINATA_X[i] = SIDRO_KOORDINATA_X[i];
            POEN_SIDRO_KOORDINATA_Y[i] = SIDRO_KOORDINATA_Y[i];
            POEN_SIDRO_UVECAN_KOORDINATA_X[i] = 2 * POEN_SIDRO_KOORDINATA_X[i];
            POEN_SIDRO_UVECAN_KOORDINATA_Y[i] = 2 * POEN_SIDRO_KOORDINATA_Y[i];

            aktuelnaPozicijaXPoenSidro[i] = POEN_SIDRO_KOORDINATA_X[i];
            aktuelnaPozicijaYPoenSidro[i] = POEN_SIDRO_KOORDINATA_Y[i];
        }
        // Each item's point travel time grows with the straight-line distance from the point's
        // start to the fixed spot (−887, 491). It covers all 40 items, including the offset group
        // 30–39.
        for (int i = 0; i < 40; i++)
        {
            float hipotenuza_x = POEN_KOORDINATA_X[i] - (float)-887;
            float hipotenuza_y = POEN_KOORDINATA_Y[i] - (float)491;
            float duzina_hipotenuze = Mathf.Sqrt(hipotenuza_x * hipotenuza_x + hipotenuza_y * hipotenuza_y);
            // The distance is first scaled down by 1200 and then used on the next line.
            vremeAnimiranjaPoena[i] = duzina_hipotenuze / (float)1200;
            // The formula is time = 0.15 × (6.5 + distance/1200), so even zero distance gives
            // 0.975. For item 0 at (−967, −236): dx = −80, dy = −727, distance ≈ 731.4, so 0.15 ×
            // (6.5 + 0.6095) ≈ 1.066.
            vremeAnimiranjaPoena[i] = 0.15f * (6.5f + vremeAnimiranjaPoena[i]);
        }
        // Heart point times use the same formula. For heart 2 at (22, −38): dx = 909, dy = −529,
        // distance ≈ 1051.7, so 0.15 × (6.5 + 0.8764) ≈ 1.106.
        for (int i = 0; i < 3; i++)
        {
            float hipotenuza_x = POEN_SRCE_KOORDINATA_X[i] - (float)-887;
            float hipotenuza_y = POEN_SRCE_KOORDINATA_Y[i] - (float)491;
            float duzina_hipotenuze = Mathf.Sqrt(hipotenuza_x * hipotenuza_x + hipotenuza_y * hipotenuza_y);
            vremeAnimiranjaPoenaSrce[i] = duzina_hipotenuze / (float)1200;
            vremeAnimiranjaPoenaSrce[i] = 0.15f * (6.5f + vremeAnimiranjaPoenaSrce[i]);
        }
        // Anchor point times use the same target spot and formula.
        for (int i = 0; i < 3; i++)
        {
            float hipotenuza_x = POEN_SIDRO_KOORDINATA_X[i] - (float)-887;
            float hipotenuza_y = POEN_SIDRO_KOORDINATA_Y[i] - (float)491;
            float duzina_hipotenuze = Mathf.Sqrt(hipotenuza_x * hipotenuza_x + hipotenuza_y * hipotenuza_y);
            vremeAnimiranjaPoenaSidro[i] = duzina_hipotenuze / (float)1200;
            vremeAnimiranjaPoenaSidro[i] = 0.15f * (6.5f + vremeAnimiranjaPoenaSidro[i]);
        }
        // Each item owns a block of 100 star slots at indices 100·i to 100·i + 99. For example,
        // item 2 uses slots 200–299. All slots in a block start at that item's point position.
        for (int i = 0; i < 40; i++)
        {
            for (int j = 0; j < 100; j++)
            {
                // The base and enlarged star positions copy the item's point values. For items 30
                // to 39, the enlarged copy therefore equals the undoubled shifted position.
                ZVEZDICA_POEN_KOORDINATA_X[(100 * i) + j] = POEN_KOORDINATA_X[i];
                ZVEZDICA_POEN_KOORDINATA_Y[(100 * i) + j] = POEN_KOORDINATA_Y[i];
                ZVEZDICA_POEN_UVECAN_KOORDINATA_X[(100 * i) + j] = POEN_UVECAN_KOORDINATA_X[i];
                ZVEZDICA_POEN_UVECAN_KOORDINATA_Y[(100 * i) + j] = POEN_UVECAN_KOORDINATA_Y[i];

                // Star current positions copy the point's current position set above, so this loop
                // must run after the points loops.
                aktuelnaPozicijaXZvezdicaPoen[(100 * i) + j] = aktuelnaPozicijaXPoen[i];
                aktuelnaPozicijaYZvezdicaPoen[(100 * i) + j] = aktuelnaPozicijaYPoen[i];
            }
        }
        // Hearts get larger blocks of 200 star slots each, at indices 200·i to 200·i + 199. Heart
        // 1 uses slots 200–399.
        for (int i = 0; i < 3; i++)
        {
            for (int j = 0; j < 200; j++)
            {
                // Each heart star slot copies the heart point's base, enlarged and current
                // positions.
                ZVEZDICA_POEN_SRCE_KOORDINATA_X[(200 * i) + j] = POEN_SRCE_KOORDINATA_X[i];
                ZVEZDICA_POEN_SRCE_KOORDINATA_Y[(200 * i) + j] = POEN_SRCE_KOORDINATA_Y[i];
                ZVEZDICA_POEN_SRCE_UVECAN_KOORDINATA_X[(200 * i) + j] = POEN_SRCE_UVECAN_KOORDINATA_X[i];
                ZVEZDICA_POEN_SRCE_UVECAN_KOORDINATA_Y[(200 * i) + j] = POEN_SRCE_UVECAN_KOORDINATA_Y[i];

                aktuelnaPozicijaXZvezdicaPoenSrce[(200 * i) + j] = aktuelnaPozicijaXPoenSrce[i];
                aktuelnaPozicijaYZvezdicaPoenSrce[(200 * i) + j] = aktuelnaPozicijaYPoenSrce[i];
            }
        }
        // Anchors use the same 200-slot blocks as hearts, seeded from the anchor point positions.
        for (int i = 0; i < 3; i++)
        {
            for (int j = 0; j < 200; j++)
            {
                ZVEZDICA_POEN_SIDRO_KOORDINATA_X[(200 * i) + j] = POEN_SIDRO_KOORDINATA_X[i];
                ZVEZDICA_POEN_SIDRO_KOORDINATA_Y[(200 * i) + j] = POEN_SIDRO_KOORDINATA_Y[i];
                ZVEZDICA_POEN_SIDRO_UVECAN_KOORDINATA_X[(200 * i) + j] = POEN_SIDRO_UVECAN_KOORDINATA_X[i];
                ZVEZDICA_POEN_SIDRO_UVECAN_KOORDINATA_Y[(200 * i) + j] = POEN_SIDRO_UVECAN_KOORDINATA_Y[i];

                aktuelnaPozicijaXZvezdicaPoenSidro[(200 * i) + j] = aktuelnaPozicijaXPoenSidro[i];
                aktuelnaPozicijaYZvezdicaPoenSidro[(200 * i) + j] = aktuelnaPozicijaYPoenSidro[i];
            }
        }
    }
}
