// The engine's part: places the scripts as a scene would, then drives them from commands typed one a line.
using System;
using System.Linq;
using UnityEngine;

/// <summary>
/// Builds the scene the scripts expect, then reads one command per line and turns it into engine
/// messages until standard input ends.
/// </summary>
static class Program
{
	static void Main (string[] args)
	{
		// With no argument, or any argument other than "gui" or "ngui", both sets of scripts are
		// placed; "gui" leaves out the second set and "ngui" leaves out the first.
		string part = args.Length > 0 ? args[0] : "";
		if (part != "ngui") {
			GameObject player = new GameObject("Player");
			// Eleven textures, bar0 to bar10, cover the indexes 0 to 10 that the bar can draw.
			player.AddComponent<BarDisplay>().TextureList = Enumerable.Range(0, 11).Select(i => new Texture2D { name = "bar" + i }).ToArray();
			player.AddComponent<Player>();
			GameObject sky = new GameObject("Sky");
			Logic logic = sky.AddComponent<Logic>();
			logic.skies = Enumerable.Range(0, 3).Select(i => new Material { name = "Sky" + i }).ToArray();
			logic.skyNameGuiText = sky.AddComponent<GUIText>();
			new GameObject("Goal").AddComponent<winner>();
			new GameObject("h_1").AddComponent<h_1>();
			new GameObject("h_2").AddComponent<h_2>();
			new GameObject("h_3").AddComponent<h_3>();
			new GameObject("h_4").AddComponent<h_4>();
		}
		if (part != "gui") {
			GameObject timer = new GameObject("Timer");
			timer.AddComponent<time>().Label = timer.AddComponent<UILabel>();
			new GameObject("s_1").AddComponent<s_1>();
			new GameObject("s_2").AddComponent<s_2>();
			new GameObject("s_3").AddComponent<s_3>();
			new GameObject("s_4").AddComponent<s_4>();
			new GameObject("over").AddComponent<over>();
			new GameObject("Umeng").AddComponent<UmengManager>();
		}
		Application.loadedLevelName = "start";
		Send("Awake");
		Send("Start");
		// This call runs once, after Start, so the scripts see the application as unpaused before
		// any command is read.
		Send("OnApplicationPause", false);
		int steps = 0;
		string line;
		while ((line = Console.ReadLine()) != null) {
			// Removing empty entries makes a blank line give no first word, so the switch skips
			// it.
			string[] words = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
			switch (words.FirstOrDefault()) {
			case "wait":
				// Each second of waiting is 50 fixed steps, rounded: "wait 36" then "wait 9.98"
				// runs 1800 + 499 steps, and Time.time reaches 2299 / 50 = 45.98; only one frame
				// follows the whole wait.
				for (int i = (int)Math.Round(float.Parse(words[1]) * 50); i > 0; i--) {
					Time.time = ++steps / 50f;
					Send("FixedUpdate");
				}
				Frame();
				break;
			case "press":
				// The input is held for exactly one frame, so GetButtonDown and GetKeyDown report
				// it only during that frame.
				Input.held = words[1];
				Frame();
				Input.held = null;
				break;
			case "click":
				GameObject.Find(words[1])?.SendMessage("OnMouseDown");
				// Find runs again because the first message may load a level, which drops the
				// object from the scene.
				GameObject.Find(words[1])?.SendMessage("OnClick");
				Frame();
				break;
			case "enter":
				// The object named by the third word is created with only a Collider and joins the
				// scene itself.
				GameObject.Find(words[1])?.SendMessage("OnTriggerEnter", new GameObject(words[2]).AddComponent<Collider>());
				Frame();
				break;
			case "pause":
			case "resume":
				Send("OnApplicationPause", words[0] == "pause");
				break;
			case "quit":
				Send("OnApplicationQuit");
				break;
			}
		}
	}

	/// <summary>
	/// A copy of the scene is iterated because handlers may load levels or add objects, and the
	/// Contains check skips objects that an earlier handler in the same broadcast removed.
	/// </summary>
	static void Send (string message, object value = null)
	{
		foreach (GameObject g in GameObject.scene.ToArray())
			if (GameObject.scene.Contains(g))
				g.SendMessage(message, value);
	}

	/// <summary>
	/// Frame prints the text of every GUIText and UILabel, then one status line; the tests read
	/// this output.
	/// </summary>
	static void Frame ()
	{
		Send("Update");
		Send("OnGUI");
		foreach (GameObject g in GameObject.scene)
			foreach (Component c in g.components)
				if (c is GUIText || c is UILabel)
					Console.WriteLine(g.name + " shows \"" + (c is GUIText text ? text.text : ((UILabel)c).text) + "\"");
		Console.WriteLine("skybox " + (RenderSettings.skybox?.name ?? "none") + ", cursor " + (Screen.showCursor ? "shown" : "hidden") + (Screen.lockCursor ? " locked" : " free") + ", level " + Application.loadedLevelName + ", time " + Time.time + ", timeScale " + Time.timeScale);
	}
}
