/*
 * A collider named "front wheel" entering sets "select_level78" to 79.
 */
using UnityEngine;

public class Level78_End : MonoBehaviour {
	void Start () {
	
	}
	void OnTriggerEnter(Collider other) {
		if(other.gameObject.name == "front wheel")
		{
			PlayerPrefs.SetInt("select_level78",79);
		}
	}
}
