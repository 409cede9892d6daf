/*
 * A collider named "front wheel" entering sets "select_level92" to 93.
 */
using UnityEngine;

public class Level92_End : MonoBehaviour {
	void Start () {
	
	}
	void OnTriggerEnter(Collider other) {
		if(other.gameObject.name == "front wheel")
		{
			PlayerPrefs.SetInt("select_level92",93);
		}
	}
}
