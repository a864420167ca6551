/// <summary>
/// Options panel that only records the chosen language and sound; nothing here applies or saves
/// them.
/// </summary>
public class SolarSystemOptionsGUI : ButtonsGUI {

	public MainMenuSolarSystemActivity.LanguagesOptions language;
	public MainMenuSolarSystemActivity.SoundOptions sound;

	public void PressLanguageButton(MainMenuSolarSystemActivity.LanguagesOptions option)
	{
		language = option;
	}

	public void PressSoundButton(MainMenuSolarSystemActivity.SoundOptions option)
	{
		sound = option;
	}
}
