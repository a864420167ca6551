using System;
using System.Diagnostics;
using System.IO;
using Xunit;

public class MainMenuTests
{
	const string English = "MainMenuSolarSystemActivity | menu: Sun, Earth, Moon, Planets, Achievements, Satellites, Options, Back";
	const string French = "MainMenuSolarSystemActivity | menu: Soleil, Terre, Lune, Planètes, Succès, Satellites, Options, Retour";
	string dir = Directory.CreateTempSubdirectory().FullName;

	string[] Run(string commands, string args = "")
	{
		using var game = Process.Start(new ProcessStartInfo("dotnet", $"\"{AppContext.BaseDirectory}SolarSystem.dll\" {args}") { WorkingDirectory = dir, RedirectStandardInput = true, RedirectStandardOutput = true });
		game.StandardInput.Write(commands.Replace(' ', '\n'));
		game.StandardInput.Close();
		// Closing input ends the game's loop once all commands are read; blank output lines are
		// dropped.
		return game.StandardOutput.ReadToEnd().Split('\n', StringSplitOptions.RemoveEmptyEntries);
	}

	[Fact]
	public void SaveWithoutLanguageKeepsTheSavedOne()
	{
		Run("options french save");
		Assert.Equal(French + " | sound: change_menu", Run("options save")[2]);
	}

	[Theory]
	[InlineData("sun", "MenuOptionSectionsActivity STARS_MENU")]
	[InlineData("moon", "MenuOptionSectionsActivity MOON_MENU")]
	[InlineData("earth", "MenuEarthActivity")]
	[InlineData("planets", "MenuPlanetsActivity")]
	[InlineData("achivements", "MenuExercicesActivity")]
	[InlineData("satellites", "MenuSatellitesActivity")]
	public void SectionButtonOpensItsMenuAndClosesTheMainMenu(string button, string menu)
	{
		// The second sun and the escape check that neither the hidden main menu nor the back key
		// leaves the opened section.
		Assert.Equal(menu + " | sound: change_menu", Run(button + " sun escape")[3]);
	}

	[Fact]
	public void OptionsApplyOnlyOnSaveAndSoundOffSilences()
	{
		var lines = Run("french options soundOff french save earth");
		// The french pressed before the options opened had no effect, so no language is chosen
		// yet.
		Assert.Contains("options: None", lines[3]);
		Assert.Equal(English + " | options: French, sound Off | sound: change_menu", lines[4]);
		Assert.Equal(French, lines[5]);
		Assert.Equal("MenuEarthActivity", lines[6]);
		Assert.Equal(French + " | options: French, sound On", Run("options french")[2]);
	}

	[Fact]
	public void BackKeySavesOpenOptionsThenReturnsToCover()
	{
		var lines = Run("options french escape escape");
		Assert.Equal(French + " | sound: back", lines[3]);
		Assert.Equal("MainMenuSolarSystemActivity | cover | sound: back", lines[4]);
	}

	[Fact]
	public void BackKeyWithCanvasLoaderAsksToExit()
	{
		var lines = Run("escape cancel accept escape accept", "--canvas-loader");
		Assert.Equal("popup: Exit? | " + English, lines[1]);
		// After cancel closes the popup, the final escape and accept must end the game.
		Assert.Equal(English, lines[2]);
		Assert.Equal("The game quit.", lines[6]);
	}

	[Fact]
	public void ResetDataCancelKeepsAndAcceptWipes()
	{
		Run("options french save");
		Assert.StartsWith("popup: Effacer toutes vos données ?", Run("options resetData cancel")[2]);
		var lines = Run("options resetData accept");
		Assert.Equal(French, lines[0]);
		Assert.Equal("The game quit.", lines[4]);
		Assert.Equal(English, Run("")[0]);
	}
}
