/*
 * Maps Inspector flags to a stage number kept under the PlayerPrefs key "arag", then displays the
 * single object for that stored number. Update writes the number for any set flag and then reads
 * the key back every frame. A value stored earlier, even in a past session, keeps driving the
 * display when no flag is set.
 */
using UnityEngine;

public class savek1 : MonoBehaviour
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
        // The flag checks run in sequence and each write replaces the previous one, so the highest
        // set flag decides. With level1 and level3 both set, 2 is stored.
        if (level1 == true)
        {
            PlayerPrefs.SetInt("arag", 0);
        }
        if (level2 == true)
        {
            PlayerPrefs.SetInt("arag", 1);
        }
        if (level3 == true)
        {
            PlayerPrefs.SetInt("arag", 2);
        }
        if (level4 == true)
        {
            PlayerPrefs.SetInt("arag", 3);
        }
        if (level5 == true)
        {
            PlayerPrefs.SetInt("arag", 4);
        }
        // Only stored values 0 to 4 pick an object, and when the key is absent the default 0
        // selects theNPC. Any other number matches no block and leaves every object unchanged.
        if (PlayerPrefs.GetInt("arag", 0) == 0)
        {
            // Every matching block activates one object and deactivates the other six, leaving
            // exactly one of the seven visible.
            theNPC.SetActive(true);
            theNPC1.SetActive(false);
            theNPC2.SetActive(false);
            theNPC3.SetActive(false);
            theNPC4.SetActive(false);
            theNPC5.SetActive(false);
            theNPC6.SetActive(false);
        }
        if (PlayerPrefs.GetInt("arag", 0) == 1)
        {
            theNPC1.SetActive(true);
            theNPC.SetActive(false);
            theNPC2.SetActive(false);
            theNPC3.SetActive(false);
            theNPC4.SetActive(false);
            theNPC5.SetActive(false);
            theNPC6.SetActive(false);
        }
        if (PlayerPrefs.GetInt("arag", 0) == 2)
        {
            theNPC2.SetActive(true);
            theNPC.SetActive(false);
            theNPC1.SetActive(false);
            theNPC3.SetActive(false);
            theNPC4.SetActive(false);
            theNPC5.SetActive(false);
            theNPC6.SetActive(false);
        }
        if (PlayerPrefs.GetInt("arag", 0) == 3)
        {
            theNPC3.SetActive(true);
            theNPC.SetActive(false);
            theNPC1.SetActive(false);
            theNPC2.SetActive(false);
            theNPC4.SetActive(false);
            theNPC5.SetActive(false);
            theNPC6.SetActive(false);
        }
        if (PlayerPrefs.GetInt("arag", 0) == 4)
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
