/*
 * A collider named "front wheel" entering sets "select_level61" to 62.
 */
using UnityEngine;

public class Level61_End : MonoBehaviour {
	void Start () {
	
	}
	void OnTriggerEnter(Collider other) {
		if(other.gameObject.name == "front wheel")
		{
			PlayerPrefs.SetInt("select_level61",62);
		}
	}
}
