/*
 * Holds the Level03 state as fixed-size parallel arrays, where one index picks the same slot
 * across several arrays, and resets that state to its starting values.
 * PostaviBrojLevelaIPreostaloVreme maps a level number to a timed-mode budget and an appearance
 * count, and DaLiImaSlike reads that count back. InitLevel resets the hint, animation, points,
 * port-star and sign-panel state, then calls GamePlayUcitaj, and only after that sets up
 * kameraZaSkrivenuPozadinu. UgasiSkrivenuKameru puts that camera and skrivenaPozadina back to
 * their collapsed, unzoomed state.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Xml.Serialization;

public partial class Level03 : MonoBehaviour
{
	/// <summary>
	/// The 6-slot Text arrays here line up with the 6 entries of podlogaZaPrikazPredmeta and the
	/// other per-panel arrays. The 4-slot array lines up with the TEXT_PREOSTALOG_BROJA_PREDMETA
	/// coordinates.
	/// </summary>
	public Text[] ispisPredmeta = new Text[6];
	public Text[] ispisPredmetaKadaPadaju = new Text[6];
	public Text[] ispisPreostalogBrojaPredmeta = new Text[4];
	public Text[] textUMeniju = new Text[10];
	public Text[] textUMenijuSkrivenaLokacija = new Text[10];
	/// <summary>
	/// Starts at 5 and is overwritten by every call to PostaviBrojLevelaIPreostaloVreme. Only 5, 51
	/// and 91 also change the timer and the appearance count.
	/// </summary>
	public int brojLevela = 5;
	private int activePlayerIndex = -1;
	/// <summary>
	/// Timed-mode budget in seconds. PostaviBrojLevelaIPreostaloVreme replaces it only for levels
	/// 5, 51 and 91, so any other level keeps whatever value was set last, or 900 if none was set.
	/// </summary>
	private int UKUPNO_VREME_IGRANJA_TIMED_MODE = 900;

	/// <summary>
	/// Item data covers 40 slots. The same index i is used across these coordinate pairs, the
	/// per-item animation and points arrays, and the 40-entry predmeti, predmetiCeli, krugZaVaranje
	/// and prikazPoena object arrays.
	/// </summary>
	private float[] PREDMET_KOORDINATA_X = new float[40];
	private float[] PREDMET_KOORDINATA_Y = new float[40];
	private float[] PREDMET_UVECAN_KOORDINATA_X = new float[40];
	private float[] PREDMET_UVECAN_KOORDINATA_Y = new float[40];
	private float[] aktuelnaPozicijaXPredmeta = new float[40];
	private float[] aktuelnaPozicijaYPredmeta = new float[40];
	private float KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE = 64;

	/// <summary>
	/// Per-star state for the 30 objects in zvezdiceZaPortDoSkrivenePozadine. Each index keeps a
	/// base position, a UVECAN position, a current position, a per-step offset, a time, a scale, an
	/// alpha and a running flag.
	/// </summary>
	private float[] ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X = new float[30];
	private float[] ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y = new float[30];
	private float[] ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X = new float[30];
	private float[] ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y = new float[30];
	private float[] trenutnaPozicijaXZvezdiceSkrivenePozadine = new float[30];
	private float[] trenutnaPozicijaYZvezdiceSkrivenePozadine = new float[30];
	private float[] pomerajXZvezdiceSkrivenePozadine = new float[30];
	private float[] pomerajYZvezdiceSkrivenePozadine = new float[30];
	private float[] vremeAnimiranjaZvezdiceSkrivenePozadine = new float[30];
	private float[] scaleZvezdiceSkrivenePozadine = new float[30];
	private float[] alphaZvezdiceSkrivenePozadine = new float[30];
	private bool[] animiranjeUTokuZvezdiceSkrivenePozadine = new bool[30];

	/// <summary>
	/// One X/Y pair for each of the 6 ispisPredmeta texts.
	/// </summary>
	private float[] TEXT_PREDMETA_KOORDINATA_X = new float[6];
	private float[] TEXT_PREDMETA_KOORDINATA_Y = new float[6];
	private float POMERAJ_Y_TABLE_ZA_PRIKAZ_PREDMETA = 1;
	private float[] TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_X = new float[4];
	private float[] TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_Y = new float[4];

	/// <summary>
	/// Per-item markers are stored as int, not bool, and use the same 40-slot index as the item
	/// coordinates. The heart and anchor versions below have 3 slots each, matching srce and sidro.
	/// </summary>
	private int[] currentPlayerDaLiSeTraziDatiPredmet = new int[40];
	private int[] currentPlayerDaLiJeNadjenDatiPredmet = new int[40];
	private int[] currentPlayerDaLiJeNadjenoDatoSrce = new int[3];
	private int[] currentPlayerDaLiJeNadjenoDatoSidro = new int[3];
	private int[] currentPlayerTableKojePostojeZaIspisPredmeta = new int[6];
	/// <summary>
	/// The two 15-slot index lists are smaller than the 40-slot item range.
	/// </summary>
	private int[] nizKojiPamtiIndexe = new int[15];
	private string[] imenaSvihPredmeta = new string[40];
	private float[] sirinaIspisaPredmetaUPixelima = new float[40];
	private float[] scaleIspisaPredmeta = new float[40];
	private int[] nizIndexaDaLiSeTraziDatiPredmet = new int[15];
	private int[] gdeSeNalaziPredmet = new int[40];

	/// <summary>
	/// Fall and fade-in animation state for each of the 6 sign panels, indexed like
	/// podlogaZaPrikazPredmeta.
	/// </summary>
	private bool[] animiranjePadaTableSaNatpisom = new bool[6];
	private float[] timeOfAnimationPadaTableSaNatpisom = new float[6];
	private float[] ugaoAnimiranjaPadaTableSaNatpisom = new float[6];
	private bool[] animiranjeFadeInTableSaNatpisom = new bool[6];
	private float[] timeOfAnimationFadeInTableSaNatpisom = new float[6];
	private float[] sizeTablaSaNatpisom = new float[6];
	private float[] trenutnaVelicinaTableSaNatpisom = new float[6];
	private float[] trenutnaVelicinaSlova = new float[6];

	/// <summary>
	/// Set to 1, 2 or 3 by PostaviBrojLevelaIPreostaloVreme. DaLiImaSlike returns true only while
	/// this value is below 3.
	/// </summary>
	private int tekucePojavljivanjeNivoa = 1;
	
	/// <summary>
	/// Stores brLevela unconditionally, then at most one block below runs, because the three level
	/// numbers are distinct. For example, 51 gives a budget of 540 seconds and an appearance count
	/// of 2. A value such as 7 changes only brojLevela.
	/// </summary>
	public void PostaviBrojLevelaIPreostaloVreme(int brLevela)
	{
		brojLevela=brLevela;
		if (brojLevela==5)
		{
			UKUPNO_VREME_IGRANJA_TIMED_MODE= 840; // 840 za nivo 5 (kad se resava prvi nivo) //14min=840sec
			tekucePojavljivanjeNivoa = 1;
		}
		if (brojLevela==51)
		{
			UKUPNO_VREME_IGRANJA_TIMED_MODE= 540; // 540 za nivo 51 (kad se resava drugi nivo) //9min=540sec
			tekucePojavljivanjeNivoa = 2;
		}
		if (brojLevela==91)
		{
			UKUPNO_VREME_IGRANJA_TIMED_MODE= 360; // 360 za nivo 91 (kad se resava treci nivo) //6min=360sec
			tekucePojavljivanjeNivoa = 3;
		}
	}

	/// <summary>
	/// The initial false is always overwritten. The result is false for an appearance count of 3 or
	/// more and true for anything lower, including 0 or negative values. With the values
	/// PostaviBrojLevelaIPreostaloVreme sets, levels 5 and 51 give true and level 91 gives false.
	/// </summary>
	public bool DaLiImaSlike()
	{
		bool daLiImaSlike = false;

		if (tekucePojavljivanjeNivoa >= 3)
		{
			daLiImaSlike = false;
		}
		else {
			daLiImaSlike = true;
		}
		return daLiImaSlike;
	}

	//INICIJALIZACIJA**********************************************************
	public void InitLevel()
	{
		// The five reset calls run first, then GamePlayUcitaj. The camera set-up comes after
		// GamePlayUcitaj, so anything it leaves on kameraZaSkrivenuPozadinu is overwritten by the
		// lines below.
		InicijalizujPromenljiveZaHint();
		InicijalizujPromenljiveZaAnimaciju();
		InicijalizujPromenljiveZaPoene();
		InicijalizujPromenljiveZaZvezdicePortaSkrivenePozadine();
		InicijalizujPromenljiveZaTabluSaNatipsom();

		GamePlayUcitaj(); //Ova metoda sredjuje sve sto se postavlja na GamePlay-u + dodatno drugi init ako treba
	
		// Starts the tracked camera position at the same point the transform is set to two lines
		// down: X at the camera's base X, Y at 0.
		trenutnaPozicijaXKamereZaSkrivenuPozadinu = POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU;
		trenutnaPozicijaYKamereZaSkrivenuPozadinu = 0;
		// With an orthographic camera this is half the vertical extent, so the camera sees 768
		// world units from top to bottom.
		kameraZaSkrivenuPozadinu.orthographicSize = 384f;
		kameraZaSkrivenuPozadinu.transform.localPosition = new Vector3 (POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, 0, -10);
		// Both values are 0..1 screen fractions. For X, a port X of 0 plus the width of 1024 on the
		// 2048-wide screen gives 0.5. For Y, half the screen height is added, so a port Y of 0
		// lands at 0.5, mid-screen.
		float posX = (PORT_DO_SKRIVENE_POZADINE_KOORDINATA_X + SIRINA_SKRIVENE_POZADINE) / SIRINA_EKRANA;
		float posY = (PORT_DO_SKRIVENE_POZADINE_KOORDINATA_Y + VISINA_EKRANA / 2) / VISINA_EKRANA;
		// A rect with zero width and height gives the camera an empty viewport anchored at posX,
		// posY, so it shows nothing until the rect is given a size.
		kameraZaSkrivenuPozadinu.rect = new Rect (posX, posY, 0, 0);
		// Copies the projection, then changes only the horizontal scale term. In an orthographic
		// matrix m00 is 2 divided by the view width, so the view becomes exactly
		// SIRINA_SKRIVENE_POZADINE units wide while the vertical 768 units stay. Once
		// projectionMatrix is assigned, Unity keeps that matrix until ResetProjectionMatrix is
		// called, so later changes to orthographicSize do not rebuild it.
		Matrix4x4 patchMatrix = kameraZaSkrivenuPozadinu.projectionMatrix;
		patchMatrix.m00 = (float)2.0 / SIRINA_SKRIVENE_POZADINE;
		kameraZaSkrivenuPozadinu.projectionMatrix = patchMatrix;
	}

	/// <summary>
	/// Repeats the camera position, size and zero-area rect from InitLevel, but does not touch the
	/// patched projection matrix or the trenutnaPozicija camera fields. It then clears the
	/// hidden-background flag, centre offsets and zoom, and puts skrivenaPozadina back in line with
	/// them.
	/// </summary>
	public void UgasiSkrivenuKameru()
	{
		kameraZaSkrivenuPozadinu.orthographicSize = 384f;
		kameraZaSkrivenuPozadinu.transform.localPosition = new Vector3 (POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, 0, -10);
		float posX = (PORT_DO_SKRIVENE_POZADINE_KOORDINATA_X + SIRINA_SKRIVENE_POZADINE) / SIRINA_EKRANA;
		float posY = (PORT_DO_SKRIVENE_POZADINE_KOORDINATA_Y + VISINA_EKRANA / 2) / VISINA_EKRANA;
		kameraZaSkrivenuPozadinu.rect = new Rect (posX, posY, 0, 0);

		skrivenaPozadinaAktivna = false;
		skrivenaPozadinaCentarXOsa = 0;
		skrivenaPozadinaCentarYOsa = 0;
		
		vrednostZumiranjaSkrivenaLokacija = 1;
		// With both centre offsets at 0, the object sits at the camera's base X and at Y 0. That
		// centres it in kameraZaSkrivenuPozadinu, which is placed 10 units in front of it at Z
		// -10.
		skrivenaPozadina.transform.localPosition = new Vector3(skrivenaPozadinaCentarXOsa + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, skrivenaPozadinaCentarYOsa, 0);
		// Zoom 1 scales X and Y by 1. Z is fixed at 1 whatever the zoom.
		skrivenaPozadina.transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1);
	}

	/// <summary>
	/// -100 cannot be an item index, so no item is selected for the hint after this reset. The fill
	/// timer starts at the full UKUPNO_VREME_PUNJENJA_HINT.
	/// </summary>
	public void InicijalizujPromenljiveZaHint()
	{
		redniBrojPredmetaNaKojiPokazujeHint = -100;
		trenutnoVremePunjenjaHint = UKUPNO_VREME_PUNJENJA_HINT;

		// All loops here cover the 8 slots of the hint arrays and the zvezdicaZaHint objects.
		for (int i = 0; i < 8; i++)
		{
			animacija1HintUToku[i] = false;
			animacija2HintUToku[i] = false;
			animacija3HintUToku[i] = false;
		}

		// Every star starts at the same point (-923, -486). Alpha drops by 0.08 per index, so star
		// 0 gets 1.0 and star 7 gets 1 - 0.56 = 0.44.
		for (int i = 0; i < 8; i++)
		{
			float smanjenjeAlpha = i * 0.08f;
			trenutnaPozicijaXZvezdiceZaHint[i] = -923;
			trenutnaPozicijaYZvezdiceZaHint[i] = -486;
			alphaZvezdiceZaHint[i] = 1 - smanjenjeAlpha;
		}

		// Sizes shrink along the same order as the alphas. The first star is the largest at 0.9,
		// and the last three share 0.3.
		sizeZvezdiceZaHint[0] = 0.9f;
		sizeZvezdiceZaHint[1] = 0.7f;
		sizeZvezdiceZaHint[2] = 0.5f;
		sizeZvezdiceZaHint[3] = 0.4f;
		sizeZvezdiceZaHint[4] = 0.35f;
		sizeZvezdiceZaHint[5] = 0.3f;
		sizeZvezdiceZaHint[6] = 0.3f;
		sizeZvezdiceZaHint[7] = 0.3f;

		for (int i = 0; i < 8; i++)
		{
			timeOfAnimationHint1[i] = 0;
			timeOfAnimationHint2[i] = 0;
			timeOfAnimationHint3[i] = 0;
		}

		timeOfAnimationHintTotal = 0;
		// The hint picture is switched on each time this reset runs.
		slikaZaHint.SetActive(true);
	}

	/// <summary>
	/// Loop bounds match the array lengths: 40 items, 3 hearts, 3 anchors and 9 zivotinje. Only the
	/// running flags, timers and alpha are cleared, not the positions.
	/// </summary>
	public void InicijalizujPromenljiveZaAnimaciju()
	{
		for (int i = 0; i < 40; i++)
		{
			animacija0UToku[i] = false;
			animacija1UToku[i] = false;
			animacija2UToku[i] = false;
		}
		for (int i = 0; i < 40; i++)
		{
			timeOfAnimation0[i] = 0;
			timeOfAnimation1[i] = 0;
			timeOfAnimation2[i] = 0;
			alphaAnimation0[i] = 0;
		}

		for (int i = 0; i < 3; i++)
		{
			animacija0SrceUToku[i] = false;
			animacija1SrceUToku[i] = false;
			animacija2SrceUToku[i] = false;
		}
		for (int i = 0; i < 3; i++)
		{
			timeOfAnimation0Srce[i] = 0;
			timeOfAnimation1Srce[i] = 0;
			timeOfAnimation2Srce[i] = 0;
			alphaAnimation0Srce[i] = 0;
		}

		for (int i = 0; i < 3; i++)
		{
			animacija0SidraUToku[i] = false;
			animacija1SidraUToku[i] = false;
			animacija2SidraUToku[i] = false;
		}
		for (int i = 0; i < 3; i++)
		{
			timeOfAnimation0Sidra[i] = 0;
			timeOfAnimation1Sidra[i] = 0;
			timeOfAnimation2Sidra[i] = 0;
			alphaAnimation0Sidra[i] = 0;
		}

		for (int i = 0; i < 9; i++)
		{
			animacija1ZivotinjaUToku[i] = false;
			animacija2ZivotinjaUToku[i] = false;
			animacija3ZivotinjaUToku[i] = false;
		}
		for (int i = 0; i < 9; i++)
		{
			timeOfAnimation1Zivotinja[i] = 0;
			timeOfAnimation2Zivotinja[i] = 0;
			timeOfAnimation3Zivotinja[i] = 0;
		}

		// The three brodovi share one set of scalar flags and timers, not one set per ship.
		animacija1BrodovaUToku = false;
		animacija2BrodovaUToku = false;
		animacija3BrodovaUToku = false;
		timeOfAnimation1Brodova = 0;
		timeOfAnimation2Brodova = 0;
		timeOfAnimation3Brodova = 0;
	}

	/// <summary>
	/// Clears the score, points and per-star flags and timers for items, hearts and anchors.
	/// Positions and point values stay as they are.
	/// </summary>
	public void InicijalizujPromenljiveZaPoene()
	{
		animiranjeScore = false;
		animiranjePoena = false;
		animiranjeZvezdicaPoen = false;
		timeOfAnimationScore = 0;

		for (int i = 0; i < 40; i++)
		{
			animacijaUTokuPoeni[i] = false;
		}
		for (int i = 0; i < 40; i++)
		{
			timeOfAnimationPoeni[i] = 0;
		}
		// This bound is BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU, not the 4000-entry array length,
		// so only that many leading timers are cleared. The constant must not exceed 4000, or the
		// loop throws IndexOutOfRangeException.
		for (int i = 0; i < BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU; i++)
		{
			timeOfAnimationZvezdicaPoen[i] = 0;
		}
		for (int i = 0; i < 40; i++)
		{
			timeOfAnimationZvezdicaPoenVremeDoSledeceZvezdice[i] = 0;
			timeOfAnimationZvezdicaPoenProtekloVremeOdIspustanjaPrethodneZvezdice[i] = 0;
		}

		for (int i = 0; i < 3; i++)
		{
			animacijaUTokuPoeniSrce[i] = false;
		}
		for (int i = 0; i < 3; i++)
		{
			timeOfAnimationPoeniSrce[i] = 0;
		}
		// 200 * 3 = 600, which is the full length of the heart star timer array. The anchor loop
		// further down uses the same bound.
		for (int i = 0; i < 200 * 3; i++)
		{
			timeOfAnimationZvezdicaPoenSrce[i] = 0;
		}
		// These arrays have 6 slots even though there are only 3 hearts, and the loop clears all
		// six.
		for (int i = 0; i < 6; i++)
		{
			timeOfAnimationZvezdicaPoenSrceVremeDoSledeceZvezdice[i] = 0;
			timeOfAnimationZvezdicaPoenSrceProtekloVremeOdIspustanjaPrethodneZvezdice[i] = 0;
		}

		for (int i = 0; i < 3; i++)
		{
			animacijaUTokuPoeniSidro[i] = false;
		}
		for (int i = 0; i < 3; i++)
		{
			timeOfAnimationPoeniSidro[i] = 0;
		}
		for (int i = 0; i < 200 * 3; i++)
		{
			timeOfAnimationZvezdicaPoenSidro[i] = 0;
		}
		for (int i = 0; i < 6; i++)
		{
			timeOfAnimationZvezdicaPoenSidroVremeDoSledeceZvezdice[i] = 0;
			timeOfAnimationZvezdicaPoenSidroProtekloVremeOdIspustanjaPrethodneZvezdice[i] = 0;
		}
	}
	
	/// <summary>
	/// Heart data uses the same layout as the item data: a base pair, a UVECAN pair and a current
	/// pair, with 3 slots for the 3 srce and srceCelo objects.
	/// </summary>
	private float[] SRCE_KOORDINATA_X = new float[3];
	private float[] SRCE_KOORDINATA_Y = new float[3];
	private float[] SRCE_UVECAN_KOORDINATA_X = new float[3];
	private float[] SRCE_UVECAN_KOORDINATA_Y = new float[3];
	private float[] aktuelnaPozicijaXSrca = new float[3];
	private float[] aktuelnaPozicijaYSrca = new float[3];

	private float[] SIDRO_KOORDINATA_X = new float[3];
	private float[] SIDRO_KOORDINATA_Y = new float[3];
	private float[] SIDRO_UVECAN_KOORDINATA_X = new float[3];
	private float[] SIDRO_UVECAN_KOORDINATA_Y = new float[3];
	private float[] aktuelnaPozicijaXSidra = new float[3];
	private float[] aktuelnaPozicijaYSidra = new float[3];

	/// <summary>
	/// One position for each of the 3 prikazSidraZaBrodove objects, which matches the 3 brodovi.
	/// </summary>
	private float[] PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X = new float[3]; 
	private float[] PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y = new float[3];

	private int[] brojPoenaPredmetaSrce = new int[3];
	private float[] POEN_SRCE_KOORDINATA_X = new float[3];
	private float[] POEN_SRCE_KOORDINATA_Y = new float[3];
	private float[] POEN_SRCE_UVECAN_KOORDINATA_X = new float[3];
	private float[] POEN_SRCE_UVECAN_KOORDINATA_Y = new float[3];
	private float[] aktuelnaPozicijaXPoenSrce = new float[3];
	private float[] aktuelnaPozicijaYPoenSrce = new float[3];

	/// <summary>
	/// These 600-entry arrays share one index with the 600 prikazZvezdicaPoenSrce objects. The
	/// anchor block below mirrors this with prikazZvezdicaPoenSidro.
	/// </summary>
	private float[] ZVEZDICA_POEN_SRCE_KOORDINATA_X = new float[200 * 3];
	private float[] ZVEZDICA_POEN_SRCE_KOORDINATA_Y = new float[200 * 3];
	private float[] ZVEZDICA_POEN_SRCE_UVECAN_KOORDINATA_X = new float[200 * 3];
	private float[] ZVEZDICA_POEN_SRCE_UVECAN_KOORDINATA_Y = new float[200 * 3];
	private float[] aktuelnaPozicijaXZvezdicaPoenSrce = new float[200 * 3];
	private float[] aktuelnaPozicijaYZvezdicaPoenSrce = new float[200 * 3];
	private float[] ZVEZDICA_POEN_SRCE_ALPHA = new float[200 * 3];
	private float[] scaleZvezdicaPoenSrce = new float[200 * 3];

	private float[] timeOfAnimationPoeniSrce = new float[3];
	private float[] vremeAnimiranjaPoenaSrce = new float[3];
	private float[] timeOfAnimationZvezdicaPoenSrce = new float[200 * 3];

	float[] timeOfAnimationZvezdicaPoenSrceVremeDoSledeceZvezdice = new float[6];
	float[] timeOfAnimationZvezdicaPoenSrceProtekloVremeOdIspustanjaPrethodneZvezdice = new float[6];
	int[] indexRednogBrojaZvezdiceSrce = new int[6]; // odakle je krenula i dokle je stigla zvezdica

	private bool[] animacijaUTokuPoeniSrce = new bool[3];
	private bool[] animacijaUTokuZvezdicaPoenSrce = new bool[200 * 3];

	private bool[] animacija0SrceUToku = new bool[3];
	private bool[] animacija1SrceUToku = new bool[3];
	private bool[] animacija2SrceUToku = new bool[3];
	private float[] timeOfAnimation0Srce = new float[3];
	private float[] timeOfAnimation1Srce = new float[3];
	private float[] timeOfAnimation2Srce = new float[3];
	private float[] alphaAnimation0Srce = new float[3];
	//===

	private int[] brojPoenaPredmetaSidro = new int[3];
	/// <summary>
	/// Anchor point display data, laid out and sized exactly like the heart point block above.
	/// </summary>
	private float[] POEN_SIDRO_KOORDINATA_X = new float[3];
	private float[] POEN_SIDRO_KOORDINATA_Y = new float[3];
	private float[] POEN_SIDRO_UVECAN_KOORDINATA_X = new float[3];
	private float[] POEN_SIDRO_UVECAN_KOORDINATA_Y = new float[3];
	private float[] aktuelnaPozicijaXPoenSidro = new float[3];
	private float[] aktuelnaPozicijaYPoenSidro = new float[3];
	
	private float[] ZVEZDICA_POEN_SIDRO_KOORDINATA_X = new float[200 * 3];
	private float[] ZVEZDICA_POEN_SIDRO_KOORDINATA_Y = new float[200 * 3];
	private float[] ZVEZDICA_POEN_SIDRO_UVECAN_KOORDINATA_X = new float[200 * 3];
	private float[] ZVEZDICA_POEN_SIDRO_UVECAN_KOORDINATA_Y = new float[200 * 3];
	private float[] aktuelnaPozicijaXZvezdicaPoenSidro = new float[200 * 3];
	private float[] aktuelnaPozicijaYZvezdicaPoenSidro = new float[200 * 3];
	private float[] ZVEZDICA_POEN_SIDRO_ALPHA = new float[200 * 3];
	private float[] scaleZvezdicaPoenSidro = new float[200 * 3];
	
	private float[] timeOfAnimationPoeniSidro = new float[3];
	private float[] vremeAnimiranjaPoenaSidro = new float[3];
	private float[] timeOfAnimationZvezdicaPoenSidro = new float[200 * 3];

	float[] timeOfAnimationZvezdicaPoenSidroVremeDoSledeceZvezdice = new float[6];
	float[] timeOfAnimationZvezdicaPoenSidroProtekloVremeOdIspustanjaPrethodneZvezdice = new float[6];
	int[] indexRednogBrojaZvezdiceSidro = new int[6];

	private bool[] animacijaUTokuPoeniSidro = new bool[3];
	private bool[] animacijaUTokuZvezdicaPoenSidro = new bool[200 * 3];

	private bool[] animacija0SidraUToku = new bool[3];
	private bool[] animacija1SidraUToku = new bool[3];
	private bool[] animacija2SidraUToku = new bool[3];
	private float[] timeOfAnimation0Sidra = new float[3];
	private float[] timeOfAnimation1Sidra = new float[3];
	private float[] timeOfAnimation2Sidra = new float[3];
	private float[] alphaAnimation0Sidra = new float[3];

	/// <summary>
	/// One slot for each of the 9 zivotinje objects. InicijalizujPromenljiveZaAnimaciju clears
	/// these with a loop of 9.
	/// </summary>
	private bool[] animacija1ZivotinjaUToku = new bool[9];
	private bool[] animacija2ZivotinjaUToku = new bool[9];
	private bool[] animacija3ZivotinjaUToku = new bool[9];
	private float[] timeOfAnimation1Zivotinja = new float[9];
	private float[] timeOfAnimation2Zivotinja = new float[9];
	private float[] timeOfAnimation3Zivotinja = new float[9];

	/// <summary>
	/// Item point data uses the 40-slot item index. The star arrays below have 4000 entries and
	/// share an index with prikazZvezdicaPoen and prikazZvezdicaPoenSkrivenaLokacija.
	/// </summary>
	private int[] brojPoenaPredmeta = new int[40];
	private float[] POEN_KOORDINATA_X = new float[40];
	private float[] POEN_KOORDINATA_Y = new float[40];
	private float[] POEN_UVECAN_KOORDINATA_X = new float[40];
	private float[] POEN_UVECAN_KOORDINATA_Y = new float[40];
	private float[] aktuelnaPozicijaXPoen = new float[40];
	private float[] aktuelnaPozicijaYPoen = new float[40];

	private float[] ZVEZDICA_POEN_KOORDINATA_X = new float[4000];
	private float[] ZVEZDICA_POEN_KOORDINATA_Y = new float[4000];
	private float[] ZVEZDICA_POEN_UVECAN_KOORDINATA_X = new float[4000];
	private float[] ZVEZDICA_POEN_UVECAN_KOORDINATA_Y = new float[4000];
	private float[] aktuelnaPozicijaXZvezdicaPoen = new float[4000];
	private float[] aktuelnaPozicijaYZvezdicaPoen = new float[4000];
	private float[] ZVEZDICA_POEN_ALPHA = new float[4000];
	private float[] scaleZvezdicaPoen = new float[4000];

	private float[] timeOfAnimationPoeni = new float[40];
	private float[] vremeAnimiranjaPoena = new float[40];
	private float[] timeOfAnimationZvezdicaPoen = new float[4000];
	private float[] timeOfAnimationZvezdicaPoenVremeDoSledeceZvezdice = new float[40];
	private float[] timeOfAnimationZvezdicaPoenProtekloVremeOdIspustanjaPrethodneZvezdice = new float[40];
	private int[] indexRednogBrojaZvezdice = new int[40];
	private bool[] animacijaUTokuPoeni = new bool[40];
	private bool[] animacijaUTokuZvezdicaPoen = new bool[4000];

	private bool[] animacija1HintUToku = new bool[8];
	private bool[] animacija2HintUToku = new bool[8];
	private bool[] animacija3HintUToku = new bool[8];
	/// <summary>
	/// Public, so Unity serializes it and the inspector value replaces the 30 default. The value is
	/// copied into the running timer only when InicijalizujPromenljiveZaHint runs, so a change
	/// takes effect at the next init.
	/// </summary>
	public float UKUPNO_VREME_PUNJENJA_HINT = 30;
	private float[] trenutnaPozicijaXZvezdiceZaHint = new float[8];
	private float[] trenutnaPozicijaYZvezdiceZaHint = new float[8];
	private float[] alphaZvezdiceZaHint = new float[8];
	private float[] sizeZvezdiceZaHint = new float[8];
	private float[] timeOfAnimationHint1 = new float[8];
	private float[] timeOfAnimationHint2 = new float[8];
	private float[] timeOfAnimationHint3 = new float[8];
	private float BRZINA_OKRETANJA_ZVEZDICE = 500;

	/// <summary>
	/// Per-item animation phases 0, 1 and 2, with 40 slots each, cleared in
	/// InicijalizujPromenljiveZaAnimaciju.
	/// </summary>
	private bool[] animacija0UToku = new bool[40];
	private bool[] animacija1UToku = new bool[40];
	private bool[] animacija2UToku = new bool[40];
	private float[] timeOfAnimation0 = new float[40];
	private float[] timeOfAnimation1 = new float[40];
	private float[] timeOfAnimation2 = new float[40];
	private float[] alphaAnimation0 = new float[40];
	private float UKUPNO_VREME_ANIMIRANJA_0 = 0.05f;
	private float UKUPNO_VREME_ANIMIRANJA_1 = 0.8f;
	private float UKUPNO_VREME_ANIMIRANJA_2 = 1;
	private float PROCENAT_UVECANJA_ANIMACIJA_1 = 2;

	public float vrednostZumiranja = 1; // menja se mouseScroll-om
	/// <summary>
	/// UgasiSkrivenuKameru resets this to 1 and applies it as the scale of skrivenaPozadina.
	/// </summary>
	public float vrednostZumiranjaSkrivenaLokacija = 1; // menja se mouseScroll-om

	/// <summary>
	/// 300 slots, matching the 300 zvezdicaScore objects.
	/// </summary>
	private float[] krajnjaPozicijaZvezdiceIzScoreKoordinataX = new float[300];
	private float[] krajnjaPozicijaZvezdiceIzScoreKoordinataY = new float[300];
	private float[] trenutnaPozicijaZvezdiceIzScoreKoordinataX = new float[300];
	private float[] trenutnaPozicijaZvezdiceIzScoreKoordinataY = new float[300];
	private float[] alphaZvezdiceIzScore = new float[300];
	private float[] timeOfAnimationZvezdicaIzScore = new float[300];
	private bool[] animacijaUTokuScoreLevelCompleted = new bool[300];

	/// <summary>
	/// 1000 slots, matching the 1000 zvezdicaTime objects.
	/// </summary>
	private float[] krajnjaPozicijaZvezdiceIzTimeKoordinataX = new float[1000];
	private float[] krajnjaPozicijaZvezdiceIzTimeKoordinataY = new float[1000];
	private float[] trenutnaPozicijaZvezdiceIzTimeKoordinataX = new float[1000];
	private float[] trenutnaPozicijaZvezdiceIzTimeKoordinataY = new float[1000];
	private float[] alphaZvezdiceIzTime = new float[1000];
	private float[] timeOfAnimationZvezdicaIzTime = new float[1000];
	private bool[] animacijaUTokuTimeLevelCompleted = new bool[1000];

	/// <summary>
	/// Three parallel 20000-entry arrays that share one index.
	/// </summary>
	private int[] brojPoenaKojiPrebacujemoUFrame = new int[20000];
	private bool[] uTokuVremeZaCekanjeZaPrikazPoena = new bool[20000];
	private float[] vremeCekanjaZaPrikazPoena = new float[20000];

	/// <summary>
	/// Each object array has the same length as the numeric arrays for the same group: 40 items, 6
	/// panels, 8 hint stars, 30 port stars, 3 hearts and anchors, 9 zivotinje and 3 brodovi.
	/// </summary>
	private GameObject[] predmeti = new GameObject[40];
	private GameObject[] predmetiCeli = new GameObject[40];
	private GameObject[] podlogaZaPrikazPredmeta = new GameObject[6];
	private GameObject[] zvezdicaZaHint = new GameObject[8];
	private GameObject[] zvezdicaZaHintSkriveneLokacije = new GameObject[8];
	private GameObject[] krugZaVaranje = new GameObject[40];
	private GameObject[] krugZaVaranjeSrce = new GameObject[3];
	private GameObject[] krugZaVaranjeSidro = new GameObject[3];
	private GameObject[] zvezdiceZaPortDoSkrivenePozadine = new GameObject[30];
	private GameObject[] prikazPoena = new GameObject[40];
	private GameObject[] prikazPoenaSkrivenaLokacija = new GameObject[40];
	private GameObject[] prikazZvezdicaPoen = new GameObject[4000];
	private GameObject[] prikazZvezdicaPoenSkrivenaLokacija = new GameObject[4000];
	private GameObject[] srce = new GameObject[3];
	private GameObject[] srceCelo = new GameObject[3];
	private GameObject[] sidro = new GameObject[3];
	private GameObject[] sidroCelo = new GameObject[3];
	private GameObject[] prikazSidraZaBrodove = new GameObject[3];
	private GameObject[] zivotinje = new GameObject[9];
	private GameObject[] brodovi = new GameObject[3];
	private GameObject[] prikazPoenaSrce = new GameObject[3];
	private GameObject[] prikazZvezdicaPoenSrce = new GameObject[200 * 3];
	private GameObject[] prikazPoenaSidro = new GameObject[3];
	private GameObject[] prikazZvezdicaPoenSidro = new GameObject[200 * 3];
	private GameObject[] zvezdicaScore = new GameObject[300];
	private GameObject[] zvezdicaTime = new GameObject[1000];

	/// <summary>
	/// A 10-slot copy of the port-star state. It adds
	/// ppVremeDoPocetkaAnimiranjaZvezdiceSkrivenePozadine and keeps its own 10 objects.
	/// </summary>
	private float[] PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X = new float[10];
	private float[] PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y = new float[10];
	private float[] PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X = new float[10];
	private float[] PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y = new float[10];
	private float[] ppTrenutnaPozicijaXZvezdiceSkrivenePozadine = new float[10];
	private float[] ppTrenutnaPozicijaYZvezdiceSkrivenePozadine = new float[10];
	private float[] ppPomerajXZvezdiceSkrivenePozadine = new float[10];
	private float[] ppPomerajYZvezdiceSkrivenePozadine = new float[10];
	private float[] ppVremeAnimiranjaZvezdiceSkrivenePozadine = new float[10];
	private float[] ppAlphaZvezdiceSkrivenePozadine = new float[10];
	private float[] ppScaleZvezdiceSkrivenePozadine = new float[10];
	private bool[] ppAnimiranjeUTokuZvezdiceSkrivenePozadine = new bool[10];
	private float[] ppVremeDoPocetkaAnimiranjaZvezdiceSkrivenePozadine = new float[10];
	private GameObject[] ppZvezdiceZaPortDoSkrivenePozadine = new GameObject[10];

	/// <summary>
	/// The album keeps 180 zivotinje entries but has only 18 name Text fields.
	/// </summary>
	private string[] imenaZivotinja = new string[180];
	private bool[] zivotinjaJeNadjena = new bool[180];
	private int[] pozicijaZivotinjeX = new int[180];
	private int[] pozicijaZivotinjeY = new int[180];
	private GameObject[] zivotinjeAlbum = new GameObject[180];
	private GameObject[] zivotinjeAlbumSilueta = new GameObject[180];
	public Text[] ispisImenaZivotinja = new Text[18];

	/// <summary>
	/// The album keeps 60 brodovi entries but has only 12 name Text fields.
	/// </summary>
	private string[] imenaBrodova = new string[60];
	private bool[] brodJeNadjen = new bool[60];
	private int[] pozicijaBrodaX = new int[60];
	private int[] pozicijaBrodaY = new int[60];
	private GameObject[] brodoviAlbum = new GameObject[60];
	private GameObject[] brodoviAlbumSilueta = new GameObject[60];
	public Text[] ispisImenaBrodova = new Text[12];
}
