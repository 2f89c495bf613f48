/*
 * Runs a three-object menu (background plus two buttons) and ten text rows inside MiniGame07,
 * along with a few helpers for the same class. AktivirajSkip fills and lays out the texts,
 * ZatamniSkip and ZatamniRelaxedMode make elements fully transparent, and the two fade methods
 * raise or lower their alpha over 0.25 s each frame. MouseOverSkip, MouseNotOverSkip and
 * PritisnutoDugmeSkip swap hover sprites and map a clicked object to a code. The relaxed-mode
 * toggle is mirrored into currentPlayerTimedRelaxedMode and then written as one character into a
 * per-player file. The two UcitajSemu methods pack fixed tile tables into sviPodaci.
 */
using UnityEngine;
using UnityEngine.UI;
using System;
using System.IO;

public partial class MiniGame07 : MonoBehaviour
{

	/// <summary>
	/// Sets the relaxed-mode background, its OK object, every Image under
	/// slikaZaLevelTimedRelaxedMode and all ten menu texts to transparent black (0,0,0,0), so they
	/// are invisible until something raises their alpha again.
	/// </summary>
	public void ZatamniRelaxedMode()
	{
		relaxedModePozadina.GetComponent <Renderer>().material.color = new Color (0f, 0f, 0f, 0f);
		relaxedModeOK.GetComponent <Renderer>().material.color = new Color (0f, 0f, 0f, 0f);
		// The Image array is stored in the shared images field rather than a local, so it is
		// refreshed from the current children on each call.
		images = slikaZaLevelTimedRelaxedMode.GetComponentsInChildren<Image>();
		foreach (Image image in images) {
			image.color = new Color (0f, 0f, 0f, 0f);
		}
		// The loop assumes textUMeniju has at least ten entries; the same count of ten is used by
		// every method here that touches the menu texts.
		for (int i=0; i<10; i++) {
			textUMeniju[i].color = new Color (0f, 0f, 0f, 0f);
		}
	}

	// relaxed mode
	public void CurrentPlayerTimedRelaxedModeUpdate()
	{
		// The toggle is read only while the relaxed-mode script reports submitted; otherwise the
		// last stored value is kept. The result is 1 when the toggle is on and 0 when it is off,
		// the same encoding UpisiUFilePromenuModaTimedRelaxedMode later writes as a character.
		if (levelTimedRelaxedModeScript.submitted == true) {
			if(levelTimedRelaxedModeToggle.isOn)
			{
				currentPlayerTimedRelaxedMode = 1;
			}
			else
			{
				currentPlayerTimedRelaxedMode = 0;
			}

		}
	}

	/// <summary>
	/// Applies the hover look: the hovered button gets sprite index 1 of its template array and the
	/// other button gets index 0. It returns true when xxx is either button and false for any other
	/// object, in which case no sprite is changed.
	/// </summary>
	public bool MouseOverSkip(GameObject xxx)
	{
		bool rezultat = false;
		if(skipSkip == xxx)
		{
			skipSkip.GetComponent <SpriteRenderer>().sprite = mustraSkipSkip[1].GetComponent <SpriteRenderer>().sprite;
			skipResume.GetComponent <SpriteRenderer>().sprite = mustraSkipResume[0].GetComponent <SpriteRenderer>().sprite;
			rezultat = true;
		}
		// This check is not an else-branch, so if both fields referenced the same object the
		// resume branch would run last and its sprites would win.
		if(skipResume == xxx)
		{
			skipSkip.GetComponent <SpriteRenderer>().sprite = mustraSkipSkip[0].GetComponent <SpriteRenderer>().sprite;
			skipResume.GetComponent <SpriteRenderer>().sprite = mustraSkipResume[1].GetComponent <SpriteRenderer>().sprite;
			rezultat = true;
		}
		return rezultat;
	}

	/// <summary>
	/// Restores both buttons to their index-0 sprites. It is meant for the case where MouseOverSkip
	/// returned false and the pointer is off both buttons.
	/// </summary>
	public void MouseNotOverSkip()
	{
		skipSkip.GetComponent <SpriteRenderer>().sprite = mustraSkipSkip[0].GetComponent <SpriteRenderer>().sprite;
		skipResume.GetComponent <SpriteRenderer>().sprite = mustraSkipResume[0].GetComponent <SpriteRenderer>().sprite;
	}

	/// <summary>
	/// Maps a clicked object to a code: 1 for skipSkip, 2 for skipResume and 0 for anything else,
	/// including null. As in MouseOverSkip, the second check would override the first if both
	/// fields were the same object.
	/// </summary>
	public int PritisnutoDugmeSkip(GameObject xxx)
	{
		int rezultat = 0;
		if(skipSkip == xxx)
		{
			rezultat = 1;
		}
		if(skipResume == xxx)
		{
			rezultat = 2;
		}
		return rezultat;
	}


	/// <summary>
	/// Both fade methods add to timeOfAnimationSkip rather than starting their own timer, so this
	/// must be called before each fade in or fade out. Otherwise the second fade starts already
	/// past 0.25 s and finishes in its first frame.
	/// </summary>
	public void SetTimeOfAnimationSkipToZero()
	{
		timeOfAnimationSkip = 0f;
	}

	/// <summary>
	/// Call once per frame until it returns true. Alpha grows linearly from 0 to 1 over 0.25 s and
	/// is clamped at 1. Example with a steady deltaTime of 0.1: t=0.1 gives 0.4, t=0.2 gives 0.8,
	/// and t=0.3 gives 1 and returns true.
	/// </summary>
	public bool LevelFadeInSkip(Color zavrsniColorNaslov, Color zavrsniKolorText)
	{
		bool rezultat = false;

		timeOfAnimationSkip += Time.deltaTime;
		float alfa = (timeOfAnimationSkip / 0.25f);
		if(alfa > 1f)
		{
			alfa = 1f;
		}
		// Using the alpha as the gray level moves the three menu objects from transparent black to
		// opaque white, not just from transparent to opaque.
		float boja = alfa;
		// The completion test uses the raw time, not the clamped alpha, so true arrives on the
		// first frame after 0.25 s has passed, when alpha is already 1.
		if(timeOfAnimationSkip > 0.25f)
		{
			rezultat = true;
		}

		skipPozadina.GetComponent<Renderer>().material.color = new Color(boja, boja, boja, alfa);
		skipSkip.GetComponent<Renderer>().material.color = new Color(boja, boja, boja, alfa);
		skipResume.GetComponent<Renderer>().material.color = new Color(boja, boja, boja, alfa);

		float colorR;
		float colorG;
		float colorB;
		float colorAlpha;

		// Every channel of the target colour, including its alpha, is scaled by alfa. Example: a
		// target of (1, 0.5, 0, 1) at alfa 0.4 gives (0.4, 0.2, 0, 0.4), so the text darkens as it
		// fades and is not only made transparent.
		colorR = zavrsniColorNaslov[0] * alfa;
		colorG = zavrsniColorNaslov[1] * alfa;
		colorB = zavrsniColorNaslov[2] * alfa;
		colorAlpha = zavrsniColorNaslov[3] * alfa;
		textUMeniju[0].color = new Color(colorR, colorG, colorB, colorAlpha);

		// Row 0 uses the title colour, and rows 1 to 9 all share the body colour.
		for(int i=1; i<10; i++)
		{
			colorR = zavrsniKolorText[0] * alfa;
			colorG = zavrsniKolorText[1] * alfa;
			colorB = zavrsniKolorText[2] * alfa;
			colorAlpha = zavrsniKolorText[3] * alfa;
			textUMeniju[i].color = new Color(colorR, colorG, colorB, colorAlpha);
		}
		return rezultat;
	} 

	/// <summary>
	/// Mirror of LevelFadeInSkip with alpha = 1 − t/0.25 clamped at 0. With deltaTime 0.1 the alpha
	/// runs 0.6, 0.2 and 0, and the third frame returns true. The menu objects end transparent but
	/// stay active until DeaktivirajSkip is called.
	/// </summary>
	public bool LevelFadeOutSkip(Color zavrsniColorNaslov, Color zavrsniKolorText)
	{
		bool rezultat = false;

		timeOfAnimationSkip += Time.deltaTime;
		float alfa = 1f - (timeOfAnimationSkip / 0.25f);
		if(alfa < 0f)
		{
			alfa = 0f;
		}
		float boja = alfa;
		if(timeOfAnimationSkip > 0.25f)
		{
			rezultat = true;
		}

		skipPozadina.GetComponent<Renderer>().material.color = new Color(boja, boja, boja, alfa);
		skipSkip.GetComponent<Renderer>().material.color = new Color(boja, boja, boja, alfa);
		skipResume.GetComponent<Renderer>().material.color = new Color(boja, boja, boja, alfa);

		float colorR;
		float colorG;
		float colorB;
		float colorAlpha;

		colorR = zavrsniColorNaslov[0] * alfa;
		colorG = zavrsniColorNaslov[1] * alfa;
		colorB = zavrsniColorNaslov[2] * alfa;
		colorAlpha = zavrsniColorNaslov[3] * alfa;
		textUMeniju[0].color = new Color(colorR, colorG, colorB, colorAlpha);

		for(int i=1; i<10; i++)
		{
			colorR = zavrsniKolorText[0] * alfa;
			colorG = zavrsniKolorText[1] * alfa;
			colorB = zavrsniKolorText[2] * alfa;
			colorAlpha = zavrsniKolorText[3] * alfa;
			textUMeniju[i].color = new Color(colorR, colorG, colorB, colorAlpha);
		}
		return rezultat;
	} 


	/// <summary>
	/// Activates the three menu objects and slikaZaMenijeULevelu, then writes ten strings into the
	/// text rows. stringoviZaTimesUp must hold at least ten entries. Entry 0 is the title and uses
	/// fontSizeNaslov, and entries 1 to 9 use fontSizeText.
	/// </summary>
	public void AktivirajSkip(string[] stringoviZaTimesUp, int fontSizeNaslov, int fontSizeText)
	{
		skipPozadina.SetActive(true);
		skipSkip.SetActive(true);
		skipResume.SetActive(true);
		slikaZaMenijeULevelu.SetActive(true);

		for(int i=0;i<10;i++)
		{
			textUMeniju[i].text = stringoviZaTimesUp[i];
			if(i == 0)
			{
				textUMeniju[i].fontSize = fontSizeNaslov;
			}
			else
			{
				textUMeniju[i].fontSize = fontSizeText;
			}
		}

		// Only the title and the first two rows get their own Y constants, and row 3 sits at a
		// fixed y of 10. Rows 4 to 9 are all placed at the local origin, so any text given to them
		// overlaps there.
		textUMeniju[0].transform.localPosition = new Vector3 (0f, SKIP_MENI_NASLOV_KOORDINATA_Y, 1f);
		textUMeniju[1].transform.localPosition = new Vector3 (0f, SKIP_MENI_PRVI_RED_KOORDINATA_Y, 1f);
		textUMeniju[2].transform.localPosition = new Vector3 (0f, SKIP_MENI_DRUGI_RED_KOORDINATA_Y, 1f);
		textUMeniju[3].transform.localPosition = new Vector3 (0f, 10f, 1f);
		textUMeniju[4].transform.localPosition = new Vector3 (0f, 0f, 1f);
		textUMeniju[5].transform.localPosition = new Vector3 (0f, 0f, 1f);
		textUMeniju[6].transform.localPosition = new Vector3 (0f, 0f, 1f);
		textUMeniju[7].transform.localPosition = new Vector3 (0f, 0f, 1f);
		textUMeniju[8].transform.localPosition = new Vector3 (0f, 0f, 1f);
		textUMeniju[9].transform.localPosition = new Vector3 (0f, 0f, 1f);
	}

	/// <summary>
	/// Hides the same four objects that AktivirajSkip shows. Colours and texts are left as they
	/// are, so a later AktivirajSkip still needs ZatamniSkip and a fade to start from invisible.
	/// </summary>
	public void DeaktivirajSkip()
	{
		skipPozadina.SetActive(false);
		skipSkip.SetActive(false);
		skipResume.SetActive(false);
		slikaZaMenijeULevelu.SetActive(false);
	}

	/// <summary>
	/// Puts the menu objects and all ten texts at transparent black, the state LevelFadeInSkip's
	/// first frame expects to start from.
	/// </summary>
	public void ZatamniSkip()
	{
		skipPozadina.GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f, 0f);
		skipSkip.GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f, 0f);
		skipResume.GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f, 0f);
		for(int i=0;i<10;i++)
		{
			textUMeniju[i].color = new Color(0f, 0f, 0f, 0f);
		}
	}



	/// <summary>
	/// Also changes shared state: activePlayerIndex is set to index and docpath to the persistent
	/// data path. Index 0 maps to Player1.text, index 1 to Player2.text, and so on.
	/// </summary>
	public void UpisiUFilePromenuModaTimedRelaxedMode(int index)
	{
		activePlayerIndex = index;
		docpath = Application.persistentDataPath; // pomocna promenljiva
		// ReadAllText throws if the file does not exist, and then nothing is written.
		string linija = File.ReadAllText (docpath + "/Player" + Convert.ToString (activePlayerIndex + 1) + ".text");
		string result = string.Empty;

		// Rebuilds the content with only character 37 replaced by '0' or '1'. Characters 0 to 36
		// and 38 onward are copied unchanged. The file must hold at least 37 characters or the
		// indexing throws; with exactly 37 the mode character is appended.
		for (int i = 0; i < 37; i++) {
			result += linija [i];
		}
		if (currentPlayerTimedRelaxedMode == 0) {
			result += '0';
		} else {
			result += '1';
		}
		for (int i = 38; i < linija.Length; i++) {
			result += linija [i];
		}
		// Writes the whole rebuilt string back, so the rest of the player record is preserved only
		// because the loops copied it character by character.
		File.WriteAllText (docpath + "/Player" + Convert.ToString (activePlayerIndex + 1) + ".text", result);
	}

	/// <summary>
	/// For 999 or less nothing is assigned, so textScore keeps whatever text it already had. Above
	/// that, the three lower digits are built one by one so the leading zeros after the separator
	/// are kept. The thousands part is not split again, so 1234567 becomes "1234", the separator
	/// and then "567".
	/// </summary>
	public void LokalizujPrikazTextScore(int brojPoena)
	{
		if (brojPoena > 999) {
			// Example: 12045 gives 12, then 0, 4, 5, shown as "12" + separator + "045".
			int hiljade = brojPoena / 1000;
			brojPoena %= 1000;
			int stotine = brojPoena / 100;
			brojPoena %= 100;
			int desetice = brojPoena / 10;
			brojPoena %= 10;
			int jedinice = brojPoena;
			textScore.text = Convert.ToString(hiljade) + stringZaLokalizacijuHiljada + Convert.ToString(stotine) + Convert.ToString(desetice) + Convert.ToString(jedinice);
		}
	}

	/// <summary>
	/// Same digit split as LokalizujPrikazTextScore but written to textLevelCompletedPoints.
	/// Example: 1005 gives thousands 1 and digits 0, 0, 5, shown as "1", the separator and "005";
	/// values up to 999 leave the text unchanged.
	/// </summary>
	public void LokalizujPrikazTextLevelCompleted(int brojPoena)
	{
		if (brojPoena > 999) {
			int hiljade = brojPoena / 1000;
			brojPoena %= 1000;
			int stotine = brojPoena / 100;
			brojPoena %= 100;
			int desetice = brojPoena / 10;
			brojPoena %= 10;
			int jedinice = brojPoena;
			textLevelCompletedPoints.text = Convert.ToString(hiljade) + stringZaLokalizacijuHiljada + Convert.ToString(stotine) + Convert.ToString(desetice) + Convert.ToString(jedinice);
		}
	}


	/// <summary>
	/// Builds a fixed layout in five parallel local arrays and then packs them into sviPodaci.
	/// Every slot of sviPodaci is overwritten on each call, so the previous layout is fully
	/// replaced. UKUPAN_BROJ_ELEMENATA must be at least 96 for the loops to stay in range.
	/// </summary>
	public void UcitajSemu1()
	{
		int[] ii = new int[UKUPAN_BROJ_ELEMENATA];
		int[] jj = new int[UKUPAN_BROJ_ELEMENATA];
		int[] jacinaPlocica = new int[UKUPAN_BROJ_ELEMENATA];
		int[] oblikPlocice = new int[UKUPAN_BROJ_ELEMENATA];
		int[] agliloGrupa = new int[UKUPAN_BROJ_ELEMENATA];

		// Slots 0 to 95 are marked 1 in ii, matching the 96 table entries below. Every slot after
		// them is 0.
		for (int i = 0; i < 96; i++) {
			ii [i] = 1;
		}
		for (int i = 96; i < UKUPAN_BROJ_ELEMENATA; i++) {
			ii [i] = 0;
		}
		// jacinaPlocica is zero for every slot in this layout.
		for (int i = 0; i < UKUPAN_BROJ_ELEMENATA; i++) {
			jacinaPlocica [i] = 0;
		}

		// Entries 0 to 63 get agliloGrupa 1 and entries 64 to 95 get 2. Each entry sets
		// oblikPlocice, jj and group together, so adding a row means also moving the 96 bound used
		// by the ii loop and the clearing loop.
		oblikPlocice[0]=3; jj[0]=14; agliloGrupa[0]=(1);
		oblikPlocice[1]=3; jj[1]=16; agliloGrupa[1]=(1);
		oblikPlocice[2]=3; jj[2]=18; agliloGrupa[2]=(1);
		oblikPlocice[3]=3; jj[3]=22; agliloGrupa[3]=(1);
		oblikPlocice[4]=3; jj[4]=24; agliloGrupa[4]=(1);
		oblikPlocice[5]=3; jj[5]=26; agliloGrupa[5]=(1);
		oblikPlocice[6]=3; jj[6]=28; agliloGrupa[6]=(1);
		oblikPlocice[7]=3; jj[7]=32; agliloGrupa[7]=(1);
		oblikPlocice[8]=3; jj[8]=34; agliloGrupa[8]=(1);
		oblikPlocice[9]=3; jj[9]=36; agliloGrupa[9]=(1);
		oblikPlocice[10]=5; jj[10]=15; agliloGrupa[10]=(1);
		oblikPlocice[11]=5; jj[11]=17; agliloGrupa[11]=(1);
		oblikPlocice[12]=5; jj[12]=19; agliloGrupa[12]=(1);
		oblikPlocice[13]=5; jj[13]=23; agliloGrupa[13]=(1);
		oblikPlocice[14]=5; jj[14]=25; agliloGrupa[14]=(1);
		oblikPlocice[15]=5; jj[15]=27; agliloGrupa[15]=(1);
		oblikPlocice[16]=5; jj[16]=31; agliloGrupa[16]=(1);
		oblikPlocice[17]=5; jj[17]=33; agliloGrupa[17]=(1);
		oblikPlocice[18]=5; jj[18]=35; agliloGrupa[18]=(1);
		oblikPlocice[19]=7; jj[19]=16; agliloGrupa[19]=(1);
		oblikPlocice[20]=7; jj[20]=18; agliloGrupa[20]=(1);
		oblikPlocice[21]=7; jj[21]=20; agliloGrupa[21]=(1);
		oblikPlocice[22]=7; jj[22]=24; agliloGrupa[22]=(1);
		oblikPlocice[23]=7; jj[23]=26; agliloGrupa[23]=(1);
		oblikPlocice[24]=7; jj[24]=30; agliloGrupa[24]=(1);
		oblikPlocice[25]=7; jj[25]=32; agliloGrupa[25]=(1);
		oblikPlocice[26]=7; jj[26]=34; agliloGrupa[26]=(1);
		oblikPlocice[27]=10; jj[27]=18; agliloGrupa[27]=(1);
		oblikPlocice[28]=11; jj[28]=20; agliloGrupa[28]=(1);
		oblikPlocice[29]=12; jj[29]=22; agliloGrupa[29]=(1);
		oblikPlocice[30]=9; jj[30]=25; agliloGrupa[30]=(1);
		oblikPlocice[31]=11; jj[31]=25; agliloGrupa[31]=(1);
		oblikPlocice[32]=13; jj[32]=25; agliloGrupa[32]=(1);
		oblikPlocice[33]=12; jj[33]=28; agliloGrupa[33]=(1);
		oblikPlocice[34]=11; jj[34]=30; agliloGrupa[34]=(1);
		oblikPlocice[35]=10; jj[35]=32; agliloGrupa[35]=(1);
		oblikPlocice[36]=10; jj[36]=10; agliloGrupa[36]=(1);
		oblikPlocice[37]=12; jj[37]=10; agliloGrupa[37]=(1);
		oblikPlocice[38]=14; jj[38]=10; agliloGrupa[38]=(1);
		oblikPlocice[39]=16; jj[39]=10; agliloGrupa[39]=(1);
		oblikPlocice[40]=11; jj[40]=12; agliloGrupa[40]=(1);
		oblikPlocice[41]=13; jj[41]=12; agliloGrupa[41]=(1);
		oblikPlocice[42]=15; jj[42]=12; agliloGrupa[42]=(1);
		oblikPlocice[43]=12; jj[43]=14; agliloGrupa[43]=(1);
		oblikPlocice[44]=14; jj[44]=14; agliloGrupa[44]=(1);
		oblikPlocice[45]=13; jj[45]=16; agliloGrupa[45]=(1);
		oblikPlocice[46]=17; jj[46]=18; agliloGrupa[46]=(1);
		oblikPlocice[47]=17; jj[47]=20; agliloGrupa[47]=(1);
		oblikPlocice[48]=17; jj[48]=22; agliloGrupa[48]=(1);
		oblikPlocice[49]=17; jj[49]=24; agliloGrupa[49]=(1);
		oblikPlocice[50]=17; jj[50]=26; agliloGrupa[50]=(1);
		oblikPlocice[51]=17; jj[51]=28; agliloGrupa[51]=(1);
		oblikPlocice[52]=17; jj[52]=30; agliloGrupa[52]=(1);
		oblikPlocice[53]=17; jj[53]=32; agliloGrupa[53]=(1);
		oblikPlocice[54]=13; jj[54]=34; agliloGrupa[54]=(1);
		oblikPlocice[55]=12; jj[55]=36; agliloGrupa[55]=(1);
		oblikPlocice[56]=14; jj[56]=36; agliloGrupa[56]=(1);
		oblikPlocice[57]=11; jj[57]=38; agliloGrupa[57]=(1);
		oblikPlocice[58]=13; jj[58]=38; agliloGrupa[58]=(1);
		oblikPlocice[59]=15; jj[59]=38; agliloGrupa[59]=(1);
		oblikPlocice[60]=10; jj[60]=40; agliloGrupa[60]=(1);
		oblikPlocice[61]=12; jj[61]=40; agliloGrupa[61]=(1);
		oblikPlocice[62]=14; jj[62]=40; agliloGrupa[62]=(1);
		oblikPlocice[63]=16; jj[63]=40; agliloGrupa[63]=(1);
		oblikPlocice[64]=3; jj[64]=15; agliloGrupa[64]=(2);
		oblikPlocice[65]=3; jj[65]=17; agliloGrupa[65]=(2);
		oblikPlocice[66]=3; jj[66]=23; agliloGrupa[66]=(2);
		oblikPlocice[67]=3; jj[67]=25; agliloGrupa[67]=(2);
		oblikPlocice[68]=3; jj[68]=27; agliloGrupa[68]=(2);
		oblikPlocice[69]=3; jj[69]=33; agliloGrupa[69]=(2);
		oblikPlocice[70]=3; jj[70]=35; agliloGrupa[70]=(2);
		oblikPlocice[71]=5; jj[71]=16; agliloGrupa[71]=(2);
		oblikPlocice[72]=5; jj[72]=18; agliloGrupa[72]=(2);
		oblikPlocice[73]=5; jj[73]=24; agliloGrupa[73]=(2);
		oblikPlocice[74]=5; jj[74]=26; agliloGrupa[74]=(2);
		oblikPlocice[75]=5; jj[75]=32; agliloGrupa[75]=(2);
		oblikPlocice[76]=5; jj[76]=34; agliloGrupa[76]=(2);
		oblikPlocice[77]=7; jj[77]=17; agliloGrupa[77]=(2);
		oblikPlocice[78]=7; jj[78]=19; agliloGrupa[78]=(2);
		oblikPlocice[79]=7; jj[79]=25; agliloGrupa[79]=(2);
		oblikPlocice[80]=7; jj[80]=31; agliloGrupa[80]=(2);
		oblikPlocice[81]=7; jj[81]=33; agliloGrupa[81]=(2);
		oblikPlocice[82]=11; jj[82]=11; agliloGrupa[82]=(2);
		oblikPlocice[83]=13; jj[83]=11; agliloGrupa[83]=(2);
		oblikPlocice[84]=15; jj[84]=11; agliloGrupa[84]=(2);
		oblikPlocice[85]=12; jj[85]=13; agliloGrupa[85]=(2);
		oblikPlocice[86]=14; jj[86]=13; agliloGrupa[86]=(2);
		oblikPlocice[87]=13; jj[87]=15; agliloGrupa[87]=(2);
		oblikPlocice[88]=13; jj[88]=35; agliloGrupa[88]=(2);
		oblikPlocice[89]=12; jj[89]=37; agliloGrupa[89]=(2);
		oblikPlocice[90]=14; jj[90]=37; agliloGrupa[90]=(2);
		oblikPlocice[91]=11; jj[91]=39; agliloGrupa[91]=(2);
		oblikPlocice[92]=13; jj[92]=39; agliloGrupa[92]=(2);
		oblikPlocice[93]=15; jj[93]=39; agliloGrupa[93]=(2);
		oblikPlocice[94]=17; jj[94]=24; agliloGrupa[94]=(2);
		oblikPlocice[95]=17; jj[95]=26; agliloGrupa[95]=(2);

		// Unused slots get 0 in all three fields, so nothing left over from an earlier call
		// survives in them.
		for (int i = 96; i < UKUPAN_BROJ_ELEMENATA; i++) {
			oblikPlocice[i] = 0; jj[i] = 0; agliloGrupa[i] = 0;
		}

		// sviPodaci is packed as 5 ints per slot: ii, jacinaPlocica, oblikPlocice, jj,
		// agliloGrupa. So it needs at least 1280 elements.
		for (int i = 0; i < UKUPAN_BROJ_ELEMENATA; i++) {
			// Slot i occupies sviPodaci[5i] through sviPodaci[5i+4]. Example: slot 2 is written to
			// indices 10 to 14, giving 1, 0, 3, 18, 1 for this layout.
			sviPodaci [5 * i] = ii [i];
			sviPodaci [5 * i + 1] = jacinaPlocica [i];
			sviPodaci [5 * i + 2] = oblikPlocice [i];
			sviPodaci [5 * i + 3] = jj [i];
			sviPodaci [5 * i + 4] = agliloGrupa [i];
		}
	}

	/// <summary>
	/// Same packing scheme as UcitajSemu1 with 108 entries instead of 96, so UKUPAN_BROJ_ELEMENATA
	/// must be at least 108.
	/// </summary>
	public void UcitajSemu2()
	{
		int[] ii = new int[UKUPAN_BROJ_ELEMENATA];
		int[] jj = new int[UKUPAN_BROJ_ELEMENATA];
		int[] jacinaPlocica = new int[UKUPAN_BROJ_ELEMENATA];
		int[] oblikPlocice = new int[UKUPAN_BROJ_ELEMENATA];
		int[] agliloGrupa = new int[UKUPAN_BROJ_ELEMENATA];

		for (int i = 0; i < 108; i++) {
			ii [i] = 1;
		}
		for (int i = 108; i < UKUPAN_BROJ_ELEMENATA; i++) {
			ii [i] = 0;
		}
		for (int i = 0; i < UKUPAN_BROJ_ELEMENATA; i++) {
			jacinaPlocica [i] = 0;
		}

		// Entries 0 to 70 belong to group 1 and entries 71 to 107 to group 2. The jj values here
		// are written before the shift applied right after the table.
		oblikPlocice[0]=2; jj[0]=20; agliloGrupa[0]=(1);
		oblikPlocice[1]=4; jj[1]=9; agliloGrupa[1]=(1);
		oblikPlocice[2]=4; jj[2]=19; agliloGrupa[2]=(1);
		oblikPlocice[3]=4; jj[3]=21; agliloGrupa[3]=(1);
		oblikPlocice[4]=4; jj[4]=31; agliloGrupa[4]=(1);
		oblikPlocice[5]=6; jj[5]=7; agliloGrupa[5]=(1);
		oblikPlocice[6]=6; jj[6]=9; agliloGrupa[6]=(1);
		oblikPlocice[7]=6; jj[7]=11; agliloGrupa[7]=(1);
		oblikPlocice[8]=6; jj[8]=18; agliloGrupa[8]=(1);
		oblikPlocice[9]=6; jj[9]=20; agliloGrupa[9]=(1);
		oblikPlocice[10]=6; jj[10]=22; agliloGrupa[10]=(1);
		oblikPlocice[11]=6; jj[11]=29; agliloGrupa[11]=(1);
		oblikPlocice[12]=6; jj[12]=31; agliloGrupa[12]=(1);
		oblikPlocice[13]=6; jj[13]=33; agliloGrupa[13]=(1);
		oblikPlocice[14]=8; jj[14]=7; agliloGrupa[14]=(1);
		oblikPlocice[15]=8; jj[15]=9; agliloGrupa[15]=(1);
		oblikPlocice[16]=8; jj[16]=11; agliloGrupa[16]=(1);
		oblikPlocice[17]=8; jj[17]=18; agliloGrupa[17]=(1);
		oblikPlocice[18]=8; jj[18]=20; agliloGrupa[18]=(1);
		oblikPlocice[19]=8; jj[19]=22; agliloGrupa[19]=(1);
		oblikPlocice[20]=8; jj[20]=29; agliloGrupa[20]=(1);
		oblikPlocice[21]=8; jj[21]=31; agliloGrupa[21]=(1);
		oblikPlocice[22]=8; jj[22]=33; agliloGrupa[22]=(1);
		oblikPlocice[23]=10; jj[23]=5; agliloGrupa[23]=(1);
		oblikPlocice[24]=10; jj[24]=7; agliloGrupa[24]=(1);
		oblikPlocice[25]=10; jj[25]=11; agliloGrupa[25]=(1);
		oblikPlocice[26]=10; jj[26]=13; agliloGrupa[26]=(1);
		oblikPlocice[27]=10; jj[27]=19; agliloGrupa[27]=(1);
		oblikPlocice[28]=10; jj[28]=21; agliloGrupa[28]=(1);
		oblikPlocice[29]=10; jj[29]=27; agliloGrupa[29]=(1);
		oblikPlocice[30]=10; jj[30]=29; agliloGrupa[30]=(1);
		oblikPlocice[31]=10; jj[31]=33; agliloGrupa[31]=(1);
		oblikPlocice[32]=10; jj[32]=35; agliloGrupa[32]=(1);
		oblikPlocice[33]=13; jj[33]=3; agliloGrupa[33]=(1);
		oblikPlocice[34]=13; jj[34]=5; agliloGrupa[34]=(1);
		oblikPlocice[35]=13; jj[35]=12; agliloGrupa[35]=(1);
		oblikPlocice[36]=13; jj[36]=14; agliloGrupa[36]=(1);
		oblikPlocice[37]=13; jj[37]=26; agliloGrupa[37]=(1);
		oblikPlocice[38]=13; jj[38]=28; agliloGrupa[38]=(1);
		oblikPlocice[39]=13; jj[39]=35; agliloGrupa[39]=(1);
		oblikPlocice[40]=13; jj[40]=37; agliloGrupa[40]=(1);
		oblikPlocice[41]=15; jj[41]=4; agliloGrupa[41]=(1);
		oblikPlocice[42]=15; jj[42]=6; agliloGrupa[42]=(1);
		oblikPlocice[43]=15; jj[43]=11; agliloGrupa[43]=(1);
		oblikPlocice[44]=15; jj[44]=13; agliloGrupa[44]=(1);
		oblikPlocice[45]=15; jj[45]=18; agliloGrupa[45]=(1);
		oblikPlocice[46]=15; jj[46]=20; agliloGrupa[46]=(1);
		oblikPlocice[47]=15; jj[47]=22; agliloGrupa[47]=(1);
		oblikPlocice[48]=15; jj[48]=27; agliloGrupa[48]=(1);
		oblikPlocice[49]=15; jj[49]=29; agliloGrupa[49]=(1);
		oblikPlocice[50]=15; jj[50]=34; agliloGrupa[50]=(1);
		oblikPlocice[51]=15; jj[51]=36; agliloGrupa[51]=(1);
		oblikPlocice[52]=17; jj[52]=5; agliloGrupa[52]=(1);
		oblikPlocice[53]=17; jj[53]=7; agliloGrupa[53]=(1);
		oblikPlocice[54]=17; jj[54]=10; agliloGrupa[54]=(1);
		oblikPlocice[55]=17; jj[55]=12; agliloGrupa[55]=(1);
		oblikPlocice[56]=17; jj[56]=17; agliloGrupa[56]=(1);
		oblikPlocice[57]=17; jj[57]=19; agliloGrupa[57]=(1);
		oblikPlocice[58]=17; jj[58]=21; agliloGrupa[58]=(1);
		oblikPlocice[59]=17; jj[59]=23; agliloGrupa[59]=(1);
		oblikPlocice[60]=17; jj[60]=28; agliloGrupa[60]=(1);
		oblikPlocice[61]=17; jj[61]=30; agliloGrupa[61]=(1);
		oblikPlocice[62]=17; jj[62]=33; agliloGrupa[62]=(1);
		oblikPlocice[63]=17; jj[63]=35; agliloGrupa[63]=(1);
		oblikPlocice[64]=19; jj[64]=6; agliloGrupa[64]=(1);
		oblikPlocice[65]=19; jj[65]=11; agliloGrupa[65]=(1);
		oblikPlocice[66]=19; jj[66]=18; agliloGrupa[66]=(1);
		oblikPlocice[67]=19; jj[67]=20; agliloGrupa[67]=(1);
		oblikPlocice[68]=19; jj[68]=22; agliloGrupa[68]=(1);
		oblikPlocice[69]=19; jj[69]=29; agliloGrupa[69]=(1);
		oblikPlocice[70]=19; jj[70]=34; agliloGrupa[70]=(1);
		oblikPlocice[71]=4; jj[71]=20; agliloGrupa[71]=(2);
		oblikPlocice[72]=6; jj[72]=8; agliloGrupa[72]=(2);
		oblikPlocice[73]=6; jj[73]=10; agliloGrupa[73]=(2);
		oblikPlocice[74]=6; jj[74]=19; agliloGrupa[74]=(2);
		oblikPlocice[75]=6; jj[75]=21; agliloGrupa[75]=(2);
		oblikPlocice[76]=6; jj[76]=30; agliloGrupa[76]=(2);
		oblikPlocice[77]=6; jj[77]=32; agliloGrupa[77]=(2);
		oblikPlocice[78]=8; jj[78]=8; agliloGrupa[78]=(2);
		oblikPlocice[79]=8; jj[79]=10; agliloGrupa[79]=(2);
		oblikPlocice[80]=8; jj[80]=19; agliloGrupa[80]=(2);
		oblikPlocice[81]=8; jj[81]=21; agliloGrupa[81]=(2);
		oblikPlocice[82]=8; jj[82]=30; agliloGrupa[82]=(2);
		oblikPlocice[83]=8; jj[83]=32; agliloGrupa[83]=(2);
		oblikPlocice[84]=10; jj[84]=6; agliloGrupa[84]=(2);
		oblikPlocice[85]=10; jj[85]=12; agliloGrupa[85]=(2);
		oblikPlocice[86]=10; jj[86]=20; agliloGrupa[86]=(2);
		oblikPlocice[87]=10; jj[87]=28; agliloGrupa[87]=(2);
		oblikPlocice[88]=10; jj[88]=34; agliloGrupa[88]=(2);
		oblikPlocice[89]=13; jj[89]=4; agliloGrupa[89]=(2);
		oblikPlocice[90]=13; jj[90]=13; agliloGrupa[90]=(2);
		oblikPlocice[91]=13; jj[91]=27; agliloGrupa[91]=(2);
		oblikPlocice[92]=13; jj[92]=36; agliloGrupa[92]=(2);
		oblikPlocice[93]=15; jj[93]=5; agliloGrupa[93]=(2);
		oblikPlocice[94]=15; jj[94]=12; agliloGrupa[94]=(2);
		oblikPlocice[95]=15; jj[95]=19; agliloGrupa[95]=(2);
		oblikPlocice[96]=15; jj[96]=21; agliloGrupa[96]=(2);
		oblikPlocice[97]=15; jj[97]=28; agliloGrupa[97]=(2);
		oblikPlocice[98]=15; jj[98]=35; agliloGrupa[98]=(2);
		oblikPlocice[99]=17; jj[99]=6; agliloGrupa[99]=(2);
		oblikPlocice[100]=17; jj[100]=11; agliloGrupa[100]=(2);
		oblikPlocice[101]=17; jj[101]=18; agliloGrupa[101]=(2);
		oblikPlocice[102]=17; jj[102]=20; agliloGrupa[102]=(2);
		oblikPlocice[103]=17; jj[103]=22; agliloGrupa[103]=(2);
		oblikPlocice[104]=17; jj[104]=29; agliloGrupa[104]=(2);
		oblikPlocice[105]=17; jj[105]=34; agliloGrupa[105]=(2);
		oblikPlocice[106]=19; jj[106]=19; agliloGrupa[106]=(2);
		oblikPlocice[107]=19; jj[107]=21; agliloGrupa[107]=(2);

		// zato sto tabela pocinje u donjem redu
		for (int i = 0; i < 108; i++) {
			// Every jj in this table is raised by 5 before packing, so entry 33's 3 becomes 8 and
			// entry 0's 20 becomes 25. Only the first 108 slots are shifted, leaving the cleared
			// slots at 0.
			jj [i] += 5;
		}

		for (int i = 108; i < UKUPAN_BROJ_ELEMENATA; i++) {
			oblikPlocice[i] = 0; jj[i] = 0; agliloGrupa[i] = 0;
		}

		// Packs the shifted values, so sviPodaci holds jj + 5 for slots 0 to 107. Example: slot 1
		// is written to indices 5 to 9 as 1, 0, 4, 14, 1.
		for (int i = 0; i < UKUPAN_BROJ_ELEMENATA; i++) {
			sviPodaci [5 * i] = ii [i];
			sviPodaci [5 * i + 1] = jacinaPlocica [i];
			sviPodaci [5 * i + 2] = oblikPlocice [i];
			sviPodaci [5 * i + 3] = jj [i];
			sviPodaci [5 * i + 4] = agliloGrupa [i];
		}
	}
}
