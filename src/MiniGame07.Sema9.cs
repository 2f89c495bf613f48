/*
 * Loads a fixed table of 246 five-integer records into the shared sviPodaci buffer, and prepares
 * two independent sets of ten hint stars. UcitajSemu9 fills five temporary columns, one entry per
 * element, then interleaves them so that element i occupies sviPodaci[5*i] through
 * sviPodaci[5*i+4]. The Hint1 and Hint2 methods come in matching pairs and each pair writes only
 * its own arrays and star objects. InicijalizujPromenljiveZaHint resets the per-star numbers for
 * ten stars. AktivirajStartHint places, scales and shows star 0 near a chosen element and gives
 * all ten stars staggered start delays. Both pairs read the shared element position arrays and the
 * same scale limits.
 */
using UnityEngine.UI;
using UnityEngine;

public partial class MiniGame07 : MonoBehaviour {

	//U JEDAN ELEMENT ICI SU SVI PODACI
	public void UcitajSemu9()
	{
		// Five scratch columns of length UKUPAN_BROJ_ELEMENATA, one entry per element. They are
		// merged into sviPodaci only at the end of the method, so all five must be completely
		// filled before the final loop runs.
		int[] concatenate1 = new int[UKUPAN_BROJ_ELEMENATA];
		int[] concatenate2 = new int[UKUPAN_BROJ_ELEMENATA];
		int[] concatenate3 = new int[UKUPAN_BROJ_ELEMENATA];
		int[] concatenate4 = new int[UKUPAN_BROJ_ELEMENATA];
		int[] concatenate5 = new int[UKUPAN_BROJ_ELEMENATA];
		
		
		// The bound is the literal 246, not UKUPAN_BROJ_ELEMENATA, so UKUPAN_BROJ_ELEMENATA must
		// be at least 246 or this loop throws IndexOutOfRangeException. 246 is also the number of
		// explicit records written below.
		for (int i = 0; i <246; i++ )
		{
			
			
			
			concatenate1[i] = 1;
			
			
			
			
		}
		// Everything from index 246 up is marked 0 here, so concatenate1 is 1 exactly for the 246
		// filled records and 0 for the unused tail. If UKUPAN_BROJ_ELEMENATA equals 246, this loop
		// runs zero times.
		for (int i = 246; i <UKUPAN_BROJ_ELEMENATA; i++) 
		{
			
			concatenate1[i] = 0;
			
			
			
			
		}
		// In this table concatenate2 is 0 for every element, filled records included.
		for (int i =0; i <UKUPAN_BROJ_ELEMENATA; i++ )
		{
			concatenate2[i] = 0;
		}
		
		
		
		// Each record is written as n-1, so the n-th record, counted from 1, lands at index n-1.
		// Every record sets concatenate3, concatenate4 and concatenate5 at the same index. This
		// first record is 1, 1, 1. Records 1 to 4 keep concatenate3 at 1 while concatenate4 takes
		// the odd values 1 to 7.
		concatenate3[1-1] = 1;
		concatenate4[1-1] = 1;
		concatenate5[1-1] = 1;
		concatenate3[2-1] = 1;
		concatenate4[2-1] = 3;
		concatenate5[2-1] = 1;
		concatenate3[3-1] = 1;
		concatenate4[3-1] = 5;
		concatenate5[3-1] = 1;
		concatenate3[4-1] = 1;
		concatenate4[4-1] = 7;
		concatenate5[4-1] = 1;
		concatenate3[5-1] = 3;
		concatenate4[5-1] = 2;
		concatenate5[5-1] = 1;
		concatenate3[6-1] = 3;
		concatenate4[6-1] = 4;
		concatenate5[6-1] = 1;
		concatenate3[7-1] = 3;
		concatenate4[7-1] = 6;
		concatenate5[7-1] = 1;
		concatenate3[8-1] = 3;
		concatenate4[8-1] = 8;
		concatenate5[8-1] = 1;
		concatenate3[9-1] = 5;
		concatenate4[9-1] = 3;
		concatenate5[9-1] = 1;
		concatenate3[10-1] = 5;
		concatenate4[10-1] = 5;
		concatenate5[10-1] = 1;
		concatenate3[11-1] = 5;
		concatenate4[11-1] = 7;
		concatenate5[11-1] = 1;
		concatenate3[12-1] = 5;
		concatenate4[12-1] = 9;
		concatenate5[12-1] = 1;
		// Records 13 to 25 keep concatenate3 at 2 while concatenate4 runs over the odd values 13
		// to 37 in steps of 2.
		concatenate3[13-1] = 2;
		concatenate4[13-1] = 13;
		concatenate5[13-1] = 1;
		concatenate3[14-1] = 2;
		concatenate4[14-1] = 15;
		concatenate5[14-1] = 1;
		concatenate3[15-1] = 2;
		concatenate4[15-1] = 17;
		concatenate5[15-1] = 1;
		concatenate3[16-1] = 2;
		concatenate4[16-1] = 19;
		concatenate5[16-1] = 1;
		concatenate3[17-1] = 2;
		concatenate4[17-1] = 21;
		concatenate5[17-1] = 1;
		concatenate3[18-1] = 2;
		concatenate4[18-1] = 23;
		concatenate5[18-1] = 1;
		concatenate3[19-1] = 2;
		concatenate4[19-1] = 25;
		concatenate5[19-1] = 1;
		concatenate3[20-1] = 2;
		concatenate4[20-1] = 27;
		concatenate5[20-1] = 1;
		concatenate3[21-1] = 2;
		concatenate4[21-1] = 29;
		concatenate5[21-1] = 1;
		concatenate3[22-1] = 2;
		concatenate4[22-1] = 31;
		concatenate5[22-1] = 1;
		concatenate3[23-1] = 2;
		concatenate4[23-1] = 33;
		concatenate5[23-1] = 1;
		concatenate3[24-1] = 2;
		concatenate4[24-1] = 35;
		concatenate5[24-1] = 1;
		concatenate3[25-1] = 2;
		concatenate4[25-1] = 37;
		concatenate5[25-1] = 1;
		// Records 26 to 35 keep concatenate3 at 4 with even concatenate4 values from 14 to 36. The
		// values 20 and 30 are not included.
		concatenate3[26-1] = 4;
		concatenate4[26-1] = 14;
		concatenate5[26-1] = 1;
		concatenate3[27-1] = 4;
		concatenate4[27-1] = 16;
		concatenate5[27-1] = 1;
		concatenate3[28-1] = 4;
		concatenate4[28-1] = 18;
		concatenate5[28-1] = 1;
		concatenate3[29-1] = 4;
		concatenate4[29-1] = 22;
		concatenate5[29-1] = 1;
		concatenate3[30-1] = 4;
		concatenate4[30-1] = 24;
		concatenate5[30-1] = 1;
		concatenate3[31-1] = 4;
		concatenate4[31-1] = 26;
		concatenate5[31-1] = 1;
		concatenate3[32-1] = 4;
		concatenate4[32-1] = 28;
		concatenate5[32-1] = 1;
		concatenate3[33-1] = 4;
		concatenate4[33-1] = 32;
		concatenate5[33-1] = 1;
		concatenate3[34-1] = 4;
		concatenate4[34-1] = 34;
		concatenate5[34-1] = 1;
		concatenate3[35-1] = 4;
		concatenate4[35-1] = 36;
		concatenate5[35-1] = 1;
		concatenate3[36-1] = 6;
		concatenate4[36-1] = 15;
		concatenate5[36-1] = 1;
		concatenate3[37-1] = 6;
		concatenate4[37-1] = 17;
		concatenate5[37-1] = 1;
		concatenate3[38-1] = 6;
		concatenate4[38-1] = 19;
		concatenate5[38-1] = 1;
		concatenate3[39-1] = 6;
		concatenate4[39-1] = 24;
		concatenate5[39-1] = 1;
		concatenate3[40-1] = 6;
		concatenate4[40-1] = 26;
		concatenate5[40-1] = 1;
		concatenate3[41-1] = 6;
		concatenate4[41-1] = 31;
		concatenate5[41-1] = 1;
		concatenate3[42-1] = 6;
		concatenate4[42-1] = 33;
		concatenate5[42-1] = 1;
		concatenate3[43-1] = 6;
		concatenate4[43-1] = 35;
		concatenate5[43-1] = 1;
		concatenate3[44-1] = 8;
		concatenate4[44-1] = 16;
		concatenate5[44-1] = 1;
		concatenate3[45-1] = 8;
		concatenate4[45-1] = 18;
		concatenate5[45-1] = 1;
		concatenate3[46-1] = 8;
		concatenate4[46-1] = 20;
		concatenate5[46-1] = 1;
		concatenate3[47-1] = 8;
		concatenate4[47-1] = 24;
		concatenate5[47-1] = 1;
		concatenate3[48-1] = 8;
		concatenate4[48-1] = 26;
		concatenate5[48-1] = 1;
		concatenate3[49-1] = 8;
		concatenate4[49-1] = 30;
		concatenate5[49-1] = 1;
		concatenate3[50-1] = 8;
		concatenate4[50-1] = 32;
		concatenate5[50-1] = 1;
		concatenate3[51-1] = 8;
		concatenate4[51-1] = 34;
		concatenate5[51-1] = 1;
		concatenate3[52-1] = 10;
		concatenate4[52-1] = 15;
		concatenate5[52-1] = 1;
		concatenate3[53-1] = 10;
		concatenate4[53-1] = 17;
		concatenate5[53-1] = 1;
		concatenate3[54-1] = 10;
		concatenate4[54-1] = 19;
		concatenate5[54-1] = 1;
		concatenate3[55-1] = 10;
		concatenate4[55-1] = 23;
		concatenate5[55-1] = 1;
		concatenate3[56-1] = 10;
		concatenate4[56-1] = 25;
		concatenate5[56-1] = 1;
		concatenate3[57-1] = 10;
		concatenate4[57-1] = 27;
		concatenate5[57-1] = 1;
		concatenate3[58-1] = 10;
		concatenate4[58-1] = 31;
		concatenate5[58-1] = 1;
		concatenate3[59-1] = 10;
		concatenate4[59-1] = 33;
		concatenate5[59-1] = 1;
		concatenate3[60-1] = 10;
		concatenate4[60-1] = 35;
		concatenate5[60-1] = 1;
		concatenate3[61-1] = 12;
		concatenate4[61-1] = 14;
		concatenate5[61-1] = 1;
		concatenate3[62-1] = 12;
		concatenate4[62-1] = 16;
		concatenate5[62-1] = 1;
		concatenate3[63-1] = 12;
		concatenate4[63-1] = 18;
		concatenate5[63-1] = 1;
		concatenate3[64-1] = 12;
		concatenate4[64-1] = 22;
		concatenate5[64-1] = 1;
		concatenate3[65-1] = 12;
		concatenate4[65-1] = 24;
		concatenate5[65-1] = 1;
		concatenate3[66-1] = 12;
		concatenate4[66-1] = 26;
		concatenate5[66-1] = 1;
		concatenate3[67-1] = 12;
		concatenate4[67-1] = 28;
		concatenate5[67-1] = 1;
		concatenate3[68-1] = 12;
		concatenate4[68-1] = 32;
		concatenate5[68-1] = 1;
		concatenate3[69-1] = 12;
		concatenate4[69-1] = 34;
		concatenate5[69-1] = 1;
		concatenate3[70-1] = 12;
		concatenate4[70-1] = 36;
		concatenate5[70-1] = 1;
		concatenate3[71-1] = 14;
		concatenate4[71-1] = 13;
		concatenate5[71-1] = 1;
		concatenate3[72-1] = 14;
		concatenate4[72-1] = 15;
		concatenate5[72-1] = 1;
		concatenate3[73-1] = 14;
		concatenate4[73-1] = 17;
		concatenate5[73-1] = 1;
		concatenate3[74-1] = 14;
		concatenate4[74-1] = 21;
		concatenate5[74-1] = 1;
		concatenate3[75-1] = 14;
		concatenate4[75-1] = 23;
		concatenate5[75-1] = 1;
		concatenate3[76-1] = 14;
		concatenate4[76-1] = 25;
		concatenate5[76-1] = 1;
		concatenate3[77-1] = 14;
		concatenate4[77-1] = 27;
		concatenate5[77-1] = 1;
		concatenate3[78-1] = 14;
		concatenate4[78-1] = 29;
		concatenate5[78-1] = 1;
		concatenate3[79-1] = 14;
		concatenate4[79-1] = 33;
		concatenate5[79-1] = 1;
		concatenate3[80-1] = 14;
		concatenate4[80-1] = 35;
		concatenate5[80-1] = 1;
		concatenate3[81-1] = 14;
		concatenate4[81-1] = 37;
		concatenate5[81-1] = 1;
		concatenate3[82-1] = 16;
		concatenate4[82-1] = 10;
		concatenate5[82-1] = 1;
		concatenate3[83-1] = 16;
		concatenate4[83-1] = 12;
		concatenate5[83-1] = 1;
		concatenate3[84-1] = 16;
		concatenate4[84-1] = 14;
		concatenate5[84-1] = 1;
		concatenate3[85-1] = 16;
		concatenate4[85-1] = 20;
		concatenate5[85-1] = 1;
		concatenate3[86-1] = 16;
		concatenate4[86-1] = 22;
		concatenate5[86-1] = 1;
		concatenate3[87-1] = 16;
		concatenate4[87-1] = 24;
		concatenate5[87-1] = 1;
		concatenate3[88-1] = 16;
		concatenate4[88-1] = 26;
		concatenate5[88-1] = 1;
		concatenate3[89-1] = 16;
		concatenate4[89-1] = 28;
		concatenate5[89-1] = 1;
		concatenate3[90-1] = 16;
		concatenate4[90-1] = 30;
		concatenate5[90-1] = 1;
		concatenate3[91-1] = 16;
		concatenate4[91-1] = 36;
		concatenate5[91-1] = 1;
		concatenate3[92-1] = 16;
		concatenate4[92-1] = 38;
		concatenate5[92-1] = 1;
		concatenate3[93-1] = 16;
		concatenate4[93-1] = 40;
		concatenate5[93-1] = 1;
		// Records 94 to 105 use concatenate3 values 1, 3 and 5, each paired with four concatenate4
		// values in the 41 to 49 range.
		concatenate3[94-1] = 1;
		concatenate4[94-1] = 43;
		concatenate5[94-1] = 1;
		concatenate3[95-1] = 1;
		concatenate4[95-1] = 45;
		concatenate5[95-1] = 1;
		concatenate3[96-1] = 1;
		concatenate4[96-1] = 47;
		concatenate5[96-1] = 1;
		concatenate3[97-1] = 1;
		concatenate4[97-1] = 49;
		concatenate5[97-1] = 1;
		concatenate3[98-1] = 3;
		concatenate4[98-1] = 42;
		concatenate5[98-1] = 1;
		concatenate3[99-1] = 3;
		concatenate4[99-1] = 44;
		concatenate5[99-1] = 1;
		concatenate3[100-1] = 3;
		concatenate4[100-1] = 46;
		concatenate5[100-1] = 1;
		concatenate3[101-1] = 3;
		concatenate4[101-1] = 48;
		concatenate5[101-1] = 1;
		concatenate3[102-1] = 5;
		concatenate4[102-1] = 41;
		concatenate5[102-1] = 1;
		concatenate3[103-1] = 5;
		concatenate4[103-1] = 43;
		concatenate5[103-1] = 1;
		concatenate3[104-1] = 5;
		concatenate4[104-1] = 45;
		concatenate5[104-1] = 1;
		concatenate3[105-1] = 5;
		concatenate4[105-1] = 47;
		concatenate5[105-1] = 1;
		// Records 106 to 135 hold concatenate4 fixed in groups of three (2, 4, 6, 8, 10, then 40,
		// 42, 44, 46, 48) while concatenate3 steps by 2 inside each group. For example, records
		// 106 to 108 are (12, 2), (14, 2) and (16, 2).
		concatenate3[106-1] = 12;
		concatenate4[106-1] = 2;
		concatenate5[106-1] = 1;
		concatenate3[107-1] = 14;
		concatenate4[107-1] = 2;
		concatenate5[107-1] = 1;
		concatenate3[108-1] = 16;
		concatenate4[108-1] = 2;
		concatenate5[108-1] = 1;
		concatenate3[109-1] = 11;
		concatenate4[109-1] = 4;
		concatenate5[109-1] = 1;
		concatenate3[110-1] = 13;
		concatenate4[110-1] = 4;
		concatenate5[110-1] = 1;
		concatenate3[(111)-1] = 15;
		concatenate4[(111)-1] = 4;
		concatenate5[(111)-1] = 1;
		concatenate3[112-1] = 10;
		concatenate4[112-1] = 6;
		concatenate5[112-1] = 1;
		concatenate3[113-1] = 12;
		concatenate4[113-1] = 6;
		concatenate5[113-1] = 1;
		concatenate3[114-1] = 14;
		concatenate4[114-1] = 6;
		concatenate5[114-1] = 1;
		concatenate3[115-1] = 9;
		concatenate4[115-1] = 8;
		concatenate5[115-1] = 1;
		concatenate3[116-1] = 11;
		concatenate4[116-1] = 8;
		concatenate5[116-1] = 1;
		concatenate3[117-1] = 13;
		concatenate4[117-1] = 8;
		concatenate5[117-1] = 1;
		concatenate3[118-1] = 8;
		concatenate4[118-1] = 10;
		concatenate5[118-1] = 1;
		concatenate3[119-1] = 10;
		concatenate4[119-1] = 10;
		concatenate5[119-1] = 1;
		concatenate3[120-1] = 12;
		concatenate4[120-1] = 10;
		concatenate5[120-1] = 1;
		concatenate3[(121)-1] = 8;
		concatenate4[(121)-1] = 40;
		concatenate5[(121)-1] = 1;
		concatenate3[122-1] = 10;
		concatenate4[122-1] = 40;
		concatenate5[122-1] = 1;
		concatenate3[123-1] = 12;
		concatenate4[123-1] = 40;
		concatenate5[123-1] = 1;
		concatenate3[124-1] = 9;
		concatenate4[124-1] = 42;
		concatenate5[124-1] = 1;
		concatenate3[125-1] = 11;
		concatenate4[125-1] = 42;
		concatenate5[125-1] = 1;
		concatenate3[126-1] = 13;
		concatenate4[126-1] = 42;
		concatenate5[126-1] = 1;
		concatenate3[127-1] = 10;
		concatenate4[127-1] = 44;
		concatenate5[127-1] = 1;
		concatenate3[128-1] = 12;
		concatenate4[128-1] = 44;
		concatenate5[128-1] = 1;
		concatenate3[129-1] = 14;
		concatenate4[129-1] = 44;
		concatenate5[129-1] = 1;
		concatenate3[130-1] = 11;
		concatenate4[130-1] = 46;
		concatenate5[130-1] = 1;
		concatenate3[131-1] = 13;
		concatenate4[131-1] = 46;
		concatenate5[131-1] = 1;
		concatenate3[132-1] = 15;
		concatenate4[132-1] = 46;
		concatenate5[132-1] = 1;
		concatenate3[133-1] = 12;
		concatenate4[133-1] = 48;
		concatenate5[133-1] = 1;
		concatenate3[134-1] = 14;
		concatenate4[134-1] = 48;
		concatenate5[134-1] = 1;
		concatenate3[135-1] = 16;
		concatenate4[135-1] = 48;
		concatenate5[135-1] = 1;
		// Records 136 to 155 all have concatenate3 at 19, with concatenate4 taking the odd values
		// 5 to 45. The value 25 is not included, which gives 20 records.
		concatenate3[136-1] = 19;
		concatenate4[136-1] = 5;
		concatenate5[136-1] = 1;
		concatenate3[137-1] = 19;
		concatenate4[137-1] = 7;
		concatenate5[137-1] = 1;
		concatenate3[138-1] = 19;
		concatenate4[138-1] = 9;
		concatenate5[138-1] = 1;
		concatenate3[139-1] = 19;
		concatenate4[139-1] = 11;
		concatenate5[139-1] = 1;
		concatenate3[140-1] = 19;
		concatenate4[140-1] = 13;
		concatenate5[140-1] = 1;
		concatenate3[141-1] = 19;
		concatenate4[141-1] = 15;
		concatenate5[141-1] = 1;
		concatenate3[142-1] = 19;
		concatenate4[142-1] = 17;
		concatenate5[142-1] = 1;
		concatenate3[143-1] = 19;
		concatenate4[143-1] = 19;
		concatenate5[143-1] = 1;
		concatenate3[144-1] = 19;
		concatenate4[144-1] = 21;
		concatenate5[144-1] = 1;
		concatenate3[145-1] = 19;
		concatenate4[145-1] = 23;
		concatenate5[145-1] = 1;
		concatenate3[146-1] = 19;
		concatenate4[146-1] = 27;
		concatenate5[146-1] = 1;
		concatenate3[147-1] = 19;
		concatenate4[147-1] = 29;
		concatenate5[147-1] = 1;
		concatenate3[148-1] = 19;
		concatenate4[148-1] = 31;
		concatenate5[148-1] = 1;
		concatenate3[149-1] = 19;
		concatenate4[149-1] = 33;
		concatenate5[149-1] = 1;
		concatenate3[150-1] = 19;
		concatenate4[150-1] = 35;
		concatenate5[150-1] = 1;
		concatenate3[151-1] = 19;
		concatenate4[151-1] = 37;
		concatenate5[151-1] = 1;
		concatenate3[152-1] = 19;
		concatenate4[152-1] = 39;
		concatenate5[152-1] = 1;
		concatenate3[153-1] = 19;
		concatenate4[153-1] = 41;
		concatenate5[153-1] = 1;
		concatenate3[154-1] = 19;
		concatenate4[154-1] = 43;
		concatenate5[154-1] = 1;
		concatenate3[155-1] = 19;
		concatenate4[155-1] = 45;
		concatenate5[155-1] = 1;
		// From record 156 on, concatenate5 is 2. Every earlier record has 1 there.
		concatenate3[156-1] = 2;
		concatenate4[156-1] = 14;
		concatenate5[156-1] = 2;
		concatenate3[157-1] = 2;
		concatenate4[157-1] = 16;
		concatenate5[157-1] = 2;
		concatenate3[158-1] = 2;
		concatenate4[158-1] = 18;
		concatenate5[158-1] = 2;
		concatenate3[159-1] = 2;
		concatenate4[159-1] = 20;
		concatenate5[159-1] = 2;
		concatenate3[160-1] = 2;
		concatenate4[160-1] = 22;
		concatenate5[160-1] = 2;
		concatenate3[161-1] = 2;
		concatenate4[161-1] = 28;
		concatenate5[161-1] = 2;
		concatenate3[162-1] = 2;
		concatenate4[162-1] = 30;
		concatenate5[162-1] = 2;
		concatenate3[163-1] = 2;
		concatenate4[163-1] = 32;
		concatenate5[163-1] = 2;
		concatenate3[164-1] = 2;
		concatenate4[164-1] = 34;
		concatenate5[164-1] = 2;
		concatenate3[165-1] = 2;
		concatenate4[165-1] = 36;
		concatenate5[165-1] = 2;
		concatenate3[(166)-1] = 4;
		concatenate4[(166)-1] = 15;
		concatenate5[(166)-1] = 2;
		concatenate3[167-1] = 4;
		concatenate4[167-1] = 17;
		concatenate5[167-1] = 2;
		concatenate3[168-1] = 4;
		concatenate4[168-1] = 23;
		concatenate5[168-1] = 2;
		concatenate3[169-1] = 4;
		concatenate4[169-1] = 25;
		concatenate5[169-1] = 2;
		concatenate3[170-1] = 4;
		concatenate4[170-1] = 27;
		concatenate5[170-1] = 2;
		concatenate3[171-1] = 4;
		concatenate4[171-1] = 33;
		concatenate5[171-1] = 2;
		concatenate3[172-1] = 4;
		concatenate4[172-1] = 35;
		concatenate5[172-1] = 2;
		concatenate3[173-1] = 6;
		concatenate4[173-1] = 16;
		concatenate5[173-1] = 2;
		concatenate3[174-1] = 6;
		concatenate4[174-1] = 18;
		concatenate5[174-1] = 2;
		concatenate3[175-1] = 6;
		concatenate4[175-1] = 25;
		concatenate5[175-1] = 2;
		concatenate3[176-1] = 6;
		concatenate4[176-1] = 32;
		concatenate5[176-1] = 2;
		concatenate3[177-1] = 6;
		concatenate4[177-1] = 34;
		concatenate5[177-1] = 2;
		concatenate3[178-1] = 8;
		concatenate4[178-1] = 17;
		concatenate5[178-1] = 2;
		concatenate3[179-1] = 8;
		concatenate4[179-1] = 19;
		concatenate5[179-1] = 2;
		concatenate3[180-1] = 8;
		concatenate4[180-1] = 25;
		concatenate5[180-1] = 2;
		concatenate3[181-1] = 8;
		concatenate4[181-1] = 31;
		concatenate5[181-1] = 2;
		concatenate3[182-1] = 8;
		concatenate4[182-1] = 33;
		concatenate5[182-1] = 2;
		concatenate3[183-1] = 10;
		concatenate4[183-1] = 16;
		concatenate5[183-1] = 2;
		concatenate3[184-1] = 10;
		concatenate4[184-1] = 18;
		concatenate5[184-1] = 2;
		concatenate3[185-1] = 10;
		concatenate4[185-1] = 24;
		concatenate5[185-1] = 2;
		concatenate3[186-1] = 10;
		concatenate4[186-1] = 26;
		concatenate5[186-1] = 2;
		concatenate3[187-1] = 10;
		concatenate4[187-1] = 32;
		concatenate5[187-1] = 2;
		concatenate3[188-1] = 10;
		concatenate4[188-1] = 34;
		concatenate5[188-1] = 2;
		concatenate3[189-1] = 12;
		concatenate4[189-1] = 15;
		concatenate5[189-1] = 2;
		concatenate3[190-1] = 12;
		concatenate4[190-1] = 17;
		concatenate5[190-1] = 2;
		concatenate3[191-1] = 12;
		concatenate4[191-1] = 23;
		concatenate5[191-1] = 2;
		concatenate3[192-1] = 12;
		concatenate4[192-1] = 25;
		concatenate5[192-1] = 2;
		concatenate3[193-1] = 12;
		concatenate4[193-1] = 27;
		concatenate5[193-1] = 2;
		concatenate3[194-1] = 12;
		concatenate4[194-1] = 33;
		concatenate5[194-1] = 2;
		concatenate3[195-1] = 12;
		concatenate4[195-1] = 35;
		concatenate5[195-1] = 2;
		concatenate3[196-1] = 14;
		concatenate4[196-1] = 14;
		concatenate5[196-1] = 2;
		concatenate3[197-1] = 14;
		concatenate4[197-1] = 16;
		concatenate5[197-1] = 2;
		concatenate3[198-1] = 14;
		concatenate4[198-1] = 22;
		concatenate5[198-1] = 2;
		concatenate3[199-1] = 14;
		concatenate4[199-1] = 24;
		concatenate5[199-1] = 2;
		concatenate3[200-1] = 14;
		concatenate4[200-1] = 26;
		concatenate5[200-1] = 2;
		concatenate3[201-1] = 14;
		concatenate4[201-1] = 28;
		concatenate5[201-1] = 2;
		concatenate3[202-1] = 14;
		concatenate4[202-1] = 34;
		concatenate5[202-1] = 2;
		concatenate3[203-1] = 14;
		concatenate4[203-1] = 36;
		concatenate5[203-1] = 2;
		concatenate3[204-1] = 16;
		concatenate4[204-1] = 11;
		concatenate5[204-1] = 2;
		concatenate3[205-1] = 16;
		concatenate4[205-1] = 13;
		concatenate5[205-1] = 2;
		concatenate3[206-1] = 16;
		concatenate4[206-1] = 21;
		concatenate5[206-1] = 2;
		concatenate3[207-1] = 16;
		concatenate4[207-1] = 23;
		concatenate5[207-1] = 2;
		concatenate3[208-1] = 16;
		concatenate4[208-1] = 25;
		concatenate5[208-1] = 2;
		concatenate3[209-1] = 16;
		concatenate4[209-1] = 27;
		concatenate5[209-1] = 2;
		concatenate3[210-1] = 16;
		concatenate4[210-1] = 29;
		concatenate5[210-1] = 2;
		concatenate3[211-1] = 16;
		concatenate4[211-1] = 37;
		concatenate5[211-1] = 2;
		concatenate3[212-1] = 16;
		concatenate4[212-1] = 39;
		concatenate5[212-1] = 2;
		// Records 213 to 230 keep concatenate3 at 19 with even concatenate4 values 6 to 22 and 28
		// to 44, nine values each.
		concatenate3[213-1] = 19;
		concatenate4[213-1] = 6;
		concatenate5[213-1] = 2;
		concatenate3[214-1] = 19;
		concatenate4[214-1] = 8;
		concatenate5[214-1] = 2;
		concatenate3[215-1] = 19;
		concatenate4[215-1] = 10;
		concatenate5[215-1] = 2;
		concatenate3[216-1] = 19;
		concatenate4[216-1] = 12;
		concatenate5[216-1] = 2;
		concatenate3[217-1] = 19;
		concatenate4[217-1] = 14;
		concatenate5[217-1] = 2;
		concatenate3[218-1] = 19;
		concatenate4[218-1] = 16;
		concatenate5[218-1] = 2;
		concatenate3[219-1] = 19;
		concatenate4[219-1] = 18;
		concatenate5[219-1] = 2;
		concatenate3[220-1] = 19;
		concatenate4[220-1] = 20;
		concatenate5[220-1] = 2;
		concatenate3[221-1] = 19;
		concatenate4[221-1] = 22;
		concatenate5[221-1] = 2;
		concatenate3[222-1] = 19;
		concatenate4[222-1] = 28;
		concatenate5[222-1] = 2;
		concatenate3[223-1] = 19;
		concatenate4[223-1] = 30;
		concatenate5[223-1] = 2;
		concatenate3[224-1] = 19;
		concatenate4[224-1] = 32;
		concatenate5[224-1] = 2;
		concatenate3[225-1] = 19;
		concatenate4[225-1] = 34;
		concatenate5[225-1] = 2;
		concatenate3[226-1] = 19;
		concatenate4[226-1] = 36;
		concatenate5[226-1] = 2;
		concatenate3[227-1] = 19;
		concatenate4[227-1] = 38;
		concatenate5[227-1] = 2;
		concatenate3[228-1] = 19;
		concatenate4[228-1] = 40;
		concatenate5[228-1] = 2;
		concatenate3[229-1] = 19;
		concatenate4[229-1] = 42;
		concatenate5[229-1] = 2;
		concatenate3[230-1] = 19;
		concatenate4[230-1] = 44;
		concatenate5[230-1] = 2;
		// From record 231 on, concatenate5 is 3. The last sixteen records keep concatenate3 at 19
		// with odd concatenate4 values 7 to 21 and 29 to 43.
		concatenate3[231-1] = 19;
		concatenate4[231-1] = 7;
		concatenate5[231-1] = 3;
		concatenate3[232-1] = 19;
		concatenate4[232-1] = 9;
		concatenate5[232-1] = 3;
		concatenate3[233-1] = 19;
		concatenate4[233-1] = 11;
		concatenate5[233-1] = 3;
		concatenate3[234-1] = 19;
		concatenate4[234-1] = 13;
		concatenate5[234-1] = 3;
		concatenate3[235-1] = 19;
		concatenate4[235-1] = 15;
		concatenate5[235-1] = 3;
		concatenate3[236-1] = 19;
		concatenate4[236-1] = 17;
		concatenate5[236-1] = 3;
		concatenate3[237-1] = 19;
		concatenate4[237-1] = 19;
		concatenate5[237-1] = 3;
		concatenate3[238-1] = 19;
		concatenate4[238-1] = 21;
		concatenate5[238-1] = 3;
		concatenate3[239-1] = 19;
		concatenate4[239-1] = 29;
		concatenate5[239-1] = 3;
		concatenate3[240-1] = 19;
		concatenate4[240-1] = 31;
		concatenate5[240-1] = 3;
		concatenate3[241-1] = 19;
		concatenate4[241-1] = 33;
		concatenate5[241-1] = 3;
		concatenate3[242-1] = 19;
		concatenate4[242-1] = 35;
		concatenate5[242-1] = 3;
		concatenate3[243-1] = 19;
		concatenate4[243-1] = 37;
		concatenate5[243-1] = 3;
		concatenate3[244-1] = 19;
		concatenate4[244-1] = 39;
		concatenate5[244-1] = 3;
		concatenate3[245-1] = 19;
		concatenate4[245-1] = 41;
		concatenate5[245-1] = 3;
		// Record 246 is the last explicit one and fills index 245. This is why 246 is the boundary
		// in both tail loops.
		concatenate3[246-1] = 19;
		concatenate4[246-1] = 43;
		concatenate5[246-1] = 3;
		// Clears the unused tail of the three explicit columns, matching the tail loop for
		// concatenate1, so every element past the table is all zeros.
		for (int i = 246; i <UKUPAN_BROJ_ELEMENATA; i++) 
		{
			concatenate3[i] = 0;
			concatenate4[i] = 0;
			concatenate5[i] = 0;
			
			
			
			
		}
		
		
		// Interleaves the five columns so each element owns five consecutive slots. sviPodaci must
		// hold at least 5*UKUPAN_BROJ_ELEMENATA entries. Example: record 3 (index 2) becomes
		// sviPodaci[10..14] = 1, 0, 1, 5, 1.
		for(int i=0;i<UKUPAN_BROJ_ELEMENATA;i++)
		{
			// Offsets 0 to 4 map to concatenate1 through concatenate5 in order. Changing an offset
			// changes the meaning of that slot for every element in the buffer.
			sviPodaci[5*i+0]= concatenate1[i];
			
			sviPodaci[5*i+1]= concatenate2[i];
			
			sviPodaci[5*i+2]= concatenate3[i];
			
			sviPodaci[5*i+3]= concatenate4[i];
			
			sviPodaci[5*i+4]= concatenate5[i];


		}		
	}



	/// <summary>
	/// Resets the numeric state of the first set of hint stars. No star GameObject is touched, so
	/// their positions, colors and active states stay as they were.
	/// </summary>
	public void InicijalizujPromenljiveZaHint1()
	{
		// Clears the flag for the whole first set. AktivirajStartHint1 sets it to true again.
		animacijaUTokuBarJedneZvezdiceHint1 = false;
		
		// The count of ten is hard-coded, so every Hint1 per-star array needs at least ten
		// entries. Entries past index 9 are not reset.
		for(int i =0  ; i <10 ; i++)
		{
			
			
			// Start coordinates, current position and pomeraj values all go back to 0 for every
			// star.
			ZVEZDICA_HINT1_KOORDINATA_X[i] = 0;
			ZVEZDICA_HINT1_KOORDINATA_Y[i] = 0;
			
			
			trenutnaPozicijaXZvezdiceHint1[i] = 0;
			trenutnaPozicijaYZvezdiceHint1[i] = 0;
			
			
			pomerajXZvezdiceHint1[i] = 0;
			pomerajYZvezdiceHint1[i] = 0;
			
			
			// The timer, alpha and scale return to 0 as plain numbers only. Nothing here pushes
			// them to a renderer or transform.
			vremeAnimiranjaZvezdiceHint1[i] = 0;
			alphaZvezdiceHint1[i] = 0;
			scaleZvezdiceHint1[i] = 0;
			
			
			
			animiranjeUTokuZvezdiceHint1[i] = false;
			
			
			// Every star's start delay is reset to -100, not to zero. AktivirajStartHint1
			// overwrites these values when a hint starts.
			vremeDoPocetkaAnimiranjaZvezdiceHint1[i]  = -100f;
		}
		
	}

	/// <summary>
	/// Mirrors InicijalizujPromenljiveZaHint1 for the second star set. It writes only the Hint2
	/// arrays, so resetting one set leaves the other unchanged.
	/// </summary>
	public void InicijalizujPromenljiveZaHint2()
	{

		animacijaUTokuBarJedneZvezdiceHint2 = false;
		
		// As in the first set, exactly ten stars are reset, so each Hint2 array needs at least ten
		// entries.
		for(int i =0  ; i <10 ; i++)
		{
			
			
			ZVEZDICA_HINT2_KOORDINATA_X[i] = 0;
			ZVEZDICA_HINT2_KOORDINATA_Y[i] = 0;
			
			
			trenutnaPozicijaXZvezdiceHint2[i] = 0;
			trenutnaPozicijaYZvezdiceHint2[i] = 0;
			
			
			pomerajXZvezdiceHint2[i] = 0;
			pomerajYZvezdiceHint2[i] = 0;
			
			
			vremeAnimiranjaZvezdiceHint2[i] = 0;
			alphaZvezdiceHint2[i] = 0;
			scaleZvezdiceHint2[i] = 0;
			
			
			
			animiranjeUTokuZvezdiceHint2[i] = false;
			
			
			// Uses the same -100 start delay as the first set. AktivirajStartHint2 replaces these
			// values when the second hint starts.
			vremeDoPocetkaAnimiranjaZvezdiceHint2[i]  = -100f;
		}
		
	}

	/// <summary>
	/// Starts the first hint effect at the element picked by index1. index1 must be a valid index
	/// into trenutnaPozicijaXElementa and trenutnaPozicijaYElementa.
	/// </summary>
	public void AktivirajStartHint1(int index1)
	{
		// Sets both the set-wide flag and star 0's own flag. Star 0 is the only star placed and
		// shown by this method.
		animacijaUTokuBarJedneZvezdiceHint1 = true;
		
		animiranjeUTokuZvezdiceHint1[0] = true;
		
		// Restarts star 0's timer from zero.
		vremeAnimiranjaZvezdiceHint1[0] = 0f;
		
		// Star 0 is placed 9 units left of and 9 units above the element, with independent jitter
		// between -5 and 5 on each axis. Example: for an element at (100, 50), X lands in 86 to 96
		// and Y lands in 54 to 64.
		trenutnaPozicijaXZvezdiceHint1[0] = -9 + trenutnaPozicijaXElementa[index1] + Random.Range(-5f ,5f);
		trenutnaPozicijaYZvezdiceHint1[0] = 9  + trenutnaPozicijaYElementa[index1] + Random.Range(-5f,5f);
		
		//3 POSTAVI POCETNE KOORDINATE
		ZVEZDICA_HINT1_KOORDINATA_X [0] = trenutnaPozicijaXZvezdiceHint1[0];
		// Keeps a copy of the starting point apart from the current-position array, so both start
		// at the same value.
		ZVEZDICA_HINT1_KOORDINATA_Y [0] =   trenutnaPozicijaYZvezdiceHint1[0];
		
		
		
		
		//4 pomeraj za zvezdice
		pomerajXZvezdiceHint1[0] = Random.Range(-2f,2f);
		// pomerajX and pomerajY for star 0 get independent random values between -2 and 2.
		pomerajYZvezdiceHint1[0] =  Random.Range(-2f,2f);
		


		// Alpha starts at 0, so the color applied below makes star 0 fully transparent even though
		// its object is active.
		alphaZvezdiceHint1[0] = 0f;
			
		// Scale is a random float between the two shared constants and is applied uniformly to X
		// and Y below.
		scaleZvezdiceHint1[0] = Random.Range(MIN_SCALE_ZVEZDICE_HINT,MAX_SCALE_ZVEZDICE_HINT);
		
		
		animiranjeUTokuZvezdiceHint1[0] = true;

		
		// Only star 0's GameObject is activated. The objects for stars 1 to 9 are not touched
		// here.
		zvezdiceHint1[0].SetActive(true);

			
		// The position is local to the star's parent, and Z is fixed at 0.
		zvezdiceHint1[0].transform.localPosition = new Vector3(trenutnaPozicijaXZvezdiceHint1[0]  , trenutnaPozicijaYZvezdiceHint1[0] , 0f);
			
		// Reading .material gives this renderer its own material instance, so the alpha change
		// does not reach other objects that share the original material.
		zvezdiceHint1[0].GetComponent<Renderer>().material.color = new Color(1f,1f,1f,alphaZvezdiceHint1[0]);
			
		// X and Y take the random scale while Z stays 1.
		zvezdiceHint1[0].transform.localScale = new Vector3(scaleZvezdiceHint1[0],scaleZvezdiceHint1[0],1);
			

		//9 START VREME POCINJANJA ZA SVAKU ZVEZDU PRE SAMOG VREMENA SJANJA ANIMACIJE
		for (int i = 0; i < 10; i++) 
		{
			// Staggers the stars: star i gets a start delay of -10·i times
			// VREME_CEKANJA_DO_NAREDNE_ZVEZDICE. Star 0 gets 0, star 1 gets -10 times the constant
			// and star 9 gets -90 times it. These values replace the -100 written by the init
			// method.
			vremeDoPocetkaAnimiranjaZvezdiceHint1[i] = -i * 10 * VREME_CEKANJA_DO_NAREDNE_ZVEZDICE;
		}
	}

	/// <summary>
	/// Same steps as AktivirajStartHint1, but for the second star set. It writes only the Hint2
	/// arrays and zvezdiceHint2 objects, so the two hints can be started from different elements
	/// without overwriting each other.
	/// </summary>
	public void AktivirajStartHint2(int index1)
	{
		animacijaUTokuBarJedneZvezdiceHint2 = true;
		
		animiranjeUTokuZvezdiceHint2[0] = true;
		
		vremeAnimiranjaZvezdiceHint2[0] = 0f;
		
		// Uses the same placement as the first set: 9 units left and 9 above the element, plus
		// jitter between -5 and 5 per axis.
		trenutnaPozicijaXZvezdiceHint2[0] = -9 + trenutnaPozicijaXElementa[index1] + Random.Range(-5f ,5f);
		trenutnaPozicijaYZvezdiceHint2[0] = 9  + trenutnaPozicijaYElementa[index1] + Random.Range(-5f,5f);
		
		//3 POSTAVI POCETNE KOORDINATE
		ZVEZDICA_HINT2_KOORDINATA_X [0] = trenutnaPozicijaXZvezdiceHint2[0];
		ZVEZDICA_HINT2_KOORDINATA_Y [0] =   trenutnaPozicijaYZvezdiceHint2[0];
		
		//4 pomeraj za zvezdice
		pomerajXZvezdiceHint2[0] = Random.Range(-2f,2f);
		pomerajYZvezdiceHint2[0] =  Random.Range(-2f,2f);
		
		//6 vracam od  0
		alphaZvezdiceHint2[0] = 0f;
		
		// The scale limits are shared with the first set, so both hint sets draw from the same
		// range.
		scaleZvezdiceHint2[0] = Random.Range(MIN_SCALE_ZVEZDICE_HINT,MAX_SCALE_ZVEZDICE_HINT);
		
		
		animiranjeUTokuZvezdiceHint2[0] = true;
		
		
		// As in the first set, only star 0's object is shown here, and it stays transparent until
		// its alpha changes.
		zvezdiceHint2[0].SetActive(true);
		
		
		zvezdiceHint2[0].transform.localPosition = new Vector3(trenutnaPozicijaXZvezdiceHint2[0]  , trenutnaPozicijaYZvezdiceHint2[0] , 0f);
		
		// Alpha 0 is applied through the renderer's own material instance, so other objects
		// sharing the material are not affected.
		zvezdiceHint2[0].GetComponent<Renderer>().material.color = new Color(1f,1f,1f,alphaZvezdiceHint2[0]);
		
		zvezdiceHint2[0].transform.localScale = new Vector3(scaleZvezdiceHint2[0],scaleZvezdiceHint2[0],1);
		
		
		//9 START VREME POCINJANJA ZA SVAKU ZVEZDU PRE SAMOG VREMENA SJANJA ANIMACIJE
		
		for (int i = 0; i < 10; i++) 
		{
			// Gives the same staggered delays as the first set, again replacing the -100 values
			// set by InicijalizujPromenljiveZaHint2.
			vremeDoPocetkaAnimiranjaZvezdiceHint2[i] = -i * 10 * VREME_CEKANJA_DO_NAREDNE_ZVEZDICE;
		}
	}
}
