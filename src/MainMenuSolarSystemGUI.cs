/// <summary>
/// labels is null while hidden; otherwise refresh rebuilds it as the localized button names joined
/// with commas.
/// </summary>
public class MainMenuSolarSystemGUI : ButtonsGUI {

	public string labels;

	public void BlockButtons(bool block)
	{
		blocked = block;
	}

	public void showLabels(bool show)
	{
		labels = show ? "" : null;
		refresh();
	}

	public void refresh()
	{
		if(labels != null) labels = string.Join(", ", buttons.Select(b => Language.Get(b, "Menu")));
	}
}
