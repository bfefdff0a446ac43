/*
 * Runs a timed spawn schedule of twenty balls for one level. The clock advances only while the
 * shared guiGameManager is not paused, and Start first tells that manager that twenty targets are
 * coming. On each frame, Update grows the clock and tests the entries in order. Each entry places
 * its prefab at its numbered position the first time the clock is at or past its threshold, then
 * sets its flag so it stays spent. The groups are six balls at 2, 14 and 24 seconds and a final
 * two at 30. Only entries 1 and 2 are brown.
 */
using UnityEngine;

public class Level34 : MonoBehaviour {

	public GameObject BrownBall;
	public GameObject PurpleBall;
	
	/// <summary>
	/// Unpaused seconds elapsed. It starts at zero and only grows.
	/// </summary>
	float time=0;
	
	/// <summary>
	/// Fired flags for entries 1 to 20. Each is set right after its ball is created.
	/// </summary>
	bool break1, break2, break3, break4, break5, break6, break7, break8, break9, break10, break11, break12, break13, break14, break15, break16, break17, break18, break19, break20;
	
	public guiGameManager guiMG;
	
	/// <summary>
	/// Entry positions 1 to 20. Any that is unassigned throws when its entry comes due.
	/// </summary>
	public Transform position1, position2, position3, position4, position5, position6, position7, position8, position9, position10, position11, position12, position13, position14, position15, position16, position17, position18, position19, position20;
	
	
	// Use this for initialization
	void Start () {
		
		// Twenty is the total number of Instantiate calls in the schedule below.
		guiMG.numberOfTargets=20;
	}
	
	// Update is called once per frame
	void Update () {
		
		if (guiMG.pause==false) {
			// No time is added while paused, so the 12-second gap between the first two groups is
			// measured in play time only.
			time+=Time.deltaTime;
		}
		
		// Because the first six entries share threshold 2, one frame spawns all six, once the
		// clock has passed 2 seconds.
		if (time>=2 && break1==false && guiMG.pause==false) {
			
			Instantiate(BrownBall, position1.transform.position, Quaternion.identity);
			break1=true;
		}
		
		if (time>=2 && break2==false && guiMG.pause==false) {
			
			Instantiate(BrownBall, position2.transform.position, Quaternion.identity);
			break2=true;
		}
		
		if (time>=2 && break3==false && guiMG.pause==false) {
			
			// Entry 3 switches to the purple prefab.
			Instantiate(PurpleBall, position3.transform.position, Quaternion.identity);
			break3=true;
		}
		if (time>=2 && break4==false && guiMG.pause==false) {
			
			Instantiate(PurpleBall, position4.transform.position, Quaternion.identity);
			break4=true;
		}
		if (time>=2 && break5==false && guiMG.pause==false) {
			
			Instantiate(PurpleBall, position5.transform.position, Quaternion.identity);
			break5=true;
		}
		if (time>=2 && break6==false && guiMG.pause==false) {
			
			Instantiate(PurpleBall, position6.transform.position, Quaternion.identity);
			break6=true;
		}
		// Second group of six, at positions 7 to 12. For example, a clock moving from 13.99 to
		// 14.02 releases all six in that frame.
		if (time>=14 && break7==false && guiMG.pause==false) {
			
			Instantiate(PurpleBall, position7.transform.position, Quaternion.identity);
			break7=true;
		}
		if (time>=14 && break8==false && guiMG.pause==false) {
			
			Instantiate(PurpleBall, position8.transform.position, Quaternion.identity);
			break8=true;
		}
		if (time>=14 && break9==false && guiMG.pause==false) {
			
			Instantiate(PurpleBall, position9.transform.position, Quaternion.identity);
			break9=true;
		}
		if (time>=14 && break10==false && guiMG.pause==false) {
			
			Instantiate(PurpleBall, position10.transform.position, Quaternion.identity);
			break10=true;
		}
		if (time>=14 && break11==false && guiMG.pause==false) {
			
			Instantiate(PurpleBall, position11.transform.position, Quaternion.identity);
			break11=true;
		}
		if (time>=14 && break12==false && guiMG.pause==false) {
			
			Instantiate(PurpleBall, position12.transform.position, Quaternion.identity);
			break12=true;
		}
		// Third group of six, at positions 13 to 18, ten seconds after the second.
		if (time>=24 && break13==false && guiMG.pause==false) {
			
			Instantiate(PurpleBall, position13.transform.position, Quaternion.identity);
			break13=true;
		}
		if (time>=24 && break14==false && guiMG.pause==false) {
			
			Instantiate(PurpleBall, position14.transform.position, Quaternion.identity);
			break14=true;
		}
		if (time>=24 && break15==false && guiMG.pause==false) {
			
			Instantiate(PurpleBall, position15.transform.position, Quaternion.identity);
			break15=true;
		}
		if (time>=24 && break16==false && guiMG.pause==false) {
			
			Instantiate(PurpleBall, position16.transform.position, Quaternion.identity);
			break16=true;
		}
		if (time>=24 && break17==false && guiMG.pause==false) {
			
			Instantiate(PurpleBall, position17.transform.position, Quaternion.identity);
			break17=true;
		}
		if (time>=24 && break18==false && guiMG.pause==false) {
			
			Instantiate(PurpleBall, position18.transform.position, Quaternion.identity);
			break18=true;
		}
		// Only two entries remain for the final group at 30 seconds.
		if (time>=30 && break19==false && guiMG.pause==false) {
			
			Instantiate(PurpleBall, position19.transform.position, Quaternion.identity);
			break19=true;
		}
		// After this flag is set, no entry can fire again for the life of this component.
		if (time>=30 && break20==false && guiMG.pause==false) {
			
			Instantiate(PurpleBall, position20.transform.position, Quaternion.identity);
			break20=true;
		}
	}
}
