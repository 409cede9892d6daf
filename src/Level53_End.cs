/*
 * A collider named "front wheel" entering sets "select_level53" to 54.
 */
using UnityEngine;

public class Level53_End : MonoBehaviour {
	void Start () {
	
	}
	void OnTriggerEnter(Collider other) {
		if(other.gameObject.name == "front wheel")
		{
			PlayerPrefs.SetInt("select_level53",54);
		}
	}
}
