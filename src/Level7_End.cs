/*
 * A collider named "front wheel" entering sets "select_level7" to 8.
 */
using UnityEngine;

public class Level7_End : MonoBehaviour {
	void Start () {
	
	}
	void OnTriggerEnter(Collider other) {
		if(other.gameObject.name == "front wheel")
		{
			PlayerPrefs.SetInt("select_level7",8);
		}
	}
}
