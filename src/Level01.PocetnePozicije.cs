using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public partial class Level01 : MonoBehaviour
{

public void PreuzmiPocetnePozicijePredmeta()
{
//SVI PREDMETI U NIZU U CILJU UZIMANJA POCETNIH POZICIJA ZA JEN ZOOM IN EFEKAT
   //-----------------------------------POCETAK PROGRAMIRANJA DEFINISANJA VREDNOSTI NIZOVA U POCETNOJ POZICIJI [znaci u prvobitnom ulazu u prvo poglavlje]
           
			//------IZ PRVOG POGLAVLJA [na donjoj slici] SVE OSTALE STRANE I POZADINE DA HOM,IN,FUN iz 2. Levela za nas to sad.----

			imenaSvihPredmeta[0]="Candle";
			 brojPoenaPredmeta[0]=150;
		     PREDMET_KOORDINATA_X[0]=  (0+0)+(49+560) ;
			 PREDMET_KOORDINATA_Y[0]= (341-103);
			   gdeSeNalaziPredmet[0]=0;

		    imenaSvihPredmeta[1]="Baguette";
			 brojPoenaPredmeta[1]=150;
		     PREDMET_KOORDINATA_X[1]=  (0+0)+(-34.5f+729.5f) ;
			 PREDMET_KOORDINATA_Y[1]= (359-54);
			  gdeSeNalaziPredmet[1]=0;

		    imenaSvihPredmeta[2]="Dolphins";
			 brojPoenaPredmeta[2]=150;
		     PREDMET_KOORDINATA_X[2]=  (0+0)+(-252+462) ;
			 PREDMET_KOORDINATA_Y[2]= (62+194);
			  gdeSeNalaziPredmet[2]=0;

		    imenaSvihPredmeta[3]="Dodo";
			 brojPoenaPredmeta[3]=250;
		     PREDMET_KOORDINATA_X[3]= (-88-70);
			 PREDMET_KOORDINATA_Y[3]= (-227+192);
			  gdeSeNalaziPredmet[3]=0;

		    imenaSvihPredmeta[4]="Anvil";
			 brojPoenaPredmeta[4]=150;
		     PREDMET_KOORDINATA_X[4] = (-279.5f-320.5f) ;
			 PREDMET_KOORDINATA_Y[4]=  (0+28) ;
			  gdeSeNalaziPredmet[4]=0;

		    imenaSvihPredmeta[5]="Hand Fan";
			 brojPoenaPredmeta[5]=150;
		     PREDMET_KOORDINATA_X[5]= (-252+992);
			 PREDMET_KOORDINATA_Y[5]= (-301+321);
			  gdeSeNalaziPredmet[5]=0;

		    imenaSvihPredmeta[6]="Ball Of Yarn";
			 brojPoenaPredmeta[6]=150;
		     PREDMET_KOORDINATA_X[6]=  (-215+826);
			 PREDMET_KOORDINATA_Y[6]= (120-67);
			  gdeSeNalaziPredmet[6]=0;

		    imenaSvihPredmeta[7]="Cat";
			 brojPoenaPredmeta[7]=150;
		     PREDMET_KOORDINATA_X[7]= (0+445);
			 PREDMET_KOORDINATA_Y[7]= (0+85);
			  gdeSeNalaziPredmet[7]=0;

		    imenaSvihPredmeta[8]="Dog";
			 brojPoenaPredmeta[8]=150;
		     PREDMET_KOORDINATA_X[8]=  (0-588);
			 PREDMET_KOORDINATA_Y[8]= (21+160);
			  gdeSeNalaziPredmet[8]=0;

		    imenaSvihPredmeta[9]="Croissant";
			 brojPoenaPredmeta[9]=250;
		     PREDMET_KOORDINATA_X[9]= (-105-274.5f);
			 PREDMET_KOORDINATA_Y[9]= (198-383);
			  gdeSeNalaziPredmet[9]=0;

		    imenaSvihPredmeta[10]="Domino";
			 brojPoenaPredmeta[10]=250;
		     PREDMET_KOORDINATA_X[10]= (107-238.5f);
			 PREDMET_KOORDINATA_Y[10]= (196-6.5f);
			 gdeSeNalaziPredmet[10]=0;

		    imenaSvihPredmeta[11]="Keyboard";
			 brojPoenaPredmeta[11]=250;
		     PREDMET_KOORDINATA_X[11]=(196+659.5f);
			 PREDMET_KOORDINATA_Y[11]=(117-256.5f);
			  gdeSeNalaziPredmet[11]=0;

		    imenaSvihPredmeta[12]="Snail";
			 brojPoenaPredmeta[12]=150;
		     PREDMET_KOORDINATA_X[12]=  (-140+305);
			 PREDMET_KOORDINATA_Y[12]= (-70-20);
			  gdeSeNalaziPredmet[12]=0;

		    imenaSvihPredmeta[13]="Cookie";
			 brojPoenaPredmeta[13]=100;
		     PREDMET_KOORDINATA_X[13]= (-0-320);
			 PREDMET_KOORDINATA_Y[13]= (0-346);
			  gdeSeNalaziPredmet[13]=0;

		    imenaSvihPredmeta[14]="Female Symbol";
			 brojPoenaPredmeta[14]=100;
		     PREDMET_KOORDINATA_X[14]= (0+429);
			 PREDMET_KOORDINATA_Y[14]= (130+75);
			  gdeSeNalaziPredmet[14]=0;

			  imenaSvihPredmeta[15]="Crown";
			 brojPoenaPredmeta[15]=150;
		     PREDMET_KOORDINATA_X[15] =  (-34.5f-685f);
			 PREDMET_KOORDINATA_Y[15]= (-5f-33.5f);
			 gdeSeNalaziPredmet[15]=0;

		    imenaSvihPredmeta[16]="Starfish";
			 brojPoenaPredmeta[16]=150;
		     PREDMET_KOORDINATA_X[16]=(-155-312);
			 PREDMET_KOORDINATA_Y[16]= (298-625);
			  gdeSeNalaziPredmet[16]=0;

		    imenaSvihPredmeta[17]="Horseshoe";
			 brojPoenaPredmeta[17]=150;
		     PREDMET_KOORDINATA_X[17]=(93-0f);;
			 PREDMET_KOORDINATA_Y[17]=(251-540) ;
			  gdeSeNalaziPredmet[17]=0;

			  imenaSvihPredmeta[18]="Axe";
			 brojPoenaPredmeta[18]=250;
		     PREDMET_KOORDINATA_X[18]= (0+667);
			 PREDMET_KOORDINATA_Y[18]= (0-336) ;
			  gdeSeNalaziPredmet[18]=0;

		    imenaSvihPredmeta[19]="Dragonfly";
			 brojPoenaPredmeta[19]=150;
		     PREDMET_KOORDINATA_X[19]= (0-65);
			 PREDMET_KOORDINATA_Y[19]= (0+229);
			  gdeSeNalaziPredmet[19]=0;

		    imenaSvihPredmeta[20]="Daisies";
			 brojPoenaPredmeta[20]=100;
		     PREDMET_KOORDINATA_X[20]= (-213-151);
			 PREDMET_KOORDINATA_Y[20]= (20-19);
			  gdeSeNalaziPredmet[20]=0;

		    imenaSvihPredmeta[21]="Sea Horse";
			 brojPoenaPredmeta[21]=150;
		     // 0 and 1 are the only location values in this table. Slots 0-29 use 0 and slots
		     // 30-39 use 1, which matches the two loop ranges below.
		     PREDMET_KOORDINATA_X[21]= (-653-256); //ODVOJENO OD USNE AKO TREBA +30
			 PREDMET_KOORDINATA_Y[21]= (128-414);
			  gdeSeNalaziPredmet[21]=0;

		    imenaSvihPredmeta[22]="Chinese Letter";
			 brojPoenaPredmeta[22]=100;
		     PREDMET_KOORDINATA_X[22]=(-408-158);
			 PREDMET_KOORDINATA_Y[22]= (-191-50);
			gdeSeNalaziPredmet[22]=0;

		    imenaSvihPredmeta[23]="Cupid";
			 brojPoenaPredmeta[23]=100;
		     PREDMET_KOORDINATA_X[23]=(-283+6f);
			 PREDMET_KOORDINATA_Y[23]= (-167+24);
			 gdeSeNalaziPredmet[23]=0;

		     imenaSvihPredmeta[24]="Handprint";
			 brojPoenaPredmeta[24]=100;
		     PREDMET_KOORDINATA_X[24]=(-36+959);;
			 PREDMET_KOORDINATA_Y[24]=(-8+63);
			 gdeSeNalaziPredmet[24]=0;

		     imenaSvihPredmeta[25]="Kiss";
			 brojPoenaPredmeta[25]=150;
		     PREDMET_KOORDINATA_X[25]= (-406-0);
			 PREDMET_KOORDINATA_Y[25]= (-59-0);
			  gdeSeNalaziPredmet[25]=0;

		     imenaSvihPredmeta[26]="Ruler";
			 brojPoenaPredmeta[26]=250;
		     PREDMET_KOORDINATA_X[26]= (987.5f-155);
			 PREDMET_KOORDINATA_Y[26]= (566-103);
			gdeSeNalaziPredmet[26]=0;

		     imenaSvihPredmeta[27]="Dollar Symbol";
			 brojPoenaPredmeta[27]=100;
		     PREDMET_KOORDINATA_X[27]=(-68+768); // NIJE TACNO CRTAO AKO TREBA -14 !! NE TACNO SIDRO U MODELU NIJE SVETA BOJA
			 PREDMET_KOORDINATA_Y[27]= (117+64);
			 gdeSeNalaziPredmet[27]=0;

		     imenaSvihPredmeta[28]="Fire Alarm";
			 brojPoenaPredmeta[28]=150;
		     PREDMET_KOORDINATA_X[28]=(-42-868);
			 PREDMET_KOORDINATA_Y[28]= (0-183);
			 gdeSeNalaziPredmet[28]=0;

		     imenaSvihPredmeta[29]="Spade";
			 brojPoenaPredmeta[29]=250;
		     PREDMET_KOORDINATA_X[29]= (145+355);
			 PREDMET_KOORDINATA_Y[29]=  (320+173);
			 gdeSeNalaziPredmet[29]=0;

		     imenaSvihPredmeta[30]="Carrot";
			 brojPoenaPredmeta[30]=150;
		     PREDMET_KOORDINATA_X[30]=(0+250);
			 PREDMET_KOORDINATA_Y[30]= (0-47.5f);
			   // From here through slot 39, items use location 1 and belong to the
			   // hidden-background loops.
			   gdeSeNalaziPredmet[30]=1;

		    imenaSvihPredmeta[31]="Fork";
			 brojPoenaPredmeta[31]=150;
		     PREDMET_KOORDINATA_X[31]= (0-407.5f);
			 PREDMET_KOORDINATA_Y[31]= (0-15);
			gdeSeNalaziPredmet[31]=1;

		    imenaSvihPredmeta[32]="Golf Clubs";
			 brojPoenaPredmeta[32]=150;
		     PREDMET_KOORDINATA_X[32]= (-120+0-72);
			 PREDMET_KOORDINATA_Y[32]=(107+13.5f);
			gdeSeNalaziPredmet[32]=1;

		     imenaSvihPredmeta[33]="Pan Flute";
			 brojPoenaPredmeta[33]=150;
		     PREDMET_KOORDINATA_X[33]=(160-14);
			 PREDMET_KOORDINATA_Y[33]= (-77-121.5f);
			gdeSeNalaziPredmet[33]=1;

		     imenaSvihPredmeta[34]="Panda";
			 brojPoenaPredmeta[34]=150;
		     PREDMET_KOORDINATA_X[34]= (-574+263);
			 PREDMET_KOORDINATA_Y[34]=  (250-125);
			gdeSeNalaziPredmet[34]=1;

		    imenaSvihPredmeta[35]="Abacus";
			 brojPoenaPredmeta[35]=100;
		     PREDMET_KOORDINATA_X[35]= (-435-0);
			 PREDMET_KOORDINATA_Y[35]= (0-185);
			  gdeSeNalaziPredmet[35]=1;

		    imenaSvihPredmeta[36]="Checkmark";
			 brojPoenaPredmeta[36]=100;
		     PREDMET_KOORDINATA_X[36]=(158+129);
			 PREDMET_KOORDINATA_Y[36]= (-45-138);
			  gdeSeNalaziPredmet[36]=1;

		    imenaSvihPredmeta[37]="Arrow";
			 brojPoenaPredmeta[37]=150;
		     PREDMET_KOORDINATA_X[37]=  (172-126); 
			 PREDMET_KOORDINATA_Y[37]=(-257-26);
			 gdeSeNalaziPredmet[37]=1;

		    imenaSvihPredmeta[38]="Dartboard";
			 brojPoenaPredmeta[38]=100;
		     PREDMET_KOORDINATA_X[38]= (-180+106);
			 PREDMET_KOORDINATA_Y[38]= (120+47);
			  gdeSeNalaziPredmet[38]=1;

		     imenaSvihPredmeta[39]="Clothes Hanger";
			 brojPoenaPredmeta[39]=150;
		     PREDMET_KOORDINATA_X[39]=(160+153);
			 PREDMET_KOORDINATA_Y[39]= (179-161);
			  gdeSeNalaziPredmet[39]=1;

			  // The three hearts pay 150, 250 and 100 points. The heart and anchor loops below run
			  // over exactly 3 entries.
			  brojPoenaPredmetaSrce[0]=150;
			  SRCE_KOORDINATA_X[0]=(0+900);
			  SRCE_KOORDINATA_Y[0]=(275+27);

			   brojPoenaPredmetaSrce[1]=250;
			  SRCE_KOORDINATA_X[1]=(266.5f+50+88.5f);
			  SRCE_KOORDINATA_Y[1]=(42+368+85);

			 brojPoenaPredmetaSrce[2]=100;
			  SRCE_KOORDINATA_X[2]=(25+614+300);
			  SRCE_KOORDINATA_Y[2]=(-243+274-59);

		//SLUZE KADA IZVRSI SETOVANJE POZICIJE ZA SIDRO DA ISTI OD IZVORNOG SIDRA PRAVI NOVO I CRTA ZELENU BOJU

			 brojPoenaPredmetaSidro[0]=150;
			  SIDRO_KOORDINATA_X[0]= (-237.5f-480.5f);
			  // The negation applies to the whole bracket: -(289-3) = -286.
			  SIDRO_KOORDINATA_Y[0]= - (289-3) ;

			  brojPoenaPredmetaSidro[1]=250;
			  SIDRO_KOORDINATA_X[1]= (281-62.5f);
			  SIDRO_KOORDINATA_Y[1]= (242+261);

			 brojPoenaPredmetaSidro[2]=100;
			  SIDRO_KOORDINATA_X[2]= (915-470);
			  // -(668-825) = +157, so this anchor sits above the centre line.
			  SIDRO_KOORDINATA_Y[2]= -(668-825) ;

//INICIJALIZACIJA PRIKAZA SIDRA KOJI STOJE POKRAJ BRODA A SIMBOLICKI PRIKAZUJU OSTVARENE POENE
   
     //PRVO PRIKAZ SIDRE ZA MANJI BROJ POENA DA BI BILO TAKO TREBALO POCETKA ZATIM OSTALO U POZADINI
      
	     PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X[0]=ALBUM_BROD_KOORDINATA_X;
	     // -360 + (-171) = -531 is the bottom row of the anchor display. The other two rows are
	     // stacked above it from this value, so this line must stay first.
	     PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[0]=-360+(-171); //Y koordinata za 250 POENA

         PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X[1]=ALBUM_BROD_KOORDINATA_X;
		 // This row is 28 above row 0, the height of one horizontal anchor, giving -503.
		 PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[1]=PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[0]+28f; //Y koordinata za 150 POENA+28  odnosno na sirinu horiz.sidra

         PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X[2]=ALBUM_BROD_KOORDINATA_X;
		 // This row is two anchor heights above row 0, giving -475.
		 PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[2]= PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[0]+56f; //Y koordinata za 100 POENA+56  odnosno na sirinu dva horiz.sidra

    //PRVOBITNA POZICIJA PORTA DO SKRIVENE POZADINE

		     PORT_DO_SKRIVENE_POZADINE_KOORDINATA_X=319.5f;
		     PORT_DO_SKRIVENE_POZADINE_KOORDINATA_Y=307f;

    //------IZ PRVOG POGLAVLJA [na slici dole] SVE OSTALE STRANE I POZADINE DA HOM,IN,FUN iz 2. Levela za nas to sad.----

 //-----------------------------------KRAJ PROGRAMIRANJA DEFINISANJA VREDNOSTI NIZOVA U POCETNOJ POZICIJI [znaci u prvobitnom ulazu u prvo poglavlje]


 //-----------------------------------KRAJ UZIMANJA SVIH KOORDINATA PRI NORMALNOM POLOZAJU KANDIDATA PRE EFEKTA ZOOM IN

//-----------------------------------POCETAK PROGRAMIRANJA DEFINISANJA VREDNOSTI NIZOVA NA UVECANOJ SLICI U RAZMERAMA OD 200% [znaci u prvobitnom ulazu u prvo poglavlje]
//------EFEKAT ULETANJE PREDMETA, I STA IZ NJIH IZLAZI -------
    //SVI PREDMETI U NIZU U CILJU UZIMANJA POCETNIH POZICIJA ZA JEN ZOOM IN EFEKAT
            for(int i=0;i<15+15;i++)
			{
			// Slots 0-29 (gdeSeNalaziPredmet 0) are the main picture. The zoomed scene is drawn at
			// 200%, so every zoomed coordinate is twice the plain one.
			PREDMET_UVECAN_KOORDINATA_X[i]=2f*PREDMET_KOORDINATA_X[i]; 
            PREDMET_UVECAN_KOORDINATA_Y[i]=2f*PREDMET_KOORDINATA_Y[i];

			// The current position starts at the unzoomed value, so the first frame shows the
			// normal scene before any zoom.
			aktuelnaPozicijaXPredmeta[i]=PREDMET_KOORDINATA_X[i];
		    aktuelnaPozicijaYPredmeta[i]=PREDMET_KOORDINATA_Y[i];
			}
    //PREDMETI U SKRIVENOJ POZADINI
            for(int i=30;i<40;i++)
			{
			PREDMET_UVECAN_KOORDINATA_X[i]=2f*PREDMET_KOORDINATA_X[i]; 
            PREDMET_UVECAN_KOORDINATA_Y[i]=2f*PREDMET_KOORDINATA_Y[i];

			aktuelnaPozicijaXPredmeta[i]=PREDMET_KOORDINATA_X[i];
		    aktuelnaPozicijaYPredmeta[i]=PREDMET_KOORDINATA_Y[i];
			}
    //--UZIMANJE UVECAN KOORDINATE SRCA
            for(int i=0;i<3;i++)
			{
             SRCE_UVECAN_KOORDINATA_X[i]=2*SRCE_KOORDINATA_X[i];
		     SRCE_UVECAN_KOORDINATA_Y[i]=2*SRCE_KOORDINATA_Y[i];

			//POLAZNA POZICIJA POTEZNICA SRCE
		   aktuelnaPozicijaXSrca[i]=SRCE_KOORDINATA_X[i];
		   aktuelnaPozicijaYSrca[i]=SRCE_KOORDINATA_Y[i];
			}
    //--KOORDINATE SIDRE!!

		for(int i=0;i<3;i++)
			{
          SIDRO_UVECAN_KOORDINATA_X[i]=2*SIDRO_KOORDINATA_X[i];
		  SIDRO_UVECAN_KOORDINATA_Y[i]=2*SIDRO_KOORDINATA_Y[i];

			//POLAZNA POZICIJA SIDRA NA POZADINSKOJ SLICI
		  aktuelnaPozicijaXSidra[i]=SIDRO_KOORDINATA_X[i];
		  aktuelnaPozicijaYSidra[i]=SIDRO_KOORDINATA_Y[i];
			}

    //KOORDINATA UVECANE SLIKE PORA [FIKSNA VREDNOST]	
		     PORT_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X=2*PORT_DO_SKRIVENE_POZADINE_KOORDINATA_X;
		     PORT_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y=2*PORT_DO_SKRIVENE_POZADINE_KOORDINATA_Y;

		   // The port starts at its plain position. Its zoomed position is a fixed 2x copy set
		   // once here.
		   aktuelnaPozicijaXPortaDoSkrivenePozadine=PORT_DO_SKRIVENE_POZADINE_KOORDINATA_X;
		   aktuelnaPozicijaYPortaDoSkrivenePozadine=PORT_DO_SKRIVENE_POZADINE_KOORDINATA_Y;


//---- ISCRTAVANJE TEXTA U DONJEM DELU STRANICE

		//PREDMET1
			 TEXT_PREDMETA_KOORDINATA_X[0]=  (-31-392) ;
			 TEXT_PREDMETA_KOORDINATA_Y[0]= (-428-50);
		//INDIKATOR	
		     TEXT_PREDMETA_KOORDINATA_X[1]=  (-31-392) ;
			 TEXT_PREDMETA_KOORDINATA_Y[1]= (-500-30);

		//PREDMET2
			 TEXT_PREDMETA_KOORDINATA_X[2]=  (0+0);
			 TEXT_PREDMETA_KOORDINATA_Y[2]= (-478);

		//INDIKATOR	
		     TEXT_PREDMETA_KOORDINATA_X[3]=  (0+0) ;
			 TEXT_PREDMETA_KOORDINATA_Y[3]= (-530);

		//PREDMET3
			 TEXT_PREDMETA_KOORDINATA_X[4]=   (35+388);
			 TEXT_PREDMETA_KOORDINATA_Y[4]= (-387-91);

		//INDIKATOR	
		     TEXT_PREDMETA_KOORDINATA_X[5]=  (35+388) ;
			 TEXT_PREDMETA_KOORDINATA_Y[5]= (-500-30);

		//PREOSTALI BROJ PREDMETA U NIZU NEMACKIH RECI KAKO SU STAMPANE U SIDRU
		    //MANJE SIDRO(manji broj)
		     TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_X[0]=  (-630-50f-50f);
		     TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_Y[0]=  (-430+6);
			 
			 //SREDNJE SIDRO
		     TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_X[1]=  (-113+8f);
		     TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_Y[1]=  (-430+6);

			 //VECE SIDRO
		     TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_X[2]=  (92+13f);
		     TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_Y[2]= (-430+6);


			 //Muski KATALOGRAFSKI BROJ CRTEZA
		     TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_X[3]=  (BROD_KOORDINATA_X);
		     TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_Y[3]= (-430+6);

//---IZDVOJENI SLUCAJ ZA KRAJNJI EFEKAT

         //samoPredmeti po nizu
         for(int i=0;i<15+15;i++)
		  {
         //koordinate vezane za bodove
		     POEN_KOORDINATA_X[i]= ((PREDMET_KOORDINATA_X[i])); 
		     POEN_KOORDINATA_Y[i]= ((PREDMET_KOORDINATA_Y[i]));

		     POEN_UVECAN_KOORDINATA_X[i]=2*POEN_KOORDINATA_X[i];
             POEN_UVECAN_KOORDINATA_Y[i]=2*POEN_KOORDINATA_Y[i];

			//POLAZNA POZICIJA POTEZNICA PREDMETA - INICIJALIZACIJA
		     aktuelnaPozicijaXPoen[i]=POEN_KOORDINATA_X[i];
		     aktuelnaPozicijaYPoen[i]=POEN_KOORDINATA_Y[i];
		  }

         //predmeti u skrivenoj pozadini
         for(int i=30;i<40;i++)
		  {
         //koordinate vezane za bodove
		     POEN_KOORDINATA_X[i]= PREDMET_KOORDINATA_X[i]+KRAJNJA_POZICIJA_X_SKRIVENE_POZADINE; 
		     POEN_KOORDINATA_Y[i]= PREDMET_KOORDINATA_Y[i]+KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE;

		     POEN_UVECAN_KOORDINATA_X[i]=1*POEN_KOORDINATA_X[i];
             POEN_UVECAN_KOORDINATA_Y[i]=1*POEN_KOORDINATA_Y[i];

			//POLAZNA POZICIJA POTEZNICA PREDMETA - INICIJALIZACIJA
		     aktuelnaPozicijaXPoen[i]=POEN_KOORDINATA_X[i];
		     aktuelnaPozicijaYPoen[i]=POEN_KOORDINATA_Y[i];
		  }




		//SAMO ZA SRCE I SIDRA PREDMETI KOJI SU BAS u skrivenoj pozadini
		  //ZA SRCE
         for(int i=0;i<3;i++)
		  {
         //koordinate vezane za bodove
		     POEN_SRCE_KOORDINATA_X[i]= SRCE_KOORDINATA_X[i]; 
		     POEN_SRCE_KOORDINATA_Y[i]= SRCE_KOORDINATA_Y[i];

		     POEN_SRCE_UVECAN_KOORDINATA_X[i]=2*POEN_SRCE_KOORDINATA_X[i];
             POEN_SRCE_UVECAN_KOORDINATA_Y[i]=2*POEN_SRCE_KOORDINATA_Y[i];

			//POLAZNA POZICIJA POTEZNICA PREDMETA - INICIJALIZACIJA
		     aktuelnaPozicijaXPoenSrce[i]=POEN_SRCE_KOORDINATA_X[i];
		     aktuelnaPozicijaYPoenSrce[i]=POEN_SRCE_KOORDINATA_Y[i];

		  }

         //ZA SIDRA
		  for(int i=0;i<3;i++)
		  {
         //koordinate vezane za bodove
		     POEN_SIDRO_KOORDINATA_X[i]= SIDRO_KOORDINATA_X[i]; 
		     POEN_SIDRO_KOORDINATA_Y[i]= SIDRO_KOORDINATA_Y[i];

		     POEN_SIDRO_UVECAN_KOORDINATA_X[i]=2*POEN_SIDRO_KOORDINATA_X[i];
             POEN_SIDRO_UVECAN_KOORDINATA_Y[i]=2*POEN_SIDRO_KOORDINATA_Y[i];

			//POLAZNA POZICIJA POTEZNICA PREDMETA - INICIJALIZACIJA
		     aktuelnaPozicijaXPoenSidro[i]=POEN_SIDRO_KOORDINATA_X[i];
		     aktuelnaPozicijaYPoenSidro[i]=POEN_SIDRO_KOORDINATA_Y[i];

		  }

//-----------------------------------KRAJ PROGRAMIRANJA DEFINISANJA VREDNOSTI NIZOVA NA UVECANOJ SLICI U RAZMERAMA OD 200% [znaci u prvobitnom ulazu u prvo poglavlje]

//-----------------------------------PUTANJE POENA ZA SAVLAĐIVANJE KANDIDATA ZA SVE PREDMETE U BRODU--- 

         //RACUNANJE VREMENA ANIMIRANJA DA BI TO IZGLEDALA PONSTO BUKVALNO REALAN EFEKAT ZOOM U PREMA PUTANJI LETA POEN
		 for(int i=0;i<40;i++)
		 {
		   // Flight time grows with the straight-line distance from the point's start to the fixed
		   // spot (-887, 491), at 1200 units per second. For Candle, (609, 238) gives dx 1496 and
		   // dy -253, so the distance is about 1517 and the raw time is about 1.26 s.
		   float rastojanje_x_komponenta=POEN_KOORDINATA_X[i]-(-887f);
		   float rastojanje_y_komponenta=POEN_KOORDINATA_Y[i]-(491f);

		   float rastojanje_celo=UnityEngine.Mathf.Sqrt((rastojanje_x_komponenta*rastojanje_x_komponenta)+(rastojanje_y_komponenta*rastojanje_y_komponenta));

           vremeAnimiranjaPoena[i]=rastojanje_celo/1200f;
		 }

		  // Second pass over the raw times: time = 0.15 * (6.5 + raw). A point at the target still
		  // takes 0.975 s, and Candle takes 0.15 * 7.76, about 1.16 s. This must run after the
		  // distance loop, and it must run only once.
		  for(int i=0;i<40;i++)
		 { vremeAnimiranjaPoena[i]=0.15f*(6.5f+vremeAnimiranjaPoena[i]);}

          for(int i=0;i<3;i++)
		 {
		   // The heart timing uses the same target and speed as the items. For heart 0 at (900,
		   // 302), dx is 1787 and dy is -189, which gives a distance of about 1797, a raw time of
		   // 1.50 s and about 1.19 s after scaling.
		   float rastojanje_x_komponenta=POEN_SRCE_KOORDINATA_X[i]-(-887f);
		   float rastojanje_y_komponenta=POEN_SRCE_KOORDINATA_Y[i]-(491f);

		   float rastojanje_celo=UnityEngine.Mathf.Sqrt((rastojanje_x_komponenta*rastojanje_x_komponenta)+(rastojanje_y_komponenta*rastojanje_y_komponenta));

           vremeAnimiranjaPoenaSrce[i]=rastojanje_celo/1200f;
		 }
         for(int i=0;i<3;i++)
		 { vremeAnimiranjaPoenaSrce[i]=0.15f*(6.5f+vremeAnimiranjaPoenaSrce[i]);}

		  for(int i=0;i<3;i++)
		 {
		   // The anchor timing uses the same formula as the items and hearts.
		   float rastojanje_x_komponenta=POEN_SIDRO_KOORDINATA_X[i]-(-887f);
		   float rastojanje_y_komponenta=POEN_SIDRO_KOORDINATA_Y[i]-(491f);

		   float rastojanje_celo=UnityEngine.Mathf.Sqrt((rastojanje_x_komponenta*rastojanje_x_komponenta)+(rastojanje_y_komponenta*rastojanje_y_komponenta));

           vremeAnimiranjaPoenaSidro[i]=rastojanje_celo/1200f;
		 }
         for(int i=0;i<3;i++)
		 { vremeAnimiranjaPoenaSidro[i]=0.15f*(6.5f+vremeAnimiranjaPoenaSidro[i]);}

//------------------------
         //KOORDINATE ZVEZDICA

          for(int i=0;i<40;i++)
		 {
		     // Each item gets 100 trailing stars, stored at 100*i+j. The star arrays need at least
		     // 4000 entries. Every star starts on its item's point position, so
		     // aktuelnaPozicijaXPoen must already be set.
		     for(int j=0;j<100;j++)
			 {
			 ZVEZDICA_POEN_KOORDINATA_X[100*i+j]=  POEN_KOORDINATA_X[i]; 
             ZVEZDICA_POEN_KOORDINATA_Y[100*i+j]= POEN_KOORDINATA_Y[i];

			 ZVEZDICA_POEN_UVECAN_KOORDINATA_X[100*i+j]= POEN_UVECAN_KOORDINATA_X[i]; 
			 ZVEZDICA_POEN_UVECAN_KOORDINATA_Y[100*i+j]= POEN_UVECAN_KOORDINATA_Y[i];

            // SETOVANJE POCETNE POZICIJE ZVEZDICA
			 aktuelnaPozicijaXZvezdicaPoen [100*i+j]=aktuelnaPozicijaXPoen[i];
		     aktuelnaPozicijaYZvezdicaPoen [100*i+j]=aktuelnaPozicijaYPoen[i];

			 }
		  }
		  for(int i=0;i<3;i++)
		 {
		     // Hearts get 200 stars each, at 200*i+j, so these arrays need at least 600 entries.
		     for(int j=0;j<200;j++)
			 {
			 ZVEZDICA_POEN_SRCE_KOORDINATA_X[200*i+j]=POEN_SRCE_KOORDINATA_X[i]; 
             ZVEZDICA_POEN_SRCE_KOORDINATA_Y[200*i+j]=POEN_SRCE_KOORDINATA_Y[i];

			 ZVEZDICA_POEN_SRCE_UVECAN_KOORDINATA_X[200*i+j]=POEN_SRCE_UVECAN_KOORDINATA_X[i]; 
			 ZVEZDICA_POEN_SRCE_UVECAN_KOORDINATA_Y[200*i+j]=POEN_SRCE_UVECAN_KOORDINATA_Y[i];


            // SETOVANJE POCETNE POZICIJE ZVEZDICA
			 aktuelnaPozicijaXZvezdicaPoenSrce [200*i+j]=aktuelnaPozicijaXPoenSrce[i];
		     aktuelnaPozicijaYZvezdicaPoenSrce [200*i+j]=aktuelnaPozicijaYPoenSrce[i];
			 }
		  }
		  for(int i=0;i<3;i++)
		  {
		     // Anchors use the same 200-per-anchor layout as hearts, also needing 600 entries.
		     for(int j=0;j<200;j++)
			 {
			 ZVEZDICA_POEN_SIDRO_KOORDINATA_X[200*i+j]=POEN_SIDRO_KOORDINATA_X[i]; 
             ZVEZDICA_POEN_SIDRO_KOORDINATA_Y[200*i+j]=POEN_SIDRO_KOORDINATA_Y[i];

			 ZVEZDICA_POEN_SIDRO_UVECAN_KOORDINATA_X[200*i+j]=POEN_SIDRO_UVECAN_KOORDINATA_X[i]; 
			 ZVEZDICA_POEN_SIDRO_UVECAN_KOORDINATA_Y[200*i+j]=POEN_SIDRO_UVECAN_KOORDINATA_Y[i];

            // SETOVANJE POCETNE POZICIJE ZVEZDICA
			 aktuelnaPozicijaXZvezdicaPoenSidro [200*i+j]=aktuelnaPozicijaXPoenSidro[i];
		     aktuelnaPozicijaYZvezdicaPoenSidro [200*i+j]=aktuelnaPozicijaYPoenSidro[i];

			 }
		  }

    }

}
