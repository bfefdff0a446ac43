/*
 * Runs one level's spawn timeline: ten orange balls and then one brown ball at fixed positions.
 * Start sets the shared manager's target count, and Update moves a pause-aware clock forward
 * before checking each latched spawn block in turn. A block fires on the first frame the clock
 * reaches its threshold, and its flag keeps it from firing again.
 */
using UnityEngine;

public class Level14 : MonoBehaviour 
{
    public GameObject RedBall;
	public GameObject OrangeBall;
	public GameObject BrownBall;
	
	/// <summary>
	/// Accumulated unpaused seconds, starting at 0.
	/// </summary>
	private float time;
	
	/// <summary>
	/// One latch per spawn block, set true as soon as that block instantiates.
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
        // Eleven targets, matching the ten orange spawns plus the brown one; guiMG must be
        // assigned before Start.
        guiMG. numberOfTargets = 11;
	}
	
	// Update is called once per frame
	void Update () 
	{
		// Paused frames add nothing, so thresholds count only play time.
		if(guiMG.pause == false) 	time += Time.deltaTime;

		if (time >= 3 && break1 == false && guiMG. pause == false) 
		{
			Instantiate (OrangeBall, new Vector3 (50, 65, 80), Quaternion.identity);
			break1 = true;
		}

		if (time >= 5 && break2 == false && guiMG.pause == false) 
		{
			Instantiate (OrangeBall, new Vector3 (-118, 65, 60), Quaternion.identity);
			break2 = true;
		}

		if (time >= 7 && break3 == false && guiMG.pause == false) 
		{
			Instantiate (OrangeBall, new Vector3 (23, 66.5f, 120), Quaternion.identity);
			break3 = true;
		}

		if (time >= 10 && break4 == false && guiMG. pause == false) 
		{
			Instantiate (OrangeBall, new Vector3 (-156, 65, 173), Quaternion.identity);
			break4 = true;
		}

		if (time >= 12 && break5 == false && guiMG. pause == false) 
		{
			Instantiate (OrangeBall, new Vector3 (175, 65, 96), Quaternion.identity);
			break5 = true;
		}

		if (time >= 15 && break6 == false && guiMG. pause == false) 
		{
			Instantiate (OrangeBall, new Vector3 (31, 65, 230), Quaternion.identity);
			break6 = true;
		}

		// Three blocks share the 15 s threshold and spawn together in one frame.
		if (time >= 15 && break7 == false && guiMG. pause == false) 
		{
			Instantiate (OrangeBall, new Vector3 (-118, 65, 204), Quaternion.identity);
			break7 = true;
		}

		if (time >= 15 && break8 == false && guiMG. pause == false) 
		{
			Instantiate (OrangeBall, new Vector3 (171, 65, 161), Quaternion.identity);
			break8 = true;
		}

		if (time >= 19 && break9 == false && guiMG. pause == false) 
		{
			Instantiate (OrangeBall, new Vector3 (183, 65, 56), Quaternion.identity);
			break9 = true;
		}

		if (time >= 19 && break10 == false && guiMG. pause == false) 
		{
			Instantiate (OrangeBall, new Vector3 (-256, 65, 39), Quaternion.identity);
			break10 = true;
		}


        // Last spawn and the only brown one, at 23 s, four seconds after the 19 s pair.
        if(time >= 23 && break11 == false && guiMG. pause == false)
        {
            Instantiate(BrownBall, new Vector3(26, 65, 161), Quaternion.identity);
            break11 = true;
        }
	}
}
