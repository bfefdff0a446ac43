/*
 * Spawns six red balls at fixed positions on a short timed schedule. Start sets the shared
 * manager's target count to six. Update advances a clock only while the manager's pause flag is
 * false, and each latched block instantiates once when the clock first reaches its threshold.
 */
using UnityEngine;

public class Level2 : MonoBehaviour 
{
	public GameObject RedBall;

	/// <summary>
	/// Seconds of unpaused play since start.
	/// </summary>
	private float time;

	private bool break1;
	private bool break2;
	private bool break3;
	private bool break4;
	private bool break5;
	private bool break6;

	public guiGameManager guiMG;
	
	// Use this for initialization
	void Start () 
	{
		// Six, one per spawn block below; guiMG must be assigned.
		guiMG. numberOfTargets = 6;	
	}
	
	// Update is called once per frame
	void Update () 
	{
		if(guiMG.pause == false)	time += Time.deltaTime;
		
		if (time >= 1 && break1 == false && guiMG.pause == false) 
		{
			Instantiate (RedBall, new Vector3 (99,65,220), Quaternion.identity);
		break1 = true;
		}
		
		// The float clock is compared with the double literal 2.5, so this fires at 2.5 s.
		if (time >= 2.5 && break2 == false && guiMG.pause == false) 
		{
			Instantiate (RedBall, new Vector3 (-275, 65, 38), Quaternion.identity);
		break2 = true;
		}
		
		
		if (time >= 7 && break3 == false && guiMG. pause == false) 
		{
			Instantiate (RedBall, new Vector3 (-97, 65, 285), Quaternion.identity);
		break3 = true;
		}
		
		if (time >= 9 && break4 == false && guiMG. pause == false) 
		{
			Instantiate (RedBall, new Vector3 (180, 65, 97), Quaternion.identity);
		break4 = true;
		}
		
		if (time >= 13 && break5 == false && guiMG. pause == false) 
		{
			Instantiate (RedBall, new Vector3 (-115, 65, 200), Quaternion.identity);
		break5 = true;
		}
		
		// Shares 13 s with the block above, so both spawn in one frame.
		if (time >= 13 && break6 == false && guiMG. pause == false) 
		{
			Instantiate (RedBall, new Vector3 (82, 65, 200), Quaternion.identity);
		break6 = true;
		}
	}
}
