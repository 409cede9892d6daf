/*
 * Button that plays a click clip and shows image2 when pressed, then restores image1 and loads the
 * scene at build index count on MouseUp. Update casts a ray from cam and sends MouseDown on a left
 * press and MouseUp on the left button's release, so the level loads when the button is let go.
 */
using UnityEngine;

public class nextlevel_script : MonoBehaviour 
{
	public Texture image1;
	public Texture image2;
	public int count;
	public bool toogle;
	public GameObject maincemera,playsound;
	public GameObject sidecamera;
	public AudioClip btnsound;
	public Camera cam;
	void Start () 
	{

	}
	
	void MouseDown()
	{
		
		maincemera.GetComponent<AudioSource>().clip=btnsound;
		maincemera.GetComponent<AudioSource>().Play();
		GetComponent<Renderer>().material.mainTexture = image2;
	}
	void MouseUp()
	{
		GetComponent<Renderer>().material.mainTexture = image1;
		// Because the load happens here and not on the press, the texture reset is the last
		// visible change in this scene.
		Application.LoadLevel(count);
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
