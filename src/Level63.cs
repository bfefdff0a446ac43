/*
 * Spawns twenty balls in five equal waves of four, 7 s apart from 4 s to 32 s, with GreyBall for
 * the first sixteen and BlackBall for the last four. Update advances a clock only while the
 * guiGameManager is unpaused and creates each ball once its wave time is reached. A per-spawn flag
 * keeps any ball from repeating, and Start tells the manager to expect twenty targets.
 */
using UnityEngine;
using UnityEngine.UI;

public class Level63 : MonoBehaviour {
	/// <summary>
	/// Unpaused seconds elapsed, the sole input to every spawn test.
	/// </summary>
	private float time;
	public GameObject GreyBall;
	public GameObject BlackBall;
	
	//a partire da 1
	private bool break1, break2,break3, break4,break5, break6,break7, break8, break9, break10;
	/// <summary>
	/// breakN is set in the same block that spawns at positionN, so that spawn cannot happen again.
	/// </summary>
	private bool break11, break12,break13, break14,break15, break16,break17, break18, break19, break20;
	
	public guiGameManager guiMG;
	public Transform position1,position2,position3,position4,position5;
	public Transform position6,position7,position8,position9,position10;
	public Transform position11,position12,position13,position14,position15;
	/// <summary>
	/// Each Transform's current world position is read at spawn time; rotation is always
	/// Quaternion.identity, ignoring the Transform's own rotation.
	/// </summary>
	public Transform position16,position17,position18,position19,position20;

	void Start () {
		
		// Equals the number of spawn blocks below, twenty.
		guiMG.numberOfTargets = 20;
	}
	
	void Update () {

		// While paused the clock holds still and every block's pause check also fails, so no ball
		// appears.
		if(guiMG.pause == false){
			time += Time.deltaTime;
		}
		
		if(time >= 4f && !break1 && !guiMG.pause){
			Instantiate(GreyBall, position1.transform.position, Quaternion.identity);
			break1 =true;
		}
		if(time >= 4f && !break2 && !guiMG.pause){
			Instantiate(GreyBall, position2.transform.position, Quaternion.identity);
			break2 =true;
		}
		if(time >= 4f && !break3 && !guiMG.pause){
			Instantiate(GreyBall, position3.transform.position, Quaternion.identity);
			break3 =true;
		}
		if(time >= 4f  && !break4 && !guiMG.pause){
			Instantiate(GreyBall, position4.transform.position, Quaternion.identity);
			break4 =true;
		}
		
		
		
		// Each wave starts 7 s after the previous one: 4 + 7 = 11, then 18, 25 and 32.
		if(time >= 11f && !break5 && !guiMG.pause){
			Instantiate(GreyBall, position5.transform.position, Quaternion.identity);
			break5 =true;
		}
		if(time >= 11f && !break6 && !guiMG.pause){
			Instantiate(GreyBall, position6.transform.position, Quaternion.identity);
			break6 =true;
		}
		if(time >= 11f && !break7 && !guiMG.pause){
			Instantiate(GreyBall, position7.transform.position, Quaternion.identity);
			break7 =true;
		}
		if(time >= 11f && !break8 && !guiMG.pause){
			Instantiate(GreyBall, position8.transform.position, Quaternion.identity);
			break8 =true;
		}
		
		
		
		if(time >= 18f && !break9 && !guiMG.pause){
			Instantiate(GreyBall, position9.transform.position, Quaternion.identity);
			break9 =true;
		}
		if(time >= 18f && !break10 && !guiMG.pause){
			Instantiate(GreyBall, position10.transform.position, Quaternion.identity);
			break10 =true;
		}
		if(time >= 18f && !break11 && !guiMG.pause){
			Instantiate(GreyBall, position11.transform.position, Quaternion.identity);
			break11 =true;
		}
		if(time >= 18f && !break12 && !guiMG.pause){
			Instantiate(GreyBall, position12.transform.position, Quaternion.identity);
			break12 =true;
		}
		
		
		
		if(time >= 25f && !break13 && !guiMG.pause){
			Instantiate(GreyBall, position13.transform.position, Quaternion.identity);
			break13 =true;
		}
		if(time >= 25f && !break14 && !guiMG.pause){
			Instantiate(GreyBall, position14.transform.position, Quaternion.identity);
			break14 =true;
		}
		if(time >= 25f && !break15 && !guiMG.pause){
			Instantiate(GreyBall, position15.transform.position, Quaternion.identity);
			break15 =true;
		}
		if(time >= 25f && !break16 && !guiMG.pause){
			Instantiate(GreyBall, position16.transform.position, Quaternion.identity);
			break16 =true;
		}
		
		
		
		// The last wave switches to BlackBall for positions 17 to 20; a frame that crosses both 25
		// s and 32 s spawns both waves, grey first.
		if(time >= 32f && !break17 && !guiMG.pause){
			Instantiate(BlackBall, position17.transform.position, Quaternion.identity);
			break17 =true;
		}
		if(time >= 32f && !break18 && !guiMG.pause){
			Instantiate(BlackBall, position18.transform.position, Quaternion.identity);
			break18 =true;
		}
		if(time >= 32f && !break19 && !guiMG.pause){
			Instantiate(BlackBall, position19.transform.position, Quaternion.identity);
			break19 =true;
		}
		if(time >= 32f  && !break20 && !guiMG.pause){
			Instantiate(BlackBall, position20.transform.position, Quaternion.identity);
			break20 =true;
		}
		
		
	}
	
}
