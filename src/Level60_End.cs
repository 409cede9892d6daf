/*
 * A collider named "front wheel" entering sets "select_level60" to 61.
 */
using UnityEngine;

public class Level60_End : MonoBehaviour {
	void Start () {
	
	}
	void OnTriggerEnter(Collider other) {
		if(other.gameObject.name == "front wheel")
		{
			PlayerPrefs.SetInt("select_level60",61);
		}
	}
}
