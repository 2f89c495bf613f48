/*
 * Checks map numbers whose class moves on to the next number instead of running a level. It also
 * plays Level07 from the map to completion, then starts it at its two later numbers to check their
 * time limits. PokreniMapu edits Player1.text before the map's Play, so each test starts from
 * chosen progress.
 */
using System.IO;
using UnityEngine;
using UnityEngine.StandIn;
using Xunit;

public class Level07Tests
{
	string data;
	Mapa mapa;

	/// <summary>Makes a player in the menu, gives its Player1.text the given digits and presses Play: the map is shown.</summary>
	void PokreniMapu(params (int pozicija, string cifre)[] izmene)
	{
		data = Igra.PokreniDoScene1();
		Program.Type("Ana");
		Program.ClickName("mustraAddPlayerOK[0](Clone)");
		char[] f = File.ReadAllText(Path.Combine(data, "Player1.text")).ToCharArray();
		// Each pair overwrites the file at its offset; for example, (20, "031") sets the highest
		// level reached.
		foreach (var (pozicija, cifre) in izmene) cifre.CopyTo(0, f, pozicija, cifre.Length);
		File.WriteAllText(Path.Combine(data, "Player1.text"), new string(f));
		mapa = Igra.Skripta<Mapa>("Mapa");
		Program.ClickName("mustraGlavniMeniPlay[0](Clone)");
		Program.Frames(20);
	}

	string Fajl() { return File.ReadAllText(Path.Combine(data, "Player1.text")); }

	[Fact]
	public void SlotoviLevel08_14_16PrelazeNaSledeciLevel()
	{
		// every explanation seen; the highest level reached is 31
		PokreniMapu((20, "031"), (50, "11111111111111111111"));
		foreach (int brojLevela in new[] { 15, 27, 31 })
		{
			string f = Fajl();
			// Replaces only the three digits at 41, last played, with brojLevela - 1 (for 15 that
			// is "014"). VratiSeNaMapu then selects that index.
			File.WriteAllText(Path.Combine(data, "Player1.text"), f.Substring(0, 41) + (brojLevela - 1).ToString("000") + f.Substring(44));
			GameObject.Find("Mapa").SendMessage("VratiSeNaMapu");
			Program.Frames(20);
			Assert.Equal(brojLevela - 1, mapa.currentPlayerIzabraniLevel);

			// These are Level08's 15, Level14's 27 and Level16's 31 in MapaTests' table. Play
			// keeps the map in state 2, selects the next index and writes it as last played.
			Assert.True(Program.ClickName("mustraPlay[0](Clone)"));
			Program.Frames(60);
			Assert.Equal(2, mapa.stanjeMape);
			Assert.Equal(brojLevela, mapa.currentPlayerIzabraniLevel);
			Assert.Equal(brojLevela.ToString("000"), Fajl().Substring(41, 3));
		}
		Assert.Equal("031", Fajl().Substring(20, 3));
		Assert.Empty(World.Errors);
	}

	[Fact]
	public void Level07SeIgraSaMapeDoKraja()
	{
		Level02Tests.Nivo n = new Level02Tests.Nivo("Level07", 13);
		Assert.Equal(1, n.Stanje);
		Assert.Equal(0, n.Mapa.stanjeMape);
		// Number 13 starts with between 779 and 780 seconds left.
		Assert.InRange(n.Polje<float>("currentPlayerFloatPreostaloVreme"), 779, 780);
		n.NadjiSve();
		Assert.Equal(20, n.Stanje);
		n.Nastavi();
		Assert.Equal(0, n.Stanje);
		Assert.Equal(2, n.Mapa.stanjeMape);
		Assert.Equal(1, n.Mapa.currentPlayerBrojZvezdicaZavrsenNivo[12]);
		Assert.Equal(13, n.Mapa.currentPlayerMaksimalniOdigraniLevel);
		Assert.Equal(13, n.Mapa.currentPlayerIzabraniLevel);

		// its second and third appearance on the map: 55 and 81, with shorter time limits
		foreach (var (brojLevela, vreme) in new[] { (55, 540), (81, 360) })
		{
			// The same class restarted with a later number gets that number's shorter limit.
			World.FindActive("Level07").SendMessage("PokreniLevel", brojLevela);
			World.Frame();
			Assert.Equal(1, n.Stanje);
			Assert.InRange(n.Polje<float>("currentPlayerFloatPreostaloVreme"), vreme - 1, vreme);
		}
		Assert.Empty(World.Errors);
	}
}
