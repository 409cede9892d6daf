/*
 * A collider named "front wheel" entering sets "select_level49" to 50.
 */
using UnityEngine;

public class Level49_End : MonoBehaviour {
	void Start () {
	
	}
	void OnTriggerEnter(Collider other) {
		if(other.gameObject.name == "front wheel")
		{
			PlayerPrefs.SetInt("select_level49",50);
		}
	}
}
