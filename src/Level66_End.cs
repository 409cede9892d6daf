/*
 * A collider named "front wheel" entering sets "select_level66" to 67.
 */
using UnityEngine;

public class Level66_End : MonoBehaviour {
	void Start () {
	
	}
	void OnTriggerEnter(Collider other) {
		if(other.gameObject.name == "front wheel")
		{
			PlayerPrefs.SetInt("select_level66",67);
		}
	}
}
