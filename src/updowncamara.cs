/*
 * Raises or lowers a camera in 0.5-unit steps when a button named upbutton or downbutton is
 * pressed, and swaps that button's texture on press and release. Update casts a ray from
 * Camera.main under the mouse and sends MouseUp on a left release to the collider it hits, and
 * MouseDown on a left press only to its own button, so a press steps the camera once.
 */
using UnityEngine;


public class updowncamara : MonoBehaviour {

	public GameObject maincam;
	public Texture image1;
	public Texture image2;
	public static updowncamara UpDownCam;
	private Ray ray;
	void Start () {
	}
	void MouseDown(){
		GetComponent<Renderer>().material.mainTexture = image2;
		// Pressing either button clears moveCamara's flag, so that script stops overwriting the
		// height set here.
		moveCamara.controlcam=false;
			
		if(this.gameObject.name=="upbutton")
		{
			// The limit is checked before the step, so the height can pass it once. For example, a
			// camera at 25.0 moves to 25.5 and then stops.
			if(maincam.transform.position.y<=25.05019f)
		maincam.transform.position+=new Vector3(0, 0.5f, 0);
		}
		if (this.gameObject.name=="downbutton") {
			if(maincam.transform.position.y>=1.050191f)
			maincam.transform.position-=new Vector3(0, 0.5f, 0);
		}
	}
	void MouseUp(){
		GetComponent<Renderer>().material.mainTexture = image1;
	}
	void Update () {
		if (Input.GetMouseButtonUp(0)) {
			ray = Camera.main.ScreenPointToRay(Input.mousePosition);
			RaycastHit hit;
			if(Physics.Raycast(ray,out hit,1000))
			{
				hit.collider.SendMessage("MouseUp",SendMessageOptions.DontRequireReceiver);
			}
		}
		if (Input.GetMouseButtonDown(0)) {
			ray = Camera.main.ScreenPointToRay(Input.mousePosition);
			RaycastHit hit;
			if(Physics.Raycast(ray,out hit,1000) && hit.collider.name==this.collider.name)
			{
				hit.collider.SendMessage("MouseDown",SendMessageOptions.DontRequireReceiver);
			}
		}
	}
}
