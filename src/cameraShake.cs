using UnityEngine;

/// <summary>
/// Shakes this object while shake is above 0: its local position is offset at random by at most
/// shake times shakeAmount, and shake runs down by decreaseFactor a second, so the strongest shake
/// (25) is over within a second. At 0 the object is back where it started.
/// </summary>
public class cameraShake : MonoBehaviour {

	public float shake;
	public float shakeAmount = 0.1f;
	public float decreaseFactor = 25f;

	private Vector3 originalPos;

	// Use this for initialization
	void Start () {
		originalPos = transform.localPosition;
	}
	
	// Update is called once per frame
	void Update () {
	
		if (shake > 0)
		{
			transform.localPosition = originalPos + Random.insideUnitSphere * shake * shakeAmount;
			shake -= Time.deltaTime * decreaseFactor;
		}
		else
		{
			shake = 0;
			transform.localPosition = originalPos;
		}
	}
}
