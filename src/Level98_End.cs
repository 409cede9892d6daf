/*
 * A collider named "front wheel" entering sets "select_level98" to 99.
 */
using UnityEngine;

public class Level98_End : MonoBehaviour {
	void Start () {
	
	}
	void OnTriggerEnter(Collider other) {
		if(other.gameObject.name == "front wheel")
		{
			PlayerPrefs.SetInt("select_level98",99);
		}
	}
}
