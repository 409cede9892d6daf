/*
 * A collider named "front wheel" entering sets "select_level72" to 73.
 */
using UnityEngine;

public class Level72_End : MonoBehaviour {
	void Start () {
	
	}
	void OnTriggerEnter(Collider other) {
		if(other.gameObject.name == "front wheel")
		{
			PlayerPrefs.SetInt("select_level72",73);
		}
	}
}
