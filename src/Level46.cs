/*
 * Spawns a fixed timeline of twenty balls, each at its own scene Transform, driven by a clock that
 * stops while the game is paused. Start reports twenty targets to the shared guiGameManager.
 * Update advances the clock and then fires twenty one-shot spawn checks in groups of four. guiMG
 * and every prefab and position field are used without null checks, so all must be assigned in the
 * Inspector.
 */
using UnityEngine;

public class Level46 : MonoBehaviour {

	/***************** Public variable ************/

	public GameObject PurpleBall;
	/// <summary>
	/// Used for slots 5 to 20, sixteen balls; PurpleBall covers only slots 1 to 4.
	/// </summary>
	public GameObject BlueBall;

	/***************** Private variable ************/

	private float time = 0;

	/// <summary>
	/// Set once its slot has spawned, so the always-true time condition cannot create a second ball
	/// on later frames.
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
	/// Read at spawn time, not cached in Start.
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
	/// Twenty equals the number of spawn blocks in Update, four purple plus sixteen blue.
	/// </summary>
	void Start () {
		
		guiMG.numberOfTargets = 20;	
		
	}
	 
	void Update () {
		
		// Paused frames add nothing, so every later threshold is measured in unpaused play time.
		// For example, a 2 s pause at 5 s moves the 11 s wave to 13 s after the level began.
		if (!guiMG.pause){
			
			time += Time.deltaTime;
			
		}
		
		// First wave at 4 s: all four purple balls appear in the first frame whose total reaches
		// 4.
		if (time >= 4 && break1 != true && !guiMG.pause){
			
			Instantiate(PurpleBall, position1.transform.position, Quaternion.identity );
			break1 = true;
		}
		
		if (time >= 4 && break2 != true && !guiMG.pause){ 
			
			Instantiate(PurpleBall, position2.transform.position, Quaternion.identity );
			break2 = true;
		}
		
		if (time >= 4 && break3 != true && !guiMG.pause){
			
			Instantiate(PurpleBall, position3.transform.position, Quaternion.identity );
			break3 = true;
		}
		
		if (time >= 4 && break4 != true && !guiMG.pause){
			
			Instantiate(PurpleBall, position4.transform.position, Quaternion.identity );
			break4 = true;
			
		}
		
		
		
		
		// Second wave at 11 s: four blue balls in slots 5 to 8.
		if (time >= 11 && break5 != true && !guiMG.pause){
			
			Instantiate(BlueBall, position5.transform.position, Quaternion.identity );
			break5 = true;	
		}
		
		if (time >= 11 && break6 != true && !guiMG.pause){
			
			Instantiate(BlueBall, position6.transform.position, Quaternion.identity );
			break6 = true;	
		}
		
		if (time >= 11 && break7 != true && !guiMG.pause){
			
			Instantiate(BlueBall, position7.transform.position, Quaternion.identity );
			break7 = true;		
		}
		
		if (time >= 11 && break8 != true && !guiMG.pause){
			
			Instantiate(BlueBall, position8.transform.position, Quaternion.identity );
			break8 = true;	
		}
		
		
		
		if (time >= 19 && break9 != true && !guiMG.pause){
			
			Instantiate(BlueBall, position9.transform.position, Quaternion.identity );
			break9 = true;	
		}
		
		if (time >= 19 && break10 != true && !guiMG.pause){
			
			Instantiate(BlueBall, position10.transform.position, Quaternion.identity );
			break10 = true;	
		}
		
		if (time >= 19 && break11 != true && !guiMG.pause){
			
			Instantiate(BlueBall, position11.transform.position, Quaternion.identity );
			break11 = true;		
		}
		
		
		
		// Slot 12 shares the 19 s threshold with slots 9 to 11 despite the spacing, so four balls
		// appear at 19 s.
		if (time >= 19 && break12 != true && !guiMG.pause){
			
			Instantiate(BlueBall, position12.transform.position, Quaternion.identity );
			break12 = true;	
		}
		
		
		
		
		// Third blue group of four, at 28 s.
		if (time >= 28 && break13 != true && !guiMG.pause){
			
			Instantiate(BlueBall, position13.transform.position, Quaternion.identity );
			break13 = true;	
		}
		
		if (time >= 28 && break14 != true && !guiMG.pause){
			
			Instantiate(BlueBall, position14.transform.position, Quaternion.identity );
			break14 = true;	
		}
		
		if (time >= 28 && break15 != true && !guiMG.pause){
			
			Instantiate(BlueBall, position15.transform.position, Quaternion.identity );
			break15 = true;	
		}
		
		
		if (time >= 28 && break16 != true && !guiMG.pause){
			
			Instantiate(BlueBall, position16.transform.position, Quaternion.identity );
			break16 = true;	
		}
		
		
		
		
		// Final group of four at 37 s. A frame that jumps past both 28 and 37 s spawns all eight
		// pending balls at once.
		if (time >= 37 && break17 != true && !guiMG.pause){
			
			Instantiate(BlueBall, position17.transform.position, Quaternion.identity );
			break17 = true;	
		}
		
		if (time >= 37 && break18 != true && !guiMG.pause){
			
			Instantiate(BlueBall, position18.transform.position, Quaternion.identity );
			break18 = true;	
		}
		
		if (time >= 37 && break19 != true && !guiMG.pause){
			
			Instantiate(BlueBall, position19.transform.position, Quaternion.identity );
			break19 = true;	
		}
		
		// After this flag is set, every spawn is done and Update only keeps advancing the clock.
		if (time >= 37 && break20 != true && !guiMG.pause){
			
			Instantiate(BlueBall, position20.transform.position, Quaternion.identity );
			break20 = true;	
		}
	}
}
