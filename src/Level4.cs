/*
 * Schedules nine spawns for this level: eight red balls, then one orange ball. Frame time is added
 * to a private clock only while guiMG.pause is false. Each if-block spawns its prefab once the
 * clock reaches its mark and sets its break flag so it stays one-shot. Start reports 9 targets to
 * guiMG.
 */
using UnityEngine;

public class Level4 : MonoBehaviour {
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
		// Runs once before the first Update. guiMG must be assigned, since it is read every frame.
		guiMG.numberOfTargets = 9;
	}
	
	// Update is called once per frame
	void Update () {
		// No time passes while paused, and every spawn test also requires no pause. A due spawn
		// therefore waits until play resumes.
		if(!guiMG.pause)
			time+=Time.deltaTime;
		if(time>=3 && !break1 && !guiMG.pause)
		{
			Instantiate(RedBall,new Vector3(-288,68,309),Quaternion.identity);
			break1=true;
		}
		if(time>=7 && !break2 && !guiMG.pause)
		{
			Instantiate(RedBall,new Vector3(223,72,461),Quaternion.identity);
			break2=true;
		}
		if(time>=10 && !break3 && !guiMG.pause)
		{
			Instantiate(RedBall,new Vector3(-8,65,278),Quaternion.identity);
			break3=true;
		}
		if(time>=12 && !break4 && !guiMG.pause)
		{
			Instantiate(RedBall,new Vector3(312,66,275),Quaternion.identity);
			break4=true;
		}
		if(time>=15 && !break5 && !guiMG.pause)
		{
		Instantiate(RedBall,new Vector3(-190,85,443),Quaternion.identity);
			break5=true;
		}
		// Three red balls share the 20 s mark and appear in one frame. The only orange ball
		// follows at 22 s.
		if(time>=20 && !break6 && !guiMG.pause)
		{
		Instantiate(RedBall,new Vector3(19,68,415),Quaternion.identity);
			break6=true;
		}
		if(time>=20 && !break7 && !guiMG.pause)
		{
		Instantiate(RedBall,new Vector3(185,71,349),Quaternion.identity);
			break7=true;
		}
		if(time>=20 && !break8 && !guiMG.pause)
		{
		Instantiate(RedBall,new Vector3(-114,67,360),Quaternion.identity);
			break8=true;
		}
		if(time>=22 && !break9 && !guiMG.pause)
		{
			Instantiate(OrangeBall,new Vector3(-46,70,470),Quaternion.identity);
			break9=true;
		}
	}
}
