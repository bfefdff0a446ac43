/*
 * Runs a timed spawn schedule of nineteen GreyBall instances and one BlackBall, each created once
 * at its own scene Transform. The clock advances only while the guiGameManager is not paused, and
 * Start tells that manager to expect twenty targets. The waves are uneven: four at 5 s, two at 12
 * s, three each at 17, 23 and 28 s, four at 34 s, then the single BlackBall at 40 s.
 */
using UnityEngine;
using UnityEngine.UI;

public class Level61 : MonoBehaviour {
	/// <summary>
	/// Accumulated unpaused seconds, compared against each block's threshold every frame.
	/// </summary>
	private float time;
	public GameObject GreyBall;
	public GameObject BlackBall;
	
	//a partire da 1
	private bool break1, break2,break3, break4,break5, break6,break7, break8, break9, break10;
	/// <summary>
	/// breakN guards positionN; once it is true, that spawn never repeats.
	/// </summary>
	private bool break11, break12,break13, break14,break15, break16,break17, break18, break19, break20;

	public guiGameManager guiMG;
	public Transform position1,position2,position3,position4,position5;
	public Transform position6,position7,position8,position9,position10;
	public Transform position11,position12,position13,position14,position15;
	/// <summary>
	/// position20 receives the BlackBall; the others receive GreyBall.
	/// </summary>
	public Transform position16,position17,position18,position19,position20;

	void Start () {

		// Twenty matches the total of both prefabs spawned below, grey and black together.
		guiMG.numberOfTargets = 20;
	}
	
	void Update () {

		// Time.deltaTime is added only when not paused, so paused time never counts toward a
		// threshold.
		if(guiMG.pause == false){
			time += Time.deltaTime;
		}
		
		if(time >= 5f && !break1 && !guiMG.pause){
			Instantiate(GreyBall, position1.transform.position, Quaternion.identity);
			break1 =true;
		}
		if(time >= 5f && !break2 && !guiMG.pause){
			Instantiate(GreyBall, position2.transform.position, Quaternion.identity);
			break2 =true;
		}
		if(time >= 5f && !break3 && !guiMG.pause){
			Instantiate(GreyBall, position3.transform.position, Quaternion.identity);
			break3 =true;
		}
		if(time >= 5f  && !break4 && !guiMG.pause){
			Instantiate(GreyBall, position4.transform.position, Quaternion.identity);
			break4 =true;
		}
		
		// A frame whose delta carries time past both 12 s and 17 s fires both blocks in order,
		// since every if is checked on each frame.
		if(time >= 12f && !break5 && !guiMG.pause){
			Instantiate(GreyBall, position5.transform.position, Quaternion.identity);
			break5 =true;
		}
		if(time >= 12f && !break6 && !guiMG.pause){
			Instantiate(GreyBall, position6.transform.position, Quaternion.identity);
			break6 =true;
		}

		
		if(time >= 17f && !break7 && !guiMG.pause){
			Instantiate(GreyBall, position7.transform.position, Quaternion.identity);
			break7 =true;
		}
		if(time >= 17f && !break8 && !guiMG.pause){
			Instantiate(GreyBall, position8.transform.position, Quaternion.identity);
			break8 =true;
		}
		if(time >= 17f  && !break9 && !guiMG.pause){
			Instantiate(GreyBall, position9.transform.position, Quaternion.identity);
			break9 =true;
		}
		
		
		
		if(time >= 23f && !break10 && !guiMG.pause){
			Instantiate(GreyBall, position10.transform.position, Quaternion.identity);
			break10 =true;
		}
		if(time >= 23f && !break11 && !guiMG.pause){
			Instantiate(GreyBall, position11.transform.position, Quaternion.identity);
			break11 =true;
		}
		if(time >= 23f  && !break12 && !guiMG.pause){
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
		if(time >= 28f  && !break15 && !guiMG.pause){
			Instantiate(GreyBall, position15.transform.position, Quaternion.identity);
			break15 =true;
		}
		
		
		
		if(time >= 34f && !break16 && !guiMG.pause){
			Instantiate(GreyBall, position16.transform.position, Quaternion.identity);
			break16 =true;
		}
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
		// The one BlackBall comes 6 s after the last grey wave; its flag is the last one set and
		// marks the end of the schedule.
		if(time >= 40f  && !break20 && !guiMG.pause){
			Instantiate(BlackBall, position20.transform.position, Quaternion.identity);
			break20 =true;
		}
		
		
	}
	
}
