/*
 * Shows the player's rank as a sprite on the first Image found in this object or its children, and
 * as a title on this object's Text, both read from the stored Rank value. Start applies the
 * mapping once and Update repeats it every frame, so a change to Rank shows on the next frame.
 * Ranks 1 to 7 map in order to Novice, Senior, Master, Veteran, Hero, Legend and Phoenix.
 */
using UnityEngine;
using UnityEngine.UI;

public class RankSpriteManager : MonoBehaviour {

	public Sprite novice;
	public Sprite senior;
	public Sprite master;
	public Sprite veteran;
	public Sprite hero;
	public Sprite legend;
	public Sprite phoenix;
	
	private int rank;

	// Use this for initialization
	void Start () {
	
		rank = PlayerPrefs.GetInt("Rank");
		
		// A Rank outside 1 to 7 matches no case and leaves the sprite and text as they were.
		// Initializer replaces a stored 0 with 1.
		switch (rank)
		{
		case 1:
			// GetComponentInChildren checks this object itself before its children, so an Image
			// here would be chosen first.
			gameObject.GetComponentInChildren<Image>().sprite = novice;			
			gameObject.GetComponent<Text>().text = "Novice";
			break;
		case 2:
			gameObject.GetComponentInChildren<Image>().sprite = senior;
			gameObject.GetComponent<Text>().text = "Senior";			
			break;
		case 3:
			gameObject.GetComponentInChildren<Image>().sprite = master;
			gameObject.GetComponent<Text>().text = "Master";			
			break;
		case 4:
			gameObject.GetComponentInChildren<Image>().sprite = veteran;
			gameObject.GetComponent<Text>().text = "Veteran";			
			break;
		case 5:
			gameObject.GetComponentInChildren<Image>().sprite = hero;
			gameObject.GetComponent<Text>().text = "Hero";			
			break;
		case 6:
			gameObject.GetComponentInChildren<Image>().sprite = legend;
			gameObject.GetComponent<Text>().text = "Legend";	
			break;
		case 7:
			gameObject.GetComponentInChildren<Image>().sprite = phoenix;
			gameObject.GetComponent<Text>().text = "Phoenix";	
			break;
		}

		// For Rank 1 the switch has already set "Novice", so this writes the same text again.
		if (PlayerPrefs.GetInt("Rank")==1)
		{
			gameObject.GetComponent<Text>().text = "Novice";
		}

	}
	
	// Update is called once per frame
	void Update () {
	
			// Example: Rank 5 sets the hero sprite and "Hero" every frame, even when nothing has
			// changed.
			rank = PlayerPrefs.GetInt("Rank");
			
			switch (rank)
			{
			case 1:
				gameObject.GetComponentInChildren<Image>().sprite = novice;
				gameObject.GetComponent<Text>().text = "Novice";
				break;
			case 2:
				gameObject.GetComponentInChildren<Image>().sprite = senior;
				gameObject.GetComponent<Text>().text = "Senior";
				break;
			case 3:
				gameObject.GetComponentInChildren<Image>().sprite = master;
				gameObject.GetComponent<Text>().text = "Master";
				break;
			case 4:
				gameObject.GetComponentInChildren<Image>().sprite = veteran;
				gameObject.GetComponent<Text>().text = "Veteran";
				break;
			case 5:
				gameObject.GetComponentInChildren<Image>().sprite = hero;
				gameObject.GetComponent<Text>().text = "Hero";

				
				
				break;
			case 6:
				gameObject.GetComponentInChildren<Image>().sprite = legend;
				gameObject.GetComponent<Text>().text = "Legend";
			
				break;
			case 7:
				gameObject.GetComponentInChildren<Image>().sprite = phoenix;
				gameObject.GetComponent<Text>().text = "Phoenix";
				
				break;
			}
	
	
	}
}
