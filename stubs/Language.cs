// Stand-in for the third-party localization package: its two calls, texts from Localization.tsv.
using UnityEngine;

public static class Language
{
	static string[][] rows = File.ReadAllLines(AppContext.BaseDirectory + "Localization.tsv").Select(l => l.Split('\t')).ToArray();
	static string current = PlayerPrefs.GetString("Language", "EN");

	public static void SwitchLanguage(string code)
	{
		current = code;
		PlayerPrefs.SetString("Language", code);
	}

	public static string Get(string key, string sheet) => rows.First(r => r[0] == sheet && r[1] == key)[Array.IndexOf(rows[0], current)];
}
