/*
 * Builds the level map: it fills in and converts the screen positions of 120 level points, resets
 * the player's progress state, and then creates every map, menu and gallery object from its
 * prefab. MapaPostaviKoordinateZaElemente writes the coordinate arrays and the active-level and
 * Mary positions. MapaUcitaj reads those arrays when it places level icons, stars, checkmarks,
 * number labels and the active-level marker, so the first method must run before the second.
 * MapaUcitaj also places the animal, ship and picture objects from the pozicijaZivotinje,
 * pozicijaBroda and pozicijaSlike arrays.
 */
using UnityEngine;

public partial class Mapa : MonoBehaviour
{
	/// <summary>
	/// Sets up all state that MapaUcitaj reads: it writes 120 raw level positions, converts them in
	/// place, sets four map-piece positions, and resets the selection, the maximum level and the
	/// star counters to zero. It then points the active-level marker and Mary at the selected
	/// level. Calling it again overwrites every one of these values, so a save is lost unless it is
	/// loaded afterwards.
	/// </summary>
	public void MapaPostaviKoordinateZaElemente ()
	{
		// Raw positions for each level point, written in pairs by index 0 to 119. They are not
		// final: the loop after the table rewrites every entry in place. Changing a point means
		// editing the raw value here, before that conversion.
		koordinataXNivo[0] = 238;
 		koordinataYNivo[0] = 7594;
 		koordinataXNivo[1] = 483;
 		koordinataYNivo[1] = 7562;
 		koordinataXNivo[2] = 696;
 		koordinataYNivo[2] = 7669;
 		koordinataXNivo[3] = 855;
 		koordinataYNivo[3] = 7536;
 		koordinataXNivo[4] = 1067;
 		koordinataYNivo[4] = 7476;
 		koordinataXNivo[5] = 1263;
 		koordinataYNivo[5] = 7649;
 		koordinataXNivo[6] = 1465;
 		koordinataYNivo[6] = 7542;
 		koordinataXNivo[7] = 1456;
 		koordinataYNivo[7] = 7320;
 		koordinataXNivo[8] = 1399;
 		koordinataYNivo[8] = 7111;
 		koordinataXNivo[9] = 1200;
 		koordinataYNivo[9] = 7016;
 		koordinataXNivo[10] = 916;
 		koordinataYNivo[10] = 7037;
 		koordinataXNivo[11] = 689;
 		koordinataYNivo[11] = 7179;
 		koordinataXNivo[12] = 488;
 		koordinataYNivo[12] = 7066;
 		koordinataXNivo[13] = 323;
 		koordinataYNivo[13] = 6917;
 		koordinataXNivo[14] = 281;
 		koordinataYNivo[14] = 6713;
 		koordinataXNivo[15] = 442;
 		koordinataYNivo[15] = 6576;
 		koordinataXNivo[16] = 637;
 		koordinataYNivo[16] = 6692;
 		koordinataXNivo[17] = 830;
 		koordinataYNivo[17] = 6543;
 		koordinataXNivo[18] = 1055;
 		koordinataYNivo[18] = 6666;
 		koordinataXNivo[19] = 1192;
 		koordinataYNivo[19] = 6515;
 		koordinataXNivo[20] = 1336;
 		koordinataYNivo[20] = 6376;
 		koordinataXNivo[21] = 1409;
 		koordinataYNivo[21] = 6208;
 		koordinataXNivo[22] = 1255;
 		koordinataYNivo[22] = 6038;
 		koordinataXNivo[23] = 1036;
 		koordinataYNivo[23] = 6058;
 		koordinataXNivo[24] = 788;
 		koordinataYNivo[24] = 6026;
 		koordinataXNivo[25] = 746;
 		koordinataYNivo[25] = 5831;
 		koordinataXNivo[26] = 571;
 		koordinataYNivo[26] = 5724;
 		koordinataXNivo[27] = 417;
 		koordinataYNivo[27] = 5847;
 		koordinataXNivo[28] = 327;
 		koordinataYNivo[28] = 6021;
 		koordinataXNivo[29] = 177;
 		koordinataYNivo[29] = 5848;
 		koordinataXNivo[30] = 194;
 		koordinataYNivo[30] = 5634;
 		koordinataXNivo[31] = 347;
 		koordinataYNivo[31] = 5476;
 		koordinataXNivo[32] = 568;
 		koordinataYNivo[32] = 5402;
 		koordinataXNivo[33] = 812;
 		koordinataYNivo[33] = 5431;
 		koordinataXNivo[34] = 979;
 		koordinataYNivo[34] = 5559;
 		koordinataXNivo[35] = 1124;
 		koordinataYNivo[35] = 5705;
 		koordinataXNivo[36] = 1341;
 		koordinataYNivo[36] = 5722;
 		koordinataXNivo[37] = 1486;
 		koordinataYNivo[37] = 5577;
 		koordinataXNivo[38] = 1477;
 		koordinataYNivo[38] = 5384;
 		koordinataXNivo[39] = 1274;
 		koordinataYNivo[39] = 5244;
 		koordinataXNivo[40] = 1102;
 		koordinataYNivo[40] = 5099;
 		koordinataXNivo[41] = 890;
 		koordinataYNivo[41] = 4949;
 		koordinataXNivo[42] = 728;
 		koordinataYNivo[42] = 5055;
 		koordinataXNivo[43] = 521;
 		koordinataYNivo[43] = 5108;
 		koordinataXNivo[44] = 373;
 		koordinataYNivo[44] = 4975;
 		koordinataXNivo[45] = 337;
 		koordinataYNivo[45] = 4807;
 		koordinataXNivo[46] = 428;
 		koordinataYNivo[46] = 4638;
 		koordinataXNivo[47] = 659;
 		koordinataYNivo[47] = 4544;
 		koordinataXNivo[48] = 904;
 		koordinataYNivo[48] = 4565;
 		koordinataXNivo[49] = 1114;
 		koordinataYNivo[49] = 4632;
 		koordinataXNivo[50] = 1277;
 		koordinataYNivo[50] = 4784;
 		koordinataXNivo[51] = 1437;
 		koordinataYNivo[51] = 4709;
 		koordinataXNivo[52] = 1468;
 		koordinataYNivo[52] = 4565;
 		koordinataXNivo[53] = 1322;
 		koordinataYNivo[53] = 4436;
 		koordinataXNivo[54] = 1154;
 		koordinataYNivo[54] = 4308;
 		koordinataXNivo[55] = 1015;
 		koordinataYNivo[55] = 4194;
 		koordinataXNivo[56] = 864;
 		koordinataYNivo[56] = 4091;
 		koordinataXNivo[57] = 705;
 		koordinataYNivo[57] = 3992;
 		koordinataXNivo[58] = 560;
 		koordinataYNivo[58] = 4100;
 		koordinataXNivo[59] = 411;
 		koordinataYNivo[59] = 4233;
 		koordinataXNivo[60] = 282;
 		koordinataYNivo[60] = 4111;
 		koordinataXNivo[61] = 169;
 		koordinataYNivo[61] = 3960;
 		koordinataXNivo[62] = 308;
 		koordinataYNivo[62] = 3835;
 		koordinataXNivo[63] = 495;
 		koordinataYNivo[63] = 3702;
 		koordinataXNivo[64] = 632;
 		koordinataYNivo[64] = 3589;
 		koordinataXNivo[65] = 801;
 		koordinataYNivo[65] = 3709;
 		koordinataXNivo[66] = 954;
 		koordinataYNivo[66] = 3850;
 		koordinataXNivo[67] = 1103;
 		koordinataYNivo[67] = 3754;
 		koordinataXNivo[68] = 1266;
 		koordinataYNivo[68] = 3679;
 		koordinataXNivo[69] = 1463;
 		koordinataYNivo[69] = 3802;
 		koordinataXNivo[70] = 1570;
 		koordinataYNivo[70] = 3678;
 		koordinataXNivo[71] = 1571;
 		koordinataYNivo[71] = 3513;
 		koordinataXNivo[72] = 1526;
 		koordinataYNivo[72] = 3339;
 		koordinataXNivo[73] = 1340;
 		koordinataYNivo[73] = 3252;
 		koordinataXNivo[74] = 1156;
 		koordinataYNivo[74] = 3172;
 		koordinataXNivo[75] = 998;
 		koordinataYNivo[75] = 3268;
 		koordinataXNivo[76] = 799;
 		koordinataYNivo[76] = 3290;
 		koordinataXNivo[77] = 648;
 		koordinataYNivo[77] = 3201;
 		koordinataXNivo[78] = 560;
 		koordinataYNivo[78] = 3062;
 		koordinataXNivo[79] = 358;
 		koordinataYNivo[79] = 3112;
 		koordinataXNivo[80] = 206;
 		koordinataYNivo[80] = 3000;
 		koordinataXNivo[81] = 166;
 		koordinataYNivo[81] = 2834;
 		koordinataXNivo[82] = 262;
 		koordinataYNivo[82] = 2674;
 		koordinataXNivo[83] = 450;
 		koordinataYNivo[83] = 2590;
 		koordinataXNivo[84] = 585;
 		koordinataYNivo[84] = 2713;
 		koordinataXNivo[85] = 744;
 		koordinataYNivo[85] = 2819;
 		koordinataXNivo[86] = 952;
 		koordinataYNivo[86] = 2766;
 		koordinataXNivo[87] = 1163;
 		koordinataYNivo[87] = 2798;
 		koordinataXNivo[88] = 1309;
 		koordinataYNivo[88] = 2908;
 		koordinataXNivo[89] = 1406;
 		koordinataYNivo[89] = 2760;
 		koordinataXNivo[90] = 1386;
 		koordinataYNivo[90] = 2586;
 		koordinataXNivo[91] = 1252;
 		koordinataYNivo[91] = 2447;
 		koordinataXNivo[92] = 1051;
 		koordinataYNivo[92] = 2405;
 		koordinataXNivo[93] = 879;
 		koordinataYNivo[93] = 2335;
 		koordinataXNivo[94] = 873;
 		koordinataYNivo[94] = 2159;
 		koordinataXNivo[95] = 744;
 		koordinataYNivo[95] = 2008;
 		koordinataXNivo[96] = 562;
 		koordinataYNivo[96] = 2097;
 		koordinataXNivo[97] = 434;
 		koordinataYNivo[97] = 2262;
 		koordinataXNivo[98] = 246;
 		koordinataYNivo[98] = 2178;
 		koordinataXNivo[99] = 225;
 		koordinataYNivo[99] = 1984;
 		koordinataXNivo[100] = 300;
 		koordinataYNivo[100] = 1815;
 		koordinataXNivo[101] = 410;
 		koordinataYNivo[101] = 1662;
 		koordinataXNivo[102] = 560;
 		koordinataYNivo[102] = 1538;
 		koordinataXNivo[103] = 775;
 		koordinataYNivo[103] = 1637;
 		koordinataXNivo[104] = 1023;
 		koordinataYNivo[104] = 1737;
 		koordinataXNivo[105] = 1248;
 		koordinataYNivo[105] = 1829;
 		koordinataXNivo[106] = 1333;
 		koordinataYNivo[106] = 1665;
 		koordinataXNivo[107] = 1331;
 		koordinataYNivo[107] = 1483;
 		koordinataXNivo[108] = 1137;
 		koordinataYNivo[108] = 1402;
 		koordinataXNivo[109] = 904;
 		koordinataYNivo[109] = 1351;
 		koordinataXNivo[110] = 668;
 		koordinataYNivo[110] = 1281;
 		koordinataXNivo[111] = 437;
 		koordinataYNivo[111] = 1223;
 		koordinataXNivo[112] = 249;
 		koordinataYNivo[112] = 1108;
 		koordinataXNivo[113] = 254;
 		koordinataYNivo[113] = 928;
 		koordinataXNivo[114] = 337;
 		koordinataYNivo[114] = 748;
 		koordinataXNivo[115] = 544;
 		koordinataYNivo[115] = 804;
 		koordinataXNivo[116] = 698;
 		koordinataYNivo[116] = 954;
 		koordinataXNivo[117] = 871;
 		koordinataYNivo[117] = 847;
 		koordinataXNivo[118] = 995;
 		koordinataYNivo[118] = 707;
 		koordinataXNivo[119] = 1153;
 		// Index 119 is the last entry. The loops below and in MapaUcitaj are hard-coded to 120
 		// points, so adding a level means changing those bounds too.
 		koordinataYNivo[119] = 600;
		
		// Converts each raw pair in place by shifting x by 1024 and flipping y against 8192, so a
		// larger raw y becomes a lower map y. Level 0 goes from (238, 7594) to (-786, 598), and
		// level 119 goes from (1153, 600) to (129, 7592), so the path climbs as the index grows.
		// This must run exactly once per fill, because a second pass would shift and flip the
		// values again.
		for (var i = 0; i < 120; i++) {
			koordinataXNivo[i] = koordinataXNivo[i] - 1024;
			koordinataYNivo[i] = 8192 - koordinataYNivo[i];
		}
		
		// Four map-piece positions share x 0 and sit 2048 apart on y. That step splits the 0 to
		// 8192 range used by the y flip into four equal bands, and these values are the midpoints
		// of those bands.
		koordinataXMape[0] = 0;
		koordinataYMape[0] = 1024;
		koordinataXMape[1] = 0;
		koordinataYMape[1] = 3072;
		koordinataXMape[2] = 0;
		koordinataYMape[2] = 5120;
		koordinataXMape[3] = 0;
		koordinataYMape[3] = 7168;		
		
		// trenutan pomeraj y ose mape, pri svakoj inicijalizaciji igre je ovaj parametar 0
		pomerajYOsa = 0;
		
		// A fresh start has no played levels and selects level 0. The next lines use this
		// selection as an index into the converted arrays.
		currentPlayerMaksimalniOdigraniLevel = 0;
		currentPlayerIzabraniLevel = 0;
		
		// Clears all three per-level star counters for all 120 levels. They are the finished-level
		// count, the all-hearts count and the all-anchors count.
		for (var i = 0; i < 120; i++) {
			currentPlayerBrojZvezdicaZavrsenNivo[i] = 0;
			currentPlayerBrojZvezdicaNadjenaSvaSrca[i] = 0;
			currentPlayerBrojZvezdicaNadjenaSvaSidra[i] = 0;
		}
		
		// The active-level marker starts on the selected point. With selection 0 that is (-786,
		// 598) after conversion.
		koordinataXAktivniNivo = koordinataXNivo[currentPlayerIzabraniLevel];
		koordinataYAktivniNivo = koordinataYNivo[currentPlayerIzabraniLevel];
		
		// Mary shares the selected point's x. Her y is raised by POMERAJ_MARY_Y_OSA, so with level
		// 0 she sits at 598 plus that offset.
		koordinataXMapaMary = koordinataXNivo[currentPlayerIzabraniLevel];
		koordinataYMapaMary = koordinataYNivo[currentPlayerIzabraniLevel] + POMERAJ_MARY_Y_OSA;
		
		// These six calls come last, after the level state has been reset. MapaUcitaj later places
		// gallery objects from the pozicijaZivotinje, pozicijaBroda and pozicijaSlike arrays and
		// sets the name labels.
		UzmiPozicijeZivotinja();
		UzmiImenaZivotinja();
		UzmiPozicijeBrodova();
		UzmiImenaBrodova();
		UzmiPozicijeSlika();
		UzmiImenaSlika();
	}
	
	/// <summary>
	/// Creates every map, menu and gallery object with Instantiate and keeps a reference to each in
	/// the class fields. It relies on the converted level coordinates and the active-level position
	/// from MapaPostaviKoordinateZaElemente. Instantiate always makes new objects, so each call
	/// adds a full new set.
	/// </summary>
	public void MapaUcitaj()
	{
		// inicijalizuj deca elementi mape
		for (var i = 0; i < 4; i++) {
			// All four background pieces are created at the same point (0, 432). The
			// koordinataYMape values are not used here.
			mapaPozadina[i] = (GameObject)Instantiate(mustraMapaPozadina[i], new Vector3(0.0f, 432, 0.0f), Quaternion.identity);
		}
		// The button bar sits at y -450.5, the same height as the three menu buttons created
		// below, and Play is placed at -450.
		mapaPodlogaZaDugmad = (GameObject)Instantiate(mustraMapaPodlogaZaDugmad, new Vector3(0.0f, -450.5f, 0.0f), Quaternion.identity);
		mapaExit = (GameObject)Instantiate(mustraMapaExit[0], new Vector3(mapaPozicijaXExit, mapaPozicijaYExit, 0.0f), Quaternion.identity);
		// The score text is an existing object, so it is moved by its localPosition rather than
		// instantiated.
		ispisScoreGame.transform.localPosition = new Vector3(535f, -535, 0f);
		
		for (var i = 0; i < 120; i++) {
			// Points alternate between two prefabs: even indices use mustraMapaNivo[0] and odd
			// ones use mustraMapaNivo[3]. For example, point 0 gets [0] and point 1 gets [3].
			if (i % 2 == 0) {
				mapaNivo[i] = (GameObject)Instantiate(mustraMapaNivo[0], new Vector3(koordinataXNivo[i], koordinataYNivo[i], 0.0f), Quaternion.identity);
			}
			else {
				mapaNivo[i] = (GameObject)Instantiate(mustraMapaNivo[3], new Vector3(koordinataXNivo[i], koordinataYNivo[i], 0.0f), Quaternion.identity);
			}
			// Each point gets three stars and a checkmark at fixed offsets from its position. Star
			// 2 and the checkmark shift only on y, while stars 1 and 3 shift on both axes.
			zvezdica1[i] = (GameObject)Instantiate(mustraMapaZvezdica1, new Vector3(koordinataXNivo[i] + POMERAJ_ZVEZDICA_1_X_OSA, koordinataYNivo[i] + POMERAJ_ZVEZDICA_1_Y_OSA, 0.0f), Quaternion.identity);
			zvezdica2[i] = (GameObject)Instantiate(mustraMapaZvezdica2, new Vector3(koordinataXNivo[i], koordinataYNivo[i] + POMERAJ_ZVEZDICA_2_Y_OSA, 0.0f), Quaternion.identity);
			zvezdica3[i] = (GameObject)Instantiate(mustraMapaZvezdica3, new Vector3(koordinataXNivo[i] + POMERAJ_ZVEZDICA_3_X_OSA, koordinataYNivo[i] + POMERAJ_ZVEZDICA_3_Y_OSA, 0.0f), Quaternion.identity);
			checkmark[i] = (GameObject)Instantiate(mustraMapaCheckmark, new Vector3(koordinataXNivo[i], koordinataYNivo[i] + POMERAJ_CHECKMARK_Y_OSA, 0.0f), Quaternion.identity);
		}
		
		// Only the 60 even-indexed points get a number label: label i is placed on point 2i. For
		// example, label 5 goes on point 10 at (-108, 1155) plus POMERAJ_Y_BROJ_LEVRLA_U_MAPI on
		// y. Because of this, mustraBrojLevelaUMapi needs 60 entries.
		for (var i = 0; i < 60; i++) {
			brojLevelaUMapi[i] = (GameObject)Instantiate(mustraBrojLevelaUMapi[i], new Vector3(koordinataXNivo[i * 2], koordinataYNivo[i * 2] + POMERAJ_Y_BROJ_LEVRLA_U_MAPI, 0.0f), Quaternion.identity);
		}
		
		// The marker uses the position chosen in MapaPostaviKoordinateZaElemente, so it starts on
		// the selected level.
		mapaAktivniNivo = (GameObject)Instantiate(mustraMapaAktivniNivo[0], new Vector3(koordinataXAktivniNivo, koordinataYAktivniNivo, 0.0f), Quaternion.identity);
		mapaPlay = (GameObject)Instantiate(mustraPlay[0], new Vector3(0.0f, -450.0f, 0.0f), Quaternion.identity);
		meniZaZivotinje = (GameObject)Instantiate(mustraMeniZaZivotinje[0], new Vector3(POZICIJA_X_MENI_ZA_ZIVOTINJE, -450.5f, 0.0f), Quaternion.identity);
		meniZaBrodove = (GameObject)Instantiate(mustraMeniZaBrodove[0], new Vector3(POZICIJA_X_MENI_ZA_BRODOVE, -450.5f, 0.0f), Quaternion.identity);
		meniZaSlike = (GameObject)Instantiate(mustraMeniZaSlike[0], new Vector3(POZICIJA_X_MENI_ZA_SLIKE, -450.5f, 0.0f), Quaternion.identity);
		
		// The progress panel is centred at the origin, with Continue and Restart stacked below it
		// at y -170 and y -300.
		mapaPozadinaProgresIgraca = (GameObject)Instantiate(mustraMapaPozadinaProgresIgraca, new Vector3(0.0f, 0.0f, 0.0f), Quaternion.identity);
		mapaContinue = (GameObject)Instantiate(mustraMapaContinue[0], new Vector3(0.0f, -170.0f, 0.0f), Quaternion.identity);
		mapaRestart = (GameObject)Instantiate(mustraMapaRestart[0], new Vector3(0.0f, -300.0f, 0.0f), Quaternion.identity);
		
		// The exit confirmation panel is centred, with Yes and No mirrored at x -256 and 256 on
		// the same row, y -110.
		podMeniExitPozadina = (GameObject)Instantiate(mustraPodMeniExitPozadina, new Vector3(0.0f, 0.0f, 0.0f), Quaternion.identity);
		podMeniExitYes = (GameObject)Instantiate(mustraPodMeniExitYes[0], new Vector3(-256.0f, -110.0f, 0.0f), Quaternion.identity);
		podMeniExitNo = (GameObject)Instantiate(mustraPodMeniExitNo[0], new Vector3(256.0f, -110.0f, 0.0f), Quaternion.identity);
		
		// The animal gallery frame uses a background nudged 15 along x, previous and next arrows
		// mirrored at ±870, and a back button near the bottom. The ship and picture galleries
		// below repeat this same layout.
		podlogaZaPrikazZivotinja = (GameObject)Instantiate(mustraPodlogaZaPrikazZivotinja, new Vector3(15.0f, 0.0f, 0.0f), Quaternion.identity);
		zivotinjeStrelicaPrevious = (GameObject)Instantiate(mustraZivotinjeStrelicaPrevious[0], new Vector3(-870.0f, 0.0f, 0.0f), Quaternion.identity);
		zivotinjeStrelicaNext = (GameObject)Instantiate(mustraZivotinjeStrelicaNext[0], new Vector3(870.0f, 0.0f, 0.0f), Quaternion.identity);
		zivotinjeBack = (GameObject)Instantiate(mustraZivotinjeBack[0], new Vector3(-5.0f, -500.0f, 0.0f), Quaternion.identity);
		
		// Each animal gets a full image and a silhouette at the same position, so the two overlap.
		// mustraZivotinja, mustraZivotinjaSilueta and both position arrays need at least
		// UKUPAN_BROJ_ZIVOTINJA entries.
		for (var i = 0; i < UKUPAN_BROJ_ZIVOTINJA; i++) {
			zivotinja[i] = (GameObject)Instantiate(mustraZivotinja[i], new Vector3(pozicijaZivotinjeX[i], pozicijaZivotinjeY[i], 0.0f), Quaternion.identity);
			zivotinjaSilueta[i] = (GameObject)Instantiate(mustraZivotinjaSilueta[i], new Vector3(pozicijaZivotinjeX[i], pozicijaZivotinjeY[i], 0.0f), Quaternion.identity);
		}
		
		// Only one page of name labels exists, and they are placed 140 below the positions of
		// entries 0 to BROJ_ZIVOTINJA_PO_STRANICI minus 1. Each label therefore lines up with the
		// slot of the first page.
		for (var i = 0; i < BROJ_ZIVOTINJA_PO_STRANICI; i++) {
			ispisImenaZivotinja[i].transform.localPosition = new Vector3(pozicijaZivotinjeX[i], pozicijaZivotinjeY[i] - 140, 0f);
		}
		
		// Both the image and the silhouette are set to unit scale after creation, so every animal
		// starts at the same size.
		for (var i = 0; i < UKUPAN_BROJ_ZIVOTINJA; i++) {
			zivotinja[i].transform.localScale = new Vector3(1, 1, 1);
			zivotinjaSilueta[i].transform.localScale = new Vector3(1, 1, 1);
		}
		
		podlogaZaPrikazBrodova = (GameObject)Instantiate(mustraPodlogaZaPrikazBrodova, new Vector3(15.0f, 0.0f, 0.0f), Quaternion.identity);
		brodoviStrelicaPrevious = (GameObject)Instantiate(mustraBrodoviStrelicaPrevious[0], new Vector3(-870.0f, 0.0f, 0.0f), Quaternion.identity);
		brodoviStrelicaNext = (GameObject)Instantiate(mustraBrodoviStrelicaNext[0], new Vector3(870.0f, 0.0f, 0.0f), Quaternion.identity);
		brodoviBack = (GameObject)Instantiate(mustraBrodoviBack[0], new Vector3(-5.0f, -500.0f, 0.0f), Quaternion.identity);
		
		// The ship count is fixed at 60 here and in the scale loop below. mustraBrodovi,
		// mustraBrodoviSilueta and the pozicijaBroda arrays must each hold at least that many
		// entries.
		for (var i = 0; i < 60; i++) {
			brodovi[i] = (GameObject)Instantiate(mustraBrodovi[i], new Vector3(pozicijaBrodaX[i], pozicijaBrodaY[i], 0.0f), Quaternion.identity);
			brodoviSilueta[i] = (GameObject)Instantiate(mustraBrodoviSilueta[i], new Vector3(pozicijaBrodaX[i], pozicijaBrodaY[i], 0.0f), Quaternion.identity);
		}
		
		// Ship name labels use the same 140 drop as the animal labels and cover only
		// BROJ_BRODOVA_PO_STRANICI slots.
		for (var i = 0; i < BROJ_BRODOVA_PO_STRANICI; i++) {
			ispisImenaBrodova[i].transform.localPosition = new Vector3(pozicijaBrodaX[i] , pozicijaBrodaY[i] - 140, 0f);
		}
		
		for (var i = 0; i < 60; i++) {
			brodovi[i].transform.localScale = new Vector3(1, 1, 1);
			brodoviSilueta[i].transform.localScale = new Vector3(1, 1, 1);
		}
		
		podlogaZaPrikazSlika = (GameObject)Instantiate(mustraPodlogaZaPrikazSlika, new Vector3(15.0f, 0.0f, 0.0f), Quaternion.identity);
		slikeStrelicaPrevious = (GameObject)Instantiate(mustraSlikeStrelicaPrevious[0], new Vector3(-870.0f, 0.0f, 0.0f), Quaternion.identity);
		slikeStrelicaNext = (GameObject)Instantiate(mustraSlikeStrelicaNext[0], new Vector3(870.0f, 0.0f, 0.0f), Quaternion.identity);
		slikeBack = (GameObject)Instantiate(mustraSlikeBack[0], new Vector3(-5.0f, -500.0f, 0.0f), Quaternion.identity);
		
		// There are 40 pictures, each as an image and a silhouette stacked at one position, like
		// the animals and ships.
		for (var i = 0; i < 40; i++) {
			slike[i] = (GameObject)Instantiate(mustraSlike[i], new Vector3(pozicijaSlikeX[i], pozicijaSlikeY[i], 0.0f), Quaternion.identity);
			slikeSilueta[i] = (GameObject)Instantiate(mustraSlikeSilueta[i], new Vector3(pozicijaSlikeX[i], pozicijaSlikeY[i], 0.0f), Quaternion.identity);
		}
		
		// Four picture labels are placed 170 below their slots, a larger drop than the 140 used in
		// the other two galleries.
		for (var i = 0; i < 4; i++) {
			ispisImenaSlika[i].transform.localPosition = new Vector3(pozicijaSlikeX[i], pozicijaSlikeY[i] - 170, 0f);
		}
		
		for (var i = 0; i < 40; i++) {
			slike[i].transform.localScale = new Vector3(1, 1, 1);
			slikeSilueta[i].transform.localScale = new Vector3(1, 1, 1);
		}
		
		// The explanation popup is built from a background, an OK button and an avatar, each
		// placed at its own fixed constant coordinates.
		objasnjenLevelPozadina = (GameObject)Instantiate(mustraObjasnjenLevelPozadina, new Vector3(OBJASNJEN_LEVEL_POZADINA_KOORDINATA_X, OBJASNJEN_LEVEL_POZADINA_KOORDINATA_Y, 0.0f), Quaternion.identity);
		objasnjenLevelOK = (GameObject)Instantiate(mustraObjasnjenLevelOK[0], new Vector3(OBJASNJEN_LEVEL_OK_KOORDINATA_X, OBJASNJEN_LEVEL_OK_KOORDINATA_Y, 0.0f), Quaternion.identity);
		objasnjenLevelAvatar = (GameObject)Instantiate(mustraObjasnjenLevelAvatar, new Vector3(OBJASNJEN_LEVEL_AVATAR_KOORDINATA_X, OBJASNJEN_LEVEL_AVATAR_KOORDINATA_Y, 0.0f), Quaternion.identity);
	}
}
