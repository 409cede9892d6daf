/*
 * A collider named "front wheel" entering sets "select_level59" to 60.
 */
using UnityEngine;

public class Level59_End : MonoBehaviour {
	void Start () {
	
	}
	void OnTriggerEnter(Collider other) {
		if(other.gameObject.name == "front wheel")
		{
			PlayerPrefs.SetInt("select_level59",60);
		}
	}
}
