/*
 * Scripts level 11: nine balls, one red and then eight orange, spawn at fixed positions and times
 * on a clock that only runs while the game is unpaused. Each break flag makes its spawn happen
 * once, and Start tells the GUI manager to expect nine targets.
 */
using UnityEngine;

public class Level11 : MonoBehaviour 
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


		// Several spawns can fire in the same frame; at 17 seconds three orange balls appear
		// together.
		if(time >= 5 && break1 == false && guiMG.pause == false){
			Instantiate(RedBall, new Vector3(18, 65, 185), Quaternion.identity);
			break1 = true;
		}

		if(time >= 10 && break2 == false && guiMG.pause == false){
			Instantiate(OrangeBall, new Vector3(-240, 69, 333), Quaternion.identity);
			break2 = true;
		}

		if(time >= 15 && break3 == false && guiMG.pause == false){
			Instantiate(OrangeBall, new Vector3(48, 65, 216), Quaternion.identity);
			break3 = true;
		}

		if(time >= 17 && break4 == false && guiMG.pause == false){
			Instantiate(OrangeBall, new Vector3(-68, 65, 241), Quaternion.identity);
			break4 = true;
		}

		if(time >= 17 && break5 == false && guiMG.pause == false){
			Instantiate(OrangeBall, new Vector3(-6, 65, 244), Quaternion.identity);
			break5 = true;
		}

		if(time >= 17 && break6 == false && guiMG.pause == false){
			Instantiate(OrangeBall, new Vector3(50, 65, 245), Quaternion.identity);
			break6 = true;
		}

		if(time >= 20 && break7 == false && guiMG.pause == false){
			Instantiate(OrangeBall, new Vector3(181, 65, 170), Quaternion.identity);
			break7 = true;
		}

		if(time >= 24 && break8 == false && guiMG.pause == false){
			Instantiate(OrangeBall, new Vector3(-240, 65, 152), Quaternion.identity);
			break8 = true;
		}

		if(time >= 27 && break9 == false && guiMG.pause == false){
			Instantiate(OrangeBall, new Vector3(38, 65, 252), Quaternion.identity);
			break9 = true;
		}

	}


}
