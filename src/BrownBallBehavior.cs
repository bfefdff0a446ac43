/*
 * Handles one brown enemy ball: it registers itself with the GUI manager when spawned, dies once
 * its health reaches zero or below, and reacts to trigger contacts with the player, grenades,
 * barrels and missiles. Kills add coins both to the coin counter and to the manager's tally, and
 * contact with the player costs player health. The shakers, the manager and the coin counter are
 * looked up in Start and reused by every later path, so Start must run before any damage is
 * handled.
 */
using UnityEngine;

public class BrownBallBehavior : MonoBehaviour 
{
	//Health
	public float health = 15f;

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
	/// Multiplier on every coin reward: 1 normally, 0 when the saved current level is 73, so a kill
	/// there adds 300 * 0 = 0 coins.
	/// </summary>
	int zerofier = 1;


	void Start()
	{

		camera = GameObject.FindWithTag("MainCamera");

		shaker2 = camera.GetComponent<cameraShake2>();
		pistol = GameObject.FindWithTag("MePistol");
		shaker = pistol.GetComponent<cameraShake>();

		guiMG = GameObject.Find("GUI").GetComponent<guiGameManager>();

		// The second pistol and its shaker are looked up only when FirePower is 4; each later use
		// of shaker3 is guarded by the same check.
		if (PlayerPrefs.GetInt ("FirePower") == 4) {
			pistol2 = GameObject.FindWithTag("MePistol2");
			shaker3 = pistol2.GetComponent<cameraShake>();		
		}

		coins = GameObject.Find("Canvas/Coins").GetComponent<CoinsCount>();

		// Counts this ball as spawned; the challenge spawner reads this total to shorten its spawn
		// delays.
		guiMG.ballsInstantiated += 1;

		if (PlayerPrefs.GetInt ("CurrentLevel") == 73) {
            zerofier = 0;	
		}

	}

	void Update()
	{


		// Destroy takes effect at the end of the frame, so the object stays usable for the rest of
		// this Update.
		if(health <= 0)
		{

			Instantiate(explosion, transform.position, Quaternion.identity);

			shaker.shake = 15;
			shaker2.shake = 15;
			if (PlayerPrefs.GetInt ("FirePower") == 4) {
				shaker3.shake = 15;		
			}

			coins.Coins += (300 * zerofier);

			guiMG.coinsEarned += (300 * zerofier);

			guiMG.targetsDestroyed += 1;
			Destroy(gameObject);


		}

		//GROUND ZERO........
		if (gameObject.transform.position.x > 1000 || gameObject.transform.position.x < -1000 || 
		    gameObject.transform.position.z > 800 ||  gameObject.transform.position.z < -200 ||
		    gameObject.transform.position.y > 200  ||  gameObject.transform.position.y < -10)
		{
			// Leaving the box x in [-1000, 1000], z in [-200, 800], y in [-10, 200] takes 100
			// health per frame; from the default 15 that gives -85, so the next frame runs the
			// death block above, reward included.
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
			// Contact with the player costs 100 player health; what remains then picks the hurt or
			// the death clip, played on the player's own AudioSource.
			guiMG.health -= 100;
			guiMG.healthLoss += 100;
			guiMG.targetsHitMe += 1;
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
			// Every collider within 25 units of the grenade, this ball included, loses
			// GrenadePower health and barrels in range explode; the deaths happen in each ball's
			// next Update.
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
			// Removes the grenade's collider component and then its parent object, so the grenade
			// collider has to sit under a parent.
			Destroy(Other);
			Destroy(Other.transform.parent.gameObject);
		}

		if(Other.gameObject.CompareTag("Barrel")){
			Other.GetComponent<BarrelBehavior>().Explode();
		}
	
		if(Other.gameObject.CompareTag("Missle"))
		{
		
			Instantiate(explosion, transform.position, Quaternion.identity);
			
			shaker.shake = 15;
			shaker2.shake = 15;
			if (PlayerPrefs.GetInt ("FirePower") == 4) {
				shaker3.shake = 15;		
			}
			coins.Coins += (300 * zerofier);
			guiMG.coinsEarned += (300 * zerofier);
			guiMG.targetsDestroyed += 1;
			Destroy(gameObject);
		}
	}
}
