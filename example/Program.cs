// Plays the engine's part: builds the scene, opens the menu, runs a frame an input line.
using UnityEngine;

var uiRoot = new GameObject("UI Root");
var camera = new GameObject("Camera", uiRoot);
var menuGUI = new GameObject("MainMenuSolarSystem", camera).AddComponent<MainMenuSolarSystemGUI>();
var optionsGUI = new GameObject("SolarSystemOptionsGUI", camera).AddComponent<SolarSystemOptionsGUI>();
var manager = new GameObject("Activities");
manager.AddComponent<ActivityManager>();
var audio = new GameObject("SoundManagerActivity", manager).AddComponent<AudioSource>();
// Each activity sits on its own child of the Activities object, named after its type, which is the
// path getInstanceFromParent looks up; the sound activity shares its object with the AudioSource
// that PlaySound drives.
Activity[] activities = { audio.gameObject.AddComponent<SoundManagerActivity>(), Add<PopupActivity>(), Add<MenuEarthActivity>(), Add<MenuPlanetsActivity>(), Add<MenuOptionSectionsActivity>(), Add<MenuExercicesActivity>(), Add<MenuSatellitesActivity>(), Add<MainMenuSolarSystemActivity>() };
var cover = new GameObject("Cover");
cover.SetActive(false);
if(args.Contains("--canvas-loader")) new GameObject("CanvasLoader").AddComponent<LoadMainScene>();
var menu = MainMenuSolarSystemActivity.instance;
menu.coverIntro = cover;
menu.Init(uiRoot);
menu.init();
string line;
do
{
	var screen = activities.Where(a => a.state == Activity.State.OPENED).Select(a => a is PopupActivity p ? "popup: " + p.text : a.GetType().Name + (a is MenuOptionSectionsActivity s ? " " + s.section : "")).ToList();
	if(cover.activeSelf) screen.Add("cover");
	if(menuGUI.visible) screen.Add("menu: " + menuGUI.labels);
	if(optionsGUI.visible) screen.Add($"options: {optionsGUI.language}, sound {optionsGUI.sound}");
	if(audio.isPlaying) screen.Add("sound: " + audio.clip);
	Console.WriteLine(string.Join(" | ", screen));
	// Once a quit has been requested, input is no longer read; the null line runs the frame code
	// once more and then ends the loop, as end of input does.
	line = Application.quitRequested ? null : Console.ReadLine();
	try
	{
		Input.keyDown = line == "escape" ? KeyCode.Escape : KeyCode.None;
		manager.SendMessage("Update");
		if(line == "accept" || line == "cancel") PopupActivity.instance.Press(line == "accept" ? 0 : 1);
		menuGUI.Press(line);
		optionsGUI.Press(line);
	}
	catch(Exception e)
	{
		// A failing command prints its message and the loop goes on.
		Console.WriteLine(e.Message);
	}
}
while(line != null);
if(Application.quitRequested) Console.WriteLine("The game quit.");

T Add<T>() where T : Activity, new() => new GameObject(typeof(T).Name, manager).AddComponent<T>();
