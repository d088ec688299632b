/*
 * Plays the first-start story from the notice through planting into the garden, then shows a
 * second start going straight to the garden.
 */
using Xunit;

public class OpeningTests {

	// the notice's OK, the story's buttons, animation events and taps, as the scenes give them
	public const string Story = "frames 70; send startAnimationControl_10 end; frames 150; "
		+ "send startAnimationControl_1 nextStep; frames 100; send startAnimationControl_1 nextStep; frames 100; send startAnimationControl_1 nextStep; frames 100; "
		+ "send startAnimationControl_1 nextStep; frames 100; send startAnimationControl_1 nextStep; frames 100; send startAnimationControl_1 nextStep; frames 100; "
		+ "send startAnimationControl_a7 plantStep; send startAnimationControl_3 plant; frames 150; "
		+ "send startAnimationControl_3 finishPlant; frames 400; tap startAnimationControl_7; frames 30";

	[Fact]
	public void FirstStartTellsTheStoryAndLaterStartsGoToTheGarden() {
		using Game game = new Game();
		string[] first = game.Start(Story);
		// Each screen starts with its level line: 0 at the first screen, 1 for the notice, 3 for
		// the garden.
		Assert.Equal("level 0", first[0]);
		Assert.Contains("level 1", first[1]);
		Assert.Contains("startAnimationControl_20: This game requires the positioning function", first[1]);
		Assert.Contains("startAnimationControl_a1: A mysterious old man appeared", first[3]);
		Assert.Contains("startAnimationControl_a2: A strange seed", first[5]);
		Assert.Contains("startAnimationControl_a7: Click on the seed to plant", first[15]);
		Assert.Contains("loadFa_11: Loading...", first[21]);
		string garden = first[^1];
		Assert.StartsWith("level 3", garden);
		Assert.Equal("10000", Game.Text(garden, "money"));
		Assert.StartsWith("100/", Game.Text(garden, "sunBar"));
		// gameBegin saved as 1 is what Garden also writes to skip the story.
		Assert.Equal("1", game.Saved("gameBegin"));

		string[] second = game.Start("frames 70; frames 10");
		// second[1] follows the frames 70 and is already level 3, skipping the story.
		Assert.Equal("level 3", second[1].Split('\n')[0]);
		Assert.Equal("10000", Game.Text(second[^1], "money"));
		Assert.StartsWith("100/", Game.Text(second[^1], "sunBar"));
	}
}
