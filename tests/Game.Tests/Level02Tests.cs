/*
 * Provides Nivo, a helper that brings scene 1 to a chosen level the way a player would. The tests
 * use it to check Level02's play rules, and theories check that other level classes finish from
 * the map. Nivo's constructor edits the player file so the map selects index brojLevela - 1, then
 * presses the menu's and the map's Play. Its properties read the level script's fields by
 * reflection. Pokreni, Ispisan and Sam restart the level until its random draw of sought items
 * suits a test. The tests click at object positions, run frames, then compare state numbers,
 * labels, counters, score and file offsets.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.StandIn;
using UnityEngine.UI;
using Xunit;

public class Level02Tests
{
	/// <summary>A level class in scene 1, started as the map starts it, played through the player's clicks.</summary>
	public class Nivo
	{
		/// <summary>
		/// Folder returned by Igra.PokreniDoScene1 that holds the Player1.text and Player2.text
		/// files.
		/// </summary>
		public readonly string Data;
		/// <summary>
		/// The level's script, taken by object name. Every reflection read and write in Nivo goes
		/// to its runtime type.
		/// </summary>
		public readonly MonoBehaviour Skripta;
		/// <summary>
		/// Object name of the level, also used as the suffix of its state field, e.g.
		/// stanjeIgreLevel02.
		/// </summary>
		readonly string ime;
		/// <summary>
		/// The number the map starts the level with; Pokreni sends it again.
		/// </summary>
		public readonly int BrojLevela;

		/// <summary>Scene 1, a player made in the menu, its file unlocking the level (explanations seen, mode at offset 37),
		/// the menu's Play, then the map's Play.</summary>
		public Nivo(string klasa, int brojLevela, char mod = '0', bool drugiIgrac = false)
		{
			ime = klasa;
			BrojLevela = brojLevela;
			Data = Igra.PokreniDoScene1();
			Program.Type("Ana");
			Program.ClickName("mustraAddPlayerOK[0](Clone)");
			// The second player is added through the main menu's "If this is not you" sub-menu.
			// After its OK, Bob is the player whose file is edited and played.
			if (drugiIgrac)
			{
				Igrac = 2;
				Program.ClickName("mustraGlavniMeniIfThisIsNotYou[0](Clone)");
				Program.ClickName("mustraPodMeniIfThisIsNotYouAdd[0](Clone)");
				Program.Type("Bob");
				Program.ClickName("mustraPodPodMeniAddPlayerOK[0](Clone)");
				Program.ClickName("mustraPodMeniIfThisIsNotYouOK[0](Clone)");
			}
			// Worked case: Level02 with brojLevela 3 writes "002" at offsets 20 and 41. The map
			// then selects index 2, and Play sends PokreniLevel 3, as MapaTests expects.
			char[] fajl = File.ReadAllText(Fajl).ToCharArray();
			fajl[37] = mod;
			(brojLevela - 1).ToString("000").CopyTo(0, fajl, 20, 3);
			(brojLevela - 1).ToString("000").CopyTo(0, fajl, 41, 3);
			new string('1', 20).CopyTo(0, fajl, 50, 20);
			File.WriteAllText(Fajl, new string(fajl));
			// Taken before Play, while the level object is already active in scene 1. After the
			// map's Play the object receives PokreniLevel.
			Skripta = World.FindActive(klasa).GetComponent<MonoBehaviour>();
			Program.ClickName("mustraGlavniMeniPlay[0](Clone)");
			Program.Frames(20);
			Program.ClickName("mustraPlay[0](Clone)");
			// Forty frames let the map hand over to the level. Tests then expect state 1, or 31
			// while Level01's tutorial is shown.
			Program.Frames(40);
		}

		/// <summary>
		/// Looked up on every access, so it reflects the map's current fields.
		/// </summary>
		public Mapa Mapa { get { return Igra.Skripta<Mapa>("Mapa"); } }

		/// <summary>
		/// Set to 2 by the constructor when drugiIgrac is true, which switches Fajl to
		/// Player2.text.
		/// </summary>
		public readonly int Igrac = 1;
		public string Fajl { get { return Path.Combine(Data, "Player" + Igrac + ".text"); } }
		/// <summary>
		/// Restarts the level with the map's message. The single frame lets it draw a new set of
		/// sought items before callers read them.
		/// </summary>
		public void Pokreni() { World.FindActive(ime).SendMessage("PokreniLevel", BrojLevela); World.Frame(); }

		public T Polje<T>(string polje)
		{
			// Returns the field's value by cast. An array comes back as the level's own array, so
			// later reads through it see the level's updates, as the star-fade test relies on.
			return (T)Skripta.GetType().GetField(polje, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).GetValue(Skripta);
		}

		public void Postavi(string polje, object vrednost)
		{
			// Lets a test force a field, such as the remaining time, instead of waiting for it to
			// change.
			Skripta.GetType().GetField(polje, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).SetValue(Skripta, vrednost);
		}

		public GameObject Objekat(string polje) { return Polje<GameObject>(polje); }
		/// <summary>
		/// Values the tests rely on: 1 playing, 3 leave dialog, 7 album, 12 hidden window open, 13
		/// window closing, 15 time's up, 20 completion table, 21 picture won, 0 closed.
		/// </summary>
		public int Stanje { get { return Polje<int>("stanjeIgre" + ime); } }
		public GameObject[] Predmeti { get { return Polje<GameObject[]>("predmeti"); } }
		/// <summary>
		/// Fifteen sought item indices in order. A found item leaves the list, and 999 fills the
		/// freed place at the end.
		/// </summary>
		public int[] Trazeni { get { return Polje<int[]>("nizIndexaDaLiSeTraziDatiPredmet"); } }
		/// <summary>
		/// Items named on the six labels: the first six sought entries, leaving out 999 once fewer
		/// than six remain.
		/// </summary>
		public int[] Ispisani { get { return Trazeni.Take(6).Where(i => i != 999).ToArray(); } }
		public string[] Imena { get { return Polje<string[]>("imenaSvihPredmeta"); } }
		public int[] Poeni { get { return Polje<int[]>("brojPoenaPredmeta"); } }
		public string[] Natpisi { get { return Polje<Text[]>("ispisPredmeta").Select(t => t.text).ToArray(); } }
		/// <summary>
		/// Counter label k. Labels 0 and 3 count hearts and anchors as x/3, and label 2 counts
		/// sought items found as x/15.
		/// </summary>
		public string Brojac(int k) { return Polje<Text[]>("ispisPreostalogBrojaPredmeta")[k].text; }
		/// <summary>
		/// Empty before anything is found. It can contain a k, which the completion test removes
		/// before parsing.
		/// </summary>
		public string Rezultat { get { return Polje<Text>("textScore").text; } }
		/// <summary>
		/// Viewport of the hidden-background camera: width 0 while the window is closed, above 0
		/// while it is open.
		/// </summary>
		public Rect Skrivena { get { return Polje<Camera>("kameraZaSkrivenuPozadinu").rect; } }

		/// <summary>
		/// Clicks the world point at the object's local position.
		/// </summary>
		public void Klik(GameObject g) { Program.Click(g.transform.localPosition.x, g.transform.localPosition.y); }

		/// <summary>Pokreni again until a hidden-background item is (or is not) among the six names.</summary>
		public void Ispisan(bool skriveni)
		{
			while (Ispisani.Any(i => i >= 30) != skriveni) Pokreni();
		}

		/// <summary>A listed (or a not sought) item of the main picture whose box no sought item, heart or anchor overlaps;
		/// the level is started again until there is one.</summary>
		public int Sam(bool trazen)
		{
			// Pokreni sits in the loop's step, so each failed search restarts the level with a new
			// draw. After 100 tries the search gives up.
			for (int pokusaj = 0; pokusaj < 100; pokusaj++, Pokreni())
			{
				// Objects a click could hit instead of the chosen item: every heart, every anchor
				// and each sought main-picture item.
				GameObject[] drugi = Polje<GameObject[]>("srce").Concat(Polje<GameObject[]>("sidro")).Concat(Trazeni.Where(i => i < 30).Select(i => Predmeti[i])).ToArray();
				for (int i = 0; i < 30; i++)
				{
					Vector3 p = Predmeti[i].transform.localPosition;
					// With trazen true, i must be on a label; with false, it must not be sought at
					// all. The box check passes when every other object is more than 100 units
					// away on x or on y. For example, 150 apart in x is enough even at the same y.
					if (Ispisani.Contains(i) == trazen && (trazen || !Trazeni.Contains(i)) && drugi.All(g => g == Predmeti[i] || Math.Abs(g.transform.localPosition.x - p.x) > 100 || Math.Abs(g.transform.localPosition.y - p.y) > 100)) return i;
				}
			}
			throw new InvalidOperationException("no such item");
		}

		/// <summary>Continue on the Level completed table, then OK on the picture won where it shows.</summary>
		public void Nastavi()
		{
			// After Continue, the state is 21 when the level awards a picture and 0 when it closes
			// at once, as appearances 3 and 85 show.
			Klik(Objekat("levelFinishedContinue"));
			if (Stanje == 21) Klik(Objekat("levelFinishedDobijenaSlikaOK"));
			// The frames let the level close and the map redraw in state 2.
			Program.Frames(20);
		}

		/// <summary>Finds every sought item, opening the hidden background when a label asks for one of its items.</summary>
		public void NadjiSve()
		{
			// Each turn clicks the first labelled item, so fifteen successful turns finish the
			// level. The cap of 40 ends the loop if a click misses.
			for (int n = 0; n < 40 && Stanje != 20; n++)
			{
				int i = Ispisani[0];
				// Hidden items, index 30 and up, are reachable only through the portal, which sets
				// state 12.
				if (i >= 30 && Stanje == 1) { Klik(Objekat("portDoSkrivenePozadine")); Program.Frames(20); }
				// A press at x -900 is outside the window. It closes the window (13, then 1 after
				// frames) without finding anything.
				if (i < 30 && Stanje == 12) { Program.Click(-900, 0); Program.Frames(20); }
				Klik(Predmeti[i]);
			}
		}
	}

	[Fact]
	public void StartShowsTheSixFirstSoughtNamesOfTwelveMainAndThreeHiddenItems()
	{
		// MapaTests' table gives Level02 the numbers 3, 41 and 85. Number 3 is its first.
		Nivo n = new Nivo("Level02", 3);
		Assert.Equal(1, n.Stanje);
		int[] t = n.Trazeni;
		Assert.Equal(15, t.Distinct().Count());
		Assert.Equal(12, t.Count(i => i < 30));
		Assert.Equal(3, t.Count(i => i >= 30 && i < 40));
		Assert.Equal(t.Take(6).Select(i => n.Imena[i]), n.Natpisi);
		Assert.Equal("0/15", n.Brojac(2));
		Assert.Equal(n.Ispisani.Any(i => i >= 30), n.Objekat("portDoSkrivenePozadine").activeSelf);
		// Only the 30 main-picture items are active at start. Items 30–39 stay off until the
		// portal opens.
		Assert.All(n.Predmeti.Take(30), p => Assert.True(p.activeSelf));
		Assert.All(n.Predmeti.Skip(30), p => Assert.False(p.activeSelf));
		// Whole seconds left for number 3. After Try again on number 41 this field reads 599.
		Assert.Equal(899, n.Polje<int>("currentPlayerPreostaloVreme"));
		Assert.Empty(World.Errors);
	}

	[Fact]
	public void ClickOnASoughtItemFindsItScoresAndGivesItsNameToTheNextSoughtItem()
	{
		Nivo n = new Nivo("Level02", 3);
		// Sam(true) picks a labelled item with no other object nearby, so the click cannot land on
		// a neighbour.
		int i = n.Sam(true);
		int slot = Array.IndexOf(n.Trazeni, i);
		// The seventh sought entry. Its name should move to the label freed by the find.
		int sledeci = n.Trazeni[6];
		n.Klik(n.Predmeti[i]);
		Assert.False(n.Predmeti[i].activeSelf);
		Assert.Equal("" + n.Poeni[i], n.Rezultat);
		Assert.Equal("1/15", n.Brojac(2));
		Assert.Equal(n.Imena[sledeci], n.Natpisi[slot]);
		Assert.DoesNotContain(i, n.Trazeni);
		// The list keeps fifteen places; the freed one shows as 999 at the end.
		Assert.Equal(999, n.Trazeni[14]);

		// Heart 1 and anchor 0 are chosen by index. The score then adds their points from
		// brojPoenaPredmetaSrce and brojPoenaPredmetaSidro to the item's.
		GameObject srce = n.Polje<GameObject[]>("srce")[1], sidro = n.Polje<GameObject[]>("sidro")[0];
		n.Klik(srce);
		n.Klik(sidro);
		Assert.False(srce.activeSelf);
		Assert.False(sidro.activeSelf);
		Assert.Equal("1/3", n.Brojac(0));
		Assert.Equal("1/3", n.Brojac(3));
		// Finding anchor 0 also turns on the first ship marker.
		Assert.True(n.Polje<GameObject[]>("prikazSidraZaBrodove")[0].activeSelf);
		Assert.Equal("" + (n.Poeni[i] + n.Polje<int[]>("brojPoenaPredmetaSrce")[1] + n.Polje<int[]>("brojPoenaPredmetaSidro")[0]), n.Rezultat);
		Assert.Empty(World.Errors);
	}

	[Fact]
	public void ClickOnAnItemNotSoughtFindsNothing()
	{
		Nivo n = new Nivo("Level02", 3);
		// An item sought nowhere, so the click must leave the state, list, score and counter
		// unchanged.
		int i = n.Sam(false);
		// ToArray copies the list, so the later comparison sees any change the level makes to its
		// own array.
		int[] trazeni = n.Trazeni.ToArray();
		n.Klik(n.Predmeti[i]);
		Assert.True(n.Predmeti[i].activeSelf);
		Assert.Equal("", n.Rezultat);
		Assert.Equal("0/15", n.Brojac(2));
		Assert.Equal(trazeni, n.Trazeni);
		Assert.Equal(1, n.Stanje);
		Assert.Empty(World.Errors);
	}

	[Fact]
	public void HintPointsAtAListedItemThenRechargesAndStopsWhenThatItemIsFound()
	{
		Nivo n = new Nivo("Level02", 3);
		// With no hidden item listed, the hint must target a main-picture index rather than the
		// portal marker 100.
		n.Ispisan(false);
		GameObject hint = n.Objekat("hintHint");
		n.Klik(hint);
		int cilj = n.Polje<int>("redniBrojPredmetaNaKojiPokazujeHint");
		Assert.Contains(cilj, n.Ispisani);
		Assert.True(n.Polje<bool>("hintUToku"));
		Assert.False(hint.activeSelf);
		// After 150 frames the first hint star must lie within 51 units of the target on each
		// axis.
		Program.Frames(150);
		GameObject zvezdica = n.Polje<GameObject[]>("zvezdicaZaHint")[0];
		Vector3 z = zvezdica.transform.localPosition, p = n.Predmeti[cilj].transform.localPosition;
		Assert.True(Math.Abs(z.x - p.x) <= 51 && Math.Abs(z.y - p.y) <= 51);

		n.Klik(n.Predmeti[cilj]);
		Assert.False(n.Polje<bool>("hintUToku"));
		Assert.False(zvezdica.activeSelf);
		// Finding the target ends the hint. The hint button is active again after another 1800
		// frames.
		Program.Frames(30 * 60);
		Assert.True(hint.activeSelf);
		Assert.Empty(World.Errors);
	}

	// star 7 starts its fade 0.84 s after star 0, at its own full alpha
	[Theory]
	[InlineData("Level02", 3)]
	[InlineData("Level10", 19)]
	public void EachHintStarFadesOnItsOwnClock(string klasa, int brojLevela)
	{
		Nivo n = new Nivo(klasa, brojLevela);
		n.Klik(n.Objekat("hintHint"));
		// The level's own array, so each check in the loop sees the current flag. The loop waits
		// up to 900 frames for star 7's third phase.
		bool[] faza3 = n.Polje<bool[]>("animacija3HintUToku");
		for (int k = 0; k < 900 && !faza3[7]; k++) Program.Frames(1);
		Program.Frames(1);
		float alpha = n.Polje<GameObject[]>("zvezdicaZaHint")[7].GetComponent<Renderer>().material.color.a;
		// One frame into its fade, star 7's alpha must still be within 0.1 of its own starting
		// value.
		Assert.True(alpha > n.Polje<float[]>("alphaZvezdiceZaHint")[7] - 0.1f, alpha.ToString());
		Assert.Empty(World.Errors);
	}

	[Fact]
	public void PortalOpensTheHiddenBackgroundWhereItsItemIsFoundAndAPressOutsideClosesItFindingNothing()
	{
		Nivo n = new Nivo("Level02", 3);
		// Restarts until a hidden item is on a label, since the portal is active only then.
		n.Ispisan(true);
		int i = n.Ispisani.First(k => k >= 30);
		n.Klik(n.Objekat("portDoSkrivenePozadine"));
		Program.Frames(20);
		Assert.Equal(12, n.Stanje);
		Assert.True(n.Skrivena.width > 0);
		Assert.True(n.Objekat("skrivenaPozadina").activeSelf);
		Assert.All(n.Predmeti.Skip(30), p => Assert.True(p.activeSelf));

		// A press inside the window that hits no item leaves state 12 and the score empty.
		Program.Click(450, 64);
		Assert.Equal(12, n.Stanje);
		Assert.Equal("", n.Rezultat);
		n.Klik(n.Predmeti[i]);
		Assert.False(n.Predmeti[i].activeSelf);
		Assert.Equal("" + n.Poeni[i], n.Rezultat);
		Assert.Equal("1/15", n.Brojac(2));

		// a sought item of the main picture, outside the window, is not found: the press only closes the window
		int j = n.Trazeni.Where(k => k < 30).OrderBy(k => n.Predmeti[k].transform.localPosition.x).First();
		// The leftmost sought main-picture item, checked to be left of x -100, lies outside the
		// window.
		Assert.True(n.Predmeti[j].transform.localPosition.x < -100);
		n.Klik(n.Predmeti[j]);
		Assert.Equal(13, n.Stanje);
		Program.Frames(20);
		Assert.Equal(1, n.Stanje);
		Assert.True(n.Predmeti[j].activeSelf);
		Assert.Equal("" + n.Poeni[i], n.Rezultat);
		// Closing sets the hidden camera's width back to 0 and turns hidden items off. The score
		// from the earlier find stays.
		Assert.Equal(0, n.Skrivena.width);
		Assert.All(n.Predmeti.Skip(30), p => Assert.False(p.activeSelf));
		Assert.Empty(World.Errors);
	}

	[Fact]
	public void TimesUpOpensItsDialogTryAgainRestartsAndRelaxedModeHasNoLimit()
	{
		// Number 41 is Level02's second appearance; Try again later shows it starts with 599
		// seconds.
		Nivo n = new Nivo("Level02", 41);
		n.Klik(n.Predmeti[n.Ispisani.First(k => k < 30)]);
		Assert.NotEqual("", n.Rezultat);
		// Forcing 0.05 seconds left makes the timer run out within 30 frames, which opens the
		// Time's up dialog in state 15.
		n.Postavi("currentPlayerFloatPreostaloVreme", 0.05f);
		Program.Frames(30);
		Assert.Equal(15, n.Stanje);
		Assert.True(n.Objekat("timesUpTryAgain").activeSelf);
		Assert.Equal("Time's up", n.Polje<Text[]>("textUMeniju")[0].text);

		// Try again restarts the same number and resets the counters, score and time.
		n.Klik(n.Objekat("timesUpTryAgain"));
		Assert.Equal(1, n.Stanje);
		Assert.False(n.Objekat("timesUpTryAgain").activeSelf);
		Assert.Equal("0/15", n.Brojac(2));
		Assert.Equal("", n.Rezultat);
		Assert.Equal(599, n.Polje<int>("currentPlayerPreostaloVreme"));

		char[] fajl = File.ReadAllText(n.Fajl).ToCharArray();
		// A '1' at offset 37 is read on the next start. The clock then shows RELAXED, and a zero
		// time leaves the level in state 1.
		fajl[37] = '1';
		File.WriteAllText(n.Fajl, new string(fajl));
		n.Pokreni();
		n.Postavi("currentPlayerFloatPreostaloVreme", 0f);
		Program.Frames(30);
		Assert.Equal(1, n.Stanje);
		Assert.Equal("RELAXED", n.Polje<Text>("textTime").text);
		Assert.Empty(World.Errors);
	}

	[Fact]
	public void CompletionShowsTheTableRecordsProgressAndContinueShowsThePictureWonOnTheFirstTwoAppearancesThenTheMap()
	{
		// A second player plays, and Player1.text is kept to show that completion writes only the
		// active player's file.
		Nivo n = new Nivo("Level02", 3, drugiIgrac: true);
		string prvi = File.ReadAllText(Path.Combine(n.Data, "Player1.text"));
		n.NadjiSve();
		Assert.Equal(20, n.Stanje);
		Assert.True(n.Objekat("levelFinishedContinue").activeSelf);
		Assert.Equal(n.Rezultat, n.Polje<Text>("textLevelCompletedPoints").text);
		int poeni = int.Parse(n.Rezultat.Replace("k", ""));
		string f = File.ReadAllText(n.Fajl);
		// The file keeps its 8000-character length after the write.
		Assert.Equal(8000, f.Length);
		// The highest level rises from 002 to 003, and the three characters after it read 000.
		// Last played at 41 is 003, and level 3's record at 200 + 3 × 2 = 206 reads 100.
		Assert.Equal("003000", f.Substring(20, 6));
		Assert.Equal("003", f.Substring(41, 3));
		Assert.Equal("100", f.Substring(206, 3));
		// Level index 2's best score sits at 1000 + 10 × 2 = 1020 as seven digits.
		Assert.Equal(poeni.ToString("0000000"), f.Substring(1020, 7));
		Assert.Equal(prvi, File.ReadAllText(Path.Combine(n.Data, "Player1.text")));

		n.Klik(n.Objekat("levelFinishedContinue"));
		Assert.Equal(21, n.Stanje);
		Assert.True(n.Objekat("levelFinishedDobijenaSlikaPozadina").activeSelf);
		Assert.Equal("You got a picture!", n.Polje<Text>("levelFinishedIspisTextaYouGotAPicture").text);
		n.Klik(n.Objekat("levelFinishedDobijenaSlikaOK"));
		Assert.Equal(0, n.Stanje);
		Assert.False(n.Objekat("pozadina").activeSelf);
		Program.Frames(20);
		Assert.Equal(2, n.Mapa.stanjeMape);

		// its third appearance (85) has no picture; a replay keeps the higher level reached and the best score
		char[] c = f.ToCharArray();
		"090".CopyTo(0, c, 20, 3);
		"9999999".CopyTo(0, c, 1840, 7);
		// Offset 1840 is 1000 + 10 × 84, the best score slot of number 85. With the highest level
		// raised to 090, the replay must keep both values.
		File.WriteAllText(n.Fajl, new string(c));
		World.FindActive("Level02").SendMessage("PokreniLevel", 85);
		World.Frame();
		n.NadjiSve();
		f = File.ReadAllText(n.Fajl);
		Assert.Equal("090", f.Substring(20, 3));
		Assert.Equal("9999999", f.Substring(1840, 7));
		n.Klik(n.Objekat("levelFinishedContinue"));
		// Number 85 awards no picture, so Continue goes straight to state 0.
		Assert.Equal(0, n.Stanje);
		Assert.False(n.Objekat("levelFinishedDobijenaSlikaPozadina").activeSelf);
		Assert.Empty(World.Errors);
	}

	[Fact]
	public void LeaveDialogNoGoesBackYesLeavesToTheMapWithoutRecording()
	{
		Nivo n = new Nivo("Level02", 3);
		// One item is found first, to show that No keeps progress.
		int i = n.Sam(true);
		n.Klik(n.Predmeti[i]);
		n.Klik(n.Objekat("backToMainMenu"));
		Program.Frames(20);
		Assert.Equal(3, n.Stanje);
		Assert.True(n.Objekat("leaveCurrentLevelNo").activeSelf);
		n.Klik(n.Objekat("leaveCurrentLevelNo"));
		Program.Frames(20);
		Assert.Equal(1, n.Stanje);
		Assert.False(n.Objekat("leaveCurrentLevelNo").activeSelf);
		Assert.False(n.Predmeti[i].activeSelf);
		Assert.Equal("1/15", n.Brojac(2));

		// Snapshot of the file, to show that Yes leaves without writing it.
		string pre = File.ReadAllText(n.Fajl);
		n.Klik(n.Objekat("backToMainMenu"));
		Program.Frames(20);
		n.Klik(n.Objekat("leaveCurrentLevelYes"));
		Program.Frames(20);
		Assert.Equal(0, n.Stanje);
		Assert.False(n.Objekat("pozadina").activeSelf);
		Program.Frames(20);
		Assert.Equal(2, n.Mapa.stanjeMape);
		Assert.Equal(pre, File.ReadAllText(n.Fajl));
		Assert.Empty(World.Errors);
	}
	[Fact]
	public void ZoomDoublesTheSceneOnShowAndASecondPressRestoresIt()
	{
		Nivo n = new Nivo("Level02", 3);
		// Makes sure the portal is active so the hidden window's zoom can be tested.
		n.Ispisan(true);
		GameObject predmet = n.Predmeti[0], skriveni = n.Predmeti[30];
		n.Klik(n.Objekat("zoomIn"));
		Assert.Equal(2, n.Polje<float>("vrednostZumiranja"));
		Assert.Equal(2 * n.Polje<float[]>("PREDMET_KOORDINATA_X")[0], predmet.transform.localPosition.x);
		Assert.Equal(2, predmet.transform.localScale.x);
		n.Klik(n.Objekat("zoomIn"));
		Assert.Equal(1, n.Polje<float>("vrednostZumiranja"));
		Assert.Equal(n.Polje<float[]>("PREDMET_KOORDINATA_X")[0], predmet.transform.localPosition.x);

		n.Klik(n.Objekat("portDoSkrivenePozadine"));
		Program.Frames(20);
		n.Klik(n.Objekat("zoomInSkrivenaLokacija"));
		Assert.Equal(2, n.Polje<float>("vrednostZumiranjaSkrivenaLokacija"));
		// Hidden items sit 10000 units right of their base x, and zoom doubles only the base part.
		// A base of 50, for example, gives 10100.
		Assert.Equal(10000 + 2 * n.Polje<float[]>("PREDMET_KOORDINATA_X")[30], skriveni.transform.localPosition.x);
		// Zooming the hidden window leaves the main-picture zoom at 1 and keeps the window open.
		Assert.Equal(1, n.Polje<float>("vrednostZumiranja"));
		n.Klik(n.Objekat("zoomInSkrivenaLokacija"));
		Assert.Equal(1, n.Polje<float>("vrednostZumiranjaSkrivenaLokacija"));
		Assert.Equal(10000 + n.Polje<float[]>("PREDMET_KOORDINATA_X")[30], skriveni.transform.localPosition.x);
		Assert.Equal(12, n.Stanje);
		Assert.True(n.Skrivena.width > 0);
		Assert.Empty(World.Errors);
	}

	[Fact]
	public void AlbumButtonsOpenTheirAlbumAndBackReturnsToTheLevel()
	{
		Nivo n = new Nivo("Level02", 3);
		// Each album button moves the level to state 7 and shows that album's panel. Its back
		// button returns to state 1.
		foreach (string album in new[] { "Zivotinja", "Brodova" })
		{
			n.Klik(n.Objekat("album" + album));
			Program.Frames(20);
			Assert.Equal(7, n.Stanje);
			Assert.True(n.Objekat("podlogaZaPrikaz" + album).activeSelf);
			n.Klik(n.Objekat(album == "Zivotinja" ? "zivotinjeBack" : "brodoviBack"));
			Program.Frames(20);
			Assert.Equal(1, n.Stanje);
			Assert.False(n.Objekat("podlogaZaPrikaz" + album).activeSelf);
		}
		Assert.Empty(World.Errors);
	}
	[Theory]
	[InlineData("Level02", 3)]
	[InlineData("Level03", 5)]
	[InlineData("Level04", 7)]
	[InlineData("Level05", 9)]
	[InlineData("Level06", 11)]
	public void PlayOnTheMapOpensTheLevelAndItsCompletionShowsOnTheMap(string klasa, int brojLevela)
	{
		Nivo n = new Nivo(klasa, brojLevela);
		Assert.Equal(1, n.Stanje);
		Assert.Equal(0, n.Mapa.stanjeMape);
		n.NadjiSve();
		Assert.Equal(20, n.Stanje);
		n.Nastavi();
		Assert.Equal(0, n.Stanje);
		Assert.Equal(2, n.Mapa.stanjeMape);
		// The map marks index brojLevela - 1 finished with one star and moves both highest and
		// selected to brojLevela.
		Assert.Equal(1, n.Mapa.currentPlayerBrojZvezdicaZavrsenNivo[brojLevela - 1]);
		Assert.Equal(brojLevela, n.Mapa.currentPlayerMaksimalniOdigraniLevel);
		Assert.Equal(brojLevela, n.Mapa.currentPlayerIzabraniLevel);
		Assert.Empty(World.Errors);
	}
}
