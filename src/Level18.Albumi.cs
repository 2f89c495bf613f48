/*
 * Runs two paged album overlays in this level, the zivotinje album and the brodovi album. Each
 * album has a backing panel, previous, next and back buttons, a grid of item objects with matching
 * silhouettes, and a row of name labels. Opening an album reads the active player's save text from
 * Application.persistentDataPath, turns digit characters at fixed offsets into per-item found
 * flags and resets to page 0. On the current page only, a found item shows its picture and any
 * other shows its silhouette. Hover and click helpers compare a hit GameObject against the three
 * buttons, swap sprites from the mustra arrays and map the hit to a button code. Each fade
 * advances a timer by Time.deltaTime over 0.25 seconds, so the matching SetTime...ToZero method
 * must run first, and the main screen controls are faded the opposite way through
 * ZatamniStaTrebaUGlavnomEkranu.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using System;
using System.IO;

public partial class Level18 : MonoBehaviour
{
	/// <summary>
	/// Highlights only the button that matches xxx by giving it sprite 1 of its mustra array and
	/// resets the other two to sprite 0, then returns true when xxx is one of the three buttons.
	/// When nothing matches, no sprite is touched and false is returned, and
	/// PrikazZivotinjaMouseNotOver is the method that clears a stale highlight in that case.
	/// </summary>
	public bool PrikazZivotinjaMouseOver(GameObject xxx)
	{
		bool mouseIsOver = false;
		if (zivotinjeStrelicaPrevious == xxx)
		{
			zivotinjeStrelicaPrevious.GetComponent<SpriteRenderer>().sprite = mustraZivotinjeStrelicaPrevious[1].GetComponent<SpriteRenderer>().sprite;
			zivotinjeStrelicaNext.GetComponent<SpriteRenderer>().sprite = mustraZivotinjeStrelicaNext[0].GetComponent<SpriteRenderer>().sprite;
			zivotinjeBack.GetComponent<SpriteRenderer>().sprite = mustraZivotinjeBack[0].GetComponent<SpriteRenderer>().sprite;
			mouseIsOver = true;
		}

		if (zivotinjeStrelicaNext == xxx)
		{
			zivotinjeStrelicaNext.GetComponent<SpriteRenderer>().sprite = mustraZivotinjeStrelicaNext[1].GetComponent<SpriteRenderer>().sprite;
			zivotinjeStrelicaPrevious.GetComponent<SpriteRenderer>().sprite = mustraZivotinjeStrelicaPrevious[0].GetComponent<SpriteRenderer>().sprite;
			zivotinjeBack.GetComponent<SpriteRenderer>().sprite = mustraZivotinjeBack[0].GetComponent<SpriteRenderer>().sprite;
			mouseIsOver = true;
		}

		if (zivotinjeBack == xxx)
		{
			zivotinjeBack.GetComponent<SpriteRenderer>().sprite = mustraZivotinjeBack[1].GetComponent<SpriteRenderer>().sprite;
			zivotinjeStrelicaPrevious.GetComponent<SpriteRenderer>().sprite = mustraZivotinjeStrelicaPrevious[0].GetComponent<SpriteRenderer>().sprite;
			zivotinjeStrelicaNext.GetComponent<SpriteRenderer>().sprite = mustraZivotinjeStrelicaNext[0].GetComponent<SpriteRenderer>().sprite;
			mouseIsOver = true;
		}

		return mouseIsOver;

	}

	/// <summary>
	/// Puts all three buttons back on their normal sprite, index 0 of each mustra array.
	/// </summary>
	public void PrikazZivotinjaMouseNotOver()
	{
		zivotinjeStrelicaPrevious.GetComponent<SpriteRenderer>().sprite = mustraZivotinjeStrelicaPrevious[0].GetComponent<SpriteRenderer>().sprite;
		zivotinjeStrelicaNext.GetComponent<SpriteRenderer>().sprite = mustraZivotinjeStrelicaNext[0].GetComponent<SpriteRenderer>().sprite;
		zivotinjeBack.GetComponent<SpriteRenderer>().sprite = mustraZivotinjeBack[0].GetComponent<SpriteRenderer>().sprite;

	}

	/// <summary>
	/// Maps a clicked object to a button code: 1 for previous, 2 for next, 3 for back and -10 for
	/// anything else. The checks are independent, so the last matching test wins if one object is
	/// held in more than one field.
	/// </summary>
	public int PrikazZivotinjaPritisnutoDugme(GameObject xxx)
	{
		int prikaz = -10;
		if (zivotinjeStrelicaPrevious == xxx)
		{
			prikaz = 1;
		}

		if (zivotinjeStrelicaNext == xxx)
		{
			prikaz = 2;
		}

		if (zivotinjeBack == xxx)
		{
			prikaz = 3;
		}

		return prikaz;
	}

	/// <summary>
	/// Must run before each fade of this album, because both fade methods add to
	/// timeOfAnimationPrikazZivotinja and read it as the time since the fade began.
	/// </summary>
	public void MapaSetTimeOfAnimationPrikazZivotinjaToZero()
	{
		timeOfAnimationPrikazZivotinja = 0f;
	}
	/// <summary>
	/// Sets every album element to fully transparent black, the state the fade-in brightens from.
	/// Reading material gives each renderer its own material instance, so these colors change only
	/// that object.
	/// </summary>
	public void MapaZatamniPrikazZivotinja()
	{
		podlogaZaPrikazZivotinja.GetComponent<Renderer>().material.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
		zivotinjeStrelicaPrevious.GetComponent<Renderer>().material.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
		zivotinjeStrelicaNext.GetComponent<Renderer>().material.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
		zivotinjeBack.GetComponent<Renderer>().material.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);

		for (int i = 0; i < UKUPAN_BROJ_SVIH_ZIVOTINJA; i++)
		{
			zivotinjeAlbum[i].GetComponent<Renderer>().material.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
			zivotinjeAlbumSilueta[i].GetComponent<Renderer>().material.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
		}

		// GetComponentsInChildren without includeInactive returns Image components only on active
		// objects, including any on slikaZaIspisImenaZivotinja itself, so images on inactive
		// children keep their old color.
		images = slikaZaIspisImenaZivotinja.GetComponentsInChildren<Image>();
		foreach (Image image in images)
		{
			image.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
		}

		// Name labels keep a fixed 0.3 grey, and only their alpha is animated, here set to zero.
		for (int i = 0; i < BROJ_ZIVOTINJA_PO_STRANICI; i++)
		{
			var r = 0.3f;
			var g = 0.3f;
			var b = 0.3f;
			var alpha = 0.0f;
			ispisImenaZivotinja[i].color = new Color(r, g, b, alpha);
		}
	}


	/// <summary>
	/// Advances the fade by one frame and returns true once more than 0.25 seconds have built up.
	/// Album elements go from transparent black to opaque white while the main screen controls go
	/// the opposite way.
	/// </summary>
	public bool PrikazZivotinjaAnimirajFadeInElemenata()
	{
		bool animacijaGotova = false;

		timeOfAnimationPrikazZivotinja = timeOfAnimationPrikazZivotinja + Time.deltaTime;

		float alpha;
		// Linear ramp clamped to 1: after 0.1 s fadeIn is 0.4 and fadeOut below is 0.6, and from
		// 0.25 s on they stay at 1 and 0.
		float fadeIn = 1.0f * (timeOfAnimationPrikazZivotinja / 0.25f);
		if (fadeIn > 1.0f)
		{
			fadeIn = 1.0f;
		}

		float fadeOut;
		float color;
		fadeOut = 1.0f - 1.0f * (timeOfAnimationPrikazZivotinja / 0.25f);
		if (fadeOut < 0.0f)
		{
			fadeOut = 0.0f;
		}

		color = fadeOut;
		alpha = fadeIn;

		// The test is strict, so at exactly 0.25 s the colors are already final but false is
		// returned, and true comes on the next frame.
		if (timeOfAnimationPrikazZivotinja > 0.25f)
		{
			animacijaGotova = true;
		}


		//FadeIn
		podlogaZaPrikazZivotinja.GetComponent<Renderer>().material.color = new Color(fadeIn, fadeIn, fadeIn, alpha);
		zivotinjeStrelicaPrevious.GetComponent<Renderer>().material.color = new Color(fadeIn, fadeIn, fadeIn, alpha);
		zivotinjeStrelicaNext.GetComponent<Renderer>().material.color = new Color(fadeIn, fadeIn, fadeIn, alpha);
		zivotinjeBack.GetComponent<Renderer>().material.color = new Color(fadeIn, fadeIn, fadeIn, alpha);

		for (int i = 0; i < UKUPAN_BROJ_SVIH_ZIVOTINJA; i++)
		{
			zivotinjeAlbum[i].GetComponent<Renderer>().material.color = new Color(fadeIn, fadeIn, fadeIn, alpha);
			zivotinjeAlbumSilueta[i].GetComponent<Renderer>().material.color = new Color(fadeIn, fadeIn, fadeIn, alpha);
		}

		images = slikaZaIspisImenaZivotinja.GetComponentsInChildren<Image>();
		foreach (Image image in images)
		{
			image.color = new Color(fadeIn, fadeIn, fadeIn, alpha);
		}

		for (int i = 0; i < BROJ_ZIVOTINJA_PO_STRANICI; i++)
		{
			var r = 0.3f;
			var g = 0.3f;
			var b = 0.3f;
			ispisImenaZivotinja[i].color = new Color(r, g, b, alpha);
		}

		// Both arguments equal fadeOut, since color was copied from it, so the zoom and
		// back-to-menu controls darken and turn transparent together.
		ZatamniStaTrebaUGlavnomEkranu(fadeOut, color);

		return animacijaGotova;
	}
	/// <summary>
	/// Mirrors the fade-in: album elements fall from opaque white to transparent black over 0.25 s
	/// while the main screen controls return to opaque white, and true is returned once the timer
	/// passes 0.25 s.
	/// </summary>
	public bool PrikazZivotinjaAnimirajFadeOutElemenata()
	{
		bool animacijaGotova = false;

		timeOfAnimationPrikazZivotinja = timeOfAnimationPrikazZivotinja + Time.deltaTime;

		float alpha;
		// Here fadeIn is the falling value, so after 0.1 s it is 0.6 and fadeOut below is 0.4.
		float fadeIn = 1.0f - 1.0f * (timeOfAnimationPrikazZivotinja / 0.25f);
		if (fadeIn < 0.0f)
		{
			fadeIn = 0.0f;
		}

		float fadeOut;
		float color;
		fadeOut = 1.0f * (timeOfAnimationPrikazZivotinja / 0.25f);
		if (fadeOut > 1.0f)
		{
			fadeOut = 1.0f;
		}

		color = fadeOut;
		alpha = fadeIn;

		if (timeOfAnimationPrikazZivotinja > 0.25f)
		{
			animacijaGotova = true;
		}

		//FadeOut
		podlogaZaPrikazZivotinja.GetComponent<Renderer>().material.color = new Color(fadeIn, fadeIn, fadeIn, alpha);
		zivotinjeStrelicaPrevious.GetComponent<Renderer>().material.color = new Color(fadeIn, fadeIn, fadeIn, alpha);
		zivotinjeStrelicaNext.GetComponent<Renderer>().material.color = new Color(fadeIn, fadeIn, fadeIn, alpha);
		zivotinjeBack.GetComponent<Renderer>().material.color = new Color(fadeIn, fadeIn, fadeIn, alpha);

		for (int i = 0; i < UKUPAN_BROJ_SVIH_ZIVOTINJA; i++)
		{
			zivotinjeAlbum[i].GetComponent<Renderer>().material.color = new Color(fadeIn, fadeIn, fadeIn, alpha);
			zivotinjeAlbumSilueta[i].GetComponent<Renderer>().material.color = new Color(fadeIn, fadeIn, fadeIn, alpha);
		}

		images = slikaZaIspisImenaZivotinja.GetComponentsInChildren<Image>();
		foreach (Image image in images)
		{
			image.color = new Color(fadeIn, fadeIn, fadeIn, alpha);
		}

		for (int i = 0; i < BROJ_ZIVOTINJA_PO_STRANICI; i++)
		{
			var r = 0.3f;
			var g = 0.3f;
			var b = 0.3f;
			ispisImenaZivotinja[i].color = new Color(r, g, b, alpha);
		}

		// Brings the main screen controls back as the album fades away.
		ZatamniStaTrebaUGlavnomEkranu(fadeOut, color);

		return animacijaGotova;
	}

	/// <summary>
	/// Opens the album on page 0. Found flags are loaded from the save file first, because
	/// PostaviImenaZivotinja and the visibility loop below both read zivotinjaJeNadjena.
	/// </summary>
	public void MapaAktivirajPrikazZivotinja(int indexAktivnogIgraca)
	{
		aktivnaStranicaZivotinje = 0;
		PostaviKojeSuZivotinjeNadjene(indexAktivnogIgraca);
		PostaviImenaZivotinja();

		podlogaZaPrikazZivotinja.SetActive(true);

		// With the page just reset to 0, this branch always hides the previous arrow.
		if (aktivnaStranicaZivotinje > 0)
		{
			zivotinjeStrelicaPrevious.SetActive(true);
		}
		else
		{
			zivotinjeStrelicaPrevious.SetActive(false);
		}

		// Page 9 is the last one, so valid pages run from 0 through 9.
		if (aktivnaStranicaZivotinje < 9)
		{
			zivotinjeStrelicaNext.SetActive(true);
		}
		else
		{
			zivotinjeStrelicaNext.SetActive(false);
		}

		zivotinjeBack.SetActive(true);
		slikaZaIspisImenaZivotinja.SetActive(true);
		for (int i = 0; i < UKUPAN_BROJ_SVIH_ZIVOTINJA; i++)
		{
			// The current page holds indices from page * BROJ_ZIVOTINJA_PO_STRANICI up to but not
			// including (page + 1) * BROJ_ZIVOTINJA_PO_STRANICI. A found item shows its picture
			// and any other its silhouette, and every item off the page is hidden along with its
			// silhouette.
			if (i >= aktivnaStranicaZivotinje * BROJ_ZIVOTINJA_PO_STRANICI && i < (aktivnaStranicaZivotinje + 1) * BROJ_ZIVOTINJA_PO_STRANICI)
			{
				if (zivotinjaJeNadjena[i] == true)
				{
					zivotinjeAlbum[i].SetActive(true);
					zivotinjeAlbumSilueta[i].SetActive(false);
				}
				else
				{
					zivotinjeAlbum[i].SetActive(false);
					zivotinjeAlbumSilueta[i].SetActive(true);
				}
			}
			else
			{
				zivotinjeAlbum[i].SetActive(false);
				zivotinjeAlbumSilueta[i].SetActive(false);
			}
		}



	}

	/// <summary>
	/// Hides the panel, the three buttons, the name image and every item and silhouette, whatever
	/// page was showing.
	/// </summary>
	public void MapaDeaktivirajPrikazZivotinja()
	{
		podlogaZaPrikazZivotinja.SetActive(false);

		zivotinjeStrelicaPrevious.SetActive(false);
		zivotinjeStrelicaNext.SetActive(false);
		zivotinjeBack.SetActive(false);
		slikaZaIspisImenaZivotinja.SetActive(false);
		for (int i = 0; i < UKUPAN_BROJ_SVIH_ZIVOTINJA; i++) {
			zivotinjeAlbum[i].SetActive(false);
			zivotinjeAlbumSilueta[i].SetActive(false);
		}
	}

	/// <summary>
	/// Reads the save file PlayerN.text, where N is activePlayerIndex + 1, and turns one digit per
	/// even level index into found flags for three consecutive entries of zivotinjaJeNadjena.
	/// File.ReadAllText throws if the file is missing, and indexing past the end of the text throws
	/// as well.
	/// </summary>
	public void PostaviKojeSuZivotinjeNadjene(int activePlayerIndex)
	{
		{
			docpath = Application.persistentDataPath;
			// For activePlayerIndex 0 the path ends in /Player1.text.
			string sadrzajFajla = File.ReadAllText(docpath + "/Player" + Convert.ToString(activePlayerIndex + 1) + ".text");

			// Only even values of i are read, so group kojaJeZivotinja = i / 2 runs 0, 1, 2 and so
			// on, and each read position is 6 characters after the previous one.
			for (int i = 0; i < UKUPAN_BROJ_NIVOA; i = i + 2)
			{
				int kojaJeZivotinja = i / 2;
				// Subtracting 48, the code of '0', turns a digit character into its value. For
				// example, i = 4 reads character 214, and a '2' there gives brojac 2, so entries 6
				// and 7 become found and entry 8 does not.
				int brojac = (int)(sadrzajFajla[202 + 3 * i]) - 48;
				// Digits 0 to 3 mark that many leading entries of the group as found, and any
				// other character leaves the group's three flags as they were.
				if (brojac == 0)
				{
					zivotinjaJeNadjena[kojaJeZivotinja * 3 + 0] = false;
					zivotinjaJeNadjena[kojaJeZivotinja * 3 + 1] = false;
					zivotinjaJeNadjena[kojaJeZivotinja * 3 + 2] = false;
				}
				if (brojac == 1)
				{
					zivotinjaJeNadjena[kojaJeZivotinja * 3 + 0] = true;
					zivotinjaJeNadjena[kojaJeZivotinja * 3 + 1] = false;
					zivotinjaJeNadjena[kojaJeZivotinja * 3 + 2] = false;
				}
				if (brojac == 2)
				{
					zivotinjaJeNadjena[kojaJeZivotinja * 3 + 0] = true;
					zivotinjaJeNadjena[kojaJeZivotinja * 3 + 1] = true;
					zivotinjaJeNadjena[kojaJeZivotinja * 3 + 2] = false;
				}
				if (brojac == 3)
				{
					zivotinjaJeNadjena[kojaJeZivotinja * 3 + 0] = true;
					zivotinjaJeNadjena[kojaJeZivotinja * 3 + 1] = true;
					zivotinjaJeNadjena[kojaJeZivotinja * 3 + 2] = true;
				}
			}
		}
	}

	/// <summary>
	/// Fills the label row for the current page: a found item's slot shows its name, any other slot
	/// is emptied, and both get the horizontal scale computed for that name. It relies on
	/// aktivnaStranicaZivotinje and zivotinjaJeNadjena being set beforehand.
	/// </summary>
	public void PostaviImenaZivotinja()
	{
		for (int i = 0; i < BROJ_ZIVOTINJA_PO_STRANICI; i++)
		{
			float velicinaSlova = VratiSirinuSlovaZivotinja(imenaZivotinja[aktivnaStranicaZivotinje * BROJ_ZIVOTINJA_PO_STRANICI + i]);

			if (zivotinjaJeNadjena[aktivnaStranicaZivotinje * BROJ_ZIVOTINJA_PO_STRANICI + i] == true)
			{
				ispisImenaZivotinja[i].text = imenaZivotinja[aktivnaStranicaZivotinje * BROJ_ZIVOTINJA_PO_STRANICI + i];
				ispisImenaZivotinja[i].transform.localScale = new Vector3(velicinaSlova, 1.0f, 1.0f);
			}
			else
			{
				// An unfound slot still gets its scale but shows no text, so the name stays hidden
				// until the item is found.
				ispisImenaZivotinja[i].text = string.Empty;
				ispisImenaZivotinja[i].transform.localScale = new Vector3(velicinaSlova, 1.0f, 1.0f);
			}
		}
	}

	/// <summary>
	/// Estimates a name's width as its character count times PROSECNA_SIRINA_SLOVA and returns an x
	/// scale. Names wider than SIRINA_ZA_ISPIS_IMENA_ZIVOTINJE are squeezed to fit, and all others
	/// get a fixed 0.9.
	/// </summary>
	public float VratiSirinuSlovaZivotinja(string ime)
	{
		float sirinaSlova = 1.0f;
		float sirina = 0;
		foreach (char slovo in ime)
		{
			sirina = sirina + PROSECNA_SIRINA_SLOVA;
		}
		// Example with an average of 10 and a limit of 100: a 12-character name is 120 wide and
		// gets 100 / 120, about 0.83, while an 8-character name is 80 wide and gets 0.9. An empty
		// name is 0 wide and also gets 0.9.
		if (sirina > SIRINA_ZA_ISPIS_IMENA_ZIVOTINJE)
		{
			sirinaSlova = SIRINA_ZA_ISPIS_IMENA_ZIVOTINJE / sirina;
		}
		else
		{
			sirinaSlova = 0.9f;
		}
		return sirinaSlova;
	}
	/// <summary>
	/// Steps one page back, then sets both arrows from the new page, refreshes the labels and shows
	/// only the new page's items, using the same visibility rule as MapaAktivirajPrikazZivotinja.
	/// </summary>
	public void PrikazZivotinjaPrevious()
	{
		if (aktivnaStranicaZivotinje > 0) //ne moze previous ako smo na prvoj stranici
		{
			aktivnaStranicaZivotinje--;
		}

		// Arrows follow the resulting page rather than the step taken, so a call on page 0 leaves
		// the page at 0 and only refreshes the display.
		if (aktivnaStranicaZivotinje == 0)
		{
			zivotinjeStrelicaPrevious.SetActive(false);
		}
		else
		{
			zivotinjeStrelicaPrevious.SetActive(true);
		}

		if (aktivnaStranicaZivotinje == 9)
		{
			zivotinjeStrelicaNext.SetActive(false);
		}
		else
		{
			zivotinjeStrelicaNext.SetActive(true);
		}

		// Labels have to be refreshed after the page changes, because PostaviImenaZivotinja
		// indexes by aktivnaStranicaZivotinje.
		PostaviImenaZivotinja();

		for (int i = 0; i < UKUPAN_BROJ_SVIH_ZIVOTINJA; i++)
		{
			if (i >= aktivnaStranicaZivotinje * BROJ_ZIVOTINJA_PO_STRANICI && i < (aktivnaStranicaZivotinje + 1) * BROJ_ZIVOTINJA_PO_STRANICI)
			{
				if (zivotinjaJeNadjena[i] == true)
				{
					zivotinjeAlbum[i].SetActive(true);
					zivotinjeAlbumSilueta[i].SetActive(false);
				}
				else
				{
					zivotinjeAlbum[i].SetActive(false);
					zivotinjeAlbumSilueta[i].SetActive(true);
				}
			}
			else
			{
				zivotinjeAlbum[i].SetActive(false);
				zivotinjeAlbumSilueta[i].SetActive(false);
			}
		}
	}

	/// <summary>
	/// Steps one page forward, capped at page 9, and refreshes arrows, labels and items the same
	/// way as PrikazZivotinjaPrevious.
	/// </summary>
	public void PrikazZivotinjaNext()
	{
		if (aktivnaStranicaZivotinje < 9) //ne moze next ako smo na zadnjoj stranici
		{
			aktivnaStranicaZivotinje++;
		}

		// For example, going from page 8 to page 9 hides the next arrow and shows the previous
		// arrow.
		if (aktivnaStranicaZivotinje == 9)
		{
			zivotinjeStrelicaNext.SetActive(false);
		}
		else
		{
			zivotinjeStrelicaNext.SetActive(true);
		}

		if (aktivnaStranicaZivotinje == 0)
		{
			zivotinjeStrelicaPrevious.SetActive(false);
		}
		else
		{
			zivotinjeStrelicaPrevious.SetActive(true);
		}

		PostaviImenaZivotinja();

		for (int i = 0; i < UKUPAN_BROJ_SVIH_ZIVOTINJA; i++)
		{
			if (i >= aktivnaStranicaZivotinje * BROJ_ZIVOTINJA_PO_STRANICI && i < (aktivnaStranicaZivotinje + 1) * BROJ_ZIVOTINJA_PO_STRANICI)
			{
				if (zivotinjaJeNadjena[i] == true)
				{
					zivotinjeAlbum[i].SetActive(true);
					zivotinjeAlbumSilueta[i].SetActive(false);
				}
				else
				{
					zivotinjeAlbum[i].SetActive(false);
					zivotinjeAlbumSilueta[i].SetActive(true);
				}
			}
			else
			{
				zivotinjeAlbum[i].SetActive(false);
				zivotinjeAlbumSilueta[i].SetActive(false);
			}
		}
	}

	/// <summary>
	/// Sets the zoomIn, zoomInSkrivenaLokacija and backToMainMenu renderers to grey level color
	/// with transparency alpha. Both fade pairs pass fadeOut for each value, so 0 hides them and 1
	/// shows them as opaque white.
	/// </summary>
	public void ZatamniStaTrebaUGlavnomEkranu(float color, float alpha)
	{
		float color1 = color; float alpha1 = alpha;
		zoomIn.GetComponent<Renderer>().material.color = new Color(color1, color1, color1, alpha1);
		zoomInSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(color1, color1, color1, alpha1);
		backToMainMenu.GetComponent<Renderer>().material.color = new Color(color1, color1, color1, alpha1);
	}


	#region Brodovi

	/// <summary>
	/// Fills 60 slot positions with the same 12-slot layout repeated for five pages, at index slot
	/// + page * 12.
	/// </summary>
	public void UzmiPozicijeBrodova()
	{
		for (int i = 0; i < 5; i++) {
			// Slots 0 to 5 form a left block with columns at x -650 and -250 and rows at y 330, 30
			// and -270, filled row by row.
			pozicijaBrodaX[0 + i * 12] = -650; pozicijaBrodaY[0 + i * 12] = 330;
			pozicijaBrodaX[1 + i * 12] = -250; pozicijaBrodaY[1 + i * 12] = 330;
			pozicijaBrodaX[2 + i * 12] = -650; pozicijaBrodaY[2 + i * 12] = 30;
			pozicijaBrodaX[3 + i * 12] = -250; pozicijaBrodaY[3 + i * 12] = 30;
			pozicijaBrodaX[4 + i * 12] = -650; pozicijaBrodaY[4 + i * 12] = -270;
			pozicijaBrodaX[5 + i * 12] = -250; pozicijaBrodaY[5 + i * 12] = -270;
			// Slots 6 to 11 form the right block at x 240 and 640 with the same rows. For example,
			// index 19 is page 1, slot 7, at (640, 330).
			pozicijaBrodaX[6 + i * 12] = 240; pozicijaBrodaY[6 + i * 12] = 330;
			pozicijaBrodaX[7 + i * 12] = 640; pozicijaBrodaY[7 + i * 12] = 330;
			pozicijaBrodaX[8 + i * 12] = 240; pozicijaBrodaY[8 + i * 12] = 30;
			pozicijaBrodaX[9 + i * 12] = 640; pozicijaBrodaY[9 + i * 12] = 30;
			pozicijaBrodaX[10 + i * 12] = 240; pozicijaBrodaY[10 + i * 12] = -270;
			pozicijaBrodaX[11 + i * 12] = 640; pozicijaBrodaY[11 + i * 12] = -270;
		}
	}

	/// <summary>
	/// Sets all 60 entries of imenaBrodova to a single space.
	/// </summary>
	public void UzmiImenaBrodova()
	{
		for(int i = 0; i < 60; i++) {
			imenaBrodova[i] = " ";
		}
	}

	/// <summary>
	/// Applies the same hover rule as the zivotinje album to the brodovi buttons: the matching
	/// button gets sprite 1, the other two get sprite 0, and when xxx is none of them nothing
	/// changes and false is returned.
	/// </summary>
	public bool PrikazBrodovaMouseOver(GameObject xxx)
	{
		bool mouseIsOver = false;
		if (brodoviStrelicaPrevious == xxx)
		{
			brodoviStrelicaPrevious.GetComponent<SpriteRenderer>().sprite = mustraBrodoviStrelicaPrevious[1].GetComponent<SpriteRenderer>().sprite;
			brodoviStrelicaNext.GetComponent<SpriteRenderer>().sprite = mustraBrodoviStrelicaNext[0].GetComponent<SpriteRenderer>().sprite;
			brodoviBack.GetComponent<SpriteRenderer>().sprite = mustraBrodoviBack[0].GetComponent<SpriteRenderer>().sprite;
			mouseIsOver = true;
		}

		if (brodoviStrelicaNext == xxx)
		{
			brodoviStrelicaNext.GetComponent<SpriteRenderer>().sprite = mustraBrodoviStrelicaNext[1].GetComponent<SpriteRenderer>().sprite;
			brodoviStrelicaPrevious.GetComponent<SpriteRenderer>().sprite = mustraBrodoviStrelicaPrevious[0].GetComponent<SpriteRenderer>().sprite;
			brodoviBack.GetComponent<SpriteRenderer>().sprite = mustraBrodoviBack[0].GetComponent<SpriteRenderer>().sprite;
			mouseIsOver = true;
		}

		if (brodoviBack == xxx)
		{
			brodoviBack.GetComponent<SpriteRenderer>().sprite = mustraBrodoviBack[1].GetComponent<SpriteRenderer>().sprite;
			brodoviStrelicaPrevious.GetComponent<SpriteRenderer>().sprite = mustraBrodoviStrelicaPrevious[0].GetComponent<SpriteRenderer>().sprite;
			brodoviStrelicaNext.GetComponent<SpriteRenderer>().sprite = mustraBrodoviStrelicaNext[0].GetComponent<SpriteRenderer>().sprite;
			mouseIsOver = true;
		}

		return mouseIsOver;

	}

	/// <summary>
	/// Clears any brodovi button highlight by restoring sprite 0 on all three.
	/// </summary>
	public void PrikazBrodovaMouseNotOver()
	{
		brodoviStrelicaPrevious.GetComponent<SpriteRenderer>().sprite = mustraBrodoviStrelicaPrevious[0].GetComponent<SpriteRenderer>().sprite;
		brodoviStrelicaNext.GetComponent<SpriteRenderer>().sprite = mustraBrodoviStrelicaNext[0].GetComponent<SpriteRenderer>().sprite;
		brodoviBack.GetComponent<SpriteRenderer>().sprite = mustraBrodoviBack[0].GetComponent<SpriteRenderer>().sprite;

	}

	/// <summary>
	/// Returns 1, 2 or 3 for previous, next or back, and -10 when the object is not a brodovi
	/// button.
	/// </summary>
	public int PrikazBrodovaPritisnutoDugme(GameObject xxx)
	{
		int prikaz = -10;
		if (brodoviStrelicaPrevious == xxx)
		{
			prikaz = 1;
		}

		if (brodoviStrelicaNext == xxx)
		{
			prikaz = 2;
		}

		if (brodoviBack == xxx)
		{
			prikaz = 3;
		}

		return prikaz;
	}

	/// <summary>
	/// Resets the timer that both brodovi fades read, and must run before each of them.
	/// </summary>
	public void MapaSetTimeOfAnimationPrikazBrodovaToZero()
	{
		timeOfAnimationPrikazBrodova = 0f;
	}
	/// <summary>
	/// Makes every brodovi album element transparent black, the state the brodovi fade-in starts
	/// from.
	/// </summary>
	public void MapaZatamniPrikazBrodova()
	{
		podlogaZaPrikazBrodova.GetComponent<Renderer>().material.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
		brodoviStrelicaPrevious.GetComponent<Renderer>().material.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
		brodoviStrelicaNext.GetComponent<Renderer>().material.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
		brodoviBack.GetComponent<Renderer>().material.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);

		// The brodovi album has a fixed 60 items and 12 labels per page, written as literals here
		// and in the other brodovi methods.
		for (int i = 0; i < 60; i++)
		{
			brodoviAlbum[i].GetComponent<Renderer>().material.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
			brodoviAlbumSilueta[i].GetComponent<Renderer>().material.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
		}

		images = slikaZaIspisImenaBrodova.GetComponentsInChildren<Image>();
		foreach (Image image in images)
		{
			image.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
		}

		for (int i = 0; i < 12; i++)
		{
			var r = 0.3f;
			var g = 0.3f;
			var b = 0.3f;
			var alpha = 0.0f;
			ispisImenaBrodova[i].color = new Color(r, g, b, alpha);
		}
	}


	/// <summary>
	/// Per-frame brodovi fade-in with the same 0.25 s linear ramp as the zivotinje one, driven by
	/// timeOfAnimationPrikazBrodova, returning true on the first frame past 0.25 s.
	/// </summary>
	public bool PrikazBrodovaAnimirajFadeInElemenata()
	{
		bool animacijaGotova = false;

		timeOfAnimationPrikazBrodova = timeOfAnimationPrikazBrodova + Time.deltaTime;

		float alpha;
		float fadeIn = 1.0f * (timeOfAnimationPrikazBrodova / 0.25f);
		if (fadeIn > 1.0f)
		{
			fadeIn = 1.0f;
		}

		float fadeOut;
		float color;
		fadeOut = 1.0f - 1.0f * (timeOfAnimationPrikazBrodova / 0.25f);
		if (fadeOut < 0.0f)
		{
			fadeOut = 0.0f;
		}

		color = fadeOut;
		alpha = fadeIn;

		if (timeOfAnimationPrikazBrodova > 0.25f)
		{
			animacijaGotova = true;
		}


		//FadeIn
		podlogaZaPrikazBrodova.GetComponent<Renderer>().material.color = new Color(fadeIn, fadeIn, fadeIn, alpha);
		brodoviStrelicaPrevious.GetComponent<Renderer>().material.color = new Color(fadeIn, fadeIn, fadeIn, alpha);
		brodoviStrelicaNext.GetComponent<Renderer>().material.color = new Color(fadeIn, fadeIn, fadeIn, alpha);
		brodoviBack.GetComponent<Renderer>().material.color = new Color(fadeIn, fadeIn, fadeIn, alpha);

		for (int i = 0; i < 60; i++)
		{
			brodoviAlbum[i].GetComponent<Renderer>().material.color = new Color(fadeIn, fadeIn, fadeIn, alpha);
			brodoviAlbumSilueta[i].GetComponent<Renderer>().material.color = new Color(fadeIn, fadeIn, fadeIn, alpha);
		}

		images = slikaZaIspisImenaBrodova.GetComponentsInChildren<Image>();
		foreach (Image image in images)
		{
			image.color = new Color(fadeIn, fadeIn, fadeIn, alpha);
		}

		for (int i = 0; i < 12; i++)
		{
			var r = 0.3f;
			var g = 0.3f;
			var b = 0.3f;
			ispisImenaBrodova[i].color = new Color(r, g, b, alpha);
		}

		// Dims the main screen controls along the opposite ramp.
		ZatamniStaTrebaUGlavnomEkranu(fadeOut, color);

		return animacijaGotova;
	}
	/// <summary>
	/// Per-frame brodovi fade-out: album elements fall to transparent black while the main screen
	/// controls return, and true is returned once the timer is past 0.25 s.
	/// </summary>
	public bool PrikazBrodovaAnimirajFadeOutElemenata()
	{
		bool animacijaGotova = false;

		timeOfAnimationPrikazBrodova = timeOfAnimationPrikazBrodova + Time.deltaTime;

		float alpha;
		float fadeIn = 1.0f - 1.0f * (timeOfAnimationPrikazBrodova / 0.25f);
		if (fadeIn < 0.0f)
		{
			fadeIn = 0.0f;
		}

		float fadeOut;
		float color;
		fadeOut = 1.0f * (timeOfAnimationPrikazBrodova / 0.25f);
		if (fadeOut > 1.0f)
		{
			fadeOut = 1.0f;
		}

		color = fadeOut;
		alpha = fadeIn;

		if (timeOfAnimationPrikazBrodova > 0.25f)
		{
			animacijaGotova = true;
		}

		//FadeOut
		podlogaZaPrikazBrodova.GetComponent<Renderer>().material.color = new Color(fadeIn, fadeIn, fadeIn, alpha);
		brodoviStrelicaPrevious.GetComponent<Renderer>().material.color = new Color(fadeIn, fadeIn, fadeIn, alpha);
		brodoviStrelicaNext.GetComponent<Renderer>().material.color = new Color(fadeIn, fadeIn, fadeIn, alpha);
		brodoviBack.GetComponent<Renderer>().material.color = new Color(fadeIn, fadeIn, fadeIn, alpha);

		for (int i = 0; i < 60; i++)
		{
			brodoviAlbum[i].GetComponent<Renderer>().material.color = new Color(fadeIn, fadeIn, fadeIn, alpha);
			brodoviAlbumSilueta[i].GetComponent<Renderer>().material.color = new Color(fadeIn, fadeIn, fadeIn, alpha);
		}

		images = slikaZaIspisImenaBrodova.GetComponentsInChildren<Image>();
		foreach (Image image in images)
		{
			image.color = new Color(fadeIn, fadeIn, fadeIn, alpha);
		}

		for (int i = 0; i < 12; i++)
		{
			var r = 0.3f;
			var g = 0.3f;
			var b = 0.3f;
			ispisImenaBrodova[i].color = new Color(r, g, b, alpha);
		}

		ZatamniStaTrebaUGlavnomEkranu(fadeOut, color);

		return animacijaGotova;
	}

	/// <summary>
	/// Opens the brodovi album on page 0 after loading its found flags. Pages run from 0 to 4,
	/// which gives five pages of 12.
	/// </summary>
	public void MapaAktivirajPrikazBrodova(int indexAktivnogIgraca)
	{
		aktivnaStranicaBrodova = 0;
		PostaviKojiSuBrodoviNadjeni(indexAktivnogIgraca);
		PostaviImenaBrodova();

		podlogaZaPrikazBrodova.SetActive(true);

		if (aktivnaStranicaBrodova > 0)
		{
			brodoviStrelicaPrevious.SetActive(true);
		}
		else
		{
			brodoviStrelicaPrevious.SetActive(false);
		}

		if (aktivnaStranicaBrodova < 4)
		{
			brodoviStrelicaNext.SetActive(true);
		}
		else
		{
			brodoviStrelicaNext.SetActive(false);
		}

		brodoviBack.SetActive(true);
		slikaZaIspisImenaBrodova.SetActive(true);
		// Page p shows indices 12p through 12p + 11, so page 0 shows 0 to 11, each as a picture if
		// found or a silhouette otherwise, and every other index is hidden.
		for (int i = 0; i < 60; i++)
		{
			if (i >= aktivnaStranicaBrodova * 12 && i < (aktivnaStranicaBrodova + 1) * 12)
			{
				if (brodJeNadjen[i] == true)
				{
					brodoviAlbum[i].SetActive(true);
					brodoviAlbumSilueta[i].SetActive(false);
				}
				else
				{
					brodoviAlbum[i].SetActive(false);
					brodoviAlbumSilueta[i].SetActive(true);
				}
			}
			else
			{
				brodoviAlbum[i].SetActive(false);
				brodoviAlbumSilueta[i].SetActive(false);
			}
		}



	}

	/// <summary>
	/// Hides every brodovi album object regardless of the current page.
	/// </summary>
	public void MapaDeaktivirajPrikazBrodova()
	{
		podlogaZaPrikazBrodova.SetActive(false);

		brodoviStrelicaPrevious.SetActive(false);
		brodoviStrelicaNext.SetActive(false);
		brodoviBack.SetActive(false);
		slikaZaIspisImenaBrodova.SetActive(false);
		for (int i = 0; i < 60; i++) {
			brodoviAlbum[i].SetActive(false);
			brodoviAlbumSilueta[i].SetActive(false);
		}
	}

	/// <summary>
	/// Reads the same PlayerN.text save file as the zivotinje album, one character earlier in each
	/// 6-character step, and sets one flag per even level index.
	/// </summary>
	public void PostaviKojiSuBrodoviNadjeni(int activePlayerIndex)
	{

		{
			docpath = Application.persistentDataPath;
			string sadrzajFajla = File.ReadAllText(docpath + "/Player" + Convert.ToString(activePlayerIndex + 1) + ".text");

			for (int i = 0; i < UKUPAN_BROJ_NIVOA; i = i + 2)
			{
				// Example: i = 4 reads character 213 and sets brodJeNadjen[2].
				int brojac = (int)(sadrzajFajla[201 + 3 * i]) - 48;
				int kojiJeBrod = i / 2;
				// Unlike the zivotinje reading, any character other than '0' counts as found, not
				// only the digits 1 to 3.
				if (brojac == 0)
				{
					brodJeNadjen[kojiJeBrod] = false;
				}
				else
				{
					brodJeNadjen[kojiJeBrod] = true;
				}
			}
		}
	}

	#endregion
}
