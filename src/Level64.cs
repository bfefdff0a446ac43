/*
 * Spawns a timed wave of ball prefabs for one level, placing one instance at each of twenty spawn
 * points: grey balls first, black balls later. Start gives the shared guiGameManager a target
 * count of twenty. Update then advances a private clock only while that manager's pause flag is
 * false, and checks the clock against hard-coded second thresholds. Each check has its own
 * one-shot flag, so every position spawns once, and nothing spawns during a paused frame.
 */
using UnityEngine;

public class Level64 : MonoBehaviour {

	
	public GameObject GreyBall;
	public GameObject BlackBall;
	/// <summary>
	/// Seconds of unpaused play since this component started. The clock stops while guiMG.pause is
	/// true, so a pause pushes back every pending spawn by its length.
	/// </summary>
	float time = 0;
	/// <summary>
	/// One-shot flags. breakN turns true right after positionN is spawned, which stops later
	/// frames, where time stays past the threshold, from spawning it again.
	/// </summary>
	bool break1 = false;
	bool break2 = false;
	bool break3 = false;
	bool break4 = false;
	bool break5 = false;
	bool break6 = false;
	bool break7 = false;
	bool break8 = false;
	bool break9 = false;
	bool break10 = false;
	bool break11 = false;
	bool break12 = false;
	bool break13 = false;
	bool break14 = false;
	bool break15 = false;
	bool break16 = false;
	bool break17 = false;
	bool break18 = false;
	bool break19 = false;
	bool break20 = false;

	/// <summary>
	/// Shared manager, read for its pause flag every frame and written in Start. It must be
	/// assigned in the scene before play begins.
	/// </summary>
	public guiGameManager guiMG;

	/// <summary>
	/// Spawn points, one per ball. Only each Transform's position is used; the rotation is always
	/// identity.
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
		// Twenty equals the number of Instantiate calls in Update: fourteen grey and six black.
		guiMG.numberOfTargets = 20;
	}
	
	// Update is called once per frame
	void Update () {
		if(!guiMG.pause){
			// Time.deltaTime is scaled frame time, so the clock also follows Time.timeScale.
			time += Time.deltaTime;
		}

		// Checks run top to bottom. A frame that carries time past a threshold spawns every ball
		// due in that same frame. For example, time going from 4.98 to 5.01 spawns positions 1 to
		// 4 together.
		if (time >= 5 && break1 == false && !guiMG.pause)
		{
			Instantiate(GreyBall, position1.transform.position, Quaternion.identity);
			break1 = true;
		}
		if (time >= 5 && break2 == false && !guiMG.pause)
		{
			Instantiate(GreyBall, position2.transform.position, Quaternion.identity);
			break2 = true;
		}
		if (time >= 5 && break3 == false && !guiMG.pause)
		{
			Instantiate(GreyBall, position3.transform.position, Quaternion.identity);
			break3 = true;
		}
		if (time >= 5 && break4 == false && !guiMG.pause)
		{
			Instantiate(GreyBall, position4.transform.position, Quaternion.identity);
			break4 = true;
		}
		// Second group: seven grey balls at positions 5 to 11 once eleven seconds have passed.
		if (time >= 11 && break5 == false && !guiMG.pause)
		{
			Instantiate(GreyBall, position5.transform.position, Quaternion.identity);
			break5 = true;
		}
		if (time >= 11 && break6 == false && !guiMG.pause)
		{
			Instantiate(GreyBall, position6.transform.position, Quaternion.identity);
			break6 = true;
		}
		if (time >= 11 && break7 == false && !guiMG.pause)
		{
			Instantiate(GreyBall, position7.transform.position, Quaternion.identity);
			break7 = true;
		}
		if (time >= 11 && break8 == false && !guiMG.pause)
		{
			Instantiate(GreyBall, position8.transform.position, Quaternion.identity);
			break8 = true;
		}
		if (time >= 11 && break9 == false && !guiMG.pause)
		{
			Instantiate(GreyBall, position9.transform.position, Quaternion.identity);
			break9 = true;
		}
		if (time >= 11 && break10 == false && !guiMG.pause)
		{
			Instantiate(GreyBall, position10.transform.position, Quaternion.identity);
			break10 = true;
		}
		if (time >= 11 && break11 == false && !guiMG.pause)
		{
			Instantiate(GreyBall, position11.transform.position, Quaternion.identity);
			break11 = true;
		}
		// At 23 seconds, three grey balls and the first black ball appear in the same frame.
		if (time >= 23 && break12 == false && !guiMG.pause)
		{
			Instantiate(GreyBall, position12.transform.position, Quaternion.identity);
			break12 = true;
		}
		if (time >= 23 && break13 == false && !guiMG.pause)
		{
			Instantiate(GreyBall, position13.transform.position, Quaternion.identity);
			break13 = true;
		}
		if (time >= 23 && break14 == false && !guiMG.pause)
		{
			Instantiate(GreyBall, position14.transform.position, Quaternion.identity);
			break14 = true;
		}
		if (time >= 23 && break15 == false && !guiMG.pause)
		{
			Instantiate(BlackBall, position15.transform.position, Quaternion.identity);
			break15 = true;
		}
		// Black balls follow at 27 seconds for positions 16 to 18.
		if (time >= 27 && break16 == false && !guiMG.pause)
		{
			Instantiate(BlackBall, position16.transform.position, Quaternion.identity);
			break16 = true;
		}
		if (time >= 27 && break17 == false && !guiMG.pause)
		{
			Instantiate(BlackBall, position17.transform.position, Quaternion.identity);
			break17 = true;
		}
		if (time >= 27 && break18 == false && !guiMG.pause)
		{
			Instantiate(BlackBall, position18.transform.position, Quaternion.identity);
			break18 = true;
		}
		// Final pair at 34 seconds. After it every flag is true, and Update only keeps advancing
		// time.
		if (time >= 34 && break19 == false && !guiMG.pause)
		{
			Instantiate(BlackBall, position19.transform.position, Quaternion.identity);
			break19 = true;
		}
		if (time >= 34 && break20 == false && !guiMG.pause)
		{
			Instantiate(BlackBall, position20.transform.position, Quaternion.identity);
			break20 = true;
		}



	
	}//update
}//class
