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

	/// <summary>A new game with the tutorial stepped through, as a new player does.</summary>
	protected Session StartPastTutorial()
	{
		Start();
		Run("tutorialCloseClick", "tutorial1CloseClick", "tutorial2CloseClick", "tutorial4CloseClick");
		return session;
	}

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
