/*
 * Spawns twenty balls at fixed times in a level, counting only unpaused play time. Start tells the
 * shared guiGameManager that twenty targets are coming. Each Update first adds the frame's time
 * while the game is not paused, then checks twenty spawn steps in order. A step clones a ball
 * prefab at its own spawn point once the elapsed time reaches that step's threshold, and sets its
 * flag so it never fires again. Nineteen brown balls come between 4 and 33 seconds, and one purple
 * ball comes at 34 seconds.
 */
using UnityEngine;

public class Level25 : MonoBehaviour {

	/// <summary>
	/// Prefabs cloned by Instantiate: BrownBall for spawns 1 to 19, PurpleBall only for spawn 20.
	/// </summary>
	public GameObject BrownBall;
	public GameObject PurpleBall;

	/// <summary>
	/// Seconds of unpaused play since this component started. It starts at 0, is never reset, and
	/// keeps growing after the last spawn.
	/// </summary>
	float time;

	public guiGameManager guiMG;
	/// <summary>
	/// Each breakN flag starts false and is set when spawn N fires, so that spawn runs once even
	/// though its time test stays true on every later frame.
	/// </summary>
	bool break1;
	bool break2;
	bool break3;
	bool break4;
	bool break5;
	bool break6;
	bool break7;
	bool break8;
	bool break9;
	bool break10;
	bool break11;
	bool break12;
	bool break13;
	bool break14;
	bool break15;
	bool break16;
	bool break17;
	bool break18;
	bool break19;
	bool break20;

	/// <summary>
	/// Spawn point for the ball with the same number; only its world position is used, and rotation
	/// is always identity.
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



	// Use this for initialization
	void Start () {
		// Twenty matches the number of spawn steps in Update, so adding or removing a step means
		// changing this count too.
		guiMG.numberOfTargets=20;
	}
	
	// Update is called once per frame
	void Update () {
		if(guiMG.pause==false)
		{
			// Time only advances on unpaused frames, so pausing holds back every pending spawn by
			// the length of the pause.
			time = time + Time.deltaTime;
		}
		// At a steady 60 frames per second time gains about 0.0167 per frame and reaches 4 after
		// about 240 frames; if one slow frame moves time from 4.9 to 6.1, spawns 2 and 3 both fire
		// in that frame.
		if(time>=4&&break1==false&&guiMG.pause==false)
		{
			Instantiate(BrownBall, position1.transform.position, Quaternion.identity) ;
			break1=true;
		}
		if(time>=5&&break2==false&&guiMG.pause==false)
		{
			Instantiate(BrownBall, position2.transform.position, Quaternion.identity) ;
			break2=true;
		}
		if(time>=6&&break3==false&&guiMG.pause==false)
		{
			Instantiate(BrownBall, position3.transform.position, Quaternion.identity) ;
			break3=true;
		}
		if(time>=7&&break4==false&&guiMG.pause==false)
		{
			Instantiate(BrownBall, position4.transform.position, Quaternion.identity) ;
			break4=true;
		}
		if(time>=8&&break5==false&&guiMG.pause==false)
		{
			Instantiate(BrownBall, position5.transform.position, Quaternion.identity) ;
			break5=true;
		}
		if(time>=12&&break6==false&&guiMG.pause==false)
		{
			Instantiate(BrownBall, position6.transform.position, Quaternion.identity) ;
			break6=true;
		}
		// Spawns 6 and 7 share the 12-second threshold, so both balls appear in the same frame.
		if(time>=12&&break7==false&&guiMG.pause==false)
		{
			Instantiate(BrownBall, position7.transform.position, Quaternion.identity) ;
			break7=true;
		}
		if(time>=14&&break8==false&&guiMG.pause==false)
		{
			Instantiate(BrownBall, position8.transform.position, Quaternion.identity) ;
			break8=true;
		}
		if(time>=15&&break9==false&&guiMG.pause==false)
		{
			Instantiate(BrownBall, position9.transform.position, Quaternion.identity) ;
			break9=true;
		}
		if(time>=17&&break10==false&&guiMG.pause==false)
		{
			Instantiate(BrownBall, position10.transform.position, Quaternion.identity) ;
			break10=true;
		}
		if(time>=18&&break11==false&&guiMG.pause==false)
		{
			Instantiate(BrownBall, position11.transform.position, Quaternion.identity) ;
			break11=true;
		}
		if(time>=21&&break12==false&&guiMG.pause==false)
		{
			Instantiate(BrownBall, position12.transform.position, Quaternion.identity) ;
			break12=true;
		}
		if(time>=23&&break13==false&&guiMG.pause==false)
		{
			Instantiate(BrownBall, position13.transform.position, Quaternion.identity) ;
			break13=true;
		}
		if(time>=26&&break14==false&&guiMG.pause==false)
		{
			Instantiate(BrownBall, position14.transform.position, Quaternion.identity) ;
			break14=true;
		}
		// Spawns 14 and 15 both fire at 26 seconds, in the same frame.
		if(time>=26&&break15==false&&guiMG.pause==false)
		{
			Instantiate(BrownBall, position15.transform.position, Quaternion.identity) ;
			break15=true;
		}
		if(time>=28&&break16==false&&guiMG.pause==false)
		{
			Instantiate(BrownBall, position16.transform.position, Quaternion.identity) ;
			break16=true;
		}
		if(time>=30&&break17==false&&guiMG.pause==false)
		{
			Instantiate(BrownBall, position17.transform.position, Quaternion.identity) ;
			break17=true;
		}
		if(time>=31&&break18==false&&guiMG.pause==false)
		{
			Instantiate(BrownBall, position18.transform.position, Quaternion.identity) ;
			break18=true;
		}
		if(time>=33&&break19==false&&guiMG.pause==false)
		{
			Instantiate(BrownBall, position19.transform.position, Quaternion.identity) ;
			break19=true;
		}
		// The only purple ball, and the last spawn; after it fires Update does nothing but add to
		// time.
		if(time>=34&&break20==false&&guiMG.pause==false)
		{
			Instantiate(PurpleBall, position20.transform.position, Quaternion.identity) ;
			break20=true;
		}
	}
}
