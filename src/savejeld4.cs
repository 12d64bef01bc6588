/*
 * Shows one of four scene objects, chosen by a value from 0 to 3 saved in PlayerPrefs under
 * "jeld4". Each frame, Update writes the key from the inspector flags before reading it. It then
 * enables the matching object and disables the other six, so a flag's effect shows in the frame it
 * is set.
 */
using UnityEngine;


public class savejeld4 : MonoBehaviour
{
    /// <summary>
    /// Only level1 to level4 have any effect here, storing 0 to 3. A later true flag overwrites an
    /// earlier one in the same frame; level3 plus level1 stores 2.
    /// </summary>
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
    /// Each branch sets all seven, so none may be left unassigned; theNPC4 to theNPC6 stay off
    /// whenever a branch runs.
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
            PlayerPrefs.SetInt("jeld4", 0);
        }

        if (level2)
        {
            PlayerPrefs.SetInt("jeld4", 1);
        }

        if (level3)
        {
            PlayerPrefs.SetInt("jeld4", 2);
        }

        if (level4)
        {
            PlayerPrefs.SetInt("jeld4", 3);
        }
        
     
        // A missing key defaults to 0 and shows theNPC. A stored value outside 0 to 3 skips every
        // branch and keeps the current state.
        if (PlayerPrefs.GetInt("jeld4", 0) == 0)
        {
            theNPC.SetActive(true);
            theNPC1.SetActive(false);
            theNPC2.SetActive(false);
            theNPC3.SetActive(false);
            theNPC4.SetActive(false);
            theNPC5.SetActive(false);
            theNPC6.SetActive(false);

        }
        if (PlayerPrefs.GetInt("jeld4", 0) == 1)
        {
            theNPC1.SetActive(true);
            theNPC.SetActive(false);
            theNPC2.SetActive(false);
            theNPC3.SetActive(false);
            theNPC4.SetActive(false);
            theNPC5.SetActive(false);
            theNPC6.SetActive(false);

        }
        if (PlayerPrefs.GetInt("jeld4", 0) == 2)
        {
            theNPC2.SetActive(true);
            theNPC.SetActive(false);
            theNPC1.SetActive(false);
            theNPC3.SetActive(false);
            theNPC4.SetActive(false);
            theNPC5.SetActive(false);
            theNPC6.SetActive(false);

        }
        if (PlayerPrefs.GetInt("jeld4", 0) == 3)
        {
            theNPC3.SetActive(true);
            theNPC.SetActive(false);
            theNPC1.SetActive(false);
            theNPC2.SetActive(false);
            theNPC4.SetActive(false);
            theNPC5.SetActive(false);
            theNPC6.SetActive(false);

        }
       

    }
}
