/*
 * A collider named "front wheel" entering sets "select_level73" to 74.
 */
using UnityEngine;

public class Level73_End : MonoBehaviour {
	void Start () {
	
	}
	void OnTriggerEnter(Collider other) {
		if(other.gameObject.name == "front wheel")
		{
			PlayerPrefs.SetInt("select_level73",74);
		}
	}
}
