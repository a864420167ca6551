/// <summary>
/// Earth screen found by name under the manager; PreloadObjects only opens it.
/// </summary>
public class MenuEarthActivity : Activity {

	protected static Activity _instance;

	public static MenuEarthActivity instance {
		get {
			return (MenuEarthActivity)getInstanceFromParent(typeof(MenuEarthActivity).Name, ref _instance);
		}
	}

	public void PreloadObjects()
	{
		init();
	}
}
