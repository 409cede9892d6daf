/*
 * Keeps a camera in step with a target: each physics step records the target's position and the
 * camera's backward direction, and while the shared controlcam flag is set, copies the target's
 * height onto the camera.
 */
using UnityEngine;

public class moveCamara : MonoBehaviour {
	public GameObject target;
	public Vector3 position;
	public Vector3 direction;
	public static bool controlcam=false;
	private float distance = 30.0f;
	public  static moveCamara move; 
	void Start ()
	{
		print ("456");
		move = this;
	}
	void FixedUpdate() {
		position = target.transform.position;
		direction = transform.rotation * -Vector3.forward;
		if (controlcam==true) {
			transform.position=new Vector3(transform.position.x,target.transform.position.y,transform.position.z);
				}
	}
}
