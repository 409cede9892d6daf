/*
 * A collider named "front wheel" entering sets "select_level5" to 6.
 */
using UnityEngine;

public class Level5_End : MonoBehaviour {
	void Start () {
	
	}
	void OnTriggerEnter(Collider other) {
		if(other.gameObject.name == "front wheel")
		{
			PlayerPrefs.SetInt("select_level5",6);
		}
	}
}
