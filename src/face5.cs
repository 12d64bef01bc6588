/*
 * Shows theNPC or theNPC1 according to a 0 or 1 saved under the PlayerPrefs key "face5", which
 * level1 or level2 can overwrite each frame.
 */
using UnityEngine;

public class face5 : MonoBehaviour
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


    /// <summary>
    /// Runs every frame; a flag that stays on rewrites the key on each frame.
    /// </summary>
    void Update()
    {
        if (level1)
        {
            PlayerPrefs.SetInt("face5", 0);
        }

        // Checked after level1, so when both are on, the stored value ends as 1.
        if (level2)
        {
            PlayerPrefs.SetInt("face5", 1);
        }

        // A missing key reads as 0 and shows theNPC. Any other value leaves the objects untouched,
        // and theNPC2 to theNPC6 are only ever hidden.
        if (PlayerPrefs.GetInt("face5", 0) == 0)
        {
            theNPC.SetActive(true);
            theNPC1.SetActive(false);
            theNPC2.SetActive(false);
            theNPC3.SetActive(false);
            theNPC4.SetActive(false);
            theNPC5.SetActive(false);
            theNPC6.SetActive(false);
        }
        if (PlayerPrefs.GetInt("face5", 0) == 1)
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
