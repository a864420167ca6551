/*
 * Drives the solar-system main menu: Awake finds the menu and options GUI objects in the scene and
 * registers this object's handler methods with them by name. init shows the menu and hooks the
 * exit request to backButtonMethod, and finish hides the menu and unhooks it. Each of the six
 * section buttons blocks the menu, finishes this activity, plays the menu-change sound and hands
 * control to another activity. The options buttons only record a language and a sound choice, and
 * saveButtonMethod applies them; a back request while options are open goes through the same save.
 */
using UnityEngine;

public class MainMenuSolarSystemActivity : Activity {
	
	protected static Activity _instance;
	
	public static MainMenuSolarSystemActivity instance {
		get {
			// The class name is the lookup key, and _instance is passed by ref so the shared cache
			// can be filled by the helper.
			return (MainMenuSolarSystemActivity)Activity.getInstanceFromParent (typeof(MainMenuSolarSystemActivity).Name, ref _instance);	
		}
	}
	
	void Awake()
	{
		// Awake runs before init, so both GUI fields are set before init and the handlers use
		// them. The absolute scene paths must exist, or GetComponent fails.
		_mainMenuSSGUI = GameObject.Find ("/UI Root/Camera/MainMenuSolarSystem").GetComponent<MainMenuSolarSystemGUI>();
		// These strings must match the private method names below; renaming a handler disconnects
		// its button.
		_mainMenuSSGUI.ConfigureButtons (gameObject, "sunButtonMethod", "earthButtonMethod", "moonButtonMethod", "planetsButtonMethod", "achivementsButtonMethod", "satellitesButtonMethod", "optionsButtonMethod", "backButtonMethod");
		
		_optionsGUI = GameObject.Find ("/UI Root/Camera/SolarSystemOptionsGUI").GetComponent<SolarSystemOptionsGUI>();
		_optionsGUI.ConfigureButtons (gameObject, "spanishButtonMethod", "englishButtonMethod", "arabianButtonMethod", "frenchButtonMethod", "portugueseBrButtonMethod", "soundOnButtonMethod", "soundOffButtonMethod", "saveButtonMethod", "resetDataButtonMethod");
		
	}
	private MainMenuSolarSystemGUI _mainMenuSSGUI;
	private SolarSystemOptionsGUI _optionsGUI;
	/// <summary>
	/// Set by optionsButtonMethod and cleared by saveButtonMethod and init. It decides what the
	/// back request does.
	/// </summary>
	private bool _isOptionsShow;
	public GameObject coverIntro;
	
	
	public enum LanguagesOptions{None, Spanish, English, French, PortugueseBR, Arabian}
	/// <summary>
	/// Starts as None, so saving without picking a language leaves the current language unchanged.
	/// </summary>
	public LanguagesOptions languageSelected;
	
	public enum SoundOptions{On, Off}
	/// <summary>
	/// Defaults to On, the first enum value, so saving without a choice unmutes.
	/// </summary>
	public SoundOptions soundOption;

	public void Init(GameObject uiRoot)
	{
		uiRoot.SetActive (true);
	}
	
	public void BackToCover()
	{
		SoundManagerActivity.instance.PlaySound(SoundManagerActivity.back);
		// The root is found by name, so it must be active at this point.
		GameObject.Find ("UI Root").SetActive (false);
		coverIntro.SetActive (true);
	}
	
	public override bool init()
	{
		if(!base.init ()) return false;
		
		// Delegates are removed by target and method, so the new delegate in finish removes this
		// one. Calling init twice without finish would subscribe twice.
		ActivityManager.getInstance().OnExitRequestTrigger+= new ActivityManager.onExitRequest(this.backButtonMethod);
		_mainMenuSSGUI.show ();
		_mainMenuSSGUI.showLabels (true);
		_isOptionsShow = false;
		_mainMenuSSGUI.BlockButtons (false);
		unfreeze ();
		setState = Activity.State.OPENED;
		
		return true;
	}
	
	public override bool finish()
	{
		if(!base.finish ()) return false;
		
		ActivityManager.getInstance().OnExitRequestTrigger-= new ActivityManager.onExitRequest(this.backButtonMethod);
		_mainMenuSSGUI.hide ();
		freeze ();
		setState = Activity.State.CLOSED;
		
		return true;
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	
	private void backButtonMethod()
	{
		// Back while options are open behaves like Save, applying the pending choices.
		if(_isOptionsShow)
		{
			SoundManagerActivity.instance.PlaySound(SoundManagerActivity.back);
			saveButtonMethod();
		}
		 else
		{
			// If a CanvasLoader object exists, the loader handles back or exit; otherwise the menu
			// returns to the cover.
			if(GameObject.Find("CanvasLoader") != null)
			{
				LoadMainScene.instance.GoToBackOrExit();
			}
			else
			{
				BackToCover();
			}
		}
	}
	
	public void onAcceptPopup()
	{
		PopupActivity.instance.ClosePopup();
		Application.Quit();
		
	}
	
	public void onCancelPopup()
	{
		PopupActivity.instance.ClosePopup();
	}
	
	#region Methods for buttons
	private void earthButtonMethod()
	{
		// Buttons are blocked and this activity finished before the next menu starts; init
		// unblocks them when the menu reopens.
		_mainMenuSSGUI.BlockButtons (true);
		this.finish ();
		SoundManagerActivity.instance.PlaySound(SoundManagerActivity.change_menu);
		MenuEarthActivity.instance.PreloadObjects();
		
	}

	private void sunButtonMethod()
	{
		_mainMenuSSGUI.BlockButtons (true);
		this.finish ();
		SoundManagerActivity.instance.PlaySound(SoundManagerActivity.change_menu);
        MenuOptionSectionsActivity.instance.InitMenu(MenuOptionSectionsActivity.TYPESECTION.STARS_MENU);
	}
	
	private void moonButtonMethod()
	{
		_mainMenuSSGUI.BlockButtons (true);
		this.finish ();
		SoundManagerActivity.instance.PlaySound(SoundManagerActivity.change_menu);
        MenuOptionSectionsActivity.instance.InitMenu(MenuOptionSectionsActivity.TYPESECTION.MOON_MENU);
	}
	
	private void planetsButtonMethod()
	{
		_mainMenuSSGUI.BlockButtons (true);
		this.finish ();
		SoundManagerActivity.instance.PlaySound(SoundManagerActivity.change_menu);
        MenuPlanetsActivity.instance.PreloadObjects();
	}
	
	private void achivementsButtonMethod()
	{
		_mainMenuSSGUI.BlockButtons (true);
		this.finish ();
		SoundManagerActivity.instance.PlaySound(SoundManagerActivity.change_menu);
		MenuExercicesActivity.instance.init ();
	}

	private void satellitesButtonMethod()
	{
		_mainMenuSSGUI.BlockButtons (true);
		this.finish ();
		SoundManagerActivity.instance.PlaySound(SoundManagerActivity.change_menu);
		MenuSatellitesActivity.instance.init ();
	}
	
	/// <summary>
	/// The menu is not finished here, so the options panel opens over it.
	/// </summary>
	private void optionsButtonMethod()
	{
		SoundManagerActivity.instance.PlaySound(SoundManagerActivity.change_menu);
		_isOptionsShow = true;
		_optionsGUI.show();
	}
	
	#region Button's options
	
	private void spanishButtonMethod()
	{
		// Only records the choice and updates the button; nothing is applied until Save.
		languageSelected = LanguagesOptions.Spanish;
		_optionsGUI.PressLanguageButton (languageSelected);
	}
	
	private void englishButtonMethod()
	{
		languageSelected = LanguagesOptions.English;
		_optionsGUI.PressLanguageButton (languageSelected);
	}
	
	private void arabianButtonMethod()
	{
		languageSelected = LanguagesOptions.Arabian;
		_optionsGUI.PressLanguageButton (languageSelected);
	}
	
	private void frenchButtonMethod()
	{
		languageSelected = LanguagesOptions.French;
		_optionsGUI.PressLanguageButton (languageSelected);
	}
	
	private void portugueseBrButtonMethod()
	{
		languageSelected = LanguagesOptions.PortugueseBR;
		_optionsGUI.PressLanguageButton (languageSelected);
	}
	
	private  void soundOnButtonMethod()
	{
		soundOption = SoundOptions.On;
		_optionsGUI.PressSoundButton(soundOption);
	}
	
	private void soundOffButtonMethod()
	{
		soundOption = SoundOptions.Off;
		_optionsGUI.PressSoundButton(soundOption);
	}
	
	private void saveButtonMethod()
	{
		// With None, no case matches and the language stays as it is.
		switch (languageSelected) {
			
		case LanguagesOptions.Spanish:
			Language.SwitchLanguage("ES");
			break;
		case LanguagesOptions.English:
			Language.SwitchLanguage("EN");
			break;
		case LanguagesOptions.French:
			Language.SwitchLanguage("FR");
			break;
		case LanguagesOptions.PortugueseBR:
			Language.SwitchLanguage("PT_BR");
			break;
		case LanguagesOptions.Arabian:
			Language.SwitchLanguage("AR");
			break;
		}
		
		switch (soundOption) {
			
		case SoundOptions.On:
			SoundManagerActivity.instance.Mute(false);
			break;
		case SoundOptions.Off:
			SoundManagerActivity.instance.Mute(true);
			// Off also stops any sound already playing, in addition to muting.
			SoundManagerActivity.instance.StopAllSounds();
			break;
		}
		
		// The menu is refreshed after the language switch, then the options panel closes.
		_mainMenuSSGUI.refresh ();
		_optionsGUI.hide ();
		
		_isOptionsShow = false;
		
	}
	
	public void resetDataButtonMethod()
	{
		SoundManagerActivity.instance.PlaySound(SoundManagerActivity.back);
		
		// The popup's buttons call onAcceptResetPopup or onCancelPopup on this object by name.
		PopupActivity.instance.ShowPopupTwoButtons(Language.Get("reset_popup", "Options"), gameObject, "onAcceptResetPopup", true, gameObject, "onCancelPopup", null, null);
	}
	
	public void onAcceptResetPopup()
	{
		PopupActivity.instance.ClosePopup();
		// Deletes every stored preference, not only this menu's settings, then quits.
		PlayerPrefs.DeleteAll();
		Application.Quit();
		
	}
	#endregion
	
	#endregion
}
