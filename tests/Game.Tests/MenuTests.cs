using System.IO;
using UnityEngine;
using UnityEngine.StandIn;
using UnityEngine.UI;
using Xunit;

public class MenuTests
{
	const string OK_UNOS_IMENA = "mustraAddPlayerOK[0](Clone)";

	/// <summary>Starts the game in a data folder that already holds files, until scene 1 runs its first frame.</summary>
	static void PokreniPonovo(string data)
	{
		Program.Start(data);
		for (int i = 0; i < 20 && World.SceneIndex == 0; i++) World.Frame();
		World.Frame();
	}

	static MenuScript Meni() { return Igra.Skripta<MenuScript>("MenuScript"); }

	/// <summary>A fresh game: types the name into the name entry and presses its OK.</summary>
	static string PokreniSaIgracem(string ime)
	{
		string data = Igra.PokreniDoScene1();
		Program.Type(ime);
		Program.ClickName(OK_UNOS_IMENA);
		return data;
	}

	static string Pozdrav() { return Igra.Skripta<Text>("ispisTekstaImeAktivnogIgraca").text; }

	[Fact]
	public void FirstStartCreatesGameIniAndAsksForAName()
	{
		string data = Igra.PokreniDoScene1();
		Assert.Equal(new byte[] { 40, 40, 0, 1 }, File.ReadAllBytes(Path.Combine(data, "Game.ini")));
		Assert.Equal(10, Meni().stanjeIgreMenu);
		Assert.NotNull(World.FindActive("unosImena"));
		Assert.Null(World.FindActive("slikaZaImeAktivnogIgraca"));
		Assert.Equal(-1, Meni().activePlayerIndex);
		Assert.Empty(World.Errors);
	}

	[Fact]
	public void ANameCreatesThePlayerAndGreetsIt()
	{
		string data = PokreniSaIgracem("Ana");
		Assert.Equal(new string('0', 8000), File.ReadAllText(Path.Combine(data, "Player1.text")));
		Assert.Equal(1, Meni().stanjeIgreMenu);
		Assert.Equal(0, Meni().activePlayerIndex);
		Assert.Equal("Hi Ana!", Pozdrav());
		Assert.NotNull(World.FindActive("slikaZaImeAktivnogIgraca"));
		Assert.Null(World.FindActive("unosImena"));

		// the next start finds the player in Game.ini and greets it at once
		PokreniPonovo(data);
		Assert.Equal(1, Meni().stanjeIgreMenu);
		Assert.Equal("Hi Ana!", Pozdrav());
		Assert.Null(World.FindActive("unosImena"));
		Assert.Empty(World.Errors);
	}

	[Fact]
	public void AnEmptyNameIsRefused()
	{
		string data = PokreniSaIgracem("");
		Assert.Equal(10, Meni().stanjeIgreMenu);
		Assert.NotNull(World.FindActive("unosImena"));
		Assert.False(File.Exists(Path.Combine(data, "Player1.text")));
		Assert.Equal(4, File.ReadAllBytes(Path.Combine(data, "Game.ini")).Length);
		Assert.Empty(World.Errors);
	}
}
