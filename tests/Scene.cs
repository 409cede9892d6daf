using UnityEngine;
using Xunit;

// The engine's state is static, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

// Test scenes: a new run with the game's Main Camera at z -10 looking along z, so a screen point is
// the x and y of what it hits, and mouse input played through the frame loop.
static class Scene {
	public static Camera Start () {
		Host.Reset();
		return Scenes.MainCamera(0);
	}
	// A new run with the game's scenes registered.
	public static void Game () {
		Host.Reset();
		Scenes.Register();
	}
	public static GameObject Box (string name, float x, float y, float z = 0) {
		GameObject go = new GameObject(name);
		go.transform.position = new Vector3(x, y, z);
		go.AddComponent<Collider>();
		return go;
	}
	public static void Press (int button = 0) {
		Host.Press(button);
		Host.Frame();
	}
	public static void Release () {
		Host.Release(0);
		Host.Frame();
	}
	public static string Image (Component c) {
		return c.renderer.material.mainTexture.name;
	}
	public static void Clicked (Camera cam) {
		AudioSource audio = cam.audio;
		Assert.True(audio.isPlaying);
		Assert.Equal("click", audio.clip.name);
	}
}
