/*
 * A click closes the pause canvas, shows the crosshair, clears the game manager's pause flag, sets
 * Time.timeScale to 1 and hides both fire objects.
 */
using UnityEngine;

public class Resume : MonoBehaviour {

	public GameObject crossHair;
	public GameObject pauseCanvas;
	public guiGameManager guiMG;
	public GameObject fire1;
	public GameObject fire2;
	
	public void OnClickPlay()
		
	{
		pauseCanvas.SetActive(false);
		crossHair.SetActive(true);
		
		guiMG.pause = false;
		
		// A timeScale below 1 slows every time-scaled update, and setting 1 brings back normal
		// speed.
		Time.timeScale = 1f;
		
		fire1.SetActive(false);
		fire2.SetActive(false);
	
	
	}
	
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
