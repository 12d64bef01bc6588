/*
 * Shows the "shop" coin count in coinText each frame. usecard, buyy and AddCoins change the count
 * and save it.
 */
using UnityEngine;
using UnityEngine.UI;
public class shop : MonoBehaviour
{
	public GameObject a1;
	public GameObject buy;
	public string truee;
	public string kahesh;
	public string afzayesh;
	public Text coinText;
	public int coinCount;
    void Update()
    {
		// The count is reloaded from PlayerPrefs every frame, so any change not written to the key
		// is lost on the next frame.
		coinCount = PlayerPrefs.GetInt("shop",0);
		UpdateCoinText();
	}
	public void usecard(int coinsuse)
	{
		coinCount -= coinsuse;
		PlayerPrefs.SetInt("shop", coinCount);
		PlayerPrefs.Save();
		UpdateCoinText();
	}	
	public void buyy(int coinsuse)
	{
		// With 30 coins, buyy(25) leaves 5 and plays truee, and a later buyy(10) does nothing.
		if (coinCount>=coinsuse)
		{
			coinCount -= coinsuse;
			PlayerPrefs.SetInt("shop", coinCount);
			buy.GetComponent<Animator>().Play(truee);
			PlayerPrefs.Save();
			UpdateCoinText();
		}
	}
	public int cost = 10;
	
	public void AddCoins(int coinsToAdd)
	{
		coinCount += coinsToAdd;
		PlayerPrefs.SetInt("shop", coinCount);
		PlayerPrefs.Save();
		UpdateCoinText();
	}
	private void UpdateCoinText()
	{
		coinText.text = coinCount.ToString();
	}
	
}
