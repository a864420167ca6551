/// <summary>
/// Found by name under the manager; PreloadObjects only opens it, as on the Earth screen.
/// </summary>
public class MenuPlanetsActivity : Activity {

	protected static Activity _instance;

	public static MenuPlanetsActivity instance {
		get {
			return (MenuPlanetsActivity)getInstanceFromParent(typeof(MenuPlanetsActivity).Name, ref _instance);
		}
	}

	public void PreloadObjects()
	{
		init();
	}
}
