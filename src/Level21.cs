/*
 * Spawns this level's balls on a fixed schedule. Update adds frame time to a private clock only
 * while guiMG.pause is false. Each block then checks the clock against a fixed second mark and
 * creates one prefab at a fixed spot the first time that mark is reached. The block's break flag
 * is set right after the spawn, so it never fires again. Start tells guiMG to expect 11 targets,
 * one per spawn block.
 */
using UnityEngine;

public class Level21 : MonoBehaviour {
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
		// Runs once before the first Update. guiMG must be assigned in the inspector, because
		// Start and every Update read it.
		guiMG.numberOfTargets = 11;
	}
	
	// Update is called once per frame
	void Update () {
		// The clock stops while paused. The blocks below are independent ifs, not else-ifs, so one
		// long frame can pass several marks. For example, a jump from 3.9 to 5.2 spawns the first
		// two orange balls in that same frame.
		if(!guiMG.pause)
			time+=Time.deltaTime;
		if(time>=4 && !break1 && !guiMG.pause)
		{
			Instantiate(OrangeBall,new Vector3(20,65,115),Quaternion.identity);
			break1=true;
		}
		if(time>=5 && !break2 && !guiMG.pause)
		{
			Instantiate(OrangeBall,new Vector3(20,65,190),Quaternion.identity);
			break2=true;
		}
		if(time>=6 && !break3 && !guiMG.pause)
		{
			Instantiate(OrangeBall,new Vector3(20,65,300),Quaternion.identity);
			break3=true;
		}
		// There is a gap after the three orange balls at 4 to 6 s. Brown balls then come one per
		// second from 10 to 12 s and again from 16 to 20 s.
		if(time>=10 && !break4 && !guiMG.pause)
		{
			Instantiate(BrownBall,new Vector3(-182,65,112),Quaternion.identity);
			break4=true;
		}
		if(time>=11 && !break5 && !guiMG.pause)
		{
			Instantiate(BrownBall,new Vector3(-111,65,156),Quaternion.identity);
			break5=true;
		}
		if(time>=12 && !break6 && !guiMG.pause)
		{
			Instantiate(BrownBall,new Vector3(-67,65,63),Quaternion.identity);
			break6=true;
		}
		if(time>=16 && !break7 && !guiMG.pause)
		{
			Instantiate(BrownBall,new Vector3(253,65,234),Quaternion.identity);
			break7=true;
		}
		if(time>=17 && !break8 && !guiMG.pause)
		{
			Instantiate(BrownBall,new Vector3(135,65,271),Quaternion.identity);
			break8=true;
		}
		if(time>=18 && !break9 && !guiMG.pause)
		{
			Instantiate(BrownBall,new Vector3(-32,65,288),Quaternion.identity);
			break9=true;
		}
		if(time>=19 && !break10 && !guiMG.pause)
		{
			Instantiate(BrownBall,new Vector3(-182,65,236),Quaternion.identity);
			break10=true;
		}
		if(time>=20 && !break11 && !guiMG.pause)
		{
			Instantiate(BrownBall,new Vector3(-260,65,175),Quaternion.identity);
			break11=true;
		}
	}
}
