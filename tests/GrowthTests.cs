/*
 * Checks tree growth, fertilizer, item levels and unlocks by starting Garden saves in Game and
 * reading screens and saved keys. Walk(...).Substring(10) drops the walk's leading "frames 70;" so
 * the walk can follow other commands in the same run.
 */
using Xunit;
using static ProgressTests;

// tree growth, fertilizing and hanging items (jobs 6 to 8)
public class GrowthTests {

	[Fact]
	public void ExpAtTheLevelsMaximumGrowsTheTree() {
		using Game game = Garden(("health", "float", 500f));
		string[] s = game.Start("frames 70; show; " + Walk("use1", 600, 10).Substring(10)
			+ "; send startWalk_123 finish; frames 2; send startWalk_9 expEnd; frames 60; tap menuTotal; show");
		// s[2] is the show before walking, still at level 1.
		Assert.Contains(" Tree1 ", Game.Line(s[2], "sprites"));
		Assert.DoesNotContain(" Tree2 ", Game.Line(s[2], "sprites"));
		// The last screen comes after expEnd, 60 frames and opening menuTotal, where the level
		// shows.
		string grown = s[^1];
		Assert.Contains("gui: 树的等级：2", grown);
		Assert.Contains(" Tree2 ", Game.Line(grown, "sprites"));
		Assert.DoesNotContain(" Tree1 ", Game.Line(grown, "sprites"));
		Assert.Equal("2", game.Saved("myLevel"));
		// level 2: 120 sun, 50 more for the sun box at level 1
		Assert.EndsWith("/170", Game.Text(grown, "sunBar"));
		Assert.Contains("gui: 经验值：", grown);
		Assert.Contains("/5000", grown);
	}

	[Theory]
	[InlineData(2, false)]
	[InlineData(3, true)]
	public void BirdsNestAndGirlFromLevel3(int level, bool shown) {
		using Game game = Garden(("myLevel", "int", level));
		string sprites = Game.Line(game.Start("frames 70; frames 2; show")[^1], "sprites");
		foreach (string sprite in new[] { " NestTracker ", " nest2 " }) Assert.Equal(shown, sprites.Contains(sprite));
	}

	[Fact]
	public void FertilizerFeedsTakesItsCostAndBecomesTheHistory() {
		using Game game = Garden();
		// s[2] is the show before fertilizing; fat2 then costs 300 gold and 10 sun from the
		// granted 10000 and 100, and brings health to 300.
		string[] s = game.Start("frames 70; show; send fatkind fat2; send menuChangeLogic openfat; show");
		Assert.DoesNotContain(" fatHistory", Game.Line(s[2], "ui sprites")); // no history yet, the menu closed
		Assert.Equal("300", game.Saved("health"));
		Assert.Equal("9700", game.Saved("money"));
		Assert.Equal("90", game.Saved("sun"));
		Assert.Equal("2", game.Saved("history"));
		Assert.Contains(" fatHistory=ll2 ", Game.Line(s[^1], "ui sprites"));
		Assert.Equal("300/1000", Game.Text(s[^1], "hheartbar"));
	}

	[Theory]
	[InlineData(400f, 500f)] // not gold enough
	[InlineData(10000f, 1000f)] // full
	public void FertilizerRefusedTakesNothing(float money, float health) {
		using Game game = Garden(("money", "float", money), ("health", "float", health), ("sun", "float", 100f));
		game.Start("frames 70; send fatkind fat1; frames 1");
		Assert.Equal(money.ToString(), game.Saved("money"));
		Assert.Equal(health.ToString(), game.Saved("health"));
	}

	[Theory]
	[InlineData("totalDistance", 60000f, "fatlock_1")] // 50 km walked
	[InlineData("totalsun", 1200f, "fatlock_6")] // 1000 sun collected
	[InlineData("maxSpeed", 6f, "fatlock_14")] // faster than 5 km/h
	public void RecordsUnlockTheirFertilizers(string record, float value, string lockSprite) {
		using Game locked = Garden();
		// A fresh garden shows the lock; the same garden with only the record raised hides it.
		Assert.Contains(" " + lockSprite + " ", Game.Line(locked.Start("frames 70; frames 1; show")[^1], "ui sprites"));
		using Game game = Garden((record, "float", value));
		Assert.DoesNotContain(" " + lockSprite + " ", Game.Line(game.Start("frames 70; frames 1; show")[^1], "ui sprites"));
	}

	[Theory]
	[InlineData("fat1", "ll2")]
	[InlineData("fat2", "ll3")]
	public void LeavesFollowTheFertilizersGiven(string fertilizer, string leaf) {
		using Game game = Garden(("fat0", "int", 0), ("history", "int", 1), (fertilizer, "int", 300));
		Assert.Contains(" leave0=" + leaf + " ", Game.Line(game.Start("frames 70; frames 2; show")[^1], "sprites"));
	}

	[Fact]
	public void HangingMenuOpensOnlyWhenNotWalking() {
		using Game game = Garden();
		string[] s = game.Start("frames 70; send menuChangeLogic openHangingMenu; show; send menuChangeLogic closeHangingMenu; show; "
			+ "send startWalk walk; send menuChangeLogic openHangingMenu; show");
		// s[3] follows openHangingMenu and s[5] its close; once a walk has started, the same open
		// leaves hmenu shut.
		Assert.Contains(" hmenu ", Game.Line(s[3], "panels"));
		Assert.DoesNotContain(" hmenu ", Game.Line(s[5], "panels"));
		Assert.DoesNotContain(" hmenu ", Game.Line(s[^1], "panels"));
	}

	[Fact]
	public void ItemLevelsUpForGoldAndChangesWhatItDoes() {
		using Game game = Garden();
		// lv3 twice levels the item saved as level2, and lv1 the one saved as level0; the frames 5
		// between let the cool-down end before the next click.
		string[] s = game.Start("frames 70; send hanginghaha lv3; send hanginghaha lv3; frames 5; send hanginghaha lv1; frames 5; "
			+ Walk("use1", 1000, 10).Substring(10));
		// the second click within the cool-down is held back
		Assert.Equal("2", game.Saved("level2"));
		Assert.Equal("2", game.Saved("level0"));
		// each level costs the level it is raised from times 1000
		Assert.Equal("8000", game.Saved("money"));
		Assert.Equal("1", game.Saved("hangingzhuangtai"));
		Assert.Equal("Level:2", Game.Text(s[^1], "hlevel3"));
		Assert.Equal("100", Game.Text(s[^1], "hhang3"));
		// At level 2 the use1 walk of 1000 m earns 20 sun, twice the 10 it earns at level 1, and
		// the sun bar's capacity shows 200.
		Assert.Equal("100/200", Game.Text(s[^1], "sunBar"));
		Assert.Equal("20", Game.Text(s[^1], "startWalk_5"));
	}

	[Fact]
	public void LevelUpButtonChargesThePriceItChecked() {
		using Game game = Garden(("money", "float", 1500f));
		// With 1500 gold the button raises level5 to 2 and takes 1000.
		game.Start("frames 70; tap expclick; tap LevelUpButton; frames 1");
		Assert.Equal("2", game.Saved("level5"));
		Assert.Equal("500", game.Saved("money"));
	}

	[Fact]
	public void TooLittleGoldRefusesTheLevel() {
		using Game game = Garden(("money", "float", 900f));
		game.Start("frames 70; send hanginghaha lv1; frames 1");
		Assert.Equal("900", game.Saved("money"));
		// level0 may be absent from the save; unsaved counts as level 1.
		Assert.Equal("1", game.Saved("level0") ?? "1");
	}
}
