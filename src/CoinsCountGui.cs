using UnityEngine;
using UnityEngine.UI;
public class CoinsCountGui : MonoBehaviour {
	
	
	int shownCoins;
	// Use this for initialization
	void Start () {
	
	GetComponent<Text>().text = PlayerPrefs.GetInt("Coins")+" $";
	shownCoins  = PlayerPrefs.GetInt("Coins");
	}
	
	// Update is called once per frame
	void Update () {
	
		// The text counts down 50 per frame while it is above the stored coins, stopping at them.
		// A rise in coins leaves the text as it is.
		if ( shownCoins>PlayerPrefs.GetInt("Coins") )
		{
			shownCoins = System.Math.Max(shownCoins-50, PlayerPrefs.GetInt("Coins"));
			GetComponent<Text>().text = shownCoins+" $";
		}
	
	}
}
