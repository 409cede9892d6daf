/*
 * A collider named "front wheel" entering sets "select_level93" to 94.
 */
using UnityEngine;

public class Level93_End : MonoBehaviour {
	void Start () {
	
	}
	void OnTriggerEnter(Collider other) {
		if(other.gameObject.name == "front wheel")
		{
			PlayerPrefs.SetInt("select_level93",94);
		}
	}
}
