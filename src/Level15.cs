/*
 * Schedules nine orange balls and then two brown balls at fixed world positions. Start gives the
 * shared guiGameManager a target count of eleven. Every Update adds frame time to a clock only
 * while the manager is unpaused, then walks the spawn blocks in order. Each block checks its
 * threshold and its latch, instantiates one prefab, and sets the latch so it never repeats.
 */
using UnityEngine;

public class Level15 : MonoBehaviour 
{
	public GameObject RedBall;
	public GameObject OrangeBall;
	public GameObject BrownBall;
	
	/// <summary>
	/// Unpaused seconds since start; grows only while guiMG.pause is false.
	/// </summary>
	private float time;
	
	/// <summary>
	/// Latch flags, one per spawn block, all false at start.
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
		// Eleven, one per spawn block below.
		guiMG. numberOfTargets = 11;	
	}
	
	// Update is called once per frame
	void Update () 
	{
		// Example: at 7.99 s a 0.02 s frame reaches 8.01 s, and all three 8 s blocks fire
		// together.
		if(guiMG.pause == false)	time += Time.deltaTime;

		if (time >= 5 && break1 == false && guiMG. pause == false) 
		{
			Instantiate (OrangeBall, new Vector3 (-143,65,103), Quaternion.identity);
			break1 = true;
		}

		// Shares 5 s with the block above, so the first two orange balls appear in one frame.
		if (time >= 5 && break2 == false && guiMG. pause == false) 
		{
			Instantiate (OrangeBall, new Vector3 (92, 65, 200), Quaternion.identity);
			break2 = true;
		}

		if (time >= 8 && break3 == false && guiMG. pause == false) 
		{
			Instantiate (OrangeBall, new Vector3 (239, 65, 62), Quaternion.identity);
			break3 = true;
		}

		if (time >= 8 && break4 == false && guiMG. pause == false) 
		{
			Instantiate (OrangeBall, new Vector3 (85, 65, 199), Quaternion.identity);
			break4 = true;
		}

		if (time >= 8 && break5 == false && guiMG. pause == false) 
		{
			Instantiate (OrangeBall, new Vector3 (14, 65, 138), Quaternion.identity);
			break5 = true;
		}

		if (time >= 13 && break6 == false && guiMG. pause == false) 
		{
			Instantiate (OrangeBall, new Vector3 (-119, 65, 290), Quaternion.identity);
			break6 = true;
		}

		if (time >= 14 && break7 == false && guiMG. pause == false) 
		{
			Instantiate (OrangeBall, new Vector3 (-50, 65, 333), Quaternion.identity);
			break7 = true;
		}

		if (time >= 15 && break8 == false && guiMG. pause == false) 
		{
			Instantiate (OrangeBall, new Vector3 (37, 65, 308), Quaternion.identity);
			break8 = true;
		}

		if (time >= 16 && break9 == false && guiMG. pause == false) 
		{
			Instantiate (OrangeBall, new Vector3 (128, 68, 326), Quaternion.identity);
			break9 = true;
		}

		if (time >= 20 && break10 == false && guiMG. pause == false) 
		{
			// Both brown balls share the 20 s threshold and spawn in the same frame.
			Instantiate (BrownBall, new Vector3 (-285, 65, 210), Quaternion.identity);
			break10 = true;
		}

		if (time >= 20 && break11 == false && guiMG. pause == false) 
		{
			Instantiate (BrownBall, new Vector3 (324, 65, 210), Quaternion.identity);
			break11 = true;
		}
	}
}
