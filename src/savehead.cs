/*
 * Every frame, saves a variant index from 0 to 6 under the PlayerPrefs key headsi, then activates
 * the matching one of seven GameObjects and deactivates the other six. The public level flags only
 * write the value, and what is shown is read back from PlayerPrefs. A choice from an earlier
 * session therefore persists until a flag replaces it. With no saved key, 0 is assumed and theNPC
 * appears.
 */
using UnityEngine;

public class savehead : MonoBehaviour
{
    /// <summary>
    /// level1 to level7 write 0 to 6 in order, and each value selects the object with the same
    /// index, where theNPC is index 0.
    /// </summary>
    public bool level1, level2, level3, level4, level5, level6, level7, level8, level9;
    public GameObject theNPC;
    public GameObject theNPC1;
    public GameObject theNPC2;
    public GameObject theNPC3;
    public GameObject theNPC4;
    public GameObject theNPC5;
    public GameObject theNPC6;
    /// <summary>
    /// Flags are tested in ascending order within one frame, so the highest true flag determines
    /// the stored value. With level3 and level6 both true, 2 is written and then replaced by 5, and
    /// theNPC5 is shown.
    /// </summary>
    void Update()
    {
        if (level1)
        {
            PlayerPrefs.SetInt("headsi", 0);
        }
        if (level2)
        {
            PlayerPrefs.SetInt("headsi", 1);
        }
        if (level3)
        {
            PlayerPrefs.SetInt("headsi", 2);
        }
        if (level4)
        {
            PlayerPrefs.SetInt("headsi", 3);
        }
        if (level5)
        {
            PlayerPrefs.SetInt("headsi", 4);
        }
        if (level6)
        {
            PlayerPrefs.SetInt("headsi", 5);
        }
        if (level7)
        {
            PlayerPrefs.SetInt("headsi", 6);
        }
        // Each branch enables exactly one object and disables the rest, so one of the seven
        // remains active. A stored value outside 0 to 6 falls through all branches and leaves the
        // objects unchanged.
        if (PlayerPrefs.GetInt("headsi", 0) == 0)
        {
            theNPC.SetActive(true);
            theNPC1.SetActive(false);
            theNPC2.SetActive(false);
            theNPC3.SetActive(false);
            theNPC4.SetActive(false);
            theNPC5.SetActive(false);
            theNPC6.SetActive(false);
        }
        if (PlayerPrefs.GetInt("headsi", 0) == 1)
        {
            theNPC1.SetActive(true);
            theNPC.SetActive(false);
            theNPC2.SetActive(false);
            theNPC3.SetActive(false);
            theNPC4.SetActive(false);
            theNPC5.SetActive(false);
            theNPC6.SetActive(false);
        }
        if (PlayerPrefs.GetInt("headsi", 0) == 2)
        {
            theNPC2.SetActive(true);
            theNPC.SetActive(false);
            theNPC1.SetActive(false);
            theNPC3.SetActive(false);
            theNPC4.SetActive(false);
            theNPC5.SetActive(false);
            theNPC6.SetActive(false);
        }
        if (PlayerPrefs.GetInt("headsi", 0) == 3)
        {
            theNPC3.SetActive(true);
            theNPC.SetActive(false);
            theNPC1.SetActive(false);
            theNPC2.SetActive(false);
            theNPC4.SetActive(false);
            theNPC5.SetActive(false);
            theNPC6.SetActive(false);
        }
        if (PlayerPrefs.GetInt("headsi", 0) == 4)
        {
            theNPC4.SetActive(true);
            theNPC.SetActive(false);
            theNPC1.SetActive(false);
            theNPC2.SetActive(false);
            theNPC3.SetActive(false);
            theNPC5.SetActive(false);
            theNPC6.SetActive(false);
        }
        if (PlayerPrefs.GetInt("headsi", 0) == 5)
        {
            theNPC5.SetActive(true);
            theNPC.SetActive(false);
            theNPC1.SetActive(false);
            theNPC2.SetActive(false);
            theNPC3.SetActive(false);
            theNPC4.SetActive(false);
            theNPC6.SetActive(false);
        }
        if (PlayerPrefs.GetInt("headsi", 0) == 6)
        {
            theNPC6.SetActive(true);
            theNPC.SetActive(false);
            theNPC1.SetActive(false);
            theNPC2.SetActive(false);
            theNPC3.SetActive(false);
            theNPC4.SetActive(false);
            theNPC5.SetActive(false);
        }
    }
}
