/*
 * Each frame, writes a 0 to 4 level to the "spid" key from inspector flags, then reads it back and
 * shows only the matching object from theNPC to theNPC4. The read follows the writes in the same
 * Update, so a flag set during play shows its object on that frame.
 */
using UnityEngine;
public class spiderman : MonoBehaviour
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
		if (level1)
		{
			PlayerPrefs.SetInt("spid", 0);
        }
		if (level2)
		{
			PlayerPrefs.SetInt("spid", 1);
        }
		if (level3)
		{
			PlayerPrefs.SetInt("spid", 2);
        }
		if (level4)
		{
			PlayerPrefs.SetInt("spid", 3);
        }
		// The flags are applied in order, so the last true one decides. With level3 and level5
		// both set, "spid" becomes 4.
		if (level5)
		{
			PlayerPrefs.SetInt("spid", 4);
        }
		// Each GetInt falls back to 0. With no saved "spid", theNPC is what remains shown.
		if (PlayerPrefs.GetInt("spid",0)==0)
		{
			theNPC.SetActive(true);
			theNPC1.SetActive(false);
			theNPC2.SetActive(false);
			theNPC3.SetActive(false);
			theNPC4.SetActive(false);
			theNPC5.SetActive(false);
			theNPC6.SetActive(false);
		}
		
		if (PlayerPrefs.GetInt("spid",0)==1)
		{
			theNPC1.SetActive(true);
			theNPC.SetActive(false);
			theNPC2.SetActive(false);
			theNPC3.SetActive(false);
			theNPC4.SetActive(false);
			theNPC5.SetActive(false);
			theNPC6.SetActive(false);
		}
		
		// Each branch deactivates theNPC5 and theNPC6. A saved value outside 0 to 4 matches no
		// branch, so every object keeps its current state.
		if (PlayerPrefs.GetInt("spid",0)==2)
		{
			theNPC2.SetActive(true);
			theNPC.SetActive(false);
			theNPC1.SetActive(false);
			theNPC3.SetActive(false);
			theNPC4.SetActive(false);
			theNPC5.SetActive(false);
			theNPC6.SetActive(false);
		}
		
		if (PlayerPrefs.GetInt("spid",0)==3)
		{
			theNPC3.SetActive(true);
			theNPC.SetActive(false);
			theNPC1.SetActive(false);
			theNPC2.SetActive(false);
			theNPC4.SetActive(false);
			theNPC5.SetActive(false);
			theNPC6.SetActive(false);
		}
		
		if (PlayerPrefs.GetInt("spid",0)==4)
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
