using UnityEngine;
using System.Collections.Generic; //for accessing List<>

public class RankUpAnimationManager : MonoBehaviour {

	Animator comp;
	
	// Use this for initialization
	void Start () {
		comp = gameObject.GetComponent<Animator>();
		
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	
	/// <summary>
	/// Switching the Animator off leaves the object in its last animated pose.
	/// </summary>
	public void Stop()
	{
		
		comp.enabled = false;
		
	}
}
