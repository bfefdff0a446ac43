/*
 * Spawns nine balls at fixed world positions on a timetable of unpaused play seconds: four RedBall
 * clones at 6, 7, 10 and 13, then five OrangeBall clones at 18, 19, 24, 27 and 28. Start sets the
 * guiGameManager target count to nine. Each Update advances the clock unless paused, then runs
 * nine one-shot checks, each guarded by its flag.
 */
using UnityEngine;

public class Level8 : MonoBehaviour 
{

	public GameObject RedBall;
	public GameObject OrangeBall;
	/// <summary>
	/// Unpaused seconds since the first Update; the break flags keep each spawn to a single clone.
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
		// Pausing stops the clock, so every spawn still pending shifts later by the paused time.
		if (guiMG.pause == false)
		{
			time += Time.deltaTime;
		}

		if (time >= 6 && break1 == false && guiMG.pause == false)
		{
			// Positions are hard-coded world coordinates, all at height 65, so they do not follow
			// any object in the scene.
			Instantiate(RedBall, new Vector3(-181, 65, 160),Quaternion.identity);
			
			break1 = true;
		}
		if (time >= 7  && break2 == false && guiMG.pause == false)
		{
			Instantiate(RedBall, new Vector3(-106, 65, 85),Quaternion.identity);
			
			break2 = true;
		}
		if (time >= 10 && break3 == false && guiMG.pause == false)
		{
			Instantiate(RedBall, new Vector3(-45, 65, 193),Quaternion.identity);
			
			break3 = true;
		}
		if (time >= 13 && break4 == false && guiMG.pause == false)
		{
			Instantiate(RedBall, new Vector3(82, 65, 110),Quaternion.identity);
			
			break4 = true;
		}
		if (time >= 18 && break5 == false && guiMG.pause == false)
		{
			Instantiate(OrangeBall, new Vector3(-230, 65, 107),Quaternion.identity);
			
			break5 = true;
		}
		if (time >= 19 && break6 == false && guiMG.pause == false)
		{
			Instantiate(OrangeBall, new Vector3(250, 65, 50),Quaternion.identity);
			
			break6 = true;
		}
		if (time >= 24 && break7 == false && guiMG.pause == false)
		{
			Instantiate(OrangeBall, new Vector3(122, 65, 104),Quaternion.identity);
			
			break7 = true;
		}
		if (time >= 27 && break8 == false && guiMG.pause == false)
		{
			Instantiate(OrangeBall, new Vector3(75, 65, 163),Quaternion.identity);
			
			break8 = true;
		}
		if (time >= 28 && break9 == false && guiMG.pause == false)
		{
			Instantiate(OrangeBall, new Vector3(-71, 65, 167),Quaternion.identity);
			
			break9 = true;
		}
	}
}
