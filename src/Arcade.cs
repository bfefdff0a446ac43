using UnityEngine;

public class Arcade : MonoBehaviour {

	public GameObject delayObject;
	public MenuDelayScript controller;
	
	public void OnClickPlay()
		
	{

		delayObject.SetActive(true);


		// Tells MenuDelayScript.Load to open the difficulty page that holds AvailableLevel.
		controller.keyString = "arcade";
	}

	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
