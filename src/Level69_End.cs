/*
 * A collider named "front wheel" entering sets "select_level69" to 70.
 */
using UnityEngine;

public class Level69_End : MonoBehaviour {
	void Start () {
	
	}
	void OnTriggerEnter(Collider other) {
		if(other.gameObject.name == "front wheel")
		{
			PlayerPrefs.SetInt("select_level69",70);
		}
	}
}
