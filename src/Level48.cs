/*
 * Spawns this level's twenty BlueBall targets in four timed waves of five. Update adds unpaused
 * frame time to a single clock, and each spawn point has its own flag so that its ball is created
 * once, in the first frame the clock passes that wave's threshold. Start tells the shared game
 * manager to expect twenty targets, which matches the twenty spawn points.
 */
using UnityEngine;

public class Level48 : MonoBehaviour {

	public GameObject BlueBall;

	/// <summary>
	/// Seconds of unpaused play since this component started. It is never reset, so the waves run
	/// once per level load.
	/// </summary>
	float time;
	
	/// <summary>
	/// One flag per spawn point, set right after its ball is instantiated. The flags are never
	/// cleared, which is what stops each point from spawning again on every later frame.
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
	/// Spawn points are used in groups of five: 1-5 at 4 s, 6-10 at 14 s, 11-15 at 24 s and 16-20
	/// at 34 s. Each one must be assigned, because its transform is read when its wave fires.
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
		guiMG.numberOfTargets = 20;
	}

	void Update () {
		// Pausing freezes the clock, so wave times count only unpaused play.
		if(!guiMG.pause){
			time += Time.deltaTime;
		}
		
		// All five checks of a wave pass in the same frame, so a whole wave appears at once. If
		// one long frame carries the clock past two thresholds, for example from 13.9 to 24.1,
		// both waves spawn in that frame.
		if(time >= 4 && !break1 && !guiMG.pause){
			Instantiate(BlueBall, position1.transform.position, Quaternion.identity);
			break1 = true;
		}
		if(time >= 4 && !break2 && !guiMG.pause){
			Instantiate(BlueBall, position2.transform.position, Quaternion.identity);
			break2 = true;
		}
		
		if(time >= 4 && !break3 && !guiMG.pause){
			Instantiate(BlueBall, position3.transform.position, Quaternion.identity);
			break3 = true;
		}
		if(time >= 4 && !break4 && !guiMG.pause){
			Instantiate(BlueBall, position4.transform.position, Quaternion.identity);
			break4 = true;
		}
		if(time >= 4 && !break5 && !guiMG.pause){
			Instantiate(BlueBall, position5.transform.position, Quaternion.identity);
			break5 = true;
		}
		
		if(time >= 14 && !break6 && !guiMG.pause){
			Instantiate(BlueBall, position6.transform.position, Quaternion.identity);
			break6 = true;
		}
		if(time >= 14 && !break7 && !guiMG.pause){
			Instantiate(BlueBall, position7.transform.position, Quaternion.identity);
			break7 = true;
		}
		
		if(time >= 14 && !break8 && !guiMG.pause){
			Instantiate(BlueBall, position8.transform.position, Quaternion.identity);
			break8 = true;
		}
		if(time >= 14 && !break9 && !guiMG.pause){
			Instantiate(BlueBall, position9.transform.position, Quaternion.identity);
			break9 = true;
		}
		if(time >= 14 && !break10 && !guiMG.pause){
			Instantiate(BlueBall, position10.transform.position, Quaternion.identity);
			break10 = true;
		}
		
		if(time >= 24 && !break11 && !guiMG.pause){
			Instantiate(BlueBall, position11.transform.position, Quaternion.identity);
			break11 = true;
		}
		if(time >= 24 && !break12 && !guiMG.pause){
			Instantiate(BlueBall, position12.transform.position, Quaternion.identity);
			break12 = true;
		}
		
		if(time >= 24 && !break13 && !guiMG.pause){
			Instantiate(BlueBall, position13.transform.position, Quaternion.identity);
			break13 = true;
		}
		if(time >= 24 && !break14 && !guiMG.pause){
			Instantiate(BlueBall, position14.transform.position, Quaternion.identity);
			break14 = true;
		}
		if(time >= 24 && !break15 && !guiMG.pause){
			Instantiate(BlueBall, position15.transform.position, Quaternion.identity);
			break15 = true;
		}
		
		if(time >= 34 && !break16 && !guiMG.pause){
			Instantiate(BlueBall, position16.transform.position, Quaternion.identity);
			break16 = true;
		}
		if(time >= 34 && !break17 && !guiMG.pause){
			Instantiate(BlueBall, position17.transform.position, Quaternion.identity);
			break17 = true;
		}
		
		if(time >= 34 && !break18 && !guiMG.pause){
			Instantiate(BlueBall, position18.transform.position, Quaternion.identity);
			break18 = true;
		}
		if(time >= 34 && !break19 && !guiMG.pause){
			Instantiate(BlueBall, position19.transform.position, Quaternion.identity);
			break19 = true;
		}
		if(time >= 34 && !break20 && !guiMG.pause){
			Instantiate(BlueBall, position20.transform.position, Quaternion.identity);
			break20 = true;
		}
	}
}
