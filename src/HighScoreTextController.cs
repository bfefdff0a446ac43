using UnityEngine;
using UnityEngine.UI;
public class HighScoreTextController : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
		gameObject.GetComponent<Text>().text = PlayerPrefs.GetInt("ChallengeHighScore").ToString();
	}
	
	// Update is called once per frame
	void Update () {
	
		// Read every frame, so a new high score saved while this is active shows at once.
		gameObject.GetComponent<Text>().text = PlayerPrefs.GetInt("ChallengeHighScore").ToString();
	}
}
