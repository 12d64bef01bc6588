/*
 * Each frame, writes a stage to PlayerPrefs under "chipsda" from the level1 to level3 flags, then
 * reads the key back and shows the matching object. The writes come before the reads in the same
 * Update, so a flag changed in the Inspector shows on that frame.
 */
using UnityEngine;

public class savechipsda : MonoBehaviour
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
    /// Flags are checked in the order level1, level2, level3, so when several are true the last
    /// true one wins: level1 and level3 both set saves 2. While a flag stays true, the key is
    /// rewritten every frame.
    /// </summary>
    void Update()
    {
        if (level1 )
        {
            PlayerPrefs.SetInt("chipsda", 0);
        }

        if (level2)
        {
            PlayerPrefs.SetInt("chipsda", 1);
        }

        if (level3)
        {
            PlayerPrefs.SetInt("chipsda", 2);
        }

        // The display follows the saved key, not the flags, so with all flags false an earlier
        // saved stage still decides what shows; a value other than 0, 1 or 2 changes nothing.
        if (PlayerPrefs.GetInt("chipsda", 0) == 0)
        {
            theNPC.SetActive(true);
            theNPC1.SetActive(false);

            theNPC2.SetActive(false);

            theNPC3.SetActive(false);
            theNPC4.SetActive(false);
            theNPC5.SetActive(false);
            theNPC6.SetActive(false);
        }
        // Every read takes 0 for a missing key, so with no saved key only the stage-0 check
        // matches.
        if (PlayerPrefs.GetInt("chipsda", 0) == 1)
        {
            theNPC1.SetActive(true);
            theNPC.SetActive(false);

            theNPC2.SetActive(false);

            theNPC3.SetActive(false);
            theNPC4.SetActive(false);
            theNPC5.SetActive(false);
            theNPC6.SetActive(false);
        }
        if (PlayerPrefs.GetInt("chipsda", 0) == 2)
        {
            theNPC1.SetActive(false);
            theNPC.SetActive(false);

            theNPC2.SetActive(true);

            theNPC3.SetActive(false);
            theNPC4.SetActive(false);
            theNPC5.SetActive(false);
            theNPC6.SetActive(false);
        }

    }
}
