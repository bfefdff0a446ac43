using UnityEngine;

public class ReturnLoading : MonoBehaviour {


	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		
	}
	
	public void Return()
	{
		// A scene named MainMenu must be in the build settings for this load to work.
		Application.LoadLevel("MainMenu");
	}
}
