using UnityEngine;

/// <summary>
/// Spawns seventeen purple and three blue targets in seven groups. The clock and every spawn check
/// both stop while guiMG.pause is true, so nothing appears during a pause.
/// </summary>
public class Level38 : MonoBehaviour {

	//Shot 1-17 Purple, 18-20 Blue
	//Left to the right, top to the bottom
	
	//Prefabs
	public GameObject PurpleBall;
	/// <summary>
	/// Used for the last three targets: position 18 at 32 s, and positions 19 and 20 at 37 s.
	/// </summary>
	public GameObject BlueBall;

	//Outside variables
	private float time = 0;
	
	//For limiting the 1 time instantiations
	private bool break1 = false;
	/// <summary>
	/// Each flag is set right after its spawn and is never cleared, so each target appears once.
	/// One long frame that passes several times spawns all those groups together.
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
	/// Positions 1 to 4 spawn at 4 s, 5 to 7 at 11 s, and 8 and 9 at 16 s.
	/// </summary>
	public Transform position2;
	public Transform position3;
	public Transform position4;
	
	/// <summary>
	/// An unassigned position throws only when its group comes due, not at load.
	/// </summary>
	public Transform position5;
	public Transform position6;
	public Transform position7;
	public Transform position8;
	
	/// <summary>
	/// Positions 10 and 11 spawn at 20 s, and 12 to 15 at 24 s.
	/// </summary>
	public Transform position9;
	public Transform position10;
	public Transform position11;
	public Transform position12;

	public Transform position13;
	public Transform position14;
	public Transform position15;
	public Transform position16;

	/// <summary>
	/// Positions 16 to 18 spawn at 32 s, two purple and one blue, and 19 and 20 spawn at 37 s.
	/// Groups of 4, 3, 2, 2, 4, 3 and 2 add up to the twenty set in Start, so resizing a group
	/// means keeping that total in step.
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
		
		// Level 38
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
		if(time >= 16f && break8 == false && !guiMG.pause){Instantiate(PurpleBall, position8.transform.position, Quaternion.identity); break8 = true;}
		
		// Middle col3 Purple
		if(time >= 16f && break9 == false && !guiMG.pause){Instantiate(PurpleBall, position9.transform.position, Quaternion.identity); break9 = true;}
			
		// Right bottom Purple
		if(time >= 20f && break10 == false && !guiMG.pause){Instantiate(PurpleBall, position10.transform.position, Quaternion.identity); break10 = true;}
			
		// Right col2 Purple
		if(time >= 20f && break11 == false && !guiMG.pause){Instantiate(PurpleBall, position11.transform.position, Quaternion.identity); break11 = true;}
			
		// Right col3 Purple
		if(time >= 24f && break12 == false && !guiMG.pause){Instantiate(PurpleBall, position12.transform.position, Quaternion.identity); break12 = true;}
			
		// Right top Purple
		if(time >= 24f && break13 == false && !guiMG.pause){Instantiate(PurpleBall, position13.transform.position, Quaternion.identity); break13 = true;}
		
		// Right top Purple
		if(time >= 24f && break14 == false && !guiMG.pause){Instantiate(PurpleBall, position14.transform.position, Quaternion.identity); break14 = true;}

		// Right bottom Purple
		if(time >= 24f && break15 == false && !guiMG.pause){Instantiate(PurpleBall, position15.transform.position, Quaternion.identity); break15 = true;}
			
		// Right col2 Purple
		if(time >= 32f && break16 == false && !guiMG.pause){Instantiate(PurpleBall, position16.transform.position, Quaternion.identity); break16 = true;}
			
		// Right col3 Purple
		if(time >= 32f && break17 == false && !guiMG.pause){Instantiate(PurpleBall, position17.transform.position, Quaternion.identity); break17 = true;}
			
		// Right top Blue
		if(time >= 32f && break18 == false && !guiMG.pause){Instantiate(BlueBall, position18.transform.position, Quaternion.identity); break18 = true;}
			
		// Left bottom Blue
		if(time >= 37f && break19 == false && !guiMG.pause){Instantiate(BlueBall, position19.transform.position, Quaternion.identity); break19 = true;}

		// Left bottom Blue
		if(time >= 37f && break20 == false && !guiMG.pause){Instantiate(BlueBall, position20.transform.position, Quaternion.identity); break20 = true;}


	}
}
