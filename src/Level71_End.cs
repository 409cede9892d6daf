/*
 * A collider named "front wheel" entering sets "select_level71" to 72.
 */
using UnityEngine;

public class Level71_End : MonoBehaviour {
	void Start () {
	
	}
	void OnTriggerEnter(Collider other) {
		if(other.gameObject.name == "front wheel")
		{
			PlayerPrefs.SetInt("select_level71",72);
		}
	}
}
