using UnityEngine;

public class Challenge : MonoBehaviour {

	public GameObject delayObject;
	public MenuDelayScript controller;
	
	public void OnClickPlay()
		
	{

		delayObject.SetActive(true);


		// Tells MenuDelayScript.Load to open the challenge, or its leaderboard when Logged is 1.
		controller.keyString = "challenge";
	}

	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
