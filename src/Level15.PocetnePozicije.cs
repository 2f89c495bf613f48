/*
 * Loads the fixed starting layout for this level into the class's shared arrays: 40 items, 3 heart
 * items and 3 anchor items, each with a score value and a base position. From those base positions
 * it derives the doubled-coordinate copies, the starting "current position" values, and the
 * positions and flight times of the score popups. It also replicates each popup's position into a
 * block of star slots. Steps run in a fixed order because each later group reads arrays filled by
 * an earlier one. Fields of the class such as KRAJNJA_POZICIJA_X_SKRIVENE_POZADINE,
 * ALBUM_BROD_KOORDINATA_X and BROD_KOORDINATA_X are read here, so their values at call time are
 * what get copied.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class Level15 : MonoBehaviour {

	/// <summary>
	/// Only assigns into existing arrays and allocates none, so every array must already be created
	/// and large enough. Items need 40 slots, hearts and anchors 3, item stars 4000 and heart and
	/// anchor stars 600 each. A shorter array throws IndexOutOfRangeException partway through,
	/// leaving the layout half written.
	/// </summary>
	public void PreuzmiPocetnePozicijePredmeta() {
		// Each item index fills the same slot in five parallel arrays: name, score, base X, base Y
		// and gdeSeNalaziPredmet. Every later loop relies on these indexes lining up.
		imenaSvihPredmeta[0] = "Broom";
		brojPoenaPredmeta[0] = 150;
		PREDMET_KOORDINATA_X[0] = -526f;
		PREDMET_KOORDINATA_Y[0] = -78f;
		gdeSeNalaziPredmet[0] = 0;
		imenaSvihPredmeta[1] = "Knight";
		brojPoenaPredmeta[1] = 100;
		PREDMET_KOORDINATA_X[1] = -117f;
		PREDMET_KOORDINATA_Y[1] = -265f;
		gdeSeNalaziPredmet[1] = 0;
		imenaSvihPredmeta[2] = "Street Lamp";
		brojPoenaPredmeta[2] = 150;
		PREDMET_KOORDINATA_X[2] = 953f;
		PREDMET_KOORDINATA_Y[2] = 164f;
		gdeSeNalaziPredmet[2] = 0;
		imenaSvihPredmeta[3] = "Crane";
		brojPoenaPredmeta[3] = 150;
		PREDMET_KOORDINATA_X[3] = -905f;
		PREDMET_KOORDINATA_Y[3] = 182.5f;
		gdeSeNalaziPredmet[3] = 0;
		imenaSvihPredmeta[4] = "Hawk";
		brojPoenaPredmeta[4] = 150;
		PREDMET_KOORDINATA_X[4] = 952f;
		PREDMET_KOORDINATA_Y[4] = -47f;
		gdeSeNalaziPredmet[4] = 0;
		imenaSvihPredmeta[5] = "Birdhouse";
		brojPoenaPredmeta[5] = 150;
		PREDMET_KOORDINATA_X[5] = 699f;
		PREDMET_KOORDINATA_Y[5] = 165f;
		gdeSeNalaziPredmet[5] = 0;
		imenaSvihPredmeta[6] = "Giraffe";
		brojPoenaPredmeta[6] = 150;
		PREDMET_KOORDINATA_X[6] = 412f;
		PREDMET_KOORDINATA_Y[6] = 126f;
		gdeSeNalaziPredmet[6] = 0;
		imenaSvihPredmeta[7] = "Cat";
		brojPoenaPredmeta[7] = 100;
		PREDMET_KOORDINATA_X[7] = -620f;
		PREDMET_KOORDINATA_Y[7] = -39.5f;
		gdeSeNalaziPredmet[7] = 0;
		imenaSvihPredmeta[8] = "Life Buoy Ring";
		brojPoenaPredmeta[8] = 150;
		PREDMET_KOORDINATA_X[8] = -695f;
		PREDMET_KOORDINATA_Y[8] = 164f;
		gdeSeNalaziPredmet[8] = 0;
		imenaSvihPredmeta[9] = "Hat";
		brojPoenaPredmeta[9] = 150;
		PREDMET_KOORDINATA_X[9] = 933f;
		PREDMET_KOORDINATA_Y[9] = -266f;
		gdeSeNalaziPredmet[9] = 0;
		imenaSvihPredmeta[10] = "Juice";
		brojPoenaPredmeta[10] = 150;
		PREDMET_KOORDINATA_X[10] = -99f;
		PREDMET_KOORDINATA_Y[10] = 12f;
		gdeSeNalaziPredmet[10] = 0;
		imenaSvihPredmeta[11] = "Seashell";
		brojPoenaPredmeta[11] = 250;
		PREDMET_KOORDINATA_X[11] = 238f;
		PREDMET_KOORDINATA_Y[11] = -309.5f;
		gdeSeNalaziPredmet[11] = 0;
		imenaSvihPredmeta[12] = "Horseshoe";
		brojPoenaPredmeta[12] = 250;
		PREDMET_KOORDINATA_X[12] = 93f;
		PREDMET_KOORDINATA_Y[12] = -311f;
		gdeSeNalaziPredmet[12] = 0;
		imenaSvihPredmeta[13] = "Carnival Mask";
		brojPoenaPredmeta[13] = 150;
		PREDMET_KOORDINATA_X[13] = 92f;
		PREDMET_KOORDINATA_Y[13] = 121f;
		gdeSeNalaziPredmet[13] = 0;
		imenaSvihPredmeta[14] = "Ice Cream";
		brojPoenaPredmeta[14] = 100;
		PREDMET_KOORDINATA_X[14] = -191f;
		PREDMET_KOORDINATA_Y[14] = -91.5f;
		gdeSeNalaziPredmet[14] = 0;
		imenaSvihPredmeta[15] = "Rabbit";
		brojPoenaPredmeta[15] = 150;
		PREDMET_KOORDINATA_X[15] = -424f;
		PREDMET_KOORDINATA_Y[15] = -148f;
		gdeSeNalaziPredmet[15] = 0;
		imenaSvihPredmeta[16] = "Dragonfly";
		brojPoenaPredmeta[16] = 150;
		PREDMET_KOORDINATA_X[16] = -667f;
		PREDMET_KOORDINATA_Y[16] = 339f;
		gdeSeNalaziPredmet[16] = 0;
		imenaSvihPredmeta[17] = "Starfish";
		brojPoenaPredmeta[17] = 250;
		PREDMET_KOORDINATA_X[17] = 380f;
		PREDMET_KOORDINATA_Y[17] = -303.5f;
		gdeSeNalaziPredmet[17] = 0;
		imenaSvihPredmeta[18] = "A Slice Of Bread";
		brojPoenaPredmeta[18] = 150;
		PREDMET_KOORDINATA_X[18] = 97f;
		PREDMET_KOORDINATA_Y[18] = 32f;
		gdeSeNalaziPredmet[18] = 0;
		imenaSvihPredmeta[19] = "Compass";
		brojPoenaPredmeta[19] = 150;
		PREDMET_KOORDINATA_X[19] = 193f;
		PREDMET_KOORDINATA_Y[19] = -87f;
		gdeSeNalaziPredmet[19] = 0;
		imenaSvihPredmeta[20] = "Blank Note";
		brojPoenaPredmeta[20] = 150;
		PREDMET_KOORDINATA_X[20] = 559f;
		PREDMET_KOORDINATA_Y[20] = 220f;
		gdeSeNalaziPredmet[20] = 0;
		imenaSvihPredmeta[21] = "Jet Ski";
		brojPoenaPredmeta[21] = 150;
		PREDMET_KOORDINATA_X[21] = -923f;
		PREDMET_KOORDINATA_Y[21] = 22f;
		gdeSeNalaziPredmet[21] = 0;
		imenaSvihPredmeta[22] = "DNA";
		brojPoenaPredmeta[22] = 150;
		PREDMET_KOORDINATA_X[22] = -130f;
		PREDMET_KOORDINATA_Y[22] = 360f;
		gdeSeNalaziPredmet[22] = 0;
		imenaSvihPredmeta[23] = "Gift";
		brojPoenaPredmeta[23] = 150;
		PREDMET_KOORDINATA_X[23] = -209f;
		PREDMET_KOORDINATA_Y[23] = 30.5f;
		gdeSeNalaziPredmet[23] = 0;
		imenaSvihPredmeta[24] = "Moon";
		brojPoenaPredmeta[24] = 150;
		PREDMET_KOORDINATA_X[24] = -535f;
		PREDMET_KOORDINATA_Y[24] = -314f;
		gdeSeNalaziPredmet[24] = 0;
		imenaSvihPredmeta[25] = "Turtle";
		brojPoenaPredmeta[25] = 150;
		PREDMET_KOORDINATA_X[25] = -954f;
		PREDMET_KOORDINATA_Y[25] = -204f;
		gdeSeNalaziPredmet[25] = 0;
		imenaSvihPredmeta[26] = "Radio";
		brojPoenaPredmeta[26] = 150;
		PREDMET_KOORDINATA_X[26] = 412f;
		PREDMET_KOORDINATA_Y[26] = 23f;
		gdeSeNalaziPredmet[26] = 0;
		imenaSvihPredmeta[27] = "Glasses";
		brojPoenaPredmeta[27] = 150;
		PREDMET_KOORDINATA_X[27] = 415f;
		PREDMET_KOORDINATA_Y[27] = -115f;
		gdeSeNalaziPredmet[27] = 0;
		imenaSvihPredmeta[28] = "Camera";
		brojPoenaPredmeta[28] = 150;
		PREDMET_KOORDINATA_X[28] = 196f;
		PREDMET_KOORDINATA_Y[28] = -185f;
		gdeSeNalaziPredmet[28] = 0;
		imenaSvihPredmeta[29] = "Donut";
		brojPoenaPredmeta[29] = 150;
		PREDMET_KOORDINATA_X[29] = -313f;
		PREDMET_KOORDINATA_Y[29] = -127f;
		gdeSeNalaziPredmet[29] = 0;
		imenaSvihPredmeta[30] = "Fleur-de-lis";
		brojPoenaPredmeta[30] = 250;
		PREDMET_KOORDINATA_X[30] = 35f;
		PREDMET_KOORDINATA_Y[30] = 299f;
		// From index 30 through 39, gdeSeNalaziPredmet is 1 instead of 0. Later in this method,
		// the score popups for exactly this range are positioned differently.
		gdeSeNalaziPredmet[30] = 1;
		imenaSvihPredmeta[31] = "Thermometer";
		brojPoenaPredmeta[31] = 150;
		PREDMET_KOORDINATA_X[31] = 35f;
		PREDMET_KOORDINATA_Y[31] = -5f;
		gdeSeNalaziPredmet[31] = 1;
		imenaSvihPredmeta[32] = "Frog";
		brojPoenaPredmeta[32] = 100;
		PREDMET_KOORDINATA_X[32] = -182f;
		PREDMET_KOORDINATA_Y[32] = -160f;
		gdeSeNalaziPredmet[32] = 1;
		imenaSvihPredmeta[33] = "Hand Fan";
		brojPoenaPredmeta[33] = 250;
		PREDMET_KOORDINATA_X[33] = -138f;
		PREDMET_KOORDINATA_Y[33] = -282f;
		gdeSeNalaziPredmet[33] = 1;
		imenaSvihPredmeta[34] = "Treasure Chest";
		brojPoenaPredmeta[34] = 150;
		PREDMET_KOORDINATA_X[34] = -363f;
		PREDMET_KOORDINATA_Y[34] = -260f;
		gdeSeNalaziPredmet[34] = 1;
		imenaSvihPredmeta[35] = "Artist Palette";
		brojPoenaPredmeta[35] = 150;
		PREDMET_KOORDINATA_X[35] = 112f;
		PREDMET_KOORDINATA_Y[35] = -160f;
		gdeSeNalaziPredmet[35] = 1;
		imenaSvihPredmeta[36] = "Book";
		brojPoenaPredmeta[36] = 150;
		PREDMET_KOORDINATA_X[36] = 171f;
		PREDMET_KOORDINATA_Y[36] = -38f;
		gdeSeNalaziPredmet[36] = 1;
		imenaSvihPredmeta[37] = "Checkmark";
		brojPoenaPredmeta[37] = 150;
		PREDMET_KOORDINATA_X[37] = -236f;
		PREDMET_KOORDINATA_Y[37] = -8f;
		gdeSeNalaziPredmet[37] = 1;
		imenaSvihPredmeta[38] = "Badge";
		brojPoenaPredmeta[38] = 150;
		PREDMET_KOORDINATA_X[38] = -187f;
		PREDMET_KOORDINATA_Y[38] = 116f;
		gdeSeNalaziPredmet[38] = 1;
		imenaSvihPredmeta[39] = "UFO";
		brojPoenaPredmeta[39] = 150;
		PREDMET_KOORDINATA_X[39] = 137f;
		PREDMET_KOORDINATA_Y[39] = 173f;
		gdeSeNalaziPredmet[39] = 1;

		// Heart entries carry only a score and a base position, with no name and no
		// gdeSeNalaziPredmet value.
		brojPoenaPredmetaSrce[0] = 150;
		SRCE_KOORDINATA_X[0] = 93f;
		SRCE_KOORDINATA_Y[0] = 217f;
		brojPoenaPredmetaSrce[1] = 150;
		SRCE_KOORDINATA_X[1] = -481f;
		SRCE_KOORDINATA_Y[1] = 356f;
		brojPoenaPredmetaSrce[2] = 100;
		SRCE_KOORDINATA_X[2] = 311f;
		SRCE_KOORDINATA_Y[2] = -74f;

		// Anchor entries use the same three-field shape as hearts, indexed 0 to 2.
		brojPoenaPredmetaSidro[0] = 100;
		SIDRO_KOORDINATA_X[0] = -308f;
		SIDRO_KOORDINATA_Y[0] = 390f;
		brojPoenaPredmetaSidro[1] = 250;
		SIDRO_KOORDINATA_X[1] = 870f;
		SIDRO_KOORDINATA_Y[1] = 181f;
		brojPoenaPredmetaSidro[2] = 150;
		SIDRO_KOORDINATA_X[2] = 914f;
		SIDRO_KOORDINATA_Y[2] = 431f;

		// The three anchor display slots share one X and stack upward in steps of 28, giving Y
		// values -531, -503 and -475.
		PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X[0] = ALBUM_BROD_KOORDINATA_X;
		PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[0] = -531f;
		PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X[1] = ALBUM_BROD_KOORDINATA_X;
		PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[1] = PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[0] + 28f;
		PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X[2] = ALBUM_BROD_KOORDINATA_X;
		PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[2] = PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[0] + 2 * 28f;
		PORT_DO_SKRIVENE_POZADINE_KOORDINATA_X = -77.5f;
		PORT_DO_SKRIVENE_POZADINE_KOORDINATA_Y = 167.5f;

		// Sets the doubled coordinates, and starts each item's current position at its base
		// position. Anything that later moves an item changes only the aktuelnaPozicija values, so
		// the base arrays stay available for a reset.
		for (int i = 0; i < 30; ++i) {
			PREDMET_UVECAN_KOORDINATA_X[i] = 2f * PREDMET_KOORDINATA_X[i];
			PREDMET_UVECAN_KOORDINATA_Y[i] = 2f * PREDMET_KOORDINATA_Y[i];
			aktuelnaPozicijaXPredmeta[i] = PREDMET_KOORDINATA_X[i];
			aktuelnaPozicijaYPredmeta[i] = PREDMET_KOORDINATA_Y[i];
		}

		// Items 30 to 39 get exactly the same doubling and current-position setup as items 0 to 29
		// here. The split at 30 only starts to matter in the popup loops below.
		for (int i = 30; i < 40; ++i) {
			PREDMET_UVECAN_KOORDINATA_X[i] = 2f * PREDMET_KOORDINATA_X[i];
			PREDMET_UVECAN_KOORDINATA_Y[i] = 2f * PREDMET_KOORDINATA_Y[i];
			aktuelnaPozicijaXPredmeta[i] = PREDMET_KOORDINATA_X[i];
			aktuelnaPozicijaYPredmeta[i] = PREDMET_KOORDINATA_Y[i];
		}

		// Hearts follow the item pattern: a doubled copy of each base coordinate, and a current
		// position equal to the base. For example, heart 1 at (-481, 356) gets doubled coordinates
		// (-962, 712).
		for (int i = 0; i < 3; ++i) {
			SRCE_UVECAN_KOORDINATA_X[i] = 2f * SRCE_KOORDINATA_X[i];
			SRCE_UVECAN_KOORDINATA_Y[i] = 2f * SRCE_KOORDINATA_Y[i];
			aktuelnaPozicijaXSrca[i] = SRCE_KOORDINATA_X[i];
			aktuelnaPozicijaYSrca[i] = SRCE_KOORDINATA_Y[i];
		}

		for (int i = 0; i < 3; ++i) {
			SIDRO_UVECAN_KOORDINATA_X[i] = 2f * SIDRO_KOORDINATA_X[i];
			SIDRO_UVECAN_KOORDINATA_Y[i] = 2f * SIDRO_KOORDINATA_Y[i];
			aktuelnaPozicijaXSidra[i] = SIDRO_KOORDINATA_X[i];
			aktuelnaPozicijaYSidra[i] = SIDRO_KOORDINATA_Y[i];
		}

		// The hidden-background port gets the same doubled copy and starting current position, so
		// (-77.5, 167.5) becomes (-155, 335).
		PORT_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X = 2f * PORT_DO_SKRIVENE_POZADINE_KOORDINATA_X;
		PORT_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y = 2f * PORT_DO_SKRIVENE_POZADINE_KOORDINATA_Y;
		aktuelnaPozicijaXPortaDoSkrivenePozadine = PORT_DO_SKRIVENE_POZADINE_KOORDINATA_X;
		aktuelnaPozicijaYPortaDoSkrivenePozadine = PORT_DO_SKRIVENE_POZADINE_KOORDINATA_Y;

		// Six item-text positions form three columns at X -423, 0 and 423. Each column has two
		// rows, at Y -478 and -530, with even indexes in the upper row.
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

		// Four remaining-count text positions share Y -424. The fourth takes its X from
		// BROD_KOORDINATA_X, so that field must be set before this call.
		TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_X[0] = -730f;
		TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_Y[0] = -424f;
		TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_X[1] = -105f;
		TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_Y[1] = -424f;
		TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_X[2] = 105f;
		TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_Y[2] = -424f;
		TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_X[3] = BROD_KOORDINATA_X;
		TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_Y[3] = -424f;

		// For items 0 to 29, the score popup starts exactly on the item. Its doubled and current
		// values follow the same pattern as the items themselves.
		for (int i = 0; i < 30; ++i) {
			POEN_KOORDINATA_X[i] = PREDMET_KOORDINATA_X[i];
			POEN_KOORDINATA_Y[i] = PREDMET_KOORDINATA_Y[i];
			POEN_UVECAN_KOORDINATA_X[i] = 2f * POEN_KOORDINATA_X[i];
			POEN_UVECAN_KOORDINATA_Y[i] = 2f * POEN_KOORDINATA_Y[i];
			aktuelnaPozicijaXPoen[i] = POEN_KOORDINATA_X[i];
			aktuelnaPozicijaYPoen[i] = POEN_KOORDINATA_Y[i];
		}

		// For items 30 to 39, the popup is shifted by the KRAJNJA_POZICIJA_*_SKRIVENE_POZADINE
		// offsets. For example, item 30 at (35, 299) gets its popup at (35 + offset X, 299 +
		// offset Y).
		for (int i = 30; i < 40; ++i) {
			POEN_KOORDINATA_X[i] = PREDMET_KOORDINATA_X[i] + KRAJNJA_POZICIJA_X_SKRIVENE_POZADINE;
			POEN_KOORDINATA_Y[i] = PREDMET_KOORDINATA_Y[i] + KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE;
			// These ten popups use a factor of 1, not 2, so their "UVECAN" values equal the
			// shifted position instead of a doubled one.
			POEN_UVECAN_KOORDINATA_X[i] = 1f * POEN_KOORDINATA_X[i];
			POEN_UVECAN_KOORDINATA_Y[i] = 1f * POEN_KOORDINATA_Y[i];
			aktuelnaPozicijaXPoen[i] = POEN_KOORDINATA_X[i];
			aktuelnaPozicijaYPoen[i] = POEN_KOORDINATA_Y[i];
		}

		// Heart popups start on their heart, with a doubled copy and a matching current position,
		// mirroring the first item popup loop.
		for (int i = 0; i < 3; ++i) {
			POEN_SRCE_KOORDINATA_X[i] = SRCE_KOORDINATA_X[i];
			POEN_SRCE_KOORDINATA_Y[i] = SRCE_KOORDINATA_Y[i];
			POEN_SRCE_UVECAN_KOORDINATA_X[i] = 2f * POEN_SRCE_KOORDINATA_X[i];
			POEN_SRCE_UVECAN_KOORDINATA_Y[i] = 2f * POEN_SRCE_KOORDINATA_Y[i];
			aktuelnaPozicijaXPoenSrce[i] = POEN_SRCE_KOORDINATA_X[i];
			aktuelnaPozicijaYPoenSrce[i] = POEN_SRCE_KOORDINATA_Y[i];
		}

		// Anchor popups are set up the same way from the anchor base positions.
		for (int i = 0; i < 3; ++i) {
			POEN_SIDRO_KOORDINATA_X[i] = SIDRO_KOORDINATA_X[i];
			POEN_SIDRO_KOORDINATA_Y[i] = SIDRO_KOORDINATA_Y[i];
			POEN_SIDRO_UVECAN_KOORDINATA_X[i] = 2f * POEN_SIDRO_KOORDINATA_X[i];
			POEN_SIDRO_UVECAN_KOORDINATA_Y[i] = 2f * POEN_SIDRO_KOORDINATA_Y[i];
			aktuelnaPozicijaXPoenSidro[i] = POEN_SIDRO_KOORDINATA_X[i];
			aktuelnaPozicijaYPoenSidro[i] = POEN_SIDRO_KOORDINATA_Y[i];
		}

		// Flight time grows with the straight-line distance from the popup to the point (-887,
		// 491): time = 0.15 * (6.5 + distance / 1200). At distance 0 this
		// gives 0.975 s, and at 600 it gives 0.15 * 7.0 = 1.05 s. The 6.5 base keeps even nearby
		// popups near one second.
		for (int i = 0; i < 40; ++i) {
			// Worked example for item 0 at (-526, -78): dx = 361 and dy = -569, so the distance is
			// about 673.9. That gives 673.9 / 1200 ≈ 0.562, and 0.15 * 7.062 ≈ 1.059 s. For items
			// 30 to 39 the distance is measured from the shifted popup position, so their times
			// depend on the hidden-background offsets.
			float x_razdaljina = POEN_KOORDINATA_X[i] - (-887f);
			float y_razdaljina = POEN_KOORDINATA_Y[i] - 491f;
			float razdaljina = Mathf.Sqrt(x_razdaljina * x_razdaljina + y_razdaljina * y_razdaljina);
			// Computed in two steps that reuse the same array slot: first distance / 1200, then
			// that value is overwritten by the scaled total.
			vremeAnimiranjaPoena[i] = razdaljina / 1200f;
			vremeAnimiranjaPoena[i] = .15f * (6.5f + vremeAnimiranjaPoena[i]);
		}

		// Heart popup times use the same formula. For heart 1 at (-481, 356): dx = 406 and dy =
		// -135, so the distance is about 427.9 and the time is 0.15 * (6.5 + 0.357) ≈ 1.029 s.
		for (int i = 0; i < 3; ++i) {
			float x_razdaljina = POEN_SRCE_KOORDINATA_X[i] - (-887f);
			float y_razdaljina = POEN_SRCE_KOORDINATA_Y[i] - 491f;
			float razdaljina = Mathf.Sqrt(x_razdaljina * x_razdaljina + y_razdaljina * y_razdaljina);
			vremeAnimiranjaPoenaSrce[i] = razdaljina / 1200f;
			vremeAnimiranjaPoenaSrce[i] = .15f * (6.5f + vremeAnimiranjaPoenaSrce[i]);
		}

		// Anchor popup times use the same formula. The far anchor 2 at (914, 431) is about 1802
		// away, which gives 0.15 * (6.5 + 1.502) ≈ 1.200 s, the longest of the three.
		for (int i = 0; i < 3; ++i) {
			float x_razdaljina = POEN_SIDRO_KOORDINATA_X[i] - (-887f);
			float y_razdaljina = POEN_SIDRO_KOORDINATA_Y[i] - 491f;
			float razdaljina = Mathf.Sqrt(x_razdaljina * x_razdaljina + y_razdaljina * y_razdaljina);
			vremeAnimiranjaPoenaSidro[i] = razdaljina / 1200f;
			vremeAnimiranjaPoenaSidro[i] = .15f * (6.5f + vremeAnimiranjaPoenaSidro[i]);
		}

		// Each item owns a contiguous block of 100 star slots starting at 100 * i. For example,
		// item 7, slot 3 is index 703. Every slot in a block starts on that item's popup position
		// and doubled popup position.
		for (int i = 0; i < 40; ++i) {
			for (int j = 0; j < 100; ++j) {
				ZVEZDICA_POEN_KOORDINATA_X[100 * i + j] = POEN_KOORDINATA_X[i];
				ZVEZDICA_POEN_KOORDINATA_Y[100 * i + j] = POEN_KOORDINATA_Y[i];
				ZVEZDICA_POEN_UVECAN_KOORDINATA_X[100 * i + j] = POEN_UVECAN_KOORDINATA_X[i];
				ZVEZDICA_POEN_UVECAN_KOORDINATA_Y[100 * i + j] = POEN_UVECAN_KOORDINATA_Y[i];
				// Stars copy the popup's current position instead of its base. That only gives the
				// same result because this method set the two equal just above, so this loop must
				// stay after the popup loops.
				aktuelnaPozicijaXZvezdicaPoen[100 * i + j] = aktuelnaPozicijaXPoen[i];
				aktuelnaPozicijaYZvezdicaPoen[100 * i + j] = aktuelnaPozicijaYPoen[i];
			}
		}

		// Heart stars use blocks of 200 per heart, at index 200 * i + j. Heart 2's block covers
		// indexes 400 to 599.
		for (int i = 0; i < 3; ++i) {
			for (int j = 0; j < 200; ++j) {
				ZVEZDICA_POEN_SRCE_KOORDINATA_X[200 * i + j] = POEN_SRCE_KOORDINATA_X[i];
				ZVEZDICA_POEN_SRCE_KOORDINATA_Y[200 * i + j] = POEN_SRCE_KOORDINATA_Y[i];
				ZVEZDICA_POEN_SRCE_UVECAN_KOORDINATA_X[200 * i + j] = POEN_SRCE_UVECAN_KOORDINATA_X[i];
				ZVEZDICA_POEN_SRCE_UVECAN_KOORDINATA_Y[200 * i + j] = POEN_SRCE_UVECAN_KOORDINATA_Y[i];
				aktuelnaPozicijaXZvezdicaPoenSrce[200 * i + j] = aktuelnaPozicijaXPoenSrce[i];
				aktuelnaPozicijaYZvezdicaPoenSrce[200 * i + j] = aktuelnaPozicijaYPoenSrce[i];
			}
		}

		// Anchor stars use the same 200-slot blocks, each starting on its anchor popup's base,
		// doubled and current positions.
		for (int i = 0; i < 3; ++i) {
			for (int j = 0; j < 200; ++j) {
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
