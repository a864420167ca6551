/// <summary>
/// An open/closed screen with no behaviour of its own, located by name under the manager.
/// </summary>
public class MenuSatellitesActivity : Activity {

	protected static Activity _instance;

	public static MenuSatellitesActivity instance {
		get {
			return (MenuSatellitesActivity)getInstanceFromParent(typeof(MenuSatellitesActivity).Name, ref _instance);
		}
	}
}
