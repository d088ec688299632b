using System.Diagnostics;

// Starts the host as a player would and hands it commands; each start is a new run of the app
public sealed class Game : IDisposable {
	/// <summary>
	/// Each Game has its own prefs file, so tests do not share saved state.
	/// </summary>
	public readonly string Prefs = Path.Combine(Path.GetTempPath(), "game-" + Guid.NewGuid().ToString("N") + ".prefs");

	// runs one start of the app; returns what it printed after each command (the first is the first screen)
	public string[] Start(string commands, string lang = "en", string tz = "UTC", int seed = 1) {
		ProcessStartInfo info = new ProcessStartInfo("dotnet") {
			RedirectStandardInput = true, RedirectStandardOutput = true, RedirectStandardError = true, UseShellExecute = false,
		};
		foreach (string a in new[] { Path.Combine(AppContext.BaseDirectory, "example.dll"), "--prefs", Prefs, "--lang", lang, "--seed", seed.ToString() }) {
			info.ArgumentList.Add(a);
		}
		// TZ sets the local zone that the host uses to read dates and count days.
		info.Environment["TZ"] = tz;
		using Process p = Process.Start(info);
		Task<string> errors = p.StandardError.ReadToEndAsync(); // read, so the host never waits on a full pipe
		// "; " splits the commands into lines. The appended quit makes the host end, save and
		// print its last screen.
		p.StandardInput.Write(commands.Replace("; ", "\n") + "\nquit\n");
		p.StandardInput.Close();
		string output = p.StandardOutput.ReadToEnd();
		p.WaitForExit();
		errors.Wait();
		List<string> screens = new List<string>();
		foreach (string line in output.Split('\n')) {
			// Every screen begins with a "level N" line, and the lines after it belong to that
			// screen. s[k] is the screen after the k-th command.
			if (System.Text.RegularExpressions.Regex.IsMatch(line, "^level -?[0-9]+$")) screens.Add(line);
			else if (screens.Count > 0) screens[screens.Count - 1] += "\n" + line;
		}
		// The screen printed after quit is kept out of the returned array.
		AtQuit = screens[^1];
		return screens.Take(screens.Count - 1).ToArray();
	}

	// what the screen showed as the app quit
	public string AtQuit { get; private set; }

	// the text of a widget on the screen, or null when it does not show
	public static string Text(string screen, string name) {
		foreach (string line in screen.Split('\n')) {
			if (line.StartsWith(name + ": ")) return line.Substring(name.Length + 2);
		}
		return null;
	}

	// a line of `show`'s lists: sprites, panels or ui sprites
	public static string Line(string screen, string list) {
		return screen.Split('\n').First(l => l.StartsWith(list + ":")) + " ";
	}

	// a saved value, as the PlayerPrefs file holds it
	public string Saved(string key) {
		foreach (string line in File.ReadAllLines(Prefs)) {
			string[] part = line.Split('\t');
			// Each line is key, type and value separated by tabs.
			if (part[0] == key) return part[2];
		}
		return null;
	}

	public void Save(string key, string type, object value) {
		// Any earlier line for the key is dropped, so a key is saved once.
		List<string> lines = File.Exists(Prefs) ? File.ReadAllLines(Prefs).Where(l => !l.StartsWith(key + "\t")).ToList() : new List<string>();
		lines.Add(key + "\t" + type + "\t" + Convert.ToString(value, System.Globalization.CultureInfo.InvariantCulture));
		File.WriteAllLines(Prefs, lines);
	}

	public void Dispose() { File.Delete(Prefs); }
}
