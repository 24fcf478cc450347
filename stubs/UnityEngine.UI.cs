// Stand-in for Unity's UI components (UnityEngine.UI): plain values that print what the player
// would see change. Nothing is drawn.
using System;
using System.Globalization;

namespace UnityEngine.UI
{
	public class Text : Behaviour
	{
		string current;

		public string text
		{
			get => current;
			set
			{
				if (value != current)
					Engine.Print(gameObject.name + ": \"" + value + "\"");
				current = value;
			}
		}
	}

	/// <summary>The value is a plain number, with no minimum or maximum.</summary>
	public class Slider : Behaviour
	{
		float current;

		public float value
		{
			get => current;
			set
			{
				Engine.PrintBar(gameObject, current, value);
				current = value;
			}
		}
	}

	public class Button : Behaviour
	{
		bool current = true;

		public bool interactable
		{
			get => current;
			set
			{
				if (value != current)
					Engine.Print(gameObject.name + ": " + (value ? "enabled" : "disabled"));
				current = value;
			}
		}
	}

	/// <summary>fillAmount is kept within 0..1.</summary>
	public class Image : Behaviour
	{
		float current;

		public float fillAmount
		{
			get => current;
			set
			{
				float clamped = Math.Clamp(value, 0f, 1f);
				Engine.PrintBar(gameObject, current, clamped);
				current = clamped;
			}
		}
	}
}
