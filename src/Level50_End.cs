/*
 * A collider named "front wheel" entering sets "select_level50" to 51.
 */
using UnityEngine;

public class Level50_End : MonoBehaviour {
	void Start () {
	
	}
	void OnTriggerEnter(Collider other) {
		if(other.gameObject.name == "front wheel")
		{
			PlayerPrefs.SetInt("select_level50",51);
		}
	}
}
