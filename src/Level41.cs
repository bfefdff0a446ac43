/*
 * Creates twenty balls at fixed moments of unpaused play, each at its own Transform, in five
 * waves. Start sets the shared manager's target count to twenty. Each Update frame then adds the
 * frame time to a private clock unless guiMG.pause is set. It then walks twenty checks, each
 * firing once when the clock passes its threshold and its latch flag is still clear. Positions 1
 * to 13 receive PurpleBall and 14 to 20 receive BlueBall.
 */
using UnityEngine;


public class Level41 : MonoBehaviour {
	
	public GameObject PurpleBall;
	public GameObject BlueBall;
	
	/// <summary>
	/// Accumulated unpaused seconds. Because it never decreases, a check that has become true stays
	/// true until its flag blocks it.
	/// </summary>
	float time;
	/// <summary>
	/// One flag per spawn point, false at start and set once that point's ball exists. Nothing here
	/// resets them, so only a fresh instance of this component repeats the spawns.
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
	/// Provides the pause flag and receives the target count.
	/// </summary>
	public guiGameManager guiMG;
	
	/// <summary>
	/// Twenty spawn Transforms; positionN is used only by the block guarded by breakN.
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
		// Kept equal to the twenty spawn blocks below: thirteen purple plus seven blue.
		guiMG.numberOfTargets = 20;
	}
	
	// Update is called once per frame
	void Update ()
	{
		
		// Paused frames add nothing, so the schedule is measured in play time rather than wall
		// time.
		if(!guiMG.pause)
		{
			time += Time.deltaTime;
		}
		
		
		// The opening wave appears at 4 s, at positions 1 to 4.
		if(time >= 4 && break1 == false && guiMG.pause == false)
		{
			// Instantiate runs before the flag is set. If it throws, for example on an unassigned
			// prefab or position, break1 stays false, the block throws again each frame, and the
			// blocks after it never run.
			Instantiate(PurpleBall, position1.transform.position,Quaternion.identity);
			break1 = true;
		}
		
		if(time >= 4 && break2 == false && guiMG.pause == false)
		{
			Instantiate(PurpleBall, position2.transform.position,Quaternion.identity);
			break2 = true;
		}
		
		if(time >= 4 && break3 == false && guiMG.pause == false)
		{
			Instantiate(PurpleBall, position3.transform.position,Quaternion.identity);
			break3 = true;
		}
		
		if(time >= 4 && break4 == false && guiMG.pause == false)
		{
			Instantiate(PurpleBall, position4.transform.position,Quaternion.identity);
			break4 = true;
		}
		
		// The second wave is only two balls, at 8 s.
		if(time >= 8 && break5 == false && guiMG.pause == false)
		{
			Instantiate(PurpleBall, position5.transform.position,Quaternion.identity);
			break5 = true;
		}
		
		if(time >= 8 && break6 == false && guiMG.pause == false)
		{
			Instantiate(PurpleBall, position6.transform.position,Quaternion.identity);
			break6 = true;
		}
		
		// The third wave appears at 13 s, at positions 7 to 10.
		if(time >= 13 && break7 == false && guiMG.pause == false)
		{
			Instantiate(PurpleBall, position7.transform.position,Quaternion.identity);
			break7 = true;
		}
		
		if(time >= 13 && break8 == false && guiMG.pause == false)
		{
			Instantiate(PurpleBall, position8.transform.position,Quaternion.identity);
			break8 = true;
		}
		
		if(time >= 13 && break9 == false && guiMG.pause == false)
		{
			Instantiate(PurpleBall, position9.transform.position,Quaternion.identity);
			break9 = true;
		}
		
		if(time >= 13 && break10 == false && guiMG.pause == false)
		{
			Instantiate(PurpleBall, position10.transform.position,Quaternion.identity);
			break10 = true;
		}
		
		// At 19 s three purple balls and the first blue one spawn in the same frame; position 14
		// is where the prefab changes.
		if(time >= 19 && break11 == false && guiMG.pause == false)
		{
			Instantiate(PurpleBall, position11.transform.position,Quaternion.identity);
			break11 = true;
		}
		
		if(time >= 19 && break12 == false && guiMG.pause == false)
		{
			Instantiate(PurpleBall, position12.transform.position,Quaternion.identity);
			break12 = true;
		}
		
		if(time >= 19 && break13 == false && guiMG.pause == false)
		{
			Instantiate(PurpleBall, position13.transform.position,Quaternion.identity);
			break13 = true;
		}
		
		if(time >= 19 && break14 == false && guiMG.pause == false)
		{
			Instantiate(BlueBall, position14.transform.position,Quaternion.identity);
			break14 = true;
		}
		
		// Last wave: six blue balls at 25 s, at positions 15 to 20, all created in one frame.
		if(time >= 25 && break15 == false && guiMG.pause == false)
		{
			Instantiate(BlueBall, position15.transform.position,Quaternion.identity);
			break15 = true;
		}
		
		if(time >= 25 && break16 == false && guiMG.pause == false)
		{
			Instantiate(BlueBall, position16.transform.position,Quaternion.identity);
			break16 = true;
		}

		if(time >= 25 && break17 == false && guiMG.pause == false)
		{
			Instantiate(BlueBall, position17.transform.position,Quaternion.identity);
			break17 = true;
		}

		if(time >= 25 && break18 == false && guiMG.pause == false)
		{
			Instantiate(BlueBall, position18.transform.position,Quaternion.identity);
			break18 = true;
		}
		
		if(time >= 25 && break19 == false && guiMG.pause == false)
		{
			Instantiate(BlueBall, position19.transform.position,Quaternion.identity);
			break19 = true;
		}
		
		if(time >= 25 && break20 == false && guiMG.pause == false)
		{
			Instantiate(BlueBall, position20.transform.position,Quaternion.identity);
			break20 = true;
		}
		
	}
}
