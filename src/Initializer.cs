/*
 * Prepares stored player values when the object wakes. It first clears the chosen level, then
 * writes defaults for keys that read as zero or empty. Update shows the connected or disconnected
 * panel from the Facebook SDK's login flag, but only while the stored Logged value is 1.
 */
using UnityEngine;

public class Initializer : MonoBehaviour {
	
	public GameObject connected;
	public GameObject disConnected;
	public GameObject avatar;
	// Use this for initialization
	void Awake () {
	
		// After this, no level is selected until a level button sets these keys again.
		PlayerPrefs.SetString("LevelStarsString",string.Empty);

		PlayerPrefs.SetInt("CurrentLevel",0);
		
		
		// GetInt yields 0 for an absent key, so this check and write only create the key with the
		// value already seen. ChallengeHighScore, RateCounter and Coins follow the same pattern.
		if (PlayerPrefs.GetInt("Logged")==0)
		{
			PlayerPrefs.SetInt("Logged",0);
		}




		if (PlayerPrefs.GetString("PlayerName")==string.Empty)
		{
			PlayerPrefs.SetString("PlayerName","Guest");
		}

		if (PlayerPrefs.GetString("ScreenRatioSerializer")==string.Empty)
		{
			PlayerPrefs.SetString("ScreenRatioSerializer","0RPG");

		}


		if (PlayerPrefs.GetInt("ChallengeHighScore")==0)
		{
			PlayerPrefs.SetInt("ChallengeHighScore",0);
			
		}
		
		
if (PlayerPrefs.GetInt("RateCounter")==0)
		{
			PlayerPrefs.SetInt("RateCounter",0);
			
		}
		
		
		if (PlayerPrefs.GetInt("Coins")==0)
		{
			PlayerPrefs.SetInt("Coins",0);
			
		}

		if (PlayerPrefs.GetInt("Rank")==0)
		{
			PlayerPrefs.SetInt("Rank",1);

		}
		
		// A stored 0 cannot survive a restart for any key defaulted this way. Example: Health 0 is
		// replaced by 100.
		if (PlayerPrefs.GetFloat("Sensitivity")==0)
		{
			PlayerPrefs.SetFloat("Sensitivity",0.2f);
		}

		if (PlayerPrefs.GetInt("AvailableLevel")==0)
		{
		PlayerPrefs.SetInt("AvailableLevel",1);
		}

		if (PlayerPrefs.GetInt("Health")==0)
		{
			PlayerPrefs.SetInt("Health",100);
			
		}
		
		if (PlayerPrefs.GetFloat("FireRate")==0)
		{
			PlayerPrefs.SetFloat("FireRate",0.07f);
			
		}

		if (PlayerPrefs.GetInt("FirePower")==0)
		{
			PlayerPrefs.SetInt("FirePower",1);
			
		}

		if (PlayerPrefs.GetInt("Zooming")==0)
		{
			PlayerPrefs.SetInt("Zooming",40);
			
		}

		if (PlayerPrefs.GetInt("GrenadeCount")==0)
		{
			PlayerPrefs.SetInt("GrenadeCount",5);
			
		}

		if (PlayerPrefs.GetInt("GrenadePower")==0)
		{
			PlayerPrefs.SetInt("GrenadePower",10);
			
		}
		
		if (PlayerPrefs.GetInt("Nuke")==0)
		{
			PlayerPrefs.SetInt("Nuke",1);
			
		}
		// Sounds and Vibration get defaults only before FirstRun is set. A player who later turns
		// them off to 0 keeps that choice on later launches.
		if (PlayerPrefs.GetInt("FirstRun")==0)
		{
		if (PlayerPrefs.GetInt("Sounds")==0)
		{
			PlayerPrefs.SetInt("Sounds",1);
		}

		if (PlayerPrefs.GetInt("Vibration")==0)
		{
			PlayerPrefs.SetInt("Vibration",1);
			
		}

		PlayerPrefs.SetInt("FirstRun",1);
		}
	}
	
	void Start () {
		
	}

	void Update () {
		// When Logged is not 1, neither panel is changed here. The avatar is shown on login but
		// not hidden again on logout.
		if (PlayerPrefs.GetInt("Logged")==1)
		{
			if (FB.IsLoggedIn)
			{
				connected.SetActive(true);
				disConnected.SetActive(false);
				avatar.SetActive(true);
			}
			else if (!FB.IsLoggedIn)
			{
				connected.SetActive(false);
				disConnected.SetActive(true);
			}
		}
	}
}
