/*
 * Loads the "cup" count at start, shows it in coinText, and activates one of a1 to a5 by tier.
 * usecard and AddCoins change the count, save it at once and refresh the text, but leave the tier
 * objects as set in Start.
 */
using UnityEngine;
using UnityEngine.UI;
public class savepar : MonoBehaviour
{
	public GameObject a1;
	public GameObject a2;
	public GameObject a3;
	public GameObject a4;
	public GameObject a5;
	public Text coinText;
	public int coinCount;
	void Start()
	{
		coinCount = PlayerPrefs.GetInt("cup",0);
		UpdateCoinText();
		// The tiers run in ascending order and each later match overrides the earlier one. A count
		// of 200 passes 0, 49 and 149, so a3 ends shown. A negative count matches no tier, so the
		// objects keep their scene state.
		if (coinCount>=0)
		{
			a1.SetActive(true);
			a2.SetActive(false);
			a3.SetActive(false);
			a4.SetActive(false);
			a5.SetActive(false);
		}
		if (coinCount>=49)
		{
			a1.SetActive(false);
			a3.SetActive(false);
			a4.SetActive(false);
			a5.SetActive(false);
			a2.SetActive(true);
		}
		if (coinCount>=149)
		{
			a3.SetActive(true);
			a2.SetActive(false);
			a1.SetActive(false);
			a4.SetActive(false);
			a5.SetActive(false);
		}
		
		if(coinCount>=249)
		{
			a4.SetActive(true);
			a2.SetActive(false);
			a1.SetActive(false);
			a3.SetActive(false);
			a5.SetActive(false);
		}
		
		if(coinCount>=349)
		{
			a5.SetActive(true);
			a2.SetActive(false);
			a1.SetActive(false);
			a4.SetActive(false);
			a3.SetActive(false);
		}
	}
	public void usecard(int coinsuse)
	{
		// No lower bound is checked, so the count can go below zero.
		coinCount -= coinsuse;
		PlayerPrefs.SetInt("cup", coinCount);
		PlayerPrefs.Save();
		UpdateCoinText();
	}
	
	
	public int cost = 10;
	
	public void AddCoins(int coinsToAdd)
	{
		coinCount += coinsToAdd;
		PlayerPrefs.SetInt("cup", coinCount);
		PlayerPrefs.Save();
		UpdateCoinText();
	}
	private void UpdateCoinText()
	{
		coinText.text = coinCount.ToString();
	}
	
}
