/*
 * A collider named "front wheel" entering sets "select_level95" to 96.
 */
using UnityEngine;

public class Level95_End : MonoBehaviour {
	void Start () {
	
	}
	void OnTriggerEnter(Collider other) {
		if(other.gameObject.name == "front wheel")
		{
			PlayerPrefs.SetInt("select_level95",96);
		}
	}
}
