/*
 * A collider named "front wheel" entering sets "select_level47" to 48.
 */
using UnityEngine;

public class Level47_End : MonoBehaviour {
	void Start () {
	
	}
	void OnTriggerEnter(Collider other) {
		if(other.gameObject.name == "front wheel")
		{
			PlayerPrefs.SetInt("select_level47",48);
		}
	}
}
