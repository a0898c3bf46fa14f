/*
 * Drives the game from standard input with no screen: it registers the scene builders and loads
 * the menu, then treats each input line as one command (tap, draw, type, wait or screen) and runs
 * simulated frames as it goes.
 */
using System;
using System.Globalization;
using System.Linq;
using UnityEngine;

public static class Program
{
	public static void Main()
	{
		Scenes.register();
		Application.LoadLevel(GameData.MENU_SCENE_NAME);
		string line;
		while ((line = Console.ReadLine()) != null)
		{
			command(line);
		}
	}

	public static void command(string line)
	{
		string[] w = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
		// Takes the text after the first word and one space, so "tap Start Race" gives "Start
		// Race". An empty line gives no first word, so rest is the whole line.
		string rest = line.Substring(Math.Min(line.Length, w.FirstOrDefault()?.Length + 1 ?? 0));
		// Numbers are read in the invariant culture, and a word that does not parse counts as 0.
		float[] n = w.Skip(1).Select(s => float.TryParse(s, CultureInfo.InvariantCulture, out float f) ? f : 0).ToArray();
		switch (w.FirstOrDefault())
		{
			case "tap":
				GameObject go = GameObject.Find(rest);
				if (go == null)
				{
					Console.WriteLine("not on screen: " + rest);
					break;
				}
				go.SendMessage("OnMouseDown");
				Engine.Frame();
				break;
			case "draw":
				Input.button = true;
				// Each x,y pair holds the button down for one frame, and an odd last number is
				// dropped. The extra frame after the release lets the button-up be seen.
				for (int i = 0; i + 1 < n.Length; i += 2)
				{
					Input.mousePosition = new Vector3(n[i], n[i + 1], 0);
					Engine.Frame();
				}
				Input.button = false;
				Engine.Frame();
				break;
			case "type":
				if (iPhoneKeyboard.open != null)
				{
					iPhoneKeyboard.open.text = rest;
					iPhoneKeyboard.open.done = true;
				}
				Engine.Frame();
				break;
			case "wait":
				Engine.Run(n.FirstOrDefault());
				break;
			case "screen":
				// Lists active objects whose x lies in 0..Screen.width and that have a TextMesh or
				// an enabled Renderer. They are grouped by name plus text, with a count added when
				// a group has more than one.
				foreach (var shown in Engine.objects.Where(o => o.active && o.transform.position.x >= 0 && o.transform.position.x < Screen.width && (o.GetComponent<TextMesh>() != null || o.GetComponent<Renderer>()?.enabled == true)).GroupBy(o => o.name + (o.GetComponent<TextMesh>() is TextMesh t ? ": " + t.text : "")))
				{
					Console.WriteLine(shown.Key + (shown.Count() > 1 ? " x" + shown.Count() : ""));
				}
				Console.WriteLine("--");
				break;
		}
	}
}
