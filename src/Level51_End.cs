/*
 * A collider named "front wheel" entering sets "select_level51" to 52.
 */
using UnityEngine;

public class Level51_End : MonoBehaviour {
	void Start () {
	
	}
	void OnTriggerEnter(Collider other) {
		if(other.gameObject.name == "front wheel")
		{
			PlayerPrefs.SetInt("select_level51",52);
		}
	}
}
