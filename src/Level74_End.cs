/*
 * A collider named "front wheel" entering sets "select_level74" to 75.
 */
using UnityEngine;

public class Level74_End : MonoBehaviour {
	void Start () {
	
	}
	void OnTriggerEnter(Collider other) {
		if(other.gameObject.name == "front wheel")
		{
			PlayerPrefs.SetInt("select_level74",75);
		}
	}
}
