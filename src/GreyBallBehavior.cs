/*
 * Drives a grey enemy ball with 30 health that is worth 1000 coins per kill and costs the player
 * 200 health on contact. Start finds the camera and pistol shakers, the GUI manager and the coin
 * counter and raises the manager's spawned-ball count; Update and OnTriggerEnter then rely on
 * those references. Death comes from health reaching zero in Update, from a missile contact, or
 * from leaving the play area, while a grenade contact only damages every ball in its range.
 */
using UnityEngine;

public class GreyBallBehavior : MonoBehaviour 
{
	//Health
	public float health = 30f;
	
	float damage;
	
	public GameObject explosion;
	
	GameObject camera;
	
	cameraShake2 shaker2;
	cameraShake shaker, shaker3;
	GameObject pistol, pistol2;
	
	
	public GameObject ball;
	
	public CoinsCount coins;

	public GameObject grenadExplosion;
	public Collider[] colliders;

	guiGameManager guiMG;
	
	public AudioClip hurt;
	public AudioClip died;

	/// <summary>
	/// 1 normally and 0 on saved level 73, so a kill there gives 1000 * 0 = 0 coins.
	/// </summary>
	int zerofier = 1;
	
	void Start()
	{
		
		camera = GameObject.FindWithTag("MainCamera");
		
		shaker2 = camera.GetComponent<cameraShake2>();
		pistol = GameObject.FindWithTag("MePistol");
		shaker = pistol.GetComponent<cameraShake>();

		guiMG = GameObject.Find("GUI").GetComponent<guiGameManager>();
		
		// shaker3 exists only with FirePower 4, which is why every shake of it below repeats this
		// check.
		if (PlayerPrefs.GetInt ("FirePower") == 4) {
			pistol2 = GameObject.FindWithTag("MePistol2");
			shaker3 = pistol2.GetComponent<cameraShake>();		
		}

		coins = GameObject.Find("Canvas/Coins").GetComponent<CoinsCount>();

		// Raised once per ball in Start; the challenge spawner compares this total against its
		// thresholds.
		guiMG.ballsInstantiated += 1;

		if (PlayerPrefs.GetInt ("CurrentLevel") == 73) {
            zerofier = 0;	
		}
		
	}
	
	void Update()
	{
		
		
		// Health can also fall when a grenade hits another ball nearby, since each grenade
		// subtracts GrenadePower from every ball within its radius.
		if(health <= 0)
		{
			
			Instantiate(explosion, transform.position, Quaternion.identity);
			
			shaker.shake = 15;
			shaker2.shake = 15;
			if (PlayerPrefs.GetInt ("FirePower") == 4) {
				shaker3.shake = 15;		
			}

			coins.Coins += (1000 * zerofier);

			guiMG.coinsEarned += (1000 * zerofier);

			guiMG.targetsDestroyed += 1;
			Destroy(gameObject);
			
			
		}
		
		
		//GROUND ZERO........
		if (gameObject.transform.position.x > 1000 || gameObject.transform.position.x < -1000 || 
		    gameObject.transform.position.z > 800 ||  gameObject.transform.position.z < -200 ||
		    gameObject.transform.position.y > 200  ||  gameObject.transform.position.y < -10)
		{
			// Outside the box 100 is taken each frame; 30 becomes -70, so the death block above
			// fires on the next frame and pays the reward.
			health -= 100;
		}
		//GROUND ZERO........
		
	}
	
	void OnTriggerEnter(Collider Other){
		if(Other.gameObject.CompareTag("Me")){
			shaker.shake = 25;
			shaker2.shake = 25;
			if (PlayerPrefs.GetInt ("FirePower") == 4) {
				shaker3.shake = 25;		
			}
			Instantiate(explosion, transform.position, Quaternion.identity);
			Vibration.Vibrate(100);
			// 200 player health per contact; if that leaves 0 or less, the death clip plays
			// instead of the hurt clip.
			guiMG.health -= 200;
			guiMG.healthLoss += 200;
			guiMG.targetsHitMe +=1;
			// Destroy is deferred to the end of the frame, so the sound setup below still runs.
			Destroy(gameObject);
			if (guiMG.health > 0) {
				Other.gameObject.GetComponent<AudioSource>().clip = hurt;
			}else{
				Other.gameObject.GetComponent<AudioSource>().clip = died;		
			}
			Other.gameObject.audio.Play();
		}

		if(Other.gameObject.CompareTag("Grenade"))
		{
			Instantiate(grenadExplosion, Other.transform.position, Quaternion.identity);
			colliders = Physics.OverlapSphere(Other.transform.position, 25);
			foreach(Collider col in colliders){
				if(col.gameObject.CompareTag("RedBall")){
					col.gameObject.GetComponent<BallBehavior>().health -= PlayerPrefs.GetInt("GrenadePower");
				}		
				if(col.gameObject.CompareTag("OrangeBall")){
					col.gameObject.GetComponent<OrangeBallBehavior>().health -= PlayerPrefs.GetInt("GrenadePower");
				}
				if(col.gameObject.CompareTag("BrownBall")){
					col.gameObject.GetComponent<BrownBallBehavior>().health -= PlayerPrefs.GetInt("GrenadePower");
				}
				if(col.gameObject.CompareTag("PurpleBall")){
					col.gameObject.GetComponent<PurpleBallBehavior>().health -= PlayerPrefs.GetInt("GrenadePower");
				}
				if(col.gameObject.CompareTag("BlueBall")){
					col.gameObject.GetComponent<BlueBallBehavior>().health -= PlayerPrefs.GetInt("GrenadePower");
				}
				if(col.gameObject.CompareTag("GreyBall")){
					col.gameObject.GetComponent<GreyBallBehavior>().health -= PlayerPrefs.GetInt("GrenadePower");
				}
				if(col.gameObject.CompareTag("BlackBall")){
					col.gameObject.GetComponent<BlackBallBehavior>().health -= PlayerPrefs.GetInt("GrenadePower");
				}
				if(col.gameObject.CompareTag("Barrel")){
					col.gameObject.GetComponent<BarrelBehavior>().Explode();
				}			
			}
			// Destroys the grenade's collider and then its parent, so the grenade must have a
			// parent transform.
			Destroy(Other);
			Destroy(Other.transform.parent.gameObject);
		}

		if(Other.gameObject.CompareTag("Barrel")){
			Other.GetComponent<BarrelBehavior>().Explode();
		}
		
		// A missile kills outright, paying the same reward as the health path without looking at
		// health.
		if(Other.gameObject.CompareTag("Missle"))
		{
			
			Instantiate(explosion, transform.position, Quaternion.identity);
			
			shaker.shake = 15;
			shaker2.shake = 15;
			if (PlayerPrefs.GetInt ("FirePower") == 4) {
				shaker3.shake = 15;		
			}

			coins.Coins += (1000 * zerofier);

			guiMG.coinsEarned += (1000 * zerofier);

			guiMG.targetsDestroyed += 1;
			Destroy(gameObject);
		}
	}
}
