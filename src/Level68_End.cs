/*
 * A collider named "front wheel" entering sets "select_level68" to 69.
 */
using UnityEngine;

public class Level68_End : MonoBehaviour {
	void Start () {
	
	}
	void OnTriggerEnter(Collider other) {
		if(other.gameObject.name == "front wheel")
		{
			PlayerPrefs.SetInt("select_level68",69);
		}
	}
}
