/*
 * Shows theNPC or theNPC1 according to a 0 or 1 value saved in PlayerPrefs under "rev10". Every
 * frame, Update stores 0 for level1 or 1 for level2, with level2 taking precedence when both are
 * true. It then reads the key back and activates the chosen object while deactivating the
 * remaining six.
 */
using UnityEngine;


public class saver10 : MonoBehaviour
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
            PlayerPrefs.SetInt("rev10", 0);
        }

        if (level2)
        {
            PlayerPrefs.SetInt("rev10", 1);
        }

     
        
     
        // With no saved key the read returns 0 and theNPC shows. Stored values other than 0 or 1
        // skip both branches.
        if (PlayerPrefs.GetInt("rev10", 0) == 0)
        {
            theNPC.SetActive(true);
            theNPC1.SetActive(false);
            theNPC2.SetActive(false);
            theNPC3.SetActive(false);
            theNPC4.SetActive(false);
            theNPC5.SetActive(false);
            theNPC6.SetActive(false);

        }
        if (PlayerPrefs.GetInt("rev10", 0) == 1)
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
