/*
 * Each frame, saves 0 or 1 under the PlayerPrefs key "sibbuysave" when level1 or level2 is set,
 * then reads the key and activates theNPC for 0 or theNPC1 for 1 while deactivating the rest.
 * PlayerPrefs keeps the value, so the shown object stays after the flags are cleared.
 */
using UnityEngine;

public class savesibbuy : MonoBehaviour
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
            PlayerPrefs.SetInt("sibbuysave", 0);
        }

        // Because it runs after level1's check, level2 wins when both are true and the key holds
        // 1.
        if (level2)
        {
            PlayerPrefs.SetInt("sibbuysave", 1);
        }






        // An absent key reads as 0 and shows theNPC; a value other than 0 or 1 matches neither
        // branch and changes nothing.
        if (PlayerPrefs.GetInt("sibbuysave", 0) == 0)
        {
            theNPC.SetActive(true);
            theNPC1.SetActive(false);
            theNPC2.SetActive(false);
            theNPC3.SetActive(false);
            theNPC4.SetActive(false);
            theNPC5.SetActive(false);
            theNPC6.SetActive(false);
        }
        if (PlayerPrefs.GetInt("sibbuysave", 0) == 1)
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
