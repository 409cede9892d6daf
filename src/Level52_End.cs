/*
 * A collider named "front wheel" entering sets "select_level52" to 53.
 */
using UnityEngine;

public class Level52_End : MonoBehaviour {
	void Start () {
	
	}
	void OnTriggerEnter(Collider other) {
		if(other.gameObject.name == "front wheel")
		{
			PlayerPrefs.SetInt("select_level52",53);
		}
	}
}
