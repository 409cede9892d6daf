/*
 * Follows a target from behind in LateUpdate, so the target's moves for that frame are already
 * done. Yaw and height are eased toward the target's, then the camera is placed distance units
 * behind along the eased yaw and turned to face the target.
 */
using UnityEngine;
[AddComponentMenu("Camera-Control/Smooth Follow C#")]

public class SmoothFollow : MonoBehaviour {
	public Transform target;
	public float distance = 10.0f;
	public float height = 5.0f;
	public float heightDamping = 2.0f;
	public float rotationDamping = 3.0f;
	void LateUpdate () {
		if (!target)
			return;
		float wantedRotationAngle = target.eulerAngles.y;
		float wantedHeight = target.position.y + height;

		float currentRotationAngle = transform.eulerAngles.y;
		float currentHeight = transform.position.y;

		// Each frame closes the fraction rotationDamping*deltaTime of the gap. For example, 3 ×
		// 0.02 s gives 6% of the remaining angle. Lerp clamps that fraction to 1, so the camera
		// never overshoots.
		currentRotationAngle = Mathf.LerpAngle (currentRotationAngle, wantedRotationAngle, rotationDamping * Time.deltaTime);
		currentHeight = Mathf.Lerp (currentHeight, wantedHeight, heightDamping * Time.deltaTime);

		Quaternion currentRotation = Quaternion.Euler (0, currentRotationAngle, 0);
		transform.position = target.position;
		transform.position -= currentRotation * Vector3.forward * distance;
		// The height comes from the eased value and not from the target, so the camera lags behind
		// vertical motion but keeps its horizontal offset exactly.
		transform.position = new Vector3(transform.position.x,currentHeight,transform.position.z);
		transform.LookAt(target);
	}
}
