/// <summary>
/// InitMenu records the section before opening, so a call while already open still switches section
/// though init returns false.
/// </summary>
public class MenuOptionSectionsActivity : Activity {

	protected static Activity _instance;

	public static MenuOptionSectionsActivity instance {
		get {
			return (MenuOptionSectionsActivity)getInstanceFromParent(typeof(MenuOptionSectionsActivity).Name, ref _instance);
		}
	}

	public enum TYPESECTION { STARS_MENU, MOON_MENU }
	public TYPESECTION section;

	public void InitMenu(TYPESECTION type)
	{
		section = type;
		init();
	}
}
