/*
 * Sets up level 13's starting layout in the shared arrays of the partial Level13 class. Each of 40
 * items gets a name, a point value, a base position and a location flag of 0 or 1, and three
 * hearts and three anchors get points and positions. From those base positions the method then
 * derives, in order, doubled zoomed positions, current positions, score popup positions, popup
 * animation times and star particle positions, so each later block reads arrays that an earlier
 * block filled. It also sets fixed positions for the anchor display on the ship, the port to the
 * hidden background and the text labels. Every value is written afresh, so calling it again puts
 * all current positions back to the starting layout.
 */
using UnityEngine;
using UnityEngine.UI;


public partial class Level13 : MonoBehaviour {

	/// <summary>
	/// The arrays must already exist with at least 40 item slots, 3 heart and 3 anchor slots, 4000
	/// item star slots and 600 heart and anchor star slots, or the indexing below throws. Code that
	/// reads the zoomed, current or popup positions must run after this method, because this is
	/// where those arrays are filled.
	/// </summary>
	public void PreuzmiPocetnePozicijePredmeta() {
		
		
		// za svaki predmet naciciI brojPoenaPredmeta, PREDMET_KOORDINATA_X, PREDMET_KOORDINATA_Y i gdeSeNalaziPredmet
		
		imenaSvihPredmeta[0] = "Arrow";
			// Point values in this level are only 100, 150 or 250, and the 250 entries score
			// highest.
			brojPoenaPredmeta[0] = 150;
			
			PREDMET_KOORDINATA_X[0] = -157f; 
			PREDMET_KOORDINATA_Y[0] = 361f;
			// Items 0 to 29 get flag 0 and items 30 to 39 get flag 1. The popup loops further down
			// split on the same boundary of 30, so moving an item across it means keeping its flag
			// and those loop bounds in step.
			gdeSeNalaziPredmet[0] = 0;

		imenaSvihPredmeta[1] = "Pillar";
			brojPoenaPredmeta[1] = 150;
			
			PREDMET_KOORDINATA_X[1] = 169f; 
			PREDMET_KOORDINATA_Y[1] = 101f;
			gdeSeNalaziPredmet[1] = 0;
			
		imenaSvihPredmeta[2] = "Flag";
			brojPoenaPredmeta[2] = 150;
			
			PREDMET_KOORDINATA_X[2] = -906f; 
			PREDMET_KOORDINATA_Y[2] = 401f;
			gdeSeNalaziPredmet[2] = 0;
		
		
		imenaSvihPredmeta[3] = "Bell";
			brojPoenaPredmeta[3] = 150;
			
			PREDMET_KOORDINATA_X[3] = -213.5f; 
			PREDMET_KOORDINATA_Y[3] = -315f;
			gdeSeNalaziPredmet[3] = 0;

		imenaSvihPredmeta[4] = "Letter Z";
			brojPoenaPredmeta[4] = 150;
			
			PREDMET_KOORDINATA_X[4] = 860f;
			PREDMET_KOORDINATA_Y[4] = -299.5f;
			gdeSeNalaziPredmet[4] = 0;
		
		imenaSvihPredmeta[5] = "Pan Flute";
			brojPoenaPredmeta[5] = 250;
			
			PREDMET_KOORDINATA_X[5] = -300f; 
			PREDMET_KOORDINATA_Y[5] = 344f;
			gdeSeNalaziPredmet[5] = 0;
		
		imenaSvihPredmeta[6] = "Checkmark";
			brojPoenaPredmeta[6] = 150;
			
			PREDMET_KOORDINATA_X[6] = -813f; 
			PREDMET_KOORDINATA_Y[6] = -232f;
			gdeSeNalaziPredmet[6] = 0;
		
		
		imenaSvihPredmeta[7] = "Thinker Statue";
			brojPoenaPredmeta[7] = 150;
			
			PREDMET_KOORDINATA_X[7] = -100f; 
			PREDMET_KOORDINATA_Y[7] = 63f;
			gdeSeNalaziPredmet[7] = 0;
		
		imenaSvihPredmeta[8] = "Handbag";
			brojPoenaPredmeta[8] = 150;
			
			PREDMET_KOORDINATA_X[8] = 519f; 
			PREDMET_KOORDINATA_Y[8] = -314f;
			gdeSeNalaziPredmet[8] = 0;

		imenaSvihPredmeta[9] = "Lamp";
			brojPoenaPredmeta[9] = 150;
			
			PREDMET_KOORDINATA_X[9] = 550f; 
			PREDMET_KOORDINATA_Y[9] = -57f;
			gdeSeNalaziPredmet[9] = 0;
		
		imenaSvihPredmeta[10] = "Horse";
			brojPoenaPredmeta[10] = 150;
			
			PREDMET_KOORDINATA_X[10] = 757f; 
			PREDMET_KOORDINATA_Y[10] = -202f;
			gdeSeNalaziPredmet[10] = 0;

		imenaSvihPredmeta[11] = "Cup";
			brojPoenaPredmeta[11] = 150;
			
			PREDMET_KOORDINATA_X[11] = -421f; 
			PREDMET_KOORDINATA_Y[11] = 10.5f;
			gdeSeNalaziPredmet[11] = 0;
		
		
		imenaSvihPredmeta[12] = "Hat";
			brojPoenaPredmeta[12] = 150;
			
			PREDMET_KOORDINATA_X[12] = 329f; 
			PREDMET_KOORDINATA_Y[12] = -83.5f;
			gdeSeNalaziPredmet[12] = 0;

		imenaSvihPredmeta[13] = "Hand Fan";
			brojPoenaPredmeta[13] = 150;
			
			PREDMET_KOORDINATA_X[13] = 543f; 
			PREDMET_KOORDINATA_Y[13] = 286f;
			gdeSeNalaziPredmet[13] = 0;
		
		imenaSvihPredmeta[14] = "Radio";
			brojPoenaPredmeta[14] = 150;
			
			PREDMET_KOORDINATA_X[14] = 731f; 
			PREDMET_KOORDINATA_Y[14] = -48f;
			gdeSeNalaziPredmet[14] = 0;
		
		imenaSvihPredmeta[15] = "Broccoli";
			brojPoenaPredmeta[15] = 150;
			
			PREDMET_KOORDINATA_X[15] = -836.5f; 
			PREDMET_KOORDINATA_Y[15] = -78f;
			gdeSeNalaziPredmet[15] = 0;
		
		imenaSvihPredmeta[16] = "Watering Can";
			brojPoenaPredmeta[16] = 100;
			
			PREDMET_KOORDINATA_X[16] = 248f; 
			PREDMET_KOORDINATA_Y[16] = -341f;
			gdeSeNalaziPredmet[16] = 0;

		imenaSvihPredmeta[17] = "Starfish";
			brojPoenaPredmeta[17] = 250;
			
			PREDMET_KOORDINATA_X[17] = 38f; 
			PREDMET_KOORDINATA_Y[17] = 411f;
			gdeSeNalaziPredmet[17] = 0;


		// The slot for this entry comes from BROJ_ZIVOTINJA_PO_STRANICI, not a literal, so
		// changing that constant changes where Pipe and its values are stored.
		imenaSvihPredmeta[BROJ_ZIVOTINJA_PO_STRANICI] = "Pipe";
			brojPoenaPredmeta[BROJ_ZIVOTINJA_PO_STRANICI] = 150;
			
			PREDMET_KOORDINATA_X[BROJ_ZIVOTINJA_PO_STRANICI] = 128f; 
			PREDMET_KOORDINATA_Y[BROJ_ZIVOTINJA_PO_STRANICI] = -80f;
			gdeSeNalaziPredmet[BROJ_ZIVOTINJA_PO_STRANICI] = 0;
		
		imenaSvihPredmeta[19] = "Cookie";
			brojPoenaPredmeta[19] = 150;
			
			PREDMET_KOORDINATA_X[19] = -665f; 
			PREDMET_KOORDINATA_Y[19] = 101f;
			gdeSeNalaziPredmet[19] = 0;
		
		imenaSvihPredmeta[20] = "Seashell";
			brojPoenaPredmeta[20] = 150;
			
			PREDMET_KOORDINATA_X[20] = 157f; 
			PREDMET_KOORDINATA_Y[20] = 291f;
			gdeSeNalaziPredmet[20] = 0;

		imenaSvihPredmeta[21] = "Cat";
			brojPoenaPredmeta[21] = 100;
			
			PREDMET_KOORDINATA_X[21] = -543f; 
			PREDMET_KOORDINATA_Y[21] = -315f;
			gdeSeNalaziPredmet[21] = 0;
		
		imenaSvihPredmeta[22] = "Icicle";
			brojPoenaPredmeta[22] = 150;
			
			PREDMET_KOORDINATA_X[22] = 497f; 
			PREDMET_KOORDINATA_Y[22] = 189f;
			gdeSeNalaziPredmet[22] = 0;
		
		imenaSvihPredmeta[23] = "Lighter";
			brojPoenaPredmeta[23] = 150;
			
			PREDMET_KOORDINATA_X[23] = 3f; 
			PREDMET_KOORDINATA_Y[23] = -3.5f;
			gdeSeNalaziPredmet[23] = 0;

		imenaSvihPredmeta[24] = "Clothes Hanger";
			brojPoenaPredmeta[24] = 150;
			
			PREDMET_KOORDINATA_X[24] = 306f; 
			PREDMET_KOORDINATA_Y[24] = 154f;
			gdeSeNalaziPredmet[24] = 0;
		
		imenaSvihPredmeta[25] = "Parrots";
			brojPoenaPredmeta[25] = 150;
			
			PREDMET_KOORDINATA_X[25] = -70f; 
			PREDMET_KOORDINATA_Y[25] = -301f;
			gdeSeNalaziPredmet[25] = 0;

		imenaSvihPredmeta[26] = "Mouth Organ";
			brojPoenaPredmeta[26] = 250;
			
			PREDMET_KOORDINATA_X[26] = -345f; 
			PREDMET_KOORDINATA_Y[26] = -99f;
			gdeSeNalaziPredmet[26] = 0;
		
		imenaSvihPredmeta[27] = "Playing Cards";
			brojPoenaPredmeta[27] = 150;
			
			PREDMET_KOORDINATA_X[27] = -923f; 
			PREDMET_KOORDINATA_Y[27] = -338f;
			gdeSeNalaziPredmet[27] = 0;
		
		imenaSvihPredmeta[28] = "Crown";
			brojPoenaPredmeta[28] = 150;
			
			PREDMET_KOORDINATA_X[28] = 893f; 
			PREDMET_KOORDINATA_Y[28] = -226f;
			gdeSeNalaziPredmet[28] = 0;

		imenaSvihPredmeta[29] = "Apple";
			brojPoenaPredmeta[29] = 250;
			
			PREDMET_KOORDINATA_X[29] = -641.5f; 
			PREDMET_KOORDINATA_Y[29] = -79.5f;
			gdeSeNalaziPredmet[29] = 0;




		// From here through index 39 the flag is 1. These items' popup positions are shifted by
		// the hidden background's end position in the popup loop for 30 to 39.
		imenaSvihPredmeta[30] = "Dog";
			brojPoenaPredmeta[30] = 150;
			
			PREDMET_KOORDINATA_X[30] = 363f; 
			PREDMET_KOORDINATA_Y[30] = -293f;
			gdeSeNalaziPredmet[30] = 1;
		
		imenaSvihPredmeta[31] = "Dragon";
			brojPoenaPredmeta[31] = 250;
			
			PREDMET_KOORDINATA_X[31] = 133f; 
			PREDMET_KOORDINATA_Y[31] = -28f;
			gdeSeNalaziPredmet[31] = 1;
		
		imenaSvihPredmeta[32] = "Fleur-de-lis";
			brojPoenaPredmeta[32] = 250;
			
			PREDMET_KOORDINATA_X[32] = -139f; 
			PREDMET_KOORDINATA_Y[32] = -23f;
			gdeSeNalaziPredmet[32] = 1;
		
		imenaSvihPredmeta[33] = "Fireworks";
			brojPoenaPredmeta[33] = 150;
			
			PREDMET_KOORDINATA_X[33] = 441f; 
			PREDMET_KOORDINATA_Y[33] = 336f;
			gdeSeNalaziPredmet[33] = 1;
		
		imenaSvihPredmeta[34] = "Brush";
			brojPoenaPredmeta[34] = 150;
			
			PREDMET_KOORDINATA_X[34] = -124f; 
			PREDMET_KOORDINATA_Y[34] = -286f;
			gdeSeNalaziPredmet[34] = 1;
		
		imenaSvihPredmeta[35] = "Book";
			brojPoenaPredmeta[35] = 150;
			
			PREDMET_KOORDINATA_X[35] = -134f; 
			PREDMET_KOORDINATA_Y[35] = -164f;
			gdeSeNalaziPredmet[35] = 1;
		
		imenaSvihPredmeta[36] = "Mask";
			brojPoenaPredmeta[36] = 150;
			
			PREDMET_KOORDINATA_X[36] = -9f;
			PREDMET_KOORDINATA_Y[36] = 101f;
			gdeSeNalaziPredmet[36] = 1;
		
		imenaSvihPredmeta[37] = "Ruler";
			brojPoenaPredmeta[37] = 250;
			
			PREDMET_KOORDINATA_X[37] = -14f; 
			PREDMET_KOORDINATA_Y[37] = -240f;
			gdeSeNalaziPredmet[37] = 1;
		
		imenaSvihPredmeta[38] = "Candle";
			brojPoenaPredmeta[38] = 150;
			
			PREDMET_KOORDINATA_X[38] = -207f; 
			PREDMET_KOORDINATA_Y[38] = -213f;
			gdeSeNalaziPredmet[38] = 1;
		
		imenaSvihPredmeta[39] = "Frog";
			brojPoenaPredmeta[39] = 150;
			
			PREDMET_KOORDINATA_X[39] = -363f; 
			PREDMET_KOORDINATA_Y[39] = -110f;
			gdeSeNalaziPredmet[39] = 1;
		
		
		// biserni poeni za pronalazak srca ili sidra
		
		brojPoenaPredmetaSrce[0] = 150;
			
			// Hearts and anchors have no name or location flag, only points and a base position.
			// There are three of each, indexed 0 to 2 to match the loops below.
			SRCE_KOORDINATA_X[0] = 700f; 
			SRCE_KOORDINATA_Y[0] = -298f;

		
		brojPoenaPredmetaSrce[1] = 250;
			
			SRCE_KOORDINATA_X[1] = -486f; 
			SRCE_KOORDINATA_Y[1] = -228f;

		
		brojPoenaPredmetaSrce[2] = 150;
			
			SRCE_KOORDINATA_X[2] = -794f; 
			SRCE_KOORDINATA_Y[2] = 458f;

		
		
		brojPoenaPredmetaSidro[0] = 250;
			
			SIDRO_KOORDINATA_X[0] = 743f; 
			SIDRO_KOORDINATA_Y[0] = 88f;

		
		brojPoenaPredmetaSidro[1] = 150;
			
			SIDRO_KOORDINATA_X[1] = 91f; 
			SIDRO_KOORDINATA_Y[1] = -301.5f;
			
		
		brojPoenaPredmetaSidro[2] = 150;
			
			SIDRO_KOORDINATA_X[2] = -940f; 
			SIDRO_KOORDINATA_Y[2] = -201f;

		
		
		
		
		
		// za kraj nivoa, za animaciju prikazivanja pronadjenih predmeta na brodu
		
		PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X[0] = ALBUM_BROD_KOORDINATA_X;
		// The three anchor slots on the ship share the album ship X and stack 28 units apart,
		// giving Y values of -531, -503 and -475.
		PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[0] = -531f;
		
		PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X[1] = ALBUM_BROD_KOORDINATA_X;
		// Slots 1 and 2 are computed from slot 0, so editing -531 shifts the whole stack.
		PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[1] = PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[0]+28f;
		
		PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X[2] = ALBUM_BROD_KOORDINATA_X;
		PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[2] = PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[0]+56f;
		
		
		// Only the port's base position is set here; its doubled and current positions are derived
		// from it further down.
		PORT_DO_SKRIVENE_POZADINE_KOORDINATA_X = -917.5f;
		PORT_DO_SKRIVENE_POZADINE_KOORDINATA_Y = 108.5f;

		
		// A zoomed position is exactly twice the base, so Arrow at (-157, 361) becomes (-314,
		// 722). Current positions start at the base, which places every item at its unzoomed spot
		// when the level begins.
		for (int i=0; i<30; i++) {
			
			PREDMET_UVECAN_KOORDINATA_X[i] = 2*PREDMET_KOORDINATA_X[i];
			PREDMET_UVECAN_KOORDINATA_Y[i] = 2*PREDMET_KOORDINATA_Y[i];
			
			aktuelnaPozicijaXPredmeta[i] = PREDMET_KOORDINATA_X[i];
			aktuelnaPozicijaYPredmeta[i] = PREDMET_KOORDINATA_Y[i];
			
		}
		
		// Items 30 to 39 get the same doubling and starting position as the first 30. The split
		// only changes the math in the popup loops.
		for (int i=30; i<40; i++) {
			
			PREDMET_UVECAN_KOORDINATA_X[i] = 2*PREDMET_KOORDINATA_X[i];
			PREDMET_UVECAN_KOORDINATA_Y[i] = 2*PREDMET_KOORDINATA_Y[i];
			
			aktuelnaPozicijaXPredmeta[i] = PREDMET_KOORDINATA_X[i];
			aktuelnaPozicijaYPredmeta[i] = PREDMET_KOORDINATA_Y[i];
			
		}
		
		
		
		for (int i=0; i<3; i++) {
			
			// Hearts follow the same rule as items: doubled when zoomed, starting at the base.
			SRCE_UVECAN_KOORDINATA_X[i] = 2*SRCE_KOORDINATA_X[i];
			SRCE_UVECAN_KOORDINATA_Y[i] = 2*SRCE_KOORDINATA_Y[i];
			
			aktuelnaPozicijaXSrca[i] = SRCE_KOORDINATA_X[i];
			aktuelnaPozicijaYSrca[i] = SRCE_KOORDINATA_Y[i];
			
		}
		
		
		for (int i=0; i<3; i++) {
			
			// Anchors are derived the same way as hearts.
			SIDRO_UVECAN_KOORDINATA_X[i] = 2*SIDRO_KOORDINATA_X[i];
			SIDRO_UVECAN_KOORDINATA_Y[i] = 2*SIDRO_KOORDINATA_Y[i];
			
			aktuelnaPozicijaXSidra[i] = SIDRO_KOORDINATA_X[i];
			aktuelnaPozicijaYSidra[i] = SIDRO_KOORDINATA_Y[i];
			
		}
		
		
		// The port reads its base values from above, so those two assignments must come first.
		PORT_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X = 2*PORT_DO_SKRIVENE_POZADINE_KOORDINATA_X;
		PORT_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y = 2*PORT_DO_SKRIVENE_POZADINE_KOORDINATA_Y;
		
		aktuelnaPozicijaXPortaDoSkrivenePozadine = PORT_DO_SKRIVENE_POZADINE_KOORDINATA_X;
		aktuelnaPozicijaYPortaDoSkrivenePozadine = PORT_DO_SKRIVENE_POZADINE_KOORDINATA_Y;
		
		
		
		
		// Six item labels sit in three columns at X -423, 0 and 423. There are two rows, at Y -478
		// and -530, since 247 is added to both raw values. Even indices fill the top row and odd
		// indices the bottom row.
		TEXT_PREDMETA_KOORDINATA_X[0] = -423f;
		TEXT_PREDMETA_KOORDINATA_Y[0] = -725f+247f;
		
		TEXT_PREDMETA_KOORDINATA_X[1] = -423f;
		TEXT_PREDMETA_KOORDINATA_Y[1] = -777f+247f;
		
		TEXT_PREDMETA_KOORDINATA_X[2] = 0f;
		TEXT_PREDMETA_KOORDINATA_Y[2] = -725f+247f;
		
		TEXT_PREDMETA_KOORDINATA_X[3] = 0f;
		TEXT_PREDMETA_KOORDINATA_Y[3] = -777f+247f;
		
		TEXT_PREDMETA_KOORDINATA_X[4] = 423f;
		TEXT_PREDMETA_KOORDINATA_Y[4] = -725f+247f;
		
		TEXT_PREDMETA_KOORDINATA_X[5] = 423f;
		TEXT_PREDMETA_KOORDINATA_Y[5] = -777f+247f;
		
		
		
		// The remaining-count labels share Y -424. The fourth label takes the ship's X, so it
		// moves whenever BROD_KOORDINATA_X changes.
		TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_X[0] = -730f;
		TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_Y[0] = -424f;
		
		TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_X[1] = -105f;
		TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_Y[1] = -424f;
		
		TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_X[2] = 105f;
		TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_Y[2] = -424f;
		
		TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_X[3] = BROD_KOORDINATA_X;
		TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_Y[3] = -424f;
		
		
		
		
		for (int i=0; i<30; i++) {
			
			// Popups for items 0 to 29 start where their item sits and, like the items, double
			// when zoomed.
			POEN_KOORDINATA_X[i] = PREDMET_KOORDINATA_X[i];
			POEN_KOORDINATA_Y[i] = PREDMET_KOORDINATA_Y[i];
			
			POEN_UVECAN_KOORDINATA_X[i] = 2*POEN_KOORDINATA_X[i];
			POEN_UVECAN_KOORDINATA_Y[i] = 2*POEN_KOORDINATA_Y[i];
			
			aktuelnaPozicijaXPoen[i] = POEN_KOORDINATA_X[i];
			aktuelnaPozicijaYPoen[i] = POEN_KOORDINATA_Y[i];
		}
		
		for (int i=30; i<40; i++) {
			
			// For items 30 to 39 the popup start is the item position shifted by the hidden
			// background's end position. Dog at (363, -293), for example, lands at (363 plus that
			// X, -293 plus that Y).
			POEN_KOORDINATA_X[i] = PREDMET_KOORDINATA_X[i] + KRAJNJA_POZICIJA_X_SKRIVENE_POZADINE;
			POEN_KOORDINATA_Y[i] = PREDMET_KOORDINATA_Y[i] + KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE;
			
			// The factor here is 1, not 2, so these popups keep the same position zoomed or not.
			POEN_UVECAN_KOORDINATA_X[i] = 1*POEN_KOORDINATA_X[i];
			POEN_UVECAN_KOORDINATA_Y[i] = 1*POEN_KOORDINATA_Y[i];
			
			aktuelnaPozicijaXPoen[i] = POEN_KOORDINATA_X[i];
			aktuelnaPozicijaYPoen[i] = POEN_KOORDINATA_Y[i];
		}
		
		
		
		for (int i=0; i<3; i++) {
			
			// Heart popups start on the heart and double when zoomed, just as the popups for items
			// 0 to 29 do.
			POEN_SRCE_KOORDINATA_X[i] = SRCE_KOORDINATA_X[i];
			POEN_SRCE_KOORDINATA_Y[i] = SRCE_KOORDINATA_Y[i];
			
			POEN_SRCE_UVECAN_KOORDINATA_X[i] = 2*POEN_SRCE_KOORDINATA_X[i];
			POEN_SRCE_UVECAN_KOORDINATA_Y[i] = 2*POEN_SRCE_KOORDINATA_Y[i];
			
			aktuelnaPozicijaXPoenSrce[i] = POEN_SRCE_KOORDINATA_X[i];
			aktuelnaPozicijaYPoenSrce[i] = POEN_SRCE_KOORDINATA_Y[i];
		}
		
		
		for (int i=0; i<3; i++) {
			
			// Anchor popups are derived the same way as heart popups.
			POEN_SIDRO_KOORDINATA_X[i] = SIDRO_KOORDINATA_X[i];
			POEN_SIDRO_KOORDINATA_Y[i] = SIDRO_KOORDINATA_Y[i];
			
			POEN_SIDRO_UVECAN_KOORDINATA_X[i] = 2*POEN_SIDRO_KOORDINATA_X[i];
			POEN_SIDRO_UVECAN_KOORDINATA_Y[i] = 2*POEN_SIDRO_KOORDINATA_Y[i];
			
			aktuelnaPozicijaXPoenSidro[i] = POEN_SIDRO_KOORDINATA_X[i];
			aktuelnaPozicijaYPoenSidro[i] = POEN_SIDRO_KOORDINATA_Y[i];
		}
		
		
		
		// Each popup's animation time grows with its distance to the fixed point (-887, 491),
		// written as 365-1252 and 1611-1120. The formula is 0.15 × (6.5 + distance / 1200).
		// Arrow's popup at (-157, 361) is 730 and -130 away, about 741.5 units, giving 0.15 × (6.5
		// + 0.618) ≈ 1.07. A popup sitting exactly on the point would still get 0.975. Only
		// unzoomed popup positions feed this, so it must run after the popup loops.
		for (int i=0; i<40; i++) {
			
			float xDifferenca = POEN_KOORDINATA_X[i] - (365f-1252f);
			float yDifferenca = POEN_KOORDINATA_Y[i] - (1611f-1120f);
			
			float distance = Mathf.Sqrt(xDifferenca * xDifferenca + yDifferenca * yDifferenca);
			
			// This division turns the distance into the variable part of the time; the next line
			// adds the fixed 6.5 and scales the sum by 0.15.
			vremeAnimiranjaPoena[i] = distance/1200f;
			
			vremeAnimiranjaPoena[i] = 0.15f*(6.5f + vremeAnimiranjaPoena[i]);
		}
		
		
		// Hearts use the same target point and formula, so changing the constants means editing
		// all three loops together.
		for (int i=0; i<3; i++) {
			
			float xDifferenca = POEN_SRCE_KOORDINATA_X[i] - (365f-1252f);
			float yDifferenca = POEN_SRCE_KOORDINATA_Y[i] - (1611f-1120f);
			
			float distance = Mathf.Sqrt(xDifferenca * xDifferenca + yDifferenca * yDifferenca);
			
			vremeAnimiranjaPoenaSrce[i] = distance/1200f;
			
			vremeAnimiranjaPoenaSrce[i] = 0.15f*(6.5f + vremeAnimiranjaPoenaSrce[i]);
		}
		
		
		// Anchors use the same target point and formula as items and hearts.
		for (int i=0; i<3; i++) {
			
			float xDifferenca = POEN_SIDRO_KOORDINATA_X[i] - (365f-1252f);
			float yDifferenca = POEN_SIDRO_KOORDINATA_Y[i] - (1611f-1120f);
			
			float distance = Mathf.Sqrt(xDifferenca * xDifferenca + yDifferenca * yDifferenca);
			
			vremeAnimiranjaPoenaSidro[i] = distance/1200f;
			
			vremeAnimiranjaPoenaSidro[i] = 0.15f*(6.5f + vremeAnimiranjaPoenaSidro[i]);
		}
		
		
		
		
		// Each item popup owns a block of 100 star particles at indices 100*i to 100*i+99, so item
		// 2 uses 200 to 299. Every star starts on its popup's base, zoomed and current position,
		// which means this loop must follow the popup loops.
		for (int i=0; i<40; i++) {
			
			for (int j=0; j<100; j++) {
				
				ZVEZDICA_POEN_KOORDINATA_X[100*i+j] = POEN_KOORDINATA_X[i];
				ZVEZDICA_POEN_KOORDINATA_Y[100*i+j] = POEN_KOORDINATA_Y[i];
				
				ZVEZDICA_POEN_UVECAN_KOORDINATA_X[100*i+j] = POEN_UVECAN_KOORDINATA_X[i];
				ZVEZDICA_POEN_UVECAN_KOORDINATA_Y[100*i+j] = POEN_UVECAN_KOORDINATA_Y[i];
				
				aktuelnaPozicijaXZvezdicaPoen[100*i+j] = aktuelnaPozicijaXPoen[i];
				aktuelnaPozicijaYZvezdicaPoen[100*i+j] = aktuelnaPozicijaYPoen[i];
			}
		}
		
		
		
		
		// Hearts get 200 stars per entry, indexed 200*i+j. Entry 2 therefore uses 400 to 599, and
		// these arrays need at least 600 slots.
		for (int i=0; i<3; i++) {
			
			for (int j=0; j<200; j++) {
				
				ZVEZDICA_POEN_SRCE_KOORDINATA_X[200*i+j] = POEN_SRCE_KOORDINATA_X[i];
				ZVEZDICA_POEN_SRCE_KOORDINATA_Y[200*i+j] = POEN_SRCE_KOORDINATA_Y[i];
				
				ZVEZDICA_POEN_SRCE_UVECAN_KOORDINATA_X[200*i+j] = POEN_SRCE_UVECAN_KOORDINATA_X[i];
				ZVEZDICA_POEN_SRCE_UVECAN_KOORDINATA_Y[200*i+j] = POEN_SRCE_UVECAN_KOORDINATA_Y[i];
				
				aktuelnaPozicijaXZvezdicaPoenSrce[200*i+j] = aktuelnaPozicijaXPoenSrce[i];
				aktuelnaPozicijaYZvezdicaPoenSrce[200*i+j] = aktuelnaPozicijaYPoenSrce[i];
			}
		}
		
		
		// Anchors use the same 200-per-entry layout in their own star arrays, copying the anchor
		// popup positions set earlier.
		for (int i=0; i<3; i++) {
			
			for (int j=0; j<200; j++) {
				
				ZVEZDICA_POEN_SIDRO_KOORDINATA_X[200*i+j] = POEN_SIDRO_KOORDINATA_X[i];
				ZVEZDICA_POEN_SIDRO_KOORDINATA_Y[200*i+j] = POEN_SIDRO_KOORDINATA_Y[i];
				
				ZVEZDICA_POEN_SIDRO_UVECAN_KOORDINATA_X[200*i+j] = POEN_SIDRO_UVECAN_KOORDINATA_X[i];
				ZVEZDICA_POEN_SIDRO_UVECAN_KOORDINATA_Y[200*i+j] = POEN_SIDRO_UVECAN_KOORDINATA_Y[i];
				
				aktuelnaPozicijaXZvezdicaPoenSidro[200*i+j] = aktuelnaPozicijaXPoenSidro[i];
				aktuelnaPozicijaYZvezdicaPoenSidro[200*i+j] = aktuelnaPozicijaYPoenSidro[i];
			}
		}
		
	}
	
	
}
