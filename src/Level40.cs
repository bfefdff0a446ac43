/*
 * Spawns twenty balls, one at each assigned Transform, on a fixed timeline of unpaused play. Start
 * tells the shared guiGameManager to expect twenty targets. Each Update frame advances a private
 * clock only while guiMG.pause is false, then runs twenty threshold checks in order. Each check
 * pairs one position with one latch flag, so its ball is created once. Positions 1 to 15 get
 * PurpleBall and 16 to 20 get BlueBall.
 */
using UnityEngine;


public class Level40 : MonoBehaviour {
	
	public GameObject PurpleBall;
	public GameObject BlueBall;
	
	/// <summary>
	/// Seconds of unpaused play since this component began updating. It starts at 0 and only grows,
	/// so a threshold that has been reached stays reached.
	/// </summary>
	float time;
	/// <summary>
	/// Latch for spawn point 1, set true right after its ball is created. These flags are private
	/// and nothing here clears them, so each point gets one ball for the life of this component.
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
	/// Read every frame for its pause flag and written once in Start.
	/// </summary>
	public guiGameManager guiMG;

	/// <summary>
	/// Spawn points, paired by number with the break flags. Only each Transform's world position is
	/// used, and it is read at the moment that spawn fires.
	/// </summary>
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
		// Twenty matches the number of spawn blocks in Update, one ball per position.
		guiMG.numberOfTargets = 20;
	}
	
	// Update is called once per frame
	void Update ()
	{
		
		// The clock freezes while paused, which delays every pending spawn by the length of the
		// pause. A 2 s pause at time 4 means the first group appears 7 s after the first frame
		// instead of 5 s.
		if(!guiMG.pause)
		{
			time += Time.deltaTime;
		}
		
		
		// Four purple balls appear at 5 s. Every block tests time first, so all blocks whose
		// thresholds the clock crosses in one frame fire in that frame: a frame taking time from
		// 4.98 to 5.01 creates balls 1 to 4 together.
		if(time >= 5 && break1 == false && guiMG.pause == false)
		{
			Instantiate(PurpleBall, position1.transform.position,Quaternion.identity);
			break1 = true;
		}
		
		if(time >= 5 && break2 == false && guiMG.pause == false)
		{
			Instantiate(PurpleBall, position2.transform.position,Quaternion.identity);
			break2 = true;
		}
		
		if(time >= 5 && break3 == false && guiMG.pause == false)
		{
			Instantiate(PurpleBall, position3.transform.position,Quaternion.identity);
			break3 = true;
		}
		
		if(time >= 5 && break4 == false && guiMG.pause == false)
		{
			Instantiate(PurpleBall, position4.transform.position,Quaternion.identity);
			break4 = true;
		}
		
		// Seven purple balls appear at 11 s, at positions 5 through 11.
		if(time >= 11 && break5 == false && guiMG.pause == false)
		{
			Instantiate(PurpleBall, position5.transform.position,Quaternion.identity);
			break5 = true;
		}
		
		if(time >= 11 && break6 == false && guiMG.pause == false)
		{
			Instantiate(PurpleBall, position6.transform.position,Quaternion.identity);
			break6 = true;
		}
		
		if(time >= 11 && break7 == false && guiMG.pause == false)
		{
			Instantiate(PurpleBall, position7.transform.position,Quaternion.identity);
			break7 = true;
		}
		
		if(time >= 11 && break8 == false && guiMG.pause == false)
		{
			Instantiate(PurpleBall, position8.transform.position,Quaternion.identity);
			break8 = true;
		}
		
		if(time >= 11 && break9 == false && guiMG.pause == false)
		{
			Instantiate(PurpleBall, position9.transform.position,Quaternion.identity);
			break9 = true;
		}
		
		if(time >= 11 && break10 == false && guiMG.pause == false)
		{
			Instantiate(PurpleBall, position10.transform.position,Quaternion.identity);
			break10 = true;
		}
		
		if(time >= 11 && break11 == false && guiMG.pause == false)
		{
			Instantiate(PurpleBall, position11.transform.position,Quaternion.identity);
			break11 = true;
		}
		
		// Last purple wave: positions 12 to 15 at 23 s.
		if(time >= 23 && break12 == false && guiMG.pause == false)
		{
			Instantiate(PurpleBall, position12.transform.position,Quaternion.identity);
			break12 = true;
		}
		
		if(time >= 23 && break13 == false && guiMG.pause == false)
		{
			Instantiate(PurpleBall, position13.transform.position,Quaternion.identity);
			break13 = true;
		}
		
		if(time >= 23 && break14 == false && guiMG.pause == false)
		{
			Instantiate(PurpleBall, position14.transform.position,Quaternion.identity);
			break14 = true;
		}
		
		if(time >= 23 && break15 == false && guiMG.pause == false)
		{
			Instantiate(PurpleBall, position15.transform.position,Quaternion.identity);
			break15 = true;
		}
		
		// From here the prefab switches to BlueBall, starting with three at 27 s.
		if(time >= 27 && break16 == false && guiMG.pause == false)
		{
			Instantiate(BlueBall, position16.transform.position,Quaternion.identity);
			break16 = true;
		}

		if(time >= 27 && break17 == false && guiMG.pause == false)
		{
			Instantiate(BlueBall, position17.transform.position,Quaternion.identity);
			break17 = true;
		}

		if(time >= 27 && break18 == false && guiMG.pause == false)
		{
			Instantiate(BlueBall, position18.transform.position,Quaternion.identity);
			break18 = true;
		}
		
		// The final two blue balls appear at 34 s. Once break20 is set, Update only keeps
		// advancing the clock.
		if(time >= 34 && break19 == false && guiMG.pause == false)
		{
			Instantiate(BlueBall, position19.transform.position,Quaternion.identity);
			break19 = true;
		}
		
		if(time >= 34 && break20 == false && guiMG.pause == false)
		{
			Instantiate(BlueBall, position20.transform.position,Quaternion.identity);
			break20 = true;
		}
		
	}
}
