/*
 * Builds the whole play scene for this level in one pass by cloning prefab fields (the mustra*
 * names) into the matching scene fields and by placing UI text that already exists in the scene.
 * Six helper calls come first, before any of the loops below read position, name or scale arrays.
 * Most popups, point labels and hint stars are built twice: once for the main area and once for
 * the hidden area. The hidden-area copies are shifted by POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU on
 * x and/or by minus KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE on y. Every clone is placed in world
 * coordinates with identity rotation, and later code reaches these objects only through the fields
 * set here.
 */
using System;
using UnityEngine;
using UnityEngine.UI;


public partial class Level18 : MonoBehaviour
{
      

  public void GamePlayUcitaj()
	{
	  // Runs before the rest of the method. Arrays read further down, such as scaleIspisaPredmeta
	  // at the item labels, pozicijaZivotinjeX/Y in the animal album and pozicijaBrodaX/Y in the
	  // ship album, are only read after these six calls.
	  PreuzmiPocetnePozicijePredmeta();
	  PostaviSkaliranjeIspisaPredmeta();
	  UzmiPozicijeZivotinja();
	  UzmiImenaZivotinja();
	  UzmiPozicijeBrodova();
	  UzmiImenaBrodova();
	  // Same hint position (-923, -486) for the hint backing, the hint button, the hint image and
	  // the eight hint stars below, so they stack on one spot.
	  pozadina = Instantiate(mustraPozadina, new Vector3(0, 0, 0), Quaternion.identity);
	  podlogaZaHint = Instantiate(mustraPodlogaZaHint, new Vector3(-923, -486, 0), Quaternion.identity);
	  hintHint = Instantiate(mustraHint[0], new Vector3(-923, -486, 0), Quaternion.identity);
	  podlogaZaImenaPredmeta = Instantiate(mustraPodlogaZaImenaPredmeta, new Vector3(0, -483, 0), Quaternion.identity);
	  zoomIn = Instantiate(mustraZoomIn[0], new Vector3(928, -460, 0), Quaternion.identity);
	  // A second zoom button, cloned from the same prefab at the same position as zoomIn, so the
	  // main area and the hidden area each have their own button object.
	  zoomInSkrivenaLokacija = Instantiate(mustraZoomIn[0], new Vector3(928, -460, 0), Quaternion.identity);
	  backToMainMenu = Instantiate(mustraBackToMainMenu[0], new Vector3(928,-531, 0), Quaternion.identity);
	  
	  
	  albumZivotinja = Instantiate(mustraAlbumZivotinja[0], new Vector3(-735, ALBUM_ZIVOTINJA_KOORDINATA_Y, 0), Quaternion.identity);
	  albumBrodova = Instantiate(mustraAlbumBrodova[0], new Vector3(ALBUM_BROD_KOORDINATA_X, ALBUM_BROD_KOORDINATA_Y, 0), Quaternion.identity);
	  
	  // The score star row and the time star row built later start at the same x and y (544) as
	  // these two objects. The score and time texts are existing UI elements, so only their
	  // localPosition is set.
	  score = Instantiate(mustraScore, new Vector3(POCETNA_POZICIJA_ZVEZDICE_IZ_SCORE_KOORDINATA_X, 544, 0), Quaternion.identity);
	  textScore.transform.localPosition = new Vector3(-887, 491, 0);
	  time = Instantiate(mustraTime, new Vector3(697, 544, 0), Quaternion.identity);
	  textTime.transform.localPosition = new Vector3(587, 491, 0);
	  
	  // The portal, its click circle and its 30 + 10 stars all share one coordinate pair. The
	  // hidden background and its frame sit at the hidden-area x with y 0.
	  portDoSkrivenePozadine = Instantiate(mustraPortDoSkrivenePozadine[0], new Vector3(PORT_DO_SKRIVENE_POZADINE_KOORDINATA_X, PORT_DO_SKRIVENE_POZADINE_KOORDINATA_Y, 0), Quaternion.identity);
     krugZaVaranjePortaSkrivenePozadine = Instantiate(mustraKrugZaVaranje, new Vector3(PORT_DO_SKRIVENE_POZADINE_KOORDINATA_X, PORT_DO_SKRIVENE_POZADINE_KOORDINATA_Y, 0), Quaternion.identity);
     skrivenaPozadina = Instantiate(mustraSkrivenaPozadina, new Vector3(POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, 0, 0), Quaternion.identity);
     okvirSkrivenePozadine = Instantiate(mustraOkvirSkrivenePozadine, new Vector3(POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, 0, 0), Quaternion.identity);
     
     // Two separate star pools for the portal, 30 and 10, both cloned from the same prefab.
     for(int i=0;i<30;i++)
	  {
	   zvezdiceZaPortDoSkrivenePozadine[i] = Instantiate(mustraZvezdiceZaPortDoSkrivenePozadine, new Vector3(PORT_DO_SKRIVENE_POZADINE_KOORDINATA_X, PORT_DO_SKRIVENE_POZADINE_KOORDINATA_Y, 0), Quaternion.identity);
	  }
	 
	 for(int i=0;i<10;i++)
	  {
	   ppZvezdiceZaPortDoSkrivenePozadine[i] = Instantiate(mustraZvezdiceZaPortDoSkrivenePozadine, new Vector3(PORT_DO_SKRIVENE_POZADINE_KOORDINATA_X, PORT_DO_SKRIVENE_POZADINE_KOORDINATA_Y, 0), Quaternion.identity);
	  }
	 
	 
	  // Items 0..29 belong to the main background and use their coordinates as given. Each item
	  // gets two clones at the same spot, predmeti and predmetiCeli.
	  for(int i=0;i<30;i++)
	  {
	   predmeti[i] = Instantiate(mustraPredmeti[i], new Vector3(PREDMET_KOORDINATA_X[i], PREDMET_KOORDINATA_Y[i], 0), Quaternion.identity);
	   predmetiCeli[i] = Instantiate(mustraPredmetiCeli[i], new Vector3(PREDMET_KOORDINATA_X[i], PREDMET_KOORDINATA_Y[i], 0), Quaternion.identity);
	  }
	  // Items 30..39 belong to the hidden background, so only x is shifted by the hidden-area
	  // offset. For example, item 30 lands at PREDMET_KOORDINATA_X[30] +
	  // POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU while keeping y PREDMET_KOORDINATA_Y[30].
	  for(int i=30;i<40;i++)
	  {
	   predmeti[i] = Instantiate(mustraPredmeti[i], new Vector3(PREDMET_KOORDINATA_X[i]+POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, PREDMET_KOORDINATA_Y[i], 0), Quaternion.identity);
	   predmetiCeli[i] = Instantiate(mustraPredmetiCeli[i], new Vector3(PREDMET_KOORDINATA_X[i]+POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, PREDMET_KOORDINATA_Y[i], 0), Quaternion.identity);
	  }
	  
	  
	  // One click circle per item, at the item's own position. Inside this loop i stays below 30,
	  // so the else branch runs every time and each circle gets sorting layer "New Layer 2".
	  for(int i=0;i<30;i++)
	  {
	   krugZaVaranje[i] = Instantiate(mustraKrugZaVaranje, new Vector3(PREDMET_KOORDINATA_X[i], PREDMET_KOORDINATA_Y[i], 0), Quaternion.identity);
	   if(i >= 30)
	   {
	    krugZaVaranje[i].GetComponent<Renderer>().sortingLayerName = "New Layer 4";
	   }
	   else
	   {
	    krugZaVaranje[i].GetComponent<Renderer>().sortingLayerName = "New Layer 2";
	   }
	  }
	  // Click circles for hidden-area items 30..39, shifted on x like the items themselves. Here i
	  // is always 30 or more, so each circle gets "New Layer 4".
	  for(int i=30;i<40;i++)
	  {
	   krugZaVaranje[i] = Instantiate(mustraKrugZaVaranje, new Vector3(PREDMET_KOORDINATA_X[i]+POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, PREDMET_KOORDINATA_Y[i], 0), Quaternion.identity);
	   
	   if(i >= 30)
	   {
	    krugZaVaranje[i].GetComponent<Renderer>().sortingLayerName = "New Layer 4";
	   }
	   else
	   {
	    krugZaVaranje[i].GetComponent<Renderer>().sortingLayerName = "New Layer 2";
	   }
	  }
	  
	  // Three heart circles and three anchor circles, each at the same coordinates as the matching
	  // heart or anchor cloned further down.
	  for(int i=0;i<3;i++)
	  {
	   krugZaVaranjeSrce[i] = Instantiate(mustraKrugZaVaranjeSrce, new Vector3(SRCE_KOORDINATA_X[i], SRCE_KOORDINATA_Y[i], 0), Quaternion.identity);
	  }
	  
	  for(int i=0;i<3;i++)
	  {
	   krugZaVaranjeSidro[i] = Instantiate(mustraKrugZaVaranjeSidro, new Vector3(SIDRO_KOORDINATA_X[i], SIDRO_KOORDINATA_Y[i], 0), Quaternion.identity);
	  }
	  
	  // Six backing plates, each placed POMERAJ_Y_TABLE_ZA_PRIKAZ_PREDMETA above or below the y of
	  // the label slot it sits behind.
	  for(int i=0;i<6;i++)
	  {
	   podlogaZaPrikazPredmeta[i] = Instantiate(mustraPodlogaZaPrikazPredmeta, new Vector3(TEXT_PREDMETA_KOORDINATA_X[i], TEXT_PREDMETA_KOORDINATA_Y[i] + POMERAJ_Y_TABLE_ZA_PRIKAZ_PREDMETA, 0), Quaternion.identity);
	  }
	  
	  // Only the first six names from imenaSvihPredmeta are shown at start, one per label slot.
	  // Each label is stretched on x only, by its entry in scaleIspisaPredmeta, and y and z stay
	  // at 1.
	  for(int i=0;i<6;i++)
	  {
	  ispisPredmeta[i].text = imenaSvihPredmeta[i];
	  ispisPredmeta[i].transform.localPosition = new Vector3(TEXT_PREDMETA_KOORDINATA_X[i], TEXT_PREDMETA_KOORDINATA_Y[i], 0);
	  ispisPredmeta[i].transform.localScale = new Vector3(scaleIspisaPredmeta[i], 1, 1);
	  }
	  
	  // Counters 0 and 3 start as "0", then the separator string, then 3 (zero of three found).
	  // Counter 2 uses UKUPAN_BROJ_PREDMETA_KOJI_SE_TRAZE as the total instead. Counter 1 holds
	  // the stringITEMS label rather than a number. All four are narrowed to 0.9 on x.
	  ispisPreostalogBrojaPredmeta[0].text = "0"+stringZaLokalizacijuPrikazaKoseCrteZaBrojPredmeta+Convert.ToString(3);
	  ispisPreostalogBrojaPredmeta[0].transform.localPosition = new Vector3(TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_X[0], TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_Y[0], 0);
	  ispisPreostalogBrojaPredmeta[0].transform.localScale = new Vector3(0.9f, 1, 1);
	  
	  ispisPreostalogBrojaPredmeta[1].text = stringITEMS;
	  ispisPreostalogBrojaPredmeta[1].transform.localPosition = new Vector3(TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_X[1], TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_Y[1], 0);
	  ispisPreostalogBrojaPredmeta[1].transform.localScale = new Vector3(0.9f, 1, 1);
	  
	  ispisPreostalogBrojaPredmeta[2].text = "0"+stringZaLokalizacijuPrikazaKoseCrteZaBrojPredmeta+Convert.ToString(UKUPAN_BROJ_PREDMETA_KOJI_SE_TRAZE);
	  ispisPreostalogBrojaPredmeta[2].transform.localPosition = new Vector3(TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_X[2], TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_Y[2], 0);
	  ispisPreostalogBrojaPredmeta[2].transform.localScale = new Vector3(0.9f, 1, 1);
	  
	  ispisPreostalogBrojaPredmeta[3].text = "0"+stringZaLokalizacijuPrikazaKoseCrteZaBrojPredmeta+Convert.ToString(3);
	  ispisPreostalogBrojaPredmeta[3].transform.localPosition = new Vector3(TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_X[3], TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_Y[3], 0);
	  ispisPreostalogBrojaPredmeta[3].transform.localScale = new Vector3(0.9f, 1, 1);
	  
	  
	  // Score starts blank, and time starts with only its prefix string; both are filled in later.
	  textScore.text = string.Empty;
	  textTime.text = stringTimeDveTacke;
	  slikaZaHint.transform.localPosition = new Vector3(-923, -486, 0);
	  
	 
	  
	  
	  
	  // Eight hint stars per area. Scale is the zoom value times the star's size entry, for
	  // example zoom 2 and size 0.5 give 1 on x and y. The hidden-area copies use
	  // vrednostZumiranjaSkrivenaLokacija instead, and their x is the literal 9077 while y is
	  // shifted by the hidden-area y offset. Z scale is set to 0 for both sets.
	  for(int i=0;i<8;i++)
	  {
	   zvezdicaZaHint[i] = Instantiate(mustraZvezdicaZaHint, new Vector3(-923, -486, 0), Quaternion.identity);
	   zvezdicaZaHint[i].transform.localScale = new Vector3(vrednostZumiranja * sizeZvezdiceZaHint[i] , vrednostZumiranja * sizeZvezdiceZaHint[i], 0);
	   zvezdicaZaHintSkriveneLokacije[i] = Instantiate(mustraZvezdicaZaHint, new Vector3(9077, -486-KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0), Quaternion.identity);
	   zvezdicaZaHintSkriveneLokacije[i].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija * sizeZvezdiceZaHint[i] , vrednostZumiranjaSkrivenaLokacija * sizeZvezdiceZaHint[i], 0);
	  }
	  
	  
	  // Picks a point-label prefab by an item's point value: 100 gives 0, 150 gives 1 and 250
	  // gives 2. Any other value leaves the index at its default of 0, so it shows the 100 label.
	  for(int i=0; i<40; i++)
	  {
	   int indexPrikazaPoena = 0;
	   if(brojPoenaPredmeta[i] == 100)
	   {
	    indexPrikazaPoena = 0;
	   }
	   if(brojPoenaPredmeta[i] == 150)
	   {
	    indexPrikazaPoena = 1;
	   }
	   if(brojPoenaPredmeta[i] == 250)
	   {
	    indexPrikazaPoena = 2;
	   }
	   
	   prikazPoena[i] = Instantiate(mustraPrikazPoena[indexPrikazaPoena], new Vector3(POEN_KOORDINATA_X[i], POEN_KOORDINATA_Y[i], 0), Quaternion.identity);
	   // Every item, including 0..29, also gets a hidden-area point label, shifted by both
	   // offsets: plus the camera x and minus the final hidden y.
	   prikazPoenaSkrivenaLokacija[i] = Instantiate(mustraPrikazPoena[indexPrikazaPoena], new Vector3(POEN_KOORDINATA_X[i] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, POEN_KOORDINATA_Y[i] - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0), Quaternion.identity);
	  }
	  
	  // Star pools for the point animations, all parked at the origin with z 1. The pool size
	  // equals BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU, and there are two pools, one for each
	  // area.
	  for(int i=0; i<BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU; i++)
	  {
	   prikazZvezdicaPoen[i] = Instantiate(mustraZvezdicaPoen, new Vector3(0, 0, 1), Quaternion.identity);
	   prikazZvezdicaPoenSkrivenaLokacija[i] = Instantiate(mustraZvezdicaPoen, new Vector3(0, 0, 1), Quaternion.identity);
	  }
	  
	  // Each heart and anchor gets two clones at the same spot, like the items, cloned from
	  // per-index prefabs. Each anchor also gets a separate marker at its own
	  // PRIKAZ_SIDRA_ZA_BRODOVE coordinates.
	  for(int i=0;i<3;i++)
	  {
	   srce[i] = Instantiate(mustraSrce[i], new Vector3(SRCE_KOORDINATA_X[i], SRCE_KOORDINATA_Y[i], 0), Quaternion.identity);
	   srceCelo[i] = Instantiate(mustraSrceCelo[i], new Vector3(SRCE_KOORDINATA_X[i], SRCE_KOORDINATA_Y[i], 0), Quaternion.identity);
	  }
	  for(int i=0;i<3;i++)
	  {
	   sidro[i] = Instantiate(mustraSidro[i], new Vector3(SIDRO_KOORDINATA_X[i], SIDRO_KOORDINATA_Y[i], 0), Quaternion.identity);
	   sidroCelo[i] = Instantiate(mustraSidroCelo[i], new Vector3(SIDRO_KOORDINATA_X[i], SIDRO_KOORDINATA_Y[i], 0), Quaternion.identity);
	   prikazSidraZaBrodove[i] = Instantiate(mustraPrikazSidraZaBrodove[i], new Vector3(PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X[i], PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[i], 0), Quaternion.identity);
	  }
	  
	  
	  // Nine animal objects start at (-735, -500), the same x as the animal album button. The
	  // three ship objects use BROD_KOORDINATA_X, also at y -500.
	  for(int i=0;i<9;i++)
	  {
	   zivotinje[i] = Instantiate(mustraZivotinje[i], new Vector3(-735, -500, 0), Quaternion.identity);
	  }
	  for(int i=0;i<3;i++)
	  {
	   brodovi[i] = Instantiate(mustraBrodovi[i], new Vector3(BROD_KOORDINATA_X, -500, 0), Quaternion.identity);
	  }
	  
	  // Same point-value-to-prefab mapping as for items (100, 150 and 250 give 0, 1 and 2,
	  // anything else gives 0), applied to the three hearts at their own label coordinates.
	  for(int i=0;i<3;i++)
	  {
	   int indexPrikazaPoena = 0;
	   if(brojPoenaPredmetaSrce[i] == 100)
	   {
	    indexPrikazaPoena = 0;
	   }
	   if(brojPoenaPredmetaSrce[i] == 150)
	   {
	    indexPrikazaPoena = 1;
	   }
	   if(brojPoenaPredmetaSrce[i] == 250)
	   {
	    indexPrikazaPoena = 2;
	   }
	   prikazPoenaSrce[i] = Instantiate(mustraPrikazPoena[indexPrikazaPoena], new Vector3(POEN_SRCE_KOORDINATA_X[i], POEN_SRCE_KOORDINATA_Y[i], 0), Quaternion.identity);
	  }
	  
	  // Fixed pool of 600 stars for heart point animations, all parked at the origin with z 1.
	  for(int i=0; i<600; i++)
	  {
	   prikazZvezdicaPoenSrce[i] = Instantiate(mustraZvezdicaPoen, new Vector3(0, 0, 1), Quaternion.identity);
	  }
	  
	  // Same mapping again for the three anchors, followed by their own 600-star pool.
	  for(int i=0;i<3;i++)
	  {
	   int indexPrikazaPoena = 0;
	   if(brojPoenaPredmetaSidro[i] == 100)
	   {
	    indexPrikazaPoena = 0;
	   }
	   if(brojPoenaPredmetaSidro[i] == 150)
	   {
	    indexPrikazaPoena = 1;
	   }
	   if(brojPoenaPredmetaSidro[i] == 250)
	   {
	    indexPrikazaPoena = 2;
	   }
	   prikazPoenaSidro[i] = Instantiate(mustraPrikazPoena[indexPrikazaPoena], new Vector3(POEN_SIDRO_KOORDINATA_X[i], POEN_SIDRO_KOORDINATA_Y[i], 0), Quaternion.identity);
	  }
	  for(int i=0; i<600; i++)
	  {
	   prikazZvezdicaPoenSidro[i] = Instantiate(mustraZvezdicaPoen, new Vector3(0, 0, 1), Quaternion.identity);
	  }
	  
	  // The leave-level dialog exists once per area. The hidden-area yes and no buttons use the
	  // literal x values 9865 and 10135, not the camera offset; only their y is shifted.
	  leaveCurrentLevelPozadina = Instantiate(mustraLeaveCurrentLevelPozadina, new Vector3(0, 0, 0), Quaternion.identity);
	  leaveCurrentLevelPozadinaSkrivenaLokacija = Instantiate(mustraLeaveCurrentLevelPozadina, new Vector3(0+POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, 0-KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0), Quaternion.identity);
	  leaveCurrentLevelYes = Instantiate(mustraLeaveCurrentLevelYes[0], new Vector3(LEAVE_CURRENT_LEVEL_YES_KOORDINATA_X, -160, 0), Quaternion.identity);
	  leaveCurrentLevelYesSkrivenaLokacija = Instantiate(mustraLeaveCurrentLevelYes[0], new Vector3(9865, -160-KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0), Quaternion.identity);
	  leaveCurrentLevelNo = Instantiate(mustraLeaveCurrentLevelNo[0], new Vector3(LEAVE_CURRENT_LEVEL_NO_KOORDINATA_X, -160, 0), Quaternion.identity);
	  leaveCurrentLevelNoSkrivenaLokacija = Instantiate(mustraLeaveCurrentLevelNo[0], new Vector3(10135, -160-KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0), Quaternion.identity);
	  
	  // The times-up backing and its try-again button for the hidden area are shifted by both
	  // offsets, from (0, 0) and (0, TIMES_UP_TRY_AGAIN_KOORDINATA_Y).
	  timesUpPozadina = Instantiate(mustraTimesUpPozadina, new Vector3(0, 0, 0), Quaternion.identity);
	  timesUpPozadinaSkrivenaLokacija = Instantiate(mustraTimesUpPozadina, new Vector3(0+POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, 0-KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0), Quaternion.identity);
	  timesUpTryAgain = Instantiate(mustraTimesUpTryAgain[0], new Vector3(0, TIMES_UP_TRY_AGAIN_KOORDINATA_Y, 0), Quaternion.identity);
	  timesUpTryAgainSkrivenaLokacija = Instantiate(mustraTimesUpTryAgain[0], new Vector3(0+POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, TIMES_UP_TRY_AGAIN_KOORDINATA_Y-KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0), Quaternion.identity);
	  
	  // The level-finished screen has only a main-area copy. Each of its three star slots gets a
	  // ghost clone from prefab 0 plus a real clone from prefab 1, 2 or 3 at the same position, so
	  // the real star can be shown over its ghost.
	  levelFinishedPozadina = Instantiate(mustraLevelFinishedPozadina, new Vector3(0, 0, 0), Quaternion.identity);
	  levelFinishedZvezdicaPredmetiGhost = Instantiate(mustraLevelFinishedZvezdica[0], new Vector3(LEVEL_FINISHED_ZVEZDICA_PREDMETI_KOORDINATA_X, -75, 0), Quaternion.identity);
	  levelFinishedZvezdicaSrceGhost = Instantiate(mustraLevelFinishedZvezdica[0], new Vector3(0, -75, 0), Quaternion.identity);
	  levelFinishedZvezdicaSidroGhost = Instantiate(mustraLevelFinishedZvezdica[0], new Vector3(100, -75, 0), Quaternion.identity);
	  levelFinishedZvezdicaPredmeti = Instantiate(mustraLevelFinishedZvezdica[1], new Vector3(LEVEL_FINISHED_ZVEZDICA_PREDMETI_KOORDINATA_X, -75, 0), Quaternion.identity);
	  levelFinishedZvezdicaSrce = Instantiate(mustraLevelFinishedZvezdica[2], new Vector3(0, -75, 0), Quaternion.identity);
	  levelFinishedZvezdicaSidro = Instantiate(mustraLevelFinishedZvezdica[3], new Vector3(100, -75, 0), Quaternion.identity);
	  levelFinishedContinue = Instantiate(mustraLevelFinishedContinue[0], new Vector3(0, -200, 0), Quaternion.identity);
	  
	  // The watch-out popup and its hidden copy; the hidden x values are the literals 10687 and
	  // 10697, and y is shifted by the hidden y offset.
	  watchOutPozadina = Instantiate(mustraWatchOutPozadina, new Vector3(687, 50, 0), Quaternion.identity);
	  watchOutPozadinaSkrivenaLokacija = Instantiate(mustraWatchOutPozadina, new Vector3(10687,  50 - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE , 0), Quaternion.identity);
	  watchOutOK = Instantiate(mustraWatchOutOK[0], new Vector3(687, WATCH_OUT_OK_KOORDINATA_Y, 0), Quaternion.identity);
	  watchOutOKSkrivenaLokacija = Instantiate(mustraWatchOutOK[0], new Vector3(10687, WATCH_OUT_OK_KOORDINATA_Y - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0), Quaternion.identity);
	  watchOutStrelica = Instantiate(mustraWatchOutStrelica, new Vector3(697, 420, 0), Quaternion.identity);
	  // The arrow clone is turned 180 degrees around z after cloning, since it is cloned with
	  // identity rotation.
	  watchOutStrelica.transform.localEulerAngles = new Vector3(0,0,180);
	  watchOutStrelicaSkrivenaLokacija = Instantiate(mustraWatchOutStrelica, new Vector3(10697, 420 - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0), Quaternion.identity);
	  watchOutStrelicaSkrivenaLokacija.transform.localEulerAngles = new Vector3(0,0,180);
	  
	  // The relaxed-mode popup for both areas. The hidden-area toggle is a sprite object rather
	  // than the UI Toggle, placed 42 above the shifted toggle y.
	  relaxedModePozadina = Instantiate(mustraRelaxedModePozadina, new Vector3(597, 50, 0), Quaternion.identity);
	  relaxedModePozadinaSkrivenaLokacija = Instantiate(mustraRelaxedModePozadina, new Vector3(10597, 50 - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0), Quaternion.identity);
	  relaxedModeOK = Instantiate(mustraRelaxedModeOK[0], new Vector3(597, -210, 0), Quaternion.identity);
	  relaxedModeOKSkrivenaLokacija = Instantiate(mustraRelaxedModeOK[0], new Vector3(10597, -210 - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0), Quaternion.identity);
	  relaxedModeToggleSkrivenaLokacija = Instantiate(mustraRelaxedModeToggleSkrivenaLokacija[0], new Vector3(10357, RELAXED_MODE_TOGLE_KOORDINATA_Y - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE + 42, 0), Quaternion.identity);
	  levelTimedRelaxedModeToggle.transform.localPosition = new Vector3(RELAXED_MODE_TOGLE_KOORDINATA_X, RELAXED_MODE_TOGLE_KOORDINATA_Y, 0);
	 // A stored mode of 0 turns the toggle off and shows sprite 0; any other value turns it on and
	 // shows sprite 1. The hidden-area toggle copies its sprite from the chosen prefab, so both
	 // areas show the same state.
	 if(currentPlayerTimedRelaxedMode == 0)
	  {
	   levelTimedRelaxedModeToggle.isOn = false;
	   relaxedModeToggleSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraRelaxedModeToggleSkrivenaLokacija[0].GetComponent<SpriteRenderer>().sprite;
	  }
	 else
	  {
	   levelTimedRelaxedModeToggle.isOn = true;
	   relaxedModeToggleSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraRelaxedModeToggleSkrivenaLokacija[1].GetComponent<SpriteRenderer>().sprite;
	  }
	  
	  
	  
	   // Star pools for the score and time rows, sized by their MAX constants. They start stacked
	   // on the score and time objects at y 544.
	   for(int i=0;i<MAX_BROJ_ZVEZDICA_IZ_SCORE_LEVEL_COMPLETED;i++)
	  {
	   zvezdicaScore[i] = Instantiate(mustraZvezdicaScore, new Vector3(POCETNA_POZICIJA_ZVEZDICE_IZ_SCORE_KOORDINATA_X, 544, 0), Quaternion.identity);
	  }
	  
	  for(int i=0;i<MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED;i++)
	  {
	   zvezdicaTime[i] = Instantiate(mustraZvezdicaTime, new Vector3(697, 544, 0), Quaternion.identity);
	  }
	  
	  // Only the positions of the existing level-completed texts are set here; no text is
	  // assigned. The rows step down 60 units each: 125 for points, 65 for hearts and 5 for
	  // anchors, with labels at x -200 and numbers at 255.
	  textLevelCompletedPoints.transform.localPosition = new Vector3(TEXT_LEVEL_COMPLETED_POINTS_KOORDINATA_X, 125, 0);
	  textLevelCompletedTextPoints.transform.localPosition = new Vector3(-200, 125, 0);
	  textLevelCompletedBrojNadjenihSrcaText.transform.localPosition = new Vector3(-200, 65, 0);
	  textLevelCompletedBrojNadjenihSrcaBroj.transform.localPosition = new Vector3(255, 65, 0);
	  textLevelCompletedBrojNadjenihSidraText.transform.localPosition = new Vector3(-200, 5, 0);
	  textLevelCompletedBrojNadjenihSidraBroj.transform.localPosition = new Vector3(255, 5, 0);
	  
	  
	  
	   // The click catchers for empty space, one per area, are placed from coordinate fields
	   // rather than constants.
	   klikUPrazno = Instantiate(mustraKlikUPrazno, new Vector3(klikUPraznoKoordinataX, klikUPraznoKoordinataY, 0), Quaternion.identity);
	   klikUPraznoSkriveneLokacije = Instantiate(mustraKlikUPrazno, new Vector3(klikUPraznoSkriveneLokacijeKoordinataX, klikUPraznoSkriveneLokacijeKoordinataY, 0), Quaternion.identity);
	   podlogaZaPrikazZivotinja = Instantiate(mustraPodlogaZaPrikazZivotinja, new Vector3(15,0,0), Quaternion.identity);
	   
	   zivotinjeStrelicaPrevious = Instantiate(mustraZivotinjeStrelicaPrevious[0], new Vector3(-870,0,0), Quaternion.identity);
	   zivotinjeStrelicaNext = Instantiate(mustraZivotinjeStrelicaNext[0], new Vector3(870,0,0), Quaternion.identity);
	   zivotinjeBack = Instantiate(mustraZivotinjeBack[0], new Vector3(-5,-500,0), Quaternion.identity);
	   // Every album animal gets a full image and a silhouette at the same position, both reset to
	   // unit scale in the loop below.
	   for(int i=0;i<UKUPAN_BROJ_SVIH_ZIVOTINJA;i++)
	   {
	    zivotinjeAlbum[i] = Instantiate(mustraZivotinjeAlbum[i], new Vector3(pozicijaZivotinjeX[i], pozicijaZivotinjeY[i], 0), Quaternion.identity);
	    zivotinjeAlbumSilueta[i] = Instantiate(mustraZivotinjeAlbumSilueta[i], new Vector3(pozicijaZivotinjeX[i], pozicijaZivotinjeY[i], 0), Quaternion.identity);
	   }
	   // Name labels exist only for one page of BROJ_ZIVOTINJA_PO_STRANICI animals. Each sits 140
	   // below its slot, using the first page's positions.
	   for(int i=0;i<BROJ_ZIVOTINJA_PO_STRANICI;i++)
	   {
	    ispisImenaZivotinja[i].transform.localPosition = new Vector3(pozicijaZivotinjeX[i], pozicijaZivotinjeY[i] + -140, 0);
	   }
	   for(int i=0;i<UKUPAN_BROJ_SVIH_ZIVOTINJA;i++)
	   {
	    zivotinjeAlbum[i].transform.localScale = new Vector3(1, 1, 1);
	    zivotinjeAlbumSilueta[i].transform.localScale = new Vector3(1, 1, 1);
	   }
	  
	  
	   // The ship album mirrors the animal album, with literal counts: 60 ships with silhouettes
	   // and 12 name labels, each name 140 below its slot.
	   podlogaZaPrikazBrodova = Instantiate(mustraPodlogaZaPrikazBrodova, new Vector3(15,0,0), Quaternion.identity);
	   brodoviStrelicaPrevious = Instantiate(mustraBrodoviStrelicaPrevious[0], new Vector3(-870,0,0), Quaternion.identity);
	   brodoviStrelicaNext = Instantiate(mustraBrodoviStrelicaNext[0], new Vector3(870,0,0), Quaternion.identity);
	   brodoviBack = Instantiate(mustraBrodoviBack[0], new Vector3(-5,-500,0), Quaternion.identity);
	   for(int i=0;i<60;i++)
	   {
	    brodoviAlbum[i] = Instantiate(mustraBrodoviAlbum[i], new Vector3(pozicijaBrodaX[i], pozicijaBrodaY[i], 0), Quaternion.identity);
	    brodoviAlbumSilueta[i] = Instantiate(mustraBrodoviAlbumSilueta[i], new Vector3(pozicijaBrodaX[i], pozicijaBrodaY[i], 0), Quaternion.identity);
	   }
	   for(int i=0;i<12;i++)
	   {
	    ispisImenaBrodova[i].transform.localPosition = new Vector3(pozicijaBrodaX[i], pozicijaBrodaY[i] + -140, 0);
	   }
	   for(int i=0;i<60;i++)
	   {
	    brodoviAlbum[i].transform.localScale = new Vector3(1, 1, 1);
	    brodoviAlbumSilueta[i].transform.localScale = new Vector3(1, 1, 1);
	   }
	  
	  
	   // The reward-picture popup for a finished level; its OK button and its text share y -178.
	   levelFinishedDobijenaSlikaPozadina = Instantiate(mustraLevelFinishedDobijenaSlikaPozadina[0], new Vector3(0, 60, 0), Quaternion.identity);
	   levelFinishedDobijenaSlikaOK = Instantiate(mustraLevelFinishedDobijenaSlikaOK[0], new Vector3(LEVEL_FINISHED_DOBIJENA_SLIKA_OK_KOORDINATA_X, -178, 0), Quaternion.identity);
	   levelFinishedIspisTextaYouGotAPicture.transform.localPosition = new Vector3(LEVEL_FINISHED_DOBIJENA_SLIKA_TEXT_KOORDINATA_X, -178, 0);
	}

}
