/*
 * Toggles seven scene objects from an integer saved under "jb2". Each frame, level1 writes 0 and
 * level2 writes 1, with level2 winning when both are set. The value is then read back: 0 hides all
 * seven objects and 1 shows theNPC1 alone. Other stored values leave the objects as they were, and
 * level3 to level9 are unused.
 */
using UnityEngine;

public class savejb2 : MonoBehaviour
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
            PlayerPrefs.SetInt("jb2", 0);
        }

        if (level2)
        {
            PlayerPrefs.SetInt("jb2", 1);
        }

        // A missing key also reads as 0 here, so before either flag is set every object is hidden,
        // theNPC included.
        if (PlayerPrefs.GetInt("jb2", 0) == 0)
        {
            theNPC.SetActive(false);
            theNPC1.SetActive(false);
            theNPC2.SetActive(false);
            theNPC3.SetActive(false);
            theNPC4.SetActive(false);
            theNPC5.SetActive(false);
            theNPC6.SetActive(false);
        }

        // With no saved key, only the check for 0 matches, so theNPC stays shown.
        if (PlayerPrefs.GetInt("jb2", 0) == 1)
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
