/*
 * Handles three parts of the map screen: paging a 40-slot picture gallery, turning vertical mouse
 * drags into map scrolling, and the per-level explanation panel. The panel is filled and placed by
 * AktivirajObjasnjenLevel and can be made fully transparent by ZatamniObjasnjenLevel. It is then
 * faded in or out frame by frame by LevelFadeInObjasnjenLevel and LevelFadeOutObjasnjenLevel, and
 * hidden by DeaktivirajObjasnjenLevel. Both fades add to the shared field
 * timeOfAnimationObjasnjenLevel, so it has to be reset with SetTimeOfAnimationObjasnjenLevelToZero
 * before each fade starts. DaLiJeObjasnjenLevel reads a per-level flag from the active player's
 * save file.
 */
using UnityEngine;
using UnityEngine.UI;
using System.IO;
using System;

public partial class Mapa : MonoBehaviour
{

	/// <summary>
	/// Moves to the next gallery page, shows or hides the arrows, and then shows only the four
	/// slots of that page. Each slot shows either its picture or its silhouette, depending on
	/// slikaJeNadjena.
	/// </summary>
	public void PrikazSlikaNext()
	{
		// The page index stops at 9, the last of ten pages of four slots. Calling this on page 9
		// leaves the page unchanged and only refreshes the display.
		if(aktivnaStranicaSlika<9) aktivnaStranicaSlika++;
		if(aktivnaStranicaSlika==9)
		{
			slikeStrelicaNext.SetActive(false);
		}
		else
		{
			slikeStrelicaNext.SetActive(true);
		}
		// The previous arrow is hidden only when the page index is 0.
		if(aktivnaStranicaSlika==0)
		{
			slikeStrelicaPrevious.SetActive(false);
		}
		else
		{
			slikeStrelicaPrevious.SetActive(true);
		}
		// This runs after the page index has been updated, so it sees the new page.
		PostaviImenaSlika();
		for(int i=0; i<40;i++)
		{
			// A slot belongs to the current page when its index is in [page*4, page*4+4). For
			// example, page 2 covers slots 8 to 11, and every other slot is hidden completely.
			if(i>=aktivnaStranicaSlika*4 && i<(aktivnaStranicaSlika+1)*4)
			{
				if(slikaJeNadjena[i])
				{
					slike[i].SetActive(true);
					slikeSilueta[i].SetActive(false);
				}
				else
				{
					slike[i].SetActive(false);
					slikeSilueta[i].SetActive(true);
				}
			}
			else
			{
				slike[i].SetActive(false);
				slikeSilueta[i].SetActive(false);
			}
		}
	}

	/// <summary>
	/// Runs once per frame to turn vertical mouse movement into map scrolling. The delta is the
	/// world-space Y change since the previous frame while the button is held. On the frame the
	/// button is pressed or released, and while it is not held, the old and new values are set
	/// equal, so the delta is 0.
	/// </summary>
	public void PomeriElementeMape()
	{
		if(Input.GetMouseButtonDown(0))
		{
			Vector3 mousePos = Camera.main.ScreenToWorldPoint(Input.mousePosition);
			mousePosY = mousePos.y;
			oldMousePosY = mousePosY;
		}

		if(Input.GetMouseButtonUp(0))
		{
			Vector3 mousePos = Camera.main.ScreenToWorldPoint(Input.mousePosition);
			mousePosY = mousePos.y;
			oldMousePosY = mousePosY;
		}
		
		if(Input.GetMouseButton(0))
		{
			// The previous frame's Y is kept before reading the new one, so the delta measures
			// movement over one frame.
			oldMousePosY = mousePosY;
			Vector3 mousePos = Camera.main.ScreenToWorldPoint(Input.mousePosition);
			mousePosY = mousePos.y;
		}
		else
		{
			Vector3 mousePos = Camera.main.ScreenToWorldPoint(Input.mousePosition);
			mousePosY = mousePos.y;
			oldMousePosY = mousePosY;
		}

		// When the pointer is at or below world Y -324, the delta is forced to 0, so drags in that
		// strip never scroll the map.
		if(mousePosY>-324f)
		{
			deltaMousePosY = mousePosY-oldMousePosY;
		}
		else
		{
			oldMousePosY = mousePosY;
			deltaMousePosY = mousePosY-oldMousePosY;
		}
		
		// A positive delta scrolls down by that amount; otherwise the up method gets the
		// magnitude. A zero delta therefore still calls PomeriNaGoreEkran with 0.
		if(deltaMousePosY>0)
		{
			PomeriNaDoleEkran(deltaMousePosY);
		}
		else
		{
			PomeriNaGoreEkran(-deltaMousePosY);
		}
	}

	/// <summary>
	/// Reads the whole save file of the active player and looks at the character at position
	/// 50+brojLevela. '0' means false and any other character means true. For example, player index
	/// 0 and level 3 read character 53 of Player1.text.
	/// </summary>
	public bool DaLiJeObjasnjenLevel(int brojLevela)
	{
		bool objasnjenLevel = false;
		
		string text;
		// This also overwrites the shared docpath field as a side effect.
		docpath=Application.persistentDataPath;
		// File.ReadAllText throws if the file is missing. The index on the next line throws if the
		// file is shorter than 51+brojLevela characters.
		text = File.ReadAllText(docpath+"/Player" +System.Convert.ToString(currentPlayerIndexAktivnogIgraca+1)+".text");
		
		if(text[50+brojLevela]=='0')
		{
			objasnjenLevel = false;
		}
		else
		{
			objasnjenLevel = true;
		}
		
		return objasnjenLevel;
	}
	
	/// <summary>
	/// Only the OK button counts. When it is the object passed in, its sprite becomes the hover
	/// sprite from mustraObjasnjenLevelOK[1]. Nothing here resets the sprite;
	/// MouseNotOverObjasnjenLevel restores it.
	/// </summary>
	public bool MouseOverObjasnjenLevel(GameObject xxx)
	{
		bool mouseOver = false;
		
		if(objasnjenLevelOK == xxx) 
		{
			objasnjenLevelOK.GetComponent<SpriteRenderer>().sprite = mustraObjasnjenLevelOK[1].GetComponent<SpriteRenderer>().sprite;
			mouseOver = true;
		}
		
		return mouseOver;
	}
	
	public void MouseNotOverObjasnjenLevel()
	{
		objasnjenLevelOK.GetComponent<SpriteRenderer>().sprite = mustraObjasnjenLevelOK[0].GetComponent<SpriteRenderer>().sprite;
	}
	
	/// <summary>
	/// Returns 1 when the passed object is the OK button and 0 for any other object.
	/// </summary>
	public int PritisnutoDugmeObjasnjenLevel(GameObject xxx)
	{
		int dugmePritisnutoObjasnjenLevel = 0;
		if(objasnjenLevelOK == xxx)
		{
			dugmePritisnutoObjasnjenLevel = 1;
		}
		
		return dugmePritisnutoObjasnjenLevel;
	}
	
	public void SetTimeOfAnimationObjasnjenLevelToZero()
	{
		timeOfAnimationObjasnjenLevel = 0;
	}
	
	/// <summary>
	/// Fades the panel in over 0.25 s, with alpha = t/0.25 clamped to 1, while mapaPlay fades out
	/// as 1 - alpha. RGB is multiplied by alpha as well, so elements rise from black rather than
	/// only from transparent. For example, at t = 0.1 the panel is at 0.4 and mapaPlay at 0.6.
	/// </summary>
	public bool LevelFadeInObjasnjenLevel(Color zavrsniColorNaslov, Color zavrsniKolorText)
	{
		bool kraj = false;
		
		timeOfAnimationObjasnjenLevel += Time.deltaTime;
		
		float alpha = timeOfAnimationObjasnjenLevel/0.25f;
		if(alpha>1) alpha = 1;
		float alphaTekst =alpha;

		// Returns true once the elapsed time passes 0.25 s. Alpha is already clamped at 1 on that
		// frame, so the caller can stop calling.
		if (timeOfAnimationObjasnjenLevel>0.25f) kraj = true;
		
		objasnjenLevelPozadina.GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, alphaTekst);
		objasnjenLevelOK.GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, alphaTekst);
		objasnjenLevelAvatar.GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, alphaTekst);
		
		float r = zavrsniColorNaslov.r*alpha;
		float g = zavrsniColorNaslov.g*alpha;
		float b = zavrsniColorNaslov.b*alpha;
		float a = zavrsniColorNaslov.a*alphaTekst;
		
		textUMenijuObjasnjenLevel[0].color = new Color(r,g,b,a);
		int i;
		for(i=1; i<10; i++)
		{
			r = zavrsniKolorText.r*alpha;
			g = zavrsniKolorText.g*alpha;
			b = zavrsniKolorText.b*alpha;
			a = zavrsniKolorText.a*alphaTekst;
			textUMenijuObjasnjenLevel[i].color = new Color(r,g,b,a);
		}
		
		alpha = 1-(timeOfAnimationObjasnjenLevel/0.25f);
		if(alpha<0) alpha = 0;
		alphaTekst =alpha;
		mapaPlay.GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, alphaTekst);
		
		return kraj;
	}
	
	/// <summary>
	/// Mirrors the fade in: the panel goes from 1 down to 0 over 0.25 s and mapaPlay comes back
	/// from 0 to 1. The shared timer must be reset first, or alpha starts below 1.
	/// </summary>
	public bool LevelFadeOutObjasnjenLevel(Color zavrsniColorNaslov, Color zavrsniKolorText)
	{
		bool kraj = false;	
		
		timeOfAnimationObjasnjenLevel += Time.deltaTime;
		
		float alpha = 1-(timeOfAnimationObjasnjenLevel/0.25f);
		if(alpha<0) alpha = 0;
		float alphaTekst =alpha;
		
		if (timeOfAnimationObjasnjenLevel>0.25f) kraj = true;		
		objasnjenLevelPozadina.GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, alphaTekst);
		objasnjenLevelOK.GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, alphaTekst);
		objasnjenLevelAvatar.GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, alphaTekst);
		
		float r = zavrsniColorNaslov.r*alpha;
		float g = zavrsniColorNaslov.g*alpha;
		float b = zavrsniColorNaslov.b*alpha;
		float a = zavrsniColorNaslov.a*alphaTekst;
		
		textUMenijuObjasnjenLevel[0].color = new Color(r,g,b,a);
		int i;
		for(i=1; i<10; i++)
		{
			r = zavrsniKolorText.r*alpha;
			g = zavrsniKolorText.g*alpha;
			b = zavrsniKolorText.b*alpha;
			a = zavrsniKolorText.a*alphaTekst;
			textUMenijuObjasnjenLevel[i].color = new Color(r,g,b,a);
		}
		
		// mapaPlay gets the opposite of the panel alpha, so it is fully shown once the panel is
		// gone.
		alpha = timeOfAnimationObjasnjenLevel/0.25f;
		if(alpha>1) alpha = 1;
		alphaTekst =alpha;
		mapaPlay.GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, alphaTekst);
		
		return kraj;
	}
	
	/// <summary>
	/// Needs at least ten strings, one for each text line. Index 0 is the title and gets
	/// fontSizeNaslov; the rest get fontSizeText. Each line is then placed at its fixed constant
	/// coordinates, with z set to 1.
	/// </summary>
	public void AktivirajObjasnjenLevel(string[] stringoviZaObjasnjenLevel, int fontSizeNaslov, int fontSizeText)
	{
		objasnjenLevelPozadina.SetActive(true);
		objasnjenLevelOK.SetActive(true);
		objasnjenLevelAvatar.SetActive(true);
		slikaZaMenijeULevelu.SetActive(true);
		
		int i;
		//DODELA TEXTOVA IZVRSNO
		for(i=0; i<10; i++)
		{
			textUMenijuObjasnjenLevel[i].text = stringoviZaObjasnjenLevel[i];
			if(i==0) textUMenijuObjasnjenLevel[i].fontSize = fontSizeNaslov;
			else textUMenijuObjasnjenLevel[i].fontSize = fontSizeText;
		}
		//KOORDINATE IZVRSNO
		textUMenijuObjasnjenLevel[0].transform.localPosition = new Vector3(OBJASNJEN_LEVEL_NASLOV_KOORDINATA_X, OBJASNJEN_LEVEL_NASLOV_KOORDINATA_Y, 1f);
		textUMenijuObjasnjenLevel[1].transform.localPosition = new Vector3(OBJASNJEN_LEVEL_PRVI_RED_KOORDINATA_X, OBJASNJEN_LEVEL_PRVI_RED_KOORDINATA_Y, 1f);
		textUMenijuObjasnjenLevel[2].transform.localPosition = new Vector3(OBJASNJEN_LEVEL_DRUGI_RED_KOORDINATA_X, OBJASNJEN_LEVEL_DRUGI_RED_KOORDINATA_Y, 1f);
		textUMenijuObjasnjenLevel[3].transform.localPosition = new Vector3(OBJASNJEN_LEVEL_TRECI_RED_KOORDINATA_X, OBJASNJEN_LEVEL_TRECI_RED_KOORDINATA_Y, 1f);
		textUMenijuObjasnjenLevel[4].transform.localPosition = new Vector3(OBJASNJEN_LEVEL_CETVRTI_RED_KOORDINATA_X, OBJASNJEN_LEVEL_CETVRTI_RED_KOORDINATA_Y, 1f);
		textUMenijuObjasnjenLevel[5].transform.localPosition = new Vector3(OBJASNJEN_LEVEL_PETI_RED_KOORDINATA_X, OBJASNJEN_LEVEL_PETI_RED_KOORDINATA_Y, 1f);
		textUMenijuObjasnjenLevel[6].transform.localPosition = new Vector3(OBJASNJEN_LEVEL_SESTI_RED_KOORDINATA_X, OBJASNJEN_LEVEL_SESTI_RED_KOORDINATA_Y, 1f);
		textUMenijuObjasnjenLevel[7].transform.localPosition = new Vector3(OBJASNJEN_LEVEL_SEDMI_RED_KOORDINATA_X, OBJASNJEN_LEVEL_SEDMI_RED_KOORDINATA_Y, 1f);
		textUMenijuObjasnjenLevel[8].transform.localPosition = new Vector3(OBJASNJEN_LEVEL_OSMI_RED_KOORDINATA_X, OBJASNJEN_LEVEL_OSMI_RED_KOORDINATA_Y, 1f);
		textUMenijuObjasnjenLevel[9].transform.localPosition = new Vector3(OBJASNJEN_LEVEL_DEVETI_RED_KOORDINATA_X, OBJASNJEN_LEVEL_DEVETI_RED_KOORDINATA_Y, 1f);
	}
	
	/// <summary>
	/// Hides the same four objects that AktivirajObjasnjenLevel shows. Text colours and mapaPlay
	/// are left as they are.
	/// </summary>
	public void DeaktivirajObjasnjenLevel()
	{
		objasnjenLevelPozadina.SetActive(false);
		objasnjenLevelOK.SetActive(false);
		objasnjenLevelAvatar.SetActive(false);
		slikaZaMenijeULevelu.SetActive(false);
	}
	
	//SAMO IZVRSI (ZATAMNI) U POCETAK OVU OBAJASNJENLEVEL
	public void ZatamniObjasnjenLevel()
	{
		// Sets every panel part and all ten text lines to fully transparent black, so a following
		// fade in starts from nothing. mapaPlay is not touched.
		objasnjenLevelPozadina.GetComponent<Renderer>().material.color = new Color(0, 0, 0, 0);
		objasnjenLevelOK.GetComponent<Renderer>().material.color = new Color(0, 0, 0, 0);
		objasnjenLevelAvatar.GetComponent<Renderer>().material.color = new Color(0, 0, 0, 0);
		
		int i;
		for(i=0; i<10; i++)
		{
			textUMenijuObjasnjenLevel[i].color = new Color(0, 0, 0, 0);
		}
	}
	
	/// <summary>
	/// Picks a horizontal text scale for levels 0 to 19; for example, level 2 gives 0.79. Any other
	/// level keeps 1. The background scale is 1 in every branch.
	/// </summary>
	public void SkalirajPodlogu(int level)
	{
		float scaleObjasnjenLevelPozadinaX = 1;
		float scaleObjasnjenLevelPozadinaY = 1;
		float scaleObjasnjenLevelTextX = 1;
		
		if(level==0)
		{
			scaleObjasnjenLevelTextX = 0.85f;
			scaleObjasnjenLevelPozadinaX = 1;
			scaleObjasnjenLevelPozadinaY = 1;
		}
		if(level==1)
		{
			scaleObjasnjenLevelTextX = 0.82f;
			scaleObjasnjenLevelPozadinaX = 1;
			scaleObjasnjenLevelPozadinaY = 1;
		}
		if(level==2)
		{
			scaleObjasnjenLevelTextX = 0.79f;
			scaleObjasnjenLevelPozadinaX = 1;
			scaleObjasnjenLevelPozadinaY = 1;
		}
		if(level==3)
		{
			scaleObjasnjenLevelTextX = 0.85f;
			scaleObjasnjenLevelPozadinaX = 1;
			scaleObjasnjenLevelPozadinaY = 1;
		}
		if(level==4)
		{
			scaleObjasnjenLevelTextX = 0.82f;
			scaleObjasnjenLevelPozadinaX = 1;
			scaleObjasnjenLevelPozadinaY = 1;
		}
		if(level==5)
		{
			scaleObjasnjenLevelTextX = 0.86f;
			scaleObjasnjenLevelPozadinaX = 1;
			scaleObjasnjenLevelPozadinaY = 1;
		}
		if(level==6)
		{
			scaleObjasnjenLevelTextX = 0.8f;
			scaleObjasnjenLevelPozadinaX = 1;
			scaleObjasnjenLevelPozadinaY = 1;
		}
		if(level==7)
		{
			scaleObjasnjenLevelTextX = 0.86f;
			scaleObjasnjenLevelPozadinaX = 1;
			scaleObjasnjenLevelPozadinaY = 1;
		}
		if(level==8)
		{
			scaleObjasnjenLevelTextX = 0.8f;
			scaleObjasnjenLevelPozadinaX = 1;
			scaleObjasnjenLevelPozadinaY = 1;
		}
		if(level==9)
		{
			scaleObjasnjenLevelTextX = 0.85f;
			scaleObjasnjenLevelPozadinaX = 1;
			scaleObjasnjenLevelPozadinaY = 1;
		}
		if(level==10)
		{
			scaleObjasnjenLevelTextX = 0.86f;
			scaleObjasnjenLevelPozadinaX = 1;
			scaleObjasnjenLevelPozadinaY = 1;
		}
		if(level==11)
		{
			scaleObjasnjenLevelTextX = 0.8f;
			scaleObjasnjenLevelPozadinaX = 1;
			scaleObjasnjenLevelPozadinaY = 1;
		}
		if(level==12)
		{
			scaleObjasnjenLevelTextX = 0.82f;
			scaleObjasnjenLevelPozadinaX = 1;
			scaleObjasnjenLevelPozadinaY = 1;
		}
		if(level==13)
		{
			scaleObjasnjenLevelTextX = 0.82f;
			scaleObjasnjenLevelPozadinaX = 1;
			scaleObjasnjenLevelPozadinaY = 1;
		}
		if(level==14)
		{
			scaleObjasnjenLevelTextX = 0.82f;
			scaleObjasnjenLevelPozadinaX = 1;
			scaleObjasnjenLevelPozadinaY = 1;
		}
		if(level==15)
		{
			scaleObjasnjenLevelTextX = 0.82f;
			scaleObjasnjenLevelPozadinaX = 1;
			scaleObjasnjenLevelPozadinaY = 1;
		}
		if(level==16)
		{
			scaleObjasnjenLevelTextX = 0.84f;
			scaleObjasnjenLevelPozadinaX = 1;
			scaleObjasnjenLevelPozadinaY = 1;
		}
		if(level==17)
		{
			scaleObjasnjenLevelTextX = 0.82f;
			scaleObjasnjenLevelPozadinaX = 1;
			scaleObjasnjenLevelPozadinaY = 1;
		}
		if(level==18)
		{
			scaleObjasnjenLevelTextX = 0.82f;
			scaleObjasnjenLevelPozadinaX = 1;
			scaleObjasnjenLevelPozadinaY = 1;
		}
		if(level==19)
		{
			scaleObjasnjenLevelTextX = 0.81f;
			scaleObjasnjenLevelPozadinaX = 1;
			scaleObjasnjenLevelPozadinaY = 1;
		}

		// All ten text lines get the same X scale, and their Y and Z scales stay at 1.
		objasnjenLevelPozadina.transform.localScale = new Vector3(scaleObjasnjenLevelPozadinaX,scaleObjasnjenLevelPozadinaY, 1f);
		int i;
		for(i=0; i<10; i++)
		{
			textUMenijuObjasnjenLevel[i].transform.localScale = new Vector3(scaleObjasnjenLevelTextX, 1f, 1f);
		}
	}
}
