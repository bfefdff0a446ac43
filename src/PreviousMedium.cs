/*
 * A click shows the delay object and sets the menu controller's key, so the delayed Load swaps the
 * Medium page for Easy.
 */
using UnityEngine;
public class PreviousMedium : MonoBehaviour {

	public GameObject delayObject;
	public MenuDelayScript controller;
	
	public void OnClickPlay()
		
	{

		delayObject.SetActive(true);


		controller.keyString = "previousMedium";
	}

	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
