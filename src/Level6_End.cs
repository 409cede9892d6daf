/*
 * A collider named "front wheel" entering sets "select_level6" to 7.
 */
using UnityEngine;

public class Level6_End : MonoBehaviour {
	void Start () {
	
	}
	void OnTriggerEnter(Collider other) {
		if(other.gameObject.name == "front wheel")
		{
			PlayerPrefs.SetInt("select_level6",7);
		}
	}
}
