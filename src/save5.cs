/*
 * Shows one of several scene objects according to a stage number stored under the PlayerPrefs key
 * named by playerprefs. Each frame, Update first writes the number for any levelN flag that is
 * set. It then reads the number back, activates the matching object (0 to 4 map to theNPC to
 * theNPC4) and deactivates the others. The Save1Set methods write the same numbers from outside,
 * and the next Update applies them.
 */
using UnityEngine;

public class save5 : MonoBehaviour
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

    /// <summary>
    /// Only theNPC to theNPC4 are ever activated here; theNPC5 and theNPC6 are only switched off.
    /// </summary>
    public GameObject theNPC;
    public GameObject theNPC1;
    public GameObject theNPC2;
    public GameObject theNPC3;
    public GameObject theNPC4;
    public GameObject theNPC5;
    public GameObject theNPC6;
    public string playerprefs;


    void Update()
    {
        // The flags are checked in order and each true one writes, so the last true one wins: with
        // level2 and level4 both set the key ends at 3 and theNPC3 is shown. While any flag stays
        // true, a value written by a Save1Set method lasts only until the next frame.
        if (level1)
        {
            PlayerPrefs.SetInt(playerprefs, 0);
        }

        if (level2)
        {
            PlayerPrefs.SetInt(playerprefs, 1);
        }

        if (level3)
        {
            PlayerPrefs.SetInt(playerprefs, 2);
        }

        if (level4)
        {
            PlayerPrefs.SetInt(playerprefs, 3);
        }

        if (level5)
        {
            PlayerPrefs.SetInt(playerprefs, 4);
        }

        // Every check reads an unset key as 0, so theNPC is active until a stage is saved.
        if (PlayerPrefs.GetInt(playerprefs, 0) == 0)
        {
            theNPC.SetActive(true);
            theNPC1.SetActive(false);
            theNPC2.SetActive(false);
            theNPC3.SetActive(false);
            theNPC4.SetActive(false);
            theNPC5.SetActive(false);
            theNPC6.SetActive(false);

        }

        if (PlayerPrefs.GetInt(playerprefs, 0) == 1)
        {
            theNPC1.SetActive(true);
            theNPC.SetActive(false);
            theNPC2.SetActive(false);
            theNPC3.SetActive(false);
            theNPC4.SetActive(false);
            theNPC5.SetActive(false);
            theNPC6.SetActive(false);

        }
        if (PlayerPrefs.GetInt(playerprefs, 0) == 2)
        {
            theNPC2.SetActive(true);
            theNPC.SetActive(false);
            theNPC1.SetActive(false);
            theNPC3.SetActive(false);
            theNPC4.SetActive(false);
            theNPC5.SetActive(false);
            theNPC6.SetActive(false);

        }
        if (PlayerPrefs.GetInt(playerprefs, 0) == 3)
        {
            theNPC3.SetActive(true);
            theNPC.SetActive(false);
            theNPC1.SetActive(false);
            theNPC2.SetActive(false);
            theNPC4.SetActive(false);
            theNPC5.SetActive(false);
            theNPC6.SetActive(false);

        }
        if (PlayerPrefs.GetInt(playerprefs, 0) == 4)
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

    /// <summary>
    /// Save1Set1 to Save1Set5 store 0 to 4. A stored value outside 0 to 4 matches no branch and
    /// leaves the objects as they were.
    /// </summary>
    public void Save1Set1()
    {
        PlayerPrefs.SetInt(playerprefs, 0);
    }

    public void Save1Set2()
    {
        PlayerPrefs.SetInt(playerprefs, 1);
    }

    public void Save1Set3()
    {
        PlayerPrefs.SetInt(playerprefs, 2);
    }

    public void Save1Set4()
    {
        PlayerPrefs.SetInt(playerprefs, 3);
    }

    public void Save1Set5()
    {
        PlayerPrefs.SetInt(playerprefs, 4);
    }
}
