using UnityEngine;

/// <summary>
/// Spawns twenty purple targets in five timed groups of four. The clock only advances while
/// guiMG.pause is false, and every spawn check also requires it, so nothing appears during a pause.
/// Nothing here ever resets the clock or the flags.
/// </summary>
public class Level36 : MonoBehaviour {

	//Shot 1-20 Purple

	//Prefabs
	public GameObject PurpleBall;

	//Outside variables
	private float time = 0;
	
	//For limiting the 1 time instantiations
	private bool break1 = false;
	/// <summary>
	/// Each flag is set right after its target spawns and is never cleared. A spawn line therefore
	/// fires in the first unpaused frame past its time and then never again. If one long frame
	/// jumps past several times, all those groups appear in that same frame.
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
	/// Every position must be assigned in the Inspector. An empty one throws in Update only when
	/// its group comes due, not at load. Positions 1 to 4 spawn together at 4 s of unpaused time.
	/// </summary>
	public Transform position2;
	public Transform position3;
	public Transform position4;
	
	/// <summary>
	/// Positions 5 to 8 spawn at 12 s. The times count unpaused seconds, so a 3 s pause at 10 s
	/// pushes this group to 15 s of real time.
	/// </summary>
	public Transform position5;
	public Transform position6;
	public Transform position7;
	public Transform position8;
	
	/// <summary>
	/// Positions 9 to 12 spawn at 20 s, eight seconds after the previous group.
	/// </summary>
	public Transform position9;
	public Transform position10;
	public Transform position11;
	public Transform position12;

	/// <summary>
	/// Positions 13 to 16 spawn at 28 s.
	/// </summary>
	public Transform position13;
	public Transform position14;
	public Transform position15;
	public Transform position16;

	/// <summary>
	/// Positions 17 to 20 form the last group at 34 s, only 6 s after the one before. Four per
	/// group across five groups gives the twenty set in Start, and that count must stay equal to
	/// the number of spawn lines.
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
			
		
		// Level 36
		// Left bottom Purple
		if(time >= 04f && break1 == false && !guiMG.pause){Instantiate(PurpleBall, position1.transform.position, Quaternion.identity); break1 = true;}
		
		// Left col2 Purple
		if(time >= 04f && break2 == false && !guiMG.pause){Instantiate(PurpleBall, position2.transform.position, Quaternion.identity); break2 = true;}
			
		// Left col3 Purple
		if(time >= 04f && break3 == false && !guiMG.pause){Instantiate(PurpleBall, position3.transform.position, Quaternion.identity); break3 = true;}
			
		// Left top Purple
		if(time >= 04f && break4 == false && !guiMG.pause){Instantiate(PurpleBall, position4.transform.position, Quaternion.identity); break4 = true;}
			
		// Left top Purple
		if(time >= 12f && break5 == false && !guiMG.pause){Instantiate(PurpleBall, position5.transform.position, Quaternion.identity); break5 = true;}
			
		// Middle col1 Purple
		if(time >= 12f && break6 == false && !guiMG.pause){Instantiate(PurpleBall, position6.transform.position, Quaternion.identity); break6 = true;}
			
		// Middle col2 Purple
		if(time >= 12f && break7 == false && !guiMG.pause){Instantiate(PurpleBall, position7.transform.position, Quaternion.identity); break7 = true;}
			
		// Middle col3 Purple
		if(time >= 12f && break8 == false && !guiMG.pause){Instantiate(PurpleBall, position8.transform.position, Quaternion.identity); break8 = true;}
			
		// Right bottom Purple
		if(time >= 20f && break9 == false && !guiMG.pause){Instantiate(PurpleBall, position9.transform.position, Quaternion.identity); break9 = true;}
			
		// Right col2 Purple
		if(time >= 20f && break10 == false && !guiMG.pause){Instantiate(PurpleBall, position10.transform.position, Quaternion.identity); break10 = true;}
			
		// Right col3 Purple
		if(time >= 20f && break11 == false && !guiMG.pause){Instantiate(PurpleBall, position11.transform.position, Quaternion.identity); break11 = true;}
			
		// Right top Purple
		if(time >= 20f && break12 == false && !guiMG.pause){Instantiate(PurpleBall, position12.transform.position, Quaternion.identity); break12 = true;}

		// Right bottom Purple
		if(time >= 28f && break13 == false && !guiMG.pause){Instantiate(PurpleBall, position13.transform.position, Quaternion.identity); break13 = true;}
			
		// Right col2 Purple
		if(time >= 28f && break14 == false && !guiMG.pause){Instantiate(PurpleBall, position14.transform.position, Quaternion.identity); break14 = true;}
			
		// Right col3 Purple
		if(time >= 28f && break15 == false && !guiMG.pause){Instantiate(PurpleBall, position15.transform.position, Quaternion.identity); break15 = true;}
			
		// Right top Purple
		if(time >= 28f && break16 == false && !guiMG.pause){Instantiate(PurpleBall, position16.transform.position, Quaternion.identity); break16 = true;}
			
		// Left bottom Purple
		if(time >= 34f && break17 == false && !guiMG.pause){Instantiate(PurpleBall, position17.transform.position, Quaternion.identity); break17 = true;}
			
		// Left col2 Purple
		if(time >= 34f && break18 == false && !guiMG.pause){Instantiate(PurpleBall, position18.transform.position, Quaternion.identity); break18 = true;}
			
		// Left col3 Purple
		if(time >= 34f && break19 == false && !guiMG.pause){Instantiate(PurpleBall, position19.transform.position, Quaternion.identity); break19 = true;}
			
		// Left top Purple
		if(time >= 34f && break20 == false && !guiMG.pause){Instantiate(PurpleBall, position20.transform.position, Quaternion.identity); break20 = true;}


	}
}
