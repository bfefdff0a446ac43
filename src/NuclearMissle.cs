/*
 * A click spawns the missile prefab at a fixed point, rotated 90 degrees about X, plays the
 * attached audio and sets Nuke to 2.
 */
using UnityEngine;

public class NuclearMissle : MonoBehaviour {
	
	public GameObject missle;
	
	public void OnClickPlay()
		
	{   Instantiate(missle, new Vector3(0,1400,150),Quaternion.Euler(90f,0f,0f));
		
		audio.Play();
	
		// Any value but 1 makes NukeButtonController hide the nuke button on its next Update.
		PlayerPrefs.SetInt("Nuke",2);

	
	
	}
	
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
