using UnityEngine; // core Unity features
using System;
using UnityEngine.UI;

#if UNITY_IOS
using UnityEngine.SocialPlatforms.GameCenter;
#endif

public partial class Level17 : MonoBehaviour
{
	public bool SkrivenaPozadinaUvecavaj()
	{
		bool vratiDaJeTransformacijaSkrivenePozadinePoslednjiKadr = false;
		float trenutnaVrednostKojaSeMnozi = 0f;
		
		
		timeOfAnimationFadeInSkrivenaPozadina = timeOfAnimationFadeInSkrivenaPozadina + Time.deltaTime;
		trenutnaVrednostKojaSeMnozi = (timeOfAnimationFadeInSkrivenaPozadina / 0.25f);
		
		aktuelnaPozicijaXSkrivenePozadine = pocetnaPozicijaXSkrivenePozadine + (KRAJNJA_POZICIJA_X_SKRIVENE_POZADINE - pocetnaPozicijaXSkrivenePozadine) * timeOfAnimationFadeInSkrivenaPozadina / 0.25f;
		aktuelnaPozicijaYSkrivenePozadine = pocetnaPozicijaYSkrivenePozadine + (KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE - pocetnaPozicijaYSkrivenePozadine) * timeOfAnimationFadeInSkrivenaPozadina / 0.25f;
			
		if(timeOfAnimationFadeInSkrivenaPozadina > 0.25f)
		{
			trenutnaVrednostKojaSeMnozi = 1f;
			vratiDaJeTransformacijaSkrivenePozadinePoslednjiKadr = true;
			
			aktuelnaPozicijaXSkrivenePozadine = KRAJNJA_POZICIJA_X_SKRIVENE_POZADINE;
			aktuelnaPozicijaYSkrivenePozadine = KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE;
		}
		
		kameraZaSkrivenuPozadinu.transform.localPosition = new UnityEngine.Vector3(POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, 0f, -10f);
		
		
		float novaSirinaSkrivenePozadine = trenutnaVrednostKojaSeMnozi * SIRINA_SKRIVENE_POZADINE / SIRINA_EKRANA;
		float novaVisinaSkrivenePozadine = trenutnaVrednostKojaSeMnozi * VISINA_SKRIVENE_POZADINE / VISINA_EKRANA;
		float xPocetnaTacka = -0.5f * novaSirinaSkrivenePozadine + (aktuelnaPozicijaXSkrivenePozadine + SIRINA_SKRIVENE_POZADINE) / SIRINA_EKRANA;
		float yPocetnaTacka = -0.5f * novaVisinaSkrivenePozadine + (aktuelnaPozicijaYSkrivenePozadine + 576f) / VISINA_EKRANA;
		
		kameraZaSkrivenuPozadinu.rect = new Rect(xPocetnaTacka, yPocetnaTacka, novaSirinaSkrivenePozadine, novaVisinaSkrivenePozadine);
		
		return vratiDaJeTransformacijaSkrivenePozadinePoslednjiKadr;
	}
	
	
	public bool SkrivenaPozadinaUmanjuj()
	{
		bool vratiDaJeTransformacijaSkrivenePozadinePoslednjiKadr = false;
		float trenutnaVrednostKojaSeMnozi = 0f;
		
		
		timeOfAnimationFadeInSkrivenaPozadina = timeOfAnimationFadeInSkrivenaPozadina + Time.deltaTime;
		trenutnaVrednostKojaSeMnozi = 1f - (timeOfAnimationFadeInSkrivenaPozadina / 0.25f);
		
		aktuelnaPozicijaXSkrivenePozadine = KRAJNJA_POZICIJA_X_SKRIVENE_POZADINE + (pocetnaPozicijaXSkrivenePozadine - KRAJNJA_POZICIJA_X_SKRIVENE_POZADINE) * timeOfAnimationFadeInSkrivenaPozadina / 0.25f;
		aktuelnaPozicijaYSkrivenePozadine = KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE + (pocetnaPozicijaYSkrivenePozadine - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE) * timeOfAnimationFadeInSkrivenaPozadina / 0.25f;
			
		if(timeOfAnimationFadeInSkrivenaPozadina > 0.25f)
		{
			trenutnaVrednostKojaSeMnozi = 0f;
			vratiDaJeTransformacijaSkrivenePozadinePoslednjiKadr = true;
			
			aktuelnaPozicijaXSkrivenePozadine = KRAJNJA_POZICIJA_X_SKRIVENE_POZADINE;
			aktuelnaPozicijaYSkrivenePozadine = KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE;
		}
		
		kameraZaSkrivenuPozadinu.transform.localPosition = new UnityEngine.Vector3(POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, 0f, -10f);
		
		
		float novaSirinaSkrivenePozadine = trenutnaVrednostKojaSeMnozi * SIRINA_SKRIVENE_POZADINE / SIRINA_EKRANA;
		float novaVisinaSkrivenePozadine = trenutnaVrednostKojaSeMnozi * VISINA_SKRIVENE_POZADINE / VISINA_EKRANA;
		float xPocetnaTacka = -0.5f * novaSirinaSkrivenePozadine + (aktuelnaPozicijaXSkrivenePozadine + SIRINA_SKRIVENE_POZADINE) / SIRINA_EKRANA;
		float yPocetnaTacka = -0.5f * novaVisinaSkrivenePozadine + (aktuelnaPozicijaYSkrivenePozadine + 576f) / VISINA_EKRANA;
		
		kameraZaSkrivenuPozadinu.rect = new Rect(xPocetnaTacka, yPocetnaTacka, novaSirinaSkrivenePozadine, novaVisinaSkrivenePozadine);
		
		
		return vratiDaJeTransformacijaSkrivenePozadinePoslednjiKadr;
	}
	
	
	public bool MouseOverSkrivenaPozadina(GameObject xxx)
	{
		int nizIndexaIndikatoraScaleZumInZumOut = 0;
		
		if(zumiranjeUkljucenoSkrivenaLokacija == true)
		{
			nizIndexaIndikatoraScaleZumInZumOut = 2;
		}
		
		bool vratiDaLiJeMisIznadNekogNDugmeta = false;
		
		
		for(int i = 30; i < 40; i++)
		{
			if(predmeti[i] == xxx && currentPlayerDaLiSeTraziDatiPredmet[i] == 1 && currentPlayerDaLiJeNadjenDatiPredmet[i] == 0)
			{
				vratiDaLiJeMisIznadNekogNDugmeta = true;
			}
		}
		
		
		if (backToMainMenu == xxx)
		{
			backToMainMenu.GetComponent<SpriteRenderer>().sprite = mustraBackToMainMenu[1].GetComponent<SpriteRenderer>().sprite;
			
			albumZivotinja.GetComponent<SpriteRenderer>().sprite = mustraAlbumZivotinja[0].GetComponent<SpriteRenderer>().sprite;
			albumBrodova.GetComponent<SpriteRenderer>().sprite = mustraAlbumBrodova[0].GetComponent<SpriteRenderer>().sprite;
			
			hintHint.GetComponent<SpriteRenderer>().sprite = mustraHint[0].GetComponent<SpriteRenderer>().sprite;
			
			zoomInSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraZoomIn[nizIndexaIndikatoraScaleZumInZumOut].GetComponent<SpriteRenderer>().sprite;
			
			for(int i = 0; i < 3; i++)
			{
				prikazSidraZaBrodove[i].transform.localPosition = new UnityEngine.Vector3(PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X[i], PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[i], 0);
			}
			
			vratiDaLiJeMisIznadNekogNDugmeta = true;
		}
		
		
		if (albumZivotinja == xxx)
		{
			albumZivotinja.GetComponent<SpriteRenderer>().sprite = mustraAlbumZivotinja[1].GetComponent<SpriteRenderer>().sprite;
			
			backToMainMenu.GetComponent<SpriteRenderer>().sprite = mustraBackToMainMenu[0].GetComponent<SpriteRenderer>().sprite;
			albumBrodova.GetComponent<SpriteRenderer>().sprite = mustraAlbumBrodova[0].GetComponent<SpriteRenderer>().sprite;
			
			hintHint.GetComponent<SpriteRenderer>().sprite = mustraHint[0].GetComponent<SpriteRenderer>().sprite;
			
			for(int i = 0; i < 3; i++)
			{
				prikazSidraZaBrodove[i].transform.localPosition = new UnityEngine.Vector3(PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X[i], PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[i], 0);
			}
			zoomInSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraZoomIn[nizIndexaIndikatoraScaleZumInZumOut].GetComponent<SpriteRenderer>().sprite;
			
			vratiDaLiJeMisIznadNekogNDugmeta = true;
		}
		
		
		if (albumBrodova == xxx)
		{
			albumBrodova.GetComponent<SpriteRenderer>().sprite = mustraAlbumBrodova[1].GetComponent<SpriteRenderer>().sprite;

			backToMainMenu.GetComponent<SpriteRenderer>().sprite = mustraBackToMainMenu[0].GetComponent<SpriteRenderer>().sprite;
			albumZivotinja.GetComponent<SpriteRenderer>().sprite = mustraAlbumZivotinja[0].GetComponent<SpriteRenderer>().sprite;
			
			hintHint.GetComponent<SpriteRenderer>().sprite = mustraHint[0].GetComponent<SpriteRenderer>().sprite;
			
			zoomInSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraZoomIn[nizIndexaIndikatoraScaleZumInZumOut].GetComponent<SpriteRenderer>().sprite;
			
			for(int i = 0; i < 3; i++)
			{
				prikazSidraZaBrodove[i].transform.localPosition = new UnityEngine.Vector3(PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X[i], PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[i] + 6, 0);
			}
			vratiDaLiJeMisIznadNekogNDugmeta = true;
		}
		
		
		if (zoomInSkrivenaLokacija == xxx)
		{
			zoomInSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraZoomIn[nizIndexaIndikatoraScaleZumInZumOut + 1].GetComponent<SpriteRenderer>().sprite;
			
			backToMainMenu.GetComponent<SpriteRenderer>().sprite = mustraBackToMainMenu[0].GetComponent<SpriteRenderer>().sprite;
			albumZivotinja.GetComponent<SpriteRenderer>().sprite = mustraAlbumZivotinja[0].GetComponent<SpriteRenderer>().sprite;
			albumBrodova.GetComponent<SpriteRenderer>().sprite = mustraAlbumBrodova[0].GetComponent<SpriteRenderer>().sprite;
			
			hintHint.GetComponent<SpriteRenderer>().sprite = mustraHint[0].GetComponent<SpriteRenderer>().sprite;
			
			for(int i = 0; i < 3; i++)
			{
				prikazSidraZaBrodove[i].transform.localPosition = new UnityEngine.Vector3(PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X[i], PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[i], 0);
			}
			vratiDaLiJeMisIznadNekogNDugmeta = true;
		}
		
		
		if (hintHint == xxx && DaLiPostojiHintUProstoriji() == true && DaLiPostojiSkriveniPredmetUSkrivenojPozadini() == true)
		{
			if(trenutnoVremePunjenjaHint >= UKUPNO_VREME_PUNJENJA_HINT)
			{
				hintHint.GetComponent<SpriteRenderer>().sprite = mustraHint[1].GetComponent<SpriteRenderer>().sprite;
				vratiDaLiJeMisIznadNekogNDugmeta = true;
			} 
			
			backToMainMenu.GetComponent<SpriteRenderer>().sprite = mustraBackToMainMenu[0].GetComponent<SpriteRenderer>().sprite;
			albumZivotinja.GetComponent<SpriteRenderer>().sprite = mustraAlbumZivotinja[0].GetComponent<SpriteRenderer>().sprite;
			albumBrodova.GetComponent<SpriteRenderer>().sprite = mustraAlbumBrodova[0].GetComponent<SpriteRenderer>().sprite;
			
			zoomInSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraZoomIn[nizIndexaIndikatoraScaleZumInZumOut].GetComponent<SpriteRenderer>().sprite;
			
			for(int i = 0; i < 3; i++)
			{
				prikazSidraZaBrodove[i].transform.localPosition = new UnityEngine.Vector3(PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X[i], PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[i], 0);
			}
		}
		
		
		return vratiDaLiJeMisIznadNekogNDugmeta;
	}
	
	
	public void MouseNotOverSkrivenaPozadina()
	{
		int nizIndexaIndikatoraScaleZumInZumOut = 0;
		
		if(zumiranjeUkljucenoSkrivenaLokacija == true)
		{
			nizIndexaIndikatoraScaleZumInZumOut = 2;
		}
		
		
		backToMainMenu.GetComponent<SpriteRenderer>().sprite = mustraBackToMainMenu[0].GetComponent<SpriteRenderer>().sprite;
		albumZivotinja.GetComponent<SpriteRenderer>().sprite = mustraAlbumZivotinja[0].GetComponent<SpriteRenderer>().sprite;
		albumBrodova.GetComponent<SpriteRenderer>().sprite = mustraAlbumBrodova[0].GetComponent<SpriteRenderer>().sprite;
		zoomInSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraZoomIn[nizIndexaIndikatoraScaleZumInZumOut].GetComponent<SpriteRenderer>().sprite;
		
		hintHint.GetComponent<SpriteRenderer>().sprite = mustraHint[0].GetComponent<SpriteRenderer>().sprite;
		
		for(int i = 0; i < 3; i++)
		{
			prikazSidraZaBrodove[i].transform.localPosition = new UnityEngine.Vector3(PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X[i], PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[i], 0);
		}
	}
	
	
	public int PritisnutoDugmeSkrivenaPozadina(GameObject xxx)
	{
		int vratiNacinPritisnogDugmeta = -10;
		
		
		if (hintHint == xxx && DaLiPostojiHintUProstoriji() == true)
		{
			vratiNacinPritisnogDugmeta = 101;
			
			//hint ukljucen
		}
		
		
		
		if (zoomInSkrivenaLokacija == xxx)
		{
			vratiNacinPritisnogDugmeta = 102;
			
			//zumiranje ukljuceno
		}
		
		
		if (backToMainMenu == xxx)
		{
			vratiNacinPritisnogDugmeta = 109;
		}
		
		
		if (albumZivotinja == xxx)
		{
			vratiNacinPritisnogDugmeta = 103;
		}
		
		
		if (albumBrodova == xxx)
		{
			vratiNacinPritisnogDugmeta = 104;
		}
		
		
		return vratiNacinPritisnogDugmeta;
	}
	
	
	public int PritisnutoDugmeSkrivenaPozadinaIznadPredmeta(GameObject xxx)
	{
		int vratiNacinPritisnogDugmeta = -10;
		
		for(int i = 30; i < 40; i++)
		{
			if(predmeti[i] == xxx && currentPlayerDaLiSeTraziDatiPredmet[i] == 1 && currentPlayerDaLiJeNadjenDatiPredmet[i] == 0)
			{
				vratiNacinPritisnogDugmeta = i;
			}
		}
		
		return vratiNacinPritisnogDugmeta;
	}
	
	
	public void UkljuciZoomInSkrivenaLokacija()
	{
		zoomIn.SetActive(false);
		zoomInSkrivenaLokacija.SetActive(true);
	}
	
	
	public void IskljuciZoomInSkrivenaLokacija()
	{
		zoomIn.SetActive(true);
		zoomInSkrivenaLokacija.SetActive(false);
	}
	
	
	public void InicijalizujPromenljiveZaZvezdicePortaSkrivenePozadine()
	{
		animacijaUTokuBarJedneZvezdiceSkrivenePozadine = false;
		protekloVremeOdPrethodneIspusteneZvezdice = 0f;
		
		for(int i = 0; i < 30; i++)
		{
			ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[i] = 0f;
			ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[i] = 0f;
			ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[i] = 0f;
			ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[i] = 0f;
			
			trenutnaPozicijaXZvezdiceSkrivenePozadine[i] = 0f;
			trenutnaPozicijaYZvezdiceSkrivenePozadine[i] = 0f;
			pomerajXZvezdiceSkrivenePozadine[i] = 0f;
			pomerajYZvezdiceSkrivenePozadine[i] = 0f;
			vremeAnimiranjaZvezdiceSkrivenePozadine[i] = 0f;
			alphaZvezdiceSkrivenePozadine[i] = 0f;
			scaleZvezdiceSkrivenePozadine[i] = 0f;
			animiranjeUTokuZvezdiceSkrivenePozadine[i] = false;
		}
		
		
		
		
		ppAnimacijaUTokuBarJedneZvezdiceSkrivenePozadine = false;
		ppProtekloVremeOdPocetkaPrethodnogPrikazivanjaSkrivenePozadine = 0f;
		
		for(int i = 0; i < 10; i++)
		{
			PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[i] = 0f;
			PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[i] = 0f;
			PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[i] = 0f;
			PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[i] = 0f;
			
			ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[i] = 0f;
			ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[i] = 0f;
			ppPomerajXZvezdiceSkrivenePozadine[i] = 0f;
			ppPomerajYZvezdiceSkrivenePozadine[i] = 0f;
			ppVremeAnimiranjaZvezdiceSkrivenePozadine[i] = 0f;
			ppAlphaZvezdiceSkrivenePozadine[i] = 0f;
			ppScaleZvezdiceSkrivenePozadine[i] = 0f;
			ppAnimiranjeUTokuZvezdiceSkrivenePozadine[i] = false;
			
			ppVremeDoPocetkaAnimiranjaZvezdiceSkrivenePozadine[i] = -100f;
		}
	}
	
	
	
	
	
	

	
	public void InicijalizujPromenljiveZaTabluSaNatipsom()
	{
		for(int i = 0; i < 6; i++)
		{
			animiranjePadaTableSaNatpisom[i] = false;
			timeOfAnimationPadaTableSaNatpisom[i] = 0f;
			ugaoAnimiranjaPadaTableSaNatpisom[i] = 0f;
			
			animiranjeFadeInTableSaNatpisom[i] = false;
			timeOfAnimationFadeInTableSaNatpisom[i] = 0f;
			
			sizeTablaSaNatpisom[i] = 0f;
			trenutnaVelicinaTableSaNatpisom[i] = 1f;
			
			trenutnaVelicinaSlova[i] = sizeTablaSaNatpisom[nizIndexaDaLiSeTraziDatiPredmet[i]];
		}
	}
	
	
	
	

	
	public void AktivirajAnimiranjeZvezdicaSkrivenePozadine()
	{
		UnityEngine.Vector3 tekucaPozicijaMisaTap;
		float tekuciXTap, tekuciYTap;
		int redniBrojZvezdiceZaUkljuciti = 0;
		
		tekucaPozicijaMisaTap = Camera.main.ScreenToWorldPoint(Input.mousePosition);
		tekuciXTap = tekucaPozicijaMisaTap.x;
		tekuciYTap = tekucaPozicijaMisaTap.y;
		
		protekloVremeOdPrethodneIspusteneZvezdice = protekloVremeOdPrethodneIspusteneZvezdice + Time.deltaTime;
		
		if(protekloVremeOdPrethodneIspusteneZvezdice > vremeCekanjaDoNaredneZvezdice)
		{
			bool pronadjenaListaSlobodnaZaRotaciju = false;
			
			for(int i = 0; i < 30; i++)
			{
				if(pronadjenaListaSlobodnaZaRotaciju == false && animiranjeUTokuZvezdiceSkrivenePozadine[i] == false)
				{
					pronadjenaListaSlobodnaZaRotaciju = true;
					redniBrojZvezdiceZaUkljuciti = i;
				}	
			}
			
			if(pronadjenaListaSlobodnaZaRotaciju == true)
			{
				animacijaUTokuBarJedneZvezdiceSkrivenePozadine = true;
				protekloVremeOdPrethodneIspusteneZvezdice = 0f;
				
				vremeCekanjaDoNaredneZvezdice = UnityEngine.Random.Range(MIN_CEKANJE_NA_SLEDECU_ZVEZDICU_SKRIVENE_POZADINE, 0.1f);
				
				trenutnaPozicijaXZvezdiceSkrivenePozadine[redniBrojZvezdiceZaUkljuciti] = tekuciXTap + UnityEngine.Random.Range(-5f, 5f);
				trenutnaPozicijaYZvezdiceSkrivenePozadine[redniBrojZvezdiceZaUkljuciti] = tekuciYTap + UnityEngine.Random.Range(-5f, 5f);
				
				if(vrednostZumiranja == 1f)
				{
					ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[redniBrojZvezdiceZaUkljuciti] = trenutnaPozicijaXZvezdiceSkrivenePozadine[redniBrojZvezdiceZaUkljuciti];
					ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[redniBrojZvezdiceZaUkljuciti] = trenutnaPozicijaYZvezdiceSkrivenePozadine[redniBrojZvezdiceZaUkljuciti];
					
					ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[redniBrojZvezdiceZaUkljuciti] = 2f * ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[redniBrojZvezdiceZaUkljuciti];
					ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[redniBrojZvezdiceZaUkljuciti] = 2f * ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[redniBrojZvezdiceZaUkljuciti];
				}
				else
				{
					float xCentar = pozadinaCentarXOsa;
					float yCentar = pozadinaCentarYOsa;
					
					ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[redniBrojZvezdiceZaUkljuciti] = trenutnaPozicijaXZvezdiceSkrivenePozadine[redniBrojZvezdiceZaUkljuciti];
					ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[redniBrojZvezdiceZaUkljuciti] = trenutnaPozicijaYZvezdiceSkrivenePozadine[redniBrojZvezdiceZaUkljuciti];
					
					ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[redniBrojZvezdiceZaUkljuciti] = 0.5f * (trenutnaPozicijaXZvezdiceSkrivenePozadine[redniBrojZvezdiceZaUkljuciti] - xCentar);
					ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[redniBrojZvezdiceZaUkljuciti] = 0.5f * (trenutnaPozicijaYZvezdiceSkrivenePozadine[redniBrojZvezdiceZaUkljuciti] - yCentar);
				}
				
				pomerajXZvezdiceSkrivenePozadine[redniBrojZvezdiceZaUkljuciti] = UnityEngine.Random.Range(-2f, 2f);
				pomerajYZvezdiceSkrivenePozadine[redniBrojZvezdiceZaUkljuciti] = UnityEngine.Random.Range(-2f, 2f);
				alphaZvezdiceSkrivenePozadine[redniBrojZvezdiceZaUkljuciti] = 1f;
				
				scaleZvezdiceSkrivenePozadine[redniBrojZvezdiceZaUkljuciti] = UnityEngine.Random.Range(MIN_SCALE_ZVEZDICE_SKRIVENE_POZADINE, MAX_SCALE_ZVEZDICE_SKRIVENE_POZADINE);
				animiranjeUTokuZvezdiceSkrivenePozadine[redniBrojZvezdiceZaUkljuciti] = true;				
				
				
				zvezdiceZaPortDoSkrivenePozadine[redniBrojZvezdiceZaUkljuciti].SetActive(true);
				zvezdiceZaPortDoSkrivenePozadine[redniBrojZvezdiceZaUkljuciti].transform.localPosition = new UnityEngine.Vector3(trenutnaPozicijaXZvezdiceSkrivenePozadine[redniBrojZvezdiceZaUkljuciti], trenutnaPozicijaYZvezdiceSkrivenePozadine[redniBrojZvezdiceZaUkljuciti], 0);
				zvezdiceZaPortDoSkrivenePozadine[redniBrojZvezdiceZaUkljuciti].GetComponent<Renderer>().material.color = new UnityEngine.Color(1, 1, 1, alphaZvezdiceSkrivenePozadine[redniBrojZvezdiceZaUkljuciti]);
				
				zvezdiceZaPortDoSkrivenePozadine[redniBrojZvezdiceZaUkljuciti].transform.localScale = new UnityEngine.Vector3(vrednostZumiranja * scaleZvezdiceSkrivenePozadine[redniBrojZvezdiceZaUkljuciti], vrednostZumiranja * scaleZvezdiceSkrivenePozadine[redniBrojZvezdiceZaUkljuciti], 1);
			}
		}
	}
	
	
	public void AnimirajZvezdiceSkrivenePozadine()
	{
		float protekloVreme = Time.deltaTime;
		float koeficijentKretanja, koeficijentFadeOut;
		
		
		if (animacijaUTokuBarJedneZvezdiceSkrivenePozadine == true)
		{
			for(int i = 0; i < 30; i++)
			{
				if(animiranjeUTokuZvezdiceSkrivenePozadine[i] == true)
				{
					vremeAnimiranjaZvezdiceSkrivenePozadine[i] = vremeAnimiranjaZvezdiceSkrivenePozadine[i] + protekloVreme;
					
					if(vremeAnimiranjaZvezdiceSkrivenePozadine[i] > 1.5f)
					{
						ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[i] = 0f;
						ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[i] = 0f;
						ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[i] = 0f;
						ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[i] = 0f;
						
						trenutnaPozicijaXZvezdiceSkrivenePozadine[i] = 0f;
						trenutnaPozicijaYZvezdiceSkrivenePozadine[i] = 0f;
						pomerajXZvezdiceSkrivenePozadine[i] = 0f;
						pomerajYZvezdiceSkrivenePozadine[i] = 0f;
						vremeAnimiranjaZvezdiceSkrivenePozadine[i] = 0f;
						alphaZvezdiceSkrivenePozadine[i] = 0f;
						scaleZvezdiceSkrivenePozadine[i] = 0f;
						animiranjeUTokuZvezdiceSkrivenePozadine[i] = false;
						
						zvezdiceZaPortDoSkrivenePozadine[i].SetActive(false);
					}
					else
					{
						koeficijentKretanja = Time.deltaTime * 30;
						
						ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[i] = ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[i] + koeficijentKretanja * pomerajXZvezdiceSkrivenePozadine[i];
						ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[i] = ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[i] + koeficijentKretanja * pomerajYZvezdiceSkrivenePozadine[i];
						ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[i] = ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[i] + 2 * koeficijentKretanja * pomerajXZvezdiceSkrivenePozadine[i];
						ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[i] = ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[i] + 2 * koeficijentKretanja * pomerajYZvezdiceSkrivenePozadine[i];
						
						trenutnaPozicijaXZvezdiceSkrivenePozadine[i] = trenutnaPozicijaXZvezdiceSkrivenePozadine[i] + koeficijentKretanja * pomerajXZvezdiceSkrivenePozadine[i];
						trenutnaPozicijaYZvezdiceSkrivenePozadine[i] = trenutnaPozicijaYZvezdiceSkrivenePozadine[i] + koeficijentKretanja * pomerajYZvezdiceSkrivenePozadine[i];
						
						
						if(vremeAnimiranjaZvezdiceSkrivenePozadine[i] <= 1.0f)
						{
							alphaZvezdiceSkrivenePozadine[i] = 1.0f;
						}
						else
						{
							koeficijentFadeOut = 1.0f - (vremeAnimiranjaZvezdiceSkrivenePozadine[i] - 1.0f) / 0.50f;
							alphaZvezdiceSkrivenePozadine[i] = koeficijentFadeOut;
						}
						
						zvezdiceZaPortDoSkrivenePozadine[i].transform.localPosition = new UnityEngine.Vector3(trenutnaPozicijaXZvezdiceSkrivenePozadine[i], trenutnaPozicijaYZvezdiceSkrivenePozadine[i], 0);
						
						zvezdiceZaPortDoSkrivenePozadine[i].GetComponent<Renderer>().material.color = new UnityEngine.Color(1, 1, 1, alphaZvezdiceSkrivenePozadine[i]);
						zvezdiceZaPortDoSkrivenePozadine[i].transform.localScale = new UnityEngine.Vector3(vrednostZumiranja * scaleZvezdiceSkrivenePozadine[i], vrednostZumiranja * scaleZvezdiceSkrivenePozadine[i], 1);
					}
				}
			}
		}
		
		
		
		animacijaUTokuBarJedneZvezdiceSkrivenePozadine = false;
		
		for(int i = 0; i < 30; i++)
		{
			if(animiranjeUTokuZvezdiceSkrivenePozadine[i] == true)
			{
				animacijaUTokuBarJedneZvezdiceSkrivenePozadine = true;
			}
		}
	}
}
