/*
 * Schedules four orange balls and then seven brown balls, released in same-time groups. Start
 * stores eleven targets in the shared guiGameManager. Update advances a clock only during unpaused
 * frames, then checks each latched block in order. Every threshold here is shared by at least two
 * blocks, so balls appear in pairs or, at 16 s, a trio.
 */
using UnityEngine;

public class Level20 : MonoBehaviour 
{
	public GameObject RedBall;
	public GameObject OrangeBall;
	public GameObject BrownBall;
	
	/// <summary>
	/// Accumulated unpaused seconds; never reset.
	/// </summary>
	private float time;
	
	/// <summary>
	/// One latch per block; each is set once its prefab is instantiated.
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
		// Eleven, one per spawn block in Update.
		guiMG. numberOfTargets = 11;	
	}
	
	// Update is called once per frame
	void Update () 
	{
		// Example: 9.97 s plus 0.05 s gives 10.02 s, so both 10 s brown blocks fire this frame.
		if(guiMG.pause == false)	time += Time.deltaTime;

		if (time >= 4 && break1 == false && guiMG. pause == false) 
		{
			Instantiate (OrangeBall, new Vector3 (25,65,145), Quaternion.identity);
			break1 = true;
		}

		if (time >= 4 && break2 == false && guiMG. pause == false) 
		{
			Instantiate (OrangeBall, new Vector3 (-90, 65, 143), Quaternion.identity);
			break2 = true;
		}

		if (time >= 7 && break3 == false && guiMG. pause == false) 
		{
			Instantiate (OrangeBall, new Vector3 (230, 65, 66), Quaternion.identity);
			break3 = true;
		}

		if (time >= 7 && break4 == false && guiMG. pause == false) 
		{
			Instantiate (OrangeBall, new Vector3 (200, 65, 125), Quaternion.identity);
			break4 = true;
		}

		if (time >= 10 && break5 == false && guiMG. pause == false) 
		{
			// Brown spawns start at 10 s, right after the two 7 s orange ones.
			Instantiate (BrownBall, new Vector3 (-218, 65, 95), Quaternion.identity);
			break5 = true;
		}

		if (time >= 10 && break6 == false && guiMG. pause == false) 
		{
			Instantiate (BrownBall, new Vector3 (-170, 65, 150), Quaternion.identity);
			break6 = true;
		}

		if (time >= 13 && break7 == false && guiMG. pause == false) 
		{
			Instantiate (BrownBall, new Vector3 (-180, 65, 186), Quaternion.identity);
			break7 = true;
		}

		if (time >= 13 && break8 == false && guiMG. pause == false) 
		{
			Instantiate (BrownBall, new Vector3 (138, 65, 186), Quaternion.identity);
			break8 = true;
		}

		if (time >= 16 && break9 == false && guiMG. pause == false) 
		{
			Instantiate (BrownBall, new Vector3 (-60, 65, 230), Quaternion.identity);
			break9 = true;
		}

		if (time >= 16 && break10 == false && guiMG. pause == false) 
		{
			Instantiate (BrownBall, new Vector3 (7, 65, 230), Quaternion.identity);
			break10 = true;
		}

		// Third block at 16 s; all three brown balls share a z of 230 and spawn together.
		if (time >= 16 && break11 == false && guiMG. pause == false) 
		{
			Instantiate (BrownBall, new Vector3 (125, 65, 230), Quaternion.identity);
			break11 = true;
		}
	}
}
