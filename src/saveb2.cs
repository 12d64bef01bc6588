/*
 * Switches between two scene objects using a value stored under the PlayerPrefs key b2saveb. Each
 * frame, Update writes 0 if level1 is set or 1 if level2 is set, and level2 wins when both are
 * set. It then shows theNPC for 0 or theNPC1 for 1 and hides the other six objects.
 */
using UnityEngine;

public class saveb2 : MonoBehaviour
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
        // These writes repeat every frame while a flag stays true. A stored value other than 0 or
        // 1 leaves every object as it was.
        if (level1)
        {
            PlayerPrefs.SetInt("b2saveb", 0);
        }
        if (level2)
        {
            PlayerPrefs.SetInt("b2saveb", 1);
        }
        // An unset key reads as 0 in both checks, so theNPC is the object left visible.
        if (PlayerPrefs.GetInt("b2saveb", 0) == 0)
        {
            theNPC.SetActive(true);
            theNPC1.SetActive(false);
            theNPC2.SetActive(false);
            theNPC3.SetActive(false);
            theNPC4.SetActive(false);
            theNPC5.SetActive(false);
            theNPC6.SetActive(false);

        }

        if (PlayerPrefs.GetInt("b2saveb", 0) == 1)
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
