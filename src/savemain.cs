/*
 * Each frame, maps level1 through level7 to values 0 through 6 in the PlayerPrefs key "mainsaver",
 * then reads the key and activates the object with that index while deactivating the other six.
 * Writing first and reading after in the same Update lets a flag show its object in the frame it
 * is set. Because PlayerPrefs keeps the value, the selection remains after every flag is false,
 * and it is applied again each frame.
 */
using UnityEngine;

public class savemain : MonoBehaviour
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
    // Update is called once per frame
    void Update()
    {

        if (level1)
        {
            PlayerPrefs.SetInt("mainsaver", 0);
        }

        if (level2)
        {
            PlayerPrefs.SetInt("mainsaver", 1);
        }



        // Every true flag overwrites the key in order, so the last true flag wins: level3 and
        // level7 both true write 2 and then 6, and theNPC6 is shown.
        if (level3)
        {
            PlayerPrefs.SetInt("mainsaver", 2);
        }
        if (level4)
        {
            PlayerPrefs.SetInt("mainsaver", 3);
        }

        if (level5)
        {
            PlayerPrefs.SetInt("mainsaver", 4);
        }


            if (level6)
        {
            PlayerPrefs.SetInt("mainsaver", 5);
        }

        if (level7)
        {
            PlayerPrefs.SetInt("mainsaver", 6);
        }






        // A missing key reads as 0, which shows theNPC. Each branch calls SetActive on all seven
        // object fields, so all of them must be assigned.
        if (PlayerPrefs.GetInt("mainsaver", 0) == 0)
        {
            theNPC.SetActive(true);
            theNPC1.SetActive(false);
            theNPC2.SetActive(false);
            theNPC3.SetActive(false);
            theNPC4.SetActive(false);
            theNPC5.SetActive(false);
            theNPC6.SetActive(false);
        }
        if (PlayerPrefs.GetInt("mainsaver", 0) == 1)
        {
            theNPC1.SetActive(true);
            theNPC.SetActive(false);
            theNPC2.SetActive(false);
            theNPC3.SetActive(false);
            theNPC4.SetActive(false);
            theNPC5.SetActive(false);
            theNPC6.SetActive(false);
        }

        if (PlayerPrefs.GetInt("mainsaver", 0) == 2)
        {
            theNPC2.SetActive(true);
            theNPC.SetActive(false);
            theNPC1.SetActive(false);
            theNPC3.SetActive(false);
            theNPC4.SetActive(false);
            theNPC5.SetActive(false);
            theNPC6.SetActive(false);
        }
        if (PlayerPrefs.GetInt("mainsaver", 0) == 3)
        {
            theNPC3.SetActive(true);
            theNPC.SetActive(false);
            theNPC1.SetActive(false);
            theNPC2.SetActive(false);
            theNPC4.SetActive(false);
            theNPC5.SetActive(false);
            theNPC6.SetActive(false);
        }


        if (PlayerPrefs.GetInt("mainsaver", 0) == 4)
        {
            theNPC4.SetActive(true);
            theNPC.SetActive(false);
            theNPC1.SetActive(false);
            theNPC2.SetActive(false);
            theNPC3.SetActive(false);
            theNPC5.SetActive(false);
            theNPC6.SetActive(false);
        }

        if (PlayerPrefs.GetInt("mainsaver", 0) == 4)
        {
            theNPC4.SetActive(true);
            theNPC.SetActive(false);
            theNPC1.SetActive(false);
            theNPC2.SetActive(false);
            theNPC3.SetActive(false);
            theNPC5.SetActive(false);
            theNPC6.SetActive(false);
        }
        // Values 5 and 6, written only by level6 and level7, are what activate theNPC5 and
        // theNPC6; a value below 0 or above 6 matches no branch and leaves the objects as they
        // were.
        if (PlayerPrefs.GetInt("mainsaver", 0) == 5)
        {
            theNPC5.SetActive(true);
            theNPC.SetActive(false);
            theNPC1.SetActive(false);
            theNPC2.SetActive(false);
            theNPC3.SetActive(false);
            theNPC4.SetActive(false);
            theNPC6.SetActive(false);
        }

        if (PlayerPrefs.GetInt("mainsaver", 0) == 6)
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
