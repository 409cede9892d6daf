/*
 * A collider named "front wheel" entering sets "select_level81" to 82.
 */
using UnityEngine;

public class Level81_End : MonoBehaviour {
	void Start () {
	
	}
	void OnTriggerEnter(Collider other) {
		if(other.gameObject.name == "front wheel")
		{
			PlayerPrefs.SetInt("select_level81",82);
		}
	}
}
