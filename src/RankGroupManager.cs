using UnityEngine;
using System.Collections.Generic; //for accessing List<>

/// <summary>
/// Hides this object when CurrentLevel is 12, 24, 36, 48, 56 or 64 and AvailableLevel is more than
/// one above it. For example, CurrentLevel 12 with AvailableLevel 14 hides it.
/// </summary>
public class RankGroupManager : MonoBehaviour {

	
	// Use this for initialization
	void Start () {
	
		if (PlayerPrefs.GetInt("CurrentLevel")==12 )
		{
			if (PlayerPrefs.GetInt("AvailableLevel")>13)
			{
				gameObject.SetActive(false);
			}
		}
		
		if (PlayerPrefs.GetInt("CurrentLevel")==24 )
		{
			if (PlayerPrefs.GetInt("AvailableLevel")>25)
			{
				gameObject.SetActive(false);
			}
		}
		
		if (PlayerPrefs.GetInt("CurrentLevel")==36 )
		{
			if (PlayerPrefs.GetInt("AvailableLevel")>37)
			{
				gameObject.SetActive(false);
			}
		}
		
		if (PlayerPrefs.GetInt("CurrentLevel")==48 )
		{
			if (PlayerPrefs.GetInt("AvailableLevel")>49)
			{
				gameObject.SetActive(false);
			}
		}
		
		if (PlayerPrefs.GetInt("CurrentLevel")==56 )
		{
			if (PlayerPrefs.GetInt("AvailableLevel")>57)
			{
				gameObject.SetActive(false);
			}
		}
		
		if (PlayerPrefs.GetInt("CurrentLevel")==64 )
		{
			if (PlayerPrefs.GetInt("AvailableLevel")>65)
			{
				gameObject.SetActive(false);
			}
		}
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
