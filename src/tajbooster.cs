/*
 * Stores a 0 to 4 level under "tajboo" from inspector flags and shows the one matching object from
 * theNPC to theNPC4, hiding the others, each frame. The writes come before the read in the same
 * Update, so a flag toggled at runtime shows on that frame.
 */
using UnityEngine;
public class tajbooster : MonoBehaviour
{
	public bool level1;
	public bool level2;
	public bool level3;
	public bool level4;
	public bool level5;
	public bool level6;
	public bool level7;
	public bool level8;
	public bool level9;
	public GameObject theNPC;
	public GameObject theNPC1;
	public GameObject theNPC2;
	public GameObject theNPC3;
	public GameObject theNPC4;
	public GameObject theNPC5;
	public GameObject theNPC6;
    // Update is called once per frame
    void Update()
    {
		if(level1)
		{
			PlayerPrefs.SetInt("tajboo", 0);
		}
		if (level2)
		{
            PlayerPrefs.SetInt("tajboo", 1);
        }
		if (level3)
		{
            PlayerPrefs.SetInt("tajboo", 2);
        }
		if (level4)
		{
            PlayerPrefs.SetInt("tajboo", 3);
        }
		// The last true flag wins because each write replaces the previous one. level2 and level5
		// both set leave "tajboo" at 4.
		if (level5)
		{
            PlayerPrefs.SetInt("tajboo", 4);
        }
		// Each check falls back to 0, so a missing "tajboo" key leaves theNPC shown.
		if (PlayerPrefs.GetInt("tajboo",0)==0)
		{
			theNPC.SetActive(true);
			theNPC1.SetActive(false);
			theNPC2.SetActive(false);
			theNPC3.SetActive(false);
			theNPC4.SetActive(false);
			theNPC5.SetActive(false);
			theNPC6.SetActive(false);
		}
		
		if (PlayerPrefs.GetInt("tajboo",0)==1)
		{
			theNPC1.SetActive(true);
			theNPC.SetActive(false);
			theNPC2.SetActive(false);
			theNPC3.SetActive(false);
			theNPC4.SetActive(false);
			theNPC5.SetActive(false);
			theNPC6.SetActive(false);
		}
		
		// theNPC5 and theNPC6 are turned off by each branch. A value other than 0 to 4 matches no
		// branch and leaves all seven objects untouched.
		if (PlayerPrefs.GetInt("tajboo",0)==2)
		{
			theNPC2.SetActive(true);
			theNPC.SetActive(false);
			theNPC1.SetActive(false);
			theNPC3.SetActive(false);
			theNPC4.SetActive(false);
			theNPC5.SetActive(false);
			theNPC6.SetActive(false);
		}
		
		if (PlayerPrefs.GetInt("tajboo",0)==3)
		{
			theNPC3.SetActive(true);
			theNPC.SetActive(false);
			theNPC1.SetActive(false);
			theNPC2.SetActive(false);
			theNPC4.SetActive(false);
			theNPC5.SetActive(false);
			theNPC6.SetActive(false);
		}
		
		if (PlayerPrefs.GetInt("tajboo",0)==4)
		{
			theNPC4.SetActive(true);
			theNPC.SetActive(false);
			theNPC1.SetActive(false);
			theNPC2.SetActive(false);
			theNPC3.SetActive(false);
			theNPC5.SetActive(false);
			theNPC6.SetActive(false);
		}
    }
}
