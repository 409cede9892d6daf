/*
 * A collider named "front wheel" entering sets "select_level83" to 84.
 */
using UnityEngine;

public class Level83_End : MonoBehaviour {
	void Start () {
	
	}
	void OnTriggerEnter(Collider other) {
		if(other.gameObject.name == "front wheel")
		{
			PlayerPrefs.SetInt("select_level83",84);
		}
	}
}
