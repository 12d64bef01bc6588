/*
 * Each frame, turns the first five bool flags into values 0 through 4, stores the result in the
 * PlayerPrefs key "kolahpp", then reads it back and activates one of theNPC through theNPC4 while
 * deactivating every other object. The write and the read happen in the same Update call, so a
 * flag takes effect in the frame it is set. Because PlayerPrefs keeps the value, the selection
 * stays after the flags are turned off.
 */
using UnityEngine;

public class savekolahp : MonoBehaviour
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
            PlayerPrefs.SetInt("kolahpp", 0);
        }

        if (level2)
        {
            PlayerPrefs.SetInt("kolahpp", 1);
        }



        // Each true flag overwrites the key in turn, so the last true flag in this order wins:
        // with level2 and level4 both true, 1 is written, then 3, and theNPC3 is shown.
        if (level3)
        {
            PlayerPrefs.SetInt("kolahpp", 2);
        }
        if (level4)
        {
            PlayerPrefs.SetInt("kolahpp", 3);
        }

        if (level5)
        {
            PlayerPrefs.SetInt("kolahpp", 4);
        }


        // With no stored key the read returns 0, so theNPC is shown. Every branch calls SetActive
        // on all seven objects, so each object field has to be assigned.
        if (PlayerPrefs.GetInt("kolahpp", 0) == 0)
        {
            theNPC.SetActive(true);
            theNPC1.SetActive(false);
            theNPC2.SetActive(false);
            theNPC3.SetActive(false);
            theNPC4.SetActive(false);
            theNPC5.SetActive(false);
            theNPC6.SetActive(false);
        }
        if (PlayerPrefs.GetInt("kolahpp", 0) == 1)
        {
            theNPC1.SetActive(true);
            theNPC.SetActive(false);
            theNPC2.SetActive(false);
            theNPC3.SetActive(false);
            theNPC4.SetActive(false);
            theNPC5.SetActive(false);
            theNPC6.SetActive(false);
        }

        if (PlayerPrefs.GetInt("kolahpp", 0) == 2)
        {
            theNPC2.SetActive(true);
            theNPC.SetActive(false);
            theNPC1.SetActive(false);
            theNPC3.SetActive(false);
            theNPC4.SetActive(false);
            theNPC5.SetActive(false);
            theNPC6.SetActive(false);
        }
        if (PlayerPrefs.GetInt("kolahpp", 0) == 3)
        {
            theNPC3.SetActive(true);
            theNPC.SetActive(false);
            theNPC1.SetActive(false);
            theNPC2.SetActive(false);
            theNPC4.SetActive(false);
            theNPC5.SetActive(false);
            theNPC6.SetActive(false);
        }


        // No stored value activates theNPC5 or theNPC6; they are only ever hidden here, and a
        // value outside 0 to 4 leaves all objects unchanged.
        if (PlayerPrefs.GetInt("kolahpp", 0) == 4)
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
