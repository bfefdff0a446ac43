using UnityEngine;

public class RestartLoading : MonoBehaviour {


	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		
	}
	
	public void Restart()
	{
		// Reloads the scene that is open now, by its build index.
		Application.LoadLevel(Application.loadedLevel);
	}
}
