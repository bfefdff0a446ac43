/*
 * While the left mouse button is held, fires a bullet and ejects a shell each time the cooldown
 * runs out, with the muzzle fire shown.
 */
using UnityEngine;

public class ShootingControl : MonoBehaviour 
{
	public Transform shellPoint, shootingPoint;
	public GameObject shell, bullet, fire;

	public float bulletRtime;
	public float bulletRestTime = 0.05f;

	public cameraShake shaker;

	// Use this for initialization
	void Start()
	{
	}

	// Update is called once per frame
	void Update()
	{

		// The cooldown keeps its value on release, so a partly spent delay carries over to the
		// next press.
		if (Input.GetMouseButton(0)) {
			if(bulletRtime > 0){
				bulletRtime -= Time.deltaTime;
			}
			else if(bulletRtime <= 0){
				fire.SetActive(true);
				Instantiate(shell, shellPoint.position, shellPoint.rotation);
				Instantiate(bullet, shootingPoint.position, shootingPoint.rotation);
				shaker.shake = 1;
				bulletRtime = bulletRestTime;
			}

		}else{
			fire.SetActive(false);
		}

	}


}
