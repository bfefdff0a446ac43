using UnityEngine;

public class Exit : MonoBehaviour {

	public GameObject delayObject;
	public MenuDelayScript controller;
	
	public void OnClickPlay()
		
	{

		delayObject.SetActive(true);


		// Tells MenuDelayScript.Load to open the exit confirmation screen.
		controller.keyString = "exit";
	}

	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
