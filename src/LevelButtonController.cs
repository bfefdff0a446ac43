/*
 * Drives one level-select button whose child Text holds the level number. On wake it shows a lock
 * if that number is above AvailableLevel, and picks a star sprite from the stored "Level<n>Stars"
 * count. On click it either records the level as current and hands its scene name to the loader,
 * or shows a note for a locked level.
 */
using UnityEngine;
using UnityEngine.UI;
public class LevelButtonController : MonoBehaviour {

	string level;
	public LevelLoadingScript load;	
	public GameObject loadingImage;
	public GameObject levelText;
	public GameObject levelLock;
	public GameObject note;
	private string levelStars;
	public Sprite noStars;
	public Sprite oneStar;
	public Sprite twoStars;
	public Sprite ThreeStars;

	public void OnClickPlay()
		
	{


		levelText.SetActive(true);
		
		
		// The child text must parse as an integer, or int.Parse throws. Example: text "7" with
		// AvailableLevel 9 gives scene "Level7" and CurrentLevel 7.
		if (int.Parse(gameObject.GetComponentInChildren<Text>().text)<=PlayerPrefs.GetInt("AvailableLevel") )
		{


			level = "Level"+gameObject.GetComponentInChildren<Text>().text;
			
			PlayerPrefs.SetString("LevelStarsString",level+"Stars");
			
			PlayerPrefs.SetInt("CurrentLevel",int.Parse(gameObject.GetComponentInChildren<Text>().text));
		
		
		// This only sets the name; the scene loads later, when LevelLoadingScript.Load runs.
		load.levelName = level;
		
		loadingImage.SetActive(true);

		}
		
		
		else if (int.Parse(gameObject.GetComponentInChildren<Text>().text)>PlayerPrefs.GetInt("AvailableLevel"))
		{
			note.SetActive(true);
			levelText.SetActive(false);
		}
		
	}

	void Awake () {
	
		levelText.SetActive(true);
		
		levelLock.SetActive(false);
		
		if (int.Parse(gameObject.GetComponentInChildren<Text>().text)>PlayerPrefs.GetInt("AvailableLevel"))
		{
			levelText.SetActive(false);
			levelLock.SetActive(true);
			
		}
		

	try
		{
		
		levelStars = "Level" +gameObject.GetComponentInChildren<Text>().text.ToString() +"Stars";
		}
		catch(System.Exception) {
		
		}
		
		// A star count outside 0 to 3 leaves the Image's current sprite unchanged.
		if (PlayerPrefs.GetInt(levelStars)==0)	
		{
		GetComponent<Image>().sprite = noStars;
		}

		 if (PlayerPrefs.GetInt(levelStars)==1)	
		{
		GetComponent<Image>().sprite = oneStar;
		}

		 if (PlayerPrefs.GetInt(levelStars)==2)	
		{
		GetComponent<Image>().sprite = twoStars;
		}

		 if (PlayerPrefs.GetInt(levelStars)==3)	
		{
		GetComponent<Image>().sprite = ThreeStars;
		}
	
	
	}
	
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
