/*
 * A collider named "front wheel" entering sets "select_level48" to 49.
 */
using UnityEngine;

public class Level48_End : MonoBehaviour {
	void Start () {
	
	}
	void OnTriggerEnter(Collider other) {
		if(other.gameObject.name == "front wheel")
		{
			PlayerPrefs.SetInt("select_level48",49);
		}
	}
}
