using UnityEngine;
using UnityEngine.UI;
using Facebook;
using System.Collections.Generic;

/// <summary>
/// The challenge leaderboard: asks Facebook for the app's scores and writes them into this
/// canvas's Text, one "name score" line each.
/// </summary>
public class FBScoresManager : MonoBehaviour {

	public void QueryScores()
	{
		FB.API("/app/scores", HttpMethod.GET, ScoresCallBack);
	}
	
	void ScoresCallBack(FBResult result) {
		string board = string.Empty;
		
		foreach(object obj in Util.DeserializeScores(result.Text)){
			Dictionary<string, object> entry = (Dictionary<string, object>)obj;
			Dictionary<string, object> user = (Dictionary<string, object>)entry["user"];
			
			board += user["name"] + " " + entry["score"] + "\n";
		}
		
		GetComponent<Text>().text = board;
	}
}
