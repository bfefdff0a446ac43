/*
 * Spawns a fixed timeline of twenty balls, each at its own scene Transform, driven by a clock that
 * stops while the game is paused. Start reports twenty targets to the shared guiGameManager.
 * Update then advances the clock and runs twenty one-shot spawn checks in order, each guarded by
 * its own flag. guiMG and every prefab and position field are dereferenced without null checks, so
 * all must be assigned in the Inspector.
 */
using UnityEngine;

public class Level45 : MonoBehaviour {

	/***************** Public variable ************/

	public GameObject PurpleBall;
	/// <summary>
	/// Used for slots 7 to 20, fourteen balls; PurpleBall covers slots 1 to 6.
	/// </summary>
	public GameObject BlueBall;

	/***************** Private variable ************/

	private float time = 0;

	/// <summary>
	/// One flag per spawn slot. It is set right after that slot's Instantiate, so each slot spawns
	/// at most once even though its time condition stays true on every later frame.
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
	/// Each position is read at the moment its ball is created, so moving a Transform before its
	/// wave changes where that ball appears.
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
	/// Twenty matches the number of spawn blocks in Update, six purple plus fourteen blue.
	/// </summary>
	void Start () { 
		guiMG.numberOfTargets = 20;
	}
	 
	void Update () {
		 
		// The clock moves only while unpaused, so a pause delays every remaining wave. For
		// example, a 3 s pause at 10 s makes the 12 s wave appear 15 s after the level began.
		if (!guiMG.pause){
			 
			time += Time.deltaTime;
			
		}
		
		// First wave at 5 s. Slots 1 to 4 pass the threshold in the same frame, for example when
		// time goes from 4.98 to 5.01, so all four purple balls appear together.
		if (time >= 5 && break1 != true && !guiMG.pause){
			
			Instantiate(PurpleBall, position1.transform.position, Quaternion.identity );
			break1 = true;
		}
		
		if (time >= 5 && break2 != true && !guiMG.pause){
			
			Instantiate(PurpleBall, position2.transform.position, Quaternion.identity );
			break2 = true;
		}
		
		if (time >= 5 && break3 != true && !guiMG.pause){
			
			Instantiate(PurpleBall, position3.transform.position, Quaternion.identity );
			break3 = true;
		}
		
		if (time >= 5 && break4 != true && !guiMG.pause){
			
			Instantiate(PurpleBall, position4.transform.position, Quaternion.identity );
			break4 = true;
			
		}
		
		
		// The 12 s wave mixes prefabs: purple in slots 5 and 6, then blue in slots 7 and 8.
		if (time >= 12 && break5 != true && !guiMG.pause){
			
			Instantiate(PurpleBall, position5.transform.position, Quaternion.identity );
			break5 = true;	
		}
		
		if (time >= 12 && break6 != true && !guiMG.pause){
			
			Instantiate(PurpleBall, position6.transform.position, Quaternion.identity );
			break6 = true;	
		}
		
		if (time >= 12 && break7 != true && !guiMG.pause){
			
			Instantiate(BlueBall, position7.transform.position, Quaternion.identity );
			break7 = true;		
		}
		
		if (time >= 12 && break8 != true && !guiMG.pause){
			
			Instantiate(BlueBall, position8.transform.position, Quaternion.identity );
			break8 = true;	
		}
		
		
		
		// From here on each wave is three blue balls, at 19, 25, 31 and 37 s.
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
		
		
		
		if (time >= 25 && break12 != true && !guiMG.pause){
			
			Instantiate(BlueBall, position12.transform.position, Quaternion.identity );
			break12 = true;	
		}
		
		if (time >= 25 && break13 != true && !guiMG.pause){
			
			Instantiate(BlueBall, position13.transform.position, Quaternion.identity );
			break13 = true;	
		}
		
		if (time >= 25 && break14 != true && !guiMG.pause){
			
			Instantiate(BlueBall, position14.transform.position, Quaternion.identity );
			break14 = true;	
		}
		
		
		if (time >= 31 && break15 != true && !guiMG.pause){
			
			Instantiate(BlueBall, position15.transform.position, Quaternion.identity );
			break15 = true;	
		}
		
		if (time >= 31 && break16 != true && !guiMG.pause){
			
			Instantiate(BlueBall, position16.transform.position, Quaternion.identity );
			break16 = true;	
		}
		
		if (time >= 31 && break17 != true && !guiMG.pause){
			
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
		
		// Each block compares against the running total, so a single long frame that jumps past
		// several thresholds spawns all of those waves at once. After 37 s every flag is true and
		// Update only advances the clock.
		if (time >= 37 && break20 != true && !guiMG.pause){
			
			Instantiate(BlueBall, position20.transform.position, Quaternion.identity );
			break20 = true;	
		}
	}
}
