/*
 * Pauses play when a left click's ray from cam hits a collider named pause_btns. It sets
 * Time.timeScale to 0, plays the click clip, shows pausepage and hides pause_btn. Start hides the
 * pause page first and binds both camera fields to the object named Main Camera.
 */
using UnityEngine;

public class pausebtn_script : MonoBehaviour 
{
	public Ray ray;
	public Texture image1;
	public bool toogle;
	public GameObject maincemera,playsound;
	public GameObject sidecamera;
	public AudioClip btnsound;
	public GameObject pausepage;
	public GameObject pause_btn;
	public static GameObject bikeplayer;
	public static Vector3 position;
	public Camera cam;
	void Start () 
	{

		pausepage.SetActive(false);
		sidecamera=maincemera=GameObject.Find ("Main Camera");		
	}
	void Update () {
		if (Input.GetMouseButtonDown(0)) {
			ray = cam.ScreenPointToRay(Input.mousePosition);
			RaycastHit hit;
			if(Physics.Raycast(ray,out hit,1000))
				if(hit.collider.name=="pause_btns")
				{
				// With timeScale at 0, physics steps and scaled time stop, but Update still runs,
				// so a resume button can still react to clicks.
				Time.timeScale=0;
				maincemera.GetComponent<AudioSource>().clip=btnsound;
				maincemera.GetComponent<AudioSource>().Play();
				sidecamera.GetComponent<AudioSource>().clip=btnsound;
				sidecamera.GetComponent<AudioSource>().Play();
					pausepage.SetActive(true);
					pause_btn.SetActive(false);
				}

		}
	}
}
