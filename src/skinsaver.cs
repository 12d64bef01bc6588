/*
 * Each frame, turns the level flags into a skin index stored in PlayerPrefs under "skinsaver",
 * then shows the one NPC object for that index and hides the other six. The stored index persists,
 * so the shown NPC stays chosen while no flag is set.
 */
using UnityEngine;

public class skinsaver : MonoBehaviour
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
         // Flags are checked from level1 to level7 and each later match overwrites the index, so
         // the highest set flag wins: level2 and level5 both true store 4.
         if(level1)
        {
            // No Save follows, so this write relies on PlayerPrefs saving on its own, such as when
            // the application quits.
            PlayerPrefs.SetInt("skinsaver", 0);
        }
         if(level2)
        {
            PlayerPrefs.SetInt("skinsaver", 1);
        }
         if(level3)
        {
            PlayerPrefs.SetInt("skinsaver", 2);
        }
         if(level4)
        {
            PlayerPrefs.SetInt("skinsaver", 3);
        }
         if(level5)
        {
            PlayerPrefs.SetInt("skinsaver", 4);
        }
         if(level6)
        {
            PlayerPrefs.SetInt("skinsaver", 5);
        }
         if(level7)
        {
            PlayerPrefs.SetInt("skinsaver", 6);
        }
        // A missing key reads as 0, showing theNPC. An index outside 0 to 6 matches no block and
        // leaves every NPC as it was.
        if (PlayerPrefs.GetInt("skinsaver",0) == 0)
        {
            // Every block touches all seven NPC fields, so each must be assigned or SetActive
            // throws.
            theNPC.SetActive(true);
            theNPC1.SetActive(false);
            theNPC2.SetActive(false);
             theNPC3.SetActive(false);
             theNPC4.SetActive(false);
             theNPC5.SetActive(false);
             theNPC6.SetActive(false);
        }
         if (PlayerPrefs.GetInt("skinsaver",0) == 1)
        {
            theNPC1.SetActive(true);
            theNPC.SetActive(false);
            theNPC2.SetActive(false);
            theNPC3.SetActive(false);
            theNPC4.SetActive(false);
            theNPC5.SetActive(false);
            theNPC6.SetActive(false);
        }
         if (PlayerPrefs.GetInt("skinsaver",0) == 2)
        {
            theNPC2.SetActive(true);
            theNPC.SetActive(false);
            theNPC1.SetActive(false);
            theNPC3.SetActive(false);
            theNPC4.SetActive(false);
            theNPC5.SetActive(false);
            theNPC6.SetActive(false);
        }
         if (PlayerPrefs.GetInt("skinsaver",0) == 3)
        {
            theNPC3.SetActive(true);
            theNPC.SetActive(false);
            theNPC1.SetActive(false);
            theNPC2.SetActive(false);
            theNPC4.SetActive(false);
            theNPC5.SetActive(false);
            theNPC6.SetActive(false);
        }
         if (PlayerPrefs.GetInt("skinsaver",0) ==4)
        {
            theNPC4.SetActive(true);
            theNPC.SetActive(false);
            theNPC1.SetActive(false);
            theNPC2.SetActive(false);
            theNPC3.SetActive(false);
            theNPC5.SetActive(false);
            theNPC6.SetActive(false);
        }
        if (PlayerPrefs.GetInt("skinsaver",0) == 5)
        {
            theNPC5.SetActive(true);
            theNPC.SetActive(false);
            theNPC1.SetActive(false);
            theNPC2.SetActive(false);
            theNPC3.SetActive(false);
            theNPC4.SetActive(false);
            theNPC6.SetActive(false);
        }
        // Index 6 shows theNPC6; as in every block, the other six are hidden, so an in-range index
        // leaves exactly one skin shown.
        if (PlayerPrefs.GetInt("skinsaver",0) == 6)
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
