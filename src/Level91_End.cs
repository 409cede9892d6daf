/*
 * A collider named "front wheel" entering sets "select_level91" to 92.
 */
using UnityEngine;

public class Level91_End : MonoBehaviour {
	void Start () {
	
	}
	void OnTriggerEnter(Collider other) {
		if(other.gameObject.name == "front wheel")
		{
			PlayerPrefs.SetInt("select_level91",92);
		}
	}
}
