/*
 * Chooses which of seven objects is active from the saved integer "mask". Each frame, Update first
 * runs a write phase, where every true flag among level1 to level5 stores its number minus one and
 * later flags overwrite earlier ones. A read phase of five equality checks follows. The matching
 * block shows theNPC to theNPC4 for values 0 to 4, and every matching block hides theNPC5 and
 * theNPC6.
 */
using UnityEngine;

public class savemask : MonoBehaviour
{
    /// <summary>
    /// levelN stores N minus one; for example, level3 stores 2, which shows theNPC2.
    /// </summary>
    public bool level1;
    public bool level2;
    public bool level3;
    public bool level4;
    public bool level5;
    public bool level6;
    public bool level7;
    public bool level8;
    public bool level9;

    /// <summary>
    /// theNPC pairs with value 0 and theNPCk with value k up to 4. All seven must be assigned,
    /// because a running block touches each one.
    /// </summary>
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
        if (this.level1)
        {
            PlayerPrefs.SetInt("mask", 0);
        }

        if (this.level2)
        {
            PlayerPrefs.SetInt("mask", 1);
        }

        if (this.level3)
        {
            PlayerPrefs.SetInt("mask", 2);
        }

        if (this.level4)
        {
            PlayerPrefs.SetInt("mask", 3);
        }

        // level5 is checked last, so when true it fixes the key at 4 for this frame over any other
        // flag.
        if (this.level5)
        {
            PlayerPrefs.SetInt("mask", 4);
        }
        // Every fallback is 0, so with no saved key only the first block runs and theNPC is shown.
        // A stored value outside 0 to 4 leaves every object as it was.
        if (PlayerPrefs.GetInt("mask", 0) == 0)
        {
            this.theNPC.SetActive(true);
            this.theNPC1.SetActive(false);
            this.theNPC2.SetActive(false);
            this.theNPC3.SetActive(false);
            this.theNPC4.SetActive(false);
            this.theNPC5.SetActive(false);
            this.theNPC6.SetActive(false);
        }
        if (PlayerPrefs.GetInt("mask", 0) == 1)
        {
            // Value 1, from level2, leaves only theNPC1 active; each block does the same with its
            // own object.
            this.theNPC1.SetActive(true);
            this.theNPC.SetActive(false);
            this.theNPC2.SetActive(false);
            this.theNPC3.SetActive(false);
            this.theNPC4.SetActive(false);
            this.theNPC5.SetActive(false);
            this.theNPC6.SetActive(false);
        }
        if (PlayerPrefs.GetInt("mask", 0) == 2)
        {
            this.theNPC2.SetActive(true);
            this.theNPC.SetActive(false);
            this.theNPC1.SetActive(false);
            this.theNPC3.SetActive(false);
            this.theNPC4.SetActive(false);
            this.theNPC5.SetActive(false);
            this.theNPC6.SetActive(false);
        }
        if (PlayerPrefs.GetInt("mask", 0) == 3)
        {
            this.theNPC3.SetActive(true);
            this.theNPC.SetActive(false);
            this.theNPC1.SetActive(false);
            this.theNPC2.SetActive(false);
            this.theNPC4.SetActive(false);
            this.theNPC5.SetActive(false);
            this.theNPC6.SetActive(false);
        }
        if (PlayerPrefs.GetInt("mask", 0) == 4)
        {
            this.theNPC4.SetActive(true);
            this.theNPC.SetActive(false);
            this.theNPC1.SetActive(false);
            this.theNPC2.SetActive(false);
            this.theNPC3.SetActive(false);
            this.theNPC5.SetActive(false);
            this.theNPC6.SetActive(false);
        }
    }
}
