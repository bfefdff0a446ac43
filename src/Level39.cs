using UnityEngine;

/// <summary>
/// Spawns sixteen purple and then four blue targets in five groups of four. The groups are 7 s
/// apart, from 4 s to 32 s of unpaused time, and nothing spawns while guiMG.pause is true.
/// </summary>
public class Level39 : MonoBehaviour {

	//Shot right to left, top to bottom, 16x Purple then 4x Blue
	
	//Prefabs
	public GameObject PurpleBall;
	/// <summary>
	/// Used only for the last group, positions 17 to 20 at 32 s.
	/// </summary>
	public GameObject BlueBall;

	//Outside variables
	private float time = 0;
	
	//For limiting the 1 time instantiations
	private bool break1 = false;
	/// <summary>
	/// Each flag is set right after its spawn and is never cleared, so each target appears once per
	/// component lifetime. A long frame past several times spawns those groups together.
	/// </summary>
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
	

	// Script of the controller, instantiated here so the game can check the level variable of it
	public guiGameManager guiMG;

	//Vector3 position transforms
	public Transform position1;
	/// <summary>
	/// Positions 1 to 4 spawn together at 4 s. An unassigned position throws only when its group
	/// comes due.
	/// </summary>
	public Transform position2;
	public Transform position3;
	public Transform position4;
	
	/// <summary>
	/// Positions 5 to 8 spawn at 11 s.
	/// </summary>
	public Transform position5;
	public Transform position6;
	public Transform position7;
	public Transform position8;
	
	/// <summary>
	/// Positions 9 to 12 spawn at 18 s.
	/// </summary>
	public Transform position9;
	public Transform position10;
	public Transform position11;
	public Transform position12;

	/// <summary>
	/// Positions 13 to 16 spawn at 25 s, the last purple group.
	/// </summary>
	public Transform position13;
	public Transform position14;
	public Transform position15;
	public Transform position16;

	/// <summary>
	/// Positions 17 to 20 spawn at 32 s. Since the clock holds while paused, a 4 s pause at 30 s
	/// moves this group to 36 s of real time. Four per group across five groups matches the twenty
	/// set in Start.
	/// </summary>
	public Transform position17;
	public Transform position18;
	public Transform position19;
	public Transform position20;
	
	// Use this for initialization
	void Start () {

		//Setting the exact number of targets that will be instantiated on this level (considering the recorded number in the controller). The 
		// controller checks this value when a target is instantiated, and assign it to how many targets the player needs to hit in order to complete the target exercise.
		guiMG.numberOfTargets = 20;
		
	}
	
	// Update is called once per frame
	void Update () {
		
		// Adding time
		if(!guiMG.pause){ time += Time.deltaTime; }
		
		// Level 39
		// Left bottom Purple
		if(time >= 04f && break1 == false && !guiMG.pause){Instantiate(PurpleBall, position1.transform.position, Quaternion.identity); break1 = true;}
		
		// Left col2 Purple
		if(time >= 04f && break2 == false && !guiMG.pause){Instantiate(PurpleBall, position2.transform.position, Quaternion.identity); break2 = true;}
			
		// Left col3 Purple
		if(time >= 04f && break3 == false && !guiMG.pause){Instantiate(PurpleBall, position3.transform.position, Quaternion.identity); break3 = true;}
			
		// Left top Purple
		if(time >= 04f && break4 == false && !guiMG.pause){Instantiate(PurpleBall, position4.transform.position, Quaternion.identity); break4 = true;}
			
		// Left top Purple
		if(time >= 11f && break5 == false && !guiMG.pause){Instantiate(PurpleBall, position5.transform.position, Quaternion.identity); break5 = true;}
			
		// Middle col1 Purple
		if(time >= 11f && break6 == false && !guiMG.pause){Instantiate(PurpleBall, position6.transform.position, Quaternion.identity); break6 = true;}
			
		// Middle col2 Purple
		if(time >= 11f && break7 == false && !guiMG.pause){Instantiate(PurpleBall, position7.transform.position, Quaternion.identity); break7 = true;}
			
		// Middle col3 Purple
		if(time >= 11f && break8 == false && !guiMG.pause){Instantiate(PurpleBall, position8.transform.position, Quaternion.identity); break8 = true;}
		
		// Middle col3 Purple
		if(time >= 18f && break9 == false && !guiMG.pause){Instantiate(PurpleBall, position9.transform.position, Quaternion.identity); break9 = true;}
			
		// Right bottom Purple
		if(time >= 18f && break10 == false && !guiMG.pause){Instantiate(PurpleBall, position10.transform.position, Quaternion.identity); break10 = true;}
			
		// Right col2 Purple
		if(time >= 18f && break11 == false && !guiMG.pause){Instantiate(PurpleBall, position11.transform.position, Quaternion.identity); break11 = true;}
			
		// Right col3 Purple
		if(time >= 18f && break12 == false && !guiMG.pause){Instantiate(PurpleBall, position12.transform.position, Quaternion.identity); break12 = true;}
			
		// Right top Purple
		if(time >= 25f && break13 == false && !guiMG.pause){Instantiate(PurpleBall, position13.transform.position, Quaternion.identity); break13 = true;}
		
		// Right top Purple
		if(time >= 25f && break14 == false && !guiMG.pause){Instantiate(PurpleBall, position14.transform.position, Quaternion.identity); break14 = true;}

		// Right bottom Purple
		if(time >= 25f && break15 == false && !guiMG.pause){Instantiate(PurpleBall, position15.transform.position, Quaternion.identity); break15 = true;}
			
		// Right col2 Purple
		if(time >= 25f && break16 == false && !guiMG.pause){Instantiate(PurpleBall, position16.transform.position, Quaternion.identity); break16 = true;}
			
		// Right col3 Blue
		if(time >= 32f && break17 == false && !guiMG.pause){Instantiate(BlueBall, position17.transform.position, Quaternion.identity); break17 = true;}
			
		// Right top Blue
		if(time >= 32f && break18 == false && !guiMG.pause){Instantiate(BlueBall, position18.transform.position, Quaternion.identity); break18 = true;}
			
		// Left bottom Blue
		if(time >= 32f && break19 == false && !guiMG.pause){Instantiate(BlueBall, position19.transform.position, Quaternion.identity); break19 = true;}

		// Left bottom Blue
		if(time >= 32f && break20 == false && !guiMG.pause){Instantiate(BlueBall, position20.transform.position, Quaternion.identity); break20 = true;}

	}
}
