/*
 * Checks the map in scene 1 with recorders in place of the levels and mini games. Pokreni turns
 * each of those objects off and adds a PrimalacPoruka of the same name, so tests can read which
 * message and number the map sent. Progress is set by overwriting digits in Player1.text before
 * Play. Mesto turns a level index into its on-screen point using the map's scroll, and Na finds an
 * object there. Tests cover drawing, hover and scroll, selection, the number-to-class table,
 * skipping, exit, albums, Continue and class explanations.
 */
using System.Collections.Generic;
using System.IO;
using UnityEngine;
using UnityEngine.StandIn;
using Xunit;

/// <summary>Stands in a scene object for a level or mini game; notes every message the map sends it.</summary>
public class PrimalacPoruka : MonoBehaviour
{
	/// <summary>
	/// Static, so it collects entries from every recorder; Pokreni clears it.
	/// </summary>
	public static readonly List<string> Poruke = new List<string>();
	/// <summary>
	/// The entry begins with the recorder's name, which matches the level object's name.
	/// </summary>
	void PokreniLevel(int brojLevela) { Poruke.Add(name + " PokreniLevel " + brojLevela); }
	void NastaviLevel(int brojLevela) { Poruke.Add(name + " NastaviLevel " + brojLevela); }
}

public class MapaTests
{
	/// <summary>
	/// The twenty level classes and the three mini games the map can start.
	/// </summary>
	static readonly string[] Primaoci =
	{
		"Level01", "Level02", "Level03", "Level04", "Level05", "Level06", "Level07", "Level08", "Level09", "Level10",
		"Level11", "Level12", "Level13", "Level14", "Level15", "Level16", "Level17", "Level18", "Level19", "Level20",
		"MiniGame03", "MiniGame05", "MiniGame07",
	};

	string data;
	Mapa mapa;

	/// <summary>Starts the game, makes a player in the menu, gives its Player1.text the given digits and presses Play.
	/// The levels and mini games are replaced by recorders.</summary>
	void Pokreni(params (int pozicija, string cifre)[] izmene)
	{
		data = Igra.PokreniDoScene1();
		Program.Type("Ana");
		Program.ClickName("mustraAddPlayerOK[0](Clone)");
		PrimalacPoruka.Poruke.Clear();
		foreach (string ime in Primaoci)
		{
			// The ?. skips names with no active object. The real object is turned off, so only the
			// recorder answers.
			World.FindActive(ime)?.SetActive(false);
			new GameObject(ime).AddComponent<PrimalacPoruka>();
		}
		char[] f = File.ReadAllText(Path.Combine(data, "Player1.text")).ToCharArray();
		// Each digit string overwrites the file at its offset.
		foreach (var (pozicija, cifre) in izmene) cifre.CopyTo(0, f, pozicija, cifre.Length);
		File.WriteAllText(Path.Combine(data, "Player1.text"), new string(f));
		mapa = Igra.Skripta<Mapa>("Mapa");
		Program.ClickName("mustraGlavniMeniPlay[0](Clone)");
		Program.Frames(20);
	}

	string Fajl() { return File.ReadAllText(Path.Combine(data, "Player1.text")); }

	(float, float) Mesto(int level) { return (mapa.koordinataXNivo[level], mapa.koordinataYNivo[level] - mapa.pomerajYOsa); }

	void KlikNaLevel(int level) { var (x, y) = Mesto(level); Program.Click(x, y); }

	/// <summary>
	/// Asserts that the button was found, then gives the map 40 frames to react.
	/// </summary>
	void Klik(string ime) { Assert.True(Program.ClickName(ime), ime); Program.Frames(40); }

	/// <summary>The active object of that name at that point, or null.</summary>
	static GameObject Na(string ime, float x, float y)
	{
		foreach (GameObject g in World.Objects)
			if (g.activeSelf && g.name == ime && Mathf.Abs(g.transform.localPosition.x - x) < 0.5f && Mathf.Abs(g.transform.localPosition.y - y) < 0.5f) return g;
		return null;
	}

	string SpriteNivoa(int level)
	{
		var (x, y) = Mesto(level);
		// Even and odd indices are drawn from differently named objects, so the search name
		// depends on parity. The sprite name then shows the look drawn.
		GameObject g = Na(level % 2 == 0 ? "mustraMapaNivo[0](Clone)" : "mustraMapaNivo[3](Clone)", x, y);
		return g == null ? null : g.GetComponent<SpriteRenderer>().sprite.name;
	}

	static bool Aktivan(string ime) { return World.FindActive(ime) != null; }

	[Fact]
	public void MapaPokazujeProgresIzFajlaIgraca()
	{
		// max 6, last played 6; level 2 finished with all hearts and anchors, level 3 finished; best scores 12345 + 1000
		Pokreni((20, "006"), (41, "006"), (206, "113"), (209, "100"), (1020, "0012345"), (1030, "0001000"));
		Assert.Equal(2, mapa.stanjeMape);
		Assert.Equal("mustraMapaNivo[1]", SpriteNivoa(0));
		Assert.Equal("mustraMapaNivo[4]", SpriteNivoa(5));
		Assert.Equal("mustraMapaNivo[1]", SpriteNivoa(6));
		Assert.Equal("mustraMapaNivo[3]", SpriteNivoa(7));
		Assert.Equal("mustraMapaNivo[0]", SpriteNivoa(8));
		Assert.Equal(1f, World.FindActive("mustraMapaPozadina[0](Clone)").GetComponent<SpriteRenderer>().material.color.a);

		var (x2, y2) = Mesto(2);
		// "113" at 206 gives level index 2 three stars, at -40/+53, 0/+61 and +40/+53 around its
		// point. The "100" at 209 gives index 3 a checkmark at +63 instead.
		Assert.NotNull(Na("mustraMapaZvezdica1(Clone)", x2 - 40, y2 + 53));
		Assert.NotNull(Na("mustraMapaZvezdica2(Clone)", x2, y2 + 61));
		Assert.NotNull(Na("mustraMapaZvezdica3(Clone)", x2 + 40, y2 + 53));
		Assert.Null(Na("mustraMapaCheckmark(Clone)", x2, y2 + 63));
		var (x3, y3) = Mesto(3);
		Assert.NotNull(Na("mustraMapaCheckmark(Clone)", x3, y3 + 63));
		Assert.Null(Na("mustraMapaZvezdica1(Clone)", x3 - 40, y3 + 53));
		var (x4, y4) = Mesto(4);
		Assert.Null(Na("mustraMapaZvezdica1(Clone)", x4 - 40, y4 + 53));

		var (x6, y6) = Mesto(6);
		Assert.NotNull(Na("mustraMapaAktivniNivo[0](Clone)", x6, y6));
		// The best scores sum to 12345 + 1000 = 13345, printed with a k after the thousands. After
		// VratiSeNaMapu the text is unchanged, so the total is not added twice.
		Assert.Equal("13k345", Igra.Skripta<UnityEngine.UI.Text>("ispisScoreGame").text);
		GameObject.Find("Mapa").SendMessage("VratiSeNaMapu");
		Program.Frames(20);
		Assert.Equal("13k345", Igra.Skripta<UnityEngine.UI.Text>("ispisScoreGame").text);
		Assert.Empty(World.Errors);
	}

	[Fact]
	public void AktivniLevelPulsiraMisOsvetljavaAVucenjeSkroluje()
	{
		Pokreni((20, "006"));
		GameObject aktivni = World.FindActive("mustraMapaAktivniNivo[0](Clone)");
		float skala = aktivni.transform.localScale.x;
		Program.Frames(3);
		// The active marker's scale changes within 3 frames and stays between 1 and 1.2.
		Assert.NotEqual(skala, aktivni.transform.localScale.x);
		Assert.InRange(aktivni.transform.localScale.x, 1f, 1.2f);

		var (x, y) = Mesto(2);
		Input.SetMouse(World.WorldToScreen(new Vector3(x, y, 0)), false);
		World.Frame();
		// Hovering level 2 swaps its sprite to [2] and leaves the others alone. Moving 400 units
		// away restores [1].
		Assert.Equal("mustraMapaNivo[2]", SpriteNivoa(2));
		Assert.Equal("mustraMapaNivo[1]", SpriteNivoa(0));
		Input.SetMouse(World.WorldToScreen(new Vector3(x + 400, y, 0)), false);
		World.Frame();
		Assert.Equal("mustraMapaNivo[1]", SpriteNivoa(2));

		// dragging down scrolls up the map, no further than the highest unlocked level
		Assert.Equal(576, mapa.pomerajYOsa);
		Program.Drag(600, 300, 600, -300);
		int pomeraj = mapa.pomerajYOsa;
		// With the highest level at 6, the scroll stops between level 6's y and 60 above it, so a
		// second drag the same way does not move it. Dragging back returns to the start value 576.
		Assert.InRange(pomeraj, mapa.koordinataYNivo[6], mapa.koordinataYNivo[6] + 60);
		Assert.NotNull(Na("mustraMapaNivo[0](Clone)", mapa.koordinataXNivo[0], mapa.koordinataYNivo[0] - pomeraj));
		Program.Drag(600, 300, 600, -300);
		Assert.Equal(pomeraj, mapa.pomerajYOsa);
		Program.Drag(600, -300, 600, 300);
		Assert.Equal(576, mapa.pomerajYOsa);
		Assert.Equal(0, mapa.currentPlayerIzabraniLevel);
		Assert.Empty(World.Errors);
	}

	[Fact]
	public void KlikBiraOtkljucanLevelAPlayPokreceNjegovuKlasu()
	{
		// max 6, every explanation already seen
		Pokreni((20, "006"), (50, "11111111111111111111"));
		// Index 7 is above the highest level, 6, so the click leaves the selection at 0.
		KlikNaLevel(7);
		Assert.Equal(0, mapa.currentPlayerIzabraniLevel);
		KlikNaLevel(2);
		Assert.Equal(2, mapa.currentPlayerIzabraniLevel);
		var (x2, y2) = Mesto(2);
		Assert.NotNull(Na("mustraMapaAktivniNivo[0](Clone)", x2, y2));

		Klik("mustraPlay[0](Clone)");
		// Index 2 is number 3, which the table gives to Level02.
		Assert.Equal(new[] { "Level02 PokreniLevel 3" }, PrimalacPoruka.Poruke);
		Assert.Equal(0, mapa.stanjeMape);
		Assert.False(Aktivan("mustraPlay[0](Clone)"));
		// While the level runs, the map is in state 0 with its buttons and level marks off.
		Assert.False(Aktivan("mustraMapaNivo[0](Clone)"));

		// the level reports back; a finished level 3 now unlocks index 3
		string f = Fajl();
		// Writes 003 as last played. VratiSeNaMapu then selects index 3.
		File.WriteAllText(Path.Combine(data, "Player1.text"), f.Substring(0, 41) + "003" + f.Substring(44));
		GameObject.Find("Mapa").SendMessage("VratiSeNaMapu");
		Program.Frames(20);
		Assert.Equal(2, mapa.stanjeMape);
		Assert.Equal(3, mapa.currentPlayerIzabraniLevel);
		Klik("mustraPlay[0](Clone)");
		// Number 4 gives 4 % 14 == 4, so MiniGame05 receives it.
		Assert.Equal("MiniGame05 PokreniLevel 4", PrimalacPoruka.Poruke[1]);
		Assert.Empty(World.Errors);
	}

	[Fact]
	public void SvakiSlotIdeSvojojKlasiIliSePreskace()
	{
		// Each row lists the three numbers one level class plays, Level01 to Level20 in order. All
		// of them are odd, so they never clash with the mini games' even numbers.
		int[,] pojavljivanja = {
			{ 1, 49,  87}, { 3, 41,  85}, { 5, 51,  91}, { 7, 47,  89}, { 9, 43,  83}, {11, 45,  97}, {13, 55,  81}, {15, 59,  99}, {17, 53,  95}, {19, 57,  93},
			{21, 67, 105}, {23, 61, 119}, {25, 75, 101}, {27, 63, 107}, {29, 79, 117}, {31, 73, 113}, {33, 71, 109}, {35, 65, 115}, {37, 77, 111}, {39, 69, 103} };
		var klasa = new Dictionary<int, string>();
		for (int n = 0; n < 20; n++)
			for (int j = 0; j < 3; j++) klasa[pojavljivanja[n, j]] = "Level" + (n + 1).ToString("00");
		// Even numbers with remainder 2, 4 or 10 mod 14 go to mini games: 9 + 9 + 8 = 26 up to
		// 120. Together with 60 level numbers that makes 86. The other 34 numbers, such as 6, have
		// no class.
		for (int b = 2; b <= 120; b += 2)
			if (b % 14 == 2 || b % 14 == 4 || b % 14 == 10) klasa[b] = b % 14 == 2 ? "MiniGame07" : b % 14 == 4 ? "MiniGame05" : "MiniGame03";
		Assert.Equal(86, klasa.Count);

		// every level unlocked and explained; the selected slot comes from "last played"
		Pokreni((20, "120"), (50, "11111111111111111111"));
		for (int i = 0; i < 120; i++)
		{
			string f = Fajl();
			// Sets last played to i, so the map selects index i and Play acts on number i + 1.
			File.WriteAllText(Path.Combine(data, "Player1.text"), f.Substring(0, 41) + i.ToString("000") + f.Substring(44));
			PrimalacPoruka.Poruke.Clear();
			GameObject.Find("Mapa").SendMessage("VratiSeNaMapu");
			Program.Frames(20);
			Assert.Equal(i, mapa.currentPlayerIzabraniLevel);
			Klik("mustraPlay[0](Clone)");
			int broj = i + 1;
			if (klasa.TryGetValue(broj, out string ime))
				Assert.Equal(new[] { ime + " PokreniLevel " + broj }, PrimalacPoruka.Poruke);
			else
			{
				// no class: recorded as skipped, the map stays
				Assert.Empty(PrimalacPoruka.Poruke);
				Assert.Equal(2, mapa.stanjeMape);
				// The skipped number is written as last played.
				Assert.Equal(broj.ToString("000"), Fajl().Substring(41, 3));
			}
		}
		Assert.Empty(World.Errors);
	}

	[Fact]
	public void PreskakanjeUpisujeSkipIVracaMapu()
	{
		// max 5, last played 5 (selected index 5: number 6, no class); records and a best score to keep
		Pokreni((20, "005"), (23, "000"), (26, "0000777"), (41, "005"), (200, "113"), (1000, "0004000"));
		string pre = Fajl();
		// Number 6 has no class, so Play writes the skip and redraws the map.
		Klik("mustraPlay[0](Clone)");
		string posle = Fajl();
		Assert.Empty(PrimalacPoruka.Poruke);
		Assert.Equal("A2", posle.Substring(0, 2));
		// The highest level goes from 005 to 006, the three digits at 23 stay 000, the seven at 26
		// are cleared and last played becomes 006. Everything from offset 44 on, records and the
		// best score at 1000 included, stays as it was.
		Assert.Equal("006", posle.Substring(20, 3));
		Assert.Equal("000", posle.Substring(23, 3));
		Assert.Equal("0000000", posle.Substring(26, 7));
		Assert.Equal("006", posle.Substring(41, 3));
		Assert.Equal(pre.Substring(44), posle.Substring(44));
		Assert.Equal(2, mapa.stanjeMape);
		Assert.Equal(6, mapa.currentPlayerIzabraniLevel);
		Assert.Equal("mustraMapaNivo[1]", SpriteNivoa(6));

		// a class with no game skips its slot by message; a lower number leaves the highest level alone
		GameObject.Find("Mapa").SendMessage("PreskociLevel", 2);
		Program.Frames(20);
		// PreskociLevel 2 sets last played to 002 but keeps 006 as the highest level.
		Assert.Equal("006", Fajl().Substring(20, 3));
		Assert.Equal("002", Fajl().Substring(41, 3));
		Assert.Equal(2, mapa.stanjeMape);
		Assert.Empty(World.Errors);
	}

	[Fact]
	public void ExitPitaIYesVracaUMeni()
	{
		Pokreni();
		Klik("mustraMapaExit[0](Clone)");
		// Exit opens a yes/no sub-menu in state 21.
		Assert.Equal(21, mapa.stanjeMape);
		Assert.True(Aktivan("mustraPodMeniExitYes[0](Clone)"));
		Assert.Equal("Back to the main menu?", mapa.textUMeniju[0].text);

		Klik("mustraPodMeniExitNo[0](Clone)");
		Assert.Equal(2, mapa.stanjeMape);
		Assert.False(Aktivan("mustraPodMeniExitYes[0](Clone)"));
		Assert.Empty(PrimalacPoruka.Poruke);

		Klik("mustraMapaExit[0](Clone)");
		Klik("mustraPodMeniExitYes[0](Clone)");
		// Yes returns to the menu (state 1) and turns the map off (state 0).
		Assert.Equal(1, Igra.Skripta<MenuScript>("MenuScript").stanjeIgreMenu);
		Assert.Equal(0, mapa.stanjeMape);
		Assert.False(Aktivan("mustraMapaExit[0](Clone)"));
		Assert.Empty(World.Errors);
	}

	[Fact]
	public void AlbumiListajuIZatvarajuSe()
	{
		// level 0 record: anchors found (ship 0) and 2 of its 3 animals; highest level 1 (picture 0)
		Pokreni((20, "001"), (200, "012"));
		string[] dugmad = { "mustraMeniZaZivotinje[0](Clone)", "mustraMeniZaBrodove[0](Clone)", "mustraMeniZaSlike[0](Clone)" };
		string[] albumi = { "Zivotinje", "Brodovi", "Slike" };
		string[] nadjeni = { "mustraZivotinja[1](Clone)", "mustraBrodovi[0](Clone)", "mustraSlike[0](Clone)" };
		string[] nenadjeni = { "mustraZivotinjaSilueta[2](Clone)", "mustraBrodoviSilueta[1](Clone)", "mustraSlikeSilueta[1](Clone)" };
		for (int a = 0; a < 3; a++)
		{
			string x = albumi[a];
			Klik(dugmad[a]);
			// Each album opens in state 31. Its first page shows found entries next to silhouettes
			// and has no Previous arrow.
			Assert.Equal(31, mapa.stanjeMape);
			Assert.True(Aktivan(nadjeni[a]));
			Assert.True(Aktivan(nenadjeni[a]));
			Assert.False(Aktivan("mustra" + x + "StrelicaPrevious[0](Clone)"));
			Klik("mustra" + x + "StrelicaNext[0](Clone)");
			Assert.False(Aktivan(nadjeni[a]));
			Assert.True(Aktivan("mustra" + x + "StrelicaPrevious[0](Clone)"));
			Klik("mustra" + x + "StrelicaPrevious[0](Clone)");
			Assert.True(Aktivan(nadjeni[a]));
			Klik("mustra" + x + "Back[0](Clone)");
			Assert.Equal(2, mapa.stanjeMape);
			Assert.False(Aktivan(nadjeni[a]));
			Assert.False(Aktivan("mustra" + x + "Back[0](Clone)"));
			// After Back, the map background's red channel is at 1 again.
			Assert.Equal(1f, World.FindActive("mustraMapaPozadina[0](Clone)").GetComponent<SpriteRenderer>().material.color.r);
		}
		Assert.Empty(World.Errors);
	}

	[Fact]
	public void ContinueSeNudiSamoZaSnimljenuIgru()
	{
		// max 5; a game saved in level 3 (index 2), which was also played last
		Pokreni((20, "005"), (23, "003"), (41, "003"), (50, "11111111111111111111"));
		// With a saved game for level 3 at offset 23, the map selects index 2.
		Assert.Equal(2, mapa.currentPlayerIzabraniLevel);
		Klik("mustraPlay[0](Clone)");
		// Play opens a Continue or Restart choice in state 11 instead of starting the level.
		Assert.Equal(11, mapa.stanjeMape);
		Assert.True(Aktivan("mustraMapaContinue[0](Clone)"));
		Klik("mustraMapaContinue[0](Clone)");
		Assert.Equal(new[] { "Level02 NastaviLevel 3" }, PrimalacPoruka.Poruke);
		Assert.False(Aktivan("mustraMapaContinue[0](Clone)"));

		GameObject.Find("Mapa").SendMessage("VratiSeNaMapu");
		Program.Frames(20);
		Klik("mustraPlay[0](Clone)");
		Klik("mustraMapaRestart[0](Clone)");
		Assert.Equal("Level02 PokreniLevel 3", PrimalacPoruka.Poruke[1]);

		// another level: no saved game, so Play starts it at once
		GameObject.Find("Mapa").SendMessage("VratiSeNaMapu");
		Program.Frames(20);
		// Index 4, number 5, has no saved game, so Play sends PokreniLevel to Level03 at once.
		KlikNaLevel(4);
		Klik("mustraPlay[0](Clone)");
		Assert.Equal("Level03 PokreniLevel 5", PrimalacPoruka.Poruke[2]);
		Assert.Empty(World.Errors);
	}

	[Fact]
	public void ObjasnjenjeKlaseSePokazujeJednomIUpisujeSe()
	{
		Pokreni((20, "002"));
		Klik("mustraPlay[0](Clone)");
		// The explanation flags from offset 50 are still 0, so Play shows Level01's explanation in
		// state 41. Nothing is sent until its OK.
		Assert.Equal(41, mapa.stanjeMape);
		Assert.True(Aktivan("mustraObjasnjenLevelOK[0](Clone)"));
		Assert.Empty(PrimalacPoruka.Poruke);
		Klik("mustraObjasnjenLevelOK[0](Clone)");
		Assert.Equal(new[] { "Level01 PokreniLevel 1" }, PrimalacPoruka.Poruke);
		// Level01's flag is now 1, so the next Play starts it directly.
		Assert.Equal("10", Fajl().Substring(50, 2));

		GameObject.Find("Mapa").SendMessage("VratiSeNaMapu");
		Program.Frames(20);
		Klik("mustraPlay[0](Clone)");
		Assert.Equal("Level01 PokreniLevel 1", PrimalacPoruka.Poruke[1]);

		// another class still explains itself first
		GameObject.Find("Mapa").SendMessage("VratiSeNaMapu");
		Program.Frames(20);
		KlikNaLevel(2);
		Klik("mustraPlay[0](Clone)");
		// Level02 at index 2 has its own flag, still 0, so its explanation shows first.
		Assert.Equal(41, mapa.stanjeMape);
		Assert.Empty(World.Errors);
	}
}
