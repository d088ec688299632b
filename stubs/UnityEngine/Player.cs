// HOST-FACING: the part of the Unity player that runs this game's scenes. The host (example/) builds a level's
// objects through `levelLoader`, runs frames, passes on taps, messages and location fixes, and reads the
// labels drawn. Everything else in this stand-in is Unity's own surface.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Reflection;

namespace UnityEngine {

	public static class Player {
		public static readonly List<GameObject> objects = new List<GameObject>();
		public static readonly List<string> labels = new List<string>();
		public static Action<int> levelLoader;
		public static string prefsFile;
		public static string dataPath = ".";
		public static SystemLanguage language = CultureInfo.CurrentUICulture.TwoLetterISOLanguageName == "zh"
			|| (Environment.GetEnvironmentVariable("LANG") ?? "").StartsWith("zh") ? SystemLanguage.Chinese : SystemLanguage.English;
		public static int level = -1;
		internal static int? pendingLevel;
		static readonly HashSet<string> reported = new HashSet<string>();
		static readonly Dictionary<string, MethodInfo> methods = new Dictionary<string, MethodInfo>();

		// a new start of the app: the PlayerPrefs file is read again and the first level loads
		public static void Start(int firstLevel) {
			PlayerPrefs.Reload();
			LoadLevel(firstLevel);
		}

		public static void LoadLevel(int index) {
			objects.Clear();
			level = index;
			levelLoader(index);
		}

		// one frame, in Unity's order: Start for new scripts, FixedUpdate, Update, OnGUI; then a requested level
		public static void Frame() {
			foreach (MonoBehaviour m in Running()) {
				if (!m.started && m.enabled && m.gameObject.activeSelf && objects.Contains(m.gameObject)) {
					m.started = true;
					Call(m, "Start");
				}
			}
			Each("FixedUpdate");
			Each("Update");
			labels.Clear();
			Each("OnGUI");
			if (pendingLevel.HasValue) {
				int next = pendingLevel.Value;
				pendingLevel = null;
				LoadLevel(next);
			}
		}

		static List<MonoBehaviour> Running() {
			List<MonoBehaviour> list = new List<MonoBehaviour>();
			foreach (GameObject g in objects.ToArray()) {
				if (!g.activeSelf) continue;
				foreach (Component c in g.components.ToArray()) {
					MonoBehaviour m = c as MonoBehaviour;
					if (m != null) list.Add(m);
				}
			}
			return list;
		}

		static void Each(string method) {
			foreach (MonoBehaviour m in Running()) {
				if (m.started && m.enabled && m.gameObject.activeSelf && objects.Contains(m.gameObject)) Call(m, method);
			}
		}

		// a tap on the object: OnMouseDown, if it is active and its collider is on
		public static bool Tap(string name) {
			GameObject g = GameObject.Find(name);
			if (g == null || g.collider2D == null || !g.collider2D.enabled) return false;
			g.SendMessage("OnMouseDown");
			return true;
		}

		// an application message (OnApplicationFocus, OnApplicationQuit) to every script of the level
		public static void Broadcast(string method) {
			foreach (MonoBehaviour m in Running()) Call(m, method);
		}

		// a fix from the phone's location service, with its time in seconds since 1970
		public static void Fix(float latitude, float longitude, double timestamp) {
			Input.location.lastData = new LocationInfo { latitude = latitude, longitude = longitude, timestamp = timestamp };
			if (Input.location.status == LocationServiceStatus.Initializing) Input.location.status = LocationServiceStatus.Running;
		}

		// the animator's parameters set, as "name:value,...", or null when none is
		public static string Parameters(Animator animator) {
			if (animator.integers.Count == 0) return null;
			List<string> parts = new List<string>();
			foreach (KeyValuePair<string, int> kv in animator.integers) parts.Add(kv.Key + ":" + kv.Value);
			return string.Join(",", parts);
		}

		// an exception in one script is written once, as Unity's console would, and the frame goes on
		internal static void Call(Component c, string name) {
			Type type = c.GetType();
			string key = type.FullName + "." + name;
			MethodInfo method;
			if (!methods.TryGetValue(key, out method)) {
				for (Type t = type; t != null && method == null; t = t.BaseType) {
					method = t.GetMethod(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly, null, Type.EmptyTypes, null);
				}
				methods[key] = method;
			}
			if (method == null) return;
			try {
				method.Invoke(c, null);
			} catch (TargetInvocationException e) {
				Exception inner = e.InnerException ?? e;
				if (reported.Add(key + inner.GetType().Name + inner.Message)) {
					Console.Error.WriteLine(inner.GetType().Name + ": " + inner.Message + " (" + key + " on " + c.gameObject.name + ")");
				}
			}
		}
	}
}
