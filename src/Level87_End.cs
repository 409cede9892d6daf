/*
 * A collider named "front wheel" entering sets "select_level87" to 88.
 */
using UnityEngine;

public class Level87_End : MonoBehaviour {
	void Start () {
	
	}
	void OnTriggerEnter(Collider other) {
		if(other.gameObject.name == "front wheel")
		{
			PlayerPrefs.SetInt("select_level87",88);
		}
	}
}
