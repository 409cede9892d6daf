/*
 * A collider named "front wheel" entering sets "select_level77" to 78.
 */
using UnityEngine;

public class Level77_End : MonoBehaviour {
	void Start () {
	
	}
	void OnTriggerEnter(Collider other) {
		if(other.gameObject.name == "front wheel")
		{
			PlayerPrefs.SetInt("select_level77",78);
		}
	}
}
