/*
 * Drives a timed spawn list for this level. A private clock grows by Time.deltaTime only while
 * guiMG.pause is false. Each if-block creates one prefab at a fixed position once the clock
 * reaches its mark, then sets its break flag so it stays one-shot. Start sets
 * guiMG.numberOfTargets to 11, the number of spawn blocks.
 */
using UnityEngine;

public class Level22 : MonoBehaviour {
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
		// Set before the first Update. guiMG has to be linked in the inspector, since every frame
		// reads guiMG.pause.
		guiMG.numberOfTargets = 11;
	}
	
	// Update is called once per frame
	void Update () {
		// The clock is frozen during pause, and each spawn test also requires no pause. A mark
		// reached just as a pause begins therefore fires only after play resumes.
		if(!guiMG.pause)
			time+=Time.deltaTime;
		if(time>=5 && !break1 && !guiMG.pause)
		{
			Instantiate(OrangeBall,new Vector3(185,65,80),Quaternion.identity);
			break1=true;
		}
		if(time>=6 && !break2 && !guiMG.pause)
		{
			Instantiate(OrangeBall,new Vector3(37,65,40),Quaternion.identity);
			break2=true;
		}
		if(time>=9 && !break3 && !guiMG.pause)
		{
			Instantiate(BrownBall,new Vector3(-140,65,95),Quaternion.identity);
			break3=true;
		}
		if(time>=10 && !break4 && !guiMG.pause)
		{
			Instantiate(BrownBall,new Vector3(-106,65,160),Quaternion.identity);
			break4=true;
		}
		if(time>=11 && !break5 && !guiMG.pause)
		{
			Instantiate(BrownBall,new Vector3(-73,65,258),Quaternion.identity);
			break5=true;
		}
		if(time>=12 && !break6 && !guiMG.pause)
		{
			Instantiate(BrownBall,new Vector3(198,65,216),Quaternion.identity);
			break6=true;
		}
		// Blocks that share a mark spawn together. Reaching 16 s creates both of these brown balls
		// in one Update, and reaching 18 s creates the next three in one Update.
		if(time>=16 && !break7 && !guiMG.pause)
		{
			Instantiate(BrownBall,new Vector3(-70,65,155),Quaternion.identity);
			break7=true;
		}
		if(time>=16 && !break8 && !guiMG.pause)
		{
			Instantiate(BrownBall,new Vector3(31,65,155),Quaternion.identity);
			break8=true;
		}
		if(time>=18 && !break9 && !guiMG.pause)
		{
			Instantiate(BrownBall,new Vector3(-164,65,207),Quaternion.identity);
			break9=true;
		}
		if(time>=18 && !break10 && !guiMG.pause)
		{
			Instantiate(BrownBall,new Vector3(-35,65,182),Quaternion.identity);
			break10=true;
		}
		if(time>=18 && !break11 && !guiMG.pause)
		{
			Instantiate(BrownBall,new Vector3(146,65,204),Quaternion.identity);
			break11=true;
		}
	}
}
