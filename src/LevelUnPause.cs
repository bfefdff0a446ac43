using UnityEngine;

public class LevelUnPause : MonoBehaviour {

	public guiGameManager guiMG;
	public GameObject canvasReady;
	// Use this for initialization
	



	void Start () {
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	/// <summary>
	/// Clears the manager's pause flag and hides the ready canvas together.
	/// </summary>
	public void UnPause()
	{
		guiMG.pause = false;
		
		canvasReady.SetActive(false);

	}

}
