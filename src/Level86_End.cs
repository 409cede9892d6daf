/*
 * A collider named "front wheel" entering sets "select_level86" to 87.
 */
using UnityEngine;

public class Level86_End : MonoBehaviour {
	void Start () {
	
	}
	void OnTriggerEnter(Collider other) {
		if(other.gameObject.name == "front wheel")
		{
			PlayerPrefs.SetInt("select_level86",87);
		}
	}
}
