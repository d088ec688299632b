// Stand-in for Unity 4's engine services the game's scripts call (UnityEngine.Application, Screen, GUI,
// PlayerPrefs, Random, Input, Debug): only what the scripts use, with Unity's names. The device parts
// (location, compass) stand in for the phone: the host feeds location fixes through Player; the compass points north.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;

namespace UnityEngine {

	public enum SystemLanguage { Chinese, English }

	public static class Application {
		public static int targetFrameRate = -1;
		public static bool runInBackground;

		public static SystemLanguage systemLanguage { get { return Player.language; } }

		// as in Unity, the new level replaces the old one after the present frame
		public static void LoadLevel(int index) { Player.pendingLevel = index; }

		// there is no renderer: the picture is a blank placeholder file
		public static void CaptureScreenshot(string filename) {
			File.WriteAllBytes(Path.Combine(Player.dataPath, filename), new byte[0]);
		}

		public static void CancelQuit() { }
	}

	// a portrait phone
	public static class Screen {
		public static int width = 1080;
		public static int height = 1920;
		public static bool fullScreen;
	}

	public class GUIStyle {
		public int fontSize;
	}

	public class GUISkin {
		public GUIStyle label = new GUIStyle();
	}

	public static class GUI {
		public static Color color = Color.white;
		public static GUISkin skin = new GUISkin();

		// the host shows the labels drawn in the present frame
		public static void Label(Rect position, string text) { Player.labels.Add(text); }
	}

	public static class Debug {
		public static void Log(object message) { Console.Error.WriteLine(message); }
	}

	// kept in the file that the host names, so a later start goes on with the same values
	public static class PlayerPrefs {
		static Dictionary<string, object> values;

		static Dictionary<string, object> Values {
			get {
				if (values == null) {
					values = new Dictionary<string, object>();
					if (Player.prefsFile != null && File.Exists(Player.prefsFile)) {
						foreach (string line in File.ReadAllLines(Player.prefsFile)) {
							string[] part = line.Split('\t');
							if (part.Length != 3) continue;
							values[part[0]] = part[1] == "int"
								? (object)int.Parse(part[2], CultureInfo.InvariantCulture)
								: float.Parse(part[2], CultureInfo.InvariantCulture);
						}
					}
				}
				return values;
			}
		}

		// forgets what was read, so the next call reads the file again (a new start)
		internal static void Reload() { values = null; }

		public static int GetInt(string key) { return GetInt(key, 0); }

		public static int GetInt(string key, int defaultValue) {
			object v;
			return Values.TryGetValue(key, out v) && v is int ? (int)v : defaultValue;
		}

		public static float GetFloat(string key) {
			object v;
			return Values.TryGetValue(key, out v) && v is float ? (float)v : 0;
		}

		public static void SetInt(string key, int value) { Values[key] = value; }

		public static void SetFloat(string key, float value) { Values[key] = value; }

		public static void Save() {
			if (Player.prefsFile == null) return;
			List<string> lines = new List<string>();
			foreach (KeyValuePair<string, object> kv in Values) {
				lines.Add(kv.Key + "\t" + (kv.Value is int ? "int" : "float") + "\t"
					+ Convert.ToString(kv.Value, CultureInfo.InvariantCulture));
			}
			File.WriteAllLines(Player.prefsFile, lines);
		}
	}

	public static class Random {
		static System.Random generator = new System.Random();

		public static int seed { set { generator = new System.Random(value); } }

		// the top is left out
		public static int Range(int min, int max) { return max <= min ? min : generator.Next(min, max); }

		// the top is included
		public static float Range(float min, float max) { return min + (float)generator.NextDouble() * (max - min); }

		public static float value { get { return (float)generator.NextDouble(); } }
	}

	public enum LocationServiceStatus { Stopped, Initializing, Running, Failed }

	public struct LocationInfo {
		public float latitude, longitude;
		public double timestamp;
	}

	// the phone's location service: the host feeds its fixes
	public class LocationService {
		public LocationServiceStatus status { get; internal set; }
		public LocationInfo lastData { get; internal set; }

		public void Start() {
			if (status == LocationServiceStatus.Stopped) status = LocationServiceStatus.Initializing;
		}
	}

	// the phone's compass: it stays at north
	public class Compass {
		public bool enabled;
		public float magneticHeading;
	}

	public struct Touch {
	}

	public struct AccelerationEvent {
	}

	public static class Input {
		public static readonly LocationService location = new LocationService();
		public static readonly Compass compass = new Compass();
		public static bool compensateSensors;

		public static AccelerationEvent[] accelerationEvents { get { return new AccelerationEvent[0]; } }
	}
}
