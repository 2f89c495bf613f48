/*
 * Fills the lookup tables for one level and then derives every dependent table from them. It first
 * sets up 40 items, each with a name, point value, base position and location flag. It then adds
 * point values and positions for three Srce and three Sidro entries, plus fixed positions for
 * labels and the port. Each derived table is built from a base table written earlier in the same
 * method, so the order of assignments matters. The derived tables hold double-scale positions,
 * current positions that start at the base ones, points-popup positions, per-popup animation
 * times, and star copies of the popup positions. No array is allocated here, so every table must
 * already exist with enough length before the call.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class Level10 : MonoBehaviour {
	
	
	/// <summary>
	/// Overwrites every table it touches, so calling it again puts every current position back at
	/// its start. It reads ALBUM_BROD_KOORDINATA_X, KRAJNJA_POZICIJA_X_SKRIVENE_POZADINE and
	/// KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, which must already hold their final values. Values
	/// derived from them are computed once here and not again.
	/// </summary>
	public void PreuzmiPocetnePozicijePredmeta()
	{
		
		
		// Each item index i is one record spread across parallel arrays: imenaSvihPredmeta,
		// brojPoenaPredmeta, PREDMET_KOORDINATA_X/Y and gdeSeNalaziPredmet. All of them must stay
		// aligned on the same index whenever items are added or reordered.
		imenaSvihPredmeta[0] = "Crutch";
		brojPoenaPredmeta[0] = 150;
		
		
		PREDMET_KOORDINATA_X[0] = -670.0f;
		PREDMET_KOORDINATA_Y[0] = 49.5f;
		// Items 0 through 29 carry location flag 0 and items 30 through 39 carry flag 1. The loops
		// below split their work on the same boundary, so moving an item across it means changing
		// both its flag and its index.
		gdeSeNalaziPredmet[0] = 0;
		
		
		imenaSvihPredmeta[1] = "Ladder";
		brojPoenaPredmeta[1] = 150;
		
		
		PREDMET_KOORDINATA_X[1] = -46.0f;
		PREDMET_KOORDINATA_Y[1] = -5.0f;
		gdeSeNalaziPredmet[1] = 0;
		
		
		imenaSvihPredmeta[2] = "Bullet";
		brojPoenaPredmeta[2] = 250;
		
		
		PREDMET_KOORDINATA_X[2] = -370.0f;
		PREDMET_KOORDINATA_Y[2] = 68.0f;
		gdeSeNalaziPredmet[2] = 0;
		
		
		imenaSvihPredmeta[3] = "Hammer";
		brojPoenaPredmeta[3] = 250;
		
		
		PREDMET_KOORDINATA_X[3] = 607.5f;
		PREDMET_KOORDINATA_Y[3] = 105.5f;
		gdeSeNalaziPredmet[3] = 0;
		
		
		imenaSvihPredmeta[4] = "Cactus";
		brojPoenaPredmeta[4] = 100;
		
		
		PREDMET_KOORDINATA_X[4] = 384.5f;
		PREDMET_KOORDINATA_Y[4] = 152.5f;
		gdeSeNalaziPredmet[4] = 0;


		imenaSvihPredmeta[5] = "Recycle Bin";
		brojPoenaPredmeta[5] = 150;
		
		
		PREDMET_KOORDINATA_X[5] = -342.5f;
		PREDMET_KOORDINATA_Y[5] = -264.0f;
		gdeSeNalaziPredmet[5] = 0;
		
		
		imenaSvihPredmeta[6] = "Corn";
		brojPoenaPredmeta[6] = 250;
		
		
		PREDMET_KOORDINATA_X[6] = -174.0f;
		PREDMET_KOORDINATA_Y[6] = -284.0f;
		gdeSeNalaziPredmet[6] = 0;
		
		
		imenaSvihPredmeta[7] = "Shuttlecock";
		brojPoenaPredmeta[7] = 150;
		
		
		PREDMET_KOORDINATA_X[7] = 971.0f;
		PREDMET_KOORDINATA_Y[7] = -323.0f;
		gdeSeNalaziPredmet[7] = 0;
		
		
		imenaSvihPredmeta[8] = "First Aid Kit";
		brojPoenaPredmeta[8] = 100;
		
		
		PREDMET_KOORDINATA_X[8] = 328.5f;
		PREDMET_KOORDINATA_Y[8] = -276.0f;
		gdeSeNalaziPredmet[8] = 0;
		
		
		imenaSvihPredmeta[9] = "Megaphone";
		brojPoenaPredmeta[9] = 100;
		
		
		PREDMET_KOORDINATA_X[9] = -550.0f;
		PREDMET_KOORDINATA_Y[9] = -292.5f;
		gdeSeNalaziPredmet[9] = 0;
		
		
		imenaSvihPredmeta[10] = "Horseshoe";
		brojPoenaPredmeta[10] = 150;
		
		
		PREDMET_KOORDINATA_X[10] = 760.0f;
		PREDMET_KOORDINATA_Y[10] = -288.5f;
		gdeSeNalaziPredmet[10] = 0;
		
		
		imenaSvihPredmeta[11] = "Bicycle";
		brojPoenaPredmeta[11] = 150;
		
		
		PREDMET_KOORDINATA_X[11] = 686.5f;
		PREDMET_KOORDINATA_Y[11] = 34.0f;
		gdeSeNalaziPredmet[11] = 0;
		
		
		imenaSvihPredmeta[12] = "Snow Pea";
		brojPoenaPredmeta[12] = 250;
		
		
		PREDMET_KOORDINATA_X[12] = 52.0f;
		PREDMET_KOORDINATA_Y[12] = 539.5f;
		gdeSeNalaziPredmet[12] = 0;
		
		
		imenaSvihPredmeta[13] = "Razor Blade";
		brojPoenaPredmeta[13] = 150;
		
		
		PREDMET_KOORDINATA_X[13] = -736.5f;
		PREDMET_KOORDINATA_Y[13] = -230.0f;
		gdeSeNalaziPredmet[13] = 0;
		
		
		imenaSvihPredmeta[14] = "Pumpkin";
		brojPoenaPredmeta[14] = 150;
		
		
		PREDMET_KOORDINATA_X[14] = 750.0f;
		PREDMET_KOORDINATA_Y[14] = -102.5f;
		gdeSeNalaziPredmet[14] = 0;
		
		
		imenaSvihPredmeta[15] = "Handsaw";
		brojPoenaPredmeta[15] = 150;
		
		
		PREDMET_KOORDINATA_X[15] = -15.2f;
		PREDMET_KOORDINATA_Y[15] = -302.5f;
		gdeSeNalaziPredmet[15] = 0;
		
		
		imenaSvihPredmeta[16] = "Tennis Ball";
		brojPoenaPredmeta[16] = 150;
		
		
		PREDMET_KOORDINATA_X[16] = 199.0f;
		PREDMET_KOORDINATA_Y[16] = -341.0f;
		gdeSeNalaziPredmet[16] = 0;
		
		
		imenaSvihPredmeta[17] = "Book";
		brojPoenaPredmeta[17] = 150;
		
		
		PREDMET_KOORDINATA_X[17] = 495.0f;
		PREDMET_KOORDINATA_Y[17] = -84.5f;
		gdeSeNalaziPredmet[17] = 0;
		
		
		imenaSvihPredmeta[18] = "Axe";
		brojPoenaPredmeta[18] = 150;
		
		
		PREDMET_KOORDINATA_X[18] = -465.0f;
		PREDMET_KOORDINATA_Y[18] = -151.0f;
		gdeSeNalaziPredmet[18] = 0;
		
		
		imenaSvihPredmeta[19] = "Lettuce";
		brojPoenaPredmeta[19] = 250;
		
		
		PREDMET_KOORDINATA_X[19] = 479.0f;
		PREDMET_KOORDINATA_Y[19] = 455.0f;
		gdeSeNalaziPredmet[19] = 0;
		
		
		imenaSvihPredmeta[20] = "Clock";
		brojPoenaPredmeta[20] = 150;
		
		
		PREDMET_KOORDINATA_X[20] = -54.0f;
		PREDMET_KOORDINATA_Y[20] = 421.0f;
		gdeSeNalaziPredmet[20] = 0;
		
		
		imenaSvihPredmeta[21] = "Artist Palette";
		brojPoenaPredmeta[21] = 150;
		
		
		PREDMET_KOORDINATA_X[21] = -50.0f;
		PREDMET_KOORDINATA_Y[21] = 221.0f;
		gdeSeNalaziPredmet[21] = 0;
		
		
		imenaSvihPredmeta[22] = "Helicopter";
		brojPoenaPredmeta[22] = 100;
		
		
		PREDMET_KOORDINATA_X[22] = 817.0f;
		PREDMET_KOORDINATA_Y[22] = 425.0f;
		gdeSeNalaziPredmet[22] = 0;
		
		
		imenaSvihPredmeta[23] = "Baby Pacifier";
		brojPoenaPredmeta[23] = 150;
		
		
		PREDMET_KOORDINATA_X[23] = 81.0f;
		PREDMET_KOORDINATA_Y[23] = -238.0f;
		gdeSeNalaziPredmet[23] = 0;
		
		
		imenaSvihPredmeta[24] = "Acorn";
		brojPoenaPredmeta[24] = 150;
		
		
		PREDMET_KOORDINATA_X[24] = 36.5f;
		PREDMET_KOORDINATA_Y[24] = 292.0f;
		gdeSeNalaziPredmet[24] = 0;
		
		
		imenaSvihPredmeta[25] = "Bird";
		brojPoenaPredmeta[25] = 150;
		
		
		PREDMET_KOORDINATA_X[25] = 623.0f;
		PREDMET_KOORDINATA_Y[25] = -8.0f;
		gdeSeNalaziPredmet[25] = 0;
		
		
		imenaSvihPredmeta[26] = "Sea Horse";
		brojPoenaPredmeta[26] = 150;
		
		
		PREDMET_KOORDINATA_X[26] = 483.5f;
		PREDMET_KOORDINATA_Y[26] = 280.0f;
		gdeSeNalaziPredmet[26] = 0;
		
		
		imenaSvihPredmeta[27] = "Cotton";
		brojPoenaPredmeta[27] = 150;
		
		
		PREDMET_KOORDINATA_X[27] = 884.0f;
		PREDMET_KOORDINATA_Y[27] = -179.0f;
		gdeSeNalaziPredmet[27] = 0;
		
		
		imenaSvihPredmeta[28] = "Scissors";
		brojPoenaPredmeta[28] = 150;
		
		
		PREDMET_KOORDINATA_X[28] = 173.0f;
		PREDMET_KOORDINATA_Y[28] = 75.0f;
		gdeSeNalaziPredmet[28] = 0;
		
		
		imenaSvihPredmeta[29] = "Glasses";
		brojPoenaPredmeta[29] = 150;
		
		
		PREDMET_KOORDINATA_X[29] = 261.0f;
		PREDMET_KOORDINATA_Y[29] = 261.0f;
		gdeSeNalaziPredmet[29] = 0;
		
		
		imenaSvihPredmeta[30] = "Knife";
		brojPoenaPredmeta[30] = 250;
		
		
		PREDMET_KOORDINATA_X[30] = 304f;
		PREDMET_KOORDINATA_Y[30] = 142.5f;
		// This is the first item with flag 1. For indices 30 to 39, the points popup later sits at
		// the item coordinate plus the KRAJNJA_POZICIJA_X/Y_SKRIVENE_POZADINE offset instead of at
		// the item coordinate itself.
		gdeSeNalaziPredmet[30] = 1;
		
		
		imenaSvihPredmeta[31] = "Bowling Pin";
		brojPoenaPredmeta[31] = 150;
		
		
		PREDMET_KOORDINATA_X[31] = -260.5f;
		PREDMET_KOORDINATA_Y[31] = -194.0f;
		gdeSeNalaziPredmet[31] = 1;
		
		
		imenaSvihPredmeta[32] = "Chess Figure";
		brojPoenaPredmeta[32] = 150;
		
		
		PREDMET_KOORDINATA_X[32] = 397.0f;
		PREDMET_KOORDINATA_Y[32] = 34.5f;
		gdeSeNalaziPredmet[32] = 1;
		
		
		imenaSvihPredmeta[33] = "Lighter";
		brojPoenaPredmeta[33] = 150;
		
		
		
		PREDMET_KOORDINATA_X[33] = -288.0f;
		PREDMET_KOORDINATA_Y[33] = 36.5f;
		gdeSeNalaziPredmet[33] = 1;
		
		
		imenaSvihPredmeta[34] = "Microscope";
		brojPoenaPredmeta[34] = 150;
		
		
		PREDMET_KOORDINATA_X[34] = 336.0f;
		PREDMET_KOORDINATA_Y[34] = -82.0f;
		gdeSeNalaziPredmet[34] = 1;
		
		
		imenaSvihPredmeta[35] = "Playing Card";
		brojPoenaPredmeta[35] = 150;
		
		
		PREDMET_KOORDINATA_X[35] = 233.5f;
		PREDMET_KOORDINATA_Y[35] = -74.0f;
		gdeSeNalaziPredmet[35] = 1;
		
		
		imenaSvihPredmeta[36] = "Basketball Ball";
		brojPoenaPredmeta[36] = 150;
		
		
		PREDMET_KOORDINATA_X[36] = 208.0f;
		PREDMET_KOORDINATA_Y[36] = -250.0f;
		gdeSeNalaziPredmet[36] = 1;
		
		
		imenaSvihPredmeta[37] = "Domino";
		brojPoenaPredmeta[37] = 150;
		
		
		PREDMET_KOORDINATA_X[37] = -134.0f;
		PREDMET_KOORDINATA_Y[37] = -88.0f;
		gdeSeNalaziPredmet[37] = 1;
		
		
		imenaSvihPredmeta[38] = "Life Buoy Ring";
		brojPoenaPredmeta[38] = 150;
		
		
		PREDMET_KOORDINATA_X[38] = 245.0f;
		PREDMET_KOORDINATA_Y[38] = 179.5f;
		gdeSeNalaziPredmet[38] = 1;
		
		
		imenaSvihPredmeta[39] = "Arrow";
		brojPoenaPredmeta[39] = 150;
		
		
		PREDMET_KOORDINATA_X[39] = 24f;
		PREDMET_KOORDINATA_Y[39] = -60f;
		gdeSeNalaziPredmet[39] = 1;
		
		
		// There are three Srce entries, indexed 0 to 2, each with its own point value and base
		// position. Every Srce loop below runs over exactly three indices.
		brojPoenaPredmetaSrce[0] = 150;
		SRCE_KOORDINATA_X[0] = 550.5f;
		SRCE_KOORDINATA_Y[0] = -207.8f;
		
		brojPoenaPredmetaSrce[1] = 250;
		SRCE_KOORDINATA_X[1] = -123.5f;
		SRCE_KOORDINATA_Y[1] = 474.5f;
		
		brojPoenaPredmetaSrce[2] = 150;
		SRCE_KOORDINATA_X[2] = -637.0f;
		SRCE_KOORDINATA_Y[2] = -286.0f;


		
		// The three Sidro entries are laid out like the Srce ones, and every Sidro loop below
		// likewise assumes exactly three.
		brojPoenaPredmetaSidro[0] = 150;
		SIDRO_KOORDINATA_X[0] = 315.0f;
		SIDRO_KOORDINATA_Y[0] = 424.5f;
		
		brojPoenaPredmetaSidro[1] = 150;
		SIDRO_KOORDINATA_X[1] = 565.0f;
		SIDRO_KOORDINATA_Y[1] = 266.0f;
		
		brojPoenaPredmetaSidro[2] = 100;
		SIDRO_KOORDINATA_X[2] = -968.0f;
		SIDRO_KOORDINATA_Y[2] = -280f;


		
		
		
		// All three album entries share the X of ALBUM_BROD_KOORDINATA_X and stack 28 units apart
		// from -531, giving Y values -531, -503 and -475.
		PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X[0] = ALBUM_BROD_KOORDINATA_X;
		PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[0] = -531f;
		
		PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X [1] = ALBUM_BROD_KOORDINATA_X;
		// Derived from entry 0, so changing the first Y moves the whole column.
		PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y [1] = PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[0] + 28f;
		
		PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X [2] = ALBUM_BROD_KOORDINATA_X;
		PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y [2] = PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[0] + 56f;
		
		
		// The port has a single position, which is scaled and copied further down like the item
		// positions.
		PORT_DO_SKRIVENE_POZADINE_KOORDINATA_X = 855.5f;
		PORT_DO_SKRIVENE_POZADINE_KOORDINATA_Y = 305.0f;
		
		
		
		
		// Writes a doubled copy into the UVECAN tables and sets the current position equal to the
		// base one. For example, item 0 at (-670, 49.5) gets an enlarged position of (-1340, 99)
		// and a current position of (-670, 49.5).
		for(int i = 0; i <= 29; i++)
		{
			PREDMET_UVECAN_KOORDINATA_X[i] = 2 * PREDMET_KOORDINATA_X[i];
			PREDMET_UVECAN_KOORDINATA_Y[i] = 2 * PREDMET_KOORDINATA_Y[i];
			
			
			aktuelnaPozicijaXPredmeta[i] = PREDMET_KOORDINATA_X[i];
			aktuelnaPozicijaYPredmeta[i] = PREDMET_KOORDINATA_Y[i];
		}
		
		
		// Applies the same doubling and reset to the flag-1 items. Here the enlarged position is
		// still twice the base, unlike their points popups further down.
		for(int i = 30; i <= 39; i++)
		{
			PREDMET_UVECAN_KOORDINATA_X[i] = 2 * PREDMET_KOORDINATA_X[i];
			PREDMET_UVECAN_KOORDINATA_Y[i] = 2 * PREDMET_KOORDINATA_Y[i];
			
			
			aktuelnaPozicijaXPredmeta[i] = PREDMET_KOORDINATA_X[i];
			aktuelnaPozicijaYPredmeta[i] = PREDMET_KOORDINATA_Y[i];
		}
		
		
		
		
		
		// Srce positions get the same treatment: doubled for the enlarged table, with the base
		// copied into the current position.
		for(int i = 0; i <= 2; i++)
		{
			SRCE_UVECAN_KOORDINATA_X[i] = 2 * SRCE_KOORDINATA_X[i];
			SRCE_UVECAN_KOORDINATA_Y[i] = 2 * SRCE_KOORDINATA_Y[i];
			
			
			aktuelnaPozicijaXSrca[i] = SRCE_KOORDINATA_X[i];
			aktuelnaPozicijaYSrca[i] = SRCE_KOORDINATA_Y[i];
		}
		
		
		// Sidro positions are handled exactly like the Srce ones.
		for(int i = 0; i <= 2; i++)
		{
			SIDRO_UVECAN_KOORDINATA_X[i] = 2 * SIDRO_KOORDINATA_X[i];
			SIDRO_UVECAN_KOORDINATA_Y[i] = 2 * SIDRO_KOORDINATA_Y[i];
			
			
			aktuelnaPozicijaXSidra[i] = SIDRO_KOORDINATA_X[i];
			aktuelnaPozicijaYSidra[i] = SIDRO_KOORDINATA_Y[i];
		}
		
		
		// Port enlarged position is 2 × (855.5, 305.0) = (1711, 610).
		PORT_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X = 2 * PORT_DO_SKRIVENE_POZADINE_KOORDINATA_X;
		PORT_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y = 2 * PORT_DO_SKRIVENE_POZADINE_KOORDINATA_Y;
		
		
		// The current port position starts at the base value, not the enlarged one.
		aktuelnaPozicijaXPortaDoSkrivenePozadine = PORT_DO_SKRIVENE_POZADINE_KOORDINATA_X;
		aktuelnaPozicijaYPortaDoSkrivenePozadine = PORT_DO_SKRIVENE_POZADINE_KOORDINATA_Y;
		
		
		
		
		
		
		// Six item-name label slots form a 3 by 2 grid. Columns are at X -423, 0 and 423, and rows
		// at Y -478 and -530, with even indices on the upper row and odd ones on the lower.
		TEXT_PREDMETA_KOORDINATA_X[0] = (-423f);
		TEXT_PREDMETA_KOORDINATA_Y[0] = (-478f);
		
		TEXT_PREDMETA_KOORDINATA_X[1] = (-423f);
		TEXT_PREDMETA_KOORDINATA_Y[1] = (-530f);
		
		TEXT_PREDMETA_KOORDINATA_X[2] = (0f);
		TEXT_PREDMETA_KOORDINATA_Y[2] = (-478f);
		
		TEXT_PREDMETA_KOORDINATA_X[3] = (0f);
		TEXT_PREDMETA_KOORDINATA_Y[3] = (-530f);
		
		TEXT_PREDMETA_KOORDINATA_X[4] = (423f);
		TEXT_PREDMETA_KOORDINATA_Y[4] = (-478f);
		
		TEXT_PREDMETA_KOORDINATA_X[5] = (423f);
		TEXT_PREDMETA_KOORDINATA_Y[5] = (-530f);


		
		// Remaining-count labels.
		TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_X[0] = (-730f);
		// All four slots share Y -424 and differ only in X.
		TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_Y[0] = (-424f);
		
		TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_X[1] = (-105f);
		TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_Y[1] = (-424f);
		
		TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_X[2] = (105f);
		TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_Y[2] = (-424f);
		
		TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_X[3] = (735f);
		TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_Y[3] = (-424f);
		
		
		
		
		
		// Points popups for items 0 to 29 start exactly on their item. Each gets a double-scale
		// enlarged position and a current position equal to its base.
		for(int i = 0; i <= 29; i++)
		{
			
			POEN_KOORDINATA_X[i] = PREDMET_KOORDINATA_X[i];
			POEN_KOORDINATA_Y[i] = PREDMET_KOORDINATA_Y[i] ;
			
			
			POEN_UVECAN_KOORDINATA_X[i] = 2 * POEN_KOORDINATA_X[i];
			POEN_UVECAN_KOORDINATA_Y[i] = 2 * POEN_KOORDINATA_Y[i];
			
			
			aktuelnaPozicijaXPoen[i] = POEN_KOORDINATA_X[i];
			aktuelnaPozicijaYPoen[i] = POEN_KOORDINATA_Y[i];
		}
		
		
		// Popups for items 30 to 39 are shifted by the offset fields. Item 30 at (304, 142.5), for
		// instance, gets its popup at (304 + KRAJNJA_POZICIJA_X_SKRIVENE_POZADINE, 142.5 +
		// KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE).
		for(int i = 30; i <= 39; i++)
		{
			
			POEN_KOORDINATA_X[i] = PREDMET_KOORDINATA_X[i] + KRAJNJA_POZICIJA_X_SKRIVENE_POZADINE;
			POEN_KOORDINATA_Y[i] = PREDMET_KOORDINATA_Y[i] + KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE;
			
			
			// The multiplier here is 1, so for these ten popups the enlarged position equals the
			// shifted base position rather than doubling it.
			POEN_UVECAN_KOORDINATA_X[i] = 1 * POEN_KOORDINATA_X[i];
			POEN_UVECAN_KOORDINATA_Y[i] = 1 * POEN_KOORDINATA_Y[i];
			
			
			aktuelnaPozicijaXPoen[i] = POEN_KOORDINATA_X[i];
			aktuelnaPozicijaYPoen[i] = POEN_KOORDINATA_Y[i];
		}
		
		
		
		
		
		// Srce popups start on their Srce entry, with the same doubling and current-position copy
		// as the item popups.
		for(int i = 0; i <= 2; i++)
		{
			
			POEN_SRCE_KOORDINATA_X[i] = SRCE_KOORDINATA_X[i];
			POEN_SRCE_KOORDINATA_Y[i] = SRCE_KOORDINATA_Y[i];
			
			
			POEN_SRCE_UVECAN_KOORDINATA_X[i] = 2 * POEN_SRCE_KOORDINATA_X[i];
			POEN_SRCE_UVECAN_KOORDINATA_Y[i] = 2 * POEN_SRCE_KOORDINATA_Y[i];
			
			
			aktuelnaPozicijaXPoenSrce[i] = POEN_SRCE_KOORDINATA_X[i];
			aktuelnaPozicijaYPoenSrce[i] = POEN_SRCE_KOORDINATA_Y[i];
		}
		
		
		
		
		
		// Sidro popups follow the same pattern as the Srce popups.
		for(int i = 0; i <= 2; i++)
		{
			
			POEN_SIDRO_KOORDINATA_X[i] = SIDRO_KOORDINATA_X[i];
			POEN_SIDRO_KOORDINATA_Y[i] = SIDRO_KOORDINATA_Y[i];
			
			
			POEN_SIDRO_UVECAN_KOORDINATA_X[i] = 2 * POEN_SIDRO_KOORDINATA_X[i];
			POEN_SIDRO_UVECAN_KOORDINATA_Y[i] = 2 * POEN_SIDRO_KOORDINATA_Y[i];
			
			
			aktuelnaPozicijaXPoenSidro[i] = POEN_SIDRO_KOORDINATA_X[i];
			aktuelnaPozicijaYPoenSidro[i] = POEN_SIDRO_KOORDINATA_Y[i];
		}
		
		
		
		
		
		// Each popup's animation time grows with its straight-line distance from the fixed point
		// (-887, 491). Popups 30 to 39 are measured from their shifted positions, so their times
		// also depend on the offset fields.
		for(int i = 0; i <= (40 - 1); i++)
		{ 
			
			float dX = POEN_KOORDINATA_X[i] - (-887f);   
			float dY = POEN_KOORDINATA_Y[i] - (491f);
			
			float duzina = Mathf.Sqrt(dX * dX + dY * dY);
			
			// With the next line, time works out to 0.15 × (6.5 + distance / 1200), which is 0.975
			// + distance × 0.000125. For item 0's popup at (-670, 49.5): dX is 217, dY is -441.5,
			// distance is about 491.95, and time is about 1.036.
			vremeAnimiranjaPoena[i] = duzina / 1200f;
			// Even a popup sitting exactly on the fixed point gets the minimum of 0.975, and the
			// time rises by 0.125 for every 1000 units of distance.
			vremeAnimiranjaPoena[i] = 0.15f * (6.5f + vremeAnimiranjaPoena[i]);
			
		}
		
		
		// Srce times use the same formula. For Srce 0 at (550.5, -207.8): dX is 1437.5, dY is
		// -698.8, distance is about 1598.35, and time is about 1.175.
		for(int i = 0; i <= (3 - 1); i++)
		{ 
			
			float dX = POEN_SRCE_KOORDINATA_X[i] - (-887f);   
			float dY = POEN_SRCE_KOORDINATA_Y[i] - (491f);
			
			float duzina = Mathf.Sqrt(dX * dX + dY * dY);
			
			vremeAnimiranjaPoenaSrce[i] = duzina / 1200f;
			vremeAnimiranjaPoenaSrce[i] = 0.15f * (6.5f + vremeAnimiranjaPoenaSrce[i]);
			
		}
		
		
		// Sidro times use the same formula, measured from the Sidro popup positions set above.
		for(int i = 0; i <= (3 - 1); i++)
		{ 
			
			float dX = POEN_SIDRO_KOORDINATA_X[i] - (-887f);   
			float dY = POEN_SIDRO_KOORDINATA_Y[i] - (491f);
			
			float duzina = Mathf.Sqrt(dX * dX + dY * dY);
			
			vremeAnimiranjaPoenaSidro[i] = duzina / 1200f;
			vremeAnimiranjaPoenaSidro[i] = 0.15f * (6.5f + vremeAnimiranjaPoenaSidro[i]);
			
		}
		
		
		
		
		// Each of the 40 popups owns a block of 100 star slots at indices 100*i to 100*i+99, 4000
		// slots in all, so the star arrays need at least 4000 elements. Every slot in a block
		// starts as a copy of its popup's base, enlarged and current positions; item 7's block,
		// for instance, is 700 to 799.
		for(int i = 0; i <= 40 - 1; i++)
		{
			for(int j = 0; j <= 100 - 1; j++)
			{
				
				ZVEZDICA_POEN_KOORDINATA_X[(100 * i) + j] = POEN_KOORDINATA_X[i];
				ZVEZDICA_POEN_KOORDINATA_Y[(100 * i) + j] = POEN_KOORDINATA_Y[i];
				
				
				ZVEZDICA_POEN_UVECAN_KOORDINATA_X[(100 * i) + j] = POEN_UVECAN_KOORDINATA_X[i];
				ZVEZDICA_POEN_UVECAN_KOORDINATA_Y[(100 * i) + j] = POEN_UVECAN_KOORDINATA_Y[i];

				
				// Copied from the current popup position set above, which at this point still
				// equals the base position.
				aktuelnaPozicijaXZvezdicaPoen[(100 * i) + j] = aktuelnaPozicijaXPoen[i];
				aktuelnaPozicijaYZvezdicaPoen[(100 * i) + j] = aktuelnaPozicijaYPoen[i];
			}
		}
		
		
		// Each Srce popup gets 200 star slots at indices 200*i to 200*i+199, 600 in all, filled
		// the same way as the item stars.
		for(int i = 0; i <= 3 - 1; i++)
		{
			for(int j = 0; j <= 200 - 1; j++)
			{
				
				ZVEZDICA_POEN_SRCE_KOORDINATA_X[(200 * i) + j] = POEN_SRCE_KOORDINATA_X[i];
				ZVEZDICA_POEN_SRCE_KOORDINATA_Y[(200 * i) + j] = POEN_SRCE_KOORDINATA_Y[i];
				
				
				ZVEZDICA_POEN_SRCE_UVECAN_KOORDINATA_X[(200 * i) + j] = POEN_SRCE_UVECAN_KOORDINATA_X[i];
				ZVEZDICA_POEN_SRCE_UVECAN_KOORDINATA_Y[(200 * i) + j] = POEN_SRCE_UVECAN_KOORDINATA_Y[i];

				
				aktuelnaPozicijaXZvezdicaPoenSrce[(200 * i) + j] = aktuelnaPozicijaXPoenSrce[i];
				aktuelnaPozicijaYZvezdicaPoenSrce[(200 * i) + j] = aktuelnaPozicijaYPoenSrce[i];
			}
		}
		
		
		// Sidro stars use the same 200-per-entry layout, again 600 slots, copied from the Sidro
		// popup tables.
		for(int i = 0; i <= 3 - 1; i++)
		{
			for(int j = 0; j <= 200 - 1; j++)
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
