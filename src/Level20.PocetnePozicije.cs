/*
 * Fills Level20's position tables for one scene: forty collectible items, three hearts, three
 * anchors, a portal to the hidden background, two rows of labels, and the point pop-ups and star
 * particles tied to each pickup. Each object has a base coordinate. Its enlarged coordinate is
 * derived from that base, mostly as twice it, and its current position starts as a copy of it.
 * Point pop-ups copy their object's base position, their animation time comes from their distance
 * to a fixed point, and the star particles copy the pop-ups, so these steps must stay in this
 * order. Besides its own tables, it reads the album ship X, ship X and hidden background end
 * position fields as they stand when it runs.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public partial class Level20 : MonoBehaviour
{
	/// <summary>
	/// Only assigns, never allocates. Every array it writes must already exist with room for the
	/// highest index used here: 39 for item tables, 2 for heart and anchor tables, 5 and 3 for the
	/// two label tables, 3999 for item star tables and 599 for heart and anchor star tables.
	/// Calling it again puts every current position back at its base value.
	/// </summary>
	public void PreuzmiPocetnePozicijePredmeta()
	{
		// Each item uses one index across five parallel arrays: name, point value, base X, base Y
		// and a location flag. Items 0 to 29 carry flag 0 and items 30 to 39 carry flag 1. Most
		// items are worth 150 points.
		imenaSvihPredmeta [0] = "Knight";
		brojPoenaPredmeta [0] = 150;
		PREDMET_KOORDINATA_X [0] = -846f;
		PREDMET_KOORDINATA_Y [0] = -36.5f;
		gdeSeNalaziPredmet [0] = 0;
		
		imenaSvihPredmeta [1] = "Telephone";
		brojPoenaPredmeta [1] = 150;
		PREDMET_KOORDINATA_X [1] = -574f;
		PREDMET_KOORDINATA_Y [1] = +91f;
		gdeSeNalaziPredmet [1] = 0;
		
		imenaSvihPredmeta [2] = "Bird Cage";
		brojPoenaPredmeta [2] = 150;
		PREDMET_KOORDINATA_X [2] = -196f;
		PREDMET_KOORDINATA_Y [2] = 259f;
		gdeSeNalaziPredmet [2] = 0;
		
		imenaSvihPredmeta [3] = "Mailbox";
		// Mailbox is the only item worth 100 points.
		brojPoenaPredmeta [3] = 100;
		PREDMET_KOORDINATA_X [3] = -960f;
		PREDMET_KOORDINATA_Y [3] = -168f;
		gdeSeNalaziPredmet [3] = 0;
		
		imenaSvihPredmeta [4] = "Comb";
		brojPoenaPredmeta [4] = 150;
		PREDMET_KOORDINATA_X [4] = -488f;
		PREDMET_KOORDINATA_Y [4] = -225f;
		gdeSeNalaziPredmet [4] = 0;
		
		imenaSvihPredmeta [5] = "Duck";
		brojPoenaPredmeta [5] = 150;
		PREDMET_KOORDINATA_X [5] = +422f;
		PREDMET_KOORDINATA_Y [5] = 483f;
		gdeSeNalaziPredmet [5] = 0;
		
		imenaSvihPredmeta [6] = "Boxing Gloves";
		brojPoenaPredmeta [6] = 150;
		PREDMET_KOORDINATA_X [6] = -289f;
		PREDMET_KOORDINATA_Y [6] = 292f;
		gdeSeNalaziPredmet [6] = 0;
		
		imenaSvihPredmeta [7] = "Statue Of Liberty";
		brojPoenaPredmeta [7] = 150;
		PREDMET_KOORDINATA_X [7] = -996f;
		PREDMET_KOORDINATA_Y [7] = 176f;
		gdeSeNalaziPredmet [7] = 0;
		
		imenaSvihPredmeta [8] = "Gramophone";
		brojPoenaPredmeta [8] = 150;
		PREDMET_KOORDINATA_X [8] = -45f;
		PREDMET_KOORDINATA_Y [8] = -172f;
		gdeSeNalaziPredmet [8] = 0;
		
		imenaSvihPredmeta [9] = "Thermometer";
		brojPoenaPredmeta [9] = 150;
		PREDMET_KOORDINATA_X [9] = -365.5f;
		PREDMET_KOORDINATA_Y [9] = +200f;
		gdeSeNalaziPredmet [9] = 0;
		
		imenaSvihPredmeta [10] = "Lantern";
		brojPoenaPredmeta [10] = 150;
		PREDMET_KOORDINATA_X [10] = -748f;
		PREDMET_KOORDINATA_Y [10] = -235f;
		gdeSeNalaziPredmet [10] = 0;
		
		imenaSvihPredmeta [11] = "Glasses";
		brojPoenaPredmeta [11] = 150;
		PREDMET_KOORDINATA_X [11] = -129f;
		PREDMET_KOORDINATA_Y [11] = -36f;
		gdeSeNalaziPredmet [11] = 0;
		
		imenaSvihPredmeta [12] = "Apple";
		brojPoenaPredmeta [12] = 150;
		PREDMET_KOORDINATA_X [12] = -47f;
		PREDMET_KOORDINATA_Y [12] = -309f;
		gdeSeNalaziPredmet [12] = 0;
		
		imenaSvihPredmeta [13] = "Blank Note";
		brojPoenaPredmeta [13] = 150;
		PREDMET_KOORDINATA_X [13] = 439f;
		PREDMET_KOORDINATA_Y [13] = 98f;
		gdeSeNalaziPredmet [13] = 0;
		
		imenaSvihPredmeta [14] = "Butterfly";
		// Butterfly is one of five items worth 250 points, along with Straw-hat, Flag, Starfish
		// and Snail Fossil.
		brojPoenaPredmeta [14] = 250;
		PREDMET_KOORDINATA_X [14] = -676f;
		PREDMET_KOORDINATA_Y [14] = -13f;
		gdeSeNalaziPredmet [14] = 0;
		
		imenaSvihPredmeta [15] = "Straw-hat";
		brojPoenaPredmeta [15] = 250;
		PREDMET_KOORDINATA_X [15] = +849f;
		PREDMET_KOORDINATA_Y [15] = -154f;
		gdeSeNalaziPredmet [15] = 0;
		
		imenaSvihPredmeta [16] = "Life Buoy Ring";
		brojPoenaPredmeta [16] = 150;
		PREDMET_KOORDINATA_X [16] = +673f;
		PREDMET_KOORDINATA_Y [16] = -63f;
		gdeSeNalaziPredmet [16] = 0;
		
		imenaSvihPredmeta [17] = "Squirrel";
		brojPoenaPredmeta [17] = 150;
		PREDMET_KOORDINATA_X [17] = -452f;
		PREDMET_KOORDINATA_Y [17] = +475f;
		gdeSeNalaziPredmet [17] = 0;
		
		imenaSvihPredmeta [18] = "Dragon";
		brojPoenaPredmeta [18] = 150;
		PREDMET_KOORDINATA_X [18] = +611f;
		PREDMET_KOORDINATA_Y [18] = -250f;
		gdeSeNalaziPredmet [18] = 0;
		 
		imenaSvihPredmeta [19] = "Teddy Bear";
		brojPoenaPredmeta [19] = 150;
		PREDMET_KOORDINATA_X [19] = 61f;
		PREDMET_KOORDINATA_Y [19] = -76f;
		gdeSeNalaziPredmet [19] = 0;
		
		imenaSvihPredmeta [20] = "Flag";
		brojPoenaPredmeta [20] = 250;
		PREDMET_KOORDINATA_X [20] = 884f;
		PREDMET_KOORDINATA_Y [20] = 133f;
		gdeSeNalaziPredmet [20] = 0;
		
		imenaSvihPredmeta [21] = "Pillow";
		brojPoenaPredmeta [21] = 150;
		PREDMET_KOORDINATA_X [21] = -287f;
		PREDMET_KOORDINATA_Y [21] = -67f;
		gdeSeNalaziPredmet [21] = 0;
		
		imenaSvihPredmeta [22] = "Glove";
		brojPoenaPredmeta [22] = 150;
		PREDMET_KOORDINATA_X [22] = -920f;
		PREDMET_KOORDINATA_Y [22] = -335f;
		gdeSeNalaziPredmet [22] = 0;
		
		imenaSvihPredmeta [23] = "Checkmark";
		brojPoenaPredmeta [23] = 150;
		PREDMET_KOORDINATA_X [23] = 341f;
		PREDMET_KOORDINATA_Y [23] = -341.5f;
		gdeSeNalaziPredmet [23] = 0;
		
		imenaSvihPredmeta [24] = "Clothes Button";
		brojPoenaPredmeta [24] = 150;
		PREDMET_KOORDINATA_X [24] = -104f;
		PREDMET_KOORDINATA_Y [24] = 454f;
		gdeSeNalaziPredmet [24] = 0;
		
		imenaSvihPredmeta [25] = "Starfish";
		brojPoenaPredmeta [25] = 250;
		PREDMET_KOORDINATA_X [25] = 851f;
		PREDMET_KOORDINATA_Y [25] = -301f;
		gdeSeNalaziPredmet [25] = 0;
		
		imenaSvihPredmeta [26] = "Cat";
		brojPoenaPredmeta [26] = 150;
		PREDMET_KOORDINATA_X [26] = -328f;
		PREDMET_KOORDINATA_Y [26] = -292f;
		gdeSeNalaziPredmet [26] = 0;
		
		imenaSvihPredmeta [27] = "Chess Figure";
		brojPoenaPredmeta [27] = 150;
		PREDMET_KOORDINATA_X [27] = 202f;
		PREDMET_KOORDINATA_Y [27] = -331.5f;
		gdeSeNalaziPredmet [27] = 0;
		
		imenaSvihPredmeta [28] = "Dartboard";
		brojPoenaPredmeta [28] = 150;
		PREDMET_KOORDINATA_X [28] = 65f;
		PREDMET_KOORDINATA_Y [28] = 56f;
		gdeSeNalaziPredmet [28] = 0;
		
		imenaSvihPredmeta [29] = "Dolphin";
		brojPoenaPredmeta [29] = 150;
		PREDMET_KOORDINATA_X [29] = 78f;
		PREDMET_KOORDINATA_Y [29] = 456f;
		gdeSeNalaziPredmet [29] = 0;
		
		// predmeti iz skrivene pozadine:
		imenaSvihPredmeta [30] = "Hand Fan";
		// From here through index 39 the flag is 1. Later in this method, the point pop-ups for
		// these items get the hidden background end position added to their coordinates, unlike
		// items 0 to 29.
		brojPoenaPredmeta [30] = 150;
		PREDMET_KOORDINATA_X [30] = 194f;
		PREDMET_KOORDINATA_Y [30] = -188f;
		gdeSeNalaziPredmet [30] = 1;
		
		imenaSvihPredmeta [31] = "Airplane";
		brojPoenaPredmeta [31] = 150;
		PREDMET_KOORDINATA_X [31] = -372f;
		PREDMET_KOORDINATA_Y [31] = +337f;
		gdeSeNalaziPredmet [31] = 1;
		
		imenaSvihPredmeta [32] = "Snail Fossil";
		brojPoenaPredmeta [32] = 250;
		PREDMET_KOORDINATA_X [32] = 194F;
		PREDMET_KOORDINATA_Y [32] = 140F;
		gdeSeNalaziPredmet [32] = 1;
		
		imenaSvihPredmeta [33] = "Radio";
		brojPoenaPredmeta [33] = 150;
		PREDMET_KOORDINATA_X [33] = 286f;
		PREDMET_KOORDINATA_Y [33] = -62.5f;
		gdeSeNalaziPredmet [33] = 1;
		
		imenaSvihPredmeta [34] = "Playing Cards";
		brojPoenaPredmeta [34] = 150;
		PREDMET_KOORDINATA_X [34] = -120f;
		PREDMET_KOORDINATA_Y [34] = -184f;
		gdeSeNalaziPredmet [34] = 1;
		
		imenaSvihPredmeta [35] = "Key";
		brojPoenaPredmeta [35] = 150;
		PREDMET_KOORDINATA_X [35] = 33.5f;
		PREDMET_KOORDINATA_Y [35] = -188f;
		gdeSeNalaziPredmet [35] = 1;
		
		imenaSvihPredmeta [36] = "Turtle";
		brojPoenaPredmeta [36] = 150;
		PREDMET_KOORDINATA_X [36] = -373f;
		PREDMET_KOORDINATA_Y [36] = -146f;
		gdeSeNalaziPredmet [36] = 1;
		
		imenaSvihPredmeta [37] = "Bell";
		brojPoenaPredmeta [37] = 150;
		PREDMET_KOORDINATA_X [37] = 379f;
		PREDMET_KOORDINATA_Y [37] = -148f;
		gdeSeNalaziPredmet [37] = 1;
		
		imenaSvihPredmeta [38] = "Arrow";
		brojPoenaPredmeta [38] = 150;
		PREDMET_KOORDINATA_X [38] =311.5f;
		PREDMET_KOORDINATA_Y [38] =86F;
		gdeSeNalaziPredmet [38] = 1;
		
		imenaSvihPredmeta [39] = "Medal";
		brojPoenaPredmeta [39] = 150;
		PREDMET_KOORDINATA_X [39] = 410f;
		PREDMET_KOORDINATA_Y [39] = 106f;
		gdeSeNalaziPredmet [39] = 1;
		
		// srca:
		brojPoenaPredmetaSrce [0] = 150;
		// Hearts and anchors have no name or location flag, only points and base coordinates.
		// There are three of each, and every heart and anchor loop below runs over indices 0 to 2.
		SRCE_KOORDINATA_X [0] = -459f;
		SRCE_KOORDINATA_Y [0] = 54.5f;
		
		brojPoenaPredmetaSrce [1] = 150;
		SRCE_KOORDINATA_X [1] = -295.5f;
		SRCE_KOORDINATA_Y [1] = 456f;
		
		brojPoenaPredmetaSrce [2] = 150;
		SRCE_KOORDINATA_X [2] = -747.5f;
		SRCE_KOORDINATA_Y [2] = 220f;
		
		// sidra:
		brojPoenaPredmetaSidro [0] = 150;
		SIDRO_KOORDINATA_X [0] = -958f;
		SIDRO_KOORDINATA_Y [0] = 385f;
		
		brojPoenaPredmetaSidro [1] = 150;
		SIDRO_KOORDINATA_X [1] = -607f;
		SIDRO_KOORDINATA_Y [1] = -330f;
		
		brojPoenaPredmetaSidro [2] = 150;
		SIDRO_KOORDINATA_X [2] = 155.5f;
		SIDRO_KOORDINATA_Y [2] = 239f;
		
		// prikaz sidara kod broda
		PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X [0] = ALBUM_BROD_KOORDINATA_X;
		// The three anchor display slots share the album ship X and stack upward from Y -531 in
		// steps of 28, giving -531, -503 and -475. Slots 1 and 2 read slot 0, so slot 0 must be
		// set first.
		PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y [0] = -531f;
		
		PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X [1] = ALBUM_BROD_KOORDINATA_X;
		PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y [1] = PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y [0] + 28f;
		
		PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X [2] = ALBUM_BROD_KOORDINATA_X;
		PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y [2] = PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y [0] + 56f;
		
		// port do skrivene pozadine
		PORT_DO_SKRIVENE_POZADINE_KOORDINATA_X = 885.5f;
		PORT_DO_SKRIVENE_POZADINE_KOORDINATA_Y = -19f;
		
		// Enlarged coordinates are exactly double the base ones, so Knight at (-846, -36.5) gets
		// (-1692, -73). The current position starts at the base position. This loop and the next
		// one apply the same steps, and together they cover all 40 items.
		for (int i = 0; i < 30; i++)
		{
			PREDMET_UVECAN_KOORDINATA_X [i] = 2.0f * PREDMET_KOORDINATA_X [i];
			PREDMET_UVECAN_KOORDINATA_Y [i] = 2.0f * PREDMET_KOORDINATA_Y [i];
			
			aktuelnaPozicijaXPredmeta [i] = PREDMET_KOORDINATA_X [i];
			aktuelnaPozicijaYPredmeta [i] = PREDMET_KOORDINATA_Y [i];
		}
		
		for (int i = 30; i < 40; i++)
		{
			PREDMET_UVECAN_KOORDINATA_X [i] = 2.0f * PREDMET_KOORDINATA_X [i];
			PREDMET_UVECAN_KOORDINATA_Y [i] = 2.0f * PREDMET_KOORDINATA_Y [i];
			
			aktuelnaPozicijaXPredmeta [i] = PREDMET_KOORDINATA_X [i];
			aktuelnaPozicijaYPredmeta [i] = PREDMET_KOORDINATA_Y [i];
		}
		
		// Hearts get the same doubling and current-position reset as items. For example, heart 0
		// at (-459, 54.5) doubles to (-918, 109).
		for (int i = 0; i < 3; i++)
		{
			SRCE_UVECAN_KOORDINATA_X [i] = 2.0f * SRCE_KOORDINATA_X [i];
			SRCE_UVECAN_KOORDINATA_Y [i] = 2.0f * SRCE_KOORDINATA_Y [i];
			
			aktuelnaPozicijaXSrca [i] = SRCE_KOORDINATA_X [i];
			aktuelnaPozicijaYSrca [i] = SRCE_KOORDINATA_Y [i];
		}
		
		for (int i = 0; i < 3; i++)
		{
			// Anchors are handled the same way. Anchor 2 at (155.5, 239) doubles to (311, 478).
			SIDRO_UVECAN_KOORDINATA_X [i] = 2.0f * SIDRO_KOORDINATA_X [i];
			SIDRO_UVECAN_KOORDINATA_Y [i] = 2.0f * SIDRO_KOORDINATA_Y [i];
			
			aktuelnaPozicijaXSidra [i] = SIDRO_KOORDINATA_X [i];
			aktuelnaPozicijaYSidra [i] = SIDRO_KOORDINATA_Y [i];
		}
		
		// The portal at (885.5, -19) doubles to (1771, -38).
		PORT_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X = 2.0f * PORT_DO_SKRIVENE_POZADINE_KOORDINATA_X;
		PORT_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y = 2.0f * PORT_DO_SKRIVENE_POZADINE_KOORDINATA_Y;
		
		aktuelnaPozicijaXPortaDoSkrivenePozadine = PORT_DO_SKRIVENE_POZADINE_KOORDINATA_X;
		aktuelnaPozicijaYPortaDoSkrivenePozadine = PORT_DO_SKRIVENE_POZADINE_KOORDINATA_Y;
		
		// za red sa tekstovima Predmeta
		TEXT_PREDMETA_KOORDINATA_X [0] = -423;
		TEXT_PREDMETA_KOORDINATA_Y [0] = -478f;
		
		TEXT_PREDMETA_KOORDINATA_X [1] = -423;
		TEXT_PREDMETA_KOORDINATA_Y [1] = -530f;
		
		TEXT_PREDMETA_KOORDINATA_X [2] = 0;
		TEXT_PREDMETA_KOORDINATA_Y [2] =-478f;
		
		TEXT_PREDMETA_KOORDINATA_X [3] = 0;
		TEXT_PREDMETA_KOORDINATA_Y [3] = -530f;
		
		TEXT_PREDMETA_KOORDINATA_X [4] = 423;
		TEXT_PREDMETA_KOORDINATA_Y [4] = -478f;
		
		TEXT_PREDMETA_KOORDINATA_X [5] = 423;
		TEXT_PREDMETA_KOORDINATA_Y [5] = -530f;
		
		// za red sa tekstovima Preostalih Brojeva Predmeta
		TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_X [0] = -730;
		TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_Y [0] = -424f;
		
		TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_X [1] = -105;
		TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_Y [1] = -424f;
		
		TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_X [2] = 105;
		TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_Y [2] = -424f;
		
		TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_X [3] = BROD_KOORDINATA_X;
		TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_Y [3] = -424f;
		
		// poeni predmeta
		for (int i = 0; i < 30; i++)
		{
			// Pop-ups for items 0 to 29 start exactly on their item. Their enlarged copy is
			// doubled in the same way as the item's.
			POEN_KOORDINATA_X [i] = PREDMET_KOORDINATA_X [i];
			POEN_KOORDINATA_Y [i] = PREDMET_KOORDINATA_Y [i];
			
			POEN_UVECAN_KOORDINATA_X [i] = 2.0f * POEN_KOORDINATA_X [i];
			POEN_UVECAN_KOORDINATA_Y [i] = 2.0f * POEN_KOORDINATA_Y [i];
			
			aktuelnaPozicijaXPoen [i] = POEN_KOORDINATA_X [i];
			aktuelnaPozicijaYPoen [i] = POEN_KOORDINATA_Y [i];
		}
		
		// poeni predmeta iz skrivene pozadine
		for (int i = 30; i < 40; i++)
		{
			// Hidden background pop-ups are offset by the hidden background end position. Their
			// enlarged copy is multiplied by 1.0, so it equals the offset pop-up position rather
			// than twice it.
			POEN_KOORDINATA_X [i] = PREDMET_KOORDINATA_X [i] + KRAJNJA_POZICIJA_X_SKRIVENE_POZADINE;
			POEN_KOORDINATA_Y [i] = PREDMET_KOORDINATA_Y [i] + KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE;
			
			POEN_UVECAN_KOORDINATA_X [i] = 1.0f * POEN_KOORDINATA_X [i];
			POEN_UVECAN_KOORDINATA_Y [i] = 1.0f * POEN_KOORDINATA_Y [i];
			
			aktuelnaPozicijaXPoen [i] = POEN_KOORDINATA_X [i];
			aktuelnaPozicijaYPoen [i] = POEN_KOORDINATA_Y [i];
		}
		
		// poeni srca
		for (int i = 0; i < 3; i++)
		{
			// Heart pop-ups start on their heart and double for the enlarged copy, like items 0 to
			// 29.
			POEN_SRCE_KOORDINATA_X [i] = SRCE_KOORDINATA_X [i];
			POEN_SRCE_KOORDINATA_Y [i] = SRCE_KOORDINATA_Y [i];
			
			POEN_SRCE_UVECAN_KOORDINATA_X [i] = 2.0f * POEN_SRCE_KOORDINATA_X [i];
			POEN_SRCE_UVECAN_KOORDINATA_Y [i] = 2.0f * POEN_SRCE_KOORDINATA_Y [i];
			
			aktuelnaPozicijaXPoenSrce [i] = POEN_SRCE_KOORDINATA_X [i];
			aktuelnaPozicijaYPoenSrce [i] = POEN_SRCE_KOORDINATA_Y [i];
		}
		
		// poeni sidara
		for (int i = 0; i < 3; i++)
		{
			// Anchor pop-ups follow the same pattern as heart pop-ups, copying the anchor base
			// positions set earlier.
			POEN_SIDRO_KOORDINATA_X [i] = SIDRO_KOORDINATA_X [i];
			POEN_SIDRO_KOORDINATA_Y [i] = SIDRO_KOORDINATA_Y [i];
			
			POEN_SIDRO_UVECAN_KOORDINATA_X [i] = 2.0f * POEN_SIDRO_KOORDINATA_X [i];
			POEN_SIDRO_UVECAN_KOORDINATA_Y [i] = 2.0f * POEN_SIDRO_KOORDINATA_Y [i];
			
			aktuelnaPozicijaXPoenSidro [i] = POEN_SIDRO_KOORDINATA_X [i];
			aktuelnaPozicijaYPoenSidro [i] = POEN_SIDRO_KOORDINATA_Y [i];
		}
		
		// vreme animiranja poena zavisi od udaljenosti do gornjeg levog ugla
		for (int i = 0; i < 40; i++)
		{
			// Animation time grows linearly with the pop-up's distance from (-887, 491): time =
			// 0.15 * (6.5 + distance / 1200). A pop-up sitting on that point gets 0.975, and each
			// further 1200 units adds 0.15. For Knight, the offsets are 41 and -527.5, the
			// distance is about 529.1, and the time is about 1.04. This loop reads pop-up
			// coordinates for all 40 items, including the shifted hidden ones, so it must run
			// after both pop-up loops.
			float razlikaX = POEN_KOORDINATA_X [i] - (-887f);
			float razlikaY = POEN_KOORDINATA_Y [i] - 491f;
			float udaljenost = Mathf.Sqrt (razlikaX * razlikaX + razlikaY * razlikaY);
			
			vremeAnimiranjaPoena [i] = udaljenost / 1200f;
			vremeAnimiranjaPoena [i] = 0.15f * (6.5f + vremeAnimiranjaPoena [i]);
		}
		
		for (int i = 0; i < 3; i++)
		{
			// Hearts use the same formula on their own pop-up positions. Heart 0 at (-459, 54.5)
			// is about 612.3 away, which gives a time of about 1.05.
			float razlikaX = POEN_SRCE_KOORDINATA_X [i] - (-887f);
			float razlikaY = POEN_SRCE_KOORDINATA_Y [i] - 491f;
			float udaljenost = Mathf.Sqrt (razlikaX * razlikaX + razlikaY * razlikaY);
			
			vremeAnimiranjaPoenaSrce [i] = udaljenost / 1200f;
			vremeAnimiranjaPoenaSrce [i] = 0.15f * (6.5f + vremeAnimiranjaPoenaSrce [i]);
		}
		
		for (int i = 0; i < 3; i++)
		{
			// Anchors use the same formula. Anchor 0 at (-958, 385) is about 127.8 away, which
			// gives a time of about 0.99.
			float razlikaX = POEN_SIDRO_KOORDINATA_X [i] - (-887f);
			float razlikaY = POEN_SIDRO_KOORDINATA_Y [i] - 491f;
			float udaljenost = Mathf.Sqrt (razlikaX * razlikaX + razlikaY * razlikaY);
			
			vremeAnimiranjaPoenaSidro [i] = udaljenost / 1200f;
			vremeAnimiranjaPoenaSidro [i] = 0.15f * (6.5f + vremeAnimiranjaPoenaSidro [i]);
		}
		
		// zvezdice:
		for (int i = 0; i < 40; i++)
		{
			// Each point pop-up gets 100 star particles at indices 100 * i to 100 * i + 99. The
			// star arrays therefore need at least 40 * 100 = 4000 entries. The stars copy the
			// current pop-up position, so this loop must come after that position is set.
			for (int j = 0; j < 100; j++)
			{
				ZVEZDICA_POEN_KOORDINATA_X [100 * i + j] = POEN_KOORDINATA_X [i];
				ZVEZDICA_POEN_KOORDINATA_Y [100 * i + j] = POEN_KOORDINATA_Y [i];
				
				ZVEZDICA_POEN_UVECAN_KOORDINATA_X [100 * i + j] = POEN_UVECAN_KOORDINATA_X [i];
				ZVEZDICA_POEN_UVECAN_KOORDINATA_Y [100 * i + j] = POEN_UVECAN_KOORDINATA_Y [i];
				
				aktuelnaPozicijaXZvezdicaPoen [100 * i + j] = aktuelnaPozicijaXPoen [i];
				aktuelnaPozicijaYZvezdicaPoen [100 * i + j] = aktuelnaPozicijaYPoen [i];
			}
		}
		
		for (int i = 0; i < 3; i++)
		{
			// Hearts get 200 stars each, at indices 200 * i to 200 * i + 199, so heart 2 uses 400
			// to 599 and these star arrays need at least 600 entries. The stars copy the heart
			// pop-up positions, so this loop must follow the heart pop-up loop.
			for (int j = 0; j < 200; j++)
			{
				ZVEZDICA_POEN_SRCE_KOORDINATA_X [200 * i + j] = POEN_SRCE_KOORDINATA_X [i];
				ZVEZDICA_POEN_SRCE_KOORDINATA_Y [200 * i + j] = POEN_SRCE_KOORDINATA_Y [i];
				
				ZVEZDICA_POEN_SRCE_UVECAN_KOORDINATA_X [200 * i + j] = POEN_SRCE_UVECAN_KOORDINATA_X [i];
				ZVEZDICA_POEN_SRCE_UVECAN_KOORDINATA_Y [200 * i + j] = POEN_SRCE_UVECAN_KOORDINATA_Y [i];
				
				aktuelnaPozicijaXZvezdicaPoenSrce [200 * i + j] = aktuelnaPozicijaXPoenSrce [i];
				aktuelnaPozicijaYZvezdicaPoenSrce [200 * i + j] = aktuelnaPozicijaYPoenSrce [i];
			}
		}
		
		for (int i = 0; i < 3; i++)
		{
			// Anchor stars use the same 200-per-entry layout and copy the anchor pop-up positions
			// set above, including the current positions that were just reset.
			for (int j = 0; j < 200; j++)
			{
				ZVEZDICA_POEN_SIDRO_KOORDINATA_X [200 * i + j] = POEN_SIDRO_KOORDINATA_X [i];
				ZVEZDICA_POEN_SIDRO_KOORDINATA_Y [200 * i + j] = POEN_SIDRO_KOORDINATA_Y [i];
				
				ZVEZDICA_POEN_SIDRO_UVECAN_KOORDINATA_X [200 * i + j] = POEN_SIDRO_UVECAN_KOORDINATA_X [i];
				ZVEZDICA_POEN_SIDRO_UVECAN_KOORDINATA_Y [200 * i + j] = POEN_SIDRO_UVECAN_KOORDINATA_Y [i];
				
				aktuelnaPozicijaXZvezdicaPoenSidro [200 * i + j] = aktuelnaPozicijaXPoenSidro [i];
				aktuelnaPozicijaYZvezdicaPoenSidro [200 * i + j] = aktuelnaPozicijaYPoenSidro [i];
			}
		}
	}
}
