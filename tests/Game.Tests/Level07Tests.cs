using System.Collections.Generic;
using UnityEngine;
using UnityEngine.StandIn;
using Xunit;

public class Level07Tests
{
	/// <summary>Stands where the map will be: records the slots handed back as skipped.</summary>
	public class PrimalacPreskoka : MonoBehaviour
	{
		public List<int> preskoceni = new List<int>();
		public void PreskociLevel(int brojLevela) { preskoceni.Add(brojLevela); }
	}

	[Fact]
	public void Level08_14_16PredajuSvojeMestoMapiKaoPreskoceno()
	{
		Igra.PokreniDoScene1();
		PrimalacPreskoka mapa = new GameObject("Mapa").AddComponent<PrimalacPreskoka>();
		World.FindActive("Level08").SendMessage("PokreniLevel", 15);
		World.FindActive("Level14").SendMessage("PokreniLevel", 27);
		World.FindActive("Level16").SendMessage("PokreniLevel", 31);
		World.Frame();
		Assert.Equal(new[] { 15, 27, 31 }, mapa.preskoceni);
		Assert.Empty(World.Errors);
	}
}
