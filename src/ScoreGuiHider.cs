using UnityEngine;

public class ScoreGuiHider : MonoBehaviour {
	public guiGameManager guiMG;
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
		// Once hidden, this object gets no more Update calls, so it stays hidden even if lose
		// turns false.
		if (guiMG.lose)
		{
			gameObject.SetActive(false);
		}
	
	}
}
