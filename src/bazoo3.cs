/*
 * Chooses which of seven NPC objects is active from an integer 0 to 6 stored in PlayerPrefs.
 * Update first applies the level1 to level7 flags, each writing its own value: level1 gives 0 and
 * level7 gives 6. It then reads the key and runs one block per value, which activates theNPCn for
 * n (or theNPC for 0) and turns off the other six. Flag writes and reads happen in the same frame,
 * so a flag's choice shows at once.
 */
using UnityEngine;

public class bazoo3 : MonoBehaviour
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

        // The flag checks run in order and all of them can fire, so the last true flag wins. With
        // level3 and level6 both on, the key gets 2 then 5, so theNPC5 shows.
        if (level1 == true)
        {
            PlayerPrefs.SetInt("bazoo3b", 0);
        }
        if (level2 == true)
        {
            PlayerPrefs.SetInt("bazoo3b", 1);
        }

        if (level3 == true)
        {
            PlayerPrefs.SetInt("bazoo3b", 2);
        }
        if (level4 == true)
        {
            PlayerPrefs.SetInt("bazoo3b", 3);
        }

        if (level5 == true)
        {
            PlayerPrefs.SetInt("bazoo3b", 4);
        }
        if (level6 == true)
        {
            PlayerPrefs.SetInt("bazoo3b", 5);
        }

        if (level7 == true)
        {
            PlayerPrefs.SetInt("bazoo3b", 6);
        }
        // Every check reads a missing key as 0, so until a flag saves a choice theNPC is shown.
        if (PlayerPrefs.GetInt("bazoo3b", 0) == 0)
        {
            // All seven GameObject fields must be assigned, since each matching block calls
            // SetActive on every one of them.
            theNPC.SetActive(true);
            theNPC1.SetActive(false);
            theNPC2.SetActive(false);
            theNPC3.SetActive(false);
            theNPC4.SetActive(false);
            theNPC5.SetActive(false);
            theNPC6.SetActive(false);
        }

        // Each block reads the key again, but nothing in this method writes it between the reads,
        // so at most one block matches per frame.
        if (PlayerPrefs.GetInt("bazoo3b", 0) == 1)
        {
            theNPC1.SetActive(true);
            theNPC.SetActive(false);
            theNPC2.SetActive(false);
            theNPC3.SetActive(false);
            theNPC4.SetActive(false);
            theNPC5.SetActive(false);
            theNPC6.SetActive(false);
        }

        if (PlayerPrefs.GetInt("bazoo3b", 0) == 2)
        {
            theNPC2.SetActive(true);
            theNPC.SetActive(false);
            theNPC1.SetActive(false);
            theNPC3.SetActive(false);
            theNPC4.SetActive(false);
            theNPC5.SetActive(false);
            theNPC6.SetActive(false);
        }
        if (PlayerPrefs.GetInt("bazoo3b", 0) == 3)
        {
            theNPC3.SetActive(true);
            theNPC.SetActive(false);
            theNPC1.SetActive(false);
            theNPC2.SetActive(false);
            theNPC4.SetActive(false);
            theNPC5.SetActive(false);
            theNPC6.SetActive(false);
        }
        // Example: level5 alone stores 4, and this block leaves only theNPC4 active.
        if (PlayerPrefs.GetInt("bazoo3b", 0) == 4)
        {
            theNPC4.SetActive(true);
            theNPC.SetActive(false);
            theNPC1.SetActive(false);
            theNPC2.SetActive(false);
            theNPC3.SetActive(false);
            theNPC5.SetActive(false);
            theNPC6.SetActive(false);
        }

        if (PlayerPrefs.GetInt("bazoo3b", 0) == 5)
        {
            theNPC5.SetActive(true);
            theNPC.SetActive(false);
            theNPC1.SetActive(false);
            theNPC2.SetActive(false);
            theNPC3.SetActive(false);
            theNPC4.SetActive(false);
            theNPC6.SetActive(false);
        }
        // Stored values outside 0 to 6 match no check and leave the previous frame's objects as
        // they were.
        if (PlayerPrefs.GetInt("bazoo3b", 0) == 6)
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
