/*
 * Scripts training challenges, the daily mission, map missions and district discovery through Game
 * runs built on ProgressTests.Garden, then checks widgets and saved keys. Each fix from Fixes
 * moves 0.02 degrees north, about 2226 m, so Challenge's five fixes pass the 10 km goal. Map
 * writes its 40 missions into the save before any run.
 */
using Xunit;
using static ProgressTests;

// training challenges, the daily mission and the map (jobs 9 to 11)
public class ChallengeTests {

	// walks north from the start in fixes of about 2.2 km, each `minutes` apart
	static string Fixes(long start, int count, int minutes) {
		string s = "";
		// The invariant culture keeps a dot as the decimal point whatever the machine's culture;
		// fix i lands at 31.0 + 0.02·i.
		for (int i = 1; i <= count; i++) s += "; gps " + (31.0 + 0.02 * i).ToString(System.Globalization.CultureInfo.InvariantCulture) + " 121.0 " + (start + i * minutes * 60);
		return s;
	}

	static string Challenge(long start, int minutesPerFix) {
		// Finishes a 10 km challenge at the fifth fix, 5 × minutesPerFix minutes in: 60 for 12, 40
		// for 8.
		return "gps 31.0 121.0 " + start + "; send trmenu startMission" + Fixes(start, 5, minutesPerFix) + "; send trmenu startMission; frames 1";
	}

	[Fact]
	public void TenKilometresChallengeCompletesPaysAndKeepsTheBestTime() {
		using Game game = Garden();
		// Screens follow commands, with the first screen at 0: s[4] comes after startMission and
		// s[5] after the first fix, 2226 m and 12 minutes in.
		string[] s = game.Start("frames 70; send menuChangeLogic opentrain; gps 31.0 121.0 " + T + "; send trmenu startMission" + Fixes(T, 5, 12) + "; show");
		Assert.Equal("剩余距离:  10000M", Game.Text(s[4], "timeordistance"));
		Assert.StartsWith("剩余距离:  7773M", Game.Text(s[5], "timeordistance"));
		Assert.Equal("已用时间:  12分钟", Game.Text(s[5], "traindoword"));
		Assert.Equal("已完成", Game.Text(s[^1], "timeordistance"));
		Assert.Contains(" trmenu ", Game.Line(s[^1], "panels"));
		s = game.Start("frames 70; gps 31.1 121.0 " + (T + 3600) + "; send trmenu startMission; frames 1");
		Assert.Equal("60分钟", Game.Text(s[^1], "highscorelabel_4"));
		Assert.Equal("0", game.Saved("trainmission"));
		// a faster one pays 10 gold a level of the best time (60 minutes: level 4) and becomes the best
		game.Start("frames 70; " + Challenge(T + 86400, 8));
		Assert.Equal("10040", game.Saved("money"));
		Assert.Equal("40", game.Saved("target3"));
	}

	[Fact]
	public void TheChosenChallengeIsTheOneStarted() {
		using Game game = Garden();
		string[] s = game.Start("frames 70; send menuChangeLogic opentrain; send trmenu menu1; gps 31.0 121.0 " + T + "; send trmenu startMission" + Fixes(T, 1, 12));
		Assert.Equal("1", game.Saved("trainmission"));
		// With menu1 the challenge is timed: 18 minutes left after 12 walked means a 30-minute
		// limit.
		Assert.Equal("剩余时间:  18分钟", Game.Text(s[^1], "timeordistance"));
		Assert.StartsWith("已行走距离:  2226M", Game.Text(s[^1], "traindoword"));
	}

	[Fact]
	public void OnlyABeatenTimeBecomesTheBest() {
		using Game game = Garden(("target3", "int", 40), ("money", "float", 10000f));
		// A 60-minute finish against a best of 40 keeps 40, and the 50 gold follows that best, as
		// 40 followed a best of 60 above.
		game.Start("frames 70; " + Challenge(T, 12));
		Assert.Equal("40", game.Saved("target3"));
		Assert.Equal("10050", game.Saved("money"));
	}

	[Fact]
	public void QuittingAsksFirstAndConfirmingClearsTheChallenge() {
		using Game game = Garden();
		string[] s = game.Start("frames 70; gps 31.0 121.0 " + T + "; send trmenu startMission" + Fixes(T, 1, 10)
			+ "; send trmenu quitMission; show; send trmenu ancuole; show; send trmenu quitMission; send trmenu surequitmission; show");
		// s[6] follows the first quitMission and s[8] the ancuole that closes the question; only
		// surequitmission clears the saved challenge.
		Assert.Contains(" suremenu ", Game.Line(s[6], "panels"));
		Assert.DoesNotContain(" suremenu ", Game.Line(s[8], "panels"));
		Assert.Equal("0", game.Saved("trainmission"));
		Assert.Equal("0", game.Saved("trainmissiondistance"));
		Assert.Null(Game.Text(s[^1], "timeordistance"));
	}

	[Fact]
	public void DailyMissionCountsUpAndPaysOnceADay() {
		using Game game = Garden();
		string open = "; tap menuTotal; tap missionclick";
		// with seed 1 the day's mission is to walk 5000 m
		string[] s = game.Start("frames 70" + open + "; gps 31.0 121.0 " + T + "; send startWalk walk" + Fixes(T, 3, 10)
			+ "; send startWalk_123 finish; frames 2; show; tap missionfinishmenu; send tipshow getmission; frames 6; show");
		Assert.Contains("gui: 今日移动距离0/5000", s[3]);
		// Three fixes make 0.06 degrees, about 6679 m, past the 5000 m goal; s[^4] follows the tap
		// on missionfinishmenu.
		Assert.Contains("gui: 今日移动距离6679/5000个(已完成)", s[^5]);
		Assert.Contains(" missionfinishmenu ", Game.Line(s[^5], "sprites"));
		Assert.Contains("gui: 金钱奖励:5000", s[^4]);
		Assert.Contains("gui: 已完成", s[^1]);
		Assert.DoesNotContain(" missionfinishmenu ", Game.Line(s[^1], "sprites"));
		Assert.Equal("15000", Game.Text(s[^1], "money"));
		Assert.Equal("1", game.Saved("emissionToday"));
	}

	// a saved game whose 40 map missions lie far away, but the first at 31.1 N 121.1 E, worth 1500 gold and 250 exp
	static Game Map() {
		Game game = Garden(("health", "float", 500f), ("missionmoney0", "int", 1500), ("missionexp0", "int", 250));
		// Missions 1 to 39 lie at 10 N 100 E, far from every fix sent here, with 1000 gold each.
		for (int i = 0; i < 40; i++) {
			game.Save("mission" + i + "x", "float", i == 0 ? 121.1f : 100f);
			game.Save("mission" + i + "y", "float", i == 0 ? 31.1f : 10f);
			if (i > 0) game.Save("missionmoney" + i, "int", 1000);
		}
		return game;
	}

	[Fact]
	public void MapMissionNearbyPaysItsGoldAndExp() {
		using Game game = Map();
		string[] s = game.Start("frames 70; send menuChangeLogic openMap; gps 31.1 121.1 " + T + "; frames 1; show; tap tipshow; tap tipshow; send tipshow getmission; frames 6");
		Assert.Contains(" tipshow ", Game.Line(s[5], "sprites"));
		// a second tap shows the same reward
		Assert.Contains("gui: 金钱奖励:1500", s[7]);
		Assert.Contains("gui: 经验奖励:250", s[7]);
		// the mission's gold, and the daily reward that getmission takes with it
		Assert.Equal("6500", game.Saved("money"));
		Assert.Equal("250", game.Saved("Exp"));
		Assert.Equal("1", game.Saved("missionTotal"));
	}

	[Theory]
	[InlineData(450, true)]
	[InlineData(550, false)]
	public void MissionIsNearWithin500Metres(double metres, bool near) {
		using Game game = Map();
		// Moves the fix `metres` north of mission 0 at 111319.49 m a degree, so 450 m falls inside
		// 500 m and 550 m outside.
		string lat = (31.1 + metres / 111319.49).ToString(System.Globalization.CultureInfo.InvariantCulture);
		string[] s = game.Start("frames 70; send menuChangeLogic openMap; gps " + lat + " 121.1 " + T + "; frames 1; tap tipshow");
		Assert.Equal(near, !s[^1].Contains("nothing to tap: tipshow"));
	}

	[Fact]
	public void WalkingOntoTheDistrictFindsIt() {
		using Game game = Garden();
		game.Start("frames 70; gps 0 0; frames 2");
		Assert.True(game.Saved("pointCount") is null or "0");
		// A lone fix at 0 0 finds nothing; adding one at 0.03 0.03 saves a point at 30, 30, and a
		// later run shows district2 from the save.
		game.Start("frames 70; gps 0 0; frames 2; gps 0.03 0.03; frames 2");
		Assert.Equal("1", game.Saved("pointCount"));
		Assert.Equal("30", game.Saved("pointx0"));
		Assert.Equal("30", game.Saved("pointy0"));
		Assert.Contains(" district2 ", Game.Line(game.Start("frames 70; show")[^1], "sprites"));
	}
}
