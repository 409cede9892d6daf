/*
 * Sound toggle: each left-button release whose ray from cam hits the button flips
 * audio1.audio_control_btn, swaps the icon and sets audio1.volume to 0 or 1, which audio1 then
 * applies to the AudioListener. Start shows the icon that matches the flag, which is static and so
 * is kept across scene loads.
 */
using UnityEngine;

public class sound : MonoBehaviour {
	private Ray ray,ray1;
	public Texture soundOn;
	public Texture soundOff;
	public static bool aud_stat=false;
	public static bool sound_controll;
	public Camera cam;
	void Start(){
		if (audio1.audio_control_btn) {
			GetComponent<Renderer>().material.mainTexture = soundOff;
		} else {
			GetComponent<Renderer>().material.mainTexture = soundOn;
		}
	}
	void MouseUp(){
		
			// A true flag means muted: volume becomes 0, soundOff is shown, and aud_stat is set to
			// the opposite value.
			audio1.audio_control_btn=!audio1.audio_control_btn;
		if (audio1.audio_control_btn) {
			aud_stat=false;
			GetComponent<Renderer>().material.mainTexture = soundOff;
			audio1.volume=0;
		}else if(!audio1.audio_control_btn){
			aud_stat=true;
			GetComponent<Renderer>().material.mainTexture = soundOn;
			audio1.volume=1;
		}
	}
	void Update(){
		if (Input.GetMouseButtonUp(0)) {
			
			ray = cam.ScreenPointToRay(Input.mousePosition);
			
			RaycastHit hit;
			if(Physics.Raycast(ray,out hit,1000))
			{
				hit.collider.SendMessage("MouseUp",SendMessageOptions.DontRequireReceiver);
			}
		}
	}
}
