// The host's part of what Unity does: it builds the scene that Unity would load for the game, with
// every serialized field filled by a blank scene object, and drives it with typed commands.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using UnityEngine;
using Object = UnityEngine.Object;

namespace Host
{
	public class Scene
	{
		/// <summary>How long each array field is: as long as the code indexes it.</summary>
		static readonly Dictionary<string, int> arrayLengths = new Dictionary<string, int>
		{
			["labels"] = 1, ["marslabels"] = 1, ["sprites"] = 8, ["fbicards"] = 6, ["marsfbicards"] = 6,
			["animationPlayClick"] = 9, ["marsanimationPlayClick"] = 15, ["rankingTransperntBox"] = 8,
			["storeTransperntBox"] = 12, ["marsstoreTransperntBox"] = 12,
			["restartGameActive"] = 36, ["marsrestartGameActive"] = 36,
			["activateobjects"] = 22, ["claimGiftsProps"] = 22, ["customizePropsUnlockLabel"] = 22, ["customizeShowAdObjects"] = 21,
			["marsactivateobjects"] = 30, ["marsclaimGiftsProps"] = 30, ["marscustomizePropsUnlockLabel"] = 30, ["marscustomizeShowAdObjects"] = 29,
			["OperationsNormalObject"] = 25, ["OperationsQuestionObject"] = 24, ["marsOperationsNormalObject"] = 25, ["marsOperationsQuestionObject"] = 24,
		};
		const int tierRows = 29, propRows = 26, prestigeRows = 7;

		/// <summary>The objects that the scene shows when it loads; every other panel and popup starts hidden.</summary>
		static readonly HashSet<string> shownAtLoad = new HashSet<string>
		{
			"earthObject", "mainPanel", "mainMenu", "weedpacket", "bottom", "mainaud", "myobjectpos", "myobjectpos1",
			"myobjectposparentweed", "marsmainPanel", "marsmainMenu", "marsweedpacket", "marsbottom", "marsmyobjectpos",
			"marsmyobjectpos1", "marsmyobjectposparentweed",
		};

		/// <summary>Where the weed packet stands on the screen: a tap there hits it.</summary>
		public static readonly Vector3 weedPacketPoint = new Vector3(540, 960, 0);

		static readonly Type[] sceneBehaviours =
		{
			typeof(GameManager), typeof(CountDownTimer), typeof(CountDownTimer3), typeof(CountDownTimer4), typeof(CountDownTimerRoom2),
			typeof(MarsCountDownTimer), typeof(MarsCountDownTimer3), typeof(MarsCountDownTimer4), typeof(MarsCountDownTimerRoom2),
		};

		/// <summary>The level bars: the game shows their fill by their scale.</summary>
		static readonly HashSet<string> bars = new HashSet<string> { "levelIndicator", "marslevelIndicator" };

		public GameManager game;
		/// <summary>Every scene field by its name (array items as name[i]); a field that two behaviours
		/// declare goes by Type.name. For reporting what is on screen, so prefabs are left out.</summary>
		public readonly List<KeyValuePair<string, Object>> fields = new List<KeyValuePair<string, Object>>();
		/// <summary>Whether each scene object is shown as the scene loads, before Awake and Start ("shown name").</summary>
		public Dictionary<string, string> shownAsLoaded;
		/// <summary>The copies with a label made while playing, numbered as they appear.</summary>
		readonly Dictionary<GameObject, int> copies = new Dictionary<GameObject, int>();

		/// <summary>Loads the scene on the prefs in prefsPath: Awake, OnEnable and Start run.</summary>
		public static Scene Load(string prefsPath)
		{
			Engine.Reset();
			PlayerPrefs.path = prefsPath;
			Scene scene = new Scene();
			Engine.LoadScene(scene.Build);
			return scene;
		}

		void Build()
		{
			const BindingFlags declared = BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly;
			HashSet<string> shared = sceneBehaviours.SelectMany(t => t.GetFields(declared)).GroupBy(f => f.Name)
				.Where(g => g.Count() > 1).Select(g => g.Key).ToHashSet();
			GameObject root = new GameObject("GameManager");
			foreach (Type t in sceneBehaviours)
			{
				Component c = root.AddComponent(t);
				foreach (FieldInfo f in t.GetFields(declared))
					Fill(c, f, shared.Contains(f.Name) ? t.Name + "." + f.Name : f.Name);
			}
			game = root.GetComponent<GameManager>();

			foreach (GameObject go in new[] { game.weedpacket, game.marsweedpacket })
			{
				go.name = "WeedPacket";
				go.transform.position = weedPacketPoint;
				go.AddComponent<Collider>().size = new Vector3(300, 300, 1);
			}
			foreach (GameObject go in game.animationPlayClick.Concat(game.marsanimationPlayClick)
				.Concat(new[] { game.magicballSprite, game.magicballiconSprite, game.marsmagicballSprite, game.marsmagicballiconSprite }))
				go.AddComponent<UI2DSpriteAnimation>();
			UI2DSpriteAnimation warp = game.warp.gameObject.AddComponent<UI2DSpriteAnimation>();
			warp.loop = false;
			warp.frames = Enumerable.Range(0, 20).Select(i => new Sprite()).ToArray();
			foreach (GameObject go in new[] { game.magicBallIcon, game.marsmagicBallIcon, game.autoclickertime })
				go.AddComponent<UIWidget>();
			game.mainaud.AddComponent<AudioSource>();
			game.alienShip.transform.localPosition = new Vector3(3, 0, 0);
			game.alienShip.AddComponent<alienshipArrival>();

			// Prefabs: assets, not in the scene until instantiated.
			foreach (GameObject label in new[] { game.labels[0], game.marslabels[0] })
			{
				label.AddComponent<destroythisobject>().perclick = label.AddComponent<UILabel>();
				label.SetActive(true);
				Engine.MakeAsset(label);
				fields.RemoveAll(kv => kv.Value == label);
			}
			foreach (GameObject coin in new[] { game.coinFall, game.coinFallMars })
			{
				coin.AddComponent<WeedMoneyFallAnimation>();
				coin.AddComponent<WeedMoneyRotateAnimation>();
				coin.SetActive(true);
				Engine.MakeAsset(coin);
				fields.RemoveAll(kv => kv.Value == coin);
			}

			// The scene's own effects.
			WeedFallAnimation fall = new GameObject("weedFall").AddComponent<UI2DSprite>().gameObject.AddComponent<WeedFallAnimation>();
			fall.sprites = new GameObject[8];
			fall.transform.localPosition = new Vector3(14, 0, 0);
			WeedsmallAnimation3 small = new GameObject("weedSmall").AddComponent<UI2DSprite>().gameObject.AddComponent<WeedsmallAnimation3>();
			small.sprites = new GameObject[8];
			small.transform.localPosition = new Vector3(14, 0, 0);
			new GameObject("weedPacketRise").AddComponent<WeedPacketAnimation>().transform.localPosition = new Vector3(0, 640, 0);
			new GameObject("weedBox").AddComponent<WeedboxAnimation>().transform.localPosition = new Vector3(499, 0, 0);
			new GameObject("magicWave").AddComponent<magicwaveClose>();
			shownAsLoaded = Snapshot().Where(kv => kv.Key.StartsWith("shown ")).ToDictionary(kv => kv.Key, kv => kv.Value);
		}

		void Fill(Component owner, FieldInfo f, string name)
		{
			Type t = f.FieldType;
			if (t.IsArray && typeof(Object).IsAssignableFrom(t.GetElementType()))
			{
				Array items = Array.CreateInstance(t.GetElementType(), ArrayLength(f.Name));
				for (int i = 0; i < items.Length; i++)
					items.SetValue(Blank(t.GetElementType(), name + "[" + i + "]"), i);
				f.SetValue(owner, items);
			}
			else if (typeof(Object).IsAssignableFrom(t))
				f.SetValue(owner, Blank(t, name));
		}

		static int ArrayLength(string field)
		{
			if (arrayLengths.TryGetValue(field, out int n))
				return n;
			if (field.Contains("Prestige"))
				return prestigeRows;
			return field.Contains("NormalObject") || field.Contains("QuestionObject") ? propRows : tierRows;
		}

		Object Blank(Type type, string name)
		{
			Object o;
			if (type == typeof(GameObject))
			{
				GameObject go = new GameObject(name);
				go.SetActive(shownAtLoad.Contains(name));
				o = go;
			}
			else if (typeof(Component).IsAssignableFrom(type))
				o = new GameObject(name).AddComponent(type);
			else
				o = (Object)Activator.CreateInstance(type);
			o.name = name;
			fields.Add(new KeyValuePair<string, Object>(name, o));
			return o;
		}

		/// <summary>What the screen shows: each label's text, each level bar's fill and whether each object
		/// is shown, by field name; and each live copy with a label ("copy name #n"), with its text.</summary>
		public Dictionary<string, string> Snapshot()
		{
			Dictionary<string, string> shot = new Dictionary<string, string>();
			foreach (KeyValuePair<string, Object> kv in fields)
			{
				if (kv.Value is UILabel label)
					shot[kv.Key] = label.text;
				if (bars.Contains(kv.Key))
					shot[kv.Key + " fill"] = ((Component)kv.Value).transform.localScale.x.ToString(CultureInfo.InvariantCulture);
				GameObject go = kv.Value as GameObject ?? (kv.Value as Component)?.gameObject;
				if (go != null)
					shot["shown " + kv.Key] = go.activeSelf ? "yes" : "no";
			}
			foreach (UILabel label in Engine.Live(typeof(UILabel)).Cast<UILabel>().Where(l => l.gameObject.name.EndsWith("(Clone)")))
			{
				if (!copies.TryGetValue(label.gameObject, out int n))
					copies[label.gameObject] = n = copies.Count + 1;
				shot["copy " + label.gameObject.name + " #" + n] = label.text;
			}
			return shot;
		}
	}
}
