/*
 * Shows one of four NPC objects according to a value from 0 to 3 stored in PlayerPrefs under the
 * key named by the playerprefs field. The value can come from the level1 to level4 flags, checked
 * every frame in Update, or from the four public Save1Set methods. Update then reads the key and
 * activates the matching object. A flag left on rewrites the key each frame, undoing any Save1Set
 * call on the next frame.
 */
using UnityEngine;

public class saveloadcust : MonoBehaviour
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
    /// <summary>
    /// Names the PlayerPrefs key, so several copies of this component can each keep their own
    /// choice, while copies given the same key share one.
    /// </summary>
    public string playerprefs;

    void Update()
    {

        if (level1 == true)
        {
            PlayerPrefs.SetInt(playerprefs, 0);
        }
        if (level2 == true)
        {
            PlayerPrefs.SetInt(playerprefs, 1);
        }

        if (level3 == true)
        {
            PlayerPrefs.SetInt(playerprefs, 2);
        }
        if (level4 == true)
        {
            PlayerPrefs.SetInt(playerprefs, 3);
        }

        // Every check reads an absent key as 0, so theNPC is shown until a value is saved.
        if (PlayerPrefs.GetInt(playerprefs, 0) == 0)
        {
            // Only theNPC to theNPC3 are ever made active here; theNPC4 to theNPC6 are switched
            // off by every matching block.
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
    }
    /// <summary>
    /// Save1SetN stores N minus one, and the matching object appears when Update next runs.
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
}
