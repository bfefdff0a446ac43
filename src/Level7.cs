/*
 * Drives a nine-spawn schedule for this level. Unpaused frames add Time.deltaTime to a private
 * clock. Each if-block spawns one prefab at a fixed position when the clock reaches its mark, and
 * its break flag stops any repeat. Start sets guiMG.numberOfTargets to 9 before the first Update,
 * one target per spawn block.
 */
using UnityEngine;

public class Level7 : MonoBehaviour {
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
		// Runs once before Update. guiMG must be assigned in the inspector, since it is read on
		// every frame.
		guiMG.numberOfTargets = 9;
	}
	
	// Update is called once per frame
	void Update () {
		// The clock stops during pause, and each spawn test also checks the pause. Since the tests
		// are independent ifs, every block whose mark has passed fires in the same frame.
		if(!guiMG.pause)
			time+=Time.deltaTime;
		if(time>=4 && !break1 && !guiMG.pause)
		{
			Instantiate(RedBall,new Vector3(120,65,83),Quaternion.identity);
			break1=true;
		}
		if(time>=7 && !break2 && !guiMG.pause)
		{
			Instantiate(RedBall,new Vector3(-106,65,85),Quaternion.identity);
			break2=true;
		}
		if(time>=10 && !break3 && !guiMG.pause)
		{
			Instantiate(RedBall,new Vector3(41,65,240),Quaternion.identity);
			break3=true;
		}
		// From here spawns come in pairs: two red balls at 13 s, then two orange balls at 18 s and
		// two more at 22 s. Each pair appears in one frame.
		if(time>=13 && !break4 && !guiMG.pause)
		{
			Instantiate(RedBall,new Vector3(-260,65,227),Quaternion.identity);
			break4=true;
		}
		if(time>=13 && !break5 && !guiMG.pause)
		{
			Instantiate(RedBall,new Vector3(283,65,153),Quaternion.identity);
			break5=true;
		}
		if(time>=18 && !break6 && !guiMG.pause)
		{
			Instantiate(OrangeBall,new Vector3(30,65,125),Quaternion.identity);
			break6=true;
		}
		if(time>=18 && !break7 && !guiMG.pause)
		{
			Instantiate(OrangeBall,new Vector3(-47,65,200),Quaternion.identity);
			break7=true;
		}
		if(time>=22 && !break8 && !guiMG.pause)
		{
			Instantiate(OrangeBall,new Vector3(-60,65,282),Quaternion.identity);
			break8=true;
		}
		if(time>=22 && !break9 && !guiMG.pause)
		{
			Instantiate(OrangeBall,new Vector3(78,65,275),Quaternion.identity);
			break9=true;
		}
	}
}
