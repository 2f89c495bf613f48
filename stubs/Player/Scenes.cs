// Stands in for the Unity player's scenes (scenes are not written): builds scene 0 and scene 1 from the scripts. Written for this project.
using System;
using System.Reflection;
using UnityEngine;
using UnityEngine.StandIn;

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

	/// <summary>The scene's hierarchy: the canvas (a field the scripts show and hide) that holds each text or control field
	/// of the same script; a name ending in * stands for every field it begins.</summary>
	static readonly string[][] Platna =
	{
		new[] { "slikaZaIspisPredmeta", "ispisPredmeta" },
		new[] { "slikaZaIspisPredmetaKadaPadaju", "ispisPredmetaKadaPadaju" },
		new[] { "slikaZaIspisPreostalogBrojaPredmeta", "ispisPreostalogBrojaPredmeta" },
		new[] { "slikaZaOstaleTextoveULevelu", "textScore", "textTime", "textBroj*", "textIspisTeksta*", "textIspisPreostalogBrojaParova", "textPairsFound" },
		new[] { "slikaZaTextLevelCompleted", "textLevelCompleted*" },
		new[] { "slikaZaMenijeULevelu", "textUMeniju" },
		new[] { "slikaZaMenijeULeveluSkrivenaLokacija", "textUMenijuSkrivenaLokacija" },
		new[] { "slikaZaIspisImenaZivotinja", "ispisImenaZivotinja" },
		new[] { "slikaZaIspisImenaBrodova", "ispisImenaBrodova" },
		new[] { "slikaZaIspisImenaSlika", "ispisImenaSlika" },
		new[] { "slikaZaIspisScore", "ispisScoreGame" },
		new[] { "slikaZaLevelTimedRelaxedMode", "levelTimedRelaxedModeToggle" },
		new[] { "levelFinishedSlikaZaPrikazSlike", "levelFinishedIspisTextaYouGotAPicture" },
		new[] { "slikaZaImeAktivnogIgraca", "ispisTekstaImeAktivnogIgraca" },
		new[] { "slikaZaIfThisIsNotYouIspisImena", "ispisImenaPlayer*" },
		new[] { "slikaZaIspisImenaIgracaKojiSeBrise", "ispisImenaIgracaKojiSeBrise" },
		new[] { "slikaZaMenijeHowToPlay", "textUMenijuHowToPlay" },
		new[] { "slikaZaMeniPlayers", "textPlayers" },
		new[] { "slikaZaSettings", "musicVolumeSlider", "sFXVolumeSlider", "muteToggle", "fullscreenToggle" },
		new[] { "unosPodataka", "unosImena" },
	};

	public static void Build(int index)
	{
		Napravi(index);
		World.FillSceneReferences();
		foreach (GameObject g in World.Objects)
			foreach (MonoBehaviour m in g.GetComponentsInChildren<MonoBehaviour>())
				foreach (string[] platno in Platna)
					PostaviRoditelja(m, platno);
	}

	static void PostaviRoditelja(MonoBehaviour m, string[] platno)
	{
		GameObject roditelj = m.GetType().GetField(platno[0])?.GetValue(m) as GameObject;
		if (roditelj == null) return;
		foreach (FieldInfo f in m.GetType().GetFields(BindingFlags.Instance | BindingFlags.Public))
		{
			if (Array.FindIndex(platno, 1, ime => ime.EndsWith("*") ? f.Name.StartsWith(ime.TrimEnd('*')) : f.Name == ime) < 0) continue;
			object v = f.GetValue(m);
			foreach (object o in v is Array niz ? niz : new[] { v })
				if (o is Component c) c.transform.parent = roditelj.transform;
		}
	}

	static void Napravi(int index)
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
		foreach (string ime in Ekrani) NapraviEkran(ime);
		foreach (string ime in Pomocni) NapraviEkran(ime);
		new GameObject("AudioHandler").AddComponent<AudioHandler>();
		new GameObject("Player").AddComponent<PlayerController>();
		new GameObject("BoatScript").AddComponent<BoatScript>();
		new GameObject("GroundLine").AddComponent<GroundLine>();
		new GameObject("ItemScript") { tag = "Selected" }.AddComponent<ItemScript>();
	}

	static void NapraviEkran(string ime)
	{
		Type t = typeof(Loading).Assembly.GetType(ime);
		if (t != null) new GameObject(ime).AddComponent(t);
	}
}
