/// <summary>
/// A plain open/closed screen, found and cached by name under the manager.
/// </summary>
public class MenuExercicesActivity : Activity {

	protected static Activity _instance;

	public static MenuExercicesActivity instance {
		get {
			return (MenuExercicesActivity)getInstanceFromParent(typeof(MenuExercicesActivity).Name, ref _instance);
		}
	}
}
