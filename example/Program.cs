// The host: does the part of the Unity player this game needs. It loads a level's objects (filling what the
// scene's inspector would fill), runs frames, passes on taps, button clicks, animation events and location
// fixes from stdin, and prints what the screen shows.
using System;
using System.Globalization;
using System.IO;
using UnityEngine;

public static class Host {

	public static int Main(string[] args) {
		// Options come in pairs, so a trailing option with no value is ignored. An unknown option
		// prints usage and exits with 2 before anything loads.
		for (int i = 0; i + 1 < args.Length; i += 2) {
			switch (args[i]) {
				case "--prefs": Player.prefsFile = args[i + 1]; break;
				// Any value starting with "zh" gives Chinese; every other value gives English.
				case "--lang": Player.language = args[i + 1].StartsWith("zh") ? SystemLanguage.Chinese : SystemLanguage.English; break;
				case "--seed": UnityEngine.Random.seed = int.Parse(args[i + 1]); break;
				default: Console.Error.WriteLine("usage: example [--prefs FILE] [--lang zh|en] [--seed N]"); return 2;
			}
		}
		if (Player.prefsFile == null) Player.prefsFile = "game.prefs";
		// The data path is the folder holding the prefs file, so files the game writes next to its
		// prefs land beside that file.
		Player.dataPath = Path.GetDirectoryName(Path.GetFullPath(Player.prefsFile));
		Player.levelLoader = Scenes.Load;
		Player.Start(0);
		Console.WriteLine(Screen());
		string line;
		while ((line = Console.ReadLine()) != null) {
			// A null separator splits on any whitespace, and RemoveEmptyEntries drops the empty
			// strings that runs of spaces would leave, so a blank line has no words.
			string[] word = line.Split((char[])null, StringSplitOptions.RemoveEmptyEntries);
			if (word.Length == 0) continue;
			if (word[0] == "quit") break;
			Console.WriteLine(Run(word));
		}
		// The quit message goes out before the save, so whatever the scripts store in
		// OnApplicationQuit reaches the file; the screen printed after it is the one tests read as
		// AtQuit.
		Player.Broadcast("OnApplicationQuit");
		PlayerPrefs.Save(); // Unity writes PlayerPrefs when the app quits
		Console.WriteLine(Screen());
		return 0;
	}

	static string Run(string[] word) {
		switch (word[0]) {
			case "frames":
				// With no count, one frame runs. A count that is not a number makes int.Parse
				// throw.
				int n = word.Length > 1 ? int.Parse(word[1]) : 1;
				for (int i = 0; i < n; i++) Player.Frame();
				return Screen();
			case "tap":
				// A failed tap runs no frame, so the screen returned is the unchanged one plus the
				// message.
				if (word.Length < 2 || !Player.Tap(word[1])) return Screen() + "\nnothing to tap: " + (word.Length > 1 ? word[1] : "");
				Player.Frame();
				return Screen();
			case "send":
				// Both a name and a method are needed; with fewer than three words the target
				// stays null and the no-object message is returned.
				GameObject target = word.Length > 2 ? Find(word[1]) : null;
				if (target == null) return Screen() + "\nno object: " + (word.Length > 1 ? word[1] : "");
				target.SendMessage(word[2]);
				Player.Frame();
				return Screen();
			case "gps":
				if (word.Length < 3) return Screen() + "\nusage: gps LAT LON [TIME]";
				// With no time given, the fix takes the current clock in seconds, keeping
				// milliseconds as the fraction.
				double time = word.Length > 3 ? Time(word[3]) : DateTimeOffset.UtcNow.ToUnixTimeMilliseconds() / 1000.0;
				// InvariantCulture makes "31.5" parse the same under a culture that writes
				// decimals with a comma.
				Player.Fix(float.Parse(word[1], CultureInfo.InvariantCulture), float.Parse(word[2], CultureInfo.InvariantCulture), time);
				Player.Frame();
				return Screen();
			case "show":
				return Screen() + "\n" + Sprites();
			default:
				return "commands: frames N | tap NAME | send NAME METHOD | gps LAT LON [TIME] | show | quit";
		}
	}

	// seconds since 1970, or a local date and time such as 2026-12-10T09:30
	static double Time(string text) {
		double seconds;
		// A plain number is taken as seconds since 1970 before any attempt to read it as a date.
		if (double.TryParse(text, NumberStyles.Float, CultureInfo.InvariantCulture, out seconds)) return seconds;
		// A date with no offset parses as Unspecified, and DateTimeOffset reads that in the local
		// zone set by TZ: 2026-12-10T09:30 under Asia/Shanghai gives 01:30 UTC, 1796866200.
		return new DateTimeOffset(DateTime.Parse(text, CultureInfo.InvariantCulture)).ToUnixTimeMilliseconds() / 1000.0;
	}

	// a button or an animation event reaches its object, shown or not
	static GameObject Find(string name) {
		foreach (GameObject g in Player.objects) {
			if (g.name == name) return g;
		}
		return null;
	}

	// the level, the texts of the widgets that are on, the GUI labels drawn and the banner
	static string Screen() {
		StringWriter o = new StringWriter();
		o.Write("level " + Player.level);
		foreach (GameObject g in Player.objects) {
			UILabel lb = g.GetComponent<UILabel>();
			// A label at alpha 0.01 or below counts as not showing, like one turned off.
			if (!g.activeSelf || lb == null || !lb.enabled || string.IsNullOrEmpty(lb.text) || lb.color.a <= 0.01f) continue;
			// Newlines become " / " so each widget stays on one line that starts with "name: ",
			// the form the tests look up.
			o.Write("\n" + g.name + ": " + lb.text.Replace("\n", " / "));
			// Alpha is printed only while a label is fading, between 0.01 and 0.99.
			if (lb.color.a < 0.99f) o.Write(" (alpha " + lb.color.a.ToString("0.00", CultureInfo.InvariantCulture) + ")");
		}
		foreach (string text in Player.labels) o.Write("\ngui: " + text.Replace("\n", " / "));
		GoogleMobileAds.Api.BannerView banner = GoogleMobileAds.Api.BannerView.current;
		if (banner != null) o.Write("\nbanner: " + (banner.Destroyed ? "destroyed" : banner.Shown ? "shown" : banner.Loaded ? "hidden" : "requested"));
		return o.ToString();
	}

	// the sprites in view: renderers that are on, not faded out and not moved out of the picture (scripts park them
	// at -100 or 99999), the NGUI panels open and NGUI sprites that are on
	static string Sprites() {
		StringWriter o = new StringWriter();
		o.Write("sprites:");
		foreach (GameObject g in Player.objects) {
			SpriteRenderer r = g.GetComponent<SpriteRenderer>();
			Vector3 at = g.transform.position;
			// Objects parked at -100 or 99999 fail the 90 limit on x or y and are left out.
			if (g.activeSelf && r != null && r.enabled && r.material.color.a > 0.01f && Math.Abs(at.x) < 90 && Math.Abs(at.y) < 90) {
				// The sprite's name is added only when it differs from the object's name, e.g.
				// "fatHistory=ll2".
				o.Write(" " + g.name + (r.sprite != null && r.sprite.name != g.name ? "=" + r.sprite.name : ""));
			}
		}
		o.Write("\npanels:");
		foreach (GameObject g in Player.objects) {
			UIPanel pl = g.GetComponent<UIPanel>();
			if (g.activeSelf && pl != null && pl.enabled) o.Write(" " + g.name);
		}
		o.Write("\nui sprites:");
		foreach (GameObject g in Player.objects) {
			UI2DSprite ui = g.GetComponent<UI2DSprite>();
			UISprite us = g.GetComponent<UISprite>();
			if (!g.activeSelf) continue;
			// An object with an enabled, visible UI2DSprite is listed from that, and its UISprite
			// is not checked.
			if (ui != null && ui.enabled && ui.color.a > 0.01f) o.Write(" " + g.name + (ui.sprite2D != null && ui.sprite2D.name != g.name ? "=" + ui.sprite2D.name : ""));
			else if (us != null && us.enabled && us.color.a > 0.01f) o.Write(" " + g.name);
		}
		o.Write("\n" + List("sliders", g => g.GetComponent<UISlider>() != null ? g.GetComponent<UISlider>().value.ToString("0.00", CultureInfo.InvariantCulture) : null));
		o.Write("\n" + List("colours", g => {
			UILabel lb = g.GetComponent<UILabel>();
			// Pure white labels are skipped. Channels are truncated, not rounded: 0.5 gives 127,
			// written as 7F.
			if (lb == null || !lb.enabled || string.IsNullOrEmpty(lb.text) || (lb.color.r == 1 && lb.color.g == 1 && lb.color.b == 1)) return null;
			return string.Format("#{0:X2}{1:X2}{2:X2}", (int)(lb.color.r * 255), (int)(lb.color.g * 255), (int)(lb.color.b * 255));
		}));
		o.Write("\n" + List("cameras", g => g.GetComponent<Camera>() != null && g.GetComponent<Camera>().enabled ? "" : null));
		o.Write("\n" + List("lights", g => g.light.intensity != 1 ? g.light.intensity.ToString("0.00", CultureInfo.InvariantCulture) : null));
		o.Write("\n" + List("music", g => {
			AudioSource a = g.GetComponent<AudioSource>();
			return a.isPlaying && a.clip != null ? a.clip.name + "@" + a.volume.ToString("0.0", CultureInfo.InvariantCulture) : null;
		}));
		o.Write("\n" + List("animators", g => Player.Parameters(g.GetComponent<Animator>())));
		o.Write("\n" + List("scales", g => {
			Vector3 sc = g.transform.localScale;
			// Only objects whose x or y scale is not 1 are listed, e.g. "0.5x2"; z is ignored.
			return sc.x == 1 && sc.y == 1 ? null : sc.x.ToString("0.###", CultureInfo.InvariantCulture) + "x" + sc.y.ToString("0.###", CultureInfo.InvariantCulture);
		}));
		return o.ToString();
	}

	// `title: name=value ...` for the active objects that have something to say
	static string List(string title, Func<GameObject, string> value) {
		StringWriter o = new StringWriter();
		o.Write(title + ":");
		foreach (GameObject g in Player.objects) {
			// The value function is called only for active objects.
			string v = g.activeSelf ? value(g) : null;
			// An empty string lists the bare name; null leaves the object out.
			if (v != null) o.Write(" " + g.name + (v.Length > 0 ? "=" + v : ""));
		}
		return o.ToString();
	}
}
