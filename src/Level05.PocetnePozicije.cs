/*
 * Fills the level's parallel lookup arrays for forty items, three hearts and three anchors with
 * display names, point values, base screen coordinates and a location flag, then derives further
 * coordinates from them. From each base position it computes a doubled "enlarged" position and
 * seeds the current-position arrays. It then places point labels and computes per-point animation
 * durations. It also lays out the star particles, which start where their point label does. Every
 * derived block reads arrays filled earlier in the same method, so the literal assignments must
 * precede the loops, and the point-label loops must precede the timing and star loops. The arrays
 * must already exist with room for 40 items, 4000 item stars and 600 heart or anchor stars.
 */
using UnityEngine;

public partial class Level05 : MonoBehaviour {

    /**
     * ova funkcija pribavlja imena, poene i pocetne pozicije svih predmeta, srca i sidara za level 5
     */
    public void PreuzmiPocetnePozicijePredmeta () {
        // Each item occupies one index across imenaSvihPredmeta, brojPoenaPredmeta, the two base
        // coordinate arrays and gdeSeNalaziPredmet. Flag 0 is given to indices 0 to 29 here, and
        // point values in this level are 100, 150 or 250.
        imenaSvihPredmeta[0] = "Dart";
        brojPoenaPredmeta[0] = 150;
        PREDMET_KOORDINATA_X[0] = -116.5f;
        PREDMET_KOORDINATA_Y[0] = 240f;
        gdeSeNalaziPredmet[0] = 0;


        imenaSvihPredmeta[1] = "Baguette";
        brojPoenaPredmeta[1] = 150;
        PREDMET_KOORDINATA_X[1] = 78.5f;
        PREDMET_KOORDINATA_Y[1] = -227.5f;
        gdeSeNalaziPredmet[1] = 0;


        imenaSvihPredmeta[2] = "Axe";
        brojPoenaPredmeta[2] = 150;
        PREDMET_KOORDINATA_X[2] = -713.5f;
        PREDMET_KOORDINATA_Y[2] = -204.5f;
        gdeSeNalaziPredmet[2] = 0;

        
        imenaSvihPredmeta[3] = "Dagger";
        brojPoenaPredmeta[3] = 250;
        PREDMET_KOORDINATA_X[3] = -169f;
        PREDMET_KOORDINATA_Y[3] = -160f;
        gdeSeNalaziPredmet[3] = 0;


        imenaSvihPredmeta[4] = "Candy Cane";
        brojPoenaPredmeta[4] = 150;
        PREDMET_KOORDINATA_X[4] = 231.5f;
        PREDMET_KOORDINATA_Y[4] = 219.5f;
        gdeSeNalaziPredmet[4] = 0;


        imenaSvihPredmeta[5] = "Pan Flute";
        brojPoenaPredmeta[5] = 150;
        PREDMET_KOORDINATA_X[5] = 644.5f;
        PREDMET_KOORDINATA_Y[5] = -270f;
        gdeSeNalaziPredmet[5] = 0;


        imenaSvihPredmeta[6] = "Bell";
        brojPoenaPredmeta[6] = 150;
        PREDMET_KOORDINATA_X[6] = -51.5f;
        PREDMET_KOORDINATA_Y[6] = 16f;
        gdeSeNalaziPredmet[6] = 0;


        imenaSvihPredmeta[7] = "Bar Code";
        brojPoenaPredmeta[7] = 150;
        PREDMET_KOORDINATA_X[7] = 968f;
        PREDMET_KOORDINATA_Y[7] = 129f;
        gdeSeNalaziPredmet[7] = 0;


        imenaSvihPredmeta[8] = "Artist Palette";
        brojPoenaPredmeta[8] = 150;
        PREDMET_KOORDINATA_X[8] = 299.3f;
        PREDMET_KOORDINATA_Y[8] = -136f;
        gdeSeNalaziPredmet[8] = 0;

        
        imenaSvihPredmeta[9] = "Hat";
        brojPoenaPredmeta[9] = 150;
        PREDMET_KOORDINATA_X[9] = 247.5f;
        PREDMET_KOORDINATA_Y[9] = -333f;
        gdeSeNalaziPredmet[9] = 0;


        imenaSvihPredmeta[10] = "Apple";
        brojPoenaPredmeta[10] = 150;
        PREDMET_KOORDINATA_X[10] = -749.5f;
        PREDMET_KOORDINATA_Y[10] = -142f;
        gdeSeNalaziPredmet[10] = 0;


        imenaSvihPredmeta[11] = "Domino";
        brojPoenaPredmeta[11] = 150;
        PREDMET_KOORDINATA_X[11] = 683f;
        PREDMET_KOORDINATA_Y[11] = 284f;
        gdeSeNalaziPredmet[11] = 0;


        imenaSvihPredmeta[12] = "Candle";
        brojPoenaPredmeta[12] = 100;
        PREDMET_KOORDINATA_X[12] = 876f;
        PREDMET_KOORDINATA_Y[12] = 180f;
        gdeSeNalaziPredmet[12] = 0;


        imenaSvihPredmeta[13] = "Crown";
        brojPoenaPredmeta[13] = 250;
        PREDMET_KOORDINATA_X[13] = 673f;
        PREDMET_KOORDINATA_Y[13] = -59f;
        gdeSeNalaziPredmet[13] = 0;


        imenaSvihPredmeta[14] = "Backpack";
        brojPoenaPredmeta[14] = 100;
        PREDMET_KOORDINATA_X[14] = 543f;
        PREDMET_KOORDINATA_Y[14] = -281f;
        gdeSeNalaziPredmet[14] = 0;


        imenaSvihPredmeta[15] = "Floppy Disc Device";
        brojPoenaPredmeta[15] = 150;
        PREDMET_KOORDINATA_X[15] = -359f;
        PREDMET_KOORDINATA_Y[15] = -310f;
        gdeSeNalaziPredmet[15] = 0;

        
        imenaSvihPredmeta[16] = "Hairbrush";
        brojPoenaPredmeta[16] = 100;
        PREDMET_KOORDINATA_X[16] = -960f;
        PREDMET_KOORDINATA_Y[16] = -239f;
        gdeSeNalaziPredmet[16] = 0;


        imenaSvihPredmeta[17] = "Abacus";
        brojPoenaPredmeta[17] = 150;
        PREDMET_KOORDINATA_X[17] = -565f;
        PREDMET_KOORDINATA_Y[17] = -332f;
        gdeSeNalaziPredmet[17] = 0;


        // The slot here is given by BROJ_ZIVOTINJA_PO_STRANICI instead of a literal, so this entry
        // lands wherever that constant points; the loops below read index 18 as part of the 0 to
        // 29 range.
        imenaSvihPredmeta[BROJ_ZIVOTINJA_PO_STRANICI] = "Fleur-de-lis";
        brojPoenaPredmeta[BROJ_ZIVOTINJA_PO_STRANICI] = 150;
        PREDMET_KOORDINATA_X[BROJ_ZIVOTINJA_PO_STRANICI] = -490f;
        PREDMET_KOORDINATA_Y[BROJ_ZIVOTINJA_PO_STRANICI] = 463f;
        gdeSeNalaziPredmet[BROJ_ZIVOTINJA_PO_STRANICI] = 0;


        imenaSvihPredmeta[19] = "Male Symbol";
        brojPoenaPredmeta[19] = 150;
        PREDMET_KOORDINATA_X[19] = -485f;
        PREDMET_KOORDINATA_Y[19] = 280f;
        gdeSeNalaziPredmet[19] = 0;



        imenaSvihPredmeta[20] = "Sailing Boat";
        brojPoenaPredmeta[20] = 150;
        PREDMET_KOORDINATA_X[20] = 606f;
        PREDMET_KOORDINATA_Y[20] = 416f;
        gdeSeNalaziPredmet[20] = 0;


        imenaSvihPredmeta[21] = "Butterfly";
        brojPoenaPredmeta[21] = 250;
        PREDMET_KOORDINATA_X[21] = 217f;
        PREDMET_KOORDINATA_Y[21] = -10f;
        gdeSeNalaziPredmet[21] = 0;


        imenaSvihPredmeta[22] = "Cupid";
        brojPoenaPredmeta[22] = 150;
        PREDMET_KOORDINATA_X[22] = 398.5f;
        PREDMET_KOORDINATA_Y[22] = 477f;
        gdeSeNalaziPredmet[22] = 0;



        imenaSvihPredmeta[23] = "Hot Air Balloon";
        brojPoenaPredmeta[23] = 100;
        PREDMET_KOORDINATA_X[23] = 973f;
        PREDMET_KOORDINATA_Y[23] = 524f;
        gdeSeNalaziPredmet[23] = 0;


        imenaSvihPredmeta[24] = "Handprint";
        brojPoenaPredmeta[24] = 150;
        PREDMET_KOORDINATA_X[24] = -30f;
        PREDMET_KOORDINATA_Y[24] = 177f;
        gdeSeNalaziPredmet[24] = 0;


        imenaSvihPredmeta[25] = "Chinese Letter";
        brojPoenaPredmeta[25] = 150;
        PREDMET_KOORDINATA_X[25] = -902f;
        PREDMET_KOORDINATA_Y[25] = 349f;
        gdeSeNalaziPredmet[25] = 0;


        imenaSvihPredmeta[26] = "Cat";
        brojPoenaPredmeta[26] = 150;
        PREDMET_KOORDINATA_X[26] = -518f;
        PREDMET_KOORDINATA_Y[26] = -5f;
        gdeSeNalaziPredmet[26] = 0;


        imenaSvihPredmeta[27] = "Ball Of Yarn";
        brojPoenaPredmeta[27] = 150;
        PREDMET_KOORDINATA_X[27] = -745f;
        PREDMET_KOORDINATA_Y[27] = -35f;
        gdeSeNalaziPredmet[27] = 0;


        imenaSvihPredmeta[28] = "Camel";
        brojPoenaPredmeta[28] = 150;
        PREDMET_KOORDINATA_X[28] = -128f;
        PREDMET_KOORDINATA_Y[28] = 468f;
        gdeSeNalaziPredmet[28] = 0;
        
        
        imenaSvihPredmeta[29] = "Dolphin";
        brojPoenaPredmeta[29] = 150;
        PREDMET_KOORDINATA_X[29] = -682f;
        PREDMET_KOORDINATA_Y[29] = 323f;
        gdeSeNalaziPredmet[29] = 0;



        // Indices 30 to 39 get flag 1; the point-label loop further down treats exactly this range
        // differently, offsetting their labels by the hidden background's end position instead of
        // doubling them.
        imenaSvihPredmeta[30] = "Dragonfly";
        brojPoenaPredmeta[30] = 250;
        gdeSeNalaziPredmet[30] = 1;
        PREDMET_KOORDINATA_X[30] = 168.2f;
        PREDMET_KOORDINATA_Y[30] = 236f;


        imenaSvihPredmeta[31] = "Anvil";
        brojPoenaPredmeta[31] = 150;
        gdeSeNalaziPredmet[31] = 1;
        PREDMET_KOORDINATA_X[31] = -348.5f;
        PREDMET_KOORDINATA_Y[31] = 15f;


        imenaSvihPredmeta[32] = "Bicycle Helmet";
        brojPoenaPredmeta[32] = 150;
        gdeSeNalaziPredmet[32] = 1;
        PREDMET_KOORDINATA_X[32] = 180.5f;
        PREDMET_KOORDINATA_Y[32] = 60f;


        imenaSvihPredmeta[33] = "Antlers";
        brojPoenaPredmeta[33] = 250;
        gdeSeNalaziPredmet[33] = 1;
        PREDMET_KOORDINATA_X[33] = 314f;
        PREDMET_KOORDINATA_Y[33] = -144f;


        imenaSvihPredmeta[34] = "Checkmark";
        brojPoenaPredmeta[34] = 150;
        gdeSeNalaziPredmet[34] = 1;
        PREDMET_KOORDINATA_X[34] = -346f;
        PREDMET_KOORDINATA_Y[34] = -165f;


        imenaSvihPredmeta[35] = "Comb";
        brojPoenaPredmeta[35] = 250;
        gdeSeNalaziPredmet[35] = 1;
        PREDMET_KOORDINATA_X[35] = 118f;
        PREDMET_KOORDINATA_Y[35] = -344f;


        imenaSvihPredmeta[36] = "Clothes Hanger";
        brojPoenaPredmeta[36] = 250;
        gdeSeNalaziPredmet[36] = 1;
        PREDMET_KOORDINATA_X[36] = -159.5f;
        PREDMET_KOORDINATA_Y[36] = -248f;


        imenaSvihPredmeta[37] = "Female Symbol";
        brojPoenaPredmeta[37] = 250;
        gdeSeNalaziPredmet[37] = 1;
        PREDMET_KOORDINATA_X[37] = -237.5f;
        PREDMET_KOORDINATA_Y[37] = -339.5f;


        imenaSvihPredmeta[38] = "Avocado";
        brojPoenaPredmeta[38] = 250;
        gdeSeNalaziPredmet[38] = 1;
        PREDMET_KOORDINATA_X[38] = 341f;
        PREDMET_KOORDINATA_Y[38] = 12f;


        imenaSvihPredmeta[39] = "Arrow";
        brojPoenaPredmeta[39] = 150;
        gdeSeNalaziPredmet[39] = 1;
        PREDMET_KOORDINATA_X[39] = -348f;
        PREDMET_KOORDINATA_Y[39] = -86f;



        //KOORDINATE SRCA

        brojPoenaPredmetaSrce[0] = 150;
        // Hearts use their own arrays indexed 0 to 2, holding only a point value and base
        // coordinates, with no name or location flag.
        SRCE_KOORDINATA_X[0] = -484f;
        SRCE_KOORDINATA_Y[0] = 130f;


        brojPoenaPredmetaSrce[1] = 150;
        SRCE_KOORDINATA_X[1] = -800f;
        SRCE_KOORDINATA_Y[1] = 428f;


        brojPoenaPredmetaSrce[2] = 150;
        SRCE_KOORDINATA_X[2] = -180f;
        SRCE_KOORDINATA_Y[2] = -314f;



        //KOORDINATE SIDRA

        brojPoenaPredmetaSidro[0] = 250;
        // Anchors follow the same three-slot layout as hearts, with a point value and base
        // coordinates only.
        SIDRO_KOORDINATA_X[0] = 430f;
        SIDRO_KOORDINATA_Y[0] = -162.5f;


        brojPoenaPredmetaSidro[1] = 150;
        SIDRO_KOORDINATA_X[1] = 926f;
        SIDRO_KOORDINATA_Y[1] = -343f;


        brojPoenaPredmetaSidro[2] = 150;
        SIDRO_KOORDINATA_X[2] = -944f;
        SIDRO_KOORDINATA_Y[2] = 497f;


        // Three anchor display slots share ALBUM_BROD_KOORDINATA_X and stack upward from -531 in
        // 28-unit steps: slot 1 is -531 + 28 = -503, slot 2 is -531 + 56 = -475. Slots 1 and 2 are
        // computed from slot 0's Y, so moving slot 0 moves all three.
        PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X[0] = ALBUM_BROD_KOORDINATA_X;
        PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[0] = -531f;


        PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X[1] = ALBUM_BROD_KOORDINATA_X;
        PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[1] = PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[0] + 28f;


        PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X[2] = ALBUM_BROD_KOORDINATA_X;
        PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[2] = PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[0] + 56f;



        // Single base position of the port object; its enlarged and current values are derived
        // alongside the other objects below.
        PORT_DO_SKRIVENE_POZADINE_KOORDINATA_X = 957f;
        PORT_DO_SKRIVENE_POZADINE_KOORDINATA_Y = 424.5f;


        //UVECANE I TRENUTNE POZICIJE PREDMETA
        for (int i = 0; i < 30; i++) {
            // Enlarged coordinates are twice the base ones, scaling around the origin, e.g. item 0
            // at (-116.5, 240) becomes (-233, 480). Current positions are overwritten with the
            // base positions, so calling this method again discards any earlier movement.
            PREDMET_UVECAN_KOORDINATA_X[i] = 2f * PREDMET_KOORDINATA_X[i];
            PREDMET_UVECAN_KOORDINATA_Y[i] = 2f * PREDMET_KOORDINATA_Y[i];
            aktuelnaPozicijaXPredmeta[i] = PREDMET_KOORDINATA_X[i];
            aktuelnaPozicijaYPredmeta[i] = PREDMET_KOORDINATA_Y[i];
        }

        // Same doubling for indices 30 to 39; although these items carry flag 1, their item
        // positions are still doubled here, unlike their point labels below.
        for (int i = 30; i < 40; i++) {
            PREDMET_UVECAN_KOORDINATA_X[i] = 2f * PREDMET_KOORDINATA_X[i];
            PREDMET_UVECAN_KOORDINATA_Y[i] = 2f * PREDMET_KOORDINATA_Y[i];
            aktuelnaPozicijaXPredmeta[i] = PREDMET_KOORDINATA_X[i];
            aktuelnaPozicijaYPredmeta[i] = PREDMET_KOORDINATA_Y[i];
        }

        for (int i = 0; i < 3; i++) {
            // Hearts and anchors follow the same doubling rule, e.g. heart 0 at (-484, 130)
            // enlarges to (-968, 260).
            SRCE_UVECAN_KOORDINATA_X[i] = 2f * SRCE_KOORDINATA_X[i];
            SRCE_UVECAN_KOORDINATA_Y[i] = 2f * SRCE_KOORDINATA_Y[i];
            aktuelnaPozicijaXSrca[i] = SRCE_KOORDINATA_X[i];
            aktuelnaPozicijaYSrca[i] = SRCE_KOORDINATA_Y[i];
        }

        for (int i = 0; i < 3; i++) {
            SIDRO_UVECAN_KOORDINATA_X[i] = 2f * SIDRO_KOORDINATA_X[i];
            SIDRO_UVECAN_KOORDINATA_Y[i] = 2f * SIDRO_KOORDINATA_Y[i];
            aktuelnaPozicijaXSidra[i] = SIDRO_KOORDINATA_X[i];
            aktuelnaPozicijaYSidra[i] = SIDRO_KOORDINATA_Y[i];
        }

        // The port uses the same rule: (957, 424.5) doubles to (1914, 849).
        PORT_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X = 2f * PORT_DO_SKRIVENE_POZADINE_KOORDINATA_X;
        PORT_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y = 2f * PORT_DO_SKRIVENE_POZADINE_KOORDINATA_Y;
        aktuelnaPozicijaXPortaDoSkrivenePozadine = PORT_DO_SKRIVENE_POZADINE_KOORDINATA_X;
        aktuelnaPozicijaYPortaDoSkrivenePozadine = PORT_DO_SKRIVENE_POZADINE_KOORDINATA_Y;


        //POZICIJE TEKSTOVA SA NAZIVOM PREDMETA
        TEXT_PREDMETA_KOORDINATA_X[0] = -423f;
        // Six name labels form a grid of three columns at X -423, 0 and 423 and two rows at Y -478
        // and -530; even indices take the upper row, odd the lower.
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


        //POZICIJE TEKSTOVA SA PREOSTALIM BROJEM PREDMETA
        TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_X[0] = -730f;
        // Four remaining-count labels share one row at Y -424; the fourth takes its X from
        // BROD_KOORDINATA_X rather than a literal.
        TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_Y[0] = -424f;

        TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_X[1] = -105f;
        TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_Y[1] = -424f;

        TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_X[2] = 105f;
        TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_Y[2] = -424f;

        TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_X[3] = BROD_KOORDINATA_X;
        TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_Y[3] = -424f;


        //POZICIJE TEKSTA POENA PREDMETA
        for (int i = 0; i < 30; i++) {
            // Point labels for indices 0 to 29 start exactly on their item and use the same factor
            // of two when enlarged, so a label's enlarged position matches its item's enlarged
            // position.
            POEN_KOORDINATA_X[i] = PREDMET_KOORDINATA_X[i];
            POEN_KOORDINATA_Y[i] = PREDMET_KOORDINATA_Y[i];
            POEN_UVECAN_KOORDINATA_X[i] = 2f * POEN_KOORDINATA_X[i];
            POEN_UVECAN_KOORDINATA_Y[i] = 2f * POEN_KOORDINATA_Y[i];
            aktuelnaPozicijaXPoen[i] = POEN_KOORDINATA_X[i];
            aktuelnaPozicijaYPoen[i] = POEN_KOORDINATA_Y[i];
        }

        //PREDMETI U SKRIVENOJ POZADINI
        for (int i = 30; i < 40; i++) {
            // For flag-1 items the label position adds the hidden background's end offset to the
            // item coordinates, and the enlarged value uses factor 1, so it equals the normal
            // label position.
            POEN_KOORDINATA_X[i] = PREDMET_KOORDINATA_X[i] + KRAJNJA_POZICIJA_X_SKRIVENE_POZADINE;
            POEN_KOORDINATA_Y[i] = PREDMET_KOORDINATA_Y[i] + KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE;
            POEN_UVECAN_KOORDINATA_X[i] = 1f * POEN_KOORDINATA_X[i];
            POEN_UVECAN_KOORDINATA_Y[i] = 1f * POEN_KOORDINATA_Y[i];
            aktuelnaPozicijaXPoen[i] = POEN_KOORDINATA_X[i];
            aktuelnaPozicijaYPoen[i] = POEN_KOORDINATA_Y[i];
        }

        for (int i = 0; i < 3; i++) {
            // Heart and anchor point labels follow the rule of ordinary items: they start on the
            // object and are doubled when enlarged.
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


        //VREME ANIMIRANJA POENA DO GORNJEG LEVOG UGLA (-887, 491)
        for (int i = 0; i < 40; i++) {
            // Duration of each point's flight toward (-887, 491): the straight-line distance
            // divided by 1200, then 0.15 times (6.5 plus that ratio). Item 0's label at (-116.5,
            // 240) gives dx 770.5 and dy -251, a distance of about 810.4, a ratio of about 0.675
            // and a duration of about 0.15 × 7.175 ≈ 1.076. A label sitting on the target still
            // gets 0.975, so no duration falls below that. Indices 30 to 39 use their offset label
            // positions here.
            float razlikaX = POEN_KOORDINATA_X[i] - -887f;
            float razlikaY = POEN_KOORDINATA_Y[i] - 491f;
            float udaljenost = Mathf.Sqrt(razlikaX * razlikaX + razlikaY * razlikaY);
            vremeAnimiranjaPoena[i] = udaljenost / 1200f;
            // This overwrites the raw ratio stored on the previous line, so the array ends up
            // holding only the final duration.
            vremeAnimiranjaPoena[i] = 0.15f * (6.5f + vremeAnimiranjaPoena[i]);
        }

        for (int i = 0; i < 3; i++) {
            // Same formula for hearts; heart 0 at (-484, 130) gives dx 403 and dy -361, a distance
            // of about 541.0, and a duration of about 0.15 × (6.5 + 0.451) ≈ 1.043.
            float razlikaX = POEN_SRCE_KOORDINATA_X[i] - -887f;
            float razlikaY = POEN_SRCE_KOORDINATA_Y[i] - 491f;
            float udaljenost = Mathf.Sqrt(razlikaX * razlikaX + razlikaY * razlikaY);
            vremeAnimiranjaPoenaSrce[i] = udaljenost / 1200f;
            vremeAnimiranjaPoenaSrce[i] = 0.15f * (6.5f + vremeAnimiranjaPoenaSrce[i]);
        }

        for (int i = 0; i < 3; i++) {
            // Same formula for anchors; anchor 0 at (430, -162.5) gives dx 1317 and dy -653.5, a
            // distance of about 1470.2, and a duration of about 0.15 × (6.5 + 1.225) ≈ 1.159.
            float razlikaX = POEN_SIDRO_KOORDINATA_X[i] - -887f;
            float razlikaY = POEN_SIDRO_KOORDINATA_Y[i] - 491f;
            float udaljenost = Mathf.Sqrt(razlikaX * razlikaX + razlikaY * razlikaY);
            vremeAnimiranjaPoenaSidro[i] = udaljenost / 1200f;
            vremeAnimiranjaPoenaSidro[i] = 0.15f * (6.5f + vremeAnimiranjaPoenaSidro[i]);
        }


        //KOORDINATE ZVEZDICA DOBIJENOG POENA: 100 PO PREDMETU, 200 PO SRCU I SIDRU
        for (int i = 0; i < 40; i++) {
            // Each item owns a block of 100 star slots at 100*i to 100*i+99, so item 2's stars
            // fill 200 to 299 and the arrays need 4000 entries. Every star in a block copies its
            // point label's base, enlarged and current positions, so stars for flag-1 items
            // inherit the offset, unscaled label positions.
            for (int j = 0; j < 100; j++) {
                ZVEZDICA_POEN_KOORDINATA_X[100 * i + j] = POEN_KOORDINATA_X[i];
                ZVEZDICA_POEN_KOORDINATA_Y[100 * i + j] = POEN_KOORDINATA_Y[i];
                ZVEZDICA_POEN_UVECAN_KOORDINATA_X[100 * i + j] = POEN_UVECAN_KOORDINATA_X[i];
                ZVEZDICA_POEN_UVECAN_KOORDINATA_Y[100 * i + j] = POEN_UVECAN_KOORDINATA_Y[i];
                aktuelnaPozicijaXZvezdicaPoen[100 * i + j] = aktuelnaPozicijaXPoen[i];
                aktuelnaPozicijaYZvezdicaPoen[100 * i + j] = aktuelnaPozicijaYPoen[i];
            }
        }

        for (int i = 0; i < 3; i++) {
            for (int j = 0; j < 200; j++) {
                // Hearts get 200 stars each at 200*i + j, e.g. heart 1 covers 200 to 399, for 600
                // entries across the three hearts.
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
                // Anchors use the same 200-per-anchor layout in their own arrays; the multiplier
                // in the index and the inner loop bound must change together, or blocks would
                // overlap or leave gaps.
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
