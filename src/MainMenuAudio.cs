/*
 * Applies the saved Sounds setting to global audio every frame, with 1 resuming and 0 pausing,
 * until audioDown is set; after that it fades this object's volume by 0.01 per frame.
 */
using UnityEngine;

public class MainMenuAudio : MonoBehaviour {
	public bool audioDown;
	// Use this for initialization
	void Start () {
		if (PlayerPrefs.GetInt ("Sounds") == 1) {
			AudioListener.pause = false;
				}else if (PlayerPrefs.GetInt ("Sounds") == 0) {
			AudioListener.pause = true;
		}
		
	}
	
	// Update is called once per frame
	void Update () {
		if(PlayerPrefs.GetInt("Sounds")==1 && !audioDown){
			AudioListener.pause = false;
		}else if(PlayerPrefs.GetInt("Sounds")==0 && !audioDown){
			AudioListener.pause = true;
		}
		if(audioDown){
			if(audio.volume>0){
				audio.volume-= 0.01f;
			}
		}
	}
}
