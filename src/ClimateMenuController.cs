/*
 * Picks the main menu's skybox, lights and rain from the stored AvailableLevel value, once in
 * Start and again every frame in Update. A value of 24 or less gives the sunny skybox and light,
 * 25 to 48 gives the night ones, and 49 to 73 gives night plus rain. While either challenge canvas
 * is active, Update forces the sunny look and turns rain off instead.
 */
using UnityEngine;

public class ClimateMenuController : MonoBehaviour {
	

	public Material sunny;
	
	public Material night;

	public GameObject sunnyLight;
	
	public GameObject nightLight;

	public GameObject rain;
	
	public GameObject canvasChallenge;
	
	public GameObject canvasChallengeLeaderBoard;

	// Use this for initialization
	void Start () {


		// Values above 73 match no branch, so the scene keeps whatever skybox and lights it
		// already has. Example: AvailableLevel 30 takes the second branch and shows night without
		// rain.
		if (PlayerPrefs.GetInt("AvailableLevel")<=24)
		{
			RenderSettings.skybox = sunny;
			sunnyLight.SetActive(true);
			nightLight.SetActive(false);
			
		}
		else if (PlayerPrefs.GetInt("AvailableLevel")>24 && PlayerPrefs.GetInt("AvailableLevel")<=48)
		{
			RenderSettings.skybox = night;
			sunnyLight.SetActive(false);
			nightLight.SetActive(true);
		
		}
		else if (PlayerPrefs.GetInt("AvailableLevel")>48 && PlayerPrefs.GetInt("AvailableLevel")<=73)
		{
			RenderSettings.skybox = night;
			sunnyLight.SetActive(false);
			nightLight.SetActive(true);
			// Start only ever switches rain on; the challenge branch of Update is the only place
			// that clears it.
			rain.SetActive(true);
		
		}
	}
	
	// Update is called once per frame
	void Update () {
	
	if (canvasChallenge.activeInHierarchy==false && canvasChallengeLeaderBoard.activeInHierarchy==false)
	{
	
		if (PlayerPrefs.GetInt("AvailableLevel")<=24)
		{
			RenderSettings.skybox = sunny;
			sunnyLight.SetActive(true);
			nightLight.SetActive(false);
			
		}
		else if (PlayerPrefs.GetInt("AvailableLevel")>24 && PlayerPrefs.GetInt("AvailableLevel")<=48)
		{
			RenderSettings.skybox = night;
			sunnyLight.SetActive(false);
			nightLight.SetActive(true);
		
		}
		else if (PlayerPrefs.GetInt("AvailableLevel")>48 && PlayerPrefs.GetInt("AvailableLevel")<=73)
		{
			RenderSettings.skybox = night;
			sunnyLight.SetActive(false);
			nightLight.SetActive(true);
			rain.SetActive(true);
		
		}
	
	}
	else if (canvasChallenge.activeInHierarchy==true || canvasChallengeLeaderBoard.activeInHierarchy==true)
	{	
			RenderSettings.skybox = sunny;
			sunnyLight.SetActive(true);
			nightLight.SetActive(false);
			// With AvailableLevel 49 to 73, leaving the challenge canvases turns rain back on
			// through the first branch on the next frame.
			rain.SetActive(false);
	}
	}
}
