/*
 * Each frame, writes a 0 to 4 value to the "tars" key from inspector flags, then reads it and
 * activates only the matching object from theNPC to theNPC4. Because the read follows the writes,
 * a flag changed during play shows on the same frame.
 */
using UnityEngine;
public class tars : MonoBehaviour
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
			PlayerPrefs.SetInt("tars", 0);
		}
		if (level2)
		{
            PlayerPrefs.SetInt("tars", 1);
        }
		if (level3)
		{
            PlayerPrefs.SetInt("tars", 2);
        }
		if (level4)
		{
            PlayerPrefs.SetInt("tars", 3);
        }
		// Flags are applied in order, so the highest true one sets the value. level1 and level4
		// both true store 3.
		if (level5)
		{
            PlayerPrefs.SetInt("tars", 4);
        }
		// Each check falls back to 0. With no saved "tars", theNPC stays active.
		if (PlayerPrefs.GetInt("tars",0)==0)
		{
			theNPC.SetActive(true);
			theNPC1.SetActive(false);
			theNPC2.SetActive(false);
			theNPC3.SetActive(false);
			theNPC4.SetActive(false);
			theNPC5.SetActive(false);
			theNPC6.SetActive(false);
		}
		
		if (PlayerPrefs.GetInt("tars",0)==1)
		{
			theNPC1.SetActive(true);
			theNPC.SetActive(false);
			theNPC2.SetActive(false);
			theNPC3.SetActive(false);
			theNPC4.SetActive(false);
			theNPC5.SetActive(false);
			theNPC6.SetActive(false);
		}
		
		// Every branch hides theNPC5 and theNPC6. A stored value outside 0 to 4 runs none of these
		// branches, so all objects keep their state.
		if (PlayerPrefs.GetInt("tars",0)==2)
		{
			theNPC2.SetActive(true);
			theNPC.SetActive(false);
			theNPC1.SetActive(false);
			theNPC3.SetActive(false);
			theNPC4.SetActive(false);
			theNPC5.SetActive(false);
			theNPC6.SetActive(false);
		}
		
		if (PlayerPrefs.GetInt("tars",0)==3)
		{
			theNPC3.SetActive(true);
			theNPC.SetActive(false);
			theNPC1.SetActive(false);
			theNPC2.SetActive(false);
			theNPC4.SetActive(false);
			theNPC5.SetActive(false);
			theNPC6.SetActive(false);
		}
		
		if (PlayerPrefs.GetInt("tars",0)==4)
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
