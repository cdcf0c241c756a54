// The example host's part of the player: it starts a level and turns the player's actions (press a
// button, tap, drag, a key, wait) into pointer, key and button messages over the engine's frames.
using System;
using System.Globalization;
using UnityEngine;

public static class Host
{
	const int DragFrames = 6;
	// A player's press of a key lasts a few frames.
	const int KeyFrames = 3;

	public static void Start(int level)
	{
		Engine.Reset();
		Engine.LevelCount = Levels.Count;
		Engine.LayOut = Levels.LayOut;
		Application.LoadLevel(level);
		Engine.Frame();
	}

	// One action: "press METHOD", "tap NAME", "drag NAME TARGET", "key Escape" or "wait SECONDS".
	public static void Do(string action)
	{
		string[] words = action.Trim().Split(' ');
		switch (words[0])
		{
			case "press" when words.Length == 2:
				Press(words[1]);
				Engine.Frame();
				return;
			case "tap" when words.Length == 2 && Found(words[1]):
				Tap(GameObject.Find(words[1]).transform.position);
				return;
			case "drag" when words.Length == 3 && Found(words[1]) && Found(words[2]):
				Drag(GameObject.Find(words[1]), GameObject.Find(words[2]).transform.position);
				return;
			case "key" when words.Length == 2 && words[1] == "Escape":
				Engine.Key(KeyCode.Escape, true);
				for (int i = 0; i < KeyFrames; i++) Engine.Frame();
				Engine.Key(KeyCode.Escape, false);
				return;
			case "wait" when words.Length == 2:
				Engine.Run(float.Parse(words[1], CultureInfo.InvariantCulture));
				return;
		}
		Console.WriteLine("? " + action + " (press METHOD, tap NAME, drag NAME TARGET, key Escape, wait SECONDS)");
	}

	// A button: its message goes to each script that has a method of that name.
	public static void Press(string method)
	{
		foreach (GameObject go in Engine.Objects) go.SendMessage(method);
	}

	// A memory card's tap is also its button, which sends ClickOnCard to the card collection.
	public static void Tap(Vector3 at)
	{
		Engine.Pointer(at, true);
		Engine.Frame();
		if (Engine.Pressed != null && Engine.Pressed.GetComponent<GetName>() != null) GameObject.Find("cards_collection").SendMessage("ClickOnCard");
		Engine.Pointer(at, false);
		Engine.Frame();
	}

	// Presses on the object, moves the pointer onto the point over a few frames and lets go.
	public static void Drag(GameObject item, Vector3 to)
	{
		Vector3 from = item.transform.position;
		Engine.Pointer(from, true);
		Engine.Frame();
		for (int i = 1; i <= DragFrames; i++)
		{
			Engine.Pointer(from + (to - from) * ((float)i / DragFrames), true);
			Engine.Frame();
		}
		Engine.Pointer(to, false);
		Engine.Frame();
	}

	static bool Found(string name)
	{
		if (GameObject.Find(name) != null) return true;
		Console.WriteLine("no object " + name);
		return false;
	}
}
