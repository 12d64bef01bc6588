/*
 * Selects one of five NPC objects from a value 0 to 4 stored in PlayerPrefs under a fixed key.
 * Update first lets the level1 to level5 flags write their values, with level1 giving 0 and level5
 * giving 4. It then reads the key and activates theNPCn for n (or theNPC for 0), turning off every
 * other NPC field.
 */
using UnityEngine;

public class saveskin : MonoBehaviour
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

    void Update()
    {

        // All five flags are checked each frame and the last true one wins, so with level2 and
        // level4 both on the key stores 3.
        if (level1 == true)
        {
            PlayerPrefs.SetInt("skinpocker", 0);
        }
        if (level2 == true)
        {
            PlayerPrefs.SetInt("skinpocker", 1);
        }

        if (level3 == true)
        {
            PlayerPrefs.SetInt("skinpocker", 2);
        }
        if (level4 == true)
        {
            PlayerPrefs.SetInt("skinpocker", 3);
        }
        if (level5 == true)
        {
            PlayerPrefs.SetInt("skinpocker", 4);
        }

        // Every check reads a missing key as 0, so theNPC is shown until a skin is saved.
        if (PlayerPrefs.GetInt("skinpocker", 0) == 0)
        {
            // theNPC5 and theNPC6 are turned off in every block and never turned on here.
            theNPC.SetActive(true);
            theNPC1.SetActive(false);
            theNPC2.SetActive(false);
            theNPC3.SetActive(false);
            theNPC4.SetActive(false);
            theNPC5.SetActive(false);
            theNPC6.SetActive(false);
        }

        if (PlayerPrefs.GetInt("skinpocker", 0) == 1)
        {
            theNPC1.SetActive(true);
            theNPC.SetActive(false);
            theNPC2.SetActive(false);
            theNPC3.SetActive(false);
            theNPC4.SetActive(false);
            theNPC5.SetActive(false);
            theNPC6.SetActive(false);
        }

        if (PlayerPrefs.GetInt("skinpocker", 0) == 2)
        {
            theNPC2.SetActive(true);
            theNPC.SetActive(false);
            theNPC1.SetActive(false);
            theNPC3.SetActive(false);
            theNPC4.SetActive(false);
            theNPC5.SetActive(false);
            theNPC6.SetActive(false);
        }
        if (PlayerPrefs.GetInt("skinpocker", 0) == 3)
        {
            theNPC3.SetActive(true);
            theNPC.SetActive(false);
            theNPC1.SetActive(false);
            theNPC2.SetActive(false);
            theNPC4.SetActive(false);
            theNPC5.SetActive(false);
            theNPC6.SetActive(false);
        }
        if (PlayerPrefs.GetInt("skinpocker", 0) == 4)
        {
            // Example: level5 alone stores 4, so only theNPC4 stays active. A stored 5 or 6
            // matches no block and leaves the objects as they were.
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
