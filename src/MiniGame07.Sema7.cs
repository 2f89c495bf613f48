/*
 * Builds a fixed table of 210 entries of five integers each and writes it into the class array
 * sviPodaci, so that entry i takes slots 5*i through 5*i+4. UcitajSemu7 first fills five parallel
 * local arrays, one per field, and copies them into sviPodaci in a single pass at the end. Because
 * of that order, sviPodaci is untouched until every value is set. Entries from index 210 up to
 * UKUPAN_BROJ_ELEMENATA - 1 come out as five zeros. The method returns nothing; its only effect is
 * on sviPodaci.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class MiniGame07 : MonoBehaviour
{

    /// <summary>
    /// UKUPAN_BROJ_ELEMENATA must be at least 210, because the assignments below reach index 209; a
    /// smaller length throws IndexOutOfRangeException before sviPodaci is written. sviPodaci must
    /// hold at least 5 * UKUPAN_BROJ_ELEMENATA ints, or the final copy throws partway and leaves
    /// the slots it already reached overwritten. The method reads no state besides the constant, so
    /// repeated calls write the same values.
    /// </summary>
    public void UcitajSemu7()
    {
        // The five arrays are parallel: index i in each describes the same entry. They live only
        // for this call and reach sviPodaci through the copy loop at the end.
        int[] x_niz_pozicija = new int[UKUPAN_BROJ_ELEMENATA];
        int[] y_niz_pozicija = new int[UKUPAN_BROJ_ELEMENATA];
        int[] z_niz_pozicija = new int[UKUPAN_BROJ_ELEMENATA];
        // Defined entries use only the slike_iz_sprajta values 2 to 6, 9 to 17 and 19; padding
        // entries get 0.
        int[] slike_iz_sprajta = new int[UKUPAN_BROJ_ELEMENATA];
        // visina_i_sirina is 1 for entries 0 to 118, 2 for 119 to 185 and 3 for 186 to 209, which
        // gives 119 + 67 + 24 = 210 entries. It is 0 for padding.
        int[] visina_i_sirina = new int[UKUPAN_BROJ_ELEMENATA];

        // x_niz_pozicija is 1 exactly for the 210 entries given values below and 0 for the rest.
        // Slot 5*i of sviPodaci therefore separates defined entries from padding.
        for (int i = 0; i < 210; i++) x_niz_pozicija[i] = 1;
        for (int i = 210; i < UKUPAN_BROJ_ELEMENATA; i++) x_niz_pozicija[i] = 0;
        // y_niz_pozicija is 0 for every index, so slot 5*i+1 of sviPodaci is always zero.
        for (int i = 0; i < UKUPAN_BROJ_ELEMENATA; i++) y_niz_pozicija[i] = 0;

        // Entries 0 to 59 use sprites 2, 4 and 6 in four z bands: 2 to 10, 13 to 23, 27 to 37 and
        // 40 to 48. In each band sprites 2 and 6 span the whole band in steps of 2, while sprite 4
        // covers a shorter run inside it. For example, in this band sprite 4 takes 3 to 9 within 2
        // to 10.
        slike_iz_sprajta[0] = 2;
        z_niz_pozicija[0] = 2;
        visina_i_sirina[0] = 1;
slike_iz_sprajta[1] = 2;
        z_niz_pozicija[1] = 4;
        visina_i_sirina[1] = 1;
slike_iz_sprajta[2] = 2;
        z_niz_pozicija[2] = 6;
        visina_i_sirina[2] = 1;
slike_iz_sprajta[3] = 2;
        z_niz_pozicija[3] = 8;
        visina_i_sirina[3] = 1;
slike_iz_sprajta[4] = 2;
        z_niz_pozicija[4] = 10;
        visina_i_sirina[4] = 1;
// Entries 5 to 8 put sprite 4 on the odd z values 3, 5, 7 and 9. These fall between the even
// values that sprites 2 and 6 take in entries 0 to 4 and 9 to 13.
slike_iz_sprajta[5] = 4;
        z_niz_pozicija[5] = 3;
        visina_i_sirina[5] = 1;
slike_iz_sprajta[6] = 4;
        z_niz_pozicija[6] = 5;
        visina_i_sirina[6] = 1;
slike_iz_sprajta[7] = 4;
        z_niz_pozicija[7] = 7;
        visina_i_sirina[7] = 1;
slike_iz_sprajta[8] = 4;
        z_niz_pozicija[8] = 9;
        visina_i_sirina[8] = 1;
slike_iz_sprajta[9] = 6;
        z_niz_pozicija[9] = 2;
        visina_i_sirina[9] = 1;
slike_iz_sprajta[10]= 6;
        z_niz_pozicija[10] = 4;
        visina_i_sirina[10] = 1;

slike_iz_sprajta[11] = 6;
        z_niz_pozicija[11] = 6;
        visina_i_sirina[11] = 1;
slike_iz_sprajta[12] = 6;
        z_niz_pozicija[12] = 8;
        visina_i_sirina[12] = 1;
slike_iz_sprajta[13] = 6;
        z_niz_pozicija[13] = 10;
        visina_i_sirina[13] = 1;
// The second band, entries 14 to 29, has six sprite-2 entries at z 13 to 23, four sprite-4 entries
// at 15 to 21 and six sprite-6 entries at 13 to 23. That makes 16 entries, two more than the first
// band's 5 + 4 + 5.
slike_iz_sprajta[14] = 2;
        z_niz_pozicija[14] = 13;
        visina_i_sirina[14] = 1;
slike_iz_sprajta[15] = 2;
        z_niz_pozicija[15] = 15;
        visina_i_sirina[15] = 1;
slike_iz_sprajta[16] = 2;
        z_niz_pozicija[16] = 17;
        visina_i_sirina[16] = 1;
slike_iz_sprajta[17] = 2;
        z_niz_pozicija[17] = 19;
        visina_i_sirina[17] = 1;

slike_iz_sprajta[18] = 2;
        z_niz_pozicija[18] = 21;
        visina_i_sirina[18] = 1;
slike_iz_sprajta[19] = 2;
        z_niz_pozicija[19] = 23;
        visina_i_sirina[19] = 1;
slike_iz_sprajta[20] = 4;
        z_niz_pozicija[20] = 15;
        visina_i_sirina[20] = 1;
slike_iz_sprajta[21] = 4;
        z_niz_pozicija[21] = 17;
        visina_i_sirina[21] = 1;
slike_iz_sprajta[22] = 4;
        z_niz_pozicija[22] = 19;
        visina_i_sirina[22] = 1;
slike_iz_sprajta[23] = 4;
        z_niz_pozicija[23] = 21;
        visina_i_sirina[23] = 1;
slike_iz_sprajta[24] = 6;
        z_niz_pozicija[24] = 13;
        visina_i_sirina[24] = 1;
slike_iz_sprajta[25] = 6;
        z_niz_pozicija[25] = 15;
        visina_i_sirina[25] = 1;

slike_iz_sprajta[26] = 6;
        z_niz_pozicija[26] = 17;
        visina_i_sirina[26] = 1;
slike_iz_sprajta[27] = 6;
        z_niz_pozicija[27] = 19;
        visina_i_sirina[27] = 1;
slike_iz_sprajta[28] = 6;
        z_niz_pozicija[28] = 21;
        visina_i_sirina[28] = 1;
slike_iz_sprajta[29] = 6;
        z_niz_pozicija[29] = 23;
        visina_i_sirina[29] = 1;
// The third band, entries 30 to 45, has the same shape as the second with every z raised by 14.
// For example, 13 becomes 27 and 21 becomes 35.
slike_iz_sprajta[30] = 2;
        z_niz_pozicija[30] = 27;
        visina_i_sirina[30] = 1;
slike_iz_sprajta[31] = 2;
        z_niz_pozicija[31] = 29;
        visina_i_sirina[31] = 1;
slike_iz_sprajta[32] = 2;
        z_niz_pozicija[32] = 31;
        visina_i_sirina[32] = 1;
slike_iz_sprajta[33] = 2;
        z_niz_pozicija[33] = 33;
        visina_i_sirina[33] = 1;

slike_iz_sprajta[34] = 2;
        z_niz_pozicija[34] = 35;
        visina_i_sirina[34] = 1;
slike_iz_sprajta[35] = 2;
        z_niz_pozicija[35] = 37;
        visina_i_sirina[35] = 1;
slike_iz_sprajta[36] = 4;
        z_niz_pozicija[36] = 29;
        visina_i_sirina[36] = 1;
slike_iz_sprajta[37] = 4;
        z_niz_pozicija[37] = 31;
        visina_i_sirina[37] = 1;
slike_iz_sprajta[38] = 4;
        z_niz_pozicija[38] = 33;
        visina_i_sirina[38] = 1;
slike_iz_sprajta[39] = 4;
        z_niz_pozicija[39] = 35;
        visina_i_sirina[39] = 1;
slike_iz_sprajta[40] = 6;
        z_niz_pozicija[40] = 27;
        visina_i_sirina[40] = 1;
slike_iz_sprajta[41] = 6;
        z_niz_pozicija[41] = 29;
        visina_i_sirina[41] = 1;

slike_iz_sprajta[42] = 6;
        z_niz_pozicija[42] = 31;
        visina_i_sirina[42] = 1;
slike_iz_sprajta[43] = 6;
        z_niz_pozicija[43] = 33;
        visina_i_sirina[43] = 1;
slike_iz_sprajta[44] = 6;
        z_niz_pozicija[44] = 35;
        visina_i_sirina[44] = 1;
slike_iz_sprajta[45] = 6;
        z_niz_pozicija[45] = 37;
        visina_i_sirina[45] = 1;
// The fourth band, entries 46 to 59, has the first band's counts of 5, 4 and 5 with every z raised
// by 38. For example, 2 becomes 40 and 9 becomes 47.
slike_iz_sprajta[46] = 2;
        z_niz_pozicija[46] = 40;
        visina_i_sirina[46] = 1;
slike_iz_sprajta[47] = 2;
        z_niz_pozicija[47] = 42;
        visina_i_sirina[47] = 1;
slike_iz_sprajta[48] = 2;
        z_niz_pozicija[48] = 44;
        visina_i_sirina[48] = 1;
slike_iz_sprajta[49] = 2;
        z_niz_pozicija[49] = 46;
        visina_i_sirina[49] = 1;

slike_iz_sprajta[50] = 2;
        z_niz_pozicija[50] = 48;
        visina_i_sirina[50] = 1;
slike_iz_sprajta[51] = 4;
        z_niz_pozicija[51] = 41;
        visina_i_sirina[51] = 1;
slike_iz_sprajta[52] = 4;
        z_niz_pozicija[52] = 43;
        visina_i_sirina[52] = 1;
slike_iz_sprajta[53] = 4;
        z_niz_pozicija[53] = 45;
        visina_i_sirina[53] = 1;
slike_iz_sprajta[54] = 4;
        z_niz_pozicija[54] = 47;
        visina_i_sirina[54] = 1;
slike_iz_sprajta[55] = 6;
        z_niz_pozicija[55] = 40;
        visina_i_sirina[55] = 1;
slike_iz_sprajta[56] = 6;
        z_niz_pozicija[56] = 42;
        visina_i_sirina[56] = 1;
slike_iz_sprajta[57] = 6;
        z_niz_pozicija[57] = 44;
        visina_i_sirina[57] = 1;
slike_iz_sprajta[58] = 6;
        z_niz_pozicija[58] = 46;
        visina_i_sirina[58] = 1;

slike_iz_sprajta[59] = 6;
        z_niz_pozicija[59] = 48;
        visina_i_sirina[59] = 1;
// Entries 60 to 67 put sprites 9 to 12 on even z 2 to 8 and sprites 13 to 16 on odd z 3 to 9. The
// same eight sprite and z pairs appear again at entries 151 to 158 with visina_i_sirina 2.
slike_iz_sprajta[60] = 9;
        z_niz_pozicija[60] = 2;
        visina_i_sirina[60] = 1;
slike_iz_sprajta[61] = 10;
        z_niz_pozicija[61] = 4;
        visina_i_sirina[61] = 1;
slike_iz_sprajta[62] = 11;
        z_niz_pozicija[62] = 6;
        visina_i_sirina[62] = 1;
slike_iz_sprajta[63] = 12;
        z_niz_pozicija[63] = 8;
        visina_i_sirina[63] = 1;
slike_iz_sprajta[64] = 13;
        z_niz_pozicija[64] = 3;
        visina_i_sirina[64] = 1;
slike_iz_sprajta[65] = 14;
        z_niz_pozicija[65] = 5;
        visina_i_sirina[65] = 1;
slike_iz_sprajta[66] = 15;
        z_niz_pozicija[66] = 7;
        visina_i_sirina[66] = 1;
slike_iz_sprajta[67] = 16;
        z_niz_pozicija[67] = 9;
        visina_i_sirina[67] = 1;

// Entries 68 to 71 pair sprites 9 to 12 with z 17 to 23. Entries 72 to 75 pair sprites 12 to 15
// with z 14 to 20, so sprite 12 occurs at both z 23 and z 14.
slike_iz_sprajta[68] = 9;
        z_niz_pozicija[68] = 17;
        visina_i_sirina[68] = 1;
slike_iz_sprajta[69] = 10;
        z_niz_pozicija[69] = 19;
        visina_i_sirina[69] = 1;
slike_iz_sprajta[70] = 11;
        z_niz_pozicija[70] = 21;
        visina_i_sirina[70] = 1;
slike_iz_sprajta[71] = 12;
        z_niz_pozicija[71] = 23;
        visina_i_sirina[71] = 1;
slike_iz_sprajta[72] = 12;
        z_niz_pozicija[72] = 14;
        visina_i_sirina[72] = 1;
slike_iz_sprajta[73] = 13;
        z_niz_pozicija[73] = 16;
        visina_i_sirina[73] = 1;
slike_iz_sprajta[74] = 14;
        z_niz_pozicija[74] = 18;
        visina_i_sirina[74] = 1;
slike_iz_sprajta[75] = 15;
        z_niz_pozicija[75] = 20;
        visina_i_sirina[75] = 1;
// Entries 76 to 79 all have z 25 and differ only in slot 5*i+2, where they hold sprites 9, 11, 13
// and 15.
slike_iz_sprajta[76] = 9;
        z_niz_pozicija[76] = 25;
        visina_i_sirina[76] = 1;
slike_iz_sprajta[77] = 11;
        z_niz_pozicija[77] = 25;
        visina_i_sirina[77] = 1;

slike_iz_sprajta[78] = 13;
        z_niz_pozicija[78] = 25;
        visina_i_sirina[78] = 1;
slike_iz_sprajta[79] = 15;
        z_niz_pozicija[79] = 25;
        visina_i_sirina[79] = 1;
// In entries 80 to 83 the sprite number falls from 12 to 9 while z rises from 27 to 33. Entries 84
// to 87 do the same with sprites 15 to 12 and z 30 to 36.
slike_iz_sprajta[80] = 12;
        z_niz_pozicija[80] = 27;
        visina_i_sirina[80] = 1;
slike_iz_sprajta[81] = 11;
        z_niz_pozicija[81] = 29;
        visina_i_sirina[81] = 1;
slike_iz_sprajta[82] = 10;
        z_niz_pozicija[82] = 31;
        visina_i_sirina[82] = 1;
slike_iz_sprajta[83] = 9;
        z_niz_pozicija[83] = 33;
        visina_i_sirina[83] = 1;
slike_iz_sprajta[84] = 15;
        z_niz_pozicija[84] = 30;
        visina_i_sirina[84] = 1;
slike_iz_sprajta[85] = 14;
        z_niz_pozicija[85] = 32;
        visina_i_sirina[85] = 1;

slike_iz_sprajta[86] = 13;
        z_niz_pozicija[86] = 34;
        visina_i_sirina[86] = 1;
slike_iz_sprajta[87] = 12;
        z_niz_pozicija[87] = 36;
        visina_i_sirina[87] = 1;
// Entries 88 to 92 place sprite 17 on odd z 21 to 29, and entries 93 to 98 place sprite 19 on even
// z 20 to 30, one step wider at each end. The size-2 entries 159 to 167 narrow both runs by one
// step at each end. That gives sprite 17 at 22 to 28 and sprite 19 at 21 to 29.
slike_iz_sprajta[88] = 17;
        z_niz_pozicija[88] = 21;
        visina_i_sirina[88] = 1;
slike_iz_sprajta[89] = 17;
        z_niz_pozicija[89] = 23;
        visina_i_sirina[89] = 1;
slike_iz_sprajta[90] = 17;
        z_niz_pozicija[90] = 25;
        visina_i_sirina[90] = 1;
slike_iz_sprajta[91] = 17;
        z_niz_pozicija[91] = 27;
        visina_i_sirina[91] = 1;
slike_iz_sprajta[92] = 17;
        z_niz_pozicija[92] = 29;
        visina_i_sirina[92] = 1;
slike_iz_sprajta[93] = 19;
        z_niz_pozicija[93] = 20;
        visina_i_sirina[93] = 1;

slike_iz_sprajta[94] = 19;
        z_niz_pozicija[94] = 22;
        visina_i_sirina[94] = 1;
slike_iz_sprajta[95] = 19;
        z_niz_pozicija[95] = 24;
        visina_i_sirina[95] = 1;
slike_iz_sprajta[96] = 19;
        z_niz_pozicija[96] = 26;
        visina_i_sirina[96] = 1;
slike_iz_sprajta[97] = 19;
        z_niz_pozicija[97] = 28;
        visina_i_sirina[97] = 1;
slike_iz_sprajta[98] = 19;
        z_niz_pozicija[98] = 30;
        visina_i_sirina[98] = 1;
// Entries 99 to 106 follow the pattern of 60 to 67 at the high end. Sprites 12 down to 9 take even
// z 42 to 48, and sprites 16 down to 13 take odd z 41 to 47. Entries 168 to 175 repeat these pairs
// with visina_i_sirina 2.
slike_iz_sprajta[99] = 12;
        z_niz_pozicija[99] = 42;
        visina_i_sirina[99] = 1;
slike_iz_sprajta[100] = 11;
        z_niz_pozicija[100] = 44;
        visina_i_sirina[100] = 1;

slike_iz_sprajta[101] = 10;
        z_niz_pozicija[101] = 46;
        visina_i_sirina[101] = 1;
slike_iz_sprajta[102] = 9;
        z_niz_pozicija[102] = 48;
        visina_i_sirina[102] = 1;
slike_iz_sprajta[103] = 16;
        z_niz_pozicija[103] = 41;
        visina_i_sirina[103] = 1;
slike_iz_sprajta[104] = 15;
        z_niz_pozicija[104] = 43;
        visina_i_sirina[104] = 1;
slike_iz_sprajta[105] = 14;
        z_niz_pozicija[105] = 45;
        visina_i_sirina[105] = 1;
slike_iz_sprajta[106] = 13;
        z_niz_pozicija[106] = 47;
        visina_i_sirina[106] = 1;
// Entries 107 to 118 place sprite 19 on even z 6 to 16 and 34 to 44. The same two runs appear at
// each larger size, narrowed by one step at each end. Size 2 gives 7 to 15 and 35 to 43 in entries
// 176 to 185. Size 3 gives 8 to 14 and 36 to 42 in entries 202 to 209.
slike_iz_sprajta[107] = 19;
        z_niz_pozicija[107] = 6;
        visina_i_sirina[107] = 1;
slike_iz_sprajta[108] = 19;
        z_niz_pozicija[108] = 8;
        visina_i_sirina[108] = 1;

slike_iz_sprajta[109] = 19;
        z_niz_pozicija[109] = 10;
        visina_i_sirina[109] = 1;
slike_iz_sprajta[110] = 19;
        z_niz_pozicija[110] = 12;
        visina_i_sirina[110] = 1;
slike_iz_sprajta[111] = 19;
        z_niz_pozicija[111] = 14;
        visina_i_sirina[111] = 1;
slike_iz_sprajta[112] = 19;
        z_niz_pozicija[112] = 16;
        visina_i_sirina[112] = 1;
slike_iz_sprajta[113] = 19;
        z_niz_pozicija[113] = 34;
        visina_i_sirina[113] = 1;
slike_iz_sprajta[114] = 19;
        z_niz_pozicija[114] = 36;
        visina_i_sirina[114] = 1;
slike_iz_sprajta[115] = 19;
        z_niz_pozicija[115] = 38;
        visina_i_sirina[115] = 1;
slike_iz_sprajta[116] = 19;
        z_niz_pozicija[116] = 40;
        visina_i_sirina[116] = 1;

slike_iz_sprajta[117] = 19;
        z_niz_pozicija[117] = 42;
        visina_i_sirina[117] = 1;
slike_iz_sprajta[118] = 19;
        z_niz_pozicija[118] = 44;
        visina_i_sirina[118] = 1;
// Entries 119 to 150 are the first with visina_i_sirina 2. They use sprites 3 and 5 on the same
// four odd z runs that sprite 4 took in the size-1 bands: 3 to 9, 15 to 21, 29 to 35 and 41 to 47.
slike_iz_sprajta[119] = 3;
        z_niz_pozicija[119] = 3;
        visina_i_sirina[119] = 2;
slike_iz_sprajta[120] = 3;
        z_niz_pozicija[120] = 5;
        visina_i_sirina[120] = 2;
slike_iz_sprajta[121] = 3;
        z_niz_pozicija[121] = 7;
        visina_i_sirina[121] = 2;
slike_iz_sprajta[122] = 3;
        z_niz_pozicija[122] = 9;
        visina_i_sirina[122] = 2;
// Entries 123 to 126 repeat the z values of 119 to 122 with sprite 5 instead of 3. Every run is
// laid out this way, so each of these z values gets exactly one sprite-3 entry and one sprite-5
// entry.
slike_iz_sprajta[123] = 5;
        z_niz_pozicija[123] = 3;
        visina_i_sirina[123] = 2;
slike_iz_sprajta[124] = 5;
        z_niz_pozicija[124] = 5;
        visina_i_sirina[124] = 2;

slike_iz_sprajta[125] = 5;
        z_niz_pozicija[125] = 7;
        visina_i_sirina[125] = 2;
slike_iz_sprajta[126] = 5;
        z_niz_pozicija[126] = 9;
        visina_i_sirina[126] = 2;
// The second run, z 15 to 21, is entries 127 to 134: four with sprite 3, then four with sprite 5.
slike_iz_sprajta[127] = 3;
        z_niz_pozicija[127] = 15;
        visina_i_sirina[127] = 2;
slike_iz_sprajta[128] = 3;
        z_niz_pozicija[128] = 17;
        visina_i_sirina[128] = 2;
slike_iz_sprajta[129] = 3;
        z_niz_pozicija[129] = 19;
        visina_i_sirina[129] = 2;
slike_iz_sprajta[130] = 3;
        z_niz_pozicija[130] = 21;
        visina_i_sirina[130] = 2;
slike_iz_sprajta[131] = 5;
        z_niz_pozicija[131] = 15;
        visina_i_sirina[131] = 2;
slike_iz_sprajta[132] = 5;
        z_niz_pozicija[132] = 17;
        visina_i_sirina[132] = 2;

slike_iz_sprajta[133] = 5;
        z_niz_pozicija[133] = 19;
        visina_i_sirina[133] = 2;
slike_iz_sprajta[134] = 5;
        z_niz_pozicija[134] = 21;
        visina_i_sirina[134] = 2;
slike_iz_sprajta[135] = 3;
        z_niz_pozicija[135] = 29;
        visina_i_sirina[135] = 2;
slike_iz_sprajta[136] = 3;
        z_niz_pozicija[136] = 31;
        visina_i_sirina[136] = 2;
slike_iz_sprajta[137] = 3;
        z_niz_pozicija[137] = 33;
        visina_i_sirina[137] = 2;
slike_iz_sprajta[138] = 3;
        z_niz_pozicija[138] = 35;
        visina_i_sirina[138] = 2;
slike_iz_sprajta[139] = 5;
        z_niz_pozicija[139] = 29;
        visina_i_sirina[139] = 2;
slike_iz_sprajta[140] = 5;
        z_niz_pozicija[140] = 31;
        visina_i_sirina[140] = 2;

slike_iz_sprajta[141] = 5;
        z_niz_pozicija[141] = 33;
        visina_i_sirina[141] = 2;
slike_iz_sprajta[142] = 5;
        z_niz_pozicija[142] = 35;
        visina_i_sirina[142] = 2;
slike_iz_sprajta[143] = 3;
        z_niz_pozicija[143] = 41;
        visina_i_sirina[143] = 2;
slike_iz_sprajta[144] = 3;
        z_niz_pozicija[144] = 43;
        visina_i_sirina[144] = 2;
slike_iz_sprajta[145] = 3;
        z_niz_pozicija[145] = 45;
        visina_i_sirina[145] = 2;
slike_iz_sprajta[146] = 3;
        z_niz_pozicija[146] = 47;
        visina_i_sirina[146] = 2;
slike_iz_sprajta[147] = 5;
        z_niz_pozicija[147] = 41;
        visina_i_sirina[147] = 2;
slike_iz_sprajta[148] = 5;
        z_niz_pozicija[148] = 43;
        visina_i_sirina[148] = 2;

slike_iz_sprajta[149] = 5;
        z_niz_pozicija[149] = 45;
        visina_i_sirina[149] = 2;
slike_iz_sprajta[150] = 5;
        z_niz_pozicija[150] = 47;
        visina_i_sirina[150] = 2;
// Entries 151 to 158 copy the sprite and z of entries 60 to 67 one for one. In sviPodaci each pair
// differs only in slot 5*i+4, which holds 1 for the earlier entry and 2 for the later one.
slike_iz_sprajta[151] = 9;
        z_niz_pozicija[151] = 2;
        visina_i_sirina[151] = 2;
slike_iz_sprajta[152] = 10;
        z_niz_pozicija[152] = 4;
        visina_i_sirina[152] = 2;
slike_iz_sprajta[153] = 11;
        z_niz_pozicija[153] = 6;
        visina_i_sirina[153] = 2;
slike_iz_sprajta[154] = 12;
        z_niz_pozicija[154] = 8;
        visina_i_sirina[154] = 2;
slike_iz_sprajta[155] = 13;
        z_niz_pozicija[155] = 3;
        visina_i_sirina[155] = 2;
slike_iz_sprajta[156] = 14;
        z_niz_pozicija[156] = 5;
        visina_i_sirina[156] = 2;
slike_iz_sprajta[157] = 15;
        z_niz_pozicija[157] = 7;
        visina_i_sirina[157] = 2;
slike_iz_sprajta[158] = 16;
        z_niz_pozicija[158] = 9;
        visina_i_sirina[158] = 2;

// Entries 159 to 167 are the narrowed sprite-17 and sprite-19 runs described at entries 88 to 98.
slike_iz_sprajta[159] = 17;
        z_niz_pozicija[159] = 22;
        visina_i_sirina[159] = 2;
slike_iz_sprajta[160] = 17;
        z_niz_pozicija[160] = 24;
        visina_i_sirina[160] = 2;
slike_iz_sprajta[161] = 17;
        z_niz_pozicija[161] = 26;
        visina_i_sirina[161] = 2;
slike_iz_sprajta[162] = 17;
        z_niz_pozicija[162] = 28;
        visina_i_sirina[162] = 2;
slike_iz_sprajta[163] = 19;
        z_niz_pozicija[163] = 21;
        visina_i_sirina[163] = 2;
slike_iz_sprajta[164] = 19;
        z_niz_pozicija[164] = 23;
        visina_i_sirina[164] = 2;
slike_iz_sprajta[165] = 19;
        z_niz_pozicija[165] = 25;
        visina_i_sirina[165] = 2;
slike_iz_sprajta[166] = 19;
        z_niz_pozicija[166] = 27;
        visina_i_sirina[166] = 2;

slike_iz_sprajta[167] = 19;
        z_niz_pozicija[167] = 29;
        visina_i_sirina[167] = 2;
// Entries 168 to 175 copy the sprite and z of entries 99 to 106, with size 2 instead of 1.
slike_iz_sprajta[168] = 12;
        z_niz_pozicija[168] = 42;
        visina_i_sirina[168] = 2;
slike_iz_sprajta[169] = 11;
        z_niz_pozicija[169] = 44;
        visina_i_sirina[169] = 2;
slike_iz_sprajta[170] = 10;
        z_niz_pozicija[170] = 46;
        visina_i_sirina[170] = 2;
slike_iz_sprajta[171] = 9;
        z_niz_pozicija[171] = 48;
        visina_i_sirina[171] = 2;
slike_iz_sprajta[172] = 16;
        z_niz_pozicija[172] = 41;
        visina_i_sirina[172] = 2;
slike_iz_sprajta[173] = 15;
        z_niz_pozicija[173] = 43;
        visina_i_sirina[173] = 2;
slike_iz_sprajta[174] = 14;
        z_niz_pozicija[174] = 45;
        visina_i_sirina[174] = 2;
slike_iz_sprajta[175] = 13;
        z_niz_pozicija[175] = 47;
        visina_i_sirina[175] = 2;

// Entries 176 to 185 are the size-2 sprite-19 runs on odd z 7 to 15 and 35 to 43, five entries
// each.
slike_iz_sprajta[176] = 19;
        z_niz_pozicija[176] = 7;
        visina_i_sirina[176] = 2;
slike_iz_sprajta[177] = 19;
        z_niz_pozicija[177] = 9;
        visina_i_sirina[177] = 2;
slike_iz_sprajta[178] = 19;
        z_niz_pozicija[178] = 11;
        visina_i_sirina[178] = 2;
slike_iz_sprajta[179] = 19;
        z_niz_pozicija[179] = 13;
        visina_i_sirina[179] = 2;
slike_iz_sprajta[180] = 19;
        z_niz_pozicija[180] = 15;
        visina_i_sirina[180] = 2;
slike_iz_sprajta[181] = 19;
        z_niz_pozicija[181] = 35;
        visina_i_sirina[181] = 2;
slike_iz_sprajta[182] = 19;
        z_niz_pozicija[182] = 37;
        visina_i_sirina[182] = 2;
slike_iz_sprajta[183] = 19;
        z_niz_pozicija[183] = 39;
        visina_i_sirina[183] = 2;

slike_iz_sprajta[184] = 19;
        z_niz_pozicija[184] = 41;
        visina_i_sirina[184] = 2;
slike_iz_sprajta[185] = 19;
        z_niz_pozicija[185] = 43;
        visina_i_sirina[185] = 2;
// Entries 186 to 209 carry visina_i_sirina 3. Entries 186 to 201 put sprite 4 once on each z of
// the four odd runs used by entries 119 to 150, giving 4 × 4 = 16 entries.
slike_iz_sprajta[186] = 4;
        z_niz_pozicija[186] = 3;
        visina_i_sirina[186] = 3;
slike_iz_sprajta[187] = 4;
        z_niz_pozicija[187] = 5;
        visina_i_sirina[187] = 3;
slike_iz_sprajta[188] = 4;
        z_niz_pozicija[188] = 7;
        visina_i_sirina[188] = 3;
slike_iz_sprajta[189] = 4;
        z_niz_pozicija[189] = 9;
        visina_i_sirina[189] = 3;
slike_iz_sprajta[190] = 4;
        z_niz_pozicija[190] = 15;
        visina_i_sirina[190] = 3;
slike_iz_sprajta[191] = 4;
        z_niz_pozicija[191] = 17;
        visina_i_sirina[191] = 3;

slike_iz_sprajta[192] = 4;
        z_niz_pozicija[192] = 19;
        visina_i_sirina[192] = 3;
slike_iz_sprajta[193] = 4;
        z_niz_pozicija[193] = 21;
        visina_i_sirina[193] = 3;
slike_iz_sprajta[194] = 4;
        z_niz_pozicija[194] = 29;
        visina_i_sirina[194] = 3;
slike_iz_sprajta[195] = 4;
        z_niz_pozicija[195] = 31;
        visina_i_sirina[195] = 3;
slike_iz_sprajta[196] = 4;
        z_niz_pozicija[196] = 33;
        visina_i_sirina[196] = 3;
slike_iz_sprajta[197] = 4;
        z_niz_pozicija[197] = 35;
        visina_i_sirina[197] = 3;
slike_iz_sprajta[198] = 4;
        z_niz_pozicija[198] = 41;
        visina_i_sirina[198] = 3;
slike_iz_sprajta[199] = 4;
        z_niz_pozicija[199] = 43;
        visina_i_sirina[199] = 3;

slike_iz_sprajta[200] = 4;
        z_niz_pozicija[200] = 45;
        visina_i_sirina[200] = 3;
slike_iz_sprajta[201] = 4;
        z_niz_pozicija[201] = 47;
        visina_i_sirina[201] = 3;
// Entries 202 to 209 are the size-3 sprite-19 runs on even z 8 to 14 and 36 to 42, four entries
// each.
slike_iz_sprajta[202] = 19;
        z_niz_pozicija[202] = 8;
        visina_i_sirina[202] = 3;
slike_iz_sprajta[203] = 19;
        z_niz_pozicija[203] = 10;
        visina_i_sirina[203] = 3;
slike_iz_sprajta[204] = 19;
        z_niz_pozicija[204] = 12;
        visina_i_sirina[204] = 3;
slike_iz_sprajta[205] = 19;
        z_niz_pozicija[205] = 14;
        visina_i_sirina[205] = 3;
slike_iz_sprajta[206] = 19;
        z_niz_pozicija[206] = 36;
        visina_i_sirina[206] = 3;
slike_iz_sprajta[207] = 19;
        z_niz_pozicija[207] = 38;
        visina_i_sirina[207] = 3;

slike_iz_sprajta[208] = 19;
        z_niz_pozicija[208] = 40;
        visina_i_sirina[208] = 3;
slike_iz_sprajta[209] = 19;
        z_niz_pozicija[209] = 42;
        visina_i_sirina[209] = 3;

        // Indices 210 and up get zero in the three remaining fields; x and y were already set to 0
        // above, so each padding entry is five zeros. When UKUPAN_BROJ_ELEMENATA is exactly 210
        // this loop body never runs.
        for (int i = 210; i < UKUPAN_BROJ_ELEMENATA; i++)
        {
            slike_iz_sprajta[i] = 0;
            z_niz_pozicija[i] = 0;
            visina_i_sirina[i] = 0;
        }

        // The copy is entry-major with a stride of 5. For example, entry 5 fills slots 25 to 29
        // with 1, 0, 4, 3, 1, which are its x, y, sprite, z and size.
        for (int i = 0; i < UKUPAN_BROJ_ELEMENATA; i++)
        {
            sviPodaci[5 * i] = x_niz_pozicija[i];
            sviPodaci[5 * i + 1] = y_niz_pozicija[i];
            // The sprite number sits at offset 2, between y and z. Code that reads sviPodaci must
            // therefore find z at offset 3, not right after y.
            sviPodaci[5 * i + 2] = slike_iz_sprajta[i];
            sviPodaci[5 * i + 3] = z_niz_pozicija[i];
            sviPodaci[5 * i + 4] = visina_i_sirina[i];
        }
    }
}
