/*
 * Shows the coin total as a counter that steps one unit per frame toward Coins, and writes Coins
 * back to the stored "Coins" value every frame.
 */
using UnityEngine;
using UnityEngine.UI;
public class CoinsCount : MonoBehaviour {
	
	public int Coins;
	int shownCoins;
	
	Text comp;
	// Use this for initialization
	void Start () {
		comp = GetComponent<Text>();
		shownCoins = PlayerPrefs.GetInt("Coins");
		Coins = PlayerPrefs.GetInt("Coins");
		comp.text = Coins+" $";

	}
	
	// Update is called once per frame
	void Update () {
		
		PlayerPrefs.SetInt("Coins",Coins);
	
			// The text is set before the step, so it lags one frame behind. Example: Coins 100
			// with 97 shown reaches 100 after three frames.
			comp.text = shownCoins+" $";
		if ( Coins>shownCoins )
		{
			shownCoins+=1;
		}
		else if ( Coins<shownCoins )
		{
			shownCoins-=1;
		}
	}
}
