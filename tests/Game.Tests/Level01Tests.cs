/*
 * Drives Level01 from a fresh game with simulated typing, clicks and frames, reading the level
 * script's private fields by reflection and the player file's characters at fixed offsets. The
 * first test walks the whole path: player creation, the map, the tutorial, finding every sought
 * item (some through the portal), the picture screen and the return to the map. The other two
 * tests use Level02Tests.Nivo to start the level directly and check the tutorial and the picture's
 * buttons. Each test ends by requiring that World.Errors stayed empty.
 */
using System.IO;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.StandIn;
using Xunit;

public class Level01Tests
{
	/// <summary>
	/// Name of the tutorial's OK button. While it is active the level stays in state 31, and an
	/// item click scores nothing.
	/// </summary>
	const string OK = "mustraObjasnjenjePrviNivoOK[0](Clone)";

	[Fact]
	public void NewPlayerOpensLevel01FromTheMapSeesTheTutorialFindsTheItemsAlsoThroughThePortalGetsThePictureAndTheNextLevelIsUnlocked()
	{
		// A fresh player has seen no class explanation, so the map's Play first shows one. Its OK
		// (mustraObjasnjenLevelOK) must be pressed before Level01 starts.
		string data = Igra.PokreniDoScene1();
		Program.Type("Ana");
		Program.ClickName("mustraAddPlayerOK[0](Clone)");
		Program.ClickName("mustraGlavniMeniPlay[0](Clone)");
		Program.Frames(20);
		Program.ClickName("mustraPlay[0](Clone)");
		Program.Frames(40);
		Program.ClickName("mustraObjasnjenLevelOK[0](Clone)");
		Program.Frames(60);
		Level01 l = Igra.Skripta<Level01>("Level01");
		string fajl = Path.Combine(data, "Player1.text");
		Assert.Equal(31, l.stanjeIgreLevel01);
		Assert.NotNull(World.FindActive(OK));
		// Offset 3 of the new player's file is '0' while the tutorial is unseen. The block below
		// checks that pressing OK turns it into '1'.
		Assert.Equal('0', File.ReadAllText(fajl)[3]);

		Program.ClickName(OK);
		Program.Frames(20);
		Assert.Equal(1, l.stanjeIgreLevel01);
		Assert.Null(World.FindActive(OK));
		Assert.Equal('1', File.ReadAllText(fajl)[3]);
		// 12 trazenih iz glavne slike i 3 iz skrivene pozadine, do koje se ide kroz port
		int[] trazeni = Polje<int[]>(l, "nizIndexaDaLiSeTraziDatiPredmet");
		Assert.Equal(15, trazeni.Distinct().Count());
		Assert.Equal(3, trazeni.Count(i => i >= 30 && i < 40));
		GameObject port = Polje<GameObject>(l, "portDoSkrivenePozadine");
		GameObject[] predmeti = Polje<GameObject[]>(l, "predmeti");
		int otvaranja = 0;
		// Works like Level02Tests.Nivo.NadjiSve, with two additions. Each turn it checks that the
		// portal is shown exactly when one of the six labels names a hidden item (index 30 or
		// more), and it counts portal openings. The cap of 40 turns ends the loop if a click
		// misses its item.
		for (int k = 0; k < 40 && l.stanjeIgreLevel01 != 20; k++)
		{
			int i = trazeni.Take(6).First(j => j != 999);
			Assert.Equal(trazeni.Take(6).Any(j => j >= 30 && j < 40), port.activeSelf);
			// A hidden item can only be clicked after the portal opens, which moves the level to
			// state 12.
			if (i >= 30 && l.stanjeIgreLevel01 == 1) { Program.ClickName(port.name); Program.Frames(20); otvaranja++; }
			if (i < 30 && l.stanjeIgreLevel01 == 12)
			{
				// A press at x -900 lies outside the hidden-background window. It moves the level
				// to 13 at once and, after the frames, back to 1, so a main-picture item can be
				// clicked next.
				Program.Click(-900, 0);
				Assert.Equal(13, l.stanjeIgreLevel01);
				Program.Frames(20);
			}
			// Before each item click the state must match where the item lives: 12 for indices 30
			// and up, 1 for the main picture.
			Assert.Equal(i >= 30 ? 12 : 1, l.stanjeIgreLevel01);
			Vector3 p = predmeti[i].transform.localPosition;
			Program.Click(p.x, p.y);
		}
		Assert.Equal(20, l.stanjeIgreLevel01);
		// The portal opens only in state 1 with a hidden item first on the labels. With three
		// hidden items sought, that happens at least once and at most three times.
		Assert.InRange(otvaranja, 1, 3);
		Vector3 c = Polje<GameObject>(l, "levelFinishedContinue").transform.localPosition;
		Program.Click(c.x, c.y);
		Assert.Equal(21, l.stanjeIgreLevel01);
		Assert.Equal("You got a picture!", Polje<UnityEngine.UI.Text>(l, "levelFinishedIspisTextaYouGotAPicture").text);
		Program.ClickName("mustraLevelFinishedDobijenaSlikaOK[0](Clone)");
		Program.Frames(20);
		// State 0 means the level has closed and its background is off. The map then waits in
		// state 2 with index 1 both reached and selected.
		Assert.Equal(0, l.stanjeIgreLevel01);
		Assert.False(Polje<GameObject>(l, "pozadina").activeSelf);
		Mapa mapa = Igra.Skripta<Mapa>("Mapa");
		Assert.Equal(2, mapa.stanjeMape);
		Assert.Equal(1, mapa.currentPlayerMaksimalniOdigraniLevel);
		Assert.Equal(1, mapa.currentPlayerIzabraniLevel);
		// Offset 200 starts level 1's record. Its first digit becomes '1' on completion, as offset
		// 206 does for level 3 in Level02Tests.
		Assert.Equal('1', File.ReadAllText(fajl)[200]);
		Assert.Empty(World.Errors);
	}

	/// <summary>
	/// Reads any instance field of Level01 by name, public or not, and casts it to T. A misspelt
	/// name ends the test with an exception.
	/// </summary>
	static T Polje<T>(Level01 l, string ime)
	{
		return (T)typeof(Level01).GetField(ime, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).GetValue(l);
	}

	[Fact]
	public void TutorialHoldsThePlayUntilItsOKAndShowsOncePerPlayer()
	{
		// drugiIgrac adds Bob as the active second player. n.Fajl is then Player2.text, while
		// Ana's Player1.text keeps her tutorial flag at '0'.
		Level02Tests.Nivo n = new Level02Tests.Nivo("Level01", 1, drugiIgrac: true);
		Program.Frames(20);
		Assert.Equal(31, n.Stanje);
		// While the tutorial is up, an item click gives no score and the float timer stays at 900,
		// so play is held.
		n.Klik(n.Predmeti[n.Ispisani[0]]);
		Program.Frames(60);
		Assert.Equal(31, n.Stanje);
		Assert.Equal("", n.Rezultat);
		Assert.Equal(900, n.Polje<float>("currentPlayerFloatPreostaloVreme"));

		Program.ClickName(OK);
		Program.Frames(20);
		Assert.Equal(1, n.Stanje);
		Assert.Equal('1', File.ReadAllText(n.Fajl)[3]);
		Assert.Equal('0', File.ReadAllText(Path.Combine(n.Data, "Player1.text"))[3]);
		// Pokreni sends the same PokreniLevel message the map sends, then runs one frame, as a
		// replay would.
		n.Pokreni();
		Assert.Equal(1, n.Stanje);
		Assert.Null(World.FindActive(OK));

		// prvi igrac ga jos nije video
		Igra.Skripta<MenuScript>("MenuScript").activePlayerIndex = 0;
		// Right after Pokreni's single frame the state reads 30, not the 31 seen after twenty
		// frames. The tutorial OK is already active.
		n.Pokreni();
		Assert.Equal(30, n.Stanje);
		Assert.NotNull(World.FindActive(OK));
		Assert.Empty(World.Errors);
	}

	[Fact]
	public void ButtonsOfThePictureLightUnderTheMouseAndOpenHintAlbumsZoomAndTheLeaveDialog()
	{
		Level02Tests.Nivo n = new Level02Tests.Nivo("Level01", 1);
		Program.Frames(20);
		Program.ClickName(OK);
		Program.Frames(20);
		GameObject nazad = n.Objekat("backToMainMenu");
		// Hover is a mouse move to the button's screen point with no press. One frame lets the
		// level swap the sprite between [0] and [1].
		Input.SetMouse(World.WorldToScreen(nazad.transform.localPosition), false);
		World.Frame();
		Assert.Equal("mustraBackToMainMenu[1]", nazad.GetComponent<SpriteRenderer>().sprite.name);
		Input.SetMouse(World.WorldToScreen(new Vector3(0, 0, 0)), false);
		World.Frame();
		Assert.Equal("mustraBackToMainMenu[0]", nazad.GetComponent<SpriteRenderer>().sprite.name);

		n.Klik(n.Objekat("hintHint"));
		Assert.True(n.Polje<bool>("hintUToku"));
		// predmet skrivene pozadine hint pokazuje kroz port (100)
		Assert.Contains(n.Polje<int>("redniBrojPredmetaNaKojiPokazujeHint"), n.Ispisani.Select(i => i >= 30 ? 100 : i));

		n.Klik(n.Objekat("albumBrodova"));
		Program.Frames(20);
		Assert.Equal(7, n.Stanje);
		n.Klik(n.Objekat("brodoviBack"));
		Program.Frames(20);
		Assert.Equal(1, n.Stanje);

		n.Klik(n.Objekat("zoomIn"));
		// Zoom doubles each item's x from its base value in PREDMET_KOORDINATA_X. A second press
		// sets the factor back to 1.
		Assert.Equal(2, n.Polje<float>("vrednostZumiranja"));
		Assert.Equal(2 * n.Polje<float[]>("PREDMET_KOORDINATA_X")[0], n.Predmeti[0].transform.localPosition.x);
		n.Klik(n.Objekat("zoomIn"));
		Assert.Equal(1, n.Polje<float>("vrednostZumiranja"));

		n.Klik(nazad);
		Program.Frames(20);
		// backToMainMenu opens the leave dialog in state 3. Yes closes the level to state 0, and
		// after more frames the map is back in state 2.
		Assert.Equal(3, n.Stanje);
		n.Klik(n.Objekat("leaveCurrentLevelYes"));
		Program.Frames(20);
		Assert.Equal(0, n.Stanje);
		Program.Frames(20);
		Assert.Equal(2, n.Mapa.stanjeMape);
		Assert.Empty(World.Errors);
	}
}
