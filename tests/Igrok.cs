using System;
using System.Collections.Generic;
using System.IO;
using UnityEngine;
using Xunit;

// The scripts keep their state in statics, so tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>Plays the game through the start's own commands, on a PlayerPrefs file of its own.</summary>
public abstract class Igrok : IDisposable
{
	protected readonly string prefs = Path.GetTempFileName();

	protected Igrok()
	{
		File.Delete(prefs);
		BasicModule.flagExitGame = false;
		BasicModule.okPokupkaMotor = BasicModule.okPokupkaShina = BasicModule.okPokupkaPodves = BasicModule.okPokupkaTormoz = false;
	}

	/// <summary>Starts the program with these stored values and goes on to the menu.</summary>
	protected string Zapusk(params string[] hranimoe)
	{
		foreach (string para in hranimoe) File.AppendAllText(prefs, para + "\n");
		return Igra.Start(prefs) + Igra.Komanda("wait 6");
	}

	protected string K(params string[] komandy)
	{
		string vivod = "";
		foreach (string komanda in komandy) vivod += Igra.Komanda(komanda);
		return vivod;
	}

	/// <summary>What the screen shows: object name to its text or texture.</summary>
	protected Dictionary<string, string> Ekran()
	{
		Dictionary<string, string> ekran = new Dictionary<string, string>();
		foreach (string line in Igra.Ekran().Split('\n', StringSplitOptions.RemoveEmptyEntries))
		{
			int i = line.IndexOf(": ");
			ekran[line.Substring(0, i)] = line.Substring(i + 2);
		}
		return ekran;
	}

	protected int Hranitsia(string key)
	{
		PlayerPrefs.Open(prefs);
		return PlayerPrefs.GetInt(key);
	}

	public void Dispose()
	{
		File.Delete(prefs);
	}
}
