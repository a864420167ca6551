/*
 * Keeps the last awakened manager for static lookup and, each frame, raises OnExitRequestTrigger
 * when Escape went down.
 */
using UnityEngine;

public class ActivityManager : MonoBehaviour {

	static ActivityManager _instance;
	public delegate void onExitRequest();
	public event onExitRequest OnExitRequestTrigger;

	void Awake()
	{
		_instance = this;
	}

	public static ActivityManager getInstance()
	{
		return _instance;
	}

	void Update()
	{
		if(Input.GetKeyDown(KeyCode.Escape)) OnExitRequestTrigger?.Invoke();
	}
}
