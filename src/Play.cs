/*
 * A click adds one to the stored RateCounter, shows the delay object and sets the menu
 * controller's key to "play".
 */
using UnityEngine;

public class Play : MonoBehaviour {

	public GameObject delayObject;
	public MenuDelayScript controller;

	private int rateCounter;



	public void OnClickPlay()
		
	{

		// The counter is saved before the delayed Load reads it. The press that raises it to 5
		// therefore shows the rating prompt.
		rateCounter = PlayerPrefs.GetInt("RateCounter");

		rateCounter++;

		PlayerPrefs.SetInt("RateCounter",rateCounter);


		delayObject.SetActive(true);


		controller.keyString = "play";
	}

	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
