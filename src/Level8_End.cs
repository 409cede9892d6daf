/*
 * A collider named "front wheel" entering sets "select_level8" to 9.
 */
using UnityEngine;

public class Level8_End : MonoBehaviour {
	void Start () {
	
	}
	void OnTriggerEnter(Collider other) {
		if(other.gameObject.name == "front wheel")
		{
			PlayerPrefs.SetInt("select_level8",9);
		}
	}
}
