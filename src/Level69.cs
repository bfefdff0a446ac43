/*
 * Releases twenty balls in six timed waves while the shared guiGameManager is unpaused. Update
 * adds frame time to a private clock only when play is running. It then checks each spawn block
 * against its threshold. A block whose threshold has passed and whose flag is still false
 * instantiates its prefab at one Transform and sets the flag. Start declares twenty targets to the
 * manager, one per block. Only the 5-second wave is grey; waves at 12, 19, 25, 30 and 35 seconds
 * are black.
 */
using UnityEngine;

public class Level69 : MonoBehaviour {
	
	public GameObject GreyBall; 
	public GameObject BlackBall;
	
	/// <summary>
	/// Accumulated play time in seconds. It grows only in Update and is never lowered.
	/// </summary>
	float time;
	
	/// <summary>
	/// Each flag guards exactly one spawn block and is never cleared, so every ball is created at
	/// most once. The flag numbering is not the position numbering.
	/// </summary>
	bool break1;
	bool break2;
	bool break3;
	bool break4;
	bool break5;
	bool break6;
	bool break7;
	bool break8;
	bool break9;
	bool break10;
	bool break11;
	bool break12;
	bool break13;
	bool break14;
	bool break15;
	bool break16;
	bool break17;
	bool break18;
	bool break19;
	bool break20;

	public guiGameManager guiMG;

	/// <summary>
	/// Twenty spawn Transforms; only their positions are read, and the spawned ball gets no
	/// rotation.
	/// </summary>
	public Transform position1;
	public Transform position2;
	public Transform position3;
	public Transform position4;
	public Transform position5;
	public Transform position6;
	public Transform position7;
	public Transform position8;
	public Transform position9;
	public Transform position10;
	public Transform position11;
	public Transform position12;
	public Transform position13;
	public Transform position14;
	public Transform position15;
	public Transform position16;
	public Transform position17;
	public Transform position18;
	public Transform position19;
	public Transform position20;
	
	void Start () {
		// Must match the twenty spawn blocks below for the target count to line up with what
		// actually appears.
		guiMG.numberOfTargets = 20;
	}
	
	// Update is called once per frame
	void Update () {
		
		// The pause test appears both here and in each block. No clock time passes while paused,
		// and no spawn fires during a paused frame either.
		if(guiMG.pause == false){
			time+=Time.deltaTime;
		}
		// First wave at 5 seconds: four grey balls at positions 1 to 4, all placed in the first
		// frame where time is at least 5.
		if(time>=5){
			if(break1 == false && guiMG.pause == false){
				Instantiate(GreyBall, position1.transform.position, Quaternion.identity);
				break1 = true;
			}
		}

		if(time>=5){ // quad 2
			if(break6 == false && guiMG.pause == false){
				Instantiate(GreyBall, position2.transform.position, Quaternion.identity);
				break6 = true;
			}
		}
		if(time>=5){ //quad 3
			if(break11 == false && guiMG.pause == false){
				Instantiate(GreyBall, position3.transform.position, Quaternion.identity);
				break11 = true;
			}
		}
		if(time>=5){ //quad 4
			if(break16 == false && guiMG.pause == false){
				Instantiate(GreyBall, position4.transform.position, Quaternion.identity);
				break16 = true;
			}
		}


		// From 12 seconds on every prefab is black. This wave holds four balls at positions 5 to
		// 8.
		if(time>=12){ // quad 1
			if(break2 == false && guiMG.pause == false){
				Instantiate(BlackBall, position5.transform.position, Quaternion.identity);
				break2 = true;
			}
		}
		
		if(time>=12){ // quad 2
			if(break7 == false && guiMG.pause == false){
				Instantiate(BlackBall, position6.transform.position, Quaternion.identity);
				break7 = true;
			}
		}
		if(time>=12){ //quad 3
			if(break12 == false && guiMG.pause == false){
				Instantiate(BlackBall, position7.transform.position, Quaternion.identity);
				break12 = true;
			}
		}
		if(time>=12){ //quad 4
			if(break17 == false && guiMG.pause == false){
				Instantiate(BlackBall, position8.transform.position, Quaternion.identity);
				break17 = true;
			}
		}


		
		// Three balls per wave from here: 19 seconds uses positions 9 to 11, 25 uses 12 to 14, and
		// 30 uses 15 to 17.
		if(time>=19){ // quad 1
			if(break3 == false && guiMG.pause == false){
				Instantiate(BlackBall, position9.transform.position, Quaternion.identity);
				break3 = true;
			}
		}
		if(time>=19){ //quad 3
			if(break8 == false && guiMG.pause == false){
				Instantiate(BlackBall, position10.transform.position, Quaternion.identity);
				break8 = true;
			}
		}
		if(time>=19){ //quad 4
			if(break13 == false && guiMG.pause == false){
				Instantiate(BlackBall, position11.transform.position, Quaternion.identity);
				break13 = true;
			}
		}


		
		if(time>=25){ // quad 1
			if(break4 == false && guiMG.pause == false){
				Instantiate(BlackBall, position12.transform.position, Quaternion.identity);
				break4 = true;
			}
		}
		if(time>=25){ //quad 3
			if(break9 == false && guiMG.pause == false){
				Instantiate(BlackBall, position13.transform.position, Quaternion.identity);
				break9 = true;
			}
		}
		if(time>=25){ //quad 4
			if(break14 == false && guiMG.pause == false){
				Instantiate(BlackBall, position14.transform.position, Quaternion.identity);
				break14 = true;
			}
		}


		
		if(time>=30){ // quad 1
			if(break5 == false && guiMG.pause == false){
				Instantiate(BlackBall, position15.transform.position, Quaternion.identity);
				break5 = true;
			}
		}
		if(time>=30){ //quad 3
			if(break10 == false && guiMG.pause == false){
				Instantiate(BlackBall, position16.transform.position, Quaternion.identity);
				break10 = true;
			}
		}
		if(time>=30){ //quad 4
			if(break15 == false && guiMG.pause == false){
				Instantiate(BlackBall, position17.transform.position, Quaternion.identity);
				break15 = true;
			}
		}


		// Final three at 35 seconds fill positions 18 to 20. 4+4+3+3+3+3 gives the twenty counted
		// in Start.
		if(time>=35){ //quad 4
			if(break18 == false && guiMG.pause == false){
				Instantiate(BlackBall, position18.transform.position, Quaternion.identity);
				break18 = true;
			}
		}		
		if(time>=35){ //quad 4
			if(break19 == false && guiMG.pause == false){
				Instantiate(BlackBall, position19.transform.position, Quaternion.identity);
				break19 = true;
			}
		}
		if(time>=35){ //quad 4
			if(break20 == false && guiMG.pause == false){
				Instantiate(BlackBall, position20.transform.position, Quaternion.identity);
				break20 = true;
			}
		}
	}
}
