/*
 * Plays the host's part: registers the game's scenes, loads the menu and walks through the game
 * with mouse clicks only, printing one line a step of what the game did.
 */
using System;
using System.Linq;
using UnityEngine;

// Host.Load(0) builds the menu at once, without running a frame. The Frame after it runs the menu
// scripts' Awake and Start, so they are set up before the first click.
Scenes.Register();
Host.Load(0);
Host.Frame();
Scenes.Click("sound");
// The sound test sees the listener volume change one frame after the icon does, so one more frame
// runs before the volume is printed.
Host.Frame();
Console.WriteLine("menu, sound: icon {0}, listener volume {1}", Icon("sound"), AudioListener.volume);
// A Click spends two frames. A level asked for during the press frame loads at the end of that
// frame, and the release frame then runs the new scene's Awake and Start before anything is
// printed.
Scenes.Click("play");
Console.WriteLine("menu, play: scene {0}, time scale {1}", Application.loadedLevel, Time.timeScale);
Console.WriteLine("level select: {0}", Progress());
Scenes.Click("level4");
Console.WriteLine("level select, locked level 4: scene {0}, loading screen {1}", Application.loadedLevel, Shown("LoadingScreen"));
Scenes.Click("level1");
Host.Frame();
Console.WriteLine("level select, level 1: scene {0}, sound icon {1}, scenery drawn as {2} combined meshes", Application.loadedLevel, Icon("sound"), Drawn("scenery"));
// The build index is level + 1, so next takes level 1 to index 3 and level 2 to index 4. The run
// ends on level 3.
for (int level = 1; level <= 2; level++) {
	float y = Camera.main.transform.position.y;
	Scenes.Click("upbutton");
	Console.WriteLine("level {0}, camera up: y {1:F2} to {2:F2}", level, y, Camera.main.transform.position.y);
	Scenes.Click("pause_btns");
	Console.WriteLine("level {0}, pause: time scale {1}, pause page {2}, pause button {3}", level, Time.timeScale, Shown("pausepage"), Shown("pause_btns"));
	Scenes.Click("next");
	Console.WriteLine("level {0}, next level: scene {1}", level, Application.loadedLevel);
}
Scenes.Click("pause_btns");
Scenes.Click("resume");
Console.WriteLine("level 3, pause and resume, as the next button left time stopped: time scale {0}", Time.timeScale);
Transform bike = GameObject.Find("bike").transform;
// The front wheel's box spans bike z + 0.5 to + 1.5 and the finish's spans 39.5 to 40.5. At 0.5 a
// frame they first overlap on frame 77, with the bike at 38.5. The loop runs until select_level4
// is set, for at most 100 frames.
for (int frame = 1; frame <= 100 && PlayerPrefs.GetInt("select_level4") == 0; frame++) {
	bike.position += new Vector3(0, 0, 0.5f);
	Host.Frame();
	if (frame % 25 == 0)
		Console.WriteLine("level 3, riding: bike at {0}, camera at {1}", bike.position, Camera.main.transform.position);
}
Console.WriteLine("level 3, finish: bike at {0}, camera at {1}, select_level4 = {2}", bike.position, Camera.main.transform.position, PlayerPrefs.GetInt("select_level4"));
Scenes.Click("pause_btns");
Console.WriteLine("level 3, pause: time scale {0}, pause page {1}", Time.timeScale, Shown("pausepage"));
Scenes.Click("resume");
Console.WriteLine("level 3, resume: time scale {0}, pause page {1}, pause button {2}", Time.timeScale, Shown("pausepage"), Shown("pause_btns"));
Scenes.Click("pause_btns");
Scenes.Click("back");
Console.WriteLine("level 3, pause and back: scene {0}", Application.loadedLevel);
Console.WriteLine("level select: {0}", Progress());
Scenes.Click("level4");
Console.WriteLine("level select, level 4: scene {0}", Application.loadedLevel);

static string Icon (string name) {
	return GameObject.Find(name).renderer.material.mainTexture.name;
}
static int Drawn (string name) {
	return GameObject.Find(name).transform.GetComponentsInChildren(typeof(Renderer)).Count(r => ((Renderer)r).enabled);
}
static string Shown (string name) {
	// Find returns only active objects, so an object that exists but is inactive reads as hidden.
	return GameObject.Find(name) != null ? "shown" : "hidden";
}
static string Progress () {
	// Level 1 never gets a Lock marker, so it is always listed. array_count + 1 turns follow's
	// zero-based index into a level number.
	string open = string.Join(", ", Enumerable.Range(1, 100).Where(n => n == 1 || GameObject.Find("Lock" + n) == null));
	return string.Format("open levels {0}, the others locked; follow on level {1} at {2}", open, follow.Follow1.array_count + 1, follow.Follow1.transform.position);
}
