// Stand-in for the Unity engine (UnityEngine): the scene objects, behaviours and their frame loop,
// PlayerPrefs kept in a file, input, a plain ray test, and the small value types the game uses.
// Nothing is drawn. Only what the game's code calls is here, plus Engine, the host's handle on the loop.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text.Json;

namespace UnityEngine
{
	public struct Vector3
	{
		public float x, y, z;
		public Vector3(float x, float y, float z) { this.x = x; this.y = y; this.z = z; }
		public static Vector3 one => new Vector3(1, 1, 1);
		public static Vector3 up => new Vector3(0, 1, 0);
		public static Vector3 down => new Vector3(0, -1, 0);
		public static Vector3 left => new Vector3(-1, 0, 0);
		public static Vector3 right => new Vector3(1, 0, 0);
		public static Vector3 forward => new Vector3(0, 0, 1);
		public static Vector3 operator +(Vector3 a, Vector3 b) => new Vector3(a.x + b.x, a.y + b.y, a.z + b.z);
		public static Vector3 operator *(Vector3 a, float d) => new Vector3(a.x * d, a.y * d, a.z * d);
		public override string ToString() => $"({x}, {y}, {z})";
	}

	public struct Vector2
	{
		public float x, y;
		public Vector2(float x, float y) { this.x = x; this.y = y; }
	}

	public struct Quaternion
	{
		public static Quaternion identity => new Quaternion();
	}

	public class Object
	{
		public string name;

		public static void Destroy(Object obj) { Engine.Destroy(obj); }

		public static Object Instantiate(Object original, Vector3 position, Quaternion rotation)
		{
			GameObject copy = Engine.Copy((GameObject)original);
			copy.transform.position = position;
			return copy;
		}

		public static Object FindObjectOfType(Type type) => Engine.Live(type).FirstOrDefault();
	}

	public class Component : Object
	{
		public GameObject gameObject { get; internal set; }
		public Transform transform => gameObject.transform;
		public T GetComponent<T>() where T : Component => gameObject.GetComponent<T>();
	}

	public class Behaviour : Component
	{
		public bool enabled = true;
	}

	public class MonoBehaviour : Behaviour
	{
		public Coroutine StartCoroutine(IEnumerator routine) => Engine.StartCoroutine(this, routine, null);

		public Coroutine StartCoroutine(string methodName)
		{
			MethodInfo m = Engine.Method(GetType(), methodName);
			return Engine.StartCoroutine(this, (IEnumerator)m.Invoke(this, null), methodName);
		}

		public void StopCoroutine(string methodName) { Engine.StopCoroutines(this, methodName); }
		public void InvokeRepeating(string methodName, float time, float repeatRate) { Engine.Invoke(this, methodName, time, repeatRate); }
		public void CancelInvoke(string methodName) { Engine.CancelInvoke(this, methodName); }
	}

	public class Coroutine
	{
		internal MonoBehaviour owner;
		internal string name;
		internal Stack<IEnumerator> stack = new Stack<IEnumerator>();
		internal double resumeAt;
		internal bool done;
	}

	public class WaitForSeconds
	{
		internal float seconds;
		public WaitForSeconds(float seconds) { this.seconds = seconds; }
	}

	public class Transform : Component
	{
		Transform _parent;
		public Vector3 localPosition;
		public Vector3 localScale = Vector3.one;
		public Vector3 eulerAngles;
		public Vector3 localEulerAngles;

		public Transform parent
		{
			get => _parent;
			set { Vector3 p = position; _parent = value; position = p; }
		}

		public Vector3 position
		{
			get => _parent == null ? localPosition : _parent.position + localPosition;
			set => localPosition = _parent == null ? value : value + _parent.position * -1;
		}

		public void Translate(Vector3 translation) { localPosition = localPosition + translation; }
	}

	public class GameObject : Object
	{
		internal List<Component> components = new List<Component>();
		internal bool active = true;

		public GameObject(string name)
		{
			this.name = name;
			Engine.Register(this);
			AddComponent<Transform>();
		}

		public Transform transform => (Transform)components[0];
		public bool activeSelf => active;
		public bool activeInHierarchy => active && (transform.parent == null || transform.parent.gameObject.activeInHierarchy);

		public void SetActive(bool value)
		{
			if (active != value)
				Engine.SetActive(this, value);
		}

		public T GetComponent<T>() where T : Component => (T)GetComponent(typeof(T));
		public Component GetComponent(Type type) => components.FirstOrDefault(c => type.IsInstanceOfType(c) && !Engine.IsDestroyed(c));

		public T AddComponent<T>() where T : Component => (T)AddComponent(typeof(T));

		public Component AddComponent(Type type)
		{
			Component c = (Component)Activator.CreateInstance(type);
			c.gameObject = this;
			c.name = name;
			components.Add(c);
			Engine.Added(c);
			return c;
		}
	}

	public class Collider : Component
	{
		/// <summary>The box around the object's position that a ray hits.</summary>
		public Vector3 size = Vector3.one;
	}

	public class Camera : Behaviour
	{
		public float aspect = 9f / 16f;

		// An orthographic camera over the screen: a screen point is the world point under it.
		public Ray ScreenPointToRay(Vector3 position) => new Ray(position, Vector3.forward);
	}

	public struct Ray
	{
		public Vector3 origin, direction;
		public Ray(Vector3 origin, Vector3 direction) { this.origin = origin; this.direction = direction; }
	}

	public struct RaycastHit
	{
		public Collider collider;
		public Transform transform => collider.transform;
	}

	public static class Physics
	{
		/// <summary>Hits the newest live collider whose box, around its position, holds the ray's x and y.</summary>
		public static bool Raycast(Vector3 origin, Vector3 direction, out RaycastHit hitInfo)
		{
			hitInfo = default;
			foreach (Collider c in Engine.Live(typeof(Collider)).Cast<Collider>().Reverse())
			{
				Vector3 p = c.transform.position;
				if (Math.Abs(origin.x - p.x) <= c.size.x / 2 && Math.Abs(origin.y - p.y) <= c.size.y / 2)
				{
					hitInfo.collider = c;
					return true;
				}
			}
			return false;
		}
	}

	public class AudioClip : Object { }

	public class AudioSource : Behaviour
	{
		public void PlayOneShot(AudioClip clip) { }
	}

	public class Sprite : Object { }

	public enum TouchPhase { Began, Moved, Stationary, Ended, Canceled }

	public struct Touch
	{
		public TouchPhase phase;
		public Vector2 position;
	}

	public enum KeyCode { None, Escape }

	public static class Input
	{
		internal static List<Touch> touches = new List<Touch>();
		internal static HashSet<KeyCode> keys = new HashSet<KeyCode>();

		public static int touchCount => touches.Count;
		public static Touch GetTouch(int index) => touches[index];
		public static Vector3 mousePosition { get; internal set; }
		public static bool GetKeyDown(KeyCode key) => keys.Contains(key);
	}

	public static class Time
	{
		/// <summary>The game clock in seconds, kept in double so that its frames add up to whole seconds.</summary>
		internal static double clock;
		public static float deltaTime { get; internal set; }
		public static float time => (float)clock;
		public static float timeSinceLevelLoad => time;
	}

	public static class Screen
	{
		public static int width = 1080;
		public static int height = 1920;
	}

	/// <summary>Nothing is drawn here, so a capture writes a blank placeholder image (a white pixel)
	/// where a phone keeps it, and records where.</summary>
	public static class ScreenCapture
	{
		public static readonly List<string> captured = new List<string>();

		public static void CaptureScreenshot(string filename)
		{
			string file = Path.Combine(Application.persistentDataPath, filename);
			File.WriteAllBytes(file, Convert.FromBase64String("iVBORw0KGgoAAAANSUhEUgAAAAEAAAABCAAAAAA6fptVAAAACklEQVR4nGP4DwABAQEAsTj2FAAAAABJRU5ErkJggg=="));
			captured.Add(file);
		}
	}

	public static class Application
	{
		/// <summary>The app's own folder: the one that holds the prefs file.</summary>
		public static string persistentDataPath => Path.GetDirectoryName(Path.GetFullPath(PlayerPrefs.path));
		public static readonly List<string> openedURLs = new List<string>();
		public static bool quitRequested;
		public static void OpenURL(string url) { openedURLs.Add(url); }
		public static void Quit() { quitRequested = true; }
	}

	/// <summary>The game's log goes nowhere; the host reports the exceptions itself.</summary>
	public static class Debug
	{
		public static void Log(object message) { }
		public static void LogWarning(object message) { }
		public static void LogError(object message) { }
	}

	public static class Random
	{
		static readonly System.Random rng = new System.Random();
		public static int Range(int min, int max) => max <= min ? min : rng.Next(min, max);
	}

	public static class Resources
	{
		/// <summary>Art is not shipped: every load gives a blank placeholder of the asked type.</summary>
		public static Object Load(string path) => new Object { name = path };
		public static T Load<T>(string path) where T : Object, new() => new T { name = path };
	}

	/// <summary>PlayerPrefs, with Unity's defaults for a missing key, kept in one JSON file between runs.</summary>
	public static class PlayerPrefs
	{
		static Dictionary<string, object> prefs = new Dictionary<string, object>();
		static string file;

		/// <summary>Where the prefs are kept; setting it loads what the file holds.</summary>
		public static string path
		{
			get => file;
			set
			{
				file = value;
				prefs = new Dictionary<string, object>();
				if (File.Exists(file))
					foreach (KeyValuePair<string, JsonElement> kv in JsonSerializer.Deserialize<Dictionary<string, JsonElement>>(File.ReadAllText(file)))
						prefs[kv.Key] = kv.Value.ValueKind == JsonValueKind.Number ? kv.Value.GetInt32() : kv.Value.GetString();
			}
		}

		public static string GetString(string key) => prefs.TryGetValue(key, out object v) && v is string s ? s : "";
		public static int GetInt(string key) => GetInt(key, 0);
		public static int GetInt(string key, int defaultValue) => prefs.TryGetValue(key, out object v) && v is int i ? i : defaultValue;
		public static void SetString(string key, string value) { prefs[key] = value; }
		public static void SetInt(string key, int value) { prefs[key] = value; }
		public static bool HasKey(string key) => prefs.ContainsKey(key);
		public static void DeleteKey(string key) { prefs.Remove(key); }
		public static void DeleteAll() { prefs.Clear(); }

		public static void Save()
		{
			if (file != null)
				File.WriteAllText(file, JsonSerializer.Serialize(prefs));
		}
	}
}
