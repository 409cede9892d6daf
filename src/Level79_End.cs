/*
 * A collider named "front wheel" entering sets "select_level79" to 80.
 */
using UnityEngine;

public class Level79_End : MonoBehaviour {
	void Start () {
	
	}
	void OnTriggerEnter(Collider other) {
		if(other.gameObject.name == "front wheel")
		{
			PlayerPrefs.SetInt("select_level79",80);
		}
	}
}
