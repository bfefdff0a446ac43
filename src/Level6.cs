/*
 * Times this level's nine spawns. The clock advances by Time.deltaTime only on frames where
 * guiMG.pause is false. Each if-block creates its prefab at a fixed position when the clock first
 * reaches its mark, then sets its break flag so it cannot fire twice. Start sets
 * guiMG.numberOfTargets to 9, matching the block count.
 */
using UnityEngine;

public class Level6 : MonoBehaviour {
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
		// Runs before any Update. guiMG has to be assigned, because both methods read it.
		guiMG.numberOfTargets = 9;
	}
	
	// Update is called once per frame
	void Update () {
		// While paused, the clock stops and all spawn tests fail, so a due spawn waits for play to
		// resume. A long frame can still pass several marks at once.
		if(!guiMG.pause)
			time+=Time.deltaTime;
		if(time>=5 && !break1 && !guiMG.pause)
		{
			Instantiate(RedBall,new Vector3(269,65,175),Quaternion.identity);
			break1=true;
		}
		if(time>=7 && !break2 && !guiMG.pause)
		{
			Instantiate(RedBall,new Vector3(-225,65,175),Quaternion.identity);
			break2=true;
		}
		if(time>=10 && !break3 && !guiMG.pause)
		{
			Instantiate(RedBall,new Vector3(-295,65,50),Quaternion.identity);
			break3=true;
		}
		if(time>=13 && !break4 && !guiMG.pause)
		{
			Instantiate(RedBall,new Vector3(-373,65,50),Quaternion.identity);
			break4=true;
		}
		if(time>=16 && !break5 && !guiMG.pause)
		{
			Instantiate(RedBall,new Vector3(373,66,140),Quaternion.identity);
			break5=true;
		}
		if(time>=18 && !break6 && !guiMG.pause)
		{
			Instantiate(RedBall,new Vector3(-277,66,137),Quaternion.identity);
			break6=true;
		}
		// Red balls fill the first 18 s. Orange balls start at 22 s, and the last two share 26 s,
		// so they appear in the same frame.
		if(time>=22 && !break7 && !guiMG.pause)
		{
			Instantiate(OrangeBall,new Vector3(20,65,105),Quaternion.identity);
			break7=true;
		}
		if(time>=26 && !break8 && !guiMG.pause)
		{
			Instantiate(OrangeBall,new Vector3(-80,65,175),Quaternion.identity);
			break8=true;
		}
		if(time>=26 && !break9 && !guiMG.pause)
		{
			Instantiate(OrangeBall,new Vector3(80,65,175),Quaternion.identity);
			break9=true;
		}
	}
}
