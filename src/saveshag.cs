/*
 * Each frame, first writes a stage from 0 to 4 under "shag" according to the flags level1 through
 * level5. It then reads "shag" back and shows the matching one of theNPC through theNPC5, hiding
 * the other six. The write comes before the read in the same Update, so a newly set flag takes
 * effect in that same frame. theNPC6 is only ever hidden here. A stored value below 0 or above 5
 * leaves visibility unchanged.
 */
using UnityEngine;

public class saveshag : MonoBehaviour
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
        // Each true flag overwrites the value from the one before it. With level2 and level4 both
        // set, for example, the stored value is 3.
        if (level1)
        {
            PlayerPrefs.SetInt("shag", 0);
        }


        if (level2)
        {
            PlayerPrefs.SetInt("shag", 1);
        }

        if (level3)
        {
            PlayerPrefs.SetInt("shag", 2);
        }

        if (level4)
        {
            PlayerPrefs.SetInt("shag", 3);
        }

        if (level5)
        {
            PlayerPrefs.SetInt("shag", 4);
        }
        // A missing key reads as 0. With no flag set and nothing stored, theNPC is shown.
        if (PlayerPrefs.GetInt("shag", 0) == 0)
        {
            theNPC.SetActive(true);
            theNPC1.SetActive(false);
            theNPC2.SetActive(false);
            theNPC3.SetActive(false);
            theNPC4.SetActive(false);
            theNPC5.SetActive(false);
            theNPC6.SetActive(false);

        }


        if (PlayerPrefs.GetInt("shag", 0) == 1)
        {
            theNPC1.SetActive(true);
            theNPC.SetActive(false);
            theNPC2.SetActive(false);
            theNPC3.SetActive(false);
            theNPC4.SetActive(false);
            theNPC5.SetActive(false);
            theNPC6.SetActive(false);
        }


        if (PlayerPrefs.GetInt("shag", 0) == 2)
        {
            theNPC2.SetActive(true);
            theNPC.SetActive(false);
            theNPC1.SetActive(false);
            theNPC3.SetActive(false);
            theNPC4.SetActive(false);
            theNPC5.SetActive(false);
            theNPC6.SetActive(false);
        }

        if (PlayerPrefs.GetInt("shag", 0) == 3)
        {
            theNPC3.SetActive(true);
            theNPC.SetActive(false);
            theNPC2.SetActive(false);
            theNPC1.SetActive(false);
            theNPC4.SetActive(false);
            theNPC5.SetActive(false);
            theNPC6.SetActive(false);
        }


        // Stage 4 is the highest value the flags above can write, and it comes from level5.
        if (PlayerPrefs.GetInt("shag", 0) == 4)
        {
            theNPC4.SetActive(true);
            theNPC.SetActive(false);
            theNPC1.SetActive(false);
            theNPC2.SetActive(false);
            theNPC3.SetActive(false);
            theNPC5.SetActive(false);
            theNPC6.SetActive(false);
        }



        // The flags here write at most 4. This branch runs only when code other than this Update
        // has stored 5 under "shag".
        if (PlayerPrefs.GetInt("shag", 0) == 5)
        {
            theNPC5.SetActive(true);
            theNPC.SetActive(false);
            theNPC1.SetActive(false);
            theNPC2.SetActive(false);
            theNPC3.SetActive(false);
            theNPC4.SetActive(false);
            theNPC6.SetActive(false);
        }


    }
}
