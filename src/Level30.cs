/*
 * Spawns twenty balls at set points on a timetable counted in unpaused seconds. Update advances a
 * private clock by the frame time unless guiMG.pause is set. It then runs twenty separate checks,
 * each of which instantiates one prefab at its Transform when the clock reaches a threshold, then
 * raises a flag so it stays done. Start reports 20 targets to guiMG, one per check.
 */
using UnityEngine;

public class Level30 : MonoBehaviour {

	public GameObject BrownBall;
	public GameObject PurpleBall;
	float time=0;
	/// <summary>
	/// One flag per check, set after its spawn, so a threshold that stays passed does not keep
	/// creating balls.
	/// </summary>
	bool break1 = false, break2 = false, break3 = false, break4 = false, break5 = false, break6 = false, break7 = false, break8 = false, break9 = false, break10 = false, break11 = false, break12 = false, break13 = false, break14 = false, break15 = false, break16 = false, break17 = false, break18 = false, break19 = false, break20 = false;

		
	public guiGameManager guiMG;
    public Transform position1, position2, position3, position4, position5, position6, position7, position8, position9,position10, position11, position12, position13, position14, position15, position16, position17, position18, position19, position20;
	// Use this for initialization
	void Start () {
	guiMG.numberOfTargets=20;
	}
	
	// Update is called once per frame
	void Update () {
	if(!guiMG.pause)
	time+=Time.deltaTime;
	
	// Because each check is separate, all balls that share a threshold appear in the same frame:
	// positions 1 to 4 at 4 seconds, then positions 5 to 8 at 11.
	if(time>=4 && break1==false && !guiMG.pause)

	{
		Instantiate(BrownBall,position1.transform.position,Quaternion.identity);
		break1 = true;
	}
	
	if(time>=4 &&break2==false && !guiMG.pause)
	{
		Instantiate(BrownBall,position2.transform.position,Quaternion.identity);
		break2 = true;
	}
	
	
	if(time>=4 && break3==false && !guiMG.pause)
	{
        Instantiate(BrownBall, position3.transform.position, Quaternion.identity);
		break3 = true;
	}
	if(time>=4 && break4==false && !guiMG.pause)
	{
        Instantiate(BrownBall, position4.transform.position, Quaternion.identity);
		break4 = true;
	}
	if(time>=11 && break5==false && !guiMG.pause)

	{
        Instantiate(BrownBall, position5.transform.position, Quaternion.identity);
        
		break5 = true;
	}
	
	if(time>=11 &&break6==false && !guiMG.pause)
	{
        Instantiate(BrownBall, position6.transform.position, Quaternion.identity);
		break6 = true;
	}
	
	
	if(time>=11 && break7==false && !guiMG.pause)
	{
		Instantiate(BrownBall,position7.transform.position,Quaternion.identity);
		break7 = true;
	}
	if(time>=11 && break8==false && !guiMG.pause)
	{
        Instantiate(BrownBall, position8.transform.position, Quaternion.identity);
		break8 = true;
	}
	if(time>=18 && break9==false && !guiMG.pause)

	{
		Instantiate(BrownBall,position9.transform.position,Quaternion.identity);

		break9 = true;
	}
	
	// The 18-second wave is one BrownBall at position 9 plus PurpleBall at positions 10 and 11;
	// every spawn after it is purple.
	if(time>=18 &&break10==false && !guiMG.pause)
	{
        Instantiate(PurpleBall, position10.transform.position, Quaternion.identity);

		break10 = true;
	}
	
	
	if(time>=18 && break11==false && !guiMG.pause)
	{
        Instantiate(PurpleBall, position11.transform.position, Quaternion.identity);

		break11 = true;
	}
	if(time>=24 && break12==false && !guiMG.pause)
	{
        Instantiate(PurpleBall, position12.transform.position, Quaternion.identity);

		break12 = true;
	}
	if(time>=24 && break13==false && !guiMG.pause)
	{
        Instantiate(PurpleBall, position13.transform.position, Quaternion.identity);


		break13 = true;
	}
	if(time>=24 && break14==false && !guiMG.pause)
	{
        Instantiate(PurpleBall, position14.transform.position, Quaternion.identity);


		break14 = true;
	}
	if(time>=26 && break15==false && !guiMG.pause)
	{
        Instantiate(PurpleBall, position15.transform.position, Quaternion.identity);


		break15 = true;
	}
	// Thresholds here do not follow position order: position 16 at 28 seconds sits between two
	// checks at 26, and it is the last ball to appear.
	if(time>=28 && break16==false && !guiMG.pause)
	{
        Instantiate(PurpleBall, position16.transform.position, Quaternion.identity);


		break16 = true;
	}
	if(time>=26 && break17==false && !guiMG.pause)
	{
        Instantiate(PurpleBall, position17.transform.position, Quaternion.identity);


		break17 = true;
	}
	// Only the thresholds set when a ball appears, not where its check sits, so position 18
	// appears at 20 seconds, before positions 12 to 14 at 24. Balls that become due in the same
	// frame are created in the order their checks appear.
	if(time>=20 && break18==false && !guiMG.pause)
	{
        Instantiate(PurpleBall, position18.transform.position, Quaternion.identity);


		break18 = true;
	}
	if(time>=23 && break19==false && !guiMG.pause)
	{
        Instantiate(PurpleBall, position19.transform.position, Quaternion.identity);


		break19 = true;
	}
	if(time>=23 && break20==false && !guiMG.pause)
	{
        Instantiate(PurpleBall, position20.transform.position, Quaternion.identity);


		break20 = true;
	}

	}
}
