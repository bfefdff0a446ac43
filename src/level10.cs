/*
 * Spawns nine balls at fixed world positions as unpaused play time passes: two RedBall clones and
 * one OrangeBall clone together at 3 seconds, then single OrangeBall clones at 7, 9, 12, 15, 18
 * and 20. Start sets the guiGameManager target count to nine. Each Update advances the clock
 * unless paused, then runs nine flag-guarded one-shot checks.
 */
using UnityEngine;

public class level10 : MonoBehaviour 
{

	public GameObject RedBall;
	public GameObject OrangeBall;
	/// <summary>
	/// Unpaused seconds since the first Update; it only grows, so each threshold once reached stays
	/// reached.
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
		// Pausing freezes the clock, so spawns shift later by the paused time.
		if (guiMG.pause == false)
		{
			time += Time.deltaTime;
		}
		
		// Slots 1, 2 and 3 share the 3-second mark, so two red balls and one orange ball appear in
		// the same frame.
		if (time >= 3 && break1 == false && guiMG.pause == false)
		{
			// These first three spawns use heights 74, 67 and 72, while every later one sits at
			// 65.
			Instantiate(RedBall, new Vector3(103, 74, 360),Quaternion.identity);
			
			break1 = true;
		}
		if (time >= 3  && break2 == false && guiMG.pause == false)
		{
			Instantiate(RedBall, new Vector3(-110, 67, 372),Quaternion.identity);
			
			break2 = true;
		}
		if (time >= 3 && break3 == false && guiMG.pause == false)
		{
			Instantiate(OrangeBall, new Vector3(-277, 72, 340),Quaternion.identity);
			
			break3 = true;
		}
		if (time >= 7 && break4 == false && guiMG.pause == false)
		{
			Instantiate(OrangeBall, new Vector3(-72, 65, 256),Quaternion.identity);
			
			break4 = true;
		}
		if (time >= 9 && break5 == false && guiMG.pause == false)
		{
			Instantiate(OrangeBall, new Vector3(160, 65, 82),Quaternion.identity);
			
			break5 = true;
		}
		if (time >= 12 && break6 == false && guiMG.pause == false)
		{
			Instantiate(OrangeBall, new Vector3(-188, 65, 27),Quaternion.identity);
			
			break6 = true;
		}
		if (time >= 15 && break7 == false && guiMG.pause == false)
		{
			Instantiate(OrangeBall, new Vector3(109, 65, 206),Quaternion.identity);
			
			break7 = true;
		}
		if (time >= 18 && break8 == false && guiMG.pause == false)
		{
			Instantiate(OrangeBall, new Vector3(-70, 65, 93),Quaternion.identity);
			
			break8 = true;
		}
		if (time >= 20 && break9 == false && guiMG.pause == false)
		{
			Instantiate(OrangeBall, new Vector3(154, 65, 158),Quaternion.identity);
			
			break9 = true;
		}
	}
}
