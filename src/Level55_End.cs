/*
 * A collider named "front wheel" entering sets "select_level55" to 56.
 */
using UnityEngine;

public class Level55_End : MonoBehaviour {
	void Start () {
	
	}
	void OnTriggerEnter(Collider other) {
		if(other.gameObject.name == "front wheel")
		{
			PlayerPrefs.SetInt("select_level55",56);
		}
	}
}
