/*
 * A collider named "front wheel" entering sets "select_level65" to 66.
 */
using UnityEngine;

public class Level65_End : MonoBehaviour {
	void Start () {
	
	}
	void OnTriggerEnter(Collider other) {
		if(other.gameObject.name == "front wheel")
		{
			PlayerPrefs.SetInt("select_level65",66);
		}
	}
}
