using UnityEngine;

public class LevelLaodingImage : MonoBehaviour {

	public GameObject canvasReady;
	// Use this for initialization



	void Start () {
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	/// <summary>
	/// Hides this loading image and shows the ready canvas.
	/// </summary>
	public void GetReady()
	{
		canvasReady.SetActive(true);
		gameObject.SetActive(false);

	}

}
