/*
 * A collider named "front wheel" entering sets "select_level56" to 57.
 */
using UnityEngine;

public class Level56_End : MonoBehaviour {
	void Start () {
	
	}
	void OnTriggerEnter(Collider other) {
		if(other.gameObject.name == "front wheel")
		{
			PlayerPrefs.SetInt("select_level56",57);
		}
	}
}
