/*
 * The game's scenes, built as its scene files would build them: the objects, the real scripts and
 * the values the Inspector gives them. Build indices: 0 menu, 1 level select, N+1 level N. The
 * buttons hang in front of the Main Camera, so a click at a screen point reaches them wherever the
 * camera goes. Missing art is blank: plain textures and clips that carry only a name.
 */
using System;
using UnityEngine;

public static class Scenes {
	static readonly Texture image1 = new Texture { name = "image1" }, image2 = new Texture { name = "image2" };
	static readonly Texture soundOn = new Texture { name = "soundOn" }, soundOff = new Texture { name = "soundOff" };
	static readonly AudioClip click = new AudioClip { name = "click" };

	public static void Register () {
		Host.Register(0, Menu);
		Host.Register(1, LevelSelect);
		for (int n = 1; n <= 100; n++) {
			int level = n;
			Host.Register(n + 1, () => Level(level));
		}
	}

	// Moves the mouse over the named object, presses, runs a frame, releases and runs another.
	public static void Click (string name) {
		Point(name);
		Host.Press(0);
		Host.Frame();
		Host.Release(0);
		Host.Frame();
	}
	// Moves the mouse over the named object as the Main Camera sees it.
	public static void Point (string name) {
		Vector3 p = Camera.main.transform.worldToLocalMatrix.MultiplyPoint(GameObject.Find(name).transform.position);
		Host.MouseAt(p.x, p.y);
	}

	static void Menu () {
		Camera cam = MainCamera(0);
		cam.gameObject.AddComponent<audio1>();
		Button<playbtn_script>("play", cam, 0, 0).count = 1;
		Button<sound>("sound", cam, 3, 0);
	}

	// Levels 1 to 100 in rows of ten, right of and below the screen's centre, each locked one
	// behind its marker.
	static void LevelSelect () {
		Camera cam = MainCamera(0);
		Lock_store store = new GameObject("Lock_store").AddComponent<Lock_store>();
		GameObject loading = new GameObject("LoadingScreen");
		Transform[] buttons = new Transform[100];
		for (int n = 1; n <= 100; n++) {
			float x = (n - 1) % 10 * 2 + 4, y = (n - 1) / 10 * -2 - 4;
			level_select button = Button<level_select>("level" + n, cam, x, y);
			button.count = n + 1;
			button.main_camera = cam.gameObject;
			button.button_click_1 = click;
			button.LoadingScreen = loading;
			buttons[n - 1] = button.transform;
			if (n > 1)
				Inspect(store, "Lock" + n, Make("Lock" + n, cam.transform, x, y, 1, typeof(Collider)));
		}
		Make("follow", null, 0, 0, 0, typeof(follow)).GetComponent<follow>().array = buttons;
	}

	// The bike rides along z towards the finish at z 40; the pause page's buttons wait hidden.
	static void Level (int n) {
		GameObject bike = new GameObject("bike");
		Make("front wheel", bike.transform, 0, 0, 1, typeof(Collider));
		Camera cam = MainCamera(5);
		cam.gameObject.AddComponent<SmoothFollow>().target = bike.transform;
		cam.gameObject.AddComponent<moveCamara>().target = bike;
		GameObject finish = Make("finish", null, 0, 0, 40, typeof(Collider));
		finish.transform.localScale = new Vector3(4, 4, 1);
		Type end = typeof(level_select).Assembly.GetType("Level" + (n + 1) + "_End");
		if (end != null)
			finish.AddComponent(end);
		Scenery();
		Button<updowncamara>("upbutton", cam, -6, 3).maincam = cam.gameObject;
		Button<updowncamara>("downbutton", cam, -6, 1).maincam = cam.gameObject;
		Button<sound>("sound", cam, 6, 3).gameObject.AddComponent<audio1>();
		pausebtn_script pause = Button<pausebtn_script>("pause_btns", cam, 6, 1);
		GameObject page = Make("pausepage", cam.transform, 0, 0, 0);
		pause.pausepage = page;
		pause.pause_btn = pause.gameObject;
		resume_script resume = Button<resume_script>("resume", cam, -4, -3, page.transform);
		resume.resume_page = page;
		resume.pause_btn = pause.gameObject;
		Button<backbtn_script>("back", cam, -2, -3, page.transform).count = 1;
		Button<retry_game_play>("retry", cam, 0, -3, page.transform).count = n + 1;
		Button<nextlevel_script>("next", cam, 2, -3, page.transform).count = n + 2;
		Button<play_again_script>("play again", cam, 4, -3, page.transform).count = n + 1;
	}

	// Two rocks sharing a material and a tree of its own, combined at start.
	static void Scenery () {
		Transform scenery = Make("scenery", null, 0, 0, 20, typeof(CombineChildren)).transform;
		Material stone = new Material { name = "stone" }, leaves = new Material { name = "leaves" };
		Prop("rock", scenery, -8, stone);
		Prop("rock", scenery, 8, stone);
		Prop("tree", scenery, 12, leaves);
	}
	static void Prop (string name, Transform parent, float x, Material material) {
		GameObject go = Make(name, parent, x, 0, 0, typeof(MeshFilter), typeof(MeshRenderer));
		Mesh mesh = new Mesh();
		mesh.vertices = new Vector3[] { new Vector3(0, 0, 0), new Vector3(1, 0, 0), new Vector3(0, 1, 0) };
		mesh.triangles = new int[] { 0, 1, 2 };
		go.GetComponent<MeshFilter>().mesh = mesh;
		go.renderer.material = material;
	}

	public static Camera MainCamera (float y) {
		return Make("Main Camera", null, 0, y, -10, typeof(Camera), typeof(AudioSource)).GetComponent<Camera>();
	}
	// A button with a collider and a renderer, 2 in front of the camera, given the camera, the click
	// clip and the images where its script has them.
	public static T Button<T> (string name, Camera cam, float x, float y, Transform parent = null) where T : Component {
		T script = Make(name, parent ?? cam.transform, x, y, 2, typeof(Collider), typeof(MeshRenderer), typeof(T)).GetComponent<T>();
		Inspect(script, "cam", cam);
		Inspect(script, "btnsound", click);
		Inspect(script, "maincemera", cam.gameObject);
		Inspect(script, "image1", image1);
		Inspect(script, "image2", image2);
		Inspect(script, "soundOn", soundOn);
		Inspect(script, "soundOff", soundOff);
		return script;
	}
	static GameObject Make (string name, Transform parent, float x, float y, float z, params Type[] components) {
		GameObject go = new GameObject(name);
		go.transform.parent = parent;
		go.transform.localPosition = new Vector3(x, y, z);
		foreach (Type type in components)
			go.AddComponent(type);
		return go;
	}
	// Sets a public field by name where the script has it, as the Inspector does.
	static void Inspect (Component script, string field, object value) {
		System.Reflection.FieldInfo f = script.GetType().GetField(field);
		if (f != null)
			f.SetValue(script, value);
	}
}
