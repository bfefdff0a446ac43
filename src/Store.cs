using UnityEngine;

public class Store : MonoBehaviour {

	public GameObject delayObject;
	public MenuDelayScript controller;
	
	public void OnClickPlay()
		
	{

		delayObject.SetActive(true);


		// Tells MenuDelayScript.Load to open the store.
		controller.keyString = "store";
	}

	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
