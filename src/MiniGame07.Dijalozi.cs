using UnityEngine;
using UnityEngine.UI;

public partial class MiniGame07 : MonoBehaviour
{
	//LeaveCurrentLevel
	public bool LevelFadeInLeaveCurrentLevel (Color zavrsniColorNaslov, Color zavrsniKolorText)
	{
		// Call this once per frame until it returns true. Progress is the timer divided by 0.25
		// seconds. At 60 frames per second deltaTime is about 0.0167, so t = 0.1 gives 0.4 and the
		// fade takes about 15 frames. True comes only once t is strictly above 0.25, so the frame
		// that first reaches exactly 1 can still return false. The timer must be zero when the
		// fade starts, or the first frame is already partly or fully lit.
		bool zavrsetakFadeIn = false;
		//Vreme protoka animacije od poseka fadeIn sekvence
		timeOfAnimationLeaveCurrentLevel += Time.deltaTime;
		//Promenljiva za color alfa kanala, trajanje fadeIn sekvence 0.25 sekundi
		float dotColorFadeInValue = timeOfAnimationLeaveCurrentLevel / 0.25f;
		//Granica za color alfa kanala
		if (dotColorFadeInValue > 1) {
			// The clamp holds every channel at its final value once the timer passes 0.25, because
			// Color values are not limited to 1 by themselves.
			dotColorFadeInValue = 1;
		}
		//kopiramo da se vrednost ne bi menjalo za sva 3 slucaja
		float dotColorFadeInValue1 = dotColorFadeInValue;
		//Kada da se zaustavi pozivanje metode
		if (timeOfAnimationLeaveCurrentLevel > 0.25f) {
			//Zaustavlja se pozivanje metode
			zavrsetakFadeIn = true;
		}
		//background
		leaveCurrentLevelPozadina.GetComponent<Renderer>().material.color = new Color (dotColorFadeInValue, dotColorFadeInValue, dotColorFadeInValue, dotColorFadeInValue1);
		// The buttons get the same tint as the background, with RGB and alpha rising together. The
		// sprites go from transparent black to opaque white, so at the end they show their own
		// colors untinted. Reading .material gives each renderer its own material instance, so the
		// tint stays on that object.
		leaveCurrentLevelYes.GetComponent<Renderer>().material.color = new Color (dotColorFadeInValue, dotColorFadeInValue, dotColorFadeInValue, dotColorFadeInValue1);
		leaveCurrentLevelNo.GetComponent<Renderer>().material.color = new Color (dotColorFadeInValue, dotColorFadeInValue, dotColorFadeInValue, dotColorFadeInValue1);
		//menu text
		float crvenaFadeIn = zavrsniColorNaslov.r * dotColorFadeInValue;
		// Text fades toward the passed color, scaled channel by channel. A title color of (1, 0.5,
		// 0, 1) at progress 0.5 gives (0.5, 0.25, 0, 0.5).
		float zelenaFadeIn = zavrsniColorNaslov.g * dotColorFadeInValue;
		float plavaFadeIn = zavrsniColorNaslov.b * dotColorFadeInValue;
		float alfaFadeIn = zavrsniColorNaslov.a * dotColorFadeInValue1;
		//naslov
		textUMeniju [0].color = new Color (crvenaFadeIn, zelenaFadeIn, plavaFadeIn, alfaFadeIn);
		//text
		for (int i = 1; i < 10; i++) {
			// Rows 1 to 9 share one target color. The loop assumes textUMeniju holds at least 10
			// entries.
			crvenaFadeIn = zavrsniKolorText.r * dotColorFadeInValue;
			zelenaFadeIn = zavrsniKolorText.g * dotColorFadeInValue;
			plavaFadeIn = zavrsniKolorText.b * dotColorFadeInValue;
			alfaFadeIn = zavrsniKolorText.a * dotColorFadeInValue1;
			textUMeniju [i].color = new Color (crvenaFadeIn, zelenaFadeIn, plavaFadeIn, alfaFadeIn);
		}
		//Vracamo rezultat
		return zavrsetakFadeIn;
	}

	public bool LevelFadeOutLeaveCurrentLevel (Color zavrsniColorNaslov, Color zavrsniKolorText)
	{
		// This uses the same timer as the fade-in, so the timer has to be set back to zero between
		// the two. Otherwise the fade-in has already left it above 0.25, and the first call gives
		// 0 and returns true at once. Progress runs from 1 down to 0 over 0.25 seconds, so t =
		// 0.05 gives 1 - 0.2 = 0.8.
		bool zavrsetakFadeOut = false;
		//Vreme protoka animacije od poseka fadeOut sekvence
		timeOfAnimationLeaveCurrentLevel += Time.deltaTime;
		//Promenljiva za color alfa kanala dela, trajanje fadeOut sekvence 0.25 sekundi
		float dotColorFadeOutValue = 1 - (timeOfAnimationLeaveCurrentLevel / 0.25f);
		//Granica za color alfa kanala
		if (dotColorFadeOutValue < 0) {
			dotColorFadeOutValue = 0;
		}
		//kopiramo da se vrednost ne bi menjalo za sva 3 slucaja
		float dotColorFadeOutValue1 = dotColorFadeOutValue;
		//Kada da se zaustavi pozivanje metode
		if (timeOfAnimationLeaveCurrentLevel > 0.25f) {
			//Zaustavlja se pozivanje metode
			zavrsetakFadeOut = true;
		}
		//background
		leaveCurrentLevelPozadina.GetComponent<Renderer>().material.color = new Color (dotColorFadeOutValue, dotColorFadeOutValue, dotColorFadeOutValue, dotColorFadeOutValue1);
		leaveCurrentLevelYes.GetComponent<Renderer>().material.color = new Color (dotColorFadeOutValue, dotColorFadeOutValue, dotColorFadeOutValue, dotColorFadeOutValue1);
		leaveCurrentLevelNo.GetComponent<Renderer>().material.color = new Color (dotColorFadeOutValue, dotColorFadeOutValue, dotColorFadeOutValue, dotColorFadeOutValue1);
		//menu text
		textUMeniju [0].color = new Color (dotColorFadeOutValue, 0, 0, dotColorFadeOutValue1);
		for (int i = 1; i < 10; i++) {
			textUMeniju [i].color = new Color (dotColorFadeOutValue, dotColorFadeOutValue, dotColorFadeOutValue, dotColorFadeOutValue1);
		}
		//Znaci posle promene menu su u boji koji zaista treba da imaju
		float crvenaFadeOut = zavrsniColorNaslov.r * dotColorFadeOutValue;
		float zelenaFadeOut = zavrsniColorNaslov.g * dotColorFadeOutValue;
		float plavaFadeOut = zavrsniColorNaslov.b * dotColorFadeOutValue;
		float alfaFadeOut = zavrsniColorNaslov.a * dotColorFadeOutValue1;
		//naslov
		textUMeniju [0].color = new Color (crvenaFadeOut, zelenaFadeOut, plavaFadeOut, alfaFadeOut);
		//text
		for (int i = 1; i < 10; i++) {
			crvenaFadeOut = zavrsniKolorText.r * dotColorFadeOutValue;
			zelenaFadeOut = zavrsniKolorText.g * dotColorFadeOutValue;
			plavaFadeOut = zavrsniKolorText.b * dotColorFadeOutValue;
			alfaFadeOut = zavrsniKolorText.a * dotColorFadeOutValue1;
			textUMeniju [i].color = new Color (crvenaFadeOut, zelenaFadeOut, plavaFadeOut, alfaFadeOut);
		}
		//Vracamo rezultat
		return zavrsetakFadeOut;
	}

	/// <summary>
	/// Shows the menu and fills its ten text rows, with index 0 as the title and the rest at the
	/// text font size. The string array needs at least 10 entries. A shorter one throws
	/// IndexOutOfRangeException partway, after the objects above are already active.
	/// </summary>
	public void AktivirajLeaveCurrentLevel (string[] stringoviZaLeaveCurrentLevel, int fontSizeNaslov, int fontSizeText)
	{
		//background
		leaveCurrentLevelPozadina.SetActive(true);
		leaveCurrentLevelYes.SetActive(true);
		leaveCurrentLevelNo.SetActive(true);
		//slikaMenijaULevelu
		slikaZaMenijeULevelu.SetActive(true);
		//text
		for (int i = 0; i < 10; i++) {
			textUMeniju [i].text = stringoviZaLeaveCurrentLevel [i];
			if (i == 0) {
				textUMeniju [i].fontSize = fontSizeNaslov;
			} else {
				textUMeniju [i].fontSize = fontSizeText;
			}
		}
		//pomeramo koordinate za tekst jer nam dimenzije teksta nisu iste prosledili smo i font size sad cemo i koordinate
		textUMeniju[0].transform.localPosition = new Vector3(0, LEAVE_CURRENT_LEVEL_MENI_NASLOV_KOORDINATA_Y, 1);
		textUMeniju[1].transform.localPosition = new Vector3(0, LEAVE_CURRENT_LEVEL_MENI_PRVI_RED_KOORDINATA_Y, 1);
		textUMeniju[2].transform.localPosition = new Vector3(0, LEAVE_CURRENT_LEVEL_MENI_DRUGI_RED_KOORDINATA_Y, 1);
		// Rows 3 to 9 are all placed at the menu origin, so any text given to them overlaps there.
		// Every row keeps z at 1.
		textUMeniju[3].transform.localPosition = new Vector3(0, 0, 1);
		textUMeniju[4].transform.localPosition = new Vector3(0, 0, 1);
		textUMeniju[5].transform.localPosition = new Vector3(0, 0, 1);
		textUMeniju[6].transform.localPosition = new Vector3(0, 0, 1);
		textUMeniju[7].transform.localPosition = new Vector3(0, 0, 1);
		textUMeniju[8].transform.localPosition = new Vector3(0, 0, 1);
		textUMeniju[9].transform.localPosition = new Vector3(0, 0, 1);
	}

	/// <summary>
	/// This only hides the objects and leaves their colors as the last fade set them.
	/// </summary>
	public void DeaktivirajLeaveCurrentLevel ()
	{
		//Deaktiviramo sve
		leaveCurrentLevelPozadina.SetActive(false);
		leaveCurrentLevelYes.SetActive(false);
		leaveCurrentLevelNo.SetActive(false);
		slikaZaMenijeULevelu.SetActive(false);
	}

	/// <summary>
	/// Puts every part at transparent black, the same state a fade-in has at progress 0.
	/// </summary>
	public void ZatamniLeaveCurrentLevel ()
	{
		//background
		leaveCurrentLevelPozadina.GetComponent<Renderer>().material.color = new Color (0, 0, 0, 0);
		leaveCurrentLevelYes.GetComponent<Renderer>().material.color = new Color (0, 0, 0, 0);
		leaveCurrentLevelNo.GetComponent<Renderer>().material.color = new Color (0, 0, 0, 0);
		//menu text
		for (int i = 0; i < 10; i++) {
			textUMeniju [i].color = new Color (0, 0, 0, 0);
		}
	}

	//TimesUp
	public bool MouseOverTimesUp(GameObject xxx)
	{
		//Metoda
		bool xxSeTimesUpDiraju = false;
		//Da li je tu miska
		if (timesUpTryAgain == xxx) {
			//TryAgain
			timesUpTryAgain.GetComponent<SpriteRenderer>().sprite = mustraTimesUpTryAgain[1].GetComponent<SpriteRenderer>().sprite;
			// Hover is found by comparing the object under the pointer with the button reference.
			// Sprite 1 of the pattern array is the highlighted look and sprite 0 the normal one,
			// so the array needs at least two entries.
			xxSeTimesUpDiraju = true;
		}
		//Rezultat
		return xxSeTimesUpDiraju;
	}

	/// <summary>
	/// This sets the normal sprite without checking the current one, so repeated calls end in the
	/// same state.
	/// </summary>
	public void MouseNotOverTimesUp()
	{
		//TryAgain
		timesUpTryAgain.GetComponent<SpriteRenderer>().sprite = mustraTimesUpTryAgain[0].GetComponent<SpriteRenderer>().sprite;
	}

	public int PritisnutoDugmeTimesUp(GameObject xxx){
		// Returns 1 only when the pressed object is the Try Again button and 0 for any other
		// object. The check is made again at press time because the object pressed can differ from
		// the one last hovered.
		int brojPritisnuoDugme = 0;
		//Da li je tu idalje miska cisto da se obezbedi
		if (timesUpTryAgain == xxx) {
			//TryAgain
			brojPritisnuoDugme = 1;
		}
		//Rezultat
		return brojPritisnuoDugme;
	}

	/// <summary>
	/// Call this before each fade-in and again before each fade-out, since both add to this one
	/// timer.
	/// </summary>
	public void SetTimeOfAnimationTimesUpToZero(){
		//Setujemo da je trajanje animacije nula
		timeOfAnimationTimesUp = 0;
	}

	public bool LevelFadeInTimesUp (Color zavrsniColorNaslov, Color zavrsniKolorText)
	{
		// Same 0.25 second ramp as the leave-level fade-in. Only the background and the Try Again
		// button are tinted, along with the ten rows.
		bool zavrsetakFadeIn = false;
		//Vreme protoka animacije od poseka fadeIn sekvence
		timeOfAnimationTimesUp += Time.deltaTime;
		//Promenljiva za color alfa kanala, trajanje fadeIn sekvence 0.25 sekundi
		float dotColorFadeInValue = timeOfAnimationTimesUp / 0.25f;
		//Granica za color alfa kanala
		if (dotColorFadeInValue > 1) {
			dotColorFadeInValue = 1;
		}
		//kopiramo da se vrednost ne bi menjalo za sva 3 slucaja
		float dotColorFadeInValue1 = dotColorFadeInValue;
		//Kada da se zaustavi pozivanje metode
		if (timeOfAnimationTimesUp > 0.25f) {
			//Zaustavlja se pozivanje metode
			zavrsetakFadeIn = true;
		}
		//background
		timesUpPozadina.GetComponent<Renderer>().material.color = new Color (dotColorFadeInValue, dotColorFadeInValue, dotColorFadeInValue, dotColorFadeInValue1);
		timesUpTryAgain.GetComponent<Renderer>().material.color = new Color (dotColorFadeInValue, dotColorFadeInValue, dotColorFadeInValue, dotColorFadeInValue1);
		//menu text
		float crvenaFadeIn = zavrsniColorNaslov.r * dotColorFadeInValue;
		float zelenaFadeIn = zavrsniColorNaslov.g * dotColorFadeInValue;
		float plavaFadeIn = zavrsniColorNaslov.b * dotColorFadeInValue;
		float alfaFadeIn = zavrsniColorNaslov.a * dotColorFadeInValue;
		//naslov
		textUMeniju [0].color = new Color (crvenaFadeIn, zelenaFadeIn, plavaFadeIn, alfaFadeIn);
		//text
		for (int i = 1; i < 10; i++) {
			crvenaFadeIn = zavrsniKolorText.r * dotColorFadeInValue;
			zelenaFadeIn = zavrsniKolorText.g * dotColorFadeInValue;
			plavaFadeIn = zavrsniKolorText.b * dotColorFadeInValue;
			alfaFadeIn = zavrsniKolorText.a * dotColorFadeInValue;
			textUMeniju [i].color = new Color (crvenaFadeIn, zelenaFadeIn, plavaFadeIn, alfaFadeIn);
		}
		//Vracamo rezultat
		return zavrsetakFadeIn;
	}

	public bool LevelFadeOutTimesUp (Color zavrsniColorNaslov, Color zavrsniKolorText)
	{
		// This counts down on the same timer as LevelFadeInTimesUp and ends at transparent black
		// for the background, button and rows.
		bool zavrsetakFadeOut = false;
		//Vreme protoka animacije od poseka fadeOut sekvence
		timeOfAnimationTimesUp += Time.deltaTime;
		//Promenljiva za color alfa kanala dela, trajanje fadeOut sekvence 0.25 sekundi
		float dotColorFadeOutValue = 1 - (timeOfAnimationTimesUp / 0.25f);
		//Granica za color alfa kanala
		if (dotColorFadeOutValue < 0) {
			dotColorFadeOutValue = 0;
		}
		//kopiramo da se vrednost ne bi menjalo za sva 3 slucaja
		float dotColorFadeOutValue1 = dotColorFadeOutValue;
		//Kada da se zaustavi pozivanje metode
		if (timeOfAnimationTimesUp > 0.25f) {
			//Zaustavlja se pozivanje metode
			zavrsetakFadeOut = true;
		}
		//background
		timesUpPozadina.GetComponent<Renderer>().material.color = new Color (dotColorFadeOutValue, dotColorFadeOutValue, dotColorFadeOutValue, dotColorFadeOutValue1);
		timesUpTryAgain.GetComponent<Renderer>().material.color = new Color (dotColorFadeOutValue, dotColorFadeOutValue, dotColorFadeOutValue, dotColorFadeOutValue1);
		//menu text
		float crvenaFadeOut = zavrsniColorNaslov.r * dotColorFadeOutValue;
		float zelenaFadeOut = zavrsniColorNaslov.g * dotColorFadeOutValue;
		float plavaFadeOut = zavrsniColorNaslov.b * dotColorFadeOutValue;
		float alfaFadeOut = zavrsniColorNaslov.a * dotColorFadeOutValue;
		//naslov
		textUMeniju [0].color = new Color (crvenaFadeOut, zelenaFadeOut, plavaFadeOut, alfaFadeOut);
		//text
		for (int i = 1; i < 10; i++) {
			crvenaFadeOut = zavrsniKolorText.r * dotColorFadeOutValue;
			zelenaFadeOut = zavrsniKolorText.g * dotColorFadeOutValue;
			plavaFadeOut = zavrsniKolorText.b * dotColorFadeOutValue;
			alfaFadeOut = zavrsniKolorText.a * dotColorFadeOutValue;
			textUMeniju [i].color = new Color (crvenaFadeOut, zelenaFadeOut, plavaFadeOut, alfaFadeOut);
		}
		//Vracamo rezultat
		return zavrsetakFadeOut;
	}

	public void AktivirajTimesUp (string[] stringoviZaTimesUp, int fontSizeNaslov, int fontSizeText)
	{
		//background
		timesUpPozadina.SetActive(true);
		timesUpTryAgain.SetActive(true);
		//slikaMenijaULevelu
		slikaZaMenijeULevelu.SetActive(true);
		//text
		for (int i = 0; i < 10; i++) {
			textUMeniju [i].text = stringoviZaTimesUp [i];
			if (i == 0) {
				textUMeniju [i].fontSize = fontSizeNaslov;
			} else {
				textUMeniju [i].fontSize = fontSizeText;
			}
		}
		//pomeramo koordinate za tekst jer nam dimenzije teksta nisu iste prosledili smo i font size sad cemo i koordinate
		textUMeniju[0].transform.localPosition = new Vector3(0, 180, 1);
		textUMeniju[1].transform.localPosition = new Vector3(0, 60, 1);
		textUMeniju[2].transform.localPosition = new Vector3(0, -20, 1);
		textUMeniju[3].transform.localPosition = new Vector3(0, 0, 1);
		textUMeniju[4].transform.localPosition = new Vector3(0, 0, 1);
		textUMeniju[5].transform.localPosition = new Vector3(0, 0, 1);
		textUMeniju[6].transform.localPosition = new Vector3(0, 0, 1);
		textUMeniju[7].transform.localPosition = new Vector3(0, 0, 1);
		textUMeniju[8].transform.localPosition = new Vector3(0, 0, 1);
		textUMeniju[9].transform.localPosition = new Vector3(0, 0, 1);
	}

	public void DeaktivirajTimesUp ()
	{
		//background
		timesUpPozadina.SetActive(false);
		timesUpTryAgain.SetActive(false);
		slikaZaMenijeULevelu.SetActive(false);
	}

	public void ZatamniTimesUp ()
	{
		//background
		timesUpPozadina.GetComponent<Renderer>().material.color = new Color (0, 0, 0, 0);
		timesUpTryAgain.GetComponent<Renderer>().material.color = new Color (0, 0, 0, 0);
		//menu text
		for (int i = 0; i < 10; i++) {
			textUMeniju [i].color = new Color (0, 0, 0, 0);
		}
	}

	//NoMoreAvailableTiles
	public bool MouseOverNoMoreAvailableTiles(GameObject xxx)
	{
		//Metoda
		bool xxSeNoMoreAvailableTilesDiraju = false;
		//Da li je tu miska
		if (noMoreAvailableTilesTryAgain == xxx) {
			//TryAgain
			noMoreAvailableTilesTryAgain.GetComponent<SpriteRenderer>().sprite = mustraNoMoreAvailableTilesTryAgain[1].GetComponent<SpriteRenderer>().sprite;
			// Same hover rule as the other menus: sprite 1 while hovered, and
			// mustraNoMoreAvailableTilesTryAgain needs at least two entries.
			xxSeNoMoreAvailableTilesDiraju = true;
		}
		//Rezultat
		return xxSeNoMoreAvailableTilesDiraju;
	}

	public void MouseNotOverNoMoreAvailableTiles()
	{
		//TryAgain
		noMoreAvailableTilesTryAgain.GetComponent<SpriteRenderer>().sprite = mustraNoMoreAvailableTilesTryAgain[0].GetComponent<SpriteRenderer>().sprite;
	}

	public int PritisnutoDugmeNoMoreAvailableTiles(GameObject xxx){
		// Returns 1 only for the Try Again button and 0 otherwise.
		int brojPritisnuoDugme = 0;
		//Da li je tu idalje miska cisto da se obezbedi
		if (noMoreAvailableTilesTryAgain == xxx) {
			//TryAgain
			brojPritisnuoDugme = 1;
		}
		//Rezultat
		return brojPritisnuoDugme;
	}

	/// <summary>
	/// This timer drives both the fade-in and the fade-out of this menu, so reset it before each
	/// one.
	/// </summary>
	public void SetTimeOfAnimationNoMoreAvailableTilesToZero(){
		//Setujemo da je trajanje animacije nula
		timeOfAnimationNoMoreAvailableTiles = 0;
	}

	public bool LevelFadeInNoMoreAvailableTiles (Color zavrsniColorNaslov, Color zavrsniKolorText)
	{
		// A 0.25 second ramp clamped to 1. It returns true once the timer is above 0.25.
		bool zavrsetakFadeIn = false;
		//Vreme protoka animacije od poseka fadeIn sekvence
		timeOfAnimationNoMoreAvailableTiles += Time.deltaTime;
		//Promenljiva za color alfa kanala, trajanje fadeIn sekvence 0.25 sekundi
		float dotColorFadeInValue = timeOfAnimationNoMoreAvailableTiles / 0.25f;
		//Granica za color alfa kanala
		if (dotColorFadeInValue > 1) {
			dotColorFadeInValue = 1;
		}
		//kopiramo da se vrednost ne bi menjalo za sva 3 slucaja
		float dotColorFadeInValue1 = dotColorFadeInValue;
		//Kada da se zaustavi pozivanje metode
		if (timeOfAnimationNoMoreAvailableTiles > 0.25f) {
			//Zaustavlja se pozivanje metode
			zavrsetakFadeIn = true;
		}
		//background
		noMoreAvailableTilesPozadina.GetComponent<Renderer>().material.color = new Color (dotColorFadeInValue, dotColorFadeInValue, dotColorFadeInValue, dotColorFadeInValue1);
		noMoreAvailableTilesTryAgain.GetComponent<Renderer>().material.color = new Color (dotColorFadeInValue, dotColorFadeInValue, dotColorFadeInValue, dotColorFadeInValue1);
		//menu text
		float crvenaFadeIn = zavrsniColorNaslov.r * dotColorFadeInValue;
		float zelenaFadeIn = zavrsniColorNaslov.g * dotColorFadeInValue;
		float plavaFadeIn = zavrsniColorNaslov.b * dotColorFadeInValue;
		float alfaFadeIn = zavrsniColorNaslov.a * dotColorFadeInValue;
		//naslov
		textUMeniju [0].color = new Color (crvenaFadeIn, zelenaFadeIn, plavaFadeIn, alfaFadeIn);
		//text
		for (int i = 1; i < 10; i++) {
			crvenaFadeIn = zavrsniKolorText.r * dotColorFadeInValue;
			zelenaFadeIn = zavrsniKolorText.g * dotColorFadeInValue;
			plavaFadeIn = zavrsniKolorText.b * dotColorFadeInValue;
			alfaFadeIn = zavrsniKolorText.a * dotColorFadeInValue;
			textUMeniju [i].color = new Color (crvenaFadeIn, zelenaFadeIn, plavaFadeIn, alfaFadeIn);
		}
		//Vracamo rezultat
		return zavrsetakFadeIn;
	}

	public bool LevelFadeOutNoMoreAvailableTiles (Color zavrsniColorNaslov, Color zavrsniKolorText)
	{
		// Counts down on the same timer as the fade-in, clamped at 0. The timer must be zero again
		// when this starts.
		bool zavrsetakFadeOut = false;
		//Vreme protoka animacije od poseka fadeOut sekvence
		timeOfAnimationNoMoreAvailableTiles += Time.deltaTime;
		//Promenljiva za color alfa kanala dela, trajanje fadeOut sekvence 0.25 sekundi
		float dotColorFadeOutValue = 1 - (timeOfAnimationNoMoreAvailableTiles / 0.25f);
		//Granica za color alfa kanala
		if (dotColorFadeOutValue < 0) {
			dotColorFadeOutValue = 0;
		}
		//kopiramo da se vrednost ne bi menjalo za sva 3 slucaja
		float dotColorFadeOutValue1 = dotColorFadeOutValue;
		//Kada da se zaustavi pozivanje metode
		if (timeOfAnimationNoMoreAvailableTiles > 0.25f) {
			//Zaustavlja se pozivanje metode
			zavrsetakFadeOut = true;
		}
		//background
		noMoreAvailableTilesPozadina.GetComponent<Renderer>().material.color = new Color (dotColorFadeOutValue, dotColorFadeOutValue, dotColorFadeOutValue, dotColorFadeOutValue1);
		noMoreAvailableTilesTryAgain.GetComponent<Renderer>().material.color = new Color (dotColorFadeOutValue, dotColorFadeOutValue, dotColorFadeOutValue, dotColorFadeOutValue1);
		//menu text
		float crvenaFadeOut = zavrsniColorNaslov.r * dotColorFadeOutValue;
		float zelenaFadeOut = zavrsniColorNaslov.g * dotColorFadeOutValue;
		float plavaFadeOut = zavrsniColorNaslov.b * dotColorFadeOutValue;
		float alfaFadeOut = zavrsniColorNaslov.a * dotColorFadeOutValue;
		//naslov
		textUMeniju [0].color = new Color (crvenaFadeOut, zelenaFadeOut, plavaFadeOut, alfaFadeOut);
		//text
		for (int i = 1; i < 10; i++) {
			crvenaFadeOut = zavrsniKolorText.r * dotColorFadeOutValue;
			zelenaFadeOut = zavrsniKolorText.g * dotColorFadeOutValue;
			plavaFadeOut = zavrsniKolorText.b * dotColorFadeOutValue;
			alfaFadeOut = zavrsniKolorText.a * dotColorFadeOutValue;
			textUMeniju [i].color = new Color (crvenaFadeOut, zelenaFadeOut, plavaFadeOut, alfaFadeOut);
		}
		//Vracamo rezultat
		return zavrsetakFadeOut;
	}

	/// <summary>
	/// The string array needs at least 10 entries. Index 0 is the title and uses fontSizeNaslov.
	/// </summary>
	public void AktivirajNoMoreAvailableTiles (string[] stringoviNoMoreAvailableTiles, int fontSizeNaslov, int fontSizeText)
	{
		//background
		noMoreAvailableTilesPozadina.SetActive(true);
		noMoreAvailableTilesTryAgain.SetActive(true);
		//slikaMenijaULevelu
		slikaZaMenijeULevelu.SetActive(true);
		//text
		for (int i = 0; i < 10; i++) {
			textUMeniju [i].text = stringoviNoMoreAvailableTiles [i];
			if (i == 0) {
				textUMeniju [i].fontSize = fontSizeNaslov;
			} else {
				textUMeniju [i].fontSize = fontSizeText;
			}
		}
		//pomeramo koordinate za tekst jer nam dimenzije teksta nisu iste prosledili smo i font size sad cemo i koordinate
		textUMeniju[0].transform.localPosition = new Vector3(0, 180, 1);
		textUMeniju[1].transform.localPosition = new Vector3(0, 60, 1);
		textUMeniju[2].transform.localPosition = new Vector3(0, -20, 1);
		textUMeniju[3].transform.localPosition = new Vector3(0, 0, 1);
		textUMeniju[4].transform.localPosition = new Vector3(0, 0, 1);
		textUMeniju[5].transform.localPosition = new Vector3(0, 0, 1);
		textUMeniju[6].transform.localPosition = new Vector3(0, 0, 1);
		textUMeniju[7].transform.localPosition = new Vector3(0, 0, 1);
		textUMeniju[8].transform.localPosition = new Vector3(0, 0, 1);
		textUMeniju[9].transform.localPosition = new Vector3(0, 0, 1);
	}

	public void DeaktivirajNoMoreAvailableTiles ()
	{
		//background
		noMoreAvailableTilesPozadina.SetActive(false);
		noMoreAvailableTilesTryAgain.SetActive(false);
		slikaZaMenijeULevelu.SetActive(false);
	}

	public void ZatamniNoMoreAvailableTiles ()
	{
		//background
		noMoreAvailableTilesPozadina.GetComponent<Renderer>().material.color = new Color (0, 0, 0, 0);
		noMoreAvailableTilesTryAgain.GetComponent<Renderer>().material.color = new Color (0, 0, 0, 0);
		//menu text
		for (int i = 0; i < 10; i++) {
			textUMeniju [i].color = new Color (0, 0, 0, 0);
		}
	}

	//LevelFinished
	public bool MouseOverLevelFinished(GameObject xxx)
	{
		//Metoda
		bool xxSeLevelFinishedDiraju = false;
		//Da li je tu miska
		if (levelFinishedContinue == xxx) {
			//Continue
			levelFinishedContinue.GetComponent<SpriteRenderer>().sprite = mustraLevelFinishedContinue[1].GetComponent<SpriteRenderer>().sprite;
			// Sprite 1 is the highlighted Continue look, so mustraLevelFinishedContinue needs at
			// least two entries.
			xxSeLevelFinishedDiraju = true;
		}
		//Rezultat
		return xxSeLevelFinishedDiraju;
	}

	public void MouseNotOverLevelFinished()
	{
		//Continue
		levelFinishedContinue.GetComponent<SpriteRenderer>().sprite = mustraLevelFinishedContinue[0].GetComponent<SpriteRenderer>().sprite;
	}

	public int PritisnutoDugmeLevelFinished(GameObject xxx){
		// Returns 1 only for the Continue button and 0 otherwise.
		int brojPritisnuoDugme = 0;
		//Da li je tu idalje miska cisto da se obezbedi
		if (levelFinishedContinue == xxx) {
			//Continue
			brojPritisnuoDugme = 1;
		}
		//Rezultat
		return brojPritisnuoDugme;
	}

	/// <summary>
	/// Reset before the menu fade-in, before the Continue button fade-in and before the fade-out,
	/// since all three add to this timer.
	/// </summary>
	public void SetTimeOfAnimationLevelFinishedToZero(){
		//Setujemo da je trajanje animacije nula
		timeOfAnimationLevelFinished = 0;
	}

	public bool LevelFadeInLevelFinished (Color zavrsniColorNaslov, Color zavrsniKolorText)
	{
		// Fades the background, the ghost star and both points texts. The Continue button is left
		// to LevelFadeInLevelFinishedContinueButton.
		bool zavrsetakFadeIn = false;
		//Vreme protoka animacije od poseka fadeIn sekvence
		timeOfAnimationLevelFinished += Time.deltaTime;
		//Promenljiva za color alfa kanala, trajanje fadeIn sekvence 0.25 sekundi
		float dotColorFadeInValue = timeOfAnimationLevelFinished / 0.25f;
		//Granica za color alfa kanala
		if (dotColorFadeInValue > 1) {
			dotColorFadeInValue = 1;
		}
		//kopiramo da se vrednost ne bi menjalo za sva 3 slucaja
		float dotColorFadeInValue1 = dotColorFadeInValue;
		//Kada da se zaustavi pozivanje metode
		if (timeOfAnimationLevelFinished > 0.25f) {
			//Zaustavlja se pozivanje metode
			zavrsetakFadeIn = true;
		}
		//background i zvezdica ghost
		levelFinishedPozadina.GetComponent<Renderer>().material.color = new Color (dotColorFadeInValue, dotColorFadeInValue, dotColorFadeInValue, dotColorFadeInValue1);
		zvezdica1VelikaGhost.GetComponent<Renderer>().material.color = new Color (dotColorFadeInValue, dotColorFadeInValue, dotColorFadeInValue, dotColorFadeInValue1);
		//Points i you got
		textLevelCompletedPoints.color = new Color (dotColorFadeInValue, dotColorFadeInValue, dotColorFadeInValue, dotColorFadeInValue1);
		textLevelCompletedTextPoints.color = new Color (dotColorFadeInValue, dotColorFadeInValue, dotColorFadeInValue, dotColorFadeInValue1);
		//menu text
		float crvenaFadeIn = zavrsniColorNaslov.r * dotColorFadeInValue;
		float zelenaFadeIn = zavrsniColorNaslov.g * dotColorFadeInValue;
		float plavaFadeIn = zavrsniColorNaslov.b * dotColorFadeInValue;
		float alfaFadeIn = zavrsniColorNaslov.a * dotColorFadeInValue1;
		//naslov
		textUMeniju [0].color = new Color (crvenaFadeIn, zelenaFadeIn, plavaFadeIn, alfaFadeIn);
		//text
		for (int i = 1; i < 10; i++) {
			crvenaFadeIn = zavrsniKolorText.r * dotColorFadeInValue;
			zelenaFadeIn = zavrsniKolorText.g * dotColorFadeInValue;
			plavaFadeIn = zavrsniKolorText.b * dotColorFadeInValue;
			alfaFadeIn = zavrsniKolorText.a * dotColorFadeInValue1;
			textUMeniju [i].color = new Color (crvenaFadeIn, zelenaFadeIn, plavaFadeIn, alfaFadeIn);
		}
		//Vracamo rezultat
		return zavrsetakFadeIn;
	}

	public bool LevelFadeInLevelFinishedContinueButton(){
		// This shares timeOfAnimationLevelFinished with LevelFadeInLevelFinished. Without a reset
		// between the two, the timer is already past 0.25, so the button jumps to opaque white and
		// true comes back on the first call.
		bool zavrsetakFadeIn = false;
		//Vreme protoka animacije od poseka fadeIn sekvence
		timeOfAnimationLevelFinished += Time.deltaTime;
		//Promenljiva za color alfa kanala, trajanje fadeIn sekvence 0.25 sekundi
		float dotColorFadeInValue = timeOfAnimationLevelFinished / 0.25f;
		//Granica za color alfa kanala
		if (dotColorFadeInValue > 1) {
			dotColorFadeInValue = 1;
		}
		//kopiramo da se vrednost ne bi menjalo za sva 3 slucaja
		float dotColorFadeInValue1 = dotColorFadeInValue;
		//Kada da se zaustavi pozivanje metode
		if (timeOfAnimationLevelFinished > 0.25f) {
			//Zaustavlja se pozivanje metode
			zavrsetakFadeIn = true;
		}
		//background continue button
		levelFinishedContinue.GetComponent<Renderer>().material.color = new Color (dotColorFadeInValue, dotColorFadeInValue, dotColorFadeInValue, dotColorFadeInValue1);
		//Vracamo rezultat
		return zavrsetakFadeIn;
	}

	public bool LevelFadeOutLevelFinished (Color zavrsniColorNaslov, Color zavrsniKolorText)
	{
		// This also fades zvezdica1Velika and the Continue button, which the menu fade-in does not
		// touch, so everything on this menu goes transparent together. The score and time stars
		// are not faded here; DeaktivirajLevelFinished only hides them.
		bool zavrsetakFadeOut = false;
		//Vreme protoka animacije od poseka fadeOut sekvence
		timeOfAnimationLevelFinished += Time.deltaTime;
		//Promenljiva za color alfa kanala dela, trajanje fadeOut sekvence 0.25 sekundi
		float dotColorFadeOutValue = 1 - (timeOfAnimationLevelFinished / 0.25f);
		//Granica za color alfa kanala
		if (dotColorFadeOutValue < 0) {
			dotColorFadeOutValue = 0;
		}
		//kopiramo da se vrednost ne bi menjalo za sva 3 slucaja
		float dotColorFadeOutValue1 = dotColorFadeOutValue;
		//Kada da se zaustavi pozivanje metode
		if (timeOfAnimationLevelFinished > 0.25f) {
			//Zaustavlja se pozivanje metode
			zavrsetakFadeOut = true;
		}
		//background i zvezdice sve, zvezdica ghost i zvezdica
		levelFinishedPozadina.GetComponent<Renderer>().material.color = new Color (dotColorFadeOutValue, dotColorFadeOutValue, dotColorFadeOutValue, dotColorFadeOutValue1);
		zvezdica1Velika.GetComponent<Renderer>().material.color = new Color (dotColorFadeOutValue, dotColorFadeOutValue, dotColorFadeOutValue, dotColorFadeOutValue1);
		zvezdica1VelikaGhost.GetComponent<Renderer>().material.color = new Color (dotColorFadeOutValue, dotColorFadeOutValue, dotColorFadeOutValue, dotColorFadeOutValue1);
		levelFinishedContinue.GetComponent<Renderer>().material.color = new Color (dotColorFadeOutValue, dotColorFadeOutValue, dotColorFadeOutValue, dotColorFadeOutValue1);
		//Points i you got
		textLevelCompletedPoints.color = new Color (dotColorFadeOutValue, dotColorFadeOutValue, dotColorFadeOutValue, dotColorFadeOutValue1);
		textLevelCompletedTextPoints.color = new Color (dotColorFadeOutValue, dotColorFadeOutValue, dotColorFadeOutValue, dotColorFadeOutValue1);
		//menu text
		float crvenaFadeOut = zavrsniColorNaslov.r * dotColorFadeOutValue;
		float zelenaFadeOut = zavrsniColorNaslov.g * dotColorFadeOutValue;
		float plavaFadeOut = zavrsniColorNaslov.b * dotColorFadeOutValue;
		float alfaFadeOut = zavrsniColorNaslov.a * dotColorFadeOutValue1;
		//naslov
		textUMeniju [0].color = new Color (crvenaFadeOut, zelenaFadeOut, plavaFadeOut, alfaFadeOut);
		//text
		for (int i = 1; i < 10; i++) {
			crvenaFadeOut = zavrsniKolorText.r * dotColorFadeOutValue;
			zelenaFadeOut = zavrsniKolorText.g * dotColorFadeOutValue;
			plavaFadeOut = zavrsniKolorText.b * dotColorFadeOutValue;
			alfaFadeOut = zavrsniKolorText.a * dotColorFadeOutValue1;
			textUMeniju [i].color = new Color (crvenaFadeOut, zelenaFadeOut, plavaFadeOut, alfaFadeOut);
		}
		//Vracamo rezultat
		return zavrsetakFadeOut;
	}

	/// <summary>
	/// stringoviZaLevelFinished needs at least 10 entries. The points counter restarts at "0", and
	/// entry 1 becomes the points caption.
	/// </summary>
	public void AktivirajLevelFinished (string[] stringoviZaLevelFinished, int fontSizeNaslov, int fontSizeText)
	{
		//background
		levelFinishedPozadina.SetActive(true);
		levelFinishedContinue.SetActive(true);
		zvezdica1VelikaGhost.SetActive(true);
		//Points and You Got
		textLevelCompletedPoints.text = "0";
		textLevelCompletedTextPoints.text = stringoviZaLevelFinished [1];
		slikaZaTextLevelCompleted.SetActive(true);
		//slikaMenijaULevelu
		slikaZaMenijeULevelu.SetActive(true);
		//text
		for (int i = 0; i < 10; i++) {
			// Row 1 is filled here like the others and blanked after the loop, because its string
			// is shown through textLevelCompletedTextPoints instead. The blanking has to stay
			// after this loop or the loop overwrites it.
			textUMeniju [i].text = stringoviZaLevelFinished [i];
			if (i == 0) {
				textUMeniju [i].fontSize = fontSizeNaslov;
			} else {
				textUMeniju [i].fontSize = fontSizeText;
			}
		}
		//Drugi red se prikazuje preko textLevelCompletedTextPoints pa ga ovde brisemo
		textUMeniju [1].text = string.Empty;
		//pomeramo koordinate za tekst jer nam dimenzije teksta nisu iste prosledili smo i font size sad cemo i koordinate
		textUMeniju[0].transform.localPosition = new Vector3(0, 200, 1);
		// Only the title and row 1 move away from the origin here, with row 1 at (-160, 115) even
		// though its text is blank.
		textUMeniju[1].transform.localPosition = new Vector3(-160, 115, 1);
		textUMeniju[2].transform.localPosition = new Vector3(0, 0, 1);
		textUMeniju[3].transform.localPosition = new Vector3(0, 0, 1);
		textUMeniju[4].transform.localPosition = new Vector3(0, 0, 1);
		textUMeniju[5].transform.localPosition = new Vector3(0, 0, 1);
		textUMeniju[6].transform.localPosition = new Vector3(0, 0, 1);
		textUMeniju[7].transform.localPosition = new Vector3(0, 0, 1);
		textUMeniju[8].transform.localPosition = new Vector3(0, 0, 1);
		textUMeniju[9].transform.localPosition = new Vector3(0, 0, 1);
	}

	public void DeaktivirajLevelFinished ()
	{
		//background
		levelFinishedPozadina.SetActive(false);
		levelFinishedContinue.SetActive(false);
		// zvezdica1Velika is hidden here as well, although AktivirajLevelFinished never activates
		// it. The two loops assume zvezdicaScore and zvezdicaTime hold at least the MAX counts.
		zvezdica1Velika.SetActive(false);
		zvezdica1VelikaGhost.SetActive(false);
		//Ovde deaktiviramo sve zvezdice Score-a
		for (int i = 0; i < MAX_BROJ_ZVEZDICA_IZ_SCORE_LEVEL_COMPLETED; i++) {
			zvezdicaScore [i].SetActive (false);
		}
		//Ovde deaktiviramo sve zvezdice Time-a
		for (int i = 0; i < MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED; i++) {
			zvezdicaTime [i].SetActive (false);
		}
		slikaZaTextLevelCompleted.SetActive(false);
		slikaZaMenijeULevelu.SetActive(false);
	}

	public void ZatamniLevelFinished ()
	{
		//background
		levelFinishedPozadina.GetComponent<Renderer>().material.color = new Color (0, 0, 0, 0);
		//Points and You Got
		textLevelCompletedPoints.color = new Color (0, 0, 0, 0);
		textLevelCompletedTextPoints.color = new Color (0, 0, 0, 0);
		// Sets every level-finished part, including both big stars, to transparent black. The
		// score and time stars keep their colors.
		levelFinishedContinue.GetComponent<Renderer>().material.color = new Color (0, 0, 0, 0);
		//menu text
		for (int i = 0; i < 10; i++) {
			textUMeniju [i].color = new Color (0, 0, 0, 0);
		}
		//zvezdica velika i ghost
		zvezdica1Velika.GetComponent<Renderer>().material.color = new Color (0, 0, 0, 0);
		zvezdica1VelikaGhost.GetComponent<Renderer>().material.color = new Color (0, 0, 0, 0);
	}
}
