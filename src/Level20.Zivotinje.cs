/*
 * Runs two paged albums, Zivotinje and Brodovi, each with a backdrop, previous/next/back buttons,
 * a picture and a silhouette per item, and a set of name labels. Activation reads the active
 * player's save file into the found flags, then shows page 0: pictures for found items and
 * silhouettes for the rest. Previous and next change the page and rebuild the same view. Each
 * album has its own timer; its fade methods add to that timer on each call and return true once it
 * passes 0.25 s, and they dim the main screen's zoom and back controls the opposite way. The timer
 * must be reset before each fade.
 */
using System;
using System.IO;
using UnityEngine;
using UnityEngine.UI;

public partial class Level20 : MonoBehaviour
{
	// Zivotinje
	public bool PrikazZivotinjaMouseOver (GameObject xxx)
	{
		// Returns true only when xxx is one of the three buttons. The matching button gets the
		// sprite at index 1 of its pattern array, and the other two get index 0, so only one is
		// highlighted at a time. Any other object leaves every sprite as it was and returns false.
		bool rez = false;

		if (zivotinjeStrelicaPrevious == xxx) {
			zivotinjeStrelicaPrevious.GetComponent<SpriteRenderer> ().sprite = mustraZivotinjeStrelicaPrevious [1].GetComponent<SpriteRenderer> ().sprite;
			zivotinjeStrelicaNext.GetComponent<SpriteRenderer> ().sprite = mustraZivotinjeStrelicaNext [0].GetComponent<SpriteRenderer> ().sprite;
			zivotinjeBack.GetComponent<SpriteRenderer> ().sprite = mustraZivotinjeBack [0].GetComponent<SpriteRenderer> ().sprite;
			rez = true;
		}

		if (zivotinjeStrelicaNext == xxx) {
			zivotinjeStrelicaNext.GetComponent<SpriteRenderer> ().sprite = mustraZivotinjeStrelicaNext [1].GetComponent<SpriteRenderer> ().sprite;
			zivotinjeStrelicaPrevious.GetComponent<SpriteRenderer> ().sprite = mustraZivotinjeStrelicaPrevious [0].GetComponent<SpriteRenderer> ().sprite;
			zivotinjeBack.GetComponent<SpriteRenderer> ().sprite = mustraZivotinjeBack [0].GetComponent<SpriteRenderer> ().sprite;
			rez = true;
		}

		if (zivotinjeBack == xxx) {
			zivotinjeBack.GetComponent<SpriteRenderer> ().sprite = mustraZivotinjeBack [1].GetComponent<SpriteRenderer> ().sprite;
			zivotinjeStrelicaPrevious.GetComponent<SpriteRenderer> ().sprite = mustraZivotinjeStrelicaPrevious [0].GetComponent<SpriteRenderer> ().sprite;
			zivotinjeStrelicaNext.GetComponent<SpriteRenderer> ().sprite = mustraZivotinjeStrelicaNext [0].GetComponent<SpriteRenderer> ().sprite;
			rez = true;
		}

		return rez;
	}

	/// <summary>
	/// PrikazZivotinjaMouseOver leaves the sprites unchanged when given an object that is not a
	/// button. This method instead resets all three buttons to pattern index 0.
	/// </summary>
	public void PrikazZivotinjaMouseNotOver ()
	{
		zivotinjeStrelicaPrevious.GetComponent<SpriteRenderer> ().sprite = mustraZivotinjeStrelicaPrevious [0].GetComponent<SpriteRenderer> ().sprite;
		zivotinjeStrelicaNext.GetComponent<SpriteRenderer> ().sprite = mustraZivotinjeStrelicaNext [0].GetComponent<SpriteRenderer> ().sprite;
		zivotinjeBack.GetComponent<SpriteRenderer> ().sprite = mustraZivotinjeBack [0].GetComponent<SpriteRenderer> ().sprite;
	}

	public int PrikazZivotinjaPritisnutoDugme (GameObject xxx)
	{
		// Codes are 1 for previous, 2 for next and 3 for back. Any object that is not one of these
		// buttons gives -10.
		int rez = -10;

		if (zivotinjeStrelicaPrevious == xxx) {
			rez = 1;
		}

		if (zivotinjeStrelicaNext == xxx) {
			rez = 2;
		}

		if (zivotinjeBack == xxx) {
			rez = 3;
		}

		return rez;
	}

	/// <summary>
	/// Both fade methods add Time.deltaTime to this one field. Without a reset, a fade-out started
	/// after a finished fade-in would begin past 0.25. It would then return true on its first call,
	/// with every element already at alpha 0.
	/// </summary>
	public void MapaSetTimeOfAnimationPrikazZivotinjaToZero ()
	{
		timeOfAnimationPrikazZivotinja = 0f;
	}

	public void MapaZatamniPrikazZivotinja ()
	{
		// Makes every part transparent black so the next fade-in starts from invisible. The item
		// arrays need at least UKUPAN_BROJ_SVIH_ZIVOTINJA entries, and the labels need at least
		// BROJ_ZIVOTINJA_PO_STRANICI.
		podlogaZaPrikazZivotinja.GetComponent<Renderer> ().material.color = new Color (0f, 0f, 0f, 0f);
		zivotinjeStrelicaPrevious.GetComponent<Renderer> ().material.color = new Color (0f, 0f, 0f, 0f);
		zivotinjeStrelicaNext.GetComponent<Renderer> ().material.color = new Color (0f, 0f, 0f, 0f);
		zivotinjeBack.GetComponent<Renderer> ().material.color = new Color (0f, 0f, 0f, 0f);

		for (int i = 0; i < UKUPAN_BROJ_SVIH_ZIVOTINJA; i++) {
			zivotinjeAlbum [i].GetComponent<Renderer> ().material.color = new Color (0f, 0f, 0f, 0f);
			zivotinjeAlbumSilueta [i].GetComponent<Renderer> ().material.color = new Color (0f, 0f, 0f, 0f);
		}

		// The images field is shared with the Brodovi album and is overwritten here.
		// GetComponentsInChildren without includeInactive finds only Images on active objects, so
		// inactive ones keep their colour.
		images = slikaZaIspisImenaZivotinja.GetComponentsInChildren<Image> ();

		foreach (Image img in images) {
			img.color = new Color (0f, 0f, 0f, 0f);
		}

		float r, g, b, a;

		// Labels keep the 0.3 grey the fades also use and change only in alpha.
		for (int j = 0; j < BROJ_ZIVOTINJA_PO_STRANICI; j++) {
			r = 0.3f;
			g = 0.3f;
			b = 0.3f;
			a = 0f;
			ispisImenaZivotinja [j].color = new Color (r, g, b, a);
		}
	}

	public bool PrikazZivotinjaAnimirajFadeInElemenata ()
	{
		// With t as the accumulated time, the album uses a = t/0.25 capped at 1, and the main
		// screen uses 1 - t/0.25 floored at 0. Example: after 0.1 s the album tint is 0.4 in all
		// channels and the main screen is 0.6. Because the tint has equal RGB and alpha, the album
		// goes from transparent black to opaque white as it appears.
		bool rezultat = false;

		timeOfAnimationPrikazZivotinja += Time.deltaTime;
		float a;
		a = 1f * (timeOfAnimationPrikazZivotinja / 0.25f);

		if (a > 1f) {
			a = 1f;
		}

		float color;
		color = 1f * (timeOfAnimationPrikazZivotinja / 0.25f);
		color = 1f - color;

		if (color < 0f) {
			color = 0f;
		}

		// The test is strict, so at exactly 0.25 s it still returns false even though a is already
		// 1. The caller gets true one frame later.
		if (timeOfAnimationPrikazZivotinja > 0.25f) {
			rezultat = true;
		}

		podlogaZaPrikazZivotinja.GetComponent<Renderer> ().material.color = new Color (a, a, a, a);
		zivotinjeStrelicaPrevious.GetComponent<Renderer> ().material.color = new Color (a, a, a, a);
		zivotinjeStrelicaNext.GetComponent<Renderer> ().material.color = new Color (a, a, a, a);
		zivotinjeBack.GetComponent<Renderer> ().material.color = new Color (a, a, a, a);

		for (int i = 0; i < UKUPAN_BROJ_SVIH_ZIVOTINJA; i++) {
			zivotinjeAlbum [i].GetComponent<Renderer> ().material.color = new Color (a, a, a, a);
			zivotinjeAlbumSilueta [i].GetComponent<Renderer> ().material.color = new Color (a, a, a, a);
		}

		images = slikaZaIspisImenaZivotinja.GetComponentsInChildren<Image> ();

		foreach (Image img in images) {
			img.color = new Color (a, a, a, a);
		}

		float r, g, b;

		for (int j = 0; j < BROJ_ZIVOTINJA_PO_STRANICI; j++) {
			r = 0.3f;
			g = 0.3f;
			b = 0.3f;
			ispisImenaZivotinja [j].color = new Color (r, g, b, a);
		}

		float alpha;
		// The main screen's alpha equals its colour, so it darkens and turns transparent together
		// while the album fades in.
		alpha = color;

		ZatamniStaTrebaUGlavnomEkranu (color, alpha);

		return rezultat;
	}

	public bool PrikazZivotinjaAnimirajFadeOutElemenata ()
	{
		// This mirrors the fade-in. The album uses a = 1 - t/0.25 floored at 0, and the main
		// screen uses t/0.25 capped at 1. Example: after 0.1 s the album is at 0.6 and the main
		// screen at 0.4. From t above 0.25 on, every call returns true.
		bool rezultat = false;

		timeOfAnimationPrikazZivotinja += Time.deltaTime;
		float a;
		a = 1f - 1f * (timeOfAnimationPrikazZivotinja / 0.25f);

		if (a < 0f) {
			a = 0f;
		}

		float color;
		color = 1f * (timeOfAnimationPrikazZivotinja / 0.25f);

		if (color > 1f) {
			color = 1f;
		}

		if (timeOfAnimationPrikazZivotinja > 0.25f) {
			rezultat = true;
		}

		podlogaZaPrikazZivotinja.GetComponent<Renderer> ().material.color = new Color (a, a, a, a);
		zivotinjeStrelicaPrevious.GetComponent<Renderer> ().material.color = new Color (a, a, a, a);
		zivotinjeStrelicaNext.GetComponent<Renderer> ().material.color = new Color (a, a, a, a);
		zivotinjeBack.GetComponent<Renderer> ().material.color = new Color (a, a, a, a);

		for (int i = 0; i < UKUPAN_BROJ_SVIH_ZIVOTINJA; i++) {
			zivotinjeAlbum [i].GetComponent<Renderer> ().material.color = new Color (a, a, a, a);
			zivotinjeAlbumSilueta [i].GetComponent<Renderer> ().material.color = new Color (a, a, a, a);
		}

		images = slikaZaIspisImenaZivotinja.GetComponentsInChildren<Image> ();

		foreach (Image img in images) {
			img.color = new Color (a, a, a, a);
		}

		float r, g, b;

		for (int j = 0; j < BROJ_ZIVOTINJA_PO_STRANICI; j++) {
			r = 0.3f;
			g = 0.3f;
			b = 0.3f;
			ispisImenaZivotinja [j].color = new Color (r, g, b, a);
		}

		float alpha;
		// As in the fade-in, the main screen's alpha follows its colour; here both rise.
		alpha = 1f * (timeOfAnimationPrikazZivotinja / 0.25f);

		if (alpha > 1f) {
			alpha = 1f;
		}

		ZatamniStaTrebaUGlavnomEkranu (color, alpha);

		return rezultat;
	}

	public void MapaAktivirajPrikazZivotinja (int indexAktivnogIgraca)
	{
		// The album always opens on page 0, so these checks hide previous and show next. The last
		// page is fixed at 9, which gives 10 pages whatever UKUPAN_BROJ_SVIH_ZIVOTINJA is.
		aktivnaStranicaZivotinje = 0;
		// Found flags must be loaded before PostaviImenaZivotinja, because the labels show names
		// only for found items. The file read throws if the save file is missing.
		PostaviKojeSuZivotinjeNadjene (indexAktivnogIgraca);
		PostaviImenaZivotinja ();
		podlogaZaPrikazZivotinja.SetActive (true);

		if (aktivnaStranicaZivotinje > 0) {
			zivotinjeStrelicaPrevious.SetActive (true);
		} else {
			zivotinjeStrelicaPrevious.SetActive (false);
		}

		if (aktivnaStranicaZivotinje < 9) {
			zivotinjeStrelicaNext.SetActive (true);
		} else {
			zivotinjeStrelicaNext.SetActive (false);
		}

		zivotinjeBack.SetActive (true);
		slikaZaIspisImenaZivotinja.SetActive (true);

		// Page p covers indices from p*BROJ_ZIVOTINJA_PO_STRANICI up to but not including
		// (p+1)*BROJ_ZIVOTINJA_PO_STRANICI. Each item in that range shows its picture if found and
		// its silhouette if not. Items on other pages have both objects hidden.
		for (int i = 0; i < UKUPAN_BROJ_SVIH_ZIVOTINJA; i++) {
			if (i >= aktivnaStranicaZivotinje * BROJ_ZIVOTINJA_PO_STRANICI && i < (aktivnaStranicaZivotinje + 1) * BROJ_ZIVOTINJA_PO_STRANICI) {
				if (zivotinjaJeNadjena [i] == true) {
					zivotinjeAlbum [i].SetActive (true);
					zivotinjeAlbumSilueta [i].SetActive (false);
				} else {
					zivotinjeAlbum [i].SetActive (false);
					zivotinjeAlbumSilueta [i].SetActive (true);
				}
			} else {
				zivotinjeAlbum [i].SetActive (false);
				zivotinjeAlbumSilueta [i].SetActive (false);
			}
		}
	}

	public void MapaDeaktivirajPrikazZivotinja ()
	{
		// Everything is hidden regardless of page. The page index and found flags are kept, but
		// the next activation reloads the flags and resets the page to 0.
		podlogaZaPrikazZivotinja.SetActive (false);
		zivotinjeStrelicaPrevious.SetActive (false);
		zivotinjeStrelicaNext.SetActive (false);
		zivotinjeBack.SetActive (false);
		slikaZaIspisImenaZivotinja.SetActive (false);

		for (int i = 0; i < UKUPAN_BROJ_SVIH_ZIVOTINJA; i++) {
			zivotinjeAlbum [i].SetActive (false);
			zivotinjeAlbumSilueta [i].SetActive (false);
		}
	}

	public void PostaviKojeSuZivotinjeNadjene (int activePlayerIndex)
	{
		// The file is persistentDataPath/Player{n}.text with n = activePlayerIndex + 1, so index 0
		// reads Player1.text.
		docpath = Application.persistentDataPath;
		string tekst = File.ReadAllText (docpath + "/" + "Player" + Convert.ToString (activePlayerIndex + 1) + ".text");
		int stanjeZivotinje;

		// Only even levels are read. For each one, the digit at 202 + 3*level says how many of the
		// three animals in group level/2 are found, filled in order. Example: level 4 reads the
		// character at 214 and sets indices 6, 7 and 8. A digit of 2 marks 6 and 7 found and 8 not
		// found. A value outside 0–3 leaves that group's flags untouched. A text too short for the
		// index throws.
		for (int level = 0; level < UKUPAN_BROJ_NIVOA; level+=2) {
			int i = level / 2;
			stanjeZivotinje = tekst [202 + 3 * level] - '0';

			if (stanjeZivotinje == 0) {
				zivotinjaJeNadjena [3 * i] = false;
				zivotinjaJeNadjena [3 * i + 1] = false;
				zivotinjaJeNadjena [3 * i + 2] = false;
			}

			if (stanjeZivotinje == 1) {
				zivotinjaJeNadjena [3 * i] = true;
				zivotinjaJeNadjena [3 * i + 1] = false;
				zivotinjaJeNadjena [3 * i + 2] = false;
			}

			if (stanjeZivotinje == 2) {
				zivotinjaJeNadjena [3 * i] = true;
				zivotinjaJeNadjena [3 * i + 1] = true;
				zivotinjaJeNadjena [3 * i + 2] = false;
			}

			if (stanjeZivotinje == 3) {
				zivotinjaJeNadjena [3 * i] = true;
				zivotinjaJeNadjena [3 * i + 1] = true;
				zivotinjaJeNadjena [3 * i + 2] = true;
			}
		}
	}

	public void PostaviImenaZivotinja ()
	{
		// For each label on the current page, the text is the name when found and empty otherwise.
		// The scale is computed from the name in both cases, so an empty label still gets the
		// scale of its hidden name.
		for (int i = 0; i < BROJ_ZIVOTINJA_PO_STRANICI; i++) {
			float scale = VratiSirinuSlovaZivotinja (imenaZivotinja [aktivnaStranicaZivotinje * BROJ_ZIVOTINJA_PO_STRANICI + i]);

			if (zivotinjaJeNadjena [aktivnaStranicaZivotinje * BROJ_ZIVOTINJA_PO_STRANICI + i] == true) {
				ispisImenaZivotinja [i].text = imenaZivotinja [aktivnaStranicaZivotinje * BROJ_ZIVOTINJA_PO_STRANICI + i];
				ispisImenaZivotinja [i].transform.localScale = new Vector3 (scale, 1f, 1f);
			} else {
				ispisImenaZivotinja [i].text = string.Empty;
				ispisImenaZivotinja [i].transform.localScale = new Vector3 (scale, 1f, 1f);
			}
		}
	}

	public float VratiSirinuSlovaZivotinja (string ime)
	{
		// The width estimate is the name's length times PROSECNA_SIRINA_SLOVA. If it exceeds
		// SIRINA_ZA_ISPIS_IMENA_ZIVOTINJE, the scale shrinks it to exactly that width; otherwise
		// the scale is 0.9. Example with a per-letter width of 10 and a limit of 80: a 10-letter
		// name gives 100 and a scale of 0.8. An 8-letter name gives 80, which is not over the
		// limit, so 0.9. An empty name also gives 0.9.
		float rez = 1f;
		float sirina = 0f;

		foreach (char c in ime) {
			sirina = sirina + PROSECNA_SIRINA_SLOVA;
		}

		if (sirina > SIRINA_ZA_ISPIS_IMENA_ZIVOTINJE) {
			rez = SIRINA_ZA_ISPIS_IMENA_ZIVOTINJE / sirina;
		} else {
			rez = 0.9f;
		}

		return rez;
	}

	public void PrikazZivotinjaPrevious ()
	{
		// The page never goes below 0; on page 0 the call only redraws the current page. Arrows,
		// labels and items are then rebuilt the same way activation does it.
		if (aktivnaStranicaZivotinje > 0) {
			aktivnaStranicaZivotinje--;
		}

		if (aktivnaStranicaZivotinje == 0) {
			zivotinjeStrelicaPrevious.SetActive (false);
		} else {
			zivotinjeStrelicaPrevious.SetActive (true);
		}

		if (aktivnaStranicaZivotinje == 9) {
			zivotinjeStrelicaNext.SetActive (false);
		} else {
			zivotinjeStrelicaNext.SetActive (true);
		}

		PostaviImenaZivotinja ();

		for (int i = 0; i < UKUPAN_BROJ_SVIH_ZIVOTINJA; i++) {
			if (i >= aktivnaStranicaZivotinje * BROJ_ZIVOTINJA_PO_STRANICI && i < (aktivnaStranicaZivotinje + 1) * BROJ_ZIVOTINJA_PO_STRANICI) {
				if (zivotinjaJeNadjena [i] == true) {
					zivotinjeAlbum [i].SetActive (true);
					zivotinjeAlbumSilueta [i].SetActive (false);
				} else {
					zivotinjeAlbum [i].SetActive (false);
					zivotinjeAlbumSilueta [i].SetActive (true);
				}
			} else {
				zivotinjeAlbum [i].SetActive (false);
				zivotinjeAlbumSilueta [i].SetActive (false);
			}
		}
	}

	public void PrikazZivotinjaNext ()
	{
		// The page is capped at 9, matching the last page used at activation. On page 9 the call
		// only redraws that page.
		if (aktivnaStranicaZivotinje < 9) {
			aktivnaStranicaZivotinje++;
		}

		if (aktivnaStranicaZivotinje == 9) {
			zivotinjeStrelicaNext.SetActive (false);
		} else {
			zivotinjeStrelicaNext.SetActive (true);
		}

		if (aktivnaStranicaZivotinje == 0) {
			zivotinjeStrelicaPrevious.SetActive (false);
		} else {
			zivotinjeStrelicaPrevious.SetActive (true);
		}

		PostaviImenaZivotinja ();

		for (int i = 0; i < UKUPAN_BROJ_SVIH_ZIVOTINJA; i++) {
			if (i >= aktivnaStranicaZivotinje * BROJ_ZIVOTINJA_PO_STRANICI && i < (aktivnaStranicaZivotinje + 1) * BROJ_ZIVOTINJA_PO_STRANICI) {
				if (zivotinjaJeNadjena [i] == true) {
					zivotinjeAlbum [i].SetActive (true);
					zivotinjeAlbumSilueta [i].SetActive (false);
				} else {
					zivotinjeAlbum [i].SetActive (false);
					zivotinjeAlbumSilueta [i].SetActive (true);
				}
			} else {
				zivotinjeAlbum [i].SetActive (false);
				zivotinjeAlbumSilueta [i].SetActive (false);
			}
		}
	}

	// Brodovi
	public void ZatamniStaTrebaUGlavnomEkranu (float color, float alpha)
	{
		// Applies one grey level and one alpha to zoomIn, zoomInSkrivenaLokacija and
		// backToMainMenu. The fade methods of both albums call this, with the direction opposite
		// to the album's own fade.
		float r, g, b, a;
		r = color;
		g = color;
		b = color;
		a = alpha;
		zoomIn.GetComponent<Renderer> ().material.color = new Color (r, g, b, a);
		zoomInSkrivenaLokacija.GetComponent<Renderer> ().material.color = new Color (r, g, b, a);
		backToMainMenu.GetComponent<Renderer> ().material.color = new Color (r, g, b, a);
	}

	public void UzmiPozicijeBrodova ()
	{
		// Fills 60 ship slots as 5 pages of 12, and every page uses the same layout. Each page has
		// two blocks of 2 columns by 3 rows: x is -650/-250 for the left block and 240/640 for the
		// right, and y is 330, 30 or -270. Example: index 31 is page 2, slot 7, so its position is
		// (640, 330).
		for (int i = 0; i < 5; i++) {
			pozicijaBrodaX [0 + i * 12] = -650;
			pozicijaBrodaY [0 + i * 12] = 330;
			pozicijaBrodaX [1 + i * 12] = -250;
			pozicijaBrodaY [1 + i * 12] = 330;
			pozicijaBrodaX [2 + i * 12] = -650;
			pozicijaBrodaY [2 + i * 12] = 30;
			pozicijaBrodaX [3 + i * 12] = -250;
			pozicijaBrodaY [3 + i * 12] = 30;
			pozicijaBrodaX [4 + i * 12] = -650;
			pozicijaBrodaY [4 + i * 12] = -270;
			pozicijaBrodaX [5 + i * 12] = -250;
			pozicijaBrodaY [5 + i * 12] = -270;
			pozicijaBrodaX [6 + i * 12] = 240;
			pozicijaBrodaY [6 + i * 12] = 330;
			pozicijaBrodaX [7 + i * 12] = 640;
			pozicijaBrodaY [7 + i * 12] = 330;
			pozicijaBrodaX [8 + i * 12] = 240;
			pozicijaBrodaY [8 + i * 12] = 30;
			pozicijaBrodaX [9 + i * 12] = 640;
			pozicijaBrodaY [9 + i * 12] = 30;
			pozicijaBrodaX [10 + i * 12] = 240;
			pozicijaBrodaY [10 + i * 12] = -270;
			pozicijaBrodaX [11 + i * 12] = 640;
			pozicijaBrodaY [11 + i * 12] = -270;
		}
	}

	public void UzmiImenaBrodova ()
	{
		// Every one of the 60 ship names is set to a single space, not an empty string.
		for (int i = 0; i < 60; i++) {
			imenaBrodova [i] = " ";
		}
	}

	public bool PrikazBrodovaMouseOver (GameObject xxx)
	{
		// Works like PrikazZivotinjaMouseOver on the Brodovi buttons and pattern arrays. It
		// returns true only for those three buttons.
		bool rez = false;

		if (brodoviStrelicaPrevious == xxx) {
			brodoviStrelicaPrevious.GetComponent<SpriteRenderer> ().sprite = mustraBrodoviStrelicaPrevious [1].GetComponent<SpriteRenderer> ().sprite;
			brodoviStrelicaNext.GetComponent<SpriteRenderer> ().sprite = mustraBrodoviStrelicaNext [0].GetComponent<SpriteRenderer> ().sprite;
			brodoviBack.GetComponent<SpriteRenderer> ().sprite = mustraBrodoviBack [0].GetComponent<SpriteRenderer> ().sprite;
			rez = true;
		}

		if (brodoviStrelicaNext == xxx) {
			brodoviStrelicaNext.GetComponent<SpriteRenderer> ().sprite = mustraBrodoviStrelicaNext [1].GetComponent<SpriteRenderer> ().sprite;
			brodoviStrelicaPrevious.GetComponent<SpriteRenderer> ().sprite = mustraBrodoviStrelicaPrevious [0].GetComponent<SpriteRenderer> ().sprite;
			brodoviBack.GetComponent<SpriteRenderer> ().sprite = mustraBrodoviBack [0].GetComponent<SpriteRenderer> ().sprite;
			rez = true;
		}

		if (brodoviBack == xxx) {
			brodoviBack.GetComponent<SpriteRenderer> ().sprite = mustraBrodoviBack [1].GetComponent<SpriteRenderer> ().sprite;
			brodoviStrelicaPrevious.GetComponent<SpriteRenderer> ().sprite = mustraBrodoviStrelicaPrevious [0].GetComponent<SpriteRenderer> ().sprite;
			brodoviStrelicaNext.GetComponent<SpriteRenderer> ().sprite = mustraBrodoviStrelicaNext [0].GetComponent<SpriteRenderer> ().sprite;
			rez = true;
		}

		return rez;
	}

	public void PrikazBrodovaMouseNotOver ()
	{
		brodoviStrelicaPrevious.GetComponent<SpriteRenderer> ().sprite = mustraBrodoviStrelicaPrevious [0].GetComponent<SpriteRenderer> ().sprite;
		brodoviStrelicaNext.GetComponent<SpriteRenderer> ().sprite = mustraBrodoviStrelicaNext [0].GetComponent<SpriteRenderer> ().sprite;
		brodoviBack.GetComponent<SpriteRenderer> ().sprite = mustraBrodoviBack [0].GetComponent<SpriteRenderer> ().sprite;
	}

	public int PrikazBrodovaPritisnutoDugme (GameObject xxx)
	{
		// Uses the same codes as the Zivotinje album: 1 for previous, 2 for next, 3 for back, and
		// -10 otherwise.
		int rez = -10;

		if (brodoviStrelicaPrevious == xxx) {
			rez = 1;
		}

		if (brodoviStrelicaNext == xxx) {
			rez = 2;
		}

		if (brodoviBack == xxx) {
			rez = 3;
		}

		return rez;
	}

	public void MapaSetTimeOfAnimationPrikazBrodovaToZero ()
	{
		// This timer is separate from the Zivotinje one, so the two albums' fades do not affect
		// each other's progress. It still needs resetting before each Brodovi fade.
		timeOfAnimationPrikazBrodova = 0f;
	}

	public void MapaZatamniPrikazBrodova ()
	{
		// Uses fixed counts of 60 items and 12 labels, matching the 5 pages of 12 slots set by
		// UzmiPozicijeBrodova.
		podlogaZaPrikazBrodova.GetComponent<Renderer> ().material.color = new Color (0f, 0f, 0f, 0f);
		brodoviStrelicaPrevious.GetComponent<Renderer> ().material.color = new Color (0f, 0f, 0f, 0f);
		brodoviStrelicaNext.GetComponent<Renderer> ().material.color = new Color (0f, 0f, 0f, 0f);
		brodoviBack.GetComponent<Renderer> ().material.color = new Color (0f, 0f, 0f, 0f);

		for (int i = 0; i < 60; i++) {
			brodoviAlbum [i].GetComponent<Renderer> ().material.color = new Color (0f, 0f, 0f, 0f);
			brodoviAlbumSilueta [i].GetComponent<Renderer> ().material.color = new Color (0f, 0f, 0f, 0f);
		}

		// This overwrites the shared images field that the Zivotinje album also writes.
		images = slikaZaIspisImenaBrodova.GetComponentsInChildren<Image> ();

		foreach (Image img in images) {
			img.color = new Color (0f, 0f, 0f, 0f);
		}

		float r, g, b, a;

		for (int i = 0; i < 12; i++) {
			r = 0.3f;
			g = 0.3f;
			b = 0.3f;
			a = 0f;
			ispisImenaBrodova [i].color = new Color (r, g, b, a);
		}
	}

	public bool PrikazBrodovaAnimirajFadeInElemenata ()
	{
		// Uses the same 0.25 s curve as the Zivotinje fade-in, driven by
		// timeOfAnimationPrikazBrodova. After 0.1 s the album is at 0.4 and the main screen at
		// 0.6.
		bool rezultat = false;

		timeOfAnimationPrikazBrodova += Time.deltaTime;
		float a;
		a = 1f * (timeOfAnimationPrikazBrodova / 0.25f);

		if (a > 1f) {
			a = 1f;
		}

		float color;
		color = 1f * (timeOfAnimationPrikazBrodova / 0.25f);
		color = 1f - color;

		if (color < 0f) {
			color = 0f;
		}

		if (timeOfAnimationPrikazBrodova > 0.25f) {
			rezultat = true;
		}

		podlogaZaPrikazBrodova.GetComponent<Renderer> ().material.color = new Color (a, a, a, a);
		brodoviStrelicaPrevious.GetComponent<Renderer> ().material.color = new Color (a, a, a, a);
		brodoviStrelicaNext.GetComponent<Renderer> ().material.color = new Color (a, a, a, a);
		brodoviBack.GetComponent<Renderer> ().material.color = new Color (a, a, a, a);

		for (int i = 0; i < 60; i++) {
			brodoviAlbum [i].GetComponent<Renderer> ().material.color = new Color (a, a, a, a);
			brodoviAlbumSilueta [i].GetComponent<Renderer> ().material.color = new Color (a, a, a, a);
		}

		images = slikaZaIspisImenaBrodova.GetComponentsInChildren<Image> ();

		foreach (Image img in images) {
			img.color = new Color (a, a, a, a);
		}

		float r, g, b;

		for (int i = 0; i < 12; i++) {
			r = 0.3f;
			g = 0.3f;
			b = 0.3f;
			ispisImenaBrodova [i].color = new Color (r, g, b, a);
		}

		float alpha;
		alpha = color;

		ZatamniStaTrebaUGlavnomEkranu (color, alpha);

		return rezultat;
	}

	public bool PrikazBrodovaAnimirajFadeOutElemenata ()
	{
		// Mirrors the Brodovi fade-in. The album goes from 1 down to 0 while the main screen's
		// colour and alpha rise to 1.
		bool rezultat = false;

		timeOfAnimationPrikazBrodova += Time.deltaTime;
		float a;
		a = 1f - 1f * (timeOfAnimationPrikazBrodova / 0.25f);

		if (a < 0f) {
			a = 0f;
		}

		float color;
		color = 1f * (timeOfAnimationPrikazBrodova / 0.25f);

		if (color > 1f) {
			color = 1f;
		}

		if (timeOfAnimationPrikazBrodova > 0.25f) {
			rezultat = true;
		}

		podlogaZaPrikazBrodova.GetComponent<Renderer> ().material.color = new Color (a, a, a, a);
		brodoviStrelicaPrevious.GetComponent<Renderer> ().material.color = new Color (a, a, a, a);
		brodoviStrelicaNext.GetComponent<Renderer> ().material.color = new Color (a, a, a, a);
		brodoviBack.GetComponent<Renderer> ().material.color = new Color (a, a, a, a);

		for (int i = 0; i < 60; i++) {
			brodoviAlbum [i].GetComponent<Renderer> ().material.color = new Color (a, a, a, a);
			brodoviAlbumSilueta [i].GetComponent<Renderer> ().material.color = new Color (a, a, a, a);
		}

		images = slikaZaIspisImenaBrodova.GetComponentsInChildren<Image> ();

		foreach (Image img in images) {
			img.color = new Color (a, a, a, a);
		}

		float r, g, b;

		for (int i = 0; i < 12; i++) {
			r = 0.3f;
			g = 0.3f;
			b = 0.3f;
			ispisImenaBrodova [i].color = new Color (r, g, b, a);
		}

		float alpha;
		alpha = 1f * (timeOfAnimationPrikazBrodova / 0.25f);

		if (alpha > 1f) {
			alpha = 1f;
		}

		ZatamniStaTrebaUGlavnomEkranu (color, alpha);

		return rezultat;
	}

	public void MapaAktivirajPrikazBrodova (int indexAktivnogIgraca)
	{
		// Opens on page 0 with 12 slots per page; the last page is 4, so indices 0–59 are covered.
		aktivnaStranicaBrodova = 0;
		PostaviKojiSuBrodoviNadjeni (indexAktivnogIgraca);
		PostaviImenaBrodova ();
		podlogaZaPrikazBrodova.SetActive (true);

		if (aktivnaStranicaBrodova > 0) {
			brodoviStrelicaPrevious.SetActive (true);
		} else {
			brodoviStrelicaPrevious.SetActive (false);
		}

		if (aktivnaStranicaBrodova < 4) {
			brodoviStrelicaNext.SetActive (true);
		} else {
			brodoviStrelicaNext.SetActive (false);
		}

		brodoviBack.SetActive (true);
		slikaZaIspisImenaBrodova.SetActive (true);

		// Page p shows indices 12p to 12p+11. Example: page 1 shows 12–23, as picture or
		// silhouette according to brodJeNadjen.
		for (int i = 0; i < 60; i++) {
			if (i >= aktivnaStranicaBrodova * 12 && i < (aktivnaStranicaBrodova + 1) * 12) {
				if (brodJeNadjen [i] == true) {
					brodoviAlbum [i].SetActive (true);
					brodoviAlbumSilueta [i].SetActive (false);
				} else {
					brodoviAlbum [i].SetActive (false);
					brodoviAlbumSilueta [i].SetActive (true);
				}
			} else {
				brodoviAlbum [i].SetActive (false);
				brodoviAlbumSilueta [i].SetActive (false);
			}
		}
	}

	public void MapaDeaktivirajPrikazBrodova ()
	{
		podlogaZaPrikazBrodova.SetActive (false);
		brodoviStrelicaPrevious.SetActive (false);
		brodoviStrelicaNext.SetActive (false);
		brodoviBack.SetActive (false);
		slikaZaIspisImenaBrodova.SetActive (false);

		for (int i = 0; i < 60; i++) {
			brodoviAlbum [i].SetActive (false);
			brodoviAlbumSilueta [i].SetActive (false);
		}
	}

	public void PostaviKojiSuBrodoviNadjeni (int activePlayerIndex)
	{
		// Reads the same save file as the Zivotinje album but takes the character one position
		// earlier, at 201 + 3*level, for even levels only.
		docpath = Application.persistentDataPath;
		string tekst = File.ReadAllText (docpath + "/" + "Player" + Convert.ToString (activePlayerIndex + 1) + ".text");
		int stanjeBroda;

		// Any value other than 0 marks ship level/2 as found, including non-digit characters.
		// Example: level 6 reads the character at 219 and sets brodJeNadjen[3]. Only the first
		// UKUPAN_BROJ_NIVOA/2 flags, rounded up, are written here.
		for (int level = 0; level < UKUPAN_BROJ_NIVOA; level+=2) {
			stanjeBroda = tekst [201 + 3 * level] - '0';
			int i = level / 2;

			if (stanjeBroda == 0) {
				brodJeNadjen [i] = false;
			} else {
				brodJeNadjen [i] = true;
			}
		}
	}
}
