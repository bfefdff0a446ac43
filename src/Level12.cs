/*
 * Scripts level 12 as a timed list of nine orange ball spawns at fixed points, using a clock that
 * advances only while unpaused. A break flag per spawn keeps each one from repeating, and the nine
 * spawns match the nine targets Start reports to the GUI manager.
 */
using UnityEngine;

public class Level12 : MonoBehaviour 
{
	public GameObject RedBall, OrangeBall;

	float time;

	bool break1, break2, break3, break4, break5, break6, break7,break8, break9;

	public guiGameManager guiMG;

	// Use this for initialization
	void Start()
	{
		guiMG.numberOfTargets = 9;
	}

	// Update is called once per frame
	void Update()
	{
		
		if(guiMG.pause == false){
			time += Time.deltaTime;
		}
		
		if(time >= 4 && break1 == false && guiMG.pause == false){
			Instantiate(OrangeBall, new Vector3(-80, 65, 171), Quaternion.identity);
			break1 = true;
		}
		
		if(time >= 6 && break2 == false && guiMG.pause == false){
			Instantiate(OrangeBall, new Vector3(193, 69, 198), Quaternion.identity);
			break2 = true;
		}
		
		if(time >= 10 && break3 == false && guiMG.pause == false){
			Instantiate(OrangeBall, new Vector3(35, 65, 275), Quaternion.identity);
			break3 = true;
		}
		
		if(time >= 14 && break4 == false && guiMG.pause == false){
			Instantiate(OrangeBall, new Vector3(-218, 69, 345), Quaternion.identity);
			break4 = true;
		}
		
		// At 14 and again at 17 seconds two spawns share a time, so both balls appear in the same
		// frame.
		if(time >= 14 && break5 == false && guiMG.pause == false){
			Instantiate(OrangeBall, new Vector3(358, 65, 104), Quaternion.identity);
			break5 = true;
		}
		
		if(time >= 17 && break6 == false && guiMG.pause == false){
			Instantiate(OrangeBall, new Vector3(-166, 65, 100), Quaternion.identity);
			break6 = true;
		}
		
		if(time >= 17 && break7 == false && guiMG.pause == false){
			Instantiate(OrangeBall, new Vector3(55, 65, 175), Quaternion.identity);
			break7 = true;
		}
		
		if(time >= 21 && break8 == false && guiMG.pause == false){
			Instantiate(OrangeBall, new Vector3(175, 65, 62), Quaternion.identity);
			break8 = true;
		}
		
		if(time >= 23 && break9 == false && guiMG.pause == false){
			Instantiate(OrangeBall, new Vector3(225, 65, 193), Quaternion.identity);
			break9 = true;
		}
		
	}


}
