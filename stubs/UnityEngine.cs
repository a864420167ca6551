// Stand-in for the Unity engine: only the members this project calls, nothing drawn.
using System.Reflection;

namespace UnityEngine
{
	public class GameObject
	{
		static List<GameObject> all = new();
		List<MonoBehaviour> components = new();
		public string name;
		public GameObject parent;
		public bool activeSelf = true;
		public bool activeInHierarchy => activeSelf && parent?.activeInHierarchy != false;
		string path => parent?.path + "/" + name;

		public GameObject(string name, GameObject parent = null)
		{
			this.name = name;
			this.parent = parent;
			all.Add(this);
		}

		public void SetActive(bool value) => activeSelf = value;

		public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();

		public T AddComponent<T>() where T : MonoBehaviour, new()
		{
			var component = new T { gameObject = this };
			components.Add(component);
			component.Call("Awake");
			return component;
		}

		public void SendMessage(string method)
		{
			foreach(var component in components.ToArray()) component.Call(method);
		}

		public static GameObject Find(string name) => all.FirstOrDefault(o => o.activeInHierarchy && (name.StartsWith("/") ? o.path == name : o.path.EndsWith("/" + name)));
	}

	public class MonoBehaviour
	{
		public GameObject gameObject;
		public bool enabled = true;

		internal void Call(string method) => GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(this, BindingFlags.DoNotWrapExceptions, null, null, null);
	}

	public class AudioSource : MonoBehaviour
	{
		public string clip;
		public bool isPlaying;

		/// <summary>
		/// isPlaying stays true until Stop, unlike Unity, where it clears when the clip ends.
		/// </summary>
		public void Play() => isPlaying = true;
		public void Stop() => isPlaying = false;
	}

	public enum KeyCode { None, Escape }

	public static class Input
	{
		public static KeyCode keyDown;

		public static bool GetKeyDown(KeyCode key) => key == keyDown;
	}

	public static class Application
	{
		public static bool quitRequested;

		/// <summary>
		/// Only sets a flag, unlike Unity, which closes the player.
		/// </summary>
		public static void Quit() => quitRequested = true;
	}

	public static class PlayerPrefs
	{
		const string file = "PlayerPrefs.txt";
		static Dictionary<string, string> prefs = File.Exists(file) ? File.ReadAllLines(file).Select(l => l.Split('=', 2)).ToDictionary(p => p[0], p => p[1]) : new();

		public static void SetString(string key, string value)
		{
			prefs[key] = value;
			// Writes the file on each set, unlike Unity, which saves on Save or quit.
			Save();
		}

		public static string GetString(string key, string defaultValue) => prefs.GetValueOrDefault(key, defaultValue);

		public static void DeleteAll()
		{
			prefs.Clear();
			Save();
		}

		static void Save() => File.WriteAllLines(file, prefs.Select(p => p.Key + "=" + p.Value));
	}
}
