/*
 * Fills Level12's lookup tables for the hidden-object scene and derives the positions and timings
 * built from them. Forty findable items get a display name, a point value, a base X/Y position and
 * a 0/1 value in gdeSeNalaziPredmet. Three hearts and three anchors get the same, except for
 * names. Album, port and corner-text positions follow. From these bases the method fills several
 * derived sets: doubled "UVECAN" coordinates, aktuelnaPozicija arrays that start equal to the
 * base, score-popup positions and their animation durations, and per-star copies of each popup
 * position. All targets are fields of the partial class, so they must already be allocated with
 * room for every index written here (40 items, 4000 item stars, 600 heart and 600 anchor stars).
 */
using UnityEngine;
using UnityEngine.UI;

public partial class Level12:MonoBehaviour
{
//ovaj deo je u vezi koordinata gde se nalaze predmeti koje treba pronací
public void PreuzmiPocetnePozicijePredmeta()
{            
//nulti predmet-pinguin
    imenaSvihPredmeta[0]="Penguin";
    // Item point values used in this level are 100, 150 or 250; each item's value sits at the same
    // index as its name and coordinates, so all five arrays must stay aligned when an item is
    // added or moved.
    brojPoenaPredmeta[0]=150;
    PREDMET_KOORDINATA_X[0]=190;
    PREDMET_KOORDINATA_Y[0]=-119;
    gdeSeNalaziPredmet[0]=0;
//prvi predmet-pero
    imenaSvihPredmeta[1]="Feather";
    brojPoenaPredmeta[1]=150;
    PREDMET_KOORDINATA_X[1]=933;
    PREDMET_KOORDINATA_Y[1]=42.5f;
    gdeSeNalaziPredmet[1]=0;            
//drugi predmet-lepeza
    imenaSvihPredmeta[2]="Hand Fan";
    // 250 points, one of the highest item values here (Hand Fan, Mouth Organ and Compass share
    // it).
    brojPoenaPredmeta[2]=250;
    PREDMET_KOORDINATA_X[2]=-811;
    PREDMET_KOORDINATA_Y[2]=368;
    gdeSeNalaziPredmet[2]=0;      
//treci predmet-svetionik
    imenaSvihPredmeta[3]="Lighthouse";
    brojPoenaPredmeta[3]=150;
    PREDMET_KOORDINATA_X[3]=706;
    PREDMET_KOORDINATA_Y[3]=-63;
    gdeSeNalaziPredmet[3]=0; 
//cetvrti predmet-pojas za spasavanje
    imenaSvihPredmeta[4]="Life Buoy Ring";
    brojPoenaPredmeta[4]=150;
    PREDMET_KOORDINATA_X[4]=-945;
    PREDMET_KOORDINATA_Y[4]=-106;
    gdeSeNalaziPredmet[4]=0;           
//peti predmet-kucica za ptice
    imenaSvihPredmeta[5]="Birdhouse";
    brojPoenaPredmeta[5]=150;
    PREDMET_KOORDINATA_X[5]=875;
    PREDMET_KOORDINATA_Y[5]=315;
    gdeSeNalaziPredmet[5]=0; 
//sesti predmet-metla za pometanje
    imenaSvihPredmeta[6]="Broom";
    brojPoenaPredmeta[6]=150;
    PREDMET_KOORDINATA_X[6]=-10;
    PREDMET_KOORDINATA_Y[6]=18;
    gdeSeNalaziPredmet[6]=0;                 
//sedmi predmet-ulicna lampa
    imenaSvihPredmeta[7]="Street Lamp";
    brojPoenaPredmeta[7]=150;
    PREDMET_KOORDINATA_X[7]=-557.5f;
    PREDMET_KOORDINATA_Y[7]=215.2f;
    gdeSeNalaziPredmet[7]=0;
//osmi predmet-podmetac za toplo
    imenaSvihPredmeta[8]="Hot Pad";
    brojPoenaPredmeta[8]=150;
    PREDMET_KOORDINATA_X[8]=-575;
    PREDMET_KOORDINATA_Y[8]=-173;
    gdeSeNalaziPredmet[8]=0;          
//deveti predmet-usna harmonika
    imenaSvihPredmeta[9]="Mouth Organ";
    brojPoenaPredmeta[9]=250;
    PREDMET_KOORDINATA_X[9]=-339;
    PREDMET_KOORDINATA_Y[9]=-274;
    gdeSeNalaziPredmet[9]=0;
//deseti predmet-globus
    imenaSvihPredmeta[10]="Globe";
    brojPoenaPredmeta[10]=100;
    PREDMET_KOORDINATA_X[10]=-143;
    PREDMET_KOORDINATA_Y[10]=-247;
    gdeSeNalaziPredmet[10]=0;               
//jedanaesti predmet-zec
    imenaSvihPredmeta[11]="Rabbit";
    brojPoenaPredmeta[11]=100;
    PREDMET_KOORDINATA_X[11]=682;
    PREDMET_KOORDINATA_Y[11]=-226;
    gdeSeNalaziPredmet[11]=0; 
//dvanaesti predmet-vaga
    imenaSvihPredmeta[12]="Scales";
    brojPoenaPredmeta[12]=150;
    PREDMET_KOORDINATA_X[12]=542;
    PREDMET_KOORDINATA_Y[12]=-122;
    gdeSeNalaziPredmet[12]=0;               
//trinaesti predmet-zvono
    imenaSvihPredmeta[13]="Bell";
    brojPoenaPredmeta[13]=150;
    PREDMET_KOORDINATA_X[13]=856;
    PREDMET_KOORDINATA_Y[13]=-173;
    gdeSeNalaziPredmet[13]=0;
//cetrnaesti predmet-morska zvezda
    imenaSvihPredmeta[14]="Starfish";
    brojPoenaPredmeta[14]=150;
    PREDMET_KOORDINATA_X[14]=759;
    PREDMET_KOORDINATA_Y[14]=183;
    gdeSeNalaziPredmet[14]=0;                            
//petnaesti predmet-radio
    imenaSvihPredmeta[15]="Radio";
    brojPoenaPredmeta[15]=100;
    PREDMET_KOORDINATA_X[15]=-489;
    PREDMET_KOORDINATA_Y[15]=-1;
    gdeSeNalaziPredmet[15]=0;
//sesnaesti predmet-figura za sah
    imenaSvihPredmeta[16]="Chess Figure";
    brojPoenaPredmeta[16]=150;
    PREDMET_KOORDINATA_X[16]=786;
    PREDMET_KOORDINATA_Y[16]=-209;
    gdeSeNalaziPredmet[16]=0;                                 
//sedamnaesti predmet-macka
    imenaSvihPredmeta[17]="Cat";
    brojPoenaPredmeta[17]=100;
    PREDMET_KOORDINATA_X[17]=-641;
    PREDMET_KOORDINATA_Y[17]=-27;
    gdeSeNalaziPredmet[17]=0;
//osamnaesti predmet-tasna
    imenaSvihPredmeta[BROJ_ZIVOTINJA_PO_STRANICI]="Handbag";
    // This block indexes by BROJ_ZIVOTINJA_PO_STRANICI instead of a literal, so which slot
    // receives the Handbag data follows that constant's value.
    brojPoenaPredmeta[BROJ_ZIVOTINJA_PO_STRANICI]=100;
    PREDMET_KOORDINATA_X[BROJ_ZIVOTINJA_PO_STRANICI]=-766;
    PREDMET_KOORDINATA_Y[BROJ_ZIVOTINJA_PO_STRANICI]=-147;
    gdeSeNalaziPredmet[BROJ_ZIVOTINJA_PO_STRANICI]=0;
//devetnaesti predmet-knjiga
    imenaSvihPredmeta[19]="Book";
    brojPoenaPredmeta[19]=150;
    PREDMET_KOORDINATA_X[19]=81;
    PREDMET_KOORDINATA_Y[19]=-305;
    gdeSeNalaziPredmet[19]=0;            
//dvadeseti predmet-ventilacija         
    imenaSvihPredmeta[20]="Ventilation";
    brojPoenaPredmeta[20]=150;
    PREDMET_KOORDINATA_X[20]=-92;
    PREDMET_KOORDINATA_Y[20]=316;
    gdeSeNalaziPredmet[20]=0;
//dvadesetprvi predmet-kompas
    imenaSvihPredmeta[21]="Compass";
    brojPoenaPredmeta[21]=250;
    PREDMET_KOORDINATA_X[21]=-243;
    PREDMET_KOORDINATA_Y[21]=-103;
    gdeSeNalaziPredmet[21]=0;
//dvadesetdrugi predmet-solja
    imenaSvihPredmeta[22]="Teacup";
    brojPoenaPredmeta[22]=100;
    PREDMET_KOORDINATA_X[22]=-323;
    PREDMET_KOORDINATA_Y[22]=-133;
    gdeSeNalaziPredmet[22]=0;     
//dvadesettreci predmet-slovo C
    imenaSvihPredmeta[23]="Letter C";
    brojPoenaPredmeta[23]=150;
    PREDMET_KOORDINATA_X[23]=634.5f;
    PREDMET_KOORDINATA_Y[23]=-118;
    gdeSeNalaziPredmet[23]=0;            
//dvadesetcetvrti predmet-upaljac
    imenaSvihPredmeta[24]="Lighter";
    brojPoenaPredmeta[24]=150;
    PREDMET_KOORDINATA_X[24]=-410;
    PREDMET_KOORDINATA_Y[24]=-115;
    gdeSeNalaziPredmet[24]=0;        
//dvadesetpeti predmet-fotoaparat
    imenaSvihPredmeta[25]="Camera";
    brojPoenaPredmeta[25]=150;
    PREDMET_KOORDINATA_X[25]=0;
    PREDMET_KOORDINATA_Y[25]=-160;
    gdeSeNalaziPredmet[25]=0;  
//dvadesetsesti predmet-jabuka
    imenaSvihPredmeta[26]="Apple";
    brojPoenaPredmeta[26]=100;
    PREDMET_KOORDINATA_X[26]=529;
    PREDMET_KOORDINATA_Y[26]=-268;
    gdeSeNalaziPredmet[26]=0;            
//dvadesetsedmi predmet-brod u flasi
    imenaSvihPredmeta[27]="Ship in the Bottle";
    brojPoenaPredmeta[27]=150;
    PREDMET_KOORDINATA_X[27]=-479;
    PREDMET_KOORDINATA_Y[27]=-233;
    gdeSeNalaziPredmet[27]=0; 
//dvadesetosmi predmet-zaba
    imenaSvihPredmeta[28]="Frog";
    brojPoenaPredmeta[28]=100;
    PREDMET_KOORDINATA_X[28]=329;
    PREDMET_KOORDINATA_Y[28]=-285.5f;
    gdeSeNalaziPredmet[28]=0;            
//dvadesetdeveti predmet-sladoled
    imenaSvihPredmeta[29]="Ice Cream";
    brojPoenaPredmeta[29]=150;
    PREDMET_KOORDINATA_X[29]=-63;
    PREDMET_KOORDINATA_Y[29]=82;
    gdeSeNalaziPredmet[29]=0;        
//trideseti predmet-otisak prsta
    imenaSvihPredmeta[30]="Fingerprint";
    brojPoenaPredmeta[30]=150;
    PREDMET_KOORDINATA_X[30]=-265;
    PREDMET_KOORDINATA_Y[30]=81;
    // From index 30 on, gdeSeNalaziPredmet is 1 instead of 0, and the loops below split at the
    // same index 30.
    gdeSeNalaziPredmet[30]=1;      
//trideset prvi predmet-kupidon
    imenaSvihPredmeta[31]="Cupid";
    brojPoenaPredmeta[31]=150;
    PREDMET_KOORDINATA_X[31]=-127;
    PREDMET_KOORDINATA_Y[31]=84;
    gdeSeNalaziPredmet[31]=1;
//trideset drugi predmet-svece
    imenaSvihPredmeta[32]="Candle";
    brojPoenaPredmeta[32]=100;
    PREDMET_KOORDINATA_X[32]=250;
    PREDMET_KOORDINATA_Y[32]=-117;
    gdeSeNalaziPredmet[32]=1;       
//trideset treci predmet kupasti sesir
    imenaSvihPredmeta[33]="Cone Hat";
    brojPoenaPredmeta[33]=150;
    PREDMET_KOORDINATA_X[33]=-183;
    PREDMET_KOORDINATA_Y[33]=-82;
    gdeSeNalaziPredmet[33]=1;    
//trideset cetvrti predmet-cumac
    imenaSvihPredmeta[34]="Baby Pacifier";
    brojPoenaPredmeta[34]=150;
    PREDMET_KOORDINATA_X[34]=158;
    PREDMET_KOORDINATA_Y[34]=-73;
    gdeSeNalaziPredmet[34]=1;            
//trideset peti predmet-bedz
    imenaSvihPredmeta[35]="Badge";
    brojPoenaPredmeta[35]=150;
    PREDMET_KOORDINATA_X[35]=-266;
    PREDMET_KOORDINATA_Y[35]=313;
    gdeSeNalaziPredmet[35]=1;      
//trideset sesti predmet-kinesko slovo
    imenaSvihPredmeta[36]="Chinese Letter";
    brojPoenaPredmeta[36]=100;
    PREDMET_KOORDINATA_X[36]=353;
    PREDMET_KOORDINATA_Y[36]=-234;
    gdeSeNalaziPredmet[36]=1;      
//trideset sedmi predmet-ljiljan
    imenaSvihPredmeta[37]="Fleur-de-lis";
    brojPoenaPredmeta[37]=150;
    PREDMET_KOORDINATA_X[37]=269;
    PREDMET_KOORDINATA_Y[37]=93;
    gdeSeNalaziPredmet[37]=1;                
//trideset osmi predmet-sat
    imenaSvihPredmeta[38]="Clock";
    brojPoenaPredmeta[38]=150;
    PREDMET_KOORDINATA_X[38]=-453;
    PREDMET_KOORDINATA_Y[38]=216;
    gdeSeNalaziPredmet[38]=1; 
//trideset deveti predmet-slovo F
    imenaSvihPredmeta[39]="Letter F";
    brojPoenaPredmeta[39]=150;
    PREDMET_KOORDINATA_X[39]=182;
    PREDMET_KOORDINATA_Y[39]=332;
    gdeSeNalaziPredmet[39]=1; 
//kraj trazenih predmeta
//sada preuzimamo koordinate srca koje osvajamo
        //prvo srce
    brojPoenaPredmetaSrce[0]=150;
    // Hearts use their own arrays indexed 0 to 2, separate from the 40 item slots, and are
    // processed by their own three-step loops below.
    SRCE_KOORDINATA_X[0]=-965;
    SRCE_KOORDINATA_Y[0]=327;
        //drugo srce
    brojPoenaPredmetaSrce[1]=150;
    SRCE_KOORDINATA_X[1]=-466;
    SRCE_KOORDINATA_Y[1]=-86;
    
        //trece srce
    brojPoenaPredmetaSrce[2]=150;
    SRCE_KOORDINATA_X[2]=342;
    SRCE_KOORDINATA_Y[2]=-104;
//kraj preuzimanja koordinata srca    
//preuzimanje koordinata sidra
        //prvo sidro
    brojPoenaPredmetaSidro[0]=250;
    // The first anchor is worth 250, the other two 150.
    SIDRO_KOORDINATA_X[0]=-322;
    SIDRO_KOORDINATA_Y[0]=388;
        //drugo sidro
    brojPoenaPredmetaSidro[1]=150;
    SIDRO_KOORDINATA_X[1]=-980;
    SIDRO_KOORDINATA_Y[1]=425;
        //trece sidro
    brojPoenaPredmetaSidro[2]=150;
    SIDRO_KOORDINATA_X[2]=-771;
    SIDRO_KOORDINATA_Y[2]=-306;
//kraj preuzimanja koordinata svih sidra
//koordinate za prikaz 3 predmeta u albumu broda    
    PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X[0]=ALBUM_BROD_KOORDINATA_X;
    // The three album entries share one X and are stacked vertically from this base.
    PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[0]=-531;           
    PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X[1]=ALBUM_BROD_KOORDINATA_X;
    // Each following entry sits 28 units above the previous, giving Y values of -531, -503 and
    // -475.
    PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[1]=PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[0]+28;
    PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X[2]=ALBUM_BROD_KOORDINATA_X;
    PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[2]=PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[0]+56;
//kraj preuzimanja koordinata za prikaz 3 predmeta u albumu broda
//pocetak preuzimanja koordinata porta do nevidljive pozadine
    PORT_DO_SKRIVENE_POZADINE_KOORDINATA_X=-907.5f;
    PORT_DO_SKRIVENE_POZADINE_KOORDINATA_Y=479;
//kraj preuzimanja koordinata porta do nevidljive pozadine

    for(int i=0;i<30;i++)
    {
        // Scaled coordinates are twice the base, so item 0 at (190, -119) becomes (380, -238); the
        // current position starts at the unscaled base.
        PREDMET_UVECAN_KOORDINATA_X[i]=2*PREDMET_KOORDINATA_X[i];
        PREDMET_UVECAN_KOORDINATA_Y[i]=2*PREDMET_KOORDINATA_Y[i];
        aktuelnaPozicijaXPredmeta[i]=PREDMET_KOORDINATA_X[i];
        aktuelnaPozicijaYPredmeta[i]=PREDMET_KOORDINATA_Y[i];
    }
    for(int i=30;i<40;i++)
    {
        // Same derivation as the first loop, applied to indices 30 to 39.
        PREDMET_UVECAN_KOORDINATA_X[i]=2*PREDMET_KOORDINATA_X[i];
        PREDMET_UVECAN_KOORDINATA_Y[i]=2*PREDMET_KOORDINATA_Y[i];
        aktuelnaPozicijaXPredmeta[i]=PREDMET_KOORDINATA_X[i];
        aktuelnaPozicijaYPredmeta[i]=PREDMET_KOORDINATA_Y[i];
    } 
    for(int i=0;i<3;i++)
    {
        // Hearts get the same doubling and initial current position as items.
        SRCE_UVECAN_KOORDINATA_X[i]=2*SRCE_KOORDINATA_X[i];
        SRCE_UVECAN_KOORDINATA_Y[i]=2*SRCE_KOORDINATA_Y[i];
        aktuelnaPozicijaXSrca[i]=SRCE_KOORDINATA_X[i];
        aktuelnaPozicijaYSrca[i]=SRCE_KOORDINATA_Y[i];
    }
    for(int i=0;i<3;i++)
    {
        // Anchors are derived the same way, after their base coordinates above are set.
        SIDRO_UVECAN_KOORDINATA_X[i]=2*SIDRO_KOORDINATA_X[i];
        SIDRO_UVECAN_KOORDINATA_Y[i]=2*SIDRO_KOORDINATA_Y[i];  
        aktuelnaPozicijaXSidra[i]=SIDRO_KOORDINATA_X[i];
        aktuelnaPozicijaYSidra[i]=SIDRO_KOORDINATA_Y[i];  
    }
    // The port's doubled and current position follow the same pattern as the arrays.
    PORT_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X=2*PORT_DO_SKRIVENE_POZADINE_KOORDINATA_X;
    PORT_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y=2*PORT_DO_SKRIVENE_POZADINE_KOORDINATA_Y;
    aktuelnaPozicijaXPortaDoSkrivenePozadine=PORT_DO_SKRIVENE_POZADINE_KOORDINATA_X;
    aktuelnaPozicijaYPortaDoSkrivenePozadine=PORT_DO_SKRIVENE_POZADINE_KOORDINATA_Y;
    //Koordinate teksta predmeta u uglu
    //Prvi red koordinate
    TEXT_PREDMETA_KOORDINATA_X[0]=-423;
    // Six corner text slots form three columns at X -423, 0 and 423, each with two rows at Y -478
    // and -530.
    TEXT_PREDMETA_KOORDINATA_Y[0]=-478;
    TEXT_PREDMETA_KOORDINATA_X[1]=-423;
    TEXT_PREDMETA_KOORDINATA_Y[1]=-530;
    //Drugi red koordinate
    TEXT_PREDMETA_KOORDINATA_X[2]=0;
    TEXT_PREDMETA_KOORDINATA_Y[2]=-478;
    TEXT_PREDMETA_KOORDINATA_X[3]=0;
    TEXT_PREDMETA_KOORDINATA_Y[3]=-530;
    //Treci red koordinate
    TEXT_PREDMETA_KOORDINATA_X[4]=423;
    TEXT_PREDMETA_KOORDINATA_Y[4]=-478;
    TEXT_PREDMETA_KOORDINATA_X[5]=423;
    TEXT_PREDMETA_KOORDINATA_Y[5]=-530;
    //Koordinate teksta da se predmet nalazi u odredjenoj strani
    TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_X[0]=-730;
    // Four positions for the remaining-count text, all on Y -424.
    TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_Y[0]=-424;
    TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_X[1]=-105;
    TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_Y[1]=-424;
    TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_X[2]=105;
    TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_Y[2]=-424;
    // The fourth X is taken from BROD_KOORDINATA_X rather than a literal.
    TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_X[3]=BROD_KOORDINATA_X;
    TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_Y[3]=-424;
//preuzimanje koordinata poena osvojenih predmeta
    for(int i=0;i<30;i++)
    {
        // For indices 0 to 29 the score popup starts exactly at the item's base position, with the
        // same doubling as the items.
        POEN_KOORDINATA_X[i]=PREDMET_KOORDINATA_X[i];
        POEN_KOORDINATA_Y[i]=PREDMET_KOORDINATA_Y[i];
        POEN_UVECAN_KOORDINATA_X[i]=2*POEN_KOORDINATA_X[i];
        POEN_UVECAN_KOORDINATA_Y[i]=2*POEN_KOORDINATA_Y[i];
        aktuelnaPozicijaXPoen[i]=POEN_KOORDINATA_X[i];
        aktuelnaPozicijaYPoen[i]=POEN_KOORDINATA_Y[i];
    }
    for(int i=30;i<40;i++)
    {
        // For indices 30 to 39 the popup position is the item position shifted by
        // KRAJNJA_POZICIJA_X/Y_SKRIVENE_POZADINE, so these popups are placed relative to that
        // offset instead of at the raw item coordinates.
        POEN_KOORDINATA_X[i]=PREDMET_KOORDINATA_X[i]+KRAJNJA_POZICIJA_X_SKRIVENE_POZADINE;
        POEN_KOORDINATA_Y[i]=PREDMET_KOORDINATA_Y[i]+KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE;
        // Here the scaled copy uses factor 1, so it equals the shifted position instead of being
        // doubled.
        POEN_UVECAN_KOORDINATA_X[i]=1*POEN_KOORDINATA_X[i];
        POEN_UVECAN_KOORDINATA_Y[i]=1*POEN_KOORDINATA_Y[i];
        aktuelnaPozicijaXPoen[i]=POEN_KOORDINATA_X[i];
        aktuelnaPozicijaYPoen[i]=POEN_KOORDINATA_Y[i];    
    }
    for(int i=0;i<3;i++)
    {
        // Heart popups start at the heart position and are doubled like items 0 to 29.
        POEN_SRCE_KOORDINATA_X[i]=SRCE_KOORDINATA_X[i];
        POEN_SRCE_KOORDINATA_Y[i]=SRCE_KOORDINATA_Y[i];
        POEN_SRCE_UVECAN_KOORDINATA_X[i]=2*POEN_SRCE_KOORDINATA_X[i];
        POEN_SRCE_UVECAN_KOORDINATA_Y[i]=2*POEN_SRCE_KOORDINATA_Y[i];
        aktuelnaPozicijaXPoenSrce[i]=POEN_SRCE_KOORDINATA_X[i];
        aktuelnaPozicijaYPoenSrce[i]=POEN_SRCE_KOORDINATA_Y[i];        
    }
    for(int i=0;i<3;i++)
    {
        // Anchor popups mirror the heart popups, using anchor coordinates.
        POEN_SIDRO_KOORDINATA_X[i]=SIDRO_KOORDINATA_X[i];
        POEN_SIDRO_KOORDINATA_Y[i]=SIDRO_KOORDINATA_Y[i];
        POEN_SIDRO_UVECAN_KOORDINATA_X[i]=2*POEN_SIDRO_KOORDINATA_X[i];
        POEN_SIDRO_UVECAN_KOORDINATA_Y[i]=2*POEN_SIDRO_KOORDINATA_Y[i];
        aktuelnaPozicijaXPoenSidro[i]=POEN_SIDRO_KOORDINATA_X[i];
        aktuelnaPozicijaYPoenSidro[i]=POEN_SIDRO_KOORDINATA_Y[i];        
    }    
//kraj preuzimanja koordinata

//preuzimanje koordinata vremena animiranja poena i zvezdica poena
    for(int i=0;i<40;i++)
    {
        // This must run after the popup loops above, because it reads POEN_KOORDINATA, including
        // the shifted values for indices 30 to 39. Distance is measured from the popup start to
        // the fixed point (-887, 491).
        float razlikaX=POEN_KOORDINATA_X[i]-(-887);
        float razlikaY=POEN_KOORDINATA_Y[i]-491;    
        float duzinaPredjenogPuta=Mathf.Sqrt(razlikaX*razlikaX+razlikaY*razlikaY);
        // Duration is 0.15 × (6.5 + distance / 1200), so a popup at distance 0 still takes 0.975.
        // For item 0 at (190, -119): dx = 1077, dy = -610, distance ≈ 1237.7, giving 0.15 × (6.5 +
        // 1.031) ≈ 1.13.
        vremeAnimiranjaPoena[i]=duzinaPredjenogPuta/1200;
        vremeAnimiranjaPoena[i]=0.15f*(6.5f+vremeAnimiranjaPoena[i]);
    }
    for(int i=0;i<3;i++)
    {
        // Heart popups use the same target point and formula as items.
        float razlikaX=POEN_SRCE_KOORDINATA_X[i]-(-887);
        float razlikaY=POEN_SRCE_KOORDINATA_Y[i]-491;    
        float duzinaPredjenogPuta=Mathf.Sqrt(razlikaX*razlikaX+razlikaY*razlikaY);
        vremeAnimiranjaPoenaSrce[i]=duzinaPredjenogPuta/1200;
        vremeAnimiranjaPoenaSrce[i]=0.15f*(6.5f+vremeAnimiranjaPoenaSrce[i]);
    }
    for(int i=0;i<3;i++)
    {
        // Anchor popups use the same target point and formula.
        float razlikaX=POEN_SIDRO_KOORDINATA_X[i]-(-887);
        float razlikaY=POEN_SIDRO_KOORDINATA_Y[i]-491;    
        float duzinaPredjenogPuta=Mathf.Sqrt(razlikaX*razlikaX+razlikaY*razlikaY);
        vremeAnimiranjaPoenaSidro[i]=duzinaPredjenogPuta/1200;
        vremeAnimiranjaPoenaSidro[i]=0.15f*(6.5f+vremeAnimiranjaPoenaSidro[i]);
    }
    for(int i=0;i<40;i++)
    {
        // Each item owns a block of 100 star slots at indices 100*i to 100*i+99, so item 2 uses
        // 200 to 299 and the arrays need 4000 entries.
        for(int j=0;j<100;j++)
        {
            // Every star in a block starts at its item's popup position and copies that popup's
            // scaled and current values, so stars for items 30 to 39 inherit the factor-1 scaled
            // copy.
            ZVEZDICA_POEN_KOORDINATA_X[100*i+j]=POEN_KOORDINATA_X[i];
            ZVEZDICA_POEN_KOORDINATA_Y[100*i+j]=POEN_KOORDINATA_Y[i];
            ZVEZDICA_POEN_UVECAN_KOORDINATA_X[100*i+j]=POEN_UVECAN_KOORDINATA_X[i];
            ZVEZDICA_POEN_UVECAN_KOORDINATA_Y[100*i+j]=POEN_UVECAN_KOORDINATA_Y[i];
            aktuelnaPozicijaXZvezdicaPoen[100*i+j]=aktuelnaPozicijaXPoen[i];
            aktuelnaPozicijaYZvezdicaPoen[100*i+j]=aktuelnaPozicijaYPoen[i];
        }
    }
    for(int i=0;i<3;i++)
    {
        // Hearts use blocks of 200 stars instead of 100, so heart 1 covers indices 200 to 399 and
        // these arrays need 600 entries.
        for(int j=0;j<200;j++)
        {
            // Each heart star starts from the heart popup's base, scaled and current positions.
            ZVEZDICA_POEN_SRCE_KOORDINATA_X[200*i+j]=POEN_SRCE_KOORDINATA_X[i];
            ZVEZDICA_POEN_SRCE_KOORDINATA_Y[200*i+j]=POEN_SRCE_KOORDINATA_Y[i];
            ZVEZDICA_POEN_SRCE_UVECAN_KOORDINATA_X[200*i+j]=POEN_SRCE_UVECAN_KOORDINATA_X[i];
            ZVEZDICA_POEN_SRCE_UVECAN_KOORDINATA_Y[200*i+j]=POEN_SRCE_UVECAN_KOORDINATA_Y[i];
            aktuelnaPozicijaXZvezdicaPoenSrce[200*i+j]=aktuelnaPozicijaXPoenSrce[i];
            aktuelnaPozicijaYZvezdicaPoenSrce[200*i+j]=aktuelnaPozicijaYPoenSrce[i];
        }
    }
    for(int i=0;i<3;i++)
    {
        // Anchor stars use the same 200-slot blocks as hearts, so these arrays also need 600
        // entries.
        for(int j=0;j<200;j++)
        {
            // Each anchor star copies the anchor popup's base, scaled and current positions.
            ZVEZDICA_POEN_SIDRO_KOORDINATA_X[200*i+j]=POEN_SIDRO_KOORDINATA_X[i];
            ZVEZDICA_POEN_SIDRO_KOORDINATA_Y[200*i+j]=POEN_SIDRO_KOORDINATA_Y[i];
            ZVEZDICA_POEN_SIDRO_UVECAN_KOORDINATA_X[200*i+j]=POEN_SIDRO_UVECAN_KOORDINATA_X[i];
            ZVEZDICA_POEN_SIDRO_UVECAN_KOORDINATA_Y[200*i+j]=POEN_SIDRO_UVECAN_KOORDINATA_Y[i];
            aktuelnaPozicijaXZvezdicaPoenSidro[200*i+j]=aktuelnaPozicijaXPoenSidro[i];
            aktuelnaPozicijaYZvezdicaPoenSidro[200*i+j]=aktuelnaPozicijaYPoenSidro[i];
        }
    }    
//kraj preuzimanja koordinata poena i zvezdica od poena
}
}
