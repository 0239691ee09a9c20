// The host's command loop: each typed command does what a player or the device would, then one
// frame runs, and what changed on screen is reported by field name, then what the game handed to the phone.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using Prime31;
using UnityEngine;
using UnityEngine.Advertisements;

namespace Host
{
	public class Session
	{
		/// <summary>The length of one game frame, in seconds.</summary>
		public const float frameSeconds = 0.05f;

		public readonly Scene scene;
		Dictionary<string, string> screen;
		int reportedErrors;
		/// <summary>How many of each kind of thing handed to the phone have been reported.</summary>
		readonly int[] handed;

		public Session(string prefsPath)
		{
			handed = HandedOut().Select(kind => kind.Count).ToArray();
			scene = Scene.Load(prefsPath);
			// As on a phone, the app has the focus once it has started.
			Engine.SendToAll("OnApplicationFocus", true);
			Engine.Frame(frameSeconds);
			// The first report shows what the start put on screen: each label with a text, each bar's fill,
			// and each object that it showed or hid.
			screen = scene.Snapshot().ToDictionary(kv => kv.Key, kv => scene.shownAsLoaded.GetValueOrDefault(kv.Key, ""));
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
			List<string> lines = Report();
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

		/// <summary>What the game handed to the phone, one list a kind, as the stand-ins record it.</summary>
		static List<string>[] HandedOut() => new[]
		{
			Application.openedURLs.Select(url => "page opened: " + url).ToList(),
			Enumerable.Repeat("review page opened", EtceteraAndroid.reviewPagesOpened).ToList(),
			Advertisement.shown.Select(placement => "video ad shown: " + (placement ?? "(default placement)")).ToList(),
			EtceteraAndroid.scheduled.Select(n => "notification scheduled in " + n.secondsFromNow + " s").ToList(),
			IAP.answers.Select(paid => paid ? "store: paid" : "store: not paid").ToList(),
			ScreenCapture.captured.Select(file => "screen captured to " + file).ToList(),
			EtceteraAndroid.shared.Select(file => "share sheet got " + file).ToList(),
		};

		/// <summary>What changed on screen, then what the game handed to the phone and the exceptions that
		/// its code threw, since the last report.</summary>
		public List<string> Report()
		{
			List<string> lines = Changes();
			lines.AddRange(News());
			return lines;
		}

		/// <summary>What the game handed to the phone, then the exceptions that its code threw, since the last report.</summary>
		public List<string> News()
		{
			List<string>[] kinds = HandedOut();
			List<string> lines = new List<string>();
			for (int i = 0; i < kinds.Length; i++)
			{
				lines.AddRange(kinds[i].Skip(handed[i]));
				handed[i] = kinds[i].Count;
			}
			lines.AddRange(NewErrors());
			return lines;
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
				bool had = screen.TryGetValue(kv.Key, out string was);
				if (had && was == kv.Value)
					continue;
				if (kv.Key.StartsWith("shown "))
					lines.Add((kv.Value == "yes" ? "shown  " : "hidden ") + kv.Key.Substring(6));
				else if (kv.Key.StartsWith("copy "))
					lines.Add((had ? "" : "shown  ") + kv.Key.Substring(5) + " = " + kv.Value);
				else
					lines.Add(kv.Key + " = " + kv.Value.Replace("\n", "\\n"));
			}
			// Only copies leave the screen: they are destroyed.
			lines.AddRange(screen.Keys.Except(now.Keys).Select(key => "gone   " + key.Substring(5)));
			screen = now;
			return lines;
		}
	}
}
