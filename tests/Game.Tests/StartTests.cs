/*
 * Starts the game, steps frames through scene 0 checking that the loading slider never falls, then
 * checks that scene one's scripts reference each other.
 */
using UnityEngine.StandIn;
using UnityEngine.UI;
using Xunit;

public class StartTests
{
	[Fact]
	public void LoadingBarRisesThenSceneOneRunsItsScripts()
	{
		Igra.Pokreni();
		Slider bar = Igra.Skripta<Slider>("loadingSlider");
		// Starting below zero lets the first slider reading pass.
		float prethodna = -1;
		int frejmova = 0;
		while (World.SceneIndex == 0)
		{
			World.Frame();
			Assert.True(bar.value >= prethodna);
			prethodna = bar.value;
			Assert.True(++frejmova < 10);
		}
		Assert.True(prethodna > 0.5f);
		// One extra frame lets scene one's scripts run before their links are compared.
		World.Frame();
		Assert.Same(Igra.Skripta<PlayerController>("Player"), Igra.Skripta<GroundLine>("GroundLine").playerController);
		Assert.Same(Igra.Skripta<AudioHandler>("AudioHandler"), Igra.Skripta<BoatScript>("BoatScript").audioHandler);
		Assert.Empty(World.Errors);
	}
}
