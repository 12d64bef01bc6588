/*
 * Shows one of four objects chosen by an integer saved under "logosaver". Each frame, the level1
 * to level4 flags, when set, write 0 to 3 to the key. Because they are checked in order, the last
 * set flag wins: with level2 and level4 both set, the key ends as 3. The saved value then shows
 * theNPC, theNPC1, theNPC2 or theNPC3 alone and hides the rest. Values outside 0 to 3 change
 * nothing, and level5 to level9 are not read.
 */
using UnityEngine;

public class logosaver : MonoBehaviour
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
        if (level1)
        {
            PlayerPrefs.SetInt("logosaver", 0);
        }

        if (level2)
        {
            PlayerPrefs.SetInt("logosaver", 1);
        }

        // Each flag check overwrites the one before it, so the order of these blocks decides the
        // result when several flags are set.
        if (level3)
        {
            PlayerPrefs.SetInt("logosaver", 2);
        }

        if (level4)
        {
            PlayerPrefs.SetInt("logosaver", 3);
        }
        // Every check reads a missing key as 0, so until a choice is saved theNPC is what stays
        // shown.
        if (PlayerPrefs.GetInt("logosaver", 0) == 0)
        {
            theNPC.SetActive(true);
            theNPC1.SetActive(false);
            theNPC2.SetActive(false);
            theNPC3.SetActive(false);
            theNPC4.SetActive(false);
            theNPC5.SetActive(false);
            theNPC6.SetActive(false);
        }
        if (PlayerPrefs.GetInt("logosaver", 0) == 1)
        {
            theNPC1.SetActive(true);
            theNPC.SetActive(false);
            theNPC2.SetActive(false);
            theNPC3.SetActive(false);
            theNPC4.SetActive(false);
            theNPC5.SetActive(false);
            theNPC6.SetActive(false);
        }
        // theNPC4, theNPC5 and theNPC6 are only ever hidden by these blocks, never shown.
        if (PlayerPrefs.GetInt("logosaver", 0) == 2)
        {
            theNPC2.SetActive(true);
            theNPC.SetActive(false);
            theNPC1.SetActive(false);
            theNPC3.SetActive(false);
            theNPC4.SetActive(false);
            theNPC5.SetActive(false);
            theNPC6.SetActive(false);
        }
        // Each block reads the key again, but nothing between them changes it, so at most one
        // block matches per frame.
        if (PlayerPrefs.GetInt("logosaver", 0) == 3)
        {
            theNPC3.SetActive(true);
            theNPC.SetActive(false);
            theNPC1.SetActive(false);
            theNPC2.SetActive(false);
            theNPC4.SetActive(false);
            theNPC5.SetActive(false);
            theNPC6.SetActive(false);
        }
    }
}
