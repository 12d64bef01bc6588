/*
 * Keeps one of seven objects visible based on the integer saved in PlayerPrefs under "lang". Each
 * frame, the first five inspector flags, if set, write 0 to 4 to that key. The saved value then
 * selects the single object to activate while the others are deactivated.
 */
using TMPro;
using UnityEngine;

public class langu : MonoBehaviour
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
        // Writes happen in flag order, so the last set flag wins: level3 and level4 both true
        // leave 3 stored. Flags level6 through level9 are declared but not checked.
        if (level1)
        {
            PlayerPrefs.SetInt("lang", 0);
        }

        if (level2)
        {
            PlayerPrefs.SetInt("lang", 1);
        }

        if (level3)
        {
            PlayerPrefs.SetInt("lang", 2);
        }

        if (level4)
        {
            PlayerPrefs.SetInt("lang", 3);
        }

        if (level5)
        {
            PlayerPrefs.SetInt("lang", 4);
        }


        // An unset key defaults to 0, which shows theNPC. Any value outside 0 to 4 skips every
        // branch and leaves all objects unchanged; theNPC5 and theNPC6 only ever get deactivated
        // here.
        if (PlayerPrefs.GetInt("lang", 0) == 0)
        {
            theNPC.SetActive(true);
            theNPC1.SetActive(false);
            theNPC2.SetActive(false);
            theNPC3.SetActive(false);
            theNPC4.SetActive(false);
            theNPC5.SetActive(false);
            theNPC6.SetActive(false);
        }


        if (PlayerPrefs.GetInt("lang", 0) == 1)
        {
            theNPC1.SetActive(true);
            theNPC.SetActive(false);
            theNPC2.SetActive(false);
            theNPC3.SetActive(false);
            theNPC4.SetActive(false);
            theNPC5.SetActive(false);
            theNPC6.SetActive(false);
        }

        if (PlayerPrefs.GetInt("lang", 0) == 2)
        {
            theNPC2.SetActive(true);
            theNPC.SetActive(false);
            theNPC1.SetActive(false);
            theNPC3.SetActive(false);
            theNPC4.SetActive(false);
            theNPC5.SetActive(false);
            theNPC6.SetActive(false);
        }

        if (PlayerPrefs.GetInt("lang", 0) == 3)
        {
            theNPC3.SetActive(true);
            theNPC.SetActive(false);
            theNPC1.SetActive(false);
            theNPC2.SetActive(false);
            theNPC4.SetActive(false);
            theNPC5.SetActive(false);
            theNPC6.SetActive(false);
        }

        if (PlayerPrefs.GetInt("lang", 0) == 4)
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
