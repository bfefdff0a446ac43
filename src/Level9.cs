/*
 * Spawns nine balls at fixed world positions as unpaused play time passes: RedBall clones at 2, 4
 * and 5 seconds, then OrangeBall clones at 7, 9, 13, 15, 18 and 21. Start sets the guiGameManager
 * target count to nine. Each Update advances the clock unless paused, then runs nine checks that
 * each fire once and set their flag.
 */
using UnityEngine;

public class Level9 : MonoBehaviour 
{

	public GameObject RedBall;
	public GameObject OrangeBall;
	/// <summary>
	/// Unpaused seconds since the first Update, starting at zero.
	/// </summary>
	private float time;
	private bool break1=false;
	private bool break2=false;
	private bool break3=false;
	private bool break4=false;
	private bool break5=false;
	private bool break6=false;
	private bool break7=false;
	private bool break8=false;
	private bool break9=false;
	public guiGameManager guiMG;

	void Start () 
	{
		guiMG.numberOfTargets = 9;

	}

	void Update () 
	{
		// Pausing freezes the clock, so spawns shift later by the paused span.
		if (guiMG.pause == false)
		{
			time += Time.deltaTime;
		}
		
		// A check fires on the first unpaused frame at or past its threshold; with half-second
		// frames, slot 1 fires on the fourth frame (clock 2.0) and slot 2 on the eighth (clock
		// 4.0).
		if (time >= 2 && break1 == false && guiMG.pause == false)
		{
			// Hard-coded world position; every spawn here sits at height 65.
			Instantiate(RedBall, new Vector3(286, 65, 205),Quaternion.identity);
			
			break1 = true;
		}
		if (time >= 4  && break2 == false && guiMG.pause == false)
		{
			Instantiate(RedBall, new Vector3(-232, 65, 107),Quaternion.identity);
			
			break2 = true;
		}
		if (time >= 5 && break3 == false && guiMG.pause == false)
		{
			Instantiate(RedBall, new Vector3(-50, 65, 227),Quaternion.identity);
			
			break3 = true;
		}
		if (time >= 7 && break4 == false && guiMG.pause == false)
		{
			Instantiate(OrangeBall, new Vector3(88, 65, 211),Quaternion.identity);
			
			break4 = true;
		}
		if (time >= 9 && break5 == false && guiMG.pause == false)
		{
			Instantiate(OrangeBall, new Vector3(-50, 65, 281),Quaternion.identity);
			
			break5 = true;
		}
		if (time >= 13 && break6 == false && guiMG.pause == false)
		{
			Instantiate(OrangeBall, new Vector3(-255, 65, 62),Quaternion.identity);
			
			break6 = true;
		}
		if (time >= 15 && break7 == false && guiMG.pause == false)
		{
			Instantiate(OrangeBall, new Vector3(330, 65, 100),Quaternion.identity);
			
			break7 = true;
		}
		if (time >= 18 && break8 == false && guiMG.pause == false)
		{
			Instantiate(OrangeBall, new Vector3(-165, 65, 190),Quaternion.identity);
			
			break8 = true;
		}
		if (time >= 21 && break9 == false && guiMG.pause == false)
		{
			Instantiate(OrangeBall, new Vector3(200, 65, 145),Quaternion.identity);
			
			break9 = true;
		}
	}
}
