/*
 * A collider named "front wheel" entering sets "select_level76" to 77.
 */
using UnityEngine;

public class Level76_End : MonoBehaviour {
	void Start () {
	
	}
	void OnTriggerEnter(Collider other) {
		if(other.gameObject.name == "front wheel")
		{
			PlayerPrefs.SetInt("select_level76",77);
		}
	}
}
