/*
 * Fills the level's lookup tables with each collectible's name, point value, placement flag and
 * base screen coordinates, then derives every position the rest of the level reads from those
 * bases. There are 40 regular items, 3 hearts, 3 anchors and one port object. For each of these,
 * and for each point label and star, the method writes three things: the base position, a zoomed
 * position, and a current position that starts at the base. It also lays out the on-screen text
 * slots and computes how long each point label's animation lasts. Later loops read values written
 * earlier in the method, so the order of the blocks matters.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using UnityEngine.EventSystems;

public partial class Level11 : MonoBehaviour {

    /// <summary>
    /// Writes into arrays without creating any, so they must already exist with at least these
    /// lengths: 40 for the item and point tables, 3 for the heart and anchor tables, 6 for name
    /// text slots, 4 for remaining-count slots, 4000 for item stars and 600 each for heart and
    /// anchor stars. A shorter array throws IndexOutOfRangeException partway through and leaves the
    /// tables half filled. Calling it again resets every current position back to its base.
    /// </summary>
    public void PreuzmiPocetnePozicijePredmeta()
    {

        // Each item takes five parallel entries under one index: name, point value (only 100, 150
        // or 250 occur here), base X and Y, and the gdeSeNalaziPredmet flag. Every table must use
        // the same index for the same item.
        imenaSvihPredmeta[0] = "Sword";
        brojPoenaPredmeta[0] = 250;
        PREDMET_KOORDINATA_X[0] = 273f;
        PREDMET_KOORDINATA_Y[0] = 364f;
        gdeSeNalaziPredmet[0] = 0;

        imenaSvihPredmeta[1] = "Baguette";
        brojPoenaPredmeta[1] = 150;
        PREDMET_KOORDINATA_X[1] = -577f;
        PREDMET_KOORDINATA_Y[1] = -43f;
        gdeSeNalaziPredmet[1] = 0;

        imenaSvihPredmeta[2] = "Mailbox";
        brojPoenaPredmeta[2] = 100;
        PREDMET_KOORDINATA_X[2] = 938f;
        PREDMET_KOORDINATA_Y[2] = -232f;
        gdeSeNalaziPredmet[2] = 0;

        imenaSvihPredmeta[3] = "Measuring Tape";
        brojPoenaPredmeta[3] = 150;
        PREDMET_KOORDINATA_X[3] = -133.5f;
        PREDMET_KOORDINATA_Y[3] = 309.5f;
        gdeSeNalaziPredmet[3] = 0;

        imenaSvihPredmeta[4] = "Broom";
        brojPoenaPredmeta[4] = 100;
        PREDMET_KOORDINATA_X[4] = -499f;
        PREDMET_KOORDINATA_Y[4] = 357f;
        gdeSeNalaziPredmet[4] = 0;

        imenaSvihPredmeta[5] = "Birdhouse";
        brojPoenaPredmeta[5] = 150;
        PREDMET_KOORDINATA_X[5] = 729f;
        PREDMET_KOORDINATA_Y[5] = 382f;
        gdeSeNalaziPredmet[5] = 0;

        imenaSvihPredmeta[6] = "Fiddle";
        brojPoenaPredmeta[6] = 150;
        PREDMET_KOORDINATA_X[6] = -642f;
        PREDMET_KOORDINATA_Y[6] = -76.5f;
        gdeSeNalaziPredmet[6] = 0;

        imenaSvihPredmeta[7] = "Hawk";
        brojPoenaPredmeta[7] = 150;
        PREDMET_KOORDINATA_X[7] = 21f;
        PREDMET_KOORDINATA_Y[7] = 209.5f;
        gdeSeNalaziPredmet[7] = 0;

        imenaSvihPredmeta[8] = "Flag";
        brojPoenaPredmeta[8] = 150;
        PREDMET_KOORDINATA_X[8] = 513.5f;
        PREDMET_KOORDINATA_Y[8] = 479f;
        gdeSeNalaziPredmet[8] = 0;

        imenaSvihPredmeta[9] = "Paper Clip";
        brojPoenaPredmeta[9] = 100;
        PREDMET_KOORDINATA_X[9] = 351f;
        PREDMET_KOORDINATA_Y[9] = 300f;
        gdeSeNalaziPredmet[9] = 0;

        imenaSvihPredmeta[10] = "Flower";
        brojPoenaPredmeta[10] = 100;
        PREDMET_KOORDINATA_X[10] = -111f;
        PREDMET_KOORDINATA_Y[10] = -308.5f;
        gdeSeNalaziPredmet[10] = 0;

        imenaSvihPredmeta[11] = "Dog";
        brojPoenaPredmeta[11] = 150;
        PREDMET_KOORDINATA_X[11] = -725f;
        PREDMET_KOORDINATA_Y[11] = -210f;
        gdeSeNalaziPredmet[11] = 0;

        imenaSvihPredmeta[12] = "Bell";
        brojPoenaPredmeta[12] = 150;
        PREDMET_KOORDINATA_X[12] = 125f;
        PREDMET_KOORDINATA_Y[12] = 172f;
        gdeSeNalaziPredmet[12] = 0;

        imenaSvihPredmeta[13] = "Butterfly";
        brojPoenaPredmeta[13] = 150;
        PREDMET_KOORDINATA_X[13] = -905f;
        PREDMET_KOORDINATA_Y[13] = -12f;
        gdeSeNalaziPredmet[13] = 0;

        imenaSvihPredmeta[14] = "Turtle";
        brojPoenaPredmeta[14] = 150;
        PREDMET_KOORDINATA_X[14] = 465f;
        PREDMET_KOORDINATA_Y[14] = -366f;
        gdeSeNalaziPredmet[14] = 0;

        imenaSvihPredmeta[15] = "Life Buoy Ring";
        brojPoenaPredmeta[15] = 100;
        PREDMET_KOORDINATA_X[15] = 437f;
        PREDMET_KOORDINATA_Y[15] = 367f;
        gdeSeNalaziPredmet[15] = 0;

        imenaSvihPredmeta[16] = "Teddy Bear";
        brojPoenaPredmeta[16] = 150;
        PREDMET_KOORDINATA_X[16] = 47f;
        PREDMET_KOORDINATA_Y[16] = -51f;
        gdeSeNalaziPredmet[16] = 0;

        imenaSvihPredmeta[17] = "Hat";
        brojPoenaPredmeta[17] = 150;
        PREDMET_KOORDINATA_X[17] = 398.5f;
        PREDMET_KOORDINATA_Y[17] = 45.5f;
        gdeSeNalaziPredmet[17] = 0;

        imenaSvihPredmeta[18] = "Boots";
        brojPoenaPredmeta[18] = 100;
        PREDMET_KOORDINATA_X[18] = 661f;
        PREDMET_KOORDINATA_Y[18] = -318f;
        gdeSeNalaziPredmet[18] = 0;

        imenaSvihPredmeta[19] = "Letter T";
        brojPoenaPredmeta[19] = 250;
        PREDMET_KOORDINATA_X[19] = 147f;
        PREDMET_KOORDINATA_Y[19] = 303.5f;
        gdeSeNalaziPredmet[19] = 0;

        imenaSvihPredmeta[20] = "Hot Air Balloon";
        brojPoenaPredmeta[20] = 100;
        PREDMET_KOORDINATA_X[20] = -370f;
        PREDMET_KOORDINATA_Y[20] = 510f;
        gdeSeNalaziPredmet[20] = 0;

        imenaSvihPredmeta[21] = "Cookie";
        brojPoenaPredmeta[21] = 250;
        PREDMET_KOORDINATA_X[21] = -927f;
        PREDMET_KOORDINATA_Y[21] = -178f;
        gdeSeNalaziPredmet[21] = 0;

        imenaSvihPredmeta[22] = "Compass";
        brojPoenaPredmeta[22] = 150;
        PREDMET_KOORDINATA_X[22] = 239f;
        PREDMET_KOORDINATA_Y[22] = 174f;
        gdeSeNalaziPredmet[22] = 0;

        imenaSvihPredmeta[23] = "Moon";
        brojPoenaPredmeta[23] = 150;
        PREDMET_KOORDINATA_X[23] = -643f;
        PREDMET_KOORDINATA_Y[23] = -304f;
        gdeSeNalaziPredmet[23] = 0;

        imenaSvihPredmeta[24] = "A Slice Of Watermelon";
        brojPoenaPredmeta[24] = 100;
        PREDMET_KOORDINATA_X[24] = -302f;
        PREDMET_KOORDINATA_Y[24] = -122f;
        gdeSeNalaziPredmet[24] = 0;

        imenaSvihPredmeta[25] = "Apple";
        brojPoenaPredmeta[25] = 150;
        PREDMET_KOORDINATA_X[25] = 133f;
        PREDMET_KOORDINATA_Y[25] = -146f;
        gdeSeNalaziPredmet[25] = 0;

        imenaSvihPredmeta[26] = "Book";
        brojPoenaPredmeta[26] = 150;
        PREDMET_KOORDINATA_X[26] = 243f;
        PREDMET_KOORDINATA_Y[26] = -39f;
        gdeSeNalaziPredmet[26] = 0;

        imenaSvihPredmeta[27] = "Dollar Symbol";
        brojPoenaPredmeta[27] = 150;
        PREDMET_KOORDINATA_X[27] = 324f;
        PREDMET_KOORDINATA_Y[27] = 177f;
        gdeSeNalaziPredmet[27] = 0;

        imenaSvihPredmeta[28] = "Caterpillar";
        brojPoenaPredmeta[28] = 150;
        PREDMET_KOORDINATA_X[28] = 282f;
        PREDMET_KOORDINATA_Y[28] = -211f;
        gdeSeNalaziPredmet[28] = 0;

        imenaSvihPredmeta[29] = "Ventilation";
        brojPoenaPredmeta[29] = 150;
        PREDMET_KOORDINATA_X[29] = 74f;
        PREDMET_KOORDINATA_Y[29] = 359f;
        gdeSeNalaziPredmet[29] = 0;

        imenaSvihPredmeta[30] = "Dragon";
        brojPoenaPredmeta[30] = 150;
        PREDMET_KOORDINATA_X[30] = 294f;
        PREDMET_KOORDINATA_Y[30] = -176f;
        // From index 30 through 39 the flag is 1 rather than 0. This split at 30 is repeated by
        // the loops below, which place the point labels of these items differently.
        gdeSeNalaziPredmet[30] = 1;

        imenaSvihPredmeta[31] = "Pillow";
        brojPoenaPredmeta[31] = 150;
        PREDMET_KOORDINATA_X[31] = 198f;
        PREDMET_KOORDINATA_Y[31] = -104f;
        gdeSeNalaziPredmet[31] = 1;

        imenaSvihPredmeta[32] = "Chocolate Bar";
        brojPoenaPredmeta[32] = 250;
        PREDMET_KOORDINATA_X[32] = 186f;
        PREDMET_KOORDINATA_Y[32] = 16f;
        gdeSeNalaziPredmet[32] = 1;

        imenaSvihPredmeta[33] = "Oil Can";
        brojPoenaPredmeta[33] = 150;
        PREDMET_KOORDINATA_X[33] = -242f;
        PREDMET_KOORDINATA_Y[33] = -150f;
        gdeSeNalaziPredmet[33] = 1;

        imenaSvihPredmeta[34] = "Knight";
        brojPoenaPredmeta[34] = 150;
        PREDMET_KOORDINATA_X[34] = -99f;
        PREDMET_KOORDINATA_Y[34] = -25f;
        gdeSeNalaziPredmet[34] = 1;

        imenaSvihPredmeta[35] = "Chessboard";
        brojPoenaPredmeta[35] = 150;
        PREDMET_KOORDINATA_X[35] = -114f;
        PREDMET_KOORDINATA_Y[35] = -188f;
        gdeSeNalaziPredmet[35] = 1;

        imenaSvihPredmeta[36] = "Dolphin";
        brojPoenaPredmeta[36] = 150;
        PREDMET_KOORDINATA_X[36] = 388f;
        PREDMET_KOORDINATA_Y[36] = 36f;
        gdeSeNalaziPredmet[36] = 1;

        imenaSvihPredmeta[37] = "Ship Wheel";
        brojPoenaPredmeta[37] = 150;
        PREDMET_KOORDINATA_X[37] = -134f;
        PREDMET_KOORDINATA_Y[37] = -295f;
        gdeSeNalaziPredmet[37] = 1;

        imenaSvihPredmeta[38] = "Airplane";
        brojPoenaPredmeta[38] = 100;
        PREDMET_KOORDINATA_X[38] = -424f;
        PREDMET_KOORDINATA_Y[38] = 330f;
        gdeSeNalaziPredmet[38] = 1;

        imenaSvihPredmeta[39] = "Dartboard";
        brojPoenaPredmeta[39] = 150;
        PREDMET_KOORDINATA_X[39] = -245f;
        PREDMET_KOORDINATA_Y[39] = 62f;
        gdeSeNalaziPredmet[39] = 1;



        // The hearts use separate parallel tables indexed 0 to 2. They have a point value and
        // coordinates but no name or flag.
        brojPoenaPredmetaSrce[0] = 150;
        SRCE_KOORDINATA_X[0] = 438f;
        SRCE_KOORDINATA_Y[0] = 180f;

        brojPoenaPredmetaSrce[1] = 150;
        SRCE_KOORDINATA_X[1] = -152f;
        SRCE_KOORDINATA_Y[1] = 159f;

        brojPoenaPredmetaSrce[2] = 150;
        SRCE_KOORDINATA_X[2] = -428f;
        SRCE_KOORDINATA_Y[2] = -285f;



        // The anchors follow the same layout as the hearts. Anchor 0 is worth 250, while anchors 1
        // and 2 are worth 150.
        brojPoenaPredmetaSidro[0] = 250;
        SIDRO_KOORDINATA_X[0] = -306f;
        SIDRO_KOORDINATA_Y[0] = -225f;

        brojPoenaPredmetaSidro[1] = 150;
        SIDRO_KOORDINATA_X[1] = 600.5f;
        SIDRO_KOORDINATA_Y[1] = 212f;

        brojPoenaPredmetaSidro[2] = 150;
        SIDRO_KOORDINATA_X[2] = -702f;
        SIDRO_KOORDINATA_Y[2] = 233.5f;

        // The three anchor display spots share the X that ALBUM_BROD_KOORDINATA_X holds when this
        // runs. Their Y values are stacked upward from -531.
        PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X[0] = ALBUM_BROD_KOORDINATA_X;
        PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[0] = -531f;

        PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X[1] = ALBUM_BROD_KOORDINATA_X;
        // Each spot is offset from spot 0 rather than from the previous spot. This gives Y values
        // of -531, -503 and -475, so moving spot 0 moves the whole column.
        PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[1] = PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[0] + 28;

        PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X[2] = ALBUM_BROD_KOORDINATA_X;
        PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[2] = PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[0] + 56;



        // The port is a single object, so it uses plain fields instead of arrays. Its zoomed and
        // current positions are derived further down.
        PORT_DO_SKRIVENE_POZADINE_KOORDINATA_X = 55f;
        PORT_DO_SKRIVENE_POZADINE_KOORDINATA_Y = 499.5f;

        // A zoomed coordinate is double the base, so item 0 at (273, 364) zooms to (546, 728). The
        // current position starts equal to the base. This loop and the next do the same work for
        // indices 0–29 and 30–39.
        for (int i = 0; i < 30; i++)
        {
            PREDMET_UVECAN_KOORDINATA_X[i] = 2f * PREDMET_KOORDINATA_X[i];
            PREDMET_UVECAN_KOORDINATA_Y[i] = 2f * PREDMET_KOORDINATA_Y[i];
            aktuelnaPozicijaXPredmeta[i] = PREDMET_KOORDINATA_X[i];
            aktuelnaPozicijaYPredmeta[i] = PREDMET_KOORDINATA_Y[i];

        }
        for (int i = 30; i < 40; i++)
        {
            PREDMET_UVECAN_KOORDINATA_X[i] = 2f * PREDMET_KOORDINATA_X[i];
            PREDMET_UVECAN_KOORDINATA_Y[i] = 2f * PREDMET_KOORDINATA_Y[i];
            aktuelnaPozicijaXPredmeta[i] = PREDMET_KOORDINATA_X[i];
            aktuelnaPozicijaYPredmeta[i] = PREDMET_KOORDINATA_Y[i];
        }


        // The hearts get the same doubling and current-position reset as the items. For example,
        // heart 0 at (438, 180) zooms to (876, 360).
        for (int i = 0; i < 3; i++)
        {
            SRCE_UVECAN_KOORDINATA_X[i] = 2f * SRCE_KOORDINATA_X[i];
            SRCE_UVECAN_KOORDINATA_Y[i] = 2f * SRCE_KOORDINATA_Y[i];
            aktuelnaPozicijaXSrca[i] = SRCE_KOORDINATA_X[i];
            aktuelnaPozicijaYSrca[i] = SRCE_KOORDINATA_Y[i];
        }


        // The anchors follow the same rule. Anchor 1 at (600.5, 212) zooms to (1201, 424).
        for (int i = 0; i < 3; i++)
        {
            SIDRO_UVECAN_KOORDINATA_X[i] = 2f * SIDRO_KOORDINATA_X[i];
            SIDRO_UVECAN_KOORDINATA_Y[i] = 2f * SIDRO_KOORDINATA_Y[i];
            aktuelnaPozicijaXSidra[i] = SIDRO_KOORDINATA_X[i];
            aktuelnaPozicijaYSidra[i] = SIDRO_KOORDINATA_Y[i];
        }

        // The port gets the same treatment, so (55, 499.5) zooms to (110, 999).
        PORT_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X = 2f * PORT_DO_SKRIVENE_POZADINE_KOORDINATA_X;
        PORT_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y = 2f * PORT_DO_SKRIVENE_POZADINE_KOORDINATA_Y;
        aktuelnaPozicijaXPortaDoSkrivenePozadine = PORT_DO_SKRIVENE_POZADINE_KOORDINATA_X;
        aktuelnaPozicijaYPortaDoSkrivenePozadine = PORT_DO_SKRIVENE_POZADINE_KOORDINATA_Y;



        //ispis imena

        TEXT_PREDMETA_KOORDINATA_X[0] = -423f;
        // The six name text slots form three columns at X -423, 0 and 423. Each column has two
        // rows, at Y -478 and -530, with even indices in the upper row.
        TEXT_PREDMETA_KOORDINATA_Y[0] = -478f;
        TEXT_PREDMETA_KOORDINATA_X[1] = -423f;
        TEXT_PREDMETA_KOORDINATA_Y[1] = -530f;

        TEXT_PREDMETA_KOORDINATA_X[2] = 0;
        TEXT_PREDMETA_KOORDINATA_Y[2] = -478f;
        TEXT_PREDMETA_KOORDINATA_X[3] = 0;
        TEXT_PREDMETA_KOORDINATA_Y[3] = -530f;

        TEXT_PREDMETA_KOORDINATA_X[4] = 423f;
        TEXT_PREDMETA_KOORDINATA_Y[4] = -478f;
        TEXT_PREDMETA_KOORDINATA_X[5] = 423f;
        TEXT_PREDMETA_KOORDINATA_Y[5] = -530f;



        //ispis preostalog broja predmeta

        TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_X[0] = -730f;
        // The four remaining-count labels share Y -424. The fourth label takes its X from
        // BROD_KOORDINATA_X at the moment this runs, so that field must already hold its final
        // value.
        TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_Y[0] = -424f;

        TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_X[1] = -105f;
        TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_Y[1] = -424f;

        TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_X[2] = 105f;
        TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_Y[2] = -424f;

        TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_X[3] = BROD_KOORDINATA_X;
        TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_Y[3] = -424f;




        // For the first 30 items the point label starts exactly on its item and zooms by doubling,
        // like the item itself.
        for (int i = 0; i < 30; i++)
        {

            POEN_KOORDINATA_X[i] = PREDMET_KOORDINATA_X[i];
            POEN_KOORDINATA_Y[i] = PREDMET_KOORDINATA_Y[i];
            POEN_UVECAN_KOORDINATA_X[i] = 2f * POEN_KOORDINATA_X[i];
            POEN_UVECAN_KOORDINATA_Y[i] = 2f * POEN_KOORDINATA_Y[i];
            aktuelnaPozicijaXPoen[i] = POEN_KOORDINATA_X[i];
            aktuelnaPozicijaYPoen[i] = POEN_KOORDINATA_Y[i];

        }

        // For items 30–39 the label is shifted by the KRAJNJA_POZICIJA_*_SKRIVENE_POZADINE values
        // read at call time. The item's own coordinates are left unshifted.
        for (int i = 30; i < 40; i++)
        {

            POEN_KOORDINATA_X[i] = PREDMET_KOORDINATA_X[i] + KRAJNJA_POZICIJA_X_SKRIVENE_POZADINE;
            POEN_KOORDINATA_Y[i] = PREDMET_KOORDINATA_Y[i] + KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE;
            // The factor of 1 makes the zoomed label position equal to the shifted one, so these
            // labels do not move when the view switches to zoomed. This differs from the doubling
            // applied to indices 0–29.
            POEN_UVECAN_KOORDINATA_X[i] = 1f * POEN_KOORDINATA_X[i];
            POEN_UVECAN_KOORDINATA_Y[i] = 1f * POEN_KOORDINATA_Y[i];
            aktuelnaPozicijaXPoen[i] = POEN_KOORDINATA_X[i];
            aktuelnaPozicijaYPoen[i] = POEN_KOORDINATA_Y[i];

        }



        // Heart point labels start on their heart, and their zoomed position is double the base,
        // as with regular items.
        for (int i = 0; i < 3; i++)
        {

            POEN_SRCE_KOORDINATA_X[i] = SRCE_KOORDINATA_X[i];
            POEN_SRCE_KOORDINATA_Y[i] = SRCE_KOORDINATA_Y[i];
            POEN_SRCE_UVECAN_KOORDINATA_X[i] = 2f * POEN_SRCE_KOORDINATA_X[i];
            POEN_SRCE_UVECAN_KOORDINATA_Y[i] = 2f * POEN_SRCE_KOORDINATA_Y[i];
            aktuelnaPozicijaXPoenSrce[i] = POEN_SRCE_KOORDINATA_X[i];
            aktuelnaPozicijaYPoenSrce[i] = POEN_SRCE_KOORDINATA_Y[i];
        }

        // Anchor point labels follow the same rule as heart labels.
        for (int i = 0; i < 3; i++)
        {

            POEN_SIDRO_KOORDINATA_X[i] = SIDRO_KOORDINATA_X[i];
            POEN_SIDRO_KOORDINATA_Y[i] = SIDRO_KOORDINATA_Y[i];
            POEN_SIDRO_UVECAN_KOORDINATA_X[i] = 2f * POEN_SIDRO_KOORDINATA_X[i];
            POEN_SIDRO_UVECAN_KOORDINATA_Y[i] = 2f * POEN_SIDRO_KOORDINATA_Y[i];
            aktuelnaPozicijaXPoenSidro[i] = POEN_SIDRO_KOORDINATA_X[i];
            aktuelnaPozicijaYPoenSidro[i] = POEN_SIDRO_KOORDINATA_Y[i];

        }



        // The animation time grows with the straight-line distance from the label's base position
        // to the fixed point (-887, 491). Items 30–39 are measured from their shifted positions.
        for (int i = 0; i < 40; i++)
        {
            // The sign of the differences does not matter, because both are squared before the
            // square root.
            float razdaljaPoX = POEN_KOORDINATA_X[i] - (-887f);
            float razdaljaPoY = POEN_KOORDINATA_Y[i] - (491f);
            float razdaljaZaAnimaciju = Mathf.Sqrt(razdaljaPoX * razdaljaPoX + razdaljaPoY * razdaljaPoY);
            // As a worked example, item 0's label at (273, 364) has dx 1160 and dy -127. The
            // distance is about 1166.9, and dividing by 1200 gives about 0.972.
            vremeAnimiranjaPoena[i] = razdaljaZaAnimaciju / 1200f;
            // The scaled distance is added to 6.5 and multiplied by 0.15. Item 0 therefore gets
            // about 0.15 × 7.472 ≈ 1.12, and a label sitting on the fixed point itself would get
            // the minimum of 0.975.
            vremeAnimiranjaPoena[i] = 0.15f * (6.5f + vremeAnimiranjaPoena[i]);
        }


        // Hearts use the same formula as the items. For example, heart 0 at (438, 180) is about
        // 1361 away, which gives about 1.14.
        for (int i = 0; i < 3; i++)
        {
            float razdaljaPoX = POEN_SRCE_KOORDINATA_X[i] - (-887f);
            float razdaljaPoY = POEN_SRCE_KOORDINATA_Y[i] - (491f);
            float razdaljaZaAnimaciju = Mathf.Sqrt(razdaljaPoX * razdaljaPoX + razdaljaPoY * razdaljaPoY);
            vremeAnimiranjaPoenaSrce[i] = razdaljaZaAnimaciju / 1200f;
            vremeAnimiranjaPoenaSrce[i] = 0.15f * (6.5f + vremeAnimiranjaPoenaSrce[i]);
        }

        // Anchors use the same formula as the items and hearts.
        for (int i = 0; i < 3; i++)
        {
            float razdaljaPoX = POEN_SIDRO_KOORDINATA_X[i] - (-887f);
            float razdaljaPoY = POEN_SIDRO_KOORDINATA_Y[i] - (491f);
            float razdaljaZaAnimaciju = Mathf.Sqrt(razdaljaPoX * razdaljaPoX + razdaljaPoY * razdaljaPoY);
            vremeAnimiranjaPoenaSidro[i] = razdaljaZaAnimaciju / 1200f;
            vremeAnimiranjaPoenaSidro[i] = 0.15f * (6.5f + vremeAnimiranjaPoenaSidro[i]);
        }



        // Each item label owns a block of 100 star slots starting at 100 × i. For example, item 3
        // uses slots 300–399. Every star in a block is copied from that label's base, zoomed and
        // current positions, so all stars of an item start together.
        for (int i = 0; i < 40; i++)
        {
            for (int j = 0; j < 100; j++)
            {
                // This loop reads the point values written above, so it must stay after them. If
                // it ran earlier, the stars would pick up whatever the point tables held before.
                ZVEZDICA_POEN_KOORDINATA_X[100 * i + j] = POEN_KOORDINATA_X[i];
                ZVEZDICA_POEN_KOORDINATA_Y[100 * i + j] = POEN_KOORDINATA_Y[i];
                ZVEZDICA_POEN_UVECAN_KOORDINATA_X[100 * i + j] = POEN_UVECAN_KOORDINATA_X[i];
                ZVEZDICA_POEN_UVECAN_KOORDINATA_Y[100 * i + j] = POEN_UVECAN_KOORDINATA_Y[i];
                aktuelnaPozicijaXZvezdicaPoen[100 * i + j] = aktuelnaPozicijaXPoen[i];
                aktuelnaPozicijaYZvezdicaPoen[100 * i + j] = aktuelnaPozicijaYPoen[i];
            }
        }


        // Hearts get blocks of 200 star slots, starting at 200 × i. Heart 2, for example, uses
        // slots 400–599.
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

        // Anchors use 200-slot blocks in the same way as hearts, in separate arrays of their own.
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
