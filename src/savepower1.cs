/*
 * Keeps a 0 to 4 value in the "pow1b" key and, every frame, shows the matching object from theNPC
 * to theNPC4 while hiding the others. Inspector flags level1 to level5 write the key first and the
 * read comes after, so a flag changed at runtime takes effect on the same frame.
 */
using UnityEngine;
public class savepower1 : MonoBehaviour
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
			PlayerPrefs.SetInt("pow1b", 0);
		}
		if (level2)
		{
            PlayerPrefs.SetInt("pow1b", 1);
        }
		if (level3)
		{
            PlayerPrefs.SetInt("pow1b", 2);
        }
		if (level4)
		{
            PlayerPrefs.SetInt("pow1b", 3);
        }
		// The writes run in order, so the highest set flag wins. With level2 and level4 both true,
		// the stored value is 3.
		if (level5)
		{
            PlayerPrefs.SetInt("pow1b", 4);
        }
		// Every check reads a missing key as 0, so with no saved key theNPC is shown.
		if (PlayerPrefs.GetInt("pow1b",0)==0)
		{
			theNPC.SetActive(true);
			theNPC1.SetActive(false);
			theNPC2.SetActive(false);
			theNPC3.SetActive(false);
			theNPC4.SetActive(false);
			theNPC5.SetActive(false);
			theNPC6.SetActive(false);
		}
		
		// Every branch hides theNPC5 and theNPC6. A value outside 0 to 4 runs no branch, and all
		// seven objects stay as they were.
		if (PlayerPrefs.GetInt("pow1b",0)==1)
		{
			theNPC1.SetActive(true);
			theNPC.SetActive(false);
			theNPC2.SetActive(false);
			theNPC3.SetActive(false);
			theNPC4.SetActive(false);
			theNPC5.SetActive(false);
			theNPC6.SetActive(false);
		}
		
		if (PlayerPrefs.GetInt("pow1b",0)==2)
		{
			theNPC2.SetActive(true);
			theNPC.SetActive(false);
			theNPC1.SetActive(false);
			theNPC3.SetActive(false);
			theNPC4.SetActive(false);
			theNPC5.SetActive(false);
			theNPC6.SetActive(false);
		}
		
		if (PlayerPrefs.GetInt("pow1b",0)==3)
		{
			theNPC3.SetActive(true);
			theNPC.SetActive(false);
			theNPC1.SetActive(false);
			theNPC2.SetActive(false);
			theNPC4.SetActive(false);
			theNPC5.SetActive(false);
			theNPC6.SetActive(false);
		}
		
		if (PlayerPrefs.GetInt("pow1b",0)==4)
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
