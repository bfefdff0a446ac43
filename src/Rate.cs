/*
 * A click opens the game's store page and sets Rated to 1, but only while Rated is 0.
 */
using UnityEngine;

public class Rate : MonoBehaviour {


	public void OnClickPlay()
		
	{
		

		if (PlayerPrefs.GetInt("Rated")==0)
		{


		Application.OpenURL("https://play.google.com/store/apps/details?id=com.DravoTix.MeanSpheresAttack");

		// Once Rated is 1, MenuDelayScript's "play" key skips the rating canvas and opens the
		// level screen directly.
		PlayerPrefs.SetInt("Rated",1);
		}

	
}

	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
