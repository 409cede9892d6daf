/*
 * A collider named "front wheel" entering sets "select_level4" to 5.
 */
using UnityEngine;

public class Level4_End : MonoBehaviour {
	void Start () {
	
	}
	void OnTriggerEnter(Collider other) {
		if(other.gameObject.name == "front wheel")
		{
			PlayerPrefs.SetInt("select_level4",5);
		}
	}
}
