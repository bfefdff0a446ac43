using UnityEngine;

public class NextEasy : MonoBehaviour {

	public GameObject delayObject;
	public MenuDelayScript controller;
	
	public void OnClickPlay()
		
	{

		delayObject.SetActive(true);


		// Tells MenuDelayScript.Load to go from the easy page to the medium page.
		controller.keyString = "nextEasy";
	}

	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
