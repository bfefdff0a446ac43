/*
 * Schedules eleven spawns for this level against a clock that advances only while guiMG.pause is
 * false. On each frame, every if-block compares the clock with its second mark. It then creates
 * its prefab at a fixed position and sets its own break flag, so each spawn happens at most once.
 * Start registers 11 targets with guiMG before any spawn runs.
 */
using UnityEngine;

public class Level23 : MonoBehaviour {
	public GameObject RedBall;
	public GameObject OrangeBall;
	public GameObject BrownBall;
	private float time;
	private bool break1;
	private bool break2;
	private bool break3;
	private bool break4;
	private bool break5;
	private bool break6;
	private bool break7;
	private bool break8;
	private bool break9;
	private bool break10;
	private bool break11;

	public guiGameManager guiMG;

	// Use this for initialization
	void Start () {
		// Runs before the first Update. guiMG must be set in the inspector, because every frame
		// reads it.
		guiMG.numberOfTargets = 11;
	}
	
	// Update is called once per frame
	void Update () {
		// Only unpaused frames add time. Since the checks are separate ifs, a frame that steps
		// from 10.5 to 11.2 still fires just the 11 s block; the 10 s block already fired earlier.
		if(!guiMG.pause)
			time+=Time.deltaTime;
		// The one orange ball arrives at 7 s. All later spawns are brown.
		if(time>=7 && !break1 && !guiMG.pause)
		{
			Instantiate(OrangeBall,new Vector3(-125,65,186),Quaternion.identity);
			break1=true;
		}
		if(time>=8 && !break2 && !guiMG.pause)
		{
			Instantiate(BrownBall,new Vector3(-45,65,58),Quaternion.identity);
			break2=true;
		}
		if(time>=10 && !break3 && !guiMG.pause)
		{
			Instantiate(BrownBall,new Vector3(72,65,216),Quaternion.identity);
			break3=true;
		}
		if(time>=11 && !break4 && !guiMG.pause)
		{
			Instantiate(BrownBall,new Vector3(42,65,72),Quaternion.identity);
			break4=true;
		}
		if(time>=14 && !break5 && !guiMG.pause)
		{
			Instantiate(BrownBall,new Vector3(293,65,81),Quaternion.identity);
			break5=true;
		}
		if(time>=15 && !break6 && !guiMG.pause)
		{
			Instantiate(BrownBall,new Vector3(91,65,41),Quaternion.identity);
			break6=true;
		}
		if(time>=17 && !break7 && !guiMG.pause)
		{
			Instantiate(BrownBall,new Vector3(-301,65,67),Quaternion.identity);
			break7=true;
		}
		if(time>=18 && !break8 && !guiMG.pause)
		{
			Instantiate(BrownBall,new Vector3(-108,65,28),Quaternion.identity);
			break8=true;
		}
		// These three blocks share the 21 s mark, so the final three brown balls appear in the
		// same frame.
		if(time>=21 && !break9 && !guiMG.pause)
		{
			Instantiate(BrownBall,new Vector3(165,65,163),Quaternion.identity);
			break9=true;
		}
		if(time>=21 && !break10 && !guiMG.pause)
		{
			Instantiate(BrownBall,new Vector3(195,65,140),Quaternion.identity);
			break10=true;
		}
		if(time>=21 && !break11 && !guiMG.pause)
		{
			Instantiate(BrownBall,new Vector3(225,65,106),Quaternion.identity);
			break11=true;
		}
	}
}
