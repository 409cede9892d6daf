/*
 * Stand-in for the Unity engine, not the engine: time, input, saved values, level loading, and the
 * host's side that the engine would play. GameObjects belong to the current scene in creation
 * order. Host.Frame runs one frame: Awake on each active script not yet awake, Start on each not
 * yet started, then, while Time.timeScale > 0, FixedUpdate on each and OnTriggerEnter(other) sent
 * to both objects of every pair of active colliders that overlap now and did not at the last step;
 * then Update, then LateUpdate; then a level asked for by Application.LoadLevel is loaded: the
 * scene's objects are dropped and the builder registered for that build index, if any, fills the
 * new scene. Host.Press and Host.Release make GetMouseButtonDown/Up true for the next frame.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine {
	public static class Time {
		public static float timeScale = 1;
		public static float deltaTime { get { return 0.02f * timeScale; } }
	}

	public static class Input {
		internal static readonly bool[] down = new bool[3], up = new bool[3], pressed = new bool[3], released = new bool[3];

		public static Vector3 mousePosition { get; internal set; }
		public static bool GetMouseButtonDown (int button) {
			return down[button];
		}
		public static bool GetMouseButtonUp (int button) {
			return up[button];
		}
	}

	// Kept in memory for the run.
	public static class PlayerPrefs {
		internal static readonly Dictionary<string, int> values = new Dictionary<string, int>();

		public static int GetInt (string key) {
			int value;
			return values.TryGetValue(key, out value) ? value : 0;
		}
		public static void SetInt (string key, int value) {
			values[key] = value;
		}
	}

	public static class Application {
		internal static int? requested;

		public static int loadedLevel { get; internal set; }
		public static void LoadLevel (int index) {
			requested = index;
		}
	}

	public static class Host {
		internal static readonly List<GameObject> scene = new List<GameObject>();
		static readonly Dictionary<int, Action> builders = new Dictionary<int, Action>();
		static HashSet<(Collider, Collider)> touching = new HashSet<(Collider, Collider)>();

		public static void Register (int level, Action builder) {
			builders[level] = builder;
		}
		// A new run: no scene, no saved values, no builders, time and volume back at 1.
		public static void Reset () {
			builders.Clear();
			PlayerPrefs.values.Clear();
			Time.timeScale = 1;
			AudioListener.volume = 1;
			Array.Clear(Input.pressed);
			Array.Clear(Input.released);
			Load(0);
		}
		public static void Load (int level) {
			scene.Clear();
			touching.Clear();
			Application.requested = null;
			Application.loadedLevel = level;
			Action build;
			if (builders.TryGetValue(level, out build))
				build();
		}
		public static void MouseAt (float x, float y) {
			Input.mousePosition = new Vector3(x, y, 0);
		}
		public static void Press (int button) {
			Input.pressed[button] = true;
		}
		public static void Release (int button) {
			Input.released[button] = true;
		}
		public static void Frame () {
			Array.Copy(Input.pressed, Input.down, 3);
			Array.Copy(Input.released, Input.up, 3);
			Array.Clear(Input.pressed);
			Array.Clear(Input.released);
			foreach (MonoBehaviour b in Scripts())
				if (!b.awake && b.gameObject.activeInHierarchy) {
					b.awake = true;
					b.Call("Awake");
				}
			foreach (MonoBehaviour b in Scripts())
				if (b.awake && !b.started && b.gameObject.activeInHierarchy) {
					b.started = true;
					b.Call("Start");
				}
			if (Time.timeScale > 0) {
				Each("FixedUpdate");
				Triggers();
			}
			Each("Update");
			Each("LateUpdate");
			if (Application.requested.HasValue)
				Load(Application.requested.Value);
		}
		static List<MonoBehaviour> Scripts () {
			return scene.SelectMany(g => g.components.OfType<MonoBehaviour>()).ToList();
		}
		static void Each (string method) {
			foreach (MonoBehaviour b in Scripts())
				if (b.started && b.gameObject.activeInHierarchy)
					b.Call(method);
		}
		static void Triggers () {
			List<Collider> colliders = scene.Where(g => g.activeInHierarchy).Select(g => g.GetComponent<Collider>()).Where(c => c != null).ToList();
			HashSet<(Collider, Collider)> now = new HashSet<(Collider, Collider)>();
			for (int i = 0; i < colliders.Count; i++)
				for (int j = i + 1; j < colliders.Count; j++) {
					Collider a = colliders[i], b = colliders[j];
					if (!a.Overlaps(b))
						continue;
					now.Add((a, b));
					if (touching.Contains((a, b)))
						continue;
					a.gameObject.Send("OnTriggerEnter", b);
					b.gameObject.Send("OnTriggerEnter", a);
				}
			touching = now;
		}
	}
}
