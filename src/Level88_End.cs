/*
 * A collider named "front wheel" entering sets "select_level88" to 89.
 */
using UnityEngine;

public class Level88_End : MonoBehaviour {
	void Start () {
	
	}
	void OnTriggerEnter(Collider other) {
		if(other.gameObject.name == "front wheel")
		{
			PlayerPrefs.SetInt("select_level88",89);
		}
	}
}
