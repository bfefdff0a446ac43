using UnityEngine;

public class NukeButtonController : MonoBehaviour {
	public GameObject nukeButton;
	// Use this for initialization
	void Start () {
	
		if (PlayerPrefs.GetInt("Nuke")==1)
		{nukeButton.SetActive(true);}else {nukeButton.SetActive(false);}
	
	}
	
	// Update is called once per frame
	void Update () {
	
		// Checked every frame so the button hides as soon as Nuke leaves 1.
		if (PlayerPrefs.GetInt("Nuke")==1)
		{nukeButton.SetActive(true);}else {nukeButton.SetActive(false);}
	
		
	}
}
