using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Host;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>Starts the game through the host's own start, on a fresh PlayerPrefs file.</summary>
public abstract class GameTest : IDisposable
{
	protected readonly string prefs = Path.Combine(Path.GetTempPath(), "game-test-" + Guid.NewGuid() + ".json");
	protected Session session;
	protected GameManager game => session.game;

	protected Session Start()
	{
		session = new Session(prefs);
		Assert.Empty(session.NewErrors());
		return session;
	}

	/// <summary>A new game with the tutorial stepped through, as a new player does (the score is then 3).</summary>
	protected Session StartPastTutorial()
	{
		Start();
		Run("tutorialCloseClick", "tap", "tap", "tap", "tutorial1CloseClick", "tutorial2CloseClick", "tutorial4CloseClick");
		return session;
	}

	/// <summary>Past the tutorial, then on Mars.</summary>
	protected Session StartOnMars()
	{
		StartPastTutorial();
		GoToMars();
		return session;
	}

	/// <summary>From Earth past the tutorial: the three level-28 unlocks, the alien ship, then Mars.</summary>
	protected void GoToMars()
	{
		UnlockLevel28();
		Run("alienfirstpopupOkayClick", "marsClick", "wait 1.5");
		Assert.True(game.marsObject.activeSelf);
	}

	/// <summary>The three level-28 unlocks that bring the alien ship.</summary>
	protected static void UnlockLevel28()
	{
		foreach (string unlock in new[] { "UnlockreputationLevel28", "UnlockterritoriesLevel28", "UnlockoperationsLevel28" })
			PlayerPrefs.SetString(unlock, "3");
	}

	protected static T Live<T>() where T : UnityEngine.Object => (T)UnityEngine.Object.FindObjectOfType(typeof(T));

	/// <summary>Runs the commands and returns what they printed; no command may throw in the game's code.</summary>
	protected List<string> Run(params string[] commands)
	{
		List<string> lines = commands.SelectMany(c => session.Run(c)).ToList();
		Assert.DoesNotContain(lines, l => l.StartsWith("error:") || l.StartsWith("unknown command"));
		return lines;
	}

	protected static string Pref(string key) => PlayerPrefs.GetString(key);

	public void Dispose()
	{
		File.Delete(prefs);
	}
}
