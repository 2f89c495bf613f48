// Stands in for the Unity player's scenes (scenes are not written): builds scene 0 and scene 1 from the scripts. Written for this project.
using System;
using UnityEngine;

public static class Scenes
{
	/// <summary>The screens of scene 1, one object each, named after its class.</summary>
	public static readonly string[] Ekrani =
	{
		"MenuScript", "Mapa",
		"Level01", "Level02", "Level03", "Level04", "Level05", "Level06", "Level07", "Level08", "Level09", "Level10",
		"Level11", "Level12", "Level13", "Level14", "Level15", "Level16", "Level17", "Level18", "Level19", "Level20",
		"MiniGame03", "MiniGame05", "MiniGame07",
	};

	/// <summary>The objects the scripts look up by name, each with the class of that name where it is built.</summary>
	static readonly string[] Pomocni = { "SoundManager", "GameManager" };

	public static void Build(int index)
	{
		GameObject kamera = new GameObject("Main Camera") { tag = "MainCamera" };
		Camera c = kamera.AddComponent<Camera>();
		kamera.transform.localPosition = new Vector3(0, 0, -10);
		if (index == 0)
		{
			new GameObject("Loading").AddComponent<Loading>();
			return;
		}
		c.orthographicSize = 576f;
		foreach (string ime in Ekrani) Napravi(ime);
		foreach (string ime in Pomocni) Napravi(ime);
		new GameObject("AudioHandler").AddComponent<AudioHandler>();
		new GameObject("Player").AddComponent<PlayerController>();
		new GameObject("BoatScript").AddComponent<BoatScript>();
		new GameObject("GroundLine").AddComponent<GroundLine>();
		new GameObject("ItemScript") { tag = "Selected" }.AddComponent<ItemScript>();
	}

	static void Napravi(string ime)
	{
		Type t = typeof(Loading).Assembly.GetType(ime);
		if (t != null) new GameObject(ime).AddComponent(t);
	}
}
