/*
 * Spawns twenty balls one at a time on a fixed timetable counted in unpaused seconds. Update adds
 * the frame time to a private clock unless guiMG.pause is set, then tests twenty separate blocks.
 * Each block instantiates one prefab at its own Transform once the clock reaches that block's
 * threshold, then sets a flag so it never fires again. Brown balls appear every 2 seconds from 6
 * to 30, and purple balls every 2 seconds from 32 to 44.
 */
using UnityEngine;

public class Level28 : MonoBehaviour {

	public GameObject BrownBall;
	public GameObject PurpleBall;
	/// <summary>
	/// Seconds of unpaused play since the level began; it only grows, so once a threshold is passed
	/// it stays passed.
	/// </summary>
	float time=0;
	/// <summary>
	/// One flag per spawn block, set right after its spawn; without it the same ball would be
	/// created again on every later frame.
	/// </summary>
	bool break1 = false, break2 = false, break3 = false, break4 = false, break5 = false, break6 = false, break7 = false, break8 = false, break9 = false, break10 = false, break11 = false, break12 = false, break13 = false, break14 = false, break15 = false, break16 = false, break17 = false, break18 = false, break19 = false, break20 = false;

		
	public guiGameManager guiMG;
    public Transform position1,position2,position3,position4,position5,position6,position7,position8,position9,position10,position11,position12,position13,position14,position15,position16,position17,position18,position19,position20;
	// Use this for initialization
	void Start () {
	// Twenty, the number of spawn blocks below, each of which creates exactly one ball.
	guiMG.numberOfTargets=20;
	}
	
	// Update is called once per frame
	void Update () {
	// Pausing freezes the clock, so the timetable resumes where it stopped instead of skipping
	// ahead.
	if(!guiMG.pause)
	time+=Time.deltaTime;
	
	// A ball appears in the first unpaused frame whose clock is at least its threshold, e.g. a
	// clock going from 5.99 to 6.01 spawns position 1 then. The blocks are separate ifs, so a
	// frame that passes several thresholds spawns all of them.
	if(time>=6 && break1==false && !guiMG.pause)

	{
		Instantiate(BrownBall,position1.transform.position,Quaternion.identity);

		break1 = true;
	}
	
	if(time>=8 &&break2==false && !guiMG.pause)
	{
		Instantiate(BrownBall,position2.transform.position,Quaternion.identity);

		break2 = true;
	}
	
	
	if(time>=10 && break3==false && !guiMG.pause)
	{
		Instantiate(BrownBall,position3.transform.position,Quaternion.identity);

		break3 = true;
	}
	if(time>=12 && break4==false && !guiMG.pause)
	{
		Instantiate(BrownBall,position4.transform.position,Quaternion.identity);

		break4 = true;
	}
	if(time>=14 && break5==false && !guiMG.pause)

	{
		Instantiate(BrownBall,position5.transform.position,Quaternion.identity);

		break5 = true;
	}
	
	if(time>=16 &&break6==false && !guiMG.pause)
	{
		Instantiate(BrownBall,position6.transform.position,Quaternion.identity);

		break6 = true;
	}
	
	
	if(time>=18 && break7==false && !guiMG.pause)
	{
		Instantiate(BrownBall,position7.transform.position,Quaternion.identity);

		break7 = true;
	}
	if(time>=20 && break8==false && !guiMG.pause)
	{
		Instantiate(BrownBall,position8.transform.position,Quaternion.identity);

		break8 = true;
	}
	if(time>=22 && break9==false && !guiMG.pause)

	{
		Instantiate(BrownBall,position9.transform.position,Quaternion.identity);
        
		break9 = true;
	}
	
	if(time>=24 &&break10==false && !guiMG.pause)
	{
		Instantiate(BrownBall,position10.transform.position,Quaternion.identity);

		break10 = true;
	}
	
	
	if(time>=26 && break11==false && !guiMG.pause)
	{
		Instantiate(BrownBall,position11.transform.position,Quaternion.identity);

		break11 = true;
	}
	if(time>=28 && break12==false && !guiMG.pause)
	{
		Instantiate(BrownBall,position12.transform.position,Quaternion.identity);

		break12 = true;
	}
	if(time>=30 && break13==false && !guiMG.pause)
	{
		Instantiate(BrownBall,position13.transform.position,Quaternion.identity);

		break13 = true;
	}
	// From here on the prefab is PurpleBall for the last seven spawns, positions 14 to 20, still 2
	// seconds apart.
	if(time>=32 && break14==false && !guiMG.pause)
	{
		Instantiate(PurpleBall,position14.transform.position,Quaternion.identity);

		break14 = true;
	}
	if(time>=34 && break15==false && !guiMG.pause)
	{
		Instantiate(PurpleBall,position15.transform.position,Quaternion.identity);

		break15 = true;
	}
	if(time>=36 && break16==false && !guiMG.pause)
	{
		Instantiate(PurpleBall,position16.transform.position,Quaternion.identity);

		break16 = true;
	}
	if(time>=38 && break17==false && !guiMG.pause)
	{
		Instantiate(PurpleBall,position17.transform.position,Quaternion.identity);

		break17 = true;
	}
	if(time>=40 && break18==false && !guiMG.pause)
	{
		Instantiate(PurpleBall,position18.transform.position,Quaternion.identity);

		break18 = true;
	}
	if(time>=42 && break19==false && !guiMG.pause)
	{
		Instantiate(PurpleBall,position19.transform.position,Quaternion.identity);

		break19 = true;
	}
	if(time>=44 && break20==false && !guiMG.pause)
	{
		Instantiate(PurpleBall,position20.transform.position,Quaternion.identity);

		break20 = true;
	}

	}
}
