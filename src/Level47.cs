/*
 * Spawns a fixed timeline of twenty balls in pairs, each at its own scene Transform, driven by a
 * clock that stops while the game is paused. Start reports twenty targets to the shared
 * guiGameManager. Update advances the clock and then runs twenty one-shot spawn checks, each
 * latched by its own flag. guiMG and every prefab and position field are used without null checks,
 * so all must be assigned in the Inspector.
 */
using UnityEngine;

public class Level47 : MonoBehaviour {

	/***************** Public variable ************/

	public GameObject PurpleBall;
	/// <summary>
	/// Used for slots 3 to 20, eighteen balls; PurpleBall appears only in slots 1 and 2.
	/// </summary>
	public GameObject BlueBall;

	/***************** Private variable ************/

	private float time = 0;

	/// <summary>
	/// Each flag latches true after its slot spawns, so a slot never spawns twice while the
	/// component lives.
	/// </summary>
	private bool break1;
	private bool break2;
	private bool break3;
	private bool break4;
	private bool break5;
	private bool break6;
	private bool break7;
	private bool break8;
	private bool break9;
	private bool break10;
	private bool break11;
	private bool break12;
	private bool break13;
	private bool break14;
	private bool break15;
	private bool break16;
	private bool break17;
	private bool break18;
	private bool break19;
	private bool break20;
	
	/**************** other script  ********/
	
	public guiGameManager guiMG;

	/// <summary>
	/// Each Transform's position is sampled when its ball is created.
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
	/// Twenty equals the spawn blocks in Update, two purple plus eighteen blue.
	/// </summary>
	void Start () {
		
		guiMG.numberOfTargets = 20;	
		
	}
	 
	void Update () {
		
		// The clock stops during pauses, so remaining waves shift later in wall time. For example,
		// a 4 s pause at 6 s makes the 8 s pair appear 12 s after the level began.
		if (!guiMG.pause){
			
			time += Time.deltaTime;
			
		}
		
		// Opening pair at 4 s: both purple balls appear in the first frame whose total reaches 4.
		if (time >= 4 && break1 != true && !guiMG.pause){
			
			Instantiate(PurpleBall, position1.transform.position, Quaternion.identity );
			break1 = true;
		}
		
		if (time >= 4 && break2 != true && !guiMG.pause){ 
			
			Instantiate(PurpleBall, position2.transform.position, Quaternion.identity );
			break2 = true;
		}
		
		
		
		
		// Blue pairs follow at 8, 11, 16, 20, 25, 30, 34, 39 and 43 s, spaced 3 to 5 s apart.
		if (time >= 8 && break3 != true && !guiMG.pause){
			
			Instantiate(BlueBall, position3.transform.position, Quaternion.identity );
			break3 = true;		
		}
		
		if (time >= 8 && break4 != true && !guiMG.pause){
			
			Instantiate(BlueBall, position4.transform.position, Quaternion.identity );
			break4 = true;	
		}
		
		
		
		if (time >= 11 && break5 != true && !guiMG.pause){
			
			Instantiate(BlueBall, position5.transform.position, Quaternion.identity );
			break5 = true;	
		}
		
		if (time >= 11 && break6 != true && !guiMG.pause){
			
			Instantiate(BlueBall, position6.transform.position, Quaternion.identity );
			break6 = true;	
		}
		
		
		
		
		
		// Pair at 16 s, the first 5 s gap after the 11 s pair.
		if (time >= 16 && break7 != true && !guiMG.pause){
			
			Instantiate(BlueBall, position7.transform.position, Quaternion.identity );
			break7 = true;	
		}
		
		if (time >= 16 && break8 != true && !guiMG.pause){
			
			Instantiate(BlueBall, position8.transform.position, Quaternion.identity );
			break8 = true;	
		}
		
		
		
		if (time >= 20 && break9 != true && !guiMG.pause){
			
			Instantiate(BlueBall, position9.transform.position, Quaternion.identity );
			break9 = true;	
		}
		
		if (time >= 20 && break10 != true && !guiMG.pause){
			
			Instantiate(BlueBall, position10.transform.position, Quaternion.identity );
			break10 = true;	
		}
		
		
		
		if (time >= 25 && break11 != true && !guiMG.pause){
			
			Instantiate(BlueBall, position11.transform.position, Quaternion.identity );
			break11 = true;	
		}
		
		if (time >= 25 && break12 != true && !guiMG.pause){
			
			Instantiate(BlueBall, position12.transform.position, Quaternion.identity );
			break12 = true;	
		}
		
		
		
		// A long frame that skips past several thresholds, such as 25 and 30 s, spawns every
		// pending pair in that frame.
		if (time >= 30 && break13 != true && !guiMG.pause){
			
			Instantiate(BlueBall, position13.transform.position, Quaternion.identity );
			break13 = true;	
		}
		
		if (time >= 30 && break14 != true && !guiMG.pause){
			
			Instantiate(BlueBall, position14.transform.position, Quaternion.identity );
			break14 = true;	
		}
		
		
		
		if (time >= 34 && break15 != true && !guiMG.pause){
			
			Instantiate(BlueBall, position15.transform.position, Quaternion.identity );
			break15 = true;	
		}
		
		if (time >= 34 && break16 != true && !guiMG.pause){
			
			Instantiate(BlueBall, position16.transform.position, Quaternion.identity );
			break16 = true;	
		}
		
		
		
		if (time >= 39 && break17 != true && !guiMG.pause){
			
			Instantiate(BlueBall, position17.transform.position, Quaternion.identity );
			break17 = true;	
		}
		
		if (time >= 39 && break18 != true && !guiMG.pause){
			
			Instantiate(BlueBall, position18.transform.position, Quaternion.identity );
			break18 = true;	
		}
		
		
		
		if (time >= 43 && break19 != true && !guiMG.pause){
			
			Instantiate(BlueBall, position19.transform.position, Quaternion.identity );
			break19 = true;	
		}
		
		// Last spawn at 43 s. From then on every flag is true and Update only advances the clock.
		if (time >= 43 && break20 != true && !guiMG.pause){
			
			Instantiate(BlueBall, position20.transform.position, Quaternion.identity );
			break20 = true;	
		}
	}
}
