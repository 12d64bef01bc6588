/*
 * Each frame, writes 0 or 1 to the PlayerPrefs key "kola4h" when level1 or level2 is true, then
 * reads the key back and activates the matching object while deactivating the other six. Since
 * PlayerPrefs keeps the value, the chosen object stays chosen after the flags are turned off or
 * the scene reloads.
 */
using UnityEngine;

public class saveko4 : MonoBehaviour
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

        // level2 is tested after level1, so if both are true the key ends the frame as 1.
        if (level1)
        {
            PlayerPrefs.SetInt("kola4h", 0);
        }

        if (level2)
        {
            PlayerPrefs.SetInt("kola4h", 1);
        }
        

        // A missing key reads as 0, so theNPC shows by default; any value other than 0 or 1
        // matches no branch and leaves the objects as they were.
        if (PlayerPrefs.GetInt("kola4h", 0) == 0)
        {
            theNPC.SetActive(true);
            theNPC1.SetActive(false);
            theNPC2.SetActive(false);
            theNPC3.SetActive(false);
            theNPC4.SetActive(false);
            theNPC5.SetActive(false);
            theNPC6.SetActive(false);
        }


        if (PlayerPrefs.GetInt("kola4h", 0) == 1)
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
