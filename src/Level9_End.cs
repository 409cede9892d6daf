/*
 * A collider named "front wheel" entering sets "select_level9" to 10.
 */
using UnityEngine;

public class Level9_End : MonoBehaviour {
	void Start () {
	
	}
	void OnTriggerEnter(Collider other) {
		if(other.gameObject.name == "front wheel")
		{
			PlayerPrefs.SetInt("select_level9",10);
		}
	}
}
