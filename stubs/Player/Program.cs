// Stands in for the Unity player: starts scene 0, then takes one command a line on standard input. Written for this project.
using System;
using System.IO;
using UnityEngine;
using UnityEngine.StandIn;
using UnityEngine.UI;

public static class Program
{
	public static int Main(string[] args)
	{
		string data = ".";
		for (int i = 0; i + 1 < args.Length; i++) if (args[i] == "--data") data = args[i + 1];
		Directory.CreateDirectory(data);
		Start(Path.GetFullPath(data));
		World.Printer = Console.WriteLine;
		string red;
		while (!World.QuitRequested && (red = Console.ReadLine()) != null)
		{
			string poruka = Command(red);
			if (poruka == null) break;
			if (poruka.Length > 0) Console.Write(poruka);
		}
		return 0;
	}

	/// <summary>A fresh run: the data folder, then scene 0.</summary>
	public static void Start(string dataPath)
	{
		World.Reset();
		World.DataPath = dataPath;
		World.BuildScene = Scenes.Build;
		World.LoadScene(0);
	}

	/// <summary>Carries out one command; returns what it prints, or null for quit.</summary>
	public static string Command(string red)
	{
		string[] d = red.Trim().Split(' ', 2, StringSplitOptions.RemoveEmptyEntries);
		if (d.Length == 0) return "";
		string ostatak = d.Length > 1 ? d[1] : "";
		string[] br = ostatak.Split(' ', StringSplitOptions.RemoveEmptyEntries);
		switch (d[0])
		{
			case "frames": Frames(int.Parse(ostatak)); return "";
			case "click":
				if (br.Length == 2 && float.TryParse(br[0], out float x) && float.TryParse(br[1], out float y)) { Click(x, y); return ""; }
				return ClickName(ostatak) ? "" : "no active object named " + ostatak + "\n";
			case "drag": Drag(float.Parse(br[0]), float.Parse(br[1]), float.Parse(br[2]), float.Parse(br[3])); return "";
			case "type": return Type(ostatak) ? "" : "no active input field\n";
			case "show": return World.Show();
			case "quit": return null;
		}
		return "unknown command: " + d[0] + "\n";
	}

	public static void Frames(int n)
	{
		for (int i = 0; i < n && !World.QuitRequested; i++) World.Frame();
	}

	/// <summary>Press and release at a world point: a frame with the button down, then one with it up.</summary>
	public static void Click(float x, float y)
	{
		Vector3 s = World.WorldToScreen(new Vector3(x, y, 0));
		Input.SetMouse(s, true);
		World.Frame();
		Input.SetMouse(s, false);
		World.Frame();
	}

	public static bool ClickName(string ime)
	{
		GameObject g = World.FindActive(ime);
		if (g == null) return false;
		Click(g.transform.localPosition.x, g.transform.localPosition.y);
		return true;
	}

	/// <summary>Press at the first point, move to the second over ten frames, release there.</summary>
	public static void Drag(float x1, float y1, float x2, float y2)
	{
		Vector3 a = World.WorldToScreen(new Vector3(x1, y1, 0)), b = World.WorldToScreen(new Vector3(x2, y2, 0));
		for (int i = 0; i <= 10; i++)
		{
			Input.SetMouse(new Vector3(a.x + (b.x - a.x) * i / 10, a.y + (b.y - a.y) * i / 10, 0), true);
			World.Frame();
		}
		Input.SetMouse(b, false);
		World.Frame();
	}

	public static bool Type(string tekst)
	{
		foreach (GameObject g in World.Objects)
		{
			InputField f = g.activeSelf ? g.GetComponent<InputField>() : null;
			if (f != null) { f.text = tekst; return true; }
		}
		return false;
	}
}
