/*
 * Spawns five orange balls and six brown balls at fixed world positions over time. Start records
 * eleven targets in the shared guiGameManager. Each Update moves a clock forward only while that
 * manager is unpaused, then tests every spawn block in order. Each block compares the clock
 * against its threshold and its own latch, instantiates once, and sets the latch.
 */
using UnityEngine;

public class Level19 : MonoBehaviour 
{
	public GameObject RedBall;
	public GameObject OrangeBall;
	public GameObject BrownBall;
	
	/// <summary>
	/// Unpaused seconds elapsed; starts at 0.
	/// </summary>
	private float time;
	
	/// <summary>
	/// Latch flags; a block runs only while its flag is still false.
	/// </summary>
	private bool break1;
	private bool break2;
	private bool break3;
	private bool break4;
	private bool break5;
	private bool break6;
	private bool break7;
	private bool break8;
	private bool break9;
	private bool break10;
	private bool break11;

	public guiGameManager guiMG;
	
	
	// Use this for initialization
	void Start () 
	{
		// Eleven, matching the eleven spawn blocks.
		guiMG. numberOfTargets = 11;	
	}
	
	// Update is called once per frame
	void Update () 
	{
		// Example: 3.99 s plus a 0.02 s frame gives 4.01 s, and the first block fires.
		if(guiMG.pause == false)	time += Time.deltaTime;

		if (time >= 4 && break1 == false && guiMG. pause == false) 
		{
			// Orange balls come one every two seconds, from 4 s through 12 s.
			Instantiate (OrangeBall, new Vector3 (243,65,64), Quaternion.identity);
			break1 = true;
		}

		if (time >= 6 && break2 == false && guiMG. pause == false) 
		{
			Instantiate (OrangeBall, new Vector3 (242, 65, 147), Quaternion.identity);
			break2 = true;
		}

		if (time >= 8 && break3 == false && guiMG. pause == false) 
		{
			Instantiate (OrangeBall, new Vector3 (117, 65, 180), Quaternion.identity);
			break3 = true;
		}

		if (time >= 10 && break4 == false && guiMG. pause == false) 
		{
			Instantiate (OrangeBall, new Vector3 (-50, 65, 180), Quaternion.identity);
			break4 = true;
		}

		if (time >= 12 && break5 == false && guiMG. pause == false) 
		{
			Instantiate (OrangeBall, new Vector3 (-195, 65, 147), Quaternion.identity);
			break5 = true;
		}

		if (time >= 14 && break6 == false && guiMG. pause == false) 
		{
			// The switch to brown balls starts at 14 s; the 17 s and 20 s thresholds each spawn a
			// pair.
			Instantiate (BrownBall, new Vector3 (-196, 65, 65), Quaternion.identity);
			break6 = true;
		}
		
		if (time >= 17 && break7 == false && guiMG. pause == false) 
		{
			Instantiate (BrownBall, new Vector3 (-87, 65, 178), Quaternion.identity);
			break7 = true;
		}

		if (time >= 17 && break8 == false && guiMG. pause == false) 
		{
			Instantiate (BrownBall, new Vector3 (-14, 65, 178), Quaternion.identity);
			break8 = true;
		}

		if (time >= 20 && break9 == false && guiMG. pause == false) 
		{
			Instantiate (BrownBall, new Vector3 (105, 65, 180), Quaternion.identity);
			break9 = true;
		}

		if (time >= 20 && break10 == false && guiMG. pause == false) 
		{
			Instantiate (BrownBall, new Vector3 (168, 65, 180), Quaternion.identity);
			break10 = true;
		}

		if (time >= 24 && break11 == false && guiMG. pause == false) 
		{
			Instantiate (BrownBall, new Vector3 (-81, 65, 180), Quaternion.identity);
			break11 = true;
		}
	}
}
