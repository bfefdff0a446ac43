using UnityEngine;
using UnityEngine.UI;
public class GrenadeGuiCount : MonoBehaviour {
	
	Text comp;
	public guiGameManager guiMG;
	// Use this for initialization
	void Start () {
		comp = gameObject.GetComponent<Text>();
	}
	
	// Update is called once per frame
	void Update () {
	
		// Refreshed every frame, so the text follows guiMG.grenadeCount without any event hookup.
		comp.text = guiMG.grenadeCount.ToString();
	
	}
}
