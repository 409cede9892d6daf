/*
 * A collider named "front wheel" entering sets "select_level94" to 95.
 */
using UnityEngine;

public class Level94_End : MonoBehaviour {
	void Start () {
	
	}
	void OnTriggerEnter(Collider other) {
		if(other.gameObject.name == "front wheel")
		{
			PlayerPrefs.SetInt("select_level94",95);
		}
	}
}
