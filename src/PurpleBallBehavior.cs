/*
 * Runs one purple ball enemy, the same way as the orange one but tougher and costlier. Start finds
 * the camera and pistol shakers by tag, plus the second pistol's shaker when FirePower is 4, then
 * finds the GUI's guiGameManager and the HUD coin counter, and counts the ball as spawned. Update
 * destroys the ball when health reaches zero, shaking the views and paying 500 coins, and drains
 * health while the ball is out of bounds. OnTriggerEnter handles the player, grenades, barrels and
 * the missile. A grenade hurts every tagged ball within 25 units and explodes barrels there.
 */
using UnityEngine;

/// <summary>
/// A purple ball. It dies at 0 health and pays 500 coins, or hits the player for 150.
/// </summary>
public class PurpleBallBehavior : MonoBehaviour {
	public float health = 20.0F;
	private float damage;
	public GameObject explosion;
	private  GameObject camera;
	private  GameObject pistol;
	private GameObject pistol2;
	
	
	private cameraShake2 shaker2;
	private cameraShake shaker;
	private cameraShake shaker3;
	public GameObject ball ;
	public CoinsCount coins;
	public GameObject grenadExplosion;
	public Collider[] colliders;
	guiGameManager guiMG;
	
	/// <summary>
	/// Scales each payout. It is set to 0 on level 73, so kills in the challenge still count but
	/// earn no coins.
	/// </summary>
	private int zerofier = 1;
	public AudioClip hurt;
	public AudioClip died;
	void  Start (){
		
		
		camera = GameObject.FindWithTag("MainCamera");
		shaker2 = camera.GetComponent<cameraShake2>();
		
		
		pistol = GameObject.FindWithTag("MePistol");
		shaker = pistol.GetComponent<cameraShake>();
		
		guiMG = GameObject.Find("GUI").GetComponent<guiGameManager>();
		
		// shaker3 exists only when FirePower is 4, and every shake of it below is guarded by the
		// same check.
		if(PlayerPrefs.GetInt("FirePower")==4)
		{
			pistol2 = GameObject.FindWithTag("MePistol2");
			shaker3 = pistol2.GetComponent<cameraShake>();
		}
		
		coins = GameObject.Find("Canvas/Coins").GetComponent<CoinsCount>();
		
		
		// Raised once for each purple ball as it starts.
		guiMG.ballsInstantiated++;
		
		if(PlayerPrefs.GetInt("CurrentLevel")==73)
		{
			zerofier=0;
		}
		
		
	}
	
	void  Update (){
		
		
		if(health <= 0 )
		{
			Instantiate(explosion, transform.position, Quaternion.identity);
			shaker.shake =15;
			shaker2.shake = 15;
			if(PlayerPrefs.GetInt("FirePower")==4)
			{
				shaker3.shake = 15;
			}
			
			// Pays 500 coins, or none on level 73, to both the HUD counter and the level's
			// coinsEarned.
			coins.Coins += 500*zerofier;
			guiMG.coinsEarned +=500*zerofier;
			guiMG.targetsDestroyed++;
			
			
			Destroy(gameObject);
			
		}
		// Outside x ±1000, z -200..800 or y -10..200, health drops by 100 each frame. A 20-health
		// ball goes to -80 and dies next frame, still paying and counting as destroyed.
		if(gameObject.transform.position.x > 1000 || gameObject.transform.position.x < -1000 || gameObject.transform.position.z > 800 || gameObject.transform.position.z < -200 || gameObject.transform.position.y > 200 || gameObject.transform.position.y < -10)
		{
			health = health-100 ;
			
	
		}
 	}
 	
 	void OnTriggerEnter (Collider Other) {
		if(Other.gameObject.CompareTag("Me"))
		{
			shaker.shake = 25;
			shaker2.shake=25;
			if(PlayerPrefs.GetInt("FirePower")==4)
			{
				shaker3.shake =25;
			}
			
			Instantiate(explosion, transform.position, Quaternion.identity);
			
			Vibration.Vibrate(100);
			
			// A touch costs the player 150 health, also added to healthLoss.
			guiMG.health -= 150;
			guiMG.healthLoss +=150;
			guiMG.targetsHitMe++;
			
			
			Destroy(gameObject);
			
			// Checked after the 150 is taken. Health 100 drops to -50 and plays died, while health
			// 200 drops to 50 and plays hurt.
			if(guiMG.health>0)
			{
				 Other.gameObject.GetComponent<AudioSource>().clip = hurt;
			}
			else
			{
				 Other.gameObject.GetComponent<AudioSource>().clip = died;
			}
			
			Other.gameObject.audio.Play();
			
		}
		
		if(Other.gameObject.CompareTag("Grenade"))
		{
		
			   Instantiate(grenadExplosion, Other.transform.position, Quaternion.identity);
			   
			   
				// Measured from the grenade's position. This ball, if it lies within 25 units,
				// loses GrenadePower like the others.
				colliders = Physics.OverlapSphere(Other.transform.position, 25);
		 		foreach (Collider hit in colliders) {
		     		if (hit.gameObject.CompareTag("RedBall"))
		     		{
		     			hit.gameObject.GetComponent<BallBehavior>().health -=  PlayerPrefs.GetInt("GrenadePower");
		     
		     		}
		     		if (hit.gameObject.CompareTag("OrangeBall"))
		     		{
		     			hit.gameObject.GetComponent<OrangeBallBehavior>().health -=  PlayerPrefs.GetInt("GrenadePower");
		     
		     		}
		     		
		     		if (hit.gameObject.CompareTag("BrownBall"))
		     		{
		     			hit.gameObject.GetComponent<BrownBallBehavior>().health -=  PlayerPrefs.GetInt("GrenadePower");
		     
		     		}
		     		
		     		if (hit.gameObject.CompareTag("PurpleBall"))
		     		{
		     			hit.gameObject.GetComponent<PurpleBallBehavior>().health -=  PlayerPrefs.GetInt("GrenadePower");
		     
		     		}
		     		
		     		if (hit.gameObject.CompareTag("BlueBall"))
		     		{
		     			hit.gameObject.GetComponent<BlueBallBehavior>().health -=  PlayerPrefs.GetInt("GrenadePower");
		     
		     		}
		     		if (hit.gameObject.CompareTag("GreyBall"))
		     		{
		     			hit.gameObject.GetComponent<GreyBallBehavior>().health -=  PlayerPrefs.GetInt("GrenadePower");
		     
		     		}
		     		
		     		if (hit.gameObject.CompareTag("BlackBall"))
		     		{
		     			hit.gameObject.GetComponent<BlackBallBehavior>().health -=  PlayerPrefs.GetInt("GrenadePower");
		     
		     		}
		     		if (hit.gameObject.CompareTag("Barrel"))
		     		{
		     			hit.gameObject.GetComponent<BarrelBehavior>().Explode();
		     
		     		}
		     		
		     		
		           }
		           
		           // The grenade's collider goes first, then the object above it, which is the
		           // whole grenade.
		           Destroy (Other);
		           Destroy (Other.transform.parent.gameObject);
		}
		
		if(Other.gameObject.CompareTag("Barrel"))
		{
			Other.GetComponent<BarrelBehavior>().Explode();
		}
		
		// A missile contact pays, counts and destroys the ball at once, whatever its health.
		if(Other.gameObject.CompareTag("Missle"))
		{
			Instantiate(explosion, transform.position, Quaternion.identity);
			shaker.shake =15;
			shaker2.shake = 15;
			if(PlayerPrefs.GetInt("FirePower")==4)
			{
				shaker3.shake = 15;
			}
			
			coins.Coins += 500*zerofier;
			guiMG.coinsEarned +=500*zerofier;
			guiMG.targetsDestroyed++;
			Destroy(gameObject);
			
		}
	}
	
	
}
