/*
 * Fills the shared buffer sviPodaci with a fixed table of 246 hand-set records, each five ints
 * wide, followed by zero records up to UKUPAN_BROJ_ELEMENATA. UcitajSemu8 first builds five local
 * arrays that share one record index, then copies them into sviPodaci in a single interleaving
 * pass. The field order of that pass (X, Y, Region, Z, Tezina) sets the layout of each five-int
 * slot. Records are grouped by Tezina: 118 records with 1, then 88 with 2, then 40 with 3. Calling
 * the method again writes the same values into the same slots.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class MiniGame07 : MonoBehaviour {
	/// <summary>
	/// Requires UKUPAN_BROJ_ELEMENATA to be at least 246, because indices up to 245 are written by
	/// literal index and would throw IndexOutOfRangeException otherwise. It also requires sviPodaci
	/// to hold at least 5 * UKUPAN_BROJ_ELEMENATA ints for the final copy. Nothing is returned, and
	/// the only lasting effect is the write into sviPodaci.
	/// </summary>
	public void UcitajSemu8()
	{
		// New int arrays start at zero in C#, so any column not assigned below keeps 0.
		int[] X = new int[UKUPAN_BROJ_ELEMENATA];
		int[] Y = new int[UKUPAN_BROJ_ELEMENATA];
		int[] Region = new int[UKUPAN_BROJ_ELEMENATA];
		int[] Z = new int[UKUPAN_BROJ_ELEMENATA];
		int[] Tezina = new int[UKUPAN_BROJ_ELEMENATA];
		// The bound 246 is the number of records filled by hand below (indices 0 through 245), so
		// X is 1 for every filled record and 0 for every padding record. This bound and the
		// hand-set block must change together if records are added or removed.
		for (int i = 0; i < 246; i++)
		{
			X[i] = 1;
		}
		// If UKUPAN_BROJ_ELEMENATA is exactly 246, this loop runs zero times.
		for (int i = 246 ; i < UKUPAN_BROJ_ELEMENATA ; i++)
		{
			X[i] = 0;
		}
		// Y is 0 for every record in this table, filled or padding.
		for (int i = 0; i < UKUPAN_BROJ_ELEMENATA; i++ )
		{
			Y[i] = 0;
		}
		
		// The Tezina 1 tier spans indices 0 to 117. Each line sets one record's Region and Z, and
		// each blank-line group shares either a Region value or a Z value.
		Region[00] = 4; Z[00] = 03; Tezina[00] = 1;
		Region[01] = 4; Z[01] = 05; Tezina[01] = 1;
		Region[02] = 4; Z[02] = 07; Tezina[02] = 1;
		Region[03] = 6; Z[03] = 03; Tezina[03] = 1;
		Region[04] = 6; Z[04] = 05; Tezina[04] = 1;
		Region[05] = 6; Z[05] = 07; Tezina[05] = 1;
		Region[06] = 8; Z[06] = 03; Tezina[06] = 1;
		Region[07] = 8; Z[07] = 05; Tezina[07] = 1;
		Region[08] = 8; Z[08] = 07; Tezina[08] = 1;
		Region[09] = 10; Z[09] = 03; Tezina[09] = 1;
		Region[10] = 10; Z[10] = 05; Tezina[10] = 1;
		Region[11] = 10; Z[11] = 07; Tezina[11] = 1;
		
		Region[12] = 07; Z[12] = 10; Tezina[12] = 1;
		Region[13] = 09; Z[13] = 10; Tezina[13] = 1;
		Region[14] = 11; Z[14] = 10; Tezina[14] = 1;

		Region[15] = 06; Z[15] = 12; Tezina[15] = 1;
		Region[16] = 08; Z[16] = 12; Tezina[16] = 1;
		Region[17] = 10; Z[17] = 12; Tezina[17] = 1;

		Region[18] = 07; Z[18] = 14; Tezina[18] = 1;
		Region[19] = 09; Z[19] = 14; Tezina[19] = 1;
		Region[20] = 11; Z[20] = 14; Tezina[20] = 1;

		Region[21] = 02; Z[21] = 17; Tezina[21] = 1;
		Region[22] = 02; Z[22] = 19; Tezina[22] = 1;
		Region[23] = 02; Z[23] = 21; Tezina[23] = 1;
		Region[24] = 02; Z[24] = 23; Tezina[24] = 1;
		Region[25] = 02; Z[25] = 25; Tezina[25] = 1;
		Region[26] = 02; Z[26] = 27; Tezina[26] = 1;
		Region[27] = 02; Z[27] = 29; Tezina[27] = 1;
		Region[28] = 02; Z[28] = 31; Tezina[28] = 1;
		Region[29] = 02; Z[29] = 33; Tezina[29] = 1;
		
		Region[30] = 04; Z[30] = 16; Tezina[30] = 1;
		Region[31] = 04; Z[31] = 18; Tezina[31] = 1;
		Region[32] = 04; Z[32] = 20; Tezina[32] = 1;
		Region[33] = 04; Z[33] = 30; Tezina[33] = 1;
		Region[34] = 04; Z[34] = 32; Tezina[34] = 1;
		Region[35] = 04; Z[35] = 34; Tezina[35] = 1;

		Region[36] = 06; Z[36] = 17; Tezina[36] = 1;
		Region[37] = 06; Z[37] = 19; Tezina[37] = 1;
		Region[38] = 06; Z[38] = 21; Tezina[38] = 1;
		Region[39] = 06; Z[39] = 29; Tezina[39] = 1;
		Region[40] = 06; Z[40] = 31; Tezina[40] = 1;
		Region[41] = 06; Z[41] = 33; Tezina[41] = 1;

		Region[42] = 08; Z[42] = 18; Tezina[42] = 1;
		Region[43] = 08; Z[43] = 20; Tezina[43] = 1;
		Region[44] = 08; Z[44] = 22; Tezina[44] = 1;
		Region[45] = 08; Z[45] = 28; Tezina[45] = 1;
		Region[46] = 08; Z[46] = 30; Tezina[46] = 1;
		Region[47] = 08; Z[47] = 32; Tezina[47] = 1;

		Region[48] = 10; Z[48] = 19; Tezina[48] = 1;
		Region[49] = 10; Z[49] = 21; Tezina[49] = 1;
		Region[50] = 10; Z[50] = 23; Tezina[50] = 1;
		Region[51] = 10; Z[51] = 27; Tezina[51] = 1;
		Region[52] = 10; Z[52] = 29; Tezina[52] = 1;
		Region[53] = 10; Z[53] = 31; Tezina[53] = 1;

		Region[54] = 12; Z[54] = 20; Tezina[54] = 1;
		Region[55] = 12; Z[55] = 22; Tezina[55] = 1;
		Region[56] = 12; Z[56] = 24; Tezina[56] = 1;
		Region[57] = 12; Z[57] = 26; Tezina[57] = 1;
		Region[58] = 12; Z[58] = 28; Tezina[58] = 1;
		Region[59] = 12; Z[59] = 30; Tezina[59] = 1;
		
		Region[60] = 07; Z[60] = 36; Tezina[60] = 1;
		Region[61] = 09; Z[61] = 36; Tezina[61] = 1;
		Region[62] = 11; Z[62] = 36; Tezina[62] = 1;

		Region[63] = 06; Z[63] = 38; Tezina[63] = 1;
		Region[64] = 08; Z[64] = 38; Tezina[64] = 1;
		Region[65] = 10; Z[65] = 38; Tezina[65] = 1;

		Region[66] = 07; Z[66] = 40; Tezina[66] = 1;
		Region[67] = 09; Z[67] = 40; Tezina[67] = 1;
		Region[68] = 11; Z[68] = 40; Tezina[68] = 1;

		Region[69] = 04; Z[69] = 43; Tezina[69] = 1;
		Region[70] = 04; Z[70] = 45; Tezina[70] = 1;
		Region[71] = 04; Z[71] = 47; Tezina[71] = 1;

		Region[72] = 06; Z[72] = 43; Tezina[72] = 1;
		Region[73] = 06; Z[73] = 45; Tezina[73] = 1;
		Region[74] = 06; Z[74] = 47; Tezina[74] = 1;

		Region[75] = 08; Z[75] = 43; Tezina[75] = 1;
		Region[76] = 08; Z[76] = 45; Tezina[76] = 1;
		Region[77] = 08; Z[77] = 47; Tezina[77] = 1;

		Region[78] = 10; Z[78] = 43; Tezina[78] = 1;
		Region[79] = 10; Z[79] = 45; Tezina[79] = 1;
		Region[80] = 10; Z[80] = 47; Tezina[80] = 1;

		// These indices are written as 281-200 through 295-200, which are compile-time constants
		// equal to 81 through 95. This block therefore continues the run right after index 80 and
		// ends before index 96. Changing either number in a subtraction moves the record to
		// another slot.
		Region[281-200] = 16; Z[281-200] = 01; Tezina[281-200] = 1;
		Region[282-200] = 15; Z[282-200] = 03; Tezina[282-200] = 1;
		Region[283-200] = 14; Z[283-200] = 05; Tezina[283-200] = 1;
		Region[284-200] = 14; Z[284-200] = 08; Tezina[284-200] = 1;
		Region[285-200] = 14; Z[285-200] = 10; Tezina[285-200] = 1;
		Region[286-200] = 14; Z[286-200] = 12; Tezina[286-200] = 1;
		Region[287-200] = 14; Z[287-200] = 14; Tezina[287-200] = 1;

		Region[288-200] = 16; Z[288-200] = 09; Tezina[288-200] = 1;
		Region[289-200] = 16; Z[289-200] = 11; Tezina[289-200] = 1;
		Region[290-200] = 16; Z[290-200] = 13; Tezina[290-200] = 1;
		Region[291-200] = 16; Z[291-200] = 15; Tezina[291-200] = 1;

		Region[292-200] = 18; Z[292-200] = 10; Tezina[292-200] = 1;
		Region[293-200] = 18; Z[293-200] = 12; Tezina[293-200] = 1;
		Region[294-200] = 18; Z[294-200] = 14; Tezina[294-200] = 1;
		Region[295-200] = 18; Z[295-200] = 16; Tezina[295-200] = 1;


		// Indices 96 to 102 hold one record per line: Region goes 15, 16, 17, 18 and back down to
		// 15, while Z rises by 2 each step from 19 to 31.
		Region[96] = 15; Z[96] = 19; Tezina[96] = 1;

		Region[97] = 16; Z[97] = 21; Tezina[97] = 1;

		Region[98] = 17; Z[98] = 23; Tezina[98] = 1;

		Region[99] = 18; Z[99] =25; Tezina[99] = 1;

		Region[100] = 17; Z[100] = 27; Tezina[100] = 1;

		Region[101] = 16; Z[101] = 29; Tezina[101] = 1;

		Region[102] = 15; Z[102] = 31; Tezina[102] = 1;

		Region[103] = 14; Z[103] = 36; Tezina[103] = 1;
		Region[104] = 14; Z[104] = 38; Tezina[104] = 1;
		Region[105] = 14; Z[105] = 40; Tezina[105] = 1;
		Region[106] = 14; Z[106] = 42; Tezina[106] = 1;

		Region[107] = 16; Z[107] = 35; Tezina[107] = 1;
		Region[108] = 16; Z[108] = 37; Tezina[108] = 1;
		Region[109] = 16; Z[109] = 39; Tezina[109] = 1;
		Region[110] = 16; Z[110] = 41; Tezina[110] = 1;

		Region[111] = 18; Z[111] = 34; Tezina[111] = 1;
		Region[112] = 18; Z[112] = 36; Tezina[112] = 1;
		Region[113] = 18; Z[113] = 38; Tezina[113] = 1;
		Region[114] = 18; Z[114] = 40; Tezina[114] = 1;

		Region[115] = 14; Z[115] = 45; Tezina[115] = 1;
		Region[116] = 15; Z[116] = 47; Tezina[116] = 1;
		Region[117] = 16; Z[117] = 49; Tezina[117] = 1;

		// The Tezina 2 tier spans indices 118 to 205. Many (Region, Z) pairs here also occur in
		// tier 1, for example (7, 10) at index 12 and at index 126. The table keeps both records
		// as separate entries and does not merge them.
		Region[118] = 04; Z[118] = 04; Tezina[118] = 2;
		Region[119] = 04; Z[119] = 06; Tezina[119] = 2;
		Region[120] = 06; Z[120] = 04; Tezina[120] = 2;
		Region[121] = 06; Z[121] = 06; Tezina[121] = 2;
		Region[122] = 08; Z[122] = 04; Tezina[122] = 2;
		Region[123] = 08; Z[123] = 06; Tezina[123] = 2;
		Region[124] = 10; Z[124] = 04; Tezina[124] = 2;
		Region[125] = 10; Z[125] = 06; Tezina[125] = 2;

		Region[126] = 07; Z[126] = 10; Tezina[126] = 2;
		Region[127] = 09; Z[127] = 10; Tezina[127] = 2;
		Region[128] = 11; Z[128] = 10; Tezina[128] = 2;

		Region[129] = 06; Z[129] = 12; Tezina[129] = 2;
		Region[130] = 08; Z[130] = 12; Tezina[130] = 2;
		Region[131] = 10; Z[131] = 12; Tezina[131] = 2;

		Region[132] = 07; Z[132] = 14; Tezina[132] = 2;
		Region[133] = 09; Z[133] = 14; Tezina[133] = 2;
		Region[134] = 11; Z[134] = 14; Tezina[134] = 2;

		// For Region 2, tier 1 uses the odd Z values from 17 to 33, while this tier uses the even
		// Z values from 18 to 32, so the two tiers interleave along Z.
		Region[135] = 02; Z[135] = 18; Tezina[135] = 2;
		Region[136] = 02; Z[136] = 20; Tezina[136] = 2;
		Region[137] = 02; Z[137] = 22; Tezina[137] = 2;
		Region[138] = 02; Z[138] = 24; Tezina[138] = 2;
		Region[139] = 02; Z[139] = 26; Tezina[139] = 2;
		Region[140] = 02; Z[140] = 28; Tezina[140] = 2;
		Region[141] = 02; Z[141] = 30; Tezina[141] = 2;
		Region[142] = 02; Z[142] = 32; Tezina[142] = 2;
		
		Region[143] = 04; Z[143] = 17; Tezina[143] = 2;
		Region[144] = 04; Z[144] = 19; Tezina[144] = 2;
		Region[145] = 04; Z[145] = 31; Tezina[145] = 2;
		Region[146] = 04; Z[146] = 33; Tezina[146] = 2;

		Region[147] = 06; Z[147] = 18; Tezina[147] = 2;
		Region[148] = 06; Z[148] = 20; Tezina[148] = 2;
		Region[149] = 06; Z[149] = 30; Tezina[149] = 2;
		Region[150] = 06; Z[150] = 32; Tezina[150] = 2;

		Region[151] = 08; Z[151] = 19; Tezina[151] = 2;
		Region[152] = 08; Z[152] = 21; Tezina[152] = 2;
		Region[153] = 08; Z[153] = 29; Tezina[153] = 2;
		Region[154] = 08; Z[154] = 31; Tezina[154] = 2;

		Region[155] = 10; Z[155] = 20; Tezina[155] = 2;
		Region[156] = 10; Z[156] = 22; Tezina[156] = 2;
		Region[157] = 10; Z[157] = 28; Tezina[157] = 2;
		Region[158] = 10; Z[158] = 30; Tezina[158] = 2;

		Region[159] = 12; Z[159] = 21; Tezina[159] = 2;
		Region[160] = 12; Z[160] = 23; Tezina[160] = 2;
		Region[161] = 12; Z[161] = 25; Tezina[161] = 2;
		Region[162] = 12; Z[162] = 27; Tezina[162] = 2;
		Region[163] = 12; Z[163] = 29; Tezina[163] = 2;

		Region[164] = 07; Z[164] = 36; Tezina[164] = 2;
		Region[165] = 09; Z[165] = 36; Tezina[165] = 2;
		Region[166] = 11; Z[166] = 36; Tezina[166] = 2;

		Region[167] = 06; Z[167] = 38; Tezina[167] = 2;
		Region[168] = 08; Z[168] = 38; Tezina[168] = 2;
		Region[169] = 10; Z[169] = 38; Tezina[169] = 2;

		Region[170] = 07; Z[170] = 40; Tezina[170] = 2;
		Region[171] = 09; Z[171] = 40; Tezina[171] = 2;
		Region[172] = 11; Z[172] = 40; Tezina[172] = 2;

		Region[173] = 04; Z[173] = 44; Tezina[173] = 2;
		Region[174] = 04; Z[174] = 46; Tezina[174] = 2;

		Region[175] = 06; Z[175] = 44; Tezina[175] = 2;
		Region[176] = 06; Z[176] = 46; Tezina[176] = 2;

		Region[177] = 08; Z[177] = 44; Tezina[177] = 2;
		Region[178] = 08; Z[178] = 46; Tezina[178] = 2;

		Region[179] = 10; Z[179] = 44; Tezina[179] = 2;
		Region[180] = 10; Z[180] = 46; Tezina[180] = 2;

		// Indices 181 to 183 repeat the first three pairs of the block at index 81, namely (16,
		// 1), (15, 3) and (14, 5), with Tezina 2. The same three pairs appear again at 233 to 235
		// with Tezina 3.
		Region[181] = 16; Z[181] = 01; Tezina[181] = 2;
		Region[182] = 15; Z[182] = 03; Tezina[182] = 2;
		Region[183] = 14; Z[183] = 05; Tezina[183] = 2;
		Region[184] = 15; Z[184] = 09; Tezina[184] = 2;
		Region[185] = 15; Z[185] = 11; Tezina[185] = 2;
		Region[186] = 15; Z[186] = 13; Tezina[186] = 2;
		Region[187] = 17; Z[187] = 11; Tezina[187] = 2;
		Region[188] = 17; Z[188] = 13; Tezina[188] = 2;
		Region[189] = 17; Z[189] = 15; Tezina[189] = 2;

		Region[190] = 15; Z[190] = 19; Tezina[190] = 2;

		Region[191] = 16; Z[191] = 21; Tezina[191] = 2;

		Region[192] = 17; Z[192] = 23; Tezina[192] = 2;

		Region[193] = 18; Z[193] = 25; Tezina[193] = 2;

		Region[194] = 17; Z[194] = 27; Tezina[194] = 2;

		Region[195] = 16; Z[195] = 29; Tezina[195] = 2;

		Region[196] = 15; Z[196] = 31; Tezina[196] = 2;

		Region[197] = 15; Z[197] = 37; Tezina[197] = 2;
		Region[198] = 15; Z[198] = 39; Tezina[198] = 2;
		Region[199] = 15; Z[199] = 41; Tezina[199] = 2;
		Region[200] = 17; Z[200] = 35; Tezina[200] = 2;
		Region[201] = 17; Z[201] = 37; Tezina[201] = 2;
		Region[202] = 17; Z[202] = 39; Tezina[202] = 2;

		Region[203] = 14; Z[203] = 45; Tezina[203] = 2;
		Region[204] = 15; Z[204] = 47; Tezina[204] = 2;
		Region[205] = 16; Z[205] = 49; Tezina[205] = 2;

		// The Tezina 3 tier spans indices 206 to 245. Index 245 is the last hand-set record, which
		// is why the X loop's bound is 246.
		Region[206] = 04; Z[206] = 05; Tezina[206] = 3;
		Region[207] = 06; Z[207] = 05; Tezina[207] = 3;
		Region[208] = 08; Z[208] = 05; Tezina[208] = 3;
		Region[209] = 10; Z[209] = 05; Tezina[209] = 3;

		Region[210] = 02; Z[210] = 19; Tezina[210] = 3;
		Region[211] = 02; Z[211] = 21; Tezina[211] = 3;
		Region[212] = 02; Z[212] = 23; Tezina[212] = 3;
		Region[213] = 02; Z[213] = 25; Tezina[213] = 3;
		Region[214] = 02; Z[214] = 27; Tezina[214] = 3;
		Region[215] = 02; Z[215] = 29; Tezina[215] = 3;
		Region[216] = 02; Z[216] = 31; Tezina[216] = 3;

		Region[217] = 04; Z[217] = 18; Tezina[217] = 3;
		Region[218] = 04; Z[218] = 32; Tezina[218] = 3;

		Region[219] = 06; Z[219] = 19; Tezina[219] = 3;
		Region[220] = 06; Z[220] = 31; Tezina[220] = 3;

		Region[221] = 08; Z[221] = 20; Tezina[221] = 3;
		Region[222] = 08; Z[222] = 30; Tezina[222] = 3;

		Region[223] = 10; Z[223] = 21; Tezina[223] = 3;
		Region[224] = 10; Z[224] = 29; Tezina[224] = 3;

		Region[225] = 12; Z[225] = 22; Tezina[225] = 3;
		Region[226] = 12; Z[226] = 24; Tezina[226] = 3;
		Region[227] = 12; Z[227] = 26; Tezina[227] = 3;
		Region[228] = 12; Z[228] = 28; Tezina[228] = 3;

		Region[229] = 04; Z[229] = 45; Tezina[229] = 3;
		Region[230] = 06; Z[230] = 45; Tezina[230] = 3;
		Region[231] = 08; Z[231] = 45; Tezina[231] = 3;
		Region[232] = 10; Z[232] = 45; Tezina[232] = 3;

		Region[233] = 16; Z[233] = 01; Tezina[233] = 3;
		Region[234] = 15; Z[234] = 03; Tezina[234] = 3;
		Region[235] = 14; Z[235] = 05; Tezina[235] = 3;
		Region[236] = 16; Z[236] = 11; Tezina[236] = 3;
		Region[237] = 16; Z[237] = 13; Tezina[237] = 3;

		Region[238] = 17; Z[238] = 23; Tezina[238] = 3;

		Region[239] = 18; Z[239] = 25; Tezina[239] = 3;

		Region[240] = 17; Z[240] = 27; Tezina[240] = 3;

		Region[241] = 16; Z[241] = 37; Tezina[241] = 3;
		Region[242] = 16; Z[242] = 39; Tezina[242] = 3;

		Region[243] = 14; Z[243] = 45; Tezina[243] = 3;
		Region[244] = 15; Z[244] = 47; Tezina[244] = 3;
		Region[245] = 16; Z[245] = 49; Tezina[245] = 3;
		
		// Records 246 and up get 0 in Region, Z and Tezina, which matches the X = 0 set earlier,
		// so every padding record is zero in all five fields.
		for (int i = 246; i < UKUPAN_BROJ_ELEMENATA; i++)
		{
			Region[i] = 0;
			Z[i] = 0;
			Tezina[i] = 0;
		}
		
		// Interleaves the five arrays into sviPodaci with stride 5, so record i occupies slots 5*i
		// to 5*i+4. For example, record 120 writes slots 600 to 604 as 1, 0, 6, 4, 2, which are
		// its X, Y, Region, Z and Tezina.
		for (int i = 0 ; i < UKUPAN_BROJ_ELEMENATA ; i++ )
		{
			// The offsets 0 to 4 set the field order within a slot. Reordering these five
			// assignments changes which value lands at each offset for every record.
			sviPodaci[5*i] = X[i];
			sviPodaci[5*i+1] = Y[i];
			sviPodaci[5*i+2] = Region[i];
			sviPodaci[5*i+3] = Z[i];
			sviPodaci[5*i+4] = Tezina[i];
		}
		
	}
}
