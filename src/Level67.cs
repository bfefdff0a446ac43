/*
 * Spawns a timed wave of ball prefabs for one level, placing one ball at each of twenty spawn
 * points in groups of four. Eight grey balls come first and twelve black balls after. Start gives
 * the shared guiGameManager a target count of twenty. Update accumulates unpaused frame time in a
 * private clock and checks it against fixed second thresholds. Each check has a one-shot flag, so
 * every point spawns exactly once and paused frames spawn nothing.
 */
using UnityEngine;

public class Level67 : MonoBehaviour {
	
	public GameObject GreyBall;
	public GameObject BlackBall;
	/// <summary>
	/// Unpaused seconds since start. It stays still while guiMG.pause is true, so every pending
	/// group waits out the pause.
	/// </summary>
	float time = 0;
	/// <summary>
	/// breakN is set right after positionN spawns. Without it, every frame past the threshold would
	/// add another ball.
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
	/// Shared manager, polled for pause each frame and given the target count in Start. It must be
	/// assigned in the scene.
	/// </summary>
	public guiGameManager guiMG;
	
	/// <summary>
	/// Spawn points, one per ball. Only each world position is used, with identity rotation.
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
		// Twenty matches the Instantiate calls in Update: eight grey and twelve black.
		guiMG.numberOfTargets = 20;
	}
	
	// Update is called once per frame
	void Update () {
		if(!guiMG.pause){
			// Time.deltaTime respects Time.timeScale, so a slowed game stretches this schedule as
			// well.
			time += Time.deltaTime;
		}
		
		// Tested every frame in order. A frame that crosses a threshold spawns the whole group of
		// four at once. For example, time moving from 2.98 to 3.02 spawns positions 1 to 4
		// together.
		if (time >= 3 && break1 == false && !guiMG.pause)
		{
			Instantiate(GreyBall, position1.transform.position, Quaternion.identity);
			break1 = true;
		}
		if (time >= 3 && break2 == false && !guiMG.pause)
		{
			Instantiate(GreyBall, position2.transform.position, Quaternion.identity);
			break2 = true;
		}
		if (time >= 3 && break3 == false && !guiMG.pause)
		{
			Instantiate(GreyBall, position3.transform.position, Quaternion.identity);
			break3 = true;
		}
		if (time >= 3 && break4 == false && !guiMG.pause)
		{
			Instantiate(GreyBall, position4.transform.position, Quaternion.identity);
			break4 = true;
		}
		// Second grey group at six seconds, positions 5 to 8.
		if (time >= 6 && break5 == false && !guiMG.pause)
		{
			Instantiate(GreyBall, position5.transform.position, Quaternion.identity);
			break5 = true;
		}
		if (time >= 6 && break6 == false && !guiMG.pause)
		{
			Instantiate(GreyBall, position6.transform.position, Quaternion.identity);
			break6 = true;	
		}
		if (time >= 6 && break7 == false && !guiMG.pause)
		{
			Instantiate(GreyBall, position7.transform.position, Quaternion.identity);
			break7 = true;
		}
		if (time >= 6 && break8 == false && !guiMG.pause)
		{
			Instantiate(GreyBall, position8.transform.position, Quaternion.identity);
			break8 = true;
		}
		// From nine seconds on only black balls spawn, starting with positions 9 to 12.
		if (time >= 9 && break9 == false && !guiMG.pause)
		{
			Instantiate(BlackBall, position9.transform.position, Quaternion.identity);
			break9 = true;
		}
		if (time >= 9 && break10 == false && !guiMG.pause)
		{
			Instantiate(BlackBall, position10.transform.position, Quaternion.identity);
			break10 = true;
		}
		if (time >= 9 && break11 == false && !guiMG.pause)
		{
			Instantiate(BlackBall, position11.transform.position, Quaternion.identity);
			break11 = true;
		}
		if (time >= 9 && break12 == false && !guiMG.pause)
		{
			Instantiate(BlackBall, position12.transform.position, Quaternion.identity);
			break12 = true;
		}
		// Three seconds later, four more black balls at positions 13 to 16.
		if (time >= 12 && break13 == false && !guiMG.pause)
		{
			Instantiate(BlackBall, position13.transform.position, Quaternion.identity);
			break13 = true;	
		}
		if (time >= 12 && break14 == false && !guiMG.pause)
		{
			Instantiate(BlackBall, position14.transform.position, Quaternion.identity);
			break14 = true;	
		}
		if (time >= 12 && break15 == false && !guiMG.pause)
		{
			Instantiate(BlackBall, position15.transform.position, Quaternion.identity);
			break15 = true;	
		}
		if (time >= 12 && break16 == false && !guiMG.pause)
		{
			Instantiate(BlackBall, position16.transform.position, Quaternion.identity);
			break16 = true;	
		}
		// Last group at 20 seconds, positions 17 to 20. After it every flag is true, and Update
		// only advances time.
		if (time >= 20 && break17 == false && !guiMG.pause)
		{
			Instantiate(BlackBall, position17.transform.position, Quaternion.identity);
			break17 = true;	
		}
		if (time >= 20 && break18 == false && !guiMG.pause)
		{
			Instantiate(BlackBall, position18.transform.position, Quaternion.identity);
			break18 = true;	
		}
		if (time >= 20 && break19 == false && !guiMG.pause)
		{
			Instantiate(BlackBall, position19.transform.position, Quaternion.identity);
			break19 = true;	
		}
		if (time >= 20 && break20 == false && !guiMG.pause)
		{
			Instantiate(BlackBall, position20.transform.position, Quaternion.identity);
			break20 = true;	
		}
		
		
		
		
	}//update
}//class
