/*
 * Runs a timed script of twenty ball spawns through 30 seconds of unpaused play, placing each ball
 * unrotated at a matching Transform. Start tells the shared guiGameManager there are twenty
 * targets. Update advances a private clock only while guiMG.pause is false and then tests each
 * spawn block in turn. A block fires once its time threshold is met, the game is unpaused and its
 * flag is clear, and it sets the flag so later frames skip it. Eleven PurpleBall spawns come
 * first, then nine BlueBall.
 */
using UnityEngine;


public class Level42 : MonoBehaviour {
	
	public GameObject PurpleBall;
	public GameObject BlueBall;
	
	/// <summary>
	/// Unpaused seconds since the first Update. It is compared with whole-second thresholds using
	/// &gt;=, so a ball appears on the first frame at or past its time, usually a fraction of a
	/// frame late.
	/// </summary>
	float time;
	/// <summary>
	/// Latch set once ball 1 exists; together the twenty latches let each spawn happen at most
	/// once.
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
	
	public guiGameManager guiMG;
	
	/// <summary>
	/// Spawn Transforms, numbered to match the flags; each position is read when its ball is
	/// created.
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
		// This count must stay in step with the spawn blocks if any are added or removed.
		guiMG.numberOfTargets = 20;
	}
	
	// Update is called once per frame
	void Update ()
	{
		
		// Pause stops the clock, so no threshold can be crossed while paused.
		if(!guiMG.pause)
		{
			time += Time.deltaTime;
		}
		
		
		// Four purple balls appear at 3 s.
		if(time >= 3 && break1 == false && guiMG.pause == false)
		{
			// Quaternion.identity spawns the ball unrotated however position1 is turned. The new
			// object is not kept or parented here.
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
		
		// Four more purple balls appear at 9 s, at positions 5 to 8.
		if(time >= 9 && break5 == false && guiMG.pause == false)
		{
			Instantiate(PurpleBall, position5.transform.position,Quaternion.identity);
			break5 = true;
		}
		
		if(time >= 9 && break6 == false && guiMG.pause == false)
		{
			Instantiate(PurpleBall, position6.transform.position,Quaternion.identity);
			break6 = true;
		}
		
		if(time >= 9 && break7 == false && guiMG.pause == false)
		{
			Instantiate(PurpleBall, position7.transform.position,Quaternion.identity);
			break7 = true;
		}
		
		if(time >= 9 && break8 == false && guiMG.pause == false)
		{
			Instantiate(PurpleBall, position8.transform.position,Quaternion.identity);
			break8 = true;
		}
		
		// The wave at 15 s mixes prefabs: purple at positions 9 to 11, blue at 12.
		if(time >= 15 && break9 == false && guiMG.pause == false)
		{
			Instantiate(PurpleBall, position9.transform.position,Quaternion.identity);
			break9 = true;
		}
		
		if(time >= 15 && break10 == false && guiMG.pause == false)
		{
			Instantiate(PurpleBall, position10.transform.position,Quaternion.identity);
			break10 = true;
		}
		
		if(time >= 15 && break11 == false && guiMG.pause == false)
		{
			Instantiate(PurpleBall, position11.transform.position,Quaternion.identity);
			break11 = true;
		}
		
		if(time >= 15 && break12 == false && guiMG.pause == false)
		{
			Instantiate(BlueBall, position12.transform.position,Quaternion.identity);
			break12 = true;
		}
		
		// A blue wave of four appears at 22 s.
		if(time >= 22 && break13 == false && guiMG.pause == false)
		{
			Instantiate(BlueBall, position13.transform.position,Quaternion.identity);
			break13 = true;
		}
		
		if(time >= 22 && break14 == false && guiMG.pause == false)
		{
			Instantiate(BlueBall, position14.transform.position,Quaternion.identity);
			break14 = true;
		}
		
		if(time >= 22 && break15 == false && guiMG.pause == false)
		{
			Instantiate(BlueBall, position15.transform.position,Quaternion.identity);
			break15 = true;
		}

		if(time >= 22 && break16 == false && guiMG.pause == false)
		{
			Instantiate(BlueBall, position16.transform.position,Quaternion.identity);
			break16 = true;
		}

		// The final four blue balls appear at 30 s. After that every flag is true and Update does
		// nothing beyond advancing time.
		if(time >= 30 && break17 == false && guiMG.pause == false)
		{
			Instantiate(BlueBall, position17.transform.position,Quaternion.identity);
			break17 = true;
		}

		if(time >= 30 && break18 == false && guiMG.pause == false)
		{
			Instantiate(BlueBall, position18.transform.position,Quaternion.identity);
			break18 = true;
		}
		
		if(time >= 30 && break19 == false && guiMG.pause == false)
		{
			Instantiate(BlueBall, position19.transform.position,Quaternion.identity);
			break19 = true;
		}
		
		if(time >= 30 && break20 == false && guiMG.pause == false)
		{
			Instantiate(BlueBall, position20.transform.position,Quaternion.identity);
			break20 = true;
		}
		
	}
}
