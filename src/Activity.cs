/*
 * Tracks whether a screen is open; init and finish flip the state and return false when it already
 * held.
 */
using UnityEngine;

public class Activity : MonoBehaviour {

	public enum State { OPENED, CLOSED }
	public State state = State.CLOSED;
	protected State setState { set { state = value; } }

	public static Activity getInstanceFromParent(string name, ref Activity instance)
	{
		// Looks up the manager's child with this name once and caches it in the caller's field; a
		// missing child throws on GetComponent.
		return instance ??= GameObject.Find(ActivityManager.getInstance().gameObject.name + "/" + name).GetComponent<Activity>();
	}

	public virtual bool init()
	{
		if(state == State.OPENED) return false;
		setState = State.OPENED;
		return true;
	}

	public virtual bool finish()
	{
		if(state == State.CLOSED) return false;
		setState = State.CLOSED;
		return true;
	}

	public void freeze()
	{
		enabled = false;
	}

	public void unfreeze()
	{
		enabled = true;
	}
}
