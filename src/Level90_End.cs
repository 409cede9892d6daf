/*
 * A collider named "front wheel" entering sets "select_level90" to 91.
 */
using UnityEngine;

public class Level90_End : MonoBehaviour {
	void Start () {
	
	}
	void OnTriggerEnter(Collider other) {
		if(other.gameObject.name == "front wheel")
		{
			PlayerPrefs.SetInt("select_level90",91);
		}
	}
}
