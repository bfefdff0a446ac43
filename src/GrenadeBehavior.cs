using UnityEngine;

public class GrenadeBehavior : MonoBehaviour 
{
	// Use this for initialization
	void Start()
	{
	}

	// Update is called once per frame
	void Update()
	{

		// Flies along its local forward axis at a fixed 40 units per second.
		transform.position += transform.TransformDirection(new Vector3(0, 0, 40 * Time.deltaTime));
	}


}
