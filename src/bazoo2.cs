/*
 * Keeps a saved 0 or 1 under its own PlayerPrefs key and mirrors it in the scene. Every frame,
 * level1 and level2 can overwrite the key with 0 or 1. The same Update then reads the key,
 * activates theNPC for 0 or theNPC1 for 1, and turns all the other NPC fields off.
 */
using UnityEngine;

public class bazoo2 : MonoBehaviour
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

        // A flag left on rewrites the key every frame, so any other write to this key is undone on
        // the next frame while the flag stays set.
        if (level1 == true)
        {
            PlayerPrefs.SetInt("bazootwo", 0);
        }
        if (level2 == true)
        {
            PlayerPrefs.SetInt("bazootwo", 1);
        }

        // A missing key reads as 0, so theNPC stays shown until a 1 is saved.
        if (PlayerPrefs.GetInt("bazootwo", 0) == 0)
        {
            theNPC.SetActive(true);
            theNPC1.SetActive(false);
            theNPC2.SetActive(false);
            theNPC3.SetActive(false);
            theNPC4.SetActive(false);
            theNPC5.SetActive(false);
            theNPC6.SetActive(false);
        }

        if (PlayerPrefs.GetInt("bazootwo", 0) == 1)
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
