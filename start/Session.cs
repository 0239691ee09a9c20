// The host's command loop: each typed command does what a player or the device would, then one
// frame runs, and what changed on screen is reported by field name.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using UnityEngine;

namespace Host
{
	public class Session
	{
		/// <summary>The length of one game frame, in seconds.</summary>
		public const float frameSeconds = 0.05f;

		public readonly Scene scene;
		Dictionary<string, string> screen;
		int reportedErrors;

		public Session(string prefsPath)
		{
			scene = Scene.Load(prefsPath);
			// As on a phone, the app has the focus once it has started.
			Engine.SendToAll("OnApplicationFocus", true);
			Engine.Frame(frameSeconds);
			screen = scene.Snapshot();
		}

		public GameManager game => scene.game;

		/// <summary>Runs one command and returns the lines that tell what it changed on screen.</summary>
		public List<string> Run(string command)
		{
			string[] words = command.Trim().Split(' ', StringSplitOptions.RemoveEmptyEntries);
			if (words.Length == 0)
				return new List<string>();
			switch (words[0])
			{
				case "tap":
					Engine.Touch(Scene.weedPacketPoint);
					Frames(1);
					break;
				case "key" when words.Length == 2 && Enum.TryParse(words[1], out KeyCode key):
					Engine.Key(key);
					Frames(1);
					break;
				case "wait" when words.Length == 2 && float.TryParse(words[1], NumberStyles.Float, CultureInfo.InvariantCulture, out float seconds):
					Frames((int)Math.Round(seconds / frameSeconds));
					break;
				case "pause":
					Background();
					break;
				case "resume":
					Engine.SendToAll("OnApplicationPause", false);
					Engine.SendToAll("OnApplicationFocus", true);
					break;
				case "quit":
					// The player leaves the game: it goes to the background first.
					Background();
					PlayerPrefs.Save();
					ended = true;
					break;
				default:
					MethodInfo handler = typeof(GameManager).GetMethod(words[0], BindingFlags.Public | BindingFlags.Instance, Type.EmptyTypes);
					if (words.Length != 1 || handler == null || handler.ReturnType != typeof(void))
						return new List<string> { "unknown command: " + command.Trim() };
					Engine.Call(game, handler);
					Frames(1);
					break;
			}
			List<string> lines = Changes();
			lines.AddRange(NewErrors());
			if (Application.quitRequested && !ended)
			{
				PlayerPrefs.Save();
				ended = true;
				lines.Add("the game quit");
			}
			return lines;
		}

		/// <summary>True once the game has asked to quit, or quit was typed: the prefs are saved.</summary>
		public bool ended;

		static void Background()
		{
			Engine.SendToAll("OnApplicationPause", true);
			Engine.SendToAll("OnApplicationFocus", false);
		}

		/// <summary>Runs n frames, none once the game has asked to quit.</summary>
		void Frames(int n)
		{
			for (int i = 0; i < n && !Application.quitRequested; i++)
				Engine.Frame(frameSeconds);
		}

		/// <summary>The exceptions that the game's code threw since the last report.</summary>
		public List<string> NewErrors()
		{
			List<string> lines = Engine.errors.Skip(reportedErrors).Select(e => "error: " + e).ToList();
			reportedErrors = Engine.errors.Count;
			return lines;
		}

		List<string> Changes()
		{
			Dictionary<string, string> now = scene.Snapshot();
			List<string> lines = new List<string>();
			foreach (KeyValuePair<string, string> kv in now)
			{
				if (screen.TryGetValue(kv.Key, out string was) && was == kv.Value)
					continue;
				if (kv.Key.StartsWith("shown "))
					lines.Add((kv.Value == "yes" ? "shown  " : "hidden ") + kv.Key.Substring(6));
				else
					lines.Add(kv.Key + " = " + kv.Value.Replace("\n", "\\n"));
			}
			screen = now;
			return lines;
		}
	}
}
