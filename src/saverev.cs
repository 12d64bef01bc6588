/*
 * Chooses between theNPC and theNPC1 from a 0 or 1 stored in PlayerPrefs under the key given by
 * the playerprefs field. The value comes each frame from the level1 and level2 flags, or from
 * ey1Set1 and ey1Set2. Update applies it right away by activating one object and disabling the
 * other six.
 */
using UnityEngine;

public class saverev : MonoBehaviour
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
    public string playerprefs;

    void Update()
    {

        if (level1 == true)
        {
            PlayerPrefs.SetInt(playerprefs, 0);
        }
        // Coming second, this write wins when both flags are on, so the key holds 1.
        if (level2 == true)
        {
            PlayerPrefs.SetInt(playerprefs, 1);
        }

        // An absent key reads as 0 in both checks, so theNPC stays active.
        if (PlayerPrefs.GetInt(playerprefs, 0) == 0)
        {
            theNPC.SetActive(true);
            theNPC1.SetActive(false);
            theNPC2.SetActive(false);
            theNPC3.SetActive(false);
            theNPC4.SetActive(false);
            theNPC5.SetActive(false);
            theNPC6.SetActive(false);
        }

        if (PlayerPrefs.GetInt(playerprefs, 0) == 1)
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
        PlayerPrefs.SetInt(playerprefs, 1);
    }
    /// <summary>
    /// Stores 0; a level2 flag left on sets it back to 1 on the next frame.
    /// </summary>
    public void ey1Set1()
    {
        PlayerPrefs.SetInt(playerprefs, 0);
    }
}
