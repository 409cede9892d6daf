/*
 * A collider named "front wheel" entering sets "select_level75" to 76.
 */
using UnityEngine;

public class Level75_End : MonoBehaviour {
	void Start () {
	
	}
	void OnTriggerEnter(Collider other) {
		if(other.gameObject.name == "front wheel")
		{
			PlayerPrefs.SetInt("select_level75",76);
		}
	}
}
