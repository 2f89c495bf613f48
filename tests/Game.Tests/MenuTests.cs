/*
 * Drives the scene-1 menu end to end through input and file checks. Each test starts the game in
 * its own data folder with Igra.PokreniDoScene1, then types and clicks objects by name through
 * Program and advances frames through World. It checks MenuScript's state fields, which objects
 * are active, and the bytes written to Game.ini and PlayerN.text. The tests show Game.ini as four
 * setting bytes followed by six UTF-8 name slots, each ended by '\n'. Each player file starts as
 * 8000 '0' characters. PokreniPonovo restarts on an existing folder to check what a later start
 * reads back.
 */
using System.IO;
using UnityEngine;
using UnityEngine.StandIn;
using UnityEngine.UI;
using Xunit;

public class MenuTests
{
	/// <summary>
	/// Clone name of the OK button of the first-start name entry.
	/// </summary>
	const string OK_UNOS_IMENA = "mustraAddPlayerOK[0](Clone)";

	/// <summary>Starts the game in a data folder that already holds files, until scene 1 runs its first frame.</summary>
	static void PokreniPonovo(string data)
	{
		Program.Start(data);
		// The wait is capped at 20 frames, so a scene that never switches does not hang the test;
		// it fails on the later asserts instead.
		for (int i = 0; i < 20 && World.SceneIndex == 0; i++) World.Frame();
		World.Frame();
	}

	/// <summary>
	/// Looked up on every call rather than kept in a field, so each assert reads whichever
	/// MenuScript object is current.
	/// </summary>
	static MenuScript Meni() { return Igra.Skripta<MenuScript>("MenuScript"); }

	/// <summary>A fresh game: types the name into the name entry and presses its OK.</summary>
	static string PokreniSaIgracem(string ime)
	{
		string data = Igra.PokreniDoScene1();
		// The name entry is open here, since a fresh folder leaves the menu in state 10.
		// AnEmptyNameIsRefused shows an empty string keeps it in that state.
		Program.Type(ime);
		Program.ClickName(OK_UNOS_IMENA);
		return data;
	}

	/// <summary>
	/// Text of the greeting line, for example "Hi Ana!" once Ana is active.
	/// </summary>
	static string Pozdrav() { return Igra.Skripta<Text>("ispisTekstaImeAktivnogIgraca").text; }

	/// <summary>
	/// Throws if the object is not active, because FindActive then gives null. In these tests a
	/// name ending in [0] is the normal picture and [1] the lit or selected one.
	/// </summary>
	static string Sprite(string ime) { return World.FindActive(ime).GetComponent<SpriteRenderer>().sprite.name; }

	/// <summary>Moves the mouse to a world point without pressing, for one frame.</summary>
	static void Pomeri(float x, float y)
	{
		// The second argument false means no button is held, so this only moves the pointer for
		// hover.
		Input.SetMouse(World.WorldToScreen(new Vector3(x, y, 0)), false);
		World.Frame();
	}

	static string Imena(string data)
	{
		byte[] b = File.ReadAllBytes(Path.Combine(data, "Game.ini"));
		// Skips the four setting bytes and decodes the rest. After Ana is deleted from two players
		// this gives "\nBob\n\n\n\n\n", an empty slot kept in place.
		return System.Text.Encoding.UTF8.GetString(b, 4, b.Length - 4);
	}

	/// <summary>Row j of the players list ("If this is not you").</summary>
	static void KlikniIgraca(int j) { Program.Click(0, 256 - 100 * j); }

	static void DodajIgracaUListi(string ime)
	{
		// Needs the players list to be open already, since the Add button clicked here belongs to
		// it.
		Program.ClickName("mustraPodMeniIfThisIsNotYouAdd[0](Clone)");
		Program.Type(ime);
		Program.ClickName("mustraPodPodMeniAddPlayerOK[0](Clone)");
	}

	[Fact]
	public void FirstStartCreatesGameIniAndAsksForAName()
	{
		string data = Igra.PokreniDoScene1();
		// A first start writes only the four setting bytes and no names. Judged by the settings
		// test, the order is SFX volume, music volume, mute, fullscreen, so this is 40, 40,
		// unmuted, fullscreen.
		Assert.Equal(new byte[] { 40, 40, 0, 1 }, File.ReadAllBytes(Path.Combine(data, "Game.ini")));
		// State 10 is the name entry; activePlayerIndex -1 means no player is chosen yet.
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
		// Ana takes slot 0, whose file is Player1.text (index plus one).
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
		// Confirming an empty name changes nothing: no player file is made and Game.ini stays at
		// its four bytes.
		string data = PokreniSaIgracem("");
		Assert.Equal(10, Meni().stanjeIgreMenu);
		Assert.NotNull(World.FindActive("unosImena"));
		Assert.False(File.Exists(Path.Combine(data, "Player1.text")));
		Assert.Equal(4, File.ReadAllBytes(Path.Combine(data, "Game.ini")).Length);
		Assert.Empty(World.Errors);
	}

	[Fact]
	public void PlayHandsTheActivePlayerToTheMap()
	{
		PokreniSaIgracem("Ana");
		GameObject prava = World.FindActive("Mapa");
		// Any real map is switched off, and a new object named Mapa carries MapaZaTestMenija, so
		// the index that Play hands over can be read back.
		if (prava != null) prava.SetActive(false);
		MapaZaTestMenija mapa = new GameObject("Mapa").AddComponent<MapaZaTestMenija>();

		Program.ClickName("mustraGlavniMeniIfThisIsNotYou[0](Clone)");
		DodajIgracaUListi("Bob");
		// Bob goes into the second row, the first free slot after Ana.
		Assert.Equal("Bob", Igra.Skripta<Text>("ispisImenaPlayer2").text);
		// OK confirms the player just added, so Bob becomes active.
		Program.ClickName("mustraPodMeniIfThisIsNotYouOK[0](Clone)");
		Assert.Equal("Hi Bob!", Pozdrav());

		// hover lights Play ([1]) and leaving it puts it back ([0])
		Pomeri(620, 120);
		Assert.Equal("mustraGlavniMeniPlay[1]", Sprite("mustraGlavniMeniPlay[0](Clone)"));
		Pomeri(0, -500);
		Assert.Equal("mustraGlavniMeniPlay[0]", Sprite("mustraGlavniMeniPlay[0](Clone)"));

		Program.ClickName("mustraGlavniMeniPlay[0](Clone)");
		// Bob's index is 1; a value other than the initial -100 proves the handover happened.
		Assert.Equal(1, mapa.primljeniIgrac);
		Assert.Equal(0, Meni().stanjeIgreMenu);
		Assert.Null(World.FindActive("mustraGlavniMeniPlay[0](Clone)"));
		Assert.Null(World.FindActive("ispisTekstaImeAktivnogIgraca"));

		// the map's Exit brings the menu back
		World.FindActive("MenuScript").SendMessage("VratiSeUMeni");
		World.Frame();
		Assert.Equal(1, Meni().stanjeIgreMenu);
		Assert.NotNull(World.FindActive("mustraGlavniMeniPlay[0](Clone)"));
		Assert.Equal("Hi Bob!", Pozdrav());
		Assert.Empty(World.Errors);
	}

	[Fact]
	public void SettingsAreWrittenAndReadBack()
	{
		string data = PokreniSaIgracem("Ana");
		Program.ClickName("mustraGlavniMeniSettings[0](Clone)");
		// Defaults come from the first-start bytes: volume 40 and fullscreen on, with timed mode
		// shown selected.
		Assert.Equal(40, Igra.Skripta<Slider>("musicVolumeSlider").value);
		Assert.True(Igra.Skripta<Toggle>("fullscreenToggle").isOn);
		Assert.Equal("mustraPodMeniSettingsTimedMode[1]", Sprite("mustraPodMeniSettingsTimedMode[0](Clone)"));
		Igra.Skripta<Slider>("musicVolumeSlider").value = 70;
		Igra.Skripta<Slider>("sFXVolumeSlider").value = 10;
		Igra.Skripta<Toggle>("muteToggle").isOn = true;
		Igra.Skripta<Toggle>("fullscreenToggle").isOn = false;
		Program.ClickName("mustraPodMeniSettingsRelaxedMode[0](Clone)");
		Program.ClickName("mustraPodMeniSettingsOK[0](Clone)");

		Assert.Equal(1, Meni().stanjeIgreMenu);
		Assert.Null(World.FindActive("musicVolumeSlider"));
		byte[] ini = File.ReadAllBytes(Path.Combine(data, "Game.ini"));
		// The new settings are written in byte order: SFX 10, music 70, mute 1, fullscreen 0.
		Assert.Equal(new byte[] { 10, 70, 1, 0 }, ini[0..4]);
		// Six name slots, five of them empty.
		Assert.Equal("Ana\n\n\n\n\n\n", Imena(data));
		string igrac = File.ReadAllText(Path.Combine(data, "Player1.text"));
		// The mode is kept per player: relaxed mode sets character 37 of Player1.text to '1', and
		// every other character stays '0'.
		Assert.Equal(new string('0', 37) + "1" + new string('0', 8000 - 38), igrac);
		// OK applies the values at once to SoundManager and the screen, not only to the file.
		Assert.Equal(70, SoundManager.instance.musicVolume);
		Assert.Equal(10, SoundManager.instance.sFXVolume);
		Assert.True(SoundManager.instance.mute);
		Assert.False(Screen.fullScreen);

		// The restart has to take the values from Game.ini and the player file, which shows they
		// were stored.
		PokreniPonovo(data);
		Assert.Equal(70, SoundManager.instance.musicVolume);
		Assert.Equal(10, SoundManager.instance.sFXVolume);
		Assert.True(SoundManager.instance.mute);
		Program.ClickName("mustraGlavniMeniSettings[0](Clone)");
		Assert.Equal(70, Igra.Skripta<Slider>("musicVolumeSlider").value);
		Assert.Equal(10, Igra.Skripta<Slider>("sFXVolumeSlider").value);
		Assert.True(Igra.Skripta<Toggle>("muteToggle").isOn);
		Assert.False(Igra.Skripta<Toggle>("fullscreenToggle").isOn);
		Assert.Equal("mustraPodMeniSettingsRelaxedMode[1]", Sprite("mustraPodMeniSettingsRelaxedMode[0](Clone)"));
		Assert.Equal("Hi Ana!", Pozdrav());
		Assert.Empty(World.Errors);
	}

	[Fact]
	public void DeleteRemovesThePlayerAndItsFile()
	{
		string data = PokreniSaIgracem("Ana");
		Program.ClickName("mustraGlavniMeniIfThisIsNotYou[0](Clone)");
		DodajIgracaUListi("Bob");
		// Row 0 is Ana; rows are 100 units apart in y, starting at 256.
		KlikniIgraca(0);

		// Cancel keeps the player
		Program.ClickName("mustraPodMeniIfThisIsNotYouDelete[0](Clone)");
		// The confirmation names the player that Delete will remove.
		Assert.Equal("Ana", Igra.Skripta<Text>("ispisImenaIgracaKojiSeBrise").text);
		Program.ClickName("mustraPodPodMeniDeletePlayerCancel[0](Clone)");
		Assert.True(File.Exists(Path.Combine(data, "Player1.text")));

		Program.ClickName("mustraPodMeniIfThisIsNotYouDelete[0](Clone)");
		Program.ClickName("mustraPodPodMeniDeletePlayerOK[0](Clone)");
		// Only the deleted player's file goes. Bob keeps Player2.text and slot 1 instead of moving
		// up.
		Assert.False(File.Exists(Path.Combine(data, "Player1.text")));
		Assert.True(File.Exists(Path.Combine(data, "Player2.text")));
		Assert.Equal("\nBob\n\n\n\n\n", Imena(data));
		Assert.Null(World.FindActive("ispisImenaPlayer1"));
		Program.ClickName("mustraPodMeniIfThisIsNotYouOK[0](Clone)");
		// With Ana gone, OK makes Bob (index 1) active.
		Assert.Equal(1, Meni().activePlayerIndex);
		Assert.Equal("Hi Bob!", Pozdrav());

		// with the last player gone, OK opens the name entry as on the first start
		Program.ClickName("mustraGlavniMeniIfThisIsNotYou[0](Clone)");
		// No row is clicked here, yet Delete removes Bob, the only player left.
		Program.ClickName("mustraPodMeniIfThisIsNotYouDelete[0](Clone)");
		Program.ClickName("mustraPodPodMeniDeletePlayerOK[0](Clone)");
		Program.ClickName("mustraPodMeniIfThisIsNotYouOK[0](Clone)");
		Assert.False(File.Exists(Path.Combine(data, "Player2.text")));
		Assert.Equal(10, Meni().stanjeIgreMenu);
		Assert.Equal(-1, Meni().activePlayerIndex);
		Assert.NotNull(World.FindActive("unosImena"));
		Assert.Null(World.FindActive("ispisTekstaImeAktivnogIgraca"));
		Assert.Empty(World.Errors);
	}

	[Fact]
	public void AtMostSixPlayersAndANewOneTakesTheFirstFreeSlot()
	{
		string data = PokreniSaIgracem("P1");
		Program.ClickName("mustraGlavniMeniIfThisIsNotYou[0](Clone)");
		for (int i = 2; i <= 6; i++) DodajIgracaUListi("P" + i);
		// Six players fill every name slot.
		Assert.Equal(6, Meni().brojIgracaKojiPostoje);
		// With all six slots taken, Add moves to state 2 and does not open the name entry.
		Program.ClickName("mustraPodMeniIfThisIsNotYouAdd[0](Clone)");
		Assert.Equal(2, Meni().stanjeIgreMenu);
		Assert.Null(World.FindActive("unosImena"));

		// Row 2 is P3, clicked at y = 56.
		KlikniIgraca(2);
		Program.ClickName("mustraPodMeniIfThisIsNotYouDelete[0](Clone)");
		Program.ClickName("mustraPodPodMeniDeletePlayerOK[0](Clone)");
		DodajIgracaUListi("Gil");
		// The new player takes the freed slot 2 rather than being added after P6.
		Assert.Equal("P1\nP2\nGil\nP4\nP5\nP6\n", Imena(data));
		// A fresh Player3.text of 8000 zeros is made for the new player in that slot.
		Assert.Equal(new string('0', 8000), File.ReadAllText(Path.Combine(data, "Player3.text")));
		Program.ClickName("mustraPodMeniIfThisIsNotYouOK[0](Clone)");
		Assert.Equal("Hi Gil!", Pozdrav());
		Assert.Equal(2, Meni().activePlayerIndex);
		Assert.Empty(World.Errors);
	}

	[Fact]
	public void HowToPlayPagesThroughItsScreens()
	{
		PokreniSaIgracem("Ana");
		Program.ClickName("mustraGlavniMeniHowToPlay[0](Clone)");
		// Eight pages; each click on the background moves one page forward.
		Assert.Equal("How to play (1/8)", Igra.Skripta<Text>("textUMenijuHowToPlay[0]").text);
		Program.ClickName("mustraPodMeniHowToPlayPozadina[0](Clone)");
		Assert.Equal("How to play (2/8)", Igra.Skripta<Text>("textUMenijuHowToPlay[0]").text);
		Assert.Equal("mustraPodMeniHowToPlayPozadina[1]", Sprite("mustraPodMeniHowToPlayPozadina[0](Clone)"));
		// From page 2, seven more clicks reach page 9, which wraps back to 1/8.
		for (int i = 0; i < 7; i++) Program.ClickName("mustraPodMeniHowToPlayPozadina[0](Clone)");
		Assert.Equal("How to play (1/8)", Igra.Skripta<Text>("textUMenijuHowToPlay[0]").text);
		Program.ClickName("mustraPodMeniHowToPlayBackToMainMenu[0](Clone)");
		Assert.Equal(1, Meni().stanjeIgreMenu);
		Assert.Null(World.FindActive("textUMenijuHowToPlay[0]"));
		Assert.Empty(World.Errors);
	}

	[Fact]
	public void ExitAsksThenQuits()
	{
		PokreniSaIgracem("Ana");
		Program.ClickName("mustraGlavniMeniExit[0](Clone)");
		// Exit asks first. No keeps the main menu and removes the question's buttons; Yes asks the
		// program to quit.
		Assert.Equal("Do you want to quit?", Igra.Skripta<Text>("textUMeniju[0]").text);
		Program.ClickName("mustraPodMeniExitNo[0](Clone)");
		Assert.Equal(1, Meni().stanjeIgreMenu);
		Assert.False(World.QuitRequested);
		Assert.Null(World.FindActive("mustraPodMeniExitYes[0](Clone)"));
		Program.ClickName("mustraGlavniMeniExit[0](Clone)");
		Program.ClickName("mustraPodMeniExitYes[0](Clone)");
		Assert.True(World.QuitRequested);
		Assert.Empty(World.Errors);
	}
}

/// <summary>Stands in for the map, which is not in this build: records what the menu hands over.</summary>
public class MapaZaTestMenija : MonoBehaviour
{
	/// <summary>
	/// -100 cannot be a player index, so any call from the menu shows up.
	/// </summary>
	public int primljeniIgrac = -100;
	/// <summary>
	/// The menu is expected to call this with the active player's index.
	/// </summary>
	public void PokreniMapu(int indeksIgraca) { primljeniIgrac = indeksIgraca; }
}
