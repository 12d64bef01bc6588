/*
 * Each frame, writes 0 or 1 to the PlayerPrefs key "sham3save" when level1 or level2 is true, then
 * reads the key and shows theNPC for 0 or theNPC1 for 1, hiding the other objects. The value stays
 * in PlayerPrefs, so the choice holds after the flags are cleared or the scene reloads.
 */
using UnityEngine;

public class shamshir3 : MonoBehaviour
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
            PlayerPrefs.SetInt("sham3save", 0);
        }

        // Checked after level1, so with both flags true the key ends as 1.
        if (level2)
        {
            PlayerPrefs.SetInt("sham3save", 1);
        }






        // An unset key reads as 0 and selects theNPC; any value other than 0 or 1 leaves every
        // object unchanged.
        if (PlayerPrefs.GetInt("sham3save", 0) == 0)
        {
            theNPC.SetActive(true);
            theNPC1.SetActive(false);
            theNPC2.SetActive(false);
            theNPC3.SetActive(false);
            theNPC4.SetActive(false);
            theNPC5.SetActive(false);
            theNPC6.SetActive(false);
        }
        if (PlayerPrefs.GetInt("sham3save", 0) == 1)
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
