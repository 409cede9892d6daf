/*
 * Marks a level on the level-select screen: each frame this object moves onto the x and y of the
 * level button at array_count, keeping its own z. level_select sets array_count to the newest
 * unlocked level (level 1 is 0). It publishes itself through a static field set in Awake, as
 * Lock_store does, so it is there before level_select's first Update.
 */
using UnityEngine;

public class follow : MonoBehaviour {
	public static follow Follow1;
	public int array_count;
	/// <summary>
	/// The level buttons, assigned in the Inspector, level 1 first.
	/// </summary>
	public Transform[] array;
	void Awake () {
		Follow1 = this;
	}
	void Update () {
		Vector3 target = array[array_count].position;
		transform.position = new Vector3(target.x, target.y, transform.position.z);
	}
}
