/*
 * Drives a timed spawn sequence: eight orange balls, then three brown balls, each at a fixed
 * position. Start stores eleven as the shared manager's target count. In Update, a clock advances
 * only while guiMG.pause is false, and each latched block instantiates its prefab once the clock
 * passes its threshold. Blocks are independent, so a long frame can trigger several at once.
 */
using UnityEngine;

public class Level16 : MonoBehaviour 
{
	public GameObject RedBall;
	public GameObject OrangeBall;
	public GameObject BrownBall;
	
	/// <summary>
	/// Unpaused elapsed seconds; not reset, so each block can fire at most once.
	/// </summary>
	private float time;
	
	/// <summary>
	/// Eleven latches, each flipped to true inside its own block.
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
		// Eleven targets, matching the eleven spawn blocks; needs guiMG assigned.
		guiMG. numberOfTargets = 11;	
	}
	
	// Update is called once per frame
	void Update () 
	{
		// Clock stops while paused, and every block below also requires an unpaused manager.
		if(guiMG.pause == false)	time += Time.deltaTime;

		if (time >= 4 && break1 == false && guiMG. pause == false) 
		{
			Instantiate (OrangeBall, new Vector3 (25,65,190), Quaternion.identity);
		break1 = true;
		}

		if (time >= 7 && break2 == false && guiMG.pause == false) 
		{
			Instantiate (OrangeBall, new Vector3 (-140, 65, 135), Quaternion.identity);
		break2 = true;
		}


		if (time >= 10 && break3 == false && guiMG. pause == false) 
		{
			Instantiate (OrangeBall, new Vector3 (200, 65, 51), Quaternion.identity);
		break3 = true;
		}

		if (time >= 13 && break4 == false && guiMG. pause == false) 
		{
			Instantiate (OrangeBall, new Vector3 (-260, 65, 63), Quaternion.identity);
		break4 = true;
		}

		// From 13 s to 17 s one orange ball appears each second, five in a row.
		if (time >= 14 && break5 == false && guiMG. pause == false) 
		{
			Instantiate (OrangeBall, new Vector3 (-205, 65, 121), Quaternion.identity);
		break5 = true;
		}

		if (time >= 15 && break6 == false && guiMG. pause == false) 
		{
			Instantiate (OrangeBall, new Vector3 (-143, 65, 160), Quaternion.identity);
		break6 = true;
		}

		if (time >= 16 && break7 == false && guiMG. pause == false) 
		{
			Instantiate (OrangeBall, new Vector3 (-62, 65, 177), Quaternion.identity);
		break7 = true;
		}

		if (time >= 17 && break8 == false && guiMG. pause == false) 
		{
			Instantiate (OrangeBall, new Vector3 (34, 65, 190), Quaternion.identity);
		break8 = true;
		}

		if (time >= 21 && break9 == false && guiMG. pause == false) 
		{
			// Brown balls start here at 21 s, then follow at 22 s and 23 s.
			Instantiate (BrownBall, new Vector3 (172, 65, 75), Quaternion.identity);
		break9 = true;
		}

		if (time >= 22 && break10 == false && guiMG. pause == false) 
		{
			Instantiate (BrownBall, new Vector3 (120, 65, 120), Quaternion.identity);
		break10 = true;
		}

		if (time >= 23 && break11 == false && guiMG. pause == false) 
		{
			Instantiate (BrownBall, new Vector3 (31, 65, 190), Quaternion.identity);
			break11 = true;
		}
	}
}
