using System.Linq;
using UnityEngine;
using UnityEngine.StandIn;
using Xunit;

public class Levels15to20Tests
{
	/// <summary>Play on the map starts the level: the first six sought names, the hearts, anchors and clock are on show;
	/// clicking every sought item completes it, Continue returns to the map, which shows it finished.</summary>
	[Theory]
	[InlineData("Level15", 29, "11:59")]
	[InlineData("Level17", 33, "10:59")]
	[InlineData("Level18", 35, "10:59")]
	[InlineData("Level19", 37, "10:59")]
	[InlineData("Level20", 39, "10:59")]
	public void PlayOnTheMapStartsTheLevelAndItsCompletionShowsOnTheMap(string klasa, int brojLevela, string vreme)
	{
		Level02Tests.Nivo n = new Level02Tests.Nivo(klasa, brojLevela);
		Assert.Equal(1, n.Stanje);
		Assert.Equal(0, n.Mapa.stanjeMape);
		Assert.Equal(n.Trazeni.Take(6).Select(i => n.Imena[i]), n.Natpisi);
		Assert.All(n.Polje<GameObject[]>("srce").Concat(n.Polje<GameObject[]>("sidro")), g => Assert.True(g.activeSelf));
		Assert.Equal("0/3", n.Brojac(0));
		Assert.Equal(vreme, n.Polje<UnityEngine.UI.Text>("textTime").text);

		n.NadjiSve();
		Assert.Equal(20, n.Stanje);
		n.Nastavi();
		Assert.Equal(0, n.Stanje);
		Assert.Equal(2, n.Mapa.stanjeMape);
		Assert.Equal(1, n.Mapa.currentPlayerBrojZvezdicaZavrsenNivo[brojLevela - 1]);
		Assert.Equal(brojLevela, n.Mapa.currentPlayerMaksimalniOdigraniLevel);
		Assert.Equal(brojLevela, n.Mapa.currentPlayerIzabraniLevel);
		Assert.Empty(World.Errors);
	}
}
