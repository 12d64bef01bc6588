/*
 * Every frame, writes the level1 and level2 flags into the stored buybattle2 value and shows only
 * theNPC or theNPC1 according to it, hiding the other six objects. The value persists across
 * sessions, and ey1Set2 sets it to 1.
 */
using TMPro;
using UnityEngine;
using UnityEngine.UI;

public class battlebuy : MonoBehaviour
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

    private void Update()
    {
        if (level1 == true)
        {
            PlayerPrefs.SetInt("buybattle2", 0);
        }
        // level2 is checked after level1, so with both flags set the stored value ends as 1.
        if (level2 == true)
        {
            PlayerPrefs.SetInt("buybattle2", 1);
        }

        // A stored value other than 0 or 1 matches neither branch, so activation is left
        // unchanged.
        if (PlayerPrefs.GetInt("buybattle2", 0) == 0)
        {
            theNPC.SetActive(true);
            theNPC1.SetActive(false);
            theNPC2.SetActive(false);
            theNPC3.SetActive(false);
            theNPC4.SetActive(false);
            theNPC5.SetActive(false);
            theNPC6.SetActive(false);
        }
        if (PlayerPrefs.GetInt("buybattle2", 0) == 1)
        {
            theNPC1.SetActive(true);
            theNPC.SetActive(false);
            theNPC2.SetActive(false);
            theNPC3.SetActive(false);
            theNPC4.SetActive(false);
            theNPC5.SetActive(false);
            theNPC6.SetActive(false);
        }
    }

    public void ey1Set2()
    {
        PlayerPrefs.SetInt("buybattle2", 1);
    }



}
