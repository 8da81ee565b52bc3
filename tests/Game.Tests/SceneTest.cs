using System;
using UnityEngine;
using Xunit;

// The scripts share static state, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Each test starts on an empty stand-in scene with no saved preferences.
/// </summary>
public abstract class SceneTest
{
	protected SceneTest()
	{
		Host.Clear();
		PlayerPrefs.DeleteAll();
	}

	// A new object holding component T, wired by the test as the Inspector would.
	protected static T Add<T>(string tag = "Untagged") where T : Component, new()
	{
		GameObject go = new GameObject(typeof(T).Name);
		go.tag = tag;
		return go.AddComponent<T>();
	}

	protected static GameObject Panel(bool active = false)
	{
		GameObject go = new GameObject("panel");
		go.SetActive(active);
		return go;
	}

	protected static void Seconds(float seconds)
	{
		Host.Frame((int)Math.Ceiling(seconds * 60) + 1);
	}
}
