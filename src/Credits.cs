using UnityEngine;

public class Credits : MonoBehaviour {

	public GameObject delayObject;
	public MenuDelayScript controller;
	
	public void OnClickPlay()
		
	{

		delayObject.SetActive(true);


		// Tells MenuDelayScript.Load to open the credits screen.
		controller.keyString = "credits";
	}

	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
