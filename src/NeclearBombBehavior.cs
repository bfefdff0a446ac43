using UnityEngine;

public class NeclearBombBehavior : MonoBehaviour {
		// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		// Moves 400 units per second along its own forward axis.
		transform.position += transform.TransformDirection(new Vector3(0,0,400*Time.deltaTime));
	}
}
