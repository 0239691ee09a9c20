/*
 * Starts a new game and checks its zero score and tutorial, then closes the tutorial, stores a
 * score, quits, and starts again expecting that score and no tutorial.
 */
using Xunit;
using UnityEngine;

public class StartTests : GameTest
{
	[Fact]
	public void NewGameShowsItsStartAndASecondStartResumesIt()
	{
		Start();
		Assert.Equal("$ 0", game.gameScoreLabel.text);
		Assert.True(game.tutorial.activeSelf);
		Run("tutorialCloseClick", "tutorial1CloseClick", "tutorial2CloseClick", "tutorial4CloseClick", "ReputationClick");
		Assert.Equal("400", game.reputationPrice[0].text);
		PlayerPrefs.SetString("gamescore", "1234");
		Run("quit");

		Start();
		Assert.Equal("$ 1234", game.gameScoreLabel.text);
		Assert.False(game.tutorial.activeSelf);
	}
}
