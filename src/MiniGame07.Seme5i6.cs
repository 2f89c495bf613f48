/*
 * Loads one of two fixed layouts into the shared field sviPodaci, chosen by which method is
 * called. Each method fills five parallel local arrays of length UKUPAN_BROJ_ELEMENATA: an active
 * flag, a razlCelije value that stays 0, an X coordinate, a Y coordinate and a velCelije value of
 * 1 or 2. It then interleaves them into sviPodaci as one five-int record per element. Entries
 * before a method's cutoff (176 or 172) are hand-placed and flagged 1, and every later entry is
 * all zeros. Each call rewrites the first 5 × UKUPAN_BROJ_ELEMENATA slots, so the later call fully
 * replaces an earlier one in that range.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class MiniGame07 : MonoBehaviour
{
    /// <summary>
    /// Builds the 176-entry layout. It flags entries 0–175 as active, assigns their coordinates and
    /// sizes one by one, zeroes the tail, and packs everything into sviPodaci.
    /// UKUPAN_BROJ_ELEMENATA must be at least 176, because index 175 is written directly. With a
    /// smaller value the first loop already throws IndexOutOfRangeException.
    /// </summary>
    public void UcitajSemu5()
    {
        // Active flag per entry: 1 for the hand-placed entries, 0 for the unused tail. It becomes
        // slot 0 of each five-int record.
        int[] podaci = new int[UKUPAN_BROJ_ELEMENATA];
        // Becomes slot 1 of each record. In this method every entry is set to 0.
        int[] razlCelije = new int[UKUPAN_BROJ_ELEMENATA];
        // X coordinate of each entry, packed into slot 2. Active entries here use values 3–17.
        int[] XkorZaPril = new int[UKUPAN_BROJ_ELEMENATA];
        // Y coordinate of each entry, packed into slot 3. Active entries here use values 3–47.
        int[] YkorZaPril = new int[UKUPAN_BROJ_ELEMENATA];
        // Size of each entry, packed into slot 4. Entries 0–107 get 1, entries 108–175 get 2, and
        // inactive entries get 0.
        int[] velCelije = new int[UKUPAN_BROJ_ELEMENATA];

        // The bound 176 must stay equal to the count of hand-assigned entries (0–175) and to the
        // start of the tail loops below. If only one of these changes, active flags and
        // coordinates stop lining up.
        for (int j = 0; j < 176; j++)
        {
            podaci[j] = 1;
        }

        // Marks everything after the last placed entry as inactive. When UKUPAN_BROJ_ELEMENATA is
        // exactly 176 this loop runs zero times.
        for (int j = 176; j < UKUPAN_BROJ_ELEMENATA; j++)
        {
            podaci[j] = 0;
        }

        // Every record, active or not, gets 0 in its razlCelije slot.
        for (int j = 0; j < UKUPAN_BROJ_ELEMENATA; j++)
        {
            razlCelije[j] = 0;
        }

        // Entries 0–24 form a diamond centred on (10, 9). The rows at X = 4, 6, 8, 10, 12, 14, 16
        // hold 1, 3, 5, 7, 5, 3, 1 cells, and Y steps by 2 within a row.
        XkorZaPril[0] = 4;
        YkorZaPril[0] = 9;
        velCelije[0] = 1;

        XkorZaPril[1] = 6;
        YkorZaPril[1] = 7;
        velCelije[1] = 1;

        XkorZaPril[2] = 6;
        YkorZaPril[2] = 9;
        velCelije[2] = 1;

        XkorZaPril[3] = 6;
        YkorZaPril[3] = 11;
        velCelije[3] = 1;

        XkorZaPril[4] = 8;
        YkorZaPril[4] = 5;
        velCelije[4] = 1;

        XkorZaPril[5] = 8;
        YkorZaPril[5] = 7;
        velCelije[5] = 1;

        XkorZaPril[6] = 8;
        YkorZaPril[6] = 9;
        velCelije[6] = 1;

        XkorZaPril[7] = 8;
        YkorZaPril[7] = 11;
        velCelije[7] = 1;

        XkorZaPril[8] = 8;
        YkorZaPril[8] = 13;
        velCelije[8] = 1;

        // X = 10 is the widest row of the first diamond: seven cells, Y = 3, 5, …, 15 (entries
        // 9–15).
        XkorZaPril[9] = 10;
        YkorZaPril[9] = 3;
        velCelije[9] = 1;

        XkorZaPril[10] = 10;
        YkorZaPril[10] = 5;
        velCelije[10] = 1;

        XkorZaPril[11] = 10;
        YkorZaPril[11] = 7;
        velCelije[11] = 1;

        XkorZaPril[12] = 10;
        YkorZaPril[12] = 9;
        velCelije[12] = 1;

        XkorZaPril[13] = 10;
        YkorZaPril[13] = 11;
        velCelije[13] = 1;

        XkorZaPril[14] = 10;
        YkorZaPril[14] = 13;
        velCelije[14] = 1;

        XkorZaPril[15] = 10;
        YkorZaPril[15] = 15;
        velCelije[15] = 1;

        XkorZaPril[16] = 12;
        YkorZaPril[16] = 5;
        velCelije[16] = 1;

        XkorZaPril[17] = 12;
        YkorZaPril[17] = 7;
        velCelije[17] = 1;

        XkorZaPril[18] = 12;
        YkorZaPril[18] = 9;
        velCelije[18] = 1;

        XkorZaPril[19] = 12;
        YkorZaPril[19] = 11;
        velCelije[19] = 1;

        XkorZaPril[20] = 12;
        YkorZaPril[20] = 13;
        velCelije[20] = 1;

        XkorZaPril[21] = 14;
        YkorZaPril[21] = 7;
        velCelije[21] = 1;

        XkorZaPril[22] = 14;
        YkorZaPril[22] = 9;
        velCelije[22] = 1;

        XkorZaPril[23] = 14;
        YkorZaPril[23] = 11;
        velCelije[23] = 1;

        // Entry 24 at (16, 9) is the single-cell tip that closes the first diamond. It is the
        // mirror of entry 0 at (4, 9) under X → 20 − X.
        XkorZaPril[24] = 16;
        YkorZaPril[24] = 9;
        velCelije[24] = 1;

        // Entries 25–82 form the middle block between Y = 18 and Y = 32, one row per odd X from 3
        // to 17. The outer rows X = 3 and X = 17 have eight cells, Y = 18, 20, …, 32.
        XkorZaPril[25] = 3;
        YkorZaPril[25] = 18;
        velCelije[25] = 1;

        XkorZaPril[26] = 3;
        YkorZaPril[26] = 20;
        velCelije[26] = 1;

        XkorZaPril[27] = 3;
        YkorZaPril[27] = 22;
        velCelije[27] = 1;

        XkorZaPril[28] = 3;
        YkorZaPril[28] = 24;
        velCelije[28] = 1;

        XkorZaPril[29] = 3;
        YkorZaPril[29] = 26;
        velCelije[29] = 1;

        XkorZaPril[30] = 3;
        YkorZaPril[30] = 28;
        velCelije[30] = 1;

        XkorZaPril[31] = 3;
        YkorZaPril[31] = 30;
        velCelije[31] = 1;

        XkorZaPril[32] = 3;
        YkorZaPril[32] = 32;
        velCelije[32] = 1;

        XkorZaPril[33] = 5;
        YkorZaPril[33] = 18;
        velCelije[33] = 1;

        XkorZaPril[34] = 5;
        YkorZaPril[34] = 20;
        velCelije[34] = 1;

        XkorZaPril[35] = 5;
        YkorZaPril[35] = 22;
        velCelije[35] = 1;

        // The inner rows X = 5 to 15 hold seven cells: Y = 18, 20, 22, 25, 28, 30, 32. The step
        // jumps to 3 around Y = 25. Check: 8 + 6 × 7 + 8 = 58 entries, which matches indices
        // 25–82.
        XkorZaPril[36] = 5;
        YkorZaPril[36] = 25;
        velCelije[36] = 1;

        XkorZaPril[37] = 5;
        YkorZaPril[37] = 28;
        velCelije[37] = 1;

        XkorZaPril[38] = 5;
        YkorZaPril[38] = 30;
        velCelije[38] = 1;

        XkorZaPril[39] = 5;
        YkorZaPril[39] = 32;
        velCelije[39] = 1;

        XkorZaPril[40] = 7;
        YkorZaPril[40] = 18;
        velCelije[40] = 1;

        XkorZaPril[41] = 7;
        YkorZaPril[41] = 20;
        velCelije[41] = 1;

        XkorZaPril[42] = 7;
        YkorZaPril[42] = 22;
        velCelije[42] = 1;

        XkorZaPril[43] = 7;
        YkorZaPril[43] = 25;
        velCelije[43] = 1;

        XkorZaPril[44] = 7;
        YkorZaPril[44] = 28;
        velCelije[44] = 1;

        XkorZaPril[45] = 7;
        YkorZaPril[45] = 30;
        velCelije[45] = 1;

        XkorZaPril[46] = 7;
        YkorZaPril[46] = 32;
        velCelije[46] = 1;

        XkorZaPril[47] = 9;
        YkorZaPril[47] = 18;
        velCelije[47] = 1;

        XkorZaPril[48] = 9;
        YkorZaPril[48] = 20;
        velCelije[48] = 1;

        XkorZaPril[49] = 9;
        YkorZaPril[49] = 22;
        velCelije[49] = 1;

        XkorZaPril[50] = 9;
        YkorZaPril[50] = 25;
        velCelije[50] = 1;

        XkorZaPril[51] = 9;
        YkorZaPril[51] = 28;
        velCelije[51] = 1;

        XkorZaPril[52] = 9;
        YkorZaPril[52] = 30;
        velCelije[52] = 1;

        XkorZaPril[53] = 9;
        YkorZaPril[53] = 32;
        velCelije[53] = 1;

        XkorZaPril[54] = 11;
        YkorZaPril[54] = 18;
        velCelije[54] = 1;

        XkorZaPril[55] = 11;
        YkorZaPril[55] = 20;
        velCelije[55] = 1;

        XkorZaPril[56] = 11;
        YkorZaPril[56] = 22;
        velCelije[56] = 1;

        XkorZaPril[57] = 11;
        YkorZaPril[57] = 25;
        velCelije[57] = 1;

        XkorZaPril[58] = 11;
        YkorZaPril[58] = 28;
        velCelije[58] = 1;

        XkorZaPril[59] = 11;
        YkorZaPril[59] = 30;
        velCelije[59] = 1;

        XkorZaPril[60] = 11;
        YkorZaPril[60] = 32;
        velCelije[60] = 1;

        XkorZaPril[61] = 13;
        YkorZaPril[61] = 18;
        velCelije[61] = 1;

        XkorZaPril[62] = 13;
        YkorZaPril[62] = 20;
        velCelije[62] = 1;

        XkorZaPril[63] = 13;
        YkorZaPril[63] = 22;
        velCelije[63] = 1;

        XkorZaPril[64] = 13;
        YkorZaPril[64] = 25;
        velCelije[64] = 1;

        XkorZaPril[65] = 13;
        YkorZaPril[65] = 28;
        velCelije[65] = 1;

        XkorZaPril[66] = 13;
        YkorZaPril[66] = 30;
        velCelije[66] = 1;

        XkorZaPril[67] = 13;
        YkorZaPril[67] = 32;
        velCelije[67] = 1;

        XkorZaPril[68] = 15;
        YkorZaPril[68] = 18;
        velCelije[68] = 1;

        XkorZaPril[69] = 15;
        YkorZaPril[69] = 20;
        velCelije[69] = 1;

        XkorZaPril[70] = 15;
        YkorZaPril[70] = 22;
        velCelije[70] = 1;

        XkorZaPril[71] = 15;
        YkorZaPril[71] = 25;
        velCelije[71] = 1;

        XkorZaPril[72] = 15;
        YkorZaPril[72] = 28;
        velCelije[72] = 1;

        XkorZaPril[73] = 15;
        YkorZaPril[73] = 30;
        velCelije[73] = 1;

        XkorZaPril[74] = 15;
        YkorZaPril[74] = 32;
        velCelije[74] = 1;

        // The row at X = 17 (entries 75–82) returns to the full eight-cell pattern of the X = 3
        // row, matching it under X → 20 − X.
        XkorZaPril[75] = 17;
        YkorZaPril[75] = 18;
        velCelije[75] = 1;

        XkorZaPril[76] = 17;
        YkorZaPril[76] = 20;
        velCelije[76] = 1;

        XkorZaPril[77] = 17;
        YkorZaPril[77] = 22;
        velCelije[77] = 1;

        XkorZaPril[78] = 17;
        YkorZaPril[78] = 24;
        velCelije[78] = 1;

        XkorZaPril[79] = 17;
        YkorZaPril[79] = 26;
        velCelije[79] = 1;

        XkorZaPril[80] = 17;
        YkorZaPril[80] = 28;
        velCelije[80] = 1;

        XkorZaPril[81] = 17;
        YkorZaPril[81] = 30;
        velCelije[81] = 1;

        XkorZaPril[82] = 17;
        YkorZaPril[82] = 32;
        velCelije[82] = 1;

        // Entries 83–107 repeat the first diamond shifted by +32 in Y, so they are centred on (10,
        // 41). For example, entry 0 at (4, 9) corresponds to entry 83 at (4, 41). The Y values 9
        // and 41 are mirrors about Y = 25 (50 − 9 = 41).
        XkorZaPril[83] = 4;
        YkorZaPril[83] = 41;
        velCelije[83] = 1;

        XkorZaPril[84] = 6;
        YkorZaPril[84] = 39;
        velCelije[84] = 1;

        XkorZaPril[85] = 6;
        YkorZaPril[85] = 41;
        velCelije[85] = 1;

        XkorZaPril[86] = 6;
        YkorZaPril[86] = 43;
        velCelije[86] = 1;

        XkorZaPril[87] = 8;
        YkorZaPril[87] = 37;
        velCelije[87] = 1;

        XkorZaPril[88] = 8;
        YkorZaPril[88] = 39;
        velCelije[88] = 1;

        XkorZaPril[89] = 8;
        YkorZaPril[89] = 41;
        velCelije[89] = 1;

        XkorZaPril[90] = 8;
        YkorZaPril[90] = 43;
        velCelije[90] = 1;

        XkorZaPril[91] = 8;
        YkorZaPril[91] = 45;
        velCelije[91] = 1;

        XkorZaPril[92] = 10;
        YkorZaPril[92] = 35;
        velCelije[92] = 1;

        XkorZaPril[93] = 10;
        YkorZaPril[93] = 37;
        velCelije[93] = 1;

        XkorZaPril[94] = 10;
        YkorZaPril[94] = 39;
        velCelije[94] = 1;

        XkorZaPril[95] = 10;
        YkorZaPril[95] = 41;
        velCelije[95] = 1;

        XkorZaPril[96] = 10;
        YkorZaPril[96] = 43;
        velCelije[96] = 1;

        XkorZaPril[97] = 10;
        YkorZaPril[97] = 45;
        velCelije[97] = 1;

        XkorZaPril[98] = 10;
        YkorZaPril[98] = 47;
        velCelije[98] = 1;

        XkorZaPril[99] = 12;
        YkorZaPril[99] = 37;
        velCelije[99] = 1;

        XkorZaPril[100] = 12;
        YkorZaPril[100] = 39;
        velCelije[100] = 1;

        XkorZaPril[101] = 12;
        YkorZaPril[101] = 41;
        velCelije[101] = 1;

        XkorZaPril[102] = 12;
        YkorZaPril[102] = 43;
        velCelije[102] = 1;

        XkorZaPril[103] = 12;
        YkorZaPril[103] = 45;
        velCelije[103] = 1;

        XkorZaPril[104] = 14;
        YkorZaPril[104] = 39;
        velCelije[104] = 1;

        XkorZaPril[105] = 14;
        YkorZaPril[105] = 41;
        velCelije[105] = 1;

        XkorZaPril[106] = 14;
        YkorZaPril[106] = 43;
        velCelije[106] = 1;

        XkorZaPril[107] = 16;
        YkorZaPril[107] = 41;
        velCelije[107] = 1;

        // The size-2 entries start here at index 108. Entries 108–119 sit inside the first diamond
        // at odd X and even Y, one step off the size-1 grid (even X, odd Y). Their rows at X = 7,
        // 9, 11, 13 hold 2, 4, 4, 2 cells.
        XkorZaPril[108] = 7;
        YkorZaPril[108] = 8;
        velCelije[108] = 2;

        XkorZaPril[109] = 7;
        YkorZaPril[109] = 10;
        velCelije[109] = 2;

        XkorZaPril[110] = 9;
        YkorZaPril[110] = 6;
        velCelije[110] = 2;

        XkorZaPril[111] = 9;
        YkorZaPril[111] = 8;
        velCelije[111] = 2;

        XkorZaPril[112] = 9;
        YkorZaPril[112] = 10;
        velCelije[112] = 2;

        XkorZaPril[113] = 9;
        YkorZaPril[113] = 12;
        velCelije[113] = 2;

        XkorZaPril[114] = 11;
        YkorZaPril[114] = 6;
        velCelije[114] = 2;

        XkorZaPril[115] = 11;
        YkorZaPril[115] = 8;
        velCelije[115] = 2;

        XkorZaPril[116] = 11;
        YkorZaPril[116] = 10;
        velCelije[116] = 2;

        XkorZaPril[117] = 11;
        YkorZaPril[117] = 12;
        velCelije[117] = 2;

        XkorZaPril[118] = 13;
        YkorZaPril[118] = 8;
        velCelije[118] = 2;

        XkorZaPril[119] = 13;
        YkorZaPril[119] = 10;
        velCelije[119] = 2;

        // Entries 120–163 are the size-2 cells of the middle block. Each uses the same odd X rows
        // as the size-1 block, but at odd Y between its even Y values. The outer rows X = 3 and X
        // = 17 have seven cells, Y = 19 to 31.
        XkorZaPril[120] = 3;
        YkorZaPril[120] = 19;
        velCelije[120] = 2;

        XkorZaPril[121] = 3;
        YkorZaPril[121] = 21;
        velCelije[121] = 2;

        XkorZaPril[122] = 3;
        YkorZaPril[122] = 23;
        velCelije[122] = 2;

        XkorZaPril[123] = 3;
        YkorZaPril[123] = 25;
        velCelije[123] = 2;

        XkorZaPril[124] = 3;
        YkorZaPril[124] = 27;
        velCelije[124] = 2;

        XkorZaPril[125] = 3;
        YkorZaPril[125] = 29;
        velCelije[125] = 2;

        XkorZaPril[126] = 3;
        YkorZaPril[126] = 31;
        velCelije[126] = 2;

        XkorZaPril[127] = 5;
        YkorZaPril[127] = 19;
        velCelije[127] = 2;

        XkorZaPril[128] = 5;
        YkorZaPril[128] = 21;
        velCelije[128] = 2;

        // The inner rows X = 5 to 15 have five size-2 cells, Y = 19, 21, 25, 29, 31. This follows
        // the gap around Y = 25 in the size-1 rows. Check: 7 + 6 × 5 + 7 = 44 entries, indices
        // 120–163.
        XkorZaPril[129] = 5;
        YkorZaPril[129] = 25;
        velCelije[129] = 2;

        XkorZaPril[130] = 5;
        YkorZaPril[130] = 29;
        velCelije[130] = 2;

        XkorZaPril[131] = 5;
        YkorZaPril[131] = 31;
        velCelije[131] = 2;

        XkorZaPril[132] = 7;
        YkorZaPril[132] = 19;
        velCelije[132] = 2;

        XkorZaPril[133] = 7;
        YkorZaPril[133] = 21;
        velCelije[133] = 2;

        XkorZaPril[134] = 7;
        YkorZaPril[134] = 25;
        velCelije[134] = 2;

        XkorZaPril[135] = 7;
        YkorZaPril[135] = 29;
        velCelije[135] = 2;

        XkorZaPril[136] = 7;
        YkorZaPril[136] = 31;
        velCelije[136] = 2;

        XkorZaPril[137] = 9;
        YkorZaPril[137] = 19;
        velCelije[137] = 2;

        XkorZaPril[138] = 9;
        YkorZaPril[138] = 21;
        velCelije[138] = 2;

        XkorZaPril[139] = 9;
        YkorZaPril[139] = 25;
        velCelije[139] = 2;

        XkorZaPril[140] = 9;
        YkorZaPril[140] = 29;
        velCelije[140] = 2;

        XkorZaPril[141] = 9;
        YkorZaPril[141] = 31;
        velCelije[141] = 2;

        XkorZaPril[142] = 11;
        YkorZaPril[142] = 19;
        velCelije[142] = 2;

        XkorZaPril[143] = 11;
        YkorZaPril[143] = 21;
        velCelije[143] = 2;

        XkorZaPril[144] = 11;
        YkorZaPril[144] = 25;
        velCelije[144] = 2;

        XkorZaPril[145] = 11;
        YkorZaPril[145] = 29;
        velCelije[145] = 2;

        XkorZaPril[146] = 11;
        YkorZaPril[146] = 31;
        velCelije[146] = 2;

        XkorZaPril[147] = 13;
        YkorZaPril[147] = 19;
        velCelije[147] = 2;

        XkorZaPril[148] = 13;
        YkorZaPril[148] = 21;
        velCelije[148] = 2;

        XkorZaPril[149] = 13;
        YkorZaPril[149] = 25;
        velCelije[149] = 2;

        XkorZaPril[150] = 13;
        YkorZaPril[150] = 29;
        velCelije[150] = 2;

        XkorZaPril[151] = 13;
        YkorZaPril[151] = 31;
        velCelije[151] = 2;

        XkorZaPril[152] = 15;
        YkorZaPril[152] = 19;
        velCelije[152] = 2;

        XkorZaPril[153] = 15;
        YkorZaPril[153] = 21;
        velCelije[153] = 2;

        XkorZaPril[154] = 15;
        YkorZaPril[154] = 25;
        velCelije[154] = 2;

        XkorZaPril[155] = 15;
        YkorZaPril[155] = 29;
        velCelije[155] = 2;

        XkorZaPril[156] = 15;
        YkorZaPril[156] = 31;
        velCelije[156] = 2;

        // The last middle row, X = 17, returns to seven cells (entries 157–163), matching the X =
        // 3 row.
        XkorZaPril[157] = 17;
        YkorZaPril[157] = 19;
        velCelije[157] = 2;

        XkorZaPril[158] = 17;
        YkorZaPril[158] = 21;
        velCelije[158] = 2;

        XkorZaPril[159] = 17;
        YkorZaPril[159] = 23;
        velCelije[159] = 2;

        XkorZaPril[160] = 17;
        YkorZaPril[160] = 25;
        velCelije[160] = 2;

        XkorZaPril[161] = 17;
        YkorZaPril[161] = 27;
        velCelije[161] = 2;

        XkorZaPril[162] = 17;
        YkorZaPril[162] = 29;
        velCelije[162] = 2;

        XkorZaPril[163] = 17;
        YkorZaPril[163] = 31;
        velCelije[163] = 2;

        // Entries 164–175 are the size-2 cells of the second diamond. They repeat entries 108–119
        // shifted by +32 in Y, so (7, 8) becomes (7, 40).
        XkorZaPril[164] = 7;
        YkorZaPril[164] = 40;
        velCelije[164] = 2;

        XkorZaPril[165] = 7;
        YkorZaPril[165] = 42;
        velCelije[165] = 2;

        XkorZaPril[166] = 9;
        YkorZaPril[166] = 38;
        velCelije[166] = 2;

        XkorZaPril[167] = 9;
        YkorZaPril[167] = 40;
        velCelije[167] = 2;

        XkorZaPril[168] = 9;
        YkorZaPril[168] = 42;
        velCelije[168] = 2;

        XkorZaPril[169] = 9;
        YkorZaPril[169] = 44;
        velCelije[169] = 2;

        XkorZaPril[170] = 11;
        YkorZaPril[170] = 38;
        velCelije[170] = 2;

        XkorZaPril[171] = 11;
        YkorZaPril[171] = 40;
        velCelije[171] = 2;

        XkorZaPril[172] = 11;
        YkorZaPril[172] = 42;
        velCelije[172] = 2;

        XkorZaPril[173] = 11;
        YkorZaPril[173] = 44;
        velCelije[173] = 2;

        XkorZaPril[174] = 13;
        YkorZaPril[174] = 40;
        velCelije[174] = 2;

        XkorZaPril[175] = 13;
        YkorZaPril[175] = 42;
        velCelije[175] = 2;

        // Clears coordinates and size for every entry past the last placed one, so inactive
        // records pack as five zeros. The start index must match the 176 used in the flag loops
        // above.
        for (int i = 176; i < UKUPAN_BROJ_ELEMENATA; i++)
        {
            XkorZaPril[i] = 0;
            YkorZaPril[i] = 0;
            velCelije[i] = 0;
        }

        //pretvaranje u jedan niz
        for (int i = 0; i < UKUPAN_BROJ_ELEMENATA; i++)
        {
            // Record i occupies sviPodaci[5i] to sviPodaci[5i + 4] in the order flag, razlCelije,
            // X, Y, size. Worked example: entry 3 (6, 11, size 1) writes 1, 0, 6, 11, 1 into slots
            // 15–19. Entry 176 writes five zeros into slots 880–884.
            sviPodaci[5 * i] = podaci[i];
            sviPodaci[5 * i + 1] = razlCelije[i];
            sviPodaci[5 * i + 2] = XkorZaPril[i];
            sviPodaci[5 * i + 3] = YkorZaPril[i];
            // The last write lands at index 5 × UKUPAN_BROJ_ELEMENATA − 1. sviPodaci must
            // therefore hold at least 5 × UKUPAN_BROJ_ELEMENATA entries, or this loop throws
            // partway and leaves sviPodaci partly overwritten.
            sviPodaci[5 * i + 4] = velCelije[i];
        }
    }

    /// <summary>
    /// Builds the 172-entry layout through the same steps as UcitajSemu5, but with different
    /// hand-placed coordinates. Entries 0–115 have size 1 and entries 116–171 have size 2.
    /// UKUPAN_BROJ_ELEMENATA must be at least 172, because index 171 is written directly.
    /// </summary>
    public void UcitajSemu6()
    {
        // These arrays are fresh locals on every call. Only sviPodaci keeps the result after the
        // method returns.
        int[] podaci = new int[UKUPAN_BROJ_ELEMENATA];
        int[] razlCelije = new int[UKUPAN_BROJ_ELEMENATA];
        int[] XkorZaPril = new int[UKUPAN_BROJ_ELEMENATA];
        int[] YkorZaPril = new int[UKUPAN_BROJ_ELEMENATA];
        int[] velCelije = new int[UKUPAN_BROJ_ELEMENATA];

        // The bound 172 must match the number of hand-placed entries (0–171) and the tail loop
        // start further down.
        for (int j = 0; j < 172; j++)
        {
            podaci[j] = 1;
        }

        // Entries 172 and up are inactive. This loop runs zero times if UKUPAN_BROJ_ELEMENATA is
        // exactly 172.
        for (int j = 172; j < UKUPAN_BROJ_ELEMENATA; j++)
        {
            podaci[j] = 0;
        }

        // As in UcitajSemu5, every record carries 0 in its razlCelije slot.
        for (int j = 0; j < UKUPAN_BROJ_ELEMENATA; j++)
        {
            razlCelije[j] = 0;
        }

        // Entries 0–6 form a row at X = 2 with Y = 8, 10, …, 20. This is the first of four short
        // rows along X = 2 and X = 4.
        XkorZaPril[0] = 2;
        YkorZaPril[0] = 8;
        velCelije[0] = 1;

        XkorZaPril[1] = 2;
        YkorZaPril[1] = 10;
        velCelije[1] = 1;

        XkorZaPril[2] = 2;
        YkorZaPril[2] = 12;
        velCelije[2] = 1;

        XkorZaPril[3] = 2;
        YkorZaPril[3] = 14;
        velCelije[3] = 1;

        XkorZaPril[4] = 2;
        YkorZaPril[4] = 16;
        velCelije[4] = 1;

        XkorZaPril[5] = 2;
        YkorZaPril[5] = 18;
        velCelije[5] = 1;

        XkorZaPril[6] = 2;
        YkorZaPril[6] = 20;
        velCelije[6] = 1;

        // Entries 7–12 sit at X = 4 with odd Y = 9 to 19, offset by one from the X = 2 row above.
        XkorZaPril[7] = 4;
        YkorZaPril[7] = 9;
        velCelije[7] = 1;

        XkorZaPril[8] = 4;
        YkorZaPril[8] = 11;
        velCelije[8] = 1;

        XkorZaPril[9] = 4;
        YkorZaPril[9] = 13;
        velCelije[9] = 1;

        XkorZaPril[10] = 4;
        YkorZaPril[10] = 15;
        velCelije[10] = 1;

        XkorZaPril[11] = 4;
        YkorZaPril[11] = 17;
        velCelije[11] = 1;

        XkorZaPril[12] = 4;
        YkorZaPril[12] = 19;
        velCelije[12] = 1;

        // Entries 13–25 repeat the two rows above shifted by +22 in Y: X = 2 with Y = 30–42, and X
        // = 4 with Y = 31–41. Under Y → 50 − Y, the range 8–20 maps onto 30–42.
        XkorZaPril[13] = 2;
        YkorZaPril[13] = 30;
        velCelije[13] = 1;

        XkorZaPril[14] = 2;
        YkorZaPril[14] = 32;
        velCelije[14] = 1;

        XkorZaPril[15] = 2;
        YkorZaPril[15] = 34;
        velCelije[15] = 1;

        XkorZaPril[16] = 2;
        YkorZaPril[16] = 36;
        velCelije[16] = 1;

        XkorZaPril[17] = 2;
        YkorZaPril[17] = 38;
        velCelije[17] = 1;

        XkorZaPril[18] = 2;
        YkorZaPril[18] = 40;
        velCelije[18] = 1;

        XkorZaPril[19] = 2;
        YkorZaPril[19] = 42;
        velCelije[19] = 1;

        XkorZaPril[20] = 4;
        YkorZaPril[20] = 31;
        velCelije[20] = 1;

        XkorZaPril[21] = 4;
        YkorZaPril[21] = 33;
        velCelije[21] = 1;

        XkorZaPril[22] = 4;
        YkorZaPril[22] = 35;
        velCelije[22] = 1;

        XkorZaPril[23] = 4;
        YkorZaPril[23] = 37;
        velCelije[23] = 1;

        XkorZaPril[24] = 4;
        YkorZaPril[24] = 39;
        velCelije[24] = 1;

        XkorZaPril[25] = 4;
        YkorZaPril[25] = 41;
        velCelije[25] = 1;

        // Entries 26–37 form a 4 × 3 grid: X = 7, 9, 11, 13 crossed with Y = 2, 4, 6.
        XkorZaPril[26] = 7;
        YkorZaPril[26] = 2;
        velCelije[26] = 1;

        XkorZaPril[27] = 7;
        YkorZaPril[27] = 4;
        velCelije[27] = 1;

        XkorZaPril[28] = 7;
        YkorZaPril[28] = 6;
        velCelije[28] = 1;

        XkorZaPril[29] = 9;
        YkorZaPril[29] = 2;
        velCelije[29] = 1;

        XkorZaPril[30] = 9;
        YkorZaPril[30] = 4;
        velCelije[30] = 1;

        XkorZaPril[31] = 9;
        YkorZaPril[31] = 6;
        velCelije[31] = 1;

        XkorZaPril[32] = 11;
        YkorZaPril[32] = 2;
        velCelije[32] = 1;

        XkorZaPril[33] = 11;
        YkorZaPril[33] = 4;
        velCelije[33] = 1;

        XkorZaPril[34] = 11;
        YkorZaPril[34] = 6;
        velCelije[34] = 1;

        XkorZaPril[35] = 13;
        YkorZaPril[35] = 2;
        velCelije[35] = 1;

        XkorZaPril[36] = 13;
        YkorZaPril[36] = 4;
        velCelije[36] = 1;

        XkorZaPril[37] = 13;
        YkorZaPril[37] = 6;
        velCelije[37] = 1;

        // Entries 38–41 run diagonally, each step adding 1 to X and 2 to Y, from (7, 17) to (10,
        // 23).
        XkorZaPril[38] = 7;
        YkorZaPril[38] = 17;
        velCelije[38] = 1;

        XkorZaPril[39] = 8;
        YkorZaPril[39] = 19;
        velCelije[39] = 1;

        XkorZaPril[40] = 9;
        YkorZaPril[40] = 21;
        velCelije[40] = 1;

        XkorZaPril[41] = 10;
        YkorZaPril[41] = 23;
        velCelije[41] = 1;

        // Entries 42–48 form a longer diagonal with the same +1 X / +2 Y step, from (7, 10) to
        // (13, 22).
        XkorZaPril[42] = 7;
        YkorZaPril[42] = 10;
        velCelije[42] = 1;

        XkorZaPril[43] = 8;
        YkorZaPril[43] = 12;
        velCelije[43] = 1;

        XkorZaPril[44] = 9;
        YkorZaPril[44] = 14;
        velCelije[44] = 1;

        XkorZaPril[45] = 10;
        YkorZaPril[45] = 16;
        velCelije[45] = 1;

        XkorZaPril[46] = 11;
        YkorZaPril[46] = 18;
        velCelije[46] = 1;

        XkorZaPril[47] = 12;
        YkorZaPril[47] = 20;
        velCelije[47] = 1;

        XkorZaPril[48] = 13;
        YkorZaPril[48] = 22;
        velCelije[48] = 1;

        // Entries 49–52 form a third parallel diagonal, from (10, 9) to (13, 15).
        XkorZaPril[49] = 10;
        YkorZaPril[49] = 9;
        velCelije[49] = 1;

        XkorZaPril[50] = 11;
        YkorZaPril[50] = 11;
        velCelije[50] = 1;

        XkorZaPril[51] = 12;
        YkorZaPril[51] = 13;
        velCelije[51] = 1;

        XkorZaPril[52] = 13;
        YkorZaPril[52] = 15;
        velCelije[52] = 1;

        // Entries 53–56 run the opposite way, with X decreasing by 1 as Y rises by 2, from (10,
        // 27) to (7, 33). This pairs with entries 38–41 under Y → 50 − Y; for example, (7, 17)
        // maps to (7, 33).
        XkorZaPril[53] = 10;
        YkorZaPril[53] = 27;
        velCelije[53] = 1;

        XkorZaPril[54] = 9;
        YkorZaPril[54] = 29;
        velCelije[54] = 1;

        XkorZaPril[55] = 8;
        YkorZaPril[55] = 31;
        velCelije[55] = 1;

        XkorZaPril[56] = 7;
        YkorZaPril[56] = 33;
        velCelije[56] = 1;

        // Entries 57–63 mirror entries 42–48 under Y → 50 − Y. For example, (13, 22) maps to (13,
        // 28), and (7, 10) maps to (7, 40).
        XkorZaPril[57] = 13;
        YkorZaPril[57] = 28;
        velCelije[57] = 1;

        XkorZaPril[58] = 12;
        YkorZaPril[58] = 30;
        velCelije[58] = 1;

        XkorZaPril[59] = 11;
        YkorZaPril[59] = 32;
        velCelije[59] = 1;

        XkorZaPril[60] = 10;
        YkorZaPril[60] = 34;
        velCelije[60] = 1;

        XkorZaPril[61] = 9;
        YkorZaPril[61] = 36;
        velCelije[61] = 1;

        XkorZaPril[62] = 8;
        YkorZaPril[62] = 38;
        velCelije[62] = 1;

        XkorZaPril[63] = 7;
        YkorZaPril[63] = 40;
        velCelije[63] = 1;

        // Entries 64–67 mirror entries 49–52 under Y → 50 − Y. For example, (10, 9) maps to (10,
        // 41).
        XkorZaPril[64] = 13;
        YkorZaPril[64] = 35;
        velCelije[64] = 1;

        XkorZaPril[65] = 12;
        YkorZaPril[65] = 37;
        velCelije[65] = 1;

        XkorZaPril[66] = 11;
        YkorZaPril[66] = 39;
        velCelije[66] = 1;

        XkorZaPril[67] = 10;
        YkorZaPril[67] = 41;
        velCelije[67] = 1;

        // Entries 68–79 form a 4 × 3 grid at Y = 44, 46, 48. This is the Y → 50 − Y mirror of the
        // grid at Y = 2, 4, 6 in entries 26–37.
        XkorZaPril[68] = 7;
        YkorZaPril[68] = 44;
        velCelije[68] = 1;

        XkorZaPril[69] = 7;
        YkorZaPril[69] = 46;
        velCelije[69] = 1;

        XkorZaPril[70] = 7;
        YkorZaPril[70] = 48;
        velCelije[70] = 1;

        XkorZaPril[71] = 9;
        YkorZaPril[71] = 44;
        velCelije[71] = 1;

        XkorZaPril[72] = 9;
        YkorZaPril[72] = 46;
        velCelije[72] = 1;

        XkorZaPril[73] = 9;
        YkorZaPril[73] = 48;
        velCelije[73] = 1;

        XkorZaPril[74] = 11;
        YkorZaPril[74] = 44;
        velCelije[74] = 1;

        XkorZaPril[75] = 11;
        YkorZaPril[75] = 46;
        velCelije[75] = 1;

        XkorZaPril[76] = 11;
        YkorZaPril[76] = 48;
        velCelije[76] = 1;

        XkorZaPril[77] = 13;
        YkorZaPril[77] = 44;
        velCelije[77] = 1;

        XkorZaPril[78] = 13;
        YkorZaPril[78] = 46;
        velCelije[78] = 1;

        XkorZaPril[79] = 13;
        YkorZaPril[79] = 48;
        velCelije[79] = 1;

        // Entries 80–85 sit at X = 16 with Y = 9 to 19. They mirror the X = 4 row (entries 7–12)
        // under X → 20 − X.
        XkorZaPril[80] = 16;
        YkorZaPril[80] = 9;
        velCelije[80] = 1;

        XkorZaPril[81] = 16;
        YkorZaPril[81] = 11;
        velCelije[81] = 1;

        XkorZaPril[82] = 16;
        YkorZaPril[82] = 13;
        velCelije[82] = 1;

        XkorZaPril[83] = 16;
        YkorZaPril[83] = 15;
        velCelije[83] = 1;

        XkorZaPril[84] = 16;
        YkorZaPril[84] = 17;
        velCelije[84] = 1;

        XkorZaPril[85] = 16;
        YkorZaPril[85] = 19;
        velCelije[85] = 1;

        // Entries 86–92 at X = 18 with Y = 8 to 20 mirror the X = 2 row (entries 0–6) under X → 20
        // − X.
        XkorZaPril[86] = 18;
        YkorZaPril[86] = 8;
        velCelije[86] = 1;

        XkorZaPril[87] = 18;
        YkorZaPril[87] = 10;
        velCelije[87] = 1;

        XkorZaPril[88] = 18;
        YkorZaPril[88] = 12;
        velCelije[88] = 1;

        XkorZaPril[89] = 18;
        YkorZaPril[89] = 14;
        velCelije[89] = 1;

        XkorZaPril[90] = 18;
        YkorZaPril[90] = 16;
        velCelije[90] = 1;

        XkorZaPril[91] = 18;
        YkorZaPril[91] = 18;
        velCelije[91] = 1;

        XkorZaPril[92] = 18;
        YkorZaPril[92] = 20;
        velCelije[92] = 1;

        // Entries 93–105 are the X = 16 and X = 18 counterparts of entries 13–25, covering Y =
        // 30–42.
        XkorZaPril[93] = 16;
        YkorZaPril[93] = 31;
        velCelije[93] = 1;

        XkorZaPril[94] = 16;
        YkorZaPril[94] = 33;
        velCelije[94] = 1;

        XkorZaPril[95] = 16;
        YkorZaPril[95] = 35;
        velCelije[95] = 1;

        XkorZaPril[96] = 16;
        YkorZaPril[96] = 37;
        velCelije[96] = 1;

        XkorZaPril[97] = 16;
        YkorZaPril[97] = 39;
        velCelije[97] = 1;

        XkorZaPril[98] = 16;
        YkorZaPril[98] = 41;
        velCelije[98] = 1;

        XkorZaPril[99] = 18;
        YkorZaPril[99] = 30;
        velCelije[99] = 1;

        XkorZaPril[100] = 18;
        YkorZaPril[100] = 32;
        velCelije[100] = 1;

        XkorZaPril[101] = 18;
        YkorZaPril[101] = 34;
        velCelije[101] = 1;

        XkorZaPril[102] = 18;
        YkorZaPril[102] = 36;
        velCelije[102] = 1;

        XkorZaPril[103] = 18;
        YkorZaPril[103] = 38;
        velCelije[103] = 1;

        XkorZaPril[104] = 18;
        YkorZaPril[104] = 40;
        velCelije[104] = 1;

        XkorZaPril[105] = 18;
        YkorZaPril[105] = 42;
        velCelije[105] = 1;

        // Entries 106–111 form a 2 × 3 block: X = 3, 5 crossed with Y = 23, 25, 27.
        XkorZaPril[106] = 3;
        YkorZaPril[106] = 23;
        velCelije[106] = 1;

        XkorZaPril[107] = 3;
        YkorZaPril[107] = 25;
        velCelije[107] = 1;

        XkorZaPril[108] = 3;
        YkorZaPril[108] = 27;
        velCelije[108] = 1;

        XkorZaPril[109] = 5;
        YkorZaPril[109] = 23;
        velCelije[109] = 1;

        XkorZaPril[110] = 5;
        YkorZaPril[110] = 25;
        velCelije[110] = 1;

        XkorZaPril[111] = 5;
        YkorZaPril[111] = 27;
        velCelije[111] = 1;

        // Entries 112–115 place one cell at (16, 25) and three at X = 18 with Y = 23, 25, 27.
        // These are the last size-1 entries.
        XkorZaPril[112] = 16;
        YkorZaPril[112] = 25;
        velCelije[112] = 1;

        XkorZaPril[113] = 18;
        YkorZaPril[113] = 23;
        velCelije[113] = 1;

        XkorZaPril[114] = 18;
        YkorZaPril[114] = 25;
        velCelije[114] = 1;

        XkorZaPril[115] = 18;
        YkorZaPril[115] = 27;
        velCelije[115] = 1;

        // The size-2 entries start at index 116. Entries 116–121 use X = 8, 10, 12 and Y = 3, 5,
        // which puts them between the cells of the size-1 grid in entries 26–37.
        XkorZaPril[116] = 8;
        YkorZaPril[116] = 3;
        velCelije[116] = 2;

        XkorZaPril[117] = 8;
        YkorZaPril[117] = 5;
        velCelije[117] = 2;

        XkorZaPril[118] = 10;
        YkorZaPril[118] = 3;
        velCelije[118] = 2;

        XkorZaPril[119] = 10;
        YkorZaPril[119] = 5;
        velCelije[119] = 2;

        XkorZaPril[120] = 12;
        YkorZaPril[120] = 3;
        velCelije[120] = 2;

        XkorZaPril[121] = 12;
        YkorZaPril[121] = 5;
        velCelije[121] = 2;

        // Entries 122–127 do the same for the grid at Y = 44–48, using Y = 45, 47. These are the Y
        // → 50 − Y mirror of Y = 5, 3.
        XkorZaPril[122] = 8;
        YkorZaPril[122] = 45;
        velCelije[122] = 2;

        XkorZaPril[123] = 8;
        YkorZaPril[123] = 47;
        velCelije[123] = 2;

        XkorZaPril[124] = 10;
        YkorZaPril[124] = 45;
        velCelije[124] = 2;

        XkorZaPril[125] = 10;
        YkorZaPril[125] = 47;
        velCelije[125] = 2;

        XkorZaPril[126] = 12;
        YkorZaPril[126] = 45;
        velCelije[126] = 2;

        XkorZaPril[127] = 12;
        YkorZaPril[127] = 47;
        velCelije[127] = 2;

        // Entries 128–132 at X = 16 with even Y = 10 to 18 fill the gaps of the size-1 X = 16 row,
        // which uses odd Y.
        XkorZaPril[128] = 16;
        YkorZaPril[128] = 10;
        velCelije[128] = 2;

        XkorZaPril[129] = 16;
        YkorZaPril[129] = 12;
        velCelije[129] = 2;

        XkorZaPril[130] = 16;
        YkorZaPril[130] = 14;
        velCelije[130] = 2;

        XkorZaPril[131] = 16;
        YkorZaPril[131] = 16;
        velCelije[131] = 2;

        XkorZaPril[132] = 16;
        YkorZaPril[132] = 18;
        velCelije[132] = 2;

        // Entries 133–138 at X = 18 with odd Y = 9 to 19 fill the gaps of the size-1 X = 18 row,
        // which uses even Y.
        XkorZaPril[133] = 18;
        YkorZaPril[133] = 9;
        velCelije[133] = 2;

        XkorZaPril[134] = 18;
        YkorZaPril[134] = 11;
        velCelije[134] = 2;

        XkorZaPril[135] = 18;
        YkorZaPril[135] = 13;
        velCelije[135] = 2;

        XkorZaPril[136] = 18;
        YkorZaPril[136] = 15;
        velCelije[136] = 2;

        XkorZaPril[137] = 18;
        YkorZaPril[137] = 17;
        velCelije[137] = 2;

        XkorZaPril[138] = 18;
        YkorZaPril[138] = 19;
        velCelije[138] = 2;

        XkorZaPril[139] = 16;
        YkorZaPril[139] = 32;
        velCelije[139] = 2;

        XkorZaPril[140] = 16;
        YkorZaPril[140] = 34;
        velCelije[140] = 2;

        XkorZaPril[141] = 16;
        YkorZaPril[141] = 36;
        velCelije[141] = 2;

        XkorZaPril[142] = 16;
        YkorZaPril[142] = 38;
        velCelije[142] = 2;

        XkorZaPril[143] = 16;
        YkorZaPril[143] = 40;
        velCelije[143] = 2;

        XkorZaPril[144] = 18;
        YkorZaPril[144] = 31;
        velCelije[144] = 2;

        XkorZaPril[145] = 18;
        YkorZaPril[145] = 33;
        velCelije[145] = 2;

        XkorZaPril[146] = 18;
        YkorZaPril[146] = 35;
        velCelije[146] = 2;

        XkorZaPril[147] = 18;
        YkorZaPril[147] = 37;
        velCelije[147] = 2;

        XkorZaPril[148] = 18;
        YkorZaPril[148] = 39;
        velCelije[148] = 2;

        XkorZaPril[149] = 18;
        YkorZaPril[149] = 41;
        velCelije[149] = 2;

        // Entries 150–155 at X = 2 with odd Y = 9 to 19 sit between the size-1 cells of entries
        // 0–6. Entries 156–160 do the same at X = 4 with even Y.
        XkorZaPril[150] = 2;
        YkorZaPril[150] = 9;
        velCelije[150] = 2;

        XkorZaPril[151] = 2;
        YkorZaPril[151] = 11;
        velCelije[151] = 2;

        XkorZaPril[152] = 2;
        YkorZaPril[152] = 13;
        velCelije[152] = 2;

        XkorZaPril[153] = 2;
        YkorZaPril[153] = 15;
        velCelije[153] = 2;

        XkorZaPril[154] = 2;
        YkorZaPril[154] = 17;
        velCelije[154] = 2;

        XkorZaPril[155] = 2;
        YkorZaPril[155] = 19;
        velCelije[155] = 2;

        XkorZaPril[156] = 4;
        YkorZaPril[156] = 10;
        velCelije[156] = 2;

        XkorZaPril[157] = 4;
        YkorZaPril[157] = 12;
        velCelije[157] = 2;

        XkorZaPril[158] = 4;
        YkorZaPril[158] = 14;
        velCelije[158] = 2;

        XkorZaPril[159] = 4;
        YkorZaPril[159] = 16;
        velCelije[159] = 2;

        XkorZaPril[160] = 4;
        YkorZaPril[160] = 18;
        velCelije[160] = 2;

        // Entries 161–171 apply the same in-between placement to the rows at Y = 30–42. Entry 171
        // at (4, 40) is the last placed entry, index 171.
        XkorZaPril[161] = 2;
        YkorZaPril[161] = 31;
        velCelije[161] = 2;

        XkorZaPril[162] = 2;
        YkorZaPril[162] = 33;
        velCelije[162] = 2;

        XkorZaPril[163] = 2;
        YkorZaPril[163] = 35;
        velCelije[163] = 2;

        XkorZaPril[164] = 2;
        YkorZaPril[164] = 37;
        velCelije[164] = 2;

        XkorZaPril[165] = 2;
        YkorZaPril[165] = 39;
        velCelije[165] = 2;

        XkorZaPril[166] = 2;
        YkorZaPril[166] = 41;
        velCelije[166] = 2;

        XkorZaPril[167] = 4;
        YkorZaPril[167] = 32;
        velCelije[167] = 2;

        XkorZaPril[168] = 4;
        YkorZaPril[168] = 34;
        velCelije[168] = 2;

        XkorZaPril[169] = 4;
        YkorZaPril[169] = 36;
        velCelije[169] = 2;

        XkorZaPril[170] = 4;
        YkorZaPril[170] = 38;
        velCelije[170] = 2;

        XkorZaPril[171] = 4;
        YkorZaPril[171] = 40;
        velCelije[171] = 2;

        // Zeroes coordinates and size from index 172 onward, so every inactive record packs as
        // five zeros. The start index must equal the 172 used in the flag loops.
        for (int i = 172; i < UKUPAN_BROJ_ELEMENATA; i++)
        {
            XkorZaPril[i] = 0;
            YkorZaPril[i] = 0;
            velCelije[i] = 0;
        }

        //pretvaranje u jedan niz
        for (int i = 0; i < UKUPAN_BROJ_ELEMENATA; i++)
        {
            // The same five-int record layout as UcitajSemu5. Worked example: entry 26, at (7, 2)
            // with size 1, writes 1, 0, 7, 2, 1 into sviPodaci[130] to sviPodaci[134].
            sviPodaci[5 * i] = podaci[i];
            sviPodaci[5 * i + 1] = razlCelije[i];
            sviPodaci[5 * i + 2] = XkorZaPril[i];
            sviPodaci[5 * i + 3] = YkorZaPril[i];
            // Slot 4 receives the size, so sviPodaci needs at least 5 × UKUPAN_BROJ_ELEMENATA
            // entries. Entries 0–115 give 1, entries 116–171 give 2, and the tail gives 0.
            sviPodaci[5 * i + 4] = velCelije[i];
        }
    }
}
