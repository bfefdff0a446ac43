/*
 * Spawns a fixed schedule of twenty balls for one level, each at its own assigned position, timed
 * by a clock that runs only while the shared guiGameManager is not paused. Start tells the manager
 * to expect twenty targets. Update then advances the clock and checks every spawn entry in each
 * frame. Each entry fires once, when the clock reaches its threshold, and its flag stops it from
 * firing again. In this level the entries are two seconds apart, from 3 to 41 seconds: brown balls
 * for entries 1 to 5 and purple ones after.
 */
using UnityEngine;

public class Level32 : MonoBehaviour {

	public GameObject BrownBall;
	public GameObject PurpleBall;

	/// <summary>
	/// Seconds of unpaused play since this component started. Nothing here resets it, so the
	/// schedule plays through only once per instance.
	/// </summary>
	float time=0;

	/// <summary>
	/// One flag per spawn entry. Each stays false until its entry has instantiated a ball, then
	/// stays true.
	/// </summary>
	bool break1, break2, break3, break4, break5, break6, break7, break8, break9, break10, break11, break12, break13, break14, break15, break16, break17, break18, break19, break20;

	public guiGameManager guiMG;

	/// <summary>
	/// Spawn points for entries 1 to 20. Every one must be assigned, because reading the transform
	/// of an unset one throws, which ends that frame's remaining checks.
	/// </summary>
	public Transform position1, position2, position3, position4, position5, position6, position7, position8, position9, position10, position11, position12, position13, position14, position15, position16, position17, position18, position19, position20;


	// Use this for initialization
	void Start () {

		// Twenty matches the twenty Instantiate calls in Update.
		guiMG.numberOfTargets=20;
	}
	
	// Update is called once per frame
	void Update () {

		if (guiMG.pause==false) {
			// Time.deltaTime is added only while unpaused, so a pause freezes the schedule and
			// play resumes from the same clock value.
			time+=Time.deltaTime;
		}

		// Example: if time goes from 2.99 to 3.01 in one frame, this entry fires in that frame and
		// sets break1, so later frames skip it.
		if (time>=3 && break1==false && guiMG.pause==false) {

			Instantiate(BrownBall, position1.transform.position, Quaternion.identity);
			// The flag is set after Instantiate, so if Instantiate throws, the flag stays false
			// and the entry is tried again next frame.
			break1=true;
		}

		if (time>=5 && break2==false && guiMG.pause==false) {

			Instantiate(BrownBall, position2.transform.position, Quaternion.identity);
			break2=true;
		}

		if (time>=7 && break3==false && guiMG.pause==false) {

			Instantiate(BrownBall, position3.transform.position, Quaternion.identity);
			break3=true;
		}
		if (time>=9 && break4==false && guiMG.pause==false) {

			Instantiate(BrownBall, position4.transform.position, Quaternion.identity);
			break4=true;
		}
		if (time>=11 && break5==false && guiMG.pause==false) {

			Instantiate(BrownBall, position5.transform.position, Quaternion.identity);
			break5=true;
		}
		if (time>=13 && break6==false && guiMG.pause==false) {

			// From entry 6 on, the purple prefab is used.
			Instantiate(PurpleBall, position6.transform.position, Quaternion.identity);
			break6=true;
		}
		if (time>=15 && break7==false && guiMG.pause==false) {

			Instantiate(PurpleBall, position7.transform.position, Quaternion.identity);
			break7=true;
		}
		if (time>=17 && break8==false && guiMG.pause==false) {

			Instantiate(PurpleBall, position8.transform.position, Quaternion.identity);
			break8=true;
		}
		if (time>=19 && break9==false && guiMG.pause==false) {

			Instantiate(PurpleBall, position9.transform.position, Quaternion.identity);
			break9=true;
		}
		if (time>=21 && break10==false && guiMG.pause==false) {

			Instantiate(PurpleBall, position10.transform.position, Quaternion.identity);
			break10=true;
		}
		if (time>=23 && break11==false && guiMG.pause==false) {

			Instantiate(PurpleBall, position11.transform.position, Quaternion.identity);
			break11=true;
		}
		if (time>=25 && break12==false && guiMG.pause==false) {

			Instantiate(PurpleBall, position12.transform.position, Quaternion.identity);
			break12=true;
		}
		if (time>=27 && break13==false && guiMG.pause==false) {

			Instantiate(PurpleBall, position13.transform.position, Quaternion.identity);
			break13=true;
		}
		if (time>=29 && break14==false && guiMG.pause==false) {

			Instantiate(PurpleBall, position14.transform.position, Quaternion.identity);
			break14=true;
		}
		if (time>=31 && break15==false && guiMG.pause==false) {

			Instantiate(PurpleBall, position15.transform.position, Quaternion.identity);
			break15=true;
		}
		if (time>=33 && break16==false && guiMG.pause==false) {

			Instantiate(PurpleBall, position16.transform.position, Quaternion.identity);
			break16=true;
		}
		if (time>=35 && break17==false && guiMG.pause==false) {

			Instantiate(PurpleBall, position17.transform.position, Quaternion.identity);
			break17=true;
		}
		if (time>=37 && break18==false && guiMG.pause==false) {

			Instantiate(PurpleBall, position18.transform.position, Quaternion.identity);
			break18=true;
		}
		if (time>=39 && break19==false && guiMG.pause==false) {

			Instantiate(PurpleBall, position19.transform.position, Quaternion.identity);
			break19=true;
		}
		// A long frame can push time past several thresholds at once. All of those entries then
		// fire in the same frame, in the order they are written.
		if (time>=41 && break20==false && guiMG.pause==false) {

			Instantiate(PurpleBall, position20.transform.position, Quaternion.identity);
			break20=true;
		}
	}
}
