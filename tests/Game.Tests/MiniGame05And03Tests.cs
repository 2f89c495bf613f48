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
		char[] f = Fajl(1).ToCharArray();
		foreach (var (pozicija, cifre) in izmene) cifre.CopyTo(0, f, pozicija, cifre.Length);
		File.WriteAllText(Path.Combine(data, "Player2.text"), new string(f));
		mapa = Igra.Skripta<Mapa>("Mapa");
		Program.ClickName("mustraGlavniMeniPlay[0](Clone)");
		Program.Frames(20);
	}

	string Fajl(int indexIgraca) { return File.ReadAllText(Path.Combine(data, "Player" + (indexIgraca + 1) + ".text")); }

	static bool Aktivan(string ime) { return World.FindActive(ime) != null; }

	static void Klik(string ime) { Assert.True(Program.ClickName(ime), ime); Program.Frames(40); }

	[Fact]
	public void PlayNaMapiPokazujeMiniGameABackPreskaceSlot()
	{
		// Bob: levels 1..3 played, so the map selects level 4 (MiniGame05)
		Pokreni((20, "003"), (41, "003"));
		MiniGame05 miniGame05 = Igra.Skripta<MiniGame05>("MiniGame05");
		MiniGame03 miniGame03 = Igra.Skripta<MiniGame03>("MiniGame03");
		Assert.False(Aktivan("mustraPozadina(Clone)"));
		Assert.False(Aktivan("mustraBackToMainMenu[0](Clone)"));
		Assert.Equal(3, mapa.currentPlayerIzabraniLevel);

		Klik("mustraPlay[0](Clone)");
		Assert.Equal(0, mapa.stanjeMape);
		Assert.Equal(1, miniGame05.stanjeIgre);
		Assert.Equal(4, miniGame05.brojLevela);
		foreach (string ime in new[] { "mustraPozadina(Clone)", "mustraPodlogaZaIspisPreostalogBrojaParova(Clone)", "mustraScore(Clone)", "mustraTime(Clone)", "mustraSkip[0](Clone)" })
			Assert.True(Aktivan(ime), ime);
		Assert.Equal(new Vector3(928, -544, 0), World.FindActive("mustraBackToMainMenu[0](Clone)").transform.localPosition);
		Assert.False(Aktivan("mustraMiniGameElementi[0](Clone)"));
		Assert.False(Aktivan("mustraLeaveCurrentLevelPozadina(Clone)"));
		Assert.False(Aktivan("mustraPrikazZvezdicaPoen(Clone)"));

		// a press off the back button keeps the mini game on screen
		Klik("mustraSkip[0](Clone)");
		Assert.Equal(1, miniGame05.stanjeIgre);
		Assert.Equal("003", Fajl(1).Substring(20, 3));

		// back: the slot is recorded as skipped and the map selects level 5
		Klik("mustraBackToMainMenu[0](Clone)");
		Assert.Equal(0, miniGame05.stanjeIgre);
		Assert.False(Aktivan("mustraPozadina(Clone)"));
		Assert.Equal("004", Fajl(1).Substring(20, 3));
		Assert.Equal("004", Fajl(1).Substring(41, 3));
		Assert.Equal(new string('0', 8000), Fajl(0));
		Assert.Equal(2, mapa.stanjeMape);
		Assert.Equal(4, mapa.currentPlayerIzabraniLevel);

		// level 10 (MiniGame03), timed mode
		string f = Fajl(1);
		File.WriteAllText(Path.Combine(data, "Player2.text"), f.Substring(0, 20) + "009" + f.Substring(23, 18) + "009" + f.Substring(44));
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
		Assert.Equal("Time:10:00", miniGame03.textTime.text);
		Assert.Equal("0", miniGame03.textScore.text);

		Klik("mustraBackToMainMenu[0](Clone)");
		Assert.Equal(0, miniGame03.stanjeIgre);
		Assert.False(Aktivan("mustraPozadina(Clone)"));
		Assert.False(Aktivan("mustraDestinacija[0](Clone)"));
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
		Assert.Equal("mustraDestinacija[1]", World.FindActive("mustraDestinacija[0](Clone)").GetComponent<SpriteRenderer>().sprite.name);
		Assert.Equal("RELAXED", miniGame03.textTime.text);
		Klik("mustraBackToMainMenu[0](Clone)");
		Assert.Equal("024", Fajl(1).Substring(20, 3));
		Assert.Empty(World.Errors);
	}
}
