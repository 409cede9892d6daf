/*
 * A collider named "front wheel" entering sets "select_level80" to 81.
 */
using UnityEngine;

public class Level80_End : MonoBehaviour {
	void Start () {
	
	}
	void OnTriggerEnter(Collider other) {
		if(other.gameObject.name == "front wheel")
		{
			PlayerPrefs.SetInt("select_level80",81);
		}
	}
}
