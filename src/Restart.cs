using UnityEngine;

public class Restart : MonoBehaviour {


	public GameObject canvasRestart;
	
	public void OnClickPlay()
		
	{
		
		canvasRestart.SetActive(true);
		// Time scale carries over between scenes, so it is reset before the restart canvas runs.
		Time.timeScale = 1f;
		
		
	}
	
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
