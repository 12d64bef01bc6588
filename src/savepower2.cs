/*
 * Every frame, stores a level from 0 to 4 under "pow2" and activates only the object that matches
 * it, from theNPC to theNPC4. The inspector flags are written before the key is read, so a flag
 * ticked while playing shows its object on that same frame.
 */
using UnityEngine;

// Lưu và tải số lượng level hoàn thành và hiển thị đối tượng tương ứng dựa trên level hiện tại
public class savepower2 : MonoBehaviour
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
			PlayerPrefs.SetInt("pow2", 0);
		}
		if (level2)
		{
            PlayerPrefs.SetInt("pow2", 1);
        }
		if (level3)
		{
            PlayerPrefs.SetInt("pow2", 2);
        }
		if (level4)
		{
            PlayerPrefs.SetInt("pow2", 3);
        }
		// Later flags overwrite earlier ones. With level1, level3 and level5 all true, the key
		// ends as 4 and theNPC4 is shown.
		if (level5)
		{
            PlayerPrefs.SetInt("pow2", 4);
        }
		// Every GetInt falls back to 0, so a missing key shows theNPC.
		if (PlayerPrefs.GetInt("pow2",0)==0)
		{
			theNPC.SetActive(true);
			theNPC1.SetActive(false);
			theNPC2.SetActive(false);
			theNPC3.SetActive(false);
			theNPC4.SetActive(false);
			theNPC5.SetActive(false);
			theNPC6.SetActive(false);
		}
		
		// theNPC5 and theNPC6 are switched off in every branch. If the stored value is not 0 to 4,
		// no branch matches and the seven objects are left unchanged.
		if (PlayerPrefs.GetInt("pow2",0)==1)
		{
			theNPC1.SetActive(true);
			theNPC.SetActive(false);
			theNPC2.SetActive(false);
			theNPC3.SetActive(false);
			theNPC4.SetActive(false);
			theNPC5.SetActive(false);
			theNPC6.SetActive(false);
		}
		
		if (PlayerPrefs.GetInt("pow2",0)==2)
		{
			theNPC2.SetActive(true);
			theNPC.SetActive(false);
			theNPC1.SetActive(false);
			theNPC3.SetActive(false);
			theNPC4.SetActive(false);
			theNPC5.SetActive(false);
			theNPC6.SetActive(false);
		}
		
		if (PlayerPrefs.GetInt("pow2",0)==3)
		{
			theNPC3.SetActive(true);
			theNPC.SetActive(false);
			theNPC1.SetActive(false);
			theNPC2.SetActive(false);
			theNPC4.SetActive(false);
			theNPC5.SetActive(false);
			theNPC6.SetActive(false);
		}
		
		if (PlayerPrefs.GetInt("pow2",0)==4)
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
