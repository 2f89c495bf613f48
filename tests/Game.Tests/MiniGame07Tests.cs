/*
 * Plays MiniGame07 only through clicks at computed points. Pokreni sets Bob to one finished level,
 * opens the game from the menu and map, and waits for state 2 or 4. The helpers find active tiles
 * by clone name and read each tile's face from the number in its sprite name. TackaZa picks a
 * point that no other free tile covers, so the game's own hit test lands on the intended tile. The
 * fields data, igra and mapa are set by Pokreni and used by every helper. State 2 accepts tile
 * clicks; every dialog seen here waits in state 4; 0 means the game has gone back to the map.
 */
using System.Collections.Generic;
using System.IO;
using UnityEngine;
using UnityEngine.StandIn;
using Xunit;

/// <summary>MiniGame07 (pairs of tiles) on map index 1, level number 2, played by clicks through the real hit test.</summary>
public class MiniGame07Tests
{
	/// <summary>
	/// Clone name of every tile; Okvir is the frame drawn around the selected tile.
	/// </summary>
	const string Plocica = "mustraMiniGameElementi[0](Clone)";
	const string Okvir = "mustraOkvirAktivnogElementa(Clone)";

	string data;
	MiniGame07 igra;
	Mapa mapa;

	/// <summary>Starts the game, makes players Ana and Bob in the menu, gives Bob level 1 finished (so the map selects
	/// index 1) and presses Play in the menu and on the map: MiniGame07 opens level 2 for Bob.</summary>
	void Pokreni(bool objasnjenoUputstvo)
	{
		data = Igra.PokreniDoScene1();
		Program.Type("Ana");
		Program.ClickName("mustraAddPlayerOK[0](Clone)");
		Program.ClickName("mustraGlavniMeniIfThisIsNotYou[0](Clone)");
		Program.ClickName("mustraPodMeniIfThisIsNotYouAdd[0](Clone)");
		Program.Type("Bob");
		Program.ClickName("mustraPodPodMeniAddPlayerOK[0](Clone)");
		Program.ClickName("mustraPodMeniIfThisIsNotYouOK[0](Clone)");
		char[] fajl = Fajl(0, 8000).ToCharArray();
		// Character 12 records that the explanation was seen. With '1' no explanation dialog is
		// expected; the first test starts from '0' and checks that the game writes '1'.
		if (objasnjenoUputstvo) fajl[12] = '1';
		"001".CopyTo(0, fajl, 20, 3);
		"001".CopyTo(0, fajl, 41, 3);
		// Counters 001 at 20 and 41 mean one level played, so the map selects index 1, level
		// number 2.
		File.WriteAllText(Putanja, new string(fajl));
		igra = Igra.Skripta<MiniGame07>("MiniGame07");
		mapa = Igra.Skripta<Mapa>("Mapa");
		Assert.True(Program.ClickName("mustraGlavniMeniPlay[0](Clone)"));
		NaMapiKlikni("mustraPlay[0](Clone)");
		// State 4 is allowed because the explanation dialog may open first.
		CekajStanje(2, 4);
	}

	string Putanja { get { return Path.Combine(data, "Player2.text"); } }

	/// <summary>Once the map is on screen, clicks that object of the map.</summary>
	void NaMapiKlikni(string ime)
	{
		// Waits up to 200 frames for map state 2 or 11, then fails the test if the click found
		// nothing.
		for (int i = 0; i < 200 && mapa.stanjeMape != 2 && mapa.stanjeMape != 11; i++) World.Frame();
		Assert.True(Program.ClickName(ime), ime);
	}

	/// <summary>Back on the map: Play offers the saved game, Continue resumes it.</summary>
	void NastaviSaMape()
	{
		// The map first offers the saved game; Continue resumes it rather than starting over.
		NaMapiKlikni("mustraPlay[0](Clone)");
		NaMapiKlikni("mustraMapaContinue[0](Clone)");
		CekajStanje(2, 4);
	}

	void CekajStanje(params int[] stanja)
	{
		// Waits up to 2000 frames for any of the listed states; Assert.Contains then reports a
		// state that was never reached.
		for (int i = 0; i < 2000 && System.Array.IndexOf(stanja, igra.stanjeIgreMiniGame07) < 0; i++) World.Frame();
		Assert.Contains(igra.stanjeIgreMiniGame07, stanja);
	}

	string Fajl(int od, int duzina) { return File.ReadAllText(Putanja).Substring(od, duzina); }

	static List<GameObject> Plocice()
	{
		List<GameObject> l = new List<GameObject>();
		// Only active clones count, kept in World.Objects order, so removed tiles drop out.
		foreach (GameObject g in World.Objects) if (g.activeSelf && g.name == Plocica) l.Add(g);
		return l;
	}

	/// <summary>The sprite a tile shows: its face 0..47 when free, 48 + face when blocked.</summary>
	static int Slika(GameObject g)
	{
		// A sprite name ending in [53] gives 53, which is face 5 blocked.
		string s = g.GetComponent<SpriteRenderer>().sprite.name;
		return int.Parse(s.Substring(s.IndexOf('[') + 1).TrimEnd(']'));
	}

	static Vector3 Mesto(GameObject g) { return g.transform.localPosition; }

	/// <summary>A free tile: its face shows and it is not sliding away (a removed tile fades out from the frame after its match).</summary>
	static bool Slobodna(GameObject g) { return Slika(g) < 48 && g.GetComponent<SpriteRenderer>().material.color.a == 1f; }

	/// <summary>A point on the tile where the hit test finds no other free tile; for a first choice it is enough
	/// that the tile is the topmost free one there (the game takes the first hit). Null if there is none.</summary>
	static Vector3? TackaZa(GameObject plocica, List<GameObject> plocice, bool prviIzbor = false)
	{
		// Tries 25 offsets, centre first, within ±45 in x and y. A point is rejected when another
		// free tile's rectangle, half the VelicinaZamene size each way, contains it. Blocked and
		// fading tiles never reject a point.
		Vector3 c = Mesto(plocica);
		float w = World.VelicinaZamene.x / 2, h = World.VelicinaZamene.y / 2;
		int red = plocica.GetComponent<SpriteRenderer>().sortingOrder;
		foreach (float dy in new[] { 0f, 35f, -35f, 45f, -45f })
			foreach (float dx in new[] { 0f, 25f, -25f, 45f, -45f })
			{
				float x = c.x + dx, y = c.y + dy;
				// For a first choice, only free tiles drawn above this one (higher sortingOrder)
				// count against a point.
				if (!plocice.Exists(g => g != plocica && Slobodna(g) && (!prviIzbor || g.GetComponent<SpriteRenderer>().sortingOrder > red)
					&& Mathf.Abs(Mesto(g).x - x) <= w && Mathf.Abs(Mesto(g).y - y) <= h))
					return new Vector3(x, y, 0);
			}
		return null;
	}

	static void Klikni(GameObject plocica, bool prviIzbor = false)
	{
		// Value throws when no point was found, which fails the test at this spot.
		Vector3 p = TackaZa(plocica, Plocice(), prviIzbor).Value;
		Program.Click(p.x, p.y);
	}

	/// <summary>Two free tiles with the same face, the first clickable as a first choice, the second alone; or null.</summary>
	static GameObject[] SlobodanPar()
	{
		List<GameObject> plocice = Plocice();
		// Pairs are tried in list order, and the first pair whose two tiles both have a usable
		// point is returned.
		List<GameObject> slobodne = plocice.FindAll(g => Slobodna(g));
		foreach (GameObject prva in slobodne)
			foreach (GameObject druga in slobodne)
				if (prva != druga && Slika(prva) == Slika(druga) && TackaZa(prva, plocice, true) != null && TackaZa(druga, plocice) != null)
					return new[] { prva, druga };
		return null;
	}

	[Fact]
	public void PrvaIgraPocinjeUputstvomAParKojiHintPokazeNestajeKlikovimaIDonosiPoene()
	{
		Pokreni(false);
		Assert.Equal(4, igra.stanjeIgreMiniGame07);
		Assert.Equal("How to play", igra.textUMeniju[0].text);
		Assert.True(Program.ClickName("mustraObjasnjenjePrviNivoOK[0](Clone)"));
		CekajStanje(2);
		Assert.Equal("1", Fajl(12, 1));

		// A full board holds 96 tiles, that is 48 pairs.
		Assert.Equal(96, Plocice().Count);
		Assert.True(Program.ClickName("mustraHint[0](Clone)"));
		List<GameObject> zvezdice = new List<GameObject>();
		foreach (GameObject g in World.Objects) if (g.activeSelf && g.name == "mustraZvezdiceHint(Clone)") zvezdice.Add(g);
		Assert.Equal(2, zvezdice.Count);
		// Each hint star is matched to the tile nearest to it to find the two hinted tiles.
		GameObject[] par = { Najbliza(zvezdice[0]), Najbliza(zvezdice[1]) };
		Assert.NotSame(par[0], par[1]);
		Assert.True(Slika(par[0]) < 48);
		Assert.Equal(Slika(par[0]), Slika(par[1]));
		// The second click needs a point free of every other tile, so the order is swapped when
		// the second tile has none.
		if (TackaZa(par[1], Plocice()) == null) par = new[] { par[1], par[0] };
		Klikni(par[0], true);
		Assert.True(World.FindActive(Okvir).activeSelf);
		Klikni(par[1]);
		// 90 frames cover the fade-out of both matched tiles.
		Program.Frames(90);

		Assert.False(par[0].activeSelf);
		Assert.False(par[1].activeSelf);
		Assert.Equal(94, Plocice().Count);
		// One match gives 50 points and leaves 96 − 2 = 94 tiles.
		Assert.Equal(50, igra.currentPlayerBrojPoena);
		Assert.Equal("50", igra.textScore.text);
		Assert.Equal("94", igra.textBrojTilesRemaining.text);
		Assert.True(World.Errors.Count == 0, string.Join("\n", World.Errors));
	}

	static GameObject Najbliza(GameObject zvezdica)
	{
		Vector3 z = Mesto(zvezdica);
		GameObject najbliza = null;
		// Starting at 40 means only a tile whose x plus y distance is under 40 can be chosen;
		// otherwise the result is null.
		float min = 40;
		foreach (GameObject g in Plocice())
		{
			float d = System.Math.Abs(Mesto(g).x - z.x) + System.Math.Abs(Mesto(g).y - z.y);
			if (d < min) { min = d; najbliza = g; }
		}
		return najbliza;
	}

	[Fact]
	public void BlokiranaPlocicaSeNeBiraANeslaganaDrugaPlocicaPostajeIzbor()
	{
		Pokreni(true);
		List<GameObject> plocice = Plocice();
		GameObject blokirana = plocice.Find(g => Slika(g) >= 48 && TackaZa(g, plocice) != null);
		Vector3 b = TackaZa(blokirana, plocice).Value;
		Program.Click(b.x, b.y);
		// A blocked tile is never selected, so no frame appears.
		Assert.Null(World.FindActive(Okvir));

		List<GameObject> slobodne = plocice.FindAll(g => Slobodna(g) && TackaZa(g, plocice) != null);
		GameObject prva = slobodne[0];
		// A second tile with a different face that has its own partner, so the test can match it
		// next.
		GameObject druga = slobodne.Find(g => Slika(g) != Slika(prva) && slobodne.Exists(t => t != g && Slika(t) == Slika(g)));
		GameObject par = slobodne.Find(g => g != druga && Slika(g) == Slika(druga));
		Klikni(prva);
		Klikni(druga);
		Program.Frames(30);
		Assert.True(prva.activeSelf && druga.activeSelf);
		// A mismatched second click keeps both tiles and moves the frame onto druga, which becomes
		// the new choice.
		Assert.Equal(Mesto(druga).x, Mesto(World.FindActive(Okvir)).x);
		Assert.Equal(Mesto(druga).y, Mesto(World.FindActive(Okvir)).y);

		// Its partner matches druga, removing that pair, while prva remains.
		Klikni(par);
		Program.Frames(30);
		Assert.False(druga.activeSelf);
		Assert.False(par.activeSelf);
		Assert.True(prva.activeSelf);
		Assert.True(World.Errors.Count == 0, string.Join("\n", World.Errors));
	}

	[Fact]
	public void OciscenaTablaBeleziZavrsenLevel()
	{
		Pokreni(true);
		int pokusaja = 1;
		// Clears pairs until the level-finished dialog appears. When no pair can be clicked, it
		// waits for a dialog, and a no-more-tiles dialog restarts the board with 96 tiles. The
		// loop gives up after 30 attempts.
		while (World.FindActive("mustraLevelFinishedPozadina(Clone)") == null)
		{
			GameObject[] par = SlobodanPar();
			if (par != null)
			{
				Klikni(par[0], true);
				Klikni(par[1]);
				Program.Frames(1);
				continue;
			}
			CekajStanje(4, 6);
			if (World.FindActive("mustraNoMoreAvailableTilesTryAgain[0](Clone)") != null)
			{
				Assert.True(Program.ClickName("mustraNoMoreAvailableTilesTryAgain[0](Clone)"));
				CekajStanje(2);
				Assert.Equal(96, Plocice().Count);
				Assert.True(++pokusaja < 30);
			}
		}
		CekajStanje(4);
		// 48 pairs × 50 = 2400, plus one point per remaining second.
		Assert.Equal(2400 + igra.currentPlayerPreostaloVreme, igra.currentPlayerBrojPoena);
		Assert.True(Program.ClickName("mustraLevelFinishedContinue[0](Clone)"));
		CekajStanje(0);

		// Finishing sets both counters to 002, puts 100 at character 203, and stores 2400 at
		// character 1010 without the time bonus; Ana's file stays all zeros.
		Assert.Equal("002000", Fajl(20, 6));
		Assert.Equal("002", Fajl(41, 3));
		Assert.Equal("100", Fajl(203, 3));
		Assert.Equal("0002400", Fajl(1010, 7));
		Assert.Equal(new string('0', 8000), File.ReadAllText(Path.Combine(data, "Player1.text")));
		Assert.Empty(Plocice());

		// na mapi: index 1 ima checkmark, izabran je sledeci level
		for (int i = 0; i < 200 && mapa.stanjeMape != 2; i++) World.Frame();
		Assert.Equal(2, mapa.currentPlayerIzabraniLevel);
		Assert.True(Checkmark(1));
		Assert.True(World.Errors.Count == 0, string.Join("\n", World.Errors));
	}

	[Fact]
	public void IzlazakCuvaIgruANastavakVracaIstuTabluAIstekVremenaOtvaraSvojDijalog()
	{
		Pokreni(true);
		GameObject[] par = SlobodanPar();
		Klikni(par[0], true);
		Klikni(par[1]);
		Program.Frames(90);
		// Snapshot of the board after one match, to compare once the game is continued.
		List<string> tabla = Opis();

		Assert.True(Program.ClickName("mustraBackToMainMenu[0](Clone)"));
		CekajStanje(4);
		Assert.True(Program.ClickName("mustraLeaveCurrentLevelNo[0](Clone)"));
		CekajStanje(2);
		// No saves nothing; Yes writes 002 at 23 and the score 50 at 26.
		Assert.Equal("000", Fajl(23, 3));
		Assert.True(Program.ClickName("mustraBackToMainMenu[0](Clone)"));
		CekajStanje(4);
		Assert.True(Program.ClickName("mustraLeaveCurrentLevelYes[0](Clone)"));
		CekajStanje(0);
		Assert.Empty(Plocice());
		Assert.Equal("002", Fajl(23, 3));
		Assert.Equal("0000050", Fajl(26, 7));

		NastaviSaMape();
		// Continuing restores the same tiles, in the same positions and order, with the same
		// faces.
		Assert.Equal(tabla, Opis());
		Assert.Equal(50, igra.currentPlayerBrojPoena);

		// istek vremena: sacuvana igra sa jednom sekundom
		Assert.True(Program.ClickName("mustraBackToMainMenu[0](Clone)"));
		CekajStanje(4);
		Assert.True(Program.ClickName("mustraLeaveCurrentLevelYes[0](Clone)"));
		CekajStanje(0);
		string fajl = File.ReadAllText(Putanja);
		// Characters 33–36 hold the saved time, set here to 0001.
		File.WriteAllText(Putanja, fajl.Substring(0, 33) + "0001" + fajl.Substring(37));
		NastaviSaMape();
		Program.Frames(30);
		// After 30 frames the one second has not yet run out; 60 more frames bring the time-up
		// dialog.
		Assert.Equal(2, igra.stanjeIgreMiniGame07);
		Program.Frames(60);
		Assert.Equal(4, igra.stanjeIgreMiniGame07);
		Assert.Equal("Time's up", igra.textUMeniju[0].text);
		Assert.True(Program.ClickName("mustraTimesUpTryAgain[0](Clone)"));
		CekajStanje(2);
		Assert.Equal(96, Plocice().Count);
		// Try again starts the level over with 420 seconds (seven minutes), no points and a full
		// board.
		Assert.Equal(420, igra.currentPlayerPreostaloVreme);
		Assert.Equal(0, igra.currentPlayerBrojPoena);
		Assert.True(World.Errors.Count == 0, string.Join("\n", World.Errors));
	}

	/// <summary>Whether the map shows the finished checkmark over the marker of that map index.</summary>
	bool Checkmark(int index)
	{
		// The checkmark sits 63 units above the marker, after the map's y offset; a match within
		// 0.5 counts as found.
		float x = mapa.koordinataXNivo[index], y = mapa.koordinataYNivo[index] - mapa.pomerajYOsa + 63;
		foreach (GameObject g in World.Objects)
			if (g.activeSelf && g.name == "mustraMapaCheckmark(Clone)" && Mathf.Abs(g.transform.localPosition.x - x) < 0.5f && Mathf.Abs(g.transform.localPosition.y - y) < 0.5f) return true;
		return false;
	}

	static List<string> Opis()
	{
		List<string> l = new List<string>();
		// Each tile becomes "x,y:face", in World.Objects order, so equal lists also need the same
		// order.
		foreach (GameObject g in Plocice()) l.Add(Mesto(g).x + "," + Mesto(g).y + ":" + Slika(g));
		return l;
	}

	[Fact]
	public void ResumeVracaUIgruASkipBeleziPreskocenLevel()
	{
		Pokreni(true);
		string pre = File.ReadAllText(Putanja);
		Assert.True(Program.ClickName("mustraSkip[0](Clone)"));
		CekajStanje(4);
		Assert.True(Program.ClickName("mustraSkipResume[0](Clone)"));
		CekajStanje(2);
		Assert.Equal(96, Plocice().Count);
		// Resume leaves the player file exactly as it was.
		Assert.Equal(pre, File.ReadAllText(Putanja));

		Assert.True(Program.ClickName("mustraSkip[0](Clone)"));
		CekajStanje(4);
		Assert.True(Program.ClickName("mustraSkipSkip[0](Clone)"));
		CekajStanje(0);
		// Skip counts the level as played in both counters like a finish, but character 203 stays
		// 000 and the map shows no checkmark at index 1.
		Assert.Equal("002000", Fajl(20, 6));
		Assert.Equal("002", Fajl(41, 3));
		Assert.Equal("000", Fajl(203, 3));
		for (int i = 0; i < 200 && mapa.stanjeMape != 2; i++) World.Frame();
		Assert.Equal(2, mapa.currentPlayerIzabraniLevel);
		Assert.False(Checkmark(1));
		Assert.True(World.Errors.Count == 0, string.Join("\n", World.Errors));
	}
}
