/*
 * Switches between two NPC objects from a 0 or 1 saved in PlayerPrefs under a fixed key. Each
 * frame the level1 and level2 flags may write the key, then Update activates theNPC for 0 or
 * theNPC1 for 1. ey1Set2 lets other code store 1, while within this class only the level1 flag can
 * write 0 back.
 */
using UnityEngine;

public class savere2 : MonoBehaviour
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

        if (level1 == true)
        {
            PlayerPrefs.SetInt("re2save", 0);
        }
        if (level2 == true)
        {
            PlayerPrefs.SetInt("re2save", 1);
        }

        // An absent key reads as 0 in both checks, so theNPC stays shown.
        if (PlayerPrefs.GetInt("re2save", 0) == 0)
        {
            theNPC.SetActive(true);
            theNPC1.SetActive(false);
            theNPC2.SetActive(false);
            theNPC3.SetActive(false);
            theNPC4.SetActive(false);
            theNPC5.SetActive(false);
            theNPC6.SetActive(false);
        }

        if (PlayerPrefs.GetInt("re2save", 0) == 1)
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
    /// <summary>
    /// Stores 1, so theNPC1 replaces theNPC when Update next runs, unless level1 is left on.
    /// </summary>
    public void ey1Set2()
    {
        PlayerPrefs.SetInt("re2save", 1);
    }
}
