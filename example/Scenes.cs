// The game's four levels, built as the scenes would hold them: an object per script, named after it, plus one
// per tag for the scripts that branch on their object's tag, and the other objects that scripts find by name.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using UnityEngine;

public static class Scenes {

	// the tags each script tests, for the scripts that branch on them
	static readonly Dictionary<string, string[]> tags = new Dictionary<string, string[]> {
		{ "TimeOfDayVisibility", Numbers(1, 4) },
		{ "fatlock", Numbers(1, 20) },
		{ "fatllabel", Numbers(1, 18) },
		{ "completeLabel", Numbers(1, 1) },
		{ "highscorelabel", Numbers(1, 5) },
		{ "childleave", Numbers(1, 9) },
		{ "startWalk", new[] { "1", "2", "3", "4", "5", "6", "9", "10", "123", "done" } },
		{ "myThread", Numbers(1, 1) },
		{ "fatbackLabeel", Numbers(1, 4) },
		{ "HangingView2", new[] { "shiyong" } },
		{ "HangingView5", new[] { "shiyong" } },
		{ "HangingView6", new[] { "shiyong" } },
		{ "levelTest", Numbers(1, 6) },
		{ "myLanguage", new[] { "1", "2", "3", "4", "f1", "f2", "mm", "mm1", "m1", "m2", "hh", "hhh", "h1", "h2", "h3", "h4",
			"h5", "h6", "w1", "w2", "w3", "u1", "u2", "u3", "u4", "u5", "done", "shiyong" } },
	};

	// the menus whose scripts open and close their own NGUI panel
	static readonly string[] panels = { "fatmenu1", "fatmenu2", "fatmenu3", "fatmenu4", "completMenu", "fatUseButton", "fatkind1",
		"fatkind2", "fatkind3", "fatkind4", "fatkind5", "fatkind6", "fatkind7", "fatkind8", "fatkind9", "fatkind10", "fatkind11",
		"ffmenu", "humenu", "hmenu", "camera2", "tmenu", "trmenu1", "trmenu2", "trmenu", "suremenu" };

	// the widgets drawn with an NGUI atlas sprite
	static readonly string[] atlasSprites = { "heart2", "tipbarr", "fatTips" };

	// the bars that move an NGUI slider, and the cameras
	static readonly string[] sliders = { "sunBar", "mrainBar", "hheartbar", "TemperatureBar" };
	static readonly string[] cameras = { "camera1", "camera2" };

	// the scripts of the logo, the notice and the story; the garden holds every other one
	static readonly string[] opening = { "LogoSplash", "startAnimationControl", "startCloud", "changegg", "loadFa", "bbackk" };

	static string[] Numbers(int from, int to) {
		return Enumerable.Range(from, to - from + 1).Select(i => i.ToString()).ToArray();
	}

	static Type Script(string name) { return typeof(database).Assembly.GetType(name); }

	public static void Load(int level) {
		switch (level) {
			case 0:
				Make("LogoSplash", "Untagged", "LogoSplash");
				Make("LogoSplash_11", "11", "LogoSplash", "myLanguage");
				break;
			case 1:
				Make("startAnimationControl_20", "20", "startAnimationControl", "myLanguage");
				Make("startAnimationControl_10", "10", "startAnimationControl", "myLanguage");
				break;
			case 2:
				Story();
				break;
			case 3:
				Garden();
				break;
		}
	}

	static void Story() {
		foreach (string tag in new[] { "1", "2", "3", "4", "5", "6", "7", "aa" }) {
			Make("startAnimationControl_" + tag, tag, "startAnimationControl");
		}
		for (int i = 1; i <= 7; i++) Make("startAnimationControl_a" + i, "a" + i, "startAnimationControl", "myLanguage");
		// where the scene puts them: the old man and his companion walk in from the right, the seed falls from above
		Player.objects.Find(g => g.name == "startAnimationControl_1").transform.position = new Vector3(5, 0, 0);
		Player.objects.Find(g => g.name == "startAnimationControl_2").transform.position = new Vector3(6, 0, 0);
		Make("startCloud_1", "1", "startCloud");
		Make("startCloud", "Untagged", "startCloud");
		Make("changegg", "Untagged", "changegg");
		Make("loadFa", "Untagged", "loadFa");
		Make("loadFa_11", "11", "loadFa", "myLanguage");
		Make("bbackk", "Untagged", "bbackk");
	}

	static void Garden() {
		List<Type> scripts = typeof(database).Assembly.GetTypes()
			.Where(t => t.IsSubclassOf(typeof(MonoBehaviour)) && !t.IsAbstract && t.Namespace == null
				&& t.Assembly.GetName().Name == "Program" && !opening.Contains(t.Name)
				&& !typeof(UIWidget).IsAssignableFrom(t) && t != typeof(UIPanel) && t != typeof(UISlider))
			.OrderBy(t => Rank(t.Name)).ThenBy(t => t.Name, StringComparer.Ordinal).ToList();
		foreach (Type t in scripts) {
			Make(t.Name, "Untagged", t.Name);
			string[] list;
			if (tags.TryGetValue(t.Name, out list)) {
				foreach (string tag in list) Make(t.Name + "_" + tag, tag, t.Name);
			}
		}
		foreach (string name in new[] { "sungrass", "expgrass", "background", "MAP", "Label" }) Make(name, "Untagged");
		for (int i = 1; i <= 31; i++) Make("ll" + i, "Untagged");
		for (int i = 2; i <= 5; i++) Make("l" + i, "Untagged");
		for (int i = 1; i <= 24; i++) Make("Tree" + i, "Untagged");
		Player.objects.Find(g => g.name == "district2").transform.position = new Vector3(30, 30, 0); // the map's district, where the marker stands at 0.03 N 0.03 E
	}

	// logic scripts are created first, so their frame runs before the widgets that show it
	static int Rank(string name) {
		switch (name) {
			case "GPS": return 0;
			case "database": return 1;
			case "refreshTotal": return 2;
			case "trmenu": return 3;
		}
		return name.ToLowerInvariant().Contains("logic") ? 3 : 4;
	}

	// an object with the components any of the game's objects may need, a placeholder sprite named after it,
	// and the scripts given, whose public audio clips get placeholders as the inspector would give them
	static GameObject Make(string name, string tag, params string[] scriptNames) {
		GameObject g = new GameObject(name);
		g.tag = tag;
		g.AddComponent<SpriteRenderer>().sprite = new Sprite { name = name };
		g.AddComponent<BoxCollider2D>();
		g.AddComponent<UILabel>();
		g.AddComponent<UI2DSprite>().sprite2D = new Sprite { name = name };
		if (scriptNames.Any(atlasSprites.Contains)) g.AddComponent<UISprite>();
		if (scriptNames.Any(panels.Contains)) g.AddComponent<UIPanel>();
		if (scriptNames.Any(sliders.Contains)) g.AddComponent<UISlider>();
		g.AddComponent<Animator>();
		g.AddComponent<AudioSource>();
		g.AddComponent<Light>();
		if (scriptNames.Any(cameras.Contains)) g.AddComponent<Camera>();
		g.AddComponent<Rigidbody2D>();
		g.AddComponent<WheelJoint2D>();
		g.AddComponent<Tree>();
		foreach (string scriptName in scriptNames) {
			Component script = g.AddComponent(Script(scriptName));
			foreach (FieldInfo f in script.GetType().GetFields(BindingFlags.Instance | BindingFlags.Public)) {
				if (f.FieldType == typeof(AudioClip)) f.SetValue(script, new AudioClip { name = f.Name });
				if (f.FieldType == typeof(AudioClip[])) {
					f.SetValue(script, Enumerable.Range(0, 8).Select(i => new AudioClip { name = f.Name + i }).ToArray());
				}
			}
		}
		return g;
	}
}
