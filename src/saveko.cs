/*
 * Converts Inspector flags into a stage number saved under the PlayerPrefs key "kola", then
 * displays only the object for the stored number. On each frame Update writes the number for any
 * set flag and reads the key back. A number stored before, including from an earlier session,
 * keeps controlling the display when no flag is set.
 */
using UnityEngine;

public class saveko : MonoBehaviour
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
        // The checks run top to bottom and every write overrides the previous one, so the highest
        // set flag is what remains. With level2 and level5 both true, 4 is stored.
        if (level1 == true)
        {
            PlayerPrefs.SetInt("kola", 0);
        }
        if (level2 == true)
        {
            PlayerPrefs.SetInt("kola", 1);
        }
        if (level3 == true)
        {
            PlayerPrefs.SetInt("kola", 2);
        }
        if (level4 == true)
        {
            PlayerPrefs.SetInt("kola", 3);
        }
        if (level5 == true)
        {
            PlayerPrefs.SetInt("kola", 4);
        }
        // Only stored values 0 through 4 choose an object, and an absent key reads as 0, which
        // shows theNPC. Any other stored number matches no block and leaves the objects unchanged.
        if (PlayerPrefs.GetInt("kola", 0) == 0)
        {
            // Each block that matches turns one object on and the remaining six off, so exactly
            // one of the seven stays visible after a match.
            theNPC.SetActive(true);
            theNPC1.SetActive(false);
            theNPC2.SetActive(false);
            theNPC3.SetActive(false);
            theNPC4.SetActive(false);
            theNPC5.SetActive(false);
            theNPC6.SetActive(false);
        }
        if (PlayerPrefs.GetInt("kola", 0) == 1)
        {
            theNPC1.SetActive(true);
            theNPC.SetActive(false);
            theNPC2.SetActive(false);
            theNPC3.SetActive(false);
            theNPC4.SetActive(false);
            theNPC5.SetActive(false);
            theNPC6.SetActive(false);
        }
        if (PlayerPrefs.GetInt("kola", 0) == 2)
        {
            theNPC2.SetActive(true);
            theNPC.SetActive(false);
            theNPC1.SetActive(false);
            theNPC3.SetActive(false);
            theNPC4.SetActive(false);
            theNPC5.SetActive(false);
            theNPC6.SetActive(false);
        }
        if (PlayerPrefs.GetInt("kola", 0) == 3)
        {
            theNPC3.SetActive(true);
            theNPC.SetActive(false);
            theNPC1.SetActive(false);
            theNPC2.SetActive(false);
            theNPC4.SetActive(false);
            theNPC5.SetActive(false);
            theNPC6.SetActive(false);
        }
        if (PlayerPrefs.GetInt("kola", 0) == 4)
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
