/*
 * A click shows the next-level canvas. NextLevelLoad then advances CurrentLevel by one, stores the
 * matching stars key and loads the scene named after the new level.
 */
using UnityEngine;

public class NextLevel : MonoBehaviour {
	
	public GameObject canvasNextLevel;
	
	private int next;
	
	public void OnClickPlay()
		
	{
		
		
		
		
		canvasNextLevel.SetActive(true);
	
		
		
		
		
		
	}
	
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		
	}
	
	public void NextLevelLoad()
	{
				
		
		// Example: CurrentLevel 7 becomes 8, LevelStarsString becomes "Level8Stars" and scene
		// "Level8" loads. That scene must exist under this name.
		next = PlayerPrefs.GetInt("CurrentLevel");
		next ++;
			
		PlayerPrefs.SetInt("CurrentLevel",next);
		
		PlayerPrefs.SetString("LevelStarsString","Level" +next.ToString()+"Stars");
		
		Application.LoadLevel("Level" + next.ToString());
	}
}
