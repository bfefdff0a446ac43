/*
 * Spawns twenty balls in timed waves, most of them two or four at once, counting only unpaused
 * play time. Start sets the shared guiGameManager's target count to twenty. Each Update adds the
 * frame's time while not paused, then checks twenty spawn steps. Once the elapsed time reaches a
 * step's threshold, that step clones a prefab at its spawn point and sets its flag so it fires
 * only once. The waves fall at 5, 8, 12, 16, 20, 24 and 28 seconds, and the last three balls are
 * purple.
 */
using UnityEngine;

public class Level26 : MonoBehaviour {

	/// <summary>
	/// Prefabs to clone: BrownBall for spawns 1 to 17, PurpleBall for spawns 18 to 20.
	/// </summary>
	public GameObject BrownBall;
	public GameObject PurpleBall;

	/// <summary>
	/// Unpaused seconds since this component started; never reset.
	/// </summary>
	float time;

	public guiGameManager guiMG;
	/// <summary>
	/// Each breakN starts false and turns true when spawn N fires; without it the spawn would
	/// repeat on every frame once its threshold had passed.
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

	/// <summary>
	/// Spawn point for the ball with the same number; only its position is read.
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


	// Use this for initialization
	void Start () {
		// Twenty, one per spawn step below; keep the two in step when editing the schedule.
		guiMG.numberOfTargets = 20;
	}
	
	// Update is called once per frame
	void Update () {

		if (guiMG.pause == false) 
		{
			// Adding time only on unpaused frames makes a pause delay the whole remaining
			// schedule.
			time = time + Time.deltaTime;
		}
		// Spawns 1 to 4 all need 5 seconds, so four brown balls appear together on the first frame
		// where time is at least 5, for example going from 4.99 to 5.006 at about 60 frames per
		// second.
		if (time >= 5 && break1 == false && guiMG.pause == false) {
			Instantiate (BrownBall, position1.transform.position, Quaternion.identity);
			break1 = true;
		}
		if (time >= 5 && break2 == false && guiMG.pause == false) {
			Instantiate (BrownBall, position2.transform.position, Quaternion.identity);
			break2 = true;
		}
		if (time >= 5 && break3 == false && guiMG.pause == false) {
			Instantiate (BrownBall, position3.transform.position, Quaternion.identity);
			break3 = true;
		}
		if (time >= 5 && break4 == false && guiMG.pause == false) {
			Instantiate (BrownBall, position4.transform.position, Quaternion.identity);
			break4 = true;
		}
		// Second wave: two balls at 8 seconds.
		if (time >= 8 && break5 == false && guiMG.pause == false) {
			Instantiate (BrownBall, position5.transform.position, Quaternion.identity);
			break5 = true;
		}
		if (time >= 8 && break6 == false && guiMG.pause == false) {
			Instantiate (BrownBall, position6.transform.position, Quaternion.identity);
			break6 = true;
		}
		// Third wave: four balls at 12 seconds.
		if (time >= 12 && break7 == false && guiMG.pause == false) {
			Instantiate (BrownBall, position7.transform.position, Quaternion.identity);
			break7 = true;
		}
		if (time >= 12 && break8 == false && guiMG.pause == false) {
			Instantiate (BrownBall, position8.transform.position, Quaternion.identity);
			break8 = true;
		}
		if (time >= 12 && break9 == false && guiMG.pause == false) {
			Instantiate (BrownBall, position9.transform.position, Quaternion.identity);
			break9 = true;
		}
		if (time >= 12 && break10 == false && guiMG.pause == false) {
			Instantiate (BrownBall, position10.transform.position, Quaternion.identity);
			break10 = true;
		}
		// Fourth wave: two balls at 16 seconds.
		if (time >= 16 && break11 == false && guiMG.pause == false) {
			Instantiate (BrownBall, position11.transform.position, Quaternion.identity);
			break11 = true;
		}
		if (time >= 16 && break12 == false && guiMG.pause == false) {
			Instantiate (BrownBall, position12.transform.position, Quaternion.identity);
			break12 = true;
		}
		// Fifth wave: four balls at 20 seconds.
		if (time >= 20 && break13 == false && guiMG.pause == false) {
			Instantiate (BrownBall, position13.transform.position, Quaternion.identity);
			break13 = true;
		}
		if (time >= 20 && break14 == false && guiMG.pause == false) {
			Instantiate (BrownBall, position14.transform.position, Quaternion.identity);
			break14 = true;
		}
		if (time >= 20 && break15 == false && guiMG.pause == false) {
			Instantiate (BrownBall, position15.transform.position, Quaternion.identity);
			break15 = true;
		}
		if (time >= 20 && break16 == false && guiMG.pause == false) {
			Instantiate (BrownBall, position16.transform.position, Quaternion.identity);
			break16 = true;
		}
		// The 24-second pair mixes the prefabs: spawn 17 is brown and spawn 18 is the first
		// purple.
		if (time >= 24 && break17 == false && guiMG.pause == false) {
			Instantiate (BrownBall, position17.transform.position, Quaternion.identity);
			break17 = true;
		}
		if (time >= 24 && break18 == false && guiMG.pause == false) {
			Instantiate (PurpleBall, position18.transform.position, Quaternion.identity);
			break18 = true;
		}
		// Final pair, both purple, at 28 seconds; after this Update only adds to time.
		if (time >= 28 && break19 == false && guiMG.pause == false) {
			Instantiate (PurpleBall, position19.transform.position, Quaternion.identity);
			break19 = true;
		}
		if (time >= 28 && break20 == false && guiMG.pause == false) {
			Instantiate (PurpleBall, position20.transform.position, Quaternion.identity);
			break20 = true;
		}
	}
}
