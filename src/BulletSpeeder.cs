using UnityEngine;

public class BulletSpeeder : MonoBehaviour 
{
	public GameObject bullet;
	public float speed = 125f;

	public int bulletCount;

	void Awake(){
		audio.Play ();
	}

	// Use this for initialization
	void Start()
	{
	}
	
	// Update is called once per frame
	void Update()
	{
		// Moves along its local Y axis at speed units per second.
		transform.position += transform.TransformDirection(new Vector3(0, speed * Time.deltaTime, 0));

		// Counts frames, not seconds, so the lifetime of 100 frames varies with frame rate.
		bulletCount++;
		if(bulletCount >= 100){
			Destroy(bullet);
		}
	}
}
