/*
 * Picks which of seven scene objects to show from an integer saved under "hero1save". Each frame,
 * the level1 and level2 flags, when set, write 0 or 1 to that key. The value is then read back: 0
 * shows theNPC alone and 1 shows theNPC1 alone. Any other stored value touches nothing, and level3
 * to level9 are not read.
 */
using UnityEngine;

public class hero1save : MonoBehaviour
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
            PlayerPrefs.SetInt("hero1save", 0);
        }

        // This is checked after level1, so with both flags set the key ends as 1 every frame.
        if (level2)
        {
            PlayerPrefs.SetInt("hero1save", 1);
        }

        // The key is read again after the writes above, so a flag set this frame takes effect in
        // the same frame.
        if (PlayerPrefs.GetInt("hero1save", 0) == 0)
        {
            theNPC.SetActive(true);
            theNPC1.SetActive(false);
            theNPC2.SetActive(false);
            theNPC3.SetActive(false);
            theNPC4.SetActive(false);
            theNPC5.SetActive(false);
            theNPC6.SetActive(false);
        }

        // A missing key reads as 0 here too, so only the first block matches it and theNPC stays
        // shown.
        if (PlayerPrefs.GetInt("hero1save", 0) == 1)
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
