/*
 * A collider named "front wheel" entering sets "select_level54" to 55.
 */
using UnityEngine;

public class Level54_End : MonoBehaviour {
	void Start () {
	
	}
	void OnTriggerEnter(Collider other) {
		if(other.gameObject.name == "front wheel")
		{
			PlayerPrefs.SetInt("select_level54",55);
		}
	}
}
