/*
 * Plays named sounds through the AudioSource on its own object unless muted, and keeps the mute
 * flag in PlayerPrefs.
 */
using UnityEngine;

public class SoundManagerActivity : Activity {

	protected static Activity _instance;

	public static SoundManagerActivity instance {
		get {
			return (SoundManagerActivity)getInstanceFromParent(typeof(SoundManagerActivity).Name, ref _instance);
		}
	}

	public const string back = "back";
	public const string change_menu = "change_menu";
	/// <summary>
	/// Stored as bool.ToString, so only "True" reads as muted.
	/// </summary>
	bool _muted = PlayerPrefs.GetString("Mute", "False") == "True";

	public void PlaySound(string sound)
	{
		if(_muted) return;
		var source = gameObject.GetComponent<AudioSource>();
		source.clip = sound;
		source.Play();
	}

	public void Mute(bool mute)
	{
		// Muting does not stop a clip already playing.
		_muted = mute;
		PlayerPrefs.SetString("Mute", mute.ToString());
	}

	public void StopAllSounds()
	{
		gameObject.GetComponent<AudioSource>().Stop();
	}
}
