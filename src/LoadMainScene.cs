/*
 * Asks before exiting: opens a localized two-button popup whose accept and cancel go to the main
 * menu's onAcceptPopup and onCancelPopup.
 */
using UnityEngine;

public class LoadMainScene : MonoBehaviour {

	public static LoadMainScene instance;

	void Awake()
	{
		instance = this;
	}

	public void GoToBackOrExit()
	{
		var menu = MainMenuSolarSystemActivity.instance.gameObject;
		PopupActivity.instance.ShowPopupTwoButtons(Language.Get("exit_popup", "Menu"), menu, "onAcceptPopup", true, menu, "onCancelPopup", null, null);
	}
}
