/*
 * Mirrors a saved 0 or 1 under a fixed PlayerPrefs key as which of two NPC objects is active.
 * Update applies the level1 and level2 flags to the key first and then reads it, so a flag set in
 * the Inspector takes effect the same frame. theNPC shows for 0 and theNPC1 for 1.
 */
using UnityEngine;

public class savesarbazi : MonoBehaviour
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
    /// All seven NPC fields need assigning, since every matching block calls SetActive on each of
    /// them.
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

        if (level1 == true)
        {
            PlayerPrefs.SetInt("sarbazi", 0);
        }
        if (level2 == true)
        {
            PlayerPrefs.SetInt("sarbazi", 1);
        }

        // A missing key reads as 0 in both checks, so theNPC stays visible.
        if (PlayerPrefs.GetInt("sarbazi", 0) == 0)
        {
            theNPC.SetActive(true);
            theNPC1.SetActive(false);
            theNPC2.SetActive(false);
            theNPC3.SetActive(false);
            theNPC4.SetActive(false);
            theNPC5.SetActive(false);
            theNPC6.SetActive(false);
        }

        if (PlayerPrefs.GetInt("sarbazi", 0) == 1)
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
