/*
 * Spawns this level's twenty balls on a fixed timetable measured in unpaused play time. Start
 * tells the shared guiGameManager to expect twenty targets. Each Update advances the private clock
 * unless that manager reports a pause, then runs twenty one-shot checks in order. A check clones
 * its prefab at its Transform's current position once the clock reaches its threshold, then sets
 * its flag so it never fires again.
 */
using UnityEngine;

public class Level49 : MonoBehaviour 
{
	/// <summary>
	/// Prefabs cloned by Update: BlueBall for slots 1 to 18, GreyBall only for slots 19 and 20.
	/// </summary>
	public GameObject BlueBall;
	public GameObject GreyBall;
	/// <summary>
	/// Seconds of unpaused play since the first Update, starting at zero; it only grows, so a
	/// threshold once reached stays reached.
	/// </summary>
	private float time;
	public guiGameManager guiMG;
	/// <summary>
	/// Spawn points for slots 1 to 20, read only when their slot fires, so a point moved before
	/// then changes where that ball appears. Each must be assigned, since reading an empty one
	/// throws before its flag is set.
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
	
	/// <summary>
	/// One-shot flags, one per slot, set right after that slot's ball is spawned; nothing resets
	/// them, so each slot spawns at most once.
	/// </summary>
	private bool break1 = false;
	private bool break2 = false;
	private bool break3 = false;
	private bool break4 = false;
	private bool break5 = false;
	private bool break6 = false;
	private bool break7 = false;
	private bool break8 = false;
	private bool break9 = false;
	private bool break10 = false;
	private bool break11 = false;
	private bool break12 = false;
	private bool break13 = false;
	private bool break14 = false;
	private bool break15 = false;
	private bool break16 = false;
	private bool break17 = false;
	private bool break18 = false;
	private bool break19 = false;
	private bool break20 = false;
	
	// Use this for initialization
	void Start () 
	{
		// Twenty, matching the twenty spawn blocks in Update.
		guiMG.numberOfTargets = 20;
	}
	
	// Update is called once per frame
	void Update () 
	{
		// While paused the clock stands still, so every pending spawn shifts later by the paused
		// span; Time.deltaTime follows Time.timeScale, so thresholds are in scaled seconds.
		if (guiMG.pause == false)
		{
			time += Time.deltaTime;
		}
		
		// Each block fires on the first unpaused frame whose clock is at or past its threshold,
		// e.g. at 60 frames per second the clock passes 4 after about 240 unpaused frames. A long
		// frame that jumps past several thresholds spawns all of them in that one Update.
		if(time >= 4 && break1 == false && guiMG.pause == false)
		{
			Instantiate(BlueBall, position1.transform.position, Quaternion.identity);
			break1 = true;
		}
		if(time >= 5 && break2 == false && guiMG.pause == false)
		{
			Instantiate(BlueBall, position2.transform.position, Quaternion.identity);
			break2 = true;
		}
		if(time >= 6 && break3 == false && guiMG.pause == false)
		{
			Instantiate(BlueBall, position3.transform.position, Quaternion.identity);
			break3 = true;
		}
		if(time >= 7 && break4 == false && guiMG.pause == false)
		{
			Instantiate(BlueBall, position4.transform.position, Quaternion.identity);
			break4 = true;
		}
		if(time >= 8 && break5 == false && guiMG.pause == false)
		{
			Instantiate(BlueBall, position5.transform.position, Quaternion.identity);
			break5 = true;
		}
		// Slots 6 and 7 both wait for 12 seconds and so spawn in the same frame, as do slots 14
		// and 15 at 26.
		if(time >= 12 && break6 == false && guiMG.pause == false)
		{
			Instantiate(BlueBall, position6.transform.position, Quaternion.identity);
			break6 = true;
		}
		if(time >= 12 && break7 == false && guiMG.pause == false)
		{
			Instantiate(BlueBall, position7.transform.position, Quaternion.identity);
			break7 = true;
		}
		if(time >= 14 && break8 == false && guiMG.pause == false)
		{
			Instantiate(BlueBall, position8.transform.position, Quaternion.identity);
			break8 = true;
		}
		if(time >= 15 && break9 == false && guiMG.pause == false)
		{
			Instantiate(BlueBall, position9.transform.position, Quaternion.identity);
			break9 = true;
		}
		if(time >= 17 && break10 == false && guiMG.pause == false)
		{
			Instantiate(BlueBall, position10.transform.position, Quaternion.identity);
			break10 = true;
		}
		if(time >= 18 && break11 == false && guiMG.pause == false)
		{
			Instantiate(BlueBall, position11.transform.position, Quaternion.identity);
			break11 = true;
		}
		if(time >= 21 && break12 == false && guiMG.pause == false)
		{
			Instantiate(BlueBall, position12.transform.position, Quaternion.identity);
			break12 = true;
		}
		if(time >= 23 && break13 == false && guiMG.pause == false)
		{
			Instantiate(BlueBall, position13.transform.position, Quaternion.identity);
			break13 = true;
		}
		if(time >= 26 && break14 == false && guiMG.pause == false)
		{
			Instantiate(BlueBall, position14.transform.position, Quaternion.identity);
			break14 = true;
		}
		if(time >= 26 && break15 == false && guiMG.pause == false)
		{
			Instantiate(BlueBall, position15.transform.position, Quaternion.identity);
			break15 = true;
		}
		if(time >= 28 && break16 == false && guiMG.pause == false)
		{
			Instantiate(BlueBall, position16.transform.position, Quaternion.identity);
			break16 = true;
		}
		if(time >= 30 && break17 == false && guiMG.pause == false)
		{
			Instantiate(BlueBall, position17.transform.position, Quaternion.identity);
			break17 = true;
		}
		if(time >= 31 && break18 == false && guiMG.pause == false)
		{
			Instantiate(BlueBall, position18.transform.position, Quaternion.identity);
			break18 = true;
		}
		// The grey balls come last, at 33 and 34 seconds, so the whole wave is out once the clock
		// reaches 34.
		if(time >= 33 && break19 == false && guiMG.pause == false)
		{
			Instantiate(GreyBall, position19.transform.position, Quaternion.identity);
			break19 = true;
		}
		if(time >= 34 && break20 == false && guiMG.pause == false)
		{
			Instantiate(GreyBall, position20.transform.position, Quaternion.identity);
			break20 = true;
		}

	}
}
