using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

/// <summary>
/// States 1 to 3 fade the splash in, hold it and fade it out. State 100 loads scene 1 with a
/// progress bar. Because stanjeIgreLoading starts at 100, the splash is skipped unless the state is
/// changed before the first Update.
/// </summary>
public class Loading : MonoBehaviour
{

	// ASYNCHRONOUS LEVEL LOADING

	private AsyncOperation        async;
	/// <summary>
	/// Stays 0 until loading starts, then becomes 1 so that LoadSceneAsync is called only once.
	/// </summary>
	private int                   ucitano;



	// IGRA:
	public  int                    stanjeIgreLoading = 100;
	private float                  sirinaEkrana = 1f, visinaEkrana = 1f;
	
	/// <summary>
	/// Each fade lasts 0.4 s and the splash is held for 2.2 s, about 3 s in all before loading.
	/// </summary>
	const float VREME_TRAJANJA_FADE_IN_OUT = 0.4f;
	const float VREME_PRIKAZA_SPLASH_SCREEN1 = 2.2f;
	private float vremeAnimacije;

	private float scaleSplashScreenKoordinataX = 1f;

	public GameObject          slikaZaLoading;
	public Slider              loadingSlider;
	public GameObject		   mustraPlavaPozadina;
	public GameObject		   mustraSplashScreen1;
	public GameObject		   mustraLoadingPozadina;

	private GameObject		   plavaPozadina;
	private GameObject		   splashScreen1;
	private GameObject		   loadingPozadina;
	
	public Matrix4x4 pom;



	void Awake()
	{
		InitLoading ();
	}



	private void InitLoading()
	{


		Camera.main.orthographicSize = 576f;
		// The matrix is read after the size is set so that it carries that size. Once assigned,
		// the camera keeps this custom projection.
		pom = Camera.main.projectionMatrix;
		pom.m00 = 0.0009765625f;
		Camera.main.projectionMatrix = pom;


		loadingSlider.value = 0f;

//		 GAME OBJECT-i POZIVI 
		plavaPozadina = Instantiate (mustraPlavaPozadina, new Vector3 (0, 0, 0), Quaternion.identity) as GameObject;
		loadingPozadina = Instantiate (mustraLoadingPozadina, new Vector3 (0, 0, 0), Quaternion.identity) as GameObject;
		splashScreen1 = Instantiate (mustraSplashScreen1, new Vector3 (0, 0, 0), Quaternion.identity) as GameObject;

		loadingPozadina.SetActive (true);
		slikaZaLoading.SetActive (true);
		splashScreen1.SetActive (false);
		plavaPozadina.SetActive (false);

		
		// PROVERAVANJE DA LI NEKE STVARI RAD NA SVIM REZOLUCIJAMA //
		visinaEkrana = Screen.currentResolution.height;
		sirinaEkrana = Screen.currentResolution.width;
		////////////////////////////////////////////////////////////
	}



	// UPDATE
	void Update () 
	{
		switch(stanjeIgreLoading)
		{
			case 1://STANJE 1 - FADE IN SPLASH SCREEN-a 1
					{
						//FADE IN splash screen-a
						bool uspesno = FadeInSplashScreen1();
						//KADA JE UPALJEN SPLASH SCREEN
						if(uspesno)
						{
							stanjeIgreLoading = 2;
							vremeAnimacije = 0f;
						}
					}
					break;

			case 2://STANJE 2 - PRIKAŽI SPLASH SCREEN-a 1
					{
						//PRIKAZ splash screen-a
						bool uspesno = PrikazujSplashScreen1();
						
						//KADA JE prikazan SPLASH SCREEN
						if(uspesno)
						{
							stanjeIgreLoading = 3;
							vremeAnimacije = 0f;
						}
					}
					break;

			case 3://STANJE 3 - FADE OUT SPLASH SCREEN-a 1
					{
						//FADE OUT splash screen-a
						bool uspesno = FadeOutSplashScreen1();
					
						//KADA JE SPLASH SCREEN ISKLjUČEN
						if(uspesno)
						{
							//KOJE IDUĆE STANJE?
							stanjeIgreLoading = 100;//da bi se učitao INTRO level
							vremeAnimacije = 0f;
							// Brings the loading visuals back before state 100 starts the load.
							loadingPozadina.SetActive (true);
							slikaZaLoading.SetActive (true);
							splashScreen1.SetActive (false);
						}
					}
					break;

			case 100://STANJE 100 - UČITAVANJE LEVEL-A 100
					{
						if(ucitano == 0)
						{
							ucitano = 1;
							// IZRADA LEVELA
							async = SceneManager.LoadSceneAsync(1);
							// SAČEKAJ ZA POZIV async.allowSceneActivation=true 
							async.allowSceneActivation = false;
						}

						// While activation is held back, progress stops at 0.9. Checking against
						// 0.89 lets the scene activate; a threshold above 0.9 would never be
						// reached.
						if (async.progress >= 0.89f)
						{
							async.allowSceneActivation = true;
						}

						// The bar therefore tops out near 0.9 before the scene switches.
						loadingSlider.value = async.progress;



					}
					break;
		}

	}

	/// <summary>
	/// Alpha is elapsed/0.4, so 0.2 s gives 0.5, clamped to 1. Returns true once, on the frame the
	/// elapsed time passes 0.4 s.
	/// </summary>
	public bool FadeInSplashScreen1()
	{
		bool uspesno = false;
		
		vremeAnimacije = vremeAnimacije + Time.deltaTime;

		//ALFA VREDNOST
		float vrednostBrojaAlfa = vremeAnimacije / VREME_TRAJANJA_FADE_IN_OUT;
		
		//PROVERAVA KRAJ
		if(vrednostBrojaAlfa>1f)
		{
			vrednostBrojaAlfa = 1f;
		}
		
		
		if(vremeAnimacije>VREME_TRAJANJA_FADE_IN_OUT)
		{
			uspesno = true;
			vremeAnimacije = 0;
		}
		
		//FADE IN splash screen-a
		splashScreen1.GetComponent<Renderer>().material.color = new Color(1f,1f,1f, vrednostBrojaAlfa);
		return uspesno;
	}
	
	public bool PrikazujSplashScreen1()
	{
		bool uspesno = false;
		
		vremeAnimacije = vremeAnimacije + Time.deltaTime;
		
		if(vremeAnimacije>VREME_PRIKAZA_SPLASH_SCREEN1)
		{
			uspesno = true;
			vremeAnimacije = 0;
		}
		
		// Alpha stays at full while the splash is held on screen.
		splashScreen1.GetComponent<Renderer>().material.color = new Color(1f,1f,1f, 1f);
		return uspesno;
	}

	/// <summary>
	/// Alpha is 1 - elapsed/0.4, so 0.1 s gives 0.75, floored at 0.
	/// </summary>
	public bool FadeOutSplashScreen1()
	{
		bool uspesno = false;
		
		//VREME
		vremeAnimacije = vremeAnimacije + Time.deltaTime;
		
		//ALFA VREDNOST
		float vrednostBrojaAlfa = 1f - vremeAnimacije / VREME_TRAJANJA_FADE_IN_OUT;
		
		//PROVERAVA KRAJ
		if(vrednostBrojaAlfa<0f)
		{
			vrednostBrojaAlfa = 0f;
		}
		
		
		if(vremeAnimacije>VREME_TRAJANJA_FADE_IN_OUT)
		{
			uspesno = true;
			vremeAnimacije = 0;
		}
		
		//FADE OUT SPLASH SCREEN-a
		splashScreen1.GetComponent<Renderer>().material.color = new Color(1f,1f,1f, vrednostBrojaAlfa);
		return uspesno;
	}
}
