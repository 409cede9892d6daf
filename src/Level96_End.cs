/*
 * A collider named "front wheel" entering sets "select_level96" to 97.
 */
using UnityEngine;

public class Level96_End : MonoBehaviour {
	void Start () {
	
	}
	void OnTriggerEnter(Collider other) {
		if(other.gameObject.name == "front wheel")
		{
			PlayerPrefs.SetInt("select_level96",97);
		}
	}
}
