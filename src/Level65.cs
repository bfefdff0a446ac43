/*
 * Spawns a timed wave of ball prefabs for one level, placing one instance at each of twenty spawn
 * points, with grey balls giving way to black ones. Start sets the shared guiGameManager's target
 * count to twenty. Each Update adds frame time to a private clock only when the manager is not
 * paused. It then tests that clock against fixed second thresholds, each paired with a one-shot
 * flag. Every position is spawned once, and no spawn happens in a paused frame.
 */
using UnityEngine;

public class Level65 : MonoBehaviour {
	
	public GameObject GreyBall;
	public GameObject BlackBall;
	/// <summary>
	/// Unpaused seconds since start. While guiMG.pause is true the value is frozen, so every later
	/// threshold is reached that much later in real time.
	/// </summary>
	float time = 0;
	/// <summary>
	/// breakN records that positionN has already been spawned. Without it, each frame after the
	/// threshold would create another ball there.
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
	/// Game manager, polled for pause each frame and given the target count in Start. It must be
	/// assigned before the level runs.
	/// </summary>
	public guiGameManager guiMG;
	
	/// <summary>
	/// Spawn locations, one per ball. Only world position is used; rotation is identity.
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
		// Twenty matches the Instantiate calls below: twelve grey and eight black.
		guiMG.numberOfTargets = 20;
	}
	
	// Update is called once per frame
	void Update () {
		if(!guiMG.pause){
			// Time.deltaTime follows Time.timeScale, so slowed time also slows this schedule.
			time += Time.deltaTime;
		}
		
		// All conditions are tested every frame in order. One frame that crosses a threshold
		// therefore spawns the whole group at once. For example, time moving from 3.99 to 4.02
		// spawns positions 1 to 4 together.
		if (time >= 4 && break1 == false && !guiMG.pause)
		{
			Instantiate(GreyBall, position1.transform.position, Quaternion.identity);
			break1 = true;
		}
		if (time >= 4 && break2 == false && !guiMG.pause)
		{
			Instantiate(GreyBall, position2.transform.position, Quaternion.identity);
			break2 = true;
		}
		if (time >= 4 && break3 == false && !guiMG.pause)
		{
			Instantiate(GreyBall, position3.transform.position, Quaternion.identity);
			break3 = true;
		}
		if (time >= 4 && break4 == false && !guiMG.pause)
		{
			Instantiate(GreyBall, position4.transform.position, Quaternion.identity);
			break4 = true;
		}
		// Only two grey balls at eight seconds, positions 5 and 6.
		if (time >= 8 && break5 == false && !guiMG.pause)
		{
			Instantiate(GreyBall, position5.transform.position, Quaternion.identity);
			break5 = true;
		}
		if (time >= 8 && break6 == false && !guiMG.pause)
		{
			Instantiate(GreyBall, position6.transform.position, Quaternion.identity);
			break6 = true;	
		}
		// Four grey balls at 13 seconds, positions 7 to 10.
		if (time >= 13 && break7 == false && !guiMG.pause)
		{
			Instantiate(GreyBall, position7.transform.position, Quaternion.identity);
			break7 = true;
		}
		if (time >= 13 && break8 == false && !guiMG.pause)
		{
			Instantiate(GreyBall, position8.transform.position, Quaternion.identity);
			break8 = true;
		}
		if (time >= 13 && break9 == false && !guiMG.pause)
		{
			Instantiate(GreyBall, position9.transform.position, Quaternion.identity);
			break9 = true;
		}
		if (time >= 13 && break10 == false && !guiMG.pause)
		{
			Instantiate(GreyBall, position10.transform.position, Quaternion.identity);
			break10 = true;
		}
		// At 19 seconds the colours mix: grey at 11 and 12, black at 13 and 14.
		if (time >= 19 && break11 == false && !guiMG.pause)
		{
			Instantiate(GreyBall, position11.transform.position, Quaternion.identity);
			break11 = true;
		}
		if (time >= 19 && break12 == false && !guiMG.pause)
		{
			Instantiate(GreyBall, position12.transform.position, Quaternion.identity);
			break12 = true;
		}
		if (time >= 19 && break13 == false && !guiMG.pause)
		{
			Instantiate(BlackBall, position13.transform.position, Quaternion.identity);
			break13 = true;	
		}
		if (time >= 19 && break14 == false && !guiMG.pause)
		{
			Instantiate(BlackBall, position14.transform.position, Quaternion.identity);
			break14 = true;	
		}
		// Six black balls together at 25 seconds. After this block every flag is true, and Update
		// only advances time.
		if (time >= 25 && break15 == false && !guiMG.pause)
		{
			Instantiate(BlackBall, position15.transform.position, Quaternion.identity);
			break15 = true;	
		}
		if (time >= 25 && break16 == false && !guiMG.pause)
		{
			Instantiate(BlackBall, position16.transform.position, Quaternion.identity);
			break16 = true;	
		}
		if (time >= 25 && break17 == false && !guiMG.pause)
		{
			Instantiate(BlackBall, position17.transform.position, Quaternion.identity);
			break17 = true;	
		}
		if (time >= 25 && break18 == false && !guiMG.pause)
		{
			Instantiate(BlackBall, position18.transform.position, Quaternion.identity);
			break18 = true;	
		}
		if (time >= 25 && break19 == false && !guiMG.pause)
		{
			Instantiate(BlackBall, position19.transform.position, Quaternion.identity);
			break19 = true;	
		}
		if (time >= 25 && break20 == false && !guiMG.pause)
		{
			Instantiate(BlackBall, position20.transform.position, Quaternion.identity);
			break20 = true;	
		}
		
		
		
		
	}//update
}//class
