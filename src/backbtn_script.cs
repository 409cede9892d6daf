/*
 * Menu button that, on MouseDown, plays a click clip, shows image2 and loads the scene at build
 * index count. Update casts a ray from cam under the mouse and sends MouseDown on a left press, or
 * MouseUp (which restores image1) on a right press, to the collider it hits.
 */
using UnityEngine;

public class backbtn_script : MonoBehaviour {
	private Ray ray,ray1;
	public int count;
	public	Texture image1;
	public Texture image2;
	public GameObject maincemera,playsound;
	public GameObject sidecamera;
	public AudioClip btnsound;
	public Camera  cam;
	void Start () {
		// Both camera fields are overwritten with the object named Main Camera, so the two clip
		// assignments and Play calls act on that one object's AudioSource.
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
			ray = cam.ScreenPointToRay(Input.mousePosition);
			RaycastHit hit;
			if(Physics.Raycast(ray,out hit,1000))
			{
				hit.collider.SendMessage("MouseDown",SendMessageOptions.DontRequireReceiver);
			}
		}
		if (Input.GetMouseButtonDown(1)) {
			ray1 = cam.ScreenPointToRay(Input.mousePosition);
			
			RaycastHit hit;
			if(Physics.Raycast(ray1,out hit,1000))
			{
				hit.collider.SendMessage("MouseUp",SendMessageOptions.DontRequireReceiver);
			}
		}
	}
}
