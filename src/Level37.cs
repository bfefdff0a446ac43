using UnityEngine;

/// <summary>
/// Spawns nineteen purple targets and then one blue, in seven groups of uneven size. The clock only
/// advances while guiMG.pause is false, and each spawn check requires it too.
/// </summary>
public class Level37 : MonoBehaviour {

	//Shot 1-19 Purple, 20 Blue
	
	//Prefabs
	public GameObject PurpleBall;
	/// <summary>
	/// Used only for the twentieth target at 40 s. If it is left empty, Instantiate fails at that
	/// moment rather than at load.
	/// </summary>
	public GameObject BlueBall;

	//Outside variables
	private float time = 0;
	
	//For limiting the 1 time instantiations
	private bool break1 = false;
	/// <summary>
	/// Each flag is set once its target spawns and is never cleared. Every target appears at most
	/// once per component lifetime, in the first unpaused frame past its time.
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
	/// Positions 1 to 4 spawn at 5 s, 5 and 6 at 12 s, and 7 to 9 at 17 s. An unassigned position
	/// throws only when its group comes due.
	/// </summary>
	public Transform position2;
	public Transform position3;
	public Transform position4;
	
	public Transform position5;
	public Transform position6;
	public Transform position7;
	public Transform position8;
	
	/// <summary>
	/// Positions 10 to 12 spawn at 23 s, and 13 to 15 at 28 s.
	/// </summary>
	public Transform position9;
	public Transform position10;
	public Transform position11;
	public Transform position12;

	/// <summary>
	/// Times count unpaused seconds only, so a 5 s pause at 20 s moves the 23 s group to 28 s of
	/// real time.
	/// </summary>
	public Transform position13;
	public Transform position14;
	public Transform position15;
	public Transform position16;

	/// <summary>
	/// Positions 16 to 19 spawn at 34 s, and position 20 alone at 40 s. The groups hold 4, 2, 3, 3,
	/// 3, 4 and 1 targets, which sum to the twenty set in Start.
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
			
		
		// Level 37
		// Left bottom Purple
		if(time >= 05f && break1 == false && !guiMG.pause){Instantiate(PurpleBall, position1.transform.position, Quaternion.identity); break1 = true;}
		
		// Left col2 Purple
		if(time >= 05f && break2 == false && !guiMG.pause){Instantiate(PurpleBall, position2.transform.position, Quaternion.identity); break2 = true;}
			
		// Left col3 Purple
		if(time >= 05f && break3 == false && !guiMG.pause){Instantiate(PurpleBall, position3.transform.position, Quaternion.identity); break3 = true;}
			
		// Left top Purple
		if(time >= 05f && break4 == false && !guiMG.pause){Instantiate(PurpleBall, position4.transform.position, Quaternion.identity); break4 = true;}
			
		// Left top Purple
		if(time >= 12f && break5 == false && !guiMG.pause){Instantiate(PurpleBall, position5.transform.position, Quaternion.identity); break5 = true;}
			
		// Middle col1 Purple
		if(time >= 12f && break6 == false && !guiMG.pause){Instantiate(PurpleBall, position6.transform.position, Quaternion.identity); break6 = true;}
			
		// Middle col2 Purple
		if(time >= 17f && break7 == false && !guiMG.pause){Instantiate(PurpleBall, position7.transform.position, Quaternion.identity); break7 = true;}
			
		// Middle col3 Purple
		if(time >= 17f && break8 == false && !guiMG.pause){Instantiate(PurpleBall, position8.transform.position, Quaternion.identity); break8 = true;}
		
		// Middle col3 Purple
		if(time >= 17f && break9 == false && !guiMG.pause){Instantiate(PurpleBall, position9.transform.position, Quaternion.identity); break9 = true;}
			
		// Right bottom Purple
		if(time >= 23f && break10 == false && !guiMG.pause){Instantiate(PurpleBall, position10.transform.position, Quaternion.identity); break10 = true;}
			
		// Right col2 Purple
		if(time >= 23f && break11 == false && !guiMG.pause){Instantiate(PurpleBall, position11.transform.position, Quaternion.identity); break11 = true;}
			
		// Right col3 Purple
		if(time >= 23f && break12 == false && !guiMG.pause){Instantiate(PurpleBall, position12.transform.position, Quaternion.identity); break12 = true;}
			
		// Right top Purple
		if(time >= 28f && break13 == false && !guiMG.pause){Instantiate(PurpleBall, position13.transform.position, Quaternion.identity); break13 = true;}
		
		// Right top Purple
		if(time >= 28f && break14 == false && !guiMG.pause){Instantiate(PurpleBall, position14.transform.position, Quaternion.identity); break14 = true;}

		// Right bottom Purple
		if(time >= 28f && break15 == false && !guiMG.pause){Instantiate(PurpleBall, position15.transform.position, Quaternion.identity); break15 = true;}
			
		// Right col2 Purple
		if(time >= 34f && break16 == false && !guiMG.pause){Instantiate(PurpleBall, position16.transform.position, Quaternion.identity); break16 = true;}
			
		// Right col3 Purple
		if(time >= 34f && break17 == false && !guiMG.pause){Instantiate(PurpleBall, position17.transform.position, Quaternion.identity); break17 = true;}
			
		// Right top Purple
		if(time >= 34f && break18 == false && !guiMG.pause){Instantiate(PurpleBall, position18.transform.position, Quaternion.identity); break18 = true;}
			
		// Left bottom Purple
		if(time >= 34f && break19 == false && !guiMG.pause){Instantiate(PurpleBall, position19.transform.position, Quaternion.identity); break19 = true;}

		// Left bottom Blue
		if(time >= 40f && break20 == false && !guiMG.pause){Instantiate(BlueBall, position20.transform.position, Quaternion.identity); break20 = true;}
		


	}
}
