/*
 * A collider named "front wheel" entering sets "select_level99" to 100.
 */
using UnityEngine;

public class Level99_End : MonoBehaviour {
	void Start () {
	
	}
	void OnTriggerEnter(Collider other) {
		if(other.gameObject.name == "front wheel")
		{
			PlayerPrefs.SetInt("select_level99",100);
		}
	}
}
