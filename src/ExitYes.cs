using UnityEngine;

public class ExitYes : MonoBehaviour {

	public void OnClickPlay()
		
	{
	

	 

		 // Closes the application. This call does nothing inside the Unity editor.
		 Application.Quit();
	}

	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
