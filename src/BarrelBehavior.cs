/*
 * Explosive barrel that blows up when a grenade, a ball or a missile enters its trigger, when a
 * grenade blast around a ball reaches it, or when health falls to zero. Explode deals 50 health
 * damage to each ball collider within radius 100 and then destroys the barrel.
 */
using UnityEngine;

public class BarrelBehavior : MonoBehaviour {
	public int health = 3;
	public Collider[] colliders;
	
	public GameObject explosion;
	bool exploded;
	
	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		// This path spawns an explosion here, and Explode then spawns one of its own.
		if(health <= 0)
		{
			Instantiate(explosion, transform.position, Quaternion.identity);
			Explode();
		}
	}
	
	void OnTriggerEnter(Collider Other)
	{

		if(Other.gameObject.CompareTag("Grenade"))
		{
			Explode();
			Destroy(Other);
			// As in the ball classes, this takes out the grenade's collider and then its parent
			// object.
			Destroy(Other.transform.parent.gameObject);
	
			
		}
		
		if(Other.gameObject.CompareTag("RedBall")||Other.gameObject.CompareTag("OrangeBall")||Other.gameObject.CompareTag("BrownBall")||Other.gameObject.CompareTag("PurpleBall")||Other.gameObject.CompareTag("BlueBall")||Other.gameObject.CompareTag("GreyBall")||Other.gameObject.CompareTag("BlackBall"))
		{
			Explode();
		}
		
		if(Other.gameObject.CompareTag("Missle"))
		{
			Explode();
		}
	}
	
	public void Explode()
	{
		// A ball's trigger and the barrel's own may both call this in one step: it blows up once.
		if(exploded)
		{
			return;
		}
		exploded = true;
	 Instantiate(explosion, transform.position, Quaternion.identity);
	
		// Radius 100 around the barrel. 50 damage kills a fresh BallBehavior (10),
		// BlueBallBehavior (25) or BlackBallBehavior (35) on that ball's next Update; for example,
		// 35 - 50 = -15.
		colliders = Physics.OverlapSphere(transform.position, 100);
		foreach (Collider hit in colliders) {
     		if (hit.CompareTag("RedBall"))
     		{
     			hit.GetComponent<BallBehavior>().health -= 50 ;
     
     		}
     		if (hit.CompareTag("OrangeBall"))
     		{
     			hit.GetComponent<OrangeBallBehavior>().health -= 50 ;
     
     		}
     		
     		if (hit.CompareTag("BrownBall"))
     		{
     			hit.GetComponent<BrownBallBehavior>().health -= 50;
     
     		}
     		
     		if (hit.CompareTag("PurpleBall"))
     		{
     			hit.GetComponent<PurpleBallBehavior>().health -= 50;
     
     		}
     		
     		if (hit.CompareTag("BlueBall"))
     		{
     			hit.GetComponent<BlueBallBehavior>().health -= 50;
     
     		}
     		if (hit.CompareTag("GreyBall"))
     		{
     			hit.GetComponent<GreyBallBehavior>().health -= 50;
     
     		}
     		
     		if (hit.CompareTag("BlackBall"))
     		{
     			hit.gameObject.GetComponent<BlackBallBehavior>().health -= 50;
     
     		}
           }
           Destroy(gameObject);
	}
}
