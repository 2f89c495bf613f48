/*
 * Fills the level's parallel arrays with starting data for 40 items, 3 hearts, 3 anchors and the
 * port to the hidden background, then derives all other positions from those base coordinates.
 * Each base position is copied into a current position and doubled into an enlarged position.
 * Point-animation positions, their durations and per-star positions are then built from these in
 * turn, so each assignment block must stay above the loops that read it. Items 0–29 are tagged
 * location 0 and items 30–39 location 1, and the two groups are treated differently only when
 * point-animation positions are built. Layout positions for the remaining-item text labels are
 * also set here.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class Level09 : MonoBehaviour {

	/*Ovde se nalaze pocetne koordinate za (ucitavanje) svih predmeta, sidra i srca*/
	public void PreuzmiPocetnePozicijePredmeta() {
		//Globalni svet
		imenaSvihPredmeta[0] = "Baguette";
		// Each item slot i gets the same fields: name, point value, base X and Y, and a location
		// tag. All these arrays share the index i, so they must stay in step when an item is added
		// or reordered.
		brojPoenaPredmeta[0] = 100;

		PREDMET_KOORDINATA_X[0] = 294.0f; 
		PREDMET_KOORDINATA_Y[0] = -127.0f;
		// Items 0–29 carry tag 0 and items 30–39 carry tag 1. The loops below split the groups by
		// these fixed index ranges, not by reading the tag, so a moved item must keep both its tag
		// and its range in agreement.
		gdeSeNalaziPredmet[0] = 0;
		
		imenaSvihPredmeta[1] = "Dart";
		brojPoenaPredmeta[1] = 150;

		PREDMET_KOORDINATA_X[1] = -169.0f;
		PREDMET_KOORDINATA_Y[1] = -38.5f;
		gdeSeNalaziPredmet[1] = 0;
		
		imenaSvihPredmeta[2] = "Candy Cane";
		brojPoenaPredmeta[2] = 150;

		PREDMET_KOORDINATA_X[2] = 43.5f;
		PREDMET_KOORDINATA_Y[2] = 369.5f;
		gdeSeNalaziPredmet[2] = 0;
		
		imenaSvihPredmeta[3] = "Toilet Plunger";
		brojPoenaPredmeta[3] = 150;

		PREDMET_KOORDINATA_X[3] = 98.5f; 
		PREDMET_KOORDINATA_Y[3] = -112.0f;
		gdeSeNalaziPredmet[3] = 0;
		
		imenaSvihPredmeta[4] = "Axe";
		brojPoenaPredmeta[4] = 150;

		PREDMET_KOORDINATA_X[4] = 848.5f;
		PREDMET_KOORDINATA_Y[4] = 372.0f;
		gdeSeNalaziPredmet[4] = 0;
		
		imenaSvihPredmeta[5] = "Sea Horse";
		brojPoenaPredmeta[5] = 250;

		PREDMET_KOORDINATA_X[5] = -516.5f;
		PREDMET_KOORDINATA_Y[5] = -10.0f;
		gdeSeNalaziPredmet[5] = 0;
		
		imenaSvihPredmeta[6] = "Shaving Brush";
		brojPoenaPredmeta[6] = 150;

		PREDMET_KOORDINATA_X[6] = 195.0f;
		PREDMET_KOORDINATA_Y[6] = -142.5f;
		gdeSeNalaziPredmet[6] = 0;

		imenaSvihPredmeta[7] = "Remote Control";
		brojPoenaPredmeta[7] = 150;

		PREDMET_KOORDINATA_X[7] = 966.8f;
		PREDMET_KOORDINATA_Y[7] = -138.0f;
		gdeSeNalaziPredmet[7] = 0;

		imenaSvihPredmeta[8] = "Pineapple";
		brojPoenaPredmeta[8] = 250;

		PREDMET_KOORDINATA_X[8] = -800f; 
		PREDMET_KOORDINATA_Y[8] = -32.0f;
		gdeSeNalaziPredmet[8] = 0;

		imenaSvihPredmeta[9] = "Abacus";
		brojPoenaPredmeta[9] = 150;

		PREDMET_KOORDINATA_X[9] = 696.5f;
		PREDMET_KOORDINATA_Y[9] = -27.5f;
		gdeSeNalaziPredmet[9] = 0;

		imenaSvihPredmeta[10] = "Playing Card";
		brojPoenaPredmeta[10] = 150;

		PREDMET_KOORDINATA_X[10] = -950f;
		PREDMET_KOORDINATA_Y[10] = -77.5f;
		gdeSeNalaziPredmet[10] = 0;

		imenaSvihPredmeta[11] = "Male Symbol";
		brojPoenaPredmeta[11] = 150;

		PREDMET_KOORDINATA_X[11] = 512.0f; 
		PREDMET_KOORDINATA_Y[11] = 450.0f;
		gdeSeNalaziPredmet[11] = 0;

		imenaSvihPredmeta[12] = "Notebook";
		brojPoenaPredmeta[12] = 150;

		PREDMET_KOORDINATA_X[12] = -238f;
		PREDMET_KOORDINATA_Y[12] = -145.0f;
		gdeSeNalaziPredmet[12] = 0;

		imenaSvihPredmeta[13] = "Cone Hat";
		brojPoenaPredmeta[13] = 150;

		PREDMET_KOORDINATA_X[13] = -58.5f; 
		PREDMET_KOORDINATA_Y[13] = -42f;
		gdeSeNalaziPredmet[13] = 0;

		imenaSvihPredmeta[14] = "Soccer Ball";
		brojPoenaPredmeta[14] = 100;

		PREDMET_KOORDINATA_X[14] = -579f; 
		PREDMET_KOORDINATA_Y[14] = -232f;
		gdeSeNalaziPredmet[14] = 0;

		imenaSvihPredmeta[15] = "Panda";
		brojPoenaPredmeta[15] = 150;

		PREDMET_KOORDINATA_X[15] = -224f; 
		PREDMET_KOORDINATA_Y[15] = 13f;
		gdeSeNalaziPredmet[15] = 0;

		imenaSvihPredmeta[16] = "Scissors";
		brojPoenaPredmeta[16] = 150;

		PREDMET_KOORDINATA_X[16] = 566.5f;
		PREDMET_KOORDINATA_Y[16] = 380f;
		gdeSeNalaziPredmet[16] = 0;

		imenaSvihPredmeta[17] = "Blank Note";
		brojPoenaPredmeta[17] = 150;

		PREDMET_KOORDINATA_X[17] = 259.5f;
		PREDMET_KOORDINATA_Y[17] = 74.5f;
		gdeSeNalaziPredmet[17] = 0;

		imenaSvihPredmeta[18] = "Horseshoe";
		brojPoenaPredmeta[18] = 150;

		PREDMET_KOORDINATA_X[18] = 10f;
		PREDMET_KOORDINATA_Y[18] = 9.5f;
		gdeSeNalaziPredmet[18] = 0;

		imenaSvihPredmeta[19] = "Paper Clip";
		brojPoenaPredmeta[19] = 250;

		PREDMET_KOORDINATA_X[19] = 455f; 
		PREDMET_KOORDINATA_Y[19] = -247.5f;
		gdeSeNalaziPredmet[19] = 0;

		imenaSvihPredmeta[20] = "Snail";
		brojPoenaPredmeta[20] = 150;

		PREDMET_KOORDINATA_X[20] = 461f;
		PREDMET_KOORDINATA_Y[20] = -79f;
		gdeSeNalaziPredmet[20] = 0;

		imenaSvihPredmeta[21] = "Bell";
		brojPoenaPredmeta[21] = 100;

		PREDMET_KOORDINATA_X[21] = 594f; 
		PREDMET_KOORDINATA_Y[21] = 2f;
		gdeSeNalaziPredmet[21] = 0;

		imenaSvihPredmeta[22] = "Recycle Symbol";
		brojPoenaPredmeta[22] = 100;

		PREDMET_KOORDINATA_X[22] = 807f; 
		PREDMET_KOORDINATA_Y[22] = 51f;
		gdeSeNalaziPredmet[22] = 0;

		imenaSvihPredmeta[23] = "Snowflake";
		brojPoenaPredmeta[23] = 100;

		PREDMET_KOORDINATA_X[23] = 838f; 
		PREDMET_KOORDINATA_Y[23] = -42f;
		gdeSeNalaziPredmet[23] = 0;

		imenaSvihPredmeta[24] = "Microphone";
		brojPoenaPredmeta[24] = 150;

		PREDMET_KOORDINATA_X[24] = -576f; 
		PREDMET_KOORDINATA_Y[24] = 9f;
		gdeSeNalaziPredmet[24] = 0;

		imenaSvihPredmeta[25] = "Spider";
		brojPoenaPredmeta[25] = 150;

		PREDMET_KOORDINATA_X[25] = 927f; 
		PREDMET_KOORDINATA_Y[25] = -22f;
		gdeSeNalaziPredmet[25] = 0;

		imenaSvihPredmeta[26] = "Scales";
		brojPoenaPredmeta[26] = 150;

		PREDMET_KOORDINATA_X[26] = -384f; 
		PREDMET_KOORDINATA_Y[26] = 337f;
		gdeSeNalaziPredmet[26] = 0;

		imenaSvihPredmeta[27] = "Microscope";
		brojPoenaPredmeta[27] = 150;

		PREDMET_KOORDINATA_X[27] = -703f; 
		PREDMET_KOORDINATA_Y[27] = -28f;
		gdeSeNalaziPredmet[27] = 0;

		imenaSvihPredmeta[28] = "Telephone Handset";
		brojPoenaPredmeta[28] = 150;

		PREDMET_KOORDINATA_X[28] = -953f; 
		PREDMET_KOORDINATA_Y[28] = 46f;
		gdeSeNalaziPredmet[28] = 0;

		imenaSvihPredmeta[29] = "Domino";
		brojPoenaPredmeta[29] = 150;

		PREDMET_KOORDINATA_X[29] = 414f; 
		PREDMET_KOORDINATA_Y[29] = -10f;
		gdeSeNalaziPredmet[29] = 0;
		
		//Sirok svet
		imenaSvihPredmeta[30] = "Pretzel";
		// Items from index 30 onward get tag 1. Their point-animation positions below are these
		// coordinates plus the KRAJNJA_POZICIJA offsets of the hidden background, not the raw
		// values.
		brojPoenaPredmeta[30] = 250;
		PREDMET_KOORDINATA_X[30] = 81f;
		PREDMET_KOORDINATA_Y[30] = -51.5f;
		gdeSeNalaziPredmet[30] = 1;
		
		imenaSvihPredmeta[31] = "Seashell";
		brojPoenaPredmeta[31] = 250;
		PREDMET_KOORDINATA_X[31] = 80f;
		PREDMET_KOORDINATA_Y[31] = -292f;
		gdeSeNalaziPredmet[31] = 1;
		
		imenaSvihPredmeta[32] = "Sheriff's Badge";
		brojPoenaPredmeta[32] = 150;
		PREDMET_KOORDINATA_X[32] = -223f;
		PREDMET_KOORDINATA_Y[32] = -108.5f;
		gdeSeNalaziPredmet[32] = 1;
		
		imenaSvihPredmeta[33] = "Pliers";
		brojPoenaPredmeta[33] = 250;
		PREDMET_KOORDINATA_X[33] = 175f;
		PREDMET_KOORDINATA_Y[33] = -265f;
		gdeSeNalaziPredmet[33] = 1;
		
		imenaSvihPredmeta[34] = "Paddle";
		brojPoenaPredmeta[34] = 150;
		PREDMET_KOORDINATA_X[34] = 268f;
		PREDMET_KOORDINATA_Y[34] = -210f;
		gdeSeNalaziPredmet[34] = 1;
		
		imenaSvihPredmeta[35] = "Treble Clef";
		brojPoenaPredmeta[35] = 100;
		PREDMET_KOORDINATA_X[35] = -344.5f;
		PREDMET_KOORDINATA_Y[35] = -275f;
		gdeSeNalaziPredmet[35] = 1;
		
		imenaSvihPredmeta[36] = "Ruler";
		brojPoenaPredmeta[36] = 150;
		PREDMET_KOORDINATA_X[36] = -240.5f;
		PREDMET_KOORDINATA_Y[36] = 216.5f;
		gdeSeNalaziPredmet[36] = 1;
		
		imenaSvihPredmeta[37] = "Spade";
		brojPoenaPredmeta[37] = 150;
		PREDMET_KOORDINATA_X[37] = 477f;
		PREDMET_KOORDINATA_Y[37] = 272.5f;
		gdeSeNalaziPredmet[37] = 1;
		
		imenaSvihPredmeta[38] = "Peace Symbol";
		brojPoenaPredmeta[38] = 150;
		PREDMET_KOORDINATA_X[38] = -89.5f;
		PREDMET_KOORDINATA_Y[38] = 149f;
		gdeSeNalaziPredmet[38] = 1;
		
		imenaSvihPredmeta[39] = "Parachute";
		brojPoenaPredmeta[39] = 150;
		PREDMET_KOORDINATA_X[39] = 230f;
		PREDMET_KOORDINATA_Y[39] =  -57.5f;
		gdeSeNalaziPredmet[39] = 1;

		// Hearts take only a point value and base coordinates. They have no name or location tag
		// and use their own arrays, indexed 0–2.
		brojPoenaPredmetaSrce[0] = 150;
		SRCE_KOORDINATA_X[0] = 180.5f;
		SRCE_KOORDINATA_Y[0] = 363.5f;

		brojPoenaPredmetaSrce[1] = 250;
		SRCE_KOORDINATA_X[1] = 918f;
		SRCE_KOORDINATA_Y[1] = 44f;

		brojPoenaPredmetaSrce[2] = 150;
		SRCE_KOORDINATA_X[2] = -903f;
		SRCE_KOORDINATA_Y[2] = -231f;

		// Anchors follow the same three-slot layout as the hearts, with separate point and
		// coordinate arrays.
		brojPoenaPredmetaSidro[0] = 150;
		SIDRO_KOORDINATA_X[0] = 694f;
		SIDRO_KOORDINATA_Y[0] = 378f;

		brojPoenaPredmetaSidro[1] = 100;
		SIDRO_KOORDINATA_X[1] = 872f;
		SIDRO_KOORDINATA_Y[1] = -139f;

		brojPoenaPredmetaSidro[2] = 150;
		SIDRO_KOORDINATA_X[2] = 279f;
		SIDRO_KOORDINATA_Y[2] = 361f;

		// All three anchor display slots share one X read from ALBUM_BROD_KOORDINATA_X, so that
		// field needs its value before this method runs.
		PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X[0] = ALBUM_BROD_KOORDINATA_X;
		PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[0] = -531f;

		PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X[1] = ALBUM_BROD_KOORDINATA_X;
		// Rows are offset from slot 0, so the Y values come out as -531, -503 and -475, 28 units
		// apart. Changing slot 0 moves all three rows.
		PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[1] = PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[0] + 28f;

		PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X[2] = ALBUM_BROD_KOORDINATA_X;
		PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[2] = PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[0] + 56f;

		// The port is a single object rather than an array. It gets the same base, enlarged and
		// current treatment below.
		PORT_DO_SKRIVENE_POZADINE_KOORDINATA_X = 365f;
		PORT_DO_SKRIVENE_POZADINE_KOORDINATA_Y = 127.5f;


		//Primena na predmete Globalnog sveta - 30 predmeta
		for (int i = 0; i < 30; i++) {
			// Enlarged positions are exactly twice the base. For example, item 0 at (294, -127)
			// becomes (588, -254). Current positions start equal to the base.
			PREDMET_UVECAN_KOORDINATA_X[i] = 2f * PREDMET_KOORDINATA_X[i];
			PREDMET_UVECAN_KOORDINATA_Y[i] = 2f * PREDMET_KOORDINATA_Y[i];
			
			aktuelnaPozicijaXPredmeta[i] = PREDMET_KOORDINATA_X[i];
			aktuelnaPozicijaYPredmeta[i] = PREDMET_KOORDINATA_Y[i];
		}

		//Primena na predmete Sirokog sveta - 10 predmeta
		for (int i = 30; i < 40; i++) {
			// This loop treats the second group the same way as the first. The groups only diverge
			// in the point-animation loops further down.
			PREDMET_UVECAN_KOORDINATA_X[i] = 2f * PREDMET_KOORDINATA_X[i];
			PREDMET_UVECAN_KOORDINATA_Y[i] = 2f * PREDMET_KOORDINATA_Y[i];
			
			aktuelnaPozicijaXPredmeta[i] = PREDMET_KOORDINATA_X[i];
			aktuelnaPozicijaYPredmeta[i] = PREDMET_KOORDINATA_Y[i];
		}


		//Inicijalizacija koordinata svih srca u igri (uvecano je 2 puta od pocetnih)
		for (int i = 0; i < 3; i++) {
			// For example, heart 1 at (918, 44) gets an enlarged position of (1836, 88) and a
			// current position of (918, 44).
			SRCE_UVECAN_KOORDINATA_X[i] = 2f * SRCE_KOORDINATA_X[i];
			SRCE_UVECAN_KOORDINATA_Y[i] = 2f * SRCE_KOORDINATA_Y[i];
			aktuelnaPozicijaXSrca[i] = SRCE_KOORDINATA_X[i];
			aktuelnaPozicijaYSrca[i] = SRCE_KOORDINATA_Y[i];
		}

		//Inicijalizacija koordinata svih sidra u igri (uvecano je 2 puta od pocetnih)
		for (int i = 0; i < 3; i++) {
			// For example, anchor 2 at (279, 361) gets an enlarged position of (558, 722).
			SIDRO_UVECAN_KOORDINATA_X[i] = 2f * SIDRO_KOORDINATA_X[i];
			SIDRO_UVECAN_KOORDINATA_Y[i] = 2f * SIDRO_KOORDINATA_Y[i];
			aktuelnaPozicijaXSidra[i] = SIDRO_KOORDINATA_X[i];
			aktuelnaPozicijaYSidra[i] = SIDRO_KOORDINATA_Y[i];
		}
		
		//Primena na port do skrivene pozadine (dvostruko)
		PORT_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X = 2f * PORT_DO_SKRIVENE_POZADINE_KOORDINATA_X;
		// This gives the port an enlarged position of (730, 255) from its base of (365, 127.5).
		PORT_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y = 2f * PORT_DO_SKRIVENE_POZADINE_KOORDINATA_Y;
		
		// The current port position starts at the unenlarged base, as with the items, hearts and
		// anchors.
		aktuelnaPozicijaXPortaDoSkrivenePozadine = PORT_DO_SKRIVENE_POZADINE_KOORDINATA_X;
		aktuelnaPozicijaYPortaDoSkrivenePozadine = PORT_DO_SKRIVENE_POZADINE_KOORDINATA_Y;
		

		//Primena na linije koliko je ostalo predmeta do kraja igre
		TEXT_PREDMETA_KOORDINATA_X[0] = -423;
		// The six label slots form three columns at X -423, 0 and 423. Even indices take the upper
		// row at Y -478 and odd indices the lower row at Y -530.
		TEXT_PREDMETA_KOORDINATA_Y[0] = -478;
		TEXT_PREDMETA_KOORDINATA_X[1] = -423;
		TEXT_PREDMETA_KOORDINATA_Y[1] = -530;
		TEXT_PREDMETA_KOORDINATA_X[2] = 0f;
		TEXT_PREDMETA_KOORDINATA_Y[2] = -478;
		TEXT_PREDMETA_KOORDINATA_X[3] = 0f;
		TEXT_PREDMETA_KOORDINATA_Y[3] = -530;
		TEXT_PREDMETA_KOORDINATA_X[4] = 423;
		TEXT_PREDMETA_KOORDINATA_Y[4] = -478;
		TEXT_PREDMETA_KOORDINATA_X[5] = 423;
		TEXT_PREDMETA_KOORDINATA_Y[5] = -530;

		// These four slots share Y -424 and are laid out roughly symmetrically around X 0.
		TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_X[0] = -730f;
		TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_Y[0] = -424f;
		TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_X[1] = -105f;
		TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_Y[1] = -424f;
		TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_X[2] = 105f;
		TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_Y[2] = -424f;
		TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_X[3] = 735f;
		TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_Y[3] = -424f;


		//Inicijalizacija onih koordinata predmeta koje sluze za animaciju poena (Globalni svet)
		for (int i = 0; i < 30; i++) {
			// For the first group, point positions copy the item base, and the enlarged and
			// current values follow the usual doubling rule.
			POEN_KOORDINATA_X[i] = PREDMET_KOORDINATA_X[i];
			POEN_KOORDINATA_Y[i] = PREDMET_KOORDINATA_Y[i];
			POEN_UVECAN_KOORDINATA_X[i] = 2f * POEN_KOORDINATA_X[i];
			POEN_UVECAN_KOORDINATA_Y[i] = 2f * POEN_KOORDINATA_Y[i];

			aktuelnaPozicijaXPoen[i] = POEN_KOORDINATA_X[i];
			aktuelnaPozicijaYPoen[i] = POEN_KOORDINATA_Y[i];
		}

		//Inicijalizacija koordinata predmeta koje sluze za animaciju poena (Sirok svet)
		for (int i = 30; i < 40; i++) {
			// For the second group, the hidden background's end offset is added. Item 30 at (81,
			// -51.5), for example, starts its point animation at (81 + offsetX, -51.5 + offsetY).
			POEN_KOORDINATA_X[i] = PREDMET_KOORDINATA_X[i] + KRAJNJA_POZICIJA_X_SKRIVENE_POZADINE;
			POEN_KOORDINATA_Y[i] = PREDMET_KOORDINATA_Y[i] + KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE;
			// Multiplying by 1 leaves the enlarged point position equal to the unenlarged one for
			// this group. Every other enlarged value in this method uses a factor of 2.
			POEN_UVECAN_KOORDINATA_X[i] = 1f * POEN_KOORDINATA_X[i];
			POEN_UVECAN_KOORDINATA_Y[i] = 1f * POEN_KOORDINATA_Y[i];
			
			aktuelnaPozicijaXPoen[i] = POEN_KOORDINATA_X[i];
			aktuelnaPozicijaYPoen[i] = POEN_KOORDINATA_Y[i];
		}
		
		//Inicijalizacija onih koordinata srca koje sluze za animaciju poena
		for (int i = 0; i < 3; i++) {
			// Heart point positions copy the heart base, doubled for the enlarged variant.
			POEN_SRCE_KOORDINATA_X[i] = SRCE_KOORDINATA_X[i];
			POEN_SRCE_KOORDINATA_Y[i] = SRCE_KOORDINATA_Y[i];
			POEN_SRCE_UVECAN_KOORDINATA_X[i] = 2f * POEN_SRCE_KOORDINATA_X[i];
			POEN_SRCE_UVECAN_KOORDINATA_Y[i] = 2f * POEN_SRCE_KOORDINATA_Y[i];
			
			aktuelnaPozicijaXPoenSrce[i] = POEN_SRCE_KOORDINATA_X[i];
			aktuelnaPozicijaYPoenSrce[i] = POEN_SRCE_KOORDINATA_Y[i];
		}
		
		//Inicijalizacija onih koordinata sidra koje sluze za animaciju poena
		for (int i = 0; i < 3; i++) {
			// Anchor point positions are built the same way from the anchor base coordinates.
			POEN_SIDRO_KOORDINATA_X[i] = SIDRO_KOORDINATA_X[i];
			POEN_SIDRO_KOORDINATA_Y[i] = SIDRO_KOORDINATA_Y[i];
			POEN_SIDRO_UVECAN_KOORDINATA_X[i] = 2f * POEN_SIDRO_KOORDINATA_X[i];
			POEN_SIDRO_UVECAN_KOORDINATA_Y[i] = 2f * POEN_SIDRO_KOORDINATA_Y[i];

			aktuelnaPozicijaXPoenSidro[i] = POEN_SIDRO_KOORDINATA_X[i];
			aktuelnaPozicijaYPoenSidro[i] = POEN_SIDRO_KOORDINATA_Y[i];
		}

		
		//Vreme animacije poena prema udaljenosti od ugla (za predmete)
		for(int i = 0; i < 40; i++) {
			// The distance is measured from the fixed point (-887, 491) to each point-animation
			// position. For items 30–39, that position already includes the hidden-background
			// offset.
			float dX = POEN_KOORDINATA_X[i] - -887f;
			float dY = POEN_KOORDINATA_Y[i] - 491f;
			
			float distanca = Mathf.Sqrt(dX * dX + dY * dY);
			// Duration = 0.15 × (6.5 + distance / 1200). For item 0: dX = 1181, dY = -618,
			// distance ≈ 1332.9, 1332.9 / 1200 ≈ 1.111, and 0.15 × 7.611 ≈ 1.142. Zero distance
			// still gives 0.975, and each further 1200 units adds 0.15.
			vremeAnimiranjaPoena[i] = distanca / 1200f;
			vremeAnimiranjaPoena[i] = 0.15f * (6.5f + vremeAnimiranjaPoena[i]);
		}

		
		//Vreme animacije poena prema udaljenosti od ugla (za srca)
		for(int i = 0; i < 3; i++) {
			float dX = POEN_SRCE_KOORDINATA_X[i] - -887f;
			float dY = POEN_SRCE_KOORDINATA_Y[i] - 491f;
			
			float distanca = Mathf.Sqrt(dX * dX + dY * dY);
			// Hearts use the same formula. For heart 0: dX = 1067.5, dY = -127.5, distance ≈
			// 1075.1, and the duration is 0.15 × (6.5 + 0.896) ≈ 1.109.
			vremeAnimiranjaPoenaSrce[i] = distanca / 1200f;
			vremeAnimiranjaPoenaSrce[i] = 0.15f * (6.5f + vremeAnimiranjaPoenaSrce[i]);
		}
		
		//Vreme animacije poena prema udaljenosti od ugla (za sidra)
		for(int i = 0; i < 3; i++) {
			float dX = POEN_SIDRO_KOORDINATA_X[i] - -887f;
			float dY = POEN_SIDRO_KOORDINATA_Y[i] - 491f;
			
			float distanca = Mathf.Sqrt(dX * dX + dY * dY);
			// Anchors use the same formula. For anchor 0: dX = 1581, dY = -113, distance ≈ 1585.0,
			// and the duration is 0.15 × (6.5 + 1.321) ≈ 1.173.
			vremeAnimiranjaPoenaSidro[i] = distanca / 1200f;
			vremeAnimiranjaPoenaSidro[i] = 0.15f * (6.5f + vremeAnimiranjaPoenaSidro[i]);
		}

		//Inicijalizacija onih koordinata za zvezdice onih koordinata predmeta koje sluze
		// za animaciju poena (Globalni i sirok svet)
		for (int i = 0; i < 40; i++) {
			// Every star in an item's block starts on that item's point position, so all 100 stars
			// begin stacked on one spot. Item 2, star 5, for example, lands at index 205. The loop
			// reads the point arrays, so it must run after they are filled.
			for (int j = 0; j < 100; j++) {
				// Each item owns a block of 100 star slots starting at 100 * i. Item 39 ends at
				// index 3999, so the star arrays need at least 4000 entries.
				ZVEZDICA_POEN_KOORDINATA_X[100 * i + j] = POEN_KOORDINATA_X[i];
				ZVEZDICA_POEN_KOORDINATA_Y[100 * i + j] = POEN_KOORDINATA_Y[i];
				ZVEZDICA_POEN_UVECAN_KOORDINATA_X[100 * i + j] =
					POEN_UVECAN_KOORDINATA_X[i];
				ZVEZDICA_POEN_UVECAN_KOORDINATA_Y[100 * i + j] =
					POEN_UVECAN_KOORDINATA_Y[i];
				// Current star positions copy the current point positions rather than the base. At
				// this stage the two are equal, because the current point positions were just set
				// from the base.
				aktuelnaPozicijaXZvezdicaPoen[100 * i + j] =
					aktuelnaPozicijaXPoen[i];
				aktuelnaPozicijaYZvezdicaPoen[100 * i + j] =
					aktuelnaPozicijaYPoen[i];
			}
		}

		//Inicijalizacija onih koordinata za zvezdice onih koordinata srca koje sluze
		// za animaciju poena
		for (int i = 0; i < 3; i++) {
			// Heart 2's first star sits at index 400. All 200 stars of a heart start on that
			// heart's point position.
			for (int j = 0; j < 200; j++) {
				// Hearts and anchors get blocks of 200 stars each, at 200 * i. Three of them
				// need 600 entries in every heart and anchor star array.
				ZVEZDICA_POEN_SRCE_KOORDINATA_X[200 * i + j] = POEN_SRCE_KOORDINATA_X[i];
				ZVEZDICA_POEN_SRCE_KOORDINATA_Y[200 * i + j] = POEN_SRCE_KOORDINATA_Y[i];
				ZVEZDICA_POEN_SRCE_UVECAN_KOORDINATA_X[200 * i + j] =
				                                       POEN_SRCE_UVECAN_KOORDINATA_X[i];
				ZVEZDICA_POEN_SRCE_UVECAN_KOORDINATA_Y[200 * i + j] =
				                                       POEN_SRCE_UVECAN_KOORDINATA_Y[i];
				aktuelnaPozicijaXZvezdicaPoenSrce[200 * i + j] =
				                                  aktuelnaPozicijaXPoenSrce[i];
				aktuelnaPozicijaYZvezdicaPoenSrce[200 * i + j] =
				                                  aktuelnaPozicijaYPoenSrce[i];
			}
		}
		
		//Inicijalizacija onih koordinata za zvezdice onih koordinata sidra koje sluze
		// za animaciju poena
		for (int i = 0; i < 3; i++) {
			// Anchor stars use the same 200-per-slot layout as the hearts, so anchor 1 occupies
			// indices 200–399 of each anchor star array.
			for (int j = 0; j < 200; j++) {
				ZVEZDICA_POEN_SIDRO_KOORDINATA_X[200 * i + j] = POEN_SIDRO_KOORDINATA_X[i];
				ZVEZDICA_POEN_SIDRO_KOORDINATA_Y[200 * i + j] = POEN_SIDRO_KOORDINATA_Y[i];
				ZVEZDICA_POEN_SIDRO_UVECAN_KOORDINATA_X[200 * i + j] =
				                                        POEN_SIDRO_UVECAN_KOORDINATA_X[i];
				ZVEZDICA_POEN_SIDRO_UVECAN_KOORDINATA_Y[200 * i + j] =
				                                        POEN_SIDRO_UVECAN_KOORDINATA_Y[i];
				aktuelnaPozicijaXZvezdicaPoenSidro[200 * i + j] =
				                                   aktuelnaPozicijaXPoenSidro[i];
				aktuelnaPozicijaYZvezdicaPoenSidro[200 * i + j] =
				                                   aktuelnaPozicijaYPoenSidro[i];
			}
		}

	}
	
}
