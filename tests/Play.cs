using System;
using UnityEngine;
using Xunit;

// The engine's world is static: the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

// Each test plays a level of the example host as a player would; none may leave a script error.
public abstract class Play : IDisposable
{
	protected static void Start(int level) { Host.Start(level); }

	protected static void Do(params string[] actions)
	{
		foreach (string action in actions) Host.Do(action);
	}

	protected static GameObject Find(string name) { return GameObject.Find(name); }

	protected static bool Shown(string name) { return Find(name).GetComponent<SpriteRenderer>().enabled; }

	protected static bool Sounding(string name) { return Find(name).GetComponent<AudioSource>().isPlaying; }

	protected static bool Sparkling(string name) { return Find(name).GetComponent<ParticleSystem>().isPlaying; }

	protected static Vector3 At(string name) { return Find(name).transform.position; }

	protected static void Near(Vector3 expected, Vector3 actual)
	{
		Assert.True((expected - actual).x * (expected - actual).x + (expected - actual).y * (expected - actual).y < 1e-6, expected + " != " + actual);
	}

	protected static int Level { get { return Application.loadedLevel; } }

	// The finishing tween "88" has brought the next button in.
	protected static bool Finished { get { return At("next").x == 6; } }

	public void Dispose()
	{
		Assert.Empty(Engine.Errors);
	}
}
