using UnityEngine;

// Lưu và tải số lượng level hoàn thành và hiển thị đối tượng tương ứng dựa trên level hiện tại
public class savetaj : MonoBehaviour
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
		// The flags are checked in order and the last set one overwrites "taj". For example,
		// level2 and level4 both set saves 3. level6 to level9 are never read.
		if(level1)
		{
			PlayerPrefs.SetInt("taj", 0);
		}
		if (level2)
		{
            PlayerPrefs.SetInt("taj", 1);
        }
		if (level3)
		{
            PlayerPrefs.SetInt("taj", 2);
        }
		if (level4)
		{
            PlayerPrefs.SetInt("taj", 3);
        }
		if (level5)
		{
            PlayerPrefs.SetInt("taj", 4);
        }
		// Every check reads a missing key as 0. If "taj" was never saved, theNPC is the one active.
		if (PlayerPrefs.GetInt("taj",0)==0)
		{
			theNPC.SetActive(true);
			theNPC1.SetActive(false);
			theNPC2.SetActive(false);
			theNPC3.SetActive(false);
			theNPC4.SetActive(false);
			theNPC5.SetActive(false);
			theNPC6.SetActive(false);
		}
		
		// A later matching block overrides an earlier one, so each value 0 to 4 shows a single
		// object. theNPC5 and theNPC6 are always hidden.
		if (PlayerPrefs.GetInt("taj",0)==1)
		{
			theNPC1.SetActive(true);
			theNPC.SetActive(false);
			theNPC2.SetActive(false);
			theNPC3.SetActive(false);
			theNPC4.SetActive(false);
			theNPC5.SetActive(false);
			theNPC6.SetActive(false);
		}
		
		if (PlayerPrefs.GetInt("taj",0)==2)
		{
			theNPC2.SetActive(true);
			theNPC.SetActive(false);
			theNPC1.SetActive(false);
			theNPC3.SetActive(false);
			theNPC4.SetActive(false);
			theNPC5.SetActive(false);
			theNPC6.SetActive(false);
		}
		
		if (PlayerPrefs.GetInt("taj",0)==3)
		{
			theNPC3.SetActive(true);
			theNPC.SetActive(false);
			theNPC1.SetActive(false);
			theNPC2.SetActive(false);
			theNPC4.SetActive(false);
			theNPC5.SetActive(false);
			theNPC6.SetActive(false);
		}
		
		if (PlayerPrefs.GetInt("taj",0)==4)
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
