/*
 * Spawns seven orange balls and four brown balls on a fixed timeline. Start writes the target
 * count into the shared guiGameManager, and Update advances a clock only during unpaused frames.
 * It then evaluates each spawn block in order, and each block fires once when the clock first
 * reaches its threshold. A per-block latch blocks repeats on later frames.
 */
using UnityEngine;

public class Level17 : MonoBehaviour 
{
	public GameObject RedBall;
	public GameObject OrangeBall;
	public GameObject BrownBall;
	
	/// <summary>
	/// Seconds of unpaused play; grows by Time.deltaTime each unpaused frame.
	/// </summary>
	private float time;
	
	/// <summary>
	/// Per-block latches; once true, the block never fires again.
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
		// Eleven, the total count of spawn blocks below.
		guiMG. numberOfTargets = 11;	
	}
	
	// Update is called once per frame
	void Update () 
	{
		// Example: 1.97 s plus 0.04 s gives 2.01 s, which fires the first block.
		if(guiMG.pause == false)	time += Time.deltaTime;

		if (time >= 2 && break1 == false && guiMG. pause == false) 
		{
			Instantiate (OrangeBall, new Vector3 (-31,66.5f,387), Quaternion.identity);
			break1 = true;
		}

		if (time >= 3 && break2 == false && guiMG. pause == false) 
		{
			Instantiate (OrangeBall, new Vector3 (-341, 65, 235), Quaternion.identity);
			break2 = true;
		}

		if (time >= 5 && break3 == false && guiMG.pause == false) 
		{
			Instantiate (OrangeBall, new Vector3 (316, 65, 140), Quaternion.identity);
			break3 = true;
		}

		if (time >= 9 && break4 == false && guiMG. pause == false) 
		{
			Instantiate (OrangeBall, new Vector3 (73, 65, 169), Quaternion.identity);
			break4 = true;
		}

		// Same 9 s threshold as the block above, so both spawn in one frame.
		if (time >= 9 && break5 == false && guiMG. pause == false) 
		{
			Instantiate (OrangeBall, new Vector3 (-97, 65, 195), Quaternion.identity);
			break5 = true;
		}

		if (time >= 13 && break6 == false && guiMG. pause == false) 
		{
			Instantiate (OrangeBall, new Vector3 (135, 65, 110), Quaternion.identity);
			break6 = true;
		}
		
		if (time >= 13 && break7 == false && guiMG. pause == false) 
		{
			Instantiate (OrangeBall, new Vector3 (-83, 65, 130), Quaternion.identity);
			break7 = true;
		}

		if (time >= 17 && break8 == false && guiMG. pause == false) 
		{
			// Brown balls arrive in pairs: two at 17 s and two at 21 s.
			Instantiate (BrownBall, new Vector3 (-153, 65, 254), Quaternion.identity);
			break8 = true;
		}

		if (time >= 17 && break9 == false && guiMG. pause == false) 
		{
			Instantiate (BrownBall, new Vector3 (-72, 65, 263), Quaternion.identity);
			break9 = true;
		}

		if (time >= 21 && break10 == false && guiMG. pause == false) 
		{
			Instantiate (BrownBall, new Vector3 (246, 65, 174), Quaternion.identity);
			break10 = true;
		}

		if (time >= 21 && break11 == false && guiMG. pause == false) 
		{
			Instantiate (BrownBall, new Vector3 (293, 65, 112), Quaternion.identity);
			break11 = true;
		}
	}
}
