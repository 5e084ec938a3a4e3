using System;
using System.Globalization;
using System.Text;
using UnityEngine;

/// <summary>
/// Does the engine's part: loads a scene, runs frames at a fixed step and feeds input commands.
/// </summary>
public static class Host
{
	public const float Step = 0.02f;

	/// <summary>Loads "menu" (build index 0), "options" (the menu with its option page open) or "level" (build index 1).</summary>
	public static bool Start(string scene)
	{
		if (scene != "menu" && scene != "options" && scene != "level")
		{
			return false;
		}
		Scenes.Register();
		Engine.Load(scene == "level" ? 1 : 0);
		if (scene == "options")
		{
			Scenes.OpenOptions();
		}
		return true;
	}

	/// <summary>One input command: tap NAME, click X Y, key KEY, wait SECONDS or show.</summary>
	public static void Run(string line)
	{
		string[] words = line.Trim().Split(' ', 2);
		string argument = words.Length > 1 ? words[1].Trim() : "";
		string[] xy = argument.Split(' ');
		float x, y, seconds;
		KeyCode key;
		if (words[0] == "tap")
		{
			GameObject target = GameObject.Find(argument);
			if (target == null || target.GetComponent<Collider>() == null)
			{
				Console.Error.WriteLine("error: no object to tap named '" + argument + "'");
				return;
			}
			Press(target.transform.position.x * Screen.width, target.transform.position.y * Screen.height);
		}
		else if (words[0] == "click" && xy.Length == 2 && float.TryParse(xy[0], NumberStyles.Float, CultureInfo.InvariantCulture, out x)
			&& float.TryParse(xy[1], NumberStyles.Float, CultureInfo.InvariantCulture, out y))
		{
			Press(x, y);
		}
		else if (words[0] == "key" && Enum.TryParse(argument, out key))
		{
			Input.SetKey(key, true);
			Engine.Step(Step);
			Input.SetKey(key, false);
		}
		else if (words[0] == "wait" && float.TryParse(argument, NumberStyles.Float, CultureInfo.InvariantCulture, out seconds))
		{
			Frames((int)Math.Round(seconds / Step));
		}
		else if (words[0] == "show")
		{
			Show();
		}
		else if (words[0] != "")
		{
			Console.Error.WriteLine("error: no command '" + line.Trim() + "'");
		}
	}

	/// <summary>OnApplicationQuit to every behaviour, the preferences saved, and a last show.</summary>
	public static void Quit()
	{
		Engine.Quit();
		Show();
	}

	/// <summary>Screen pixels from the bottom left: the button down, held, up, and a frame more.</summary>
	static void Press(float x, float y)
	{
		Input.mousePosition = new Vector3(x, y, 0);
		Input.mouseButton = true;
		Frames(5);
		Input.mouseButton = false;
		Frames(2);
	}

	static void Frames(int count)
	{
		for (int i = 0; i < count; i++)
		{
			Engine.Step(Step);
		}
	}

	static void Show()
	{
		foreach (GameObject shown in Engine.ActiveObjects())
		{
			StringBuilder text = new StringBuilder(shown.name + " " + shown.transform.position);
			text.Append(" rotY=" + shown.transform.eulerAngles.y.ToString("0.#", CultureInfo.InvariantCulture));
			Renderer renderer = shown.renderer;
			if (renderer != null && renderer.material != null)
			{
				text.Append(" material=" + renderer.material.name);
			}
			GUIText guiText = shown.GetComponent<GUIText>();
			if (guiText != null)
			{
				text.Append(" text=\"" + guiText.text + "\"");
			}
			GUITexture texture = shown.GetComponent<GUITexture>();
			if (texture != null)
			{
				text.Append(" alpha=" + texture.color.a.ToString("0.##", CultureInfo.InvariantCulture));
			}
			Console.WriteLine(text);
		}
		Console.WriteLine("level " + Application.loadedLevel + ", volume " + AudioListener.volume.ToString(CultureInfo.InvariantCulture)
			+ ", banner " + (ExternalInterfaceHandler.Instance._bannerUp ? "up" : "down"));
	}
}
