/*
 * Covers saving, the clock, walking earnings, stores and day changes. Garden seeds a prefs file
 * and Walk builds a walk; T and Day pin the fixes to one Thursday so counts such as startDay and
 * lastDay can be compared exactly.
 */
using Xunit;

// saving and loading, the location and clock, walking and time passing (jobs 2 to 5)
public class ProgressTests {

	// 2026-12-10 01:30 UTC, a Thursday; the tests run the phone in UTC
	public const long T = 1796866200;
	/// <summary>
	/// T is 20797 × 86400 + 5400, so Day is the UTC day of T.
	/// </summary>
	public const int Day = 20797;

	// a saved game that has seen the story, so a start goes from the logo to the garden; with values, a game
	// already under way that holds them
	public static Game Garden(params (string key, string type, object value)[] saved) {
		Game game = new Game();
		// gameBegin 1 makes a start skip the story; with values, firstEver and myLevel 1 are
		// written first so the given values, written after, override them.
		game.Save("gameBegin", "int", 1);
		if (saved.Length > 0) {
			game.Save("firstEver", "int", 1);
			game.Save("myLevel", "int", 1);
		}
		foreach (var s in saved) game.Save(s.key, s.type, s.value);
		return game;
	}

	public static string Walk(string item, double metres, int minutes) {
		// Holds the item, fixes at 31.0 121.0 and starts the walk, then fixes `metres` north at
		// 111319.49 m a degree, `minutes` later.
		return "frames 70; send hanginghaha " + item + "; gps 31.0 121.0 " + T + "; send startWalk walk; frames 2; gps "
			+ (31.0 + metres / 111319.49).ToString(System.Globalization.CultureInfo.InvariantCulture) + " 121.0 " + (T + 60 * minutes) + "; frames 2";
	}

	[Fact]
	public void NewPlayerIsGrantedAndEverythingSavedComesBack() {
		using Game game = Garden();
		string first = game.Start("frames 70; frames 2; tap menuTotal; frames 1")[^1];
		Assert.Equal("10000", Game.Text(first, "money"));
		Assert.Equal("100/150", Game.Text(first, "sunBar"));
		Assert.Equal("100/150", Game.Text(first, "mrainBar"));
		Assert.Contains("gui: 树的等级：1", first);
		Assert.Contains("gui: 爱心点：500/1000", first);
		// fat1 takes 500 of the 10000 gold and sets health to 300, while the 500/1000 gui line
		// stays as it was.
		game.Start(Walk("use1", 1000, 10) + "; send startWalk_123 finish; frames 2; send startWalk_5 sunend; frames 30; send fatkind fat1; frames 1");
		string again = game.Start("frames 70; frames 2; tap menuTotal; frames 1")[^1];
		Assert.Equal("9500", Game.Text(again, "money"));
		Assert.Equal("111/150", Game.Text(again, "sunBar"));
		Assert.Equal("1000 M", Game.Text(again, "todayd"));
		Assert.Equal("1000 M", Game.Text(again, "label"));
		Assert.Contains("gui: 爱心点：500/1000", again);
		Assert.Equal("300", game.Saved("health"));
	}

	[Fact]
	public void FixesGivePositionTimeAndDistance() {
		using Game game = Garden();
		string[] s = game.Start(Walk("use1", 1000, 10) + "; gps 31.0 121.0 " + (T + 2 * 86400));
		// s[^2] is the walking screen; 1000 m in 10 minutes is 6 km/h on startWalk_2.
		string walking = s[^2];
		Assert.Equal("10 minutes", Game.Text(walking, "startWalk_1"));
		Assert.Equal("1000 meters", Game.Text(walking, "startWalk_3"));
		Assert.StartsWith("6", Game.Text(walking, "startWalk_2"));
		// The last fix is two days after T, so two game days have passed since startDay.
		Assert.Equal("2", Game.Text(s[^1], "gameDays"));
		Assert.Equal(Day.ToString(), game.Saved("startDay"));
		Assert.Equal("31", game.Saved("lastY"));
		// the map's 40 missions are placed once, within about 3 km of the first fix
		for (int i = 0; i < 40; i++) {
			Assert.InRange(double.Parse(game.Saved("mission" + i + "x"), System.Globalization.CultureInfo.InvariantCulture), 120.97, 121.03);
			Assert.InRange(double.Parse(game.Saved("mission" + i + "y"), System.Globalization.CultureInfo.InvariantCulture), 30.97, 31.03);
		}
	}

	[Fact]
	public void WalkEarnsByTheItemInUseAndFinishesIntoTheStore() {
		using Game game = Garden();
		string[] s = game.Start(Walk("use1", 1000, 10) + "; send startWalk_123 finish; frames 2; send startWalk_5 sunend; frames 30");
		// s[^5] is the walking screen before finish: use1 earns 10 sun over 1000 m and no gold.
		Assert.Equal("10", Game.Text(s[^5], "startWalk_5"));
		Assert.Null(Game.Text(s[^5], "startWalk_4"));
		Assert.Equal("111/150", Game.Text(s[^1], "sunBar"));
		Assert.Equal("1000 M", Game.Text(s[^1], "todayd"));
		// Finishing saves WALK as 0 and puts the 10 sun into todaySun, totalsun and the sun bar; 6
		// km/h becomes maxSpeed.
		Assert.Equal("0", game.Saved("WALK"));
		Assert.Equal("10", game.Saved("todaySun"));
		Assert.StartsWith("10.0", game.Saved("totalsun"));
		Assert.StartsWith("6", game.Saved("maxSpeed"));
	}

	[Theory]
	[InlineData("use2", "startWalk_6", "10")] // rain: 0.01 a metre at level 1
	[InlineData("use5", "startWalk_4", "100")] // gold: 0.1 a metre
	public void EarningsFollowTheItem(string item, string label, string earned) {
		using Game game = Garden();
		string walking = game.Start(Walk(item, 1000, 10))[^1];
		Assert.Equal(earned, Game.Text(walking, label));
		Assert.Null(Game.Text(walking, "startWalk_5"));
	}

	[Fact]
	public void ExpIsEarnedOnlyWhenFedAndMoreWithTheExpItem() {
		using Game fed = Garden(("health", "float", 500f));
		// use6 earns 1100 exp over 1000 m with health 500; the plain Garden, with no health saved,
		// shows none.
		Assert.Equal("1100", Game.Text(fed.Start(Walk("use6", 1000, 10))[^1], "startWalk_9"));
		using Game starving = Garden();
		Assert.Null(Game.Text(starving.Start(Walk("use6", 1000, 10))[^1], "startWalk_9"));
	}

	[Fact]
	public void StoresAreClampedToTheirCapacities() {
		using Game game = Garden(("sun", "float", 900f), ("rain", "float", -5f), ("health", "float", 2000f));
		string s = game.Start("frames 70; frames 2")[^1];
		// sun 900 and health 2000 are cut to 150 and 1000, and rain −5 is raised to 0.
		Assert.Equal("150/150", Game.Text(s, "sunBar"));
		Assert.Equal("0/150", Game.Text(s, "mrainBar"));
		Assert.Equal("1000/1000", Game.Text(s, "hheartbar"));
	}

	[Fact]
	public void FullnessFallsEachMinuteAndExpFallsWhileStarving() {
		using Game game = Garden();
		game.Start("frames 70; gps 31.0 121.0 " + T + "; send fatkind fat1; frames 1; gps 31.0 121.0 " + (T + 60));
		// fat1 brings health to 300, and one minute later it is 299.
		Assert.Equal("299", game.Saved("health"));
		using Game starving = Garden(("health", "float", 2f), ("Exp", "float", 100f));
		starving.Start("frames 70; gps 31.0 121.0 " + T + "; gps 31.0 121.0 " + (T + 300) + "; frames 1; send startWalk expEnd; frames 1");
		Assert.Equal("0", starving.Saved("health"));
		// Five minutes take health from 2 down to 0, and exp drops from 100 to 95 by the expEnd
		// that follows.
		Assert.Equal("95", starving.Saved("Exp"));
	}

	[Fact]
	public void AnHourLaterTheHourDistanceStartsAgain() {
		using Game game = Garden();
		game.Start(Walk("use1", 1000, 10) + "; send startWalk_123 finish; frames 1");
		Assert.StartsWith("1000", game.Saved("hourDistance"));
		game.Start("frames 70; gps 31.0 121.0 " + (T + 3600));
		// A run whose fix is an hour after T resets hourDistance.
		Assert.Equal("0", game.Saved("hourDistance"));
	}

	[Fact]
	public void NextDayShiftsTheDistancesAndResetsTheDailyCounters() {
		using Game game = Garden(("lastDay", "int", Day - 1), ("phonelastday", "int", 1), ("todayDistance", "float", 3000f),
			("yesterdayDistance", "float", 2000f), ("todaySun", "int", 40), ("done", "int", 1), ("temperature", "float", 99f));
		string s = game.Start("frames 70; gps 31.0 121.0 " + T)[^1];
		Assert.Equal("0 M", Game.Text(s, "todayd"));
		// One day later today's 3000 becomes yesterday's and yesterday's 2000 the day before's,
		// while todayd shows 0 M and todaySun and done are reset.
		Assert.Equal("3000", game.Saved("yesterdayDistance"));
		Assert.Equal("2000", game.Saved("frontdayDistance"));
		Assert.Equal("0", game.Saved("todaySun"));
		Assert.Equal("0", game.Saved("done"));
		Assert.Equal(Day.ToString(), game.Saved("lastDay"));
		Assert.NotEqual("99", game.Saved("temperature"));
		// seed 1 rolls a snow day, which the next start keeps
		Assert.Equal("3", game.Saved("realweather"));
	}

	[Fact]
	public void DaysSkippedLeaveNoDistanceForYesterday() {
		using Game game = Garden(("lastDay", "int", Day - 3), ("phonelastday", "int", 1), ("todayDistance", "float", 3000f),
			("yesterdayDistance", "float", 2000f));
		game.Start("frames 70; gps 31.0 121.0 " + T);
		// With lastDay three days back, no distance moves over: all three are zeroed.
		Assert.Equal("0", game.Saved("yesterdayDistance"));
		Assert.Equal("0", game.Saved("frontdayDistance"));
		Assert.Equal("0", game.Saved("todayDistance"));
	}
}
