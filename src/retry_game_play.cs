/*
 * Retry button whose MouseDown plays the click clip, shows image2 and loads the scene at build
 * index count. Update only handles left presses: both branches cast a ray from cam, the first
 * sends MouseDown and the second MouseUp, which switches back to image1, to the collider they hit.
 */
using UnityEngine;

public class retry_game_play : MonoBehaviour {
	private Ray ray,ray1;
	public int count;
	public Texture image1;
	public Texture image2;
	public AudioClip btnsound;
	public GameObject maincemera,playsound;
	public GameObject sidecamera;
	public Camera cam;
	void Start () {
		// Start overwrites both camera fields set in the Inspector with the object named Main
		// Camera.
		sidecamera=maincemera=GameObject.Find ("Main Camera");
	}
	void MouseDown(){
		maincemera.GetComponent<AudioSource>().clip=btnsound;
		maincemera.GetComponent<AudioSource>().Play();
		sidecamera.GetComponent<AudioSource>().clip=btnsound;
		sidecamera.GetComponent<AudioSource>().Play();
		GetComponent<Renderer>().material.mainTexture = image2;
		Application.LoadLevel(count);
	}
	void MouseUp(){
		
		GetComponent<Renderer>().material.mainTexture = image1;
		
		
	}
	void Update () {
		if (Input.GetMouseButtonDown(0)) {
			Ray ray = cam.ScreenPointToRay(Input.mousePosition);
			RaycastHit hit;
			if(Physics.Raycast(ray,out hit,1000))
			{
				hit.collider.SendMessage("MouseDown",SendMessageOptions.DontRequireReceiver);
			}
		}
		if (Input.GetMouseButtonDown(0)) {
			ray1 = cam.ScreenPointToRay(Input.mousePosition);
			
			RaycastHit hit;
			if(Physics.Raycast(ray1,out hit,1000))
			{
				hit.collider.SendMessage("MouseUp",SendMessageOptions.DontRequireReceiver);
			}
		}
	}
}
