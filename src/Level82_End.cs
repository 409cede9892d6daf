/*
 * A collider named "front wheel" entering sets "select_level82" to 83.
 */
using UnityEngine;

public class Level82_End : MonoBehaviour {
	void Start () {
	
	}
	void OnTriggerEnter(Collider other) {
		if(other.gameObject.name == "front wheel")
		{
			PlayerPrefs.SetInt("select_level82",83);
		}
	}
}
