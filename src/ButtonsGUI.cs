/*
 * Turns named button presses into SendMessage calls on a target, ignored while hidden, inactive or
 * blocked.
 */
using UnityEngine;

public class ButtonsGUI : MonoBehaviour {

	GameObject _target;
	string[] _methods;
	bool _shown;
	protected bool blocked;
	public bool visible => _shown && gameObject.activeInHierarchy;
	/// <summary>
	/// Each button is its method name without ButtonMethod: sunButtonMethod is pressed as sun, and
	/// Press appends the suffix back.
	/// </summary>
	protected IEnumerable<string> buttons => _methods.Select(m => m.Replace("ButtonMethod", ""));

	public void ConfigureButtons(GameObject target, params string[] methods)
	{
		_target = target;
		_methods = methods;
	}

	public void Press(string button)
	{
		if(visible && !blocked && buttons.Contains(button)) _target.SendMessage(button + "ButtonMethod");
	}

	public void show()
	{
		_shown = true;
	}

	public void hide()
	{
		_shown = false;
	}
}
