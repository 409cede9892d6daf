/*
 * Stand-in for the Unity engine, not the engine: textures, clips, materials, renderers, meshes and
 * audio, holding what the scripts set on them. Nothing is drawn or heard: an AudioSource records
 * that it plays, and its clip is what it plays.
 */
namespace UnityEngine {
	public class Texture : Object {
	}

	public class AudioClip : Object {
	}

	public class Material : Object {
		public Texture mainTexture;
	}

	public class Renderer : Component {
		public bool enabled = true;
		public Material[] sharedMaterials = { new Material() };
		public Material material { get { return sharedMaterials[0]; } set { sharedMaterials[0] = value; } }
	}

	public class MeshRenderer : Renderer {
	}

	public class MeshFilter : Component {
		public Mesh mesh;
		public Mesh sharedMesh { get { return mesh; } }
	}

	// A triangle list in one submesh.
	public class Mesh : Object {
		public Vector3[] vertices = new Vector3[0];
		public Vector3[] normals = new Vector3[0];
		public Vector2[] uv = new Vector2[0];
		public int[] triangles = new int[0];

		public int subMeshCount { get { return 1; } }
		public int[] GetTriangles (int submesh) {
			return triangles;
		}
	}

	public class AudioSource : Component {
		public AudioClip clip;
		public bool isPlaying { get; private set; }

		public void Play () {
			isPlaying = true;
		}
	}

	public static class AudioListener {
		public static float volume = 1;
	}
}
