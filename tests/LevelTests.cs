/*
 * Drives the level scripts through frames. Level4_End saves under select_level4 when the front
 * wheel reaches it. The level select hides the lock of each saved level and moves follow.Follow1
 * to the newest level. A level button loads its scene only on release. CombineChildren merges
 * enabled child meshes into one mesh per material. Level-select tests register the game's scenes
 * with Scene.Game and load scene 1 before the first frame.
 */
using UnityEngine;
using Xunit;

public class LevelTests {
	[Theory]
	[InlineData("front wheel", 5)]
	[InlineData("back wheel", 0)]
	public void FinishSavesTheNextLevelForTheFrontWheelOnly (string part, int saved) {
		Scene.Start();
		// The wheel starts at z -5 and moves 1 per frame, so after 10 frames it reaches the finish
		// at z 5.
		Scene.Box("finish", 0, 0, 5).AddComponent<Level4_End>();
		GameObject wheel = Scene.Box(part, 0, 0, -5);
		for (int i = 0; i < 10; i++) {
			wheel.transform.position += new Vector3(0, 0, 1);
			Host.Frame();
		}
		// GetInt gives 0 for an unset key, which is what the back wheel leaves.
		Assert.Equal(saved, PlayerPrefs.GetInt("select_level4"));
	}

	[Theory]
	[InlineData(true)]
	[InlineData(false)]
	public void LevelSelectHidesFinishedLocksAndFollowsTheNewest (bool saved) {
		Scene.Game();
		if (saved) {
			PlayerPrefs.SetInt("select_level4", 5);
			PlayerPrefs.SetInt("select_level5", 6);
		}
		Host.Load(1);
		Host.Frame();
		for (int n = 2; n <= 100; n++)
			Assert.Equal(saved && (n == 4 || n == 5), GameObject.Find("Lock" + n) == null);
		int newest = saved ? 5 : 1;
		// array_count counts from zero, so level 5 gives 4 and level 1 gives 0.
		Assert.Equal(newest - 1, follow.Follow1.array_count);
		Vector3 at = follow.Follow1.transform.position, button = GameObject.Find("level" + newest).transform.position;
		Assert.Equal((button.x, button.y), (at.x, at.y));
	}

	[Fact]
	public void LevelButtonOpensItsLevelOnReleaseUnlessLocked () {
		Scene.Game();
		Host.Load(1);
		Host.Frame();
		Camera cam = Camera.main;
		// Level 4 is locked without saves, so clicking it neither loads anything nor plays the
		// click.
		Scenes.Click("level4");
		Assert.Equal(1, Application.loadedLevel);
		Assert.False(cam.audio.isPlaying);
		Scenes.Point("level1");
		// Pressing over level1 plays the click and shows the loading screen, but scene 2 loads
		// only after the release.
		Scene.Press();
		Scene.Clicked(cam);
		Assert.NotNull(GameObject.Find("LoadingScreen"));
		Assert.Equal(1, Application.loadedLevel);
		Scene.Release();
		Assert.Equal(2, Application.loadedLevel);
	}

	// Two rocks sharing a material under a turned parent, one of them turned itself, and a third
	// whose renderer is off.
	[Fact]
	public void CombineChildrenMergesEnabledMeshesPerMaterialInTheParentsSpace () {
		Scene.Start();
		GameObject parent = new GameObject("scenery");
		parent.transform.position = new Vector3(10, 0, 0);
		parent.transform.localRotation = Quaternion.Euler(0, 90, 0);
		parent.AddComponent<CombineChildren>();
		Material stone = new Material(), moss = new Material();
		Renderer[] rocks = { Rock(parent, -1, 0, stone), Rock(parent, 2, 90, stone), Rock(parent, 5, 0, moss) };
		rocks[2].enabled = false;
		Host.Frame();
		Mesh mesh = parent.GetComponent<MeshFilter>().mesh;
		// The turned parent's offset is absent from the vertices. The second rock, turned 90 about
		// x, maps (0, 1, 0) to (2, 0, 1) and its normal to (0, -1, 0). The moss rock's renderer is
		// off, so it adds nothing.
		Assert.Equal(new[] { new Vector3(-1, 0, 0), new Vector3(0, 0, 0), new Vector3(-1, 1, 0), new Vector3(2, 0, 0), new Vector3(3, 0, 0), new Vector3(2, 0, 1) }, Rounded(mesh.vertices));
		Assert.Equal(new[] { new Vector3(0, 0, 1), new Vector3(0, -1, 0) }, Rounded(new[] { mesh.normals[0], mesh.normals[3] }));
		// The second mesh's indices 0, 1, 2 are shifted by the first mesh's three vertices.
		Assert.Equal(new[] { 0, 1, 2, 3, 4, 5 }, mesh.triangles);
		Assert.Same(stone, parent.renderer.material);
		Assert.All(rocks, r => Assert.False(r.enabled));
		// With one material left, the result goes on the parent and no child is made.
		Assert.Null(GameObject.Find("Combined mesh"));
	}

	[Fact]
	public void CombineChildrenMakesAChildPerMaterial () {
		Scene.Start();
		GameObject parent = new GameObject("scenery");
		parent.AddComponent<CombineChildren>();
		Material first = new Material();
		Rock(parent, 0, 0, first);
		Rock(parent, 3, 0, new Material());
		Host.Frame();
		Component[] filters = parent.transform.GetComponentsInChildren(typeof(MeshFilter));
		Assert.Equal(new[] { "rock", "rock", "Combined mesh", "Combined mesh" }, System.Array.ConvertAll(filters, c => c.name));
		Assert.NotSame(filters[2].renderer.material, filters[3].renderer.material);
		foreach (MeshFilter made in new[] { filters[2], filters[3] })
			Assert.Equal(made.renderer.material == first ? 0 : 3, made.mesh.vertices[0].x);
		Assert.Null(parent.GetComponent<MeshFilter>());
	}

	// A one-triangle mesh facing z at x, turned by angle around x.
	static Renderer Rock (GameObject parent, float x, float angle, Material material) {
		GameObject go = new GameObject("rock");
		go.transform.parent = parent.transform;
		go.transform.localPosition = new Vector3(x, 0, 0);
		go.transform.localRotation = Quaternion.Euler(angle, 0, 0);
		Mesh mesh = new Mesh();
		mesh.vertices = new[] { new Vector3(0, 0, 0), new Vector3(1, 0, 0), new Vector3(0, 1, 0) };
		mesh.normals = new[] { new Vector3(0, 0, 1), new Vector3(0, 0, 1), new Vector3(0, 0, 1) };
		mesh.triangles = new[] { 0, 1, 2 };
		go.AddComponent<MeshFilter>().mesh = mesh;
		Renderer renderer = go.AddComponent<MeshRenderer>();
		renderer.material = material;
		return renderer;
	}
	/// <summary>
	/// Rounds to three places to absorb float error from the rotations.
	/// </summary>
	static Vector3[] Rounded (Vector3[] v) {
		return System.Array.ConvertAll(v, p => new Vector3(System.MathF.Round(p.x, 3), System.MathF.Round(p.y, 3), System.MathF.Round(p.z, 3)));
	}
}
