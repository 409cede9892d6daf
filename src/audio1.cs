/*
 * Applies the shared static volume to the global AudioListener every frame, so other scripts only
 * need to change volume.
 */
using UnityEngine;

public class audio1 : MonoBehaviour {
	public static bool audio_control_btn;
	public static float volume=1.0f;
	void Start(){
	}
	void Update(){
		AudioListener.volume=volume;
	}
}
