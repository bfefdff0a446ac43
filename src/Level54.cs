/*
 * Spawns a timed wave of twenty balls, ten blue then ten grey. It uses a clock that advances only
 * while the shared manager is unpaused, and each slot fires once when its threshold passes. Start
 * registers twenty targets with the manager. Each Update advances the clock and then tests every
 * slot independently, cloning the slot's prefab at its paired position and latching the slot's
 * flag.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using Facebook.Unity;







public class Level54 : MonoBehaviour
{
	/// <summary>
	/// Slots 1 to 10 clone BlueBall and slots 11 to 20 clone GreyBall.
	/// </summary>
	public GameObject BlueBall;
	public GameObject GreyBall;
	/// <summary>
	/// Unpaused seconds since this component began updating; never reset.
	/// </summary>
	private float time = 0;
	/// <summary>
	/// Per-slot latch paired by number with positionN, so each ball spawns exactly once.
	/// </summary>
	private bool break1 = false;
	private bool break2 = false;
	private bool break3 = false;
	private bool break4 = false;
	private bool break5 = false;
	private bool break6 = false;
	private bool break7 = false;
	private bool break8 = false;
	private bool break9 = false;
	private bool break10 = false;
	private bool break11 = false;
	private bool break12 = false;
	private bool break13 = false;
	private bool break14= false;
	private bool break15 = false;
	private bool break16 = false;
	private bool break17 = false;
	private bool break18 = false;
	private bool break19 = false;
	private bool break20 = false;

	public guiGameManager guiMG;
	/// <summary>
	/// Spawn points whose world position is read only when their slot fires.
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
	void Start () 
	{
		// Twenty matches the slot count below.
		guiMG.numberOfTargets = 20;
	}

	// Update is called once per frame
	void Update () 
	{
		// Pausing freezes the clock, which delays every pending spawn by the length of the pause.
		if (guiMG.pause == false) 
		{
			time = time + Time.deltaTime;
		}

		// Blue balls come in fours at 4 and 11 seconds, then slots 9 and 10 arrive with the first
		// grey at 18 seconds.
		if (time >= 4f && break1 == false && guiMG.pause == false) 
		{
			Instantiate (BlueBall, position1.transform.position, Quaternion.identity);
			break1 = true;
		}
		if (time >= 4f && break2 == false && guiMG.pause == false) 
		{
			Instantiate (BlueBall, position2.transform.position, Quaternion.identity);
			break2 = true;
		}
		if (time >= 4f && break3 == false && guiMG.pause == false) 
		{
			Instantiate (BlueBall, position3.transform.position, Quaternion.identity);
			break3 = true;
		}
		if (time >= 4f && break4 == false && guiMG.pause == false) 
		{
			Instantiate (BlueBall, position4.transform.position, Quaternion.identity);
			break4 = true;
		}
		if (time >= 11f && break5 == false && guiMG.pause == false) 
		{
			Instantiate (BlueBall, position5.transform.position, Quaternion.identity);
			break5 = true;
		}
		if (time >= 11f && break6 == false && guiMG.pause == false) 
		{
			Instantiate (BlueBall, position6.transform.position, Quaternion.identity);
			break6 = true;
		}
		if (time >= 11f && break7 == false && guiMG.pause == false) 
		{
			Instantiate (BlueBall, position7.transform.position, Quaternion.identity);
			break7 = true;
		}
		if (time >= 11f && break8 == false && guiMG.pause == false) 
		{
			Instantiate (BlueBall, position8.transform.position, Quaternion.identity);
			break8 = true;
		}
		if (time >= 18f && break9 == false && guiMG.pause == false) 
		{
			Instantiate (BlueBall, position9.transform.position, Quaternion.identity);
			break9 = true;
		}
		if (time >= 18f && break10 == false && guiMG.pause == false) 
		{
			Instantiate (BlueBall, position10.transform.position, Quaternion.identity);
			break10 = true;
		}
		if (time >= 18f && break11 == false && guiMG.pause == false) 
		{
			Instantiate (GreyBall, position11.transform.position, Quaternion.identity);
			break11 = true;
		}
		// From here, thresholds are not in slot order: 24, 24, 24, 26, 28, 26, then 20 and 23.
		// Each slot compares against the same clock on its own, so the order of the checks does
		// not change timing; slot 18 fires at 20 seconds, before slots 12 to 14.
		if (time >= 24f && break12 == false && guiMG.pause == false) 
		{
			Instantiate (GreyBall, position12.transform.position, Quaternion.identity);
			break12 = true;
		}
		if (time >= 24f && break13 == false && guiMG.pause == false) 
		{
			Instantiate (GreyBall, position13.transform.position, Quaternion.identity);
			break13 = true;
		}
		if (time >= 24f && break14 == false && guiMG.pause == false) 
		{
			Instantiate (GreyBall, position14.transform.position, Quaternion.identity);
			break14 = true;
		}
		if (time >= 26f && break15 == false && guiMG.pause == false) 
		{
			Instantiate (GreyBall, position15.transform.position, Quaternion.identity);
			break15 = true;
		}
		// Slot 16, at 28 seconds, has the latest threshold in this level, so its ball is the last
		// to spawn.
		if (time >= 28f && break16 == false && guiMG.pause == false) 
		{
			Instantiate (GreyBall, position16.transform.position, Quaternion.identity);
			break16 = true;
		}
		if (time >= 26f && break17 == false && guiMG.pause == false) 
		{
			Instantiate (GreyBall, position17.transform.position, Quaternion.identity);
			break17 = true;
		}
		if (time >= 20f && break18 == false && guiMG.pause == false) 
		{
			Instantiate (GreyBall, position18.transform.position, Quaternion.identity);
			break18 = true;
		}
		// Slots 19 and 20 share 23 seconds and appear in the same frame.
		if (time >= 23f && break19 == false && guiMG.pause == false) 
		{
			Instantiate (GreyBall, position19.transform.position, Quaternion.identity);
			break19 = true;
		}
		if (time >= 23f && break20 == false && guiMG.pause == false) 
		{
			Instantiate (GreyBall, position20.transform.position, Quaternion.identity);
			break20 = true;
		}
	}
}
