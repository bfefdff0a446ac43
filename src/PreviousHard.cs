using UnityEngine;

public class PreviousHard : MonoBehaviour {

	public GameObject delayObject;
	public MenuDelayScript controller;
	
	public void OnClickPlay()
		
	{

		delayObject.SetActive(true);


		// Tells MenuDelayScript.Load to go from the hard page back to the medium page.
		controller.keyString = "previousHard";
	}

	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
