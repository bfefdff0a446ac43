/*
 * Spawns twenty GreyBall instances in five waves of four, at 4, 12, 20, 28 and 34 s, each at its
 * own scene Transform. The level clock stops while the guiGameManager reports pause. Start tells
 * that manager to expect twenty targets, and Update then advances the clock and fires every spawn
 * whose time has come and whose flag is still clear.
 */
using UnityEngine;
using UnityEngine.UI;

public class Level60 : MonoBehaviour {
	/// <summary>
	/// Seconds of unpaused play since this component began updating; it only grows, so once a
	/// threshold is passed it stays passed.
	/// </summary>
	private float time;
	public GameObject GreyBall;
	
	//a partire da 1
	private bool break1, break2,break3, break4,break5, break6,break7, break8, break9, break10;
	/// <summary>
	/// One flag per spawn, breakN for positionN, set right after its Instantiate so each ball is
	/// created at most once.
	/// </summary>
	private bool break11, break12,break13, break14,break15, break16,break17, break18, break19, break20;
	
	public guiGameManager guiMG;
	/// <summary>
	/// Spawn points: only their world position is read, and only at the moment of spawning, so
	/// moving one before its wave changes where that ball appears.
	/// </summary>
	public Transform position1,position2,position3,position4,position5;
	public Transform position6,position7,position8,position9,position10;
	public Transform position11,position12,position13,position14,position15;
	public Transform position16,position17,position18,position19,position20;
	
	/// <summary>
	/// Sets the target count to 20, one per spawn block below; changing the number of spawns means
	/// changing this too.
	/// </summary>
	void Start () {
		
		guiMG.numberOfTargets = 20;
	}
	
	void Update () {

		// Pausing freezes the clock, so the schedule resumes where it stopped rather than catching
		// up.
		if(guiMG.pause == false){
			time += Time.deltaTime;
		}
		
		// Wave one fires at 4 s. The checks are independent ifs, so a long frame that carries time
		// from 3.9 to 12.1 spawns positions 1 to 8 in that single frame.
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
		
		if(time >= 12f && !break5 && !guiMG.pause){
			Instantiate(GreyBall, position5.transform.position, Quaternion.identity);
			break5 =true;
		}
		if(time >= 12f && !break6 && !guiMG.pause){
			Instantiate(GreyBall, position6.transform.position, Quaternion.identity);
			break6 =true;
		}
		if(time >= 12f && !break7 && !guiMG.pause){
			Instantiate(GreyBall, position7.transform.position, Quaternion.identity);
			break7 =true;
		}
		if(time >= 12f  && !break8 && !guiMG.pause){
			Instantiate(GreyBall, position8.transform.position, Quaternion.identity);
			break8 =true;
		}
		
		if(time >= 20f && !break9 && !guiMG.pause){
			Instantiate(GreyBall, position9.transform.position, Quaternion.identity);
			break9 =true;
		}
		if(time >= 20f && !break10 && !guiMG.pause){
			Instantiate(GreyBall, position10.transform.position, Quaternion.identity);
			break10 =true;
		}
		if(time >= 20f && !break11 && !guiMG.pause){
			Instantiate(GreyBall, position11.transform.position, Quaternion.identity);
			break11 =true;
		}
		if(time >= 20f  && !break12 && !guiMG.pause){
			Instantiate(GreyBall, position12.transform.position, Quaternion.identity);
			break12 =true;
		}
		
		
		if(time >= 28f && !break13 && !guiMG.pause){
			Instantiate(GreyBall, position13.transform.position, Quaternion.identity);
			break13 =true;
		}
		if(time >= 28f && !break14 && !guiMG.pause){
			Instantiate(GreyBall, position14.transform.position, Quaternion.identity);
			break14 =true;
		}
		if(time >= 28f && !break15 && !guiMG.pause){
			Instantiate(GreyBall, position15.transform.position, Quaternion.identity);
			break15 =true;
		}
		if(time >= 28f  && !break16 && !guiMG.pause){
			Instantiate(GreyBall, position16.transform.position, Quaternion.identity);
			break16 =true;
		}
		
		
		// Last wave, at 34 s; after it all twenty flags are set and Update only advances the
		// clock.
		if(time >= 34f && !break17 && !guiMG.pause){
			Instantiate(GreyBall, position17.transform.position, Quaternion.identity);
			break17 =true;
		}
		if(time >= 34f && !break18 && !guiMG.pause){
			Instantiate(GreyBall, position18.transform.position, Quaternion.identity);
			break18 =true;
		}
		if(time >= 34f && !break19 && !guiMG.pause){
			Instantiate(GreyBall, position19.transform.position, Quaternion.identity);
			break19 =true;
		}
		if(time >= 34f  && !break20 && !guiMG.pause){
			Instantiate(GreyBall, position20.transform.position, Quaternion.identity);
			break20 =true;
		}
		
		
	}
	
}
