/*
 * Fills Level19's parallel lookup arrays with the starting data for a hidden-object scene: forty
 * items with a name, a point value, a base position and a location flag, plus three hearts and
 * three anchors with points and positions. From those base positions it derives doubled "enlarged"
 * copies, current positions that start equal to the base, point-label positions, per-label
 * animation times and the start positions of every star. Each derived loop reads arrays filled
 * earlier in the method, so the steps must keep their order. It also reads BROD_KOORDINATA_X,
 * ALBUM_BROD_KOORDINATA_X and KRAJNJA_POZICIJA_X/Y_SKRIVENE_POZADINE, which must hold their values
 * before the call.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class Level19 : MonoBehaviour {

    /// <summary>
    /// One index ties together imenaSvihPredmeta, brojPoenaPredmeta, PREDMET_KOORDINATA_X/Y and
    /// gdeSeNalaziPredmet. Adding or moving an item means editing all five at the same index, and
    /// each array must hold at least 40 entries because the loops below run to 40. Calling the
    /// method again resets every current position it sets back to the base value.
    /// </summary>
    public void PreuzmiPocetnePozicijePredmeta()
    {

        // Items 0 to 29 get location 0. The point-label loops later treat this same index range as
        // the group whose labels are not offset.
        imenaSvihPredmeta[0] = "Toilet Plunger";
        brojPoenaPredmeta[0] = 150;
        PREDMET_KOORDINATA_X[0] = 215f;
        PREDMET_KOORDINATA_Y[0] = -86f;
        gdeSeNalaziPredmet[0] = 0;

        imenaSvihPredmeta[1] = "Hawk";
        brojPoenaPredmeta[1] = 100;
        PREDMET_KOORDINATA_X[1] = 707;
        PREDMET_KOORDINATA_Y[1] = -120f;
        gdeSeNalaziPredmet[1] = 0;

        imenaSvihPredmeta[2] = "Mask";
        brojPoenaPredmeta[2] = 150;
        PREDMET_KOORDINATA_X[2] = -740;
        PREDMET_KOORDINATA_Y[2] = 365;
        gdeSeNalaziPredmet[2] = 0;

        imenaSvihPredmeta[3] = "Eiffel Tower";
        brojPoenaPredmeta[3] = 150;
        PREDMET_KOORDINATA_X[3] = 610f;
        PREDMET_KOORDINATA_Y[3] = 179.5f;
        gdeSeNalaziPredmet[3] = 0;

        imenaSvihPredmeta[4] = "Clock";
        brojPoenaPredmeta[4] = 100;
        PREDMET_KOORDINATA_X[4] = -405f;
        PREDMET_KOORDINATA_Y[4] = 355f;
		gdeSeNalaziPredmet[4] = 0;

        imenaSvihPredmeta[5] = "Life Buoy Ring";
        brojPoenaPredmeta[5] = 150;
        PREDMET_KOORDINATA_X[5] = 510f;
        PREDMET_KOORDINATA_Y[5] = 441f;
		gdeSeNalaziPredmet[5] = 0;

        imenaSvihPredmeta[6] = "Domino";
        brojPoenaPredmeta[6] = 150;
        PREDMET_KOORDINATA_X[6] = -658;
        PREDMET_KOORDINATA_Y[6] = 162f;
		gdeSeNalaziPredmet[6] = 0;

        imenaSvihPredmeta[7] = "Torch";
        brojPoenaPredmeta[7] = 150;
        PREDMET_KOORDINATA_X[7] = -220;
        PREDMET_KOORDINATA_Y[7] = 471;
		gdeSeNalaziPredmet[7] = 0;

        imenaSvihPredmeta[8] = "Globe";
        brojPoenaPredmeta[8] = 150;
        PREDMET_KOORDINATA_X[8] = 418;
        PREDMET_KOORDINATA_Y[8] = -210;
		gdeSeNalaziPredmet[8] = 0;

        imenaSvihPredmeta[9] = "Mailbox";
        brojPoenaPredmeta[9] = 150;
        PREDMET_KOORDINATA_X[9] = -225;
        PREDMET_KOORDINATA_Y[9] = 63;
		gdeSeNalaziPredmet[9] = 0;

        imenaSvihPredmeta[10] = "Chess Figure";
        brojPoenaPredmeta[10] = 150;
        PREDMET_KOORDINATA_X[10] = 276;
        PREDMET_KOORDINATA_Y[10] = -234;
		gdeSeNalaziPredmet[10] = 0;

        imenaSvihPredmeta[11] = "Sun";
        brojPoenaPredmeta[11] = 250;
        PREDMET_KOORDINATA_X[11] = -177;
        PREDMET_KOORDINATA_Y[11] = -363;
		gdeSeNalaziPredmet[11] = 0;

        imenaSvihPredmeta[12] = "Cat";
        brojPoenaPredmeta[12] = 100;
        PREDMET_KOORDINATA_X[12] = 45;
        PREDMET_KOORDINATA_Y[12] = -330.5f;
		gdeSeNalaziPredmet[12] = 0;

        imenaSvihPredmeta[13] = "Racing Flags";
        brojPoenaPredmeta[13] = 150;
        PREDMET_KOORDINATA_X[13] = 149;
        PREDMET_KOORDINATA_Y[13] = 190f;
		gdeSeNalaziPredmet[13] = 0;

        imenaSvihPredmeta[14] = "Peace Symbol";
        brojPoenaPredmeta[14] = 150;
        PREDMET_KOORDINATA_X[14] = 392;
        PREDMET_KOORDINATA_Y[14] = 147;
		gdeSeNalaziPredmet[14] = 0;



		imenaSvihPredmeta[15] = "Hot Air Balloon";
		brojPoenaPredmeta[15] = 100;
		PREDMET_KOORDINATA_X[15] = 971;
		PREDMET_KOORDINATA_Y[15] = 477;
		gdeSeNalaziPredmet[15] = 0;
		
		imenaSvihPredmeta[16] = "Straw-hat";
		brojPoenaPredmeta[16] = 150;
		PREDMET_KOORDINATA_X[16] = 254;
		PREDMET_KOORDINATA_Y[16] = -331f;
		gdeSeNalaziPredmet[16]= 0;
		
		imenaSvihPredmeta[17] = "Bell";
		brojPoenaPredmeta[17] = 250;
		PREDMET_KOORDINATA_X[17] = -153;
		PREDMET_KOORDINATA_Y[17] = -237;
		gdeSeNalaziPredmet[17]= 0;
		
		imenaSvihPredmeta[18] = "Dolphins";
		brojPoenaPredmeta[18] = 150;
		PREDMET_KOORDINATA_X[18] = -92;
		PREDMET_KOORDINATA_Y[18] = 31;
		gdeSeNalaziPredmet[18] = 0;
		
		imenaSvihPredmeta[19] = "Shoeprints";
		brojPoenaPredmeta[19] = 150;
		PREDMET_KOORDINATA_X[19] = 384;
		PREDMET_KOORDINATA_Y[19] = 276f;
		gdeSeNalaziPredmet[19]= 0;
		
		imenaSvihPredmeta[20] = "Radio";
		brojPoenaPredmeta[20] = 150;
		PREDMET_KOORDINATA_X[20] = -503;
		PREDMET_KOORDINATA_Y[20] = -85;
		gdeSeNalaziPredmet[20]= 0;
		
		imenaSvihPredmeta[21] = "Spade";
		brojPoenaPredmeta[21] = 150;
		PREDMET_KOORDINATA_X[21] = 969.5f;
		PREDMET_KOORDINATA_Y[21] = -111.5f;
		gdeSeNalaziPredmet[21]= 0;
		
		imenaSvihPredmeta[22] = "Chessboard";
		brojPoenaPredmeta[22] = 150;
		PREDMET_KOORDINATA_X[22] = 485;
		PREDMET_KOORDINATA_Y[22] = -359;
		gdeSeNalaziPredmet[22]= 0;
		
		imenaSvihPredmeta[23] = "Fleur-de-lis";
		brojPoenaPredmeta[23] = 150;
		PREDMET_KOORDINATA_X[23] = 128f;
		PREDMET_KOORDINATA_Y[23] = 458;
		gdeSeNalaziPredmet[23]= 0;
		
		imenaSvihPredmeta[24] = "Chinese Letters";
		brojPoenaPredmeta[24] = 150;
		PREDMET_KOORDINATA_X[24] = 105f;
		PREDMET_KOORDINATA_Y[24] = 6f;
		gdeSeNalaziPredmet[24]= 0;
		
		imenaSvihPredmeta[25] = "Frog";
		brojPoenaPredmeta[25] = 150;
		PREDMET_KOORDINATA_X[25] = -951f;
		PREDMET_KOORDINATA_Y[25] = -140f;
		gdeSeNalaziPredmet[25]= 0;
		
		imenaSvihPredmeta[26] = "Turtle";
		brojPoenaPredmeta[26] = 250;
		PREDMET_KOORDINATA_X[26] = 49;
		PREDMET_KOORDINATA_Y[26] = -185;
		gdeSeNalaziPredmet[26]= 0;
		
		imenaSvihPredmeta[27] = "Arrow";
		brojPoenaPredmeta[27] = 150;
		PREDMET_KOORDINATA_X[27] = -715;
		PREDMET_KOORDINATA_Y[27] = -306;
		gdeSeNalaziPredmet[27]= 0;
		
		imenaSvihPredmeta[28] = "Maraca";
		brojPoenaPredmeta[28] = 150;
		PREDMET_KOORDINATA_X[28] = 344;
		PREDMET_KOORDINATA_Y[28] = -107;
		gdeSeNalaziPredmet[28]= 0;
		
		imenaSvihPredmeta[29] = "Matchstick";
		brojPoenaPredmeta[29] = 150;
		PREDMET_KOORDINATA_X[29] = 171f;
		PREDMET_KOORDINATA_Y[29] = -239;
		gdeSeNalaziPredmet[29]= 0;
		
		imenaSvihPredmeta[30] = "Bottle Opener";
		brojPoenaPredmeta[30] = 150;
		PREDMET_KOORDINATA_X[30] = -77f;
		PREDMET_KOORDINATA_Y[30] = 161f;
		// From index 30 to 39 the location value is 1. These ten are the items whose point labels
		// later get the hidden-background end position added.
		gdeSeNalaziPredmet[30]= 1;
		
		imenaSvihPredmeta[31] = "Street Lamp";
		brojPoenaPredmeta[31] = 100;
		PREDMET_KOORDINATA_X[31] = -456;
		PREDMET_KOORDINATA_Y[31] = 67f;
		gdeSeNalaziPredmet[31]= 1;
		
		imenaSvihPredmeta[32] = "Snowflake";
		brojPoenaPredmeta[32] = 150;
		PREDMET_KOORDINATA_X[32] = 108;
		PREDMET_KOORDINATA_Y[32] = 291;
		gdeSeNalaziPredmet[32]= 1;
		
		imenaSvihPredmeta[33] = "Ventilation";
		brojPoenaPredmeta[33] = 150;
		PREDMET_KOORDINATA_X[33] = 105f;
		PREDMET_KOORDINATA_Y[33] = 173f;
		gdeSeNalaziPredmet[33]= 1;
		
		imenaSvihPredmeta[34] = "Treasure Chest";
		brojPoenaPredmeta[34] = 150;
		PREDMET_KOORDINATA_X[34] = -215;
		PREDMET_KOORDINATA_Y[34] = -30f;
		gdeSeNalaziPredmet[34]= 1;
		
		imenaSvihPredmeta[35] = "Moon";
		brojPoenaPredmeta[35] = 100;
		PREDMET_KOORDINATA_X[35] = 265f;
		PREDMET_KOORDINATA_Y[35] = 324f;
		gdeSeNalaziPredmet[35]= 1;
		
		imenaSvihPredmeta[36] = "Helicopter";
		brojPoenaPredmeta[36] = 100;
		PREDMET_KOORDINATA_X[36] = -370;
		PREDMET_KOORDINATA_Y[36] = 329;
		gdeSeNalaziPredmet[36]= 1;
		
		imenaSvihPredmeta[37] = "Glove";
		brojPoenaPredmeta[37] = 100;
		PREDMET_KOORDINATA_X[37] = 43;
		PREDMET_KOORDINATA_Y[37] = -268;

		gdeSeNalaziPredmet[37]= 1;
		
		imenaSvihPredmeta[38] = "Butterfly";
		brojPoenaPredmeta[38] = 250;
		PREDMET_KOORDINATA_X[38] = 96;
		PREDMET_KOORDINATA_Y[38] = -66;
		gdeSeNalaziPredmet[38]= 1;
		
		imenaSvihPredmeta[39]= "Letter P";
		brojPoenaPredmeta[39]= 150;
		PREDMET_KOORDINATA_X[39]= 103;
		PREDMET_KOORDINATA_Y[39]= 64;
		gdeSeNalaziPredmet[39]= 1;
		
		// Hearts and anchors keep their own three-slot arrays for points and positions, separate
		// from the forty items.
		brojPoenaPredmetaSrce[0] = 250;
		SRCE_KOORDINATA_X[0] = -343;
		SRCE_KOORDINATA_Y[0] = -239;
		
		brojPoenaPredmetaSrce[1] = 100;
		SRCE_KOORDINATA_X[1] = 375;
		SRCE_KOORDINATA_Y[1] = -30f;
		
		brojPoenaPredmetaSrce[2] = 150;
		SRCE_KOORDINATA_X[2] = -502;
		SRCE_KOORDINATA_Y[2] = -6;
		
		brojPoenaPredmetaSidro[0] = 150;
		SIDRO_KOORDINATA_X[0] = -49.5f;
		SIDRO_KOORDINATA_Y[0] = 435f;
		
		brojPoenaPredmetaSidro[1] = 150;
		SIDRO_KOORDINATA_X[1] = -572.5f;
		SIDRO_KOORDINATA_Y[1] = 433;
		
		brojPoenaPredmetaSidro[2] = 150;
		SIDRO_KOORDINATA_X[2] = -971;
		SIDRO_KOORDINATA_Y[2] = 138.5f;

        // Anchor indicators share one X and stack upward in 28-unit steps from -531, giving Y
        // values of -531, -503 and -475.
        PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X[0] = ALBUM_BROD_KOORDINATA_X;
        PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[0] = -536f + 5f;

        PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X[1] = ALBUM_BROD_KOORDINATA_X;
        PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[1] = PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[0] + 28f;

        PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X[2] = ALBUM_BROD_KOORDINATA_X;
        PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[2] = PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[0] + 56f;
		


		// Single position of the port to the hidden background. Its doubled and current copies are
		// set further down.
		PORT_DO_SKRIVENE_POZADINE_KOORDINATA_X = -393f;
		PORT_DO_SKRIVENE_POZADINE_KOORDINATA_Y = 160.5f;
		
		// Enlarged positions are exactly twice the base ones, so item 0 at (215, -86) gives (430,
		// -172). Each current position starts at the base value. The 0-29 loop and the 30-39 loop
		// do the same work per index.
		for(int i= 0; i < 30; i ++)
		{
			PREDMET_UVECAN_KOORDINATA_X[i] = 2 * PREDMET_KOORDINATA_X[i];
			PREDMET_UVECAN_KOORDINATA_Y[i] = 2 * PREDMET_KOORDINATA_Y[i];
			aktuelnaPozicijaXPredmeta[i] = PREDMET_KOORDINATA_X[i];
			aktuelnaPozicijaYPredmeta[i] = PREDMET_KOORDINATA_Y[i];
		} 
		
		for(int i=30; i<40; i ++)
		{
			PREDMET_UVECAN_KOORDINATA_X[i] = 2 * PREDMET_KOORDINATA_X[i];
			PREDMET_UVECAN_KOORDINATA_Y[i] = 2 * PREDMET_KOORDINATA_Y[i];
			aktuelnaPozicijaXPredmeta[i] = PREDMET_KOORDINATA_X[i];
			aktuelnaPozicijaYPredmeta[i] = PREDMET_KOORDINATA_Y[i];
		}
		
		// Same doubling and reset for the three hearts here and the three anchors next.
		for(int i = 0; i < 3; i ++)
		{
			SRCE_UVECAN_KOORDINATA_X[i] = 2 * SRCE_KOORDINATA_X[i];
			SRCE_UVECAN_KOORDINATA_Y[i] = 2 * SRCE_KOORDINATA_Y[i];

			aktuelnaPozicijaXSrca[i] = SRCE_KOORDINATA_X[i];
			aktuelnaPozicijaYSrca[i] = SRCE_KOORDINATA_Y[i];
		}
		
		for(int i = 0; i < 3; i ++)
		{
			SIDRO_UVECAN_KOORDINATA_X[i] = 2 * SIDRO_KOORDINATA_X[i];
			SIDRO_UVECAN_KOORDINATA_Y[i] = 2 * SIDRO_KOORDINATA_Y[i];

			aktuelnaPozicijaXSidra[i] = SIDRO_KOORDINATA_X[i];
			aktuelnaPozicijaYSidra[i] = SIDRO_KOORDINATA_Y[i];
		}

		// The port follows the same rule: enlarged is twice the base, and current starts at the
		// base.
		PORT_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X = 2 * PORT_DO_SKRIVENE_POZADINE_KOORDINATA_X;
		PORT_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y = 2 * PORT_DO_SKRIVENE_POZADINE_KOORDINATA_Y;
		aktuelnaPozicijaXPortaDoSkrivenePozadine = PORT_DO_SKRIVENE_POZADINE_KOORDINATA_X;
		aktuelnaPozicijaYPortaDoSkrivenePozadine = PORT_DO_SKRIVENE_POZADINE_KOORDINATA_Y;		
		
		
		// Six item-name text slots form a 3-by-2 grid, with columns at X -423, 0 and 423 and rows
		// at Y -478 and -530.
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
		
		// Four remaining-count labels sit on one row at Y -424. The fourth takes
		// BROD_KOORDINATA_X, so that field must already be set.
		TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_X[0] = -730f;
		TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_Y[0] = -424f;
		
		TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_X[1] = -105f;
        TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_Y[1] = -424f;

		TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_X[2] = 105f;
        TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_Y[2] = -424f;
		
		TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_X[3] = BROD_KOORDINATA_X;
        TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_Y[3] = -424f;
		
		// Point labels for items 0-29 start on the item itself and use the same doubling rule for
		// their enlarged copies.
		for(int i=0; i<30; i ++)
		{
			POEN_KOORDINATA_X[i] = PREDMET_KOORDINATA_X[i];
			POEN_KOORDINATA_Y[i] = PREDMET_KOORDINATA_Y[i];
			POEN_UVECAN_KOORDINATA_X[i] = 2 * POEN_KOORDINATA_X[i];
			POEN_UVECAN_KOORDINATA_Y[i] = 2 * POEN_KOORDINATA_Y[i];
			
			aktuelnaPozicijaXPoen[i] = POEN_KOORDINATA_X[i];
			aktuelnaPozicijaYPoen[i] = POEN_KOORDINATA_Y[i];
		}
		
		// For items 30-39 the point label is shifted by the hidden background's end position. The
		// enlarged copy here uses a factor of 1, so it equals the shifted value rather than twice
		// it.
		for(int i=30; i < 40; i ++)
		{
			POEN_KOORDINATA_X[i] = PREDMET_KOORDINATA_X[i] + KRAJNJA_POZICIJA_X_SKRIVENE_POZADINE;
			POEN_KOORDINATA_Y[i] = PREDMET_KOORDINATA_Y[i] + KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE;

			POEN_UVECAN_KOORDINATA_X[i] = 1 * POEN_KOORDINATA_X[i];
			POEN_UVECAN_KOORDINATA_Y[i] = 1 * POEN_KOORDINATA_Y[i];
			
			aktuelnaPozicijaXPoen[i] = POEN_KOORDINATA_X[i];
			aktuelnaPozicijaYPoen[i] = POEN_KOORDINATA_Y[i];
		}
		
		// Hearts and anchors get point labels on their own positions, doubled the same way as
		// items 0-29.
		for(int i = 0; i < 3; i ++)
		{
			POEN_SRCE_KOORDINATA_X[i] = SRCE_KOORDINATA_X[i];
			POEN_SRCE_KOORDINATA_Y[i] = SRCE_KOORDINATA_Y[i];
			POEN_SRCE_UVECAN_KOORDINATA_X[i] = 2 * POEN_SRCE_KOORDINATA_X[i];
			POEN_SRCE_UVECAN_KOORDINATA_Y[i] = 2 * POEN_SRCE_KOORDINATA_Y[i];
			aktuelnaPozicijaXPoenSrce[i] = POEN_SRCE_KOORDINATA_X[i];
			aktuelnaPozicijaYPoenSrce[i] = POEN_SRCE_KOORDINATA_Y[i];
		}
		
		for(int i = 0; i < 3; i ++)
		{
			POEN_SIDRO_KOORDINATA_X[i] = SIDRO_KOORDINATA_X[i];
			POEN_SIDRO_KOORDINATA_Y[i] = SIDRO_KOORDINATA_Y[i];
			POEN_SIDRO_UVECAN_KOORDINATA_X[i] = 2 * POEN_SIDRO_KOORDINATA_X[i];
			POEN_SIDRO_UVECAN_KOORDINATA_Y[i] = 2 * POEN_SIDRO_KOORDINATA_Y[i];
			aktuelnaPozicijaXPoenSidro[i] = POEN_SIDRO_KOORDINATA_X[i];
			aktuelnaPozicijaYPoenSidro[i] = POEN_SIDRO_KOORDINATA_Y[i];
		}
		
		/////////////////////////////////////////////////////////////
		/////	Racunamo vreme animiranja poena na osnovu brzine
		/////	i udaljenosti.
		/////////////////////////////////////////////////////////////
		for(int i = 0; i < 40; i ++)
		{
			
			// Time grows with the straight-line distance from the point label to the fixed spot
			// (-887, 491): time = 0.15 * (6.5 + distance / 1200). For item 0 at (215, -86), dx =
			// 1102 and dy = -577, so the distance is about 1243.9 and the time is 0.15 * (6.5 +
			// 1.037), about 1.13. A label on that spot would still get 0.975, so no time falls
			// below that. Items 30-39 measure from their offset label positions.
			float razlikaX = POEN_KOORDINATA_X[i] - (-887f);
			float razlikaY = POEN_KOORDINATA_Y[i] - 491f;
			float rastojanje = Mathf.Sqrt(razlikaX * razlikaX + razlikaY * razlikaY);
			
			// The array briefly holds distance / 1200, and the next line replaces it with the
			// scaled final value.
			vremeAnimiranjaPoena[i] = rastojanje / 1200f;
			vremeAnimiranjaPoena[i] = 0.15f * (6.5f + vremeAnimiranjaPoena[i]);
		}
		
		for(int i = 0; i < 3; i ++)
		{
			// Hearts here and anchors below use the same target spot and formula as the items,
			// measured from their own label positions.
			float razlikaX = POEN_SRCE_KOORDINATA_X[i] - (-887f);
			float razlikaY = POEN_SRCE_KOORDINATA_Y[i] - 491f;
			float rastojanje = Mathf.Sqrt(razlikaX * razlikaX + razlikaY * razlikaY);
			
			vremeAnimiranjaPoenaSrce[i] = rastojanje / 1200f;
			vremeAnimiranjaPoenaSrce[i] = 0.15f * (6.5f + vremeAnimiranjaPoenaSrce[i]);
		}
		
		for(int i = 0; i < 3; i ++)
		{
			float razlikaX = POEN_SIDRO_KOORDINATA_X[i] - (-887f);
			float razlikaY = POEN_SIDRO_KOORDINATA_Y[i] - 491f;
			float rastojanje = Mathf.Sqrt(razlikaX * razlikaX + razlikaY * razlikaY);
			
			vremeAnimiranjaPoenaSidro[i] = rastojanje / 1200f;
			vremeAnimiranjaPoenaSidro[i] = 0.15f * (6.5f + vremeAnimiranjaPoenaSidro[i]);
		}
		
		//////////////////
		////	Inicijalizacije za animaciju zvezdica
		for(int i = 0; i < 40; i ++)
			for(int j = 0; j < 100; j ++)
			{
				// Each item owns a block of 100 star slots at indices 100*i to 100*i+99, so the
				// star arrays need at least 4000 entries. Every star starts at its item's point
				// label, copying its base, enlarged and current positions. This must run after the
				// point-label loops that fill those sources.
				ZVEZDICA_POEN_KOORDINATA_X[100*i + j] = POEN_KOORDINATA_X[i];
				ZVEZDICA_POEN_KOORDINATA_Y[100*i + j] = POEN_KOORDINATA_Y[i];
				
				ZVEZDICA_POEN_UVECAN_KOORDINATA_X[100*i + j] = POEN_UVECAN_KOORDINATA_X[i];
				ZVEZDICA_POEN_UVECAN_KOORDINATA_Y[100*i + j] = POEN_UVECAN_KOORDINATA_Y[i];
				
				aktuelnaPozicijaXZvezdicaPoen[100*i + j] = aktuelnaPozicijaXPoen[i];
				aktuelnaPozicijaYZvezdicaPoen[100*i + j] = aktuelnaPozicijaYPoen[i];
			}

		for(int i = 0; i < 3; i ++)
			for(int j = 0; j < 200; j ++)
			{
				// Hearts own 200 star slots each at 200*i + j, which makes 600 in total. Each star
				// starts at its heart's point label.
				ZVEZDICA_POEN_SRCE_KOORDINATA_X[200*i + j] = POEN_SRCE_KOORDINATA_X[i];
				ZVEZDICA_POEN_SRCE_KOORDINATA_Y[200*i + j] = POEN_SRCE_KOORDINATA_Y[i];
				
				ZVEZDICA_POEN_SRCE_UVECAN_KOORDINATA_X[200*i + j] = POEN_SRCE_UVECAN_KOORDINATA_X[i];
				ZVEZDICA_POEN_SRCE_UVECAN_KOORDINATA_Y[200*i + j] = POEN_SRCE_UVECAN_KOORDINATA_Y[i];
				
				aktuelnaPozicijaXZvezdicaPoenSrce[200*i + j] = aktuelnaPozicijaXPoenSrce[i];
				aktuelnaPozicijaYZvezdicaPoenSrce[200*i + j] = aktuelnaPozicijaYPoenSrce[i];
			}

		for(int i = 0; i < 3; i ++)
			for(int j = 0; j < 200; j ++)
			{
				// Anchors use the same 200-slot blocks in their own arrays, so index 400 is the
				// first star of anchor 2.
				ZVEZDICA_POEN_SIDRO_KOORDINATA_X[200*i + j] = POEN_SIDRO_KOORDINATA_X[i];
				ZVEZDICA_POEN_SIDRO_KOORDINATA_Y[200*i + j] = POEN_SIDRO_KOORDINATA_Y[i];
				
				ZVEZDICA_POEN_SIDRO_UVECAN_KOORDINATA_X[200*i + j] = POEN_SIDRO_UVECAN_KOORDINATA_X[i];
				ZVEZDICA_POEN_SIDRO_UVECAN_KOORDINATA_Y[200*i + j] = POEN_SIDRO_UVECAN_KOORDINATA_Y[i];
				
				aktuelnaPozicijaXZvezdicaPoenSidro[200*i + j] = aktuelnaPozicijaXPoenSidro[i];
				aktuelnaPozicijaYZvezdicaPoenSidro[200*i + j] = aktuelnaPozicijaYPoenSidro[i];
			}
        
    }
}
