/*
 * A collider named "front wheel" entering sets "select_level97" to 98.
 */
using UnityEngine;

public class Level97_End : MonoBehaviour {
	void Start () {
	
	}
	void OnTriggerEnter(Collider other) {
		if(other.gameObject.name == "front wheel")
		{
			PlayerPrefs.SetInt("select_level97",98);
		}
	}
}
