/*
 * Loads this level's layout tables and derives the positions and timings that depend on them. The
 * base data comes first: 40 objects, each with a name, a point value, home coordinates and a
 * location flag, then three hearts, three anchors, anchor indicators, a portal and text slots. For
 * every pickup, the derived tables are then filled: doubled zoom coordinates, current positions
 * reset to home, score-popup positions, popup animation durations, and blocks of star slots that
 * start at each popup. Each object field is a parallel array indexed by object number. Object
 * tables need at least 40 entries, object star tables 4000, and heart and anchor star tables 600.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class Level02 : MonoBehaviour
{
  /// <summary>
  /// Steps run in dependency order, since every derived table reads base coordinates set above it.
  /// Calling this again puts every current position, popup and star slot back at its home value.
  /// </summary>
  public void PreuzmiPocetnePozicijePredmeta ()
  {
    // Ladder coordinates work out to (40, 167). Index 0 in the name, point, coordinate and flag
    // arrays all describe this same object.
    imenaSvihPredmeta [0] = "Ladder";
    brojPoenaPredmeta [0] = 250;
    PREDMET_KOORDINATA_X [0] = 1f * 40;
    PREDMET_KOORDINATA_Y [0] = 4f * 41.75f;
    // Objects 0–29 get flag 0 and objects 30–39 get flag 1. The popup loops further down split the
    // objects at the same index, 30.
    gdeSeNalaziPredmet [0] = 0;
    imenaSvihPredmeta [1] = "Comb";
    brojPoenaPredmeta [1] = 150;
    PREDMET_KOORDINATA_X [1] = 669.5f;
    PREDMET_KOORDINATA_Y [1] = -13f;
    gdeSeNalaziPredmet [1] = 0;
    imenaSvihPredmeta [2] = "Candy Cane";
    brojPoenaPredmeta [2] = 150;
    PREDMET_KOORDINATA_X [2] = 582f;
    PREDMET_KOORDINATA_Y [2] = -20f;
    gdeSeNalaziPredmet [2] = 0;
    imenaSvihPredmeta [3] = "Cactus";
    brojPoenaPredmeta [3] = 150;
    PREDMET_KOORDINATA_X [3] = -642f;
    PREDMET_KOORDINATA_Y [3] = 198f;
    gdeSeNalaziPredmet [3] = 0;
    imenaSvihPredmeta [4] = "Calculator";
    brojPoenaPredmeta [4] = 150;
    PREDMET_KOORDINATA_X [4] = -989.5f;
    PREDMET_KOORDINATA_Y [4] = 80f;
    gdeSeNalaziPredmet [4] = 0;
    imenaSvihPredmeta [5] = "Sunflower";
    // Point values in this table are 100, 150 or 250. A popup is later placed at the matching
    // index.
    brojPoenaPredmeta [5] = 100;
    PREDMET_KOORDINATA_X [5] = -822f;
    PREDMET_KOORDINATA_Y [5] = 88.5f;
    gdeSeNalaziPredmet [5] = 0;
    imenaSvihPredmeta [6] = "Door Knock";
    brojPoenaPredmeta [6] = 250;
    PREDMET_KOORDINATA_X [6] = -941.5f;
    PREDMET_KOORDINATA_Y [6] = -216.5f;
    gdeSeNalaziPredmet [6] = 0;
    imenaSvihPredmeta [7] = "Playing Card";
    brojPoenaPredmeta [7] = 150;
    PREDMET_KOORDINATA_X [7] = 165f;
    PREDMET_KOORDINATA_Y [7] = 188.5f;
    gdeSeNalaziPredmet [7] = 0;
    imenaSvihPredmeta [8] = "Chocolate Bar";
    brojPoenaPredmeta [8] = 150;
    PREDMET_KOORDINATA_X [8] = -337f;
    PREDMET_KOORDINATA_Y [8] = 1f * 70;
    gdeSeNalaziPredmet [8] = 0;
    imenaSvihPredmeta [9] = "Wallet";
    brojPoenaPredmeta [9] = 150;
    PREDMET_KOORDINATA_X [9] = -589f;
    PREDMET_KOORDINATA_Y [9] = 67f;
    gdeSeNalaziPredmet [9] = 0;
    imenaSvihPredmeta [10] = "Credit Card";
    brojPoenaPredmeta [10] = 150;
    PREDMET_KOORDINATA_X [10] = 496f;
    PREDMET_KOORDINATA_Y [10] = 1f * -40;
    gdeSeNalaziPredmet [10] = 0;
    imenaSvihPredmeta [11] = "A Slice Of Watermelon";
    brojPoenaPredmeta [11] = 100;
    PREDMET_KOORDINATA_X [11] = -797f;
    PREDMET_KOORDINATA_Y [11] = 1f * -86;
    gdeSeNalaziPredmet [11] = 0;
    imenaSvihPredmeta [12] = "Floppy Disc Device";
    brojPoenaPredmeta [12] = 150;
    PREDMET_KOORDINATA_X [12] = 935f;
    PREDMET_KOORDINATA_Y [12] = 79f;
    gdeSeNalaziPredmet [12] = 0;
    imenaSvihPredmeta [13] = "Recycle Symbol";
    brojPoenaPredmeta [13] = 150;
    PREDMET_KOORDINATA_X [13] = -92f;
    PREDMET_KOORDINATA_Y [13] = 358f;
    gdeSeNalaziPredmet [13] = 0;
    imenaSvihPredmeta [14] = "Dog Bone";
    brojPoenaPredmeta [14] = 150;
    PREDMET_KOORDINATA_X [14] = -797f;
    PREDMET_KOORDINATA_Y [14] = 1f * -18;
    gdeSeNalaziPredmet [14] = 0;
    imenaSvihPredmeta [15] = "Spoon";
    brojPoenaPredmeta [15] = 150;
    PREDMET_KOORDINATA_X [15] = -369f;
    PREDMET_KOORDINATA_Y [15] = 1f * -136;
    gdeSeNalaziPredmet [15] = 0;
    imenaSvihPredmeta [16] = "Thermometer";
    brojPoenaPredmeta [16] = 150;
    PREDMET_KOORDINATA_X [16] = 424.5f;
    PREDMET_KOORDINATA_Y [16] = 483f;
    gdeSeNalaziPredmet [16] = 0;
    imenaSvihPredmeta [17] = "Maple Leaf";
    brojPoenaPredmeta [17] = 150;
    PREDMET_KOORDINATA_X [17] = -753f;
    PREDMET_KOORDINATA_Y [17] = 1f * 309;
    gdeSeNalaziPredmet [17] = 0;
    imenaSvihPredmeta [18] = "Dice";
    brojPoenaPredmeta [18] = 150;
    PREDMET_KOORDINATA_X [18] = 941f;
    PREDMET_KOORDINATA_Y [18] = 1f * -345;
    gdeSeNalaziPredmet [18] = 0;
    imenaSvihPredmeta [19] = "Microscope";
    brojPoenaPredmeta [19] = 150;
    PREDMET_KOORDINATA_X [19] = 1f * 918;
    PREDMET_KOORDINATA_Y [19] = 1f * 343;
    gdeSeNalaziPredmet [19] = 0;
    imenaSvihPredmeta [20] = "Bird";
    brojPoenaPredmeta [20] = 250;
    PREDMET_KOORDINATA_X [20] = 794f;
    PREDMET_KOORDINATA_Y [20] = 1f * -31;
    gdeSeNalaziPredmet [20] = 0;
    imenaSvihPredmeta [21] = "Racing Flags";
    brojPoenaPredmeta [21] = 150;
    PREDMET_KOORDINATA_X [21] = 138f;
    PREDMET_KOORDINATA_Y [21] = 1f * 372;
    gdeSeNalaziPredmet [21] = 0;
    imenaSvihPredmeta [22] = "Shaving Brush";
    brojPoenaPredmeta [22] = 150;
    PREDMET_KOORDINATA_X [22] = 582f;
    PREDMET_KOORDINATA_Y [22] = 182.5f;
    gdeSeNalaziPredmet [22] = 0;
    imenaSvihPredmeta [23] = "Bowling Pin";
    brojPoenaPredmeta [23] = 100;
    PREDMET_KOORDINATA_X [23] = 988.5f;
    PREDMET_KOORDINATA_Y [23] = 1f * -79;
    gdeSeNalaziPredmet [23] = 0;
    imenaSvihPredmeta [24] = "Sailing Boat";
    brojPoenaPredmeta [24] = 150;
    PREDMET_KOORDINATA_X [24] = 959f;
    PREDMET_KOORDINATA_Y [24] = 1f * 472;
    gdeSeNalaziPredmet [24] = 0;
    imenaSvihPredmeta [25] = "Telephone Handset";
    brojPoenaPredmeta [25] = 150;
    PREDMET_KOORDINATA_X [25] = -752f;
    PREDMET_KOORDINATA_Y [25] = 1f * 231;
    gdeSeNalaziPredmet [25] = 0;
    imenaSvihPredmeta [26] = "Butterfly";
    brojPoenaPredmeta [26] = 150;
    PREDMET_KOORDINATA_X [26] = -463.5f;
    PREDMET_KOORDINATA_Y [26] = 385f;
    gdeSeNalaziPredmet [26] = 0;
    imenaSvihPredmeta [27] = "Fleur-de-lis";
    brojPoenaPredmeta [27] = 150;
    PREDMET_KOORDINATA_X [27] = -736f;
    PREDMET_KOORDINATA_Y [27] = 1f * 387;
    gdeSeNalaziPredmet [27] = 0;
    imenaSvihPredmeta [28] = "Paper Clip";
    brojPoenaPredmeta [28] = 150;
    PREDMET_KOORDINATA_X [28] = 490f;
    PREDMET_KOORDINATA_Y [28] = 1f * -97;
    gdeSeNalaziPredmet [28] = 0;
    imenaSvihPredmeta [29] = "Peace Symbol";
    brojPoenaPredmeta [29] = 150;
    PREDMET_KOORDINATA_X [29] = 966f;
    PREDMET_KOORDINATA_Y [29] = 1f * 238;
    gdeSeNalaziPredmet [29] = 0;
    // Flag 1 starts here with Broom. For objects 30–39 the popup loop adds
    // KRAJNJA_POZICIJA_X/Y_SKRIVENE_POZADINE to these coordinates, so they sit in a frame shifted
    // from that of the first 30 objects.
    imenaSvihPredmeta [30] = "Broom";
    brojPoenaPredmeta [30] = 150;
    PREDMET_KOORDINATA_X [30] = -271.5f;
    PREDMET_KOORDINATA_Y [30] = 1f * -202.5f;
    gdeSeNalaziPredmet [30] = 1;
    imenaSvihPredmeta [31] = "Wind Chimes";
    brojPoenaPredmeta [31] = 150;
    PREDMET_KOORDINATA_X [31] = -407f;
    PREDMET_KOORDINATA_Y [31] = 55f;
    gdeSeNalaziPredmet [31] = 1;
    imenaSvihPredmeta [32] = "Handcuffs";
    brojPoenaPredmeta [32] = 150;
    PREDMET_KOORDINATA_X [32] = 14.25f;
    PREDMET_KOORDINATA_Y [32] = 1f * -204;
    gdeSeNalaziPredmet [32] = 1;
    imenaSvihPredmeta [33] = "Blank Note";
    brojPoenaPredmeta [33] = 150;
    PREDMET_KOORDINATA_X [33] = 275f;
    PREDMET_KOORDINATA_Y [33] = 1f * -290;
    gdeSeNalaziPredmet [33] = 1;
    imenaSvihPredmeta [34] = "Clothes Button";
    brojPoenaPredmeta [34] = 150;
    PREDMET_KOORDINATA_X [34] = -1.5f;
    PREDMET_KOORDINATA_Y [34] = 1f * -50;
    gdeSeNalaziPredmet [34] = 1;
    imenaSvihPredmeta [35] = "Sword";
    brojPoenaPredmeta [35] = 150;
    PREDMET_KOORDINATA_X [35] = -53f;
    PREDMET_KOORDINATA_Y [35] = 1f * 213;
    gdeSeNalaziPredmet [35] = 1;
    imenaSvihPredmeta [36] = "Camel";
    brojPoenaPredmeta [36] = 150;
    PREDMET_KOORDINATA_X [36] = 248f;
    PREDMET_KOORDINATA_Y [36] = 1f * 320;
    gdeSeNalaziPredmet [36] = 1;
    imenaSvihPredmeta [37] = "Antlers";
    brojPoenaPredmeta [37] = 250;
    PREDMET_KOORDINATA_X [37] = 285f;
    PREDMET_KOORDINATA_Y [37] = 1f * 177;
    gdeSeNalaziPredmet [37] = 1;
    imenaSvihPredmeta [38] = "Treble Clef";
    brojPoenaPredmeta [38] = 150;
    PREDMET_KOORDINATA_X [38] = -323f;
    PREDMET_KOORDINATA_Y [38] = 1f * 323;
    gdeSeNalaziPredmet [38] = 1;
    imenaSvihPredmeta [39] = "Boomerang";
    brojPoenaPredmeta [39] = 150;
    PREDMET_KOORDINATA_X [39] = 93.5f;
    PREDMET_KOORDINATA_Y [39] = 1f * -322.5f;
    gdeSeNalaziPredmet [39] = 1;
    
    // The three hearts use their own parallel arrays for points and coordinates. The "1 *" factors
    // leave the values unchanged, so heart 0 is worth 250 at (958, 116).
    brojPoenaPredmetaSrce[0] = 1 * 250;
    SRCE_KOORDINATA_X [0] = 1f * 958;
    SRCE_KOORDINATA_Y [0] = 1f * 116;
    brojPoenaPredmetaSrce[1] = 1 * 150;
    SRCE_KOORDINATA_X [1] = 1f * -107;
    SRCE_KOORDINATA_Y [1] = 1f * -282;
    brojPoenaPredmetaSrce[2] = 1 * 150;
    SRCE_KOORDINATA_X [2] = 1f * -814;
    SRCE_KOORDINATA_Y [2] = 1f * 365;
    
    // The three anchors follow the same pattern as the hearts, each worth 150.
    brojPoenaPredmetaSidro[0] = 1 * 150;
    SIDRO_KOORDINATA_X [0] = -912.5f;
    SIDRO_KOORDINATA_Y [0] = 476f;
    brojPoenaPredmetaSidro[1] = 1 * 150;
    SIDRO_KOORDINATA_X [1] = 1f * -750;
    SIDRO_KOORDINATA_Y [1] = 1f * 161.5f;
    brojPoenaPredmetaSidro[2] = 1 * 150;
    SIDRO_KOORDINATA_X [2] = 1f * 170;
    SIDRO_KOORDINATA_Y [2] = 1f * -78.5f;
    
    // Three anchor indicators share the x of ALBUM_BROD_KOORDINATA_X and are stacked 28 apart at y
    // -531, -503 and -475. Entries 1 and 2 read Y[0], so Y[0] must be assigned before them.
    PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X[0] = 1f * ALBUM_BROD_KOORDINATA_X;
    PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[0] = 1f * -531;
    PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X[1] = 1f * ALBUM_BROD_KOORDINATA_X;
    PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[1] = 1f * PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[0] + 28f;
    PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X[2] = 1f * ALBUM_BROD_KOORDINATA_X;
    PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[2] = 1f * PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[0] + 1f * 56;
    
    // The portal has a single position, (42.5, 488), rather than an array.
    PORT_DO_SKRIVENE_POZADINE_KOORDINATA_X = 1 * 42.5f;
    PORT_DO_SKRIVENE_POZADINE_KOORDINATA_Y = 1 * 488;
    
    // Zoom coordinates are double the home ones, so the Ladder's (40, 167) becomes (80, 334). The
    // current position starts at home, not at the zoomed value.
    for (int i = 0; i < 30; i++)
    {
      PREDMET_UVECAN_KOORDINATA_X [i] = 2 * PREDMET_KOORDINATA_X [i];
      PREDMET_UVECAN_KOORDINATA_Y [i] = 2 * PREDMET_KOORDINATA_Y [i];
      aktuelnaPozicijaXPredmeta [i] = PREDMET_KOORDINATA_X [i];
      aktuelnaPozicijaYPredmeta [i] = PREDMET_KOORDINATA_Y [i];
    }
    // The same doubling and reset are applied to the flag-1 objects 30–39.
    for (int i = 30; i < 40; i++)
    {
      PREDMET_UVECAN_KOORDINATA_X [i] = 2 * PREDMET_KOORDINATA_X [i];
      PREDMET_UVECAN_KOORDINATA_Y [i] = 2 * PREDMET_KOORDINATA_Y [i];
      aktuelnaPozicijaXPredmeta [i] = PREDMET_KOORDINATA_X [i];
      aktuelnaPozicijaYPredmeta [i] = PREDMET_KOORDINATA_Y [i];
    }
    // Hearts are doubled the same way: heart 0 at (958, 116) gets zoom coordinates (1916, 232).
    for (int i = 0; i < 3; i++)
    {
      SRCE_UVECAN_KOORDINATA_X [i] = 2 * SRCE_KOORDINATA_X [i];
      SRCE_UVECAN_KOORDINATA_Y [i] = 2 * SRCE_KOORDINATA_Y [i];
      aktuelnaPozicijaXSrca [i] = SRCE_KOORDINATA_X [i];
      aktuelnaPozicijaYSrca [i] = SRCE_KOORDINATA_Y [i];
    }
    // Anchors are doubled the same way: anchor 0 at (-912.5, 476) gets zoom coordinates (-1825,
    // 952).
    for (int i = 0; i < 3; i++)
    {
      SIDRO_UVECAN_KOORDINATA_X [i] = 2 * SIDRO_KOORDINATA_X [i];
      SIDRO_UVECAN_KOORDINATA_Y [i] = 2 * SIDRO_KOORDINATA_Y [i];
      aktuelnaPozicijaXSidra [i] = SIDRO_KOORDINATA_X [i];
      aktuelnaPozicijaYSidra [i] = SIDRO_KOORDINATA_Y [i];
    }
    // The portal's zoom position is (85, 976), and its current position starts at (42.5, 488).
    PORT_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X = 2 * PORT_DO_SKRIVENE_POZADINE_KOORDINATA_X;
    PORT_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y = 2 * PORT_DO_SKRIVENE_POZADINE_KOORDINATA_Y;
    aktuelnaPozicijaXPortaDoSkrivenePozadine = PORT_DO_SKRIVENE_POZADINE_KOORDINATA_X;
    aktuelnaPozicijaYPortaDoSkrivenePozadine = PORT_DO_SKRIVENE_POZADINE_KOORDINATA_Y;
    
    // Six text slots form three columns at x -423, 0 and 423, each with rows at y -478 and -530.
    TEXT_PREDMETA_KOORDINATA_X [0] = -423f;
    TEXT_PREDMETA_KOORDINATA_Y [0] = 1f * -478;
    TEXT_PREDMETA_KOORDINATA_X [1] = -423f;
    TEXT_PREDMETA_KOORDINATA_Y [1] = 1f * -530;
    TEXT_PREDMETA_KOORDINATA_X [2] = 1f * 0;
    TEXT_PREDMETA_KOORDINATA_Y [2] = 1f * -478;
    TEXT_PREDMETA_KOORDINATA_X [3] = 1f * 0;
    TEXT_PREDMETA_KOORDINATA_Y [3] = 1f * -530;
    TEXT_PREDMETA_KOORDINATA_X [4] = 423f;
    TEXT_PREDMETA_KOORDINATA_Y [4] = 1f * -478;
    TEXT_PREDMETA_KOORDINATA_X [5] = 423f;
    TEXT_PREDMETA_KOORDINATA_Y [5] = 1f * -530;
    
    // Four remaining-count labels share the row y = -424. The fourth one's x comes from
    // BROD_KOORDINATA_X instead of a literal.
    TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_X [0] = -730f;
    TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_Y [0] = -424f;
    TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_X [1] = -105f;
    TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_Y [1] = -424f;
    TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_X [2] = 105f;
    TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_Y [2] = -424f;
    TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_X [3] = BROD_KOORDINATA_X;
    TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_Y [3] = -424f;
    
    // A popup for objects 0–29 starts exactly at the object's home position. Its zoom position is
    // doubled, like the object's own.
    for (int i = 0; i < 30; i++)
    {
      POEN_KOORDINATA_X [i] = PREDMET_KOORDINATA_X [i];
      POEN_KOORDINATA_Y [i] = PREDMET_KOORDINATA_Y [i];
      POEN_UVECAN_KOORDINATA_X [i] = 2 * POEN_KOORDINATA_X [i];
      POEN_UVECAN_KOORDINATA_Y [i] = 2 * POEN_KOORDINATA_Y [i];
      aktuelnaPozicijaXPoen [i] = POEN_KOORDINATA_X [i];
      aktuelnaPozicijaYPoen [i] = POEN_KOORDINATA_Y [i];
    }
    // Popups for objects 30–39 are shifted by the KRAJNJA_POZICIJA offsets, and their zoom
    // coordinates use a factor of 1. The zoomed and unzoomed popup positions are therefore equal
    // for these ten, unlike for objects 0–29 where zoom doubles them.
    for (int i = 30; i < 40; i++)
    {
      POEN_KOORDINATA_X [i] = PREDMET_KOORDINATA_X [i] + KRAJNJA_POZICIJA_X_SKRIVENE_POZADINE;
      POEN_KOORDINATA_Y [i] = PREDMET_KOORDINATA_Y [i] + KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE;
      POEN_UVECAN_KOORDINATA_X [i] = 1 * POEN_KOORDINATA_X [i];
      POEN_UVECAN_KOORDINATA_Y [i] = 1 * POEN_KOORDINATA_Y [i];
      aktuelnaPozicijaXPoen [i] = POEN_KOORDINATA_X [i];
      aktuelnaPozicijaYPoen [i] = POEN_KOORDINATA_Y [i];
    }
    // Heart popups start at the heart's home position, with doubled zoom coordinates and the
    // current position set to home.
    for (int i = 0; i < 3; i++)
    {
      POEN_SRCE_KOORDINATA_X [i] = SRCE_KOORDINATA_X [i];
      POEN_SRCE_KOORDINATA_Y [i] = SRCE_KOORDINATA_Y [i];
      POEN_SRCE_UVECAN_KOORDINATA_X [i] = 2 * POEN_SRCE_KOORDINATA_X [i];
      POEN_SRCE_UVECAN_KOORDINATA_Y [i] = 2 * POEN_SRCE_KOORDINATA_Y [i];
      aktuelnaPozicijaXPoenSrce [i] = POEN_SRCE_KOORDINATA_X [i];
      aktuelnaPozicijaYPoenSrce [i] = POEN_SRCE_KOORDINATA_Y [i];
    }
    // Anchor popups follow the same rule: home position, doubled zoom, current set to home.
    for (int i = 0; i < 3; i++)
    {
      POEN_SIDRO_KOORDINATA_X [i] = SIDRO_KOORDINATA_X [i];
      POEN_SIDRO_KOORDINATA_Y [i] = SIDRO_KOORDINATA_Y [i];
      POEN_SIDRO_UVECAN_KOORDINATA_X [i] = 2 * POEN_SIDRO_KOORDINATA_X [i];
      POEN_SIDRO_UVECAN_KOORDINATA_Y [i] = 2 * POEN_SIDRO_KOORDINATA_Y [i];
      aktuelnaPozicijaXPoenSidro [i] = POEN_SIDRO_KOORDINATA_X [i];
      aktuelnaPozicijaYPoenSidro [i] = POEN_SIDRO_KOORDINATA_Y [i];
    }
    
    // Each popup's duration grows with its straight-line distance to the fixed point (-887, 491):
    // duration = 0.15 × (6.5 + distance / 1200). A distance of zero gives 0.975, and every extra
    // 1200 units adds 0.15. For the Ladder popup at (40, 167): dx = 927, dy = -324, distance ≈
    // 982.0, 982 / 1200 ≈ 0.818, and 0.15 × 7.318 ≈ 1.10.
    for (int i = 0; i < 40; i++)
    {
      // The unzoomed popup position is used here, so for objects 30–39 the distance includes the
      // KRAJNJA_POZICIJA offset added above.
      float rastojanjeX = POEN_KOORDINATA_X [i] - (-887f);
      float rastojanjeY = POEN_KOORDINATA_Y [i] - 491f;
      float rastojanje = Mathf.Sqrt (rastojanjeX * rastojanjeX + rastojanjeY * rastojanjeY);
      vremeAnimiranjaPoena [i] = rastojanje / 1200f;
      vremeAnimiranjaPoena [i] = 0.15f * (6.5f + vremeAnimiranjaPoena [i]);
    }
    
    // Heart popups use the same formula. Heart 0 at (958, 116) is about 1882.7 away, which gives
    // 0.15 × (6.5 + 1.569) ≈ 1.21.
    for (int i = 0; i < 3; i++)
    {
      float rastojanjeX = POEN_SRCE_KOORDINATA_X [i] - (-887f);
      float rastojanjeY = POEN_SRCE_KOORDINATA_Y [i] - 491f;
      float rastojanje = Mathf.Sqrt (rastojanjeX * rastojanjeX + rastojanjeY * rastojanjeY);
      vremeAnimiranjaPoenaSrce [i] = rastojanje / 1200f;
      vremeAnimiranjaPoenaSrce [i] = 0.15f * (6.5f + vremeAnimiranjaPoenaSrce [i]);
    }
    
    
    // Anchor popups use the same formula. Anchor 0 at (-912.5, 476) is about 29.6 from the fixed
    // point, which gives roughly 0.979, close to the 0.975 minimum.
    for (int i = 0; i < 3; i++)
    {
      float rastojanjeX = POEN_SIDRO_KOORDINATA_X [i] - (-887f);
      float rastojanjeY = POEN_SIDRO_KOORDINATA_Y [i] - 491f;
      float rastojanje = Mathf.Sqrt (rastojanjeX * rastojanjeX + rastojanjeY * rastojanjeY);
      vremeAnimiranjaPoenaSidro [i] = rastojanje / 1200f;
      vremeAnimiranjaPoenaSidro [i] = 0.15f * (6.5f + vremeAnimiranjaPoenaSidro [i]);
    }
    
    
    // Each object owns a block of 100 star slots at indices 100·i through 100·i + 99, so object 39
    // fills 3900–3999. Every slot in a block starts with its object's popup values: unzoomed,
    // zoomed and current.
    for (int i = 0; i < 40; i++)
    {
      for (int j = 0; j < 100; j++)
      {
        // The index 100 * i + j keeps blocks from overlapping as long as j stays below 100.
        // Raising the inner count without changing the multiplier would overwrite the next
        // object's slots.
        ZVEZDICA_POEN_KOORDINATA_X [100 * i + j] = POEN_KOORDINATA_X [i];
        ZVEZDICA_POEN_KOORDINATA_Y [100 * i + j] = POEN_KOORDINATA_Y [i];
        ZVEZDICA_POEN_UVECAN_KOORDINATA_X [100 * i + j] = POEN_UVECAN_KOORDINATA_X [i];
        ZVEZDICA_POEN_UVECAN_KOORDINATA_Y [100 * i + j] = POEN_UVECAN_KOORDINATA_Y [i];
        aktuelnaPozicijaXZvezdicaPoen [100 * i + j] = aktuelnaPozicijaXPoen [i];
        aktuelnaPozicijaYZvezdicaPoen [100 * i + j] = aktuelnaPozicijaYPoen [i];
      }
    }
    
    // Hearts get 200 star slots each at 200·i + j, so heart 2 uses 400–599. Every slot copies its
    // heart's popup position.
    for (int i = 0; i < 3; i++)
    {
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
    
    // Anchors use the same 200-slot blocks as hearts, 600 slots in total. The inner count and the
    // multiplier 200 must stay equal for the blocks to line up.
    for (int i = 0; i < 3; i++)
    {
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
