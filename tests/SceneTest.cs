// Test helper: each test starts on an empty scene with empty PlayerPrefs and builds its objects with
// the stand-in's scene wiring, as the host does.
using System;
using System.IO;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

public abstract class SceneTest
{
	protected SceneTest() => Engine.Reset();

	protected static T Add<T>(string obj, bool enabled = true) where T : Component =>
		(T)Add(obj, typeof(T), enabled);

	protected static Component Add(string obj, Type script, bool enabled = true) =>
		Engine.Add(Engine.Find(obj) ?? new GameObject(obj), script, enabled);

	/// <summary>Hides every object the script was wired with, as a scene holds them before play.</summary>
	protected static T Hidden<T>(T script) where T : Component
	{
		foreach (var f in script.GetType().GetFields())
		{
			if (f.GetValue(script) is GameObject go)
				go.SetActive(false);
			else if (f.GetValue(script) is GameObject[] all)
				Array.ForEach(all, g => g.SetActive(false));
		}
		return script;
	}

	protected static GameObject Field(object script, string name) => (GameObject)script.GetType().GetField(name).GetValue(script);

	protected static void Press(object script, string method) => script.GetType().GetMethod(method).Invoke(script, null);

	protected static void Wait(float seconds) => Engine.Run(seconds);

	protected static void Touch(Component target, string message, string tag) =>
		target.gameObject.SendMessage(message, new GameObject(tag) { tag = tag }.AddComponent<Collider>());

	/// <summary>What the player was shown while the action ran: the stand-in's output.</summary>
	protected static string Shown(Action action)
	{
		var screen = Console.Out;
		var output = new StringWriter();
		Console.SetOut(output);
		try
		{
			action();
		}
		finally
		{
			Console.SetOut(screen);
		}
		return output.ToString();
	}
}
