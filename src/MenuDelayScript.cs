/*
 * Switches menu canvases after a delay. A button script sets keyString and activates the delay
 * object, and Load later reads keyString to decide which canvases to hide and show. Destroy hides
 * the delay canvas. Several choices also read stored values: Rated and RateCounter for the rating
 * prompt, Logged for the challenge screens, and AvailableLevel for which difficulty page opens.
 */
using UnityEngine;

public class MenuDelayScript : MonoBehaviour {

	/// <summary>
	/// Button scripts set this just before the delay starts. A value no branch matches makes Load
	/// do nothing.
	/// </summary>
	public string keyString; 
	
	public GameObject delayCanvas;
	
	public GameObject canvasMain;
	public GameObject canvasPlay;
	public GameObject canvasChallenge;
	public GameObject canvasChallengeLeaderBoard;
	public GameObject canvasStore;
	public GameObject canvasCredits;
	public GameObject canvasExit;
	public GameObject canvasEasy;
	public GameObject canvasMedium;
	public GameObject canvasHard;
	public GameObject canvasRate;
	public GameObject canvasHacked;


	void Start () {
	
	}
	
	void Update () {


	
	}
	/// <summary>
	/// One branch runs per call, chosen by exact string match on keyString.
	/// </summary>
	public void Load()
	{
		if(keyString=="play"){
			
		// With Rated 0, the rating canvas replaces the level screen only when RateCounter is
		// exactly 5, 15, 25, 40 or 55. Play increments RateCounter before each "play", so the
		// fifth press shows the prompt and the sixth goes to the level screen. In those prompt
		// branches canvasPlay is not activated.
		if (PlayerPrefs.GetInt("Rated")==1)
			{
			
			
			
			canvasMain.SetActive(false);
			canvasRate.SetActive(false);
			canvasPlay.SetActive(true);
			
			}
			else if (PlayerPrefs.GetInt("Rated")==0 && PlayerPrefs.GetInt("RateCounter")==5)
			{
			
			canvasMain.SetActive(false);
			canvasRate.SetActive(true);
			
			}
			else if (PlayerPrefs.GetInt("Rated")==0 && PlayerPrefs.GetInt("RateCounter")==15)
			{
			
			canvasMain.SetActive(false);
			canvasRate.SetActive(true);
			
			}
			else if (PlayerPrefs.GetInt("Rated")==0 && PlayerPrefs.GetInt("RateCounter")==25)
			{
			
			canvasMain.SetActive(false);
			canvasRate.SetActive(true);
			
			}
			else if (PlayerPrefs.GetInt("Rated")==0 && PlayerPrefs.GetInt("RateCounter")==40)
			{
			
			canvasMain.SetActive(false);
			canvasRate.SetActive(true);
			
			}
			else if (PlayerPrefs.GetInt("Rated")==0 && PlayerPrefs.GetInt("RateCounter")==55)
			{
			
			canvasMain.SetActive(false);
			canvasRate.SetActive(true);
			
			}
			else 
			{
			
			canvasMain.SetActive(false);
			canvasRate.SetActive(false);
			canvasPlay.SetActive(true);
			
			}
		
		}else if (keyString=="challenge"){
				
				
				
			// Logged 0 shows the challenge canvas and 1 shows the leaderboard. Any other value
			// changes nothing.
			if (PlayerPrefs.GetInt("Logged")==0)
			{
			
				canvasPlay.SetActive(false);
				canvasChallengeLeaderBoard.SetActive(false);
				canvasChallenge.SetActive(true);
			}else if (PlayerPrefs.GetInt("Logged")==1)
			{
				canvasPlay.SetActive(false);
				canvasChallenge.SetActive(false);
				canvasChallengeLeaderBoard.SetActive(true);
				// The query is made after the leaderboard is activated, so its component sits on
				// an active object.
				canvasChallengeLeaderBoard.GetComponent<FBScoresManager>().QueryScores();
			}
			
		}else if (keyString=="hacked"){
		
			// Every other canvas is turned off first, so canvasHacked is the only screen left
			// showing.
			canvasPlay.SetActive(false);
			canvasStore.SetActive(false);
			canvasExit.SetActive(false);
			canvasCredits.SetActive(false);
			canvasChallenge.SetActive(false);
			canvasChallengeLeaderBoard.SetActive(false);
			canvasMain.SetActive(false);
			canvasEasy.SetActive(false);
			canvasMedium.SetActive(false);
			canvasHard.SetActive(false);
			canvasRate.SetActive(false);
			canvasHacked.SetActive(true);
		
		}else if (keyString=="store"){
			canvasMain.SetActive(false);
			canvasStore.SetActive(true);
		}else if (keyString=="credits"){
			canvasMain.SetActive(false);
			canvasCredits.SetActive(true);
		}else if (keyString=="back"){
			// canvasEasy, canvasMedium, canvasHard and canvasRate are not turned off by this key.
			canvasPlay.SetActive(false);
			canvasStore.SetActive(false);
			canvasExit.SetActive(false);
			canvasCredits.SetActive(false);
			canvasChallenge.SetActive(false);
			canvasChallengeLeaderBoard.SetActive(false);
			canvasHacked.SetActive(false);
			
			canvasMain.SetActive(true);
		}else if (keyString=="exit"){
			canvasMain.SetActive(false);
			canvasExit.SetActive(true);
		}else if (keyString=="arcade"){
			canvasPlay.SetActive(false);
			
			// AvailableLevel picks the difficulty page: 24 or less opens Easy, 25 to 48 opens
			// Medium, and 49 to 73 opens Hard. Above 73 no page opens, although canvasPlay is
			// already hidden.
			if (PlayerPrefs.GetInt("AvailableLevel")<=24 )
			{
			
				canvasEasy.SetActive(true);
				canvasMedium.SetActive(false);
				canvasHard.SetActive(false);
			} 
			else if (PlayerPrefs.GetInt("AvailableLevel")>24 && PlayerPrefs.GetInt("AvailableLevel")<=48)
			{
			
				canvasEasy.SetActive(false);
				canvasMedium.SetActive(true);
				canvasHard.SetActive(false);
			}
			else if (PlayerPrefs.GetInt("AvailableLevel")>48 && PlayerPrefs.GetInt("AvailableLevel")<=73)
			{
			
				canvasEasy.SetActive(false);
				canvasMedium.SetActive(false);
				canvasHard.SetActive(true);
			}
			
			
		}
		else if (keyString=="levels")
		{
		
			canvasEasy.SetActive(false);
			canvasMedium.SetActive(false);
			canvasHard.SetActive(false);
			canvasChallenge.SetActive(false);
			canvasChallengeLeaderBoard.SetActive(false);
			
			canvasPlay.SetActive(true);
			
		}
		
		else if (keyString=="nextEasy")
		{
			
			// Each next or previous key swaps two neighbouring difficulty pages, in the order
			// Easy, Medium, Hard.
			canvasEasy.SetActive(false);
			canvasMedium.SetActive(true);
		}

			else if (keyString=="nextMedium")
			{
			
				canvasMedium.SetActive(false);
				canvasHard.SetActive(true);
			}
			
			else if (keyString=="previousMedium")
			{
			
				canvasMedium.SetActive(false);
				canvasEasy.SetActive(true);
			}
			
			else if (keyString=="previousHard")
			{
			
				canvasHard.SetActive(false);
				canvasMedium.SetActive(true);
			}
		
}
	public void Destroy()
	{
		
		delayCanvas.SetActive(false);

	}
}
