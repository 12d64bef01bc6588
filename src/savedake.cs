/*
 * Shows one of five scene objects according to a stage number stored under the PlayerPrefs key
 * dakesaver. Each frame, Update first writes 0 to 4 for whichever of the flags level1 to level5
 * are set. It then reads the number back, activates the matching object from theNPC to theNPC4 and
 * deactivates the other six. The key is written and read on every frame, so the stored value
 * always decides which object is shown.
 */
using UnityEngine;

public class savedake : MonoBehaviour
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
    /// theNPC5 and theNPC6 are only ever switched off here.
    /// </summary>
    public GameObject theNPC;
    public GameObject theNPC1;
    public GameObject theNPC2;
    public GameObject theNPC3;
    public GameObject theNPC4;
    public GameObject theNPC5;
    public GameObject theNPC6;


    void Update()
    {
        // The flags are checked in order and each true one writes, so the last one wins: with
        // level1 and level3 both set the key ends at 2 and theNPC2 is shown.
        if (level1)
        {
            PlayerPrefs.SetInt("dakesaver", 0);
        }

        if (level2)
        {
            PlayerPrefs.SetInt("dakesaver", 1);
        }

        if (level3)
        {
            PlayerPrefs.SetInt("dakesaver", 2);
        }

        if (level4)
        {
            PlayerPrefs.SetInt("dakesaver", 3);
        }

        if (level5)
        {
            PlayerPrefs.SetInt("dakesaver", 4);
        }

        // Every check reads an unset key as 0, so theNPC is the object left visible until a stage
        // is saved.
        if (PlayerPrefs.GetInt("dakesaver", 0) == 0)
        {
            theNPC.SetActive(true);
            theNPC1.SetActive(false);
            theNPC2.SetActive(false);
            theNPC3.SetActive(false);
            theNPC4.SetActive(false);
            theNPC5.SetActive(false);
            theNPC6.SetActive(false);

        }

        if (PlayerPrefs.GetInt("dakesaver", 0) == 1)
        {
            theNPC1.SetActive(true);
            theNPC.SetActive(false);
            theNPC2.SetActive(false);
            theNPC3.SetActive(false);
            theNPC4.SetActive(false);
            theNPC5.SetActive(false);
            theNPC6.SetActive(false);

        }
        // A branch runs only when the stored value, 0 when the key is missing, equals its index.
        if (PlayerPrefs.GetInt("dakesaver", 0) == 2)
        {
            theNPC2.SetActive(true);
            theNPC.SetActive(false);
            theNPC1.SetActive(false);
            theNPC3.SetActive(false);
            theNPC4.SetActive(false);
            theNPC5.SetActive(false);
            theNPC6.SetActive(false);

        }
        if (PlayerPrefs.GetInt("dakesaver", 0) == 3)
        {
            theNPC3.SetActive(true);
            theNPC.SetActive(false);
            theNPC1.SetActive(false);
            theNPC2.SetActive(false);
            theNPC4.SetActive(false);
            theNPC5.SetActive(false);
            theNPC6.SetActive(false);

        }
        // Stage 4, written by level5, is the highest stage handled. Any larger stored value
        // matches no branch and leaves the objects as they were.
        if (PlayerPrefs.GetInt("dakesaver", 0) == 4)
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
