using UnityEngine;

public class Levels : MonoBehaviour {

	public GameObject delayObject;
	public MenuDelayScript controller;
	
	public void OnClickPlay()
		
	{

		delayObject.SetActive(true);


		// Tells MenuDelayScript.Load to go back from a level page or the challenge to the play screen.
		controller.keyString = "levels";
	}

	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
