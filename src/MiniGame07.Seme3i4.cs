/*
 * Two loaders each fill the shared sviPodaci array with one fixed layout. Every call rebuilds the
 * whole array, so the method that ran last decides its contents. Each method builds five parallel
 * local arrays of length UKUPAN_BROJ_ELEMENATA and sets the first N entries from hard-coded
 * TipElementa/odLeva/odGore triples (N is 120 in UcitajSemu3 and 132 in UcitajSemu4). It marks
 * exactly those N as Vidljiv = 1, leaves every Skinut at 0, zeroes the rest, and then interleaves
 * the arrays into sviPodaci as five consecutive ints per element. Both layouts are
 * mirror-symmetric in odLeva around 25 and use only odGore 1 and 2.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public partial class MiniGame07 : MonoBehaviour
{ 
    /// <summary>
    /// Loads the 120-entry layout. Entries 0–59 have odGore 1, and entries 60–119 repeat the same
    /// TipElementa/odLeva pairs with odGore 2, so every position appears once on each odGore level.
    /// UKUPAN_BROJ_ELEMENATA must be at least 120, or the literal index writes below throw
    /// IndexOutOfRangeException. sviPodaci needs at least 5 × UKUPAN_BROJ_ELEMENATA slots.
    /// </summary>
    public void UcitajSemu3()
    {
        // These are parallel arrays indexed by element number, so index i in each one describes
        // the same element. They exist only until the packing loop at the end copies them into
        // sviPodaci.
        int[] Vidljiv = new int[UKUPAN_BROJ_ELEMENATA];
        int[] Skinut = new int[UKUPAN_BROJ_ELEMENATA];
        int[] TipElementa = new int[UKUPAN_BROJ_ELEMENATA];
        int[] odLeva = new int[UKUPAN_BROJ_ELEMENATA];
        int[] odGore = new int[UKUPAN_BROJ_ELEMENATA];

        // The bound 120 must equal the number of entries assigned below. Adding or removing an
        // entry means changing it here, in the next loop and in the zeroing loop. Otherwise an
        // assigned element stays hidden, or an all-zero slot is marked visible.
        for (int i = 0; i < 120; ++i)   //  1 vidljivi
            Vidljiv[i] = 1;

        for (int i = 120; i < UKUPAN_BROJ_ELEMENATA; ++i)   //  0 svi ostali
            Vidljiv[i] = 0;

        // Every element starts with Skinut 0, including the visible ones, so the loaded layout
        // begins with no element in the Skinut state.
        for (int i = 0; i < UKUPAN_BROJ_ELEMENATA; ++i) //  0 svi
            Skinut[i] = 0;

        // The layout keeps a mirror rule: an entry at odLeva x has a partner at 50 − x with the
        // same TipElementa and odGore. For example, entry 0 (TipElementa 3, odLeva 14) pairs with
        // entry 21 (3, 36), since 14 + 36 = 50.
        TipElementa[0] = 3;
        odLeva[0] = 14;
        odGore[0] = 1;

        TipElementa[1] = 3;
        odLeva[1] = 16;
        odGore[1] = 1;

        TipElementa[2] = 3;
        odLeva[2] = 18;
        odGore[2] = 1;

        TipElementa[3] = 3;
        odLeva[3] = 20;
        odGore[3] = 1;

        // The TipElementa 5 entries sit at the odd odLeva 15, 17 and 19, between the TipElementa 3
        // entries at 14–20. Entries 22–24 at 31, 33 and 35 mirror them.
        TipElementa[4] = 5;
        odLeva[4] = 15;
        odGore[4] = 1;

        TipElementa[5] = 5;
        odLeva[5] = 17;
        odGore[5] = 1;

        TipElementa[6] = 5;
        odLeva[6] = 19;
        odGore[6] = 1;

        TipElementa[7] = 7;
        odLeva[7] = 16;
        odGore[7] = 1;

        TipElementa[8] = 7;
        odLeva[8] = 18;
        odGore[8] = 1;

        // Entries 9–17 form the centre around odLeva 25. Several of them share an odLeva and
        // differ only in TipElementa (23 has 7 and 9; 25 has 6, 8 and 10), so odLeva alone does
        // not identify an element.
        TipElementa[9] = 8;
        odLeva[9] = 21;
        odGore[9] = 1;

        TipElementa[10] = 7;
        odLeva[10] = 23;
        odGore[10] = 1;

        TipElementa[11] = 9;
        odLeva[11] = 23;
        odGore[11] = 1;

        TipElementa[12] = 6;
        odLeva[12] = 25;
        odGore[12] = 1;

        TipElementa[13] = 8;
        odLeva[13] = 25;
        odGore[13] = 1;

        TipElementa[14] = 10;
        odLeva[14] = 25;
        odGore[14] = 1;

        TipElementa[15] = 7;
        odLeva[15] = 27;
        odGore[15] = 1;

        TipElementa[16] = 9;
        odLeva[16] = 27;
        odGore[16] = 1;

        TipElementa[17] = 8;
        odLeva[17] = 29;
        odGore[17] = 1;

        TipElementa[18] = 3;
        odLeva[18] = 30;
        odGore[18] = 1;

        TipElementa[19] = 3;
        odLeva[19] = 32;
        odGore[19] = 1;

        TipElementa[20] = 3;
        odLeva[20] = 34;
        odGore[20] = 1;

        TipElementa[21] = 3;
        odLeva[21] = 36;
        odGore[21] = 1;

        TipElementa[22] = 5;
        odLeva[22] = 31;
        odGore[22] = 1;

        TipElementa[23] = 5;
        odLeva[23] = 33;
        odGore[23] = 1;

        TipElementa[24] = 5;
        odLeva[24] = 35;
        odGore[24] = 1;

        TipElementa[25] = 7;
        odLeva[25] = 32;
        odGore[25] = 1;

        TipElementa[26] = 7;
        odLeva[26] = 34;
        odGore[26] = 1;

        // Entries 27–34 are listed after the centre although they lie at the far edges (odLeva
        // 6–12 and 38–44). Index order here does not follow odLeva, so an element's position
        // cannot be inferred from its index.
        TipElementa[27] = 6;
        odLeva[27] = 6;
        odGore[27] = 1;

        TipElementa[28] = 7;
        odLeva[28] = 8;
        odGore[28] = 1;

        TipElementa[29] = 8;
        odLeva[29] = 10;
        odGore[29] = 1;

        TipElementa[30] = 9;
        odLeva[30] = 12;
        odGore[30] = 1;

        TipElementa[31] = 9;
        odLeva[31] = 38;
        odGore[31] = 1;

        TipElementa[32] = 8;
        odLeva[32] = 40;
        odGore[32] = 1;

        TipElementa[33] = 7;
        odLeva[33] = 42;
        odGore[33] = 1;

        TipElementa[34] = 6;
        odLeva[34] = 44;
        odGore[34] = 1;

        // TipElementa 14 here and TipElementa 17 from entry 50 use the same two odLeva runs, 8–16
        // and 34–42. Each run mirrors the other about 25 (8 + 42 = 50, 16 + 34 = 50).
        TipElementa[35] = 14;
        odLeva[35] = 8;
        odGore[35] = 1;

        TipElementa[36] = 14;
        odLeva[36] = 10;
        odGore[36] = 1;

        TipElementa[37] = 14;
        odLeva[37] = 12;
        odGore[37] = 1;

        TipElementa[38] = 14;
        odLeva[38] = 14;
        odGore[38] = 1;

        TipElementa[39] = 14;
        odLeva[39] = 16;
        odGore[39] = 1;

        TipElementa[40] = 14;
        odLeva[40] = 34;
        odGore[40] = 1;

        TipElementa[41] = 14;
        odLeva[41] = 36;
        odGore[41] = 1;

        TipElementa[42] = 14;
        odLeva[42] = 38;
        odGore[42] = 1;

        TipElementa[43] = 14;
        odLeva[43] = 40;
        odGore[43] = 1;

        TipElementa[44] = 14;
        odLeva[44] = 42;
        odGore[44] = 1;


        // The TipElementa 16 row spans odLeva 21–29 and is centred on 25, so it is its own mirror:
        // 21 pairs with 29, and 25 pairs with itself.
        TipElementa[45] = 16;
        odLeva[45] = 21;
        odGore[45] = 1;

        TipElementa[46] = 16;
        odLeva[46] = 23;
        odGore[46] = 1;

        TipElementa[47] = 16;
        odLeva[47] = 25;
        odGore[47] = 1;

        TipElementa[48] = 16;
        odLeva[48] = 27;
        odGore[48] = 1;

        TipElementa[49] = 16;
        odLeva[49] = 29;
        odGore[49] = 1;

        TipElementa[50] = 17;
        odLeva[50] = 8;
        odGore[50] = 1;

        TipElementa[51] = 17;
        odLeva[51] = 10;
        odGore[51] = 1;

        TipElementa[52] = 17;
        odLeva[52] = 12;
        odGore[52] = 1;

        TipElementa[53] = 17;
        odLeva[53] = 14;
        odGore[53] = 1;

        TipElementa[54] = 17;
        odLeva[54] = 16;
        odGore[54] = 1;

        TipElementa[55] = 17;
        odLeva[55] = 34;
        odGore[55] = 1;

        TipElementa[56] = 17;
        odLeva[56] = 36;
        odGore[56] = 1;

        TipElementa[57] = 17;
        odLeva[57] = 38;
        odGore[57] = 1;

        TipElementa[58] = 17;
        odLeva[58] = 40;
        odGore[58] = 1;

        TipElementa[59] = 17;
        odLeva[59] = 42;
        odGore[59] = 1;







        // Entries 60–119 copy entries 0–59 one for one, with only odGore raised to 2, so entry i +
        // 60 equals entry i apart from odGore. For example, entry 60 (3, 14, 2) matches entry 0
        // (3, 14, 1). Editing a position on one level without its twin breaks this pairing.
        TipElementa[60] = 3;
        odLeva[60] = 14;
        odGore[60] = 2;

        TipElementa[61] = 3;
        odLeva[61] = 16;
        odGore[61] = 2;

        TipElementa[62] = 3;
        odLeva[62] = 18;
        odGore[62] = 2;

        TipElementa[63] = 3;
        odLeva[63] = 20;
        odGore[63] = 2;

        TipElementa[64] = 5;
        odLeva[64] = 15;
        odGore[64] = 2;

        TipElementa[65] = 5;
        odLeva[65] = 17;
        odGore[65] = 2;

        TipElementa[66] = 5;
        odLeva[66] = 19;
        odGore[66] = 2;

        TipElementa[67] = 7;
        odLeva[67] = 16;
        odGore[67] = 2;

        TipElementa[68] = 7;
        odLeva[68] = 18;
        odGore[68] = 2;

        TipElementa[69] = 8;
        odLeva[69] = 21;
        odGore[69] = 2;

        TipElementa[70] = 7;
        odLeva[70] = 23;
        odGore[70] = 2;

        TipElementa[71] = 9;
        odLeva[71] = 23;
        odGore[71] = 2;

        TipElementa[72] = 6;
        odLeva[72] = 25;
        odGore[72] = 2;

        TipElementa[73] = 8;
        odLeva[73] = 25;
        odGore[73] = 2;

        TipElementa[74] = 10;
        odLeva[74] = 25;
        odGore[74] = 2;

        TipElementa[75] = 7;
        odLeva[75] = 27;
        odGore[75] = 2;

        TipElementa[76] = 9;
        odLeva[76] = 27;
        odGore[76] = 2;

        TipElementa[77] = 8;
        odLeva[77] = 29;
        odGore[77] = 2;

        TipElementa[78] = 3;
        odLeva[78] = 30;
        odGore[78] = 2;

        TipElementa[79] = 3;
        odLeva[79] = 32;
        odGore[79] = 2;

        TipElementa[80] = 3;
        odLeva[80] = 34;
        odGore[80] = 2;

        TipElementa[81] = 3;
        odLeva[81] = 36;
        odGore[81] = 2;

        TipElementa[82] = 5;
        odLeva[82] = 31;
        odGore[82] = 2;

        TipElementa[83] = 5;
        odLeva[83] = 33;
        odGore[83] = 2;

        TipElementa[84] = 5;
        odLeva[84] = 35;
        odGore[84] = 2;

        TipElementa[85] = 7;
        odLeva[85] = 32;
        odGore[85] = 2;

        TipElementa[86] = 7;
        odLeva[86] = 34;
        odGore[86] = 2;

        TipElementa[87] = 6;
        odLeva[87] = 6;
        odGore[87] = 2;

        TipElementa[88] = 7;
        odLeva[88] = 8;
        odGore[88] = 2;

        TipElementa[89] = 8;
        odLeva[89] = 10;
        odGore[89] = 2;

        TipElementa[90] = 9;
        odLeva[90] = 12;
        odGore[90] = 2;

        TipElementa[91] = 9;
        odLeva[91] = 38;
        odGore[91] = 2;

        TipElementa[92] = 8;
        odLeva[92] = 40;
        odGore[92] = 2;

        TipElementa[93] = 7;
        odLeva[93] = 42;
        odGore[93] = 2;

        TipElementa[94] = 6;
        odLeva[94] = 44;
        odGore[94] = 2;

        TipElementa[95] = 14;
        odLeva[95] = 8;
        odGore[95] = 2;

        TipElementa[96] = 14;
        odLeva[96] = 10;
        odGore[96] = 2;

        TipElementa[97] = 14;
        odLeva[97] = 12;
        odGore[97] = 2;

        TipElementa[98] = 14;
        odLeva[98] = 14;
        odGore[98] = 2;

        TipElementa[99] = 14;
        odLeva[99] = 16;
        odGore[99] = 2;

        TipElementa[100] = 14;
        odLeva[100] = 34;
        odGore[100] = 2;

        TipElementa[101] = 14;
        odLeva[101] = 36;
        odGore[101] = 2;

        TipElementa[102] = 14;
        odLeva[102] = 38;
        odGore[102] = 2;

        TipElementa[103] = 14;
        odLeva[103] = 40;
        odGore[103] = 2;

        TipElementa[104] = 14;
        odLeva[104] = 42;
        odGore[104] = 2;


        TipElementa[105] = 16;
        odLeva[105] = 21;
        odGore[105] = 2;

        TipElementa[106] = 16;
        odLeva[106] = 23;
        odGore[106] = 2;

        TipElementa[107] = 16;
        odLeva[107] = 25;
        odGore[107] = 2;

        TipElementa[108] = 16;
        odLeva[108] = 27;
        odGore[108] = 2;

        TipElementa[109] = 16;
        odLeva[109] = 29;
        odGore[109] = 2;

        TipElementa[110] = 17;
        odLeva[110] = 8;
        odGore[110] = 2;

        TipElementa[111] = 17;
        odLeva[111] = 10;
        odGore[111] = 2;

        TipElementa[112] = 17;
        odLeva[112] = 12;
        odGore[112] = 2;

        TipElementa[113] = 17;
        odLeva[113] = 14;
        odGore[113] = 2;

        TipElementa[114] = 17;
        odLeva[114] = 16;
        odGore[114] = 2;

        TipElementa[115] = 17;
        odLeva[115] = 34;
        odGore[115] = 2;

        TipElementa[116] = 17;
        odLeva[116] = 36;
        odGore[116] = 2;

        TipElementa[117] = 17;
        odLeva[117] = 38;
        odGore[117] = 2;

        TipElementa[118] = 17;
        odLeva[118] = 40;
        odGore[118] = 2;

        TipElementa[119] = 17;
        odLeva[119] = 42;
        odGore[119] = 2;






        // Starts at 120 so that it matches the visible count above.
        for (int i = 120; i < UKUPAN_BROJ_ELEMENATA; ++i)  //  svi koji nisu deo postojece scene/zavrseni nivo
        {
            // Zero in all three fields marks a slot outside the layout. Together with Vidljiv 0,
            // each of these slots is packed as five zeros.
            TipElementa[i] = 0;
            odLeva[i] = 0;
            odGore[i] = 0;
        }



        // Packing runs last because it reads the finished local arrays. It writes all of the
        // leading 5 × UKUPAN_BROJ_ELEMENATA slots of sviPodaci, so nothing from a previously
        // loaded layout survives there. Any slots beyond that range are left as they were.
        for (int i = 0; i < UKUPAN_BROJ_ELEMENATA; ++i)
        {
            // Element i occupies sviPodaci[5i] to sviPodaci[5i + 4], in the order Vidljiv, Skinut,
            // TipElementa, odLeva, odGore. For example, element 60 lands at 300–304 as 1, 0, 3,
            // 14, 2, and element 120 lands at 600–604 as five zeros.
            sviPodaci[5 * i] = Vidljiv[i];
            sviPodaci[5 * i + 1] = Skinut[i];
            sviPodaci[5 * i + 2] = TipElementa[i];
            sviPodaci[5 * i + 3] = odLeva[i];
            sviPodaci[5 * i + 4] = odGore[i];
        }

    }

    /// <summary>
    /// Loads the 132-entry layout, with entries 0–91 at odGore 1 and entries 92–131 at odGore 2.
    /// Unlike UcitajSemu3, the second level is not a copy: each of its entries sits between two
    /// neighbouring level-1 entries, one step away in either odLeva or TipElementa.
    /// UKUPAN_BROJ_ELEMENATA must be at least 132, and sviPodaci needs at least 5 ×
    /// UKUPAN_BROJ_ELEMENATA slots.
    /// </summary>
    public void UcitajSemu4()
    {
        int[] Vidljiv = new int[UKUPAN_BROJ_ELEMENATA];
        int[] Skinut = new int[UKUPAN_BROJ_ELEMENATA];
        int[] TipElementa = new int[UKUPAN_BROJ_ELEMENATA];
        int[] odLeva = new int[UKUPAN_BROJ_ELEMENATA];
        int[] odGore = new int[UKUPAN_BROJ_ELEMENATA];

        // The value 132 here, in the next loop and in the zeroing loop must match the count of
        // assigned entries, 0–131.
        for (int i = 0; i < 132; ++i)   //  1 vidljivi
            Vidljiv[i] = 1;

        for (int i = 132; i < UKUPAN_BROJ_ELEMENATA; ++i)   //  0 svi ostali
            Vidljiv[i] = 0;

        for (int i = 0; i < UKUPAN_BROJ_ELEMENATA; ++i) //  0 svi
            Skinut[i] = 0;

        // At the left edge of level 1, the columns at odLeva 3, 5 and 7 alternate even and odd
        // TipElementa (4–8, then 3–9, then 2–10). Entries 35–46 mirror them at 43, 45 and 47; for
        // example, entry 0 (4, 3) pairs with entry 44 (4, 47), since 3 + 47 = 50.
        TipElementa[0] = 4;
        odLeva[0] = 3;
        odGore[0] = 1;

        TipElementa[1] = 6;
        odLeva[1] = 3;
        odGore[1] = 1;

        TipElementa[2] = 8;
        odLeva[2] = 3;
        odGore[2] = 1;

        TipElementa[3] = 3;
        odLeva[3] = 5;
        odGore[3] = 1;

        TipElementa[4] = 5;
        odLeva[4] = 5;
        odGore[4] = 1;

        TipElementa[5] = 7;
        odLeva[5] = 5;
        odGore[5] = 1;

        TipElementa[6] = 9;
        odLeva[6] = 5;
        odGore[6] = 1;

        TipElementa[7] = 2;
        odLeva[7] = 7;
        odGore[7] = 1;

        TipElementa[8] = 4;
        odLeva[8] = 7;
        odGore[8] = 1;

        TipElementa[9] = 6;
        odLeva[9] = 7;
        odGore[9] = 1;

        TipElementa[10] = 8;
        odLeva[10] = 7;
        odGore[10] = 1;

        TipElementa[11] = 10;
        odLeva[11] = 7;
        odGore[11] = 1;

        // Entries 12–19 step right two odLeva at a time while TipElementa rises by one, from 6/8
        // at odLeva 10 to 9/11 at 16. Entries 27–34 repeat these steps mirrored, from 34 to 40.
        TipElementa[12] = 6;
        odLeva[12] = 10;
        odGore[12] = 1;

        TipElementa[13] = 8;
        odLeva[13] = 10;
        odGore[13] = 1;

        TipElementa[14] = 7;
        odLeva[14] = 12;
        odGore[14] = 1;

        TipElementa[15] = 9;
        odLeva[15] = 12;
        odGore[15] = 1;

        TipElementa[16] = 8;
        odLeva[16] = 14;
        odGore[16] = 1;

        TipElementa[17] = 10;
        odLeva[17] = 14;
        odGore[17] = 1;

        TipElementa[18] = 9;
        odLeva[18] = 16;
        odGore[18] = 1;

        TipElementa[19] = 11;
        odLeva[19] = 16;
        odGore[19] = 1;

        // Entries 20–26 form a single row across odLeva 19–31. Its TipElementa falls from 5 to 2
        // at the centre (25) and rises back to 5.
        TipElementa[20] = 5;
        odLeva[20] = 19;
        odGore[20] = 1;

        TipElementa[21] = 4;
        odLeva[21] = 21;
        odGore[21] = 1;

        TipElementa[22] = 3;
        odLeva[22] = 23;
        odGore[22] = 1;

        TipElementa[23] = 2;
        odLeva[23] = 25;
        odGore[23] = 1;

        TipElementa[24] = 3;
        odLeva[24] = 27;
        odGore[24] = 1;

        TipElementa[25] = 4;
        odLeva[25] = 29;
        odGore[25] = 1;

        TipElementa[26] = 5;
        odLeva[26] = 31;
        odGore[26] = 1;

        TipElementa[27] = 9;
        odLeva[27] = 34;
        odGore[27] = 1;

        TipElementa[28] = 11;
        odLeva[28] = 34;
        odGore[28] = 1;

        TipElementa[29] = 8;
        odLeva[29] = 36;
        odGore[29] = 1;

        TipElementa[30] = 10;
        odLeva[30] = 36;
        odGore[30] = 1;

        TipElementa[31] = 7;
        odLeva[31] = 38;
        odGore[31] = 1;

        TipElementa[32] = 9;
        odLeva[32] = 38;
        odGore[32] = 1;

        TipElementa[33] = 6;
        odLeva[33] = 40;
        odGore[33] = 1;

        TipElementa[34] = 8;
        odLeva[34] = 40;
        odGore[34] = 1;

        TipElementa[35] = 2;
        odLeva[35] = 43;
        odGore[35] = 1;

        TipElementa[36] = 4;
        odLeva[36] = 43;
        odGore[36] = 1;

        TipElementa[37] = 6;
        odLeva[37] = 43;
        odGore[37] = 1;

        TipElementa[38] = 8;
        odLeva[38] = 43;
        odGore[38] = 1;

        TipElementa[39] = 10;
        odLeva[39] = 43;
        odGore[39] = 1;

        TipElementa[40] = 3;
        odLeva[40] = 45;
        odGore[40] = 1;

        TipElementa[41] = 5;
        odLeva[41] = 45;
        odGore[41] = 1;

        TipElementa[42] = 7;
        odLeva[42] = 45;
        odGore[42] = 1;

        TipElementa[43] = 9;
        odLeva[43] = 45;
        odGore[43] = 1;

        TipElementa[44] = 4;
        odLeva[44] = 47;
        odGore[44] = 1;

        TipElementa[45] = 6;
        odLeva[45] = 47;
        odGore[45] = 1;

        TipElementa[46] = 8;
        odLeva[46] = 47;
        odGore[46] = 1;


        // Entries 47–65 are listed after the right edge but fill the centre. OdLeva 19 and 31
        // carry TipElementa 9 and 11, and each odLeva from 21 to 29 carries 8, 10 and 12.
        TipElementa[47] = 9;
        odLeva[47] = 19;
        odGore[47] = 1;

        TipElementa[48] = 11;
        odLeva[48] = 19;
        odGore[48] = 1;

        TipElementa[49] = 8;
        odLeva[49] = 21;
        odGore[49] = 1;

        TipElementa[50] = 10;
        odLeva[50] = 21;
        odGore[50] = 1;

        TipElementa[51] = 12;
        odLeva[51] = 21;
        odGore[51] = 1;

        TipElementa[52] = 8;
        odLeva[52] = 23;
        odGore[52] = 1;

        TipElementa[53] = 10;
        odLeva[53] = 23;
        odGore[53] = 1;

        TipElementa[54] = 12;
        odLeva[54] = 23;
        odGore[54] = 1;

        TipElementa[55] = 8;
        odLeva[55] = 25;
        odGore[55] = 1;

        TipElementa[56] = 10;
        odLeva[56] = 25;
        odGore[56] = 1;

        TipElementa[57] = 12;
        odLeva[57] = 25;
        odGore[57] = 1;

        TipElementa[58] = 8;
        odLeva[58] = 27;
        odGore[58] = 1;

        TipElementa[59] = 10;
        odLeva[59] = 27;
        odGore[59] = 1;

        TipElementa[60] = 12;
        odLeva[60] = 27;
        odGore[60] = 1;

        TipElementa[61] = 8;
        odLeva[61] = 29;
        odGore[61] = 1;

        TipElementa[62] = 10;
        odLeva[62] = 29;
        odGore[62] = 1;

        TipElementa[63] = 12;
        odLeva[63] = 29;
        odGore[63] = 1;

        TipElementa[64] = 9;
        odLeva[64] = 31;
        odGore[64] = 1;

        TipElementa[65] = 11;
        odLeva[65] = 31;
        odGore[65] = 1;

        // Entries 66–74 stack three rows at the left: TipElementa 13 at odLeva 10–12, 15 at 9–13,
        // and 17 at 8–14. Each row reaches one odLeva further on both sides than the previous one.
        // Entries 83–91 mirror them around 25.
        TipElementa[66] = 13;
        odLeva[66] = 10;
        odGore[66] = 1;

        TipElementa[67] = 13;
        odLeva[67] = 12;
        odGore[67] = 1;

        TipElementa[68] = 15;
        odLeva[68] = 9;
        odGore[68] = 1;

        TipElementa[69] = 15;
        odLeva[69] = 11;
        odGore[69] = 1;

        TipElementa[70] = 15;
        odLeva[70] = 13;
        odGore[70] = 1;

        TipElementa[71] = 17;
        odLeva[71] = 8;
        odGore[71] = 1;

        TipElementa[72] = 17;
        odLeva[72] = 10;
        odGore[72] = 1;

        TipElementa[73] = 17;
        odLeva[73] = 12;
        odGore[73] = 1;

        TipElementa[74] = 17;
        odLeva[74] = 14;
        odGore[74] = 1;

        // Entries 75–82 run diagonally from (18, 17) down to (15, 23), then from (15, 27) back up
        // to (18, 33). TipElementa changes by one for every two odLeva, and this diagonal has no
        // entry at odLeva 25 itself.
        TipElementa[75] = 18;
        odLeva[75] = 17;
        odGore[75] = 1;

        TipElementa[76] = 17;
        odLeva[76] = 19;
        odGore[76] = 1;

        TipElementa[77] = 16;
        odLeva[77] = 21;
        odGore[77] = 1;

        TipElementa[78] = 15;
        odLeva[78] = 23;
        odGore[78] = 1;

        TipElementa[79] = 15;
        odLeva[79] = 27;
        odGore[79] = 1;

        TipElementa[80] = 16;
        odLeva[80] = 29;
        odGore[80] = 1;

        TipElementa[81] = 17;
        odLeva[81] = 31;
        odGore[81] = 1;

        TipElementa[82] = 18;
        odLeva[82] = 33;
        odGore[82] = 1;

        TipElementa[83] = 13;
        odLeva[83] = 38;
        odGore[83] = 1;

        TipElementa[84] = 13;
        odLeva[84] = 40;
        odGore[84] = 1;

        TipElementa[85] = 15;
        odLeva[85] = 37;
        odGore[85] = 1;

        TipElementa[86] = 15;
        odLeva[86] = 39;
        odGore[86] = 1;

        TipElementa[87] = 15;
        odLeva[87] = 41;
        odGore[87] = 1;

        TipElementa[88] = 17;
        odLeva[88] = 36;
        odGore[88] = 1;

        TipElementa[89] = 17;
        odLeva[89] = 38;
        odGore[89] = 1;

        TipElementa[90] = 17;
        odLeva[90] = 40;
        odGore[90] = 1;

        TipElementa[91] = 17;
        odLeva[91] = 42;
        odGore[91] = 1;









        // Level 2 starts here. As an example of the offset rule, entry 92 (5, 3) lies between
        // level-1 entries 0 (4, 3) and 1 (6, 3), one TipElementa step from each.
        TipElementa[92] = 5;
        odLeva[92] = 3;
        odGore[92] = 2;

        TipElementa[93] = 7;
        odLeva[93] = 3;
        odGore[93] = 2;

        TipElementa[94] = 4;
        odLeva[94] = 5;
        odGore[94] = 2;

        TipElementa[95] = 6;
        odLeva[95] = 5;
        odGore[95] = 2;

        TipElementa[96] = 8;
        odLeva[96] = 5;
        odGore[96] = 2;

        TipElementa[97] = 3;
        odLeva[97] = 7;
        odGore[97] = 2;

        TipElementa[98] = 5;
        odLeva[98] = 7;
        odGore[98] = 2;

        TipElementa[99] = 7;
        odLeva[99] = 7;
        odGore[99] = 2;

        TipElementa[100] = 9;
        odLeva[100] = 7;
        odGore[100] = 2;

        TipElementa[101] = 3;
        odLeva[101] = 43;
        odGore[101] = 2;

        TipElementa[102] = 5;
        odLeva[102] = 43;
        odGore[102] = 2;

        TipElementa[103] = 7;
        odLeva[103] = 43;
        odGore[103] = 2;

        TipElementa[104] = 9;
        odLeva[104] = 43;
        odGore[104] = 2;

        TipElementa[105] = 4;
        odLeva[105] = 45;
        odGore[105] = 2;

        TipElementa[106] = 6;
        odLeva[106] = 45;
        odGore[106] = 2;

        TipElementa[107] = 8;
        odLeva[107] = 45;
        odGore[107] = 2;

        TipElementa[108] = 5;
        odLeva[108] = 47;
        odGore[108] = 2;

        TipElementa[109] = 7;
        odLeva[109] = 47;
        odGore[109] = 2;


        // Entries 110–121 are offset by one odLeva instead. For example, entry 110 (13, 11) sits
        // between level-1 entries 66 (13, 10) and 67 (13, 12). Entries 116–121 mirror entries
        // 110–115 around 25.
        TipElementa[110] = 13;
        odLeva[110] = 11;
        odGore[110] = 2;

        TipElementa[111] = 15;
        odLeva[111] = 10;
        odGore[111] = 2;

        TipElementa[112] = 15;
        odLeva[112] = 12;
        odGore[112] = 2;

        TipElementa[113] = 17;
        odLeva[113] = 9;
        odGore[113] = 2;

        TipElementa[114] = 17;
        odLeva[114] = 11;
        odGore[114] = 2;

        TipElementa[115] = 17;
        odLeva[115] = 13;
        odGore[115] = 2;

        TipElementa[116] = 13;
        odLeva[116] = 39;
        odGore[116] = 2;

        TipElementa[117] = 15;
        odLeva[117] = 38;
        odGore[117] = 2;

        TipElementa[118] = 15;
        odLeva[118] = 40;
        odGore[118] = 2;

        TipElementa[119] = 17;
        odLeva[119] = 37;
        odGore[119] = 2;

        TipElementa[120] = 17;
        odLeva[120] = 39;
        odGore[120] = 2;

        TipElementa[121] = 17;
        odLeva[121] = 41;
        odGore[121] = 2;

        // Entries 122–131 cover odLeva 21–29 with TipElementa 9 and 11. These fall between the
        // level-1 entries 49–63, which carry 8, 10 and 12 at the same odLeva.
        TipElementa[122] = 9;
        odLeva[122] = 21;
        odGore[122] = 2;

        TipElementa[123] = 9;
        odLeva[123] = 23;
        odGore[123] = 2;

        TipElementa[124] = 9;
        odLeva[124] = 25;
        odGore[124] = 2;

        TipElementa[125] = 9;
        odLeva[125] = 27;
        odGore[125] = 2;

        TipElementa[126] = 9;
        odLeva[126] = 29;
        odGore[126] = 2;

        TipElementa[127] = 11;
        odLeva[127] = 21;
        odGore[127] = 2;

        TipElementa[128] = 11;
        odLeva[128] = 23;
        odGore[128] = 2;

        TipElementa[129] = 11;
        odLeva[129] = 25;
        odGore[129] = 2;

        TipElementa[130] = 11;
        odLeva[130] = 27;
        odGore[130] = 2;

        TipElementa[131] = 11;
        odLeva[131] = 29;
        odGore[131] = 2;




        for (int i = 132; i < UKUPAN_BROJ_ELEMENATA; ++i)  //  svi koji nisu deo postojece scene/zavrseni nivo
        {
            // Slots from 132 onward get zero in every field. With Vidljiv 0 from the loop above,
            // each of them is packed as five zeros.
            TipElementa[i] = 0;
            odLeva[i] = 0;
            odGore[i] = 0;
        }



        // This loop runs last and overwrites all of the leading 5 × UKUPAN_BROJ_ELEMENATA slots,
        // replacing whatever layout was loaded before.
        for (int i = 0; i < UKUPAN_BROJ_ELEMENATA; ++i)
        {
            // The packing uses the same five-int layout as UcitajSemu3. For example, element 131
            // lands at sviPodaci[655] to [659] as 1, 0, 11, 29, 2.
            sviPodaci[5 * i] = Vidljiv[i];
            sviPodaci[5 * i + 1] = Skinut[i];
            sviPodaci[5 * i + 2] = TipElementa[i];
            sviPodaci[5 * i + 3] = odLeva[i];
            sviPodaci[5 * i + 4] = odGore[i];
        }

    }

}
