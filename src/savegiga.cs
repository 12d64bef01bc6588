/*
 * Stores a stage number under "gigas" through AddCoins. Every frame it reads that number back and
 * shows one of theNPC through theNPC3, hiding the other six. The mapping is 0 to theNPC, 2 to
 * theNPC1, 3 to theNPC2 and 4 to theNPC3. A stored 1, or any value not listed, leaves visibility
 * unchanged.
 */
using UnityEngine;

public class savegiga : MonoBehaviour
{
    public GameObject theNPC;
    public GameObject theNPC1;
    public GameObject theNPC2;
    public GameObject theNPC3;
    public GameObject theNPC4;
    public GameObject theNPC5;
    public GameObject theNPC6;
    public int level;


    void Update()
    {
        // The public level field is overwritten from PlayerPrefs every frame, so an Inspector edit
        // lasts only until the next frame.
        level = PlayerPrefs.GetInt("gigas", 0);




        if (level == 0)
        {
            theNPC.SetActive(true);
            theNPC1.SetActive(false);
            theNPC2.SetActive(false);
            theNPC3.SetActive(false);
            theNPC4.SetActive(false);
            theNPC5.SetActive(false);
            theNPC6.SetActive(false);

        }


        if (level == 2)
        {
            theNPC1.SetActive(true);
            theNPC.SetActive(false);
            theNPC2.SetActive(false);
            theNPC3.SetActive(false);
            theNPC4.SetActive(false);
            theNPC5.SetActive(false);
            theNPC6.SetActive(false);
        }


        if (level == 3)
        {
            theNPC2.SetActive(true);
            theNPC.SetActive(false);
            theNPC1.SetActive(false);
            theNPC3.SetActive(false);
            theNPC4.SetActive(false);
            theNPC5.SetActive(false);
            theNPC6.SetActive(false);
        }




        if (level == 4)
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
    /// <summary>
    /// Writes newLevel under "gigas" and saves to disk at once. Visibility changes on the next
    /// Update, not here.
    /// </summary>
    public void AddCoins(int newLevel)
    {
        level = newLevel;
        PlayerPrefs.SetInt("gigas", level);
        PlayerPrefs.Save();

    }

}
