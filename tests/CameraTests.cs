/*
 * Runs two camera-follow scripts for single frames from a fresh scene with the camera at (0, 0,
 * -10). moveCamara records its target's position and a fixed direction every frame, but moves the
 * camera only while its static controlcam flag is set. SmoothFollow leaves the camera alone until
 * it has a target, then eases towards a point behind the target and turns to face it.
 */
using UnityEngine;
using Xunit;

public class CameraTests {
	[Fact]
	public void MoveCamaraCopiesTheTargetsHeightOnlyWhileControlcamIsSet () {
		Camera cam = Scene.Start();
		GameObject bike = new GameObject("bike");
		bike.transform.position = new Vector3(3, 7, 9);
		moveCamara move = cam.gameObject.AddComponent<moveCamara>();
		move.target = bike;
		moveCamara.controlcam = false;
		Host.Frame();
		Assert.Equal(new Vector3(0, 0, -10), cam.transform.position);
		// The position and direction are still recorded while the flag is off.
		Assert.Equal(bike.transform.position, move.position);
		Assert.Equal(new Vector3(0, 0, -1), move.direction);
		moveCamara.controlcam = true;
		Host.Frame();
		// Only the height 7 is copied from (3, 7, 9), so x stays 0 and z stays -10.
		Assert.Equal(new Vector3(0, 7, -10), cam.transform.position);
	}

	// One frame closes 3 x 0.02 of the yaw's gap and 2 x 0.02 of the height's.
	[Fact]
	public void SmoothFollowEasesTowardsTheTargetsYawAndHeightAndLooksAtIt () {
		Camera cam = Scene.Start();
		SmoothFollow chase = cam.gameObject.AddComponent<SmoothFollow>();
		Host.Frame();
		Assert.Equal(new Vector3(0, 0, -10), cam.transform.position);
		GameObject bike = new GameObject("bike");
		bike.transform.localRotation = Quaternion.Euler(0, 90, 0);
		chase.target = bike.transform;
		Host.Frame();
		// A yaw gap of 90 closes by 90 x 0.06 = 5.4 degrees, with the camera 10 behind.
		Vector3 behind = Quaternion.Euler(0, 5.4f, 0) * Vector3.forward * -10;
		Vector3 at = cam.transform.position;
		Assert.Equal((behind.x, 0.2f, behind.z), (at.x, at.y, at.z), Near);
		// The bike is at the origin, so the direction to it is the camera's negated position.
		Vector3 looking = cam.transform.rotation * Vector3.forward, toBike = (-at).normalized;
		Assert.Equal((toBike.x, toBike.y, toBike.z), (looking.x, looking.y, looking.z), Near);
	}

	/// <summary>
	/// Sums the absolute differences of the three components against a 1e-4 tolerance.
	/// </summary>
	static bool Near ((float, float, float) a, (float, float, float) b) {
		return System.Math.Abs(a.Item1 - b.Item1) + System.Math.Abs(a.Item2 - b.Item2) + System.Math.Abs(a.Item3 - b.Item3) < 1e-4;
	}
}
