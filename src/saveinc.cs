/*
 * Turns Inspector flags into a stage number stored under the PlayerPrefs key "incr", then shows
 * the one object matching that stored number. Each frame Update writes the number for any set flag
 * and reads the key back. A value written earlier, including one from a previous session,
 * therefore still drives the display when no flag is set.
 */
using UnityEngine;

public class saveinc : MonoBehaviour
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
        // Flags are checked in order and each write replaces the last, so the highest set flag
        // wins. With level2 and level4 both true, 3 is stored.
        if (level1 == true)
        {
            PlayerPrefs.SetInt("incr", 0);
        }
        if (level2 == true)
        {
            PlayerPrefs.SetInt("incr", 1);
        }
        if (level3 == true)
        {
            PlayerPrefs.SetInt("incr", 2);
        }
        if (level4 == true)
        {
            PlayerPrefs.SetInt("incr", 3);
        }
        if (level5 == true)
        {
            PlayerPrefs.SetInt("incr", 4);
        }
        // Only stored values 0 through 4 select an object, and with nothing stored the default 0
        // shows theNPC. Any other value matches no block and leaves every object as it was.
        if (PlayerPrefs.GetInt("incr", 0) == 0)
        {
            // Each matching block turns on one object and turns off the other six, so after a
            // match exactly one of the seven is visible.
            theNPC.SetActive(true);
            theNPC1.SetActive(false);
            theNPC2.SetActive(false);
            theNPC3.SetActive(false);
            theNPC4.SetActive(false);
            theNPC5.SetActive(false);
            theNPC6.SetActive(false);
        }
        if (PlayerPrefs.GetInt("incr", 0) == 1)
        {
            theNPC1.SetActive(true);
            theNPC.SetActive(false);
            theNPC2.SetActive(false);
            theNPC3.SetActive(false);
            theNPC4.SetActive(false);
            theNPC5.SetActive(false);
            theNPC6.SetActive(false);
        }
        if (PlayerPrefs.GetInt("incr", 0) == 2)
        {
            theNPC2.SetActive(true);
            theNPC.SetActive(false);
            theNPC1.SetActive(false);
            theNPC3.SetActive(false);
            theNPC4.SetActive(false);
            theNPC5.SetActive(false);
            theNPC6.SetActive(false);
        }
        if (PlayerPrefs.GetInt("incr", 0) == 3)
        {
            theNPC3.SetActive(true);
            theNPC.SetActive(false);
            theNPC1.SetActive(false);
            theNPC2.SetActive(false);
            theNPC4.SetActive(false);
            theNPC5.SetActive(false);
            theNPC6.SetActive(false);
        }
        if (PlayerPrefs.GetInt("incr", 0) == 4)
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
