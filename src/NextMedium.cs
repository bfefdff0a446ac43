using UnityEngine;

public class NextMedium : MonoBehaviour {

	public GameObject delayObject;
	public MenuDelayScript controller;
	
	public void OnClickPlay()
		
	{

		delayObject.SetActive(true);


		// Tells MenuDelayScript.Load to go from the medium page to the hard page.
		controller.keyString = "nextMedium";
	}

	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
