/*
 * Keeps one of seven objects active according to the saved int "shamman". Each frame Update first
 * lets the level1 to level3 flags write 0, 1 or 2 to that key, then reads it back and shows
 * theNPC, theNPC1 or theNPC2 while hiding the other six. The choice lasts across scenes and
 * sessions through PlayerPrefs.
 */
using UnityEngine;

public class shamshirman : MonoBehaviour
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
        // The writes run in order, so with level1 and level3 both on, the key ends at 2 each
        // frame.
        if (level1)
        {
            PlayerPrefs.SetInt("shamman", 0);
        }
        if (level2)
        {
            PlayerPrefs.SetInt("shamman", 1);
        }
        if (level3)
        {
            PlayerPrefs.SetInt("shamman", 2);
        }




        // When "shamman" is absent, each check reads 0, so theNPC stays active.
        if (PlayerPrefs.GetInt("shamman", 0) == 0)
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
        if (PlayerPrefs.GetInt("shamman", 0) == 1)
        {
            theNPC1.SetActive(true);
            theNPC.SetActive(false);
            theNPC2.SetActive(false);
            theNPC3.SetActive(false);
            theNPC4.SetActive(false);
            theNPC5.SetActive(false);
            theNPC6.SetActive(false);
        }
        // A saved value other than 0, 1 or 2 matches no block and leaves every object as it was.
        if (PlayerPrefs.GetInt("shamman", 0) == 2)
        {
            theNPC2.SetActive(true);
            theNPC.SetActive(false);
            theNPC1.SetActive(false);
            theNPC3.SetActive(false);
            theNPC4.SetActive(false);
            theNPC5.SetActive(false);
            theNPC6.SetActive(false);
        }
       

    }
}
