// The start: loads the game's scene on a PlayerPrefs file and reads commands, one a line, from
// standard input: a GameManager handler name (a button press), tap, key Escape, wait N, pause,
// resume, quit. Usage: Start [prefs-file]   (default: game.prefs.json in the current folder)
using System;
using Host;

string prefs = args.Length > 0 ? args[0] : "game.prefs.json";
Session session = new Session(prefs);
Console.WriteLine("game started on " + prefs);
foreach (string report in session.Report())
	Console.WriteLine("  " + report);
string line;
while ((line = Console.ReadLine()) != null)
{
	foreach (string change in session.Run(line))
		Console.WriteLine("  " + change);
	if (session.ended)
		return;
}
session.Run("quit");
