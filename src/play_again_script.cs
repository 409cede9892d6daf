/*
 * Replay button: when a left press's ray from cam hits it, it plays the click clip, shows image2
 * and loads the scene at build index count at once. A right press sends MouseUp, which only
 * restores image1.
 */
using UnityEngine;

public class play_again_script : MonoBehaviour 
{
	public Texture image1;
	public Texture image2;
	public int count;
	public bool toogle;
	public GameObject maincemera,playsound;
	public Camera cam;
	public AudioClip btnsound;
	void Start () 
	{

	}
	
	void MouseDown()
	{
		
		maincemera.GetComponent<AudioSource>().clip=btnsound;
		maincemera.GetComponent<AudioSource>().Play();
		GetComponent<Renderer>().material.mainTexture = image2;
		// The load is issued in the same call as the texture swap, so it does not wait for the
		// button to be released.
		Application.LoadLevel(count);
	}
	void MouseUp()
	{
		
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
		if (Input.GetMouseButtonDown(1)) {
			Ray ray = cam.ScreenPointToRay(Input.mousePosition);
			RaycastHit hit;
			if(Physics.Raycast(ray,out hit,1000))
			{
				hit.collider.SendMessage("MouseUp",SendMessageOptions.DontRequireReceiver);
			}
		}
	}
}
