using UnityEngine;
using UnityEngine.UI;
public class CoinsCount : MonoBehaviour {
	
	public int Coins;
	int assist;
	
	Text comp;
	// Use this for initialization
	void Start () {
		comp = GetComponent<Text>();
		assist = PlayerPrefs.GetInt("Coins");
		Coins = PlayerPrefs.GetInt("Coins");
		comp.text = Coins+" $";

	}
	
	// Update is called once per frame
	void Update () {
		
		PlayerPrefs.SetInt("Coins",Coins);
	
			comp.text = assist+" $";
		// The shown value moves one coin per frame toward Coins, so going from 100 to 103 takes
		// three frames.
		if ( Coins>assist )
		{
			assist+=1;
		}
		else if ( Coins<assist )
		{
			assist-=1;
		}
	}
}
