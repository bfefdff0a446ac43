/*
 * Times eleven brown-ball spawns for this level. A private clock sums Time.deltaTime only on
 * unpaused frames. Each if-block spawns once when the clock reaches its mark and then latches its
 * break flag. Start sets guiMG.numberOfTargets to 11, one per block. Marks that are equal, or that
 * one long frame passes together, spawn in the same Update.
 */
using UnityEngine;

public class Level24 : MonoBehaviour {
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
		// Runs once before Update starts. guiMG must be assigned, because every frame also reads
		// guiMG.pause.
		guiMG.numberOfTargets = 11;
	}
	
	// Update is called once per frame
	void Update () {
		// The clock does not advance while paused. Because each check also requires !guiMG.pause,
		// nothing spawns during a pause even if a mark was already due.
		if(!guiMG.pause)
			time+=Time.deltaTime;
		if(time>=4 && !break1 && !guiMG.pause)
		{
			Instantiate(BrownBall,new Vector3(37,65,98),Quaternion.identity);
			break1=true;
		}
		if(time>=5 && !break2 && !guiMG.pause)
		{
			Instantiate(BrownBall,new Vector3(170,65,61),Quaternion.identity);
			break2=true;
		}
		if(time>=6 && !break3 && !guiMG.pause)
		{
			Instantiate(BrownBall,new Vector3(-166,65,43),Quaternion.identity);
			break3=true;
		}
		if(time>=7 && !break4 && !guiMG.pause)
		{
			Instantiate(BrownBall,new Vector3(-117,65,165),Quaternion.identity);
			break4=true;
		}
		if(time>=8 && !break5 && !guiMG.pause)
		{
			Instantiate(BrownBall,new Vector3(-12,65,220),Quaternion.identity);
			break5=true;
		}
		// Three blocks share the 12 s mark, so three brown balls appear in one frame. Blocks 9 and
		// 10 do the same as a pair at 15 s.
		if(time>=12 && !break6 && !guiMG.pause)
		{
			Instantiate(BrownBall,new Vector3(37,65,213),Quaternion.identity);
			break6=true;
		}
		if(time>=12 && !break7 && !guiMG.pause)
		{
			Instantiate(BrownBall,new Vector3(-5,65,216),Quaternion.identity);
			break7=true;
		}
		if(time>=12 && !break8 && !guiMG.pause)
		{
			Instantiate(BrownBall,new Vector3(-50,65,218),Quaternion.identity);
			break8=true;
		}
		if(time>=15 && !break9 && !guiMG.pause)
		{
			Instantiate(BrownBall,new Vector3(-42,65,283),Quaternion.identity);
			break9=true;
		}
		if(time>=15 && !break10 && !guiMG.pause)
		{
			Instantiate(BrownBall,new Vector3(0,65,282),Quaternion.identity);
			break10=true;
		}
		if(time>=16 && !break11 && !guiMG.pause)
		{
			Instantiate(BrownBall,new Vector3(-196,65,165),Quaternion.identity);
			break11=true;
		}
	}
}
