/*
 * Each frame, maps level1 through level5 to the values 0 through 4 in the PlayerPrefs key
 * "lebassp", then reads that key and shows the object whose index matches, hiding the rest.
 * Writing before reading inside one Update means a newly set flag is shown in the same frame. The
 * stored value outlives the flags, so the last choice is still applied after they are cleared or
 * the game restarts.
 */
using UnityEngine;

public class savelebas : MonoBehaviour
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
            PlayerPrefs.SetInt("lebassp", 0);
        }

        if (level2)
        {
            PlayerPrefs.SetInt("lebassp", 1);
        }


        // Later checks overwrite earlier ones: if level1, level3 and level5 are all true, the key
        // receives 0, 2 and then 4, and theNPC4 is the one shown.
        if (level3)
        {
            PlayerPrefs.SetInt("lebassp", 2);
        }
        if (level4)
        {
            PlayerPrefs.SetInt("lebassp", 3);
        }

        if (level5)
        {
            PlayerPrefs.SetInt("lebassp", 4);
        }







        // An absent key reads as 0 and selects theNPC. Each branch touches all seven object
        // fields, so none of them may be left unassigned.
        if (PlayerPrefs.GetInt("lebassp", 0) == 0)
        {
            theNPC.SetActive(true);
            theNPC1.SetActive(false);
            theNPC2.SetActive(false);
            theNPC3.SetActive(false);
            theNPC4.SetActive(false);
            theNPC5.SetActive(false);
            theNPC6.SetActive(false);
        }
        if (PlayerPrefs.GetInt("lebassp", 0) == 1)
        {
            theNPC1.SetActive(true);
            theNPC.SetActive(false);
            theNPC2.SetActive(false);
            theNPC3.SetActive(false);
            theNPC4.SetActive(false);
            theNPC5.SetActive(false);
            theNPC6.SetActive(false);
        }

        if (PlayerPrefs.GetInt("lebassp", 0) == 2)
        {
            theNPC2.SetActive(true);
            theNPC.SetActive(false);
            theNPC1.SetActive(false);
            theNPC3.SetActive(false);
            theNPC4.SetActive(false);
            theNPC5.SetActive(false);
            theNPC6.SetActive(false);
        }
        if (PlayerPrefs.GetInt("lebassp", 0) == 3)
        {
            theNPC3.SetActive(true);
            theNPC.SetActive(false);
            theNPC1.SetActive(false);
            theNPC2.SetActive(false);
            theNPC4.SetActive(false);
            theNPC5.SetActive(false);
            theNPC6.SetActive(false);
        }


        // Only values 0 to 4 have a branch; theNPC5 and theNPC6 are never activated, and any other
        // stored number leaves the current active states untouched.
        if (PlayerPrefs.GetInt("lebassp", 0) == 4)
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
