/*
 * A collider named "front wheel" entering sets "select_level84" to 85.
 */
using UnityEngine;

public class Level84_End : MonoBehaviour {
	void Start () {
	
	}
	void OnTriggerEnter(Collider other) {
		if(other.gameObject.name == "front wheel")
		{
			PlayerPrefs.SetInt("select_level84",85);
		}
	}
}
