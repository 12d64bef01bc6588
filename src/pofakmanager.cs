/*
 * Each frame, turns the inspector flags into a saved "poff" value, then shows the one object
 * matching that value and hides the rest. Both steps happen in the same Update, so a flag change
 * shows on the frame it is made. The saved value lasts across scene loads, so the same object
 * shows again later even with every flag cleared.
 */
using UnityEngine;

public class pofakmanager : MonoBehaviour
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
        


        // Flags are tested in order and each one writes the key, so when several are set the last
        // one wins; with level2 and level4 both true, 3 is saved. The key is rewritten every frame
        // while a flag stays on.
        if (level1)
        {
            PlayerPrefs.SetInt("poff", 0);
        }

        if (level2)
        {
            PlayerPrefs.SetInt("poff", 1);
        }

        if (level3)
        {
            PlayerPrefs.SetInt("poff", 2);
        }

        if (level4)
        {
            PlayerPrefs.SetInt("poff", 3);
        }

        if (level5)
        {
            PlayerPrefs.SetInt("poff", 4);
        }

    

        // Values 0 to 5 select theNPC through theNPC5, and every branch deactivates all six other
        // objects. An unset key reads as 0, so theNPC shows by default. Any other value matches no
        // branch and leaves the objects as they were.
        if (PlayerPrefs.GetInt("poff", 0) == 0)
        {
            theNPC.SetActive(true);
            theNPC1.SetActive(false);
            theNPC2.SetActive(false);
            theNPC3.SetActive(false);
            theNPC4.SetActive(false);
            theNPC5.SetActive(false);
            theNPC6.SetActive(false);
        }

        if (PlayerPrefs.GetInt("poff", 0) == 1)
        {
            theNPC1.SetActive(true);
            theNPC.SetActive(false);
            theNPC2.SetActive(false);
            theNPC3.SetActive(false);
            theNPC4.SetActive(false);
            theNPC5.SetActive(false);
            theNPC6.SetActive(false);
        }

        if (PlayerPrefs.GetInt("poff", 0) == 2)
        {
            theNPC2.SetActive(true);
            theNPC.SetActive(false);
            theNPC1.SetActive(false);
            theNPC3.SetActive(false);
            theNPC4.SetActive(false);
            theNPC5.SetActive(false);
            theNPC6.SetActive(false);
        }
        if (PlayerPrefs.GetInt("poff", 0) == 3)
        {
            theNPC3.SetActive(true);
            theNPC.SetActive(false);
            theNPC2.SetActive(false);
            theNPC1.SetActive(false);
            theNPC4.SetActive(false);
            theNPC5.SetActive(false);
            theNPC6.SetActive(false);
        }
        if (PlayerPrefs.GetInt("poff", 0) == 4)
        {
            theNPC4.SetActive(true);
            theNPC.SetActive(false);
            theNPC1.SetActive(false);
            theNPC3.SetActive(false);
            theNPC2.SetActive(false);
            theNPC5.SetActive(false);
            theNPC6.SetActive(false);
        }
        if (PlayerPrefs.GetInt("poff", 0) == 5)
        {
            theNPC5.SetActive(true);
            theNPC.SetActive(false);
            theNPC1.SetActive(false);
            theNPC3.SetActive(false);
            theNPC2.SetActive(false);
            theNPC4.SetActive(false);
            theNPC6.SetActive(false);
        }
       
    }
}
