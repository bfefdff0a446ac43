/*
 * Spawns this level's twenty balls in timed groups, counting only unpaused play time. Start sets
 * the guiGameManager target count to twenty. Each Update advances the private clock unless the
 * manager reports a pause, then checks twenty one-shot blocks in order. Each block clones its
 * prefab at its Transform's position once the clock reaches its threshold and then sets its flag.
 */
using UnityEngine;

public class Level50 : MonoBehaviour 
{
	/// <summary>
	/// BlueBall fills slots 1 to 17, GreyBall slots 18 to 20.
	/// </summary>
	public GameObject BlueBall;
	public GameObject GreyBall;
	/// <summary>
	/// Unpaused seconds since the first Update, starting at zero and never reset, so a reached
	/// threshold stays reached.
	/// </summary>
	private float time;
	public guiGameManager guiMG;
	/// <summary>
	/// Spawn points, read only when their slot fires; each must be assigned, or the read throws
	/// before that slot's flag is set and the remaining blocks in that frame are skipped.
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
	/// Set once a slot has spawned so it never spawns again; nothing clears them.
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
		// Freezing the clock while paused delays every pending group by the length of the pause,
		// and the pause check in each block keeps paused frames from spawning anything.
		if (guiMG.pause == false)
		{
			time += Time.deltaTime;
		}
		
		// Slots 1 to 4 share the 5-second mark, so all four balls appear in the same frame; after
		// that, groups arrive at 8, 12, 16, 20, 24 and 28 seconds, e.g. slots 7 to 10 all fire on
		// the first unpaused frame where the clock reads 12 or more.
		if(time >= 5 && break1 == false && guiMG.pause == false)
		{
			Instantiate(BlueBall, position1.transform.position, Quaternion.identity);
			break1 = true;
		}
		if(time >= 5 && break2 == false && guiMG.pause == false)
		{
			Instantiate(BlueBall, position2.transform.position, Quaternion.identity);
			break2 = true;
		}
		if(time >= 5 && break3 == false && guiMG.pause == false)
		{
			Instantiate(BlueBall, position3.transform.position, Quaternion.identity);
			break3 = true;
		}
		if(time >= 5 && break4 == false && guiMG.pause == false)
		{
			Instantiate(BlueBall, position4.transform.position, Quaternion.identity);
			break4 = true;
		}
		if(time >= 8 && break5 == false && guiMG.pause == false)
		{
			Instantiate(BlueBall, position5.transform.position, Quaternion.identity);
			break5 = true;
		}
		if(time >= 8 && break6 == false && guiMG.pause == false)
		{
			Instantiate(BlueBall, position6.transform.position, Quaternion.identity);
			break6 = true;
		}
		if(time >= 12 && break7 == false && guiMG.pause == false)
		{
			Instantiate(BlueBall, position7.transform.position, Quaternion.identity);
			break7 = true;
		}
		if(time >= 12 && break8 == false && guiMG.pause == false)
		{
			Instantiate(BlueBall, position8.transform.position, Quaternion.identity);
			break8 = true;
		}
		if(time >= 12 && break9 == false && guiMG.pause == false)
		{
			Instantiate(BlueBall, position9.transform.position, Quaternion.identity);
			break9 = true;
		}
		if(time >= 12 && break10 == false && guiMG.pause == false)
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
		if(time >= 20 && break13 == false && guiMG.pause == false)
		{
			Instantiate(BlueBall, position13.transform.position, Quaternion.identity);
			break13 = true;
		}
		if(time >= 20 && break14 == false && guiMG.pause == false)
		{
			Instantiate(BlueBall, position14.transform.position, Quaternion.identity);
			break14 = true;
		}
		if(time >= 20 && break15 == false && guiMG.pause == false)
		{
			Instantiate(BlueBall, position15.transform.position, Quaternion.identity);
			break15 = true;
		}
		if(time >= 20 && break16 == false && guiMG.pause == false)
		{
			Instantiate(BlueBall, position16.transform.position, Quaternion.identity);
			break16 = true;
		}
		if(time >= 24 && break17 == false && guiMG.pause == false)
		{
			Instantiate(BlueBall, position17.transform.position, Quaternion.identity);
			break17 = true;
		}
		// Slot 18 shares 24 seconds with slot 17 but clones GreyBall, so that pair is one blue and
		// one grey.
		if(time >= 24 && break18 == false && guiMG.pause == false)
		{
			Instantiate(GreyBall, position18.transform.position, Quaternion.identity);
			break18 = true;
		}
		// The final two grey balls appear together once the clock reaches 28, which ends the wave.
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
