/*
 * Each frame, writes 0 or 1 to the PlayerPrefs key "roozandshab" when level1 or level2 is true,
 * then reads the key and activates theNPC for 0 or theNPC1 for 1 while deactivating the other
 * objects. The value stays in PlayerPrefs, so the choice holds after the flags are cleared.
 */
using UnityEngine;

/// <summary>
/// Shares the key "roozandshab" with saveroozb and, like that class, applies the stored value to
/// the objects every frame.
/// </summary>
public class saverooz : MonoBehaviour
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
            PlayerPrefs.SetInt("roozandshab", 0);
        }

        // level2 is checked last, so if both flags are true the key holds 1.
        if (level2)
        {
            PlayerPrefs.SetInt("roozandshab", 1);
        }

        // A missing key reads as 0 and shows theNPC. Since saveroozb writes this same key, the
        // value read here can come from flags set on either component; a value other than 0 or 1
        // leaves the objects unchanged.
        if (PlayerPrefs.GetInt("roozandshab", 0) == 0)
        {
            theNPC.SetActive(true);
            theNPC1.SetActive(false);
            theNPC2.SetActive(false);
            theNPC3.SetActive(false);
            theNPC4.SetActive(false);
            theNPC5.SetActive(false);
            theNPC6.SetActive(false);
        }
        if (PlayerPrefs.GetInt("roozandshab", 0) == 1)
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

    void Start()
    {
    }
}
