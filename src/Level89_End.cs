/*
 * A collider named "front wheel" entering sets "select_level89" to 90.
 */
using UnityEngine;

public class Level89_End : MonoBehaviour {
	void Start () {
	
	}
	void OnTriggerEnter(Collider other) {
		if(other.gameObject.name == "front wheel")
		{
			PlayerPrefs.SetInt("select_level89",90);
		}
	}
}
