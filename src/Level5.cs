/*
 * Runs a nine-step spawn timeline. A private clock accumulates Time.deltaTime only while
 * guiMG.pause is false. Each if-block spawns its prefab at a fixed point when the clock first
 * reaches its mark, then latches its break flag so that block never spawns again. Start hands
 * guiMG a target count of 9, one per block.
 */
using UnityEngine;

public class Level5 : MonoBehaviour {
	public GameObject RedBall;
	public GameObject OrangeBall;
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


	public guiGameManager guiMG;

	// Use this for initialization
	void Start () {
		// Set before the first Update. guiMG must be assigned in the inspector, because Update
		// reads it on every frame.
		guiMG.numberOfTargets = 9;
	}
	
	// Update is called once per frame
	void Update () {
		// The clock freezes during pause. The checks are separate ifs, so a long frame from 3.8 to
		// 5.1 spawns both of the first two red balls together.
		if(!guiMG.pause)
			time+=Time.deltaTime;
		if(time>=4 && !break1 && !guiMG.pause)
		{
			Instantiate(RedBall,new Vector3(50,65,134),Quaternion.identity);
			break1=true;
		}
		if(time>=5 && !break2 && !guiMG.pause)
		{
			Instantiate(RedBall,new Vector3(-118,65,230),Quaternion.identity);
			break2=true;
		}
		if(time>=10 && !break3 && !guiMG.pause)
		{
			Instantiate(RedBall,new Vector3(44,65,298),Quaternion.identity);
			break3=true;
		}
		if(time>=14 && !break4 && !guiMG.pause)
		{
			Instantiate(RedBall,new Vector3(-307,66,90),Quaternion.identity);
			break4=true;
		}
		if(time>=15 && !break5 && !guiMG.pause)
		{
			Instantiate(RedBall,new Vector3(551,80,199),Quaternion.identity);
			break5=true;
		}
		// Blocks 6 and 7 share 21 s and spawn in one frame. Orange balls follow alone at 26 s and
		// 27 s.
		if(time>=21 && !break6 && !guiMG.pause)
		{
			Instantiate(RedBall,new Vector3(210,65,121),Quaternion.identity);
			break6=true;
		}
		if(time>=21 && !break7 && !guiMG.pause)
		{
			Instantiate(RedBall,new Vector3(-99,65,230),Quaternion.identity);
			break7=true;
		}
		if(time>=26 && !break8 && !guiMG.pause)
		{
			Instantiate(OrangeBall,new Vector3(69,70,340),Quaternion.identity);
			break8=true;
		}
		if(time>=27 && !break9 && !guiMG.pause)
		{
			Instantiate(OrangeBall,new Vector3(-134,93,475),Quaternion.identity);
			break9=true;
		}
	}
}
