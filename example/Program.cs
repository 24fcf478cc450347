// The console host: does the engine's part that Unity does for these scripts. It reads commands,
// one a line, from standard input, builds the objects a scene would hold with the stand-in's scene
// wiring, runs frames, and passes on button presses and trigger contacts (see README.md).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;

static class Program
{
	static readonly Dictionary<string, Collider> colliders = new Dictionary<string, Collider>();

	static void Main()
	{
		bool quit = false;
		// Scripts that quit the application raise this event, and the loop then stops reading at
		// the next line instead of waiting for input that will never be used.
		Application.quitting += () => quit = true;
		string line;
		while (!quit && (line = Console.ReadLine()) != null)
		{
			line = line.Trim();
			// At most four words are split off, so the fourth keeps any spaces in the rest of the
			// line, as in "set" values or "call" arguments.
			string[] words = line.Split(' ', 4, StringSplitOptions.RemoveEmptyEntries);
			// Blank lines and lines starting with "#" are skipped, so the empty word array of a
			// blank line never reaches Run.
			if (line.Length > 0 && !line.StartsWith("#"))
				Engine.Guard(line, () => { Run(words); return null; });
		}
	}

	static void Run(string[] w)
	{
		// Words past the end of the line come back as null rather than throwing.
		string arg(int i) => i < w.Length ? w[i] : null;
		if (w[0] == "wait")
		{
			if (w.Length > 1)
				Engine.Run(float.Parse(w[1], CultureInfo.InvariantCulture));
			else
				Engine.Frame();
			return;
		}
		if (w[0] == "pref" && w.Length > 1)
		{
			int i = PlayerPrefs.GetInt(w[1]);
			// A nonzero int wins; an int of 0 cannot be told apart from a missing key, so the
			// float under the same name is printed instead.
			Console.WriteLine(w[1] + " = " + (i != 0 ? i.ToString() : Format(PlayerPrefs.GetFloat(w[1]))));
			return;
		}
		// Every command below needs an object name as its second word.
		if (w.Length < 2 || !new[] { "add", "set", "call", "enter", "stay", "exit", "show" }.Contains(w[0]))
		{
			Console.WriteLine("unknown command: " + string.Join(" ", w));
			return;
		}
		GameObject go = Engine.Find(w[1]);
		if (w[0] == "add")
		{
			// The scripts' assembly is searched first, then UnityEngine. In each, the name is
			// tried as given and then with the UnityEngine and UnityEngine.UI prefixes, and only
			// Component types count.
			Type type = new[] { typeof(HCI).Assembly, typeof(GameObject).Assembly }
				.SelectMany(a => new[] { a.GetType(arg(2) ?? ""), a.GetType("UnityEngine." + arg(2)), a.GetType("UnityEngine.UI." + arg(2)) })
				.FirstOrDefault(t => t != null && typeof(Component).IsAssignableFrom(t));
			if (type == null)
				Console.WriteLine("unknown script: " + arg(2));
			else
				Engine.Add(go ?? new GameObject(w[1]), type, arg(3) != "off");
			return;
		}
		if (go == null)
		{
			Console.WriteLine("unknown object: " + w[1]);
			return;
		}
		if (w[0] == "show")
		{
			Console.WriteLine(Format(go));
			Transform t = go.transform;
			Console.WriteLine("  position " + Format(t.localPosition) + ", rotation " + Format(t.localEulerAngles) + ", scale " + Format(t.localScale));
			// Only members declared on Component subclasses are listed, so members of Component
			// itself and above are left out. Indexed properties are skipped because they cannot be
			// read without arguments.
			foreach (var c in go.GetComponents<Component>())
				foreach (var m in c.GetType().GetMembers(BindingFlags.Public | BindingFlags.Instance)
					.Where(m => m.DeclaringType.IsSubclassOf(typeof(Component)) && (m is FieldInfo || m is PropertyInfo p && p.GetIndexParameters().Length == 0)))
					Console.WriteLine("  " + c.GetType().Name + "." + m.Name + " = " + Format(m is FieldInfo f ? f.GetValue(c) : ((PropertyInfo)m).GetValue(c)));
		}
		else if (w[0] == "set")
		{
			// Only "Script.member" with exactly one dot is accepted. A field is preferred; a
			// property needs a public setter, and a missing value counts as unknown.
			string[] name = (arg(2) ?? "").Split('.');
			var script = go.GetComponents<Component>().FirstOrDefault(c => c.GetType().Name == name[0]);
			FieldInfo field = name.Length == 2 ? script?.GetType().GetField(name[1]) : null;
			PropertyInfo property = name.Length == 2 && field == null ? script?.GetType().GetProperty(name[1]) : null;
			if ((field == null && property?.SetMethod?.IsPublic != true) || arg(3) == null)
				Console.WriteLine("unknown field: " + arg(2) + " on " + w[1]);
			else if (field != null)
				field.SetValue(script, Parse(arg(3), field.FieldType));
			else
				property.SetValue(script, Parse(arg(3), property.PropertyType));
		}
		else if (w[0] == "call")
		{
			// A fourth word selects a one-parameter method; without it, a parameterless one is
			// used.
			int count = w.Length > 3 ? 1 : 0;
			// The scripts are tried in component order and the GameObject last, so a script method
			// shadows a GameObject method of the same name and arity.
			var target = go.GetComponents<MonoBehaviour>().Cast<object>().Append(go)
				.Select(t => (t, m: t.GetType().GetMethods().FirstOrDefault(m => m.Name == arg(2) && m.GetParameters().Length == count)))
				.FirstOrDefault(p => p.m != null);
			if (target.m == null)
				Console.WriteLine("unknown method: " + arg(2) + " on " + w[1]);
			else
				target.m.Invoke(target.t, count == 0 ? null : new[] { Parse(w[3], target.m.GetParameters()[0].ParameterType) });
		}
		else
		{
			// Each tag word gets one shared collider object, created on first use and reused,
			// whose name and tag are both that word.
			if (!colliders.TryGetValue(arg(2) ?? "", out var other))
				colliders[arg(2) ?? ""] = other = new GameObject(arg(2) ?? "") { tag = arg(2) ?? "" }.AddComponent<Collider>();
			go.SendMessage(w[0] == "enter" ? "OnTriggerEnter" : w[0] == "stay" ? "OnTriggerStay" : "OnTriggerExit", other);
		}
	}

	/// <summary>
	/// A string[] is split on commas, e.g. "a,b" gives two entries. Other types parse with the
	/// invariant culture, so "0.5" reads the same under any locale.
	/// </summary>
	static object Parse(string value, Type type)
	{
		if (type == typeof(string[]))
			return value.Split(',');
		return type == typeof(string) ? value : Convert.ChangeType(value, type, CultureInfo.InvariantCulture);
	}

	static string Format(object value)
	{
		// The order of the cases matters: Text, Slider and Image must precede Component, and
		// string must precede IEnumerable because a string is itself enumerable.
		switch (value)
		{
			case null:
				return "none";
			case GameObject g:
				return g.name + (g.activeSelf ? " (shown)" : " (hidden)");
			case Text t:
				return t.gameObject.name + " \"" + t.text + "\"";
			case Slider s:
				return s.gameObject.name + " " + Format(s.value);
			case Image i:
				return i.gameObject.name + " " + Format(i.fillAmount);
			case Component c:
				return c.gameObject.name;
			case string s:
				return s;
			case Vector3 v:
				return "(" + Format(v.x) + ", " + Format(v.y) + ", " + Format(v.z) + ")";
			case IEnumerable list:
				return "[" + string.Join(", ", list.Cast<object>().Select(Format)) + "]";
			default:
				return Convert.ToString(value, CultureInfo.InvariantCulture);
		}
	}
}
