/*
 * Holds a scene name chosen elsewhere and loads it when Load is called. VolumeDown sets the menu
 * audio's audioDown flag.
 */
using UnityEngine;

public class LevelLoadingScript : MonoBehaviour {


	public MainMenuAudio audioObject;
	
	public string levelName=string.Empty;
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		
	}
	
	public void Load()
	{
		try{
			
		// An exception here is caught, and only "Error" is printed.
		Application.LoadLevel(levelName);
		}
		catch(System.Exception){
		
			print ("Error");
		}
	}
	
	public void VolumeDown()
	{
		
		
		audioObject.audioDown = true;
		
	}
	
}
