using UnityEngine;

public class Back : MonoBehaviour {

	public GameObject delayObject;
	public MenuDelayScript controller;
	
	public void OnClickPlay()
		
	{

		delayObject.SetActive(true);


		// Tells MenuDelayScript.Load to go back to the main screen.
		controller.keyString = "back";
	}

	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
