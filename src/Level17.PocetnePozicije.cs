using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Holds the layout of one level. It keeps 40 findable item slots, 3 hearts and 3 anchors, each
/// with a base position, a doubled position, a current position and point animation data.
/// </summary>
public partial class Level17 : MonoBehaviour
{

	//---------------ovde preuzimam sve pocetne pozicije predmeta, skrivene pozadine , zivotinja (srca, sidra) i uveca za neki faktor, da bi se na svakom primeru uzelo najoprostije i najtrivijalnije resenje
	public void PreuzmiPocetnePozicijePredmeta()
	{
		imenaSvihPredmeta[0] = "Golf Clubs";
		brojPoenaPredmeta[0] = 150;

		PREDMET_KOORDINATA_X[0] = -30f;
		PREDMET_KOORDINATA_Y[0] = -154.5f;

		gdeSeNalaziPredmet[0] = 0;//ovde = '0' pokazuje da se pretrazuje u hotelu

		
		
		imenaSvihPredmeta[1] = "Zebra";
		brojPoenaPredmeta[1] = 100;

		PREDMET_KOORDINATA_X[1] = 648f;
		PREDMET_KOORDINATA_Y[1] = -56;

		gdeSeNalaziPredmet[1] = 0;//ovde = '0' pokazuje da se pretrazuje u hotelu



		imenaSvihPredmeta[2] = "Ruler";
		brojPoenaPredmeta[2] = 150;

		PREDMET_KOORDINATA_X[2] = -897f;
		PREDMET_KOORDINATA_Y[2] = 452f;

		gdeSeNalaziPredmet[2] = 0;//ovde = '0' pokazuje da se pretrazuje u hotelu


		imenaSvihPredmeta[3] = "Torch";
		brojPoenaPredmeta[3] = 150;

		PREDMET_KOORDINATA_X[3] = 909f;
		PREDMET_KOORDINATA_Y[3] = 376f;

		gdeSeNalaziPredmet[3] = 0;//ovde = '0' pokazuje da se pretrazuje u hotelu


		imenaSvihPredmeta[4] = "Lighthouse";
		brojPoenaPredmeta[4] = 150;

		PREDMET_KOORDINATA_X[4] = -174f;
		PREDMET_KOORDINATA_Y[4] = -199f;

		gdeSeNalaziPredmet[4] = 0;//ovde = '0' pokazuje da se pretrazuje u hotelu


		imenaSvihPredmeta[5] = "Arrow";
		brojPoenaPredmeta[5] = 250;

		PREDMET_KOORDINATA_X[5] = 444.5f;
		PREDMET_KOORDINATA_Y[5] = 173f;

		gdeSeNalaziPredmet[5] = 0;//ovde = '0' pokazuje da se pretrazuje u hotelu


		imenaSvihPredmeta[6] = "Book";
		brojPoenaPredmeta[6] = 150;

		PREDMET_KOORDINATA_X[6] = -644f;
		PREDMET_KOORDINATA_Y[6] = -150.5f;

		gdeSeNalaziPredmet[6] = 0;//ovde = '0' pokazuje da se pretrazuje u hotelu


		imenaSvihPredmeta[7] = "Broccoli";
		brojPoenaPredmeta[7] = 250;

		PREDMET_KOORDINATA_X[7] = 920.5f;
		PREDMET_KOORDINATA_Y[7] = 159f;

		gdeSeNalaziPredmet[7] = 0;//ovde = '0' pokazuje da se pretrazuje u hotelu


		imenaSvihPredmeta[8] = "Mailbox";
		brojPoenaPredmeta[8] = 100;

		PREDMET_KOORDINATA_X[8] = 736f;
		PREDMET_KOORDINATA_Y[8] = 186f;

		gdeSeNalaziPredmet[8] = 0;//ovde = '0' pokazuje da se pretrazuje u hotelu


		imenaSvihPredmeta[9] = "Radio";
		brojPoenaPredmeta[9] = 150;

		PREDMET_KOORDINATA_X[9] = 112f;
		PREDMET_KOORDINATA_Y[9] = 135;

		gdeSeNalaziPredmet[9] = 0;//ovde = '0' pokazuje da se pretrazuje u hotelu


		imenaSvihPredmeta[10] = "Bell";
		brojPoenaPredmeta[10] = 150;

		PREDMET_KOORDINATA_X[10] = -647f;
		PREDMET_KOORDINATA_Y[10] = -317;

		gdeSeNalaziPredmet[10] = 0;//ovde = '0' pokazuje da se pretrazuje u hotelu


		imenaSvihPredmeta[11] = "Icicle";
		brojPoenaPredmeta[11] = 150;

		PREDMET_KOORDINATA_X[11] = 184f;
		PREDMET_KOORDINATA_Y[11] = 505f;

		gdeSeNalaziPredmet[11] = 0;//ovde = '0' pokazuje da se pretrazuje u hotelu


		imenaSvihPredmeta[12] = "Traffic Lights";
		brojPoenaPredmeta[12] = 150;

		PREDMET_KOORDINATA_X[12] = -211f;
		PREDMET_KOORDINATA_Y[12] = 190f;

		gdeSeNalaziPredmet[12] = 0;//ovde = '0' pokazuje da se pretrazuje u hotelu


		imenaSvihPredmeta[13] = "Mask";
		brojPoenaPredmeta[13] = 250;

		PREDMET_KOORDINATA_X[13] = -331f;
		PREDMET_KOORDINATA_Y[13] = 128f;

		gdeSeNalaziPredmet[13] = 0;//ovde = '0' pokazuje da se pretrazuje u hotelu

		imenaSvihPredmeta[14] = "Chessboard";
		brojPoenaPredmeta[14] = 100;

		PREDMET_KOORDINATA_X[14] = 707f;
		PREDMET_KOORDINATA_Y[14] = -340f;

		gdeSeNalaziPredmet[14] = 0;//ovde = '0' pokazuje da se pretrazuje u hotelu

		imenaSvihPredmeta[15] = "A Slice Of Watermelon";
		brojPoenaPredmeta[15] = 150;

		PREDMET_KOORDINATA_X[15] = 170f;
		PREDMET_KOORDINATA_Y[15] = -99f;

		gdeSeNalaziPredmet[15] = 0;//ovde = '0' pokazuje da se pretrazuje u hotelu


		imenaSvihPredmeta[16] = "Snail";
		brojPoenaPredmeta[16] = 250;

		PREDMET_KOORDINATA_X[16] = 333f;
		PREDMET_KOORDINATA_Y[16] = 17.5f;

		gdeSeNalaziPredmet[16] = 0;//ovde = '0' pokazuje da se pretrazuje u hotelu


		imenaSvihPredmeta[17] = "Helmet";
		brojPoenaPredmeta[17] = 150;

		PREDMET_KOORDINATA_X[17] = -423f;
		PREDMET_KOORDINATA_Y[17] = 60f;

		gdeSeNalaziPredmet[17] = 0;//ovde = '0' pokazuje da se pretrazuje u hotelu


		// The constant equals 18 here, so this entry fills slot 18. Its value also sets the slot,
		// so changing it would move this item.
		imenaSvihPredmeta[BROJ_ZIVOTINJA_PO_STRANICI] = "Badge";
		brojPoenaPredmeta[BROJ_ZIVOTINJA_PO_STRANICI] = 150;

		PREDMET_KOORDINATA_X[BROJ_ZIVOTINJA_PO_STRANICI] = -849f;
		PREDMET_KOORDINATA_Y[BROJ_ZIVOTINJA_PO_STRANICI] = -49;

		gdeSeNalaziPredmet[BROJ_ZIVOTINJA_PO_STRANICI] = 0;//ovde = '0' pokazuje da se pretrazuje u hotelu


		imenaSvihPredmeta[19] = "Checkmark";
		brojPoenaPredmeta[19] = 150;

		PREDMET_KOORDINATA_X[19] = 927f;
		PREDMET_KOORDINATA_Y[19] = -262f;

		gdeSeNalaziPredmet[19] = 0;//ovde = '0' pokazuje da se pretrazuje u hotelu


		imenaSvihPredmeta[20] = "Cat";
		brojPoenaPredmeta[20] = 100;

		PREDMET_KOORDINATA_X[20] = -490f;
		PREDMET_KOORDINATA_Y[20] = -307f;

		gdeSeNalaziPredmet[20] = 0;//ovde = '0' pokazuje da se pretrazuje u hotelu


		imenaSvihPredmeta[21] = "Starfish";
		brojPoenaPredmeta[21] = 250;

		PREDMET_KOORDINATA_X[21] = -372f;
		PREDMET_KOORDINATA_Y[21] = 460f;

		gdeSeNalaziPredmet[21] = 0;//ovde = '0' pokazuje da se pretrazuje u hotelu


		imenaSvihPredmeta[22] = "Clover Leaf";
		brojPoenaPredmeta[22] = 250;

		PREDMET_KOORDINATA_X[22] = -937f;
		PREDMET_KOORDINATA_Y[22] = -70;

		gdeSeNalaziPredmet[22] = 0;//ovde = '0' pokazuje da se pretrazuje u hotelu


		imenaSvihPredmeta[23] = "Clothes Button";
		brojPoenaPredmeta[23] = 150;

		PREDMET_KOORDINATA_X[23] = 483f;
		PREDMET_KOORDINATA_Y[23] = -21f;

		gdeSeNalaziPredmet[23] = 0;//ovde = '0' pokazuje da se pretrazuje u hotelu


		imenaSvihPredmeta[24] = "Chinese Letters";
		brojPoenaPredmeta[24] = 150;

		PREDMET_KOORDINATA_X[24] = 209f;
		PREDMET_KOORDINATA_Y[24] = 246f;

		gdeSeNalaziPredmet[24] = 0;//ovde = '0' pokazuje da se pretrazuje u hotelu

		imenaSvihPredmeta[25] = "Dolphin";
		brojPoenaPredmeta[25] = 150;

		PREDMET_KOORDINATA_X[25] = -743f;
		PREDMET_KOORDINATA_Y[25] = 382f;

		gdeSeNalaziPredmet[25] = 0;//ovde = '0' pokazuje da se pretrazuje u hotelu

		imenaSvihPredmeta[26] = "Fleur-de-lis";
		brojPoenaPredmeta[26] = 150;

		PREDMET_KOORDINATA_X[26] = -680f;
		PREDMET_KOORDINATA_Y[26] = 224f;

		gdeSeNalaziPredmet[26] = 0;//ovde = '0' pokazuje da se pretrazuje u hotelu

		imenaSvihPredmeta[27] = "Handbag";
		brojPoenaPredmeta[27] = 150;

		PREDMET_KOORDINATA_X[27] = -603f;
		PREDMET_KOORDINATA_Y[27] = -55;

		gdeSeNalaziPredmet[27] = 0;//ovde = '0' pokazuje da se pretrazuje u hotelu

		imenaSvihPredmeta[28] = "Apple";
		brojPoenaPredmeta[28] = 150;

		PREDMET_KOORDINATA_X[28] = -476.5f;
		PREDMET_KOORDINATA_Y[28] = -20.5f;

		gdeSeNalaziPredmet[28] = 0;//ovde = '0' pokazuje da se pretrazuje u hotelu

		imenaSvihPredmeta[29] = "Turtle";
		brojPoenaPredmeta[29] = 150;

		PREDMET_KOORDINATA_X[29] = 166f;
		PREDMET_KOORDINATA_Y[29] = -303f;

		gdeSeNalaziPredmet[29] = 0;//ovde = '0' pokazuje da se pretrazuje u hotelu

		//..........

		imenaSvihPredmeta[30] = "Playing Card";
		brojPoenaPredmeta[30] = 150;

		PREDMET_KOORDINATA_X[30] = 215f;
		PREDMET_KOORDINATA_Y[30] = 52f;

		gdeSeNalaziPredmet[30] = 1;//ovde = '1' pokazuje da se pretrazuje u svakodnevnom zivotu

		imenaSvihPredmeta[31] = "Ship Wheel";
		brojPoenaPredmeta[31] = 150;

		PREDMET_KOORDINATA_X[31] = 1f;
		PREDMET_KOORDINATA_Y[31] = -237f;

		gdeSeNalaziPredmet[31] = 1;

		imenaSvihPredmeta[32] = "Hat";
		brojPoenaPredmeta[32] = 150;

		PREDMET_KOORDINATA_X[32] = -225f;
		PREDMET_KOORDINATA_Y[32] = -329f;

		gdeSeNalaziPredmet[32] = 1;

		imenaSvihPredmeta[33] = "Lighter";
		brojPoenaPredmeta[33] = 150;

		PREDMET_KOORDINATA_X[33] = 141f;
		PREDMET_KOORDINATA_Y[33] = -49f;

		gdeSeNalaziPredmet[33] = 1;

		imenaSvihPredmeta[34] = "Moon";
		brojPoenaPredmeta[34] = 150;

		PREDMET_KOORDINATA_X[34] = 10f;
		PREDMET_KOORDINATA_Y[34] = -340f;

		gdeSeNalaziPredmet[34] = 1;

		imenaSvihPredmeta[35] = "Air Pump";
		brojPoenaPredmeta[35] = 150;

		PREDMET_KOORDINATA_X[35] = 0f;
		PREDMET_KOORDINATA_Y[35] = -96f;

		gdeSeNalaziPredmet[35] = 1;

		imenaSvihPredmeta[36] = "Sailing Boat";
		brojPoenaPredmeta[36] = 250;

		PREDMET_KOORDINATA_X[36] = 76f;
		PREDMET_KOORDINATA_Y[36] = 186f;

		gdeSeNalaziPredmet[36] = 1;

		imenaSvihPredmeta[37] = "Sword";
		brojPoenaPredmeta[37] = 250;

		PREDMET_KOORDINATA_X[37] = -286f;
		PREDMET_KOORDINATA_Y[37] = 145f;

		gdeSeNalaziPredmet[37] = 1;

		imenaSvihPredmeta[38] = "Paddle";
		brojPoenaPredmeta[38] = 150;

		PREDMET_KOORDINATA_X[38] = 253f;
		PREDMET_KOORDINATA_Y[38] = -201f;

		gdeSeNalaziPredmet[38] = 1;

		imenaSvihPredmeta[39] = "Ladder";
		brojPoenaPredmeta[39] = 150;

		PREDMET_KOORDINATA_X[39] = 415f;
		PREDMET_KOORDINATA_Y[39] = -165f;

		gdeSeNalaziPredmet[39] = 1;


		
		//------------- ovde preuzimam listu pocetnih koordinata za tri zivotinjice u hotelu
		brojPoenaPredmetaSrce[0] = 250;

		SRCE_KOORDINATA_X[0] = -345f;
		SRCE_KOORDINATA_Y[0] = -65;

		
		brojPoenaPredmetaSrce[1] = 150;

		SRCE_KOORDINATA_X[1] = 272f;
		SRCE_KOORDINATA_Y[1] = 238f;

		
		brojPoenaPredmetaSrce[2] = 150;
		
		SRCE_KOORDINATA_X[2] = -838f;
		SRCE_KOORDINATA_Y[2] = -149;
		//................


		//------------- ovde preuzimam listu pocetnih koordinata za tri sidra
		brojPoenaPredmetaSidro[0] = 150;
		
		SIDRO_KOORDINATA_X[0] = 48f;
		SIDRO_KOORDINATA_Y[0] = 512f;

		
		brojPoenaPredmetaSidro[1] = 150;
		
		SIDRO_KOORDINATA_X[1] = 481f;
		SIDRO_KOORDINATA_Y[1] = -253f;

		
		brojPoenaPredmetaSidro[2] = 150;

		SIDRO_KOORDINATA_X[2] = -160f;
		SIDRO_KOORDINATA_Y[2] = 110f;
		//............


		//----------slike sidra

		PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X[0] = ALBUM_BROD_KOORDINATA_X;
		PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[0] = -531f;

		PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X[1] = ALBUM_BROD_KOORDINATA_X;
		// Anchor display rows are stacked 28 units apart from the first, giving Y of -531, -503
		// and -475, all at the same X.
		PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[1] = PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[0] + 28f;

		PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X[2] = ALBUM_BROD_KOORDINATA_X;
		PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[2] = PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[0] + 56f;

		//..................

		PORT_DO_SKRIVENE_POZADINE_KOORDINATA_X = -773f;
		PORT_DO_SKRIVENE_POZADINE_KOORDINATA_Y = 258f;
		//--------------

		//ovde uvecavam koordinate za 2f i preuzimam uvecane pocetne pozicije
		for (int indeksPredmeta = 0; indeksPredmeta < 30; indeksPredmeta++)
		{
			PREDMET_UVECAN_KOORDINATA_X[indeksPredmeta] = 2f * PREDMET_KOORDINATA_X[indeksPredmeta];
			PREDMET_UVECAN_KOORDINATA_Y[indeksPredmeta] = 2f * PREDMET_KOORDINATA_Y[indeksPredmeta];

			aktuelnaPozicijaXPredmeta[indeksPredmeta] = PREDMET_KOORDINATA_X[indeksPredmeta];
			aktuelnaPozicijaYPredmeta[indeksPredmeta] = PREDMET_KOORDINATA_Y[indeksPredmeta];
		}

		// This loop does the same as the one above for slots 30 to 39, so both ranges are enlarged
		// by 2.
		for (int indeksPredmeta = 30; indeksPredmeta < 40; indeksPredmeta++)
		{
			PREDMET_UVECAN_KOORDINATA_X[indeksPredmeta] = 2f * PREDMET_KOORDINATA_X[indeksPredmeta];
			PREDMET_UVECAN_KOORDINATA_Y[indeksPredmeta] = 2f * PREDMET_KOORDINATA_Y[indeksPredmeta];

			aktuelnaPozicijaXPredmeta[indeksPredmeta] = PREDMET_KOORDINATA_X[indeksPredmeta];
			aktuelnaPozicijaYPredmeta[indeksPredmeta] = PREDMET_KOORDINATA_Y[indeksPredmeta];
		}

		for (int indeksPredmeta = 0; indeksPredmeta < 3; indeksPredmeta++)
		{
			SRCE_UVECAN_KOORDINATA_X[indeksPredmeta] = 2f * SRCE_KOORDINATA_X[indeksPredmeta];
			SRCE_UVECAN_KOORDINATA_Y[indeksPredmeta] = 2f * SRCE_KOORDINATA_Y[indeksPredmeta];

			aktuelnaPozicijaXSrca[indeksPredmeta] = SRCE_KOORDINATA_X[indeksPredmeta];
			aktuelnaPozicijaYSrca[indeksPredmeta] = SRCE_KOORDINATA_Y[indeksPredmeta];
		}

		for (int indeksPredmeta = 0; indeksPredmeta < 3; indeksPredmeta++)
		{
			SIDRO_UVECAN_KOORDINATA_X[indeksPredmeta] = 2f * SIDRO_KOORDINATA_X[indeksPredmeta];
			SIDRO_UVECAN_KOORDINATA_Y[indeksPredmeta] = 2f * SIDRO_KOORDINATA_Y[indeksPredmeta];

			aktuelnaPozicijaXSidra[indeksPredmeta] = SIDRO_KOORDINATA_X[indeksPredmeta];
			aktuelnaPozicijaYSidra[indeksPredmeta] = SIDRO_KOORDINATA_Y[indeksPredmeta];
		}

		// The port position is enlarged by 2 like the items, and its current position starts at
		// the base value.
		PORT_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X = 2f * PORT_DO_SKRIVENE_POZADINE_KOORDINATA_X;
		PORT_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y = 2f * PORT_DO_SKRIVENE_POZADINE_KOORDINATA_Y;

		aktuelnaPozicijaXPortaDoSkrivenePozadine = PORT_DO_SKRIVENE_POZADINE_KOORDINATA_X;
		aktuelnaPozicijaYPortaDoSkrivenePozadine = PORT_DO_SKRIVENE_POZADINE_KOORDINATA_Y;


		
		//................ovde prepisujem vrednosti pomenutih varijabli za preuzimanje pozicija za tekstove predmeta koji se trazi
		//donova-leva strana

		TEXT_PREDMETA_KOORDINATA_X[0] = -423f;
		TEXT_PREDMETA_KOORDINATA_Y[0] = -478f;

		TEXT_PREDMETA_KOORDINATA_X[1] = -423f;
		TEXT_PREDMETA_KOORDINATA_Y[1] = -530f;
		//................

		//donova-srednja strana

		TEXT_PREDMETA_KOORDINATA_X[2] = 0;
		TEXT_PREDMETA_KOORDINATA_Y[2] = -478f;

		TEXT_PREDMETA_KOORDINATA_X[3] = 0;
		TEXT_PREDMETA_KOORDINATA_Y[3] = -530f;
		//................


		//donova-desna strana

		TEXT_PREDMETA_KOORDINATA_X[4] = 423f;
		TEXT_PREDMETA_KOORDINATA_Y[4] = -478f;

		TEXT_PREDMETA_KOORDINATA_X[5] = 423f;
		TEXT_PREDMETA_KOORDINATA_Y[5] = -530f;
		//................


		//..............
		
		//za preostali broj predmeta koji se traze za konkretnu stranu

		//gornja leva strana

		TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_X[0] = -730f;
		TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_Y[0] = -424f;
		//.................

		//gornja srednja strana

		TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_X[1] = -105f;
		TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_Y[1] = -424f;
		//.................

		//gornja desna strana

		TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_X[2] = 105f;
		TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_Y[2] = -424f;
		//.................

		//gornja desna strana (NIJE ZA PREDMETE KOJI SE TRAZE, VEC ZA OSTATAK PREOSTALOG BROJA PREDMETA KOJI SE TRAZE. DAKLE ZA UKUPAN BROJ PREDMETA KOJI SE TRAZE)

		TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_X[3] = BROD_KOORDINATA_X;
		TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_Y[3] = -424f;
		//.................

		//......................


		//preuzimanje pocetnih koordinata predmeta

		//za redne brojeve od 0 do 29, kao i od 30 do 39
		for (int indeksPredmeta = 0; indeksPredmeta < 30; indeksPredmeta++)
		{
			// Points for slots 0 to 29 start on the item itself and enlarge by 2 like the item.
			POEN_KOORDINATA_X[indeksPredmeta] = PREDMET_KOORDINATA_X[indeksPredmeta];
			POEN_KOORDINATA_Y[indeksPredmeta] = PREDMET_KOORDINATA_Y[indeksPredmeta];

			POEN_UVECAN_KOORDINATA_X[indeksPredmeta] = 2f * POEN_KOORDINATA_X[indeksPredmeta]; // poslednja brojna konstanta izrazava uvecanje velicine
			POEN_UVECAN_KOORDINATA_Y[indeksPredmeta] = 2f * POEN_KOORDINATA_Y[indeksPredmeta];

			aktuelnaPozicijaXPoen[indeksPredmeta] = POEN_KOORDINATA_X[indeksPredmeta];
			aktuelnaPozicijaYPoen[indeksPredmeta] = POEN_KOORDINATA_Y[indeksPredmeta];
		}


		for (int indeksPredmeta = 30; indeksPredmeta < 40; indeksPredmeta++)
		{
			// Slots 30 to 39 are offset by whatever end position of the hidden background these
			// fields hold when the method runs. Fields start at 0, so without an earlier
			// assignment the points sit on the raw item coordinates.
			POEN_KOORDINATA_X[indeksPredmeta] = PREDMET_KOORDINATA_X[indeksPredmeta] + KRAJNJA_POZICIJA_X_SKRIVENE_POZADINE;
			POEN_KOORDINATA_Y[indeksPredmeta] = PREDMET_KOORDINATA_Y[indeksPredmeta] + KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE;

			// Slots 30 to 39 use a factor of 1, not 2, so their enlarged point position equals the
			// offset position.
			POEN_UVECAN_KOORDINATA_X[indeksPredmeta] = 1f * POEN_KOORDINATA_X[indeksPredmeta]; // poslednja brojna konstanta izrazava uvecanje velicine
			POEN_UVECAN_KOORDINATA_Y[indeksPredmeta] = 1f * POEN_KOORDINATA_Y[indeksPredmeta];

			aktuelnaPozicijaXPoen[indeksPredmeta] = POEN_KOORDINATA_X[indeksPredmeta];
			aktuelnaPozicijaYPoen[indeksPredmeta] = POEN_KOORDINATA_Y[indeksPredmeta];
		}
		//......


		//................ preuzimam vrednosti poena za pocetne koordinate za tri zivotinje
		for (int indeksZivotinje = 0; indeksZivotinje < 3; indeksZivotinje++)
		{
			// Heart points start on the heart's own position and enlarge by 2, so a heart and its
			// point share start positions.
			POEN_SRCE_KOORDINATA_X[indeksZivotinje] = SRCE_KOORDINATA_X[indeksZivotinje];
			POEN_SRCE_KOORDINATA_Y[indeksZivotinje] = SRCE_KOORDINATA_Y[indeksZivotinje];

			POEN_SRCE_UVECAN_KOORDINATA_X[indeksZivotinje] = 2f * POEN_SRCE_KOORDINATA_X[indeksZivotinje]; // poslednja brojna konstanta izrazava uvecanje velicine
			POEN_SRCE_UVECAN_KOORDINATA_Y[indeksZivotinje] = 2f * POEN_SRCE_KOORDINATA_Y[indeksZivotinje];

			aktuelnaPozicijaXPoenSrce[indeksZivotinje] = POEN_SRCE_KOORDINATA_X[indeksZivotinje];
			aktuelnaPozicijaYPoenSrce[indeksZivotinje] = POEN_SRCE_KOORDINATA_Y[indeksZivotinje];
		}//za tri zivotinje

		//....

		//............... preuzimam vrednosti poena za pocetne koordinate za tri sidra
		for (int indeksSidra = 0; indeksSidra < 3; indeksSidra++)
		{
			// Anchor points start on the anchor's own position and enlarge by 2.
			POEN_SIDRO_KOORDINATA_X[indeksSidra] = SIDRO_KOORDINATA_X[indeksSidra];
			POEN_SIDRO_KOORDINATA_Y[indeksSidra] = SIDRO_KOORDINATA_Y[indeksSidra];

			POEN_SIDRO_UVECAN_KOORDINATA_X[indeksSidra] = 2f * POEN_SIDRO_KOORDINATA_X[indeksSidra]; // poslednja brojna konstanta izrazava uvecanje velicine
			POEN_SIDRO_UVECAN_KOORDINATA_Y[indeksSidra] = 2f * POEN_SIDRO_KOORDINATA_Y[indeksSidra];

			aktuelnaPozicijaXPoenSidro[indeksSidra] = POEN_SIDRO_KOORDINATA_X[indeksSidra];
			aktuelnaPozicijaYPoenSidro[indeksSidra] = POEN_SIDRO_KOORDINATA_Y[indeksSidra];
		}//za tri sidra

		//...........

		//..............
		for (int indeksPredmeta = 0; indeksPredmeta < 40; indeksPredmeta++)
		{
			// Subtracting -887f moves the origin to x = -887, so dx grows as the point lies
			// farther right of that corner.
			float razdaljinaX = POEN_KOORDINATA_X[indeksPredmeta] -  -887f;
			float razdaljinaY = POEN_KOORDINATA_Y[indeksPredmeta] -  491f;

			float razdaljina = Mathf.Sqrt( razdaljinaX * razdaljinaX + razdaljinaY * razdaljinaY );

			// Each timing starts from the straight-line distance between the point's start and
			// (-887, 491), divided by 1200. For item 0 at (-30, -154.5): dx = 857, dy = -645.5,
			// distance is about 1072.9, giving about 0.894.
			vremeAnimiranjaPoena[indeksPredmeta] = razdaljina / 1200f;

			// The raw value is then shifted by 6.5 and scaled by 0.15, so every timing is at least
			// 0.975. Item 0 gets 0.15 * (6.5 + 0.894), about 1.109. A point farther from (-887,
			// 491) always gets a longer time.
			vremeAnimiranjaPoena[indeksPredmeta] = 0.15f * (6.5f + vremeAnimiranjaPoena[indeksPredmeta]);
		}//............

		//.............
		for (int indeksPredmeta = 0; indeksPredmeta < 3; indeksPredmeta++)
		{
			float razdaljinaX = POEN_SRCE_KOORDINATA_X[indeksPredmeta] - -887f;
			float razdaljinaY = POEN_SRCE_KOORDINATA_Y[indeksPredmeta] - 491f;

			float razdaljina = Mathf.Sqrt(razdaljinaX * razdaljinaX + razdaljinaY * razdaljinaY);

			// Heart timings use the same formula as item timings, so a heart and an item at the
			// same start position animate for the same time.
			vremeAnimiranjaPoenaSrce[indeksPredmeta] = razdaljina / 1200f;

			vremeAnimiranjaPoenaSrce[indeksPredmeta] = 0.15f * (6.5f + vremeAnimiranjaPoenaSrce[indeksPredmeta]);
		}//............

		//.............
		for (int indeksPredmeta = 0; indeksPredmeta < 3; indeksPredmeta++)
		{
			float razdaljinaX = POEN_SIDRO_KOORDINATA_X[indeksPredmeta] - -887f;
			float razdaljinaY = POEN_SIDRO_KOORDINATA_Y[indeksPredmeta] - 491f;

			float razdaljina = Mathf.Sqrt(razdaljinaX * razdaljinaX + razdaljinaY * razdaljinaY);

			// Anchor timings use the same formula as item and heart timings.
			vremeAnimiranjaPoenaSidro[indeksPredmeta] = razdaljina / 1200f;

			vremeAnimiranjaPoenaSidro[indeksPredmeta] = 0.15f * (6.5f + vremeAnimiranjaPoenaSidro[indeksPredmeta]);
		}//............


		//ovde popunjvam liste za vrednosti za zvezdice poena
		for (int indeksPredmeta = 0; indeksPredmeta < 40; indeksPredmeta++)
		{
			for (int brojac = 0; brojac < 100 ; brojac++)
			{ 					
				// Star slot 100 * item + counter groups 100 stars per item. Item 39 fills slots
				// 3900 to 3999, which is exactly the 4000-slot size of (15 + 25) * 100. Looping
				// past 40 items would run past the array end.
				ZVEZDICA_POEN_KOORDINATA_X[100 * indeksPredmeta + brojac] = POEN_KOORDINATA_X[indeksPredmeta];

				ZVEZDICA_POEN_KOORDINATA_Y[100 * indeksPredmeta + brojac] = POEN_KOORDINATA_Y[indeksPredmeta];

				ZVEZDICA_POEN_UVECAN_KOORDINATA_X[100 * indeksPredmeta + brojac ] = POEN_UVECAN_KOORDINATA_X[indeksPredmeta];

				ZVEZDICA_POEN_UVECAN_KOORDINATA_Y[100 * indeksPredmeta + brojac ]  = POEN_UVECAN_KOORDINATA_Y[indeksPredmeta];

				
				// Every star of an item starts on that item's current point position, so all 100
				// stars start stacked on the same spot.
				aktuelnaPozicijaXZvezdicaPoen[100 * indeksPredmeta + brojac] = aktuelnaPozicijaXPoen[indeksPredmeta]; 

				aktuelnaPozicijaYZvezdicaPoen[100 * indeksPredmeta + brojac] = aktuelnaPozicijaYPoen[indeksPredmeta]; 
				
			}//za svaku od 100 zvezdica
		}//za svaki od 40 predmeta






		//als: 200 * 3 = 600
		//ovde popunjvam liste za vrednosti za zvezdice poena
		for (int indeksPredmeta = 0; indeksPredmeta < 3; indeksPredmeta++)
		{
			for (int brojac = 0; brojac < 200; brojac++)
			{
				// Hearts use 200 stars each in slot 200 * heart + counter. Three hearts fill slots
				// 0 to 599.
				ZVEZDICA_POEN_SRCE_KOORDINATA_X[200 * indeksPredmeta + brojac] = POEN_SRCE_KOORDINATA_X[indeksPredmeta];

				ZVEZDICA_POEN_SRCE_KOORDINATA_Y[200 * indeksPredmeta + brojac] = POEN_SRCE_KOORDINATA_Y[indeksPredmeta];

				ZVEZDICA_POEN_SRCE_UVECAN_KOORDINATA_X[200 * indeksPredmeta + brojac] = POEN_SRCE_UVECAN_KOORDINATA_X[indeksPredmeta];

				ZVEZDICA_POEN_SRCE_UVECAN_KOORDINATA_Y[200 * indeksPredmeta + brojac] = POEN_SRCE_UVECAN_KOORDINATA_Y[indeksPredmeta];


				aktuelnaPozicijaXZvezdicaPoenSrce[200 * indeksPredmeta + brojac] = aktuelnaPozicijaXPoenSrce[indeksPredmeta ];

				aktuelnaPozicijaYZvezdicaPoenSrce[200 * indeksPredmeta + brojac] = aktuelnaPozicijaYPoenSrce[indeksPredmeta ];

			}//za svaku od 200 zvezdica
		}//za svaku od tri zivotinje


		//als: 200 * 3 = 600
		//ovde popunjvam liste za vrednosti za zvezdice poena
		for (int indeksPredmeta = 0; indeksPredmeta < 3; indeksPredmeta++)
		{
			for (int brojac = 0; brojac < 200; brojac++)
			{
				// Anchor stars use the same 200-per-anchor layout as hearts.
				ZVEZDICA_POEN_SIDRO_KOORDINATA_X[200 * indeksPredmeta + brojac] = POEN_SIDRO_KOORDINATA_X[indeksPredmeta];

				ZVEZDICA_POEN_SIDRO_KOORDINATA_Y[200 * indeksPredmeta + brojac] = POEN_SIDRO_KOORDINATA_Y[indeksPredmeta];

				ZVEZDICA_POEN_SIDRO_UVECAN_KOORDINATA_X[200 * indeksPredmeta + brojac] = POEN_SIDRO_UVECAN_KOORDINATA_X[indeksPredmeta];

				ZVEZDICA_POEN_SIDRO_UVECAN_KOORDINATA_Y[200 * indeksPredmeta + brojac] = POEN_SIDRO_UVECAN_KOORDINATA_Y[indeksPredmeta];


				aktuelnaPozicijaXZvezdicaPoenSidro[200 * indeksPredmeta + brojac] = aktuelnaPozicijaXPoenSidro[indeksPredmeta];

				aktuelnaPozicijaYZvezdicaPoenSidro[200 * indeksPredmeta + brojac] = aktuelnaPozicijaYPoenSidro[indeksPredmeta];

			}//za svaku od 200 zvezdica
		}//za svako od tri sidra


	}//PreuzmiPocetnePozicijePredmeta()
	//--------------------

}//MonoBehaviour
