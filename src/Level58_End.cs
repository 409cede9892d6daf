/*
 * A collider named "front wheel" entering sets "select_level58" to 59.
 */
using UnityEngine;

public class Level58_End : MonoBehaviour {
	void Start () {
	
	}
	void OnTriggerEnter(Collider other) {
		if(other.gameObject.name == "front wheel")
		{
			PlayerPrefs.SetInt("select_level58",59);
		}
	}
}
