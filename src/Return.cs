using UnityEngine;

public class Return : MonoBehaviour {


	public GameObject canvasReturn;
	
	public void OnClickPlay()
		
	{
		
		canvasReturn.SetActive(true);
		// Time scale carries over into the next scene, so it is reset before returning.
		Time.timeScale = 1f;
		
		
	}
	
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
