/*
 * Spawns this level's twenty balls, a few singly and then in growing groups, counting only
 * unpaused play time. Start sets the guiGameManager target count to twenty. Each Update advances
 * the private clock unless the manager reports a pause, then runs twenty one-shot checks. Each
 * check clones its prefab at its Transform's position once the clock reaches its threshold and
 * then sets its flag.
 */
using UnityEngine;

public class Level51 : MonoBehaviour 
{
	/// <summary>
	/// BlueBall fills slots 1 to 16, GreyBall slots 17 to 20.
	/// </summary>
	public GameObject BlueBall;
	public GameObject GreyBall;
	/// <summary>
	/// Unpaused seconds since the first Update; it only grows, so a threshold once reached stays
	/// reached.
	/// </summary>
	private float time;
	public guiGameManager guiMG;
	/// <summary>
	/// Spawn points, read only at the moment their slot fires; each must be assigned, or the read
	/// throws before that slot's flag is set.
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
	/// <summary>
	/// One flag per slot, set right after its spawn so the slot never fires again; nothing resets
	/// them.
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
	private bool break14 = false;
	private bool break15 = false;
	private bool break16 = false;
	private bool break17 = false;
	private bool break18 = false;
	private bool break19 = false;
	private bool break20 = false;

	// Use this for initialization
	void Start () 
	{
		// Twenty, one per spawn block in Update.
		guiMG.numberOfTargets = 20;
	}
	
	// Update is called once per frame
	void Update () 
	{
		// Pausing stops the clock, so every pending spawn moves later by the paused time.
		if (guiMG.pause == false)
		{
			time += Time.deltaTime;
		}
	
		// Slots 1 to 3 come one per second at 4, 5 and 6; the rest arrive in groups at 10, 16, 22
		// and 28 seconds.
		if(time >= 4 && break1 == false && guiMG.pause == false)
		{
			Instantiate(BlueBall, position1.transform.position, Quaternion.identity);
			break1 = true;
		}
		if(time >= 5 && break2 == false && guiMG.pause == false)
		{
			Instantiate(BlueBall, position2.transform.position, Quaternion.identity);
			break2 = true;
		}
		if(time >= 6 && break3 == false && guiMG.pause == false)
		{
			Instantiate(BlueBall, position3.transform.position, Quaternion.identity);
			break3 = true;
		}
		// Four balls at 10 seconds, all on the first unpaused frame the clock reaches 10.
		if(time >= 10 && break4 == false && guiMG.pause == false)
		{
			Instantiate(BlueBall, position4.transform.position, Quaternion.identity);
			break4 = true;
		}
		if(time >= 10 && break5 == false && guiMG.pause == false)
		{
			Instantiate(BlueBall, position5.transform.position, Quaternion.identity);
			break5 = true;
		}
		if(time >= 10 && break6 == false && guiMG.pause == false)
		{
			Instantiate(BlueBall, position6.transform.position, Quaternion.identity);
			break6 = true;
		}
		if(time >= 10 && break7 == false && guiMG.pause == false)
		{
			Instantiate(BlueBall, position7.transform.position, Quaternion.identity);
			break7 = true;
		}
		// Five balls together at 16 seconds.
		if(time >= 16 && break8 == false && guiMG.pause == false)
		{
			Instantiate(BlueBall, position8.transform.position, Quaternion.identity);
			break8 = true;
		}
		if(time >= 16 && break9 == false && guiMG.pause == false)
		{
			Instantiate(BlueBall, position9.transform.position, Quaternion.identity);
			break9 = true;
		}
		if(time >= 16 && break10 == false && guiMG.pause == false)
		{
			Instantiate(BlueBall, position10.transform.position, Quaternion.identity);
			break10 = true;
		}
		if(time >= 16 && break11 == false && guiMG.pause == false)
		{
			Instantiate(BlueBall, position11.transform.position, Quaternion.identity);
			break11 = true;
		}
		if(time >= 16 && break12 == false && guiMG.pause == false)
		{
			Instantiate(BlueBall, position12.transform.position, Quaternion.identity);
			break12 = true;
		}
		// Six balls at 22 seconds: four blue, then two grey from slots 17 and 18.
		if(time >= 22 && break13 == false && guiMG.pause == false)
		{
			Instantiate(BlueBall, position13.transform.position, Quaternion.identity);
			break13 = true;
		}
		if(time >= 22 && break14 == false && guiMG.pause == false)
		{
			Instantiate(BlueBall, position14.transform.position, Quaternion.identity);
			break14 = true;
		}
		if(time >= 22 && break15 == false && guiMG.pause == false)
		{
			Instantiate(BlueBall, position15.transform.position, Quaternion.identity);
			break15 = true;
		}
		if(time >= 22 && break16 == false && guiMG.pause == false)
		{
			Instantiate(BlueBall, position16.transform.position, Quaternion.identity);
			break16 = true;
		}
		if(time >= 22 && break17 == false && guiMG.pause == false)
		{
			Instantiate(GreyBall, position17.transform.position, Quaternion.identity);
			break17 = true;
		}
		if(time >= 22 && break18 == false && guiMG.pause == false)
		{
			Instantiate(GreyBall, position18.transform.position, Quaternion.identity);
			break18 = true;
		}
		// The last two grey balls come together at 28 seconds, which ends the wave.
		if(time >= 28 && break19 == false && guiMG.pause == false)
		{
			Instantiate(GreyBall, position19.transform.position, Quaternion.identity);
			break19 = true;
		}
		if(time >= 28 && break20 == false && guiMG.pause == false)
		{
			Instantiate(GreyBall, position20.transform.position, Quaternion.identity);
			break20 = true;
		}
		
	}
}
