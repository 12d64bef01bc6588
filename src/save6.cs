/*
 * Shows one of several scene objects according to a stage number stored under the PlayerPrefs key
 * named by playerprefs. Each frame, Update first writes the number for any of the flags level1 to
 * level6 that is set. It then reads the number back, activates the matching object (0 to 5 map to
 * theNPC to theNPC5) and deactivates the others. The s6Set methods write the same numbers from
 * outside, and the next Update applies them.
 */
using UnityEngine;

public class save6 : MonoBehaviour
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
    /// theNPC6 is never activated; it is only switched off when another stage is shown.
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
        // Each true flag writes in turn, so the last one wins: with level3 and level6 both set the
        // key ends at 5 and theNPC5 is shown. While any flag stays true, a value written by an
        // s6Set method is overwritten on the next frame.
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

        if (level6)
        {
            PlayerPrefs.SetInt(playerprefs, 5);
        }

        // With the key unset, every check reads 0, so theNPC is the one made visible.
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
        // Stage 5, written by level6 or s6Set6, is the highest stage handled. A larger stored
        // value matches no branch and leaves the objects unchanged.
        if (PlayerPrefs.GetInt(playerprefs, 0) == 5)
        {
            theNPC5.SetActive(true);
            theNPC.SetActive(false);
            theNPC1.SetActive(false);
            theNPC2.SetActive(false);
            theNPC3.SetActive(false);
            theNPC4.SetActive(false);
            theNPC6.SetActive(false);

        }




    }

    /// <summary>
    /// s6Set1 to s6Set6 store 0 to 5, one less than their suffix.
    /// </summary>
    public void s6Set1()
    {
        PlayerPrefs.SetInt(playerprefs, 0);
    }

    public void s6Set2()
    {
        PlayerPrefs.SetInt(playerprefs, 1);
    }

    public void s6Set3()
    {
        PlayerPrefs.SetInt(playerprefs, 2);
    }

    public void s6Set4()
    {
        PlayerPrefs.SetInt(playerprefs, 3);
    }

    public void s6Set5()
    {
        PlayerPrefs.SetInt(playerprefs, 4);
    }

    public void s6Set6()
    {
        PlayerPrefs.SetInt(playerprefs, 5);
    }
}
