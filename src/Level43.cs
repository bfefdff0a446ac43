/*
 * Schedules twenty ball spawns, one per Transform, in five quick waves over twenty seconds of
 * unpaused play. Start sets guiMG.numberOfTargets to twenty before any spawn. Update adds
 * Time.deltaTime to a private clock while guiMG.pause is false, then checks twenty blocks. Each
 * block is guarded by a time threshold, the pause flag and its own one-shot flag. Positions 1 to
 * 10 get PurpleBall and 11 to 20 get BlueBall, in groups three seconds apart up to 12 s, then a
 * last group at 20 s.
 */
using UnityEngine;


public class Level43 : MonoBehaviour {
	
	public GameObject PurpleBall;
	public GameObject BlueBall;
	
	/// <summary>
	/// Unpaused play time in seconds, starting from 0.
	/// </summary>
	float time;
	/// <summary>
	/// One-shot latch for spawn 1; breakN guards positionN.
	/// </summary>
	bool break1;
	bool break2;
	bool break3;
	bool break4;
	bool break5;
	bool break6;
	bool break7;
	bool break8;
	bool break9;
	bool break10;
	bool break11;
	bool break12;
	bool break13;
	bool break14;
	bool break15;
	bool break16;
	bool break17;
	bool break18;
	bool break19;
	bool break20;
	
	/// <summary>
	/// Shared manager whose pause flag gates both the clock and every spawn.
	/// </summary>
	public guiGameManager guiMG;
	
	public Transform position1;
	public Transform position2;
	public Transform position3;
	public Transform position4;
	public Transform position5;
	public Transform position6;
	public Transform position7;
	public Transform position8;
	public Transform position9;
	public Transform position10;
	public Transform position11;
	public Transform position12;
	public Transform position13;
	public Transform position14;
	public Transform position15;
	public Transform position16;
	public Transform position17;
	public Transform position18;
	public Transform position19;
	public Transform position20;
	
	
	
	// Use this for initialization
	void Start () {
		// One target per spawn block.
		guiMG.numberOfTargets = 20;
	}
	
	// Update is called once per frame
	void Update ()
	{
		
		// The clock is frozen while paused, so all waves shift later by the length of the pause.
		if(!guiMG.pause)
		{
			time += Time.deltaTime;
		}
		
		
		// Waves here are only 3 s apart, so a single long frame can cross two thresholds. If time
		// jumps from 5.5 to 9.2, positions 1 to 12 all spawn in that one frame if not already
		// spawned.
		if(time >= 3 && break1 == false && guiMG.pause == false)
		{
			Instantiate(PurpleBall, position1.transform.position,Quaternion.identity);
			break1 = true;
		}
		
		if(time >= 3 && break2 == false && guiMG.pause == false)
		{
			Instantiate(PurpleBall, position2.transform.position,Quaternion.identity);
			break2 = true;
		}
		
		if(time >= 3 && break3 == false && guiMG.pause == false)
		{
			Instantiate(PurpleBall, position3.transform.position,Quaternion.identity);
			break3 = true;
		}
		
		if(time >= 3 && break4 == false && guiMG.pause == false)
		{
			Instantiate(PurpleBall, position4.transform.position,Quaternion.identity);
			break4 = true;
		}
		
		// The second wave appears at 6 s, at positions 5 to 8.
		if(time >= 6 && break5 == false && guiMG.pause == false)
		{
			Instantiate(PurpleBall, position5.transform.position,Quaternion.identity);
			break5 = true;
		}
		
		if(time >= 6 && break6 == false && guiMG.pause == false)
		{
			Instantiate(PurpleBall, position6.transform.position,Quaternion.identity);
			break6 = true;
		}
		
		if(time >= 6 && break7 == false && guiMG.pause == false)
		{
			Instantiate(PurpleBall, position7.transform.position,Quaternion.identity);
			break7 = true;
		}
		
		if(time >= 6 && break8 == false && guiMG.pause == false)
		{
			Instantiate(PurpleBall, position8.transform.position,Quaternion.identity);
			break8 = true;
		}
		
		// At 9 s two purple and two blue balls appear; position 11 is the first BlueBall.
		if(time >= 9 && break9 == false && guiMG.pause == false)
		{
			Instantiate(PurpleBall, position9.transform.position,Quaternion.identity);
			break9 = true;
		}
		
		if(time >= 9 && break10 == false && guiMG.pause == false)
		{
			Instantiate(PurpleBall, position10.transform.position,Quaternion.identity);
			break10 = true;
		}
		
		if(time >= 9 && break11 == false && guiMG.pause == false)
		{
			Instantiate(BlueBall, position11.transform.position,Quaternion.identity);
			break11 = true;
		}
		
		if(time >= 9 && break12 == false && guiMG.pause == false)
		{
			Instantiate(BlueBall, position12.transform.position,Quaternion.identity);
			break12 = true;
		}
		
		// Four blue balls appear at 12 s.
		if(time >= 12 && break13 == false && guiMG.pause == false)
		{
			Instantiate(BlueBall, position13.transform.position,Quaternion.identity);
			break13 = true;
		}
		
		if(time >= 12 && break14 == false && guiMG.pause == false)
		{
			Instantiate(BlueBall, position14.transform.position,Quaternion.identity);
			break14 = true;
		}
		
		if(time >= 12 && break15 == false && guiMG.pause == false)
		{
			Instantiate(BlueBall, position15.transform.position,Quaternion.identity);
			break15 = true;
		}

		if(time >= 12 && break16 == false && guiMG.pause == false)
		{
			Instantiate(BlueBall, position16.transform.position,Quaternion.identity);
			break16 = true;
		}

		// After an 8 s gap, the last four blue balls appear at 20 s.
		if(time >= 20 && break17 == false && guiMG.pause == false)
		{
			Instantiate(BlueBall, position17.transform.position,Quaternion.identity);
			break17 = true;
		}

		if(time >= 20 && break18 == false && guiMG.pause == false)
		{
			Instantiate(BlueBall, position18.transform.position,Quaternion.identity);
			break18 = true;
		}
		
		if(time >= 20 && break19 == false && guiMG.pause == false)
		{
			Instantiate(BlueBall, position19.transform.position,Quaternion.identity);
			break19 = true;
		}
		
		if(time >= 20 && break20 == false && guiMG.pause == false)
		{
			Instantiate(BlueBall, position20.transform.position,Quaternion.identity);
			break20 = true;
		}
		
	}
}
