/*
 * Start button that first resets Time.timeScale to 1. After that, a left press that hits it plays
 * the click clip, shows image2 and loads the scene at build index count, while a right press sends
 * MouseUp, which only restores image1.
 */
using UnityEngine;

public class playbtn_script : MonoBehaviour {
	private Ray ray,ray1;
	public int count;
	public Texture image1;
	public Texture image2;
	public GameObject maincemera,playsound;
	public AudioClip btnsound;
	public Camera cam;
	void Start () {
		// Time.timeScale is global and is kept across scene loads, so a scene left paused at 0
		// would otherwise stay frozen here.
		Time.timeScale=1;
	}
	//play button functioning
	void MouseDown(){
		maincemera.GetComponent<AudioSource>().clip=btnsound;
		maincemera.GetComponent<AudioSource>().Play();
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
