// The example host's entry: starts at level 0 (or the level given), reads the player's actions from
// standard input, one a line, and after each prints what changed.
using System;
using System.Collections.Generic;
using UnityEngine;

public static class Program
{
	/// <summary>
	/// Each label prints before the value at the same index of a Snapshot array, so the two must
	/// keep the same order and length; the sprite entry has an empty label because its value reads
	/// "shown" or "hidden" on its own.
	/// </summary>
	static readonly string[] Changes = { "moved to ", "turned to ", "scaled to ", "", "mesh ", "sound ", "particles ", "text ", "sprite " };

	/// <summary>
	/// The state of each object before the current action; the LayOut hook below also adds to it
	/// during the action.
	/// </summary>
	static Dictionary<GameObject, string[]> before = new Dictionary<GameObject, string[]>();
	/// <summary>
	/// Counts level layouts, so that objects removed by a level load during an action are not
	/// printed one by one as gone.
	/// </summary>
	static int loads;

	public static void Main(string[] args)
	{
		// Host.Start sets Engine.LayOut to Levels.LayOut itself, so the reporting hook has to be
		// put in after this call or it would be overwritten.
		Host.Start(args.Length > 0 ? int.Parse(args[0]) : 0);
		Console.WriteLine("level " + Application.loadedLevel);
		// What a level lays out is the state its changes are told against.
		Engine.LayOut = level =>
		{
			Levels.LayOut(level);
			loads++;
			Console.WriteLine("level " + level);
			// Objects that a level load lays out during an action are kept with their laid-out
			// state, so they print as changes from it rather than as new; entries already there
			// stay as they are.
			foreach (KeyValuePair<GameObject, string[]> laidOut in Snapshot())
				if (!before.ContainsKey(laidOut.Key)) before[laidOut.Key] = laidOut.Value;
		};
		string line;
		while ((line = Console.ReadLine()) != null)
		{
			if (line.Trim().Length == 0) continue;
			Console.WriteLine("> " + line.Trim());
			before = Snapshot();
			// These counts mark where this action's pages, errors and loads begin.
			int pages = Engine.OpenedPages.Count, errors = Engine.Errors.Count, loaded = loads;
			Host.Do(line);
			foreach (KeyValuePair<GameObject, string[]> now in Snapshot())
			{
				string[] old;
				// An object that was not there before prints once, with its position (entry 0),
				// and only if Told allows it.
				if (!before.TryGetValue(now.Key, out old))
				{
					if (Told(now.Key)) Console.WriteLine("  + " + now.Key.name + " at " + now.Value[0]);
					continue;
				}
				for (int i = 0; i < Changes.Length; i++)
					if (old[i] != now.Value[i]) Console.WriteLine("  " + now.Key.name + ": " + Changes[i] + now.Value[i]);
			}
			// A destroyed object compares equal to null; nothing is printed as gone if a level was
			// loaded during the action.
			foreach (GameObject gone in before.Keys)
				if (gone == null && loads == loaded && Told(gone)) Console.WriteLine("  - " + gone.name);
			for (int i = pages; i < Engine.OpenedPages.Count; i++) Console.WriteLine("  page " + Engine.OpenedPages[i]);
			for (int i = errors; i < Engine.Errors.Count; i++) Console.WriteLine("  error " + Engine.Errors[i]);
		}
	}

	// An object that comes or goes with its parent is told of as part of it.
	static bool Told(GameObject go)
	{
		Transform parent = go.transform.parent;
		if (ReferenceEquals(parent, null)) return true;
		// A new child is told of only if its parent was already there before; a gone child only if
		// its parent still exists. So a whole new or removed tree prints as its root alone.
		return go != null ? before.ContainsKey(parent.gameObject) : parent.gameObject != null;
	}

	static Dictionary<GameObject, string[]> Snapshot()
	{
		Dictionary<GameObject, string[]> states = new Dictionary<GameObject, string[]>();
		foreach (GameObject go in Engine.Objects)
		{
			Transform t = go.transform;
			SpriteRenderer sprite = go.GetComponent<SpriteRenderer>();
			MeshRenderer mesh = go.GetComponent<MeshRenderer>();
			AudioSource sound = go.GetComponent<AudioSource>();
			ParticleSystem particles = go.GetComponent<ParticleSystem>();
			tk2dTextMesh text = go.GetComponent<tk2dTextMesh>();
			tk2dSprite tk2d = go.GetComponent<tk2dSprite>();
			// A component the object lacks gives null at that index, and null compares equal to
			// null, so it never prints as a change.
			states[go] = new[]
			{
				t.position.ToString(), t.eulerAngles.ToString(), t.localScale.ToString(),
				sprite == null ? null : sprite.enabled ? "shown" : "hidden",
				mesh == null ? null : mesh.enabled ? "shown" : "hidden",
				sound == null ? null : sound.isPlaying ? "playing" : "stopped",
				particles == null ? null : particles.isPlaying ? "playing" : "stopped",
				text == null ? null : "\"" + text.text + "\"",
				tk2d == null ? null : tk2d.CurrentSprite.name,
			};
		}
		return states;
	}
}
