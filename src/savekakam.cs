/*
 * Chooses which NPC object is shown from the saved "kakamoh" value. Every frame, level1 writes 0
 * and level2 writes 1. The stored value then activates theNPC for 0 or theNPC1 for 1 and
 * deactivates the rest.
 */
using UnityEngine;

public class savekakam : MonoBehaviour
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
            PlayerPrefs.SetInt("kakamoh", 0);
        }
        // This is checked after level1, so when both flags are on the stored value is 1.
        if (level2)
        {
            PlayerPrefs.SetInt("kakamoh", 1);
        }

        // Any other stored number leaves all seven objects as they were.
        if (PlayerPrefs.GetInt("kakamoh", 0) == 0)
        {
            theNPC.SetActive(true);
            theNPC1.SetActive(false);
            theNPC2.SetActive(false);
            theNPC3.SetActive(false);
            theNPC4.SetActive(false);
            theNPC5.SetActive(false);
            theNPC6.SetActive(false);

        }

        // When the key is missing, it reads as 0 and theNPC stays active.
        if (PlayerPrefs.GetInt("kakamoh", 0) == 1)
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
}
