/*
 * Keeps the locally saved challenge high score and the player's score on Facebook in step, and
 * checks the saved score against a companion string. The companion must equal the score times 13
 * followed by "RPG", so a score of 10 needs "130RPG"; on a mismatch the score is reset to 0,
 * delayObject is shown and the controller's keyString is set. While logged in, Start and then
 * Update query the server each frame until a comparison sets beenSet, and ScoresCallBack fills in
 * the server value asynchronously.
 */
using UnityEngine;
using Facebook;
using System.Collections.Generic;

public class InitialScoreSetQuery : MonoBehaviour{
	
	
	bool beenSet;
	bool answered;
	public GameObject delayObject;
	public MenuDelayScript controller;
	/// <summary>
	/// Last score read from a server reply; it stays 0 until a reply arrives.
	/// </summary>
	int scorequeried;
	List<object> scoresList;

	void Start() 
	{
		if(FB.IsLoggedIn && beenSet == false ) {
			// FB.API answers asynchronously. The comparison below reads scorequeried from an
			// earlier reply and waits for the first one, which is why Update repeats this until
			// beenSet.
			QueryScores();
			if(((PlayerPrefs.GetInt("ChallengeHighScore")*13).ToString()+"RPG") == PlayerPrefs.GetString("ScreenRatioSerializer")){
				if(answered && scorequeried < PlayerPrefs.GetInt("ChallengeHighScore")){
					SetScore(PlayerPrefs.GetInt("ChallengeHighScore"));
					beenSet = true;
				}else if(scorequeried > PlayerPrefs.GetInt("ChallengeHighScore")){
					PlayerPrefs.SetInt("ChallengeHighScore", scorequeried);
					PlayerPrefs.SetString("ScreenRatioSerializer", ((scorequeried)*13).ToString()+"RPG");
					beenSet = true;
				}
				
			}else{
				PlayerPrefs.SetInt("ChallengeHighScore", 0);
				PlayerPrefs.SetString("ScreenRatioSerializer", ((PlayerPrefs.GetInt("ChallengeHighScore")*13).ToString()+"RPG"));
				SetScore(PlayerPrefs.GetInt("ChallengeHighScore"));
				delayObject.SetActive(true);
				controller.keyString = "hacked";
			}
				
		}else{
			if(((PlayerPrefs.GetInt("ChallengeHighScore")*13).ToString()+"RPG") != PlayerPrefs.GetString("ScreenRatioSerializer")){
				PlayerPrefs.SetInt("ChallengeHighScore", 0);
				PlayerPrefs.SetString("ScreenRatioSerializer", ((PlayerPrefs.GetInt("ChallengeHighScore")*13).ToString()+"RPG"));
				delayObject.SetActive(true);
				controller.keyString = "hacked";
			}
		}
	}

	void Update() 
	{				
		if(FB.IsLoggedIn && beenSet == false ) {
			// Sends a fresh score request on every frame until beenSet becomes true.
			QueryScores();
			if(((PlayerPrefs.GetInt("ChallengeHighScore")*13).ToString()+"RPG") == PlayerPrefs.GetString("ScreenRatioSerializer")){
				if(answered && scorequeried < PlayerPrefs.GetInt("ChallengeHighScore")){
					SetScore(PlayerPrefs.GetInt("ChallengeHighScore"));
					beenSet = true;
				}else if(scorequeried > PlayerPrefs.GetInt("ChallengeHighScore")){
					PlayerPrefs.SetInt("ChallengeHighScore", scorequeried);
					PlayerPrefs.SetString("ScreenRatioSerializer", ((scorequeried)*13).ToString()+"RPG");
					beenSet = true;
				}
				
			}else{
				PlayerPrefs.SetInt("ChallengeHighScore", 0);
				PlayerPrefs.SetString("ScreenRatioSerializer", ((PlayerPrefs.GetInt("ChallengeHighScore")*13).ToString()+"RPG"));
				SetScore(PlayerPrefs.GetInt("ChallengeHighScore"));
				delayObject.SetActive(true);
				controller.keyString = "hacked";
			}
				
		}else{
			// When logged out only the consistency check runs, on every frame.
			if(((PlayerPrefs.GetInt("ChallengeHighScore")*13).ToString()+"RPG") != PlayerPrefs.GetString("ScreenRatioSerializer")){
				PlayerPrefs.SetInt("ChallengeHighScore", 0);
				PlayerPrefs.SetString("ScreenRatioSerializer", ((PlayerPrefs.GetInt("ChallengeHighScore")*13).ToString()+"RPG"));
				delayObject.SetActive(true);
				controller.keyString = "hacked";
			}
		}
	}
	
	// Set Score
	public void SetScore(int i) 
	{
		// Posts the score only while logged in; the reply text is only logged.
		if(FB.IsLoggedIn) {
			var scoreData = new Dictionary<string, string>();
			scoreData["score"] = i.ToString();
			FB.API("/me/scores", HttpMethod.POST, delegate(FBResult result) {
				Debug.Log("Score Submit Result : " + result.Text);
			}, scoreData);
		}
	}
	
	// Query Scores
	private void QueryScores() 
	{
		FB.API("/me/scores", HttpMethod.GET, ScoresCallBack);
		
	}
	
	void ScoresCallBack(FBResult result) {
		scoresList = Util.DeserializeScores(result.Text);
		answered = true;
		
		
		// When the reply holds several entries the last one wins; an empty list leaves
		// scorequeried as it was.
		foreach(object obj in scoresList){
			Dictionary<string, object> entry = (Dictionary<string, object>)obj;
			
			scorequeried = int.Parse(entry["score"].ToString());
		}
	}
}
