/*
 * Tests the map's Play together with MiniGame05 and MiniGame03. Pokreni makes Ana and Bob through
 * the menu, writes chosen digits into Bob's Player2.text, presses the menu's Play and lets the map
 * run 20 frames. Tests then press map and game objects with Klik. They check the state fields,
 * which objects are active, the text World.Show renders, and digits in the player files. The
 * fields data and mapa are set only by Pokreni, so each test calls it first. The three digits at
 * 20 and at 41 count played levels, and the map selects that count as a zero-based index.
 */
using System.IO;
using UnityEngine;
using UnityEngine.StandIn;
using Xunit;

public class MiniGame05And03Tests
{
	string data;
	Mapa mapa;

	/// <summary>Starts the game, makes players Ana and Bob in the menu, gives Bob's Player2.text the given digits and presses Play.</summary>
	void Pokreni(params (int pozicija, string cifre)[] izmene)
	{
		data = Igra.PokreniDoScene1();
		Program.Type("Ana");
		Program.ClickName("mustraAddPlayerOK[0](Clone)");
		Program.ClickName("mustraGlavniMeniIfThisIsNotYou[0](Clone)");
		Program.ClickName("mustraPodMeniIfThisIsNotYouAdd[0](Clone)");
		Program.Type("Bob");
		Program.ClickName("mustraPodPodMeniAddPlayerOK[0](Clone)");
		Program.ClickName("mustraPodMeniIfThisIsNotYouOK[0](Clone)");
		// Bob is index 1, so this reads Player2.text; the edits are applied to that text and
		// written back before Play.
		char[] f = Fajl(1).ToCharArray();
		// Each pair overwrites as many characters as the digit string has, starting at its
		// position; a position past the file end makes CopyTo throw.
		foreach (var (pozicija, cifre) in izmene) cifre.CopyTo(0, f, pozicija, cifre.Length);
		File.WriteAllText(Path.Combine(data, "Player2.text"), new string(f));
		// Taken before Play so the asserts can read the map's fields while the map runs.
		mapa = Igra.Skripta<Mapa>("Mapa");
		Program.ClickName("mustraGlavniMeniPlay[0](Clone)");
		Program.Frames(20);
	}

	string Fajl(int indexIgraca) { return File.ReadAllText(Path.Combine(data, "Player" + (indexIgraca + 1) + ".text")); }

	static bool Aktivan(string ime) { return World.FindActive(ime) != null; }

	/// <summary>
	/// The name is the assert's message, so a failed click reports which object was missing. The 40
	/// frames let the resulting change finish.
	/// </summary>
	static void Klik(string ime) { Assert.True(Program.ClickName(ime), ime); Program.Frames(40); }

	[Fact]
	public void PlayNaMapiPokazujeMiniGameSkipIBackPitaju()
	{
		// Bob: levels 1..3 played, so the map selects level 4 (MiniGame05)
		Pokreni((20, "003"), (41, "003"));
		MiniGame05 miniGame05 = Igra.Skripta<MiniGame05>("MiniGame05");
		MiniGame03 miniGame03 = Igra.Skripta<MiniGame03>("MiniGame03");
		// Before the map's Play, none of the mini-game's objects exist yet.
		Assert.False(Aktivan("mustraPozadina(Clone)"));
		Assert.False(Aktivan("mustraBackToMainMenu[0](Clone)"));
		Assert.Equal(3, mapa.currentPlayerIzabraniLevel);

		Klik("mustraPlay[0](Clone)");
		// The map goes to state 0 while the game (state 1) runs.
		Assert.Equal(0, mapa.stanjeMape);
		Assert.Equal(1, miniGame05.stanjeIgre);
		Assert.Equal(4, miniGame05.brojLevela);
		foreach (string ime in new[] { "mustraPozadina(Clone)", "mustraPodlogaZaIspisPreostalogBrojaParova(Clone)", "mustraScore(Clone)", "mustraTime(Clone)", "mustraSkip[0](Clone)" })
			Assert.True(Aktivan(ime), ime);
		Assert.Equal(new Vector3(928, -544, 0), World.FindActive("mustraBackToMainMenu[0](Clone)").transform.localPosition);
		Assert.False(Aktivan("mustraMiniGameElementi[0](Clone)"));
		Assert.False(Aktivan("mustraLeaveCurrentLevelPozadina(Clone)"));
		Assert.False(Aktivan("mustraPrikazZvezdicaPoen(Clone)"));
		// MiniGame05 in timed mode starts with seven minutes and score 0.
		Assert.Equal("Time:07:00", miniGame05.textTime.text);
		Assert.Equal("0", miniGame05.textScore.text);

		// back asks; No stays, Yes returns to the map with nothing recorded
		string pre = Fajl(1);
		Klik("mustraBackToMainMenu[0](Clone)");
		Assert.Contains("text=\"Do you want to leave this level?\" size=30 alpha=1", World.Show());
		Klik("mustraLeaveCurrentLevelNo[0](Clone)");
		Assert.Equal(1, miniGame05.stanjeIgre);
		Assert.False(Aktivan("mustraLeaveCurrentLevelPozadina(Clone)"));
		Assert.DoesNotContain("leave this level", World.Show());
		Klik("mustraBackToMainMenu[0](Clone)");
		Klik("mustraLeaveCurrentLevelYes[0](Clone)");
		Assert.Equal(0, miniGame05.stanjeIgre);
		Assert.False(Aktivan("mustraPozadina(Clone)"));
		Assert.Equal(pre, Fajl(1));
		// Map state 2 with the same index 3 shows the map is back and nothing was counted.
		Assert.Equal(2, mapa.stanjeMape);
		Assert.Equal(3, mapa.currentPlayerIzabraniLevel);

		// Skip asks; Resume stays, Skip records the slot skipped and the map selects level 5
		Klik("mustraPlay[0](Clone)");
		Klik("mustraSkip[0](Clone)");
		Assert.Contains("text=\"Do you want to skip this level?\" size=30 alpha=1", World.Show());
		Klik("mustraSkipResume[0](Clone)");
		Assert.Equal(1, miniGame05.stanjeIgre);
		Assert.False(Aktivan("mustraSkipPozadina(Clone)"));
		// Resume leaves the counter at 003.
		Assert.Equal("003", Fajl(1).Substring(20, 3));
		Klik("mustraSkip[0](Clone)");
		Klik("mustraSkipSkip[0](Clone)");
		Assert.Equal(0, miniGame05.stanjeIgre);
		Assert.False(Aktivan("mustraPozadina(Clone)"));
		// Skip counts the level as played in both counters and leaves Player1.text untouched, so
		// the map moves on to index 4.
		Assert.Equal("004", Fajl(1).Substring(20, 3));
		Assert.Equal("004", Fajl(1).Substring(41, 3));
		Assert.Equal(new string('0', 8000), Fajl(0));
		Assert.Equal(2, mapa.stanjeMape);
		Assert.Equal(4, mapa.currentPlayerIzabraniLevel);

		// level 10 (MiniGame03), timed mode: its own Skip
		string f = Fajl(1);
		// Only the two counters change to 009: characters 0–19, then 23–40 (18 characters) and 44
		// to the end are kept.
		File.WriteAllText(Path.Combine(data, "Player2.text"), f.Substring(0, 20) + "009" + f.Substring(23, 18) + "009" + f.Substring(44));
		// Sent to the map so it reads the edited file again; index 9 opens level 10 in MiniGame03.
		GameObject.Find("Mapa").SendMessage("VratiSeNaMapu");
		Program.Frames(20);
		Assert.Equal(9, mapa.currentPlayerIzabraniLevel);
		Klik("mustraPlay[0](Clone)");
		Assert.Equal(1, miniGame03.stanjeIgre);
		Assert.Equal(0, miniGame05.stanjeIgre);
		foreach (string ime in new[] { "mustraPozadina(Clone)", "mustraScore(Clone)", "mustraTime(Clone)", "mustraSkip[0](Clone)" })
			Assert.True(Aktivan(ime), ime);
		Assert.True(miniGame03.slikaZaOstaleTextoveULevelu.activeSelf);
		Assert.Equal("mustraDestinacija[0]", World.FindActive("mustraDestinacija[0](Clone)").GetComponent<SpriteRenderer>().sprite.name);
		// MiniGame03's timed level 10 starts at ten minutes.
		Assert.Equal("Time:10:00", miniGame03.textTime.text);
		Assert.Equal("0", miniGame03.textScore.text);

		Klik("mustraSkip[0](Clone)");
		Assert.Contains("text=\"Do you want to skip this level?\"", World.Show());
		Klik("mustraSkipSkip[0](Clone)");
		Assert.Equal(0, miniGame03.stanjeIgre);
		Assert.False(Aktivan("mustraPozadina(Clone)"));
		Assert.False(Aktivan("mustraDestinacija[0](Clone)"));
		Assert.DoesNotContain("skip this level", World.Show());
		// Skip raises both counters by one, to 010.
		Assert.Equal("010", Fajl(1).Substring(20, 3));
		Assert.Equal("010", Fajl(1).Substring(41, 3));
		Assert.Equal(2, mapa.stanjeMape);
		Assert.Equal(10, mapa.currentPlayerIzabraniLevel);
		Assert.Empty(World.Errors);
	}

	[Fact]
	public void MiniGame03UzimaNivoIModIzFajlaAktivnogIgraca()
	{
		// Bob in relaxed mode, level 24: MiniGame03's second destination picture; player 1 timed
		Pokreni((20, "023"), (37, "1"), (41, "023"));
		Klik("mustraPlay[0](Clone)");
		MiniGame03 miniGame03 = Igra.Skripta<MiniGame03>("MiniGame03");
		Assert.Equal(24, miniGame03.brojLevela);
		Assert.Equal(1, miniGame03.redniBrojMiniGame);
		// Level 24 uses MiniGame03's second destination picture, index [1].
		Assert.Equal("mustraDestinacija[1]", World.FindActive("mustraDestinacija[0](Clone)").GetComponent<SpriteRenderer>().sprite.name);
		// Relaxed mode shows RELAXED in place of a countdown.
		Assert.Equal("RELAXED", miniGame03.textTime.text);
		Assert.Empty(World.Errors);
	}
}
