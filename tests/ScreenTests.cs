/*
 * Checks menus, status bars, scenery, companions, languages, the banner and the cameras by reading
 * the lists that show prints. Shows matches a name followed by a space or by "=", since Line's
 * trailing space lets the last entry match and entries with a value print as name=value.
 */
using Xunit;
using static ProgressTests;

// menus, status bars, scenery, companions, language, the banner and the cameras (jobs 13 to 19)
public class ScreenTests {

	static bool Shows(string screen, string list, string name) {
		return Game.Line(screen, list).Contains(" " + name + " ") || Game.Line(screen, list).Contains(" " + name + "=");
	}

	[Fact]
	public void MenusOpenAndCloseTheirPanels() {
		using Game game = Garden();
		// Screens follow commands: s[3] after openMenu, s[5] after closeMenu, s[7] after openfat,
		// s[10] after opentrain following closefat, s[14] after openWalk during a walk and s[16]
		// after clodeWalk.
		string[] s = game.Start("frames 70; send menuChangeLogic openMenu; show; send menuChangeLogic closeMenu; show; "
			+ "send menuChangeLogic openfat; show; send menuChangeLogic closefat; send menuChangeLogic opentrain; show; send menuChangeLogic closetrain; "
			+ "send startWalk walk; send menuChangeLogic openWalk; show; send menuChangeLogic clodeWalk; show");
		Assert.True(Shows(s[3], "sprites", "menuTotal"));
		Assert.False(Shows(s[5], "sprites", "menuTotal"));
		Assert.True(Shows(s[7], "panels", "ffmenu"));
		Assert.False(Shows(s[10], "panels", "ffmenu"));
		Assert.True(Shows(s[10], "panels", "trmenu"));
		Assert.True(Shows(s[14], "panels", "humenu"));
		Assert.False(Shows(s[16], "panels", "humenu"));
		Assert.False(Shows(s[16], "panels", "trmenu"));
	}

	[Fact]
	public void OldGardenMenuDrawsItsPages() {
		using Game game = Garden();
		// s[2] is the menuTotal page, s[3] the mission page and s[4] the honor page; a second
		// menuTotal tap closes every page.
		string[] s = game.Start("frames 70; tap menuTotal; tap missionclick; tap honorclick; show; tap friendclick; show; tap menuTotal; show");
		Assert.Contains("gui: 树的等级：1", s[2]);
		Assert.Contains("gui: 每日任务：", s[3]);
		Assert.Contains("gui: 完成了0每日任务", s[3]);
		Assert.Contains("gui: 等级：1", s[4]);
		Assert.False(Shows(s[5], "sprites", "friendmenu"));
		Assert.True(Shows(s[7], "sprites", "friendmenu"));
		Assert.DoesNotContain("gui:", s[^1]);
		Assert.False(Shows(s[^1], "sprites", "friendmenu"));
	}

	[Fact]
	public void GetTreeButtonShowsOnlyOnAFriendsPage() {
		using Game game = Garden();
		// pageup moves to a friend's page with gettree; pagedown comes back to page 0.
		string[] s = game.Start("frames 70; tap menuTotal; tap pageup; show; tap pagedown; show");
		Assert.True(Shows(s[4], "sprites", "gettree"));
		Assert.False(Shows(s[^1], "sprites", "gettree"));
		Assert.True(Shows(s[^1], "sprites", "PageMarker0"));
	}

	[Theory]
	[InlineData(25f, "#EE4A26")]
	[InlineData(15f, "#27CFF3")]
	public void StatusBarsShowStoresAndTemperature(float temperature, string colour) {
		using Game game = Garden(("sun", "float", 75f), ("rain", "float", 30f), ("health", "float", 250f), ("temperature", "float", temperature));
		string s = game.Start("frames 70; frames 1; show")[^1];
		Assert.Equal("75/150", Game.Text(s, "sunBar"));
		Assert.Equal("30/150", Game.Text(s, "mrainBar"));
		Assert.Equal("250/1000", Game.Text(s, "hheartbar"));
		Assert.Equal(temperature.ToString(), Game.Text(s, "TemperatureBar"));
		// The sliders give the fill: 75/150 = 0.50, 30/150 = 0.20, 250/1000 = 0.25.
		Assert.Contains(" sunBar=0.50 ", Game.Line(s, "sliders"));
		Assert.Contains(" mrainBar=0.20 ", Game.Line(s, "sliders"));
		Assert.Contains(" hheartbar=0.25 ", Game.Line(s, "sliders"));
		// The bar turns #EE4A26 at 25 degrees and #27CFF3 at 15.
		Assert.Contains(" TemperatureBar=" + colour + " ", Game.Line(s, "colours"));
	}

	[Theory]
	[InlineData(10, 100f, 50f, 1, "daysun", "weather0")]
	[InlineData(22, 50f, 100f, 1, "daynotrain", "weather3")]
	[InlineData(11, 50f, 100f, 3, "daysnow", null)]
	public void SceneryFollowsWeatherAndHour(int hour, float sun, float rain, int weather, string sky, string music) {
		using Game game = Garden(("sun", "float", sun), ("rain", "float", rain), ("realweather", "int", weather));
		// Only one sky sprite may show: at 10 with more sun than rain it is daysun, at 22 with
		// more rain it is daynotrain, and weather 3 gives daysnow.
		string s = game.Start("frames 70; frames 40; show", tz: TipTests.Zone(hour))[^1];
		Assert.True(Shows(s, "sprites", sky));
		foreach (string other in new[] { "daysun", "dayrain", "daysnow", "daynotsun", "daynotrain", "daynotsnow" }) {
			if (other != sky) Assert.False(Shows(s, "sprites", other));
		}
		if (music != null) Assert.Contains(" backgroundSound=" + music + "@", Game.Line(s, "music"));
		// Light is 2.05 only for weather 1 with sun above rain, so only the first case; the others
		// get 1.55.
		Assert.Contains(weather == 1 && sun > rain ? " light=2.05 " : " light=1.55 ", Game.Line(s, "lights"));
	}

	[Fact]
	public void CompanionsFromLevel3WaterAndWorms() {
		using Game game = Garden(("myLevel", "int", 3), ("sun", "float", 50f), ("rain", "float", 50f), ("worm", "int", 2));
		// s[3] is the show; dwater and kill then add 10 to sun and rain together, from 100 to 110,
		// and the worm count falls from 2 to 1.
		string[] s = game.Start("frames 70; frames 2; show; send girlBehavour dwater; send wormmove kill; frames 1", tz: TipTests.Zone(10));
		foreach (string companion in new[] { "girlBehavour", "birdFly", "NestTracker" }) Assert.True(Shows(s[3], "sprites", companion));
		// at level 3 in the morning she sits, cries or cries sitting down
		Assert.Matches(" girlBehavour=behavior:(-1|5|6) ", Game.Line(s[3], "animators"));
		Assert.Equal(110, int.Parse(Game.Text(s[^1], "sunBar").Split('/')[0]) + int.Parse(Game.Text(s[^1], "mrainBar").Split('/')[0]));
		Assert.Equal("1", game.Saved("worm"));
		using Game young = Garden();
		// A plain garden stays at level 1 and has no girl.
		Assert.False(Shows(young.Start("frames 70; frames 2; show")[^1], "sprites", "girlBehavour"));
	}

	[Fact]
	public void BirdFliesOutAgainAfterRestingAtTheNest() {
		using Game game = Garden(("myLevel", "int", 3));
		// Ten blocks of 100 frames, each followed by show; the match is made over all the screens
		// joined.
		string[] s = game.Start("frames 70" + string.Concat(Enumerable.Repeat("; frames 100; show", 10)), tz: TipTests.Zone(10));
		// resting at the nest it only sits (3) or stands (4); flying off (0) or the other moves (11, 22) come after
		Assert.Matches(" birdFly=move:(0|11|22) ", string.Join("\n", s));
	}

	[Fact]
	public void SleepTimeIsPickedOnceAndKept() {
		using Game game = Garden();
		game.Start("frames 70; frames 1", seed: 3); // seed 3 picks midnight
		// The run with seed 3 saves sleepTime 24, which later starts keep.
		Assert.Equal("24", game.Saved("sleepTime"));
		// asleep from 2 o'clock: at 1 the evening still shows
		using Game late = Garden(("sleepTime", "int", 1));
		// sleepTime 1 puts sleep at 2, so at hour 1 TimeOfDayVisibility shows but
		// TimeOfDayVisibility_3 does not.
		string s = late.Start("frames 70; frames 1; show", tz: TipTests.Zone(1))[^1];
		Assert.True(Shows(s, "sprites", "TimeOfDayVisibility"));
		Assert.False(Shows(s, "sprites", "TimeOfDayVisibility_3"));
	}

	[Theory]
	[InlineData("zh", "已用时间:", "加载中...")]
	[InlineData("en", "Elapsed time:", "Loading...")]
	public void TextsFollowTheLanguage(string lang, string walkTime, string loading) {
		using Game game = new Game();
		// Runs the whole story in the given language; the loading text is looked for on any
		// screen.
		string[] s = game.Start(OpeningTests.Story, lang);
		Assert.Contains("loadFa_11: " + loading, string.Join("\n", s));
		Assert.Equal(walkTime, Game.Text(s[^1], "myLanguage_w1"));
	}

	[Fact]
	public void BannerIsShownHiddenAfter600FramesShownOnFocusAndDestroyedOnQuit() {
		using Game game = Garden();
		// s[2] follows frames 10, s[3] the 600 more frames and s[4] the focus message; the destroy
		// is printed as the app quits, so AtQuit holds it.
		string[] s = game.Start("frames 70; frames 10; frames 600; send BannerAds OnApplicationFocus");
		Assert.Contains("banner: shown", s[2]);
		Assert.Contains("banner: hidden", s[3]);
		Assert.Contains("banner: shown", s[4]);
		Assert.Contains("banner: destroyed", game.AtQuit);
	}

	[Fact]
	public void CamerasSwitchScreenFitsAndScreenshotIsTaken() {
		using Game game = Garden();
		// s[3], s[5] and s[7] are the shows around change2 and change1; the screen message writes
		// screen1 next to the prefs file.
		string[] s = game.Start("frames 70; frames 1; show; send camerar change2; show; send camerar change1; show; send menuChangeLogic screen");
		Assert.Equal("cameras: camera1 ", Game.Line(s[3], "cameras"));
		Assert.Equal("cameras: camera2 ", Game.Line(s[5], "cameras"));
		Assert.True(Shows(s[5], "panels", "camera2"));
		Assert.Equal("cameras: camera1 ", Game.Line(s[7], "cameras"));
		// a 1080 x 1920 phone: 0.5625 / 0.6
		Assert.Contains(" adaptscreen=0.937x1 ", Game.Line(s[3], "scales"));
		string shot = Path.Combine(Path.GetDirectoryName(game.Prefs), "screen1");
		Assert.True(File.Exists(shot));
		File.Delete(shot);
	}
}
