/*
 * Keeps one of seven objects active according to the saved int "tooplevel". Each frame Update
 * first lets the level1 to level4 flags write 0 to 3 to that key, then reads it back. It shows the
 * matching object among theNPC to theNPC3 and hides the other six. Because the value lives in
 * PlayerPrefs, the choice persists across scenes and sessions, and any other script writing the
 * key changes which object appears.
 */
using UnityEngine;
using UnityEngine.UI;

public class tooplevel : MonoBehaviour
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

    private void Update()
    {
        // The writes run in order, so the highest set flag decides: level2 with level4 stores 3.
        if (level1)
        {
            PlayerPrefs.SetInt("tooplevel", 0);
        }
        if (level2)
        {
            PlayerPrefs.SetInt("tooplevel", 1);
        }
        if (level3)
        {
            PlayerPrefs.SetInt("tooplevel", 2);
        }
        if (level4)
        {
            PlayerPrefs.SetInt("tooplevel", 3);
        }




        // With no saved key, each check reads 0, so theNPC is the one shown.
        if (PlayerPrefs.GetInt("tooplevel", 0) == 0)
        {
            // Each block turns on exactly one object and turns off the other six.
            theNPC.SetActive(true);
            theNPC1.SetActive(false);
            theNPC2.SetActive(false);
            theNPC3.SetActive(false);
            theNPC4.SetActive(false);
            theNPC5.SetActive(false);
            theNPC6.SetActive(false);
        }
        if (PlayerPrefs.GetInt("tooplevel", 0) == 1)
        {
            theNPC1.SetActive(true);
            theNPC.SetActive(false);
            theNPC2.SetActive(false);
            theNPC3.SetActive(false);
            theNPC4.SetActive(false);
            theNPC5.SetActive(false);
            theNPC6.SetActive(false);
        }
        if (PlayerPrefs.GetInt("tooplevel", 0) == 2)
        {
            theNPC2.SetActive(true);
            theNPC.SetActive(false);
            theNPC1.SetActive(false);
            theNPC3.SetActive(false);
            theNPC4.SetActive(false);
            theNPC5.SetActive(false);
            theNPC6.SetActive(false);
        }
        // A saved value outside 0 to 3 matches no block, so every object keeps its current active
        // state.
        if (PlayerPrefs.GetInt("tooplevel", 0) == 3)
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
}
