/*
 * Each frame, stores 0 or 1 under the PlayerPrefs key hphelp when level1 or level2 is true, with
 * level2 winning if both are. It then shows theNPC for 0 or theNPC1 for 1 and hides the other six
 * objects. When nothing has been saved, the read gives 0 and theNPC is shown.
 */
using UnityEngine;

public class savehphelper : MonoBehaviour
{
    public bool level1, level2, level3, level4, level5, level6, level7, level8, level9;
    public GameObject theNPC;
    public GameObject theNPC1;
    public GameObject theNPC2;
    public GameObject theNPC3;
    public GameObject theNPC4;
    public GameObject theNPC5;
    public GameObject theNPC6;
    void Update()
    {
        if (level1)
        {
            PlayerPrefs.SetInt("hphelp", 0);
        }
        if (level2)
        {
            PlayerPrefs.SetInt("hphelp", 1);
        }
        // Any other stored value matches neither branch, so none of the seven objects is switched.
        if (PlayerPrefs.GetInt("hphelp", 0) == 0)
        {
            theNPC.SetActive(true);
            theNPC1.SetActive(false);
            theNPC2.SetActive(false);
            theNPC3.SetActive(false);
            theNPC4.SetActive(false);
            theNPC5.SetActive(false);
            theNPC6.SetActive(false);
        }
        if (PlayerPrefs.GetInt("hphelp", 0) == 1)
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
