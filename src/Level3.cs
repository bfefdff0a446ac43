/*
 * Spawns nine red balls on a timetable. The private clock grows by Time.deltaTime only while
 * guiMG.pause is false. Each if-block creates a ball at its fixed position when the clock reaches
 * its mark, then sets its break flag so it fires only once. Start reports 9 targets to guiMG
 * before the first spawn.
 */
using UnityEngine;

public class Level3 : MonoBehaviour {
	public GameObject RedBall;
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
		// Runs before Update. guiMG must be assigned in the inspector, since both methods
		// dereference it.
		guiMG.numberOfTargets = 9;
	}
	
	// Update is called once per frame
	void Update () {
		// The clock is paused along with the game. The separate ifs let one long frame fire every
		// mark it passes.
		if(!guiMG.pause)
			time+=Time.deltaTime;
		if(time>=5 && !break1 && !guiMG.pause)
		{
			Instantiate(RedBall,new Vector3(56,65,149),Quaternion.identity);
			break1=true;
		}
		if(time>=8 && !break2 && !guiMG.pause)
		{
			Instantiate(RedBall,new Vector3(-28,65,290),Quaternion.identity);
			break2=true;
		}
		if(time>=12 && !break3 && !guiMG.pause)
		{
			Instantiate(RedBall,new Vector3(160,65,190),Quaternion.identity);
			break3=true;
		}
		if(time>=17 && !break4 && !guiMG.pause)
		{
			Instantiate(RedBall,new Vector3(-300,65,245),Quaternion.identity);
			break4=true;
		}
		// Blocks 5 and 6 share the 23 s mark, and blocks 7 and 8 share 27 s, so each pair spawns
		// in one frame. These use heights other than 65.
		if(time>=23 && !break5 && !guiMG.pause)
		{
			Instantiate(RedBall,new Vector3(-186,83.8f,441),Quaternion.identity);
			break5=true;
		}
		if(time>=23 && !break6 && !guiMG.pause)
		{
			Instantiate(RedBall,new Vector3(-351,80,195),Quaternion.identity);
			break6=true;
		}
		if(time>=27 && !break7 && !guiMG.pause)
		{
			Instantiate(RedBall,new Vector3(84,80,592),Quaternion.identity);
			break7=true;
		}
		if(time>=27 && !break8 && !guiMG.pause)
		{
			Instantiate(RedBall,new Vector3(-423,65,77),Quaternion.identity);
			break8=true;
		}
		if(time>=32 && !break9 && !guiMG.pause)
		{
			Instantiate(RedBall,new Vector3(353,65,207),Quaternion.identity);
			break9=true;
		}
	}
}
