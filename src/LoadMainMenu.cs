using UnityEngine;

public class LoadMainMenu : MonoBehaviour {
	public GameObject camera;
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	public void Load(){
		camera.SetActive(true);
	}
	/// <summary>
	/// Only deactivates this object; it is not destroyed and can be activated again.
	/// </summary>
	public void Destroy(){
		this.gameObject.SetActive(false);
	
	}
}
