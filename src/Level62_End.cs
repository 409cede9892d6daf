/*
 * A collider named "front wheel" entering sets "select_level62" to 63.
 */
using UnityEngine;

public class Level62_End : MonoBehaviour {
	void Start () {
	
	}
	void OnTriggerEnter(Collider other) {
		if(other.gameObject.name == "front wheel")
		{
			PlayerPrefs.SetInt("select_level62",63);
		}
	}
}
