/*
 * Spawns twenty balls in waves, timed by a clock that advances only while guiMG.pause is false.
 * Update adds each frame's time to that clock and then checks twenty blocks. Each block
 * instantiates one prefab at its own Transform once the clock reaches its threshold, and sets its
 * flag so it fires only once. Start sets guiMG's target count to 20, one per block.
 */
using UnityEngine;

public class Level29 : MonoBehaviour {

	public GameObject BrownBall;
	public GameObject PurpleBall;
	/// <summary>
	/// Unpaused seconds since the level began; because it never decreases, a block whose threshold
	/// is passed stays eligible until its flag is set.
	/// </summary>
	float time=0;
	/// <summary>
	/// Each flag is set true by its block right after spawning; without it the same ball would be
	/// created again on every frame after its threshold.
	/// </summary>
	bool break1 = false, break2 = false, break3 = false, break4 = false, break5 = false, break6 = false, break7 = false, break8 = false, break9 = false, break10 = false, break11 = false, break12 = false, break13 = false, break14 = false, break15 = false, break16 = false, break17 = false, break18 = false, break19 = false, break20 = false;

		
	public guiGameManager guiMG;
    public Transform position1, position2, position3, position4, position5, position6, position7, position8, position9, position10, position11, position12, position13, position14, position15, position16, position17, position18, position19, position20;
	// Use this for initialization
	void Start () {
	guiMG.numberOfTargets=20;
	}
	
	// Update is called once per frame
	void Update () {
	// Pause both freezes this clock and, through the check in every block, stops spawning, so a
	// frame that arrives while paused creates nothing.
	if(!guiMG.pause)
	time+=Time.deltaTime;
	
	// Three blocks share the 4-second threshold, so positions 1 to 3 all spawn in the first frame
	// whose clock reaches 4. The later waves are 7 (positions 4 to 6), 10 (7 to 9), 13 (10 to 12),
	// 16 (13 to 15) and 21 (16 to 20).
	if(time>=4 && break1==false && !guiMG.pause)

	{
        Instantiate(BrownBall, position1.transform.position, Quaternion.identity);
		break1 = true;
	}
	
	if(time>=4 &&break2==false && !guiMG.pause)
	{
        Instantiate(BrownBall, position2.transform.position, Quaternion.identity);
		break2 = true;
	}
	
	
	if(time>=4 && break3==false && !guiMG.pause)
	{
        Instantiate(BrownBall, position3.transform.position, Quaternion.identity);
		break3 = true;
	}
	if(time>=7 && break4==false && !guiMG.pause)
	{
        Instantiate(BrownBall, position4.transform.position, Quaternion.identity);
		break4 = true;
	}
	if(time>=7 && break5==false && !guiMG.pause)

	{
        Instantiate(BrownBall, position5.transform.position, Quaternion.identity);
		break5 = true;
	}
	
	if(time>=7 &&break6==false && !guiMG.pause)
	{
        Instantiate(BrownBall, position6.transform.position, Quaternion.identity);
		break6 = true;
	}
	
	
	if(time>=10 && break7==false && !guiMG.pause)
	{
        Instantiate(BrownBall, position7.transform.position, Quaternion.identity);
		break7 = true;
	}
	if(time>=10 && break8==false && !guiMG.pause)
	{
        Instantiate(BrownBall, position8.transform.position, Quaternion.identity);
		break8 = true;
	}
	if(time>=10 && break9==false && !guiMG.pause)

	{
        Instantiate(BrownBall, position9.transform.position, Quaternion.identity);
        
		break9 = true;
	}
	
	if(time>=13 &&break10==false && !guiMG.pause)
	{
        Instantiate(BrownBall, position10.transform.position, Quaternion.identity);
		break10 = true;
	}
	
	
	if(time>=13 && break11==false && !guiMG.pause)
	{
        Instantiate(BrownBall, position11.transform.position, Quaternion.identity);
        break11 = true;
	}
	// The 13-second wave mixes prefabs: positions 10 and 11 get BrownBall and position 12 gets the
	// first PurpleBall; every later spawn is purple.
	if(time>=13 && break12==false && !guiMG.pause)
	{
        Instantiate(PurpleBall, position12.transform.position, Quaternion.identity);
		break12 = true;
	}
	if(time>=16 && break13==false && !guiMG.pause)
	{
        Instantiate(PurpleBall, position13.transform.position, Quaternion.identity);        
		break13 = true;
	}
	if(time>=16 && break14==false && !guiMG.pause)
	{
        Instantiate(PurpleBall, position14.transform.position, Quaternion.identity);

		break14 = true;
	}
	if(time>=16 && break15==false && !guiMG.pause)
	{
        Instantiate(PurpleBall, position15.transform.position, Quaternion.identity);


		break15 = true;
	}
	if(time>=21 && break16==false && !guiMG.pause)
	{
        Instantiate(PurpleBall, position16.transform.position, Quaternion.identity);


		break16 = true;
	}
	if(time>=21 && break17==false && !guiMG.pause)
	{
        Instantiate(PurpleBall, position17.transform.position, Quaternion.identity);

		break17 = true;
	}
	if(time>=21 && break18==false && !guiMG.pause)
	{
        Instantiate(PurpleBall, position18.transform.position, Quaternion.identity);


		break18 = true;
	}
	if(time>=21 && break19==false && !guiMG.pause)
	{
        Instantiate(PurpleBall, position19.transform.position, Quaternion.identity);


		break19 = true;
	}
	if(time>=21 && break20==false && !guiMG.pause)
	{
        Instantiate(PurpleBall, position20.transform.position, Quaternion.identity);


		break20 = true;
	}

	}
}
