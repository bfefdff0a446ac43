/*
 * Offers Disable, which deactivates the GameObject this component sits on.
 */
using UnityEngine;

public class WhiteDamageOver : MonoBehaviour {
	void Start () {

	}

	void Update () {

	}

	public void Disable () {
		gameObject.SetActive(false);
	}
}
