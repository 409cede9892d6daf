/*
 * A collider named "front wheel" entering sets "select_level64" to 65.
 */
using UnityEngine;

public class Level64_End : MonoBehaviour {
	void Start () {
	
	}
	void OnTriggerEnter(Collider other) {
		if(other.gameObject.name == "front wheel")
		{
			PlayerPrefs.SetInt("select_level64",65);
		}
	}
}
