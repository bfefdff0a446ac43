/*
 * A click hides the first image and button and shows the second pair.
 */
using UnityEngine;

public class GotIt : MonoBehaviour {

	public GameObject image1;
	public GameObject image2;

	public GameObject button1;
	public GameObject button2;

	public void OnClickPlay()
		
	{
		image1.SetActive(false);
		image2.SetActive(true);
		button1.SetActive(false);
		button2.SetActive(true);

	}

	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
