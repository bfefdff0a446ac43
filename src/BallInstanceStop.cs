/*
 * Plays its sound if Sounds is 1, spawns one ball prefab, and destroys itself once its particles
 * finish.
 */
using UnityEngine;

public class BallInstanceStop : MonoBehaviour {
	private ParticleSystem ps;
	public GameObject ball ;
	private int updates;
	private bool ballStop;
	
	void Awake()
	{
		if(PlayerPrefs.GetInt("Sounds")==1)
		{
			audio.Play();
		}
	}
	void Start () {
		ps = GetComponent<ParticleSystem>();

	}
	void Update()
	{
		updates++;
		// Fires on the 26th Update; ballStop limits it to one spawn.
		if(updates>25 && ballStop==false)
		{
			Instantiate(ball, transform.position, Quaternion.identity);
			ballStop = true;
		}

		if (ps && !ps.IsAlive())
		{
			Destroy(gameObject);
		}
	}
}
