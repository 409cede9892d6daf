/*
 * A collider named "front wheel" entering sets "select_level63" to 64.
 */
using UnityEngine;

public class Level63_End : MonoBehaviour {
	void Start () {
	
	}
	void OnTriggerEnter(Collider other) {
		if(other.gameObject.name == "front wheel")
		{
			PlayerPrefs.SetInt("select_level63",64);
		}
	}
}
