/*
 * Two-button prompt: showing it stores the text and the accept and cancel callbacks and opens it;
 * a press forwards to the stored callback.
 */
using UnityEngine;

public class PopupActivity : Activity {

	protected static Activity _instance;

	public static PopupActivity instance {
		get {
			return (PopupActivity)getInstanceFromParent(typeof(PopupActivity).Name, ref _instance);
		}
	}

	public string text;
	GameObject[] _targets;
	string[] _methods;

	public void ShowPopupTwoButtons(string text, GameObject acceptTarget, string acceptMethod, bool modal, GameObject cancelTarget, string cancelMethod, string acceptLabel, string cancelLabel)
	{
		this.text = text;
		// Index 0 is accept and 1 is cancel, matching Press.
		_targets = new[] { acceptTarget, cancelTarget };
		_methods = new[] { acceptMethod, cancelMethod };
		init();
	}

	public void Press(int button)
	{
		// Pressing does not close the popup; ClosePopup does.
		if(state == State.OPENED) _targets[button].SendMessage(_methods[button]);
	}

	public void ClosePopup()
	{
		finish();
	}
}
