using UnityEngine;

/// <summary>
/// A level's state on its "GUI" object: what the spawner, the balls and the controls count, the
/// player's health and grenades, and the win or the loss they lead to, each shown once.
/// </summary>
public class guiGameManager : MonoBehaviour {

	// The level waits behind its ready canvas until LevelUnPause.UnPause clears this.
	public bool pause = true;
	public bool lose;
	public int numberOfTargets;
	public int ballsInstantiated;
	public int targetsDestroyed;
	public int targetsHitMe;
	public int coinsEarned;
	public int goodShots;
	public int badShots;
	public int health;
	public int healthLoss;
	public int grenadeCount;
	public GameObject winCanvas, loseCanvas;

	private int startHealth;
	private bool won;

	// Use this for initialization
	void Start () {
		// Initializer seeds both in the menu.
		health = PlayerPrefs.GetInt("Health");
		startHealth = health;
		grenadeCount = PlayerPrefs.GetInt("GrenadeCount");
	}
	
	// Update is called once per frame
	void Update () {
	
		if (health <= 0 && !lose)
		{
			lose = true;
			// In the challenge the balls pay nothing, so the score is the count destroyed. A new
			// high score is stored with its check string, the form InitialScoreSetQuery checks.
			if (PlayerPrefs.GetInt("CurrentLevel")==73 && targetsDestroyed > PlayerPrefs.GetInt("ChallengeHighScore"))
			{
				PlayerPrefs.SetInt("ChallengeHighScore", targetsDestroyed);
				PlayerPrefs.SetString("ScreenRatioSerializer", (targetsDestroyed*13).ToString()+"RPG");
			}
			loseCanvas.SetActive(true);
		}
		
		if (numberOfTargets > 0 && targetsDestroyed + targetsHitMe >= numberOfTargets && health > 0 && !won)
		{
			won = true;
			// 3 stars with no health lost, 2 with at most half of it, else 1; a better result replaces
			// the one stored under the level's stars key.
			int stars = 1;
			if (healthLoss == 0)
			{
				stars = 3;
			}
			else if (healthLoss * 2 <= startHealth)
			{
				stars = 2;
			}
			if (stars > PlayerPrefs.GetInt(PlayerPrefs.GetString("LevelStarsString")))
			{
				PlayerPrefs.SetInt(PlayerPrefs.GetString("LevelStarsString"), stars);
			}
			
			// A first clear unlocks the next level, and the last level of each rank band raises the
			// rank, as RankGroupManager shows it.
			int level = PlayerPrefs.GetInt("CurrentLevel");
			if (level == PlayerPrefs.GetInt("AvailableLevel"))
			{
				PlayerPrefs.SetInt("AvailableLevel", level + 1);
				if (level == 12 || level == 24 || level == 36 || level == 48 || level == 56 || level == 64)
				{
					PlayerPrefs.SetInt("Rank", PlayerPrefs.GetInt("Rank") + 1);
				}
			}
			winCanvas.SetActive(true);
		}
	}
}
