/*
 * Fills the level's parallel arrays with the starting layout. For each of 40 items it sets a name,
 * a point value, a location flag and base coordinates, and it also places three hearts, three
 * anchors, a port and fixed label slots. From those base coordinates it then derives, in order, a
 * doubled copy of each position, the current position, a point-marker position, a point-animation
 * duration and a block of star positions per object. Each derived loop reads arrays written
 * earlier in the same method, so the steps must stay in this order. It reads
 * ALBUM_BROD_KOORDINATA_X and the two KRAJNJA_POZICIJA_*_SKRIVENE_POZADINE fields, which must
 * already hold their values when it is called.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class Level06 : MonoBehaviour
{
  /// <summary>
  /// Writes to fixed indexes without checking lengths. Every item array needs at least 40 slots,
  /// every heart and anchor array at least 3, the item star arrays at least 4000 and the heart and
  /// anchor star arrays at least 600. A shorter array throws IndexOutOfRangeException partway
  /// through and leaves the rest unset. Calling it again resets every current position back to its
  /// starting value.
  /// </summary>
  public void PreuzmiPocetnePozicijePredmeta()
  {
    // Index i ties the five arrays together: the name, points, base X, base Y and location flag of
    // one item share the same index, and every later loop relies on that pairing. Indexes 0
    // through 29 use location flag 0, and all point values in this table are 100, 150 or 250.
    imenaSvihPredmeta[0] = "Spoon"; brojPoenaPredmeta[0] = 150; PREDMET_KOORDINATA_X[0] = 691f; PREDMET_KOORDINATA_Y[0] = -138f; gdeSeNalaziPredmet[0] = 0;//Na brodu
    imenaSvihPredmeta[1] = "Life Buoy Ring"; brojPoenaPredmeta[1] = 100; PREDMET_KOORDINATA_X[1] = -676f; PREDMET_KOORDINATA_Y[1] = -85.5f; gdeSeNalaziPredmet[1] = 0;//Na brodu
    imenaSvihPredmeta[2] = "Remote Control"; brojPoenaPredmeta[2] = 150; PREDMET_KOORDINATA_X[2] = -116.5f; PREDMET_KOORDINATA_Y[2] = -225f; gdeSeNalaziPredmet[2] = 0;//Na brodu
    imenaSvihPredmeta[3] = "Pineapple"; brojPoenaPredmeta[3] = 150; PREDMET_KOORDINATA_X[3] = 227f; PREDMET_KOORDINATA_Y[3] = 107.5f; gdeSeNalaziPredmet[3] = 0;//Na brodu
    imenaSvihPredmeta[4] = "Panda"; brojPoenaPredmeta[4] = 150; PREDMET_KOORDINATA_X[4] = 139f; PREDMET_KOORDINATA_Y[4] = 90.5f; gdeSeNalaziPredmet[4] = 0;//Na brodu
    imenaSvihPredmeta[5] = "Notebook"; brojPoenaPredmeta[5] = 250; PREDMET_KOORDINATA_X[5] = 617f; PREDMET_KOORDINATA_Y[5] = -350.5f; gdeSeNalaziPredmet[5] = 0;//Na brodu
    imenaSvihPredmeta[6] = "Microphone"; brojPoenaPredmeta[6] = 150; PREDMET_KOORDINATA_X[6] = -345f; PREDMET_KOORDINATA_Y[6] = 117.5f; gdeSeNalaziPredmet[6] = 0;//Na brodu
    imenaSvihPredmeta[7] = "Parachute"; brojPoenaPredmeta[7] = 150; PREDMET_KOORDINATA_X[7] = -147f; PREDMET_KOORDINATA_Y[7] = 203f; gdeSeNalaziPredmet[7] = 0;//Na brodu
    imenaSvihPredmeta[8] = "Starfish"; brojPoenaPredmeta[8] = 150; PREDMET_KOORDINATA_X[8] = 400f; PREDMET_KOORDINATA_Y[8] = -216f; gdeSeNalaziPredmet[8] = 0;//Na brodu
    imenaSvihPredmeta[9] = "Hand Fan"; brojPoenaPredmeta[9] = 100; PREDMET_KOORDINATA_X[9] = -591.7f; PREDMET_KOORDINATA_Y[9] = 425.3f; gdeSeNalaziPredmet[9] = 0;//Na brodu
    imenaSvihPredmeta[10] = "Snowflake"; brojPoenaPredmeta[10] = 150; PREDMET_KOORDINATA_X[10] = -415f; PREDMET_KOORDINATA_Y[10] = 119f; gdeSeNalaziPredmet[10] = 0;//Na brodu
    imenaSvihPredmeta[11] = "Paper Clip"; brojPoenaPredmeta[11] = 150; PREDMET_KOORDINATA_X[11] = -11.5f; PREDMET_KOORDINATA_Y[11] = -342.5f; gdeSeNalaziPredmet[11] = 0;//Na brodu
    imenaSvihPredmeta[12] = "Recycle Symbol"; brojPoenaPredmeta[12] = 100; PREDMET_KOORDINATA_X[12] = -230.5f; PREDMET_KOORDINATA_Y[12] = -165f; gdeSeNalaziPredmet[12] = 0;//Na brodu
    imenaSvihPredmeta[13] = "Scales"; brojPoenaPredmeta[13] = 150; PREDMET_KOORDINATA_X[13] = -778f; PREDMET_KOORDINATA_Y[13] = 122.5f; gdeSeNalaziPredmet[13] = 0;//Na brodu
    imenaSvihPredmeta[14] = "Mushroom"; brojPoenaPredmeta[14] = 150; PREDMET_KOORDINATA_X[14] = -977f; PREDMET_KOORDINATA_Y[14] = 69f; gdeSeNalaziPredmet[14] = 0;//Na brodu
    imenaSvihPredmeta[15] = "Spade"; brojPoenaPredmeta[15] = 150; PREDMET_KOORDINATA_X[15] = -266f; PREDMET_KOORDINATA_Y[15] = 507f; gdeSeNalaziPredmet[15] = 0;//Na brodu
    imenaSvihPredmeta[16] = "Theatre Mask"; brojPoenaPredmeta[16] = 250; PREDMET_KOORDINATA_X[16] = -102.5f; PREDMET_KOORDINATA_Y[16] = 75f; gdeSeNalaziPredmet[16] = 0;//Na brodu
    imenaSvihPredmeta[17] = "Lizard"; brojPoenaPredmeta[17] = 150; PREDMET_KOORDINATA_X[17] = -979f; PREDMET_KOORDINATA_Y[17] = 502f; gdeSeNalaziPredmet[17] = 0;//Na brodu
    imenaSvihPredmeta[18] = "Metronome"; brojPoenaPredmeta[18] = 100; PREDMET_KOORDINATA_X[18] = 31f; PREDMET_KOORDINATA_Y[18] = 79f; gdeSeNalaziPredmet[18] = 0;//Na brodu
    imenaSvihPredmeta[19] = "Horseshoe"; brojPoenaPredmeta[19] = 250; PREDMET_KOORDINATA_X[19] = 315f; PREDMET_KOORDINATA_Y[19] = 70f; gdeSeNalaziPredmet[19] = 0;//Na brodu
    imenaSvihPredmeta[20] = "Maple Leaf"; brojPoenaPredmeta[20] = 150; PREDMET_KOORDINATA_X[20] = -6f; PREDMET_KOORDINATA_Y[20] = 487f; gdeSeNalaziPredmet[20] = 0;//Na brodu
    imenaSvihPredmeta[21] = "Scissors"; brojPoenaPredmeta[21] = 150; PREDMET_KOORDINATA_X[21] = -515f; PREDMET_KOORDINATA_Y[21] = 500f; gdeSeNalaziPredmet[21] = 0;//Na brodu
    imenaSvihPredmeta[22] = "Peace Symbol"; brojPoenaPredmeta[22] = 150; PREDMET_KOORDINATA_X[22] = 490f; PREDMET_KOORDINATA_Y[22] = -213f; gdeSeNalaziPredmet[22] = 0;//Na brodu
    imenaSvihPredmeta[23] = "Racing Flags"; brojPoenaPredmeta[23] = 150; PREDMET_KOORDINATA_X[23] = 843f; PREDMET_KOORDINATA_Y[23] = -55f; gdeSeNalaziPredmet[23] = 0;//Na brodu
    imenaSvihPredmeta[24] = "Seashell"; brojPoenaPredmeta[24] = 150; PREDMET_KOORDINATA_X[24] = 844f; PREDMET_KOORDINATA_Y[24] = -217f; gdeSeNalaziPredmet[24] = 0;//Na brodu
    imenaSvihPredmeta[25] = "Microscope"; brojPoenaPredmeta[25] = 150; PREDMET_KOORDINATA_X[25] = -218f; PREDMET_KOORDINATA_Y[25] = 116f; gdeSeNalaziPredmet[25] = 0;//Na brodu
    imenaSvihPredmeta[26] = "Keyboard"; brojPoenaPredmeta[26] = 100; PREDMET_KOORDINATA_X[26] = 268f; PREDMET_KOORDINATA_Y[26] = -350f; gdeSeNalaziPredmet[26] = 0;//Na brodu
    imenaSvihPredmeta[27] = "Kangaroo"; brojPoenaPredmeta[27] = 150; PREDMET_KOORDINATA_X[27] = -451f; PREDMET_KOORDINATA_Y[27] = 43f; gdeSeNalaziPredmet[27] = 0;//Na brodu
    imenaSvihPredmeta[28] = "Sea Horse"; brojPoenaPredmeta[28] = 250; PREDMET_KOORDINATA_X[28] = -378f; PREDMET_KOORDINATA_Y[28] = 514.5f; gdeSeNalaziPredmet[28] = 0;//Na brodu
    imenaSvihPredmeta[29] = "Key"; brojPoenaPredmeta[29] = 150; PREDMET_KOORDINATA_X[29] = -770f; PREDMET_KOORDINATA_Y[29] = 462f; gdeSeNalaziPredmet[29] = 0;//Na brodu
    //Predmeti u pozadini
    imenaSvihPredmeta[30] = "Lighter"; brojPoenaPredmeta[30] = 150; PREDMET_KOORDINATA_X[30] = 388.2f; PREDMET_KOORDINATA_Y[30] = -33.5f; gdeSeNalaziPredmet[30] = 1;//U pozadini
    // Indexes 30 through 39 use location flag 1. The point-marker loops further down choose their
    // offset by index range, not by reading this flag, so an item's flag and its index range must
    // agree.
    imenaSvihPredmeta[31] = "Paddle"; brojPoenaPredmeta[31] = 150; PREDMET_KOORDINATA_X[31] = -471f; PREDMET_KOORDINATA_Y[31] = -36f; gdeSeNalaziPredmet[31] = 1;//U pozadini
    imenaSvihPredmeta[32] = "Pretzel"; brojPoenaPredmeta[32] = 150; PREDMET_KOORDINATA_X[32] = -212.5f; PREDMET_KOORDINATA_Y[32] = -9.5f; gdeSeNalaziPredmet[32] = 1;//U pozadini
    imenaSvihPredmeta[33] = "Napkin"; brojPoenaPredmeta[33] = 150; PREDMET_KOORDINATA_X[33] = 142f; PREDMET_KOORDINATA_Y[33] = -148.5f; gdeSeNalaziPredmet[33] = 1;//U pozadini
    imenaSvihPredmeta[34] = "Playing Card"; brojPoenaPredmeta[34] = 150; PREDMET_KOORDINATA_X[34] = -374f; PREDMET_KOORDINATA_Y[34] = -237f; gdeSeNalaziPredmet[34] = 1;//U pozadini
    imenaSvihPredmeta[35] = "Pocketknife"; brojPoenaPredmeta[35] = 250; PREDMET_KOORDINATA_X[35] = -205f; PREDMET_KOORDINATA_Y[35] = -284f; gdeSeNalaziPredmet[35] = 1;//U pozadini
    imenaSvihPredmeta[36] = "Hammer"; brojPoenaPredmeta[36] = 150; PREDMET_KOORDINATA_X[36] = -77f; PREDMET_KOORDINATA_Y[36] = -108f; gdeSeNalaziPredmet[36] = 1;//U pozadini
    imenaSvihPredmeta[37] = "Hat"; brojPoenaPredmeta[37] = 150; PREDMET_KOORDINATA_X[37] = -426f; PREDMET_KOORDINATA_Y[37] = -338f; gdeSeNalaziPredmet[37] = 1;//U pozadini
    imenaSvihPredmeta[38] = "Kiss"; brojPoenaPredmeta[38] = 150; PREDMET_KOORDINATA_X[38] = 320f; PREDMET_KOORDINATA_Y[38] = -110f; gdeSeNalaziPredmet[38] = 1;//U pozadini
    imenaSvihPredmeta[39] = "Ruler"; brojPoenaPredmeta[39] = 150; PREDMET_KOORDINATA_X[39] = 174f; PREDMET_KOORDINATA_Y[39] = 341f; gdeSeNalaziPredmet[39] = 1;//U pozadini


    //Srca
    brojPoenaPredmetaSrce[0] = 150; SRCE_KOORDINATA_X[0] = -434f; SRCE_KOORDINATA_Y[0] = 440f; 
    // Hearts keep only points and base coordinates, with no name or location flag. Indexes 0 to 2
    // pair the three arrays.
    brojPoenaPredmetaSrce[1] = 150; SRCE_KOORDINATA_X[1] = 448f; SRCE_KOORDINATA_Y[1] = 284f; 
    brojPoenaPredmetaSrce[2] = 150; SRCE_KOORDINATA_X[2] = -985f; SRCE_KOORDINATA_Y[2] = 376f;
    //Sidra
    brojPoenaPredmetaSidro[0] = 250; SIDRO_KOORDINATA_X[0] = -27f; SIDRO_KOORDINATA_Y[0] = -217f; 
    // Anchors use the same three-array layout as hearts, with their own point values.
    brojPoenaPredmetaSidro[1] = 100; SIDRO_KOORDINATA_X[1] = -173f; SIDRO_KOORDINATA_Y[1] = 436f; 
    brojPoenaPredmetaSidro[2] = 150; SIDRO_KOORDINATA_X[2] = -679f; SIDRO_KOORDINATA_Y[2] = 65f;

    //Prikaz Sidra za brodove
    PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X[0] = ALBUM_BROD_KOORDINATA_X; PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[0] = -531f;
    // The three anchor display slots share one X column and stack upward from -531 in 28-unit
    // steps, giving Y values -531, -503 and -475. Slot 0 must be set before slots 1 and 2 because
    // their Y values are computed from it.
    PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X[1] = ALBUM_BROD_KOORDINATA_X; PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[1] = PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[0] + 28;
    PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X[2] = ALBUM_BROD_KOORDINATA_X; PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[2] = PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[0] + 56;

    //Port do skrivene pozadine
    PORT_DO_SKRIVENE_POZADINE_KOORDINATA_X = -328f;
    // The port is a single object, so it uses scalar fields rather than arrays.
    PORT_DO_SKRIVENE_POZADINE_KOORDINATA_Y = 320f;

    //Predmeti
    for (int i = 0; i < 30; i++) 
    {
      // Each UVECAN coordinate is the base coordinate times 2, so item 0 at (691, -138) gets
      // (1382, -276). The current position starts equal to the base position.
      PREDMET_UVECAN_KOORDINATA_X[i] = 2 * PREDMET_KOORDINATA_X[i];
      PREDMET_UVECAN_KOORDINATA_Y[i] = 2 * PREDMET_KOORDINATA_Y[i];
      aktuelnaPozicijaXPredmeta[i] = PREDMET_KOORDINATA_X[i];
      aktuelnaPozicijaYPredmeta[i] = PREDMET_KOORDINATA_Y[i];
    }
    for (int i = 30; i < 40; i++) 
    {
      // Does the same per-index work as the loop for indexes 0 to 29, so together the two loops
      // cover all 40 items.
      PREDMET_UVECAN_KOORDINATA_X[i] = 2 * PREDMET_KOORDINATA_X[i];
      PREDMET_UVECAN_KOORDINATA_Y[i] = 2 * PREDMET_KOORDINATA_Y[i];
      aktuelnaPozicijaXPredmeta[i] = PREDMET_KOORDINATA_X[i];
      aktuelnaPozicijaYPredmeta[i] = PREDMET_KOORDINATA_Y[i];
    }

    //Sva srca
    for (int i = 0; i < 3; i++) 
    {
      // Hearts get the same doubled and current positions as items; for example, heart 0 at (-434,
      // 440) doubles to (-868, 880).
      SRCE_UVECAN_KOORDINATA_X[i] = 2 * SRCE_KOORDINATA_X[i];
      SRCE_UVECAN_KOORDINATA_Y[i] = 2 * SRCE_KOORDINATA_Y[i];
      aktuelnaPozicijaXSrca[i] = SRCE_KOORDINATA_X[i];
      aktuelnaPozicijaYSrca[i] = SRCE_KOORDINATA_Y[i];
    }

    //Sva sidra
    for (int i = 0; i < 3; i++) 
    {
      // Anchors are handled the same way; anchor 1 at (-173, 436) doubles to (-346, 872).
      SIDRO_UVECAN_KOORDINATA_X[i] = 2 * SIDRO_KOORDINATA_X[i];
      SIDRO_UVECAN_KOORDINATA_Y[i] = 2 * SIDRO_KOORDINATA_Y[i];
      aktuelnaPozicijaXSidra[i] = SIDRO_KOORDINATA_X[i];
      aktuelnaPozicijaYSidra[i] = SIDRO_KOORDINATA_Y[i];
    }

    // The port's doubled and current positions follow the same rule, using the values set just
    // above.
    PORT_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X = 2 * PORT_DO_SKRIVENE_POZADINE_KOORDINATA_X;
    PORT_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y = 2 * PORT_DO_SKRIVENE_POZADINE_KOORDINATA_Y;
    aktuelnaPozicijaXPortaDoSkrivenePozadine = PORT_DO_SKRIVENE_POZADINE_KOORDINATA_X;
    aktuelnaPozicijaYPortaDoSkrivenePozadine = PORT_DO_SKRIVENE_POZADINE_KOORDINATA_Y;

    //Text predmeta koji se trazi
    TEXT_PREDMETA_KOORDINATA_X[0] = -423.0f; TEXT_PREDMETA_KOORDINATA_Y[0] = -478.0f;
    // The six label slots form a grid of three columns at X -423, 0 and 423 and two rows at Y -478
    // and -530. Even indexes take the upper row and odd indexes the lower one.
    TEXT_PREDMETA_KOORDINATA_X[1] = -423.0f; TEXT_PREDMETA_KOORDINATA_Y[1] = -530.0f;
    TEXT_PREDMETA_KOORDINATA_X[2] = 0.0f; TEXT_PREDMETA_KOORDINATA_Y[2] = -478.0f;
    TEXT_PREDMETA_KOORDINATA_X[3] = 0.0f; TEXT_PREDMETA_KOORDINATA_Y[3] = -530.0f;
    TEXT_PREDMETA_KOORDINATA_X[4] = 423.0f; TEXT_PREDMETA_KOORDINATA_Y[4] = -478.0f;
    TEXT_PREDMETA_KOORDINATA_X[5] = 423.0f; TEXT_PREDMETA_KOORDINATA_Y[5] = -530.0f;

    //Text preostalog broja predmeta koji se traze
    TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_X[0] = -730.0f; TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_Y[0] = -424.0f;
    // The four counter slots share Y -424 and sit at X -730, -105, 105 and 735.
    TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_X[1] = -105.0f; TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_Y[1] = -424.0f;
    TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_X[2] = 105.0f; TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_Y[2] = -424.0f;
    TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_X[3] = 735.0f; TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_Y[3] = -424.0f;

    //Predmeti koji se vide na brodu i u pozadini
    for (int i = 0; i < 30; i++) 
    {
      // Point markers for indexes 0 to 29 start exactly at the item's base position, and their
      // UVECAN copy uses the same factor of 2 as the items.
      POEN_KOORDINATA_X[i] = PREDMET_KOORDINATA_X[i];
      POEN_KOORDINATA_Y[i] = PREDMET_KOORDINATA_Y[i];
      POEN_UVECAN_KOORDINATA_X[i] = 2 * POEN_KOORDINATA_X[i];
      POEN_UVECAN_KOORDINATA_Y[i] = 2 * POEN_KOORDINATA_Y[i];
      aktuelnaPozicijaXPoen[i] = POEN_KOORDINATA_X[i];
      aktuelnaPozicijaYPoen[i] = POEN_KOORDINATA_Y[i];
    }
    for (int i = 30; i < 40; i++) 
    {
      // Point markers for indexes 30 to 39 are shifted by the KRAJNJA_POZICIJA_*_SKRIVENE_POZADINE
      // offsets. Their UVECAN copy uses factor 1, so it equals the shifted position instead of
      // doubling it.
      POEN_KOORDINATA_X[i] = PREDMET_KOORDINATA_X[i] + KRAJNJA_POZICIJA_X_SKRIVENE_POZADINE;
      POEN_KOORDINATA_Y[i] = PREDMET_KOORDINATA_Y[i] + KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE;
      POEN_UVECAN_KOORDINATA_X[i] = 1 * POEN_KOORDINATA_X[i];
      POEN_UVECAN_KOORDINATA_Y[i] = 1 * POEN_KOORDINATA_Y[i];
      aktuelnaPozicijaXPoen[i] = POEN_KOORDINATA_X[i];
      aktuelnaPozicijaYPoen[i] = POEN_KOORDINATA_Y[i];
    }

    //Srca
    for (int i = 0; i < 3; i++) 
    {
      // Heart point markers copy the heart's base position, with doubled and current values
      // derived as for items.
      POEN_SRCE_KOORDINATA_X[i] = SRCE_KOORDINATA_X[i];
      POEN_SRCE_KOORDINATA_Y[i] = SRCE_KOORDINATA_Y[i];
      POEN_SRCE_UVECAN_KOORDINATA_X[i] = 2 * POEN_SRCE_KOORDINATA_X[i];
      POEN_SRCE_UVECAN_KOORDINATA_Y[i] = 2 * POEN_SRCE_KOORDINATA_Y[i];
      aktuelnaPozicijaXPoenSrce[i] = POEN_SRCE_KOORDINATA_X[i];
      aktuelnaPozicijaYPoenSrce[i] = POEN_SRCE_KOORDINATA_Y[i];
    }

    //Sidra
    for (int i = 0; i < 3; i++) 
    {
      // Anchor point markers copy the anchor's base position in the same way.
      POEN_SIDRO_KOORDINATA_X[i] = SIDRO_KOORDINATA_X[i];
      POEN_SIDRO_KOORDINATA_Y[i] = SIDRO_KOORDINATA_Y[i];
      POEN_SIDRO_UVECAN_KOORDINATA_X[i] = 2 * POEN_SIDRO_KOORDINATA_X[i];
      POEN_SIDRO_UVECAN_KOORDINATA_Y[i] = 2 * POEN_SIDRO_KOORDINATA_Y[i];
      aktuelnaPozicijaXPoenSidro[i] = POEN_SIDRO_KOORDINATA_X[i];
      aktuelnaPozicijaYPoenSidro[i] = POEN_SIDRO_KOORDINATA_Y[i];
    }

    //Za stoperce animiranja poena predmeta, srca i sidra
    for (int i = 0; i < 40; i++) 
    {
      // Each duration starts from the straight-line distance between the marker and the fixed
      // point (-887, 491), divided by 1200 units per second to give t. The final value is 0.15 ×
      // (6.5 + t), so no duration is below 0.975 s. For example, item 0 at (691, -138) is 1578 and
      // -629 away, a distance of about 1698.7; t is about 1.416 and the duration about 1.187 s.
      // Because POEN coordinates are used, the distance for indexes 30 to 39 includes the offset.
      float razlikaX = POEN_KOORDINATA_X[i] - (-887f);
      float razlikaY = POEN_KOORDINATA_Y[i] - (491f);
      //Distanca brzina 1200 jedinica po sekundi
      float distanca = Mathf.Sqrt(razlikaX * razlikaX + razlikaY * razlikaY);
      vremeAnimiranjaPoena[i] = distanca / 1200.0f;
      vremeAnimiranjaPoena[i] = 0.15f * (6.5f + vremeAnimiranjaPoena[i]);
    }
    for (int i = 0; i < 3; i++) 
    {
      // Heart markers use the same target and formula. Heart 0 at (-434, 440) is 453 and -51 away,
      // a distance of about 455.9, giving 0.15 × (6.5 + 0.380), about 1.032 s.
      float razlikaX = POEN_SRCE_KOORDINATA_X[i] - (-887f);
      float razlikaY = POEN_SRCE_KOORDINATA_Y[i] - (491f);
      //Distanca brzina 1200 jedinica po sekundi
      float distanca = Mathf.Sqrt(razlikaX * razlikaX + razlikaY * razlikaY);
      vremeAnimiranjaPoenaSrce[i] = distanca / 1200.0f;
      vremeAnimiranjaPoenaSrce[i] = 0.15f * (6.5f + vremeAnimiranjaPoenaSrce[i]);
    }
    for (int i = 0; i < 3; i++) 
    {
      // Anchor markers use the same formula. Anchor 0 at (-27, -217) is 860 and -708 away, a
      // distance of about 1113.9, giving roughly 1.114 s.
      float razlikaX = POEN_SIDRO_KOORDINATA_X[i] - (-887f);
      float razlikaY = POEN_SIDRO_KOORDINATA_Y[i] - (491f);
      //Distanca brzina 1200 jedinica po sekundi
      float distanca = Mathf.Sqrt(razlikaX * razlikaX + razlikaY * razlikaY);
      vremeAnimiranjaPoenaSidro[i] = distanca / 1200.0f;
      vremeAnimiranjaPoenaSidro[i] = 0.15f * (6.5f + vremeAnimiranjaPoenaSidro[i]);
    }


    //100 zvezdica za svaki predmet
    for (int i = 0; i < 40; i++) 
    {
      for (int zvezdicaPoenIndex = 0; zvezdicaPoenIndex < 100; zvezdicaPoenIndex++) 
      {
        // Stars are stored flat, 100 per item: star k of item i sits at index 100 × i + k. Item
        // 3's stars therefore occupy 300 to 399, and the last item ends at 3999. All 100 stars
        // start on the item's point marker, copying its base, UVECAN and current position, which
        // is why this loop must follow the point-marker loops.
        ZVEZDICA_POEN_KOORDINATA_X[100 * (i) + (zvezdicaPoenIndex)] = POEN_KOORDINATA_X[i];
        ZVEZDICA_POEN_KOORDINATA_Y[100 * (i) + (zvezdicaPoenIndex)] = POEN_KOORDINATA_Y[i];
        ZVEZDICA_POEN_UVECAN_KOORDINATA_X[100 * (i) + (zvezdicaPoenIndex)] = POEN_UVECAN_KOORDINATA_X[i];
        ZVEZDICA_POEN_UVECAN_KOORDINATA_Y[100 * (i) + (zvezdicaPoenIndex)] = POEN_UVECAN_KOORDINATA_Y[i];
        aktuelnaPozicijaXZvezdicaPoen[100 * (i) + (zvezdicaPoenIndex)] = aktuelnaPozicijaXPoen[i];
        aktuelnaPozicijaYZvezdicaPoen[100 * (i) + (zvezdicaPoenIndex)] = aktuelnaPozicijaYPoen[i];
      }
    }
    //200 zvezdica za svako srce
    for (int j = 0; j < 3; j++) 
    {
      for (int zvezdicaPoenSrceIndex = 0; zvezdicaPoenSrceIndex < 200; zvezdicaPoenSrceIndex++) 
      {
        // Hearts get 200 stars each at index 200 × j + k, so heart 2 fills 400 to 599. Each star
        // starts on that heart's point marker.
        ZVEZDICA_POEN_SRCE_KOORDINATA_X[200 * (j) + (zvezdicaPoenSrceIndex)] = POEN_SRCE_KOORDINATA_X[j];
        ZVEZDICA_POEN_SRCE_KOORDINATA_Y[200 * (j) + (zvezdicaPoenSrceIndex)] = POEN_SRCE_KOORDINATA_Y[j];
        ZVEZDICA_POEN_SRCE_UVECAN_KOORDINATA_X[200 * (j) + (zvezdicaPoenSrceIndex)] = POEN_SRCE_UVECAN_KOORDINATA_X[j];
        ZVEZDICA_POEN_SRCE_UVECAN_KOORDINATA_Y[200 * (j) + (zvezdicaPoenSrceIndex)] = POEN_SRCE_UVECAN_KOORDINATA_Y[j];
        aktuelnaPozicijaXZvezdicaPoenSrce[200 * (j) + (zvezdicaPoenSrceIndex)] = aktuelnaPozicijaXPoenSrce[j];
        aktuelnaPozicijaYZvezdicaPoenSrce[200 * (j) + (zvezdicaPoenSrceIndex)] = aktuelnaPozicijaYPoenSrce[j];
      }
    }
    //200 zvezdica za svako sidro
    for (int j = 0; j < 3; j++) 
    {
      for (int zvezdicaPoenSidroIndex = 0; zvezdicaPoenSidroIndex < 200; zvezdicaPoenSidroIndex++) 
      {
        // Anchors use the same 200-per-object layout as hearts, 600 entries in total, all starting
        // on the anchor's point marker.
        ZVEZDICA_POEN_SIDRO_KOORDINATA_X[200 * (j) + (zvezdicaPoenSidroIndex)] = POEN_SIDRO_KOORDINATA_X[j];
        ZVEZDICA_POEN_SIDRO_KOORDINATA_Y[200 * (j) + (zvezdicaPoenSidroIndex)] = POEN_SIDRO_KOORDINATA_Y[j];
        ZVEZDICA_POEN_SIDRO_UVECAN_KOORDINATA_X[200 * (j) + (zvezdicaPoenSidroIndex)] = POEN_SIDRO_UVECAN_KOORDINATA_X[j];
        ZVEZDICA_POEN_SIDRO_UVECAN_KOORDINATA_Y[200 * (j) + (zvezdicaPoenSidroIndex)] = POEN_SIDRO_UVECAN_KOORDINATA_Y[j];
        aktuelnaPozicijaXZvezdicaPoenSidro[200 * (j) + (zvezdicaPoenSidroIndex)] = aktuelnaPozicijaXPoenSidro[j];
        aktuelnaPozicijaYZvezdicaPoenSidro[200 * (j) + (zvezdicaPoenSidroIndex)] = aktuelnaPozicijaYPoenSidro[j];
      }
    }
  }//PreuzmiPocetnePozicijePredmeta() end
}
