/*
 * Spawns four RedBall clones at fixed world positions at 1, 3, 5.5 and 9 seconds of unpaused play,
 * after Start sets the guiGameManager target count to four. Each Update advances the clock unless
 * paused, then each of four checks fires once and sets its flag.
 */
using UnityEngine;

public class LevelEnemyInstantiator : MonoBehaviour 
{


	public GameObject RedBall;
	public GameObject OrangeBall;
	public GameObject BrownBall;
	public GameObject PurpleBall;
	public GameObject BlueBall;
	public GameObject GreyBall;
	public GameObject BlackBall;
	private float time;
	private bool break1=false;
	private bool break2=false;
	private bool break3=false;
	private bool break4 = false;
	
	public guiGameManager guiMG;
	





	// Use this for initialization
	void Start () {
		guiMG.numberOfTargets = 4;
					
	}
	
	// Update is called once per frame
	void Update () 
	{
		if (guiMG.pause == false)
		{
			time += Time.deltaTime;
		}

		if (time >= 1 && break1 == false && guiMG.pause == false)
		{
			Instantiate(RedBall, new Vector3(-60, 65, 103),Quaternion.identity);

			break1 = true;
		}
		if (time >= 3 && break2 == false && guiMG.pause == false)
		{
			Instantiate(RedBall, new Vector3(16, 66, 319),Quaternion.identity);

			break2 = true;
		}
		// The only fractional threshold; it fires on the first unpaused frame where the clock
		// reaches 5.5.
		if (time >= 5.5 && break3 == false && guiMG.pause == false)
		{
			Instantiate(RedBall, new Vector3(277, 82, 482),Quaternion.identity);

			break3 = true;
		}
		if (time >= 9 && break4 == false && guiMG.pause == false)
		{
			Instantiate(RedBall, new Vector3(-180, 103, 557),Quaternion.identity);

			break4 = true;
		}
	}
}
