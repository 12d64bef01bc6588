/*
 * Shows one of two NPC objects according to the saved "estekhh" value. Each frame the level1 or
 * level2 flag may overwrite that value. A value of 0 then shows theNPC and 1 shows theNPC1, and
 * either way the other six objects are hidden.
 */
using UnityEngine;

public class saveeste : MonoBehaviour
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
        if (level1)
        {
            PlayerPrefs.SetInt("estekhh", 0);
        }
        // This runs after level1, so with both flags set the saved value ends up as 1.
        if (level2)
        {
            PlayerPrefs.SetInt("estekhh", 1);
        }

        // Values other than 0 and 1 match neither branch and leave every object's active state
        // unchanged.
        if (PlayerPrefs.GetInt("estekhh", 0) == 0)
        {
            theNPC.SetActive(true);
            theNPC1.SetActive(false);
            theNPC2.SetActive(false);
            theNPC3.SetActive(false);
            theNPC4.SetActive(false);
            theNPC5.SetActive(false);
            theNPC6.SetActive(false);

        }

        // A missing key reads as 0 here as well, so with nothing saved theNPC stays shown.
        if (PlayerPrefs.GetInt("estekhh", 0) == 1)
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
