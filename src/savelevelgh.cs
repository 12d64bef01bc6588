/*
 * Each frame, converts whichever of level1 to level5 is set into a value from 0 to 4, saves it
 * under the PlayerPrefs key "ghazlev", then reads the key and activates the object at that index
 * while deactivating the others. Because the read follows the write in the same call, the display
 * matches a flag as soon as it is set. The saved value keeps the selection across scene loads once
 * the flags are false again.
 */
using UnityEngine;

public class savelevelgh : MonoBehaviour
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
            PlayerPrefs.SetInt("ghazlev", 0);
        }

        if (level2)
        {
            PlayerPrefs.SetInt("ghazlev", 1);
        }


        // The flags are applied in order and each overwrites the key, so the highest true flag
        // decides: level3 with level5 writes 2, then 4, and theNPC4 is shown.
        if (level3)
        {
            PlayerPrefs.SetInt("ghazlev", 2);
        }
        if (level4)
        {
            PlayerPrefs.SetInt("ghazlev", 3);
        }

        if (level5)
        {
            PlayerPrefs.SetInt("ghazlev", 4);
        }





        // Without a saved key the read falls back to 0, so theNPC is the starting object. All
        // seven object fields are used in every branch and must be assigned.
        if (PlayerPrefs.GetInt("ghazlev", 0) == 0)
        {
            theNPC.SetActive(true);
            theNPC1.SetActive(false);
            theNPC2.SetActive(false);
            theNPC3.SetActive(false);
            theNPC4.SetActive(false);
            theNPC5.SetActive(false);
            theNPC6.SetActive(false);
        }
        if (PlayerPrefs.GetInt("ghazlev", 0) == 1)
        {
            theNPC1.SetActive(true);
            theNPC.SetActive(false);
            theNPC2.SetActive(false);
            theNPC3.SetActive(false);
            theNPC4.SetActive(false);
            theNPC5.SetActive(false);
            theNPC6.SetActive(false);
        }

        if (PlayerPrefs.GetInt("ghazlev", 0) == 2)
        {
            theNPC2.SetActive(true);
            theNPC.SetActive(false);
            theNPC1.SetActive(false);
            theNPC3.SetActive(false);
            theNPC4.SetActive(false);
            theNPC5.SetActive(false);
            theNPC6.SetActive(false);
        }
        if (PlayerPrefs.GetInt("ghazlev", 0) == 3)
        {
            theNPC3.SetActive(true);
            theNPC.SetActive(false);
            theNPC1.SetActive(false);
            theNPC2.SetActive(false);
            theNPC4.SetActive(false);
            theNPC5.SetActive(false);
            theNPC6.SetActive(false);
        }


        // Values 0 to 4 are the only ones handled; theNPC5 and theNPC6 stay hidden, and a stored
        // value outside that range changes no object.
        if (PlayerPrefs.GetInt("ghazlev", 0) == 4)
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
