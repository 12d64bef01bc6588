/*
 * Shows one of three scene objects, chosen by a value from 0 to 2 saved in PlayerPrefs under
 * "langua". Each frame, Update writes that key from the level1 to level3 flags, with later flags
 * winning when several are set. It then reads the key back, activates the matching object and
 * turns the other six off.
 */
using UnityEngine;


public class savelang : MonoBehaviour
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
    

    /// <summary>
    /// All seven must be assigned, since each branch calls SetActive on every one; theNPC3 to
    /// theNPC6 are only ever turned off.
    /// </summary>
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
            PlayerPrefs.SetInt("langua", 0);
        }

        if (level2)
        {
            PlayerPrefs.SetInt("langua", 1);
        }

        if (level3)
        {
            PlayerPrefs.SetInt("langua", 2);
        }

     
        
     
        // An absent key reads as 0, so theNPC shows by default. Any value outside 0 to 2 matches
        // nothing and leaves the objects untouched.
        if (PlayerPrefs.GetInt("langua", 0) == 0)
        {
            theNPC.SetActive(true);
            theNPC1.SetActive(false);
            theNPC2.SetActive(false);
            theNPC3.SetActive(false);
            theNPC4.SetActive(false);
            theNPC5.SetActive(false);
            theNPC6.SetActive(false);

        }
        if (PlayerPrefs.GetInt("langua", 0) == 1)
        {
            theNPC1.SetActive(true);
            theNPC.SetActive(false);
            theNPC2.SetActive(false);
            theNPC3.SetActive(false);
            theNPC4.SetActive(false);
            theNPC5.SetActive(false);
            theNPC6.SetActive(false);

        }
        if (PlayerPrefs.GetInt("langua", 0) == 2)
        {
            theNPC2.SetActive(true);
            theNPC.SetActive(false);
            theNPC1.SetActive(false);
            theNPC3.SetActive(false);
            theNPC4.SetActive(false);
            theNPC5.SetActive(false);
            theNPC6.SetActive(false);

        }
       

    }
}
