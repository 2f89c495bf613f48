/*
 * Plays Level09 through Level13 from the map at their first numbers. It checks completion on the
 * level, in the player file and on the map. It also covers Level11's leave dialog and the
 * hidden-window zoom of Level12.
 */
using System.IO;
using System.Linq;
using UnityEngine;
using UnityEngine.StandIn;
using Xunit;

public class Levels09to13Tests
{
	[Theory]
	[InlineData("Level09", 17)]
	[InlineData("Level10", 19)]
	[InlineData("Level11", 21)]
	[InlineData("Level12", 23)]
	[InlineData("Level13", 25)]
	public void PlayOnTheMapOpensTheLevelAndItsCompletionShowsOnTheMap(string klasa, int brojLevela)
	{
		Level02Tests.Nivo n = new Level02Tests.Nivo(klasa, brojLevela);
		Assert.Equal(1, n.Stanje);
		Assert.Equal(0, n.Mapa.stanjeMape);
		n.NadjiSve();
		Assert.Equal(20, n.Stanje);
		// The record of the level's index sits at 200 + 3 × (brojLevela - 1); for Level09's 17
		// that is 248. It must read 100 on the completion table, before Continue.
		Assert.Equal("100", File.ReadAllText(n.Fajl).Substring(200 + 3 * (brojLevela - 1), 3));
		n.Nastavi();
		Assert.Equal(0, n.Stanje);
		Assert.Equal(2, n.Mapa.stanjeMape);
		Assert.Equal(1, n.Mapa.currentPlayerBrojZvezdicaZavrsenNivo[brojLevela - 1]);
		Assert.Equal(brojLevela, n.Mapa.currentPlayerMaksimalniOdigraniLevel);
		Assert.Equal(brojLevela, n.Mapa.currentPlayerIzabraniLevel);
		Assert.Empty(World.Errors);
	}

	// Level11's leave dialog answers with its number words (JEDAN Yes, DVA No)
	[Fact]
	public void Level11LeaveDialogNoGoesBackAndYesLeavesToTheMap()
	{
		Level02Tests.Nivo n = new Level02Tests.Nivo("Level11", 21);
		n.Klik(n.Objekat("backToMainMenu"));
		Program.Frames(20);
		Assert.Equal(3, n.Stanje);
		n.Klik(n.Objekat("leaveCurrentLevelNo"));
		Program.Frames(20);
		Assert.Equal(1, n.Stanje);
		Assert.False(n.Objekat("leaveCurrentLevelNo").activeSelf);

		n.Klik(n.Objekat("backToMainMenu"));
		Program.Frames(20);
		n.Klik(n.Objekat("leaveCurrentLevelYes"));
		Program.Frames(40);
		Assert.Equal(0, n.Stanje);
		Assert.Equal(2, n.Mapa.stanjeMape);
		Assert.Empty(World.Errors);
	}

	// Level12 puts items back in one loop over all 40, the last 10 in the hidden background
	[Fact]
	public void Level12ZoomOfTheHiddenBackgroundAndBackPutsItsItemsBack()
	{
		Level02Tests.Nivo n = new Level02Tests.Nivo("Level12", 23);
		n.Ispisan(true);
		// Base x of all 40 items. Index 35 is one of the ten hidden ones.
		float[] x = n.Polje<float[]>("PREDMET_KOORDINATA_X");
		n.Klik(n.Objekat("portDoSkrivenePozadine"));
		Program.Frames(20);
		n.Klik(n.Objekat("zoomInSkrivenaLokacija"));
		Assert.Equal(10000 + 2 * x[35], n.Predmeti[35].transform.localPosition.x);
		n.Klik(n.Objekat("zoomInSkrivenaLokacija"));
		// Undoing the zoom returns every hidden item, 30 through 39, to 10000 plus its base x.
		Assert.All(Enumerable.Range(30, 10), i => Assert.Equal(10000 + x[i], n.Predmeti[i].transform.localPosition.x));
		Assert.Equal(1, n.Predmeti[35].transform.localScale.x);
		Assert.Equal(12, n.Stanje);
		Assert.Empty(World.Errors);
	}
}
