/*
 * Runs a level's timed spawns: six orange balls followed by five brown ones at fixed positions.
 * Start sets the shared manager's target count to eleven. Update adds frame time to a clock only
 * when unpaused, then checks every latched block in order. A block instantiates its prefab on the
 * first frame the clock reaches its threshold and sets its latch so it fires only once.
 */
using UnityEngine;

public class Level18 : MonoBehaviour 
{
	public GameObject RedBall;
	public GameObject OrangeBall;
	public GameObject BrownBall;
	
	/// <summary>
	/// Unpaused seconds since start; never reset.
	/// </summary>
	private float time;
	
	/// <summary>
	/// Latches, one per spawn block, each set right after its Instantiate.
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
		// Eleven, one per spawn block; guiMG must be assigned or this throws.
		guiMG. numberOfTargets = 11;	
	}
	
	// Update is called once per frame
	void Update () 
	{
		// Paused frames leave the clock unchanged, so the schedule waits.
		if(guiMG.pause == false)	time += Time.deltaTime;

		if (time >= 6 && break1 == false && guiMG. pause == false) 
		{
			// Four blocks share the 6 s threshold, so four orange balls appear in the same frame.
			Instantiate (OrangeBall, new Vector3 (63,65,255), Quaternion.identity);
			break1 = true;
		}

		if (time >= 6 && break2 == false && guiMG. pause == false) 
		{
			Instantiate (OrangeBall, new Vector3 (-60, 65, 255), Quaternion.identity);
			break2 = true;
		}

		if (time >= 6 && break3 == false && guiMG. pause == false) 
		{
			Instantiate (OrangeBall, new Vector3 (-170, 65, 225), Quaternion.identity);
			break3 = true;
		}

		if (time >= 6 && break4 == false && guiMG. pause == false) 
		{
			Instantiate (OrangeBall, new Vector3 (220, 65, 235), Quaternion.identity);
			break4 = true;
		}

		if (time >= 11 && break5 == false && guiMG. pause == false) 
		{
			Instantiate (OrangeBall, new Vector3 (-161, 65, 42), Quaternion.identity);
			break5 = true;
		}

		if (time >= 13 && break6 == false && guiMG. pause == false) 
		{
			Instantiate (OrangeBall, new Vector3 (156, 65, 133), Quaternion.identity);
			break6 = true;
		}

		if (time >= 17 && break7 == false && guiMG. pause == false) 
		{
			// Brown spawns start at 17 s and continue singly until 26 s.
			Instantiate (BrownBall, new Vector3 (0, 65, 70), Quaternion.identity);
			break7 = true;
		}

		if (time >= 19 && break8 == false && guiMG. pause == false) 
		{
			Instantiate (BrownBall, new Vector3 (-236, 65, 80), Quaternion.identity);
			break8 = true;
		}

		if (time >= 22 && break9 == false && guiMG. pause == false) 
		{
			Instantiate (BrownBall, new Vector3 (-193, 65, 150), Quaternion.identity);
			break9 = true;
		}

		if (time >= 23 && break10 == false && guiMG. pause == false) 
		{
			Instantiate (BrownBall, new Vector3 (245, 65, 105), Quaternion.identity);
			break10 = true;
		}

		if (time >= 26 && break11 == false && guiMG. pause == false) 
		{
			Instantiate (BrownBall, new Vector3 (50, 65, 150), Quaternion.identity);
			break11 = true;
		}
	}
}
