/*
 * A collider named "front wheel" entering sets "select_level70" to 71.
 */
using UnityEngine;

public class Level70_End : MonoBehaviour {
	void Start () {
	
	}
	void OnTriggerEnter(Collider other) {
		if(other.gameObject.name == "front wheel")
		{
			PlayerPrefs.SetInt("select_level70",71);
		}
	}
}
