/*
 * A collider named "front wheel" entering sets "select_level85" to 86.
 */
using UnityEngine;

public class Level85_End : MonoBehaviour {
	void Start () {
	
	}
	void OnTriggerEnter(Collider other) {
		if(other.gameObject.name == "front wheel")
		{
			PlayerPrefs.SetInt("select_level85",86);
		}
	}
}
