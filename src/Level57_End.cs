/*
 * A collider named "front wheel" entering sets "select_level57" to 58.
 */
using UnityEngine;

public class Level57_End : MonoBehaviour {
	void Start () {
	
	}
	void OnTriggerEnter(Collider other) {
		if(other.gameObject.name == "front wheel")
		{
			PlayerPrefs.SetInt("select_level57",58);
		}
	}
}
