/*
 * At start, merges the meshes of all enabled renderers under this object into one mesh per shared
 * material, so each material is drawn once. It groups mesh instances by material in a Hashtable,
 * disables the source renderers, then asks MeshCombineUtility to build each group. With one
 * material the result goes on this object; with several, each material gets a new child object.
 */
using UnityEngine;
using System;
using System.Collections;

[AddComponentMenu("Mesh/Combine Children")]
public class CombineChildren : MonoBehaviour
{
	public bool generateTriangleStrips = true;

	// Use this for initialization
	void Start()
	{
		// GetComponentsInChildren also returns this object's own MeshFilter, so that mesh is
		// merged as well.
		Component[] filters = GetComponentsInChildren(typeof(MeshFilter));
		Matrix4x4 myTransform = transform.worldToLocalMatrix;
		Hashtable materialToMesh = new Hashtable();

		for (int i = 0; i < filters.Length; i++) {
			MeshFilter filter = (MeshFilter)filters[i];
			Renderer curRenderer  = filters[i].renderer;
			MeshCombineUtility.MeshInstance instance = new MeshCombineUtility.MeshInstance ();
			instance.mesh = filter.sharedMesh;
			if (curRenderer != null && curRenderer.enabled && instance.mesh != null) {
				// Child-to-world times world-to-this gives each child's vertices in this object's
				// local space, so the merged mesh stays in place under this transform.
				instance.transform = myTransform * filter.transform.localToWorldMatrix;

				Material[] materials  = curRenderer.sharedMaterials;
				for (int m = 0; m < materials.Length; m++) {
					// Materials past the mesh's last submesh reuse that submesh. For example, with
					// 2 submeshes and 3 materials, m=2 maps to submesh 1.
					instance.subMeshIndex = System.Math.Min(m, instance.mesh.subMeshCount - 1);

					ArrayList objects = (ArrayList)materialToMesh[materials[m]];
					if (objects != null) {
						objects.Add(instance);
					}
					else {
						objects  = new ArrayList ();
						objects.Add(instance);
						materialToMesh.Add(materials[m], objects);
					}
				}

				// Only renderers whose mesh was queued are hidden; disabled or meshless children
				// keep their state.
				curRenderer.enabled = false;
			}
		}

		foreach (DictionaryEntry de in materialToMesh) {
			ArrayList elements = (ArrayList)de.Value;
			MeshCombineUtility.MeshInstance[] instances = (MeshCombineUtility.MeshInstance[])elements.ToArray (typeof(MeshCombineUtility.MeshInstance));

			// Count is the number of distinct materials, so this branch runs at most once, and
			// only when every queued submesh shares one material.
			if (materialToMesh.Count == 1) {
				if (GetComponent(typeof(MeshFilter)) == null)
					gameObject.AddComponent(typeof(MeshFilter));
				if (!GetComponent("MeshRenderer"))
					gameObject.AddComponent<MeshRenderer>();
				MeshFilter filter = (MeshFilter)GetComponent(typeof(MeshFilter));
				filter.mesh = MeshCombineUtility.Combine(instances, generateTriangleStrips);
				renderer.material = (Material)de.Key;
				renderer.enabled = true;
			}
			else {
				// The new child gets an identity local transform because the instance matrices
				// already map vertices into this object's space.
				GameObject go = new GameObject("Combined mesh");
				go.transform.parent = transform;
				go.transform.localScale = Vector3.one;
				go.transform.localRotation = Quaternion.identity;
				go.transform.localPosition = Vector3.zero;
				go.AddComponent(typeof(MeshFilter));
				go.AddComponent<MeshRenderer>();
				go.renderer.material = (Material)de.Key;
				MeshFilter filter = (MeshFilter)go.GetComponent(typeof(MeshFilter));
				filter.mesh = MeshCombineUtility.Combine(instances, generateTriangleStrips);
			}
		}
	}
}
