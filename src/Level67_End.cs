/*
 * A collider named "front wheel" entering sets "select_level67" to 68.
 */
using UnityEngine;

public class Level67_End : MonoBehaviour {
	void Start () {
	
	}
	void OnTriggerEnter(Collider other) {
		if(other.gameObject.name == "front wheel")
		{
			PlayerPrefs.SetInt("select_level67",68);
		}
	}
}
