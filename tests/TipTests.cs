/*
 * Runs the tip and tip-menu tests: each test seeds saved values through Garden, drives the game
 * with a command script, and checks tip texts, sprite lines, UI tip slots and saved values in the
 * returned outputs. Day and T come from ProgressTests through the static import. Zone and Lat turn
 * a wanted clock hour or distance into a time zone name or latitude for those scripts.
 */
using Xunit;
using static ProgressTests;

// the tips and the tip menu (job 12)
public class TipTests {

	// a time zone in which the phone's clock now shows this hour
	public static string Zone(int hour) {
		// Normalises the hour difference to 0..23; for hour 3 at UTC 20, (3 - 20) % 24 = -17, and
		// adding 24 then taking % 24 gives 7.
		int offset = ((hour - DateTime.UtcNow.Hour) % 24 + 24) % 24;
		// Moves the offset into -9..14 so it fits an existing Etc/GMT zone.
		if (offset > 14) offset -= 24;
		// Etc/GMT names carry the opposite sign, so an offset of +7 becomes "Etc/GMT-7".
		return offset == 0 ? "UTC" : "Etc/GMT" + (offset > 0 ? "-" : "+") + Math.Abs(offset);
	}

	[Fact]
	public void TipMenuShowsTheTipsAndAComplaintAfterDaysAway() {
		using Game game = Garden(("temperature", "float", 5f), ("sun", "float", 50f), ("health", "float", 200f),
			("lastDay", "int", Day - 3), ("phonelastday", "int", 1));
		string[] s = game.Start("frames 70; gps 31.0 121.0 " + T + "; send menuChangeLogic opentip; show; send menuChangeLogic closetip; show",
			tz: "UTC");
		// Counting from the end picks the show after opentip and the show after closetip.
		string open = s[^3], closed = s[^1];
		foreach (string sprite in new[] { " tipmenu ", " tipback ", " tiptime ", " tipcomplain " }) {
			Assert.Contains(sprite, Game.Line(open, "sprites"));
			Assert.DoesNotContain(sprite, Game.Line(closed, "sprites"));
		}
		// Three days away gives complaint level 2, as in ComplaintGrowsWithTheDaysAway.
		Assert.Equal("2", game.Saved("complain"));
		Assert.Equal("树的能量不足了,快施肥", Game.Text(open, "tip5word"));
		// a slot for each tip that is on: hungry (5), the talk (9), the complaint (10); not the partners (3)
		foreach (string slot in new[] { " TipSlot5 ", " TipSlot9 ", " TipSlot10 " }) Assert.Contains(slot, Game.Line(open, "ui sprites"));
		Assert.DoesNotContain(" TipSlot3 ", Game.Line(open, "ui sprites"));

		using Game later = Garden();
		// Zone(3) makes the clock read three in the morning, which brings up the late-night line.
		string night = later.Start("frames 70; frames 1", tz: Zone(3))[^1];
		Assert.Equal("呵呵，半夜三点了，在哪鬼混呢？", Game.Text(night, "saywhat"));
	}

	[Theory]
	[InlineData(19f, "温度有点低,树正在消耗阳光以维持体温。", null)]
	[InlineData(20f, null, null)]
	[InlineData(25f, null, null)]
	[InlineData(26f, null, "温度有点高,树正在消耗雨水以降低体温。")]
	[InlineData(-3f, "下雪了，树正在拼命消耗阳光免遭冻死！", null)]
	public void ColdBelow20AndHotAbove25(float temperature, string cold, string hot) {
		using Game game = Garden(("temperature", "float", temperature), ("sun", "float", 50f), ("rain", "float", 50f));
		string s = game.Start("frames 70; frames 1")[^1];
		Assert.Equal(cold, Game.Text(s, "sunword"));
		Assert.Equal(hot, Game.Text(s, "rainword"));
	}

	[Theory]
	[InlineData(299f, "树的能量不足了,快施肥")]
	[InlineData(300f, null)]
	[InlineData(0f, "树没有能量了,经验值正在减少，快施肥")]
	public void HungryBelow300Fullness(float health, string tip) {
		using Game game = Garden(("health", "float", health));
		Assert.Equal(tip, Game.Text(game.Start("frames 70; frames 1")[^1], "tip5word"));
	}

	[Theory]
	[InlineData(1, "0")]
	[InlineData(2, "1")]
	[InlineData(3, "2")]
	[InlineData(7, "3")]
	public void ComplaintGrowsWithTheDaysAway(int days, string level) {
		using Game game = Garden(("lastDay", "int", Day - days), ("phonelastday", "int", 1), ("complain", "int", 1));
		game.Start("frames 70; gps 31.0 121.0 " + T);
		Assert.Equal(level, game.Saved("complain"));
	}

	[Fact]
	public void NearbyMissionTipShowsOnlyWithin500Metres() {
		using Game game = Garden(("mission0x", "float", 121.0f), ("mission0y", "float", 31.0f));
		string[] s = game.Start("frames 70; gps " + Lat(300) + " 121.0 " + T + "; frames 2; show; gps " + Lat(700) + " 121.0 " + (T + 300) + "; frames 2; show");
		// The first show is fourth from the end because gps and frames follow it.
		string near = s[^4], far = s[^1];
		Assert.Equal("附近有可完成的任务，去地图看看!", Game.Text(near, "tip4word"));
		Assert.Contains(" TipSlot4 ", Game.Line(near, "ui sprites"));
		Assert.Null(Game.Text(far, "tip4word"));
		Assert.DoesNotContain(" TipSlot4 ", Game.Line(far, "ui sprites"));
		foreach (string screen in new[] { near, far }) Assert.DoesNotContain(" TipSlot11 ", Game.Line(screen, "ui sprites"));
	}

	static string Lat(double metres) {
		// Converts metres north into degrees at about 111319.49 m per degree, so 300 m adds about
		// 0.0027. Invariant culture keeps a dot as the decimal mark in the command.
		return (31.0 + metres / 111319.49).ToString(System.Globalization.CultureInfo.InvariantCulture);
	}
}
