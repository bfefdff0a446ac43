/*
 * Spawns a randomly chosen ball kind every few seconds at a free position marker, spawning faster
 * as more balls have been created. Update counts the timer down only while the game is neither
 * paused nor lost, GenerateBall picks a prefab and the next delay, and PositionChooserInstantiator
 * places the ball.
 */
using UnityEngine;

public class ChallengeLevel : MonoBehaviour 
{
	public GameObject RedBall, OrangeBall, BrownBall, PurpleBall, BlueBall, GreyBall, BlackBall;

	int ballKind;

	GameObject chosenBall;

	public guiGameManager guiMG;
	
	int[] ballRandomizer = {1,2,3,4,5,6,7};
	
	public Transform[] positionMarkers;

	Transform position;

	float maxTime;
	float minTime;
	
	float spawnTimer = 5;

	Collider[] colliders;
	
	// Use this for initialization
	void Start()
	{
		maxTime = 5;
		minTime = 1;
	}

	// Update is called once per frame
	void Update()
	{
		if(guiMG.pause == false && guiMG.lose == false){
			spawnTimer -= Time.deltaTime;
		}
		
		if(spawnTimer <= 0){
			
			GenerateBall();
		}

		// Balls raise ballsInstantiated in their own Start, so these equality checks catch each
		// threshold; maxTime keeps its value between them, falling from 5 to 1.5 seconds by 70
		// balls.
		if (guiMG.ballsInstantiated == 20) {
			maxTime = 4;		
		}
		if (guiMG.ballsInstantiated == 30) {
			maxTime = 3.5f;		
		}
		if (guiMG.ballsInstantiated == 40) {
			maxTime = 3;		
		}
		if (guiMG.ballsInstantiated == 50) {
			maxTime = 2.5f;		
		}
		if (guiMG.ballsInstantiated == 60) {
			maxTime = 2;		
		}
		if (guiMG.ballsInstantiated == 70) {
			maxTime = 1.5f;		
		}

	}

	void GenerateBall(){
		// Integer Random.Range excludes the upper bound, so each of the seven kinds has the same
		// 1-in-7 chance.
		ballKind = ballRandomizer[Random.Range(0, ballRandomizer.Length)];
		
		if(ballKind == 1){
			chosenBall = RedBall;
		}else if(ballKind == 2){
			chosenBall = OrangeBall;
		}else if(ballKind == 3){
			chosenBall = BrownBall;
		}else if(ballKind == 4){
			chosenBall = PurpleBall;
		}else if(ballKind == 5){
			chosenBall = BlueBall;
		}else if(ballKind == 6){
			chosenBall = GreyBall;
		}else if(ballKind == 7){
			chosenBall = BlackBall;
		}
		
		PositionChooserInstantiator();
		
		// The next delay is drawn with maxTime and minTime as bounds, 1 to 5 seconds at the start.
		spawnTimer = Random.Range(maxTime, minTime);
	}

	int ballsNearby;
	int marker;
	
	/// <summary>
	/// Starts at a random marker and tries the next ones in turn until one has no ball of any of
	/// the seven tags within 50 units. When every marker has one, nothing spawns this time.
	/// </summary>
	void PositionChooserInstantiator(int tries = 0){
		ballsNearby = 0;
		// marker is a field, so a retry steps on from the previous call's marker; with 4 markers
		// and a start at 2 the order is 2, 3, 0, 1. At least one marker is needed.
		marker = tries == 0 ? Random.Range(0, positionMarkers.Length) : (marker + 1) % positionMarkers.Length;
		position = positionMarkers[marker];
		colliders = Physics.OverlapSphere(position.position, 50);
		foreach(Collider col in colliders){
			if(col.gameObject.CompareTag("RedBall") || col.gameObject.CompareTag("OrangeBall") || col.gameObject.CompareTag("BrownBall") || col.gameObject.CompareTag("PurpleBall") || col.gameObject.CompareTag("BlueBall") || col.gameObject.CompareTag("GreyBall") || col.gameObject.CompareTag("BlackBall")){
				ballsNearby += 1;	
			}

		}
		if(ballsNearby == 0){
			Instantiate(chosenBall, position.position, Quaternion.identity);		
		}else if(tries + 1 < positionMarkers.Length){
			PositionChooserInstantiator(tries + 1);		
		}
	}
}
