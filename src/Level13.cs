/*
 * Spawns eleven orange balls at fixed world positions on a timed schedule. Start writes the target
 * count into the shared guiGameManager. Each Update advances a private clock only while that
 * manager's pause flag is false, then tests every spawn block in order. Each block has its own
 * latch, so it instantiates once, on the first frame the clock reaches its threshold.
 */
using UnityEngine;

public class Level13 : MonoBehaviour 
{
	public GameObject RedBall;
	public GameObject OrangeBall;

	/// <summary>
	/// Seconds of unpaused play since this component started; never reset, so the schedule runs
	/// only once.
	/// </summary>
	private float time;

	/// <summary>
	/// Latches for the eleven spawn blocks, each false until its block runs.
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
		// Eleven, equal to the spawn blocks in Update; guiMG must be assigned in the Inspector or
		// this throws.
		guiMG. numberOfTargets = 11;
	}
	
	// Update is called once per frame
	void Update () 
	{
		// Example: 3.98 s plus a 0.03 s frame gives 4.01 s, so the first block fires this frame.
		if(guiMG.pause == false) 	time += Time.deltaTime;

			if (time >= 4 && break1 == false && guiMG. pause == false) 
			{
				Instantiate (OrangeBall, new Vector3 (130,65,226), Quaternion.identity);
			break1 = true;
			}

			if (time >= 6 && break2 == false && guiMG. pause == false) 
			{
				Instantiate (OrangeBall, new Vector3 (-188, 69, 256), Quaternion.identity);
			break2 = true;
			}

		if (time >= 8 && break3 == false && guiMG. pause == false) 
		{
			Instantiate (OrangeBall, new Vector3 (-46, 66.5f, 381), Quaternion.identity);
			break3 = true;
		}

		if (time >= 10 && break4 == false && guiMG. pause == false) 
		{
			Instantiate (OrangeBall, new Vector3 (-218, 65, 345), Quaternion.identity);
			break4 = true;
		}

		if (time >= 12 && break5 == false && guiMG. pause == false) 
		{
			Instantiate (OrangeBall, new Vector3 (202, 65, 30), Quaternion.identity);
			break5 = true;
		}

		if (time >= 15 && break6 == false && guiMG. pause == false) 
		{
			Instantiate (OrangeBall, new Vector3 (-243, 65, 135), Quaternion.identity);
			break6 = true;
		}

		if (time >= 19 && break7 == false && guiMG. pause == false) 
		{
			Instantiate (OrangeBall, new Vector3 (-195, 65.5f, 320), Quaternion.identity);
			break7 = true;
		}

		if (time >= 22 && break8 == false && guiMG. pause == false) 
		{
			Instantiate (OrangeBall, new Vector3 (-41, 65, 290), Quaternion.identity);
			break8 = true;
		}

		if (time >= 26 && break9 == false && guiMG. pause == false) 
		{
			Instantiate (OrangeBall, new Vector3 (155, 65, 285), Quaternion.identity);
			break9 = true;
		}

		if (time >= 29 && break10 == false && guiMG. pause == false) 
		{
			Instantiate (OrangeBall, new Vector3 (365, 65, 225), Quaternion.identity);
			break10 = true;
		}

		// Shares 29 s with the block above, so both spawn in the same frame, in this order.
		if (time >= 29 && break11 == false && guiMG. pause == false) 
		{
			Instantiate (OrangeBall, new Vector3 (-451, 65, 188), Quaternion.identity);
			break11 = true;
		}
	}
}
