/*
 * Resume button that reverses pausebtn_script: a left press that hits it plays the click clip,
 * sets Time.timeScale back to 1, shows pause_btn again and hides resume_page. MouseUp is sent on
 * the left button's release and not on a right press. It shows image2 and sets timeScale to 1 a
 * second time.
 */
using UnityEngine;

public class resume_script : MonoBehaviour 
{
	private Ray ray,ray1;
	public Texture image1;
	public Texture image2;
	public GameObject resume_page,pause_btn;
	public GameObject maincamera;
	public GameObject playsound;
	public GameObject sidecamera;
	public Camera cam;
	public AudioClip btnsound;
	void Start () {
		// Both camera fields are replaced with the object named Main Camera, so the click clip
		// plays on that object's AudioSource.
		sidecamera=maincamera=GameObject.Find ("Main Camera");
	}
	void MouseDown(){
		maincamera.GetComponent<AudioSource>().clip=btnsound;
		maincamera.GetComponent<AudioSource>().Play();
		sidecamera.GetComponent<AudioSource>().clip=btnsound;
		sidecamera.GetComponent<AudioSource>().Play();
		// Restoring the global timeScale to 1 restarts the physics and scaled time that
		// pausebtn_script stopped.
		Time.timeScale=1;
		pause_btn.SetActive(true);
		resume_page.SetActive(false);
		GetComponent<Renderer>().material.mainTexture  = image1;
	}
	void MouseUp(){

		GetComponent<Renderer>().material.mainTexture  = image2;
		Time.timeScale=1;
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
		if (Input.GetMouseButtonUp(0)) {
			
			Ray ray = cam.ScreenPointToRay(Input.mousePosition);
			RaycastHit hit;
			if(Physics.Raycast(ray,out hit,1000))
			{
				hit.collider.SendMessage("MouseUp",SendMessageOptions.DontRequireReceiver);
			}
		}
	}
}
