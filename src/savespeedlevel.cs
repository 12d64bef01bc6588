/*
 * Each frame, maps level1, level2 and level3 to the values 0, 1 and 2 in the PlayerPrefs key
 * "speedlevel", then reads the key and activates theNPC, theNPC1 or theNPC2 to match while
 * deactivating the other objects. Because the value persists, the last selection keeps being
 * applied after the flags go false.
 */
using UnityEngine;

public class savespeedlevel : MonoBehaviour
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
            PlayerPrefs.SetInt("speedlevel", 0);
        }

        if (level2)
        {
            PlayerPrefs.SetInt("speedlevel", 1);
        }


        // The flags overwrite the key in order, so the last true one wins: level1 and level3 both
        // true write 0 then 2, and theNPC2 is shown.
        if (level3)
        {
            PlayerPrefs.SetInt("speedlevel", 2);
        }





        // A missing key reads as 0, which shows theNPC; theNPC3 to theNPC6 are only ever hidden,
        // and a value outside 0 to 2 leaves all objects as they were.
        if (PlayerPrefs.GetInt("speedlevel", 0) == 0)
        {
            theNPC.SetActive(true);
            theNPC1.SetActive(false);
            theNPC2.SetActive(false);
            theNPC3.SetActive(false);
            theNPC4.SetActive(false);
            theNPC5.SetActive(false);
            theNPC6.SetActive(false);
        }
        if (PlayerPrefs.GetInt("speedlevel", 0) == 1)
        {
            theNPC1.SetActive(true);
            theNPC.SetActive(false);
            theNPC2.SetActive(false);
            theNPC3.SetActive(false);
            theNPC4.SetActive(false);
            theNPC5.SetActive(false);
            theNPC6.SetActive(false);
        }

        if (PlayerPrefs.GetInt("speedlevel", 0) == 2)
        {
            theNPC2.SetActive(true);
            theNPC.SetActive(false);
            theNPC1.SetActive(false);
            theNPC3.SetActive(false);
            theNPC4.SetActive(false);
            theNPC5.SetActive(false);
            theNPC6.SetActive(false);
        }

    }
}
