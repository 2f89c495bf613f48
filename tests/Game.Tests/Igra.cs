using System.IO;
using UnityEngine;
using UnityEngine.StandIn;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>Starts the game as the player does, in a fresh data folder.</summary>
public static class Igra
{
	public static string Pokreni()
	{
		string data = Path.Combine(Path.GetTempPath(), "igra-" + Path.GetRandomFileName());
		Directory.CreateDirectory(data);
		Program.Start(data);
		return data;
	}

	/// <summary>From scene 0 until scene 1 runs its first frame.</summary>
	public static string PokreniDoScene1()
	{
		string data = Pokreni();
		for (int i = 0; i < 20 && World.SceneIndex == 0; i++) World.Frame();
		World.Frame();
		return data;
	}

	public static T Skripta<T>(string ime) where T : Component { return World.FindActive(ime).GetComponent<T>(); }
}
